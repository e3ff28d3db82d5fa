/*
 * Runs database administration work across SQL Server, SQLite, MySQL and OleDB back ends: checking
 * whether a table exists, dropping tables, running T-SQL scripts, creating, dropping, shrinking,
 * backing up and restoring databases, and reading column sizes. Each public method sets
 * IsChangeDataQuery and packs a Command value, plus any string argument, into an object array. It
 * passes that array to the inherited Run. RunLocal, the override, unpacks such an array and calls
 * the matching private *Local method, which does the work. Most Local methods open a connection
 * with Configuration.OpenConnectionWithLock and release it in a finally block with
 * CloseConnectionWithUnLock, so the lock is released even when a command throws. On SQLite,
 * backups are .db3 files kept in the same folder as the database file named in the connection
 * string.
 */
using Configuration = Torbetra.Configuration;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Net.Mail;
using CyraTia;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Security.Cryptography;
using System.Configuration;
using System.Diagnostics;


namespace CyraTia.DataBase
{
    [Serializable]
    public class DataBaseQuery : BaseQuery
    {
        #region ΜΓ’‘Λυ Φ
        public DataBaseQuery()
            : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; it leaves restoring state to BaseQuery.
        /// </summary>
        public DataBaseQuery(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// DeleteTableLocal falls back to this type when ObjectTypeName produces no instance.
        /// </summary>
        public DataBaseQuery(Type objectType)
            : this()
        {
            ObjectType = objectType;
        }

        public DataBaseQuery(string objectTypeName)
            : this()
        {
            ObjectTypeName = objectTypeName;
        }

        #endregion

        #region ΡΎ––÷¥––ΣΐΡ§ΫμΩΎ


        /// <summary>
        /// Slot 0 of the array handed to Run holds one of these values, and RunLocal switches on
        /// it; commands that take an argument carry it as a string in slot 1.
        /// </summary>
        private enum Command
        {
            IsTableExist,
            CreateTable,
            DeleteTable,
            AlterTable,
            ExecuteSql,
            RestartWebApplication,
            ShrinkDataBase,
            CreateDataBase,
            DropDataBase,
            BackUpDataBase,
            GetBackUpList,
            RestoreDataBase,
            ReadColumnSizes
        }

        /// <summary>
        /// Expects an object array with a Command first and, for IsTableExist, ExecuteSql and the
        /// database commands, a string second. A null argument returns null, and so does a command
        /// with no case. An array of any other shape makes the casts throw.
        /// </summary>
        public override object RunLocal(object _obj)
        {
            if (_obj == null)
                return null;
            object[] _objs = (object[])_obj;
            switch ((Command)_objs[0])
            {
                case Command.IsTableExist:
                    return IsTableExistLocal((string)_objs[1]);
                case Command.CreateTable:
                    return CreateTableLocal();
                case Command.DeleteTable:
                    return DeleteTableLocal();
                case Command.AlterTable:
                    return AlterTableLocal();
                case Command.ExecuteSql:
                    return ExecuteSqlLocal((string)_objs[1]);
                case Command.ShrinkDataBase:
                    return ShrinkDataBaseLocal();
                case Command.RestartWebApplication:
                    // The local method returns nothing, so this case returns null explicitly.
                    RestartWebApplicationLocal();
                    return null;
                case Command.DropDataBase:
                    return DropDataBaseLocal((string)_objs[1]);
                case Command.CreateDataBase:
                    return CreateDataBaseLocal((string)_objs[1]);
                case Command.BackUpDataBase:
                    return BackUpDataBaseLocal((string)_objs[1]);
                case Command.GetBackUpList:
                    return GetBackUpListLocal();
                case Command.RestoreDataBase:
                    return RestoreDataBaseLocal((string)_objs[1]);
                case Command.ReadColumnSizes:
                    return ReadColumnSizesLocal();
                default:
                    return null;
            }
        }

        #endregion

        #region Μα–Έλχ Ω

        /// <summary>
        /// IsChangeDataQuery is set to true for every operation that changes schema, data or files.
        /// The cast to bool expects Run to return the bool that the Local method produced.
        /// </summary>
        public bool CreateDataBase(string db_name)
        {
            IsChangeDataQuery = true;
            return (bool)Run(new object[] { Command.CreateDataBase, db_name });
        }

        public bool DropDataBase(string db_name)
        {
            IsChangeDataQuery = true;
            return (bool)Run(new object[] { Command.DropDataBase, db_name });
        }

        public bool BackUpDataBase(string bk_name)
        {
            IsChangeDataQuery = true;
            return (bool)Run(new object[] { Command.BackUpDataBase, bk_name });
        }

        /// <summary>
        /// This method never sets IsChangeDataQuery, so it keeps whatever value the previous call
        /// on this instance left there.
        /// </summary>
        public string GetBackUpList()
        {
            return (string)Run(new object[] { Command.GetBackUpList });
        }

        public bool RestoreDataBase(string bk_name)
        {
            IsChangeDataQuery = true;
            return (bool)Run(new object[] { Command.RestoreDataBase, bk_name });
        }

        public bool ShrinkDataBase()
        {
            IsChangeDataQuery = true;
            return (bool)Run(new object[] { Command.ShrinkDataBase });
        }

        /// <summary>
        /// Only a read, so IsChangeDataQuery is false.
        /// </summary>
        public Dictionary<String, Dictionary<String, int>> ReadColumnSizes()
        {
            IsChangeDataQuery = false;
            return (Dictionary<String, Dictionary<String, int>>)Run(new object[] { Command.ReadColumnSizes });
        }

        public bool IsTableExist(string full_name)
        {
            IsChangeDataQuery = false;
            return (bool)Run(new object[] { Command.IsTableExist, full_name });
        }

        public bool CreateTable()
        {
            IsChangeDataQuery = true;
            return (bool)Run(new object[] { Command.CreateTable });
        }

        public bool AlterTable()
        {
            IsChangeDataQuery = true;
            return (bool)Run(new object[] { Command.AlterTable });
        }

        public bool DeleteTable()
        {
            IsChangeDataQuery = true;
            return (bool)Run(new object[] { Command.DeleteTable });
        }

        /// <summary>
        /// Returns the sum of the per-batch counts that ExecuteSqlLocal adds up.
        /// </summary>
        public int ExecuteSql(string str_commands)
        {
            IsChangeDataQuery = true;
            return (int)Run(new object[] { Command.ExecuteSql, str_commands });
        }

        /// <summary>
        /// Run's result is discarded; the local method returns nothing.
        /// </summary>
        public void RestartWebApplication()
        {
            IsChangeDataQuery = true;
            Run(new object[] { Command.RestartWebApplication });
        }

        #endregion

        #region –Έλχ Ω÷¥––Ξάέμ

        /// <summary>
        /// Needs an object instance to get a table name, and returns false without one. SQL Server
        /// is asked through sysobjects whether a user table with that name exists. The other back
        /// ends run a COUNT(*) against the table and treat any exception as "no such table".
        /// </summary>
        private bool IsTableExistLocal(string obj_full_name)
        {
            BaseObject obj = GetBaseObjectInstance();

            if (obj == null)
                return false;

            DbConnection conn = null;
            try
            {
                if (Configuration.IsSqlServer)
                {
                    // The query always returns one bit. Its string form can be "1" or "True"
                    // depending on the provider, so both are checked and the value is lower-cased.
                    string cmd_text = string.Format(@"if  exists (select * from dbo.sysobjects where id = object_id(N'[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)  select CAST(1 as bit) as result  else  select CAST(0 as bit) as result ", obj.TableName);
                    conn = Configuration.OpenConnectionWithLock(cmd_text, true);
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    if (CriteriaParameters != null)
                        cmd.Parameters.AddRange(CriteriaParameters.ToArray());
                    cmd.Connection = conn;
                    string ret = cmd.ExecuteScalar().ToString();
                    if (ret != null && (ret == "1" || ret.ToLower() == "true"))
                        return true;
                }
                else if (Configuration.IsSQLite || Configuration.IsMySQL)
                {
                    string cmd_text = "SELECT COUNT(*) FROM `" + obj.TableName + "`";
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    conn = Configuration.OpenConnectionWithLock(cmd_text, true);
                    cmd.Connection = conn;
                    // The result of ExecuteNonQuery is ignored; the only thing that matters is
                    // whether the statement throws.
                    try
                    {
                        object ret = cmd.ExecuteNonQuery();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else//OleDB
                {
                    string cmd_text = "SELECT COUNT(*) FROM [" + obj.TableName + "]";
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    conn = Configuration.OpenConnectionWithLock(cmd_text, true);
                    cmd.Connection = conn;
                    try
                    {
                        object ret = cmd.ExecuteNonQuery();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Reached only when the SQL Server query returns something other than 1 or true.
                return false;
            }
            finally
            {
                // The finally block also runs after the returns inside the try, so the lock is
                // released on every path that opened it.
                Configuration.CloseConnectionWithUnLock();
            }
        }

        private bool CreateTableLocal()
        {
            return false;
        }

        private bool AlterTableLocal()
        {
            return false;
        }

        /// <summary>
        /// Builds an instance only to read its TableName, trying ObjectTypeName first and then
        /// ObjectType. Each back end quotes the name differently: square brackets on SQL Server,
        /// backticks on SQLite and MySQL, and no quoting on OleDB.
        /// </summary>
        private bool DeleteTableLocal()
        {
            BaseObject obj = BaseObject.CreateInstance(this.ObjectTypeName);
            if (obj == null && ObjectType != null)
                obj = BaseObject.CreateInstance(ObjectType);
            DbConnection conn = null;
            try
            {
                conn = Configuration.OpenConnectionWithLock("lw6", true);
                if (Configuration.IsSqlServer)
                {
                    string cmd_text = "drop table [" + obj.TableName + "]";
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    if (CriteriaParameters != null)
                        cmd.Parameters.AddRange(CriteriaParameters.ToArray());
                    cmd.Connection = conn;
                    // Success on SQL Server means ExecuteNonQuery reported a non-zero count.
                    return ((cmd.ExecuteNonQuery() == 0) ? false : true);
                }
                else if (Configuration.IsSQLite || Configuration.IsMySQL)
                {
                    string cmd_text = "drop table `" + obj.TableName + "`";
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    cmd.Connection = conn;
                    // The row count says nothing here: MySQL gives 0 for DDL and SQLite repeats the last
                    // change count, so a drop that did not throw succeeded.
                    cmd.ExecuteNonQuery();
                    return true;
                }
                else//OleDB
                {
                    string cmd_text = "drop table " + obj.TableName;
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    if (CriteriaParameters != null)
                        cmd.Parameters.AddRange(CriteriaParameters.ToArray());
                    cmd.Connection = conn;
                    return ((cmd.ExecuteNonQuery() == 0) ? false : true);
                }
            }
            finally
            {
                Configuration.CloseConnectionWithUnLock();
            }
        }

        /// <summary>
        /// Only IsSQLite is checked here, so MySQL falls through to the unbracketed OleDB branch.
        /// </summary>
        private bool CreateDataBaseLocal(string db_name)
        {
            DbConnection conn = null;
            try
            {
                conn = Configuration.OpenConnectionWithLock("lw7", false);
                if (Configuration.IsSqlServer)
                {
                    // Any ']' in the name is doubled so the name cannot end the bracketed
                    // identifier early; for example a]b becomes [a]]b], and a null name becomes
                    // [].
                    string cmd_text = "CREATE DATABASE [" + (db_name ?? string.Empty).Replace("]", "]]") + "]";
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    cmd.Connection = conn;
                    return ((cmd.ExecuteNonQuery() == 0) ? false : true);
                }
                else if (Configuration.IsSQLite)
                {
                    // SQLite does nothing here and reports success.
                    return true;
                }
                else//OleDB
                {
                    string cmd_text = "CREATE DATABASE " + db_name;
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    if (CriteriaParameters != null)
                        cmd.Parameters.AddRange(CriteriaParameters.ToArray());
                    cmd.Connection = conn;
                    return ((cmd.ExecuteNonQuery() == 0) ? false : true);
                }
            }
            finally
            {
                Configuration.CloseConnectionWithUnLock();
            }
        }

        private bool DropDataBaseLocal(string db_name)
        {
            DbConnection conn = null;
            // Connections are freed before the lock is taken: a database still in use cannot be
            // dropped, and a file still held open cannot be deleted.
            Configuration.FreeAllConnections();
            try
            {
                conn = Configuration.OpenConnectionWithLock("lw8", true);
                if (Configuration.IsSqlServer)
                {
                    string cmd_text = "DROP DATABASE [" + (db_name ?? string.Empty).Replace("]", "]]") + "]";
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    cmd.Connection = conn;
                    return ((cmd.ExecuteNonQuery() == 0) ? false : true);
                }
                else if(Configuration.IsSQLite)
                {
                    // Everything after the first '=' in the connection string is taken as the file
                    // path, with quote characters removed; for example Data Source='app.db3' gives
                    // app.db3.
                    System.IO.File.Delete(Configuration.ConnectionString.Substring(Configuration.ConnectionString.IndexOf('=') + 1).Replace("'", "").Replace("\"", ""));

                    return true;
                }
                else//OleDB
                {
                    string cmd_text = "DROP DATABASE " + db_name;
                    DbCommand cmd = Configuration.CreateCommand(null, conn);
                    cmd.CommandText = cmd_text;
                    if (CriteriaParameters != null)
                        cmd.Parameters.AddRange(CriteriaParameters.ToArray());
                    cmd.Connection = conn;
                    return ((cmd.ExecuteNonQuery() == 0) ? false : true);
                }
            }
            finally
            {
                Configuration.CloseConnectionWithUnLock();
            }
        }

        /// <summary>
        /// |DataDirectory| is expanded as the SQLite provider does: the AppDomain's
        /// "DataDirectory" folder, otherwise the application folder.
        /// </summary>
        private static string ExpandDataDirectory(string file)
        {
            // The prefix is matched case-insensitively; any other path comes back unchanged.
            if (!file.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                return file;
            // For example, |DataDirectory|\app.db3 with DataDirectory set to C:\data gives
            // C:\data\app.db3. Leading slashes are trimmed because Path.Combine would treat a
            // rooted second part as the whole result and drop the folder.
            return System.IO.Path.Combine(AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory, file.Substring("|DataDirectory|".Length).TrimStart('\\', '/'));
        }

        /// <summary>
        /// Φ¥––sql”οΨδΓΘ
        /// </summary>
        /// <param name="str_commands">string</param>
        /// <returns>”ΑœλΒΡΦ«¬Φ ΐ</returns>
        private int ExecuteSqlLocal(string str_commands)
        {
            DbConnection conn = null;
            // Declared outside the try so the catch can put the failing batch's text into the
            // exception it throws.
            string real_sql = null;
            try
            {
                int rows_effected = 0;
                conn = Configuration.OpenConnectionWithLock("lw9", true);
                StringReader reader = new StringReader(str_commands);
                StringBuilder sb = new StringBuilder();
                // Starting with an empty string rather than null lets the loop make its first
                // read.
                string line = string.Empty;
                // The script is split into batches at lines that are exactly GO in any letter
                // case, with no surrounding spaces. Every other line is buffered in sb with a
                // CRLF, and a batch runs when a GO line or the end of input arrives while text is
                // buffered.
                while (line != null)
                {
                    line = reader.ReadLine();
                    // A null line at the end of input also flushes the last batch, so a script
                    // need not end with GO. Repeated GO lines, or an empty script, run nothing
                    // because sb is empty.
                    if ((line == null || line.ToUpper() == "GO") && sb.Length > 0)
                    {
                        real_sql = sb.ToString();
                        sb.Remove(0, sb.Length);
                        // The line-comment pattern needs a line ending after the comment, so this
                        // newline lets a comment on the batch's last line be removed too.
                        real_sql += "\n";
                        // Spacing out commas lets the type patterns below, which need whitespace
                        // on both sides of a word, match before a comma; for example "id int,"
                        // becomes "id int , " and then "id INTEGER , ".
                        real_sql = real_sql.Replace(",", " , ");

                        Regex r = new Regex("(/\\*)+[^\\*/]*(\\*/)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        real_sql = r.Replace(real_sql, " ");
                        // Removes a comment that starts with // or -- through the end of its line,
                        // keeping the line break.
                        r = new Regex("((//)|(--))+[^\\r\\n]*((\\n)|(\\r\\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        real_sql = r.Replace(real_sql, "\r\n");
                        
                        if (Configuration.IsOleDb)
                        {
                            // Access does not support the '[dbo].' prefix
                            real_sql = real_sql.Replace("[dbo].", "");
                            // Access uses Date() where SQL Server uses GETDATE().
                            real_sql = real_sql.Replace("default GETDATE()", "default Date()");
                            // Each pass strips the first remaining length suffix after "varchar",
                            // so varchar(50) and nvarchar(50) become varchar and nvarchar. If
                            // there is no closing parenthesis, the text is cut right after
                            // "varchar".
                            while (true)
                            {
                                int varchar_pos = real_sql.IndexOf("varchar(");
                                if (varchar_pos < 0)
                                    break;
                                varchar_pos += "varchar".Length;
                                int right_code_kuo_pos = real_sql.IndexOf(")", varchar_pos);
                                if (right_code_kuo_pos >= 0)
                                    real_sql = real_sql.Remove(varchar_pos, right_code_kuo_pos - varchar_pos + 1);
                                else
                                    real_sql = real_sql.Substring(0, varchar_pos);
                            }
                            real_sql = real_sql.Trim();
                            // Each continue drops this batch: sb is already cleared, and the loop
                            // goes on to the next line, or ends if the input is used up.
                            if (string.IsNullOrEmpty(real_sql))
                            {
                                continue;
                            }
                            // The match is case-sensitive, so only a lower-case "if exists" batch
                            // is skipped on OleDB.
                            if (real_sql.Contains("if exists"))
                            {
                                continue;
                            }
                            // On OleDB, any batch containing both "CREATE " and " INDEX" is
                            // skipped.
                            if (real_sql.Contains("CREATE ") && real_sql.Contains(" INDEX"))
                            {
                                continue;
                            }
                        }
                        // Rewrites T-SQL column syntax into forms that SQLite and MySQL accept.
                        if (Configuration.IsSQLite || Configuration.IsMySQL)
                        {
                            if (real_sql.Contains("if exists"))
                            {
                                continue;
                            }
                            // SQLite and MySQL do not support the '[dbo].' prefix
                            real_sql = real_sql.Replace("[dbo].", "");

                            // The replacement is case-sensitive, so only the lower-case keyword is
                            // removed.
                            real_sql = real_sql.Replace("clustered", "");
                            // Removes SET IDENTITY_INSERT statements up to the end of their line
                            // or up to their ON or OFF.
                            Regex r_identity_insert = new Regex("(SET IDENTITY_INSERT)+.*((\\n)|(\\r\\n)|( ON)|( OFF))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                            real_sql = r_identity_insert.Replace(real_sql, "");

                            // This drops NOT NULL and DEFAULT GETDATE() from a datetime column
                            // that is followed by a comma; for example "Created datetime not null
                            // default GETDATE() , " becomes "Created  INTEGER null, " on SQLite,
                            // while MySQL keeps "datetime null,".
                            if (!Configuration.IsMySQL)
                            {
                                r = new Regex("(datetime)(( )|(\\t)|(not)|(null)|(default)|(GETDATE\\(\\)))+[,]", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                                real_sql = r.Replace(real_sql, " INTEGER null,");
                            }
                            else
                            {
                                r = new Regex("(datetime)(( )|(\\t)|(not)|(null)|(default)|(GETDATE\\(\\)))+[,]", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                                real_sql = r.Replace(real_sql, " datetime null,");
                            }

                            r = new Regex("[ \\t\\n\\r]+int[ \\t\\n\\r]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                            real_sql = r.Replace(real_sql, " INTEGER ");

                            // MySQL spells the keyword AUTO_INCREMENT and SQLite spells it
                            // AUTOINCREMENT; the column is also made the primary key.
                            r = new Regex("[ \\t\\n\\r]+identity[ \\t\\n\\r]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                            real_sql = r.Replace(real_sql, (Configuration.IsMySQL ? " PRIMARY KEY AUTO_INCREMENT " : " PRIMARY KEY AUTOINCREMENT "));

                            // On SQLite, remaining datetime columns, such as one that ends a
                            // definition with no comma after it, are also stored as INTEGER.
                            if (!Configuration.IsMySQL)
                            {
                                r = new Regex("[ \\t\\n\\r]+datetime[ \\t\\n\\r]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                                real_sql = r.Replace(real_sql, " INTEGER ");
                            }

                            // Maps SQL Server types to MySQL ones: image to LONGBLOB, money to
                            // DOUBLE(10,2), nvarchar to varchar and ntext to text.
                            if (Configuration.IsMySQL)
                            {
                                r = new Regex("[ \\t\\n\\r]+image[ \\t\\n\\r]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                                real_sql = r.Replace(real_sql, " LONGBLOB ");

                                r = new Regex("[ \\t\\n\\r]+money[ \\t\\n\\r]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                                real_sql = r.Replace(real_sql, " DOUBLE(10,2) ");


                                r = new Regex("[ \\t\\n\\r]+nvarchar[ \\t\\n\\r]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                                real_sql = r.Replace(real_sql, " varchar ");

                                r = new Regex("[ \\t\\n\\r]+ntext[ \\t\\n\\r]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                                real_sql = r.Replace(real_sql, " text ");
                            }

                            // Removes everything from a comma followed by CONSTRAINT up to the
                            // last closing parenthesis on the CONSTRAINT line.
                            r = new Regex(",[ \\t\\n\\r]*constraint[ \\t\\n\\r]+.+\\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                            real_sql = r.Replace(real_sql, "");

                            real_sql = real_sql.Trim();
                            if (string.IsNullOrEmpty(real_sql))
                            {
                                continue;
                            }

                            // Both SQLite and MySQL accept backtick-quoted identifiers, so bracket
                            // quoting is converted.
                            real_sql = real_sql.Replace("[", "`");
                            real_sql = real_sql.Replace("]", "`");

                        }

                        real_sql = ConvertCommandText(real_sql);
                        real_sql = ConvertCommandTextForComments(real_sql);
                        DbCommand cmd = Configuration.CreateCommand(real_sql, conn);

						// The total is the sum of what ExecuteNonQuery reports for each batch;
						// with SqlClient, a batch made only of schema statements reports -1.
						rows_effected += cmd.ExecuteNonQuery();
                    }
                    else if (line != null && line.ToUpper() != "GO")
                    {
                        // Only non-GO lines are buffered; a GO line is never part of a batch.
                        sb.Append(line).Append("\r\n");
                        continue;
                    }
                }
                return rows_effected;
            }
            catch (Exception exp)
            {
                // The exception message is the batch that failed, and the inner exception keeps
                // the cause. If the failure happens before any batch is built, such as when
                // opening the connection, the message is null.
                throw new Exception(real_sql, exp);
            }
            finally
            {
                Configuration.CloseConnectionWithUnLock();
            }
        }

        /// <summary>
        /// On SQL Server this shrinks the database that the connection is currently using. Other
        /// back ends do nothing and report success.
        /// </summary>
        private bool ShrinkDataBaseLocal()
        {
            DbConnection conn = null;
            try
            {
                conn = Configuration.OpenConnectionWithLock("lw10", true);
                if (Configuration.IsSqlServer)
                {
                    string cmd_text = "DBCC SHRINKDATABASE(N'" + conn.Database + "')";
                    DbCommand cmd = Configuration.CreateCommand(cmd_text, conn);
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    return true;
                }
            }
            finally
            {
                Configuration.CloseConnectionWithUnLock();
            }
        }

        /// <summary>
        /// Works only on SQLite and returns false on every other back end. Invalid file-name
        /// characters in bk_name are replaced with '_'. The database path is the text after "Data
        /// Source=" (case-sensitive) up to the first ';', with |DataDirectory| expanded. For
        /// example, Data Source=|DataDirectory|\app.db3;Version=3 with DataDirectory set to C:\data
        /// and bk_name "nightly" copies the file to C:\data\nightly.db3, overwriting any existing
        /// copy.
        /// </summary>
        private bool BackUpDataBaseLocal(string bk_name)
        {
            if (Configuration.IsSQLite)
            {
                string cstr = "";
                string backup_file_name = "";
                foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                    bk_name = bk_name.Replace(c, '_');
                cstr = Configuration.ConnectionString;
                if (cstr.IndexOf("Data Source=") >= 0)
                    cstr = cstr.Substring(cstr.IndexOf("Data Source=") + "Data Source=".Length);
                if (cstr.IndexOf(";") >= 0)
                    cstr = cstr.Substring(0, cstr.IndexOf(";"));
                cstr = ExpandDataDirectory(cstr);
                backup_file_name = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(cstr), bk_name + ".db3");
                System.IO.File.Copy(cstr, backup_file_name, true);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// On SQLite, lists the names without extension of every .db3 file in the database's folder
        /// except the live database, compared case-insensitively. Each name is followed by ';'; for
        /// example, app.db3, a.db3 and b.db3 give "a;b;" in the order Directory.GetFiles returns
        /// them. No backups give an empty string, and other back ends give null.
        /// </summary>
        private string GetBackUpListLocal()
        {
            if (Configuration.IsSQLite)
            {
                string cstr = "";
                string filefullname = "";
                cstr = Configuration.ConnectionString;
                if (cstr.IndexOf("Data Source=") >= 0)
                    cstr = cstr.Substring(cstr.IndexOf("Data Source=") + "Data Source=".Length);
                if (cstr.IndexOf(";") >= 0)
                    cstr = cstr.Substring(0, cstr.IndexOf(";"));
                cstr = ExpandDataDirectory(cstr);
                string filename = System.IO.Path.GetFileNameWithoutExtension(cstr);
                string datadir = System.IO.Path.GetDirectoryName(cstr);
                string[] files = Directory.GetFiles(datadir, "*.db3");
                string ret = "";
                foreach (string file in files)
                {
                    if (System.IO.Path.GetFileNameWithoutExtension(file).ToLower() != filename.ToLower())
                        ret += System.IO.Path.GetFileNameWithoutExtension(file) + ";";
                }
                return ret;
            }
            else
            {
                return null;
            }
        }

        private bool RestoreDataBaseLocal(string bk_name)
        {
            // Connections are freed before the back end is checked, so a non-SQLite call that
            // returns false has still freed them.
            Configuration.FreeAllConnections();
            if (Configuration.IsSQLite)
            {
                string cstr = "";
                string backup_file_name = "";
                foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                    bk_name = bk_name.Replace(c, '_');
                cstr = Configuration.ConnectionString;
                if (cstr.IndexOf("Data Source=") >= 0)
                    cstr = cstr.Substring(cstr.IndexOf("Data Source=") + "Data Source=".Length);
                if (cstr.IndexOf(";") >= 0)
                    cstr = cstr.Substring(0, cstr.IndexOf(";"));
                cstr = ExpandDataDirectory(cstr);
                backup_file_name = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(cstr), bk_name + ".db3");
                // Copies the backup over the live database file, the opposite direction from
                // BackUpDataBaseLocal.
                System.IO.File.Copy(backup_file_name, cstr, true);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void RestartWebApplicationLocal()
        {
            // ASP.NET unloads the application domain, and the application starts again on the next
            // request.
            HttpRuntime.UnloadAppDomain();
        }

        private void RestartSqlServer()
        {
            try
            {
                Process.Start("net stop \"SQL Server (MSSQLSERVER)\"");
            }
            catch { }
            try
            {
                Process.Start("net start \"SQL Server (MSSQLSERVER)\"");
            }
            catch { }
        }

        /// <summary>
        /// On SQL Server, maps each base table's name to its char, varchar, nchar and nvarchar
        /// columns and their maximum lengths; (max) columns report -1. Other back ends get an empty
        /// dictionary.
        /// </summary>
        private Dictionary<String, Dictionary<String,int>> ReadColumnSizesLocal()
        {  
            DbConnection conn = null;
            try
            {
                Dictionary<String, Dictionary<String, int>> ret_val = new Dictionary<string, Dictionary<string, int>>();

                conn = Configuration.OpenConnectionWithLock("lw11", true);
                if (Configuration.IsSqlServer)
                {
                    // ORDER BY table_name makes each table's rows arrive together. That is what
                    // keeps ret_val.Add from seeing the same table twice, since a new inner
                    // dictionary is started only when the name changes.
                    DbCommand cmd = Configuration.CreateCommand("SELECT c.table_name, c.column_name, c.character_maximum_length FROM information_schema.columns c LEFT JOIN information_schema.tables t ON t.table_name = c.table_name WHERE c.data_type IN ('varchar', 'char', 'nvarchar', 'nchar')"
                        + " and t.table_type = 'BASE TABLE'"
                        + " ORDER BY c.table_name", conn);
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        String cur_table = null;
                        Dictionary<String, int> col_sizes = null;
                        while (reader.Read())
                        {
                            String table = reader.GetString(0);
                            if (table != cur_table)
                            {
                                cur_table = table;
                                col_sizes = new Dictionary<String, int>();
                                ret_val.Add(cur_table, col_sizes);
                            }
                            col_sizes.Add(reader.GetString(1), reader.GetInt32(2));
                        }
                    }

                    return ret_val;
                }
                else
                {
                    return ret_val;
                }
            }
            finally
            {
                Configuration.CloseConnectionWithUnLock();
            }
        }
        #endregion
    }
}
