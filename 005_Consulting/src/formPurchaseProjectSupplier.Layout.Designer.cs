namespace Consulting
{

    public partial class formPurchaseProjectSupplier : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Designer layout; BeginInit/EndInit pairs bracket setup so properties apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPurchaseProjectSupplier));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LotSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvLots = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLots = new DevExpress.XtraGrid.GridControl();
            this.ilDocStatus = new System.Windows.Forms.ImageList(this.components);
            this.tcComplaint = new DevExpress.XtraTab.XtraTabControl();
            this.tcPurchase = new DevExpress.XtraTab.XtraTabPage();
            this.gcInfoPurchase = new DevExpress.XtraEditors.GroupControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.rbTypeOrder3 = new System.Windows.Forms.RadioButton();
            this.rbTypeOrder2 = new System.Windows.Forms.RadioButton();
            this.rbTypeOrder1 = new System.Windows.Forms.RadioButton();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.peSumInfo = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.edStartAmmountContract = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.edFinishAmmountContract = new DevExpress.XtraEditors.TextEdit();
            this.mmOfferSummary = new DevExpress.XtraEditors.MemoEdit();
            this.teNoticeLink = new DevExpress.XtraEditors.TextEdit();
            this.cbeFinancingSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceTenderLink = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseLink = new DevExpress.XtraEditors.LabelControl();
            this.mmNamePurchase = new DevExpress.XtraEditors.MemoEdit();
            this.lbNamePurchase = new DevExpress.XtraEditors.LabelControl();
            this.luPurchaseType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ed = new DevExpress.XtraEditors.LabelControl();
            this.lbTypeTender = new DevExpress.XtraEditors.LabelControl();
            this.edStatePurchase = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.tpPurchaseStep = new DevExpress.XtraTab.XtraTabPage();
            this.gcInfoCompetition = new DevExpress.XtraEditors.GroupControl();
            this.panelFullDates = new DevExpress.XtraEditors.PanelControl();
            this.panelLiteDates = new DevExpress.XtraEditors.PanelControl();
            this.deProjectEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.deProjectStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.rbLiteEditDate = new System.Windows.Forms.RadioButton();
            this.rbFullEditDate = new System.Windows.Forms.RadioButton();
            this.chkOneSupplierConsiderationOfDemands = new DevExpress.XtraEditors.CheckEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnLargeSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ceProjectColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnShare = new DevExpress.XtraBars.BarButtonItem();
            this.rpMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gProjectColor = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.tpAttach = new DevExpress.XtraTab.XtraTabPage();
            this.gcAttachment = new DevExpress.XtraGrid.GridControl();
            this.gvAttachment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpDocument = new DevExpress.XtraTab.XtraTabPage();
            this.panelComission = new DevExpress.XtraEditors.PanelControl();
            this.gridDocument = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentToComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tcLots = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelGood = new DevExpress.XtraEditors.SimpleButton();
            this.btnLotDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnGoodEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddGoods = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditLot = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddLot = new DevExpress.XtraEditors.SimpleButton();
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
            this.btnComplaintSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnComplaintCancel = new DevExpress.XtraEditors.SimpleButton();
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveAttachFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit4 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.splitControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbcCommon = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgCommon = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiPurchase = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiStep = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiAttachment = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDocument = new DevExpress.XtraNavBar.NavBarItem();
            this.ScrollControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pcInfo = new DevExpress.XtraEditors.PanelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.peUserType = new DevExpress.XtraEditors.PictureEdit();
            this.fbgExport = new System.Windows.Forms.FolderBrowserDialog();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraGrid.Columns.GridColumn colAttachName = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colAttachCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colDocName = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colDocCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcComplaint)).BeginInit();
            this.tcComplaint.SuspendLayout();
            this.tcPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoPurchase)).BeginInit();
            this.gcInfoPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peSumInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartAmmountContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFinishAmmountContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmOfferSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNoticeLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFinancingSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTenderLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPurchaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStatePurchase.Properties)).BeginInit();
            this.tpPurchaseStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoCompetition)).BeginInit();
            this.gcInfoCompetition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFullDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLiteDates)).BeginInit();
            this.panelLiteDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOneSupplierConsiderationOfDemands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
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
            this.tcLots.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitControl)).BeginInit();
            this.splitControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcCommon)).BeginInit();
            this.ScrollControl.SuspendLayout();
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
            colAttachName.Width = 289;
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
            colDocName.Width = 289;
            // 
            // colDocCreateDate
            // 
            colDocCreateDate.Caption = "Дата создания";
            colDocCreateDate.FieldName = "CreateDate";
            colDocCreateDate.Name = "CreateDate";
            colDocCreateDate.Visible = true;
            colDocCreateDate.VisibleIndex = 1;
            colDocCreateDate.Width = 110;
            // 
            // colSubject
            // 
            this.colSubject.Caption = "Наименование товара";
            this.colSubject.FieldName = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 0;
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
            // LotSubject
            // 
            this.LotSubject.Caption = "Наименование лота";
            this.LotSubject.FieldName = "Subject";
            this.LotSubject.Name = "LotSubject";
            this.LotSubject.Visible = true;
            this.LotSubject.VisibleIndex = 0;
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
            // 
            // gcLots
            // 
            this.gcLots.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gvGoods;
            gridLevelNode1.RelationName = "goodsRelation";
            this.gcLots.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcLots.Location = new System.Drawing.Point(-1, 23);
            this.gcLots.MainView = this.gvLots;
            this.gcLots.Name = "gcLots";
            this.gcLots.Size = new System.Drawing.Size(625, 641);
            this.gcLots.TabIndex = 7;
            this.gcLots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLots,
            this.gvGoods});
            this.gcLots.DoubleClick += new System.EventHandler(this.gvLots_DoubleClick);
            this.gcLots.Click += new System.EventHandler(this.gcLots_Click);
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
            // tcComplaint
            // 
            this.tcComplaint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcComplaint.Location = new System.Drawing.Point(0, 0);
            this.tcComplaint.Name = "tcComplaint";
            this.tcComplaint.SelectedTabPage = this.tcPurchase;
            this.tcComplaint.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tcComplaint.Size = new System.Drawing.Size(859, 721);
            this.tcComplaint.TabIndex = 0;
            this.tcComplaint.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tcPurchase,
            this.tpPurchaseStep,
            this.tpAttach,
            this.tpDocument,
            this.tcLots,
            this.tpPurcaseInfo});
            this.tcComplaint.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcComplaint_SelectedPageChanged);
            // 
            // tcPurchase
            // 
            this.tcPurchase.AutoScroll = true;
            this.tcPurchase.Controls.Add(this.gcInfoPurchase);
            this.tcPurchase.Name = "tcPurchase";
            this.tcPurchase.Size = new System.Drawing.Size(852, 692);
            this.tcPurchase.Text = "Закупка";
            // 
            // gcInfoPurchase
            // 
            this.gcInfoPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInfoPurchase.Controls.Add(this.labelControl32);
            this.gcInfoPurchase.Controls.Add(this.labelControl30);
            this.gcInfoPurchase.Controls.Add(this.rbTypeOrder3);
            this.gcInfoPurchase.Controls.Add(this.rbTypeOrder2);
            this.gcInfoPurchase.Controls.Add(this.rbTypeOrder1);
            this.gcInfoPurchase.Controls.Add(this.labelControl31);
            this.gcInfoPurchase.Controls.Add(this.peSumInfo);
            this.gcInfoPurchase.Controls.Add(this.labelControl54);
            this.gcInfoPurchase.Controls.Add(this.labelControl19);
            this.gcInfoPurchase.Controls.Add(this.edStartAmmountContract);
            this.gcInfoPurchase.Controls.Add(this.labelControl20);
            this.gcInfoPurchase.Controls.Add(this.edFinishAmmountContract);
            this.gcInfoPurchase.Controls.Add(this.mmOfferSummary);
            this.gcInfoPurchase.Controls.Add(this.teNoticeLink);
            this.gcInfoPurchase.Controls.Add(this.cbeFinancingSource);
            this.gcInfoPurchase.Controls.Add(this.cbeCurrency);
            this.gcInfoPurchase.Controls.Add(this.ceTenderLink);
            this.gcInfoPurchase.Controls.Add(this.labelControl27);
            this.gcInfoPurchase.Controls.Add(this.labelControl16);
            this.gcInfoPurchase.Controls.Add(this.lblPurchaseLink);
            this.gcInfoPurchase.Controls.Add(this.mmNamePurchase);
            this.gcInfoPurchase.Controls.Add(this.lbNamePurchase);
            this.gcInfoPurchase.Controls.Add(this.luPurchaseType);
            this.gcInfoPurchase.Controls.Add(this.labelControl14);
            this.gcInfoPurchase.Controls.Add(this.labelControl13);
            this.gcInfoPurchase.Controls.Add(this.ed);
            this.gcInfoPurchase.Controls.Add(this.lbTypeTender);
            this.gcInfoPurchase.Controls.Add(this.edStatePurchase);
            this.gcInfoPurchase.Controls.Add(this.labelControl29);
            this.gcInfoPurchase.Controls.Add(this.labelControl55);
            this.gcInfoPurchase.Location = new System.Drawing.Point(0, 0);
            this.gcInfoPurchase.Name = "gcInfoPurchase";
            this.gcInfoPurchase.Size = new System.Drawing.Size(801, 796);
            this.gcInfoPurchase.TabIndex = 4;
            this.gcInfoPurchase.Text = "Информация о закупке";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl32.Appearance.Options.UseBackColor = true;
            this.labelControl32.Appearance.Options.UseForeColor = true;
            this.labelControl32.Location = new System.Drawing.Point(226, 232);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(6, 13);
            this.labelControl32.TabIndex = 112;
            this.labelControl32.Text = "*";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl30.Appearance.Options.UseBackColor = true;
            this.labelControl30.Location = new System.Drawing.Point(257, 462);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(314, 13);
            this.labelControl30.TabIndex = 111;
            this.labelControl30.Text = "документацией об открытом аукционе в электронной форме.";
            // 
            // rbTypeOrder3
            // 
            this.rbTypeOrder3.AutoSize = true;
            this.rbTypeOrder3.BackColor = System.Drawing.Color.Transparent;
            this.rbTypeOrder3.Location = new System.Drawing.Point(238, 445);
            this.rbTypeOrder3.Name = "rbTypeOrder3";
            this.rbTypeOrder3.Size = new System.Drawing.Size(486, 17);
            this.rbTypeOrder3.TabIndex = 110;
            this.rbTypeOrder3.TabStop = true;
            this.rbTypeOrder3.Tag = "3";
            this.rbTypeOrder3.Text = "Размещение заказа на выполнение работ, оказание услуг на условиях, предусмотренны" +
    "х";
            this.rbTypeOrder3.UseVisualStyleBackColor = false;
            this.rbTypeOrder3.CheckedChanged += new System.EventHandler(this.TypeOrder_Change);
            // 
            // rbTypeOrder2
            // 
            this.rbTypeOrder2.AutoSize = true;
            this.rbTypeOrder2.BackColor = System.Drawing.Color.Transparent;
            this.rbTypeOrder2.Location = new System.Drawing.Point(238, 407);
            this.rbTypeOrder2.Name = "rbTypeOrder2";
            this.rbTypeOrder2.Size = new System.Drawing.Size(417, 17);
            this.rbTypeOrder2.TabIndex = 109;
            this.rbTypeOrder2.TabStop = true;
            this.rbTypeOrder2.Tag = "2";
            this.rbTypeOrder2.Text = "Размещение заказа на выполнение работ, оказание услуг, для выполнения,";
            this.rbTypeOrder2.UseVisualStyleBackColor = false;
            this.rbTypeOrder2.CheckedChanged += new System.EventHandler(this.TypeOrder_Change);
            // 
            // rbTypeOrder1
            // 
            this.rbTypeOrder1.AutoSize = true;
            this.rbTypeOrder1.BackColor = System.Drawing.Color.Transparent;
            this.rbTypeOrder1.Checked = true;
            this.rbTypeOrder1.Location = new System.Drawing.Point(238, 387);
            this.rbTypeOrder1.Name = "rbTypeOrder1";
            this.rbTypeOrder1.Size = new System.Drawing.Size(228, 17);
            this.rbTypeOrder1.TabIndex = 108;
            this.rbTypeOrder1.TabStop = true;
            this.rbTypeOrder1.Tag = "1";
            this.rbTypeOrder1.Text = "Размещение заказа на поставку товара";
            this.rbTypeOrder1.UseVisualStyleBackColor = false;
            this.rbTypeOrder1.CheckedChanged += new System.EventHandler(this.TypeOrder_Change);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl31.Appearance.Options.UseBackColor = true;
            this.labelControl31.Location = new System.Drawing.Point(257, 426);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(199, 13);
            this.labelControl31.TabIndex = 107;
            this.labelControl31.Text = "оказания которых используется товар";
            // 
            // peSumInfo
            // 
            this.peSumInfo.EditValue = ((object)(resources.GetObject("peSumInfo.EditValue")));
            this.peSumInfo.Location = new System.Drawing.Point(779, 361);
            this.peSumInfo.Name = "peSumInfo";
            this.peSumInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peSumInfo.Properties.Appearance.Options.UseBackColor = true;
            this.peSumInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSumInfo.Size = new System.Drawing.Size(35, 22);
            this.peSumInfo.TabIndex = 106;
            this.peSumInfo.Visible = false;
            this.peSumInfo.Click += new System.EventHandler(this.peSumInfo_Click);
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl54.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl54.Appearance.Options.UseBackColor = true;
            this.labelControl54.Appearance.Options.UseForeColor = true;
            this.labelControl54.Location = new System.Drawing.Point(226, 338);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(6, 13);
            this.labelControl54.TabIndex = 104;
            this.labelControl54.Text = "*";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(9, 338);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(176, 13);
            this.labelControl19.TabIndex = 103;
            this.labelControl19.Text = "Начальная цена контракта (руб.):";
            // 
            // edStartAmmountContract
            // 
            this.edStartAmmountContract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStartAmmountContract.Location = new System.Drawing.Point(238, 335);
            this.edStartAmmountContract.Name = "edStartAmmountContract";
            this.edStartAmmountContract.Properties.Mask.EditMask = "n";
            this.edStartAmmountContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edStartAmmountContract.Properties.MaxLength = 50;
            this.edStartAmmountContract.Size = new System.Drawing.Size(484, 20);
            this.edStartAmmountContract.TabIndex = 102;
            this.edStartAmmountContract.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edStartAmmountContract_EditValueChanging);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(9, 364);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(170, 13);
            this.labelControl20.TabIndex = 101;
            this.labelControl20.Text = "Конечная цена контракта (руб.):";
            // 
            // edFinishAmmountContract
            // 
            this.edFinishAmmountContract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFinishAmmountContract.Location = new System.Drawing.Point(238, 361);
            this.edFinishAmmountContract.Name = "edFinishAmmountContract";
            this.edFinishAmmountContract.Properties.Mask.EditMask = "n";
            this.edFinishAmmountContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edFinishAmmountContract.Properties.MaxLength = 50;
            this.edFinishAmmountContract.Size = new System.Drawing.Size(484, 20);
            this.edFinishAmmountContract.TabIndex = 100;
            this.edFinishAmmountContract.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edFinishAmmountContract_EditValueChanging);
            // 
            // mmOfferSummary
            // 
            this.mmOfferSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmOfferSummary.Location = new System.Drawing.Point(238, 83);
            this.mmOfferSummary.Name = "mmOfferSummary";
            this.mmOfferSummary.Size = new System.Drawing.Size(549, 49);
            this.mmOfferSummary.TabIndex = 99;
            // 
            // teNoticeLink
            // 
            this.teNoticeLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teNoticeLink.Location = new System.Drawing.Point(238, 56);
            this.teNoticeLink.Name = "teNoticeLink";
            this.teNoticeLink.Size = new System.Drawing.Size(549, 20);
            this.teNoticeLink.TabIndex = 98;
            // 
            // cbeFinancingSource
            // 
            this.cbeFinancingSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeFinancingSource.Location = new System.Drawing.Point(238, 307);
            this.cbeFinancingSource.Name = "cbeFinancingSource";
            this.cbeFinancingSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeFinancingSource.Properties.Items.AddRange(new object[] {
            "Федеральный бюджет",
            "Региональный бюджет",
            "Муницыпальный бюджет",
            "Свои средства"});
            this.cbeFinancingSource.Size = new System.Drawing.Size(549, 20);
            this.cbeFinancingSource.TabIndex = 93;
            // 
            // cbeCurrency
            // 
            this.cbeCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeCurrency.Location = new System.Drawing.Point(238, 281);
            this.cbeCurrency.Name = "cbeCurrency";
            this.cbeCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCurrency.Properties.Items.AddRange(new object[] {
            "RU",
            "US",
            "EU"});
            this.cbeCurrency.Size = new System.Drawing.Size(549, 20);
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
            "http://rts-tender.ru/",
            "http://www.etp-micex.ru/"});
            this.ceTenderLink.Size = new System.Drawing.Size(549, 20);
            this.ceTenderLink.TabIndex = 93;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(6, 86);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(184, 13);
            this.labelControl27.TabIndex = 34;
            this.labelControl27.Text = "Краткое содержание предложения:";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(6, 59);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(116, 13);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "Ссылка на извещение:";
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
            this.mmNamePurchase.Location = new System.Drawing.Point(238, 141);
            this.mmNamePurchase.Name = "mmNamePurchase";
            this.mmNamePurchase.Properties.MaxLength = 2000;
            this.mmNamePurchase.Size = new System.Drawing.Size(549, 82);
            this.mmNamePurchase.TabIndex = 29;
            // 
            // lbNamePurchase
            // 
            this.lbNamePurchase.Location = new System.Drawing.Point(9, 143);
            this.lbNamePurchase.Name = "lbNamePurchase";
            this.lbNamePurchase.Size = new System.Drawing.Size(96, 13);
            this.lbNamePurchase.TabIndex = 30;
            this.lbNamePurchase.Text = "Название закупки:";
            // 
            // luPurchaseType
            // 
            this.luPurchaseType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.luPurchaseType.Location = new System.Drawing.Point(238, 229);
            this.luPurchaseType.Name = "luPurchaseType";
            this.luPurchaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPurchaseType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Вид торгов")});
            this.luPurchaseType.Properties.ReadOnly = true;
            this.luPurchaseType.Size = new System.Drawing.Size(549, 20);
            this.luPurchaseType.TabIndex = 4;
            this.luPurchaseType.EditValueChanged += new System.EventHandler(this.luPurchaseType_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(9, 310);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(140, 13);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "Источник финансирования:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(9, 284);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(43, 13);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "Валюта:";
            // 
            // ed
            // 
            this.ed.Location = new System.Drawing.Point(9, 258);
            this.ed.Name = "ed";
            this.ed.Size = new System.Drawing.Size(58, 13);
            this.ed.TabIndex = 26;
            this.ed.Text = "Состояние:";
            // 
            // lbTypeTender
            // 
            this.lbTypeTender.Location = new System.Drawing.Point(9, 232);
            this.lbTypeTender.Name = "lbTypeTender";
            this.lbTypeTender.Size = new System.Drawing.Size(61, 13);
            this.lbTypeTender.TabIndex = 25;
            this.lbTypeTender.Text = "Вид торгов:";
            // 
            // edStatePurchase
            // 
            this.edStatePurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStatePurchase.Location = new System.Drawing.Point(238, 255);
            this.edStatePurchase.Name = "edStatePurchase";
            this.edStatePurchase.Properties.MaxLength = 50;
            this.edStatePurchase.Size = new System.Drawing.Size(549, 20);
            this.edStatePurchase.TabIndex = 5;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl29.Appearance.Options.UseBackColor = true;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Location = new System.Drawing.Point(226, 143);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(6, 13);
            this.labelControl29.TabIndex = 92;
            this.labelControl29.Text = "*";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl55.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl55.Appearance.Options.UseBackColor = true;
            this.labelControl55.Appearance.Options.UseForeColor = true;
            this.labelControl55.Location = new System.Drawing.Point(226, 85);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(6, 13);
            this.labelControl55.TabIndex = 92;
            this.labelControl55.Text = "*";
            // 
            // tpPurchaseStep
            // 
            this.tpPurchaseStep.AutoScroll = true;
            this.tpPurchaseStep.Controls.Add(this.gcInfoCompetition);
            this.tpPurchaseStep.Name = "tpPurchaseStep";
            this.tpPurchaseStep.Size = new System.Drawing.Size(852, 692);
            this.tpPurchaseStep.Text = "Этапы";
            // 
            // gcInfoCompetition
            // 
            this.gcInfoCompetition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInfoCompetition.Controls.Add(this.panelFullDates);
            this.gcInfoCompetition.Controls.Add(this.panelLiteDates);
            this.gcInfoCompetition.Controls.Add(this.rbLiteEditDate);
            this.gcInfoCompetition.Controls.Add(this.rbFullEditDate);
            this.gcInfoCompetition.Controls.Add(this.chkOneSupplierConsiderationOfDemands);
            this.gcInfoCompetition.Location = new System.Drawing.Point(0, 0);
            this.gcInfoCompetition.Name = "gcInfoCompetition";
            this.gcInfoCompetition.Size = new System.Drawing.Size(838, 796);
            this.gcInfoCompetition.TabIndex = 4;
            this.gcInfoCompetition.Text = "Информация об аукционе";
            // 
            // panelFullDates
            // 
            this.panelFullDates.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelFullDates.Appearance.Options.UseBackColor = true;
            this.panelFullDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFullDates.Location = new System.Drawing.Point(17, 54);
            this.panelFullDates.Name = "panelFullDates";
            this.panelFullDates.Size = new System.Drawing.Size(552, 260);
            this.panelFullDates.TabIndex = 114;
            // 
            // panelLiteDates
            // 
            this.panelLiteDates.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelLiteDates.Appearance.Options.UseBackColor = true;
            this.panelLiteDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLiteDates.Controls.Add(this.deProjectEndDate);
            this.panelLiteDates.Controls.Add(this.labelControl45);
            this.panelLiteDates.Controls.Add(this.deProjectStartDate);
            this.panelLiteDates.Controls.Add(this.labelControl50);
            this.panelLiteDates.Location = new System.Drawing.Point(17, 340);
            this.panelLiteDates.Name = "panelLiteDates";
            this.panelLiteDates.Size = new System.Drawing.Size(505, 26);
            this.panelLiteDates.TabIndex = 115;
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
            this.deProjectEndDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deProjectEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deProjectEndDate.Size = new System.Drawing.Size(120, 20);
            this.deProjectEndDate.TabIndex = 54;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl45.Appearance.Options.UseBackColor = true;
            this.labelControl45.Location = new System.Drawing.Point(198, 6);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(5, 13);
            this.labelControl45.TabIndex = 56;
            this.labelControl45.Text = "с";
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
            this.deProjectStartDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deProjectStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deProjectStartDate.Size = new System.Drawing.Size(120, 20);
            this.deProjectStartDate.TabIndex = 57;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl50.Appearance.Options.UseBackColor = true;
            this.labelControl50.Location = new System.Drawing.Point(335, 6);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(12, 13);
            this.labelControl50.TabIndex = 55;
            this.labelControl50.Text = "по";
            // 
            // rbLiteEditDate
            // 
            this.rbLiteEditDate.AutoSize = true;
            this.rbLiteEditDate.BackColor = System.Drawing.Color.Transparent;
            this.rbLiteEditDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbLiteEditDate.Location = new System.Drawing.Point(17, 317);
            this.rbLiteEditDate.Name = "rbLiteEditDate";
            this.rbLiteEditDate.Size = new System.Drawing.Size(306, 17);
            this.rbLiteEditDate.TabIndex = 113;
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
            this.rbFullEditDate.Location = new System.Drawing.Point(17, 31);
            this.rbFullEditDate.Name = "rbFullEditDate";
            this.rbFullEditDate.Size = new System.Drawing.Size(254, 17);
            this.rbFullEditDate.TabIndex = 112;
            this.rbFullEditDate.TabStop = true;
            this.rbFullEditDate.Tag = "1";
            this.rbFullEditDate.Text = "1. Указание данных закупки поэтапно:";
            this.rbFullEditDate.UseVisualStyleBackColor = false;
            this.rbFullEditDate.CheckedChanged += new System.EventHandler(this.rbTypeEditDate);
            // 
            // chkOneSupplierConsiderationOfDemands
            // 
            this.chkOneSupplierConsiderationOfDemands.Location = new System.Drawing.Point(643, 94);
            this.chkOneSupplierConsiderationOfDemands.MenuManager = this.ribbon;
            this.chkOneSupplierConsiderationOfDemands.Name = "chkOneSupplierConsiderationOfDemands";
            this.chkOneSupplierConsiderationOfDemands.Properties.Caption = "Один поставщик";
            this.chkOneSupplierConsiderationOfDemands.Size = new System.Drawing.Size(142, 19);
            this.chkOneSupplierConsiderationOfDemands.TabIndex = 108;
            this.chkOneSupplierConsiderationOfDemands.Visible = false;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.popupMenu1;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSave,
            this.btnClose,
            this.btnAdd,
            this.btnEdit,
            this.btnView,
            this.btnDelete,
            this.btnLargeSave,
            this.ceProjectColor,
            this.btnExport,
            this.barStaticItem1,
            this.btnShare});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 18;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMain});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1,
            this.repositoryItemColorEdit2});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.SelectedPage = this.rpMain;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1051, 143);
            this.ribbon.Toolbar.ItemLinks.Add(this.btnSave);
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
            this.barStaticItem1.Id = 16;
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
            // ceProjectColor
            // 
            this.ceProjectColor.Edit = this.repositoryItemColorEdit2;
            this.ceProjectColor.Id = 14;
            this.ceProjectColor.Name = "ceProjectColor";
            this.ceProjectColor.Width = 100;
            // 
            // repositoryItemColorEdit2
            // 
            this.repositoryItemColorEdit2.AutoHeight = false;
            this.repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit2.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Экспорт";
            this.btnExport.Id = 15;
            this.btnExport.LargeGlyph = global::Consulting.Properties.Resources._331;
            this.btnExport.Name = "btnExport";
            this.btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnShare
            // 
            this.btnShare.Caption = "Общий доступ";
            this.btnShare.Id = 17;
            this.btnShare.LargeGlyph = global::Consulting.RibbonIcons.ico32_общий_доступ;
            this.btnShare.Name = "btnShare";
            this.btnShare.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnShare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShare_ItemClick);
            // 
            // rpMain
            // 
            this.rpMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAction,
            this.gProjectColor});
            this.rpMain.Name = "rpMain";
            this.rpMain.Text = "Главная";
            // 
            // rpgAction
            // 
            this.rpgAction.ItemLinks.Add(this.btnSave);
            this.rpgAction.ItemLinks.Add(this.btnAdd);
            this.rpgAction.ItemLinks.Add(this.btnEdit);
            this.rpgAction.ItemLinks.Add(this.btnExport);
            this.rpgAction.ItemLinks.Add(this.btnView);
            this.rpgAction.ItemLinks.Add(this.btnShare);
            this.rpgAction.ItemLinks.Add(this.btnDelete);
            this.rpgAction.ItemLinks.Add(this.btnClose);
            this.rpgAction.Name = "rpgAction";
            this.rpgAction.Text = "Действия";
            // 
            // gProjectColor
            // 
            this.gProjectColor.ItemLinks.Add(this.ceProjectColor);
            this.gProjectColor.Name = "gProjectColor";
            this.gProjectColor.Text = "Выбор цвета";
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // tpAttach
            // 
            this.tpAttach.Controls.Add(this.gcAttachment);
            this.tpAttach.Name = "tpAttach";
            this.tpAttach.Size = new System.Drawing.Size(852, 692);
            this.tpAttach.Text = "Вложения";
            // 
            // gcAttachment
            // 
            this.gcAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttachment.Location = new System.Drawing.Point(0, 0);
            this.gcAttachment.MainView = this.gvAttachment;
            this.gcAttachment.Name = "gcAttachment";
            this.gcAttachment.Size = new System.Drawing.Size(852, 692);
            this.gcAttachment.TabIndex = 1;
            this.gcAttachment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttachment});
            this.gcAttachment.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridAttach_MouseDoubleClick);
            // 
            // gvAttachment
            // 
            this.gvAttachment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colAttachName, colAttachCreateDate});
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
            this.tpDocument.Size = new System.Drawing.Size(852, 692);
            this.tpDocument.Text = "Документы";
            this.tpDocument.Enter += new System.EventHandler(this.tpDocument_Enter);
            // 
            // panelComission
            // 
            this.panelComission.Controls.Add(this.gridDocument);
            this.panelComission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComission.Location = new System.Drawing.Point(0, 0);
            this.panelComission.Name = "panelComission";
            this.panelComission.Size = new System.Drawing.Size(852, 692);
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
            this.gridDocument.Size = new System.Drawing.Size(848, 688);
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
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Новый", "1", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("На визе", "2", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Исправление", "3", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("На утверждение", "4", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Утвержден", "5", 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("На отправление", "6", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Отправлен", "7", 6)});
            this.repositoryItemImageComboBox1.LargeImages = this.ilDocStatus;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.ilDocStatus;
            // 
            // tcLots
            // 
            this.tcLots.AutoScroll = true;
            this.tcLots.Controls.Add(this.groupControl2);
            this.tcLots.Name = "tcLots";
            this.tcLots.PageVisible = false;
            this.tcLots.Size = new System.Drawing.Size(852, 692);
            this.tcLots.Text = "Лоты";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcLots);
            this.groupControl2.Controls.Add(this.panelControl13);
            this.groupControl2.Location = new System.Drawing.Point(-1, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(802, 768);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "Лоты";
            // 
            // panelControl13
            // 
            this.panelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl13.Controls.Add(this.btnDelGood);
            this.panelControl13.Controls.Add(this.btnLotDelete);
            this.panelControl13.Controls.Add(this.btnGoodEdit);
            this.panelControl13.Controls.Add(this.btnAddGoods);
            this.panelControl13.Controls.Add(this.btnEditLot);
            this.panelControl13.Controls.Add(this.btnAddLot);
            this.panelControl13.Location = new System.Drawing.Point(614, 23);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(188, 641);
            this.panelControl13.TabIndex = 6;
            // 
            // btnDelGood
            // 
            this.btnDelGood.Enabled = false;
            this.btnDelGood.Location = new System.Drawing.Point(43, 152);
            this.btnDelGood.Name = "btnDelGood";
            this.btnDelGood.Size = new System.Drawing.Size(97, 23);
            this.btnDelGood.TabIndex = 19;
            this.btnDelGood.Text = "Удалить товар";
            this.btnDelGood.Click += new System.EventHandler(this.btnDeleteGood_Click);
            // 
            // btnLotDelete
            // 
            this.btnLotDelete.Location = new System.Drawing.Point(43, 65);
            this.btnLotDelete.Name = "btnLotDelete";
            this.btnLotDelete.Size = new System.Drawing.Size(97, 23);
            this.btnLotDelete.TabIndex = 16;
            this.btnLotDelete.Text = "Удалить лот";
            this.btnLotDelete.Click += new System.EventHandler(this.btnLotDelete_Click);
            // 
            // btnGoodEdit
            // 
            this.btnGoodEdit.Enabled = false;
            this.btnGoodEdit.Location = new System.Drawing.Point(43, 123);
            this.btnGoodEdit.Name = "btnGoodEdit";
            this.btnGoodEdit.Size = new System.Drawing.Size(97, 23);
            this.btnGoodEdit.TabIndex = 18;
            this.btnGoodEdit.Text = "Изменить товар";
            this.btnGoodEdit.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.Location = new System.Drawing.Point(43, 94);
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Size = new System.Drawing.Size(97, 23);
            this.btnAddGoods.TabIndex = 17;
            this.btnAddGoods.Text = "Добавить товар";
            this.btnAddGoods.Click += new System.EventHandler(this.btnAddGoods_Click);
            // 
            // btnEditLot
            // 
            this.btnEditLot.Location = new System.Drawing.Point(43, 36);
            this.btnEditLot.Name = "btnEditLot";
            this.btnEditLot.Size = new System.Drawing.Size(97, 23);
            this.btnEditLot.TabIndex = 15;
            this.btnEditLot.Text = "Изменить лот";
            this.btnEditLot.Click += new System.EventHandler(this.btnEditLot_Click);
            // 
            // btnAddLot
            // 
            this.btnAddLot.Location = new System.Drawing.Point(43, 7);
            this.btnAddLot.Name = "btnAddLot";
            this.btnAddLot.Size = new System.Drawing.Size(97, 23);
            this.btnAddLot.TabIndex = 14;
            this.btnAddLot.Text = "Добавить лот";
            this.btnAddLot.Click += new System.EventHandler(this.btnAddLot_Click);
            // 
            // tpPurcaseInfo
            // 
            this.tpPurcaseInfo.AutoScroll = true;
            this.tpPurcaseInfo.Controls.Add(this.groupControl1);
            this.tpPurcaseInfo.Name = "tpPurcaseInfo";
            this.tpPurcaseInfo.Size = new System.Drawing.Size(852, 692);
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
            this.groupControl1.Size = new System.Drawing.Size(756, 715);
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
            this.mmOtherConditions.Location = new System.Drawing.Point(178, 601);
            this.mmOtherConditions.Name = "mmOtherConditions";
            this.mmOtherConditions.Size = new System.Drawing.Size(442, 66);
            this.mmOtherConditions.TabIndex = 42;
            // 
            // mmAttraction
            // 
            this.mmAttraction.Location = new System.Drawing.Point(178, 529);
            this.mmAttraction.Name = "mmAttraction";
            this.mmAttraction.Size = new System.Drawing.Size(442, 66);
            this.mmAttraction.TabIndex = 41;
            // 
            // mmOrderPriceFormation
            // 
            this.mmOrderPriceFormation.Location = new System.Drawing.Point(178, 457);
            this.mmOrderPriceFormation.Name = "mmOrderPriceFormation";
            this.mmOrderPriceFormation.Size = new System.Drawing.Size(442, 66);
            this.mmOrderPriceFormation.TabIndex = 41;
            // 
            // mmPreferences
            // 
            this.mmPreferences.Location = new System.Drawing.Point(178, 385);
            this.mmPreferences.Name = "mmPreferences";
            this.mmPreferences.Size = new System.Drawing.Size(442, 66);
            this.mmPreferences.TabIndex = 41;
            // 
            // mmObligationOfContract
            // 
            this.mmObligationOfContract.Location = new System.Drawing.Point(178, 313);
            this.mmObligationOfContract.Name = "mmObligationOfContract";
            this.mmObligationOfContract.Size = new System.Drawing.Size(442, 66);
            this.mmObligationOfContract.TabIndex = 40;
            // 
            // mmOrderReceiptCompetitionDocumentation
            // 
            this.mmOrderReceiptCompetitionDocumentation.Location = new System.Drawing.Point(178, 241);
            this.mmOrderReceiptCompetitionDocumentation.Name = "mmOrderReceiptCompetitionDocumentation";
            this.mmOrderReceiptCompetitionDocumentation.Size = new System.Drawing.Size(442, 66);
            this.mmOrderReceiptCompetitionDocumentation.TabIndex = 39;
            // 
            // mmStructureCompetitionRequest
            // 
            this.mmStructureCompetitionRequest.Location = new System.Drawing.Point(178, 169);
            this.mmStructureCompetitionRequest.Name = "mmStructureCompetitionRequest";
            this.mmStructureCompetitionRequest.Size = new System.Drawing.Size(442, 66);
            this.mmStructureCompetitionRequest.TabIndex = 38;
            // 
            // mmRequestToCompetitor
            // 
            this.mmRequestToCompetitor.Location = new System.Drawing.Point(178, 97);
            this.mmRequestToCompetitor.Name = "mmRequestToCompetitor";
            this.mmRequestToCompetitor.Size = new System.Drawing.Size(442, 66);
            this.mmRequestToCompetitor.TabIndex = 30;
            // 
            // mmConditionsContract
            // 
            this.mmConditionsContract.Location = new System.Drawing.Point(178, 25);
            this.mmConditionsContract.Name = "mmConditionsContract";
            this.mmConditionsContract.Size = new System.Drawing.Size(442, 66);
            this.mmConditionsContract.TabIndex = 25;
            // 
            // btnComplaintSave
            // 
            this.btnComplaintSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnComplaintSave.Location = new System.Drawing.Point(688, 875);
            this.btnComplaintSave.Name = "btnComplaintSave";
            this.btnComplaintSave.Size = new System.Drawing.Size(75, 23);
            this.btnComplaintSave.TabIndex = 101;
            this.btnComplaintSave.Text = "Применить";
            this.btnComplaintSave.Visible = false;
            this.btnComplaintSave.Click += new System.EventHandler(this.btnComplaintSave_Click);
            // 
            // btnComplaintCancel
            // 
            this.btnComplaintCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnComplaintCancel.Location = new System.Drawing.Point(728, 7079);
            this.btnComplaintCancel.Name = "btnComplaintCancel";
            this.btnComplaintCancel.Size = new System.Drawing.Size(75, 23);
            this.btnComplaintCancel.TabIndex = 102;
            this.btnComplaintCancel.Text = "Отмена";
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
            this.btnOK.Location = new System.Drawing.Point(633, 7083);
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
            // splitControl
            // 
            this.splitControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitControl.Location = new System.Drawing.Point(0, 186);
            this.splitControl.Name = "splitControl";
            this.splitControl.Panel1.Controls.Add(this.nbcCommon);
            this.splitControl.Panel1.Text = "Panel1";
            this.splitControl.Panel2.Controls.Add(this.ScrollControl);
            this.splitControl.Panel2.Text = "Panel2";
            this.splitControl.Size = new System.Drawing.Size(1051, 721);
            this.splitControl.SplitterPosition = 186;
            this.splitControl.TabIndex = 103;
            this.splitControl.Text = "splitContainerControl1";
            // 
            // nbcCommon
            // 
            this.nbcCommon.ActiveGroup = this.nbgCommon;
            this.nbcCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbcCommon.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgCommon});
            this.nbcCommon.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiPurchase,
            this.nbiAttachment,
            this.nbiDocument,
            this.nbiStep});
            this.nbcCommon.Location = new System.Drawing.Point(0, 0);
            this.nbcCommon.Name = "nbcCommon";
            this.nbcCommon.OptionsNavPane.ExpandedWidth = 186;
            this.nbcCommon.Size = new System.Drawing.Size(186, 721);
            this.nbcCommon.TabIndex = 0;
            this.nbcCommon.Text = "navBarControl1";
            // 
            // nbgCommon
            // 
            this.nbgCommon.Caption = "Информация";
            this.nbgCommon.Expanded = true;
            this.nbgCommon.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiPurchase),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiStep),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAttachment),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDocument)});
            this.nbgCommon.Name = "nbgCommon";
            // 
            // nbiPurchase
            // 
            this.nbiPurchase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nbiPurchase.Appearance.Options.UseFont = true;
            this.nbiPurchase.Caption = "Закупка";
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
            // nbiAttachment
            // 
            this.nbiAttachment.Caption = "Вложения";
            this.nbiAttachment.Name = "nbiAttachment";
            this.nbiAttachment.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiAttachment.SmallImage")));
            this.nbiAttachment.Tag = "2";
            this.nbiAttachment.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // nbiDocument
            // 
            this.nbiDocument.Caption = "Документы";
            this.nbiDocument.Name = "nbiDocument";
            this.nbiDocument.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiDocument.SmallImage")));
            this.nbiDocument.Tag = "3";
            this.nbiDocument.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPurchase_LinkClicked);
            // 
            // ScrollControl
            // 
            this.ScrollControl.Controls.Add(this.tcComplaint);
            this.ScrollControl.Controls.Add(this.btnComplaintCancel);
            this.ScrollControl.Controls.Add(this.btnOK);
            this.ScrollControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollControl.Location = new System.Drawing.Point(0, 0);
            this.ScrollControl.Name = "ScrollControl";
            this.ScrollControl.Size = new System.Drawing.Size(859, 721);
            this.ScrollControl.TabIndex = 0;
            // 
            // pcInfo
            // 
            this.pcInfo.Controls.Add(this.labelControl28);
            this.pcInfo.Controls.Add(this.labelControl39);
            this.pcInfo.Controls.Add(this.peUserType);
            this.pcInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcInfo.Location = new System.Drawing.Point(0, 143);
            this.pcInfo.Name = "pcInfo";
            this.pcInfo.Size = new System.Drawing.Size(1051, 43);
            this.pcInfo.TabIndex = 106;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(190, 27);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(161, 13);
            this.labelControl28.TabIndex = 107;
            this.labelControl28.Text = "Информация о проекте закупки";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(190, 0);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(93, 25);
            this.labelControl39.TabIndex = 106;
            this.labelControl39.Text = "Сведения";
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
            // labelControl43
            // 
            this.labelControl43.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl43.Appearance.Options.UseBackColor = true;
            this.labelControl43.Location = new System.Drawing.Point(198, 6);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(5, 13);
            this.labelControl43.TabIndex = 56;
            this.labelControl43.Text = "с";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl44.Appearance.Options.UseBackColor = true;
            this.labelControl44.Location = new System.Drawing.Point(335, 6);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(12, 13);
            this.labelControl44.TabIndex = 55;
            this.labelControl44.Text = "по";
            // 
            // formPurchaseProjectSupplier
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1051, 907);
            this.Controls.Add(this.splitControl);
            this.Controls.Add(this.btnComplaintSave);
            this.Controls.Add(this.pcInfo);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formPurchaseProjectSupplier";
            this.Ribbon = this.ribbon;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Проект закупки - поставщики";
            this.Load += new System.EventHandler(this.formPurchaseProjectSupplier_Load);
            this.Move += new System.EventHandler(this.formPurchaseProjectSupplier_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formComplaint_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcComplaint)).EndInit();
            this.tcComplaint.ResumeLayout(false);
            this.tcPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoPurchase)).EndInit();
            this.gcInfoPurchase.ResumeLayout(false);
            this.gcInfoPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peSumInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartAmmountContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFinishAmmountContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmOfferSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNoticeLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFinancingSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTenderLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPurchaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStatePurchase.Properties)).EndInit();
            this.tpPurchaseStep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoCompetition)).EndInit();
            this.gcInfoCompetition.ResumeLayout(false);
            this.gcInfoCompetition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFullDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLiteDates)).EndInit();
            this.panelLiteDates.ResumeLayout(false);
            this.panelLiteDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOneSupplierConsiderationOfDemands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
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
            this.tcLots.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitControl)).EndInit();
            this.splitControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbcCommon)).EndInit();
            this.ScrollControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcInfo)).EndInit();
            this.pcInfo.ResumeLayout(false);
            this.pcInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUserType.Properties)).EndInit();
            this.ResumeLayout(false);


        }
    }
}
