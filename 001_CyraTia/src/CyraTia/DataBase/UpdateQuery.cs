/*
 * Counts the rows matched by a query's conditions, or sets one column on all of those rows. The
 * public methods pack an object array whose first element is a Command value and hand it to Run.
 * RunLocal unpacks that array and dispatches to the matching local method. Each local method
 * builds the SQL text, lets PrepareCommandText turn it into parameters, and executes it on a
 * connection opened with a lock that the finally block releases. Update skips the packing step
 * when the default processor is Processor.Base.
 */
using Configuration = Torbetra.Configuration;
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    [Serializable]
 public class UpdateQuery :BaseQuery
 {

    public UpdateQuery()
    {
    }

     public UpdateQuery(SerializationInfo info,StreamingContext context):base(info,context)
     {
     }

     public UpdateQuery (Type objectType)
  {
   this.ObjectType =objectType;
  }

    public UpdateQuery (string objectTypeName ):base()
    {
        this.ObjectTypeName = objectTypeName;
    }

    /// <summary>
    /// These values go at index 0 of the command array that RunLocal switches on.
    /// </summary>
    enum Command { QueryRowsCount, UpdateQuery };

    public override object RunLocal(object _obj)
    {
        // The base handler runs first, even when _obj is null; null input or an unknown command
        // returns null.
        base.RunLocal(_obj);

        if (_obj == null) return null;

        object[] command = (object[]) _obj;

        
        switch ((Command)command[0] )
        {
            case Command.QueryRowsCount :
                return this.QueryRowsCountLocal();
            case Command.UpdateQuery:
                return this.UpdateQueryLocal((string)command[1], command[2]);
            default :
                return null;


        }

    }
     
    /// <summary>
    /// Возвращает количество строк, которые возвратил бы запрос выборки
    /// </summary>
    public int QueryRowsCount()
    {
        object[] command = new object[] { Command.QueryRowsCount };

        // The result of Run is unboxed directly to int.
        return (int)this.Run(command);
    }
     /// <summary>
     /// Обновляет данные в базе данных 
     /// </summary>
     /// <param name="field">Поле для обновления</param>
     /// <param name="value">Значение поля</param>
     /// <returns>Количество обновлёных строк</returns>
    public int Update(string field, object value)
    {
        this.IsChangeDataQuery = true;

        // When the base processor is the default, the update runs in process without building a
        // command array.
        if (Processor.Default == Processor.Base) 
            return this.UpdateQueryLocal(field, value);

        object[] command = new object[] { Command.UpdateQuery,field,value };

        return (int)this.Run(command);
    }

    int QueryRowsCountLocal()
    {
        BaseObject baseObject;

        BaseObjectList objects = new BaseObjectList();
        DbConnection conn = null;
        int objectsCount;

        baseObject = this.GetBaseObjectInstance();


        try
        {
            conn = Configuration.OpenConnectionWithLock("lw4", true);


            JoinCollection joins = new JoinCollection();

            // A non-empty _Condition takes precedence over the Criterion string, and it is
            // rendered with the same joins collection that is appended after the FROM clause.
            string criteria = this._Condition != null && this._Condition.Count > 0 ? this._Condition.ToString(this, joins) : this.Criterion;

            string sqlText = "SELECT COUNT(*) ";

            // The row source is chosen in this order: the raw FromSQLText, then the SQL of
            // FromSQLQuery, then the object's own table; the optional TableAlias is applied to
            // whichever source is used.
            if (!string.IsNullOrEmpty(this.FromSQLText))
            {
                sqlText += " FROM (" + this.FromSQLText + ") ";
            }
            else if (this.FromSQLQuery != null)
            {
                sqlText += " FROM (" + this.FromSQLQuery.RunToSqlCommandText() + ") ";
            }
            else
            {
                sqlText += " FROM " + BaseQuery.FormatTableName(baseObject.TableName);
            }

            sqlText += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";

            sqlText += this._Condition != null && this._Condition.Count > 0 ? this._Condition.ToStringJoin(this, joins) : "";

            sqlText += joins.ToString();

            if (!string.IsNullOrEmpty(criteria))
                sqlText += " WHERE ( " + criteria + " )";


            // PrepareCommandText may rewrite the text in place, and the parameters it returns are
            // added after any criteria parameters.
            List<DbParameter> parameters = base.PrepareCommandText(ref sqlText);

            DbCommand command = Configuration.CreateCommand(null, conn);
            command.CommandText = sqlText;

            List<DbParameter> qParameters = base.CriteriaParameters;
            if (qParameters!=null)            
                command.Parameters.AddRange(qParameters.ToArray());
            command.Parameters.AddRange(parameters.ToArray());
            command.Connection = conn;

            // The scalar is converted through its string form before parsing; a null result throws
            // here.
            objectsCount = int.Parse(command.ExecuteScalar().ToString());
            command.Cancel();

        }
        finally
        {
            // The lock is released even when building or executing the command throws.
            Configuration.CloseConnectionWithUnLock();
        }

        return objectsCount;

    }

    /// <summary>
    /// Обновляет данные в базе данных 
    /// </summary>
    /// <param name="field">Поле для обновления</param>
    /// <param name="value">Значение поля</param>
    /// <returns>Количество обновлёных строк</returns>
    int UpdateQueryLocal(string field, object value)
    {
     
        BaseObject baseObject ;


        baseObject = this.GetBaseObjectInstance();

        BaseObjectList objects = new BaseObjectList();


        string updateText=null;
        DbConnection conn = null;

        try
        {           

            conn = Configuration.OpenConnectionWithLock("lw5", true);




            JoinCollection joins = new JoinCollection();
            
            string criteria = this._Condition != null && this._Condition.Count > 0 ? this._Condition.ToString(this, joins) : this.Criterion;


            updateText = "UPDATE " + BaseQuery.FormatTableName(baseObject.TableName); 
            // The field name goes into SET unbracketed, while the key below is bracketed; a null
            // value becomes the literal NULL, and any other value goes through
            // ParameterValue.ToSqlString.
            updateText += " SET " + field + "=";
            if (value == null)
                updateText += "NULL";
            else 
            {                
                updateText += new ParameterValue(value).ToSqlString();
            }
            // Rows are selected by key. For HtmlImage the text reads UPDATE <table> SET Name=...
            // WHERE [ID] in ( SELECT <ID column> FROM <table> ... ). Unlike the count, this
            // subquery always reads from the object's own table.
            updateText += " WHERE [" + baseObject.PrimaryKeyName + "] in ";

            updateText += " ( ";

            try
            {
                updateText += "SELECT "+new Column(baseObject.PrimaryKeyName,this).GetNameForSql(this,joins);
                updateText += " FROM " + BaseQuery.FormatTableName(baseObject.TableName);
                updateText += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + this.TableAlias) + " ";

                updateText += this._Condition != null && this._Condition.Count > 0 ? this._Condition.ToStringJoin(this, joins) : "";

                updateText += joins.ToString();

                if (!string.IsNullOrEmpty(criteria))
                    updateText += " WHERE ( " + criteria + " )";

            }
            finally
            {
                // Appended in finally so that the text carried by the wrapping exception has its
                // parenthesis closed even if building the subquery throws.
                updateText += " )";
            }

            List<DbParameter> parameters = base.PrepareCommandText(ref updateText);


            DbCommand command = Configuration.CreateCommand(null,conn);
            command.CommandText = updateText;

            List<DbParameter> qParameters = base.CriteriaParameters;
            if (qParameters != null)
                command.Parameters.AddRange(qParameters.ToArray());
            command.Parameters.AddRange(parameters.ToArray());
            command.Connection = conn;

            int rows = command.ExecuteNonQuery();


            
            return rows;
        }
        catch(Exception e)
        {
            // Any failure is rethrown with the SQL text as its message and the original exception
            // as inner; updateText is still null if opening the connection failed.
            throw new Exception(updateText, e);
        }
        finally
        {
            Configuration.CloseConnectionWithUnLock();
        }
        
    }
}
}
