using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;

namespace Consulting
{
    public partial class formPurchaseProject : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        /// <summary>
        /// Each navigation item's Tag equals the index of its page in tcComplaint.TabPages, and all
        /// items share one click handler; reordering pages means retagging items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Columns.GridColumn colAttachName;
            DevExpress.XtraGrid.Columns.GridColumn colAttachCreateDate;
            DevExpress.XtraGrid.Columns.GridColumn colDocName;
            DevExpress.XtraGrid.Columns.GridColumn colDocCreateDate;
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPurchaseProject));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLots = new DevExpress.XtraGrid.GridControl();
            this.gvLots = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LotSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ilDocStatus = new System.Windows.Forms.ImageList(this.components);
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveAttachFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit4 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbcCommon = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgCommon = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiPurchase = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiStep = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiRequirement = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiLots = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiComission = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgDocument = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiAttachment = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDocument = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDocumentationExample = new DevExpress.XtraNavBar.NavBarItem();
            this.ScrollControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tcComplaint = new DevExpress.XtraTab.XtraTabControl();
            this.tcPurchase = new DevExpress.XtraTab.XtraTabPage();
            this.gcInfoPurchase = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnLargeSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddGood = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditGood = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteGood = new DevExpress.XtraBars.BarButtonItem();
            this.ceProjectColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnShare = new DevExpress.XtraBars.BarButtonItem();
            this.rpMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGoodAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gProjectColor = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.luNomenclature = new DevExpress.XtraEditors.LookUpEdit();
            this.QualifierPopUpContainer = new DevExpress.XtraEditors.PopupContainerEdit();
            this.QualifierPopUpControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlQualifier = new DevExpress.XtraTreeList.TreeList();
            this.ltcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcHaveTemplate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilFilledStatus = new System.Windows.Forms.ImageList(this.components);
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.chkPreferenceRusBel = new DevExpress.XtraEditors.CheckEdit();
            this.chkPreferenceInvalid = new DevExpress.XtraEditors.CheckEdit();
            this.chkPreferenceCriminal = new DevExpress.XtraEditors.CheckEdit();
            this.chk237 = new DevExpress.XtraEditors.CheckEdit();
            this.peSMPInfo = new DevExpress.XtraEditors.PictureEdit();
            this.peSumInfo = new DevExpress.XtraEditors.PictureEdit();
            this.teDeliveryPlace = new DevExpress.XtraEditors.TextEdit();
            this.chkSMP = new DevExpress.XtraEditors.CheckEdit();
            this.rbQualifier = new System.Windows.Forms.RadioButton();
            this.rbSimpleQualifier = new System.Windows.Forms.RadioButton();
            this.luQualifier = new DevExpress.XtraEditors.LookUpEdit();
            this.cbeFinancingSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceTenderLink = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseLink = new DevExpress.XtraEditors.LabelControl();
            this.mmNamePurchase = new DevExpress.XtraEditors.MemoEdit();
            this.lbNamePurchase = new DevExpress.XtraEditors.LabelControl();
            this.luPurchaseType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ed = new DevExpress.XtraEditors.LabelControl();
            this.lbTypeTender = new DevExpress.XtraEditors.LabelControl();
            this.edStatePurchase = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.edFinishAmmountContract = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.edStartAmmountContract = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.tpPurchaseStep = new DevExpress.XtraTab.XtraTabPage();
            this.gcInfoCompetition = new DevExpress.XtraEditors.GroupControl();
            this.chkOneSupplierConsiderationOfDemands = new DevExpress.XtraEditors.CheckEdit();
            this.chkOneSupplierDemandsAcceptance = new DevExpress.XtraEditors.CheckEdit();
            this.panelFullDates = new DevExpress.XtraEditors.PanelControl();
            this.panelLiteDates = new DevExpress.XtraEditors.PanelControl();
            this.deProjectEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.deProjectStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.rbLiteEditDate = new System.Windows.Forms.RadioButton();
            this.rbFullEditDate = new System.Windows.Forms.RadioButton();
            this.tpPurcaseInfo = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mmOtherConditions = new DevExpress.XtraEditors.MemoEdit();
            this.mmAttraction = new DevExpress.XtraEditors.MemoEdit();
            this.mmOrderPriceFormation = new DevExpress.XtraEditors.MemoEdit();
            this.mmPreferences = new DevExpress.XtraEditors.MemoEdit();
            this.mmObligationOfContract = new DevExpress.XtraEditors.MemoEdit();
            this.mmOrderReceiptCompetitionDocumentation = new DevExpress.XtraEditors.MemoEdit();
            this.mmStructureCompetitionRequest = new DevExpress.XtraEditors.MemoEdit();
            this.mmRequestToCompetitor = new DevExpress.XtraEditors.MemoEdit();
            this.mmConditionsContract = new DevExpress.XtraEditors.MemoEdit();
            this.tcLots = new DevExpress.XtraTab.XtraTabPage();
            this.tpAttach = new DevExpress.XtraTab.XtraTabPage();
            this.gcAttachment = new DevExpress.XtraGrid.GridControl();
            this.gvAttachment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpDocument = new DevExpress.XtraTab.XtraTabPage();
            this.panelComission = new DevExpress.XtraEditors.PanelControl();
            this.gridDocument = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentToComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tpСommission = new DevExpress.XtraTab.XtraTabPage();
            this.gcCommission = new DevExpress.XtraEditors.GroupControl();
            this.beChairman = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.beDeputyChairman = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.beSecretary = new DevExpress.XtraEditors.ButtonEdit();
            this.gcComMembers = new DevExpress.XtraGrid.GridControl();
            this.gvComMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.EmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Positions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpExample = new DevExpress.XtraTab.XtraTabPage();
            this.gcExample = new DevExpress.XtraGrid.GridControl();
            this.gvExample = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pcInfo = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.peUserType = new DevExpress.XtraEditors.PictureEdit();
            this.fbgExport = new System.Windows.Forms.FolderBrowserDialog();
            colAttachName = new DevExpress.XtraGrid.Columns.GridColumn();
            colAttachCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocName = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcCommon)).BeginInit();
            this.ScrollControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcComplaint)).BeginInit();
            this.tcComplaint.SuspendLayout();
            this.tcPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoPurchase)).BeginInit();
            this.gcInfoPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luNomenclature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifierPopUpContainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifierPopUpControl)).BeginInit();
            this.QualifierPopUpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlQualifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceRusBel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceInvalid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceCriminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk237.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSMPInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSumInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeliveryPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luQualifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFinancingSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTenderLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPurchaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStatePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFinishAmmountContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartAmmountContract.Properties)).BeginInit();
            this.tpPurchaseStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoCompetition)).BeginInit();
            this.gcInfoCompetition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOneSupplierConsiderationOfDemands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOneSupplierDemandsAcceptance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFullDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLiteDates)).BeginInit();
            this.panelLiteDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties)).BeginInit();
            this.tpPurcaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmOtherConditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmAttraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmOrderPriceFormation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmPreferences.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmObligationOfContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmOrderReceiptCompetitionDocumentation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmStructureCompetitionRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmRequestToCompetitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmConditionsContract.Properties)).BeginInit();
            this.tcLots.SuspendLayout();
            this.tpAttach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttachment)).BeginInit();
            this.tpDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelComission)).BeginInit();
            this.panelComission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentToComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.tpСommission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCommission)).BeginInit();
            this.gcCommission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beChairman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDeputyChairman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSecretary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComMembers)).BeginInit();
            this.tpExample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcInfo)).BeginInit();
            this.pcInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUserType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colAttachName
            // 
            colAttachName.Caption = "Имя";
            colAttachName.FieldName = "FileName";
            colAttachName.Name = "AttachName";
            colAttachName.Visible = true;
            colAttachName.VisibleIndex = 0;
            colAttachName.Width = 502;
            // 
            // colAttachCreateDate
            // 
            colAttachCreateDate.Caption = "Дата создания";
            colAttachCreateDate.FieldName = "CreateDate";
            colAttachCreateDate.Name = "AttachCreateDate";
            colAttachCreateDate.Visible = true;
            colAttachCreateDate.VisibleIndex = 1;
            colAttachCreateDate.Width = 110;
            // 
            // colDocName
            // 
            colDocName.Caption = "Наименование документа";
            colDocName.FieldName = "Name";
            colDocName.Name = "Name";
            colDocName.Visible = true;
            colDocName.VisibleIndex = 0;
            colDocName.Width = 337;
            // 
            // colDocCreateDate
            // 
            colDocCreateDate.Caption = "Дата создания";
            colDocCreateDate.FieldName = "CreateDate";
            colDocCreateDate.Name = "CreateDate";
            colDocCreateDate.Visible = true;
            colDocCreateDate.VisibleIndex = 1;
            colDocCreateDate.Width = 92;
            //
            // gvGoods
            // 
            this.gvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubject});
            this.gvGoods.GridControl = this.gcLots;
            this.gvGoods.Name = "gvGoods";
            this.gvGoods.OptionsBehavior.Editable = false;
            this.gvGoods.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGoods.OptionsSelection.UseIndicatorForSelection = false;
            this.gvGoods.OptionsView.ShowGroupPanel = false;
            this.gvGoods.OptionsView.ShowIndicator = false;
            this.gvGoods.ViewCaption = "Товары";
            this.gvGoods.DoubleClick += new System.EventHandler(this.gvGoods_DoubleClick);
            // 
            // colSubject
            // 
            this.colSubject.Caption = "Наименование товара";
            this.colSubject.FieldName = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 0;
            // 
            // gcLots
            // 
            this.gcLots.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.gvGoods;
            gridLevelNode2.RelationName = "goodsRelation";
            this.gcLots.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gcLots.Location = new System.Drawing.Point(0, 0);
            this.gcLots.MainView = this.gvLots;
            this.gcLots.Name = "gcLots";
            this.gcLots.Size = new System.Drawing.Size(757, 478);
            this.gcLots.TabIndex = 8;
            this.gcLots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLots,
            this.gvGoods});
            this.gcLots.Click += new System.EventHandler(this.gcLots_Click);
            // 
            // gvLots
            // 
            this.gvLots.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LotSubject});
            this.gvLots.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLots.GridControl = this.gcLots;
            this.gvLots.Name = "gvLots";
            this.gvLots.OptionsBehavior.Editable = false;
            this.gvLots.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvLots.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLots.OptionsSelection.UseIndicatorForSelection = false;
            this.gvLots.OptionsView.ShowGroupPanel = false;
            this.gvLots.OptionsView.ShowIndicator = false;
            this.gvLots.DoubleClick += new System.EventHandler(this.gvLots_DoubleClick);
            // 
            // LotSubject
            // 
            this.LotSubject.Caption = "Наименование лота";
            this.LotSubject.FieldName = "Subject";
            this.LotSubject.Name = "LotSubject";
            this.LotSubject.Visible = true;
            this.LotSubject.VisibleIndex = 0;
            // 
            // ilDocStatus
            // 
            this.ilDocStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilDocStatus.ImageStream")));
            this.ilDocStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilDocStatus.Images.SetKeyName(0, "изменить-16.png");
            this.ilDocStatus.Images.SetKeyName(1, "на-визирование-16.png");
            this.ilDocStatus.Images.SetKeyName(2, "на-доработку.png");
            this.ilDocStatus.Images.SetKeyName(3, "на-рассмотрении-16.png");
            this.ilDocStatus.Images.SetKeyName(4, "согласовано.png");
            this.ilDocStatus.Images.SetKeyName(5, "на-отправление-16.png");
            this.ilDocStatus.Images.SetKeyName(6, "отправлен-16.png");
            // 
            // openAttachFileDialog
            // 
            this.openAttachFileDialog.FileName = "openFileDialog1";
            // 
            // saveAttachFileDialog
            //             
            this.saveAttachFileDialog.DefaultExt = "rtf";
            this.saveAttachFileDialog.Filter = "Все файлы (*.*)|*.*";
            this.saveAttachFileDialog.SupportMultiDottedExtensions = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(-110, 6793);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 100;
            this.btnOK.Text = "Сохранить";
            // 
            // buttonEdit4
            // 
            this.buttonEdit4.Location = new System.Drawing.Point(215, 39);
            this.buttonEdit4.Name = "buttonEdit4";
            this.buttonEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit4.Size = new System.Drawing.Size(310, 20);
            this.buttonEdit4.TabIndex = 6;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(9, 149);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(86, 13);
            this.labelControl33.TabIndex = 5;
            this.labelControl33.Text = "Члены комиссии:";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(9, 100);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(108, 13);
            this.labelControl34.TabIndex = 4;
            this.labelControl34.Text = "Секретарь комиссии:";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(9, 71);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(145, 13);
            this.labelControl35.TabIndex = 3;
            this.labelControl35.Text = "Заместитель председателя:";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(9, 42);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(127, 13);
            this.labelControl36.TabIndex = 1;
            this.labelControl36.Text = "Председатель комиссии:";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl37.Appearance.Options.UseFont = true;
            this.labelControl37.Location = new System.Drawing.Point(9, 17);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(163, 19);
            this.labelControl37.TabIndex = 0;
            this.labelControl37.Text = "Аукционная коммисия";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 186);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.nbcCommon);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.ScrollControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(957, 507);
            this.splitContainerControl1.SplitterPosition = 187;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // nbcCommon
            // 
            this.nbcCommon.ActiveGroup = this.nbgCommon;
            this.nbcCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbcCommon.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgCommon,
            this.nbgDocument});
            this.nbcCommon.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiPurchase,
            this.nbiRequirement,
            this.nbiLots,
            this.nbiAttachment,
            this.nbiDocument,
            this.nbiComission,
            this.nbiDocumentationExample,this.nbiStep});
            this.nbcCommon.Location = new System.Drawing.Point(0, 0);
            this.nbcCommon.Name = "nbcCommon";
            this.nbcCommon.OptionsNavPane.ExpandedWidth = 187;
            this.nbcCommon.Size = new System.Drawing.Size(187, 507);
            this.nbcCommon.TabIndex = 0;
            this.nbcCommon.Text = "navBarControl1";
            // 
            // nbgCommon
            // 
            this.nbgCommon.Caption = "Сведения";
            this.nbgCommon.Expanded = true;
            this.nbgCommon.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiPurchase),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiStep),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiRequirement),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiLots),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiComission)});
            this.nbgCommon.Name = "nbgCommon";
            // 
            // nbiPurchase
            // 
            this.nbiPurchase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.nbiPurchase.Appearance.Options.UseFont = true;
            this.nbiPurchase.Caption = "Закупка";
            this.nbiPurchase.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbiPurchase.LargeImage")));
            this.nbiPurchase.Name = "nbiPurchase";
            this.nbiPurchase.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiPurchase.SmallImage")));
            this.nbiPurchase.Tag = "0";
            this.nbiPurchase.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // nbiStep
            // 
            this.nbiStep.Caption = "Этапы";
            this.nbiStep.Name = "nbiStep";
            this.nbiStep.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiStep.SmallImage")));
            this.nbiStep.Tag = "1";
            this.nbiStep.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // nbiRequirement
            // 
            this.nbiRequirement.Caption = "Требования";
            this.nbiRequirement.Name = "nbiRequirement";
            this.nbiRequirement.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiRequirement.SmallImage")));
            this.nbiRequirement.Tag = "2";
            this.nbiRequirement.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // nbiLots
            // 
            this.nbiLots.Caption = "Лоты";
            this.nbiLots.Name = "nbiLots";
            this.nbiLots.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiLots.SmallImage")));
            this.nbiLots.Tag = "3";
            this.nbiLots.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // nbiComission
            // 
            this.nbiComission.Caption = "Аукционная комиссия";
            this.nbiComission.Name = "nbiComission";
            this.nbiComission.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiComission.SmallImage")));
            this.nbiComission.Tag = "6";
            this.nbiComission.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // nbgDocument
            // 
            this.nbgDocument.Caption = "Документы";
            this.nbgDocument.Expanded = true;
            this.nbgDocument.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAttachment),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDocument),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDocumentationExample)});
            this.nbgDocument.Name = "nbgDocument";
            // 
            // nbiAttachment
            // 
            this.nbiAttachment.Caption = "Вложения";
            this.nbiAttachment.Name = "nbiAttachment";
            this.nbiAttachment.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiAttachment.SmallImage")));
            this.nbiAttachment.Tag = "4";
            this.nbiAttachment.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // nbiDocument
            // 
            this.nbiDocument.Caption = "Документы";
            this.nbiDocument.Name = "nbiDocument";
            this.nbiDocument.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiDocument.SmallImage")));
            this.nbiDocument.Tag = "5";
            this.nbiDocument.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // nbiDocumentationExample
            // 
            this.nbiDocumentationExample.Caption = "Примеры";
            this.nbiDocumentationExample.Name = "nbiDocumentationExample";
            this.nbiDocumentationExample.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiDocumentationExample.SmallImage")));
            this.nbiDocumentationExample.Tag = "7";
            this.nbiDocumentationExample.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // ScrollControl
            // 
            this.ScrollControl.Controls.Add(this.tcComplaint);
            this.ScrollControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollControl.Location = new System.Drawing.Point(0, 0);
            this.ScrollControl.Name = "ScrollControl";
            this.ScrollControl.Size = new System.Drawing.Size(764, 507);
            this.ScrollControl.TabIndex = 103;
            // 
            // tcComplaint
            // 
            this.tcComplaint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcComplaint.Location = new System.Drawing.Point(0, 0);
            this.tcComplaint.Margin = new System.Windows.Forms.Padding(0);
            this.tcComplaint.Name = "tcComplaint";
            this.tcComplaint.SelectedTabPage = this.tcPurchase;
            this.tcComplaint.Size = new System.Drawing.Size(764, 507);
            this.tcComplaint.TabIndex = 1;
            this.tcComplaint.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tcPurchase,
            this.tpPurchaseStep,
            this.tpPurcaseInfo,
            this.tcLots,
            this.tpAttach,
            this.tpDocument,
            this.tpСommission,
            this.tpExample});
            this.tcComplaint.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcComplaint_SelectedPageChanged);
            // 
            // tcPurchase
            // 
            this.tcPurchase.AutoScroll = true;
            this.tcPurchase.Controls.Add(this.btnOK);
            this.tcPurchase.Controls.Add(this.gcInfoPurchase);
            this.tcPurchase.Name = "tcPurchase";
            this.tcPurchase.Size = new System.Drawing.Size(757, 478);
            this.tcPurchase.Text = "Закупка";
            // 
            // gcInfoPurchase
            // 
            this.gcInfoPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInfoPurchase.Controls.Add(this.pictureEdit3);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit2);
            this.gcInfoPurchase.Controls.Add(this.labelControl26);
            this.gcInfoPurchase.Controls.Add(this.labelControl21);
            this.gcInfoPurchase.Controls.Add(this.luNomenclature);
            this.gcInfoPurchase.Controls.Add(this.QualifierPopUpContainer);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit16);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit17);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit12);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit13);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit14);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit9);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit10);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit11);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit8);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit7);
            this.gcInfoPurchase.Controls.Add(this.pictureEdit1);
            this.gcInfoPurchase.Controls.Add(this.labelControl8);
            this.gcInfoPurchase.Controls.Add(this.labelControl15);
            this.gcInfoPurchase.Controls.Add(this.chkPreferenceRusBel);
            this.gcInfoPurchase.Controls.Add(this.chkPreferenceInvalid);
            this.gcInfoPurchase.Controls.Add(this.chkPreferenceCriminal);
            this.gcInfoPurchase.Controls.Add(this.chk237);
            this.gcInfoPurchase.Controls.Add(this.peSMPInfo);
            this.gcInfoPurchase.Controls.Add(this.peSumInfo);
            this.gcInfoPurchase.Controls.Add(this.teDeliveryPlace);
            this.gcInfoPurchase.Controls.Add(this.chkSMP);
            this.gcInfoPurchase.Controls.Add(this.rbQualifier);
            this.gcInfoPurchase.Controls.Add(this.rbSimpleQualifier);
            this.gcInfoPurchase.Controls.Add(this.luQualifier);
            this.gcInfoPurchase.Controls.Add(this.cbeFinancingSource);
            this.gcInfoPurchase.Controls.Add(this.cbeCurrency);
            this.gcInfoPurchase.Controls.Add(this.ceTenderLink);
            this.gcInfoPurchase.Controls.Add(this.lblBranch);
            this.gcInfoPurchase.Controls.Add(this.lblPurchaseLink);
            this.gcInfoPurchase.Controls.Add(this.mmNamePurchase);
            this.gcInfoPurchase.Controls.Add(this.lbNamePurchase);
            this.gcInfoPurchase.Controls.Add(this.luPurchaseType);
            this.gcInfoPurchase.Controls.Add(this.labelControl14);
            this.gcInfoPurchase.Controls.Add(this.labelControl13);
            this.gcInfoPurchase.Controls.Add(this.ed);
            this.gcInfoPurchase.Controls.Add(this.lbTypeTender);
            this.gcInfoPurchase.Controls.Add(this.edStatePurchase);
            this.gcInfoPurchase.Controls.Add(this.labelControl55);
            this.gcInfoPurchase.Controls.Add(this.edFinishAmmountContract);
            this.gcInfoPurchase.Controls.Add(this.labelControl39);
            this.gcInfoPurchase.Controls.Add(this.labelControl20);
            this.gcInfoPurchase.Controls.Add(this.edStartAmmountContract);
            this.gcInfoPurchase.Controls.Add(this.labelControl19);
            this.gcInfoPurchase.Controls.Add(this.labelControl54);
            this.gcInfoPurchase.Location = new System.Drawing.Point(0, 3);
            this.gcInfoPurchase.Name = "gcInfoPurchase";
            this.gcInfoPurchase.Size = new System.Drawing.Size(553, 796);
            this.gcInfoPurchase.TabIndex = 4;
            this.gcInfoPurchase.Text = "Информация о закупке";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit3.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit3.Location = new System.Drawing.Point(509, 111);
            this.pictureEdit3.MenuManager = this.ribbon;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit3.TabIndex = 146;
            this.pictureEdit3.Tag = "51";
            this.pictureEdit3.Click += new System.EventHandler(infoClick);
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ApplicationButtonDropDownControl = this.popupMenu1;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrint,
            this.btnSave,
            this.btnClose,
            this.btnAdd,
            this.btnEdit,
            this.btnView,
            this.btnDelete,
            this.btnAddGood,
            this.btnEditGood,
            this.btnDeleteGood,this.btnLargeSave,this.ceProjectColor,this.btnExport,this.barStaticItem1,this.btnShare});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMain});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1,
            this.repositoryItemCheckedComboBoxEdit1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.SelectedPage = this.rpMain;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(957, 143);
            this.ribbon.Toolbar.ItemLinks.Add(this.btnSave);
            this.ribbon.Toolbar.ItemLinks.Add(this.btnClose);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barStaticItem1);
            this.popupMenu1.ItemLinks.Add(this.btnLargeSave);
            this.popupMenu1.ItemLinks.Add(this.btnClose);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 15;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnLargeSave
            // 
            this.btnLargeSave.Caption = "Сохранить";
            this.btnLargeSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnLargeSave.Glyph")));
            this.btnLargeSave.Id = 11;
            this.btnLargeSave.Name = "btnLargeSave";
            this.btnLargeSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLargeSave_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Закрыть";
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 2;
            this.btnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClose.LargeGlyph")));
            this.btnClose.Name = "btnClose";
            this.btnClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Печать";
            this.btnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.Glyph")));
            this.btnPrint.Id = 0;
            this.btnPrint.Name = "btnPrint";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Сохранить";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 1;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Добавить";
            this.btnAdd.Id = 3;
            this.btnAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.LargeGlyph")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Изменить";
            this.btnEdit.Id = 4;
            this.btnEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnEdit.LargeGlyph")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnView
            // 
            this.btnView.Caption = "Просмотр";
            this.btnView.Id = 5;
            this.btnView.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnView.LargeGlyph")));
            this.btnView.Name = "btnView";
            this.btnView.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnView_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Удалить";
            this.btnDelete.Id = 6;
            this.btnDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.LargeGlyph")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnAddGood
            // 
            this.btnAddGood.Caption = "Добавить";
            this.btnAddGood.Id = 7;
            this.btnAddGood.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAddGood.LargeGlyph")));
            this.btnAddGood.Name = "btnAddGood";
            this.btnAddGood.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAddGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddGood_ItemClick);
            // 
            // btnEditGood
            // 
            this.btnEditGood.Caption = "Изменить";
            this.btnEditGood.Id = 8;
            this.btnEditGood.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnEditGood.LargeGlyph")));
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEditGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditGood_ItemClick);
            // 
            // btnDeleteGood
            // 
            this.btnDeleteGood.Caption = "Удалить";
            this.btnDeleteGood.Id = 9;
            this.btnDeleteGood.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDeleteGood.LargeGlyph")));
            this.btnDeleteGood.Name = "btnDeleteGood";
            this.btnDeleteGood.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDeleteGood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteGood_ItemClick);
            // 
            // ceProjectColor
            // 
            this.ceProjectColor.Edit = this.repositoryItemColorEdit1;
            this.ceProjectColor.Id = 12;
            this.ceProjectColor.Name = "ceProjectColor";
            this.ceProjectColor.Width = 100;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Экспорт";
            this.btnExport.Id = 14;
            this.btnExport.LargeGlyph = global::Consulting.Properties.Resources._33;
            this.btnExport.Name = "btnExport";
            this.btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnShare
            // 
            this.btnShare.Caption = "Общий доступ";
            this.btnShare.Id = 16;
            this.btnShare.LargeGlyph = RibbonIcons.ico32_общий_доступ;
            this.btnShare.Name = "btnShare";
            this.btnShare.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnShare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShare_ItemClick);
            // 
            // rpMain
            // 
            this.rpMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAction,
            this.rpgGoodAction,
            this.gProjectColor});
            this.rpMain.Name = "rpMain";
            this.rpMain.Text = "Главная";
            // 
            // rpgAction
            // 
            this.rpgAction.ItemLinks.Add(this.btnSave);
            this.rpgAction.ItemLinks.Add(this.btnAdd);
            this.rpgAction.ItemLinks.Add(this.btnEdit);
            this.rpgAction.ItemLinks.Add(this.btnView);
            this.rpgAction.ItemLinks.Add(this.btnExport);
            this.rpgAction.ItemLinks.Add(this.btnDelete);
            this.rpgAction.ItemLinks.Add(this.btnShare);
            this.rpgAction.ItemLinks.Add(this.btnClose);
            this.rpgAction.Name = "rpgAction";
            this.rpgAction.Text = "Действия";
            // 
            // rpgGoodAction
            // 
            this.rpgGoodAction.ItemLinks.Add(this.btnAddGood);
            this.rpgGoodAction.ItemLinks.Add(this.btnEditGood);
            this.rpgGoodAction.ItemLinks.Add(this.btnDeleteGood);
            this.rpgGoodAction.Name = "rpgGoodAction";
            this.rpgGoodAction.Text = "Товар";
            // 
            // gProjectColor
            // 
            this.gProjectColor.ItemLinks.Add(this.ceProjectColor);
            this.gProjectColor.Name = "gProjectColor";
            this.gProjectColor.Text = "Выбор цвета";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Новые", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("В обработке", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Завершённые", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("В ФАС", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Запросы", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Вопросы", System.Windows.Forms.CheckState.Checked)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit2.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit2.Location = new System.Drawing.Point(509, 329);
            this.pictureEdit2.MenuManager = this.ribbon;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit2.TabIndex = 145;
            this.pictureEdit2.Tag = "52";
            this.pictureEdit2.Click += new System.EventHandler(infoClick);
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl26.Appearance.Options.UseBackColor = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(226, 146);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(6, 13);
            this.labelControl26.TabIndex = 144;
            this.labelControl26.Text = "*";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Location = new System.Drawing.Point(9, 116);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(77, 13);
            this.labelControl21.TabIndex = 143;
            this.labelControl21.Text = "Номенклатура:";
            // 
            // luNomenclature
            // 
            this.luNomenclature.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.luNomenclature.EditValue = 24;
            this.luNomenclature.Location = new System.Drawing.Point(238, 113);
            this.luNomenclature.Name = "luNomenclature";
            this.luNomenclature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luNomenclature.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.luNomenclature.Properties.NullText = "Выберите группу номенклатуры ";
            this.luNomenclature.Size = new System.Drawing.Size(243, 20);
            this.luNomenclature.TabIndex = 142;
            // 
            // QualifierPopUpContainer
            //
            this.QualifierPopUpContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.QualifierPopUpContainer.Location = new System.Drawing.Point(238, 87);
            this.QualifierPopUpContainer.Name = "QualifierPopUpContainer";
            this.QualifierPopUpContainer.Properties.AllowFocused = false;
            this.QualifierPopUpContainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QualifierPopUpContainer.Properties.PopupControl = this.QualifierPopUpControl;
            this.QualifierPopUpContainer.Size = new System.Drawing.Size(243, 20);
            this.QualifierPopUpContainer.TabIndex = 141;
            this.QualifierPopUpContainer.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.QualifierPopUpContainer_CloseUp);
            this.QualifierPopUpContainer.Popup += new System.EventHandler(this.QualifierPopUpContainer_Popup);
            // 
            // QualifierPopUpControl
            // 
			this.QualifierPopUpControl.Controls.Add(this.tlQualifier);
			this.QualifierPopUpControl.Location = new System.Drawing.Point(669, 58);
			this.QualifierPopUpControl.Name = "QualifierPopUpControl";
			this.QualifierPopUpControl.Size = new System.Drawing.Size(266, 97);
			this.QualifierPopUpControl.TabIndex = 144;
			// 
			// tlQualifier
			// 
			this.tlQualifier.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.ltcID,
			this.tlcHaveTemplate,
			this.tlcName});
			this.tlQualifier.CustomizationFormBounds = new System.Drawing.Rectangle(436, 659, 208, 172);
			this.tlQualifier.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlQualifier.Enabled = false;
			this.tlQualifier.Location = new System.Drawing.Point(0, 0);
			this.tlQualifier.Name = "tlQualifier";
			this.tlQualifier.OptionsBehavior.Editable = false;
            this.tlQualifier.OptionsBehavior.EnableFiltering = true;
			this.tlQualifier.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.tlQualifier.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageComboBox2});
			this.tlQualifier.RootValue = "__0000";
			this.tlQualifier.Size = new System.Drawing.Size(266, 97);
			this.tlQualifier.TabIndex = 4;
			this.tlQualifier.DoubleClick += new System.EventHandler(this.tlQualifier_DoubleClick);
			// 
			// ltcID
			// 
			this.ltcID.Caption = "Код";
			this.ltcID.FieldName = "ID";
			this.ltcID.Name = "ltcID";
			this.ltcID.Visible = true;
			this.ltcID.VisibleIndex = 1;
			this.ltcID.Width = 21;
			// 
			// tlcHaveTemplate
			// 
			this.tlcHaveTemplate.Caption = "Наличие шаблона";
			this.tlcHaveTemplate.ColumnEdit = this.repositoryItemImageComboBox2;
			this.tlcHaveTemplate.FieldName = "HaveTemplate";
			this.tlcHaveTemplate.Name = "tlcHaveTemplate";
			this.tlcHaveTemplate.OptionsColumn.AllowEdit = false;
			this.tlcHaveTemplate.OptionsColumn.AllowFocus = false;
			this.tlcHaveTemplate.OptionsColumn.ReadOnly = true;
			this.tlcHaveTemplate.Visible = true;
			this.tlcHaveTemplate.VisibleIndex = 2;
			this.tlcHaveTemplate.Width = 20;
			// 
			// repositoryItemImageComboBox2
			// 
			this.repositoryItemImageComboBox2.AutoHeight = false;
			this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			this.repositoryItemImageComboBox2.SmallImages = this.ilFilledStatus;
			// 
			// ilFilledStatus
			// 
			this.ilFilledStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFilledStatus.ImageStream")));
			this.ilFilledStatus.TransparentColor = System.Drawing.Color.Transparent;
			this.ilFilledStatus.Images.SetKeyName(0, "minus-circle.png");
			this.ilFilledStatus.Images.SetKeyName(1, "tick.png");
			// 
			// tlcName
			// 
			this.tlcName.Caption = "Наименование";
			this.tlcName.FieldName = "Name";
			this.tlcName.Name = "tlcName";
			this.tlcName.Visible = true;
			this.tlcName.VisibleIndex = 0;
			this.tlcName.Width = 442;
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit16.Location = new System.Drawing.Point(462, 476);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit16.TabIndex = 140;
            this.pictureEdit16.Tag = "22";
            this.pictureEdit16.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit17
            // 
            this.pictureEdit17.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit17.Location = new System.Drawing.Point(434, 476);
            this.pictureEdit17.Name = "pictureEdit17";
            this.pictureEdit17.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit17.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit17.TabIndex = 139;
            this.pictureEdit17.Tag = "21";
            this.pictureEdit17.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit12.Location = new System.Drawing.Point(434, 523);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit12.TabIndex = 138;
            this.pictureEdit12.Tag = "34";
            this.pictureEdit12.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit13.Location = new System.Drawing.Point(462, 523);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit13.TabIndex = 137;
            this.pictureEdit13.Tag = "35";
            this.pictureEdit13.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit14.Location = new System.Drawing.Point(490, 523);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit14.TabIndex = 136;
            this.pictureEdit14.Tag = "36";
            this.pictureEdit14.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit9.Location = new System.Drawing.Point(434, 501);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit9.TabIndex = 135;
            this.pictureEdit9.Tag = "31";
            this.pictureEdit9.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit10.Location = new System.Drawing.Point(462, 501);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit10.TabIndex = 134;
            this.pictureEdit10.Tag = "32";
            this.pictureEdit10.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit11.Location = new System.Drawing.Point(490, 501);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit11.TabIndex = 133;
            this.pictureEdit11.Tag = "33";
            this.pictureEdit11.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit8.Location = new System.Drawing.Point(434, 438);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit8.TabIndex = 132;
            this.pictureEdit8.Tag = "11";
            this.pictureEdit8.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit7.Location = new System.Drawing.Point(462, 438);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit7.TabIndex = 131;
            this.pictureEdit7.Tag = "12";
            this.pictureEdit7.Click += new System.EventHandler(infoClick);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit1.Location = new System.Drawing.Point(490, 438);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit1.TabIndex = 130;
            this.pictureEdit1.Tag = "13";
            this.pictureEdit1.Click += new System.EventHandler(infoClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(27, 529);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(406, 13);
            this.labelControl8.TabIndex = 129;
            this.labelControl8.Text = "предложения о поставке товаров российского и белорусского происхождения.";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(27, 460);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(183, 13);
            this.labelControl15.TabIndex = 128;
            this.labelControl15.Text = "уголовно-исполнительной системы.";
            // 
            // chkPreferenceRusBel
            // 
            this.chkPreferenceRusBel.Location = new System.Drawing.Point(7, 504);
            this.chkPreferenceRusBel.Name = "chkPreferenceRusBel";
            this.chkPreferenceRusBel.Properties.Caption = "Преференции участникам размещения заказов, заявки которых содержат";
            this.chkPreferenceRusBel.Size = new System.Drawing.Size(505, 19);
            this.chkPreferenceRusBel.TabIndex = 127;
            // 
            // chkPreferenceInvalid
            // 
            this.chkPreferenceInvalid.Location = new System.Drawing.Point(7, 479);
            this.chkPreferenceInvalid.Name = "chkPreferenceInvalid";
            this.chkPreferenceInvalid.Properties.Caption = "Предоставление преимуществ организациям инвалидов.";
            this.chkPreferenceInvalid.Size = new System.Drawing.Size(505, 19);
            this.chkPreferenceInvalid.TabIndex = 126;
            // 
            // chkPreferenceCriminal
            // 
            this.chkPreferenceCriminal.Location = new System.Drawing.Point(7, 436);
            this.chkPreferenceCriminal.Name = "chkPreferenceCriminal";
            this.chkPreferenceCriminal.Properties.Caption = "Предоставление преимуществ учреждениям и предприятиям";
            this.chkPreferenceCriminal.Size = new System.Drawing.Size(505, 19);
            this.chkPreferenceCriminal.TabIndex = 125;
            // 
            // chk237
            // 
            this.chk237.Location = new System.Drawing.Point(7, 412);
            this.chk237.MenuManager = this.ribbon;
            this.chk237.Name = "chk237";
            this.chk237.Properties.Caption = "Соответсвие перечню 237";
            this.chk237.Size = new System.Drawing.Size(203, 19);
            this.chk237.TabIndex = 103;
            this.chk237.CheckedChanged += new System.EventHandler(this.chk237_CheckedChanged);
            // 
            // peSMPInfo
            // 
            this.peSMPInfo.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.peSMPInfo.Location = new System.Drawing.Point(229, 388);
            this.peSMPInfo.Name = "peSMPInfo";
            this.peSMPInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peSMPInfo.Properties.Appearance.Options.UseBackColor = true;
            this.peSMPInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSMPInfo.Size = new System.Drawing.Size(22, 22);
            this.peSMPInfo.TabIndex = 101;
            this.peSMPInfo.Visible = false;
            this.peSMPInfo.Click += new System.EventHandler(this.peSMPInfo_Click);
            // 
            // peSumInfo
            // 
            this.peSumInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peSumInfo.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.peSumInfo.Location = new System.Drawing.Point(509, 303);
            this.peSumInfo.MenuManager = this.ribbon;
            this.peSumInfo.Name = "peSumInfo";
            this.peSumInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peSumInfo.Properties.Appearance.Options.UseBackColor = true;
            this.peSumInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSumInfo.Size = new System.Drawing.Size(22, 22);
            this.peSumInfo.TabIndex = 101;
            this.peSumInfo.Visible = false;
            this.peSumInfo.Click += new System.EventHandler(this.peSumInfo_Click);
            // 
            // teDeliveryPlace
            // 
            this.teDeliveryPlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teDeliveryPlace.Location = new System.Drawing.Point(238, 357);
            this.teDeliveryPlace.Name = "teDeliveryPlace";
            this.teDeliveryPlace.Properties.MaxLength = 100;
            this.teDeliveryPlace.Size = new System.Drawing.Size(243, 20);
            this.teDeliveryPlace.TabIndex = 100;
            // 
            // chkSMP
            // 
            this.chkSMP.Location = new System.Drawing.Point(7, 391);
            this.chkSMP.MenuManager = this.ribbon;
            this.chkSMP.Name = "chkSMP";
            this.chkSMP.Properties.Caption = "Аукцион для СМП";
            this.chkSMP.Size = new System.Drawing.Size(203, 19);
            this.chkSMP.TabIndex = 98;
            this.chkSMP.CheckedChanged += new System.EventHandler(this.chkSMP_CheckedChanged);
            // 
            // rbQualifier
            // 
            this.rbQualifier.AutoSize = true;
            this.rbQualifier.Location = new System.Drawing.Point(65, 90);
            this.rbQualifier.Name = "rbQualifier";
            this.rbQualifier.Size = new System.Drawing.Size(137, 17);
            this.rbQualifier.TabIndex = 97;
            this.rbQualifier.Text = "Классификатор ОКДП";
            this.rbQualifier.UseVisualStyleBackColor = true;
            this.rbQualifier.CheckedChanged += new System.EventHandler(this.rbQualifier_CheckedChanged_1);
            // 
            // rbSimpleQualifier
            // 
            this.rbSimpleQualifier.AutoSize = true;
            this.rbSimpleQualifier.Checked = true;
            this.rbSimpleQualifier.Location = new System.Drawing.Point(65, 62);
            this.rbSimpleQualifier.Name = "rbSimpleQualifier";
            this.rbSimpleQualifier.Size = new System.Drawing.Size(148, 17);
            this.rbSimpleQualifier.TabIndex = 96;
            this.rbSimpleQualifier.TabStop = true;
            this.rbSimpleQualifier.Text = "Простой классификатор";
            this.rbSimpleQualifier.UseVisualStyleBackColor = true;
            // 
            // luQualifier
            // 
            this.luQualifier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.luQualifier.Location = new System.Drawing.Point(238, 61);
            this.luQualifier.Name = "luQualifier";
            this.luQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luQualifier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.luQualifier.Size = new System.Drawing.Size(243, 20);
            this.luQualifier.TabIndex = 94;
            // 
            // cbeFinancingSource
            // 
            this.cbeFinancingSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeFinancingSource.Location = new System.Drawing.Point(238, 279);
            this.cbeFinancingSource.Name = "cbeFinancingSource";
            this.cbeFinancingSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeFinancingSource.Properties.Items.AddRange(new object[] {
            "Федеральный бюджет",
            "Региональный бюджет",
            "Муницыпальный бюджет",
            "Свои средства"});
            this.cbeFinancingSource.Size = new System.Drawing.Size(243, 20);
            this.cbeFinancingSource.TabIndex = 93;
            // 
            // cbeCurrency
            // 
            this.cbeCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeCurrency.Location = new System.Drawing.Point(238, 253);
            this.cbeCurrency.Name = "cbeCurrency";
            this.cbeCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCurrency.Properties.Items.AddRange(new object[] {
            "RU",
            "US",
            "EU"});
            this.cbeCurrency.Size = new System.Drawing.Size(243, 20);
            this.cbeCurrency.TabIndex = 93;
            // 
            // ceTenderLink
            // 
            this.ceTenderLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ceTenderLink.Location = new System.Drawing.Point(238, 29);
            this.ceTenderLink.Name = "ceTenderLink";
            this.ceTenderLink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceTenderLink.Properties.Items.AddRange(new object[] {
            "http://zakazrf.ru/",
            "http://roseltorg.ru/",
            "http://jaltario-ast.ru/",
            "http://www.etp-micex.ru",
            "http://www.rts-tender.ru/"});
            this.ceTenderLink.Size = new System.Drawing.Size(243, 20);
            this.ceTenderLink.TabIndex = 93;
            this.ceTenderLink.ToolTip = "адрес торговой электроной площадки в интеренте";
            this.ceTenderLink.ToolTipTitle = "Адрес электронной площадки";
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(5, 62);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 13);
            this.lblBranch.TabIndex = 33;
            this.lblBranch.Text = "Отрасль:";
            // 
            // lblPurchaseLink
            // 
            this.lblPurchaseLink.Location = new System.Drawing.Point(6, 32);
            this.lblPurchaseLink.Name = "lblPurchaseLink";
            this.lblPurchaseLink.Size = new System.Drawing.Size(108, 13);
            this.lblPurchaseLink.TabIndex = 34;
            this.lblPurchaseLink.Text = "Адрес эл. площадки:";
            // 
            // mmNamePurchase
            // 
            this.mmNamePurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmNamePurchase.Location = new System.Drawing.Point(238, 144);
            this.mmNamePurchase.Name = "mmNamePurchase";
            this.mmNamePurchase.Properties.MaxLength = 2000;
            this.mmNamePurchase.Size = new System.Drawing.Size(243, 51);
            this.mmNamePurchase.TabIndex = 29;
            // 
            // lbNamePurchase
            // 
            this.lbNamePurchase.Location = new System.Drawing.Point(9, 146);
            this.lbNamePurchase.Name = "lbNamePurchase";
            this.lbNamePurchase.Size = new System.Drawing.Size(97, 13);
            this.lbNamePurchase.TabIndex = 30;
            this.lbNamePurchase.Text = "Краткое описание:";
            // 
            // luPurchaseType
            // 
            this.luPurchaseType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.luPurchaseType.Location = new System.Drawing.Point(238, 201);
            this.luPurchaseType.Name = "luPurchaseType";
            this.luPurchaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPurchaseType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Вид торгов")});
            this.luPurchaseType.Properties.ReadOnly = true;
            this.luPurchaseType.Size = new System.Drawing.Size(243, 20);
            this.luPurchaseType.TabIndex = 4;
            this.luPurchaseType.EditValueChanged += new System.EventHandler(this.luPurchaseType_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(9, 282);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(140, 13);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "Источник финансирования:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(9, 256);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(43, 13);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "Валюта:";
            // 
            // ed
            // 
            this.ed.Location = new System.Drawing.Point(9, 230);
            this.ed.Name = "ed";
            this.ed.Size = new System.Drawing.Size(58, 13);
            this.ed.TabIndex = 26;
            this.ed.Text = "Состояние:";
            // 
            // lbTypeTender
            // 
            this.lbTypeTender.Location = new System.Drawing.Point(9, 204);
            this.lbTypeTender.Name = "lbTypeTender";
            this.lbTypeTender.Size = new System.Drawing.Size(61, 13);
            this.lbTypeTender.TabIndex = 25;
            this.lbTypeTender.Text = "Вид торгов:";
            // 
            // edStatePurchase
            // 
            this.edStatePurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStatePurchase.Location = new System.Drawing.Point(238, 227);
            this.edStatePurchase.Name = "edStatePurchase";
            this.edStatePurchase.Properties.MaxLength = 50;
            this.edStatePurchase.Size = new System.Drawing.Size(243, 20);
            this.edStatePurchase.TabIndex = 5;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl55.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl55.Appearance.Options.UseBackColor = true;
            this.labelControl55.Appearance.Options.UseForeColor = true;
            this.labelControl55.Location = new System.Drawing.Point(226, 203);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(6, 13);
            this.labelControl55.TabIndex = 92;
            this.labelControl55.Text = "*";
            // 
            // edFinishAmmountContract
            // 
            this.edFinishAmmountContract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFinishAmmountContract.Location = new System.Drawing.Point(238, 331);
            this.edFinishAmmountContract.Name = "edFinishAmmountContract";
            this.edFinishAmmountContract.Properties.Mask.EditMask = "n";
            this.edFinishAmmountContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edFinishAmmountContract.Properties.MaxLength = 50;
            this.edFinishAmmountContract.Size = new System.Drawing.Size(243, 20);
            this.edFinishAmmountContract.TabIndex = 15;
            this.edFinishAmmountContract.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edFinishAmmountContract_EditValueChanging);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(9, 360);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(124, 13);
            this.labelControl39.TabIndex = 20;
            this.labelControl39.Text = "Место поставки товара:";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(9, 334);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(170, 13);
            this.labelControl20.TabIndex = 20;
            this.labelControl20.Text = "Конечная цена контракта (руб.):";
            // 
            // edStartAmmountContract
            // 
            this.edStartAmmountContract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStartAmmountContract.Location = new System.Drawing.Point(238, 305);
            this.edStartAmmountContract.Name = "edStartAmmountContract";
            this.edStartAmmountContract.Properties.Mask.EditMask = "n";
            this.edStartAmmountContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edStartAmmountContract.Properties.MaxLength = 50;
            this.edStartAmmountContract.Size = new System.Drawing.Size(243, 20);
            this.edStartAmmountContract.TabIndex = 76;
            this.edStartAmmountContract.EditValueChanged += new System.EventHandler(this.edStartAmmountContract_EditValueChanged);
            this.edStartAmmountContract.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edStartAmmountContract_EditValueChanging);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(9, 308);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(176, 13);
            this.labelControl19.TabIndex = 77;
            this.labelControl19.Text = "Начальная цена контракта (руб.):";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl54.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl54.Appearance.Options.UseBackColor = true;
            this.labelControl54.Appearance.Options.UseForeColor = true;
            this.labelControl54.Location = new System.Drawing.Point(226, 308);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(6, 13);
            this.labelControl54.TabIndex = 92;
            this.labelControl54.Text = "*";
            // 
            // tpPurchaseStep
            // 
            this.tpPurchaseStep.AutoScroll = true;
            this.tpPurchaseStep.Controls.Add(this.gcInfoCompetition);
            this.tpPurchaseStep.Name = "tpPurchaseStep";
            this.tpPurchaseStep.Size = new System.Drawing.Size(757, 478);
            this.tpPurchaseStep.Text = "Этапы";
            // 
            // gcInfoCompetition
            // 
            this.gcInfoCompetition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInfoCompetition.Controls.Add(this.chkOneSupplierConsiderationOfDemands);
            this.gcInfoCompetition.Controls.Add(this.chkOneSupplierDemandsAcceptance);
            this.gcInfoCompetition.Controls.Add(this.panelFullDates);
            this.gcInfoCompetition.Controls.Add(this.panelLiteDates);
            this.gcInfoCompetition.Controls.Add(this.rbLiteEditDate);
            this.gcInfoCompetition.Controls.Add(this.rbFullEditDate);
            this.gcInfoCompetition.Location = new System.Drawing.Point(0, 0);
            this.gcInfoCompetition.Name = "gcInfoCompetition";
            this.gcInfoCompetition.Size = new System.Drawing.Size(757, 796);
            this.gcInfoCompetition.TabIndex = 4;
            this.gcInfoCompetition.Text = "Информация об аукционе";
            // 
            // chkOneSupplierConsiderationOfDemands
            // 
            this.chkOneSupplierConsiderationOfDemands.Location = new System.Drawing.Point(516, 108);
            this.chkOneSupplierConsiderationOfDemands.MenuManager = this.ribbon;
            this.chkOneSupplierConsiderationOfDemands.Name = "chkOneSupplierConsiderationOfDemands";
            this.chkOneSupplierConsiderationOfDemands.Properties.Caption = "Один поставщик";
            this.chkOneSupplierConsiderationOfDemands.Size = new System.Drawing.Size(142, 19);
            this.chkOneSupplierConsiderationOfDemands.TabIndex = 107;
            this.chkOneSupplierConsiderationOfDemands.Visible = false;
            // 
            // chkOneSupplierDemandsAcceptance
            // 
            this.chkOneSupplierDemandsAcceptance.Location = new System.Drawing.Point(516, 82);
            this.chkOneSupplierDemandsAcceptance.MenuManager = this.ribbon;
            this.chkOneSupplierDemandsAcceptance.Name = "chkOneSupplierDemandsAcceptance";
            this.chkOneSupplierDemandsAcceptance.Properties.Caption = "Один поставщик";
            this.chkOneSupplierDemandsAcceptance.Size = new System.Drawing.Size(142, 19);
            this.chkOneSupplierDemandsAcceptance.TabIndex = 106;
            this.chkOneSupplierDemandsAcceptance.Visible = false;            
            // 
            // panelFullDates
            // 
            this.panelFullDates.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelFullDates.Appearance.Options.UseBackColor = true;
            this.panelFullDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFullDates.Location = new System.Drawing.Point(5, 48);
            this.panelFullDates.Name = "panelFullDates";
            this.panelFullDates.Size = new System.Drawing.Size(597, 260);
            this.panelFullDates.TabIndex = 110;
            // 
            // panelLiteDates
            //
            this.panelLiteDates.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelLiteDates.Appearance.Options.UseBackColor = true;
            this.panelLiteDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLiteDates.Controls.Add(this.deProjectEndDate);
            this.panelLiteDates.Controls.Add(this.labelControl12);
            this.panelLiteDates.Controls.Add(this.deProjectStartDate);
            this.panelLiteDates.Controls.Add(this.labelControl7);
            this.panelLiteDates.Location = new System.Drawing.Point(5, 334);
            this.panelLiteDates.Name = "panelLiteDates";
            this.panelLiteDates.Size = new System.Drawing.Size(505, 26);
            this.panelLiteDates.TabIndex = 111;
            // 
            // deProjectEndDate
            // 
            this.deProjectEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deProjectEndDate.EditValue = null;
            this.deProjectEndDate.Location = new System.Drawing.Point(353, 3);
            this.deProjectEndDate.Name = "deProjectEndDate";
            this.deProjectEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deProjectEndDate.Properties.DisplayFormat.FormatString = "d MMMM yyy";
            this.deProjectEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProjectEndDate.Properties.EditFormat.FormatString = "d MMMM yyy";
            this.deProjectEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProjectEndDate.Properties.HideSelection = false;
            this.deProjectEndDate.Properties.Mask.EditMask = "d MMMM yyy";
            this.deProjectEndDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.deProjectEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deProjectEndDate.Size = new System.Drawing.Size(120, 20);
            this.deProjectEndDate.TabIndex = 54;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Location = new System.Drawing.Point(198, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(5, 13);
            this.labelControl12.TabIndex = 56;
            this.labelControl12.Text = "с";
            // 
            // deProjectStartDate
            // 
            this.deProjectStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deProjectStartDate.EditValue = null;
            this.deProjectStartDate.Location = new System.Drawing.Point(210, 3);
            this.deProjectStartDate.Name = "deProjectStartDate";
            this.deProjectStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deProjectStartDate.Properties.DisplayFormat.FormatString = "d MMMM yyy";
            this.deProjectStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProjectStartDate.Properties.EditFormat.FormatString = "d MMMM yyy";
            this.deProjectStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProjectStartDate.Properties.HideSelection = false;
            this.deProjectStartDate.Properties.Mask.EditMask = "d MMMM yyy";
            this.deProjectStartDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.deProjectStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deProjectStartDate.Size = new System.Drawing.Size(120, 20);
            this.deProjectStartDate.TabIndex = 57;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Location = new System.Drawing.Point(335, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 13);
            this.labelControl7.TabIndex = 55;
            this.labelControl7.Text = "по";
            // 
            // rbLiteEditDate
            // 
            this.rbLiteEditDate.AutoSize = true;
            this.rbLiteEditDate.BackColor = System.Drawing.Color.Transparent;
            this.rbLiteEditDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbLiteEditDate.Location = new System.Drawing.Point(5, 311);
            this.rbLiteEditDate.Name = "rbLiteEditDate";
            this.rbLiteEditDate.Size = new System.Drawing.Size(306, 17);
            this.rbLiteEditDate.TabIndex = 109;
            this.rbLiteEditDate.Tag = "2";
            this.rbLiteEditDate.Text = "2.Указание даты начала и завершения закупки:";
            this.rbLiteEditDate.UseVisualStyleBackColor = false;
            this.rbLiteEditDate.CheckedChanged += new System.EventHandler(this.rbTypeEditDate);
            // 
            // rbFullEditDate
            // 
            this.rbFullEditDate.AutoSize = true;
            this.rbFullEditDate.BackColor = System.Drawing.Color.Transparent;
            this.rbFullEditDate.Checked = true;
            this.rbFullEditDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbFullEditDate.Location = new System.Drawing.Point(5, 25);
            this.rbFullEditDate.Name = "rbFullEditDate";
            this.rbFullEditDate.Size = new System.Drawing.Size(254, 17);
            this.rbFullEditDate.TabIndex = 108;
            this.rbFullEditDate.TabStop = true;
            this.rbFullEditDate.Tag = "1";
            this.rbFullEditDate.Text = "1. Указание данных закупки поэтапно:";
            this.rbFullEditDate.UseVisualStyleBackColor = false;
            this.rbFullEditDate.CheckedChanged += new System.EventHandler(this.rbTypeEditDate);

            //
            // tpPurcaseInfo
            // 
            this.tpPurcaseInfo.AutoScroll = true;
            this.tpPurcaseInfo.Controls.Add(this.groupControl1);
            this.tpPurcaseInfo.Name = "tpPurcaseInfo";
            this.tpPurcaseInfo.Size = new System.Drawing.Size(757, 478);
            this.tpPurcaseInfo.Text = "Требования";
            //
            // groupControl1
            //
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.labelControl25);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.mmOtherConditions);
            this.groupControl1.Controls.Add(this.mmAttraction);
            this.groupControl1.Controls.Add(this.mmOrderPriceFormation);
            this.groupControl1.Controls.Add(this.mmPreferences);
            this.groupControl1.Controls.Add(this.mmObligationOfContract);
            this.groupControl1.Controls.Add(this.mmOrderReceiptCompetitionDocumentation);
            this.groupControl1.Controls.Add(this.mmStructureCompetitionRequest);
            this.groupControl1.Controls.Add(this.mmRequestToCompetitor);
            this.groupControl1.Controls.Add(this.mmConditionsContract);
            this.groupControl1.Location = new System.Drawing.Point(-1, -1);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(757, 796);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Требования и условия";
            //
            // labelControl6
            //
            this.labelControl6.Location = new System.Drawing.Point(12, 189);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(103, 13);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "конкурсных заявок:";
            //
            // labelControl4
            //
            this.labelControl4.Location = new System.Drawing.Point(13, 262);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(139, 13);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = "конкурсной документации:";
            //
            // labelControl23
            //
            this.labelControl23.Location = new System.Drawing.Point(12, 602);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(125, 13);
            this.labelControl23.TabIndex = 34;
            this.labelControl23.Text = "Иные условия конкурса:";
            //
            // labelControl18
            //
            this.labelControl18.Location = new System.Drawing.Point(12, 479);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(30, 13);
            this.labelControl18.TabIndex = 32;
            this.labelControl18.Text = "цены:";
            //
            // labelControl25
            //
            this.labelControl25.Location = new System.Drawing.Point(13, 551);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(86, 13);
            this.labelControl25.TabIndex = 32;
            this.labelControl25.Text = "соисполнителей:";
            //
            // labelControl24
            //
            this.labelControl24.Location = new System.Drawing.Point(13, 532);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(70, 13);
            this.labelControl24.TabIndex = 32;
            this.labelControl24.Text = "Привлечение ";
            //
            // labelControl17
            //
            this.labelControl17.Location = new System.Drawing.Point(13, 460);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(121, 13);
            this.labelControl17.TabIndex = 32;
            this.labelControl17.Text = "Порядок формирования";
            //
            // labelControl22
            //
            this.labelControl22.Location = new System.Drawing.Point(13, 386);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(73, 13);
            this.labelControl22.TabIndex = 32;
            this.labelControl22.Text = "Преференции:";
            //
            // labelControl11
            //
            this.labelControl11.Location = new System.Drawing.Point(12, 352);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(103, 13);
            this.labelControl11.TabIndex = 37;
            this.labelControl11.Text = "обеспечения заявки";
            //
            // labelControl10
            //
            this.labelControl10.Location = new System.Drawing.Point(12, 333);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(96, 13);
            this.labelControl10.TabIndex = 35;
            this.labelControl10.Text = "порядке и размере";
            //
            // labelControl9
            //
            this.labelControl9.Location = new System.Drawing.Point(12, 314);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(111, 13);
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "Информация о форме,";
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(12, 243);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(101, 13);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Порядок получения";
            //
            // labelControl5
            //
            this.labelControl5.Location = new System.Drawing.Point(12, 170);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(112, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "Требования к составу";
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(12, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(129, 13);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Требования к участнику:";
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(12, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(124, 13);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "Требования к договору:";
            //
            // mmOtherConditions
            //
            this.mmOtherConditions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmOtherConditions.Location = new System.Drawing.Point(264, 602);
            this.mmOtherConditions.Name = "mmOtherConditions";
            this.mmOtherConditions.Size = new System.Drawing.Size(319, 66);
            this.mmOtherConditions.TabIndex = 42;
            //
            // mmAttraction
            //
            this.mmAttraction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmAttraction.Location = new System.Drawing.Point(264, 530);
            this.mmAttraction.Name = "mmAttraction";
            this.mmAttraction.Size = new System.Drawing.Size(319, 66);
            this.mmAttraction.TabIndex = 41;
            //
            // mmOrderPriceFormation
            //
            this.mmOrderPriceFormation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmOrderPriceFormation.Location = new System.Drawing.Point(264, 458);
            this.mmOrderPriceFormation.Name = "mmOrderPriceFormation";
            this.mmOrderPriceFormation.Size = new System.Drawing.Size(319, 66);
            this.mmOrderPriceFormation.TabIndex = 41;
            //
            // mmPreferences
            //
            this.mmPreferences.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmPreferences.Location = new System.Drawing.Point(264, 385);
            this.mmPreferences.Name = "mmPreferences";
            this.mmPreferences.Size = new System.Drawing.Size(319, 66);
            this.mmPreferences.TabIndex = 41;
            //
            // mmObligationOfContract
            //
            this.mmObligationOfContract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmObligationOfContract.Location = new System.Drawing.Point(264, 313);
            this.mmObligationOfContract.Name = "mmObligationOfContract";
            this.mmObligationOfContract.Size = new System.Drawing.Size(319, 66);
            this.mmObligationOfContract.TabIndex = 40;
            //
            // mmOrderReceiptCompetitionDocumentation
            //
            this.mmOrderReceiptCompetitionDocumentation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmOrderReceiptCompetitionDocumentation.Location = new System.Drawing.Point(264, 241);
            this.mmOrderReceiptCompetitionDocumentation.Name = "mmOrderReceiptCompetitionDocumentation";
            this.mmOrderReceiptCompetitionDocumentation.Size = new System.Drawing.Size(319, 66);
            this.mmOrderReceiptCompetitionDocumentation.TabIndex = 39;
            //
            // mmStructureCompetitionRequest
            //
            this.mmStructureCompetitionRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmStructureCompetitionRequest.Location = new System.Drawing.Point(264, 169);
            this.mmStructureCompetitionRequest.Name = "mmStructureCompetitionRequest";
            this.mmStructureCompetitionRequest.Size = new System.Drawing.Size(319, 66);
            this.mmStructureCompetitionRequest.TabIndex = 38;
            //
            // mmRequestToCompetitor
            //
            this.mmRequestToCompetitor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmRequestToCompetitor.Location = new System.Drawing.Point(264, 97);
            this.mmRequestToCompetitor.Name = "mmRequestToCompetitor";
            this.mmRequestToCompetitor.Size = new System.Drawing.Size(319, 66);
            this.mmRequestToCompetitor.TabIndex = 30;
            //
            // mmConditionsContract
            //
            this.mmConditionsContract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmConditionsContract.Location = new System.Drawing.Point(264, 25);
            this.mmConditionsContract.Name = "mmConditionsContract";
            this.mmConditionsContract.Size = new System.Drawing.Size(319, 66);
            this.mmConditionsContract.TabIndex = 25;
            // 
            // tcLots
            // 
            this.tcLots.Controls.Add(this.gcLots);
            this.tcLots.Name = "tcLots";
            this.tcLots.Size = new System.Drawing.Size(757, 478);
            this.tcLots.Text = "Лоты";
            // 
            // tpAttach
            // 
            this.tpAttach.Controls.Add(this.gcAttachment);
            this.tpAttach.Name = "tpAttach";
            this.tpAttach.Size = new System.Drawing.Size(757, 478);
            this.tpAttach.Text = "Вложения";
            // 
            // gcAttachment
            // 
            this.gcAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttachment.Location = new System.Drawing.Point(0, 0);
            this.gcAttachment.MainView = this.gvAttachment;
            this.gcAttachment.Name = "gcAttachment";
            this.gcAttachment.Size = new System.Drawing.Size(757, 478);
            this.gcAttachment.TabIndex = 1;
            this.gcAttachment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttachment});
            this.gcAttachment.DoubleClick += new System.EventHandler(this.gcAttachment_DoubleClick);
            // 
            // gvAttachment
            // 
            this.gvAttachment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colAttachName,
            colAttachCreateDate});
            this.gvAttachment.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAttachment.GridControl = this.gcAttachment;
            this.gvAttachment.Name = "gvAttachment";
            this.gvAttachment.OptionsBehavior.AutoPopulateColumns = false;
            this.gvAttachment.OptionsBehavior.Editable = false;
            this.gvAttachment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAttachment.OptionsSelection.MultiSelect = true;
            this.gvAttachment.OptionsSelection.UseIndicatorForSelection = false;
            this.gvAttachment.OptionsView.ColumnAutoWidth = false;
            this.gvAttachment.OptionsView.ShowGroupPanel = false;
            this.gvAttachment.OptionsView.ShowIndicator = false;
            // 
            // tpDocument
            // 
            this.tpDocument.Controls.Add(this.panelComission);
            this.tpDocument.Name = "tpDocument";
            this.tpDocument.Size = new System.Drawing.Size(757, 478);
            this.tpDocument.Text = "Документы";
            // 
            // panelComission
            // 
            this.panelComission.Controls.Add(this.gridDocument);
            this.panelComission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComission.Location = new System.Drawing.Point(0, 0);
            this.panelComission.Name = "panelComission";
            this.panelComission.Size = new System.Drawing.Size(757, 478);
            this.panelComission.TabIndex = 5;
            // 
            // gridDocument
            // 
            this.gridDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDocument.Location = new System.Drawing.Point(2, 2);
            this.gridDocument.MainView = this.gvDocumentToComplaint;
            this.gridDocument.Name = "gridDocument";
            this.gridDocument.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
            this.gridDocument.Size = new System.Drawing.Size(753, 474);
            this.gridDocument.TabIndex = 6;
            this.gridDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentToComplaint});
            this.gridDocument.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridDocument_MouseDoubleClick);
            // 
            // gvDocumentToComplaint
            // 
            this.gvDocumentToComplaint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colDocName,
            colDocCreateDate});
            this.gvDocumentToComplaint.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            styleFormatCondition1.Value2 = false;
            this.gvDocumentToComplaint.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gvDocumentToComplaint.GridControl = this.gridDocument;
            this.gvDocumentToComplaint.Name = "gvDocumentToComplaint";
            this.gvDocumentToComplaint.OptionsBehavior.AutoPopulateColumns = false;
            this.gvDocumentToComplaint.OptionsBehavior.Editable = false;
            this.gvDocumentToComplaint.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentToComplaint.OptionsSelection.MultiSelect = true;
            this.gvDocumentToComplaint.OptionsSelection.UseIndicatorForSelection = false;
            this.gvDocumentToComplaint.OptionsView.ColumnAutoWidth = false;
            this.gvDocumentToComplaint.OptionsView.ShowGroupPanel = false;
            this.gvDocumentToComplaint.OptionsView.ShowIndicator = false;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // tpСommission
            // 
            this.tpСommission.AutoScroll = true;
            this.tpСommission.Controls.Add(this.gcCommission);
            this.tpСommission.Name = "tpСommission";
            this.tpСommission.Size = new System.Drawing.Size(757, 478);
            this.tpСommission.Text = "Аукционная комиссия";
            // 
            // gcCommission
            // 
            this.gcCommission.Controls.Add(this.beChairman);
            this.gcCommission.Controls.Add(this.labelControl29);
            this.gcCommission.Controls.Add(this.labelControl32);
            this.gcCommission.Controls.Add(this.labelControl30);
            this.gcCommission.Controls.Add(this.beDeputyChairman);
            this.gcCommission.Controls.Add(this.labelControl31);
            this.gcCommission.Controls.Add(this.beSecretary);
            this.gcCommission.Controls.Add(this.gcComMembers);
            this.gcCommission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCommission.Location = new System.Drawing.Point(0, 0);
            this.gcCommission.Name = "gcCommission";
            this.gcCommission.Size = new System.Drawing.Size(757, 478);
            this.gcCommission.TabIndex = 18;
            this.gcCommission.Text = "Аукционная комиссия";
            // 
            // beChairman
            // 
            this.beChairman.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beChairman.Location = new System.Drawing.Point(181, 34);
            this.beChairman.Name = "beChairman";
            this.beChairman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beChairman.Properties.ReadOnly = true;
            this.beChairman.Size = new System.Drawing.Size(499, 20);
            this.beChairman.TabIndex = 21;
            this.beChairman.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beChairman_ButtonClick);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(5, 41);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(127, 13);
            this.labelControl29.TabIndex = 10;
            this.labelControl29.Text = "Председатель комиссии:";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(5, 119);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(86, 13);
            this.labelControl32.TabIndex = 13;
            this.labelControl32.Text = "Члены комиссии:";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(5, 67);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(145, 13);
            this.labelControl30.TabIndex = 11;
            this.labelControl30.Text = "Заместитель председателя:";
            // 
            // beDeputyChairman
            // 
            this.beDeputyChairman.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beDeputyChairman.Location = new System.Drawing.Point(181, 60);
            this.beDeputyChairman.Name = "beDeputyChairman";
            this.beDeputyChairman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beDeputyChairman.Properties.ReadOnly = true;
            this.beDeputyChairman.Size = new System.Drawing.Size(499, 20);
            this.beDeputyChairman.TabIndex = 20;
            this.beDeputyChairman.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beDeputyChairman_ButtonClick);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(5, 93);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(108, 13);
            this.labelControl31.TabIndex = 12;
            this.labelControl31.Text = "Секретарь комиссии:";
            // 
            // beSecretary
            // 
            this.beSecretary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beSecretary.Location = new System.Drawing.Point(181, 86);
            this.beSecretary.Name = "beSecretary";
            this.beSecretary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beSecretary.Properties.ReadOnly = true;
            this.beSecretary.Size = new System.Drawing.Size(499, 20);
            this.beSecretary.TabIndex = 19;
            this.beSecretary.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beSecretary_ButtonClick);
            // 
            // gcComMembers
            // 
            this.gcComMembers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcComMembers.Location = new System.Drawing.Point(181, 119);
            this.gcComMembers.MainView = this.gvComMembers;
            this.gcComMembers.Name = "gcComMembers";
            this.gcComMembers.Size = new System.Drawing.Size(499, 321);
            this.gcComMembers.TabIndex = 18;
            this.gcComMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComMembers});
            // 
            // gvComMembers
            // 
            this.gvComMembers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.EmployeeName,
            this.ID,
            this.Positions});
            this.gvComMembers.CustomizationFormBounds = new System.Drawing.Rectangle(990, 669, 216, 178);
            this.gvComMembers.GridControl = this.gcComMembers;
            this.gvComMembers.Name = "gvComMembers";
            this.gvComMembers.OptionsBehavior.Editable = false;
            this.gvComMembers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvComMembers.OptionsSelection.UseIndicatorForSelection = false;
            this.gvComMembers.OptionsView.ShowGroupPanel = false;
            this.gvComMembers.OptionsView.ShowIndicator = false;
            // 
            // EmployeeName
            // 
            this.EmployeeName.Caption = "Сотрудник";
            this.EmployeeName.FieldName = "EmployeeName";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.Visible = true;
            this.EmployeeName.VisibleIndex = 0;
            this.EmployeeName.Width = 609;
            // 
            // ID
            // 
            this.ID.Caption = "#";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // Positions
            // 
            this.Positions.Caption = "Должность";
            this.Positions.FieldName = "Positions";
            this.Positions.Name = "Positions";
            this.Positions.Visible = true;
            this.Positions.VisibleIndex = 1;
            this.Positions.Width = 498;
            // 
            // tpExample
            // 
            this.tpExample.Controls.Add(this.gcExample);
            this.tpExample.Name = "tpExample";
            this.tpExample.Size = new System.Drawing.Size(757, 478);
            this.tpExample.Text = "Примеры";
            //
            // gcExample
            // 
            this.gcExample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExample.Location = new System.Drawing.Point(0, 0);
            this.gcExample.MainView = this.gvExample;
            this.gcExample.MenuManager = this.ribbon;
            this.gcExample.Name = "gcExample";
            this.gcExample.Size = new System.Drawing.Size(757, 478);
            this.gcExample.TabIndex = 0;
            this.gcExample.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExample});
            this.gcExample.DoubleClick += new System.EventHandler(this.gcExample_DoubleClick);
            //
            // gvExample
            //
            this.gvExample.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvExample.GridControl = this.gcExample;
            this.gvExample.Name = "gvExample";
            this.gvExample.OptionsBehavior.Editable = false;
            this.gvExample.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Название";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 294;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Автор";
            this.gridColumn2.FieldName = "CreaterName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 270;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Дата создания";
            this.gridColumn3.FieldName = "CreateDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 135;
            // 
            // pcInfo
            // 
            this.pcInfo.Controls.Add(this.labelControl16);
            this.pcInfo.Controls.Add(this.labelControl27);
            this.pcInfo.Controls.Add(this.peUserType);
            this.pcInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcInfo.Location = new System.Drawing.Point(0, 143);
            this.pcInfo.Name = "pcInfo";
            this.pcInfo.Size = new System.Drawing.Size(957, 43);
            this.pcInfo.TabIndex = 104;
            //
            // labelControl16
            //
            this.labelControl16.Location = new System.Drawing.Point(190, 27);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(161, 13);
            this.labelControl16.TabIndex = 107;
            this.labelControl16.Text = "Информация о проекте закупки";
            //
            // labelControl27
            //
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            this.labelControl27.Location = new System.Drawing.Point(190, 0);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(93, 25);
            this.labelControl27.TabIndex = 106;
            this.labelControl27.Text = "Сведения";
            //
            // peUserType
            //
            this.peUserType.Location = new System.Drawing.Point(70, 6);
            this.peUserType.MenuManager = this.ribbon;
            this.peUserType.Name = "peUserType";
            this.peUserType.Properties.AllowFocused = false;
            this.peUserType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peUserType.Properties.Appearance.Options.UseBackColor = true;
            this.peUserType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peUserType.Properties.ShowMenu = false;
            this.peUserType.Size = new System.Drawing.Size(32, 32);
            this.peUserType.TabIndex = 105;
            // 
            // formPurchaseProject
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(957, 693);
            this.Controls.Add(this.QualifierPopUpControl);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.pcInfo);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formPurchaseProject";
            this.Ribbon = this.ribbon;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Проект закупки - заказчик";
            this.Load += new System.EventHandler(this.formPurchaseProject_Load);
            this.Move += new System.EventHandler(this.formPurchaseProject_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formPurchaseProject_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbcCommon)).EndInit();
            this.ScrollControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcComplaint)).EndInit();
            this.tcComplaint.ResumeLayout(false);
            this.tcPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoPurchase)).EndInit();
            this.gcInfoPurchase.ResumeLayout(false);
            this.gcInfoPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luNomenclature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifierPopUpContainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifierPopUpControl)).EndInit();
            this.QualifierPopUpControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlQualifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceRusBel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceInvalid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceCriminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk237.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSMPInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSumInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeliveryPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luQualifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFinancingSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTenderLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPurchaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStatePurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFinishAmmountContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartAmmountContract.Properties)).EndInit();
            this.tpPurchaseStep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoCompetition)).EndInit();
            this.gcInfoCompetition.ResumeLayout(false);
            this.gcInfoCompetition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOneSupplierConsiderationOfDemands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOneSupplierDemandsAcceptance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFullDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLiteDates)).EndInit();
            this.panelLiteDates.ResumeLayout(false);
            this.panelLiteDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties)).EndInit();
            this.tpPurcaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmOtherConditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmAttraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmOrderPriceFormation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmPreferences.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmObligationOfContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmOrderReceiptCompetitionDocumentation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmStructureCompetitionRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmRequestToCompetitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmConditionsContract.Properties)).EndInit();
            this.tcLots.ResumeLayout(false);
            this.tpAttach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttachment)).EndInit();
            this.tpDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelComission)).EndInit();
            this.panelComission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentToComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.tpСommission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCommission)).EndInit();
            this.gcCommission.ResumeLayout(false);
            this.gcCommission.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beChairman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDeputyChairman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beSecretary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComMembers)).EndInit();
            this.tpExample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcExample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcInfo)).EndInit();
            this.pcInfo.ResumeLayout(false);
            this.pcInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUserType.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
