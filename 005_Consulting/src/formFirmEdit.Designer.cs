namespace Consulting
{
    partial class formFirmEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formFirmEdit));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnFirmCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirmSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edFirmName = new DevExpress.XtraEditors.TextEdit();
            this.edFirmINN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edFirmKPP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edFirmAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edFirmPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edFirmFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edFirmEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.firmLevelLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.chkMain = new System.Windows.Forms.CheckBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.chkCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.chkSupplier = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmKPP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmLevelLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSupplier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 260);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(540, 42);
            this.panelControl1.TabIndex = 6;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnFirmCancel);
            this.panelControl2.Controls.Add(this.btnFirmSave);
            this.panelControl2.Location = new System.Drawing.Point(336, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(186, 34);
            this.panelControl2.TabIndex = 0;
            // 
            // btnFirmCancel
            // 
            this.btnFirmCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFirmCancel.Location = new System.Drawing.Point(100, 7);
            this.btnFirmCancel.Name = "btnFirmCancel";
            this.btnFirmCancel.Size = new System.Drawing.Size(75, 23);
            this.btnFirmCancel.TabIndex = 3;
            this.btnFirmCancel.Text = "Отменить";
            this.btnFirmCancel.Click += new System.EventHandler(this.btnFirmCancel_Click);
            // 
            // btnFirmSave
            // 
            this.btnFirmSave.Image = global::Consulting.Properties.Resources.ico16_Save;
            this.btnFirmSave.Location = new System.Drawing.Point(3, 7);
            this.btnFirmSave.Name = "btnFirmSave";
            this.btnFirmSave.Size = new System.Drawing.Size(91, 23);
            this.btnFirmSave.TabIndex = 2;
            this.btnFirmSave.Text = "Сохранить";
            this.btnFirmSave.Click += new System.EventHandler(this.btnFirmSave_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Наименование :";
            // 
            // edFirmName
            // 
            this.edFirmName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFirmName.Location = new System.Drawing.Point(109, 29);
            this.edFirmName.Name = "edFirmName";
            this.edFirmName.Size = new System.Drawing.Size(413, 20);
            this.edFirmName.TabIndex = 8;
            // 
            // edFirmINN
            // 
            this.edFirmINN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFirmINN.Location = new System.Drawing.Point(109, 55);
            this.edFirmINN.Name = "edFirmINN";
            this.edFirmINN.Properties.Mask.EditMask = "\\d{10,12}";
            this.edFirmINN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edFirmINN.Properties.Mask.ShowPlaceHolders = false;
            this.edFirmINN.Properties.MaxLength = 12;
            this.edFirmINN.Size = new System.Drawing.Size(413, 20);
            this.edFirmINN.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(74, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "ИНН :";
            // 
            // edFirmKPP
            // 
            this.edFirmKPP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFirmKPP.Location = new System.Drawing.Point(109, 81);
            this.edFirmKPP.Name = "edFirmKPP";
            this.edFirmKPP.Properties.Mask.EditMask = "\\d{9}";
            this.edFirmKPP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edFirmKPP.Properties.Mask.ShowPlaceHolders = false;
            this.edFirmKPP.Properties.MaxLength = 9;
            this.edFirmKPP.Size = new System.Drawing.Size(413, 20);
            this.edFirmKPP.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(74, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "КПП :";
            // 
            // edFirmAddress
            // 
            this.edFirmAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFirmAddress.Location = new System.Drawing.Point(109, 107);
            this.edFirmAddress.Name = "edFirmAddress";
            this.edFirmAddress.Size = new System.Drawing.Size(413, 20);
            this.edFirmAddress.TabIndex = 14;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(64, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Адрес :";
            // 
            // edFirmPhone
            // 
            this.edFirmPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFirmPhone.Location = new System.Drawing.Point(109, 133);
            this.edFirmPhone.Name = "edFirmPhone";
            this.edFirmPhone.Properties.MaxLength = 10;
            this.edFirmPhone.Size = new System.Drawing.Size(413, 20);
            this.edFirmPhone.TabIndex = 16;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(51, 136);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Телефон :";
            // 
            // edFirmFax
            // 
            this.edFirmFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFirmFax.Location = new System.Drawing.Point(109, 159);
            this.edFirmFax.Name = "edFirmFax";
            this.edFirmFax.Properties.MaxLength = 10;
            this.edFirmFax.Size = new System.Drawing.Size(413, 20);
            this.edFirmFax.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(70, 162);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "Факс :";
            // 
            // edFirmEmail
            // 
            this.edFirmEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFirmEmail.Location = new System.Drawing.Point(109, 185);
            this.edFirmEmail.Name = "edFirmEmail";
            this.edFirmEmail.Properties.Mask.EditMask = "[a-zA-Z0-9._%+-]+@[a-zA-Z0-9-]+(\\.[a-zA-Z0-9-]+)+";
            this.edFirmEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edFirmEmail.Properties.MaxLength = 50;
            this.edFirmEmail.Size = new System.Drawing.Size(413, 20);
            this.edFirmEmail.TabIndex = 20;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(67, 188);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "E-mail :";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(55, 214);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(47, 13);
            this.labelControl10.TabIndex = 25;
            this.labelControl10.Text = "Уровень:";
            // 
            // firmLevelLookup
            // 
            this.firmLevelLookup.Location = new System.Drawing.Point(109, 211);
            this.firmLevelLookup.Name = "firmLevelLookup";
            this.firmLevelLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.firmLevelLookup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.firmLevelLookup.Size = new System.Drawing.Size(413, 20);
            this.firmLevelLookup.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(525, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "*";
            // 
            // chkMain
            // 
            this.chkMain.AutoSize = true;
            this.chkMain.Enabled = false;
            this.chkMain.Location = new System.Drawing.Point(109, 6);
            this.chkMain.Name = "chkMain";
            this.chkMain.Size = new System.Drawing.Size(71, 17);
            this.chkMain.TabIndex = 30;
            this.chkMain.Text = "Текущая";
            this.chkMain.UseVisualStyleBackColor = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(74, 239);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 31;
            this.labelControl8.Text = "Роль:";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Consulting.Properties.Resources.ico16_заказчик;
            this.pictureEdit1.Location = new System.Drawing.Point(113, 237);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(17, 17);
            this.pictureEdit1.TabIndex = 32;
            this.pictureEdit1.ToolTip = "Выбирая для организации роли «Заказчик» и/или «Поставщик», Вы сможете создавать проекты закупок и сопровождать их нужными комплектами документов.";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::Consulting.Properties.Resources.ico16_поставщик;
            this.pictureEdit2.Location = new System.Drawing.Point(228, 237);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(17, 17);
            this.pictureEdit2.TabIndex = 33;
            this.pictureEdit2.ToolTip = "Выбирая для организации роли «Заказчик» и/или «Поставщик», Вы сможете создавать проекты закупок и сопровождать их нужными комплектами документов.";
            // 
            // chkCustomer
            // 
            this.chkCustomer.Location = new System.Drawing.Point(137, 236);
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.Properties.Caption = "Заказчик";
            this.chkCustomer.Size = new System.Drawing.Size(85, 19);
            this.chkCustomer.TabIndex = 34;
            this.chkCustomer.ToolTip = "Выбирая для организации роли «Заказчик» и/или «Поставщик», Вы сможете создавать проекты закупок и сопровождать их нужными комплектами документов.";
            // 
            // chkSupplier
            // 
            this.chkSupplier.Location = new System.Drawing.Point(251, 235);
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.Properties.Caption = "Поставщик";
            this.chkSupplier.Size = new System.Drawing.Size(107, 19);
            this.chkSupplier.TabIndex = 35;
            this.chkSupplier.ToolTip = "Выбирая для организации роли «Заказчик» и/или «Поставщик», Вы сможете создавать проекты закупок и сопровождать их нужными комплектами документов.";
            // 
            // formFirmEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(540, 302);
            this.Controls.Add(this.chkSupplier);
            this.Controls.Add(this.chkCustomer);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.chkMain);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.firmLevelLookup);
            this.Controls.Add(this.edFirmKPP);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.edFirmINN);
            this.Controls.Add(this.edFirmEmail);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.edFirmFax);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.edFirmPhone);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edFirmAddress);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edFirmName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formFirmEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Реквизиты организации";
            this.Load += new System.EventHandler(this.formFirmEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formFirmEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edFirmName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmKPP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirmEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmLevelLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSupplier.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFirmCancel;
        private DevExpress.XtraEditors.SimpleButton btnFirmSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edFirmName;
        private DevExpress.XtraEditors.TextEdit edFirmINN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edFirmKPP;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edFirmAddress;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edFirmPhone;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edFirmFax;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edFirmEmail;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit firmLevelLookup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkMain;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.CheckEdit chkCustomer;
        private DevExpress.XtraEditors.CheckEdit chkSupplier;
    }
}
