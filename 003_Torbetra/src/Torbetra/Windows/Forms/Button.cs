/*
 * Draws a small push button with a two-band vertical gradient, a border and an optional triangular
 * glyph, and raises its own Click event. Every state change (a resize, setting Type, a mouse press
 * or release, or crossing the edge while pressed) calls Repaint2. Repaint2 renders the whole face
 * into the cached bitmap _offBmp and then copies it straight onto the window, while the Paint
 * handler only copies that bitmap again. The fields pressed and mouseIn, set by the mouse
 * handlers, select the blue pressed palette in PaintWidget, and a click fires only when the left
 * button is released while both are still true.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{

    internal class Button : Control
    {
        /// <summary>
        /// Off-screen copy of the button face, sized to the client area; Repaint2 replaces it
        /// whenever the size differs and disposes the old one first.
        /// </summary>
        private Bitmap _offBmp;
        /// <summary>
        /// Shared pen whose colour is reassigned before each line, so every drawing step sets its
        /// colour before using it.
        /// </summary>
        private Pen pen1;
        /// <summary>
        /// Glyph selector read by PaintWidget: the values 1, 2 and 3 each draw a shape, and any
        /// other value draws none.
        /// </summary>
        private int type;
        /// <summary>
        /// True from a left-button press until its release.
        /// </summary>
        private bool pressed;
        /// <summary>
        /// While pressed, tells whether the cursor is inside the client area; together with pressed
        /// it selects the pressed look and decides whether the release counts as a click.
        /// </summary>
        private bool mouseIn;
        /// <summary>
        /// Handlers added through the Click event below; OnClick invokes them.
        /// </summary>
        EventHandler aw;
        internal Button()
        {
            pen1 = new Pen(Color.Empty);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserMouse, true);
            // Resizing does not trigger an automatic invalidate because the Resize handler
            // rebuilds the bitmap and draws it; Opaque skips background erasing, since the bitmap
            // covers the whole client area.
            SetStyle(ControlStyles.ResizeRedraw, false);
            SetStyle(ControlStyles.Opaque, true);
            InitializeComponent();
            Resize += new EventHandler(this.ButtonResize);
            Paint += new PaintEventHandler(this.ButtonPaint);
        }

        private void InitializeComponent()
        {
            Name = "Button";
            MouseUp += new MouseEventHandler(this.ButtonMouseUp);
            MouseMove += new MouseEventHandler(this.ButtonMouseMove);
            MouseDown += new MouseEventHandler(this.ButtonMouseDown);
        }

        private void ButtonResize(object sender, EventArgs e)
        {
            Repaint2(); 
        }

        private void ButtonPaint(object sender, PaintEventArgs e)
        {
            // Сделать видимым рабочую поверхность
            e.Graphics.DrawImage(_offBmp, 0, 0);
            
        }

        private void Repaint2()
        {
            // A zero width or height would make the Bitmap constructor throw, so nothing is drawn.
            if (ClientRectangle.Width < 1 || ClientRectangle.Height < 1)
            {
                // No sense trying to paint if control size is too small
                return;
            }

            if (_offBmp == null || _offBmp.Height != ClientRectangle.Height ||
                    _offBmp.Width != ClientRectangle.Width)
            {
                if (_offBmp != null)
                {
                    _offBmp.Dispose();
                }

                _offBmp = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
            }

            // The face is cleared to white first, so pixels PaintWidget leaves untouched, such as
            // rows below 16 on a taller button, stay white.
            Graphics g = Graphics.FromImage(_offBmp);
            g.Clear(Color.White);
            PaintWidget(g);
            g.Dispose();

            // Paint2 pushes the fresh bitmap to the screen at once instead of waiting for a paint
            // message.
            Paint2();
        }

        private void Paint2()
        {
            // A missing or stale bitmap is rebuilt; Repaint2 then calls back into Paint2, which
            // finds the sizes matching and draws.
            if (_offBmp == null || _offBmp.Height != ClientRectangle.Height ||
                    _offBmp.Width != ClientRectangle.Width)
            {
                // Repaint bitmap is current one is too small
                Repaint2();
                return;
            }

            if (ClientRectangle.Width < 1 || ClientRectangle.Height < 1)
            {
                // No sense trying to paint if control size is too small
                return;
            }

            // Draws onto the window directly through a Graphics made from its handle, outside any
            // Paint event.
            IntPtr hWnd = Handle;
            Graphics g = Graphics.FromHwnd(hWnd);
            g.DrawImage(_offBmp, 0, 0);
            g.Dispose();
        }
        /// <summary>
        /// Fills rect1 one horizontal line per row, blending from color1 on the top row to color2
        /// on the bottom row. Each channel is color2 plus (Height-1-i)/(Height-1) of the
        /// difference, in integer arithmetic: for the pressed top band (height 8, red 208 to 104),
        /// row 0 gives 208, row 3 gives 104 + 4*104/7 = 163, and row 7 gives 104.
        /// </summary>
        private void DrawFillVGradient(Graphics g_, Rectangle rect1, Color color1, Color color2)
        {
            for (int i = 0; i < rect1.Height; i++)
            {
                int red = color2.R + ((rect1.Height - 1) - i) * (color1.R - color2.R) / (rect1.Height - 1);
                int green = color2.G + ((rect1.Height - 1) - i) * (color1.G - color2.G) / (rect1.Height - 1);
                int blue = color2.B + ((rect1.Height - 1) - i) * (color1.B - color2.B) / (rect1.Height - 1);
                pen1.Color = Color.FromArgb(255, red, green, blue);
                g_.DrawLine(pen1, rect1.Left, rect1.Top + i,
                    rect1.Right - 1, rect1.Top + i);
            }
        }
        private void PaintWidget(Graphics g)
        {

            // The top band covers rows 0 to 7 and fades from the first colour to the second.
            Rectangle paintRect = new Rectangle(0, 0, ClientRectangle.Width,8);

            if ((mouseIn) && (pressed))
            {

                DrawFillVGradient(g,paintRect, Color.FromArgb(255, 208, 226, 245), Color.FromArgb(255, 104, 169, 234));

            }
            else
            {
                DrawFillVGradient(g, paintRect, Color.FromArgb(255, 255, 255, 255), Color.FromArgb(255, 233, 233, 233));
            }


            // The bottom band covers rows 7 to 15 and starts with the colour the top band ends
            // with, so the shared row 7 shows no seam.
            paintRect = new Rectangle(0, 7, ClientRectangle.Width, 9);

            if ((mouseIn) && (pressed))
            {
                DrawFillVGradient(g, paintRect, Color.FromArgb(255, 104, 169, 234), Color.FromArgb(255, 187, 252, 255));
            }
            else
            {
                DrawFillVGradient(g, paintRect, Color.FromArgb(255, 233, 233, 233), Color.FromArgb(255, 255, 255, 255));
            }


            // Border colour is blue-grey while pressed with the cursor inside, and grey otherwise.
            if ((mouseIn) && (pressed))
            {
                pen1.Color = Color.FromArgb(255, 102, 147, 192);
            }
            else
            {
                pen1.Color = Color.FromArgb(255, 178, 178, 178);
            }
            // Right edge, rows 0 to 15.
            g.DrawLine(pen1, ClientRectangle.Width - 1, 0,
                ClientRectangle.Width - 1, 15);



            // Bottom line on row 16, just below the bands.
            g.DrawLine(pen1, 0, 16, ClientRectangle.Width, 16);

            pen1.Color = Color.FromArgb(255, 0, 0, 0);
            // Glyphs are centred on this column; with width 17, center is 8 and a nine-pixel row
            // spans columns 4 to 12.
            int center = ClientRectangle.Width/2;

            switch (type)
            {
                // Rows 6 to 10 widen from one pixel to nine, forming a triangle with its point at
                // the top.
                case 1: //up
                    {
                        g.DrawLine(pen1, center, 6, center, 7);
                        g.DrawLine(pen1, center - 1, 7, center + 1, 7);
                        g.DrawLine(pen1, center - 2, 8, center + 2, 8);
                        g.DrawLine(pen1, center - 3, 9, center + 3, 9);
                        g.DrawLine(pen1, center - 4, 10, center + 4, 10);
                    }
                    break;
                // The same rows in reverse: nine pixels on row 6, narrowing to one on row 10.
                case 3: //down
                    {

                        g.DrawLine(pen1, center, 10, center, 9);
                        g.DrawLine(pen1, center - 1, 9, center + 1, 9);
                        g.DrawLine(pen1, center - 2, 8, center + 2, 8);
                        g.DrawLine(pen1, center - 3, 7, center + 3, 7);
                        g.DrawLine(pen1, center - 4, 6, center + 4, 6);
                    }
                    break;
                // Rows 5 to 11 widen to seven pixels on row 8 and then narrow again, forming a
                // diamond shape.
                case 2: //right
                    {

                        g.DrawLine(pen1, center, 5, center, 6);
                        g.DrawLine(pen1, center - 1, 6, center + 1, 6);
                        g.DrawLine(pen1, center - 2, 7, center + 2, 7);
                        g.DrawLine(pen1, center - 3, 8, center + 3, 8);
                        g.DrawLine(pen1, center - 2, 9, center + 2, 9);
                        g.DrawLine(pen1, center - 1, 10, center + 1, 10);
                        g.DrawLine(pen1, center, 11, center, 10);
                    }
                    break;
            }
        }

        /// <summary>
        /// Setting the glyph repaints at once, so the change shows without an Invalidate.
        /// </summary>
        public int Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
                Repaint2();
            }
        }      
        private void ButtonMouseDown(object sender, MouseEventArgs e)
        {
            // Other mouse buttons neither press nor click.
            if (e.Button != MouseButtons.Left)
                return;
            pressed = true;
            mouseIn = true;
            Repaint2();
        }

        private void ButtonMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // A press that was dragged out and released outside the area produces no click.
            if ((pressed) && (mouseIn))
            {
                OnClick();
            }
            // pressed clears on every left release; mouseIn keeps its last value but is ignored
            // until the next press sets it again.
            pressed = false;
            Repaint2();
        }

        private void ButtonMouseMove(object sender, MouseEventArgs e)
        {
            // The cursor is tracked only while pressed; plain hovering changes nothing.
            if (pressed)
            {
                // The bounds are inclusive, so e.X equal to Width still counts as inside.
                if ((e.X < 0) || (e.Y < 0) ||
                    (e.Y > ClientRectangle.Height) || (e.X > ClientRectangle.Width))
                {

                    // Repaints happen only on an edge crossing, not on every move.
                    if (mouseIn)
                    {
                        mouseIn = false;
                        Repaint2();
                    }
                }
                else
                {
                    if (!mouseIn)
                    {
                        mouseIn = true;
                        Repaint2();
                    }
                }
            }
        }
 
        /// <summary>
        /// Raises the handlers in aw; a derived class can override it to react before them or
        /// instead of them.
        /// </summary>
        protected virtual void OnClick()
        {

            // Check for Click handler
            if (aw != null)
            {
                // The handler list is copied to a local so the invocation uses one list even if a
                // handler is removed meanwhile.
                EventHandler wv = aw;
                wv(this, EventArgs.Empty);
            }
            
 
        }

        // Event Click Setup
        public new event EventHandler Click
        {
            // The event hides Control.Click, so handlers added through a Button reference go into
            // aw and are raised only by OnClick on a left-button release.
            add
            {
                aw += value;
            }
            remove
            {
                aw -= value;
            }
        }

    }




}
