/*
 * Builds the stock view's HTML pages and shows them in the page's WebBrowser: one main page
 * listing instruments and indexes, and one detail page per instrument. Every builder follows the
 * same path. It reads an HTML template, shows a LoadingForm, and fetches a DataTable from Common
 * on a thread-pool thread. It then marshals back with Invoke to fill the template through
 * string.Format, write the result to a file and navigate the browser to that file. A click on a
 * link in the main table records the link's market type in _inType and calls OnNavigate with the
 * link's numeric id. GenerateFileNames and RefreshDetailPage later read _inType to pick the detail
 * template and the matching builder.
 */
namespace StockExchange
{
	using System;
	using System.Data;
	using System.IO;
	using System.Text;
	using System.Threading;
	using System.Windows.Forms;
	
	/// <summary>
	/// Main-page variant of StockBasePage. Its only state of its own is _inType. File paths,
	/// StockId, webBrowser1 and the navigation helpers it calls all come from the base class.
	/// </summary>
	internal class StockMainPage : StockBasePage
	{
        /// <summary>
        /// Remembers which kind of link was clicked last, so that GenerateFileNames and
        /// RefreshDetailPage pick the same detail template and builder. It starts as Index, and for
        /// Index neither method changes or builds anything. Until a shares or pif link is clicked,
        /// the detail template therefore stays the shares template set in the constructor.
        /// </summary>
        private InPageType _inType = InPageType.Index;
		
		/// <summary>
		/// Registers as the Main page type and sets both templates. The detail template defaults to
		/// the shares layout, and GenerateFileNames may switch it to the pif layout later.
		/// </summary>
		public StockMainPage() : base(StockPageType.Main, 0)
		{
            FileTemplateMain = @"Html\Stock\index.html";
            FileTemplateDetail = @"Html\Stock\detail_shares.html";
        }

