using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using Torbetra.Windows.Forms;

namespace Torbetra.Drawing
{
	/// <summary>
	/// Класс для отрисовки простых графических объектов
	/// </summary>
	public class Primitives
	{
		/// <summary>
		/// The arrow images are loaded once, when the type is first used, and shared by every call
		/// that draws scroll buttons.
		/// </summary>
		private static Image VScrollBarImageUp = WinTools.GetImageCached("WorkTracer.Windows.Forms.Images.Up16.png");

		private static Image VScrollBarImageDown = WinTools.GetImageCached("WorkTracer.Windows.Forms.Images.Down16.png");

		#region Прямоугольник

		/// <summary>
		/// Рисует прямоугольник с усечёнными углами
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="rect">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		/// <param name="color1">Первый цвет (верхняя точка)</param>
		/// <param name="color2">Второй цвет (нижняя точка)</param>
		public static void DrawRectRound
			(Graphics gr, RectangleF rect, int edges, Color color1, Color color2)
		{
			// The float coordinates are truncated toward zero, not rounded. For example, X = 10.7
			// and Width = 99.9 become 10 and 99.
			DrawRectRound(gr, new Rectangle((int)(rect.X), (int)(rect.Y), (int)rect.Width, (int)rect.Height),
				edges, color1, color2);
		} // DrawRectRound

		/// <summary>
		/// Рисует прямоугольник с усечёнными углами
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="recBounds">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		/// <param name="color1">Первый цвет (верхняя точка)</param>
		/// <param name="color2">Второй цвет (нижняя точка)</param>
		public static void DrawRectRound
			(Graphics gr, Rectangle recBounds, int edges, Color color1, Color color2)
		{
			// This builds the outline clockwise from the lower-left corner, with each corner cut
			// by edges pixels. The ninth point repeats the first one, so the outline ends where it
			// started.
			Point[] pnts = new Point[9];
			pnts[0] = new Point(recBounds.Left, recBounds.Bottom - edges);
			pnts[1] = new Point(recBounds.Left, recBounds.Top + edges);
			pnts[2] = new Point(recBounds.Left + edges, recBounds.Top);
			pnts[3] = new Point(recBounds.Right - edges, recBounds.Top);
			pnts[4] = new Point(recBounds.Right, recBounds.Top + edges);
			pnts[5] = new Point(recBounds.Right, recBounds.Bottom - edges);
			pnts[6] = new Point(recBounds.Right - edges, recBounds.Bottom);
			pnts[7] = new Point(recBounds.Left + edges, recBounds.Bottom);
			pnts[8] = new Point(recBounds.Left, recBounds.Bottom - edges);
			// The highlight and shadow copies take only the first eight points. DrawLines does not
			// close the loop, so the lower-left bevel gets neither highlight nor shadow.
			Point[] pnts1 = new Point[pnts.Length - 1];
			Point[] pnts2 = new Point[pnts.Length - 1];

			for (int i = 0; i < pnts.Length - 1; i++)
			{
				// The shadow is shifted one pixel right and down. Points already on the bottom
				// edge keep their Y, so the shadow never goes below the bottom of recBounds.
				pnts1[i].X = pnts[i].X + 1;
				if (pnts[i].Y < recBounds.Bottom)
				{
					pnts1[i].Y = pnts[i].Y + 1;
				}
				else
				{
					pnts1[i].Y = pnts[i].Y;
				}
				// The highlight is shifted one pixel left and up, so it sits just outside the top
				// and left of the border.
				pnts2[i].X = pnts[i].X - 1;
				pnts2[i].Y = pnts[i].Y - 1;
			}
			if (color1 == color2)
			{
				using (SolidBrush brush = new SolidBrush(color1))
				{
					gr.FillPolygon(brush, pnts);
				}
			}
			else
			{
				// A vertical gradient only varies with Y, so a 1-pixel-wide brush rectangle at X =
				// 0 is enough. Outside that width, the brush tiles the same colours across the
				// whole polygon. LinearGradientBrush rejects a rectangle of zero height, so
				// recBounds must have a nonzero height here.
				using (LinearGradientBrush brush2 = new LinearGradientBrush(new Rectangle(0, recBounds.Y, 1, recBounds.Height),
					color1, color2, LinearGradientMode.Vertical))
				{
					gr.FillPolygon(brush2, pnts);
				}
			}

			using (Pen pen = new Pen(System.Drawing.SystemColors.ControlDark))
			using (Pen penSD = new Pen(Color.FromArgb(100, System.Drawing.SystemColors.ControlDark)))
			using (Pen penSLL = new Pen(Color.FromArgb(100, System.Drawing.SystemColors.ControlLightLight)))
			{
				// The solid border is drawn first, and the semi-transparent highlight and shadow
				// are drawn over it afterwards.
				gr.DrawPolygon(pen, pnts);
				gr.DrawLines(penSLL, pnts2);
				gr.DrawLines(penSD, pnts1);
			}
			pnts1 = null;
			pnts2 = null;
			pnts = null;
		} // DrawRectRound

