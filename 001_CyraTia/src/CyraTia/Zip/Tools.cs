/*
 * Wraps the stream-based compression in Torbetra.Zip.Tools for byte arrays, turning null into null
 * in both directions.
 */
using System;
using System.IO;

namespace CyraTia.Zip
{
	/// <summary>
	/// Сжатие массивов байтов (deflate) для передачи данных синхронизации и файлов.
	/// </summary>
	public static class Tools
	{
		public static byte[] Compress(byte[] data)
		{
			if (data == null) return null;
			using (MemoryStream ms = new MemoryStream(data))
			using (Stream s = Torbetra.Zip.Tools.Compress(ms, 6))
				return ((MemoryStream)s).ToArray();
		}

		public static byte[] DeCompress(byte[] data)
		{
			if (data == null) return null;
			int size;
			using (MemoryStream ms = new MemoryStream(data))
			using (Stream s = Torbetra.Zip.Tools.DeCompress(ms, out size))
				return ((MemoryStream)s).ToArray();
		}
	}
}
