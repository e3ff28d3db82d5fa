/*
 * Maps the additional property-type reference table, SalePropertyTypeAdd plus "Table", onto a
 * BaseObject with an integer ID primary key and a Name text column. Field values go through
 * GetField and the indexer of the base class, and GetFiledType supplies the SQL type for each
 * column name. The attribute set is built once in the static constructor and returned by
 * AllAttributes for every instance. Static Fetch calls delegate to BaseObject.Fetch with this type
 * and cast the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SalePropertyTypeAdd в базе данных: дополнительный тип имущества (справочник).
	/// </summary>
	[Serializable]
	public class SalePropertyTypeAdd : BaseObject
	{
		#region Конструктор
		public SalePropertyTypeAdd() : base() { }
		public SalePropertyTypeAdd(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SalePropertyTypeAdd"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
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
			// Returns -1 in place of a missing key; a stored value is converted to int.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			// Name has a setter but ID does not, so the key is never assigned through this class.
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static SalePropertyTypeAdd()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SalePropertyTypeAdd); }
		}
		public static string EntryName
		{
			get { return "SalePropertyTypeAdd"; }
		}
		public static SalePropertyTypeAdd CreateInstance()
		{
			return new SalePropertyTypeAdd();
		}
		public static SalePropertyTypeAdd Fetch(object primaryKey)
		{
			return (SalePropertyTypeAdd)BaseObject.Fetch(typeof(SalePropertyTypeAdd), primaryKey);
		}
		/// <summary>
		/// returnAttributes is handed to BaseObject.Fetch unchanged and limits which columns are
		/// requested; a null result stays null through the cast.
		/// </summary>
		public static SalePropertyTypeAdd Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (SalePropertyTypeAdd)BaseObject.Fetch(typeof(SalePropertyTypeAdd), primaryKey, returnAttributes);
		}
		#endregion
	}
}
