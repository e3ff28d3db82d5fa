/*
 * Describes one history entry of a dealer price record as a BaseObject. String constants name its
 * columns, and GetFiledType and GetLinkObjectType tell the base class how to type each column and
 * which columns point to other objects. The typed properties read through GetField and write
 * through SetField plus SetFieldModif. CreateInstance(user, text) builds a new entry stamped with
 * author, time and comment, and Fetch loads a stored one by primary key through BaseObject.Fetch.
 * The attribute list is built once and then shared by every instance.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    //<---- авторские поля, начало

    /// <summary>
    /// История переговоров с дилерской организации
    /// </summary>
	[Serializable()]
	public class CRM_DealerPriceHistory : BaseObject
    {
        //<---- авторские поля, конец

        #region Номер и имена полей и псевдонимов
        public const string aID = "ID";
        public const string aCRM_DealerPrice = "CRM_DealerPrice";
        public const string aUser = "User";
        public const string aComment = "Comment";
        public const string aDateTime = "DateTime";
        #endregion
        #region Аттрибуты
        /// <summary>
        /// Cache behind _AllAttributes; it stays null until that property is first read, and
        /// afterwards the same collection is shared by all instances.
        /// </summary>
        private static AttributesCollection __AllAttributes;
        #endregion

        #region Конструкторы
        public CRM_DealerPriceHistory()
        { }

		public CRM_DealerPriceHistory(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
        #endregion
        #region Свойства
        public override string ObjectType
        {
            // TableName appends "Table" to this string, so the table name comes out as
            // "CRM_DealerPriceHistoryTable".
            get { return "CRM_DealerPriceHistory"; }
        }
        public override string TableName
        {
            get { return this.ObjectType + "Table"; }
        }
        /// <summary>
        /// Any name not matched below, including one spelled differently from the constants, falls
        /// through to VarChar rather than failing.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
			if (name == aID) return SqlDbType.Int;
			else if (name == aCRM_DealerPrice) return SqlDbType.Int;
			else if (name == aUser) return SqlDbType.Int;
			else if (name == aComment) return SqlDbType.VarChar;
			else if (name == aDateTime) return SqlDbType.DateTime;
			return SqlDbType.VarChar;
        }
		/// <summary>
		/// Only the price and user columns are links; every other name yields null, marking a plain
		/// value column.
		/// </summary>
		public override Type GetLinkObjectType(string name)
		{
			if (name == aCRM_DealerPrice) return CRM_DealerPrice.TypeObject;
			else if (name == aUser) return User.TypeObject;
			return null;
		}
        public override string PrimaryKeyName
        {
            get { return aID; }
        }
        public override string ParentKeyName
        {
            // The dealer price column is the parent key, tying each history entry to one
            // CRM_DealerPrice.
            get { return aCRM_DealerPrice; }
        }
        public static AttributesCollection _AllAttributes
        {
            get
            {
                // One-time build; later reads return the same collection, so anything added to it
                // afterwards is seen by every caller.
                if (__AllAttributes == null)
                {
					__AllAttributes = AttributesCollection.Create(
                                                                aID,
                                                                aCRM_DealerPrice,
                                                                aUser,
                                                                aComment,
                                                                aDateTime
                                                                      );

                    // Two paths through the User link, Name and FullName, are added after the five
                    // own columns.
                    __AllAttributes.Add(new Path(aUser, "Name"));
                    __AllAttributes.Add(new Path(aUser, "FullName"));
                }
                return __AllAttributes;
            }
        }
        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }
        //<---- авторские свойства, начало


        //<---- авторские свойства, конец
        #endregion
        #region Static
        public static Type TypeObject
        {
            get { return typeof(CRM_DealerPriceHistory); }
        }
        #region Создание экземпляра объекта
		public static CRM_DealerPriceHistory CreateInstance()
        {
			CRM_DealerPriceHistory obj = new CRM_DealerPriceHistory();
            return obj;
        }
		/// <summary>
		/// A null user is replaced by User.CurrentPrincipal, and the time comes from the local
		/// clock. The entry is neither saved here nor linked to a CRM_DealerPrice, so the caller
		/// must fill CRM_DealerPriceID.
		/// </summary>
		public static CRM_DealerPriceHistory CreateInstance(User user, string text)
        {
			CRM_DealerPriceHistory obj = new CRM_DealerPriceHistory();
            if (user == null) user = User.CurrentPrincipal;
            obj.User = user;
            obj.DateTime = DateTime.Now;
            obj.Comment = text;
            return obj;
        }
		public static CRM_DealerPriceHistory Fetch(object primaryKey)
        {
			return (CRM_DealerPriceHistory)BaseObject.Fetch(typeof(CRM_DealerPriceHistory), primaryKey);
        }
		public static CRM_DealerPriceHistory Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
			return (CRM_DealerPriceHistory)BaseObject.Fetch(typeof(CRM_DealerPriceHistory), primaryKey, returnAttributes);
        }
        //<---- авторские статические методы, начало


        //<---- авторские статические методы, конец
        #endregion
        #endregion

		#region Доступ к полям объекта
		public int ID
		{
			get
			{
                // An entry with no ID field reads as -1, while a missing CRM_DealerPriceID reads
                // as 0.
                if (GetField(aID) == null)
                    return -1;
                return (int)(this.Fields[aID]);
			}
		}
		public int CRM_DealerPriceID
		{
			get
			{
                if (GetField(aCRM_DealerPrice) == null) return (int)0;
				return (int)(this.Fields[aCRM_DealerPrice]);
			}
			set
			{
				// The value is stored first, and the second call then flags the field as modified;
				// the setters below use the same pair.
				SetField(aCRM_DealerPrice, value);
				SetFieldModif(aCRM_DealerPrice, true);
			}
		}
		public int UserID
		{
			get
			{
                if (GetField(aUser) == null) return -1;
				return (int)(this.Fields[aUser]);
			}
			set
			{
				SetField(aUser, value);
				SetFieldModif(aUser, true);
			}
		}
		public User User
		{
			get
			{
				// The as-cast yields null rather than an exception when the linked object is not a
				// User.
				return this.GetLinkField(aUser) as User;
			}
			set
			{
				// The whole object goes through the indexer, unlike UserID, which writes the raw
				// key with SetField and SetFieldModif.
				this[aUser] = value;
			}
		}
		public string Comment
		{
			get
			{
                if (GetField(aComment) == null) return null;
				return (string)this[aComment];
			}
			set
			{
				SetField(aComment, value);
				SetFieldModif(aComment, true);
			}
		}
		public DateTime DateTime
		{
			get
			{
                // A missing timestamp comes back as BaseObject.EmptyDateTime.
                if (GetField(aDateTime) == null) return BaseObject.EmptyDateTime;
				return (DateTime)(this.Fields[aDateTime]);
			}
			set
			{
				SetField(aDateTime, value);
				SetFieldModif(aDateTime, true);
			}
		}
		//<---- авторские поля и методы, начало


		//<---- авторские поля и методы, конец
		#endregion
    }
}
