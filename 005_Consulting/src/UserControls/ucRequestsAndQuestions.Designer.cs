namespace Consulting.UserControls
{
    partial class ucRequestsAndQuestions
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

        #region Код, автоматически созданный конструктором компонентов

         /// <summary> 
         /// Обязательный метод для поддержки конструктора - не изменяйте 
         /// содержимое данного метода при помощи редактора кода.
         /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRequestsAndQuestions));
            this.gvQ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbQuestionType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvRQ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPlus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcDateOpen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDateAccept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcConsUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDateClose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTimeAccept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTimeClose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRQ = new Torbetra.Windows.Forms.XtraDbGridControl();
            this.gvR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.icStatus = new System.Windows.Forms.ImageList(this.components);
            this.icType = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbQuestionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvR)).BeginInit();
            this.SuspendLayout();
            // 
            // gvQ
            // 
            this.gvQ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvQ.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvQ.GridControl = this.gcRQ;
            this.gvQ.Name = "gvQ";
            this.gvQ.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvQ.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvQ.OptionsBehavior.Editable = false;
            this.gvQ.OptionsCustomization.AllowGroup = false;
            this.gvQ.OptionsDetail.ShowDetailTabs = false;
            this.gvQ.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvQ.OptionsView.ShowGroupPanel = false;
            this.gvQ.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gv_SelectionChanged);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Тип";
            this.gridColumn4.ColumnEdit = this.cbQuestionType;
            this.gridColumn4.FieldName = "QuestionType";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 25;
            // 
            // cbQuestionType
            // 
            this.cbQuestionType.AutoHeight = false;
            this.cbQuestionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbQuestionType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((object)(2)), 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((object)(1)), 2)});
            this.cbQuestionType.Name = "cbQuestionType";
            this.cbQuestionType.SmallImages = this.icType;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Вопрос";
            this.gridColumn1.FieldName = "Question";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ответ";
            this.gridColumn2.FieldName = "Answer";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Отправлен в ФАС";
            this.gridColumn3.FieldName = "SendToFAS";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gvRQ
            // 
            this.gvRQ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPlus,
            this.gcType,
            this.gcStatus,
            this.gcDateOpen,
            this.gcUserName,
            this.gcDateAccept,
            this.gcConsUserName,
            this.gcDateClose,
            this.gcTimeAccept,
            this.gcTimeClose});
            this.gvRQ.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRQ.GridControl = this.gcRQ;
            this.gvRQ.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvRQ.Name = "gvRQ";
            this.gvRQ.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvRQ.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvRQ.OptionsBehavior.Editable = false;
            this.gvRQ.OptionsDetail.ShowDetailTabs = false;
            this.gvRQ.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRQ.OptionsView.ColumnAutoWidth = false;
            this.gvRQ.OptionsView.ShowGroupPanel = false;
            this.gvRQ.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gv_SelectionChanged);
            this.gvRQ.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvRQ_CustomColumnSort);
            this.gvRQ.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvRQ_ColumnWidthChanged);
            this.gvRQ.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvRQ_RowStyle);
            // 
            // gcPlus
            // 
            this.gcPlus.Name = "gcPlus";
            this.gcPlus.Visible = true;
            this.gcPlus.VisibleIndex = 0;
            this.gcPlus.Width = 20;
            // 
            // gcType
            // 
            this.gcType.Caption = "Тип";
            this.gcType.ColumnEdit = this.cbType;
            this.gcType.FieldName = "TypeRQ";
            this.gcType.Name = "gcType";
            this.gcType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 1;
            this.gcType.Width = 28;
            // 
            // cbType
            // 
            this.cbType.AutoHeight = false;
            this.cbType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((object)(1)), 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((object)(2)), 1)});
            this.cbType.Name = "cbType";
            this.cbType.SmallImages = this.icType;
            // 
            // gcStatus
            // 
            this.gcStatus.Caption = "Статус";
            this.gcStatus.ColumnEdit = this.cbStatus;
            this.gcStatus.FieldName = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 2;
            this.gcStatus.Width = 126;
            // 
            // cbStatus
            // 
            this.cbStatus.AutoHeight = false;
            this.cbStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Завершён", "2", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("В обработке", "1", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Новый", "0", 0)});
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.SmallImages = this.icStatus;
            // 
            // gcDateOpen
            // 
            this.gcDateOpen.Caption = "Дата создания";
            this.gcDateOpen.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.gcDateOpen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDateOpen.FieldName = "DateOpen";
            this.gcDateOpen.Name = "gcDateOpen";
            this.gcDateOpen.Visible = true;
            this.gcDateOpen.VisibleIndex = 3;
            this.gcDateOpen.Width = 57;
            // 
            // gcUserName
            // 
            this.gcUserName.Caption = "Пользователь";
            this.gcUserName.FieldName = "UserName";
            this.gcUserName.Name = "gcUserName";
            this.gcUserName.Visible = true;
            this.gcUserName.VisibleIndex = 4;
            this.gcUserName.Width = 57;
            // 
            // gcDateAccept
            // 
            this.gcDateAccept.Caption = "Дата принятия";
            this.gcDateAccept.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.gcDateAccept.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDateAccept.FieldName = "DateAccept";
            this.gcDateAccept.Name = "gcDateAccept";
            this.gcDateAccept.Visible = true;
            this.gcDateAccept.VisibleIndex = 5;
            this.gcDateAccept.Width = 57;
            // 
            // gcConsUserName
            // 
            this.gcConsUserName.Caption = "Принял";
            this.gcConsUserName.FieldName = "ConsUserName";
            this.gcConsUserName.Name = "gcConsUserName";
            this.gcConsUserName.Visible = true;
            this.gcConsUserName.VisibleIndex = 6;
            this.gcConsUserName.Width = 57;
            // 
            // gcDateClose
            // 
            this.gcDateClose.Caption = "Дата закрытия";
            this.gcDateClose.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.gcDateClose.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDateClose.FieldName = "DateClose";
            this.gcDateClose.Name = "gcDateClose";
            this.gcDateClose.Visible = true;
            this.gcDateClose.VisibleIndex = 7;
            this.gcDateClose.Width = 57;
            // 
            // gcTimeAccept
            // 
            this.gcTimeAccept.Caption = "Время принятия заявки";
            this.gcTimeAccept.FieldName = "TimeAccept";
            this.gcTimeAccept.Name = "gcTimeAccept";
            this.gcTimeAccept.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gcTimeAccept.Visible = true;
            this.gcTimeAccept.VisibleIndex = 8;
            this.gcTimeAccept.Width = 57;
            // 
            // gcTimeClose
            // 
            this.gcTimeClose.Caption = "Время обработки заявки";
            this.gcTimeClose.FieldName = "TimeClose";
            this.gcTimeClose.Name = "gcTimeClose";
            this.gcTimeClose.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gcTimeClose.Visible = true;
            this.gcTimeClose.VisibleIndex = 9;
            this.gcTimeClose.Width = 80;
            // 
            // gcRQ
            // 
            this.gcRQ.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvQ;
            gridLevelNode1.RelationName = "Вопросы";
            gridLevelNode2.LevelTemplate = this.gvR;
            gridLevelNode2.RelationName = "Запросы";
            this.gcRQ.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gcRQ.Location = new System.Drawing.Point(0, 0);
            this.gcRQ.MainView = this.gvRQ;
            this.gcRQ.Name = "gcRQ";
            this.gcRQ.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbType,
            this.cbStatus,
            this.cbQuestionType});
            this.gcRQ.Size = new System.Drawing.Size(617, 395);
            this.gcRQ.TabIndex = 0;
            this.gcRQ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvR,
            this.gvRQ,
            this.gvQ});
            this.gcRQ.DoubleClick += new System.EventHandler(this.gcComplaints_DoubleClick);
            this.gcRQ.Click += new System.EventHandler(this.gcRQ_Click);
            // 
            // gvR
            // 
            this.gvR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn8});
            this.gvR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvR.GridControl = this.gcRQ;
            this.gvR.Name = "gvR";
            this.gvR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvR.OptionsBehavior.Editable = false;
            this.gvR.OptionsCustomization.AllowGroup = false;
            this.gvR.OptionsDetail.ShowDetailTabs = false;
            this.gvR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvR.OptionsView.ShowGroupPanel = false;
            this.gvR.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gv_SelectionChanged);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Тип шаблона";
            this.gridColumn7.FieldName = "TemplateName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 133;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Классификатор";
            this.gridColumn5.FieldName = "QualifierID";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 86;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Требуется пример";
            this.gridColumn6.FieldName = "NeedExample";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 101;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Результат";
            this.gridColumn8.FieldName = "Result";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 276;
            // 
            // icStatus
            // 
            this.icStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icStatus.ImageStream")));
            this.icStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.icStatus.Images.SetKeyName(0, "новый вопрос.png");
            this.icStatus.Images.SetKeyName(1, "в работе.png");
            this.icStatus.Images.SetKeyName(2, "завершенный.png");
            // 
            // icType
            // 
            this.icType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icType.ImageStream")));
            this.icType.TransparentColor = System.Drawing.Color.Transparent;
            this.icType.Images.SetKeyName(0, "вопрос.png");
            this.icType.Images.SetKeyName(1, "запрос.png");
            this.icType.Images.SetKeyName(2, "ico16_вопрос.png");
            this.icType.Images.SetKeyName(3, "ico16_вопрос2.png");
            // 
            // ucRequestsAndQuestions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcRQ);
            this.Name = "ucRequestsAndQuestions";
            this.Size = new System.Drawing.Size(617, 395);
            this.Load += new System.EventHandler(this.ucRequestsAndQuestions_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucRequestsAndQuestions_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.gvQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbQuestionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
