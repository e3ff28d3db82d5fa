/*
 * Builds the corporate-bond pages as HTML files on disk and shows them in a WebBrowser. The main
 * page has an index statistics table, a bond list and a price graph; the detail page shows either
 * one index or one bond. Both pages follow the same path: a template is read on the UI thread,
 * then data is fetched and graph files are written on a thread-pool thread while a LoadingForm is
 * shown, and finally the HTML is filled, written and navigated to back on the UI thread through
 * Invoke. After a document loads, clicks on the main page's two tables go to one handler. That
 * handler either reloads the graph for an index row or records whether a clicked link is an index
 * or a bond and navigates to it. The recorded kind, _inType, is shared state that
 * GenerateFileNames and GenerateDetailPage both branch on, so it has to be set before a detail
 * page is built.
 */
#region Using Directives

using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CyraTia;
using DevExpress.XtraBars;
using CyviRix;

#endregion

namespace StockExchange
{
    /// <summary>
    /// Page bound to one stock id; the paths, webBrowser1, CanGoForward and the navigation events
    /// it uses come from StockBasePage, and this class fills in templates and data for corporate
    /// bonds and their indexes.
    /// </summary>
    internal class MicexCorpBondsPage : StockBasePage
    {
        #region Страницы содержимого

        /// <summary>
        /// Kind of item the detail page shows; it selects the detail template in GenerateFileNames
        /// and both the query and the format layout in GenerateDetailPage.
        /// </summary>
        private enum InPageType
        {
            Index,
            Bond
        }
        #endregion

        /// <summary>
        /// Heading substituted for %head2% on the main page, next to PageStartName in %head1%.
        /// </summary>
        private readonly string _secondPageHeader;
        /// <summary>
        /// Starts as Index, the enum's zero value, and changes only when a link whose type is
        /// "index" or "bonds" is clicked; any other type value leaves it unchanged.
        /// </summary>
        private InPageType _inType;

        /// <summary>
        /// Sets the main-page headings and the main template; the detail template is chosen later,
        /// per item kind, in GenerateFileNames.
        /// </summary>
        public MicexCorpBondsPage(StockPageType type, int stockId) : base(type, stockId)
        {
            PageStartName = "Индексы корпоративных облигаций ММВБ";
            _secondPageHeader = "Корпоративные облигации ММВБ";
            FileTemplateMain = @"Html\Stock\main_bonds.html";
        }

        /// <summary>
        /// Reports seven navigation flags to OnPageChanged: slot 0 (back) is on only on the detail
        /// page, slot 1 (forward) only on the main page when CanGoForward allows it, and slots 2 to
        /// 6 are always on.
        /// </summary>
        public override void RaisePageChangedEvent()
        {
            // Устнавливаем состояние элементов навигации
            var e = new[] { false, false, true, true, true, true, true };

            e[0] = PageType == StockPageType.StockDetail; //Назад
            e[1] = PageType == StockPageType.Main && CanGoForward; //вперед

            OnPageChanged(e);
        }

        /// <summary>
        /// Rebuilds the detail page for the current StockId and _inType.
        /// </summary>
        public override void RefreshDetailPage()
        {
            GenerateDetailPage();
        }

        /// <summary>
        /// Rebuilds the main page from freshly fetched data.
        /// </summary>
        public override void RefreshMainPage()
        {
            GenerateIndexPage();
        }

        /// <summary>
        /// Picks the detail template by _inType before the base implementation runs. Only the Index
        /// branch assigns SettingsTemplateMain; for Bond that field keeps whatever value it already
        /// had.
        /// </summary>
        public override void GenerateFileNames()
        {
            if (_inType == InPageType.Index)
            {
                FileTemplateDetail = @"Html\Stock\detail_bonds_indexes.html";
                SettingsTemplateMain = @"Html\Stock\content\settings_line.xml";
            }
            else if (_inType == InPageType.Bond)
            {
                FileTemplateDetail = @"Html\Stock\detail_bonds_bonds.html";
            }

            base.GenerateFileNames();
        }

