/*
 * Builds two RTS index pages for an embedded web browser: a main table of all indexes and a detail
 * page for one index. Each refresh first writes a settings file that names the data file, and
 * reads an HTML template. A thread-pool worker then calls GenerateRtsIndexDataFile and fetches a
 * DataTable while a loading form is shown. The HTML is assembled on the UI thread through Invoke,
 * written to disk and navigated to. When loading completes, the main table gets a click handler
 * that either reloads the graph for a clicked row or opens the detail page for a clicked link.
 */
using System;
using System.Text;
using StockExchange.Properties;
using System.IO;
using CyviRix;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using System.Threading;
using System.Web;

namespace StockExchange
{
    /// <summary>
    /// Page for RTS indexes: the main view lists every index row and the detail view shows one
    /// index chosen by StockId.
    /// </summary>
    class RtsIndexPage : StockBasePage
    {
        /// <summary>
        /// Only the start title and the two template paths are set here; the other paths used below
        /// come from the base page.
        /// </summary>
        public RtsIndexPage(StockPageType type, int stockId)
            : base(type, stockId)
        {
            PageStartName = "Индексы РТС";
            FileTemplateMain = @"Html\Stock\rts_main.html";
            FileTemplateDetail = @"Html\Stock\detail_rts_indexes.html";
        }

        public override void RaisePageChangedEvent()
        {
            // The flags go to OnPageChanged by position, and only the first two vary: the first is
            // true on the detail page, and the second is true on the main page when forward
            // navigation is possible.
            bool[] args = new bool[] {
                (PageType == StockPageType.StockDetail),
                ((PageType == StockPageType.Main) && CanGoForward),
                true,
                true,
                true,
                true,
                true
            };

            this.OnPageChanged(args);
        }

        #region StockBasePage Members

        public override void RefreshDetailPage()
        {
            this.GenerateDetailPage();
        }

        public override void RefreshMainPage()
        {
            this.GenerateIndexPage();
        }

