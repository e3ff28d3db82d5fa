#pragma warning disable 1591

namespace Consulting
{
	partial class formWizardCreateSupplier
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWizardCreateSupplier));
            this.tp3_3_2.Controls.Add(this.btnAddTemplate29);
            this.tp3_3_2.Controls.Add(this.simpleButton46);
            this.tp3_3_2.Controls.Add(this.btnDelete29);
            this.tp3_3_2.Controls.Add(this.memoEdit18);
            this.tp3_3_2.Controls.Add(this.teFileName28);
            this.tp3_3_2.Controls.Add(this.btnAddAttach28);
            this.tp3_3_2.Controls.Add(this.btnAddTemplate28);
            this.tp3_3_2.Controls.Add(this.simpleButton50);
            this.tp3_3_2.Controls.Add(this.btnDelete28);
            this.tp3_3_2.Controls.Add(this.memoEdit19);
            this.tp3_3_2.Controls.Add(this.teFileName27);
            this.tp3_3_2.Controls.Add(this.btnAddAttach27);
            this.tp3_3_2.Controls.Add(this.btnAddTemplate27);
            this.tp3_3_2.Controls.Add(this.simpleButton54);
            this.tp3_3_2.Controls.Add(this.btnDelete27);
            this.tp3_3_2.Controls.Add(this.memoEdit20);
            this.tp3_3_2.Controls.Add(this.teFileName26);
            this.tp3_3_2.Controls.Add(this.btnAddAttach26);
            this.tp3_3_2.Controls.Add(this.btnAddTemplate26);
            this.tp3_3_2.Controls.Add(this.simpleButton58);
            this.tp3_3_2.Controls.Add(this.btnDelete26);
            this.tp3_3_2.Controls.Add(this.memoEdit21);
            this.tp3_3_2.Controls.Add(this.teFileName25);
            this.tp3_3_2.Controls.Add(this.btnAddAttach25);
            this.tp3_3_2.Controls.Add(this.btnAddTemplate25);
            this.tp3_3_2.Controls.Add(this.simpleButton62);
            this.tp3_3_2.Controls.Add(this.btnDelete25);
            this.tp3_3_2.Controls.Add(this.pictureEdit14);
            this.tp3_3_2.Name = "tp3_3_2";
            this.tp3_3_2.Size = new System.Drawing.Size(619, 616);
            this.tp3_3_2.Text = "3_3_2";
            // 
            // memoEdit17
            // 
            this.memoEdit17.EditValue = "Копии документов, подтверждающих соответствие участника размещения заказа требов" +
    "анию, установленному пунктом 1 части 1 статьи 11 настоящего Федерального закон" +
    "а ";
            this.memoEdit17.Location = new System.Drawing.Point(60, 482);
            this.memoEdit17.Name = "memoEdit17";
            this.memoEdit17.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit17.Properties.ReadOnly = true;
            this.memoEdit17.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit17.Size = new System.Drawing.Size(495, 29);
            this.memoEdit17.TabIndex = 115;
            this.memoEdit17.Tag = "";
            // 
            // teFileName29
            // 
            this.teFileName29.AllowDrop = true;
            this.teFileName29.Location = new System.Drawing.Point(60, 517);
            this.teFileName29.Name = "teFileName29";
            this.teFileName29.Properties.ReadOnly = true;
            this.teFileName29.Size = new System.Drawing.Size(279, 20);
            this.teFileName29.TabIndex = 110;
            this.teFileName29.Tag = "1";
            // 
            // btnAddAttach29
            // 
            this.btnAddAttach29.Enabled = false;
            this.btnAddAttach29.Location = new System.Drawing.Point(345, 514);
            this.btnAddAttach29.Name = "btnAddAttach29";
            this.btnAddAttach29.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach29.TabIndex = 111;
            this.btnAddAttach29.Tag = "29";
            this.btnAddAttach29.Text = "Вложение";
            this.btnAddAttach29.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate29
            // 
            this.btnAddTemplate29.Location = new System.Drawing.Point(422, 514);
            this.btnAddTemplate29.Name = "btnAddTemplate29";
            this.btnAddTemplate29.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate29.TabIndex = 112;
            this.btnAddTemplate29.Tag = "Копии документов, подтверждающих соответствие участника размещения заказа требо" +
    "ванию, установленному пунктом 1 части 1 статьи 11 настоящего Федерального закон" +
    "а";
            this.btnAddTemplate29.Text = "Шаблон";
            this.btnAddTemplate29.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton46
            // 
            this.simpleButton46.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton46.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton46.Location = new System.Drawing.Point(526, 514);
            this.simpleButton46.Name = "simpleButton46";
            this.simpleButton46.Size = new System.Drawing.Size(29, 23);
            this.simpleButton46.TabIndex = 114;
            this.simpleButton46.Tag = "21";
            this.simpleButton46.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete29
            // 
            this.btnDelete29.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete29.Image")));
            this.btnDelete29.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete29.Location = new System.Drawing.Point(490, 514);
            this.btnDelete29.Name = "btnDelete29";
            this.btnDelete29.Size = new System.Drawing.Size(30, 23);
            this.btnDelete29.TabIndex = 113;
            this.btnDelete29.Tag = "29";
            this.btnDelete29.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit18
            // 
            this.memoEdit18.EditValue = "Документ, подтверждающий соответствие УРЗ установленным требованиям и условиям д" +
    "опуска к участию в аукционе ";
            this.memoEdit18.Location = new System.Drawing.Point(60, 421);
            this.memoEdit18.Name = "memoEdit18";
            this.memoEdit18.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit18.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit18.Properties.ReadOnly = true;
            this.memoEdit18.Size = new System.Drawing.Size(495, 29);
            this.memoEdit18.TabIndex = 109;
            this.memoEdit18.Tag = "";
            // 
            // teFileName28
            // 
            this.teFileName28.AllowDrop = true;
            this.teFileName28.Location = new System.Drawing.Point(60, 456);
            this.teFileName28.Name = "teFileName28";
            this.teFileName28.Properties.ReadOnly = true;
            this.teFileName28.Size = new System.Drawing.Size(279, 20);
            this.teFileName28.TabIndex = 104;
            this.teFileName28.Tag = "1";
            // 
            // btnAddAttach28
            // 
            this.btnAddAttach28.Location = new System.Drawing.Point(345, 453);
            this.btnAddAttach28.Name = "btnAddAttach28";
            this.btnAddAttach28.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach28.TabIndex = 105;
            this.btnAddAttach28.Tag = "28";
            this.btnAddAttach28.Text = "Вложение";
            this.btnAddAttach28.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate28
            // 
            this.btnAddTemplate28.Enabled = false;
            this.btnAddTemplate28.Location = new System.Drawing.Point(422, 453);
            this.btnAddTemplate28.Name = "btnAddTemplate28";
            this.btnAddTemplate28.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate28.TabIndex = 106;
            this.btnAddTemplate28.Tag = "соответствие товаров, работ, услуг требованиям";
            this.btnAddTemplate28.Text = "Шаблон";
            this.btnAddTemplate28.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton50
            // 
            this.simpleButton50.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton50.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton50.Location = new System.Drawing.Point(526, 453);
            this.simpleButton50.Name = "simpleButton50";
            this.simpleButton50.Size = new System.Drawing.Size(29, 23);
            this.simpleButton50.TabIndex = 108;
            this.simpleButton50.Tag = "20";
            this.simpleButton50.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete28
            // 
            this.btnDelete28.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete28.Image")));
            this.btnDelete28.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete28.Location = new System.Drawing.Point(490, 453);
            this.btnDelete28.Name = "btnDelete28";
            this.btnDelete28.Size = new System.Drawing.Size(30, 23);
            this.btnDelete28.TabIndex = 107;
            this.btnDelete28.Tag = "28";
            this.btnDelete28.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit19
            // 
            this.memoEdit19.EditValue = "Сведения о функциональных характеристиках (потребительских свойствах) и качестве" +
    "нных характеристиках товара, о качестве работ, услуг ";
            this.memoEdit19.Location = new System.Drawing.Point(60, 360);
            this.memoEdit19.Name = "memoEdit19";
            this.memoEdit19.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit19.Properties.ReadOnly = true;
            this.memoEdit19.Size = new System.Drawing.Size(495, 29);
            this.memoEdit19.TabIndex = 103;
            this.memoEdit19.Tag = "";
            // 
            // teFileName27
            // 
            this.teFileName27.Location = new System.Drawing.Point(60, 395);
            this.teFileName27.Name = "teFileName27";
            this.teFileName27.Properties.ReadOnly = true;
            this.teFileName27.Size = new System.Drawing.Size(279, 20);
            this.teFileName27.TabIndex = 98;
            this.teFileName27.Tag = "1";
            // 
            // btnAddAttach27
            // 
            this.btnAddAttach27.Location = new System.Drawing.Point(345, 392);
            this.btnAddAttach27.Name = "btnAddAttach27";
            this.btnAddAttach27.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach27.TabIndex = 99;
            this.btnAddAttach27.Tag = "27";
            this.btnAddAttach27.Text = "Вложение";
            this.btnAddAttach27.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate27
            // 
            this.btnAddTemplate27.Enabled = false;
            this.btnAddTemplate27.Location = new System.Drawing.Point(422, 392);
            this.btnAddTemplate27.Name = "btnAddTemplate27";
            this.btnAddTemplate27.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate27.TabIndex = 100;
            this.btnAddTemplate27.Tag = "копия разрешения на ввод объекта капитального строительства в эксплуатацию";
            this.btnAddTemplate27.Text = "Шаблон";
            this.btnAddTemplate27.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton54
            // 
            this.simpleButton54.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton54.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton54.Location = new System.Drawing.Point(526, 392);
            this.simpleButton54.Name = "simpleButton54";
            this.simpleButton54.Size = new System.Drawing.Size(29, 23);
            this.simpleButton54.TabIndex = 102;
            this.simpleButton54.Tag = "19";
            this.simpleButton54.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete27
            // 
            this.btnDelete27.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete27.Image")));
            this.btnDelete27.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete27.Location = new System.Drawing.Point(490, 392);
            this.btnDelete27.Name = "btnDelete27";
            this.btnDelete27.Size = new System.Drawing.Size(30, 23);
            this.btnDelete27.TabIndex = 101;
            this.btnDelete27.Tag = "27";
            this.btnDelete27.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit20
            // 
            this.memoEdit20.EditValue = "Решение об одобрении или о совершении крупной сделки либо копия такого решения ";
            this.memoEdit20.Location = new System.Drawing.Point(60, 299);
            this.memoEdit20.Name = "memoEdit20";
            this.memoEdit20.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit20.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit20.Properties.ReadOnly = true;
            this.memoEdit20.Size = new System.Drawing.Size(495, 29);
            this.memoEdit20.TabIndex = 97;
            this.memoEdit20.Tag = "";
            // 
            // teFileName26
            // 
            this.teFileName26.AllowDrop = true;
            this.teFileName26.Location = new System.Drawing.Point(60, 334);
            this.teFileName26.Name = "teFileName26";
            this.teFileName26.Properties.ReadOnly = true;
            this.teFileName26.Size = new System.Drawing.Size(279, 20);
            this.teFileName26.TabIndex = 92;
            this.teFileName26.Tag = "1";
            // 
            // btnAddAttach26
            // 
            this.btnAddAttach26.Enabled = false;
            this.btnAddAttach26.Location = new System.Drawing.Point(345, 331);
            this.btnAddAttach26.Name = "btnAddAttach26";
            this.btnAddAttach26.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach26.TabIndex = 93;
            this.btnAddAttach26.Tag = "26";
            this.btnAddAttach26.Text = "Вложение";
            this.btnAddAttach26.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate26
            // 
            this.btnAddTemplate26.Location = new System.Drawing.Point(422, 331);
            this.btnAddTemplate26.Name = "btnAddTemplate26";
            this.btnAddTemplate26.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate26.TabIndex = 94;
            this.btnAddTemplate26.Tag = "Решение об одобрении или о совершении крупной сделки либо копия такого решения";
            this.btnAddTemplate26.Text = "Шаблон";
            this.btnAddTemplate26.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton58
            // 
            this.simpleButton58.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton58.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton58.Location = new System.Drawing.Point(526, 331);
            this.simpleButton58.Name = "simpleButton58";
            this.simpleButton58.Size = new System.Drawing.Size(29, 23);
            this.simpleButton58.TabIndex = 96;
            this.simpleButton58.Tag = "18";
            this.simpleButton58.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete26
            // 
            this.btnDelete26.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete26.Image")));
            this.btnDelete26.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete26.Location = new System.Drawing.Point(490, 331);
            this.btnDelete26.Name = "btnDelete26";
            this.btnDelete26.Size = new System.Drawing.Size(30, 23);
            this.btnDelete26.TabIndex = 95;
            this.btnDelete26.Tag = "26";
            this.btnDelete26.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit21
            // 
            this.memoEdit21.EditValue = "Копии учредительных документов участника размещения заказа (для юридических лиц)" +
    " ";
            this.memoEdit21.Location = new System.Drawing.Point(60, 238);
            this.memoEdit21.Name = "memoEdit21";
            this.memoEdit21.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit21.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit21.Properties.ReadOnly = true;
            this.memoEdit21.Size = new System.Drawing.Size(495, 29);
            this.memoEdit21.TabIndex = 91;
            this.memoEdit21.Tag = "";
            // 
            // teFileName25
            // 
            this.teFileName25.AllowDrop = true;
            this.teFileName25.Location = new System.Drawing.Point(60, 273);
            this.teFileName25.Name = "teFileName25";
            this.teFileName25.Properties.ReadOnly = true;
            this.teFileName25.Size = new System.Drawing.Size(279, 20);
            this.teFileName25.TabIndex = 86;
            this.teFileName25.Tag = "1";
            // 
            // btnAddAttach25
            // 
            this.btnAddAttach25.Location = new System.Drawing.Point(345, 270);
            this.btnAddAttach25.Name = "btnAddAttach25";
            this.btnAddAttach25.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach25.TabIndex = 87;
            this.btnAddAttach25.Tag = "25";
            this.btnAddAttach25.Text = "Вложение";
            this.btnAddAttach25.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate25
            // 
            this.btnAddTemplate25.Enabled = false;
            this.btnAddTemplate25.Location = new System.Drawing.Point(422, 270);
            this.btnAddTemplate25.Name = "btnAddTemplate25";
            this.btnAddTemplate25.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate25.TabIndex = 88;
            this.btnAddTemplate25.Tag = "Соответствие требованиям пункта 1 части 1 статьи 11";
            this.btnAddTemplate25.Text = "Шаблон";
            this.btnAddTemplate25.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton62
            // 
            this.simpleButton62.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton62.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton62.Location = new System.Drawing.Point(526, 270);
            this.simpleButton62.Name = "simpleButton62";
            this.simpleButton62.Size = new System.Drawing.Size(29, 23);
            this.simpleButton62.TabIndex = 90;
            this.simpleButton62.Tag = "17";
            this.simpleButton62.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete25
            // 
            this.btnDelete25.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete25.Image")));
            this.btnDelete25.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete25.Location = new System.Drawing.Point(490, 270);
            this.btnDelete25.Name = "btnDelete25";
            this.btnDelete25.Size = new System.Drawing.Size(30, 23);
            this.btnDelete25.TabIndex = 89;
            this.btnDelete25.Tag = "25";
            this.btnDelete25.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = global::Consulting.WizzardImages.ProjectWizzard_3;
            this.pictureEdit14.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.ShowMenu = false;
            this.pictureEdit14.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit14.TabIndex = 85;
            // 
            // tp3_3_3
            // 
            this.tp3_3_3.Controls.Add(this.memoEdit24);
            this.tp3_3_3.Controls.Add(this.teFileName32);
            this.tp3_3_3.Controls.Add(this.btnAddAttach32);
            this.tp3_3_3.Controls.Add(this.btnAddTemplate32);
            this.tp3_3_3.Controls.Add(this.simpleButton74);
            this.tp3_3_3.Controls.Add(this.btnDelete32);
            this.tp3_3_3.Controls.Add(this.memoEdit25);
            this.tp3_3_3.Controls.Add(this.teFileName31);
            this.tp3_3_3.Controls.Add(this.btnAddAttach31);
            this.tp3_3_3.Controls.Add(this.btnAddTemplate31);
            this.tp3_3_3.Controls.Add(this.simpleButton78);
            this.tp3_3_3.Controls.Add(this.btnDelete31);
            this.tp3_3_3.Controls.Add(this.memoEdit26);
            this.tp3_3_3.Controls.Add(this.teFileName30);
            this.tp3_3_3.Controls.Add(this.btnAddAttach30);
            this.tp3_3_3.Controls.Add(this.btnAddTemplate30);
            this.tp3_3_3.Controls.Add(this.simpleButton82);
            this.tp3_3_3.Controls.Add(this.btnDelete30);
            this.tp3_3_3.Controls.Add(this.pictureEdit15);
            this.tp3_3_3.Name = "tp3_3_3";
            this.tp3_3_3.Size = new System.Drawing.Size(619, 616);
            this.tp3_3_3.Text = "3_3_3";
            // 
            // memoEdit24
            // 
            this.memoEdit24.EditValue = resources.GetString("memoEdit24.EditValue");
            this.memoEdit24.Location = new System.Drawing.Point(60, 360);
            this.memoEdit24.Name = "memoEdit24";
            this.memoEdit24.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit24.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit24.Properties.ReadOnly = true;
            this.memoEdit24.Size = new System.Drawing.Size(495, 29);
            this.memoEdit24.TabIndex = 103;
            this.memoEdit24.Tag = "";
            // 
            // teFileName32
            // 
            this.teFileName32.Location = new System.Drawing.Point(60, 395);
            this.teFileName32.Name = "teFileName32";
            this.teFileName32.Properties.ReadOnly = true;
            this.teFileName32.Size = new System.Drawing.Size(281, 20);
            this.teFileName32.TabIndex = 98;
            this.teFileName32.Tag = "1";
            // 
            // btnAddAttach32
            // 
            this.btnAddAttach32.Location = new System.Drawing.Point(347, 392);
            this.btnAddAttach32.Name = "btnAddAttach32";
            this.btnAddAttach32.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach32.TabIndex = 99;
            this.btnAddAttach32.Tag = "32";
            this.btnAddAttach32.Text = "Вложение";
            this.btnAddAttach32.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate32
            // 
            this.btnAddTemplate32.Enabled = false;
            this.btnAddTemplate32.Location = new System.Drawing.Point(424, 392);
            this.btnAddTemplate32.Name = "btnAddTemplate32";
            this.btnAddTemplate32.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate32.TabIndex = 100;
            this.btnAddTemplate32.Tag = "копия разрешения на ввод объекта капитального строительства в эксплуатацию";
            this.btnAddTemplate32.Text = "Шаблон";
            this.btnAddTemplate32.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton74
            // 
            this.simpleButton74.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton74.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton74.Location = new System.Drawing.Point(526, 392);
            this.simpleButton74.Name = "simpleButton74";
            this.simpleButton74.Size = new System.Drawing.Size(29, 23);
            this.simpleButton74.TabIndex = 102;
            this.simpleButton74.Tag = "24";
            this.simpleButton74.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete32
            // 
            this.btnDelete32.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete32.Image")));
            this.btnDelete32.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete32.Location = new System.Drawing.Point(490, 392);
            this.btnDelete32.Name = "btnDelete32";
            this.btnDelete32.Size = new System.Drawing.Size(30, 23);
            this.btnDelete32.TabIndex = 101;
            this.btnDelete32.Tag = "32";
            this.btnDelete32.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit25
            // 
            this.memoEdit25.EditValue = "Копии документов, подтверждающие соответствие участника размещения заказа требов" +
    "анию, установленному в соответствии с частью 3 статьи 11 94-ФЗ";
            this.memoEdit25.Location = new System.Drawing.Point(60, 299);
            this.memoEdit25.Name = "memoEdit25";
            this.memoEdit25.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit25.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit25.Properties.ReadOnly = true;
            this.memoEdit25.Size = new System.Drawing.Size(495, 29);
            this.memoEdit25.TabIndex = 97;
            this.memoEdit25.Tag = "";
            // 
            // teFileName31
            // 
            this.teFileName31.AllowDrop = true;
            this.teFileName31.Location = new System.Drawing.Point(60, 334);
            this.teFileName31.Name = "teFileName31";
            this.teFileName31.Properties.ReadOnly = true;
            this.teFileName31.Size = new System.Drawing.Size(281, 20);
            this.teFileName31.TabIndex = 92;
            this.teFileName31.Tag = "1";
            // 
            // btnAddAttach31
            // 
            this.btnAddAttach31.Location = new System.Drawing.Point(347, 331);
            this.btnAddAttach31.Name = "btnAddAttach31";
            this.btnAddAttach31.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach31.TabIndex = 93;
            this.btnAddAttach31.Tag = "31";
            this.btnAddAttach31.Text = "Вложение";
            this.btnAddAttach31.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate31
            // 
            this.btnAddTemplate31.Enabled = false;
            this.btnAddTemplate31.Location = new System.Drawing.Point(424, 331);
            this.btnAddTemplate31.Name = "btnAddTemplate31";
            this.btnAddTemplate31.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate31.TabIndex = 94;
            this.btnAddTemplate31.Tag = "Копии документов, подтверждающие соответствие участника размещения заказа требов" +
    "анию, установленному в соответствии с частью 3 статьи 11 94-ФЗ";
            this.btnAddTemplate31.Text = "Шаблон";
            this.btnAddTemplate31.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton78
            // 
            this.simpleButton78.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton78.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton78.Location = new System.Drawing.Point(526, 331);
            this.simpleButton78.Name = "simpleButton78";
            this.simpleButton78.Size = new System.Drawing.Size(29, 23);
            this.simpleButton78.TabIndex = 96;
            this.simpleButton78.Tag = "23";
            this.simpleButton78.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete31
            // 
            this.btnDelete31.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete31.Image")));
            this.btnDelete31.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete31.Location = new System.Drawing.Point(490, 331);
            this.btnDelete31.Name = "btnDelete31";
            this.btnDelete31.Size = new System.Drawing.Size(30, 23);
            this.btnDelete31.TabIndex = 95;
            this.btnDelete31.Tag = "31";
            this.btnDelete31.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit26
            // 
            this.memoEdit26.EditValue = "Документы, подтверждающие соответствие участника размещения заказа требованию, у" +
    "становленному в соответствии с пунктом 1 части 2 статьи 11 94-ФЗ  ";
            this.memoEdit26.Location = new System.Drawing.Point(60, 238);
            this.memoEdit26.Name = "memoEdit26";
            this.memoEdit26.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit26.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit26.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit26.Properties.ReadOnly = true;
            this.memoEdit26.Size = new System.Drawing.Size(495, 29);
            this.memoEdit26.TabIndex = 91;
            this.memoEdit26.Tag = "";
            // 
            // teFileName30
            // 
            this.teFileName30.AllowDrop = true;
            this.teFileName30.Location = new System.Drawing.Point(60, 273);
            this.teFileName30.Name = "teFileName30";
            this.teFileName30.Properties.ReadOnly = true;
            this.teFileName30.Size = new System.Drawing.Size(281, 20);
            this.teFileName30.TabIndex = 86;
            this.teFileName30.Tag = "1";
            // 
            // btnAddAttach30
            // 
            this.btnAddAttach30.Location = new System.Drawing.Point(347, 270);
            this.btnAddAttach30.Name = "btnAddAttach30";
            this.btnAddAttach30.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach30.TabIndex = 87;
            this.btnAddAttach30.Tag = "30";
            this.btnAddAttach30.Text = "Вложение";
            this.btnAddAttach30.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate30
            // 
            this.btnAddTemplate30.Enabled = false;
            this.btnAddTemplate30.Location = new System.Drawing.Point(424, 270);
            this.btnAddTemplate30.Name = "btnAddTemplate30";
            this.btnAddTemplate30.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate30.TabIndex = 88;
            this.btnAddTemplate30.Tag = "Документы, подтверждающие соответствие участника размещения заказа требованию, у" +
    "становленному в соответствии с пунктом 1 части 2 статьи 11 94-ФЗ";
            this.btnAddTemplate30.Text = "Шаблон";
            this.btnAddTemplate30.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton82
            // 
            this.simpleButton82.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton82.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton82.Location = new System.Drawing.Point(526, 270);
            this.simpleButton82.Name = "simpleButton82";
            this.simpleButton82.Size = new System.Drawing.Size(29, 23);
            this.simpleButton82.TabIndex = 90;
            this.simpleButton82.Tag = "22";
            this.simpleButton82.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete30
            // 
            this.btnDelete30.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete30.Image")));
            this.btnDelete30.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete30.Location = new System.Drawing.Point(490, 270);
            this.btnDelete30.Name = "btnDelete30";
            this.btnDelete30.Size = new System.Drawing.Size(30, 23);
            this.btnDelete30.TabIndex = 89;
            this.btnDelete30.Tag = "30";
            this.btnDelete30.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.EditValue = global::Consulting.WizzardImages.ProjectWizzard_3;
            this.pictureEdit15.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.ShowMenu = false;
            this.pictureEdit15.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit15.TabIndex = 85;
            // 
            // tp3_4_1
            // 
            this.tp3_4_1.Controls.Add(this.memoEdit27);
            this.tp3_4_1.Controls.Add(this.teFileName37);
            this.tp3_4_1.Controls.Add(this.btnAddAttach37);
            this.tp3_4_1.Controls.Add(this.btnAddTemplate37);
            this.tp3_4_1.Controls.Add(this.simpleButton86);
            this.tp3_4_1.Controls.Add(this.btnDelete37);
            this.tp3_4_1.Controls.Add(this.memoEdit28);
            this.tp3_4_1.Controls.Add(this.teFileName36);
            this.tp3_4_1.Controls.Add(this.btnAddAttach36);
            this.tp3_4_1.Controls.Add(this.btnAddTemplate36);
            this.tp3_4_1.Controls.Add(this.simpleButton90);
            this.tp3_4_1.Controls.Add(this.btnDelete36);
            this.tp3_4_1.Controls.Add(this.memoEdit29);
            this.tp3_4_1.Controls.Add(this.teFileName35);
            this.tp3_4_1.Controls.Add(this.btnAddAttach35);
            this.tp3_4_1.Controls.Add(this.btnAddTemplate35);
            this.tp3_4_1.Controls.Add(this.simpleButton94);
            this.tp3_4_1.Controls.Add(this.btnDelete35);
            this.tp3_4_1.Controls.Add(this.memoEdit30);
            this.tp3_4_1.Controls.Add(this.teFileName34);
            this.tp3_4_1.Controls.Add(this.btnAddAttach34);
            this.tp3_4_1.Controls.Add(this.btnAddTemplate34);
            this.tp3_4_1.Controls.Add(this.simpleButton98);
            this.tp3_4_1.Controls.Add(this.btnDelete34);
            this.tp3_4_1.Controls.Add(this.memoEdit31);
            this.tp3_4_1.Controls.Add(this.teFileName33);
            this.tp3_4_1.Controls.Add(this.btnAddAttach33);
            this.tp3_4_1.Controls.Add(this.btnAddTemplate33);
            this.tp3_4_1.Controls.Add(this.simpleButton102);
            this.tp3_4_1.Controls.Add(this.btnDelete33);
            this.tp3_4_1.Controls.Add(this.pictureEdit16);
            this.tp3_4_1.Name = "tp3_4_1";
            this.tp3_4_1.Size = new System.Drawing.Size(619, 616);
            this.tp3_4_1.Text = "3_4_1";
            // 
            // memoEdit27
            // 
            this.memoEdit27.EditValue = "Копии учредительных документов участника размещения заказа";
            this.memoEdit27.Location = new System.Drawing.Point(60, 482);
            this.memoEdit27.Name = "memoEdit27";
            this.memoEdit27.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit27.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit27.Properties.ReadOnly = true;
            this.memoEdit27.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit27.Size = new System.Drawing.Size(495, 29);
            this.memoEdit27.TabIndex = 115;
            this.memoEdit27.Tag = "";
            // 
            // teFileName37
            // 
            this.teFileName37.AllowDrop = true;
            this.teFileName37.Location = new System.Drawing.Point(60, 517);
            this.teFileName37.Name = "teFileName37";
            this.teFileName37.Properties.ReadOnly = true;
            this.teFileName37.Size = new System.Drawing.Size(279, 20);
            this.teFileName37.TabIndex = 110;
            this.teFileName37.Tag = "1";
            // 
            // btnAddAttach37
            // 
            this.btnAddAttach37.Location = new System.Drawing.Point(345, 514);
            this.btnAddAttach37.Name = "btnAddAttach37";
            this.btnAddAttach37.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach37.TabIndex = 111;
            this.btnAddAttach37.Tag = "37";
            this.btnAddAttach37.Text = "Вложение";
            this.btnAddAttach37.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate37
            // 
            this.btnAddTemplate37.Enabled = false;
            this.btnAddTemplate37.Location = new System.Drawing.Point(422, 514);
            this.btnAddTemplate37.Name = "btnAddTemplate37";
            this.btnAddTemplate37.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate37.TabIndex = 112;
            this.btnAddTemplate37.Tag = "";
            this.btnAddTemplate37.Text = "Шаблон";
            this.btnAddTemplate37.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton86
            // 
            this.simpleButton86.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton86.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton86.Location = new System.Drawing.Point(526, 514);
            this.simpleButton86.Name = "simpleButton86";
            this.simpleButton86.Size = new System.Drawing.Size(29, 23);
            this.simpleButton86.TabIndex = 114;
            this.simpleButton86.Tag = "29";
            this.simpleButton86.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete37
            // 
            this.btnDelete37.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete37.Image")));
            this.btnDelete37.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete37.Location = new System.Drawing.Point(490, 514);
            this.btnDelete37.Name = "btnDelete37";
            this.btnDelete37.Size = new System.Drawing.Size(30, 23);
            this.btnDelete37.TabIndex = 113;
            this.btnDelete37.Tag = "37";
            this.btnDelete37.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit28
            // 
            this.memoEdit28.EditValue = "Документы подтверждающие квалификацию участника";
            this.memoEdit28.Location = new System.Drawing.Point(60, 421);
            this.memoEdit28.Name = "memoEdit28";
            this.memoEdit28.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit28.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit28.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit28.Properties.ReadOnly = true;
            this.memoEdit28.Size = new System.Drawing.Size(495, 29);
            this.memoEdit28.TabIndex = 109;
            this.memoEdit28.Tag = "";
            // 
            // teFileName36
            // 
            this.teFileName36.AllowDrop = true;
            this.teFileName36.Location = new System.Drawing.Point(60, 456);
            this.teFileName36.Name = "teFileName36";
            this.teFileName36.Properties.ReadOnly = true;
            this.teFileName36.Size = new System.Drawing.Size(279, 20);
            this.teFileName36.TabIndex = 104;
            this.teFileName36.Tag = "1";
            // 
            // btnAddAttach36
            // 
            this.btnAddAttach36.Location = new System.Drawing.Point(345, 453);
            this.btnAddAttach36.Name = "btnAddAttach36";
            this.btnAddAttach36.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach36.TabIndex = 105;
            this.btnAddAttach36.Tag = "36";
            this.btnAddAttach36.Text = "Вложение";
            this.btnAddAttach36.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate36
            // 
            this.btnAddTemplate36.Enabled = false;
            this.btnAddTemplate36.Location = new System.Drawing.Point(422, 453);
            this.btnAddTemplate36.Name = "btnAddTemplate36";
            this.btnAddTemplate36.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate36.TabIndex = 106;
            this.btnAddTemplate36.Tag = "";
            this.btnAddTemplate36.Text = "Шаблон";
            this.btnAddTemplate36.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton90
            // 
            this.simpleButton90.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton90.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton90.Location = new System.Drawing.Point(526, 453);
            this.simpleButton90.Name = "simpleButton90";
            this.simpleButton90.Size = new System.Drawing.Size(29, 23);
            this.simpleButton90.TabIndex = 108;
            this.simpleButton90.Tag = "28";
            this.simpleButton90.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete36
            // 
            this.btnDelete36.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete36.Image")));
            this.btnDelete36.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete36.Location = new System.Drawing.Point(490, 453);
            this.btnDelete36.Name = "btnDelete36";
            this.btnDelete36.Size = new System.Drawing.Size(30, 23);
            this.btnDelete36.TabIndex = 107;
            this.btnDelete36.Tag = "36";
            this.btnDelete36.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit29
            // 
            this.memoEdit29.EditValue = "Документ, подтверждающий полномочия лица на действия от имени участника размещен" +
    "ия заказа";
            this.memoEdit29.Location = new System.Drawing.Point(60, 360);
            this.memoEdit29.Name = "memoEdit29";
            this.memoEdit29.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit29.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit29.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit29.Properties.ReadOnly = true;
            this.memoEdit29.Size = new System.Drawing.Size(495, 29);
            this.memoEdit29.TabIndex = 103;
            this.memoEdit29.Tag = "";
            // 
            // teFileName35
            // 
            this.teFileName35.AllowDrop = true;
            this.teFileName35.Location = new System.Drawing.Point(60, 395);
            this.teFileName35.Name = "teFileName35";
            this.teFileName35.Properties.ReadOnly = true;
            this.teFileName35.Size = new System.Drawing.Size(279, 20);
            this.teFileName35.TabIndex = 98;
            this.teFileName35.Tag = "1";
            // 
            // btnAddAttach35
            // 
            this.btnAddAttach35.Location = new System.Drawing.Point(345, 392);
            this.btnAddAttach35.Name = "btnAddAttach35";
            this.btnAddAttach35.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach35.TabIndex = 99;
            this.btnAddAttach35.Tag = "35";
            this.btnAddAttach35.Text = "Вложение";
            this.btnAddAttach35.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnAddTemplate35
            // 
            this.btnAddTemplate35.Enabled = false;
            this.btnAddTemplate35.Location = new System.Drawing.Point(422, 392);
            this.btnAddTemplate35.Name = "btnAddTemplate35";
            this.btnAddTemplate35.Size = new System.Drawing.Size(62, 23);
            this.btnAddTemplate35.TabIndex = 100;
            this.btnAddTemplate35.Tag = "Документ, подтверждающий полномочия лица на действия от имени участника размещен" +
    "ия заказа ";
            this.btnAddTemplate35.Text = "Шаблон";
            this.btnAddTemplate35.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // simpleButton94
            // 
            this.simpleButton94.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton94.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton94.Location = new System.Drawing.Point(526, 392);
            this.simpleButton94.Name = "simpleButton94";
            this.simpleButton94.Size = new System.Drawing.Size(29, 23);
            this.simpleButton94.TabIndex = 102;
            this.simpleButton94.Tag = "27";
            this.simpleButton94.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // btnDelete35
            // 
            this.btnDelete35.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete35.Image")));
            this.btnDelete35.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete35.Location = new System.Drawing.Point(490, 392);
            this.btnDelete35.Name = "btnDelete35";
            this.btnDelete35.Size = new System.Drawing.Size(30, 23);
            this.btnDelete35.TabIndex = 101;
            this.btnDelete35.Tag = "35";
            this.btnDelete35.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // memoEdit30
            // 
            this.memoEdit30.EditValue = "Документ, подтверждающий полномочия руководителя на действия от имени участника " +
    "размещения заказа ";
            this.memoEdit30.Location = new System.Drawing.Point(60, 299);
            this.memoEdit30.Name = "memoEdit30";
            this.memoEdit30.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit30.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit30.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit30.Properties.ReadOnly = true;
            this.memoEdit30.Size = new System.Drawing.Size(495, 29);
            this.memoEdit30.TabIndex = 97;
            this.memoEdit30.Tag = "";
            // 
            // teFileName34
            // 
            this.teFileName34.Location = new System.Drawing.Point(60, 334);
            this.teFileName34.Name = "teFileName34";
            this.teFileName34.Properties.ReadOnly = true;
            this.teFileName34.Size = new System.Drawing.Size(279, 20);
		}

		#endregion
	}
}