		/// <summary>
		/// Рисует контур прямоугольника с усечёнными углами
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="rect">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		public static void DrawRectRoundBorders
			(Graphics gr, RectangleF rect, int edges)
		{
			DrawRectRoundBorders(gr, new Rectangle((int)(rect.X), (int)(rect.Y), (int)rect.Width, (int)rect.Height),
				edges);
		} // DrawRectRoundBorders

		/// <summary>
		/// Рисует контур прямоугольника с усечёнными углами
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="recBounds">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		public static void DrawRectRoundBorders
			(Graphics gr, Rectangle recBounds, int edges)
		{
			// This uses the same point layout and offsets as DrawRectRound but draws no fill, so
			// whatever is already under the shape shows through.
			Point[] pnts = new Point[9];
			pnts[0] = new Point(recBounds.Left, recBounds.Bottom - edges);
			pnts[1] = new Point(recBounds.Left, recBounds.Top + edges);
			pnts[2] = new Point(recBounds.Left + edges, recBounds.Top);
			pnts[3] = new Point(recBounds.Right - edges, recBounds.Top);
			pnts[4] = new Point(recBounds.Right, recBounds.Top + edges);
			pnts[5] = new Point(recBounds.Right, recBounds.Bottom - edges);
			pnts[6] = new Point(recBounds.Right - edges, recBounds.Bottom);
			pnts[7] = new Point(recBounds.Left + edges, recBounds.Bottom);
			pnts[8] = new Point(recBounds.Left, recBounds.Bottom - edges);
			Point[] pnts1 = new Point[pnts.Length - 1];
			Point[] pnts2 = new Point[pnts.Length - 1];

			for (int i = 0; i < pnts.Length - 1; i++)
			{
				pnts1[i].X = pnts[i].X + 1;
				if (pnts[i].Y < recBounds.Bottom)
				{
					pnts1[i].Y = pnts[i].Y + 1;
				}
				else
				{
					pnts1[i].Y = pnts[i].Y;
				}
				pnts2[i].X = pnts[i].X - 1;
				pnts2[i].Y = pnts[i].Y - 1;
			}

			using (Pen pen = new Pen(System.Drawing.SystemColors.ControlDark))
			using (Pen penSD = new Pen(Color.FromArgb(100, System.Drawing.SystemColors.ControlDark)))
			using (Pen penSLL = new Pen(Color.FromArgb(100, System.Drawing.SystemColors.ControlLightLight)))
			{
				gr.DrawPolygon(pen, pnts);
				gr.DrawLines(penSLL, pnts2);
				gr.DrawLines(penSD, pnts1);
			}
			pnts1 = null;
			pnts2 = null;
			pnts = null;
		} // DrawRectRoundBorders


		#endregion

		#region Tool tip

