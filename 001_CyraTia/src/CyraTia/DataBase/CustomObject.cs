/*
 * A BaseObject subclass with no keys or typed fields of its own, which exposes linked-record
 * lookup as a public member.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using System.Data.SqlClient;

namespace CyraTia.DataBase
{
	public class CustomObject : BaseObject 
	{
		#region Treatment

		#endregion
		#region Constructors and Initializations
			public CustomObject()
			{
			}
			public CustomObject(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		#endregion
		#region Attribute Names
		#endregion
		#region TypeObject
		#endregion
		#region ObjectMemberAccess
			/// <summary>
			/// Hides the inherited GetLinkField with new and forwards the call unchanged, so
			/// callers holding a CustomObject reach the base lookup directly.
			/// </summary>
			new public BaseObject GetLinkField(String name)
			{
				return base.GetLinkField(name);
			}
		#endregion
	}
}
