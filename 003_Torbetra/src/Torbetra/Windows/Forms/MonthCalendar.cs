/*
 * A month-view calendar control that paints everything itself in four stacked bands: a header with
 * the month name, year and navigation arrows, a row of weekday labels, a six-by-seven grid of days
 * starting on Monday, and a "today" strip. The hit rectangles for the arrows, the month name and
 * every day cell are recomputed on each paint, and the mouse handlers test against them. So clicks
 * and hover only work on what was last drawn. Navigation goes through the cancellable DateModify
 * event, and releasing the left button on a cell raises OpenDay. A right button press on a cell
 * raises DayMenu. Both set SelectedDate first.
 */
using System;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Torbetra.Windows;
using Microsoft.Win32;
using System.IO;

namespace Torbetra.Windows.Forms
{
	[ToolboxBitmap(typeof(System.Windows.Forms.MonthCalendar))]
	public class MonthCalendar : Control
	{
		#region ThemeProperty
		/// <summary>
		/// Backing field for the border style that DrawBorder uses; XP unless changed.
		/// </summary>
		private ControlThemes _Theme = ControlThemes.XP;
		[Category("Theme")]
		[Description("Тип отображения")]
		[Browsable(true)]
		public ControlThemes Theme
		{
			get
			{
				return _Theme;
			}
			set
			{
				// A value sharing no flag with SupportedThemes is silently ignored, and the old
				// theme and picture stay.
				if((value & SupportedThemes) == 0)
					return;
				_Theme = value;
				Refresh();
			}
		}

		[Browsable(false)]
		public ControlThemes SupportedThemes 
		{
			get
			{
				return ControlThemes.Flat | ControlThemes.Standart | ControlThemes.XP;
			}
		}
		#endregion	
		#region Color Property
		private Color _FirstColor = Color.Empty;
		[Category("Theme")]
		[Description("Первый цвет")]
		[Browsable(true)]
		public Color FirstColor 
		{
			get 
			{
				// Lazily replaces an empty colour with the default blue-grey, so the getter never
				// returns Color.Empty even after Color.Empty is assigned.
				if (_FirstColor.IsEmpty)
				{
					_FirstColor = Color.FromArgb(144, 160, 192);
				}
				return _FirstColor;
			}
			set 
			{
				_FirstColor = value;
				Refresh();
			}
		}
		private Color _SecondColor = Color.Empty;
		[Category("Theme")]
		[Description("Второй цвет")]
		[Browsable(true)]
		public Color SecondColor 
		{
			get 
			{
				if (_SecondColor.IsEmpty)
				{
					_SecondColor = Color.DarkGray;
				}
				return _SecondColor;
			}
			set 
			{
				_SecondColor = value;
				Refresh();
			}
		}

		#endregion
		#region SomeProperty
		/// <summary>
		/// Initialised to the moment of construction; DrawDays compares only its day, month and
		/// year, and the setter does not repaint.
		/// </summary>
		private DateTime _SelectedDate = DateTime.Now;
		[Category("WorkTimes")]
		[Description("Выбранная дата")]
		public DateTime SelectedDate 
		{
			get 
			{
				return _SelectedDate;
			}
			set 
			{
				_SelectedDate = value;
			}
		}
		/// <summary>
		/// These two hold the hovered or pressed cell (row and column in DaysRects), not the
		/// selected date; -1 in both means no cell.
		/// </summary>
		private int SelectedWeek = -1;
		private int SelectedDayInWeek = -1;
		/// <summary>
		/// Six week rows by eight columns, but only columns 0 to 6 are ever filled by DrawDays;
		/// column 7 stays an empty rectangle that contains no point.
		/// </summary>
		private Rectangle[,] DaysRects = new Rectangle[6,8];

		private int _Year = -1;
		[Browsable(false)]
		public int Year
		{
			get 
			{
				// The first read with no year set copies the year from SelectedDate and caches it,
				// so later changes to SelectedDate no longer move the displayed year.
				if (_Year <= 0)
				{
					_Year = SelectedDate.Year;
				}
				return _Year;
			}
			set 
			{
				// Only years from 1971 to 3000 are accepted; anything else, including 1970 itself,
				// resets the displayed year to the current one rather than throwing.
				if (value <= 1970 || value > 3000)
				{
					_Year = DateTime.Now.Year;
					return;
				}
				_Year = value;
			}
		}
		private int _Month = -1;
		[Browsable(false)]
		public int Month
		{
			get 
			{
				// Unlike Year, this fallback is not cached, so until a month is set the displayed
				// month follows SelectedDate.
				if (_Month <= 0)
				{
					return SelectedDate.Month;
				}
				return _Month;
			}
			set 
			{
				// An out-of-range month resets to the current month instead of being rejected.
				if (value <= 0 || value > 12)
				{
					_Month = DateTime.Now.Month;
					return;
				}
				_Month = value;
			}
		}

