using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
#if MSHTML
using mshtml;
#endif
using CyraTia;

namespace StockExchange
{
    class SharesMicexPage : StockBasePage
    {
        public delegate void VoidDelegate();

        public SharesMicexPage(StockPageType type, int stockId):base(type, stockId)
        {
            PageStartName = "Акции ММВБ";
            FileTemplateDetail = @"Html\Stock\detail_shares.html";
        }
 
        public override void RaisePageChangedEvent()
        {
            // The flags depend on the current page: the first is true only on the detail page, and
            // the second only on the main page when forward navigation is possible. The rest are
            // always true.
            OnPageChanged(new bool[] { PageType == StockPageType.StockDetail, PageType == StockPageType.Main && CanGoForward, true, true, true, true, true });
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
            // If reading or writing the settings or template fails, the error is shown and
            // generation still goes on. The template then stays empty, and the page is written
            // without its layout.
            string fileContent;
            string htmlTemplate = "";
            try
            {
                fileContent = File.ReadAllText(SettingsTemplatePath);
                // The settings file is rewritten so that its file_name element points at this
                // page's data file. The page refers to it through the "content/" path that is
                // passed into the template.
                fileContent = Common.SetStringBetween(fileContent, "<file_name>", "</file_name>", Path.GetFileName(DatafilePath));
                File.WriteAllText(SettingsfilePath, fileContent);
                htmlTemplate = File.ReadAllText(FileTemplatePath);
            }
            catch (Exception error)
            {
                Common.ShowException(error);
            }
            var frm = new LoadingForm();
            frm.Show(this);
            // The data query and the data-file write run on a pool thread. Everything that touches
            // the form or the browser is marshalled back through Invoke. The loading form is
            // created on the UI thread and is disposed only inside that Invoke callback.
            ThreadPool.UnsafeQueueUserWorkItem(o =>
                                                   {
                                                       // If this call or GenerateDataFile throws on the
                                                       // pool thread, the loading form is closed and the
                                                       // error is shown on the UI thread.
                                                       DataTable dt;
                                                       try
                                                       {
                                                           dt = Common.GetMicexSharesDetail(StockId);
                                                           GenerateDataFile(StockId);
                                                       }
                                                       catch (Exception poolError)
                                                       {
                                                           Invoke(new VoidDelegate(delegate
                                                                  {
                                                                      frm.Dispose();
                                                                      Common.ShowException(poolError);
                                                                  }));
                                                           return;
                                                       }
                                                       Invoke(new VoidDelegate(delegate
                                                              {
                                                                  frm.Dispose();
                                                                  string shortDate = "",
                                                                         longDate = "",
                                                                         longName = "",
                                                                         dateChange = "",
                                                                         volume = "",
                                                                         monthChange = "",
                                                                         yearChange = "",
                                                                         shortName = "",
                                                                         nominal = "",
                                                                         nominalCurrency = "",
                                                                         curValue = "",
                                                                         registrationNumber = "",
                                                                         decimals = "",
                                                                         lotSize = "",
                                                                         isin = "",
                                                                         issueSize = "",
                                                                         latinName = "",
                                                                         description = "",
                                                                         typeName = "",
                                                                         marketCode = "",
                                                                         minStep = "";
                                                                  bool isMonthDown = false,
                                                                       isDateDown = false,
                                                                       isYearDown = false;
                                                                  // The catch here only reports the error in a message
                                                                  // box. Rendering still goes on with whatever fields
                                                                  // were filled before the failure.
                                                                  try
                                                                  {
                                                                      // With zero rows every field keeps its empty default
                                                                      // and the flags stay false, so the page still
                                                                      // renders, showing "up" styling and blank values.
                                                                      if (dt.Rows.Count > 0)
                                                                      {
                                                                          DataRow dr0 = dt.Rows[0];
                                                                          dateChange = dr0["LastDateChange"].ToString();
                                                                          if (dateChange != "-")
                                                                          {
                                                                              // LastDateChange holds "-" when there is no value,
                                                                              // otherwise a number followed by one suffix
                                                                              // character that is cut off here, so "-1.25%" gives
                                                                              // "-1.25" for parsing. An empty string is not caught
                                                                              // by the "-" test and makes Substring throw, which
                                                                              // the catch below turns into an error box.
                                                                              shortDate = dateChange.Substring(0, dateChange.Length - 1);
                                                                              isDateDown = Convert.ToDouble(shortDate) < 0;
                                                                          }
                                                                          // UpdateTime is read before the change fields. If it
                                                                          // is DBNull, Convert.ToDateTime throws, and every
                                                                          // field assigned after this point in the block stays
                                                                          // empty.
                                                                          var date = Convert.ToDateTime(dr0["UpdateTime"]);
                                                                          string month = date.ToString("MMMM");
                                                                          // The month name is turned into its genitive form
                                                                          // for the "day month" text. August only swaps its
                                                                          // last letter, March gets a letter appended, and
                                                                          // every other month swaps its last letter. These
                                                                          // rules only hold when the current culture gives
                                                                          // Russian month names in the nominative form.
                                                                          if (date.Month == 8)
                                                                              month = month.Substring(0, month.Length - 1) + "а";
                                                                          else if (date.Month == 3)
                                                                              month += "а";
                                                                          else
                                                                              month = month.Substring(0, month.Length - 1) + "я";
                                                                          longDate = $"{date.Day} {month}";
                                                                          monthChange = dr0["LastMonthChange"].ToString();
                                                                          yearChange = dr0["LastYearChange"].ToString();
                                                                          if (monthChange != "-")
                                                                              isMonthDown = Convert.ToDouble(monthChange.Substring(0, monthChange.Length - 1)) < 0;
                                                                          if (yearChange != "-")
                                                                              isYearDown = Convert.ToDouble(yearChange.Substring(0, yearChange.Length - 1)) < 0;
                                                                          longName = dr0["FullName"].ToString();
                                                                          volume = Common.InsertNumberSpaces(dr0["Volume"]);
                                                                          shortName = dr0["Security"].ToString();
                                                                          nominal = dr0["Nominal"].ToString();
                                                                          nominalCurrency = dr0["NominalCurrency"].ToString();
                                                                          curValue = Common.InsertNumberSpaces(dr0["CurValue"]);
                                                                          registrationNumber = dr0["RegistrationNumber"].ToString();
                                                                          decimals = dr0["Decimals"].ToString();
                                                                          lotSize = dr0["LotSize"].ToString();
                                                                          isin = dr0["ISIN"].ToString();
                                                                          issueSize = Common.InsertNumberSpaces(dr0["IssueSize"].ToString());
                                                                          latinName = dr0["LatinName"].ToString();
                                                                          description = dr0["Description"].ToString();
                                                                          typeName = dr0["TypeName"].ToString();
                                                                          marketCode = dr0["MarketCode"].ToString();
                                                                          minStep = dr0["MinStep"].ToString();
                                                                      }
                                                                  }
                                                                  catch (Exception exc)
                                                                  {
                                                                      MessageBox.Show(string.Format("Генерация детальной страницы: {0}", exc.Message),
                                                                                             "Ошибка", MessageBoxButtons.OK,
                                                                                             MessageBoxIcon.Error);
                                                                  }
                                                                  string bestQuotePurchaseRub = "",
                                                                         bestQuotePurchaseLots = "",
                                                                         bestQuoteOfferRub = "",
                                                                         bestQuoteOfferLots = "",
                                                                         spread = "",
                                                                         demandCount = "",
                                                                         offerCount = "",
                                                                         openPrice = "",
                                                                         low = "",
                                                                         high = "",
                                                                         curVal = "",
                                                                         changeRub = "",
                                                                         changePercent = "",
                                                                         lastTradeLotCount = "",
                                                                         lastTradeRub = "",
                                                                         lastTradeUsd = "",
                                                                         weightedAveragePrice = "",
                                                                         changeToWapRub = "",
                                                                         changeToWapPercent = "",
                                                                         wapChangeToPrevWap = "",
                                                                         afterTradePeriodPrice = "",
                                                                         marketPriceToday = "",
                                                                         marketPricePrevDay = "",
                                                                         lastTradeToPrevClosePercent = "",
                                                                         tradesCount = "",
                                                                         volumeStock = "",
                                                                         valueRub = "",
                                                                         valueUsd = "",
                                                                         tradeStatus = "",
                                                                         lastTradeToPrevCloseRub = "",
                                                                         lastTradeDate = "",
                                                                         highDemand = "",
                                                                         lowOffer = "",
                                                                         lastTradeToPrevWap = "",
                                                                         beforeTradesPeriodPrice = "",
                                                                         board = "",
                                                                         lastTradePrevDay = "",
                                                                         prevDay = "",
                                                                         legalClosePricePrevDay = "",
                                                                         updateTime = "",
                                                                         admittedPricePrevDay = "",
                                                                         admittedQuote = "",
                                                                         sessionDemand = "",
                                                                         sessionOffer = "",
                                                                         legalClosePrice = "",
                                                                         legalCurrentPrice = "",
                                                                         legalOpenPrice = "",
                                                                         marketPrice2 = "",
                                                                         queuedBuyCount = "",
                                                                         queuedSellCount = "",
                                                                         wapPrevDay = "";
                                                                  // The row is read a second time in its own try
                                                                  // block, so a failure in the first block does not
                                                                  // blank the quote fields and a failure here does not
                                                                  // blank the header fields.
                                                                  try
                                                                  {
                                                                      if (dt.Rows.Count > 0)
                                                                      {
                                                                          DataRow dr0 = dt.Rows[0];
                                                                          bestQuotePurchaseRub = dr0["BestQuotePurchaseRub"].ToString();
                                                                          bestQuotePurchaseLots = dr0["BestQuotePurchaseLots"].ToString();
                                                                          bestQuoteOfferRub = dr0["BestQuoteOfferRub"].ToString();
                                                                          bestQuoteOfferLots = dr0["BestQuoteOfferLots"].ToString();
                                                                          spread = dr0["Spread"].ToString();
                                                                          demandCount = Common.InsertNumberSpaces(dr0["CompositeDemandLots"].ToString());
                                                                          offerCount = Common.InsertNumberSpaces(dr0["CompositeOfferLots"].ToString());
                                                                          openPrice = Common.InsertNumberSpaces(dr0["OpenPrice"].ToString());
                                                                          low = Common.InsertNumberSpaces(dr0["LowPrice"].ToString());
                                                                          high = Common.InsertNumberSpaces(dr0["HighPrice"].ToString());
                                                                          curVal = Common.InsertNumberSpaces(dr0["CurValue"].ToString());
                                                                          changeRub = Common.InsertNumberSpaces(dr0["LastTradePriceChangeRub"].ToString());
                                                                          changePercent = dr0["LastTradePriceChangePercent"].ToString();
                                                                          lastTradeLotCount = Common.InsertNumberSpaces(dr0["LastTradeLotCount"].ToString());
                                                                          lastTradeRub = Common.InsertNumberSpaces(dr0["LastTradeRub"].ToString());
                                                                          lastTradeUsd = Common.InsertNumberSpaces(dr0["LastTradeUsd"].ToString());
                                                                          weightedAveragePrice = Common.InsertNumberSpaces(dr0["WeightedAveragePrice"].ToString());
                                                                          changeToWapRub = dr0["LastTradeChangeToWAPriceRub"].ToString();
                                                                          changeToWapPercent = dr0["LastTradeChangeToWAPricePercent"].ToString();
                                                                          wapChangeToPrevWap = dr0["WAPChangeToPrevWAP"].ToString();
                                                                          afterTradePeriodPrice = Common.InsertNumberSpaces(dr0["AfterTradePeriodPrice"].ToString());
                                                                          marketPriceToday = Common.InsertNumberSpaces(dr0["MarketPriceToday"].ToString());
                                                                          marketPricePrevDay = Common.InsertNumberSpaces(dr0["MarketPricePrevDay"].ToString());
                                                                          lastTradeToPrevClosePercent = dr0["LastTradeToPrevClosePercent"].ToString();
                                                                          tradesCount = Common.InsertNumberSpaces(dr0["TradesCount"].ToString());
                                                                          volumeStock = Common.InsertNumberSpaces(dr0["VolumeStock"].ToString());
                                                                          valueRub = Common.InsertNumberSpaces(dr0["ValueRub"].ToString());
                                                                          valueUsd = Common.InsertNumberSpaces(dr0["ValueUsd"].ToString());
                                                                          tradeStatus = dr0["TradeStatus"].ToString();
                                                                          lastTradeToPrevCloseRub = Common.InsertNumberSpaces(dr0["LastTradeToPrevCloseRub"].ToString());
                                                                          string lastTradeTime = dr0["LastTradeTime"].ToString();
                                                                          // The "-" placeholder and empty values are skipped
                                                                          // so that only real timestamps are reparsed, here in
                                                                          // the current culture, and output as dd.MM.yyyy
                                                                          // HH:mm:ss.
                                                                          if (!string.IsNullOrEmpty(lastTradeTime) && lastTradeTime != "-")
                                                                              lastTradeDate = DateTime.Parse(lastTradeTime).ToString("dd.MM.yyyy HH:mm:ss");
                                                                          highDemand = dr0["HighDemand"].ToString();
                                                                          lowOffer = dr0["LowOffer"].ToString();
                                                                          lastTradeToPrevWap = dr0["LastTradeToPrevWAP"].ToString();
                                                                          beforeTradesPeriodPrice =
                                                                              Common.InsertNumberSpaces(dr0["BeforeTradesPeriodPrice"].ToString());
                                                                          board = dr0["Board"].ToString();
                                                                          lastTradePrevDay = dr0["LastTradePrevDay"].ToString();
                                                                          prevDay = dr0["PrevDay"].ToString();
                                                                          legalClosePricePrevDay = dr0["LegalClosePricePrevDay"].ToString();
                                                                          // This test stops a DBNull UpdateTime from reaching
                                                                          // the cast, because DBNull.ToString() is empty. Any
                                                                          // non-null value must already be a DateTime, or the
                                                                          // cast throws.
                                                                          if (!string.IsNullOrEmpty(dr0["UpdateTime"].ToString()))
                                                                              updateTime =((DateTime) dr0["UpdateTime"]).ToString("dd.MM.yyyy HH:mm:ss");
                                                                          admittedPricePrevDay = dr0["AdmittedPricePrevDay"].ToString();
                                                                          admittedQuote = dr0["AdmittedQuote"].ToString();
                                                                          sessionDemand = dr0["SessionDemand"].ToString();
                                                                          sessionOffer = dr0["SessionOffer"].ToString();
                                                                          legalClosePrice = dr0["LegalClosePrice"].ToString();
                                                                          legalCurrentPrice = dr0["LegalCurrentPrice"].ToString();
                                                                          legalOpenPrice = dr0["LegalOpenPrice"].ToString();
                                                                          marketPrice2 = dr0["MarketPrice2"].ToString();
                                                                          queuedBuyCount = dr0["NumberTradesQueuedPurchase"].ToString();
                                                                          queuedSellCount = dr0["NumberTradesQueuedOffer"].ToString();
                                                                          wapPrevDay = dr0["WapPrevDay"].ToString();
                                                                      }
                                                                  }
                                                                  catch (Exception exc)
                                                                  {
                                                                      Common.ShowException(exc);
                                                                  }

                                                                  // The argument order has to match the numbered
                                                                  // placeholders in the detail template one for one,
                                                                  // and every literal brace in the template must be
                                                                  // doubled. The two arguments "function LoadGraph()
                                                                  // {" and "}" are passed as values so the template
                                                                  // can place those braces without escaping them. A
                                                                  // template that references an index past the last
                                                                  // argument makes string.Format throw, and nothing
                                                                  // here catches it.
                                                                  var s = string.Format(htmlTemplate, longName, isDateDown ? "" : "+", shortDate,
                                                                        curValue,
                                                                        longDate,
                                                                        isDateDown ? "value down_ar last" : "value up_ar last",
                                                                        isDateDown ? "down last" : "up last",
                                                                        dateChange,
                                                                        volume,
                                                                        isMonthDown ? "down last" : "up last",
                                                                        monthChange,
                                                                        isYearDown ? "down last" : "up last",
                                                                        yearChange,
                                                                        "content/" + Path.GetFileName(SettingsfilePath), "function LoadGraph() {", "}",
                                                                        shortName,
                                                                        registrationNumber,
                                                                        nominal,
                                                                        nominalCurrency,
                                                                        bestQuotePurchaseRub,
                                                                        bestQuotePurchaseLots,
                                                                        bestQuoteOfferRub,
                                                                        bestQuoteOfferLots,
                                                                        spread,
                                                                        demandCount,
                                                                        offerCount,
                                                                        openPrice,
                                                                        low,
                                                                        high,
                                                                        curVal,
                                                                        changeRub,
                                                                        changePercent,
                                                                        lastTradeDate,
                                                                        lastTradeLotCount,
                                                                        lastTradeRub,
                                                                        lastTradeUsd,
                                                                        weightedAveragePrice,
                                                                        changeToWapRub,
                                                                        changeToWapPercent,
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
                                                                        queuedBuyCount,
                                                                        queuedSellCount,
                                                                        lastTradeToPrevWap,
                                                                        wapPrevDay
                                                                        );
                                                                  // The page is written to disk and then loaded by
                                                                  // file URI, so the relative references to the
                                                                  // settings and data files resolve next to FilePath.
                                                                  File.WriteAllText(FilePath, s);
                                                                  var url = new System.Uri(FilePath);
                                                                  webBrowser1.Navigate(url);
                                                              }));
                                                   }, null);
        }

