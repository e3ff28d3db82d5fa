namespace Consulting
{
    partial class formWizardCreateSupplier
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWizardCreateSupplier));
            this.tp3_0_1.Controls.Add(this.teFileName3);
            this.tp3_0_1.Controls.Add(this.lblComment2);
            this.tp3_0_1.Controls.Add(this.lblComment1);
            this.tp3_0_1.Controls.Add(this.btnDelete2);
            this.tp3_0_1.Controls.Add(this.btnDelete1);
            this.tp3_0_1.Controls.Add(this.btnAddTemplate2);
            this.tp3_0_1.Controls.Add(this.btnAddAttach2);
            this.tp3_0_1.Controls.Add(this.btnAddTemplate1);
            this.tp3_0_1.Controls.Add(this.teFileName2);
            this.tp3_0_1.Controls.Add(this.btnAddAttach1);
            this.tp3_0_1.Controls.Add(this.teFileName1);
            this.tp3_0_1.Controls.Add(this.pictureEdit5);
            this.tp3_0_1.Name = "tp3_0_1";
            this.tp3_0_1.Size = new System.Drawing.Size(619, 616);
            this.tp3_0_1.Text = "3_0_1";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl25.Appearance.Options.UseBackColor = true;
            this.labelControl25.Location = new System.Drawing.Point(88, 315);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(409, 13);
            this.labelControl25.TabIndex = 39;
            this.labelControl25.Text = "предусмотренных документацией об открытом аукционе в электронной форме.";
            // 
            // rbTypeOrder3
            // 
            this.rbTypeOrder3.AutoSize = true;
            this.rbTypeOrder3.BackColor = System.Drawing.Color.White;
            this.rbTypeOrder3.Location = new System.Drawing.Point(66, 295);
            this.rbTypeOrder3.Name = "rbTypeOrder3";
            this.rbTypeOrder3.Size = new System.Drawing.Size(391, 17);
            this.rbTypeOrder3.TabIndex = 38;
            this.rbTypeOrder3.TabStop = true;
            this.rbTypeOrder3.Tag = "3";
            this.rbTypeOrder3.Text = "Размещение заказа на выполнение работ, оказание услуг на условиях,";
            this.rbTypeOrder3.UseVisualStyleBackColor = false;
            this.rbTypeOrder3.CheckedChanged += new System.EventHandler(this.rbTypeOrder_Change);
            // 
            // rbTypeOrder2
            // 
            this.rbTypeOrder2.AutoSize = true;
            this.rbTypeOrder2.BackColor = System.Drawing.Color.White;
            this.rbTypeOrder2.Location = new System.Drawing.Point(66, 259);
            this.rbTypeOrder2.Name = "rbTypeOrder2";
            this.rbTypeOrder2.Size = new System.Drawing.Size(348, 17);
            this.rbTypeOrder2.TabIndex = 37;
            this.rbTypeOrder2.TabStop = true;
            this.rbTypeOrder2.Tag = "2";
            this.rbTypeOrder2.Text = "Размещение заказа на выполнение работ, оказание услуг, для";
            this.rbTypeOrder2.UseVisualStyleBackColor = false;
            this.rbTypeOrder2.CheckedChanged += new System.EventHandler(this.rbTypeOrder_Change);
            // 
            // rbTypeOrder1
            // 
            this.rbTypeOrder1.AutoSize = true;
            this.rbTypeOrder1.BackColor = System.Drawing.Color.White;
            this.rbTypeOrder1.Checked = true;
            this.rbTypeOrder1.Location = new System.Drawing.Point(66, 236);
            this.rbTypeOrder1.Name = "rbTypeOrder1";
            this.rbTypeOrder1.Size = new System.Drawing.Size(228, 17);
            this.rbTypeOrder1.TabIndex = 36;
            this.rbTypeOrder1.TabStop = true;
            this.rbTypeOrder1.Tag = "1";
            this.rbTypeOrder1.Text = "Размещение заказа на поставку товара";
            this.rbTypeOrder1.UseVisualStyleBackColor = false;
            this.rbTypeOrder1.CheckedChanged += new System.EventHandler(this.rbTypeOrder_Change);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl16.Appearance.Options.UseBackColor = true;
            this.labelControl16.Location = new System.Drawing.Point(88, 278);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(268, 13);
            this.labelControl16.TabIndex = 35;
            this.labelControl16.Text = "выполнения, оказания которых используется товар";
            // 
            // lblComment3
            // 
            this.lblComment3.Location = new System.Drawing.Point(61, 501);
            this.lblComment3.Name = "lblComment3";
            this.lblComment3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment3.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment3.Properties.ReadOnly = true;
            this.lblComment3.Size = new System.Drawing.Size(500, 41);
            this.lblComment3.TabIndex = 34;
            this.lblComment3.Tag = "Соответствие требованиям пункта 1 части 1 статьи 11";
            // 
            // btnDelete3
            // 
            this.btnDelete3.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete3.Image")));
            this.btnDelete3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete3.Location = new System.Drawing.Point(531, 545);
            this.btnDelete3.Name = "btnDelete3";
            this.btnDelete3.Size = new System.Drawing.Size(30, 23);
            this.btnDelete3.TabIndex = 33;
            this.btnDelete3.Tag = "3";
            this.btnDelete3.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate3
            // 
            this.btnAddTemplate3.Location = new System.Drawing.Point(444, 545);
            this.btnAddTemplate3.Name = "btnAddTemplate3";
            this.btnAddTemplate3.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate3.TabIndex = 32;
            this.btnAddTemplate3.Tag = "Соответствие требованиям пункта 1 части 1 статьи 11";
            this.btnAddTemplate3.Text = "Шаблон";
            this.btnAddTemplate3.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // btnAddAttach3
            // 
            this.btnAddAttach3.Location = new System.Drawing.Point(357, 545);
            this.btnAddAttach3.Name = "btnAddAttach3";
            this.btnAddAttach3.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach3.TabIndex = 31;
            this.btnAddAttach3.Tag = "3";
            this.btnAddAttach3.Text = "Вложение";
            this.btnAddAttach3.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // teFileName3
            // 
            this.teFileName3.Location = new System.Drawing.Point(61, 548);
            this.teFileName3.Name = "teFileName3";
            this.teFileName3.Properties.ReadOnly = true;
            this.teFileName3.Size = new System.Drawing.Size(290, 20);
            this.teFileName3.TabIndex = 30;
            this.teFileName3.Tag = "3";
            // 
            // lblComment2
            // 
            this.lblComment2.EditValue = resources.GetString("lblComment2.EditValue");
            this.lblComment2.Location = new System.Drawing.Point(61, 419);
            this.lblComment2.Name = "lblComment2";
            this.lblComment2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment2.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment2.Properties.ReadOnly = true;
            this.lblComment2.Size = new System.Drawing.Size(500, 47);
            this.lblComment2.TabIndex = 8;
            this.lblComment2.Tag = "";
            // 
            // lblComment1
            // 
            this.lblComment1.Location = new System.Drawing.Point(61, 335);
            this.lblComment1.Name = "lblComment1";
            this.lblComment1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment1.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment1.Properties.ReadOnly = true;
            this.lblComment1.Size = new System.Drawing.Size(500, 49);
            this.lblComment1.TabIndex = 8;
            this.lblComment1.Tag = "Согласие участника";
            // 
            // btnDelete2
            // 
            this.btnDelete2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete2.Image")));
            this.btnDelete2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete2.Location = new System.Drawing.Point(531, 472);
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.Size = new System.Drawing.Size(30, 23);
            this.btnDelete2.TabIndex = 7;
            this.btnDelete2.Tag = "2";
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnDelete1
            // 
            this.btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
            this.btnDelete1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete1.Location = new System.Drawing.Point(531, 390);
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.Size = new System.Drawing.Size(30, 23);
            this.btnDelete1.TabIndex = 7;
            this.btnDelete1.Tag = "1";
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate2
            // 
            this.btnAddTemplate2.Location = new System.Drawing.Point(444, 472);
            this.btnAddTemplate2.Name = "btnAddTemplate2";
            this.btnAddTemplate2.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate2.TabIndex = 6;
            this.btnAddTemplate2.Tag = "2";
            this.btnAddTemplate2.Text = "Шаблон";
            this.btnAddTemplate2.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // btnAddAttach2
            // 
            this.btnAddAttach2.Location = new System.Drawing.Point(357, 472);
            this.btnAddAttach2.Name = "btnAddAttach2";
            this.btnAddAttach2.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach2.TabIndex = 6;
            this.btnAddAttach2.Tag = "2";
            this.btnAddAttach2.Text = "Вложение";
            this.btnAddAttach2.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate1
            // 
            this.btnAddTemplate1.Location = new System.Drawing.Point(444, 390);
            this.btnAddTemplate1.Name = "btnAddTemplate1";
            this.btnAddTemplate1.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate1.TabIndex = 6;
            this.btnAddTemplate1.Tag = "Согласие участника";
            this.btnAddTemplate1.Text = "Шаблон";
            this.btnAddTemplate1.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // teFileName2
            // 
            this.teFileName2.Location = new System.Drawing.Point(61, 475);
            this.teFileName2.Name = "teFileName2";
            this.teFileName2.Properties.ReadOnly = true;
            this.teFileName2.Size = new System.Drawing.Size(290, 20);
            this.teFileName2.TabIndex = 5;
            this.teFileName2.Tag = "2";
            // 
            // btnAddAttach1
            // 
            this.btnAddAttach1.Location = new System.Drawing.Point(357, 390);
            this.btnAddAttach1.Name = "btnAddAttach1";
            this.btnAddAttach1.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach1.TabIndex = 6;
            this.btnAddAttach1.Tag = "1";
            this.btnAddAttach1.Text = "Вложение";
            this.btnAddAttach1.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // teFileName1
            // 
            this.teFileName1.Location = new System.Drawing.Point(61, 393);
            this.teFileName1.Name = "teFileName1";
            this.teFileName1.Properties.ReadOnly = true;
            this.teFileName1.Size = new System.Drawing.Size(290, 20);
            this.teFileName1.TabIndex = 5;
            this.teFileName1.Tag = "1";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = global::Consulting.WizzardImages.ProjectWizzard_3;
            this.pictureEdit5.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.ShowMenu = false;
            this.pictureEdit5.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit5.TabIndex = 9;
            // 
            // tp3_0_2
            // 
            this.tp3_0_2.Controls.Add(this.hlFZ128);
            this.tp3_0_2.Controls.Add(this.lblComment4);
            this.tp3_0_2.Controls.Add(this.btnDelete4);
            this.tp3_0_2.Controls.Add(this.btnAddTemplate4);
            this.tp3_0_2.Controls.Add(this.btnAddAttach4);
            this.tp3_0_2.Controls.Add(this.teFileName4);
            this.tp3_0_2.Controls.Add(this.lblComment8);
            this.tp3_0_2.Controls.Add(this.lblComment7);
            this.tp3_0_2.Controls.Add(this.lblComment6);
            this.tp3_0_2.Controls.Add(this.lblComment5);
            this.tp3_0_2.Controls.Add(this.btnDelete8);
            this.tp3_0_2.Controls.Add(this.btnDelete7);
            this.tp3_0_2.Controls.Add(this.btnDelete6);
            this.tp3_0_2.Controls.Add(this.btnDelete5);
            this.tp3_0_2.Controls.Add(this.btnAddTemplate8);
            this.tp3_0_2.Controls.Add(this.btnAddTemplate7);
            this.tp3_0_2.Controls.Add(this.btnAddTemplate6);
            this.tp3_0_2.Controls.Add(this.btnAddTemplate5);
            this.tp3_0_2.Controls.Add(this.btnAddAttach8);
            this.tp3_0_2.Controls.Add(this.btnAddAttach7);
            this.tp3_0_2.Controls.Add(this.teFileName8);
            this.tp3_0_2.Controls.Add(this.btnAddAttach6);
            this.tp3_0_2.Controls.Add(this.teFileName7);
            this.tp3_0_2.Controls.Add(this.btnAddAttach5);
            this.tp3_0_2.Controls.Add(this.teFileName6);
            this.tp3_0_2.Controls.Add(this.teFileName5);
            this.tp3_0_2.Controls.Add(this.pictureEdit7);
            this.tp3_0_2.Name = "tp3_0_2";
            this.tp3_0_2.Size = new System.Drawing.Size(619, 616);
            this.tp3_0_2.Text = "3_0_2";
            // 
            // hlFZ128
            // 
            this.hlFZ128.EditValue = "ФЗ \"О ЛИЦЕНЗИРОВАНИИ ОТДЕЛЬНЫХ ВИДОВ ДЕЯТЕЛЬНОСТИ\" от 08.08.2001 N 128-ФЗ";
            this.hlFZ128.Location = new System.Drawing.Point(59, 270);
            this.hlFZ128.Name = "hlFZ128";
            this.hlFZ128.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlFZ128.Size = new System.Drawing.Size(500, 18);
            this.hlFZ128.TabIndex = 41;
            // 
            // lblComment4
            // 
            this.lblComment4.EditValue = "Лицензия, разрешительная документация";
            this.lblComment4.Location = new System.Drawing.Point(59, 235);
            this.lblComment4.Name = "lblComment4";
            this.lblComment4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment4.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment4.Properties.ReadOnly = true;
            this.lblComment4.Size = new System.Drawing.Size(500, 29);
            this.lblComment4.TabIndex = 40;
            this.lblComment4.Tag = "";
            // 
            // btnDelete4
            // 
            this.btnDelete4.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete4.Image")));
            this.btnDelete4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete4.Location = new System.Drawing.Point(529, 294);
            this.btnDelete4.Name = "btnDelete4";
            this.btnDelete4.Size = new System.Drawing.Size(30, 23);
            this.btnDelete4.TabIndex = 39;
            this.btnDelete4.Tag = "4";
            this.btnDelete4.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate4
            // 
            this.btnAddTemplate4.Location = new System.Drawing.Point(442, 294);
            this.btnAddTemplate4.Name = "btnAddTemplate4";
            this.btnAddTemplate4.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate4.TabIndex = 37;
            this.btnAddTemplate4.Tag = "4";
            this.btnAddTemplate4.Text = "Шаблон";
            this.btnAddTemplate4.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // btnAddAttach4
            // 
            this.btnAddAttach4.Location = new System.Drawing.Point(355, 294);
            this.btnAddAttach4.Name = "btnAddAttach4";
            this.btnAddAttach4.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach4.TabIndex = 38;
            this.btnAddAttach4.Tag = "4";
            this.btnAddAttach4.Text = "Вложение";
            this.btnAddAttach4.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // teFileName4
            // 
            this.teFileName4.Location = new System.Drawing.Point(59, 297);
            this.teFileName4.Name = "teFileName4";
            this.teFileName4.Properties.ReadOnly = true;
            this.teFileName4.Size = new System.Drawing.Size(290, 20);
            this.teFileName4.TabIndex = 36;
            this.teFileName4.Tag = "4";
            // 
            // lblComment8
            // 
            this.lblComment8.EditValue = "";
            this.lblComment8.Location = new System.Drawing.Point(59, 518);
            this.lblComment8.Name = "lblComment8";
            this.lblComment8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment8.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment8.Properties.ReadOnly = true;
            this.lblComment8.Size = new System.Drawing.Size(500, 29);
            this.lblComment8.TabIndex = 29;
            this.lblComment8.Tag = "Решение об одобрении крупной сделки";
            // 
            // lblComment7
            // 
            this.lblComment7.EditValue = resources.GetString("lblComment7.EditValue");
            this.lblComment7.Location = new System.Drawing.Point(59, 457);
            this.lblComment7.Name = "lblComment7";
            this.lblComment7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment7.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment7.Properties.ReadOnly = true;
            this.lblComment7.Size = new System.Drawing.Size(500, 29);
            this.lblComment7.TabIndex = 29;
            this.lblComment7.Tag = "";
            // 
            // lblComment6
            // 
            this.lblComment6.EditValue = resources.GetString("lblComment6.EditValue");
            this.lblComment6.Location = new System.Drawing.Point(59, 387);
            this.lblComment6.Name = "lblComment6";
            this.lblComment6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment6.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment6.Properties.ReadOnly = true;
            this.lblComment6.Size = new System.Drawing.Size(500, 29);
            this.lblComment6.TabIndex = 29;
            this.lblComment6.Tag = "";
            // 
            // lblComment5
            // 
            this.lblComment5.EditValue = resources.GetString("lblComment5.EditValue");
            this.lblComment5.Location = new System.Drawing.Point(59, 323);
            this.lblComment5.Name = "lblComment5";
            this.lblComment5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment5.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment5.Properties.ReadOnly = true;
            this.lblComment5.Size = new System.Drawing.Size(500, 29);
            this.lblComment5.TabIndex = 29;
            this.lblComment5.Tag = "";
            // 
            // btnDelete8
            // 
            this.btnDelete8.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete8.Image")));
            this.btnDelete8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete8.Location = new System.Drawing.Point(529, 553);
            this.btnDelete8.Name = "btnDelete8";
            this.btnDelete8.Size = new System.Drawing.Size(30, 23);
            this.btnDelete8.TabIndex = 25;
            this.btnDelete8.Tag = "8";
            this.btnDelete8.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnDelete7
            // 
            this.btnDelete7.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete7.Image")));
            this.btnDelete7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete7.Location = new System.Drawing.Point(529, 492);
            this.btnDelete7.Name = "btnDelete7";
            this.btnDelete7.Size = new System.Drawing.Size(30, 23);
            this.btnDelete7.TabIndex = 24;
            this.btnDelete7.Tag = "7";
            this.btnDelete7.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnDelete6
            // 
            this.btnDelete6.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete6.Image")));
            this.btnDelete6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete6.Location = new System.Drawing.Point(529, 422);
            this.btnDelete6.Name = "btnDelete6";
            this.btnDelete6.Size = new System.Drawing.Size(30, 23);
            this.btnDelete6.TabIndex = 26;
            this.btnDelete6.Tag = "6";
            this.btnDelete6.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnDelete5
            // 
            this.btnDelete5.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete5.Image")));
            this.btnDelete5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete5.Location = new System.Drawing.Point(529, 358);
            this.btnDelete5.Name = "btnDelete5";
            this.btnDelete5.Size = new System.Drawing.Size(30, 23);
            this.btnDelete5.TabIndex = 28;
            this.btnDelete5.Tag = "5";
            this.btnDelete5.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate8
            // 
            this.btnAddTemplate8.Location = new System.Drawing.Point(442, 553);
            this.btnAddTemplate8.Name = "btnAddTemplate8";
            this.btnAddTemplate8.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate8.TabIndex = 21;
            this.btnAddTemplate8.Tag = "Решение об одобрении крупной сделки";
            this.btnAddTemplate8.Text = "Шаблон";
            this.btnAddTemplate8.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // btnAddTemplate7
            // 
            this.btnAddTemplate7.Location = new System.Drawing.Point(442, 492);
            this.btnAddTemplate7.Name = "btnAddTemplate7";
            this.btnAddTemplate7.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate7.TabIndex = 20;
            this.btnAddTemplate7.Tag = "7";
            this.btnAddTemplate7.Text = "Шаблон";
            this.btnAddTemplate7.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // btnAddTemplate6
            // 
            this.btnAddTemplate6.Location = new System.Drawing.Point(442, 422);
            this.btnAddTemplate6.Name = "btnAddTemplate6";
            this.btnAddTemplate6.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate6.TabIndex = 23;
            this.btnAddTemplate6.Tag = "6";
            this.btnAddTemplate6.Text = "Шаблон";
            this.btnAddTemplate6.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // btnAddTemplate5
            // 
            this.btnAddTemplate5.Location = new System.Drawing.Point(442, 358);
            this.btnAddTemplate5.Name = "btnAddTemplate5";
            this.btnAddTemplate5.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate5.TabIndex = 22;
            this.btnAddTemplate5.Tag = "5";
            this.btnAddTemplate5.Text = "Шаблон";
            this.btnAddTemplate5.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // btnAddAttach8
            // 
            this.btnAddAttach8.Location = new System.Drawing.Point(355, 553);
            this.btnAddAttach8.Name = "btnAddAttach8";
            this.btnAddAttach8.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach8.TabIndex = 14;
            this.btnAddAttach8.Tag = "8";
            this.btnAddAttach8.Text = "Вложение";
            this.btnAddAttach8.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddAttach7
            // 
            this.btnAddAttach7.Location = new System.Drawing.Point(355, 492);
            this.btnAddAttach7.Name = "btnAddAttach7";
            this.btnAddAttach7.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach7.TabIndex = ReqStep;
            this.btnAddAttach7.Tag = "7";
            this.btnAddAttach7.Text = "Вложение";
            this.btnAddAttach7.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // teFileName8
            // 
            this.teFileName8.Location = new System.Drawing.Point(59, 556);
            this.teFileName8.Name = "teFileName8";
            this.teFileName8.Properties.ReadOnly = true;
            this.teFileName8.Size = new System.Drawing.Size(290, 20);
            this.teFileName8.TabIndex = 11;
            this.teFileName8.Tag = "8";
            // 
            // btnAddAttach6
            // 
            this.btnAddAttach6.Location = new System.Drawing.Point(355, 422);
            this.btnAddAttach6.Name = "btnAddAttach6";
            this.btnAddAttach6.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach6.TabIndex = 18;
            this.btnAddAttach6.Tag = "6";
            this.btnAddAttach6.Text = "Вложение";
            this.btnAddAttach6.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // teFileName7
            // 
            this.teFileName7.Location = new System.Drawing.Point(59, 495);
            this.teFileName7.Name = "teFileName7";
            this.teFileName7.Properties.ReadOnly = true;
            this.teFileName7.Size = new System.Drawing.Size(290, 20);
            this.teFileName7.TabIndex = 10;
            this.teFileName7.Tag = "7";
            // 
            // btnAddAttach5
            // 
            this.btnAddAttach5.Location = new System.Drawing.Point(355, 358);
            this.btnAddAttach5.Name = "btnAddAttach5";
            this.btnAddAttach5.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach5.TabIndex = 17;
            this.btnAddAttach5.Tag = "5";
            this.btnAddAttach5.Text = "Вложение";
            this.btnAddAttach5.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // teFileName6
            // 
            this.teFileName6.Location = new System.Drawing.Point(59, 425);
            this.teFileName6.Name = "teFileName6";
            this.teFileName6.Properties.ReadOnly = true;
            this.teFileName6.Size = new System.Drawing.Size(290, 20);
            this.teFileName6.TabIndex = 9;
            this.teFileName6.Tag = "6";
            // 
            // teFileName5
            // 
            this.teFileName5.Location = new System.Drawing.Point(59, 360);
            this.teFileName5.Name = "teFileName5";
            this.teFileName5.Properties.ReadOnly = true;
            this.teFileName5.Size = new System.Drawing.Size(290, 20);
            this.teFileName5.TabIndex = 12;
            this.teFileName5.Tag = "5";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = global::Consulting.WizzardImages.ProjectWizzard_3;
            this.pictureEdit7.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.ShowMenu = false;
            this.pictureEdit7.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit7.TabIndex = 4;
            // 
            // tp4
            // 
            this.tp4.Controls.Add(this.gcReq);
            this.tp4.Controls.Add(this.ceSaveAsDraft);
            this.tp4.Controls.Add(this.pictureEdit6);
            this.tp4.Name = "tp4";
            this.tp4.Size = new System.Drawing.Size(619, 616);
            this.tp4.Text = "4";
            // 
            // gcReq
            // 
            this.gcReq.Location = new System.Drawing.Point(55, 147);
            this.gcReq.MainView = this.gvReq;
            this.gcReq.Name = "gcReq";
            this.gcReq.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemMemoEdit1});
            this.gcReq.Size = new System.Drawing.Size(512, 403);
            this.gcReq.TabIndex = 7;
            this.gcReq.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReq});
            // 
            // gvReq
            // 
            this.gvReq.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn7});
            this.gvReq.GridControl = this.gcReq;
            this.gvReq.Name = "gvReq";
            this.gvReq.OptionsBehavior.Editable = false;
            this.gvReq.OptionsView.RowAutoHeight = true;
            this.gvReq.OptionsView.ShowGroupPanel = false;
            this.gvReq.OptionsView.ShowIndicator = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Заполненность";
            this.gridColumn6.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn6.FieldName = "IsFilled";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 31;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
            this.repositoryItemImageComboBox1.LargeImages = this.ilFilledStatus;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // ilFilledStatus
            // 
            this.ilFilledStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFilledStatus.ImageStream")));
            this.ilFilledStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilFilledStatus.Images.SetKeyName(0, "minus-circle.png");
            this.ilFilledStatus.Images.SetKeyName(1, "tick.png");
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Наименование";
            this.gridColumn5.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn5.FieldName = "Name";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 239;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Значение";
            this.gridColumn7.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn7.FieldName = "Value";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 238;
            // 
            // ceSaveAsDraft
            // 
            this.ceSaveAsDraft.Location = new System.Drawing.Point(53, 564);
            this.ceSaveAsDraft.Name = "ceSaveAsDraft";
            this.ceSaveAsDraft.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ceSaveAsDraft.Properties.Appearance.Options.UseBackColor = true;
            this.ceSaveAsDraft.Properties.Caption = "";
            this.ceSaveAsDraft.Size = new System.Drawing.Size(19, 19);
            this.ceSaveAsDraft.TabIndex = 6;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = global::Consulting.WizzardImages.ProjectWizzard_8;
            this.pictureEdit6.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit6.TabIndex = 5;
            // 
            // openAttachFileDialog
            // 
            this.openAttachFileDialog.FileName = "openFileDialog1";
            // 
            // memoEdit6
            // 
            this.memoEdit6.EditValue = "";
            this.memoEdit6.Location = new System.Drawing.Point(3, 3);
            this.memoEdit6.Name = "memoEdit6";
            this.memoEdit6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit6.Properties.ReadOnly = true;
            this.memoEdit6.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit6.Size = new System.Drawing.Size(495, 37);
            this.memoEdit6.TabIndex = 56;
            this.memoEdit6.Tag = "";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(3, 46);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(245, 20);
            this.textEdit1.TabIndex = 42;
            this.textEdit1.Tag = "3";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(254, 43);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 23);
            this.simpleButton1.TabIndex = 43;
            this.simpleButton1.Tag = "3";
            this.simpleButton1.Text = "Вложение";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(331, 43);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(62, 23);
            this.simpleButton2.TabIndex = 44;
            this.simpleButton2.Tag = "Соответствие требованиям пункта 1 части 1 статьи 11";
            this.simpleButton2.Text = "Шаблон";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton4.Location = new System.Drawing.Point(469, 43);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(29, 23);
            this.simpleButton4.TabIndex = 49;
            this.simpleButton4.Tag = "3";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(399, 43);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(65, 23);
            this.simpleButton5.TabIndex = 45;
            this.simpleButton5.Tag = "3";
            this.simpleButton5.Text = "Удалить";
            // 
            // memoEdit7
            // 
            this.memoEdit7.EditValue = "";
            this.memoEdit7.Location = new System.Drawing.Point(3, 5);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit7.Properties.ReadOnly = true;
            this.memoEdit7.Size = new System.Drawing.Size(496, 29);
            this.memoEdit7.TabIndex = 55;
            this.memoEdit7.Tag = "";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton6.Location = new System.Drawing.Point(470, 40);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(29, 23);
            this.simpleButton6.TabIndex = 48;
            this.simpleButton6.Tag = "2";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(3, 43);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(245, 20);
            this.textEdit2.TabIndex = 34;
            this.textEdit2.Tag = "2";
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(254, 40);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(70, 23);
            this.simpleButton8.TabIndex = 36;
            this.simpleButton8.Tag = "2";
            this.simpleButton8.Text = "Вложение";
            // 
            // simpleButton9
            // 
            this.simpleButton9.Location = new System.Drawing.Point(331, 40);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(62, 23);
            this.simpleButton9.TabIndex = 37;
            this.simpleButton9.Tag = "2";
            this.simpleButton9.Text = "Шаблон";
            // 
            // simpleButton13
            // 
            this.simpleButton13.Location = new System.Drawing.Point(399, 40);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(65, 23);
            this.simpleButton13.TabIndex = 40;
            this.simpleButton13.Tag = "2";
            this.simpleButton13.Text = "Удалить";
            // 
            // memoEdit8
            // 
            this.memoEdit8.EditValue = "";
            this.memoEdit8.Location = new System.Drawing.Point(3, 4);
            this.memoEdit8.Name = "memoEdit8";
            this.memoEdit8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit8.Properties.ReadOnly = true;
            this.memoEdit8.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit8.Size = new System.Drawing.Size(495, 29);
            this.memoEdit8.TabIndex = 54;
            this.memoEdit8.Tag = "";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(3, 39);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(245, 20);
            this.textEdit3.TabIndex = 35;
            this.textEdit3.Tag = "1";
            // 
            // simpleButton15
            // 
            this.simpleButton15.Location = new System.Drawing.Point(254, 36);
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.Size = new System.Drawing.Size(70, 23);
            this.simpleButton15.TabIndex = 38;
            this.simpleButton15.Tag = "1";
            this.simpleButton15.Text = "Вложение";
            // 
            // simpleButton16
            // 
            this.simpleButton16.Location = new System.Drawing.Point(331, 36);
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.Size = new System.Drawing.Size(62, 23);
            this.simpleButton16.TabIndex = 39;
            this.simpleButton16.Tag = "Согласие участника";
            this.simpleButton16.Text = "Шаблон";
            // 
            // simpleButton17
            // 
            this.simpleButton17.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton17.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton17.Location = new System.Drawing.Point(469, 36);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(29, 23);
            this.simpleButton17.TabIndex = 47;
            this.simpleButton17.Tag = "1";
            // 
            // simpleButton19
            // 
            this.simpleButton19.Location = new System.Drawing.Point(399, 36);
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.Size = new System.Drawing.Size(65, 23);
            this.simpleButton19.TabIndex = 41;
            this.simpleButton19.Tag = "1";
            this.simpleButton19.Text = "Удалить";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(479, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(6, 13);
            this.labelControl5.TabIndex = 63;
            this.labelControl5.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(321, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(6, 13);
            this.labelControl11.TabIndex = 63;
            this.labelControl11.Text = "*";
            // 
            // formWizardCreateSupplier
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(624, 658);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tcWizzard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formWizardCreateSupplier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мастер создания проекта поставки";
            this.Load += new System.EventHandler(this.formWizardCreateSupplier_Load);
            this.Move += new System.EventHandler(this.formWizardCreateSupplier_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formWizardCreateSupplier_FormClosing);
        }

        #endregion
    }
}
