// Stands in for DevExpress.Utils (DevExpress is not served here); written from the project's callers,
// with only the members they use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Format of a displayed value (FormatType + FormatString).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>Custom formatter (an ICustomFormatter) used with FormatString.</summary>
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            string fs = FormatString ?? "";
            if (Format != null) return string.Format(Format, fs.Contains("{") ? fs : "{0:" + fs + "}", value);
            if (FormatType != FormatType.None && fs.Length > 0)
            {
                if (fs.Contains("{")) return string.Format(fs, value);
                if (value is IFormattable f) return f.ToString(fs, null);
            }
            return Convert.ToString(value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        internal Action Changed;
        HorzAlignment h; VertAlignment v; WordWrap w; Trimming t;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; Changed?.Invoke(); } }
        public Trimming Trimming { get { return t; } set { t = value; Changed?.Invoke(); } }

        internal ContentAlignment ToContentAlignment()
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            ContentAlignment[,] map = {
                { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
                { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
                { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight } };
            return map[row, col];
        }
    }

    /// <summary>Colours, font and text layout of a visual element. Setting a value turns on its Use* option.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty, backColor2 = Color.Empty;
        Font font; Image image;
        public event EventHandler Changed;
        public static Font DefaultFont { get; } = new Font("Tahoma", 8.25f);
        public AppearanceObject() { TextOptions.Changed = () => { Options.UseTextOptions = true; OnChanged(); }; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }
        /// <summary>
        /// Only the back and fore colours, the font and the image are copied here, together with
        /// the UseBackColor, UseForeColor and UseFont options. BorderColor, BackColor2, TextOptions
        /// and the image and border Use options keep their current values in this stub, unlike
        /// DevExpress, whose Assign copies the whole appearance.
        /// </summary>
        public void Assign(AppearanceObject other)
        {
            if (other == null) return;
            backColor = other.backColor; foreColor = other.foreColor; font = other.font; image = other.image;
            Options.UseBackColor = other.Options.UseBackColor; Options.UseForeColor = other.Options.UseForeColor;
            Options.UseFont = other.Options.UseFont; OnChanged();
        }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Copies the used values onto a WinForms control.</summary>
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty) { try { c.BackColor = backColor; } catch (ArgumentException) { } }
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
        }
        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) s.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) s.ForeColor = foreColor;
            if (Options.UseFont && font != null) s.Font = font;
            if (Options.UseTextOptions)
            {
                s.WrapMode = TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
                if (TextOptions.HAlignment != HorzAlignment.Default)
                    s.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                        : TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
        }
    }


    [Serializable]
    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Images of a collection kept in order, reachable by index and by key.</summary>
    public class ImageCollectionItems : System.Collections.CollectionBase
    {
        readonly List<string> keys = new List<string>();
        public Image this[int index] { get { return (Image)List[index]; } }
        public Image this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : (Image)List[i]; } }
        public List<string> Keys { get { return keys; } }
        public int Add(Image image) { keys.Add(""); return List.Add(image); }
        public int Add(Image image, string key) { keys.Add(key ?? ""); return List.Add(image); }
        public void AddRange(Image[] images) { foreach (Image i in images) Add(i); }
        public bool Contains(Image image) { return List.Contains(image); }
        public int IndexOf(Image image) { return List.IndexOf(image); }
        public void SetKeyName(int index, string key) { while (keys.Count <= index) keys.Add(""); keys[index] = key; }
        protected override void OnClearComplete() { keys.Clear(); }
        protected override void OnRemoveComplete(int index, object value) { if (index < keys.Count) keys.RemoveAt(index); }
    }

    /// <summary>Stream of designer-serialised images (from a .resx).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionItems Images { get; } = new ImageCollectionItems();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public Color TransparentColor { get; set; }
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); foreach (Image i in Images) s.Images.Add(i); return s; }
            set { if (value != null) foreach (Image i in value.Images) Images.Add(i); }
        }
        public Image this[int index] { get { return Images[index]; } }
        public void AddImage(Image image) { Images.Add(image); }
        public void AddImage(Image image, string key) { Images.Add(image, key); }
        public void Clear() { Images.Clear(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, System.Drawing.Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public System.Drawing.Image Image { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public event EventHandler Click;
        public void PerformClick() { OnClick(); }
        protected virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
    public class DXPopupMenu : DXSubMenuItem { }
}
