namespace Consulting
{
    partial class formTemplateEdit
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.rtbTemplate = new System.Windows.Forms.RichTextBox();
            this.lblFields = new DevExpress.XtraEditors.LabelControl();
            this.lbFields = new System.Windows.Forms.ListBox();
            this.btnInsertField = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Size = new System.Drawing.Size(600, 13);
            this.lblName.Text = "";
            this.lblName.Name = "lblName";
            // 
            // rtbTemplate
            // 
            this.rtbTemplate.Location = new System.Drawing.Point(12, 32);
            this.rtbTemplate.Size = new System.Drawing.Size(560, 420);
            this.rtbTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbTemplate.TabIndex = 1;
            this.rtbTemplate.Name = "rtbTemplate";
            // 
            // lblFields
            // 
            this.lblFields.Location = new System.Drawing.Point(582, 32);
            this.lblFields.Size = new System.Drawing.Size(160, 13);
            this.lblFields.Text = "Поля для вставки:";
            this.lblFields.Name = "lblFields";
            // 
            // lbFields
            // 
            this.lbFields.Location = new System.Drawing.Point(582, 52);
            this.lbFields.Size = new System.Drawing.Size(170, 370);
            this.lbFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFields.TabIndex = 3;
            this.lbFields.Name = "lbFields";
            this.lbFields.DoubleClick += new System.EventHandler(this.btnInsertField_Click);
            // 
            // btnInsertField
            // 
            this.btnInsertField.Location = new System.Drawing.Point(582, 429);
            this.btnInsertField.Size = new System.Drawing.Size(170, 23);
            this.btnInsertField.Text = "Вставить поле";
            this.btnInsertField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsertField.Name = "btnInsertField";
            this.btnInsertField.Click += new System.EventHandler(this.btnInsertField_Click);
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.Location = new System.Drawing.Point(12, 462);
            this.btnLoadFile.Size = new System.Drawing.Size(90, 23);
            this.btnLoadFile.Text = "Из файла...";
            this.btnLoadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(566, 462);
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.Text = "Сохранить";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(662, 462);
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formTemplateEdit
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 497);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoadFile);
            this.Controls.Add(this.btnInsertField);
            this.Controls.Add(this.lbFields);
            this.Controls.Add(this.lblFields);
            this.Controls.Add(this.rtbTemplate);
            this.Controls.Add(this.lblName);
            this.Name = "formTemplateEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Редактор шаблона";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblName;
        private System.Windows.Forms.RichTextBox rtbTemplate;
        private DevExpress.XtraEditors.LabelControl lblFields;
        private System.Windows.Forms.ListBox lbFields;
        private DevExpress.XtraEditors.SimpleButton btnInsertField;
        private DevExpress.XtraEditors.SimpleButton btnLoadFile;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