        /// <summary>
        /// Rebuilds the main page. The template is read and a navigation is started here on the UI
        /// thread, while the data fetch runs on the thread pool. Row formatting and the final write
        /// happen inside an Invoke callback, because they touch webBrowser1 and the loading form.
        /// </summary>
        public override void RefreshMainPage()
        {
            // Read synchronously, before the loading form appears. If the template file is
            // missing, the exception leaves this method without a form having been shown.
            string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
            DataTable dt = new DataTable();
            LoadingForm frm = new LoadingForm();
            // The form is owned by the parent control. Both worker outcomes dispose it inside
            // their Invoke callbacks, so it closes on success and on a fetch failure alike.
            frm.Show(Parent);

            // Only the Common.GetMainPageList call runs on the pool thread. The result is written
            // into the captured dt, which the UI callback below then reads.
            ThreadPool.UnsafeQueueUserWorkItem(delegate
            {
                try
                {
                    dt = Common.GetMainPageList();
                }
                catch (Exception ex)
                {
                    // On a fetch failure the form is disposed and the error shown on the UI
                    // thread. The early return skips page generation, so the browser keeps
                    // whatever the navigation at the end of this method loaded.
                    Invoke((SharesMicexPage.VoidDelegate)delegate { frm.Dispose(); Common.ShowException(ex); });
                    return;
                }

                // Invoke runs this delegate on the UI thread and blocks the pool thread until it
                // finishes. The HTML file is therefore complete before the work item ends.
                Invoke((SharesMicexPage.VoidDelegate)delegate
                {
                    frm.Dispose();

                    // An empty result leaves the previously shown page, or load.html, in place. No
                    // file is written.
                    if (dt.Rows.Count == 0)
                    {
                        return;
                    }

                    // Looks up the headline index row by its StockId. If no row matches, index,
                    // date and dateChange stay empty and icgl stays false, so the header shows a
                    // "+" sign with no number.
                    DataRow[] rows = dt.Select("StockId=" + StockControl.MicexIndex);

                    string index = "";
                    string date = "";
                    string dateChange = "";
                    bool icgl = false;

                    if (rows.Length > 0)
                    {
                        try
                        {
                            index = Common.InsertNumberSpaces(rows[0]["CurValue"]);
                            // Drops the last character of LastDateChange, so "-0.42%" becomes
                            // "-0.42". An empty value makes Substring throw. The catch below then
                            // reports it, and any fields not yet assigned keep their defaults.
                            dateChange = rows[0]["LastDateChange"].ToString().Substring(0, rows[0]["LastDateChange"].ToString().Length - 1);
                            // A negative change selects the "down" rendering. The placeholder that
                            // follows the sign then receives "" instead of "+", because the number
                            // already carries its minus.
                            icgl = Convert.ToDouble(dateChange) < 0;
                            date = Common.GetReadableDate(Convert.ToDateTime(rows[0]["LastDate"]));
                        }
                        catch (Exception ex)
                        {
                            Common.ShowException(ex);
                        }
                    }

                    // sb1 gathers the table rows whose Market is "shares" and sb2 those whose
                    // Market is "pif". They fill separate placeholders in the main template.
                    StringBuilder sb1 = new StringBuilder();
                    StringBuilder sb2 = new StringBuilder();
                    
                    foreach (DataRow row in dt.Rows)
                    {
                        try
                        {
                            // Rows with any other Market value, such as the index rows, are left
                            // out of both tables. GenerateIndexesBlock and the StockId lookups
                            // handle those rows instead.
                            if (row["Market"].ToString() == "shares")
                            {
                                bool icgl1 = false;
                                // An empty or "-" change is treated as not negative, so the row
                                // renders with the up classes. Otherwise the last character is
                                // dropped and the rest is parsed. For example, "1.3%" gives 1.3,
                                // which is not below zero, so icgl1 stays false.
                                if (!string.IsNullOrEmpty(row["LastDateChange"].ToString()) && row["LastDateChange"].ToString() != "-") icgl1 = Convert.ToDouble(row["LastDateChange"].ToString().Substring(0, row["LastDateChange"].ToString().Length - 1)) < 0;
                                
                                // The anchor's id carries StockId and its type attribute carries
                                // the Market value. webBrowser_IndexTableMouseClick parses exactly
                                // these two attributes to pick the detail page, so renaming either
                                // one breaks navigation.
                                sb1.AppendFormat(
                                    @"<tr><td class=""full_name""><a href=""#"" id=""{0}"" type=""{7}"">{1}</a></td><td class=""{2}"">{3}</td><td class=""{4}"">{5}</td><td class=""time"">{6}</td></tr>",
                                    row["StockId"],
                                    row["FullName"],
                                    icgl1 ? "value down_ar" : "value up_ar" ,
                                    Common.InsertNumberSpaces(row["CurValue"]),
                                    icgl1 ? "change_close down" : "change_close up",
                                    row["LastDateChange"],
                                    row["Time"],
                                    row["Market"]);
                            }
                            else if (row["Market"].ToString() == "pif")
                            {
                                bool icgl1 = false;
                                if (!string.IsNullOrEmpty(row["LastDateChange"].ToString()) && row["LastDateChange"].ToString() != "-") icgl1 = Convert.ToDouble(row["LastDateChange"].ToString().Substring(0, row["LastDateChange"].ToString().Length - 1)) < 0;

                                sb2.AppendFormat(
                                    @"<tr><td class=""full_name""><a href=""#"" id=""{0}"" type=""{7}"">{1}</a></td><td class=""{2}"">{3}</td><td class=""{4}"">{5}</td><td class=""time"">{6}</td></tr>",
                                    row["StockId"],
                                    row["FullName"],
                                    icgl1 ? "value down_ar" : "value up_ar",
                                    Common.InsertNumberSpaces(row["CurValue"]),
                                    icgl1 ? "change_close down" : "change_close up",
                                    row["LastDateChange"],
                                    row["Time"],
                                    row["Market"]);
                            }
                        }
                        catch(Exception ex)
                        {
                            // A failure in one row is reported and the loop moves on to the next
                            // row. Rows appended before the failure stay in sb1 and sb2.
                            Common.ShowException(ex);
                        }
                    }

                    string indexesBlock = "";
                    
                    try
                    {
                        // These three ids become the tiles of the indexes block, in this order.
                        // GenerateIndexesBlock groups the tiles into columns by their position in
                        // the array, so reordering changes the layout.
                        int[] indexesArray = { StockControl.MicexGosBond, StockControl.MicexMunBond, StockControl.MicexCorpBonds };
                        indexesBlock = GenerateIndexesBlock(dt, indexesArray);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowException(ex);
                    }

                    string ind = "";
                    string id = "";
                    string idc = "";
                    string indexDate = "";
                    bool icgl2 = false;

                    // A second index row is looked up by the fixed StockId 4. Its values fill the
                    // second header block of the template, at positions 8 to 11.
                    rows = dt.Select("StockId=4");
                    if (rows.Length > 0)
                    {
                        DataRow row = rows[0];
                        ind = row["CurValue"].ToString();
                        id = row["LastDateChange"].ToString();
                        // The sign is only computed when Common.IsNullString rejects the text. In
                        // that case idc keeps the LastDateChange text minus its last character,
                        // and Convert.ToSingle parses that remainder.
                        if (!Common.IsNullString(id))
                        {
                            idc = id.Substring(0, id.Length - 1);
                            icgl2 = Convert.ToSingle(idc) < 0;
                        }
                        indexDate = Common.GetReadableDate(row["LastDate"]);
                    }

                    // Positions in the template: {0} gets the literal text "{}". Positions 1–4
                    // hold the headline index's sign, change, value label and date. Positions 5–7
                    // hold the shares rows, pif rows and index tiles, and 8–11 the second index's
                    // sign, change, value and date. Passing brace text as an argument keeps raw
                    // braces out of the template, where string.Format would read them as format
                    // items.
                    htmlTemplate = string.Format(htmlTemplate,
                        "{}",
                        icgl ? "" : "+",
                        dateChange,
                        "Значение: " + index,
                        date,
                        sb1,
                        sb2,
                        indexesBlock,
                        icgl2 ? "" : "+",
                        idc,
                        "Значение: " + ind,
                        indexDate);

                    // The generated page overwrites the file that the early navigation in this
                    // method may already be showing. Navigating again makes the browser load the
                    // new contents.
                    File.WriteAllText(MainFilePath, htmlTemplate);
                    webBrowser1.Navigate(new Uri(MainFilePath));
                });
            }, null);

            // Callbacks sent through Invoke run on this UI thread, so they wait until this method
            // returns. This navigation therefore shows the last generated main page, or a loading
            // page, while the fetch is still running.
            Uri url;
            if (File.Exists(MainFilePath))
            {
                url = new Uri(MainFilePath);
            }
            else
            {
                // The fallback load.html is looked for in the same folder as the main page file.
                url = new Uri(Path.Combine(Path.GetDirectoryName(MainFilePath), "load.html"));
            }
            
            webBrowser1.Navigate(url);
        }

