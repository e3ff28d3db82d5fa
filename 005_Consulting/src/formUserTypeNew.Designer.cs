namespace Consulting
{
    partial class formUserTypeNew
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
            this.ceCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.ceSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ceCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSupplier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 15);
            this.lblInfo.Size = new System.Drawing.Size(260, 13);
            this.lblInfo.Text = "Выберите тип участника:";
            this.lblInfo.Name = "lblInfo";
            // 
            // ceCustomer
            // 
            this.ceCustomer.Location = new System.Drawing.Point(20, 40);
            this.ceCustomer.Size = new System.Drawing.Size(250, 19);
            this.ceCustomer.Properties.Caption = "Заказчик";
            this.ceCustomer.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceCustomer.Properties.RadioGroupIndex = 1;
            this.ceCustomer.Name = "ceCustomer";
            // 
            // ceSupplier
            // 
            this.ceSupplier.Location = new System.Drawing.Point(20, 65);
            this.ceSupplier.Size = new System.Drawing.Size(250, 19);
            this.ceSupplier.Properties.Caption = "Поставщик";
            this.ceSupplier.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceSupplier.Properties.RadioGroupIndex = 1;
            this.ceSupplier.Name = "ceSupplier";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(104, 100);
            this.btnOk.Size = new System.Drawing.Size(90, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 100);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formUserTypeNew
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 135);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ceSupplier);
            this.Controls.Add(this.ceCustomer);
            this.Controls.Add(this.lblInfo);
            this.Name = "formUserTypeNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Тип участника";
            ((System.ComponentModel.ISupportInitialize)(this.ceSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.CheckEdit ceCustomer;
        private DevExpress.XtraEditors.CheckEdit ceSupplier;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
