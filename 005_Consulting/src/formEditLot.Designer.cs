namespace Consulting
{
    partial class formEditLot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEditLot));
            this.lbLotNumber = new System.Windows.Forms.Label();
            this.lbLotSubject = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbOrganizer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbCustomer = new DevExpress.XtraEditors.LabelControl();
            this.edbtnNameCustomer = new DevExpress.XtraEditors.ButtonEdit();
            this.edbtnNameOrganizer = new DevExpress.XtraEditors.ButtonEdit();
            this.edSupplyPeriod = new DevExpress.XtraEditors.DateEdit();
            this.lbSupplyPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lbSupplyPlace = new DevExpress.XtraEditors.LabelControl();
            this.lbEndPrice = new DevExpress.XtraEditors.LabelControl();
            this.lbStartPrice = new DevExpress.XtraEditors.LabelControl();
            this.teOKPD = new DevExpress.XtraEditors.TextEdit();
            this.edSupplyPlace = new DevExpress.XtraEditors.TextEdit();
            this.edEndPrice = new DevExpress.XtraEditors.TextEdit();
            this.edStartPrice = new DevExpress.XtraEditors.TextEdit();
            this.edLotNumber = new DevExpress.XtraEditors.TextEdit();
            this.mmSubject = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbtnNameCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbtnNameOrganizer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSupplyPeriod.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSupplyPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOKPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSupplyPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEndPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLotNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmSubject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbLotNumber
            // 
            this.lbLotNumber.AutoSize = true;
            this.lbLotNumber.BackColor = System.Drawing.Color.Transparent;
            this.lbLotNumber.Location = new System.Drawing.Point(3, 15);
            this.lbLotNumber.Name = "lbLotNumber";
            this.lbLotNumber.Size = new System.Drawing.Size(86, 13);
            this.lbLotNumber.TabIndex = 0;
            this.lbLotNumber.Text = "Номер позиции:";
            // 
            // lbLotSubject
            // 
            this.lbLotSubject.AutoSize = true;
            this.lbLotSubject.BackColor = System.Drawing.Color.Transparent;
            this.lbLotSubject.Location = new System.Drawing.Point(3, 41);
            this.lbLotSubject.Name = "lbLotSubject";
            this.lbLotSubject.Size = new System.Drawing.Size(84, 13);
            this.lbLotSubject.TabIndex = 1;
            this.lbLotSubject.Text = "Наименование:";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbOrganizer);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.lbCustomer);
            this.panel1.Controls.Add(this.edbtnNameCustomer);
            this.panel1.Controls.Add(this.edbtnNameOrganizer);
            this.panel1.Controls.Add(this.edSupplyPeriod);
            this.panel1.Controls.Add(this.lbSupplyPeriod);
            this.panel1.Controls.Add(this.lbSupplyPlace);
            this.panel1.Controls.Add(this.lbEndPrice);
            this.panel1.Controls.Add(this.lbStartPrice);
            this.panel1.Controls.Add(this.teOKPD);
            this.panel1.Controls.Add(this.edSupplyPlace);
            this.panel1.Controls.Add(this.edEndPrice);
            this.panel1.Controls.Add(this.edStartPrice);
            this.panel1.Controls.Add(this.edLotNumber);
            this.panel1.Controls.Add(this.mmSubject);
            this.panel1.Controls.Add(this.lbLotNumber);
            this.panel1.Controls.Add(this.lbLotSubject);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(407, 303);
            this.panel1.TabIndex = 2;
            // 
            // lbOrganizer
            // 
            this.lbOrganizer.Location = new System.Drawing.Point(6, 218);
            this.lbOrganizer.Name = "lbOrganizer";
            this.lbOrganizer.Size = new System.Drawing.Size(70, 13);
            this.lbOrganizer.TabIndex = 53;
            this.lbOrganizer.Text = "Организатор:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 270);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Код по ОКПД:";
            // 
            // lbCustomer
            // 
            this.lbCustomer.Location = new System.Drawing.Point(6, 244);
            this.lbCustomer.Name = "lbCustomer";
            this.lbCustomer.Size = new System.Drawing.Size(51, 13);
            this.lbCustomer.TabIndex = 52;
            this.lbCustomer.Text = "Заказчик:";
            // 
            // edbtnNameCustomer
            // 
            this.edbtnNameCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbtnNameCustomer.Location = new System.Drawing.Point(151, 241);
            this.edbtnNameCustomer.Name = "edbtnNameCustomer";
            this.edbtnNameCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edbtnNameCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edbtnNameCustomer.Size = new System.Drawing.Size(246, 22);
            this.edbtnNameCustomer.TabIndex = 51;
            this.edbtnNameCustomer.Tag = "0";
            this.edbtnNameCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edbtnNameCustomer_ButtonClick);
            // 
            // edbtnNameOrganizer
            // 
            this.edbtnNameOrganizer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbtnNameOrganizer.Location = new System.Drawing.Point(151, 215);
            this.edbtnNameOrganizer.Name = "edbtnNameOrganizer";
            this.edbtnNameOrganizer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edbtnNameOrganizer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edbtnNameOrganizer.Size = new System.Drawing.Size(245, 22);
            this.edbtnNameOrganizer.TabIndex = 50;
            this.edbtnNameOrganizer.Tag = "0";
            this.edbtnNameOrganizer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edbtnNameOrganizer_ButtonClick);
            // 
            // edSupplyPeriod
            // 
            this.edSupplyPeriod.EditValue = null;
            this.edSupplyPeriod.Location = new System.Drawing.Point(151, 189);
            this.edSupplyPeriod.Name = "edSupplyPeriod";
            this.edSupplyPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edSupplyPeriod.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edSupplyPeriod.Size = new System.Drawing.Size(246, 20);
            this.edSupplyPeriod.TabIndex = 6;
            // 
            // lbSupplyPeriod
            // 
            this.lbSupplyPeriod.Location = new System.Drawing.Point(6, 192);
            this.lbSupplyPeriod.Name = "lbSupplyPeriod";
            this.lbSupplyPeriod.Size = new System.Drawing.Size(118, 13);
            this.lbSupplyPeriod.TabIndex = 11;
            this.lbSupplyPeriod.Text = "Срок поставки товара:";
            // 
            // lbSupplyPlace
            // 
            this.lbSupplyPlace.Location = new System.Drawing.Point(6, 166);
            this.lbSupplyPlace.Name = "lbSupplyPlace";
            this.lbSupplyPlace.Size = new System.Drawing.Size(124, 13);
            this.lbSupplyPlace.TabIndex = 10;
            this.lbSupplyPlace.Text = "Место поставки товара:";
            // 
            // lbEndPrice
            // 
            this.lbEndPrice.Location = new System.Drawing.Point(6, 140);
            this.lbEndPrice.Name = "lbEndPrice";
            this.lbEndPrice.Size = new System.Drawing.Size(137, 13);
            this.lbEndPrice.TabIndex = 9;
            this.lbEndPrice.Text = "Конечная цена лота:";
            // 
            // lbStartPrice
            // 
            this.lbStartPrice.Location = new System.Drawing.Point(6, 114);
            this.lbStartPrice.Name = "lbStartPrice";
            this.lbStartPrice.Size = new System.Drawing.Size(143, 13);
            this.lbStartPrice.TabIndex = 8;
            this.lbStartPrice.Text = "Начальная цена лота:";
            // 
            // teOKPD
            // 
            this.teOKPD.Location = new System.Drawing.Point(151, 267);
            this.teOKPD.Name = "teOKPD";
            this.teOKPD.Size = new System.Drawing.Size(246, 20);
            this.teOKPD.TabIndex = 5;
            // 
            // edSupplyPlace
            // 
            this.edSupplyPlace.Location = new System.Drawing.Point(151, 163);
            this.edSupplyPlace.Name = "edSupplyPlace";
            this.edSupplyPlace.Size = new System.Drawing.Size(246, 20);
            this.edSupplyPlace.TabIndex = 5;
            // 
            // edEndPrice
            // 
            this.edEndPrice.Location = new System.Drawing.Point(172, 137);
            this.edEndPrice.Name = "edEndPrice";
            this.edEndPrice.Size = new System.Drawing.Size(225, 20);
            this.edEndPrice.TabIndex = 4;
            // 
            // edStartPrice
            // 
            this.edStartPrice.Location = new System.Drawing.Point(172, 111);
            this.edStartPrice.Name = "edStartPrice";
            this.edStartPrice.Size = new System.Drawing.Size(225, 20);
            this.edStartPrice.TabIndex = 3;
            // 
            // edLotNumber
            // 
            this.edLotNumber.Location = new System.Drawing.Point(151, 12);
            this.edLotNumber.Name = "edLotNumber";
            this.edLotNumber.Size = new System.Drawing.Size(246, 20);
            this.edLotNumber.TabIndex = 1;
            // 
            // mmSubject
            // 
            this.mmSubject.Location = new System.Drawing.Point(151, 38);
            this.mmSubject.Name = "mmSubject";
            this.mmSubject.Size = new System.Drawing.Size(246, 67);
            this.mmSubject.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(243, 309);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(324, 309);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formEditLot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(407, 344);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formEditLot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Лот";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbtnNameCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbtnNameOrganizer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSupplyPeriod.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSupplyPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOKPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSupplyPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEndPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLotNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmSubject.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbLotNumber;
        private System.Windows.Forms.Label lbLotSubject;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit edSupplyPlace;
        private DevExpress.XtraEditors.TextEdit edEndPrice;
        private DevExpress.XtraEditors.TextEdit edStartPrice;
        private DevExpress.XtraEditors.TextEdit edLotNumber;
        private DevExpress.XtraEditors.MemoEdit mmSubject;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lbSupplyPeriod;
        private DevExpress.XtraEditors.LabelControl lbSupplyPlace;
        private DevExpress.XtraEditors.LabelControl lbEndPrice;
        private DevExpress.XtraEditors.LabelControl lbStartPrice;
        private DevExpress.XtraEditors.DateEdit edSupplyPeriod;
        private DevExpress.XtraEditors.LabelControl lbOrganizer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbCustomer;
        private DevExpress.XtraEditors.ButtonEdit edbtnNameCustomer;
        private DevExpress.XtraEditors.ButtonEdit edbtnNameOrganizer;
        private DevExpress.XtraEditors.TextEdit teOKPD;
    }
}
