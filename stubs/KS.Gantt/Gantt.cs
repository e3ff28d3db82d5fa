// Stand-in for the KS.Gantt library (Gantt-chart control, not served here): the chart canvas, written from
// the calls in 005_Consulting (ucGantt, ucDraft). It holds groups, tasks and resources, draws them as rows
// of bars over a date scale (hour/day/week/month/year), keeps a selection and raises its events on
// double-click, selection, Delete, and on moving or resizing bars with the mouse.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace KS.Gantt
{
    public class Gantt : Control, ISupportInitialize
    {
        public enum BarStyles { Default, Flat }
        [Flags] public enum TooltipDisplayOptions { None = 0, Title = 1, Duration = 2, StartDate = 4, EndDate = 8, All = 15 }
        public enum ItemTextDisplayModes { Inside, Text, AllText }
        public enum ZoomLevels { Hours, ZoomLevel1 }
        public enum ResourceBarDrawModes { Sum, PercentageStacked }
        public enum ResourceBarStyleModes { Status, FoldedResource }
        public enum ResourceViewFilters { All, AllResources }
        public enum SelectionModes { Item, Items }
        public enum ViewModes { Gantt, Month }

        public delegate void SelectionChangedEventHandler(object sender);
        public delegate void BeforeDeleteEventHandler(object sender, GanttCancelEventArgs e);
        public delegate void ItemDoubleClickEventHandler(object sender, GanttItemMouseEventArgs e);

        public event SelectionChangedEventHandler SelectionChanged;
        public event BeforeDeleteEventHandler BeforeDelete;
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event EventHandler ItemsMoved;
        public event EventHandler ItemsResized;
        public event EventHandler MinMaxDateChanged;

        public bool AllowItemAddNew { get; set; }
        public int BarHeight { get; set; } = 10;
        public BarStyles BarStyle { get; set; }
        public TooltipDisplayOptions BarTooltips { get; set; } = TooltipDisplayOptions.All;
        public TaskItem.DurationTypes DefaultDurationType { get; set; }
        public TaskItem.TaskTypes DefaultTaskType { get; set; }
        public int GroupBar { get; set; }
        public ItemTextDisplayModes ItemTextDisplay { get; set; }
        public ZoomLevels MaxZoomLevel { get; set; }
        public Size PercentBarDeflate { get; set; } = new Size(0, 4);
        public ResourceBarDrawModes ResourceBarDrawMode { get; set; }
        public ResourceBarStyleModes ResourceBarStyleMode { get; set; }
        public ResourceViewFilters ResourceViewFilter { get; set; }
        public SelectionModes SelectionMode { get; set; } = SelectionModes.Items;
        public ViewModes ViewMode { get; set; }
        public string WeekPrefix { get; set; } = "W ";
        public ItemFormatStyle WeekendFormatStyle { get; set; } = new ItemFormatStyle { BackgroundStyle = new BackgroundStyle(Color.FromArgb(240, 240, 240)) };
        public BackgroundStyle HeaderBackgroundStyle { get; set; } = new BackgroundStyle(SystemColors.Control);
        private BorderStyle borderStyle;
        public BorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        private int rowHeight = 22;
        public int RowHeight { get { return rowHeight; } set { rowHeight = Math.Max(8, value); ItemsChanged(); } }

        internal const int HeaderHeight = 36;
        internal GanttDataGrid grid;
        private readonly List<GanttItem> items = new List<GanttItem>();
        private readonly List<GanttItem> selected = new List<GanttItem>();
        private List<Row> rows;
        private int topRow;
        private DateTime startDate = DateTime.Today.AddDays(-7), endDate = DateTime.Today.AddDays(53);
        private Granularities granularity = Granularities.Day;
        private readonly VScrollBar vbar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private readonly ToolTip tip = new ToolTip();
        private string tipText;

        internal class Row { public GanttItem Head; public List<GanttItem> Bars = new List<GanttItem>(); public int Level; }
        private struct Bar { public GanttItem Item; public Rectangle Rect; public bool Folded; }

        public Gantt()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Controls.Add(vbar);
            vbar.Scroll += (s, e) => TopRow = vbar.Value;
            PickGranularity();
        }

        public void BeginInit() { }
        public void EndInit() { }

        #region items
        public GroupItem AddGroup(string text) { return Add(new GroupItem(text)); }
        public TaskItem AddTask(DateTime start, DateTime end, string text) { return Add(new TaskItem(start, end, text)); }
        public ResourceItem AddResource(string text) { return Add(new ResourceItem(text)); }
        private T Add<T>(T item) where T : GanttItem { item.owner = this; items.Add(item); ItemsChanged(); return item; }

        /// <summary>Removes every item and the selection.</summary>
        public void ClearData() { foreach (GanttItem it in items) it.owner = null; items.Clear(); selected.Clear(); topRow = 0; if (grid != null) grid.SelectedRowIndex = -1; ItemsChanged(); }

        /// <summary>Lays the rows out again (after items were added or regrouped).</summary>
        public void AutoMoveItems() { ItemsChanged(); }
        public void ResumeItemLayout() { ItemsChanged(); }

        internal void ItemsChanged() { rows = null; Invalidate(); if (grid != null) grid.Invalidate(); }

        /// <summary>Rows top to bottom: each top-level item, then the children of expanded groups/resources.
        /// A collapsed group or resource draws its children's bars on its own row.</summary>
        internal List<Row> Rows
        {
            get
            {
                if (rows != null) return rows;
                rows = new List<Row>();
                foreach (GanttItem it in items)
                {
                    TaskItem t = it as TaskItem;
                    if (it.parent == null && (t == null || t.resource == null)) AddRows(it, 0);
                }
                UpdateScrollBar();
                return rows;
            }
        }
        private void AddRows(GanttItem it, int level)
        {
            Row r = new Row { Head = it, Level = level };
            rows.Add(r);
            ContainerItem c = it as ContainerItem;
            if (c == null) { r.Bars.Add(it); return; }
            if (c is GroupItem) r.Bars.Add(c);
            if (!c.expanded) { r.Bars.AddRange(c.Children); return; }
            foreach (GanttItem ch in c.Children) AddRows(ch, level + 1);
        }

        public GanttItem ItemByRowIndex(int index) { return index >= 0 && index < Rows.Count ? Rows[index].Head : null; }

        private void RemoveItem(GanttItem it)
        {
            ContainerItem c = it as ContainerItem;
            if (c != null) foreach (GanttItem ch in c.ChildItems) RemoveItem(ch);
            if (it.parent != null) it.parent.children.Remove(it);
            TaskItem t = it as TaskItem;
            if (t != null) { if (t.resource != null) t.resource.tasks.Remove(t); foreach (GanttItem o in items) if (o is TaskItem) ((TaskItem)o).predecessors.RemoveAll(p => p.Key == t); }
            items.Remove(it);
            it.owner = null;
        }
        #endregion

        #region selection
        public ReadOnlyCollection<GanttItem> SelectedItems { get { return selected.AsReadOnly(); } }

        public void SelectNone()
        {
            if (selected.Count == 0) return;
            selected.Clear();
            OnSelectionChanged();
        }

        /// <summary>Adds the item to the selection (replacing it in single-item mode) and scrolls to its row.</summary>
        public void SelectGanttItem(GanttItem gi)
        {
            if (gi == null || selected.Contains(gi)) return;
            if (SelectionMode == SelectionModes.Item) selected.Clear();
            selected.Add(gi);
            int idx = Rows.FindIndex(r => r.Head == gi || r.Bars.Contains(gi));
            if (idx >= 0 && (idx < topRow || idx >= topRow + VisibleRows)) TopRow = idx;
            OnSelectionChanged();
        }

        private void OnSelectionChanged()
        {
            Invalidate();
            if (grid != null) grid.Invalidate();
            if (SelectionChanged != null) SelectionChanged(this);
        }
        #endregion

        #region date scale
        public DateTime StartDate { get { return startDate; } set { SetRange(value, endDate); } }
        public DateTime EndDate { get { return endDate; } set { SetRange(startDate, value); } }

        /// <summary>Unit of the lower header row; re-picked from the visible span whenever the range or width changes.</summary>
        public Granularities Granularity { get { return granularity; } set { granularity = value; Invalidate(); } }

        /// <summary>Shows all items, with a margin of 5% (at least a day) on each side.</summary>
        public void ZoomToFit()
        {
            DateTime min = DateTime.MaxValue, max = DateTime.MinValue;
            foreach (GanttItem it in items)
            {
                if (it is ContainerItem && ((ContainerItem)it).ChildCount > 0) continue;
                if (it.StartDate < min) min = it.StartDate;
                if (it.EndDate > max) max = it.EndDate;
            }
            if (min > max) { min = DateTime.Today.AddDays(-15); max = DateTime.Today.AddDays(15); }
            TimeSpan pad = TimeSpan.FromTicks(Math.Max(TimeSpan.TicksPerDay, (max - min).Ticks / 20));
            SetRange(min - pad, max + pad);
        }

        private void SetRange(DateTime s, DateTime e)
        {
            if (s == startDate && e == endDate) return;
            startDate = s; endDate = e;
            PickGranularity();
            Invalidate();
            if (MinMaxDateChanged != null) MinMaxDateChanged(this, EventArgs.Empty);
        }

        private double Span { get { return Math.Max(1.0 / 24, (endDate - startDate).TotalDays); } }
        private int ChartWidth { get { return Math.Max(1, ClientSize.Width - (vbar.Visible ? vbar.Width : 0)); } }
        private double PxPerDay { get { return ChartWidth / Span; } }
        private int X(DateTime d) { return (int)Math.Round((d - startDate).TotalDays * PxPerDay); }

        private void PickGranularity()
        {
            double ppd = PxPerDay;
            granularity = ppd / 24 >= 18 ? Granularities.Hour : ppd >= 18 ? Granularities.Day : ppd * 7 >= 30 ? Granularities.Week
                : ppd * 30.4 >= 28 ? Granularities.Month : Granularities.Year;
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); PickGranularity(); UpdateScrollBar(); Invalidate(); }

        private static DateTime Floor(DateTime d, Granularities g)
        {
            switch (g)
            {
                case Granularities.Hour: return new DateTime(d.Year, d.Month, d.Day, d.Hour, 0, 0);
                case Granularities.Day: return d.Date;
                case Granularities.Week: return d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7));
                case Granularities.Month: return new DateTime(d.Year, d.Month, 1);
                default: return new DateTime(d.Year, 1, 1);
            }
        }
        private static DateTime Next(DateTime d, Granularities g)
        {
            switch (g)
            {
                case Granularities.Hour: return d.AddHours(1);
                case Granularities.Day: return d.AddDays(1);
                case Granularities.Week: return d.AddDays(7);
                case Granularities.Month: return d.AddMonths(1);
                default: return d.AddYears(1);
            }
        }
        private string Label(DateTime d, Granularities g, bool upper, int width)
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            if (upper)
                switch (g)
                {
                    case Granularities.Day: return d.ToString("dd.MM.yyyy", ci);
                    case Granularities.Month: return d.ToString(width > 90 ? "MMMM yyyy" : "MM.yyyy", ci);
                    default: return d.ToString("yyyy", ci);
                }
            switch (g)
            {
                case Granularities.Hour: return d.ToString("HH", ci);
                case Granularities.Day: return d.ToString(width > 40 ? "ddd dd" : "dd", ci);
                case Granularities.Week: return WeekPrefix + ci.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                case Granularities.Month: return d.ToString(width > 70 ? "MMMM" : "MMM", ci);
                default: return d.ToString("yyyy", ci);
            }
        }
        private static Granularities Upper(Granularities g)
        {
            return g == Granularities.Hour ? Granularities.Day : g == Granularities.Month ? Granularities.Year
                : g == Granularities.Year ? Granularities.Year : Granularities.Month;
        }
        #endregion

        #region scrolling
        internal int TopRow
        {
            get { return topRow; }
            set
            {
                int v = Math.Max(0, Math.Min(value, Rows.Count - VisibleRows));
                if (v == topRow) return;
                topRow = v;
                UpdateScrollBar();
                Invalidate();
                if (grid != null) grid.Invalidate();
            }
        }
        private int VisibleRows { get { return Math.Max(1, (ClientSize.Height - HeaderHeight) / rowHeight); } }
        private void UpdateScrollBar()
        {
            if (rows == null) return;
            bool need = rows.Count > VisibleRows;
            if (vbar.Visible != need) { vbar.Visible = need; PickGranularity(); }
            if (!need) { topRow = 0; return; }
            vbar.Maximum = rows.Count - 1;
            vbar.LargeChange = VisibleRows;
            vbar.Value = Math.Min(topRow, vbar.Maximum);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int steps = e.Delta / 120;
            if ((ModifierKeys & Keys.Control) != 0)
            {   // zoom around the mouse
                double f = Math.Pow(1.25, -steps), at = e.X / PxPerDay;
                SetRange(startDate.AddDays(at - at * f), startDate.AddDays(at + (Span - at) * f));
            }
            else if ((ModifierKeys & Keys.Shift) != 0)
                SetRange(startDate.AddDays(-steps * Span / 10), endDate.AddDays(-steps * Span / 10));
            else TopRow -= steps * 3;
        }
        #endregion

        #region layout and painting
        private IEnumerable<Bar> VisibleBars()
        {
            List<Row> rs = Rows;
            for (int i = topRow; i < rs.Count && i < topRow + VisibleRows + 1; i++)
            {
                int cy = HeaderHeight + (i - topRow) * rowHeight + rowHeight / 2;
                foreach (GanttItem it in rs[i].Bars)
                {
                    int x1 = X(it.StartDate), x2 = Math.Max(x1 + 2, X(it.EndDate));
                    int h = it is GroupItem ? Math.Max(4, BarHeight / 2) : BarHeight;
                    yield return new Bar { Item = it, Rect = new Rectangle(x1, cy - h / 2, x2 - x1, h), Folded = it != rs[i].Head && rs[i].Head is GroupItem };
                }
            }
        }

        /// <summary>Places of the enabled icons of an item whose bar is at r.</summary>
        private List<KeyValuePair<GanttItemIcon, Rectangle>> IconRects(GanttItem it, Rectangle r)
        {
            var res = new List<KeyValuePair<GanttItemIcon, Rectangle>>();
            if (it.m_TaskItemIcons == null || it.m_TaskItemIcons.m_Icon == null) return res;
            int right = r.Right + 2, left = r.Left - 16, top = r.Left;
            foreach (GanttItemIcon ic in it.m_TaskItemIcons.m_Icon)
            {
                if (ic == null || !ic.m_IconEnable) continue;
                Rectangle p;
                if (ic.Align == GanttItemIconsAlign.Left) { p = new Rectangle(left, r.Top + r.Height / 2 - 7, 14, 14); left -= 16; }
                else if (ic.Align == GanttItemIconsAlign.IconAlignTopLeft) { p = new Rectangle(top, r.Top - 14, 14, 14); top += 16; }
                else { p = new Rectangle(right, r.Top + r.Height / 2 - 7, 14, 14); right += 16; }
                p.Offset(ic.m_IconPlace);
                res.Add(new KeyValuePair<GanttItemIcon, Rectangle>(ic, p));
            }
            return res;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            List<Row> rs = Rows; // lays out first: this may show the scroll bar and narrow the chart
            int w = ChartWidth, h = ClientSize.Height;
            g.Clear(BackColor);
            using (Pen grid = new Pen(Color.FromArgb(225, 225, 225)))
            {
                // weekends and unit lines
                Granularities gr = granularity;
                if (gr <= Granularities.Day)
                    using (Brush wb = new SolidBrush(GanttDataGrid.Or(WeekendFormatStyle.BackgroundStyle.Color, Color.FromArgb(240, 240, 240))))
                        for (DateTime d = startDate.Date; d < endDate; d = d.AddDays(1))
                            if (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday)
                                g.FillRectangle(wb, X(d), HeaderHeight, X(d.AddDays(1)) - X(d), h);
                for (DateTime d = Floor(startDate, gr); d < endDate; d = Next(d, gr)) g.DrawLine(grid, X(d), HeaderHeight, X(d), h);
                for (int i = topRow; i <= rs.Count; i++)
                {
                    int y = HeaderHeight + (i - topRow) * rowHeight;
                    if (y > h) break;
                    g.DrawLine(grid, 0, y, w, y);
                }
                // header: upper and lower unit rows
                using (Brush hb = new SolidBrush(GanttDataGrid.Or(HeaderBackgroundStyle.Color, SystemColors.Control))) g.FillRectangle(hb, 0, 0, w, HeaderHeight);
                using (Pen hp = new Pen(SystemColors.ControlDark))
                {
                    for (int band = 0; band < 2; band++)
                    {
                        Granularities bg = band == 0 ? Upper(gr) : gr;
                        if (band == 0 && gr == Granularities.Year) continue;
                        int y0 = band * HeaderHeight / 2;
                        for (DateTime d = Floor(startDate, bg); d < endDate; d = Next(d, bg))
                        {
                            int x1 = X(d), x2 = X(Next(d, bg));
                            g.DrawLine(hp, x1, y0, x1, y0 + HeaderHeight / 2);
                            Rectangle cell = Rectangle.Intersect(new Rectangle(x1, y0, x2 - x1, HeaderHeight / 2), new Rectangle(0, 0, w, HeaderHeight));
                            TextRenderer.DrawText(g, Label(d, bg, band == 0, x2 - x1), Font, cell, ForeColor,
                                (band == 0 ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter) | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                        }
                        g.DrawLine(hp, 0, y0 + HeaderHeight / 2, w, y0 + HeaderHeight / 2);
                    }
                }
            }
            g.SetClip(new Rectangle(0, HeaderHeight, w, h - HeaderHeight));
            int today = X(DateTime.Now);
            using (Pen tp = new Pen(Color.Red)) g.DrawLine(tp, today, HeaderHeight, today, h);

            var places = new Dictionary<GanttItem, Rectangle>();
            List<Bar> bars = new List<Bar>(VisibleBars());
            foreach (Bar b in bars) places[b.Item] = b.Rect;
            using (Pen dp = new Pen(Color.Gray) { CustomEndCap = new AdjustableArrowCap(3, 3) })
                foreach (Bar b in bars)
                {
                    TaskItem t = b.Item as TaskItem;
                    if (t == null) continue;
                    foreach (var p in t.predecessors)
                    {
                        Rectangle pr;
                        if (!places.TryGetValue(p.Key, out pr)) continue;
                        int py = pr.Top + pr.Height / 2, cy = b.Rect.Top + b.Rect.Height / 2;
                        g.DrawLines(dp, new[] { new Point(pr.Right, py), new Point(pr.Right + 4, py), new Point(pr.Right + 4, cy), new Point(b.Rect.Left, cy) });
                    }
                }
            foreach (Bar b in bars) DrawBar(g, b);
            g.ResetClip();
            if (borderStyle == BorderStyle.Fixed3D) ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
            else if (borderStyle == BorderStyle.FixedSingle) ControlPaint.DrawBorder(g, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }

        private void DrawBar(Graphics g, Bar b)
        {
            GanttItem it = b.Item;
            Rectangle r = b.Rect;
            bool sel = selected.Contains(it);
            if (it is GroupItem)
            {   // summary bar with end marks
                using (Brush gb = new SolidBrush(sel ? SystemColors.Highlight : Color.FromArgb(60, 60, 60)))
                {
                    g.FillRectangle(gb, r);
                    g.FillPolygon(gb, new[] { new Point(r.Left, r.Bottom), new Point(r.Left + 5, r.Bottom), new Point(r.Left, r.Bottom + 5) });
                    g.FillPolygon(gb, new[] { new Point(r.Right, r.Bottom), new Point(r.Right - 5, r.Bottom), new Point(r.Right, r.Bottom + 5) });
                }
            }
            else
            {
                BackgroundStyle bs = it.FormatStyle.BackgroundStyle;
                Brush fill;
                if (bs.Gradient && r.Height > 1)
                {
                    LinearGradientBrush lg = new LinearGradientBrush(new Rectangle(r.X, r.Y, Math.Max(1, r.Width), r.Height + 1), bs.Color, bs.ColorEffect, LinearGradientMode.Vertical);
                    if (bs.GradientBlendStyle == GradientBlendStyle.In) lg.Blend = new Blend { Factors = new[] { 0f, 1f, 0f }, Positions = new[] { 0f, 0.5f, 1f } };
                    fill = lg;
                }
                else fill = new SolidBrush(bs.Color);
                using (fill) g.FillRectangle(fill, r);
                if (bs.GlossGradient || BarStyle == BarStyles.Default)
                    using (Brush gl = new SolidBrush(Color.FromArgb(bs.Color.A / 3, Color.White))) g.FillRectangle(gl, r.X, r.Y, r.Width, r.Height / 2);
                TaskItem t = it as TaskItem;
                if (t != null && t.PercentDone > 0 && bs.Color.A > 0)
                {
                    Rectangle pr = r;
                    pr.Inflate(-PercentBarDeflate.Width / 2, -PercentBarDeflate.Height / 2);
                    pr.Width = (int)(pr.Width * Math.Min(1, t.PercentDone));
                    if (pr.Height < 2) { pr.Y = r.Y + r.Height / 2 - 1; pr.Height = 2; }
                    using (Brush pb = new SolidBrush(ControlPaint.Dark(bs.Color))) g.FillRectangle(pb, pr);
                }
                using (Pen bp = new Pen(it.FormatStyle.BorderStyle.Color)) g.DrawRectangle(bp, r);
                if (sel) using (Pen sp = new Pen(SystemColors.Highlight, 2)) g.DrawRectangle(sp, Rectangle.Inflate(r, 2, 2));
            }
            int textX = r.Right + 4;
            foreach (var ic in IconRects(it, r))
            {
                DrawIcon(g, ic.Key, ic.Value);
                if (ic.Value.Left >= r.Right) textX = Math.Max(textX, ic.Value.Right + 3);
            }
            if (b.Folded) return; // a folded group row shows the group's label only
            string text = (it.GetProperty("TextOnCanvas") as string) ?? it.Text;
            Size ts = TextRenderer.MeasureText(text, Font);
            if (ItemTextDisplay == ItemTextDisplayModes.Inside && !(it is GroupItem) && ts.Width + 4 <= r.Width) textX = r.Left + 2;
            TextRenderer.DrawText(g, text, Font, new Point(textX, r.Top + r.Height / 2 - ts.Height / 2), ForeColor);
        }

        /// <summary>Glyph for an icon name (the icon images themselves are not available).</summary>
        private void DrawIcon(Graphics g, GanttItemIcon ic, Rectangle p)
        {
            string n = ic.IcoName ?? "";
            Color c = n.Contains("red") ? Color.Red : n.Contains("warning") ? Color.Gold : n.Contains("doc") ? Color.White
                : n.Contains("edit") || n.Contains("card") ? Color.LightSkyBlue : n.Contains("smp") ? Color.LightGreen : Color.Plum;
            string ch = n.Contains("red") || n.Contains("warning") ? "!" : n.Contains("doc") ? "D" : n.Contains("edit") || n.Contains("card") ? "E"
                : n.Length > 0 ? n.Substring(n.LastIndexOf('_') + 1, 1).ToUpper() : "?";
            using (Brush b = new SolidBrush(c)) g.FillRectangle(b, p);
            g.DrawRectangle(Pens.DimGray, p);
            using (Font f = new Font(Font.FontFamily, 7f, FontStyle.Bold))
                TextRenderer.DrawText(g, ch, f, p, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        #endregion

        #region mouse and keys
        private enum Drag { None, Move, Resize, Pan }
        private Drag drag;
        private Point downAt;
        private bool dragged;
        private GanttItem downItem;
        private GanttItemIcon downIcon;
        private DateTime panStart, panEnd;
        private readonly Dictionary<TaskItem, KeyValuePair<DateTime, DateTime>> origin = new Dictionary<TaskItem, KeyValuePair<DateTime, DateTime>>();

        private GanttItem HitItem(Point pt, out GanttItemIcon icon, out bool edge)
        {
            icon = null; edge = false;
            if (pt.Y < HeaderHeight) return null;
            GanttItem hit = null;
            foreach (Bar b in VisibleBars())
            {
                foreach (var ic in IconRects(b.Item, b.Rect))
                    if (ic.Value.Contains(pt)) { icon = ic.Key; return b.Item; }
                Rectangle r = Rectangle.Inflate(b.Rect, 2, 3);
                if (r.Contains(pt) && (hit == null || hit is ContainerItem)) { hit = b.Item; edge = b.Item is TaskItem && pt.X >= b.Rect.Right - 4; }
            }
            return hit;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            downAt = e.Location; dragged = false; drag = Drag.None; downIcon = null;
            bool edge;
            GanttItem it = HitItem(e.Location, out downIcon, out edge);
            downItem = it;
            if (downIcon != null) return;
            if (it == null)
            {
                if ((ModifierKeys & Keys.Control) == 0) SelectNone();
                if (e.Button == MouseButtons.Left) { drag = Drag.Pan; panStart = startDate; panEnd = endDate; }
                return;
            }
            if ((ModifierKeys & Keys.Control) != 0 && SelectionMode == SelectionModes.Items && e.Button == MouseButtons.Left)
            {
                if (selected.Remove(it)) { OnSelectionChanged(); return; }
                selected.Add(it); OnSelectionChanged();
            }
            else if (!selected.Contains(it)) { selected.Clear(); selected.Add(it); OnSelectionChanged(); }
            if (e.Button != MouseButtons.Left || it is ResourceItem) return;
            drag = edge ? Drag.Resize : Drag.Move;
            origin.Clear();
            foreach (GanttItem s in drag == Drag.Resize ? new List<GanttItem> { it } : selected)
                foreach (TaskItem t in Leaves(s)) origin[t] = new KeyValuePair<DateTime, DateTime>(t.StartDate, t.EndDate);
        }

        private static IEnumerable<TaskItem> Leaves(GanttItem it)
        {
            if (it is TaskItem) { yield return (TaskItem)it; yield break; }
            foreach (GanttItem c in ((ContainerItem)it).Children) foreach (TaskItem t in Leaves(c)) yield return t;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (drag != Drag.None && e.Button == MouseButtons.Left && (dragged || Math.Abs(e.X - downAt.X) > 3))
            {
                dragged = true;
                double days = (e.X - downAt.X) / PxPerDay;
                if (drag == Drag.Pan) { SetRangeSilently(panStart.AddDays(-days), panEnd.AddDays(-days)); return; }
                TimeSpan delta = granularity == Granularities.Hour ? TimeSpan.FromHours(Math.Round(days * 24)) : TimeSpan.FromDays(Math.Round(days));
                foreach (var o in origin)
                {
                    if (drag == Drag.Move) { o.Key.StartDate = o.Value.Key + delta; o.Key.EndDate = o.Value.Value + delta; }
                    else
                    {
                        DateTime min = o.Value.Key + (granularity == Granularities.Hour ? TimeSpan.FromHours(1) : TimeSpan.FromDays(1));
                        DateTime ne = o.Value.Value + delta;
                        o.Key.EndDate = ne < min ? min : ne;
                    }
                }
                return;
            }
            bool edge;
            GanttItemIcon ic;
            GanttItem it = HitItem(e.Location, out ic, out edge);
            Cursor = ic != null ? Cursors.Hand : edge ? Cursors.SizeWE : Cursors.Default;
            string text = ic != null ? ic.Description : it != null ? TipFor(it) : null;
            if (text != tipText) { tipText = text; tip.SetToolTip(this, text); }
        }

        private void SetRangeSilently(DateTime s, DateTime e) { startDate = s; endDate = e; PickGranularity(); Invalidate(); }

        private string TipFor(GanttItem it)
        {
            var parts = new List<string>();
            if ((BarTooltips & TooltipDisplayOptions.Title) != 0) parts.Add(it.Text);
            if ((BarTooltips & TooltipDisplayOptions.StartDate) != 0) parts.Add(it.StartDate.ToString("dd.MM.yyyy"));
            if ((BarTooltips & TooltipDisplayOptions.EndDate) != 0) parts.Add(it.EndDate.ToString("dd.MM.yyyy"));
            if ((BarTooltips & TooltipDisplayOptions.Duration) != 0) parts.Add(Math.Round((it.EndDate - it.StartDate).TotalDays, 1) + " d");
            if (!string.IsNullOrEmpty(it.Description)) parts.Add(it.Description);
            return string.Join("\r\n", parts);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Drag d = drag;
            drag = Drag.None;
            if (downIcon != null)
            {
                bool edge;
                GanttItemIcon ic;
                GanttItem it = HitItem(e.Location, out ic, out edge);
                GanttItemIcon clicked = downIcon;
                downIcon = null;
                if (ic == clicked && it == downItem && clicked.diItemIconClick != null) clicked.diItemIconClick(it);
                return;
            }
            if (!dragged) return;
            dragged = false;
            if (d == Drag.Pan) { if (MinMaxDateChanged != null) MinMaxDateChanged(this, EventArgs.Empty); return; }
            bool changed = false;
            foreach (var o in origin) changed |= o.Key.StartDate != o.Value.Key || o.Key.EndDate != o.Value.Value;
            origin.Clear();
            if (!changed) return;
            if (d == Drag.Move) { if (ItemsMoved != null) ItemsMoved(this, EventArgs.Empty); }
            else if (ItemsResized != null) ItemsResized(this, EventArgs.Empty);
        }

        /// <summary>DoubleClick is raised from OnMouseDoubleClick, before ItemDoubleClick.</summary>
        protected override void OnDoubleClick(EventArgs e) { }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnDoubleClick(e);
            base.OnMouseDoubleClick(e);
            bool edge;
            GanttItemIcon ic;
            GanttItem it = HitItem(e.Location, out ic, out edge);
            if (it != null && ic == null && ItemDoubleClick != null) ItemDoubleClick(this, new GanttItemMouseEventArgs(it, e));
        }

        protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Delete || base.IsInputKey(keyData); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Delete || selected.Count == 0) return;
            GanttCancelEventArgs ce = new GanttCancelEventArgs(selected.ToArray());
            if (BeforeDelete != null) BeforeDelete(this, ce);
            if (ce.Cancel) return;
            foreach (GanttItem it in ce.Items) if (it.owner == this) RemoveItem(it);
            selected.Clear();
            ItemsChanged();
            OnSelectionChanged();
        }
        #endregion
    }
}