		internal Image _Image = null;
		[Category("View")]
		[Description("Изображение в заголовке")]
		public Image Image 
		{
			get 
			{
				return _Image;
			}
			set 
			{
				_Image = value;
			}
		}
		#endregion
		#region Images
		/// <summary>
		/// Loaded from embedded resources of the calling assembly when each instance is created; a
		/// missing resource yields null here, and Dispose checks each field for null.
		/// </summary>
		private Image BackImage = MonthCalendar.GetImage("CyviRix.Images.backward.gif");
		private Image BackImageHot = MonthCalendar.GetImage("CyviRix.Images.backward_hot.gif");
		private Image NextImage = MonthCalendar.GetImage("CyviRix.Images.forward.gif");
		private Image NextImageHot = MonthCalendar.GetImage("CyviRix.Images.forward_hot.gif");
		private Image FirstImage = MonthCalendar.GetImage("CyviRix.Images.first.gif");
		private Image FirstImageHot = MonthCalendar.GetImage("CyviRix.Images.first_hot.gif");
		private Image LastImage = MonthCalendar.GetImage("CyviRix.Images.last.gif");
		private Image LastImageHot = MonthCalendar.GetImage("CyviRix.Images.last_hot.gif");
		#endregion
		#region Header buttons state
		/// <summary>
		/// True while the left button is held over a day cell; DrawAnimateRect uses it to swap the
		/// bevel pens so the cell looks pressed instead of raised.
		/// </summary>
		private bool fl_select_down;
		private Rectangle BackMonthRect;
		private Rectangle NextMonthRect;
		private bool BackMonthHot;
		private bool NextMonthHot;
		private Rectangle BackYearRect;
		private Rectangle NextYearRect;
		private bool BackYearHot;
		private bool NextYearHot;
		/// <summary>
		/// Area of the month name in the header; clicking inside it opens the month menu. It is set
		/// by DrawMonth.
		/// </summary>
		private Rectangle MonthRect;
		#endregion
		public MonthCalendar()
		{
			this.Size = this.DefaultSize;
			
			InitializeComponent();
			
			// Opaque together with AllPaintingInWmPaint skips background erasing, which relies on
			// DrawAll filling every band itself.
			SetStyle(ControlStyles.ResizeRedraw , true );
			SetStyle(ControlStyles.Opaque , true );
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer , true );
			
			//  создаем список месяцев
			month = new string[12];
			// Month names come from the current culture's "MMMM" format; the year 2000 is only a
			// carrier for building each date.
			for (int i = 0; i < 12; i++)
			{
				month[i] = new DateTime(2000, i + 1, 1).ToString("MMMM");
			}
			
			// Must run after the month array is filled, because CreateMenu builds one menu item
			// per name in it.
			CreateMenu();
			
			this.Size = new Size(189,156);
		}

		#region Menu & Month_Select
		/// <summary>
		/// Создает контекстное меню с выбором месяца
		/// </summary>
		private void CreateMenu()
		{
			// Items are added in January-to-December order, so an item's Index plus one is its
			// month number; Month_Select and MonthCalendar_Click both depend on this.
			string[] headers = month;
			menu = new ContextMenu();
			foreach(string header in headers)
			{
				MenuItem item = new MenuItem(header, (Image)null, new EventHandler(Month_Select));
				menu.MenuItems.Add((System.Windows.Forms.MenuItem)item);
			}
		}
		private string[] month;
		ContextMenu menu;

		private void MonthCalendar_Click(object sender, System.EventArgs e)
		{
			Point p1 = PointToClient(Cursor.Position);
			
			// Cursor.Position is in screen coordinates, so it is converted before testing against
			// MonthRect, which is in client coordinates.
			if(MonthRect.Contains(p1))
			{
				for(int i=0; i < menu.MenuItems.Count; i++)
				{
					menu.MenuItems[i].Checked = false;
				}

				// Clears every check first, then checks the displayed month; for example, with
				// Month 3 the item at index 2 gets the tick.
				menu.MenuItems[this.Month - 1].Checked = true;

				menu.Show(this, p1);
			}

		}

		/// <summary>
		/// Выбирается новый месяц 
		/// </summary>
		private void Month_Select (object sender, EventArgs e)
		{
			MenuItem mi = sender as MenuItem;

			// Goes through the Month setter, so Year is left untouched and DateModify is not
			// raised for a change made from the menu.
			this.Month = mi.Index + 1;
			Refresh();
		}
		#endregion
		
		#region events function

		private void MonthCalendar_MouseDown(object sender, MouseEventArgs e)
		{
			//  Проверка нажатия на стрелки изменения месяца

			if(BackMonthRect.Contains(e.X, e.Y))
			{
				// если нажали на стрелку изменения на предыдужий месяц
				int mon = Month;
				int year = Year;
				// Stepping back from January wraps to December of the previous year, e.g. 1/2005
				// becomes 12/2004.
				if(mon > 1) mon--;
				else
				{
					mon = 12;
					year--;
				}
				bool cancel = false;
				// Listeners can veto the move through the out flag; with several subscribers, the
				// value left by the last one to run decides.
				OnDateModify(year, mon, out cancel);
				if(cancel) return;

				this.Month = mon;
				this.Year = year;

				Refresh();
			}

			if(NextMonthRect.Contains(e.X, e.Y))
			{
				// если нажали на стрелку изменения на следующужий месяц
				int mon = Month;
				int year = Year;
				if(mon < 12) mon++;
				else
				{
					mon = 1;
					year++;
				}
				bool cancel = false;
				OnDateModify(year, mon, out cancel);
				if(cancel) return;

				this.Month = mon;
				this.Year = year;

				Refresh();
			}


			if(BackYearRect.Contains(e.X, e.Y))
			{
				// если нажали на стрелку изменения на предыдущий год
				int year = Year - 1;
				// A step below 1970 is dropped before DateModify is even raised.
				if(year < 1970) return;
				bool cancel = false;
				OnDateModify(year, Month, out cancel);
				if(cancel) return;
				this.Year = year;

				Refresh();
			}

			if(NextYearRect.Contains(e.X, e.Y))
			{
				// если нажали на стрелку изменения на следующий год
				int year = Year + 1;
				bool cancel = false;
				OnDateModify(year, Month, out cancel);
				if(cancel) return;
				this.Year = year;

				Refresh();
			}

			
			// After the header checks, the same press is also tested against every day cell; a hit
			// updates the hover cell and repaints only the old and new cells.
			for(int i = 0; i < 6; i++)
			{
				for(int j = 0; j < 8; j++)
				{
					if(DaysRects[i,j].Contains(e.X, e.Y))
					{
						// Only a left press marks the cell as pressed for the bevel drawing; other
						// buttons still move the highlight.
						if((e.Button & MouseButtons.Left) != 0)
						{
							this.fl_select_down = true;
						}
						else
						{
							this.fl_select_down = false;
						}

						int l_selectedweek = this.SelectedWeek;
						int l_selecteddayinweek = this.SelectedDayInWeek;
						this.SelectedWeek = i;
						this.SelectedDayInWeek = j;
						
						// The previous cell is invalidated only if one was recorded, since -1
						// indices would be out of the array's range.
						if(l_selectedweek >= 0 && l_selecteddayinweek >= 0)
						{
							Invalidate(DaysRects[l_selectedweek, l_selecteddayinweek]);
						}

						Invalidate(DaysRects[i,j]);

						
		
						int rd, rm, ry;
						// Columns 0 to 6 map to a running cell number of i*8 + j - i + 1, that is
						// 7i + j + 1; row 2, column 3 gives 18, the same number DrawDays used for
						// that cell.
						if((j < 7) && GetDays(Year, Month,
							i*8 + j - i + 1, out ry, out rm, out rd))
						{
							// A left press only highlights the cell; the day is opened later on
							// MouseUp. Only a press that includes the right button raises DayMenu
							// here.
							if((e.Button & MouseButtons.Right) == 0)
							{
								break;
							}

							OnDayMenu(ry, rm, rd);

							Refresh();
						}
						break;
					}
				}
			}
		}

