/*
 * Serves a site folder over HTTP. Main creates the ASP.NET domain through AspNetHost, then accepts
 * HttpListener contexts forever and hands each to the thread pool. Serve copies the request into a
 * HostRequest, runs it in that domain and copies the HostResponse back.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Torbetra.Web.Host
{
	/// <summary>
	/// Пример хоста: отдаёт папку сайта (по умолчанию site/ рядом с exe) через ApplicationHost
	/// и HttpListener на 127.0.0.1.
	/// Запуск: mono TorbetraWebHost.exe [папка_сайта] [префикс, например http://127.0.0.1:8090/]
	/// </summary>
	public class Program
	{
		private static AspNetHost host;
		private static string siteDir;

		public static int Main(string[] args)
		{
			siteDir = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
			string prefix = args.Length > 1 ? args[1] : "http://127.0.0.1:8090/";
			host = AspNetHost.Create(siteDir);

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			Console.WriteLine("Сайт " + Path.GetFullPath(siteDir) + " доступен по " + prefix);
			while (true)
			{
				HttpListenerContext ctx = listener.GetContext();
				// ctx is declared inside the loop, so each queued delegate captures its own
				// context.
				ThreadPool.QueueUserWorkItem(delegate { Serve(ctx); });
			}
		}

		private static void Serve(HttpListenerContext ctx)
		{
			try
			{
				HostRequest req = new HostRequest();
				req.Verb = ctx.Request.HttpMethod;
				req.Path = ctx.Request.Url.AbsolutePath;
				req.Query = ctx.Request.Url.Query.TrimStart('?');
				foreach (string name in ctx.Request.Headers.AllKeys)
					req.Headers.Add(new string[] { name, ctx.Request.Headers[name] });
				if (ctx.Request.HasEntityBody)
				{
					MemoryStream body = new MemoryStream();
					ctx.Request.InputStream.CopyTo(body);
					req.Body = body.ToArray();
				}

				HostResponse resp;
				try
				{
					resp = host.Process(req);
				}
				catch (AppDomainUnloadedException)
				{
					// ASP.NET перезапускает домен при правке web.config или bin/.
					host = AspNetHost.Create(siteDir);
					// The new domain, stored in the shared static field, also serves later
					// requests; the retry happens once, and a second failure goes to the outer
					// catch.
					resp = host.Process(req);
				}

				ctx.Response.StatusCode = resp.Status;
				// Content-Type goes through its property; length and connection headers are
				// dropped, and ContentLength64 below sets the length from the body.
				foreach (string[] h in resp.Headers)
				{
					string name = h[0].ToLowerInvariant();
					if (name == "content-type") ctx.Response.ContentType = h[1];
					else if (name != "content-length" && name != "transfer-encoding" && name != "connection" && name != "keep-alive")
						ctx.Response.AppendHeader(h[0], h[1]);
				}
				ctx.Response.ContentLength64 = resp.Body.Length;
				ctx.Response.OutputStream.Write(resp.Body, 0, resp.Body.Length);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex);
				// Setting the status can fail once output has started; the inner catch keeps that
				// from escaping onto the thread-pool thread, and finally still closes the
				// response.
				try { ctx.Response.StatusCode = 500; } catch { }
			}
			finally
			{
				ctx.Response.Close();
			}
		}
	}
}
