namespace Consulting
{
    partial class formImportFromDB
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
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.clbOrganizations = new System.Windows.Forms.CheckedListBox();
            this.ceProjects = new DevExpress.XtraEditors.CheckEdit();
            this.meLog = new DevExpress.XtraEditors.MemoEdit();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ceProjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(12, 12);
            this.lblFile.Size = new System.Drawing.Size(520, 13);
            this.lblFile.Text = "";
            this.lblFile.Name = "lblFile";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 35);
            this.lblInfo.Size = new System.Drawing.Size(520, 13);
            this.lblInfo.Text = "Отметьте организации для добавления или обновления (с проектами):";
            this.lblInfo.Name = "lblInfo";
            // 
            // clbOrganizations
            // 
            this.clbOrganizations.Location = new System.Drawing.Point(12, 55);
            this.clbOrganizations.Size = new System.Drawing.Size(520, 150);
            this.clbOrganizations.CheckOnClick = true;
            this.clbOrganizations.TabIndex = 2;
            this.clbOrganizations.Name = "clbOrganizations";
            // 
            // ceProjects
            // 
            this.ceProjects.Location = new System.Drawing.Point(12, 210);
            this.ceProjects.Size = new System.Drawing.Size(400, 19);
            this.ceProjects.Properties.Caption = "Вместе с проектами закупок и поставок";
            this.ceProjects.Checked = true;
            this.ceProjects.Name = "ceProjects";
            // 
            // meLog
            // 
            this.meLog.Location = new System.Drawing.Point(12, 235);
            this.meLog.Size = new System.Drawing.Size(520, 90);
            this.meLog.Properties.ReadOnly = true;
            this.meLog.Name = "meLog";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(346, 335);
            this.btnImport.Size = new System.Drawing.Size(90, 23);
            this.btnImport.Text = "Импортировать";
            this.btnImport.Name = "btnImport";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(442, 335);
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formImportFromDB
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 370);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.meLog);
            this.Controls.Add(this.ceProjects);
            this.Controls.Add(this.clbOrganizations);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblFile);
            this.Name = "formImportFromDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Синхронизация с другой базой";
            ((System.ComponentModel.ISupportInitialize)(this.meLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceProjects.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFile;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private System.Windows.Forms.CheckedListBox clbOrganizations;
        private DevExpress.XtraEditors.CheckEdit ceProjects;
        private DevExpress.XtraEditors.MemoEdit meLog;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
