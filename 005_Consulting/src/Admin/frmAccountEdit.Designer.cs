namespace Consulting.Admin
{
    partial class frmAccountEdit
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
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.lblCountQuestion = new DevExpress.XtraEditors.LabelControl();
            this.seCountQuestion = new DevExpress.XtraEditors.SpinEdit();
            this.lblCountRequest = new DevExpress.XtraEditors.LabelControl();
            this.seCountRequest = new DevExpress.XtraEditors.SpinEdit();
            this.lblCountRequestAnalize = new DevExpress.XtraEditors.LabelControl();
            this.seCountRequestAnalize = new DevExpress.XtraEditors.SpinEdit();
            this.lblDateConnect = new DevExpress.XtraEditors.LabelControl();
            this.deDateConnect = new DevExpress.XtraEditors.DateEdit();
            this.lblDateDisconnect = new DevExpress.XtraEditors.LabelControl();
            this.deDateDisconnect = new DevExpress.XtraEditors.DateEdit();
            this.ceAcceptTerms = new DevExpress.XtraEditors.CheckEdit();
            this.ceShareTemplates = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.seCountQuestion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountRequestAnalize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateConnect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateDisconnect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAcceptTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShareTemplates.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 12);
            this.lblUser.Size = new System.Drawing.Size(360, 13);
            this.lblUser.Text = "";
            this.lblUser.Name = "lblUser";
            // 
            // lblCountQuestion
            // 
            this.lblCountQuestion.Location = new System.Drawing.Point(12, 43);
            this.lblCountQuestion.Size = new System.Drawing.Size(150, 13);
            this.lblCountQuestion.Text = "Консультаций:";
            this.lblCountQuestion.Name = "lblCountQuestion";
            // 
            // seCountQuestion
            // 
            this.seCountQuestion.Location = new System.Drawing.Point(170, 40);
            this.seCountQuestion.Size = new System.Drawing.Size(100, 20);
            this.seCountQuestion.Properties.IsFloatValue = false;
            this.seCountQuestion.Properties.MinValue = new decimal(new int[] {0,0,0,0});
            this.seCountQuestion.Properties.MaxValue = new decimal(new int[] {100000,0,0,0});
            this.seCountQuestion.Name = "seCountQuestion";
            // 
            // lblCountRequest
            // 
            this.lblCountRequest.Location = new System.Drawing.Point(12, 69);
            this.lblCountRequest.Size = new System.Drawing.Size(150, 13);
            this.lblCountRequest.Text = "Запросов шаблонов:";
            this.lblCountRequest.Name = "lblCountRequest";
            // 
            // seCountRequest
            // 
            this.seCountRequest.Location = new System.Drawing.Point(170, 66);
            this.seCountRequest.Size = new System.Drawing.Size(100, 20);
            this.seCountRequest.Properties.IsFloatValue = false;
            this.seCountRequest.Properties.MinValue = new decimal(new int[] {0,0,0,0});
            this.seCountRequest.Properties.MaxValue = new decimal(new int[] {100000,0,0,0});
            this.seCountRequest.Name = "seCountRequest";
            // 
            // lblCountRequestAnalize
            // 
            this.lblCountRequestAnalize.Location = new System.Drawing.Point(12, 95);
            this.lblCountRequestAnalize.Size = new System.Drawing.Size(150, 13);
            this.lblCountRequestAnalize.Text = "Экспертных анализов:";
            this.lblCountRequestAnalize.Name = "lblCountRequestAnalize";
            // 
            // seCountRequestAnalize
            // 
            this.seCountRequestAnalize.Location = new System.Drawing.Point(170, 92);
            this.seCountRequestAnalize.Size = new System.Drawing.Size(100, 20);
            this.seCountRequestAnalize.Properties.IsFloatValue = false;
            this.seCountRequestAnalize.Properties.MinValue = new decimal(new int[] {0,0,0,0});
            this.seCountRequestAnalize.Properties.MaxValue = new decimal(new int[] {100000,0,0,0});
            this.seCountRequestAnalize.Name = "seCountRequestAnalize";
            // 
            // lblDateConnect
            // 
            this.lblDateConnect.Location = new System.Drawing.Point(12, 121);
            this.lblDateConnect.Size = new System.Drawing.Size(150, 13);
            this.lblDateConnect.Text = "Подключён:";
            this.lblDateConnect.Name = "lblDateConnect";
            // 
            // deDateConnect
            // 
            this.deDateConnect.Location = new System.Drawing.Point(170, 118);
            this.deDateConnect.Size = new System.Drawing.Size(120, 20);
            this.deDateConnect.Name = "deDateConnect";
            // 
            // lblDateDisconnect
            // 
            this.lblDateDisconnect.Location = new System.Drawing.Point(12, 147);
            this.lblDateDisconnect.Size = new System.Drawing.Size(150, 13);
            this.lblDateDisconnect.Text = "Отключение:";
            this.lblDateDisconnect.Name = "lblDateDisconnect";
            // 
            // deDateDisconnect
            // 
            this.deDateDisconnect.Location = new System.Drawing.Point(170, 144);
            this.deDateDisconnect.Size = new System.Drawing.Size(120, 20);
            this.deDateDisconnect.Name = "deDateDisconnect";
            // 
            // ceAcceptTerms
            // 
            this.ceAcceptTerms.Location = new System.Drawing.Point(168, 170);
            this.ceAcceptTerms.Size = new System.Drawing.Size(200, 19);
            this.ceAcceptTerms.Properties.Caption = "Условия приняты";
            this.ceAcceptTerms.Name = "ceAcceptTerms";
            // 
            // ceShareTemplates
            // 
            this.ceShareTemplates.Location = new System.Drawing.Point(168, 194);
            this.ceShareTemplates.Size = new System.Drawing.Size(200, 19);
            this.ceShareTemplates.Properties.Caption = "Общие шаблоны группы";
            this.ceShareTemplates.Name = "ceShareTemplates";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(186, 226);
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.Text = "Сохранить";
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(282, 226);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAccountEdit
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 260);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ceShareTemplates);
            this.Controls.Add(this.ceAcceptTerms);
            this.Controls.Add(this.deDateDisconnect);
            this.Controls.Add(this.lblDateDisconnect);
            this.Controls.Add(this.deDateConnect);
            this.Controls.Add(this.lblDateConnect);
            this.Controls.Add(this.seCountRequestAnalize);
            this.Controls.Add(this.lblCountRequestAnalize);
            this.Controls.Add(this.seCountRequest);
            this.Controls.Add(this.lblCountRequest);
            this.Controls.Add(this.seCountQuestion);
            this.Controls.Add(this.lblCountQuestion);
            this.Controls.Add(this.lblUser);
            this.Name = "frmAccountEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Счёт пользователя";
            ((System.ComponentModel.ISupportInitialize)(this.ceShareTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAcceptTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateDisconnect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateConnect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountRequestAnalize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCountQuestion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LabelControl lblCountQuestion;
        private DevExpress.XtraEditors.SpinEdit seCountQuestion;
        private DevExpress.XtraEditors.LabelControl lblCountRequest;
        private DevExpress.XtraEditors.SpinEdit seCountRequest;
        private DevExpress.XtraEditors.LabelControl lblCountRequestAnalize;
        private DevExpress.XtraEditors.SpinEdit seCountRequestAnalize;
        private DevExpress.XtraEditors.LabelControl lblDateConnect;
        private DevExpress.XtraEditors.DateEdit deDateConnect;
        private DevExpress.XtraEditors.LabelControl lblDateDisconnect;
        private DevExpress.XtraEditors.DateEdit deDateDisconnect;
        private DevExpress.XtraEditors.CheckEdit ceAcceptTerms;
        private DevExpress.XtraEditors.CheckEdit ceShareTemplates;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
