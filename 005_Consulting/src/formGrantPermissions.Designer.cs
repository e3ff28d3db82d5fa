namespace Consulting
{
    partial class formGrantPermissions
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
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.gcPermissions = new DevExpress.XtraGrid.GridControl();
            this.gvPermissions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblAdd = new DevExpress.XtraEditors.LabelControl();
            this.luUser = new DevExpress.XtraEditors.LookUpEdit();
            this.ceEdit = new DevExpress.XtraEditors.CheckEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Size = new System.Drawing.Size(300, 13);
            this.lblInfo.Text = "Права пользователей на проект:";
            this.lblInfo.Name = "lblInfo";
            // 
            // gcPermissions
            // 
            this.gcPermissions.Location = new System.Drawing.Point(12, 32);
            this.gcPermissions.Size = new System.Drawing.Size(520, 220);
            this.gcPermissions.MainView = this.gvPermissions;
            this.gcPermissions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvPermissions });
            this.gcPermissions.Name = "gcPermissions";
            // 
            // gvPermissions
            // 
            this.gvPermissions.GridControl = this.gcPermissions;
            this.gvPermissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUser, this.colRead, this.colEdit });
            this.gvPermissions.OptionsBehavior.Editable = false;
            this.gvPermissions.OptionsView.ShowGroupPanel = false;
            this.gvPermissions.Name = "gvPermissions";
            // 
            // colUser
            // 
            this.colUser.Caption = "Пользователь";
            this.colUser.FieldName = "UserName";
            this.colUser.Name = "colUser";
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 0;
            this.colUser.Width = 280;
            // 
            // colRead
            // 
            this.colRead.Caption = "Чтение";
            this.colRead.FieldName = "CanRead";
            this.colRead.Name = "colRead";
            this.colRead.Visible = true;
            this.colRead.VisibleIndex = 1;
            this.colRead.Width = 80;
            // 
            // colEdit
            // 
            this.colEdit.Caption = "Изменение";
            this.colEdit.FieldName = "CanEdit";
            this.colEdit.Name = "colEdit";
            this.colEdit.Visible = true;
            this.colEdit.VisibleIndex = 2;
            this.colEdit.Width = 80;
            // 
            // lblAdd
            // 
            this.lblAdd.Location = new System.Drawing.Point(12, 266);
            this.lblAdd.Size = new System.Drawing.Size(80, 13);
            this.lblAdd.Text = "Пользователь:";
            this.lblAdd.Name = "lblAdd";
            // 
            // luUser
            // 
            this.luUser.Location = new System.Drawing.Point(100, 263);
            this.luUser.Size = new System.Drawing.Size(220, 20);
            this.luUser.Name = "luUser";
            // 
            // ceEdit
            // 
            this.ceEdit.Location = new System.Drawing.Point(330, 264);
            this.ceEdit.Size = new System.Drawing.Size(100, 19);
            this.ceEdit.Properties.Caption = "изменение";
            this.ceEdit.Name = "ceEdit";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(440, 262);
            this.btnAdd.Size = new System.Drawing.Size(90, 23);
            this.btnAdd.Text = "Дать доступ";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 292);
            this.btnDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDelete.Text = "Отозвать";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(442, 292);
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formGrantPermissions
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 327);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.ceEdit);
            this.Controls.Add(this.luUser);
            this.Controls.Add(this.lblAdd);
            this.Controls.Add(this.gcPermissions);
            this.Controls.Add(this.lblInfo);
            this.Name = "formGrantPermissions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Общий доступ к проекту";
            ((System.ComponentModel.ISupportInitialize)(this.ceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPermissions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraGrid.GridControl gcPermissions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermissions;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colRead;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit;
        private DevExpress.XtraEditors.LabelControl lblAdd;
        private DevExpress.XtraEditors.LookUpEdit luUser;
        private DevExpress.XtraEditors.CheckEdit ceEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
