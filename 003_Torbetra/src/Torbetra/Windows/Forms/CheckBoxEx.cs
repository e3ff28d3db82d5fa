/*
 * A check box that paints its own image beside the text and, when checked, sweeps a light-blue
 * highlight across that image. The Image setter keeps the real picture in _Image and gives the
 * base class only a blank bitmap of the same size, so the base lays out space for it while OnPaint
 * draws the real picture. When Checked turns true with ImageBeforeText, the CheckStateChanged
 * handler starts a 70 ms timer. Each tick moves position two pixels right and invalidates a strip
 * around it, and OnPaint draws the highlight there until position reaches the image width.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace Torbetra.Windows.Forms
{
    public class CheckBoxEx : CheckBox
    {
        private IContainer components;
        /// <summary>
        /// _Image is only released, not disposed; components is disposed only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _Image = null;
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        public CheckBoxEx()
        {
            this.InitializeComponent();
            this.CustomInitialize();
        }

        /// <summary>
        /// Registers with a designer container before the usual setup.
        /// </summary>
        public CheckBoxEx(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
            this.CustomInitialize();
        }

        #region анимация
        /// <summary>
        /// Drives the highlight sweep; it is null while no sweep runs.
        /// </summary>
        Timer timer = null;

        private void CustomInitialize()
        {
            this.CheckStateChanged += new EventHandler(CheckBoxEx_CheckStateChanged);
        }


        /// <summary>
        /// Last Checked value acted on; repeated notifications with the same value are ignored.
        /// </summary>
        bool last_Checked = false;

        private void CheckBoxEx_CheckStateChanged(object sender, EventArgs e)
        {
            // Animation applies only when the image is kept here and placed before the text.
            if (this.Checked == last_Checked || _Image == null || this.TextImageRelation != TextImageRelation.ImageBeforeText)
                return;

            // No sweep is started when Win32.IsRemoteSession returns true.
            if (Win32.IsRemoteSession())
                return;
            last_Checked = this.Checked;

            // Unchecking stops any running sweep; no repaint is requested here.
            if (this.Checked == false)
            {
                #region Отключаем таймер
                if (timer != null)
                {
                    enable_animate = false;
                    try
                    {
                        timer.Stop();
                        timer.Dispose();
                        timer = null;
                    }
                    catch
                    { }
                }
                #endregion
                return;
            }
            // A sweep that is already running is not restarted.
            if (timer != null && timer.Enabled == true)
                return;

            this.enable_animate = true;
            position = 0;
            timer = new Timer();
            timer.Interval = 70;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
        }

        int position = 0;
        bool enable_animate = false;

        private void timer_Tick(object sender, EventArgs e)
        {
            // The sweep ends once position reaches the image width or the image is removed;
            // Refresh then repaints without the highlight because enable_animate is false.
            if (enable_animate == false || _Image == null || position >= _Image.Width)
            {
                #region Отключаем таймер
                try
                {
                    enable_animate = false;
                    timer.Stop();
                    timer.Dispose();
                    timer = null;
                }
                catch
                { }
                #endregion
                this.Refresh();
                return;
            }


            // With a 40 px image, the sweep takes 20 ticks, about 1.4 s at 70 ms.
            position += 2;
            // The invalidated strip spans 15 px on each side of position, wider than the 10 px
            // highlight, so the previous frame's highlight two pixels back is repainted away too.
            Rectangle r = Rectangle.FromLTRB(position - 15, 0, position + 15, this.Height);
            this.Invalidate(r);
        }


        /// <summary>
        /// Real image shown by this control; null when the base class owns the image.
        /// </summary>
        Image _Image = null;
        new public Image Image
        {
            get
            {
                // Falls back to base.Image after OnPaint has handed the picture over.
                if (_Image == null)
                    return base.Image;

                return _Image;
            }
            set
            {
                this._Image = value;


                // Clearing disposes whatever the base holds, whether the placeholder or a
                // handed-over image, and empties it.
                if (value == null)
                {
                    try { if (base.Image != null) base.Image.Dispose(); }
                    catch { }
                    base.Image = null;
                }
                else
                    base.Image = new Bitmap(value.Width, value.Height);
            }
        }


        protected override void OnPaint(PaintEventArgs pevent)
        {
            // For layouts other than the two side-by-side ones, the picture is given to the base
            // class to draw normally, and this control stops drawing it.
            if (_Image != null && this.TextImageRelation != TextImageRelation.ImageBeforeText && this.TextImageRelation != TextImageRelation.TextBeforeImage)
            {
                base.Image = _Image;
                _Image = null;
            }

            base.OnPaint(pevent);
            if (this._Image == null)
                return;

            if (this.TextImageRelation == TextImageRelation.ImageBeforeText)
            {
                // An image shorter than the control is drawn at natural size, 2 px from the left
                // and centred vertically.
                if (this.Height > Image.Height)
                    pevent.Graphics.DrawImage(this._Image, new Rectangle(2, this.Height / 2 - _Image.Size.Height / 2, _Image.Size.Width, _Image.Size.Height), new Rectangle(0, 0, _Image.Size.Width, _Image.Size.Height), GraphicsUnit.Pixel);
                else
                {
                    // Otherwise the image is scaled to the control height, keeping its aspect
                    // ratio, and drawn 2 px shorter: for height 20 and a 32x32 image, width is
                    // 20*32/32 = 20 and the target is 20x18 at y = 10 - 9 = 1.
                    int width = _Image.Size.Width;
                    int height = _Image.Size.Height;
                    height = this.Height;
                    width = (height * _Image.Size.Width) / _Image.Size.Height;
                    pevent.Graphics.DrawImage(this._Image, new Rectangle(2, this.Height / 2 - (height - 2) / 2, width, height - 2), new Rectangle(0, 0, _Image.Size.Width, _Image.Size.Height), GraphicsUnit.Pixel);
                }

                if (enable_animate == true)
                {
                    // The highlight's alpha rises from 80 to 180 over the first half of the image
                    // and falls to 0 over the second: with width 40, position 10 gives 100*10/20 +
                    // 80 = 130 and position 30 gives 180*10/20 = 90.
                    int intsity = 0;
                    if (position < Image.Width / 2)
                        intsity = (100 * position / (Image.Width / 2)) + 80;
                    else if (position < Image.Width)
                        intsity = 180 * (Image.Width - position) / (Image.Width / 2);


                    // Two 10 px strips meet at position, each fading from transparent at its outer
                    // edge to the computed alpha at the centre.
                    Rectangle l = Rectangle.FromLTRB(position - 10, 0, position, this.Height);
                    Rectangle r = Rectangle.FromLTRB(position, 0, position + 10, this.Height);
                    using (Brush brl = new System.Drawing.Drawing2D.LinearGradientBrush(l, Color.FromArgb(0, Color.SkyBlue), Color.FromArgb(intsity, Color.SkyBlue), System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                    using (Brush brr = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.FromArgb(intsity, Color.SkyBlue), Color.FromArgb(0, Color.SkyBlue), System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                    {
                        pevent.Graphics.FillRectangle(brl, l);
                        pevent.Graphics.FillRectangle(brr, r);
                    }
                }

            }

            if (this.TextImageRelation == TextImageRelation.TextBeforeImage)
            {
                // The same sizing rules apply, but the image is aligned 2 px from the right edge,
                // and no highlight is drawn in this layout.
                if (this.Height > Image.Height)
                    pevent.Graphics.DrawImage(this._Image, new Rectangle(this.Width - (_Image.Size.Width + 2), this.Height / 2 - _Image.Size.Height / 2, _Image.Size.Width, _Image.Size.Height), new Rectangle(0, 0, _Image.Size.Width, _Image.Size.Height), GraphicsUnit.Pixel);
                else
                {
                    int width = _Image.Size.Width;
                    int height = _Image.Size.Height;
                    height = this.Height;
                    width = (height * _Image.Size.Width) / _Image.Size.Height;
                    pevent.Graphics.DrawImage(this._Image, new Rectangle(this.Width - (width + 2), this.Height / 2 - (height - 2) / 2, width, height - 2), new Rectangle(0, 0, _Image.Size.Width, _Image.Size.Height), GraphicsUnit.Pixel);
                }

            }
        }

        #endregion
    }
}
