/*
 * xunit facts hand a named check to InDomain inside the site's ASP.NET domain and fail with the
 * text it returns; the captcha test runs in the test domain itself. InDomain builds fake requests
 * with an optional cookie and session, and renders controls to strings. Its checks cover the chart
 * handler, the data-bound controls, a grid and WebTools.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using CyraTia.DataBase;
using Torbetra.Web;
using Torbetra.Web.Controls;
using Torbetra.Web.Host;
using Torbetra.Web.WebControls;
using Xunit;

namespace Enterprise.Tests.P002
{
	/// <summary>Chart, WebForms controls and WebTools, run inside an ASP.NET domain of the site.</summary>
	[Collection("P002 site")]
	public class InDomainTests
	{
		private readonly P002Site site;
		public InDomainTests(P002Site site) { this.site = site; }

		/// <summary>
		/// A null result means the check passed; otherwise the text is the exception from the other
		/// domain and becomes the failure message.
		/// </summary>
		private void Check(string check)
		{
			string failure = site.InDomain<InDomain>().Run(check);
			Assert.True(failure == null, failure);
		}

		[Fact]
		public void Chart_put_in_application_state_is_rendered_once() { Check("ChartOnce"); }

		[Fact]
		public void Controls_render_load_and_save_a_BaseObject() { Check("Controls"); }

		[Fact]
		public void Grid_of_bound_fields_shows_a_list_and_asks_for_its_columns() { Check("Grid"); }

		[Fact]
		public void WebTools_keeps_user_and_language_in_session_and_cookie() { Check("Tools"); }

		[Fact]
		public void Captcha_draws_text_on_a_bitmap_of_the_given_size()
		{
			// The captcha type is found by name in the assembly of GetFile and built through
			// reflection from its text, background colour, width and height.
			Type t = typeof(GetFile).Assembly.GetType("Torbetra.Web.ImageSecurityImage");
			object captcha = Activator.CreateInstance(t, "A7K9", Color.White, 200, 50);
			Bitmap bmp = (Bitmap)t.GetProperty("Image").GetValue(captcha, null);
			Assert.Equal(new Size(200, 50), bmp.Size);
			// Non-white pixels are counted over 200 × 50 = 10000 pixels. Speckles alone give at
			// most 10000 × 3 / 40 = 750, so the lower bound of 1250 needs letters.
			int inked = 0;
			for (int y = 0; y < 50; y++)
				for (int x = 0; x < 200; x++)
					if (bmp.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) inked++;
			// Speckles alone colour at most 3 pixels per 40; the letters cover much more.
			Assert.InRange(inked, 200 * 50 * 3 / 40 + 500, 200 * 50);
		}
	}

	public class InDomain : MarshalByRefObject
	{
		/// <summary>
		/// This is a fixed Default.aspx request with a constant MSIE user agent, whose Cookie
		/// header is the given text. All other headers come from SimpleWorkerRequest.
		/// </summary>
		private class Request : SimpleWorkerRequest
		{
			private readonly string cookie;
			public Request(string cookie) : base("Default.aspx", "", new StringWriter()) { this.cookie = cookie; }
			public override string GetKnownRequestHeader(int index)
			{
				if (index == HeaderUserAgent) return "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";
				if (index == HeaderCookie) return cookie;
				return base.GetKnownRequestHeader(index);
			}
		}

		/// <summary>
		/// Makes a new context current, replacing any earlier one. With session set to true, it
		/// attaches an in-process cookie session with id "s" and a 20 minute timeout, so the code
		/// under test can use Session.
		/// </summary>
		private static HttpContext Context(string cookie, bool session)
		{
			HttpContext ctx = new HttpContext(new Request(cookie));
			if (session)
				SessionStateUtility.AddHttpSessionStateToContext(ctx, new HttpSessionStateContainer("s", new SessionStateItemCollection(),
					new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current = ctx;
			return ctx;
		}

		/// <summary>
		/// Renders a control and returns its HTML as a string.
		/// </summary>
		private static string Render(Control c)
		{
			StringWriter sw = new StringWriter();
			c.RenderControl(new HtmlTextWriter(sw));
			return sw.ToString();
		}

		public void ChartOnce()
		{
			// The first request starts the application and with it the application state.
			HostRequest req = new HostRequest();
			req.Path = "/WebChart.ashx";
			// Before any chart exists, the handler returns an empty body.
			Assert.Empty(new AspNetHost().Process(req).Body);

			HttpContext ctx = Context(null, false);
			WebChart chart = new WebChart();
			chart.Items.Add(new WebChartItem("Да", 3));
			chart.Items.Add(new WebChartItem("Нет", 1));
			Assert.Contains("src=\"WebChart.ashx?id=", Render(chart));
			// Rendering stores the chart in application state under "C#H#R#" plus its ChartId; the
			// image tag points at that id.
			Assert.Same(chart, ctx.Application["C#H#R#" + chart.ChartId]);

			req.Query = "id=" + chart.ChartId;
			HostResponse r = new AspNetHost().Process(req);
			Assert.Equal("image/png", r.Header("Content-Type"));
			using (Bitmap bmp = new Bitmap(new MemoryStream(r.Body)))
			{
				// The served image is a 400 × 250 PNG.
				Assert.Equal(new Size(400, 250), bmp.Size);
				// 3 of 4 starting at 12 o'clock clockwise: the upper left quarter is the second item.
				Assert.Equal(Color.SteelBlue.ToArgb(), bmp.GetPixel(170, 190).ToArgb());
				Assert.Equal(Color.OrangeRed.ToArgb(), bmp.GetPixel(60, 80).ToArgb());
			}
			// Serving the image removes the entry, so a second request with the same id gets an
			// empty body.
			Assert.Null(ctx.Application["C#H#R#" + chart.ChartId]);
			Assert.Empty(new AspNetHost().Process(req).Body);
		}

		public void Controls()
		{
			Context(null, false);
			// ru-RU makes the comma the decimal separator for the text checks below.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
			CRM_Price price = new CRM_Price();
			price["Name"] = "Бумага";
			price["Sum"] = 12.5m;
			price["IsService"] = true;

			DbTextBox text = new DbTextBox();
			text.AttributeName = "Name";
			text.LoadState(price);
			Assert.Contains("value=\"Бумага\"", Render(text));
			text.Text = "Картон";
			text.SaveState(price);
			Assert.Equal("Картон", price["Name"]);

			DbNumTextBox num = new DbNumTextBox();
			num.ID = "sum";
			num.AttributeName = "Sum";
			num.LoadState(price);
			// Under ru-RU, 12.5 is shown as "12,5".
			Assert.Equal("12,5", num.Text);
			IPostBackDataHandler post = num;
			// "3.25" with a dot is accepted, while "3,2x" is refused and leaves 3.25 in place,
			// which SaveState then stores.
			Assert.True(post.LoadPostData("sum", new NameValueCollection { { "sum", "3.25" } }));
			Assert.False(post.LoadPostData("sum", new NameValueCollection { { "sum", "3,2x" } }));
			num.SaveState(price);
			Assert.Equal(3.25m, price["Sum"]);
			num.ErrorMessage = "неверно";
			string html = Render(num);
			// The rendered box carries a key filter script and ends with the error message in red.
			Assert.Contains("onkeypress=\"javascript:return isKeyValid (window.event.keyCode)\"", html);
			Assert.EndsWith("<font color=\"red\"> - неверно</font>", html);

			DbCheckBox check = new DbCheckBox();
			check.AttributeName = "IsService";
			check.LoadState(price);
			Assert.Contains("checked=\"checked\"", Render(check));
			check.Checked = false;
			check.SaveState(price);
			Assert.Equal(false, price["IsService"]);
			// While ReadOnly, SaveState leaves the attribute false even though the box is now
			// checked.
			check.ReadOnly = true;
			check.Checked = true;
			check.SaveState(price);
			Assert.Equal(false, price["IsService"]);

			DbLabel label = new DbLabel();
			label.AttributeName = "Sum";
			label.Format = "{0:N2} руб.";
			label.LoadState(price);
			// Under ru-RU, 3.25 formatted with N2 gives "3,25".
			Assert.Equal("3,25 руб.", label.Text);
			CRM_Price glue = new CRM_Price();
			glue["Name"] = "Клей & лак";
			label.Format = null;
			label.AttributeName = "Name";
			label.LoadState(glue);
			// The label's text is HTML encoded on render, so & becomes &amp;.
			Assert.Contains(">Клей &amp; лак<", Render(label));
			// Eval reads an attribute by name; Name is "Картон" since the text box saved it.
			Assert.Equal("Картон", ObjectsBinder.Eval(price, "Name"));

			// Items come from a query on ClientTable, the type CRM_File links by "Client".
			DbComboBox combo = new DbComboBox();
			// The path goes from CRM_File through its Client link to CompanyShortName, and Prepare
			// loads the choices for that link.
			combo.AttributeName = "Client\\CompanyShortName";
			combo.Prepare(typeof(CRM_File));
			// The list starts with an empty item, followed by one item per named client, shown as
			// text:value.
			Assert.Equal(new[] { ":", "Альфа:1", "Бета:2" }, Array.ConvertAll(Items(combo), i => i.Text + ":" + i.Value));
			CRM_File file = new CRM_File();
			file["Client"] = 2;
			combo.LoadState(file);
			Assert.Equal("2", combo.SelectedValue);
			combo.SelectedValue = "1";
			combo.SaveState(file);
			Assert.Equal(1, file["Client"]);
			// Клиент 3 без названия в список не попал, но ссылка на него показывается и сохраняется.
			file["Client"] = 3;
			combo.LoadState(file);
			Assert.Equal("3", combo.SelectedValue);
			combo.SaveState(file);
			Assert.Equal(3, file["Client"]);
		}

		/// <summary>
		/// Copies a list control's items into an array so they can be compared.
		/// </summary>
		private static ListItem[] Items(ListControl c)
		{
			ListItem[] items = new ListItem[c.Items.Count];
			c.Items.CopyTo(items, 0);
			return items;
		}

		public void Grid()
		{
			Context(null, false);
			CRM_Price a = new CRM_Price();
			a["Name"] = "Очень длинное название";
			CRM_Price b = new CRM_Price();
			b["Name"] = "Бумага";
			BaseObjectList list = new BaseObjectList();
			CRM_Price c = new CRM_Price();
			c["Name"] = "Клей & лак";
			list.Add(a);
			list.Add(b);
			list.Add(c);
			CRM_Price holder = new CRM_Price();
			holder["Prices"] = list;

			DbGridView grid = new DbGridView();
			grid.AutoGenerateColumns = false;
			grid.AttributeName = "Prices";
			DbBoundField name = new DbBoundField();
			name.DataField = "Name";
			name.MaxLen = 6;
			grid.Columns.Add(name);
			grid.LoadState(holder);
			string html = Render(grid);
			// MaxLen 6 trims each value. "Очень длинное название" keeps its first 6 characters
			// "Очень " plus "...". "Бумага" is exactly 6 and stays whole. "Клей & лак" becomes
			// "Клей &", encoded, plus "...".
			Assert.Contains(">Очень ...<", html);
			Assert.Contains(">Бумага<", html);
			Assert.Contains(">Клей &amp;...<", html);

			// The grid asks only for its own list attribute, Prices.
			AttributesCollection required = grid.RequiredAttributes;
			Assert.Equal("Prices", Assert.Single(required).AttributeAlias);
			// The column's attribute is kept inside the grid's list attribute.
			Assert.Equal("Name", Assert.Single(required[0].AttributesCollection).AttributeAlias);
		}

		public void Tools()
		{
			// This context has a session, so the user and culture below are kept in it.
			HttpContext ctx = Context(null, true);
			User user = new User();
			WebTools.SetCurrentUserToSession(user);
			Assert.Same(user, WebTools.GetCurrentUserFromSession());
			WebTools.ClearCurrentUserFromSession();
			Assert.Null(WebTools.GetCurrentUserFromSession());

			WebTools.SetCurrentCultureToSession("en-US");
			// en-US is stored as 9, both in the session and in a response cookie.
			Assert.Equal(9, ctx.Session["CurrentLanguageCode"]);
			Assert.Equal("9", ctx.Response.Cookies["CurrentLanguageCode"].Value);
			Assert.Equal(9, WebTools.GetCurrentCultureFromSession());

			// A later visit without a session value reads the browser's cookie.
			Context("CurrentLanguageCode=7", false);
			Assert.Equal(7, WebTools.GetCurrentCultureFromSession());
			Context("CurrentLanguageCode=3", false);
			// A cookie of 3 comes back as 25, so a stored code is not always returned unchanged.
			Assert.Equal(25, WebTools.GetCurrentCultureFromSession());
			// With an unreadable cookie value, InitCultureToSession for de-DE stores 7 in the
			// session.
			ctx = Context("CurrentLanguageCode=x", true);
			WebTools.InitCultureToSession("de-DE");
			Assert.Equal(7, ctx.Session["CurrentLanguageCode"]);

			// Clearing drops the session value and sends the cookie expired, so the browser deletes it.
			WebTools.ClearCurrentCultureFromSession();
			Assert.Null(ctx.Session["CurrentLanguageCode"]);
			// The cookie's expiry must lie within the past year and no later than now.
			Assert.InRange(ctx.Response.Cookies["CurrentLanguageCode"].Expires, DateTime.Now.AddYears(-1), DateTime.Now);
		}

		/// <summary>Runs a check here and hands back its failure as text (xunit's exceptions do not cross domains).</summary>
		public string Run(string check)
		{
			try
			{
				// The check is a public parameterless method found by name. Only exceptions thrown
				// inside it are caught, wrapped by reflection.
				GetType().GetMethod(check).Invoke(this, null);
				return null;
			}
			catch (System.Reflection.TargetInvocationException ex)
			{
				// The inner exception is the check's own failure; ToString keeps its type, message
				// and stack for the test output.
				return ex.InnerException.ToString();
			}
		}

		/// <summary>
		/// Returning null gives an unlimited remoting lease, so the proxy the test holds stays
		/// valid however long it is kept.
		/// </summary>
		public override object InitializeLifetimeService() { return null; }
	}
}
