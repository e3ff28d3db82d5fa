using System;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, описывающий сущность CRM_Price
	/// </summary>
	[Serializable]
	public class CRM_Price : BaseObject
	{
		/// <summary>
		/// Имя ID
		/// </summary>
		public const string aID = "ID";
		/// <summary>
		/// Имя Наименование
		/// </summary>
		public const string aName = "Name";
		/// <summary>
		/// Имя ЕдиницаИзмерения
		/// </summary>
		public const string aMeasure = "Measure";
		/// <summary>
		/// Имя Цена
		/// </summary>
		public const string aSum = "Sum";
		/// <summary>
		/// Имя Вознаграждение
		/// </summary>
		public const string aIsService = "IsService";
		/// <summary>
		/// Имя Описание
		/// </summary>
		public const string aDescription = "Description";


        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
		public CRM_Price() : base() { }

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
		public CRM_Price(SerializationInfo info, StreamingContext context) : base (info, context) { }

		/// <summary>
		/// Список всех атрибутов
		/// </summary>
		static CRM_Price()
		{
			// Every instance shares this one collection through AllAttributes. A field constant
			// that is not listed here is not part of it, so a new field needs both a constant and
			// an entry here.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aMeasure, aSum, aIsService, aDescription });
		}
	
		/// <summary>
		/// Тип объекта
		/// </summary>
		public override string ObjectType { get { return "CRM_Price"; } }

		/// <summary>
		/// Имя таблицы в базе
		/// </summary>
		public override string TableName { get { return ObjectType + "Table"; } }

		/// <summary>
		/// Определить тип поля для базы данных
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			// Only the six field names of this entity are matched. Sum is Decimal, so prices keep
			// their fractional part.
			if (name == aID) return SqlDbType.Int;
			if (name == aIsService) return SqlDbType.Bit;
			if (name == aSum) return SqlDbType.Decimal;
			if (name == aName) return SqlDbType.VarChar;
			if (name == aMeasure) return SqlDbType.VarChar;
			if (name == aDescription) return SqlDbType.Text;
		
			// Any other name, including a misspelt one, silently maps to VarChar instead of
			// failing.
			return SqlDbType.VarChar;
		}

		/// <summary>
		/// Имя первичного ключа
		/// </summary>
		public override string PrimaryKeyName { get { return aID; } }

		/// <summary>
		/// This is static, so it is assigned once by the static constructor and shared by all
		/// instances.
		/// </summary>
		public static AttributesCollection _AllAttributes;

		public override AttributesCollection AllAttributes
		{
			get
			{
				return _AllAttributes;
			}
		}

		/// <summary>
		/// Тип объекта
		/// </summary>
		public static Type TypeObject { get { return typeof(CRM_Price); } }
		
		/// <summary>
		/// Создать 
		/// </summary>
		public static CRM_Price CreateInstance()
		{
			CRM_Price obj = new CRM_Price();
			return obj;
		}
		
		/// <summary>
		/// Чтение обьекта из базы 
		/// </summary>
		public static CRM_Price Fetch(object primaryKey)
		{
			// If nothing is found, the null result casts to null. An object of another type makes
			// the cast throw.
			return (CRM_Price)Fetch(typeof(CRM_Price), primaryKey);
		}

		/// <summary>
		/// Чтение обьекта из базы 
		/// </summary>
		public static CRM_Price Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (CRM_Price)Fetch(typeof(CRM_Price), primaryKey, returnAttributes);
		}

		/// <summary>
		/// Id
		/// </summary>
		public int ID { get { return GetField(aID) == null ? 0 : (int)Fields[aID]; } }

		/// <summary>
		/// Наименование
		/// </summary>
		public string Name
		{
			// An unset Name, Measure or Description reads as null.
			get { return GetField(aName) == null ? null : (string)this[aName]; }
            set { this[aName] = value; }
		}

		/// <summary>
		/// ЕдиницаИзмерения
		/// </summary>
		public string Measure
		{
			get { return GetField(aMeasure) == null ? null : (string)this[aMeasure]; }
            set { this[aMeasure] = value; }
		}

		/// <summary>
		/// Цена
		/// </summary>
		public decimal Sum
		{
			// An unset price reads as 0, so it cannot be told apart from a price of zero.
			get { return GetField(aSum) == null ? 0 : (decimal)Fields[aSum]; }
            set { this[aSum] = value; }
		}

		/// <summary>
		/// Вознаграждение
		/// </summary>
		public bool IsService
		{
			// An unset flag reads as false.
			get { return GetField(aIsService) == null ? false : (bool)Fields[aIsService]; }
            set { this[aIsService] = value; }
		}

		/// <summary>
		/// Описание
		/// </summary>
		public string Description
		{
			get { return GetField(aDescription) == null ? null : (string)this[aDescription]; }
			set { this[aDescription] = value; }
		}
	}
}