		private void MonthCalendar_MouseMove(object sender, MouseEventArgs e)
		{

			// Проверка попадания мышки

			if(BackMonthRect.Contains(e.X, e.Y))
			{
				// Each arrow's hot flag changes, and its rectangle is invalidated, only when the
				// cursor crosses its edge, so moving within an arrow causes no repaint.
				if(!BackMonthHot)
				{
					BackMonthHot = true;
					Invalidate(BackMonthRect);
				}
			}
			else
			{
				if(BackMonthHot)
				{
					BackMonthHot = false;
					Invalidate(BackMonthRect);
				}
			}

			if(NextMonthRect.Contains(e.X, e.Y))
			{
				if(!NextMonthHot)
				{
					NextMonthHot = true;
					Invalidate(NextMonthRect);
				}
			}
			else
			{
				if(NextMonthHot)
				{
					NextMonthHot = false;
					Invalidate(NextMonthRect);
				}
			}

			if(BackYearRect.Contains(e.X, e.Y))
			{
				if(!BackYearHot)
				{
					BackYearHot = true;
					Invalidate(BackYearRect);
				}
			}
			else
			{
				if(BackYearHot)
				{
					BackYearHot = false;
					Invalidate(BackYearRect);
				}
			}

			if(NextYearRect.Contains(e.X, e.Y))
			{
				if(!NextYearHot)
				{
					NextYearHot = true;
					Invalidate(NextYearRect);
				}
			}
			else
			{
				if(NextYearHot)
				{
					NextYearHot = false;
					Invalidate(NextYearRect);
				}
			}

			// Hover tracking moves the highlight to the cell under the cursor and also refreshes
			// fl_select_down, so dragging with the left button held shows each cell as pressed.
			for(int i = 0; i < 6; i++)
			{
				for(int j = 0; j < 8; j++)
				{
					if(DaysRects[i,j].Contains(e.X, e.Y))
					{
						if(this.SelectedWeek != i ||
							this.SelectedDayInWeek != j)
						{
							if((e.Button & MouseButtons.Left) != 0)
							{
								this.fl_select_down = true;
							}
							else
							{
								this.fl_select_down = false;
							}

							int l_selectedweek = this.SelectedWeek;
							int l_selecteddayinweek = this.SelectedDayInWeek;
							this.SelectedWeek = i;
							this.SelectedDayInWeek = j;

							if(l_selectedweek >= 0 && l_selecteddayinweek >= 0)
							{
								Invalidate(DaysRects[l_selectedweek, l_selecteddayinweek]);
							}

							Invalidate(DaysRects[i,j]);
						}

						// Returns once a cell is found, so the clearing step below runs only when
						// the cursor is over no cell.
						return;
					}
				}
			}

			// Outside the grid, the highlight is removed and only the cell it was on is repainted.
			if(this.SelectedWeek >= 0)
			{
				int l_selectedweek = this.SelectedWeek;
				int l_selecteddayinweek = this.SelectedDayInWeek;
				this.SelectedWeek = -1;
				this.SelectedDayInWeek = -1;

				if(l_selectedweek >= 0 && l_selecteddayinweek >= 0)
				{
					Invalidate(DaysRects[l_selectedweek, l_selecteddayinweek]);
				}
			}
		}

		private void MonthCalendar_MouseLeave(object sender, EventArgs e)
		{
			if(this.SelectedWeek >= 0)
			{
				// MouseLeave can arrive while the cursor is still over the highlighted cell; in
				// that case the highlight is kept.
				if(DaysRects[this.SelectedWeek,this.SelectedDayInWeek].
					Contains(this.PointToClient(Cursor.Position)))
				{
					return;
				}

				int l_selectedweek = this.SelectedWeek;
				int l_selecteddayinweek = this.SelectedDayInWeek;
				this.SelectedWeek = -1;
				this.SelectedDayInWeek = -1;

				if(l_selectedweek >= 0 && l_selecteddayinweek >= 0)
				{
					Invalidate(DaysRects[l_selectedweek, l_selecteddayinweek]);
				}
			}
		}

