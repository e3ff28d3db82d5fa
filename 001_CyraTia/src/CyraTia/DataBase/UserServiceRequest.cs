/*
 * Maps one request against a user service onto BaseObject, with links to a User and a UserService,
 * a request time, a status, a subtype code and a comment. The overrides report SQL types, linked
 * types for User and UserService, the key and parent key names, and the shared attribute list. The
 * User and UserService setters keep each cached object and its integer ID field in step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.Serialization;
namespace CyraTia.DataBase
{
	[System.Serializable]	
	public class UserServiceRequest : BaseObject
	{

		#region Атрибуты

		public const string aID = "ID";
		public const string aUser = "User";
		public const string aUserService = "UserService";
		public const string aRequestDateTime = "RequestDateTime";
		public const string aStatus = "Status";
		public const string aSubTypeCode = "SubTypeCode"; 		
		public const string aComment = "Comment";

		public static AttributesCollection _AllAttributes;

		#endregion

		#region Конструкторы

		public UserServiceRequest() : base()
        {
		}


		public UserServiceRequest(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ 
		}


		#endregion

		#region Свойства


        public override string ObjectType
        {
            get { return "UserServiceRequest"; }
        }


        public override string TableName
        {
            get { return ObjectType + "Table"; }
        }

		public override SqlDbType GetFiledType(string name)
		{
			// Names matched here map to Int or DateTime; every other name falls through to
			// VarChar.
			if ( name == aID ) return SqlDbType.Int;
			if ( name == aUser ) return SqlDbType.Int;
			if ( name == aUserService ) return SqlDbType.Int;
			if ( name == aSubTypeCode ) return SqlDbType.Int;
			if ( name == aRequestDateTime ) return SqlDbType.DateTime;			


			return SqlDbType.VarChar;
		}

		public override Type GetLinkObjectType(string name)
		{
			// Returns the linked type for the two link fields and null for any other name.
			if ( name == aUser ) return User.TypeObject;
			if ( name == aUserService ) return UserService.TypeObject;			


			return null;
		}

		public override Type GetChildObjectType(string name)
		{

			return null;
		}

		public override string PrimaryKeyName
		{
			get { return aID; }
		}

		public override string ParentKeyName
		{
			get { return aUserService; }
		}

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		public static Type TypeObject
		{
			get { return typeof(UserServiceRequest); }
		}


		#endregion

		#region Методы


		public static UserServiceRequest CreateInstance()
		{
			UserServiceRequest retVal = new UserServiceRequest();			
			return retVal;
		}

		public static UserServiceRequest Fetch(object primaryKey)
		{
			return (UserServiceRequest) BaseObject.Fetch(typeof(UserServiceRequest),primaryKey);
		}

		public static UserServiceRequest Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (UserServiceRequest)BaseObject.Fetch(typeof(UserServiceRequest), primaryKey, returnAttributes);			
		}

		#endregion


		#region Данные


		public int ID 
		{
			get 
			{
				if (GetField(aID) == null)
					return -1;
				
				return (int)Fields[aID];
			}
		}


		public User User 
		{
			get 
			{
				// Reads the cached linked object kept under ".User", a key separate from the
				// integer field "User". The as-cast gives null when that entry is null or is not a
				// User.
				return this[".User"] as User;
			}
			set 
			{
                // Stores the object first and then copies its ID into UserID. For example,
                // assigning a User with ID 7 leaves UserID at 7, and assigning null leaves it at
                // 0.
                this[".User"] = value;
                
                if (value != null)
                    UserID = value.ID;
                else
                    UserID = 0;
			}
		}


		public int UserID 
		{
			get 
			{
				// Reads -1 when unset, but the User setter writes 0 for null, so the two cases
				// read differently.
				if (GetField(aUser) == null) return -1;
				
				return (int)Fields[aUser];
			}
			set 
			{
				this[aUser] = value;
			}
		}


		public int UserServiceID 
		{
			get 
			{
				if (GetField(aUserService) == null) return 0;
				
				return (int)Fields[aUserService];
			}
			set 
			{
				SetField(aUserService, value);
				SetFieldModif(aUserService, true);
			}
		}


		public UserService UserService 
		{
			get 
			{
				return this[".UserService"] as UserService;
			}
			set 
			{
                // Same pattern as User: the object is stored, then its ID, or 0 for null, goes
                // into UserServiceID. Here an unset field also reads as 0, so null and unset look
                // the same.
                this[".UserService"] = value;
				
                if (value != null)
					UserServiceID = value.ID;
				else
					UserServiceID = 0;
			}
		}


		public DateTime RequestDateTime 
		{
			get 
			{
				// An unset RequestDateTime reads as DateTime.MaxValue, not MinValue.
				if (GetField(aRequestDateTime) == null) return DateTime.MaxValue;
				
				return (DateTime)Fields[aRequestDateTime];
			}
			set 
			{
				this[aRequestDateTime] = value;
			}
		}


		public int SubTypeCode 
		{
			get 
			{
				if ( GetField(aSubTypeCode) == null ) return 0;
				
				return (int)Fields[aSubTypeCode];
			}
			set 
			{
				this[aSubTypeCode] = value;
			}
		}


		public string Comment 
		{
			get 
			{
				if (GetField(aComment) == null) return null;
				
				return (string)this[aComment];
			}
			set 
			{
				SetField(aComment, value);
                SetFieldModif(aComment, true);
			}
		}

        #region Свойства для PropertyGrid

        public int Status
        {
            get
            {
                if (GetField(aStatus) == null)
                    return 0;

                return (int)Fields[aStatus];
            }
            set
            {
                SetField(aStatus, value);
                SetFieldModif(aStatus, true);
            }
        }

        #endregion

		#endregion

        #region Статические поля



        static UserServiceRequest()
        {
            // Lists all seven field constants; this one collection is what AllAttributes returns
            // for every instance.
            _AllAttributes = AttributesCollection.Create(
                aID,
               aUser,
                aUserService,
               aRequestDateTime,
                aStatus,
                aComment,
                aSubTypeCode);
        }
        #endregion
    }
}
