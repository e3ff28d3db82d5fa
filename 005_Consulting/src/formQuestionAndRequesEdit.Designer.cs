using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CyraTia.DataBase;
using DevExpress.XtraBars;
using Torbetra.Windows.Forms;


namespace Consulting
{
    public partial class formQuestionAndRequesEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private IContainer components;
        private SaveFileDialog saveAttachFileDialog;
        private OpenFileDialog openAttachFileDialog;
        private GridColumn gridColumn1;
        private GridColumn gcDocName;
        private GridColumn gcCreateDate;
        /// <summary>
        /// Created and configured here but never added to the form's controls.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView2;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbResourceEdit;
        private BarButtonItem btnSave;
        private BarButtonItem btnClose;
        private BarButtonItem btnAttachmentAdd;
        private BarButtonItem btnAttachmentLook;
        private BarButtonItem btnDeleteAttachment;
        private BarButtonItem btnDocumentAdd;
        private BarButtonItem btnDocumentEdit;
        private BarButtonItem btnDeleteDocument;
        private BarButtonItem btnLargeSave;
        private BarButtonItem btnLargeClose;
        private BarButtonItem btnDeleteRQ;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpEmployee;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEmployeeAction;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAttachmentAction;
        private DevExpress.XtraEditors.LabelControl lcTitle;
        private DevExpress.XtraEditors.LabelControl lcMeaning;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PanelControl pcResourceEdit;
        private DevExpress.XtraEditors.XtraScrollableControl scrResourseEdit;
        private DevExpress.XtraTab.XtraTabControl tcQR;
        private DevExpress.XtraTab.XtraTabPage tpQR;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblAccountRequstExpertAnalizeCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnBalanceAdd;
        private DevExpress.XtraEditors.LabelControl lblAccountRequstCount;
        private DevExpress.XtraEditors.LabelControl lblAccountQuestionCount;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl gcAnswer;
        private DevExpress.XtraEditors.MemoEdit memoAnswer;
        private DevExpress.XtraEditors.GroupControl gcPrivateData;
        private DevExpress.XtraEditors.SimpleButton btnCreateTemplate;
        private DevExpress.XtraEditors.SimpleButton btnAddQuestion;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraEditors.LabelControl lblDateAnswer;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblDateAccept;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblAccept;
        private DevExpress.XtraEditors.LabelControl lbl3;
        private DevExpress.XtraEditors.LabelControl lblDateCreate;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl lbl2;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.GroupControl gcQuestion;
        private DevExpress.XtraEditors.ComboBoxEdit cbQuestionChoice;
        private DevExpress.XtraEditors.MemoEdit memoQuestion;
        private DevExpress.XtraTab.XtraTabPage tpEmb;
        private DevExpress.XtraEditors.SimpleButton btnSaveFileToDisk;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraTab.XtraTabPage tpLog;
        private RichTextBox rtfLog;
        private DevExpress.XtraNavBar.NavBarControl nbcResourceEdit;
        private DevExpress.XtraNavBar.NavBarGroup nbgResourceEdit;
        private DevExpress.XtraNavBar.NavBarItem nbiQR;
        private DevExpress.XtraNavBar.NavBarItem nbiFile;
        private DevExpress.XtraNavBar.NavBarItem nbiLog;
        private DevExpress.XtraEditors.SplitContainerControl scResourceEdit;

       protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Consulting.formQuestionAndRequesEdit));
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.rbResourceEdit = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachmentAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachmentLook = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnLargeSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnLargeClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteRQ = new DevExpress.XtraBars.BarButtonItem();
            this.rpEmployee = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgEmployeeAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAttachmentAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.saveAttachFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lcTitle = new DevExpress.XtraEditors.LabelControl();
            this.lcMeaning = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pcResourceEdit = new DevExpress.XtraEditors.PanelControl();
            this.scrResourseEdit = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tcQR = new DevExpress.XtraTab.XtraTabControl();
            this.tpQR = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblAccountRequstExpertAnalizeCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnBalanceAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lblAccountRequstCount = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountQuestionCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.gcAnswer = new DevExpress.XtraEditors.GroupControl();
            this.memoAnswer = new DevExpress.XtraEditors.MemoEdit();
            this.gcPrivateData = new DevExpress.XtraEditors.GroupControl();
            this.btnCreateTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddQuestion = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.lblDateAnswer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblDateAccept = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblAccept = new DevExpress.XtraEditors.LabelControl();
            this.lbl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDateCreate = new DevExpress.XtraEditors.LabelControl();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcQuestion = new DevExpress.XtraEditors.GroupControl();
            this.cbQuestionChoice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoQuestion = new DevExpress.XtraEditors.MemoEdit();
            this.tpEmb = new DevExpress.XtraTab.XtraTabPage();
            this.btnSaveFileToDisk = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.tpLog = new DevExpress.XtraTab.XtraTabPage();
            this.rtfLog = new System.Windows.Forms.RichTextBox();
            this.nbcResourceEdit = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgResourceEdit = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiQR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiFile = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiLog = new DevExpress.XtraNavBar.NavBarItem();
            this.scResourceEdit = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbResourceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcResourceEdit)).BeginInit();
            this.pcResourceEdit.SuspendLayout();
            this.scrResourseEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcQR)).BeginInit();
            this.tcQR.SuspendLayout();
            this.tpQR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnswer)).BeginInit();
            this.gcAnswer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoAnswer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrivateData)).BeginInit();
            this.gcPrivateData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuestion)).BeginInit();
            this.gcQuestion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbQuestionChoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoQuestion.Properties)).BeginInit();
            this.tpEmb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            this.tpLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcResourceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scResourceEdit)).BeginInit();
            this.scResourceEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.BottomPaneControlContainer = null;
            this.applicationMenu1.ItemLinks.Add(this.btnSave);
            this.applicationMenu1.ItemLinks.Add(this.btnClose);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.rbResourceEdit;
            this.applicationMenu1.RightPaneControlContainer = null;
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
            this.btnLargeSave,
            this.btnLargeClose,
            this.btnDeleteRQ});
            this.rbResourceEdit.Location = new System.Drawing.Point(0, 0);
            this.rbResourceEdit.MaxItemId = 13;
            this.rbResourceEdit.Name = "rbResourceEdit";
            this.rbResourceEdit.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpEmployee});
            this.rbResourceEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.rbResourceEdit.SelectedPage = this.rpEmployee;
            this.rbResourceEdit.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbResourceEdit.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbResourceEdit.ShowToolbarCustomizeItem = false;
            this.rbResourceEdit.Size = new System.Drawing.Size(689, 143);
            this.rbResourceEdit.Toolbar.ShowCustomizeItem = false;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Отправить";
            this.btnSave.Enabled = false;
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
            this.btnAttachmentAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachmentAdd_ItemClick);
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
            this.btnDeleteAttachment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteAttachment_ItemClick);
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
            // btnLargeSave
            // 
            this.btnLargeSave.Caption = "Сохранить как черновик";
            this.btnLargeSave.Id = 10;
            this.btnLargeSave.LargeGlyph = Consulting.Properties.Resources.ico32_сохранить_черновик;
            this.btnLargeSave.Name = "btnLargeSave";
            this.btnLargeSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLargeSave_ItemClick);
            // 
            // btnLargeClose
            // 
            this.btnLargeClose.Caption = "Закрыть";
            this.btnLargeClose.Id = 11;
            this.btnLargeClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnLargeClose.LargeGlyph")));
            this.btnLargeClose.Name = "btnLargeClose";
            this.btnLargeClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnDeleteRQ
            // 
            this.btnDeleteRQ.Caption = "Отменить ответ";
            this.btnDeleteRQ.Id = 12;
            this.btnDeleteRQ.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDeleteRQ.LargeGlyph")));
            this.btnDeleteRQ.Name = "btnDeleteRQ";
            this.btnDeleteRQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteRQ_ItemClick);
            // 
            // rpEmployee
            // 
            this.rpEmployee.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgEmployeeAction,
            this.rpgAttachmentAction});
            this.rpEmployee.Name = "rpEmployee";
            this.rpEmployee.Text = "Главная";
            // 
            // rpgEmployeeAction
            // 
            this.rpgEmployeeAction.ItemLinks.Add(this.btnSave);
            this.rpgEmployeeAction.ItemLinks.Add(this.btnLargeSave);
            this.rpgEmployeeAction.ItemLinks.Add(this.btnDeleteRQ);
            this.rpgEmployeeAction.ItemLinks.Add(this.btnClose);
            this.rpgEmployeeAction.Name = "rpgEmployeeAction";
            this.rpgEmployeeAction.Text = "Действия";
            // 
            // rpgAttachmentAction
            // 
            this.rpgAttachmentAction.ItemLinks.Add(this.btnSave);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnAttachmentAdd);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnAttachmentLook);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnDeleteAttachment);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnClose);
            this.rpgAttachmentAction.Name = "rpgAttachmentAction";
            this.rpgAttachmentAction.Text = "Действия";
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
            // lcMeaning
            // 
            this.lcMeaning.Location = new System.Drawing.Point(192, 24);
            this.lcMeaning.Name = "lcMeaning";
            this.lcMeaning.Size = new System.Drawing.Size(127, 13);
            this.lcMeaning.TabIndex = 1;
            this.lcMeaning.Text = "Редактирование данных";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(70, 6);
            this.pictureEdit1.MenuManager = this.rbResourceEdit;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 3;
            // 
            // pcResourceEdit
            // 
            this.pcResourceEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pcResourceEdit.Appearance.Options.UseBackColor = true;
            this.pcResourceEdit.Controls.Add(this.pictureEdit1);
            this.pcResourceEdit.Controls.Add(this.lcMeaning);
            this.pcResourceEdit.Controls.Add(this.lcTitle);
            this.pcResourceEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcResourceEdit.Location = new System.Drawing.Point(0, 143);
            this.pcResourceEdit.Name = "pcResourceEdit";
            this.pcResourceEdit.Size = new System.Drawing.Size(689, 43);
            this.pcResourceEdit.TabIndex = 53;
            // 
            // scrResourseEdit
            // 
            this.scrResourseEdit.Controls.Add(this.tcQR);
            this.scrResourseEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrResourseEdit.Location = new System.Drawing.Point(0, 0);
            this.scrResourseEdit.Name = "scrResourseEdit";
            this.scrResourseEdit.Size = new System.Drawing.Size(526, 599);
            this.scrResourseEdit.TabIndex = 49;
            // 
            // tcQR
            // 
            this.tcQR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcQR.Location = new System.Drawing.Point(0, 0);
            this.tcQR.Name = "tcQR";
            this.tcQR.SelectedTabPage = this.tpQR;
            this.tcQR.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tcQR.Size = new System.Drawing.Size(521, 599);
            this.tcQR.TabIndex = 48;
            this.tcQR.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpQR,
            this.tpEmb,
            this.tpLog});
            // 
            // tpQR
            // 
            this.tpQR.Controls.Add(this.groupControl1);
            this.tpQR.Controls.Add(this.gcAnswer);
            this.tpQR.Controls.Add(this.gcPrivateData);
            this.tpQR.Controls.Add(this.gcQuestion);
            this.tpQR.Name = "tpQR";
            this.tpQR.Size = new System.Drawing.Size(514, 570);
            this.tpQR.Text = "Сотрудник";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImage")));
            this.groupControl1.Controls.Add(this.lblAccountRequstExpertAnalizeCount);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnBalanceAdd);
            this.groupControl1.Controls.Add(this.lblAccountRequstCount);
            this.groupControl1.Controls.Add(this.lblAccountQuestionCount);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Location = new System.Drawing.Point(2, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(505, 104);
            this.groupControl1.TabIndex = 43;
            this.groupControl1.Text = "Баланс";
            // 
            // lblAccountRequstExpertAnalizeCount
            // 
            this.lblAccountRequstExpertAnalizeCount.Location = new System.Drawing.Point(229, 67);
            this.lblAccountRequstExpertAnalizeCount.Name = "lblAccountRequstExpertAnalizeCount";
            this.lblAccountRequstExpertAnalizeCount.Size = new System.Drawing.Size(6, 13);
            this.lblAccountRequstExpertAnalizeCount.TabIndex = 13;
            this.lblAccountRequstExpertAnalizeCount.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(37, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(161, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Запросов экспертного анализа:";
            // 
            // btnBalanceAdd
            // 
            this.btnBalanceAdd.Location = new System.Drawing.Point(321, 42);
            this.btnBalanceAdd.Name = "btnBalanceAdd";
            this.btnBalanceAdd.Size = new System.Drawing.Size(165, 23);
            this.btnBalanceAdd.TabIndex = 11;
            this.btnBalanceAdd.Text = "Пополнить баланс";
            this.btnBalanceAdd.Click += new System.EventHandler(this.btnBalanceAdd_Click);
            // 
            // lblAccountRequstCount
            // 
            this.lblAccountRequstCount.Location = new System.Drawing.Point(229, 48);
            this.lblAccountRequstCount.Name = "lblAccountRequstCount";
            this.lblAccountRequstCount.Size = new System.Drawing.Size(6, 13);
            this.lblAccountRequstCount.TabIndex = 3;
            this.lblAccountRequstCount.Text = "0";
            // 
            // lblAccountQuestionCount
            // 
            this.lblAccountQuestionCount.Location = new System.Drawing.Point(229, 29);
            this.lblAccountQuestionCount.Name = "lblAccountQuestionCount";
            this.lblAccountQuestionCount.Size = new System.Drawing.Size(6, 13);
            this.lblAccountQuestionCount.TabIndex = 2;
            this.lblAccountQuestionCount.Text = "0";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(37, 48);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(104, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "Запросов шаблонов:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(37, 29);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(76, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Консультаций:";
            // 
            // gcAnswer
            // 
            this.gcAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcAnswer.CaptionImage = ((System.Drawing.Image)(resources.GetObject("gcAnswer.CaptionImage")));
            this.gcAnswer.Controls.Add(this.memoAnswer);
            this.gcAnswer.Location = new System.Drawing.Point(3, 411);
            this.gcAnswer.Name = "gcAnswer";
            this.gcAnswer.Size = new System.Drawing.Size(509, 159);
            this.gcAnswer.TabIndex = 44;
            this.gcAnswer.Text = "Ответ";
            this.gcAnswer.Visible = false;
            // 
            // memoAnswer
            // 
            this.memoAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoAnswer.Location = new System.Drawing.Point(5, 27);
            this.memoAnswer.MenuManager = this.rbResourceEdit;
            this.memoAnswer.Name = "memoAnswer";
            this.memoAnswer.Size = new System.Drawing.Size(498, 125);
            this.memoAnswer.TabIndex = 37;
            this.memoAnswer.EditValueChanged += new System.EventHandler(this.memoAnswer_EditValueChanged);
            // 
            // gcPrivateData
            // 
            this.gcPrivateData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPrivateData.CaptionImage = ((System.Drawing.Image)(resources.GetObject("gcPrivateData.CaptionImage")));
            this.gcPrivateData.Controls.Add(this.btnCreateTemplate);
            this.gcPrivateData.Controls.Add(this.btnAddQuestion);
            this.gcPrivateData.Controls.Add(this.btnAccept);
            this.gcPrivateData.Controls.Add(this.lblDateAnswer);
            this.gcPrivateData.Controls.Add(this.labelControl7);
            this.gcPrivateData.Controls.Add(this.lblDateAccept);
            this.gcPrivateData.Controls.Add(this.labelControl6);
            this.gcPrivateData.Controls.Add(this.lblAccept);
            this.gcPrivateData.Controls.Add(this.lbl3);
            this.gcPrivateData.Controls.Add(this.lblDateCreate);
            this.gcPrivateData.Controls.Add(this.lblFrom);
            this.gcPrivateData.Controls.Add(this.lbl2);
            this.gcPrivateData.Controls.Add(this.lbl1);
            this.gcPrivateData.Location = new System.Drawing.Point(3, 109);
            this.gcPrivateData.Name = "gcPrivateData";
            this.gcPrivateData.Size = new System.Drawing.Size(505, 124);
            this.gcPrivateData.TabIndex = 42;
            this.gcPrivateData.Text = "Общая информация";
            // 
            // btnCreateTemplate
            // 
            this.btnCreateTemplate.Location = new System.Drawing.Point(320, 85);
            this.btnCreateTemplate.Name = "btnCreateTemplate";
            this.btnCreateTemplate.Size = new System.Drawing.Size(165, 23);
            this.btnCreateTemplate.TabIndex = 12;
            this.btnCreateTemplate.Text = "Создать документацию";
            this.btnCreateTemplate.Visible = false;
            this.btnCreateTemplate.Click += new System.EventHandler(this.btnCreateTemplate_Click);
            // 
            // btnAddQuestion
            // 
            this.btnAddQuestion.Location = new System.Drawing.Point(18, 85);
            this.btnAddQuestion.Name = "btnAddQuestion";
            this.btnAddQuestion.Size = new System.Drawing.Size(127, 23);
            this.btnAddQuestion.TabIndex = 11;
            this.btnAddQuestion.Text = "Добавить вопрос";
            this.btnAddQuestion.Visible = false;
            this.btnAddQuestion.Click += new System.EventHandler(this.btnAddQuestion_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(168, 85);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(127, 23);
            this.btnAccept.TabIndex = 10;
            this.btnAccept.Text = "Принять";
            this.btnAccept.Visible = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // lblDateAnswer
            // 
            this.lblDateAnswer.Location = new System.Drawing.Point(102, 66);
            this.lblDateAnswer.Name = "lblDateAnswer";
            this.lblDateAnswer.Size = new System.Drawing.Size(0, 13);
            this.lblDateAnswer.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 66);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(69, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Дата ответа:";
            // 
            // lblDateAccept
            // 
            this.lblDateAccept.Location = new System.Drawing.Point(327, 47);
            this.lblDateAccept.Name = "lblDateAccept";
            this.lblDateAccept.Size = new System.Drawing.Size(0, 13);
            this.lblDateAccept.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(291, 47);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Дата:";
            // 
            // lblAccept
            // 
            this.lblAccept.Location = new System.Drawing.Point(102, 47);
            this.lblAccept.Name = "lblAccept";
            this.lblAccept.Size = new System.Drawing.Size(0, 13);
            this.lblAccept.TabIndex = 5;
            // 
            // lbl3
            // 
            this.lbl3.Location = new System.Drawing.Point(18, 47);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(41, 13);
            this.lbl3.TabIndex = 4;
            this.lbl3.Text = "Принял:";
            // 
            // lblDateCreate
            // 
            this.lblDateCreate.Location = new System.Drawing.Point(327, 28);
            this.lblDateCreate.Name = "lblDateCreate";
            this.lblDateCreate.Size = new System.Drawing.Size(0, 13);
            this.lblDateCreate.TabIndex = 3;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(102, 28);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(0, 13);
            this.lblFrom.TabIndex = 2;
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(291, 28);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(30, 13);
            this.lbl2.TabIndex = 1;
            this.lbl2.Text = "Дата:";
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(18, 28);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(18, 13);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "От:";
            // 
            // gcQuestion
            // 
            this.gcQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcQuestion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("gcQuestion.CaptionImage")));
            this.gcQuestion.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.gcQuestion.Controls.Add(this.cbQuestionChoice);
            this.gcQuestion.Controls.Add(this.memoQuestion);
            this.gcQuestion.Location = new System.Drawing.Point(2, 239);
            this.gcQuestion.Name = "gcQuestion";
            this.gcQuestion.Size = new System.Drawing.Size(509, 166);
            this.gcQuestion.TabIndex = 43;
            this.gcQuestion.Text = "Вопрос";
            // 
            // cbQuestionChoice
            // 
            this.cbQuestionChoice.Location = new System.Drawing.Point(5, 23);
            this.cbQuestionChoice.MenuManager = this.rbResourceEdit;
            this.cbQuestionChoice.Name = "cbQuestionChoice";
            this.cbQuestionChoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbQuestionChoice.Size = new System.Drawing.Size(499, 20);
            this.cbQuestionChoice.TabIndex = 38;
            this.cbQuestionChoice.Visible = false;
            this.cbQuestionChoice.SelectedIndexChanged += new System.EventHandler(this.cbQuestionChoice_SelectedIndexChanged);
            // 
            // memoQuestion
            // 
            this.memoQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoQuestion.Location = new System.Drawing.Point(5, 49);
            this.memoQuestion.MenuManager = this.rbResourceEdit;
            this.memoQuestion.Name = "memoQuestion";
            this.memoQuestion.Size = new System.Drawing.Size(499, 111);
            this.memoQuestion.TabIndex = 37;
            this.memoQuestion.EditValueChanged += new System.EventHandler(this.memoEdit1_EditValueChanged);
            // 
            // tpEmb
            // 
            this.tpEmb.Controls.Add(this.btnSaveFileToDisk);
            this.tpEmb.Controls.Add(this.btnBrowse);
            this.tpEmb.Controls.Add(this.txtFileName);
            this.tpEmb.Controls.Add(this.lblFileName);
            this.tpEmb.Name = "tpEmb";
            this.tpEmb.Size = new System.Drawing.Size(514, 570);
            this.tpEmb.Text = "Вложения";
            // 
            // btnSaveFileToDisk
            // 
            this.btnSaveFileToDisk.Location = new System.Drawing.Point(318, 40);
            this.btnSaveFileToDisk.Name = "btnSaveFileToDisk";
            this.btnSaveFileToDisk.Size = new System.Drawing.Size(131, 17);
            this.btnSaveFileToDisk.TabIndex = 3;
            this.btnSaveFileToDisk.Text = "Сохранить на диск";
            this.btnSaveFileToDisk.Click += new System.EventHandler(this.btnSaveFileToDisk_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(318, 17);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 17);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Обзор";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(84, 14);
            this.txtFileName.MenuManager = this.rbResourceEdit;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(228, 20);
            this.txtFileName.TabIndex = 1;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(15, 17);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(26, 13);
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = "Файл";
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.rtfLog);
            this.tpLog.Name = "tpLog";
            this.tpLog.Size = new System.Drawing.Size(514, 570);
            this.tpLog.Text = "Лог";
            // 
            // rtfLog
            // 
            this.rtfLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfLog.Location = new System.Drawing.Point(0, 0);
            this.rtfLog.Name = "rtfLog";
            this.rtfLog.ReadOnly = true;
            this.rtfLog.Size = new System.Drawing.Size(514, 570);
            this.rtfLog.TabIndex = 0;
            this.rtfLog.Text = "";
            // 
            // nbcResourceEdit
            // 
            this.nbcResourceEdit.ActiveGroup = this.nbgResourceEdit;
            this.nbcResourceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbcResourceEdit.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgResourceEdit});
            this.nbcResourceEdit.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiQR,
            this.nbiFile,
            this.nbiLog});
            this.nbcResourceEdit.Location = new System.Drawing.Point(0, 0);
            this.nbcResourceEdit.Name = "nbcResourceEdit";
            this.nbcResourceEdit.OptionsNavPane.ExpandedWidth = 145;
            this.nbcResourceEdit.Size = new System.Drawing.Size(157, 599);
            this.nbcResourceEdit.TabIndex = 51;
            this.nbcResourceEdit.Text = "Данные сотрудника";
            this.nbcResourceEdit.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // nbgResourceEdit
            // 
            this.nbgResourceEdit.Caption = "Сведения";
            this.nbgResourceEdit.Expanded = true;
            this.nbgResourceEdit.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiQR),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiFile),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiLog)});
            this.nbgResourceEdit.Name = "nbgResourceEdit";
            // 
            // nbiQR
            // 
            this.nbiQR.Caption = "Информация";
            this.nbiQR.Name = "nbiQR";
            this.nbiQR.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiQR.SmallImage")));
            this.nbiQR.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiQR_LinkClicked);
            // 
            // nbiFile
            // 
            this.nbiFile.Caption = "Вложения";
            this.nbiFile.Name = "nbiFile";
            this.nbiFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiFile.SmallImage")));
            this.nbiFile.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiFile_LinkClicked);
            // 
            // nbiLog
            // 
            this.nbiLog.Caption = "История";
            this.nbiLog.Name = "nbiLog";
            this.nbiLog.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiLog.SmallImage")));
            this.nbiLog.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiLog_LinkClicked);
            // 
            // scResourceEdit
            // 
            this.scResourceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scResourceEdit.Location = new System.Drawing.Point(0, 186);
            this.scResourceEdit.Name = "scResourceEdit";
            this.scResourceEdit.Panel1.Controls.Add(this.nbcResourceEdit);
            this.scResourceEdit.Panel1.Text = "Panel1";
            this.scResourceEdit.Panel2.Controls.Add(this.scrResourseEdit);
            this.scResourceEdit.Panel2.Text = "Panel2";
            this.scResourceEdit.Size = new System.Drawing.Size(689, 599);
            this.scResourceEdit.SplitterPosition = 157;
            this.scResourceEdit.TabIndex = 52;
            this.scResourceEdit.Text = "splitContainerControl1";
            // 
            // formQuestionAndRequesEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(689, 785);
            this.Controls.Add(this.scResourceEdit);
            this.Controls.Add(this.pcResourceEdit);
            this.Controls.Add(this.rbResourceEdit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(430, 300);
            this.Name = "formQuestionAndRequesEdit";
            this.Ribbon = this.rbResourceEdit;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактирование данных";
            this.Load += new System.EventHandler(this.formQuestionAndRequesEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbResourceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcResourceEdit)).EndInit();
            this.pcResourceEdit.ResumeLayout(false);
            this.pcResourceEdit.PerformLayout();
            this.scrResourseEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcQR)).EndInit();
            this.tcQR.ResumeLayout(false);
            this.tpQR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnswer)).EndInit();
            this.gcAnswer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoAnswer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrivateData)).EndInit();
            this.gcPrivateData.ResumeLayout(false);
            this.gcPrivateData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuestion)).EndInit();
            this.gcQuestion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbQuestionChoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoQuestion.Properties)).EndInit();
            this.tpEmb.ResumeLayout(false);
            this.tpEmb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            this.tpLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbcResourceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scResourceEdit)).EndInit();
            this.scResourceEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