		private void MonthCalendar_MouseUp(object sender, MouseEventArgs e)
		{
			//  Проверка на событие выбора

			for(int i = 0; i < 6; i++)
			{
				for(int j = 0; j < 8; j++)
				{
					// Release always clears the pressed state and highlights the cell under the
					// cursor, whichever button was used.
					if(DaysRects[i,j].Contains(e.X, e.Y))
					{
						this.fl_select_down = false;
						this.SelectedWeek = i;
						this.SelectedDayInWeek = j;
						Invalidate(DaysRects[i,j]);

						

						int rd, rm, ry;
						// Only a left release in a real day column opens the day; OnOpenDay
						// updates SelectedDate before raising OpenDay, and Refresh then redraws
						// the selection circle.
						if((e.Button & MouseButtons.Left) != 0 && j < 7 && GetDays(Year, Month,
							i*8 + j - i + 1, out ry, out rm, out rd))
						{
							OnOpenDay(ry, rm, rd);
							Refresh();
						}
						return;
					}
				}
			}

			if(this.SelectedWeek >= 0)
			{
				this.fl_select_down = false;
				int l_selectedweek = this.SelectedWeek;
				int l_selecteddayinweek = this.SelectedDayInWeek;
				this.SelectedWeek = -1;
				this.SelectedDayInWeek = -1;

				if(l_selectedweek >= 0 && l_selecteddayinweek >= 0)
				{
					Invalidate(DaysRects[l_selectedweek, l_selecteddayinweek]);
				}
			}
		}

		#endregion
		
		#region Drawings
		protected override void OnPaint(PaintEventArgs pe)
		{
			DrawAll(pe.Graphics);
		}

		/// <summary>
		/// The bands are laid out top to bottom from y = 0. Each is drawn only if it meets the clip
		/// region, so a repaint of one invalidated cell skips the other bands.
		/// </summary>
		private void DrawAll(Graphics gr)
		{
			gr.SmoothingMode = SmoothingMode.None;
			gr.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
			int x = 0; 
			int y = 0;

			int height = 0;

			int width = Size.Width;
			// Header and weekday bands have fixed heights of 24 and 16 pixels.
			height = 24;
			int dx = x;
			int dy = y;
			if (gr.Clip.IsVisible(dx, dy, width, height, gr)) 
			{
				DrawMonth(gr, dx, dy, width, height);
			}
			dy += height;
			height = 16;
			if (gr.Clip.IsVisible(dx, dy, width, height, gr)) 
			{
				DrawWeek(gr, dx, dy, width, height);
			}
			dy += height;
			gr.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
			// The grid height is what remains after reserving at least 20 pixels for the today
			// strip, rounded down to a multiple of 6 so the six rows have equal integer heights.
			height = Size.Height - 24 - 16 - 20;
			height = (height/6) * 6;
			// The today strip gets the rounding remainder too; with a height of 160, the grid is
			// 100 rounded to 96 and the strip is 160 - 24 - 16 - 96 = 24.
			int ot = Size.Height - 24 - 16 - height;
			if (gr.Clip.IsVisible(dx, dy, width, height, gr)) 
			{
				DrawDays(gr, dx, dy, width, height);
			}
			dy += height;
			gr.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
			height = ot;
			if (gr.Clip.IsVisible(dx, dy, width, height, gr)) 
			{
				DrawToday(gr, dx, dy, width, height);
			}
			dy += height;
			// The border is drawn last over the sum of the band heights, so it overlays the band
			// edges.
			DrawBorder(gr, new Rectangle(x, y, width, dy));
		}

		private void DrawMonth(Graphics gr, float x, float y,
			float width, float height)
		{
			RectangleF rect1 = new RectangleF(x, y, width, height);
			RectangleF rect2 = new RectangleF(x, y, width , height);
			using (Font font = new Font("Arial", 10, FontStyle.Regular))
			{
				using (StringFormat sf = new StringFormat())
				{
					using(Pen p = new Pen(SystemColors.ControlDarkDark, 1))
					{
						using(Brush b = new LinearGradientBrush(rect2, Color.White, Color.LightGray, 92))
						{
							using(Brush forebrush = new SolidBrush(Color.FromArgb(255, 50, 50, 50)))
							using(Brush forebrush2 = new SolidBrush(Color.FromArgb(255, 200, 200, 200)))
							{
								gr.FillRectangle(b, rect1);
								gr.DrawRectangle(p, rect1.X, rect1.Y, rect1.Width, rect1.Height);

								if (Image != null)
								{
									gr.DrawImage(Image, (int)x + 5, (int)(y + height / 2 - Image.Height/ 2 - 1), Image.Width, Image.Height);
								}

								
								// The header reads "MonthName, Year", centred horizontally and
								// vertically in the band.
								string s = month[Month - 1] +", " + Year.ToString();

								SizeF sz = gr.MeasureString(s, font);
								SizeF mar = gr.MeasureString(month[Month - 1], font);
								sf.LineAlignment = StringAlignment.Center;
								sf.Alignment = StringAlignment.Center;

								RectangleF rect = new RectangleF(x, y, width, height);
								// The rectangle starts where the centred full string starts but is
								// only as wide as the month name, so clicking the ", Year" part
								// does not open the menu.
								MonthRect = new Rectangle((int)(rect.X + rect.Width/2 - sz.Width/2), (int)y, (int)mar.Width, (int)height);
								gr.DrawString(s, font, forebrush, rect, sf);

								// Month arrows sit 26 pixels (5 + 16 + 5) in from each side, and
								// year arrows sit 5 pixels in, all centred vertically with a
								// one-pixel downward nudge; these rectangles are the hit areas for
								// the mouse handlers.
								BackMonthRect = new Rectangle((int)x + 5 + 16 + 5, (int)(y + height/2F) - BackImage.Height/2 + 1, BackImage.Width,BackImage.Height);
								gr.DrawImage(BackMonthHot ? BackImageHot : BackImage, BackMonthRect); 
								NextMonthRect = new Rectangle((int)(x + width) - 5 - 16 - 5 - NextImage.Width, (int)(y + height/2F) - NextImage.Height/2 + 1, NextImage.Width,NextImage.Height); 
								gr.DrawImage(NextMonthHot ? NextImageHot : NextImage, NextMonthRect);
								BackYearRect = new Rectangle((int)x + 5, (int)(y + height/2F) - FirstImage.Height/2 + 1, FirstImage.Width,FirstImage.Height); 
								gr.DrawImage(BackYearHot ? FirstImageHot : FirstImage, BackYearRect);
								NextYearRect = new Rectangle((int)(x + width) - 5 - LastImage.Width, (int)(y + height/2F) - LastImage.Height/2 + 1, LastImage.Width,LastImage.Height);
								gr.DrawImage(NextYearHot ? LastImageHot : LastImage, NextYearRect);
							}
						}
					}
				}
			}
		}

