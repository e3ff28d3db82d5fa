using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Torbetra
{
	/// <summary>
	/// Общие вспомогательные функции.
	/// </summary>
	public static class Tools
	{
		/// <summary>
		/// Значение по ключу из строки-справочника вида "Ключ1=Значение1;Ключ2=Значение2".
		/// Null, если ключа нет.
		/// </summary>
		public static string GetValueFromSprList(string list, string key, string separator)
		{
			if (string.IsNullOrEmpty(list) || string.IsNullOrEmpty(key)) return null;
			string[] items = list.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string item in items)
			{
				int eq = item.IndexOf('=');
				if (eq < 0) continue;
				if (item.Substring(0, eq).Trim() == key)
					return item.Substring(eq + 1).Trim();
			}
			return null;
		}

		static readonly Dictionary<string, Image> _Images = new Dictionary<string, Image>();

		/// <summary>
		/// Картинка из встроенного ресурса с указанным именем (ищется во всех загруженных сборках);
		/// загружается один раз. Null, если ресурса нет.
		/// </summary>
		public static Image GetImageCached(string resourceName)
		{
			if (string.IsNullOrEmpty(resourceName)) return null;
			lock (_Images)
			{
				Image image;
				if (_Images.TryGetValue(resourceName, out image)) return image;
				foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (ass.IsDynamic) continue;
					Stream s = null;
					try { s = ass.GetManifestResourceStream(resourceName); }
					catch { }
					if (s == null) continue;
					using (s)
					using (Image loaded = Image.FromStream(s))
						image = new Bitmap(loaded);
					break;
				}
				_Images[resourceName] = image;
				return image;
			}
		}

		/// <summary>
		/// Осветляет (percent &gt; 0) или затемняет (percent &lt; 0) цвет на указанный процент.
		/// </summary>
		public static Color ColorModif(Color color, int percent)
		{
			return Color.FromArgb(color.A, Modif(color.R, percent), Modif(color.G, percent), Modif(color.B, percent));
		}

		static int Modif(int c, int percent)
		{
			int v = percent >= 0 ? c + (255 - c) * percent / 100 : c + c * percent / 100;
			return Math.Max(0, Math.Min(255, v));
		}
	}
}
