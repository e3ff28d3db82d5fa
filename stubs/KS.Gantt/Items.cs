// Stand-in for the KS.Gantt library (Gantt-chart control, not served here): items, styles, icons and
// event arguments, written from the calls in 005_Consulting (ucGantt, ucDraft, checkProjectDates, DateStepInfo).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace KS.Gantt
{
    public enum GanttItemType { Task, Group, Resource, GroupItem = Group }
    public enum Granularities { Hour, Day, Week, Month, Year }
    public enum TaskRelationModes { FinishStart }
    public enum GradientBlendStyle { None, In }
    public enum GanttItemIconsAlign { Right, Left, IconAlignTopLeft }

    public delegate void dItemIconClick(GanttItem gi);

    /// <summary>Fill of a bar, header or row: plain colour, or a vertical gradient towards ColorEffect.</summary>
    public class BackgroundStyle
    {
        public Color Color = Color.SteelBlue;
        public Color ColorEffect = Color.LightSteelBlue;
        public bool Gradient;
        public bool GlossGradient;
        public GradientBlendStyle GradientBlendStyle = GradientBlendStyle.None;
        public BackgroundStyle() { }
        public BackgroundStyle(Color c) { Color = c; }
    }

    /// <summary>Look of an item bar (fill and border) or of the weekend columns.</summary>
    public class ItemFormatStyle
    {
        public BackgroundStyle BackgroundStyle = new BackgroundStyle();
        public BackgroundStyle BorderStyle = new BackgroundStyle(Color.DimGray);
    }

    public class GanttItemIcon
    {
        public string Description = "";
        public string IcoName = "";
        public GanttItemIconsAlign Align = GanttItemIconsAlign.Right;
        public dItemIconClick diItemIconClick;
        /// <summary>Offset of the icon from its aligned place.</summary>
        public Point m_IconPlace;
        public bool m_IconEnable;
    }

    /// <summary>A fixed number of clickable icons drawn beside an item's bar.</summary>
    public class GanttItemIcons
    {
        public GanttItemIcon[] m_Icon;
        public GanttItemIcons(int count)
        {
            m_Icon = new GanttItemIcon[count];
            for (int i = 0; i < count; i++) m_Icon[i] = new GanttItemIcon();
        }
    }

    /// <summary>Hands out colours from Colors in turn.</summary>
    public class ColorCycler
    {
        public List<Color> Colors = new List<Color> { Color.SteelBlue, Color.SeaGreen, Color.Peru, Color.MediumOrchid, Color.IndianRed };
        private int next;
        /// <summary>Next colour, made opaque (a project colour is kept as R_G_B without alpha).</summary>
        public Color PopColor()
        {
            if (Colors.Count == 0) return Color.SteelBlue;
            Color c = Colors[next++ % Colors.Count];
            return Color.FromArgb(255, c);
        }
    }

    /// <summary>Text, description and named properties of an item.</summary>
    public class BaseItemTextProperties
    {
        private readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public string Text = "";
        public string Description = "";
        /// <summary>The value stored under name, or null.</summary>
        public object GetProperty(string name)
        {
            object v;
            return props.TryGetValue(name, out v) ? v : null;
        }
        public void SetProperty(string name, object value) { props[name] = value; }
    }

    public abstract class GanttItem : BaseItemTextProperties
    {
        internal Gantt owner;
        internal GroupItem parent;
        protected DateTime start, end;
        internal bool expanded = true;

        public object Tag;
        public GanttItemIcons m_TaskItemIcons = new GanttItemIcons(0);
        public ItemFormatStyle FormatStyle = new ItemFormatStyle();

        public abstract GanttItemType ItemType { get; }

        public virtual DateTime StartDate { get { return start; } set { start = value; Changed(); } }
        public virtual DateTime EndDate { get { return end; } set { end = value; Changed(); } }

        /// <summary>The group the item belongs to; a top-level group is its own parent, so the purchase
        /// fields read through ParentItem work whatever kind of item is selected.</summary>
        public GroupItem ParentItem { get { return parent ?? this as GroupItem; } }

        /// <summary>The item that carries the dates shown for this row.</summary>
        public GanttItem DeepItem { get { return this; } }

        public void Collapse() { expanded = false; Changed(); }
        internal void Changed() { if (owner != null) owner.ItemsChanged(); }
    }

    public class TaskItem : GanttItem
    {
        public enum TaskTypes { Normal, Shared }
        public enum DurationTypes { DeadLine, Week }

        internal readonly List<KeyValuePair<TaskItem, int>> predecessors = new List<KeyValuePair<TaskItem, int>>();
        internal ResourceItem resource;
        /// <summary>Share done, 0..1, drawn as an inner bar.</summary>
        public double PercentDone;

        public TaskItem(DateTime start, DateTime end, string text) { this.start = start; this.end = end; Text = text; }
        public override GanttItemType ItemType { get { return GanttItemType.Task; } }

        /// <summary>Links this task after pred (drawn as an arrow from pred's end to this start).</summary>
        public void AddDependence(TaskItem pred, int lag, TaskRelationModes mode)
        {
            predecessors.Add(new KeyValuePair<TaskItem, int>(pred, lag));
            Changed();
        }

        /// <summary>Assigns the task to a resource row.</summary>
        public void AddResource(ResourceItem r, int units)
        {
            if (resource != null) resource.tasks.Remove(this);
            resource = r;
            if (r != null) r.tasks.Add(this);
            Changed();
        }
    }

    /// <summary>Base of rows that hold other items; their dates span their children.</summary>
    public abstract class ContainerItem : GanttItem
    {
        internal abstract List<GanttItem> Children { get; }
        public GanttItem[] ChildItems { get { return Children.ToArray(); } }
        public int ChildCount { get { return Children.Count; } }

        public override DateTime StartDate
        {
            get { DateTime d = start; bool f = true; foreach (GanttItem c in Children) { if (f || c.StartDate < d) d = c.StartDate; f = false; } return d; }
            set { Shift(value - StartDate); }
        }
        public override DateTime EndDate
        {
            get { DateTime d = end; bool f = true; foreach (GanttItem c in Children) { if (f || c.EndDate > d) d = c.EndDate; f = false; } return d; }
            set { Shift(value - EndDate); }
        }
        /// <summary>Moves the row and all its children by delta.</summary>
        internal void Shift(TimeSpan delta)
        {
            start += delta; end += delta;
            foreach (GanttItem c in Children) { c.StartDate += delta; c.EndDate += delta; }
            Changed();
        }
    }

    public class GroupItem : ContainerItem
    {
        internal readonly List<GanttItem> children = new List<GanttItem>();
        internal override List<GanttItem> Children { get { return children; } }
        public GroupItem(string text) { Text = text; start = end = DateTime.Today; }
        public override GanttItemType ItemType { get { return GanttItemType.Group; } }

        public void AddChild(GanttItem item)
        {
            if (item.parent != null) item.parent.children.Remove(item);
            item.parent = this;
            children.Add(item);
            Changed();
        }
    }

    public class ResourceItem : ContainerItem
    {
        internal readonly List<GanttItem> tasks = new List<GanttItem>();
        internal override List<GanttItem> Children { get { return tasks; } }
        public ResourceItem(string text) { Text = text; start = end = DateTime.Today; }
        public override GanttItemType ItemType { get { return GanttItemType.Resource; } }
    }

    public class GanttItemEventArgs : EventArgs
    {
        public GanttItem Item { get; private set; }
        public GanttItemEventArgs(GanttItem item) { Item = item; }
    }

    public class GanttItemMouseEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public GanttItem Item { get; private set; }
        public GanttItemMouseEventArgs(GanttItem item, System.Windows.Forms.MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Item = item; }
    }

    /// <summary>Raised before the selected items are removed; Cancel keeps them.</summary>
    public class GanttCancelEventArgs : CancelEventArgs
    {
        public GanttItem[] Items { get; private set; }
        public GanttCancelEventArgs(GanttItem[] items) { Items = items; }
    }

    /// <summary>Columns of the item list: each entry names a field (Text, StartDate, EndDate,
    /// Description) or a property set with SetProperty.</summary>
    [Serializable]
    public class GanttDataColumnCollection : List<string> { }
}
