/*
 * Provides a self-painted task calendar. Date and Style select a period through GetPeriod. OnPaint
 * lays the period's days out as a grid and lists each day's tasks, drawn from every data set
 * through GetTasks. It also records each drawn task's rectangle in taskRects. The mouse handlers
 * hit-test against those rectangles from the last paint, so only tasks that were actually drawn
 * can be selected or opened. A confirmed edit repaints the control and raises CalendarChanged,
 * while the edit dialog's link button raises LinkClick instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    public enum CalendarStyle
    {
        Day,
        Week,
        Month
    }

    /// <summary>
    /// Набор задач календаря (например, задачи одного пользователя).
    /// </summary>
    public class CalendarDataSet
    {
        public string Name;
        public List<CalendarTask> DataList = new List<CalendarTask>();
    }

    public delegate void CalendarTaskEventHandler(object sender, CalendarTask task);

    /// <summary>
    /// Календарь задач: показывает день, неделю или месяц вокруг Date, задачи каждого дня
    /// списком. Щелчок выделяет задачу (CurrentSelect), двойной щелчок открывает DlgTaskEdit.
    /// </summary>
    public class Calendar : UserControl
    {
        /// <summary>
        /// A task stored in more than one set is listed once for each set by GetTasks.
        /// </summary>
        public List<CalendarDataSet> CalendarData = new List<CalendarDataSet>();

        /// <summary>
        /// Выделенные задачи.
        /// </summary>
        public List<CalendarTask> CurrentSelect = new List<CalendarTask>();

        public event EventHandler CalendarChanged;
        public event CalendarTaskEventHandler LinkClick;

        private CalendarStyle _Style = CalendarStyle.Week;
        private DateTime _Date = DateTime.Today;
        /// <summary>
        /// Cleared and refilled on every paint, so it always describes the last painted frame.
        /// </summary>
        private readonly List<KeyValuePair<RectangleF, CalendarTask>> taskRects = new List<KeyValuePair<RectangleF, CalendarTask>>();

        public Calendar()
        {
            // Double buffering avoids flicker, and ResizeRedraw repaints the whole grid on resize,
            // because cell sizes depend on ClientSize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
        }

        public CalendarStyle Style
        {
            get { return _Style; }
            // A style change only repaints the control and raises no event.
            set { _Style = value; UpdateCalendar(); }
        }

        public DateTime Date
        {
            get { return _Date; }
            // The time of day is dropped, so every period boundary falls on midnight.
            set { _Date = value.Date; UpdateCalendar(); }
        }

        /// <summary>
        /// Первый и последний (не включая) дни показываемого периода.
        /// </summary>
        public void GetPeriod(out DateTime from, out DateTime to)
        {
            switch (_Style)
            {
                case CalendarStyle.Day:
                    from = _Date;
                    to = _Date.AddDays(1);
                    break;
                case CalendarStyle.Month:
                    from = new DateTime(_Date.Year, _Date.Month, 1);
                    to = from.AddMonths(1);
                    break;
                default:
                    // This shifts the start to Monday. A Sunday (DayOfWeek 0) gives (0 + 6) % 7 =
                    // 6, so the week starts six days earlier; a Wednesday (3) gives 2.
                    int shift = ((int)_Date.DayOfWeek + 6) % 7;
                    from = _Date.AddDays(-shift);
                    to = from.AddDays(7);
                    break;
            }
        }

        /// <summary>
        /// Задачи всех наборов, пересекающиеся с периодом [from, to], по возрастанию начала.
        /// </summary>
        public List<CalendarTask> GetTasks(DateTime from, DateTime to)
        {
            List<CalendarTask> res = new List<CalendarTask>();
            foreach (CalendarDataSet ds in CalendarData)
                foreach (CalendarTask t in ds.DataList)
                    if (t.DateEnd >= from && t.DateStart <= to)
                        res.Add(t);
            // List.Sort is not stable, so tasks with equal start times may come back in any order.
            res.Sort(delegate(CalendarTask a, CalendarTask b) { return a.DateStart.CompareTo(b.DateStart); });
            return res;
        }

        public void DeleteTask(CalendarTask task)
        {
            // Removes the first occurrence from every set. It neither repaints nor raises
            // CalendarChanged, so the caller has to do both.
            foreach (CalendarDataSet ds in CalendarData)
                ds.DataList.Remove(task);
            CurrentSelect.Remove(task);
        }

        public void UpdateCalendar()
        {
            // Only marks the control for repainting; the actual drawing happens later in OnPaint.
            Invalidate();
        }

        public void OnCalendarChanged()
        {
            if (CalendarChanged != null)
                CalendarChanged(this, EventArgs.Empty);
        }

        public void OnLinkClick(CalendarTask task)
        {
            if (LinkClick != null)
                LinkClick(this, task);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            taskRects.Clear();
            DateTime from, to;
            GetPeriod(out from, out to);
            // days is 1 for the day view, 7 for the week view, or 28 to 31 for the month view.
            int days = (int)(to - from).TotalDays;
            int cols = _Style == CalendarStyle.Month ? 7 : days;
            // Month view uses 7 columns and leaves blank cells before the 1st so weeks start on
            // Monday. A 31-day month starting on Wednesday gives lead = 2 and rows = (2 + 31 + 6)
            // / 7 = 5. Day and week views use one row of days columns.
            int lead = _Style == CalendarStyle.Month ? ((int)from.DayOfWeek + 6) % 7 : 0;
            int rows = (lead + days + cols - 1) / cols;
            float w = (float)ClientSize.Width / cols;
            float h = (float)ClientSize.Height / Math.Max(rows, 1);
            Graphics g = e.Graphics;
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Brush selBrush = new SolidBrush(Color.FromArgb(80, SystemColors.Highlight)))
            {
                for (int i = 0; i < days; i++)
                {
                    DateTime day = from.AddDays(i);
                    int cell = lead + i;
                    RectangleF r = new RectangleF((cell % cols) * w, (cell / cols) * h, w, h);
                    if (day == DateTime.Today)
                        g.FillRectangle(SystemBrushes.Info, r);
                    // One pixel is subtracted from width and height so the right and bottom edges
                    // stay inside the cell.
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    g.DrawString(day.ToString("ddd d MMM"), bold, SystemBrushes.ControlText, r.X + 2, r.Y + 2);
                    float y = r.Y + 4 + bold.Height;
                    // The day's end is its last tick, so a task that starts exactly at the next
                    // midnight is not listed in both cells. GetTasks rescans every set for each
                    // day.
                    foreach (CalendarTask t in GetTasks(day, day.AddDays(1).AddTicks(-1)))
                    {
                        // Tasks that do not fit in the cell are neither drawn nor recorded, so
                        // they cannot be clicked until the cell grows.
                        if (y + Font.Height > r.Bottom) break;
                        RectangleF tr = new RectangleF(r.X + 2, y, r.Width - 4, Font.Height);
                        if (CurrentSelect.Contains(t)) g.FillRectangle(selBrush, tr);
                        // Tasks get an HH:mm start-time prefix, and notes do not; the rest of the
                        // text comes from the task's ToString.
                        string text = (t.Type == CalendarTask.CalendarTaskType.Task ? t.DateStart.ToString("HH:mm") + " " : "") + t;
                        // Each task gets its own font: strikeout when executed, bold when
                        // important, or both. The font is disposed right after the text is drawn.
                        using (Font f = new Font(Font, (t.Executed ? FontStyle.Strikeout : FontStyle.Regular) | (t.Important ? FontStyle.Bold : FontStyle.Regular)))
                            g.DrawString(text, f, SystemBrushes.WindowText, tr);
                        taskRects.Add(new KeyValuePair<RectangleF, CalendarTask>(tr, t));
                        y += Font.Height;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first recorded rectangle containing the point, or null when the click lands
        /// outside any drawn task.
        /// </summary>
        private CalendarTask TaskAt(Point p)
        {
            foreach (KeyValuePair<RectangleF, CalendarTask> kv in taskRects)
                if (kv.Key.Contains(p)) return kv.Value;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            CalendarTask t = TaskAt(e.Location);
            // Without Ctrl, every click clears the selection first, so clicking empty space
            // deselects everything. With Ctrl, the clicked task is added, and clicking an already
            // selected task keeps it selected.
            if ((ModifierKeys & Keys.Control) == 0)
                CurrentSelect.Clear();
            if (t != null && !CurrentSelect.Contains(t))
                CurrentSelect.Add(t);
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            CalendarTask t = TaskAt(e.Location);
            if (t == null) return;
            // The dialog edits the task object in place.
            DlgTaskEdit dlg = new DlgTaskEdit();
            dlg.Calendar = this;
            dlg.Task = t;
            // OK repaints the control and raises CalendarChanged. Closing with the link flag
            // raises LinkClick, and a plain cancel does nothing.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                UpdateCalendar();
                OnCalendarChanged();
            }
            else if (dlg.GoLink)
                OnLinkClick(t);
        }
    }
}
