// Stands in for DevExpress.XtraNavBar (DevExpress is not served here); written from the project's callers, with
// only the members they use. The navigation bar is a real panel: each visible group is a header button that
// expands or collapses it, with its visible item links (or its control container) under it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// A navigation bar made of ordinary WinForms controls: groups and items register with the
    /// NavBarControl through their collections, and every change to a caption, visibility, image,
    /// link list or expansion calls RequestLayout, after which Rebuild recreates a header Button
    /// for each visible group and, for expanded groups, a LinkLabel row for each visible link or
    /// the group's control container. The DevExpress control paints groups and links itself through
    /// its view infos and paint styles. This stub instead uses child controls, shows only small
    /// images and treats every GroupStyle other than ControlContainer as a plain link list.
    /// </summary>
    public enum NavBarImage { Default, Large, Small }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class ComponentCollectionItem : Component
    {
        public string Name { get; set; }
        public object Tag { get; set; }
    }

    public class NavElement : ComponentCollectionItem
    {
        string caption = ""; bool visible = true; Image smallImage, largeImage;
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Image SmallImage { get { return smallImage; } set { smallImage = value; Changed(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; Changed(); } }
        public int LargeImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public NavBarControl NavBar { get; internal set; }
        protected void Changed() { NavBar?.RequestLayout(); }
        public override string ToString() { return Caption; }
    }

    public class NavBarItem : NavElement
    {
        bool enabled = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        /// <summary>
        /// Both events fire on the same click here, LinkPressed first, whereas in DevExpress
        /// LinkPressed is raised when a link is pressed and LinkClicked after the click completes.
        /// </summary>
        internal void RaiseLinkClicked(NavBarLinkEventArgs e) { LinkPressed?.Invoke(this, e); LinkClicked?.Invoke(this, e); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public NavBarControl NavBar { get { return Group?.NavBar; } }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return Item.Visible; } }
        public bool Enabled { get { return Item.Enabled; } }
    }

    public class NavLinkCollection : CollectionBase
    {
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink this[int i] { get { return (NavBarItemLink)List[i]; } }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); List.Add(l); return l; }
        public NavBarItemLink Add(NavBarItemLink link) { List.Add(link); return link; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) List.Add(l); }
        public void Remove(NavBarItemLink link) { List.Remove(link); }
        protected override void OnInsertComplete(int index, object value)
        {
            var l = (NavBarItemLink)value; l.Group = group;
            group.NavBar?.Register(l.Item);
            group.NavBar?.RequestLayout();
        }
        protected override void OnRemoveComplete(int index, object value) { group.NavBar?.RequestLayout(); }
        protected override void OnClearComplete() { group.NavBar?.RequestLayout(); }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { Visible = false; }
    }

    public class NavBarGroup : NavElement
    {
        bool expanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavLinkCollection ItemLinks { get; }
        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; Changed(); NavBar?.RaiseGroupExpandedChanged(this); }
        }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public int GroupClientHeight { get; set; } = 80;
        public int SelectedLinkIndex { get; set; } = -1;
        public NavBarItemLink SelectedLink { get { return SelectedLinkIndex >= 0 && SelectedLinkIndex < ItemLinks.Count ? ItemLinks[SelectedLinkIndex] : null; } }
    }

    public class NavItemCollection : CollectionBase
    {
        readonly NavBarControl bar;
        internal NavItemCollection(NavBarControl bar) { this.bar = bar; }
        public NavBarItem this[int i] { get { return (NavBarItem)List[i]; } }
        /// <summary>The item with this Name, or null.</summary>
        public NavBarItem this[string name] { get { return List.Cast<NavBarItem>().FirstOrDefault(x => x.Name == name); } }
        public NavBarItem Add(NavBarItem item) { if (!List.Contains(item)) List.Add(item); return item; }
        public NavBarItem Add() { return Add(new NavBarItem()); }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        public bool Contains(NavBarItem item) { return List.Contains(item); }
        public void Remove(NavBarItem item) { List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { ((NavBarItem)value).NavBar = bar; bar.RequestLayout(); }
        protected override void OnClearComplete() { bar.RequestLayout(); }
    }

    public class NavGroupCollection : CollectionBase
    {
        readonly NavBarControl bar;
        internal NavGroupCollection(NavBarControl bar) { this.bar = bar; }
        public NavBarGroup this[int i] { get { return (NavBarGroup)List[i]; } }
        /// <summary>The group with this Name (else this caption), or null.</summary>
        public NavBarGroup this[string name]
        {
            get { return List.Cast<NavBarGroup>().FirstOrDefault(x => x.Name == name) ?? List.Cast<NavBarGroup>().FirstOrDefault(x => x.Caption == name); }
        }
        public NavBarGroup Add(NavBarGroup g) { List.Add(g); return g; }
        public NavBarGroup Add() { return Add(new NavBarGroup()); }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) List.Add(g); }
        public bool Contains(NavBarGroup g) { return List.Contains(g); }
        public void Remove(NavBarGroup g) { List.Remove(g); }
        protected override void OnInsertComplete(int index, object value)
        {
            var g = (NavBarGroup)value; g.NavBar = bar;
            foreach (NavBarItemLink l in g.ItemLinks) bar.Register(l.Item);
            if (bar.ActiveGroup == null) bar.ActiveGroup = g;
            bar.RequestLayout();
        }
        protected override void OnRemoveComplete(int index, object value) { if (bar.ActiveGroup == value) bar.ActiveGroup = null; bar.RequestLayout(); }
        protected override void OnClearComplete() { bar.ActiveGroup = null; bar.RequestLayout(); }
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// Nothing in this stub reads this value, whereas in DevExpress it sets the width of the
        /// expanded navigation pane.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        int updates; bool layoutPending;
        NavBarGroup activeGroup; NavBarItemLink selectedLink;
        readonly ToolTip tips = new ToolTip();

        public NavBarControl()
        {
            Items = new NavItemCollection(this);
            Groups = new NavGroupCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
        }
        public NavItemCollection Items { get; }
        public NavGroupCollection Groups { get; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        /// <summary>
        /// View, SmallImages and LargeImages are untyped and nothing in this stub reads them, so a
        /// paint style or image list set here has no effect. DevExpress uses the view for the bar's
        /// look and the image collections together with image indexes such as LargeImageIndex.
        /// </summary>
        public object View { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public NavBarGroup ActiveGroup { get { return activeGroup; } set { activeGroup = value; if (value != null && !value.Expanded) value.Expanded = true; } }
        public NavBarItemLink SelectedLink { get { return selectedLink; } set { selectedLink = value; RequestLayout(); } }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler GroupExpanded;

        internal void Register(NavBarItem item) { if (!Items.Contains(item)) Items.Add(item); }
        internal void RaiseGroupExpandedChanged(NavBarGroup g)
        {
            var e = new NavBarGroupEventArgs(g);
            if (g.Expanded) { GroupExpanded?.Invoke(this, e); activeGroup = g; }
        }
        /// <summary>Clicks a link: selects it and raises the item's and the bar's LinkClicked.</summary>
        public void PerformLinkClick(NavBarItemLink link)
        {
            if (link == null || !link.Item.Enabled) return;
            selectedLink = link;
            var e = new NavBarLinkEventArgs(link);
            link.Item.RaiseLinkClicked(e);
            LinkPressed?.Invoke(this, e);
            LinkClicked?.Invoke(this, e);
            RequestLayout();
        }

        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; RequestLayout(); } }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        internal void RequestLayout()
        {
            if (updates > 0) return;
            if (!IsHandleCreated) { Rebuild(); return; }
            if (layoutPending) return;
            layoutPending = true;
            BeginInvoke((Action)(() => { layoutPending = false; Rebuild(); }));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        void Rebuild()
        {
            SuspendLayout();
            try
            {
                foreach (Control c in Controls.Cast<Control>().ToList())
                {
                    if (c is NavBarGroupControlContainer) { c.Visible = false; continue; }
                    Controls.Remove(c); c.Dispose();
                }
                var rows = new List<Control>();
                foreach (NavBarGroup g in Groups)
                {
                    if (!g.Visible) continue;
                    NavBarGroup group = g;
                    var head = new Button
                    {
                        Text = g.Caption, Image = g.SmallImage, TextImageRelation = TextImageRelation.ImageBeforeText, ImageAlign = ContentAlignment.MiddleLeft,
                        TextAlign = ContentAlignment.MiddleLeft, Height = 26, Dock = DockStyle.Top, FlatStyle = FlatStyle.Flat,
                        Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.Control
                    };
                    head.Click += (s, e) => group.Expanded = !group.Expanded;
                    rows.Add(head);
                    if (!g.Expanded) continue;
                    if (g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null)
                    {
                        g.ControlContainer.Dock = DockStyle.Top;
                        g.ControlContainer.Height = Math.Max(g.GroupClientHeight, g.ControlContainer.Controls.Cast<Control>().Select(c => c.Bottom).DefaultIfEmpty(0).Max());
                        g.ControlContainer.Visible = true;
                        rows.Add(g.ControlContainer);
                        continue;
                    }
                    foreach (NavBarItemLink l in g.ItemLinks)
                    {
                        if (!l.Visible) continue;
                        NavBarItemLink link = l;
                        var row = new Panel { Dock = DockStyle.Top, Height = 22 };
                        int x = 10;
                        if (l.Item.SmallImage != null)
                        {
                            row.Controls.Add(new PictureBox { Image = l.Item.SmallImage, SizeMode = PictureBoxSizeMode.CenterImage, Bounds = new Rectangle(x, 0, l.Item.SmallImage.Width + 2, 22) });
                            x += l.Item.SmallImage.Width + 6;
                        }
                        var ll = new LinkLabel
                        {
                            Text = l.Item.Caption, AutoSize = true, Location = new Point(x, 4), Enabled = l.Item.Enabled, LinkBehavior = LinkBehavior.HoverUnderline,
                            Font = link == selectedLink ? new Font(Font, FontStyle.Bold) : Font, Tag = link
                        };
                        if (!string.IsNullOrEmpty(l.Item.Hint)) tips.SetToolTip(ll, l.Item.Hint);
                        ll.LinkClicked += (s, e) => PerformLinkClick(link);
                        row.Controls.Add(ll);
                        rows.Add(row);
                    }
                }
                // Dock=Top stacks the last added on top, so add in reverse.
                for (int i = rows.Count - 1; i >= 0; i--) { if (rows[i].Parent != this) Controls.Add(rows[i]); rows[i].BringToFront(); }
                for (int i = rows.Count - 1; i >= 0; i--) rows[i].SendToBack();
            }
            finally { ResumeLayout(); }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinExplorerBarViewInfoRegistrator { }
}