        /// <summary>
        /// Acts only once the browser reports the document as Complete; calls in earlier ready
        /// states are ignored.
        /// </summary>
        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            if (wb.ReadyState == WebBrowserReadyState.Complete)
                if (wb.Document != null)
                {
                    //Навешиваем обработчик щелчка на таблицу статистики
                    if (PageType == StockPageType.Main)
                    {
                        // Both tables share one click handler, which tells them apart afterwards
                        // by the DOM around the clicked element.
                        HtmlElement e;
                        e = wb.Document.GetElementById("indexes_table");
                        if (e != null)
                        {
                            // Removing before adding leaves at most one subscription from this
                            // code when the document completes again for the same element, so a
                            // single click is not handled twice.
                            e.Click -= webBrowser_IndexTableMouseClick;
                            e.Click += webBrowser_IndexTableMouseClick;
                        }
                        e = wb.Document.GetElementById("bonds_table");
                        if (e != null)
                        {
                            e.Click -= webBrowser_IndexTableMouseClick;
                            e.Click += webBrowser_IndexTableMouseClick;
                        }
                    }
                    // These run for every page type, not only the main page, so the navigation
                    // buttons and focus are refreshed after any load.
                    RaisePageChangedEvent();
                    SetFocus();
                }
        }

        /// <summary>
        /// Handles clicks in either main-page table. If the clicked element's parent is a TR with a
        /// numeric id, the graph is reloaded when that row sits in indexes_table. If the element is
        /// an A with a numeric id, the item kind is recorded and the page navigates to it. Clicks
        /// anywhere else do nothing.
        /// </summary>
        private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            // With no document there is nothing to hit-test.
            if (webBrowser1.Document == null) return;
            // Преобразуем координаты точки щелчка в экранные и получаем элемент
            HtmlElement el = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
            if (el != null && el.Parent != null) // это элемент ТАБЛИЦЫ!
            {
                int id;
                // The row id is the StockId written by the table generators. A cell carries no id,
                // which is why the parent is parsed; clicking the link text instead gives a TD
                // parent, fails here and falls to the link branch.
                if (int.TryParse(el.Parent.GetAttribute("id"), out id) && el.Parent.TagName == "TR")
                {
                    // Пришли из индексов
                    bool from_indexes = false;
                    // Cell, row, then table: browsers place rows inside an implied TBODY, so the
                    // TABLE is three levels above the clicked cell. Rows of bonds_table reach this
                    // point but trigger nothing.
                    if (el.Parent.Parent != null && el.Parent.Parent.Parent != null)
                        from_indexes = el.Parent.Parent.Parent.Id == "indexes_table";
                    if (from_indexes)
                    {
                        // Overwrites the main data file with this index's price history before the
                        // script reloads it, so this call must come before LoadGraph.
                        GenerateDataFile(id); //записываем информацию в файл для графика

                        //Записываем имя индекса в шапку графика
                        HtmlElement eleGraphHeader = webBrowser1.Document.GetElementById("graph_header");
                        if (eleGraphHeader != null)
                            eleGraphHeader.InnerText = GetStockName(id);

                        // The page script reads the data file again; the graph header text was
                        // already set above.
                        webBrowser1.Document.InvokeScript("LoadGraph"); //Вызываем JS-функцию LoadGraph
                    }
                }
                else if (int.TryParse(el.GetAttribute("id"), out id) && el.TagName == "A")
                {
                    // The type attribute holds whatever the data's market column contained when
                    // the table was built; only "index" and "bonds" change _inType.
                    if (el.GetAttribute("type") == "index")
                    {
                        _inType = InPageType.Index;
                    }
                    else if (el.GetAttribute("type") == "bonds")
                    {
                        _inType = InPageType.Bond;
                    }

                    // _inType is set before OnNavigate, because GenerateFileNames and
                    // GenerateDetailPage branch on it.
                    OnNavigate(id);
                }
            }
        }

        /// <summary>
        /// Builds the main page. The template is read on the UI thread, so a missing file is
        /// reported at once by the outer catch. Data loading runs on a thread-pool thread while
        /// LoadingForm is shown. HTML assembly, file writing and navigation return to the UI thread
        /// through Invoke because they touch controls.
        /// </summary>
        private void GenerateIndexPage()
        {
            try
            {
                string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
                LoadingForm frm = new LoadingForm();
                frm.Show(this);
                // The worker needs its own try/catch: an exception escaping a thread-pool callback
                // would end the process rather than reach the outer catch. On failure the worker
                // still closes the loading form on the UI thread.
                ThreadPool.UnsafeQueueUserWorkItem(delegate
                {
                    try
                    {
                    DataTable dt = Common.GetMicexCorpBondsIndexes();
                    DataTable dtList = Common.GetMicexCorpBonds();
                    // Writes the graph file for this page's own StockId, so the graph has data
                    // before any index row is clicked.
                    GenerateDataFile(StockId);
                    string graphHeader = Common.GetStockName(StockId);

                    // Controls may be used only on the thread that created them, so disposing the
                    // form, writing the page and navigating are marshalled here.
                    Invoke(new SharesMicexPage.VoidDelegate(() =>
                    {
                        frm.Dispose();
                        string indexesTable = GenerateHtmlStatTable(dt);
                        string corpsTable = GenerateHtmlCorpTable(dtList);

                        // Plain string replacement: each placeholder is replaced wherever it
                        // appears, and a placeholder missing from the template is skipped without
                        // error.
                        htmlTemplate = htmlTemplate.Replace("%head1%", PageStartName);
                        htmlTemplate = htmlTemplate.Replace("%head2%", _secondPageHeader);
                        htmlTemplate = htmlTemplate.Replace("%stat1%", indexesTable);
                        htmlTemplate = htmlTemplate.Replace("%stat2%", corpsTable);

                        // The page gets a path relative to itself, content/ plus the data file's
                        // name alone, not the full MainDatafilePath.
                        htmlTemplate = htmlTemplate.Replace("%datafile%", @"content/" + Path.GetFileName(MainDatafilePath));
                        htmlTemplate = htmlTemplate.Replace("%GraphHeader%", graphHeader);
                        File.WriteAllText(MainFilePath, htmlTemplate);
                        // MainFilePath has to be absolute for new Uri to accept it; a relative
                        // path throws UriFormatException, which Invoke carries back to the
                        // worker's catch.
                        var uri = new Uri(MainFilePath);
                        webBrowser1.Navigate(uri);
                    }));
                    }
                    catch (Exception ex)
                    {
                        // Control.Invoke rethrows exceptions from the UI-thread delegate on this
                        // thread, so failures while building or writing the page also land here.
                        // Disposing the form a second time is harmless.
                        Invoke(new SharesMicexPage.VoidDelegate(() =>
                        {
                            frm.Dispose();
                            Common.ShowException(ex);
                        }));
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds one row per bond; each row and its link carry the StockId as id and the market
        /// column as type, which the click handler reads back. The income cell's class comes from
        /// the sign of LastTradeYearYield: "-0.5%" loses its last character, parses to -0.5 and
        /// gives "last_deal_income down", while "-" or a non-negative number gives "up".
        /// </summary>
        private string GenerateHtmlCorpTable(DataTable dtList)
        {
            var sb = new StringBuilder();
            foreach (DataRow row in dtList.Rows)
            {
                // A row whose values fail to convert, for example an empty yield where
                // Substring(0, -1) throws, is dropped silently and the rest of the table is still
                // built.
                try
                {
                    bool down = false;
                    string dayChange = row["LastTradeYearYield"].ToString();
                    if (dayChange != "-")
                        down = Convert.ToDouble(dayChange.Substring(0, dayChange.Length - 1)) < 0;

                    sb.AppendFormat(
                        "<tr id={0}><td class=\"bd\"><a href=\"#\" id={0} type=\"{1}\">{2}</a></td><td class=\"short_name\">{3}</td><td class=\"value\">{4}</td>" +
                        "<td class=\"last_deal_price\">{5}</td><td class=\"{6}\">{7}</td><td class=\"bd_value\">{8}</td>" +
                        "<td class=\"coupon_value\">{9}</td><td class=\"coupon_end\">{10}</td><td class=\"coupon_income\">{11}</td></tr>", row["StockId"], row["market"],
                        row["FullName"], row["ReadableName"], row["Nominal"], row["CurValue"],
                        down ? "last_deal_income down" : "last_deal_income up",
                        dayChange, row["Volume"], row["Coupon"], row["CouponEndDate"], row["CouponIncome"]);
                }
                catch
                {
                }
            };

            return sb.ToString();
        }

        /// <summary>
        /// Builds the index statistics rows. The day, month and year changes each get an up or down
        /// class from their sign once the last character is cut off, with zero counting as up; the
        /// day sign also picks the arrow class on the value cell. CurValue and Volume go through
        /// Common.InsertNumberSpaces, while the change columns are shown as received.
        /// </summary>
        private static string GenerateHtmlStatTable(DataTable dt)
        {
            var sb = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    string dayChange = row["LastDateChange"].ToString();
                    string monthChange = row["MonthChangePercent"].ToString();
                    string yearChange = row["YearChangePercent"].ToString();
                    bool downDay, downMonth, downYear;
                    downDay = downMonth = downYear = false;
                    // The day change is skipped only when empty, and the month and year only when
                    // exactly "-". Any other text that does not parse throws, and the catch below
                    // leaves the whole row out.
                    if (!string.IsNullOrEmpty(dayChange))
                        downDay = Convert.ToDouble(dayChange.Substring(0, dayChange.Length - 1)) < 0;
                    if (monthChange != "-")
                        downMonth = Convert.ToDouble(monthChange.Substring(0, monthChange.Length - 1)) < 0;
                    if (yearChange != "-")
                        downYear = Convert.ToDouble(yearChange.Substring(0, yearChange.Length - 1)) < 0;

                    // {9}, the Market column, appears early in the string as the link's type,
                    // while {10} to {13} fill the month and year cells at the end of the row.
                    sb.AppendFormat(
                        "<tr id={0}><td class=\"full_name\"><a href=\"#\" id={0} type=\"{9}\">{1}</a></td><td class=\"code\">{2}</td>" +
                        "<td class=\"{3}\">{4}</td><td class=\"{5}\">{6}</td><td class=\"amount\">{7}</td><td class=\"time\">{8}</td>"
                        + "<td class=\"{10}\">{11}</td>" +
                        "<td class=\"{12}\">{13}</td></tr>", row["StockId"], row["FullName"], row["ReadableName"],
                        downDay ? "value down_ar" : "value up_ar", Common.InsertNumberSpaces(row["CurValue"]),
                        downDay ? "change_close down" : "change_close up", row["LastDateChange"],
                        Common.InsertNumberSpaces(row["Volume"]),
                        row["Time"], row["Market"], downMonth ? "begin_month down" : "begin_month up", monthChange,
                        downYear ? "end_year down" : "end_year up", yearChange);
                }
                catch
                {
                }
            };

            return sb.ToString();
        }

        /// <summary>
        /// Writes the graph file for an index detail page as one "time,volume,price" line per row,
        /// in table order, formatted with the invariant culture so numbers use '.' and saved as
        /// ASCII. It targets MainDatafilePath on the main page and DatafilePath otherwise.
        /// GenerateDataFile writes to the same files, so whichever runs last decides the contents.
        /// </summary>
        public void GenerateIndexDataFile(int stockId)
        {
            try
            {
                DataTable dt = Common.GetMicexIndexGcbDetailGraphData(stockId);
                var sb = new StringBuilder();
                foreach (DataRow row in dt.Rows)
                {
                    sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", row["UpdateTime"], row["Volume"],
                                    row["LegalCurrentPrice"]);
                }
                File.WriteAllText((PageType == StockPageType.Main) ? MainDatafilePath : DatafilePath, sb.ToString(),
                                  Encoding.ASCII);
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so callers are not told; if the query fails, the
                // file keeps its earlier contents.
                Common.ShowException(ex);
            }
        }

        /// <summary>
        /// Writes the price graph file as "time;price" lines, walking the table from its last row
        /// to its first: rows A, B, C come out as C, B, A. Its separator and column set differ from
        /// GenerateIndexDataFile, so the two formats are not interchangeable.
        /// </summary>
        public override void GenerateDataFile(int stockId)
        {
            try
            {
                DataTable dt = Common.GetMicexGcbMainGraphData(stockId);
                var sb = new StringBuilder();
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dt.Rows[i];
                    sb.AppendFormat(CultureInfo.InvariantCulture, "{0};{1}\r\n", row["UpdateTime"], row["LegalCurrentPrice"]);
                }
                File.WriteAllText((PageType == StockPageType.Main) ? MainDatafilePath : DatafilePath, sb.ToString(),
                                  Encoding.ASCII);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds the detail page for StockId as an index or a bond, according to _inType. The
        /// settings file is written first, pointing at DatafilePath's file name. The worker then
        /// fetches the detail row and, for an index, also writes the data file that includes
        /// volume. Finally the UI thread fills the template with string.Format and navigates.
        /// </summary>
        private void GenerateDetailPage()
        {
            try
            {
                // и получения картинки с графиком -пока HTML, которую грузим в webBrowser
                // предварительно надо для этой страницы записать название файла с котировками в файл content\settings.xml
                // который берется при генерации картинки с данными из этого файла
                var settings = File.ReadAllText(SettingsTemplatePath);
                // Only the file name goes between the tags, not a full path.
                settings = Common.SetStringBetween(settings, "<file_name>", "</file_name>",
                                                   Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, settings);

                string htmlTemplate = File.ReadAllText(FileTemplatePath);
                // Starts as an empty table so the UI-thread code and the catch can always read
                // Rows and call Dispose, even when no query result was assigned.
                DataTable dt = new DataTable();
                LoadingForm frm = new LoadingForm();
                frm.Show(this);

                ThreadPool.UnsafeQueueUserWorkItem(delegate
                {
                    try
                    {
                    // Only the index branch writes a data file here; the bond branch only fetches
                    // its detail row.
                    if (_inType == InPageType.Index)
                    {
                        dt = Common.GetMicexGcbIndexDetail(StockId);
                        GenerateIndexDataFile(StockId);//записываем информацию в файл с учетом объема для графика
                    }
                    else if (_inType == InPageType.Bond)
                        dt = Common.GetMicexGcbDetail(StockId);

                    Invoke(new SharesMicexPage.VoidDelegate(() =>
                    {
                        frm.Dispose();
                        // With no rows nothing is written or navigated to, though the loading form
                        // is still closed and the table disposed.
                        if (dt.Rows.Count > 0)
                        {
                            DataRow dr = dt.Rows[0];
                            if (_inType == InPageType.Index)
                            {
                                // Every field starts empty, so if a conversion below throws, the
                                // fields not yet read are formatted as empty strings and the page
                                // is still built.
                                string nameStock = "";
                                string stockChange = "";
                                string indexValue_number = "";
                                string dateP = "";
                                string dayChange = "";
                                string turnoverP = "";
                                string lastTurnover = "";
                                string lastPrice = "";
                                string indexOpenValue = "";
                                string updateTime = "";
                                string change24 = "";
                                string changeToOpenPercent = "";
                                string changeToOpen = "";
                                string decimals = "";
                                string monthChange = "";
                                string yearChange = "";
                                bool downDay, downMonth, downYear;
                                downDay = downMonth = downYear = false;
                                // Errors here are shown, but building continues with whatever was
                                // read before the failure.
                                try
                                {
                                    nameStock = dr["FullName"].ToString();
                                    dayChange = dr["LastTradePriceChangePercent"].ToString();
                                    // Example: "-0.42%" gives stockChange "-0.42" and downDay
                                    // true, so the sign argument below is empty; "0.42%" gives
                                    // "0.42" with a "+" in front. Zero counts as up.
                                    if (!string.IsNullOrEmpty(dayChange))
                                    {
                                        stockChange = dayChange.Substring(0, dayChange.Length - 1);
                                        downDay = Convert.ToDouble(stockChange) < 0;
                                    }

                                    indexValue_number = Common.InsertNumberSpaces(dr["LegalCurrentPrice"].ToString());
                                    DateTime dt1 = Convert.ToDateTime(dr["UpdateTime"]);
                                    // The month name comes from the thread's current culture. For
                                    // months 3 and 8 "а" is appended, and for every other month
                                    // the last character is replaced by "я". dateP then reads
                                    // "<day> <month>".
                                    string month = dt1.ToString("MMMM");
                                    if (dt1.Month == 8)
                                        month = month + "а";
                                    else if (dt1.Month == 3)
                                        month = month + "а";
                                    else
                                        month = month.Substring(0, month.Length - 1) + "я";
                                    dateP = string.Format("{0} {1}", dt1.Day, month);
                                    turnoverP = Common.InsertNumberSpaces(dr["Volume"].ToString());

                                    lastTurnover = dr["Security"].ToString();
                                    lastPrice = dr["LastTradePrice"].ToString();
                                    indexOpenValue = Common.InsertNumberSpaces(dr["OpenPrice"].ToString());
                                    updateTime = dr["UpdateTime"].ToString();
                                    change24 = dr["LastTradePriceChangeRub"].ToString();
                                    changeToOpenPercent = dr["LastChangeToOpenPercent"].ToString();
                                    changeToOpen = dr["LastChangeToOpen"].ToString();
                                    decimals = dr["Decimals"].ToString();
                                    monthChange = dr["MonthChangePercent"].ToString();
                                    yearChange = dr["YearChangePercent"].ToString();

                                    if (monthChange != "-")
                                        downMonth = Convert.ToDouble(monthChange.Substring(0, monthChange.Length - 1)) < 0;

                                    if (yearChange != "-")
                                        downYear = Convert.ToDouble(yearChange.Substring(0, yearChange.Length - 1)) < 0;
                                }
                                catch (Exception ex)
                                {
                                    Common.ShowException(ex);
                                }

                                // Positions 0 to 28 must match the {n} items in the index detail
                                // template; an index above 28 makes string.Format throw
                                // FormatException, which reaches the worker's catch through
                                // Invoke. Literal braces in the template must be doubled, and
                                // passing "function LoadGraph() {" and "}" as arguments 10 and 11
                                // puts single braces into the output. Argument 24 names the
                                // settings file written at the start of this method.
                                htmlTemplate = string.Format(htmlTemplate,

                                                             nameStock,
                                                             downDay ? "" : "+",
                                                             stockChange,
                                                             string.Format("Значение: {0}", indexValue_number),
                                                             dateP,
                                                             downDay ? "value down_ar last" : "value up_ar last",
                                                             indexValue_number,
                                                             downDay ? "down last" : "up last",
                                                             dayChange,
                                                             turnoverP,
                                                             "function LoadGraph() {",
                                                             "}",
                                                             lastTurnover,
                                                             nameStock,
                                                             lastPrice,
                                                             indexOpenValue,
                                                             updateTime,
                                                             indexValue_number,
                                                             change24,
                                                             changeToOpenPercent,
                                                             changeToOpen,
                                                             dayChange,
                                                             turnoverP,
                                                             decimals,
                                                             "content/" + Path.GetFileName(SettingsfilePath),
                                                             downMonth ? "down last" : "up last",
                                                             monthChange,
                                                             downYear ? "down last" : "up last",
                                                             yearChange
                                    );
                            }
                            else if (_inType == InPageType.Bond)
                            {
                                // Same scheme as the index branch: empty defaults, one guarded
                                // read block, then a positional format.
                                string nameStock = "";
                                string stockChange = "";
                                string lastChange = "";
                                string returnStockIndex = "";
                                string dateP = "";
                                string lastTurnover = "";
                                string yieldValue = "";
                                string couponValue = "";
                                string accruedDegreeValue = "";
                                string boardName = "";
                                string nomName = "";
                                string bestOfferRub = "";
                                string bestOfferEr = "";
                                string bestDemandRub = "";
                                string bestDemandEr = "";
                                string spread = "";
                                string summaryDemand = "";
                                string summaryOffer = "";
                                string openValue = "";
                                string lowValue = "";
                                string heightValue = "";
                                string change24 = "";
                                string stockChange24 = "";
                                string operationNumber = "";
                                string rubValue = "";
                                string numberIncome = "";
                                string currencyValue = "";
                                string priceAverage = "";
                                string change24average = "";
                                string stockChange24average = "";
                                string changeAverageVal = "";
                                string changeAverageVal_proc = "";
                                string averageVal_income = "";
                                string wap_numberIncome = "";
                                string change24numberIncome = "";
                                string stockChange24numberIncome = "";
                                string operationNumber_C = "";
                                string lotValue = "";
                                string rubTurnover = "";
                                string currencyTurnover = "";
                                string tradeSOForStock = "";
                                string timeOperation = "";
                                string indexName = "";
                                string stockChange24stat = "";
                                string lowOffer = "";
                                string lastToPrevWap = "";
                                string afterTradePrice = "";
                                string closeYield = "";
                                string sessionDemand = "";
                                string sessionOffer = "";
                                string marketPricePrevDay = "";
                                bool onBtn, downYield;
                                onBtn = downYield = false;
                                try
                                {
                                    // Where each value lands in the page is decided only by its
                                    // argument position in the format call below, not by its local
                                    // name; when editing, check the column read here against that
                                    // position.
                                    nameStock = dr["FullName"].ToString();
                                    lastChange = dr["LastChange"].ToString();
                                    // At least two characters are needed so that cutting the last
                                    // one leaves a number; a shorter value leaves onBtn false and
                                    // stockChange empty. onBtn drives the sign and arrow class the
                                    // way downDay does for indexes.
                                    if (lastChange.Length > 1)
                                    {
                                        onBtn = Convert.ToDouble(lastChange.Substring(0, lastChange.Length - 1)) < 0;
                                        stockChange = lastChange.Substring(0, lastChange.Length - 1);
                                    }

                                    returnStockIndex = dr["CurValue"].ToString();

                                    DateTime dt1 = Convert.ToDateTime(dr["LastDate"]);
                                    string month = dt1.ToString("MMMM");
                                    if (dt1.Month == 8)
                                        month = month + "а";
                                    else if (dt1.Month == 3)
                                        month = month + "а";
                                    else
                                        month = month.Substring(0, month.Length - 1) + "я";
                                    dateP = string.Format("{0} {1}", dt1.Day, month);

                                    lastTurnover = dr["Security"].ToString();
                                    yieldValue = dr["Yield"].ToString();
                                    // Unlike the change columns, Yield is parsed whole, without
                                    // dropping a last character, and is skipped when empty or "-".
                                    if (!string.IsNullOrEmpty(yieldValue) && yieldValue != "-")
                                        downYield = Convert.ToDouble(yieldValue) < 0;
                                    couponValue = dr["CouponValue"].ToString();
                                    accruedDegreeValue = dr["NKD"].ToString();
                                    boardName = dr["Board"].ToString();
                                    nomName = dr["ReadableName"].ToString();
                                    bestOfferRub = dr["BestQuotePurchaseRub"].ToString();
                                    bestOfferEr = dr["BestQuotePurchaseLots"].ToString();
                                    bestDemandRub = dr["BestQuoteOfferRub"].ToString();
                                    bestDemandEr = dr["BestQuoteOfferLots"].ToString();
                                    summaryDemand = dr["CompositeDemandLots"].ToString();
                                    summaryOffer = dr["CompositeOfferLots"].ToString();
                                    openValue = dr["OpenPrice"].ToString();
                                    lowValue = dr["LowPrice"].ToString();
                                    heightValue = dr["HighPrice"].ToString();
                                    change24 = dr["LastTradePriceChangeRub"].ToString();
                                    stockChange24 = dr["LastTradePriceChangePercent"].ToString();
                                    operationNumber = dr["LastTradeLotCount"].ToString();
                                    rubValue = dr["LastTradeRub"].ToString();
                                    numberIncome = dr["Yield"].ToString();
                                    currencyValue = dr["LastTradeUsd"].ToString();
                                    priceAverage = dr["WeightedAveragePrice"].ToString();
                                    change24average = dr["LastTradeChangeToWAPriceRub"].ToString();

                                    stockChange24average = dr["LastTradeChangeToWAPricePercent"].ToString();
                                    changeAverageVal = dr["WAPChangeToPrevWAP"].ToString();
                                    changeAverageVal_proc = dr["YieldAtWap"].ToString();
                                    averageVal_income = dr["YieldToPrevYield"].ToString();
                                    wap_numberIncome = dr["LastTradeToPrevClosePercent"].ToString();
                                    change24numberIncome = dr["TradesCount"].ToString();
                                    stockChange24numberIncome = dr["VolumeStock"].ToString();
                                    operationNumber_C = dr["ValueRub"].ToString();
                                    lotValue = dr["ValueUsd"].ToString();
                                    rubTurnover = dr["TradeStatus"].ToString();
                                    // LastDate is formatted here with a fixed day.month.year
                                    // pattern, independent of culture; this one string fills
                                    // template positions 46 and 51.
                                    currencyTurnover = Convert.ToDateTime(dr["LastDate"]).ToString("dd.MM.yyyy HH:mm:ss");
                                    tradeSOForStock = dr["Duration"].ToString();

                                    timeOperation = dr["NumberTradesQueuedPurchase"].ToString();
                                    indexName = dr["NumberTradesQueuedOffer"].ToString();
                                    stockChange24stat = dr["HighDemand"].ToString();
                                    lowOffer = dr["LowOffer"].ToString();
                                    lastToPrevWap = dr["LastTradeToPrevWAP"].ToString();
                                    afterTradePrice = dr["AfterTradePeriodPrice"].ToString();
                                    closeYield = dr["CloseYield"].ToString();
                                    sessionDemand = dr["SessionDemand"].ToString();
                                    sessionOffer = dr["SessionOffer"].ToString();
                                    marketPricePrevDay = dr["MarketPricePrevDay"].ToString();
                                    spread = dr["Spread"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    Common.ShowException(ex);
                                }
                                // Sixty arguments, positions 0 to 59: returnStockIndex fills 3, 7
                                // and 27, and lastTurnover fills 5 and 14. Braces and out-of-range
                                // indices follow the same rules as the index format, with the
                                // script braces at 12 and 13.
                                htmlTemplate = string.Format(htmlTemplate,

                                                             nameStock,
                                                             onBtn ? "" : "+",
                                                             stockChange,
                                                             returnStockIndex,
                                                             dateP,
                                                             lastTurnover,
                                                             onBtn ? "value down_ar last" : "value up_ar last",
                                                             returnStockIndex,
                                                             downYield ? "down last" : "up last",
                                                             yieldValue,
                                                             couponValue,
                                                             accruedDegreeValue,
                                                             "function LoadGraph() {",
                                                             "}",
                                                             lastTurnover,
                                                             boardName,
                                                             nomName,
                                                             bestOfferRub,
                                                             bestOfferEr,
                                                             bestDemandRub,
                                                             bestDemandEr,
                                                             spread,
                                                             summaryDemand,
                                                             summaryOffer,
                                                             openValue,
                                                             lowValue,
                                                             heightValue,
                                                             returnStockIndex,
                                                             change24,
                                                             stockChange24,
                                                             operationNumber,
                                                             rubValue,
                                                             numberIncome,
                                                             currencyValue,
                                                             priceAverage,
                                                             change24average,
                                                             stockChange24average,
                                                             changeAverageVal,
                                                             changeAverageVal_proc,
                                                             averageVal_income,
                                                             wap_numberIncome,
                                                             change24numberIncome,
                                                             stockChange24numberIncome,
                                                             operationNumber_C,
                                                             lotValue,
                                                             rubTurnover,
                                                             currencyTurnover,
                                                             tradeSOForStock,
                                                             lastChange,
                                                             timeOperation,
                                                             indexName,
                                                             currencyTurnover,
                                                             stockChange24stat,
                                                             lowOffer,
                                                             lastToPrevWap,
                                                             afterTradePrice,
                                                             closeYield,
                                                             sessionDemand,
                                                             sessionOffer,
                                                             marketPricePrevDay
                                    );
                            }
                            // FilePath receives the finished page for either kind and, like
                            // MainFilePath, must be absolute for the Uri constructor.
                            File.WriteAllText(FilePath, htmlTemplate);
                            var uri = new Uri(FilePath);
                            webBrowser1.Navigate(uri);
                        }
                        // The data table is disposed on both paths: here after use, and in the
                        // catch below.
                        dt.Dispose();
                    }));
                    }
                    catch (Exception ex)
                    {
                        Invoke(new SharesMicexPage.VoidDelegate(() =>
                        {
                            frm.Dispose();
                            dt.Dispose();
                            Common.ShowException(ex);
                        }));
                    }
                }, null);
            }
            catch (Exception ex)
            {
                // Failures before the worker starts, such as a missing settings or detail
                // template, are reported here with a plain message box, whereas the main page uses
                // Common.ShowException.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
