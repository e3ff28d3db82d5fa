using System;
using System.Data;

namespace Consulting
{
    /// <summary>
    /// Операции над DataTable в духе SQL.
    /// </summary>
    public static class SQLOps
    {
        /// <summary>
        /// Левое соединение: каждая строка first дополняется колонками второй таблицы из строки,
        /// где secondColumn равен firstColumn (без совпадения — пустые значения).
        /// Колонка второй таблицы с именем, уже занятым в первой, получает имя с префиксом
        /// имени второй таблицы (классификатор: "ConsQualifierTable_Name").
        /// </summary>
        public static DataTable Join(DataTable first, DataTable second, DataColumn firstColumn, DataColumn secondColumn)
        {
            DataTable result = first.Clone();
            result.TableName = first.TableName;

            string prefix = string.IsNullOrEmpty(second.TableName) ? "T2" : second.TableName;
            string[] names = new string[second.Columns.Count];
            for (int i = 0; i < second.Columns.Count; i++)
            {
                DataColumn c = second.Columns[i];
                string name = c.ColumnName;
                if (result.Columns.Contains(name))
                    name = prefix + "_" + name;
                names[i] = name;
                result.Columns.Add(name, c.DataType);
            }

            // Индекс второй таблицы по ключу соединения (первое совпадение).
            System.Collections.Generic.Dictionary<string, DataRow> index = new System.Collections.Generic.Dictionary<string, DataRow>();
            foreach (DataRow r in second.Rows)
            {
                string key = r[secondColumn.Ordinal].ToString();
                if (!index.ContainsKey(key))
                    index.Add(key, r);
            }

            result.BeginLoadData();
            foreach (DataRow r in first.Rows)
            {
                object[] values = new object[result.Columns.Count];
                Array.Copy(r.ItemArray, values, first.Columns.Count);
                DataRow match;
                if (index.TryGetValue(r[firstColumn.Ordinal].ToString(), out match))
                {
                    for (int i = 0; i < second.Columns.Count; i++)
                        values[first.Columns.Count + i] = match[i];
                }
                else
                {
                    for (int i = 0; i < second.Columns.Count; i++)
                        values[first.Columns.Count + i] = DBNull.Value;
                }
                result.Rows.Add(values);
            }
            result.EndLoadData();
            result.AcceptChanges();
            return result;
        }
    }
}
