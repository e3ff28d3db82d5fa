/*
 * Drives the stock-information section of the application through StockTestHost and checks what
 * each page leaves behind. Most tests take a snapshot with Files() before an action and then ask
 * NewFiles or WaitLoaded for what appeared since, so each check sees only the html, chart-settings
 * xml or quote csv written by that one step. Grid-based pages (funds, companies) are checked
 * through their DataSource instead of files. Failure tests stop host.Service before clicking and
 * wait for the error message and the closed LoadingForm. One test calls
 * Common.ComposeDataTableFromDetailData directly, with no host.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using StockExchange;
using StockExchange.ПИФы;
using StockExchange.Акции;
using Xunit;

namespace Enterprise.Tests.P007
{
    /// <summary>
    /// Раздел биржевой информации на заменителе StockService: каждая страница проверяется
    /// по файлам (html, xml настроек графика, csv котировок), которые она пишет в Html\Stock.
    /// </summary>
    [Collection("P007")]
    public class StockPagesTests
    {
        /// <summary>
        /// Picks the most recently written file from a set, for when an action may produce several
        /// html files.
        /// </summary>
        private static string Newest(string[] files)
        {
            // OrderBy is stable, so files with equal write times keep their array order and the
            // later one wins; an empty array makes Last throw InvalidOperationException.
            return files.OrderBy(File.GetLastWriteTimeUtc).Last();
        }

        [Fact]
        public void StartPageShowsIndexesSharesAndFundsFromService()
        {
            using (var host = new StockTestHost())
            {
                // The snapshot is taken before OpenSection, so the start page's own html counts as
                // new.
                string[] before = host.Files();
                host.OpenSection();

                string html = StockTestHost.Read(Newest(host.NewFiles(before, ".htm")));
                Assert.Contains("Значение: 1 402,50", html);                  // индекс ММВБ (id 13)
                Assert.Contains("Значение: 1450,30", html);                   // индекс РТС (id 4)
                Assert.Contains("12 марта", html);                            // дата последних торгов
                Assert.Contains(@"id=""1"" type=""shares"">Газпром ао</a>", html);
                // The percentage is the change from 173,51 to 178,40: (178,40 - 173,51) / 173,51 =
                // 4,89 / 173,51 ≈ 0,0282, shown as 2,82%.
                Assert.Contains("2,82%", html);                               // 178,40 к 173,51
                Assert.Contains(@"type=""pif"">ОПИФ Тройка Диалог - Добрыня Никитич", html);
                Assert.Contains("Индекс государственных облигаций ММВБ", html);
                Assert.IsType<StockMainPage>(host.Shown);
                // On the start page the item at RibbonIdBase (Назад, see the ribbon test below) is
                // off while RibbonIdBase + 2 (Обновить) is on.
                Assert.False(host.Form.RibbonControl.Items.FindById(StockControl.RibbonIdBase).Enabled);
                Assert.True(host.Form.RibbonControl.Items.FindById(StockControl.RibbonIdBase + 2).Enabled);
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void MicexSharesListAndShareDetailWithQuotes()
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                string[] before = host.Files();
                host.ClickNavBar("Акции ММВБ");
                // Single fails unless exactly one new html file was written by the click.
                string html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                Assert.Contains(@"<tr id=""2""><td class=""full_name""><a href=""#"" id=""2"">Сбербанк России ао</a>", html);
                Assert.DoesNotContain("%stattable%", html);
                // The page links its chart-settings xml by file name, and that xml in turn names
                // the csv, so the chain html → xml → csv is checked link by link.
                string settings = host.NewFiles(before, ".xml").Single();
                Assert.Contains(@"content/" + Path.GetFileName(settings), html.Replace("settings_file=content/", "content/"));
                string csv = host.NewFiles(before, ".csv").Single();
                Assert.Contains("<file_name>" + Path.GetFileName(csv) + "</file_name>", StockTestHost.Read(settings));
                string[] quotes = File.ReadAllLines(csv);
                // The list page's chart uses id 1's quotes even though the first listed row
                // checked above is id 2.
                Assert.Equal(16, quotes.Length);                                // котировки Газпрома (id 1)
                // Csv rows use MM/dd/yyyy dates, a comma as field separator and a dot as decimal
                // point, so 178,40 on the page appears here as 178.4.
                Assert.Equal("03/12/2010 00:00:00,634752,178.4", quotes.Last());

                before = host.Files();
                ((IStockPage)host.Shown).GoForward(2);
                html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                Assert.Contains("<h1>Сбербанк России ао</h1>", html);
                Assert.Contains("<td>ISIN</td><td>RU0009029540</td>", html);
                Assert.Contains("84,15", html);
                // The same last price appears twice: 84,15 in the html and 84.15 at the end of the
                // detail csv's last row.
                Assert.EndsWith(",84.15", File.ReadAllLines(host.NewFiles(before, ".csv").Single()).Last());
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void MicexIndexesListAndIndexDetail()
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                string[] before = host.Files();
                host.ClickNavBar("Индексы ММВБ");
                string html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                Assert.Contains(@"<h1>Индексы ММВБ</h1>", html);
                foreach (string id in new[] { "13", "14", "15" })
                    Assert.Contains(@"<tr id=""" + id + @""">", html);
                // The index list also writes a 16-line csv, the same length as the shares list's
                // quote file.
                Assert.Equal(16, File.ReadAllLines(host.NewFiles(before, ".csv").Single()).Length);

                before = host.Files();
                ((IStockPage)host.Shown).GoForward(14);
                html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                Assert.Contains("<h1>Индекс ММВБ-10</h1>", html);
                Assert.Contains("Значение: 3 125,80", html);
                Assert.Contains("<td>Код индекса</td><td>MICEX10INDEX</td>", html);
                Assert.Empty(host.Messages);
            }
        }

        /// <summary>
        /// In every row the opened id is the listed id plus one (4→5, 45→46, 527→528, 442→443), so
        /// the detail page checked is the listed paper's neighbour.
        /// </summary>
        [Theory]
        [InlineData("Индексы РТС", "4", 5, "Индекс РТС-2")]
        [InlineData("Акции РТС Классика", "45", 46, "ЛУКОЙЛ ао")]
        [InlineData("Акции РТС T+0", "527", 528, "Сбербанк России ао (T+0)")]
        [InlineData("Акции РТС Стандарт", "442", 443, "ГМК Норильский никель ао (Стандарт)")]
        public void RtsListsAndDetails(string caption, string listedId, int detailId, string detailName)
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                string[] before = host.Files();
                host.ClickNavBar(caption);
                string html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                // Every RTS list shares one page title, while the h1 below carries the nav
                // caption.
                Assert.Contains("<title>Биржевая информация РТС</title>", html);   // шаблон rts_main*.html
                Assert.Contains("<h1>" + caption + "</h1>", html);
                Assert.Contains(@"<tr id=""" + listedId + @""">", html);
                // Only a non-empty chart is required here: more than one line, with no exact
                // count.
                Assert.True(File.ReadAllLines(host.NewFiles(before, ".csv").Single()).Length > 1);

                before = host.Files();
                ((IStockPage)host.Shown).GoForward(detailId);
                html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                Assert.Contains("<h1>" + detailName + "</h1>", html);
                Assert.Empty(host.Messages);
            }
        }

        [Theory]
        [InlineData("Гос. облигации ММВБ", 1352, 2001, "ОФЗ 26199", "37,50")]
        [InlineData("Муниципальные облигации ММВБ", 1343, 2101, "Москва 48 в.", "50,00")]
        [InlineData("Корпоративные облигации ММВБ", 1334, 2201, "Газпром нефть 04 об.", "48,75")]
        public void BondsListsAndDetails(string caption, int indexId, int bondId, string bondName, string coupon)
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                string[] before = host.Files();
                host.ClickNavBar(caption);
                string html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                // Bond-list index rows carry an unquoted id attribute, unlike the quoted ids in
                // the shares list, so the expected text is built without quotes.
                Assert.Contains(@"<tr id=" + indexId + @"><td class=""full_name""><a href=""#"" id=" + indexId + @" type=""index"">", html);
                Assert.Contains(@"type=""bonds"">" + bondName + "</a>", html);
                string csv = host.NewFiles(before, ".csv").Single();
                Assert.Contains("content/" + Path.GetFileName(csv), html);
                string[] graph = File.ReadAllLines(csv);
                // This csv uses a semicolon separator and an 18:45 time, and its rows run from 31
                // March 2009 up to 12 March 2010.
                Assert.StartsWith("03/31/2009 18:45:00;", graph.First());         // по возрастанию даты
                Assert.StartsWith("03/12/2010 18:45:00;", graph.Last());

                // щелчок по индексу в таблице индексов
                before = host.Files();
                ((IStockPage)host.Shown).GoForward(indexId);
                html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                Assert.Contains("<title>Сведения по индексу</title>", html);

                // щелчок по облигации (type="bonds") выбирает страницу облигации
                Control page = host.Shown;
                // The private field _inType decides which detail page GoForward opens; the test
                // sets it by reflection to the enum member named Bond. A renamed field makes
                // GetField return null and SetValue then throws.
                FieldInfo inType = page.GetType().GetField("_inType", BindingFlags.NonPublic | BindingFlags.Instance);
                // Enum.Parse on the field's own type lets the test name the member without
                // referencing the enum type.
                inType.SetValue(page, Enum.Parse(inType.FieldType, "Bond"));
                before = host.Files();
                ((IStockPage)page).GoForward(bondId);
                html = StockTestHost.Read(host.WaitLoaded(before, 1).Single());
                Assert.Contains("<h1>" + bondName + "</h1>", html);
                Assert.Contains("<tr><td>Купон</td><td>" + coupon + "</td></tr>", html);
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void FundsGridShowsRowsAndFundDetailOpensInTab()
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                host.ClickNavBar("ПИФы ММВБ");
                MicexPifsControl control = Assert.IsType<MicexPifsControl>(host.Shown);
                GridControl grid = StockTestHost.Find<GridControl>(control).First();
                // The grid's data source is filled after the click returns, so the test waits on
                // Pump with a 30000 limit until it becomes a DataTable.
                StockTestHost.Pump(() => grid.DataSource is DataTable, 30000);
                DataTable funds = (DataTable)grid.DataSource;
                Assert.Equal(3, funds.Rows.Count);
                Assert.Contains(funds.Rows.Cast<DataRow>(), r => (string)r["FullName"] == "ЗПИФ недвижимости Альфа-Капитал Арендный поток");

                XtraTabPage opened = null;
                // The detail page for fund 502 is built directly; its PageLoaded handler captures
                // the tab page so the title can be compared with the grid row's FullName.
                MicexPifDetailedPage detail = new MicexPifDetailedPage(502);
                detail.PageLoaded += p => opened = p;
                detail.RefreshData();
                StockTestHost.Pump(() => opened != null, 30000);
                Assert.Equal("ЗПИФ недвижимости Альфа-Капитал Арендный поток", opened.Text);
                // The value label is searched among all child controls of the detail page, since
                // no field for it is used.
                Assert.Contains(StockTestHost.Find<Control>(detail), c => c.Text == "Значение: 1108,75");
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void CompaniesListAndCompanyCard()
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                host.ClickNavBar("Компании");
                CompanyIssuerListControl control = Assert.IsType<CompanyIssuerListControl>(host.Shown);
                GridControl grid = StockTestHost.Find<GridControl>(control).First();
                StockTestHost.Pump(() => grid.DataSource is DataTable, 30000);
                // Five companies are expected in the list grid.
                Assert.Equal(5, ((DataTable)grid.DataSource).Rows.Count);

                XtraTabControl tabs = StockTestHost.Find<XtraTabControl>(control).First();
                control.ShowCompanyCard(9001);
                // Two tabs means the list tab plus the newly opened company card.
                StockTestHost.Pump(() => tabs.TabPages.Count == 2, 30000);
                XtraTabPage card = tabs.TabPages[1];
                Assert.Equal("Газпром", card.Text);
                DataTable fields = (DataTable)StockTestHost.Find<GridControl>(card).First().DataSource;
                Assert.Contains(fields.Rows.Cast<DataRow>(), r => r[0].ToString() == "ИНН" && r[1].ToString() == "7736050003");
                // капитализация: 178,40 * 23 673 512 900 акций
                Assert.Contains(fields.Rows.Cast<DataRow>(), r => r[1].ToString() == "4 223 354 701 360");
                // The card holds two grids: the first is the field/value table, the last lists the
                // company's securities.
                DataTable shares = (DataTable)StockTestHost.Find<GridControl>(card).Last().DataSource;
                Assert.Equal(5, shares.Rows.Count);                             // ММВБ, облигация, РТС Классика, T+0, Стандарт
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void RibbonBackForwardRefreshAndHome()
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                string[] before = host.Files();
                host.ClickNavBar("Акции ММВБ");
                host.WaitLoaded(before, 1);
                IStockPage shares = (IStockPage)host.Shown;
                // Reads the ribbon item at RibbonIdBase + i, the same offsets the comments on
                // ClickRibbon calls give: 0 Назад, 1 Вперед, 2 Обновить, 4 На главную.
                Func<int, bool> enabled = i => host.Form.RibbonControl.Items.FindById(StockControl.RibbonIdBase + i).Enabled;

                before = host.Files();
                // Opens the detail page for id 3, which the forward step below shows to be ЛУКОЙЛ
                // ао.
                shares.GoForward(3);
                host.WaitLoaded(before, 1);
                // The back/forward state is checked only after the page-changed event is raised by
                // hand.
                shares.RaisePageChangedEvent();                                 // как по загрузке документа в браузере
                Assert.True(enabled(0));
                Assert.False(enabled(1));

                host.ClickRibbon(0);                                            // Назад
                shares.RaisePageChangedEvent();
                Assert.False(enabled(0));
                Assert.True(enabled(1));

                before = host.Files();
                host.ClickRibbon(1);                                            // Вперед: страница ЛУКОЙЛа заново
                // Going forward loads the detail page again and writes a new html file rather than
                // reusing the earlier one.
                Assert.Contains("<h1>ЛУКОЙЛ ао</h1>", StockTestHost.Read(host.WaitLoaded(before, 1).Single()));

                before = host.Files();
                host.ClickRibbon(2);                                            // Обновить
                Assert.Contains("<h1>ЛУКОЙЛ ао</h1>", StockTestHost.Read(host.WaitLoaded(before, 1).Single()));

                host.ClickRibbon(4);                                            // На главную
                Assert.IsType<StockMainPage>(host.Shown);
                before = host.Files();
                host.ClickRibbon(2);                                            // Обновить стартовую страницу
                // Refreshing after going home rebuilds the start page with the same index value as
                // the first test.
                Assert.Contains("Значение: 1 402,50", StockTestHost.Read(host.WaitLoaded(before, 1).Single()));

                host.ClickNavBar("Акции ММВБ");                                 // страница из кэша, без новой загрузки
                // Same instance, not just same type: the shares page object is reused when its nav
                // item is clicked again.
                Assert.Same(shares, host.Shown);
                Assert.Empty(host.Messages);
            }
        }

        /// <summary>
        /// One case per nav caption, covering both file-based pages and the grid-based funds and
        /// companies pages.
        /// </summary>
        [Theory]
        [InlineData("Акции ММВБ")]
        [InlineData("Индексы ММВБ")]
        [InlineData("Индексы РТС")]
        [InlineData("Акции РТС Классика")]
        [InlineData("Акции РТС T+0")]
        [InlineData("Акции РТС Стандарт")]
        [InlineData("Гос. облигации ММВБ")]
        [InlineData("Муниципальные облигации ММВБ")]
        [InlineData("Корпоративные облигации ММВБ")]
        [InlineData("ПИФы ММВБ")]
        [InlineData("Компании")]
        public void UnreachableServiceShowsErrorAndClosesLoadingForm(string caption)
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                // The service is stopped only after the start page has loaded, so the failure
                // comes from the clicked page.
                host.Service.Stop();                                            // сервис недоступен
                host.ClickNavBar(caption);
                // The only check is this Pump condition: a message containing WebException and no
                // LoadingForm left open.
                StockTestHost.Pump(() => host.Messages.Any(m => m.Contains("WebException")) && !Application.OpenForms.OfType<LoadingForm>().Any(), 30000);
            }
        }

        [Theory]
        [InlineData(StockPageType.Main)]
        [InlineData(StockPageType.StockDetail)]
        public void FundPageWithUnreachableServiceShowsErrorAndClosesLoadingForm(StockPageType type)
        {
            using (var host = new StockTestHost())
            {
                // Here the service is stopped before any page loads, and the fund page is added to
                // the form directly, without the section.
                host.Service.Stop();                                            // сервис недоступен
                MicexPifPage page = new MicexPifPage(type, 1);
                host.Form.Controls.Add(page);
                // Both the Main and StockDetail page types for id 1 must report the error and
                // close the loading form.
                page.RefreshPage();
                StockTestHost.Pump(() => host.Messages.Any(m => m.Contains("WebException")) && !Application.OpenForms.OfType<LoadingForm>().Any(), 30000);
            }
        }

        [Theory]
        [InlineData("Индексы ММВБ")]
        [InlineData("Индексы РТС")]
        public void IndexWithoutDataIsReportedAndPageGoesBack(string caption)
        {
            using (var host = new StockTestHost())
            {
                host.OpenSection();
                string[] before = host.Files();
                host.ClickNavBar(caption);
                host.WaitLoaded(before, 1);
                ((IStockPage)host.Shown).GoForward(99999);                      // бумаги нет в данных сервиса
                StockTestHost.Pump(() => host.Messages.Any() && !Application.OpenForms.OfType<LoadingForm>().Any(), 30000);
                // Assert.Equal on an array requires exactly one message, with nothing before the
                // colon.
                Assert.Equal(new[] { ": Нет данных для выбранной бумаги" }, host.Messages);
            }
        }

        [Fact]
        public void DetailFieldMissingFromDataKeepsTheOtherPairsInPlace()
        {
            // Three source columns; the field list below asks for four, one of them (Sector)
            // absent from the data.
            DataTable dt = new DataTable();
            foreach (string column in new[] { "FullName", "INN", "Site" })
                dt.Columns.Add(column);
            dt.Rows.Add("ПАО Газпром", "7736050003", "gazprom.ru");
            var fields = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
            {
                new System.Collections.Generic.KeyValuePair<string, string>("FullName", "Полное наименование"),
                new System.Collections.Generic.KeyValuePair<string, string>("Sector", "Отрасль"),      // нет в данных
                new System.Collections.Generic.KeyValuePair<string, string>("INN", "ИНН"),
                new System.Collections.Generic.KeyValuePair<string, string>("Site", "Сайт"),
            };
            // The last argument 4 gives four columns per row, so label/value pairs are laid out
            // two per row.
            DataTable card = Common.ComposeDataTableFromDetailData(dt, fields, 4);
            // Sector is skipped, so INN moves up beside FullName instead of leaving a gap.
            Assert.Equal(new object[] { "Полное наименование", "ПАО Газпром", "ИНН", "7736050003" }, card.Rows[0].ItemArray);
            // Three present fields fill one and a half rows; the unused half of the second row
            // stays DBNull.
            Assert.Equal(new object[] { "Сайт", "gazprom.ru", DBNull.Value, DBNull.Value }, card.Rows[1].ItemArray);
            Assert.Equal(2, card.Rows.Count);
        }

        [Fact]
        public void ClosingDeletesGeneratedFilesAndKeepsTemplates()
        {
            using (var host = new StockTestHost())
            {
                // The snapshot predates OpenSection, so both the start page and the bonds page
                // files count as generated.
                string[] before = host.Files();
                host.OpenSection();
                host.ClickNavBar("Гос. облигации ММВБ");
                // Two new html files are awaited: the start page's and the bonds list's.
                host.WaitLoaded(before, 2);
                Assert.NotEmpty(host.NewFiles(before, ".csv"));

                bool cancel;
                // OnAppClosing reports through cancel whether closing may go on; false lets it
                // proceed.
                host.Control.OnAppClosing(out cancel);
                Assert.False(cancel);
                // Every file created since the snapshot must be gone after closing.
                Assert.Empty(host.Files().Except(before));
                // Template and base settings files that existed before the snapshot must survive
                // the cleanup.
                Assert.True(File.Exists(Path.Combine(host.StockDir, "content", "settings_line.xml")));
                Assert.True(File.Exists(Path.Combine(host.StockDir, "detail_shares.html")));
                Assert.Empty(host.Messages);
            }
        }
    }
}
