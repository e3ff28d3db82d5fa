using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Torbetra
{
	/// <summary>
	/// Преобразования картинок: из байтов и в байты (JPEG), масштабирование, снятие прозрачности.
	/// </summary>
	public static class ImageTools
	{
		public static Image GetImageByBytes(byte[] bytes)
		{
			if (bytes == null || bytes.Length == 0) return null;
			using (MemoryStream ms = new MemoryStream(bytes))
			using (Image image = Image.FromStream(ms))
				return new Bitmap(image);
		}

		/// <summary>
		/// Байты картинки в формате JPEG с указанным качеством (0..100).
		/// </summary>
		public static byte[] GetImageBytesWithJpegQuality(Image image, long quality)
		{
			if (image == null) return null;
			ImageCodecInfo codec = null;
			foreach (ImageCodecInfo c in ImageCodecInfo.GetImageEncoders())
				if (c.FormatID == ImageFormat.Jpeg.Guid) codec = c;
			using (MemoryStream ms = new MemoryStream())
			{
				if (codec == null)
					image.Save(ms, ImageFormat.Jpeg);
				else
				{
					using (EncoderParameters ep = new EncoderParameters(1))
					{
						ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
						image.Save(ms, codec, ep);
					}
				}
				return ms.ToArray();
			}
		}

		public static byte[] GetJpgImageBytes(Image image)
		{
			return GetImageBytesWithJpegQuality(image, 90);
		}

		/// <summary>
		/// Картинка, вписанная в width x height с сохранением пропорций.
		/// </summary>
		public static Image ScaleImageWithProportion(int width, int height, Image image)
		{
			if (image == null) return null;
			double k = Math.Min((double)width / image.Width, (double)height / image.Height);
			int w = Math.Max(1, (int)Math.Round(image.Width * k));
			int h = Math.Max(1, (int)Math.Round(image.Height * k));
			return ScaleImage(w, h, image);
		}

		/// <summary>
		/// Картинка, растянутая до width x height.
		/// </summary>
		public static Image ScaleImage(int width, int height, Image image)
		{
			if (image == null) return null;
			Bitmap result = new Bitmap(Math.Max(1, width), Math.Max(1, height));
			using (Graphics g = Graphics.FromImage(result))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(image, 0, 0, result.Width, result.Height);
			}
			return result;
		}

		/// <summary>
		/// Картинка без прозрачности: прозрачные места залиты цветом фона.
		/// </summary>
		public static Image GetImageWithOutAplha(Image image, Color backColor)
		{
			if (image == null) return null;
			Bitmap result = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.Clear(Color.FromArgb(255, backColor));
				g.DrawImage(image, 0, 0, image.Width, image.Height);
			}
			return result;
		}
	}
}
