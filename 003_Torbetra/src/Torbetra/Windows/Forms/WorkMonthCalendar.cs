/*
 * Draws a monthly work-hours calendar and turns mouse input on it into date events. Each paint
 * lays out four bands from the control's size: a header with the month name, year and arrows; a
 * weekday row; six week rows of seven day cells plus a weekly total column; and a monthly summary
 * strip. Hours come from QueryDayHours and QueryMonthHours subscribers, which are asked again on
 * every paint. Painting stores the hit rectangles (DaysRects, arrow rects, MonthRect) that the
 * mouse handlers test, so clicks only land after a first paint. GetDays maps a 1-based grid
 * position to a real date in the shown or an adjacent month.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
	[ToolboxBitmap(typeof(MonthCalendar))]
	public class WorkMonthCalendar : Control
	{
    #region variables
		/// <summary>
		/// Starts as XP; the Theme setter drops any value that shares no flag with SupportedThemes,
		/// so this field only ever holds a supported theme.
		/// </summary>
		ControlThemes	    _Theme  = ControlThemes.XP;

		/// <summary>
		/// Stays Color.Empty until the FirstColor getter stores its default, which lets the default
		/// be filled in lazily.
		/// </summary>
		Color										_FirstColor;
		Color										_SecondColor;
		public delegate void OpenDayHandler(int year, int month, int day);
		private OpenDayHandler OnOpenDayEvent;
		public delegate void OpenWeekHandler(int year, int month, int week);
		private OpenWeekHandler OnOpenWeekEvent;
		public delegate void DayMenuHandler(int year, int month, int day);
		private DayMenuHandler OnDayMenuEvent;
		/// <summary>
		/// OnWeekMenu passes the week row number, 1 to 6, as the third argument.
		/// </summary>
		public delegate void WeekMenuHandler(int year, int month, int day);
		private WeekMenuHandler OnWeekMenuEvent;
		/// <summary>
		/// A subscriber sets cancel to true to veto a month or year change before it is applied;
		/// with several subscribers, the out value is whatever the last one invoked wrote.
		/// </summary>
		public delegate void DateModifyHandler(int year, int month, out bool cancel);
		private DateModifyHandler OnDateModifyEvent;
		/// <summary>
		/// A negative return hides the hours line and underline for that day and centres its number
		/// vertically; positive values add to the weekly total.
		/// </summary>
		public delegate float QueryDayHoursHandler(int year, int month, int day);
		private QueryDayHoursHandler OnQueryDayHoursEvent;
		public delegate float QueryMonthHoursHandler(int year, int month);
		private QueryMonthHoursHandler OnQueryMonthHoursEvent;
		/// <summary>
		/// Zero means "not set": the Year and Month getters then return the current date's values
		/// each time they are read.
		/// </summary>
		int i_Year = 0;
		int i_Month = 0;
		float i_NecessaryDayHours = 8;
		float i_WorkDaysInWeek = 5;

		/// <summary>
		/// Hover or press position in the grid: row 0..5 and column 0..7, where column 7 is the
		/// weekly total; -1 in both means nothing is selected.
		/// </summary>
		int SelectedWeek = -1;
		int SelectedDayInWeek = -1;

		/// <summary>
		/// Hit rectangles for every grid cell, indexed [row, column] with the same meaning as
		/// SelectedWeek/SelectedDayInWeek; DrawDays fills them, and before that they are empty and
		/// contain no point.
		/// </summary>
		Rectangle[,] DaysRects = new Rectangle[6, 8];

		/// <summary>
		/// Header arrow images; each pair has a normal and a hot variant, chosen at paint time from
		/// the matching *Hot flag.
		/// </summary>
		Image BackImage = WinTools.GetImageCached("CyviRix.Images.backward.gif");
		Image BackImageHot = WinTools.GetImageCached("CyviRix.Images.backward_hot.gif");

		Image NextImage = WinTools.GetImageCached("CyviRix.Images.forward.gif");
		Image NextImageHot = WinTools.GetImageCached("CyviRix.Images.forward_hot.gif");

		Image FirstImage = WinTools.GetImageCached("CyviRix.Images.first.gif");
		Image FirstImageHot = WinTools.GetImageCached("CyviRix.Images.first_hot.gif");

		Image LastImage = WinTools.GetImageCached("CyviRix.Images.last.gif");
		Image LastImageHot = WinTools.GetImageCached("CyviRix.Images.last_hot.gif");

		/// <summary>
		/// Indexed by Month - 1 for the header text, and in the same order as the context menu
		/// items, whose Index + 1 becomes the month.
		/// </summary>
		string[] month_ru = new string[] {"Январь", "Февраль", "Март", "Апрель", "Май", "Июнь", "Июль",
																			 "Август", "Сентябрь", "Октябрь", "Ноябрь", "Декабрь"};
		string[] month_en = new string[] {"January", "February", "March", "April", "May", "June", "July",
																			 "August", "September", "October", "November", "December"};

		/// <summary>
		/// Seven weekday labels starting on Monday plus an eighth label for the weekly total
		/// column, so DrawWeek can loop over all eight columns.
		/// </summary>
		string[] s_list_ru = new string[] {"Пон", "Втр", "Срд", "Чет", "Птн", "Суб", "Вос", "Итог:  "};
		string[] s_list_en = new string[] {"Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun", "Sum:  "};

		/// <summary>
		/// True while the left button is held on a cell; DrawAnimateRect swaps its bevel pens on
		/// this flag to draw the cell as pressed.
		/// </summary>
		bool fl_select_down = false;

		System.ComponentModel.Container components = null;

		/// <summary>
		/// Arrow hit rectangles; DrawMonth recomputes them on every header paint, and MouseDown and
		/// MouseMove test against them.
		/// </summary>
		Rectangle BackMonthRect = new Rectangle(0, 0, 0, 0);
		Rectangle NextMonthRect = new Rectangle(0, 0, 0, 0);
		bool BackMonthHot = false;
		bool NextMonthHot = false;

		Rectangle BackYearRect = new Rectangle(0, 0, 0, 0);
		Rectangle NextYearRect = new Rectangle(0, 0, 0, 0);
		bool BackYearHot = false;
		bool NextYearHot = false;

		/// <summary>
		/// Covers only the month-name part of the header text; a click inside it opens the month
		/// menu.
		/// </summary>
		Rectangle MonthRect = new Rectangle(0, 0, 0, 0);
		/// <summary>
		/// Built once in the constructor and disposed in Dispose.
		/// </summary>
		ContextMenu menu = null;

		/// <summary>
		/// Moves back and forth between 150 and 250 in steps of 2, one step per highlighted-cell
		/// paint.
		/// </summary>
		int animate_x = 0;
		int animate_dx = 1;

		#endregion

    #region Properties
		[Browsable(true)]
		[Description("Тип отображения")]
		[Category("Theme")]
		public ControlThemes Theme
		{
			get
			{
				return this._Theme;
			}
			set
			{
				// Bitwise test against the supported flags, so a value with none of Standart, XP
				// or Flat set is ignored without repainting.
				if ((value & this.SupportedThemes) == 0) return;
				this._Theme = value;
				this.Refresh();
			}
		}
		[Browsable(false)]
		public ControlThemes SupportedThemes
		{
			get
			{
				return ControlThemes.Standart | ControlThemes.XP | ControlThemes.Flat;
			}
		}
		[Browsable(true)]
		[Description("Первый цвет")]
		[Category("Theme")]
		public Color FirstColor
		{
			get
			{
				// Lazy default: an unset or empty colour becomes (144, 160, 192) on first read and
				// is stored from then on.
				if (this._FirstColor.IsEmpty) this._FirstColor = Color.FromArgb(144, 160, 192);
				return this._FirstColor;
			}
			set
			{
				this._FirstColor = value;
				this.Refresh();
			}
		}
		[Browsable(true)]
		[Description("Второй цвет")]
		[Category("Theme")]
		public Color SecondColor
		{
			get
			{
				if (this._SecondColor.IsEmpty) this._SecondColor = Color.DarkGray;
				return this._SecondColor;
			}
			set
			{
				this._SecondColor = value;
				this.Refresh();
			}
		}
		[Category("WorkTimes")]
		[Description("Отображаемый год (0-текущий год)")]
    public int Year
    {
      get
      {
        // An unset or non-positive year follows the clock, so an untouched control keeps showing
        // the current year.
        if(i_Year <= 0) {
          return DateTime.Now.Year;
        }
        return i_Year;
      }
      set
      {
        // Only 1971 through 3000 are stored as given; any other value stores the current year
        // explicitly, after which the property no longer follows the clock.
        if(value <= 1970 || value > 3000) { 
          i_Year = DateTime.Now.Year;
          return;
        }
        i_Year = value;
      }
    }
		[Description("Отображаемый месяц (0-текущий месяц)")]
		[Category("WorkTimes")]
		public int Month
    {
      get
      {
        if(i_Month <= 0) {
          return DateTime.Now.Month;
        }
        return i_Month;
      }
      set
      {
        // Values outside 1..12 store the current month, which keeps Month - 1 a valid index into
        // the month arrays.
        if(value <= 0 || value > 12) { 
          i_Month = DateTime.Now.Month;
          return;
        }
        i_Month = value;
      }
    }
		[Description("Количество рабочих часов в день")]
		[Category("WorkTimes")]
		public float NecessaryDayHours
    {
      get
      {
        return i_NecessaryDayHours;
      }
      set
      {
        // Resetting to zero first means a negative value leaves 0; the result is clamped to 0..24,
        // so -3 becomes 0 and 30 becomes 24.
        i_NecessaryDayHours = 0;
        if(value < 0) {
          return;
        }
        if(value > 24) {
          i_NecessaryDayHours = 24;
          return;
        }
        i_NecessaryDayHours = value;
      }
    }
		[Category("WorkTimes")]
		[Description("Количество рабочих дней в неделю")]
		public float WorkDaysInWeek
    {
      get
      {
        return i_WorkDaysInWeek;
      }
      set
      {
        // Same pattern as NecessaryDayHours, clamped to 0..7; the result drives both the weekly
        // target and the monthly target.
        i_WorkDaysInWeek = 0;
        if(value < 0) {
          return;
        }
        if(value > 7) {
          i_WorkDaysInWeek = 7;
          return;
        }
        i_WorkDaysInWeek = value;
      }
    }
    /// <summary>
    /// Drawn at the left of the header, vertically centred, when not null.
    /// </summary>
    internal Image i_Image;
    [Description("Изображение в заголовке")]
    [Category("View")]
    public Image Image
    {
      get
      {
        return i_Image;
      }
      set
      {
        i_Image = value;
      }
    }
		/// <summary>
		/// Custom accessors route subscriptions into the private delegate field that OnOpenDay
		/// invokes.
		/// </summary>
		public event OpenDayHandler OpenDay
		{
			add { OnOpenDayEvent += value; }
			remove { OnOpenDayEvent -= value; }
		}
		private void OnOpenDay(int year, int month, int day)
		{
			if (OnOpenDayEvent == null)	return;
			OnOpenDayEvent(year, month, day);
		}
		public event DayMenuHandler DayMenu
		{
			add { OnDayMenuEvent += value; }
			remove { OnDayMenuEvent -= value; }
		}
		private void OnDayMenu(int year, int month, int day)
		{
			if (OnDayMenuEvent == null)	return;
			OnDayMenuEvent(year, month, day);
		}
		public event OpenWeekHandler OpenWeek
		{
			add { OnOpenWeekEvent += value; }
			remove { OnOpenWeekEvent -= value; }
		}
		private void OnOpenWeek(int year, int month, int week)
		{
			if (OnOpenWeekEvent == null)	return;
			OnOpenWeekEvent(year, month, week);
		}
		public event WeekMenuHandler WeekMenu
		{
			add { OnWeekMenuEvent += value; }
			remove { OnWeekMenuEvent -= value; }
		}
		private void OnWeekMenu(int year, int month, int week)
		{
			if (OnWeekMenuEvent == null)	return;
			OnWeekMenuEvent(year, month, week);
		}
		public event DateModifyHandler DateModify
		{
			add { OnDateModifyEvent += value; }
			remove { OnDateModifyEvent -= value; }
		}
		/// <summary>
		/// cancel starts false, so with no subscribers the change goes ahead.
		/// </summary>
		private void OnDateModify(int year, int month, out bool cancel)
		{
			cancel = false;
			if (OnDateModifyEvent == null)	return;
			OnDateModifyEvent(year, month, out cancel);
		}
		public event QueryDayHoursHandler QueryDayHours
		{
			add { OnQueryDayHoursEvent += value; }
			remove { OnQueryDayHoursEvent -= value; }
		}
		private float OnQueryDayHours(int year, int month, int day)
		{
			// With no subscriber every day reports 0 hours, so cells still show "0" hours and the
			// deviation colouring.
			if (OnQueryDayHoursEvent == null) return 0;
			return OnQueryDayHoursEvent(year, month, day);
		}
		public event QueryMonthHoursHandler QueryMonthHours
		{
			add { OnQueryMonthHoursEvent += value; }
			remove { OnQueryMonthHoursEvent -= value; }
		}
		private float OnQueryMonthHours(int year, int month)
		{
			if (OnQueryMonthHoursEvent == null) return 0;
			return OnQueryMonthHoursEvent(year, month);
		}
		#endregion

		#region Main Methods
		public WorkMonthCalendar()
		{
			InitializeComponent();

      // Opaque plus AllPaintingInWmPaint skips background erasing, and DoubleBuffer draws
      // off-screen, so DrawAll's bands and border must cover the visible area.
      this.SetStyle(ControlStyles.Opaque, true);
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			int width = 609;
			int height = 330;
			// Default size 610 by 331; every layout value is derived from Size at paint time.
			this.Size = new Size(width + 1, height + 1);
			// Month names for the menu are chosen here from the culture at construction, while the
			// header picks its names again on each paint.
			CreateMenu();
		}
		private void CreateMenu()
		{
			string[] months = null;
			// A UI culture name containing "ru" or "tt" selects the Russian names; any other
			// culture gets English.
			if (Thread.CurrentThread.CurrentUICulture.Name.IndexOf("ru") >= 0 || Thread.CurrentThread.CurrentUICulture.Name.IndexOf("tt") >= 0)
				months = this.month_ru;
			else
				months = this.month_en;
			menu = new ContextMenu();
			foreach (string s in months)
			{
				// All twelve items share one handler, which works out the month from the item's
				// Index.
				menu.MenuItems.Add(s, new EventHandler(this.Month_Select));
			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
				if (menu != null)
					menu.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		/// <summary>
		/// Wires the mouse and size handlers to this control's own events.
		/// </summary>
		private void InitializeComponent()
		{
			this.Click += new System.EventHandler(this.WorkMonthCalendar_Click);
			this.SizeChanged += new System.EventHandler(this.WorkMonthCalendar_SizeChanged);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WorkMonthCalendar_MouseUp);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.WorkMonthCalendar_MouseMove);
			this.MouseLeave += new System.EventHandler(this.WorkMonthCalendar_MouseLeave);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WorkMonthCalendar_MouseDown);
		}
		/// <summary>
		/// Click carries no coordinates, so the cursor position is read and converted to client
		/// space; the checkmark is moved to the current month before the menu is shown, and the
		/// menu opens only when the click is over the month name.
		/// </summary>
		private void WorkMonthCalendar_Click(object sender, System.EventArgs e)
		{
			Point point = PointToClient(Cursor.Position);
			for (int i = 0; i < menu.MenuItems.Count; i++)
				menu.MenuItems[i].Checked = false;
			menu.MenuItems[Month - 1].Checked = true;
			if (MonthRect.Contains(point))
				menu.Show(this, point);
		}
		/// <summary>
		/// Each arrow block raises DateModify with the candidate month and year and applies them
		/// only if not cancelled; control then falls through to the grid hit test, which does not
		/// overlap the header arrows.
		/// </summary>
		private void WorkMonthCalendar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (BackMonthRect.Contains(e.X, e.Y))
			{
				int cur_month = Month;
				int cur_year = Year;
				// Month 1 wraps to month 12 of the previous year; any other month just decrements.
				if (cur_month > 1)
					cur_month --;
				else
				{
					cur_month = 12;
					cur_year --;
				}
				bool cancel = false;
				OnDateModify(cur_year, cur_month, out cancel);
				if (cancel) return;
				// Both setters validate, so an out-of-range year ends up as the current year
				// rather than the candidate.
				Month = cur_month;
				Year = cur_year;
				Refresh();
			}
			if (NextMonthRect.Contains(e.X, e.Y))
			{
				int cur_month = Month;
				int cur_year = Year;
				if (cur_month < 12)
					cur_month ++;
				else
				{
					cur_month = 1;
					cur_year ++;
				}
				bool cancel = false;
				OnDateModify(cur_year, cur_month, out cancel);
				if (cancel) return;
				Month = cur_month;
				Year = cur_year;
				Refresh();
			}
			if (BackYearRect.Contains(e.X, e.Y))
			{
				int cur_year = Year - 1;
				// The back-year arrow stops below 1970 before subscribers are even asked.
				if (cur_year < 1970) return;
				bool cancel = false;
				OnDateModify(cur_year, Month, out cancel);
				if (cancel) return;
				Year = cur_year;
				Refresh();
			}
			if (NextYearRect.Contains(e.X, e.Y))
			{
				int cur_year = Year + 1;
				bool cancel = false;
				OnDateModify(cur_year, Month, out cancel);
				if (cancel) return;
				Year = cur_year;
				Refresh();
			}
			// Grid hit test: y*8+x-y+1 equals y*7+x+1, the 1-based grid position that DrawDays
			// uses; for example, row 2, column 3 gives 16+3-2+1 = 18.
			for (int y = 0; y < 6; y ++)
				for (int x = 0; x < 8; x ++)
					if (DaysRects[y, x].Contains(e.X, e.Y))
					{
						if ((e.Button & MouseButtons.Left) != 0)
							fl_select_down = true;
						else
							fl_select_down = false;
						int oldy = SelectedWeek;
						int oldx = SelectedDayInWeek;
						SelectedWeek = y;
						SelectedDayInWeek = x;
						// The previous cell is invalidated to erase its highlight, and the new one
						// to draw it.
						if (oldy >= 0 && oldx >= 0)
							Invalidate(DaysRects[oldy, oldx]);
						Invalidate(DaysRects[y, x]);
						if (x < 7)
						{
							int year, month, day;
							// A right press on a day cell raises DayMenu with the real date, which
							// may belong to the previous or next month.
							if (!GetDays(Year, Month, y*8+x-y+1, out year, out month, out day)) return;
							if ((e.Button & MouseButtons.Right) != 0)
								OnDayMenu(year, month, day);
						}
						else
						{
							// A right press on the total column raises WeekMenu with the displayed
							// year and month and the week row as 1..6.
							if ((e.Button & MouseButtons.Right) != 0)
								OnWeekMenu(Year, Month, y+1);
						}
						return;
					}
		}
		/// <summary>
		/// Hover tracking: each arrow's hot flag changes only on entering or leaving its rectangle,
		/// and only then is that rectangle invalidated, which keeps repaints small.
		/// </summary>
		private void WorkMonthCalendar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (BackMonthRect.Contains(e.X, e.Y))
			{
				if (!BackMonthHot)
				{
					BackMonthHot = true;
					Invalidate(BackMonthRect);
				}
			}
			else
				if (BackMonthHot)
			{
				BackMonthHot = false;
				Invalidate(BackMonthRect);
			}
			if (NextMonthRect.Contains(e.X, e.Y))
			{
				if (!NextMonthHot)
				{
					NextMonthHot = true;
					Invalidate(NextMonthRect);
				}
			}
			else
				if (NextMonthHot)
			{
				NextMonthHot = false;
				Invalidate(NextMonthRect);
			}
			if (BackYearRect.Contains(e.X, e.Y))
			{
				if (!BackYearHot)
				{
					BackYearHot = true;
					Invalidate(BackYearRect);
				}
			}
			else
				if (BackYearHot)
			{
				BackYearHot = false;
				Invalidate(BackYearRect);
			}
			if (NextYearRect.Contains(e.X, e.Y))
			{
				if (!NextYearHot)
				{
					NextYearHot = true;
					Invalidate(NextYearRect);
				}
			}
			else
				if (NextYearHot)
			{
				NextYearHot = false;
				Invalidate(NextYearRect);
			}
			// The hovered grid cell becomes the selection; the pressed flag is refreshed from the
			// button state only when the cell changes.
			for (int y = 0; y < 6; y ++)
				for (int x = 0; x < 8; x ++)
					if (DaysRects[y, x].Contains(e.X, e.Y))
					{
						if (SelectedWeek != y || SelectedDayInWeek != x)
						{
							if ((e.Button & MouseButtons.Left) != 0)
								fl_select_down = true;
							else
								fl_select_down = false;
							int oldy = SelectedWeek;
							int oldx = SelectedDayInWeek;
							SelectedWeek = y;
							SelectedDayInWeek = x;
							if (oldy >= 0 && oldx >= 0)
								Invalidate(DaysRects[oldy, oldx]);
							Invalidate(DaysRects[y, x]);
						}
						return;
					}
			// Outside every cell, any highlight is cleared and its old cell repainted.
			if (SelectedWeek >= 0)
			{
				int oldy = SelectedWeek;
				int oldx = SelectedDayInWeek;
				SelectedWeek = -1;
				SelectedDayInWeek = -1;
				if (oldy >= 0 && oldx >= 0)
					Invalidate(DaysRects[oldy, oldx]);
			}
		}
		/// <summary>
		/// MouseLeave has no coordinates, so the cursor is read; if it is still inside the selected
		/// cell's rectangle, the highlight is kept.
		/// </summary>
		private void WorkMonthCalendar_MouseLeave(object sender, System.EventArgs e)
		{
			if (SelectedWeek >= 0)
			{
				if (DaysRects[SelectedWeek, SelectedDayInWeek].Contains(PointToClient(Cursor.Position)))
					return;
				int oldy = SelectedWeek;
				int oldx = SelectedDayInWeek;
				SelectedWeek = -1;
				SelectedDayInWeek = -1;
				if (oldy >= 0 && oldx >= 0)
					Invalidate(DaysRects[oldy, oldx]);
			}
		}
		/// <summary>
		/// Open events fire on release with the left button (day cells raise OpenDay with the
		/// mapped date, the total column raises OpenWeek with the row as 1..6), while menu events
		/// fire on press.
		/// </summary>
		private void WorkMonthCalendar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			for (int y = 0; y < 6; y ++)
				for (int x = 0; x < 8; x ++)
					if (DaysRects[y, x].Contains(e.X, e.Y))
					{
						fl_select_down = false;
						SelectedWeek = y;
						SelectedDayInWeek = x;
						Invalidate(DaysRects[y, x]);
						if ((e.Button & MouseButtons.Left) != 0)
							if (x < 7)
							{
								int year, month, day;
								if (GetDays(Year, Month, y*8+x-y+1, out year, out month, out day))
									OnOpenDay(year, month, day);
							}
							else
								OnOpenWeek(Year, Month, y+1);
						return;
					}
			// A release outside the grid clears the pressed state and the highlight.
			if (SelectedWeek >= 0)
			{
				fl_select_down = false;
				int oldy = SelectedWeek;
				int oldx = SelectedDayInWeek;
				SelectedWeek = -1;
				SelectedDayInWeek = -1;
				if (oldy >= 0 && oldx >= 0)
					Invalidate(DaysRects[oldy, oldx]);
			}
		}
		/// <summary>
		/// Nothing to do here: DrawAll recomputes the whole layout from Size on each paint.
		/// </summary>
		private void WorkMonthCalendar_SizeChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Item Index 0..11 maps to month 1..12; unlike the arrow buttons, this path does not raise
		/// DateModify.
		/// </summary>
		private void Month_Select(object sender, EventArgs e)
		{
			System.Windows.Forms.MenuItem item = sender as System.Windows.Forms.MenuItem;
			int month = item.Index + 1;
			Month = month;
			Refresh();
		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			DrawAll(pe.Graphics);
		}
		/// <summary>
		/// Stacks the bands top to bottom, painting each only if it meets the clip region; the days
		/// band takes the height left after three 30-pixel bands, rounded down to a multiple of 6,
		/// and the summary takes the rest. At height 331: 331-90 = 241, which becomes 240 (rows of
		/// 40), and the summary gets 331-60-240 = 31.
		/// </summary>
		private void DrawAll(Graphics gr)
		{
			gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

			float x = 0;
			float y = 0;
			float CurY = y;
			float CurX = x;

			float width;
			float height;
			float ResultHeight;
			width = (float)Size.Width;
			height = 30;
			// Skipping unclipped bands matters because DaysRects and the arrow rects are only
			// refreshed when their band is actually drawn.
			if (gr.Clip.IsVisible(CurX, CurY, width, height, gr))
				DrawMonth(gr, CurX, CurY, width, height);
			CurY += height;
			height = 30;
			if (gr.Clip.IsVisible(CurX, CurY, width, height, gr))
				DrawWeek(gr, CurX, CurY, width, height);
			CurY += height;
			// Antialiased text for the day numbers only; the other bands use grid-fitted text.
			gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			height = (Size.Height - 30 - 30 - 30);
			height = (float)((int)height / 6) * 6.0f;
			ResultHeight = Size.Height - 30 - 30 - height;
			if (gr.Clip.IsVisible(CurX, CurY, width, height, gr))
				DrawDays(gr, CurX, CurY, width, height);
			CurY += height;
			gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
			height = ResultHeight;
			if (gr.Clip.IsVisible(CurX, CurY, width, height, gr))
				DrawResult(gr, CurX, CurY, width, height);
			CurY += height;
			// The border height is the summed band heights, so it matches what was painted.
			Rectangle rectd = new Rectangle((int)x, (int)y, (int)width, (int)CurY);
			DrawBorder(gr, rectd);
		}
		private void DrawMonth(Graphics gr, float x, float y, float width, float height)
		{
			RectangleF Rect = new RectangleF(x, y, width, height);
			RectangleF Rect2 = new RectangleF(x, y, width, height);
			using (Font f = new Font("Arial", 14, FontStyle.Regular))
			using (StringFormat sf = new StringFormat())
			using (Pen pb = new Pen(SystemColors.ControlDarkDark, 1))
			using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(Rect2, Color.White, Color.LightGray, 92))
			using (SolidBrush bf = new SolidBrush(Color.FromArgb(255, 50, 50, 50)))
			using (SolidBrush bf2 = new SolidBrush(Color.FromArgb(255, 200, 200, 200)))
			{
				gr.FillRectangle(b, Rect);
				gr.DrawRectangle(pb, Rect.X, Rect.Y, Rect.Width, Rect.Height);
    if(Image != null) {
      gr.DrawImage(Image, (int)x + 5, (int)(y + height / 2 - Image.Height / 2 - 1), Image.Width, Image.Height);
    }
				string[] months = null;
				if (Thread.CurrentThread.CurrentUICulture.Name.IndexOf("ru") >= 0 || Thread.CurrentThread.CurrentUICulture.Name.IndexOf("tt") >= 0)
					months = this.month_ru;
				else
					months = this.month_en;
				// Goes through the Month and Year getters, so unset fields show the current date.
				string s = months[Month - 1] + ", " + Year.ToString();
				sf.LineAlignment = StringAlignment.Center;
				sf.Alignment = StringAlignment.Center;
				RectangleF Rectt = new RectangleF(x, y, width, height);
				RectangleF Rectt2 = new RectangleF(x + 1, y + 1, width, height);
				SizeF sizet = gr.MeasureString(s, f);
				SizeF size_month = gr.MeasureString(months[Month - 1], f);
				// The full string is centred, so the month name starts where the centred text
				// starts; MonthRect spans only the name's measured width.
				MonthRect = new Rectangle((int)(Rectt.X + Rectt.Width / 2 - sizet.Width / 2), (int)y, (int)size_month.Width, (int)height);
				// A light-grey copy offset by one pixel is drawn first to give the dark text a
				// shadow.
				gr.DrawString(s, f, bf2, Rectt2, sf);
				gr.DrawString(s, f, bf, Rectt, sf);
				// Arrows sit at fixed offsets from the centre: the month arrows within 100 pixels
				// on each side, the year arrows within 125, each vertically centred on the band.
				BackMonthRect = new Rectangle((int)(x + width / 2) - 100, (int)(y + height / 2) - BackImage.Height / 2, BackImage.Width, BackImage.Height);
				gr.DrawImage((BackMonthHot) ? BackImageHot : BackImage, BackMonthRect);
				NextMonthRect = new Rectangle((int)(x + width / 2) + 100 - NextImage.Width, (int)(y + height / 2) - NextImage.Height / 2, NextImage.Width, NextImage.Height);
				gr.DrawImage((NextMonthHot) ? NextImageHot : NextImage, NextMonthRect);
				BackYearRect = new Rectangle((int)(x + width / 2) - 125, (int)(y + height / 2) - FirstImage.Height / 2, FirstImage.Width, FirstImage.Height);
				gr.DrawImage((BackYearHot) ? FirstImageHot : FirstImage, BackYearRect);
				NextYearRect = new Rectangle((int)(x + width / 2) + 125 - LastImage.Width, (int)(y + height / 2) - LastImage.Height / 2, LastImage.Width, LastImage.Height);
				gr.DrawImage((NextYearHot) ? LastImageHot : LastImage, NextYearRect);
			}
		}
		private void DrawWeek(Graphics gr, float x, float y, float width, float height)
		{
			RectangleF Rect = new RectangleF(x, y, width, height);
			using (Font f = new Font("Arial", 12, FontStyle.Bold))
			using (Pen pb = new Pen(SystemColors.ControlDarkDark, 1))
			using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, (int)y, 1, (int)Rect.Height), Color.White, this.FirstColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
			using (SolidBrush bf = new SolidBrush(Color.FromArgb(255, 30, 30, 30)))
			using (SolidBrush bf2 = new SolidBrush(Color.FromArgb(255, 200, 200, 200)))
			{
				gr.FillRectangle(b, Rect);
				gr.DrawRectangle(pb, Rect.X, Rect.Y, Rect.Width, Rect.Height);
				string[] s_list = null;
				if (Thread.CurrentThread.CurrentUICulture.Name.IndexOf("ru") >= 0 || Thread.CurrentThread.CurrentUICulture.Name.IndexOf("tt") >= 0)
					s_list = this.s_list_ru;
				else
					s_list = this.s_list_en;
				// The column width is width/8.7 truncated, giving seven equal day columns and a
				// wider total column; at width 610, dx is 70 and the total column starts at x =
				// 490.
				float dx = (int)(width / 8.7f);
				for (int i = 0; i < 8; i ++)
				{
					// Separators go before every column except the first.
					if (i > 0 && i < 8)
						gr.DrawLine(pb, x + i * dx, y + 1, x + i * dx, y + height - 1);
					// Each label is centred in its column, with the same shadow-then-text order as
					// the header.
					float cs_x = x + i * dx + dx / 2 - gr.MeasureString(s_list[i], f).Width / 2;
					float cs_y = y + height / 2 - gr.MeasureString(s_list[i], f).Height / 2;
					gr.DrawString(s_list[i], f, bf2, cs_x + 1, cs_y + 1);
					gr.DrawString(s_list[i], f, bf, cs_x, cs_y);
				}
			}
		}
		private void DrawDays(Graphics gr, float x, float y, float width, float height)
		{
			RectangleF Rect = new RectangleF(x, y, width, height);
			RectangleF Rect2 = new RectangleF(x + 1, y + 1, width - 1, height - 1);
			// Unlike the header, only "ru" selects Russian labels here.
			string hour = "wrk.hour";
			string neces = "from necessary";
			if (Thread.CurrentThread.CurrentUICulture.Name.IndexOf("ru") >= 0)
			{
				hour = "раб.час.";
				neces = "от необходимого";
			}
			else
			{
				hour = "wrk.hour";
				neces = "from necessary";
			}
			using (Font f = new Font("Arial", 11, FontStyle.Bold))
			using (Font f2 = new Font("Arial", 8, FontStyle.Regular))
			using (Pen pb = new Pen(SystemColors.ControlDarkDark, 1))
			using (Pen red = new Pen(Color.FromArgb(255, 0, 0), 2))
			using (Pen gray = new Pen(Color.FromArgb(150, 150, 150), 1))
			using (Brush b = new SolidBrush(Color.FromArgb(255, 255, 255)))
			using (SolidBrush bf = new SolidBrush(Color.FromArgb(255, 10, 10, 10)))
			using (SolidBrush bg = new SolidBrush(Color.FromArgb(128, 128, 128)))
			using (SolidBrush b2f = new SolidBrush(Color.FromArgb(255, 255, 100, 100)))
			using (SolidBrush b3f = new SolidBrush(Color.FromArgb(200, 0, 0)))
			using (SolidBrush b4f = new SolidBrush(Color.FromArgb(255, 255, 128, 64)))
			using (SolidBrush b5f = new SolidBrush(Color.FromArgb(255, 0, 128, 0)))
			using (SolidBrush bf2 = new SolidBrush(Color.FromArgb(255, 200, 200, 200)))
			{
				gr.DrawRectangle(pb, Rect.X, Rect.Y, Rect.Width, Rect.Height);
				gr.FillRectangle(b, Rect2);
				DateTime dt = DateTime.Now;
				// Uses the same dx formula as DrawWeek so the grid lines up with the weekday
				// labels; dy is the row height.
				float dx = (int)(width / 8.7f);
				float dy = (int)(height / 6);
				// Runs from 1 to 42 across all cells row by row, matching the position formula
				// used by the mouse handlers.
				int day_index = 1;
				// Clears the day cells before rebuilding them; column 7 is reassigned for each row
				// below.
				for (int i = 0; i < 6; i ++)
					for (int k = 0; k < 7; k ++)
						DaysRects[i, k] = new Rectangle(0, 0, 0, 0);
				for (int d = 0; d < 6; d ++)
				{
					float cur_y = y + d * dy;
					float cur_b = y + (d + 1) * dy;

					SizeF s_size = gr.MeasureString("0", f);
					SizeF d_size = gr.MeasureString("0", f2);

					// s_y places the day number just above the row's middle; d2_y places the hours
					// text in the lower quarter.
					float s_y = cur_y + dy / 2 - s_size.Height + 2;
					float d2_y = cur_y + dy / 2 + dy / 4 - d_size.Height / 2 + 1;
					float cur_hour_delta = 0;

					for (int x_day = 0; x_day < 7; x_day ++)
					{
						float cur_x_left = x + x_day * dx;
						float cur_x_right = x + (x_day + 1) * dx;
						// Inset by one pixel from the top and left grid lines so the highlight
						// does not cover them.
						DaysRects[d, x_day] = Rectangle.FromLTRB((int)cur_x_left + 1, (int)cur_y + 1, (int)(cur_x_right), (int)cur_b);
						// The highlight is drawn before the text so the numbers stay on top.
						if (d == SelectedWeek && x_day == SelectedDayInWeek)
							DrawAnimateRect(gr, DaysRects[d, x_day]);
						// Vertical lines are drawn once, during row 1, spanning the full height of
						// the days area.
						if (d == 1)
							gr.DrawLine(pb, cur_x_left, y + 1, cur_x_left, y + height - 1);
						int cur_year;
						int cur_month;
						int cur_day;
						if (!GetDays(Year, Month, day_index ++, out cur_year, out cur_month, out cur_day))
							continue;
						Brush minor = bf;
						// Asked for every cell on every paint, including days of adjacent months.
						float hour_delta = OnQueryDayHours(cur_year, cur_month, cur_day);
						float otkl = hour_delta - NecessaryDayHours;
						// Only positive hours count toward the week's total.
						if (hour_delta > 0) cur_hour_delta += hour_delta;
						float draw_y = s_y;
						// With a negative value there is no hours line, so the number is centred
						// vertically in the cell.
						if (hour_delta < 0)
						{
							draw_y = cur_y + dy / 2 - s_size.Height / 2 + 2;
						}
						string s;
						// Days outside the displayed month get the grey brush.
						if (Year != cur_year)
						{
							s = cur_day.ToString() + "." + cur_month.ToString() + "." + cur_year.ToString().Substring(2);
							minor = bg;
						}
						else if (Month != cur_month)
						{
							s = cur_day.ToString() + "." + ((cur_month < 10) ? "0" + cur_month.ToString() : cur_month.ToString());
							minor = bg;
						}
						else
							s = cur_day.ToString();
						s = cur_day.ToString();
						SizeF sizet = gr.MeasureString(s, f);
						float fdsw = cur_x_left + dx / 2 - sizet.Width / 2;
						gr.DrawString(s, f, bf2, fdsw + 1, draw_y + 1);
						// Columns 5 and 6 (Saturday and Sunday) are drawn in light red, unless the
						// day is already grey.
						gr.DrawString(s, f, (x_day >= 5 && minor != bg) ? b2f : minor, fdsw, draw_y);
						// Today is circled in red with a circle whose size is the larger of the
						// text's width and height.
						if (cur_day == dt.Day && cur_month == dt.Month && cur_year == dt.Year)
							gr.DrawEllipse(red, cur_x_left + dx / 2 - ((sizet.Width > sizet.Height) ? sizet.Width : sizet.Height) / 2, draw_y, ((sizet.Width > sizet.Height) ? sizet.Width : sizet.Height), ((sizet.Width > sizet.Height) ? sizet.Width : sizet.Height));
						// The underline separates the day number from the hours line shown below
						// it.
						if (hour_delta >= 0)
							gr.DrawLine(gray, fdsw,draw_y + sizet.Height, fdsw + sizet.Width, draw_y + sizet.Height);
						if (hour_delta >= 0)
						{
							// Hours are shown truncated to an integer, so 7.9 shows as 7.
							int ihour = (int)hour_delta;
							s = ihour.ToString() + " " + hour;
							sizet = gr.MeasureString(s, f2);
							// Colour by deviation from NecessaryDayHours: within ±0.5 is dark,
							// above +0.5 is green, between -1 and -0.5 is orange, and -1 or less
							// is red. With 8 required, 7.4 hours gives -0.6 (orange) and 6 gives
							// -2 (red).
							const float	E = 0.5f;

							Brush bb = bf;
							if (otkl >= -E && otkl <= E)
								bb = bf;
							else
								if (otkl > E)
								bb = b5f;
							else
							{
								if (otkl > -1)
									bb = b4f;
								else
									if (otkl <= -1)
									bb = b3f;
							}

							// Centred within the day's column, with x added back when drawing.
							float fff = (float)x_day * dx + dx / 2 - sizet.Width / 2;
							gr.DrawString(s, f2, bb, x + fff, d2_y);
						}
					}
					if (d == 1)
						gr.DrawLine(pb, x + 7 * dx, y + 1, x + 7 * dx, y + height - 1);
					float day_cell_width = cur_hour_delta;
					// The weekly target is daily hours times working days, for example 8 × 5 = 40;
					// 38 hours worked gives -2.
					float total_otkl = day_cell_width - NecessaryDayHours * WorkDaysInWeek;

					string ff = ((int)day_cell_width).ToString() + " " + hour;
					SizeF total_size = gr.MeasureString(ff, f2);
					float fgusw = x + 7 * dx + 2;
					// The total cell spans from the start of column 7 to two pixels short of the
					// right edge.
					DaysRects[d, 7] = Rectangle.FromLTRB((int)fgusw - 2 + 1, (int)cur_y + 1, (int)(Rect.Right - 2), (int)cur_b);

					if (d == SelectedWeek && 7 == SelectedDayInWeek)
						DrawAnimateRect(gr, DaysRects[d, 7]);

					// Shows the weekly sum as a full float, not truncated like the daily values.
					ff = "=" + day_cell_width.ToString() + " " + hour;
					gr.DrawString(ff, f2, b5f, fgusw, s_y + 2);
					// A plus sign is added for positive deviations; negative values already carry
					// their minus from ToString.
					if (total_otkl > 0)
						ff = "+" + total_otkl.ToString() + " " + neces;
					else
						ff = total_otkl.ToString() + " " + neces;
					Brush bbb = bf;
					// Same thresholds as the per-day colouring, applied to the weekly deviation.
					if (total_otkl >= -0.5f && total_otkl <= 0.5f)
						bbb = bf;
					else
						if (total_otkl > 0.5f)
						bbb = b5f;
					else
					{
						if (total_otkl > -1)
							bbb = b4f;
						else
							if (total_otkl <= -1)
							bbb = b3f;
					}
					gr.DrawString(ff, f2, bbb, fgusw, d2_y - 2);
					// A horizontal rule is drawn under each row.
					if (d < 6)
						gr.DrawLine(pb, x + 1, cur_b, x + width - 1, cur_b);
				}
			}
		}
		private void DrawResult(Graphics gr, float x, float y, float width, float height)
		{
			RectangleF Rect = new RectangleF(x, y, width, height);
			using (Font f = new Font("Arial", 10, FontStyle.Regular))
			using (Pen pb = new Pen(SystemColors.ControlDarkDark, 1))
			using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(Rect, Color.White, Color.FromArgb(255, Color.LightGray), System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal))
			using (SolidBrush bf = new SolidBrush(Color.FromArgb(255, 50, 50, 50)))
			using (SolidBrush bf2 = new SolidBrush(Color.FromArgb(255, 200, 200, 200)))
			{
				gr.FillRectangle(b, Rect);
				gr.DrawRectangle(pb, Rect.X, Rect.Y, Rect.Width, Rect.Height);

				string factor = null;
				string su = null;
				string necess = null;
				string dif = null;
      if(Thread.CurrentThread.CurrentUICulture.Name.IndexOf("ru") >= 0) {
        factor = "Итог:";
        su = "рабочих часов";
        necess = "Необходимого: ";
        dif = "Разница: ";
      }
      else {
        factor = "Result:";
        su = "work hours";
        necess = "Necessary: ";
        dif = "Difference: ";
      }
				// Monthly hours come only from the QueryMonthHours subscriber, not from summing
				// the day cells.
				float wh = OnQueryMonthHours(Year, Month);
				// The target subtracts four weeks' worth of days off from the month length: 31
				// days with 5 working days gives 31 - 8 = 23 days, times 8 = 184 hours; 30 days
				// gives 176.
				float necessh = NecessaryDayHours * (System.DateTime.DaysInMonth(Year, Month) - (7.0f - WorkDaysInWeek) * 4.0f);
				float otkl = wh - necessh;
				// The floats are formatted with default ToString, so decimals follow the current
				// culture.
				string s = factor + " " + wh + " " + su + ";  " + necess + necessh + ";  " + dif + otkl + "";
				SizeF size = gr.MeasureString(s, f);
      RectangleF Rect2 = new RectangleF(x + 5, y + 7, size.Width, height);
      RectangleF Rect3 = new RectangleF(x + 5 + 1, y + 7 + 1, size.Width, height);
    gr.DrawString(s, f, bf2, Rect3);
    gr.DrawString(s, f, bf, Rect2);
			}
		}
		/// <summary>
		/// Fills the cell with FirstColor lightened by 62, so the default becomes (206, 222, 254),
		/// then draws a bevel: light top and left edges with grey bottom and right, swapped while
		/// pressed for a sunken look.
		/// </summary>
		private void DrawAnimateRect(Graphics gr, Rectangle rect)
		{
			using (SolidBrush sobrush = new SolidBrush(ColorModif(FirstColor, 62)))
			using (Pen cpen = new Pen(Color.FromArgb(230, 230, 255), 1))
			using (Pen dpen = new Pen(Color.Gray, 1))
			using (Pen pen = new Pen(Color.FromArgb(210, 210, 250), 1))
			using (SolidBrush bkbr = new SolidBrush(Color.FromArgb(30, 255, 255, 255)))
			{
				gr.FillRectangle(sobrush, rect);
				gr.DrawLine((fl_select_down) ? dpen : cpen, rect.X + 1, rect.Y + 1, rect.X + 1 + rect.Width - 2, rect.Y + 1);
				gr.DrawLine((fl_select_down) ? dpen : cpen, rect.X + 1, rect.Y + 1, rect.X + 1, rect.Y + 1 + rect.Height - 3);
				gr.DrawLine(pen, rect.X + 1, rect.Y + 1 + rect.Height - 2, rect.X + 1 + rect.Width - 1, rect.Y + 1 + rect.Height - 2);
				gr.DrawLine(pen, rect.X + 1 + rect.Width - 2, rect.Y + 1, rect.X + 1 + rect.Width - 2, rect.Y + 1 + rect.Height - 1);
				gr.DrawLine((fl_select_down) ? cpen : dpen, rect.X + 1 + rect.Width - 2, rect.Y + 1 + rect.Height - 2, rect.X + 1 + rect.Width - 2, rect.Y + 1);
				gr.DrawLine((fl_select_down) ? cpen : dpen, rect.X + 1 + rect.Width - 2, rect.Y + 1 + rect.Height - 2, rect.X + 2, rect.Y + 1 + rect.Height - 2);

				// Day cells, but not the total column, get a glow: 14 translucent white circles
				// with diameters from 30 down to 4, centred in the cell's upper quarter, whose
				// overlap brightens the centre.
				if (SelectedDayInWeek < 7)
				{
					Point p = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 4 + 1);
					for (int i = 30; i > 2; i -= 2)
					{
						gr.FillEllipse(bkbr, p.X - (i / 2), p.Y - (i / 2), i, i);
					}
				}
				// Turns the step direction at the bounds so animate_x bounces between 150 and 250.
				if (animate_x >= 250)
					animate_dx = -1;
				if (animate_x <= 150)
					animate_dx = 1;
				animate_x += animate_dx * 2;
			}
		}
		/// <summary>
		/// The border depends on Theme; Standart draws a raised 3D edge one pixel larger, and XP
		/// layers insets and lighter and darker rectangles.
		/// </summary>
		private void DrawBorder(Graphics gr, RectangleF rectd)
		{
			switch (Theme)
			{
				case ControlThemes.Flat:
				{
					Rectangle rect = new Rectangle((int)rectd.X, (int)rectd.Y, (int)rectd.Width, (int)rectd.Height);
					using (Pen bp = new Pen(SystemColors.ControlDarkDark))
						gr.DrawRectangle(bp, rect);
					return;
				}
				case ControlThemes.Standart:
				{
					Rectangle rect = new Rectangle((int)rectd.X, (int)rectd.Y, (int)rectd.Width + 1, (int)rectd.Height + 1);
					ControlPaint.DrawBorder3D(gr, rect, Border3DStyle.RaisedInner);
					return;
				}
				case ControlThemes.XP:
				{
					Rectangle rect = new Rectangle((int)rectd.X + 1, (int)rectd.Y + 1, (int)rectd.Width - 2, (int)rectd.Height - 2);
					using (Pen dbreak = new Pen(this.ColorModif(SystemColors.ControlDark, -10)))
					using (Pen br = new Pen(this.ColorModif(SystemColors.ControlDarkDark, 20)))
					using (Pen dash = new Pen(SystemColors.Control, 3))
					using (Pen gr1 = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))
					using (Pen rl1 = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))
					{
						gr.DrawRectangle(dash, rect.X, rect.Y, rect.Width, rect.Height);
						gr.DrawRectangle(rl1, rect.X - 1, rect.Y - 1, rect.Width, rect.Height);
						gr.DrawRectangle(gr1, rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
						gr.DrawRectangle(rl1, rect.X + 1, rect.Y + 1, rect.Width - 2, rect.Height - 2);
						gr.DrawRectangle(dbreak, rect);
						gr.DrawLine(br, rect.Right, rect.Top, rect.Right, rect.Bottom);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Maps grid position day_number (1..42) to a date. index is the weekday of the 1st, with
		/// Monday as 1 and Sunday as 7, so positions index through index+DaysInMonth-1 are the
		/// displayed month. For a 30-day month starting on Wednesday (index 3, last 33) after a
		/// 31-day month: position 1 is day 30 of the previous month, 3 is day 1, and 33 is day 1 of
		/// the next month.
		/// </summary>
		private bool GetDays(int year_number, int month_number, int day_number, out int year, out int month, out int day)
		{
			//Временно выбранный день из диапазона первый-последний
			day = 0;
			//Временно выбранный месяц из диапазона предыдущий-текущий-следующий
			month = 0;
			//Временно выбранный год из диапазона предыдущий-текущий-следующий
			year = 0;
			//Выяснить какой месяц из недели отображается на первую позицию
			DateTime date = new DateTime(year_number, month_number, 1);
			// When the 1st is a Monday the month starts in the first cell and no previous-month
			// days are shown.
			int index = 1;
			switch (date.DayOfWeek)
			{
				case System.DayOfWeek.Friday:
					index = 5;
					break;
				case System.DayOfWeek.Monday:
					index = 1;
					break;
				case System.DayOfWeek.Saturday:
					index = 6;
					break;
				case System.DayOfWeek.Sunday:
					index = 7;
					break;
				case System.DayOfWeek.Thursday:
					index = 4;
					break;
				case System.DayOfWeek.Tuesday:
					index = 2;
					break;
				case System.DayOfWeek.Wednesday:
					index = 3;
					break;
			}
			//тут номера нулевого и самого последнего дня
			int first_day_selected = index;
			// Exclusive bound: the first position past the month's last day.
			int last_day_selected = index + System.DateTime.DaysInMonth(year_number, month_number);

			if (day_number >= first_day_selected && day_number < last_day_selected)
			{
				year = year_number;
				month = month_number;
				day = day_number - first_day_selected + 1;
				return true;
			}
			else
				if (day_number < first_day_selected)//Предыдущий месяц, ищем последние дни
			{
				// January steps back to December of the previous year before that month's length
				// is taken.
				if (month_number > 1)
					month_number -= 1;
				else
				{
					month_number = 12;
					year_number -= 1;
				}
				year = year_number;
				month = month_number;
				day = System.DateTime.DaysInMonth(year_number, (month_number)) - (first_day_selected - day_number) + 1;
				return true;
			}
			else
				if (day_number >= last_day_selected)//Следующий месяц, ищем первые дни
			{
				// Positions past the month count from 1 into the next month; December wraps to
				// January of the next year.
				day = day_number - last_day_selected + 1;
				if (month_number < 12)
					month_number += 1;
				else
				{
					month_number = 1;
					year_number += 1;
				}
				year = year_number;
				month = month_number;
				return true;
			}
			return false;
		}
		private Color ColorLight(Color c)
		{
			return ColorModif(c, 25);
		}
		private Color ColorDark(Color c)
		{
			return ColorModif(c, -25);
		}
		/// <summary>
		/// Adds depth to each RGB channel and clamps the result to 0..255; alpha is not carried
		/// over, so the result is always opaque.
		/// </summary>
		private Color ColorModif(Color c, int depth)
		{
			int r = c.R + depth;
			int g = c.G + depth;
			int b = c.B + depth;
			r = (r < 0) ? 0 : r;
			g = (g < 0) ? 0 : g;
			b = (b < 0) ? 0 : b;
			r = (r > 255) ? 255 : r;
			g = (g > 255) ? 255 : g;
			b = (b > 255) ? 255 : b;
			return Color.FromArgb(r, g, b);
		}
	}
}
