/*
 * Draws cut-corner panels, tooltip balloons with a pointer toward a given point, and two-tone
 * frames and lines onto a Graphics that the caller supplies. The panel and balloon methods share
 * one recipe. They build a closed point array and fill it with a solid brush or a top-to-bottom
 * gradient (DrawRectRoundBorders skips the fill). They stroke it with a dark system-colour pen,
 * then draw copies shifted one pixel up-left and one pixel down-right with alpha-100 pens to form
 * a bevel. RectangleF overloads truncate to integers and forward to the Rectangle versions. The
 * only shared state is the pair of static arrow icons, used just by DrawToolTip's button strips,
 * which call back into DrawRectRound.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D; 

namespace Torbetra.Drawing
{
    /// <summary>
    /// Класс Primitives. 
    /// </summary>
    public class Primitives
    {
        #region Статические переменные

        /// <summary>
        /// Both icons come from Tools.GetImageCached when the class is initialized and are shared
        /// by every call. Only the button strips in DrawToolTip draw them.
        /// </summary>
        private static Image VScrollBarImageUp = Tools.GetImageCached("WorkTracer.Windows.Forms.Images.Up16.png");
        private static Image VScrollBarImageDown = Tools.GetImageCached("WorkTracer.Windows.Forms.Images.Down16.png");

        #endregion

        #region Public statics functions

        /// <summary>
        /// The int casts truncate toward zero, so (10.7, 20.2, 99.9, 40.5) becomes (10, 20, 99, 40)
        /// and the shape can come out a pixel smaller than the float rectangle.
        /// </summary>
        public static void DrawRectRound(Graphics gr, RectangleF rect, int edges, Color color1, Color color2)
        {
            DrawRectRound(
                gr,
                new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height),
                edges,
                color1,
                color2);
        }
        /// <summary>
        /// Fills a rectangle whose corners are cut back by edges pixels along both sides, then
        /// gives it a bevelled edge. With edges 0 the shape is a plain rectangle. When the colours
        /// differ, color1 is at the top and color2 at the bottom.
        /// </summary>
        public static void DrawRectRound(Graphics gr, Rectangle recBounds, int edges, Color color1, Color color2)
        {
            // The nine points walk up the left side, across the top, down the right side and back
            // along the bottom, and the ninth repeats the first to close the outline. Example:
            // recBounds (10,20,100,40) with edges 3 gives (10,57), (10,23), (13,20), (107,20),
            // (110,23), (110,57), (107,60), (13,60), (10,57).
            Point[] corner = new Point[9];

            corner[0] = new Point(recBounds.Left, recBounds.Bottom - edges);
            corner[1] = new Point(recBounds.Left, recBounds.Top + edges);
            corner[2] = new Point(recBounds.Left + edges, recBounds.Top);
            corner[3] = new Point(recBounds.Right - edges, recBounds.Top);
            corner[4] = new Point(recBounds.Right, recBounds.Top + edges);
            corner[5] = new Point(recBounds.Right, recBounds.Bottom - edges);
            corner[6] = new Point(recBounds.Right - edges, recBounds.Bottom);
            corner[7] = new Point(recBounds.Left + edges, recBounds.Bottom);
            corner[8] = new Point(recBounds.Left, recBounds.Bottom - edges);

            // The shifted copies leave out the closing ninth point, so the polylines drawn from
            // them stop at (Left+edges, Bottom) and do not cover the bottom-left cut.
            Point[] cornerWhite = new Point[corner.Length - 1];
            Point[] cornerBlack = new Point[corner.Length - 1];

            // cornerBlack is each point moved one pixel up and left. cornerWhite is moved one
            // pixel down and right, but points on the bottom edge keep their Y, so this copy never
            // drops below Bottom. In the example, (107,60) becomes (108,60), not (108,61).
            for (int i = 0; i < corner.Length - 1; i++)
            {
                cornerWhite[i].X = corner[i].X + 1;
                if (corner[i].Y < recBounds.Bottom)
                    cornerWhite[i].Y = corner[i].Y + 1;
                else
                    cornerWhite[i].Y = corner[i].Y;

                cornerBlack[i].X = corner[i].X - 1;
                cornerBlack[i].Y = corner[i].Y - 1;
            }
            if (color1 == color2)
            {
                using (Brush light_brush = new SolidBrush(color1))
                {
                    gr.FillPolygon(light_brush, corner);
                }
            }
            else
            {
                // Only the vertical extent of the brush rectangle matters for a vertical gradient,
                // so color1 lands at recBounds.Y and color2 at recBounds.Bottom whatever the
                // horizontal position. The LinearGradientBrush constructor rejects a zero-height
                // rectangle, so this branch needs recBounds.Height above 0.
                using (LinearGradientBrush light_brush = new LinearGradientBrush(
                    new Rectangle(0, recBounds.Y, 1, recBounds.Height),
                    color1, color2,
                    LinearGradientMode.Vertical))
                {
                    gr.FillPolygon(light_brush, corner);
                }
            }

            using (Pen dark_pn = new Pen(SystemColors.ControlDark))
            {
                using (Pen darkm_pn = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))
                {
                    using (Pen white_pn = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))
                    {
                        // The solid dark outline goes first. The alpha-100 light line up-left of
                        // it and the alpha-100 dark line down-right of it then blend over the
                        // outline and the fill.
                        gr.DrawPolygon(dark_pn, corner);
                        gr.DrawLines(white_pn, cornerBlack);
                        gr.DrawLines(darkm_pn, cornerWhite);
                    }
                }
            }

            cornerWhite = null;
            cornerBlack = null;

            corner = null;
        }
        
        /// <summary>
        /// Рисует только обрамление прямоугольника со скруглением углов
        /// </summary>
        /// <param name="gr">Поверхность рисования</param>
        /// <param name="rect">Прямоугольник</param>
        /// <param name="edges">Количество пикселей в закруглении одного угла</param>
        public static void DrawRectRoundBorders(Graphics gr, RectangleF rect, int edges)
        {
            // Same truncation as the other RectangleF overloads before forwarding.
            DrawRectRoundBorders(
                gr,
                new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height),
                edges);
        }
        
        /// <summary>
        /// Рисует только обрамление прямоугольника со скруглением углов
        /// </summary>
        /// <param name="gr">Поверхность рисования</param>
        /// <param name="recBounds">Прямоугольник</param>
        /// <param name="edges">Количество пикселей в закруглении одного угла</param>
        public static void DrawRectRoundBorders(Graphics gr, Rectangle recBounds, int edges)
        {
            // Builds the same nine-point outline and shifted copies as DrawRectRound but paints no
            // fill, so whatever is already under the shape shows through.
            Point[] corner = new Point[9];

            corner[0] = new Point(recBounds.Left, recBounds.Bottom - edges);
            corner[1] = new Point(recBounds.Left, recBounds.Top + edges);
            corner[2] = new Point(recBounds.Left + edges, recBounds.Top);
            corner[3] = new Point(recBounds.Right - edges, recBounds.Top);
            corner[4] = new Point(recBounds.Right, recBounds.Top + edges);
            corner[5] = new Point(recBounds.Right, recBounds.Bottom - edges);
            corner[6] = new Point(recBounds.Right - edges, recBounds.Bottom);
            corner[7] = new Point(recBounds.Left + edges, recBounds.Bottom);
            corner[8] = new Point(recBounds.Left, recBounds.Bottom - edges);

            Point[] cornerWhite = new Point[corner.Length - 1];
            Point[] cornerBlack = new Point[corner.Length - 1];

            for (int i = 0; i < corner.Length - 1; i++)
            {
                cornerWhite[i].X = corner[i].X + 1;
                if (corner[i].Y < recBounds.Bottom)
                    cornerWhite[i].Y = corner[i].Y + 1;
                else
                    cornerWhite[i].Y = corner[i].Y;

                cornerBlack[i].X = corner[i].X - 1;
                cornerBlack[i].Y = corner[i].Y - 1;
            }

            // Pens and stroke order match DrawRectRound, so a border drawn here over a
            // DrawRectRound of the same bounds and edges lands on the same pixels.
            using (Pen dark_pn = new Pen(SystemColors.ControlDark))
            {
                using (Pen darkm_pn = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))
                {
                    using (Pen white_pn = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))
                    {
                        gr.DrawPolygon(dark_pn, corner);
                        gr.DrawLines(white_pn, cornerBlack);
                        gr.DrawLines(darkm_pn, cornerWhite);
                    }
                }
            }

            cornerWhite = null;
            cornerBlack = null;

            corner = null;
        }
        /// <summary>
        /// Forwards to the overload that draws no button strips.
        /// </summary>
        public static void DrawToolTip(Graphics gr, Point point, RectangleF rect, int edges, Color color1, Color color2)
        {
            DrawToolTip(
                gr, point,
                new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height),
                edges,
                color1,
                color2);
        }
        /// <summary>
        /// Same truncation as the other RectangleF overloads; the button flags pass through
        /// unchanged.
        /// </summary>
        public static void DrawToolTip(Graphics gr, Point point, RectangleF rect, int edges, Color color1, Color color2, bool button_up, bool button_down)
        {
            DrawToolTip(
                gr, point,
                new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height),
                edges,
                color1,
                color2,
                button_up,
                button_down);
        }
        /// <summary>
        /// Same as the full overload with both button strips turned off.
        /// </summary>
        public static void DrawToolTip(Graphics gr, Point point, Rectangle recBounds, int edges, Color color1, Color color2)
        {
            DrawToolTip(gr, point, recBounds, edges, color1, color2, false, false);
        }
        /// <summary>
        /// Draws a cut-corner balloon whose outline grows a triangular pointer to point when point
        /// lies left or right of recBounds. If point.X falls within the horizontal span, no pointer
        /// is drawn and the body matches DrawRectRound. Optional 16-pixel button strips with arrow
        /// icons are laid over the top and bottom afterwards.
        /// </summary>
        public static void DrawToolTip(
            Graphics gr,
            Point point,
            Rectangle recBounds,
            int edges,
            Color color1,
            Color color2,
            bool button_up,
            bool button_down)
        {
            // Twelve slots hold the nine-point outline plus three pointer points on one side. When
            // recBounds.Width is not negative only one pointer branch can run, since point.X
            // cannot be both left of Left and right of Right.
            Point[] corner = new Point[12];

            // step is half the width of the pointer's base on the balloon side: 6 pixels, or 4 for
            // balloons under 40 pixels high.
            int step = 6;
            if (recBounds.Height < 40)
                step = 4;

            int number = 0;
            corner[number++] = new Point(recBounds.Left, recBounds.Bottom - edges);
            // Left pointer: its base is inserted between the bottom-left point and (Left,
            // Top+edges), listed upward in the same direction the outline walks.
            if (point.X < recBounds.X)
            {
                // y is the centre of the pointer's base on the side. The tip stays exactly at
                // point and only the base is clamped. Within 15 pixels of the top or bottom, the
                // base moves 35 pixels in for balloons over 80 high and 25 pixels in for heights
                // 31 to 80. At 30 or less it sits at mid-height.
                int y = point.Y;
                if (recBounds.Height > 80)
                {
                    if (y < recBounds.Top + 15)
                        y = recBounds.Top + 35;

                    if (y > recBounds.Bottom - 15)
                        y = recBounds.Bottom - 35;
                }
                else if (recBounds.Height > 30)
                {
                    if (y < recBounds.Top + 15)
                        y = recBounds.Top + 25;

                    if (y > recBounds.Bottom - 15)
                        y = recBounds.Bottom - 25;
                }
                else
                    y = recBounds.Top + recBounds.Height / 2;

                // Final guard: if the base plus a margin of three steps would pass the top or
                // bottom, centre it. Example: Top 100, Height 50, step 6, point.Y 105. Since 105 <
                // 115, y becomes 125; 125-18 = 107 and 125+18 = 143 stay inside 100..150, so the
                // base runs from (Left,131) to (Left,119).
                if (y - step * 3 < recBounds.Top || y + step * 3 > recBounds.Bottom)
                    y = recBounds.Top + recBounds.Height / 2;

                corner[number++] = new Point(recBounds.Left, y + step);
                corner[number++] = new Point(point.X, point.Y);
                corner[number++] = new Point(recBounds.Left, y - step);
            }
            corner[number++] = new Point(recBounds.Left, recBounds.Top + edges);
            corner[number++] = new Point(recBounds.Left + edges, recBounds.Top);
            corner[number++] = new Point(recBounds.Right - edges, recBounds.Top);
            corner[number++] = new Point(recBounds.Right, recBounds.Top + edges);
            // Right pointer: the same clamping as the left side. The base is listed from y-step to
            // y+step because the outline runs downward along this side.
            if (point.X > recBounds.Right)
            {
                int y = point.Y;
                if (recBounds.Height > 80)
                {
                    if (y < recBounds.Top + 15)
                        y = recBounds.Top + 35;

                    if (y > recBounds.Bottom - 15)
                        y = recBounds.Bottom - 35;
                }
                else if (recBounds.Height > 30)
                {
                    if (y < recBounds.Top + 15)
                        y = recBounds.Top + 25;

                    if (y > recBounds.Bottom - 15)
                        y = recBounds.Bottom - 25;
                }
                else
                    y = recBounds.Top + recBounds.Height / 2;

                if (y - step * 3 < recBounds.Top || y + step * 3 > recBounds.Bottom)
                    y = recBounds.Top + recBounds.Height / 2;

                corner[number++] = new Point(recBounds.Right, y - step);
                corner[number++] = new Point(point.X, point.Y);
                corner[number++] = new Point(recBounds.Right, y + step);
            }
            corner[number++] = new Point(recBounds.Right, recBounds.Bottom - edges);
            corner[number++] = new Point(recBounds.Right - edges, recBounds.Bottom);
            corner[number++] = new Point(recBounds.Left + edges, recBounds.Bottom);
            corner[number++] = new Point(recBounds.Left, recBounds.Bottom - edges);

            // With no pointer only nine slots are filled. The rest repeat the closing point, so
            // FillPolygon and DrawPolygon see zero-length edges and the shape is unchanged.
            for (; number < corner.Length; number++)
            {
                corner[number] = corner[number - 1];
            }

            // Eleven shifted points, built as in DrawRectRound. Without a pointer, slot 8 is the
            // start point again, so these polylines also cover the bottom-left cut. With a pointer
            // the twelfth slot is the closing point, and the cut is left out as in DrawRectRound.
            Point[] cornerWhite = new Point[corner.Length - 1];
            Point[] cornerBlack = new Point[corner.Length - 1];

            for (int i = 0; i < corner.Length - 1; i++)
            {
                cornerWhite[i].X = corner[i].X + 1;
                if (corner[i].Y < recBounds.Bottom)
                    cornerWhite[i].Y = corner[i].Y + 1;
                else
                    cornerWhite[i].Y = corner[i].Y;

                cornerBlack[i].X = corner[i].X - 1;
                cornerBlack[i].Y = corner[i].Y - 1;
            }

            if (color1 == color2)
            {
                using (Brush light_brush = new SolidBrush(color1))
                {
                    gr.FillPolygon(light_brush, corner);
                }
            }
            else
            {
                using (LinearGradientBrush light_brush = new LinearGradientBrush(
                    new Rectangle(0, recBounds.Y, 1, recBounds.Height),
                    color1, color2,
                    LinearGradientMode.Vertical))
                {
                    gr.FillPolygon(light_brush, corner);
                }
            }

            // High-quality smoothing is switched on only for gradient balloons and only around the
            // outline strokes. The fill above uses the caller's mode, and that mode is restored
            // afterwards so the Graphics is left as it was.
            SmoothingMode old_mode_to_smooth = gr.SmoothingMode;
            if (color1 != color2)
                gr.SmoothingMode = SmoothingMode.HighQuality;

            using (Pen dark_pn = new Pen(SystemColors.ControlDark))
            {
                using (Pen darkm_pn = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))
                {
                    using (Pen white_pn = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))
                    {
                        gr.DrawPolygon(dark_pn, corner);
                        gr.DrawLines(white_pn, cornerBlack);
                        gr.DrawLines(darkm_pn, cornerWhite);
                    }
                }
            }

            if (color1 != color2)
                gr.SmoothingMode = old_mode_to_smooth;

            cornerWhite = null;
            cornerBlack = null;

            corner = null;

            // The buttons are drawn after the body so they cover it. Each strip is a 16-pixel-high
            // DrawRectRound with the colours swapped, so its gradient runs opposite to the
            // balloon's. The icon sits 6 pixels in from the left edge at its own size.
            if (button_up)
            {
                Torbetra.Drawing.Primitives.DrawRectRound(
                    gr, 
                    new Rectangle(recBounds.Left, recBounds.Top, recBounds.Width, 16), 
                    edges, 
                    color2,
                    color1);
                gr.DrawImage(VScrollBarImageUp, recBounds.Left + 6, recBounds.Top, VScrollBarImageUp.Width, VScrollBarImageUp.Height); 
            }
            if (button_down)
            {
                Torbetra.Drawing.Primitives.DrawRectRound(
                    gr,
                    new Rectangle(recBounds.Left, recBounds.Bottom - 16, recBounds.Width, 16),
                    edges,
                    color2,
                    color1);
                // The down icon's top is placed so that its bottom edge lands one pixel above
                // recBounds.Bottom.
                gr.DrawImage(VScrollBarImageDown, recBounds.Left + 6, recBounds.Bottom - VScrollBarImageDown.Height - 1, VScrollBarImageDown.Width, VScrollBarImageDown.Height);
            }
        }

        /// <summary>
        /// Draws a two-tone double frame. rect is rectd shrunk by one pixel on every side, and the
        /// lines sit at offsets of -1, +1 and +2 from it. Example: rectd (0,0,20,10) gives rect
        /// (1,1,18,8) with Right 19 and Bottom 9.
        /// </summary>
        public static void DrawRectXP(Graphics gr, Rectangle rectd)
        {
            Rectangle rect = new Rectangle(rectd.X + 1, rectd.Y + 1, rectd.Width - 2, rectd.Height - 2);
            using (Pen xpdark_pn = new Pen(Color.FromArgb(179, 176, 172)))
            {
                using (Pen xplight_pn = new Pen(Color.FromArgb(229, 226, 222)))
                {
                    using (Pen xplightd_pn = new Pen(Tools.ColorModif(SystemColors.ControlDarkDark, 35)))
                    {
                        // In the example, light lines run along the outer top and left (y 0, x 0)
                        // and the inner bottom and right (y 8, x 18). Dark lines run along the
                        // inner top and left (y 2, x 2) and the outer bottom and right (y 10, x
                        // 20). The outline drawn last at rect fills the ring between them.
                        gr.DrawLine(xplight_pn, rect.X - 1, rect.Y - 1, rect.Right + 1, rect.Y - 1);
                        gr.DrawLine(xplight_pn, rect.X - 1, rect.Y - 1, rect.X - 1, rect.Bottom + 1);
                        gr.DrawLine(xplight_pn, rect.X + 2, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                        gr.DrawLine(xplight_pn, rect.Right - 1, rect.Y + 2, rect.Right - 1, rect.Bottom - 1);
                        gr.DrawLine(xpdark_pn, rect.X + 1, rect.Y + 1, rect.Right, rect.Y + 1);
                        gr.DrawLine(xpdark_pn, rect.X + 1, rect.Y + 1, rect.X + 1, rect.Bottom - 1);
                        gr.DrawLine(xpdark_pn, rect.X, rect.Bottom + 1, rect.Right + 1, rect.Bottom + 1);
                        gr.DrawLine(xpdark_pn, rect.Right + 1, rect.Y, rect.Right + 1, rect.Bottom + 1);
                        gr.DrawRectangle(xplightd_pn, rect);
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same inset as DrawRectXP but is built from four rectangles: a 3-pixel
        /// Control-coloured band centred on rect, an alpha-100 light rectangle shifted one pixel
        /// up-left, an alpha-100 dark one shifted one pixel down-right, and the outline on rect
        /// last. Each later stroke paints over the wide band, so reordering them changes which
        /// colour shows.
        /// </summary>
        public static void DrawRectXPBest(Graphics gr, Rectangle rectd)
        {
            Rectangle rect = new Rectangle(rectd.X + 1, rectd.Y + 1, rectd.Width - 2, rectd.Height - 2);
            Pen xplightd_pn = new Pen(Tools.ColorModif(SystemColors.ControlDarkDark, 35));
            Pen d3dface_pn = new Pen(SystemColors.Control, 3);
            Pen xpdark_pn = new Pen(Color.FromArgb(100, SystemColors.ControlDark));
            Pen xplight_pn = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight));
            // The pens are created before these blocks, but each block still disposes its pen when
            // the method leaves.
            using (xplightd_pn)
            {
                using (d3dface_pn)
                {
                    using (xpdark_pn)
                    {
                        using (xplight_pn)
                        {
                            gr.DrawRectangle(d3dface_pn, rect.X, rect.Y, rect.Width, rect.Height);
                            // With rectd (0,0,20,10), the light frame spans x 0..18 and the dark
                            // frame x 2..20, around the outline at x 1..19.
                            gr.DrawRectangle(xplight_pn, rect.X - 1, rect.Y - 1, rect.Width, rect.Height);
                            gr.DrawRectangle(xpdark_pn, rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
                            gr.DrawRectangle(xplightd_pn, rect);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Draws a light/dark pair beside p1-p2 rather than on it. The case is picked by comparing
        /// coordinates, so swapping the endpoints does not change the branch, and equal points take
        /// the horizontal branch.
        /// </summary>
        public static void DrawLineXP(Graphics gr, Point p1, Point p2)
        {
            using (Pen xpdark_pn = new Pen(Color.FromArgb(179, 176, 172)))
            {
                using (Pen xplight_pn = new Pen(Color.FromArgb(229, 226, 222)))
                {
                    if (p1.Y == p2.Y)
                    {
                        // Horizontal: the light line sits one pixel above and ends one pixel short
                        // of p2, and the dark line sits one pixel below and starts one pixel after
                        // p1. Example: (10,5)-(50,5) gives light (10,4)-(49,4) and dark
                        // (11,6)-(50,6).
                        gr.DrawLine(xplight_pn, p1.X, p1.Y - 1, p2.X - 1, p2.Y - 1);
                        gr.DrawLine(xpdark_pn, p1.X + 1, p1.Y + 1, p2.X, p2.Y + 1);
                    }
                    else if (p1.X == p2.X)
                    {
                        // Vertical: light one pixel to the left and dark one pixel to the right,
                        // mirroring the horizontal case.
                        gr.DrawLine(xplight_pn, p1.X - 1, p1.Y, p2.X - 1, p2.Y - 1);
                        gr.DrawLine(xpdark_pn, p1.X + 1, p1.Y + 1, p2.X + 1, p2.Y);
                    }
                    else
                    {
                        // Any other slope: the light copy shifts up-left by one pixel and the dark
                        // line lies exactly on p1-p2.
                        gr.DrawLine(xplight_pn, p1.X - 1, p1.Y - 1, p2.X - 1, p2.Y - 1);
                        gr.DrawLine(xpdark_pn, p1.X, p1.Y, p2.X, p2.Y);
                    }
                }
            }
        }
        /// <summary>
        /// Same geometry as DrawLineXP, but the pens use alpha-100 system colours, so the pair
        /// tints the background instead of covering it.
        /// </summary>
        public static void DrawLineXPBest(Graphics gr, Point p1, Point p2)
        {
            using (Pen xpdark_pn = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))
            {
                using (Pen xplight_pn = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))
                {
                    if (p1.Y == p2.Y)
                    {
                        gr.DrawLine(xplight_pn, p1.X, p1.Y - 1, p2.X - 1, p2.Y - 1);
                        gr.DrawLine(xpdark_pn, p1.X + 1, p1.Y + 1, p2.X, p2.Y + 1);
                    }
                    else if (p1.X == p2.X)
                    {
                        gr.DrawLine(xplight_pn, p1.X - 1, p1.Y, p2.X - 1, p2.Y - 1);
                        gr.DrawLine(xpdark_pn, p1.X + 1, p1.Y + 1, p2.X + 1, p2.Y);
                    }
                    else
                    {
                        gr.DrawLine(xplight_pn, p1.X - 1, p1.Y - 1, p2.X - 1, p2.Y - 1);
                        gr.DrawLine(xpdark_pn, p1.X, p1.Y, p2.X, p2.Y);
                    }
                }
            }
        }
        /// <summary>
        /// Same truncation as the other RectangleF overloads; the remaining arguments pass through
        /// unchanged.
        /// </summary>
        public static void DrawDateTimeToolTip(Graphics gr, Point point, RectangleF rect, int edges, Color color1, Color color2, DateTime time)
        {
            DrawDateTimeToolTip(
                gr, point,
                new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height),
                edges,
                color1,
                color2,
                time);
        }
        /// <summary>
        /// Draws the same kind of balloon as DrawToolTip but with no button strips. A left-side
        /// pointer is placed exactly as there. A right-side pointer has its base stretched over
        /// almost the whole right side, with no clamping.
        /// </summary>
        public static void DrawDateTimeToolTip(Graphics gr, Point point, Rectangle recBounds, int edges, Color color1, Color color2, DateTime time)
        {
            Point[] corner = new Point[12];

            int step = 6;
            if (recBounds.Height < 40)
                step = 4;

            int number = 0;
            corner[number++] = new Point(recBounds.Left, recBounds.Bottom - edges);
            if (point.X < recBounds.X)
            {
                int y = point.Y;
                if (recBounds.Height > 80)
                {
                    if (y < recBounds.Top + 15)
                        y = recBounds.Top + 35;

                    if (y > recBounds.Bottom - 15)
                        y = recBounds.Bottom - 35;
                }
                else if (recBounds.Height > 30)
                {
                    if (y < recBounds.Top + 15)
                        y = recBounds.Top + 25;

                    if (y > recBounds.Bottom - 15)
                        y = recBounds.Bottom - 25;
                }
                else
                    y = recBounds.Top + recBounds.Height / 2;

                if (y - step * 3 < recBounds.Top || y + step * 3 > recBounds.Bottom)
                    y = recBounds.Top + recBounds.Height / 2;

                corner[number++] = new Point(recBounds.Left, y + step);
                corner[number++] = new Point(point.X, point.Y);
                corner[number++] = new Point(recBounds.Left, y - step);
            }
            corner[number++] = new Point(recBounds.Left, recBounds.Top + edges);
            corner[number++] = new Point(recBounds.Left + edges, recBounds.Top);
            corner[number++] = new Point(recBounds.Right - edges, recBounds.Top);
            corner[number++] = new Point(recBounds.Right, recBounds.Top + edges);

            // The tip joins (Right, Top+step) and (Right, Bottom-step), so the pointer is a wide
            // wedge rather than a narrow notch. Example: Top 100, Height 30, step 4 gives a base
            // from y 104 to y 126.
            if (point.X > recBounds.Right)
            {
                corner[number++] = new Point(recBounds.Right, recBounds.Top + step);
                corner[number++] = new Point(point.X, point.Y);
                corner[number++] = new Point(recBounds.Right, recBounds.Bottom - step);
            }
            corner[number++] = new Point(recBounds.Right, recBounds.Bottom - edges);
            corner[number++] = new Point(recBounds.Right - edges, recBounds.Bottom);
            corner[number++] = new Point(recBounds.Left + edges, recBounds.Bottom);
            corner[number++] = new Point(recBounds.Left, recBounds.Bottom - edges);

            // Padding and shifted copies work as in DrawToolTip, including the no-pointer case
            // where the copies close the bottom-left cut.
            for (; number < corner.Length; number++)
            {
                corner[number] = corner[number - 1];
            }
            Point[] cornerWhite = new Point[corner.Length - 1];
            Point[] cornerBlack = new Point[corner.Length - 1];

            for (int i = 0; i < corner.Length - 1; i++)
            {
                cornerWhite[i].X = corner[i].X + 1;
                if (corner[i].Y < recBounds.Bottom)
                    cornerWhite[i].Y = corner[i].Y + 1;
                else
                    cornerWhite[i].Y = corner[i].Y;

                cornerBlack[i].X = corner[i].X - 1;
                cornerBlack[i].Y = corner[i].Y - 1;
            }

            if (color1 == color2)
            {
                using (Brush light_brush = new SolidBrush(color1))
                {
                    gr.FillPolygon(light_brush, corner);
                }
            }
            else
            {
                using (LinearGradientBrush light_brush = new LinearGradientBrush(
                    new Rectangle(0, recBounds.Y, 1, recBounds.Height),
                    color1, color2,
                    LinearGradientMode.Vertical))
                {
                    gr.FillPolygon(light_brush, corner);
                }
            }

            // As in DrawToolTip, smoothing changes only for gradients and only around the outline
            // strokes, and the caller's mode is restored afterwards.
            SmoothingMode old_mode_to_smooth = gr.SmoothingMode;
            if (color1 != color2)
                gr.SmoothingMode = SmoothingMode.HighQuality;

            using (Pen dark_pn = new Pen(SystemColors.ControlDark))
            {
                using (Pen darkm_pn = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))
                {
                    using (Pen white_pn = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))
                    {
                        gr.DrawPolygon(dark_pn, corner);
                        gr.DrawLines(white_pn, cornerBlack);
                        gr.DrawLines(darkm_pn, cornerWhite);
                    }
                }
            }

            if (color1 != color2)
                gr.SmoothingMode = old_mode_to_smooth;

            cornerWhite = null;
            cornerBlack = null;

            corner = null;
        }

        #endregion      
    }
}
