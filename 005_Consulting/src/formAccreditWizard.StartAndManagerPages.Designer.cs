using System.Windows.Forms;

namespace Consulting
{
    partial class formAccreditWizard
    {
        /// <summary>
        /// Первая часть InitializeComponent: создание элементов, каркас мастера (кнопки, вкладки,
        /// выбор исполнителя) и вкладка руководителя (tp1_1); остальное — Part2–Part4.
        /// Строки вкладки руководителя повторяют раскладку таких же строк вкладки сотрудника (tp1_2).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAccreditWizard));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.tcWizard = new DevExpress.XtraTab.XtraTabControl();
            this.tpStart = new DevExpress.XtraTab.XtraTabPage();
            this.tp_1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.gvReq = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpFinish = new DevExpress.XtraTab.XtraTabPage();
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEtpType = new System.Windows.Forms.GroupBox();
            this.rbEmployee = new System.Windows.Forms.RadioButton();
            this.rbRukovod = new System.Windows.Forms.RadioButton();
            this.ilButton = new System.Windows.Forms.ImageList(this.components);
            this.tp1_1 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.tp1_2 = new DevExpress.XtraTab.XtraTabPage();
            this.tp1_3 = new DevExpress.XtraTab.XtraTabPage();
            this.sbtnDelete1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEdit1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddAttach1 = new DevExpress.XtraEditors.SimpleButton();
            this.steFileName1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnDelete5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEdit5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddAttach5 = new DevExpress.XtraEditors.SimpleButton();
            this.steFileName5 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnDelete9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEdit9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddAttach9 = new DevExpress.XtraEditors.SimpleButton();
            this.steFileName9 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnDelete7 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddTemplate5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEdit7 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddAttach7 = new DevExpress.XtraEditors.SimpleButton();
            this.steFileName7 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnDelete6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEdit6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddAttach6 = new DevExpress.XtraEditors.SimpleButton();
            this.steFileName6 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.panelDoveren = new System.Windows.Forms.GroupBox();
            this.rbEmployee_2 = new System.Windows.Forms.RadioButton();
            this.rbEmployee_1 = new System.Windows.Forms.RadioButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.steFileName2 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit16 = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnAddTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnInfo1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnInfo2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnInfo9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnInfo7 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnInfo6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnInfo5 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnInfo9 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnInfo4 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnInfo8 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnInfo7 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnInfo6 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnInfo1 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnDelete4 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnEdit4 = new DevExpress.XtraEditors.SimpleButton();
            this.eteFileName4 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.ebtnAddTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnDelete1 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnEdit1 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnAddAttach1 = new DevExpress.XtraEditors.SimpleButton();
            this.eteFileName1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.ebtnDelete9 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnEdit9 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnAddAttach9 = new DevExpress.XtraEditors.SimpleButton();
            this.eteFileName9 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit8 = new DevExpress.XtraEditors.MemoEdit();
            this.ebtnDelete8 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnEdit8 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnAddAttach8 = new DevExpress.XtraEditors.SimpleButton();
            this.eteFileName8 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit9 = new DevExpress.XtraEditors.MemoEdit();
            this.ebtnDelete7 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnEdit7 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnAddAttach7 = new DevExpress.XtraEditors.SimpleButton();
            this.eteFileName7 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit10 = new DevExpress.XtraEditors.MemoEdit();
            this.ebtnDelete6 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnEdit6 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnAddAttach6 = new DevExpress.XtraEditors.SimpleButton();
            this.eteFileName6 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit17 = new DevExpress.XtraEditors.MemoEdit();
            this.ebtnAddTemplate4 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnAddAttach4 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnInfo5 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnInfo2 = new DevExpress.XtraEditors.SimpleButton();
            this.eteFileName2 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit18 = new DevExpress.XtraEditors.MemoEdit();
            this.ebtnDelete5 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnEdit5 = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnAddAttach5 = new DevExpress.XtraEditors.SimpleButton();
            this.eteFileName5 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit19 = new DevExpress.XtraEditors.MemoEdit();
            this.ebtnAddTemplate5 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnAddTemplate4 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnAddAttach4 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnInfo2 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnInfo9 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnDelete9 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnEdit9 = new DevExpress.XtraEditors.SimpleButton();
            this.oteFileName9 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit31 = new DevExpress.XtraEditors.MemoEdit();
            this.oteFileName2 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit32 = new DevExpress.XtraEditors.MemoEdit();
            this.obtnInfo10 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnInfo4 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnInfo8 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnInfo7 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnInfo6 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnInfo1 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnDelete4 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnEdit4 = new DevExpress.XtraEditors.SimpleButton();
            this.oteFileName4 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit33 = new DevExpress.XtraEditors.MemoEdit();
            this.obtnAddTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnDelete1 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnEdit1 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnAddAttach1 = new DevExpress.XtraEditors.SimpleButton();
            this.oteFileName1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit34 = new DevExpress.XtraEditors.MemoEdit();
            this.obtnDelete10 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnEdit10 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnAddAttach10 = new DevExpress.XtraEditors.SimpleButton();
            this.oteFileName10 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit35 = new DevExpress.XtraEditors.MemoEdit();
            this.obtnDelete8 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnEdit8 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnAddAttach8 = new DevExpress.XtraEditors.SimpleButton();
            this.oteFileName8 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit36 = new DevExpress.XtraEditors.MemoEdit();
            this.obtnDelete7 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnEdit7 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnAddAttach7 = new DevExpress.XtraEditors.SimpleButton();
            this.oteFileName7 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit37 = new DevExpress.XtraEditors.MemoEdit();
            this.obtnDelete6 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnEdit6 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnAddAttach6 = new DevExpress.XtraEditors.SimpleButton();
            this.oteFileName6 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit38 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton35 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton36 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton37 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton38 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton39 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit11 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton40 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton41 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton42 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit12 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton43 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton44 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton45 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton46 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton47 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton48 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton49 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton50 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton51 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton53 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton55 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton56 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit13 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton57 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit14 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit15 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton58 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton59 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton60 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton61 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton62 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton63 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit20 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton64 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton65 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton66 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit21 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton67 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton68 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton69 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit22 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton70 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton71 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton72 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton73 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton74 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton75 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit23 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton76 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton77 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton78 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit24 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton79 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton80 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton81 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton82 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton83 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton84 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton85 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton86 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton87 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton88 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton89 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton90 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit25 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton91 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit26 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit27 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton92 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton93 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton94 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton95 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton96 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton97 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit22 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit28 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton98 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton99 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton100 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit23 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit29 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton101 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton102 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton103 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit24 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit30 = new DevExpress.XtraEditors.MemoEdit();
            this.obtnAddAttach9 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnInfo5 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnDelete5 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnEdit5 = new DevExpress.XtraEditors.SimpleButton();
            this.obtnAddAttach5 = new DevExpress.XtraEditors.SimpleButton();
            this.oteFileName5 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit39 = new DevExpress.XtraEditors.MemoEdit();
            this.obtnAddTemplate5 = new DevExpress.XtraEditors.SimpleButton();
            this.gcReq = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.ilFilledStatus = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcWizard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.steFileName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.steFileName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.steFileName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.steFileName9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.steFileName7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.steFileName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eteFileName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eteFileName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eteFileName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eteFileName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eteFileName9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eteFileName8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eteFileName7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eteFileName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oteFileName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tcWizard.SuspendLayout();
            this.tpStart.SuspendLayout();
            this.tp_1.SuspendLayout();
            this.panelEtpType.SuspendLayout();
            this.panelDoveren.SuspendLayout();
            this.tp1_1.SuspendLayout();
            this.tp1_2.SuspendLayout();
            this.tp1_3.SuspendLayout();
            this.tpFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrev);
            this.panelControl1.Controls.Add(this.btnNext);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 660);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(627, 40);
            this.panelControl1.TabIndex = 1;
            // 
            // btnPrev
            // 
            this.btnPrev.Enabled = false;
            this.btnPrev.Location = new System.Drawing.Point(357, 9);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(83, 23);
            this.btnPrev.TabIndex = 0;
            this.btnPrev.Text = "< &Назад";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(446, 9);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(83, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "&Далее >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(535, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tcWizard
            // 
            this.tcWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcWizard.Location = new System.Drawing.Point(0, 0);
            this.tcWizard.Name = "tcWizard";
            this.tcWizard.SelectedTabPage = this.tpStart;
            this.tcWizard.Size = new System.Drawing.Size(627, 660);
            this.tcWizard.TabIndex = 0;
            this.tcWizard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStart,
            this.tp_1,
            this.tp1_1,
            this.tp1_2,
            this.tp1_3,
            this.tpFinish});
            // 
            // tpStart
            // 
            this.tpStart.Controls.Add(this.pictureEdit1);
            this.tpStart.Name = "tpStart";
            this.tpStart.Size = new System.Drawing.Size(620, 637);
            this.tpStart.Text = "tpStart";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Consulting.WizzardImages.AccreditWizard_0;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit1.TabIndex = 0;
            // 
            // tp_1
            // 
            this.tp_1.Controls.Add(this.labelControl1);
            this.tp_1.Controls.Add(this.panelEtpType);
            this.tp_1.Controls.Add(this.labelControl2);
            this.tp_1.Controls.Add(this.panelDoveren);
            this.tp_1.Controls.Add(this.pictureEdit3);
            this.tp_1.Name = "tp_1";
            this.tp_1.Size = new System.Drawing.Size(620, 637);
            this.tp_1.Text = "tp_1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 180);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(300, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Кто подаёт заявку на аккредитацию:";
            // 
            // panelEtpType
            // 
            this.panelEtpType.Controls.Add(this.rbRukovod);
            this.panelEtpType.Controls.Add(this.rbEmployee);
            this.panelEtpType.Location = new System.Drawing.Point(40, 200);
            this.panelEtpType.Name = "panelEtpType";
            this.panelEtpType.Size = new System.Drawing.Size(540, 75);
            this.panelEtpType.TabIndex = 1;
            this.panelEtpType.TabStop = false;
            // 
            // rbRukovod
            // 
            this.rbRukovod.Checked = true;
            this.rbRukovod.Location = new System.Drawing.Point(15, 18);
            this.rbRukovod.Name = "rbRukovod";
            this.rbRukovod.Size = new System.Drawing.Size(500, 22);
            this.rbRukovod.TabIndex = 0;
            this.rbRukovod.TabStop = true;
            this.rbRukovod.Text = "Руководитель организации";
            this.rbRukovod.CheckedChanged += new System.EventHandler(this.rbRukovod_CheckedChanged);
            // 
            // rbEmployee
            // 
            this.rbEmployee.Location = new System.Drawing.Point(15, 44);
            this.rbEmployee.Name = "rbEmployee";
            this.rbEmployee.Size = new System.Drawing.Size(500, 22);
            this.rbEmployee.TabIndex = 1;
            this.rbEmployee.Text = "Сотрудник по доверенности";
            this.rbEmployee.CheckedChanged += new System.EventHandler(this.rbEmployee_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(40, 290);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(300, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Доверенность выдана:";
            // 
            // panelDoveren
            // 
            this.panelDoveren.Controls.Add(this.rbEmployee_1);
            this.panelDoveren.Controls.Add(this.rbEmployee_2);
            this.panelDoveren.Enabled = false;
            this.panelDoveren.Location = new System.Drawing.Point(40, 310);
            this.panelDoveren.Name = "panelDoveren";
            this.panelDoveren.Size = new System.Drawing.Size(540, 75);
            this.panelDoveren.TabIndex = 3;
            this.panelDoveren.TabStop = false;
            // 
            // rbEmployee_1
            // 
            this.rbEmployee_1.Checked = true;
            this.rbEmployee_1.Location = new System.Drawing.Point(15, 18);
            this.rbEmployee_1.Name = "rbEmployee_1";
            this.rbEmployee_1.Size = new System.Drawing.Size(500, 22);
            this.rbEmployee_1.TabIndex = 0;
            this.rbEmployee_1.TabStop = true;
            this.rbEmployee_1.Text = "руководителем организации";
            // 
            // rbEmployee_2
            // 
            this.rbEmployee_2.Location = new System.Drawing.Point(15, 44);
            this.rbEmployee_2.Name = "rbEmployee_2";
            this.rbEmployee_2.Size = new System.Drawing.Size(500, 22);
            this.rbEmployee_2.TabIndex = 1;
            this.rbEmployee_2.Text = "иным уполномоченным лицом";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = global::Consulting.WizzardImages.AccreditWizard_1;
            this.pictureEdit3.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit3.TabIndex = 4;
            // 
            // tp1_1
            // 
            this.tp1_1.Controls.Add(this.sbtnDelete1);
            this.tp1_1.Controls.Add(this.sbtnEdit1);
            this.tp1_1.Controls.Add(this.sbtnAddAttach1);
            this.tp1_1.Controls.Add(this.steFileName1);
            this.tp1_1.Controls.Add(this.sbtnDelete5);
            this.tp1_1.Controls.Add(this.sbtnEdit5);
            this.tp1_1.Controls.Add(this.sbtnAddAttach5);
            this.tp1_1.Controls.Add(this.steFileName5);
            this.tp1_1.Controls.Add(this.sbtnDelete9);
            this.tp1_1.Controls.Add(this.sbtnEdit9);
            this.tp1_1.Controls.Add(this.sbtnAddAttach9);
            this.tp1_1.Controls.Add(this.steFileName9);
            this.tp1_1.Controls.Add(this.sbtnDelete7);
            this.tp1_1.Controls.Add(this.sbtnAddTemplate5);
            this.tp1_1.Controls.Add(this.sbtnEdit7);
            this.tp1_1.Controls.Add(this.sbtnAddAttach7);
            this.tp1_1.Controls.Add(this.steFileName7);
            this.tp1_1.Controls.Add(this.sbtnDelete6);
            this.tp1_1.Controls.Add(this.sbtnEdit6);
            this.tp1_1.Controls.Add(this.sbtnAddAttach6);
            this.tp1_1.Controls.Add(this.steFileName6);
            this.tp1_1.Controls.Add(this.steFileName2);
            this.tp1_1.Controls.Add(this.sbtnAddTemplate1);
            this.tp1_1.Controls.Add(this.sbtnInfo1);
            this.tp1_1.Controls.Add(this.sbtnInfo2);
            this.tp1_1.Controls.Add(this.sbtnInfo9);
            this.tp1_1.Controls.Add(this.sbtnInfo7);
            this.tp1_1.Controls.Add(this.sbtnInfo6);
            this.tp1_1.Controls.Add(this.sbtnInfo5);
            this.tp1_1.Controls.Add(this.memoEdit1);
            this.tp1_1.Controls.Add(this.memoEdit2);
            this.tp1_1.Controls.Add(this.memoEdit3);
            this.tp1_1.Controls.Add(this.memoEdit4);
            this.tp1_1.Controls.Add(this.memoEdit5);
            this.tp1_1.Controls.Add(this.memoEdit16);
            this.tp1_1.Controls.Add(this.pictureEdit4);
            this.tp1_1.Name = "tp1_1";
            this.tp1_1.Size = new System.Drawing.Size(620, 637);
            this.tp1_1.Text = "tp1_1";
            // 
            // tpFinish
            // 
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::Consulting.WizzardImages.AccreditWizard_2;
            this.pictureEdit2.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit2.TabIndex = 0;
            // 
            // sbtnDelete1
            // 
            this.sbtnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete1.Image")));
            this.sbtnDelete1.Location = new System.Drawing.Point(485, 179);
            this.sbtnDelete1.Size = new System.Drawing.Size(29, 23);
            this.sbtnDelete1.TabIndex = 157;
            this.sbtnDelete1.Tag = "1";
            this.sbtnDelete1.Click += new System.EventHandler(this.sbtnDelete1_Click);
            this.sbtnDelete1.Name = "sbtnDelete1";
            // 
            // sbtnEdit1
            // 
            this.sbtnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit1.Image")));
            this.sbtnEdit1.Location = new System.Drawing.Point(451, 179);
            this.sbtnEdit1.Size = new System.Drawing.Size(29, 23);
            this.sbtnEdit1.TabIndex = 156;
            this.sbtnEdit1.Tag = "1";
            this.sbtnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            this.sbtnEdit1.Name = "sbtnEdit1";
            // 
            // sbtnAddAttach1
            // 
            this.sbtnAddAttach1.Location = new System.Drawing.Point(280, 179);
            this.sbtnAddAttach1.Size = new System.Drawing.Size(81, 23);
            this.sbtnAddAttach1.TabIndex = 155;
            this.sbtnAddAttach1.Tag = "1";
            this.sbtnAddAttach1.Text = "Вложение";
            this.sbtnAddAttach1.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            this.sbtnAddAttach1.Name = "sbtnAddAttach1";
            // 
            // sbtnInfo1
            // 
            this.sbtnInfo1.Image = global::Consulting.Properties.Resources.info;
            this.sbtnInfo1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbtnInfo1.Location = new System.Drawing.Point(519, 179);
            this.sbtnInfo1.Size = new System.Drawing.Size(29, 23);
            this.sbtnInfo1.TabIndex = 163;
            this.sbtnInfo1.Tag = "1";
            this.sbtnInfo1.Click += new System.EventHandler(this.HelpFormForDoc);
            this.sbtnInfo1.Name = "sbtnInfo1";
            // 
            // sbtnAddTemplate1
            // 
            this.sbtnAddTemplate1.Location = new System.Drawing.Point(375, 179);
            this.sbtnAddTemplate1.Size = new System.Drawing.Size(66, 23);
            this.sbtnAddTemplate1.TabIndex = 158;
            this.sbtnAddTemplate1.Tag = "Заявление на аккредитацию";
            this.sbtnAddTemplate1.Text = "Шаблон";
            this.sbtnAddTemplate1.Click += new System.EventHandler(this.sbtnAddTemplate1_Click);
            this.sbtnAddTemplate1.Name = "sbtnAddTemplate1";
            // 
            // steFileName1
            // 
            this.steFileName1.Enabled = false;
            this.steFileName1.Location = new System.Drawing.Point(60, 179);
            this.steFileName1.Size = new System.Drawing.Size(197, 20);
            this.steFileName1.TabIndex = 154;
            this.steFileName1.Name = "steFileName1";
            // 
            // sbtnInfo2
            // 
            this.sbtnInfo2.Image = global::Consulting.Properties.Resources.info;
            this.sbtnInfo2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbtnInfo2.Location = new System.Drawing.Point(520, 479);
            this.sbtnInfo2.Size = new System.Drawing.Size(29, 23);
            this.sbtnInfo2.TabIndex = 179;
            this.sbtnInfo2.Tag = "2";
            this.sbtnInfo2.Click += new System.EventHandler(this.HelpFormForDoc);
            this.sbtnInfo2.Name = "sbtnInfo2";
            // 
            // steFileName2
            // 
            this.steFileName2.Enabled = false;
            this.steFileName2.Location = new System.Drawing.Point(60, 479);
            this.steFileName2.Size = new System.Drawing.Size(197, 20);
            this.steFileName2.TabIndex = 176;
            this.steFileName2.Tag = "2";
            this.steFileName2.Name = "steFileName2";
            // 
            // sbtnDelete5
            // 
            this.sbtnDelete5.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete5.Image")));
            this.sbtnDelete5.Location = new System.Drawing.Point(485, 529);
            this.sbtnDelete5.Size = new System.Drawing.Size(29, 23);
            this.sbtnDelete5.TabIndex = 174;
            this.sbtnDelete5.Tag = "5";
            this.sbtnDelete5.Click += new System.EventHandler(this.sbtnDelete1_Click);
            this.sbtnDelete5.Name = "sbtnDelete5";
            // 
            // sbtnEdit5
            // 
            this.sbtnEdit5.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit5.Image")));
            this.sbtnEdit5.Location = new System.Drawing.Point(451, 529);
            this.sbtnEdit5.Size = new System.Drawing.Size(29, 23);
            this.sbtnEdit5.TabIndex = 173;
            this.sbtnEdit5.Tag = "5";
            this.sbtnEdit5.Click += new System.EventHandler(this.btnEdit1_Click);
            this.sbtnEdit5.Name = "sbtnEdit5";
            // 
            // sbtnAddAttach5
            // 
            this.sbtnAddAttach5.Location = new System.Drawing.Point(280, 528);
            this.sbtnAddAttach5.Size = new System.Drawing.Size(81, 23);
            this.sbtnAddAttach5.TabIndex = 172;
            this.sbtnAddAttach5.Tag = "5";
            this.sbtnAddAttach5.Text = "Вложение";
            this.sbtnAddAttach5.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            this.sbtnAddAttach5.Name = "sbtnAddAttach5";
            // 
            // sbtnInfo5
            // 
            this.sbtnInfo5.Image = global::Consulting.Properties.Resources.info;
            this.sbtnInfo5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbtnInfo5.Location = new System.Drawing.Point(520, 529);
            this.sbtnInfo5.Size = new System.Drawing.Size(29, 23);
            this.sbtnInfo5.TabIndex = 180;
            this.sbtnInfo5.Tag = "5";
            this.sbtnInfo5.Visible = false;
            this.sbtnInfo5.Click += new System.EventHandler(this.HelpFormForDoc);
            this.sbtnInfo5.Name = "sbtnInfo5";
            // 
            // sbtnAddTemplate5
            // 
            this.sbtnAddTemplate5.Location = new System.Drawing.Point(375, 529);
            this.sbtnAddTemplate5.Size = new System.Drawing.Size(66, 23);
            this.sbtnAddTemplate5.TabIndex = 169;
            this.sbtnAddTemplate5.Tag = "Решение об одобрении или о совершении крупной сделки";
            this.sbtnAddTemplate5.Text = "Шаблон";
            this.sbtnAddTemplate5.Click += new System.EventHandler(this.sbtnAddTemplate1_Click);
            this.sbtnAddTemplate5.Name = "sbtnAddTemplate5";
            // 
            // steFileName5
            // 
            this.steFileName5.Location = new System.Drawing.Point(61, 529);
            this.steFileName5.Size = new System.Drawing.Size(197, 20);
            this.steFileName5.TabIndex = 171;
            this.steFileName5.Tag = "5";
            this.steFileName5.Name = "steFileName5";
            // 
            // sbtnDelete6
            // 
            this.sbtnDelete6.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete6.Image")));
            this.sbtnDelete6.Location = new System.Drawing.Point(485, 228);
            this.sbtnDelete6.Size = new System.Drawing.Size(29, 23);
            this.sbtnDelete6.Name = "sbtnDelete6";
            // 
            // sbtnInfo6
            // 
            this.sbtnInfo6.Image = global::Consulting.Properties.Resources.info;
            this.sbtnInfo6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbtnInfo6.Location = new System.Drawing.Point(520, 229);
            this.sbtnInfo6.Size = new System.Drawing.Size(29, 23);
            this.sbtnInfo6.TabIndex = 164;
            this.sbtnInfo6.Tag = "6";
            this.sbtnInfo6.Visible = false;
            this.sbtnInfo6.Click += new System.EventHandler(this.HelpFormForDoc);
            this.sbtnInfo6.Name = "sbtnInfo6";
            // 
            // sbtnDelete7
            // 
            this.sbtnDelete7.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete7.Image")));
            this.sbtnDelete7.Location = new System.Drawing.Point(485, 279);
            this.sbtnDelete7.Size = new System.Drawing.Size(29, 23);
            this.sbtnDelete7.TabIndex = 142;
            this.sbtnDelete7.Tag = "7";
            this.sbtnDelete7.Click += new System.EventHandler(this.sbtnDelete1_Click);
            this.sbtnDelete7.Name = "sbtnDelete7";
            // 
            // sbtnEdit7
            // 
            this.sbtnEdit7.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit7.Image")));
            this.sbtnEdit7.Location = new System.Drawing.Point(451, 279);
            this.sbtnEdit7.Size = new System.Drawing.Size(29, 23);
            this.sbtnEdit7.TabIndex = 140;
            this.sbtnEdit7.Tag = "7";
            this.sbtnEdit7.Click += new System.EventHandler(this.btnEdit1_Click);
            this.sbtnEdit7.Name = "sbtnEdit7";
            // 
            // sbtnAddAttach7
            // 
            this.sbtnAddAttach7.Location = new System.Drawing.Point(280, 278);
            this.sbtnAddAttach7.Size = new System.Drawing.Size(81, 23);
            this.sbtnAddAttach7.TabIndex = 139;
            this.sbtnAddAttach7.Tag = "7";
            this.sbtnAddAttach7.Text = "Вложение";
            this.sbtnAddAttach7.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            this.sbtnAddAttach7.Name = "sbtnAddAttach7";
            // 
            // sbtnInfo7
            // 
            this.sbtnInfo7.Image = global::Consulting.Properties.Resources.info;
            this.sbtnInfo7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbtnInfo7.Location = new System.Drawing.Point(520, 279);
            this.sbtnInfo7.Size = new System.Drawing.Size(29, 23);
            this.sbtnInfo7.TabIndex = 165;
            this.sbtnInfo7.Tag = "7";
            this.sbtnInfo7.Visible = false;
            this.sbtnInfo7.Click += new System.EventHandler(this.HelpFormForDoc);
            this.sbtnInfo7.Name = "sbtnInfo7";
            // 
            // steFileName7
            // 
            this.steFileName7.Location = new System.Drawing.Point(60, 279);
            this.steFileName7.Size = new System.Drawing.Size(197, 20);
            this.steFileName7.TabIndex = 138;
            this.steFileName7.Tag = "7";
            this.steFileName7.Name = "steFileName7";
            // 
            // sbtnDelete9
            // 
            this.sbtnDelete9.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete9.Image")));
            this.sbtnDelete9.Location = new System.Drawing.Point(485, 429);
            this.sbtnDelete9.Size = new System.Drawing.Size(29, 23);
            this.sbtnDelete9.TabIndex = 152;
            this.sbtnDelete9.Tag = "9";
            this.sbtnDelete9.Click += new System.EventHandler(this.sbtnDelete1_Click);
            this.sbtnDelete9.Name = "sbtnDelete9";
            // 
            // sbtnEdit9
            // 
            this.sbtnEdit9.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit9.Image")));
            this.sbtnEdit9.Location = new System.Drawing.Point(451, 429);
            this.sbtnEdit9.Size = new System.Drawing.Size(29, 23);
            this.sbtnEdit9.TabIndex = 151;
            this.sbtnEdit9.Tag = "9";
            this.sbtnEdit9.Click += new System.EventHandler(this.btnEdit1_Click);
            this.sbtnEdit9.Name = "sbtnEdit9";
            // 
            // sbtnAddAttach9
            // 
            this.sbtnAddAttach9.Location = new System.Drawing.Point(280, 428);
            this.sbtnAddAttach9.Size = new System.Drawing.Size(81, 23);
            this.sbtnAddAttach9.TabIndex = 150;
            this.sbtnAddAttach9.Tag = "9";
            this.sbtnAddAttach9.Text = "Вложение";
            this.sbtnAddAttach9.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            this.sbtnAddAttach9.Name = "sbtnAddAttach9";
            // 
            // sbtnInfo9
            // 
            this.sbtnInfo9.Image = global::Consulting.Properties.Resources.info;
            this.sbtnInfo9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbtnInfo9.Location = new System.Drawing.Point(520, 429);
            this.sbtnInfo9.Size = new System.Drawing.Size(29, 23);
            this.sbtnInfo9.TabIndex = 168;
            this.sbtnInfo9.Tag = "9";
            this.sbtnInfo9.Visible = false;
            this.sbtnInfo9.Click += new System.EventHandler(this.HelpFormForDoc);
            this.sbtnInfo9.Name = "sbtnInfo9";
            // 
            // steFileName9
            // 
            this.steFileName9.Location = new System.Drawing.Point(60, 429);
            this.steFileName9.Size = new System.Drawing.Size(197, 20);
            this.steFileName9.TabIndex = 149;
            this.steFileName9.Tag = "9";
            this.steFileName9.Name = "steFileName9";
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "1. Заявление участника размещения заказа о его аккредитации на электронной площад" + "ке";
            this.memoEdit1.Location = new System.Drawing.Point(61, 201);
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.Size = new System.Drawing.Size(487, 21);
            this.memoEdit1.TabIndex = 153;
            this.memoEdit1.Name = "memoEdit1";
            // 
            // memoEdit2
            // 
            this.memoEdit2.EditValue = "8. Решение о совершении сделок от имени участника размещения заказа";
            this.memoEdit2.Location = new System.Drawing.Point(61, 553);
            this.memoEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit2.Size = new System.Drawing.Size(487, 19);
            this.memoEdit2.TabIndex = 170;
            this.memoEdit2.Name = "memoEdit2";
            // 
            // memoEdit3
            // 
            this.memoEdit3.EditValue = "6. Копии документов, подтверждающих полномочия руководителя ";
            this.memoEdit3.Location = new System.Drawing.Point(61, 451);
            this.memoEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit3.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit3.Size = new System.Drawing.Size(487, 19);
            this.memoEdit3.TabIndex = 148;
            this.memoEdit3.Name = "memoEdit3";
            // 
            // memoEdit4
            // 
            this.memoEdit4.EditValue = "3. Копия учредительных документов участника размещения заказа ";
            this.memoEdit4.Location = new System.Drawing.Point(62, 301);
            this.memoEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit4.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit4.Size = new System.Drawing.Size(368, 29);
            this.memoEdit4.TabIndex = 137;
            this.memoEdit4.Name = "memoEdit4";
            // 
            // memoEdit16
            // 
            this.memoEdit16.EditValue = "7. Заявление об открытии счёта оператором ЭТП ";
            this.memoEdit16.Location = new System.Drawing.Point(61, 501);
            this.memoEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit16.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit16.Size = new System.Drawing.Size(487, 19);
            this.memoEdit16.TabIndex = 175;
            this.memoEdit16.Name = "memoEdit16";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
