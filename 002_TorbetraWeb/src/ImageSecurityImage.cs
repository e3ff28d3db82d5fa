/*
 * Draws a distorted image of a given string, using the kind of rendering seen in CAPTCHA-style
 * checks. The constructor stores the text, background colour and size, then renders straight away,
 * so Image is ready once construction returns. Rendering has four passes over one bitmap:
 * background fill with coloured noise specks, centred text whose red channel differs from the
 * background's, and a sine/cosine warp. The instance owns the bitmap until Dispose is called.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Torbetra.Web
{
    class ImageSecurityImage
    {
        private string text;
        private Color bc;
        private int width;
        private int height;
        /// <summary>
        /// Holds the finished render. It is disposed by Dispose(), after which Image still returns
        /// this disposed object.
        /// </summary>
        private Bitmap image;
        public string Text
        {
            get
            {
                return text;
            }
        }
        public Color BackgroundColor
        {
            get
            {
                return bc;
            }
        }
        public Bitmap Image
        {
            get
            {
                return image;
            }
        }
        public int Width
        {
            get
            {
                return width;
            }
        }
        public int Height
        {
            get
            {
                return height;
            }
        }
        private FontFamily[] fonts = new FontFamily[]{
        new FontFamily("Times New Roman"),
        new FontFamily("Georgia"),
        new FontFamily("Arial"),
        new FontFamily("Comic Sans MS")};
        public ImageSecurityImage(string s, Color bc, int width, int height)
        {
            text = s;
            this.bc = bc;
            this.width = width;
            this.height = height;
            GenerateImage();
        }
       ~ImageSecurityImage()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }
        /// <summary>
        /// Only the explicit Dispose() path (disposing == true) releases the bitmap. The finalizer
        /// passes false and so frees nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                image.Dispose();
            }
        }

        private void GenerateImage()
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(bitmap);
            Rectangle rect = new Rectangle(0, 0, width, height);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush bgColor = new SolidBrush(bc))
            {
                g.FillRectangle(bgColor, rect);
                // The loop runs (height*width)/40 times, e.g. 200x60 gives 300 iterations. Each
                // iteration that passes the check paints one random colour into three pixels.
                for (int i = 0; i < (height * width) / 40; ++i)
                {
                    int a1 = RNG.Next(width - 2);
                    int b1 = RNG.Next(height - 2);
                    int a2 = ((a1 + 1) / 4) * 4 - 1;
                    int b2 = ((b1 + 1) / 4) * 4 - 1;
                    if ((a2 < width) && (b2 < height))
                    {
                        int r = RNG.Next(255);
                        int g1 = RNG.Next(255);
                        int b3 = RNG.Next(255);
                        // The coordinates are snapped to a grid of step 3 offset by 2, e.g. a1 =
                        // 10 gives (8/3)*3+2 = 8. The three pixels form an L: (x,y), (x+1,y),
                        // (x,y+1).
                        bitmap.SetPixel(((a1 - 2) / 3) * 3 + 2, ((b1 - 2) / 3) * 3 + 2,
                            Color.FromArgb(r, g1, b3));
                        bitmap.SetPixel(((a1 - 2) / 3) * 3 + 2 + 1, ((b1 - 2) / 3) * 3 + 2,
                            Color.FromArgb(r, g1, b3));
                        bitmap.SetPixel(((a1 - 2) / 3) * 3 + 2, ((b1 - 2) / 3) * 3 + 2 + 1,
                            Color.FromArgb(r, g1, b3));
                    }
                }
            }

            // The starting size is width*2 divided by the character count, e.g. 200 px and 5 chars
            // gives 80. An empty string throws DivideByZeroException here.
            int fontsizeMax = width * 2 / text.Length;
            FontFamily fontfam = fonts[RNG.Next(fonts.Length - 1)];
            Font font = new Font(fontfam, fontsizeMax);
            SizeF szText = new SizeF(0, 0);
            SizeF szRes = new SizeF(width, height);
            // Shrinks the font 2 points at a time until the measured text fits both dimensions, or
            // the size reaches 2 or less.
            while (fontsizeMax > 2 &&
                    (
                    (szText = g.MeasureString(text, font)).Width > szRes.Width ||
                    (szText.Height > szRes.Height)
                    )
                    )
            {
                font.Dispose();
                font = new Font(fontfam, fontsizeMax -= 2);
            }

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            GraphicsPath rawText = new GraphicsPath();
            rawText.AddString(
                text,
                font.FontFamily,
                (int)font.Style,
                font.Size, rect,
                format);

            int colorBGText = Convert.ToInt32(bc.R);
            int r1 = RNG.Next(255);
            int g2 = RNG.Next(255);

            int b = RNG.Next(255);
            // Rerolls red until it differs from the background's red by more than 20. For example,
            // with background red 100, a value of 115 is rejected and 121 is kept.
            while ((r1 >= colorBGText && r1 - 20 <= colorBGText)
                    ||
                    (r1 < colorBGText && r1 + 20 >= colorBGText))
            {
                r1 = RNG.Next(0, 255);
            }

            SolidBrush newBrush = new SolidBrush(Color.FromArgb(r1, g2, b));

            g.FillPath(newBrush, rawText);
            double myCoefficient = RNG.Next(5,10)* (RNG.Next(10) == 1 ? 1 : -1);
            // The warp reads from this untouched copy. Sampling the bitmap being rewritten would
            // pick up pixels that were already shifted.
            using (Bitmap bitmap_BW = (Bitmap)bitmap.Clone())
            {
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        // Each output pixel copies a source pixel offset by myCoefficient times a
                        // sine of its row and a cosine of its column. Any source coordinate that
                        // falls outside the image is replaced with 0, so that pixel samples from
                        // the first column or row.
                        int changedX = (int)(x + myCoefficient * System.Math.Sin((System.Math.PI) * (double)(y) / 84.0));
                        int changedY = (int)(y + myCoefficient * System.Math.Cos((System.Math.PI) * (double)(x) / 44.0));

                        if ((changedX < 0) || (changedX >= width)) changedX = 0;
                        if ((changedY < 0) || (changedY >= height)) changedY = 0;

                        Color c = bitmap_BW.GetPixel(changedX, changedY);
                        bitmap.SetPixel(x, y, c);
                    }
                }
            }
            // The font, brush and graphics are temporary and are released here. The bitmap is not
            // disposed because it is kept as image.
            font.Dispose();
            newBrush.Dispose();
            g.Dispose();
            image = bitmap;
        }
    }
}
