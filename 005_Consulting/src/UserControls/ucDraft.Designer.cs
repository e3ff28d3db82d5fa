namespace Consulting.UserControls
{
    partial class ucDraft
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
            deleteGraphic();
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDraft));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gcDocuments = new Torbetra.Windows.Forms.XtraDbGridControl();
            this.gvDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIsDraft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDraft = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilDraft = new System.Windows.Forms.ImageList(this.components);
            this.gcchkSMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riiSMP = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilSMP = new System.Windows.Forms.ImageList(this.components);
            this.gcchk237 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri237 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il237 = new System.Windows.Forms.ImageList(this.components);
            this.gcNumDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchaseTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDateStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDateEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sumStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcsumFinish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.txtPlan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtPeriodStart = new DevExpress.XtraEditors.DateEdit();
            this.dtPeriodEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.ganttGrid = new KS.Gantt.GanttDataGrid();
            this.ganttCanvas = new KS.Gantt.Gantt();
            this.pcPlanning = new DevExpress.XtraEditors.PanelControl();
            this.sbPlanning1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbPlanning2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbPlanning3 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiSMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri237)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodEnd.Properties)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ganttGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ganttCanvas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPlanning)).BeginInit();
            this.pcPlanning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 29);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(715, 606);
            this.splitContainer1.SplitterDistance = 338;
            this.splitContainer1.TabIndex = 11;
            this.splitContainer1.Visible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gcDocuments);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lblWarning);
            this.splitContainer2.Panel2.Controls.Add(this.txtPlan);
            this.splitContainer2.Panel2.Controls.Add(this.labelControl3);
            this.splitContainer2.Panel2.Controls.Add(this.labelControl1);
            this.splitContainer2.Panel2.Controls.Add(this.labelControl2);
            this.splitContainer2.Panel2.Controls.Add(this.dtPeriodStart);
            this.splitContainer2.Panel2.Controls.Add(this.dtPeriodEnd);
            this.splitContainer2.Size = new System.Drawing.Size(715, 338);
            this.splitContainer2.SplitterDistance = 308;
            this.splitContainer2.TabIndex = 12;
            // 
            // gcDocuments
            // 
            this.gcDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDocuments.Location = new System.Drawing.Point(0, 0);
            this.gcDocuments.MainView = this.gvDocuments;
            this.gcDocuments.Name = "gcDocuments";
            this.gcDocuments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riiSMP,
            this.ri237,
            this.riDraft});
            this.gcDocuments.Size = new System.Drawing.Size(715, 308);
            this.gcDocuments.TabIndex = 5;
            this.gcDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocuments});
            this.gcDocuments.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcDocuments_MouseDoubleClick);
            // 
            // gvDocuments
            // 
            this.gvDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIsDraft,
            this.gcchkSMP,
            this.gcchk237,
            this.gcNumDoc,
            this.gcPurchaseTypeName,
            this.gcSubject,
            this.gcDateStart,
            this.gcDateEnd,
            this.sumStart,
            this.gcsumFinish,
            this.gcCreateDate,
            this.gcChangeDate});
            this.gvDocuments.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocuments.GridControl = this.gcDocuments;
            this.gvDocuments.Name = "gvDocuments";
            this.gvDocuments.OptionsBehavior.Editable = false;
            this.gvDocuments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocuments.OptionsSelection.MultiSelect = true;
            this.gvDocuments.OptionsView.ColumnAutoWidth = false;
            this.gvDocuments.OptionsView.ShowGroupPanel = false;
            this.gvDocuments.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvDocuments_SelectionChanged);
            this.gvDocuments.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvDocuments_ColumnWidthChanged);
            // 
            // gcIsDraft
            // 
            this.gcIsDraft.Caption = "Черновик";
            this.gcIsDraft.ColumnEdit = this.riDraft;
            this.gcIsDraft.FieldName = "cIsDraft";
            this.gcIsDraft.Name = "gcIsDraft";
            this.gcIsDraft.Visible = true;
            this.gcIsDraft.VisibleIndex = 0;
            this.gcIsDraft.Width = 20;
            // 
            // riDraft
            // 
            this.riDraft.AutoHeight = false;
            this.riDraft.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDraft.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 0)});
            this.riDraft.LargeImages = this.ilDraft;
            this.riDraft.Name = "riDraft";
            this.riDraft.SmallImages = this.ilDraft;
            // 
            // ilDraft
            // 
            this.ilDraft.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilDraft.ImageStream")));
            this.ilDraft.TransparentColor = System.Drawing.Color.Transparent;
            this.ilDraft.Images.SetKeyName(0, "ico16_черновик.png");
            // 
            // gcchkSMP
            // 
            this.gcchkSMP.Caption = "СМП";
            this.gcchkSMP.ColumnEdit = this.riiSMP;
            this.gcchkSMP.FieldName = "chkSMP";
            this.gcchkSMP.Name = "gcchkSMP";
            this.gcchkSMP.Visible = true;
            this.gcchkSMP.VisibleIndex = 1;
            this.gcchkSMP.Width = 39;
            // 
            // riiSMP
            // 
            this.riiSMP.AutoHeight = false;
            this.riiSMP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riiSMP.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 0)});
            this.riiSMP.Name = "riiSMP";
            this.riiSMP.SmallImages = this.ilSMP;
            // 
            // ilSMP
            // 
            this.ilSMP.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSMP.ImageStream")));
            this.ilSMP.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSMP.Images.SetKeyName(0, "gant_smp.ico");
            // 
            // gcchk237
            // 
            this.gcchk237.Caption = "Перечень 237";
            this.gcchk237.ColumnEdit = this.ri237;
            this.gcchk237.FieldName = "chk237";
            this.gcchk237.Name = "gcchk237";
            this.gcchk237.Visible = true;
            this.gcchk237.VisibleIndex = 2;
            this.gcchk237.Width = 21;
            // 
            // ri237
            // 
            this.ri237.AutoHeight = false;
            this.ri237.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri237.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 0)});
            this.ri237.Name = "ri237";
            this.ri237.SmallImages = this.il237;
            // 
            // il237
            // 
            this.il237.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il237.ImageStream")));
            this.il237.TransparentColor = System.Drawing.Color.Transparent;
            this.il237.Images.SetKeyName(0, "gant_237.ico");
            // 
            // gcNumDoc
            // 
            this.gcNumDoc.Caption = "#";
            this.gcNumDoc.FieldName = "NumDoc";
            this.gcNumDoc.Name = "gcNumDoc";
            this.gcNumDoc.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gcNumDoc.Visible = true;
            this.gcNumDoc.VisibleIndex = 3;
            this.gcNumDoc.Width = 21;
            // 
            // gcPurchaseTypeName
            // 
            this.gcPurchaseTypeName.Caption = "Тип";
            this.gcPurchaseTypeName.FieldName = "PurchaseTypeName";
            this.gcPurchaseTypeName.Name = "gcPurchaseTypeName";
            this.gcPurchaseTypeName.Visible = true;
            this.gcPurchaseTypeName.VisibleIndex = 4;
            this.gcPurchaseTypeName.Width = 43;
            // 
            // gcSubject
            // 
            this.gcSubject.Caption = "Предмет закупки";
            this.gcSubject.FieldName = "Subject";
            this.gcSubject.Name = "gcSubject";
            this.gcSubject.Visible = true;
            this.gcSubject.VisibleIndex = 5;
            this.gcSubject.Width = 217;
            // 
            // gcDateStart
            // 
            this.gcDateStart.Caption = "Дата начала";
            this.gcDateStart.FieldName = "DateStart";
            this.gcDateStart.Name = "gcDateStart";
            this.gcDateStart.Visible = true;
            this.gcDateStart.VisibleIndex = 7;
            this.gcDateStart.Width = 82;
            // 
            // gcDateEnd
            // 
            this.gcDateEnd.Caption = "Дата окончания";
            this.gcDateEnd.FieldName = "DateEnd";
            this.gcDateEnd.Name = "gcDateEnd";
            this.gcDateEnd.Visible = true;
            this.gcDateEnd.VisibleIndex = 9;
            this.gcDateEnd.Width = 87;
            // 
            // sumStart
            // 
            this.sumStart.Caption = "Начальная сумма";
            this.sumStart.FieldName = "SumStart";
            this.sumStart.Name = "sumStart";
            this.sumStart.Visible = true;
            this.sumStart.VisibleIndex = 6;
            this.sumStart.Width = 56;
            this.sumStart.DisplayFormat.FormatString = "S";
            this.sumStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sumStart.DisplayFormat.Format = new SumFormatter();
            // 
            // gcsumFinish
            // 
            this.gcsumFinish.Caption = "Конечная сумма";
            this.gcsumFinish.FieldName = "SumFinish";
            this.gcsumFinish.Name = "gcsumFinish";
            this.gcsumFinish.Visible = true;
            this.gcsumFinish.VisibleIndex = 8;
            this.gcsumFinish.Width = 56;
            // 
            // gcCreateDate
            // 
            this.gcCreateDate.Caption = "Дата создания";
            this.gcCreateDate.FieldName = "CreateDateF";
            this.gcCreateDate.Name = "gcCreateDate";
            this.gcCreateDate.Visible = true;
            this.gcCreateDate.VisibleIndex = 10;
            this.gcCreateDate.Width = 70;
            // 
            // gcChangeDate
            // 
            this.gcChangeDate.Caption = "Дата изменения";
            this.gcChangeDate.FieldName = "ChangeDateF";
            this.gcChangeDate.Name = "gcChangeDate";
            this.gcChangeDate.Visible = true;
            this.gcChangeDate.VisibleIndex = 11;
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Appearance.Options.UseFont = true;
            this.lblWarning.Appearance.Options.UseForeColor = true;
            this.lblWarning.Location = new System.Drawing.Point(533, 8);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(188, 13);
            this.lblWarning.TabIndex = 11;
            this.lblWarning.Text = "Некорректный период времени!";
            this.lblWarning.Visible = false;
            // 
            // txtPlan
            // 
            this.txtPlan.EditValue = 5000000;
            this.txtPlan.Location = new System.Drawing.Point(40, 3);
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Properties.Mask.EditMask = "d";
            this.txtPlan.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPlan.Properties.MaxLength = 50;
            this.txtPlan.Size = new System.Drawing.Size(95, 20);
            this.txtPlan.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(345, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "по";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "План:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(160, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(5, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "с";
            // 
            // dtPeriodStart
            // 
            this.dtPeriodStart.EditValue = new System.DateTime(2010, 1, 1, 14, 47, 20, 0);
            this.dtPeriodStart.Location = new System.Drawing.Point(171, 3);
            this.dtPeriodStart.Name = "dtPeriodStart";
            this.dtPeriodStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPeriodStart.Size = new System.Drawing.Size(163, 20);
            this.dtPeriodStart.TabIndex = 7;
            // 
            // dtPeriodEnd
            // 
            this.dtPeriodEnd.EditValue = new System.DateTime(2010, 12, 31, 14, 47, 34, 0);
            this.dtPeriodEnd.Location = new System.Drawing.Point(363, 3);
            this.dtPeriodEnd.Name = "dtPeriodEnd";
            this.dtPeriodEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPeriodEnd.Size = new System.Drawing.Size(163, 20);
            this.dtPeriodEnd.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(18, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(106, 19);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Планирование";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 29);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.ganttGrid);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.ganttCanvas);
            this.splitContainer3.Size = new System.Drawing.Size(715, 606);
            this.splitContainer3.SplitterDistance = 237;
            this.splitContainer3.TabIndex = 0;
            this.splitContainer3.Visible = false;
            // 
            // ganttGrid
            // 
            this.ganttGrid.BackColor = System.Drawing.SystemColors.Window;
            this.ganttGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ganttGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ganttGrid.GanttControl = this.ganttCanvas;
            this.ganttGrid.Location = new System.Drawing.Point(0, 0);
            this.ganttGrid.Name = "ganttGrid";
            this.ganttGrid.SelectionMode = KS.Gantt.GanttDataGrid.GanttDataGridSelectionModes.Item;
            this.ganttGrid.Size = new System.Drawing.Size(237, 606);
            this.ganttGrid.TabIndex = 0;
            this.ganttGrid.Text = "ganttDataGrid1";
            this.ganttGrid.AllowEdit = false;
            // 
            // ganttCanvas
            // 
            this.ganttCanvas.AllowItemAddNew = false;
            this.ganttCanvas.BackColor = System.Drawing.SystemColors.Window;
            this.ganttCanvas.BarHeight = 9;
            this.ganttCanvas.BarStyle = KS.Gantt.Gantt.BarStyles.Default;
            this.ganttCanvas.BarTooltips = KS.Gantt.Gantt.TooltipDisplayOptions.All;
            this.ganttCanvas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ganttCanvas.DefaultDurationType = KS.Gantt.TaskItem.DurationTypes.Week;
            this.ganttCanvas.DefaultTaskType = KS.Gantt.TaskItem.TaskTypes.Normal;
            this.ganttCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ganttCanvas.Granularity = KS.Gantt.Granularities.Week;
            this.ganttCanvas.GroupBar = 1;
            this.ganttCanvas.ItemTextDisplay = KS.Gantt.Gantt.ItemTextDisplayModes.AllText;
            this.ganttCanvas.Location = new System.Drawing.Point(0, 0);
            this.ganttCanvas.MaxZoomLevel = KS.Gantt.Gantt.ZoomLevels.ZoomLevel1;
            this.ganttCanvas.Name = "ganttCanvas";
            this.ganttCanvas.PercentBarDeflate = new System.Drawing.Size(0, 8);
            this.ganttCanvas.ResourceBarDrawMode = KS.Gantt.Gantt.ResourceBarDrawModes.Sum;
            this.ganttCanvas.ResourceBarStyleMode = KS.Gantt.Gantt.ResourceBarStyleModes.FoldedResource;
            this.ganttCanvas.ResourceViewFilter = KS.Gantt.Gantt.ResourceViewFilters.All;
            this.ganttCanvas.RowHeight = 44;
            this.ganttCanvas.SelectionMode = KS.Gantt.Gantt.SelectionModes.Item;
            this.ganttCanvas.Size = new System.Drawing.Size(474, 606);
            this.ganttCanvas.TabIndex = 0;
            this.ganttCanvas.Text = "gantt1";
            this.ganttCanvas.ViewMode = KS.Gantt.Gantt.ViewModes.Month;
            this.ganttCanvas.WeekPrefix = "Н ";
            // 
            // pcPlanning
            // 
            this.pcPlanning.Appearance.BackColor = System.Drawing.Color.White;
            this.pcPlanning.Appearance.Image = global::Consulting.WizzardImages.AccreditWizard_0;
            this.pcPlanning.Appearance.Options.UseBackColor = true;
            this.pcPlanning.Appearance.Options.UseImage = true;
            this.pcPlanning.AutoSize = true;
            this.pcPlanning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pcPlanning.Controls.Add(this.sbPlanning1);
            this.pcPlanning.Controls.Add(this.sbPlanning2);
            this.pcPlanning.Controls.Add(this.sbPlanning3);
            this.pcPlanning.Location = new System.Drawing.Point(0, 0);
            this.pcPlanning.Name = "pcPlanning";
            this.pcPlanning.Size = new System.Drawing.Size(566, 282);
            this.pcPlanning.TabIndex = 0;
            this.pcPlanning.Visible = false;
            // 
            // sbPlanning1
            // 
            this.sbPlanning1.Location = new System.Drawing.Point(23, 35);
            this.sbPlanning1.Name = "sbPlanning1";
            this.sbPlanning1.Size = new System.Drawing.Size(536, 35);
            this.sbPlanning1.TabIndex = 1;
            this.sbPlanning1.Text = "Планирование размещения заказов у субъектов малого предпринимательства";
            this.sbPlanning1.Click += new System.EventHandler(this.sbPlanning1_Click);
            // 
            // sbPlanning2
            // 
            this.sbPlanning2.Location = new System.Drawing.Point(23, 134);
            this.sbPlanning2.Name = "sbPlanning2";
            this.sbPlanning2.Size = new System.Drawing.Size(536, 35);
            this.sbPlanning2.TabIndex = 2;
            this.sbPlanning2.Text = "Планирование размещения заказов с помощью проведения запросов котировок";
            this.sbPlanning2.Click += new System.EventHandler(this.sbPlanning1_Click);
            // 
            // sbPlanning3
            // 
            this.sbPlanning3.Location = new System.Drawing.Point(23, 240);
            this.sbPlanning3.Name = "sbPlanning3";
            this.sbPlanning3.Size = new System.Drawing.Size(536, 35);
            this.sbPlanning3.TabIndex = 2;
            this.sbPlanning3.Text = "Планирование размещения заказов с помощью закупок из единственных источников";
            this.sbPlanning3.Click += new System.EventHandler(this.sbPlanning1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(715, 29);
            this.panelControl1.TabIndex = 12;
            // 
            // ucDraft
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.splitContainer3);
            this.Controls.Add(this.pcPlanning);
            this.Controls.Add(this.panelControl1);
            this.Name = "ucDraft";
            this.Size = new System.Drawing.Size(715, 635);
            this.Load += new System.EventHandler(this.ucDraft_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDraft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiSMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri237)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodEnd.Properties)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ganttGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ganttCanvas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPlanning)).EndInit();
            this.pcPlanning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        public KS.Gantt.GanttDataGrid ganttGrid;
        public KS.Gantt.Gantt ganttCanvas;
        private Torbetra.Windows.Forms.XtraDbGridControl gcDocuments;
        public DevExpress.XtraEditors.PanelControl pcPlanning;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumDoc;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gcchkSMP;
        private DevExpress.XtraGrid.Columns.GridColumn sumStart;
        private DevExpress.XtraGrid.Columns.GridColumn gcsumFinish;
        private DevExpress.XtraGrid.Columns.GridColumn gcCreateDate;
        private DevExpress.XtraEditors.TextEdit txtPlan;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtPeriodStart;
        private DevExpress.XtraEditors.DateEdit dtPeriodEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gcchk237;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateStart;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riiSMP;
        private System.Windows.Forms.ImageList ilSMP;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ri237;
        private System.Windows.Forms.ImageList il237;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsDraft;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riDraft;
        private System.Windows.Forms.ImageList ilDraft;
        private DevExpress.XtraEditors.LabelControl lblWarning;
        private DevExpress.XtraGrid.Columns.GridColumn gcChangeDate;
        private DevExpress.XtraEditors.SimpleButton sbPlanning1;
        private DevExpress.XtraEditors.SimpleButton sbPlanning2;
        private DevExpress.XtraEditors.SimpleButton sbPlanning3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
