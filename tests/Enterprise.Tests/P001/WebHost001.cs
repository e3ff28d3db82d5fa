/*
 * Creates an ASP.NET application domain rooted at a new temporary folder and returns a proxy to an
 * object of type T made there. The caller receives the folder path and must delete it.
 */
using System;
using System.IO;
using System.Web.Hosting;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Enterprise.Tests.P001
{
	/// <summary>
	/// Домен веб-приложения (ApplicationHost) во временном каталоге со сборками тестов в bin.
	/// </summary>
	internal static class WebHost001
	{
		public static T Create<T>(out string root) where T : MarshalByRefObject
		{
			root = Path.Combine(Path.GetTempPath(), "webroot_" + Guid.NewGuid().ToString("N"));
			string bin = Path.Combine(root, "bin");
			Directory.CreateDirectory(bin);
			// The hosted domain loads T from the site's bin folder, so every DLL next to the tests
			// is copied there.
			foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(f, Path.Combine(bin, Path.GetFileName(f)));
			return (T)ApplicationHost.CreateApplicationHost(typeof(T), "/", root);
		}
	}
}
