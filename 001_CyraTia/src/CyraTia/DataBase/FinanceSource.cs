using System;
using System.Data;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Funding source for purchases, stored in FinanceSourceTable with object caching enabled.
	/// </summary>
	[Serializable]
	public class FinanceSource : BaseObject
	{

		#region Поля

		public const string aID = "ID";
		public const string aName = "Name";

		#endregion

		#region конструкторы

		/// <summary>
		///  По умолчанию
		/// </summary>
		public FinanceSource() { }
        /// <summary>
        /// Для сериализации
        /// </summary>
        public FinanceSource(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
		#endregion

		#region Инициализация

		/// <summary>
		/// Возвращает тип объекта
		/// </summary>
		public override string ObjectType
		{
			get { return "FinanceSource"; }
		}
		/// <summary>
		/// Возвращает имя таблицы
		/// </summary>
		public override string TableName
		{
			// Derived from ObjectType: "FinanceSource" + "Table" gives "FinanceSourceTable".
			get { return ObjectType + "Table"; }
		}

		/// <summary>
		/// Инициализация
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			// Any name other than aID, including aName and unknown names, maps to VarChar.
			if (name == aID) return System.Data.SqlDbType.Int;
			else if (name == aName) return System.Data.SqlDbType.VarChar;
			else return System.Data.SqlDbType.VarChar;
		}
		/// <summary>
		/// Инициализация
		/// </summary>
		public override string PrimaryKeyName
		{
			get { return aID; }
		}
		/// <summary>
		/// Инициализация
		/// </summary>
		private static AttributesCollection __AllAttributes;
		/// <summary>
		/// Инициализация
		/// </summary>
		public static AttributesCollection _AllAttributes
		{
			get
			{
				// Builds a new collection on every read and stores it in the static field.
				__AllAttributes = AttributesCollection.Create(new string[] { aID, aName});
				return __AllAttributes;
			}
		}
		/// <summary>
		/// Инициализация
		/// </summary>
		public override AttributesCollection AllAttributes
		{
			get
			{
				return _AllAttributes;
			}
		}

		/// <summary>
		/// Возвращает true, если кэширование данных активно, false - в противном случае
		/// </summary>
		public override bool EnableObjectCache
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Возвращает тип объекта
		/// </summary>
		public static Type TypeObject
		{
			get { return typeof(FinanceSource); }
		}
		/// <summary>
		/// Создает новый объект
		/// </summary>
		/// <returns>созданный объект</returns>
		public static FinanceSource CreateInstance()
		{
			FinanceSource newCtr = new FinanceSource();
			return newCtr;
		}



		/// <summary>
		/// Выгружает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">первичный ключ</param>
		new public static FinanceSource Fetch(object primaryKey)
		{
			return (FinanceSource)BaseObject.Fetch(typeof(FinanceSource), primaryKey);
		}
		/// <summary>
		/// Выгружает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">первичный ключ</param>
		/// <param name="returnAttributes">набор выгружаемых полей</param>
		new public static FinanceSource Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (FinanceSource)BaseObject.Fetch(typeof(FinanceSource), primaryKey, returnAttributes);
		}
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public int ID
		{
			get
			{
				// An unset ID reads as -1, and BeforeDelete treats that as not stored.
				if ((this[aID] == null)) return -1;
				else return (int)Fields[aID];
			}
		}

		/// <summary>
		/// Наименование
		/// </summary>
		public string Name
		{
			get
			{
				if (this[aName] == null) return null;
				else return (string)this[aName];
			}
			set
			{
				// The value and its modified flag are kept separately, so both calls are needed.
				SetField(aName, value);
				SetFieldModif(aName, true);
			}
		}
		#endregion

		#region Методы

		public override void BeforeDelete()
		{
		    // No purchase record can point at an ID of 0 or below, so no query is sent.
		    if (ID<=0) return;
            // Deletes every PurchaseFinance record that references this source. The criterion is
            // built from an int, so ID 7 gives "[FinanceSource]=7".
            DeleteQuery dq = new DeleteQuery(PurchaseFinance.TypeObject);
		    dq.Criterion = "[FinanceSource]=" + ID;
			dq.Delete();
		}
		#endregion

	}
}
