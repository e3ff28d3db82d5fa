/*
 * Maps a platform lookup table, "PlatformTable", with an integer ID and a text name onto the base
 * object layer. The attribute list is built once in the static constructor, and GetFiledType gives
 * SQL types for the columns. Typed Fetch wrappers cast what the base class loads.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using System.Data.SqlClient;


namespace CyraTia.DataBase
{
	[Serializable]
	public class Platform : BaseObject 
	{
		public const string aID = "ID";
		public const string aName = "Name";
		public static AttributesCollection _AllAttributes;
		#region Treatment

			static Platform()
			{
				// Shared by all instances through AllAttributes rather than rebuilt on each
				// access.
				_AllAttributes = AttributesCollection.Create(aID, aName);
			}
		
		#endregion
		#region Constructors and Initializations
			public Platform()
			{
			}
			public Platform(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		#endregion
		#region Overridables
			public override String ObjectType { get { return "Platform"; } }
			public override string TableName { get { return ObjectType + "Table";  } }

		#endregion
		#region Typed fields
			public override SqlDbType GetFiledType(string name)
			{
				if (name == aID) return SqlDbType.Int;
				if (name == aName) return SqlDbType.VarChar;
				// Unknown names default to VarChar, the same as Name.
				return SqlDbType.VarChar;
			}
			public override String PrimaryKeyName { get { return aID; } }
			public override AttributesCollection AllAttributes { get { return _AllAttributes; } }
			public static Type TypeObject { get { return typeof(Platform); } }
			public static Platform CreateInstance()
			{
				Platform res = new Platform();
				return  res;
			}
			static public Platform Fetch(System.Object primaryKey)
		    {
				return (Platform) BaseObject.Fetch(typeof(Platform), primaryKey);
			}
			/// <summary>
			/// Passes the caller's attribute collection through to the base fetch along with the
			/// key.
			/// </summary>
			static public Platform Fetch(System.Object primaryKey, AttributesCollection returnAttributes)
			{
				return (Platform) BaseObject.Fetch(typeof(Platform), primaryKey, returnAttributes);
			}
			/// <summary>
			/// Uses GetField for the presence check and returns -1 when ID is absent.
			/// </summary>
			public int ID { get { if (GetField(aID) == null) return -1; return (int) Fields[aID]; } }
			/// <summary>
			/// The setter stores the value and then flags the field as modified.
			/// </summary>
			public String Name { get { if (GetField(aName) == null) return null; return (string) this[aName]; } set { SetField(aName,value); SetFieldModif(aName, true); } }
		#endregion
		#region ObjectMemberAccess
		#endregion
	}
}
