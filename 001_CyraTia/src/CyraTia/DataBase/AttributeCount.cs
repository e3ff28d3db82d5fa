/*
 * Defines column expressions that wrap the SQL text returned by the base Attribute.ToString in a
 * SQL Server aggregate or function: COUNT, MAX, MIN and AVG, each with an optional DISTINCT flag,
 * plus SUM, a null test, LEN, DATEPART extractions and a cast that strips the time. Every ToString
 * override first asks the base for the column text, wraps it, and then appends AS [alias] when
 * _AttributeAlias is non-empty. Only the four classes with a DISTINCT flag override Clone, Write
 * and Read. Each of those calls the base first and then handles the flag, so the serialized layout
 * is the base fields followed by one boolean.
 */
using System;

namespace CyraTia.DataBase
{
    /// <summary>
    /// 属性计数
    /// </summary>
    [Serializable]
    public class AttributeCount:Attribute
    {
        /// <summary>
        /// 是否不重复
        /// </summary>
        private bool DISTINCT = false;

        public AttributeCount() : base()
        { }
        public AttributeCount(string collumn) : base(collumn)
        { }
        public AttributeCount(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeCount(Column collumn) : base(collumn)
        { }
        public AttributeCount(Column collumn, string alias) : base(collumn, alias)
        { }
        /// <summary>
        /// Only this overload and Read set DISTINCT. Every other constructor leaves it false, which
        /// produces a plain COUNT.
        /// </summary>
        public AttributeCount(Column collumn, string alias, bool distinct) : base(collumn, alias)
        { DISTINCT = distinct; }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string sql = "";
            // sql is reused as a scratch variable: the assignment inside the condition captures
            // the base column text. If that text is null, empty or exactly "*", the argument falls
            // back to *. For example, base text Price with DISTINCT set gives COUNT(DISTINCT
            // Price), and empty base text with DISTINCT clear gives COUNT(*).
            sql = "COUNT(" + (DISTINCT ? "DISTINCT " : "") + ((!string.IsNullOrEmpty(sql = base.ToString(query, join_list)) && (!sql.Equals("*"))) ? sql : "*") + ")";

            #region 别名处理
            // The alias is appended whenever it is set, with no " AS " substring check like the
            // one AttributeAlias makes. With alias Total the result becomes COUNT(*) AS [Total].
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }

        public override Attribute Clone()
        {
            // The cast expects base.Clone to return an instance of the runtime type. The DISTINCT
            // flag is then copied over so the clone renders the same SQL.
            AttributeCount attr = (AttributeCount)base.Clone();
            attr.DISTINCT = DISTINCT;
            return attr;
        }

        public override void Write(System.IO.BinaryWriter writer)
        {
            base.Write(writer);
            // The flag is written after all base fields as the single byte
            // BinaryWriter.Write(bool) emits, and Read must consume it at that same position.
            writer.Write(DISTINCT);
        }

        public override void Read(System.IO.BinaryReader reader)
        {
            base.Read(reader);
            // Reads in the same order as Write, base fields first and then the flag; any other
            // order would misalign the stream.
            DISTINCT = reader.ReadBoolean();
        }
    }

    /// <summary>
    /// 属性最大值
    /// </summary>
    [Serializable]
    public class AttributeMax : Attribute
    {
        /// <summary>
        /// 是否不重复
        /// </summary>
        private bool DISTINCT = false;

        public AttributeMax() : base()
        { }
        /// <summary>
        /// Unlike the matching Count and Min overloads, this one passes an explicit null alias to
        /// the two-argument base constructor.
        /// </summary>
        public AttributeMax(string collumn) : base(collumn, null)
        { }
        public AttributeMax(string collumn, string alias) : base(collumn, alias)
        { }

        /// <summary>
        /// Same as the string overload: the Column is forwarded together with a null alias.
        /// </summary>
        public AttributeMax(Column collumn) : base(collumn, null)
        { }
        public AttributeMax(Column collumn, string alias) : base(collumn, alias)
        { }
        /// <summary>
        /// The only constructor besides Read that can switch MAX into its DISTINCT form.
        /// </summary>
        public AttributeMax(Column collumn, string alias, bool distinct) : base(collumn, alias)
        { DISTINCT = distinct; }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string sql = "";
            // Same fallback as COUNT: base text Amount gives MAX(Amount), and empty or "*" base
            // text gives MAX(*).
            sql = "MAX(" + (DISTINCT ? "DISTINCT " : "") + ((!string.IsNullOrEmpty(sql = base.ToString(query, join_list)) && (!sql.Equals("*"))) ? sql : "*") + ")";

            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }

        public override Attribute Clone()
        {
            AttributeMax attr = (AttributeMax)base.Clone();
            // Copies the flag so a cloned MAX keeps its DISTINCT form.
            attr.DISTINCT = DISTINCT;
            return attr;
        }

