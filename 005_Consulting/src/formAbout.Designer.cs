namespace Consulting
{
    partial class formAbout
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
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.lblDB = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 15);
            this.lblProduct.Size = new System.Drawing.Size(360, 13);
            this.lblProduct.Text = "Консалтинг";
            this.lblProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblProduct.Name = "lblProduct";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 40);
            this.lblVersion.Size = new System.Drawing.Size(360, 13);
            this.lblVersion.Text = "Версия";
            this.lblVersion.Name = "lblVersion";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 65);
            this.lblUser.Size = new System.Drawing.Size(360, 13);
            this.lblUser.Text = "Пользователь";
            this.lblUser.Name = "lblUser";
            // 
            // lblDB
            // 
            this.lblDB.Location = new System.Drawing.Point(12, 90);
            this.lblDB.Size = new System.Drawing.Size(360, 13);
            this.lblDB.Text = "База данных";
            this.lblDB.Name = "lblDB";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(290, 120);
            this.btnOk.Size = new System.Drawing.Size(90, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // formAbout
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 155);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDB);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProduct);
            this.Name = "formAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "О программе";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LabelControl lblDB;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
