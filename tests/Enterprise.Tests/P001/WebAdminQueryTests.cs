/*
 * Exercises WebAdminQuery's file operations in a temporary ASP.NET domain. It creates a directory,
 * writes, reads and renames a file, zips the directory and checks the archive entry. It then
 * deletes the zip and the directory. Each step returns a short text naming where it failed, and
 * the host side expects "OK".
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using CyraTia.DataBase;
using Xunit;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class WebAdminQueryTests
	{
		/// <summary>
		/// Выполняется в домене веб-приложения (ApplicationHost), где работает Server.MapPath.
		/// </summary>
		public class WebSide : MarshalByRefObject
		{
			public string Run()
			{
				// SimpleWorkerRequest needs a domain made by ApplicationHost; here the site root
				// is the temporary folder, so the virtual paths below map under it.
				HttpContext.Current = new HttpContext(new SimpleWorkerRequest("default.aspx", "", new StringWriter()));
				WebAdminQuery q = new WebAdminQuery();

				q.CreateWebDirectory("/pages");
				q.SetWebFileText("/pages/a.html", "<p>Привет</p>");
				if (q.GetWebFileText("/pages/a.html") != "<p>Привет</p>") return "text differs";
				if (!q.GetWebDirectories("/").Contains("pages")) return "no directory";

				q.RenameWebFile("/pages/a.html", "/pages/b.html");
				// After the rename, the directory must hold exactly b.html.
				if (string.Join(",", q.GetWebDirectoryFiles("/pages").ToArray()) != "b.html") return "files after rename";

				// A random archive name keeps separate runs from clashing.
				string zip = "~" + Guid.NewGuid().ToString("N") + ".zip";
				if (!q.CompressDirectory("/pages", zip)) return "compress";
				byte[] archive = q.GetWebFile(zip);
				using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(new MemoryStream(archive)))
					if (z.GetEntry("b.html") == null) return "no entry in zip";
				q.DeleteWebFile(zip);
				// After DeleteWebFile, no file of that name may remain in the temp directory.
				if (File.Exists(Path.Combine(Path.GetTempPath(), zip))) return "zip not deleted";

				q.DeleteWebDirectory("/pages");
				if (q.GetWebDirectories("/").Contains("pages")) return "dir not deleted";
				return "OK";
			}
		}

		[Fact]
		public void WebFiles_WriteReadRenameCompressDelete()
		{
			string root;
			WebSide side = WebHost001.Create<WebSide>(out root);
			try
			{
				Assert.Equal("OK", side.Run());
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}
	}
}