        public override void Write(System.IO.BinaryWriter writer)
        {
            base.Write(writer);
            // Same layout as the other flagged classes: base fields, then one boolean byte.
            writer.Write(DISTINCT);
        }

        public override void Read(System.IO.BinaryReader reader)
        {
            base.Read(reader);
            DISTINCT = reader.ReadBoolean();
        }
    }

    /// <summary>
    /// 属性最小值
    /// </summary>
    [Serializable]
    public class AttributeMin : Attribute
    {
        /// <summary>
        /// 是否不重复
        /// </summary>
        private bool DISTINCT = false;

        public AttributeMin() : base()
        { }
        public AttributeMin(string collumn) : base(collumn)
        { }
        public AttributeMin(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeMin(Column collumn) : base(collumn)
        { }
        public AttributeMin(Column collumn, string alias) : base(collumn, alias)
        { }
        public AttributeMin(Column collumn, string alias, bool distinct) : base(collumn, alias)
        { DISTINCT = distinct; }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string sql = "";
            // Built exactly like COUNT but with MIN; base text Price and DISTINCT clear gives
            // MIN(Price).
            sql = "MIN(" + (DISTINCT ? "DISTINCT " : "") + ((!string.IsNullOrEmpty(sql = base.ToString(query, join_list)) && (!sql.Equals("*"))) ? sql : "*") + ")";

            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }

        public override Attribute Clone()
        {
            AttributeMin attr = (AttributeMin)base.Clone();
            attr.DISTINCT = DISTINCT;
            return attr;
        }

        public override void Write(System.IO.BinaryWriter writer)
        {
            base.Write(writer);
            writer.Write(DISTINCT);
        }

        public override void Read(System.IO.BinaryReader reader)
        {
            base.Read(reader);
            // Must stay paired with Write above, reading base fields first and the boolean last.
            DISTINCT = reader.ReadBoolean();
        }
    }

    /// <summary>
    /// 属性平均
    /// </summary>
    [Serializable]
    public class AttributeAVG : Attribute
    {
        /// <summary>
        /// 是否不重复
        /// </summary>
        private bool DISTINCT = false;

        public AttributeAVG() : base()
        { }
        public AttributeAVG(string collumn) : base(collumn)
        { }
        public AttributeAVG(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeAVG(Column collumn) : base(collumn)
        { }
        public AttributeAVG(Column collumn, string alias) : base(collumn, alias)
        { }
        public AttributeAVG(Column collumn, string alias, bool distinct) : base(collumn, alias)
        { DISTINCT = distinct; }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string sql = "";
            // AVG follows the same pattern; with DISTINCT set and base text Score the result is
            // AVG(DISTINCT Score).
            sql = "AVG(" + (DISTINCT ? "DISTINCT " : "") + ((!string.IsNullOrEmpty(sql = base.ToString(query, join_list)) && (!sql.Equals("*"))) ? sql : "*") + ")";

            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }

        public override Attribute Clone()
        {
            // The flag must be copied here because base.Clone handles only base state.
            AttributeAVG attr = (AttributeAVG)base.Clone();
            attr.DISTINCT = DISTINCT;
            return attr;
        }

        public override void Write(System.IO.BinaryWriter writer)
        {
            base.Write(writer);
            // Writes the flag after the base fields; changing this order breaks existing
            // serialized data read by Read.
            writer.Write(DISTINCT);
        }

        public override void Read(System.IO.BinaryReader reader)
        {
            base.Read(reader);
            DISTINCT = reader.ReadBoolean();
        }
    }

    /// <summary>
    /// 属性求和
    /// </summary>
    [Serializable]
    public class AttributeSum : Attribute
    {
        public AttributeSum() : base()
        { }
        public AttributeSum(string collumn) : base(collumn)
        { }
        public AttributeSum(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeSum(Column collumn) : base(collumn)
        { }
        public AttributeSum(Column collumn, string alias) : base(collumn, alias)
        { }

        /// <summary>
        /// This class has no DISTINCT flag and no * fallback, so the base text goes straight inside
        /// SUM: base text Qty gives SUM(Qty), and empty base text gives SUM(). Clone, Write and
        /// Read are inherited unchanged because the class adds no fields.
        /// </summary>
        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string col = base.ToString(query, join_list);
            string sql = "SUM(" + col + ")";
            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }

    }

    /// <summary>
    /// 属性是否为空
    /// </summary>
    [Serializable]
    public class AttributeIsNull : Attribute
    {
        public AttributeIsNull() : base()
        { }
        public AttributeIsNull(string collumn) : base(collumn)
        { }
        public AttributeIsNull(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeIsNull(Column collumn) : base(collumn)
        { }
        public AttributeIsNull(Column collumn, string alias) : base(collumn, alias)
        { }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string col = base.ToString(query, join_list);
            // Turns the null test into an integer column value: a NULL yields 1 and anything else
            // 0. With base text Phone and alias NoPhone the output is " (case when (Phone IS NULL)
            // then 1 else 0 end) AS [NoPhone]", with a leading space as in the classes below.
            string sql = " (case when (" + col + " IS NULL) then 1 else 0 end)";
            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }
    }

    /// <summary>
    /// 属性长度
    /// </summary>
    [Serializable]
    public class AttributeLen : Attribute
    {
        public AttributeLen() : base()
        { }
        public AttributeLen(string collumn) : base(collumn)
        { }
        public AttributeLen(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeLen(Column collumn) : base(collumn)
        { }
        public AttributeLen(Column collumn, string alias) : base(collumn, alias)
        { }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string col = base.ToString(query, join_list);
            // SQL Server LEN of the column text, which excludes trailing spaces. With alias
            // NameLen the output is " LEN(Name) AS [NameLen]".
            string sql = " LEN(" + col + ")";
            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }
    }

    /// <summary>
    /// 获取日期中的年（取值范围为1753到9999的整数）
    /// </summary>
    [Serializable]
    public class AttributeYearFromDate : Attribute
    {
        public AttributeYearFromDate() : base()
        { }
        public AttributeYearFromDate(string collumn) : base(collumn)
        { }
        public AttributeYearFromDate(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeYearFromDate(Column collumn) : base(collumn)
        { }
        public AttributeYearFromDate(Column collumn, string alias) : base(collumn, alias)
        { }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string col = base.ToString(query, join_list);
            // yy is the SQL Server DATEPART abbreviation for year. The classes below use dd for
            // day and hh for hour.
            string sql = " DATEPART(yy," + col + ")";
            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }
    }

    /// <summary>
    /// 获取日期中的月（取值范围为1到12的整数）
    /// </summary>
    [Serializable]
    public class AttributeMonthFromDate : Attribute
    {
        public AttributeMonthFromDate() : base()
        { }
        public AttributeMonthFromDate(string collumn) : base(collumn)
        { }
        public AttributeMonthFromDate(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeMonthFromDate(Column collumn) : base(collumn)
        { }
        public AttributeMonthFromDate(Column collumn, string alias) : base(collumn, alias)
        { }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string col = base.ToString(query, join_list);
            // In DATEPART, mm means month, not minute; minute would be mi or n.
            string sql = " DATEPART(mm," + col + ")";
            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }
    }

    /// <summary>
    /// 获取日期中的日（取值范围为1到31的整数）
    /// </summary>
    [Serializable]
    public class AttributeDayFromDate : Attribute
    {
        public AttributeDayFromDate() : base()
        { }
        public AttributeDayFromDate(string collumn) : base(collumn)
        { }
        public AttributeDayFromDate(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeDayFromDate(Column collumn) : base(collumn)
        { }
        public AttributeDayFromDate(Column collumn, string alias) : base(collumn, alias)
        { }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string col = base.ToString(query, join_list);
            string sql = " DATEPART(dd," + col + ")";
            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }
    }

    /// <summary>
    /// 从Datetime中取出小时
    /// </summary>
    [Serializable]
    public class AttributeHourFromDate : Attribute
    {
        public AttributeHourFromDate() : base()
        { }
        public AttributeHourFromDate(string collumn) : base(collumn)
        { }
        public AttributeHourFromDate(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeHourFromDate(Column collumn) : base(collumn)
        { }
        public AttributeHourFromDate(Column collumn, string alias) : base(collumn, alias)
        { }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string col = base.ToString(query, join_list);
            // DATEPART with hh returns the hour on a 0 to 23 scale.
            string sql = " DATEPART(hh," + col + ")";
            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }
    }

    /// <summary>
    /// 从DateTime中提取日期
    /// </summary>
    [Serializable]
    public class AttributeDateFromDateTime : Attribute
    {
        public AttributeDateFromDateTime() : base()
        { }
        public AttributeDateFromDateTime(string collumn) : base(collumn)
        { }
        public AttributeDateFromDateTime(string collumn, string alias) : base(collumn, alias)
        { }

        public AttributeDateFromDateTime(Column collumn) : base(collumn)
        { }
        public AttributeDateFromDateTime(Column collumn, string alias) : base(collumn, alias)
        { }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string col = base.ToString(query, join_list);
            // Casting a datetime to float gives the day count as the integer part and the time of
            // day as the fraction. FLOOR drops the fraction, and casting back yields midnight of
            // the same day. For example, 45000.75 (18:00) floors to 45000, which converts back to
            // 00:00 on that day.
            string sql = string.Format(" CAST(FLOOR(CAST({0} AS float)) AS datetime)", col);
            #region 别名处理
            if (!string.IsNullOrEmpty(_AttributeAlias))
                sql += " AS [" + _AttributeAlias + "]";
            #endregion
            return sql;
        }
    }
}
