/*
 * Maps UserRoleTable, each row linking a user to a role with an expiry date, onto a BaseObject.
 * GetFiledType gives integer types for the ID, User and Role columns and DateTime for
 * ExpireDateTime, while GetLinkObjectType declares User and Role as references to those types. The
 * accessors expose the links as raw integer keys, with 0 and DateTime.MinValue standing for empty
 * values. The nested Columns class and the FieldInfo_ constants repeat the column names for
 * callers.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - UserRole в базе данных: роль (Role), выданная пользователю
	/// (User), до даты ExpireDateTime (пусто — бессрочно).
	/// </summary>
	[Serializable]
	public class UserRole : BaseObject
	{
		/// <summary>
		/// Роли, проверяемые фильтрами аналитики.
		/// </summary>
		public enum uRole
		{
			/// <summary>
			/// Each member takes its value from a Role constant, so an int cast of a uRole can be
			/// compared directly with a stored RoleID.
			/// </summary>
			Admin = Role.iАдминистратор,
			Support = Role.iМенеджер_технической_поддержки,
			Shop = Role.iТорговая_площадка,
		}

		public UserRole() : base() { }
		public UserRole(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override string ObjectType
		{
			get { return "UserRole"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aUser) return SqlDbType.Int;
			if (name == aRole) return SqlDbType.Int;
			if (name == aExpireDateTime) return SqlDbType.DateTime;
			return SqlDbType.NVarChar;
		}
		public override Type GetLinkObjectType(string name)
		{
			// Both key columns link to other types, which lets the base class resolve them as
			// objects; other names go to the base behaviour.
			if (name == aUser) return User.TypeObject;
			if (name == aRole) return Role.TypeObject;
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
		public int UserID
		{
			// 0 is returned when no user is set, unlike ID, which uses -1 for an empty key.
			get { return GetField(aUser) == null ? 0 : Convert.ToInt32(Fields[aUser]); }
			set { this[aUser] = value; }
		}
		public int RoleID
		{
			get { return GetField(aRole) == null ? 0 : Convert.ToInt32(Fields[aRole]); }
			set { this[aRole] = value; }
		}
		public DateTime ExpireDateTime
		{
			// DateTime.MinValue is returned when the column is empty; per the type comment an
			// empty expiry means the role never expires.
			get { return GetField(aExpireDateTime) == null ? DateTime.MinValue : Convert.ToDateTime(Fields[aExpireDateTime]); }
			set { this[aExpireDateTime] = value; }
		}

		public const string aID = "ID";
		public const string aUser = "User";
		public const string aRole = "Role";
		public const string aExpireDateTime = "ExpireDateTime";

		/// <summary>
		/// Holds the same strings as aID, aUser, aRole and aExpireDateTime; changing a column name
		/// means changing only those constants.
		/// </summary>
		public static class Columns
		{
			public const string ID = aID;
			public const string User = aUser;
			public const string Role = aRole;
			public const string ExpireDateTime = aExpireDateTime;
		}
		public const string FieldInfo_ID = aID;
		public const string FieldInfo_User = aUser;
		public const string FieldInfo_Role = aRole;
		public const string FieldInfo_ExpireDateTime = aExpireDateTime;

		static UserRole()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aUser, aRole, aExpireDateTime });
		}
		public static AttributesCollection _AllAttributes;

		public static System.Type TypeObject
		{
			get { return typeof(UserRole); }
		}
		public static UserRole CreateInstance()
		{
			return new UserRole();
		}
		public static UserRole Fetch(object primaryKey)
		{
			return (UserRole)BaseObject.Fetch(typeof(UserRole), primaryKey);
		}
	}
}
