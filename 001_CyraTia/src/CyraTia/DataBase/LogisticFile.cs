using System;
using System.Data;
using System.Runtime.Serialization;
using CyraTia.DataBase;
namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - LogisticFile в базе данных
	/// </summary>
	[Serializable]
	public class LogisticFile : BaseObject
	{
		#region Конструктор
		public LogisticFile() : base() { }
		public LogisticFile(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType 
		{
			get { return "LogisticFile"; }
		}
		public override string TableName 
		{ 
			get { return ObjectType + "Table"; } 
		}
		/// <summary>
		/// Возвращает тип поля с указанным именем
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <returns>Тип</returns>
		public override SqlDbType GetFiledType(string name) 
		{
			if(name == aID) return SqlDbType.Int ;
			if(name == aLogistic) return SqlDbType.Int ;
			if(name == aName) return SqlDbType.VarChar ;
			if(name == aFileName) return SqlDbType.VarChar ;
			// Content is stored as a binary Image column.
			if(name == aContent) return SqlDbType.Image ;
			if(name == aDateTime) return SqlDbType.DateTime ;
			return SqlDbType.VarChar;
		}
		/// <summary>
		/// Возвращает имя поля с первичным ключом
		/// </summary>
		public override string PrimaryKeyName
		{
			get { return aID; }
		}
		/// <summary>
		/// Возвращает имя поля с ключом к родительскому объекту
		/// </summary>
		public override string ParentKeyName
		{
			// The Logistic column holds the ID of the owning request.
			get { return aLogistic; }
		}
		/// <summary>
		/// Идентификатор
		/// </summary>
		public int ID
		{
			get 
			{
				if(GetField(aID) == null) return -1;
				return (int)Fields[aID] ; 				
			}

		}
		public int Logistic
		{
			get 
			{
				// An unset parent key reads as 0, while an unset ID reads as -1.
				if(GetField(aLogistic) == null) return 0;
				return (int)Fields[aLogistic] ; 				
			}

			set 
			{ 
				SetField(aLogistic, value);
				SetFieldModif(aLogistic , true);
			}
		}
		public string Name
		{
			get 
			{
				if(GetField(aName) == null) return null;
				return (string)this[aName] ; 				
			}

			set 
			{ 
				SetField(aName, value);
				SetFieldModif(aName , true);
			}
		}
		public string FileName
		{
			get 
			{
				if(GetField(aFileName) == null) return null;
				return (string)this[aFileName] ; 				
			}

			set 
			{ 
				SetField(aFileName, value);
				SetFieldModif(aFileName , true);
			}
		}
		public byte[] Content
		{
			get 
			{
				// Null when the column was not loaded, as happens with the info attributes.
				if(GetField(aContent) == null) return null;
				return (byte[])Fields[aContent] ; 				
			}

			set 
			{ 
				SetField(aContent, value);
				SetFieldModif(aContent , true);
			}
		}
		public DateTime DateTime
		{
			get 
			{
				if(GetField(aDateTime) == null) return EmptyDateTime;
				return (DateTime)Fields[aDateTime] ; 				
			}

			set 
			{ 
				SetField(aDateTime, value);
				SetFieldModif(aDateTime , true);
			}
		}

		#endregion
		#region Коллекции атрибутов
		//поля
		public const string aID = "ID";
		public const string aLogistic = "Logistic";
		public const string aName = "Name";
		public const string aFileName = "FileName";
		public const string aContent = "Content";
		public const string aDateTime = "DateTime";

		/// <summary>
		/// Both sets are built once, when the type is first used. _InfoAttributes leaves out
		/// Content, so lists of files load without the binary data, and Content then reads null
		/// until the file is fetched with all attributes.
		/// </summary>
		static LogisticFile()
		{
			_AllAttributes = AttributesCollection.Create(new string[] {aID, aLogistic, 
			                                                  aName, aFileName, aContent, aDateTime});
			_InfoAttributes = AttributesCollection.Create(new string[] {aID, aLogistic, 
			                                                  aName, aFileName, aDateTime});
		}
		public static AttributesCollection _AllAttributes;
		public static AttributesCollection _InfoAttributes;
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
			get { return typeof(LogisticFile); }
		}
		/// <summary>
		/// создает экземпляр объекта
		/// </summary>
		/// <returns>Созданный экземпляр объекта данного класса</returns>
		public static LogisticFile CreateInstance()
		{
			LogisticFile obj = new LogisticFile();
			return obj;
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <returns>Экземпляр объекта</returns>
		public static LogisticFile Fetch(object primaryKey)
		{
			return (LogisticFile)BaseObject.Fetch(typeof(LogisticFile), primaryKey);
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="returnAttributes">Атрибуты возвращаемых полей</param>
		/// <returns>Экземпляр объекта</returns>
		public static LogisticFile Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (LogisticFile)BaseObject.Fetch(typeof(LogisticFile), primaryKey, returnAttributes);
		}

		#endregion
		#region Дополнительные свойства
		public string GetWebPageLink()
		{
			// An object with no primary key yet gets no link. For example, a file with key 42
			// links to the relative address "LogisticFile.ashx?Id=42".
			if(PrimaryKey == null) return null;
			return "LogisticFile.ashx?Id=" + PrimaryKey.ToString();
		}

		#endregion
	}
}
