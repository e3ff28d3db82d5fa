/*
 * Maps one row of CRM_DealerPriceTable to a typed object on the BaseObject framework: a request
 * for printed materials with a customer dealer, a sending user, a quantity, dates, a state and
 * free text. Column names are kept as the aX constants. The static constructor registers them, and
 * GetFiledType and GetLinkObjectType tell the framework each column's SQL type and which columns
 * link to other objects. The child CRM_DealerPriceDoc rows are read lazily into a private cache by
 * CRM_DealerPriceDocs. AfterSave writes that cache back once this row has its ID, and BeforeDelete
 * removes the children from the database before the parent row goes.
 */
using System;
using System.Data;
using System.Collections.Generic;


#region CRM_DealerPrice

namespace CyraTia.DataBase
{
	/// <summary>
	/// Запросы на печатные материалы 
	/// </summary>
	[Serializable]
	public class CRM_DealerPrice : BaseObject
	{

		#region // Descriptor	
        /// <summary>
        ///	Имя таблицы в БД
        /// </summary>
        public override string ObjectType
        {
            get
            {
                return "CRM_DealerPrice";
            }
        }

        /// <summary>
        ///	Имя таблицы в БД
        /// </summary>
        public override string TableName
        {
            get
            {
                // The table name is derived from ObjectType, so this class maps to
                // CRM_DealerPriceTable.
                return ObjectType + "Table";
            }
        }

		#endregion		// Descriptor		

	
		#region // Атрибуты
		public const string aID = "ID";

		public const string aUser = "User";
		public const string aSendUser = "SendUser";
		public const string aName = "Name";
		public const string aQuantity = "Quantity";
		public const string aSendDateTime = "SendDateTime";
		public const string aDeliveryDate = "DeliveryDate";
		public const string aState = "State";
		public const string aDescription = "Description";

        /// <summary>
        /// This key is not a column and is not in _AllAttributes. It names the child collection for
        /// GetChildObjectType, and a preloaded child list may be stored under it in Fields.
        /// </summary>
        public const string aCRM_DealerPriceDocs = "CRM_DealerPriceDocs";
        #endregion

		#region Конструкторы

		public CRM_DealerPrice()
		{
		}

		public CRM_DealerPrice(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		static CRM_DealerPrice()
		{
			// Runs once per type, before any instance or static member is used. The list omits
			// aCRM_DealerPriceDocs, so the child collection is never selected as a column.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aUser, aSendUser, aName, aQuantity, aSendDateTime, aState, aDescription, aDeliveryDate });
		}

		#endregion
		
		#region // Типы полей
        /// <summary>
        /// Checks the column name against each typed column in turn. Integer keys, quantity and
        /// state are Int and both dates are DateTime. Any other name, including Name and
        /// Description, falls through to VarChar.
        /// </summary>
        public override System.Data.SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            else
                if (name == aUser)
                    return SqlDbType.Int;
                else
                    if (name == aSendUser)
                        return SqlDbType.Int;
                    else
                        if (name == aState)
                            return SqlDbType.Int;
                        else
                            if (name == aSendDateTime)
                                return SqlDbType.DateTime;
                            else
                                if (name == aDeliveryDate)
                                    return SqlDbType.DateTime;
                                else
                                    if (name == aQuantity)
                                        return SqlDbType.Int;
			else
                return SqlDbType.VarChar;
        }
        
        /// <summary>
        /// Only the three foreign-key columns resolve to a type: User to Dealer, SendUser to User
        /// and State to CRM_DealerPriceState. Every other name gives null, which the framework
        /// receives for plain columns.
        /// </summary>
        public override System.Type GetLinkObjectType(string name)
        {
            if (name == aUser) // Работодатель
                return Dealer.TypeObject;
            else
                if (name == aSendUser)
                    return CyraTia.DataBase.User.TypeObject;
                else
                if (name == aState) // Состояние
                return CRM_DealerPriceState.TypeObject;
			else 
				return null;
        }


        /// <summary>
        /// Declares aCRM_DealerPriceDocs as the only child collection, made of CRM_DealerPriceDoc
        /// objects.
        /// </summary>
        public override System.Type GetChildObjectType(string name)
        {
            if (name == aCRM_DealerPriceDocs)
                return CRM_DealerPriceDoc.TypeObject;
            else
                return null;
        }

        public override string PrimaryKeyName
        {
            get
            {
                return aID;
            }
        }
		#endregion // Типы полей
		
		#region // Свойства
		public static AttributesCollection _AllAttributes;

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