		private readonly string[] s_list_ru = new string[] { "Пн", "Вт", "Ср", "Чт", "Пт", "Сб", "Вс" };
		private readonly string[] s_list_en = new string[] { "Mn", "Tu", "Wd", "Th", "Fr", "St", "Sn" };
		private void DrawWeek(Graphics gr, float x, float y,
			float width, float height)
		{
			RectangleF rect = new RectangleF(x, y, width , height);
			using (Font font = new Font("Arial", 8, FontStyle.Bold))
			{
				using (Pen p = new Pen(SystemColors.ControlDarkDark, 1))
				{
					using (Brush b = new LinearGradientBrush(new Rectangle(0, (int)y, 1, (int)rect.Height), Color.White, FirstColor, LinearGradientMode.Vertical))
					{
						using(Brush forebrush = new SolidBrush(Color.FromArgb(255, 30, 30, 30)))
						using(Brush forebrush2 = new SolidBrush(Color.FromArgb(255, 200, 200, 200)))
						{
							gr.FillRectangle(b,rect);

							gr.DrawRectangle(p, 
								rect.X, rect.Y,
								rect.Width, rect.Height);

							string[] sl;
							// A culture name containing "ru" or "tt" selects the Russian
							// abbreviations, and any other culture gets the English ones; the
							// order is always Monday to Sunday, matching the grid.
							if(Thread.CurrentThread.CurrentUICulture.Name.IndexOf("ru") >= 0
								|| Thread.CurrentThread.CurrentUICulture.Name.IndexOf("tt") >= 0)
								sl = s_list_ru;
							else
								sl = s_list_en;

							// Column width is truncated to whole pixels so the labels line up with
							// the columns DrawDays computes the same way; at the default width of
							// 189 each column is 27 pixels.
							float width_day = (int)(width/7F);
							float height_day = height/6F;

							
							for(int i = 0; i < 7; i++)
							{
								// Separators are drawn only between columns (i from 1 to 6), not
								// at the outer edges.
								if(i > 0 && i < 7)
									gr.DrawLine(p, x + (i * width_day), y + 1, 
										x + (i * width_day), y + height - 1);
								



								// Each label is centred in its column and drawn twice: first a
								// light copy one pixel down and right as a shadow, then the dark
								// text on top.
								float cx = (x + i*width_day + (width_day/2)) - (gr.MeasureString(sl[i],
									font).Width/2);
								float cy = (y + height/2F) - (gr.MeasureString(sl[i], font).Height/2);
								gr.DrawString(sl[i], font, forebrush2, cx + 1, cy + 1);
								gr.DrawString(sl[i], font, forebrush, cx, cy);
							}

						}
					}
				}
			}
		}


