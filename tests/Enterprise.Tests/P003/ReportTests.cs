/*
 * Tests the reporting helpers. A client card becomes an XML report that is saved as HTML, and
 * HtmlEncode and HtmlDecode must keep line breaks and markup characters intact.
 */
using System.IO;
using File = System.IO.File;
using Path = System.IO.Path;
using System.Xml;
using CyraTia.DataBase;
using Torbetra.Reporting;
using Xunit;

namespace Enterprise.Tests.P003
{
	public class ReportTests
	{
		[Fact]
		public void ClientReport_SavedAsHtml_ShowsTitleValuesAndLineBreaks()
		{
			Client client = new Client();
			client.ContactPersonName = "Иванов И. И.";
			client.INN = "6901000000";
			// The '\n' in the address is expected to become <br> in the saved HTML.
			client.LegalAddress = "г. Тверь\nул. Советская, 1";
			client.EqualPostAndLegal = true;

			XmlDocument doc = Report.MakeXmlReportFromClient(client, "Карточка клиента");
			Assert.NotNull(doc);

			string file = Path.Combine(Path.GetTempPath(), "p003_client_report.html");
			Assert.True(Report.SaveReportAsHtmlFile(doc, file));
			string html = File.ReadAllText(file);
			Assert.Contains("<h1>Карточка клиента</h1>", html);
			Assert.Contains("Иванов И. И.", html);
			Assert.Contains("6901000000", html);
			Assert.Contains("г. Тверь<br>ул. Советская, 1", html);
			// With EqualPostAndLegal true, the postal address is expected to read as matching the
			// legal one.
			Assert.Contains("Совпадает с юридическим", html);
		}

		[Fact]
		public void HtmlEncode_LineFeedAndCarriageReturn_ParseBackAsThemselves()
		{
			XmlDocument doc = new XmlDocument();
			// The encoded text must parse as XML and yield the raw string, so CR, LF and '<'
			// survive the round trip.
			doc.LoadXml("<v>" + Report.HtmlEncode("a\r\nb<c>") + "</v>");
			Assert.Equal("a\r\nb<c>", doc.DocumentElement.InnerText);
			Assert.Equal("x\ny\rz", Report.HtmlDecode("x&#10;y&#13;z"));
		}
	}
}
