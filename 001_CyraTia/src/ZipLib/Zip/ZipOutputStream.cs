using System;
using System.IO;

namespace ZipLib.Zip
{
	/// <summary>
	/// Zip-архив с одной записью, открытой сразу при создании: всё, что пишется в поток,
	/// попадает в эту запись (сжатие deflate). Закрытие потока завершает архив.
	/// </summary>
	public class ZipOutputStream : ICSharpCode.SharpZipLib.Zip.ZipOutputStream
	{
		public const string DefaultEntryName = "data";

		public ZipOutputStream(Stream baseOutputStream) : base(baseOutputStream)
		{
			PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(DefaultEntryName));
		}
	}
}
