namespace Consulting
{
    partial class formPurchaseStep
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Columns.GridColumn colAttachName;
            DevExpress.XtraGrid.Columns.GridColumn colAttachCreateDate;
            DevExpress.XtraGrid.Columns.GridColumn colFileName;
            DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
            DevExpress.XtraGrid.Columns.GridColumn colDocumentName;
            DevExpress.XtraGrid.Columns.GridColumn colDocumentCreateDate;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPurchaseStep));
            this.tcCommon = new DevExpress.XtraTab.XtraTabControl();
            this.tpInfo = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teStepName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.deDateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcInfoPurchase = new DevExpress.XtraEditors.GroupControl();
            this.teBranch = new DevExpress.XtraEditors.TextEdit();
            this.tePurcahseLink = new DevExpress.XtraEditors.TextEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseLink = new DevExpress.XtraEditors.LabelControl();
            this.mmNamePurchase = new DevExpress.XtraEditors.MemoEdit();
            this.lbNamePurchase = new DevExpress.XtraEditors.LabelControl();
            this.ed = new DevExpress.XtraEditors.LabelControl();
            this.lbTypeTender = new DevExpress.XtraEditors.LabelControl();
            this.tePurchaseType = new DevExpress.XtraEditors.TextEdit();
            this.edStatePurchase = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.tpAttacment = new DevExpress.XtraTab.XtraTabPage();
            this.gcAttachment = new DevExpress.XtraGrid.GridControl();
            this.gvAttach = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpDocument = new DevExpress.XtraTab.XtraTabPage();
            this.gridDocument = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentToComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gvAttachment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAttachAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnAttachDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAttachView = new DevExpress.XtraEditors.SimpleButton();
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveAttachFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbcCommon = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgMain = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiCommon = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiAttachment = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDocument = new DevExpress.XtraNavBar.NavBarItem();
            this.scInformationStageProject = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.popupMenu3 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btnLargeSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.rpMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.peUserType = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            colAttachName = new DevExpress.XtraGrid.Columns.GridColumn();
            colAttachCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocumentName = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocumentCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tcCommon)).BeginInit();
            this.tcCommon.SuspendLayout();
            this.tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teStepName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoPurchase)).BeginInit();
            this.gcInfoPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurcahseLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurchaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStatePurchase.Properties)).BeginInit();
            this.tpAttacment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttach)).BeginInit();
            this.tpDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentToComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcCommon)).BeginInit();
            this.scInformationStageProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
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
            // colFileName
            // 
            colFileName.Caption = "Имя";
            colFileName.FieldName = "FileName";
            colFileName.Name = "gridColumn1";
            colFileName.Visible = true;
            colFileName.VisibleIndex = 0;
            colFileName.Width = 384;
            // 
            // colCreateDate
            // 
            colCreateDate.Caption = "Дата создания";
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.Name = "gridColumn2";
            colCreateDate.Visible = true;
            colCreateDate.VisibleIndex = 1;
            colCreateDate.Width = 118;
            // 
            // colDocumentName
            // 
            colDocumentName.Caption = "Наименование документа";
            colDocumentName.FieldName = "Name";
            colDocumentName.Name = "Name";
            colDocumentName.Visible = true;
            colDocumentName.VisibleIndex = 0;
            colDocumentName.Width = 384;
            // 
            // colDocumentCreateDate
            // 
            colDocumentCreateDate.Caption = "Дата создания";
            colDocumentCreateDate.FieldName = "CreateDate";
            colDocumentCreateDate.Name = "CreateDate";
            colDocumentCreateDate.Visible = true;
            colDocumentCreateDate.VisibleIndex = 1;
            colDocumentCreateDate.Width = 120;
            // 
            // tcCommon
            // 
            this.tcCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcCommon.Location = new System.Drawing.Point(0, 0);
            this.tcCommon.Name = "tcCommon";
            this.tcCommon.SelectedTabPage = this.tpInfo;
            this.tcCommon.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tcCommon.Size = new System.Drawing.Size(601, 345);
            this.tcCommon.TabIndex = 6;
            this.tcCommon.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpInfo,
            this.tpAttacment,
            this.tpDocument});
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.groupControl1);
            this.tpInfo.Controls.Add(this.gcInfoPurchase);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Size = new System.Drawing.Size(594, 338);
            this.tpInfo.Text = "Закупка";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.teStepName);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.deDateEnd);
            this.groupControl1.Controls.Add(this.deDateStart);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(0, 240);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(594, 106);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Информация об этапе";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "Название этапа";
            // 
            // teStepName
            // 
            this.teStepName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.teStepName.Location = new System.Drawing.Point(238, 25);
            this.teStepName.Name = "teStepName";
            this.teStepName.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teStepName.Properties.Appearance.Options.UseBackColor = true;
            this.teStepName.Properties.ReadOnly = true;
            this.teStepName.Size = new System.Drawing.Size(338, 20);
            this.teStepName.TabIndex = 30;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(424, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "по";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(227, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(5, 13);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "с";
            // 
            // deDateEnd
            // 
            this.deDateEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.deDateEnd.EditValue = null;
            this.deDateEnd.Location = new System.Drawing.Point(446, 51);
            this.deDateEnd.Name = "deDateEnd";
            this.deDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateEnd.Size = new System.Drawing.Size(130, 20);
            this.deDateEnd.TabIndex = 28;
            // 
            // deDateStart
            // 
            this.deDateStart.EditValue = null;
            this.deDateStart.Location = new System.Drawing.Point(238, 51);
            this.deDateStart.Name = "deDateStart";
            this.deDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateStart.Size = new System.Drawing.Size(132, 20);
            this.deDateStart.TabIndex = 27;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 26;
            this.labelControl1.Text = "Дата:";
            // 
            // gcInfoPurchase
            // 
            this.gcInfoPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInfoPurchase.Controls.Add(this.teBranch);
            this.gcInfoPurchase.Controls.Add(this.tePurcahseLink);
            this.gcInfoPurchase.Controls.Add(this.lblBranch);
            this.gcInfoPurchase.Controls.Add(this.lblPurchaseLink);
            this.gcInfoPurchase.Controls.Add(this.mmNamePurchase);
            this.gcInfoPurchase.Controls.Add(this.lbNamePurchase);
            this.gcInfoPurchase.Controls.Add(this.ed);
            this.gcInfoPurchase.Controls.Add(this.lbTypeTender);
            this.gcInfoPurchase.Controls.Add(this.tePurchaseType);
            this.gcInfoPurchase.Controls.Add(this.edStatePurchase);
            this.gcInfoPurchase.Controls.Add(this.labelControl55);
            this.gcInfoPurchase.Location = new System.Drawing.Point(0, 1);
            this.gcInfoPurchase.Name = "gcInfoPurchase";
            this.gcInfoPurchase.Size = new System.Drawing.Size(594, 240);
            this.gcInfoPurchase.TabIndex = 6;
            this.gcInfoPurchase.Text = "Информация о закупке";
            // 
            // teBranch
            // 
            this.teBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.teBranch.Location = new System.Drawing.Point(238, 55);
            this.teBranch.Name = "teBranch";
            this.teBranch.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teBranch.Properties.Appearance.Options.UseBackColor = true;
            this.teBranch.Properties.MaxLength = 100;
            this.teBranch.Properties.ReadOnly = true;
            this.teBranch.Size = new System.Drawing.Size(338, 20);
            this.teBranch.TabIndex = 31;
            // 
            // tePurcahseLink
            // 
            this.tePurcahseLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tePurcahseLink.Location = new System.Drawing.Point(238, 29);
            this.tePurcahseLink.Name = "tePurcahseLink";
            this.tePurcahseLink.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tePurcahseLink.Properties.Appearance.Options.UseBackColor = true;
            this.tePurcahseLink.Properties.MaxLength = 100;
            this.tePurcahseLink.Properties.ReadOnly = true;
            this.tePurcahseLink.Size = new System.Drawing.Size(338, 20);
            this.tePurcahseLink.TabIndex = 32;
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(5, 58);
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
            this.mmNamePurchase.Location = new System.Drawing.Point(238, 81);
            this.mmNamePurchase.Name = "mmNamePurchase";
            this.mmNamePurchase.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mmNamePurchase.Properties.Appearance.Options.UseBackColor = true;
            this.mmNamePurchase.Properties.MaxLength = 2000;
            this.mmNamePurchase.Properties.ReadOnly = true;
            this.mmNamePurchase.Size = new System.Drawing.Size(338, 96);
            this.mmNamePurchase.TabIndex = 29;
            // 
            // lbNamePurchase
            // 
            this.lbNamePurchase.Location = new System.Drawing.Point(6, 84);
            this.lbNamePurchase.Name = "lbNamePurchase";
            this.lbNamePurchase.Size = new System.Drawing.Size(97, 13);
            this.lbNamePurchase.TabIndex = 30;
            this.lbNamePurchase.Text = "Краткое описание:";
            // 
            // ed
            // 
            this.ed.Location = new System.Drawing.Point(9, 212);
            this.ed.Name = "ed";
            this.ed.Size = new System.Drawing.Size(58, 13);
            this.ed.TabIndex = 26;
            this.ed.Text = "Состояние:";
            // 
            // lbTypeTender
            // 
            this.lbTypeTender.Location = new System.Drawing.Point(9, 186);
            this.lbTypeTender.Name = "lbTypeTender";
            this.lbTypeTender.Size = new System.Drawing.Size(61, 13);
            this.lbTypeTender.TabIndex = 25;
            this.lbTypeTender.Text = "Вид торгов:";
            // 
            // tePurchaseType
            // 
            this.tePurchaseType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tePurchaseType.Location = new System.Drawing.Point(238, 183);
            this.tePurchaseType.Name = "tePurchaseType";
            this.tePurchaseType.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tePurchaseType.Properties.Appearance.Options.UseBackColor = true;
            this.tePurchaseType.Properties.MaxLength = 50;
            this.tePurchaseType.Properties.ReadOnly = true;
            this.tePurchaseType.Size = new System.Drawing.Size(338, 20);
            this.tePurchaseType.TabIndex = 5;
            // 
            // edStatePurchase
            // 
            this.edStatePurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edStatePurchase.Location = new System.Drawing.Point(238, 209);
            this.edStatePurchase.Name = "edStatePurchase";
            this.edStatePurchase.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.edStatePurchase.Properties.Appearance.Options.UseBackColor = true;
            this.edStatePurchase.Properties.MaxLength = 50;
            this.edStatePurchase.Properties.ReadOnly = true;
            this.edStatePurchase.Size = new System.Drawing.Size(338, 20);
            this.edStatePurchase.TabIndex = 5;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl55.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl55.Appearance.Options.UseBackColor = true;
            this.labelControl55.Appearance.Options.UseForeColor = true;
            this.labelControl55.Location = new System.Drawing.Point(108, 84);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(6, 13);
            this.labelControl55.TabIndex = 92;
            this.labelControl55.Text = "*";
            // 
            // tpAttacment
            // 
            this.tpAttacment.Controls.Add(this.gcAttachment);
            this.tpAttacment.Name = "tpAttacment";
            this.tpAttacment.Size = new System.Drawing.Size(594, 338);
            this.tpAttacment.Text = "Вложения";
            // 
            // gcAttachment
            // 
            this.gcAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttachment.Location = new System.Drawing.Point(0, 0);
            this.gcAttachment.MainView = this.gvAttach;
            this.gcAttachment.Name = "gcAttachment";
            this.gcAttachment.Size = new System.Drawing.Size(594, 338);
            this.gcAttachment.TabIndex = 3;
            this.gcAttachment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttach});
            // 
            // gvAttach
            // 
            this.gvAttach.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colFileName,
            colCreateDate});
            this.gvAttach.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAttach.GridControl = this.gcAttachment;
            this.gvAttach.Name = "gvAttach";
            this.gvAttach.OptionsBehavior.AutoPopulateColumns = false;
            this.gvAttach.OptionsBehavior.Editable = false;
            this.gvAttach.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAttach.OptionsSelection.UseIndicatorForSelection = false;
            this.gvAttach.OptionsView.ColumnAutoWidth = false;
            this.gvAttach.OptionsView.ShowGroupPanel = false;
            this.gvAttach.OptionsView.ShowIndicator = false;
            // 
            // tpDocument
            // 
            this.tpDocument.Controls.Add(this.gridDocument);
            this.tpDocument.Name = "tpDocument";
            this.tpDocument.Size = new System.Drawing.Size(594, 338);
            this.tpDocument.Text = "Документы";
            // 
            // gridDocument
            // 
            this.gridDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDocument.Location = new System.Drawing.Point(0, 0);
            this.gridDocument.MainView = this.gvDocumentToComplaint;
            this.gridDocument.Name = "gridDocument";
            this.gridDocument.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
            this.gridDocument.Size = new System.Drawing.Size(594, 338);
            this.gridDocument.TabIndex = 7;
            this.gridDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentToComplaint});
            // 
            // gvDocumentToComplaint
            // 
            this.gvDocumentToComplaint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colDocumentName,
            colDocumentCreateDate});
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
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gvAttachment
            // 
            this.gvAttachment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colAttachName,
            colAttachCreateDate});
            this.gvAttachment.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAttachment.Name = "gvAttachment";
            this.gvAttachment.OptionsBehavior.AutoPopulateColumns = false;
            this.gvAttachment.OptionsBehavior.Editable = false;
            this.gvAttachment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAttachment.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvAttachment.OptionsSelection.UseIndicatorForSelection = false;
            this.gvAttachment.OptionsView.ColumnAutoWidth = false;
            this.gvAttachment.OptionsView.ShowGroupPanel = false;
            this.gvAttachment.OptionsView.ShowIndicator = false;
            // 
            // btnAttachAdd
            // 
            this.btnAttachAdd.Location = new System.Drawing.Point(9, 9);
            this.btnAttachAdd.Name = "btnAttachAdd";
            this.btnAttachAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAttachAdd.TabIndex = 0;
            this.btnAttachAdd.Text = "Добавить";
            // 
            // btnAttachDelete
            // 
            this.btnAttachDelete.Location = new System.Drawing.Point(90, 9);
            this.btnAttachDelete.Name = "btnAttachDelete";
            this.btnAttachDelete.Size = new System.Drawing.Size(75, 23);
            this.btnAttachDelete.TabIndex = 1;
            this.btnAttachDelete.Text = "Удалить";
            // 
            // btnAttachView
            // 
            this.btnAttachView.Location = new System.Drawing.Point(171, 9);
            this.btnAttachView.Name = "btnAttachView";
            this.btnAttachView.Size = new System.Drawing.Size(90, 23);
            this.btnAttachView.TabIndex = 2;
            this.btnAttachView.Text = "Просмотреть";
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 186);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.nbcCommon);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.scInformationStageProject);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(791, 345);
            this.splitContainerControl1.SplitterPosition = 184;
            this.splitContainerControl1.TabIndex = 9;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // nbcCommon
            // 
            this.nbcCommon.ActiveGroup = this.nbgMain;
            this.nbcCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbcCommon.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgMain});
            this.nbcCommon.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiCommon,
            this.nbiAttachment,
            this.nbiDocument});
            this.nbcCommon.Location = new System.Drawing.Point(0, 0);
            this.nbcCommon.Name = "nbcCommon";
            this.nbcCommon.OptionsNavPane.ExpandedWidth = 221;
            this.nbcCommon.Size = new System.Drawing.Size(184, 345);
            this.nbcCommon.TabIndex = 9;
            this.nbcCommon.Text = "Сведения";
            // 
            // nbgMain
            // 
            this.nbgMain.Caption = "Сведения";
            this.nbgMain.Expanded = true;
            this.nbgMain.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiCommon),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAttachment),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDocument)});
            this.nbgMain.Name = "nbgMain";
            // 
            // nbiCommon
            // 
            this.nbiCommon.Caption = "Карточка этапа";
            this.nbiCommon.Name = "nbiCommon";
            this.nbiCommon.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiCommon.SmallImage")));
            this.nbiCommon.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiCommon_LinkClicked);
            // 
            // nbiAttachment
            // 
            this.nbiAttachment.Caption = "Вложения";
            this.nbiAttachment.Name = "nbiAttachment";
            this.nbiAttachment.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiAttachment.SmallImage")));
            this.nbiAttachment.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiAttachment_LinkClicked);
            // 
            // nbiDocument
            // 
            this.nbiDocument.Caption = "Документы";
            this.nbiDocument.Name = "nbiDocument";
            this.nbiDocument.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiDocument.SmallImage")));
            this.nbiDocument.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDocument_LinkClicked);
            // 
            // scInformationStageProject
            // 
            this.scInformationStageProject.Controls.Add(this.tcCommon);
            this.scInformationStageProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scInformationStageProject.Location = new System.Drawing.Point(0, 0);
            this.scInformationStageProject.Name = "scInformationStageProject";
            this.scInformationStageProject.Size = new System.Drawing.Size(601, 345);
            this.scInformationStageProject.TabIndex = 7;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.popupMenu3;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAdd,
            this.btnView,
            this.btnDelete,
            this.btnClose,
            this.btnEdit,
            this.btnLargeSave});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 13;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMain});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.SelectedPage = this.rpMain;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(791, 143);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // popupMenu3
            // 
            this.popupMenu3.BottomPaneControlContainer = null;
            this.popupMenu3.ItemLinks.Add(this.btnLargeSave);
            this.popupMenu3.ItemLinks.Add(this.btnClose);
            this.popupMenu3.Name = "popupMenu3";
            this.popupMenu3.Ribbon = this.ribbon;
            this.popupMenu3.RightPaneControlContainer = null;
            // 
            // btnLargeSave
            // 
            this.btnLargeSave.Caption = "Сохранить";
            this.btnLargeSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnLargeSave.Glyph")));
            this.btnLargeSave.Id = 12;
            this.btnLargeSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnLargeSave.LargeGlyph")));
            this.btnLargeSave.Name = "btnLargeSave";
            this.btnLargeSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLargeSave_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Закрыть";
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 6;
            this.btnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClose.LargeGlyph")));
            this.btnClose.Name = "btnClose";
            this.btnClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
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
            // btnView
            // 
            this.btnView.Caption = "Просмотр";
            this.btnView.Id = 4;
            this.btnView.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnView.LargeGlyph")));
            this.btnView.Name = "btnView";
            this.btnView.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnView_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Удалить";
            this.btnDelete.Id = 5;
            this.btnDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.LargeGlyph")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Изменить";
            this.btnEdit.Id = 7;
            this.btnEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnEdit.LargeGlyph")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // rpMain
            // 
            this.rpMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAction});
            this.rpMain.Name = "rpMain";
            this.rpMain.Text = "Главная";
            // 
            // rpgAction
            // 
            this.rpgAction.ItemLinks.Add(this.btnLargeSave);
            this.rpgAction.ItemLinks.Add(this.btnAdd);
            this.rpgAction.ItemLinks.Add(this.btnView);
            this.rpgAction.ItemLinks.Add(this.btnEdit);
            this.rpgAction.ItemLinks.Add(this.btnDelete);
            this.rpgAction.ItemLinks.Add(this.btnClose);
            this.rpgAction.Name = "rpgAction";
            this.rpgAction.Text = "Действия";
            // 
            // popupMenu2
            // 
            this.popupMenu2.ItemLinks.Add(this.btnClose);
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbon;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.btnClose);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.peUserType);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 143);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(791, 43);
            this.panelControl2.TabIndex = 11;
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
            this.peUserType.Size = new System.Drawing.Size(32, 32);
            this.peUserType.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(192, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(155, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Информация об этапе проекта";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(190, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(93, 25);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Сведения";
            // 
            // formPurchaseStep
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(791, 531);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formPurchaseStep";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Информация об этапе проекта";
            this.Load += new System.EventHandler(this.formPurchaseStep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcCommon)).EndInit();
            this.tcCommon.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teStepName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoPurchase)).EndInit();
            this.gcInfoPurchase.ResumeLayout(false);
            this.gcInfoPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurcahseLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurchaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStatePurchase.Properties)).EndInit();
            this.tpAttacment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttach)).EndInit();
            this.tpDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentToComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbcCommon)).EndInit();
            this.scInformationStageProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUserType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tcCommon;
        private DevExpress.XtraTab.XtraTabPage tpInfo;
        private DevExpress.XtraEditors.GroupControl gcInfoPurchase;
        private DevExpress.XtraEditors.TextEdit teBranch;
        private DevExpress.XtraEditors.TextEdit tePurcahseLink;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblPurchaseLink;
        private DevExpress.XtraEditors.MemoEdit mmNamePurchase;
        private DevExpress.XtraEditors.LabelControl lbNamePurchase;
        private DevExpress.XtraEditors.LabelControl ed;
        private DevExpress.XtraEditors.LabelControl lbTypeTender;
        private DevExpress.XtraEditors.TextEdit edStatePurchase;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraTab.XtraTabPage tpAttacment;
        private DevExpress.XtraTab.XtraTabPage tpDocument;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deDateEnd;
        private DevExpress.XtraEditors.DateEdit deDateStart;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teStepName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit tePurchaseType;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttachment;
        private DevExpress.XtraEditors.SimpleButton btnAttachAdd;
        private DevExpress.XtraEditors.SimpleButton btnAttachDelete;
        private DevExpress.XtraEditors.SimpleButton btnAttachView;
        private DevExpress.XtraGrid.GridControl gcAttachment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttach;
        private System.Windows.Forms.OpenFileDialog openAttachFileDialog;
        private System.Windows.Forms.SaveFileDialog saveAttachFileDialog;
        private DevExpress.XtraGrid.GridControl gridDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentToComplaint;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAction;
        private DevExpress.XtraNavBar.NavBarControl nbcCommon;
        private DevExpress.XtraNavBar.NavBarGroup nbgMain;
        private DevExpress.XtraNavBar.NavBarItem nbiCommon;
        private DevExpress.XtraNavBar.NavBarItem nbiAttachment;
        private DevExpress.XtraNavBar.NavBarItem nbiDocument;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnView;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit peUserType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem btnLargeSave;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu popupMenu3;
        private DevExpress.XtraEditors.XtraScrollableControl scInformationStageProject;
    }
}
