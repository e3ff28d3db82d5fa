/*
 * Deletes rows of the query's object type from the database, and counts the rows its conditions
 * match. Each public method either calls its local worker directly, when Processor.Default is the
 * same object as Processor.Base, or packs a Command code into an object array and passes it to
 * Run. RunLocal unpacks that array and calls the same local workers. DeleteRows puts its list in
 * the ObjectList property instead of the array, so RunLocal reads the list from there. The
 * SQL-building workers share one JoinCollection between condition rendering and the FROM text, and
 * each lock from OpenConnectionWithLock is released by CloseConnectionWithUnLock in a finally
 * block.
 */
using Configuration = Torbetra.Configuration;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    [Serializable()]
    public class DeleteQuery : BaseQuery
    {
        #region Serializable implementation

        public DeleteQuery()
        {
        }

        public DeleteQuery(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both type-taking constructors only fix the target type; GetBaseObjectInstance later
        /// supplies the table name and primary key the local methods use.
        /// </summary>
        public DeleteQuery(Type objectType)
        {
            this.ObjectType = objectType;
        }

        public DeleteQuery(string objectTypeName)
        {
            this.ObjectTypeName = objectTypeName;
        }

        #endregion Serializable implementation
        #region 

        public override object RunLocal(object _obj)
        {
            base.RunLocal(_obj);
            if (_obj == null) return null;
            // The array layout is the one the public methods build: element 0 is a Command, and
            // element 1 exists only for DeleteRow, where it holds the row to delete.
            object[] args = (object[])_obj;
            Command cmd = (Command)args[0];
            switch (cmd)
            {
                case Command.QueryRowsCount:
                    {
                        return this.QueryRowsCountLocal();
                    }
                case Command.DeleteQuery:
                    {
                        return this.DeleteQueryLocal();
                    }
                case Command.DeleteRow:
                    {
                        return this.DeleteRowLocal((BaseObject)args[1]);
                    }
                case Command.DeleteRows:
                    {
                        // DeleteRows does not put its list in the array; it stores an ID-only
                        // clone in ObjectList before calling Run, and that property is read here.
                        return this.DeleteRowsLocal(this.ObjectList);
                    }
                default:
                    {
                        // Unknown command codes yield null rather than an exception.
                        return null;
                    }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Always goes through Run, even when Processor.Default is Processor.Base; the unboxing
        /// cast expects Run to return the int produced by QueryRowsCountLocal.
        /// </summary>
        public int QueryRowsCount()
        {
            Object[] args = new Object[1];
            args[0] = Command.QueryRowsCount;
            return (int)this.Run(args);
        }

        public int Delete()
        {
            // The flag is set before the path is chosen, so both the direct call and the Run path
            // see it set.
            this.IsChangeDataQuery = true;
            if (Object.ReferenceEquals(Processor.Default, Processor.Base))
            {
                return this.DeleteQueryLocal();
            }
            else
            {
                Object[] args = new Object[1];
                args[0] = Command.DeleteQuery;
                return (int)this.Run(args);
            }
        }

        public int DeleteRow(BaseObject obj)
        {
            this.IsChangeDataQuery = true;
            if (Object.ReferenceEquals(Processor.Default, Processor.Base))
            {
                return this.DeleteRowLocal(obj);
            }
            else
            {
                Object[] args = new Object[2];
                args[0] = Command.DeleteRow;
                // Only an ID-only clone of the row goes into the arguments; RunLocal casts it back
                // to BaseObject and hands it to DeleteRowLocal.
                args[1] = obj.CloneOnlyID();
                return (int)this.Run(args);
            }
        }

        public int DeleteRows(BaseObjectList list)
        {
            // A null list returns 0 before IsChangeDataQuery is touched, unlike Delete and
            // DeleteRow.
            if (list == null) return 0;
            this.IsChangeDataQuery = true;
            if (Object.ReferenceEquals(Processor.Default, Processor.Base))
            {
                return this.DeleteRowsLocal(list);
            }
            else
            {
                this.ObjectList = list.CloneOnlyID();
                Object[] args = new Object[1];
                args[0] = Command.DeleteRows;
                return (int)this.Run(args);
            }
        }

        #endregion Public methods

        /// <summary>
        /// RunLocal casts args[0] back to this enum, so each explicit value selects one case of its
        /// switch.
        /// </summary>
        enum Command
        {
            QueryRowsCount = 0,
            DeleteQuery = 1,
            DeleteRow = 2,
            DeleteRows = 3,
        }

        #region Local methods

        private int QueryRowsCountLocal()
        {
            BaseObject obj = GetBaseObjectInstance();

            BaseObjectList list = new BaseObjectList();
            System.Data.Common.DbConnection conn = null;
            try
            {
                JoinCollection joins = new JoinCollection();

                // The structured Condition takes priority over the plain Criterion string whenever
                // it has at least one entry. It is rendered with the shared joins before
                // joins.ToString() is appended below, so any joins it adds are emitted.
                string _criteria = ((this._Condition != null) && (this._Condition.Count > 0)) ? this._Condition.ToString(this, joins) : this.Criterion;
                string commandText = "SELECT COUNT(*) ";

                // The FROM source is chosen in order: raw FromSQLText, then a nested query's
                // generated SQL, then the object's own table. The first two are wrapped in
                // parentheses, so FromSQLText "SELECT ID FROM T" gives "SELECT COUNT(*)  FROM
                // (SELECT ID FROM T) ".
                if (!String.IsNullOrEmpty(this.FromSQLText))
                {
                    commandText += " FROM (" + this.FromSQLText + ") ";
                }
                else if (this.FromSQLQuery != null)
                {
                    commandText += " FROM (" + this.FromSQLQuery.RunToSqlCommandText() + ") ";
                }
                else
                {
                    commandText += " FROM " + FormatTableName(obj.TableName);
                }
                commandText += (String.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";
                commandText += ((this._Condition != null) && (this._Condition.Count > 0)) ? this._Condition.ToStringJoin(this, joins) : "";

                commandText += joins.ToString();

                // The whole criterion goes inside one pair of parentheses; an empty or null
                // criterion leaves the count unfiltered.
                if (!String.IsNullOrEmpty(_criteria))
                    commandText += " WHERE ( " + _criteria + " )";

                // Parameters are prepared only after the text is complete, because
                // PrepareCommandText receives the text by ref and may rewrite it.
                System.Collections.Generic.List<System.Data.Common.DbParameter> sqlParams = this.PrepareCommandText(ref commandText);

                conn = Configuration.OpenConnectionWithLock(commandText, true);

                System.Data.Common.DbCommand cmd = Configuration.CreateCommand(null, conn);
                cmd.CommandText = commandText;

                System.Collections.Generic.List<System.Data.Common.DbParameter> criteriaParams = this.CriteriaParameters;
                if (criteriaParams != null)
                    cmd.Parameters.AddRange(criteriaParams.ToArray());

                cmd.Parameters.AddRange(sqlParams.ToArray());

                cmd.Connection = conn;
                // The scalar is converted through its string form, so any numeric type the
                // provider returns for COUNT(*) is parsed to int.
                int res = int.Parse(cmd.ExecuteScalar().ToString());
                cmd.Cancel();
                return res;
            }
            finally
            {
                // Runs on every exit, including when building the text throws before the
                // connection was opened.
                Configuration.CloseConnectionWithUnLock();
            }
        }

        private int DeleteQueryLocal()
        {
            BaseObject obj = GetBaseObjectInstance();
            BaseObjectList list = new BaseObjectList();

            String commandText = null;
            System.Data.Common.DbConnection conn = null;
            try
            {

                JoinCollection joins = new JoinCollection();

                string _criteria = ((this._Condition != null) && (this._Condition.Count > 0)) ? this._Condition.ToString(this, joins) : this.Criterion;

                // The delete targets rows whose primary key is in a sub-select over the same
                // table, so alias, joins and criteria apply only inside that sub-select. With key
                // ID, alias t and criterion "t.Hash = 5", the text reads DELETE FROM <table> WHERE
                // [ID] in  ( SELECT <ID column> FROM <table> AS t ... WHERE ( t.Hash = 5 ) ).
                commandText = "DELETE FROM " + FormatTableName(obj.TableName);
                commandText += " WHERE [" + obj.PrimaryKeyName + "] in ";
                commandText += " ( ";
                try
                {
                    commandText = commandText + "SELECT " + new Column(obj.PrimaryKeyName, this).GetNameForSql(this, joins) + " FROM " + FormatTableName(obj.TableName);
                    commandText += (String.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";
                    commandText += ((this._Condition != null) && (this._Condition.Count > 0)) ? this._Condition.ToStringJoin(this, joins) : "";

                    commandText += joins.ToString();
                    if (!String.IsNullOrEmpty(_criteria))
                        commandText += " WHERE ( " + _criteria + " )";
                }
                finally
                {

                    // The inner finally closes the parenthesis even when building the sub-select
                    // fails, so the text carried by the wrapping exception below is balanced.
                    commandText += " )";
                }
                System.Collections.Generic.List<System.Data.Common.DbParameter> sqlParams = this.PrepareCommandText(ref commandText);

                conn = Configuration.OpenConnectionWithLock(commandText, true);

                System.Data.Common.DbCommand cmd = Configuration.CreateCommand(null, conn);
                cmd.CommandText = commandText;

                System.Collections.Generic.List<System.Data.Common.DbParameter> criteriaParams = this.CriteriaParameters;
                if (criteriaParams != null)
                    cmd.Parameters.AddRange(criteriaParams.ToArray());

                cmd.Parameters.AddRange(sqlParams.ToArray());

                cmd.Connection = conn;

                // The result is the provider's count of affected rows.
                int res = cmd.ExecuteNonQuery();
                return res;


            }
            catch (Exception exp)
            {
                // The SQL text becomes the exception message, and the original error becomes the
                // inner exception.
                throw new Exception(commandText, exp);
            }
            finally
            {
                Configuration.CloseConnectionWithUnLock();
            }
        }

        /// <summary>
        /// Deletes through the row's own DeleteLocal and reports 1 when that call returns; a null
        /// row counts as 0.
        /// </summary>
        private int DeleteRowLocal(BaseObject obj)
        {
            if (obj == null) return 0;
            try
            {
                obj.DeleteLocal();
                return 1;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Makes three passes over the list. Every BeforeDelete runs before any row is removed,
        /// then each row is deleted by its table name, key name and key value, then every
        /// AfterDelete runs. The returned count is list.Count, not a figure reported by the
        /// database.
        /// </summary>
        private int DeleteRowsLocal(BaseObjectList list)
        {
            if (list == null) return 0;

            System.Data.Common.DbTransaction tran = null;
            try
            {
                System.Data.Common.DbConnection conn = Configuration.OpenConnectionWithLock("lw15", true);

                foreach (BaseObject oi in list)
                {
                    oi.BeforeDelete();
                }

                int cnt = list.Count;
                foreach (BaseObject oi in list)
                {
                    BaseObject.DeleteLocal(oi.TableName, oi.PrimaryKeyName, oi.PrimaryKey);
                }

                foreach (BaseObject oi in list)
                {
                    oi.AfterDelete();
                }
                return cnt;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // The lock taken by OpenConnectionWithLock above is released here whether the
                // passes finish or throw.
                Configuration.CloseConnectionWithUnLock();
            }
        }

        #endregion Local methods
    }
}
