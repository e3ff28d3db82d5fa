/*
 * Builds SELECT statements for a query that returns plain values rather than objects: a DataTable
 * of chosen columns, or a row count. RunToSqlCommandText assembles the text from attributes, a
 * FROM source, the condition with its joins, GROUP BY, ORDER BY and Top. QueryTableLocal runs that
 * text, while QueryRowsCountLocal builds its own COUNT(*) variant. The public methods send a
 * Command code through Run, RunLocal dispatches it to the local workers, and the table result
 * travels as DataSerializer bytes that QueryTable turns back into a DataTable. Each connection
 * lock is released in a finally block whose errors are discarded.
 */
using Configuration = Torbetra.Configuration;
using System;
using Torbetra;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    [Serializable()]
    public class QueryValue : BaseQuery
    {

        #region Serializable implementation

        public QueryValue()
        {
        }

        public QueryValue(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public QueryValue(Type objectType)
        {
            this.ObjectType = objectType;
        }

        public QueryValue(string objectTypeName)
        {
            this.ObjectTypeName = objectTypeName;
        }

        /// <summary>
        /// The given SQL replaces the type's table as the FROM source; RunToSqlCommandText appends
        /// it as is, without parentheses.
        /// </summary>
        public QueryValue(Type objectType, String sql_query_from)
        {
            this.ObjectType = objectType;
            this.FromSQLText = sql_query_from;
        }

        public QueryValue(String sql_before, String from_table_name)
        {
            this.ObjectType = null; // такой объект может вернуть даже вообще не объекты BaseObject
            this.SQLBefore = sql_before;
            // A name that does not already start with '[' is bracketed, so "Users" becomes
            // "[Users]". A null name throws at StartsWith. SQLBefore is later placed ahead of
            // SELECT.
            if (!from_table_name.StartsWith("["))
                from_table_name = "[" + from_table_name + "]";
            this.FromSQLText = from_table_name;
        }

        public QueryValue(Type objectType, BaseQuery base_query_from)
        {
            this.ObjectType = objectType;
            // The nested query's own RunToSqlCommandText output becomes a parenthesised derived
            // table.
            this.FromSQLQuery = base_query_from;
        }

        #endregion Serializable implementation

        #region 

        
        public override object RunLocal(object _obj)
        {
            // Unlike DeleteQuery, no base RunLocal call is made here.
            if (_obj == null) return null;
            object[] args = (object[])_obj;
            Command cmd = (Command)args[0];
            switch (cmd)
            {
                case Command.QueryRowsCount:
                    {
                        return this.QueryRowsCountLocal();
                    }
                case Command.QueryTable:
                    {
                        Object res = null;
                        DataTable dt = this.QueryTableLocal();
                        if (dt != null)
                        {
                            // The table is returned as DataSerializer bytes, which QueryTable
                            // casts to byte[] and deserializes; a table with no rows is still
                            // serialized, and only a null table gives null.
                            res = DataSerializer.SerializeDataTable(dt);
                        }
                                                    
                        return res;
                    }
                default:
                    {
                        // Command.QueryValue has no case and lands here, returning null.
                        return null;
                    }
            }
        }

        #endregion

        #region public Methods

        /// <summary>
        /// These values travel in args[0]; RunLocal handles only QueryRowsCount and QueryTable.
        /// </summary>
        private enum Command
        {
            QueryRowsCount = 0,
            QueryTable = 1,
            QueryValue = 2,
        }

        /// <summary>
        /// Always goes through Run; unlike QueryRowsCount, there is no Processor.Base shortcut
        /// here.
        /// </summary>
        public DataTable QueryTable()
        {
            Object[] args = new Object[1];
            args[0] = Command.QueryTable;
            byte[] ar = (byte[])this.Run(args);
            if (ar == null) return null;

            DataTable dt = DataSerializer.DeserializeTable(ar);
            return dt;
        }

        public int QueryRowsCount()
        {
            if (Object.ReferenceEquals(Processor.Default, Processor.Base))
                return QueryRowsCountLocal();
            Object[] args = new Object[1];
            args[0] = Command.QueryRowsCount;
            Object res = this.Run(args);
            // A null result from Run is reported as 0 rows.
            if (res == null) return 0;
            return (int)res;
        }

        public override string RunToSqlCommandText()
        {
            String commandText = "";
            try
            {
                BaseObject obj = GetBaseObjectInstance();


                JoinCollection joins = new JoinCollection();

                string _attributes = AttributesCollection.JoinWithOutID(Attributes, this, joins);
                string _groupBy = GroupByCollection.Join(this.GroupBy, this, joins);
                string _orderBy = OrderByCollection.Join(this.OrderBy, this, joins);


                // The placeholder <%#TableAlias%> in the criteria is replaced with the alias. When
                // TableAlias is null, String.Replace removes the placeholder instead.
                string _criteria = ((this._Condition != null) && (this._Condition.Count > 0)) ? this._Condition.ToString(this, joins) : this.Criterion;
                if (_criteria != null)
                    _criteria = _criteria.Replace("<%#TableAlias%>", TableAlias);

                String topExp = null;
                // Top is written twice: as a %SQLSERVER%-tagged TOP ahead of the columns, and as a
                // %SQLITE%-tagged LIMIT at the end, so one text carries both forms. With Top 0 or
                // less, topExp stays null and concatenates as nothing.
                if (this.Top > 0)
                {
                    topExp = "%SQLSERVER%{ TOP " + this.Top.ToString() + " } ";
                }

                // An empty attribute list, after trimming, turns the select into a count. With no
                // attributes, Top 0, table WordTable, no alias and no criteria, the text comes out
                // as "SELECT  COUNT(*) FROM [WordTable] ... with(NOLOCK)", spacing aside.
                if (String.IsNullOrEmpty(_attributes.Trim()))
                {
                    _attributes = "COUNT(*)";
                }


                commandText = this.SQLBefore;
                commandText += "SELECT " + (this.Distinct ? " Distinct " : "") + topExp + " " + _attributes;

                // FromSQLText is used verbatim whether or not it starts with '['; only the
                // plain-table branch adds a table hint.
                if (!String.IsNullOrEmpty(this.FromSQLText))
                {
                    commandText += " FROM ";
                    if (this.FromSQLText.StartsWith("["))
                        commandText += this.FromSQLText + " ";
                    else commandText += this.FromSQLText + " ";
                    commandText += (String.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";
                }
                else if (this.FromSQLQuery != null)
                {
                    commandText += " FROM (" + this.FromSQLQuery.RunToSqlCommandText() + ") ";
                    commandText += (String.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";
                }
                else
                {
                    commandText += " FROM [" + obj.TableName + "] ";
                    commandText += (String.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";
                    // Lock selects XLOCK instead of NOLOCK, and FASTFIRSTROW is added only when
                    // Top is exactly 1, so Lock false with Top 1 gives " with(NOLOCK,FASTFIRSTROW)
                    // ".
                    commandText += " with(" + ((this.Lock) ? "XLOCK" : "NOLOCK") + ((this.Top == 1) ? ",FASTFIRSTROW" : "") + ") ";

                }
                commandText += ((this._Condition != null) && (this._Condition.Count > 0)) ? this._Condition.ToStringJoin(this, joins) : "";

                // Joins added while rendering the attributes, group-by, order-by and condition are
                // all emitted here, which is why those were rendered first.
                commandText += " " + joins.ToString();

                if (!String.IsNullOrEmpty(_criteria))
                    commandText += " WHERE ( " + _criteria + " )";

                if (!String.IsNullOrEmpty(_groupBy))
                    commandText += " GROUP BY " + _groupBy + " ";

                if (_orderBy != null && _orderBy.Length > 0)
                    commandText += " ORDER BY " + _orderBy + " ";

                if (this.Top > 0)
                {
                    commandText += "%SQLITE%{ LIMIT " + this.Top.ToString() + " OFFSET 0 }";
                }

                return commandText;
            }
            catch (Exception exp)
            {
                // The partial text built so far is put into the exception message.
                throw new Exception("CommandText=" + commandText, exp);
            }
            finally
            {
            }
        }

        #endregion

        #region Local Methods

        private DataTable QueryTableLocal()
        {            
            System.Data.Common.DbConnection conn = null;
            // The text is built before the try, so a failure while building it propagates with its
            // own CommandText message, and no connection has been opened yet.
            string commandText = this.RunToSqlCommandText();

            // The command uses the text as rewritten by PrepareCommandText, and the returned
            // parameters are added after CriteriaParameters.
            System.Collections.Generic.List<System.Data.Common.DbParameter> sqlParams = this.PrepareCommandText(ref commandText);
            try
            {
                conn = Configuration.OpenConnectionWithLock("lw12", true);

                System.Data.Common.DbCommand cmd = Configuration.CreateCommand(null, conn);
                cmd.CommandText = commandText;


                System.Collections.Generic.List<System.Data.Common.DbParameter> criteriaParams = this.CriteriaParameters;
                if (criteriaParams != null)
                    cmd.Parameters.AddRange(criteriaParams.ToArray());

                cmd.Parameters.AddRange(sqlParams.ToArray());

                cmd.Connection = conn;

                System.Data.Common.DbDataAdapter da = null;
                // SQL Server and ODBC commands get their own adapter types; any other provider
                // falls back to the factory resolved from the connection.
                if (cmd is System.Data.SqlClient.SqlCommand)
                    da = new System.Data.SqlClient.SqlDataAdapter(cmd as System.Data.SqlClient.SqlCommand);
                if (cmd is System.Data.Odbc.OdbcCommand)
                    da = new System.Data.Odbc.OdbcDataAdapter(cmd as System.Data.Odbc.OdbcCommand); 
                if (da == null)
                {
                    // SQLite, MySQL, OLE DB: адаптер от фабрики провайдера соединения
                    da = System.Data.Common.DbProviderFactories.GetFactory(conn).CreateDataAdapter();
                    da.SelectCommand = cmd;
                }

                BaseObject obj = GetBaseObjectInstance();
                // The DataTable is named after the type's table, and its columns come from
                // whatever the SELECT returns.
                DataTable dataTable = new DataTable(obj.TableName);
                da.Fill(dataTable);
                da.Dispose();
                return dataTable;
            }
            catch (Exception exp)
            {
                throw new Exception(commandText, exp);
            }
            finally
            {
                // Errors while closing are swallowed, so they cannot replace the returned table or
                // the wrapped query exception.
                try
                {
                    Configuration.CloseConnectionWithUnLock();
                    conn = null;
                }
                catch { }
            }
        }

        private int QueryRowsCountLocal()
        {
            BaseObject obj = GetBaseObjectInstance();


            BaseObjectList list = new BaseObjectList();
            String commandText = "";
            System.Data.Common.DbConnection conn = null;
            try
            {
                JoinCollection joins = new JoinCollection();

                string _groupBy = GroupByCollection.Join(this.GroupBy, this, joins);

                // The choice between Condition and Criterion is the same as in
                // RunToSqlCommandText, but here the <%#TableAlias%> placeholder is not replaced.
                string _criteria = ((this._Condition != null) && (this._Condition.Count > 0)) ? this._Condition.ToString(this, joins) : this.Criterion;

                // SQLBefore prefixes the count just as it prefixes the value query. GROUP BY,
                // ORDER BY and Top are never appended, so the count covers all matching rows.
                commandText = this.SQLBefore;
                commandText += "SELECT COUNT(*) ";
                if (!String.IsNullOrEmpty(this.FromSQLText))
                {
                    commandText += " FROM ";
                    if (this.FromSQLText.StartsWith("["))
                        commandText += this.FromSQLText + " ";
                    else commandText += this.FromSQLText + " ";
                    commandText += (String.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";
                }
                else if (this.FromSQLQuery != null)
                {
                    commandText += " FROM (" + this.FromSQLQuery.RunToSqlCommandText() + ") ";
                    commandText += (String.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";
                }
                else
                {
                    commandText += " FROM [" + obj.TableName + "] ";
                    commandText += (String.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";
                    // The plain-table count always asks for FASTFIRSTROW, with XLOCK or NOLOCK
                    // chosen by Lock as in RunToSqlCommandText.
                    commandText += " with(" + ((this.Lock) ? "XLOCK" : "NOLOCK") + ",FASTFIRSTROW) ";

                }
                commandText += ((this._Condition != null) && (this._Condition.Count > 0)) ? this._Condition.ToStringJoin(this, joins) : "";

                commandText += " " + joins.ToString();

                if (!String.IsNullOrEmpty(_criteria))

                    commandText += " WHERE ( " + _criteria + " )";

                System.Collections.Generic.List<System.Data.Common.DbParameter> sqlParams = this.PrepareCommandText(ref commandText);

                conn = Configuration.OpenConnectionWithLock("lw13", true);

                System.Data.Common.DbCommand cmd = Configuration.CreateCommand(null, conn);
                cmd.CommandText = commandText;

                System.Collections.Generic.List<System.Data.Common.DbParameter> criteriaParams = this.CriteriaParameters;
                if (criteriaParams != null)
                    cmd.Parameters.AddRange(criteriaParams.ToArray());

                cmd.Parameters.AddRange(sqlParams.ToArray());


                cmd.Connection = conn;
                int res = int.Parse(cmd.ExecuteScalar().ToString());
                cmd.Cancel();
                return res;
            }
            catch (Exception exp)
            {
                throw new Exception(commandText, exp);
            }
            finally
            {
                try
                {
                    Configuration.CloseConnectionWithUnLock();
                    conn = null;
                }
                catch { }
            }
        }

        #endregion Local Methods





        /// <summary>
        /// Returns the generated SQL, so printing the query shows its text; errors from building
        /// the text surface here too.
        /// </summary>
        public override string ToString()
        {

            return RunToSqlCommandText();

        }
    }
}
