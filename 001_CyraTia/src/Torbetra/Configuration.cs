/*
 * Picks a database backend from substrings of the main connection string (MySQL, ODBC, OLE DB,
 * SQLite, otherwise SQL Server) and creates matching commands, parameters and connections for it.
 * Connection strings are gathered lazily into a list of pools, with the main one first. Reads may
 * be sent to a less busy pool, while modifications stay on the first pool. A table keyed by
 * managed thread id lets nested OpenConnectionWithLock/OpenConnectionEx calls on one thread share
 * a single connection with a depth count, which CloseConnectionWithUnLock releases, committing any
 * transaction recorded in trans_table. The class also exposes log, mail and search settings read
 * from appSettings.
 */
using System;
using System.IO;
using System.Data;
using System.Data.Common ;
using System.Configuration;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Torbetra
{
	public class Configuration
	{
	    /// <summary>
	    /// Serializes CreateConnection and the pool-count bookkeeping in DestroyConnection; it is
	    /// separate from the conn_table monitor.
	    /// </summary>
	    static object lock_object = new object() ;
        /// <summary>
        /// Guards building the pool list and the reset done by the ConnectionString setter.
        /// </summary>
        static object lock_ConnectionStrings = new object();
        /// <summary>
        /// Null means the pool list must be rebuilt on the next read of ConnectionStrings.
        /// </summary>
        static List<ConnectionStringPool> _ConnectionStrings = null;
        public static List<ConnectionStringPool> ConnectionStrings
        {
            get
            {
                // Once the list exists this returns without locking, so the stale-count loop in
                // the else branch runs only when another thread filled the list between this check
                // and taking the lock.
                if (_ConnectionStrings != null) return _ConnectionStrings;
                lock (lock_ConnectionStrings)
                {
                    try
                    {
                        if (_ConnectionStrings == null)
                        {
                            _ConnectionStrings = new List<ConnectionStringPool>();
                            // The main string becomes entry 0, which CreateConnection uses by
                            // default and always for modifications.
                            if (ConnectionString != null)
                            {
                                ConnectionStringPool p = new ConnectionStringPool();
                                p.Name = "MainDB";
                                p.ConnectionString = ConnectionString;
                                _ConnectionStrings.Add(p);
                            }
                            // Probes MainDB0 through MainDB19 and skips names that are absent, so
                            // gaps are allowed; for example, MainDB0 and MainDB3 give two extra
                            // entries in that order.
                            for (int i = 0; i < 20; i++)
                            {
                                if (ConfigurationManager.ConnectionStrings["MainDB" + i.ToString()] != null)
                                {
                                    ConnectionStringPool p = new ConnectionStringPool();
                                    p.Name = "MainDB" + i.ToString();
                                    p.ConnectionString = ConfigurationManager.ConnectionStrings["MainDB" + i.ToString()].ConnectionString;
                                    _ConnectionStrings.Add(p);
                                }
                            }
                            // Tagged with ServerVersion "2005", which CreateConnection prefers for
                            // queries containing CONTAINS.
                            if (ConfigurationManager.ConnectionStrings["MainDB2005"] != null)
                            {
                                ConnectionStringPool p = new ConnectionStringPool();
                                p.Name = "MainDB2005";
                                p.ConnectionString = ConfigurationManager.ConnectionStrings["MainDB2005"].ConnectionString;
                                p.ServerVersion = "2005";
                                _ConnectionStrings.Add(p);
                            }
                        }
                        else
                        {
                            foreach (ConnectionStringPool p in _ConnectionStrings)
                            {
                                // Tick counts are in milliseconds, so 300000 is five minutes; a
                                // pool not selected for that long has its in-flight count cleared
                                // so it stops looking busy.
                                if (p.ExecutingCount > 0 && Torbetra.Windows.Forms.Win32.GetTickCount() - p.LastTime > 300000)
                                {
                                    p.ExecutingCount = 0;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Any exception while building is swallowed, and the list is returned with
                    // whatever entries were added before it, possibly none.
                    return _ConnectionStrings;
                }
            }
        }

        /// <summary>
        /// Maps each connection object to the pool whose counters CreateConnection raised for it,
        /// so DestroyConnection can lower the same pool.
        /// </summary>
        static Hashtable pool_table = new Hashtable() ;
        /// <summary>
        /// A null pool removes the connection's entry; otherwise the entry is added or replaced.
        /// </summary>
        static void SetPoolForConnection(System.Data.Common.DbConnection conn, ConnectionStringPool trans)
        {
            if (trans != null)
            {
                if (pool_table.ContainsKey(conn))
                    pool_table[conn] = trans;
                else
                    pool_table.Add(conn, trans);
            }
            else
            {
                if (pool_table.ContainsKey(conn))
                {
                    pool_table.Remove(conn);
                }
            }
        }
        /// <summary>
        /// Returns null for connections that were never given a pool, such as the shared SQLite
        /// connection.
        /// </summary>
        static ConnectionStringPool GetPoolForConnection(System.Data.Common.DbConnection conn)
        {
            if (pool_table.ContainsKey(conn))
                return (ConnectionStringPool)pool_table[conn];
            return null;
        }
        /// <summary>
        /// Usage counters for one connection string: ExecutingCount counts connections created and
        /// not yet destroyed, TotalExecutedCount counts all that were created, LastTime is the tick
        /// of the last selection, and the error fields are filled by
        /// AnalysisExceptionForConnection.
        /// </summary>
        public class ConnectionStringPool
        {
            public string Name;
            public string ConnectionString;
            public int ExecutingCount = 0;
            public int TotalExecutedCount = 0;
            public uint LastTime = 0;
            public string LastError;
            public string LastErrorQuery;
            public string ServerVersion;
            public int ExceptionCount = 0;
            public uint ExceptionLastTime = 0;
        }


        /// <summary>
        /// Managed thread id, used as the key in conn_table and conn_table_count.
        /// </summary>
        static int CurrentID
        {
            get
            {
                int id = System.Threading.Thread.CurrentThread.ManagedThreadId;
                return id;
            }
        }
        /// <summary>
        /// Read once when the type initializes; null when no MainDB entry exists.
        /// </summary>
        static string _ConnectionString = ConfigurationManager.ConnectionStrings["MainDB"] != null ? ConfigurationManager.ConnectionStrings["MainDB"].ConnectionString : null;
        public static string ConnectionString
        {
            get
            {
                return _ConnectionString;
            }
            set
            {
                // Clearing the list makes the next ConnectionStrings read rebuild it with the new
                // value at index 0; the backend tests below also read this value.
                _ConnectionString = value;
                lock (lock_ConnectionStrings)
                {
                    _ConnectionStrings = null;
                }
            }
        }
        /// <summary>
        /// While true, OpenConnection returns null; setting it to true also closes the shared
        /// SQLite connection and every per-thread connection.
        /// </summary>
        static bool _LockDB = false;
        public static bool LockDB
        {
            get
            {
                return _LockDB;
            }
            set
            {
                _LockDB = value;
                if (value) FreeAllConnections();
            }
        }
        /// <summary>
        /// Detection uses case-sensitive substring tests, and MySQL wins over all others; for
        /// example, a string containing both "MySQL" and "ODBC" counts only as MySQL.
        /// </summary>
        public static bool IsODBC
        {
            get
            {
                if (IsMySQL) return false;

                if (!String.IsNullOrEmpty(ConnectionString))
                {
                    if (ConnectionString.Contains("ODBC"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public static bool IsOleDb
        {
            get
            {
                if (IsMySQL) return false;

                if (!String.IsNullOrEmpty(ConnectionString))
                {
                    if (ConnectionString.Contains("OLEDB"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public static bool IsSQLite
        {
            get
            {
                if (IsMySQL) return false;

                if (!String.IsNullOrEmpty(ConnectionString))
                {
                    if (ConnectionString.Contains(".db3"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// SQL Server is the fallback, including when the connection string is null or empty.
        /// </summary>
        public static bool IsSqlServer
        {
            get
            {
                if (IsMySQL || IsOleDb || IsODBC || IsSQLite) return false;
                return true;
            }
        }
        /// <summary>
        /// Case-sensitive, so "mysql" in lower case does not match.
        /// </summary>
        public static bool IsMySQL
        {
            get
            {
                if (!String.IsNullOrEmpty(ConnectionString))
                {
                    if (ConnectionString.Contains("MySQL"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Factories are resolved by invariant name on first use and cached; GetFactory throws if
        /// the provider is not registered.
        /// </summary>
        static System.Data.Common.DbProviderFactory _SQLite_Factory = null;
        static DbProviderFactory SQLite_Factory
        {
            get
            {
                if (_SQLite_Factory == null)
                {        
                    _SQLite_Factory = System.Data.Common.DbProviderFactories.GetFactory("System.Data.SQLite");
                }
                return _SQLite_Factory;
            }
        }
        static System.Data.Common.DbProviderFactory _MySQL_Factory = null;
        static DbProviderFactory MySQL_Factory
        {
            get
            {
                if (_MySQL_Factory == null)
                {
                    _MySQL_Factory = System.Data.Common.DbProviderFactories.GetFactory("MySql.Data");
                }
                return _MySQL_Factory;
            }
        }


        /// <summary>
        /// Создание SQL команды
        /// </summary>
        public static DbCommand CreateCommand(string command, System.Data.Common.DbConnection conn)
        {
            // The tests are independent, so a later match overwrites an earlier one; for example,
            // a string containing both "ODBC" and "OLEDB" yields an OLE DB command.
            System.Data.Common.DbCommand ret = null;
            
            if (IsSQLite)
                ret = SQLite_Factory.CreateCommand();
            if (IsMySQL)
                ret = MySQL_Factory.CreateCommand() ;
            if (IsODBC)
                ret = new System.Data.Odbc.OdbcCommand(command);
            if (IsOleDb)
                ret = new System.Data.OleDb.OleDbCommand(command);
            if (IsSqlServer)
                ret = new System.Data.SqlClient.SqlCommand(command);
            
            if (ret == null)
            {
                throw new Exception("CreateCommand - error");
            }

            // Set for every backend because factory-created commands start without text.
            ret.CommandText = command;
            // Timeout in seconds, so queries may run up to five minutes.
            ret.CommandTimeout = 300;
            if (conn != null)
            {
                ret.Connection = conn;
                // Attaches the transaction that OpenConnectionWithLock recorded for this
                // connection, or null when there is none.
                ret.Transaction = GetTransactionForConnection(conn);
            }

            return ret;
        }

        /// <summary>
        /// One SQLite connection is shared by the whole process and reused while the main
        /// connection string is unchanged.
        /// </summary>
        static DbConnection _SQLiteConnection = null;
        static string _SQLiteConnection_conn_string = null;
        static int ind_CreateConnection = 0;
        /// <summary>
        /// Per-thread connection and its nesting depth, both keyed by managed thread id and guarded
        /// by a monitor on conn_table.
        /// </summary>
        static Dictionary<int, DbConnection> conn_table = new Dictionary<int, DbConnection>();
        static Dictionary<int, int> conn_table_count = new Dictionary<int, int>();

        /// <summary>
        /// Replaces Password and Pwd values with asterisks before logging; on a string the builder
        /// cannot parse it returns an empty string.
        /// </summary>
        static string MaskConnectionString(string connectionString)
        {
            try
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                foreach (string key in new string[] { "Password", "Pwd" })
                {
                    if (builder.ContainsKey(key)) builder[key] = "*****";
                }
                return builder.ConnectionString;
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Создание SQL соединения
        /// </summary>
        public static System.Data.Common.DbConnection CreateConnection(string lw_query_text, bool for_modif)
        {
            // The lock is held through pool selection, connection creation and query logging.
            lock (lock_object)
            {
                string connectionString = ConnectionString;

                // A match at index 0 is not counted, and the character eight places past
                // "CONTAINS" (when there is one) is read to skip "CONTAINSTABLE".
                int ind_contains = lw_query_text.IndexOf("CONTAINS");
                // Example: "SELECT * FROM t WHERE CONTAINS(c,'x')" has '(' after the keyword, so
                // this is true; "FROM CONTAINSTABLE(...)" has 'T' there, so it is false.
                bool is_containts = ind_contains > 0 && (ind_contains + 8 >= lw_query_text.Length || lw_query_text[ind_contains + 8] != 'T');

                // SQLite skips pool selection entirely, so no pool counters are raised and no pool
                // is recorded for the connection.
                if (IsSQLite)
                {
                    if (_SQLiteConnection != null && _SQLiteConnection_conn_string == connectionString)
                        return _SQLiteConnection;

                    string connectionstr = connectionString;
                    // A relative "Data Source=." is rewritten to the application's DataBase
                    // folder, which is created if it does not exist.
                    if (connectionstr.StartsWith("Data Source=."))
                    {
                        string path = Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, "DataBase");
                        if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                        connectionstr = connectionstr.Replace("Data Source=.", "Data Source=" + path);
                    }

                    _SQLiteConnection = SQLite_Factory.CreateConnection();
                    _SQLiteConnection.ConnectionString = connectionstr + ";Pooling=false";
                    // The unmodified string is stored, because it is what the reuse check above
                    // compares against.
                    _SQLiteConnection_conn_string = connectionString;

                    return _SQLiteConnection;
                }

                ConnectionStringPool p = null;
                if (ConnectionStrings != null && ConnectionStrings.Count > 0)
                {
                    p = ConnectionStrings[0];

                    // Only reads with more than one pool choose among pools; modifications and
                    // single-pool setups keep entry 0.
                    if (!for_modif && ConnectionStrings.Count > 1)
                    {   
                        if (!is_containts)
                        {
                            // Takes the first idle pool from index 1 on, otherwise the least busy
                            // one seen; for example, counts [3,2,1] move the choice to index 1,
                            // then index 2, while [1,2,3] keep entry 0.
                            for (int i = 1; i < ConnectionStrings.Count; i++)
                            {
                                ConnectionStringPool pp = ConnectionStrings[i];
                                if (pp.ExecutingCount == 0)
                                {
                                    p = pp;
                                    break;
                                }
                                else if (pp.ExecutingCount < p.ExecutingCount) p = pp;
                            }
                        }
                        else
                        {
                            // The first pool tagged 2005 wins; otherwise a pool replaces the
                            // candidate if it is less busy or if the candidate has zero executing,
                            // so counts [0,4] pick index 1.
                            for (int i = 1; i < ConnectionStrings.Count; i++)
                            {
                                ConnectionStringPool pp = ConnectionStrings[i];
                                if (pp.ServerVersion == "2005")
                                {
                                    p = pp;
                                    break;
                                }
                                else if (pp.ExecutingCount < p.ExecutingCount || p.ExecutingCount == 0) p = pp;
                            }
                        }
                    }
                }
                if (p != null)
                {
                    // The chosen pool's string replaces the main one; these counters are raised
                    // here and ExecutingCount is lowered again in DestroyConnection.
                    connectionString = p.ConnectionString;                                         
                    p.TotalExecutedCount++;
                    p.ExecutingCount++;
                    p.LastTime = Torbetra.Windows.Forms.Win32.GetTickCount();
                }

                // Returns null when no connection string is available at all.
                if (String.IsNullOrEmpty(connectionString))
                    return null;

                System.Data.Common.DbConnection ret = null;
                if (IsMySQL)
                {
                    ret = MySQL_Factory.CreateConnection();
                    // Removes the exact text "application name=MySQL;" before handing the string
                    // to the MySQL provider.
                    ret.ConnectionString = connectionString.Replace("application name=MySQL;", "");
                }
                else if (IsODBC)
                    ret = new System.Data.Odbc.OdbcConnection(connectionString);
                else if (IsOleDb)
                    ret = new System.Data.OleDb.OleDbConnection(connectionString);
                else
                    ret = new System.Data.SqlClient.SqlConnection(connectionString);

                // Records the pool so DestroyConnection can decrement it; with a null pool any
                // earlier entry for this object is removed.
                SetPoolForConnection(ret, p);

                // Logging runs when LogAllQuerys names a file and either no filter is set or the
                // query text contains LogAllQuerysLike; without a pool the pool fields are left empty.
                if (!String.IsNullOrEmpty(Configuration.LogAllQuerys) && (String.IsNullOrEmpty(Configuration.LogAllQuerysLike) ||
                    lw_query_text.IndexOf(Configuration.LogAllQuerysLike) >= 0 && !String.IsNullOrEmpty(Configuration.LogAllQuerysLike)))
                {
                    // Appends one XML-like record per created connection, with the password
                    // masked.
                    using (StreamWriter s = File.AppendText(Configuration.LogAllQuerys))
                    {
                        s.WriteLine("<query>");
                        s.WriteLine("<datetime>{0}</datetime>", DateTime.Now.ToString());
                        s.WriteLine("<ConnectionName>{0}</ConnectionName>", p?.Name);
                        s.WriteLine("<ConnectionString>{0}</ConnectionString>", MaskConnectionString(p != null ? p.ConnectionString : connectionString));
                        s.WriteLine("<TotalExecutedCount>{0}</TotalExecutedCount>", p?.TotalExecutedCount);
                        s.WriteLine("<ExecutingCount>{0}</ExecutingCount>", p?.ExecutingCount);
                        s.WriteLine("<text>{0}</text>", lw_query_text);
                        s.WriteLine("</query>");
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Lowers the pool's in-flight count without going below zero and forgets the pool, then
        /// closes and disposes the connection outside the lock and logs any errors; the shared
        /// SQLite connection is left open and is closed only by FreeAllConnections.
        /// </summary>
        public static void DestroyConnection(System.Data.Common.DbConnection conn)
        {
            lock (lock_object)
            {
                if (conn == _SQLiteConnection) return;
                ConnectionStringPool p = GetPoolForConnection(conn);
                if (p != null)
                {
                    if (p.ExecutingCount > 0)
                    {
                        p.ExecutingCount--;
                    }
                    SetPoolForConnection(conn, null);
                }
            }
            try
            {
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
        }

        /// <summary>
        /// Создание параметра
        /// </summary>
        public static DbParameter CreateParameter()
        {
            System.Data.Common.DbParameter ret = null;
            if (IsSQLite)
            {
                ret = SQLite_Factory.CreateParameter();
            }
            if (IsMySQL)
                ret = MySQL_Factory.CreateParameter();
            if (IsODBC)
                ret = new System.Data.Odbc.OdbcParameter();
            if (IsOleDb)
                ret = new System.Data.OleDb.OleDbParameter();
            if (IsSqlServer)
                ret = new System.Data.SqlClient.SqlParameter();
            if (ret == null)
                ret = new System.Data.SqlClient.SqlParameter();

            return ret;
        }

        /// <summary>
        /// Открытие SQL соединения
        /// </summary>
        public static DbConnection OpenConnection(string lw_query_text)
        {
            // Returns null while LockDB is set, so callers must handle a null connection.
            if (LockDB) return null;

            Dictionary<int, DbConnection> l;
            // The monitor is released before CreateConnection, which takes lock_object on its own.
            Monitor.Enter(l = conn_table);
            try
            {
                if (conn_table.ContainsKey(CurrentID))
                {
                    // Returns the thread's shared connection without raising its depth count, so
                    // CloseConnection must not close it.
                    return conn_table[CurrentID];
                }
            }
            finally
            {
                Monitor.Exit(l);
            }

            // A connection created here is not registered for the thread and is a read (for_modif
            // false), so it may come from any pool.
            DbConnection ret = CreateConnection(lw_query_text, false);
            if (ret == null) return null;

            if (ret.State != System.Data.ConnectionState.Open)
            {
                ret.Open();
            }

            return ret;
        }

        /// <summary>
        /// Returns false without closing when conn is the thread's shared connection, leaving its
        /// release to CloseConnectionWithUnLock; otherwise it destroys conn and returns true.
        /// </summary>
        public static bool CloseConnection(DbConnection conn)
        {
            if (conn == null) return false;
            Dictionary<int, DbConnection> l;
            Monitor.Enter(l = conn_table);
            try
            {
                if (conn_table.ContainsKey(CurrentID) && conn_table[CurrentID] == conn)
                {
                    return false;
                }
            }
            finally
            {
                Monitor.Exit(l);
            }

            DestroyConnection(conn);
            return true;
        }

        /// <summary>
        /// The first call on a thread creates, opens and registers a connection with depth 1;
        /// nested calls raise the depth and return the same connection. The monitor is held the
        /// whole time, including while the connection opens.
        /// </summary>
        public static DbConnection OpenConnectionWithLock(string lw_query_text, bool with_transaction)
        {
            Dictionary<int, DbConnection> l;
            Monitor.Enter(l = conn_table);
            try
            {
                if (conn_table.ContainsKey(CurrentID))
                {
                    conn_table_count[CurrentID]++;
                    return conn_table[CurrentID];
                }
                else
                {
                    // with_transaction is passed as for_modif, so transactional connections always
                    // use the first pool.
                    DbConnection ret = CreateConnection(lw_query_text, with_transaction);
                    if (ret == null) return null;

                    if (ret.State != System.Data.ConnectionState.Open)
                    {
                        ret.Open();
                    }

                    System.Threading.Thread t = System.Threading.Thread.CurrentThread;
                    conn_table.Add(t.ManagedThreadId, ret);

                    conn_table_count.Add(CurrentID, 1);

                    // A transaction is started only when the connection is first created; a nested
                    // call asking for one on an existing connection gets none.
                    if (with_transaction)
                    {
                        DbTransaction trans = GetTransactionForConnection(ret);
                        if (trans == null)
                        {
                            // Stored in trans_table so that CreateCommand enlists later commands
                            // on this connection in it.
                            trans = ret.BeginTransaction(IsolationLevel.ReadUncommitted);
                            SetTransactionForConnection(ret, trans);
                        }
                    }

                    return ret;
                }
            }
            finally
            {
                Monitor.Exit(l);
            }
        }

        /// <summary>
        /// Same sharing and depth counting as OpenConnectionWithLock but without a transaction;
        /// only_first_db true forces the first pool.
        /// </summary>
        public static DbConnection OpenConnectionEx(string lw_query_text, bool only_first_db)
        {
            Dictionary<int, DbConnection> l;
            Monitor.Enter(l = conn_table);
            try
            {
                if (conn_table.ContainsKey(CurrentID))
                {
                    conn_table_count[CurrentID]++;
                    return conn_table[CurrentID];
                }
                else
                {
                    DbConnection ret = CreateConnection(lw_query_text, only_first_db);
                    if (ret == null) return null;

                    if (ret.State != System.Data.ConnectionState.Open)
                    {
                        ret.Open();
                    }

                    System.Threading.Thread t = System.Threading.Thread.CurrentThread;
                    conn_table.Add(t.ManagedThreadId, ret);

                    conn_table_count.Add(CurrentID, 1);

                    return ret;
                }
            }
            finally
            {
                Monitor.Exit(l);
            }
        }

        /// <summary>
        /// Lowers the thread's depth; only when it reaches zero does it remove the entry, commit
        /// any transaction and destroy the connection. For example, two opens followed by two
        /// closes return false, then true. It returns false when the thread holds no connection.
        /// </summary>
        public static bool CloseConnectionWithUnLock()
        {
            Dictionary<int, DbConnection> l;
            Monitor.Enter(l = conn_table);
            try
            {
                if (conn_table.ContainsKey(CurrentID))
                {
                    conn_table_count[CurrentID]--;
                    if (conn_table_count[CurrentID] > 0) return false;

                    DbConnection ret = conn_table[CurrentID];
                    conn_table.Remove(CurrentID);
                    conn_table_count.Remove(CurrentID);

                    DbTransaction trans = GetTransactionForConnection(ret);
                    Exception commit_error = null;
                    if (trans != null)
                    {
                        try
                        {
                            // A failed commit is logged and rolled back (the shared SQLite
                            // connection is not destroyed), then thrown to the caller.
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            Log.LogException(ex);
                            trans.Dispose();
                            commit_error = ex;
                        }
                        // The transaction mapping is cleared whether or not the commit succeeded.
                        SetTransactionForConnection(ret, null);
                    }

                    DestroyConnection(ret);                    
                    // The commit error is thrown only after the connection has been destroyed and
                    // the thread's entries removed.
                    if (commit_error != null) throw commit_error;

                    return true;
                }
            }
            finally
            {
                Monitor.Exit(l);
            }

            return false;
        }

        /// <summary>
        /// Closes the shared SQLite connection and every per-thread connection, ignoring errors,
        /// and empties both thread tables; a later CloseConnectionWithUnLock on those threads then
        /// finds nothing and returns false.
        /// </summary>
        public static void FreeAllConnections()
        {
            Dictionary<int, DbConnection> l;
            Monitor.Enter(l = conn_table);
            try
            {
                try
                {
                    if (_SQLiteConnection != null)
                    {
                        _SQLiteConnection.Close();
                        _SQLiteConnection.Dispose();
                        _SQLiteConnection = null;
                    }
                }
                catch
                { }

                conn_table_count.Clear();
                foreach (DbConnection conn in conn_table.Values)
                {
                    try
                    {
                        conn.Close();
                        conn.Dispose();
                    }
                    catch
                    { }
                }
                conn_table.Clear();
            }
            finally
            {
                Monitor.Exit(l);
            }
        }

        /// <summary>
        /// Maps a connection object to its open transaction; filled by OpenConnectionWithLock and
        /// read by CreateCommand and CloseConnectionWithUnLock.
        /// </summary>
        public static Hashtable trans_table = new Hashtable();
        /// <summary>
        /// A null transaction removes the entry; otherwise the entry is added or replaced.
        /// </summary>
        static void SetTransactionForConnection(DbConnection conn, DbTransaction trans)
        {
            if (trans != null)
            {
                if (trans_table.ContainsKey(conn))
                    trans_table[conn] = trans;
                else
                    trans_table.Add(conn, trans);
            }
            else
            {
                if (trans_table.ContainsKey(conn))
                {
                    trans_table.Remove(conn);
                }
            }
        }
        public static DbTransaction GetTransactionForConnection(DbConnection conn)
        {
            if (trans_table.ContainsKey(conn))
                return (DbTransaction)trans_table[conn];
            return null;
        }
        /// <summary>
        /// Records the error on the pool that served conn, so it must run before DestroyConnection
        /// removes that mapping; unknown connections, such as SQLite ones, are ignored.
        /// </summary>
        public static void AnalysisExceptionForConnection(DbConnection conn, Exception ex, string query)
        {
            if (conn == null || ex == null) return;
            ConnectionStringPool p = GetPoolForConnection(conn);
            if (p == null) return;
            p.ExceptionCount++;
            p.ExceptionLastTime = Torbetra.Windows.Forms.Win32.GetTickCount();
            p.LastError = ex.Message;
            p.LastErrorQuery = query;
            try
            {
                // Failures while writing the query log are swallowed so they do not hide the
                // original exception.
                Log.QueryLog("ex.Message=" + ex.ToString() + "\r\nquery=" + query);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Initialized from appSettings and can be replaced at run time through the setter.
        /// </summary>
        private static string logFile = ConfigurationManager.AppSettings["LogFile"];
    		
		/// <summary>
		/// Returns a string with the complete name and the path of
		/// the file where the information related to the messages appear.
		/// </summary>
		public static string LogFile
		{
			get{ return logFile;}
            set { logFile = value; }
		}
        /// <summary>
        /// LogAllQuerys names the file that CreateConnection appends to, and LogAllQuerysLike, when
        /// set, limits logging to query texts that contain it.
        /// </summary>
        public static string LogAllQuerys = ConfigurationManager.AppSettings["LogAllQuerys"];
        public static string PurchaseQuerys = ConfigurationManager.AppSettings["PurchaseQuerys"];
        public static string LogAllQuerysLike = ConfigurationManager.AppSettings["LogAllQuerysLike"];


		
		
        /// <summary>
        /// Mail settings are read once when the type initializes and are null when absent.
        /// </summary>
        static string _MailPop3 = ConfigurationManager.AppSettings["MailPop3"];
        public static string MailPop3
        {
            get
            {
                return _MailPop3;
            }
        }

        static string _MailServer = ConfigurationManager.AppSettings["MailServer"];
        public static string MailServer
        {
            get
            {
                return _MailServer;
            }
        }

        static string _MailPort = ConfigurationManager.AppSettings["MailPort"];
        /// <summary>
        /// A missing or non-numeric setting falls back to 25; for example, "587" gives 587 and
        /// "abc" gives 25.
        /// </summary>
        public static int MailPort
        {
            get
            {
                try
                {
                    return int.Parse(_MailPort);
                }
                catch
                {
                    return 25;
                }
            }
        }

        static string _MailUser = ConfigurationManager.AppSettings["MailUser"];
        public static string MailUser
        {
            get
            {
                return _MailUser;
            }
        }

        static string _MailPassword = ConfigurationManager.AppSettings["MailPassword"];
        public static string MailPassword
        {
            get
            {
                return _MailPassword;
            }
        }

        static string _MailFrom = ConfigurationManager.AppSettings["MailFrom"];
        public static string MailFrom
        {
            get
            {
                return _MailFrom;
            }
        }

        /// <summary>
        /// Read once from appSettings; null when the key is absent.
        /// </summary>
        static string searchFilesDirectory = ConfigurationManager.AppSettings["SearchFilesDirectory"];
        public static string SearchFilesDirectory
        {
            get
            {
                return searchFilesDirectory;
            }
        }
    }
}
