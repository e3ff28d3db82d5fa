/*
 * Maps a user role record (an int ID, a name, and create and change dates) onto BaseObject's keyed
 * attribute storage, using the same constant-key and property pattern as ConsPurchaseSupplier.
 */
using System;
using System.Runtime.Serialization;
using System.IO;

namespace CyraTia.DataBase
{
	[System.Serializable]
	public class ConsUserRole: BaseObject
	{

		public const string aID="ID";

		public const string aName="Name";

		public const string aCreateDate="CreateDate";

		public const string aChangeDate="ChangeDate";
		public static AttributesCollection _AllAttributes;
		static ConsUserRole()
		{
			// The keys appear in a different order from their declarations. The accessors look
			// values up by key, not by position in this list.
			string[] names = new string[] { aID,aChangeDate,aCreateDate,aName};
			_AllAttributes=AttributesCollection.Create(names);
		}
		public ConsUserRole()
		{
		}

		public ConsUserRole(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}

		public static string EntryName { get{ return "ConsUserRole"; } }

		public static string ObjectType { get{ return "ConsUserRole"; } }

		/// <summary>
		/// ID is an int here, so unlike ConsPurchaseSupplier.ID it must be stored as an int.
		/// </summary>
		public int ID
		{
			get{ return (int)Fields[aID]; }
			set{ this[aID]=value;}
		}

		public string Name
		{
			get{ return (string)Fields[aName]; }
			set{ this[aName]=value;}
		}

		public DateTime CreateDate
		{
			get{ return (DateTime)Fields[aCreateDate]; }
			set{ this[aCreateDate]=value;}
		}

		public DateTime ChangeDate
		{
			get{ return (DateTime)Fields[aChangeDate]; }
			set{ this[aChangeDate]=value;}
		}
	}
}
