namespace Torbetra.Example
{
    partial class ExampleForm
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
            this.clientPanel = new Torbetra.Windows.Forms.DbBaseControl();
            this.lb_Name = new System.Windows.Forms.Label();
            this.ed_Name = new Torbetra.Windows.Forms.DbTextBox();
            this.lb_INN = new System.Windows.Forms.Label();
            this.ed_INN = new Torbetra.Windows.Forms.XtraDbNumTextBox();
            this.lb_Address = new System.Windows.Forms.Label();
            this.ed_Address = new Torbetra.Windows.Forms.XtraDbMultilineBox();
            this.lb_Group = new System.Windows.Forms.Label();
            this.cb_Group = new Torbetra.Windows.Forms.DbComboBox();
            this.lb_Flag = new System.Windows.Forms.Label();
            this.ed_Flag = new Torbetra.Windows.Forms.DbNumTextBox();
            this.lb_Site = new System.Windows.Forms.Label();
            this.ed_Site = new Torbetra.Windows.Forms.XtraDbWebLinkBox();
            this.ch_Equal = new Torbetra.Windows.Forms.DbCheckBox();
            this.ch_Enable = new Torbetra.Windows.Forms.XtraDbCheckBox();
            this.bt_Save = new System.Windows.Forms.Button();
            this.bt_Report = new System.Windows.Forms.Button();
            this.lb_Date = new System.Windows.Forms.Label();
            this.datePicker = new Torbetra.Windows.Forms.DatePicker();
            this.calendar = new Torbetra.Windows.Forms.MonthCalendar();
            this.clientsGrid = new Torbetra.Windows.Forms.XtraDbGridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_INN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navigator = new Torbetra.Windows.Forms.XtraNavigatorControl();
            this.clientPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.Location = new System.Drawing.Point(8, 13);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Text = "Краткое название:";
            // 
            // ed_Name
            // 
            this.ed_Name.AttributeName = "CompanyShortName";
            this.ed_Name.Location = new System.Drawing.Point(130, 10);
            this.ed_Name.Name = "ed_Name";
            this.ed_Name.Size = new System.Drawing.Size(290, 20);
            this.ed_Name.TabIndex = 0;
            // 
            // lb_INN
            // 
            this.lb_INN.AutoSize = true;
            this.lb_INN.Location = new System.Drawing.Point(8, 41);
            this.lb_INN.Name = "lb_INN";
            this.lb_INN.Text = "ИНН:";
            // 
            // ed_INN
            // 
            this.ed_INN.AttributeName = "INN";
            this.ed_INN.EnableCheck = true;
            this.ed_INN.MinLen = 10;
            this.ed_INN.MaxLen = 12;
            this.ed_INN.Location = new System.Drawing.Point(130, 38);
            this.ed_INN.Name = "ed_INN";
            this.ed_INN.Size = new System.Drawing.Size(290, 20);
            this.ed_INN.TabIndex = 1;
            // 
            // lb_Address
            // 
            this.lb_Address.AutoSize = true;
            this.lb_Address.Location = new System.Drawing.Point(8, 69);
            this.lb_Address.Name = "lb_Address";
            this.lb_Address.Text = "Юридический адрес:";
            // 
            // ed_Address
            // 
            this.ed_Address.AttributeName = "LegalAddress";
            this.ed_Address.EnableCheck = true;
            this.ed_Address.Location = new System.Drawing.Point(130, 66);
            this.ed_Address.Name = "ed_Address";
            this.ed_Address.Size = new System.Drawing.Size(290, 44);
            this.ed_Address.TabIndex = 2;
            // 
            // lb_Group
            // 
            this.lb_Group.AutoSize = true;
            this.lb_Group.Location = new System.Drawing.Point(8, 121);
            this.lb_Group.Name = "lb_Group";
            this.lb_Group.Text = "Группа:";
            // 
            // cb_Group
            // 
            this.cb_Group.AttributeName = "ClientGroup";
            this.cb_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Group.Location = new System.Drawing.Point(130, 118);
            this.cb_Group.Name = "cb_Group";
            this.cb_Group.Size = new System.Drawing.Size(290, 21);
            this.cb_Group.TabIndex = 3;
            // 
            // lb_Flag
            // 
            this.lb_Flag.AutoSize = true;
            this.lb_Flag.Location = new System.Drawing.Point(8, 150);
            this.lb_Flag.Name = "lb_Flag";
            this.lb_Flag.Text = "Признак:";
            // 
            // ed_Flag
            // 
            this.ed_Flag.AttributeName = "Flag";
            this.ed_Flag.IsNumber = true;
            this.ed_Flag.Location = new System.Drawing.Point(130, 147);
            this.ed_Flag.Name = "ed_Flag";
            this.ed_Flag.Size = new System.Drawing.Size(290, 20);
            this.ed_Flag.TabIndex = 4;
            // 
            // lb_Site
            // 
            this.lb_Site.AutoSize = true;
            this.lb_Site.Location = new System.Drawing.Point(8, 178);
            this.lb_Site.Name = "lb_Site";
            this.lb_Site.Text = "Сайт:";
            // 
            // ed_Site
            // 
            this.ed_Site.AttributeName = "TradePlatforms";
            this.ed_Site.Location = new System.Drawing.Point(130, 175);
            this.ed_Site.Name = "ed_Site";
            this.ed_Site.Size = new System.Drawing.Size(290, 22);
            this.ed_Site.TabIndex = 5;
            // 
            // ch_Equal
            // 
            this.ch_Equal.AttributeName = "EqualPostAndLegal";
            this.ch_Equal.Location = new System.Drawing.Point(130, 205);
            this.ch_Equal.Name = "ch_Equal";
            this.ch_Equal.Size = new System.Drawing.Size(290, 20);
            this.ch_Equal.TabIndex = 6;
            this.ch_Equal.Text = "Почтовый адрес совпадает с юридическим";
            // 
            // ch_Enable
            // 
            this.ch_Enable.AttributeName = "Enable";
            this.ch_Enable.Location = new System.Drawing.Point(130, 229);
            this.ch_Enable.Name = "ch_Enable";
            this.ch_Enable.Properties.Caption = "Активен";
            this.ch_Enable.Size = new System.Drawing.Size(290, 20);
            this.ch_Enable.TabIndex = 7;
            // 
            // bt_Save
            // 
            this.bt_Save.Location = new System.Drawing.Point(130, 257);
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(100, 24);
            this.bt_Save.TabIndex = 20;
            this.bt_Save.Text = "Сохранить";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // bt_Report
            // 
            this.bt_Report.Location = new System.Drawing.Point(240, 257);
            this.bt_Report.Name = "bt_Report";
            this.bt_Report.Size = new System.Drawing.Size(100, 24);
            this.bt_Report.TabIndex = 21;
            this.bt_Report.Text = "Отчёт (HTML)";
            this.bt_Report.Click += new System.EventHandler(this.bt_Report_Click);
            // 
            // clientPanel
            // 
            this.clientPanel.Controls.Add(this.lb_Name);
            this.clientPanel.Controls.Add(this.ed_Name);
            this.clientPanel.Controls.Add(this.lb_INN);
            this.clientPanel.Controls.Add(this.ed_INN);
            this.clientPanel.Controls.Add(this.lb_Address);
            this.clientPanel.Controls.Add(this.ed_Address);
            this.clientPanel.Controls.Add(this.lb_Group);
            this.clientPanel.Controls.Add(this.cb_Group);
            this.clientPanel.Controls.Add(this.lb_Flag);
            this.clientPanel.Controls.Add(this.ed_Flag);
            this.clientPanel.Controls.Add(this.lb_Site);
            this.clientPanel.Controls.Add(this.ed_Site);
            this.clientPanel.Controls.Add(this.ch_Equal);
            this.clientPanel.Controls.Add(this.ch_Enable);
            this.clientPanel.Controls.Add(this.bt_Save);
            this.clientPanel.Controls.Add(this.bt_Report);
            this.clientPanel.Location = new System.Drawing.Point(8, 8);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(430, 291);
            this.clientPanel.TabIndex = 0;
            // 
            // lb_Date
            // 
            this.lb_Date.AutoSize = true;
            this.lb_Date.Location = new System.Drawing.Point(450, 13);
            this.lb_Date.Name = "lb_Date";
            this.lb_Date.Text = "Дата торгов:";
            // 
            // datePicker
            // 
            this.datePicker.Location = new System.Drawing.Point(540, 10);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(180, 21);
            this.datePicker.TabIndex = 1;
            // 
            // calendar
            // 
            this.calendar.Location = new System.Drawing.Point(450, 40);
            this.calendar.Name = "calendar";
            this.calendar.Size = new System.Drawing.Size(270, 230);
            this.calendar.TabIndex = 2;
            // 
            // col_Name
            // 
            this.col_Name.Caption = "Клиент";
            this.col_Name.FieldName = "CompanyShortName";
            this.col_Name.Name = "col_Name";
            this.col_Name.Visible = true;
            this.col_Name.VisibleIndex = 0;
            this.col_Name.Width = 200;
            // 
            // col_INN
            // 
            this.col_INN.Caption = "ИНН";
            this.col_INN.FieldName = "INN";
            this.col_INN.Name = "col_INN";
            this.col_INN.Visible = true;
            this.col_INN.VisibleIndex = 1;
            this.col_INN.Width = 110;
            // 
            // col_Address
            // 
            this.col_Address.Caption = "Юридический адрес";
            this.col_Address.FieldName = "LegalAddress";
            this.col_Address.Name = "col_Address";
            this.col_Address.Visible = true;
            this.col_Address.VisibleIndex = 2;
            this.col_Address.Width = 380;
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Name,
            this.col_INN,
            this.col_Address});
            this.gridView.GridControl = this.clientsGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            // 
            // clientsGrid
            // 
            this.clientsGrid.Location = new System.Drawing.Point(8, 307);
            this.clientsGrid.MainView = this.gridView;
            this.clientsGrid.Name = "clientsGrid";
            this.clientsGrid.Size = new System.Drawing.Size(712, 120);
            this.clientsGrid.TabIndex = 3;
            this.clientsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.clientsGrid.DoubleClick += new System.EventHandler(this.clientsGrid_DoubleClick);
            // 
            // navigator
            // 
            this.navigator.Location = new System.Drawing.Point(8, 431);
            this.navigator.Name = "navigator";
            this.navigator.Size = new System.Drawing.Size(712, 28);
            this.navigator.TabIndex = 4;
            this.navigator.PageChanged += new Torbetra.Windows.Forms.EventNavigatorHandler(this.navigator_PageChanged);
            // 
            // ExampleForm
            // 
            this.ClientSize = new System.Drawing.Size(730, 467);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.lb_Date);
            this.Controls.Add(this.datePicker);
            this.Controls.Add(this.calendar);
            this.Controls.Add(this.clientsGrid);
            this.Controls.Add(this.navigator);
            this.Name = "ExampleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Карточка клиента";
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Torbetra.Windows.Forms.DbBaseControl clientPanel;
        private System.Windows.Forms.Label lb_Name;
        private Torbetra.Windows.Forms.DbTextBox ed_Name;
        private System.Windows.Forms.Label lb_INN;
        private Torbetra.Windows.Forms.XtraDbNumTextBox ed_INN;
        private System.Windows.Forms.Label lb_Address;
        private Torbetra.Windows.Forms.XtraDbMultilineBox ed_Address;
        private System.Windows.Forms.Label lb_Group;
        private Torbetra.Windows.Forms.DbComboBox cb_Group;
        private System.Windows.Forms.Label lb_Flag;
        private Torbetra.Windows.Forms.DbNumTextBox ed_Flag;
        private System.Windows.Forms.Label lb_Site;
        private Torbetra.Windows.Forms.XtraDbWebLinkBox ed_Site;
        private Torbetra.Windows.Forms.DbCheckBox ch_Equal;
        private Torbetra.Windows.Forms.XtraDbCheckBox ch_Enable;
        private System.Windows.Forms.Button bt_Save;
        private System.Windows.Forms.Button bt_Report;
        private System.Windows.Forms.Label lb_Date;
        private Torbetra.Windows.Forms.DatePicker datePicker;
        private Torbetra.Windows.Forms.MonthCalendar calendar;
        private Torbetra.Windows.Forms.XtraDbGridControl clientsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn col_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_INN;
        private DevExpress.XtraGrid.Columns.GridColumn col_Address;
        private Torbetra.Windows.Forms.XtraNavigatorControl navigator;
    }
}