        private void GenerateIndexPage()
        {
            try
            {
                string fileContent;
                fileContent = File.ReadAllText(MainSettingsTemplatePath);
                fileContent = Common.SetStringBetween(fileContent, "<file_name>", "</file_name>", Path.GetFileName(MainDatafilePath));
                File.WriteAllText(MainSettingsfilePath, fileContent);
                string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
                var frm = new LoadingForm();
                frm.Show(this);
                ThreadPool.UnsafeQueueUserWorkItem(o =>
                                                       {
                                                          // The main page writes the data file for the current
                                                          // StockId first, so the embedded chart has data for
                                                          // the initially selected share.
                                                           DataTable dt;
                                                           try
                                                           {
                                                               GenerateDataFile(StockId);
                                                               dt = Common.GetHeadSharesList();
                                                           }
                                                           catch (Exception poolError)
                                                           {
                                                               Invoke(new VoidDelegate(delegate
                                                                      {
                                                                          frm.Dispose();
                                                                          Common.ShowException(poolError);
                                                                      }));
                                                               return;
                                                           }
                                                           Invoke(new VoidDelegate(delegate
                                                                                      {
                                                                                          frm.Dispose();
                                                                                          string table = GenerateHtmlStatTable(dt);
                                                                                          // The main template uses named %...% tokens with
                                                                                          // Replace rather than string.Format, so literal
                                                                                          // braces in it need no escaping.
                                                                                          htmlTemplate = htmlTemplate.Replace("%head%", PageStartName);
                                                                                          htmlTemplate = htmlTemplate.Replace("%settings%", Path.GetFileName(MainSettingsfilePath));
                                                                                          File.WriteAllText(MainFilePath, htmlTemplate.Replace("%stattable%", table));
                                                                                          Uri url = new Uri(MainFilePath);
                                                                                          webBrowser1.Navigate(url);
                                                                        }));
                                                       }, null);
            }
            catch (Exception error)
            {
                Common.ShowException(error);
            }
        }

