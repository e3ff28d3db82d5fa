/*
 * Keeps the application's local SQLite database in LocalDB.db beside the executable and wraps it
 * in query helpers. Every instance works through one static connection that _connection creates
 * lazily; each query helper rewrites current_timestamp, opens the connection if it is closed, runs
 * its command and closes it again in a finally block. Init opens the database and shows a progress
 * form whose result decides success, and CheckDBStruct hands its named schema scripts to
 * ExecNecessaryScripts, which runs each one once and records it in the UpdateScripts table that
 * CreateDBStruct makes. The update methods copy rows from a global source into local tables
 * through data adapters, ID2GUIDConvert rewrites keys as GUIDs, and the zipping helpers pack
 * template text into single-entry zip archives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CyraTia.DataBase;
using System.Text;
using Consulting.UserControls;
using Consulting.SQLite;
using File = System.IO.File;

namespace Consulting
{
    /// <summary>
    /// Instances carry only small flags and lists; all database access goes through the static
    /// _connection, so every instance shares its open or closed state and a Close by one affects
    /// the others.
    /// </summary>
    public class QueryLocal : IDisposable
    {
        /// <summary>
        /// Set once Dispose(bool) has finished, after which further Dispose calls do nothing.
        /// </summary>
        bool disposed = false;

        private List<string> SQLScriptsArray = new List<string>();

        /// <summary>
        /// Tables that hold shared templates: rows copied into them get isGlobal = 1, and
        /// updateLocalFromGlobal limits the global query for them by UserGroupID.
        /// </summary>
        private List<string> TemplateTables = new List<string> { "consTemplateSupplierTable", "consTemplateUserTable", "consTemplateTable" };

        #region IDisposable Members

        /// <summary>
        /// Passes true, so the shared connection is released along with this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {

            if (! disposed)
            {
                // The empty catch swallows any failure, including the NullReferenceException the
                // _connection setter throws when no connection was ever created; disposed then
                // stays false and a later Dispose tries again.
                try
                {
                    // _connection is static, so this closes and disposes the one connection that
                    // every QueryLocal shares. The next read of _connection builds a new one. The
                    // finalizer passes false and leaves the shared connection to the other instances.
                    if (disposing)
                        _connection = null;

                    // Keeps the finalizer from running Dispose(false) after an explicit Dispose.
                    GC.SuppressFinalize(this);
                    // Forces a full garbage collection on each successful first Dispose, blocking
                    // the calling thread while it runs.
                    GC.Collect();
                    disposed = true;
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Runs only if Dispose never completed; it passes false, so the shared connection is left
        /// open for other instances.
        /// </summary>
        ~QueryLocal()
        {
            Dispose(false);
        }

        /// <summary>
        /// Runs each named script file from the SQLite folder under the startup path unless
        /// UpdateScripts already lists its name, then records the name with the local time as
        /// dd.MM.yyyy HH:mm:ss. Returns true when at least one script ran. Script text goes to
        /// SQLite unchanged, without the current_timestamp rewrite that the dictionary overload
        /// gets through ExecuteQuery.
        /// </summary>
        internal bool ExecNecessaryScripts(List<string> SQLScriptsArray)
        {
            bool flag_exec = false;
            string commandTest;
            SQLiteCommand cmd = _connection.CreateCommand();
            DataTable dt = new DataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter();
            // Fill would open and close the connection itself, leaving it closed for cmd.
            if (_connection.State != ConnectionState.Open) _connection.Open();

            foreach (string SQLScript in SQLScriptsArray)
            {
                dt = new DataTable();
                // A fresh select per pass, bound to the same name that is later recorded; count(*)
                // always returns exactly one row, so Rows[0][0] exists even when nothing matches.
                adapter.SelectCommand = new SQLiteCommand("select count(*) from UpdateScripts where ScriptName = @ScriptName", _connection);
                adapter.SelectCommand.Parameters.AddWithValue("@ScriptName", SQLScript);
                adapter.Fill(dt);


                // The count comes back as a 64-bit value and is turned into text and then int;
                // only 0 means the script has not run yet.
                if (Convert.ToInt32(dt.Rows[0][0].ToString()) == 0)
                {
                    // Encoding.Default follows the runtime and system settings (the ANSI code page
                    // on .NET Framework), so script files need that encoding for non-ASCII text to
                    // read back intact. A missing file throws here.
                    commandTest = System.IO.File.ReadAllText(Application.StartupPath + @"\SQLite\" + SQLScript, Encoding.Default);
                    cmd.CommandText = commandTest;
                    // The file may hold several statements; System.Data.SQLite runs them one after
                    // another in this single call.
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = @"
                        INSERT INTO UpdateScripts ( ScriptName, TS) 
                        VALUES (@ScriptName, @TS)";
                    // The name is recorded only after the script's statements succeed, so a script
                    // that throws stays unrecorded and is tried again on the next call.
                    cmd.Parameters.AddWithValue("@ScriptName", SQLScript);
                    cmd.Parameters.AddWithValue("@TS", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                    cmd.ExecuteNonQuery();
                    // Clearing keeps the next script's CommandText free of stray parameters and
                    // lets the next insert add @ScriptName and @TS once.
                    cmd.Parameters.Clear();

                    flag_exec = true;
                }
            }
            cmd.Dispose();
            // Leaves the shared connection closed, matching the other helpers.
            _connection.Close();

            return flag_exec;
        }

        /// <summary>
        /// Same idea as the list overload, but each key is the name recorded in UpdateScripts and
        /// each value is the SQL text itself, run through ExecuteQuery so current_timestamp is
        /// rewritten and any SQLiteException surfaces as a plain Exception. Scripts are visited in
        /// the dictionary's enumeration order; for a Dictionary filled only by Add, as
        /// CheckDBStruct does, that is insertion order in practice, though .NET does not document
        /// it as a guarantee.
        /// </summary>
        internal bool ExecNecessaryScripts(Dictionary<string,string> SQLScriptsArray)
        {
            bool flag_exec = false;
            string commandTest;
            SQLiteCommand cmd = _connection.CreateCommand();
            DataTable dt = new DataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter();

            foreach (KeyValuePair<string,string> kvp in SQLScriptsArray)
            {
                // Pumps the Windows message queue between scripts so a form shown during the
                // upgrade keeps repainting; event handlers that fire here run before the next
                // script.
                Application.DoEvents();

                dt = new DataTable();

                //если все ок, то не вышли из соединения б/д
                if (_connection.State != ConnectionState.Open)
                    _connection.Open();

                // The open check above is needed on every pass, because ExecuteQuery closes the
                // shared connection in its finally block.
                adapter.SelectCommand = new SQLiteCommand("select count(*) from UpdateScripts where ScriptName = @ScriptName", _connection);
                adapter.SelectCommand.Parameters.AddWithValue("@ScriptName", kvp.Key);
                adapter.Fill(dt);


                if (Convert.ToInt32(dt.Rows[0][0].ToString()) == 0)
                {
                    // A failing script throws out of the loop before its name is recorded, so it
                    // is retried on the next start and the later scripts of this call do not run.
                    ExecuteQuery(kvp.Value);


                    commandTest = @"
                        INSERT INTO UpdateScripts ( ScriptName, TS) 
                        VALUES (@ScriptName, @TS)";

                    SortedList parameters = new SortedList();
                    parameters.Add("@ScriptName", kvp.Key);
                    parameters.Add("@TS", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                    // Records the name through the parameterised ExecuteQuery; the TS text here
                    // uses dd.MM.yyyy, unlike the yyyy-MM-dd text replace_current_timestamp
                    // produces.
                    ExecuteQuery(commandTest, parameters);

                    flag_exec = true;
                }
            }
            cmd.Dispose();
            _connection.Close();

            return flag_exec;
        }

        /// <summary>
        /// Sql insert, select, update
        /// </summary>
        public DataTable ExecuteQuery(string cmd)
        {
            // Runs any statement through a data adapter, so inserts and updates work too and
            // return an empty table, while selects return their rows.
            cmd = replace_current_timestamp(cmd);

            {
                SQLiteCommand command;
                DataTable dt = new DataTable();
                SQLiteDataAdapter adapter = new SQLiteDataAdapter();
                try
                {
                    command = new SQLiteCommand(cmd, _connection);
                    adapter.SelectCommand = command;

                    //если все ок, то не вышли из соединения б/д
                    if (_connection.State != ConnectionState.Open)
                        _connection.Open();

                    // Fill would open a closed connection by itself as well; the explicit Open
                    // keeps it open until the finally block closes it.
                    adapter.Fill(dt);
                    command.Dispose();


                    return dt;
                }
                catch (SQLiteException ex1)
                {
                    // Only the message survives: callers get a plain Exception without the SQLite
                    // error code or inner exception. Exceptions of other types pass through
                    // unchanged.
                    throw new Exception(ex1.Message);
                }
                finally
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sql insert, select, update
        /// </summary>
        public DataTable ExecuteQuery(string cmd, SortedList parameters)
        {
            // SortedList keys go through paramName, so @Link in the list binds to @link in the SQL
            // text. A null list runs the statement with no parameters.
            cmd = replace_current_timestamp(cmd);
            DataTable dt = new DataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter();
            SQLiteCommand command;

            try
            {
                //если все ок, то не вышли из соединения б/д
                if (_connection.State != ConnectionState.Open)
                    _connection.Open();

                command = new SQLiteCommand(cmd, _connection);
                adapter.SelectCommand = command;
                if (parameters != null)
                {
                    // SortedList enumerates in key order, which does not matter here because each
                    // parameter is bound by name.
                    foreach (DictionaryEntry de in parameters)
                    {
                        adapter.SelectCommand.Parameters.AddWithValue(paramName(cmd, de.Key.ToString()), de.Value);
                    }

                    adapter.Fill(dt);

                    return dt;
                }
                else
                {
                    adapter.Fill(dt);
                    command.Dispose();

                    return dt;
                }
            }
            catch (SQLiteException ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Sql insert, select, update
        /// </summary>
        public DataTable ExecuteQueryWithSQLiteParam(string cmd, SQLiteParameter[] param)
        {
            // Binds ready-made SQLiteParameter objects as given, so their names, types and sizes
            // are used without paramName's case matching. A null array runs the statement
            // unparameterised.
            cmd = replace_current_timestamp(cmd);
            DataTable dt = new DataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter();
            SQLiteCommand command;

            try
            {
                //если все ок, то не вышли из соединения б/д
                if (_connection.State != ConnectionState.Open)
                    _connection.Open();

                command = new SQLiteCommand(cmd, _connection);
                adapter.SelectCommand = command;
                if (param != null)
                {
                    foreach (SQLiteParameter sqlp in param)
                        adapter.SelectCommand.Parameters.Add(sqlp);

                    adapter.Fill(dt);

                    return dt;
                }
                else
                {
                    adapter.Fill(dt);
                    command.Dispose();

                    return dt;
                }
            }
            catch (SQLiteException ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Sql insert, select, update
        /// </summary>
        public DataTable ExecuteQuery(string cmd, SortedList parameters, Dictionary<string, byte[]> blobs)
        {
            // Adds byte[] values as DbType.Binary parameters for BLOB columns. Blob keys skip
            // paramName and must be spelled as in the SQL. When parameters is null the blobs are
            // not bound at all; when it is not null, blobs must not be null or the foreach throws
            // NullReferenceException.
            cmd = replace_current_timestamp(cmd);
            DataTable dt = new DataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter();
            SQLiteCommand command;

            try
            {
                //если все ок, то не вышли из соединения б/д
                if (_connection.State != ConnectionState.Open)
                    _connection.Open();

                command = new SQLiteCommand(cmd, _connection);
                adapter.SelectCommand = command;
                if (parameters != null)
                {
                    foreach (DictionaryEntry de in parameters)
                    {
                        adapter.SelectCommand.Parameters.AddWithValue(paramName(cmd, de.Key.ToString()), de.Value);
                    }
                    foreach (KeyValuePair<string, byte[]> kvp in blobs)
                    {
                        adapter.SelectCommand.Parameters.Add(kvp.Key.ToString(), DbType.Binary).Value = kvp.Value;
                    }

                    adapter.Fill(dt);

                    return dt;
                }
                else
                {
                    adapter.Fill(dt);
                    command.Dispose();

                    return dt;
                }
            }
            catch (SQLiteException ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// ID previously inserted item
        /// </summary>
        public int Identity()
        {

            try
            {
                // last_insert_rowid() reports the rowid of the latest successful INSERT made on
                // the same SQLite connection handle.
                SQLiteCommand identity = new SQLiteCommand("SELECT last_insert_rowid()", _connection);
                //если все ок, то не вышли из соединения б/д
                if (_connection.State != ConnectionState.Open)
                    _connection.Open();
                // The rowid is a 64-bit integer; Convert.ToInt32 throws OverflowException for
                // values above Int32.MaxValue.
                return Convert.ToInt32(identity.ExecuteScalar());
            }
            catch (SQLiteException ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Sql update, delete
        /// </summary>
        public void ExecuteNonQuery(string cmd, SortedList parameters)
        {
            // Binds SortedList parameters by the spelling found in cmd (see paramName) and runs
            // the statement without reading results; the affected row count is not returned.
            cmd = replace_current_timestamp(cmd);
            SQLiteCommand command = new SQLiteCommand(cmd, _connection);
            try
            {
                if (parameters != null)
                {
                    foreach (DictionaryEntry de in parameters)
                    {
                        command.Parameters.AddWithValue(paramName(cmd, de.Key.ToString()), de.Value);
                    }
                }
                //если все ок, то не вышли из соединения б/д
                if (_connection.State != ConnectionState.Open)
                    _connection.Open();
                command.ExecuteNonQuery();

                command.Dispose();
                
            }
            catch (SQLiteException ex1)
            {
                throw new Exception(ex1.Message);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Sql update, delete
        /// </summary>
        public void ExecuteNonQuery(string cmd, SortedList parameters, Dictionary<string, byte[]> blobs)
        {
            // blobs is enumerated unconditionally here, so callers with no blobs pass an empty
            // dictionary; parameters may be null.
            cmd = replace_current_timestamp(cmd);
            using (SQLiteCommand command = new SQLiteCommand(cmd, _connection))
            {
                try
                {
                    if (parameters != null)
                    {
                        foreach (DictionaryEntry de in parameters)
                        {
                            command.Parameters.AddWithValue(paramName(cmd, de.Key.ToString()), de.Value);
                        }
                    }
                    foreach (KeyValuePair<string, byte[]> kvp in blobs)
                    {
                        command.Parameters.Add(kvp.Key.ToString(), DbType.Binary).Value = kvp.Value;
                    }
                    //если все ок, то не вышли из соединения б/д
                    if (_connection.State != ConnectionState.Open)
                        _connection.Open();
                    command.ExecuteNonQuery();

                    command.Dispose();

                }
                catch (SQLiteException ex1)
                {
                    throw new Exception(ex1.Message);
                }
                finally
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sql select
        ///  </summary>
        public object ExecuteScalar(string cmd)
        {
            // Returns the first column of the first row as the provider gives it: null when the
            // query yields no row, DBNull.Value when that cell is NULL.
            cmd = replace_current_timestamp(cmd);
            using (SQLiteCommand command = new SQLiteCommand() { Connection = _connection })
            {
                try
                {
                    command.CommandText = cmd;
                    //если все ок, то не вышли из соединения б/д
                    if (_connection.State != ConnectionState.Open)
                        _connection.Open();
                    return command.ExecuteScalar();
                }
                catch (SQLiteException ex1)
                {
                    throw new Exception(ex1.Message);
                }
                finally
                {
                    command.Dispose();
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sql select
        ///  </summary>
        public string ExecuteScalar(string cmd, SortedList parameters)
        {
            // Returns the scalar as text: a NULL cell becomes "" through DBNull.ToString, while a
            // query with no row makes ExecuteScalar return null and ToString throw
            // NullReferenceException, which the catch below does not convert.
            cmd = replace_current_timestamp(cmd);
            string ret = "";
            using (SQLiteCommand command = new SQLiteCommand() { Connection = _connection })
            {
                try
                {
                    command.CommandText = cmd;
                    if (parameters != null)
                    {
                        foreach (DictionaryEntry de in parameters)
                        {
                            command.Parameters.AddWithValue(paramName(cmd, de.Key.ToString()), de.Value);
                        }
                    }
                    //если все ок, то не вышли из соединения б/д
                    if (_connection.State != ConnectionState.Open)
                        _connection.Open();
                    ret = command.ExecuteScalar().ToString();
                    command.Dispose();
                    return ret;
                }
                catch (SQLiteException ex1)
                {
                    throw new Exception(ex1.Message);
                }
                finally
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Sql select
        ///  </summary>
        public string ExecuteQueryScalar(string cmd, SortedList parameters = null)
        {
            // Same result rules as ExecuteScalar(string, SortedList); the parameter list may be
            // omitted.
            cmd = replace_current_timestamp(cmd);
            string ret = "";

            using (SQLiteCommand command = new SQLiteCommand() { Connection = _connection })
            {
                try
                {
                    command.CommandText = cmd;
                    command.CommandType = CommandType.Text;
                    if (parameters != null)
                    {
                        foreach (DictionaryEntry de in parameters)
                        {
                            command.Parameters.AddWithValue(paramName(cmd, de.Key.ToString()), de.Value);
                        }
                    }
                    //если все ок, то не вышли из соединения б/д
                    if (_connection.State != ConnectionState.Open)
                        _connection.Open();
                    ret = command.ExecuteScalar().ToString();
                    command.Dispose();
                    return ret;
                }
                catch (SQLiteException ex1)
                {
                    throw new Exception(ex1.Message);
                }
                finally
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// Имя параметра в том написании, в каком оно стоит в тексте запроса (@link при ключе @Link):
        /// провайдер SQLite сопоставляет имена параметров с учётом регистра.
        /// </summary>
        static string paramName(string cmd, string key)
        {
            // Keys without a leading @ are returned unchanged and bound as written.
            if (!key.StartsWith("@"))
                return key;
            // Searches cmd case-insensitively for the key, escaped so regex symbols in it count
            // literally, and requires that no word character follows, so @Link does not match
            // inside @LinkID. The first match's text is returned: for key @Link and SQL "where
            // Url=@link or Name=@LINK" the result is @link. With no match the key itself comes
            // back.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(cmd,
                System.Text.RegularExpressions.Regex.Escape(key) + @"(?!\w)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return m.Success ? m.Value : key;
        }

        public string replace_current_timestamp(string str)
        {
            // Plain case-sensitive substring replace: current_timestamp becomes a quoted local
            // time in the form 'yyyy-MM-dd HH:mm:ss', while upper-case CURRENT_TIMESTAMP stays a
            // SQLite keyword that yields UTC. The text is replaced everywhere, including inside
            // string literals and longer identifiers that contain it.
            return str.Replace("current_timestamp", "'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'");
        }

        /// <summary>
        /// Returns the stored value for key from consSettingsTable, or null when there is no row,
        /// the cell is NULL, or any exception occurs, such as a missing table.
        /// </summary>
        public object getSettingsValue(string key)
        {
            try
            {
                SortedList parameters = new SortedList();
                parameters.Add("@key", key);
                DataTable dt = ExecuteQuery("SELECT [value] from consSettingsTable where [key]=@key", parameters);
                object key_val = dt.Rows.Count > 0 ? dt.Rows[0][0] : null;

                if (key_val == DBNull.Value)
                    return null;

                return key_val;
            }
            catch { return null; }

        }

        /// <summary>
        /// Reads first, then updates an existing non-NULL value or inserts a new row otherwise. The
        /// value is stored as its ToString text, so a null value throws NullReferenceException.
        /// Both writes go through ExecuteQuery, whose Fill runs the statement.
        /// </summary>
        public void setSettingsValue(string key, object value)
        {
            SortedList parameters = new SortedList();
            parameters.Add("@key", key);
            DataTable dt = ExecuteQuery("SELECT [value] from consSettingsTable where [key]=@key", parameters);
            object key_val = dt.Rows.Count > 0 ? dt.Rows[0][0] : null;

            // One parameter list serves all three statements; @value is added only after the
            // select, which does not use it.
            parameters.Add("@value", value.ToString());
            if (key_val != DBNull.Value && key_val != null)
                ExecuteQuery("update consSettingsTable set value =@value where key=@key", parameters);
            else
                ExecuteQuery("insert into consSettingsTable ([key],[value]) select @key,@value", parameters);

        }

        //sqlite connection
        private static SQLiteConnection conn;

        /// <summary>
        /// Lazily builds the shared connection to LocalDB.db in the startup folder.
        /// FailIfMissing=false lets Open create the file when it is absent, and Pooling=true lets
        /// each Close hand the handle back to the pool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static SQLiteConnection _connection
        {
            get
            {
                if (conn == null)
                {
                    conn = new SQLiteConnection();
                    string dir = Application.StartupPath + @"\LocalDB.db";
                    string connectString = string.Format("Data Source={0};Pooling=true;FailIfMissing=false",
                                dir);
                        // Reading _connection here re-enters the getter, which now finds conn set
                        // and returns it, so the string lands on the new connection.
                        _connection.ConnectionString = connectString;
                }
                return conn;
            }
            set
            {
                // Assigning null closes and disposes the current connection so the next read
                // builds a fresh one; assigning null while conn is already null throws
                // NullReferenceException. A non-null value replaces conn without closing the old
                // one.
                if (value == null)
                {
                    conn.Close();
                    conn.Dispose();
                }
                conn = value;
            }
        }
        //query_object
        public static Query query_main = null;

        //инициализация б/д при запуске приложения
        //проверка существования
        //проверка совпадения структуры б/д с установленной в приложении
        public static bool db_checked = false;

        /// <summary>
        /// Acts only when the shared connection is closed: it notes a missing database file, opens
        /// the connection (creating the file), runs CheckCreateStruct and closes again. With the
        /// connection already open it returns true without any check.
        /// </summary>
        public bool Init()
        {
            bool ret = true;
            //если все ок, то не вышли из соединения б/д
            if (_connection.State != ConnectionState.Open)
            {
                // Создаем новый файл, если отсутствует
                string file = Application.StartupPath + @"\LocalDB.db";
                if (!File.Exists(file))
                {
                    // Tested before Open, since opening with FailIfMissing=false creates the file
                    // and the check would then never see it missing.
                    UserControlBase.flag_new = true;
                }
                // The same string the _connection getter builds; setting it again is allowed
                // because the connection is closed at this point.
                string connectString = string.Format("Data Source={0};Pooling=true;FailIfMissing=false", file);
                _connection.ConnectionString = connectString;
                _connection.Open();
                ret = CheckCreateStruct();
                _connection.Close();
            }

            // Set whatever the result, so it marks that Init ran, not that the schema is current.
            db_checked = true;

            return ret;
        }

        /// <summary>
        /// Holds the last flag_result copied from the progress form in CheckCreateStruct.
        /// </summary>
        bool flag_error = false;

        /// <summary>
        /// Hides the splash screen while a modal formDbProgressBar, started with flag_init set,
        /// does its work, then shows the splash again; the form's flag_result is both kept in
        /// flag_error and returned.
        /// </summary>
        internal  bool CheckCreateStruct()
        {
            if (Processor.Default is ProcessorWithSplashScreen)
                ((Processor.Default as ProcessorWithSplashScreen)).ShowSplash = false;

            formDbProgressBar frm = new formDbProgressBar();
            frm.flag_init = true;
            frm.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

            flag_error = frm.flag_result;

            if (Processor.Default is ProcessorWithSplashScreen)
                ((Processor.Default as ProcessorWithSplashScreen)).ShowSplash = true;

            return frm.flag_result;
        }

        internal bool CheckDBStruct()
        {
            // Lists every schema script under the name recorded in UpdateScripts, in run order:
            // table creation first, then reference data and dated updates that alter those tables.
            // The name is a script's identity, so renaming one makes it run again on every
            // existing database, and a name added twice throws ArgumentException before any script
            // runs. New scripts go at the end. The UpdateScripts table from CreateDBStruct must
            // exist.
            Dictionary<string, string> SQLExecArray = new Dictionary<string, string>();
            //create tables

            SQLExecArray.Add("createAttachmentOrganizationTable", sql_scripts.createAttachmentOrganizationTable);
            SQLExecArray.Add("createAttachmentPurchaseTable", sql_scripts.createAttachmentPurchaseTable);
            SQLExecArray.Add("createAttachmentUserTable", sql_scripts.createAttachmentUserTable);
            SQLExecArray.Add("createDocumentEmployeeTable", sql_scripts.createDocumentEmployeeTable);
            SQLExecArray.Add("createDocumentTable", sql_scripts.createDocumentTable);
            SQLExecArray.Add("createEmployeeTable", sql_scripts.createEmployeeTable);
            SQLExecArray.Add("createGoodTable", sql_scripts.createGoodTable);
            SQLExecArray.Add("createLotTable", sql_scripts.createLotTable);
            SQLExecArray.Add("createOrganizationLevelTable", sql_scripts.createOrganizationLevelTable);
            SQLExecArray.Add("createOrganizationTable", sql_scripts.createOrganizationTable);
            SQLExecArray.Add("createOrganizationTypeTable", sql_scripts.createOrganizationTypeTable);
            SQLExecArray.Add("createPurchaseEmployeeTable", sql_scripts.createPurchaseEmployeeTable);
            SQLExecArray.Add("createPurchaseTable", sql_scripts.createPurchaseTable);
            SQLExecArray.Add("createPurchaseTypeTable", sql_scripts.createPurchaseTypeTable);
            SQLExecArray.Add("createStepsOfPurchase", sql_scripts.createStepsOfPurchase);
            SQLExecArray.Add("createTaskTable", sql_scripts.createTaskTable);
            SQLExecArray.Add("createTemplateGroupIDTemplateIDTable", sql_scripts.createTemplateGroupIDTemplateIDTable);
            SQLExecArray.Add("createTemplateGroupTable", sql_scripts.createTemplateGroupTable);
            SQLExecArray.Add("createPurchaseSupplierTable", sql_scripts.createPurchaseSupplierTable);
            SQLExecArray.Add("createTemplateTable", sql_scripts.createTemplateTable);
            SQLExecArray.Add("createTemplateOrganizationTable", sql_scripts.createTemplateOrganizationTable);
            SQLExecArray.Add("createDocumentOrganizationTable", sql_scripts.createDocumentOrganizationTable);
            SQLExecArray.Add("createTemplateUserTable", sql_scripts.createTemplateUserTable);
            SQLExecArray.Add("createUserTable", sql_scripts.createUserTable);

            //update tables
            SQLExecArray.Add("update_20100520_1", sql_scripts.update_20100520_1);

            //insert into tables
            SQLExecArray.Add("insertOrganizationLevelTable", sql_scripts.insertOrganizationLevelTable);
            SQLExecArray.Add("insertOrganizationTypeTable", sql_scripts.insertOrganizationTypeTable);
            SQLExecArray.Add("insertPurchaseTypeTable", sql_scripts.insertPurchaseTypeTable);

            //создаем новые таблицы 
            SQLExecArray.Add("createTemplatePurchaseSteps", sql_scripts.createTemplatePurchaseSteps);
            SQLExecArray.Add("createPurchaseEmployeeTypeTable", sql_scripts.createPurchaseEmployeeTypeTable);
            SQLExecArray.Add("createTradePlatformTable", sql_scripts.createTradePlatformTable);
            SQLExecArray.Add("createStepDocsTable", sql_scripts.createStepDocsTable);
            SQLExecArray.Add("createDocumentSupplierTable", sql_scripts.createDocumentSupplierTable);
            SQLExecArray.Add("createGoodSupplierTable", sql_scripts.createGoodSupplierTable);
            SQLExecArray.Add("createLotSupplierTable", sql_scripts.createLotSupplierTable);
            SQLExecArray.Add("createTemplateSupplierTable", sql_scripts.createTemplateSupplierTable);
            SQLExecArray.Add("createAttachmentPurchaseSupplierTable", sql_scripts.createAttachmentPurchaseSupplierTable);
            SQLExecArray.Add("createComplaintsTable", sql_scripts.createComplaintsTable);
            SQLExecArray.Add("createSettingsTable", sql_scripts.createSettingsTable);
            SQLExecArray.Add("createDocumentMatchTextEditOrganizationTable", sql_scripts.createDocumentMatchTextEditOrganizationTable);
            SQLExecArray.Add("createDocumentMatchTextEditOrganizationCustomerTable", sql_scripts.createDocumentMatchTextEditOrganizationCustomerTable);

            //таблица MarketPlaces
            SQLExecArray.Add("update_20100713_1", sql_scripts.update_20100713_1);

            //ID в GUID
            SQLExecArray.Add("update_20100715_1", sql_scripts.update_20100715_1);

            //Date в TIMESTAMP
            SQLExecArray.Add("update_20100716_1", sql_scripts.update_20100716_1);

            //добавляем DateAppeal в таблицу 
            SQLExecArray.Add("update_20100718_1", sql_scripts.update_20100718_1);
            SQLExecArray.Add("update_20100718_2", sql_scripts.update_20100718_2);

            //добавляем Attributes в таблицу 
            SQLExecArray.Add("update_20100726_1", sql_scripts.update_20100726_1);
            SQLExecArray.Add("update_20100726_2", sql_scripts.update_20100726_2);
            SQLExecArray.Add("update_20100726_3", sql_scripts.update_20100726_3);

            //добавляем CurrencyID
            SQLExecArray.Add("update_20100727_1", sql_scripts.update_20100727_1);

            SQLExecArray.Add("insertTemplateGroupIDTemplateIDTable", sql_scripts.insertTemplateGroupIDTemplateIDTable);
            SQLExecArray.Add("insertTemplateGroupTable", sql_scripts.insertTemplateGroupTable);
            SQLExecArray.Add("createQualifierTable", sql_scripts.createQualifierTable);

            //добавляем Убыток
            SQLExecArray.Add("update_20100729_1", sql_scripts.update_20100729_1);

            //добавляем IsCustom
            SQLExecArray.Add("update_20100729_2", sql_scripts.update_20100729_2);

            //добавляем isGlobal, isEdited, RecID, OriginalStatus
            SQLExecArray.Add("update_20100729_3", sql_scripts.update_20100729_3);

            //добавляем CustomRegNO
            SQLExecArray.Add("update_20100805", sql_scripts.update_20100805);

            //добавляем Type
            SQLExecArray.Add("update_20100812_1", sql_scripts.update_20100812_1);

            //добавляем UserGroupID
            SQLExecArray.Add("update_20100813_1", sql_scripts.update_20100813_1);
            SQLExecArray.Add("update_20100813_2", sql_scripts.update_20100813_2);
            SQLExecArray.Add("update_20100813_3", sql_scripts.update_20100813_3);

            //добавляем IsActual
            SQLExecArray.Add("update_20100816_1", sql_scripts.update_20100816_1);

            //добавляем DateAppeal
            SQLExecArray.Add("update_20100818_1", sql_scripts.update_20100818_1);
            SQLExecArray.Add("update_20100818_2", sql_scripts.update_20100818_2);
            SQLExecArray.Add("update_20100818_3", sql_scripts.update_20100818_3);

            SQLExecArray.Add("update_20100820", sql_scripts.update_20100820);

            //добавляем InvitationNo
            SQLExecArray.Add("update_20100823", sql_scripts.update_20100823);
            SQLExecArray.Add("update_20100823_1", sql_scripts.update_20100823_1);
            SQLExecArray.Add("update_20100823_2", sql_scripts.update_20100823_2);

            SQLExecArray.Add("update_20100903", sql_scripts.update_20100903);

            // Order here is the run order on a new database; an existing one runs only the names
            // it has not yet recorded, in this same order.
            SQLExecArray.Add("createMarketPlacesTable", sql_scripts.createMarketPlacesTable);

            SQLExecArray.Add("update_20100906", sql_scripts.update_20100906);

            SQLExecArray.Add("update_20100917", sql_scripts.update_20100917);

            SQLExecArray.Add("createAttachmentPurchaseUserTable", sql_scripts.createAttachmentPurchaseUserTable);

            //Qualifying
            SQLExecArray.Add("update_20100924_1", sql_scripts.update_20100924_1);
            SQLExecArray.Add("update_20100924_2", sql_scripts.update_20100924_2);

            SQLExecArray.Add("update_20101020_1", sql_scripts.update_20101020_1);
            SQLExecArray.Add("update_20101108_1", sql_scripts.update_20101108_1);
            SQLExecArray.Add("update_20101112_1", sql_scripts.update_20101112_1);
            SQLExecArray.Add("update_20101115_1", sql_scripts.update_20101115_1);
            SQLExecArray.Add("update_20101118_1", sql_scripts.update_20101118_1);

            //добавляем NBES
            SQLExecArray.Add("update_20101119_1", sql_scripts.update_20101119_1);
            SQLExecArray.Add("update_20101119_2", sql_scripts.update_20101119_2);
            SQLExecArray.Add("update_20101119_3", sql_scripts.update_20101119_3);
            SQLExecArray.Add("update_20101119_4", sql_scripts.update_20101119_4);

            SQLExecArray.Add("update_20101123_1", sql_scripts.update_20101123_1);

            //добавляем DateAppealEnd
            SQLExecArray.Add("update_20101126_1", sql_scripts.update_20101126_1);

            //добавление шаблонов
            SQLExecArray.Add("update_20101224_1", sql_scripts.update_20101224_1);

            //обновление документов
            SQLExecArray.Add("update_20110103_1", sql_scripts.update_20110103_1);
            SQLExecArray.Add("update_20110103_2", sql_scripts.update_20110103_2);

            //обновление поставщиков
            SQLExecArray.Add("update_20110104_1", sql_scripts.update_20110104_1);
            SQLExecArray.Add("update_20110104_2", sql_scripts.update_20110104_2);

            //обновление всех объектов
            SQLExecArray.Add("update_20110113_1", sql_scripts.update_20110113_1);
            SQLExecArray.Add("update_20110113_2", sql_scripts.update_20110113_2);

            //автообновление (последнее обновление без использования SQL объектов)
            SQLExecArray.Add("update_20110115_1", sql_scripts.update_20110115_1);

            //добавлены поля с датами в процедуры
            SQLExecArray.Add("update_20110124_1", sql_scripts.update_20110124_1);

            //добавлены типы ответственного лица

            SQLExecArray.Add("insertPurchaseEmployeeTypeTable", sql_scripts.insertPurchaseEmployeeTypeTable);

            //добавлены типы ответственного лица
            SQLExecArray.Add("update_20110220_1", sql_scripts.update_20110220_1);

            //Добавлен признак отмены у процедуры закупки

            SQLExecArray.Add("update_20110311_1", sql_scripts.update_20110311_1);

            SQLExecArray.Add("update_20110328_1", sql_scripts.update_20110328_1);

            //Лимиты
            //ИД плана закупок
            SQLExecArray.Add("update_20110414_1", sql_scripts.update_20110414_1);
            //ИД GUID_UIN лота
            SQLExecArray.Add("update_20110414_2", sql_scripts.update_20110414_2);
            //Статус с типом закупки и создаем таблицы
            SQLExecArray.Add("update_20110414_3", sql_scripts.update_20110414_3);
            SQLExecArray.Add("update_20110414_4", sql_scripts.update_20110414_4);
            //плановая сумма общая - PlannedTotal
            SQLExecArray.Add("update_20110628_1", sql_scripts.update_20110628_1);

            // True when at least one script ran on this database.
            return ExecNecessaryScripts(SQLExecArray);
         }

        internal void CreateDBStruct()
        {
            // Creates the UpdateScripts log that ExecNecessaryScripts reads. ScriptName is the
            // primary key, so each name is recorded once; TS defaults to SQLite's
            // CURRENT_TIMESTAMP, though both ExecNecessaryScripts overloads write their own
            // dd.MM.yyyy text. The upper-case keyword is left alone by replace_current_timestamp.
            string UpdateScripts = @"
                        CREATE TABLE [UpdateScripts]
                        (
                            [ScriptName] TEXT  PRIMARY KEY NULL,
                            [TS] DATE DEFAULT CURRENT_TIMESTAMP NULL
                        )
                    ";

            try
            {
                // Any exception is ignored, which covers the table already existing on every start
                // after the first.
                ExecuteQuery(UpdateScripts);
            }
            catch { }
        }

        /// <summary>
        /// Replaces a local table wholesale with the items in dtStepDocTable_global. The adapter's
        /// select text starts with DELETE, so Fill empties the table on disk and then loads only
        /// its schema; each item becomes a new row and Update inserts them all. The delete takes
        /// effect at Fill, before any new row is written.
        /// </summary>
        public void updateOneToOne(string TableName, string IDkey, BaseObjectList dtStepDocTable_global)
        {
            string select = string.Format("SELECT * FROM {0} order by {1};", TableName, IDkey);
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(
                    string.Format("DELETE FROM {0}; ", TableName) + select,  _connection);
            // Generates the INSERT that Update needs; every row in dt is in the Added state, so
            // only inserts run.
            SQLiteCommandBuilder sqlCommandBuilder = new SQLiteCommandBuilder(adapter);
            DataSet ds = new DataSet("ds");
            // Opened explicitly so Fill and Update share one open connection, closed after Update.
            if (_connection.State != ConnectionState.Open) _connection.Open();
            adapter.Fill(ds, TableName);
            DataTable dt = ds.Tables[TableName];

            for (int i = 0; i < dtStepDocTable_global.Count; i++)
            {
                DataRow newrow = dt.NewRow();
                // Columns are matched by each attribute's column name, so every attribute must
                // name a column of the local table. NULLs become DBNull, TemplateForm is always
                // written as NULL, and ZippedData is cast to byte[] for the BLOB column.
                for (int j = 0; j < dtStepDocTable_global[i].AllAttributes.Count; j++)
                {
                    if (dtStepDocTable_global[i][dtStepDocTable_global[i].AllAttributes[j]._Column.Name] == null)
                        newrow[dtStepDocTable_global[i].AllAttributes[j]._Column.Name] = DBNull.Value;
                    else if (dtStepDocTable_global[i].AllAttributes[j]._Column.Name == "TemplateForm")
                        newrow[dtStepDocTable_global[i].AllAttributes[j]._Column.Name] = DBNull.Value;
                    else if (dtStepDocTable_global[i].AllAttributes[j]._Column.Name == "ZippedData")
                        newrow[dtStepDocTable_global[i].AllAttributes[j]._Column.Name] = (byte[])dtStepDocTable_global[i][dtStepDocTable_global[i].AllAttributes[j]._Column.Name];
                    else
                        newrow[dtStepDocTable_global[i].AllAttributes[j]._Column.Name] = dtStepDocTable_global[i][dtStepDocTable_global[i].AllAttributes[j]._Column.Name];
                }
                // Rows of the three template tables get isGlobal = 1; other tables are written
                // without touching that column.
                if (TemplateTables.Contains(TableName))
                    newrow["isGlobal"] = 1;
                dt.Rows.Add(newrow);
            }

            adapter.Update(ds, TableName);
            _connection.Close();
        }

        /// <summary>
        /// Brings a local table up to date with the global source for type. A first query fetches
        /// only IDkey and DateField of each global record; the full record is fetched only when the
        /// local row is missing or its date differs. Missing rows are added, changed ones
        /// overwritten in place, and local rows absent from the global set are kept. All changes go
        /// back in one Update.
        /// </summary>
        public void updateLocalFromGlobal(string TableName, string IDkey, string DateField, Type type)
        {
            string select = string.Format("SELECT * FROM {0} order by {1};", TableName, IDkey);
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(select, _connection);
            SQLiteCommandBuilder sqlCommandBuilder = new SQLiteCommandBuilder(adapter);
            DataSet ds = new DataSet("ds");
            if (_connection.State != ConnectionState.Open) _connection.Open();
            adapter.Fill(ds, TableName);
            DataTable dt = ds.Tables[TableName];

            ConsQualifier qualifier = new ConsQualifier();
            qualifier.ID = 1;

            // Created only so its public _AllAttributes field can be read by reflection below;
            // type needs a parameterless constructor.
            object item = Activator.CreateInstance(type);

            CyraTia.DataBase.Query query2 = new CyraTia.DataBase.Query(type);
            query2.Attributes.Add(IDkey, DateField);
            if (TemplateTables.Contains(TableName))
            {
                // Template tables fetch rows of UserGroupID 0 plus the user's group when
                // ShareTemplates is on: GroupID 7 gives the list "0,7", sharing off gives "0,-1".
                query2.Condition.Add(Criteria.Operator("UserGroupID", CriterionOperator.In, @"0," + (UserControlBase.ShareTemplates ? UserControlBase.GroupID.ToString() : "-1")));
                
            }

            BaseObjectList dtTargetTable_global = query2.Run();
            for (int i = 0; i < dtTargetTable_global.Count; i++)
            {
                bool newRow = false;
                DataRow newrow;
                // Looks the ID up locally first; the value is quoted, so ID abc gives the filter
                // IDkey='abc'.
                DataRow[] rows = dt.Select(string.Format("{0}='{1}'", IDkey, dtTargetTable_global[i][IDkey].ToString()));
                if (rows.Length > 0)
                {
                    // A local row is rewritten only when its DateField differs from the global
                    // date formatted as dd.MM.yyyy H:mm:ss; when every matching row has that date,
                    // the record is skipped.
                    rows = dt.Select(string.Format("{0}='{1}' and {2}<>'{3}'", IDkey, dtTargetTable_global[i][IDkey].ToString(), DateField, Convert.ToDateTime(dtTargetTable_global[i][DateField]).ToString("dd.MM.yyyy H:mm:ss")));
                    if (rows.Length == 0) continue;
                    else
                        newrow = rows[0];
                }
                else
                {
                    newrow = dt.NewRow();
                    newRow = true;
                }


                query2 = new CyraTia.DataBase.Query(type);
                // Takes the type's full attribute set from the field named _AllAttributes and
                // drops [TemplateForm] so that column is not fetched from the global source.
                query2.Attributes.Add((AttributesCollection)type.GetField("_AllAttributes").GetValue(item));
                for (int k = 0; k < query2.Attributes.Count; k++)
                {
                    if (query2.Attributes[k].ToString() == "[TemplateForm]")
                    {
                        query2.Attributes.RemoveAt(k);
                        continue;
                    }
                }
                // Fetches the global record with this ID; only the first result is copied.
                query2.Condition.Add(Criteria.Operator(IDkey, dtTargetTable_global[i][IDkey].ToString()));
                BaseObjectList dtTable_global = query2.Run();
                for (int j = 0; j < dtTable_global[0].AllAttributes.Count; j++)
                {
                    // Same column copy rules as updateOneToOne.
                    if (dtTable_global[0][dtTable_global[0].AllAttributes[j]._Column.Name] == null)
                        newrow[dtTable_global[0].AllAttributes[j]._Column.Name] = DBNull.Value;
                    else if (dtTable_global[0].AllAttributes[j]._Column.Name == "TemplateForm")
                        newrow[dtTable_global[0].AllAttributes[j]._Column.Name] = DBNull.Value;

                    else if (dtTable_global[0].AllAttributes[j]._Column.Name == "ZippedData")
                        newrow[dtTable_global[0].AllAttributes[j]._Column.Name] = (byte[])dtTable_global[0][dtTable_global[0].AllAttributes[j]._Column.Name];
                    else
                        newrow[dtTable_global[0].AllAttributes[j]._Column.Name] = dtTable_global[0][dtTable_global[0].AllAttributes[j]._Column.Name];
                }
                // Here isGlobal is set only for template rows whose UserGroupID is not 0, unlike
                // updateOneToOne, which marks every template row.
                if (TemplateTables.Contains(TableName) && newrow["UserGroupID"].ToString()!="0")
                    newrow["isGlobal"] = 1;
                
                // Existing rows were edited in place and already belong to dt; only new ones are
                // added.
                if (newRow)
                    dt.Rows.Add(newrow);
            }
            adapter.Update(ds, TableName);
            _connection.Close();

        }

        /// <summary>
        /// Adds to consTemplatePurchaseStepsTable each DocStepID/TemplateID pair from the given
        /// table that is not there yet, with a new GUID as ID; existing rows are never changed or
        /// removed. With global pairs (A,T1),(A,T2) and local (A,T1), only (A,T2) is inserted. Fill
        /// and Update open and close the shared connection themselves.
        /// </summary>
        public void updateconsTemplatePurchaseStepsTable(System.Data.DataTable dtStepDocTable_global)
        {
            string select = "SELECT * FROM consTemplatePurchaseStepsTable order by ID";
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(select, _connection);
            SQLiteCommandBuilder sqlCommandBuilder = new SQLiteCommandBuilder(adapter);
            DataSet ds = new DataSet("ds");
            adapter.Fill(ds, "consTemplatePurchaseStepsTable");
            DataTable dt = ds.Tables["consTemplatePurchaseStepsTable"];

            for (int i = 0; i < dtStepDocTable_global.Rows.Count; i++)
            {
                DataRow[] rows = dt.Select(string.Format("[DocStepID]='{0}' and [TemplateID]='{1}'", dtStepDocTable_global.Rows[i]["DocStepID"].ToString(), dtStepDocTable_global.Rows[i]["TemplateID"].ToString()));
                if (rows.Length <= 0)
                {
                    DataRow newrow = dt.NewRow();
                    newrow["DocStepID"] = dtStepDocTable_global.Rows[i]["DocStepID"].ToString();
                    newrow["TemplateID"] = dtStepDocTable_global.Rows[i]["TemplateID"].ToString();
                    newrow["ID"] = Guid.NewGuid().ToString();
                    dt.Rows.Add(newrow);
                }
            }
            adapter.Update(ds, "consTemplatePurchaseStepsTable");
        }
        #endregion

        #region "Обновление приложения"

        /// <summary>
        /// Проверить, нужна ли конвертация ID в GUID
        /// </summary>
        /// <returns></returns>
        public bool CheckNeedID2GUIDUpdate()
        {
            // Any non-null stored value, including the "no" that ID2GUIDConvert writes, gives
            // false. A read error also makes getSettingsValue return null, so it then reports
            // true.
            if (getSettingsValue("NeedID2GUIDConvert") == null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// ID в GUID
        /// </summary>
        public void ID2GUIDConvert()
        {
            // Each key names a parent table.column whose values get new GUIDs; each value is a
            // semicolon list of child table.column pairs holding the same ids, rewritten with
            // them. For a consLotTable row with ID 5 and fresh GUID g, the code sets
            // consLotTable.ID from 5 to g, then consGoodTable.LotID from 5 to g, so goods keep
            // pointing at their lot.
            Dictionary<string, string> list = new Dictionary<string, string>();

            list.Add("consPurchaseTable.ID", "consAttachmentPurchaseTable.PurchaseID;consAttachmentPurchaseUserTable.PurchaseID;consDocumentTable.PurchaseID;consLotTable.PurchaseID;consPurchaseEmployeeTable.PurchaseID;");
            list.Add("consPurchaseSupplierTable.ID", "consAttachmentPurchaseUserTable.PurchaseID;consAttachmentPurchaseSupplierTable.PurchaseID;consDocumentSupplierTable.PurchaseID;consLotSupplierTable.PurchaseID;");
            list.Add("consOrganizationTable.ID", "consAttachmentOrganizationTable.OrganizationID;consDocumentOrganizationTable.OrganizationID;consDocumentOrganizationTable.OrganizationID;consLotTable.OrganizerID;consLotSupplierTable.OrganizerID;consLotTable.CustomerID;consLotSupplierTable.CustomerID;consPurchaseSupplierTable.OrganizerID;consPurchaseSupplierTable.CustomerID;consPurchaseTable.OrganizerID;consPurchaseTable.CustomerID;consPurchaseTable.OrganizationID;consPurchaseSupplierTable.OrganizationID;consEmployeeTable.OrganizationID;");
            list.Add("consEmployeeTable.ID", "consAttachmentUserTable.UserID;consDocumentEmployeeTable.UserID;consPurchaseEmployeeTable.EmployeeID;");

            list.Add("consLotSupplierTable.ID", "consGoodSupplierTable.LotID");
            list.Add("consLotTable.ID", "consGoodTable.LotID");

            string[] father_key, chields_key, chields;
            string s_father_key_value, s_chilldes_key_value, s_chields, query;

            SQLiteDataAdapter adapter;
            DataSet ds = new DataSet("ds");
            DataTable dt;

            // ExecuteQuery closes the shared connection after each update, so this Open only
            // covers the first Fill; later Fills open and close it themselves.
            if (_connection.State != ConnectionState.Open) _connection.Open();

            foreach (KeyValuePair<string, string> kvp in list)
            {
                father_key = kvp.Key.Split('.');
                // A trailing semicolon leaves an empty last entry, which the check below skips.
                chields_key = kvp.Value.Split(';');

                s_father_key_value = father_key[0];

                query = string.Format("SELECT * FROM {0} order by {1};", s_father_key_value, father_key[1]);
                adapter = new SQLiteDataAdapter(query, _connection);
                // The parent table is read in full before any update, so the loop walks the old
                // key values while the rows on disk change.
                adapter.Fill(ds, s_father_key_value);
                dt = ds.Tables[s_father_key_value];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Guid newguid = Guid.NewGuid();
                    s_chilldes_key_value = (newguid).ToString();
                    s_father_key_value = dt.Rows[i][father_key[1]].ToString();

                    SortedList parameters = new SortedList();
                    parameters.Add("@newValue", s_chilldes_key_value);
                    parameters.Add("@oldValue", s_father_key_value);

                    query = string.Format("UPDATE {0} SET {1} = @newValue WHERE {1} = @oldValue", father_key[0], father_key[1]);
                    // Parent and child updates are separate statements with no surrounding
                    // transaction; each commits on its own.
                    ExecuteQuery(query, parameters);

                    for (int chields_index = 0; chields_index < chields_key.Length; chields_index++)
                        if (chields_key[chields_index] != "")
                        {
                            chields = chields_key[chields_index].Split('.');

                            query = string.Format("UPDATE {0} SET {1} = @newValue WHERE {1} = @oldValue", chields[0], chields[1]);
                            ExecuteQuery(query, parameters);
                        }
                }
            }

            _connection.Close();
            // Stored only after every table is done, so an exception part way leaves the setting
            // absent and CheckNeedID2GUIDUpdate keeps reporting true.
            setSettingsValue("NeedID2GUIDConvert", "no");
        }

        #endregion


        /// <summary>
        /// Compresses at level 9, the strongest SharpZipLib setting.
        /// </summary>
        public byte[] zipping(string str)
        {
            return zipping(str, 9);
        }

        /// <summary>
        /// Encodes the string as UTF-8 and stores it as the single entry named Template in a zip
        /// archive built in memory; compression_level runs from 0 (stored) to 9.
        /// </summary>
        public byte[] zipping(string str, int compression_level)
        {
            System.Text.UTF8Encoding utf = new System.Text.UTF8Encoding();

            using (System.IO.MemoryStream memo_stream = new System.IO.MemoryStream())
            {
                ICSharpCode.SharpZipLib.Zip.ZipOutputStream zip_out_stream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(memo_stream);
                zip_out_stream.SetLevel(compression_level);
                ICSharpCode.SharpZipLib.Zip.ZipEntry Z_entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry("Template");
                zip_out_stream.PutNextEntry(Z_entry);
                using (System.IO.MemoryStream tr = new System.IO.MemoryStream(utf.GetBytes(str)))
                {
                    tr.Position = 0;
                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(tr, zip_out_stream, new byte[4096]);
                    // Finish writes the entry trailer and central directory without closing
                    // memo_stream, which is read below.
                    zip_out_stream.Finish();
                }

                // GetBuffer returns the stream's internal array, which can be longer than the
                // archive written, with zero bytes after it; unzipping reads from the front and
                // stops at the entry's end.
                return memo_stream.GetBuffer();
            }
        }

        /// <summary>
        /// The byte form of zipping at level 9.
        /// </summary>
        public byte[] zipping(byte[] buffer)
        {
            return zipping(buffer, 9);
        }

        /// <summary>
        /// Stores buffer unchanged as the single entry named file, otherwise built the same way as
        /// the string form.
        /// </summary>
        public byte[] zipping(byte[] buffer, int compression_level)
        {
            System.Text.UTF8Encoding utf = new System.Text.UTF8Encoding();

            using (System.IO.MemoryStream memo_stream = new System.IO.MemoryStream())
            {
                ICSharpCode.SharpZipLib.Zip.ZipOutputStream zip_out_stream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(memo_stream);
                zip_out_stream.SetLevel(compression_level);
                ICSharpCode.SharpZipLib.Zip.ZipEntry Z_entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry("file");
                zip_out_stream.PutNextEntry(Z_entry);
                using (System.IO.MemoryStream tr = new System.IO.MemoryStream(buffer))
                {
                    tr.Position = 0; 
                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(tr, zip_out_stream, new byte[4096]);
                    zip_out_stream.Finish();
                }
                
                return memo_stream.GetBuffer();
            }
        }

        /// <summary>
        /// Reads the first entry of an archive made by zipping and decodes it as UTF-8 text; any
        /// further entries are ignored.
        /// </summary>
        public string unzipping(byte[] file)
        {
            System.Text.UTF8Encoding utf = new System.Text.UTF8Encoding();
            System.IO.MemoryStream stremIn = new System.IO.MemoryStream(file);

            string ret = "";
            ICSharpCode.SharpZipLib.Zip.ZipInputStream zipInput = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(stremIn);
            // Positions zipInput at the first entry's data; reading then stops at that entry's
            // end.
            ICSharpCode.SharpZipLib.Zip.ZipEntry Z_entry = zipInput.GetNextEntry();

            // The whole entry is decoded as one UTF-8 text, so a character split between two
            // reads stays whole; an empty entry gives "".
            using (System.IO.StreamReader reader = new System.IO.StreamReader(zipInput, utf))
                ret = reader.ReadToEnd();

            return ret;
        }

        /// <summary>
        /// For each of the four template tables, reads every row, stores the zipped TemplateForm
        /// text in ZippedData and writes the rows back. A NULL TemplateForm becomes "" through
        /// ToString and is zipped as an empty entry. The command builder derives the UPDATE from
        /// the SELECT, so each table needs a primary key for Update to write rows back.
        /// </summary>
        public  void CompressLocalTemplates()
        {

            string[] templates_tables = 
                        {
                            "consTemplateOrganizationTable",
                            "consTemplateSupplierTable",
                            "consTemplateTable",
                            "consTemplateUserTable",
                        };
            string query;
            SQLiteDataAdapter adapter;
            DataSet ds;
            DataTable dt;

            foreach (string table in templates_tables)
            {
                query = string.Format("SELECT * FROM {0}", table);
                adapter = new SQLiteDataAdapter(query, _connection);
                SQLiteCommandBuilder Buiilder = new SQLiteCommandBuilder(adapter);
                ds = new DataSet("ds");
                // Opened per table and closed after its Update, so Fill and Update share one open
                // connection.
                if (_connection.State != ConnectionState.Open) _connection.Open();
                adapter.Fill(ds, table);
                dt = ds.Tables[table];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["ZippedData"] = zipping(dt.Rows[i]["TemplateForm"].ToString());
                }
                adapter.Update(ds, table);
                _connection.Close();
            }

        }

        public void CompressGlobalTempates()
        {
        }

    }


}
