/*
 * Builds two HTML views for the page's embedded browser: a table of all funds, and a detail page
 * for the one fund in StockId. Each view follows the same path: read an HTML template, open a
 * loading form, and fetch a DataTable through Common on a thread-pool thread. It then marshals
 * back to the UI thread with Invoke to close the form, fill the template, write it to a file and
 * navigate webBrowser1 to it. Once the main document has loaded, WebBrowserDocumentCompleted hooks
 * clicks on the "pif_table" element. A click on a row's anchor passes the row's numeric id to
 * OnNavigate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;

namespace StockExchange
{
    class MicexPifPage : StockBasePage
    {
        /// <summary>
        /// PageStartName later replaces "%head1%" in the main template. The two template names are
        /// relative paths that differ only by the main/detail suffix.
        /// </summary>
        public MicexPifPage(StockPageType type, int stockId) : base(type, stockId)
        {
            PageStartName = "Паевые инвестиционные фонды ММВБ";
            FileTemplateMain = @"Html\Stock\main_pif.html";
            FileTemplateDetail = @"Html\Stock\detail_pif.html";
        }
       
        /// <summary>
        /// The flags go to OnPageChanged in a fixed order. The first is set only on the detail
        /// page, the second only on the main page when CanGoForward is true, and the remaining five
        /// are always true.
        /// </summary>
        public override void RaisePageChangedEvent()
        {
            OnPageChanged(new bool[] { PageType == StockPageType.StockDetail,
                                       PageType == StockPageType.Main && CanGoForward,
                                       true,
                                       true, true, true, true });
        }

        public override void RefreshDetailPage()
        {
            GenerateDetailPage();
        }

        /// <summary>
        /// Fills the detail template from the first row of Common.GetMicexSharesDetail(StockId).
        /// Every failure, whether in file I/O, fetching, parsing or formatting, is shown through
        /// Common.ShowException and does not stop the remaining steps.
        /// </summary>
        private void GenerateDetailPage()
        {
            string sFileContent;
            // It starts empty so that a failed read still leaves a valid, empty format string, and
            // the later String.Format then yields an empty page.
            string htmlTemplate = "";
            try
            {
                // This writes a per-page settings file with the data file's name set between the
                // file_name tags. Format argument 13 later links to it as "content/" plus its file
                // name.
                sFileContent = File.ReadAllText(SettingsTemplatePath);
                sFileContent = Common.SetStringBetween(sFileContent, "<file_name>", "</file_name>",
                                                        Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, sFileContent);
                htmlTemplate = File.ReadAllText(FileTemplatePath);
            }
            catch (System.Exception ex)
            {
                Common.ShowException(ex);
            }

            // The form is shown before the work is queued, with this page as its owner. Every
            // later path, success or failure, disposes it inside an Invoke on the UI thread.
            LoadingForm frm = new LoadingForm();
            frm.Show(this);
            // UnsafeQueueUserWorkItem runs the fetch on a pool thread without flowing the caller's
            // execution context, so the database call does not block the UI thread.
            ThreadPool.UnsafeQueueUserWorkItem((e) =>
            {
                try
                {
                DataTable dt = Common.GetMicexSharesDetail(StockId);
                // The cast gives the lambda a concrete delegate type, which Control.Invoke needs.
                // Invoke runs the body on the UI thread, where webBrowser1 and the form may be
                // touched, and blocks the worker until the body finishes.
                this.Invoke((SharesMicexPage.VoidDelegate)(() =>
                {
                    frm.Dispose();

                    // Every field starts as "", so an empty result or a throw partway through
                    // leaves blanks, not nulls, in the formatted page.
                    string stPer = "";
                    string stDt = "";
                    string sClassPer = "";
                    string stCnt = "";
                    string fullName = "";
                    string issueSize = "";
                    string curValue = "";
                    string wapChangePx = "";
                    string last_dt_chg = "";                    
                    string val_go = "";
                    string val_gop = "";
                    string security = "";
                    string nominal = "";
                    string nominalCCY = "";
                    string status = "";
                    string lastPrice = "";
                    string pxBidFields_bestPx = "";
                    string pxBidFields_bestPxLots = "";
                    string pxOffFields_bestPx = "";
                    string pxOffFields_bestPxLots = "";
                    string pxSpread = "";
                    string compBidFields_totalLots = "";
                    string compOffFields_totalLots = "";
                    string open = "";
                    string low = "";
                    string high = "";
                    string last = "";
                    string wapChange = "";
                    string wapChangePct = "";
                    string lastPxChange = "";
                    string autPx = "";
                    string autPxPct = "";
                    string lastLots = "";
                    string lastRub = "";
                    string lastUsd = "";
                    string wap = "";
                    string trades = "";
                    string zadel = "";
                    string rub = "";
                    string usd = "";
                    string last_time = "";
                    string last_time_pf = "";
                    string last_time_ysl = "";
                    string hd = "";
                    string lo = "";
                    string trdPxPrevPct = "";
                    string last_px_before = "";
                    string tradingSession = "";
                    string thisDayClose = "";
                    string prevDayClose = "";
                    string currLegClosePx = "";
                    string lastPx = "";
                    string thisDayAdmitQuotPx = "";
                    string wapCHG = "";
                    string lastPxChg = "";
                    string demandQty = "";
                    string offerQty = "";
                    string legClosePx = "";
                    string autPx_prevDay = "";
                    string numTradesBid = "";
                    string numTradesOff = "";
                    string lastTradeTime = "";
                    string admittedQuote = "";
                    string sessionOffer = "";
                    string legalClosePrice = "";
                    string legalCurrentPrice = "";
                    string marketPrice2 = "";
                    string wapPrevDay = "";
                    string prevDay = "";
                    string legalClosePricePrevDay = "";
                    string admittedPricePrevDay = "";
                    // The isDown flags only pick CSS classes and the "+" sign in the template.
                    // isDownWAP and isDownHour can change only through the checks on val_go and
                    // val_gop below.
                    bool isDown = false;
                    bool isDownWAP = false;
                    bool isDownHour = false;
                    try
                    {
                        // An empty table skips all parsing, so the page renders with every field
                        // blank and isDown false.
                        if (dt.Rows.Count > 0)
                        {
                            DataRow dr = dt.Rows[0];
                            last_dt_chg = dr["LastDateChange"].ToString();
                            if (!String.IsNullOrEmpty(last_dt_chg) && last_dt_chg != "-")
                            {
                                // The last character, such as a percent sign, is dropped before
                                // parsing. For example, "-1.25%" gives stPer "-1.25" and isDown
                                // true, while "0.40%" gives isDown false. A non-numeric value
                                // throws here and jumps to the catch, leaving every later field
                                // blank.
                                stPer = last_dt_chg.Substring(0, last_dt_chg.Length - 1);
                                isDown = Convert.ToDouble(stPer) < 0;
                            }
                            // Convert.ToDateTime throws on DBNull or an unparseable value. In that
                            // case no field after this line is filled.
                            DateTime dtTrade = Convert.ToDateTime(dr["UpdateTime"]);
                            string month = dtTrade.ToString("MMMM");
                            // This turns the culture's full month name into a date form by editing
                            // its last letter. With a Russian culture, "август" becomes "августа",
                            // "март" becomes "марта", and "январь" or "май" becomes "января" or
                            // "мая". For 5 March the result is "5 марта".
                            if (dtTrade.Month == 8) month = month.Substring(0, month.Length - 1) + "а";
                            else if (dtTrade.Month == 3) month = month + "а";
                            else month = month.Substring(0, month.Length - 1) + "я";
                            stDt = String.Format("{0} {1}", dtTrade.Day, month);
                            stCnt = dtTrade.ToString("dd.MM.yyyy HH:mm:ss");
                            if (!String.IsNullOrEmpty(val_go) && val_go != "-") isDownWAP = Convert.ToDouble(val_go.Substring(0, val_go.Length - 1)) < 0;
                            if (!String.IsNullOrEmpty(val_gop) && val_gop != "-") isDownHour = Convert.ToDouble(val_gop.Substring(0, val_gop.Length - 1)) < 0;

                            fullName = dr["FullName"].ToString();
                            issueSize = Common.InsertNumberSpaces(dr["IssueSize"]);
                            security = dr["Security"].ToString();
                            nominal = dr["Nominal"].ToString();
                            nominalCCY = dr["NominalCurrency"].ToString();
                            curValue = Common.InsertNumberSpaces(dr["CurValue"]);
                            // When CurValue is empty, "-" or "0", the raw LastTradePrice is shown
                            // instead, without InsertNumberSpaces applied.
                            if (String.IsNullOrEmpty(curValue) || curValue == "-" || curValue == "0") curValue = dr["LastTradePrice"].ToString();
                            
                            // The template is positional, so what each variable shows depends only
                            // on its place in the String.Format argument list below, not on its
                            // name. Reordering either side changes what appears in each cell.
                            status = dr["RegistrationNumber"].ToString();
                            lastPrice = dr["Decimals"].ToString();
                            pxBidFields_bestPx = dr["LotSize"].ToString();
                            pxBidFields_bestPxLots = dr["ISIN"].ToString();                       
                            pxOffFields_bestPx = Common.InsertNumberSpaces(dr["IssueSize"]);
                            pxOffFields_bestPxLots = dr["LatinName"].ToString();
                            pxSpread = dr["Description"].ToString();
                            compBidFields_totalLots = dr["TypeName"].ToString();                        
                            compOffFields_totalLots = dr["MarketCode"].ToString();
                            open = dr["MinStep"].ToString();
                            low = dr["BestQuotePurchaseRub"].ToString();
                            high = dr["BestQuotePurchaseLots"].ToString();
                            last = dr["BestQuoteOfferRub"].ToString();
                            wapChange = dr["BestQuoteOfferLots"].ToString();
                            wapChangePct = dr["Spread"].ToString();
                            lastPxChange = Common.InsertNumberSpaces(dr["CompositeDemandLots"].ToString());
                            autPx = Common.InsertNumberSpaces(dr["CompositeOfferLots"].ToString());
                            autPxPct = Common.InsertNumberSpaces(dr["OpenPrice"].ToString());
                            lastLots = Common.InsertNumberSpaces(dr["LowPrice"].ToString());
                            lastRub = Common.InsertNumberSpaces(dr["HighPrice"].ToString());
                            lastUsd = Common.InsertNumberSpaces(dr["LastTradePrice"].ToString());
                            wap = Common.InsertNumberSpaces(dr["LastTradePriceChangeRub"].ToString());
                            trades = dr["LastTradePriceChangePercent"].ToString();
                            zadel = Common.InsertNumberSpaces(dr["LastTradeLotCount"].ToString());
                            rub = Common.InsertNumberSpaces(dr["LastTradeRub"].ToString());
                            usd = Common.InsertNumberSpaces(dr["LastTradeUsd"].ToString());
                            last_time = Common.InsertNumberSpaces(dr["WeightedAveragePrice"].ToString());
                            last_time_pf = dr["LastTradeChangeToWAPriceRub"].ToString();
                            last_time_ysl = dr["LastTradeChangeToWAPricePercent"].ToString();
                            hd = dr["WAPChangeToPrevWAP"].ToString();
                            lo = Common.InsertNumberSpaces(dr["AfterTradePeriodPrice"].ToString());
                            trdPxPrevPct = Common.InsertNumberSpaces(dr["MarketPriceToday"].ToString());
                            last_px_before = Common.InsertNumberSpaces(dr["MarketPricePrevDay"].ToString());
                            tradingSession = dr["LastTradeToPrevClosePercent"].ToString();
                            thisDayClose = Common.InsertNumberSpaces(dr["TradesCount"].ToString());
                            prevDayClose = Common.InsertNumberSpaces(dr["VolumeStock"].ToString());
                            currLegClosePx = Common.InsertNumberSpaces(dr["ValueRub"].ToString());
                            lastPx = Common.InsertNumberSpaces(dr["ValueUsd"].ToString());
                            thisDayAdmitQuotPx = dr["TradeStatus"].ToString();
                            wapCHG = Common.InsertNumberSpaces(dr["LastTradeToPrevCloseRub"].ToString());                        

                            string last_timeAUT = dr["LastTradeTime"].ToString();
                            // The time is reformatted only when present and not "-".
                            // DateTime.Parse uses the current culture, and a failure here blanks
                            // the remaining fields.
                            if (!String.IsNullOrEmpty(last_timeAUT) && last_timeAUT != "-") lastTradeTime = DateTime.Parse(last_timeAUT).ToString("dd.MM.yyyy HH:mm:ss");
                            lastPxChg = dr["HighDemand"].ToString();
                            demandQty = dr["LowOffer"].ToString();
                            offerQty = dr["LastTradeToPrevWAP"].ToString();
                            legClosePx = Common.InsertNumberSpaces(dr["BeforeTradesPeriodPrice"].ToString());
                            sClassPer = dr["Board"].ToString();
                            autPx_prevDay = dr["LastTradePrevDay"].ToString();
                            admittedQuote = dr["AdmittedQuote"].ToString();
                            wapChangePx = dr["SessionDemand"].ToString();
                            sessionOffer = dr["SessionOffer"].ToString();
                            legalClosePrice = dr["LegalClosePrice"].ToString();
                            legalCurrentPrice = dr["LegalCurrentPrice"].ToString();
                            marketPrice2 = dr["MarketPrice2"].ToString();
                            wapPrevDay = dr["WapPrevDay"].ToString();
                            prevDay = dr["PrevDay"].ToString();
                            legalClosePricePrevDay = dr["LegalClosePricePrevDay"].ToString();
                            admittedPricePrevDay = dr["AdmittedPricePrevDay"].ToString();
                            numTradesBid = dr["NumberTradesQueuedPurchase"].ToString();
                            numTradesOff = dr["NumberTradesQueuedOffer"].ToString();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Common.ShowException(ex);
                    }

                    string content = "";
                    try
                    {
                        // Braces in the template are format items. The JavaScript function's
                        // opening and closing braces are therefore passed in as arguments 14 and
                        // 15. If the template uses an index beyond the 87 arguments supplied,
                        // String.Format throws and content stays "".
                        content = String.Format(htmlTemplate, fullName, isDown ? "" : "+", stPer, curValue,
                                                              stDt,
                                                              isDown ? "value down_ar last" : "value up_ar last",
                                                              isDown ? "down last" : "up last",
                                                              last_dt_chg,
                                                              issueSize, isDownWAP ? "down last" : "up last", val_go,
                                                              isDownHour ? "down last" : "up last", val_gop,
                                                              "content/" + Path.GetFileName(SettingsfilePath),
                                                              "function LoadGraph() {", "}", security, status, nominal,
                                                              nominalCCY, low, high, last, wapChange, wapChangePct,
                                                              lastPxChange, autPx, autPxPct, lastLots, lastRub, lastUsd,
                                                              wap, trades, lastTradeTime, zadel, rub, usd, last_time,
                                                              last_time_pf, last_time_ysl, lo, hd, trdPxPrevPct, last_px_before,
                                                              tradingSession, thisDayClose, prevDayClose, currLegClosePx, lastPx,
                                                              thisDayAdmitQuotPx, lastPxChg, demandQty, legClosePx, wapCHG,
                                                              sClassPer, lastPrice, pxBidFields_bestPx,
                                                              pxBidFields_bestPxLots, pxOffFields_bestPx,
                                                              pxOffFields_bestPxLots, pxSpread, compBidFields_totalLots,
                                                              compOffFields_totalLots, open, autPx_prevDay, offerQty,
                                                              admittedQuote, wapChangePx, legalClosePrice, legalCurrentPrice,
                                                              marketPrice2, wapPrevDay, prevDay, legalClosePricePrevDay,
                                                              admittedPricePrevDay, numTradesBid, numTradesOff, sessionOffer, stCnt);
                    }
                    catch (System.Exception ex)
                    {
                        Common.ShowException(ex);
                    }
                    Uri url;
                    try
                    {
                        // The file is written even when content is empty. Uri accepts only an
                        // absolute FilePath, and a relative one throws UriFormatException, which
                        // the catch reports.
                        File.WriteAllText(this.FilePath, content);
                        url = new Uri(this.FilePath);
                        this.webBrowser1.Navigate(url);
                    }
                    catch (System.Exception ex)
                    {
                        Common.ShowException(ex);
                    }
                }));
                }
                catch (System.Exception ex)
                {
                    // This runs when the fetch throws, or when Invoke rethrows an exception raised
                    // inside the UI-thread body. It still closes the loading form on the UI thread
                    // before showing the error.
                    this.Invoke((SharesMicexPage.VoidDelegate)(() =>
                    {
                        frm.Dispose();
                        Common.ShowException(ex);
                    }));
                }
            }, null);
        }

        public override void RefreshMainPage()
        {            
            GenerateIndexPage();
        }

        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            // DocumentCompleted can fire for frames or before the document is ready, so work is
            // done only once ReadyState is Complete and a document exists.
            if (wb.ReadyState == WebBrowserReadyState.Complete && wb.Document != null)
            {
                if (PageType == StockPageType.Main)
                {
                    HtmlElement el = wb.Document.GetElementById("pif_table");
                    if (el != null)
                    {
                        // Removing the handler before adding it keeps exactly one subscription
                        // when this event fires more than once for the same element.
                        el.Click -= webBrowser_IndexTableMouseClick;
                        el.Click += webBrowser_IndexTableMouseClick;
                    }
                }
                // The toolbar flags are raised for both page types after every completed load, not
                // only after the main page loads.
                RaisePageChangedEvent();
                SetFocus();
            }
        }

        /// <summary>
        /// A single handler on the whole table is used, and the element under the mouse is found
        /// from the click's client position. For example, clicking an anchor whose id is "42" calls
        /// OnNavigate(42).
        /// </summary>
        private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            if (webBrowser1.Document == null) return;
            HtmlElement objElement = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);

            // Parentless elements, such as the document root, are ignored.
            if (objElement != null && objElement.Parent != null)
            {
                int stockId;
                // Only an anchor qualifies. The row's tr also carries the numeric id, but its tag
                // name is "TR", and a td has no id, so clicks on those do nothing.
                if (int.TryParse(objElement.GetAttribute("id"), out stockId) &&
                    (objElement.TagName == "A"))
                {
                    OnNavigate(stockId);
                }
            }
        }

        /// <summary>
        /// The try covers only reading the template and queuing the work. The fetch and the Invoke
        /// body run later, under the work item's own try, which closes the loading form and shows
        /// the error.
        /// </summary>
        private void GenerateIndexPage()
        {
            try
            {
                // The template is read before the loading form exists, so a missing template
                // reports an error through the outer catch without showing the form.
                string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
                LoadingForm frm = new LoadingForm();
                frm.Show(this);
                ThreadPool.UnsafeQueueUserWorkItem((e) =>
                {
                    try
                    {
                    DataTable dt = Common.GetMicexPifs();

                    this.Invoke((SharesMicexPage.VoidDelegate)(() =>
                    {
                        frm.Dispose();
                        string sHtmlStatTable = GenerateHtmlStatTable(dt);
                        // Replace substitutes every occurrence of each marker. The table must
                        // still sit inside an element with id "pif_table" for the click hook to
                        // attach.
                        htmlTemplate = htmlTemplate.Replace("%head1%", PageStartName);
                        htmlTemplate = htmlTemplate.Replace("%stat1%", sHtmlStatTable);
                        File.WriteAllText(MainFilePath, htmlTemplate);

                        Uri url = new Uri(MainFilePath);
                        webBrowser1.Navigate(url);
                    }));
                    }
                    catch (System.Exception ex)
                    {
                        this.Invoke((SharesMicexPage.VoidDelegate)(() =>
                        {
                            frm.Dispose();
                            Common.ShowException(ex);
                        }));
                    }
                }, null);
            }
            catch (System.Exception ex)
            {
                Common.ShowException(ex);
            }
        }

        /// <summary>
        /// Emits one tr per row, with the stock id on both the tr and the anchor. The anchor's id
        /// is what webBrowser_IndexTableMouseClick parses. For StockId 42, the output starts with
        /// `&lt;tr id=42&gt;&lt;td class="full_name"&gt;&lt;a href="#" id=42&gt;`.
        /// </summary>
        private string GenerateHtmlStatTable(DataTable dtList)
        {

            StringBuilder sb = new StringBuilder();
            foreach (DataRow indexRow in dtList.Rows)
            {
                string fulName = "";
                string readableName = "";
                string desc = "";
                string val = "";
                string lastDealQty = "";
                string stockId = "";
                // The reads run in order, so a missing column blanks that value and every value
                // after it. The row is still appended, with empty cells. An empty id then fails
                // int.TryParse in the click handler, and that row cannot be opened.
                try
                {
                    stockId = indexRow["StockId"].ToString();
                    fulName = indexRow["FullName"].ToString();
                    readableName = indexRow["ReadableName"].ToString();
                    desc = indexRow["Description"].ToString();
                    val = indexRow["LastTradePrice"].ToString();
                    lastDealQty = indexRow["IssueSize"].ToString();
                }
                catch
                {
                }
                sb.AppendFormat(@"<tr id={0}><td class=""full_name""><a href=""#"" id={0}>{1}</a></td><td class=""short_name"">{2}</td><td class=""value"">{3}</td><td class=""price"">{4}</td><td class=""amount"">{5}</td></tr>",
                    stockId, fulName, readableName, desc, val, lastDealQty);
            }
            // An empty DataTable yields "", so "%stat1%" is replaced with nothing.
            return sb.ToString();
        }
    }
}