		/// <summary>
		/// Рисует прямоугольник с усечёнными углами
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="point">Точка от которой ведущая стрелка идёт до прямоугольника</param>
		/// <param name="rect">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		/// <param name="color1">Первый цвет (верхняя точка)</param>
		/// <param name="color2">Второй цвет (нижняя точка)</param>
		public static void DrawToolTip
			(Graphics gr, Point point, RectangleF rect, int edges, Color color1, Color color2)
		{
			DrawToolTip(gr, point, new Rectangle((int)(rect.X), (int)(rect.Y), (int)rect.Width, (int)rect.Height),
				edges, color1, color2);
		} // DrawToolTip

		/// <summary>
		/// Рисует прямоугольник с усечёнными углами
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="point">Точка от которой ведущая стрелка идёт до прямоугольника</param>
		/// <param name="rect">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		/// <param name="color1">Первый цвет (верхняя точка)</param>
		/// <param name="color2">Второй цвет (нижняя точка)</param>
		/// <param name="button_up">Отображать кнопку прокрутки вверх</param>
		///	<param name="button_down">Отображать кнопку прокрутки вниз</param>
		public static void DrawToolTip
			(Graphics gr, Point point, RectangleF rect, int edges, Color color1, Color color2, bool button_up, bool button_down)
		{
			DrawToolTip(gr, point, new Rectangle((int)(rect.X), (int)(rect.Y), (int)rect.Width, (int)rect.Height),
				edges, color1, color2, button_up, button_down);
		} // DrawToolTip

		/// <summary>
		/// Рисует прямоугольник с усечёнными углами
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="point">Точка от которой ведущая стрелка идёт до прямоугольника</param>
		/// <param name="recBounds">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		/// <param name="color1">Первый цвет (верхняя точка)</param>
		/// <param name="color2">Второй цвет (нижняя точка)</param>
		public static void DrawToolTip
			(Graphics gr,	Point point, Rectangle recBounds, int edges, Color color1, Color color2)
		{
			DrawToolTip(gr, point, recBounds, edges, color1, color2, false, false);
		} // DrawToolTip