        /// <summary>
        /// Builds the HTML for the index tiles. Each id in indexesArray that has a row in dt
        /// becomes one tile, and tiles are gathered in html until a column is closed. The return
        /// value is the concatenated column divs, or an empty string when no id has a row.
        /// </summary>
        public string GenerateIndexesBlock(DataTable dt, int[] indexesArray)
        {
            StringBuilder html = new StringBuilder();
            StringBuilder column = new StringBuilder();

            for (int ii = 0; ii < indexesArray.Length; ii++)
            {
                // An id with no row is skipped completely, including the column-closing check
                // below. Its tile is left out and any tiles still pending are carried into the
                // next column.
                DataRow[] rows = dt.Select("StockId=" + indexesArray[ii]); 
                if (rows.Length > 0)
                {
                    DataRow row = rows[0];
                    string icgl;
                    string idc = "";
                    string ind = "";
                    string id = "";

                    string shortname = "";
                    bool gz = false;
                    // ra controls the up/down class of the value block, and gz controls the sign
                    // in front of the number. They are computed from different fields, so the two
                    // can disagree.
                    bool ra = true;

                    try
                    {
                        shortname = row["FullName"].ToString();
                        icgl = row["LastDateChange"].ToString();
                        // As in the main table, an empty or "-" change leaves idc empty and gz
                        // false. The tile then shows "+" followed directly by the percent mark.
                        if (!string.IsNullOrEmpty(icgl) && icgl != "-")
                        {
                            idc = icgl.Substring(0, icgl.Length - 1);
                            gz = Convert.ToDouble(idc) < 0;
                        }
                        ind = row["CurValue"].ToString();
                        id = Common.GetReadableDate(row["LastDate"]);
                        // ra is true when the full name contains that marker text, in any case,
                        // and false otherwise. Because ra starts as true, a failure earlier in
                        // this try leaves it true.
                        ra = !(shortname.IndexOf("ММВБ", StringComparison.InvariantCultureIgnoreCase) == -1);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowException(ex);
                    }

                    // Even array positions get class "f l" and odd positions "f r", so tiles
                    // alternate sides within a column. The position comes from the array index,
                    // not from how many tiles were actually written.
                    html.AppendFormat(
                        @"<div class=""ii_shortcut f{0}""><div class=""name_wrap""><div class=""name""><p>{1}</p></div></div><div class=""index_value_wrap {2}""><div class=""index_value""><span class=""index"">{3}{4}<b>%</b></span><span class=""value"">{5}</span></div></div><div class=""date""><span class=""date"">{6}</span><a href=""#""></a></div></div>",
                        ii % 2 == 0 ? "l" : "r",
                        shortname,
                        ra ? "up" : "down",
                        gz ? "" : "+",
                        idc,
                        ind,
                        id);

                    // A column is closed after every odd position and after the last position.
                    // With three ids, positions 0 and 1 form the first column, which gets class "f
                    // l" because 1 is below 2. Position 2 alone forms the second column with class
                    // "f r". If position 1 has no row, positions 0 and 2 end up together in the "f
                    // r" column.
                    if ((ii != 0 && ii % 2 != 0) || ii == indexesArray.Length - 1)
                    {
                        column.AppendFormat(@"<div class=""column f{0}"">{1}</div>", ii < 2 ? "l" : "r", html);
                        // Clears the buffer so the next column starts empty. Setting Length to 0
                        // keeps the same StringBuilder, which is reused for every column.
                        html.Length = 0;
                    }
                }
            }

            return column.ToString();
        }

        /// <summary>
        /// Runs after each document load. Only a fully loaded document is acted on, so partial or
        /// frame completions are ignored. The click hook applies only to the Main page type, while
        /// the page-changed event and the focus call happen for every page type.
        /// </summary>
        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            if (wb.ReadyState == WebBrowserReadyState.Complete && wb.Document != null)
            {
                if (PageType == StockPageType.Main)
                {
                    HtmlElement table = wb.Document.GetElementById("shares_table");
                    if (table != null)
                    {
                        // Each load produces a new shares_table element. Removing the handler
                        // before adding it keeps a single subscription, even if this method runs
                        // more than once for the same document.
                        table.Click -= webBrowser_IndexTableMouseClick;
                        table.Click += webBrowser_IndexTableMouseClick;
                    }
                }

                // The page-changed event is raised before focus is set, so listeners see the new
                // page state first.
                RaisePageChangedEvent();
                SetFocus();
            }
        }

        /// <summary>
        /// The click is registered on the whole table. The element actually under the mouse decides
        /// whether anything happens, so clicks on cells, text or empty space are ignored.
        /// </summary>
        private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            if (webBrowser1.Document == null) return;
            
