/*
 * Maps TokenTable, where each row ties a token identifier string to an owning user and an on/off
 * flag, onto a BaseObject. GetFiledType and GetLinkObjectType describe the columns to the storage
 * layer: OwnerUser is an Int column that also links to the User type. OwnerUser first asks the
 * base class for an already loaded linked object and only otherwise fetches the user by the stored
 * key. Tokens are loaded by primary key through the static Fetch.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Token в базе данных: аппаратный ключ (TokenID), по которому
	/// входит его владелец (OwnerUser).
	/// </summary>
	[Serializable]
	public class Token : BaseObject
	{
		public Token() : base() { }
		public Token(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override string ObjectType
		{
			get { return "Token"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aOwnerUser) return SqlDbType.Int;
			if (name == aEnable) return SqlDbType.Bit;
			return SqlDbType.NVarChar;
		}
		public override Type GetLinkObjectType(string name)
		{
			// Declares OwnerUser as a reference to User, so the base class can resolve it as a
			// linked object; other names fall back to the base behaviour.
			if (name == aOwnerUser) return User.TypeObject;
			return base.GetLinkObjectType(name);
		}
		public override string PrimaryKeyName
		{
			get { return aID; }
		}
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		public int ID
		{
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string TokenID
		{
			get { return GetField(aTokenID) as string; }
			set { this[aTokenID] = value; }
		}
		public bool Enable
		{
			// A missing value or DBNull reads as false, so a token with no Enable value counts as
			// disabled.
			get { object v = GetField(aEnable); return v != null && v != DBNull.Value && Convert.ToBoolean(v); }
			set { this[aEnable] = value; }
		}
		/// <summary>
		/// Владелец токена (загружается по ссылке OwnerUser).
		/// </summary>
		public User OwnerUser
		{
			get
			{
				// Uses the linked object if the base class already holds one, which avoids a
				// second database read.
				User user = GetLinkField(aOwnerUser) as User;
				// Fetches the user only when a real key is stored; with no key, or a DBNull key,
				// the getter returns null.
				if (user == null && GetField(aOwnerUser) != null && GetField(aOwnerUser) != DBNull.Value)
					user = User.Fetch(GetField(aOwnerUser));
				return user;
			}
			// The User object itself is stored in the field, not its key.
			set { this[aOwnerUser] = value; }
		}

		public const string aID = "ID";
		public const string aTokenID = "TokenID";
		public const string aEnable = "Enable";
		public const string aOwnerUser = "OwnerUser";

		static Token()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aTokenID, aEnable, aOwnerUser });
		}
		public static AttributesCollection _AllAttributes;

		public static System.Type TypeObject
		{
			get { return typeof(Token); }
		}
		public static string EntryName
		{
			get { return "Token"; }
		}
		public static Token CreateInstance()
		{
			return new Token();
		}
		public static Token Fetch(object primaryKey)
		{
			return (Token)BaseObject.Fetch(typeof(Token), primaryKey);
		}
	}
}
