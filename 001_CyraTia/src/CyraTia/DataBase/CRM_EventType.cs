/*
 * Maps a small lookup record, an integer ID and a name, onto a database table through the
 * BaseObject field store. The a-prefixed constants name the fields, GetFiledType gives their SQL
 * types, and the static Fetch helpers cast the generic BaseObject.Fetch result to this type.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
	[Serializable]
	public class CRM_EventType : BaseObject
	{
		#region 'Constructor

		public CRM_EventType() { }
		public CRM_EventType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 'Const Fields

		public const string aID = "ID";
		public const string aName = "Name";

		#endregion

		#region 'PublicProperties

		#region 'Object Info

		public override string ObjectType
		{
			get { return "CRM_EventType"; }
		}

		public override string TableName
		{
			// The table name is the object type plus "Table", so this resolves to
			// CRM_EventTypeTable.
			get { return ObjectType + "Table"; }
		}

		public override SqlDbType GetFiledType(string name)
		{
			// Any name not listed falls through to VarChar, the same type Name gets.
			if (name == aID) return SqlDbType.Int;
			else if (name == aName) return SqlDbType.VarChar;
			else return SqlDbType.VarChar;
		}

		public override string PrimaryKeyName
		{
            get { return aID; }
		}

	    /// <summary>
	    /// One static collection is shared by every instance, and AllAttributes returns it.
	    /// </summary>
	    public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aName);
	    public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		#endregion

		#region 'Getter Handkey

		public static Type TypeObject
		{
			get { return typeof(CRM_EventType); }
		}

		#endregion
		#region 'Static methods

		public static CRM_EventType CreateInstance()
		{
            var ret = new CRM_EventType();
			return ret;
		}
        public static CRM_EventType Fetch(object primaryKey)
        {
            return (CRM_EventType)BaseObject.Fetch(typeof(CRM_EventType), primaryKey);
        }
        public static CRM_EventType Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (CRM_EventType)BaseObject.Fetch(typeof(CRM_EventType), primaryKey, returnAttributes);
        }

		#endregion

		public int ID
		{
			get
			{
                // A record whose ID field is not set reads as 0. With no setter here, the ID only
                // arrives through the field store.
                if (GetField(aID) == null) return 0;
				return ((int)Fields[aID]);
			}
		}
    
		public string Name
		{
			get
			{
				if (GetField(aName) == null) return null;
				return ((string)this[aName]);
			}
			set
			{
				this[aName] = value;
			}
		}
    
        #endregion
    }
}
