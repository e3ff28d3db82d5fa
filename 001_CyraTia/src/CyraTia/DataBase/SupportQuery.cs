/*
 * Represents a support request that has a title, message, closed flag and timestamp. It links to a
 * parent SupportQuery, a User and a SupportTheme, and owns four child lists. Every setter writes
 * through the base indexer. Link getters resolve through GetLinkField and cast with as, so they
 * return null when the field holds nothing of the expected type. The child lists are read by name
 * through GetChildListField.
 */
using System;

namespace CyraTia.DataBase
{
	#region Business Class

	/// <summary>
	/// This object represents the properties and methods of a SupportQuery.
	/// </summary>
	[Serializable]
	public class SupportQuery : BaseObject
	{
		#region Attributes and Property

		public const string aID = "ID";
		public const string aParent = "Parent";
		public const string aUser = "User";
		public const string aTheme = "Theme";
		public const string aTitle = "Title";
		public const string aMessage = "Message";
		public const string aIsClosed = "IsClosed";
		public const string aDateTime = "DateTime";

		/// <summary>
		/// Names of child collections, read through GetChildListField rather than as plain columns.
		/// </summary>
		public const string aSupportQuerys = "SupportQuerys";
		public const string aSupportHistorys = "SupportHistorys";
		public const string aSupportViewUsers = "SupportViewUsers";
		public const string aSupportFiles = "SupportFiles";

		public SupportQuery() : base() {}
		public SupportQuery(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		/// <summary>
		/// These are static rather than overrides, so the names can be read without an instance.
		/// </summary>
		public static string EntryName { get { return "SupportQuery"; } }
		public static string ObjectType { get { return "SupportQuery"; } }
		#endregion

		#region Checks and field access for Not Null

		public int ID
		{
			get { return (int)this[aID]; }
			set{ this[aID] = value; }
		}

		/// <summary>
		/// Points to another SupportQuery; as yields null when the field holds no SupportQuery.
		/// </summary>
		public SupportQuery Parent
		{
			get { return (GetLinkField(aParent) as SupportQuery); }
			set { this[aParent] = value; }
		}

		public User User
		{
			get { return (GetLinkField(aUser) as User); }
			set { this[aUser] = value; }
		}

		public SupportTheme Theme
		{
			get { return (GetLinkField(aTheme) as SupportTheme); }
			set { this[aTheme] = value; }
		}

		public string Title
		{
			get { return (string)this[aTitle]; }			
			set{ this[aTitle] = value; }
		}

		public string Message
		{
			get { return (string)this[aMessage]; }			
			set{ this[aMessage] = value; }
		}

		public bool IsClosed
		{
			get { return (bool)this[aIsClosed]; }			
			set{ this[aIsClosed] = value; }
		}

		public DateTime DateTime
		{
			get { return (DateTime)this[aDateTime]; }			
			set{ this[aDateTime] = value; }
		}

		/// <summary>
		/// Each getter fetches its list by name, and each setter replaces the whole list through
		/// the indexer.
		/// </summary>
		public BaseObjectList SupportQuerys
		{
			get { return GetChildListField(aSupportQuerys); }
			set { this[aSupportQuerys] = value; }
		}

		public BaseObjectList SupportHistorys
		{
			get { return GetChildListField(aSupportHistorys); }
			set { this[aSupportHistorys] = value; }
		}

		public BaseObjectList SupportViewUsers
		{
			get { return GetChildListField(aSupportViewUsers); }
			set { this[aSupportViewUsers] = value; }
		}

		public BaseObjectList SupportFiles
		{
			get { return GetChildListField(aSupportFiles); }
			set { this[aSupportFiles] = value; }
		}
		#endregion
	}


	#endregion
}
