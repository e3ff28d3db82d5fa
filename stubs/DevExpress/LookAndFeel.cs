// Stands in for DevExpress.LookAndFeel and DevExpress.Skins (DevExpress is not served here); written from the
// project's callers. Skins have no effect: the stand-in controls paint with the system look.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public UserLookAndFeel ActiveLookAndFeel { get { return this; } }
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public event EventHandler StyleChanged;
    }
}

namespace DevExpress.Skins
{
    /// <summary>Colours of the (single, system) skin, by element and by name.</summary>
    public class Skin
    {
        public SkinElement this[string elementName] { get { return new SkinElement(); } }
        public SkinColors Colors { get; } = new SkinColors();
    }
    public class SkinElement
    {
        public SkinElementColor Color { get; } = new SkinElementColor();
    }
    public class SkinElementColor
    {
        public Color BackColor { get { return SystemColors.Control; } }
        public Color ForeColor { get { return SystemColors.ControlText; } }
    }
    public class SkinColors
    {
        /// <summary>A system colour by its name; the skin-only names map to their nearest system colour.</summary>
        public Color this[string name]
        {
            get
            {
                switch (name)
                {
                    case "ReadOnly": return SystemColors.Control;
                    case "DisabledControl": return SystemColors.ControlLight;
                }
                var p = typeof(SystemColors).GetProperty(name);
                return p != null ? (Color)p.GetValue(null, null) : Color.Empty;
            }
        }
    }
    public static class CommonSkins
    {
        public const string SkinForm = "Form";
        public static Skin GetSkin(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { return new Skin(); }
    }
}
