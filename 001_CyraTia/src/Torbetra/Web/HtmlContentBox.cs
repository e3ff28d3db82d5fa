/*
 * Wraps image bytes and, when Url is first read, writes them to a temp file named from ID plus
 * ".img"; replacing Image, Dispose or finalization deletes that file.
 */
using System;
using System.IO;

namespace Torbetra.Web
{
	// Holds image content and exposes it through a temporary file path
	public class HtmlContentBox: IDisposable
	{
		internal string _ID;
		public string ID {
			get { return _ID; }
			set { _ID = value; }
		}
		internal byte[] _Image;
		public byte[] Image {
			get { return _Image; }
			// Deleting the old file first makes the next Url read write the new bytes.
			set { DestroyUrl(); _Image = value; }
		}
		internal string _Url;
		public string Url {
			// Stays null when Image is null or writing fails, so the next read retries.
			get { if( _Url == null ) _Url = MakeUrl(); return _Url; }
		}
		public static HtmlContentBox ToHtmlImage(byte[] img, string id) { return new HtmlContentBox(img, id); }
		public HtmlContentBox(byte[] image, string id)
		{ Image = image; ID = id; }
		~HtmlContentBox() { DestroyUrl(); }
		public void Dispose() { DestroyUrl(); GC.SuppressFinalize(this); }

		private string MakeUrl()
		{
			try {
				if( _Image == null ) return null;
				// Undoes Dispose's SuppressFinalize so a file created afterwards is still deleted.
				GC.ReRegisterForFinalize(this);
				try {
				string fileName = Path.GetTempPath()+ID+".img";
				StreamWriter str = new StreamWriter(fileName);
				BinaryWriter sw = new BinaryWriter(str.BaseStream);
				sw.Write(_Image); sw.Flush(); str.Close();
				return fileName;
				} catch { return null; }
			} catch { return null; }
		}
		
		/// <summary>
		/// If File.Delete throws, _Url keeps its path.
		/// </summary>
		private void DestroyUrl() { try { if( _Url != null ) File.Delete(_Url); _Url = null; } catch {} }
		public override string ToString() { return Url; }
	}
}
