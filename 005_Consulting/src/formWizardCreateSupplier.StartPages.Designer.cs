#pragma warning disable 1591

namespace Consulting
{
    partial class formWizardCreateSupplier
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWizardCreateSupplier));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.tcWizzard = new DevExpress.XtraTab.XtraTabControl();
            this.tpStart = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tp1 = new DevExpress.XtraTab.XtraTabPage();
            this.pe2_2 = new DevExpress.XtraEditors.PictureEdit();
            this.pe2_1 = new DevExpress.XtraEditors.PictureEdit();
            this.rbNewProject = new System.Windows.Forms.RadioButton();
            this.tcNewProject = new DevExpress.XtraTab.XtraTabControl();
            this.tpNew = new DevExpress.XtraTab.XtraTabPage();
            this.gcType = new DevExpress.XtraGrid.GridControl();
            this.gvType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpDraft = new DevExpress.XtraTab.XtraTabPage();
            this.gcDraft = new DevExpress.XtraGrid.GridControl();
            this.gvDraft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbTemplateProject = new System.Windows.Forms.RadioButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.tp2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.peSumInfo = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mmOfferSummary = new DevExpress.XtraEditors.MemoEdit();
            this.tePurcahseLink = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.teNoticeLink = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseLink = new DevExpress.XtraEditors.LabelControl();
            this.lbNamePurchase = new DevExpress.XtraEditors.LabelControl();
            this.mmNamePurchase = new DevExpress.XtraEditors.MemoEdit();
            this.teDeliveryPlace = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.edStartAmmountContract = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.tp2_1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelLiteDates = new DevExpress.XtraEditors.PanelControl();
            this.deProjectEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deProjectStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rbLiteEditDate = new System.Windows.Forms.RadioButton();
            this.rbFullEditDate = new System.Windows.Forms.RadioButton();
            this.panelFullDates = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_1_1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel_t1_1 = new System.Windows.Forms.GroupBox();
            this.rbВ_Аукционной_документации_имеется_указание_на_товарный_знак = new System.Windows.Forms.RadioButton();
            this.panel_t1_2 = new System.Windows.Forms.GroupBox();
            this.rbВ_аукционной_документации_содержится_указание_на_товарный_знак1 = new System.Windows.Forms.RadioButton();
            this.rbВ_аукционной_документации_содержится_указание_на_товарный_знак2 = new System.Windows.Forms.RadioButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.rbВ_Аукционной_документации_отсутствует_указание_на_товарный_знак = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbРазмещение_заказа_на_поставку_товара = new System.Windows.Forms.RadioButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.rbРазмещение_заказа_на_выполнение_работ1 = new System.Windows.Forms.RadioButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.rbРазмещение_заказа_на_выполнение_работ2 = new System.Windows.Forms.RadioButton();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_1_2 = new DevExpress.XtraTab.XtraTabPage();
            this.panel_t1_5 = new System.Windows.Forms.Panel();
            this.lbl_t1_p5 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName11 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete11 = new DevExpress.XtraEditors.SimpleButton();
            this.panel_t1_4 = new System.Windows.Forms.Panel();
            this.lbl_t1_p4 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName10 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete10 = new DevExpress.XtraEditors.SimpleButton();
            this.panel_t1_3 = new System.Windows.Forms.Panel();
            this.lbl_t1_p3 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName9 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete9 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_1_3 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName16 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete16 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName15 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete15 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName14 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete14 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName13 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete13 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName12 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete12 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_2_1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.memoEdit9 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName19 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach19 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete19 = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.memoEdit10 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName18 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete18 = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.memoEdit11 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName17 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete17 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_3_1 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit12 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName24 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach24 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate24 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete24 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit13 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName23 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach23 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate23 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete23 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit14 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName22 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach22 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete22 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit15 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName21 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach21 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton38 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete21 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit16 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName20 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton42 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete20 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_3_2 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit17 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName29 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach29 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton46 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete29 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit18 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName28 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach28 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate28 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton50 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete28 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit19 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName27 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach27 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton54 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete27 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit20 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName26 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach26 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate26 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton58 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete26 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit21 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName25 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach25 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton62 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete25 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_3_3 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit24 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName32 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach32 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate32 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton74 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete32 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit25 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName31 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach31 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate31 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton78 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete31 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit26 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName30 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach30 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate30 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton82 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete30 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_4_1 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit27 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName37 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach37 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate37 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton86 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete37 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit28 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName36 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach36 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate36 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete36 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit29 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName35 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach35 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate35 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton94 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete35 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit30 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName34 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach34 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton98 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete34 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit31 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName33 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach33 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate33 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton102 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete33 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_4_2 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit32 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName42 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach42 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate42 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton106 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete42 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit33 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName41 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach41 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate41 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton110 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete41 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit34 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName40 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach40 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate40 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton114 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete40 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit35 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName39 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach39 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate39 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton118 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete39 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit36 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName38 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach38 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate38 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton122 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete38 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_4_3 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit37 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName47 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach47 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate47 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton126 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete47 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit38 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName46 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach46 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate46 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton130 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete46 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit39 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName45 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach45 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate45 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton134 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete45 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit40 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName44 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach44 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate44 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton138 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete44 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit41 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName43 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach43 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate43 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton142 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete43 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_0_1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.rbTypeOrder3 = new System.Windows.Forms.RadioButton();
            this.rbTypeOrder2 = new System.Windows.Forms.RadioButton();
            this.rbTypeOrder1 = new System.Windows.Forms.RadioButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblComment3 = new DevExpress.XtraEditors.MemoEdit();
            this.btnDelete3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach3 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName3 = new DevExpress.XtraEditors.TextEdit();
            this.lblComment2 = new DevExpress.XtraEditors.MemoEdit();
            this.lblComment1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnDelete2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName2 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach1 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName1 = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3_0_2 = new DevExpress.XtraTab.XtraTabPage();
            this.hlFZ128 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblComment4 = new DevExpress.XtraEditors.MemoEdit();
            this.btnDelete4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach4 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName4 = new DevExpress.XtraEditors.TextEdit();
            this.lblComment8 = new DevExpress.XtraEditors.MemoEdit();
            this.lblComment7 = new DevExpress.XtraEditors.MemoEdit();
            this.lblComment6 = new DevExpress.XtraEditors.MemoEdit();
            this.lblComment5 = new DevExpress.XtraEditors.MemoEdit();
            this.btnDelete8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach7 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName8 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach6 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName7 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAttach5 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName6 = new DevExpress.XtraEditors.TextEdit();
            this.teFileName5 = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.tp4 = new DevExpress.XtraTab.XtraTabPage();
            this.gcReq = new DevExpress.XtraGrid.GridControl();
            this.gvReq = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilFilledStatus = new System.Windows.Forms.ImageList(this.components);
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceSaveAsDraft = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit8 = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcWizzard)).BeginInit();
            this.tcWizzard.SuspendLayout();
            this.tpStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pe2_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe2_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcNewProject)).BeginInit();
            this.tcNewProject.SuspendLayout();
            this.tpNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvType)).BeginInit();
            this.tpDraft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peSumInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmOfferSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurcahseLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNoticeLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeliveryPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartAmmountContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.tp2_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLiteDates)).BeginInit();
            this.panelLiteDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFullDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.tp3_1_1.SuspendLayout();
            this.panel_t1_1.SuspendLayout();
            this.panel_t1_2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            this.tp3_1_2.SuspendLayout();
            this.panel_t1_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_t1_p5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName11.Properties)).BeginInit();
            this.panel_t1_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_t1_p4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName10.Properties)).BeginInit();
            this.panel_t1_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_t1_p3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            this.tp3_1_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            this.tp3_2_1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName19.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName18.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            this.tp3_3_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            this.tp3_3_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
            this.tp3_3_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
            this.tp3_4_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
            this.tp3_4_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).BeginInit();
            this.tp3_4_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName47.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName46.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).BeginInit();
            this.tp3_0_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.tp3_0_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlFZ128.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            this.tp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSaveAsDraft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnNext);
            this.panelControl1.Controls.Add(this.btnPrev);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 618);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(624, 40);
            this.panelControl1.TabIndex = 54;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(540, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(441, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "&Далее >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(360, 5);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "< &Назад";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // tcWizzard
            // 
            this.tcWizzard.Location = new System.Drawing.Point(0, 0);
            this.tcWizzard.Name = "tcWizzard";
            this.tcWizzard.SelectedTabPage = this.tpStart;
            this.tcWizzard.Size = new System.Drawing.Size(626, 645);
            this.tcWizzard.TabIndex = 0;
            this.tcWizzard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStart,
            this.tp1,
            this.tp2,
            this.tp2_1,
            this.tp3_1_1,
            this.tp3_1_2,
            this.tp3_1_3,
            this.tp3_2_1,
            this.tp3_3_1,
            this.tp3_3_2,
            this.tp3_3_3,
            this.tp3_4_1,
            this.tp3_4_2,
            this.tp3_4_3,
            this.tp3_0_1,
            this.tp3_0_2,
            this.tp4});
            // 
            // tpStart
            // 
            this.tpStart.Controls.Add(this.pictureEdit1);
            this.tpStart.Name = "tpStart";
            this.tpStart.Size = new System.Drawing.Size(619, 616);
            this.tpStart.Text = "Начало";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Consulting.WizzardImages.ProjectWizzard_7;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit1.TabIndex = 0;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.pe2_2);
            this.tp1.Controls.Add(this.pe2_1);
            this.tp1.Controls.Add(this.rbNewProject);
            this.tp1.Controls.Add(this.tcNewProject);
            this.tp1.Controls.Add(this.rbTemplateProject);
            this.tp1.Controls.Add(this.pictureEdit2);
            this.tp1.Name = "tp1";
            this.tp1.Size = new System.Drawing.Size(619, 616);
            this.tp1.Text = "1";
            // 
            // pe2_2
            // 
            this.pe2_2.EditValue = ((object)(resources.GetObject("pe2_2.EditValue")));
            this.pe2_2.Location = new System.Drawing.Point(-2, 213);
            this.pe2_2.Name = "pe2_2";
            this.pe2_2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pe2_2.Properties.ShowMenu = false;
            this.pe2_2.Size = new System.Drawing.Size(618, 70);
            this.pe2_2.TabIndex = 7;
            this.pe2_2.Visible = false;
            // 
            // pe2_1
            // 
            this.pe2_1.EditValue = ((object)(resources.GetObject("pe2_1.EditValue")));
            this.pe2_1.Location = new System.Drawing.Point(-2, 213);
            this.pe2_1.Name = "pe2_1";
            this.pe2_1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pe2_1.Properties.ShowMenu = false;
            this.pe2_1.Size = new System.Drawing.Size(615, 70);
            this.pe2_1.TabIndex = 7;
            // 
            // rbNewProject
            // 
            this.rbNewProject.AutoSize = true;
            this.rbNewProject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNewProject.Checked = true;
            this.rbNewProject.Location = new System.Drawing.Point(168, 133);
            this.rbNewProject.Name = "rbNewProject";
            this.rbNewProject.Size = new System.Drawing.Size(14, 13);
            this.rbNewProject.TabIndex = 0;
            this.rbNewProject.TabStop = true;
            this.rbNewProject.UseVisualStyleBackColor = false;
            // 
            // tcNewProject
            // 
            this.tcNewProject.Appearance.BackColor = System.Drawing.Color.White;
            this.tcNewProject.Appearance.Options.UseBackColor = true;
            this.tcNewProject.Location = new System.Drawing.Point(55, 289);
            this.tcNewProject.Name = "tcNewProject";
            this.tcNewProject.SelectedTabPage = this.tpNew;
            this.tcNewProject.Size = new System.Drawing.Size(513, 291);
            this.tcNewProject.TabIndex = 6;
            this.tcNewProject.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNew,
            this.tpDraft});
            // 
            // tpNew
            // 
            this.tpNew.Controls.Add(this.gcType);
            this.tpNew.Name = "tpNew";
            this.tpNew.Size = new System.Drawing.Size(506, 262);
            this.tpNew.Text = "Вид торгов";
            // 
            // gcType
            // 
            this.gcType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcType.Location = new System.Drawing.Point(0, 0);
            this.gcType.MainView = this.gvType;
            this.gcType.Name = "gcType";
            this.gcType.Size = new System.Drawing.Size(506, 262);
            this.gcType.TabIndex = 7;
            this.gcType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvType});
            this.gcType.Click += new System.EventHandler(this.gcType_Click);
            // 
            // gvType
            // 
            this.gvType.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvType.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gvType.GridControl = this.gcType;
            this.gvType.Name = "gvType";
            this.gvType.OptionsBehavior.Editable = false;
            this.gvType.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvType.OptionsSelection.UseIndicatorForSelection = false;
            this.gvType.OptionsView.ShowGroupPanel = false;
            this.gvType.OptionsView.ShowIndicator = false;
            this.gvType.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvType_SelectionChanged);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Наименование";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 212;
            // 
            // tpDraft
            // 
            this.tpDraft.Controls.Add(this.gcDraft);
            this.tpDraft.Name = "tpDraft";
            this.tpDraft.Size = new System.Drawing.Size(506, 262);
            this.tpDraft.Text = "Черновики";
            // 
            // gcDraft
            // 
            this.gcDraft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDraft.Location = new System.Drawing.Point(0, 0);
            this.gcDraft.MainView = this.gvDraft;
            this.gcDraft.Name = "gcDraft";
            this.gcDraft.Size = new System.Drawing.Size(506, 262);
            this.gcDraft.TabIndex = 6;
            this.gcDraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDraft});
            // 
            // gvDraft
            // 
            this.gvDraft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvDraft.GridControl = this.gcDraft;
            this.gvDraft.Name = "gvDraft";
            this.gvDraft.OptionsBehavior.Editable = false;
            this.gvDraft.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDraft.OptionsSelection.UseIndicatorForSelection = false;
            this.gvDraft.OptionsView.ShowGroupPanel = false;
            this.gvDraft.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Предмет закупки";
            this.gridColumn1.FieldName = "Subject";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 212;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Тип закупки";
            this.gridColumn2.FieldName = "TypeName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 101;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Дата создания";
            this.gridColumn3.FieldName = "CreateDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 101;
            // 
            // rbTemplateProject
            // 
            this.rbTemplateProject.AutoSize = true;
            this.rbTemplateProject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbTemplateProject.Location = new System.Drawing.Point(168, 167);
            this.rbTemplateProject.Name = "rbTemplateProject";
            this.rbTemplateProject.Size = new System.Drawing.Size(14, 13);
            this.rbTemplateProject.TabIndex = 1;
            this.rbTemplateProject.UseVisualStyleBackColor = false;
            this.rbTemplateProject.CheckedChanged += new System.EventHandler(this.rbTemplateProject_CheckedChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::Consulting.WizzardImages.ProjectWizzard_2;
            this.pictureEdit2.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit2.TabIndex = 1;
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.labelControl4);
            this.tp2.Controls.Add(this.peSumInfo);
            this.tp2.Controls.Add(this.labelControl7);
            this.tp2.Controls.Add(this.labelControl3);
            this.tp2.Controls.Add(this.mmOfferSummary);
            this.tp2.Controls.Add(this.tePurcahseLink);
            this.tp2.Controls.Add(this.labelControl12);
            this.tp2.Controls.Add(this.labelControl21);
            this.tp2.Controls.Add(this.labelControl20);
            this.tp2.Controls.Add(this.teNoticeLink);
            this.tp2.Controls.Add(this.labelControl8);
            this.tp2.Controls.Add(this.lblPurchaseLink);
            this.tp2.Controls.Add(this.lbNamePurchase);
            this.tp2.Controls.Add(this.mmNamePurchase);
            this.tp2.Controls.Add(this.teDeliveryPlace);
            this.tp2.Controls.Add(this.labelControl28);
            this.tp2.Controls.Add(this.edStartAmmountContract);
            this.tp2.Controls.Add(this.labelControl19);
            this.tp2.Controls.Add(this.pictureEdit3);
            this.tp2.Name = "tp2";
            this.tp2.Size = new System.Drawing.Size(619, 616);
            this.tp2.Text = "2";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Location = new System.Drawing.Point(58, 513);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(192, 13);
            this.labelControl4.TabIndex = 108;
            this.labelControl4.Text = "(выполнения работ, оказания услуг):";
            // 
            // peSumInfo
            // 
            this.peSumInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.peSumInfo.EditValue = ((object)(resources.GetObject("peSumInfo.EditValue")));
            this.peSumInfo.Location = new System.Drawing.Point(540, 471);
            this.peSumInfo.Name = "peSumInfo";
            this.peSumInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.peSumInfo.Properties.Appearance.Options.UseBackColor = true;
            this.peSumInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSumInfo.Size = new System.Drawing.Size(22, 22);
            this.peSumInfo.TabIndex = 107;
            this.peSumInfo.Visible = false;
            this.peSumInfo.Click += new System.EventHandler(this.peSumInfo_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
