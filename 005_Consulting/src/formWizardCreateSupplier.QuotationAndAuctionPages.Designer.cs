namespace Consulting
{
    partial class formWizardCreateSupplier
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWizardCreateSupplier));

            //
            // memoEdit4
            //
            this.memoEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit4.Properties.ReadOnly = true;
            this.memoEdit4.Size = new System.Drawing.Size(495, 29);
            this.memoEdit4.TabIndex = 78;
            this.memoEdit4.Tag = "";
            //
            // teFileName15
            //
            this.teFileName15.AllowDrop = true;
            this.teFileName15.Location = new System.Drawing.Point(60, 456);
            this.teFileName15.Name = "teFileName15";
            this.teFileName15.Properties.ReadOnly = true;
            this.teFileName15.Size = new System.Drawing.Size(279, 20);
            this.teFileName15.TabIndex = 73;
            this.teFileName15.Tag = "1";
            //
            // btnAddAttach15
            //
            this.btnAddAttach15.Location = new System.Drawing.Point(345, 453);
            this.btnAddAttach15.Name = "btnAddAttach15";
            this.btnAddAttach15.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach15.TabIndex = 74;
            this.btnAddAttach15.Tag = "15";
            this.btnAddAttach15.Text = "Вложение";
            this.btnAddAttach15.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate15
            //
            this.btnAddTemplate15.Enabled = false;
            this.btnAddTemplate15.Location = new System.Drawing.Point(422, 453);
            this.btnAddTemplate15.Name = "btnAddTemplate15";
            this.btnAddTemplate15.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate15.TabIndex = 75;
            this.btnAddTemplate15.Tag = "";
            this.btnAddTemplate15.Text = "Шаблон";
            this.btnAddTemplate15.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton18
            //
            this.simpleButton18.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton18.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton18.Location = new System.Drawing.Point(526, 453);
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.Size = new System.Drawing.Size(29, 23);
            this.simpleButton18.TabIndex = 77;
            this.simpleButton18.Tag = "7";
            this.simpleButton18.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete15
            //
            this.btnDelete15.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete15.Image")));
            this.btnDelete15.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete15.Location = new System.Drawing.Point(490, 453);
            this.btnDelete15.Name = "btnDelete15";
            this.btnDelete15.Size = new System.Drawing.Size(30, 23);
            this.btnDelete15.TabIndex = 76;
            this.btnDelete15.Tag = "15";
            this.btnDelete15.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // memoEdit3
            //
            this.memoEdit3.EditValue = resources.GetString("memoEdit3.EditValue");
            this.memoEdit3.Location = new System.Drawing.Point(60, 360);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit3.Properties.ReadOnly = true;
            this.memoEdit3.Size = new System.Drawing.Size(495, 29);
            this.memoEdit3.TabIndex = 72;
            this.memoEdit3.Tag = "";
            //
            // teFileName14
            //
            this.teFileName14.AllowDrop = true;
            this.teFileName14.Location = new System.Drawing.Point(60, 395);
            this.teFileName14.Name = "teFileName14";
            this.teFileName14.Properties.ReadOnly = true;
            this.teFileName14.Size = new System.Drawing.Size(279, 20);
            this.teFileName14.TabIndex = 67;
            this.teFileName14.Tag = "1";
            //
            // btnAddAttach14
            //
            this.btnAddAttach14.Location = new System.Drawing.Point(345, 392);
            this.btnAddAttach14.Name = "btnAddAttach14";
            this.btnAddAttach14.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach14.TabIndex = 68;
            this.btnAddAttach14.Tag = "14";
            this.btnAddAttach14.Text = "Вложение";
            this.btnAddAttach14.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate14
            //
            this.btnAddTemplate14.Enabled = false;
            this.btnAddTemplate14.Location = new System.Drawing.Point(422, 392);
            this.btnAddTemplate14.Name = "btnAddTemplate14";
            this.btnAddTemplate14.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate14.TabIndex = 69;
            this.btnAddTemplate14.Tag = "копия разрешения на ввод объекта капитального строительства в эксплуатацию";
            this.btnAddTemplate14.Text = "Шаблон";
            this.btnAddTemplate14.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton14
            //
            this.simpleButton14.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton14.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton14.Location = new System.Drawing.Point(526, 392);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new System.Drawing.Size(29, 23);
            this.simpleButton14.TabIndex = 71;
            this.simpleButton14.Tag = "6";
            this.simpleButton14.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete14
            //
            this.btnDelete14.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete14.Image")));
            this.btnDelete14.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete14.Location = new System.Drawing.Point(490, 392);
            this.btnDelete14.Name = "btnDelete14";
            this.btnDelete14.Size = new System.Drawing.Size(30, 23);
            this.btnDelete14.TabIndex = 70;
            this.btnDelete14.Tag = "14";
            this.btnDelete14.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // memoEdit2
            //
            this.memoEdit2.EditValue = resources.GetString("memoEdit2.EditValue");
            this.memoEdit2.Location = new System.Drawing.Point(60, 299);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit2.Properties.ReadOnly = true;
            this.memoEdit2.Size = new System.Drawing.Size(495, 29);
            this.memoEdit2.TabIndex = 66;
            this.memoEdit2.Tag = "";
            //
            // teFileName13
            //
            this.teFileName13.Location = new System.Drawing.Point(60, 334);
            this.teFileName13.Name = "teFileName13";
            this.teFileName13.Properties.ReadOnly = true;
            this.teFileName13.Size = new System.Drawing.Size(279, 20);
            this.teFileName13.TabIndex = 61;
            this.teFileName13.Tag = "1";
            //
            // btnAddAttach13
            //
            this.btnAddAttach13.Location = new System.Drawing.Point(345, 331);
            this.btnAddAttach13.Name = "btnAddAttach13";
            this.btnAddAttach13.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach13.TabIndex = 62;
            this.btnAddAttach13.Tag = "13";
            this.btnAddAttach13.Text = "Вложение";
            this.btnAddAttach13.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate13
            //
            this.btnAddTemplate13.Enabled = false;
            this.btnAddTemplate13.Location = new System.Drawing.Point(422, 331);
            this.btnAddTemplate13.Name = "btnAddTemplate13";
            this.btnAddTemplate13.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate13.TabIndex = 63;
            this.btnAddTemplate13.Tag = "Соответствие требованиям пункта 1 части 2 статьи 11";
            this.btnAddTemplate13.Text = "Шаблон";
            this.btnAddTemplate13.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton7
            //
            this.simpleButton7.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton7.Location = new System.Drawing.Point(526, 331);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(29, 23);
            this.simpleButton7.TabIndex = 65;
            this.simpleButton7.Tag = "5";
            this.simpleButton7.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete13
            //
            this.btnDelete13.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete13.Image")));
            this.btnDelete13.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete13.Location = new System.Drawing.Point(490, 331);
            this.btnDelete13.Name = "btnDelete13";
            this.btnDelete13.Size = new System.Drawing.Size(30, 23);
            this.btnDelete13.TabIndex = 64;
            this.btnDelete13.Tag = "13";
            this.btnDelete13.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // memoEdit1
            //
            this.memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            this.memoEdit1.Location = new System.Drawing.Point(60, 238);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(495, 29);
            this.memoEdit1.TabIndex = 60;
            this.memoEdit1.Tag = "";
            //
            // teFileName12
            //
            this.teFileName12.Location = new System.Drawing.Point(60, 273);
            this.teFileName12.Name = "teFileName12";
            this.teFileName12.Properties.ReadOnly = true;
            this.teFileName12.Size = new System.Drawing.Size(279, 20);
            this.teFileName12.TabIndex = 55;
            this.teFileName12.Tag = "1";
            //
            // btnAddAttach12
            //
            this.btnAddAttach12.Location = new System.Drawing.Point(345, 270);
            this.btnAddAttach12.Name = "btnAddAttach12";
            this.btnAddAttach12.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach12.TabIndex = 56;
            this.btnAddAttach12.Tag = "12";
            this.btnAddAttach12.Text = "Вложение";
            this.btnAddAttach12.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate12
            //
            this.btnAddTemplate12.Enabled = false;
            this.btnAddTemplate12.Location = new System.Drawing.Point(422, 270);
            this.btnAddTemplate12.Name = "btnAddTemplate12";
            this.btnAddTemplate12.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate12.TabIndex = 57;
            this.btnAddTemplate12.Tag = "Соответствие требованиям пункта 1 части 1 статьи 11";
            this.btnAddTemplate12.Text = "Шаблон";
            this.btnAddTemplate12.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton3
            //
            this.simpleButton3.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton3.Location = new System.Drawing.Point(526, 270);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(29, 23);
            this.simpleButton3.TabIndex = 59;
            this.simpleButton3.Tag = "4";
            this.simpleButton3.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete12
            //
            this.btnDelete12.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete12.Image")));
            this.btnDelete12.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete12.Location = new System.Drawing.Point(490, 270);
            this.btnDelete12.Name = "btnDelete12";
            this.btnDelete12.Size = new System.Drawing.Size(30, 23);
            this.btnDelete12.TabIndex = 58;
            this.btnDelete12.Tag = "12";
            this.btnDelete12.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // pictureEdit8
            //
            this.pictureEdit8.EditValue = WizzardImages.ProjectWizzard_3;
            this.pictureEdit8.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.ShowMenu = false;
            this.pictureEdit8.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit8.TabIndex = 54;

            //
            // tp3_2_1
            //
            this.tp3_2_1.Controls.Add(this.panel1);
            this.tp3_2_1.Controls.Add(this.panel2);
            this.tp3_2_1.Controls.Add(this.panel3);
            this.tp3_2_1.Controls.Add(this.pictureEdit10);
            this.tp3_2_1.Controls.Add(this.pictureEdit9);
            this.tp3_2_1.Name = "tp3_2_1";
            this.tp3_2_1.Size = new System.Drawing.Size(619, 616);
            this.tp3_2_1.Text = "3_2_1";
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.memoEdit9);
            this.panel1.Controls.Add(this.teFileName19);
            this.panel1.Controls.Add(this.btnAddAttach19);
            this.panel1.Controls.Add(this.btnAddTemplate19);
            this.panel1.Controls.Add(this.simpleButton23);
            this.panel1.Controls.Add(this.btnDelete19);
            this.panel1.Location = new System.Drawing.Point(58, 385);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(506, 72);
            this.panel1.TabIndex = 56;
            //
            // memoEdit9
            //
            this.memoEdit9.EditValue = "Декларация соответствия п.2 ч. 2 ст. 11 94-ФЗ";
            this.memoEdit9.Location = new System.Drawing.Point(3, 3);
            this.memoEdit9.Name = "memoEdit9";
            this.memoEdit9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit9.Properties.ReadOnly = true;
            this.memoEdit9.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit9.Size = new System.Drawing.Size(495, 37);
            this.memoEdit9.TabIndex = 56;
            this.memoEdit9.Tag = "";
            //
            // teFileName19
            //
            this.teFileName19.Location = new System.Drawing.Point(3, 46);
            this.teFileName19.Name = "teFileName19";
            this.teFileName19.Properties.ReadOnly = true;
            this.teFileName19.Size = new System.Drawing.Size(279, 20);
            this.teFileName19.TabIndex = 42;
            this.teFileName19.Tag = "3";
            //
            // btnAddAttach19
            //
            this.btnAddAttach19.Enabled = false;
            this.btnAddAttach19.Location = new System.Drawing.Point(288, 43);
            this.btnAddAttach19.Name = "btnAddAttach19";
            this.btnAddAttach19.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach19.TabIndex = 43;
            this.btnAddAttach19.Tag = "19";
            this.btnAddAttach19.Text = "Вложение";
            this.btnAddAttach19.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate19
            //
            this.btnAddTemplate19.Location = new System.Drawing.Point(365, 43);
            this.btnAddTemplate19.Name = "btnAddTemplate19";
            this.btnAddTemplate19.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate19.TabIndex = 44;
            this.btnAddTemplate19.Tag = "Декларация соответствия п.2 ч. 2 ст. 11 94-ФЗ";
            this.btnAddTemplate19.Text = "Шаблон";
            this.btnAddTemplate19.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton23
            //
            this.simpleButton23.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton23.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton23.Location = new System.Drawing.Point(469, 43);
            this.simpleButton23.Name = "simpleButton23";
            this.simpleButton23.Size = new System.Drawing.Size(29, 23);
            this.simpleButton23.TabIndex = 49;
            this.simpleButton23.Tag = "11";
            this.simpleButton23.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete19
            //
            this.btnDelete19.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete19.Image")));
            this.btnDelete19.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete19.Location = new System.Drawing.Point(433, 43);
            this.btnDelete19.Name = "btnDelete19";
            this.btnDelete19.Size = new System.Drawing.Size(30, 23);
            this.btnDelete19.TabIndex = 45;
            this.btnDelete19.Tag = "19";
            this.btnDelete19.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.memoEdit10);
            this.panel2.Controls.Add(this.simpleButton25);
            this.panel2.Controls.Add(this.teFileName18);
            this.panel2.Controls.Add(this.btnAddAttach18);
            this.panel2.Controls.Add(this.btnAddTemplate18);
            this.panel2.Controls.Add(this.btnDelete18);
            this.panel2.Location = new System.Drawing.Point(58, 310);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(506, 69);
            this.panel2.TabIndex = 55;
            //
            // memoEdit10
            //
            this.memoEdit10.EditValue = "Котировочная заявка";
            this.memoEdit10.Location = new System.Drawing.Point(3, 5);
            this.memoEdit10.Name = "memoEdit10";
            this.memoEdit10.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit10.Properties.ReadOnly = true;
            this.memoEdit10.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit10.Size = new System.Drawing.Size(496, 29);
            this.memoEdit10.TabIndex = 55;
            this.memoEdit10.Tag = "";
            //
            // simpleButton25
            //
            this.simpleButton25.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton25.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton25.Location = new System.Drawing.Point(470, 40);
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new System.Drawing.Size(29, 23);
            this.simpleButton25.TabIndex = 48;
            this.simpleButton25.Tag = "10";
            this.simpleButton25.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // teFileName18
            //
            this.teFileName18.AllowDrop = true;
            this.teFileName18.Location = new System.Drawing.Point(3, 43);
            this.teFileName18.Name = "teFileName18";
            this.teFileName18.Properties.ReadOnly = true;
            this.teFileName18.Size = new System.Drawing.Size(279, 20);
            this.teFileName18.TabIndex = 34;
            this.teFileName18.Tag = "2";
            //
            // btnAddAttach18
            //
            this.btnAddAttach18.Location = new System.Drawing.Point(288, 40);
            this.btnAddAttach18.Name = "btnAddAttach18";
            this.btnAddAttach18.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach18.TabIndex = 36;
            this.btnAddAttach18.Tag = "18";
            this.btnAddAttach18.Text = "Вложение";
            this.btnAddAttach18.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate18
            //
            this.btnAddTemplate18.Enabled = false;
            this.btnAddTemplate18.Location = new System.Drawing.Point(365, 40);
            this.btnAddTemplate18.Name = "btnAddTemplate18";
            this.btnAddTemplate18.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate18.TabIndex = 37;
            this.btnAddTemplate18.Tag = "2";
            this.btnAddTemplate18.Text = "Шаблон";
            this.btnAddTemplate18.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // btnDelete18
            //
            this.btnDelete18.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete18.Image")));
            this.btnDelete18.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete18.Location = new System.Drawing.Point(433, 40);
            this.btnDelete18.Name = "btnDelete18";
            this.btnDelete18.Size = new System.Drawing.Size(30, 23);
            this.btnDelete18.TabIndex = 40;
            this.btnDelete18.Tag = "18";
            this.btnDelete18.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.memoEdit11);
            this.panel3.Controls.Add(this.teFileName17);
            this.panel3.Controls.Add(this.btnAddAttach17);
            this.panel3.Controls.Add(this.btnAddTemplate17);
            this.panel3.Controls.Add(this.simpleButton31);
            this.panel3.Controls.Add(this.btnDelete17);
            this.panel3.Location = new System.Drawing.Point(58, 239);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(506, 65);
            this.panel3.TabIndex = 54;
            //
            // memoEdit11
            //
            this.memoEdit11.EditValue = "Форма котировочной заявки ";
            this.memoEdit11.Location = new System.Drawing.Point(3, 4);
            this.memoEdit11.Name = "memoEdit11";
            this.memoEdit11.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit11.Properties.ReadOnly = true;
            this.memoEdit11.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit11.Size = new System.Drawing.Size(495, 29);
            this.memoEdit11.TabIndex = 54;
            this.memoEdit11.Tag = "";
            //
            // teFileName17
            //
            this.teFileName17.Location = new System.Drawing.Point(3, 39);
            this.teFileName17.Name = "teFileName17";
            this.teFileName17.Properties.ReadOnly = true;
            this.teFileName17.Size = new System.Drawing.Size(279, 20);
            this.teFileName17.TabIndex = 35;
            this.teFileName17.Tag = "1";
            //
            // btnAddAttach17
            //
            this.btnAddAttach17.Location = new System.Drawing.Point(288, 36);
            this.btnAddAttach17.Name = "btnAddAttach17";
            this.btnAddAttach17.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach17.TabIndex = 38;
            this.btnAddAttach17.Tag = "17";
            this.btnAddAttach17.Text = "Вложение";
            this.btnAddAttach17.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate17
            //
            this.btnAddTemplate17.Enabled = false;
            this.btnAddTemplate17.Location = new System.Drawing.Point(365, 36);
            this.btnAddTemplate17.Name = "btnAddTemplate17";
            this.btnAddTemplate17.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate17.TabIndex = 39;
            this.btnAddTemplate17.Tag = "Согласие участника";
            this.btnAddTemplate17.Text = "Шаблон";
            this.btnAddTemplate17.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton31
            //
            this.simpleButton31.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton31.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton31.Location = new System.Drawing.Point(469, 36);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.Size = new System.Drawing.Size(29, 23);
            this.simpleButton31.TabIndex = 47;
            this.simpleButton31.Tag = "9";
            this.simpleButton31.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete17
            //
            this.btnDelete17.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete17.Image")));
            this.btnDelete17.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete17.Location = new System.Drawing.Point(433, 36);
            this.btnDelete17.Name = "btnDelete17";
            this.btnDelete17.Size = new System.Drawing.Size(30, 23);
            this.btnDelete17.TabIndex = 41;
            this.btnDelete17.Tag = "17";
            this.btnDelete17.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // pictureEdit10
            //
            this.pictureEdit10.EditValue = WizzardImages.ProjectWizzard_3;
            this.pictureEdit10.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.ShowMenu = false;
            this.pictureEdit10.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit10.TabIndex = 57;
            //
            // pictureEdit9
            //
            this.pictureEdit9.EditValue = WizzardImages.ProjectWizzard_3;
            this.pictureEdit9.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.ShowMenu = false;
            this.pictureEdit9.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit9.TabIndex = 52;

            //
            // tp3_3_1
            //
            this.tp3_3_1.Controls.Add(this.memoEdit12);
            this.tp3_3_1.Controls.Add(this.teFileName24);
            this.tp3_3_1.Controls.Add(this.btnAddAttach24);
            this.tp3_3_1.Controls.Add(this.btnAddTemplate24);
            this.tp3_3_1.Controls.Add(this.simpleButton24);
            this.tp3_3_1.Controls.Add(this.btnDelete24);
            this.tp3_3_1.Controls.Add(this.memoEdit13);
            this.tp3_3_1.Controls.Add(this.teFileName23);
            this.tp3_3_1.Controls.Add(this.btnAddAttach23);
            this.tp3_3_1.Controls.Add(this.btnAddTemplate23);
            this.tp3_3_1.Controls.Add(this.simpleButton29);
            this.tp3_3_1.Controls.Add(this.btnDelete23);
            this.tp3_3_1.Controls.Add(this.memoEdit14);
            this.tp3_3_1.Controls.Add(this.teFileName22);
            this.tp3_3_1.Controls.Add(this.btnAddAttach22);
            this.tp3_3_1.Controls.Add(this.btnAddTemplate22);
            this.tp3_3_1.Controls.Add(this.simpleButton34);
            this.tp3_3_1.Controls.Add(this.btnDelete22);
            this.tp3_3_1.Controls.Add(this.memoEdit15);
            this.tp3_3_1.Controls.Add(this.teFileName21);
            this.tp3_3_1.Controls.Add(this.btnAddAttach21);
            this.tp3_3_1.Controls.Add(this.btnAddTemplate21);
            this.tp3_3_1.Controls.Add(this.simpleButton38);
            this.tp3_3_1.Controls.Add(this.btnDelete21);
            this.tp3_3_1.Controls.Add(this.memoEdit16);
            this.tp3_3_1.Controls.Add(this.teFileName20);
            this.tp3_3_1.Controls.Add(this.btnAddAttach20);
            this.tp3_3_1.Controls.Add(this.btnAddTemplate20);
            this.tp3_3_1.Controls.Add(this.simpleButton42);
            this.tp3_3_1.Controls.Add(this.btnDelete20);
            this.tp3_3_1.Controls.Add(this.pictureEdit13);
            this.tp3_3_1.Name = "tp3_3_1";
            this.tp3_3_1.Size = new System.Drawing.Size(619, 616);
            this.tp3_3_1.Text = "3_3_1";
            //
            // memoEdit12
            //
            this.memoEdit12.EditValue = "Доверенность на осуществление действий от имени участника размещения заказа";
            this.memoEdit12.Location = new System.Drawing.Point(60, 482);
            this.memoEdit12.Name = "memoEdit12";
            this.memoEdit12.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit12.Properties.ReadOnly = true;
            this.memoEdit12.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit12.Size = new System.Drawing.Size(495, 29);
            this.memoEdit12.TabIndex = 115;
            this.memoEdit12.Tag = "";
            //
            // teFileName24
            //
            this.teFileName24.AllowDrop = true;
            this.teFileName24.Location = new System.Drawing.Point(60, 517);
            this.teFileName24.Name = "teFileName24";
            this.teFileName24.Properties.ReadOnly = true;
            this.teFileName24.Size = new System.Drawing.Size(279, 20);
            this.teFileName24.TabIndex = 110;
            this.teFileName24.Tag = "1";
            //
            // btnAddAttach24
            //
            this.btnAddAttach24.Enabled = false;
            this.btnAddAttach24.Location = new System.Drawing.Point(345, 514);
            this.btnAddAttach24.Name = "btnAddAttach24";
            this.btnAddAttach24.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach24.TabIndex = 111;
            this.btnAddAttach24.Tag = "24";
            this.btnAddAttach24.Text = "Вложение";
            this.btnAddAttach24.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate24
            //
            this.btnAddTemplate24.Location = new System.Drawing.Point(422, 514);
            this.btnAddTemplate24.Name = "btnAddTemplate24";
            this.btnAddTemplate24.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate24.TabIndex = 112;
            this.btnAddTemplate24.Tag = "Доверенность на осуществление действий от имени участника размещения заказа";
            this.btnAddTemplate24.Text = "Шаблон";
            this.btnAddTemplate24.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton24
            //
            this.simpleButton24.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton24.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton24.Location = new System.Drawing.Point(526, 514);
            this.simpleButton24.Name = "simpleButton24";
            this.simpleButton24.Size = new System.Drawing.Size(29, 23);
            this.simpleButton24.TabIndex = 114;
            this.simpleButton24.Tag = "16";
            this.simpleButton24.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete24
            //
            this.btnDelete24.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete24.Image")));
            this.btnDelete24.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete24.Location = new System.Drawing.Point(490, 514);
            this.btnDelete24.Name = "btnDelete24";
            this.btnDelete24.Size = new System.Drawing.Size(30, 23);
            this.btnDelete24.TabIndex = 113;
            this.btnDelete24.Tag = "24";
            this.btnDelete24.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // memoEdit13
            //
            this.memoEdit13.EditValue = "Документ, подтверждающий полномочия  лица, уполномоченного руководителя, подписа" +
                "вшего доверенность";
            this.memoEdit13.Location = new System.Drawing.Point(60, 421);
            this.memoEdit13.Name = "memoEdit13";
            this.memoEdit13.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit13.Properties.ReadOnly = true;
            this.memoEdit13.Size = new System.Drawing.Size(495, 29);
            this.memoEdit13.TabIndex = 109;
            this.memoEdit13.Tag = "";
            //
            // teFileName23
            //
            this.teFileName23.AllowDrop = true;
            this.teFileName23.Location = new System.Drawing.Point(60, 456);
            this.teFileName23.Name = "teFileName23";
            this.teFileName23.Properties.ReadOnly = true;
            this.teFileName23.Size = new System.Drawing.Size(279, 20);
            this.teFileName23.TabIndex = 104;
            this.teFileName23.Tag = "1";
            //
            // btnAddAttach23
            //
            this.btnAddAttach23.Location = new System.Drawing.Point(345, 453);
            this.btnAddAttach23.Name = "btnAddAttach23";
            this.btnAddAttach23.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach23.TabIndex = 105;
            this.btnAddAttach23.Tag = "23";
            this.btnAddAttach23.Text = "Вложение";
            this.btnAddAttach23.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate23
            //
            this.btnAddTemplate23.Enabled = false;
            this.btnAddTemplate23.Location = new System.Drawing.Point(422, 453);
            this.btnAddTemplate23.Name = "btnAddTemplate23";
            this.btnAddTemplate23.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate23.TabIndex = 106;
            this.btnAddTemplate23.Tag = "соответствие товаров, работ, услуг требованиям";
            this.btnAddTemplate23.Text = "Шаблон";
            this.btnAddTemplate23.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton29
            //
            this.simpleButton29.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton29.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton29.Location = new System.Drawing.Point(526, 453);
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.Size = new System.Drawing.Size(29, 23);
            this.simpleButton29.TabIndex = 108;
            this.simpleButton29.Tag = "15";
            this.simpleButton29.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete23
            //
            this.btnDelete23.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete23.Image")));
            this.btnDelete23.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete23.Location = new System.Drawing.Point(490, 453);
            this.btnDelete23.Name = "btnDelete23";
            this.btnDelete23.Size = new System.Drawing.Size(30, 23);
            this.btnDelete23.TabIndex = 107;
            this.btnDelete23.Tag = "23";
            this.btnDelete23.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // memoEdit14
            //
            this.memoEdit14.EditValue = "Документ, подтверждающий полномочия лица на осуществление действий от имени участ" +
                "ника размещения заказа - юридического лица";
            this.memoEdit14.Location = new System.Drawing.Point(60, 360);
            this.memoEdit14.Name = "memoEdit14";
            this.memoEdit14.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit14.Properties.ReadOnly = true;
            this.memoEdit14.Size = new System.Drawing.Size(495, 29);
            this.memoEdit14.TabIndex = 103;
            this.memoEdit14.Tag = "";
            //
            // teFileName22
            //
            this.teFileName22.Location = new System.Drawing.Point(60, 395);
            this.teFileName22.Name = "teFileName22";
            this.teFileName22.Properties.ReadOnly = true;
            this.teFileName22.Size = new System.Drawing.Size(279, 20);
            this.teFileName22.TabIndex = 98;
            this.teFileName22.Tag = "1";
            //
            // btnAddAttach22
            //
            this.btnAddAttach22.Location = new System.Drawing.Point(345, 392);
            this.btnAddAttach22.Name = "btnAddAttach22";
            this.btnAddAttach22.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach22.TabIndex = 99;
            this.btnAddAttach22.Tag = "22";
            this.btnAddAttach22.Text = "Вложение";
            this.btnAddAttach22.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate22
            //
            this.btnAddTemplate22.Enabled = false;
            this.btnAddTemplate22.Location = new System.Drawing.Point(422, 392);
            this.btnAddTemplate22.Name = "btnAddTemplate22";
            this.btnAddTemplate22.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate22.TabIndex = 100;
            this.btnAddTemplate22.Tag = "копия разрешения на ввод объекта капитального строительства в эксплуатацию";
            this.btnAddTemplate22.Text = "Шаблон";
            this.btnAddTemplate22.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton34
            //
            this.simpleButton34.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton34.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton34.Location = new System.Drawing.Point(526, 392);
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.Size = new System.Drawing.Size(29, 23);
            this.simpleButton34.TabIndex = 102;
            this.simpleButton34.Tag = "14";
            this.simpleButton34.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete22
            //
            this.btnDelete22.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete22.Image")));
            this.btnDelete22.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete22.Location = new System.Drawing.Point(490, 392);
            this.btnDelete22.Name = "btnDelete22";
            this.btnDelete22.Size = new System.Drawing.Size(30, 23);
            this.btnDelete22.TabIndex = 101;
            this.btnDelete22.Tag = "22";
            this.btnDelete22.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // memoEdit15
            //
            this.memoEdit15.EditValue = "Копии документов, удостоверяющих личность (для иного физического лица)";
            this.memoEdit15.Location = new System.Drawing.Point(60, 299);
            this.memoEdit15.Name = "memoEdit15";
            this.memoEdit15.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit15.Properties.ReadOnly = true;
            this.memoEdit15.Size = new System.Drawing.Size(495, 29);
            this.memoEdit15.TabIndex = 97;
            this.memoEdit15.Tag = "";
            //
            // teFileName21
            //
            this.teFileName21.AllowDrop = true;
            this.teFileName21.Location = new System.Drawing.Point(60, 334);
            this.teFileName21.Name = "teFileName21";
            this.teFileName21.Properties.ReadOnly = true;
            this.teFileName21.Size = new System.Drawing.Size(279, 20);
            this.teFileName21.TabIndex = 92;
            this.teFileName21.Tag = "1";
            //
            // btnAddAttach21
            //
            this.btnAddAttach21.Location = new System.Drawing.Point(345, 331);
            this.btnAddAttach21.Name = "btnAddAttach21";
            this.btnAddAttach21.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach21.TabIndex = 93;
            this.btnAddAttach21.Tag = "21";
            this.btnAddAttach21.Text = "Вложение";
            this.btnAddAttach21.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate21
            //
            this.btnAddTemplate21.Enabled = false;
            this.btnAddTemplate21.Location = new System.Drawing.Point(422, 331);
            this.btnAddTemplate21.Name = "btnAddTemplate21";
            this.btnAddTemplate21.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate21.TabIndex = 94;
            this.btnAddTemplate21.Tag = "Соответствие требованиям пункта 1 части 2 статьи 11";
            this.btnAddTemplate21.Text = "Шаблон";
            this.btnAddTemplate21.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton38
            //
            this.simpleButton38.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton38.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton38.Location = new System.Drawing.Point(526, 331);
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.Size = new System.Drawing.Size(29, 23);
            this.simpleButton38.TabIndex = 96;
            this.simpleButton38.Tag = "13";
            this.simpleButton38.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete21
            //
            this.btnDelete21.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete21.Image")));
            this.btnDelete21.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete21.Location = new System.Drawing.Point(490, 331);
            this.btnDelete21.Name = "btnDelete21";
            this.btnDelete21.Size = new System.Drawing.Size(30, 23);
            this.btnDelete21.TabIndex = 95;
            this.btnDelete21.Tag = "21";
            this.btnDelete21.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // memoEdit16
            //
            this.memoEdit16.EditValue = "Выписка из ЕГРЮЛ/ЕГРИП";
            this.memoEdit16.Location = new System.Drawing.Point(60, 238);
            this.memoEdit16.Name = "memoEdit16";
            this.memoEdit16.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit16.Properties.ReadOnly = true;
            this.memoEdit16.Size = new System.Drawing.Size(495, 29);
            this.memoEdit16.TabIndex = 91;
            this.memoEdit16.Tag = "";
            //
            // teFileName20
            //
            this.teFileName20.AllowDrop = true;
            this.teFileName20.Location = new System.Drawing.Point(60, 273);
            this.teFileName20.Name = "teFileName20";
            this.teFileName20.Properties.ReadOnly = true;
            this.teFileName20.Size = new System.Drawing.Size(279, 20);
            this.teFileName20.TabIndex = 86;
            this.teFileName20.Tag = "1";
            //
            // btnAddAttach20
            //
            this.btnAddAttach20.Location = new System.Drawing.Point(345, 270);
            this.btnAddAttach20.Name = "btnAddAttach20";
            this.btnAddAttach20.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach20.TabIndex = 87;
            this.btnAddAttach20.Tag = "20";
            this.btnAddAttach20.Text = "Вложение";
            this.btnAddAttach20.Click += new System.EventHandler(this.btnAddAttach1_Click);
            //
            // btnAddTemplate20
            //
            this.btnAddTemplate20.Enabled = false;
            this.btnAddTemplate20.Location = new System.Drawing.Point(422, 270);
            this.btnAddTemplate20.Name = "btnAddTemplate20";
            this.btnAddTemplate20.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate20.TabIndex = 88;
            this.btnAddTemplate20.Tag = "Соответствие требованиям пункта 1 части 1 статьи 11";
            this.btnAddTemplate20.Text = "Шаблон";
            this.btnAddTemplate20.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            //
            // simpleButton42
            //
            this.simpleButton42.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton42.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton42.Location = new System.Drawing.Point(526, 270);
            this.simpleButton42.Name = "simpleButton42";
            this.simpleButton42.Size = new System.Drawing.Size(29, 23);
            this.simpleButton42.TabIndex = 90;
            this.simpleButton42.Tag = "12";
            this.simpleButton42.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // btnDelete20
            //
            this.btnDelete20.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete20.Image")));
            this.btnDelete20.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete20.Location = new System.Drawing.Point(490, 270);
            this.btnDelete20.Name = "btnDelete20";
            this.btnDelete20.Size = new System.Drawing.Size(30, 23);
            this.btnDelete20.TabIndex = 89;
            this.btnDelete20.Tag = "20";
            this.btnDelete20.Click += new System.EventHandler(this.btnDelete1_Click);
            //
            // pictureEdit13
            //
            this.pictureEdit13.EditValue = WizzardImages.ProjectWizzard_3;
            this.pictureEdit13.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.ShowMenu = false;
            this.pictureEdit13.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit13.TabIndex = 85;

            //
            // tp3_3_2
            //
            this.tp3_3_2.Controls.Add(this.memoEdit17);
            this.tp3_3_2.Controls.Add(this.teFileName29);
            this.tp3_3_2.Controls.Add(this.btnAddAttach29);
        }
    }
}
