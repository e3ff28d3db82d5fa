/*
 * Requests each file and image handler of the site with id 1 and with an empty id. It also checks
 * the placeholder PNG for a news source without an image, and that a non-numeric id makes the
 * request fail.
 */
using System;
using Torbetra.Web.Host;
using Xunit;

namespace Enterprise.Tests.P002
{
	/// <summary>The Get*.ashx handlers served by the example host from a SQLite Global.db3.</summary>
	[Collection("P002 site")]
	public class HandlerTests
	{
		/// <summary>
		/// The site fixture is shared by every test in the collection and is injected by xunit.
		/// </summary>
		private readonly P002Site site;
		public HandlerTests(P002Site site) { this.site = site; }

		// File handlers send the MIME type and file name; image handlers send the bare bytes.
		[Theory]
		[InlineData("CertificateFile.ashx?Id=", "CERT", "application/msword", "cert.doc")]
		[InlineData("File.ashx?id=", "FILE", "text/plain", "report.txt")]
		[InlineData("HtmlFile.ashx?id=", "HTMLFILE", "text/css", "page.css")]
		[InlineData("LogisticFile.ashx?Id=", "LOGISTIC", "application/vnd.ms-excel", "waybill.xls")]
		[InlineData("NewsFile.ashx?id=", "NEWSFILE", "application/x-zip-compressed", "news.zip")]
		[InlineData("SupportFile.ashx?id=", "SUPPORT", "image/jpeg", "screen.jpg")]
		[InlineData("HtmlImage.ashx?id=", "HTMLIMG", null, null)]
		[InlineData("MenuImage.ashx?id=", "MENU", null, null)]
		[InlineData("News2SourceImage.ashx?id=", "N2S", null, null)]
		[InlineData("NewsImage.ashx?id=", "NEWSIMG", null, null)]
		[InlineData("Price2Image.ashx?id=", "P2LARGE", null, null)]
		[InlineData("Price2Image2Preview.ashx?id=", "P22PREV", null, null)]
		public void Handler_streams_the_stored_bytes_for_an_id_and_nothing_for_an_empty_id(string url, string tag, string mime, string fileName)
		{
			// Id 1 must return exactly the bytes that P002Site.Blob makes for the handler's tag.
			HostResponse r = site.Get("/" + url + "1");
			Assert.Equal(200, r.Status);
			Assert.Equal(P002Site.Blob(tag), r.Body);
			// Only file handlers have a MIME type and file name to check; the image cases pass
			// null.
			if (mime != null)
			{
				Assert.Equal(mime, r.Header("Content-Type"));
				Assert.Equal("inline; filename=" + fileName, r.Header("Content-disposition"));
			}

			// With no id, the handler still answers 200 but writes no bytes.
			HostResponse empty = site.Get("/" + url);
			Assert.Equal(200, empty.Status);
			Assert.Empty(empty.Body);
		}

		[Fact]
		public void News2Source_without_image_gets_a_whole_16x16_transparent_png()
		{
			// Id 2 is a news source with no stored image.
			byte[] png = site.Get("/News2SourceImage.ashx?id=2").Body;
			// The PNG ends with its IEND chunk, not with the stream buffer's spare zeros.
			Assert.Equal("49454E44AE426082", BitConverter.ToString(png, png.Length - 8).Replace("-", ""));
			using (var bmp = new System.Drawing.Bitmap(new System.IO.MemoryStream(png)))
			{
				Assert.Equal(16, bmp.Width);
				// The centre pixel has alpha 0, so it is fully transparent.
				Assert.Equal(0, bmp.GetPixel(8, 8).A);
			}
		}

		[Fact]
		public void Non_numeric_id_fails_in_int_Parse()
		{
			// A non-numeric id makes the handler throw, and the host reports that as status 500.
			Assert.Equal(500, site.Get("/File.ashx?id=abc").Status);
		}
	}
}
