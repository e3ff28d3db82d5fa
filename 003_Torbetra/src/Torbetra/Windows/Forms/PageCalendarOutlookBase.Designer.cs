namespace Torbetra.Windows.Forms
{
    partial class PageCalendarOutlookBase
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
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageCalendarOutlookBase));
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema3 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema4 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema5 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema6 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema7 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema8 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema9 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema10 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema11 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema12 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema13 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema14 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Tools = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip = new ToolStripEx();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip_Day = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Week5 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Month = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_AllTask = new System.Windows.Forms.ToolStripButton();
            this.panel_SchedulerControl = new System.Windows.Forms.Panel();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.panel_AllTaskList = new System.Windows.Forms.Panel();
            this.gridControl = new XtraDbGridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_NewAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_NewAllDayEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.sep_NewAppointment = new System.Windows.Forms.ToolStripSeparator();
            this.cm_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GoTo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cm_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.cm_Find = new System.Windows.Forms.ToolStripMenuItem();
            this.sep_Find = new System.Windows.Forms.ToolStripSeparator();
            this.cm_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_Icon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection_Tasks = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumn2_TimeStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_TimeFinish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_IsReminder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_Subject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn3_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_ShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_Company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_Position = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_PhoneWork = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_PhoneMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_PhoneHome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Position = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PhoneWork = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PhoneHome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PhoneMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Fax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Web = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripTools = new ToolStripEx();
            this.toolStrip_NewTask = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStrip_CreateNewAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_CreateNewAllDayEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_CreateNewRecurringAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_CreateNewRecurringEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_GoToToday = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.panel_Tools.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel_SchedulerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            this.panel_AllTaskList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_Tasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            this.toolStripTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            toolStripSeparator6.Visible = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "icon_calendar-select.png");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(265, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(171, 6);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(867, 2);
            this.label1.TabIndex = 12;
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::CyviRix.Properties.Resources.Container16;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItem7.Text = "Добавить раздел";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::CyviRix.Properties.Resources.Wrong16;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItem8.Text = "Удалить раздел";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = global::CyviRix.Properties.Resources.Update16;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItem9.Text = "Обновить";
            // 
            // panel_Tools
            // 
            this.panel_Tools.AutoSize = true;
            this.panel_Tools.Controls.Add(this.label2);
            this.panel_Tools.Controls.Add(this.toolStrip);
            this.panel_Tools.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Tools.Location = new System.Drawing.Point(0, 0);
            this.panel_Tools.Name = "panel_Tools";
            this.panel_Tools.Size = new System.Drawing.Size(867, 27);
            this.panel_Tools.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(867, 2);
            this.label2.TabIndex = 13;
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            toolStripSeparator2,
            this.toolStrip_Day,
            toolStripSeparator3,
            this.toolStrip_Week5,
            toolStripSeparator8,
            this.toolStrip_Month,
            toolStripSeparator5,
            this.toolStrip_AllTask,
            toolStripSeparator6});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(867, 25);
            this.toolStrip.TabIndex = 9;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(63, 22);
            this.toolStripLabel1.Text = "Календарь";
            // 
            // toolStrip_Day
            // 
            this.toolStrip_Day.AutoSize = false;
            this.toolStrip_Day.Image = global::CyviRix.Properties.Resources.CalendarDay16;
            this.toolStrip_Day.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStrip_Day.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Day.Name = "toolStrip_Day";
            this.toolStrip_Day.Size = new System.Drawing.Size(75, 22);
            this.toolStrip_Day.Text = "  День";
            this.toolStrip_Day.Click += new System.EventHandler(this.toolStrip_Day_Click);
            // 
            // toolStrip_Week5
            // 
            this.toolStrip_Week5.AutoSize = false;
            this.toolStrip_Week5.Image = global::CyviRix.Properties.Resources.CalendarWeek16;
            this.toolStrip_Week5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStrip_Week5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Week5.Name = "toolStrip_Week5";
            this.toolStrip_Week5.Size = new System.Drawing.Size(75, 22);
            this.toolStrip_Week5.Text = "  Неделя";
            this.toolStrip_Week5.Click += new System.EventHandler(this.toolStrip_Week_Click);
            // 
            // toolStrip_Month
            // 
            this.toolStrip_Month.AutoSize = false;
            this.toolStrip_Month.Image = global::CyviRix.Properties.Resources.CalendarMonth16;
            this.toolStrip_Month.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStrip_Month.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Month.Name = "toolStrip_Month";
            this.toolStrip_Month.Size = new System.Drawing.Size(75, 22);
            this.toolStrip_Month.Text = "  Месяц";
            this.toolStrip_Month.Click += new System.EventHandler(this.toolStrip_Month_Click);
            // 
            // toolStrip_AllTask
            // 
            this.toolStrip_AllTask.Image = global::CyviRix.Properties.Resources.ReportRow16;
            this.toolStrip_AllTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_AllTask.Name = "toolStrip_AllTask";
            this.toolStrip_AllTask.Size = new System.Drawing.Size(86, 22);
            this.toolStrip_AllTask.Text = " Все задачи";
            this.toolStrip_AllTask.Click += new System.EventHandler(this.toolStrip_AllTask_Click);
            // 
            // panel_SchedulerControl
            // 
            this.panel_SchedulerControl.Controls.Add(this.schedulerControl1);
            this.panel_SchedulerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SchedulerControl.Location = new System.Drawing.Point(0, 52);
            this.panel_SchedulerControl.Name = "panel_SchedulerControl";
            this.panel_SchedulerControl.Size = new System.Drawing.Size(867, 126);
            this.panel_SchedulerControl.TabIndex = 14;
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.Appearance.Selection.BackColor = System.Drawing.Color.FromArgb(139, 158, 191);
            this.schedulerControl1.Appearance.Selection.BorderColor = System.Drawing.Color.FromArgb(128, 147, 181);
            this.schedulerControl1.Appearance.Selection.Options.UseBackColor = true;
            this.schedulerControl1.Appearance.Selection.Options.UseBorderColor = true;
            this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl1.Location = new System.Drawing.Point(0, 0);
            this.schedulerControl1.LookAndFeel.SkinName = "Black";
            this.schedulerControl1.Name = "schedulerControl1";
            schedulerColorSchema1.Cell = System.Drawing.Color.FromArgb(227, 239, 255);
            schedulerColorSchema1.CellBorder = System.Drawing.Color.FromArgb(207, 216, 230);
            schedulerColorSchema1.CellBorderDark = System.Drawing.Color.FromArgb(193, 201, 219);
            schedulerColorSchema1.CellLight = System.Drawing.Color.FromArgb(241, 247, 255);
            schedulerColorSchema1.CellLightBorder = System.Drawing.Color.FromArgb(207, 216, 230);
            schedulerColorSchema1.CellLightBorderDark = System.Drawing.Color.FromArgb(193, 201, 219);
            schedulerColorSchema2.Cell = System.Drawing.Color.FromArgb(139, 158, 191);
            schedulerColorSchema2.CellBorder = System.Drawing.Color.FromArgb(128, 147, 181);
            schedulerColorSchema2.CellBorderDark = System.Drawing.Color.FromArgb(97, 116, 152);
            schedulerColorSchema2.CellLight = System.Drawing.Color.FromArgb(207, 216, 230);
            schedulerColorSchema2.CellLightBorder = System.Drawing.Color.FromArgb(193, 201, 219);
            schedulerColorSchema2.CellLightBorderDark = System.Drawing.Color.FromArgb(161, 175, 204);
            schedulerColorSchema3.Cell = System.Drawing.Color.FromArgb(230, 230, 230);
            schedulerColorSchema3.CellBorder = System.Drawing.Color.FromArgb(204, 204, 204);
            schedulerColorSchema3.CellBorderDark = System.Drawing.Color.FromArgb(177, 177, 177);
            schedulerColorSchema3.CellLight = System.Drawing.Color.FromArgb(230, 230, 230);
            schedulerColorSchema3.CellLightBorder = System.Drawing.Color.FromArgb(204, 204, 204);
            schedulerColorSchema3.CellLightBorderDark = System.Drawing.Color.FromArgb(177, 177, 177);
            schedulerColorSchema4.Cell = System.Drawing.Color.FromArgb(204, 204, 204);
            schedulerColorSchema4.CellBorder = System.Drawing.Color.FromArgb(189, 189, 189);
            schedulerColorSchema4.CellBorderDark = System.Drawing.Color.FromArgb(121, 121, 121);
            schedulerColorSchema4.CellLight = System.Drawing.Color.FromArgb(230, 230, 230);
            schedulerColorSchema4.CellLightBorder = System.Drawing.Color.FromArgb(204, 204, 204);
            schedulerColorSchema4.CellLightBorderDark = System.Drawing.Color.FromArgb(177, 177, 177);
            schedulerColorSchema5.Cell = System.Drawing.SystemColors.Control;
            schedulerColorSchema5.CellBorder = System.Drawing.SystemColors.ControlDark;
            schedulerColorSchema5.CellBorderDark = System.Drawing.SystemColors.ControlDark;
            schedulerColorSchema5.CellLight = System.Drawing.SystemColors.Window;
            schedulerColorSchema5.CellLightBorder = System.Drawing.SystemColors.ControlDark;
            schedulerColorSchema5.CellLightBorderDark = System.Drawing.SystemColors.ControlDark;
            schedulerColorSchema6.Cell = System.Drawing.Color.FromArgb(255, 244, 188);
            schedulerColorSchema6.CellBorder = System.Drawing.Color.FromArgb(243, 228, 177);
            schedulerColorSchema6.CellBorderDark = System.Drawing.Color.FromArgb(234, 208, 152);
            schedulerColorSchema6.CellLight = System.Drawing.Color.FromArgb(255, 255, 213);
            schedulerColorSchema6.CellLightBorder = System.Drawing.Color.FromArgb(255, 239, 199);
            schedulerColorSchema6.CellLightBorderDark = System.Drawing.Color.FromArgb(246, 219, 162);
            schedulerColorSchema7.Cell = System.Drawing.Color.FromArgb(179, 212, 151);
            schedulerColorSchema7.CellBorder = System.Drawing.Color.FromArgb(168, 203, 138);
            schedulerColorSchema7.CellBorderDark = System.Drawing.Color.FromArgb(140, 180, 104);
            schedulerColorSchema7.CellLight = System.Drawing.Color.FromArgb(213, 236, 188);
            schedulerColorSchema7.CellLightBorder = System.Drawing.Color.FromArgb(205, 228, 180);
            schedulerColorSchema7.CellLightBorderDark = System.Drawing.Color.FromArgb(186, 209, 162);
            schedulerColorSchema8.Cell = System.Drawing.Color.FromArgb(190, 134, 161);
            schedulerColorSchema8.CellBorder = System.Drawing.Color.FromArgb(180, 124, 149);
            schedulerColorSchema8.CellBorderDark = System.Drawing.Color.FromArgb(156, 101, 122);
            schedulerColorSchema8.CellLight = System.Drawing.Color.FromArgb(227, 203, 214);
            schedulerColorSchema8.CellLightBorder = System.Drawing.Color.FromArgb(218, 189, 199);
            schedulerColorSchema8.CellLightBorderDark = System.Drawing.Color.FromArgb(197, 163, 171);
            schedulerColorSchema9.Cell = System.Drawing.Color.FromArgb(137, 177, 167);
            schedulerColorSchema9.CellBorder = System.Drawing.Color.FromArgb(123, 168, 156);
            schedulerColorSchema9.CellBorderDark = System.Drawing.Color.FromArgb(84, 142, 128);
            schedulerColorSchema9.CellLight = System.Drawing.Color.FromArgb(193, 214, 209);
            schedulerColorSchema9.CellLightBorder = System.Drawing.Color.FromArgb(174, 202, 195);
            schedulerColorSchema9.CellLightBorderDark = System.Drawing.Color.FromArgb(145, 182, 173);
            schedulerColorSchema10.Cell = System.Drawing.Color.FromArgb(247, 180, 127);
            schedulerColorSchema10.CellBorder = System.Drawing.Color.FromArgb(235, 167, 113);
            schedulerColorSchema10.CellBorderDark = System.Drawing.Color.FromArgb(202, 131, 71);
            schedulerColorSchema10.CellLight = System.Drawing.Color.FromArgb(250, 208, 174);
            schedulerColorSchema10.CellLightBorder = System.Drawing.Color.FromArgb(238, 196, 163);
            schedulerColorSchema10.CellLightBorderDark = System.Drawing.Color.FromArgb(225, 166, 118);
            schedulerColorSchema11.Cell = System.Drawing.Color.FromArgb(221, 140, 142);
            schedulerColorSchema11.CellBorder = System.Drawing.Color.FromArgb(210, 129, 131);
            schedulerColorSchema11.CellBorderDark = System.Drawing.Color.FromArgb(179, 100, 101);
            schedulerColorSchema11.CellLight = System.Drawing.Color.FromArgb(239, 200, 201);
            schedulerColorSchema11.CellLightBorder = System.Drawing.Color.FromArgb(233, 187, 189);
            schedulerColorSchema11.CellLightBorderDark = System.Drawing.Color.FromArgb(222, 164, 166);
            schedulerColorSchema12.Cell = System.Drawing.Color.FromArgb(137, 150, 132);
            schedulerColorSchema12.CellBorder = System.Drawing.Color.FromArgb(129, 138, 122);
            schedulerColorSchema12.CellBorderDark = System.Drawing.Color.FromArgb(102, 100, 89);
            schedulerColorSchema12.CellLight = System.Drawing.Color.FromArgb(208, 216, 203);
            schedulerColorSchema12.CellLightBorder = System.Drawing.Color.FromArgb(196, 207, 191);
            schedulerColorSchema12.CellLightBorderDark = System.Drawing.Color.FromArgb(172, 181, 169);
            schedulerColorSchema13.Cell = System.Drawing.Color.FromArgb(0, 199, 200);
            schedulerColorSchema13.CellBorder = System.Drawing.Color.FromArgb(0, 186, 187);
            schedulerColorSchema13.CellBorderDark = System.Drawing.Color.FromArgb(0, 151, 153);
            schedulerColorSchema13.CellLight = System.Drawing.Color.FromArgb(168, 236, 236);
            schedulerColorSchema13.CellLightBorder = System.Drawing.Color.FromArgb(144, 226, 227);
            schedulerColorSchema13.CellLightBorderDark = System.Drawing.Color.FromArgb(84, 203, 204);
            schedulerColorSchema14.Cell = System.Drawing.Color.FromArgb(168, 148, 207);
            schedulerColorSchema14.CellBorder = System.Drawing.Color.FromArgb(155, 136, 194);
            schedulerColorSchema14.CellBorderDark = System.Drawing.Color.FromArgb(118, 99, 155);
            schedulerColorSchema14.CellLight = System.Drawing.Color.FromArgb(221, 213, 236);
            schedulerColorSchema14.CellLightBorder = System.Drawing.Color.FromArgb(210, 199, 230);
            schedulerColorSchema14.CellLightBorderDark = System.Drawing.Color.FromArgb(185, 169, 216);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema1);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema2);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema3);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema4);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema5);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema6);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema7);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema8);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema9);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema10);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema11);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema12);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema13);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema14);
            this.schedulerControl1.Size = new System.Drawing.Size(867, 126);
            this.schedulerControl1.Start = new System.DateTime(2009, 8, 28, 0, 0, 0, 0);
            this.schedulerControl1.Storage = this.schedulerStorage1;
            this.schedulerControl1.TabIndex = 0;
            this.schedulerControl1.Text = "schedulerControl1";
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.WorkWeekView.ShowFullWeek = true;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.ActiveViewChanged += new System.EventHandler(this.schedulerControl1_ActiveViewChanged);
            this.schedulerControl1.InitAppointmentImages += new DevExpress.XtraScheduler.AppointmentImagesEventHandler(this.schedulerControl1_InitAppointmentImages);
            this.schedulerControl1.InitAppointmentDisplayText += new DevExpress.XtraScheduler.AppointmentDisplayTextEventHandler(this.schedulerControl1_InitAppointmentDisplayText);
            this.schedulerControl1.PreparePopupMenu += new DevExpress.XtraScheduler.PreparePopupMenuEventHandler(this.schedulerControl1_PreparePopupMenu);
            this.schedulerControl1.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            this.schedulerControl1.SelectionChanged += new System.EventHandler(this.schedulerControl1_SelectionChanged);
            this.schedulerControl1.VisibleIntervalChanged += new System.EventHandler(this.schedulerControl1_VisibleIntervalChanged);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // panel_AllTaskList
            // 
            this.panel_AllTaskList.Controls.Add(this.gridControl);
            this.panel_AllTaskList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AllTaskList.Location = new System.Drawing.Point(0, 178);
            this.panel_AllTaskList.Name = "panel_AllTaskList";
            this.panel_AllTaskList.Size = new System.Drawing.Size(867, 274);
            this.panel_AllTaskList.TabIndex = 17;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.LookAndFeel.SkinName = "Black";
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3});
            this.gridControl.Size = new System.Drawing.Size(867, 274);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cardView2,
            this.cardView1});
            this.gridControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseUp);
            this.gridControl.Click += new System.EventHandler(this.gridControl_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_NewAppointment,
            this.cm_NewAllDayEvent,
            this.sep_NewAppointment,
            this.cm_Open,
            this.cm_GoTo,
            this.toolStripSeparator9,
            this.cm_Delete,
            this.toolStripSeparator12,
            this.cm_Find,
            this.sep_Find,
            this.cm_Update});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(241, 182);
            // 
            // cm_NewAppointment
            // 
            this.cm_NewAppointment.Image = global::CyviRix.Properties.Resources.CalendarAppointment16;
            this.cm_NewAppointment.Name = "cm_NewAppointment";
            this.cm_NewAppointment.Size = new System.Drawing.Size(240, 22);
            this.cm_NewAppointment.Text = "Новая встреча";
            this.cm_NewAppointment.Click += new System.EventHandler(this.cm_NewAppointment_Click);
            // 
            // cm_NewAllDayEvent
            // 
            this.cm_NewAllDayEvent.Name = "cm_NewAllDayEvent";
            this.cm_NewAllDayEvent.Size = new System.Drawing.Size(240, 22);
            this.cm_NewAllDayEvent.Text = "Новое событие на целый день";
            this.cm_NewAllDayEvent.Click += new System.EventHandler(this.cm_NewAllDayEvent_Click);
            // 
            // sep_NewAppointment
            // 
            this.sep_NewAppointment.Name = "sep_NewAppointment";
            this.sep_NewAppointment.Size = new System.Drawing.Size(237, 6);
            // 
            // cm_Open
            // 
            this.cm_Open.Image = global::CyviRix.Properties.Resources.Edit16;
            this.cm_Open.Name = "cm_Open";
            this.cm_Open.Size = new System.Drawing.Size(240, 22);
            this.cm_Open.Text = "Открыть";
            this.cm_Open.Click += new System.EventHandler(this.cm_Open_Click);
            // 
            // cm_GoTo
            // 
            this.cm_GoTo.Image = global::CyviRix.Properties.Resources.Link16;
            this.cm_GoTo.Name = "cm_GoTo";
            this.cm_GoTo.Size = new System.Drawing.Size(240, 22);
            this.cm_GoTo.Text = "Перейти";
            this.cm_GoTo.Click += new System.EventHandler(this.cm_GoTo_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(237, 6);
            // 
            // cm_Delete
            // 
            this.cm_Delete.Image = global::CyviRix.Properties.Resources.Wrong16;
            this.cm_Delete.Name = "cm_Delete";
            this.cm_Delete.Size = new System.Drawing.Size(240, 22);
            this.cm_Delete.Text = "Удалить";
            this.cm_Delete.Click += new System.EventHandler(this.cm_Delete_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(237, 6);
            // 
            // cm_Find
            // 
            this.cm_Find.Image = global::CyviRix.Properties.Resources.Find16;
            this.cm_Find.Name = "cm_Find";
            this.cm_Find.Size = new System.Drawing.Size(240, 22);
            this.cm_Find.Text = "Поиск...";
            this.cm_Find.Click += new System.EventHandler(this.cm_Find_Click);
            // 
            // sep_Find
            // 
            this.sep_Find.Name = "sep_Find";
            this.sep_Find.Size = new System.Drawing.Size(237, 6);
            // 
            // cm_Update
            // 
            this.cm_Update.Image = global::CyviRix.Properties.Resources.Update16;
            this.cm_Update.Name = "cm_Update";
            this.cm_Update.Size = new System.Drawing.Size(240, 22);
            this.cm_Update.Text = "Обновить";
            this.cm_Update.Click += new System.EventHandler(this.cm_Update_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2_ID,
            this.gridColumn2_Icon,
            this.gridColumn2_TimeStart,
            this.gridColumn2_TimeFinish,
            this.gridColumn2_IsReminder,
            this.gridColumn2_Subject,
            this.gridColumn2_Description});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "   Контакты";
            this.gridView1.DoubleClick += new System.EventHandler(this.cm_Open_Click);
            // 
            // gridColumn2_ID
            // 
            this.gridColumn2_ID.Caption = "ID";
            this.gridColumn2_ID.FieldName = "ID";
            this.gridColumn2_ID.Name = "gridColumn2_ID";
            this.gridColumn2_ID.Width = 20;
            // 
            // gridColumn2_Icon
            // 
            this.gridColumn2_Icon.ColumnEdit = this.repositoryItemImageComboBox3;
            this.gridColumn2_Icon.FieldName = "Icon";
            this.gridColumn2_Icon.MaxWidth = 22;
            this.gridColumn2_Icon.MinWidth = 22;
            this.gridColumn2_Icon.Name = "gridColumn2_Icon";
            this.gridColumn2_Icon.OptionsColumn.AllowEdit = false;
            this.gridColumn2_Icon.OptionsColumn.FixedWidth = true;
            this.gridColumn2_Icon.OptionsColumn.ReadOnly = true;
            this.gridColumn2_Icon.OptionsColumn.ShowCaption = false;
            this.gridColumn2_Icon.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2_Icon.OptionsFilter.AllowFilter = false;
            this.gridColumn2_Icon.Visible = true;
            this.gridColumn2_Icon.VisibleIndex = 0;
            this.gridColumn2_Icon.Width = 22;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.SmallImages = this.imageCollection_Tasks;
            // 
            // imageCollection_Tasks
            // 
            this.imageCollection_Tasks.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_Tasks.ImageStream")));
            this.imageCollection_Tasks.Images.SetKeyName(0, "icon_calendar-select.png");
            this.imageCollection_Tasks.Images.SetKeyName(1, "Reminder.png");
            // 
            // gridColumn2_TimeStart
            // 
            this.gridColumn2_TimeStart.Caption = "Время начала";
            this.gridColumn2_TimeStart.FieldName = "TimeStart";
            this.gridColumn2_TimeStart.Name = "gridColumn2_TimeStart";
            this.gridColumn2_TimeStart.OptionsColumn.AllowEdit = false;
            this.gridColumn2_TimeStart.OptionsColumn.ReadOnly = true;
            this.gridColumn2_TimeStart.Visible = true;
            this.gridColumn2_TimeStart.VisibleIndex = 1;
            this.gridColumn2_TimeStart.Width = 120;
            // 
            // gridColumn2_TimeFinish
            // 
            this.gridColumn2_TimeFinish.Caption = "Время окончания";
            this.gridColumn2_TimeFinish.FieldName = "TimeFinish";
            this.gridColumn2_TimeFinish.Name = "gridColumn2_TimeFinish";
            this.gridColumn2_TimeFinish.OptionsColumn.AllowEdit = false;
            this.gridColumn2_TimeFinish.OptionsColumn.ReadOnly = true;
            this.gridColumn2_TimeFinish.Visible = true;
            this.gridColumn2_TimeFinish.VisibleIndex = 2;
            this.gridColumn2_TimeFinish.Width = 120;
            // 
            // gridColumn2_IsReminder
            // 
            this.gridColumn2_IsReminder.Caption = "Напоминание";
            this.gridColumn2_IsReminder.FieldName = "IsReminder";
            this.gridColumn2_IsReminder.Name = "gridColumn2_IsReminder";
            this.gridColumn2_IsReminder.OptionsColumn.AllowEdit = false;
            this.gridColumn2_IsReminder.OptionsColumn.ReadOnly = true;
            this.gridColumn2_IsReminder.Visible = true;
            this.gridColumn2_IsReminder.VisibleIndex = 3;
            this.gridColumn2_IsReminder.Width = 80;
            // 
            // gridColumn2_Subject
            // 
            this.gridColumn2_Subject.Caption = "Тема";
            this.gridColumn2_Subject.FieldName = "Subject";
            this.gridColumn2_Subject.Name = "gridColumn2_Subject";
            this.gridColumn2_Subject.OptionsColumn.AllowEdit = false;
            this.gridColumn2_Subject.OptionsColumn.ReadOnly = true;
            this.gridColumn2_Subject.Visible = true;
            this.gridColumn2_Subject.VisibleIndex = 4;
            this.gridColumn2_Subject.Width = 180;
            // 
            // gridColumn2_Description
            // 
            this.gridColumn2_Description.Caption = "Описание";
            this.gridColumn2_Description.FieldName = "Description";
            this.gridColumn2_Description.Name = "gridColumn2_Description";
            this.gridColumn2_Description.OptionsColumn.AllowEdit = false;
            this.gridColumn2_Description.OptionsColumn.ReadOnly = true;
            this.gridColumn2_Description.Visible = true;
            this.gridColumn2_Description.VisibleIndex = 5;
            this.gridColumn2_Description.Width = 220;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Нет категории", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Желтая категория", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Красная категория", 2, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Синяя категория", 3, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Зеленая категория", 4, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Лиловая категория", 5, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Оранжевая категория", 6, 5)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Нет категории", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Желтая категория", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Красная категория", 2, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Синяя категория", 3, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Зеленая категория", 4, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Лиловая категория", 5, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Оранжевая категория", 6, 5)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // cardView2
            // 
            this.cardView2.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cardView2.Appearance.CardCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cardView2.Appearance.CardCaption.Options.UseFont = true;
            this.cardView2.Appearance.CardCaption.Options.UseForeColor = true;
            this.cardView2.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.cardView2.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cardView2.CardCaptionFormat = "{2}";
            this.cardView2.CardWidth = 280;
            this.cardView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3_ID,
            this.gridColumn3_ShortName,
            this.gridColumn3_FullName,
            this.gridColumn3_Company,
            this.gridColumn3_Position,
            this.gridColumn3_PhoneWork,
            this.gridColumn3_PhoneMobile,
            this.gridColumn3_PhoneHome,
            this.gridColumn3_Email,
            this.gridColumn3_Address});
            this.cardView2.FocusedCardTopFieldIndex = 0;
            this.cardView2.GridControl = this.gridControl;
            this.cardView2.Name = "cardView2";
            this.cardView2.OptionsView.ShowCardExpandButton = false;
            this.cardView2.OptionsView.ShowFieldCaptions = false;
            this.cardView2.OptionsView.ShowQuickCustomizeButton = false;
            this.cardView2.OptionsView.ShowViewCaption = true;
            this.cardView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.cardView2.ViewCaption = "   Контакты";
            // 
            // gridColumn3_ID
            // 
            this.gridColumn3_ID.Caption = "ID";
            this.gridColumn3_ID.FieldName = "ID";
            this.gridColumn3_ID.Name = "gridColumn3_ID";
            // 
            // gridColumn3_ShortName
            // 
            this.gridColumn3_ShortName.Caption = "Краткое имя";
            this.gridColumn3_ShortName.FieldName = "ShortName";
            this.gridColumn3_ShortName.Name = "gridColumn3_ShortName";
            // 
            // gridColumn3_FullName
            // 
            this.gridColumn3_FullName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3_FullName.AppearanceCell.Options.UseFont = true;
            this.gridColumn3_FullName.Caption = "Полное имя";
            this.gridColumn3_FullName.FieldName = "FullName";
            this.gridColumn3_FullName.Name = "gridColumn3_FullName";
            this.gridColumn3_FullName.OptionsColumn.AllowEdit = false;
            this.gridColumn3_FullName.Visible = true;
            this.gridColumn3_FullName.VisibleIndex = 0;
            // 
            // gridColumn3_Company
            // 
            this.gridColumn3_Company.Caption = "Организация";
            this.gridColumn3_Company.FieldName = "Company";
            this.gridColumn3_Company.Name = "gridColumn3_Company";
            this.gridColumn3_Company.OptionsColumn.AllowEdit = false;
            this.gridColumn3_Company.Visible = true;
            this.gridColumn3_Company.VisibleIndex = 1;
            // 
            // gridColumn3_Position
            // 
            this.gridColumn3_Position.Caption = "Должность";
            this.gridColumn3_Position.FieldName = "Position";
            this.gridColumn3_Position.Name = "gridColumn3_Position";
            this.gridColumn3_Position.OptionsColumn.AllowEdit = false;
            this.gridColumn3_Position.Visible = true;
            this.gridColumn3_Position.VisibleIndex = 2;
            // 
            // gridColumn3_PhoneWork
            // 
            this.gridColumn3_PhoneWork.Caption = "Телефон раб.";
            this.gridColumn3_PhoneWork.DisplayFormat.FormatString = "{0} (рабочий)";
            this.gridColumn3_PhoneWork.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3_PhoneWork.FieldName = "PhoneWork";
            this.gridColumn3_PhoneWork.Name = "gridColumn3_PhoneWork";
            this.gridColumn3_PhoneWork.OptionsColumn.AllowEdit = false;
            this.gridColumn3_PhoneWork.Visible = true;
            this.gridColumn3_PhoneWork.VisibleIndex = 3;
            // 
            // gridColumn3_PhoneMobile
            // 
            this.gridColumn3_PhoneMobile.Caption = "Телефон сот.";
            this.gridColumn3_PhoneMobile.DisplayFormat.FormatString = "{0} (сотовый)";
            this.gridColumn3_PhoneMobile.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3_PhoneMobile.FieldName = "PhoneMobile";
            this.gridColumn3_PhoneMobile.Name = "gridColumn3_PhoneMobile";
            this.gridColumn3_PhoneMobile.OptionsColumn.AllowEdit = false;
            this.gridColumn3_PhoneMobile.Visible = true;
            this.gridColumn3_PhoneMobile.VisibleIndex = 4;
            // 
            // gridColumn3_PhoneHome
            // 
            this.gridColumn3_PhoneHome.Caption = "Телефон дом.";
            this.gridColumn3_PhoneHome.DisplayFormat.FormatString = "{0} (домашний)";
            this.gridColumn3_PhoneHome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3_PhoneHome.FieldName = "PhoneHome";
            this.gridColumn3_PhoneHome.Name = "gridColumn3_PhoneHome";
            this.gridColumn3_PhoneHome.OptionsColumn.AllowEdit = false;
            this.gridColumn3_PhoneHome.Visible = true;
            this.gridColumn3_PhoneHome.VisibleIndex = 5;
            // 
            // gridColumn3_Email
            // 
            this.gridColumn3_Email.Caption = "Эл. почта";
            this.gridColumn3_Email.FieldName = "Email";
            this.gridColumn3_Email.Name = "gridColumn3_Email";
            this.gridColumn3_Email.OptionsColumn.AllowEdit = false;
            this.gridColumn3_Email.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn3_Email.Visible = true;
            this.gridColumn3_Email.VisibleIndex = 6;
            // 
            // gridColumn3_Address
            // 
            this.gridColumn3_Address.Caption = "Адрес";
            this.gridColumn3_Address.FieldName = "Address";
            this.gridColumn3_Address.Name = "gridColumn3_Address";
            this.gridColumn3_Address.OptionsColumn.AllowEdit = false;
            this.gridColumn3_Address.Visible = true;
            this.gridColumn3_Address.VisibleIndex = 7;
            // 
            // cardView1
            // 
            this.cardView1.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cardView1.Appearance.CardCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cardView1.Appearance.CardCaption.Options.UseFont = true;
            this.cardView1.Appearance.CardCaption.Options.UseForeColor = true;
            this.cardView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.cardView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cardView1.CardCaptionFormat = "{2}";
            this.cardView1.CardWidth = 300;
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ID,
            this.gridColumn_ShortName,
            this.gridColumn_FullName,
            this.gridColumn_Position,
            this.gridColumn_Company,
            this.gridColumn_Address,
            this.gridColumn_PhoneWork,
            this.gridColumn_PhoneHome,
            this.gridColumn_PhoneMobile,
            this.gridColumn_Fax,
            this.gridColumn_Email,
            this.gridColumn_Web,
            this.gridColumn_Category});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.gridControl;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsView.ShowEmptyFields = false;
            this.cardView1.OptionsView.ShowQuickCustomizeButton = false;
            this.cardView1.OptionsView.ShowViewCaption = true;
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.cardView1.ViewCaption = "   Контакты";
            // 
            // gridColumn_ID
            // 
            this.gridColumn_ID.Caption = "ID";
            this.gridColumn_ID.FieldName = "ID";
            this.gridColumn_ID.Name = "gridColumn_ID";
            // 
            // gridColumn_ShortName
            // 
            this.gridColumn_ShortName.Caption = "Краткое имя";
            this.gridColumn_ShortName.FieldName = "ShortName";
            this.gridColumn_ShortName.Name = "gridColumn_ShortName";
            // 
            // gridColumn_FullName
            // 
            this.gridColumn_FullName.Caption = "Полное имя";
            this.gridColumn_FullName.FieldName = "FullName";
            this.gridColumn_FullName.Name = "gridColumn_FullName";
            this.gridColumn_FullName.OptionsColumn.AllowEdit = false;
            this.gridColumn_FullName.Visible = true;
            this.gridColumn_FullName.VisibleIndex = 0;
            // 
            // gridColumn_Position
            // 
            this.gridColumn_Position.Caption = "Должность";
            this.gridColumn_Position.FieldName = "Position";
            this.gridColumn_Position.Name = "gridColumn_Position";
            this.gridColumn_Position.OptionsColumn.AllowEdit = false;
            this.gridColumn_Position.Visible = true;
            this.gridColumn_Position.VisibleIndex = 1;
            // 
            // gridColumn_Company
            // 
            this.gridColumn_Company.Caption = "Организация";
            this.gridColumn_Company.FieldName = "Company";
            this.gridColumn_Company.Name = "gridColumn_Company";
            this.gridColumn_Company.OptionsColumn.AllowEdit = false;
            this.gridColumn_Company.Visible = true;
            this.gridColumn_Company.VisibleIndex = 3;
            // 
            // gridColumn_Address
            // 
            this.gridColumn_Address.Caption = "Адрес";
            this.gridColumn_Address.FieldName = "Address";
            this.gridColumn_Address.Name = "gridColumn_Address";
            this.gridColumn_Address.OptionsColumn.AllowEdit = false;
            this.gridColumn_Address.Visible = true;
            this.gridColumn_Address.VisibleIndex = 2;
            // 
            // gridColumn_PhoneWork
            // 
            this.gridColumn_PhoneWork.Caption = "Телефон раб.";
            this.gridColumn_PhoneWork.FieldName = "PhoneWork";
            this.gridColumn_PhoneWork.Name = "gridColumn_PhoneWork";
            this.gridColumn_PhoneWork.OptionsColumn.AllowEdit = false;
            this.gridColumn_PhoneWork.Visible = true;
            this.gridColumn_PhoneWork.VisibleIndex = 4;
            // 
            // gridColumn_PhoneHome
            // 
            this.gridColumn_PhoneHome.Caption = "Телефон дом.";
            this.gridColumn_PhoneHome.FieldName = "PhoneHome";
            this.gridColumn_PhoneHome.Name = "gridColumn_PhoneHome";
            this.gridColumn_PhoneHome.OptionsColumn.AllowEdit = false;
            this.gridColumn_PhoneHome.Visible = true;
            this.gridColumn_PhoneHome.VisibleIndex = 5;
            // 
            // gridColumn_PhoneMobile
            // 
            this.gridColumn_PhoneMobile.Caption = "Телефон сот.";
            this.gridColumn_PhoneMobile.FieldName = "PhoneMobile";
            this.gridColumn_PhoneMobile.Name = "gridColumn_PhoneMobile";
            this.gridColumn_PhoneMobile.OptionsColumn.AllowEdit = false;
            this.gridColumn_PhoneMobile.Visible = true;
            this.gridColumn_PhoneMobile.VisibleIndex = 6;
            // 
            // gridColumn_Fax
            // 
            this.gridColumn_Fax.Caption = "Факс рабочий";
            this.gridColumn_Fax.FieldName = "Fax";
            this.gridColumn_Fax.Name = "gridColumn_Fax";
            this.gridColumn_Fax.OptionsColumn.AllowEdit = false;
            this.gridColumn_Fax.Visible = true;
            this.gridColumn_Fax.VisibleIndex = 7;
            // 
            // gridColumn_Email
            // 
            this.gridColumn_Email.Caption = "Эл. почта";
            this.gridColumn_Email.FieldName = "Email";
            this.gridColumn_Email.Name = "gridColumn_Email";
            this.gridColumn_Email.OptionsColumn.AllowEdit = false;
            this.gridColumn_Email.Visible = true;
            this.gridColumn_Email.VisibleIndex = 8;
            // 
            // gridColumn_Web
            // 
            this.gridColumn_Web.Caption = "Веб-страница";
            this.gridColumn_Web.FieldName = "Web";
            this.gridColumn_Web.Name = "gridColumn_Web";
            this.gridColumn_Web.OptionsColumn.AllowEdit = false;
            this.gridColumn_Web.Visible = true;
            this.gridColumn_Web.VisibleIndex = 9;
            // 
            // gridColumn_Category
            // 
            this.gridColumn_Category.Caption = "Категория";
            this.gridColumn_Category.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn_Category.FieldName = "Category";
            this.gridColumn_Category.Name = "gridColumn_Category";
            this.gridColumn_Category.OptionsColumn.AllowEdit = false;
            this.gridColumn_Category.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn_Category.Visible = true;
            this.gridColumn_Category.VisibleIndex = 10;
            // 
            // toolStripTools
            // 
            this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_NewTask,
            this.toolStripSeparator7,
            this.toolStrip_Print,
            this.toolStrip_Delete,
            this.toolStripSeparator13,
            this.toolStrip_GoToToday,
            toolStripSeparator4});
            this.toolStripTools.Location = new System.Drawing.Point(0, 27);
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.toolStripTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripTools.Size = new System.Drawing.Size(867, 25);
            this.toolStripTools.TabIndex = 16;
            // 
            // toolStrip_NewTask
            // 
            this.toolStrip_NewTask.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_CreateNewAppointment,
            this.toolStrip_CreateNewAllDayEvent,
            this.toolStripSeparator11,
            this.toolStrip_CreateNewRecurringAppointment,
            this.toolStrip_CreateNewRecurringEvent});
            this.toolStrip_NewTask.Image = global::CyviRix.Properties.Resources.CalendarNewTask16;
            this.toolStrip_NewTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_NewTask.Name = "toolStrip_NewTask";
            this.toolStrip_NewTask.Size = new System.Drawing.Size(82, 22);
            this.toolStrip_NewTask.Text = "Создать";
            this.toolStrip_NewTask.Click += new System.EventHandler(this.toolStrip_NewTask_Click);
            // 
            // toolStrip_CreateNewAppointment
            // 
            this.toolStrip_CreateNewAppointment.Image = global::CyviRix.Properties.Resources.CalendarAppointment16;
            this.toolStrip_CreateNewAppointment.Name = "toolStrip_CreateNewAppointment";
            this.toolStrip_CreateNewAppointment.Size = new System.Drawing.Size(261, 22);
            this.toolStrip_CreateNewAppointment.Text = "Созд&ать встречу";
            this.toolStrip_CreateNewAppointment.Click += new System.EventHandler(this.toolStrip_CreateNewAppointment_Click);
            // 
            // toolStrip_CreateNewAllDayEvent
            // 
            this.toolStrip_CreateNewAllDayEvent.Name = "toolStrip_CreateNewAllDayEvent";
            this.toolStrip_CreateNewAllDayEvent.Size = new System.Drawing.Size(261, 22);
            this.toolStrip_CreateNewAllDayEvent.Text = "Создать со&бытие на целый день";
            this.toolStrip_CreateNewAllDayEvent.Click += new System.EventHandler(this.toolStrip_CreateNewAllDayEvent_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(258, 6);
            // 
            // toolStrip_CreateNewRecurringAppointment
            // 
            this.toolStrip_CreateNewRecurringAppointment.Image = global::CyviRix.Properties.Resources.CalendarRecurringAppointment16;
            this.toolStrip_CreateNewRecurringAppointment.Name = "toolStrip_CreateNewRecurringAppointment";
            this.toolStrip_CreateNewRecurringAppointment.Size = new System.Drawing.Size(261, 22);
            this.toolStrip_CreateNewRecurringAppointment.Text = "Создать повторяющуюся встре&чу";
            this.toolStrip_CreateNewRecurringAppointment.Click += new System.EventHandler(this.toolStrip_CreateNewRecurringAppointment_Click);
            // 
            // toolStrip_CreateNewRecurringEvent
            // 
            this.toolStrip_CreateNewRecurringEvent.Name = "toolStrip_CreateNewRecurringEvent";
            this.toolStrip_CreateNewRecurringEvent.Size = new System.Drawing.Size(261, 22);
            this.toolStrip_CreateNewRecurringEvent.Text = "Создать повторяющееся соб&ытие";
            this.toolStrip_CreateNewRecurringEvent.Click += new System.EventHandler(this.toolStrip_CreateNewRecurringEvent_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_Print
            // 
            this.toolStrip_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Print.Image = global::CyviRix.Properties.Resources.Printer16;
            this.toolStrip_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Print.Name = "toolStrip_Print";
            this.toolStrip_Print.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Print.Text = "Печать";
            this.toolStrip_Print.Click += new System.EventHandler(this.toolStrip_Print_Click);
            // 
            // toolStrip_Delete
            // 
            this.toolStrip_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStrip_Delete.Enabled = false;
            this.toolStrip_Delete.Image = global::CyviRix.Properties.Resources.Wrong16;
            this.toolStrip_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_Delete.Name = "toolStrip_Delete";
            this.toolStrip_Delete.Size = new System.Drawing.Size(23, 22);
            this.toolStrip_Delete.Text = "Удалить";
            this.toolStrip_Delete.Click += new System.EventHandler(this.toolStrip_Delete_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip_GoToToday
            // 
            this.toolStrip_GoToToday.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_GoToToday.Name = "toolStrip_GoToToday";
            this.toolStrip_GoToToday.Size = new System.Drawing.Size(54, 22);
            this.toolStrip_GoToToday.Text = "Сегодня";
            this.toolStrip_GoToToday.Click += new System.EventHandler(this.toolStrip_GoToToday_Click);
            // 
            // PageCalendarOutlookBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(867, 452);
            this.ControlBox = false;
            this.Controls.Add(this.panel_AllTaskList);
            this.Controls.Add(this.panel_SchedulerControl);
            this.Controls.Add(this.toolStripTools);
            this.Controls.Add(this.panel_Tools);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PageCalendarOutlookBase";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "PageCalendarOutlookBase";
            this.panel_Tools.ResumeLayout(false);
            this.panel_Tools.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel_SchedulerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            this.panel_AllTaskList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_Tasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSplitButton toolStrip_TopMenu_Menu;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private ToolStripEx toolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStrip_Day;
        private System.Windows.Forms.ToolStripButton toolStrip_Week5;
        private System.Windows.Forms.ToolStripButton toolStrip_Month;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolStrip_AllTask;
        private System.Windows.Forms.Panel panel_Tools;
        private System.Windows.Forms.Panel panel_SchedulerControl;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        public ToolStripEx toolStripTools;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStrip_GoToToday;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSplitButton toolStrip_NewTask;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_CreateNewAppointment;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_CreateNewAllDayEvent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_CreateNewRecurringAppointment;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_CreateNewRecurringEvent;
        private System.Windows.Forms.ToolStripButton toolStrip_Print;
        private System.Windows.Forms.ToolStripButton toolStrip_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.Panel panel_AllTaskList;
        private XtraDbGridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_TimeStart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_TimeFinish;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_IsReminder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_Subject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_Description;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Views.Card.CardView cardView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_ShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_FullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_Company;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_Position;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_PhoneWork;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_PhoneMobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_PhoneHome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_Address;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Position;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Company;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Address;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PhoneWork;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PhoneHome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PhoneMobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Web;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Category;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_Icon;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.Utils.ImageCollection imageCollection_Tasks;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem cm_GoTo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem cm_Delete;
        private System.Windows.Forms.ToolStripMenuItem cm_Find;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator sep_Find;
        private System.Windows.Forms.ToolStripMenuItem cm_Update;
        private System.Windows.Forms.ToolStripMenuItem cm_NewAppointment;
        private System.Windows.Forms.ToolStripMenuItem cm_NewAllDayEvent;
        private System.Windows.Forms.ToolStripMenuItem cm_Open;
        private System.Windows.Forms.ToolStripSeparator sep_NewAppointment;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
    }
}
