/*
 * Records one entry in the approval history of a transport request: who acted, when, and with what
 * comment, stored in LogisticHistoryTable under the parent request. CreateInstance(user, text)
 * stamps the entry with the given or current user and the local time. The attribute set is built
 * lazily, and it adds the linked user's Name and FullName to the entry's own columns. Most setters
 * pair SetField with SetFieldModif(..., true), while User is assigned through the indexer.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
	/// <summary>
	/// История разработки и согласования заявки на перевозку
	/// </summary>
	[Serializable]
	public class LogisticHistory : BaseObject 
	{
		public LogisticHistory() : base()
		{}

		public LogisticHistory(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#region Property Name

		public const string aID = "ID";
		public const string aLogisticQuery = "LogisticQuery";
		public const string aUser = "User";
		public const string aComment = "Comment";
		public const string aDateTime = "DateTime";

		#region Остальное

		public override string ObjectType
		{
			get { return "LogisticHistory"; }
		}

		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}

		public override SqlDbType GetFiledType(string name)
		{
			if(name == aID) return SqlDbType.Int;
			else if(name == aLogisticQuery) return SqlDbType.Int;
			else if(name == aUser) return SqlDbType.Int;
			else if(name == aComment) return SqlDbType.VarChar;
			else if(name == aDateTime) return SqlDbType.DateTime;
			else return SqlDbType.VarChar;
		}

		/// <summary>
		/// Tells the base which columns hold references: LogisticQuery points to a transport
		/// request and User to a user. Every other column gets null and is treated as a plain
		/// value.
		/// </summary>
		public override Type GetLinkObjectType(string name)
		{
			if(name == aLogisticQuery) return LogisticQuery.TypeObject;
			else if(name == aUser) return CyraTia.DataBase.User.TypeObject;
			else return null;
		}

		public override string PrimaryKeyName
		{
			get { return LogisticHistory.aID; }
		}

		/// <summary>
		/// A history entry hangs off its request through the LogisticQuery column.
		/// </summary>
		public override string ParentKeyName
		{
            get { return LogisticHistory.aLogisticQuery; }
		}

		private static AttributesCollection __AllAttributes;
		public static AttributesCollection _AllAttributes
		{
			get
			{
				// Built on first read and cached in __AllAttributes, so later reads return the
				// same collection.
				if (__AllAttributes == null)
				{
					__AllAttributes =
						AttributesCollection.Create(
						aID,
						aLogisticQuery,
						aUser,
						aComment,
						aDateTime);
					// These paths reach through the User link, so the user's Name and FullName are
					// requested along with the entry's columns.
					__AllAttributes.Add(new Path(aUser, "Name"));
					__AllAttributes.Add(new Path(aUser, "FullName"));
				}
				return __AllAttributes;
			}
		}

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		#endregion	// Остальное

		#endregion	// Property Name

		public static Type TypeObject {
			get { return typeof(LogisticHistory); }
		}

		/// <summary> 
		/// Создать новый объект
		/// </summary>
		public static LogisticHistory CreateInstance()
		{
			LogisticHistory item = new LogisticHistory();
			return item;
		}

		/// <summary> 
		/// Создать новый объект
		/// </summary>
		public static LogisticHistory CreateInstance(User user, string text)
		{
			LogisticHistory item = new LogisticHistory();
			// A null user falls back to User.CurrentPrincipal, so callers can pass null to log the
			// entry as the current user.
			if (user == null)
                user = User.CurrentPrincipal;
			item.User = user;
			// DateTime.Now is local time, not UTC.
			item.DateTime = DateTime.Now;
			item.Comment = text;
			return item;
		}
		/// <summary> 
		/// Найти объект в БД по первичному ключу
		/// </summary>
		public static LogisticHistory Fetch(object primaryKey)
		{
			return (LogisticHistory)Fetch(typeof(LogisticHistory), primaryKey);
		}

		/// <summary> 
		/// Найти объект в БД по первичному ключу
		/// </summary>
		public static LogisticHistory Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (LogisticHistory)Fetch(typeof(LogisticHistory), primaryKey, returnAttributes);
		}

		/// <summary>
		/// Returns -1, not 0, when the field is null. LogisticQueryID uses 0 and UserID uses -1, so
		/// each property must be checked against its own sentinel.
		/// </summary>
		public int ID
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aID) == null) 
                    return -1; 
				return (int) this.Fields[aID];
			}
		}

		public int LogisticQueryID
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aLogisticQuery) == null) 
                    return 0; 
				return (int) this.Fields[aLogisticQuery];
			}
			set 
			{
				// SetField stores the raw id and SetFieldModif marks the column. Comment and
				// DateTime use the same pair.
				this.SetField(aLogisticQuery, value); 
				this.SetFieldModif(aLogisticQuery, true); 
			}
		}

		/// <summary>
		/// Пользователь
		/// </summary>
		public int UserID
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aUser) == null) 
                    return -1; 
				return (int) this.Fields[aUser];
			}
			set 
			{
				this.SetField(aUser, value); 
				this.SetFieldModif(aUser, true); 
			}
		}

		/// <summary>
		/// Пользователь
		/// </summary>
        public User User
		{
			// Returns the linked object from GetLinkField, or null when that result is not a User.
			get { return GetLinkField(aUser) as User; }
			// Assigns the whole User object through the indexer, while UserID stores only the raw
			// id.
			set { this[aUser] = value; }
		}

		public string Comment
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aComment) == null) 
                    return null; 
				return (string) this[aComment];
			}
			set 
			{
				this.SetField(aComment, value); 
				this.SetFieldModif(aComment, true); 
			}
		}

		/// <summary>
		/// Выполнение
		/// </summary>
		public DateTime DateTime
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aDateTime) == null) 
					return BaseObject.EmptyDateTime; 
				return (DateTime) this.Fields[aDateTime];
			}
			set 
			{
				this.SetField(aDateTime, value); 
				this.SetFieldModif(aDateTime, true); 
			}
		}
	}
}
