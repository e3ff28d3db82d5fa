using System;
using System.Data;
using System.Runtime.Serialization;
using CyraTia.DataBase;
namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Region в базе данных
	/// </summary>
	[Serializable]
	public class Region : BaseObject
	{
		#region Конструктор
		public Region() : base() { }
		public Region(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType 
		{
			get { return "Region"; }
		}
		public override string TableName 
		{ 
			// For example, "Region" maps to the table "RegionTable".
			get { return ObjectType + "Table"; } 
		}
		/// <summary>
		/// Возвращает тип поля с указанным именем
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <returns>Тип</returns>
		public override SqlDbType GetFiledType(string name) 
		{
			// Every code column is text, and any column not listed also falls back to VarChar.
			if(name == aID) return SqlDbType.Int ;
			if(name == aName) return SqlDbType.VarChar ;
			if(name == aSocr) return SqlDbType.VarChar ;
			if(name == aCode) return SqlDbType.VarChar ;
			if(name == aGNINMB) return SqlDbType.VarChar ;
			if(name == aOCATD) return SqlDbType.VarChar ;
			if(name == aStatus) return SqlDbType.Int ;
			return SqlDbType.VarChar;
		}
		/// <summary>
		/// Возвращает имя поля с первичным ключом
		/// </summary>
		public override string PrimaryKeyName
		{
			// There is no ParentKeyName override here, so a region is not tied to an owning record
			// by this type.
			get { return aID; }
		}
		/// <summary>
		/// Идентификатор
		/// </summary>
		public int ID
		{
			get 
			{
				// An unsaved region reads ID -1.
				if(GetField(aID) == null) return -1;
				return (int)Fields[aID] ; 				
			}

		}
		/// <summary>
		/// Имя
		/// </summary>
		public string Name
		{
			get 
			{
				if(GetField(aName) == null) return null;
				return (string)this[aName] ; 				
			}

			set 
			{ 
				this[aName] = value ;
			}
		}
		/// <summary>
		/// Сокращение
		/// </summary>
		public string Socr
		{
			get 
			{
				if(GetField(aSocr) == null) return null;
				return (string)this[aSocr] ; 				
			}

			set 
			{ 
				this[aSocr] = value ;
			}
		}
		/// <summary>
		/// Код
		/// </summary>
		public string Code
		{
			get 
			{
				if(GetField(aCode) == null) return null;
				return (string)this[aCode] ; 				
			}

			set 
			{ 
				this[aCode] = value ;
			}
		}
		/// <summary>
		/// Код по справочнику
		/// </summary>
		public string GNINMB
		{
			get 
			{
				if(GetField(aGNINMB) == null) return null;
				return (string)this[aGNINMB] ; 				
			}

			set 
			{ 
				this[aGNINMB] = value ;
			}
		}
		/// <summary>
		/// Код по справочнику
		/// </summary>
		public string OCATD
		{
			get 
			{
				if(GetField(aOCATD) == null) return null;
				return (string)this[aOCATD] ; 				
			}

			set 
			{ 
				this[aOCATD] = value ;
			}
		}
		/// <summary>
		/// Статус
		/// </summary>
		public int Status
		{
			get 
			{
				// An unset status reads as 0.
				if(GetField(aStatus) == null) return 0;
				return (int)Fields[aStatus] ; 				
			}

			set 
			{ 
				this[aStatus] = value;
			}
		}

		#endregion
		#region Коллекции атрибутов
		//поля
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aSocr = "Socr";
		public const string aCode = "Code";
		public const string aGNINMB = "GNINMB";
		public const string aOCATD = "OCATD";
		public const string aStatus = "Status";

		/// <summary>
		/// The attribute set is built once, when the type is first used, and lists every column, so
		/// a full fetch reads the whole row.
		/// </summary>
		static Region()
		{
			_AllAttributes = AttributesCollection.Create(new string[] {aID, aName, 
			                                                  aSocr, aCode, aGNINMB, aOCATD, aStatus});
		}
		public static AttributesCollection _AllAttributes;
		/// <summary>
		/// Возвращает все поля для объектов данного типа
		/// </summary>
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}
		#endregion
		#region Программный интерфейс статические
		/// <summary>
		/// Возвращает тип объектов элемента коллекции
		/// </summary>
		public static System.Type TypeObject
		{
			get { return typeof(Region); }
		}
		/// <summary>
		/// создает экземпляр объекта
		/// </summary>
		/// <returns>Созданный экземпляр объекта данного класса</returns>
		public static Region CreateInstance()
		{
			Region obj = new Region();
			return obj;
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <returns>Экземпляр объекта</returns>
		public static Region Fetch(object primaryKey)
		{
			return (Region)BaseObject.Fetch(typeof(Region), primaryKey);
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="returnAttributes">Атрибуты возвращаемых полей</param>
		/// <returns>Экземпляр объекта</returns>
		public static Region Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Region)BaseObject.Fetch(typeof(Region), primaryKey, returnAttributes);
		}

		#endregion
	}
}