        private string GenerateHtmlStatTable(DataTable dt)
        {
            var sl = new StringBuilder();
            // One table row is built per data row. The row id and the link id both carry StockId,
            // and the click handler relies on that to tell a row click from a link click.
            foreach (DataRow dr in dt.Rows)
            {
                string change = "", changeMonth = "", changeYear = "", 
                    fullName = "", shortName = "", value = "", volume = "", time = "", id = "";
                bool isChangeDown = false, isChangeMonthDown = false, isChangeYearDown = false;
                // A parse failure in this row is swallowed. Every field read before the failure is
                // kept and the remaining flags default to "up", so one bad row does not stop the
                // table from rendering.
                try
                {
                    id = dr["StockId"].ToString();
                    fullName = dr["FullName"].ToString();
                    shortName = dr["ReadableName"].ToString();
                    change = dr["LastDateChange"].ToString();
                    changeMonth = dr["LastMonthChange"].ToString();
                    changeYear = dr["LastYearChange"].ToString();
                    value = dr["CurValue"].ToString();
                    volume = dr["Volume"].ToString();
                    time = dr["Time"].ToString();
                    if (change != "-")
                        isChangeDown = Convert.ToDouble(change.Substring(0, change.Length - 1)) < 0;
                    if (changeMonth != "-")
                        isChangeMonthDown = Convert.ToDouble(changeMonth.Substring(0, changeMonth.Length - 1)) < 0;
                    if (changeYear != "-")
                        isChangeYearDown = Convert.ToDouble(changeYear.Substring(0, changeYear.Length - 1)) < 0;
                }
                catch
                { }
                // Field values are inserted into the HTML without encoding, so any markup in the
                // data is rendered as markup.
                sl.AppendFormat("<tr id=\"{12}\"><td class=\"full_name\"><a href=\"#\" id=\"{12}\">{0}</a></td><td class=\"short_name\">{1}</td><td class=\"{2}\">{3}</td><td class=\"{4}\">{5}</td><td class=\"amount\">{6}</td><td class=\"time\">{7}</td><td class=\"{8}\">{9}</td><td class=\"{10}\">{11}</td></tr>"
                    , fullName, shortName, isChangeDown ? "value down_ar" : "value up_ar", Common.InsertNumberSpaces(value), isChangeDown ? "change_close down" : "change_close up", change, Common.InsertNumberSpaces(volume), time, isChangeMonthDown ? "begin_month down" : "begin_month up", changeMonth, isChangeYearDown ? "end_year down" : "end_year up", changeYear, id);
            }
            return sl.ToString();
        }

#if MSHTML // нужна сборка взаимодействия mshtml (Windows); метод нигде не подключён
        /// <summary>
        /// Rows are appended to the table that is already displayed, starting from index 15. This
        /// assumes the first 15 rows are already present in the page. Each new row goes in before
        /// the table's last row.
        /// </summary>
        void sharesListLoadingCompleted(object sender, GetSharesListCompletedEventArgs e)
        {
            DataTable dt = Common.UnPackData(e.Result);
            if (webBrowser1.Document != null)
            {
                HtmlElement tableIndexes = webBrowser1.Document.GetElementById("indexes_table");
                if (tableIndexes != null)
                {
                    var doc = (IHTMLDocument3)webBrowser1.Document.DomDocument;
                    var htmlTable = (IHTMLTable)doc.getElementById("indexes_table");
                    for (int i = 15; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            DataRow dr = dt.Rows[i];
                            // Inserting at rows.length - 1 keeps the table's final row last. On an
                            // empty table this index is -1, and MSHTML treats -1 as appending at
                            // the end.
                            var tr = (HTMLTableRowClass)htmlTable.insertRow(htmlTable.rows.length - 1);
                            tr.id = dr["StockId"].ToString();
                            bool isChangeDown = false, isChangeMonthDown = false, isChangeYearDown = false;
                            if (!string.IsNullOrEmpty(dr["LastDateChange"].ToString()) && dr["LastDateChange"].ToString() != "-")
                                isChangeDown = Convert.ToDouble(dr["LastDateChange"].ToString().Substring(0, dr["LastDateChange"].ToString().Length - 1)) < 0;
                            if (!string.IsNullOrEmpty(dr["LastMonthChange"].ToString()) && dr["LastMonthChange"].ToString() != "-")
                                isChangeMonthDown = Convert.ToDouble(dr["LastMonthChange"].ToString().Substring(0, dr["LastMonthChange"].ToString().Length - 1)) < 0;
                            if (!string.IsNullOrEmpty(dr["LastYearChange"].ToString()) && dr["LastYearChange"].ToString() != "-")
                                isChangeYearDown = Convert.ToDouble(dr["LastYearChange"].ToString().Substring(0, dr["LastYearChange"].ToString().Length - 1)) < 0;

                            var td = (HTMLTableCellClass)tr.insertCell(0);
                            td.className = "full_name";
                            td.innerHTML = string.Format("<a href=\"#\" id=\"{0}\">{1}</a>", dr["StockId"], dr["FullName"]);
                            td = (HTMLTableCellClass)tr.insertCell(1);
                            td.className = "short_name";
                            td.innerText = dr["ReadableName"].ToString();
                            td = (HTMLTableCellClass)tr.insertCell(2);
                            td.className = isChangeDown ? "value down_ar" : "value up_ar";
                            td.innerText = Common.InsertNumberSpaces(dr["CurValue"]);
                            td = (HTMLTableCellClass)tr.insertCell(3);
                            td.className = isChangeDown ? "change_close down" : "change_close up";
                            td.innerText = dr["LastDateChange"].ToString();
                            td = (HTMLTableCellClass)tr.insertCell(4);
                            td.className = "amount";
                            td.innerText = Common.InsertNumberSpaces(dr["Volume"]);
                            td = (HTMLTableCellClass)tr.insertCell(5);
                            td.className = "time";
                            td.innerText = dr["Time"].ToString();
                            td = (HTMLTableCellClass)tr.insertCell(6);
                            td.className = isChangeMonthDown ? "begin_month down" : "begin_month up";
                            td.innerText = dr["LastMonthChange"].ToString();
                            td = (HTMLTableCellClass)tr.insertCell(7);
                            td.className = isChangeYearDown ? "end_year down" : "end_year up";
                            td.innerText = dr["LastYearChange"].ToString();
                        }
                        catch
                        {
                        }
                    }
                    try
                    {
                        // After the rows are added, the live DOM is saved back to MainFilePath
                        // with an XHTML doctype in front. outerHTML does not include the doctype,
                        // so without this a later reload would lose it.
                        var htmlDoc = (IHTMLDocument3)webBrowser1.Document.DomDocument;
                        if (htmlDoc != null)
                            File.WriteAllText(MainFilePath, string.Format(
                                                 @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Strict//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd"">{0}"
                                                 , htmlDoc.documentElement.outerHTML));
                    }
                    catch (Exception ex)
                    {
                        Common.ShowException(ex);
                    }
                }
            }
        }
#endif

