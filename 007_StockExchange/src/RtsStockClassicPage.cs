/*
 * Builds two HTML pages from templates and shows them in the embedded browser: a list of shares
 * and a detail page for one share. Both follow the same steps. First a settings XML is written
 * that points at the current data file. Then a loading form is shown and the data is fetched and
 * the data file generated on a thread-pool thread. Finally, back on the UI thread through Invoke,
 * the form is closed, the template is filled, the page is written to disk and the browser is
 * navigated to it. When a document finishes loading, handlers are attached to the list table so
 * that clicking a row reloads the graph and clicking a name opens the detail page.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace StockExchange
{
    /// <summary>
    /// Page for one share list that fills the RTS templates named in the constructor; which of the
    /// two pages is shown follows PageType.
    /// </summary>
    class RtsStockClassicPage : StockBasePage
    {
        /// <summary>
        /// The type and starting share id go to the base page; the template paths here are relative
        /// and are resolved by the base class into the template path properties used below.
        /// </summary>
        public RtsStockClassicPage(StockPageType type, int stockId) : base(type, stockId)
        {
            PageStartName = "Акции РТС Классика";

            FileTemplateMain = @"Html\Stock\rts_main_classic.html";
            FileTemplateDetail = @"Html\Stock\detail_rts_classic.html";
        }

        /// <summary>
        /// The flag order must match what the base OnPageChanged expects. Back is enabled only on
        /// the detail page, and forward only on the main page when CanGoForward holds; every other
        /// command is always enabled.
        /// </summary>
        public override void RaisePageChangedEvent()
        {
            base.OnPageChanged(new bool[]
                {
                    PageType == StockPageType.StockDetail, // GoBackEnabled
                    PageType == StockPageType.Main && CanGoForward, // GoForwardEnabled
                    true, // ResetScaleEnabled
                    true, // PrintEnabled
                    true, // AddToSheetEnabled
                    true, // SaveToExcelEnabled
                    true, // SaveGraphEnabled
                });
        }

        public override void RefreshDetailPage()
        {
            GenerateDetailPage();
        }

        public override void RefreshMainPage()
        {
            GenerateIndexPage();
        }

        /// <summary>
        /// Regenerates the share list page. Only the synchronous file work is covered by the outer
        /// try; failures on the worker thread are reported through the inner catch instead.
        /// </summary>
        private void GenerateIndexPage()
        {
            try
            {
                // The settings file is rewritten before the page is built because the generated
                // HTML refers to it by file name through %settings%.
                string xmlText = File.ReadAllText(this.MainSettingsTemplatePath);
                xmlText = Common.SetStringBetween(xmlText, "<file_name>", "</file_name>", Path.GetFileName(this.MainDatafilePath));
                File.WriteAllText(MainSettingsfilePath, xmlText);
                
                string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
                
                // The loading form is owned by this page and stays up until one of the Invoke
                // delegates below disposes it, on success or on failure.
                LoadingForm frm = new LoadingForm();
                frm.Show(this);

                // The list query and the data file generation run off the UI thread so the window
                // keeps painting while data loads.
                ThreadPool.UnsafeQueueUserWorkItem(new WaitCallback(delegate (object x) {
                    DataTable dt;
                    try
                    {
                        dt = Common.GetRtsSharesList("classic");
                        // Regenerates the graph data for the currently selected share, so the
                        // graph on the list page shows that share.
                        this.GenerateRtsStockDataFile(this.StockId);
                    }
                    catch (Exception exc)
                    {
                        // Exceptions are reported on the UI thread, and the return skips page
                        // generation, so the browser keeps whatever it showed before.
                        this.Invoke(new SharesMicexPage.VoidDelegate(delegate () { frm.Dispose(); Common.ShowException(exc); }));
                        return;
                    }
                    // Everything that touches the form, the template or the browser runs through
                    // Invoke on the UI thread.
                    this.Invoke(new SharesMicexPage.VoidDelegate(delegate ()
                        {
                            frm.Dispose();
                            string tableRows = GenerateHtmlStatTable(dt);
                            htmlTemplate = htmlTemplate.Replace("%head%", PageStartName);
                            htmlTemplate = htmlTemplate.Replace("%settings%", Path.GetFileName(this.MainSettingsfilePath));
                            // The rows are placed last, after %head% and %settings%; the finished
                            // page is written to MainFilePath and then opened from there as a file
                            // URI.
                            File.WriteAllText(this.MainFilePath, htmlTemplate.Replace("%stattable%", tableRows));

                            Uri uri = new Uri(MainFilePath);
                            this.webBrowser1.Navigate(uri);
                        }));

                }), null);
                
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
        }

        /// <summary>
        /// Turns each row of the share list into one table row. The StockId becomes the id of both
        /// the tr and the name link, which is what the click handler parses later.
        /// </summary>
        private string GenerateHtmlStatTable(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            string lastDateChange, lastMonthChange, lastYearChange, fullName, sn, curValue, volume, time, stockId;
            bool dateNeg, monthNeg, yearNeg;
            foreach (DataRow dr in dt.Rows)
            {
                // The fields are reset for every row, so values from the previous share never
                // carry over when the try below fails part way.
                lastDateChange = lastMonthChange = lastYearChange = fullName = sn = curValue = volume = time = stockId = "";
                dateNeg = monthNeg = yearNeg = false;
                // Any missing column or unparsable change is swallowed. The row is still emitted,
                // with the fields read before the failure and empty strings for the rest.
                try
                {
                    stockId = dr["StockId"].ToString();
                    fullName = dr["FullName"].ToString();
                    sn = dr["ReadableName"].ToString();
                    lastDateChange = dr["LastDateChange"].ToString();
                    lastMonthChange = dr["LastMonthChange"].ToString();
                    lastYearChange = dr["LastYearChange"].ToString();
                    curValue = dr["CurValue"].ToString();
                    volume = dr["Volume"].ToString();
                    time = dr["Time"].ToString();
                    // A "-" means no change and leaves the row marked as rising. Otherwise the
                    // last character is dropped before parsing, so "-1.25%" becomes -1.25 and the
                    // cell is marked as falling.
                    if (lastDateChange != "-")
                        dateNeg = Convert.ToDouble(lastDateChange.Substring(0, lastDateChange.Length - 1)) < 0.0;
                    if (lastMonthChange != "-")
                        monthNeg = Convert.ToDouble(lastMonthChange.Substring(0, lastMonthChange.Length - 1)) < 0.0;
                    if (lastYearChange != "-")
                        yearNeg = Convert.ToDouble(lastYearChange.Substring(0, lastYearChange.Length - 1)) < 0.0;
                }
                catch
                {
                }

                // Both the price arrow and the daily change colour come from dateNeg, while the
                // month and year cells use their own signs. Placeholder {12} is used twice, once
                // for the row id and once for the link id.
                sb.AppendFormat("<tr id=\"{12}\"><td class=\"full_name\"><a href=\"#\" id=\"{12}\">{0}</a></td><td class=\"short_name\">{1}</td><td class=\"{2}\">{3}</td><td class=\"{4}\">{5}</td><td class=\"amount\">{6}</td><td class=\"time\">{7}</td><td class=\"{8}\">{9}</td><td class=\"{10}\">{11}</td></tr>",
                    fullName,
                    sn,
                    dateNeg ? "value down_ar" : "value up_ar",
                    Common.InsertNumberSpaces(curValue),
                    dateNeg ? "change_close down" : "change_close up",
                    lastDateChange,
                    Common.InsertNumberSpaces(volume),
                    time,
                    monthNeg ? "begin_month down" : "begin_month up",
                    lastMonthChange, 
                    yearNeg ? "end_year down" : "end_year up",
                    lastYearChange,
                    stockId);
            }
            return (sb.ToString());
        }
        
        /// <summary>
        /// Only acts once the document is fully loaded; otherwise elements looked up here could
        /// still be missing.
        /// </summary>
        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            if (wb.ReadyState == WebBrowserReadyState.Complete && wb.Document != null)
            {
                if (this.PageType == StockPageType.Main)
                {
                    HtmlElement indexTable = wb.Document.GetElementById("indexes_table");
                    if (indexTable != null)
                    {
                        // The handler is removed before it is added so that repeated completions
                        // of the same document do not subscribe it twice and run each click
                        // several times.
                        indexTable.Click -= new HtmlElementEventHandler(webBrowser_IndexTableMouseClick);
                        indexTable.Click +=new HtmlElementEventHandler(webBrowser_IndexTableMouseClick);
                    }

                    // On the main page the graph caption is set to the name of the share whose
                    // data file was generated last.
                    HtmlElement graphHeader = wb.Document.GetElementById("graph_header");
                    if(graphHeader != null)
                        graphHeader.InnerText = GetRtsStockName(this.StockId);
                }

                // The command states and focus are refreshed after every completed load, for both
                // page types.
                this.RaisePageChangedEvent();
                this.SetFocus();
            }
        }

        /// <summary>
        /// Handles a click anywhere in the list table and decides what to do from the element under
        /// the mouse.
        /// </summary>
        private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            if (webBrowser1.Document == null)
                return;
            // GetElementFromPoint returns the innermost element. Clicking a plain cell gives a td
            // whose parent is the row with the numeric id, and clicking a name gives the link,
            // whose own id is numeric.
            HtmlElement el = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
            if (el != null && el.Parent != null)
            {
                int stockId;
                // Requiring the parent to be a TR keeps a click on the link from landing here,
                // because the link's parent is a td without a numeric id.
                if (Int32.TryParse(el.Parent.GetAttribute("id"), out stockId) &&
                    el.Parent.TagName == "TR")
                {
                    // The graph is reloaded in place. The data file is regenerated for the clicked
                    // share, the caption is updated, and the page's LoadGraph script then reads
                    // the new data without the page being rebuilt.
                    this.GenerateRtsStockDataFile(stockId);
                    el = webBrowser1.Document.GetElementById("graph_header");
                    if(el != null)
                        el.InnerText = StockBasePage.GetRtsStockName(stockId);
                    webBrowser1.Document.InvokeScript("LoadGraph");
                }
                else if (Int32.TryParse(el.GetAttribute("id"), out stockId) && el.TagName == "A")
                {
                    // A click on a share name opens that share's detail page through the base
                    // navigation.
                    OnNavigate(stockId);
                }
            }
        }

        /// <summary>
        /// Builds the detail page for StockId. Unlike the list page, a failure while reading the
        /// templates returns before the loading form is created.
        /// </summary>
        private void GenerateDetailPage()
        {
            string htmlTemplate;
            
            try
            {
                string xmlText = File.ReadAllText(this.SettingsTemplatePath);
                xmlText = Common.SetStringBetween(xmlText, "<file_name>", "</file_name>", Path.GetFileName(this.DatafilePath));
                File.WriteAllText(SettingsfilePath, xmlText);
                htmlTemplate = File.ReadAllText(FileTemplatePath);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
                return;
            }

            LoadingForm frm = new LoadingForm();
            frm.Show(this);
            ThreadPool.UnsafeQueueUserWorkItem(new WaitCallback(delegate(object obj)
                {
                    DataTable dt;
                    try
                    {
                        // The graph data file is generated before the details are fetched; if
                        // either step throws, the catch below closes the form and no page is
                        // written.
                        this.GenerateRtsStockDataFile(this.StockId);
                        dt = Common.GetRtsSharesDetails("classic", this.StockId);
                    }
                    catch (Exception exc)
                    {
                        this.Invoke(new SharesMicexPage.VoidDelegate(delegate () { frm.Dispose(); Common.ShowException(exc); }));
                        return;
                    }
                    
                    this.Invoke(new SharesMicexPage.VoidDelegate(delegate()
                        {
                    frm.Dispose();
                    // With no row for the share, the user is told and taken back, so no empty
                    // detail page is ever written.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Нет данных для выбранной бумаги");
                        this.GoBack();
                        return;
                    }
                    DataRow dr = dt.Rows[0];
                    string lastDateChange, lastDateChangeShort, volumeCurrency, lastTradePrice, lds;
                    string fullName, priceCurrency, wap, ask, bid, lastTradeVolume, lastTradeDate;
                    string lastMonthChange, lastMonthChangeShort, lastYearChange, lastYearChangeShort;
                    string volumeMoney, firstPrice, firstVolume, maxPrice, minPrice, numberTrades,
                        prevClose, prevCloseDate, capitalization, issuer, isin, registrationCode, nominal, issueSize,
                        freeMarketPercentage, systemName, lotSize, level, go, status,
                        bloombergCode, reutersCode, volume, tradeCode, rtsType,
                        shareCode, updateTime, updateScale;
                    lastDateChange = lastDateChangeShort = volumeCurrency = lastTradePrice = lds = "";
                    fullName = priceCurrency = wap = ask = bid = lastTradeVolume = lastTradeDate = "";
                    lastMonthChange = lastMonthChangeShort = lastYearChange = lastYearChangeShort = "";
                    volumeMoney = firstPrice = firstVolume = maxPrice = minPrice = numberTrades =
                        prevClose = prevCloseDate = capitalization = issuer = isin = registrationCode = nominal = issueSize =
                        freeMarketPercentage = systemName = lotSize = level = go = status =
                        bloombergCode = reutersCode = volume = tradeCode = rtsType =
                        shareCode = updateTime = updateScale = "";
                    bool dateNeg, monthNeg, yearNeg;
                    dateNeg = monthNeg = yearNeg = false;
                    // A failure on any field is shown to the user, but the page is still rendered
                    // with the fields read before the failure and empty strings for the rest.
                    try
                    {
                        fullName = dr["FullName"].ToString();
                        lastDateChange = dr["LastDateChange"].ToString();
                        // An empty daily change leaves lastDateChangeShort and lds empty and the
                        // sign positive. Otherwise the last character is stripped before parsing,
                        // as in the list table.
                        if (!String.IsNullOrEmpty(lastDateChange))
                        {
                            lastDateChangeShort = lastDateChange.Substring(0, lastDateChange.Length - 1);
                            dateNeg = Convert.ToDouble(lastDateChangeShort) < 0.0;
                            lds = Common.InsertNumberSpaces(dr["LastTradePrice"]);
                        }
                        updateTime = dr["UpdateTime"].ToString();
                        // The update time must parse as a date. If it does not, the catch runs and
                        // every field after it stays empty.
                        DateTime dtl = Convert.ToDateTime(updateTime);
                        string mthStr = dtl.ToString("MMMM");
                        // Turns the month name from MMMM into the form used after a day number:
                        // "а" is added for month 3, and for month 8 and all other months the last
                        // letter is replaced by "а" or "я". With Russian month names, a day of 5
                        // in May gives "5 мая".
                        if (dtl.Month == 8) mthStr = mthStr.Substring(0, mthStr.Length - 1) + "а";
                        else if (dtl.Month == 3) mthStr += "а";
                        else mthStr = mthStr.Substring(0, mthStr.Length - 1) + "я";
                        updateScale = string.Format("{0} {1}", dtl.Day, mthStr);
                        volume = Common.InsertNumberSpaces(dr["Volume"].ToString());
                        shareCode = dr["Code"].ToString();
                        rtsType = dr["Type"].ToString();
                        tradeCode = dr["TradeCode"].ToString();
                        priceCurrency = dr["PriceCurrency"].ToString();
                        volumeCurrency = dr["VolumeCurrency"].ToString();
                        ask = Common.InsertNumberSpaces(dr["Ask"]);
                        bid = Common.InsertNumberSpaces(dr["Bid"]);
                        lastTradePrice = Common.InsertNumberSpaces(dr["LastTradePrice"]);
                        lastTradeVolume = Common.InsertNumberSpaces(dr["LastTradeVolume"]);
                        lastTradeDate = dr["LastTradeDate"].ToString();
                        volumeMoney = Common.InsertNumberSpaces(dr["VolumeMoney"]);
                        firstPrice = Common.InsertNumberSpaces(dr["FirstPrice"]);
                        firstVolume = Common.InsertNumberSpaces(dr["FirstVolume"]);
                        maxPrice = Common.InsertNumberSpaces(dr["MinPrice"]);
                        minPrice = Common.InsertNumberSpaces(dr["MaxPrice"]);
                        numberTrades = Common.InsertNumberSpaces(dr["NumberTrades"]);
                        wap = Common.InsertNumberSpaces(dr["Wap"]);
                        prevClose = Common.InsertNumberSpaces(dr["PrevClose"]);
                        prevCloseDate = dr["PrevCloseDate"].ToString();
                        capitalization = Common.InsertNumberSpaces(dr["Capitalization"]);
                        issuer = dr["Issuer"].ToString();
                        isin = dr["ISIN"].ToString();
                        registrationCode = dr["RegistrationCode"].ToString();
                        nominal = Common.InsertNumberSpaces(dr["Nominal"]);
                        issueSize = Common.InsertNumberSpaces(dr["IssueSize"]);
                        freeMarketPercentage = dr["FreeMarketPercent"].ToString();
                        systemName = dr["SystemName"].ToString();
                        lotSize = Common.InsertNumberSpaces(dr["LotSize"]);
                        level = dr["Level"].ToString();
                        go = dr["Go"].ToString();
                        status = dr["Status"].ToString();
                        bloombergCode = dr["BloombergCode"].ToString();
                        reutersCode = dr["ReutersCode"].ToString();
                        lastMonthChange = dr["LastMonthChange"].ToString();
                        lastYearChange = dr["LastYearChange"].ToString();
                        // Unlike the daily change, these checks test for "-" rather than empty. An
                        // empty value reaches Substring with a length of -1 and throws, and the
                        // catch above then handles it.
                        if (lastMonthChange != "-")
                        {
                            lastMonthChangeShort = lastMonthChange.Substring(0, lastMonthChange.Length - 1);
                            monthNeg = Convert.ToDouble(lastMonthChange.Substring(0, lastMonthChange.Length - 1)) < 0.0;
                        }
                        if (lastYearChange != "-")
                        {
                            yearNeg = Convert.ToDouble(lastYearChange.Substring(0, lastYearChange.Length - 1)) < 0.0;
                            lastYearChangeShort = lastYearChange.Substring(0, lastYearChange.Length - 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.ShowException(ex);
                    }
                    // The detail template is a composite format string, so any literal braces in
                    // it are parsed as format items. Passing the LoadGraph function header and its
                    // closing brace as arguments {14} and {15} lets the template contain script
                    // braces.
                    string xhtml = string.Format(htmlTemplate,
                        fullName, // 0
                        dateNeg ? "" : "+", // 1
                        lastDateChangeShort, // 2
                        lds, // 3
                        updateScale, // 4
                        dateNeg ? "value down_ar last" : "value up_ar last", // 5
                        dateNeg ? "down last" : "up last", // 6
                        lastDateChange, // 7
                        volume, // 8
                        monthNeg ? "down last" : "up last", // 9
                        lastMonthChange, // 10
                        yearNeg ? "down last" : "up last", // 11
                        lastYearChange, // 12
                        "content/" + Path.GetFileName(this.SettingsfilePath), // 13
                        "function LoadGraph() {", // 14
                        "}", // 15
                        fullName, // 16
                        rtsType, // 17
                        tradeCode, // 18
                        shareCode, // 19
                        priceCurrency, // 20
                        volumeCurrency, // 21
                        bid, // 22
                        ask, // 23
                        lastTradePrice, // 24
                        lastTradeVolume, // 25
                        lastTradeDate, // 26
                        lastDateChange, // 27
                        updateTime, // 28
                        volumeMoney, // 29
                        volume, // 30
                        firstPrice, // 31
                        firstVolume, // 32
                        minPrice, // 33
                        maxPrice, // 34
                        numberTrades, // 35
                        wap, // 36
                        prevClose, // 37
                        prevCloseDate, // 38
                        capitalization, // 39
                        issuer, // 40
                        isin, // 41
                        registrationCode, // 42
                        nominal, // 43
                        issueSize, // 44
                        freeMarketPercentage, // 45
                        systemName, // 46
                        level, // 47
                        lotSize, // 48
                        go, // 49
                        status, // 50
                        bloombergCode, // 51
                        reutersCode, // 52
                        lastMonthChangeShort, // 53
                        lastYearChangeShort); // 54
                    // The detail page is written to FilePath and opened from disk, so it replaces
                    // whatever was last written there.
                    File.WriteAllText(this.FilePath, xhtml);

                    Uri uri = new Uri(this.FilePath);
                    this.webBrowser1.Navigate(uri);
                    }));
                }), null);
        }
    }
}