		/// <summary>
		/// Рисует прямоугольник с усечёнными углами
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="point">Точка от которой ведущая стрелка идёт до прямоугольника</param>
		/// <param name="recBounds">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		/// <param name="color1">Первый цвет (верхняя точка)</param>
		/// <param name="color2">Второй цвет (нижняя точка)</param>
		/// <param name="button_up">Отображать кнопку прокрутки вверх</param>
		///	<param name="button_down">Отображать кнопку прокрутки вниз</param>
		public static void DrawToolTip
			(Graphics gr, Point point, Rectangle recBounds, int edges, Color color1, Color color2, bool button_up, bool button_down)
		{
			SmoothingMode smoothMode;

			// The half-width of the arrow's base is 6, or 4 for short bubbles. The same value also
			// sets how much room the arrow needs. The base must fit d * 3 pixels above and below
			// its centre.
			int d = 6;	// Ширина основания стрелки
			if (recBounds.Height < 40)
			{
				d = 4;
			}

			int i = 0;

			// Twelve points are enough for a bubble with one arrow: one start point, three arrow
			// points, four top points and four bottom points. A bubble with no arrow uses nine
			// points, and the rest are padded.
			Point[] pnts = new Point[12];
			pnts[i++] = new Point(recBounds.Left, recBounds.Bottom - edges);
			int y;
			// The left arrow is added only when point lies strictly left of the rectangle. A point
			// inside the rectangle, or exactly on its edge, gives a plain bubble with no arrow.
			if (point.X < recBounds.X)
			{
				y = point.Y;
				// The centre of the arrow base follows point.Y, but it is kept away from the
				// corners. For example, with Top = 0, Height = 100 and point.Y = 5, y becomes 35.
				// The base then spans 29 to 41, while the tip still sits at 5.
				if (recBounds.Height > 80)
				{
					if (y < recBounds.Top + 15)
					{
						y = recBounds.Top + 35;
					}
					if (y > recBounds.Bottom - 15)
					{
						y = recBounds.Bottom - 35;
					}
				}
				else if (recBounds.Height > 30)
				{
					if (y < recBounds.Top + 15)
					{
						y = recBounds.Top + 25;
					}
					if (y > recBounds.Bottom - 15)
					{
						y = recBounds.Bottom - 25;
					}
				}
				else
				{
					y = recBounds.Top + recBounds.Height / 2;
				}

				// This is the final check. If the base cannot fit, it is centred. For example,
				// with Top = 0, Height = 35, d = 4 and point.Y = 5, y first becomes 25. Then 25 +
				// 12 = 37 is greater than 35, so y resets to 17.
				if (y - d * 3 < recBounds.Top || y + d * 3 > recBounds.Bottom)
				{
					y = recBounds.Top + recBounds.Height / 2;
				}

				// The outline runs upward along the left side, so the lower base point (y + d)
				// must come before the tip and the upper one (y - d) after it. Swapping them would
				// make the polygon cross itself.
				pnts[i++] = new Point(recBounds.Left, y + d);
				pnts[i++] = new Point(point.X, point.Y);
				pnts[i++] = new Point(recBounds.Left, y - d);
			}

			pnts[i++] = new Point(recBounds.Left, recBounds.Top + edges);
			pnts[i++] = new Point(recBounds.Left + edges, recBounds.Top);
			pnts[i++] = new Point(recBounds.Right - edges, recBounds.Top);
			pnts[i++] = new Point(recBounds.Right, recBounds.Top + edges);

			// The right arrow is added only when point lies strictly right of Right. Because the
			// outline runs downward on this side, the base points come in the order y - d, then y
			// + d.
			if (point.X > recBounds.Right)
			{
				y = point.Y;
				if (recBounds.Height > 80)
				{
					if (y < recBounds.Top + 15)
					{
						y = recBounds.Top + 35;
					}
					if (y > recBounds.Bottom - 15)
					{
						y = recBounds.Bottom - 35;
					}
				}
				else if (recBounds.Height > 30)
				{
					if (y < recBounds.Top + 15)
					{
						y = recBounds.Top + 25;
					}
					if (y > recBounds.Bottom - 15)
					{
						y = recBounds.Bottom - 25;
					}
				}
				else
				{
					y = recBounds.Top + recBounds.Height / 2;
				}

				if (y - d * 3 < recBounds.Top || y + d * 3 > recBounds.Bottom)
				{
					y = recBounds.Top + recBounds.Height / 2;
				}

				pnts[i++] = new Point(recBounds.Right, y - d);
				pnts[i++] = new Point(point.X, point.Y);
				pnts[i++] = new Point(recBounds.Right, y + d);
			}
			pnts[i++] = new Point(recBounds.Right, recBounds.Bottom - edges);
			pnts[i++] = new Point(recBounds.Right - edges, recBounds.Bottom);
			pnts[i++] = new Point(recBounds.Left + edges, recBounds.Bottom);
			pnts[i++] = new Point(recBounds.Left, recBounds.Bottom - edges);
			// The unused slots are filled with copies of the closing point. This adds only
			// zero-length segments, so the outline does not change.
			for (; i < pnts.Length; i++)
			{
				pnts[i] = pnts[i - 1];
			}

			Point[] pnts1 = new Point[pnts.Length - 1];
			Point[] pnts2 = new Point[pnts.Length - 1];

			for (i = 0; i < pnts.Length - 1; i++)
			{
				pnts1[i].X = pnts[i].X + 1;
				// Here the check uses recBounds.Bottom, so an arrow tip at or below the bottom
				// also keeps its Y in the shadow.
				if (pnts[i].Y < recBounds.Bottom)
				{
					pnts1[i].Y = pnts[i].Y + 1;
				}
				else
				{
					pnts1[i].Y = pnts[i].Y;
				}
				pnts2[i].X = pnts[i].X - 1;
				pnts2[i].Y = pnts[i].Y - 1;
			}

			if (color1 == color2)
			{
				using (SolidBrush brush = new SolidBrush(color1))
				{
					gr.FillPolygon(brush, pnts);
				}
			}
			else
			{
				using (LinearGradientBrush brush2 = new LinearGradientBrush(new Rectangle(0, recBounds.Y, 1, recBounds.Height),
					color1, color2, LinearGradientMode.Vertical))
				{
					gr.FillPolygon(brush2, pnts);
				}
			}

			// Antialiasing is switched on only for the gradient case, and only then is the
			// caller's mode restored. With equal colours, the Graphics state is never touched.
			smoothMode = gr.SmoothingMode;
			if (color1 != color2)
			{
				gr.SmoothingMode = SmoothingMode.HighQuality;
			}
			using (Pen pen = new Pen(System.Drawing.SystemColors.ControlDark))
			using (Pen penSD = new Pen(Color.FromArgb(100, System.Drawing.SystemColors.ControlDark)))
			using (Pen penSLL = new Pen(Color.FromArgb(100, System.Drawing.SystemColors.ControlLightLight)))
			{
				gr.DrawPolygon(pen, pnts);
				gr.DrawLines(penSLL, pnts2);
				gr.DrawLines(penSD, pnts1);
			}
			if (color1 != color2)
			{
				gr.SmoothingMode = smoothMode;
			}
			pnts1 = null;
			pnts2 = null;
			pnts = null;

			//Отображение кнопок прокрутки
			if (button_up)
			{
				//рисование подложки для кнопки
				Primitives.DrawRectRound(gr, 
					new Rectangle(recBounds.Left, recBounds.Top, recBounds.Width, 16),
					edges, color2, color1);
				//рисование кнопки
				gr.DrawImage(VScrollBarImageUp, 
					recBounds.Left + 6, 
					recBounds.Top, 
					VScrollBarImageUp.Width, 
					VScrollBarImageUp.Height);
			}

			// Отображение кнопок прокрутки

			if (button_down)
			{
				//рисование подложки для кнопки
				Primitives.DrawRectRound(gr, 
					new Rectangle(recBounds.Left, recBounds.Bottom - 16, recBounds.Width, 16),
					edges, color2, color1);
				//рисование кнопки
				gr.DrawImage(VScrollBarImageDown, 
					recBounds.Left + 6, 
					recBounds.Bottom - VScrollBarImageDown.Height - 1, 
					VScrollBarImageDown.Width, 
					VScrollBarImageDown.Height);
			}
		} // DrawToolTip

