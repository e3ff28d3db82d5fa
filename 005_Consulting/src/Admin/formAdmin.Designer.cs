using System.Windows.Forms;

namespace Consulting.Admin
{
    partial class formAdmin
    {
        /// <summary>
        /// Разметка консоли администратора: лента (группы действий разделов), навигатор разделов
        /// слева и страницы разделов (tcAdmin) справа. Обработчики — в других частях formAdmin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcAdmin = new DevExpress.XtraTab.XtraTabControl();
            this.tpPeriods = new DevExpress.XtraTab.XtraTabPage();
            this.gcPrivateData = new DevExpress.XtraEditors.GroupControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rbAdmin = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rpMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPeriodAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.scResourceEdit = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbcResourceEdit = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgResourceEdit = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiQR = new DevExpress.XtraNavBar.NavBarItem();
            this.pcResourceEdit = new DevExpress.XtraEditors.PanelControl();
            this.lcMeaning = new DevExpress.XtraEditors.LabelControl();
            this.lcTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachmentAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachmentLook = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDocument = new DevExpress.XtraBars.BarButtonItem();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btnLargeSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnLargeClose = new DevExpress.XtraBars.BarButtonItem();
            this.scrResourseEdit = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnDeleteRQ = new DevExpress.XtraBars.BarButtonItem();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.gcPeriods = new DevExpress.XtraGrid.GridControl();
            this.gvPeriods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddPeriod = new DevExpress.XtraBars.BarButtonItem();
            this.gcPeriodBegin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPeriodEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcActuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ilFilledStatus = new System.Windows.Forms.ImageList(this.components);
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rPeriodBegin = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.ricbStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tpBaseVersion = new DevExpress.XtraTab.XtraTabPage();
            this.txtBaseVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.nbBaseVersion = new DevExpress.XtraNavBar.NavBarItem();
            this.btnVersionIncrease = new DevExpress.XtraBars.BarButtonItem();
            this.rpgBaseVersionAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tpGlobalTemplates = new DevExpress.XtraTab.XtraTabPage();
            this.gcGlobalTemplates = new DevExpress.XtraGrid.GridControl();
            this.gvGlobalTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.aID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aUserCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aDateEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGTRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.rpgGlobalTemplatesActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnGTDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnGTView = new DevExpress.XtraBars.BarButtonItem();
            this.nbGlobalTemplates = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiAccountManagement = new DevExpress.XtraNavBar.NavBarItem();
            this.biRefreshUserAccount = new DevExpress.XtraBars.BarButtonItem();
            this.rpgAccountManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.biEditUserAccount = new DevExpress.XtraBars.BarButtonItem();
            this.tpAccountManagement = new DevExpress.XtraTab.XtraTabPage();
            this.gcAccountManagement = new DevExpress.XtraGrid.GridControl();
            this.gvAccountManagement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAM_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAM_CountRequests = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAM_CountQuestion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAM_CountRequestAnalize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAM_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSaveChanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnGT_Заказчики = new DevExpress.XtraBars.BarButtonItem();
            this.btnGT_Поставщики = new DevExpress.XtraBars.BarButtonItem();
            this.btnGT_Организации = new DevExpress.XtraBars.BarButtonItem();
            this.btnGT_Ресурсы = new DevExpress.XtraBars.BarButtonItem();
            this.btnGTSave = new DevExpress.XtraBars.BarButtonItem();
            this.tpViewDBTable = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.nbiViewDBTable = new DevExpress.XtraNavBar.NavBarItem();
            this.cbViewDBTablesName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcViewDBTable = new DevExpress.XtraGrid.GridControl();
            this.gvViewDBTable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnViewDBTableRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.rpgViewDBTableRefresh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tpSyncDB = new DevExpress.XtraTab.XtraTabPage();
            this.nbiSyncDB = new DevExpress.XtraNavBar.NavBarItem();
            this.btnSyncDBSync = new DevExpress.XtraBars.BarButtonItem();
            this.rpgSyncDB = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lSyncDBRows = new DevExpress.XtraEditors.LabelControl();
            this.lSyncDBTanleName = new DevExpress.XtraEditors.LabelControl();
            this.aTemplateGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricbTemplateGroup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnGTSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnGTGroups = new DevExpress.XtraBars.BarButtonItem();
            this.gcChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelGroupRelationDoubles = new DevExpress.XtraBars.BarButtonItem();
            this.aQualifierID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riiQ = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.riiluQ = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnZipTempates = new DevExpress.XtraBars.BarButtonItem();
            this.riibEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.aQualifierID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAM_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpUserGroup = new DevExpress.XtraTab.XtraTabPage();
            this.nbiUserGroup = new DevExpress.XtraNavBar.NavBarItem();
            this.luSelectGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsersInGroup = new DevExpress.XtraGrid.GridControl();
            this.gvUsersInGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllUsers = new DevExpress.XtraGrid.GridControl();
            this.gvAllUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUGSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnUGEdit = new DevExpress.XtraBars.BarButtonItem();
            this.rpgUserGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tpStatRQUser = new DevExpress.XtraTab.XtraTabPage();
            this.tpStatRQCons = new DevExpress.XtraTab.XtraTabPage();
            this.gcStatRQUser = new DevExpress.XtraGrid.GridControl();
            this.gvStatRQUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nbiStatRQUser = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiStatRQCons = new DevExpress.XtraNavBar.NavBarItem();
            this.rpgStatRQUser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnStatRQUser = new DevExpress.XtraBars.BarButtonItem();
            this.btnStatRQCons = new DevExpress.XtraBars.BarButtonItem();
            this.rpgStatRQCons = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gcUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCountQuestion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCountRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCountRequestAnalize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQCount_all_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQCount_all_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRCount_all = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQCount_month_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQCount_month_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRCount_month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ilRQ = new System.Windows.Forms.ImageList(this.components);
            this.gvRQ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatRQCons = new DevExpress.XtraGrid.GridControl();
            this.gvRQCons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvStatRQCons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkUO = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tcAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrivateData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scResourceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbcResourceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcResourceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGlobalTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGlobalTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcViewDBTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvViewDBTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsersInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsersInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAllUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAllUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatRQUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatRQUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatRQCons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRQCons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatRQCons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rPeriodBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbViewDBTablesName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbTemplateGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiluQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riibEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luSelectGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            this.rbAdmin.ApplicationButtonText = null;
            // 
            // rbAdmin
            // 
            this.rbAdmin.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.rbAdmin.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnSave, this.btnClose, this.btnAttachmentAdd, this.btnAttachmentLook, this.btnDeleteAttachment, this.btnDocumentAdd, this.btnDocumentEdit, this.btnDeleteDocument, this.btnLargeSave, this.btnLargeClose, this.btnDeleteRQ, this.btnAddPeriod, this.btnVersionIncrease, this.btnGTRefresh, this.btnGTDelete, this.btnGTView, this.biRefreshUserAccount, this.biEditUserAccount, this.btnSaveChanges, this.btnGT_Заказчики, this.btnGT_Поставщики, this.btnGT_Организации, this.btnGT_Ресурсы, this.btnGTSave, this.btnViewDBTableRefresh, this.btnSyncDBSync, this.btnGTSettings, this.btnGTGroups, this.btnDelGroupRelationDoubles, this.btnZipTempates, this.btnUGSave, this.btnUGEdit, this.btnStatRQUser, this.btnStatRQCons });
            this.rbAdmin.Location = new System.Drawing.Point(0, 0);
            this.rbAdmin.MaxItemId = 35;
            this.rbAdmin.Name = "rbAdmin";
            this.rbAdmin.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.rpMain });
            this.rbAdmin.SelectedPage = this.rpMain;
            this.rbAdmin.Size = new System.Drawing.Size(1000, 143);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.btnLargeSave);
            this.applicationMenu1.ItemLinks.Add(this.btnLargeClose);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.rbAdmin;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Сохранить";
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Закрыть";
            this.btnClose.Id = 2;
            this.btnClose.Name = "btnClose";
            this.btnClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnAttachmentAdd
            // 
            this.btnAttachmentAdd.Caption = "Добавить вложение";
            this.btnAttachmentAdd.Id = 3;
            this.btnAttachmentAdd.Name = "btnAttachmentAdd";
            this.btnAttachmentAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnAttachmentLook
            // 
            this.btnAttachmentLook.Caption = "Просмотр вложения";
            this.btnAttachmentLook.Id = 4;
            this.btnAttachmentLook.Name = "btnAttachmentLook";
            this.btnAttachmentLook.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDeleteAttachment
            // 
            this.btnDeleteAttachment.Caption = "Удалить вложение";
            this.btnDeleteAttachment.Id = 5;
            this.btnDeleteAttachment.Name = "btnDeleteAttachment";
            this.btnDeleteAttachment.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDocumentAdd
            // 
            this.btnDocumentAdd.Caption = "Добавить документ";
            this.btnDocumentAdd.Id = 6;
            this.btnDocumentAdd.Name = "btnDocumentAdd";
            this.btnDocumentAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDocumentEdit
            // 
            this.btnDocumentEdit.Caption = "Изменить документ";
            this.btnDocumentEdit.Id = 7;
            this.btnDocumentEdit.Name = "btnDocumentEdit";
            this.btnDocumentEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDeleteDocument
            // 
            this.btnDeleteDocument.Caption = "Удалить документ";
            this.btnDeleteDocument.Id = 8;
            this.btnDeleteDocument.Name = "btnDeleteDocument";
            this.btnDeleteDocument.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnLargeSave
            // 
            this.btnLargeSave.Caption = "Сохранить";
            this.btnLargeSave.Id = 9;
            this.btnLargeSave.Name = "btnLargeSave";
            this.btnLargeSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnLargeSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLargeSave_ItemClick);
            // 
            // btnLargeClose
            // 
            this.btnLargeClose.Caption = "Закрыть";
            this.btnLargeClose.Id = 10;
            this.btnLargeClose.Name = "btnLargeClose";
            this.btnLargeClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnLargeClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLargeClose_ItemClick);
            // 
            // btnDeleteRQ
            // 
            this.btnDeleteRQ.Caption = "Удалить";
            this.btnDeleteRQ.Id = 11;
            this.btnDeleteRQ.Name = "btnDeleteRQ";
            this.btnDeleteRQ.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnAddPeriod
            // 
            this.btnAddPeriod.Caption = "Добавить период";
            this.btnAddPeriod.Id = 12;
            this.btnAddPeriod.Name = "btnAddPeriod";
            this.btnAddPeriod.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAddPeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddPeriod_ItemClick);
            // 
            // btnVersionIncrease
            // 
            this.btnVersionIncrease.Caption = "Увеличить версию";
            this.btnVersionIncrease.Id = 13;
            this.btnVersionIncrease.Name = "btnVersionIncrease";
            this.btnVersionIncrease.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnVersionIncrease.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVersionIncrease_ItemClick);
            // 
            // btnGTRefresh
            // 
            this.btnGTRefresh.Caption = "Обновить";
            this.btnGTRefresh.Id = 14;
            this.btnGTRefresh.Name = "btnGTRefresh";
            this.btnGTRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGTRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGTRefresh_ItemClick);
            // 
            // btnGTDelete
            // 
            this.btnGTDelete.Caption = "Удалить";
            this.btnGTDelete.Id = 15;
            this.btnGTDelete.Name = "btnGTDelete";
            this.btnGTDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGTDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGTDelete_ItemClick);
            // 
            // btnGTView
            // 
            this.btnGTView.Caption = "Открыть";
            this.btnGTView.Id = 16;
            this.btnGTView.Name = "btnGTView";
            this.btnGTView.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGTView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGTView_ItemClick);
            // 
            // biRefreshUserAccount
            // 
            this.biRefreshUserAccount.Caption = "Обновить";
            this.biRefreshUserAccount.Id = 17;
            this.biRefreshUserAccount.Name = "biRefreshUserAccount";
            this.biRefreshUserAccount.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.biRefreshUserAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biRefreshUserAccount_ItemClick);
            // 
            // biEditUserAccount
            // 
            this.biEditUserAccount.Caption = "Изменить счёт";
            this.biEditUserAccount.Id = 18;
            this.biEditUserAccount.Name = "biEditUserAccount";
            this.biEditUserAccount.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.biEditUserAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biEditUserAccount_ItemClick);
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Caption = "Сохранить изменения";
            this.btnSaveChanges.Id = 19;
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnGT_Заказчики
            // 
            this.btnGT_Заказчики.Caption = "Заказчики";
            this.btnGT_Заказчики.Id = 20;
            this.btnGT_Заказчики.Name = "btnGT_Заказчики";
            this.btnGT_Заказчики.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGT_Заказчики.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGT_Заказчики_ItemClick);
            // 
            // btnGT_Поставщики
            // 
            this.btnGT_Поставщики.Caption = "Поставщики";
            this.btnGT_Поставщики.Id = 21;
            this.btnGT_Поставщики.Name = "btnGT_Поставщики";
            this.btnGT_Поставщики.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGT_Поставщики.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGT_Поставщики_ItemClick);
            // 
            // btnGT_Организации
            // 
            this.btnGT_Организации.Caption = "Организации";
            this.btnGT_Организации.Id = 22;
            this.btnGT_Организации.Name = "btnGT_Организации";
            this.btnGT_Организации.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGT_Организации.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGT_Организации_ItemClick);
            // 
            // btnGT_Ресурсы
            // 
            this.btnGT_Ресурсы.Caption = "Ресурсы";
            this.btnGT_Ресурсы.Id = 23;
            this.btnGT_Ресурсы.Name = "btnGT_Ресурсы";
            this.btnGT_Ресурсы.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGT_Ресурсы.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGT_Ресурсы_ItemClick);
            // 
            // btnGTSave
            // 
            this.btnGTSave.Caption = "Сохранить";
            this.btnGTSave.Id = 24;
            this.btnGTSave.Name = "btnGTSave";
            this.btnGTSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGTSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGTSave_ItemClick);
            // 
            // btnViewDBTableRefresh
            // 
            this.btnViewDBTableRefresh.Caption = "Обновить";
            this.btnViewDBTableRefresh.Id = 25;
            this.btnViewDBTableRefresh.Name = "btnViewDBTableRefresh";
            this.btnViewDBTableRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnViewDBTableRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewDBTableRefresh_ItemClick);
            // 
            // btnSyncDBSync
            // 
            this.btnSyncDBSync.Caption = "Перенести в глобальную БД";
            this.btnSyncDBSync.Id = 26;
            this.btnSyncDBSync.Name = "btnSyncDBSync";
            this.btnSyncDBSync.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSyncDBSync.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSyncDBSync_ItemClick);
            // 
            // btnGTSettings
            // 
            this.btnGTSettings.Caption = "Этапы и документы";
            this.btnGTSettings.Id = 27;
            this.btnGTSettings.Name = "btnGTSettings";
            this.btnGTSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGTSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGTSettings_ItemClick);
            // 
            // btnGTGroups
            // 
            this.btnGTGroups.Caption = "Группы шаблонов";
            this.btnGTGroups.Id = 28;
            this.btnGTGroups.Name = "btnGTGroups";
            this.btnGTGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGTGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGTGroups_ItemClick);
            // 
            // btnDelGroupRelationDoubles
            // 
            this.btnDelGroupRelationDoubles.Caption = "Убрать повторы групп";
            this.btnDelGroupRelationDoubles.Id = 29;
            this.btnDelGroupRelationDoubles.Name = "btnDelGroupRelationDoubles";
            this.btnDelGroupRelationDoubles.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDelGroupRelationDoubles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelGroupRelationDoubles_ItemClick);
            // 
            // btnZipTempates
            // 
            this.btnZipTempates.Caption = "Сжать шаблоны";
            this.btnZipTempates.Id = 30;
            this.btnZipTempates.Name = "btnZipTempates";
            this.btnZipTempates.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnZipTempates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZipTempates_ItemClick);
            // 
            // btnUGSave
            // 
            this.btnUGSave.Caption = "Сохранить";
            this.btnUGSave.Id = 31;
            this.btnUGSave.Name = "btnUGSave";
            this.btnUGSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnUGSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUGSave_ItemClick);
            // 
            // btnUGEdit
            // 
            this.btnUGEdit.Caption = "Группы пользователей";
            this.btnUGEdit.Id = 32;
            this.btnUGEdit.Name = "btnUGEdit";
            this.btnUGEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnUGEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUGEdit_ItemClick);
            // 
            // btnStatRQUser
            // 
            this.btnStatRQUser.Caption = "Обновить";
            this.btnStatRQUser.Id = 33;
            this.btnStatRQUser.Name = "btnStatRQUser";
            this.btnStatRQUser.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStatRQUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStatRQUser_ItemClick);
            // 
            // btnStatRQCons
            // 
            this.btnStatRQCons.Caption = "Обновить";
            this.btnStatRQCons.Id = 34;
            this.btnStatRQCons.Name = "btnStatRQCons";
            this.btnStatRQCons.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStatRQCons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStatRQCons_ItemClick);
            // 
            // rpMain
            // 
            this.rpMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.rpgPeriodAction, this.rpgBaseVersionAction, this.rpgGlobalTemplatesActions, this.rpgAccountManagement, this.rpgViewDBTableRefresh, this.rpgSyncDB, this.rpgUserGroup, this.rpgStatRQUser, this.rpgStatRQCons });
            this.rpMain.Name = "rpMain";
            this.rpMain.Text = "Администрирование";
            // 
            // rpgPeriodAction
            // 
            this.rpgPeriodAction.ItemLinks.Add(this.btnAddPeriod);
            this.rpgPeriodAction.ItemLinks.Add(this.btnLargeSave);
            this.rpgPeriodAction.ItemLinks.Add(this.btnDeleteRQ);
            this.rpgPeriodAction.Name = "rpgPeriodAction";
            this.rpgPeriodAction.Text = "Периоды";
            // 
            // rpgBaseVersionAction
            // 
            this.rpgBaseVersionAction.ItemLinks.Add(this.btnVersionIncrease);
            this.rpgBaseVersionAction.Name = "rpgBaseVersionAction";
            this.rpgBaseVersionAction.Text = "Версия базы";
            // 
            // rpgGlobalTemplatesActions
            // 
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGT_Заказчики);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGT_Поставщики);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGT_Организации);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGT_Ресурсы);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGTView);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGTSave);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGTDelete);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGTRefresh);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGTGroups);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnGTSettings);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnDelGroupRelationDoubles);
            this.rpgGlobalTemplatesActions.ItemLinks.Add(this.btnZipTempates);
            this.rpgGlobalTemplatesActions.Name = "rpgGlobalTemplatesActions";
            this.rpgGlobalTemplatesActions.Text = "Глобальные шаблоны";
            // 
            // rpgAccountManagement
            // 
            this.rpgAccountManagement.ItemLinks.Add(this.biEditUserAccount);
            this.rpgAccountManagement.ItemLinks.Add(this.biRefreshUserAccount);
            this.rpgAccountManagement.Name = "rpgAccountManagement";
            this.rpgAccountManagement.Text = "Счета";
            // 
            // rpgViewDBTableRefresh
            // 
            this.rpgViewDBTableRefresh.ItemLinks.Add(this.btnViewDBTableRefresh);
            this.rpgViewDBTableRefresh.Name = "rpgViewDBTableRefresh";
            this.rpgViewDBTableRefresh.Text = "Таблицы";
            // 
            // rpgSyncDB
            // 
            this.rpgSyncDB.ItemLinks.Add(this.btnSyncDBSync);
            this.rpgSyncDB.Name = "rpgSyncDB";
            this.rpgSyncDB.Text = "Синхронизация";
            // 
            // rpgUserGroup
            // 
            this.rpgUserGroup.ItemLinks.Add(this.btnUGSave);
            this.rpgUserGroup.ItemLinks.Add(this.btnUGEdit);
            this.rpgUserGroup.Name = "rpgUserGroup";
            this.rpgUserGroup.Text = "Группы пользователей";
            // 
            // rpgStatRQUser
            // 
            this.rpgStatRQUser.ItemLinks.Add(this.btnStatRQUser);
            this.rpgStatRQUser.Name = "rpgStatRQUser";
            this.rpgStatRQUser.Text = "Статистика";
            // 
            // rpgStatRQCons
            // 
            this.rpgStatRQCons.ItemLinks.Add(this.btnStatRQCons);
            this.rpgStatRQCons.Name = "rpgStatRQCons";
            this.rpgStatRQCons.Text = "Статистика";
            // 
            // scResourceEdit
            // 
            this.scResourceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scResourceEdit.Location = new System.Drawing.Point(0, 143);
            this.scResourceEdit.Name = "scResourceEdit";
            this.scResourceEdit.Panel1.Controls.Add(this.nbcResourceEdit);
            this.scResourceEdit.Panel1.Text = "Panel1";
            this.scResourceEdit.Panel2.Controls.Add(this.tcAdmin);
            this.scResourceEdit.Panel2.Text = "Panel2";
            this.scResourceEdit.Size = new System.Drawing.Size(1000, 557);
            this.scResourceEdit.SplitterPosition = 210;
            this.scResourceEdit.TabIndex = 1;
            // 
            // nbcResourceEdit
            // 
            this.nbcResourceEdit.ActiveGroup = this.nbgResourceEdit;
            this.nbcResourceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbcResourceEdit.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.nbgResourceEdit });
            this.nbcResourceEdit.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] { this.nbiQR, this.nbBaseVersion, this.nbGlobalTemplates, this.nbiAccountManagement, this.nbiViewDBTable, this.nbiSyncDB, this.nbiUserGroup, this.nbiStatRQUser, this.nbiStatRQCons });
            this.nbcResourceEdit.Location = new System.Drawing.Point(0, 0);
            this.nbcResourceEdit.Name = "nbcResourceEdit";
            this.nbcResourceEdit.Size = new System.Drawing.Size(210, 557);
            this.nbcResourceEdit.TabIndex = 0;
            // 
            // nbgResourceEdit
            // 
            this.nbgResourceEdit.Caption = "Администрирование";
            this.nbgResourceEdit.Expanded = true;
            this.nbgResourceEdit.Name = "nbgResourceEdit";
            this.nbgResourceEdit.ItemLinks.Add(this.nbiQR);
            this.nbgResourceEdit.ItemLinks.Add(this.nbBaseVersion);
            this.nbgResourceEdit.ItemLinks.Add(this.nbGlobalTemplates);
            this.nbgResourceEdit.ItemLinks.Add(this.nbiAccountManagement);
            this.nbgResourceEdit.ItemLinks.Add(this.nbiViewDBTable);
            this.nbgResourceEdit.ItemLinks.Add(this.nbiSyncDB);
            this.nbgResourceEdit.ItemLinks.Add(this.nbiUserGroup);
            this.nbgResourceEdit.ItemLinks.Add(this.nbiStatRQUser);
            this.nbgResourceEdit.ItemLinks.Add(this.nbiStatRQCons);
            // 
            // nbiQR
            // 
            this.nbiQR.Caption = "Периоды шаблонов";
            this.nbiQR.Name = "nbiQR";
            this.nbiQR.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiQR_LinkClicked);
            // 
            // nbBaseVersion
            // 
            this.nbBaseVersion.Caption = "Версия базы";
            this.nbBaseVersion.Name = "nbBaseVersion";
            this.nbBaseVersion.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbBaseVersion_LinkClicked);
            // 
            // nbGlobalTemplates
            // 
            this.nbGlobalTemplates.Caption = "Глобальные шаблоны";
            this.nbGlobalTemplates.Name = "nbGlobalTemplates";
            this.nbGlobalTemplates.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbGlobalTemplates_LinkClicked);
            // 
            // nbiAccountManagement
            // 
            this.nbiAccountManagement.Caption = "Счета пользователей";
            this.nbiAccountManagement.Name = "nbiAccountManagement";
            this.nbiAccountManagement.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiAccountManagement_LinkClicked);
            // 
            // nbiViewDBTable
            // 
            this.nbiViewDBTable.Caption = "Таблицы базы";
            this.nbiViewDBTable.Name = "nbiViewDBTable";
            this.nbiViewDBTable.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiViewDBTable_LinkClicked);
            // 
            // nbiSyncDB
            // 
            this.nbiSyncDB.Caption = "Перенос в глобальную базу";
            this.nbiSyncDB.Name = "nbiSyncDB";
            this.nbiSyncDB.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiSyncDB_LinkClicked);
            // 
            // nbiUserGroup
            // 
            this.nbiUserGroup.Caption = "Группы пользователей";
            this.nbiUserGroup.Name = "nbiUserGroup";
            this.nbiUserGroup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiUserGroup_LinkClicked);
            // 
            // nbiStatRQUser
            // 
            this.nbiStatRQUser.Caption = "Статистика по клиентам";
            this.nbiStatRQUser.Name = "nbiStatRQUser";
            this.nbiStatRQUser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiStatRQUser_LinkClicked);
            // 
            // nbiStatRQCons
            // 
            this.nbiStatRQCons.Caption = "Статистика по консультантам";
            this.nbiStatRQCons.Name = "nbiStatRQCons";
            this.nbiStatRQCons.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiStatRQCons_LinkClicked);
            // 
            // tcAdmin
            // 
            this.tcAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcAdmin.Location = new System.Drawing.Point(0, 0);
            this.tcAdmin.Name = "tcAdmin";
            this.tcAdmin.SelectedTabPage = this.tpPeriods;
            this.tcAdmin.Size = new System.Drawing.Size(785, 557);
            this.tcAdmin.TabIndex = 0;
            this.tcAdmin.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpPeriods, this.tpBaseVersion, this.tpGlobalTemplates, this.tpAccountManagement, this.tpViewDBTable, this.tpSyncDB, this.tpUserGroup, this.tpStatRQUser, this.tpStatRQCons });
            // 
            // tpPeriods
            // 
            this.tpPeriods.Controls.Add(this.gcPeriods);
            this.tpPeriods.Name = "tpPeriods";
            this.tpPeriods.Size = new System.Drawing.Size(778, 527);
            this.tpPeriods.Text = "Периоды";
            // 
            // tpBaseVersion
            // 
            this.tpBaseVersion.Controls.Add(this.labelControl1);
            this.tpBaseVersion.Controls.Add(this.txtBaseVersion);
            this.tpBaseVersion.Name = "tpBaseVersion";
            this.tpBaseVersion.Size = new System.Drawing.Size(778, 527);
            this.tpBaseVersion.Text = "Версия базы";
            // 
            // tpGlobalTemplates
            // 
            this.tpGlobalTemplates.Controls.Add(this.gcGlobalTemplates);
            this.tpGlobalTemplates.Name = "tpGlobalTemplates";
            this.tpGlobalTemplates.Size = new System.Drawing.Size(778, 527);
            this.tpGlobalTemplates.Text = "Глобальные шаблоны";
            // 
            // tpAccountManagement
            // 
            this.tpAccountManagement.Controls.Add(this.gcAccountManagement);
            this.tpAccountManagement.Name = "tpAccountManagement";
            this.tpAccountManagement.Size = new System.Drawing.Size(778, 527);
            this.tpAccountManagement.Text = "Счета";
            // 
            // tpViewDBTable
            // 
            this.tpViewDBTable.Controls.Add(this.splitContainer1);
            this.tpViewDBTable.Name = "tpViewDBTable";
            this.tpViewDBTable.Size = new System.Drawing.Size(778, 527);
            this.tpViewDBTable.Text = "Таблицы";
            // 
            // tpSyncDB
            // 
            this.tpSyncDB.AutoScroll = true;
            this.tpSyncDB.Controls.Add(this.labelControl3);
            this.tpSyncDB.Controls.Add(this.lSyncDBTanleName);
            this.tpSyncDB.Controls.Add(this.lSyncDBRows);
            this.tpSyncDB.Name = "tpSyncDB";
            this.tpSyncDB.Size = new System.Drawing.Size(778, 527);
            this.tpSyncDB.Text = "Синхронизация";
            // 
            // tpUserGroup
            // 
            this.tpUserGroup.Controls.Add(this.chkUO);
            this.tpUserGroup.Controls.Add(this.labelControl6);
            this.tpUserGroup.Controls.Add(this.luSelectGroup);
            this.tpUserGroup.Controls.Add(this.labelControl5);
            this.tpUserGroup.Controls.Add(this.gcAllUsers);
            this.tpUserGroup.Controls.Add(this.btnAdd);
            this.tpUserGroup.Controls.Add(this.btnDelete);
            this.tpUserGroup.Controls.Add(this.labelControl4);
            this.tpUserGroup.Controls.Add(this.gcUsersInGroup);
            this.tpUserGroup.Name = "tpUserGroup";
            this.tpUserGroup.Size = new System.Drawing.Size(778, 527);
            this.tpUserGroup.Text = "Группы пользователей";
            // 
            // tpStatRQUser
            // 
            this.tpStatRQUser.Controls.Add(this.gcStatRQUser);
            this.tpStatRQUser.Name = "tpStatRQUser";
            this.tpStatRQUser.Size = new System.Drawing.Size(778, 527);
            this.tpStatRQUser.Text = "Статистика клиентов";
            // 
            // tpStatRQCons
            // 
            this.tpStatRQCons.Controls.Add(this.gcStatRQCons);
            this.tpStatRQCons.Name = "tpStatRQCons";
            this.tpStatRQCons.Size = new System.Drawing.Size(778, 527);
            this.tpStatRQCons.Text = "Статистика консультантов";
            // 
            // gcPeriods
            // 
            this.gcPeriods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPeriods.Location = new System.Drawing.Point(0, 0);
            this.gcPeriods.MainView = this.gvPeriods;
            this.gcPeriods.Name = "gcPeriods";
            this.gcPeriods.Size = new System.Drawing.Size(778, 527);
            this.gcPeriods.TabIndex = 0;
            this.gcPeriods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvPeriods });
            // 
            // gcPeriods
            // 
            this.gcPeriods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rPeriodBegin, this.ricbStatus });
            // 
            // gvPeriods
            // 
            this.gvPeriods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcID, this.gcPeriodBegin, this.gcPeriodEnd, this.gcDescription, this.gcActuality });
            this.gvPeriods.GridControl = this.gcPeriods;
            this.gvPeriods.Name = "gvPeriods";
            this.gvPeriods.OptionsView.ShowGroupPanel = false;
            this.gvPeriods.OptionsBehavior.Editable = true;
            // 
            // gcID
            // 
            this.gcID.Caption = "ID";
            this.gcID.FieldName = "ID";
            this.gcID.Name = "gcID";
            this.gcID.Visible = false;
            this.gcID.VisibleIndex = -1;
            // 
            // gcPeriodBegin
            // 
            this.gcPeriodBegin.Caption = "Дата начала";
            this.gcPeriodBegin.FieldName = "DateBegin";
            this.gcPeriodBegin.Name = "gcPeriodBegin";
            this.gcPeriodBegin.Visible = true;
            this.gcPeriodBegin.VisibleIndex = 1;
            // 
            // gcPeriodEnd
            // 
            this.gcPeriodEnd.Caption = "Дата окончания";
            this.gcPeriodEnd.FieldName = "DateEnd";
            this.gcPeriodEnd.Name = "gcPeriodEnd";
            this.gcPeriodEnd.Visible = true;
            this.gcPeriodEnd.VisibleIndex = 2;
            // 
            // gcDescription
            // 
            this.gcDescription.Caption = "Наименование периода";
            this.gcDescription.FieldName = "PeriodName";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 3;
            // 
            // gcActuality
            // 
            this.gcActuality.Caption = "Актуальность";
            this.gcActuality.FieldName = "Status";
            this.gcActuality.Name = "gcActuality";
            this.gcActuality.Visible = true;
            this.gcActuality.VisibleIndex = 4;
            this.gcPeriodBegin.ColumnEdit = this.rPeriodBegin;
            this.gcPeriodEnd.ColumnEdit = this.rPeriodBegin;
            this.gcActuality.ColumnEdit = this.ricbStatus;
            // 
            // ricbStatus
            // 
            this.ricbStatus.Name = "ricbStatus";
            this.ricbStatus.SmallImages = this.ilFilledStatus;
            this.ricbStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Закрыт", "0", 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Действует", "1", 1) });
            // 
            // rPeriodBegin
            // 
            this.rPeriodBegin.Name = "rPeriodBegin";
            // 
            // ilFilledStatus
            // 
            this.ilFilledStatus.ImageSize = new System.Drawing.Size(16, 16);
            this.ilFilledStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Версия глобальной базы:";
            // 
            // txtBaseVersion
            // 
            this.txtBaseVersion.Location = new System.Drawing.Point(170, 20);
            this.txtBaseVersion.Name = "txtBaseVersion";
            this.txtBaseVersion.Properties.ReadOnly = true;
            this.txtBaseVersion.Size = new System.Drawing.Size(100, 20);
            // 
            // gcGlobalTemplates
            // 
            this.gcGlobalTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGlobalTemplates.Location = new System.Drawing.Point(0, 0);
            this.gcGlobalTemplates.MainView = this.gvGlobalTemplates;
            this.gcGlobalTemplates.Name = "gcGlobalTemplates";
            this.gcGlobalTemplates.Size = new System.Drawing.Size(778, 527);
            this.gcGlobalTemplates.TabIndex = 0;
            this.gcGlobalTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvGlobalTemplates });
            // 
            // gcGlobalTemplates
            // 
            this.gcGlobalTemplates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.ricbTemplateGroup, this.riiQ, this.riiluQ, this.riibEdit });
            // 
            // gvGlobalTemplates
            // 
            this.gvGlobalTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.aID, this.aName, this.aComment, this.aTemplateGroup, this.aQualifierID, this.aQualifierID_Name, this.aUserCreate, this.aCreateDate, this.aDateEdit, this.gcChanged });
            this.gvGlobalTemplates.GridControl = this.gcGlobalTemplates;
            this.gvGlobalTemplates.Name = "gvGlobalTemplates";
            this.gvGlobalTemplates.OptionsView.ShowGroupPanel = false;
            this.gvGlobalTemplates.OptionsBehavior.Editable = true;
            // 
            // aID
            // 
            this.aID.Caption = "ID";
            this.aID.FieldName = "ID";
            this.aID.Name = "aID";
            this.aID.Visible = false;
            this.aID.VisibleIndex = -1;
            // 
            // aName
            // 
            this.aName.Caption = "Наименование";
            this.aName.FieldName = "Name";
            this.aName.Name = "aName";
            this.aName.Visible = true;
            this.aName.VisibleIndex = 1;
            // 
            // aComment
            // 
            this.aComment.Caption = "Комментарий";
            this.aComment.FieldName = "Comment";
            this.aComment.Name = "aComment";
            this.aComment.Visible = true;
            this.aComment.VisibleIndex = 2;
            // 
            // aTemplateGroup
            // 
            this.aTemplateGroup.Caption = "Пакет документов";
            this.aTemplateGroup.FieldName = "TemplateGroup";
            this.aTemplateGroup.Name = "aTemplateGroup";
            this.aTemplateGroup.Visible = true;
            this.aTemplateGroup.VisibleIndex = 3;
            // 
            // aQualifierID
            // 
            this.aQualifierID.Caption = "Классификатор";
            this.aQualifierID.FieldName = "QualifierID";
            this.aQualifierID.Name = "aQualifierID";
            this.aQualifierID.Visible = true;
            this.aQualifierID.VisibleIndex = 4;
            // 
            // aQualifierID_Name
            // 
            this.aQualifierID_Name.Caption = "Наименование по классификатору";
            this.aQualifierID_Name.FieldName = "ConsQualifierTable_Name";
            this.aQualifierID_Name.Name = "aQualifierID_Name";
            this.aQualifierID_Name.Visible = true;
            this.aQualifierID_Name.VisibleIndex = 5;
            // 
            // aUserCreate
            // 
            this.aUserCreate.Caption = "Автор";
            this.aUserCreate.FieldName = "TemplateCreateUserID";
            this.aUserCreate.Name = "aUserCreate";
            this.aUserCreate.Visible = true;
            this.aUserCreate.VisibleIndex = 6;
            // 
            // aCreateDate
            // 
            this.aCreateDate.Caption = "Создан";
            this.aCreateDate.FieldName = "CreateDate";
            this.aCreateDate.Name = "aCreateDate";
            this.aCreateDate.Visible = true;
            this.aCreateDate.VisibleIndex = 7;
            // 
            // aDateEdit
            // 
            this.aDateEdit.Caption = "Изменён";
            this.aDateEdit.FieldName = "ChangeDate";
            this.aDateEdit.Name = "aDateEdit";
            this.aDateEdit.Visible = true;
            this.aDateEdit.VisibleIndex = 8;
            // 
            // gcChanged
            // 
            this.gcChanged.Caption = "Изменено";
            this.gcChanged.FieldName = "Changed";
            this.gcChanged.Name = "gcChanged";
            this.gcChanged.Visible = false;
            this.gcChanged.VisibleIndex = -1;
            this.aTemplateGroup.ColumnEdit = this.ricbTemplateGroup;
            this.aQualifierID.ColumnEdit = this.riibEdit;
            this.gvGlobalTemplates.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvGlobalTemplates_CellValueChanging);
            this.gvGlobalTemplates.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvGlobalTemplates_RowStyle);
            // 
            // ricbTemplateGroup
            // 
            this.ricbTemplateGroup.Name = "ricbTemplateGroup";
            // 
            // riibEdit
            // 
            this.riibEdit.Name = "riibEdit";
            this.riibEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.riibEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riibEdit_ButtonClick);
            // 
            // riiQ
            // 
            this.riiQ.Name = "riiQ";
            // 
            // riiluQ
            // 
            this.riiluQ.Name = "riiluQ";
            // 
            // gcAccountManagement
            // 
            this.gcAccountManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAccountManagement.Location = new System.Drawing.Point(0, 0);
            this.gcAccountManagement.MainView = this.gvAccountManagement;
            this.gcAccountManagement.Name = "gcAccountManagement";
            this.gcAccountManagement.Size = new System.Drawing.Size(778, 527);
            this.gcAccountManagement.TabIndex = 0;
            this.gcAccountManagement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvAccountManagement });
            // 
            // gvAccountManagement
            // 
            this.gvAccountManagement.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcAM_ID, this.gcAM_Name, this.gcAM_FullName, this.gcAM_CountQuestion, this.gcAM_CountRequests, this.gcAM_CountRequestAnalize });
            this.gvAccountManagement.GridControl = this.gcAccountManagement;
            this.gvAccountManagement.Name = "gvAccountManagement";
            this.gvAccountManagement.OptionsView.ShowGroupPanel = false;
            this.gvAccountManagement.OptionsBehavior.Editable = false;
            // 
            // gcAM_ID
            // 
            this.gcAM_ID.Caption = "ID";
            this.gcAM_ID.FieldName = "ID";
            this.gcAM_ID.Name = "gcAM_ID";
            this.gcAM_ID.Visible = true;
            this.gcAM_ID.VisibleIndex = 0;
            // 
            // gcAM_Name
            // 
            this.gcAM_Name.Caption = "Пользователь";
            this.gcAM_Name.FieldName = "Name";
            this.gcAM_Name.Name = "gcAM_Name";
            this.gcAM_Name.Visible = true;
            this.gcAM_Name.VisibleIndex = 1;
            // 
            // gcAM_FullName
            // 
            this.gcAM_FullName.Caption = "ФИО";
            this.gcAM_FullName.FieldName = "FullName";
            this.gcAM_FullName.Name = "gcAM_FullName";
            this.gcAM_FullName.Visible = true;
            this.gcAM_FullName.VisibleIndex = 2;
            // 
            // gcAM_CountQuestion
            // 
            this.gcAM_CountQuestion.Caption = "Консультаций";
            this.gcAM_CountQuestion.FieldName = "CountQuestion";
            this.gcAM_CountQuestion.Name = "gcAM_CountQuestion";
            this.gcAM_CountQuestion.Visible = true;
            this.gcAM_CountQuestion.VisibleIndex = 3;
            // 
            // gcAM_CountRequests
            // 
            this.gcAM_CountRequests.Caption = "Запросов шаблонов";
            this.gcAM_CountRequests.FieldName = "CountRequest";
            this.gcAM_CountRequests.Name = "gcAM_CountRequests";
            this.gcAM_CountRequests.Visible = true;
            this.gcAM_CountRequests.VisibleIndex = 4;
            // 
            // gcAM_CountRequestAnalize
            // 
            this.gcAM_CountRequestAnalize.Caption = "Экспертных анализов";
            this.gcAM_CountRequestAnalize.FieldName = "CountRequestAnalize";
            this.gcAM_CountRequestAnalize.Name = "gcAM_CountRequestAnalize";
            this.gcAM_CountRequestAnalize.Visible = true;
            this.gcAM_CountRequestAnalize.VisibleIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainer1.Panel1.Controls.Add(this.cbViewDBTablesName);
            this.splitContainer1.Panel2.Controls.Add(this.gcViewDBTable);
            this.splitContainer1.Size = new System.Drawing.Size(778, 527);
            this.splitContainer1.SplitterDistance = 40;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Таблица:";
            // 
            // cbViewDBTablesName
            // 
            this.cbViewDBTablesName.Location = new System.Drawing.Point(70, 10);
            this.cbViewDBTablesName.Name = "cbViewDBTablesName";
            this.cbViewDBTablesName.Size = new System.Drawing.Size(300, 20);
            this.cbViewDBTablesName.SelectedIndexChanged += new System.EventHandler(this.cbViewDBTablesName_SelectedIndexChanged);
            this.cbViewDBTablesName.Enter += new System.EventHandler(this.cbViewDBTablesName_Enter);
            // 
            // gcViewDBTable
            // 
            this.gcViewDBTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcViewDBTable.Location = new System.Drawing.Point(0, 0);
            this.gcViewDBTable.MainView = this.gvViewDBTable;
            this.gcViewDBTable.Name = "gcViewDBTable";
            this.gcViewDBTable.Size = new System.Drawing.Size(778, 527);
            this.gcViewDBTable.TabIndex = 0;
            this.gcViewDBTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvViewDBTable });
            // 
            // gvViewDBTable
            // 
            this.gvViewDBTable.GridControl = this.gcViewDBTable;
            this.gvViewDBTable.Name = "gvViewDBTable";
            this.gvViewDBTable.OptionsView.ShowGroupPanel = false;
            this.gvViewDBTable.OptionsBehavior.Editable = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Перенос локальных таблиц в глобальную базу данных";
            // 
            // lSyncDBTanleName
            // 
            this.lSyncDBTanleName.Location = new System.Drawing.Point(500, 52);
            this.lSyncDBTanleName.Name = "lSyncDBTanleName";
            this.lSyncDBTanleName.Text = "Таблица:";
            // 
            // lSyncDBRows
            // 
            this.lSyncDBRows.Location = new System.Drawing.Point(500, 72);
            this.lSyncDBRows.Name = "lSyncDBRows";
            this.lSyncDBRows.Text = "Строк:";
            // 
            // chkUO
            // 
            this.chkUO.Location = new System.Drawing.Point(118, 30);
            this.chkUO.Name = "chkUO";
            this.chkUO.Properties.Caption = "Уполномоченные органы";
            this.chkUO.Properties.ValueChecked = 1;
            this.chkUO.Properties.ValueUnchecked = 0;
            this.chkUO.Size = new System.Drawing.Size(200, 19);
            this.chkUO.CheckedChanged += new System.EventHandler(this.chkUO_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Группа:";
            // 
            // luSelectGroup
            // 
            this.luSelectGroup.EditValue = 0;
            this.luSelectGroup.Location = new System.Drawing.Point(270, 8);
            this.luSelectGroup.Name = "luSelectGroup";
            this.luSelectGroup.Size = new System.Drawing.Size(250, 20);
            this.luSelectGroup.EditValueChanged += new System.EventHandler(this.luSelectGroup_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Все пользователи";
            // 
            // gcAllUsers
            // 
            this.gcAllUsers.Location = new System.Drawing.Point(9, 68);
            this.gcAllUsers.MainView = this.gvAllUsers;
            this.gcAllUsers.Name = "gcAllUsers";
            this.gcAllUsers.Size = new System.Drawing.Size(330, 440);
            this.gcAllUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvAllUsers });
            // 
            // gvAllUsers
            // 
            this.gvAllUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn3, this.gridColumn4 });
            this.gvAllUsers.GridControl = this.gcAllUsers;
            this.gvAllUsers.Name = "gvAllUsers";
            this.gvAllUsers.OptionsView.ShowGroupPanel = false;
            this.gvAllUsers.OptionsBehavior.Editable = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Пользователь";
            this.gridColumn3.FieldName = "Name";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "ФИО";
            this.gridColumn4.FieldName = "FullName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(365, 200);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 55);
            this.btnAdd.Text = ">";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(365, 260);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 55);
            this.btnDelete.Text = "<";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(430, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Пользователи группы";
            // 
            // gcUsersInGroup
            // 
            this.gcUsersInGroup.Location = new System.Drawing.Point(430, 68);
            this.gcUsersInGroup.MainView = this.gvUsersInGroup;
            this.gcUsersInGroup.Name = "gcUsersInGroup";
            this.gcUsersInGroup.Size = new System.Drawing.Size(330, 440);
            this.gcUsersInGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemLookUpEdit1 });
            this.gcUsersInGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvUsersInGroup });
            // 
            // gvUsersInGroup
            // 
            this.gvUsersInGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn2, this.gridColumn5, this.gridColumn6, this.gridColumn40 });
            this.gvUsersInGroup.GridControl = this.gcUsersInGroup;
            this.gvUsersInGroup.Name = "gvUsersInGroup";
            this.gvUsersInGroup.OptionsView.ShowGroupPanel = false;
            this.gvUsersInGroup.OptionsBehavior.Editable = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Пользователь";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Администратор группы";
            this.gridColumn5.FieldName = "IsAdmin";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "ID";
            this.gridColumn6.FieldName = "UserID";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Роль";
            this.gridColumn40.FieldName = "ConsRole";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 3;
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn40.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gvUsersInGroup.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvUsersInGroup_CellValueChanging);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            DevExpress.XtraGrid.GridLevelNode levelRQ = new DevExpress.XtraGrid.GridLevelNode();
            levelRQ.LevelTemplate = this.gvRQ;
            levelRQ.RelationName = "Запросы и вопросы";
            // 
            // gcStatRQUser
            // 
            this.gcStatRQUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatRQUser.Location = new System.Drawing.Point(0, 0);
            this.gcStatRQUser.MainView = this.gvStatRQUser;
            this.gcStatRQUser.Name = "gcStatRQUser";
            this.gcStatRQUser.Size = new System.Drawing.Size(778, 527);
            this.gcStatRQUser.TabIndex = 0;
            this.gcStatRQUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvStatRQUser, this.gvRQ });
            this.gcStatRQUser.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { levelRQ });
            // 
            // gvStatRQUser
            // 
            this.gvStatRQUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcUserName, this.gcCountQuestion, this.gcCountRequest, this.gcCountRequestAnalize, this.gcQCount_all_1, this.gcQCount_all_2, this.gcRCount_all, this.gcQCount_month_1, this.gcQCount_month_2, this.gcRCount_month });
            this.gvStatRQUser.GridControl = this.gcStatRQUser;
            this.gvStatRQUser.Name = "gvStatRQUser";
            this.gvStatRQUser.OptionsView.ShowGroupPanel = false;
            this.gvStatRQUser.OptionsBehavior.Editable = false;
            // 
            // gcUserName
            // 
            this.gcUserName.Caption = "Клиент";
            this.gcUserName.FieldName = "UserName";
            this.gcUserName.Name = "gcUserName";
            this.gcUserName.Visible = true;
            this.gcUserName.VisibleIndex = 0;
            // 
            // gcCountQuestion
            // 
            this.gcCountQuestion.Caption = "Остаток консультаций";
            this.gcCountQuestion.FieldName = "CountQuestion";
            this.gcCountQuestion.Name = "gcCountQuestion";
            this.gcCountQuestion.Visible = true;
            this.gcCountQuestion.VisibleIndex = 1;
            // 
            // gcCountRequest
            // 
            this.gcCountRequest.Caption = "Остаток запросов";
            this.gcCountRequest.FieldName = "CountRequest";
            this.gcCountRequest.Name = "gcCountRequest";
            this.gcCountRequest.Visible = true;
            this.gcCountRequest.VisibleIndex = 2;
            // 
            // gcCountRequestAnalize
            // 
            this.gcCountRequestAnalize.Caption = "Остаток анализов";
            this.gcCountRequestAnalize.FieldName = "CountRequestAnalize";
            this.gcCountRequestAnalize.Name = "gcCountRequestAnalize";
            this.gcCountRequestAnalize.Visible = true;
            this.gcCountRequestAnalize.VisibleIndex = 3;
            // 
            // gcQCount_all_1
            // 
            this.gcQCount_all_1.Caption = "Вопросов всего (1)";
            this.gcQCount_all_1.FieldName = "QCount_all_1";
            this.gcQCount_all_1.Name = "gcQCount_all_1";
            this.gcQCount_all_1.Visible = true;
            this.gcQCount_all_1.VisibleIndex = 4;
            // 
            // gcQCount_all_2
            // 
            this.gcQCount_all_2.Caption = "Вопросов всего (2)";
            this.gcQCount_all_2.FieldName = "QCount_all_2";
            this.gcQCount_all_2.Name = "gcQCount_all_2";
            this.gcQCount_all_2.Visible = true;
            this.gcQCount_all_2.VisibleIndex = 5;
            // 
            // gcRCount_all
            // 
            this.gcRCount_all.Caption = "Запросов всего";
            this.gcRCount_all.FieldName = "RCount_all";
            this.gcRCount_all.Name = "gcRCount_all";
            this.gcRCount_all.Visible = true;
            this.gcRCount_all.VisibleIndex = 6;
            // 
            // gcQCount_month_1
            // 
            this.gcQCount_month_1.Caption = "Вопросов за месяц (1)";
            this.gcQCount_month_1.FieldName = "QCount_month_1";
            this.gcQCount_month_1.Name = "gcQCount_month_1";
            this.gcQCount_month_1.Visible = true;
            this.gcQCount_month_1.VisibleIndex = 7;
            // 
            // gcQCount_month_2
            // 
            this.gcQCount_month_2.Caption = "Вопросов за месяц (2)";
            this.gcQCount_month_2.FieldName = "QCount_month_2";
            this.gcQCount_month_2.Name = "gcQCount_month_2";
            this.gcQCount_month_2.Visible = true;
            this.gcQCount_month_2.VisibleIndex = 8;
            // 
            // gcRCount_month
            // 
            this.gcRCount_month.Caption = "Запросов за месяц";
            this.gcRCount_month.FieldName = "RCount_month";
            this.gcRCount_month.Name = "gcRCount_month";
            this.gcRCount_month.Visible = true;
            this.gcRCount_month.VisibleIndex = 9;
            this.gvStatRQUser.DoubleClick += new System.EventHandler(this.gvStatRQUser_DoubleClick);
            // 
            // gvRQ
            // 
            this.gvRQ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn18, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn17, this.gridColumn19, this.gridColumn20 });
            this.gvRQ.GridControl = this.gcStatRQUser;
            this.gvRQ.Name = "gvRQ";
            this.gvRQ.OptionsView.ShowGroupPanel = false;
            this.gvRQ.OptionsBehavior.Editable = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Открыт";
            this.gridColumn18.FieldName = "DateOpen";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Тип";
            this.gridColumn8.FieldName = "TypeRQ";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Вопрос / запрос";
            this.gridColumn9.FieldName = "Question";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Принят";
            this.gridColumn10.FieldName = "DateAccept";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Закрыт";
            this.gridColumn17.FieldName = "DateClose";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Консультант";
            this.gridColumn19.FieldName = "ConsUserName";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 5;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Отменён";
            this.gridColumn20.FieldName = "DateCancel";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 6;
            this.gvRQ.DoubleClick += new System.EventHandler(this.gvRQ_DoubleClick);
            DevExpress.XtraGrid.GridLevelNode levelRQCons = new DevExpress.XtraGrid.GridLevelNode();
            levelRQCons.LevelTemplate = this.gvRQCons;
            levelRQCons.RelationName = "Запросы и вопросы";
            // 
            // gcStatRQCons
            // 
            this.gcStatRQCons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatRQCons.Location = new System.Drawing.Point(0, 0);
            this.gcStatRQCons.MainView = this.gvStatRQCons;
            this.gcStatRQCons.Name = "gcStatRQCons";
            this.gcStatRQCons.Size = new System.Drawing.Size(778, 527);
            this.gcStatRQCons.TabIndex = 0;
            this.gcStatRQCons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvStatRQCons, this.gvRQCons });
            this.gcStatRQCons.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { levelRQCons });
            // 
            // gvStatRQCons
            // 
            this.gvStatRQCons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn28, this.gridColumn29, this.gridColumn33, this.gridColumn34, this.gridColumn35, this.gridColumn41, this.gridColumn42 });
            this.gvStatRQCons.GridControl = this.gcStatRQCons;
            this.gvStatRQCons.Name = "gvStatRQCons";
            this.gvStatRQCons.OptionsView.ShowGroupPanel = false;
            this.gvStatRQCons.OptionsBehavior.Editable = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Консультант";
            this.gridColumn28.FieldName = "ConsUserName";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Вопросов всего (1)";
            this.gridColumn29.FieldName = "QCount_all_1";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Вопросов всего (2)";
            this.gridColumn33.FieldName = "QCount_all_2";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 2;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Запросов всего";
            this.gridColumn34.FieldName = "RCount_all";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 3;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Вопросов за месяц (1)";
            this.gridColumn35.FieldName = "QCount_month_1";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 4;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Вопросов за месяц (2)";
            this.gridColumn41.FieldName = "QCount_month_2";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 5;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Запросов за месяц";
            this.gridColumn42.FieldName = "RCount_month";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 6;
            this.gvStatRQCons.DoubleClick += new System.EventHandler(this.gvStatRQCons_DoubleClick);
            // 
            // gvRQCons
            // 
            this.gvRQCons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn7, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn16 });
            this.gvRQCons.GridControl = this.gcStatRQCons;
            this.gvRQCons.Name = "gvRQCons";
            this.gvRQCons.OptionsView.ShowGroupPanel = false;
            this.gvRQCons.OptionsBehavior.Editable = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Открыт";
            this.gridColumn7.FieldName = "DateOpen";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Тип";
            this.gridColumn11.FieldName = "TypeRQ";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Вопрос / запрос";
            this.gridColumn12.FieldName = "Question";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Принят";
            this.gridColumn13.FieldName = "DateAccept";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Закрыт";
            this.gridColumn14.FieldName = "DateClose";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Клиент";
            this.gridColumn15.FieldName = "UserName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Отменён";
            this.gridColumn16.FieldName = "DateCancel";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            // 
            // formAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.scResourceEdit);
            this.Controls.Add(this.rbAdmin);
            this.Name = "formAdmin";
            this.Ribbon = this.rbAdmin;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Администрирование";
            this.Load += new System.EventHandler(this.formAdmin_Load);
            this.Resize += new System.EventHandler(this.formAdmin_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luSelectGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riibEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiluQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbTemplateGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbViewDBTablesName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rPeriodBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatRQCons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRQCons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatRQCons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatRQUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatRQUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAllUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAllUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsersInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsersInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvViewDBTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcViewDBTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGlobalTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGlobalTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcResourceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbcResourceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scResourceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrivateData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcAdmin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
