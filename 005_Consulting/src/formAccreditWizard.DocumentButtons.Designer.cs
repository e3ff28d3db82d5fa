using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
namespace Consulting
{
	public partial class formAccreditWizard
	{

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAccreditWizard));
			this.simpleButton75.Size = new System.Drawing.Size(92, 23);
			this.simpleButton75.TabIndex = 177;
			this.simpleButton75.Tag = "5";
			this.simpleButton75.Text = "Редактировать";
			// 
			// textEdit14
			// 
			this.textEdit14.Enabled = false;
			this.textEdit14.Location = new System.Drawing.Point(10, 395);
			this.textEdit14.Name = "textEdit14";
			this.textEdit14.Size = new System.Drawing.Size(197, 20);
			this.textEdit14.TabIndex = 176;
			// 
			// memoEdit23
			// 
			this.memoEdit23.EditValue = "7. Заявление об открытии счёта оператором ЭТП ";
			this.memoEdit23.Location = new System.Drawing.Point(14, 414);
			this.memoEdit23.Name = "memoEdit23";
			this.memoEdit23.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit23.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit23.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit23.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit23.Size = new System.Drawing.Size(599, 29);
			this.memoEdit23.TabIndex = 175;
			// 
			// simpleButton76
			// 
			this.simpleButton76.Location = new System.Drawing.Point(484, 443);
			this.simpleButton76.Name = "simpleButton76";
			this.simpleButton76.Size = new System.Drawing.Size(81, 23);
			this.simpleButton76.TabIndex = 174;
			this.simpleButton76.Tag = "5";
			this.simpleButton76.Text = "Удалить";
			// 
			// simpleButton77
			// 
			this.simpleButton77.Location = new System.Drawing.Point(386, 443);
			this.simpleButton77.Name = "simpleButton77";
			this.simpleButton77.Size = new System.Drawing.Size(92, 23);
			this.simpleButton77.TabIndex = 173;
			this.simpleButton77.Tag = "5";
			this.simpleButton77.Text = "Редактировать";
			// 
			// simpleButton78
			// 
			this.simpleButton78.Location = new System.Drawing.Point(227, 443);
			this.simpleButton78.Name = "simpleButton78";
			this.simpleButton78.Size = new System.Drawing.Size(81, 23);
			this.simpleButton78.TabIndex = 172;
			this.simpleButton78.Tag = "5";
			this.simpleButton78.Text = "Вложение";
			// 
			// textEdit15
			// 
			this.textEdit15.Location = new System.Drawing.Point(13, 446);
			this.textEdit15.Name = "textEdit15";
			this.textEdit15.Size = new System.Drawing.Size(197, 20);
			this.textEdit15.TabIndex = 171;
			// 
			// memoEdit24
			// 
			this.memoEdit24.EditValue = "8. Решение об одобрении или о совершении крупной сделки";
			this.memoEdit24.Location = new System.Drawing.Point(10, 476);
			this.memoEdit24.Name = "memoEdit24";
			this.memoEdit24.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit24.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit24.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit24.Size = new System.Drawing.Size(599, 29);
			this.memoEdit24.TabIndex = 170;
			// 
			// simpleButton79
			// 
			this.simpleButton79.Location = new System.Drawing.Point(314, 443);
			this.simpleButton79.Name = "simpleButton79";
			this.simpleButton79.Size = new System.Drawing.Size(66, 23);
			this.simpleButton79.TabIndex = 169;
			this.simpleButton79.Tag = "Решение об одобрении или о совершении крупной сделки";
			this.simpleButton79.Text = "Шаблон";
			// 
			// simpleButton80
			// 
			this.simpleButton80.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton80.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton80.Location = new System.Drawing.Point(571, 277);
			this.simpleButton80.Name = "simpleButton80";
			this.simpleButton80.Size = new System.Drawing.Size(29, 23);
			this.simpleButton80.TabIndex = 167;
			this.simpleButton80.Tag = "12";
			// 
			// simpleButton81
			// 
			this.simpleButton81.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton81.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton81.Location = new System.Drawing.Point(571, 216);
			this.simpleButton81.Name = "simpleButton81";
			this.simpleButton81.Size = new System.Drawing.Size(29, 23);
			this.simpleButton81.TabIndex = 166;
			this.simpleButton81.Tag = "12";
			// 
			// simpleButton82
			// 
			this.simpleButton82.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton82.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton82.Location = new System.Drawing.Point(571, 170);
			this.simpleButton82.Name = "simpleButton82";
			this.simpleButton82.Size = new System.Drawing.Size(29, 23);
			this.simpleButton82.TabIndex = 165;
			this.simpleButton82.Tag = "12";
			// 
			// simpleButton83
			// 
			this.simpleButton83.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton83.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton83.Location = new System.Drawing.Point(571, 115);
			this.simpleButton83.Name = "simpleButton83";
			this.simpleButton83.Size = new System.Drawing.Size(29, 23);
			this.simpleButton83.TabIndex = 164;
			this.simpleButton83.Tag = "12";
			// 
			// simpleButton84
			// 
			this.simpleButton84.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton84.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton84.Location = new System.Drawing.Point(571, 57);
			this.simpleButton84.Name = "simpleButton84";
			this.simpleButton84.Size = new System.Drawing.Size(29, 23);
			this.simpleButton84.TabIndex = 163;
			this.simpleButton84.Tag = "12";
			// 
			// simpleButton85
			// 
			this.simpleButton85.Location = new System.Drawing.Point(484, 277);
			this.simpleButton85.Name = "simpleButton85";
			this.simpleButton85.Size = new System.Drawing.Size(81, 23);
			this.simpleButton85.TabIndex = 162;
			this.simpleButton85.Tag = "5";
			this.simpleButton85.Text = "Удалить";
			// 
			// textEdit16
			// 
			this.textEdit16.Enabled = false;
			this.textEdit16.Location = new System.Drawing.Point(11, 280);
			this.textEdit16.Name = "textEdit16";
			this.textEdit16.Size = new System.Drawing.Size(197, 20);
			this.textEdit16.TabIndex = 160;
			// 
			// simpleButton86
			// 
			this.simpleButton86.Location = new System.Drawing.Point(314, 57);
			this.simpleButton86.Name = "simpleButton86";
			this.simpleButton86.Size = new System.Drawing.Size(66, 23);
			this.simpleButton86.TabIndex = 158;
			this.simpleButton86.Tag = "Доверенность";
			this.simpleButton86.Text = "Шаблон";
			// 
			// simpleButton87
			// 
			this.simpleButton87.Location = new System.Drawing.Point(484, 57);
			this.simpleButton87.Name = "simpleButton87";
			this.simpleButton87.Size = new System.Drawing.Size(81, 23);
			this.simpleButton87.TabIndex = 157;
			this.simpleButton87.Tag = "11";
			this.simpleButton87.Text = "Удалить";
			// 
			// simpleButton88
			// 
			this.simpleButton88.Location = new System.Drawing.Point(386, 57);
			this.simpleButton88.Name = "simpleButton88";
			this.simpleButton88.Size = new System.Drawing.Size(92, 23);
			this.simpleButton88.TabIndex = 156;
			this.simpleButton88.Tag = "11";
			this.simpleButton88.Text = "Редактировать";
			// 
			// simpleButton89
			// 
			this.simpleButton89.Location = new System.Drawing.Point(227, 57);
			this.simpleButton89.Name = "simpleButton89";
			this.simpleButton89.Size = new System.Drawing.Size(81, 23);
			this.simpleButton89.TabIndex = 155;
			this.simpleButton89.Tag = "11";
			this.simpleButton89.Text = "Вложение";
			// 
			// textEdit20
			// 
			this.textEdit20.Enabled = false;
			this.textEdit20.Location = new System.Drawing.Point(10, 60);
			this.textEdit20.Name = "textEdit20";
			this.textEdit20.Size = new System.Drawing.Size(197, 20);
			this.textEdit20.TabIndex = 154;
			// 
			// simpleButton90
			// 
			this.simpleButton90.Location = new System.Drawing.Point(484, 333);
			this.simpleButton90.Name = "simpleButton90";
			this.simpleButton90.Size = new System.Drawing.Size(81, 23);
			this.simpleButton90.TabIndex = 152;
			this.simpleButton90.Tag = "5";
			this.simpleButton90.Text = "Удалить";
			// 
			// memoEdit25
			// 
			this.memoEdit25.EditValue = "6. Копии документов, подтверждающих полномочия руководителя " +
				"";
			this.memoEdit25.Location = new System.Drawing.Point(11, 360);
			this.memoEdit25.Name = "memoEdit25";
			this.memoEdit25.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit25.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit25.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit25.Size = new System.Drawing.Size(599, 29);
			this.memoEdit25.TabIndex = 148;
			// 
			// simpleButton91
			// 
			this.simpleButton91.Location = new System.Drawing.Point(386, 277);
			this.simpleButton91.Name = "simpleButton91";
			this.simpleButton91.Size = new System.Drawing.Size(92, 23);
			this.simpleButton91.TabIndex = 161;
			this.simpleButton91.Tag = "5";
			this.simpleButton91.Text = "Редактировать";
			// 
			// memoEdit26
			// 
			this.memoEdit26.EditValue = "5. Доверенность на осуществление действий от имени участника размещения заказа";
			this.memoEdit26.Location = new System.Drawing.Point(11, 306);
			this.memoEdit26.Name = "memoEdit26";
			this.memoEdit26.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit26.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit26.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit26.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit26.Size = new System.Drawing.Size(599, 24);
			this.memoEdit26.TabIndex = 159;
			// 
			// memoEdit27
			// 
			this.memoEdit27.EditValue = "1. Заявление участника размещения заказа о его аккредитации на электронной площад" +
				"ке";
			this.memoEdit27.Location = new System.Drawing.Point(10, 80);
			this.memoEdit27.Name = "memoEdit27";
			this.memoEdit27.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit27.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit27.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit27.Size = new System.Drawing.Size(599, 29);
			this.memoEdit27.TabIndex = 153;
			// 
			// simpleButton92
			// 
			this.simpleButton92.Location = new System.Drawing.Point(386, 333);
			this.simpleButton92.Name = "simpleButton92";
			this.simpleButton92.Size = new System.Drawing.Size(92, 23);
			this.simpleButton92.TabIndex = 151;
			this.simpleButton92.Tag = "5";
			this.simpleButton92.Text = "Редактировать";
			// 
			// simpleButton93
			// 
			this.simpleButton93.Image = global::Consulting.Properties.Resources.info;
			this.simpleButton93.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton93.Location = new System.Drawing.Point(571, 333);
			this.simpleButton93.Name = "simpleButton93";
			this.simpleButton93.Size = new System.Drawing.Size(29, 23);
			this.simpleButton93.TabIndex = 168;
			this.simpleButton93.Tag = "12";
			// 
			// simpleButton94
			// 
			this.simpleButton94.Location = new System.Drawing.Point(227, 333);
			this.simpleButton94.Name = "simpleButton94";
			this.simpleButton94.Size = new System.Drawing.Size(81, 23);
			this.simpleButton94.TabIndex = 150;
			this.simpleButton94.Tag = "5";
			this.simpleButton94.Text = "Вложение";
			// 
			// textEdit21
			// 
			this.textEdit21.Location = new System.Drawing.Point(10, 336);
			this.textEdit21.Name = "textEdit21";
			this.textEdit21.Size = new System.Drawing.Size(197, 20);
			this.textEdit21.TabIndex = 149;
			// 
			// simpleButton95
			// 
			this.simpleButton95.Location = new System.Drawing.Point(484, 216);
			this.simpleButton95.Name = "simpleButton95";
			this.simpleButton95.Size = new System.Drawing.Size(81, 23);
			this.simpleButton95.TabIndex = 147;
			this.simpleButton95.Tag = "9";
			this.simpleButton95.Text = "Удалить";
			// 
			// simpleButton96
			// 
			this.simpleButton96.Location = new System.Drawing.Point(386, 216);
			this.simpleButton96.Name = "simpleButton96";
			this.simpleButton96.Size = new System.Drawing.Size(92, 23);
			this.simpleButton96.TabIndex = 146;
			this.simpleButton96.Tag = "9";
			this.simpleButton96.Text = "Редактировать";
			// 
			// simpleButton97
			// 
			this.simpleButton97.Location = new System.Drawing.Point(227, 216);
			this.simpleButton97.Name = "simpleButton97";
			this.simpleButton97.Size = new System.Drawing.Size(81, 23);
			this.simpleButton97.TabIndex = 145;
			this.simpleButton97.Tag = "9";
			this.simpleButton97.Text = "Вложение";
			// 
			// textEdit22
			// 
			this.textEdit22.Location = new System.Drawing.Point(11, 219);
			this.textEdit22.Name = "textEdit22";
			this.textEdit22.Size = new System.Drawing.Size(197, 20);
			this.textEdit22.TabIndex = 144;
			// 
			// memoEdit28
			// 
			this.memoEdit28.EditValue = "4. Копии документов, подтверждающих полномочия лица на получение аккредитации от" +
				" имени участника размещения заказа";
			this.memoEdit28.Location = new System.Drawing.Point(11, 245);
			this.memoEdit28.Name = "memoEdit28";
			this.memoEdit28.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit28.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit28.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit28.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit28.Size = new System.Drawing.Size(599, 29);
			this.memoEdit28.TabIndex = 143;
			// 
			// simpleButton98
			// 
			this.simpleButton98.Location = new System.Drawing.Point(484, 170);
			this.simpleButton98.Name = "simpleButton98";
			this.simpleButton98.Size = new System.Drawing.Size(81, 23);
			this.simpleButton98.TabIndex = 142;
			this.simpleButton98.Tag = "8";
			this.simpleButton98.Text = "Удалить";
			// 
			// simpleButton99
			// 
			this.simpleButton99.Location = new System.Drawing.Point(386, 170);
			this.simpleButton99.Name = "simpleButton99";
			this.simpleButton99.Size = new System.Drawing.Size(92, 23);
			this.simpleButton99.TabIndex = 140;
			this.simpleButton99.Tag = "8";
			this.simpleButton99.Text = "Редактировать";
			// 
			// simpleButton100
			// 
			this.simpleButton100.Location = new System.Drawing.Point(227, 170);
			this.simpleButton100.Name = "simpleButton100";
			this.simpleButton100.Size = new System.Drawing.Size(81, 23);
			this.simpleButton100.TabIndex = 139;
			this.simpleButton100.Tag = "8";
			this.simpleButton100.Text = "Вложение";
			// 
			// textEdit23
			// 
			this.textEdit23.Location = new System.Drawing.Point(10, 173);
			this.textEdit23.Name = "textEdit23";
			this.textEdit23.Size = new System.Drawing.Size(197, 20);
			this.textEdit23.TabIndex = 138;
			// 
			// memoEdit29
			// 
			this.memoEdit29.EditValue = "3. Копия учредительных документов участника размещения заказа ";
			this.memoEdit29.Location = new System.Drawing.Point(10, 199);
			this.memoEdit29.Name = "memoEdit29";
			this.memoEdit29.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit29.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit29.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit29.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit29.Size = new System.Drawing.Size(480, 29);
			this.memoEdit29.TabIndex = 137;
			// 
			// simpleButton101
			// 
			this.simpleButton101.Location = new System.Drawing.Point(484, 115);
			this.simpleButton101.Name = "simpleButton101";
			this.simpleButton101.Size = new System.Drawing.Size(81, 23);
			this.simpleButton101.TabIndex = 136;
			this.simpleButton101.Tag = "6";
			this.simpleButton101.Text = "Удалить";
			// 
			// simpleButton102
			// 
			this.simpleButton102.Location = new System.Drawing.Point(386, 112);
			this.simpleButton102.Name = "simpleButton102";
			this.simpleButton102.Size = new System.Drawing.Size(92, 23);
			this.simpleButton102.TabIndex = 135;
			this.simpleButton102.Tag = "6";
			this.simpleButton102.Text = "Редактировать";
			// 
			// simpleButton103
			// 
			this.simpleButton103.Location = new System.Drawing.Point(227, 112);
			this.simpleButton103.Name = "simpleButton103";
			this.simpleButton103.Size = new System.Drawing.Size(81, 23);
			this.simpleButton103.TabIndex = 134;
			this.simpleButton103.Tag = "6";
			this.simpleButton103.Text = "Вложение";
			// 
			// textEdit24
			// 
			this.textEdit24.Location = new System.Drawing.Point(10, 112);
			this.textEdit24.Name = "textEdit24";
			this.textEdit24.Size = new System.Drawing.Size(197, 20);
			this.textEdit24.TabIndex = 133;
			// 
			// memoEdit30
			// 
			this.memoEdit30.EditValue = "2. Копия выписки из единого государственного реестра юридических лиц";
			this.memoEdit30.Location = new System.Drawing.Point(10, 135);
			this.memoEdit30.Name = "memoEdit30";
			this.memoEdit30.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit30.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit30.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit30.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoEdit30.Size = new System.Drawing.Size(480, 29);
			this.memoEdit30.TabIndex = 132;
			// 
			// repositoryItemMemoEdit3
			// 
			this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
			// 
			// formAccreditWizard
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(627, 700);
			this.Controls.Add(this.tcWizard);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formAccreditWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Мастер аккредитации";
			this.Load += new System.EventHandler(this.formAccreditWizard_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formAccreditWizard_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tcWizard)).EndInit();
			this.tcWizard.ResumeLayout(false);
			this.tpStart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.tp_1.ResumeLayout(false);
			this.panelEtpType.ResumeLayout(false);
			this.panelEtpType.PerformLayout();
			this.panelDoveren.ResumeLayout(false);
			this.panelDoveren.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			this.tp1_1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.steFileName2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.steFileName1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.steFileName5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.steFileName9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.steFileName7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.steFileName6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
			this.tp1_2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eteFileName2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eteFileName5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit19.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eteFileName4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eteFileName1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eteFileName9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eteFileName8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eteFileName7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eteFileName6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
			this.tp1_3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.oteFileName5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit39.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oteFileName9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit31.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oteFileName2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit32.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oteFileName4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit33.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oteFileName1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit34.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oteFileName10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit35.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oteFileName8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit36.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oteFileName7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit37.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oteFileName6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit38.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
			this.tpFinish.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcReq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvReq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit22.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit23.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit24.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit25.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit26.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit27.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit28.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit29.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit30.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
