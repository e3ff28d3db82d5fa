/*
 * Provides a context menu and menu items that draw themselves whenever a theme other than Standart
 * is chosen, plus static colours and sizes used for owner-drawn combo boxes. Setting
 * ContextMenu.Theme pushes the value down to each top-level item. Each item's Theme setter then
 * turns OwnerDraw on or off. With OwnerDraw on, Windows Forms calls OnMeasureItem to size each
 * item and OnDrawItem to paint it, and both leave the same 22-pixel strip on the left for the
 * image or check mark.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Torbetra.Windows.Forms;

namespace Torbetra.Windows
{
    /// <summary>
    /// Контекстное меню с темой оформления. Смена темы переводит все пункты MenuItem в
    /// собственную отрисовку (или обратно в системную для Standart).
    /// </summary>
    public class ContextMenu : System.Windows.Forms.ContextMenu
    {
        /// <summary>
        /// The menu starts as XP but its items start as Standart; items only take the menu's theme
        /// when Theme is assigned, and items added afterwards keep their own value until the next
        /// assignment.
        /// </summary>
        private ControlThemes _Theme = ControlThemes.XP;

        public ControlThemes Theme
        {
            get { return _Theme; }
            set
            {
                _Theme = value;
                // Only direct children are visited, so items inside submenus keep whatever theme
                // they already had.
                foreach (System.Windows.Forms.MenuItem item in MenuItems)
                {
                    // Plain framework MenuItem objects are skipped, because the as cast yields
                    // null for them.
                    MenuItem mi = item as MenuItem;
                    if (mi != null) mi.Theme = value;
                }
            }
        }
    }

    /// <summary>
    /// Пункт меню с картинкой слева; для тем XP и Flat рисуется сам.
    /// </summary>
    public class MenuItem : System.Windows.Forms.MenuItem
    {
        /// <summary>
        /// Pixel width of the left strip; both measuring and drawing shift the text right by this
        /// amount.
        /// </summary>
        private const int ImageArea = 22;
        private Image _Image;
        private ControlThemes _Theme = ControlThemes.Standart;

        public MenuItem(string text, Image image, EventHandler onClick)
            : base(text, onClick)
        {
            _Image = image;
            // Mono спрашивает размер у пункта с собственной отрисовкой (OnMeasureItem) лишь при подписчике
            // MeasureItem, иначе меряет его своим шрифтом, мельче того, которым пункт рисуется: текст переносился.
            MeasureItem += delegate { };
        }

        public Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        public ControlThemes Theme
        {
            get { return _Theme; }
            set
            {
                _Theme = value;
                // Any theme other than Standart makes the item owner-drawn; switching back to
                // Standart returns it to system drawing.
                OwnerDraw = value != ControlThemes.Standart;
            }
        }

        /// <summary>
        /// Width is the strip, plus the text width truncated to whole pixels, plus 8 pixels of
        /// padding, and height is at least 20. For example, text measuring 60.4 by 15.2 gives a
        /// width of 22 + 60 + 8 = 90 and a height of max(20, 19) = 20.
        /// </summary>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            // Each read of SystemFonts.MenuFont returns a new Font, and this using block disposes
            // that copy.
            using (Font f = SystemFonts.MenuFont)
            {
                SizeF sz = e.Graphics.MeasureString(Text, f);
                e.ItemWidth = ImageArea + (int)sz.Width + 8;
                e.ItemHeight = Math.Max(20, (int)sz.Height + 4);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            g.FillRectangle(SystemBrushes.Menu, r);
            // Only the XP theme gets the control-coloured strip behind the image; Flat leaves the
            // whole item in the menu colour.
            if (_Theme == ControlThemes.XP)
                g.FillRectangle(SystemBrushes.Control, r.X, r.Y, ImageArea, r.Height);
            if (selected)
            {
                // The rectangle is inset by 1 pixel and shrunk by 3, so its 1-pixel outline stays
                // inside the item bounds.
                Rectangle sel = new Rectangle(r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
                // Alpha 60 tints the highlight, so the menu background shows through it.
                using (Brush b = new SolidBrush(Color.FromArgb(60, SystemColors.Highlight)))
                    g.FillRectangle(b, sel);
                g.DrawRectangle(SystemPens.Highlight, sel);
            }
            // The 16-pixel image is centred in the 22-pixel strip, at an offset of (22 - 16) / 2 =
            // 3 pixels, and is also centred vertically.
            if (_Image != null)
                g.DrawImage(_Image, r.X + (ImageArea - 16) / 2, r.Y + (r.Height - 16) / 2, 16, 16);
            else if (Checked)
            {
                // The three points draw a tick around the centre of the strip.
                int cx = r.X + ImageArea / 2, cy = r.Y + r.Height / 2;
                g.DrawLines(SystemPens.MenuText, new Point[] { new Point(cx - 4, cy), new Point(cx - 1, cy + 3), new Point(cx + 4, cy - 3) });
            }
            using (Font f = SystemFonts.MenuFont)
            {
                // Disabled items are drawn in gray text.
                Brush tb = Enabled ? SystemBrushes.MenuText : SystemBrushes.GrayText;
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                // Text starts 4 pixels past the strip and is centred vertically within the item
                // height.
                g.DrawString(Text, f, tb, new RectangleF(r.X + ImageArea + 4, r.Y, r.Width - ImageArea - 4, r.Height), sf);
            }
        }
    }

    /// <summary>
    /// Цвета, шрифт и размеры для собственной отрисовки выпадающих списков (ComboBoxItemDrawing).
    /// </summary>
    internal static class ComboBoxGlobals
    {
        /// <summary>
        /// Width in pixels of the picture area in combo-box items, 2 pixels wider than the menu
        /// item strip.
        /// </summary>
        public const int PIC_AREA_SIZE = 24;

        /// <summary>
        /// This font is read once, when the type is initialised, and shared by every reader;
        /// nothing here disposes it.
        /// </summary>
        public static Font menuFont = SystemFonts.MenuFont;

        public static Color MenuBgColor = SystemColors.Window;
        public static Color MenuLightColor = SystemColors.ControlLightLight;
        public static Color MenuDarkColor = SystemColors.ControlDark;
        public static Color MenuLightColor2 = SystemColors.ControlLight;
        public static Color MenuDarkColor2 = SystemColors.Control;
        public static Color MenuDarkColor3 = SystemColors.ControlDarkDark;
        public static Color TextColor = SystemColors.MenuText;
        public static Color TextDisabledColor = SystemColors.GrayText;
        /// <summary>
        /// A fixed RGB colour, unlike the system colours around it, so the selection keeps this
        /// shade when the Windows colour scheme changes.
        /// </summary>
        public static Color SelectionColor = Color.FromArgb(182, 189, 210);
        public static Color CheckBoxColor = SystemColors.Window;
        public static Color DarkCheckBoxColor = SystemColors.ControlDark;
    }
}
