/*
 * Builds one report page of monthly purchase statistics, shown as a grid, as a chart fed from a
 * text data file, or as an HTML table, chosen by the kind passed to the constructor. Each view
 * takes the same path: prepareToSelect loads the organisation's purchase rows, reads the date
 * range and column names from the parent's filter form and narrows the rows with FilterByDateList;
 * select then walks that range month by month, counting rows and summing SumStart. The two methods
 * share dt, column, column_a and the year, month and day fields, and select changes monthFrom and
 * monthTo as it runs, so prepareToSelect must run before every select.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.Data;
using KS.Gantt;
using System.IO;
using Consulting.UserControls;

namespace Consulting
{
    /*Вкладка для создания отчета*/
    public class tpReport : XtraTabPage
    {
        private ucReport ptr;//обращение к родителю
        public DevExpress.XtraGrid.GridControl gcReport;//Грид для вывода результатов 
        public graphic wbGraphic;//браузер для вывода графика
        public WebBrowser wbHtml;//браузер для вывода отчета в html
        
        
        /// <summary>
        /// Purchase rows left after prepareToSelect's date filter; select slices it per month, or
        /// uses it whole when month or year is 0.
        /// </summary>
        private DataTable dt;
        
        /// <summary>
        /// Result rows with Months, Data and Sum, all stored as strings; they are bound to the grid
        /// or turned into HTML rows, and the field stays null in the chart view.
        /// </summary>
        public DataTable dtStat;
        private int yearFrom;//Год начала отчета
        private int yearTo;//Год конца отчета
        private int monthFrom;//Месяц начала
        private int monthTo;//Месяц конца
        private int dayFrom;//День начала
        private int dayTo;//День конца
        /// <summary>
        /// Keeps the real end month while monthTo is widened to 12; select puts it back before the
        /// last year of the range.
        /// </summary>
        private int m;//доп. для событий

        private string column;//столбец поиска контрактов
        private string column_a;//Столбец поиска документов
        public Query query;
        /// <summary>
        /// Passed unchanged to the graphic constructor; the queries here do not use it.
        /// </summary>
        private int kind;
        //Deleting the file of graphics
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Runs after the base disposal; deleteGraphic does nothing unless the chart view was
            // built.
            deleteGraphic();
        }

        /// <summary>
        /// Both paths are built from the application's startup folder when the page is created;
        /// initGraphic itself uses the paths held by wbGraphic.
        /// </summary>
        public Uri uripage = new Uri(Application.StartupPath + @"\Html\Reports\3d_stacked_column_chart\test.html");
        public Uri uridata = new Uri(Application.StartupPath + @"\Html\Reports\3d_stacked_column_chart\amcolumn_data.txt");

        public tpReport(ucReport re, int kindOfReport, int k)
        {
            ptr = re;
            kind = k;
            query = UserControlBase.query;
            // Only 0, 1 and 2 build a view; any other value leaves the page without a content
            // control.
            if (kindOfReport == 0)
                initTabControl();
            if (kindOfReport == 1)
                initGraphic();
            if (kindOfReport == 2)
                initHtml();
        }
        /// <summary>
        /// Инициализация вкладки с отчетом в html 
        /// </summary>
        public void initHtml()
        {
            wbHtml = new WebBrowser();
            wbHtml.Dock = DockStyle.Fill;
            // The template is expected to hold the %DATA% marker, which fillData swaps for the
            // generated rows.
            wbHtml.DocumentText = fillData(Properties.Resources.htmlframework);
            wbHtml.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(ptr.wbHtml_DocumentCompleted);
            wbHtml.IsWebBrowserContextMenuEnabled = false; 
        }
        /// <summary>
        /// Creates a fresh dtStat, fills it through prepareToSelect and select, then renders each
        /// result row as a three-cell table row with the sum followed by " р."; if the filter
        /// leaves no rows, the marker is replaced with an empty string.
        /// </summary>
        public string fillData(string html)
        {
            string s = "";
            dtStat = new DataTable();
            dtStat.Columns.Add("Months", typeof(String));
            dtStat.Columns.Add("Data", typeof(String));
            dtStat.Columns.Add("Sum", typeof(String));

            prepareToSelect();
            select(true, false);
         
            foreach (DataRow row in dtStat.Rows)
            {
                s += string.Format("<tr><td style=\"vertical-align: top;\">&nbsp;{0}</td>", row["Months"]);
                s += string.Format("<td style=\"vertical-align: top; text-align: center;\">{0}</td>", row["Data"]);
                s += string.Format("<td style=\"vertical-align: top; text-align: center;\"> {0} р.</td></tr>", row["Sum"]);
               
            }

            // Every occurrence of the marker is replaced; a template without it is returned
            // unchanged.
            return html.Replace("%DATA%", s);
        }

        /// <summary>
        /// Инициализация вкладки с таблицей 
        /// </summary>
        public void initTabControl() 
        {
            gcReport = new DevExpress.XtraGrid.GridControl();
            dtStat = new DataTable();
            dtStat.Columns.Add("Months", typeof(String));
            dtStat.Columns.Add("Data", typeof(String));
            dtStat.Columns.Add("Sum", typeof(String));
            
            //Таблица
            gcReport.Name = "gcReport";
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcReport.Location = new System.Drawing.Point(0, 0);
            gcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            gcReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Name = "gvReport";
            gcReport.MainView = gridView1;
            gridView1.GridControl = gcReport;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;

            DevExpress.XtraGrid.Columns.GridColumn gridColumnMonths = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnMonths.Caption = "Дата";
            gridColumnMonths.FieldName = "Months";
            gridColumnMonths.Name = "Months";
            gridColumnMonths.OptionsColumn.AllowEdit = false;

            DevExpress.XtraGrid.Columns.GridColumn gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnData.Caption = "Число закупок";
            gridColumnData.FieldName = "Data";
            gridColumnData.Name = "Data";
            gridColumnData.OptionsColumn.AllowEdit = false;

            DevExpress.XtraGrid.Columns.GridColumn gridColumnSum = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnSum.Caption = "Сумма";
            gridColumnSum.FieldName = "Sum";
            gridColumnSum.Name = "Sum";
            gridColumnSum.OptionsColumn.AllowEdit = false;
            
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnMonths, gridColumnData, gridColumnSum });
            gridColumnMonths.Visible = true;//так как по умолчанию стоят флаги false
            gridColumnData.Visible = true;
            gridColumnSum.Visible = true;
            //Source
            prepareToSelect();
            // prepareToSelect reads its dates from ptr.frmFilter, so the fill has to happen before
            // that reference is cleared on the next line.
            select(true, false);
            this.ptr.frmFilter = null;
            // The grid is bound only after dtStat holds all its rows.
            gcReport.DataSource = dtStat;
        }
        /// <summary>
        /// Инициализация вкладки с графиком 
        /// </summary>
        public void initGraphic()
        {
            wbGraphic = new graphic(this, kind);
            // Runs while dtStat is still null, so only dt, the column names and the range fields
            // are set here.
            prepareToSelect();
            FileStream file;
            StreamWriter writer;
            // The chart data file is emptied or created so that the appends made by select start
            // from nothing.
            if (File.Exists(wbGraphic.uridata.LocalPath))
            {
                file = File.Open(wbGraphic.uridata.LocalPath, FileMode.Truncate);
                file.Close();
            }
            else
            {
                writer = File.CreateText(wbGraphic.uridata.LocalPath);
                writer.Close();
            }
            // Each month with rows appends one record; records are joined by the two characters
            // backslash and n rather than a line break, so the whole file reads back as a single
            // line.
            select(false, true);
            StreamReader reader = File.OpenText(wbGraphic.uridata.LocalPath);
            string s = reader.ReadLine();
            reader.Close();
            // A null first line means select wrote nothing, so a record with a blank label and
            // zero count and sum is written so the chart has data to show.
            if (s == null)
            {
                File.AppendAllText(wbGraphic.uridata.LocalPath, " ;0;0");
            }
            wbGraphic.initGraphic();
            wbGraphic.Dock = DockStyle.Fill;
            wbGraphic.Navigate(wbGraphic.uripage.LocalPath);
            wbGraphic.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(ptr.wbGraphic_DocumentCompleted);
            wbGraphic.IsWebBrowserContextMenuEnabled = false;
        }
        public void deleteGraphic()//метод для удаления файла с графиком
        {
            if (wbGraphic != null)
            {
                wbGraphic.delete();
            }
        }

        /// <summary>
        /// функция инициализации фильтров для выбора 
        /// </summary>
        public void prepareToSelect()       
        {
            // Loads the organisation's rows from the customer or the supplier purchase table
            // according to the user type, doubling single quotes in the ID for the SQL literal. An
            // empty result returns early and leaves the range fields and column names as they
            // were, zero and null on a new page, so select finds no rows and adds nothing.
            dt = new DataTable();
            //таблица дат
            if (dtStat != null && ptr.isStartGraphic == true)
            {
                // Runs only when dtStat exists and the parent's isStartGraphic is set; otherwise
                // earlier result rows are kept.
                dtStat.Clear();//функция для графика, чтобы удалить все элементы
            }
            if (UserControlBase.userType == userTypes.customer)
            {
                dt = query.ql.ExecuteQuery(@"SELECT * FROM consPurchaseTable WHERE OrganizationID = '" + Convert.ToString(UserControlBase.OrgID()).Replace("'", "''") + "'");
                if (dt.Rows.Count == 0)
                    return;
            }
            else
            {
                dt = query.ql.ExecuteQuery(@"SELECT * FROM consPurchaseSupplierTable WHERE OrganizationID = '" + Convert.ToString(UserControlBase.OrgID()).Replace("'", "''") + "'");
                if (dt.Rows.Count == 0)
                    return;
            }
            if (ptr.frmFilter.cheDateStartProject.Enabled == true)
            {
                yearFrom   =    ptr.frmFilter.startProjectFrom.Year;
                yearTo     =    ptr.frmFilter.startProjectTo.Year;
                monthFrom  =    ptr.frmFilter.startProjectFrom.Month;
                monthTo    =    ptr.frmFilter.startProjectTo.Month;
                dayFrom    =    ptr.frmFilter.startProjectFrom.Day;
                dayTo      =    ptr.frmFilter.startProjectTo.Day;
                column     =    "CreateNoticeDate";
                column_a   =    "ProjectStartDate";
            }
            // When both date checks are enabled this block runs second, so the finish dates and
            // columns are the ones used.
            if (ptr.frmFilter.cheDateFinishProject.Enabled == true)
            {
                yearFrom    =    ptr.frmFilter.finishProjectFrom.Year;
                yearTo      =    ptr.frmFilter.finishProjectTo.Year;
                monthFrom   =    ptr.frmFilter.finishProjectFrom.Month;
                monthTo     =    ptr.frmFilter.finishProjectTo.Month;
                dayFrom     =    ptr.frmFilter.finishProjectFrom.Day;
                dayTo       =    ptr.frmFilter.finishProjectTo.Day;
                column      =    "Project_3_Date";
                column_a    =    "ProjectEndDate";
            }
            Dictionary<string, DateTime[]> param = new Dictionary<string, DateTime[]>();
            // The range runs from midnight of the first day to 23:59:59 of the last day and is
            // applied to both the contract column and the document column, so a row passes if
            // either of its dates fits.
            param.Add(column, new DateTime[2] { new DateTime(yearFrom, monthFrom, dayFrom), new DateTime(yearTo, monthTo, dayTo, 23, 59, 59) });
            param.Add(column_a, new DateTime[2] { new DateTime(yearFrom, monthFrom, dayFrom), new DateTime(yearTo, monthTo, dayTo, 23, 59, 59) });
            dt = FilterByDateList(param, dt);
            m = monthTo;                                          //для случаев с выбором годов
            // With March 2020 to May 2021, m keeps 5 and monthTo becomes 12, so select covers
            // March to December 2020 and then, after restoring monthTo, January to May 2021.
            // Within a single year, a start month not below the end month also widens the loop to
            // December; those later months find no rows after the filter above and add nothing.
            if (monthTo <= monthFrom || yearFrom < yearTo)
                monthTo = 12;
        }
        /// <summary>
        /// фильтр по датам
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataTable FilterByDateList(Dictionary<string, DateTime[]> param, DataTable dt)
        {
            // Works on a copy whose pending changes are accepted, so rows marked deleted in the
            // input are dropped and the input table is not modified; the result has the input's
            // columns.
            DataTable filter = new DataTable();
            DataTable _dt = new DataTable();
            _dt = dt.Copy();
            _dt.AcceptChanges();
            filter = _dt.Clone();
            DateTime startDate = new DateTime();
            DateTime finishDate = new DateTime();
            // Each key is checked against every row on its own; a row whose dates fall in the
            // range for several columns is imported once.
            List<DataRow> taken = new List<DataRow>();
            foreach (KeyValuePair<string, DateTime[]> item in param)
            {
                startDate = item.Value[0];
                finishDate = item.Value[1];
                foreach (DataRow row in _dt.Rows)
                {
                    // A row counts when its value is non-empty text that DateTime.Parse reads,
                    // under the current culture, as at or after the start and strictly before the
                    // finish; text that does not parse throws FormatException. For example, a
                    // window from 1 March to 1 April keeps 31 March 18:00 but not 1 April 00:00.
                    if (row[item.Key.ToString()].ToString() != "" && DateTime.Parse(row[item.Key.ToString()].ToString()) >= startDate && 
                        DateTime.Parse(row[item.Key.ToString()].ToString()) < finishDate && !taken.Contains(row))
                    {
                        taken.Add(row);
                        filter.ImportRow(row);
                    }
                }
            }
            return filter;
        }
        /// <summary>
        ///  удаление из датотеки строк с пустой датой
        /// </summary>
        /// <param name="table"></param>
        /// <param name="nameColumn"></param>
        /// <returns></returns>
        public DataTable deleteRowsWithEmptyDate(DataTable table, String nameColumn)
        {
            // Each row whose value in the named column converts to empty text, DBNull included, is
            // deleted from the table passed in, and that same table is returned.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (table.Rows[i][nameColumn].ToString() == "")
                {
                    table.Rows[i].Delete();
                }
            }
            return table;
        }
        /// <summary>
        /// функция расчета колличества и суммы 
        /// </summary>
        /// <param name="isTable"></param>
        /// <param name="isGraphic"></param>
        public void select(bool isTable, bool isGraphic)
        {
            DataTable Slice;
            Dictionary<string, DateTime[]> param;
            long sum;
            long summ;

            // Years form the outer loop and months the inner one, starting from the bounds
            // prepareToSelect left. The month bounds change below as the loop runs, so a second
            // call without a new prepareToSelect covers a different span.
            for (int year = yearFrom; year <= yearTo; year++)
            {
                string _year = year.ToString();

                for (int month = monthFrom; month <= monthTo; month++)
                {
                    param = new Dictionary<string, DateTime[]>();
                    // Month or year is zero only when prepareToSelect returned before setting the
                    // range; in that case the whole dt serves as one slice.
                    if (month != 0 && year != 0)
                    {
                        // December's window ends on 1 January of the next year, for example 1 Dec
                        // 2020 to 1 Jan 2021; every other month ends on the first of the following
                        // month.
                        if (month == 12)
                        {
                            param.Add(column, new DateTime[2] { new DateTime(year, month, 1), new DateTime(year + 1, 1, 1) });
                            param.Add(column_a, new DateTime[2] { new DateTime(year, month, 1), new DateTime(year + 1, 1, 1) });
                        }
                        else
                        {
                            param.Add(column, new DateTime[2] { new DateTime(year, month, 1), new DateTime(year, month + 1, 1) });
                            param.Add(column_a, new DateTime[2] { new DateTime(year, month, 1), new DateTime(year, month + 1, 1) });
                        }
                        
                        Slice = FilterByDateList(param, dt);
                    }
                    else
                    {
                        Slice = dt;
                    }
                    // A month with no rows produces neither a table row nor a chart record.
                    if(Slice.Rows.Count!=0)
                    {
                        sum = 0;
                        for (int i = 0; i < Slice.Rows.Count;i++ )
                        {
                            summ = 0;
                            // SumStart values that do not parse as a whole number add nothing; for
                            // example, 1500, empty and 250 give a Sum of 1750 with a Data count of
                            // 3.
                            if (long.TryParse(Slice.Rows[i]["SumStart"].ToString(),out summ))
                            {
                                sum += summ;
                            }
                        }
                        if (isTable)//добавить строку в таблицу 
                        {
                            DataRow dr = dtStat.NewRow();
                            // The fixed year serves only to get the month name, formatted in the
                            // current culture, which is then followed by the loop year.
                            dr["Months"] = new DateTime(2000, month, 1).ToString("MMMM") + " " + _year;
                            dr["Data"] = Slice.Rows.Count;
                            dr["Sum"] = sum;
                            dtStat.Rows.Add(dr);
                        }
                        if (isGraphic)//написать строку в файл
                        {
                            string chart_data =new DateTime(2000, month, 1).ToString("MMMM") + " " + _year + ";" + Slice.Rows.Count.ToString() + ";" + sum.ToString() + "\\n";
                            File.AppendAllText(wbGraphic.uridata.LocalPath, chart_data);
                        }
                    }  
                }
                // The saved end month comes back before the last year starts, and every year after
                // the first begins with January.
                if (yearTo - year == 1)//для случаев с выбором годов
                {
                    monthTo = m;
                }
                monthFrom = 1;
            }
        }
    }
}