		private void DrawDays(Graphics gr, float x, float y,
			float width, float height)
		{
			RectangleF rect = new RectangleF(x, y, width , height);
			RectangleF cl_rect = new RectangleF(x +1, y + 1, width - 1, height - 1);
			using (Font font = new Font("Arial", 8, FontStyle.Bold))
			{
				using (Pen p = new Pen(SystemColors.ControlDarkDark, 1))
				using (Pen p2 = new Pen(Color.FromArgb(255, 255, 0 , 0), 2))
				using (Pen p3 = new Pen(Color.FromArgb(150, 150, 150), 1))
				{
					using(Brush clrb = new SolidBrush(Color.FromArgb(255, 255, 255)))
					using(Brush clrb1 = new SolidBrush(Color.FromArgb(200, 200, 255)))
					using(Brush clrb2 = new SolidBrush(Color.FromArgb(180, 180, 255)))
					using(Brush forebrush3 = new SolidBrush(Color.FromArgb(255, 10, 10, 10)))
					using(Brush forebrush3_2 = new SolidBrush(Color.Gray))
					using(Brush forebrush3_3 = new SolidBrush(Color.FromArgb(255, 200, 200, 200)))
					using(Brush clrgradbrush = new SolidBrush( ColorModif( FirstColor, 30)))
					{
						gr.DrawRectangle(p, rect.X, rect.Y, rect.Width, rect.Height);

						gr.FillRectangle(clrb, cl_rect);


						// Today's date is read once per paint, so the red today circle uses a
						// single moment for the whole grid.
						DateTime now_date = DateTime.Now;
						DateTime start_date = new DateTime(Year, Month, 1);

						// Maps DayOfWeek to a Monday-based number from 1 to 7; f1 is derived from
						// it and incremented per cell, but nothing in the drawing reads it.
						int f = 1;
						switch(start_date.DayOfWeek)
						{
							case DayOfWeek.Monday: f = 1 ; break;
							case DayOfWeek.Tuesday: f = 2; break;
							case DayOfWeek.Wednesday: f = 3; break;
							case DayOfWeek.Thursday: f = 4; break;
							case DayOfWeek.Friday: f = 5; break;
							case DayOfWeek.Saturday: f = 6; break;
							case DayOfWeek.Sunday: f = 7; break;
						}
						int f1 = 1 - f;

						string st;
						SizeF szf;

						// The running cell number fed to GetDays, starting at 1 for the top-left
						// cell and incremented once per cell, row by row.
						int k = 1;

						int rd, rm, ry;

						// Both cell sizes are truncated to whole pixels so the hit rectangles
						// built below match the drawn grid exactly.
						float width_day = (int)(width/7F);
						float height_day = (int)(height/6F);

						// Resets the day rectangles before they are rebuilt; the rectangles are
						// rebuilt only when this band is repainted.
						for(int i1 = 0; i1 < 6; i1++)
						{
							DaysRects[i1,0] = new Rectangle(0,0,0,0);
							DaysRects[i1,1] = new Rectangle(0,0,0,0);
							DaysRects[i1,2] = new Rectangle(0,0,0,0);
							DaysRects[i1,3] = new Rectangle(0,0,0,0);
							DaysRects[i1,4] = new Rectangle(0,0,0,0);
							DaysRects[i1,5] = new Rectangle(0,0,0,0);
							DaysRects[i1,6] = new Rectangle(0,0,0,0);
						}

						for(int i = 0; i < 6; i++)
						{
							float ty1 = (y + (i * height_day));
							float ty2 = (y + ((i + 1) * height_day));

							SizeF sz = gr.MeasureString("0", font);
							float cy = (y +(i*height_day) + (height_day/2)) - (sz.Height/2);

							for(int z = 0; z < 7; z++)
							{
								float cx1 = (x + (z * width_day));
								float cx2 = (x + ((z + 1) * width_day));
								
								// Columns 0 to 5 end at the next grid line. The Sunday column is
								// stretched to two pixels short of the band's right edge, so
								// pixels left over by the truncated width still fall inside a
								// cell.
								if(z < 6)
								{
									DaysRects[i,z] = Rectangle.FromLTRB(
										(int)cx1 + 1,
										(int)ty1 + 1,
										(int)cx2,
										(int)ty2);
								}
								else
								{
									// When width divides by 7, as at the default 189, this equals
									// the normal column end minus two.
									DaysRects[i,z] = Rectangle.FromLTRB(
										(int)cx1 + 1,
										(int)ty1 + 1,
										(int)rect.Right - 2,
										(int)ty2);
								}

								// The hover or pressed cell's background and bevel are painted
								// before the day number, so the number stays on top.
								if(i == this.SelectedWeek &&
									z == this.SelectedDayInWeek)
								{
									DrawAnimateRect(gr, DaysRects[i,z]);
								}



								// Vertical column lines are drawn once, in the row i == 1 pass,
								// but each one spans the whole grid height.
								if(i == 1)
								{
									gr.DrawLine(p, cx1, y+1, cx1, y+height-1);
								}

								// Each cell number turns into a concrete date, which may fall in
								// the previous or next month; k++ advances even when drawing is
								// skipped.
								if(GetDays(Year, Month, 
									k++, out ry, out rm, out rd))
								{

									Brush fb = forebrush3;

									// Days from the neighbouring months are drawn grey; a year
									// check is included because December and January neighbours
									// differ in year.
									if (Year != ry)
									{
										fb = forebrush3_2;
									}

									if (Month != rm)
									{
										fb = forebrush3_2;
									}

									st = rd.ToString();
									szf = gr.MeasureString(st, font);
									float srx = cx1 + (width_day/2F) - (szf.Width/2F);

									// The selected date gets a filled circle in FirstColor
									// lightened by 30; the cell must match day, month and year.
									if (rd == SelectedDate.Day)
									{
										if (rm == SelectedDate.Month)
										{
											if (ry == SelectedDate.Year)
											{
												gr.FillEllipse(clrgradbrush, cx1+1, ty1+1, width_day - 2, height_day - 2);
											}
										}
									}

									// Today gets a red ring whose diameter is the larger of the
									// text's width and height, centred on the column.
									if (rd == now_date.Day &&
										rm == now_date.Month &&
										ry == now_date.Year)
									{
										gr.DrawEllipse(p2,
											cx1 + (width_day/2F) - ((szf.Width > szf.Height ? szf.Width : szf.Height))/2,
											cy, szf.Width > szf.Height ? szf.Width : szf.Height,
											szf.Width > szf.Height ? szf.Width : szf.Height);
									}


									// As with the weekday labels, a light shadow copy is drawn one
									// pixel offset before the number itself.
									gr.DrawString(st, font, forebrush3_3, srx + 2F + 1, cy + 1);
									gr.DrawString(st, font, fb, srx + 2F, cy);
								}
								f1++;
							}
							if(i < 6)
							{
								gr.DrawLine(p, x +1, ty2, 
									x + width - 1, ty2);
							}

						}
					}
				}
			}
		}

		private void DrawToday(Graphics gr, float x, float y,
			float width, float height)
		{
			RectangleF rect = new RectangleF(x, y, width, height);
			string s = null;
			// Only a culture name containing "ru" gets the Russian label here; the date itself
			// uses the current culture's short date format.
			if ((Thread.CurrentThread.CurrentUICulture.Name.IndexOf("ru") >= 0))
			{
				s = "Сегодня:";
			}
			else
			{
				s = "Today:";
			}
			using (Font font = new Font("Arial", 8, FontStyle.Regular))
			{
				using (Pen p = new Pen(SystemColors.ControlDarkDark, 1))
				using(Brush b = new LinearGradientBrush(rect, 
						  Color.White, 
						  Color.FromArgb( 255, Color.LightGray), 
						  LinearGradientMode.ForwardDiagonal))
				using(Brush forebrush = new SolidBrush(Color.FromArgb(255, 50, 50, 50)))
				{
					gr.FillRectangle(b, rect);
					gr.DrawRectangle(p, rect.X, rect.Y, rect.Width, rect.Height);

					string sd = s + " " + System.DateTime.Now.ToShortDateString();
					SizeF szd = gr.MeasureString(sd, font);
					RectangleF trect = new RectangleF(x + 5F, y + 2, szd.Width, height);
					gr.DrawString(sd, font, forebrush, trect);
				}
			}
		}

