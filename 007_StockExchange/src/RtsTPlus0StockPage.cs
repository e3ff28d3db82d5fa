/*
 * Builds the index and per-share detail pages for RTS T+0 shares as HTML files from templates, and
 * shows them in the embedded browser. Each refresh first writes a settings file that names the
 * data file. It then reads the template, fetches data on a thread-pool thread behind a loading
 * form, and uses Invoke to return to the UI thread, where it fills the template, writes the HTML
 * and navigates to it. Once the main page has loaded, its table gets a click handler. Clicking a
 * row cell reloads the graph for that share in place, while clicking the name link navigates to
 * that share's detail page.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using CyraTia;
using System.Drawing.Drawing2D;
using System.Threading;

namespace StockExchange
{
	class RtsTPlus0StockPage : StockBasePage
	{
		#region -- Public Methods --

		/// <summary>
		/// Sets the page title used for the %head% placeholder and the header, plus the two
		/// template files. PageType and StockId are held by the base page.
		/// </summary>
		public RtsTPlus0StockPage(StockPageType type, int stockId)
			: base(type, stockId)
		{
			PageStartName = "Акции РТС T+0";
			FileTemplateMain = @"Html\Stock\rts_main_t0.html";
			FileTemplateDetail = @"Html\Stock\detail_rts_t0.html";
		}

		/// <summary>
		/// Sends a seven-flag state with the page-changed event. Flags 2 to 6 are always true, and
		/// only the first two vary with the page.
		/// </summary>
		public override void RaisePageChangedEvent()
		{
			bool[] pageButtonsState = new bool[] { false, false, true, true, true, true, true };

			// Flag 0 is true only on the detail page. Flag 1 is true only on the main page when
			// CanGoForward holds.
			pageButtonsState[0] = PageType == StockPageType.StockDetail;
			pageButtonsState[1] = PageType == StockPageType.Main && CanGoForward;
			OnPageChanged(pageButtonsState);
		}

		public override void RefreshDetailPage()
		{
			GenerateDetailPage();
		}

		public override void RefreshMainPage()
		{
			GenerateIndexPage();
		}

		#endregion

		#region -- Private Methods --

		private void GenerateIndexPage()
		{
			try
			{
				// The settings file gets only the file name of the data file between the file_name
				// tags, not its full path.
				string settingsContent = File.ReadAllText(MainSettingsTemplatePath);
				settingsContent = Common.SetStringBetween(settingsContent, "<file_name>", "</file_name>", Path.GetFileName(MainDatafilePath));
				File.WriteAllText(MainSettingsfilePath, settingsContent);

				string htmlTemplate = File.ReadAllText(MainFileTemplatePath);
				DataTable dt = null;

				// The loading form stays up until one of the two Invoke callbacks below disposes
				// it, on failure or on success.
				LoadingForm frm = new LoadingForm();
				frm.Show(this);
				// Fetching runs off the UI thread. dt and htmlTemplate are captured, so the
				// UI-thread callback sees the values set here. This outer try/catch covers only
				// the synchronous file work and the queuing, not the worker.
				ThreadPool.UnsafeQueueUserWorkItem((object x) =>
				{	
					try
					{
						dt = Common.GetRtsSharesList("t0");
						GenerateRtsStockDataFile(StockId);
					}
					catch (Exception ex)
					{
						// Controls may only be touched on the UI thread, so the error path also
						// goes through Invoke. The early return skips page generation.
						Invoke(new SharesMicexPage.VoidDelegate(() =>
						{
							frm.Dispose();
							Common.ShowException(ex);
						}));
						return;
					}

					Invoke(new SharesMicexPage.VoidDelegate(() =>
					{
						frm.Dispose();
						// The %stattable% placeholder is replaced last, after the head and
						// settings placeholders, and the result is written to MainFilePath before
						// navigation.
						string stattable = GenerateHtmlStatTable(dt);
						htmlTemplate = htmlTemplate.Replace("%head%", PageStartName);
						htmlTemplate = htmlTemplate.Replace("%settings%", Path.GetFileName(MainSettingsfilePath));
						File.WriteAllText(MainFilePath, htmlTemplate.Replace("%stattable%", stattable));

						Uri uri = new Uri(MainFilePath);
						webBrowser1.Navigate(uri);
					}));
				}, null);
			}
			catch (Exception ex)
			{
				Common.ShowException(ex);
			}
		}

		/// <summary>
		/// Emits one table row per DataRow, in table order. An empty table yields an empty string.
		/// </summary>
		private string GenerateHtmlStatTable(DataTable dt)
		{
			StringBuilder table = new StringBuilder();
			foreach (DataRow dr in dt.Rows)
			{
				string date = "";
				string month = "";
				string year = "";
				string name = "";
				string shortName = "";
				string value = "";
				string volume = "";
				string time = "";
				string sId = "";

				// Each flag stays false, which gives the "up" CSS class, unless its change value
				// parses as negative.
				bool dateDown = false;
				bool monthDown = false;
				bool yearDown = false;

				// An exception here stops reading the remaining columns, but the row is still
				// emitted with the fields filled so far.
				try
				{
					sId = dr["StockId"].ToString();
					name = dr["FullName"].ToString();
					shortName = dr["ReadableName"].ToString();
					date = dr["LastDateChange"].ToString();
					month = dr["LastMonthChange"].ToString();
					year = dr["LastYearChange"].ToString();
					value = dr["CurValue"].ToString();
					volume = dr["Volume"].ToString();
					time = dr["Time"].ToString();

					// "-" marks a missing change. Otherwise the last character is dropped before
					// parsing, so "-1.5%" becomes -1.5, which is negative and selects the down
					// class. Parsing uses the current culture.
					if (date != "-")
						dateDown = Convert.ToDouble(date.Substring(0, date.Length - 1)) < 0;
					if (month != "-")
						monthDown = Convert.ToDouble(month.Substring(0, month.Length - 1)) < 0;
					if (year != "-")
						yearDown = Convert.ToDouble(year.Substring(0, year.Length - 1)) < 0;

				}
				catch
				{ }

				// Placeholder {12}, the stock id, is used both as the tr id and as the anchor id.
				// The click handler reads these ids to tell a row click from a name-link click.
				table.AppendFormat(
@"<tr id=""{12}""><td class=""full_name""><a href=""#"" id=""{12}"">{0}</a></td><td class=""short_name"">{1}</td><td class=""{2}"">{3}</td><td class=""{4}"">{5}</td><td class=""amount"">{6}</td><td class=""time"">{7}</td><td class=""{8}"">{9}</td><td class=""{10}"">{11}</td></tr>",
											name,
											shortName,
											dateDown ? "value down_ar" : "value up_ar",
											Common.InsertNumberSpaces(value),
											dateDown ? "change_close down" : "change_close up",
											date,
											Common.InsertNumberSpaces(volume),
											time,
											monthDown ? "begin_month down" : "begin_month up",
											month,
											yearDown ? "end_year down" : "end_year up",
											year,
											sId);
			}
			return table.ToString();
		}

		/// <summary>
		/// Runs the setup only when the document is fully complete and present, so the handler and
		/// header are not applied to a partial load.
		/// </summary>
		public override void WebBrowserDocumentCompleted(WebBrowser wb)
		{
			if (wb.ReadyState == WebBrowserReadyState.Complete)
			{
				if (wb.Document != null)
				{
					if (PageType == StockPageType.Main)
					{
						HtmlElement table = wb.Document.GetElementById("indexes_table");
						if (table != null)
						{
							// Removing the handler before adding it keeps it from being attached
							// twice if this event fires again for the same element.
							table.Click -= webBrowser_IndexTableMouseClick;
							table.Click += webBrowser_IndexTableMouseClick;
						}
						HtmlElement header = wb.Document.GetElementById("graph_header");
						if (header != null)
							header.InnerText = GetRtsStockName(StockId);
					}

					RaisePageChangedEvent();
					SetFocus();
				}
			}
		}

		/// <summary>
		/// Finds the element under the mouse, so one handler on the whole table covers every cell.
		/// </summary>
		private void webBrowser_IndexTableMouseClick(object sender, HtmlElementEventArgs e)
		{
			if (webBrowser1.Document == null) return;
			HtmlElement targetElement = webBrowser1.Document.GetElementFromPoint(e.ClientMousePosition);
			if (targetElement != null)
				if (targetElement.Parent != null)
				{
					int sId;
					// A click on a plain cell has the tr as its parent, and the tr carries the
					// numeric id. That share's data file is regenerated and the page's LoadGraph
					// script redraws the graph without reloading the page.
					if (Int32.TryParse(targetElement.Parent.GetAttribute("id"), out sId) && targetElement.Parent.TagName == "TR")
					{
						GenerateRtsStockDataFile(sId);
						HtmlElement header = webBrowser1.Document.GetElementById("graph_header");
						if (header != null)
							header.InnerText = GetRtsStockName(sId);
						webBrowser1.Document.InvokeScript("LoadGraph");
					}
					else
						if (Int32.TryParse(targetElement.GetAttribute("id"), out sId) && targetElement.TagName == "A")
					{
						// A click on the name link reaches this branch. The link's parent is a td
						// with no id, and the anchor itself carries the id.
						OnNavigate(sId);
					}
				}
		}

		/// <summary>
		/// The file preparation returns early on failure, before any loading form is shown.
		/// </summary>
		private void GenerateDetailPage()
		{
			string settingsContent;
			string htmlTemplate;
			try
			{
				settingsContent = File.ReadAllText(SettingsTemplatePath);
				settingsContent = Common.SetStringBetween(settingsContent, "<file_name>", "</file_name>", Path.GetFileName(DatafilePath));
				File.WriteAllText(SettingsfilePath, settingsContent);

				htmlTemplate = File.ReadAllText(FileTemplatePath);
			}
			catch (Exception ex)
			{
				Common.ShowException(ex);				
				return;
			}			 

			DataTable dt = null;

			LoadingForm frm = new LoadingForm();
			frm.Show(this);
			ThreadPool.UnsafeQueueUserWorkItem((object x) =>
			{
				try
				{
				// The data file for the graph is written before the details are fetched, so a
				// failed fetch leaves the new data file in place.
				GenerateRtsStockDataFile(StockId);				
				dt = Common.GetRtsSharesDetails("t0", StockId);
				}
				catch (Exception ex)
				{
					Invoke(new SharesMicexPage.VoidDelegate(() =>
					{
						frm.Dispose();
						Common.ShowException(ex);
					}));
					return;
				}

				Invoke(new SharesMicexPage.VoidDelegate(() =>
				{
					frm.Dispose();
					// With no matching row, the user is informed and the page goes back instead of
					// rendering.
					if (dt.Rows.Count == 0)
					{
						MessageBox.Show("Нет данных для выбранной бумаги");
						GoBack();
					}
					else
					{
						DataRow dr = dt.Rows[0];

						string change = "";
						string name = "";
						string value = "";
						string tradeDate = "";
						string timeDate = "";
						string time = "";
						string volume = "";
						string code = "";
						string type = "";
						string tradeCode = "";
						string valueCurrency = "";
						string volumeCurrency = "";
						string best_sell = "";
						string best_buy = "";
						string lastThree = "";
						string lastTwo = "";
						string totalVolume = "";
						string last = "";
						string std = "";
						string bt = "";
						string bc = "";
						string bl = "";
						string lc = "";
						string et = "";
						string ess = "";
						string cpc = "";
						string cpl = "";
						string epcl = "";
						string crs = "";
						string vt = "";
						string fp = "";
						string vl = "";
						string li = "";
						string icd = "";
						string iss = "";
						string sn = "";
						string ls = "";
						string st = "";
						string cn = "";
						string tci = "";
						string month = "";
						string year = "";
						string yearValue = "";
						string monthValue = "";
						bool dDown = false;
						bool mDown = false;
						bool yDown = false;
						// Any exception in this block is shown, and the remaining fields keep
						// their empty or false defaults. The page is still formatted and written
						// afterwards.
						try
						{
							name = dr["FullName"].ToString();
							timeDate = dr["LastDateChange"].ToString();
							if (!String.IsNullOrEmpty(timeDate))
							{
								// The trailing character of the day change is dropped, so "2.3%"
								// becomes "2.3". Its sign then selects the up or down classes.
								change = timeDate.Substring(0, timeDate.Length - 1);
								dDown = Convert.ToDouble(change) < 0;
								value = Common.InsertNumberSpaces(dr["LastTradePrice"]);
							}
							time = dr["UpdateTime"].ToString();
							// UpdateTime is parsed with the current culture. Its month name comes
							// from the "MMMM" format of that culture.
							DateTime sDate = Convert.ToDateTime(time);
							string month_n = sDate.ToString("MMMM");
							// For months 8 and 3, one letter is appended to the month name. For
							// every other month, the last letter is replaced. For example, day 5
							// of month 8 gives "5 " plus that month's name with one letter
							// appended.
							if (sDate.Month == 8)
								month_n = month_n + "а";
							else
								if (sDate.Month == 3)
									month_n = month_n + "а";
								else
									month_n = month_n.Substring(0, month_n.Length - 1) + "я";
							tradeDate = String.Format("{0} {1}", sDate.Day, month_n); 
							volume = Common.InsertNumberSpaces(dr["Volume"].ToString());
							code = dr["Code"].ToString();
							type = dr["Type"].ToString();
							tradeCode = dr["TradeCode"].ToString();
							valueCurrency = dr["PriceCurrency"].ToString();
							volumeCurrency = dr["VolumeCurrency"].ToString();
							best_sell = Common.InsertNumberSpaces(dr["Ask"]);
							best_buy = Common.InsertNumberSpaces(dr["Bid"]);
							lastThree = Common.InsertNumberSpaces(dr["LastTradePrice"]);
							lastTwo = Common.InsertNumberSpaces(dr["LastTradeVolume"]);
							last = dr["LastTradeDate"].ToString();
							std = Common.InsertNumberSpaces(dr["VolumeMoney"]);
							bt = Common.InsertNumberSpaces(dr["FirstPrice"]);
							bc = Common.InsertNumberSpaces(dr["FirstVolume"]);
							et = Common.InsertNumberSpaces(dr["MinPrice"]);
							bl = Common.InsertNumberSpaces(dr["MaxPrice"]);
							lc = Common.InsertNumberSpaces(dr["NumberTrades"]);
							totalVolume = Common.InsertNumberSpaces(dr["Wap"]);
							ess = Common.InsertNumberSpaces(dr["PrevClose"]);
							cpl = dr["PrevCloseDate"].ToString();
							cpc = Common.InsertNumberSpaces(dr["Capitalization"]);
							epcl = dr["Issuer"].ToString();
							crs = dr["ISIN"].ToString();
							vt = dr["RegistrationCode"].ToString();
							fp = Common.InsertNumberSpaces(dr["Nominal"]);
							vl = Common.InsertNumberSpaces(dr["IssueSize"]);
							li = dr["FreeMarketPercent"].ToString();
							icd = dr["SystemName"].ToString();
							iss = Common.InsertNumberSpaces(dr["LotSize"]);
							cn = dr["Level"].ToString();
							sn = dr["Go"].ToString();
							ls = dr["Status"].ToString();
							st = dr["BloombergCode"].ToString();
							tci = dr["ReutersCode"].ToString();
							monthValue = dr["LastMonthChange"].ToString();
							yearValue = dr["LastYearChange"].ToString();
							// monthValue and yearValue keep the raw text for arguments 10 and 12.
							// month and year hold the same text without its last character, for
							// arguments 53 and 54.
							if (monthValue != "-")
							{
								month = monthValue.Substring(0, monthValue.Length - 1);
								mDown = Convert.ToDouble(dr["LastMonthChange"].ToString().Substring(0, monthValue.Length - 1)) < 0;
							}
							if (yearValue != "-")
							{
								yDown = Convert.ToDouble(dr["LastYearChange"].ToString().Substring(0, yearValue.Length - 1)) < 0;
								year = yearValue.Substring(0, yearValue.Length - 1);
							}
						}
						catch (Exception ex)
						{
							Common.ShowException(ex);
						}
						// String.Format reads every brace in the template as a placeholder. The
						// JavaScript function's opening and closing braces are therefore supplied
						// as arguments 14 and 15 instead of being written in the template.
						string content = String.Format(htmlTemplate,
							name, //0
							dDown ? "" : "+",//1
							change,//2
							value,//3
							tradeDate,//4
							dDown ? "value down_ar last" : "value up_ar last",//5
							dDown ? "down last" : "up last",//6
							timeDate,//7
							volume,//8
							mDown ? "down last" : "up last",//9
							monthValue,//10
							yDown ? "down last" : "up last",//11
							yearValue,//12
							"content/" + Path.GetFileName(SettingsfilePath),//13
							"function LoadGraph() {",//14
							"}",//15
							name,//16
							type,//17
							tradeCode,//18
							code,//19
							valueCurrency,//20
							volumeCurrency,//21
							best_buy,//22
							best_sell,//23
							lastThree,//24
							lastTwo,//25
							last,//26
							timeDate,//27
							time,//28
							std,//29
							volume,//30
							bt,//31
							bc,//32
							bl,//33
							et,//34
							lc,//35
							totalVolume,//36
							ess,//37
							cpl,//38
							cpc,//39
							epcl,//40
							crs,//41
							vt,//42
							fp,//43
							vl,//44
							li,//45
							icd,//46
							cn,//47
							iss,//48
							sn,//49
							ls,//50
							st,//51
							tci,//52
							month,//53
							year);//54
						// The filled page is written to FilePath, and the browser is pointed at
						// that file.
						File.WriteAllText(FilePath, content);

						Uri uri = new Uri(FilePath);
						webBrowser1.Navigate(uri);
					}
				}));
			}, null);
		}
	}		

		#endregion
}