        private void GenerateIndexPage()
        {
            string pageSettings;
            // Starts empty so it is definitely assigned after the catch, which reports the error
            // without returning.
            string htmlTemplate = "";
            try
            {
                pageSettings = File.ReadAllText(this.MainSettingsTemplatePath);
                // Only the bare file name of the main data file, not its full path, is put between
                // the file_name tags of the settings template.
                pageSettings = Common.SetStringBetween(pageSettings, "<file_name>", "</file_name>", Path.GetFileName(this.MainDatafilePath));

                File.WriteAllText(this.MainSettingsfilePath, pageSettings);
                htmlTemplate = File.ReadAllText(this.MainFileTemplatePath);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }

            // The loading form is owned by this page and is disposed inside Invoke on both the
            // failure path and the success path.
            LoadingForm frm = new LoadingForm();
            frm.Show(this);
            // Fetching runs off the UI thread; controls are touched only inside the Invoke
            // delegates below.
            ThreadPool.UnsafeQueueUserWorkItem(o =>
            {
                DataTable dt;
                try
                {
                    GenerateRtsIndexDataFile(this.StockId);
                    dt = Common.GetRtsIndexes();
                }
                catch (Exception exc)
                {
                    // On failure the form is closed and the error shown on the UI thread, and the
                    // return skips building the table.
                    this.Invoke(new SharesMicexPage.VoidDelegate(delegate { frm.Dispose(); Common.ShowException(exc); }));
                    return;
                }
                // Invoke runs the page build on the UI thread and holds the worker until it
                // finishes.
                this.Invoke(new SharesMicexPage.VoidDelegate(delegate
                {
                    frm.Dispose();
                    StringBuilder sb = new StringBuilder();
                    string lastYearChange;
                    string lastMonthChange;
                    string fullName;
                    string security;
                    string lastValue;
                    string lastDateChange;
                    string volume;
                    string time;
                    string stockId;
                    bool isDown, isDownMonth, isDownYear;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Fields are reset for each row, so one that fails to read stays empty
                        // instead of keeping the previous row's value.
                        fullName = "";
                        security = "";
                        lastValue = "";
                        lastDateChange = "";
                        time = "";
                        lastMonthChange = "";
                        lastYearChange = "";
                        stockId = "";
                        volume = "";

                        isDown = false;
                        isDownMonth = false;
                        isDownYear = false;

                        // Any exception here leaves the remaining fields at their defaults, but
                        // the row is still appended.
                        try
                        {

                            fullName = dr["FullName"].ToString();
                            security = dr["Security"].ToString();

                            lastValue = Common.InsertNumberSpaces(dr["CurValue"]);

                            lastDateChange = dr["LastDateChange"].ToString();
                            time = dr["Time"].ToString();
                            lastMonthChange = dr["LastMonthChange"].ToString();
                            lastYearChange = dr["LastYearChange"].ToString();
                            stockId = dr["StockId"].ToString();
                            volume = Common.InsertNumberSpaces(dr["Volume"].ToString());


                            // The last character is dropped before parsing, so "-1.25%" becomes
                            // -1.25 and marks the row as down; zero or a positive value counts as
                            // up.
                            if (!Common.IsNullString(lastDateChange))
                                isDown = Convert.ToDouble(lastDateChange.Substring(0, lastDateChange.Length - 1)) < 0 ? true : false;
                            if (!Common.IsNullString(lastMonthChange))
                                isDownMonth = Convert.ToDouble(lastMonthChange.Substring(0, lastMonthChange.Length - 1)) < 0 ? true : false;
                            if (!Common.IsNullString(lastYearChange))
                                isDownYear = Convert.ToDouble(lastYearChange.Substring(0, lastYearChange.Length - 1)) < 0 ? true : false;

                        }
                        catch
                        { }

                        // {12} is the stock id, used both as the row id and as the link id; the
                        // click handler parses these ids to tell a row click from a link click.
                        sb.AppendFormat(@"<tr id=""{12}""><td class=""full_name""><a href=""#"" id=""{12}"">{0}</a></td><td class=""short_name"">{1}</td><td class=""{2}"">{3}</td><td class=""{4}"">{5}</td><td class=""amount"">{6}</td><td class=""time"">{7}</td><td class=""{8}"">{9}</td><td class=""{10}"">{11}</td></tr>"
                            , fullName, security,
                            isDown ? "value down_ar" : "value up_ar", lastValue,
                            isDown ? "change_close down" : "change_close up", lastDateChange,
                            volume,
                            time,
                            isDownMonth ? "begin_month down" : "begin_month up", lastMonthChange,
                            isDownYear ? "end_year down" : "end_year up", lastYearChange, stockId);
                    }

                    // %stattable% is replaced last, directly in the text written to disk.
                    htmlTemplate = htmlTemplate.Replace("%head%", this.PageStartName);
                    htmlTemplate = htmlTemplate.Replace("%settings%", System.IO.Path.GetFileName(this.MainSettingsfilePath));
                    File.WriteAllText(this.MainFilePath, htmlTemplate.Replace("%stattable%", sb.ToString()));

                    // The Uri constructor needs an absolute path here; a relative MainFilePath
                    // would throw UriFormatException.
                    Uri uri = new Uri(this.MainFilePath);
                    this.webBrowser1.Navigate(uri);
                }));
            }, null);
        }

        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            // Work is done only once the document is fully loaded and present.
            if ((wb.ReadyState == WebBrowserReadyState.Complete) && (wb.Document != null))
            {
                if (this.PageType == StockPageType.Main)
                {
                    HtmlElement mainTable = wb.Document.GetElementById("indexes_table");
                    if (mainTable != null)
                    {
                        // Removing before adding keeps the handler from being attached twice if
                        // this runs more than once for the same document.
                        mainTable.Click -= this.webBrowser_IndexTableMouseClick;
                        mainTable.Click += this.webBrowser_IndexTableMouseClick;
                    }

                    // The graph header initially names the index given by StockId.
                    HtmlElement elem = wb.Document.GetElementById("graph_header");
                    if (elem != null)
                        elem.InnerText = GetRtsStockName(StockId);
                }
                // Both page types raise the page-changed event and take focus after loading.
                this.RaisePageChangedEvent();
                this.SetFocus();
            }
        }

        private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            if (webBrowser1.Document == null) return;
            // Picks the element under the mouse; clicking a plain cell gives a TD whose parent TR
            // carries the numeric id, while clicking the name gives the anchor.
            HtmlElement elem = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);

            if (elem != null)
                if (elem.Parent != null)
                {
                    int stockId;
                    // The row test comes first: for an anchor the parent is a TD with no numeric
                    // id, so parsing fails and control falls to the anchor branch.
                    if (int.TryParse(elem.Parent.GetAttribute("id"), out stockId) && (elem.Parent.TagName == "TR"))
                    {

                        // The data file is rewritten for the clicked index before LoadGraph is
                        // called, so the page script reloads the graph with the new data.
                        this.GenerateRtsIndexDataFile(stockId);

                        elem = webBrowser1.Document.GetElementById("graph_header");
                        if (elem != null)
                            elem.InnerText = GetRtsStockName(stockId);

                        webBrowser1.Document.InvokeScript("LoadGraph");
                    }
                    else if (int.TryParse(elem.GetAttribute("id"), out stockId) && (elem.TagName == "A"))
                    {
                        // A click on the index name opens the detail page for that id.
                        OnNavigate(stockId);
                    }
                }
        }

        /// <summary>
        /// Builds the detail page from the first row returned for StockId, using the template as a
        /// composite format string.
        /// </summary>
        private void GenerateDetailPage()
        {
            string pageSettings;
            string htmlTemplate;
            try
            {
                pageSettings = File.ReadAllText(this.SettingsTemplatePath);
                pageSettings = Common.SetStringBetween(pageSettings, "<file_name>", "</file_name>", Path.GetFileName(this.DatafilePath));

                File.WriteAllText(this.SettingsfilePath, pageSettings);
                htmlTemplate = File.ReadAllText(this.FileTemplatePath);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
                // Unlike the main page, a template or settings failure stops here before the
                // loading form is shown.
                return;
            }

            LoadingForm frm = new LoadingForm();
            frm.Show(this);
            ThreadPool.UnsafeQueueUserWorkItem(o =>
            {
                DataTable dt;
                try
                {
                    this.GenerateRtsIndexDataFile(this.StockId);
                    dt = Common.GetRtsIndexDetails(this.StockId);
                }
                catch (Exception exc)
                {
                    this.Invoke(new SharesMicexPage.VoidDelegate(delegate { frm.Dispose(); Common.ShowException(exc); }));
                    return;
                }
                this.Invoke(new SharesMicexPage.VoidDelegate(delegate
                {
                    frm.Dispose();
                    // As on the other RTS pages, the user is told and sent back; nothing is passed
                    // back to the worker thread.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Нет данных для выбранной бумаги");
                        GoBack();
                        return;
                    }

                    // Only the first row is used even if more are returned.
                    DataRow dr = dt.Rows[0];

                    string changePersent = "";
                    string change = "";
                    string monthChange = "";
                    string yearChange = "";
                    string curDay = "";
                    string curMonth = "";
                    string curYear = "";
                    string opened = "";
                    string lastChangeRub = "";
                    string lastPrice = "";
                    string time = "";
                    string lastChangeOpened = "";
                    string lastChangeOpenedPersent = "";
                    string decimals = "";
                    string fullName = "";
                    string volume = "";
                    string lastString = "";
                    string sec = "";
                    string rangeMin = "";
                    string rangeMax = "";
                    string latinName = "";
                    bool isDown = false;
                    bool isDownMonth = false;
                    bool isDownYear = false;

                    try
                    {
                        fullName = dr["FullName"].ToString();
                        changePersent = dr["LastTradePriceChangePercent"].ToString();
                        // change is the percentage without its last character; lastString is
                        // filled only when a percentage is present.
                        if (!string.IsNullOrEmpty(changePersent))
                        {
                            change = changePersent.Substring(0, changePersent.Length - 1);
                            isDown = Convert.ToDouble(change) < 0 ? true : false;
                            lastString = Common.InsertNumberSpaces(dr["LegalCurrentPrice"]);
                        }

                        // The month name comes from the current culture. Under a Russian culture
                        // it is turned into the form used after a day number: March gains "а",
                        // August has its last letter replaced by "а", and every other month has
                        // its last letter replaced by "я", so "май" becomes "мая".
                        DateTime updateTime = Convert.ToDateTime(dr["UpdateTime"]);
                        string month = updateTime.ToString("MMMM");
                        if (updateTime.Month == 8)
                            month = month.Substring(0, month.Length - 1) + @"а";
                        else
                            if (updateTime.Month == 3)
                                month += "а";
                            else
                                month = month.Substring(0, month.Length - 1) + @"я";

                        // For example, 5 May gives "5 мая".
                        curDay = string.Format("{0} {1}", updateTime.Day, month);

                        volume = Common.InsertNumberSpaces(dr["Volume"].ToString());
                        sec = dr["Security"].ToString();
                        lastPrice = dr["LastTradePrice"].ToString();
                        opened = Common.InsertNumberSpaces(dr["OpenPrice"].ToString());
                        time = dr["UpdateTime"].ToString();
                        lastChangeRub = dr["LastTradePriceChangeRub"].ToString();
                        lastChangeOpenedPersent = dr["LastChangeToOpenPercent"].ToString();
                        lastChangeOpened = dr["LastChangeToOpen"].ToString();
                        decimals = dr["Decimals"].ToString();
                        monthChange = dr["LastMonthChange"].ToString();
                        yearChange = dr["LastYearChange"].ToString();

                        rangeMin = dr["MinValue"].ToString();
                        rangeMax = dr["MaxValue"].ToString();
                        latinName = dr["LatinName"].ToString();

                        // "-" marks a missing change. Otherwise curMonth holds the value without
                        // its last character, while monthChange keeps the full text for display.
                        if (monthChange != "-")
                        {
                            curMonth = monthChange.Substring(0, monthChange.Length - 1);
                            isDownMonth = Convert.ToDouble(monthChange.Substring(0, monthChange.Length - 1)) < 0 ? true : false;
                        }

                        if (yearChange != "-")
                        {
                            isDownYear = Convert.ToDouble(yearChange.Substring(0, yearChange.Length - 1)) < 0 ? true : false;
                            curYear = yearChange.Substring(0, yearChange.Length - 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A read or parse error is shown, but the page is still built with
                        // whatever fields were set before the failure.
                        Common.ShowException(ex);
                    }

                    // The arguments fill {0} to {33} by position. The opening and closing of the
                    // LoadGraph function are passed as {10} and {11}, so the template can hold
                    // those braces without breaking the format. Any other literal brace in the
                    // template must be doubled, or string.Format throws.
                    string detailPage = string.Format(htmlTemplate
                               , fullName
                               , isDown ? "" : "+"
                               , change
                               , string.Format("Значение: {0}", lastString)
                               , curDay
                               , isDown ? "value down_ar last" : "value up_ar last"
                               , lastString
                               , isDown ? "down last" : "up last"
                               , changePersent
                               , volume
                               , "function LoadGraph() {"
                               , "}"
                               , sec
                               , fullName
                               , lastPrice
                               , opened
                               , time
                               , lastString
                               , lastChangeRub
                               , lastChangeOpenedPersent
                               , lastChangeOpened
                               , changePersent
                               , volume
                               , decimals
                               , "content/" + Path.GetFileName(this.SettingsfilePath)

                               , isDownMonth ? "down last" : "up last", monthChange
                               , isDownYear ? "down last" : "up last", yearChange

                               , curMonth, curYear, rangeMin, rangeMax, latinName);

                    // The page is written to FilePath and shown in the same way as the main page.
                    File.WriteAllText(this.FilePath, detailPage);
                    Uri uri = new Uri(this.FilePath);
                    this.webBrowser1.Navigate(uri);
                }));
            }, null);
        }

        #endregion
    }
}
