namespace Consulting
{
    partial class formTemplateWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formTemplateWizard));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("s dfdsf sdf sdf sd fd fdsf dsf dsf dsf d  dsf dsf dsf sdf ", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("s dfdsf sdf sdf sd fd fdsf dsf dsf dsf d  dsf dsf dsf sdf ", 0);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("s dfdsf sdf sdf sd fd fdsf dsf dsf dsf d  dsf dsf dsf sdf ", 0);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("s dfdsf sdf sdf sd fd fdsf dsf dsf dsf d  dsf dsf dsf sdf ", 0);
            this.ilFilledStatus = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.tcWizard = new DevExpress.XtraTab.XtraTabControl();
            this.tpStart = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tp1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbTypePurchase1 = new System.Windows.Forms.RadioButton();
            this.rbTypePurchase4 = new System.Windows.Forms.RadioButton();
            this.rbTypePurchase5 = new System.Windows.Forms.RadioButton();
            this.rbTypePurchase3 = new System.Windows.Forms.RadioButton();
            this.rbTypePurchase2 = new System.Windows.Forms.RadioButton();
            this.panelCreateTemplate = new System.Windows.Forms.Panel();
            this.rbEditTemplate = new System.Windows.Forms.RadioButton();
            this.rbNewTemplate = new System.Windows.Forms.RadioButton();
            this.rbNewTemplateFromTemplate = new System.Windows.Forms.RadioButton();
            this.rbPurchase = new System.Windows.Forms.RadioButton();
            this.rbEmployee = new System.Windows.Forms.RadioButton();
            this.pb2 = new DevExpress.XtraEditors.PictureEdit();
            this.tp1_1 = new DevExpress.XtraTab.XtraTabPage();
            this.lvTemplate = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.TypeID = new System.Windows.Forms.ColumnHeader();
            this.gName = new System.Windows.Forms.ColumnHeader();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3 = new DevExpress.XtraTab.XtraTabPage();
            this.gcStepType = new DevExpress.XtraGrid.GridControl();
            this.gvStepType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.beTemplateGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTemplateGroup = new DevExpress.XtraEditors.LabelControl();
            this.txtNameTemplate = new DevExpress.XtraEditors.TextEdit();
            this.lblTemplateName = new DevExpress.XtraEditors.LabelControl();
            this.pb3_e = new DevExpress.XtraEditors.PictureEdit();
            this.pb3_p = new DevExpress.XtraEditors.PictureEdit();
            this.tp2 = new DevExpress.XtraTab.XtraTabPage();
            this.rbQualifier = new System.Windows.Forms.RadioButton();
            this.rbSimpleQualifier = new System.Windows.Forms.RadioButton();
            this.tlQualifier = new DevExpress.XtraTreeList.TreeList();
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcHaveTemplate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilTemplateStatus = new System.Windows.Forms.ImageList(this.components);
            this.luQualifier = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.tpFinish = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mDescription = new DevExpress.XtraEditors.MemoEdit();
            this.mComment = new DevExpress.XtraEditors.MemoEdit();
            this.pNew = new System.Windows.Forms.Panel();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.pEdit = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.pbEdit = new System.Windows.Forms.PictureBox();
            this.pbNew = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcWizard)).BeginInit();
            this.tcWizard.SuspendLayout();
            this.tpStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tp1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelCreateTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb2.Properties)).BeginInit();
            this.tp1_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.tp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStepType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStepType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTemplateGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb3_e.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb3_p.Properties)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlQualifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luQualifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.tpFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComment.Properties)).BeginInit();
            this.pNew.SuspendLayout();
            this.pEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ilFilledStatus
            // 
            this.ilFilledStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFilledStatus.ImageStream")));
            this.ilFilledStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilFilledStatus.Images.SetKeyName(0, "на-основе-шаблона.png");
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
            this.btnPrev.Enabled = false;
            this.btnPrev.Location = new System.Drawing.Point(360, 5);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "< &Назад";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // tcWizard
            // 
            this.tcWizard.Location = new System.Drawing.Point(0, 1);
            this.tcWizard.Name = "tcWizard";
            this.tcWizard.SelectedTabPage = this.tpStart;
            this.tcWizard.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tcWizard.Size = new System.Drawing.Size(626, 645);
            this.tcWizard.TabIndex = 0;
            this.tcWizard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStart,
            this.tp1,
            this.tp1_1,
            this.tp3,
            this.tp2,
            this.tpFinish});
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
            this.pictureEdit1.EditValue = WizzardImages.Tempate_1;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit1.TabIndex = 0;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.panel1);
            this.tp1.Controls.Add(this.panelCreateTemplate);
            this.tp1.Controls.Add(this.rbPurchase);
            this.tp1.Controls.Add(this.rbEmployee);
            this.tp1.Controls.Add(this.pb2);
            this.tp1.Name = "tp1";
            this.tp1.Size = new System.Drawing.Size(619, 616);
            this.tp1.Text = "1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.rbTypePurchase1);
            this.panel1.Controls.Add(this.rbTypePurchase4);
            this.panel1.Controls.Add(this.rbTypePurchase5);
            this.panel1.Controls.Add(this.rbTypePurchase3);
            this.panel1.Controls.Add(this.rbTypePurchase2);
            this.panel1.Location = new System.Drawing.Point(64, 460);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 127);
            this.panel1.TabIndex = 24;
            // 
            // rbTypePurchase1
            // 
            this.rbTypePurchase1.AutoSize = true;
            this.rbTypePurchase1.BackColor = System.Drawing.Color.White;
            this.rbTypePurchase1.Checked = true;
            this.rbTypePurchase1.Location = new System.Drawing.Point(46, 9);
            this.rbTypePurchase1.Name = "rbTypePurchase1";
            this.rbTypePurchase1.Size = new System.Drawing.Size(239, 17);
            this.rbTypePurchase1.TabIndex = 28;
            this.rbTypePurchase1.TabStop = true;
            this.rbTypePurchase1.Tag = "1";
            this.rbTypePurchase1.Text = "Открытый Аукцион в Электронной Форме";
            this.rbTypePurchase1.UseVisualStyleBackColor = false;
            this.rbTypePurchase1.CheckedChanged += new System.EventHandler(this.chkTypePurchase_Change);
            // 
            // rbTypePurchase4
            // 
            this.rbTypePurchase4.AutoSize = true;
            this.rbTypePurchase4.BackColor = System.Drawing.Color.White;
            this.rbTypePurchase4.Location = new System.Drawing.Point(46, 78);
            this.rbTypePurchase4.Name = "rbTypePurchase4";
            this.rbTypePurchase4.Size = new System.Drawing.Size(123, 17);
            this.rbTypePurchase4.TabIndex = 27;
            this.rbTypePurchase4.TabStop = true;
            this.rbTypePurchase4.Tag = "4";
            this.rbTypePurchase4.Text = "Открытый конкурс";
            this.rbTypePurchase4.UseVisualStyleBackColor = false;
            this.rbTypePurchase4.CheckedChanged += new System.EventHandler(this.chkTypePurchase_Change);
            // 
            // rbTypePurchase5
            // 
            this.rbTypePurchase5.AutoSize = true;
            this.rbTypePurchase5.BackColor = System.Drawing.Color.White;
            this.rbTypePurchase5.Location = new System.Drawing.Point(46, 101);
            this.rbTypePurchase5.Name = "rbTypePurchase5";
            this.rbTypePurchase5.Size = new System.Drawing.Size(337, 17);
            this.rbTypePurchase5.TabIndex = 26;
            this.rbTypePurchase5.TabStop = true;
            this.rbTypePurchase5.Tag = "5";
            this.rbTypePurchase5.Text = "Иной способ закупки (закупка у единственного поставщика)";
            this.rbTypePurchase5.UseVisualStyleBackColor = false;
            this.rbTypePurchase5.CheckedChanged += new System.EventHandler(this.chkTypePurchase_Change);
            // 
            // rbTypePurchase3
            // 
            this.rbTypePurchase3.AutoSize = true;
            this.rbTypePurchase3.BackColor = System.Drawing.Color.White;
            this.rbTypePurchase3.Location = new System.Drawing.Point(46, 55);
            this.rbTypePurchase3.Name = "rbTypePurchase3";
            this.rbTypePurchase3.Size = new System.Drawing.Size(124, 17);
            this.rbTypePurchase3.TabIndex = 25;
            this.rbTypePurchase3.TabStop = true;
            this.rbTypePurchase3.Tag = "3";
            this.rbTypePurchase3.Text = "Открытый аукцион";
            this.rbTypePurchase3.UseVisualStyleBackColor = false;
            this.rbTypePurchase3.CheckedChanged += new System.EventHandler(this.chkTypePurchase_Change);
            // 
            // rbTypePurchase2
            // 
            this.rbTypePurchase2.AutoSize = true;
            this.rbTypePurchase2.BackColor = System.Drawing.Color.White;
            this.rbTypePurchase2.Location = new System.Drawing.Point(46, 32);
            this.rbTypePurchase2.Name = "rbTypePurchase2";
            this.rbTypePurchase2.Size = new System.Drawing.Size(117, 17);
            this.rbTypePurchase2.TabIndex = 24;
            this.rbTypePurchase2.Tag = "2";
            this.rbTypePurchase2.Text = "Запрос котировок";
            this.rbTypePurchase2.UseVisualStyleBackColor = false;
            this.rbTypePurchase2.CheckedChanged += new System.EventHandler(this.chkTypePurchase_Change);
            // 
            // panelCreateTemplate
            // 
            this.panelCreateTemplate.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.panelCreateTemplate.Controls.Add(this.rbEditTemplate);
            this.panelCreateTemplate.Controls.Add(this.rbNewTemplate);
            this.panelCreateTemplate.Controls.Add(this.rbNewTemplateFromTemplate);
            this.panelCreateTemplate.Location = new System.Drawing.Point(167, 128);
            this.panelCreateTemplate.Name = "panelCreateTemplate";
            this.panelCreateTemplate.Size = new System.Drawing.Size(26, 114);
            this.panelCreateTemplate.TabIndex = 18;
            // 
            // rbEditTemplate
            // 
            this.rbEditTemplate.AutoSize = true;
            this.rbEditTemplate.Location = new System.Drawing.Point(7, 79);
            this.rbEditTemplate.Name = "rbEditTemplate";
            this.rbEditTemplate.Size = new System.Drawing.Size(14, 13);
            this.rbEditTemplate.TabIndex = 14;
            this.rbEditTemplate.UseVisualStyleBackColor = true;
            this.rbEditTemplate.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbNewTemplate
            // 
            this.rbNewTemplate.AutoSize = true;
            this.rbNewTemplate.Checked = true;
            this.rbNewTemplate.Location = new System.Drawing.Point(7, 3);
            this.rbNewTemplate.Name = "rbNewTemplate";
            this.rbNewTemplate.Size = new System.Drawing.Size(14, 13);
            this.rbNewTemplate.TabIndex = 12;
            this.rbNewTemplate.TabStop = true;
            this.rbNewTemplate.UseVisualStyleBackColor = true;
            this.rbNewTemplate.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbNewTemplateFromTemplate
            // 
            this.rbNewTemplateFromTemplate.AutoSize = true;
            this.rbNewTemplateFromTemplate.Location = new System.Drawing.Point(7, 39);
            this.rbNewTemplateFromTemplate.Name = "rbNewTemplateFromTemplate";
            this.rbNewTemplateFromTemplate.Size = new System.Drawing.Size(14, 13);
            this.rbNewTemplateFromTemplate.TabIndex = 13;
            this.rbNewTemplateFromTemplate.UseVisualStyleBackColor = true;
            this.rbNewTemplateFromTemplate.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbPurchase
            // 
            this.rbPurchase.AutoSize = true;
            this.rbPurchase.BackColor = System.Drawing.Color.White;
            this.rbPurchase.Checked = true;
            this.rbPurchase.Location = new System.Drawing.Point(179, 385);
            this.rbPurchase.Name = "rbPurchase";
            this.rbPurchase.Size = new System.Drawing.Size(14, 13);
            this.rbPurchase.TabIndex = 17;
            this.rbPurchase.TabStop = true;
            this.rbPurchase.UseVisualStyleBackColor = false;
            this.rbPurchase.CheckedChanged += new System.EventHandler(this.rbTypeTemplate_CheckedChanged);
            // 
            // rbEmployee
            // 
            this.rbEmployee.AutoSize = true;
            this.rbEmployee.BackColor = System.Drawing.Color.White;
            this.rbEmployee.Location = new System.Drawing.Point(179, 418);
            this.rbEmployee.Name = "rbEmployee";
            this.rbEmployee.Size = new System.Drawing.Size(14, 13);
            this.rbEmployee.TabIndex = 16;
            this.rbEmployee.UseVisualStyleBackColor = false;
            this.rbEmployee.CheckedChanged += new System.EventHandler(this.rbTypeTemplate_CheckedChanged);
            // 
            // pb2
            // 
            this.pb2.EditValue = WizzardImages.Tempate_2;
            this.pb2.Location = new System.Drawing.Point(-1, 0);
            this.pb2.Name = "pb2";
            this.pb2.Properties.ShowMenu = false;
            this.pb2.Size = new System.Drawing.Size(620, 616);
            this.pb2.TabIndex = 11;
            // 
            // tp1_1
            // 
            this.tp1_1.Controls.Add(this.lvTemplate);
            this.tp1_1.Controls.Add(this.pictureEdit2);
            this.tp1_1.Name = "tp1_1";
            this.tp1_1.Size = new System.Drawing.Size(619, 616);
            this.tp1_1.Text = "1_1";
            // 
            // lvTemplate
            // 
            this.lvTemplate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.TypeID,
            this.gName});
            this.lvTemplate.Enabled = false;
            listViewGroup1.Header = "ListViewGroup";
            listViewGroup1.Name = "listViewGroup1";
            this.lvTemplate.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            listViewItem4.Group = listViewGroup1;
            this.lvTemplate.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.lvTemplate.LargeImageList = this.ilFilledStatus;
            this.lvTemplate.Location = new System.Drawing.Point(59, 119);
            this.lvTemplate.Name = "lvTemplate";
            this.lvTemplate.Size = new System.Drawing.Size(503, 451);
            this.lvTemplate.SmallImageList = this.ilFilledStatus;
            this.lvTemplate.TabIndex = 16;
            this.lvTemplate.UseCompatibleStateImageBehavior = false;
            this.lvTemplate.SelectedIndexChanged += new System.EventHandler(this.rbTemplateProject_CheckedChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = WizzardImages.Tempate_3;
            this.pictureEdit2.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit2.TabIndex = 17;
            // 
            // tp3
            // 
            this.tp3.Controls.Add(this.gcStepType);
            this.tp3.Controls.Add(this.beTemplateGroup);
            this.tp3.Controls.Add(this.lblTemplateGroup);
            this.tp3.Controls.Add(this.txtNameTemplate);
            this.tp3.Controls.Add(this.lblTemplateName);
            this.tp3.Controls.Add(this.pb3_e);
            this.tp3.Controls.Add(this.pb3_p);
            this.tp3.Name = "tp3";
            this.tp3.Size = new System.Drawing.Size(619, 616);
            this.tp3.Text = "2";
            // 
            // gcStepType
            // 
            this.gcStepType.Location = new System.Drawing.Point(55, 262);
            this.gcStepType.MainView = this.gvStepType;
            this.gcStepType.Name = "gcStepType";
            this.gcStepType.ShowOnlyPredefinedDetails = true;
            this.gcStepType.Size = new System.Drawing.Size(511, 267);
            this.gcStepType.TabIndex = 53;
            this.gcStepType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStepType});
            // 
            // gvStepType
            // 
            this.gvStepType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cID,
            this.cName,
            this.cSelected});
            this.gvStepType.GridControl = this.gcStepType;
            this.gvStepType.Name = "gvStepType";
            this.gvStepType.OptionsDetail.ShowDetailTabs = false;
            this.gvStepType.OptionsDetail.SmartDetailExpand = false;
            this.gvStepType.OptionsSelection.MultiSelect = true;
            this.gvStepType.OptionsView.ShowGroupPanel = false;
            // 
            // cID
            // 
            this.cID.Caption = "ID";
            this.cID.FieldName = "ID";
            this.cID.Name = "cID";
            // 
            // cName
            // 
            this.cName.Caption = "Шаг закупки";
            this.cName.FieldName = "RusName";
            this.cName.Name = "cName";
            this.cName.OptionsColumn.AllowEdit = false;
            this.cName.OptionsColumn.AllowMove = false;
            this.cName.Visible = true;
            this.cName.VisibleIndex = 0;
            // 
            // cSelected
            // 
            this.cSelected.Caption = "selected";
            this.cSelected.FieldName = "selected";
            this.cSelected.Name = "cSelected";
            // 
            // beTemplateGroup
            // 
            this.beTemplateGroup.EditValue = "Основная";
            this.beTemplateGroup.Location = new System.Drawing.Point(305, 184);
            this.beTemplateGroup.Name = "beTemplateGroup";
            this.beTemplateGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTemplateGroup.Size = new System.Drawing.Size(248, 20);
            this.beTemplateGroup.TabIndex = 54;
            this.beTemplateGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beTemplateGroup_ButtonClick);
            // 
            // lblTemplateGroup
            // 
            this.lblTemplateGroup.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.lblTemplateGroup.Appearance.Options.UseBackColor = true;
            this.lblTemplateGroup.Location = new System.Drawing.Point(152, 187);
            this.lblTemplateGroup.Name = "lblTemplateGroup";
            this.lblTemplateGroup.Size = new System.Drawing.Size(93, 13);
            this.lblTemplateGroup.TabIndex = 52;
            this.lblTemplateGroup.Text = "Группа шаблонов:";
            // 
            // txtNameTemplate
            // 
            this.txtNameTemplate.Location = new System.Drawing.Point(305, 152);
            this.txtNameTemplate.Name = "txtNameTemplate";
            this.txtNameTemplate.Size = new System.Drawing.Size(248, 20);
            this.txtNameTemplate.TabIndex = 7;
            this.txtNameTemplate.EditValueChanged += new System.EventHandler(this.rbTemplateProject_CheckedChanged);
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.lblTemplateName.Appearance.Options.UseBackColor = true;
            this.lblTemplateName.Location = new System.Drawing.Point(152, 155);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(124, 13);
            this.lblTemplateName.TabIndex = 6;
            this.lblTemplateName.Text = "Наименование шаблона:";
            // 
            // pb3_e
            // 
            this.pb3_e.EditValue = WizzardImages.Tempate_4;
            this.pb3_e.Location = new System.Drawing.Point(-1, 0);
            this.pb3_e.Name = "pb3_e";
            this.pb3_e.Properties.ShowMenu = false;
            this.pb3_e.Size = new System.Drawing.Size(620, 616);
            this.pb3_e.TabIndex = 2;
            // 
            // pb3_p
            // 
            this.pb3_p.EditValue = WizzardImages.Tempate_5;
            this.pb3_p.Location = new System.Drawing.Point(-1, 0);
            this.pb3_p.Name = "pb3_p";
            this.pb3_p.Properties.ShowMenu = false;
            this.pb3_p.Size = new System.Drawing.Size(620, 616);
            this.pb3_p.TabIndex = 55;
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.rbQualifier);
            this.tp2.Controls.Add(this.rbSimpleQualifier);
            this.tp2.Controls.Add(this.tlQualifier);
            this.tp2.Controls.Add(this.luQualifier);
            this.tp2.Controls.Add(this.lblBranch);
            this.tp2.Controls.Add(this.pictureEdit3);
            this.tp2.Name = "tp2";
            this.tp2.Size = new System.Drawing.Size(619, 616);
            this.tp2.Text = "Тип проекта";
            // 
            // rbQualifier
            // 
            this.rbQualifier.AutoSize = true;
            this.rbQualifier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbQualifier.Location = new System.Drawing.Point(10, 146);
            this.rbQualifier.Name = "rbQualifier";
            this.rbQualifier.Size = new System.Drawing.Size(137, 17);
            this.rbQualifier.TabIndex = 102;
            this.rbQualifier.Text = "Классификатор ОКДП";
            this.rbQualifier.UseVisualStyleBackColor = false;
            this.rbQualifier.CheckedChanged += new System.EventHandler(this.rbQualifier_CheckedChanged);
            // 
            // rbSimpleQualifier
            // 
            this.rbSimpleQualifier.AutoSize = true;
            this.rbSimpleQualifier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbSimpleQualifier.Checked = true;
            this.rbSimpleQualifier.Location = new System.Drawing.Point(10, 123);
            this.rbSimpleQualifier.Name = "rbSimpleQualifier";
            this.rbSimpleQualifier.Size = new System.Drawing.Size(148, 17);
            this.rbSimpleQualifier.TabIndex = 101;
            this.rbSimpleQualifier.TabStop = true;
            this.rbSimpleQualifier.Text = "Простой классификатор";
            this.rbSimpleQualifier.UseVisualStyleBackColor = false;
            // 
            // tlQualifier
            // 
            this.tlQualifier.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcName,
            this.tlcID,
            this.tlcHaveTemplate});
            this.tlQualifier.Enabled = false;
            this.tlQualifier.Location = new System.Drawing.Point(10, 169);
            this.tlQualifier.Name = "tlQualifier";
            this.tlQualifier.OptionsBehavior.Editable = false;
            this.tlQualifier.OptionsBehavior.EnableFiltering = true;
            this.tlQualifier.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlQualifier.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.tlQualifier.RootValue = "__0000";
            this.tlQualifier.Size = new System.Drawing.Size(606, 418);
            this.tlQualifier.TabIndex = 100;
            // 
            // tlcName
            // 
            this.tlcName.Caption = "Наименование";
            this.tlcName.FieldName = "Name";
            this.tlcName.Name = "tlcName";
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            this.tlcName.Width = 480;
            // 
            // tlcID
            // 
            this.tlcID.Caption = "Код";
            this.tlcID.FieldName = "ID";
            this.tlcID.Name = "tlcID";
            this.tlcID.Visible = true;
            this.tlcID.VisibleIndex = 1;
            this.tlcID.Width = 85;
            // 
            // tlcHaveTemplate
            // 
            this.tlcHaveTemplate.Caption = "Наличие шаблона";
            this.tlcHaveTemplate.ColumnEdit = this.repositoryItemImageComboBox1;
            this.tlcHaveTemplate.FieldName = "HaveTemplate";
            this.tlcHaveTemplate.Name = "tlcHaveTemplate";
            this.tlcHaveTemplate.OptionsColumn.AllowEdit = false;
            this.tlcHaveTemplate.OptionsColumn.AllowFocus = false;
            this.tlcHaveTemplate.Visible = true;
            this.tlcHaveTemplate.VisibleIndex = 2;
            this.tlcHaveTemplate.Width = 20;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.ilTemplateStatus;
            // 
            // ilTemplateStatus
            // 
            this.ilTemplateStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTemplateStatus.ImageStream")));
            this.ilTemplateStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTemplateStatus.Images.SetKeyName(0, "minus-circle.png");
            this.ilTemplateStatus.Images.SetKeyName(1, "tick.png");
            // 
            // luQualifier
            // 
            this.luQualifier.Location = new System.Drawing.Point(205, 122);
            this.luQualifier.Name = "luQualifier";
            this.luQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luQualifier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.luQualifier.Size = new System.Drawing.Size(212, 20);
            this.luQualifier.TabIndex = 99;
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBranch.Appearance.Options.UseBackColor = true;
            this.lblBranch.Location = new System.Drawing.Point(10, 104);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 13);
            this.lblBranch.TabIndex = 98;
            this.lblBranch.Text = "Отрасль:";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = WizzardImages.Tempate_6;
            this.pictureEdit3.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit3.TabIndex = 103;
            this.pictureEdit3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureEdit3_Paint);
            // 
            // tpFinish
            // 
            this.tpFinish.Controls.Add(this.labelControl3);
            this.tpFinish.Controls.Add(this.labelControl2);
            this.tpFinish.Controls.Add(this.labelControl1);
            this.tpFinish.Controls.Add(this.mDescription);
            this.tpFinish.Controls.Add(this.mComment);
            this.tpFinish.Controls.Add(this.pNew);
            this.tpFinish.Controls.Add(this.pEdit);
            this.tpFinish.Controls.Add(this.pbEdit);
            this.tpFinish.Controls.Add(this.pbNew);
            this.tpFinish.Controls.Add(this.pictureBox1);
            this.tpFinish.Name = "tpFinish";
            this.tpFinish.Size = new System.Drawing.Size(619, 616);
            this.tpFinish.Text = "Финиш";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Location = new System.Drawing.Point(52, 316);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(295, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Вы можете добавить описание и комментарий к шаблону.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Location = new System.Drawing.Point(52, 347);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Описание:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new System.Drawing.Point(52, 434);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Комментарий:";
            // 
            // mDescription
            // 
            this.mDescription.Location = new System.Drawing.Point(53, 366);
            this.mDescription.Name = "mDescription";
            this.mDescription.Size = new System.Drawing.Size(516, 63);
            this.mDescription.TabIndex = 13;
            this.mDescription.EditValueChanged += new System.EventHandler(this.memoEdit2_EditValueChanged);
            // 
            // mComment
            // 
            this.mComment.Location = new System.Drawing.Point(53, 453);
            this.mComment.Name = "mComment";
            this.mComment.Size = new System.Drawing.Size(514, 63);
            this.mComment.TabIndex = 12;
            // 
            // pNew
            // 
            this.pNew.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.pNew.Controls.Add(this.labelControl12);
            this.pNew.Controls.Add(this.labelControl13);
            this.pNew.Controls.Add(this.labelControl14);
            this.pNew.Controls.Add(this.labelControl15);
            this.pNew.Location = new System.Drawing.Point(147, 179);
            this.pNew.Name = "pNew";
            this.pNew.Size = new System.Drawing.Size(414, 100);
            this.pNew.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(9, 71);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(187, 13);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "документа необходимые изменения.";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(9, 57);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(351, 13);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "переход к текстовому редактору, где Вы сможете внести в шаблон ";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(9, 44);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(355, 13);
            this.labelControl14.TabIndex = 11;
            this.labelControl14.Text = "Как только Вы закроете окно Мастера, системой будет осуществлен";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(9, 25);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(398, 13);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Text = "Новый шаблон был успешно добавлен в список пользовательских шаблонов. ";
            // 
            // pEdit
            // 
            this.pEdit.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.pEdit.Controls.Add(this.labelControl8);
            this.pEdit.Controls.Add(this.labelControl9);
            this.pEdit.Controls.Add(this.labelControl10);
            this.pEdit.Controls.Add(this.labelControl11);
            this.pEdit.Location = new System.Drawing.Point(147, 180);
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new System.Drawing.Size(414, 100);
            this.pEdit.TabIndex = 10;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 71);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(137, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "необходимые исправления";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 57);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(360, 13);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "к текстовому редактору, где Вы сможете внести в шаблон документа";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 44);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(401, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Как только Вы закроете окно Мастера, системой будет осуществлен переход";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(9, 16);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(302, 13);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "Параметры выбранного шаблона были успешно изменены. ";
            // 
            // pbEdit
            // 
            this.pbEdit.Image = ((System.Drawing.Image)(resources.GetObject("pbEdit.Image")));
            this.pbEdit.Location = new System.Drawing.Point(52, 94);
            this.pbEdit.Name = "pbEdit";
            this.pbEdit.Size = new System.Drawing.Size(182, 40);
            this.pbEdit.TabIndex = 3;
            this.pbEdit.TabStop = false;
            // 
            // pbNew
            // 
            this.pbNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbNew.BackgroundImage")));
            this.pbNew.Location = new System.Drawing.Point(52, 94);
            this.pbNew.Name = "pbNew";
            this.pbNew.Size = new System.Drawing.Size(98, 40);
            this.pbNew.TabIndex = 2;
            this.pbNew.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = WizzardImages.Tempate_7;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(-1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(620, 616);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // formTemplateWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(624, 658);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tcWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formTemplateWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мастер создания шаблона";
            this.Load += new System.EventHandler(this.formTemplateWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcWizard)).EndInit();
            this.tcWizard.ResumeLayout(false);
            this.tpStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tp1.ResumeLayout(false);
            this.tp1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelCreateTemplate.ResumeLayout(false);
            this.panelCreateTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb2.Properties)).EndInit();
            this.tp1_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.tp3.ResumeLayout(false);
            this.tp3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStepType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStepType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTemplateGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb3_e.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb3_p.Properties)).EndInit();
            this.tp2.ResumeLayout(false);
            this.tp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlQualifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luQualifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.tpFinish.ResumeLayout(false);
            this.tpFinish.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComment.Properties)).EndInit();
            this.pNew.ResumeLayout(false);
            this.pNew.PerformLayout();
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        private DevExpress.XtraTab.XtraTabControl tcWizard;
        private DevExpress.XtraTab.XtraTabPage tpStart;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabPage tp1;
        private DevExpress.XtraTab.XtraTabPage tp3;
        private System.Windows.Forms.ImageList ilFilledStatus;
        private DevExpress.XtraEditors.PictureEdit pb3_e;
        private DevExpress.XtraEditors.TextEdit txtNameTemplate;
        private DevExpress.XtraEditors.LabelControl lblTemplateName;
        private DevExpress.XtraEditors.LabelControl lblTemplateGroup;
        private DevExpress.XtraTab.XtraTabPage tpFinish;
        private DevExpress.XtraEditors.PictureEdit pb2;
        private System.Windows.Forms.RadioButton rbEditTemplate;
        private System.Windows.Forms.RadioButton rbNewTemplateFromTemplate;
        private System.Windows.Forms.RadioButton rbNewTemplate;
        private DevExpress.XtraGrid.GridControl gcStepType;
        private DevExpress.XtraEditors.ButtonEdit beTemplateGroup;
        private System.Windows.Forms.PictureBox pbNew;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbEdit;
        private System.Windows.Forms.Panel pNew;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.Panel pEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTab.XtraTabPage tp1_1;
        private System.Windows.Forms.ListView lvTemplate;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader TypeID;
        private System.Windows.Forms.ColumnHeader gName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pb3_p;
        private System.Windows.Forms.RadioButton rbPurchase;
        private System.Windows.Forms.RadioButton rbEmployee;
        private System.Windows.Forms.Panel panelCreateTemplate;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStepType;
        private DevExpress.XtraGrid.Columns.GridColumn cID;
        private DevExpress.XtraGrid.Columns.GridColumn cName;
        private DevExpress.XtraGrid.Columns.GridColumn cSelected;
        private DevExpress.XtraTab.XtraTabPage tp2;
        private System.Windows.Forms.RadioButton rbQualifier;
        private System.Windows.Forms.RadioButton rbSimpleQualifier;
        private DevExpress.XtraTreeList.TreeList tlQualifier;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraEditors.LookUpEdit luQualifier;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcHaveTemplate;
        private System.Windows.Forms.ImageList ilTemplateStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbTypePurchase1;
        private System.Windows.Forms.RadioButton rbTypePurchase4;
        private System.Windows.Forms.RadioButton rbTypePurchase5;
        private System.Windows.Forms.RadioButton rbTypePurchase3;
        private System.Windows.Forms.RadioButton rbTypePurchase2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit mDescription;
        private DevExpress.XtraEditors.MemoEdit mComment;
    }
}
