/*
 * Serves a temporary site from a local HttpListener and checks that AppDownloader fetches three
 * things: the deployment manifest, the application manifest it points to, and the files that
 * manifest names. It also checks that the version and minimum version are reported from the
 * deployment manifest. Both temp folders are removed in finally, whether or not the assertions
 * pass.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Torbetra.Web;
using Xunit;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Enterprise.Tests.P001
{
	public class AppDownloaderTests
	{
		/// <summary>
		/// Раздаёт файлы каталога по HTTP на 127.0.0.1.
		/// </summary>
		sealed class FileServer : IDisposable
		{
			readonly HttpListener listener = new HttpListener();
			readonly string root;
			public readonly string Url;

			public FileServer(string root)
			{
				this.root = root;
				// Binding a TcpListener to port 0 lets the system pick a free port, which is
				// released at once so the HttpListener can claim it under the /app prefix.
				TcpListener l = new TcpListener(IPAddress.Loopback, 0);
				l.Start();
				int port = ((IPEndPoint)l.LocalEndpoint).Port;
				l.Stop();
				Url = "http://127.0.0.1:" + port + "/app";
				listener.Prefixes.Add(Url + "/");
				listener.Start();
				new Thread(Serve) { IsBackground = true }.Start();
			}

			void Serve()
			{
				while (listener.IsListening)
				{
					HttpListenerContext ctx;
					// GetContext throws once Dispose closes the listener, and any exception ends
					// the loop and the background thread.
					try { ctx = listener.GetContext(); }
					catch { return; }
					// The path after /app/ is unescaped, so a request for Application%20Files maps
					// to the folder with a space; a missing file gets 404.
					string rel = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath.Substring("/app/".Length));
					string file = Path.Combine(root, rel);
					if (File.Exists(file))
					{
						byte[] data = File.ReadAllBytes(file);
						ctx.Response.OutputStream.Write(data, 0, data.Length);
					}
					else ctx.Response.StatusCode = 404;
					ctx.Response.Close();
				}
			}

			public void Dispose()
			{
				listener.Close();
			}
		}

		[Fact]
		public void Download_FetchesDeploymentManifestAndApplicationFiles()
		{
			string site = Path.Combine(Path.GetTempPath(), "site_" + Guid.NewGuid().ToString("N"));
			string target = Path.Combine(Path.GetTempPath(), "target_" + Guid.NewGuid().ToString("N"));
			string ver = Path.Combine(site, "Application Files", "Consulting_1_0_0_2");
			Directory.CreateDirectory(ver);
			Directory.CreateDirectory(target);
			// The deployment manifest points to the manifest in the version folder and sets
			// mapFileExtensions, so the site stores the application files with a .deploy suffix.
			File.WriteAllText(Path.Combine(site, "Consulting.application"),
				"<assembly xmlns=\"urn:schemas-microsoft-com:asm.v1\"><assemblyIdentity name=\"Consulting.application\" version=\"1.0.0.2\" />" +
				"<deployment install=\"true\" mapFileExtensions=\"true\" minimumRequiredVersion=\"1.0.0.0\" />" +
				"<dependency><dependentAssembly codebase=\"Application Files\\Consulting_1_0_0_2\\Consulting.exe.manifest\" /></dependency></assembly>");
			File.WriteAllText(Path.Combine(ver, "Consulting.exe.manifest"),
				"<assembly xmlns=\"urn:schemas-microsoft-com:asm.v1\"><entryPoint><commandLine file=\"Consulting.exe\" parameters=\"\" /></entryPoint>" +
				"<file name=\"LocalDB.db\" size=\"3\" /></assembly>");
			File.WriteAllText(Path.Combine(ver, "Consulting.exe.deploy"), "EXE");
			File.WriteAllText(Path.Combine(ver, "LocalDB.db.deploy"), "DB!");
			try
			{
				using (FileServer server = new FileServer(site))
				{
					AppDownloader d = new AppDownloader(server.Url, "Consulting.application", target);
					string info;
					Assert.True(d.Download(out info), info);
					Assert.Contains("Consulting.exe", info);
					string got = Path.Combine(target, "Application Files", "Consulting_1_0_0_2");
					// The downloaded copies drop the .deploy suffix and keep the Application Files
					// folder layout under target.
					Assert.Equal("EXE", File.ReadAllText(Path.Combine(got, "Consulting.exe")));
					Assert.Equal("DB!", File.ReadAllText(Path.Combine(got, "LocalDB.db")));

					string v, min;
					Assert.True(d.CheckForDetailedUpdate(out v, out min, out info), info);
					Assert.Equal("1.0.0.2", v);
					Assert.Equal("1.0.0.0", min);
				}
			}
			finally
			{
				Directory.Delete(site, true);
				Directory.Delete(target, true);
			}
		}
	}
}