        public static Type TypeObject
		{
            get { return typeof(CRM_DealerPrice); }
		}

        public static CRM_DealerPrice CreateInstance()
		{
            CRM_DealerPrice ret = new CRM_DealerPrice();
			return ret;
		}

        public static CRM_DealerPrice Fetch(object primaryKey)
		{
            return (CRM_DealerPrice)Fetch(typeof(CRM_DealerPrice), primaryKey);
		}
		
        public static CRM_DealerPrice Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
            return (CRM_DealerPrice)Fetch(typeof(CRM_DealerPrice), primaryKey, returnAttributes);
		}
		#endregion // Свойства

		#region // Различные атрибуты

		/// <summary>
		/// Ид
		/// </summary>
		public int ID
		{
			// A missing ID, as on a record not yet saved, reads as 0. The lazy child load and
			// BeforeDelete use this 0 to skip database work.
			get
			{	if (GetField(aID)==null)	return 0; else return (int)Fields[aID];}		
		}

	
		/// <summary>
		/// Заказчик
		/// </summary>
		public int UserID
		{
			get
			{	if (GetField(aUser)==null)	return 0; else return (int)Fields[aUser];}		
			// Writes the raw key and marks the column modified explicitly, so the next save
			// includes it even when the value is unchanged.
			set { SetField(aUser,value); SetFieldModif(aUser,true); }
		}
		/// <summary>
		/// Заказчик
		/// </summary>
        public Dealer User
		{
			// The column is declared as a link to Dealer, so this returns the dealer object for
			// the stored key. The result is null when the linked value is not a Dealer.
			get { return GetLinkField(aUser) as Dealer; }
			set { this[aUser] = value;}
		}

		/// <summary>
		/// Поставил
		/// </summary>
		public int SendUserID
		{
			get
			{	if (GetField(aSendUser)==null)	return 0; else return (int)Fields[aSendUser];}		
			set { SetField(aSendUser,value); SetFieldModif(aSendUser,true); }
		}
		/// <summary>
		/// Поставил
		/// </summary>
        public User SendUser
		{
			get { return GetLinkField(aSendUser) as User; }
			set { this[aSendUser] = value;}
		}
		/// <summary>
		/// Имя
		/// </summary>
        public string Name
		{
			get { if (GetField(aName)==null) return null; else return (string)this[aName]; }
			set { this[aName] = value; }
		}

		/// <summary>
		/// Количество экземпляров
		/// </summary>
		public int Quantity
		{
			get { if (GetField(aQuantity)==null) return 0; else return (int)Fields[aQuantity]; }
			set { this[aQuantity] = value; }
		}

		public System.DateTime SendDateTime
		{
			get { if (GetField(aSendDateTime)==null) return EmptyDateTime; else return (System.DateTime)Fields[aSendDateTime]; }
			set { this[aSendDateTime] = value; }
		}
        public string SendDateTimeAsString
        {
            get
            {
                // Both AsString properties give an empty string for a missing date or any year
                // before 1980. For example, 1900-01-01 shows as "", while 2015-03-02 is formatted
                // with the current culture's short date pattern.
                if (GetField(aSendDateTime) == null)
                    return "";
                else
                    if (((DateTime)Fields[aSendDateTime]).Year<1980)
                        return "";
                    else
                        return ((DateTime)Fields[aSendDateTime]).ToShortDateString();
            }
        }
        public string DeliveryDateAsString
        {
            get
            {
                if (GetField(aDeliveryDate) == null)
                    return "";
                else
                    if (((DateTime)Fields[aDeliveryDate]).Year < 1980)
                        return "";
                    else
                        return ((DateTime)Fields[aDeliveryDate]).ToShortDateString();
            }
        }
		/// <summary>
		/// Состояние
		/// </summary>
		public int StateID
		{
			get { if (GetField(aState)==null) return 0; else return (int)Fields[aState]; }
			set { this[aState] = value; }
		}
		/// <summary>
		/// Состояние
		/// </summary>
        public CRM_DealerPriceState State
		{
			get { return GetLinkField(aState) as CRM_DealerPriceState; }
			set { this[aState] = value;}
		}

        public string Description
		{
			get { if (GetField(aDescription)==null) return null; else return (string)this[aDescription]; }
			set { this[aDescription] = value; }
		}
		
		
		#endregion
		
