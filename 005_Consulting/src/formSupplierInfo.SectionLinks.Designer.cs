using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Resources;

namespace Consulting
{
    public partial class formSupplierInfo : XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new
                        System.ComponentModel.ComponentResourceManager(typeof(formSupplierInfo));
            this.btnDelete1.Location = new System.Drawing.Point(565, 52);
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.Size = new System.Drawing.Size(30, 23);
            this.btnDelete1.TabIndex = 5;
            this.btnDelete1.Tag = "1";
            this.btnDelete1.Text = "Удалить";
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);

            this.btnAddTemplate3.Location = new System.Drawing.Point(442, 252);
            this.btnAddTemplate3.Name = "btnAddTemplate3";
            this.btnAddTemplate3.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate3.TabIndex = 3;
            this.btnAddTemplate3.Tag = "Доверенность";
            this.btnAddTemplate3.Text = "Шаблон";
            this.btnAddTemplate3.Click += new System.EventHandler(this.btnAddTemplate1_Click);

            this.btnEdit2.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit2.Image")));
            this.btnEdit2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit2.Location = new System.Drawing.Point(529, 152);
            this.btnEdit2.Name = "btnEdit2";
            this.btnEdit2.Size = new System.Drawing.Size(30, 23);
            this.btnEdit2.TabIndex = 4;
            this.btnEdit2.Tag = "2";
            this.btnEdit2.Click += new System.EventHandler(this.btnEdit1_Click);

            this.btnAddAttach3.Location = new System.Drawing.Point(355, 252);
            this.btnAddAttach3.Name = "btnAddAttach3";
            this.btnAddAttach3.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach3.TabIndex = 2;
            this.btnAddAttach3.Tag = "3";
            this.btnAddAttach3.Text = "Вложение";
            this.btnAddAttach3.Click += new System.EventHandler(this.btnAddAttach1_Click);

            this.teFileName3.Location = new System.Drawing.Point(20, 254);
            this.teFileName3.Name = "teFileName3";
            this.teFileName3.Properties.ReadOnly = true;
            this.teFileName3.Size = new System.Drawing.Size(318, 20);
            this.teFileName3.TabIndex = 1;

            this.btnAddTemplate2.Location = new System.Drawing.Point(442, 152);
            this.btnAddTemplate2.Name = "btnAddTemplate2";
            this.btnAddTemplate2.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate2.TabIndex = 3;
            this.btnAddTemplate2.Tag = "Заявление на присоединение к Регламенту";
            this.btnAddTemplate2.Text = "Шаблон";
            this.btnAddTemplate2.Click += new System.EventHandler(this.btnAddTemplate1_Click);

            this.btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));

            this.btnEdit1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit1.Location = new System.Drawing.Point(529, 52);
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(30, 23);
            this.btnEdit1.TabIndex = 4;
            this.btnEdit1.Tag = "1";
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);

            this.btnAddAttach2.Location = new System.Drawing.Point(355, 152);
            this.btnAddAttach2.Name = "btnAddAttach2";
            this.btnAddAttach2.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach2.TabIndex = 2;
            this.btnAddAttach2.Tag = "2";
            this.btnAddAttach2.Text = "Вложение";
            this.btnAddAttach2.Click += new System.EventHandler(this.btnAddAttach1_Click);

            this.teFileName2.Location = new System.Drawing.Point(20, 154);
            this.teFileName2.Name = "teFileName2";
            this.teFileName2.Properties.ReadOnly = true;
            this.teFileName2.Size = new System.Drawing.Size(318, 20);
            this.teFileName2.TabIndex = 1;

            this.btnAddTemplate1.Location = new System.Drawing.Point(442, 52);
            this.btnAddTemplate1.Name = "btnAddTemplate1";
            this.btnAddTemplate1.Size = new System.Drawing.Size(81, 23);
            this.btnAddTemplate1.TabIndex = 3;
            this.btnAddTemplate1.Tag = "Заявление на аккредитацию";
            this.btnAddTemplate1.Text = "Шаблон";
            this.btnAddTemplate1.Click += new System.EventHandler(this.btnAddTemplate1_Click);

            this.lblComment2.EditValue = resources.GetString("lblComment2.EditValue");
            this.lblComment2.Location = new System.Drawing.Point(0, 183);
            this.lblComment2.Name = "lblComment2";
            this.lblComment2.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblComment2.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment2.Properties.ReadOnly = true;
            this.lblComment2.Size = new System.Drawing.Size(601, 49);
            this.lblComment2.TabIndex = 0;

            this.btnAddAttach1.Location = new System.Drawing.Point(355, 52);
            this.btnAddAttach1.Name = "btnAddAttach1";
            this.btnAddAttach1.Size = new System.Drawing.Size(81, 23);
            this.btnAddAttach1.TabIndex = 2;
            this.btnAddAttach1.Tag = "1";
            this.btnAddAttach1.Text = "Вложение";
            this.btnAddAttach1.Click += new System.EventHandler(this.btnAddAttach1_Click);

            this.teFileName1.Location = new System.Drawing.Point(20, 54);
            this.teFileName1.Name = "teFileName1";
            this.teFileName1.Properties.ReadOnly = true;
            this.teFileName1.Size = new System.Drawing.Size(318, 20);
            this.teFileName1.TabIndex = 1;

            this.lblComment1.EditValue = resources.GetString("lblComment1.EditValue");
            this.lblComment1.Location = new System.Drawing.Point(0, 83);
            this.lblComment1.Name = "lblComment1";
            this.lblComment1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComment1.Properties.Appearance.Options.UseBackColor = true;
            this.lblComment1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblComment1.Properties.ReadOnly = true;
            this.lblComment1.Size = new System.Drawing.Size(601, 49);
            this.lblComment1.TabIndex = 0;

            this.peDocuments.EditValue = global::Consulting.WizzardImages.OrgInfo_6;
            this.peDocuments.Location = new System.Drawing.Point(0, 2);
            this.peDocuments.Name = "peDocuments";
            this.peDocuments.Properties.AllowFocused = false;
            this.peDocuments.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDocuments.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.peDocuments.Properties.ShowMenu = false;
            this.peDocuments.Size = new System.Drawing.Size(602, 1240);
            this.peDocuments.TabIndex = 6;

            this.btnCancel.Location = new System.Drawing.Point(113, 511);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Выход";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.btnSave.Location = new System.Drawing.Point(24, 511);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            this.lblDoc2Acc.AutoSize = true;
            this.lblDoc2Acc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDoc2Acc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDoc2Acc.Location = new System.Drawing.Point(43, 356);
            this.lblDoc2Acc.Name = "lblDoc2Acc";
            this.lblDoc2Acc.Size = new System.Drawing.Size(99, 13);
            this.lblDoc2Acc.TabIndex = 6;
            this.lblDoc2Acc.Text = "На аккредитацию";
            this.lblDoc2Acc.Visible = false;
            this.lblDoc2Acc.Click += new System.EventHandler(this.lblDoc2Acc_Click);

            this.peApplication.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peApplication.EditValue = ((object)(resources.GetObject("peApplication.EditValue")));
            this.peApplication.Location = new System.Drawing.Point(12, 155);
            this.peApplication.Name = "peApplication";
            this.peApplication.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peApplication.Properties.Appearance.Options.UseBackColor = true;
            this.peApplication.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peApplication.Properties.ShowMenu = false;
            this.peApplication.Size = new System.Drawing.Size(24, 24);
            this.peApplication.TabIndex = 7;
            this.peApplication.Click += new System.EventHandler(this.lblApplication_Click);

            this.peBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peBank.EditValue = ((object)(resources.GetObject("peBank.EditValue")));
            this.peBank.Location = new System.Drawing.Point(12, 215);
            this.peBank.Name = "peBank";
            this.peBank.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peBank.Properties.Appearance.Options.UseBackColor = true;
            this.peBank.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peBank.Properties.ShowMenu = false;
            this.peBank.Size = new System.Drawing.Size(24, 24);
            this.peBank.TabIndex = 7;
            this.peBank.Click += new System.EventHandler(this.lblBank_Click);

            this.peDocument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peDocument.EditValue = ((object)(resources.GetObject("peDocument.EditValue")));
            this.peDocument.Location = new System.Drawing.Point(14, 415);
            this.peDocument.Name = "peDocument";
            this.peDocument.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDocument.Properties.Appearance.Options.UseBackColor = true;
            this.peDocument.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDocument.Properties.ShowMenu = false;
            this.peDocument.Size = new System.Drawing.Size(24, 24);
            this.peDocument.TabIndex = 7;
            this.peDocument.Visible = false;
            this.peDocument.Click += new System.EventHandler(this.lblDocument_Click);

            this.peDocument2acc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peDocument2acc.EditValue = ((object)(resources.GetObject("peDocument2acc.EditValue")));
            this.peDocument2acc.Location = new System.Drawing.Point(13, 350);
            this.peDocument2acc.Name = "peDocument2acc";
            this.peDocument2acc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDocument2acc.Properties.Appearance.Options.UseBackColor = true;
            this.peDocument2acc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDocument2acc.Properties.ShowMenu = false;
            this.peDocument2acc.Size = new System.Drawing.Size(24, 24);
            this.peDocument2acc.TabIndex = 7;
            this.peDocument2acc.Visible = false;
            this.peDocument2acc.Click += new System.EventHandler(this.lblDoc2Acc_Click);
            this.peMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peMap.EditValue = ((object)(resources.GetObject("peMap.EditValue")));
            this.peMap.Location = new System.Drawing.Point(12, 185);
            this.peMap.Name = "peMap";
            this.peMap.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peMap.Properties.Appearance.Options.UseBackColor = true;
            this.peMap.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peMap.Properties.ShowMenu = false;
            this.peMap.Size = new System.Drawing.Size(24, 24);
            this.peMap.TabIndex = 7;
            this.peMap.Click += new System.EventHandler(this.peMap_Click);

            this.peCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peCustomer.EditValue = ((object)(resources.GetObject("peCustomer.EditValue")));
            this.peCustomer.Location = new System.Drawing.Point(12, 245);
            this.peCustomer.Name = "peCustomer";
            this.peCustomer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCustomer.Properties.Appearance.Options.UseBackColor = true;
            this.peCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peCustomer.Properties.ShowMenu = false;
            this.peCustomer.Size = new System.Drawing.Size(24, 24);
            this.peCustomer.TabIndex = 7;
            this.peCustomer.Click += new System.EventHandler(this.lblCustomer_Click);

            this.peDocument2sc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peDocument2sc.EditValue = ((object)(resources.GetObject("peDocument2sc.EditValue")));
            this.peDocument2sc.Location = new System.Drawing.Point(14, 394);
            this.peDocument2sc.Name = "peDocument2sc";
            this.peDocument2sc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDocument2sc.Properties.Appearance.Options.UseBackColor = true;
            this.peDocument2sc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDocument2sc.Properties.ShowMenu = false;
            this.peDocument2sc.Size = new System.Drawing.Size(24, 24);
            this.peDocument2sc.TabIndex = 7;
            this.peDocument2sc.Visible = false;
            this.peDocument2reglament.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peDocument2reglament.EditValue = ((object)(resources.GetObject("peDocument2reglament.EditValue")));
            this.peDocument2reglament.Location = new System.Drawing.Point(13, 373);
            this.peDocument2reglament.Name = "peDocument2reglament";
            this.peDocument2reglament.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDocument2reglament.Properties.Appearance.Options.UseBackColor = true;
            this.peDocument2reglament.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDocument2reglament.Properties.ShowMenu = false;
            this.peDocument2reglament.Size = new System.Drawing.Size(24, 24);
            this.peDocument2reglament.TabIndex = 7;
            this.peDocument2reglament.Visible = false;
            this.peDocument2reglament.Click += new System.EventHandler(this.lblDoc2reglabent_Click);

            this.lblDoc2sc.AutoSize = true;
            this.lblDoc2sc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDoc2sc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDoc2sc.Location = new System.Drawing.Point(44, 402);
            this.lblDoc2sc.Name = "lblDoc2sc";
            this.lblDoc2sc.Size = new System.Drawing.Size(106, 13);
            this.lblDoc2sc.TabIndex = 6;
            this.lblDoc2sc.Text = "Об открытии счета";
            this.lblDoc2sc.Visible = false;
            this.lblDoc2sc.Click += new System.EventHandler(this.lblDoc2sc_Click);
            this.lblDoc2reglabent.AutoSize = true;
            this.lblDoc2reglabent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDoc2reglabent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDoc2reglabent.Location = new System.Drawing.Point(43, 378);
            this.lblDoc2reglabent.Name = "lblDoc2reglabent";
            this.lblDoc2reglabent.Size = new System.Drawing.Size(146, 13);
            this.lblDoc2reglabent.TabIndex = 6;
            this.lblDoc2reglabent.Text = "Заявление на регистрацию";
            this.lblDoc2reglabent.Visible = false;
            this.lblDoc2reglabent.Click += new System.EventHandler(this.lblDoc2reglabent_Click);

            this.lblApplication.AutoSize = true;
            this.lblApplication.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblApplication.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblApplication.Location = new System.Drawing.Point(38, 160);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(109, 13);
            this.lblApplication.TabIndex = 6;
            this.lblApplication.Text = "Основные сведения";
            this.lblApplication.Click += new System.EventHandler(this.lblApplication_Click);

            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCustomer.Location = new System.Drawing.Point(38, 250);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(149, 13);
            this.lblCustomer.TabIndex = 6;
            this.lblCustomer.Text = "Сведения о владельце ЭЦП";
            this.lblCustomer.Click += new System.EventHandler(this.lblCustomer_Click);

            this.lblMap.AutoSize = true;
            this.lblMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblMap.Location = new System.Drawing.Point(38, 190);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(38, 13);
            this.lblMap.TabIndex = 6;
            this.lblMap.Text = "Адрес";
            this.lblMap.Click += new System.EventHandler(this.peMap_Click);

            this.lblBank.AutoSize = true;
            this.lblBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBank.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBank.Location = new System.Drawing.Point(38, 220);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(124, 13);
            this.lblBank.TabIndex = 6;
            this.lblBank.Text = "Банковские реквизиты";
            this.lblBank.Click += new System.EventHandler(this.lblBank_Click);

            this.lblDocument.AutoSize = true;
            this.lblDocument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDocument.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocument.Location = new System.Drawing.Point(44, 421);
            this.lblDocument.Name = "lblDocument";
            this.lblDocument.Size = new System.Drawing.Size(57, 13);
            this.lblDocument.TabIndex = 6;
            this.lblDocument.Text = "Вложения";
            this.lblDocument.Visible = false;
            this.lblDocument.Click += new System.EventHandler(this.lblDocument_Click);

            this.lblDirector.AutoSize = true;
            this.lblDirector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDirector.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDirector.Location = new System.Drawing.Point(38, 280);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Size = new System.Drawing.Size(149, 13);
            this.lblDirector.TabIndex = 6;
            this.lblDirector.Text = "Сведения о ген. Директоре";
            this.lblDirector.Click += new System.EventHandler(this.peDirector_Click);

            this.peDirector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peDirector.EditValue = ((object)(resources.GetObject("peDirector.EditValue")));
            this.peDirector.Location = new System.Drawing.Point(12, 275);
            this.peDirector.Name = "peDirector";
            this.peDirector.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDirector.Properties.Appearance.Options.UseBackColor = true;
            this.peDirector.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDirector.Properties.ShowMenu = false;
            this.peDirector.Size = new System.Drawing.Size(24, 24);
            this.peDirector.TabIndex = 7;
            this.peDirector.Click += new System.EventHandler(this.peDirector_Click);
            // 
            // openAttachFileDialog
            // 
            this.openAttachFileDialog.FileName = "openFileDialog1";
            // 
            // saveAttachFileDialog
            // 
            this.saveAttachFileDialog.DefaultExt = "rtf";
            this.saveAttachFileDialog.Filter = "Все файлы (*.*)|*.*";
            this.saveAttachFileDialog.SupportMultiDottedExtensions = true;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAccount.Location = new System.Drawing.Point(44, 441);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(115, 13);
            this.lblAccount.TabIndex = 6;
            this.lblAccount.Text = "Операции со счетами";
            this.lblAccount.Visible = false;
            this.lblAccount.Click += new System.EventHandler(this.lblAccount_Click);

            this.peAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peAccount.EditValue = ((object)(resources.GetObject("peAccount.EditValue")));
            this.peAccount.Location = new System.Drawing.Point(14, 434);
            this.peAccount.Name = "peAccount";
            this.peAccount.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peAccount.Properties.Appearance.Options.UseBackColor = true;
            this.peAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peAccount.Properties.ShowMenu = false;
            this.peAccount.Size = new System.Drawing.Size(24, 24);
            this.peAccount.TabIndex = 7;
            this.peAccount.Visible = false;
            this.peAccount.Click += new System.EventHandler(this.lblAccount_Click);
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTemplate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTemplate.Location = new System.Drawing.Point(44, 462);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(55, 13);
            this.lblTemplate.TabIndex = 6;
            this.lblTemplate.Text = "Шаблоны";
            this.lblTemplate.Visible = false;
            this.lblTemplate.Click += new System.EventHandler(this.peTemplate_Click);
            // 
            // peTemplate
            // 
            this.peTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peTemplate.EditValue = ((object)(resources.GetObject("peTemplate.EditValue")));
            this.peTemplate.Location = new System.Drawing.Point(14, 455);
            this.peTemplate.Name = "peTemplate";
            this.peTemplate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peTemplate.Properties.Appearance.Options.UseBackColor = true;
            this.peTemplate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peTemplate.Properties.ShowMenu = false;
            this.peTemplate.Size = new System.Drawing.Size(24, 24);
            this.peTemplate.TabIndex = 7;
            this.peTemplate.Visible = false;
            this.peTemplate.Click += new System.EventHandler(this.peTemplate_Click);
            // 
            // lblDoc
            // 
            this.lblDoc.AutoSize = true;
            this.lblDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDoc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDoc.Location = new System.Drawing.Point(38, 310);
            this.lblDoc.Name = "lblDoc";
            this.lblDoc.Size = new System.Drawing.Size(65, 13);
            this.lblDoc.TabIndex = 9;
            this.lblDoc.Text = "Документы";
            this.lblDoc.Click += new System.EventHandler(this.lblDoc_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // peDoc
            // 
            this.peDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peDoc.EditValue = ((object)(resources.GetObject("peDoc.EditValue")));
            this.peDoc.Location = new System.Drawing.Point(12, 305);
            this.peDoc.Name = "peDoc";
            this.peDoc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDoc.Properties.Appearance.Options.UseBackColor = true;
            this.peDoc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDoc.Properties.ShowMenu = false;
            this.peDoc.Size = new System.Drawing.Size(24, 24);
            this.peDoc.TabIndex = 10;
            this.peDoc.Click += new System.EventHandler(this.peDoc_Click);
            // 
            // lcInformation
            // 
            this.lcInformation.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lcInformation.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lcInformation.Appearance.Options.UseFont = true;
            this.lcInformation.Appearance.Options.UseForeColor = true;
            this.lcInformation.Location = new System.Drawing.Point(65, 127);
            this.lcInformation.Name = "lcInformation";
            this.lcInformation.Size = new System.Drawing.Size(65, 18);
            this.lcInformation.TabIndex = 11;
            this.lcInformation.Text = "Сведения";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(225, 504);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(6, 13);
            this.labelControl4.TabIndex = 55;
            this.labelControl4.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(237, 504);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(311, 13);
            this.labelControl5.TabIndex = 56;
            this.labelControl5.Text = "Поля, отмеченные звёздочкой, желательны для заполнения";
            // 
            // formSupplierInfo
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::Consulting.WizzardImages.OrgInfo_0;
            this.ClientSize = new System.Drawing.Size(873, 555);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lcInformation);
            this.Controls.Add(this.peDoc);
            this.Controls.Add(this.lblDoc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.peDirector);
            this.Controls.Add(this.peCustomer);
            this.Controls.Add(this.peMap);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.peDocument2reglament);
            this.Controls.Add(this.peDocument2sc);
            this.Controls.Add(this.peDocument2acc);
            this.Controls.Add(this.peTemplate);
            this.Controls.Add(this.peAccount);
            this.Controls.Add(this.peDocument);
            this.Controls.Add(this.peBank);
            this.Controls.Add(this.peApplication);
            this.Controls.Add(this.lblDoc2reglabent);
            this.Controls.Add(this.lblDoc2sc);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblDocument);
            this.Controls.Add(this.lblBank);
            this.Controls.Add(this.lblMap);
            this.Controls.Add(this.lblDirector);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.lblApplication);
            this.Controls.Add(this.lblDoc2Acc);
            this.Controls.Add(this.tcUserInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSupplierInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Информация об организации - Поставщик";
            this.Load += new System.EventHandler(this.formSupplierInfo_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.formSupplierInfo_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKPP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcUserInfo)).EndInit();
            this.tcUserInfo.ResumeLayout(false);
            this.tpCommon.ResumeLayout(false);
            this.tpCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSizeLargedeal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSMP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tpAddress.ResumeLayout(false);
            this.tpAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pteArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptePostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteHome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEqual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.tpBank.ResumeLayout(false);
            this.tpBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBankAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorrespondentAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePersonalAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSettlementAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.tpContactUser.ResumeLayout(false);
            this.tpContactUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBasis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beResourcesSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContactEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSecondName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.tpDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tpDirector.ResumeLayout(false);
            this.tpDirector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorBasis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorSecondName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            this.tpAccount.ResumeLayout(false);
            this.tpAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAccountSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccountKPP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccountINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTradingPlatform.Properties)).EndInit();
            this.tpTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplate)).EndInit();
            this.tpDoc.ResumeLayout(false);
            this.scrDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblComment12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2acc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2sc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2reglament.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDoc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
