namespace Consulting
{
    partial class formComplaintsEdit
    {
        /// <summary>
        /// Требуется переменная конструктора.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formComplaintsEdit));
            this.gcDoc = new DevExpress.XtraGrid.GridControl();
            this.gvDoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NameDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tcResource = new DevExpress.XtraTab.XtraTabControl();
            this.tpEmployee = new DevExpress.XtraTab.XtraTabPage();
            this.gcPrivateData = new DevExpress.XtraEditors.GroupControl();
            this.deDeclarantReportDate = new DevExpress.XtraEditors.DateEdit();
            this.rbResourceEdit = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btnLargeSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnLargeClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachmentAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachmentLook = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnRibbonSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.rpEmployee = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgEmployeeAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAttachmentAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDocumentAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.lcDeclarantEmail = new DevExpress.XtraEditors.LabelControl();
            this.teDeclarantContact = new DevExpress.XtraEditors.TextEdit();
            this.lcDeclarantReportDate = new DevExpress.XtraEditors.LabelControl();
            this.teDeclarantEmail = new DevExpress.XtraEditors.TextEdit();
            this.lcDeclarantName = new DevExpress.XtraEditors.LabelControl();
            this.teDeclarantName = new DevExpress.XtraEditors.TextEdit();
            this.teDeclarantRepordNumber = new DevExpress.XtraEditors.TextEdit();
            this.lcDeclarantRepordNumber = new DevExpress.XtraEditors.LabelControl();
            this.lcDeclarantContact = new DevExpress.XtraEditors.LabelControl();
            this.gcContactInfo = new DevExpress.XtraEditors.GroupControl();
            this.lsPurchaseDateNotify = new DevExpress.XtraEditors.LabelControl();
            this.lsPurchaseType = new DevExpress.XtraEditors.LabelControl();
            this.lsPurchaseNumber = new DevExpress.XtraEditors.LabelControl();
            this.dePurchaseDateNotify = new DevExpress.XtraEditors.DateEdit();
            this.tePurchaseType = new DevExpress.XtraEditors.TextEdit();
            this.tePurchaseName = new DevExpress.XtraEditors.TextEdit();
            this.tePurchaseNumber = new DevExpress.XtraEditors.TextEdit();
            this.lcPurchaseName = new DevExpress.XtraEditors.LabelControl();
            this.gcPassportData = new DevExpress.XtraEditors.GroupControl();
            this.deRespondentNotifyDate = new DevExpress.XtraEditors.DateEdit();
            this.teRespondentLink = new DevExpress.XtraEditors.TextEdit();
            this.teRespondentName = new DevExpress.XtraEditors.TextEdit();
            this.lcRespondentName = new DevExpress.XtraEditors.LabelControl();
            this.lcRespondentNotifyDate = new DevExpress.XtraEditors.LabelControl();
            this.lcRespondentLink = new DevExpress.XtraEditors.LabelControl();
            this.teRespondentNotifyNumber = new DevExpress.XtraEditors.TextEdit();
            this.lcRespondentNotifyNumber = new DevExpress.XtraEditors.LabelControl();
            this.tpEmb = new DevExpress.XtraTab.XtraTabPage();
            this.gridAttachRes = new DevExpress.XtraGrid.GridControl();
            this.gvAttachRes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AttchFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AttchCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AttchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpDoc = new DevExpress.XtraTab.XtraTabPage();
            this.saveAttachFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.scResourceEdit = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbcResourceEdit = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgResourceEdit = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiEmployee = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiTemplate = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDocuments = new DevExpress.XtraNavBar.NavBarItem();
            this.scrResourseEdit = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pcResourceEdit = new DevExpress.XtraEditors.PanelControl();
            this.peUserType = new DevExpress.XtraEditors.PictureEdit();
            this.lcMeaning = new DevExpress.XtraEditors.LabelControl();
            this.lcTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcResource)).BeginInit();
            this.tcResource.SuspendLayout();
            this.tpEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrivateData)).BeginInit();
            this.gcPrivateData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDeclarantReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeclarantReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbResourceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarantContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarantEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarantName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarantRepordNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactInfo)).BeginInit();
            this.gcContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateNotify.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateNotify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurchaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurchaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurchaseNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPassportData)).BeginInit();
            this.gcPassportData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deRespondentNotifyDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRespondentNotifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRespondentLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRespondentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRespondentNotifyNumber.Properties)).BeginInit();
            this.tpEmb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttachRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttachRes)).BeginInit();
            this.tpDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scResourceEdit)).BeginInit();
            this.scResourceEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcResourceEdit)).BeginInit();
            this.scrResourseEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcResourceEdit)).BeginInit();
            this.pcResourceEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUserType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDoc
            // 
            this.gcDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcDoc.Location = new System.Drawing.Point(0, 3);
            this.gcDoc.MainView = this.gvDoc;
            this.gcDoc.Name = "gcDoc";
            this.gcDoc.Size = new System.Drawing.Size(380, 340);
            this.gcDoc.TabIndex = 1;
            this.gcDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDoc,
            this.gridView1});
            // 
            // gvDoc
            // 
            this.gvDoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.Type,
            this.NameDoc,
            this.CreateDate});
            this.gvDoc.GridControl = this.gcDoc;
            this.gvDoc.Name = "gvDoc";
            this.gvDoc.OptionsView.ShowGroupPanel = false;
            this.gvDoc.OptionsView.ShowIndicator = false;
            // 
            // ID
            // 
            this.ID.Caption = "#";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // Type
            // 
            this.Type.Caption = "Тип";
            this.Type.FieldName = "temlatename";
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 1;
            this.Type.Width = 110;
            // 
            // NameDoc
            // 
            this.NameDoc.Caption = "Название документа";
            this.NameDoc.FieldName = "Name";
            this.NameDoc.Name = "NameDoc";
            this.NameDoc.OptionsColumn.AllowEdit = false;
            this.NameDoc.Visible = true;
            this.NameDoc.VisibleIndex = 0;
            this.NameDoc.Width = 150;
            // 
            // CreateDate
            // 
            this.CreateDate.Caption = "Дата создания";
            this.CreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CreateDate.FieldName = "CreateDate";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.OptionsColumn.AllowEdit = false;
            this.CreateDate.Visible = true;
            this.CreateDate.VisibleIndex = 2;
            this.CreateDate.Width = 124;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcDoc;
            this.gridView1.Name = "gridView1";
            // 
            // tcResource
            // 
            this.tcResource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcResource.Location = new System.Drawing.Point(0, 0);
            this.tcResource.Name = "tcResource";
            this.tcResource.SelectedTabPage = this.tpEmployee;
            this.tcResource.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tcResource.Size = new System.Drawing.Size(477, 486);
            this.tcResource.TabIndex = 48;
            this.tcResource.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpEmployee,
            this.tpEmb,
            this.tpDoc});
            // 
            // tpEmployee
            // 
            this.tpEmployee.Controls.Add(this.gcPrivateData);
            this.tpEmployee.Controls.Add(this.gcContactInfo);
            this.tpEmployee.Controls.Add(this.gcPassportData);
            this.tpEmployee.Name = "tpEmployee";
            this.tpEmployee.Size = new System.Drawing.Size(470, 457);
            this.tpEmployee.Text = "Сотрудник";
            // 
            // gcPrivateData
            // 
            this.gcPrivateData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPrivateData.Controls.Add(this.deDeclarantReportDate);
            this.gcPrivateData.Controls.Add(this.lcDeclarantEmail);
            this.gcPrivateData.Controls.Add(this.teDeclarantContact);
            this.gcPrivateData.Controls.Add(this.lcDeclarantReportDate);
            this.gcPrivateData.Controls.Add(this.teDeclarantEmail);
            this.gcPrivateData.Controls.Add(this.lcDeclarantName);
            this.gcPrivateData.Controls.Add(this.teDeclarantName);
            this.gcPrivateData.Controls.Add(this.teDeclarantRepordNumber);
            this.gcPrivateData.Controls.Add(this.lcDeclarantRepordNumber);
            this.gcPrivateData.Controls.Add(this.lcDeclarantContact);
            this.gcPrivateData.Location = new System.Drawing.Point(1, 3);
            this.gcPrivateData.Name = "gcPrivateData";
            this.gcPrivateData.Size = new System.Drawing.Size(465, 133);
            this.gcPrivateData.TabIndex = 42;
            this.gcPrivateData.Text = "Заявитель";
            // 
            // deDeclarantReportDate
            // 
            this.deDeclarantReportDate.EditValue = null;
            this.deDeclarantReportDate.Location = new System.Drawing.Point(304, 51);
            this.deDeclarantReportDate.MenuManager = this.rbResourceEdit;
            this.deDeclarantReportDate.Name = "deDeclarantReportDate";
            this.deDeclarantReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDeclarantReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDeclarantReportDate.Size = new System.Drawing.Size(157, 20);
            this.deDeclarantReportDate.TabIndex = 35;
            // 
            // rbResourceEdit
            // 
            this.rbResourceEdit.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.rbResourceEdit.ApplicationButtonText = null;
            this.rbResourceEdit.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("rbResourceEdit.ApplicationIcon")));
            this.rbResourceEdit.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSave,
            this.btnClose,
            this.btnAttachmentAdd,
            this.btnAttachmentLook,
            this.btnDeleteAttachment,
            this.btnDocumentAdd,
            this.btnDocumentEdit,
            this.btnDeleteDocument,
            this.btnRibbonSave,
            this.btnPrint,
            this.btnLargeSave,
            this.btnLargeClose});
            this.rbResourceEdit.Location = new System.Drawing.Point(0, 0);
            this.rbResourceEdit.MaxItemId = 12;
            this.rbResourceEdit.Name = "rbResourceEdit";
            this.rbResourceEdit.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpEmployee});
            this.rbResourceEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.rbResourceEdit.SelectedPage = this.rpEmployee;
            this.rbResourceEdit.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbResourceEdit.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbResourceEdit.ShowToolbarCustomizeItem = false;
            this.rbResourceEdit.Size = new System.Drawing.Size(643, 143);
            this.rbResourceEdit.Toolbar.ItemLinks.Add(this.btnRibbonSave);
            this.rbResourceEdit.Toolbar.ItemLinks.Add(this.btnPrint);
            this.rbResourceEdit.Toolbar.ShowCustomizeItem = false;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.BottomPaneControlContainer = null;
            this.applicationMenu1.ItemLinks.Add(this.btnLargeSave);
            this.applicationMenu1.ItemLinks.Add(this.btnLargeClose);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.rbResourceEdit;
            this.applicationMenu1.RightPaneControlContainer = null;
            // 
            // btnLargeSave
            // 
            this.btnLargeSave.Caption = "Сохранить";
            this.btnLargeSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnLargeSave.Glyph")));
            this.btnLargeSave.Id = 10;
            this.btnLargeSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnLargeSave.LargeGlyph")));
            this.btnLargeSave.Name = "btnLargeSave";
            this.btnLargeSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLargeSave_ItemClick);
            // 
            // btnLargeClose
            // 
            this.btnLargeClose.Caption = "Закрыть";
            this.btnLargeClose.Id = 11;
            this.btnLargeClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnLargeClose.LargeGlyph")));
            this.btnLargeClose.Name = "btnLargeClose";
            this.btnLargeClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLargeClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Сохранить";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 0;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Закрыть";
            this.btnClose.Id = 1;
            this.btnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClose.LargeGlyph")));
            this.btnClose.Name = "btnClose";
            this.btnClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnAttachmentAdd
            // 
            this.btnAttachmentAdd.Caption = "Добавить";
            this.btnAttachmentAdd.Id = 2;
            this.btnAttachmentAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAttachmentAdd.LargeGlyph")));
            this.btnAttachmentAdd.Name = "btnAttachmentAdd";
            this.btnAttachmentAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnAttachmentLook
            // 
            this.btnAttachmentLook.Caption = "Посмотреть";
            this.btnAttachmentLook.Id = 3;
            this.btnAttachmentLook.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAttachmentLook.LargeGlyph")));
            this.btnAttachmentLook.Name = "btnAttachmentLook";
            this.btnAttachmentLook.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDeleteAttachment
            // 
            this.btnDeleteAttachment.Caption = "Удалить";
            this.btnDeleteAttachment.Id = 4;
            this.btnDeleteAttachment.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDeleteAttachment.LargeGlyph")));
            this.btnDeleteAttachment.Name = "btnDeleteAttachment";
            this.btnDeleteAttachment.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDocumentAdd
            // 
            this.btnDocumentAdd.Caption = "Добавить из шаблона";
            this.btnDocumentAdd.Id = 5;
            this.btnDocumentAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDocumentAdd.LargeGlyph")));
            this.btnDocumentAdd.Name = "btnDocumentAdd";
            this.btnDocumentAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDocumentEdit
            // 
            this.btnDocumentEdit.Caption = "Изменить";
            this.btnDocumentEdit.Id = 6;
            this.btnDocumentEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDocumentEdit.LargeGlyph")));
            this.btnDocumentEdit.Name = "btnDocumentEdit";
            this.btnDocumentEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDeleteDocument
            // 
            this.btnDeleteDocument.Caption = "Удалить";
            this.btnDeleteDocument.Id = 7;
            this.btnDeleteDocument.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDeleteDocument.LargeGlyph")));
            this.btnDeleteDocument.Name = "btnDeleteDocument";
            this.btnDeleteDocument.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnRibbonSave
            // 
            this.btnRibbonSave.Caption = "Сохранить";
            this.btnRibbonSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRibbonSave.Glyph")));
            this.btnRibbonSave.Id = 8;
            this.btnRibbonSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRibbonSave.LargeGlyph")));
            this.btnRibbonSave.Name = "btnRibbonSave";
            this.btnRibbonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRibbonSave_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Печать";
            this.btnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.Glyph")));
            this.btnPrint.Id = 9;
            this.btnPrint.Name = "btnPrint";
            // 
            // rpEmployee
            // 
            this.rpEmployee.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgEmployeeAction,
            this.rpgAttachmentAction,
            this.rpgDocumentAction});
            this.rpEmployee.Name = "rpEmployee";
            this.rpEmployee.Text = "Главная";
            // 
            // rpgEmployeeAction
            // 
            this.rpgEmployeeAction.ItemLinks.Add(this.btnSave);
            this.rpgEmployeeAction.ItemLinks.Add(this.btnClose);
            this.rpgEmployeeAction.Name = "rpgEmployeeAction";
            this.rpgEmployeeAction.Text = "Действия";
            // 
            // rpgAttachmentAction
            // 
            this.rpgAttachmentAction.ItemLinks.Add(this.btnAttachmentAdd);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnAttachmentLook);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnDeleteAttachment);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnSave);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnClose);
            this.rpgAttachmentAction.Name = "rpgAttachmentAction";
            this.rpgAttachmentAction.Text = "Действия";
            // 
            // rpgDocumentAction
            // 
            this.rpgDocumentAction.ItemLinks.Add(this.btnDocumentAdd);
            this.rpgDocumentAction.ItemLinks.Add(this.btnDocumentEdit);
            this.rpgDocumentAction.ItemLinks.Add(this.btnDeleteDocument);
            this.rpgDocumentAction.ItemLinks.Add(this.btnSave);
            this.rpgDocumentAction.ItemLinks.Add(this.btnClose);
            this.rpgDocumentAction.Name = "rpgDocumentAction";
            this.rpgDocumentAction.Text = "Действия";
            // 
            // lcDeclarantEmail
            // 
            this.lcDeclarantEmail.Location = new System.Drawing.Point(76, 106);
            this.lcDeclarantEmail.Name = "lcDeclarantEmail";
            this.lcDeclarantEmail.Size = new System.Drawing.Size(32, 13);
            this.lcDeclarantEmail.TabIndex = 27;
            this.lcDeclarantEmail.Text = "E-mail:";
            // 
            // teDeclarantContact
            // 
            this.teDeclarantContact.Location = new System.Drawing.Point(121, 77);
            this.teDeclarantContact.Name = "teDeclarantContact";
            this.teDeclarantContact.Size = new System.Drawing.Size(338, 20);
            this.teDeclarantContact.TabIndex = 3;
            // 
            // lcDeclarantReportDate
            // 
            this.lcDeclarantReportDate.Location = new System.Drawing.Point(282, 54);
            this.lcDeclarantReportDate.Name = "lcDeclarantReportDate";
            this.lcDeclarantReportDate.Size = new System.Drawing.Size(16, 13);
            this.lcDeclarantReportDate.TabIndex = 24;
            this.lcDeclarantReportDate.Text = "от:";
            // 
            // teDeclarantEmail
            // 
            this.teDeclarantEmail.Location = new System.Drawing.Point(121, 103);
            this.teDeclarantEmail.Name = "teDeclarantEmail";
            this.teDeclarantEmail.Size = new System.Drawing.Size(151, 20);
            this.teDeclarantEmail.TabIndex = 4;
            // 
            // lcDeclarantName
            // 
            this.lcDeclarantName.Location = new System.Drawing.Point(31, 28);
            this.lcDeclarantName.Name = "lcDeclarantName";
            this.lcDeclarantName.Size = new System.Drawing.Size(77, 13);
            this.lcDeclarantName.TabIndex = 19;
            this.lcDeclarantName.Text = "Наименование:";
            // 
            // teDeclarantName
            // 
            this.teDeclarantName.Location = new System.Drawing.Point(121, 25);
            this.teDeclarantName.Name = "teDeclarantName";
            this.teDeclarantName.Size = new System.Drawing.Size(338, 20);
            this.teDeclarantName.TabIndex = 0;
            // 
            // teDeclarantRepordNumber
            // 
            this.teDeclarantRepordNumber.Location = new System.Drawing.Point(121, 51);
            this.teDeclarantRepordNumber.Name = "teDeclarantRepordNumber";
            this.teDeclarantRepordNumber.Size = new System.Drawing.Size(155, 20);
            this.teDeclarantRepordNumber.TabIndex = 1;
            // 
            // lcDeclarantRepordNumber
            // 
            this.lcDeclarantRepordNumber.Location = new System.Drawing.Point(31, 54);
            this.lcDeclarantRepordNumber.Name = "lcDeclarantRepordNumber";
            this.lcDeclarantRepordNumber.Size = new System.Drawing.Size(77, 13);
            this.lcDeclarantRepordNumber.TabIndex = 21;
            this.lcDeclarantRepordNumber.Text = "Извещение №:";
            // 
            // lcDeclarantContact
            // 
            this.lcDeclarantContact.Location = new System.Drawing.Point(53, 80);
            this.lcDeclarantContact.Name = "lcDeclarantContact";
            this.lcDeclarantContact.Size = new System.Drawing.Size(55, 13);
            this.lcDeclarantContact.TabIndex = 23;
            this.lcDeclarantContact.Text = "Контакты:";
            // 
            // gcContactInfo
            // 
            this.gcContactInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcContactInfo.Controls.Add(this.lsPurchaseDateNotify);
            this.gcContactInfo.Controls.Add(this.lsPurchaseType);
            this.gcContactInfo.Controls.Add(this.lsPurchaseNumber);
            this.gcContactInfo.Controls.Add(this.dePurchaseDateNotify);
            this.gcContactInfo.Controls.Add(this.tePurchaseType);
            this.gcContactInfo.Controls.Add(this.tePurchaseName);
            this.gcContactInfo.Controls.Add(this.tePurchaseNumber);
            this.gcContactInfo.Controls.Add(this.lcPurchaseName);
            this.gcContactInfo.Location = new System.Drawing.Point(2, 274);
            this.gcContactInfo.Name = "gcContactInfo";
            this.gcContactInfo.Size = new System.Drawing.Size(465, 115);
            this.gcContactInfo.TabIndex = 46;
            this.gcContactInfo.Text = "Закупка";
            // 
            // lsPurchaseDateNotify
            // 
            this.lsPurchaseDateNotify.Location = new System.Drawing.Point(281, 56);
            this.lsPurchaseDateNotify.Name = "lsPurchaseDateNotify";
            this.lsPurchaseDateNotify.Size = new System.Drawing.Size(16, 13);
            this.lsPurchaseDateNotify.TabIndex = 43;
            this.lsPurchaseDateNotify.Text = "от:";
            // 
            // lsPurchaseType
            // 
            this.lsPurchaseType.Location = new System.Drawing.Point(41, 82);
            this.lsPurchaseType.Name = "lsPurchaseType";
            this.lsPurchaseType.Size = new System.Drawing.Size(66, 13);
            this.lsPurchaseType.TabIndex = 41;
            this.lsPurchaseType.Text = "Тип закупки:";
            // 
            // lsPurchaseNumber
            // 
            this.lsPurchaseNumber.Location = new System.Drawing.Point(30, 56);
            this.lsPurchaseNumber.Name = "lsPurchaseNumber";
            this.lsPurchaseNumber.Size = new System.Drawing.Size(77, 13);
            this.lsPurchaseNumber.TabIndex = 42;
            this.lsPurchaseNumber.Text = "Извещение №:";
            // 
            // dePurchaseDateNotify
            // 
            this.dePurchaseDateNotify.EditValue = null;
            this.dePurchaseDateNotify.Location = new System.Drawing.Point(303, 53);
            this.dePurchaseDateNotify.MenuManager = this.rbResourceEdit;
            this.dePurchaseDateNotify.Name = "dePurchaseDateNotify";
            this.dePurchaseDateNotify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePurchaseDateNotify.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dePurchaseDateNotify.Size = new System.Drawing.Size(157, 20);
            this.dePurchaseDateNotify.TabIndex = 40;
            // 
            // tePurchaseType
            // 
            this.tePurchaseType.Location = new System.Drawing.Point(120, 79);
            this.tePurchaseType.Name = "tePurchaseType";
            this.tePurchaseType.Size = new System.Drawing.Size(156, 20);
            this.tePurchaseType.TabIndex = 39;
            // 
            // tePurchaseName
            // 
            this.tePurchaseName.Location = new System.Drawing.Point(120, 27);
            this.tePurchaseName.Name = "tePurchaseName";
            this.tePurchaseName.Size = new System.Drawing.Size(338, 20);
            this.tePurchaseName.TabIndex = 38;
            // 
            // tePurchaseNumber
            // 
            this.tePurchaseNumber.Location = new System.Drawing.Point(120, 53);
            this.tePurchaseNumber.Name = "tePurchaseNumber";
            this.tePurchaseNumber.Size = new System.Drawing.Size(155, 20);
            this.tePurchaseNumber.TabIndex = 37;
            // 
            // lcPurchaseName
            // 
            this.lcPurchaseName.Location = new System.Drawing.Point(30, 34);
            this.lcPurchaseName.Name = "lcPurchaseName";
            this.lcPurchaseName.Size = new System.Drawing.Size(77, 13);
            this.lcPurchaseName.TabIndex = 34;
            this.lcPurchaseName.Text = "Наименование:";
            // 
            // gcPassportData
            // 
            this.gcPassportData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPassportData.Controls.Add(this.deRespondentNotifyDate);
            this.gcPassportData.Controls.Add(this.teRespondentLink);
            this.gcPassportData.Controls.Add(this.teRespondentName);
            this.gcPassportData.Controls.Add(this.lcRespondentName);
            this.gcPassportData.Controls.Add(this.lcRespondentNotifyDate);
            this.gcPassportData.Controls.Add(this.lcRespondentLink);
            this.gcPassportData.Controls.Add(this.teRespondentNotifyNumber);
            this.gcPassportData.Controls.Add(this.lcRespondentNotifyNumber);
            this.gcPassportData.Location = new System.Drawing.Point(2, 142);
            this.gcPassportData.Name = "gcPassportData";
            this.gcPassportData.Size = new System.Drawing.Size(465, 126);
            this.gcPassportData.TabIndex = 43;
            this.gcPassportData.Text = "Заявлено на";
            // 
            // deRespondentNotifyDate
            // 
            this.deRespondentNotifyDate.EditValue = null;
            this.deRespondentNotifyDate.Location = new System.Drawing.Point(303, 51);
            this.deRespondentNotifyDate.MenuManager = this.rbResourceEdit;
            this.deRespondentNotifyDate.Name = "deRespondentNotifyDate";
            this.deRespondentNotifyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRespondentNotifyDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deRespondentNotifyDate.Size = new System.Drawing.Size(157, 20);
            this.deRespondentNotifyDate.TabIndex = 36;
            // 
            // teRespondentLink
            // 
            this.teRespondentLink.Location = new System.Drawing.Point(120, 77);
            this.teRespondentLink.Name = "teRespondentLink";
            this.teRespondentLink.Size = new System.Drawing.Size(156, 20);
            this.teRespondentLink.TabIndex = 32;
            // 
            // teRespondentName
            // 
            this.teRespondentName.Location = new System.Drawing.Point(120, 25);
            this.teRespondentName.Name = "teRespondentName";
            this.teRespondentName.Size = new System.Drawing.Size(339, 20);
            this.teRespondentName.TabIndex = 7;
            // 
            // lcRespondentName
            // 
            this.lcRespondentName.Location = new System.Drawing.Point(30, 28);
            this.lcRespondentName.Name = "lcRespondentName";
            this.lcRespondentName.Size = new System.Drawing.Size(77, 13);
            this.lcRespondentName.TabIndex = 35;
            this.lcRespondentName.Text = "Наименование:";
            // 
            // lcRespondentNotifyDate
            // 
            this.lcRespondentNotifyDate.Location = new System.Drawing.Point(281, 54);
            this.lcRespondentNotifyDate.Name = "lcRespondentNotifyDate";
            this.lcRespondentNotifyDate.Size = new System.Drawing.Size(16, 13);
            this.lcRespondentNotifyDate.TabIndex = 31;
            this.lcRespondentNotifyDate.Text = "от:";
            // 
            // lcRespondentLink
            // 
            this.lcRespondentLink.Location = new System.Drawing.Point(6, 80);
            this.lcRespondentLink.Name = "lcRespondentLink";
            this.lcRespondentLink.Size = new System.Drawing.Size(101, 13);
            this.lcRespondentLink.TabIndex = 28;
            this.lcRespondentLink.Text = "Ссылка на закупку:";
            // 
            // teRespondentNotifyNumber
            // 
            this.teRespondentNotifyNumber.Location = new System.Drawing.Point(120, 51);
            this.teRespondentNotifyNumber.Name = "teRespondentNotifyNumber";
            this.teRespondentNotifyNumber.Size = new System.Drawing.Size(156, 20);
            this.teRespondentNotifyNumber.TabIndex = 5;
            // 
            // lcRespondentNotifyNumber
            // 
            this.lcRespondentNotifyNumber.Location = new System.Drawing.Point(30, 54);
            this.lcRespondentNotifyNumber.Name = "lcRespondentNotifyNumber";
            this.lcRespondentNotifyNumber.Size = new System.Drawing.Size(77, 13);
            this.lcRespondentNotifyNumber.TabIndex = 30;
            this.lcRespondentNotifyNumber.Text = "Извещение №:";
            // 
            // tpEmb
            // 
            this.tpEmb.Controls.Add(this.gridAttachRes);
            this.tpEmb.Name = "tpEmb";
            this.tpEmb.Size = new System.Drawing.Size(470, 457);
            this.tpEmb.Text = "Вложения";
            // 
            // gridAttachRes
            // 
            this.gridAttachRes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAttachRes.Location = new System.Drawing.Point(0, 3);
            this.gridAttachRes.MainView = this.gvAttachRes;
            this.gridAttachRes.Name = "gridAttachRes";
            this.gridAttachRes.Size = new System.Drawing.Size(382, 340);
            this.gridAttachRes.TabIndex = 3;
            this.gridAttachRes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttachRes});
            // 
            // gvAttachRes
            // 
            this.gvAttachRes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AttchFileName,
            this.AttchCreateDate,
            this.AttchID});
            this.gvAttachRes.GridControl = this.gridAttachRes;
            this.gvAttachRes.Name = "gvAttachRes";
            this.gvAttachRes.OptionsView.ShowGroupPanel = false;
            this.gvAttachRes.OptionsView.ShowIndicator = false;
            // 
            // AttchFileName
            // 
            this.AttchFileName.Caption = "Имя";
            this.AttchFileName.FieldName = "FileName";
            this.AttchFileName.Name = "AttchFileName";
            this.AttchFileName.OptionsColumn.AllowEdit = false;
            this.AttchFileName.Visible = true;
            this.AttchFileName.VisibleIndex = 0;
            // 
            // AttchCreateDate
            // 
            this.AttchCreateDate.Caption = "Дата создания";
            this.AttchCreateDate.FieldName = "CreateDate";
            this.AttchCreateDate.Name = "AttchCreateDate";
            this.AttchCreateDate.OptionsColumn.AllowEdit = false;
            this.AttchCreateDate.Visible = true;
            this.AttchCreateDate.VisibleIndex = 1;
            // 
            // AttchID
            // 
            this.AttchID.Caption = "#";
            this.AttchID.FieldName = "ID";
            this.AttchID.Name = "AttchID";
            // 
            // tpDoc
            // 
            this.tpDoc.Controls.Add(this.gcDoc);
            this.tpDoc.Name = "tpDoc";
            this.tpDoc.Size = new System.Drawing.Size(470, 457);
            this.tpDoc.Text = "Документы";
            // 
            // saveAttachFileDialog
            // 
            this.saveAttachFileDialog.DefaultExt = "rtf";
            this.saveAttachFileDialog.Filter = "Все файлы (*.*)|*.*";
            this.saveAttachFileDialog.SupportMultiDottedExtensions = true;
            // 
            // openAttachFileDialog
            // 
            this.openAttachFileDialog.FileName = "openFileDialog1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gcDocName
            // 
            this.gcDocName.Caption = "Наименование документа";
            this.gcDocName.Name = "gcDocName";
            this.gcDocName.Visible = true;
            this.gcDocName.VisibleIndex = 0;
            this.gcDocName.Width = 251;
            // 
            // gcCreateDate
            // 
            this.gcCreateDate.Caption = "Дата создания";
            this.gcCreateDate.Name = "gcCreateDate";
            this.gcCreateDate.Visible = true;
            this.gcCreateDate.VisibleIndex = 1;
            this.gcCreateDate.Width = 133;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(400, 200);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // scResourceEdit
            // 
            this.scResourceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scResourceEdit.Location = new System.Drawing.Point(0, 186);
            this.scResourceEdit.Name = "scResourceEdit";
            // 
            // scResourceEdit.Panel1
            // 
            this.scResourceEdit.Panel1.Controls.Add(this.nbcResourceEdit);
            this.scResourceEdit.Panel1.Text = "Panel1";
            // 
            // scResourceEdit.Panel2
            // 
            this.scResourceEdit.Panel2.Controls.Add(this.scrResourseEdit);
            this.scResourceEdit.Panel2.Text = "Panel2";
            this.scResourceEdit.Size = new System.Drawing.Size(643, 489);
            this.scResourceEdit.SplitterPosition = 157;
            this.scResourceEdit.TabIndex = 52;
            this.scResourceEdit.Text = "splitContainerControl1";
            // 
            // nbcResourceEdit
            // 
            this.nbcResourceEdit.ActiveGroup = this.nbgResourceEdit;
            this.nbcResourceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbcResourceEdit.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgResourceEdit});
            this.nbcResourceEdit.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiEmployee,
            this.nbiTemplate,
            this.nbiDocuments});
            this.nbcResourceEdit.Location = new System.Drawing.Point(0, 0);
            this.nbcResourceEdit.Name = "nbcResourceEdit";
            this.nbcResourceEdit.OptionsNavPane.ExpandedWidth = 145;
            this.nbcResourceEdit.Size = new System.Drawing.Size(157, 489);
            this.nbcResourceEdit.TabIndex = 51;
            this.nbcResourceEdit.Text = "Данные сотрудника";
            this.nbcResourceEdit.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // nbgResourceEdit
            // 
            this.nbgResourceEdit.Caption = "Данные сотрудника";
            this.nbgResourceEdit.Expanded = true;
            this.nbgResourceEdit.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiEmployee),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiTemplate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDocuments)});
            this.nbgResourceEdit.Name = "nbgResourceEdit";
            // 
            // nbiEmployee
            // 
            this.nbiEmployee.Caption = "Сотрудник";
            this.nbiEmployee.Name = "nbiEmployee";
            // 
            // nbiTemplate
            // 
            this.nbiTemplate.Caption = "Вложения";
            this.nbiTemplate.Name = "nbiTemplate";
            // 
            // nbiDocuments
            // 
            this.nbiDocuments.Caption = "Документы";
            this.nbiDocuments.Name = "nbiDocuments";
            // 
            // scrResourseEdit
            // 
            this.scrResourseEdit.Controls.Add(this.tcResource);
            this.scrResourseEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrResourseEdit.Location = new System.Drawing.Point(0, 0);
            this.scrResourseEdit.Name = "scrResourseEdit";
            this.scrResourseEdit.Size = new System.Drawing.Size(480, 489);
            this.scrResourseEdit.TabIndex = 49;
            // 
            // pcResourceEdit
            // 
            this.pcResourceEdit.Controls.Add(this.peUserType);
            this.pcResourceEdit.Controls.Add(this.lcMeaning);
            this.pcResourceEdit.Controls.Add(this.lcTitle);
            this.pcResourceEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcResourceEdit.Location = new System.Drawing.Point(0, 143);
            this.pcResourceEdit.Name = "pcResourceEdit";
            this.pcResourceEdit.Size = new System.Drawing.Size(643, 43);
            this.pcResourceEdit.TabIndex = 53;
            // 
            // peUserType
            // 
            this.peUserType.Location = new System.Drawing.Point(70, 6);
            this.peUserType.Name = "peUserType";
            this.peUserType.Properties.AllowFocused = false;
            this.peUserType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peUserType.Properties.Appearance.Options.UseBackColor = true;
            this.peUserType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peUserType.Size = new System.Drawing.Size(32, 32);
            this.peUserType.TabIndex = 2;
            // 
            // lcMeaning
            // 
            this.lcMeaning.Location = new System.Drawing.Point(192, 24);
            this.lcMeaning.Name = "lcMeaning";
            this.lcMeaning.Size = new System.Drawing.Size(127, 13);
            this.lcMeaning.TabIndex = 1;
            this.lcMeaning.Text = "Редактирование данных";
            // 
            // lcTitle
            // 
            this.lcTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lcTitle.Appearance.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.lcTitle.Appearance.Options.UseFont = true;
            this.lcTitle.Appearance.Options.UseForeColor = true;
            this.lcTitle.Location = new System.Drawing.Point(190, 0);
            this.lcTitle.Name = "lcTitle";
            this.lcTitle.Size = new System.Drawing.Size(93, 25);
            this.lcTitle.TabIndex = 0;
            this.lcTitle.Text = "Сведения";
            // 
            // formComplaintsEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(643, 675);
            this.Controls.Add(this.scResourceEdit);
            this.Controls.Add(this.pcResourceEdit);
            this.Controls.Add(this.rbResourceEdit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(430, 300);
            this.Name = "formComplaintsEdit";
            this.Ribbon = this.rbResourceEdit;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактирование данных";
            ((System.ComponentModel.ISupportInitialize)(this.gcDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcResource)).EndInit();
            this.tcResource.ResumeLayout(false);
            this.tpEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPrivateData)).EndInit();
            this.gcPrivateData.ResumeLayout(false);
            this.gcPrivateData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDeclarantReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeclarantReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbResourceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarantContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarantEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarantName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarantRepordNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactInfo)).EndInit();
            this.gcContactInfo.ResumeLayout(false);
            this.gcContactInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateNotify.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateNotify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurchaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurchaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurchaseNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPassportData)).EndInit();
            this.gcPassportData.ResumeLayout(false);
            this.gcPassportData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deRespondentNotifyDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRespondentNotifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRespondentLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRespondentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRespondentNotifyNumber.Properties)).EndInit();
            this.tpEmb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAttachRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttachRes)).EndInit();
            this.tpDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scResourceEdit)).EndInit();
            this.scResourceEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbcResourceEdit)).EndInit();
            this.scrResourseEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcResourceEdit)).EndInit();
            this.pcResourceEdit.ResumeLayout(false);
            this.pcResourceEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUserType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tcResource;
        private DevExpress.XtraTab.XtraTabPage tpEmployee;
        private DevExpress.XtraEditors.GroupControl gcPrivateData;
        private DevExpress.XtraEditors.LabelControl lcDeclarantName;
        private DevExpress.XtraEditors.TextEdit teDeclarantName;
        private DevExpress.XtraEditors.TextEdit teDeclarantRepordNumber;
        private DevExpress.XtraEditors.LabelControl lcDeclarantRepordNumber;
        private DevExpress.XtraEditors.LabelControl lcDeclarantContact;
        private DevExpress.XtraEditors.GroupControl gcContactInfo;
        private DevExpress.XtraEditors.LabelControl lcPurchaseName;
        private DevExpress.XtraEditors.TextEdit teRespondentName;
        private DevExpress.XtraEditors.LabelControl lcRespondentName;
        private DevExpress.XtraEditors.GroupControl gcPassportData;
        private DevExpress.XtraEditors.TextEdit teDeclarantContact;
        private DevExpress.XtraEditors.LabelControl lcDeclarantEmail;
        private DevExpress.XtraEditors.LabelControl lcRespondentLink;
        private DevExpress.XtraEditors.TextEdit teDeclarantEmail;
        private DevExpress.XtraEditors.TextEdit teRespondentNotifyNumber;
        private DevExpress.XtraEditors.LabelControl lcRespondentNotifyNumber;
        private DevExpress.XtraTab.XtraTabPage tpEmb;
        private DevExpress.XtraGrid.GridControl gridAttachRes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttachRes;
        private DevExpress.XtraGrid.Columns.GridColumn AttchFileName;
        private DevExpress.XtraGrid.Columns.GridColumn AttchCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn AttchID;
        private System.Windows.Forms.SaveFileDialog saveAttachFileDialog;
        private System.Windows.Forms.OpenFileDialog openAttachFileDialog;
        private DevExpress.XtraTab.XtraTabPage tpDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcDocName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCreateDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn NameDoc;
        private DevExpress.XtraGrid.Columns.GridColumn CreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbResourceEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpEmployee;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEmployeeAction;
        private DevExpress.XtraEditors.SplitContainerControl scResourceEdit;
        private DevExpress.XtraNavBar.NavBarControl nbcResourceEdit;
        private DevExpress.XtraNavBar.NavBarGroup nbgResourceEdit;
        private DevExpress.XtraNavBar.NavBarItem nbiEmployee;
        private DevExpress.XtraNavBar.NavBarItem nbiTemplate;
        private DevExpress.XtraNavBar.NavBarItem nbiDocuments;
        private DevExpress.XtraEditors.PanelControl pcResourceEdit;
        private DevExpress.XtraEditors.PictureEdit peUserType;
        private DevExpress.XtraEditors.LabelControl lcMeaning;
        private DevExpress.XtraEditors.LabelControl lcTitle;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAttachmentAction;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDocumentAction;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnAttachmentAdd;
        private DevExpress.XtraBars.BarButtonItem btnAttachmentLook;
        private DevExpress.XtraBars.BarButtonItem btnDeleteAttachment;
        private DevExpress.XtraBars.BarButtonItem btnDocumentAdd;
        private DevExpress.XtraBars.BarButtonItem btnDocumentEdit;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDocument;
        private DevExpress.XtraBars.BarButtonItem btnRibbonSave;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem btnLargeSave;
        private DevExpress.XtraBars.BarButtonItem btnLargeClose;
        private DevExpress.XtraEditors.XtraScrollableControl scrResourseEdit;
        private DevExpress.XtraGrid.GridControl gcDoc;
        private DevExpress.XtraEditors.LabelControl lcDeclarantReportDate;
        private DevExpress.XtraEditors.LabelControl lcRespondentNotifyDate;
        private DevExpress.XtraEditors.TextEdit teRespondentLink;
        private DevExpress.XtraEditors.DateEdit deDeclarantReportDate;
        private DevExpress.XtraEditors.DateEdit deRespondentNotifyDate;
        private DevExpress.XtraEditors.DateEdit dePurchaseDateNotify;
        private DevExpress.XtraEditors.TextEdit tePurchaseType;
        private DevExpress.XtraEditors.TextEdit tePurchaseName;
        private DevExpress.XtraEditors.TextEdit tePurchaseNumber;
        private DevExpress.XtraEditors.LabelControl lsPurchaseDateNotify;
        private DevExpress.XtraEditors.LabelControl lsPurchaseType;
        private DevExpress.XtraEditors.LabelControl lsPurchaseNumber;
    }
}
