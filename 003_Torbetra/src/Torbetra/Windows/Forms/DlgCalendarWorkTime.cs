/*
 * Edits a weekly work schedule: seven working-day flags, a start and end time of day, and a
 * time-scale step in minutes. A caller sets the public fields, shows the form, then reads the
 * fields back. The Load handler copies the fields into the controls, and the OK click copies the
 * controls back into the fields. The OK and Cancel buttons carry dialog results, so only OK
 * changes the fields, while Cancel leaves the values set before showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    public class DlgCalendarWorkTime : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// day_0 to day_6 pair in order with ch_Monday to ch_Sunday, and the defaults mark the
        /// first five as working days.
        /// </summary>
        public bool day_0 = true;
        public bool day_1 = true;
        public bool day_2 = true;
        public bool day_3 = true;
        public bool day_4 = true;
        public bool day_5 = false;
        public bool day_6 = false;
        /// <summary>
        /// Start and end default to 9:00 and 15:00; hours must be 0–23 and minutes 0–59, or
        /// building the DateTime in the Load handler throws.
        /// </summary>
        public int start_hour = 9;
        public int start_min = 0;
        public int end_hour = 15;
        public int end_min = 0;
        /// <summary>
        /// Step in minutes, preselected in the combo only when it equals one of the item values 5,
        /// 6, 10, 12, 15, 30 or 60.
        /// </summary>
        public int time_scale = 15;
        private IContainer components;
        private Label label6;
        private Label label1;
        private DevExpress.XtraEditors.CheckEdit ch_Monday;
        private DevExpress.XtraEditors.CheckEdit ch_Tuesday;
        private DevExpress.XtraEditors.CheckEdit ch_Wednesday;
        private DevExpress.XtraEditors.CheckEdit ch_Thursday;
        private DevExpress.XtraEditors.CheckEdit ch_Friday;
        private DevExpress.XtraEditors.CheckEdit ch_Saturday;
        private DevExpress.XtraEditors.CheckEdit ch_Sunday;
        private Label label2;
        private Label label3;
        private DevExpress.XtraEditors.DateEdit de_Start;
        private Label label4;
        private DevExpress.XtraEditors.DateEdit de_End;
        private Label label5;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private Label label7;
        private Label label8;
        private Label label9;
        private DevExpress.XtraEditors.ImageComboBoxEdit cb_TimeScale;

        public DlgCalendarWorkTime()
        {
            this.InitializeComponent();
        }

        private void DlgCalendarWorkTime_Load(object sender, EventArgs e)
        {
            this.ch_Monday.Checked = this.day_0;
            this.ch_Tuesday.Checked = this.day_1;
            this.ch_Wednesday.Checked = this.day_2;
            this.ch_Thursday.Checked = this.day_3;
            this.ch_Friday.Checked = this.day_4;
            this.ch_Saturday.Checked = this.day_5;
            this.ch_Sunday.Checked = this.day_6;

            DateTime now = System.DateTime.Now;
            // Linear search by item value, so a time_scale of 30 selects index 5; with no match,
            // the selection stays at the designer's EditValue of 15.
            for (int i = 0; i < this.cb_TimeScale.Properties.Items.Count; ++i)
            {
                if ((int)this.cb_TimeScale.Properties.Items[i].Value == this.time_scale)
                {
                    this.cb_TimeScale.SelectedIndex = i;
                    break;
                }
            }
            // Today's date only carries the time, and OK keeps just the hour and minute.
            this.de_Start.DateTime = new DateTime(now.Year, now.Month, now.Day, this.start_hour, this.start_min, 0);
            this.de_End.DateTime = new DateTime(now.Year, now.Month, now.Day, this.end_hour, this.end_min, 0);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.day_0 = this.ch_Monday.Checked;
            this.day_1 = this.ch_Tuesday.Checked;
            this.day_2 = this.ch_Wednesday.Checked;
            this.day_3 = this.ch_Thursday.Checked;
            this.day_4 = this.ch_Friday.Checked;
            this.day_5 = this.ch_Saturday.Checked;
            this.day_6 = this.ch_Sunday.Checked;
            this.start_hour = this.de_Start.DateTime.Hour;
            this.start_min = this.de_Start.DateTime.Minute;
            this.end_hour = this.de_End.DateTime.Hour;
            this.end_min = this.de_End.DateTime.Minute;
            // Stores the chosen item's integer value, so picking the last item gives 60.
            this.time_scale = (int)this.cb_TimeScale.Properties.Items[this.cb_TimeScale.SelectedIndex].Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.label6 = new Label();
            this.label1 = new Label();
            this.ch_Monday = new DevExpress.XtraEditors.CheckEdit();
            this.ch_Tuesday = new DevExpress.XtraEditors.CheckEdit();
            this.ch_Wednesday = new DevExpress.XtraEditors.CheckEdit();
            this.ch_Thursday = new DevExpress.XtraEditors.CheckEdit();
            this.ch_Friday = new DevExpress.XtraEditors.CheckEdit();
            this.ch_Saturday = new DevExpress.XtraEditors.CheckEdit();
            this.ch_Sunday = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new Label();
            this.label3 = new Label();
            this.de_Start = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new Label();
            this.de_End = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.cb_TimeScale = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Monday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Tuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Wednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Thursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Friday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Saturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Sunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TimeScale.Properties)).BeginInit();
            this.SuspendLayout();
            // label6
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.label6.BorderStyle = BorderStyle.Fixed3D;
            this.label6.Location = new Point(12, 180);
            this.label6.Name = "label6";
            this.label6.Size = new Size(300, 2);
            this.label6.TabIndex = 11;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Рабочие дни недели:";
            // ch_Monday
            this.ch_Monday.Location = new Point(29, 28);
            this.ch_Monday.Name = "ch_Monday";
            this.ch_Monday.Properties.Caption = "Понедельник";
            this.ch_Monday.Size = new Size(98, 19);
            this.ch_Monday.TabIndex = 13;
            // ch_Tuesday
            this.ch_Tuesday.Location = new Point(29, 49);
            this.ch_Tuesday.Name = "ch_Tuesday";
            this.ch_Tuesday.Properties.Caption = "Вторник";
            this.ch_Tuesday.Size = new Size(98, 19);
            this.ch_Tuesday.TabIndex = 14;
            // ch_Wednesday
            this.ch_Wednesday.Location = new Point(29, 70);
            this.ch_Wednesday.Name = "ch_Wednesday";
            this.ch_Wednesday.Properties.Caption = "Среда";
            this.ch_Wednesday.Size = new Size(98, 19);
            this.ch_Wednesday.TabIndex = 15;
            // ch_Thursday
            this.ch_Thursday.Location = new Point(29, 92);
            this.ch_Thursday.Name = "ch_Thursday";
            this.ch_Thursday.Properties.Caption = "Четверг";
            this.ch_Thursday.Size = new Size(98, 19);
            this.ch_Thursday.TabIndex = 16;
            // ch_Friday
            this.ch_Friday.Location = new Point(171, 28);
            this.ch_Friday.Name = "ch_Friday";
            this.ch_Friday.Properties.Caption = "Пятница";
            this.ch_Friday.Size = new Size(98, 19);
            this.ch_Friday.TabIndex = 17;
            // ch_Saturday
            this.ch_Saturday.Location = new Point(171, 49);
            this.ch_Saturday.Name = "ch_Saturday";
            this.ch_Saturday.Properties.Caption = "Суббота";
            this.ch_Saturday.Size = new Size(98, 19);
            this.ch_Saturday.TabIndex = 18;
            // ch_Sunday
            this.ch_Sunday.Location = new Point(171, 70);
            this.ch_Sunday.Name = "ch_Sunday";
            this.ch_Sunday.Properties.Caption = "Воскресенье";
            this.ch_Sunday.Size = new Size(98, 19);
            this.ch_Sunday.TabIndex = 19;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 130);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Рабочее время:";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(28, 153);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Начало:";
            // de_Start
            this.de_Start.EditValue = null;
            this.de_Start.Location = new Point(82, 150);
            this.de_Start.Name = "de_Start";
            this.de_Start.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.de_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.de_Start.Properties.DisplayFormat.FormatString = "HH:mm";
            this.de_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.de_Start.Properties.EditFormat.FormatString = "HH:mm";
            this.de_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.de_Start.Properties.Mask.EditMask = "HH:mm";
            this.de_Start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_Start.Size = new Size(53, 20);
            this.de_Start.TabIndex = 22;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(157, 153);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Окончание:";
            // de_End
            this.de_End.EditValue = null;
            this.de_End.Location = new Point(230, 150);
            this.de_End.Name = "de_End";
            this.de_End.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.de_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.de_End.Properties.DisplayFormat.FormatString = "HH:mm";
            this.de_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.de_End.Properties.EditFormat.FormatString = "HH:mm";
            this.de_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.de_End.Properties.Mask.EditMask = "HH:mm";
            this.de_End.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_End.Size = new Size(53, 20);
            this.de_End.TabIndex = 24;
            // label5
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Location = new Point(12, 121);
            this.label5.Name = "label5";
            this.label5.Size = new Size(300, 2);
            this.label5.TabIndex = 25;
            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(164, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(72, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Отмена";
            // btnOK
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(86, 258);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(72, 23);
            this.btnOK.TabIndex = 28;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // label7
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.label7.BorderStyle = BorderStyle.Fixed3D;
            this.label7.Location = new Point(11, 244);
            this.label7.Name = "label7";
            this.label7.Size = new Size(300, 2);
            this.label7.TabIndex = 32;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 192);
            this.label8.Name = "label8";
            this.label8.Size = new Size(56, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "Масштаб:";
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(28, 214);
            this.label9.Name = "label9";
            this.label9.Size = new Size(83, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Цена деления:";
            // cb_TimeScale
            this.cb_TimeScale.EditValue = 15;
            this.cb_TimeScale.Location = new Point(117, 211);
            this.cb_TimeScale.Name = "cb_TimeScale";
            this.cb_TimeScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_TimeScale.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5 мин", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("6 мин", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 мин", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("12 мин", 12, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("15 мин", 15, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30 мин", 30, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 час", 60, -1)});
            this.cb_TimeScale.Size = new Size(166, 20);
            this.cb_TimeScale.TabIndex = 26;
            // DlgCalendarWorkTime
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(322, 293);
            this.Controls.Add(this.cb_TimeScale);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.de_End);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.de_Start);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ch_Sunday);
            this.Controls.Add(this.ch_Saturday);
            this.Controls.Add(this.ch_Friday);
            this.Controls.Add(this.ch_Thursday);
            this.Controls.Add(this.ch_Wednesday);
            this.Controls.Add(this.ch_Tuesday);
            this.Controls.Add(this.ch_Monday);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgCalendarWorkTime";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Настройки календаря";
            this.Load += new EventHandler(this.DlgCalendarWorkTime_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ch_Monday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Tuesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Wednesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Thursday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Friday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Saturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch_Sunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TimeScale.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
