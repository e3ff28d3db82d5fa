// Stands in for DevExpress.XtraBars and DevExpress.XtraBars.Ribbon (DevExpress is not served here); written from
// the project's callers, with only the members they use. The ribbon is a real panel: a row of page headers and,
// under it, the groups of the selected page as buttons; drop-down items and popup menus open context menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        string caption = ""; bool enabled = true; BarItemVisibility visibility; Image glyph, largeGlyph;
        int imageIndex = -1, largeImageIndex = -1;
        internal event EventHandler Changed;
        public BarItem() { }
        public int Id { get; set; } = -1;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; OnChanged(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; OnChanged(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; OnChanged(); } }
        public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; OnChanged(); } }
        /// <summary>
        /// In this stub, GetImage never reads ImageIndexDisabled or LargeImageIndexDisabled, so a
        /// disabled item keeps its normal image. DevExpress shows the image at these indexes when
        /// the item is disabled.
        /// </summary>
        public int ImageIndexDisabled { get; set; } = -1;
        public int LargeImageIndexDisabled { get; set; } = -1;
        public RibbonItemStyles RibbonStyle { get; set; }
        public int Width { get; set; }
        public RibbonControl Ribbon { get; internal set; }
        public event ItemClickEventHandler ItemClick;
        /// <summary>Raises ItemClick as a click on one of the item's links does.</summary>
        public virtual void PerformClick() { PerformClick(null); }
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Ribbon?.RaiseItemClick(e);
        }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        internal bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }
        internal Image GetImage(bool large)
        {
            ImageCollection lc = Ribbon?.LargeImages as ImageCollection, sc = Ribbon?.Images as ImageCollection;
            Image img = null;
            if (large) img = largeGlyph ?? At(lc, largeImageIndex);
            if (img == null) img = glyph ?? At(sc, imageIndex);
            if (img == null && !large) img = largeGlyph ?? At(lc, largeImageIndex);
            return img;
        }
        static Image At(ImageCollection c, int i) { return c != null && i >= 0 && i < c.Images.Count ? c.Images[i] : null; }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        /// <summary>
        /// The manager argument is ignored, so the item is not added to any manager's Items. In
        /// DevExpress this constructor registers the new item with the manager it is given.
        /// </summary>
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return down; } set { down = value; OnChanged(); } }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        internal override void PerformClick(BarItemLink link)
        {
            // GroupIndex is not read here, so a Check-style button only toggles its own Down
            // state. In DevExpress, check buttons that share a nonzero GroupIndex act as a group
            // in which only one stays down.
            if (Enabled && (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)) Down = !Down;
            base.PerformClick(link);
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; OnChanged(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        internal override void PerformClick(BarItemLink link)
        {
            if (Enabled)
            {
                if (GroupIndex != 0 && Ribbon != null)
                {
                    foreach (BarItem o in Ribbon.Items) if (o != this && o is BarCheckItem c && c.GroupIndex == GroupIndex) c.Checked = false;
                    Checked = true;
                }
                else Checked = !Checked;
            }
            base.PerformClick(link);
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; }
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        /// <summary>
        /// The Edit repository item is never displayed in this stub. A BarEditItem is drawn as a
        /// plain button or menu entry, whereas DevExpress shows the in-place editor in the bar.
        /// </summary>
        public XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public object EditValue { get { return editValue; } set { editValue = value; OnChanged(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
    }

    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(() => OnChanged()); }
        public BarItemLinkCollection ItemLinks { get; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public event EventHandler Popup;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
    }

    public class BarManager : Component
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<BarItem> Items { get; } = new List<BarItem>();
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get { return Item.Caption; } }
        public object Data { get; set; }
    }

    public class BarItemLinkCollection : CollectionBase
    {
        readonly Action changed;
        internal BarItemLinkCollection(Action changed) { this.changed = changed; }
        public BarItemLink this[int i] { get { return (BarItemLink)List[i]; } }
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); List.Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public void Remove(BarItem item) { foreach (BarItemLink l in List.Cast<BarItemLink>().Where(x => x.Item == item).ToList()) List.Remove(l); }
        public void Remove(BarItemLink link) { List.Remove(link); }
        public bool Contains(BarItem item) { return List.Cast<BarItemLink>().Any(x => x.Item == item); }
        protected override void OnInsertComplete(int index, object value) { changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { changed?.Invoke(); }
        protected override void OnClearComplete() { changed?.Invoke(); }
    }

    /// <summary>A menu of item links shown as a context menu.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        ContextMenuStrip shown;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(null); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            shown = RibbonControl.BuildMenu(ItemLinks);
            shown.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            shown.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { ShowPopup(screenPoint); }
        public void HidePopup() { if (shown != null && shown.Visible) shown.Close(); shown = null; }
        public bool Visible { get { return shown != null && shown.Visible; } }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonBarItems : CollectionBase, IEnumerable<BarItem>
    {
        readonly RibbonControl ribbon;
        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }
        public BarItem this[int i] { get { return (BarItem)List[i]; } }
        public BarItem this[string name] { get { return List.Cast<BarItem>().FirstOrDefault(x => x.Name == name); } }
        public int Add(BarItem item) { return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public bool Contains(BarItem item) { return List.Contains(item); }
        public int IndexOf(BarItem item) { return List.IndexOf(item); }
        public void Remove(BarItem item) { List.Remove(item); }
        /// <summary>The item with this Id, or null.</summary>
        public BarItem FindById(int id) { return List.Cast<BarItem>().FirstOrDefault(x => x.Id == id); }
        protected override void OnInsertComplete(int index, object value) { ribbon.OnItemAdded((BarItem)value); }
        protected override void OnRemoveComplete(int index, object value) { ribbon.OnItemRemoved((BarItem)value); }
        IEnumerator<BarItem> IEnumerable<BarItem>.GetEnumerator() { foreach (BarItem i in List) yield return i; }
    }

    public class RibbonPageCollection : CollectionBase
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPage this[int i] { get { return (RibbonPage)List[i]; } }
        public RibbonPage this[string text] { get { return List.Cast<RibbonPage>().FirstOrDefault(p => p.Text == text); } }
        public int Add(RibbonPage p) { return List.Add(p); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) List.Add(p); }
        public void Insert(int index, RibbonPage p) { List.Insert(index, p); }
        public void Remove(RibbonPage p) { List.Remove(p); }
        public bool Contains(RibbonPage p) { return List.Contains(p); }
        public int IndexOf(RibbonPage p) { return List.IndexOf(p); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPage)value).Ribbon = ribbon; ribbon.OnPagesChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((RibbonPage)value).Ribbon = null; ribbon.OnPagesChanged(); }
        protected override void OnClearComplete() { ribbon.OnPagesChanged(); }
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public RibbonPageGroup this[int i] { get { return (RibbonPageGroup)List[i]; } }
        public RibbonPageGroup this[string text] { get { return List.Cast<RibbonPageGroup>().FirstOrDefault(g => g.Text == text); } }
        public int Add(RibbonPageGroup g) { return List.Add(g); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) List.Add(g); }
        public void Remove(RibbonPageGroup g) { List.Remove(g); }
        public bool Contains(RibbonPageGroup g) { return List.Contains(g); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Page = page; page.Ribbon?.RequestLayout(); }
        protected override void OnRemoveComplete(int index, object value) { ((RibbonPageGroup)value).Page = null; page.Ribbon?.RequestLayout(); }
        protected override void OnClearComplete() { page.Ribbon?.RequestLayout(); }
    }

    public class RibbonPage : Component
    {
        string text = ""; bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Ribbon?.RequestLayout(); } }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.RequestLayout(); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        /// <summary>
        /// Rebuild never reads the page's ImageIndex, so page headers show text only. DevExpress
        /// draws the page image in the header.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
    }

    public class RibbonPageGroup : Component
    {
        string text = ""; bool visible = true;
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(() => Ribbon?.RequestLayout()); }
        public RibbonPageGroup(string text) : this() { this.text = text; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Ribbon?.RequestLayout(); } }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.RequestLayout(); } }
        /// <summary>
        /// ShowCaptionButton, Glyph and AllowTextClipping are stored but have no effect in this
        /// stub. In DevExpress, a group with ShowCaptionButton set shows a small caption button in
        /// its corner.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public Image Glyph { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon { get { return Page?.Ribbon; } }
    }

    public class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar() { ItemLinks = new BarItemLinkCollection(null); }
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
    }

    public class PopupControlContainer : XtraEditors.PanelControl
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        /// <summary>
        /// Neither pane container is ever shown. ShowApplicationMenu builds a menu from the item
        /// links alone, unlike the DevExpress application menu, which displays these panes beside
        /// its items.
        /// </summary>
        public PopupControlContainer BottomPaneControlContainer { get; set; }
        public PopupControlContainer RightPaneControlContainer { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        RibbonPage selectedPage; bool minimized; int layoutPending; bool initializing;
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, WrapContents = false, Padding = new Padding(2, 1, 2, 0) };
        readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Padding = new Padding(2) };
        readonly Button appButton = new Button { Width = 40, Height = 23, Margin = new Padding(0, 0, 6, 0), Text = "☰" };
        readonly ToolTip tips = new ToolTip();

        public RibbonControl()
        {
            Items = new RibbonBarItems(this);
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 143;
            BackColor = SystemColors.Control;
            Controls.Add(body);
            Controls.Add(header);
            appButton.Click += (s, e) => ShowApplicationMenu();
            header.DoubleClick += (s, e) => { if (AllowMinimizeRibbon) Minimized = !Minimized; };
        }
        public RibbonBarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public XtraGrid.RepositoryItemCollection RepositoryItems { get; } = new XtraGrid.RepositoryItemCollection();
        /// <summary>
        /// The toolbar's links are never displayed by this stub, whereas DevExpress shows them in
        /// the Quick Access Toolbar next to the application button.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public object LargeImages { get; set; }
        public object Images { get; set; }
        public Image ApplicationIcon { get { return appButton.Image; } set { appButton.Image = value; appButton.Text = value == null ? "☰" : ""; } }
        public string ApplicationButtonText { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// RibbonStyle is stored but Rebuild never reads it, so every style gives the same layout.
        /// DevExpress draws the ribbon in the chosen style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public bool AllowMinimizeRibbon { get; set; } = true;
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                RequestLayout();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public bool Minimized
        {
            get { return minimized; }
            set
            {
                if (minimized == value) return;
                minimized = value;
                body.Visible = !value;
                Height = value ? header.Height + 2 : 143;
            }
        }
        public int GetNewItemId() { return Math.Max(MaxItemId, Items.Cast<BarItem>().Select(i => i.Id + 1).DefaultIfEmpty(0).Max()); }

        internal void OnItemAdded(BarItem item)
        {
            if (item.Id < 0) item.Id = GetNewItemId();
            if (item.Id >= MaxItemId) MaxItemId = item.Id + 1;
            item.Ribbon = this;
            item.Changed += ItemChanged;
            RequestLayout();
        }
        internal void OnItemRemoved(BarItem item) { item.Changed -= ItemChanged; RequestLayout(); }
        void ItemChanged(object sender, EventArgs e) { RequestLayout(); }
        internal void OnPagesChanged()
        {
            RibbonPage was = selectedPage;
            if (selectedPage != null && !Pages.Contains(selectedPage)) selectedPage = null;
            if (selectedPage == null && Pages.Count > 0 && !initializing) selectedPage = Pages[0];
            RequestLayout();
            if (was != selectedPage && !initializing) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Rebuilds the header and the selected page's groups (deferred while the handle exists).</summary>
        internal void RequestLayout()
        {
            if (initializing) return;
            if (!IsHandleCreated) { Rebuild(); return; }
            if (layoutPending++ > 0) return;
            BeginInvoke((Action)(() => { layoutPending = 0; Rebuild(); }));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); PerformLayout(); }

        void Rebuild()
        {
            SuspendLayout();
            header.SuspendLayout(); body.SuspendLayout();
            try
            {
                header.Controls.Clear();
                header.Controls.Add(appButton);
                foreach (RibbonPage p in Pages)
                {
                    if (!p.Visible) continue;
                    RibbonPage page = p;
                    var tab = new RadioButton
                    {
                        Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = page.Text, Checked = page == selectedPage,
                        FlatStyle = FlatStyle.Flat, Margin = new Padding(0, 0, 2, 0), Height = 23
                    };
                    tab.FlatAppearance.BorderSize = page == selectedPage ? 1 : 0;
                    tab.Click += (s, e) => { SelectedPage = page; if (Minimized) Minimized = false; };
                    tab.DoubleClick += (s, e) => { if (AllowMinimizeRibbon) Minimized = !Minimized; };
                    header.Controls.Add(tab);
                }
                // Only Hide removes the header row here. ShowOnMultiplePages still shows the
                // headers when there is a single page, while DevExpress hides them in that case.
                header.Visible = ShowPageHeadersMode != ShowPageHeadersMode.Hide;
                foreach (Control c in body.Controls.Cast<Control>().ToList()) c.Dispose();
                body.Controls.Clear();
                if (selectedPage != null)
                    foreach (RibbonPageGroup g in selectedPage.Groups)
                        if (g.Visible) body.Controls.Add(BuildGroup(g));
            }
            finally { body.ResumeLayout(); header.ResumeLayout(); ResumeLayout(); }
        }

        Control BuildGroup(RibbonPageGroup g)
        {
            var box = new Panel { Height = Math.Max(60, body.ClientSize.Height - SystemInformation.HorizontalScrollBarHeight - 4), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowOnly, Margin = new Padding(0, 0, 4, 0), BorderStyle = BorderStyle.FixedSingle, MinimumSize = new Size(40, 0) };
            var caption = new Label { Text = g.Text, Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 16, ForeColor = SystemColors.GrayText };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = true, Padding = new Padding(1) };
            foreach (BarItemLink l in g.ItemLinks)
            {
                if (!l.Visible || !l.Item.IsShown) continue;
                flow.Controls.Add(BuildButton(l));
            }
            box.Controls.Add(flow);
            box.Controls.Add(caption);
            int h = box.Height - caption.Height - 4;
            flow.MaximumSize = new Size(0, Math.Max(h, 24));
            return box;
        }

        Control BuildButton(BarItemLink link)
        {
            BarItem item = link.Item;
            bool large = (item.RibbonStyle & RibbonItemStyles.Large) != 0 || item.RibbonStyle == RibbonItemStyles.Default && item.LargeGlyph != null;
            Image img = item.GetImage(large);
            if (img != null && large && (img.Width > 32 || img.Height > 32)) img = new Bitmap(img, 32, 32);
            if (img != null && !large && (img.Width > 16 || img.Height > 16)) img = new Bitmap(img, 16, 16);
            string text = item.Caption;
            if (item is BarSubItem || (item is BarButtonItem bbi && bbi.ActAsDropDown)) text += " ▾";
            var b = new CheckBox
            {
                Appearance = System.Windows.Forms.Appearance.Button, AutoCheck = false, FlatStyle = FlatStyle.Flat, Text = text, Image = img, Enabled = item.Enabled, Tag = item,
                TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                ImageAlign = large ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft,
                TextAlign = large ? ContentAlignment.BottomCenter : ContentAlignment.MiddleLeft,
                Checked = item is BarCheckItem ci ? ci.Checked : item is BarButtonItem bi && bi.Down,
                AutoSize = true, Margin = new Padding(1), MinimumSize = large ? new Size(48, 66) : new Size(0, 22)
            };
            b.FlatAppearance.BorderSize = 0;
            if (large) b.MaximumSize = new Size(Math.Max(90, TextRenderer.MeasureText(item.Caption, Font).Width / 2 + 16), 70);
            if (!string.IsNullOrEmpty(item.Hint)) tips.SetToolTip(b, item.Hint);
            b.Click += (s, e) => ClickItem(item, link, b);
            return b;
        }

        void ClickItem(BarItem item, BarItemLink link, Control source)
        {
            if (item is BarSubItem sub)
            {
                sub.RaisePopup();
                BuildMenu(sub.ItemLinks).Show(source, new Point(0, source.Height));
                item.PerformClick(link);
                return;
            }
            // Without ActAsDropDown, a button with ButtonStyle DropDown has no separate arrow
            // here, and its DropDownControl is never opened. DevExpress gives such a button an
            // arrow part that opens the drop-down control.
            if (item is BarButtonItem bb && bb.ActAsDropDown && bb.DropDownControl != null)
            {
                bb.DropDownControl.ShowPopup(source.PointToScreen(new Point(0, source.Height)));
                return;
            }
            item.PerformClick(link);
        }

        /// <summary>A context menu of the visible item links (check marks for check items, sub-menus for sub items).</summary>
        internal static ContextMenuStrip BuildMenu(BarItemLinkCollection links)
        {
            var m = new ContextMenuStrip();
            AddMenuItems(m.Items, links);
            return m;
        }
        static void AddMenuItems(ToolStripItemCollection target, BarItemLinkCollection links)
        {
            foreach (BarItemLink l in links)
            {
                BarItem item = l.Item;
                if (!l.Visible || !item.IsShown) continue;
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                if (item is BarStaticItem) { target.Add(new ToolStripLabel(item.Caption)); continue; }
                var mi = new ToolStripMenuItem(item.Caption, item.GetImage(false)) { Enabled = item.Enabled, Tag = item };
                if (item is BarCheckItem ci) mi.Checked = ci.Checked;
                if (item is BarButtonItem bi && bi.Down) mi.Checked = true;
                if (item is BarSubItem sub) AddMenuItems(mi.DropDownItems, sub.ItemLinks);
                else { BarItemLink link = l; mi.Click += (s, e) => item.PerformClick(link); }
                target.Add(mi);
            }
        }

        void ShowApplicationMenu()
        {
            if (ApplicationButtonDropDownControl is PopupMenu pm) pm.ShowPopup(appButton.PointToScreen(new Point(0, appButton.Height)));
        }

        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            if (selectedPage == null && Pages.Count > 0) selectedPage = Pages[0];
            RequestLayout();
        }
    }

    public class RibbonForm : XtraEditors.XtraForm
    {
        /// <summary>
        /// Setting Ribbon only stores the control. The ribbon is not merged into the form's title
        /// bar the way DevExpress RibbonForm does.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
    }
}
