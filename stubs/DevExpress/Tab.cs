// Stands in for DevExpress.XtraTab (DevExpress is not served here); written from the project's callers, with only
// the members they use. The tab control is a panel with a row of page headers over the selected page; hidden
// pages (PageVisible = false) stay in TabPages but get no header.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A tab control built from a panel with a row of header buttons over a client panel that holds
    /// the pages. Every page sits in the client panel, and only the selected page is visible. Any
    /// change to the pages, their text, image, close button or visibility, or to the selection,
    /// rebuilds all the headers from scratch. Hidden pages keep their place in TabPages but get no
    /// header. When the selected page is removed or hidden, the nearest visible page is selected
    /// instead; if there is none, the selection becomes null and SelectedPageChanged is raised.
    /// </summary>
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : Panel
    {
        bool pageVisible = true; DefaultBoolean showCloseButton = DefaultBoolean.Default; Image image;
        public XtraTabPage() { Visible = false; Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this); }
        public XtraTabControl TabControl { get; internal set; }
        public bool PageVisible { get { return pageVisible; } set { pageVisible = value; TabControl?.OnPageVisibilityChanged(this); } }
        public DefaultBoolean ShowCloseButton { get { return showCloseButton; } set { showCloseButton = value; TabControl?.RebuildHeaders(); } }
        public Image Image { get { return image; } set { image = value; TabControl?.RebuildHeaders(); } }
        /// <summary>
        /// ImageIndex is stored but never read, and neither is the control's Images, so a header
        /// shows only the page's Image. In DevExpress the index picks a picture from the control's
        /// Images list.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); TabControl?.RebuildHeaders(); }
        protected override void Dispose(bool disposing)
        {
            if (disposing && TabControl != null && !TabControl.Disposing && !TabControl.IsDisposed) TabControl.TabPages.Remove(this);
            base.Dispose(disposing);
        }
    }

    public class XtraTabPageCollection : CollectionBase, IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int i] { get { return (XtraTabPage)List[i]; } }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; List.Add(p); return p; }
        public XtraTabPage Add() { return Add(""); }
        public void Add(XtraTabPage page) { List.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
        public void Insert(int index, XtraTabPage page) { List.Insert(index, page); }
        public void Remove(XtraTabPage page) { List.Remove(page); }
        public bool Contains(XtraTabPage page) { return List.Contains(page); }
        public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }
        protected override void OnInsertComplete(int index, object value) { owner.OnPageAdded((XtraTabPage)value); }
        protected override void OnRemoveComplete(int index, object value) { owner.OnPageRemoved((XtraTabPage)value, index); }
        protected override void OnClear() { foreach (XtraTabPage p in List.Cast<XtraTabPage>().ToList()) List.Remove(p); }
        IEnumerator<XtraTabPage> IEnumerable<XtraTabPage>.GetEnumerator() { foreach (XtraTabPage p in List) yield return p; }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        XtraTabPage selected; DefaultBoolean showTabHeader = DefaultBoolean.Default; ClosePageButtonShowMode closeMode;
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Height = 25, WrapContents = false, Padding = new Padding(2, 2, 2, 0) };
        readonly Panel client = new Panel { BorderStyle = BorderStyle.FixedSingle };

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(client);
            Controls.Add(header);
            Size = new Size(300, 300);
            client.SizeChanged += (s, e) => ArrangePages();
        }
        // Header, client and pages are placed by hand (not docked), so a size set by designer code while the
        // layout is suspended reaches the pages at once.
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Arrange(); }
        void Arrange()
        {
            int h = header.Visible ? header.Height : 0;
            header.SetBounds(0, 0, Width, header.Height);
            client.SetBounds(0, h, Width, Math.Max(0, Height - h));
        }
        void ArrangePages() { foreach (XtraTabPage p in TabPages) p.Bounds = client.ClientRectangle; }
        public XtraTabPageCollection TabPages { get; }
        public object Images { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;

        public DefaultBoolean ShowTabHeader { get { return showTabHeader; } set { showTabHeader = value; header.Visible = value != DefaultBoolean.False; Arrange(); } }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get { return closeMode; } set { closeMode = value; RebuildHeaders(); } }
        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value == selected || (value != null && !TabPages.Contains(value))) return;
                XtraTabPage prev = selected;
                selected = value;
                foreach (XtraTabPage p in TabPages) p.Visible = p == selected;
                RebuildHeaders();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, value));
            }
        }
        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : TabPages.IndexOf(selected); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        internal void OnPageAdded(XtraTabPage p)
        {
            p.TabControl = this;
            p.Visible = false;
            p.Bounds = client.ClientRectangle;
            p.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            client.Controls.Add(p);
            if (selected == null && p.PageVisible) SelectedTabPage = p;
            else RebuildHeaders();
        }
        internal void OnPageRemoved(XtraTabPage p, int index)
        {
            client.Controls.Remove(p);
            p.TabControl = null;
            if (selected == p) { selected = null; SelectFirstVisible(p, index); }
            RebuildHeaders();
        }
        internal void OnPageVisibilityChanged(XtraTabPage p)
        {
            if (!p.PageVisible && selected == p) SelectFirstVisible(p);
            else if (p.PageVisible && selected == null) SelectedTabPage = p;
            RebuildHeaders();
        }
        // Selects the nearest visible page: the first from index on, else the last before it.
        void SelectFirstVisible(XtraTabPage prev, int index = 0)
        {
            var pages = TabPages.Cast<XtraTabPage>().ToList();
            XtraTabPage next = pages.Skip(index).FirstOrDefault(x => x.PageVisible && x != prev) ?? pages.Take(index).LastOrDefault(x => x.PageVisible && x != prev);
            if (next != null) SelectedTabPage = next;
            else if (selected == prev) { XtraTabPage old = selected; selected = null; old.Visible = false; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, null)); }
        }
        bool ShowsClose(XtraTabPage p)
        {
            if (p.ShowCloseButton == DefaultBoolean.False) return false;
            if (p.ShowCloseButton == DefaultBoolean.True) return closeMode != ClosePageButtonShowMode.Default;
            return closeMode == ClosePageButtonShowMode.InAllTabPageHeaders || closeMode == ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader
                || ((closeMode == ClosePageButtonShowMode.InActiveTabPageHeader || closeMode == ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader) && p == selected);
        }
        internal void RebuildHeaders()
        {
            header.SuspendLayout();
            try
            {
                foreach (Control c in header.Controls.Cast<Control>().ToList()) c.Dispose();
                header.Controls.Clear();
                foreach (XtraTabPage p in TabPages)
                {
                    if (!p.PageVisible) continue;
                    XtraTabPage page = p;
                    var tab = new RadioButton
                    {
                        Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = p.Text, Image = p.Image, Checked = p == selected,
                        TextImageRelation = TextImageRelation.ImageBeforeText, FlatStyle = FlatStyle.Flat, Margin = new Padding(0, 0, 1, 0)
                    };
                    tab.FlatAppearance.BorderSize = p == selected ? 1 : 0;
                    tab.Click += (s, e) => SelectedTabPage = page;
                    header.Controls.Add(tab);
                    if (ShowsClose(p))
                    {
                        var close = new Button { Text = "×", Width = 20, Height = 20, FlatStyle = FlatStyle.Flat, Margin = new Padding(0, 0, 4, 0), TabStop = false };
                        close.FlatAppearance.BorderSize = 0;
                        close.Click += (s, e) => CloseButtonClick?.Invoke(this, new ViewInfo.ClosePageButtonEventArgs(page, page));
                        header.Controls.Add(close);
                    }
                }
            }
            finally { header.ResumeLayout(); }
        }
        // Designer code resizes the control while its layout is suspended and resumes it without a layout pass.
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }
        public void BeginInit() { }
        public void EndInit() { RebuildHeaders(); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object prevPage, object page) { PrevPage = prevPage; Page = page; }
        public object Page { get; }
        public object PrevPage { get; }
    }
}
