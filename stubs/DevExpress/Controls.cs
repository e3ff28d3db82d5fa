// Stands in for the plain controls of DevExpress.XtraEditors (DevExpress is not served here); written from the
// project's callers, with only the members they use. Each is the nearest WinForms control with the
// DevExpress-named settings mapped onto it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseImage) Image = Appearance.Image;
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
        }
    }

    public class SimpleButton : Button
    {
        ImageLocation imageLocation;
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                    default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }
        /// <summary>
        /// ButtonStyle is only stored and the button keeps its WinForms border, whereas DevExpress
        /// draws the border style this value names.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; SetStyle(ControlStyles.Selectable, value); } }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// The text is only stored, so no tip appears on hover; a DevExpress SimpleButton shows its
        /// ToolTip when the pointer rests on it.
        /// </summary>
        public string ToolTip { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { AppearanceCaption.Changed += (s, e) => { if (AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null) Font = AppearanceCaption.Font; }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Image CaptionImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        /// <summary>
        /// ShowCaption is only stored, so the GroupBox draws its Text caption either way, while a
        /// DevExpress GroupControl hides its caption bar when ShowCaption is false; CaptionImage
        /// and BorderStyle above are likewise kept but never drawn.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public ContentAlignment ContentImageAlignment { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraForm : Form
    {
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int wantedPosition = -1;
        SplitPanelVisibility panelVisibility;
        public SplitContainerControl() { Orientation = Orientation.Vertical; SplitterMoved += (s, e) => { if (Created) wantedPosition = SplitterDistance; }; }
        /// <summary>True: panels side by side.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { wantedPosition = value; ApplyPosition(); }
        }
        void ApplyPosition()
        {
            if (wantedPosition < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            if (wantedPosition >= Panel1MinSize && wantedPosition <= total - Panel2MinSize - SplitterWidth)
                try { SplitterDistance = wantedPosition; } catch (Exception) { }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        public new SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)(int)base.FixedPanel; }
            set { base.FixedPanel = (FixedPanel)(int)value; }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
            }
        }
        /// <summary>
        /// Collapsed is only stored here, whereas in DevExpress setting it to true collapses the
        /// panel named by CollapsePanel.
        /// </summary>
        public bool Collapsed { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplyPosition(); }
    }
}
