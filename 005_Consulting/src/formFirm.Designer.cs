namespace Consulting
{
    partial class formFirm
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
            DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
            DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
            DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formFirm));
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFirmDel = new DevExpress.XtraEditors.SimpleButton();
            this.peUserType = new DevExpress.XtraEditors.PictureEdit();
            this.btnFirmEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirmAdd = new DevExpress.XtraEditors.SimpleButton();
            this.ilTypeRole = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSetMain = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnFirmCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirmSelect = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gvOrganization = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gIsMain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridFirm = new DevExpress.XtraGrid.GridControl();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peUserType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFirm)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnFirmDel);
            this.panelControl3.Controls.Add(this.peUserType);
            this.panelControl3.Controls.Add(this.btnFirmEdit);
            this.panelControl3.Controls.Add(this.btnFirmAdd);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(608, 156);
            this.panelControl3.TabIndex = 2;
            // 
            // btnFirmDel
            // 
            this.btnFirmDel.Location = new System.Drawing.Point(174, 124);
            this.btnFirmDel.Name = "btnFirmDel";
            this.btnFirmDel.Size = new System.Drawing.Size(75, 23);
            this.btnFirmDel.TabIndex = 3;
            this.btnFirmDel.Text = "Удалить";
            this.btnFirmDel.Click += new System.EventHandler(this.btnFirmDel_Click);
            // 
            // peUserType
            // 
            this.peUserType.EditValue = global::Consulting.Properties.Resources.роли1;
            this.peUserType.Location = new System.Drawing.Point(0, 0);
            this.peUserType.Name = "peUserType";
            this.peUserType.Properties.AllowFocused = false;
            this.peUserType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peUserType.Properties.Appearance.Options.UseBackColor = true;
            this.peUserType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peUserType.Properties.ShowMenu = false;
            this.peUserType.Size = new System.Drawing.Size(610, 118);
            this.peUserType.TabIndex = 106;
            // 
            // btnFirmEdit
            // 
            this.btnFirmEdit.Location = new System.Drawing.Point(93, 124);
            this.btnFirmEdit.Name = "btnFirmEdit";
            this.btnFirmEdit.Size = new System.Drawing.Size(75, 23);
            this.btnFirmEdit.TabIndex = 2;
            this.btnFirmEdit.Text = "Изменить";
            this.btnFirmEdit.Click += new System.EventHandler(this.btnFirmEdit_Click);
            // 
            // btnFirmAdd
            // 
            this.btnFirmAdd.Location = new System.Drawing.Point(12, 124);
            this.btnFirmAdd.Name = "btnFirmAdd";
            this.btnFirmAdd.Size = new System.Drawing.Size(75, 23);
            this.btnFirmAdd.TabIndex = 0;
            this.btnFirmAdd.Text = "Добавить";
            this.btnFirmAdd.Click += new System.EventHandler(this.btnFirmAdd_Click);
            // 
            // ilTypeRole
            // 
            this.ilTypeRole.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTypeRole.ImageStream")));
            this.ilTypeRole.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTypeRole.Images.SetKeyName(0, "ico16_заказчик.png");
            this.ilTypeRole.Images.SetKeyName(1, "ico16_поставщик.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSetMain);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 580);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(608, 42);
            this.panelControl1.TabIndex = 5;
            // 
            // btnSetMain
            // 
            this.btnSetMain.Location = new System.Drawing.Point(9, 9);
            this.btnSetMain.Name = "btnSetMain";
            this.btnSetMain.Size = new System.Drawing.Size(124, 23);
            this.btnSetMain.TabIndex = 4;
            this.btnSetMain.Text = "Сделать текущей";
            this.btnSetMain.Visible = false;
            this.btnSetMain.Click += new System.EventHandler(this.btnSetMain_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnFirmCancel);
            this.panelControl2.Controls.Add(this.btnFirmSelect);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(442, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(164, 38);
            this.panelControl2.TabIndex = 0;
            // 
            // btnFirmCancel
            // 
            this.btnFirmCancel.Location = new System.Drawing.Point(84, 7);
            this.btnFirmCancel.Name = "btnFirmCancel";
            this.btnFirmCancel.Size = new System.Drawing.Size(75, 23);
            this.btnFirmCancel.TabIndex = 3;
            this.btnFirmCancel.Text = "Отменить";
            this.btnFirmCancel.Click += new System.EventHandler(this.btnFirmCancel_Click);
            // 
            // btnFirmSelect
            // 
            this.btnFirmSelect.Location = new System.Drawing.Point(0, 7);
            this.btnFirmSelect.Name = "btnFirmSelect";
            this.btnFirmSelect.Size = new System.Drawing.Size(75, 23);
            this.btnFirmSelect.TabIndex = 2;
            this.btnFirmSelect.Text = "Выбрать";
            this.btnFirmSelect.Click += new System.EventHandler(this.btnFirmSelect_Click);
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.ilTypeRole;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.ilTypeRole;
            // 
            // gvOrganization
            // 
            this.gvOrganization.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gIsMain,
            gridColumn3,
            gridColumn4,
            gridColumn5,
            this.gridColumn1,
            this.gridColumn2});
            this.gvOrganization.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOrganization.GridControl = this.gridFirm;
            this.gvOrganization.Name = "gvOrganization";
            this.gvOrganization.OptionsBehavior.AutoPopulateColumns = false;
            this.gvOrganization.OptionsBehavior.Editable = false;
            this.gvOrganization.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrganization.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvOrganization.OptionsView.ColumnAutoWidth = false;
            this.gvOrganization.OptionsView.ShowGroupPanel = false;
            this.gvOrganization.OptionsView.ShowIndicator = false;
            this.gvOrganization.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvOrganization_SelectionChanged);
            this.gvOrganization.Click += new System.EventHandler(this.gvOrganization_Click);
            // 
            // gIsMain
            // 
            this.gIsMain.Caption = "Текущая";
            this.gIsMain.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gIsMain.FieldName = "IsMainRB";
            this.gIsMain.Name = "gIsMain";
            this.gIsMain.Visible = true;
            this.gIsMain.VisibleIndex = 0;
            this.gIsMain.Width = 60;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Заказчик";
            this.gridColumn1.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn1.FieldName = "isCustomer";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 20;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Поставщик";
            this.gridColumn2.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn2.FieldName = "isSupplier";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 20;
            // 
            // gridFirm
            // 
            this.gridFirm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFirm.Location = new System.Drawing.Point(0, 153);
            this.gridFirm.MainView = this.gvOrganization;
            this.gridFirm.Name = "gridFirm";
            this.gridFirm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2});
            this.gridFirm.Size = new System.Drawing.Size(606, 430);
            this.gridFirm.TabIndex = 107;
            this.gridFirm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrganization});
            this.gridFirm.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridFirm_MouseDoubleClick);
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Наименование";
            gridColumn3.FieldName = "Name";
            gridColumn3.Name = "Name";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 296;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "ИНН";
            gridColumn4.FieldName = "INN";
            gridColumn4.Name = "INN";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 153;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "КПП";
            gridColumn5.FieldName = "KPP";
            gridColumn5.Name = "KPP";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 5;
            gridColumn5.Width = 155;
            // 
            // formFirm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(608, 622);
            this.Controls.Add(this.gridFirm);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formFirm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Менеджер контрагентов";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peUserType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFirm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFirmDel;
        private DevExpress.XtraEditors.SimpleButton btnFirmEdit;
        private DevExpress.XtraEditors.SimpleButton btnFirmAdd;
        public DevExpress.XtraEditors.SimpleButton btnFirmCancel;
        public DevExpress.XtraEditors.SimpleButton btnFirmSelect;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PictureEdit peUserType;
        private System.Windows.Forms.ImageList ilTypeRole;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrganization;
        private DevExpress.XtraGrid.Columns.GridColumn gIsMain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.GridControl gridFirm;
        public DevExpress.XtraEditors.SimpleButton btnSetMain;

    }
}
