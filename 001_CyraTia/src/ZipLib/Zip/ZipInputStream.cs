using System;
using System.IO;

namespace ZipLib.Zip
{
	/// <summary>
	/// Чтение zip-архива, встающее при создании на первую запись (ZipEntry; null, если записей нет):
	/// чтение из потока возвращает содержимое этой записи.
	/// </summary>
	public class ZipInputStream : ICSharpCode.SharpZipLib.Zip.ZipInputStream
	{
		private readonly ICSharpCode.SharpZipLib.Zip.ZipEntry _ZipEntry;

		public ZipInputStream(Stream baseInputStream) : base(baseInputStream)
		{
			_ZipEntry = GetNextEntry();
		}

		/// <summary>
		/// Текущая (первая) запись архива.
		/// </summary>
		public ICSharpCode.SharpZipLib.Zip.ZipEntry ZipEntry
		{
			get { return _ZipEntry; }
		}
	}
}
