using System;
using System.Data;
using System.Text;
using System.Drawing;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using CyraTia;
using ConsaltingCommon;
using System.Collections.Generic;
using NorleRen;
using DevExpress.XtraGrid;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraLayout.Customization;

namespace Consulting
{
	public partial class formSupplierInfo : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Each document slot's attach, edit and delete buttons share one handler per action, which
		/// tells slots apart by the slot number stored as a string in Tag.
		/// </summary>
		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSupplierInfo));
            this.teDirectorSecondName.Location = new System.Drawing.Point(218, 170);
            this.teDirectorSecondName.Name = "teDirectorSecondName";
            this.teDirectorSecondName.Properties.ReadOnly = true;
            this.teDirectorSecondName.Size = new System.Drawing.Size(320, 20);
            this.teDirectorSecondName.TabIndex = 41;
            // 
            // teDirectorFirstName
            // 
            this.teDirectorFirstName.Location = new System.Drawing.Point(218, 132);
            this.teDirectorFirstName.Name = "teDirectorFirstName";
            this.teDirectorFirstName.Properties.ReadOnly = true;
            this.teDirectorFirstName.Size = new System.Drawing.Size(320, 20);
            this.teDirectorFirstName.TabIndex = 40;
            // 
            // teDirectorLastName
            // 
            this.teDirectorLastName.Location = new System.Drawing.Point(218, 95);
            this.teDirectorLastName.Name = "teDirectorLastName";
            this.teDirectorLastName.Properties.ReadOnly = true;
            this.teDirectorLastName.Size = new System.Drawing.Size(320, 20);
            this.teDirectorLastName.TabIndex = 39;
            // 
            // labelControl71
            // 
            this.labelControl71.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl71.Appearance.Options.UseBackColor = true;
            this.labelControl71.Location = new System.Drawing.Point(54, 137);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(19, 13);
            this.labelControl71.TabIndex = 38;
            this.labelControl71.Text = "Имя";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = global::Consulting.WizzardImages.OrgInfo_5;
            this.pictureEdit5.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.ShowMenu = false;
            this.pictureEdit5.Size = new System.Drawing.Size(620, 492);
            this.pictureEdit5.TabIndex = 0;
            // 
            // tpAccount
            // 

            this.tpAccount.Controls.Add(this.btnTransfer);
            this.tpAccount.Controls.Add(this.btnConclusion);
            this.tpAccount.Controls.Add(this.teAccountSum);
            this.tpAccount.Controls.Add(this.teAccountKPP);
            this.tpAccount.Controls.Add(this.teLink);
            this.tpAccount.Controls.Add(this.teAccountINN);
            this.tpAccount.Controls.Add(this.labelControl75);
            this.tpAccount.Controls.Add(this.labelControl74);
            this.tpAccount.Controls.Add(this.labelControl76);
            this.tpAccount.Controls.Add(this.labelControl73);
            this.tpAccount.Controls.Add(this.labelControl72);
            this.tpAccount.Controls.Add(this.beTradingPlatform);
            this.tpAccount.Name = "tpAccount";
            this.tpAccount.Size = new System.Drawing.Size(620, 435);
            this.tpAccount.Text = "Операции со счетами";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(281, 241);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(124, 23);
            this.btnTransfer.TabIndex = 3;
            this.btnTransfer.Text = "Зачисление средств";
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnConclusion
            // 
            this.btnConclusion.Location = new System.Drawing.Point(151, 241);
            this.btnConclusion.Name = "btnConclusion";
            this.btnConclusion.Size = new System.Drawing.Size(124, 23);
            this.btnConclusion.TabIndex = 3;
            this.btnConclusion.Text = "Вывод средств";
            this.btnConclusion.Click += new System.EventHandler(this.btnConclusion_Click);
            // 
            // teAccountSum
            // 
            this.teAccountSum.Location = new System.Drawing.Point(151, 131);
            this.teAccountSum.Name = "teAccountSum";
            this.teAccountSum.Size = new System.Drawing.Size(268, 20);
            this.teAccountSum.TabIndex = 2;
            // 
            // teAccountKPP
            // 
            this.teAccountKPP.Location = new System.Drawing.Point(151, 90);
            this.teAccountKPP.Name = "teAccountKPP";
            this.teAccountKPP.Properties.ReadOnly = true;
            this.teAccountKPP.Size = new System.Drawing.Size(268, 20);
            this.teAccountKPP.TabIndex = 2;
            // 
            // teLink
            // 
            this.teLink.Location = new System.Drawing.Point(151, 38);
            this.teLink.Name = "teLink";
            this.teLink.Properties.ReadOnly = true;
            this.teLink.Size = new System.Drawing.Size(268, 20);
            this.teLink.TabIndex = 2;
            // 
            // teAccountINN
            // 
            this.teAccountINN.Location = new System.Drawing.Point(151, 64);
            this.teAccountINN.Name = "teAccountINN";
            this.teAccountINN.Properties.ReadOnly = true;
            this.teAccountINN.Size = new System.Drawing.Size(268, 20);
            this.teAccountINN.TabIndex = 2;
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(17, 132);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(35, 13);
            this.labelControl75.TabIndex = 1;
            this.labelControl75.Text = "Сумма:";
            // 
            // labelControl74
            // 
            this.labelControl74.Location = new System.Drawing.Point(17, 91);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(21, 13);
            this.labelControl74.TabIndex = 1;
            this.labelControl74.Text = "КПП";
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(17, 41);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(38, 13);
            this.labelControl76.TabIndex = 1;
            this.labelControl76.Text = "Ссылка";
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(17, 65);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(21, 13);
            this.labelControl73.TabIndex = 1;
            this.labelControl73.Text = "ИНН";
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(17, 15);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(53, 13);
            this.labelControl72.TabIndex = 1;
            this.labelControl72.Text = "Площадка";
            // 
            // beTradingPlatform
            // 
            this.beTradingPlatform.Location = new System.Drawing.Point(151, 12);
            this.beTradingPlatform.Name = "beTradingPlatform";
            this.beTradingPlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTradingPlatform.Properties.ReadOnly = true;
            this.beTradingPlatform.Size = new System.Drawing.Size(268, 20);
            this.beTradingPlatform.TabIndex = 0;
            this.beTradingPlatform.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beTradingPlatform_ButtonClick);
            // 
            // tpTemplate
            // 
            this.tpTemplate.Controls.Add(this.btnTemplateDel);
            this.tpTemplate.Controls.Add(this.btnTemplateEdit);
            this.tpTemplate.Controls.Add(this.btnTemplateAdd);
            this.tpTemplate.Controls.Add(this.gcTemplate);
            this.tpTemplate.Name = "tpTemplate";
            this.tpTemplate.Size = new System.Drawing.Size(620, 435);
            this.tpTemplate.Text = "Шаблоны";
            // 
            // btnTemplateDel
            // 
            this.btnTemplateDel.Location = new System.Drawing.Point(487, 71);
            this.btnTemplateDel.Name = "btnTemplateDel";
            this.btnTemplateDel.Size = new System.Drawing.Size(130, 23);
            this.btnTemplateDel.TabIndex = 12;
            this.btnTemplateDel.Text = "Удалить";
            this.btnTemplateDel.Click += new System.EventHandler(this.btnTemplateDel_Click);
            // 
            // btnTemplateEdit
            // 
            this.btnTemplateEdit.Location = new System.Drawing.Point(487, 42);
            this.btnTemplateEdit.Name = "btnTemplateEdit";
            this.btnTemplateEdit.Size = new System.Drawing.Size(130, 23);
            this.btnTemplateEdit.TabIndex = 11;
            this.btnTemplateEdit.Text = "Изменить";
            this.btnTemplateEdit.Click += new System.EventHandler(this.btnTemplateEdit_Click);
            // 
            // btnTemplateAdd
            // 
            this.btnTemplateAdd.Location = new System.Drawing.Point(487, 13);
            this.btnTemplateAdd.Name = "btnTemplateAdd";
            this.btnTemplateAdd.Size = new System.Drawing.Size(130, 23);
            this.btnTemplateAdd.TabIndex = 10;
            this.btnTemplateAdd.Text = "Добавить из шаблона";
            this.btnTemplateAdd.Click += new System.EventHandler(this.btnTemplateAdd_Click);
            // 
            // gcTemplate
            // 
            this.gcTemplate.Location = new System.Drawing.Point(-2, 0);
            this.gcTemplate.MainView = this.gvTemplate;
            this.gcTemplate.Name = "gcTemplate";
            this.gcTemplate.Size = new System.Drawing.Size(483, 471);
            this.gcTemplate.TabIndex = 0;
            this.gcTemplate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTemplate});
            this.gcTemplate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcTemplate_MouseDoubleClick);
            // 
            // gvTemplate
            // 
            this.gvTemplate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.name,
            this.createDate});
            this.gvTemplate.GridControl = this.gcTemplate;
            this.gvTemplate.Name = "gvTemplate";
            this.gvTemplate.OptionsBehavior.Editable = false;
            this.gvTemplate.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTemplate.OptionsSelection.UseIndicatorForSelection = false;
            this.gvTemplate.OptionsView.ShowGroupPanel = false;
            this.gvTemplate.OptionsView.ShowIndicator = false;
            // 
            // name
            // 
            this.name.Caption = "Наименование шаблона";
            this.name.FieldName = "Name";
            this.name.Name = "name";
            this.name.Visible = true;
            this.name.VisibleIndex = 0;
            this.name.Width = 321;
            // 
            // createDate
            // 
            this.createDate.Caption = "Дата создания";
            this.createDate.FieldName = "CreateDate";
            this.createDate.Name = "createDate";
            this.createDate.Visible = true;
            this.createDate.VisibleIndex = 1;
            this.createDate.Width = 158;
            // 
            // tpDoc
            // 
            this.tpDoc.Controls.Add(this.scrDocument);
            this.tpDoc.Name = "tpDoc";
            this.tpDoc.Size = new System.Drawing.Size(620, 435);
            this.tpDoc.Text = "Документы";
            // 
            // scrDocument
            // 
            this.scrDocument.Appearance.BackColor = System.Drawing.Color.White;
            this.scrDocument.Appearance.Options.UseBackColor = true;
            this.scrDocument.Controls.Add(this.lblComment12);
            this.scrDocument.Controls.Add(this.btnDelete12);
            this.scrDocument.Controls.Add(this.lblComment11);
            this.scrDocument.Controls.Add(this.btnEdit12);
            this.scrDocument.Controls.Add(this.btnDelete11);
            this.scrDocument.Controls.Add(this.btnAddTemplate12);
            this.scrDocument.Controls.Add(this.lblComment10);
            this.scrDocument.Controls.Add(this.btnAddAttach12);
            this.scrDocument.Controls.Add(this.btnEdit11);
            this.scrDocument.Controls.Add(this.teFileName12);
            this.scrDocument.Controls.Add(this.btnDelete10);
            this.scrDocument.Controls.Add(this.btnAddTemplate11);
            this.scrDocument.Controls.Add(this.lblComment9);
            this.scrDocument.Controls.Add(this.btnAddAttach11);
            this.scrDocument.Controls.Add(this.btnEdit10);
            this.scrDocument.Controls.Add(this.teFileName11);
            this.scrDocument.Controls.Add(this.btnDelete9);
            this.scrDocument.Controls.Add(this.btnAddTemplate10);
            this.scrDocument.Controls.Add(this.lblComment8);
            this.scrDocument.Controls.Add(this.btnAddAttach10);
            this.scrDocument.Controls.Add(this.btnEdit9);
            this.scrDocument.Controls.Add(this.teFileName10);
            this.scrDocument.Controls.Add(this.btnDelete8);
            this.scrDocument.Controls.Add(this.btnAddTemplate9);
            this.scrDocument.Controls.Add(this.lblComment7);
            this.scrDocument.Controls.Add(this.btnAddAttach9);
            this.scrDocument.Controls.Add(this.btnEdit8);
            this.scrDocument.Controls.Add(this.teFileName9);
            this.scrDocument.Controls.Add(this.btnDelete7);
            this.scrDocument.Controls.Add(this.btnAddTemplate8);
            this.scrDocument.Controls.Add(this.lblComment6);
            this.scrDocument.Controls.Add(this.btnAddAttach8);
            this.scrDocument.Controls.Add(this.btnEdit7);
            this.scrDocument.Controls.Add(this.teFileName8);
            this.scrDocument.Controls.Add(this.btnDelete6);
            this.scrDocument.Controls.Add(this.btnAddTemplate7);
            this.scrDocument.Controls.Add(this.lblComment5);
            this.scrDocument.Controls.Add(this.btnAddAttach7);
            this.scrDocument.Controls.Add(this.btnEdit6);
            this.scrDocument.Controls.Add(this.teFileName7);
            this.scrDocument.Controls.Add(this.btnDelete5);
            this.scrDocument.Controls.Add(this.btnAddTemplate6);
            this.scrDocument.Controls.Add(this.lblComment4);
            this.scrDocument.Controls.Add(this.btnAddAttach6);
            this.scrDocument.Controls.Add(this.btnEdit5);
            this.scrDocument.Controls.Add(this.teFileName6);
            this.scrDocument.Controls.Add(this.btnDelete4);
            this.scrDocument.Controls.Add(this.btnAddTemplate5);
            this.scrDocument.Controls.Add(this.lblComment3);
            this.scrDocument.Controls.Add(this.btnAddAttach5);
            this.scrDocument.Controls.Add(this.btnEdit4);
            this.scrDocument.Controls.Add(this.teFileName5);
            this.scrDocument.Controls.Add(this.btnDelete3);
            this.scrDocument.Controls.Add(this.btnAddTemplate4);
            this.scrDocument.Controls.Add(this.btnDelete2);
            this.scrDocument.Controls.Add(this.btnAddAttach4);
            this.scrDocument.Controls.Add(this.btnEdit3);
            this.scrDocument.Controls.Add(this.teFileName4);
            this.scrDocument.Controls.Add(this.btnDelete1);
            this.scrDocument.Controls.Add(this.btnAddTemplate3);
            this.scrDocument.Controls.Add(this.btnEdit2);
            this.scrDocument.Controls.Add(this.btnAddAttach3);
            this.scrDocument.Controls.Add(this.teFileName3);
            this.scrDocument.Controls.Add(this.btnAddTemplate2);
            this.scrDocument.Controls.Add(this.btnEdit1);
            this.scrDocument.Controls.Add(this.btnAddAttach2);
            this.scrDocument.Controls.Add(this.teFileName2);
            this.scrDocument.Controls.Add(this.btnAddTemplate1);
            this.scrDocument.Controls.Add(this.lblComment2);
            this.scrDocument.Controls.Add(this.btnAddAttach1);
            this.scrDocument.Controls.Add(this.teFileName1);
            this.scrDocument.Controls.Add(this.lblComment1);
            this.scrDocument.Controls.Add(this.peDocuments);
            this.scrDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrDocument.Location = new System.Drawing.Point(0, 0);
            this.scrDocument.Name = "scrDocument";
            this.scrDocument.Size = new System.Drawing.Size(620, 435);
            this.scrDocument.TabIndex = 0;
            // 
            // lblComment12
            // 
            this.lblComment12.EditValue = resources.GetString("lblComment12.EditValue");
            this.lblComment12.Location = new System.Drawing.Point(0, 1183);
            this.lblComment12.Name = "lblComment12";
            this.lblComment12.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblComment12.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment12.Properties.ReadOnly = true;
            this.lblComment12.Size = new System.Drawing.Size(601, 49);
            this.lblComment12.TabIndex = 0;
            // 
            // btnDelete12
            // 
            this.btnDelete12.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete12.Image")));
            this.btnDelete12.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete12.Location = new System.Drawing.Point(565, 1152);
            this.btnDelete12.Name = "btnDelete12";
            this.btnDelete12.Size = new System.Drawing.Size(30, 23);
            this.btnDelete12.TabIndex = 5;
            this.btnDelete12.Tag = "12";
            this.btnDelete12.Text = "Удалить";
            this.btnDelete12.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // lblComment11
            // 
            this.lblComment11.EditValue = "Копии документов, удостоверяющих личность.";
            this.lblComment11.Location = new System.Drawing.Point(0, 1083);
            this.lblComment11.Name = "lblComment11";
            this.lblComment11.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment11.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment11.Properties.ReadOnly = true;
            this.lblComment11.Size = new System.Drawing.Size(601, 49);
            this.lblComment11.TabIndex = 0;
            // 
            // btnEdit12
            // 
            this.btnEdit12.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit12.Image")));
            this.btnEdit12.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit12.Location = new System.Drawing.Point(529, 1152);
            this.btnEdit12.Name = "btnEdit12";
            this.btnEdit12.Size = new System.Drawing.Size(30, 23);
            this.btnEdit12.TabIndex = 4;
            this.btnEdit12.Tag = "12";
            this.btnEdit12.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // btnDelete11
            // 
            this.btnDelete11.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete11.Image")));
            this.btnDelete11.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete11.Location = new System.Drawing.Point(565, 1052);
            this.btnDelete11.Name = "btnDelete11";
            this.btnDelete11.Size = new System.Drawing.Size(30, 23);
            this.btnDelete11.TabIndex = 5;
            this.btnDelete11.Tag = "11";
            this.btnDelete11.Text = "Удалить";
            this.btnDelete11.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate12
            // 
            this.btnAddTemplate12.Location = new System.Drawing.Point(442, 1152);
            this.btnAddTemplate12.Name = "btnAddTemplate12";
            this.btnAddTemplate12.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate12.TabIndex = 3;
            this.btnAddTemplate12.Text = "Шаблон";
            // 
            // lblComment10
            // 
            this.lblComment10.EditValue = "Идентификационный номер налогоплательщика УРЗ.";
            this.lblComment10.Location = new System.Drawing.Point(0, 983);
            this.lblComment10.Name = "lblComment10";
            this.lblComment10.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblComment10.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment10.Properties.ReadOnly = true;
            this.lblComment10.Size = new System.Drawing.Size(601, 49);
            this.lblComment10.TabIndex = 0;
            // 
            // btnAddAttach12
            // 
            this.btnAddAttach12.Location = new System.Drawing.Point(355, 1152);
            this.btnAddAttach12.Name = "btnAddAttach12";
            this.btnAddAttach12.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach12.TabIndex = 2;
            this.btnAddAttach12.Tag = "12";
            this.btnAddAttach12.Text = "Вложение";
            this.btnAddAttach12.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit11
            // 
            this.btnEdit11.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit11.Image")));
            this.btnEdit11.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit11.Location = new System.Drawing.Point(529, 1052);
            this.btnEdit11.Name = "btnEdit11";
            this.btnEdit11.Size = new System.Drawing.Size(30, 23);
            this.btnEdit11.TabIndex = 4;
            this.btnEdit11.Tag = "11";
            this.btnEdit11.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName12
            // 
            this.teFileName12.Location = new System.Drawing.Point(20, 1154);
            this.teFileName12.Name = "teFileName12";
            this.teFileName12.Properties.ReadOnly = true;
            this.teFileName12.Size = new System.Drawing.Size(318, 20);
            this.teFileName12.TabIndex = 1;
            // 
            // btnDelete10
            // 
            this.btnDelete10.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete10.Image")));
            this.btnDelete10.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete10.Location = new System.Drawing.Point(565, 952);
            this.btnDelete10.Name = "btnDelete10";
            this.btnDelete10.Size = new System.Drawing.Size(30, 23);
            this.btnDelete10.TabIndex = 5;
            this.btnDelete10.Tag = "10";
            this.btnDelete10.Text = "Удалить";
            this.btnDelete10.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate11
            // 
            this.btnAddTemplate11.Location = new System.Drawing.Point(442, 1052);
            this.btnAddTemplate11.Name = "btnAddTemplate11";
            this.btnAddTemplate11.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate11.TabIndex = 3;
            this.btnAddTemplate11.Text = "Шаблон";
            // 
            // lblComment9
            // 
            this.lblComment9.EditValue = resources.GetString("lblComment9.EditValue");
            this.lblComment9.Location = new System.Drawing.Point(0, 883);
            this.lblComment9.Name = "lblComment9";
            this.lblComment9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment9.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment9.Properties.ReadOnly = true;
            this.lblComment9.Size = new System.Drawing.Size(601, 49);
            this.lblComment9.TabIndex = 0;
            // 
            // btnAddAttach11
            // 
            this.btnAddAttach11.Location = new System.Drawing.Point(355, 1052);
            this.btnAddAttach11.Name = "btnAddAttach11";
            this.btnAddAttach11.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach11.TabIndex = 2;
            this.btnAddAttach11.Tag = "11";
            this.btnAddAttach11.Text = "Вложение";
            this.btnAddAttach11.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit10
            // 
            this.btnEdit10.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit10.Image")));
            this.btnEdit10.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit10.Location = new System.Drawing.Point(529, 952);
            this.btnEdit10.Name = "btnEdit10";
            this.btnEdit10.Size = new System.Drawing.Size(30, 23);
            this.btnEdit10.TabIndex = 4;
            this.btnEdit10.Tag = "10";
            this.btnEdit10.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName11
            // 
            this.teFileName11.Location = new System.Drawing.Point(20, 1054);
            this.teFileName11.Name = "teFileName11";
            this.teFileName11.Properties.ReadOnly = true;
            this.teFileName11.Size = new System.Drawing.Size(318, 20);
            this.teFileName11.TabIndex = 1;
            // 
            // btnDelete9
            // 
            this.btnDelete9.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete9.Image")));
            this.btnDelete9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete9.Location = new System.Drawing.Point(565, 852);
            this.btnDelete9.Name = "btnDelete9";
            this.btnDelete9.Size = new System.Drawing.Size(30, 23);
            this.btnDelete9.TabIndex = 5;
            this.btnDelete9.Tag = "9";
            this.btnDelete9.Text = "Удалить";
            this.btnDelete9.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate10
            // 
            this.btnAddTemplate10.Location = new System.Drawing.Point(442, 952);
            this.btnAddTemplate10.Name = "btnAddTemplate10";
            this.btnAddTemplate10.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate10.TabIndex = 3;
            this.btnAddTemplate10.Text = "Шаблон";
            // 
            // lblComment8
            // 
            this.lblComment8.EditValue = "Копии документов, подтверждающих полномочия лица на получение аккредитации от им" +
    "ени участника размещения заказа - юридического лица (решение о назначении или о" +
    "б избрании лица на должность).";
            this.lblComment8.Location = new System.Drawing.Point(0, 783);
            this.lblComment8.Name = "lblComment8";
            this.lblComment8.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblComment8.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment8.Properties.ReadOnly = true;
            this.lblComment8.Size = new System.Drawing.Size(601, 49);
            this.lblComment8.TabIndex = 0;
            // 
            // btnAddAttach10
            // 
            this.btnAddAttach10.Location = new System.Drawing.Point(355, 952);
            this.btnAddAttach10.Name = "btnAddAttach10";
            this.btnAddAttach10.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach10.TabIndex = 2;
            this.btnAddAttach10.Tag = "10";
            this.btnAddAttach10.Text = "Вложение";
            this.btnAddAttach10.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit9
            // 
            this.btnEdit9.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit9.Image")));
            this.btnEdit9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit9.Location = new System.Drawing.Point(529, 852);
            this.btnEdit9.Name = "btnEdit9";
            this.btnEdit9.Size = new System.Drawing.Size(30, 23);
            this.btnEdit9.TabIndex = 4;
            this.btnEdit9.Tag = "9";
            this.btnEdit9.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName10
            // 
            this.teFileName10.Location = new System.Drawing.Point(20, 954);
            this.teFileName10.Name = "teFileName10";
            this.teFileName10.Properties.ReadOnly = true;
            this.teFileName10.Size = new System.Drawing.Size(318, 20);
            this.teFileName10.TabIndex = 1;
            // 
            // btnDelete8
            // 
            this.btnDelete8.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete8.Image")));
            this.btnDelete8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete8.Location = new System.Drawing.Point(565, 752);
            this.btnDelete8.Name = "btnDelete8";
            this.btnDelete8.Size = new System.Drawing.Size(30, 23);
            this.btnDelete8.TabIndex = 5;
            this.btnDelete8.Tag = "8";
            this.btnDelete8.Text = "Удалить";
            this.btnDelete8.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate9
            // 
            this.btnAddTemplate9.Location = new System.Drawing.Point(442, 852);
            this.btnAddTemplate9.Name = "btnAddTemplate9";
            this.btnAddTemplate9.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate9.TabIndex = 3;
            this.btnAddTemplate9.Text = "Шаблон";
            // 
            // lblComment7
            // 
            this.lblComment7.EditValue = resources.GetString("lblComment7.EditValue");
            this.lblComment7.Location = new System.Drawing.Point(0, 683);
            this.lblComment7.Name = "lblComment7";
            this.lblComment7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment7.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment7.Properties.ReadOnly = true;
            this.lblComment7.Size = new System.Drawing.Size(601, 49);
            this.lblComment7.TabIndex = 0;
            // 
            // btnAddAttach9
            // 
            this.btnAddAttach9.Location = new System.Drawing.Point(355, 852);
            this.btnAddAttach9.Name = "btnAddAttach9";
            this.btnAddAttach9.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach9.TabIndex = 2;
            this.btnAddAttach9.Tag = "9";
            this.btnAddAttach9.Text = "Вложение";
            this.btnAddAttach9.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit8
            // 
            this.btnEdit8.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit8.Image")));
            this.btnEdit8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit8.Location = new System.Drawing.Point(529, 752);
            this.btnEdit8.Name = "btnEdit8";
            this.btnEdit8.Size = new System.Drawing.Size(30, 23);
            this.btnEdit8.TabIndex = 4;
            this.btnEdit8.Tag = "8";
            this.btnEdit8.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName9
            // 
            this.teFileName9.Location = new System.Drawing.Point(20, 854);
            this.teFileName9.Name = "teFileName9";
            this.teFileName9.Properties.ReadOnly = true;
            this.teFileName9.Size = new System.Drawing.Size(318, 20);
            this.teFileName9.TabIndex = 1;
            // 
            // btnDelete7
            // 
            this.btnDelete7.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete7.Image")));
            this.btnDelete7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete7.Location = new System.Drawing.Point(565, 652);
            this.btnDelete7.Name = "btnDelete7";
            this.btnDelete7.Size = new System.Drawing.Size(30, 23);
            this.btnDelete7.TabIndex = 5;
            this.btnDelete7.Tag = "7";
            this.btnDelete7.Text = "Удалить";
            this.btnDelete7.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate8
            // 
            this.btnAddTemplate8.Location = new System.Drawing.Point(442, 752);
            this.btnAddTemplate8.Name = "btnAddTemplate8";
            this.btnAddTemplate8.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate8.TabIndex = 3;
            this.btnAddTemplate8.Text = "Шаблон";
            // 
            // lblComment6
            // 
            this.lblComment6.EditValue = resources.GetString("lblComment6.EditValue");
            this.lblComment6.Location = new System.Drawing.Point(1, 583);
            this.lblComment6.Name = "lblComment6";
            this.lblComment6.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblComment6.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment6.Properties.ReadOnly = true;
            this.lblComment6.Size = new System.Drawing.Size(601, 49);
            this.lblComment6.TabIndex = 0;
            // 
            // btnAddAttach8
            // 
            this.btnAddAttach8.Location = new System.Drawing.Point(355, 752);
            this.btnAddAttach8.Name = "btnAddAttach8";
            this.btnAddAttach8.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach8.TabIndex = 2;
            this.btnAddAttach8.Tag = "8";
            this.btnAddAttach8.Text = "Вложение";
            this.btnAddAttach8.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit7
            // 
            this.btnEdit7.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit7.Image")));
            this.btnEdit7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit7.Location = new System.Drawing.Point(529, 652);
            this.btnEdit7.Name = "btnEdit7";
            this.btnEdit7.Size = new System.Drawing.Size(30, 23);
            this.btnEdit7.TabIndex = 4;
            this.btnEdit7.Tag = "7";
            this.btnEdit7.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName8
            // 
            this.teFileName8.Location = new System.Drawing.Point(20, 754);
            this.teFileName8.Name = "teFileName8";
            this.teFileName8.Properties.ReadOnly = true;
            this.teFileName8.Size = new System.Drawing.Size(318, 20);
            this.teFileName8.TabIndex = 1;
            // 
            // btnDelete6
            // 
            this.btnDelete6.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete6.Image")));
            this.btnDelete6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete6.Location = new System.Drawing.Point(565, 552);
            this.btnDelete6.Name = "btnDelete6";
            this.btnDelete6.Size = new System.Drawing.Size(30, 23);
            this.btnDelete6.TabIndex = 5;
            this.btnDelete6.Tag = "6";
            this.btnDelete6.Text = "Удалить";
            this.btnDelete6.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate7
            // 
            this.btnAddTemplate7.Location = new System.Drawing.Point(442, 652);
            this.btnAddTemplate7.Name = "btnAddTemplate7";
            this.btnAddTemplate7.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate7.TabIndex = 3;
            this.btnAddTemplate7.Text = "Шаблон";
            // 
            // lblComment5
            // 
            this.lblComment5.EditValue = resources.GetString("lblComment5.EditValue");
            this.lblComment5.Location = new System.Drawing.Point(0, 483);
            this.lblComment5.Name = "lblComment5";
            this.lblComment5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment5.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment5.Properties.ReadOnly = true;
            this.lblComment5.Size = new System.Drawing.Size(601, 49);
            this.lblComment5.TabIndex = 0;
            // 
            // btnAddAttach7
            // 
            this.btnAddAttach7.Location = new System.Drawing.Point(355, 652);
            this.btnAddAttach7.Name = "btnAddAttach7";
            this.btnAddAttach7.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach7.TabIndex = 2;
            this.btnAddAttach7.Tag = "7";
            this.btnAddAttach7.Text = "Вложение";
            this.btnAddAttach7.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit6
            // 
            this.btnEdit6.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit6.Image")));
            this.btnEdit6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit6.Location = new System.Drawing.Point(529, 552);
            this.btnEdit6.Name = "btnEdit6";
            this.btnEdit6.Size = new System.Drawing.Size(30, 23);
            this.btnEdit6.TabIndex = 4;
            this.btnEdit6.Tag = "6";
            this.btnEdit6.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName7
            // 
            this.teFileName7.Location = new System.Drawing.Point(20, 654);
            this.teFileName7.Name = "teFileName7";
            this.teFileName7.Properties.ReadOnly = true;
            this.teFileName7.Size = new System.Drawing.Size(318, 20);
            this.teFileName7.TabIndex = 1;
            // 
            // btnDelete5
            // 
            this.btnDelete5.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete5.Image")));
            this.btnDelete5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete5.Location = new System.Drawing.Point(565, 452);
            this.btnDelete5.Name = "btnDelete5";
            this.btnDelete5.Size = new System.Drawing.Size(30, 23);
            this.btnDelete5.TabIndex = 5;
            this.btnDelete5.Tag = "5";
            this.btnDelete5.Text = "Удалить";
            this.btnDelete5.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate6
            // 
            this.btnAddTemplate6.Location = new System.Drawing.Point(442, 552);
            this.btnAddTemplate6.Name = "btnAddTemplate6";
            this.btnAddTemplate6.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate6.TabIndex = 3;
            this.btnAddTemplate6.Text = "Шаблон";
            // 
            // lblComment4
            // 
            this.lblComment4.EditValue = resources.GetString("lblComment4.EditValue");
            this.lblComment4.Location = new System.Drawing.Point(0, 383);
            this.lblComment4.Name = "lblComment4";
            this.lblComment4.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblComment4.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment4.Properties.ReadOnly = true;
            this.lblComment4.Size = new System.Drawing.Size(601, 49);
            this.lblComment4.TabIndex = 0;
            // 
            // btnAddAttach6
            // 
            this.btnAddAttach6.Location = new System.Drawing.Point(355, 552);
            this.btnAddAttach6.Name = "btnAddAttach6";
            this.btnAddAttach6.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach6.TabIndex = 2;
            this.btnAddAttach6.Tag = "6";
            this.btnAddAttach6.Text = "Вложение";
            this.btnAddAttach6.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit5
            // 
            this.btnEdit5.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit5.Image")));
            this.btnEdit5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit5.Location = new System.Drawing.Point(529, 452);
            this.btnEdit5.Name = "btnEdit5";
            this.btnEdit5.Size = new System.Drawing.Size(30, 23);
            this.btnEdit5.TabIndex = 4;
            this.btnEdit5.Tag = "5";
            this.btnEdit5.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName6
            // 
            this.teFileName6.Location = new System.Drawing.Point(20, 554);
            this.teFileName6.Name = "teFileName6";
            this.teFileName6.Properties.ReadOnly = true;
            this.teFileName6.Size = new System.Drawing.Size(318, 20);
            this.teFileName6.TabIndex = 1;
            // 
            // btnDelete4
            // 
            this.btnDelete4.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete4.Image")));
            this.btnDelete4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete4.Location = new System.Drawing.Point(565, 352);
            this.btnDelete4.Name = "btnDelete4";
            this.btnDelete4.Size = new System.Drawing.Size(30, 23);
            this.btnDelete4.TabIndex = 5;
            this.btnDelete4.Tag = "4";
            this.btnDelete4.Text = "Удалить";
            this.btnDelete4.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate5
            // 
            this.btnAddTemplate5.Location = new System.Drawing.Point(442, 452);
            this.btnAddTemplate5.Name = "btnAddTemplate5";
            this.btnAddTemplate5.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate5.TabIndex = 3;
            this.btnAddTemplate5.Tag = "Решение об одобрении или о совершении крупной сделки";
            this.btnAddTemplate5.Text = "Шаблон";
            this.btnAddTemplate5.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // lblComment3
            // 
            this.lblComment3.EditValue = resources.GetString("lblComment3.EditValue");
            this.lblComment3.Location = new System.Drawing.Point(0, 283);
            this.lblComment3.Name = "lblComment3";
            this.lblComment3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment3.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment3.Properties.ReadOnly = true;
            this.lblComment3.Size = new System.Drawing.Size(601, 49);
            this.lblComment3.TabIndex = 0;
            // 
            // btnAddAttach5
            // 
            this.btnAddAttach5.Location = new System.Drawing.Point(355, 452);
            this.btnAddAttach5.Name = "btnAddAttach5";
            this.btnAddAttach5.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach5.TabIndex = 2;
            this.btnAddAttach5.Tag = "5";
            this.btnAddAttach5.Text = "Вложение";
            this.btnAddAttach5.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit4
            // 
            this.btnEdit4.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit4.Image")));
            this.btnEdit4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit4.Location = new System.Drawing.Point(529, 352);
            this.btnEdit4.Name = "btnEdit4";
            this.btnEdit4.Size = new System.Drawing.Size(30, 23);
            this.btnEdit4.TabIndex = 4;
            this.btnEdit4.Tag = "4";
            this.btnEdit4.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName5
            // 
            this.teFileName5.Location = new System.Drawing.Point(20, 454);
            this.teFileName5.Name = "teFileName5";
            this.teFileName5.Properties.ReadOnly = true;
            this.teFileName5.Size = new System.Drawing.Size(318, 20);
            this.teFileName5.TabIndex = 1;
            // 
            // btnDelete3
            // 
            this.btnDelete3.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete3.Image")));
            this.btnDelete3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete3.Location = new System.Drawing.Point(565, 252);
            this.btnDelete3.Name = "btnDelete3";
            this.btnDelete3.Size = new System.Drawing.Size(30, 23);
            this.btnDelete3.TabIndex = 5;
            this.btnDelete3.Tag = "3";
            this.btnDelete3.Text = "Удалить";
            this.btnDelete3.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddTemplate4
            // 
            this.btnAddTemplate4.Location = new System.Drawing.Point(442, 352);
            this.btnAddTemplate4.Name = "btnAddTemplate4";
            this.btnAddTemplate4.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate4.TabIndex = 3;
            this.btnAddTemplate4.Tag = "Заявление на открытие счета";
            this.btnAddTemplate4.Text = "Шаблон";
            this.btnAddTemplate4.Click += new System.EventHandler(this.btnAddTemplate1_Click);
            // 
            // btnDelete2
            // 
            this.btnDelete2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete2.Image")));
            this.btnDelete2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete2.Location = new System.Drawing.Point(565, 152);
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.Size = new System.Drawing.Size(30, 23);
            this.btnDelete2.TabIndex = 5;
            this.btnDelete2.Tag = "2";
            this.btnDelete2.Text = "Удалить";
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnAddAttach4
            // 
            this.btnAddAttach4.Location = new System.Drawing.Point(355, 352);
            this.btnAddAttach4.Name = "btnAddAttach4";
            this.btnAddAttach4.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach4.TabIndex = 2;
            this.btnAddAttach4.Tag = "4";
            this.btnAddAttach4.Text = "Вложение";
            this.btnAddAttach4.Click += new System.EventHandler(this.btnAddAttach1_Click);
            // 
            // btnEdit3
            // 
            this.btnEdit3.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit3.Image")));
            this.btnEdit3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit3.Location = new System.Drawing.Point(529, 252);
            this.btnEdit3.Name = "btnEdit3";
            this.btnEdit3.Size = new System.Drawing.Size(30, 23);
            this.btnEdit3.TabIndex = 4;
            this.btnEdit3.Tag = "3";
            this.btnEdit3.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // teFileName4
            // 
            this.teFileName4.Location = new System.Drawing.Point(20, 354);
            this.teFileName4.Name = "teFileName4";
            this.teFileName4.Properties.ReadOnly = true;
            this.teFileName4.Size = new System.Drawing.Size(318, 20);
            this.teFileName4.TabIndex = 1;
            // 
            // btnDelete1
            // 
            this.btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
            this.btnDelete1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        }
	}
}
