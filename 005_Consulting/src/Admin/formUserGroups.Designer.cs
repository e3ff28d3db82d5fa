namespace Consulting.Admin
{
    partial class formUserGroups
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
            this.gcUserGroups = new DevExpress.XtraGrid.GridControl();
            this.gvUserGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUserGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // gcUserGroups
            // 
            this.gcUserGroups.Location = new System.Drawing.Point(12, 12);
            this.gcUserGroups.Size = new System.Drawing.Size(400, 240);
            this.gcUserGroups.MainView = this.gvUserGroups;
            this.gcUserGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvUserGroups });
            this.gcUserGroups.Name = "gcUserGroups";
            // 
            // gvUserGroups
            // 
            this.gvUserGroups.GridControl = this.gcUserGroups;
            this.gvUserGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.colIsUO });
            this.gvUserGroups.OptionsBehavior.Editable = false;
            this.gvUserGroups.OptionsView.ShowGroupPanel = false;
            this.gvUserGroups.Name = "gvUserGroups";
            // 
            // colName
            // 
            this.colName.Caption = "Группа пользователей";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 280;
            // 
            // colIsUO
            // 
            this.colIsUO.Caption = "Уполномоченный орган";
            this.colIsUO.FieldName = "IsUO";
            this.colIsUO.Name = "colIsUO";
            this.colIsUO.Visible = true;
            this.colIsUO.VisibleIndex = 1;
            this.colIsUO.Width = 100;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 262);
            this.btnAdd.Size = new System.Drawing.Size(90, 23);
            this.btnAdd.Text = "Добавить...";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(108, 262);
            this.btnDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDelete.Text = "Удалить";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(322, 262);
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formUserGroups
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 297);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gcUserGroups);
            this.Name = "formUserGroups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Группы пользователей";
            ((System.ComponentModel.ISupportInitialize)(this.gvUserGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserGroups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcUserGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUserGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUO;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
