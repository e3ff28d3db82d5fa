using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс позволяющий запрашивать временное получение пользователем роли (прав)
	/// </summary>
	[Serializable]
	public class RoleRequest : BaseObject 
	{
		/// <summary>
		/// Needed to create a new request in code before any fields are set.
		/// </summary>
		public RoleRequest() : base()
		{}

		/// <summary>
		/// Serialization constructor; the class is marked Serializable, so field state is restored
		/// through the base class.
		/// </summary>
		public RoleRequest(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#region Property Name

		public const string aID = "ID";
		public const string aUser = "User";
		public const string aRole = "Role";
		public const string aExpireEnable = "ExpireEnable";
		public const string aExpireDateTime = "ExpireDateTime";

		#region Остальное

		public override string ObjectType
		{
			get { return "RoleRequest"; }
		}

		public override string TableName
		{
			// Gives "RoleRequestTable". Renaming ObjectType also changes the table this class
			// reads and writes.
			get { return ObjectType + "Table"; }
		}

		/// <summary>
		/// Any name not listed, including a misspelt one, falls back to VarChar rather than
		/// failing.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if(name == aID) return SqlDbType.Int;
			else if(name == aUser) return SqlDbType.Int;
			else if(name == aRole) return SqlDbType.Int;
			else if(name == aExpireEnable) return SqlDbType.Bit;
			else if(name == aExpireDateTime) return SqlDbType.DateTime;
			else return SqlDbType.VarChar;
		}

		public override Type GetLinkObjectType(string name)
		{
			// Only User and Role are links to other objects; the other attributes are plain values
			// and return null here.
			if(name == aUser) return User.TypeObject;
			else if(name == aRole) return CyraTia.DataBase.Role.TypeObject;
			else return null;
		}

		public override string PrimaryKeyName
		{
			get { return RoleRequest.aID; }
		}

		/// <summary>
		/// Shared by every instance. Adding a property means adding its name here too, or it is not
		/// in the attribute set.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create(
			aID,
			aUser,
			aRole,
			aExpireEnable,
			aExpireDateTime);

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		#endregion	// Остальное

		#endregion	// Property Name

		public static Type TypeObject {
			get { return typeof(RoleRequest); }
		}

		/// <summary> 
		/// Создать новый объект
		/// </summary>
		public static RoleRequest CreateInstance()
		{
			RoleRequest item = new RoleRequest();
			return item;
		}

		/// <summary> 
		/// Найти объект в БД по первичному ключу
		/// </summary>
		public static RoleRequest Fetch(object primaryKey)
		{
			return (RoleRequest)Fetch(typeof(RoleRequest), primaryKey);
		}

		/// <summary> 
		/// Найти объект в БД по первичному ключу
		/// </summary>
		public static RoleRequest Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (RoleRequest)Fetch(typeof(RoleRequest), primaryKey, returnAttributes);
		}

		public int ID
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aID) == null) 
                    return -1; 
				// Read-only. A request whose ID was not loaded, or that is still new, reads -1.
				return (int) this.Fields[aID];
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
                    return 0; 
				// 0 means the user was not loaded or not set.
				return (int) this.Fields[aUser];
			}
			set 
			{
				this.SetField(aUser, value); 
				this.SetFieldModif(aUser, true); 
			}
		}

		/// <summary>
		/// Роль
		/// </summary>
		public int RoleID
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aRole) == null) 
                    return 0; 
				return (int) this.Fields[aRole];
			}
			set 
			{
				this.SetField(aRole, value); 
				this.SetFieldModif(aRole, true); 
			}
		}

        public Role Role
        {
            // The linked Role is kept under the ".Role" path, separately from the RoleID column.
            get { return this[".Role"] as Role; }
            set
            {
                // Assigning the object also rewrites RoleID so the two stay consistent; null
                // clears RoleID to 0.
                this[".Role"] = value;
                if (value != null)
                    RoleID = value.ID;
                else RoleID = 0;
            }
        }

		/// <summary>
		/// Требуется контролировать срок действия временного назначения роли
		/// </summary>
		public bool ExpireEnable
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aExpireEnable) == null) 
                    return false; 
				return (bool) this.Fields[aExpireEnable];
			}
			// Written through the indexer rather than the SetField/SetFieldModif pair used by
			// UserID and RoleID.
			set { this[aExpireEnable] = value; }
		}

		/// <summary>
		/// Дата и время, до которых продлевается роль
		/// </summary>
		public DateTime ExpireDateTime
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aExpireDateTime) == null) 
					return DateTime.MaxValue; 
				return (DateTime) this.Fields[aExpireDateTime];
			}
			set { this[aExpireDateTime] = value; }
		}
	}
}