		private void DrawAnimateRect(Graphics gr, RectangleF rect)
		{
			using(Brush clrgradbrush = new SolidBrush( ColorModif( FirstColor, 62)))
			using (Pen p = new Pen(Color.FromArgb(230, 230, 255), 1))
			using(Pen p2 = new Pen(Color.FromArgb(120, 120, 200), 1))
			using(Pen p3 = new Pen(Color.FromArgb(210, 210, 250), 1))
			{
				gr.FillRectangle(clrgradbrush, rect);
						
				// The top and left edges use the dark pen when pressed and the light pen
				// otherwise; the right and bottom edges use the opposite pens, so pressed cells
				// look sunken and hovered cells look raised.
				gr.DrawLine(fl_select_down ? p2 : p, 
					rect.X + 1, rect.Y + 1,
					rect.X + 1 + rect.Width - 2, rect.Y + 1);

				gr.DrawLine(fl_select_down ? p2 : p, rect.X + 1, rect.Y + 1,
					rect.X + 1,	rect.Y + 1 + rect.Height - 3);

				gr.DrawLine(p3, rect.X + 1, rect.Y + 1 + rect.Height - 2,
					rect.X + 1 + rect.Width - 1,
					rect.Y + 1 + rect.Height - 2);

				gr.DrawLine(p3, rect.X + 1 + rect.Width - 2, rect.Y + 1,
					rect.X + 1 + rect.Width - 2, rect.Y + 1 + rect.Height - 1);

				gr.DrawLine(fl_select_down ? p : p2, 
					rect.X + 1 + rect.Width - 2, rect.Y + 1 + rect.Height - 3,
					rect.X + 1 + rect.Width - 2, rect.Y + 1);

				gr.DrawLine(fl_select_down ? p : p2, 
					rect.X + 1 + rect.Width - 2, rect.Y + 1 + rect.Height - 3,
					rect.X + 2, rect.Y + 1 + rect.Height - 3);
			}
		}