        public override void WebBrowserDocumentCompleted(WebBrowser wb)
        {
            if (wb.ReadyState == WebBrowserReadyState.Complete && wb.Document != null)
            {
                if (PageType == StockPageType.Main)
                {
                    HtmlElement tableIndexes = wb.Document.GetElementById("indexes_table");
                    if (tableIndexes != null)
                    {
                        // Removing the handler before adding it keeps exactly one subscription
                        // when the document completes more than once.
                        tableIndexes.Click -= webBrowser_IndexTableMouseClick;
                        tableIndexes.Click += webBrowser_IndexTableMouseClick;
                    }

                    // The header is read through webBrowser1 instead of wb, so this assumes both
                    // refer to the same control.
                    HtmlElement spanHeader = webBrowser1.Document.GetElementById("graph_header");
                    if (spanHeader != null)
                        spanHeader.InnerText = GetStockName(StockId);
                }
                RaisePageChangedEvent();
                SetFocus();
            }
        }

        /// <summary>
        /// The clicked element is found from the mouse position. A TR parent with a numeric id
        /// reloads the chart in place for that share. An A element with a numeric id opens the
        /// detail page instead. The parent test comes first, so a click on a cell inside a row is
        /// treated as a chart click.
        /// </summary>
        private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
        {
            if (webBrowser1.Document == null)
                return;
            var elt = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
            if (elt != null && elt.Parent != null)
            {
                int stockId;
                if (int.TryParse(elt.Parent.GetAttribute("id"), out stockId)
                    && elt.Parent.TagName == "TR")
                {
                    //заполняем файл с данными, соотв-им котировке, на которую кликнул пользователь
                    GenerateDataFile(stockId);
                    var spanHeader = webBrowser1.Document.GetElementById("graph_header");
                    if (spanHeader != null)
                        spanHeader.InnerText = GetStockName(stockId);
                    // The data file has to be rewritten before LoadGraph runs, or the chart script
                    // reads the previously selected share.
                    webBrowser1.Document.InvokeScript("LoadGraph");
                }
                else if (int.TryParse(elt.GetAttribute("id"), out stockId) && elt.TagName == "A")
                {
                    OnNavigate(stockId);
                }
            }

        }
    }
}