		#region // Дочерние объекты
            /// <summary>
            /// Fills the cache on first read from one of two sources. The first is a BaseObjectList
            /// that was preloaded under aCRM_DealerPriceDocs. The second, used only when nothing
            /// was preloaded, is a query for documents whose CRM_DealerPrice column equals this ID.
            /// Later reads return the same list, so additions made to it are what AfterSave
            /// persists.
            /// </summary>
            public List<CRM_DealerPriceDoc> CRM_DealerPriceDocs
            {
                get
                {
                    if (_CRM_DealerPriceDocs == null)
                    {
                        if (this[aCRM_DealerPriceDocs] != null)
                        {
                            BaseObjectList save_list = this[aCRM_DealerPriceDocs] as BaseObjectList;

                            // The preloaded list is taken out of Fields after being copied, so it
                            // is consumed once and no longer sits among the column values.
                            RemoveField(aCRM_DealerPriceDocs);

                            _CRM_DealerPriceDocs = new List<CRM_DealerPriceDoc>();
                            if (save_list != null)
                            {
                                foreach (BaseObject obj in save_list)
                                {
                                    BaseObject tmp = obj;
                                    // The `as` cast adds null for any entry that is not a
                                    // CRM_DealerPriceDoc, so the list can hold nulls.
                                    _CRM_DealerPriceDocs.Add(tmp as CRM_DealerPriceDoc);
                                }
                            }
                        }
                    }

                    if (_CRM_DealerPriceDocs == null)
                    {
                        _CRM_DealerPriceDocs = new List<CRM_DealerPriceDoc>();
                        // A record without an ID (0) cannot have stored children, so it gets an
                        // empty list and no query runs.
                        if (ID > 0)
                        {
                            Query query = new Query(CRM_DealerPriceDoc.TypeObject);
                            query.Attributes.Add(CRM_DealerPriceDoc._AllAttributes);

                            query.Condition.Add(Criteria.Operator("CRM_DealerPrice", ID));
                            BaseObjectList tmp = query.Run();
                            if (tmp != null)
                            {
                                foreach (BaseObject ddd in tmp)
                                {
                                    BaseObject tmp2 = ddd;
                                    _CRM_DealerPriceDocs.Add((CRM_DealerPriceDoc)tmp2);
                                }
                            }
                        }
                    }
                    return _CRM_DealerPriceDocs;
                }
            }

            /// <summary>
            /// The cache is not serialized, so after deserialization it is null again and the next
            /// read reloads it.
            /// </summary>
            [NonSerialized]
            private List<CRM_DealerPriceDoc> _CRM_DealerPriceDocs;
            
		
		#endregion

		#region // События

		
		/// <summary>
		/// Discards the list passed in and collects children into a fresh list. Those children are
		/// always written here in a separate SaveQuery and are never added to a caller's batch.
		/// </summary>
		public override void AfterSave(BaseObjectList save_list)
		{
            save_list = new BaseObjectList();

            if (_CRM_DealerPriceDocs != null)
            {
                foreach (CRM_DealerPriceDoc p in _CRM_DealerPriceDocs)
                {
                    // Each cached child is pointed at this row's ID. After an insert this is the
                    // first moment the parent ID exists, so new children are linked here. Existing
                    // children are reassigned only if they point elsewhere, which avoids marking
                    // them modified for nothing.
                    if (p.IsNew)
                    {
                        p.CRM_DealerPrice = ID;
                    }
                    else
                    {
                        if (p.CRM_DealerPrice != ID) p.CRM_DealerPrice = ID;
                    }
                    // Only children that the framework reports as modified are written. A child
                    // left unchanged after the ID check is skipped.
                    if (p.WasModified)
                    {
                        save_list.Add(p);
                    }
                }
            }


            // An empty or never-loaded cache produces no SaveQuery at all.
            if (save_list.Count > 0)
            {
                SaveQuery s = new SaveQuery();
                s.SaveRows(save_list);
            }
		}
		
		

		/// <summary>
		/// Unsaved records (ID 0 or less) have no children in the database, so nothing is done.
		/// </summary>
		public override void BeforeDelete()
		{
            if (this.ID <= 0) return;

            // The cached list is emptied so that later AfterSave or reads on this object do not
            // see the children being deleted.
            if (_CRM_DealerPriceDocs != null) _CRM_DealerPriceDocs.Clear();


            DeleteQuery q1 = new DeleteQuery(CRM_DealerPriceDoc.TypeObject);
            // ID is an int, so the criterion is a plain comparison such as "[CRM_DealerPrice]=42".
            q1.Criterion = "[CRM_DealerPrice]=" + ID;
            q1.Delete();
		}
		#endregion // События
    }
}
#endregion // CRM_DealerPrice
