/*
 * Gives buttons left in the Standard style a gray gradient background and the Popup flat style.
 * The image is loaded from an embedded resource by the static initializer. GetImage caches images
 * in a hashtable keyed by resource name.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Torbetra.Windows
{
    internal class ButtonDesign
    {
        private static Image image_grad_gray = GetImage("CyviRix.Windows.Design.Button.grad_gray.gif");

        private static Hashtable table_images = null;

        /// <summary>
        /// Returns true for any non-null button, even when SetStyleForButton changes nothing.
        /// </summary>
        public static bool ApplyButtonStyle(Button button)
        {
            if (button == null)
                return false;

            SetStyleForButton(button);
            return true;
        }

        public static void SetStyleForButton(Button button)
        {
            if (button == null)
                return;

            // Only Standard buttons are restyled, so repeat calls do nothing once the style is
            // Popup.
            if (button.FlatStyle != FlatStyle.Standard)
                return;

            if (button.BackgroundImage != null)
                return;

            button.BackgroundImage = image_grad_gray;
            button.FlatStyle = FlatStyle.Popup;
        }

        private static Image GetImage(string name)
        {
            if (table_images == null)
                table_images = new Hashtable();

            if (table_images.Contains(name))
                return table_images[name] as Image;

            System.IO.Stream stream = null;

            Image img = null;

            stream = Assembly.GetCallingAssembly().GetManifestResourceStream(name);

            // A missing resource gives a null stream, so null is returned and nothing is cached.
            if (stream != null)
                img = Image.FromStream(stream);

            if (img != null)
                table_images.Add(name, img);

            return img;
        }
    }
}
