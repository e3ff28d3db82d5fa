#pragma warning disable 1591

namespace Consulting
{
    partial class formAccreditWizard
    {
        /// <summary>
        /// Shared click handlers tell rows apart by Tag; template buttons' Tag holds the template
        /// name.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAccreditWizard));
            this.sbtnDelete6.TabIndex = 95;
            this.sbtnDelete6.Tag = "6";
            this.sbtnDelete6.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // sbtnEdit6
            // 
            this.sbtnEdit6.Image = Properties.Resources.edit;
            this.sbtnEdit6.Location = new System.Drawing.Point(451, 226);
            this.sbtnEdit6.Name = "sbtnEdit6";
            this.sbtnEdit6.Size = new System.Drawing.Size(29, 23);
            this.sbtnEdit6.TabIndex = 94;
            this.sbtnEdit6.Tag = "6";
            this.sbtnEdit6.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // sbtnAddAttach6
            // 
            this.sbtnAddAttach6.Location = new System.Drawing.Point(280, 226);
            this.sbtnAddAttach6.Name = "sbtnAddAttach6";
            this.sbtnAddAttach6.Size = new System.Drawing.Size(81, 23);
            this.sbtnAddAttach6.TabIndex = 93;
            this.sbtnAddAttach6.Tag = "6";
            this.sbtnAddAttach6.Text = "Вложение";
            this.sbtnAddAttach6.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // steFileName6
            // 
            this.steFileName6.Location = new System.Drawing.Point(60, 229);
            this.steFileName6.Name = "steFileName6";
            this.steFileName6.Size = new System.Drawing.Size(197, 20);
            this.steFileName6.TabIndex = 92;
            // 
            // memoEdit5
            // 
            this.memoEdit5.EditValue = "2. Копия выписки из единого государственного реестра юридических лиц";
            this.memoEdit5.Location = new System.Drawing.Point(60, 254);
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit5.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit5.Size = new System.Drawing.Size(480, 23);
            this.memoEdit5.TabIndex = 91;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = global::Consulting.WizzardImages.AccreditWizard_2;
            this.pictureEdit4.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit4.TabIndex = 132;
            // 
            // tp1_2
            // 
            this.tp1_2.Controls.Add(this.ebtnAddTemplate4);
            this.tp1_2.Controls.Add(this.ebtnAddAttach4);
            this.tp1_2.Controls.Add(this.ebtnInfo5);
            this.tp1_2.Controls.Add(this.ebtnInfo2);
            this.tp1_2.Controls.Add(this.eteFileName2);
            this.tp1_2.Controls.Add(this.memoEdit18);
            this.tp1_2.Controls.Add(this.ebtnDelete5);
            this.tp1_2.Controls.Add(this.ebtnEdit5);
            this.tp1_2.Controls.Add(this.ebtnAddAttach5);
            this.tp1_2.Controls.Add(this.eteFileName5);
            this.tp1_2.Controls.Add(this.memoEdit19);
            this.tp1_2.Controls.Add(this.ebtnAddTemplate5);
            this.tp1_2.Controls.Add(this.ebtnInfo9);
            this.tp1_2.Controls.Add(this.ebtnInfo4);
            this.tp1_2.Controls.Add(this.ebtnInfo8);
            this.tp1_2.Controls.Add(this.ebtnInfo7);
            this.tp1_2.Controls.Add(this.ebtnInfo6);
            this.tp1_2.Controls.Add(this.ebtnInfo1);
            this.tp1_2.Controls.Add(this.ebtnDelete4);
            this.tp1_2.Controls.Add(this.ebtnEdit4);
            this.tp1_2.Controls.Add(this.eteFileName4);
            this.tp1_2.Controls.Add(this.memoEdit6);
            this.tp1_2.Controls.Add(this.ebtnAddTemplate1);
            this.tp1_2.Controls.Add(this.ebtnDelete1);
            this.tp1_2.Controls.Add(this.ebtnEdit1);
            this.tp1_2.Controls.Add(this.ebtnAddAttach1);
            this.tp1_2.Controls.Add(this.eteFileName1);
            this.tp1_2.Controls.Add(this.memoEdit7);
            this.tp1_2.Controls.Add(this.ebtnDelete9);
            this.tp1_2.Controls.Add(this.ebtnEdit9);
            this.tp1_2.Controls.Add(this.ebtnAddAttach9);
            this.tp1_2.Controls.Add(this.eteFileName9);
            this.tp1_2.Controls.Add(this.memoEdit8);
            this.tp1_2.Controls.Add(this.ebtnDelete8);
            this.tp1_2.Controls.Add(this.ebtnEdit8);
            this.tp1_2.Controls.Add(this.ebtnAddAttach8);
            this.tp1_2.Controls.Add(this.eteFileName8);
            this.tp1_2.Controls.Add(this.memoEdit9);
            this.tp1_2.Controls.Add(this.ebtnDelete7);
            this.tp1_2.Controls.Add(this.ebtnEdit7);
            this.tp1_2.Controls.Add(this.ebtnAddAttach7);
            this.tp1_2.Controls.Add(this.eteFileName7);
            this.tp1_2.Controls.Add(this.memoEdit10);
            this.tp1_2.Controls.Add(this.ebtnDelete6);
            this.tp1_2.Controls.Add(this.ebtnEdit6);
            this.tp1_2.Controls.Add(this.ebtnAddAttach6);
            this.tp1_2.Controls.Add(this.eteFileName6);
            this.tp1_2.Controls.Add(this.memoEdit17);
            this.tp1_2.Controls.Add(this.pictureEdit5);
            this.tp1_2.Name = "tp1_2";
            this.tp1_2.Size = new System.Drawing.Size(620, 637);
            this.tp1_2.Text = "tp1_2";
            // 
            // ebtnAddTemplate4
            // 
            this.ebtnAddTemplate4.Location = new System.Drawing.Point(375, 379);
            this.ebtnAddTemplate4.Name = "ebtnAddTemplate4";
            this.ebtnAddTemplate4.Size = new System.Drawing.Size(66, 23);
            this.ebtnAddTemplate4.TabIndex = 182;
            this.ebtnAddTemplate4.Tag = "Доверенность";
            this.ebtnAddTemplate4.Text = "Шаблон";
            this.ebtnAddTemplate4.Click += new System.EventHandler(this.sbtnAddTemplate1_Click);
            // 
            // ebtnAddAttach4
            // 
            this.ebtnAddAttach4.Location = new System.Drawing.Point(280, 378);
            this.ebtnAddAttach4.Name = "ebtnAddAttach4";
            this.ebtnAddAttach4.Size = new System.Drawing.Size(81, 23);
            this.ebtnAddAttach4.TabIndex = 181;
            this.ebtnAddAttach4.Tag = "4";
            this.ebtnAddAttach4.Text = "Вложение";
            this.ebtnAddAttach4.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // ebtnInfo5
            // 
            this.ebtnInfo5.Image = global::Consulting.Properties.Resources.info;
            this.ebtnInfo5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ebtnInfo5.Location = new System.Drawing.Point(520, 529);
            this.ebtnInfo5.Name = "ebtnInfo5";
            this.ebtnInfo5.Size = new System.Drawing.Size(29, 23);
            this.ebtnInfo5.TabIndex = 180;
            this.ebtnInfo5.Tag = "5";
            this.ebtnInfo5.Visible = false;
            this.ebtnInfo5.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // ebtnInfo2
            // 
            this.ebtnInfo2.Image = global::Consulting.Properties.Resources.info;
            this.ebtnInfo2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ebtnInfo2.Location = new System.Drawing.Point(520, 479);
            this.ebtnInfo2.Name = "ebtnInfo2";
            this.ebtnInfo2.Size = new System.Drawing.Size(29, 23);
            this.ebtnInfo2.TabIndex = 179;
            this.ebtnInfo2.Tag = "2";
            this.ebtnInfo2.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // eteFileName2
            // 
            this.eteFileName2.Enabled = false;
            this.eteFileName2.Location = new System.Drawing.Point(60, 479);
            this.eteFileName2.Name = "eteFileName2";
            this.eteFileName2.Size = new System.Drawing.Size(197, 20);
            this.eteFileName2.TabIndex = 176;
            this.eteFileName2.Tag = "2";
            // 
            // memoEdit18
            // 
            this.memoEdit18.EditValue = "7. Заявление об открытии счёта оператором ЭТП ";
            this.memoEdit18.Location = new System.Drawing.Point(61, 501);
            this.memoEdit18.Name = "memoEdit18";
            this.memoEdit18.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit18.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit18.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit18.Size = new System.Drawing.Size(487, 19);
            this.memoEdit18.TabIndex = 175;
            // 
            // ebtnDelete5
            // 
            this.ebtnDelete5.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete5.Image")));
            this.ebtnDelete5.Location = new System.Drawing.Point(485, 529);
            this.ebtnDelete5.Name = "ebtnDelete5";
            this.ebtnDelete5.Size = new System.Drawing.Size(29, 23);
            this.ebtnDelete5.TabIndex = 174;
            this.ebtnDelete5.Tag = "5";
            this.ebtnDelete5.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // ebtnEdit5
            // 
            this.ebtnEdit5.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit5.Image")));
            this.ebtnEdit5.Location = new System.Drawing.Point(451, 529);
            this.ebtnEdit5.Name = "ebtnEdit5";
            this.ebtnEdit5.Size = new System.Drawing.Size(29, 23);
            this.ebtnEdit5.TabIndex = 173;
            this.ebtnEdit5.Tag = "5";
            this.ebtnEdit5.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // ebtnAddAttach5
            // 
            this.ebtnAddAttach5.Location = new System.Drawing.Point(280, 528);
            this.ebtnAddAttach5.Name = "ebtnAddAttach5";
            this.ebtnAddAttach5.Size = new System.Drawing.Size(81, 23);
            this.ebtnAddAttach5.TabIndex = 172;
            this.ebtnAddAttach5.Tag = "5";
            this.ebtnAddAttach5.Text = "Вложение";
            this.ebtnAddAttach5.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // eteFileName5
            // 
            this.eteFileName5.Location = new System.Drawing.Point(61, 529);
            this.eteFileName5.Name = "eteFileName5";
            this.eteFileName5.Size = new System.Drawing.Size(197, 20);
            this.eteFileName5.TabIndex = 171;
            this.eteFileName5.Tag = "5";
            // 
            // memoEdit19
            // 
            this.memoEdit19.EditValue = "8. Решение о совершении сделок от имени участника размещения заказа";
            this.memoEdit19.Location = new System.Drawing.Point(61, 553);
            this.memoEdit19.Name = "memoEdit19";
            this.memoEdit19.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit19.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit19.Size = new System.Drawing.Size(487, 19);
            this.memoEdit19.TabIndex = 170;
            // 
            // ebtnAddTemplate5
            // 
            this.ebtnAddTemplate5.Location = new System.Drawing.Point(375, 529);
            this.ebtnAddTemplate5.Name = "ebtnAddTemplate5";
            this.ebtnAddTemplate5.Size = new System.Drawing.Size(66, 23);
            this.ebtnAddTemplate5.TabIndex = 169;
            this.ebtnAddTemplate5.Tag = "Решение об одобрении или о совершении крупной сделки";
            this.ebtnAddTemplate5.Text = "Шаблон";
            this.ebtnAddTemplate5.Click += new System.EventHandler(this.sbtnAddTemplate1_Click);
            // 
            // ebtnInfo9
            // 
            this.ebtnInfo9.Image = global::Consulting.Properties.Resources.info;
            this.ebtnInfo9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ebtnInfo9.Location = new System.Drawing.Point(520, 429);
            this.ebtnInfo9.Name = "ebtnInfo9";
            this.ebtnInfo9.Size = new System.Drawing.Size(29, 23);
            this.ebtnInfo9.TabIndex = 168;
            this.ebtnInfo9.Tag = "9";
            this.ebtnInfo9.Visible = false;
            this.ebtnInfo9.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // ebtnInfo4
            // 
            this.ebtnInfo4.Image = global::Consulting.Properties.Resources.info;
            this.ebtnInfo4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ebtnInfo4.Location = new System.Drawing.Point(520, 379);
            this.ebtnInfo4.Name = "ebtnInfo4";
            this.ebtnInfo4.Size = new System.Drawing.Size(29, 23);
            this.ebtnInfo4.TabIndex = 167;
            this.ebtnInfo4.Tag = "4";
            this.ebtnInfo4.Visible = false;
            this.ebtnInfo4.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // ebtnInfo8
            // 
            this.ebtnInfo8.Image = global::Consulting.Properties.Resources.info;
            this.ebtnInfo8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ebtnInfo8.Location = new System.Drawing.Point(520, 329);
            this.ebtnInfo8.Name = "ebtnInfo8";
            this.ebtnInfo8.Size = new System.Drawing.Size(29, 23);
            this.ebtnInfo8.TabIndex = 166;
            this.ebtnInfo8.Tag = "8";
            this.ebtnInfo8.Visible = false;
            this.ebtnInfo8.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // ebtnInfo7
            // 
            this.ebtnInfo7.Image = global::Consulting.Properties.Resources.info;
            this.ebtnInfo7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ebtnInfo7.Location = new System.Drawing.Point(520, 279);
            this.ebtnInfo7.Name = "ebtnInfo7";
            this.ebtnInfo7.Size = new System.Drawing.Size(29, 23);
            this.ebtnInfo7.TabIndex = 165;
            this.ebtnInfo7.Tag = "7";
            this.ebtnInfo7.Visible = false;
            this.ebtnInfo7.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // ebtnInfo6
            // 
            this.ebtnInfo6.Image = global::Consulting.Properties.Resources.info;
            this.ebtnInfo6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ebtnInfo6.Location = new System.Drawing.Point(520, 229);
            this.ebtnInfo6.Name = "ebtnInfo6";
            this.ebtnInfo6.Size = new System.Drawing.Size(29, 23);
            this.ebtnInfo6.TabIndex = 164;
            this.ebtnInfo6.Tag = "6";
            this.ebtnInfo6.Visible = false;
            this.ebtnInfo6.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // ebtnInfo1
            // 
            this.ebtnInfo1.Image = global::Consulting.Properties.Resources.info;
            this.ebtnInfo1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ebtnInfo1.Location = new System.Drawing.Point(519, 179);
            this.ebtnInfo1.Name = "ebtnInfo1";
            this.ebtnInfo1.Size = new System.Drawing.Size(29, 23);
            this.ebtnInfo1.TabIndex = 163;
            this.ebtnInfo1.Tag = "1";
            this.ebtnInfo1.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // ebtnDelete4
            // 
            this.ebtnDelete4.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete4.Image")));
            this.ebtnDelete4.Location = new System.Drawing.Point(485, 379);
            this.ebtnDelete4.Name = "ebtnDelete4";
            this.ebtnDelete4.Size = new System.Drawing.Size(29, 23);
            this.ebtnDelete4.TabIndex = 162;
            this.ebtnDelete4.Tag = "4";
            this.ebtnDelete4.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // ebtnEdit4
            // 
            this.ebtnEdit4.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit4.Image")));
            this.ebtnEdit4.Location = new System.Drawing.Point(451, 379);
            this.ebtnEdit4.Name = "ebtnEdit4";
            this.ebtnEdit4.Size = new System.Drawing.Size(29, 23);
            this.ebtnEdit4.TabIndex = 161;
            this.ebtnEdit4.Tag = "4";
            this.ebtnEdit4.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // eteFileName4
            // 
            this.eteFileName4.Location = new System.Drawing.Point(61, 379);
            this.eteFileName4.Name = "eteFileName4";
            this.eteFileName4.Size = new System.Drawing.Size(197, 20);
            this.eteFileName4.TabIndex = 160;
            this.eteFileName4.Tag = "4";
            // 
            // memoEdit6
            // 
            this.memoEdit6.EditValue = "5. Доверенность на осуществление действий от имени участника размещения заказа";
            this.memoEdit6.Location = new System.Drawing.Point(62, 401);
            this.memoEdit6.Name = "memoEdit6";
            this.memoEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit6.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit6.Size = new System.Drawing.Size(487, 24);
            this.memoEdit6.TabIndex = 159;
            // 
            // ebtnAddTemplate1
            // 
            this.ebtnAddTemplate1.Location = new System.Drawing.Point(375, 179);
            this.ebtnAddTemplate1.Name = "ebtnAddTemplate1";
            this.ebtnAddTemplate1.Size = new System.Drawing.Size(66, 23);
            this.ebtnAddTemplate1.TabIndex = 158;
            this.ebtnAddTemplate1.Tag = "Заявление на аккредитацию";
            this.ebtnAddTemplate1.Text = "Шаблон";
            this.ebtnAddTemplate1.Click += new System.EventHandler(this.sbtnAddTemplate1_Click);
            // 
            // ebtnDelete1
            // 
            this.ebtnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete1.Image")));
            this.ebtnDelete1.Location = new System.Drawing.Point(485, 179);
            this.ebtnDelete1.Name = "ebtnDelete1";
            this.ebtnDelete1.Size = new System.Drawing.Size(29, 23);
            this.ebtnDelete1.TabIndex = 157;
            this.ebtnDelete1.Tag = "1";
            this.ebtnDelete1.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // ebtnEdit1
            // 
            this.ebtnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit1.Image")));
            this.ebtnEdit1.Location = new System.Drawing.Point(451, 179);
            this.ebtnEdit1.Name = "ebtnEdit1";
            this.ebtnEdit1.Size = new System.Drawing.Size(29, 23);
            this.ebtnEdit1.TabIndex = 156;
            this.ebtnEdit1.Tag = "1";
            this.ebtnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // ebtnAddAttach1
            // 
            this.ebtnAddAttach1.Location = new System.Drawing.Point(280, 179);
            this.ebtnAddAttach1.Name = "ebtnAddAttach1";
            this.ebtnAddAttach1.Size = new System.Drawing.Size(81, 23);
            this.ebtnAddAttach1.TabIndex = 155;
            this.ebtnAddAttach1.Tag = "1";
            this.ebtnAddAttach1.Text = "Вложение";
            this.ebtnAddAttach1.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // eteFileName1
            // 
            this.eteFileName1.Enabled = false;
            this.eteFileName1.Location = new System.Drawing.Point(60, 179);
            this.eteFileName1.Name = "eteFileName1";
            this.eteFileName1.Size = new System.Drawing.Size(197, 20);
            this.eteFileName1.TabIndex = 154;
            // 
            // memoEdit7
            // 
            this.memoEdit7.EditValue = "1. Заявление участника размещения заказа о его аккредитации на электронной площад" +
    "ке";
            this.memoEdit7.Location = new System.Drawing.Point(61, 201);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit7.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit7.Size = new System.Drawing.Size(487, 21);
            this.memoEdit7.TabIndex = 153;
            // 
            // ebtnDelete9
            // 
            this.ebtnDelete9.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete9.Image")));
            this.ebtnDelete9.Location = new System.Drawing.Point(485, 429);
            this.ebtnDelete9.Name = "ebtnDelete9";
            this.ebtnDelete9.Size = new System.Drawing.Size(29, 23);
            this.ebtnDelete9.TabIndex = 152;
            this.ebtnDelete9.Tag = "9";
            this.ebtnDelete9.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // ebtnEdit9
            // 
            this.ebtnEdit9.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit9.Image")));
            this.ebtnEdit9.Location = new System.Drawing.Point(451, 429);
            this.ebtnEdit9.Name = "ebtnEdit9";
            this.ebtnEdit9.Size = new System.Drawing.Size(29, 23);
            this.ebtnEdit9.TabIndex = 151;
            this.ebtnEdit9.Tag = "9";
            this.ebtnEdit9.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // ebtnAddAttach9
            // 
            this.ebtnAddAttach9.Location = new System.Drawing.Point(280, 428);
            this.ebtnAddAttach9.Name = "ebtnAddAttach9";
            this.ebtnAddAttach9.Size = new System.Drawing.Size(81, 23);
            this.ebtnAddAttach9.TabIndex = 150;
            this.ebtnAddAttach9.Tag = "9";
            this.ebtnAddAttach9.Text = "Вложение";
            this.ebtnAddAttach9.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // eteFileName9
            // 
            this.eteFileName9.Location = new System.Drawing.Point(60, 429);
            this.eteFileName9.Name = "eteFileName9";
            this.eteFileName9.Size = new System.Drawing.Size(197, 20);
            this.eteFileName9.TabIndex = 149;
            this.eteFileName9.Tag = "9";
            // 
            // memoEdit8
            // 
            this.memoEdit8.EditValue = "6. Копии документов, подтверждающих полномочия руководителя ";
            this.memoEdit8.Location = new System.Drawing.Point(61, 451);
            this.memoEdit8.Name = "memoEdit8";
            this.memoEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit8.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit8.Size = new System.Drawing.Size(487, 19);
            this.memoEdit8.TabIndex = 148;
            // 
            // ebtnDelete8
            // 
            this.ebtnDelete8.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete8.Image")));
            this.ebtnDelete8.Location = new System.Drawing.Point(486, 329);
            this.ebtnDelete8.Name = "ebtnDelete8";
            this.ebtnDelete8.Size = new System.Drawing.Size(29, 23);
            this.ebtnDelete8.TabIndex = 147;
            this.ebtnDelete8.Tag = "8";
            this.ebtnDelete8.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // ebtnEdit8
            // 
            this.ebtnEdit8.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit8.Image")));
            this.ebtnEdit8.Location = new System.Drawing.Point(451, 329);
            this.ebtnEdit8.Name = "ebtnEdit8";
            this.ebtnEdit8.Size = new System.Drawing.Size(29, 23);
            this.ebtnEdit8.TabIndex = 146;
            this.ebtnEdit8.Tag = "8";
            this.ebtnEdit8.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // ebtnAddAttach8
            // 
            this.ebtnAddAttach8.Location = new System.Drawing.Point(280, 328);
            this.ebtnAddAttach8.Name = "ebtnAddAttach8";
            this.ebtnAddAttach8.Size = new System.Drawing.Size(81, 23);
            this.ebtnAddAttach8.TabIndex = 145;
            this.ebtnAddAttach8.Tag = "8";
            this.ebtnAddAttach8.Text = "Вложение";
            this.ebtnAddAttach8.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // eteFileName8
            // 
            this.eteFileName8.Location = new System.Drawing.Point(61, 329);
            this.eteFileName8.Name = "eteFileName8";
            this.eteFileName8.Size = new System.Drawing.Size(197, 20);
            this.eteFileName8.TabIndex = 144;
            this.eteFileName8.Tag = "8";
            // 
            // memoEdit9
            // 
            this.memoEdit9.EditValue = "4. Копии документов, подтверждающих полномочия лица на получение аккредитации от" +
    " имени участника размещения заказа";
            this.memoEdit9.Location = new System.Drawing.Point(61, 351);
            this.memoEdit9.Name = "memoEdit9";
            this.memoEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit9.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit9.Size = new System.Drawing.Size(487, 29);
            this.memoEdit9.TabIndex = 143;
            // 
            // ebtnDelete7
            // 
            this.ebtnDelete7.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete7.Image")));
            this.ebtnDelete7.Location = new System.Drawing.Point(485, 279);
            this.ebtnDelete7.Name = "ebtnDelete7";
            this.ebtnDelete7.Size = new System.Drawing.Size(29, 23);
            this.ebtnDelete7.TabIndex = 142;
            this.ebtnDelete7.Tag = "7";
            this.ebtnDelete7.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // ebtnEdit7
            // 
            this.ebtnEdit7.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit7.Image")));
            this.ebtnEdit7.Location = new System.Drawing.Point(451, 279);
            this.ebtnEdit7.Name = "ebtnEdit7";
            this.ebtnEdit7.Size = new System.Drawing.Size(29, 23);
            this.ebtnEdit7.TabIndex = 140;
            this.ebtnEdit7.Tag = "7";
            this.ebtnEdit7.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // ebtnAddAttach7
            // 
            this.ebtnAddAttach7.Location = new System.Drawing.Point(280, 278);
            this.ebtnAddAttach7.Name = "ebtnAddAttach7";
            this.ebtnAddAttach7.Size = new System.Drawing.Size(81, 23);
            this.ebtnAddAttach7.TabIndex = 139;
            this.ebtnAddAttach7.Tag = "7";
            this.ebtnAddAttach7.Text = "Вложение";
            this.ebtnAddAttach7.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // eteFileName7
            // 
            this.eteFileName7.Location = new System.Drawing.Point(60, 279);
            this.eteFileName7.Name = "eteFileName7";
            this.eteFileName7.Size = new System.Drawing.Size(197, 20);
            this.eteFileName7.TabIndex = 138;
            this.eteFileName7.Tag = "7";
            // 
            // memoEdit10
            // 
            this.memoEdit10.EditValue = "3. Копия учредительных документов участника размещения заказа ";
            this.memoEdit10.Location = new System.Drawing.Point(62, 301);
            this.memoEdit10.Name = "memoEdit10";
            this.memoEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit10.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit10.Size = new System.Drawing.Size(368, 29);
            this.memoEdit10.TabIndex = 137;
            // 
            // ebtnDelete6
            // 
            this.ebtnDelete6.Image = ((System.Drawing.Image)(resources.GetObject("ebtnDelete6.Image")));
            this.ebtnDelete6.Location = new System.Drawing.Point(485, 228);
            this.ebtnDelete6.Name = "ebtnDelete6";
            this.ebtnDelete6.Size = new System.Drawing.Size(29, 23);
            this.ebtnDelete6.TabIndex = 136;
            this.ebtnDelete6.Tag = "6";
            this.ebtnDelete6.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // ebtnEdit6
            // 
            this.ebtnEdit6.Image = ((System.Drawing.Image)(resources.GetObject("ebtnEdit6.Image")));
            this.ebtnEdit6.Location = new System.Drawing.Point(451, 229);
            this.ebtnEdit6.Name = "ebtnEdit6";
            this.ebtnEdit6.Size = new System.Drawing.Size(29, 23);
            this.ebtnEdit6.TabIndex = 135;
            this.ebtnEdit6.Tag = "6";
            this.ebtnEdit6.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // ebtnAddAttach6
            // 
            this.ebtnAddAttach6.Location = new System.Drawing.Point(280, 228);
            this.ebtnAddAttach6.Name = "ebtnAddAttach6";
            this.ebtnAddAttach6.Size = new System.Drawing.Size(81, 23);
            this.ebtnAddAttach6.TabIndex = 134;
            this.ebtnAddAttach6.Tag = "6";
            this.ebtnAddAttach6.Text = "Вложение";
            this.ebtnAddAttach6.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // eteFileName6
            // 
            this.eteFileName6.Location = new System.Drawing.Point(60, 229);
            this.eteFileName6.Name = "eteFileName6";
            this.eteFileName6.Size = new System.Drawing.Size(197, 20);
            this.eteFileName6.TabIndex = 133;
            // 
            // memoEdit17
            // 
            this.memoEdit17.EditValue = "2. Копия выписки из единого государственного реестра юридических лиц";
            this.memoEdit17.Location = new System.Drawing.Point(61, 251);
            this.memoEdit17.Name = "memoEdit17";
            this.memoEdit17.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit17.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit17.Size = new System.Drawing.Size(368, 26);
            this.memoEdit17.TabIndex = 132;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = global::Consulting.WizzardImages.AccreditWizard_2;
            this.pictureEdit5.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.ShowMenu = false;
            this.pictureEdit5.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit5.TabIndex = 183;
            // 
            // tp1_3
            // 
            this.tp1_3.Controls.Add(this.obtnInfo5);
            this.tp1_3.Controls.Add(this.obtnDelete5);
            this.tp1_3.Controls.Add(this.obtnEdit5);
            this.tp1_3.Controls.Add(this.obtnAddAttach5);
            this.tp1_3.Controls.Add(this.oteFileName5);
            this.tp1_3.Controls.Add(this.memoEdit39);
            this.tp1_3.Controls.Add(this.obtnAddTemplate5);
            this.tp1_3.Controls.Add(this.obtnAddAttach9);
            this.tp1_3.Controls.Add(this.obtnAddTemplate4);
            this.tp1_3.Controls.Add(this.obtnAddAttach4);
            this.tp1_3.Controls.Add(this.obtnInfo2);
            this.tp1_3.Controls.Add(this.obtnInfo9);
            this.tp1_3.Controls.Add(this.obtnDelete9);
            this.tp1_3.Controls.Add(this.obtnEdit9);
            this.tp1_3.Controls.Add(this.oteFileName9);
            this.tp1_3.Controls.Add(this.memoEdit31);
            this.tp1_3.Controls.Add(this.oteFileName2);
            this.tp1_3.Controls.Add(this.memoEdit32);
            this.tp1_3.Controls.Add(this.obtnInfo10);
            this.tp1_3.Controls.Add(this.obtnInfo4);
            this.tp1_3.Controls.Add(this.obtnInfo8);
            this.tp1_3.Controls.Add(this.obtnInfo7);
            this.tp1_3.Controls.Add(this.obtnInfo6);
            this.tp1_3.Controls.Add(this.obtnInfo1);
            this.tp1_3.Controls.Add(this.obtnDelete4);
            this.tp1_3.Controls.Add(this.obtnEdit4);
            this.tp1_3.Controls.Add(this.oteFileName4);
            this.tp1_3.Controls.Add(this.memoEdit33);
            this.tp1_3.Controls.Add(this.obtnAddTemplate1);
            this.tp1_3.Controls.Add(this.obtnDelete1);
            this.tp1_3.Controls.Add(this.obtnEdit1);
            this.tp1_3.Controls.Add(this.obtnAddAttach1);
            this.tp1_3.Controls.Add(this.oteFileName1);
            this.tp1_3.Controls.Add(this.memoEdit34);
            this.tp1_3.Controls.Add(this.obtnDelete10);
            this.tp1_3.Controls.Add(this.obtnEdit10);
            this.tp1_3.Controls.Add(this.obtnAddAttach10);
            this.tp1_3.Controls.Add(this.oteFileName10);
            this.tp1_3.Controls.Add(this.memoEdit35);
            this.tp1_3.Controls.Add(this.obtnDelete8);
            this.tp1_3.Controls.Add(this.obtnEdit8);
            this.tp1_3.Controls.Add(this.obtnAddAttach8);
            this.tp1_3.Controls.Add(this.oteFileName8);
            this.tp1_3.Controls.Add(this.memoEdit36);
            this.tp1_3.Controls.Add(this.obtnDelete7);
            this.tp1_3.Controls.Add(this.obtnEdit7);
            this.tp1_3.Controls.Add(this.obtnAddAttach7);
            this.tp1_3.Controls.Add(this.oteFileName7);
            this.tp1_3.Controls.Add(this.memoEdit37);
            this.tp1_3.Controls.Add(this.obtnDelete6);
            this.tp1_3.Controls.Add(this.obtnEdit6);
            this.tp1_3.Controls.Add(this.obtnAddAttach6);
            this.tp1_3.Controls.Add(this.oteFileName6);
            this.tp1_3.Controls.Add(this.memoEdit38);
            this.tp1_3.Controls.Add(this.pictureEdit6);
            this.tp1_3.Name = "tp1_3";
            this.tp1_3.Size = new System.Drawing.Size(620, 637);
            this.tp1_3.Text = "tp1_3";
            // 
            // obtnInfo5
            // 
            this.obtnInfo5.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.obtnInfo5.Location = new System.Drawing.Point(520, 579);
            this.obtnInfo5.Name = "obtnInfo5";
            this.obtnInfo5.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo5.TabIndex = 240;
            this.obtnInfo5.Tag = "5";
            this.obtnInfo5.Visible = false;
            this.obtnInfo5.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // obtnDelete5
            // 
            this.obtnDelete5.Image = global::Consulting.Properties.Resources.delete;
            this.obtnDelete5.Location = new System.Drawing.Point(485, 579);
            this.obtnDelete5.Name = "obtnDelete5";
            this.obtnDelete5.Size = new System.Drawing.Size(29, 23);
            this.obtnDelete5.TabIndex = 239;
            this.obtnDelete5.Tag = "5";
            this.obtnDelete5.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // obtnEdit5
            // 
            this.obtnEdit5.Image = global::Consulting.Properties.Resources.edit;
            this.obtnEdit5.Location = new System.Drawing.Point(451, 579);
            this.obtnEdit5.Name = "obtnEdit5";
            this.obtnEdit5.Size = new System.Drawing.Size(29, 23);
            this.obtnEdit5.TabIndex = 238;
            this.obtnEdit5.Tag = "5";
            this.obtnEdit5.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // obtnAddAttach5
            // 
            this.obtnAddAttach5.Location = new System.Drawing.Point(280, 579);
            this.obtnAddAttach5.Name = "obtnAddAttach5";
            this.obtnAddAttach5.Size = new System.Drawing.Size(81, 23);
            this.obtnAddAttach5.TabIndex = 237;
            this.obtnAddAttach5.Tag = "5";
            this.obtnAddAttach5.Text = "Вложение";
            this.obtnAddAttach5.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // oteFileName5
            // 
            this.oteFileName5.Location = new System.Drawing.Point(60, 582);
            this.oteFileName5.Name = "oteFileName5";
            this.oteFileName5.Size = new System.Drawing.Size(197, 20);
            this.oteFileName5.TabIndex = 236;
            this.oteFileName5.Tag = "5";
            // 
            // memoEdit39
            // 
            this.memoEdit39.EditValue = "9. Решение о совершении сделок от имени участника размещения заказа";
            this.memoEdit39.Location = new System.Drawing.Point(60, 603);
            this.memoEdit39.Name = "memoEdit39";
            this.memoEdit39.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit39.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit39.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit39.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit39.Size = new System.Drawing.Size(599, 29);
            this.memoEdit39.TabIndex = 235;
            // 
            // obtnAddTemplate5
            // 
            this.obtnAddTemplate5.Location = new System.Drawing.Point(375, 579);
            this.obtnAddTemplate5.Name = "obtnAddTemplate5";
            this.obtnAddTemplate5.Size = new System.Drawing.Size(66, 23);
            this.obtnAddTemplate5.TabIndex = 234;
            this.obtnAddTemplate5.Tag = "Решение об одобрении или о совершении крупной сделки";
            this.obtnAddTemplate5.Text = "Шаблон";
            this.obtnAddTemplate5.Click += new System.EventHandler(this.sbtnAddTemplate1_Click);
            // 
            // obtnAddAttach9
            // 
            this.obtnAddAttach9.Location = new System.Drawing.Point(280, 479);
            this.obtnAddAttach9.Name = "obtnAddAttach9";
            this.obtnAddAttach9.Size = new System.Drawing.Size(81, 23);
            this.obtnAddAttach9.TabIndex = 233;
            this.obtnAddAttach9.Tag = "9";
            this.obtnAddAttach9.Text = "Вложение";
            this.obtnAddAttach9.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // obtnAddTemplate4
            // 
            this.obtnAddTemplate4.Location = new System.Drawing.Point(375, 379);
            this.obtnAddTemplate4.Name = "obtnAddTemplate4";
            this.obtnAddTemplate4.Size = new System.Drawing.Size(66, 23);
            this.obtnAddTemplate4.TabIndex = 232;
            this.obtnAddTemplate4.Tag = "Доверенность";
            this.obtnAddTemplate4.Text = "Шаблон";
            this.obtnAddTemplate4.Click += new System.EventHandler(this.sbtnAddTemplate1_Click);
            // 
            // obtnAddAttach4
            // 
            this.obtnAddAttach4.Location = new System.Drawing.Point(280, 379);
            this.obtnAddAttach4.Name = "obtnAddAttach4";
            this.obtnAddAttach4.Size = new System.Drawing.Size(81, 23);
            this.obtnAddAttach4.TabIndex = 231;
            this.obtnAddAttach4.Tag = "4";
            this.obtnAddAttach4.Text = "Вложение";
            this.obtnAddAttach4.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            // 
            // obtnInfo2
            // 
            this.obtnInfo2.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.obtnInfo2.Location = new System.Drawing.Point(520, 529);
            this.obtnInfo2.Name = "obtnInfo2";
            this.obtnInfo2.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo2.TabIndex = 230;
            this.obtnInfo2.Tag = "2";
            this.obtnInfo2.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // obtnInfo9
            // 
            this.obtnInfo9.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.obtnInfo9.Location = new System.Drawing.Point(519, 479);
            this.obtnInfo9.Name = "obtnInfo9";
            this.obtnInfo9.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo9.TabIndex = 229;
            this.obtnInfo9.Tag = "9";
            this.obtnInfo9.Visible = false;
            this.obtnInfo9.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // obtnDelete9
            // 
            this.obtnDelete9.Image = global::Consulting.Properties.Resources.delete;
            this.obtnDelete9.Location = new System.Drawing.Point(485, 479);
            this.obtnDelete9.Name = "obtnDelete9";
            this.obtnDelete9.Size = new System.Drawing.Size(29, 23);
            this.obtnDelete9.TabIndex = 228;
            this.obtnDelete9.Tag = "9";
            this.obtnDelete9.Click += new System.EventHandler(this.sbtnDelete1_Click);
            // 
            // obtnEdit9
            // 
            this.obtnEdit9.Image = ((System.Drawing.Image)(resources.GetObject("obtnEdit9.Image")));
            this.obtnEdit9.Location = new System.Drawing.Point(451, 479);
            this.obtnEdit9.Name = "obtnEdit9";
            this.obtnEdit9.Size = new System.Drawing.Size(29, 23);
            this.obtnEdit9.TabIndex = 227;
            this.obtnEdit9.Tag = "9";
            this.obtnEdit9.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // oteFileName9
            // 
            this.oteFileName9.Location = new System.Drawing.Point(60, 482);
            this.oteFileName9.Name = "oteFileName9";
            this.oteFileName9.Size = new System.Drawing.Size(197, 20);
            this.oteFileName9.TabIndex = 226;
            this.oteFileName9.Tag = "9";
            // 
            // memoEdit31
            // 
            this.memoEdit31.EditValue = "7. Копии документов, подтверждающих полномочия руководителя ";
            this.memoEdit31.Location = new System.Drawing.Point(60, 503);
            this.memoEdit31.Name = "memoEdit31";
            this.memoEdit31.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit31.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit31.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit31.Size = new System.Drawing.Size(599, 19);
            this.memoEdit31.TabIndex = 225;
            // 
            // oteFileName2
            // 
            this.oteFileName2.Enabled = false;
            this.oteFileName2.Location = new System.Drawing.Point(60, 532);
            this.oteFileName2.Name = "oteFileName2";
            this.oteFileName2.Size = new System.Drawing.Size(197, 20);
            this.oteFileName2.TabIndex = 221;
            this.oteFileName2.Tag = "2";
            // 
            // memoEdit32
            // 
            this.memoEdit32.EditValue = "8. Заявление об открытии счёта оператором ЭТП ";
            this.memoEdit32.Location = new System.Drawing.Point(60, 553);
            this.memoEdit32.Name = "memoEdit32";
            this.memoEdit32.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit32.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit32.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit32.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit32.Size = new System.Drawing.Size(599, 19);
            this.memoEdit32.TabIndex = 220;
            // 
            // obtnInfo10
            // 
            this.obtnInfo10.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo10.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.obtnInfo10.Location = new System.Drawing.Point(519, 429);
            this.obtnInfo10.Name = "obtnInfo10";
            this.obtnInfo10.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo10.TabIndex = 218;
            this.obtnInfo10.Tag = "10";
            this.obtnInfo10.Visible = false;
            this.obtnInfo10.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // obtnInfo4
            // 
            this.obtnInfo4.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.obtnInfo4.Location = new System.Drawing.Point(519, 379);
            this.obtnInfo4.Name = "obtnInfo4";
            this.obtnInfo4.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo4.TabIndex = 217;
            this.obtnInfo4.Tag = "4";
            this.obtnInfo4.Visible = false;
            this.obtnInfo4.Click += new System.EventHandler(this.HelpFormForDoc);
            // 
            // obtnInfo8
            // 
            this.obtnInfo8.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.obtnInfo8.Location = new System.Drawing.Point(519, 329);
        }
    }
}
