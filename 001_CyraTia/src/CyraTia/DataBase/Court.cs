/*
 * Declares a serializable court record with an ID, a name and a link in the base object's field
 * store; only the ID is exposed as a typed property.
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
	public class Court : BaseObject 
	{
		#region Treatment



		
		
		#endregion
		#region Constructors and Initializations
			public Court()
			{
			}
			public Court(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

		#endregion
		#region Overridables

			public override String ObjectType { get { return "Court"; } }
			static public String EntryName { get { return "Court"; } }
		
		#endregion
		#region Attribute Names
			public const string aID = "ID";
			public const string aName = "Name";
			public const string aLink = "Link";
		#endregion
		#region TypeObject

		#endregion
		#region ObjectMemberAccess
			/// <summary>
			/// Reads -1 when no ID is stored; Name and Link are reached only through their key
			/// constants.
			/// </summary>
			public int ID { get { return this[aID] == null ? -1 : (int) Fields[aID]; } }
		#endregion
	}
}
