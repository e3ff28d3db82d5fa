using System;
using System.Drawing;

namespace Torbetra.Windows.Forms
{
	/// <summary>
	/// Картинки из ресурсов сборок для элементов управления.
	/// </summary>
	public static class WinTools
	{
		/// <summary>
		/// Картинка из встроенного ресурса с указанным именем (ищется во всех загруженных сборках);
		/// загружается один раз. Null, если ресурса нет.
		/// </summary>
		public static Image GetImageCached(string resourceName)
		{
			return Torbetra.Tools.GetImageCached(resourceName);
		}
	}
}