		#endregion

		#region Окантовка в стиле Windows

		/// <summary>
		/// Рисует окантовку в стиле Windows XP
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="rectd">Описывающий прямоугольник</param>
		public static void DrawRectXP(Graphics gr, Rectangle rectd)
		{
			// The visible frame is inset by one pixel so that the outer light and dark lines,
			// drawn at rect ± 1, still fall near the bounds given by the caller.
			Rectangle rect = new Rectangle(rectd.X + 1, rectd.Y + 1, rectd.Width - 2, rectd.Height - 2);
			// Линия, соответствующая тени в стиле windows xp
			using (Pen xpPen = new Pen(Color.FromArgb(179, 176, 172)))
			// Линия, соответствующая виду исчезания для windows xp
			using (Pen xp2Pen = new Pen(Color.FromArgb(229, 226, 222)))
			using (Pen pen1 = new Pen(Tools.ColorModif(SystemColors.ControlDarkDark, 35)))
			{
				// The light lines go first and the shadow lines over them. pen1 is drawn last so
				// the main border stays on top of both.
				gr.DrawLine(xp2Pen, rect.X - 1, rect.Y - 1, rect.Right + 1, rect.Y - 1);
				gr.DrawLine(xp2Pen, rect.X - 1, rect.Y - 1, rect.X - 1, rect.Bottom + 1);
				gr.DrawLine(xp2Pen, rect.X + 2, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
				gr.DrawLine(xp2Pen, rect.Right - 1, rect.Y + 2, rect.Right - 1, rect.Bottom - 1);

				gr.DrawLine(xpPen, rect.X + 1, rect.Y + 1, rect.Right, rect.Y + 1);
				gr.DrawLine(xpPen, rect.X + 1, rect.Y + 1, rect.X + 1, rect.Bottom - 1);
				gr.DrawLine(xpPen, rect.X, rect.Bottom + 1, rect.Right + 1, rect.Bottom + 1);
				gr.DrawLine(xpPen, rect.Right + 1, rect.Y, rect.Right + 1, rect.Bottom + 1);

				gr.DrawRectangle(pen1, rect);
			}
		} // DrawRectXP

		/// <summary>
		/// Рисует окантовку в стиле Windows более красиво
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="rectd">Описывающий прямоугольник</param>
		public static void DrawRectXPBest(Graphics gr, Rectangle rectd)
		{
			// The one-pixel inset leaves room for the highlight at rect - 1.
			Rectangle rect = new Rectangle(rectd.X + 1, rectd.Y + 1, rectd.Width - 2, rectd.Height - 2);

			Pen penBorder = new Pen(Tools.ColorModif(SystemColors.ControlDarkDark, 35));
			Pen penBackground = new Pen(SystemColors.Control, 3);
			Pen penSD = new Pen(Color.FromArgb(100, SystemColors.ControlDark));
			Pen penSLL = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight));

