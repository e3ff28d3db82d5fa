/*
 * A borderless form, absent from the taskbar, that holds a calendar at a given screen point. It
 * hides itself, rather than closing, when a day is opened, when Escape or Enter is pressed, or
 * when it loses focus. Because it only hides, the same instance and its Calendar remain usable
 * after each pick.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
	internal class MonthCalendarPopup : System.Windows.Forms.Form
	{
        public MonthCalendar Calendar
        {
            get { return calendar; }
        }

        private System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button();
        private MonthCalendar calendar = new MonthCalendar();

		public MonthCalendarPopup(int x, int y)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			FormBorderStyle = FormBorderStyle.None;
			MinimizeBox = MaximizeBox = ControlBox = false;
			ShowInTaskbar = false;			
			// The next two lines override this centring: the form takes the calendar's size and
			// moves to the passed point, which holds because InitializeComponent set StartPosition
			// to Manual.
			CenterToScreen();
		    Size = calendar.Size;
			Location = new Point(x,y);

			calendar.Location = new Point(0,0);
			Controls.Add(calendar);
			calendar.TabIndex = 0;
		    calendar.Dock = DockStyle.Fill;
		    Calendar.OpenDay += calendar_OpenDay;

            // A 5x5 button at (500,500) lies outside the calendar-sized client area, so it stays
            // out of sight. As both CancelButton and AcceptButton, it hides the form on Escape and
            // on Enter.
            this.cancelButton.Size = new System.Drawing.Size(5, 5);
            this.cancelButton.Location = new System.Drawing.Point(500,500);
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            this.Controls.Add(this.cancelButton);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton = this.cancelButton;
            this.AcceptButton = this.cancelButton;
            this.Leave += new System.EventHandler(this.cancelButton_Click);
		}

	    protected override void Dispose( bool disposing )
	    {		    
            base.Dispose(disposing);
	    }
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>

		private void InitializeComponent()
		{
            this.SuspendLayout();
			// 
			// MonthCalendarPopup
			// 

			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MonthCalendarPopup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.MonthCalendarPopup_Load);
            this.Leave += new System.EventHandler(this.CheckToHide);
            this.Deactivate+=new System.EventHandler(this.CheckToHide);         
            this.ResumeLayout();

		}
		#endregion

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }
        private void calendar_OpenDay(int year, int month, int day)
        {
            this.Hide();
        }

        private void MonthCalendarPopup_Load(object sender, EventArgs e)
        {
        }

        private void CheckToHide(object sender, System.EventArgs e)
        {            
            this.Hide();
        }
	}
}
