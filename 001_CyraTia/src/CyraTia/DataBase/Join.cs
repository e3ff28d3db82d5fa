/*
 * Holds one joined table with its alias and join condition, and renders it as a SQL LEFT JOIN
 * clause. It copies and serializes itself together with its condition.
 */
using System;
using System.IO;

namespace CyraTia.DataBase
{
    [Serializable]
    public class Join
    {
        private JoinMode JoinMode = JoinMode.LeftJoin;

        public string TableName;
        public string QueryAlias;

        private CriteriaCollection _Condition;
        public CriteriaCollection Condition
        {
            get
            {
                // Reading the condition when none is set stores the CriteriaCollection.AND value,
                // so rendering, writing and cloning always have a condition to use.
                if (_Condition == null) _Condition = CriteriaCollection.AND;
                return _Condition;
            }
            set { _Condition = value; }
        }

        public override string ToString()
        {
            // Table "Orders", alias "o" and condition C give "LEFT JOIN [Orders] as o on C".
            return "LEFT JOIN [" + TableName + "] as " + QueryAlias + " on " + Condition.ToString();
        }

        #region Serialization
        public virtual void Write(BinaryWriter writer)
        {
            if (TableName == null) TableName = "";
            if (QueryAlias == null) QueryAlias = "";

            writer.Write(TableName);
            writer.Write(QueryAlias);
            Condition.Write(writer);
        }

        public virtual void Read(BinaryReader reader)
        {
            TableName = reader.ReadString();
            QueryAlias = reader.ReadString();
            // After the two strings, which are read in Write's order, CriteriaCollection.Create
            // rebuilds the condition that Write stored.
            Condition = CriteriaCollection.Create(reader);
        }
        #endregion

        public virtual Join Clone()
        {
            lock (this)
            {
                Join join = new Join();
                join.TableName = TableName;
                join.QueryAlias = QueryAlias;
                join.Condition = Condition.Clone();
                return join;
            }
        }
    }

}
