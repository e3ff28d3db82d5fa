namespace Consulting.Admin
{
    partial class formGTEdit
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formGTEdit));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDocuments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gcGTDocsType = new DevExpress.XtraGrid.GridControl();
            this.gvGTDocsType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gUserType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gPurchaseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gRusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gchk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riiChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gInOutType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riicbInOut = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gurl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gStepID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riicbUserType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.wbHelp = new System.Windows.Forms.WebBrowser();
            this.gCountTemptates = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGTDocsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGTDocsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbInOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbUserType)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSave});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(865, 143);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Сохранить";
            this.btnSave.Id = 0;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDocuments});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rpgDocuments
            // 
            this.rpgDocuments.ItemLinks.Add(this.btnSave);
            this.rpgDocuments.Name = "rpgDocuments";
            this.rpgDocuments.Text = "Действие";
            // 
            // gcGTDocsType
            // 
            this.gcGTDocsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGTDocsType.Location = new System.Drawing.Point(0, 0);
            this.gcGTDocsType.MainView = this.gvGTDocsType;
            this.gcGTDocsType.MenuManager = this.ribbon;
            this.gcGTDocsType.Name = "gcGTDocsType";
            this.gcGTDocsType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riiChk,
            this.riicbInOut,
            this.riicbUserType});
            this.gcGTDocsType.Size = new System.Drawing.Size(447, 590);
            this.gcGTDocsType.TabIndex = 3;
            this.gcGTDocsType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGTDocsType});
            this.gcGTDocsType.Click += new System.EventHandler(this.gcGTDocsType_Click);
            // 
            // gvGTDocsType
            // 
            this.gvGTDocsType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gUserType,
            this.gPurchaseType,
            this.gRusName,
            this.gchk,
            this.gInOutType,
            this.gDocumentTypeName,
            this.gurl,
            this.gStepID,
            this.gDocTypeID,
            this.gCountTemptates});
            this.gvGTDocsType.GridControl = this.gcGTDocsType;
            this.gvGTDocsType.GroupCount = 3;
            this.gvGTDocsType.Name = "gvGTDocsType";
            this.gvGTDocsType.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvGTDocsType.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvGTDocsType.OptionsView.ShowGroupPanel = false;
            this.gvGTDocsType.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gUserType, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gPurchaseType, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gRusName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvGTDocsType.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvGTDocsType_SelectionChanged);
            // 
            // gUserType
            // 
            this.gUserType.Caption = "Роль";
            this.gUserType.FieldName = "UserType";
            this.gUserType.Name = "gUserType";
            this.gUserType.OptionsColumn.AllowEdit = false;
            // 
            // gPurchaseType
            // 
            this.gPurchaseType.Caption = "Тип закупки";
            this.gPurchaseType.FieldName = "PurchaseType";
            this.gPurchaseType.Name = "gPurchaseType";
            this.gPurchaseType.OptionsColumn.AllowEdit = false;
            this.gPurchaseType.Width = 77;
            // 
            // gRusName
            // 
            this.gRusName.Caption = "Этап";
            this.gRusName.FieldName = "RusName";
            this.gRusName.Name = "gRusName";
            this.gRusName.OptionsColumn.AllowEdit = false;
            // 
            // gchk
            // 
            this.gchk.Caption = " ";
            this.gchk.ColumnEdit = this.riiChk;
            this.gchk.FieldName = "chk";
            this.gchk.Name = "gchk";
            this.gchk.Visible = true;
            this.gchk.VisibleIndex = 0;
            this.gchk.Width = 77;
            // 
            // riiChk
            // 
            this.riiChk.AutoHeight = false;
            this.riiChk.Name = "riiChk";
            this.riiChk.ValueChecked = 1;
            this.riiChk.ValueUnchecked = 0;
            // 
            // gInOutType
            // 
            this.gInOutType.Caption = "Вх/исх";
            this.gInOutType.ColumnEdit = this.riicbInOut;
            this.gInOutType.FieldName = "InOutType";
            this.gInOutType.Name = "gInOutType";
            this.gInOutType.OptionsColumn.AllowEdit = false;
            this.gInOutType.Visible = true;
            this.gInOutType.VisibleIndex = 1;
            this.gInOutType.Width = 77;
            // 
            // riicbInOut
            // 
            this.riicbInOut.AutoHeight = false;
            this.riicbInOut.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riicbInOut.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "out", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "in", 3)});
            this.riicbInOut.Name = "riicbInOut";
            this.riicbInOut.SmallImages = this.imageList1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "type.png");
            this.imageList1.Images.SetKeyName(1, "type2.png");
            this.imageList1.Images.SetKeyName(2, "входящие.png");
            this.imageList1.Images.SetKeyName(3, "исходящие.png");
            // 
            // gDocumentTypeName
            // 
            this.gDocumentTypeName.Caption = "Тип документа";
            this.gDocumentTypeName.FieldName = "DocumentTypeName";
            this.gDocumentTypeName.Name = "gDocumentTypeName";
            this.gDocumentTypeName.OptionsColumn.AllowEdit = false;
            this.gDocumentTypeName.Visible = true;
            this.gDocumentTypeName.VisibleIndex = 2;
            // 
            // gurl
            // 
            this.gurl.Caption = "URL";
            this.gurl.FieldName = "url";
            this.gurl.Name = "gurl";
            this.gurl.OptionsColumn.AllowEdit = false;
            // 
            // gStepID
            // 
            this.gStepID.Caption = "StepID";
            this.gStepID.FieldName = "StepID";
            this.gStepID.Name = "gStepID";
            this.gStepID.OptionsColumn.AllowEdit = false;
            // 
            // gDocTypeID
            // 
            this.gDocTypeID.Caption = "DocTypeID";
            this.gDocTypeID.FieldName = "DocTypeID";
            this.gDocTypeID.Name = "gDocTypeID";
            this.gDocTypeID.OptionsColumn.AllowEdit = false;
            // 
            // riicbUserType
            // 
            this.riicbUserType.AutoHeight = false;
            this.riicbUserType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riicbUserType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 1)});
            this.riicbUserType.Name = "riicbUserType";
            this.riicbUserType.SmallImages = this.imageList1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 143);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gcGTDocsType);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.wbHelp);
            this.splitContainer1.Size = new System.Drawing.Size(865, 590);
            this.splitContainer1.SplitterDistance = 447;
            this.splitContainer1.TabIndex = 5;
            // 
            // wbHelp
            // 
            this.wbHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbHelp.IsWebBrowserContextMenuEnabled = false;
            this.wbHelp.Location = new System.Drawing.Point(0, 0);
            this.wbHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbHelp.Name = "wbHelp";
            this.wbHelp.Size = new System.Drawing.Size(414, 590);
            this.wbHelp.TabIndex = 1;
            this.wbHelp.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // gCountTemptates
            // 
            this.gCountTemptates.Caption = "Кол-во шаблонов";
            this.gCountTemptates.FieldName = "count_temptates";
            this.gCountTemptates.Name = "gCountTemptates";
            this.gCountTemptates.Visible = true;
            this.gCountTemptates.VisibleIndex = 3;
            // 
            // formGTEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(865, 733);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formGTEdit";
            this.Ribbon = this.ribbon;
            this.Text = "Привязка шаблона";
            this.Load += new System.EventHandler(this.formGTEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGTDocsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGTDocsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbInOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbUserType)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDocuments;
        private DevExpress.XtraGrid.GridControl gcGTDocsType;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGTDocsType;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser wbHelp;
        private DevExpress.XtraGrid.Columns.GridColumn gUserType;
        private DevExpress.XtraGrid.Columns.GridColumn gPurchaseType;
        private DevExpress.XtraGrid.Columns.GridColumn gchk;
        private DevExpress.XtraGrid.Columns.GridColumn gInOutType;
        private DevExpress.XtraGrid.Columns.GridColumn gRusName;
        private DevExpress.XtraGrid.Columns.GridColumn gDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gurl;
        private DevExpress.XtraGrid.Columns.GridColumn gStepID;
        private DevExpress.XtraGrid.Columns.GridColumn gDocTypeID;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riiChk;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbInOut;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbUserType;
        private DevExpress.XtraGrid.Columns.GridColumn gCountTemptates;
    }
}
