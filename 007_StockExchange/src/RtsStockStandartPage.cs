/*
 * Builds the RTS Standard shares pages from HTML templates and shows them in the embedded web
 * browser control: a main page with a table of all shares and a chart, and a detail page for one
 * share. Both pages follow the same steps. A settings file is written from its template and a
 * loading form is shown. The data is fetched on a thread-pool thread, and the results are
 * marshalled back with Invoke, where the HTML is filled in, written to disk and navigated to. When
 * a document finishes loading, a click handler is hooked onto the shares table. Clicking a row
 * reloads the chart for that share, and clicking a share's name asks to navigate to its detail
 * page.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Text;

namespace StockExchange
{
    /// <summary>
    /// Page for the RTS Standard segment; the page type and stock id passed in decide whether the
    /// main list or the detail page is built.
    /// </summary>
    class RtsStockStandartPage : StockBasePage
    {
    	public RtsStockStandartPage(StockPageType type, int stockId)
        	: base(type, stockId)
    	{
    		// Title substituted into the main template's %head% placeholder; the two template file
    		// names select the Standard variants of the main and detail pages.
    		PageStartName = "Акции РТС Стандарт";
    		FileTemplateMain = "Html\\Stock\\rts_main_standart.html";
    		FileTemplateDetail = "Html\\Stock\\detail_rts_standart.html";
    	}
    	public override void RaisePageChangedEvent()
        {
            // Back is enabled only on the detail page, and forward only on the main page when
            // CanGoForward allows it; the remaining five buttons are always enabled.
            OnPageChanged(new bool[] {PageType == StockPageType.StockDetail, PageType == StockPageType.Main && CanGoForward,
                                      true, true, true, true, true  }); //  кнопки назад/вперед  /обновить /горизонт /вверх /выгрузить
        }
    	
    	public override void RefreshDetailPage()
    	{
            GenerateDetailPage();
    	}

        public override void RefreshMainPage()
        {
            GenerateIndexPage();
    	}    	
    	
    	private void GenerateIndexPage()
        {
            try
            {
                // Gives the settings template, the <file_name> tag pair and the data file's name
                // to Common.SetStringBetween, and writes the result as the settings file the main
                // page loads.
                string data = File.ReadAllText(MainSettingsTemplatePath);
                data = Common.SetStringBetween(data, "<file_name>", "</file_name>", Path.GetFileName(MainDatafilePath));
                File.WriteAllText(MainSettingsfilePath, data);
                string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
                // The loading form is owned by this page and is disposed inside an Invoke callback
                // on both the failure and success paths, so it never outlives the fetch.
                LoadingForm frm = new LoadingForm();
                frm.Show(this);
                // The share list is fetched off the UI thread; every touch of forms, files for the
                // page and the browser happens inside Invoke, back on the UI thread.
                ThreadPool.UnsafeQueueUserWorkItem(delegate
                {
                    DataTable dt;
                    try
                    {
                        dt = Common.GetRtsSharesList("standart");
                    }
                    catch (Exception exc)
                    {
                        // On a fetch failure the form is closed and the error shown on the UI
                        // thread, and the return skips writing and navigating, so the previous
                        // page stays visible.
                        Invoke(new SharesMicexPage.VoidDelegate(delegate { frm.Dispose(); Common.ShowException(exc); }));
                        return;
                    }
                    Invoke(new SharesMicexPage.VoidDelegate(delegate
                    {
                        frm.Dispose();
                        // Regenerates chart data for the current StockId before the page that
                        // loads the chart is written.
                        GenerateRtsStockDataFile(StockId);
                        string htmlText = GenerateHtmlStatTable(dt);
                        // htmlTemplate is the local read before queuing, captured by the closure;
                        // %head%, %settings% and %stattable% are replaced in turn before the file
                        // is written.
                        htmlTemplate = htmlTemplate.Replace("%head%", PageStartName);
                        htmlTemplate = htmlTemplate.Replace("%settings%", Path.GetFileName(MainSettingsfilePath));
                        File.WriteAllText(MainFilePath, htmlTemplate.Replace("%stattable%", htmlText));    
                        // Uri needs an absolute path here; the browser then raises
                        // DocumentCompleted, which WebBrowserDocumentCompleted handles.
                        Uri url = new Uri(MainFilePath);
                        webBrowser1.Navigate(url);
                    }));
                }, null);
            }
            catch (Exception ex) { Common.ShowException(ex); }
        }
        
        /// <summary>
        /// Emits one table row per DataTable row; the row and its name link both carry StockId as
        /// id, which webBrowser_IndexTableMouseClick parses back to tell a row click from a name
        /// click.
        /// </summary>
        private string GenerateHtmlStatTable(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            
            foreach (DataRow dr in dt.Rows)
            {
                string dayC = "";
                string monC = "";
                string yearC = "";
                string fullName = "";
                string shortName = "";
                string price = "";
                string op = "";
                string time = "";
                string id = "";
                bool dayM = false, monM = false, yearM = false;
                try
                {
                	id = dr["StockId"].ToString();
                    fullName = dr["FullName"].ToString();
                    shortName = dr["ReadableName"].ToString();
                    dayC = dr["LastDateChange"].ToString();
                    monC = dr["LastMonthChange"].ToString();
                    yearC = dr["LastYearChange"].ToString();
                    price = dr["CurValue"].ToString();
                    op = dr["Volume"].ToString();
                    time = dr["Time"].ToString();

                    // Change values are strings whose last character is dropped before parsing,
                    // e.g. "-1.25%" becomes "-1.25", which is below zero, so the arrow and colour
                    // classes turn to "down"; "-" means no value and leaves the flag false.
                    // Parsing uses the current culture.
                    if (dayC != "-") dayM = Convert.ToDouble(dayC.Substring(0, dayC.Length - 1)) < 0;
                    if (monC != "-") monM = Convert.ToDouble(monC.Substring(0, monC.Length - 1)) < 0;
                    if (yearC != "-") yearM = Convert.ToDouble(yearC.Substring(0, yearC.Length - 1)) < 0;
                }
                catch { }
                // Format items map as follows: {0} full name, {1} short name, {3}/{6} price and
                // volume with number spacing, {5}/{9}/{11} day, month and year change, and {12}
                // the stock id used twice; the CSS classes {2},{4},{8},{10} follow the three down
                // flags.
                sb.AppendFormat("<tr id=\"{12}\"><td class=\"full_name\"><a href=\"#\" id=\"{12}\">{0}</a></td><td class=\"short_name\">{1}</td><td class=\"{2}\">{3}</td><td class=\"{4}\">{5}</td><td class=\"amount\">{6}</td><td class=\"time\">{7}</td><td class=\"{8}\">{9}</td><td class=\"{10}\">{11}</td></tr>",
                                fullName, shortName, dayM ? "value down_ar" : "value up_ar", Common.InsertNumberSpaces(price), dayM ? "change_close down" : "change_close up", dayC, Common.InsertNumberSpaces(op), time, monM ? "begin_month down" : "begin_month up", monC , yearM ? "end_year down" : "end_year up", yearC,id  );
            }
            return sb.ToString();
        }



        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            // Acts only once the document is fully loaded and present, since the elements looked
            // up below exist only then.
            if (wb.ReadyState == WebBrowserReadyState.Complete)
            {
                if (wb.Document != null)
                {
                    if (PageType == StockPageType.Main)
                    {
                        HtmlElement tab = wb.Document.GetElementById("shares_table");
                        if (tab != null)
                        {
                            // Detaching before attaching keeps one handler on the table even when
                            // DocumentCompleted fires more than once for the same page.
                            tab.Click -= new HtmlElementEventHandler(webBrowser_IndexTableMouseClick);
                            tab.Click += new HtmlElementEventHandler(webBrowser_IndexTableMouseClick);
                        }
                        HtmlElement el = wb.Document.GetElementById("graph_header");
                        // The chart heading shows the name for the page's own StockId until a row
                        // click replaces it.
                        if (el != null) el.InnerText = GetRtsStockName(StockId);
                    }
                    RaisePageChangedEvent();
                    SetFocus();
                }
            }

        }
        
        void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            if (webBrowser1.Document == null) return;
            // Resolves the exact element under the mouse, because the handler is attached to the
            // whole table. A click inside a cell gives a TD whose parent is the TR with the
            // numeric id. A click on the name gives the A, whose parent TD has no id, so the first
            // test fails and the anchor's own id is used.
            HtmlElement el = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
            if (el != null && el.Parent != null)
            {
                int stockId1 = 0;
                if (int.TryParse(el.Parent.GetAttribute("id"), out stockId1) && el.Parent.TagName == "TR")//клик по строке - загрузка графика
                {
                	// Rewrites the chart data for the clicked share and updates the heading, then
                	// calls the page's LoadGraph script so the chart reloads without leaving the
                	// page.
                	GenerateRtsStockDataFile(stockId1);
                    el = webBrowser1.Document.GetElementById("graph_header");
                    if (el != null) el.InnerText = GetRtsStockName(stockId1);
                    webBrowser1.Document.InvokeScript("LoadGraph");
                }
                else if (int.TryParse(el.GetAttribute("id"), out stockId1) && el.TagName == "A") //клик по названию
                {
                    // OnNavigate is handed the clicked share's id.
                    OnNavigate(stockId1);
                }
            }
        }

        private void GenerateDetailPage()
        { 
            string htmlTemplate;
            try
            {
                // A failure reading or writing the templates shows the error and returns before
                // any loading form is shown or work is queued.
                string data = File.ReadAllText(SettingsTemplatePath);
                data = Common.SetStringBetween(data, "<file_name>", "</file_name>", Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, data);
                htmlTemplate = File.ReadAllText(FileTemplatePath);
            }
            catch (Exception ex) { Common.ShowException(ex); return; }
            LoadingForm frm = new LoadingForm();
            frm.Show(this);
            ThreadPool.UnsafeQueueUserWorkItem(delegate
            {
                // Chart data for StockId is generated on the worker thread, outside the try,
                // before the details are requested.
                GenerateRtsStockDataFile(StockId);
                DataTable dt;
                try
                {
                    dt = Common.GetRtsSharesDetails("standart", StockId);
                }
                catch (Exception exc)
                {
                    Invoke(new SharesMicexPage.VoidDelegate(delegate { frm.Dispose(); Common.ShowException(exc); }));
                    return;
                }
                Invoke(new SharesMicexPage.VoidDelegate(delegate
                {
                    frm.Dispose();
                    // An empty result shows a message and goes back instead of rendering a page
                    // with blank fields.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Нет данных для выбранной бумаги");
                        GoBack();
                        return;
                    }
                    DataRow dr = dt.Rows[0];

                    string perChange = "";
                    string fullName = "";
                    string curValue = "";
                    string time = "";
                    string dayC = "";
                    string dayVolume = "";
                    string code = "";
                    string updatedTime = "";
                    string type = "";
                    string curTrade = "";
                    string valPriceType = "";
                    string valVolumeType = "";
                    string ask = "";
                    string bid = "";
                    string lastPrice = "";
                    string lastVolume = "";
                    string lastDate = "";
                    string volumeMoney = "";
                    string firstPrice = "";
                    string firstVolume = "";
                    string maxPrice = "";
                    string minPrice = "";
                    string numberTrades = "";
                    string wap = "";
                    string prevClose = "";
                    string prevCloseDate = "";
                    string capitalization = "";
                    string issuer = "";
                    string isin = "";
                    string registrationCode = "";
                    string nominal = "";
                    string issueSize = "";
                    string freeMarketPercent = "";
                    string systemName = "";
                    string lotSize = "";
                    string level = "";
                    string goValue = "";
                    string status = "";
                    string bloombergCode = "";
                    string reutersCode = "";
                    string monC = "";
                    string yearC = "";
                    string monValue = "";
                    string yearValue = "";
                    bool isDown = false;
                    bool monDown = false;
                    bool yearDown = false;
                    try
                    {
                        fullName = dr["FullName"].ToString();
                        dayC = dr["LastDateChange"].ToString();
                        // An empty day change leaves perChange and curValue empty and isDown
                        // false. Any exception in this block is shown and leaves every later field
                        // as an empty string, and the page is still rendered.
                        if (!string.IsNullOrEmpty(dayC))
                        {
                            perChange = dayC.Substring(0, dayC.Length - 1);
                            isDown = Convert.ToDouble(perChange) < 0;
                            curValue = Common.InsertNumberSpaces(dr["LastTradePrice"]);
                        }
                        updatedTime = dr["UpdateTime"].ToString();
                        // Turns the month name into the form used after a day number. August and
                        // March take "а", and other months swap their last letter for "я", e.g.
                        // "январь" becomes "января", giving "15 января". Both the parse and the
                        // month name use the current culture.
                        DateTime ddd = Convert.ToDateTime(updatedTime);
                        string month = ddd.ToString("MMMM");
                        if (ddd.Month == 8)
                            month = month.Substring(0, month.Length - 1) + "а";
                        else if (ddd.Month == 3)
                            month = month + "а";
                        else
                            month = month.Substring(0, month.Length - 1) + "я";
                        time = string.Format("{0} {1}", ddd.Day, month);
                        dayVolume = Common.InsertNumberSpaces(dr["Volume"].ToString());
                        code = dr["Code"].ToString();
                        type = dr["Type"].ToString();
                        curTrade = dr["TradeCode"].ToString();
                        valPriceType = dr["PriceCurrency"].ToString();
                        valVolumeType = dr["VolumeCurrency"].ToString();
                        ask = Common.InsertNumberSpaces(dr["Ask"]);
                        bid = Common.InsertNumberSpaces(dr["Bid"]);
                        lastPrice = Common.InsertNumberSpaces(dr["LastTradePrice"]);
                        lastVolume = Common.InsertNumberSpaces(dr["LastTradeVolume"]);
                        lastDate = dr["LastTradeDate"].ToString();
                        volumeMoney = Common.InsertNumberSpaces(dr["VolumeMoney"]);
                        firstPrice = Common.InsertNumberSpaces(dr["FirstPrice"]);
                        firstVolume = Common.InsertNumberSpaces(dr["FirstVolume"]);
                        maxPrice = Common.InsertNumberSpaces(dr["MaxPrice"]);
                        minPrice = Common.InsertNumberSpaces(dr["MinPrice"]);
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
                        freeMarketPercent = dr["FreeMarketPercent"].ToString();
                        systemName = dr["SystemName"].ToString();
                        lotSize = Common.InsertNumberSpaces(dr["LotSize"]);
                        level = dr["Level"].ToString();
                        goValue = dr["Go"].ToString();
                        status = dr["Status"].ToString();
                        bloombergCode = dr["BloombergCode"].ToString();
                        reutersCode = dr["ReutersCode"].ToString();
                        monC = dr["LastMonthChange"].ToString();
                        yearC = dr["LastYearChange"].ToString();
                        // "-" means no monthly or yearly value; otherwise the trailing character
                        // is stripped for the bare number, and its sign sets the down flag, as in
                        // the table rows.
                        if (monC != "-")
                        {
                            monValue = monC.Substring(0, monC.Length - 1);
                            monDown = Convert.ToDouble(monC.Substring(0, monC.Length - 1)) < 0;
                        }
                        if (yearC != "-")
                        {
                            yearDown = Convert.ToDouble(yearC.Substring(0, yearC.Length - 1)) < 0;
                            yearValue = yearC.Substring(0, yearC.Length - 1);
                        }
                    }
                    catch (Exception ex) { Common.ShowException(ex); }
                    // The template is a composite format string with items {0} to {58} in this
                    // order. Literal braces in it would be read as format items, so the script's
                    // "function LoadGraph() {" header and closing "}" are passed in as items {14}
                    // and {15}. A zero change counts as not down and is shown with "+".
                    string newData = string.Format(htmlTemplate, fullName, isDown ? "" : "+", perChange, curValue, time, isDown ? "value down_ar last" : "value up_ar last", isDown ? "down last" : "up last",
                                                dayC, dayVolume, monDown ? "down last" : "up last", monC, yearDown ? "down last" : "up last", yearC, "content/" + Path.GetFileName(SettingsfilePath),
                                                "function LoadGraph() {", "}", fullName, type, curTrade, code, valPriceType, valVolumeType, bid, ask, lastPrice, lastVolume,
                                                lastDate, dayC, updatedTime, volumeMoney, dayVolume, firstPrice, firstVolume, maxPrice, minPrice, numberTrades, wap, prevClose, prevCloseDate, capitalization, issuer, isin,
                                                registrationCode, nominal, issueSize, freeMarketPercent, systemName, level, lotSize, goValue, status, bloombergCode, reutersCode, monValue, yearValue);
                    // Writing and then navigating triggers WebBrowserDocumentCompleted, which
                    // refreshes the navigation buttons and focus for the detail page.
                    File.WriteAllText(FilePath, newData);
                    Uri newUrl = new Uri(FilePath);
                    webBrowser1.Navigate(newUrl);
                }));
            }, null);
        }
    }
}
