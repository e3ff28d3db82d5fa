/*
 * Builds and shows the pages for Moscow Exchange government bond indexes and bonds in an embedded
 * WebBrowser. The HTML is made by filling local template files with DataTables from Common,
 * writing the result to disk and navigating the browser to it. The main page lists indexes and
 * bonds in two tables. A click on a row's cells reloads the graph data in place. A click on a
 * row's link records whether an index or a bond was chosen in _inType and calls OnNavigate. The
 * detail refresh then reads _inType to pick its template, its data query and its field layout.
 * Data is fetched on a thread-pool thread while a LoadingForm is shown, and HTML is built and the
 * browser updated back on the UI thread through Invoke.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using DevExpress.XtraCharts;

namespace StockExchange
{
    /// <summary>
    /// Page for government bond indexes and bonds. _inType is shared between the click handler,
    /// which sets it, and GenerateFileNames and GenerateDetailPage, which branch on it.
    /// </summary>
    class GosBondsMicexPage : StockBasePage
    {
        /// <summary>
        /// Kind of instrument picked from the main page. Because Index is the first member, a new
        /// page starts with Index as the default value of _inType.
        /// </summary>
        private enum InPageType { Index, Bond }
        /// <summary>
        /// Header for the second (bonds) table on the main page; it is substituted for %head2% in
        /// GenerateIndexPage.
        /// </summary>
        private readonly string _secondPageHeader;
        /// <summary>
        /// Set only in webBrowser_IndexTableMouseClick from the clicked link's type attribute. An
        /// attribute that is neither "index" nor "bonds" leaves the previous value in place.
        /// </summary>
        private InPageType _inType;

        /// <summary>
        /// Sets the headers and the main template. The detail template is chosen later in
        /// GenerateFileNames, because it depends on _inType.
        /// </summary>
        public GosBondsMicexPage(StockPageType type, int stockId)
            : base(type, stockId)
        {
            // Substituted for %head1% in the main template.
            PageStartName = "Индексы государственных облигаций ММВБ";
            _secondPageHeader = "Государственные облигации ММВБ";

            FileTemplateMain = "Html\\Stock\\main_gcb.html";
        }

        public override void RaisePageChangedEvent()
        {
            // Seven flags handed to OnPageChanged by position. The first is true only on the
            // detail page. The second is true only on the main page when CanGoForward holds. The
            // last five are always true.
            bool[] args = { PageType == StockPageType.StockDetail, PageType == StockPageType.Main && CanGoForward, true, true, true, true, true };
            OnPageChanged(args);
        }

        public override void RefreshDetailPage()
        {
            // Detail refresh goes through GenerateDetailPage, which branches on _inType between
            // the index and the bond layout.
            GenerateDetailPage();
        }

        public override void RefreshMainPage()
        {
            // Main refresh rebuilds both tables and the main graph through GenerateIndexPage.
            GenerateIndexPage();
        }

        /// <summary>
        /// Picks the detail template for the current _inType before base.GenerateFileNames runs, so
        /// whatever the base derives from these properties sees the template for index or bond.
        /// </summary>
        public override void GenerateFileNames()
        {
            // Only the index branch sets SettingsTemplateMain. For a bond it keeps whatever value
            // it had before.
            if (_inType == InPageType.Index)
            {
                FileTemplateDetail = "Html\\Stock\\detail_gcb_indexes.html";
                SettingsTemplateMain = "Html\\Stock\\content\\settings_line.xml";
            }
            else if (_inType == InPageType.Bond)
            {
                // The bond detail template is a different file, and the bond branch of
                // GenerateDetailPage fills it with a different, longer argument list.
                FileTemplateDetail = "Html\\Stock\\detail_gcb_bonds.html";
            }

            // Runs after the template assignments, so the base works with the values chosen above.
            base.GenerateFileNames();
        }

        /// <summary>
        /// Called when the browser finishes loading. The click handler is wired only once the
        /// document is complete, because the table elements exist only then.
        /// </summary>
        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            // Skips the notifications fired for incomplete states, such as frames that are still
            // loading.
            if (wb.ReadyState == WebBrowserReadyState.Complete)
            {
                if (wb.Document != null)
                {
                    // Only the main page has the two clickable tables. The detail page only raises
                    // the page-changed event and takes focus.
                    if (PageType == StockPageType.Main)
                    {
                        HtmlElement elem = wb.Document.GetElementById("indexes_table");
                        if (elem != null)
                        {
                            // Removing before adding keeps at most one subscription on this
                            // element, even if the completed event fires more than once for the
                            // same document.
                            elem.Click -= webBrowser_IndexTableMouseClick;
                            elem.Click += webBrowser_IndexTableMouseClick;
                        }

                        // Both tables share one handler. It tells them apart by walking up from
                        // the clicked element.
                        elem = wb.Document.GetElementById("bonds_table");
                        if (elem != null)
                        {
                            elem.Click -= webBrowser_IndexTableMouseClick;
                            elem.Click += webBrowser_IndexTableMouseClick;
                        }
                    }
                    // Raised after the handlers are attached, so listeners react to a page that is
                    // already interactive.
                    RaisePageChangedEvent();
                    SetFocus();
                }
            }
        }

        /// <summary>
        /// Handles clicks in either main-page table. It finds the element under the mouse and
        /// decides between reloading the graph in place (a cell in a row with a numeric id) and
        /// navigating (a link with a numeric id).
        /// </summary>
        private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            if (webBrowser1.Document == null) return;
            // The event carries a position, not an element, so the element under the pointer is
            // looked up. This is usually a TD or the A inside it.
            HtmlElement element = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
            int stockId;

            if (element != null && element.Parent != null)
            {
                // A cell click: its parent is the TR, whose id GenerateHtmlStatTable and
                // GenerateHtmlGcbTable set to StockId. A non-numeric or missing id fails TryParse
                // and falls through to the link check.
                if (Int32.TryParse(element.Parent.GetAttribute("id"), out stockId) && element.Parent.TagName == "TR")
                {
                    bool isTableIndexes = false;
                    // The path is TD to TR to TBODY to TABLE; the HTML parser inserts a TBODY even
                    // though the row markup has none. Only rows of indexes_table reload the graph,
                    // so a cell click in bonds_table does nothing.
                    if (element.Parent.Parent != null && element.Parent.Parent.Parent != null)
                        isTableIndexes = element.Parent.Parent.Parent.Id == "indexes_table";
                    if (isTableIndexes)
                    {
                        // Rewrites the main graph data file for the clicked index, then updates
                        // the header and calls the page's LoadGraph script so the chart rereads
                        // that file without a full navigation.
                        GenerateDataFile(stockId);
                        element = webBrowser1.Document.GetElementById("graph_header");
                        // GetStockName here is the page's own member, not the Common.GetStockName
                        // that GenerateIndexPage uses.
                        if (element != null) element.InnerText = GetStockName(stockId);
                        webBrowser1.Document.InvokeScript("LoadGraph");
                    }
                }
                else if (Int32.TryParse(element.GetAttribute("id"), out stockId) && element.TagName == "A")
                {
                    // The type attribute is written from the Market or market column of the table
                    // rows. Only the exact strings "index" and "bonds" change _inType.
                    if (element.GetAttribute("type") == "index")
                    {
                        _inType = InPageType.Index;
                    }
                    else if (element.GetAttribute("type") == "bonds")
                    {
                        _inType = InPageType.Bond;
                    }

                    // _inType must be set before this call, because the detail page built
                    // afterwards uses it to choose its template, its query and its field order.
                    OnNavigate(stockId);
                }
            }
        }

        /// <summary>
        /// Builds the detail page for StockId. It first writes the graph settings file, then
        /// fetches the data on a pool thread, then fills the HTML template on the UI thread, writes
        /// it to FilePath and navigates there. Errors before the work is queued, such as a missing
        /// template, end in a message box.
        /// </summary>
        void GenerateDetailPage()
        {
            try
            {
                // Passes the settings template to Common.SetStringBetween with the file_name tags
                // and the bare name of the data file, so the settings written here refer to the
                // data file by name. The template HTML later links to this settings file as
                // content/<name>.
                string settings = File.ReadAllText(SettingsTemplatePath);
                settings = Common.SetStringBetween(settings, "<file_name>", "</file_name>", Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, settings);

                string htmlTemplate = File.ReadAllText(FileTemplatePath);
                var dt = new DataTable();
                // The loading form is disposed on every path the worker takes: on a fetch error
                // and after a successful fetch alike.
                var frm = new LoadingForm();
                frm.Show(this);

                // The fetch runs off the UI thread. Every control access and the template filling
                // are sent back through Invoke.
                ThreadPool.UnsafeQueueUserWorkItem
                (
                    e =>
                    {
                        try
                        {
                            // An index detail also writes its graph data file here, in the
                            // "time,volume,price" format. A bond detail writes none.
                            if (_inType == InPageType.Index)
                            {
                                // If _inType is neither Index nor Bond, dt stays the empty table
                                // created above. The UI step then sees zero rows and does not
                                // navigate.
                                dt = Common.GetMicexGcbIndexDetail(StockId);

                                GenerateIndexDataFile(StockId);
                            }
                            else if (_inType == InPageType.Bond)
                                dt = Common.GetMicexGcbDetail(StockId);
                        }
                        catch (Exception ex)
                        {
                            // A fetch failure closes the loading form and shows the error on the
                            // UI thread. Returning here skips building the page, so the browser
                            // keeps its current document.
                            Invoke(new SharesMicexPage.VoidDelegate(() => { frm.Dispose(); Common.ShowException(ex); }));
                            return;
                        }

                        Invoke(new SharesMicexPage.VoidDelegate
                                   (() =>
                                        {
                                            frm.Dispose();
                                            // With no rows, no HTML is written and the browser is
                                            // not navigated. The table is still disposed below.
                                            if (dt.Rows.Count > 0)
                                            {
                                                // Only the first row is used; the query is for a
                                                // single StockId.
                                                DataRow row = dt.Rows[0];
                                                if (_inType == InPageType.Index)
                                                {
                                                    // All fields start as empty strings. If reading one
                                                    // column throws, the fields after it stay empty and
                                                    // the template is still formatted and shown with
                                                    // whatever was read.
                                                    string instrName = "";
                                                    string changeToOpen = "";
                                                    string change = "";
                                                    string lastTradePrice = "";
                                                    string lastTradeDate = "";
                                                    string volume = "";
                                                    string ticker = "";
                                                    string value = "";
                                                    string openPrice = "";
                                                    string time = "";
                                                    string change1 = "";
                                                    string change2 = "";
                                                    string change3 = "";
                                                    string decimals = "";
                                                    bool isDown = false;
                                                    try
                                                    {
                                                        instrName = row["FullName"].ToString();
                                                        change1 = row["LastTradePriceChangePercent"].ToString();
                                                        // The last character of the percent text is removed
                                                        // before parsing; for example "-0.35%" gives
                                                        // "-0.35", which sets isDown. change1 keeps the full
                                                        // text for the places that show the percent sign.
                                                        if (!string.IsNullOrEmpty(change1))
                                                        {
                                                            change = change1.Substring(0, change1.Length - 1);
                                                            isDown = Convert.ToDouble(change) < 0;
                                                        }
                                                        lastTradePrice = Common.InsertNumberSpaces(row["LegalCurrentPrice"].ToString());

                                                        // Below, months 3 and 8 get "а" appended, and all
                                                        // other months have their last letter replaced by
                                                        // "я". Under a Russian culture this gives the form
                                                        // used after a day number, for example day 5 in
                                                        // March becomes "5 марта".
                                                        DateTime dateTime = Convert.ToDateTime(row["UpdateTime"]);
                                                        string monthName = dateTime.ToString("MMMM");
                                                        if (dateTime.Month == 8 || dateTime.Month == 3) monthName += "а";
                                                        else
                                                            monthName = monthName.Substring(0, monthName.Length - 1) + "я";
                                                        lastTradeDate = string.Format("{0} {1}", dateTime.Day, monthName);

                                                        volume = Common.InsertNumberSpaces(row["Volume"].ToString());
                                                        ticker = row["Security"].ToString();
                                                        value = row["LastTradePrice"].ToString();
                                                        openPrice = Common.InsertNumberSpaces(row["OpenPrice"].ToString());
                                                        // time keeps the raw UpdateTime text, unlike
                                                        // lastTradeDate, which is reformatted above.
                                                        time = row["UpdateTime"].ToString();
                                                        change2 = row["LastTradePriceChangeRub"].ToString();
                                                        change3 = row["LastChangeToOpenPercent"].ToString();
                                                        changeToOpen = row["LastChangeToOpen"].ToString();

                                                        decimals = row["Decimals"].ToString();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Common.ShowException(ex);
                                                    }

                                                    // The template uses numbered placeholders, so the
                                                    // order of these arguments must match it exactly.
                                                    // The JavaScript braces of LoadGraph are passed in
                                                    // as arguments {10} and {11}, because a literal
                                                    // brace in a Format string would have to be doubled.
                                                    htmlTemplate = string.Format
                                                        (
                                                            htmlTemplate,
                                                            instrName,
                                                            isDown ? "" : "+",
                                                            change,
                                                            string.Format("Значение: {0}", lastTradePrice),
                                                            lastTradeDate,
                                                            isDown ? "value down_ar last" : "value up_ar last",
                                                            lastTradePrice,
                                                            isDown ? "down last" : "up last",
                                                            change1,
                                                            volume,
                                                            "function LoadGraph() {",
                                                            "}",
                                                            ticker,
                                                            instrName,
                                                            value,
                                                            openPrice,
                                                            time,
                                                            lastTradePrice,
                                                            change2,
                                                            change3,
                                                            changeToOpen,
                                                            change1,
                                                            volume,
                                                            decimals,
                                                            "content/" + Path.GetFileName(SettingsfilePath)
                                                        );
                                                }
                                                else if (_inType == InPageType.Bond)
                                                {
                                                    // The bond layout reads far more columns than the
                                                    // index one and fills the separate bond template. As
                                                    // in the index branch, a failure while reading
                                                    // leaves the later fields empty.
                                                    string instrName = "";
                                                    string changeMinusSign = "";
                                                    string change = "";
                                                    string lastTradePrice = "";
                                                    string lastTradeDate = "";
                                                    string ticker = "";
                                                    string profitable = "";
                                                    string coupon = "";
                                                    string accumCoupon = "";
                                                    string exchange = "";
                                                    string longName = "";
                                                    string bestDemandPrice = "";
                                                    string bestDemandVolume = "";
                                                    string bestOfferPrice = "";
                                                    string bestOfferVolume = "";
                                                    string demand = "";
                                                    string offer = "";
                                                    string openPrice = "";
                                                    string lowPrice = "";
                                                    string highPrice = "";
                                                    string value = "";
                                                    string change1 = "";
                                                    string yieldChange = "";
                                                    string tradesVolume = "";
                                                    string tradesValue = "";
                                                    string profitable1 = "";

                                                    string tradesValueDet = "";
                                                    string weightedAveragePrice = "";
                                                    string change3 = "";
                                                    string change4 = "";
                                                    string change5 = "";
                                                    string change6 = "";
                                                    string tradesCount = "";
                                                    string volume = "";
                                                    string valueRub = "";
                                                    string valueUsd = "";
                                                    string tradesState = "";
                                                    string time = "";
                                                    string duration = "";
                                                    string demandOrders = "";
                                                    string offerOrders = "";
                                                    string highDemand = "";
                                                    string lowOffer = "";
                                                    string change7 = "";
                                                    string tpp = "";
                                                    string afterTradePrice = "";
                                                    string closeProf = "";
                                                    string sessDemand = "";
                                                    string sessOffer = "";
                                                    string marketPrice = "";

                                                    string spread = "";

                                                    bool isDown = false;
                                                    bool isProfitDown = false;

                                                    try
                                                    {
                                                        instrName = row["FullName"].ToString();
                                                        change = row["LastChange"].ToString();
                                                        // A length of at least 2 is required, so that
                                                        // stripping the last character leaves something to
                                                        // parse. A lone "-" leaves isDown false and
                                                        // changeMinusSign empty.
                                                        if (change.Length > 1)
                                                        {
                                                            isDown = Convert.ToDouble(change.Substring(0, change.Length - 1)) < 0;
                                                            changeMinusSign = change.Substring(0, change.Length - 1);
                                                        }

                                                        // CurValue is used as is, without the number spacing
                                                        // that the index branch applies to its price.
                                                        lastTradePrice = row["CurValue"].ToString();

                                                        // LastDate supplies both the "day month" text here
                                                        // and the full timestamp in time further down.
                                                        DateTime dateTime = Convert.ToDateTime(row["LastDate"]);
                                                        string monthName = dateTime.ToString("MMMM");
                                                        if (dateTime.Month == 8 || dateTime.Month == 3) monthName += "а";
                                                        else
                                                            monthName = monthName.Substring(0, monthName.Length - 1) + "я";
                                                        lastTradeDate = string.Format("{0} {1}", dateTime.Day, monthName);

                                                        ticker = row["Security"].ToString();
                                                        profitable = row["Yield"].ToString();
                                                        // "-" marks a missing yield and is shown as given.
                                                        // Only a parsed negative yield switches the yield
                                                        // cell to the down class.
                                                        if (!string.IsNullOrEmpty(profitable) && profitable != "-")
                                                            isProfitDown = Convert.ToDouble(profitable) < 0;
                                                        coupon = row["CouponValue"].ToString();
                                                        accumCoupon = row["NKD"].ToString();
                                                        exchange = row["Board"].ToString();
                                                        longName = row["ReadableName"].ToString();
                                                        bestDemandPrice = row["BestQuotePurchaseRub"].ToString();
                                                        bestDemandVolume = row["BestQuotePurchaseLots"].ToString();
                                                        bestOfferPrice = row["BestQuoteOfferRub"].ToString();
                                                        bestOfferVolume = row["BestQuoteOfferLots"].ToString();
                                                        demand = row["CompositeDemandLots"].ToString();
                                                        offer = row["CompositeOfferLots"].ToString();
                                                        openPrice = row["OpenPrice"].ToString();
                                                        lowPrice = row["LowPrice"].ToString();
                                                        highPrice = row["HighPrice"].ToString();
                                                        value = row["LastTradePriceChangeRub"].ToString();
                                                        change1 = row["LastTradePriceChangePercent"].ToString();
                                                        tradesVolume = row["LastTradeLotCount"].ToString();
                                                        tradesValue = row["LastTradeRub"].ToString();
                                                        profitable1 = row["Yield"].ToString();
                                                        tradesValueDet = row["LastTradeUsd"].ToString();
                                                        weightedAveragePrice = row["WeightedAveragePrice"].ToString();
                                                        change3 = row["LastTradeChangeToWAPriceRub"].ToString();
                                                        change4 = row["LastTradeChangeToWAPricePercent"].ToString();
                                                        change5 = row["WAPChangeToPrevWAP"].ToString();
                                                        change6 = row["YieldAtWap"].ToString();
                                                        yieldChange = row["YieldToPrevYield"].ToString();
                                                        change7 = row["LastTradeToPrevClosePercent"].ToString();
                                                        tradesCount = row["TradesCount"].ToString();
                                                        volume = row["VolumeStock"].ToString();
                                                        valueRub = row["ValueRub"].ToString();
                                                        valueUsd = row["ValueUsd"].ToString();
                                                        tradesState = row["TradeStatus"].ToString();
                                                        // Formatted from LastDate, so here time is a date
                                                        // and time string rather than a raw column.
                                                        time = dateTime.ToString("dd.MM.yyyy HH:mm:ss");
                                                        duration = row["Duration"].ToString();
                                                        demandOrders = row["NumberTradesQueuedPurchase"].ToString();
                                                        offerOrders = row["NumberTradesQueuedOffer"].ToString();
                                                        highDemand = row["HighDemand"].ToString();
                                                        lowOffer = row["LowOffer"].ToString();
                                                        tpp = row["LastTradeToPrevWAP"].ToString();
                                                        afterTradePrice = row["AfterTradePeriodPrice"].ToString();
                                                        closeProf = row["CloseYield"].ToString();
                                                        sessDemand = row["SessionDemand"].ToString();
                                                        sessOffer = row["SessionOffer"].ToString();
                                                        marketPrice = row["MarketPricePrevDay"].ToString();
                                                        spread = row["Spread"].ToString();

                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Common.ShowException(ex);
                                                    }

                                                    // Positional arguments for the bond template, with
                                                    // the LoadGraph braces at {12} and {13}. time
                                                    // appears twice (at {46} and {51}) and
                                                    // lastTradePrice three times, so the template can
                                                    // show the same value in several places.
                                                    htmlTemplate = string.Format
                                                        (
                                                            htmlTemplate,
                                                            instrName,
                                                            isDown ? "" : "+",
                                                            changeMinusSign,
                                                            lastTradePrice,
                                                            lastTradeDate,
                                                            ticker,
                                                            isDown ? "value down_ar last" : "value up_ar last",
                                                            lastTradePrice,
                                                            isProfitDown ? "down last" : "up last",
                                                            profitable,
                                                            coupon,
                                                            accumCoupon,
                                                            "function LoadGraph() {",
                                                            "}",
                                                            ticker,
                                                            exchange,
                                                            longName,
                                                            bestDemandPrice,
                                                            bestDemandVolume,
                                                            bestOfferPrice,
                                                            bestOfferVolume,
                                                            spread,
                                                            demand,
                                                            offer,
                                                            openPrice,
                                                            lowPrice,
                                                            highPrice,
                                                            lastTradePrice,
                                                            value,
                                                            change1,
                                                            tradesVolume,
                                                            tradesValue,
                                                            profitable1,
                                                            tradesValueDet,
                                                            weightedAveragePrice,
                                                            change3,
                                                            change4,
                                                            change5,
                                                            change6,
                                                            yieldChange,
                                                            change7,
                                                            tradesCount,
                                                            volume,
                                                            valueRub,
                                                            valueUsd,
                                                            tradesState,
                                                            time,
                                                            duration,
                                                            change,
                                                            demandOrders,
                                                            offerOrders,
                                                            time,
                                                            highDemand,
                                                            lowOffer,
                                                            tpp,
                                                            afterTradePrice,
                                                            closeProf,
                                                            sessDemand,
                                                            sessOffer,
                                                            marketPrice
                                                        );
                                                }

                                                // FilePath, from the base class, is overwritten on
                                                // each refresh; the Uri built from it is a local
                                                // file URL.
                                                File.WriteAllText(FilePath, htmlTemplate);

                                                var url = new Uri(FilePath);

                                                webBrowser1.Navigate(url);
                                            }

                                            // Disposed on the UI thread after all use of dt,
                                            // including the zero-row case.
                                            dt.Dispose();
                                        }
                                   )
                        );
                    },
                    null
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the main page: the index statistics table, the bonds list and a graph for
        /// StockId. Placeholders here are %name% tokens replaced with Replace, so this template
        /// needs no brace escaping.
        /// </summary>
        void GenerateIndexPage()
        {
            try
            {
                string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
                LoadingForm frm = new LoadingForm();

                frm.Show(this);

                ThreadPool.UnsafeQueueUserWorkItem
                    (
                        e =>
                            {
                                // Declared outside the try so the UI step can use them. It runs
                                // only when all four fetches have been made, because a caught
                                // exception returns first.
                                DataTable dt, dtList;
                                string graphHeader;
                                try
                                {
                                    dt = Common.GetMicexGbcIndexes();
                                    dtList = Common.GetMicexGcb();
                                    // Writes the main graph data for the current StockId before
                                    // the page that reads it is loaded. GenerateDataFile catches
                                    // its own errors, so a failed data file does not stop the
                                    // page.
                                    GenerateDataFile(StockId);
                                    graphHeader = Common.GetStockName(StockId);
                                }
                                catch (Exception ex)
                                {
                                    Invoke(new SharesMicexPage.VoidDelegate(() => { frm.Dispose(); Common.ShowException(ex); }));
                                    return;
                                }

                                Invoke(new SharesMicexPage.VoidDelegate
                                           (() =>
                                                {
                                                    frm.Dispose();

                                                    // Both tables are built on the UI thread from the
                                                    // fetched DataTables. A row that throws is left out
                                                    // of its table.
                                                    string stat = GenerateHtmlStatTable(dt);
                                                    string statList = GenerateHtmlGcbTable(dtList);

                                                    htmlTemplate = htmlTemplate.Replace("%head1%", PageStartName);
                                                    htmlTemplate = htmlTemplate.Replace("%head2%", _secondPageHeader);
                                                    htmlTemplate = htmlTemplate.Replace("%stat1%", stat);
                                                    htmlTemplate = htmlTemplate.Replace("%stat2%", statList);

                                                    // The main template refers to the data file by a
                                                    // relative content/ path and the bare file name.
                                                    htmlTemplate = htmlTemplate.Replace("%datafile%", "content/" + Path.GetFileName(MainDatafilePath));
                                                    htmlTemplate = htmlTemplate.Replace("%GraphHeader%", graphHeader);

                                                    File.WriteAllText(MainFilePath, htmlTemplate);

                                                    var url = new Uri(MainFilePath);

                                                    webBrowser1.Navigate(url);
                                                }
                                           )
                                );
                            },
                        null
                    );
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds one TR per bond row. The StockId goes into both the row id and the link id, and
        /// market goes into the link's type attribute, which the click handler reads to set
        /// _inType.
        /// </summary>
        private string GenerateHtmlGcbTable(DataTable dtList)
        {
            var sb = new StringBuilder();
            foreach (DataRow row in dtList.Rows)
            {
                try
                {
                    bool down = false;
                    var change = row["LastTradeYearYield"].ToString();
                    // "-" marks no yield and counts as up. Otherwise the last character is removed
                    // before parsing, so "-1.2%" counts as down. An empty value makes Substring
                    // throw and the row is skipped.
                    if (change != "-") down = Convert.ToDouble(change.Substring(0, change.Length - 1)) < 0;

                    // The argument positions must follow {0} to {11} in the format string. {6} is
                    // the CSS class chosen from the sign, and {7} is the yield text itself.
                    sb.AppendFormat(
                        "<tr id={0}><td class=\"bd\"><a href=\"#\" id={0} type=\"{1}\">{2}</a></td><td class=\"short_name\">{3}</td><td class=\"value\">{4}</td><td class=\"last_deal_price\">{5}</td><td class=\"{6}\">{7}</td><td class=\"bd_value\">{8}</td><td class=\"coupon_value\">{9}</td><td class=\"coupon_end\">{10}</td><td class=\"coupon_income\">{11}</td></tr>",
                        new object[]
                            {
                                row["StockId"], row["market"], row["FullName"], row["ReadableName"], row["Nominal"],
                                row["CurValue"], down ? "last_deal_income down" : "last_deal_income up", change,
                                row["Volume"], row["Coupon"], row["CouponEndDate"], row["CouponIncome"]
                            });
                }
                catch
                {
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds one TR per index row for the statistics table. As in the bond table, StockId goes
        /// into the row id and the link id, and Market becomes the link's type attribute
        /// (placeholder {9}).
        /// </summary>
        private static string GenerateHtmlStatTable(DataTable dt)
        {

            var sb = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    var lastDateChange = row["LastDateChange"].ToString();
                    var down = false;
                    // An empty LastDateChange counts as up. Otherwise the last character is
                    // stripped before parsing, for example "+0.8%" gives 0.8.
                    if (!string.IsNullOrEmpty(lastDateChange))
                        down = Convert.ToDouble(lastDateChange.Substring(0, lastDateChange.Length - 1)) < 0;
                    // Value and volume go through Common.InsertNumberSpaces, while the change cell
                    // shows LastDateChange exactly as stored.
                    sb.AppendFormat(
                        "<tr id={0}><td class=\"full_name\"><a href=\"#\" id={0} type=\"{9}\">{1}</a></td><td class=\"code\">{2}</td><td class=\"{3}\">{4}</td><td class=\"{5}\">{6}</td><td class=\"amount\">{7}</td><td class=\"time\">{8}</td></tr>",
                        new object[]
                            {
                                row["StockId"], row["FullName"], row["Security"],
                                down ? "value down_ar" : "value up_ar",
                                Common.InsertNumberSpaces(row["CurValue"]), down ? "change_close down" : "change_close up",
                                row["LastDateChange"], Common.InsertNumberSpaces(row["Volume"]), row["Time"], 
                                row["Market"]
                            });
                }
                catch
                {
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the index graph data for the detail view as "time,volume,price" lines. It is
        /// called on the pool thread in GenerateDetailPage, and any error is passed to
        /// Common.ShowException instead of being thrown.
        /// </summary>
        public void GenerateIndexDataFile(int stockId)
        {
            try
            {
                var dt = Common.GetMicexIndexGcbDetailGraphData(stockId);

                var sb = new StringBuilder();

                foreach (DataRow row in dt.Rows)
                {
                    // Invariant culture keeps decimal points as "." in the file whatever the UI
                    // culture is, so a comma cannot clash with the field separator.
                    sb.AppendFormat
                        (
                            CultureInfo.InvariantCulture,
                            "{0},{1},{2}\r\n",
                            row["UpdateTime"],
                            row["Volume"],
                            row["LegalCurrentPrice"]
                        );
                }

                // The target file depends on PageType. From the detail page it writes
                // DatafilePath, the file named in the settings written at the start of
                // GenerateDetailPage.
                File.WriteAllText(PageType == StockPageType.Main ? MainDatafilePath : DatafilePath, sb.ToString(),
                                  Encoding.ASCII);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
        }

        /// <summary>
        /// Writes the main graph data as "time;price" lines. It is used by GenerateIndexPage and by
        /// cell clicks in the index table, and it catches its own errors so callers continue.
        /// </summary>
        public override void GenerateDataFile(int stockId)
        {
            try
            {
                var dt = Common.GetMicexGcbMainGraphData(stockId);

                var sb = new StringBuilder();

                // Iterates from the last row to the first, so the file lists rows in the reverse
                // of the query's order. With rows A, B, C, the file holds C, then B, then A.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dt.Rows[i];
                    sb.AppendFormat
                        (
                            CultureInfo.InvariantCulture,
                            "{0};{1}\r\n",
                            row["UpdateTime"],
                            row["LegalCurrentPrice"]
                        );
                }

                // Written as ASCII with invariant formatting. On the main page the target is
                // MainDatafilePath, which the main template loads through %datafile% and which
                // LoadGraph rereads after a click.
                File.WriteAllText(PageType == StockPageType.Main ? MainDatafilePath : DatafilePath, sb.ToString(),
                                  Encoding.ASCII);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
        }
    }
}
