/*
 * A composite date editor built from a day text box, a month label that opens a menu of month
 * names, a year text box and a button that pops up a month calendar. The chosen date lives in
 * _SelectedDate, and each editor writes its own part back into it after clamping. The constructor
 * builds the month names and the menu, and the Load handler then fills the fields from the date.
 * Day, month and year changes all keep the day within the month's length, so the DateTime
 * constructor is never given an invalid day.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Torbetra.Windows;
namespace Torbetra.Windows.Forms
{
	[ToolboxBitmap(typeof(DateTimePicker))]
	public class DatePicker: UserControl
	{
		#region Composition 

		#region Fields 

		private Panel panel1;
		private TextBox ed_Day;
		private Label lb_YearPost;
		private PictureBox bt_Calendar;
        private Torbetra.Windows.ContextMenu menu;
		private System.ComponentModel.Container components = null;
		private Label lb_Month;
		private Label label1;
		/// <summary>
		/// Starts as the current moment with its time of day; every edit rebuilds it from year,
		/// month and day only, which drops the time.
		/// </summary>
		private System.DateTime _SelectedDate = System.DateTime.Now;
		private TextBox ed_Year;
        private MonthCalendarPopup dlg;
        private string[] month;

        private System.Drawing.Image img_down = WinTools.GetImageCached("CyviRix.Images.down.gif");
        private System.Drawing.Image img_down_hot = WinTools.GetImageCached("CyviRix.Images.down_hot.gif");
        private System.Drawing.Image img_up = WinTools.GetImageCached("CyviRix.Images.up.gif");

        private DateTime SelectedDate
        {
            get { return _SelectedDate; }
            set { _SelectedDate = value; }
        }

		#endregion
        #endregion
		#region Ctors & Dtor 

		public DatePicker()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // "MMMM" formats with the current culture, so index 0 holds January's name in that
            // language; the year 2000 only serves to build a valid date.
            month = new string[12];
            for (int i = 0; i < 12; i++)
                month[i] = new DateTime(2000, i + 1, 1).ToString("MMMM");

            CreateMenu();
            bt_Calendar.Image = this.img_down;
        }

		#endregion 
        
        #region Methods

        private void DatePicker_Load(object sender, EventArgs e)
        {
            ed_Day.Text = SelectedDate.Day.ToString();
            ed_Year.Text = SelectedDate.Year.ToString();

            string[] month = this.month;

            string str_YearPost;
            // IndexOf matches substrings, so any UI culture name containing "ru" or "tt" gets the
            // Russian year suffix.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name.IndexOf("ru") >= 0
                || System.Threading.Thread.CurrentThread.CurrentUICulture.Name.IndexOf("tt") >= 0)
                str_YearPost = "г.";
            else
                str_YearPost = "y.";

            // Month runs 1 to 12 while the array index runs 0 to 11.
            lb_Month.Text = month[SelectedDate.Month - 1];
            lb_YearPost.Text = str_YearPost;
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
                if (menu != null)
                {
                    menu.Dispose();
                }
                if (dlg != null)
                {
                    dlg.Dispose();
                }
                dlg = null;
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ed_Day = new System.Windows.Forms.TextBox();
            this.bt_Calendar = new System.Windows.Forms.PictureBox();
            this.lb_YearPost = new System.Windows.Forms.Label();
            this.ed_Year = new System.Windows.Forms.TextBox();
            this.lb_Month = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bt_Calendar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ed_Day);
            this.panel1.Controls.Add(this.bt_Calendar);
            this.panel1.Controls.Add(this.lb_YearPost);
            this.panel1.Controls.Add(this.ed_Year);
            this.panel1.Controls.Add(this.lb_Month);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 20);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(127, -2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 21);
            this.label1.TabIndex = 4;
            // 
            // ed_Day
            // 
            this.ed_Day.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ed_Day.BackColor = System.Drawing.Color.White;
            this.ed_Day.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ed_Day.Location = new System.Drawing.Point(0, 2);
            this.ed_Day.MaxLength = 2;
            this.ed_Day.Name = "ed_Day";
            this.ed_Day.Size = new System.Drawing.Size(20, 13);
            this.ed_Day.TabIndex = 0;
            this.ed_Day.Text = "22";
            this.ed_Day.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ed_Day.TextChanged += new System.EventHandler(this.ed_Day_TextChanged);
            // 
            // bt_Calendar
            // 
            this.bt_Calendar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.bt_Calendar.BackColor = System.Drawing.Color.LightGray;
            this.bt_Calendar.Location = new System.Drawing.Point(127, -2);
            this.bt_Calendar.Name = "bt_Calendar";
            this.bt_Calendar.Size = new System.Drawing.Size(21, 21);
            this.bt_Calendar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bt_Calendar.TabIndex = 2;
            this.bt_Calendar.TabStop = false;
            this.bt_Calendar.MouseLeave += new System.EventHandler(this.bt_Calendar_MouseLeave);
            this.bt_Calendar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bt_Calendar_MouseMove);
            this.bt_Calendar.Click += new System.EventHandler(this.bt_Calendar_Click);
            // 
            // lb_YearPost
            // 
            this.lb_YearPost.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lb_YearPost.Location = new System.Drawing.Point(110, -1);
            this.lb_YearPost.Name = "lb_YearPost";
            this.lb_YearPost.Size = new System.Drawing.Size(18, 17);
            this.lb_YearPost.TabIndex = 1;
            this.lb_YearPost.Text = "г.";
            this.lb_YearPost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ed_Year
            // 
            this.ed_Year.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ed_Year.BackColor = System.Drawing.Color.White;
            this.ed_Year.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ed_Year.Location = new System.Drawing.Point(84, 2);
            this.ed_Year.MaxLength = 16;
            this.ed_Year.Name = "ed_Year";
            this.ed_Year.Size = new System.Drawing.Size(26, 13);
            this.ed_Year.TabIndex = 0;
            this.ed_Year.Text = "2006";
            this.ed_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ed_Year.TextChanged += new System.EventHandler(this.ed_Year_TextChanged);
            // 
            // lb_Month
            // 
            this.lb_Month.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_Month.Location = new System.Drawing.Point(20, -1);
            this.lb_Month.Name = "lb_Month";
            this.lb_Month.Size = new System.Drawing.Size(64, 17);
            this.lb_Month.TabIndex = 3;
            this.lb_Month.Text = "Февраль";
            this.lb_Month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Month.Click += new System.EventHandler(this.lb_Month_Click);
            // 
            // DatePicker
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Name = "DatePicker";
            this.Size = new System.Drawing.Size(150, 20);
            this.Load += new System.EventHandler(this.DatePicker_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bt_Calendar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Events
        void bt_Calendar_MouseMove(object sender, MouseEventArgs e)
        {
            // Comparing first avoids reassigning the same image on every mouse move.
            if (this.bt_Calendar.Image != this.img_down_hot)
                this.bt_Calendar.Image = this.img_down_hot;
        }

        void bt_Calendar_MouseLeave(object sender, EventArgs e)
        {
            // While the popup is open the button shows img_up, and leaving the button must not
            // replace it; only the hot image reverts.
            if (this.bt_Calendar.Image != this.img_down
                && this.bt_Calendar.Image != this.img_up)
                this.bt_Calendar.Image = this.img_down;
        }

		private void bt_Calendar_Click(object sender, System.EventArgs e)
		{
            this.bt_Calendar.Image = this.img_up;
            
            // Bottom-left corner of this control, 2 pixels up, in screen coordinates, so the popup
            // opens just below the field.
            Point p = this.PointToScreen(new Point(this.ClientRectangle.Left, this.ClientRectangle.Bottom - 2));
            // The popup is created once and reused on later clicks.
            if (this.dlg == null) this.dlg = new MonthCalendarPopup(p.X, p.Y);
            this.dlg.Location = p;
            this.dlg.Calendar.SelectedDate = this.SelectedDate;
            this.dlg.Calendar.OpenDay += new MonthCalendar.OpenDayHandler(calendar_OpenDay);
            this.dlg.VisibleChanged += new EventHandler(Calendar_VisibleChanged);

            this.dlg.Show(this);
		}

        void Calendar_VisibleChanged(object sender, EventArgs e)
        {
            // Restores the down arrow when the popup hides.
            if (!dlg.Visible) bt_Calendar.Image = img_down;
        }

		private void ed_Day_TextChanged(object sender, System.EventArgs e)
		{
			int day;
			try 
			{ 
				day = int.Parse(ed_Day.Text); 
			}
			catch 
			{
				// Text that does not parse, such as an empty box, counts as day 1.
				day = 1;
			}


			if (day < 1) day = 1;
			// For example, 31 typed for February 2023 becomes 28.
			if (day > DateTime.DaysInMonth(SelectedDate.Year, SelectedDate.Month)) 
			{
				day = DateTime.DaysInMonth(SelectedDate.Year, SelectedDate.Month);
			}
			// Rewriting the text fires this handler again, but the second pass finds the text
			// unchanged and stops.
			if (ed_Day.Text != day.ToString()) ed_Day.Text = day.ToString();
			
			SelectedDate = new DateTime(SelectedDate.Year, SelectedDate.Month, day);
		}

		private void ed_Year_TextChanged(object sender, System.EventArgs e)
		{
			// Fewer than four digits is treated as typing in progress and left alone.
			if (ed_Year.Text.Length < 4) return;
			int year;
			try { year = int.Parse(ed_Year.Text); }
			catch { year = DateTime.Now.Year; }
			// Years are kept between 1970 and 3000; "1850" becomes 1970.
			if (year < 1970) year = 1970;
			if (year > 3000) year = 3000;
			if (ed_Year.Text != year.ToString()) ed_Year.Text = year.ToString();
			// For example, 29 February 2024 changed to 2023 becomes the 28th.
			int day = Math.Min(SelectedDate.Day, DateTime.DaysInMonth(year, SelectedDate.Month));
			SelectedDate = new DateTime(year, SelectedDate.Month, day);
			if (ed_Day.Text != day.ToString()) ed_Day.Text = day.ToString();
		}
		private void lb_Month_Click(object sender, System.EventArgs e)
		{
			Point pt = new Point();
			int i;

			Rectangle r = this.ClientRectangle;
			pt = new Point(r.Left,this.ClientRectangle.Bottom-2);


			for (i = 0; i < menu.MenuItems.Count; i++)
				menu.MenuItems[i].Checked = false;
			menu.MenuItems[SelectedDate.Month - 1].Checked = true;

            this.menu.Show(this, pt);
		}

		private void Month_Select(object sender, System.EventArgs e)
		{
			Torbetra.Windows.MenuItem it = sender as Torbetra.Windows.MenuItem;
			// Index 3 (April) applied to 31 January gives day 30.
			int day = Math.Min(SelectedDate.Day, DateTime.DaysInMonth(SelectedDate.Year, it.Index + 1));
			SelectedDate = new DateTime(SelectedDate.Year, it.Index + 1, day);
			if (ed_Day.Text != day.ToString()) ed_Day.Text = day.ToString();

            string[] month = this.month;

            lb_Month.Text = month[SelectedDate.Month - 1];
		}
		
		private void calendar_OpenDay(int year, int i_month, int day)
		{
			SelectedDate = new DateTime(year, i_month, day);

			// Setting these texts fires their TextChanged handlers, which accept the already valid
			// values.
			ed_Day.Text = SelectedDate.Day.ToString();
			ed_Year.Text = SelectedDate.Year.ToString();

            string[] month = this.month;
			lb_Month.Text = month[SelectedDate.Month - 1];
		}
		
		#endregion
		
		#region Methods
		/// <summary>
		/// Items are added in month order, so each item's Index equals its month number minus one.
		/// </summary>
		private void CreateMenu()
		{
            string[] m = this.month;

            this.menu = new Torbetra.Windows.ContextMenu();
            foreach (string s in m)
                menu.MenuItems.Add(new Torbetra.Windows.MenuItem(s, null, new System.EventHandler(this.Month_Select)));
				
			menu.Theme = menu.Theme;
		}
		#endregion
	}
}
