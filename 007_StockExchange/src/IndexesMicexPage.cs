/*
 * Builds and shows the HTML pages for the MICEX index section in the embedded browser: a main
 * table of indexes and a detail page for one index. Each refresh writes a settings file from a
 * settings template, reads an HTML template and shows a LoadingForm. It then fetches a DataTable
 * on a thread-pool thread and switches back with Invoke to fill the template, write the HTML file
 * and navigate to it. When the main document finishes loading, its table gets a click handler that
 * either reloads the graph for a row or opens that index's detail page. The page-changed event is
 * raised after each completed load.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace StockExchange
{
    public class IndexesMicexPage : StockBasePage
    {
        /// <summary>
        /// Only the detail template path is set here; page type and stock id are passed to the base
        /// class, and the other paths used below come from it.
        /// </summary>
        public IndexesMicexPage(StockPageType type, int stockId)
            : base(type, stockId)
        {
            //Настройки детальной страницы
            FileTemplateDetail = @"Html\Stock\detail_indexes.html";
        }

        public override void RaisePageChangedEvent()
        {
            // The first flag is true only on the detail page, and the second only on the main page
            // when forward history exists; the remaining five are always true.
            bool[] e = new bool[] {

                //Меню
                PageType == StockPageType.StockDetail,

                (PageType == StockPageType.Main && CanGoForward),

                true,
                true,
                true,
                true,
                true
            };
            OnPageChanged(e);
        }

        public override void RefreshDetailPage()
        {
            GenerateDetailPage();
        }

        public override void RefreshMainPage()
        {
            GenerateIndexPage();
        }

        private void GenerateDetailPage()
        {
            string settings = "";

            string htmlTemplate = "";
            // If any file step fails, the error is shown and work goes on. htmlTemplate may then
            // stay empty, so string.Format later yields an empty page that is still written and
            // navigated to.
            try
            {
                settings = File.ReadAllText(SettingsTemplatePath);
                // Only the file-name part of DatafilePath is passed, without directories, to go
                // between the <file_name> and </file_name> markers of the settings text.
                settings = Common.SetStringBetween(settings, "<file_name>",
                                                                "</file_name>",
                                                                Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, settings);

                htmlTemplate = File.ReadAllText(FileTemplatePath);

            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }

            // The form is shown without blocking. Both Invoke paths below dispose it, on success
            // and on failure, so it never outlives the load.
            LoadingForm frm = new LoadingForm();
            frm.Show(this);

            //Грузим данные параллельно с формой ожидания
            ThreadPool.UnsafeQueueUserWorkItem(o =>
            {
                // Unlike the main page, the data file is written here on the worker thread, before
                // the detail query runs.
                GenerateDataFile(StockId);
                DataTable dt;
                try
                {
                    dt = Common.GetMicexIndexDetail(StockId);
                }
                catch (Exception ex)
                {
                    // On a failed query, the form is closed and the error is shown on the UI
                    // thread. Returning here means no page is built and the browser keeps its
                    // current document.
                    Invoke((SharesMicexPage.VoidDelegate)delegate { frm.Dispose(); Common.ShowException(ex); });
                    return;
                }

                // Control.Invoke runs this on the thread that owns the controls and blocks the
                // worker until it finishes. Every access to frm, webBrowser1 and Caption therefore
                // happens inside it.
                Invoke((SharesMicexPage.VoidDelegate)delegate
                    {

                        frm.Dispose();


                        // As on the RTS pages, the user is told and sent back.
                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("Нет данных для выбранной бумаги");
                            GoBack();
                            return;
                        }

                        // Only the first row is read; any further rows are ignored.
                        DataRow dr = dt.Rows[0];
                        string procent = "";
                        string title = "";
                        string value = "";
                        string lastChange = "";
                        string lastMonthChange = "";
                        string lastMonthChangePercent = "";

                        string lastYearChange = "";
                        string lastYearChangePercent = "";

                        string lastDateChange = "";
                        string volume = "";
                        string security = "";
                        string lastTradePrice = "";
                        string openPrice = "";
                        string updateTime = "";
                        string LastTradePriceChangeRub = "";
                        string LastChangeToOpenPercent = "";
                        string LastChangeToOpen = "";
                        string Decimals = "";

                        bool lastChangeUp = false;
                        bool lastMonthChangeUp = false;
                        bool lastYearChangeUp = false;
                        // A conversion error here is shown, but the page is still built from
                        // whatever fields were filled before the exception; the rest stay empty
                        // strings.
                        try
                        {
                            title = dr["FullName"].ToString();
                            lastChange = dr["LastTradePriceChangePercent"].ToString();
                            if (!string.IsNullOrEmpty(lastChange))
                            {
                                procent = lastChange.Substring(0, lastChange.Length - 1);
                                lastChangeUp = Convert.ToDouble(procent) < 0;
                                // value is filled only when a change percentage exists. Otherwise
                                // both the "Значение" label and the value cells stay empty.
                                value = Common.InsertNumberSpaces(dr["LegalCurrentPrice"]);
                            }

                            var lastDate = Convert.ToDateTime(dr["UpdateTime"]);
                            var lastMonthName = lastDate.ToString("MMMM");
                            // The month name's ending is rewritten by number. For month 8 the last
                            // letter is replaced with "а", for month 3 "а" is appended, and for
                            // every other month the last letter is replaced with "я".
                            if (lastDate.Month == 8)
                                lastMonthName = lastMonthName.Substring(0, lastMonthName.Length - 1) + "а";
                            else if (lastDate.Month == 3)
                                lastMonthName = lastMonthName + "а";
                            else
                                lastMonthName = lastMonthName.Substring(0, lastMonthName.Length - 1) + "я";
                            // The result is the day number without padding followed by the
                            // adjusted month name, such as "5 " plus that name for the fifth day.
                            lastDateChange = String.Format("{0} {1}", lastDate.Day, lastMonthName);

                            volume = Common.InsertNumberSpaces(dr["Volume"].ToString());
                            security = dr["Security"].ToString();
                            lastTradePrice = dr["LastTradePrice"].ToString();
                            openPrice = Common.InsertNumberSpaces(dr["OpenPrice"].ToString());
                            updateTime = dr["UpdateTime"].ToString();

                            LastTradePriceChangeRub = dr["LastTradePriceChangeRub"].ToString();
                            LastChangeToOpenPercent = dr["LastChangeToOpenPercent"].ToString();
                            LastChangeToOpen = dr["LastChangeToOpen"].ToString();

                            Decimals = dr["Decimals"].ToString();

                            lastMonthChange = dr["MonthChangePercent"].ToString();
                            lastYearChange = dr["YearChangePercent"].ToString();

                            // "-" marks a missing month or year change. The percent text and flag
                            // then keep their defaults of "" and false, so the "up last" class is
                            // used.
                            if (lastMonthChange != "-")
                            {
                                lastMonthChangePercent = lastMonthChange.Substring(0, lastMonthChange.Length - 1);
                                lastMonthChangeUp = Convert.ToDouble(lastMonthChange.Substring(0, lastMonthChange.Length - 1)) < 0;

                            }
                            if (lastYearChange != "-")
                            {
                                lastYearChangeUp = Convert.ToDouble(lastYearChange.Substring(0, lastYearChange.Length - 1)) < 0;
                                lastYearChangePercent = lastYearChange.Substring(0, lastYearChange.Length - 1);
                            }
                        }
                        catch (Exception ex)
                        {
                            Common.ShowException(ex);
                        }

                        // Thirty-one arguments fill format items {0} to {30} of the detail
                        // template in this exact order. Reordering them or editing the template
                        // alone shifts every later field.
                        var pageText = string.Format(htmlTemplate,
                                                                title,
                                                                lastChangeUp ? "" : "+",
                                                                procent,
                                                                string.Format("Значение: {0}", value),
                                                                lastDateChange,
                                                                lastChangeUp ? "value down_ar last" : "value up_ar last",

                                                                value,
                                                                lastChangeUp ? "down last" : "up last",
                                                                lastChange,
                                                                volume,
                                                                "function LoadGraph() {",
                                                                "}",
                                                                security,
                                                                title,
                                                                lastTradePrice,
                                                                openPrice,
                                                                updateTime,
                                                                value,
                                                                LastTradePriceChangeRub,
                                                                LastChangeToOpenPercent,
                                                                LastChangeToOpen,
                                                                lastChange,
                                                                volume,
                                                                Decimals,
                                                                "content/" + Path.GetFileName(SettingsfilePath),
                                                                lastMonthChangeUp ? "down last" : "up last",
                                                                lastMonthChange,
                                                                lastYearChangeUp ? "down last" : "up last",
                                                                lastYearChange,
                                                                lastMonthChangePercent,
                                                                lastYearChangePercent);
                        // The HTML file is written before navigating, so the browser loads the
                        // freshly filled page. Caption uses the raw FullName column, not the
                        // possibly empty title.
                        File.WriteAllText(FilePath, pageText);
                        Caption = String.Format("Сведения по бумаге: {0}", dr["FullName"]);

                        var myUri = new Uri(FilePath);
                        webBrowser1.Navigate(myUri);

                    });
            }, null);

        }

        private void GenerateIndexPage()
        {
            string settings = "";

            string htmlTemplate = "";
            try
            {
                // This follows the same settings-then-template steps as the detail page, but with
                // the main-page paths. A failure here likewise leaves htmlTemplate empty and
                // continues.
                settings = File.ReadAllText(MainSettingsTemplatePath);
                settings = Common.SetStringBetween(settings, "<file_name>", 
                                                                "</file_name>", 
                                                                Path.GetFileName(MainDatafilePath));
                File.WriteAllText(MainSettingsfilePath, settings);

                htmlTemplate = File.ReadAllText(MainFileTemplatePath);

            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
            LoadingForm frm = new LoadingForm();
            frm.Show(this);

            //Грузим данные параллельно с формой ожидания
            ThreadPool.UnsafeQueueUserWorkItem(o =>
            {
                DataTable dt;
                try
                {
                    // The list query runs on the worker thread; no control is touched until
                    // Invoke.
                    dt = Common.GetIndexMainList();
                }
                catch (Exception ex)
                {
                    Invoke((SharesMicexPage.VoidDelegate)delegate { frm.Dispose(); Common.ShowException(ex); });
                    return;
                }

                Invoke((SharesMicexPage.VoidDelegate)delegate
                {

                    frm.Dispose();

                    // Here the data file for StockId is regenerated on the UI thread after the
                    // form closes, so the graph can start from the current stock.
                    GenerateDataFile(StockId);

                    var sbTitle = new StringBuilder();
                    // An empty table inserts nothing into %stattable%, and the page is still
                    // written.
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            // Each of the three change columns is parsed like the detail page: the
                            // last character is dropped, and a negative number picks the "down"
                            // classes. If any parse or column lookup throws, the empty catch skips
                            // only that row.
                            var lastChangeUp = Convert.ToDouble(dr["LastDateChange"].ToString().Substring(0, dr["LastDateChange"].ToString().Length - 1)) < 0;
                            var lastMonthChangeUp = Convert.ToDouble(dr["LastMonthChange"].ToString().Substring(0, dr["LastMonthChange"].ToString().Length - 1)) < 0;
                            var lastYearChangeUp = Convert.ToDouble(dr["LastYearChange"].ToString().Substring(0, dr["LastYearChange"].ToString().Length - 1)) < 0;



                            // StockId ({12}) is written as the id of both the row and its link.
                            // The click handler reads these ids back to tell a row click from a
                            // link click.
                            sbTitle.AppendFormat(@"<tr id=""{12}""><td class=""full_name""><a href=""#"" id=""{12}"">{0}</a></td><td class=""short_name"">{1}</td><td class=""{2}"">{3}</td><td class=""{4}"">{5}</td><td class=""amount"">{6}</td><td class=""time"">{7}</td><td class=""{8}"">{9}</td><td class=""{10}"">{11}</td></tr>",
                                             dr["FullName"],
                                             dr["ReadableName"],
                                             lastChangeUp ? "value down_ar" : "value up_ar",
                                             Common.InsertNumberSpaces(dr["CurValue"]),
                                             lastChangeUp ? "change_close down" : "change_close up",
                                             dr["LastDateChange"],
                                             Common.InsertNumberSpaces(dr["Volume"]),
                                             dr["Time"],
                                             lastMonthChangeUp ? "begin_month down" : "begin_month up",
                                             dr["LastMonthChange"],
                                             lastYearChangeUp ? "end_year down" : "end_year up",
                                             dr["LastYearChange"],
                                             dr["StockId"]);
                        }
                        catch
                        {
                        }
                    }

                    // Plain Replace is used instead of string.Format, so this template's braces
                    // need no escaping. Each placeholder is replaced wherever it occurs.
                    htmlTemplate = htmlTemplate.Replace("%head%", PageStartName);
                    htmlTemplate = htmlTemplate.Replace("%settings%", Path.GetFileName(MainSettingsfilePath));
                    File.WriteAllText(MainFilePath,
                                    htmlTemplate.Replace("%stattable%", sbTitle.ToString()));
                    var myUri = new Uri(MainFilePath);
                    webBrowser1.Navigate(myUri);
                });
            }, null);
        }

        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            // DocumentCompleted can arrive before the whole page is ready, so work is done only
            // once the state is Complete and a document exists.
            if ((wb.ReadyState == WebBrowserReadyState.Complete) && (wb.Document != null))
            {

                if (PageType == StockPageType.Main)
                {
                    HtmlElement ele = wb.Document.GetElementById("indexes_table");
                    if (ele != null)
                    {
                        // Removing the handler before adding it keeps at most one subscription if
                        // this event fires again for the same element.
                        ele.Click -= new HtmlElementEventHandler(webBrowser_IndexTableMouseClick);
                        ele.Click += new HtmlElementEventHandler(webBrowser_IndexTableMouseClick);
                    }
                }

                RaisePageChangedEvent();
                SetFocus();
            }
        }

        void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            if (webBrowser1.Document == null)
                return;
            // The element under the mouse decides the action. Clicking a table cell yields a TD
            // whose parent is the TR, while clicking the name yields the A element itself.
            HtmlElement httpNameLink = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);

            if (httpNameLink != null && httpNameLink.Parent != null)
            {
                int id;

                // Tag names are compared in upper case. A click on a cell parses the row's StockId
                // and refreshes the graph in place, without leaving the page.
                if (Int32.TryParse(httpNameLink.Parent.GetAttribute("id"), out id) && httpNameLink.Parent.TagName == "TR")
                {
                    GenerateDataFile(id);
                    // The variable is reused to hold the graph header element, which is looked up
                    // by id on the current document.
                    httpNameLink = webBrowser1.Document.GetElementById("graph_header");
                    if (httpNameLink != null)
                        httpNameLink.InnerText = StockBasePage.GetStockName(id);
                    // The graph is redrawn by calling the page's LoadGraph script after the data
                    // file for this id has been regenerated.
                    webBrowser1.Document.InvokeScript("LoadGraph");
                }
                else if (Int32.TryParse(httpNameLink.GetAttribute("id"), out id) && httpNameLink.TagName == "A")
                {
                    // A click on the name link passes its id to OnNavigate, which moves to that
                    // index's detail page.
                    OnNavigate(id);
                }
            }
        }
    }
}
