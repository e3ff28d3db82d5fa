/*
 * Implements a modal editor for one CalendarTask. Load copies the task's fields into the controls.
 * OK checks that the end is not before the start and then writes the values back into the same
 * object, so the caller sees the changes through its own reference. The link button closes with
 * Cancel and sets GoLink instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Редактирование задачи или заметки календаря. Вызывающий задаёт Calendar и Task; поля
    /// задачи меняются только по OK. Кнопка «Перейти» закрывает окно без сохранения и ставит
    /// GoLink, чтобы вызывающий открыл ссылку задачи.
    /// </summary>
    public class DlgTaskEdit : Form
    {
        public Calendar Calendar;
        public CalendarTask Task;
        public bool GoLink = false;

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox ed_Title;
        private TextBox ed_Summary;
        private TextBox ed_Customer;
        private DateTimePicker dt_Start;
        private DateTimePicker dt_End;
        private CheckBox ch_Executed;
        private CheckBox ch_Important;
        private System.Windows.Forms.Button btnGoLink;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public DlgTaskEdit()
        {
            this.InitializeComponent();
        }

        private void DlgTaskEdit_Load(object sender, EventArgs e)
        {
            // When Task is null, every control keeps its designer default.
            if (Task == null) return;
            this.Text = Task.Type == CalendarTask.CalendarTaskType.Note ? "Заметка" : "Задача";
            ed_Title.Text = Task.Title;
            ed_Summary.Text = Task.Summary;
            ed_Customer.Text = Task.Customer;
            // Dates below the picker's MinDate are skipped, because assigning them to Value
            // throws; the picker then keeps its default value.
            if (Task.DateStart >= dt_Start.MinDate) dt_Start.Value = Task.DateStart;
            if (Task.DateEnd >= dt_End.MinDate) dt_End.Value = Task.DateEnd;
            ch_Executed.Checked = Task.Executed;
            ch_Important.Checked = Task.Important;
            // The link button is enabled only when the task has a non-empty LinkValue.
            btnGoLink.Enabled = !string.IsNullOrEmpty(Task.LinkValue);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dt_End.Value < dt_Start.Value)
            {
                MessageBox.Show("Дата завершения раньше даты начала", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting None cancels the close that the OK button's DialogResult would cause, so
                // the dialog stays open and the task is left untouched.
                this.DialogResult = DialogResult.None;
                return;
            }
            Task.Title = ed_Title.Text;
            Task.Summary = ed_Summary.Text;
            Task.Customer = ed_Customer.Text;
            Task.DateStart = dt_Start.Value;
            Task.DateEnd = dt_End.Value;
            Task.Executed = ch_Executed.Checked;
            Task.Important = ch_Important.Checked;
        }

        private void btnGoLink_Click(object sender, EventArgs e)
        {
            GoLink = true;
            // Setting DialogResult closes the modal dialog. Cancel keeps Calendar from repainting,
            // and GoLink tells it to raise LinkClick.
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ed_Title = new System.Windows.Forms.TextBox();
            this.ed_Summary = new System.Windows.Forms.TextBox();
            this.ed_Customer = new System.Windows.Forms.TextBox();
            this.dt_Start = new System.Windows.Forms.DateTimePicker();
            this.dt_End = new System.Windows.Forms.DateTimePicker();
            this.ch_Executed = new System.Windows.Forms.CheckBox();
            this.ch_Important = new System.Windows.Forms.CheckBox();
            this.btnGoLink = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.Text = "Тема:";
            // 
            // ed_Title
            // 
            this.ed_Title.Location = new System.Drawing.Point(108, 12);
            this.ed_Title.Name = "ed_Title";
            this.ed_Title.Size = new System.Drawing.Size(300, 20);
            this.ed_Title.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.Text = "Содержание:";
            // 
            // ed_Summary
            // 
            this.ed_Summary.Location = new System.Drawing.Point(108, 38);
            this.ed_Summary.Multiline = true;
            this.ed_Summary.Name = "ed_Summary";
            this.ed_Summary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ed_Summary.Size = new System.Drawing.Size(300, 70);
            this.ed_Summary.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.Text = "Заказчик:";
            // 
            // ed_Customer
            // 
            this.ed_Customer.Location = new System.Drawing.Point(108, 114);
            this.ed_Customer.Name = "ed_Customer";
            this.ed_Customer.Size = new System.Drawing.Size(300, 20);
            this.ed_Customer.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.Text = "Начало:";
            // 
            // dt_Start
            // 
            this.dt_Start.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dt_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_Start.Location = new System.Drawing.Point(108, 140);
            this.dt_Start.Name = "dt_Start";
            this.dt_Start.Size = new System.Drawing.Size(140, 20);
            this.dt_Start.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.Text = "Завершение:";
            // 
            // dt_End
            // 
            this.dt_End.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dt_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_End.Location = new System.Drawing.Point(108, 166);
            this.dt_End.Name = "dt_End";
            this.dt_End.Size = new System.Drawing.Size(140, 20);
            this.dt_End.TabIndex = 4;
            // 
            // ch_Executed
            // 
            this.ch_Executed.Location = new System.Drawing.Point(108, 194);
            this.ch_Executed.Name = "ch_Executed";
            this.ch_Executed.Size = new System.Drawing.Size(100, 20);
            this.ch_Executed.TabIndex = 5;
            this.ch_Executed.Text = "Выполнено";
            // 
            // ch_Important
            // 
            this.ch_Important.Location = new System.Drawing.Point(214, 194);
            this.ch_Important.Name = "ch_Important";
            this.ch_Important.Size = new System.Drawing.Size(190, 20);
            this.ch_Important.TabIndex = 6;
            this.ch_Important.Text = "Высокая важность";
            // 
            // btnGoLink
            // 
            this.btnGoLink.Location = new System.Drawing.Point(12, 224);
            this.btnGoLink.Name = "btnGoLink";
            this.btnGoLink.Size = new System.Drawing.Size(90, 23);
            this.btnGoLink.TabIndex = 9;
            this.btnGoLink.Text = "Перейти";
            this.btnGoLink.Click += new System.EventHandler(this.btnGoLink_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(252, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(333, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            // 
            // DlgTaskEdit
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 259);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ed_Title);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ed_Summary);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ed_Customer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dt_Start);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dt_End);
            this.Controls.Add(this.ch_Executed);
            this.Controls.Add(this.ch_Important);
            this.Controls.Add(this.btnGoLink);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgTaskEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Задача";
            this.Load += new System.EventHandler(this.DlgTaskEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
