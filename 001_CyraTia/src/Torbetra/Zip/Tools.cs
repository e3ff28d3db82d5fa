/*
 * Deflate-compresses a stream into a new in-memory stream at a given Deflater level and inflates
 * one back, reporting the inflated byte count. Both methods return their result rewound to
 * position 0.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace Torbetra.Zip
{
	/// <summary>
	/// Сжатие потоков (deflate) для канального приёмника Remoting.
	/// </summary>
	public static class Tools
	{
		public static Stream Compress(Stream stream, int level)
		{
			MemoryStream result = new MemoryStream();
			DeflaterOutputStream zip = new DeflaterOutputStream(result, new Deflater(level));
			// Keeps Dispose from closing result, which must stay open to be returned.
			zip.IsStreamOwner = false;
			stream.CopyTo(zip);
			zip.Finish();
			zip.Dispose();
			result.Position = 0;
			return result;
		}

		public static Stream DeCompress(Stream stream, out int size)
		{
			MemoryStream result = new MemoryStream();
			using (InflaterInputStream zip = new InflaterInputStream(stream))
			{
				zip.IsStreamOwner = false;
				zip.CopyTo(result);
			}
			size = (int)result.Length;
			result.Position = 0;
			return result;
		}
	}
}
