/*
 * Saves ListSettings, NewsSettings and HtmlSettings and loads each result into a fresh instance.
 * It checks that changed values survive the round trip, including nested column and pager
 * settings.
 */
using System.Web.UI.WebControls;
using Torbetra.Web;
using Xunit;

namespace Enterprise.Tests.P001
{
	public class WebSettingsTests
	{
		[Fact]
		public void ListNewsHtmlSettings_SaveAndLoadBack()
		{
			ListSettings list = new ListSettings();
			list.ShowAs = ListSettings.ListType.CustomTable;
			list.PageSize = 7;
			list.ShowTypeName = false;
			list.CustomTable.Columns.Comment = false;
			list.PagerSettings.NextPageText = "Далее";
			ListSettings list2 = new ListSettings();
			// The fresh instance gets nothing but the output of Save.
			list2.Load(list.Save());
			Assert.Equal(ListSettings.ListType.CustomTable, list2.ShowAs);
			Assert.Equal(7, list2.PageSize);
			Assert.False(list2.ShowTypeName);
			Assert.False(list2.CustomTable.Columns.Comment);
			// Name was never set, so it still reads true after Save and Load, while Comment keeps
			// the false it was given.
			Assert.True(list2.CustomTable.Columns.Name);
			Assert.Equal("Далее", list2.PagerSettings.NextPageText);

			NewsSettings news = new NewsSettings();
			news.ShowAs = NewsSettings.ListType.PreviewDate;
			news.PageSize = 5;
			news.GridLines = GridLines.Both;
			news.ItemSettings.ShowDate = false;
			NewsSettings news2 = new NewsSettings();
			news2.Load(news.Save());
			Assert.Equal(NewsSettings.ListType.PreviewDate, news2.ShowAs);
			Assert.Equal(5, news2.PageSize);
			Assert.Equal(GridLines.Both, news2.GridLines);
			Assert.False(news2.ItemSettings.ShowDate);

			HtmlSettings html = new HtmlSettings();
			html.PageSize = 3;
			html.BackImageUrl = "/img/back.png";
			html.PagerAlign = HorizontalAlign.Right;
			HtmlSettings html2 = new HtmlSettings();
			html2.Load(html.Save());
			Assert.Equal(3, html2.PageSize);
			Assert.Equal("/img/back.png", html2.BackImageUrl);
			Assert.Equal(HorizontalAlign.Right, html2.PagerAlign);
		}
	}
}
