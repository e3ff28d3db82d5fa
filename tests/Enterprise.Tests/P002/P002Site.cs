/*
 * Builds a throwaway site folder under the temp directory for the host's tests. It copies
 * site/web.config from the test output, creates App_Data/Global.db3 with one table per entity,
 * gives each table one row whose blob column holds a tagged byte pattern, and only then starts
 * AspNetHost on the folder. Tests share one instance through the xunit collection fixture. They
 * send GET requests through Get, and InDomain creates a MarshalByRefObject type in a separate
 * ASP.NET domain of the same folder. Dispose removes the folder.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Web.Hosting;
using Torbetra.Web.Host;

namespace Enterprise.Tests.P002
{
	/// <summary>
	/// A site folder for the example host: the host's web.config, App_Data/Global.db3 with one row
	/// per handler table, and the host's AspNetHost started on it.
	/// </summary>
	[Xunit.CollectionDefinition("P002 site")]
	public class P002SiteCollection : Xunit.ICollectionFixture<P002Site> { }

	public class P002Site : IDisposable
	{
		/// <summary>
		/// A fresh GUID in "N" form (32 hex digits, no dashes) gives each fixture its own folder,
		/// so concurrent or leftover runs do not collide.
		/// </summary>
		public readonly string Dir = Path.Combine(Path.GetTempPath(), "p002-" + Guid.NewGuid().ToString("N"));
		public readonly AspNetHost Host;

		public P002Site()
		{
			Directory.CreateDirectory(Path.Combine(Dir, "App_Data"));
			// Copy without overwrite is enough because the folder was just created and holds no
			// web.config yet.
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site", "web.config"), Path.Combine(Dir, "web.config"));
			// SQLite creates Global.db3 on Open if it is missing, but App_Data must already exist,
			// which is why CreateDirectory runs first.
			using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "App_Data", "Global.db3")))
			{
				c.Open();
				// Schema holds several statements, which are run one at a time by splitting on
				// ';'. Blank pieces are skipped, and no literal in Schema may contain ';'.
				foreach (string sql in Schema.Split(';'))
					if (sql.Trim().Length > 0) Exec(c, sql, null);
				// Each Rows entry expands to one insert with ID 1. For example, the FileTable
				// entry gives INSERT INTO [FileTable] (ID,Folder,FileName,Content) VALUES
				// (1,0,'report.txt',@c), with @c bound to Blob("FILE").
				foreach (string[] r in Rows)
					Exec(c, "INSERT INTO [" + r[0] + "] (ID," + r[2] + "," + r[1] + ") VALUES (1," + r[3] + ",@c)", Blob(r[4]));
				// This second News2SourceTable row leaves Image null, giving tests a row with no
				// picture next to row 1.
				Exec(c, "INSERT INTO [News2SourceTable] (ID,Name) VALUES (2,'no image')", null);
			}
			// The host starts last, once web.config and every table row are in place.
			Host = AspNetHost.Create(Dir);
		}

		// Tables as the entities of 001 name their fields.
		const string Schema =
			"CREATE TABLE CertificateFileTable (ID INTEGER PRIMARY KEY, Certificate INT, Name TEXT, FileName TEXT, DateTime DATETIME, ExpireDateTime DATETIME, Comment TEXT, Content BLOB);" +
			"CREATE TABLE FileTable (ID INTEGER PRIMARY KEY, Folder INT, Name TEXT, FileName TEXT, Content BLOB, Comment TEXT, DateTime DATETIME);" +
			"CREATE TABLE HtmlFileTable (ID INTEGER PRIMARY KEY, Html INT, Name TEXT, FileName TEXT, Content BLOB, DateTime DATETIME);" +
			"CREATE TABLE HtmlImageTable (ID INTEGER PRIMARY KEY, Html INT, Name TEXT, Content BLOB, DateTime DATETIME);" +
			"CREATE TABLE LogisticFileTable (ID INTEGER PRIMARY KEY, Logistic INT, Name TEXT, FileName TEXT, Content BLOB, DateTime DATETIME);" +
			"CREATE TABLE NewsFileTable (ID INTEGER PRIMARY KEY, News INT, Name TEXT, FileName TEXT, Content BLOB, DateTime DATETIME);" +
			"CREATE TABLE NewsImageTable (ID INTEGER PRIMARY KEY, News INT, Name TEXT, Content BLOB, DateTime DATETIME);" +
			"CREATE TABLE SupportFileTable (ID INTEGER PRIMARY KEY, FileName TEXT, Content BLOB);" +
			"CREATE TABLE MenuTable (ID INTEGER PRIMARY KEY, Parent INT, Name TEXT, Comment TEXT, Link TEXT, Enable BIT, RequiredAuth BIT, ViewIndex INT, Language INT, Image BLOB);" +
			"CREATE TABLE News2SourceTable (ID INTEGER PRIMARY KEY, Name TEXT, Link TEXT, Image BLOB);" +
			"CREATE TABLE Price2ImageTable (ID INTEGER PRIMARY KEY, ImagePreview BLOB, ImageLarge BLOB);" +
			"CREATE TABLE Price2Image2Table (ID INTEGER PRIMARY KEY, Item INT, Owner INT, Enable BIT, ImagePreview BLOB, ImageLarge BLOB);" +
			"CREATE TABLE ClientTable (ID INTEGER PRIMARY KEY, CompanyShortName TEXT);" +
			"INSERT INTO ClientTable VALUES (1, 'Альфа'); INSERT INTO ClientTable VALUES (2, 'Бета'); INSERT INTO ClientTable VALUES (3, '')";

		// table, blob column, other columns, their values, blob tag
		static readonly string[][] Rows = {
			new[] { "CertificateFileTable", "Content", "Certificate,FileName", "1,'cert.doc'", "CERT" },
			new[] { "FileTable", "Content", "Folder,FileName", "0,'report.txt'", "FILE" },
			new[] { "HtmlFileTable", "Content", "Html,FileName", "1,'page.css'", "HTMLFILE" },
			new[] { "HtmlImageTable", "Content", "Html,Name", "1,'i'", "HTMLIMG" },
			new[] { "LogisticFileTable", "Content", "Logistic,FileName", "1,'waybill.xls'", "LOGISTIC" },
			new[] { "NewsFileTable", "Content", "News,FileName", "1,'news.zip'", "NEWSFILE" },
			new[] { "NewsImageTable", "Content", "News,Name", "1,'ni'", "NEWSIMG" },
			new[] { "SupportFileTable", "Content", "FileName", "'screen.jpg'", "SUPPORT" },
			new[] { "MenuTable", "Image", "Parent,Name", "0,'m'", "MENU" },
			new[] { "News2SourceTable", "Image", "Name", "'src'", "N2S" },
			new[] { "Price2ImageTable", "ImageLarge", "ImagePreview", "NULL", "P2LARGE" },
			new[] { "Price2Image2Table", "ImagePreview", "Item,Enable", "1,1", "P22PREV" },
		};

		static void Exec(SQLiteConnection c, string sql, byte[] blob)
		{
			using (SQLiteCommand cmd = c.CreateCommand())
			{
				cmd.CommandText = sql;
				if (blob != null) cmd.Parameters.AddWithValue("@c", blob);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>The tag's bytes followed by all 256 byte values.</summary>
		public static byte[] Blob(string tag)
		{
			// The result is the ASCII tag bytes followed by 0..255 in order. For "CERT" that is 4
			// + 256 = 260 bytes, with b[4] = 0 and b[259] = 255. The full byte range shows up any
			// text conversion of the content, and the tag tells the tables' rows apart.
			byte[] t = Encoding.ASCII.GetBytes(tag);
			byte[] b = new byte[t.Length + 256];
			t.CopyTo(b, 0);
			for (int i = 0; i < 256; i++) b[t.Length + i] = (byte)i;
			return b;
		}

		public HostResponse Get(string url)
		{
			HostRequest r = new HostRequest();
			// Splits at the first '?' only: "/a.ashx?id=1&x=?" gives Path "/a.ashx" and Query
			// "id=1&x=?". A URL without '?' gets an empty query.
			int q = url.IndexOf('?');
			r.Path = q < 0 ? url : url.Substring(0, q);
			r.Query = q < 0 ? "" : url.Substring(q + 1);
			return Host.Process(r);
		}

		/// <summary>
		/// Makes T in another ASP.NET domain of the same site (its assembly and xunit.assert go to
		/// bin/), for code that needs a live HttpContext.
		/// </summary>
		public T InDomain<T>() where T : MarshalByRefObject
		{
			// Copies the assemblies of T and of xunit's Assert into the site's bin folder so the
			// new domain can resolve both.
			foreach (Type t in new[] { typeof(T), typeof(Xunit.Assert) })
			{
				// CodeBase is a file URI; Uri.LocalPath turns it into a plain file path.
				string file = new Uri(t.Assembly.CodeBase).LocalPath;
				// Overwrite is on, so a second InDomain call replaces the earlier copies instead
				// of failing.
				File.Copy(file, Path.Combine(Dir, "bin", Path.GetFileName(file)), true);
			}
			// Returns a proxy to a T created in the new domain, whose virtual root "/" maps to
			// Dir.
			return (T)ApplicationHost.CreateApplicationHost(typeof(T), "/", Dir);
		}

		public void Dispose()
		{
			// Recursive delete. Any failure, such as a file still held open, is swallowed, so
			// disposal never throws.
			try { Directory.Delete(Dir, true); } catch { }
		}
	}
}
