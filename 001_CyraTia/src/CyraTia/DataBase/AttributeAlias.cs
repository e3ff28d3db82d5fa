/*
 * Adds a bracketed alias to the column SQL that the base Attribute produces. Cloning and binary
 * read/write are handed straight to the base class, since this class keeps no fields of its own.
 */
using System;

namespace CyraTia.DataBase
{
    /// <summary>
    /// 属性，别名
    /// </summary>
    [Serializable]
    public class AttributeAlias : Attribute
    {
        public AttributeAlias() : base()
        { }
        public AttributeAlias(string collumn) : base(collumn)
        { }
        public AttributeAlias(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeAlias(Column collumn) : base(collumn)
        { }
        public AttributeAlias(Column collumn, string alias) : base(collumn, alias)
        { }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string sql = base.ToString(query, join_list);

            #region 别名处理
            // This is a plain substring test for " AS " with spaces on both sides. Base text that
            // already contains such a clause is returned unchanged, so it never gets a second
            // alias.
            if (sql.Contains(" AS ")==false)
            {
                if (!string.IsNullOrEmpty(_AttributeAlias))
                    sql += " AS [" + _AttributeAlias + "]";              
            }
            #endregion

            return sql;
        }

        public override Attribute Clone()
        {
            AttributeAlias attr = (AttributeAlias)base.Clone();
            return attr;
        }

        public override void Write(System.IO.BinaryWriter writer)
        {
            base.Write(writer);
        }

        public override void Read(System.IO.BinaryReader reader)
        {
            base.Read(reader);
        }
    }
}
