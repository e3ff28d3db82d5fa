/*
 * Shows an exception in a dialog: the constructors fill a read-only detail box with an optional
 * configured version line, the exception text and the current call stack, and choose the headline
 * text. The detail panel starts hidden and the form is shrunk by its height; the More button
 * toggles it and resizes the form. The send button opens a mailto link carrying the first 1024
 * characters of the details.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CyviRix.Properties;

namespace Torbetra.Windows.Forms
{
	public class ExceptionsForm : Form
	{
		private Panel panel_Message;
		private Panel panel_Split;
		private Label label1;
		private Panel panel_Detail;
		private TextBox ed_Detail;
		private System.Windows.Forms.Button button_More;
		private Label label_Message;
		private Label label2;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.Button button_Close2;
		private System.Windows.Forms.Button bt_SendMail;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ExceptionsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public ExceptionsForm(Exception ex)
		{
			// _ExceptionForm calls InitializeComponent, so these constructors must go through it
			// before touching any control.
			_ExceptionForm(ex, null);
		}

		public ExceptionsForm(Exception ex, string message)
		{
			_ExceptionForm(ex, message);
		}

		private void _ExceptionForm(Exception ex, string message)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// With a null exception the designer texts stay and the height reduction below is
			// skipped.
			if (ex == null) return;

			string currentVer = System.Configuration.ConfigurationManager.AppSettings["CurrentVersion"];
			// When the setting is missing currentVer stays null, and concatenating null yields
			// just the exception text.
			if (currentVer != null) currentVer = "Версия: " + currentVer + "\r\n";

			ed_Detail.Text = currentVer + ex.ToString();
			// An explicit message wins; otherwise the timeout check scans the full ToString, so a
			// timeout in an inner exception also matches.
			if (message != null)
				label_Message.Text = message;
			else
				if (ex.ToString().Contains("Timeout expired."))
					label_Message.Text = "Превышено время ожидания. Возможно сервер перегружен. Попробуйте выполнить запрос позже.";
				else
					label_Message.Text = ex.Message;

			// Captures the stack at this constructor, not the exception's throw site; true
			// requests file and line data when available.
			StackTrace stackTrace = new StackTrace(true);
			ed_Detail.Text += "\r\n";
			ed_Detail.Text += "--------------------------------\r\n";
			ed_Detail.Text += stackTrace.ToString();
			// The detail panel starts invisible, so its designer height (176) is removed from the
			// form.
			this.Size = new Size(this.Size.Width, this.Size.Height - this.panel_Detail.Size.Height);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel_Message = new System.Windows.Forms.Panel();
			this.label_Message = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel_Split = new System.Windows.Forms.Panel();
			this.button_Close2 = new System.Windows.Forms.Button();
			this.bt_SendMail = new System.Windows.Forms.Button();
			this.button_Close = new System.Windows.Forms.Button();
			this.button_More = new System.Windows.Forms.Button();
			this.panel_Detail = new System.Windows.Forms.Panel();
			this.ed_Detail = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel_Message.SuspendLayout();
			this.panel_Split.SuspendLayout();
			this.panel_Detail.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Message
			// 
			this.panel_Message.Controls.Add(this.label_Message);
			this.panel_Message.Controls.Add(this.label1);
			this.panel_Message.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Message.Location = new System.Drawing.Point(0, 0);
			this.panel_Message.Name = "panel_Message";
			this.panel_Message.Size = new System.Drawing.Size(410, 69);
			this.panel_Message.TabIndex = 0;
			// 
			// label_Message
			// 
			this.label_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label_Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_Message.Location = new System.Drawing.Point(2, 5);
			this.label_Message.Margin = new System.Windows.Forms.Padding(3);
			this.label_Message.Name = "label_Message";
			this.label_Message.Padding = new System.Windows.Forms.Padding(3);
			this.label_Message.Size = new System.Drawing.Size(407, 59);
			this.label_Message.TabIndex = 1;
			this.label_Message.Text = "Message";
			this.label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label1.Location = new System.Drawing.Point(0, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(410, 2);
			this.label1.TabIndex = 0;
			// 
			// panel_Split
			// 
			this.panel_Split.Controls.Add(this.button_Close2);
			this.panel_Split.Controls.Add(this.bt_SendMail);
			this.panel_Split.Controls.Add(this.button_Close);
			this.panel_Split.Controls.Add(this.button_More);
			this.panel_Split.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Split.Location = new System.Drawing.Point(0, 69);
			this.panel_Split.Name = "panel_Split";
			this.panel_Split.Size = new System.Drawing.Size(410, 26);
			this.panel_Split.TabIndex = 1;
			// 
			// button_Close2
			// 
			this.button_Close2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_Close2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_Close2.FlatAppearance.BorderSize = 0;
			this.button_Close2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.button_Close2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDark;
			this.button_Close2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_Close2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_Close2.Location = new System.Drawing.Point(7, 3);
			this.button_Close2.Name = "button_Close2";
			this.button_Close2.Size = new System.Drawing.Size(1, 2);
			this.button_Close2.TabIndex = 2;
			this.button_Close2.Text = ".";
			this.button_Close2.UseVisualStyleBackColor = true;
			this.button_Close2.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// bt_SendMail
			// 
			this.bt_SendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_SendMail.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bt_SendMail.FlatAppearance.BorderSize = 0;
			this.bt_SendMail.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.bt_SendMail.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDark;
			this.bt_SendMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.bt_SendMail.Image = Resources.Mail16;
			this.bt_SendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bt_SendMail.Location = new System.Drawing.Point(101, 3);
			this.bt_SendMail.Name = "bt_SendMail";
			this.bt_SendMail.Size = new System.Drawing.Size(94, 22);
			this.bt_SendMail.TabIndex = 2;
			this.bt_SendMail.Text = "    Отправить";
			this.bt_SendMail.UseVisualStyleBackColor = true;
			this.bt_SendMail.Click += new System.EventHandler(this.bt_FeedbackAboutError_Click);
			// 
			// button_Close
			// 
			this.button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_Close.FlatAppearance.BorderSize = 0;
			this.button_Close.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.button_Close.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDark;
			this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_Close.Location = new System.Drawing.Point(315, 3);
			this.button_Close.Name = "button_Close";
			this.button_Close.Size = new System.Drawing.Size(92, 22);
			this.button_Close.TabIndex = 2;
			this.button_Close.Text = "Закрыть";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// button_More
			// 
			this.button_More.FlatAppearance.BorderSize = 0;
			this.button_More.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.button_More.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDark;
			this.button_More.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_More.Image = Resources.ExpandDown16;
			this.button_More.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_More.Location = new System.Drawing.Point(3, 3);
			this.button_More.Name = "button_More";
			this.button_More.Size = new System.Drawing.Size(92, 22);
			this.button_More.TabIndex = 2;
			this.button_More.Text = "     Подробнее";
			this.button_More.UseVisualStyleBackColor = true;
			this.button_More.Click += new System.EventHandler(this.button_More_Click);
			this.button_More.Enter += new System.EventHandler(this.button_More_Enter);
			// 
			// panel_Detail
			// 
			this.panel_Detail.Controls.Add(this.ed_Detail);
			this.panel_Detail.Controls.Add(this.label2);
			this.panel_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Detail.Location = new System.Drawing.Point(0, 95);
			this.panel_Detail.Margin = new System.Windows.Forms.Padding(5);
			this.panel_Detail.Name = "panel_Detail";
			this.panel_Detail.Size = new System.Drawing.Size(410, 176);
			this.panel_Detail.TabIndex = 2;
			this.panel_Detail.Visible = false;
			// 
			// ed_Detail
			// 
			this.ed_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ed_Detail.BackColor = System.Drawing.Color.White;
			this.ed_Detail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ed_Detail.Location = new System.Drawing.Point(2, 6);
			this.ed_Detail.Multiline = true;
			this.ed_Detail.Name = "ed_Detail";
			this.ed_Detail.ReadOnly = true;
			this.ed_Detail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ed_Detail.Size = new System.Drawing.Size(407, 168);
			this.ed_Detail.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(410, 2);
			this.label2.TabIndex = 2;
			// 
			// ExceptionsForm
			// 
			this.AcceptButton = this.button_Close2;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.button_Close2;
			this.ClientSize = new System.Drawing.Size(410, 271);
			this.Controls.Add(this.panel_Detail);
			this.Controls.Add(this.panel_Split);
			this.Controls.Add(this.panel_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExceptionsForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ошибка";
			this.TopMost = true;
			this.panel_Message.ResumeLayout(false);
			this.panel_Split.ResumeLayout(false);
			this.panel_Detail.ResumeLayout(false);
			this.panel_Detail.PerformLayout();
			this.ResumeLayout(false);

		}

		private void button_More_Click(object sender, EventArgs e)
		{
			this.panel_Detail.Visible = !this.panel_Detail.Visible;
			// Expanding adds a fixed 400 pixels; collapsing subtracts the panel's height at that
			// moment.
			if (this.panel_Detail.Visible)
				this.Size = new Size(this.Size.Width, this.Size.Height + 400);
			else
				this.Size = new Size(this.Size.Width, this.Size.Height - this.panel_Detail.Size.Height);
		}

		private void button_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void button_More_Enter(object sender, EventArgs e)
		{
			// button_Close2 is the 1x2 Accept and Cancel button, so focus lands where Enter or
			// Escape closes the dialog.
			this.button_Close2.Focus();
		}

		private void bt_FeedbackAboutError_Click(object sender, EventArgs e)
		{
			string s1 = "mailto:support@helpdesk.example";
			string s2 = "?Subject=Feedback about error: TorbetraAdminConsole";
			string s3 = "&body=";
			string s4 = this.ed_Detail.Text;

			// For example, 3000 characters of details become the first 1024 before escaping.
			if (s4.Length > 1024)
				s4 = s4.Substring(0, 1024);

			try
			{
				s3 += Uri.EscapeDataString(s4);
				string text = s1 + s2 + s3;
				System.Diagnostics.Process.Start(text);
			}
			catch (Exception exc)
			{
				// A failure to escape or start the link is shown as a warning under the form's
				// title.
				MessageBox.Show(this, exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
