/*
 * Keeps two per-user unit counters, free and used, under an integer ID in the base object's field
 * store, with a static ObjectType and EntryName naming the entry.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using System.Data.SqlClient;

namespace CyraTia.DataBase
{
	[Serializable]
	public class MonitoringUser : BaseObject 
	{
		#region Treatment

		
		
		#endregion
		#region Constructors and Initializations
			public MonitoringUser()
			{
			}
			public MonitoringUser(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

		#endregion
		#region Overridables
			static public String EntryName { get { return "MonitoringUser"; } }
			static public String ObjectType { get { return "MonitoringUser"; } }

		
		#endregion
		#region Attribute Names
			public const string aID = "ID";
			public const string aFreeUnitCount = "FreeUnitCount";
			public const string aUsedUnitCount = "UsedUnitCount";
		#endregion
		#region TypeObject

		#endregion
		#region ObjectMemberAccess
			/// <summary>
			/// Each getter unboxes the stored value straight to int, so reading a value that was
			/// never set throws; assign all three before reading.
			/// </summary>
			public int ID { get { return (int) Fields[aID]; } set { this[aID] = value; } }
			/// <summary>
			/// The two counters are stored independently; nothing here keeps them in step when one
			/// changes.
			/// </summary>
			public int FreeUnitCount { get { return (int) Fields[aFreeUnitCount]; } set { this[aFreeUnitCount] = value; } }
			public int UsedUnitCount { get { return (int) Fields[aUsedUnitCount]; } set { this[aUsedUnitCount] = value; } }
		#endregion
	}
}
