/*
 * Describes a per-user record tied to a customer: an enable flag, a timestamp, a last customer id,
 * a month count and an Ogrn string. It plugs into BaseObject by naming its table and primary key,
 * giving each column's SQL type and marking which columns link to User and Customer rows. The
 * typed properties read and write the same named fields through the indexer and Fields. The
 * factory methods build or fetch instances through the base class, and CreateInstance(User) falls
 * back to the current principal when given no user.
 */
using System;
using System.Data;

namespace CyraTia.DataBase
{
	#region Business Class

	/// <summary>
	/// This object represents the properties and methods of a CustomerViewUser.
	/// </summary>
	[Serializable]
	public class CustomerViewUser : BaseObject
	{
		#region Attributes and Property

		/// <summary>
		/// Attribute names used as keys for the field indexer, the type lookup and the attribute
		/// list; User and Customer hold links, the rest hold plain values.
		/// </summary>
		public const string aID = "ID";
		public const string aEnable = "Enable";
		public const string aUser = "User";
		public const string aCustomer = "Customer";
		public const string aDateTime = "DateTime";
		public const string aLastCustomerID = "LastCustomerID";
		public const string aMonthCount = "MonthCount";
		public const string aOgrn = "Ogrn";

		public CustomerViewUser() : base() {}
		public CustomerViewUser(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

		public override string ObjectType { get {return "CustomerViewUser";} }
		public override string TableName { get {return ObjectType + "Table";} }

		/// <summary>
		/// Maps an attribute name to its SQL column type by exact, case-sensitive comparison; Ogrn
		/// and any name not listed here fall through to VarChar.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aUser) return SqlDbType.Int;
			if (name == aCustomer) return SqlDbType.Int;
			if (name == aLastCustomerID) return SqlDbType.Int;
			if (name == aMonthCount) return SqlDbType.Int;
			if (name == aDateTime) return SqlDbType.DateTime;
			if (name == aEnable) return SqlDbType.Bit;
			return SqlDbType.VarChar;
		}

		/// <summary>
		/// Only User and Customer resolve to a linked type; every other name returns null.
		/// </summary>
		public override Type GetLinkObjectType(string name)
		{
			if (name == aUser) return CyraTia.DataBase.User.TypeObject;
			if (name == aCustomer) return CyraTia.DataBase.Customer.TypeObject;
			return null;
		}

		public override string PrimaryKeyName { get {return aID;} }
		/// <summary>
		/// Builds a new collection on every read: the eight own columns plus three paths into
		/// linked rows, which are the customer's Name and the user's Name and FullName.
		/// </summary>
		public static AttributesCollection _AllAttributes
		{
			get {
				return
					AttributesCollection
					.Create(aID, aEnable, aUser, aCustomer, aDateTime, aLastCustomerID, aOgrn, aMonthCount)
					.Add(new Path(aCustomer, "Name"))
					.Add(new Path(aUser, "Name"))
					.Add(new Path(aUser, "FullName"));
			}
		 }

		public override AttributesCollection AllAttributes { get { return _AllAttributes; } }

		#endregion

		#region Create Instance

		public static Type TypeObject { get { return typeof(CustomerViewUser); } }

		public static CustomerViewUser CreateInstance()
		{
			CustomerViewUser newObject = (CustomerViewUser)CreateInstance(TypeObject);
			return newObject;
		}

		/// <summary>
		/// A null user is replaced by User.CurrentPrincipal, so CreateInstance(null) binds the new
		/// record to the current principal.
		/// </summary>
		public static CustomerViewUser CreateInstance(User user)
		{
			CustomerViewUser newObject = (CustomerViewUser)CreateInstance(TypeObject);
			if (user == null) user = CyraTia.DataBase.User.CurrentPrincipal;
			newObject.User = user;
			return newObject;
		}

		public static CustomerViewUser Fetch(object primaryKey)
		{
			return (CustomerViewUser)Fetch(typeof(CustomerViewUser), primaryKey);
		}

		/// <summary>
		/// Получить объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns></returns>
		public static CustomerViewUser Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (CustomerViewUser)Fetch(typeof(CustomerViewUser), primaryKey, returnAttributes);
		}

		#endregion

		#region Checks and field access for Not Null

		public int ID
		{
			// Tests the indexer but reads the raw Fields entry; an unset ID yields -1, while the
			// other int getters yield 0.
			get { return this[aID] == null ? -1 : (int)Fields[aID]; }
		}

		public int UserID
		{
			get { return this[aUser] == null ? 0 : (int)Fields[aUser]; }
			// Unlike the setters that use the indexer, this one stores the plain id and then flags
			// the field as modified explicitly.
			set 
			{
				SetField(aUser, value);
				SetFieldModif(aUser, true);
			}
		}

		public User User
		{
			get { return GetLinkField(aUser) as User; }
			set { this[aUser] = value; }
		}

		public int CustomerID
		{
			get { return this[aCustomer] == null ? 0 : (int)Fields[aCustomer]; }
			set 
			{
				SetField(aCustomer, value);
				SetFieldModif(aCustomer, true);
			}
		}

		public Customer Customer
		{
			get { return GetLinkField(aCustomer) as Customer; }
			set { this[aCustomer] = value; }
		}

		public bool Enable
		{
			get { return (bool)Fields[aEnable]; }
			set { this[aEnable] = value; }
		}

		public DateTime DateTime
		{
			// An unset value falls back to EmptyDateTime instead of failing on the cast.
			get { return this[aDateTime] == null ? EmptyDateTime : (DateTime)Fields[aDateTime]; }
			set 
			{
				SetField(aDateTime, value);
				SetFieldModif(aDateTime, true);
			}
		}

		public int LastCustomerID
		{
			get { return this[aLastCustomerID] == null ? 0 : (int)Fields[aLastCustomerID]; }
			set { this[aLastCustomerID] = value; }
		}

		public int MonthCount
		{
			get { return this[aMonthCount] == null ? 0 : (int)Fields[aMonthCount]; }
			set { this[aMonthCount] = value; }
		}

		public string Ogrn
		{
			// Returns null when the attribute is unset, since casting null to string is allowed.
			get { return (string)this[aOgrn]; }			
			set{ this[aOgrn] = value; }
		}

		#endregion
   }

	#endregion
}