		#region Draw Border
		private void DrawBorder(Graphics gr, RectangleF rectd)
		{
			// Each theme uses its own rectangle: Flat is the exact area, Standart grows it by one
			// pixel, and XP shrinks it by one pixel on each side before layering semi-transparent
			// and tinted outlines.
			switch(Theme)
			{
				case ControlThemes.Flat:
					Rectangle rect = new Rectangle((int)rectd.X, (int)rectd.Y, (int)rectd.Width, (int)rectd.Height);
					using (Pen p = new Pen(SystemColors.ControlDarkDark))
					{
						gr.DrawRectangle(p, rect);
						break;
					}
				case ControlThemes.Standart:
					rect = new Rectangle((int)rectd.X, (int)rectd.Y, (int)rectd.Width + 1, (int)rectd.Height + 1);
					ControlPaint.DrawBorder3D(gr, rect, Border3DStyle.RaisedInner);
					break;
				case ControlThemes.XP:
					rect = new Rectangle((int)rectd.X + 1, (int)rectd.Y + 1, (int)rectd.Width - 2, (int)rectd.Height - 2);
					using (Pen p = new Pen(ColorModif(SystemColors.ControlDark, -10)))
					using (Pen p2 = new Pen(ColorModif(SystemColors.ControlDarkDark, 20)))
					using (Pen p3 = new Pen(SystemColors.Control, 3))
					using (Pen p4 = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))
					using(Pen p5 = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))
					{
						gr.DrawRectangle(p3, rect.X, rect.Y, rect.Width, rect.Height);
						gr.DrawRectangle(p5, rect.X - 1, rect.Y - 1, rect.Width, rect.Height);
						gr.DrawRectangle(p4, rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
						gr.DrawRectangle(p5, rect.X + 1, rect.Y + 1, rect.Width - 2, rect.Height - 2);
						gr.DrawRectangle(p, rect);
						gr.DrawLine(p2, rect.Right, rect.Top, rect.Right, rect.Bottom);
					}
					break;
			}
		}
		#endregion

		
		#endregion
		#region >>> Work with images

		/// <summary>
		/// Converts a Monday-based grid cell number (1 to 42) for the given month into a real date.
		/// Numbers before the month's first weekday spill into the previous month, and numbers past
		/// its last day spill into the next one.
		/// </summary>
		private bool GetDays(int year_number, int month_number, int day_number,
			out int year, out int month, out int day)
		{
			day = 0;
			month = 0;
			year = 0;
			// With the first of the month on weekday f (Monday = 1), cell f holds day 1; e.g. a
			// month starting on Wednesday puts day 1 in cell 3.
			DateTime start_date = new DateTime(year_number, month_number, 1);
			int f = 0;
			switch(start_date.DayOfWeek)
			{
				case DayOfWeek.Friday: f = 5 ; break;
				case DayOfWeek.Monday: f = 1 ; break;
				case DayOfWeek.Saturday: f = 6; break;
				case DayOfWeek.Sunday: f = 7; break;
				case DayOfWeek.Thursday: f = 4; break;
				case DayOfWeek.Tuesday: f = 2; break;
				case DayOfWeek.Wednesday: f = 3; break;
			}

			// l_day_last is one past the cell of the month's last day; for a 30-day month starting
			// on Wednesday that is 3 + 30 = 33.
			int l_day_first = f;
			int l_day_last = f + DateTime.DaysInMonth(year_number, month_number);
			if(day_number >= l_day_first && day_number < l_day_last)
			{
				year = year_number;
				month = month_number;
				day = day_number - l_day_first + 1;
				return true;
			}
			else if(day_number < l_day_first)
			{
				// Stepping back from January moves to December of the previous year, so the
				// days-in-month lookup uses the right month.
				if(month_number > 1)
				{
					month_number--;
				}
				else
				{
					month_number = 12;
					year_number--;
				}
				year = year_number;
				month = month_number;
				// Counts back from the end of the previous month; with first cell 3 and a 31-day
				// previous month, cell 1 gives 31 - 2 + 1 = 30 and cell 2 gives 31.
				day = DateTime.DaysInMonth(year_number, month_number) - 
					(l_day_first - day_number) + 1;
				return true;
			}
			else if(day_number >= l_day_last)
			{
				// The day is computed before the month advances; in the 33 example, cell 33 gives
				// day 1 of the next month and cell 34 gives day 2.
				day = day_number - l_day_last + 1;
				if(month_number < 12)
				{
					month_number++;
				}
				else
				{
					month_number = 1;
					year_number++;
				}
				year = year_number;
				month = month_number;
				return true;
			}
			else
			{
				return false;
			}
		}

		#region Image load

		/// <summary>
		/// Returns null when the resource is absent or the stream cannot be decoded, instead of
		/// letting an exception escape from a field initializer.
		/// </summary>
		private static Image GetImage(string name)
		{
			try
			{
				Stream st = null;
				Image res = null;
				// GetCallingAssembly resolves to the assembly whose code made the call; here that
				// is the field initializers of this control.
				Assembly asm = Assembly.GetCallingAssembly();
				st = asm.GetManifestResourceStream(name);
				if(st != null)
					res = Image.FromStream(st);
				return res;					
			}
			catch
			{
				return null;
			}
		}
		#endregion
		#region Some color changer


		private Color ColorLight(Color c)
		{
			return ColorModif(c, 25);
		}

		private Color ColorDark(Color c)
		{
			return ColorModif(c, -25);
		}

		/// <summary>
		/// Shifts all three channels by the same amount and clamps each to 0 to 255; e.g. the
		/// default FirstColor (144,160,192) plus 30 gives (174,190,222). The result is always
		/// opaque, because the input's alpha is not carried over.
		/// </summary>
		private Color ColorModif(Color c, int depth)
		{
			int r, g, b;
			r = c.R + depth;
			g = c.G + depth;
			b = c.B + depth;

			if(r < 0 )  r = 0;
			if(g < 0 )  g = 0;
			if(b < 0 )  b = 0;

			if(r > 255 ) r = 255;
			if(g > 255 ) g = 255;
			if(b > 255 ) b = 255;

			return Color.FromArgb(r, g, b);
		}
		#endregion
		#endregion

		/// <summary>
		/// The constructor sizes the control from this before InitializeComponent and again
		/// afterwards to the same 189 by 156.
		/// </summary>
		public Size DefaultSize 
		{
			get 
			{
				return new Size(189,156);
			}
		}

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			// Releases the eight arrow images and the month menu that this control created; images
			// passed in through the Image property are left to the caller.
			if (disposing)
			{
				if (BackImage != null) BackImage.Dispose();
				if (FirstImage != null) FirstImage.Dispose();
				if (FirstImageHot != null) FirstImageHot.Dispose();
				if (BackImageHot != null) BackImageHot.Dispose();
				if (NextImage != null) NextImage.Dispose();
				if (LastImage != null) LastImage.Dispose();
				if (LastImageHot != null) LastImageHot.Dispose();
				if (NextImageHot != null) NextImageHot.Dispose();
				if(menu != null) menu.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Events
		#region OpenDay
		
		public event OpenDayHandler OpenDay;
		public delegate void OpenDayHandler(int year, int month, int day);
		private void OnOpenDay(int year, int month, int day)
		{
			// SelectedDate is updated before listeners run, so a handler reading SelectedDate
			// already sees the opened day.
			SelectedDate = new DateTime(year, month, day);
			if (OpenDay != null) OpenDay(year, month, day);
		}
		#endregion
		#region DayMenu

		public event DayMenuHandler DayMenu;
		public delegate void DayMenuHandler(int year, int month, int day);
		private void OnDayMenu(int year, int month, int day)
		{
			// As with OpenDay, SelectedDate is updated first, but no repaint happens here;
			// MonthCalendar_MouseDown calls Refresh after this returns.
			SelectedDate = new DateTime(year, month, day);
			if (DayMenu != null) DayMenu(year, month, day);
		}
		#endregion
		#region DateModify
		//  Публичное событие, которое вызывается, когда дата, содержащаяся
		//  в контроле изменяется
		public event DateModifyHandler DateModify;
		/// <summary>
		/// The out parameter lets a handler veto a month or year change; it stays false when nobody
		/// subscribes.
		/// </summary>
		public delegate void DateModifyHandler(int year, int month, out bool cancel);
		private void OnDateModify(int year, int month, out bool cancel)
		{
			cancel = false;
			if(DateModify != null) DateModify(year, month, out cancel);
		}
		#endregion
		#endregion
		#region InitializeComponent
		/// <summary>
		/// Wires the control's own mouse events to the handlers above; the hit rectangles they test
		/// are empty until the first paint, so nothing reacts before then.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// Calendar
			// 
			Text = "MonthCalendar";
			MouseDown += new MouseEventHandler(MonthCalendar_MouseDown);
			MouseMove += new MouseEventHandler(MonthCalendar_MouseMove);
			MouseLeave += new EventHandler(MonthCalendar_MouseLeave);
			Click += new EventHandler(MonthCalendar_Click);
			MouseUp += new MouseEventHandler(MonthCalendar_MouseUp);
		}		
		#endregion
	}
}
