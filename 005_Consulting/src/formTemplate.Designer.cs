namespace Consulting
{
    partial class formTemplate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Columns.GridColumn colTemplateName;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formTemplate));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnTemplateCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTemplateSelect = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplate = new DevExpress.XtraGrid.GridControl();
            this.gvGroupTemplate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilGlobal = new System.Windows.Forms.ImageList(this.components);
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.listSettings1 = new Torbetra.Web.ListSettings();
            colTemplateName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroupTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // colTemplateName
            // 
            colTemplateName.Caption = "Наименование группы";
            colTemplateName.FieldName = "TemplateName";
            colTemplateName.Name = "Name";
            colTemplateName.Visible = true;
            colTemplateName.VisibleIndex = 0;
            colTemplateName.Width = 297;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 300);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(444, 42);
            this.panelControl1.TabIndex = 10;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnTemplateCancel);
            this.panelControl2.Controls.Add(this.btnTemplateSelect);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(278, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(164, 38);
            this.panelControl2.TabIndex = 0;
            // 
            // btnTemplateCancel
            // 
            this.btnTemplateCancel.Location = new System.Drawing.Point(84, 7);
            this.btnTemplateCancel.Name = "btnTemplateCancel";
            this.btnTemplateCancel.Size = new System.Drawing.Size(75, 23);
            this.btnTemplateCancel.TabIndex = 3;
            this.btnTemplateCancel.Text = "Отмена";
            this.btnTemplateCancel.Click += new System.EventHandler(this.btnTemplateCancel_Click);
            // 
            // btnTemplateSelect
            // 
            this.btnTemplateSelect.Location = new System.Drawing.Point(3, 7);
            this.btnTemplateSelect.Name = "btnTemplateSelect";
            this.btnTemplateSelect.Size = new System.Drawing.Size(75, 23);
            this.btnTemplateSelect.TabIndex = 2;
            this.btnTemplateSelect.Text = "ОК";
            this.btnTemplateSelect.Click += new System.EventHandler(this.btnTemplateSelect_Click);
            // 
            // gridTemplate
            // 
            this.gridTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplate.Location = new System.Drawing.Point(0, 0);
            this.gridTemplate.MainView = this.gvGroupTemplate;
            this.gridTemplate.Name = "gridTemplate";
            this.gridTemplate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridTemplate.Size = new System.Drawing.Size(444, 300);
            this.gridTemplate.TabIndex = 9;
            this.gridTemplate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroupTemplate});
            this.gridTemplate.Click += new System.EventHandler(this.gridTemplate_Click);
            // 
            // gvGroupTemplate
            // 
            this.gvGroupTemplate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colTemplateName,
            this.GroupName,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn4});
            this.gvGroupTemplate.GridControl = this.gridTemplate;
            this.gvGroupTemplate.GroupCount = 1;
            this.gvGroupTemplate.Name = "gvGroupTemplate";
            this.gvGroupTemplate.OptionsBehavior.AutoPopulateColumns = false;
            this.gvGroupTemplate.OptionsBehavior.Editable = false;
            this.gvGroupTemplate.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGroupTemplate.OptionsSelection.UseIndicatorForSelection = false;
            this.gvGroupTemplate.OptionsView.ShowGroupPanel = false;
            this.gvGroupTemplate.OptionsView.ShowIndicator = false;
            this.gvGroupTemplate.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.GroupName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvGroupTemplate.DoubleClick += new System.EventHandler(this.gvGroupTemplate_DoubleClick);
            // 
            // GroupName
            // 
            this.GroupName.Caption = "Пакет документов";
            this.GroupName.FieldName = "GroupName";
            this.GroupName.Name = "GroupName";
            this.GroupName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.GroupName.Width = 143;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Автор";
            this.gridColumn3.FieldName = "CreateName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Дата изменения";
            this.gridColumn2.FieldName = "ChangeDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Источник";
            this.gridColumn1.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn1.FieldName = "isGlobal";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Источник шаблона: сервер", "1", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Источник шаблона: пользователь", "0", 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.ilGlobal;
            // 
            // ilGlobal
            // 
            this.ilGlobal.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGlobal.ImageStream")));
            this.ilGlobal.TransparentColor = System.Drawing.Color.Transparent;
            this.ilGlobal.Images.SetKeyName(0, "ico16_globe.png");
            this.ilGlobal.Images.SetKeyName(1, "ico16_локалка.png");
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Классификатор ОКДП";
            this.gridColumn4.FieldName = "Qualifier";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // listSettings1
            // 
            this.listSettings1.CustomTable = null;
            this.listSettings1.PagerAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.listSettings1.ShowAs = default(Torbetra.Web.ListSettings.ListType);
            // 
            // formTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(444, 342);
            this.Controls.Add(this.gridTemplate);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выберите шаблон";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroupTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnTemplateCancel;
        private DevExpress.XtraEditors.SimpleButton btnTemplateSelect;
        private DevExpress.XtraGrid.GridControl gridTemplate;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGroupTemplate;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn GroupName;
        private Torbetra.Web.ListSettings listSettings1;
        private System.Windows.Forms.ImageList ilGlobal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
