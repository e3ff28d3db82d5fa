/*
 * Helpers for a Windows Forms stock client that run SQL text over short-lived connections, fetch
 * zipped data from the StockService web service, and format numbers and dates for display. Most
 * fetch methods follow one path: create a service proxy, call it with the value from GenerateSs,
 * pass the returned bytes to UnPackData (UnZipData, then an XML reader with DTDs prohibited, then
 * DataSet.ReadXml with the inline schema), and return the first table. Unpacking and parsing
 * failures are shown in a message box through ShowException, and the caller gets an empty or
 * default result instead of an exception. The class keeps no state, so calls can come in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.Common;
using System.Xml;
using ZipLib.Zip;

namespace StockExchange
{
    /// <summary>
    /// Only static methods and no fields, so each result depends only on the arguments, the
    /// database and the remote service.
    /// </summary>
    internal static class Common
    {
        #region Доступ к данным
        /// <summary>
        /// Opens a new connection for each call and disposes it in the finally block, even when
        /// Fill fails. Any failure is rethrown as a plain Exception that carries only the original
        /// message. A query that returns no rows still yields a table with the result's columns.
        /// </summary>
        public static DataTable FillDataTable(string connectionString, string query)
        {
            DataTable dt = new DataTable();
            SqlConnection conn = new SqlConnection(connectionString);
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(query, conn);
                conn.Open();
                da.Fill(dt);                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Dispose();
            }

            return dt;
        }

        /// <summary>
        /// Runs a non-query statement on its own connection; the affected-row count from
        /// ExecuteNonQuery is discarded.
        /// </summary>
        public static void ExecuteQuery(string connectionString, string query)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            try
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = query;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the first column of the first row. This is null when the query returns no rows
        /// and DBNull when that value is NULL. The connection is disposed before the value is
        /// returned.
        /// </summary>
        public static object ExecuteScalar(string connectionString, string query)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(query, conn);
            object obj;
            try
            {
                conn.Open();
                obj = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Dispose();
            }

            return obj;
        }
        #endregion


        /// <summary>
        /// Groups the integer part into threes with spaces, counting left from the comma; only a
        /// comma is looked for as the decimal separator. For "1234567,89" the comma is at 7, so
        /// start is 4, giving "1234 567,89" and then "1 234 567,89".
        /// </summary>
        public static string InsertNumberSpaces(string number)
        {
            string s = number;
            int start = number.IndexOf(",");
            if (start == -1) 
                start = number.Length - 3;
            else
                start -= 3;

            // Inserting from right to left leaves the positions still to be visited unshifted. The
            // i > 0 test stops before index 0, so "123" (start 0) gets no leading space.
            for (int i = start; i > 0; i -= 3)
            {
                s = s.Insert(i, " ");
            }
            return s;
        }

        /// <summary>
        /// Formats through ToString, so the decimal separator comes from the current culture; a
        /// null argument throws NullReferenceException.
        /// </summary>
        public static string InsertNumberSpaces(object number)
        {
            return InsertNumberSpaces(number.ToString());
        }

        public static string SetStringBetween(string content, string strRelevant, string strUpTo, string toReplace)
        {
            return SetStringBetween(content, strRelevant, strUpTo, toReplace, 0);
        }

        /// <summary>
        /// Finds strRelevant at or after nStart and replaces the text between its end and the next
        /// strUpTo with toReplace, keeping both markers. With "a=1;b=2", "a=", ";" and "9": nStart
        /// becomes 2 and nEnd 3, and the result is "a=9;b=2". When strRelevant is not found, the
        /// result is an empty string, not the content.
        /// </summary>
        public static string SetStringBetween(string content, string strRelevant, string strUpTo, string toReplace, int nStart)
        {
            string res = "";
            // String.IndexOf throws on a negative start index, so negative values are clamped to
            // 0.
            if (nStart < 0) nStart = 0;

            nStart = content.IndexOf(strRelevant, nStart);

            if (nStart >= 0)
            {
                nStart += strRelevant.Length;
                int nEnd = content.IndexOf(strUpTo, nStart);
                // A missing end marker makes the replacement run to the end of the content.
                if (nEnd == -1) nEnd = content.Length;

                res = content.Remove(nStart, nEnd - nStart);
                res = res.Insert(nStart, toReplace);
            }

            return res;
        }

        /// <summary>
        /// Convert.ToDateTime parses strings with the current culture, turns null into
        /// DateTime.MinValue and throws on DBNull.
        /// </summary>
        public static string GetReadableDate(object lastDate)
        {
            return GetReadableDate(Convert.ToDateTime(lastDate));
        }

        /// <summary>
        /// Builds "day month" by adjusting the month name from the "MMMM" format with fixed suffix
        /// rules. Under Russian month names, August and March get "а" and every other month has its
        /// last letter replaced by "я", so "январь" becomes "января" and day 15 renders as "15
        /// января".
        /// </summary>
        public static string GetReadableDate(DateTime lastDate)
        {
            string month = lastDate.ToString("MMMM");

            if (lastDate.Month == 8) month = month.Substring(0, month.Length - 1) + "а";
            else if (lastDate.Month == 3) month += "а";
            else month = month.Substring(0, month.Length - 1) + "я";
            string retVal = string.Format("{0} {1}", lastDate.Day, month);

            return retVal;
        }

        internal static bool IsNullString(object text)
        {
            return IsNullString(text.ToString());
        }

        /// <summary>
        /// Empty text and the "-" placeholder both count as no value. The object overload calls
        /// ToString, so DBNull counts as empty and a null reference throws.
        /// </summary>
        internal static bool IsNullString(string text)
        {
            return string.IsNullOrEmpty(text) || text == "-";
        }

        /// <summary>
        /// A service exception propagates to the caller. An unpacking failure is shown and yields
        /// an empty table instead.
        /// </summary>
        public static DataTable GetHeadSharesList()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetHeadSharesList(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        /// <summary>
        /// Returns a copy of the first table so that it stays usable after the DataSet is disposed.
        /// An archive with no tables gives an empty DataTable. Any exception, including one from
        /// UnZipData, is shown in a message box and not rethrown.
        /// </summary>
        public static DataTable UnPackData(byte[] data)
        {
            System.Data.DataTable tbl = new DataTable();
            
            try
            {
                MemoryStream ms = new MemoryStream(UnZipData(data));
                StreamReader mmr = new StreamReader(ms, Encoding.GetEncoding(1251));

                System.Data.DataSet ds = new DataSet();
                // ReadSchema makes the inline XML schema define the tables and column types, so
                // numeric and date columns arrive typed, not as strings.
                ds.ReadXml(CreateSafeXmlReader(ms), System.Data.XmlReadMode.ReadSchema);

                if (ds.Tables.Count > 0)
                    tbl = ds.Tables[0].Copy();

                ds.Dispose();
                ms.Dispose();

            }
            catch (Exception e)
            {
                ShowException(e);
            }

            return tbl;
        }

        /// <summary>
        /// Keeps every table of the reply for responses that carry several. On failure it returns
        /// whatever was loaded before the error, possibly an empty DataSet.
        /// </summary>
        private static DataSet UnPackDataSet(byte[] data)
        {
            System.Data.DataSet ds = new DataSet();

            try
            {
                MemoryStream ms = new MemoryStream(UnZipData(data));
                StreamReader mmr = new StreamReader(ms, Encoding.GetEncoding(1251));

                ds.ReadXml(CreateSafeXmlReader(ms), System.Data.XmlReadMode.ReadSchema);

                ms.Dispose();
            }
            catch (Exception e)
            {
                ShowException(e);
            }

            return ds;
        }

        /// <summary>
        /// Rejects any DOCTYPE by throwing, and with no resolver it never fetches external entities
        /// or documents. The exception ends in the caller's catch block.
        /// </summary>
        private static XmlReader CreateSafeXmlReader(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return XmlReader.Create(stream, settings);
        }

        /// <summary>
        /// Reads only the first entry of the archive and throws when there is none or when it is a
        /// directory. The entry is decompressed into memory in 65535-byte chunks and then copied
        /// into an array. Any failure is rethrown with the input bytes decoded as code page 1251
        /// appended, which puts the payload in the message when it is not a zip archive.
        /// </summary>
        private static byte[] UnZipData(byte[] zipData)
        {
            MemoryStream compressedMS = new MemoryStream(zipData);
            MemoryStream ms = new MemoryStream();
            byte[] data;

            try
            {
                using (ZipInputStream zipIn = new ZipInputStream(compressedMS))
                {
                    if (zipIn.ZipEntry == null)
                    {
                        throw new Exception("UnZipData: В архиве файл не обнаружен!");
                    }

                    if (zipIn.ZipEntry.IsDirectory)
                    {
                        throw new Exception("UnZipData: В архиве директория!");
                    }


                    // The result length comes from the entry's Size header, not from the number of
                    // bytes actually decompressed.
                    data = new byte[zipIn.ZipEntry.Size];

                    int read;
                    byte[] buffer = new byte[65535];
                    while ((read = zipIn.Read(buffer, 0, buffer.Length)) > 0)
                        ms.Write(buffer, 0, read);

                    // The stream is rewound because writing left its position at the end.
                    ms.Position = 0;
                    ms.Read(data, 0, data.Length);
                    zipIn.Dispose();
                }

            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("UnZipData: Exception: {0}. {1}", ex.Message, Encoding.GetEncoding(1251).GetString(zipData)));
            }

            compressedMS.Dispose();
            ms.Dispose();
            return data;
        }

        internal static DataTable GetMainPageList()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMainPageStatTable(GenerateSs());
            DataTable dtMain = UnPackData(zipData);
            stService.Dispose();

            return dtMain;
        }

        internal static DataTable GetIndexMainList()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexIndexes(GenerateSs());
            DataTable dtIndex = UnPackData(zipData);
            stService.Dispose();

            return dtIndex;
        }

        /// <summary>
        /// The id is passed through unchanged; what it selects is decided by the service.
        /// </summary>
        internal static DataTable GetStockQuotes(int id)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetStockQuotes(GenerateSs(), id);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        /// <summary>
        /// Shows a modal error box with the exception's full type name and message and blocks until
        /// it is closed. Helpers call this in place of rethrowing, so their callers continue with
        /// default results.
        /// </summary>
        public static void ShowException(Exception e)
        {
            System.Windows.Forms.MessageBox.Show(string.Format("{0}: {1}", e.GetType().FullName, e.Message), "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// This reply is a zip archive holding plain text, not XML, so it skips UnPackData and
        /// decodes the bytes as code page 1251. A failure in UnZipData propagates to the caller
        /// here because there is no catch.
        /// </summary>
        internal static string GetStockName(int id)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetStockName(GenerateSs(), id);
            byte[] data = UnZipData(zipData);

            string name = "";
            if (data != null)
            {                
                name = Encoding.GetEncoding(1251).GetString(data);
            }
            return name;
        }

        internal static DataTable GetMicexIndexDetail(int id)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexIndexDetail(GenerateSs(), id);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        /// <summary>
        /// The handler is attached before the asynchronous call starts, and it later receives the
        /// result on completion. The proxy is not disposed here because it must survive until
        /// GetSharesListCompleted is raised.
        /// </summary>
        internal static void StartLoadingSharesList(GetSharesListCompletedEventHandler startWhenComplete)
        {
            StockExchange.StockService stService = new StockService();
            stService.GetSharesListCompleted += startWhenComplete;
            stService.GetSharesListAsync(GenerateSs());
        }

        internal static DataTable GetMicexSharesDetail(int stockId)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexSharesDetail(GenerateSs(), stockId);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexGbcIndexes()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexGcbIndexes(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        /// <summary>
        /// Every service call passes this constant as its first argument.
        /// </summary>
        private static string GenerateSs()
        {
            return "1";
        }

        internal static DataTable GetMicexGcb()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexGcb(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexGcbIndexDetail(int id)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexGcbIndexDetail(GenerateSs(), id);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexGcbMainGraphData(int stockId)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexMainGcbGraph(GenerateSs(), stockId);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexIndexGcbDetailGraphData(int stockId)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexIndexDetailGcbGraph(GenerateSs(), stockId);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexGcbDetail(int stockId)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexGcbDetail(GenerateSs(), stockId);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexCorpBondDetail(int stockId)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexCorpBondDetail(GenerateSs(), stockId);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexMunBondsIndexes()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexMunBondsIndexes(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexMunBonds()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexMunBonds(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexCorpBondsIndexes()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexCorpBondsIndexes(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexCorpBonds()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexCorpBonds(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetMicexPifs()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexPifs(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetRtsIndexes()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetRtsIndexes(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        /// <summary>
        /// The type string is forwarded to the service unchanged, together with the id.
        /// </summary>
        internal static DataTable GetRtsQuotes(string type, int id)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetRtsStockQuotes(GenerateSs(), type, id);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static string GetRtsIndexName(int id)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetRtsStockName(GenerateSs(), id);
            byte[] data = UnZipData(zipData);

            string name = "";
            if (data != null)
            {
                name = Encoding.GetEncoding(1251).GetString(data);
            }
            return name;
        }

        /// <summary>
        /// Unlike GetRtsSharesDetails, the type is fixed to "index" instead of coming from the
        /// caller.
        /// </summary>
        internal static DataTable GetRtsIndexDetails(int stockId)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetRtsIndexDetails(GenerateSs(), "index", stockId);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetRtsSharesList(string type)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetRtsSharesList(GenerateSs(), type);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetRtsSharesDetails(string type, int stockId)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetRtsSharesDetails(GenerateSs(), type, stockId);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetIssuerList()
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetIssuerList(GenerateSs());
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        /// <summary>
        /// Returns the whole DataSet because this reply can carry several tables.
        /// </summary>
        internal static DataSet GetCompanyCardInfo(int id)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetCompanyCardInfo(GenerateSs(), id);
            DataSet dt = UnPackDataSet(zipData);
            stService.Dispose();

            return dt;
        }

        internal static DataTable GetCompanyShares(int id)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetCompanyShares(GenerateSs(), id);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        /// <summary>
        /// Adds dt to a new DataSet and returns the same table, not the set. After this call
        /// dt.DataSet points to the new set, and adding dt to another DataSet throws
        /// ArgumentException.
        /// </summary>
        internal static DataTable CreateDataSetForTable(DataTable dt)
        {
            System.Data.DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return dt;
        }

        /// <summary>
        /// Loads quotes incrementally. It finds the latest EndDate already in dt for this stock and
        /// system, asks the service for quotes from that date, and merges the reply into dt. With
        /// no matching rows, lastDate stays at DateTime.MinValue, so the service receives the
        /// earliest possible date. Merge matches rows by primary key when dt has one and appends
        /// them otherwise. A wait cursor is shown while the call blocks.
        /// </summary>
        internal static void LoadQuotesIfNecessary(System.Data.DataTable dt, string system, int stockId)
        {
            SetWaitCursor();

            DateTime lastDate = new DateTime();
            DataRow[] rows = new DataRow[0];

            // The Rows.Count guard skips Select on an empty table, which may not have the StockId,
            // System and EndDate columns yet; a filter on a missing column would throw. Sorting by
            // EndDate DESC puts the latest date in rows[0].
            if (dt.Rows.Count > 0)
                rows = dt.Select(string.Format("StockId={0} AND System='{1}'", stockId, system), "EndDate DESC");
            if (rows.Length > 0)
            {
                lastDate = Convert.ToDateTime(rows[0]["EndDate"]);
            }

            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetAllStockQuotes(GenerateSs(), system, stockId, lastDate);
            DataTable dtNew = UnPackData(zipData);
            dt.Merge(dtNew);
            stService.Dispose();

            SetDefaultCursor();
        }

        private static void SetWaitCursor()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        public static void SetDefaultCursor()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Combines the readable date, the year and HH:mm, and appends :ss only when seconds are
        /// nonzero. For example, 14:30:05 on day 15 of January renders as "15 января &lt;year&gt;
        /// 14:30:05" under Russian month names. On a conversion failure it shows the error and
        /// returns an empty string.
        /// </summary>
        internal static string GetReadableDateTime(object date)
        {
            string str = "";
            try
            {
                DateTime dt = Convert.ToDateTime(date);
                str = string.Format("{0} {1} {2}{3}", GetReadableDate(dt), dt.Year, dt.ToString("HH:mm"), dt.Second > 0 ? dt.ToString(":ss") : "");
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            return str;
        }

        internal static DataTable GetMicexPifDetail(int stockId)
        {
            StockExchange.StockService stService = new StockService();
            byte[] zipData = stService.GetMicexPifDetail(GenerateSs(), stockId);
            DataTable dt = UnPackData(zipData);
            stService.Dispose();

            return dt;
        }

        /// <summary>
        /// Expects a number followed by a one-character suffix such as "%". It strips the last
        /// character whatever it is and parses the rest with the current culture, so "-1,25%" gives
        /// -1.25 and true. Empty input and "-" return false; a parse failure is shown and also
        /// returns false.
        /// </summary>
        public static bool IsChangeNegative(string lastChange)
        {
            bool isNeg = false;

            if (!string.IsNullOrEmpty(lastChange) && lastChange != "-")
            {
                try
                {
                    isNeg = Convert.ToSingle(lastChange.Substring(0, lastChange.Length - 1)) < 0;
                }
                catch (Exception ex)
                {
                    ShowException(ex);
                }
            }

            return isNeg;
        }

        /// <summary>
        /// Lays out label/value pairs from the first row of dt as a grid with columnCount columns
        /// named "0", "1" and so on, holding columnCount/2 pairs per row. In each field, Key names
        /// the column in dt and Value is the label. Example: with columnCount 4 and three present
        /// fields, row one is L1,V1,L2,V2 and row two is L3,V3 followed by two null cells. An odd
        /// columnCount throws ArgumentException.
        /// </summary>
        public static DataTable ComposeDataTableFromDetailData(DataTable dt, List<KeyValuePair<string, string>> fields, int columnCount)
        {
            if (columnCount % 2 != 0) throw new ArgumentException("Число колонок должно быть кратно двум");

            DataTable retVal = new DataTable();
            for (int i = 0; i < columnCount; i++)
                retVal.Columns.Add(new DataColumn(i.ToString()));

            int index = 0;
            int itemPerColumnCount = columnCount / 2;
            KeyValuePair<string, string>[] arr = new KeyValuePair<string, string>[itemPerColumnCount];

            for (int i = 0; i < fields.Count; i++)
            {
                KeyValuePair<string, string> pair = fields[i];
                // A missing column, or dt without rows, throws here and is swallowed, so the field
                // is skipped without taking a slot.
                try
                {
                    string fieldValue = dt.Rows[0][pair.Key].ToString().Trim();
                    arr[index++] = new KeyValuePair<string, string>(pair.Value, fieldValue);
                }
                catch { }
                // A row is emitted when it is full, or on the last field when it holds at least
                // one pair. Unused slots are default pairs with null key and value.
                if (index == itemPerColumnCount || (i == fields.Count - 1 && index > 0))
                {
                    object[] values = new object[columnCount];
                    int valuePos = 0;
                    foreach (KeyValuePair<string, string> item in arr)
                    {
                        values[valuePos++] = item.Key;
                        values[valuePos++] = item.Value;
                    }
                    retVal.Rows.Add(values);
                    index = 0;
                    arr = new KeyValuePair<string, string>[itemPerColumnCount];
                }
            }

            return retVal;
        }

        /// <summary>
        /// Only values ending in "%" are parsed, with the sign kept, so "12,5%" gives 12.5 under a
        /// comma-decimal culture. Any other value returns 0. A parse failure or a null argument
        /// throws, since nothing is caught here.
        /// </summary>
        internal static float GetFloat(object value)
        {
            float retValue = 0f;
            string val = value.ToString();
            if (val.EndsWith("%"))
            {
                retValue = Convert.ToSingle(val.Substring(0, val.Length - 1));
            }
            return retValue;
        }
    }
}
