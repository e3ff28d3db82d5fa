// Stand-in for the KS.Gantt library (Gantt-chart control, not served here): the item list shown beside
// the chart, written from the calls in 005_Consulting (ucGantt, ucDraft). It shows the chart's rows with
// the fields named in TaskColumns, scrolls with the chart, folds groups and reports clicks.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace KS.Gantt
{
    public class GanttDataGrid : Control, ISupportInitialize
    {
        public enum GanttDataGridSelectionModes { FocusedRow, Item }
        public delegate void ItemDoubleClickEventHandler(object sender, GanttItemEventArgs e);
        public event ItemDoubleClickEventHandler ItemDoubleClick;

        public bool AllowEdit { get; set; }
        /// <summary>FocusedRow: a click only moves SelectedRowIndex (the host selects); Item: a click also selects the row's item in the chart.</summary>
        public GanttDataGridSelectionModes SelectionMode { get; set; }
        public GanttDataColumnCollection TaskColumns { get; set; }
        public BackgroundStyle HeaderBackground { get; set; } = new BackgroundStyle(SystemColors.Control);
        public BackgroundStyle HeaderForeground { get; set; } = new BackgroundStyle(SystemColors.ControlText);
        public BackgroundStyle RowColor { get; set; } = new BackgroundStyle(SystemColors.Window);
        public BackgroundStyle GroupRowColor { get; set; } = new BackgroundStyle(SystemColors.ControlLight);
        public BackgroundStyle SelectedRowColor { get; set; } = new BackgroundStyle(SystemColors.Highlight);
        public int SelectedRowIndex { get; internal set; } = -1;
        private BorderStyle borderStyle;
        public BorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }

        private Gantt gantt;
        public Gantt GanttControl
        {
            get { return gantt; }
            set { if (gantt != null) gantt.grid = null; gantt = value; if (gantt != null) gantt.grid = this; Invalidate(); }
        }

        public GanttDataGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
        }
        public void BeginInit() { }
        public void EndInit() { }

        private static readonly Dictionary<string, string> headers = new Dictionary<string, string>
            { { "Text", "Наименование" }, { "StartDate", "Начало" }, { "EndDate", "Окончание" }, { "Description", "Описание" } };

        private List<string> Columns
        {
            get { return TaskColumns != null && TaskColumns.Count > 0 ? TaskColumns : new List<string> { "Text", "StartDate", "EndDate" }; }
        }
        private int[] Widths(int n)
        {
            int[] w = new int[n];
            int rest = 75 * (n - 1);
            w[0] = Math.Max(100, ClientSize.Width - rest);
            for (int i = 1; i < n; i++) w[i] = 75;
            return w;
        }

        /// <summary>c, or d where c is unset (Color.Empty).</summary>
        internal static Color Or(Color c, Color d) { return c.IsEmpty ? d : c; }

        private static string Cell(GanttItem it, string col)
        {
            switch (col)
            {
                case "Text": return it.Text;
                case "Description": return it.Description;
                case "StartDate": return it.StartDate.ToString("dd.MM.yyyy");
                case "EndDate": return it.EndDate.ToString("dd.MM.yyyy");
                default: object v = it.GetProperty(col); return v == null ? "" : v.ToString();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            List<string> cols = Columns;
            int[] w = Widths(cols.Count);
            int hh = Gantt.HeaderHeight, rh = gantt != null ? gantt.RowHeight : 22;
            const TextFormatFlags tf = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            using (Brush hb = new SolidBrush(Or(HeaderBackground.Color, SystemColors.Control))) g.FillRectangle(hb, 0, 0, ClientSize.Width, hh);
            int x = 0;
            for (int c = 0; c < cols.Count; c++)
            {
                string t;
                TextRenderer.DrawText(g, headers.TryGetValue(cols[c], out t) ? t : cols[c], Font, new Rectangle(x + 3, 0, w[c] - 4, hh), Or(HeaderForeground.Color, SystemColors.ControlText), tf);
                g.DrawLine(SystemPens.ControlDark, x + w[c] - 1, 0, x + w[c] - 1, ClientSize.Height);
                x += w[c];
            }
            g.DrawLine(SystemPens.ControlDark, 0, hh - 1, ClientSize.Width, hh - 1);
            if (gantt == null) return;
            var rows = gantt.Rows;
            for (int i = gantt.TopRow; i < rows.Count; i++)
            {
                int y = hh + (i - gantt.TopRow) * rh;
                if (y > ClientSize.Height) break;
                GanttItem it = rows[i].Head;
                bool sel = i == SelectedRowIndex || gantt.SelectedItems.Contains(it);
                BackgroundStyle bs = sel && SelectedRowColor != null ? SelectedRowColor : it is ContainerItem ? GroupRowColor : RowColor;
                using (Brush rb = new SolidBrush(Or(bs.Color, BackColor))) g.FillRectangle(rb, 0, y, ClientSize.Width, rh);
                g.DrawLine(SystemPens.ControlLight, 0, y + rh - 1, ClientSize.Width, y + rh - 1);
                Color fore = sel ? SystemColors.HighlightText : ForeColor;
                x = 0;
                for (int c = 0; c < cols.Count; c++)
                {
                    int indent = c == 0 ? 4 + rows[i].Level * 14 : 3;
                    if (c == 0 && it is ContainerItem && ((ContainerItem)it).ChildCount > 0)
                    {   // fold box
                        Rectangle box = new Rectangle(indent, y + rh / 2 - 4, 8, 8);
                        g.DrawRectangle(SystemPens.ControlDarkDark, box);
                        g.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                        if (!it.expanded) g.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                    }
                    if (c == 0) indent += 12;
                    TextRenderer.DrawText(g, Cell(it, cols[c]), Font, new Rectangle(x + indent, y, w[c] - indent - 2, rh), fore, tf);
                    x += w[c];
                }
            }
            if (borderStyle == BorderStyle.Fixed3D) ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
        }

        private int RowAt(Point p)
        {
            if (gantt == null || p.Y < Gantt.HeaderHeight) return -1;
            int i = gantt.TopRow + (p.Y - Gantt.HeaderHeight) / gantt.RowHeight;
            return i < gantt.Rows.Count ? i : -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            int i = RowAt(e.Location);
            if (i >= 0)
            {
                SelectedRowIndex = i;
                Gantt.Row r = gantt.Rows[i];
                int box = 4 + r.Level * 14;
                if (r.Head is ContainerItem && e.X >= box - 2 && e.X <= box + 10)
                {
                    r.Head.expanded = !r.Head.expanded;
                    gantt.ItemsChanged();
                }
                else if (SelectionMode == GanttDataGridSelectionModes.Item)
                {
                    gantt.SelectNone();
                    gantt.SelectGanttItem(r.Head);
                }
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int i = RowAt(e.Location);
            if (i >= 0 && ItemDoubleClick != null) ItemDoubleClick(this, new GanttItemEventArgs(gantt.Rows[i].Head));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (gantt != null) gantt.TopRow -= e.Delta / 120 * 3;
        }
    }
}
