namespace Consulting
{
    partial class formBalance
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
            this.lblQuestions = new DevExpress.XtraEditors.LabelControl();
            this.lblQuestionsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblRequests = new DevExpress.XtraEditors.LabelControl();
            this.lblRequestsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblAnalize = new DevExpress.XtraEditors.LabelControl();
            this.lblAnalizeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblQuestions
            // 
            this.lblQuestions.Location = new System.Drawing.Point(12, 15);
            this.lblQuestions.Size = new System.Drawing.Size(200, 13);
            this.lblQuestions.Text = "Консультаций:";
            this.lblQuestions.Name = "lblQuestions";
            // 
            // lblQuestionsValue
            // 
            this.lblQuestionsValue.Location = new System.Drawing.Point(220, 15);
            this.lblQuestionsValue.Size = new System.Drawing.Size(120, 13);
            this.lblQuestionsValue.Text = "";
            this.lblQuestionsValue.Name = "lblQuestionsValue";
            // 
            // lblRequests
            // 
            this.lblRequests.Location = new System.Drawing.Point(12, 40);
            this.lblRequests.Size = new System.Drawing.Size(200, 13);
            this.lblRequests.Text = "Запросов шаблонов:";
            this.lblRequests.Name = "lblRequests";
            // 
            // lblRequestsValue
            // 
            this.lblRequestsValue.Location = new System.Drawing.Point(220, 40);
            this.lblRequestsValue.Size = new System.Drawing.Size(120, 13);
            this.lblRequestsValue.Text = "";
            this.lblRequestsValue.Name = "lblRequestsValue";
            // 
            // lblAnalize
            // 
            this.lblAnalize.Location = new System.Drawing.Point(12, 65);
            this.lblAnalize.Size = new System.Drawing.Size(200, 13);
            this.lblAnalize.Text = "Экспертных анализов:";
            this.lblAnalize.Name = "lblAnalize";
            // 
            // lblAnalizeValue
            // 
            this.lblAnalizeValue.Location = new System.Drawing.Point(220, 65);
            this.lblAnalizeValue.Size = new System.Drawing.Size(120, 13);
            this.lblAnalizeValue.Text = "";
            this.lblAnalizeValue.Name = "lblAnalizeValue";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 95);
            this.lblInfo.Size = new System.Drawing.Size(330, 13);
            this.lblInfo.Text = "Для пополнения обратитесь к администратору.";
            this.lblInfo.Name = "lblInfo";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(262, 125);
            this.btnOk.Size = new System.Drawing.Size(90, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // formBalance
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 160);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblAnalizeValue);
            this.Controls.Add(this.lblAnalize);
            this.Controls.Add(this.lblRequestsValue);
            this.Controls.Add(this.lblRequests);
            this.Controls.Add(this.lblQuestionsValue);
            this.Controls.Add(this.lblQuestions);
            this.Name = "formBalance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Баланс";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblQuestions;
        private DevExpress.XtraEditors.LabelControl lblQuestionsValue;
        private DevExpress.XtraEditors.LabelControl lblRequests;
        private DevExpress.XtraEditors.LabelControl lblRequestsValue;
        private DevExpress.XtraEditors.LabelControl lblAnalize;
        private DevExpress.XtraEditors.LabelControl lblAnalizeValue;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
