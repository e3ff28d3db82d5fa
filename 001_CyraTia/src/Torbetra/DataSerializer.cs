/*
 * Turns a DataTable into XML bytes that include the schema, and back.
 */
using System;
using System.Data;
using System.IO;

namespace Torbetra
{
	/// <summary>
	/// Сериализация DataTable в байты (XML со схемой) и обратно.
	/// </summary>
	public static class DataSerializer
	{
		public static byte[] SerializeDataTable(DataTable dt)
		{
			if (dt == null) return null;
			// WriteXml needs a table name, so an unnamed table gets "Table"; the caller's table is
			// renamed as a result.
			if (string.IsNullOrEmpty(dt.TableName)) dt.TableName = "Table";
			using (MemoryStream ms = new MemoryStream())
			{
				dt.WriteXml(ms, XmlWriteMode.WriteSchema);
				return ms.ToArray();
			}
		}

		public static DataTable DeserializeTable(byte[] data)
		{
			if (data == null) return null;
			DataTable dt = new DataTable();
			using (MemoryStream ms = new MemoryStream(data))
				dt.ReadXml(ms);
			// Marks the loaded rows Unchanged so that they do not show up as Added in GetChanges.
			dt.AcceptChanges();
			return dt;
		}
	}
}
