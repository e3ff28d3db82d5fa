/*
 * Maps one row of DealerExTable, an integer key plus a long text comment, onto a BaseObject field
 * store, with static helpers to create an instance and to load one by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - DealerEx в базе данных: дополнительные сведения дилера.
	/// </summary>
	[Serializable]
	public class DealerEx : BaseObject
	{
		#region Конструктор
		public DealerEx() : base() { }
		public DealerEx(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "DealerEx"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			// Comment is the only NText column. Every other name, whether ID's neighbours or
			// unknown names, is typed NVarChar.
			if (name == aComment) return SqlDbType.NText;
			return SqlDbType.NVarChar;
		}
		public override string PrimaryKeyName
		{
			get { return aID; }
		}
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}
		public int ID
		{
			// Tests GetField for null, then converts Fields[aID] with Convert.ToInt32. An unset
			// key reports -1.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Comment
		{
			// Returns null both when the field is unset and when it holds something other than a
			// string, such as DBNull.
			get { return GetField(aComment) as string; }
			set { this[aComment] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aComment = "Comment";

		/// <summary>
		/// Runs once before the first instance is created or a static member is used, so
		/// _AllAttributes is set before any call to AllAttributes.
		/// </summary>
		static DealerEx()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aComment });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(DealerEx); }
		}
		public static string EntryName
		{
			get { return "DealerEx"; }
		}
		public static DealerEx CreateInstance()
		{
			return new DealerEx();
		}
		public static DealerEx Fetch(object primaryKey)
		{
			// Passes typeof(DealerEx) to BaseObject.Fetch together with the key, then casts the
			// result back. A null result stays null.
			return (DealerEx)BaseObject.Fetch(typeof(DealerEx), primaryKey);
		}
		public static DealerEx Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (DealerEx)BaseObject.Fetch(typeof(DealerEx), primaryKey, returnAttributes);
		}
		#endregion
	}
}
