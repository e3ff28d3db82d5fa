/*
 * Holds one comparison value for a criterion and turns it into SQL literal text, which the
 * criterion writes directly into the query. A constant flag makes that text pass through
 * unchanged, and IN lists rely on this. Serialization stores the rendered literal, so a value that
 * is read back is a constant string rather than its original type.
 */
using System;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Значение сравнения для создания запросов
    /// </summary>
    public class ParameterValue
    {
        /// <summary>
        /// Значение
        /// </summary>
        private object _Value;
        /// <summary>
        /// Значение
        /// </summary>
        public object Value
        {
            get
            {
                return _Value;
            }
        }

        /// <summary>
        /// Метод преобразует значение в SQL строку
        /// </summary>
        /// <returns>строка SQL</returns>
        public string ToSqlString()
        {
            // The constant check comes before the type checks, so a constant string is never
            // quoted. A null value yields null. Types are compared exactly, so a double falls
            // through to the final invariant conversion: 2.5 becomes 2.5, unquoted.
            if (this.Value == null)
                return null;
            else if (IsConstant)
                return this.Value.ToString();
            else if (this.Value.GetType() == typeof(string))
            {
                // Embedded quotes are doubled, so O'Brien becomes 'O''Brien'.
                return "'" + ((string)this.Value).Replace("'", "''") + "'";
            }
            else if (this.Value.GetType() == typeof(DateTime))
            {
                // The date is written as style 120 text, with milliseconds always written as .000,
                // so sub-second precision is dropped.
                return "CONVERT(DateTime,'" + ((DateTime)this.Value).ToString("yyyy-MM-dd HH:mm:ss.000") + "',120)";
            }
            else if (this.Value.GetType() == typeof(decimal))
            {
                // The invariant culture keeps a point as the separator, so 3.5 is written as '3.5'
                // whatever the current culture.
                return "CONVERT(decimal,'" + ((decimal)this.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "')";
            }
            else if (this.Value.GetType() == typeof(Single))
            {
                return "CONVERT(float,'" + ((Single)this.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + "')";
            }
            else if (this.Value.GetType() == typeof(Boolean))
            {
                // Booleans become the bit literals 1 and 0.
                return ((bool)this.Value) ? "1" : "0";
            }
            else if (this.Value is QueryValue)
            {
                // Query values are inlined as their full SQL text.
                return (this.Value as QueryValue).RunToSqlCommandText();
            }
            else if (this.Value is Query)
            {
                return (this.Value as Query).RunToSqlCommandText();
            }
            else
                return Convert.ToString(this.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public ParameterValue()
            : this(null, false)
        {
        }
        /// <summary>
        /// Конструктор со значениями
        /// </summary>
        /// <param name="val">Значение</param>

        public ParameterValue(object val)
            : this(val, false)
        {

        }

        /// <summary>
        /// Значение константа, или его нужно экранировать имя объекта и т.д.
        /// </summary>
        private bool IsConstant = false;

        /// <summary>
        /// Конструктор со значениями
        /// </summary>
        /// <param name="val">Значение</param>
        /// <param name="is_constant">Значение константа, или его нужно экранировать имя объекта и т.д. как всю строку использовать</param>
        public ParameterValue(object val, bool is_constant)
        {
            // The flag decides whether ToSqlString escapes and formats the value or emits its
            // ToString unchanged.
            this._Value = val;
            IsConstant = is_constant;
        }
        /// <summary>
        /// Метод-перегрузка преобразует в его SQL-строку
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // ToString returns the SQL literal, so concatenating a ParameterValue into a string
            // inserts the quoted text.
            return ToSqlString();
        }

        /// <summary>
        /// Метод сериализации объекта
        /// </summary>
        /// <param name="writer">Writer для записи объекта</param>
        public void Write(System.IO.BinaryWriter writer)
        {
            // The layout is the constant flag, then a presence flag, then the rendered SQL text.
            writer.Write(IsConstant);
            if (this.Value == null || this.Value.ToString()==null)
            {
                writer.Write(false);
            }
            else
            {
                writer.Write(true);
                writer.Write(ToSqlString());
            }
        }
        /// <summary>
        /// Метод десериализации объекта
        /// </summary>
        /// <param name="reader">Reader, из которого читать значение объекта</param>
        public void Read(System.IO.BinaryReader reader)
        {
            this.IsConstant = reader.ReadBoolean();
            if (reader.ReadBoolean())
            {
                // The stored text is already a SQL literal, so it is marked constant to avoid
                // escaping it twice. For example, a string written as 'O''Brien' or true written
                // as 1 comes back as that exact text.
                _Value = reader.ReadString();
                IsConstant = true;
            }
            else
            {
                _Value = null;
            }           
        }      

    }
}