			using (penBorder)
			using (penBackground)
			using (penSD)
			using (penSLL)
			{
				// The 3-pixel Control-coloured pen is centred on the frame, so it covers one pixel
				// on each side of it. It must be drawn first, because the translucent highlight
				// and shadow would otherwise be painted over.
				gr.DrawRectangle(penBackground, rect.X, rect.Y, rect.Width, rect.Height);
				gr.DrawRectangle(penSLL, rect.X - 1, rect.Y - 1, rect.Width, rect.Height);
				gr.DrawRectangle(penSD, rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
				// The border is drawn last, so the translucent lines never tint it.
				gr.DrawRectangle(penBorder, rect);
			}
		} // DrawRectXPBest

		#endregion
		#region Линии в стиле Windows

		/// <summary>
		/// Рисует одну линию в стиле Windows XP
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="p1">Точка1</param>
		/// <param name="p2">Точка2</param>
		public static void DrawLineXP(Graphics gr, Point p1, Point p2)
		{
			// Линия, соответствующая тени в стиле windows xp
			using (Pen xpPen = new Pen(Color.FromArgb(179, 176, 172)))
			// Линия, соответствующая виду исчезания для windows xp
			using (Pen xp2Pen = new Pen(Color.FromArgb(229, 226, 222)))
			{
				// A horizontal line gets a light line above it and a shadow below it. Its end X is
				// adjusted so the two lines overlap by one pixel less on each end.
				if (p1.Y == p2.Y)
				{
					gr.DrawLine(xp2Pen, p1.X, p1.Y - 1, p2.X - 1, p2.Y - 1);
					gr.DrawLine(xpPen, p1.X + 1, p1.Y + 1, p2.X, p2.Y + 1);
				}
				else if (p1.X == p2.X)
				{
					gr.DrawLine(xp2Pen, p1.X - 1, p1.Y, p2.X - 1, p2.Y - 1);
					gr.DrawLine(xpPen, p1.X + 1, p1.Y + 1, p2.X + 1, p2.Y);
				}
				else
				{
					// For any other angle, the light line is offset up and left, and the shadow is
					// drawn on the given points themselves.
					gr.DrawLine(xp2Pen, p1.X - 1, p1.Y - 1, p2.X - 1, p2.Y - 1);
					gr.DrawLine(xpPen, p1.X, p1.Y, p2.X, p2.Y);
				}
			}
		} // DrawLineXP

