/*
 * Records one logged event: a type code, a success flag, a linked User, a comment and a timestamp,
 * stored in HistoryTable. GetLinkObjectType tells the base class that the User field holds a link
 * to User. The lazily built attribute set adds paths that reach the linked user's Name, FullName
 * and Enable. CreateInstance(user, text) fills the user, the time and the comment, and leaves Type
 * and Success to the caller.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
	[Serializable]
	public class History : BaseObject
	{
		#region 'Constructor

		public History() { }
		public History(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

        #region 'Константы по типам истории

        /// <summary>
        /// This constant is compared against Type. An unset Type reads -1 and matches no constant.
        /// </summary>
        public const int iHistoryType_LexPro = 1;

        #endregion

        #region 'Const Fields

        public const string aID = "ID";
        public const string aType = "Type";
        public const string aSuccess = "Success";
        public const string aUser = "User";
        public const string aComment = "Comment";
        public const string aDateTime = "DateTime";

        /// <summary>
        /// This is the backing field for _AllAttributes. It is filled on first read and shared by
        /// all instances.
        /// </summary>
        private static AttributesCollection __AllAttributes = null;
        #endregion
    
		#region 'PublicProperties

		#region 'Object Info

		public override string ObjectType
		{
			get { return "History"; }
		}

		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}

		public override SqlDbType GetFiledType(string name)
		{

			if (name == aID) return SqlDbType.Int;
			else if (name == aSuccess) return SqlDbType.Bit;
			else if (name == aUser) return SqlDbType.Int;
			else if (name == aType) return SqlDbType.Int;
			else if (name == aComment) return SqlDbType.VarChar;
			else if (name == aDateTime) return SqlDbType.DateTime;
			else return SqlDbType.VarChar;
		}

		public override Type GetLinkObjectType(string name)
		{
			// Only the User field is mapped to a link type, and every other name gets null.
			if (name == aUser)
				return User.TypeObject;
			return null;
		}

		public override string PrimaryKeyName
		{
			get { return aID; }
		}

		public override string ParentKeyName
		{
			get { return aUser; }
		}

	    public static AttributesCollection _AllAttributes
	    {
	        get
	        {
	            // The collection is built once, and later reads return it with the three User
	            // paths already added.
	            if (__AllAttributes == null)
	            {
                    __AllAttributes = AttributesCollection.Create(aID, aType, aSuccess, aUser, aComment, aDateTime);
	                __AllAttributes.Add(new Path(aUser, "Name"));
	                __AllAttributes.Add(new Path(aUser, "FullName"));
	                __AllAttributes.Add(new Path(aUser, "Enable"));
	            }
	            
	            return __AllAttributes;
	        }
	    }
	    #region 'Getter Handkey

		public static Type TypeObject
		{
			get { return typeof(History); }
		}

		#endregion
	    #region 'Static Methods

		public static History CreateInstance()
		{
            var ret = new History();
			return ret;
		}
        public static History CreateInstance(User user, string text)
        {
            var ret = new History();

            // A null user falls back to User.CurrentPrincipal, so the entry is still attributed to
            // someone.
            if (user == null)
                user = User.CurrentPrincipal;


            ret.User = user;
            // The timestamp is local time from DateTime.Now, not UTC.
            ret.DateTime = DateTime.Now;
            ret.Comment = text;

            return ret;
        }

        public static History Fetch(object primaryKey)
        {
            return (History)BaseObject.Fetch(typeof(History), primaryKey);
        }

        public static History Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (History)BaseObject.Fetch(typeof(History), primaryKey, returnAttributes);
        }

	    #endregion

	    #endregion
	
		public int ID
		{
			get
			{
                if (GetField(aID) == null) return -1;
				return ((int)Fields[aID]);
			}
		}
    
		public int Type
		{
			get
			{
                // -1 marks an unset type, which keeps it distinct from iHistoryType_LexPro (1).
                if (GetField(aType) == null) return -1;
				return ((int)Fields[aType]);
			}
			set
			{
				this.SetField(aType, value);
				this.SetFieldModif(aType, true);
			}
		}
    
		public User User
		{
			get
			{
				return GetLinkField(aUser) as User;
			}
			set
			{
				this[aUser] = value;
			}
		}
    
		public bool Success
		{
			get
			{
				// An absent Success reads as false, the same as a stored failure.
				if (GetField(aSuccess) == null) return false;
				return ((bool)Fields[aSuccess]);
			}
			set
			{
				this.SetField(aSuccess, value);
				this.SetFieldModif(aSuccess, true);
			}
		}
    
		public string Comment
		{
			get
			{
				if (GetField(aComment) == null) return null;
				return ((string)this[aComment]);
			}
			set
			{
				this.SetField(aComment, value);
				this.SetFieldModif(aComment, true);
			}
		}
    
		public DateTime DateTime
		{
			get
			{
				if (GetField(aDateTime) == null) return BaseObject.EmptyDateTime;
				return ((DateTime)Fields[aDateTime]);
			}
			set
			{
				this.SetField(aDateTime, value);
				this.SetFieldModif(aDateTime, true);
			}
		}
    
    #endregion
	}
}
