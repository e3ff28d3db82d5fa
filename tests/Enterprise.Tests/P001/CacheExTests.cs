/*
 * Checks that CacheEx keeps an entry whose key carries an authenticated user ID after Remove,
 * while an ordinary entry is dropped. The check runs inside a temporary ASP.NET domain made by
 * WebHost001, because the cache calls need an HttpContext.
 */
using System;
using System.IO;
using System.Threading;
using System.Web;
using Torbetra.Web;
using Xunit;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class CacheExTests
	{
		/// <summary>
		/// Выполняется в домене веб-приложения, где работает кэш ASP.NET.
		/// </summary>
		public class WebSide : MarshalByRefObject
		{
			public string Run()
			{
				HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
				CacheEx.AddHigh("UserAuthenticatedID=42", "сессия 42", 30);
				CacheEx.AddHigh("Other=1", "другое", 30);

				CacheEx.Remove("UserAuthenticatedID=42");
				CacheEx.Remove("Other=1");
				// After Remove, Get may return null for a short while for the session key. The
				// loop polls up to 50 times at 20 ms each, about one second.
				for (int i = 0; i < 50 && CacheEx.Get("UserAuthenticatedID=42") == null; i++) Thread.Sleep(20);
				return CacheEx.Get("UserAuthenticatedID=42") + "|" + CacheEx.Get("Other=1");
			}
		}

		[Fact]
		public void AuthenticatedUserEntry_SurvivesRemoval_OtherEntryDoesNot()
		{
			string root;
			WebSide side = WebHost001.Create<WebSide>(out root);
			try
			{
				Assert.Equal("сессия 42|", side.Run());
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}
	}
}