		/// <summary>
		/// Рисует одну линию в стиле Windows XP более красиво
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="p1">Точка1</param>
		/// <param name="p2">Точка2</param>
		public static void DrawLineXPBest(Graphics gr, Point p1, Point p2)
		{
			using (Pen penSD = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))
			using (Pen penSLL = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))
			{
				// This uses the same geometry as DrawLineXP, but with translucent system colours,
				// so it follows the current Windows colour scheme.
				if (p1.Y == p2.Y)
				{
					gr.DrawLine(penSLL, p1.X, p1.Y - 1, p2.X - 1, p2.Y - 1);
					gr.DrawLine(penSD, p1.X + 1, p1.Y + 1, p2.X, p2.Y + 1);
				}
				else if (p1.X == p2.X)
				{
					gr.DrawLine(penSLL, p1.X - 1, p1.Y, p2.X - 1, p2.Y - 1);
					gr.DrawLine(penSD, p1.X + 1, p1.Y + 1, p2.X + 1, p2.Y);
				}
				else
				{
					gr.DrawLine(penSLL, p1.X - 1, p1.Y - 1, p2.X - 1, p2.Y - 1);
					gr.DrawLine(penSD, p1.X, p1.Y, p2.X, p2.Y);
				}
			}
		} // DrawLineXPBest

		#endregion
		#region Tool tip для даты времени

		/// <summary>
		/// Рисует Tool tip для даты и времени
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="point">Точка от которой ведущая стрелка идёт до прямоугольника</param>
		/// <param name="rect">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		/// <param name="color1">Первый цвет (верхняя точка)</param>
		/// <param name="color2">Второй цвет (нижняя точка)</param>
		/// <param name="time">Текущая дата время</param>
		public static void DrawDateTimeToolTip
			(Graphics gr, Point point, RectangleF rect, int edges, Color color1, Color color2, DateTime time)
		{
			// The float bounds are truncated the same way as in DrawRectRound.
			DrawDateTimeToolTip(gr, point, new Rectangle((int)(rect.X), (int)(rect.Y), (int)rect.Width, (int)rect.Height),
				edges, color1, color2, time);
		} // DrawDateTimeToolTip

		/// <summary>
		/// Рисует Tool tip для даты и времени
		/// </summary>
		/// <param name="gr">Графический объект</param>
		/// <param name="point">Точка от которой ведущая стрелка идёт до прямоугольника</param>
		/// <param name="recBounds">Описывающий прямоугольник</param>
		/// <param name="edges">Размер грани угла. Обычно 6</param>
		/// <param name="color1">Первый цвет (верхняя точка)</param>
		/// <param name="color2">Второй цвет (нижняя точка)</param>
		/// <param name="time">Текущая дата время</param>
		public static void DrawDateTimeToolTip
			(Graphics gr, Point point, Rectangle recBounds, int edges, Color color1, Color color2, DateTime time)
		{
			SmoothingMode smoothMode;

			int d = 6;

			if (recBounds.Height < 40)
			{
				d = 4;
			}

			int i = 0;
			Point[] pnts = new Point[12];

			pnts[i++] = new Point(recBounds.Left, recBounds.Bottom - edges);
			int y;
			// The left arrow is placed the same way as in DrawToolTip: its base centre follows
			// point.Y, is clamped away from the corners, and falls back to the middle when d * 3
			// does not fit.
			if (point.X < recBounds.X)
			{
				y = point.Y;
				if (recBounds.Height > 80)
				{
					if (y < recBounds.Top + 15)
					{
						y = recBounds.Top + 35;
					}
					if (y > recBounds.Bottom - 15)
					{
						y = recBounds.Bottom - 35;
					}
				}
				else if (recBounds.Height > 30)
				{
					if (y < recBounds.Top + 15)
					{
						y = recBounds.Top + 25;
					}
					if (y > recBounds.Bottom - 15)
					{
						y = recBounds.Bottom - 25;
					}
				}
				else
				{
					y = recBounds.Top + recBounds.Height / 2;
				}

				if (y - d * 3 < recBounds.Top || y + d * 3 > recBounds.Bottom)
				{
					y = recBounds.Top + recBounds.Height / 2;
				}

				pnts[i++] = new Point(recBounds.Left, y + d);
				pnts[i++] = new Point(point.X, point.Y);
				pnts[i++] = new Point(recBounds.Left, y - d);
			}

			pnts[i++] = new Point(recBounds.Left, recBounds.Top + edges);
			pnts[i++] = new Point(recBounds.Left + edges, recBounds.Top);
			pnts[i++] = new Point(recBounds.Right - edges, recBounds.Top);
			pnts[i++] = new Point(recBounds.Right, recBounds.Top + edges);

			// Unlike the left side, a right-side arrow always starts its base at Top + d and ends
			// it at Bottom - d. Its base therefore spans almost the whole height, whatever point.Y
			// is.
			if (point.X > recBounds.Right)
			{
				pnts[i++] = new Point(recBounds.Right, recBounds.Top + d);
				pnts[i++] = new Point(point.X, point.Y);
				pnts[i++] = new Point(recBounds.Right, recBounds.Bottom - d);
			}
			pnts[i++] = new Point(recBounds.Right, recBounds.Bottom - edges);
			pnts[i++] = new Point(recBounds.Right - edges, recBounds.Bottom);
			pnts[i++] = new Point(recBounds.Left + edges, recBounds.Bottom);
			pnts[i++] = new Point(recBounds.Left, recBounds.Bottom - edges);
			// The unused slots are padded with the closing point so that the array always holds
			// twelve points.
			for (; i < pnts.Length; i++)
			{
				pnts[i] = pnts[i - 1];
			}

			Point[] pnts1 = new Point[pnts.Length - 1];
			Point[] pnts2 = new Point[pnts.Length - 1];

			for (i = 0; i < pnts.Length - 1; i++)
			{
				pnts1[i].X = pnts[i].X + 1;
				if (pnts[i].Y < recBounds.Bottom)
				{
					pnts1[i].Y = pnts[i].Y + 1;
				}
				else
				{
					pnts1[i].Y = pnts[i].Y;
				}
				pnts2[i].X = pnts[i].X - 1;
				pnts2[i].Y = pnts[i].Y - 1;
			}

			if (color1 == color2)
			{
				using (SolidBrush brush = new SolidBrush(color1))
				{
					gr.FillPolygon(brush, pnts);
				}
			}
			else
			{
				using (LinearGradientBrush brush2 = new LinearGradientBrush(new Rectangle(0, recBounds.Y, 1, recBounds.Height),
					color1, color2, LinearGradientMode.Vertical))
				{
					gr.FillPolygon(brush2, pnts);
				}
			}

			smoothMode = gr.SmoothingMode;
			if (color1 != color2)
			{
				gr.SmoothingMode = SmoothingMode.HighQuality;
			}
			using (Pen pen = new Pen(System.Drawing.SystemColors.ControlDark))
			using (Pen penSD = new Pen(Color.FromArgb(100, System.Drawing.SystemColors.ControlDark)))
			using (Pen penSLL = new Pen(Color.FromArgb(100, System.Drawing.SystemColors.ControlLightLight)))
			{
				gr.DrawPolygon(pen, pnts);
				gr.DrawLines(penSLL, pnts2);
				gr.DrawLines(penSD, pnts1);
			}
			if (color1 != color2)
			{
				gr.SmoothingMode = smoothMode;
			}

			pnts1 = null;
			pnts2 = null;
			pnts = null;
		} // DrawDateTimeToolTip

		#endregion

	} // Primitives
}
