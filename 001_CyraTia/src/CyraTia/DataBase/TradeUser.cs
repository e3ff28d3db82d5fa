/*
 * Describes a trading-platform user as a subclass of User that adds four columns: Post, Address,
 * Web and Comment. Only ObjectType, column types and attribute sets are overridden; other storage
 * details, such as the table, come from User. The static constructor builds TradeUser's own
 * attribute sets from User's and adds the new names, and the static members declared with new hide
 * User's so that TradeUser.Fetch and TradeUser.CreateInstance produce TradeUser objects.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Пользователь - торговая площадка (выгружает данные контрактов). Хранится в той же таблице
	/// UserTable, что и User, с дополнительными сведениями о площадке.
	/// </summary>
	[Serializable]
	public class TradeUser : User
	{
		public TradeUser() : base() { }
		public TradeUser(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override string ObjectType
		{
			get { return "TradeUser"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Comment alone is NText, for long text; every other name, including Post, Address and
			// Web, is typed by User's rules.
			if (name == aComment) return SqlDbType.NText;
			return base.GetFiledType(name);
		}
		public override AttributesCollection AllAttributes
		{
			// Returns TradeUser's set, which holds User's attributes plus the four added here.
			get { return _AllAttributes; }
		}

		/// <summary>
		/// Должность / реквизиты площадки в виде "Ключ=Значение;..." (Customer_INN, Customer_KPP).
		/// </summary>
		public string Post
		{
			get { return GetField(aPost) as string; }
			set { this[aPost] = value; }
		}
		public string Address
		{
			get { return GetField(aAddress) as string; }
			set { this[aAddress] = value; }
		}
		public string Web
		{
			get { return GetField(aWeb) as string; }
			set { this[aWeb] = value; }
		}
		public string Comment
		{
			get { return GetField(aComment) as string; }
			set { this[aComment] = value; }
		}

		public const string aPost = "Post";
		public const string aAddress = "Address";
		public const string aWeb = "Web";
		public const string aComment = "Comment";

		static TradeUser()
		{
			// All four new columns go into the full and info sets, but only Post is added to the
			// auth set.
			_AllAttributes = User._AllAttributes.Clone();
			_AllAttributes.Add(new string[] { aPost, aAddress, aWeb, aComment });
			_AllAuthAttributes = User._AllAuthAttributes.Clone();
			_AllAuthAttributes.Add(new string[] { aPost });
			_InfoAttributes = User._InfoAttributes.Clone();
			_InfoAttributes.Add(new string[] { aPost, aAddress, aWeb, aComment });
		}
		/// <summary>
		/// Static fields are not virtual: code that names User._AllAttributes,
		/// User._AllAuthAttributes or User._InfoAttributes gets User's sets, not these.
		/// </summary>
		public static new AttributesCollection _AllAttributes;
		public static new AttributesCollection _AllAuthAttributes;
		public static new AttributesCollection _InfoAttributes;

		public static new System.Type TypeObject
		{
			get { return typeof(TradeUser); }
		}
		public static new string EntryName
		{
			get { return "TradeUser"; }
		}
		public static new TradeUser CreateInstance()
		{
			return new TradeUser();
		}
		/// <summary>
		/// Passes typeof(TradeUser) so BaseObject builds a TradeUser; the cast then returns it as
		/// that type.
		/// </summary>
		public static new TradeUser Fetch(object primaryKey)
		{
			return (TradeUser)BaseObject.Fetch(typeof(TradeUser), primaryKey);
		}
		public static new TradeUser Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (TradeUser)BaseObject.Fetch(typeof(TradeUser), primaryKey, returnAttributes);
		}
	}
}
