using System;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

using DevExpress.Skins;
using CyviRix;


namespace Consulting
{
    public partial class formWizardCreateSupplier : XtraForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWizardCreateSupplier));

			// 
			// teFileName34
			// 
			this.teFileName34.TabIndex = 92;
			this.teFileName34.Tag = "1";
			// 
			// btnAddAttach34
			// 
			this.btnAddAttach34.Location = new System.Drawing.Point(345, 331);
			this.btnAddAttach34.Name = "btnAddAttach34";
			this.btnAddAttach34.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach34.TabIndex = 93;
			this.btnAddAttach34.Tag = "34";
			this.btnAddAttach34.Text = "Вложение";
			this.btnAddAttach34.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate34
			// 
			this.btnAddTemplate34.Enabled = false;
			this.btnAddTemplate34.Location = new System.Drawing.Point(422, 331);
			this.btnAddTemplate34.Name = "btnAddTemplate34";
			this.btnAddTemplate34.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate34.TabIndex = 94;
			this.btnAddTemplate34.Tag = "";
			this.btnAddTemplate34.Text = "Шаблон";
			this.btnAddTemplate34.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton98
			// 
			this.simpleButton98.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton98.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton98.Location = new System.Drawing.Point(526, 331);
			this.simpleButton98.Name = "simpleButton98";
			this.simpleButton98.Size = new System.Drawing.Size(29, 23);
			this.simpleButton98.TabIndex = 96;
			this.simpleButton98.Tag = "26";
			this.simpleButton98.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete34
			// 
			this.btnDelete34.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete34.Image")));
			this.btnDelete34.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete34.Location = new System.Drawing.Point(490, 331);
			this.btnDelete34.Name = "btnDelete34";
			this.btnDelete34.Size = new System.Drawing.Size(30, 23);
			this.btnDelete34.TabIndex = 95;
			this.btnDelete34.Tag = "34";
			this.btnDelete34.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit31
			// 
			this.memoEdit31.EditValue = "Выписка из ЕГРЮЛ/ЕГРИП";
			this.memoEdit31.Location = new System.Drawing.Point(60, 238);
			this.memoEdit31.Name = "memoEdit31";
			this.memoEdit31.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit31.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit31.Properties.ReadOnly = true;
			this.memoEdit31.Size = new System.Drawing.Size(495, 29);
			this.memoEdit31.TabIndex = 91;
			this.memoEdit31.Tag = "";
			// 
			// teFileName33
			// 
			this.teFileName33.Location = new System.Drawing.Point(60, 273);
			this.teFileName33.Name = "teFileName33";
			this.teFileName33.Properties.ReadOnly = true;
			this.teFileName33.Size = new System.Drawing.Size(279, 20);
			this.teFileName33.TabIndex = 86;
			this.teFileName33.Tag = "1";
			// 
			// btnAddAttach33
			// 
			this.btnAddAttach33.Location = new System.Drawing.Point(345, 270);
			this.btnAddAttach33.Name = "btnAddAttach33";
			this.btnAddAttach33.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach33.TabIndex = 87;
			this.btnAddAttach33.Tag = "33";
			this.btnAddAttach33.Text = "Вложение";
			this.btnAddAttach33.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate33
			// 
			this.btnAddTemplate33.Enabled = false;
			this.btnAddTemplate33.Location = new System.Drawing.Point(422, 270);
			this.btnAddTemplate33.Name = "btnAddTemplate33";
			this.btnAddTemplate33.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate33.TabIndex = 88;
			this.btnAddTemplate33.Tag = "";
			this.btnAddTemplate33.Text = "Шаблон";
			this.btnAddTemplate33.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton102
			// 
			this.simpleButton102.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton102.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton102.Location = new System.Drawing.Point(526, 270);
			this.simpleButton102.Name = "simpleButton102";
			this.simpleButton102.Size = new System.Drawing.Size(29, 23);
			this.simpleButton102.TabIndex = 90;
			this.simpleButton102.Tag = "25";
			this.simpleButton102.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete33
			// 
			this.btnDelete33.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete33.Image")));
			this.btnDelete33.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete33.Location = new System.Drawing.Point(490, 270);
			this.btnDelete33.Name = "btnDelete33";
			this.btnDelete33.Size = new System.Drawing.Size(30, 23);
			this.btnDelete33.TabIndex = 89;
			this.btnDelete33.Tag = "33";
			this.btnDelete33.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// pictureEdit16
			// 
			this.pictureEdit16.EditValue = global::Consulting.WizzardImages.ProjectWizzard_3;
			this.pictureEdit16.Location = new System.Drawing.Point(-1, 0);
			this.pictureEdit16.Name = "pictureEdit16";
			this.pictureEdit16.Properties.ShowMenu = false;
			this.pictureEdit16.Size = new System.Drawing.Size(620, 616);
			this.pictureEdit16.TabIndex = 85;
			// 
			// tp3_4_2
			// 
			this.tp3_4_2.Controls.Add(this.memoEdit32);
			this.tp3_4_2.Controls.Add(this.teFileName42);
			this.tp3_4_2.Controls.Add(this.btnAddAttach42);
			this.tp3_4_2.Controls.Add(this.btnAddTemplate42);
			this.tp3_4_2.Controls.Add(this.simpleButton106);
			this.tp3_4_2.Controls.Add(this.btnDelete42);
			this.tp3_4_2.Controls.Add(this.memoEdit33);
			this.tp3_4_2.Controls.Add(this.teFileName41);
			this.tp3_4_2.Controls.Add(this.btnAddAttach41);
			this.tp3_4_2.Controls.Add(this.btnAddTemplate41);
			this.tp3_4_2.Controls.Add(this.simpleButton110);
			this.tp3_4_2.Controls.Add(this.btnDelete41);
			this.tp3_4_2.Controls.Add(this.memoEdit34);
			this.tp3_4_2.Controls.Add(this.teFileName40);
			this.tp3_4_2.Controls.Add(this.btnAddAttach40);
			this.tp3_4_2.Controls.Add(this.btnAddTemplate40);
			this.tp3_4_2.Controls.Add(this.simpleButton114);
			this.tp3_4_2.Controls.Add(this.btnDelete40);
			this.tp3_4_2.Controls.Add(this.memoEdit35);
			this.tp3_4_2.Controls.Add(this.teFileName39);
			this.tp3_4_2.Controls.Add(this.btnAddAttach39);
			this.tp3_4_2.Controls.Add(this.btnAddTemplate39);
			this.tp3_4_2.Controls.Add(this.simpleButton118);
			this.tp3_4_2.Controls.Add(this.btnDelete39);
			this.tp3_4_2.Controls.Add(this.memoEdit36);
			this.tp3_4_2.Controls.Add(this.teFileName38);
			this.tp3_4_2.Controls.Add(this.btnAddAttach38);
			this.tp3_4_2.Controls.Add(this.btnAddTemplate38);
			this.tp3_4_2.Controls.Add(this.simpleButton122);
			this.tp3_4_2.Controls.Add(this.btnDelete38);
			this.tp3_4_2.Controls.Add(this.pictureEdit17);
			this.tp3_4_2.Name = "tp3_4_2";
			this.tp3_4_2.Size = new System.Drawing.Size(619, 616);
			this.tp3_4_2.Text = "3_4_2";
			// 
			// memoEdit32
			// 
			this.memoEdit32.EditValue = "Обеспечения заявки на участие в конкурсе";
			this.memoEdit32.Location = new System.Drawing.Point(60, 482);
			this.memoEdit32.Name = "memoEdit32";
			this.memoEdit32.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit32.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit32.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit32.Properties.ReadOnly = true;
			this.memoEdit32.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit32.Size = new System.Drawing.Size(495, 29);
			this.memoEdit32.TabIndex = 115;
			this.memoEdit32.Tag = "";
			// 
			// teFileName42
			// 
			this.teFileName42.AllowDrop = true;
			this.teFileName42.Location = new System.Drawing.Point(60, 517);
			this.teFileName42.Name = "teFileName42";
			this.teFileName42.Properties.ReadOnly = true;
			this.teFileName42.Size = new System.Drawing.Size(279, 20);
			this.teFileName42.TabIndex = 110;
			this.teFileName42.Tag = "1";
			// 
			// btnAddAttach42
			// 
			this.btnAddAttach42.Location = new System.Drawing.Point(345, 514);
			this.btnAddAttach42.Name = "btnAddAttach42";
			this.btnAddAttach42.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach42.TabIndex = 111;
			this.btnAddAttach42.Tag = "42";
			this.btnAddAttach42.Text = "Вложение";
			this.btnAddAttach42.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate42
			// 
			this.btnAddTemplate42.Enabled = false;
			this.btnAddTemplate42.Location = new System.Drawing.Point(422, 514);
			this.btnAddTemplate42.Name = "btnAddTemplate42";
			this.btnAddTemplate42.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate42.TabIndex = 112;
			this.btnAddTemplate42.Tag = "Решение об одобрении крупной сделки";
			this.btnAddTemplate42.Text = "Шаблон";
			this.btnAddTemplate42.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton106
			// 
			this.simpleButton106.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton106.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton106.Location = new System.Drawing.Point(526, 514);
			this.simpleButton106.Name = "simpleButton106";
			this.simpleButton106.Size = new System.Drawing.Size(29, 23);
			this.simpleButton106.TabIndex = 114;
			this.simpleButton106.Tag = "34";
			this.simpleButton106.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete42
			// 
			this.btnDelete42.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete42.Image")));
			this.btnDelete42.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete42.Location = new System.Drawing.Point(490, 514);
			this.btnDelete42.Name = "btnDelete42";
			this.btnDelete42.Size = new System.Drawing.Size(30, 23);
			this.btnDelete42.TabIndex = 113;
			this.btnDelete42.Tag = "42";
			this.btnDelete42.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit33
			// 
			this.memoEdit33.EditValue = " Документы о соответствии участника установленным допускам ";
			this.memoEdit33.Location = new System.Drawing.Point(60, 421);
			this.memoEdit33.Name = "memoEdit33";
			this.memoEdit33.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit33.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit33.Properties.ReadOnly = true;
			this.memoEdit33.Size = new System.Drawing.Size(495, 29);
			this.memoEdit33.TabIndex = 109;
			this.memoEdit33.Tag = "";
			// 
			// teFileName41
			// 
			this.teFileName41.Location = new System.Drawing.Point(60, 456);
			this.teFileName41.Name = "teFileName41";
			this.teFileName41.Properties.ReadOnly = true;
			this.teFileName41.Size = new System.Drawing.Size(279, 20);
			this.teFileName41.TabIndex = 104;
			this.teFileName41.Tag = "1";
			// 
			// btnAddAttach41
			// 
			this.btnAddAttach41.Location = new System.Drawing.Point(345, 453);
			this.btnAddAttach41.Name = "btnAddAttach41";
			this.btnAddAttach41.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach41.TabIndex = 105;
			this.btnAddAttach41.Tag = "41";
			this.btnAddAttach41.Text = "Вложение";
			this.btnAddAttach41.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate41
			// 
			this.btnAddTemplate41.Enabled = false;
			this.btnAddTemplate41.Location = new System.Drawing.Point(422, 453);
			this.btnAddTemplate41.Name = "btnAddTemplate41";
			this.btnAddTemplate41.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate41.TabIndex = 106;
			this.btnAddTemplate41.Tag = "соответствие товаров, работ, услуг требованиям";
			this.btnAddTemplate41.Text = "Шаблон";
			this.btnAddTemplate41.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton110
			// 
			this.simpleButton110.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton110.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton110.Location = new System.Drawing.Point(526, 453);
			this.simpleButton110.Name = "simpleButton110";
			this.simpleButton110.Size = new System.Drawing.Size(29, 23);
			this.simpleButton110.TabIndex = 108;
			this.simpleButton110.Tag = "33";
			this.simpleButton110.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete41
			// 
			this.btnDelete41.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete41.Image")));
			this.btnDelete41.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete41.Location = new System.Drawing.Point(490, 453);
			this.btnDelete41.Name = "btnDelete41";
			this.btnDelete41.Size = new System.Drawing.Size(30, 23);
			this.btnDelete41.TabIndex = 107;
			this.btnDelete41.Tag = "41";
			this.btnDelete41.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit34
			// 
			this.memoEdit34.EditValue = "Копии документов о соответствии товаров, работ услуг законодательству ";
			this.memoEdit34.Location = new System.Drawing.Point(60, 360);
			this.memoEdit34.Name = "memoEdit34";
			this.memoEdit34.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit34.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit34.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit34.Properties.ReadOnly = true;
			this.memoEdit34.Size = new System.Drawing.Size(495, 29);
			this.memoEdit34.TabIndex = 103;
			this.memoEdit34.Tag = "";
			// 
			// teFileName40
			// 
			this.teFileName40.Location = new System.Drawing.Point(60, 395);
			this.teFileName40.Name = "teFileName40";
			this.teFileName40.Properties.ReadOnly = true;
			this.teFileName40.Size = new System.Drawing.Size(279, 20);
			this.teFileName40.TabIndex = 98;
			this.teFileName40.Tag = "1";
			// 
			// btnAddAttach40
			// 
			this.btnAddAttach40.Location = new System.Drawing.Point(345, 392);
			this.btnAddAttach40.Name = "btnAddAttach40";
			this.btnAddAttach40.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach40.TabIndex = 99;
			this.btnAddAttach40.Tag = "40";
			this.btnAddAttach40.Text = "Вложение";
			this.btnAddAttach40.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate40
			// 
			this.btnAddTemplate40.Enabled = false;
			this.btnAddTemplate40.Location = new System.Drawing.Point(422, 392);
			this.btnAddTemplate40.Name = "btnAddTemplate40";
			this.btnAddTemplate40.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate40.TabIndex = 100;
			this.btnAddTemplate40.Tag = "копия разрешения на ввод объекта капитального строительства в эксплуатацию";
			this.btnAddTemplate40.Text = "Шаблон";
			this.btnAddTemplate40.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton114
			// 
			this.simpleButton114.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton114.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton114.Location = new System.Drawing.Point(526, 392);
			this.simpleButton114.Name = "simpleButton114";
			this.simpleButton114.Size = new System.Drawing.Size(29, 23);
			this.simpleButton114.TabIndex = 102;
			this.simpleButton114.Tag = "32";
			this.simpleButton114.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete40
			// 
			this.btnDelete40.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete40.Image")));
			this.btnDelete40.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete40.Location = new System.Drawing.Point(490, 392);
			this.btnDelete40.Name = "btnDelete40";
			this.btnDelete40.Size = new System.Drawing.Size(30, 23);
			this.btnDelete40.TabIndex = 101;
			this.btnDelete40.Tag = "40";
			this.btnDelete40.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit35
			// 
			this.memoEdit35.EditValue = "Предложение о функциональных и качественных характеристиках товаров, работ или у" +
    "слуг  и иные условия исполнения контракта ";
			this.memoEdit35.Location = new System.Drawing.Point(60, 299);
			this.memoEdit35.Name = "memoEdit35";
			this.memoEdit35.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit35.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit35.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit35.Properties.ReadOnly = true;
			this.memoEdit35.Size = new System.Drawing.Size(495, 29);
			this.memoEdit35.TabIndex = 97;
			this.memoEdit35.Tag = "";
			// 
			// teFileName39
			// 
			this.teFileName39.AllowDrop = true;
			this.teFileName39.Location = new System.Drawing.Point(60, 334);
			this.teFileName39.Name = "teFileName39";
			this.teFileName39.Properties.ReadOnly = true;
			this.teFileName39.Size = new System.Drawing.Size(279, 20);
			this.teFileName39.TabIndex = 92;
			this.teFileName39.Tag = "1";
			// 
			// btnAddAttach39
			// 
			this.btnAddAttach39.Location = new System.Drawing.Point(345, 331);
			this.btnAddAttach39.Name = "btnAddAttach39";
			this.btnAddAttach39.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach39.TabIndex = 93;
			this.btnAddAttach39.Tag = "39";
			this.btnAddAttach39.Text = "Вложение";
			this.btnAddAttach39.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate39
			// 
			this.btnAddTemplate39.Enabled = false;
			this.btnAddTemplate39.Location = new System.Drawing.Point(422, 331);
			this.btnAddTemplate39.Name = "btnAddTemplate39";
			this.btnAddTemplate39.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate39.TabIndex = 94;
			this.btnAddTemplate39.Tag = "Соответствие требованиям пункта 1 части 2 статьи 11";
			this.btnAddTemplate39.Text = "Шаблон";
			this.btnAddTemplate39.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton118
			// 
			this.simpleButton118.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton118.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton118.Location = new System.Drawing.Point(526, 331);
			this.simpleButton118.Name = "simpleButton118";
			this.simpleButton118.Size = new System.Drawing.Size(29, 23);
			this.simpleButton118.TabIndex = 96;
			this.simpleButton118.Tag = "31";
			this.simpleButton118.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete39
			// 
			this.btnDelete39.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete39.Image")));
			this.btnDelete39.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete39.Location = new System.Drawing.Point(490, 331);
			this.btnDelete39.Name = "btnDelete39";
			this.btnDelete39.Size = new System.Drawing.Size(30, 23);
			this.btnDelete39.TabIndex = 95;
			this.btnDelete39.Tag = "39";
			this.btnDelete39.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit36
			// 
			this.memoEdit36.EditValue = "Решение об одобрении или о совершении крупной сделки    ";
			this.memoEdit36.Location = new System.Drawing.Point(60, 238);
			this.memoEdit36.Name = "memoEdit36";
			this.memoEdit36.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit36.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit36.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit36.Properties.ReadOnly = true;
			this.memoEdit36.Size = new System.Drawing.Size(495, 29);
			this.memoEdit36.TabIndex = 91;
			this.memoEdit36.Tag = "";
			// 
			// teFileName38
			// 
			this.teFileName38.Location = new System.Drawing.Point(60, 273);
			this.teFileName38.Name = "teFileName38";
			this.teFileName38.Properties.ReadOnly = true;
			this.teFileName38.Size = new System.Drawing.Size(279, 20);
			this.teFileName38.TabIndex = 86;
			this.teFileName38.Tag = "1";
			// 
			// btnAddAttach38
			// 
			this.btnAddAttach38.Enabled = false;
			this.btnAddAttach38.Location = new System.Drawing.Point(345, 270);
			this.btnAddAttach38.Name = "btnAddAttach38";
			this.btnAddAttach38.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach38.TabIndex = 87;
			this.btnAddAttach38.Tag = "38";
			this.btnAddAttach38.Text = "Вложение";
			this.btnAddAttach38.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate38
			// 
			this.btnAddTemplate38.Location = new System.Drawing.Point(422, 270);
			this.btnAddTemplate38.Name = "btnAddTemplate38";
			this.btnAddTemplate38.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate38.TabIndex = 88;
			this.btnAddTemplate38.Tag = "Решение об одобрении совершения крупной сделки    ";
			this.btnAddTemplate38.Text = "Шаблон";
			this.btnAddTemplate38.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton122
			// 
			this.simpleButton122.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton122.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton122.Location = new System.Drawing.Point(526, 270);
			this.simpleButton122.Name = "simpleButton122";
			this.simpleButton122.Size = new System.Drawing.Size(29, 23);
			this.simpleButton122.TabIndex = 90;
			this.simpleButton122.Tag = "30";
			this.simpleButton122.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete38
			// 
			this.btnDelete38.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete38.Image")));
			this.btnDelete38.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete38.Location = new System.Drawing.Point(490, 270);
			this.btnDelete38.Name = "btnDelete38";
			this.btnDelete38.Size = new System.Drawing.Size(30, 23);
			this.btnDelete38.TabIndex = 89;
			this.btnDelete38.Tag = "38";
			this.btnDelete38.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// pictureEdit17
			// 
			this.pictureEdit17.EditValue = global::Consulting.WizzardImages.ProjectWizzard_3;
			this.pictureEdit17.Location = new System.Drawing.Point(-1, 0);
			this.pictureEdit17.Name = "pictureEdit17";
			this.pictureEdit17.Properties.ShowMenu = false;
			this.pictureEdit17.Size = new System.Drawing.Size(620, 616);
			this.pictureEdit17.TabIndex = 85;
			// 
			// tp3_4_3
			// 
			this.tp3_4_3.Controls.Add(this.memoEdit37);
			this.tp3_4_3.Controls.Add(this.teFileName47);
			this.tp3_4_3.Controls.Add(this.btnAddAttach47);
			this.tp3_4_3.Controls.Add(this.btnAddTemplate47);
			this.tp3_4_3.Controls.Add(this.simpleButton126);
			this.tp3_4_3.Controls.Add(this.btnDelete47);
			this.tp3_4_3.Controls.Add(this.memoEdit38);
			this.tp3_4_3.Controls.Add(this.teFileName46);
			this.tp3_4_3.Controls.Add(this.btnAddAttach46);
			this.tp3_4_3.Controls.Add(this.btnAddTemplate46);
			this.tp3_4_3.Controls.Add(this.simpleButton130);
			this.tp3_4_3.Controls.Add(this.btnDelete46);
			this.tp3_4_3.Controls.Add(this.memoEdit39);
			this.tp3_4_3.Controls.Add(this.teFileName45);
			this.tp3_4_3.Controls.Add(this.btnAddAttach45);
			this.tp3_4_3.Controls.Add(this.btnAddTemplate45);
			this.tp3_4_3.Controls.Add(this.simpleButton134);
			this.tp3_4_3.Controls.Add(this.btnDelete45);
			this.tp3_4_3.Controls.Add(this.memoEdit40);
			this.tp3_4_3.Controls.Add(this.teFileName44);
			this.tp3_4_3.Controls.Add(this.btnAddAttach44);
			this.tp3_4_3.Controls.Add(this.btnAddTemplate44);
			this.tp3_4_3.Controls.Add(this.simpleButton138);
			this.tp3_4_3.Controls.Add(this.btnDelete44);
			this.tp3_4_3.Controls.Add(this.memoEdit41);
			this.tp3_4_3.Controls.Add(this.teFileName43);
			this.tp3_4_3.Controls.Add(this.btnAddAttach43);
			this.tp3_4_3.Controls.Add(this.btnAddTemplate43);
			this.tp3_4_3.Controls.Add(this.simpleButton142);
			this.tp3_4_3.Controls.Add(this.btnDelete43);
			this.tp3_4_3.Controls.Add(this.pictureEdit18);
			this.tp3_4_3.Name = "tp3_4_3";
			this.tp3_4_3.Size = new System.Drawing.Size(619, 616);
			this.tp3_4_3.Text = "3_4_3";
			// 
			// memoEdit37
			// 
			this.memoEdit37.EditValue = "Декларация соответствия участника  п.2-4 ч.1 ст.11 94-ФЗ";
			this.memoEdit37.Location = new System.Drawing.Point(60, 482);
			this.memoEdit37.Name = "memoEdit37";
			this.memoEdit37.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit37.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit37.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit37.Properties.ReadOnly = true;
			this.memoEdit37.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit37.Size = new System.Drawing.Size(495, 29);
			this.memoEdit37.TabIndex = 115;
			this.memoEdit37.Tag = "";
			// 
			// teFileName47
			// 
			this.teFileName47.AllowDrop = true;
			this.teFileName47.Location = new System.Drawing.Point(60, 517);
			this.teFileName47.Name = "teFileName47";
			this.teFileName47.Properties.ReadOnly = true;
			this.teFileName47.Size = new System.Drawing.Size(279, 20);
			this.teFileName47.TabIndex = 110;
			this.teFileName47.Tag = "1";
			// 
			// btnAddAttach47
			// 
			this.btnAddAttach47.Enabled = false;
			this.btnAddAttach47.Location = new System.Drawing.Point(345, 514);
			this.btnAddAttach47.Name = "btnAddAttach47";
			this.btnAddAttach47.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach47.TabIndex = 111;
			this.btnAddAttach47.Tag = "47";
			this.btnAddAttach47.Text = "Вложение";
			this.btnAddAttach47.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate47
			// 
			this.btnAddTemplate47.Location = new System.Drawing.Point(422, 514);
			this.btnAddTemplate47.Name = "btnAddTemplate47";
			this.btnAddTemplate47.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate47.TabIndex = 112;
			this.btnAddTemplate47.Tag = "Декларация соответствия участника  п.2-4 ч.1 ст.11 94-ФЗ. ";
			this.btnAddTemplate47.Text = "Шаблон";
			this.btnAddTemplate47.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton126
			// 
			this.simpleButton126.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton126.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton126.Location = new System.Drawing.Point(526, 514);
			this.simpleButton126.Name = "simpleButton126";
			this.simpleButton126.Size = new System.Drawing.Size(29, 23);
			this.simpleButton126.TabIndex = 114;
			this.simpleButton126.Tag = "39";
			this.simpleButton126.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete47
			// 
			this.btnDelete47.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete47.Image")));
			this.btnDelete47.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete47.Location = new System.Drawing.Point(490, 514);
			this.btnDelete47.Name = "btnDelete47";
			this.btnDelete47.Size = new System.Drawing.Size(30, 23);
			this.btnDelete47.TabIndex = 113;
			this.btnDelete47.Tag = "47";
			this.btnDelete47.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit38
			// 
			this.memoEdit38.EditValue = "Изображение товара ";
			this.memoEdit38.Location = new System.Drawing.Point(60, 421);
			this.memoEdit38.Name = "memoEdit38";
			this.memoEdit38.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit38.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit38.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit38.Properties.ReadOnly = true;
			this.memoEdit38.Size = new System.Drawing.Size(495, 29);
			this.memoEdit38.TabIndex = 109;
			this.memoEdit38.Tag = "";
			// 
			// teFileName46
			// 
			this.teFileName46.Location = new System.Drawing.Point(60, 456);
			this.teFileName46.Name = "teFileName46";
			this.teFileName46.Properties.ReadOnly = true;
			this.teFileName46.Size = new System.Drawing.Size(279, 20);
			this.teFileName46.TabIndex = 104;
			this.teFileName46.Tag = "1";
			// 
			// btnAddAttach46
			// 
			this.btnAddAttach46.Location = new System.Drawing.Point(345, 453);
			this.btnAddAttach46.Name = "btnAddAttach46";
			this.btnAddAttach46.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach46.TabIndex = 105;
			this.btnAddAttach46.Tag = "46";
			this.btnAddAttach46.Text = "Вложение";
			this.btnAddAttach46.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate46
			// 
			this.btnAddTemplate46.Enabled = false;
			this.btnAddTemplate46.Location = new System.Drawing.Point(422, 453);
			this.btnAddTemplate46.Name = "btnAddTemplate46";
			this.btnAddTemplate46.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate46.TabIndex = 106;
			this.btnAddTemplate46.Tag = "соответствие товаров, работ, услуг требованиям";
			this.btnAddTemplate46.Text = "Шаблон";
			this.btnAddTemplate46.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton130
			// 
			this.simpleButton130.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton130.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton130.Location = new System.Drawing.Point(526, 453);
			this.simpleButton130.Name = "simpleButton130";
			this.simpleButton130.Size = new System.Drawing.Size(29, 23);
			this.simpleButton130.TabIndex = 108;
			this.simpleButton130.Tag = "38";
			this.simpleButton130.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete46
			// 
			this.btnDelete46.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete46.Image")));
			this.btnDelete46.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete46.Location = new System.Drawing.Point(490, 453);
			this.btnDelete46.Name = "btnDelete46";
			this.btnDelete46.Size = new System.Drawing.Size(30, 23);
			this.btnDelete46.TabIndex = 107;
			this.btnDelete46.Tag = "46";
			this.btnDelete46.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit39
			// 
			this.memoEdit39.EditValue = "Документы, подтверждающие соответствие ч. 3 ст. 11  94-ФЗ";
			this.memoEdit39.Location = new System.Drawing.Point(60, 360);
			this.memoEdit39.Name = "memoEdit39";
			this.memoEdit39.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit39.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit39.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit39.Properties.ReadOnly = true;
			this.memoEdit39.Size = new System.Drawing.Size(495, 29);
			this.memoEdit39.TabIndex = 103;
			this.memoEdit39.Tag = "";
			// 
			// teFileName45
			// 
			this.teFileName45.Location = new System.Drawing.Point(60, 395);
			this.teFileName45.Name = "teFileName45";
			this.teFileName45.Properties.ReadOnly = true;
			this.teFileName45.Size = new System.Drawing.Size(279, 20);
			this.teFileName45.TabIndex = 98;
			this.teFileName45.Tag = "1";
			// 
			// btnAddAttach45
			// 
			this.btnAddAttach45.Location = new System.Drawing.Point(345, 392);
			this.btnAddAttach45.Name = "btnAddAttach45";
			this.btnAddAttach45.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach45.TabIndex = 99;
			this.btnAddAttach45.Tag = "45";
			this.btnAddAttach45.Text = "Вложение";
			this.btnAddAttach45.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate45
			// 
			this.btnAddTemplate45.Enabled = false;
			this.btnAddTemplate45.Location = new System.Drawing.Point(422, 392);
			this.btnAddTemplate45.Name = "btnAddTemplate45";
			this.btnAddTemplate45.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate45.TabIndex = 100;
			this.btnAddTemplate45.Tag = "копия разрешения на ввод объекта капитального строительства в эксплуатацию";
			this.btnAddTemplate45.Text = "Шаблон";
			this.btnAddTemplate45.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton134
			// 
			this.simpleButton134.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton134.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton134.Location = new System.Drawing.Point(526, 392);
			this.simpleButton134.Name = "simpleButton134";
			this.simpleButton134.Size = new System.Drawing.Size(29, 23);
			this.simpleButton134.TabIndex = 102;
			this.simpleButton134.Tag = "37";
			this.simpleButton134.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete45
			// 
			this.btnDelete45.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete45.Image")));
			this.btnDelete45.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete45.Location = new System.Drawing.Point(490, 392);
			this.btnDelete45.Name = "btnDelete45";
			this.btnDelete45.Size = new System.Drawing.Size(30, 23);
			this.btnDelete45.TabIndex = 101;
			this.btnDelete45.Tag = "45";
			this.btnDelete45.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit40
			// 
			this.memoEdit40.EditValue = "Документы, подтверждающие соответствие п.1 ч. 2 ст. 11  94-ФЗ   ";
			this.memoEdit40.Location = new System.Drawing.Point(60, 299);
			this.memoEdit40.Name = "memoEdit40";
			this.memoEdit40.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit40.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit40.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit40.Properties.ReadOnly = true;
			this.memoEdit40.Size = new System.Drawing.Size(495, 29);
			this.memoEdit40.TabIndex = 97;
			this.memoEdit40.Tag = "";
			// 
			// teFileName44
			// 
			this.teFileName44.AllowDrop = true;
			this.teFileName44.Location = new System.Drawing.Point(60, 334);
			this.teFileName44.Name = "teFileName44";
			this.teFileName44.Properties.ReadOnly = true;
			this.teFileName44.Size = new System.Drawing.Size(279, 20);
			this.teFileName44.TabIndex = 92;
			this.teFileName44.Tag = "1";
			// 
			// btnAddAttach44
			// 
			this.btnAddAttach44.Location = new System.Drawing.Point(345, 331);
			this.btnAddAttach44.Name = "btnAddAttach44";
			this.btnAddAttach44.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach44.TabIndex = 93;
			this.btnAddAttach44.Tag = "44";
			this.btnAddAttach44.Text = "Вложение";
			this.btnAddAttach44.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate44
			// 
			this.btnAddTemplate44.Enabled = false;
			this.btnAddTemplate44.Location = new System.Drawing.Point(422, 331);
			this.btnAddTemplate44.Name = "btnAddTemplate44";
			this.btnAddTemplate44.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate44.TabIndex = 94;
			this.btnAddTemplate44.Tag = "Соответствие требованиям пункта 1 части 2 статьи 11";
			this.btnAddTemplate44.Text = "Шаблон";
			this.btnAddTemplate44.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton138
			// 
			this.simpleButton138.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton138.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton138.Location = new System.Drawing.Point(526, 331);
			this.simpleButton138.Name = "simpleButton138";
			this.simpleButton138.Size = new System.Drawing.Size(29, 23);
			this.simpleButton138.TabIndex = 96;
			this.simpleButton138.Tag = "36";
			this.simpleButton138.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete44
			// 
			this.btnDelete44.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete44.Image")));
			this.btnDelete44.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete44.Location = new System.Drawing.Point(490, 331);
			this.btnDelete44.Name = "btnDelete44";
			this.btnDelete44.Size = new System.Drawing.Size(30, 23);
			this.btnDelete44.TabIndex = 95;
			this.btnDelete44.Tag = "44";
			this.btnDelete44.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// memoEdit41
			// 
			this.memoEdit41.EditValue = "Документы, подтверждающие соответствие п.1 ч. 1 ст. 11 94-ФЗ";
			this.memoEdit41.Location = new System.Drawing.Point(60, 238);
			this.memoEdit41.Name = "memoEdit41";
			this.memoEdit41.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEdit41.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit41.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit41.Properties.ReadOnly = true;
			this.memoEdit41.Size = new System.Drawing.Size(495, 29);
			this.memoEdit41.TabIndex = 91;
			this.memoEdit41.Tag = "";
			// 
			// teFileName43
			// 
			this.teFileName43.AllowDrop = true;
			this.teFileName43.Location = new System.Drawing.Point(60, 273);
			this.teFileName43.Name = "teFileName43";
			this.teFileName43.Properties.ReadOnly = true;
			this.teFileName43.Size = new System.Drawing.Size(279, 20);
			this.teFileName43.TabIndex = 86;
			this.teFileName43.Tag = "1";
			// 
			// btnAddAttach43
			// 
			this.btnAddAttach43.Enabled = false;
			this.btnAddAttach43.Location = new System.Drawing.Point(345, 270);
			this.btnAddAttach43.Name = "btnAddAttach43";
			this.btnAddAttach43.Size = new System.Drawing.Size(70, 23);
			this.btnAddAttach43.TabIndex = 87;
			this.btnAddAttach43.Tag = "43";
			this.btnAddAttach43.Text = "Вложение";
			this.btnAddAttach43.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// btnAddTemplate43
			// 
			this.btnAddTemplate43.Location = new System.Drawing.Point(422, 270);
			this.btnAddTemplate43.Name = "btnAddTemplate43";
			this.btnAddTemplate43.Size = new System.Drawing.Size(62, 23);
			this.btnAddTemplate43.TabIndex = 88;
			this.btnAddTemplate43.Tag = "Документы, подтверждающие соответствие п.1 ч. 1 ст. 11 94-ФЗ";
			this.btnAddTemplate43.Text = "Шаблон";
			this.btnAddTemplate43.Click += new System.EventHandler(this.btnAddTemplate1_Click);
			// 
			// simpleButton142
			// 
			this.simpleButton142.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton142.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton142.Location = new System.Drawing.Point(526, 270);
			this.simpleButton142.Name = "simpleButton142";
			this.simpleButton142.Size = new System.Drawing.Size(29, 23);
			this.simpleButton142.TabIndex = 90;
			this.simpleButton142.Tag = "35";
			this.simpleButton142.Click += new System.EventHandler(this.HelpFormForDoc);
			// 
			// btnDelete43
			// 
			this.btnDelete43.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete43.Image")));
			this.btnDelete43.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelete43.Location = new System.Drawing.Point(490, 270);
			this.btnDelete43.Name = "btnDelete43";
			this.btnDelete43.Size = new System.Drawing.Size(30, 23);
			this.btnDelete43.TabIndex = 89;
			this.btnDelete43.Tag = "43";
			this.btnDelete43.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// pictureEdit18
			// 
			this.pictureEdit18.EditValue = global::Consulting.WizzardImages.ProjectWizzard_3;
			this.pictureEdit18.Location = new System.Drawing.Point(-1, 0);
			this.pictureEdit18.Name = "pictureEdit18";
			this.pictureEdit18.Properties.ShowMenu = false;
			this.pictureEdit18.Size = new System.Drawing.Size(620, 616);
			this.pictureEdit18.TabIndex = 85;
			// 
			// tp3_0_1
			// 
			this.tp3_0_1.Controls.Add(this.labelControl25);
			this.tp3_0_1.Controls.Add(this.rbTypeOrder3);
			this.tp3_0_1.Controls.Add(this.rbTypeOrder2);
			this.tp3_0_1.Controls.Add(this.rbTypeOrder1);
			this.tp3_0_1.Controls.Add(this.labelControl16);
			this.tp3_0_1.Controls.Add(this.lblComment3);
			this.tp3_0_1.Controls.Add(this.btnDelete3);
			this.tp3_0_1.Controls.Add(this.btnAddTemplate3);
			this.tp3_0_1.Controls.Add(this.btnAddAttach3);
        }
    }
}
