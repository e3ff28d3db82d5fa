using System;
using System.Data;
using System.Runtime.Serialization;
using CyraTia.DataBase;
namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - LogonHistory в базе данных
	/// </summary>
	[Serializable]
	public class LogonHistory : BaseObject
	{
		#region Конструктор
		public LogonHistory() : base() { }
		public LogonHistory(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType 
		{
			get { return "LogonHistory"; }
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
			if(name == aSuccess) return SqlDbType.Bit ;
			if(name == aHost) return SqlDbType.VarChar ;
			if(name == aUser) return SqlDbType.Int ;
			// The entered name is kept as text, separate from the User link.
			if(name == aUserName) return SqlDbType.VarChar ;
			if(name == aComment) return SqlDbType.VarChar ;
			if(name == aDateTime) return SqlDbType.DateTime ;
			return SqlDbType.VarChar;
		}
		/// <summary>
		/// Возвращает тип возможностного присоединяемого объекта
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <returns>Тип присоединяемого объекта</returns>
		public override System.Type GetLinkObjectType(string name)
		{
			if(name == aUser) return CyraTia.DataBase.User.TypeObject ;
			return null;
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
			// The user is treated as the parent, so each attempt belongs to the user it names.
			get { return aUser; }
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
		public int UserID
		{
			get 
			{
				// An attempt recorded without a user reads -1 here.
				if(GetField(aUser) == null) return -1;
				return (int)Fields[aUser] ; 				
			}

			set 
			{ 
				SetField(aUser, value);
				SetFieldModif(aUser , true);
			}
		}
		/// <summary>
		/// Признак удачной попытки входа
		/// </summary>
		public bool Success
		{
			get 
			{
				// An unset flag reads as a failed attempt.
				if(GetField(aSuccess) == null) return false;
				return (bool)Fields[aSuccess] ; 				
			}

			set 
			{ 
				SetField(aSuccess, value);
				SetFieldModif(aSuccess , true);
			}
		}
		/// <summary>
		/// Введеное имя
		/// </summary>
		public string UserName
		{
			get 
			{
				if(GetField(aUserName) == null) return null;
				return (string)this[aUserName] ; 				
			}

			set 
			{ 
				SetField(aUserName, value);
				SetFieldModif(aUserName , true);
			}
		}
		/// <summary>
		/// Комментарий
		/// </summary>
		public string Comment
		{
			get 
			{
				if(GetField(aComment) == null) return null;
				return (string)this[aComment] ; 				
			}

			set 
			{ 
				SetField(aComment, value);
				SetFieldModif(aComment , true);
			}
		}
		/// <summary>
		/// Хост с которого предпринята попытка
		/// </summary>
		public string Host
		{
			get 
			{
				if(GetField(aHost) == null) return null;
				return (string)this[aHost] ; 				
			}

			set 
			{ 
				SetField(aHost, value);
				SetFieldModif(aHost , true);
			}
		}
		/// <summary>
		/// Дата и время события
		/// </summary>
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
		#region Доступ к присоединяемым полям
		/// <summary>
		/// Пользователь
		/// </summary>
		public User User
		{
			get
			{
				// Resolved through the link field on every read, with no cached member. The as
				// cast gives null when the field holds no User.
				return GetLinkField(aUser) as User;
			}
			set
			{
				// The User object itself is stored in the field through the indexer.
				this[aUser] = value;
			}
		}
		#endregion
		#region Коллекции атрибутов
		//поля
		public const string aID = "ID";
		public const string aSuccess = "Success";
		public const string aUser = "User";
		public const string aUserName = "UserName";
		public const string aComment = "Comment";
		public const string aHost = "Host";
		public const string aDateTime = "DateTime";

		/// <summary>
		/// Возвращает все поля для объектов данного типа
		/// </summary>
		public static AttributesCollection _AllAttributes
		{
			// A new collection is built on every read, so a caller that adds to it does not change
			// what other callers get. Besides the columns, it brings the user's Name, FullName and
			// Enable through the User link.
			get
			{
				AttributesCollection all;
				all = AttributesCollection.Create(new string[] {aID, aSuccess, aUser, aComment, aDateTime, aHost, aUserName});
					all.Add(new Path(aUser,"Name"));
					all.Add(new Path(aUser,"FullName"));
					all.Add(new Path(aUser,"Enable"));
				return all;
			}
		}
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
			get { return typeof(LogonHistory); }
		}
		/// <summary>
		/// создает экземпляр объекта
		/// </summary>
		/// <returns>Созданный экземпляр объекта данного класса</returns>
		public static LogonHistory CreateInstance()
		{
			LogonHistory obj = new LogonHistory();
			return obj;
		}
		/// <summary>
		/// создает экземпляр объекта и заполняет его данными
		/// </summary>
		/// <returns>Созданный экземпляр объекта данного класса</returns>
		public static LogonHistory CreateInstance(User user, string text)
		{
			LogonHistory obj = new LogonHistory();
			// When no user is given, the current principal is recorded. The time is local time
			// from DateTime.Now. Success, Host and UserName stay unset, so Success reads false
			// until it is set.
			if(user == null) user = CyraTia.DataBase.User.CurrentPrincipal;
			obj.User = user;
			obj.DateTime = DateTime.Now;
			obj.Comment = text;
			return obj;
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <returns>Экземпляр объекта</returns>
		public static LogonHistory Fetch(object primaryKey)
		{
			return (LogonHistory)BaseObject.Fetch(typeof(LogonHistory), primaryKey);
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="returnAttributes">Атрибуты возвращаемых полей</param>
		/// <returns>Экземпляр объекта</returns>
		public static LogonHistory Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (LogonHistory)BaseObject.Fetch(typeof(LogonHistory), primaryKey, returnAttributes);
		}

		#endregion
	}
}
