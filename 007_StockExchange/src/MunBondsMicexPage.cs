/*
 * Builds and drives the two HTML views of a stock page for municipal bond indexes and municipal
 * bonds, rendered in an embedded web browser control. The main view fetches an index table and a
 * bond table, turns each into HTML rows, fills a template by placeholder replacement and writes a
 * graph data file. The detail view fills a positional string.Format template from the first row of
 * a detail query, picking the index or bond layout by the `_inType` field. Data fetching runs on a
 * thread-pool thread while a LoadingForm is shown, and all HTML writing and navigation go back to
 * the UI thread through Invoke. Clicks in the rendered tables either reload the graph in place or
 * set `_inType` and navigate to a detail page.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace StockExchange
{
    /// <summary>
    /// Page class for the municipal bonds section; the state it keeps itself is the second header
    /// and which kind of detail page was last chosen.
    /// </summary>
    internal class MunBondsMicexPage : StockBasePage
    {
        /// <summary>
        /// Selects which detail layout, template files and data query are used when a detail page
        /// is built.
        /// </summary>
        private enum InPageType
        {
            Index, Bond
        }

        /// <summary>
        /// Text substituted for the %head2% placeholder of the main template; the constructor sets
        /// it and nothing changes it afterwards.
        /// </summary>
        private readonly string _secondPageHeader;
        /// <summary>
        /// Starts as Index, the enum's zero value, until an anchor click sets it; it is read by
        /// GenerateFileNames, the UI thread and the background worker in GenerateDetailPage.
        /// </summary>
        private InPageType _inType;

        /// <summary>
        /// Sets the page heading that goes into %head1% and the main HTML template path; the detail
        /// template path is chosen later in GenerateFileNames.
        /// </summary>
        public MunBondsMicexPage(StockPageType type, int stockId)
            : base(type, stockId)
        {
            PageStartName = "Индексы муниципальных облигаций ММВБ";
            _secondPageHeader = "Муниципальные облигации ММВБ";
            FileTemplateMain = @"Html\Stock\main_mun.html";
        }

        /// <summary>
        /// Sends seven flags to OnPageChanged in a fixed order: the first is true only on a detail
        /// page, the second only on the main page when CanGoForward holds, and the last five are
        /// always true.
        /// </summary>
        public override void RaisePageChangedEvent()
        {
            OnPageChanged(new[]
                              {
                                  PageType == StockPageType.StockDetail,
                                  PageType == StockPageType.Main && CanGoForward,
                                  true, true, true, true, true
                              });
        }

        /// <summary>
        /// Rebuilds the detail view asynchronously; the page is replaced only after the background
        /// fetch completes.
        /// </summary>
        public override void RefreshDetailPage()
        {
            GenerateDetailPage();
        }

        /// <summary>
        /// Rebuilds the main view, which refetches both tables and rewrites the main graph data
        /// file.
        /// </summary>
        public override void RefreshMainPage()
        {
            GenerateIndexPage();
        }

        /// <summary>
        /// Chooses the detail template from `_inType` before the base call runs, so it must be
        /// called after `_inType` has been set by a click for the right template to be used.
        /// </summary>
        public override void GenerateFileNames()
        {
            // The settings line template is only assigned for index pages; a bond page keeps
            // whatever value SettingsTemplateMain already held.
            if (_inType == InPageType.Index)
            {
                FileTemplateDetail = @"Html\Stock\detail_mun_indexes.html";
                SettingsTemplateMain = @"Html\Stock\content\settings_line.xml";
            }
            else if (_inType == InPageType.Bond)
            {
                FileTemplateDetail = @"Html\Stock\detail_mun_bonds.html";
            }
            base.GenerateFileNames();
        }

        /// <summary>
        /// Runs after each navigation; acts only when the document has fully loaded, since partial
        /// completions fire for frames and sub-documents too.
        /// </summary>
        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            if (wb.ReadyState == WebBrowserReadyState.Complete && wb.Document != null)
            {
                if (PageType == StockPageType.Main)
                {
                    // Both tables share one click handler, which decides from the clicked element
                    // whether a row or a link was hit.
                    HtmlElement htmlIndexTable = wb.Document.GetElementById("indexes_table");
                    if (htmlIndexTable != null)
                    {
                        // Detaching before attaching keeps a repeated completion for the same
                        // element from adding the handler a second time.
                        htmlIndexTable.Click -= webBrowser_IndexTableMouseClick;
                        htmlIndexTable.Click += webBrowser_IndexTableMouseClick;
                    }
                    htmlIndexTable = wb.Document.GetElementById("bonds_table");
                    if (htmlIndexTable != null)
                    {
                        htmlIndexTable.Click -= webBrowser_IndexTableMouseClick;
                        htmlIndexTable.Click += webBrowser_IndexTableMouseClick;
                    }
                }
                // Flags are re-sent after every load so PageType and CanGoForward reflect the page
                // now shown.
                RaisePageChangedEvent();
                SetFocus();
            }
        }

        /// <summary>
        /// Distinguishes two kinds of click: on a table cell, whose parent TR carries the numeric
        /// stock id, and on a link, which carries the id itself. Row clicks in the index table
        /// redraw the graph in place; link clicks open a detail page.
        /// </summary>
        private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            // The event args give only a mouse position, so the element must be looked up in the
            // current document.
            if (webBrowser1.Document == null) return;
            // GetElementFromPoint returns the innermost element, normally a TD for a cell click or
            // the A for a link click.
            HtmlElement htmlElement = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
            if (htmlElement != null && htmlElement.Parent != null)
            {
                int stockId;
                // For a click on a link, the parent is a TD without a numeric id, so TryParse
                // fails here and control falls to the link branch below.
                if (int.TryParse(htmlElement.Parent.GetAttribute("id"), out stockId) && htmlElement.Parent.TagName == "TR")
                {
                    // From a TD, the chain is TD to TR to TBODY to TABLE, so three parents up
                    // reaches the table whose id tells the two tables apart; clicks on bond table
                    // rows do nothing.
                    bool isIndexTable = false;
                    if (htmlElement.Parent.Parent != null && htmlElement.Parent.Parent.Parent != null)
                        isIndexTable = htmlElement.Parent.Parent.Parent.Id == "indexes_table";
                    if (isIndexTable)
                    {
                        // Rewrites the graph data file for the clicked index, updates the graph
                        // caption, then calls the page script to reload the graph; the file must
                        // be written before LoadGraph runs or the old data would be shown.
                        GenerateDataFile(stockId);
                        htmlElement = webBrowser1.Document.GetElementById("graph_header");
                        if (htmlElement != null) htmlElement.InnerText = GetStockName(stockId);
                        webBrowser1.Document.InvokeScript("LoadGraph");
                    }
                }
                else if (int.TryParse(htmlElement.GetAttribute("id"), out stockId) && htmlElement.TagName == "A")
                {
                    // The type attribute comes from the market column written into each link by
                    // the two table builders; any other value leaves `_inType` as it was.
                    if (htmlElement.GetAttribute("type") == "index")
                    {
                        _inType = InPageType.Index;
                    }
                    else if (htmlElement.GetAttribute("type") == "bonds")
                    {
                        _inType = InPageType.Bond;
                    }
                    // `_inType` is set before navigating so the file names and detail layout used
                    // next match the clicked link.
                    OnNavigate(stockId);
                }
            }
        }

        /// <summary>
        /// Writes the settings file and reads the template synchronously, then fetches data on a
        /// pool thread and fills and shows the page back on the UI thread.
        /// </summary>
        private void GenerateDetailPage()
        {
            try
            {
                // The settings file is a copy of the template with the data file name placed
                // between the file_name tags, e.g. a data path ending in data.txt puts data.txt
                // there.
                string settingsTemplate = File.ReadAllText(SettingsTemplatePath);
                settingsTemplate = Common.SetStringBetween(settingsTemplate, "<file_name>", "</file_name>", Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, settingsTemplate);
                string htmlTemplate = File.ReadAllText(FileTemplatePath);
                // Starts as an empty table so a fetch that sets nothing, for an `_inType` matching
                // neither branch, leads to zero rows and no navigation.
                DataTable dt = new DataTable();
                // The loading form is owned by this page and is disposed on the UI thread in both
                // the success and the failure path.
                var frm = new LoadingForm();
                frm.Show(this);
                // Only the fetching is done off the UI thread; everything touching forms, the
                // browser or `htmlTemplate` is marshalled back by Invoke.
                ThreadPool.UnsafeQueueUserWorkItem(delegate
                    {
                        try
                        {
                            if (_inType == InPageType.Index)
                            {
                                dt = Common.GetMicexGcbIndexDetail(StockId);
                                // Writes the index graph data here on the worker thread;
                                // GenerateIndexDataFile reports and swallows its own errors, so a
                                // failure there does not stop the detail page from being built.
                                GenerateIndexDataFile(StockId);
                            }
                            else if (_inType == InPageType.Bond) dt = Common.GetMicexGcbDetail(StockId);
                        }
                        catch (Exception ex)
                        {
                            // A failed fetch closes the loading form, reports the error on the UI
                            // thread and ends the worker without touching the page.
                            Invoke((SharesMicexPage.VoidDelegate)delegate { frm.Dispose(); Common.ShowException(ex); });
                            return;
                        }
                        // Invoke runs the delegate on the UI thread and blocks the worker until it
                        // finishes.
                        Invoke((SharesMicexPage.VoidDelegate)
                                delegate
                                {
                                    frm.Dispose();
                                    // Only the first row is used; an empty result leaves the
                                    // browser on its current page.
                                    if (dt.Rows.Count > 0)
                                    {
                                        DataRow row = dt.Rows[0];
                                        // Locals start as empty strings so that, if reading a
                                        // column throws partway through, the template is still
                                        // filled with the values read so far and empties for the
                                        // rest.
                                        if (_inType == InPageType.Index)
                                        {
                                            string name = "";
                                            string legalValueStr = "";
                                            string lastDateStr = "";
                                            string lastDateChange = "";
                                            string lastDateChangeStr = "";
                                            string volumeStr = "";
                                            string security = "";
                                            string lastPrice = "";
                                            string openPrice = "";
                                            string updateTime = "";
                                            string change = "";
                                            string percent = "";
                                            string change1 = "";
                                            string dec = "";
                                            string monthChange = "";
                                            string yearChange = "";
                                            bool isDown = false;
                                            bool monthIsDown = false;
                                            bool yearIsDown = false;
                                            try
                                            {
                                                name = row["FullName"].ToString();
                                                lastDateChangeStr = row["LastTradePriceChangePercent"].ToString();
                                                // The change value is read with its last character
                                                // dropped before parsing, e.g. "-1.25%" becomes
                                                // "-1.25" and sets isDown.
                                                if (!string.IsNullOrEmpty(lastDateChangeStr))
                                                {
                                                    lastDateChange = lastDateChangeStr.Substring(0, lastDateChangeStr.Length - 1);
                                                    isDown = Convert.ToDouble(lastDateChange) < 0;
                                                }
                                                legalValueStr = Common.InsertNumberSpaces(row["LegalCurrentPrice"].ToString());
                                                // Builds a day-and-month caption from UpdateTime
                                                // using the current culture's full month name.
                                                var d = Convert.ToDateTime(row["UpdateTime"]);
                                                string monthStr = d.ToString("MMMM");
                                                // With a Russian current culture this yields the
                                                // genitive: August and March get a letter appended
                                                // (март becomes марта), and the other months have
                                                // their last letter replaced, e.g. январь becomes
                                                // января.
                                                if (d.Month == 8) monthStr += "а";
                                                else if (d.Month == 3) monthStr += "а";
                                                else monthStr = monthStr.Substring(0, monthStr.Length - 1) + "я";
                                                lastDateStr = string.Format("{0} {1}", d.Day, monthStr);
                                                volumeStr = Common.InsertNumberSpaces(row["Volume"].ToString());
                                                security = row["Security"].ToString();
                                                lastPrice = row["LastTradePrice"].ToString();
                                                openPrice = Common.InsertNumberSpaces(row["OpenPrice"].ToString());
                                                updateTime = row["UpdateTime"].ToString();
                                                change = row["LastTradePriceChangeRub"].ToString();
                                                percent = row["LastChangeToOpenPercent"].ToString();
                                                change1 = row["LastChangeToOpen"].ToString();
                                                dec = row["Decimals"].ToString();
                                                monthChange = row["MonthChangePercent"].ToString();
                                                yearChange = row["YearChangePercent"].ToString();
                                                // A lone "-" means no value, so the sign check is
                                                // skipped and the field stays "up"; otherwise the
                                                // last character is dropped before parsing.
                                                if (monthChange != "-") monthIsDown = Convert.ToDouble(monthChange.Substring(0, monthChange.Length - 1)) < 0;
                                                if (yearChange != "-") yearIsDown = Convert.ToDouble(yearChange.Substring(0, yearChange.Length - 1)) < 0;
                                            }
                                            catch (Exception ex)
                                            {
                                                // Reported without returning, so the page is still
                                                // built from whatever was read.
                                                Common.ShowException(ex);
                                            }
                                            // The template uses positional placeholders, so
                                            // arguments must stay in this exact order; the
                                            // LoadGraph function's opening and closing braces are
                                            // passed in as arguments because literal braces in a
                                            // Format template would need escaping. A "+" is added
                                            // only for non-negative changes, since negative ones
                                            // already carry a minus, e.g. 0.5 shows as "+0.5".
                                            htmlTemplate = string.Format(htmlTemplate, name,
                                                                         isDown ? "" : "+", lastDateChange, string.Format("Значение: {0}", legalValueStr),
                                                                         lastDateStr, isDown ? "value down_ar last" : "value up_ar last",
                                                                         legalValueStr, isDown ? "down last" : "up last",
                                                                         lastDateChangeStr,
                                                                         volumeStr,
                                                                         "function LoadGraph() {",
                                                                         "}", security, name, lastPrice, openPrice, updateTime, legalValueStr, change, percent, change1,
                                                                         lastDateChangeStr, volumeStr, dec, "content/" + Path.GetFileName(SettingsfilePath),
                                                                         monthIsDown ? "down last" : "up last", monthChange, yearIsDown ? "down last" : "up last", yearChange);

                                        }
                                        else if (_inType == InPageType.Bond)
                                        {
                                            // Same pattern as the index branch but with the bond
                                            // columns; locals stay empty if a read fails partway.
                                            string name = "";
                                            string lastDateChange = "";
                                            string lastDateStr = "";
                                            string legalValueStr = "";
                                            string lastDateChangeStr = "";
                                            string security = "";
                                            string coupon = "";
                                            string nkdStr = "";
                                            string bestname = "";
                                            string bestRurPriceStr = "";
                                            string bestPriceStr = "";
                                            string bestRurOffStr = "";
                                            string bestOffStr = "";
                                            string spread = "";
                                            string allDemand = "";
                                            string allOffer = "";
                                            string open = "";
                                            string low = "";
                                            string high = "";
                                            string change = "";
                                            string change3 = "";
                                            string volume = "";
                                            string summStr = "";
                                            string doh = "";
                                            string yieldStr = "";
                                            string volumeStr = "";
                                            string volumeRurStr = "";
                                            string volumeUsdStr = "";
                                            string valueUsdStr = "";
                                            string tradeStatus = "";
                                            string zdoh = "";
                                            string yeld = "";
                                            string change1 = "";
                                            string change2 = "";
                                            string fact = "";
                                            string sum1 = "";
                                            string count = "";
                                            string sum2 = "";
                                            string sum3 = "";
                                            string dateStr = "";
                                            string dDurStr = "";
                                            string change4 = "";
                                            string count1 = "";
                                            string dFincOiStr = "";
                                            string fincFiStr = "";
                                            string control = "";
                                            string opentype = "";
                                            string minHStr = "";
                                            string boardid = "";
                                            string wapPrice = "";
                                            string volumeVolume = "";
                                            bool isDown = false;
                                            bool yieldIsDown = false;
                                            try
                                            {
                                                name = row["FullName"].ToString();
                                                lastDateChangeStr = row["LastChange"].ToString();
                                                // Requires more than one character so that dropping
                                                // the last one still leaves something to parse.
                                                if (lastDateChangeStr.Length > 1)
                                                {
                                                    isDown = Convert.ToDouble(lastDateChangeStr.Substring(0, lastDateChangeStr.Length - 1)) < 0;
                                                    lastDateChange = lastDateChangeStr.Substring(0, lastDateChangeStr.Length - 1);
                                                }
                                                // CurValue is placed unformatted here, unlike the
                                                // index layout, which inserts number spaces.
                                                legalValueStr = row["CurValue"].ToString();
                                                var d = Convert.ToDateTime(row["LastDate"]);
                                                string monthStr = d.ToString("MMMM");
                                                if (d.Month == 8) monthStr += "а";
                                                else if (d.Month == 3) monthStr += "а";
                                                else monthStr = monthStr.Substring(0, monthStr.Length - 1) + "я";
                                                lastDateStr = string.Format("{0} {1}", d.Day, monthStr);
                                                security = row["Security"].ToString();
                                                doh = row["Yield"].ToString();
                                                // A yield of "-" or empty means no value and leaves
                                                // the yield shown as up.
                                                if (!string.IsNullOrEmpty(doh) && doh != "-")
                                                    yieldIsDown = Convert.ToDouble(doh) < 0;
                                                coupon = row["CouponValue"].ToString();
                                                nkdStr = row["NKD"].ToString();
                                                boardid = row["Board"].ToString();
                                                bestname = row["ReadableName"].ToString();
                                                bestRurPriceStr = row["BestQuotePurchaseRub"].ToString();
                                                bestPriceStr = row["BestQuotePurchaseLots"].ToString();
                                                bestRurOffStr = row["BestQuoteOfferRub"].ToString();
                                                bestOffStr = row["BestQuoteOfferLots"].ToString();
                                                allDemand = row["CompositeDemandLots"].ToString();
                                                allOffer = row["CompositeOfferLots"].ToString();
                                                open = row["OpenPrice"].ToString();
                                                low = row["LowPrice"].ToString();
                                                high = row["HighPrice"].ToString();
                                                change = row["LastTradePriceChangeRub"].ToString();
                                                change3 = row["LastTradePriceChangePercent"].ToString();
                                                volume = row["LastTradeLotCount"].ToString();
                                                summStr = row["LastTradeRub"].ToString();
                                                yieldStr = row["Yield"].ToString();
                                                volumeUsdStr = row["LastTradeUsd"].ToString();
                                                wapPrice = row["WeightedAveragePrice"].ToString();
                                                change1 = row["LastTradeChangeToWAPriceRub"].ToString();
                                                change2 = row["LastTradeChangeToWAPricePercent"].ToString();
                                                fact = row["WAPChangeToPrevWAP"].ToString();
                                                yeld = row["YieldAtWap"].ToString();
                                                zdoh = row["YieldToPrevYield"].ToString();
                                                change4 = row["LastTradeToPrevClosePercent"].ToString();
                                                count1 = row["TradesCount"].ToString();
                                                volumeStr = row["VolumeStock"].ToString();
                                                volumeRurStr = row["ValueRub"].ToString();
                                                valueUsdStr = row["ValueUsd"].ToString();
                                                tradeStatus = row["TradeStatus"].ToString();
                                                // A second, full date-and-time form of LastDate is
                                                // built for the detail table and used in two
                                                // template slots.
                                                dateStr = Convert.ToDateTime(row["LastDate"]).ToString("dd.MM.yyyy HH:mm:ss");
                                                dDurStr = row["Duration"].ToString();
                                                sum1 = row["NumberTradesQueuedPurchase"].ToString();
                                                sum3 = row["NumberTradesQueuedOffer"].ToString();
                                                minHStr = row["HighDemand"].ToString();
                                                count = row["LowOffer"].ToString();
                                                sum2 = row["LastTradeToPrevWAP"].ToString();
                                                dFincOiStr = row["AfterTradePeriodPrice"].ToString();
                                                fincFiStr = row["CloseYield"].ToString();
                                                control = row["SessionDemand"].ToString();
                                                opentype = row["SessionOffer"].ToString();
                                                volumeVolume = row["MarketPricePrevDay"].ToString();
                                                spread = row["Spread"].ToString();
                                            }
                                            catch (Exception ex)
                                            {
                                                // Reported without returning, so the partly filled
                                                // values still reach the template.
                                                Common.ShowException(ex);
                                            }

                                            // Positional arguments again: their order must match
                                            // the placeholder numbers in the bond template, and
                                            // several values such as security, legalValueStr and
                                            // dateStr are deliberately passed more than once for
                                            // different slots.
                                            htmlTemplate = string.Format(htmlTemplate, name,
                                                                         isDown ? "" : "+", lastDateChange, legalValueStr,
                                                                         lastDateStr,
                                                                         security, isDown ? "value down_ar last" : "value up_ar last",
                                                                         legalValueStr, yieldIsDown ? "down last" : "up last",
                                                                         doh, coupon, nkdStr,
                                                                         "function LoadGraph() {",
                                                                         "}",
                                                                         security, boardid, bestname,
                                                                         bestRurPriceStr, bestPriceStr, bestRurOffStr,
                                                                         bestOffStr, spread, allDemand,
                                                                         allOffer, open, low, high, legalValueStr,
                                                                         change, change3, volume, summStr, yieldStr,
                                                                         volumeUsdStr, wapPrice, change1, change2,
                                                                         fact, yeld, zdoh, change4, count1,
                                                                         volumeStr, volumeRurStr, valueUsdStr, tradeStatus, dateStr, dDurStr,
                                                                         lastDateChangeStr,
                                                                         sum1, sum3, dateStr, minHStr,
                                                                         count, sum2, dFincOiStr, fincFiStr,
                                                                         control, opentype, volumeVolume);

                                        }
                                        // The filled page is written to disk and loaded by file
                                        // URI; WebBrowserDocumentCompleted then wires events and
                                        // raises the page flags.
                                        File.WriteAllText(FilePath, htmlTemplate);
                                        var uri = new Uri(FilePath);
                                        webBrowser1.Navigate(uri);
                                    }
                                    // Disposed on the UI thread after the row has been read,
                                    // whether or not any row was found.
                                    dt.Dispose();
                                });
                    }, null);
            }
            catch (Exception e)
            {
                // Covers only the synchronous part, such as reading or writing the settings and
                // template files; errors in the queued work are handled inside it.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Fetches both tables and the graph data on a pool thread, then on the UI thread fills the
        /// main template by text replacement and navigates to the written file.
        /// </summary>
        private void GenerateIndexPage()
        {
            try
            {
                // Read before queuing so a missing template fails here and is shown by the outer
                // catch without starting a fetch.
                string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
                var frm = new LoadingForm();
                frm.Show(this);
                ThreadPool.UnsafeQueueUserWorkItem(delegate
                    {
                        DataTable dt, dtList;
                        string graphHeader;
                        try
                        {
                            // All four fetches must succeed; any exception aborts the page and
                            // shows the error instead.
                            dt = Common.GetMicexMunBondsIndexes();
                            dtList = Common.GetMicexMunBonds();
                            // Writes the graph data for the page's own StockId before the page
                            // loads, so the initial graph matches that stock.
                            GenerateDataFile(StockId);
                            graphHeader = Common.GetStockName(StockId);
                        }
                        catch (Exception ex)
                        {
                            // Closes the loading form and reports the error on the UI thread; the
                            // previous page stays in the browser.
                            Invoke((SharesMicexPage.VoidDelegate)delegate { frm.Dispose(); Common.ShowException(ex); });
                            return;
                        }
                        // HTML building and the file write happen on the UI thread, together with
                        // disposing the loading form.
                        Invoke((SharesMicexPage.VoidDelegate)
                                delegate
                                    {
                                        frm.Dispose();
                                        string stat = GenerateHtmlStatTable(dt);
                                        string stockList = GenerateHtmlMunTable(dtList);
                                        // Uses Replace rather than string.Format, so the main
                                        // template may contain braces freely; a placeholder absent
                                        // from the template is simply left untouched.
                                        htmlTemplate = htmlTemplate.Replace("%head1%", PageStartName);
                                        htmlTemplate = htmlTemplate.Replace("%head2%", _secondPageHeader);
                                        htmlTemplate = htmlTemplate.Replace("%stat1%", stat);
                                        htmlTemplate = htmlTemplate.Replace("%stat2%", stockList);
                                        // The data file is referenced relative to the page as
                                        // content/ plus its file name, so it must be written to
                                        // the content folder beside the main page.
                                        htmlTemplate = htmlTemplate.Replace("%datafile%", "content/" + Path.GetFileName(MainDatafilePath));
                                        htmlTemplate = htmlTemplate.Replace("%GraphHeader%", graphHeader);
                                        // Overwrites the same main file on every refresh and
                                        // navigates to it by file URI.
                                        File.WriteAllText(MainFilePath, htmlTemplate);
                                        var uri = new Uri(MainFilePath);
                                        webBrowser1.Navigate(uri);
                                    });
                    }, null);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Emits one table row per bond; the TR and the link both carry StockId as id and the link
        /// carries the market value as type, which the click handler relies on to open a detail
        /// page.
        /// </summary>
        private string GenerateHtmlMunTable(DataTable dtList)
        {
            var sb = new StringBuilder();
            foreach (DataRow row in dtList.Rows)
            {
                // Any failure on a row, such as a missing column or an unparsable yield, leaves
                // that row out and continues with the next.
                try
                {
                    bool isDown = false;
                    // "-" marks a missing yield; otherwise the last character is dropped before
                    // parsing to pick the down or up class.
                    string str = row["LastTradeYearYield"].ToString();
                    if (str != "-") isDown = Convert.ToDouble(str.Substring(0, str.Length - 1)) < 0;
                    // Values are inserted as they come from the table; format slots 0 to 11 map to
                    // the arguments below in order, with slot 0 used twice for the row and the
                    // link.
                    sb.AppendFormat(
                        @"<tr id={0}><td class=""bd""><a href=""#"" id={0} type=""{1}"">{2}</a></td><td class=""short_name"">{3}</td><td class=""value"">{4}</td><td class=""last_deal_price"">{5}</td><td class=""{6}"">{7}</td><td class=""bd_value"">{8}</td><td class=""coupon_value"">{9}</td><td class=""coupon_end"">{10}</td><td class=""coupon_income"">{11}</td></tr>",
                        row["StockId"],
                        row["market"],
                        row["FullName"],
                        row["ReadableName"],
                        row["Nominal"],
                        row["CurValue"],
                        isDown ? "last_deal_income down" : "last_deal_income up",
                        str,
                        row["Volume"],
                        row["Coupon"],
                        row["CouponEndDate"],
                        row["CouponIncome"]);
                }
                catch
                {
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emits one row per index with the same id scheme as the bond table, plus up or down
        /// classes for the day, month and year changes; placeholders are out of order, e.g. {9} is
        /// the market type written into the link.
        /// </summary>
        private static string GenerateHtmlStatTable(DataTable dt)
        {
            var sb = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    string chgStr = row["LastDateChange"].ToString();
                    string chg1Str = row["MonthChangePercent"].ToString();
                    string chg2Str = row["YearChangePercent"].ToString();
                    bool isDown = false;
                    bool chg1IsDown = false;
                    bool chg2IsDown = false;
                    // The day change is skipped only when empty, while the month and year changes
                    // are skipped only for "-"; each parse drops the last character first, e.g.
                    // "0.40%" gives 0.40 and the up class.
                    if (!string.IsNullOrEmpty(chgStr)) isDown = Convert.ToDouble(chgStr.Substring(0, chgStr.Length - 1)) < 0;
                    if (chg1Str != "-") chg1IsDown = Convert.ToDouble(chg1Str.Substring(0, chg1Str.Length - 1)) < 0;
                    if (chg2Str != "-") chg2IsDown = Convert.ToDouble(chg2Str.Substring(0, chg2Str.Length - 1)) < 0;
                    // The displayed day change is the raw LastDateChange value, not the trimmed
                    // text used for the sign check.
                    sb.AppendFormat(
                        @"<tr id={0}><td class=""full_name""><a href=""#"" id={0} type=""{9}"">{1}</a></td><td class=""code"">{2}</td><td class=""{3}"">{4}</td><td class=""{5}"">{6}</td><td class=""amount"">{7}</td><td class=""time"">{8}</td><td class=""{10}"">{11}</td><td class=""{12}"">{13}</td></tr>",
                        row["StockId"],
                        row["FullName"],
                        row["Security"],
                        isDown ? "value down_ar" : "value up_ar",
                        Common.InsertNumberSpaces(row["CurValue"]),
                        isDown ? "change_close down" : "change_close up",
                        row["LastDateChange"],
                        Common.InsertNumberSpaces(row["Volume"]),
                        row["Time"],
                        row["Market"],
                        chg1IsDown ? "begin_month down" : "begin_month up",
                        chg1Str,
                        chg2IsDown ? "end_year down" : "end_year up",
                        chg2Str);
                }
                catch
                {
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the graph data for an index detail page: one line per row with time, volume and
        /// price, comma separated, in the table's order.
        /// </summary>
        public void GenerateIndexDataFile(int stockId)
        {
            try
            {
                // Errors from the fetch or the write are reported and swallowed, so the caller
                // continues as if the file were written.
                DataTable dt = Common.GetMicexIndexGcbDetailGraphData(stockId);
                var sb = new StringBuilder();
                foreach (DataRow row in dt.Rows)
                {
                    // InvariantCulture keeps decimals as "." so they cannot collide with the comma
                    // separator; a DateTime value is written in the invariant form such as
                    // 03/15/2024 10:30:00.
                    sb.AppendFormat(
                        CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", row["UpdateTime"], row["Volume"], row["LegalCurrentPrice"]);
                }
                // The target depends on PageType: the main data file on the main page, otherwise
                // the detail data file; ASCII encoding turns any non-ASCII character into "?".
                File.WriteAllText(PageType == StockPageType.Main ? MainDatafilePath : DatafilePath, sb.ToString(), Encoding.ASCII);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
        }

        /// <summary>
        /// Writes the main graph data as time;price lines; it is used for the initial main page and
        /// when an index row is clicked.
        /// </summary>
        public override void GenerateDataFile(int stockId)
        {
            try
            {
                DataTable dt = Common.GetMicexGcbMainGraphData(stockId);
                var sb = new StringBuilder();
                // Walks the rows from last to first, so the file holds them in reverse of the
                // query order, e.g. rows A, B, C are written as C, B, A.
                for (int index = dt.Rows.Count - 1; index >= 0; index--)
                {
                    DataRow row = dt.Rows[index];
                    // Invariant culture fixes the number and date format regardless of the user's
                    // locale.
                    sb.AppendFormat(
                            CultureInfo.InvariantCulture, "{0};{1}\r\n", row["UpdateTime"], row["LegalCurrentPrice"]);
                }
                // Same target choice as GenerateIndexDataFile, so on a detail page the two methods
                // write the same file.
                File.WriteAllText(PageType == StockPageType.Main ? MainDatafilePath : DatafilePath, sb.ToString(), Encoding.ASCII);
            }
            catch (Exception ex)
            {
                // Reported and swallowed; callers such as the click handler still go on to call
                // LoadGraph on whatever file exists.
                Common.ShowException(ex);
            }
        }
    }
}
