using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Consulting
{
    partial class formAccreditWizard
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAccreditWizard));
            this.obtnInfo8.Name = "obtnInfo8";
            this.obtnInfo8.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo8.TabIndex = 216;
            this.obtnInfo8.Tag = "8";
            this.obtnInfo8.Visible = false;
            this.obtnInfo8.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // obtnInfo7
            //
            this.obtnInfo7.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.obtnInfo7.Location = new System.Drawing.Point(519, 279);
            this.obtnInfo7.Name = "obtnInfo7";
            this.obtnInfo7.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo7.TabIndex = 215;
            this.obtnInfo7.Tag = "7";
            this.obtnInfo7.Visible = false;
            this.obtnInfo7.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // obtnInfo6
            //
            this.obtnInfo6.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.obtnInfo6.Location = new System.Drawing.Point(519, 229);
            this.obtnInfo6.Name = "obtnInfo6";
            this.obtnInfo6.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo6.TabIndex = 214;
            this.obtnInfo6.Tag = "6";
            this.obtnInfo6.Visible = false;
            this.obtnInfo6.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // obtnInfo1
            //
            this.obtnInfo1.Image = global::Consulting.Properties.Resources.info;
            this.obtnInfo1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.obtnInfo1.Location = new System.Drawing.Point(519, 179);
            this.obtnInfo1.Name = "obtnInfo1";
            this.obtnInfo1.Size = new System.Drawing.Size(29, 23);
            this.obtnInfo1.TabIndex = 213;
            this.obtnInfo1.Tag = "1";
            this.obtnInfo1.Click += new System.EventHandler(this.HelpFormForDoc);
            //
            // obtnDelete4
            //
            this.obtnDelete4.Image = global::Consulting.Properties.Resources.delete;
            this.obtnDelete4.Location = new System.Drawing.Point(485, 379);
            this.obtnDelete4.Name = "obtnDelete4";
            this.obtnDelete4.Size = new System.Drawing.Size(29, 23);
            this.obtnDelete4.TabIndex = 212;
            this.obtnDelete4.Tag = "4";
            this.obtnDelete4.Click += new System.EventHandler(this.sbtnDelete1_Click);
            //
            // obtnEdit4
            //
            this.obtnEdit4.Image = ((System.Drawing.Image)(resources.GetObject("obtnEdit4.Image")));
            this.obtnEdit4.Location = new System.Drawing.Point(451, 379);
            this.obtnEdit4.Name = "obtnEdit4";
            this.obtnEdit4.Size = new System.Drawing.Size(29, 23);
            this.obtnEdit4.TabIndex = 211;
            this.obtnEdit4.Tag = "4";
            this.obtnEdit4.Click += new System.EventHandler(this.btnEdit1_Click);
            //
            // oteFileName4
            //
            this.oteFileName4.Location = new System.Drawing.Point(61, 382);
            this.oteFileName4.Name = "oteFileName4";
            this.oteFileName4.Size = new System.Drawing.Size(197, 20);
            this.oteFileName4.TabIndex = 210;
            this.oteFileName4.Tag = "4";
            //
            // memoEdit33
            //
            this.memoEdit33.EditValue = "5. Доверенность на осуществление действий от имени участника размещения заказа";
            this.memoEdit33.Location = new System.Drawing.Point(60, 403);
            this.memoEdit33.Name = "memoEdit33";
            this.memoEdit33.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit33.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit33.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit33.Size = new System.Drawing.Size(599, 19);
            this.memoEdit33.TabIndex = 209;
            //
            // obtnAddTemplate1
            //
            this.obtnAddTemplate1.Location = new System.Drawing.Point(375, 179);
            this.obtnAddTemplate1.Name = "obtnAddTemplate1";
            this.obtnAddTemplate1.Size = new System.Drawing.Size(66, 23);
            this.obtnAddTemplate1.TabIndex = 208;
            this.obtnAddTemplate1.Tag = "Заявление на аккредитацию";
            this.obtnAddTemplate1.Text = "Шаблон";
            this.obtnAddTemplate1.Click += new System.EventHandler(this.sbtnAddTemplate1_Click);
            //
            // obtnDelete1
            //
            this.obtnDelete1.Image = global::Consulting.Properties.Resources.delete;
            this.obtnDelete1.Location = new System.Drawing.Point(485, 179);
            this.obtnDelete1.Name = "obtnDelete1";
            this.obtnDelete1.Size = new System.Drawing.Size(29, 23);
            this.obtnDelete1.TabIndex = 207;
            this.obtnDelete1.Tag = "1";
            this.obtnDelete1.Click += new System.EventHandler(this.sbtnDelete1_Click);
            //
            // obtnEdit1
            //
            this.obtnEdit1.Image = global::Consulting.Properties.Resources.edit;
            this.obtnEdit1.Location = new System.Drawing.Point(451, 179);
            this.obtnEdit1.Name = "obtnEdit1";
            this.obtnEdit1.Size = new System.Drawing.Size(29, 23);
            this.obtnEdit1.TabIndex = 206;
            this.obtnEdit1.Tag = "1";
            this.obtnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            //
            // obtnAddAttach1
            //
            this.obtnAddAttach1.Location = new System.Drawing.Point(280, 179);
            this.obtnAddAttach1.Name = "obtnAddAttach1";
            this.obtnAddAttach1.Size = new System.Drawing.Size(81, 23);
            this.obtnAddAttach1.TabIndex = 205;
            this.obtnAddAttach1.Tag = "1";
            this.obtnAddAttach1.Text = "Вложение";
            this.obtnAddAttach1.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            //
            // oteFileName1
            //
            this.oteFileName1.Enabled = false;
            this.oteFileName1.Location = new System.Drawing.Point(60, 179);
            this.oteFileName1.Name = "oteFileName1";
            this.oteFileName1.Size = new System.Drawing.Size(197, 20);
            this.oteFileName1.TabIndex = 204;
            this.oteFileName1.Tag = "1";
            //
            // memoEdit34
            //
            this.memoEdit34.EditValue = "1. Заявление участника размещения заказа о его аккредитации на электронной площа" +
                "дке";
            this.memoEdit34.Location = new System.Drawing.Point(60, 203);
            this.memoEdit34.Name = "memoEdit34";
            this.memoEdit34.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit34.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit34.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit34.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit34.Size = new System.Drawing.Size(599, 21);
            this.memoEdit34.TabIndex = 203;
            //
            // obtnDelete10
            //
            this.obtnDelete10.Image = global::Consulting.Properties.Resources.delete;
            this.obtnDelete10.Location = new System.Drawing.Point(485, 429);
            this.obtnDelete10.Name = "obtnDelete10";
            this.obtnDelete10.Size = new System.Drawing.Size(29, 23);
            this.obtnDelete10.TabIndex = 202;
            this.obtnDelete10.Tag = "10";
            this.obtnDelete10.Click += new System.EventHandler(this.sbtnDelete1_Click);
            //
            // obtnEdit10
            //
            this.obtnEdit10.Image = ((System.Drawing.Image)(resources.GetObject("obtnEdit10.Image")));
            this.obtnEdit10.Location = new System.Drawing.Point(451, 429);
            this.obtnEdit10.Name = "obtnEdit10";
            this.obtnEdit10.Size = new System.Drawing.Size(29, 23);
            this.obtnEdit10.TabIndex = 201;
            this.obtnEdit10.Tag = "10";
            this.obtnEdit10.Click += new System.EventHandler(this.btnEdit1_Click);
            //
            // obtnAddAttach10
            //
            this.obtnAddAttach10.Location = new System.Drawing.Point(280, 429);
            this.obtnAddAttach10.Name = "obtnAddAttach10";
            this.obtnAddAttach10.Size = new System.Drawing.Size(81, 23);
            this.obtnAddAttach10.TabIndex = 200;
            this.obtnAddAttach10.Tag = "10";
            this.obtnAddAttach10.Text = "Вложение";
            this.obtnAddAttach10.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            //
            // oteFileName10
            //
            this.oteFileName10.Location = new System.Drawing.Point(60, 432);
            this.oteFileName10.Name = "oteFileName10";
            this.oteFileName10.Size = new System.Drawing.Size(197, 20);
            this.oteFileName10.TabIndex = 199;
            this.oteFileName10.Tag = "10";
            //
            // memoEdit35
            //
            this.memoEdit35.EditValue = "6. Копия документа, подтверждающего полномочия лица (не руководителя), подписавш" +
                "его доверенность на осуществление действий от имени участника размещения заказа" +
                " ";
            this.memoEdit35.Location = new System.Drawing.Point(60, 453);
            this.memoEdit35.Name = "memoEdit35";
            this.memoEdit35.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit35.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit35.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit35.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit35.Size = new System.Drawing.Size(489, 29);
            this.memoEdit35.TabIndex = 198;
            //
            // obtnDelete8
            //
            this.obtnDelete8.Image = global::Consulting.Properties.Resources.delete;
            this.obtnDelete8.Location = new System.Drawing.Point(485, 329);
            this.obtnDelete8.Name = "obtnDelete8";
            this.obtnDelete8.Size = new System.Drawing.Size(29, 23);
            this.obtnDelete8.TabIndex = 197;
            this.obtnDelete8.Tag = "8";
            this.obtnDelete8.Click += new System.EventHandler(this.sbtnDelete1_Click);
            //
            // obtnEdit8
            //
            this.obtnEdit8.Image = ((System.Drawing.Image)(resources.GetObject("obtnEdit8.Image")));
            this.obtnEdit8.Location = new System.Drawing.Point(452, 329);
            this.obtnEdit8.Name = "obtnEdit8";
            this.obtnEdit8.Size = new System.Drawing.Size(29, 23);
            this.obtnEdit8.TabIndex = 196;
            this.obtnEdit8.Tag = "8";
            this.obtnEdit8.Click += new System.EventHandler(this.btnEdit1_Click);
            //
            // obtnAddAttach8
            //
            this.obtnAddAttach8.Location = new System.Drawing.Point(280, 329);
            this.obtnAddAttach8.Name = "obtnAddAttach8";
            this.obtnAddAttach8.Size = new System.Drawing.Size(81, 23);
            this.obtnAddAttach8.TabIndex = 195;
            this.obtnAddAttach8.Tag = "8";
            this.obtnAddAttach8.Text = "Вложение";
            this.obtnAddAttach8.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            //
            // oteFileName8
            //
            this.oteFileName8.Location = new System.Drawing.Point(61, 332);
            this.oteFileName8.Name = "oteFileName8";
            this.oteFileName8.Size = new System.Drawing.Size(197, 20);
            this.oteFileName8.TabIndex = 194;
            this.oteFileName8.Tag = "8";
            //
            // memoEdit36
            //
            this.memoEdit36.EditValue = "4. Копии документов, подтверждающих полномочия лица на получение аккредитации от" +
                " имени участника размещения заказа";
            this.memoEdit36.Location = new System.Drawing.Point(61, 353);
            this.memoEdit36.Name = "memoEdit36";
            this.memoEdit36.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit36.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit36.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit36.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit36.Size = new System.Drawing.Size(488, 29);
            this.memoEdit36.TabIndex = 193;
            //
            // obtnDelete7
            //
            this.obtnDelete7.Image = global::Consulting.Properties.Resources.delete;
            this.obtnDelete7.Location = new System.Drawing.Point(485, 279);
            this.obtnDelete7.Name = "obtnDelete7";
            this.obtnDelete7.Size = new System.Drawing.Size(29, 23);
            this.obtnDelete7.TabIndex = 192;
            this.obtnDelete7.Tag = "7";
            this.obtnDelete7.Click += new System.EventHandler(this.sbtnDelete1_Click);
            //
            // obtnEdit7
            //
            this.obtnEdit7.Image = ((System.Drawing.Image)(resources.GetObject("obtnEdit7.Image")));
            this.obtnEdit7.Location = new System.Drawing.Point(451, 279);
            this.obtnEdit7.Name = "obtnEdit7";
            this.obtnEdit7.Size = new System.Drawing.Size(29, 23);
            this.obtnEdit7.TabIndex = 191;
            this.obtnEdit7.Tag = "7";
            this.obtnEdit7.Click += new System.EventHandler(this.btnEdit1_Click);
            //
            // obtnAddAttach7
            //
            this.obtnAddAttach7.Location = new System.Drawing.Point(280, 279);
            this.obtnAddAttach7.Name = "obtnAddAttach7";
            this.obtnAddAttach7.Size = new System.Drawing.Size(81, 23);
            this.obtnAddAttach7.TabIndex = 190;
            this.obtnAddAttach7.Tag = "7";
            this.obtnAddAttach7.Text = "Вложение";
            this.obtnAddAttach7.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            //
            // oteFileName7
            //
            this.oteFileName7.Location = new System.Drawing.Point(60, 282);
            this.oteFileName7.Name = "oteFileName7";
            this.oteFileName7.Size = new System.Drawing.Size(197, 20);
            this.oteFileName7.TabIndex = 189;
            this.oteFileName7.Tag = "7";
            //
            // memoEdit37
            //
            this.memoEdit37.EditValue = "3. Копия учредительных документов участника размещения заказа ";
            this.memoEdit37.Location = new System.Drawing.Point(60, 303);
            this.memoEdit37.Name = "memoEdit37";
            this.memoEdit37.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit37.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit37.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit37.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit37.Size = new System.Drawing.Size(480, 22);
            this.memoEdit37.TabIndex = 188;
            //
            // obtnDelete6
            //
            this.obtnDelete6.Image = global::Consulting.Properties.Resources.delete;
            this.obtnDelete6.Location = new System.Drawing.Point(485, 229);
            this.obtnDelete6.Name = "obtnDelete6";
            this.obtnDelete6.Size = new System.Drawing.Size(29, 23);
            this.obtnDelete6.TabIndex = 187;
            this.obtnDelete6.Tag = "6";
            this.obtnDelete6.Click += new System.EventHandler(this.sbtnDelete1_Click);
            //
            // obtnEdit6
            //
            this.obtnEdit6.Image = global::Consulting.Properties.Resources.edit;
            this.obtnEdit6.Location = new System.Drawing.Point(451, 229);
            this.obtnEdit6.Name = "obtnEdit6";
            this.obtnEdit6.Size = new System.Drawing.Size(29, 23);
            this.obtnEdit6.TabIndex = 186;
            this.obtnEdit6.Tag = "6";
            this.obtnEdit6.Click += new System.EventHandler(this.btnEdit1_Click);
            //
            // obtnAddAttach6
            //
            this.obtnAddAttach6.Location = new System.Drawing.Point(280, 229);
            this.obtnAddAttach6.Name = "obtnAddAttach6";
            this.obtnAddAttach6.Size = new System.Drawing.Size(81, 23);
            this.obtnAddAttach6.TabIndex = 185;
            this.obtnAddAttach6.Tag = "6";
            this.obtnAddAttach6.Text = "Вложение";
            this.obtnAddAttach6.Click += new System.EventHandler(this.sbtnAddAttach1_Click);
            //
            // oteFileName6
            //
            this.oteFileName6.Location = new System.Drawing.Point(60, 232);
            this.oteFileName6.Name = "oteFileName6";
            this.oteFileName6.Size = new System.Drawing.Size(197, 20);
            this.oteFileName6.TabIndex = 184;
            this.oteFileName6.Tag = "6";
            //
            // memoEdit38
            //
            this.memoEdit38.EditValue = "2. Копия выписки из единого государственного реестра юридических лиц";
            this.memoEdit38.Location = new System.Drawing.Point(60, 253);
            this.memoEdit38.Name = "memoEdit38";
            this.memoEdit38.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit38.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit38.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit38.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit38.Size = new System.Drawing.Size(480, 29);
            this.memoEdit38.TabIndex = 183;
            //
            // pictureEdit6
            //
            this.pictureEdit6.EditValue = WizzardImages.AccreditWizard_2;
            this.pictureEdit6.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit6.TabIndex = 241;
            //
            // tpFinish
            //
            this.tpFinish.Controls.Add(this.gcReq);
            this.tpFinish.Name = "tpFinish";
            this.tpFinish.Size = new System.Drawing.Size(620, 637);
            this.tpFinish.Text = "Завершение";
            //
            // gcReq
            //
            this.gcReq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReq.Location = new System.Drawing.Point(0, 0);
            this.gcReq.MainView = this.gvReq;
            this.gcReq.Name = "gcReq";
            this.gcReq.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemMemoEdit1});
            this.gcReq.Size = new System.Drawing.Size(620, 637);
            this.gcReq.TabIndex = 11;
            this.gcReq.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReq});
            //
            // gvReq
            //
            this.gvReq.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvReq.GridControl = this.gcReq;
            this.gvReq.Name = "gvReq";
            this.gvReq.OptionsBehavior.Editable = false;
            this.gvReq.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReq.OptionsSelection.UseIndicatorForSelection = false;
            this.gvReq.OptionsView.RowAutoHeight = true;
            this.gvReq.OptionsView.ShowGroupPanel = false;
            this.gvReq.OptionsView.ShowIndicator = false;
            //
            // gridColumn1
            //
            this.gridColumn1.Caption = "Заполненность";
            this.gridColumn1.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn1.FieldName = "IsFilled";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 31;
            //
            // repositoryItemImageComboBox1
            //
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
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
            // gridColumn2
            //
            this.gridColumn2.Caption = "Наименование";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 277;
            //
            // repositoryItemMemoEdit1
            //
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            //
            // gridColumn3
            //
            this.gridColumn3.Caption = "Значение";
            this.gridColumn3.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn3.FieldName = "Value";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 308;
            //
            // pictureEdit3
            //
            this.pictureEdit3.EditValue = WizzardImages.StartWizard_8;
            this.pictureEdit3.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit3.TabIndex = 90;
            //
            // openAttachFileDialog
            //
            this.openAttachFileDialog.FileName = "openFileDialog1";
            //
            // ilButton
            //
            this.ilButton.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilButton.ImageSize = new System.Drawing.Size(16, 16);
            this.ilButton.TransparentColor = System.Drawing.Color.Transparent;
            //
            // simpleButton20
            //
            this.simpleButton20.Location = new System.Drawing.Point(314, 277);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(66, 23);
            this.simpleButton20.TabIndex = 182;
            this.simpleButton20.Tag = "Доверенность";
            this.simpleButton20.Text = "Шаблон";
            //
            // simpleButton35
            //
            this.simpleButton35.Location = new System.Drawing.Point(227, 277);
            this.simpleButton35.Name = "simpleButton35";
            this.simpleButton35.Size = new System.Drawing.Size(81, 23);
            this.simpleButton35.TabIndex = 181;
            this.simpleButton35.Tag = "11";
            this.simpleButton35.Text = "Вложение";
            //
            // simpleButton36
            //
            this.simpleButton36.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton36.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton36.Location = new System.Drawing.Point(571, 443);
            this.simpleButton36.Name = "simpleButton36";
            this.simpleButton36.Size = new System.Drawing.Size(29, 23);
            this.simpleButton36.TabIndex = 180;
            this.simpleButton36.Tag = "12";
            //
            // simpleButton37
            //
            this.simpleButton37.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton37.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton37.Location = new System.Drawing.Point(571, 392);
            this.simpleButton37.Name = "simpleButton37";
            this.simpleButton37.Size = new System.Drawing.Size(29, 23);
            this.simpleButton37.TabIndex = 179;
            this.simpleButton37.Tag = "12";
            //
            // simpleButton38
            //
            this.simpleButton38.Location = new System.Drawing.Point(484, 391);
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.Size = new System.Drawing.Size(81, 23);
            this.simpleButton38.TabIndex = 178;
            this.simpleButton38.Tag = "5";
            this.simpleButton38.Text = "Удалить";
            //
            // simpleButton39
            //
            this.simpleButton39.Location = new System.Drawing.Point(386, 391);
            this.simpleButton39.Name = "simpleButton39";
            this.simpleButton39.Size = new System.Drawing.Size(92, 23);
            this.simpleButton39.TabIndex = 177;
            this.simpleButton39.Tag = "5";
            this.simpleButton39.Text = "Редактировать";
            //
            // textEdit1
            //
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(10, 395);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(197, 20);
            this.textEdit1.TabIndex = 176;
            //
            // memoEdit11
            //
            this.memoEdit11.EditValue = "7. Заявление об открытии счёта оператором ЭТП ";
            this.memoEdit11.Location = new System.Drawing.Point(14, 414);
            this.memoEdit11.Name = "memoEdit11";
            this.memoEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit11.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit11.Size = new System.Drawing.Size(599, 29);
            this.memoEdit11.TabIndex = 175;
            //
            // simpleButton40
            //
            this.simpleButton40.Location = new System.Drawing.Point(484, 443);
            this.simpleButton40.Name = "simpleButton40";
            this.simpleButton40.Size = new System.Drawing.Size(81, 23);
            this.simpleButton40.TabIndex = 174;
            this.simpleButton40.Tag = "5";
            this.simpleButton40.Text = "Удалить";
            //
            // simpleButton41
            //
            this.simpleButton41.Location = new System.Drawing.Point(386, 443);
            this.simpleButton41.Name = "simpleButton41";
            this.simpleButton41.Size = new System.Drawing.Size(92, 23);
            this.simpleButton41.TabIndex = 173;
            this.simpleButton41.Tag = "5";
            this.simpleButton41.Text = "Редактировать";
            //
            // simpleButton42
            //
            this.simpleButton42.Location = new System.Drawing.Point(227, 443);
            this.simpleButton42.Name = "simpleButton42";
            this.simpleButton42.Size = new System.Drawing.Size(81, 23);
            this.simpleButton42.TabIndex = 172;
            this.simpleButton42.Tag = "5";
            this.simpleButton42.Text = "Вложение";
            //
            // textEdit2
            //
            this.textEdit2.Location = new System.Drawing.Point(13, 446);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(197, 20);
            this.textEdit2.TabIndex = 171;
            //
            // memoEdit12
            //
            this.memoEdit12.EditValue = "8. Решение об одобрении или о совершении крупной сделки";
            this.memoEdit12.Location = new System.Drawing.Point(10, 476);
            this.memoEdit12.Name = "memoEdit12";
            this.memoEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit12.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit12.Size = new System.Drawing.Size(599, 29);
            this.memoEdit12.TabIndex = 170;
            //
            // simpleButton43
            //
            this.simpleButton43.Location = new System.Drawing.Point(314, 443);
            this.simpleButton43.Name = "simpleButton43";
            this.simpleButton43.Size = new System.Drawing.Size(66, 23);
            this.simpleButton43.TabIndex = 169;
            this.simpleButton43.Tag = "Решение об одобрении или о совершении крупной сделки";
            this.simpleButton43.Text = "Шаблон";
            //
            // simpleButton44
            //
            this.simpleButton44.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton44.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton44.Location = new System.Drawing.Point(571, 277);
            this.simpleButton44.Name = "simpleButton44";
            this.simpleButton44.Size = new System.Drawing.Size(29, 23);
            this.simpleButton44.TabIndex = 167;
            this.simpleButton44.Tag = "12";
            //
            // simpleButton45
            //
            this.simpleButton45.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton45.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton45.Location = new System.Drawing.Point(571, 216);
            this.simpleButton45.Name = "simpleButton45";
            this.simpleButton45.Size = new System.Drawing.Size(29, 23);
            this.simpleButton45.TabIndex = 166;
            this.simpleButton45.Tag = "12";
            //
            // simpleButton46
            //
            this.simpleButton46.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton46.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton46.Location = new System.Drawing.Point(571, 170);
            this.simpleButton46.Name = "simpleButton46";
            this.simpleButton46.Size = new System.Drawing.Size(29, 23);
            this.simpleButton46.TabIndex = 165;
            this.simpleButton46.Tag = "12";
            //
            // simpleButton47
            //
            this.simpleButton47.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton47.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton47.Location = new System.Drawing.Point(571, 115);
            this.simpleButton47.Name = "simpleButton47";
            this.simpleButton47.Size = new System.Drawing.Size(29, 23);
            this.simpleButton47.TabIndex = 164;
            this.simpleButton47.Tag = "12";
            //
            // simpleButton48
            //
            this.simpleButton48.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton48.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton48.Location = new System.Drawing.Point(571, 57);
            this.simpleButton48.Name = "simpleButton48";
            this.simpleButton48.Size = new System.Drawing.Size(29, 23);
            this.simpleButton48.TabIndex = 163;
            this.simpleButton48.Tag = "12";
            //
            // simpleButton49
            //
            this.simpleButton49.Location = new System.Drawing.Point(484, 277);
            this.simpleButton49.Name = "simpleButton49";
            this.simpleButton49.Size = new System.Drawing.Size(81, 23);
            this.simpleButton49.TabIndex = 162;
            this.simpleButton49.Tag = "5";
            this.simpleButton49.Text = "Удалить";
            //
            // textEdit3
            //
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(11, 280);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(197, 20);
            this.textEdit3.TabIndex = 160;
            //
            // simpleButton50
            //
            this.simpleButton50.Location = new System.Drawing.Point(314, 57);
            this.simpleButton50.Name = "simpleButton50";
            this.simpleButton50.Size = new System.Drawing.Size(66, 23);
            this.simpleButton50.TabIndex = 158;
            this.simpleButton50.Tag = "Доверенность";
            this.simpleButton50.Text = "Шаблон";
            //
            // simpleButton51
            //
            this.simpleButton51.Location = new System.Drawing.Point(484, 57);
            this.simpleButton51.Name = "simpleButton51";
            this.simpleButton51.Size = new System.Drawing.Size(81, 23);
            this.simpleButton51.TabIndex = 157;
            this.simpleButton51.Tag = "11";
            this.simpleButton51.Text = "Удалить";
            //
            // simpleButton53
            //
            this.simpleButton53.Location = new System.Drawing.Point(386, 57);
            this.simpleButton53.Name = "simpleButton53";
            this.simpleButton53.Size = new System.Drawing.Size(92, 23);
            this.simpleButton53.TabIndex = 156;
            this.simpleButton53.Tag = "11";
            this.simpleButton53.Text = "Редактировать";
            //
            // simpleButton55
            //
            this.simpleButton55.Location = new System.Drawing.Point(227, 57);
            this.simpleButton55.Name = "simpleButton55";
            this.simpleButton55.Size = new System.Drawing.Size(81, 23);
            this.simpleButton55.TabIndex = 155;
            this.simpleButton55.Tag = "11";
            this.simpleButton55.Text = "Вложение";
            //
            // textEdit4
            //
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(10, 60);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(197, 20);
            this.textEdit4.TabIndex = 154;
            //
            // simpleButton56
            //
            this.simpleButton56.Location = new System.Drawing.Point(484, 333);
            this.simpleButton56.Name = "simpleButton56";
            this.simpleButton56.Size = new System.Drawing.Size(81, 23);
            this.simpleButton56.TabIndex = 152;
            this.simpleButton56.Tag = "5";
            this.simpleButton56.Text = "Удалить";
            //
            // memoEdit13
            //
            this.memoEdit13.EditValue = "6. Копии документов, подтверждающих полномочия руководителя ";
            this.memoEdit13.Location = new System.Drawing.Point(11, 360);
            this.memoEdit13.Name = "memoEdit13";
            this.memoEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit13.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit13.Size = new System.Drawing.Size(599, 29);
            this.memoEdit13.TabIndex = 148;
            //
            // simpleButton57
            //
            this.simpleButton57.Location = new System.Drawing.Point(386, 277);
            this.simpleButton57.Name = "simpleButton57";
            this.simpleButton57.Size = new System.Drawing.Size(92, 23);
            this.simpleButton57.TabIndex = 161;
            this.simpleButton57.Tag = "5";
            this.simpleButton57.Text = "Редактировать";
            //
            // memoEdit14
            //
            this.memoEdit14.EditValue = "5. Доверенность на осуществление действий от имени участника размещения заказа";
            this.memoEdit14.Location = new System.Drawing.Point(11, 306);
            this.memoEdit14.Name = "memoEdit14";
            this.memoEdit14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit14.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit14.Size = new System.Drawing.Size(599, 24);
            this.memoEdit14.TabIndex = 159;
            //
            // memoEdit15
            //
            this.memoEdit15.EditValue = "1. Заявление участника размещения заказа о его аккредитации на электронной площа" +
                "дке";
            this.memoEdit15.Location = new System.Drawing.Point(10, 80);
            this.memoEdit15.Name = "memoEdit15";
            this.memoEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit15.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit15.Size = new System.Drawing.Size(599, 29);
            this.memoEdit15.TabIndex = 153;
            //
            // simpleButton58
            //
            this.simpleButton58.Location = new System.Drawing.Point(386, 333);
            this.simpleButton58.Name = "simpleButton58";
            this.simpleButton58.Size = new System.Drawing.Size(92, 23);
            this.simpleButton58.TabIndex = 151;
            this.simpleButton58.Tag = "5";
            this.simpleButton58.Text = "Редактировать";
            //
            // simpleButton59
            //
            this.simpleButton59.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton59.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton59.Location = new System.Drawing.Point(571, 333);
            this.simpleButton59.Name = "simpleButton59";
            this.simpleButton59.Size = new System.Drawing.Size(29, 23);
            this.simpleButton59.TabIndex = 168;
            this.simpleButton59.Tag = "12";
            //
            // simpleButton60
            //
            this.simpleButton60.Location = new System.Drawing.Point(227, 333);
            this.simpleButton60.Name = "simpleButton60";
            this.simpleButton60.Size = new System.Drawing.Size(81, 23);
            this.simpleButton60.TabIndex = 150;
            this.simpleButton60.Tag = "5";
            this.simpleButton60.Text = "Вложение";
            //
            // textEdit5
            //
            this.textEdit5.Location = new System.Drawing.Point(10, 336);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(197, 20);
            this.textEdit5.TabIndex = 149;
            //
            // simpleButton61
            //
            this.simpleButton61.Location = new System.Drawing.Point(484, 216);
            this.simpleButton61.Name = "simpleButton61";
            this.simpleButton61.Size = new System.Drawing.Size(81, 23);
            this.simpleButton61.TabIndex = 147;
            this.simpleButton61.Tag = "9";
            this.simpleButton61.Text = "Удалить";
            //
            // simpleButton62
            //
            this.simpleButton62.Location = new System.Drawing.Point(386, 216);
            this.simpleButton62.Name = "simpleButton62";
            this.simpleButton62.Size = new System.Drawing.Size(92, 23);
            this.simpleButton62.TabIndex = 146;
            this.simpleButton62.Tag = "9";
            this.simpleButton62.Text = "Редактировать";
            //
            // simpleButton63
            //
            this.simpleButton63.Location = new System.Drawing.Point(227, 216);
            this.simpleButton63.Name = "simpleButton63";
            this.simpleButton63.Size = new System.Drawing.Size(81, 23);
            this.simpleButton63.TabIndex = 145;
            this.simpleButton63.Tag = "9";
            this.simpleButton63.Text = "Вложение";
            //
            // textEdit11
            //
            this.textEdit11.Location = new System.Drawing.Point(11, 219);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(197, 20);
            this.textEdit11.TabIndex = 144;
            //
            // memoEdit20
            //
            this.memoEdit20.EditValue = "4. Копии документов, подтверждающих полномочия лица на получение аккредитации от" +
                " имени участника размещения заказа";
            this.memoEdit20.Location = new System.Drawing.Point(11, 245);
            this.memoEdit20.Name = "memoEdit20";
            this.memoEdit20.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit20.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit20.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit20.Size = new System.Drawing.Size(599, 29);
            this.memoEdit20.TabIndex = 143;
            //
            // simpleButton64
            //
            this.simpleButton64.Location = new System.Drawing.Point(484, 170);
            this.simpleButton64.Name = "simpleButton64";
            this.simpleButton64.Size = new System.Drawing.Size(81, 23);
            this.simpleButton64.TabIndex = 142;
            this.simpleButton64.Tag = "8";
            this.simpleButton64.Text = "Удалить";
            //
            // simpleButton65
            //
            this.simpleButton65.Location = new System.Drawing.Point(386, 170);
            this.simpleButton65.Name = "simpleButton65";
            this.simpleButton65.Size = new System.Drawing.Size(92, 23);
            this.simpleButton65.TabIndex = 140;
            this.simpleButton65.Tag = "8";
            this.simpleButton65.Text = "Редактировать";
            //
            // simpleButton66
            //
            this.simpleButton66.Location = new System.Drawing.Point(227, 170);
            this.simpleButton66.Name = "simpleButton66";
            this.simpleButton66.Size = new System.Drawing.Size(81, 23);
            this.simpleButton66.TabIndex = 139;
            this.simpleButton66.Tag = "8";
            this.simpleButton66.Text = "Вложение";
            //
            // textEdit12
            //
            this.textEdit12.Location = new System.Drawing.Point(10, 173);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Size = new System.Drawing.Size(197, 20);
            this.textEdit12.TabIndex = 138;
            //
            // memoEdit21
            //
            this.memoEdit21.EditValue = "3. Копия учредительных документов участника размещения заказа ";
            this.memoEdit21.Location = new System.Drawing.Point(10, 199);
            this.memoEdit21.Name = "memoEdit21";
            this.memoEdit21.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit21.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit21.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit21.Size = new System.Drawing.Size(480, 29);
            this.memoEdit21.TabIndex = 137;
            //
            // simpleButton67
            //
            this.simpleButton67.Location = new System.Drawing.Point(484, 115);
            this.simpleButton67.Name = "simpleButton67";
            this.simpleButton67.Size = new System.Drawing.Size(81, 23);
            this.simpleButton67.TabIndex = 136;
            this.simpleButton67.Tag = "6";
            this.simpleButton67.Text = "Удалить";
            //
            // simpleButton68
            //
            this.simpleButton68.Location = new System.Drawing.Point(386, 112);
            this.simpleButton68.Name = "simpleButton68";
            this.simpleButton68.Size = new System.Drawing.Size(92, 23);
            this.simpleButton68.TabIndex = 135;
            this.simpleButton68.Tag = "6";
            this.simpleButton68.Text = "Редактировать";
            //
            // simpleButton69
            //
            this.simpleButton69.Location = new System.Drawing.Point(227, 112);
            this.simpleButton69.Name = "simpleButton69";
            this.simpleButton69.Size = new System.Drawing.Size(81, 23);
            this.simpleButton69.TabIndex = 134;
            this.simpleButton69.Tag = "6";
            this.simpleButton69.Text = "Вложение";
            //
            // textEdit13
            //
            this.textEdit13.Location = new System.Drawing.Point(10, 112);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Size = new System.Drawing.Size(197, 20);
            this.textEdit13.TabIndex = 133;
            //
            // memoEdit22
            //
            this.memoEdit22.EditValue = "2. Копия выписки из единого государственного реестра юридических лиц";
            this.memoEdit22.Location = new System.Drawing.Point(10, 135);
            this.memoEdit22.Name = "memoEdit22";
            this.memoEdit22.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEdit22.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit22.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit22.Size = new System.Drawing.Size(480, 29);
            this.memoEdit22.TabIndex = 132;
            //
            // simpleButton70
            //
            this.simpleButton70.Location = new System.Drawing.Point(314, 277);
            this.simpleButton70.Name = "simpleButton70";
            this.simpleButton70.Size = new System.Drawing.Size(66, 23);
            this.simpleButton70.TabIndex = 182;
            this.simpleButton70.Tag = "Доверенность";
            this.simpleButton70.Text = "Шаблон";
            //
            // simpleButton71
            //
            this.simpleButton71.Location = new System.Drawing.Point(227, 277);
            this.simpleButton71.Name = "simpleButton71";
            this.simpleButton71.Size = new System.Drawing.Size(81, 23);
            this.simpleButton71.TabIndex = 181;
            this.simpleButton71.Tag = "11";
            this.simpleButton71.Text = "Вложение";
            //
            // simpleButton72
            //
            this.simpleButton72.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton72.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton72.Location = new System.Drawing.Point(571, 443);
            this.simpleButton72.Name = "simpleButton72";
            this.simpleButton72.Size = new System.Drawing.Size(29, 23);
            this.simpleButton72.TabIndex = 180;
            this.simpleButton72.Tag = "12";
            //
            // simpleButton73
            //
            this.simpleButton73.Image = global::Consulting.Properties.Resources.info;
            this.simpleButton73.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton73.Location = new System.Drawing.Point(571, 392);
            this.simpleButton73.Name = "simpleButton73";
            this.simpleButton73.Size = new System.Drawing.Size(29, 23);
            this.simpleButton73.TabIndex = 179;
            this.simpleButton73.Tag = "12";
            //
            // simpleButton74
            //
            this.simpleButton74.Location = new System.Drawing.Point(484, 391);
            this.simpleButton74.Name = "simpleButton74";
            this.simpleButton74.Size = new System.Drawing.Size(81, 23);
            this.simpleButton74.TabIndex = 178;
            this.simpleButton74.Tag = "5";
            this.simpleButton74.Text = "Удалить";
            //
            // simpleButton75
            //
            this.simpleButton75.Location = new System.Drawing.Point(386, 391);
            this.simpleButton75.Name = "simpleButton75";
        }
    }
}
