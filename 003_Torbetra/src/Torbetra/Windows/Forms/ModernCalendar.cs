/*
 * Draws a vertical stack of month grids into an off-screen bitmap and copies it to the window,
 * with a three-button strip on top and a context menu for picking a year, month or day. On resize,
 * the control computes the seven column positions in limits and lays out the buttons. Repaint2
 * rebuilds the bitmap through PaintWidget, which stacks PaintMonth calls from firstDate until the
 * client height is used, and Paint2 copies the bitmap to the screen. The Date setter normalizes
 * the date and scrolls firstDate so the date is shown; UpdateCalendar then recomputes the
 * highlighted span (firstDateStyle to lastDateStyle) from Style and repaints. isClickInDate
 * hit-tests mouse clicks by repeating PaintMonth's geometry, so a cell's drawn area and clickable
 * area line up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    public class ModernCalendar : Control
    {
        /// <summary>
        /// Height in pixels of one week row of day cells.
        /// </summary>
        private const int HEIGHT_CELL = 18;
        /// <summary>
        /// Vertical gap from the weekday-initial row down to the first row of day numbers.
        /// </summary>
        private const int INDENTATION_CELLS = 19;
        /// <summary>
        /// Vertical gap from the month title down to the weekday-initial row.
        /// </summary>
        private const int INDENTATION_HEDER = 15;
        /// <summary>
        /// Top of the first month, placed below the 17-pixel-high button strip laid out in
        /// MonthCalendarResize.
        /// </summary>
        private const int INDENTATION_CALENDAR = 23;
        /// <summary>
        /// Per-month step used only in PaintWidget's height estimates; it equals the height
        /// PaintMonth returns for a five-row month (15 + 19 + 4 * 18 + 26 = 132).
        /// </summary>
        private const int INDENTAION_BETWEEN_MONTHS = 132;

        /// <summary>
        /// Off-screen image of the whole control, rebuilt by Repaint2 and copied to the screen by
        /// Paint2 and the Paint handler.
        /// </summary>
        private Bitmap _offBmp;
        /// <summary>
        /// Per-column x anchor: day numbers are right-aligned at limits[c] + 7, and cell
        /// backgrounds span limits[c] - 11 to limits[c] + 8. All entries stay zero until the first
        /// resize.
        /// </summary>
        private int[] limits = new int[7];
        /// <summary>
        /// Shared pen and brush whose colors every painting step overwrites, so each caller sets
        /// the color it needs right before drawing.
        /// </summary>
        private Pen pen1;
        private SolidBrush sb1;
        /// <summary>
        /// Number of fully shown months, written by PaintWidget and read by the Date setter and by
        /// mouse hit-testing.
        /// </summary>
        private int monthsViewed = 1;
        /// <summary>
        /// Compared with (uint)DayOfWeek, so values run from 0 (Sunday) to 6 (Saturday); column 0
        /// of every grid is this day.
        /// </summary>
        private uint firstDayOfWeek;
        /// <summary>
        /// First day of the topmost shown month, at midnight once the Date setter has run.
        /// </summary>
        private DateTime firstDate;
        /// <summary>
        /// Highlighted span from RecalculateDateLimits: from the start of the first day through
        /// 23:59:59 of the last day.
        /// </summary>
        private DateTime firstDateStyle;
        private DateTime lastDateStyle;
        private DateTime date;
        /// <summary>
        /// Height snapped to a whole number of months, computed in PaintWidget; oldHeight keeps the
        /// previous value.
        /// </summary>
        private int visibleHeight;
        private int oldHeight;
        /// <summary>
        /// While true, PaintWidget leaves the partly shown last month visible, snaps to the nearer
        /// month count and raises no SizeHeightChanged.
        /// </summary>
        private bool sizing;
        private MonthCalendarStyle style;
        /// <summary>
        /// Used only in Week style: 5 starts the highlighted week on Monday, and any other value
        /// starts it on firstDayOfWeek.
        /// </summary>
        private int daysByWeek = 7;
        /// <summary>
        /// Header buttons: less moves back a month, today opens the context menu, and more moves
        /// forward a month.
        /// </summary>
        private Button buttonLess;
        private Button buttonMore;
        private Button buttonToday;

        /// <summary>
        /// Sets up double-buffered, opaque user painting, the header buttons and the context menu,
        /// then wires the handlers.
        /// </summary>
        public ModernCalendar()
        {
            pen1 = new Pen(Color.Empty);
            this.sb1 = new SolidBrush(Color.Empty);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.UserMouse, true);
            // Resizing is redrawn by MonthCalendarResize instead, which must recompute limits
            // before painting.
            base.SetStyle(ControlStyles.ResizeRedraw, false);
            // No background erase is needed because the bitmap covers the whole client area.
            base.SetStyle(ControlStyles.Opaque, true);

            // A culture-independent DateTimeFormatInfo supplies the initial first day of week, not
            // the current culture.
            DateTimeFormatInfo info1 = new DateTimeFormatInfo();
            this.firstDayOfWeek = (uint)info1.FirstDayOfWeek;
            this.buttonMore = new Button();
            this.buttonToday = new Button();
            this.buttonLess = new Button();
            this.buttonLess.Type = 1;
            this.buttonMore.Type = 3;
            this.buttonToday.Type = 2;
            base.Controls.Add(this.buttonMore);
            base.Controls.Add(this.buttonToday);
            base.Controls.Add(this.buttonLess);
            this.buttonToday.Click += new EventHandler(this.ButtonTodayClick);
            this.buttonMore.Click += new EventHandler(this.ButtonMoreClick);
            this.buttonLess.Click += new EventHandler(this.ButtonLessClick);

            // Item order matters: the handlers address the year, month and day submenus as
            // Items[0], [1] and [2], and the today entry as Items[4], after the separator at [3].
            base.ContextMenuStrip = new ContextMenuStrip();
            base.ContextMenuStrip.Items.Add("Год");
            base.ContextMenuStrip.Items.Add("Месяц");
            base.ContextMenuStrip.Items.Add("Число");
            base.ContextMenuStrip.Items.Add(new ToolStripSeparator());
            base.ContextMenuStrip.Items.Add("Сегодня");
            this.ContextMenuStrip.Opening += ContextMenuStrip_Opening;
            this.ContextMenuStrip.Items[4].Click += new EventHandler(this.TodayMenuItemClick);
            base.Resize += new EventHandler(this.MonthCalendarResize);
            this.MouseDown += new MouseEventHandler(this.MonthCalendarMouseDown);
            this.Paint += new PaintEventHandler(this.MonthCalendarPaint);
            // Assigned to the field, bypassing the setter, so the time of day is kept and
            // firstDate stays at its default until Date is set.
            this.date = DateTime.Now;
        }

        /// <summary>
        /// Rebuilds the three submenus on each opening so they reflect the current Date: the days
        /// of its month, the twelve months, and 21 years centred on its year. Each item's number is
        /// stored in Tag for the click handlers, and the current value is checked.
        /// </summary>
        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem;
            ToolStripMenuItem toolStripMenuItem2;
            ToolStripMenuItem toolStripMenuItem3;
            DateTime date = this.Date;
            // Starts at day 1 of the current month; the loop adds days until the month number
            // changes, giving 28 to 31 entries.
            DateTime dateTime = new DateTime(date.Year, this.Date.Month, 1, this.Date.Hour, this.Date.Minute, this.Date.Second);
            int month = dateTime.Month;
            ToolStripItemCollection dropDownItems = ((ToolStripMenuItem)ContextMenuStrip.Items[2]).DropDownItems;
            dropDownItems.Clear();
            while (month == dateTime.Month)
            {
                toolStripMenuItem = new ToolStripMenuItem();
                toolStripMenuItem.Click += new EventHandler(DayToolStripMenuItemClick);
                toolStripMenuItem.Text = dateTime.Day.ToString();
                toolStripMenuItem.Tag = dateTime.Day;
                if (dateTime.Day == this.Date.Day)
                {
                    toolStripMenuItem.Checked = true;
                }
                dropDownItems.Add(toolStripMenuItem);
                dateTime = dateTime.AddDays(1.0);
            }
            dropDownItems = ((ToolStripMenuItem)ContextMenuStrip.Items[1]).DropDownItems;
            dropDownItems.Clear();
            for (int i = 1; i <= 12; i++)
            {
                toolStripMenuItem2 = new ToolStripMenuItem();
                toolStripMenuItem2.Click += MonthToolStripMenuItemClick;
                // Year 1900 only carries each month number so it can be formatted as a month name
                // in the current culture.
                dateTime = new DateTime(1900, i, 1, 0, 0, 0);
                toolStripMenuItem2.Text = dateTime.ToString("MMMM");
                toolStripMenuItem2.Tag = dateTime.Month;
                if (dateTime.Month == this.Date.Month)
                {
                    toolStripMenuItem2.Checked = true;
                }
                dropDownItems.Add(toolStripMenuItem2);
            }
            dropDownItems = ((ToolStripMenuItem)ContextMenuStrip.Items[0]).DropDownItems;
            dropDownItems.Clear();
            // For year Y the list runs from Y - 10 through Y + 10.
            for (int i = Date.Year - 10; i <= this.Date.Year + 10; i++)
            {
                toolStripMenuItem3 = new ToolStripMenuItem();
                toolStripMenuItem3.Click += new EventHandler(YearToolStripMenuItemClick);
                toolStripMenuItem3.Text = i.ToString();
                toolStripMenuItem3.Tag = i;
                if (i == Date.Year)
                {
                    toolStripMenuItem3.Checked = true;
                }
                dropDownItems.Add(toolStripMenuItem3);
            }
        }

        /// <summary>
        /// Empties the three submenus after a pick; Opening fills them again the next time.
        /// </summary>
        private void ClearToolStripItems()
        {
            for (int i = 0; i < 3; i++)
            {
                ((ToolStripMenuItem)ContextMenuStrip.Items[i]).DropDownItems.Clear();
            }
        }

        private void YearToolStripMenuItemClick(object sender, EventArgs e)
        {
            int year = (int)((ToolStripMenuItem)sender).Tag;
            // The day is clamped to the target month's length, so day 29 of February moved to a
            // non-leap year becomes day 28.
            Date = new DateTime(year, Date.Month, Math.Min(Date.Day, DateTime.DaysInMonth(year, Date.Month)), Date.Hour, Date.Minute, Date.Second);
            OnDateChanged();
            ClearToolStripItems();
        }

        private void MonthToolStripMenuItemClick(object sender, EventArgs e)
        {
            int month = (int)((ToolStripMenuItem)sender).Tag;
            // Same clamping for a month change: day 31 moved to a 30-day month becomes day 30.
            Date = new DateTime(Date.Year, month, Math.Min(Date.Day, DateTime.DaysInMonth(Date.Year, month)), Date.Hour, Date.Minute, Date.Second);
            OnDateChanged();
            ClearToolStripItems();
        }

        private void DayToolStripMenuItemClick(object sender, EventArgs e)
        {
            // No clamp is needed because the Tag values come from the days of this same month,
            // listed in Opening.
            Date = new DateTime(Date.Year, Date.Month, (int)((ToolStripMenuItem)sender).Tag, Date.Hour, Date.Minute, Date.Second);
            OnDateChanged();
            ClearToolStripItems();
        }

        private void TodayMenuItemClick(object sender, EventArgs e)
        {
            // The setter strips the time of day.
            Date = DateTime.Now;
            OnDateChanged();
        }

        /// <summary>
        /// Recomputes column anchors and button bounds for the new width, then repaints the buffer;
        /// a zero width or height is ignored.
        /// </summary>
        private void MonthCalendarResize(object sender, EventArgs e)
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                return;
            }
            // The usable width is split into seven equal columns, and limits[i] is the right edge
            // of column i: for width 154, num is 140 and limits is 20, 40, ..., 140.
            int num = ClientRectangle.Width - 14;
            for (int i = 0; i <= 6; i++)
            {
                limits[i] = num * (i + 1) / 7;
            }
            // The 17-pixel strip is cut into thirds: for width 154, less spans 0 to 52, today
            // spans 52 to 102, and more spans 102 to 154.
            int num2 = ClientRectangle.Width / 3 + 1;
            int num3 = ClientRectangle.Width * 2 / 3;
            buttonLess.SetBounds(0, 0, num2, 17);
            buttonToday.SetBounds(num2, 0, num3 - num2, 17);
            buttonMore.SetBounds(num3, 0, ClientRectangle.Width - num3, 17);
            Repaint2();
        }

        /// <summary>
        /// Paint only copies the buffer; all drawing happens in Repaint2.
        /// </summary>
        private void MonthCalendarPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(this._offBmp, 0, 0);
        }

        /// <summary>
        /// Hit-tests one month grid whose top is y, walking its days with the same column and row
        /// arithmetic as PaintMonth. On a hit it sets Date, raises DateChanged and returns -1;
        /// otherwise it returns the grid's height so the caller can move y to the next month.
        /// </summary>
        private int isClickInDate(DateTime date, int y, int mouseX, int mouseY)
        {
            int dim;
            int y2 = y + INDENTATION_HEDER;
            var date2 = date;

            for (dim = 0; dim <= 6; dim++)
                if ((uint)date2.AddDays(dim).DayOfWeek == firstDayOfWeek)
                    break;
            
            // Moves back to day 1 of the month, the cell the walk starts from.
            date2 = date2.AddDays(-(date2.Day - 1));

            for (dim = 0; dim <= 6; dim++)
                if ((uint)date2.AddDays(dim).DayOfWeek == firstDayOfWeek)
                    break;
            
            // dim holds the number of days from day 1 to the next firstDayOfWeek, and (14 - dim) %
            // 7 turns that into day 1's column: 2 days gives column 5, and 0 days gives column 0.
            dim = (-dim + 14) % 7;

            y2 += INDENTATION_CELLS;
            while (true)
            {
                int num;
                int num2;
                // Clickable cell area: the outer columns reach to 5 pixels from the control's
                // edges, and inner ones span limits[dim] - 11 to limits[dim] + 8, the same span
                // PaintBG fills.
                if (dim == 0)
                    num = 5;
                else
                    num = limits[dim] - 11;

                if (dim == 6)
                    num2 = base.ClientRectangle.Width - 5;
                else 
                    num2 = limits[dim] + 8;
                
                if (y2 <= mouseY && y2 + HEIGHT_CELL >= mouseY && num <= mouseX && num2 >= mouseX)
                {
                    Date = date2;
                    OnDateChanged();
                    return -1;
                }
                date2 = date2.AddDays(1.0);
                // Landing on day 1 means the whole month has been walked.
                if (date2.Day == 1)
                {
                    break;
                }
                dim++;
                if (dim > 6)
                {
                    y2 += HEIGHT_CELL;
                    dim = 0;
                }
            }
            // Top of the last row plus 26, relative to y, which matches what PaintMonth returns
            // for the same month.
            return y2 + 26 - y;
        }

        /// <summary>
        /// Only left clicks pick a day: starting at firstDate and y = 23, each shown month is
        /// tested in turn, and y advances by its height until a hit ends the search.
        /// </summary>
        private void MonthCalendarMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int y = INDENTATION_CALENDAR;
                DateTime date = firstDate;
                int num = 0;
                int num2 = 0;
                while (num < monthsViewed)
                {
                    num++;
                    num2 = isClickInDate(date, y, e.X, e.Y);
                    if (num2 == -1)
                    {
                        return;
                    }
                    y += num2;
                    date = date.AddMonths(1);
                }
            }
        }

        /// <summary>
        /// Redraws the whole control into the buffer, replacing the bitmap when the client size has
        /// changed, then copies it to the window; nothing happens while the client area is empty.
        /// </summary>
        private void Repaint2()
        {
            if (base.ClientRectangle.Width < 1 || base.ClientRectangle.Height < 1)
            {
                return;
            }
            if (_offBmp == null || _offBmp.Height != base.ClientRectangle.Height || _offBmp.Width != base.ClientRectangle.Width)
            {
                if (_offBmp != null)
                {
                    _offBmp.Dispose();
                }
                _offBmp = new Bitmap(base.ClientRectangle.Width, base.ClientRectangle.Height);
            }
            Graphics g = Graphics.FromImage(_offBmp);
            g.Clear(Color.White);
            PaintWidget(g);
            g.Dispose();
            // Paint2 now finds a bitmap of the right size, so it draws instead of calling back
            // here.
            Paint2();
        }

        /// <summary>
        /// Copies the buffer straight onto the window outside a Paint event; if the bitmap is
        /// missing or the wrong size, it rebuilds it through Repaint2 first.
        /// </summary>
        private void Paint2()
        {
            if (_offBmp == null || _offBmp.Height != ClientRectangle.Height || _offBmp.Width != ClientRectangle.Width)
            {
                Repaint2();
            }
            else
            {
                if (ClientRectangle.Width < 1 || ClientRectangle.Height < 1)
                    return;

                // Reading Handle creates the window handle if it does not exist yet.
                var ptr = Handle;
                Graphics g = Graphics.FromHwnd(ptr);
                g.DrawImage(_offBmp, 0, 0);
                g.Dispose();
            }
        }

        /// <summary>
        /// Recomputes the highlight and repaints; the setters of FirstDayOfWeek, Style, DaysByWeek
        /// and Date all go through here.
        /// </summary>
        public void UpdateCalendar()
        {
            RecalculateDateLimits();
            Repaint2();
        }

        /// <summary>
        /// Sets firstDateStyle and lastDateStyle from date and style. Week style walks back at most
        /// six days to the week's start and spans daysByWeek days; Month style covers day 1 to the
        /// month's last day; any other style covers date alone.
        /// </summary>
        private void RecalculateDateLimits()
        {
            DateTime dateTime;
            DateTime lastDateTime;
            switch (style)
            {
                case MonthCalendarStyle.Week:
                    dateTime = date.AddDays(0.0);
                    for (int i = 0; i < 7; i++)
                    {
                        dateTime = date.AddDays(-i);
                        if (daysByWeek == 5)
                        {
                            if (dateTime.DayOfWeek == DayOfWeek.Monday)
                            {
                                break;
                            }
                        }
                        else if ((uint)dateTime.DayOfWeek == firstDayOfWeek)
                        {
                            break;
                        }
                    }
                    // For a Thursday the 14th with daysByWeek 5, the walk stops on Monday the
                    // 11th, and the span ends on Friday the 15th.
                    lastDateTime = dateTime.AddDays(daysByWeek - 1);
                    break;
                case MonthCalendarStyle.Month:
                    dateTime = date.AddDays(-(date.Day - 1));
                    lastDateTime = dateTime.AddMonths(1);
                    // The first of the next month minus its Day (1) gives the current month's last
                    // day.
                    lastDateTime = lastDateTime.AddDays(-lastDateTime.Day);
                    break;
                default:
                    dateTime = lastDateTime = date;
                    break;
            }
            // Extends the end to one second before the next midnight, so comparisons with times
            // inside the last day succeed.
            lastDateTime = lastDateTime.AddDays(1.0).AddSeconds(-1.0);
            firstDateStyle = dateTime;
            lastDateStyle = lastDateTime;
        }

        /// <summary>
        /// Fills a rounded band behind row pos from column begin to column end. Columns 0 and 6 get
        /// stepped end caps near the control edges, while inner ends use limits[c] - 11 and
        /// limits[c] + 8. It overwrites the colors of sb1 and pen1, so callers must set the text
        /// color again afterwards.
        /// </summary>
        private void PaintBG(Graphics g, int pos, int begin, int end, Color color)
        {
            sb1.Color = color;
            pen1.Color = color;

            int num;
            if (begin == 0)
            {
                num = 10;
                g.FillRectangle(sb1, 8, pos, 2, 14);
                g.FillRectangle(sb1, 6, pos + 1, 2, 12);
                g.DrawLine(pen1, 5, pos + 3, 5, pos + 10);
                g.DrawLine(pen1, 4, pos + 5, 4, pos + 8);
            }
            else
            {
                num = limits[begin] - 11;
            }

            int num2;
            if (end == 6)
            {
                num2 = ClientRectangle.Width - 10;
                g.FillRectangle(sb1, ClientRectangle.Width - 10, pos, 2, 14);
                g.FillRectangle(sb1, ClientRectangle.Width - 8, pos + 1, 2, 12);
                g.DrawLine(pen1, ClientRectangle.Width - 6, pos + 3, ClientRectangle.Width - 6, pos + 10);
                g.DrawLine(pen1, ClientRectangle.Width - 5, pos + 5, ClientRectangle.Width - 5, pos + 8);
            }
            else
            {
                num2 = limits[end] + 8;
            }
            // The body starts one pixel above pos and is 16 pixels tall, covering the 14-pixel
            // caps.
            g.FillRectangle(sb1, num, pos - 1, num2 - num, 16);
        }

        /// <summary>
        /// Draws one month whose title is at y: a centred title, a row of weekday initials starting
        /// at firstDayOfWeek, then the day numbers column by column. Returns the pixel height used,
        /// which PaintWidget adds to its cursor; five rows give 132 and six give 150.
        /// </summary>
        private int PaintMonth(Graphics g, DateTime date, int y)
        {
            var num1 = y;
            var date1 = date;

            var font = new Font("Tahoma", 8f, FontStyle.Bold);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            sb1.Color = Color.FromArgb(255, 0, 0, 0);
            g.DrawString(date1.ToString("MMMM yyyy"), font, sb1, ClientRectangle.Width / 2, num1, stringFormat);

            int dim;
            // Finds how far from date the first firstDayOfWeek falls, so header column index shows
            // the initial of date + dim + index.
            for (dim = 0; dim <= 6; dim++)
                if ((uint)date1.AddDays(dim).DayOfWeek == firstDayOfWeek)
                    break;

            num1 += INDENTATION_HEDER;
            for (var index = 0; index <= 6; index++)
            {
                // Only the first character of the abbreviated day name is drawn, in upper case.
                g.DrawString(date1.AddDays(dim + index).ToString("ddd").ToCharArray()[0].ToString().ToUpper(), font, sb1, limits[index], num1, stringFormat);
            }
            font.Dispose();
            font = new Font("Tahoma", 8f);

            stringFormat.Alignment = StringAlignment.Far;
            // The day grid starts at day 1, and day 1's column is derived exactly as in
            // isClickInDate.
            date1 = date1.AddDays(-(date1.Day - 1));

            for (dim = 0; dim <= 6; dim++)
                if ((uint)date1.AddDays(dim).DayOfWeek == firstDayOfWeek)
                    break;

            dim = (-dim + 14) % 7;

            num1 += INDENTATION_CELLS;
            var flag = false;
            while (true)
            {
                // At the first cell of every row, the full row width gets the light gray band;
                // flag is cleared when the row wraps.
                if (!flag)
                {
                    PaintBG(g, num1, 0, 6, Color.FromArgb(255, 230, 230, 230));
                    flag = true;
                }
                // Days inside the highlighted span get a darker cell and white text; other days
                // are drawn in black.
                if (firstDateStyle <= date1 && lastDateStyle >= date1)
                {
                    PaintBG(g, num1, dim, dim, Color.FromArgb(255, 158, 158, 158));
                    sb1.Color = Color.FromArgb(255, 255, 255, 255);
                }
                else
                {
                    sb1.Color = Color.FromArgb(255, 0, 0, 0);
                }
                // Today is matched by its formatted year, month and day, so the time of day is
                // ignored. Its blue cell is drawn over any highlight, and the text color chosen
                // above is restored because PaintBG overwrote sb1.
                if (date1.ToString("yyyyMMdd") == DateTime.Now.ToString("yyyyMMdd"))
                {
                    var val = sb1.Color;
                    PaintBG(g, num1, dim, dim, Color.FromArgb(255, 94, 163, 237));
                    sb1.Color = val;
                }
                g.DrawString(date1.Day.ToString(), font, sb1, limits[dim] + 7, num1, stringFormat);
                date1 = date1.AddDays(1.0);
                if (date1.Day == 1)
                {
                    break;
                }
                dim++;
                if (dim > 6)
                {
                    flag = false;
                    num1 += HEIGHT_CELL;
                    dim = 0;
                }
            }
            font.Dispose();
            return num1 + 26 - y;
        }

        /// <summary>
        /// Stacks months from firstDate until the cursor passes the bottom of the client area, so
        /// the last month drawn is usually cut off. num2 and num3 hold estimated heights for one
        /// month fewer than drawn and for all months drawn; visibleHeight is snapped to these
        /// estimates.
        /// </summary>
        private void PaintWidget(Graphics g)
        {
            var num = INDENTATION_CALENDAR;
            var num2 = 0;
            var num3 = 173;

            var date = firstDate;
            var num4 = 0;
            var num5 = 0;
            while (num <= ClientRectangle.Height)
            {
                num4++;
                num2 = num3;
                // Estimate for num4 months: 173 for one, 305 for two, 437 for three.
                num3 = (num4 - 1) * INDENTAION_BETWEEN_MONTHS + 150 + INDENTATION_CALENDAR;
                num5 = num;
                num += PaintMonth(g, date, num);
                date = date.AddMonths(1);
            }

            // Unless sizing, the partly shown last month is painted over with white. For height
            // 300 with 132-pixel months, months are drawn at 23, 155 and 287; the area from 287
            // down is blanked, MonthsViewed becomes 2, and visibleHeight becomes 305.
            if (num5 != 0 && !sizing)
            {
                sb1.Color = Color.FromArgb(255, 255, 255, 255);
                g.FillRectangle(sb1, 0, num5, ClientRectangle.Width, ClientRectangle.Height - num5);
            }

            oldHeight = visibleHeight;

            // While sizing, visibleHeight snaps to whichever estimate, for num4 - 1 or num4
            // months, is closer to the current height.
            if (sizing)
            {
                var val = Math.Abs(base.ClientRectangle.Height - num2);
                var val2 = Math.Abs(base.ClientRectangle.Height - num3);
                if (val < val2)
                {
                    visibleHeight = num2;
                }
                else
                {
                    visibleHeight = num3;
                }
            }
            else
            {
                visibleHeight = num2;
            }

            // Counts only whole months; if the client height is under 23, no month is drawn and
            // the setter turns -1 into 1.
            MonthsViewed = num4 - 1;

            // The event is raised only outside sizing, and only when the snapped height has moved.
            if (oldHeight != visibleHeight && !sizing)
            {
                OnSizeHeightChanged();
            }
        }

        /// <summary>
        /// Every repaint rewrites this through PaintWidget, so an outside assignment lasts only
        /// until the next repaint.
        /// </summary>
        public int MonthsViewed
        {
            get
            {
                return monthsViewed;
            }
            set
            {
                if (value <= 0)
                {
                    monthsViewed = 1;
                    return;
                }
                monthsViewed = value;
            }
        }

        /// <summary>
        /// The middle button opens the same year, month and day menu as a right click, at the mouse
        /// position.
        /// </summary>
        private void ButtonTodayClick(object sender, EventArgs e)
        {
            ContextMenuStrip.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        /// <summary>
        /// Moves the view and the date forward one month; AddMonths clamps the day, so day 31
        /// becomes the target month's last day. Unlike OnDateChanged, this raises the event with
        /// the button as sender.
        /// </summary>
        private void ButtonMoreClick(object sender, EventArgs e)
        {
            firstDate = firstDate.AddMonths(1);
            Date = Date.AddMonths(1);
            if (this.DateChanged != null)
            {
                this.DateChanged(sender, EventArgs.Empty);
            }
            Repaint2();
        }

        /// <summary>
        /// Mirror of ButtonMoreClick, one month back.
        /// </summary>
        private void ButtonLessClick(object sender, EventArgs e)
        {
            firstDate = firstDate.AddMonths(-1);
            Date = Date.AddMonths(-1);
            if (this.DateChanged != null)
            {
                this.DateChanged(sender, EventArgs.Empty);
            }
            Repaint2();
        }

        /// <summary>
        /// Expects 0 to 6 in DayOfWeek numbering; the setter redraws at once.
        /// </summary>
        public uint FirstDayOfWeek
        {
            get
            {
                return firstDayOfWeek;
            }
            set
            {
                firstDayOfWeek = value;
                UpdateCalendar();
            }
        }

        /// <summary>
        /// Assigning only stores the value; PaintWidget recomputes it on the next repaint.
        /// </summary>
        public int VisibleHeight
        {
            get
            {
                return visibleHeight;
            }
            set
            {
                visibleHeight = value;
            }
        }

        /// <summary>
        /// Setting stores the date without its time and scrolls firstDate so the date lies in a
        /// shown month. A style-specific rule then makes the date's month the top one when the date
        /// sits at the end of the view. Finally firstDate is normalized to midnight on day 1 and
        /// the control repaints.
        /// </summary>
        public DateTime Date
        {
            get
            {
                return this.date;
            }
            set
            {
                this.date = value;
                this.date = new DateTime(date.Year, date.Month, date.Day);
                // Last shown day: with firstDate on the 1st and two months shown, the day before
                // the 1st two months later.
                DateTime dateTime = firstDate.AddMonths(monthsViewed).AddDays(-1.0);
                if (this.date < firstDate || this.date > dateTime)
                {
                    this.firstDate = this.date.AddDays(-(this.date.Day - 1));
                }
                switch (this.style)
                {
                    // Day style: a date on the last shown day scrolls its month to the top.
                    case MonthCalendarStyle.Day:
                        if (this.date.ToString("yyyyMMdd") == dateTime.ToString("yyyyMMdd"))
                        {
                            this.firstDate = this.date.AddDays(-(this.date.Day - 1));
                        }
                        break;
                    // Month style: any date in the last shown month scrolls that month to the top.
                    case MonthCalendarStyle.Month:
                        if (this.date.ToString("yyyyMM") == dateTime.ToString("yyyyMM"))
                        {
                            this.firstDate = this.date.AddDays(-(this.date.Day - 1));
                        }
                        break;
                    // Week style: finds the day before the next firstDayOfWeek, the last day of
                    // the date's week; if that reaches the last shown day, the date's month goes
                    // to the top.
                    case MonthCalendarStyle.Week:
                        var dt = this.date.AddDays(1.0);
                        while ((uint)dt.DayOfWeek != firstDayOfWeek)
                        {
                            dt = dt.AddDays(1.0);
                        }
                        dt = dt.AddDays(-1.0);
                        if (dt >= dateTime)
                        {
                            this.firstDate = this.date.AddDays(-(this.date.Day - 1));
                        }
                        break;
                }
                this.firstDate = this.firstDate.AddDays(-(this.firstDate.Day - 1));
                this.firstDate = new DateTime(firstDate.Year, firstDate.Month, firstDate.Day);
                this.UpdateCalendar();
                // When the highlighted span starts before the top month, such as a week that began
                // in the previous month, firstDate is set to firstDateStyle's day and the setter
                // runs again with the same date.
                if (this.firstDate > this.firstDateStyle)
                {
                    this.firstDate = this.firstDateStyle.AddDays(-(this.firstDate.Day - 1));
                    this.firstDate = new DateTime(this.firstDate.Year, this.firstDate.Month, this.firstDate.Day);
                    this.UpdateCalendar();
                    this.Date = this.Date;
                }
            }
        }

        /// <summary>
        /// Holds visibleHeight from before the latest PaintWidget call; the setter only stores.
        /// </summary>
        public int OldHeight
        {
            get
            {
                return oldHeight;
            }
            set
            {
                oldHeight = value;
            }
        }

        /// <summary>
        /// Redraws immediately so the white overlay and height snapping follow the new mode.
        /// </summary>
        public bool Sizing
        {
            get
            {
                return this.sizing;
            }
            set
            {
                this.sizing = value;
                this.Repaint2();
            }
        }

        /// <summary>
        /// Changing the style recomputes the highlighted span right away.
        /// </summary>
        public MonthCalendarStyle Style
        {
            get
            {
                return style;
            }
            set
            {
                style = value;
                UpdateCalendar();
            }
        }

        /// <summary>
        /// Affects only the Week style span; the setter redraws at once.
        /// </summary>
        public int DaysByWeek
        {
            get
            {
                return daysByWeek;
            }
            set
            {
                daysByWeek = value;
                UpdateCalendar();
            }
        }

        /// <summary>
        /// Raised after a day cell click and after each context menu pick.
        /// </summary>
        protected virtual void OnDateChanged()
        {
            if (this.DateChanged != null)
            {
                this.DateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised from PaintWidget when the snapped visible height changes outside sizing.
        /// </summary>
        protected virtual void OnSizeHeightChanged()
        {
            if (this.SizeHeightChanged != null)
            {
                this.SizeHeightChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler DateChanged;

        public event EventHandler SizeHeightChanged;
    }
}