            // GetElementFromPoint gives the innermost element at the click position. That is why
            // the anchor itself is tested below, not the cell that contains it.
            HtmlElement el = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
            if (el != null && el.Parent != null)
            {
                int stockid;
                // Only an anchor whose id parses as an integer counts. These are the links written
                // by RefreshMainPage, where id holds StockId. A parent is required before any
                // attribute is read.
                if (int.TryParse(el.GetAttribute("id"), out stockid) && el.TagName == "A")
                {
                    // Maps the anchor's type attribute to _inType. A type other than the three
                    // listed leaves the previous _inType in place, so the detail page then follows
                    // the last recognised type.
                    if (el.GetAttribute("type") == "index")
                    {
                        _inType = InPageType.Index;
                    }
                    else if (el.GetAttribute("type") == "shares")
                    {
                        _inType = InPageType.Shares;
                    }
                    else if (el.GetAttribute("type") == "pif")
                    {
                        _inType = InPageType.Pif;
                    }

                    // _inType is set before OnNavigate runs. Any detail refresh or file-name
                    // generation started from this call therefore already sees the chosen type.
                    OnNavigate(stockid);
                }
            }
        }

        /// <summary>
        /// Dispatches on _inType to the builder that matches the template chosen by
        /// GenerateFileNames. For Index nothing is built, and the browser keeps its current
        /// document.
        /// </summary>
        public override void RefreshDetailPage()
        {
            switch (_inType)
            {
                case InPageType.Shares:
                    GenerateSharesDetailPage();
                    break;
                case InPageType.Pif:
                    GeneratePifDetailPage();
                    break;
                case InPageType.Index:
                    break;
            }
        }

        /// <summary>
        /// Picks the detail template for the current _inType. For Index the field keeps its
        /// previous value, which after construction is the shares template.
        /// </summary>
        public override void GenerateFileNames()
        {
            switch (_inType)
            {
                case InPageType.Shares:
                    FileTemplateDetail = @"Html\Stock\detail_shares.html";
                    break;
                case InPageType.Pif:
                    FileTemplateDetail = @"Html\Stock\detail_pif.html";
                    break;
                case InPageType.Index:
                    break;
            }

            // The base call comes after the assignment, so whatever base.GenerateFileNames derives
            // from FileTemplateDetail reflects the chosen market.
            base.GenerateFileNames();
        }

        /// <summary>
        /// Builds the pif detail page. It writes a settings file pointing at the data file, fetches
        /// the instrument's row for StockId on the pool thread, and fills the pif template on the
        /// UI thread. The page file is written and shown only if formatting succeeds; the final
        /// write and navigation have their own catch.
        /// </summary>
        private void GeneratePifDetailPage()
        {
            string htmlTemplate = "";

            try
            {
                // The settings file is produced from its own template. The text between the
                // file_name tags is replaced with the data file's name, and the template's {13}
                // argument later points the page at the settings file through the "content/"
                // prefix.
                string settingsTemplate = File.ReadAllText(SettingsTemplatePath);
                settingsTemplate = Common.SetStringBetween(settingsTemplate, "<file_name>", "</file_name>", Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, settingsTemplate);
                
                // If reading either template fails, the error is shown and htmlTemplate stays
                // empty. Formatting then yields an empty page, and that empty page is what gets
                // written and shown.
                htmlTemplate = File.ReadAllText(FileTemplatePath);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }

            LoadingForm frm = new LoadingForm();
            // The form is owned by this page here, whereas the main page uses Parent. Every path
            // out of the worker disposes the form inside Invoke.
            frm.Show(this);

            ThreadPool.UnsafeQueueUserWorkItem(delegate
            {
                DataTable dt;
                try
                {
                    // Uses the same detail query as the shares page. Only the template and the set
                    // of fields passed to it differ.
                    dt = Common.GetMicexSharesDetail(StockId);
                }
                catch (Exception ex)
                {
                    Invoke((SharesMicexPage.VoidDelegate)delegate { frm.Dispose(); Common.ShowException(ex); });
                    return;
                }

                Invoke((SharesMicexPage.VoidDelegate)delegate
                {
                    frm.Dispose();
            
                    //date
                    string icgl = "";
                    string date = "";
                    string dateChange = "";
                    string lastMonthChange = "";
                    string lastYearChange = "";
                    string updateTime = "";
                    bool isDown = false;
                    bool isMonthDown = false;
                    bool isYearDown = false;

                    //common
                    string fullname = "";
                    string volume = "";
                    string secType = "";
                    string nom = "";
                    string nomCurr = "";
                    string curVal = "";
                    string numOfReg = "";
                    string amountDigits = "";
                    string lotSize = "";
                    string isin = "";
                    string issueSize = "";
                    string latinName = "";
                    string description = "";
                    string typeName = "";
                    string marketCode = "";
                    string minIncrement = "";

                    //offers
                    string purchaseCurrent = "";
                    string purchaseLots = "";
                    string offerCurrent = "";
                    string offerLots = "";
                    string spread = "";
                    string compositeDemandLots = "";
                    string compositeOfferLots = "";
                    
                    //quotes
                    string openPrice = "";
                    string minPrice = "";
                    string maxPrice = "";
                    string price = "";
                    string lastTradePriceChange = "";
                    string lastTradePriceChangePercent = "";
                    string execLotsCount = "";
                    string executeRub = "";
                    string executeUsd = "";
                    string weightedAveragePriceRub = "";
                    string lastTradePriceChangeToWAP = "";
                    string lastTradeChangeToWAPricePercent = "";
                    string waPriceChangeToPrevWAPrice = "";
                    string pricePostTrade = "";
                    string priceMarketToday = "";
                    string priceMarketPrevDay = "";
                    string lastTradePriceChangeToPrevClose = "";
                    string tradesAmount = "";
                    string volumeQuantity = "";
                    string volumeMarketRub = "";
                    string volumeMarketUsd = "";
                    string transStatus = "";
                    string lastTradePriceChangeToPrevCloseRub = "";
                    string lastTradeTime = "";

                    //summary
                    string maxDemand = "";
                    string minOffer = "";
                    string closePriceChangeWAPrice = "";
                    string pricePretrade = "";
                    string board = "";
                    string closePriceLastDay = "";
                    string offerRequestAdmitted = "";
                    string sessionDemand = "";
                    string sessionOffer = "";
                    string legalClosePrice = "";
                    string legalCurrentPrice = "";
                    string marketPrice2 = "";
                    string wapPrevDay = "";
                    string prevDay = "";
                    string legalClosePricePrevDay = "";
                    string admittedPricePrevDay = "";
                    string numberTradesQueuedPurchase = "";
                    string numberTradesQueuedOffer = "";

                    string pageHtml = "";

                    DataRow firstRow;
                    
                    try
                    {
                        // With no rows every field keeps its empty default. The template is still
                        // filled, so the page renders with blank values.
                        if (dt.Rows.Count > 0)
                        {
                            firstRow = dt.Rows[0];

                            dateChange = firstRow["LastDateChange"].ToString();
                            if (!string.IsNullOrEmpty(dateChange) && dateChange != "-")
                            {
                                // The change without its last character fills {2}, and the raw
                                // text with its suffix fills {7}. For "-0.8%", {2} gets "-0.8",
                                // {7} gets "-0.8%" and isDown is true.
                                icgl = dateChange.Substring(0, dateChange.Length - 1);
                                isDown = Convert.ToDouble(icgl) < 0;
                            }

                            DateTime dtUpdate = Convert.ToDateTime(firstRow["UpdateTime"]);

                            string monthName = dtUpdate.ToString("MMMM");
                            // Adjusts the month name from the current culture's "MMMM" format. For
                            // months 8 and 3 a letter is appended, and for every other month the
                            // last character is replaced with another letter.
                            if (dtUpdate.Month == 8)
                                monthName = monthName + @"а";
                            else if (dtUpdate.Month == 3)
                                monthName = monthName + @"а";
                            else
                                monthName = monthName.Substring(0, monthName.Length - 1) + @"я";


                            // Formats the day number, a space and the adjusted month name. For
                            // example, day 5 of a month gives "5 " followed by that month's
                            // adjusted name.
                            date = String.Format("{0} {1}", dtUpdate.Day, monthName);
                            // The full timestamp fills the last template argument, {78},
                            // separately from the short day-and-month date in {4}.
                            updateTime = dtUpdate.ToString("dd.MM.yyyy HH:mm:ss");

                            lastMonthChange = firstRow["LastMonthChange"].ToString();
                            lastYearChange = firstRow["LastYearChange"].ToString();
                            // Month and year changes use the same rule as the daily change: empty
                            // or "-" leaves the flag false, and anything else is parsed without
                            // its last character.
                            if (!string.IsNullOrEmpty(lastMonthChange) && lastMonthChange != "-")
                                isMonthDown = Convert.ToDouble(lastMonthChange.Substring(0, lastMonthChange.Length - 1)) < 0;
                            if (!string.IsNullOrEmpty(lastYearChange) && lastYearChange != "-")
                                isYearDown = Convert.ToDouble(lastYearChange.Substring(0, lastYearChange.Length - 1)) < 0;

                            fullname = firstRow["FullName"].ToString();
                            // On this page the volume slot {8} is filled from IssueSize, the same
                            // column that issueSize reads below.
                            volume = Common.InsertNumberSpaces(firstRow["IssueSize"]);
                            secType = firstRow["Security"].ToString();
                            nom = firstRow["Nominal"].ToString();
                            nomCurr = firstRow["NominalCurrency"].ToString();
                            curVal = Common.InsertNumberSpaces(firstRow["CurValue"]);
                            // When the current value comes back empty, "-" or "0", the raw
                            // LastTradePrice is shown instead, without the digit grouping that
                            // InsertNumberSpaces applies.
                            if (string.IsNullOrEmpty(curVal) || curVal == "-" || curVal == "0")
                                curVal = firstRow["LastTradePrice"].ToString();
                            numOfReg = firstRow["RegistrationNumber"].ToString();
                            amountDigits = firstRow["Decimals"].ToString();
                            lotSize = firstRow["LotSize"].ToString();
                            isin = firstRow["ISIN"].ToString();
                            issueSize = Common.InsertNumberSpaces(firstRow["IssueSize"]);
                            latinName = firstRow["LatinName"].ToString();
                            description = firstRow["Description"].ToString();
                            typeName = firstRow["TypeName"].ToString();
                            marketCode = firstRow["MarketCode"].ToString();
                            minIncrement = firstRow["MinStep"].ToString();

                            purchaseCurrent = firstRow["BestQuotePurchaseRub"].ToString();
                            purchaseLots = firstRow["BestQuotePurchaseLots"].ToString();
                            offerCurrent = firstRow["BestQuoteOfferRub"].ToString();
                            offerLots = firstRow["BestQuoteOfferLots"].ToString();
                            spread = firstRow["Spread"].ToString();

                            compositeDemandLots = Common.InsertNumberSpaces(firstRow["CompositeDemandLots"].ToString());
                            compositeOfferLots = Common.InsertNumberSpaces(firstRow["CompositeOfferLots"].ToString());

                            openPrice = Common.InsertNumberSpaces(firstRow["OpenPrice"].ToString());
                            minPrice = Common.InsertNumberSpaces(firstRow["LowPrice"].ToString());
                            maxPrice = Common.InsertNumberSpaces(firstRow["HighPrice"].ToString());
                            price = Common.InsertNumberSpaces(firstRow["LastTradePrice"].ToString());

                            lastTradePriceChange = Common.InsertNumberSpaces(firstRow["LastTradePriceChangeRub"].ToString());
                            lastTradePriceChangePercent = firstRow["LastTradePriceChangePercent"].ToString();
                            execLotsCount = Common.InsertNumberSpaces(firstRow["LastTradeLotCount"].ToString());

                            executeRub = Common.InsertNumberSpaces(firstRow["LastTradeRub"].ToString());
                            executeUsd = Common.InsertNumberSpaces(firstRow["LastTradeUsd"].ToString());
                            weightedAveragePriceRub = Common.InsertNumberSpaces(firstRow["WeightedAveragePrice"].ToString());
                            
                            lastTradePriceChangeToWAP = firstRow["LastTradeChangeToWAPriceRub"].ToString();
                            
                            lastTradeChangeToWAPricePercent = firstRow["LastTradeChangeToWAPricePercent"].ToString();
                            waPriceChangeToPrevWAPrice = firstRow["WAPChangeToPrevWAP"].ToString();
                            pricePostTrade = Common.InsertNumberSpaces(firstRow["AfterTradePeriodPrice"].ToString());
                            priceMarketToday = Common.InsertNumberSpaces(firstRow["MarketPriceToday"].ToString());
                            priceMarketPrevDay = Common.InsertNumberSpaces(firstRow["MarketPricePrevDay"].ToString());
                            
                            lastTradePriceChangeToPrevClose = firstRow["LastTradeToPrevClosePercent"].ToString();
                            
                            tradesAmount = Common.InsertNumberSpaces(firstRow["TradesCount"].ToString());
                            volumeQuantity = Common.InsertNumberSpaces(firstRow["VolumeStock"].ToString());
                            volumeMarketRub = Common.InsertNumberSpaces(firstRow["ValueRub"].ToString());
                            volumeMarketUsd = Common.InsertNumberSpaces(firstRow["ValueUsd"].ToString());
                            transStatus = firstRow["TradeStatus"].ToString();
                            
                            lastTradePriceChangeToPrevCloseRub = Common.InsertNumberSpaces(firstRow["LastTradeToPrevCloseRub"].ToString());
                            
                            // Only a real timestamp is reformatted to day.month.year and time.
                            // Empty or "-" leaves lastTradeTime empty.
                            string tempTime = firstRow["LastTradeTime"].ToString();
                            if (!string.IsNullOrEmpty(tempTime) && tempTime != "-")
                                lastTradeTime = DateTime.Parse(tempTime).ToString("dd.MM.yyyy HH:mm:ss");

                            maxDemand = firstRow["HighDemand"].ToString();
                            minOffer = firstRow["LowOffer"].ToString();

                            closePriceChangeWAPrice = firstRow["LastTradeToPrevWAP"].ToString();

                            pricePretrade = Common.InsertNumberSpaces(firstRow["BeforeTradesPeriodPrice"].ToString());
                            board = firstRow["Board"].ToString();
                            closePriceLastDay = firstRow["LastTradePrevDay"].ToString();
                            offerRequestAdmitted = firstRow["AdmittedQuote"].ToString();
                            sessionDemand = firstRow["SessionDemand"].ToString();
                            sessionOffer = firstRow["SessionOffer"].ToString();
                            legalClosePrice = firstRow["LegalClosePrice"].ToString();
                            legalCurrentPrice = firstRow["LegalCurrentPrice"].ToString();
                            marketPrice2 = firstRow["MarketPrice2"].ToString();
                            wapPrevDay = firstRow["WapPrevDay"].ToString();
                            prevDay = firstRow["PrevDay"].ToString();
                            legalClosePricePrevDay = firstRow["LegalClosePricePrevDay"].ToString();
                            
                            admittedPricePrevDay = firstRow["AdmittedPricePrevDay"].ToString();
                            numberTradesQueuedPurchase = firstRow["NumberTradesQueuedPurchase"].ToString();
                            numberTradesQueuedOffer = firstRow["NumberTradesQueuedOffer"].ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.ShowException(ex);
                    }

                    try
                    {
                        // Argument order must match the placeholders in detail_pif.html, so
                        // inserting a value shifts every later index. Positions 0 to 64 carry the
                        // same kinds of values as on the shares page, with {13} the settings path
                        // and {14} and {15} the script's brace text. From position 65 onward the
                        // order differs from the shares call, ending with updateTime at {78}.
                        pageHtml = string.Format(htmlTemplate,
                            fullname,
                            isDown ? "" : "+",
                            icgl,
                            curVal,
                            date,
                            isDown ? "value down_ar last" : "value up_ar last",
                            isDown ? "down last" : "up last",
                            dateChange,
                            volume,
                            isMonthDown ? "down last" : "up last",
                            lastMonthChange,
                            isYearDown ? "down last" : "up last",
                            lastYearChange,
                            "content/" + Path.GetFileName(SettingsfilePath),
                            @"function LoadGraph() {",
                            @"}",

                            secType,
                            numOfReg,
                            nom,
                            nomCurr,

                            purchaseCurrent,
                            purchaseLots,
                            offerCurrent,
                            offerLots,
                            spread,

                            compositeDemandLots,
                            compositeOfferLots,
                            openPrice,
                            minPrice,
                            maxPrice,

                            price,
                            lastTradePriceChange,
                            lastTradePriceChangePercent,
                            lastTradeTime,
                            execLotsCount,

                            executeRub,
                            executeUsd,
                            weightedAveragePriceRub,
                            lastTradePriceChangeToWAP,
                            lastTradeChangeToWAPricePercent,

                            pricePostTrade,
                            waPriceChangeToPrevWAPrice,
                            priceMarketToday,
                            priceMarketPrevDay,
                            lastTradePriceChangeToPrevClose,

                            tradesAmount,
                            volumeQuantity,
                            volumeMarketRub,
                            volumeMarketUsd,
                            transStatus,

                            maxDemand,
                            minOffer,
                            pricePretrade,
                            lastTradePriceChangeToPrevCloseRub,
                            board,

                            amountDigits,
                            lotSize,
                            isin,
                            issueSize,
                            latinName,

                            description,
                            typeName,
                            marketCode,
                            minIncrement,
                            closePriceLastDay,

                            closePriceChangeWAPrice,
                            offerRequestAdmitted,
                            sessionDemand,
                            legalClosePrice,
                            legalCurrentPrice,

                            marketPrice2,
                            wapPrevDay,
                            prevDay,
                            legalClosePricePrevDay,
                            admittedPricePrevDay,

                            numberTradesQueuedPurchase,
                            numberTradesQueuedOffer,
                            sessionOffer,
                            updateTime);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowException(ex);
                    }

                    try
                    {
                        // The finished page overwrites FilePath and the browser is pointed at it.
                        // A failure in either step is shown, and the browser stays on its previous
                        // document.
                        File.WriteAllText(FilePath, pageHtml);
                        Uri url = new Uri(FilePath);
                        webBrowser1.Navigate(url);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowException(ex);
                    }
                });
            }, null);
        }

        /// <summary>
        /// Builds the shares detail page in the same way as the pif page. It also calls
        /// GenerateDataFile on the pool thread, and it reads its fields in two separate try blocks,
        /// so a failure in the first still lets the quote fields load.
        /// </summary>
        private void GenerateSharesDetailPage()
        {
            string htmlTemplate = "";
            
            try
            {
                string settingsTemplate = File.ReadAllText(SettingsTemplatePath);
                settingsTemplate = Common.SetStringBetween(settingsTemplate, "<file_name>", "</file_name>", Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, settingsTemplate);
                
                htmlTemplate = File.ReadAllText(FileTemplatePath);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }

            LoadingForm frm = new LoadingForm();
            frm.Show(this);

            ThreadPool.UnsafeQueueUserWorkItem(delegate
            {
                DataTable dt;
                try
                {
                    dt = Common.GetMicexSharesDetail(StockId);
                }
                catch (Exception ex)
                {
                    Invoke((SharesMicexPage.VoidDelegate)delegate { frm.Dispose(); Common.ShowException(ex); });
                    return;
                }
                // Runs on the pool thread once the fetch has succeeded and before the UI callback
                // is queued. Its file name is the one written into the settings file above.
                GenerateDataFile(StockId);

                Invoke((SharesMicexPage.VoidDelegate)delegate                
                {
                    frm.Dispose();
               
                    //date
                    string change = "";
                    string date = "";
                    string dateChange = "";
                    string lastMonthChange = "";
                    string lastYearChange = "";
                    bool isDown = false;
                    bool isMonthDown = false;
                    bool isYearDown = false;

                    //common
                    string fullName = "";
                    string volume = "";
                    string security = "";
                    string nominal = "";
                    string nominalCurrency = "";
                    string curVal = "";
                    string pageHtml;
                    string registrationNumber = "";
                    string decimals = "";
                    string lotSize = "";
                    string isin = "";
                    string issueSize = "";
                    string latinName = "";
                    string description = "";
                    string typeName = "";
                    string marketCode = "";
                    string minStep = "";

                    DataRow firstRow;

                    try
                    {               
                        if (dt.Rows.Count > 0)
                        {
                            firstRow = dt.Rows[0];

                            dateChange = firstRow["LastDateChange"].ToString();
                            // "-" or empty is treated as "no change" here. Any other value must end in
                            // one suffix character and parse as a number.
                            if (!string.IsNullOrEmpty(dateChange) && dateChange != "-")
                            {
                                change = dateChange.Substring(0, dateChange.Length - 1);
                                isDown = Convert.ToDouble(change) < 0;
                            }

                            DateTime dtUpdate = Convert.ToDateTime(firstRow["UpdateTime"]);

                            string monthName = dtUpdate.ToString("MMMM");
                            if (dtUpdate.Month == 8)
                                monthName = monthName + @"а";
                            else if (dtUpdate.Month == 3)
                                monthName = monthName + @"а";
                            else
                                monthName = monthName.Substring(0, monthName.Length - 1) + @"я";


                            date = String.Format("{0} {1}", dtUpdate.Day, monthName);

                            lastMonthChange = firstRow["LastMonthChange"].ToString();
                            lastYearChange = firstRow["LastYearChange"].ToString();
                            // Only the "-" marker is excluded here. Any other value is parsed
                            // after its last character is dropped, and a negative result turns the
                            // month or year badge to "down".
                            if (lastMonthChange != "-")
                            {
                                isMonthDown = Convert.ToDouble(lastMonthChange.Substring(0, lastMonthChange.Length - 1)) < 0;
                            }
                            if (lastYearChange != "-")
                            {
                                isYearDown = Convert.ToDouble(lastYearChange.Substring(0, lastYearChange.Length - 1)) < 0;
                            }

                            fullName = firstRow["FullName"].ToString();
                            volume = Common.InsertNumberSpaces(firstRow["Volume"]);
                            security = firstRow["Security"].ToString();
                            nominal = firstRow["Nominal"].ToString();
                            nominalCurrency = firstRow["NominalCurrency"].ToString();
                            curVal = Common.InsertNumberSpaces(firstRow["CurValue"]);
                            registrationNumber = firstRow["RegistrationNumber"].ToString();
                            decimals = firstRow["Decimals"].ToString();
                            lotSize = firstRow["LotSize"].ToString();
                            isin = firstRow["ISIN"].ToString();
                            issueSize = Common.InsertNumberSpaces(firstRow["IssueSize"].ToString());
                            latinName = firstRow["LatinName"].ToString();
                            description = firstRow["Description"].ToString();
                            typeName = firstRow["TypeName"].ToString();
                            marketCode = firstRow["MarketCode"].ToString();
                            minStep = firstRow["MinStep"].ToString();
                        }                        
                    }
                    catch(Exception ex)
                    {
                        // Failures while reading the date and common fields are shown in a message
                        // box with an error icon, not through Common.ShowException. The fields
                        // assigned before the failure keep their values.
                        System.Windows.Forms.MessageBox.Show(string.Format("Генерация детальной страницы: {0}", ex.Message), "Ошибка",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }

                    //options
                    string bestPurchaseRub = "";
                    string bestPurchaseLots = "";
                    string bestOfferRub = "";
                    string bestOfferLots = "";
                    string spread = "";
                    string compositeDemandLots = "";
                    string compositeOfferLots = "";
                    string openPrice = "";
                    string lowPrice = "";
                    string highPrice = "";
                    string lastTradePrice = "";
                    string lastTradePriceChangeRub = "";
                    string lastTradePriceChangePercent = "";
                    string lastTradeLotCount = "";
                    string lastTradeRub = "";
                    string lastTradeUsd = "";
                    string weightedAveragePrice = "";
                    string lastTradeChangeToWapRub = "";
                    string lastTradeChangeToWapPercent = "";
                    string wapChangeToPrevWap = "";
                    string afterTradePeriodPrice = "";
                    string marketPriceToday = "";
                    string marketPricePrevDay = "";
                    string lastTradeToPrevClosePercent = "";
                    string tradesCount = "";
                    string volumeStock = "";
                    string valueRub = "";
                    string valueUsd = "";
                    string tradeStatus = "";
                    string lastTradeToPrevCloseRub = "";
                    string lastTradeTime = "";
                    string highDemand = "";
                    string lowOffer = "";
                    string lastTradeToPrevWap = "";
                    string beforeTradesPeriodPrice = "";
                    string board = "";
                    string lastTradePrevDay = "";
                    string prevDay = "";
                    string legalClosePricePrevDay = "";
                    string updateTime = "";
                    string admittedPricePrevDay = "";
                    string admittedQuote = "";
                    string sessionDemand = "";
                    string sessionOffer = "";
                    string legalClosePrice = "";
                    string legalCurrentPrice = "";
                    string legalOpenPrice = "";
                    string marketPrice2 = "";
                    string numberTradesQueuedPurchase = "";
                    string numberTradesQueuedOffer = "";
                    string wapPrevDay = "";

                    // Reads the quote and session fields from the same first row. Because this is
                    // a separate try, an error in the block above does not stop these fields from
                    // loading.
                    try
                    {
                        if (dt.Rows.Count > 0)
                        {
                            DataRow row = dt.Rows[0];
                            bestPurchaseRub = row["BestQuotePurchaseRub"].ToString();
                            bestPurchaseLots = row["BestQuotePurchaseLots"].ToString();
                            bestOfferRub = row["BestQuoteOfferRub"].ToString();
                            bestOfferLots = row["BestQuoteOfferLots"].ToString();
                            spread = row["Spread"].ToString();
                            compositeDemandLots = Common.InsertNumberSpaces(row["CompositeDemandLots"].ToString());
                            compositeOfferLots = Common.InsertNumberSpaces(row["CompositeOfferLots"].ToString());
                            openPrice = Common.InsertNumberSpaces(row["OpenPrice"].ToString());
                            lowPrice = Common.InsertNumberSpaces(row["LowPrice"].ToString());
                            highPrice = Common.InsertNumberSpaces(row["HighPrice"].ToString());
                            lastTradePrice = Common.InsertNumberSpaces(row["LastTradePrice"].ToString());
                            lastTradePriceChangeRub = Common.InsertNumberSpaces(row["LastTradePriceChangeRub"].ToString());
                            lastTradePriceChangePercent = row["LastTradePriceChangePercent"].ToString();
                            lastTradeLotCount = Common.InsertNumberSpaces(row["LastTradeLotCount"].ToString());
                            lastTradeRub = Common.InsertNumberSpaces(row["LastTradeRub"].ToString());
                            lastTradeUsd = Common.InsertNumberSpaces(row["LastTradeUsd"].ToString());
                            weightedAveragePrice = Common.InsertNumberSpaces(row["WeightedAveragePrice"].ToString());
                            lastTradeChangeToWapRub = row["LastTradeChangeToWAPriceRub"].ToString();
                            lastTradeChangeToWapPercent = row["LastTradeChangeToWAPricePercent"].ToString();
                            wapChangeToPrevWap = row["WAPChangeToPrevWAP"].ToString();
                            afterTradePeriodPrice = Common.InsertNumberSpaces(row["AfterTradePeriodPrice"].ToString());
                            marketPriceToday = Common.InsertNumberSpaces(row["MarketPriceToday"].ToString());
                            marketPricePrevDay = Common.InsertNumberSpaces(row["MarketPricePrevDay"].ToString());
                            lastTradeToPrevClosePercent = row["LastTradeToPrevClosePercent"].ToString();
                            tradesCount = Common.InsertNumberSpaces(row["TradesCount"].ToString());
                            volumeStock = Common.InsertNumberSpaces(row["VolumeStock"].ToString());
                            valueRub = Common.InsertNumberSpaces(row["ValueRub"].ToString());
                            valueUsd = Common.InsertNumberSpaces(row["ValueUsd"].ToString());
                            tradeStatus = row["TradeStatus"].ToString();
                            lastTradeToPrevCloseRub = Common.InsertNumberSpaces(row["LastTradeToPrevCloseRub"].ToString());
                            string tempTime = row["LastTradeTime"].ToString();
                            if (!string.IsNullOrEmpty(tempTime) && tempTime != "-")
                                lastTradeTime = DateTime.Parse(tempTime).ToString("dd.MM.yyyy HH:mm:ss");
                            highDemand = row["HighDemand"].ToString();
                            lowOffer = row["LowOffer"].ToString();
                            lastTradeToPrevWap = row["LastTradeToPrevWAP"].ToString();
                            beforeTradesPeriodPrice = Common.InsertNumberSpaces(row["BeforeTradesPeriodPrice"].ToString());
                            board = row["Board"].ToString();
                            lastTradePrevDay = row["LastTradePrevDay"].ToString();
                            prevDay = row["PrevDay"].ToString();
                            legalClosePricePrevDay = row["LegalClosePricePrevDay"].ToString();
                            // Formatted only when the column is not empty. The value is cast
                            // straight to DateTime, so the column must hold a DateTime, not text.
                            if (!string.IsNullOrEmpty(row["UpdateTime"].ToString()))
                                updateTime = ((DateTime)row["UpdateTime"]).ToString("dd.MM.yyyy HH:mm:ss");
                            admittedPricePrevDay = row["AdmittedPricePrevDay"].ToString();
                            admittedQuote = row["AdmittedQuote"].ToString();
                            sessionDemand = row["SessionDemand"].ToString();
                            sessionOffer = row["SessionOffer"].ToString();
                            legalClosePrice = row["LegalClosePrice"].ToString();
                            legalCurrentPrice = row["LegalCurrentPrice"].ToString();
                            legalOpenPrice = row["LegalOpenPrice"].ToString();
                            marketPrice2 = row["MarketPrice2"].ToString();
                            numberTradesQueuedPurchase = row["NumberTradesQueuedPurchase"].ToString();
                            numberTradesQueuedOffer = row["NumberTradesQueuedOffer"].ToString();
                            wapPrevDay = row["WapPrevDay"].ToString();
                        }    
                    }
                    catch(Exception ex)
                    {
                        Common.ShowException(ex);
                    }

                    // The argument order must match the placeholders in detail_shares.html, with
                    // indexes running from 0 to 80. The nominal value is passed twice, at {18} and
                    // {65}. Unlike the pif page, this formatting is not wrapped in a try.
                    pageHtml = string.Format(htmlTemplate,
                        fullName,
                        isDown ? "" : "+",
                        change,
                        curVal,
                        date,
                        isDown ? "value down_ar last" : "value up_ar last",
                        isDown ? "down last" : "up last",
                        dateChange,
                        volume,
                        isMonthDown ? "down last" : "up last",
                        lastMonthChange,
                        isYearDown ? "down last" : "up last",
                        lastYearChange,
                        "content/" + Path.GetFileName(SettingsfilePath),
                        @"function LoadGraph() {",
                        @"}",

                        security,
                        registrationNumber,
                        nominal,
                        nominalCurrency,

                        bestPurchaseRub,
                        bestPurchaseLots,
                        bestOfferRub,
                        bestOfferLots,
                        spread,

                        compositeDemandLots,
                        compositeOfferLots,
                        openPrice,
                        lowPrice,
                        highPrice,

                        lastTradePrice,
                        lastTradePriceChangeRub,
                        lastTradePriceChangePercent,
                        lastTradeTime,
                        lastTradeLotCount,

                        lastTradeRub,
                        lastTradeUsd,
                        weightedAveragePrice,
                        lastTradeChangeToWapRub,
                        lastTradeChangeToWapPercent,

                        afterTradePeriodPrice,
                        wapChangeToPrevWap,
                        marketPriceToday,
                        marketPricePrevDay,
                        lastTradeToPrevClosePercent,

                        tradesCount,
                        volumeStock,
                        valueRub,
                        valueUsd,
                        tradeStatus,

                        highDemand,
                        lowOffer,
                        beforeTradesPeriodPrice,
                        lastTradeToPrevCloseRub,
                        board,

                        decimals,
                        lotSize,
                        isin,
                        issueSize,
                        latinName,

                        description,
                        typeName,
                        marketCode,
                        minStep,
                        lastTradePrevDay,

                        nominal,
                        prevDay,
                        legalClosePricePrevDay,
                        updateTime,
                        admittedPricePrevDay,

                        admittedQuote,
                        sessionDemand,
                        sessionOffer,
                        legalClosePrice,
                        legalCurrentPrice,

                        legalOpenPrice,
                        marketPrice2,
                        numberTradesQueuedPurchase,
                        numberTradesQueuedOffer,
                        lastTradeToPrevWap,

                        wapPrevDay);

                    // Writes and shows the page inside the UI callback. A write failure here is
                    // not caught in this method.
                    File.WriteAllText(FilePath, pageHtml);
                    Uri url = new Uri(FilePath);
                    webBrowser1.Navigate(url);
                });
            }, null);
        }

        /// <summary>
        /// Reports which page controls apply. The first flag is true only on the detail page, and
        /// the second only on the Main page when the browser can go forward. The remaining five
        /// flags are always true.
        /// </summary>
        public override void RaisePageChangedEvent()
        {
            // Seven flags are passed to OnPageChanged, and their positions carry the meaning. Only
            // positions 0 and 1 are recomputed here.
            bool[] states = new bool[] { false, false, true, true, true, true, true };
            states[0] = PageType == StockPageType.StockDetail;
            states[1] = PageType == StockPageType.Main && CanGoForward;
            OnPageChanged(states);
        }

        /// <summary>
        /// Kind of link clicked in the main table. It decides the detail template in
        /// GenerateFileNames and the builder in RefreshDetailPage, and Index selects neither.
        /// </summary>
        private enum InPageType
        {
            Index,
            Shares,
            Pif
        }
	}
}
