/*
 * A serializable record whose values sit in the base object's keyed field store under the string
 * keys declared here. Typed properties read and write those keys, and the user reference can be
 * reached both as a linked object and as a raw integer id.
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
	public class CategoryColor : BaseObject 
	{
		#region Treatment

		
		
		#endregion
		#region Constructors and Initializations
			public CategoryColor()
			{
			}
			public CategoryColor(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

		#endregion
		#region Overridables

			public override String ObjectType { get { return "CategoryColor"; } }
			static public Type TypeObject { get { return typeof(CategoryColor); } }
			static public String EntryName { get { return "CategoryColor"; } }
		
		#endregion
		#region Attribute Names
			public const string aID = "ID";
			public const string aUser = "User";
			public const string aCategoryType = "CategoryType";
			public const string aContent = "Content";
		#endregion
		#region TypeObject

		#endregion
		#region ObjectMemberAccess
			/// <summary>
			/// Returns 0 when no ID is stored, rather than the -1 that ContractType, ControlUC,
			/// Court and Platform return.
			/// </summary>
			public int ID { get { return this[aID] == null ? 0 : (int) Fields[aID]; } }
			/// <summary>
			/// User and UserID share the single "User" key, so setting either one replaces what the
			/// other reads.
			/// </summary>
			public User User { get { return GetLinkField(aUser) as User; } set { this[aUser] = value; } }
			public int UserID { get { return this[aUser] == null ? 0 : (int) Fields[aUser]; } set { this[aUser] = value; } }
			public int CategoryType { get { return this[aCategoryType] == null ? 0 : (int) Fields[aCategoryType]; } set { this[aCategoryType] = value; } }
			public Byte[] Content { get { return GetField(aContent) == null ? null : (byte[])Fields[aContent]; } set { this[aContent] = value; } }
		#endregion
	}
}
