namespace Consulting
{
    partial class formDocuments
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
            this.lblProject = new DevExpress.XtraEditors.LabelControl();
            this.gcDocuments = new DevExpress.XtraGrid.GridControl();
            this.gvDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocuments)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProject
            // 
            this.lblProject.Location = new System.Drawing.Point(12, 12);
            this.lblProject.Size = new System.Drawing.Size(560, 13);
            this.lblProject.Text = "";
            this.lblProject.Name = "lblProject";
            // 
            // gcDocuments
            // 
            this.gcDocuments.Location = new System.Drawing.Point(12, 32);
            this.gcDocuments.Size = new System.Drawing.Size(560, 260);
            this.gcDocuments.MainView = this.gvDocuments;
            this.gcDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvDocuments });
            this.gcDocuments.Name = "gcDocuments";
            // 
            // gvDocuments
            // 
            this.gvDocuments.GridControl = this.gcDocuments;
            this.gvDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.colKind, this.colDate });
            this.gvDocuments.OptionsBehavior.Editable = false;
            this.gvDocuments.OptionsView.ShowGroupPanel = false;
            this.gvDocuments.Name = "gvDocuments";
            this.gvDocuments.DoubleClick += new System.EventHandler(this.btnOpen_Click);
            // 
            // colName
            // 
            this.colName.Caption = "Документ";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 340;
            // 
            // colKind
            // 
            this.colKind.Caption = "Вид";
            this.colKind.FieldName = "Kind";
            this.colKind.Name = "colKind";
            this.colKind.Visible = true;
            this.colKind.VisibleIndex = 1;
            this.colKind.Width = 100;
            // 
            // colDate
            // 
            this.colDate.Caption = "Создан";
            this.colDate.FieldName = "CreateDate";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colDate.Width = 100;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(12, 302);
            this.btnOpen.Size = new System.Drawing.Size(90, 23);
            this.btnOpen.Text = "Открыть";
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(108, 302);
            this.btnNew.Size = new System.Drawing.Size(110, 23);
            this.btnNew.Text = "По шаблону...";
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(482, 302);
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formDocuments
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 337);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.gcDocuments);
            this.Controls.Add(this.lblProject);
            this.Name = "formDocuments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Документы проекта";
            ((System.ComponentModel.ISupportInitialize)(this.gvDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocuments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblProject;
        private DevExpress.XtraGrid.GridControl gcDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colKind;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
