namespace Consulting.UserControls
{
    partial class ucTemplates
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.gcTemplates = new DevExpress.XtraGrid.GridControl();
            this.gvTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTemplates
            // 
            this.gcTemplates.Location = new System.Drawing.Point(0, 0);
            this.gcTemplates.Size = new System.Drawing.Size(700, 480);
            this.gcTemplates.MainView = this.gvTemplates;
            this.gcTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTemplates });
            this.gcTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTemplates.Name = "gcTemplates";
            // 
            // gvTemplates
            // 
            this.gvTemplates.GridControl = this.gcTemplates;
            this.gvTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.colSource, this.colGroup, this.colQualifier, this.colAuthor, this.colChangeDate });
            this.gvTemplates.OptionsBehavior.Editable = false;
            this.gvTemplates.OptionsView.ShowGroupPanel = false;
            this.gvTemplates.Name = "gvTemplates";
            this.gvTemplates.DoubleClick += new System.EventHandler(this.gvTemplates_DoubleClick);
            // 
            // colName
            // 
            this.colName.Caption = "Шаблон";
            this.colName.FieldName = "TemplateName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 260;
            // 
            // colSource
            // 
            this.colSource.Caption = "Источник";
            this.colSource.FieldName = "isGlobal";
            this.colSource.Name = "colSource";
            this.colSource.Visible = true;
            this.colSource.VisibleIndex = 1;
            this.colSource.Width = 70;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Пакет документов";
            this.colGroup.FieldName = "GroupName";
            this.colGroup.Name = "colGroup";
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 2;
            this.colGroup.Width = 140;
            // 
            // colQualifier
            // 
            this.colQualifier.Caption = "Классификатор ОКДП";
            this.colQualifier.FieldName = "Qualifier";
            this.colQualifier.Name = "colQualifier";
            this.colQualifier.Visible = true;
            this.colQualifier.VisibleIndex = 3;
            this.colQualifier.Width = 160;
            // 
            // colAuthor
            // 
            this.colAuthor.Caption = "Автор";
            this.colAuthor.FieldName = "CreateName";
            this.colAuthor.Name = "colAuthor";
            this.colAuthor.Visible = true;
            this.colAuthor.VisibleIndex = 4;
            this.colAuthor.Width = 120;
            // 
            // colChangeDate
            // 
            this.colChangeDate.Caption = "Дата изменения";
            this.colChangeDate.FieldName = "ChangeDate";
            this.colChangeDate.Name = "colChangeDate";
            this.colChangeDate.Visible = true;
            this.colChangeDate.VisibleIndex = 5;
            this.colChangeDate.Width = 100;
            // 
            // ucTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.gcTemplates);
            this.Name = "ucTemplates";
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifier;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthor;
        private DevExpress.XtraGrid.Columns.GridColumn colChangeDate;
    }
}
