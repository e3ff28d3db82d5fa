/*
 * Holds a control entry in the base object's keyed field store: a date, name, row id, link,
 * message, comment and state, plus a linked ControlUCUser. Text setters pass values through
 * VerifyStringLength with a per-field limit. State reads as iState_OK when nothing is stored.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using System.Data.SqlClient;
using System.Web;

namespace CyraTia.DataBase
{
	[Serializable]
	public class ControlUC : BaseObject 
	{
		#region Treatment

		
		
		#endregion
		#region Constructors and Initializations
			public ControlUC()
			{
			}
			public ControlUC(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

		#endregion
		#region Overridables

			public override String ObjectType { get { return "ControlUC"; } }
			static public Type TypeObject { get { return typeof(ControlUC); } }
			static public String EntryName { get { return "ControlUC"; } }
		
		#endregion
		#region Attribute Names
			public const string aID = "ID";
			public const string aDate = "Date";
			public const string aName = "Name";
			public const string aLink = "Link";
			public const string aMessage = "Message";
			public const string aComment = "Comment";
			public const string aState = "State";
			
			public const string aControlUCUser = "ControlUCUser";
			public const string aRowID = "RowID";

			/// <summary>
			/// State codes kept in the State field: 0 for OK, 1 for error, 2 for fix.
			/// </summary>
			public const int iState_OK = 0;
			public const int iState_Error = 1;
			public const int iState_Fix = 2;
		#endregion
		#region TypeObject

		#endregion
		#region ObjectMemberAccess
			public int ID { get { return this[aID] == null ? -1 : (int) Fields[aID]; } }
			/// <summary>
			/// Casts without a null check, so a Date must be stored before it is read; unboxing a
			/// missing value throws.
			/// </summary>
			public DateTime Date { get { return (DateTime) Fields[aDate]; } set { this[aDate] = value; } }
			/// <summary>
			/// Limits passed to VerifyStringLength are 256 for Name and RowID, 512 for Link and
			/// 7000 for Message and Comment.
			/// </summary>
			public string Name { get { return Fields[aName] == null ? null : (string) this[aName]; } set { this[aName] = VerifyStringLength(value, 256); } }
			public string RowID { get { return Fields[aRowID] == null ? null : (string) this[aRowID]; } set { this[aRowID] = VerifyStringLength(value, 256); } }
			public string Link { get { return GetField(aLink) == null ? null : (string) this[aLink]; } set { this[aLink] = VerifyStringLength(value, 512); } }
			/// <summary>
			/// Message and Comment cast the indexer result directly; a null value comes back as
			/// null because a string cast accepts it.
			/// </summary>
			public string Message { get {  return (string) this[aMessage]; } set {  this[aMessage] = VerifyStringLength(value, 7000); } }
			public string Comment { get {  return (string) this[aComment]; } set {  this[aComment] = VerifyStringLength(value, 7000); } }
			public int State { get { return Fields[aState] == null ? iState_OK : (int) Fields[aState]; } set { this[aState] = value; } }
			
			public ControlUCUser ControlUCUser { get { return GetLinkField(aControlUCUser) as ControlUCUser; } set { this[aControlUCUser] = value; } }
		#endregion
	}
}
