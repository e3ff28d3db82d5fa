/*
 * Runs single ASP.NET requests in a separate application domain rooted at a site folder and
 * returns each response as plain data. Create copies the needed assemblies into the site's bin
 * folder, then creates the domain and returns a proxy to the AspNetHost inside it. Callers pass a
 * HostRequest to Process, which wraps it with a HostResponse in a Worker. HttpRuntime reads the
 * request from the Worker and writes status, headers and body back through it, and Process returns
 * once EndOfRequest signals. Both data classes are serializable, so they cross the domain boundary
 * by value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Xml;

namespace Torbetra.Web.Host
{
	/// <summary>Запрос, переданный из процесса-слушателя в домен ASP.NET.</summary>
	[Serializable]
	public class HostRequest
	{
		public string Verb = "GET";
		public string Path = "/";          // без query, от корня сайта
		public string Query = "";          // без '?'
		/// <summary>
		/// Each entry is a two-element array, name then value.
		/// </summary>
		public List<string[]> Headers = new List<string[]>();
		public byte[] Body;
	}

	/// <summary>Ответ ASP.NET: код, заголовки и тело байт в байт.</summary>
	[Serializable]
	public class HostResponse
	{
		public int Status = 200;
		public string StatusDescription = "OK";
		public List<string[]> Headers = new List<string[]>();
		public byte[] Body;

		/// <summary>
		/// Returns the value of the first header whose name matches regardless of case, or null
		/// when none does.
		/// </summary>
		public string Header(string name)
		{
			foreach (string[] h in Headers)
				if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
			return null;
		}
	}

	/// <summary>
	/// Живёт в домене приложения, созданном ApplicationHost для папки сайта (web.config,
	/// bin/ со сборками, App_Data/Global.db3), и прогоняет через HttpRuntime по одному запросу.
	/// </summary>
	public class AspNetHost : MarshalByRefObject
	{
		/// <summary>
		/// Кладёт в siteDir/bin (ApplicationHost ищет сборки только там) хост и сборки, названные
		/// в атрибутах type файла web.config, со всеми их ссылками, и поднимает домен.
		/// </summary>
		public static AspNetHost Create(string siteDir)
		{
			siteDir = System.IO.Path.GetFullPath(siteDir);
			string from = System.IO.Path.GetDirectoryName(new Uri(typeof(AspNetHost).Assembly.CodeBase).LocalPath);
			string bin = System.IO.Path.Combine(siteDir, "bin");
			Directory.CreateDirectory(bin);
			// When the host already runs from siteDir/bin nothing is copied; both paths are full
			// and compared after trimming trailing separators.
			if (!string.Equals(System.IO.Path.GetFullPath(from).TrimEnd('/', '\\'), bin.TrimEnd('/', '\\')))
			{
				// Shared by every copy call so each simple assembly name is visited once, which
				// also stops reference cycles.
				HashSet<string> seen = new HashSet<string>();
				CopyWithReferences(typeof(AspNetHost).Assembly.GetName(), from, bin, seen);
				// A type value like "N.T, Lib" yields assembly name "Lib" from the text after its
				// first comma; values without a comma are skipped.
				foreach (XmlAttribute type in LoadXml(System.IO.Path.Combine(siteDir, "web.config")).SelectNodes("//@type"))
					if (type.Value.IndexOf(',') > 0)
						CopyWithReferences(new AssemblyName(type.Value.Substring(type.Value.IndexOf(',') + 1).Trim()), from, bin, seen);
			}
			// Maps virtual path "/" to siteDir and returns a proxy to the AspNetHost created in
			// the new domain.
			return (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", siteDir);
		}

		private static XmlDocument LoadXml(string file)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(file);
			return doc;
		}

		private static void CopyWithReferences(AssemblyName name, string from, string bin, HashSet<string> seen)
		{
			if (!seen.Add(name.Name)) return;
			foreach (string ext in new string[] { ".dll", ".exe" })
			{
				string file = System.IO.Path.Combine(from, name.Name + ext);
				// Referenced assemblies absent from the source folder, such as framework ones, are
				// skipped here.
				if (!System.IO.File.Exists(file)) continue;
				System.IO.File.Copy(file, System.IO.Path.Combine(bin, name.Name + ext), true);
				if (System.IO.File.Exists(file + ".config"))
					System.IO.File.Copy(file + ".config", System.IO.Path.Combine(bin, name.Name + ext + ".config"), true);
				// Loads the source copy into this domain only to read its references, which are
				// copied the same way.
				foreach (AssemblyName r in Assembly.LoadFrom(file).GetReferencedAssemblies())
					CopyWithReferences(r, from, bin, seen);
			}
		}

		/// <summary>
		/// A null lease means the remoting object never expires, so the proxy stays usable between
		/// requests.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		public HostResponse Process(HostRequest request)
		{
			HostResponse response = new HostResponse();
			Worker wr = new Worker(request, response);
			HttpRuntime.ProcessRequest(wr);
			// WaitOne returns after EndOfRequest or two minutes, and its result is not checked, so
			// on timeout the body holds whatever was written by then.
			wr.Done.WaitOne(TimeSpan.FromMinutes(2));
			response.Body = wr.Output.ToArray();
			return response;
		}

		private class Worker : SimpleWorkerRequest
		{
			private readonly HostRequest req;
			private readonly HostResponse resp;
			public readonly MemoryStream Output = new MemoryStream();
			public readonly ManualResetEvent Done = new ManualResetEvent(false);

			/// <summary>
			/// The base gets the path without its leading slash and a discarding writer, since
			/// output is captured by the overrides below.
			/// </summary>
			public Worker(HostRequest req, HostResponse resp)
				: base(req.Path.TrimStart('/'), req.Query, TextWriter.Null)
			{
				this.req = req;
				this.resp = resp;
			}

			// The whole path names the file (SimpleWorkerRequest would cut "Scripts/x.js" at its
			// first slash); no path info.
			public override string GetUriPath() { return "/" + req.Path.TrimStart('/'); }
			public override string GetFilePath() { return GetUriPath(); }
			public override string GetPathInfo() { return ""; }
			public override string GetFilePathTranslated()
			{
				// For path "/Scripts/x.js" this joins AppDomainAppPath with Scripts and x.js using
				// the local separator.
				return System.IO.Path.Combine(HttpRuntime.AppDomainAppPath, req.Path.TrimStart('/').Replace('/', System.IO.Path.DirectorySeparatorChar));
			}
			public override string GetRawUrl() { return GetUriPath() + (req.Query.Length > 0 ? "?" + req.Query : ""); }
			public override string GetHttpVerbName() { return req.Verb; }
			public override string GetRemoteAddress() { return "127.0.0.1"; }
			public override string GetLocalAddress() { return "127.0.0.1"; }

			public override string GetKnownRequestHeader(int index)
			{
				// Known headers are looked up by name in the same list as unknown ones.
				return GetUnknownRequestHeader(GetKnownRequestHeaderName(index));
			}

			public override string GetUnknownRequestHeader(string name)
			{
				foreach (string[] h in req.Headers)
					if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
				return null;
			}

			public override string[][] GetUnknownRequestHeaders()
			{
				List<string[]> list = new List<string[]>();
				foreach (string[] h in req.Headers)
					if (GetKnownRequestHeaderIndex(h[0]) < 0) list.Add(h);
				return list.ToArray();
			}

			public override byte[] GetPreloadedEntityBody() { return req.Body; }
			public override int GetPreloadedEntityBodyLength() { return req.Body == null ? 0 : req.Body.Length; }
			public override int GetTotalEntityBodyLength() { return GetPreloadedEntityBodyLength(); }
			public override bool IsEntireEntityBodyIsPreloaded() { return true; }

			public override void SendStatus(int statusCode, string statusDescription)
			{
				resp.Status = statusCode;
				resp.StatusDescription = statusDescription;
			}

			public override void SendKnownResponseHeader(int index, string value)
			{
				SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
			}

			public override void SendUnknownResponseHeader(string name, string value)
			{
				resp.Headers.Add(new string[] { name, value });
			}

			public override void SendResponseFromMemory(byte[] data, int length)
			{
				Output.Write(data, 0, length);
			}

			public override void SendResponseFromFile(string filename, long offset, long length)
			{
				using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					// A negative length means from offset to the end of the file.
					if (length < 0) length = fs.Length - offset;
					byte[] buf = new byte[length];
					fs.Seek(offset, SeekOrigin.Begin);
					// Only the n bytes this single Read returned are written.
					int n = fs.Read(buf, 0, buf.Length);
					Output.Write(buf, 0, n);
				}
			}

			/// <summary>
			/// Nothing is sent early; all output stays in Output until Process copies it.
			/// </summary>
			public override void FlushResponse(bool finalFlush) { }

			public override void EndOfRequest()
			{
				// Releases the wait in Process.
				Done.Set();
			}
		}
	}
}
