/*
 * Shows the detail card for one exchange-traded fund on a closable tab page. RefreshData fetches a
 * DataTable on a pool thread, then on the UI thread fills the header labels and two read-only
 * grids from its first row. Each grid gets its data from ComposeDataTableFromDetailData, which
 * turns an ordered list of column-name/caption pairs into rows of caption and value cells. The
 * exchange name passed to the base constructor comes back as SystemName and decides whether the
 * header cells beside the logo are painted green. The constructor must run InitializeComponent
 * before RefreshData, because RefreshData writes into the controls created there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace StockExchange.ПИФы
{
    /// <summary>
    /// StockId, Caption, SystemName, OnPageLoaded and CreatePage are not declared in this class and
    /// come from StockTabBasePage; RefreshData reads the first two and calls the last two.
    /// </summary>
    public class MicexPifDetailedPage : StockTabBasePage
    {
        /// <summary>
        /// The designer builds all controls below in InitializeComponent, and the layout nests
        /// them. tableLayoutPanel2 holds tableLayoutPanel1 on top and gridControl3 below it.
        /// tableLayoutPanel1 holds the name label, the header panel tableLayoutPanel3 and the
        /// summary grid.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The summary grid, with one caption/value pair per row, bound in RefreshData to a
        /// two-column table.
        /// </summary>
        private GridControl gridControl2;
        private GridView gridView2;
        private LabelControl stockNameLabel;
        private SimpleButton simpleButton1;
        private TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private LabelControl changeLabel;
        private LabelControl valueLabel;
        /// <summary>
        /// The full detail grid, bound to a four-column table; RefreshData indexes its auto-created
        /// columns by position.
        /// </summary>
        private GridControl gridControl3;
        private GridView gridView3;
        private TableLayoutPanel tableLayoutPanel2;
        private LabelControl dateLabel;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The exchange name is fixed here and read back as SystemName when the header cells are
        /// painted.
        /// </summary>
        public MicexPifDetailedPage(int id)
            : base(id, "ММВБ")
        {
            // Must run before anything touches the controls; the base constructor has already
            // stored the id and exchange name by this point.
            InitializeComponent();
            // Lets the user close this page's tab.
            CloseButton = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Returns at once, before any data is shown; completion is signalled later through
        /// OnPageLoaded. Each call opens its own loading form and queues its own fetch, so
        /// overlapping calls each update the controls when they finish.
        /// </summary>
        public override void RefreshData()
        {
            // Starts empty and is replaced by the fetch result; when the fetch throws it stays
            // empty, but the saved exception is rethrown before dt is read.
            var dt = new DataTable();
            // The form is owned by this page and is disposed at the end of the UI callback, on the
            // thread that created it.
            var frm = new LoadingForm();
            frm.Show(this);

            // The quote is fetched on a pool thread so the loading form and the page stay
            // responsive; every control update afterwards goes through Invoke, because WinForms
            // controls may only be touched from the thread that created them.
            ThreadPool.UnsafeQueueUserWorkItem(o =>
            {
                // Keeps the exception so it can be reported on the UI thread. Showing it from the
                // pool thread would touch UI from the wrong thread.
                Exception fetchError = null;
                try
                {
                    // StockId is the id given to the constructor.
                    dt = Common.GetMicexPifDetail(StockId);
                }
                catch (Exception ex)
                {
                    fetchError = ex;
                }

                // Control.Invoke runs the delegate on the UI thread and blocks this pool thread
                // until it returns.
                Invoke(new SharesMicexPage.VoidDelegate(() =>
                {
                    try
                    {
                        // Sends a fetch failure into the same catch as a failure while filling the
                        // controls, so none of the labels or grids below change.
                        if (fetchError != null) throw fetchError;

                        // Only the first row is read. If the query returns no rows this throws,
                        // the outer catch shows the error, and the page is still reported loaded
                        // with whatever the labels held before.
                        var row = dt.Rows[0];

                        // The full name is used both as the header text and as the tab caption.
                        var name = row["FullName"].ToString();
                        stockNameLabel.Text = name;
                        Caption = name;
                        // CurValue is formatted with its default ToString, so number formatting
                        // follows the current culture.
                        valueLabel.Text = String.Format("Значение: {0}", row["CurValue"]);

                        // The change arrives as text with a one-character suffix, which is cut off
                        // before parsing, e.g. "-1.25%" becomes -1.25 and marks the value
                        // negative. "-" and empty mean no change and keep the "+" prefix.
                        var delta = row["LastDateChange"].ToString();
                        // Decides only whether a "+" goes in front; the label text itself is the
                        // raw column value.
                        var minus = false;
                        // Both checks run before Substring, so an empty string never reaches
                        // Length - 1. A one-character value other than "-" becomes an empty string
                        // and fails to parse.
                        if (!String.IsNullOrEmpty(delta) && delta != "-")
                        {
                            try
                            {
                                // A parse failure only shows the error; minus stays false, so the
                                // label gets a "+" in front of whatever text came back.
                                minus = Convert.ToSingle(delta.Substring(0, delta.Length - 1)) < 0;
                            }
                            catch (Exception ex)
                            {
                                Common.ShowException(ex);
                            }
                        }

                        // A negative value already carries its own sign, so "+" is prepended only
                        // when the parse did not find it below zero.
                        changeLabel.Text = String.Format("{0}{1}", minus ? "" : "+", row["LastDateChange"]);

                        // Feeds the summary grid: with two columns each field becomes its own row,
                        // so these four fields give four rows in this order.
                        var fields = new List<KeyValuePair<string, string>>
                                         {
                                             new KeyValuePair<string, string>("FullName", "Полное название бумаги"),
                                             new KeyValuePair<string, string>("CurValue", "Значение"),

                                             new KeyValuePair<string, string>("LastDateChange", "Изменение к закрытию"),
                                             new KeyValuePair<string, string>("IssueSize", "Объем выпуска"),
                                         };

                        // The column count of 2 gives itemCount 1, so a row is emitted after every
                        // field and none is dropped. Fields missing from dt simply do not appear.
                        var topData = ComposeDataTableFromDetailData(dt, fields, 2);
                        gridControl2.DataSource = topData;
                        // Sizes the two columns to their longest caption and value after binding.
                        gridView2.BestFitColumns();

                        // Only the caption suffix changes; the NominalCurrency row in the grid
                        // still shows the raw code.
                        var nominalCurrency = row["NominalCurrency"].ToString();
                        var cur = nominalCurrency;
                        // Both codes are shown as roubles; any other face-value currency is used
                        // verbatim in the captions below.
                        if (nominalCurrency == "SUR" || nominalCurrency == "RUR") cur = "руб.";

                        // Order matters: consecutive entries share a grid row, the first on the
                        // left. Tracing the 63 entries with four columns gives 31 full rows, so
                        // when every column is present the 63rd pair, UpdateTime, is dropped. It
                        // appears only when an odd number of fields is missing; dateLabel shows it
                        // either way.
                        fields = new List<KeyValuePair<string, string>>
                                     {
                                         new KeyValuePair<string, string>("Security","Код бумаги"),

                                         new KeyValuePair<string, string>("RegistrationNumber","Номер государственной регистрации"),
                                         new KeyValuePair<string, string>("Nominal","Номинал бумаги"),
                                         new KeyValuePair<string, string>("NominalCurrency","Валюта номинала"),
                                         
                                         new KeyValuePair<string, string>("BestQuotePurchaseRub",string.Format("Лучшая котировка на покупку, {0}",cur)),
                                         new KeyValuePair<string, string>("BestQuotePurchaseLots","Объем заявок на покупку по лучшей котировке, лотов"),
                                         new KeyValuePair<string, string>("BestQuoteOfferRub",string.Format("Лучшая котировка на продажу, {0}",cur)),
                                         new KeyValuePair<string, string>("BestQuoteOfferLots","Объем заявок на продажу по лучшей котировке, лотов"),
                                         new KeyValuePair<string, string>("Spread",string.Format("Разница между лучшей котировкой на продажу и покупку (спред), {0}",cur)),
                                         new KeyValuePair<string, string>("CompositeDemandLots","Совокупный спрос, лотов"),
                                         new KeyValuePair<string, string>("CompositeOfferLots","Совокупное предложение, лотов"),
                                         new KeyValuePair<string, string>("OpenPrice",string.Format("Цена первой сделки, {0}",cur)),
                                         new KeyValuePair<string, string>("LowPrice",string.Format("Минимальная цена сделки, {0}",cur)),
                                         new KeyValuePair<string, string>("HighPrice",string.Format("Максимальная цена сделки, {0}",cur)),
                                         new KeyValuePair<string, string>("CurValue",string.Format("Цена последней сделки, {0}",cur)),
                                         new KeyValuePair<string, string>("LastTradePriceChangeRub",string.Format("Изменение цены последней сделки к цене предыдущей сделки, {0}",cur)),
                                         new KeyValuePair<string, string>("LastTradePriceChangePercent","Изменение цены последней сделки к цене предыдущей сделки, %"),
                                         new KeyValuePair<string, string>("LastTradeTime","Время последней сделки"),
                                         new KeyValuePair<string, string>("LastTradeLotCount","Объем последней сделки, в лотах"),
                                         new KeyValuePair<string, string>("LastTradeRub",string.Format("Объем последней сделки, {0}",cur)),
                                         new KeyValuePair<string, string>("LastTradeUsd","Объем последней сделки, дол. США"),
                                         new KeyValuePair<string, string>("WeightedAveragePrice",string.Format("Средневзвешенная цена, {0}",cur)),
                                         new KeyValuePair<string, string>("LastTradeChangeToWAPriceRub",string.Format("Изменение цены последней сделки к средневзвешенной цене, {0}",cur)),
                                         new KeyValuePair<string, string>("LastTradeChangeToWAPricePercent","Изменение средневзвешенной цены относительно средневзвешенной цены предыдущего торгового дня, %"),
                                         new KeyValuePair<string, string>("AfterTradePeriodPrice",string.Format("Цена послеторгового периода, {0}",cur)),
                                         new KeyValuePair<string, string>("WAPChangeToPrevWAP",string.Format("Изменение средневзвешенной цены к средневзвешенной цене предыдущего торгового дня, {0}",cur)),
                                         new KeyValuePair<string, string>("MarketPriceToday","Рыночная цена по результатам торгов сегодняшнего дня, за одну ценную бумагу"),
                                         new KeyValuePair<string, string>("MarketPricePrevDay","Рыночная цена ценной бумаги по результатам торгов предыдущего дня, за одну ценную бумагу"),
                                         new KeyValuePair<string, string>("LastTradeToPrevClosePercent","Изменение цены последней сделки к последней цене предыдущего дня, %"),
                                         new KeyValuePair<string, string>("TradesCount","Количество сделок за торговый день"),
                                         new KeyValuePair<string, string>("VolumeStock","Объем совершенных сделок, выраженный в единицах ценных бумаг"),
                                         new KeyValuePair<string, string>("ValueRub",string.Format("Объем совершенных сделок, выраженный в {0}",cur)),
                                         new KeyValuePair<string, string>("ValueUsd","Объем заключенных сделок, дол. США"),
                                         new KeyValuePair<string, string>("TradeStatus","Статус торгов"),
                                         new KeyValuePair<string, string>("HighDemand",string.Format("Лучший спрос, {0}",cur)),
                                         new KeyValuePair<string, string>("LowOffer",string.Format("Лучшее предложение, {0}",cur)),
                                         new KeyValuePair<string, string>("BeforeTradesPeriodPrice",string.Format("Цена предторгового периода, {0}",cur)),
                                         new KeyValuePair<string, string>("LastTradeToPrevCloseRub",string.Format("Изменение цены последней сделки по отношению к цене закрытия предыдущего дня, {0}",cur)),
                                         new KeyValuePair<string, string>("Board","Идентификатор режима торгов"),
                                         new KeyValuePair<string, string>("Decimals","Точность, знаков после запятой"),
                                         new KeyValuePair<string, string>("LotSize","Количество ценных бумаг в одном стандартном лоте"),
                                         new KeyValuePair<string, string>("ISIN","Международный идентификационный код ценной бумаги"),
                                         new KeyValuePair<string, string>("IssueSize","Объем выпуска"),
                                         new KeyValuePair<string, string>("LatinName","Наименование финансового инструмента на английском языке"),
                                         new KeyValuePair<string, string>("Description","Тип инструмента"),
                                         new KeyValuePair<string, string>("TypeName","Режим торгов"),
                                         new KeyValuePair<string, string>("MarketCode","Идентификатор рынка на котором торгуется финансовый инструмент"),
                                         new KeyValuePair<string, string>("MinStep","Минимально возможная разница между ценами, указанными в заявках на покупку/продажу ценных бумаг"),
                                         new KeyValuePair<string, string>("LastTradePrevDay",string.Format("Цена последней сделки нормального периода предыдущего торгового дня, {0}",cur)),
                                         new KeyValuePair<string, string>("LastTradeToPrevWAP","Цена последней сделки (LAST) к оценке предыдущего дня (PREVWAPRICE)"),
                                         new KeyValuePair<string, string>("AdmittedQuote","Признаваемая котировка, рассчитываемая в соответствии с методикой ФСФР"),
                                         new KeyValuePair<string, string>("SessionDemand","Лучшая котировка на покупку на момент завершения нормального периода торгов"),
                                         new KeyValuePair<string, string>("LegalClosePrice","Официальная цена закрытия, рассчитываемая по методике ФСФР как средневзвешенная цена сделок за последние 10 минут торговой сессии, включая сделки послеторгового периода"),
                                         new KeyValuePair<string, string>("LegalCurrentPrice","Официальная текущая цена, рассчитываемая как средневзвешенная цена сделок заключенных за последние 10 минут"),
                                         new KeyValuePair<string, string>("MarketPrice2","Рыночная цена 2, рассчитываемая в соответствии с методикой ФСФР"),
                                         new KeyValuePair<string, string>("WapPrevDay","Значение оценки (WAPRICE) предыдущего торгового дня"),
                                         new KeyValuePair<string, string>("PrevDay","Дата предыдущего торгового дня"),
                                         new KeyValuePair<string, string>("LegalClosePricePrevDay","Официальная цена закрытия предыдущего дня, рассчитываемая по методике ФСФР"),
                                         new KeyValuePair<string, string>("AdmittedPricePrevDay","Признаваемая котировка предыдущего дня, цена за одну ценную бумагу"),
                                         new KeyValuePair<string, string>("NumberTradesQueuedPurchase","Количество заявок на покупку в очереди Торговой системы"),
                                         new KeyValuePair<string, string>("NumberTradesQueuedOffer","Количество заявок на продажу в очереди Торговой системы"),
                                         new KeyValuePair<string, string>("SessionOffer","Лучшая котировка на продажу на момент завершения нормального периода торгов"),
                                         new KeyValuePair<string, string>("UpdateTime","Время обновления"),
                                     };

                        // Four columns means two caption/value pairs per grid row; the memo-edit
                        // loop below depends on the same count.
                        const int grdcount = 4;
                        // Binding a table whose columns are named "0" to "3" makes gridView3
                        // create four columns in that order, which the loop below indexes.
                        var centerData = ComposeDataTableFromDetailData(dt, fields, grdcount);
                        // Replacing DataSource on a later refresh rebinds the same view to the new
                        // table.
                        gridControl3.DataSource = centerData;
                        // Reads UpdateTime from the same first row as the grids, so the header
                        // date matches the data shown.
                        dateLabel.Text = Common.GetReadableDateTime(row["UpdateTime"]);

                        // A memo editor is added so long captions wrap; RowAutoHeight on gridView3
                        // then grows the row to fit.
                        gridControl3.RepositoryItems.AddRange(new RepositoryItem[] { new RepositoryItemMemoEdit() });

                        // Only even columns, the captions, get the memo editor; odd columns hold
                        // values and keep the default editor.
                        for (int i = 0; i < grdcount; i++)
                        {
                            // Each refresh adds one more memo item to the collection, but index 0
                            // always refers to the first one added, so every refresh reuses that
                            // one.
                            if (i % 2 == 0)
                                gridView3.Columns[i].ColumnEdit = gridControl3.RepositoryItems[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows errors from the fetch and from filling the controls alike; nothing
                        // is rethrown, so the work item always finishes.
                        Common.ShowException(ex);
                    }

                    // Runs after the catch so the page is reported loaded and the loading form
                    // closed even when filling the controls failed.
                    OnPageLoaded(CreatePage());
                    // Closes the loading form; it is disposed here on the UI thread that created
                    // it.
                    frm.Dispose();
                }));
            }, null);
        }
        /// <summary>
        /// Flattens the first row of dt into a grid of caption/value pairs, columnCount / 2 pairs
        /// per grid row. For columnCount 4 and 58 fields this gives 29 rows, each caption, value,
        /// caption, value. Only full rows are added, so when the field count is not a multiple of
        /// columnCount / 2 the trailing pairs are dropped.
        /// </summary>
        public static DataTable ComposeDataTableFromDetailData(DataTable dt, List<KeyValuePair<string, string>> fields, int columnCount)
        {
            // Each item occupies two cells, caption then value, so an odd count cannot be filled.
            if (columnCount % 2 != 0) throw new ArgumentException("Число колонок должно быть кратно двум");

            // The result has no link to dt; it holds only strings, so the grid shows captions and
            // values as text.
            var res = new DataTable();
            // Columns are named "0", "1", … so the grid view creates columns by position;
            // RefreshData relies on that order when it indexes gridView3.Columns.
            for (var i = 0; i < columnCount; i++) res.Columns.Add(new DataColumn(i.ToString()));

            // Number of pairs buffered for the grid row being built; it goes from 0 up to
            // itemCount.
            var count = 0;
            // Pairs per grid row, e.g. 2 for columnCount 4 and 1 for columnCount 2.
            var itemCount = columnCount / 2;
            // Buffer for one grid row; it is written only at indexes below count, so stale entries
            // from an earlier row are always overwritten before the next flush.
            var keyValuePairs = new KeyValuePair<string, string>[itemCount];

            // Fields are consumed in list order, so the caller's list order is the reading order:
            // left to right, then top to bottom.
            foreach (var kvp in fields)
            {
                try
                {
                    // The value is read before a slot is taken, so a field missing from dt is
                    // skipped by the empty catch without leaving a gap. An empty dt throws here
                    // on every field and yields a table with columns but no rows.
                    var value = dt.Rows[0][kvp.Key].ToString();
                    // The caption comes from the pair's Value and the cell value from dt's column
                    // named by its Key. A database null turns into an empty string through
                    // DBNull.ToString.
                    keyValuePairs[count++] = new KeyValuePair<string, string>(kvp.Value, value);
                    if (count == itemCount)
                    {
                        // Built only when the buffer is full, so every slot is filled.
                        var row = new object[columnCount];
                        var index = 0;

                        // Writes each pair as caption then value, e.g. pairs (A,1),(B,2) become
                        // the cells A, 1, B, 2 for columns "0" to "3".
                        foreach (var t in keyValuePairs)
                        {
                            row[index++] = t.Key;
                            row[index++] = t.Value;
                        }

                        // Rows.Add with an object array fills the columns by position, matching
                        // the order built above.
                        res.Rows.Add(row);
                        // The pair array is reused for the next row rather than reallocated; the
                        // values are copied into row before this reset.
                        count = 0;
                    }
                }
                catch { }
            }

            // When no row was completed, e.g. dt is empty or fewer than itemCount fields resolved,
            // the table has its columns but no rows.
            return res;
        }

        /// <summary>
        /// Paints the background of the right-hand cells beside the logo, a darker green for the
        /// change row and green for the value row, so the light-yellow change text and white value
        /// text are readable.
        /// </summary>
        private void tableLayoutPanel3_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Column 1, rows 0 and 1, are the cells that hold changeLabel and valueLabel; the logo
            // and the date row are left unpainted.
            if (e.Column == 1 && (e.Row == 0 || e.Row == 1))
            {
                // The colour applies only to this exchange; for any other SystemName those cells
                // keep the panel's WhiteSmoke background.
                if (SystemName == "ММВБ")
                {
                    // The white brush is only a starting value; rows 0 and 1, the only ones that
                    // reach this point, both replace it.
                    Brush br = new SolidBrush(Color.White);
                    if (e.Row == 0) br = Brushes.ForestGreen;
                    else if (e.Row == 1) br = Brushes.Green;
                    e.Graphics.FillRectangle(br, e.CellBounds);
                }
            }
        }

        /// <summary>
        /// Focusing on mouse move lets the wheel scroll this grid without a click first.
        /// </summary>
        private void gridControl3_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs on every mouse move over the grid, so pointing at it takes keyboard focus from
            // any other control on the page.
            gridControl3.Focus();
        }

        #region Designer code
        /// <summary>
        /// Releases the component container, if any, and then lets the base class dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top panel: a fixed 232-pixel row above the detail grid. It has three columns of 50%, 20
        /// px and 50%, and rows of 30 px, fill and 30 px. The header panel spans the left column's
        /// lower two rows; the logo spans two rows beside the change and value labels, with the
        /// date label across a 27 px bottom row. The hidden button sits bottom right. The CellPaint
        /// and MouseMove handlers are wired here too.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            stockNameLabel = new DevExpress.XtraEditors.LabelControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            dateLabel = new DevExpress.XtraEditors.LabelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            changeLabel = new DevExpress.XtraEditors.LabelControl();
            valueLabel = new DevExpress.XtraEditors.LabelControl();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(gridControl2, 2, 1);
            tableLayoutPanel1.Controls.Add(stockNameLabel, 0, 0);
            tableLayoutPanel1.Controls.Add(simpleButton1, 2, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.Size = new System.Drawing.Size(904, 226);
            tableLayoutPanel1.TabIndex = 0;
            //
            // gridControl2
            //
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(465, 33);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(436, 160);
            gridControl2.TabIndex = 1;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            //
            // gridView2
            //
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsCustomization.AllowColumnMoving = false;
            gridView2.OptionsCustomization.AllowFilter = false;
            gridView2.OptionsCustomization.AllowGroup = false;
            gridView2.OptionsCustomization.AllowSort = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsSelection.UseIndicatorForSelection = false;
            gridView2.OptionsView.ShowColumnHeaders = false;
            gridView2.OptionsView.ShowDetailButtons = false;
            gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView2.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowIndicator = false;
            gridView2.OptionsView.ShowVertLines = false;
            //
            // stockNameLabel
            //
            stockNameLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            stockNameLabel.Appearance.Options.UseFont = true;
            stockNameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            stockNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            stockNameLabel.Location = new System.Drawing.Point(60, 3);
            stockNameLabel.Margin = new System.Windows.Forms.Padding(60, 3, 3, 3);
            stockNameLabel.Name = "stockNameLabel";
            stockNameLabel.Size = new System.Drawing.Size(379, 24);
            stockNameLabel.TabIndex = 2;
            stockNameLabel.Text = "Название бумаги";
            //
            // simpleButton1
            //
            simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            simpleButton1.Image = global::StockExchange.Properties.Resources.down_arrow;
            simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButton1.Location = new System.Drawing.Point(798, 199);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(103, 23);
            simpleButton1.TabIndex = 3;
            simpleButton1.Text = "Дополнительно";
            simpleButton1.Visible = false;
            //
            // tableLayoutPanel3
            //
            tableLayoutPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.22936F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.77064F));
            tableLayoutPanel3.Controls.Add(dateLabel, 0, 2);
            tableLayoutPanel3.Controls.Add(pictureEdit1, 0, 0);
            tableLayoutPanel3.Controls.Add(changeLabel, 1, 0);
            tableLayoutPanel3.Controls.Add(valueLabel, 1, 1);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 33);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 3;
            tableLayoutPanel1.SetRowSpan(tableLayoutPanel3, 2);
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel3.Size = new System.Drawing.Size(436, 190);
            tableLayoutPanel3.TabIndex = 4;
            tableLayoutPanel3.CellPaint += tableLayoutPanel3_CellPaint;
            //
            // dateLabel
            //
            dateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dateLabel.Appearance.Options.UseFont = true;
            dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tableLayoutPanel3.SetColumnSpan(dateLabel, 2);
            dateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            dateLabel.Location = new System.Drawing.Point(3, 165);
            dateLabel.Name = "dateLabel";
            dateLabel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            dateLabel.Size = new System.Drawing.Size(430, 22);
            dateLabel.TabIndex = 5;
            //
            // pictureEdit1
            //
            pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureEdit1.EditValue = global::StockExchange.Properties.Resources.logo_mmvb;
            pictureEdit1.Location = new System.Drawing.Point(3, 3);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel3.SetRowSpan(pictureEdit1, 2);
            pictureEdit1.Size = new System.Drawing.Size(213, 156);
            pictureEdit1.TabIndex = 0;
            //
            // changeLabel
            //
            changeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            changeLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            changeLabel.Appearance.Options.UseFont = true;
            changeLabel.Appearance.Options.UseForeColor = true;
            changeLabel.Appearance.Options.UseTextOptions = true;
            changeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            changeLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            changeLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            changeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            changeLabel.AutoEllipsis = true;
            changeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            changeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            changeLabel.Location = new System.Drawing.Point(222, 3);
            changeLabel.Name = "changeLabel";
            changeLabel.Size = new System.Drawing.Size(211, 75);
            changeLabel.TabIndex = 3;
            changeLabel.Text = "+0,5";
            //
            // valueLabel
            //
            valueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            valueLabel.Appearance.ForeColor = System.Drawing.Color.White;
            valueLabel.Appearance.Options.UseFont = true;
            valueLabel.Appearance.Options.UseForeColor = true;
            valueLabel.Appearance.Options.UseTextOptions = true;
            valueLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            valueLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            valueLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            valueLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            valueLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            valueLabel.Location = new System.Drawing.Point(222, 84);
            valueLabel.Name = "valueLabel";
            valueLabel.Size = new System.Drawing.Size(211, 75);
            valueLabel.TabIndex = 4;
            valueLabel.Text = "labelControl1";
            //
            // gridControl3
            //
            gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl3.Location = new System.Drawing.Point(3, 235);
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new System.Drawing.Size(904, 320);
            gridControl3.TabIndex = 0;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            gridControl3.MouseMove += gridControl3_MouseMove;
            //
            // gridView3
            //
            gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(240)))));
            gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.GridControl = gridControl3;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.RowAutoHeight = true;
            gridView3.OptionsView.ShowColumnHeaders = false;
            gridView3.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.OptionsView.ShowIndicator = false;
            gridView3.OptionsView.ShowVertLines = false;
            //
            // tableLayoutPanel2
            //
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(gridControl3, 0, 1);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel1, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 232F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(910, 558);
            tableLayoutPanel2.TabIndex = 2;
            //
            // MicexPifDetailedPage
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel2);
            Name = "MicexPifDetailedPage";
            Size = new System.Drawing.Size(910, 558);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
