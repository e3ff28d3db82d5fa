/*
 * Defines a lot record stored through BaseObject. String constants name its columns, GetFiledType
 * maps each column to an SQL type, and the link and child lookups declare which columns point at
 * Purchase, Customer, Producer and PurchaseStatus rows and that Goods is a child collection. Typed
 * properties read and write the base field store and return defaults when a field is absent.
 * Linked objects and goods are resolved lazily and cached in non-serialized fields. AfterSave and
 * BeforeDelete keep the child goods rows in step with the lot's ID.
 */
namespace CyraTia.DataBase
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	
	[Serializable()]
	public partial class Lot : BaseObject
	{	
		#region Attribute literals
		/// <summary>
		/// These names serve as column names and field keys, and they are matched by exact,
		/// case-sensitive string comparison in GetFiledType and in the link and child lookups.
		/// </summary>
		public const string aID = "ID";
		public const string aPurchase = "Purchase";
		public const string aName = "Name";
		public const string aTotalPrice = "TotalPrice";
		public const string aStartPrice = "StartPrice";
		public const string aCustomer = "Customer";
		public const string aProducer = "Producer";
		public const string aContractDate = "ContractDate";
		public const string aPurchaseStatus = "PurchaseStatus";
		public const string aSubject = "Subject";
		public const string aComment = "Comment";
		public const string aPaymentForm = "PaymentForm";
		public const string aPaymentConditions = "PaymentConditions";

		/// <summary>
		/// Goods names the child collection rather than a column, so it is absent from
		/// _AllAttributes and appears only in _AllAttributesWithSub.
		/// </summary>
		public const string aGoods = "Goods";

        public const string aRegion = "Region";
        public const string aDistrict = "District";		
		#endregion

        /// <summary>
        /// The resolved link objects are cached here and are not serialized, so after
        /// deserialization the getters rebuild them on first access from the stored IDs.
        /// </summary>
        [NonSerialized]
        private Customer _Customer;

        [NonSerialized]
        private Producer _Producer;

        [NonSerialized]
        private PurchaseStatus _PurchaseStatus;
               
        /// <summary>
        /// A null value means the goods are not loaded yet, and both Goods and AfterSave test for
        /// it.
        /// </summary>
        [NonSerialized]
        internal List<Good> _Good;

        #region public constructors
        public Lot ()
        {
        }

		/// <summary>
		/// Serves deserialization, and restoring the fields is left entirely to the base
		/// constructor.
		/// </summary>
		public Lot(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Overwrite methods

        public override string ObjectType
        {
            get
            {
                return "Lot";
            }
        }

        public override string TableName
        {
            get
            {
                // Gives "LotTable".
                return this.ObjectType + "Table";
            }
        }

        /// <summary>
        /// Any name not listed here, including Goods or a path, falls back to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            if (name == aPurchase)
                return SqlDbType.Int;
            if (name == aName)
                return SqlDbType.VarChar;
            if (name == aStartPrice)
                return SqlDbType.Decimal;
            if (name == aTotalPrice)
                return SqlDbType.Decimal;
            if (name == aCustomer)
                return SqlDbType.Int;
            if (name == aProducer)
                return SqlDbType.Int;
            if (name == aContractDate)
                return SqlDbType.DateTime;
            if (name == aSubject)
                return SqlDbType.VarChar;
            if (name == aPurchaseStatus)
                return SqlDbType.Int;
            if (name == aComment)
                return SqlDbType.Text;
            if (name == aPaymentForm)
                return SqlDbType.VarChar;
            if (name == aPaymentConditions)
                return SqlDbType.Text;
            // These are fixed-length Char columns, matching the two- and four-character lengths
            // that the Region and District setters enforce.
            if (name == aRegion)
                return SqlDbType.Char;
            if (name == aDistrict)
                return SqlDbType.Char;    

            return SqlDbType.VarChar;
        }

        public override Type GetLinkObjectType(string name)
        {
            // The type is fully qualified because inside this class the name Purchase refers to
            // the int property.
            if (name == aPurchase)
                return CyraTia.DataBase.Purchase.TypeObject;
            if (name == aCustomer)
                return Customer.TypeObject;
            if (name == aProducer)
                return Producer.TypeObject;
            if (name == aPurchaseStatus)
                return PurchaseStatus.TypeObject;
            return null;
        }

        public override Type GetChildObjectType(string name)
        {
            if (name == aGoods)
                return Good.TypeObject;
            return null;
        }

        public override string PrimaryKeyName
        {
            get
            {
                return aID;
            }
        }

        /// <summary>
        /// The parent of a lot is its purchase, so the Purchase column holds the parent key.
        /// </summary>
        public override string ParentKeyName
        {
            get
            {
                return aPurchase;
	        }
        }

        /// <summary>
        /// Lists the stored columns and hides the base static member with new; Goods is not
        /// included.
        /// </summary>
        public new static AttributesCollection _AllAttributes
        {
            get
            {
                return AttributesCollection.Create(aID, aPurchase, aName, aTotalPrice, aStartPrice, aProducer, aCustomer,
                    aContractDate, aSubject, aPurchaseStatus, aComment, aPaymentForm, aPaymentConditions, aRegion, 
                    aDistrict);
            }
        }

        public override AttributesCollection AllAttributes
        {
			get
			{
				return Lot._AllAttributes;
			}
        }

		/// <summary>
		/// Extends the plain columns with the Name of each linked producer, customer and status
		/// through Path entries, and with the Goods child. That child carries
		/// Good._AllAttributesWithSub, so the nesting continues into the goods' own sub-attributes.
		/// </summary>
		public new static AttributesCollection _AllAttributesWithSub
		{
			get
			{
				AttributesCollection attrs = AttributesCollection.Create();
				attrs.AddRange(_AllAttributes); 
				attrs.Add(new Path(aProducer, aName));
				attrs.Add(new Path(aCustomer, aName));
                attrs.Add(new Path(aPurchaseStatus, aName));
				attrs.Add(new AttributeChild(aGoods, Good.TypeObject, Good._AllAttributesWithSub));
				return attrs;
			} 
		}
        #endregion

        #region Public methods
        /// <summary>
        /// Type of Lot object
        /// </summary>
        public static Type TypeObject
        {
            get
            {
                return typeof(Lot);
            }
        }

        public static Lot CreateInstance()
        {
            return new Lot();
        }

        public static Lot Fetch(object primaryKey)
        {
            // Delegates to the base fetch for this type and casts the result; a null result from
            // the base stays null.
            return (Lot)BaseObject.Fetch(typeof(Lot), primaryKey);
        }

        public static Lot Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Lot)BaseObject.Fetch(typeof(Lot), primaryKey, returnAttributes);
        }
        #endregion

        //Attributes
        #region ID
        public int ID
        {
            get
            {
                // An unsaved lot with no ID field reads as -1, and Goods and BeforeDelete only act
                // on the database when ID is above 0.
                if (GetField(aID) == null)
                    return -1;
                else
                    return (int)Fields[aID];
            }
        }

        #endregion

        #region Purchase
        public int Purchase
        {
            get
            {
				// Unlike ID, a missing Purchase reads as 0.
				if (GetField(aPurchase) == null)
					return 0;
				else
					return (int)Fields[aPurchase];
            }
            set
            {
                // Stores the value, then explicitly flags the column as modified.
                SetField(aPurchase, value);
				SetFieldModif (aPurchase, true);				
            }
        }

        public Purchase PurchaseObj
        {
            get
            {
                // Yields null if the base link lookup returns anything that is not a Purchase.
                return GetLinkField(aPurchase) as Purchase;
            }
            set
            {
                this[aPurchase] = value;
            }
        }
        #endregion

        #region Name
		
        public string Name
        {
            get
            {
				if (GetField(aName) == null)
					return null;
				else
					return (string)this[aName];
            }
            set
            {
                SetField(aName, value);
				SetFieldModif (aName, true);				
            }
        }
        #endregion

        #region TotalPrice
        public decimal TotalPrice
        {
            get
            {
                if (GetField(aTotalPrice) == null)
                    return 0;
                else
                    return (decimal)Fields[aTotalPrice];
            }
            set
            {
                // Stores the value first and overwrites it when it exceeds the cap. For example,
                // 1e17 ends up stored as 9999999999999999, while smaller values, including
                // negatives, are kept unchanged.
                this[aTotalPrice] = value;
                if (value > 9999999999999999)
                {
                    this[aTotalPrice] = 9999999999999999;
                }
            }
        }
        #endregion

        #region StartPrice
        public decimal StartPrice
        {
            get
            {
                if (GetField(aStartPrice) == null)
                    return 0;
                else
                    return (decimal)Fields[aStartPrice];
            }
            set
            {
                this[aStartPrice] = value;
                if (value > 9999999999999999)
                {
                    this[aStartPrice] = 9999999999999999;
                }
            }
        }
        #endregion

        #region Customer
        public Customer Customer
        {
            get
            {
				// Lookup order is the cached object, then an object preloaded under ".Customer",
				// then a cached fetch by CustomerID. The preloaded entry is cleared once taken, so
				// it is used only once, and a CustomerID of 0 returns null.
				if (_Customer == null) {
					if (this[".Customer"] != null) {
					_Customer = this[".Customer"] as Customer;
					this[".Customer"] = null;				
					} else {
						if (this.CustomerID == 0) return null;
						_Customer = (Customer)BaseObject.FetchCache (Customer.TypeObject, this.CustomerID, Customer._AllAttributes);					
						}
					}
				return _Customer;
            }
            set
            {
				_Customer = value;
				// Null clears the link by storing 0 as the ID.
				if (value != null) this.CustomerID = value.ID; else this.CustomerID = 0;
			}
        }
		
		public int CustomerID
		{
			get
			{

				if (GetField(aCustomer) == null)
					return 0;
				else
					return (int)Fields[aCustomer];
			}
			set
			{
				// A changed ID drops the cached object so the next Customer read resolves the new
				// ID, while setting the same ID keeps the cache.
				if (value != this.CustomerID) _Customer = null;
				SetField(aCustomer, value);
				SetFieldModif (aCustomer, true);
			}
		}
        #endregion

        #region Producer
        public Producer Producer
        {
            get
            {
				// Uses the same cached, preloaded, fetched order as Customer, with ".Producer" as
				// the preload key.
				if (_Producer == null) {
					if (this[".Producer"] != null) {
						_Producer = this[".Producer"] as Producer;
						this[".Producer"] = null;				
					} else {
						if (this.ProducerID == 0) return null;
						_Producer = (Producer)BaseObject.FetchCache (Producer.TypeObject, this.ProducerID, Producer._AllAttributes);
						}
					}
				return _Producer;
            }
            set
            {
				_Producer = value;
				if (value != null) this.ProducerID = value.ID; else this.ProducerID = 0;			
			}
		}
		
		public int ProducerID
		{
			get
			{

				if (GetField(aProducer) == null)
					return 0;
				else
					return (int)Fields[aProducer];
			}
			set
			{
				// Invalidates the cache the same way as CustomerID, but writes through the indexer
				// instead of SetField and SetFieldModif.
				if (value != ProducerID) _Producer = null;				
				this[aProducer] = value;
			}
		}
		#endregion

        #region ContractDate
        public DateTime ContractDate
        {
            get
            {
				// A missing date reads as the base EmptyDateTime value.
				if (GetField(aContractDate) == null)
					return EmptyDateTime;
				else
					return (DateTime)Fields[aContractDate];
            }
            set
            {

                SetField (aContractDate, value);
				SetFieldModif (aContractDate, true);				

            }
        }
        #endregion

        #region PurchaseStatus
        public PurchaseStatus PurchaseStatus
        {
            get
            {
				// Uses the same cached, preloaded, fetched order as Customer, but the ID value
				// checked before fetching is -1.
				if (_PurchaseStatus == null) {
					if (this[".PurchaseStatus"] != null) {
						_PurchaseStatus = this[".PurchaseStatus"] as PurchaseStatus;
						this[".PurchaseStatus"] = null;				
					} else {
						if (this.PurchaseStatusID == -1) return null;
						_PurchaseStatus = (PurchaseStatus)BaseObject.FetchCache (PurchaseStatus.TypeObject, this.PurchaseStatusID, PurchaseStatus._AllAttributes);					
						}
					}
				return _PurchaseStatus;
            }
            set
            {
				_PurchaseStatus = value;
				if (value != null) this.PurchaseStatusID = value.ID; else this.PurchaseStatusID = 0;
			}
		}
		
		public int PurchaseStatusID
		{
			get
			{

				if (GetField(aPurchaseStatus) == null)
					return 0;
				else
					return (int)Fields[aPurchaseStatus];
			}
			set
			{
				if (value != this.PurchaseStatusID) _PurchaseStatus = null;
				SetField(aPurchaseStatus, value);
				SetFieldModif (aPurchaseStatus, true);
			}
		}
        #endregion

        #region Subject
        public string Subject
        {
            get
            {
				if (GetField(aSubject) == null)
					return null;
				else
					return (string)this[aSubject];
            }
            set
            {
                SetField(aSubject, value);
				SetFieldModif (aSubject, true);				
            }
        }
        #endregion

        #region Comment
        public string Comment
        {
            get
            {
				if (GetField(aComment) == null)
					return null;
				else
					return (string)this[aComment];
            }
            set
            {
                SetField(aComment, value);
				SetFieldModif (aComment, true);				
            }
        }
        #endregion

        #region PaymentForm
        public string PaymentForm
        {
            get
            {
				if (GetField(aPaymentForm) == null)
					return null;
				else
					return (string)this[aPaymentForm];
            }
            set
            {
                // Writes through the indexer, with no explicit SetFieldModif call, unlike Subject
                // and Comment.
                this[aPaymentForm] = value;
            }
        }
        #endregion

        #region PaymentConditions
        public string PaymentConditions
        {
            get
            {
				if (GetField(aPaymentConditions) == null)
					return null;
				else
					return (string)this[aPaymentConditions];
            }
            set
            {
                this[aPaymentConditions] = value;
            }
        }
        #endregion

        #region Region
        public string Region
        {
            get
            {
                // An absent Region reads as "00", the same placeholder the setter stores.
                if (GetField(aRegion) == null)
                    return "00";
                else
                    return (string)this[aRegion];
            }
            set
            {
                // Only the length is checked. Null, empty or any length other than two becomes
                // "00", so "7" is stored as "00" while "77" is kept.
                if (string.IsNullOrEmpty(value) || value.Length != 2)
                    this[aRegion] = "00";
                else
                    this[aRegion] = value;
            }
        }
        #endregion
        #region District
        public string District
        {
            get
            {
                if (GetField(aDistrict) == null)
                    return "0000";
                else
                    return (string)this[aDistrict];
            }
            set
            {
                // Follows the same rule with four characters. For example, "123" is stored as
                // "0000" and "1234" is kept.
                if (string.IsNullOrEmpty(value) || value.Length != 4)
                    this[aDistrict] = "0000";
                else
                    this[aDistrict] = value;
            }
        }
        #endregion

		#region Goods
		
		public List<Good> Goods
		{
            get
            {
                // On first access, a preloaded value under the Goods key is consumed and removed
                // so it is used only once. Its items are copied with an as-cast, so any item that
                // is not a Good is added as null.
                if (_Good == null)
			    {                                                            
				    if (this[Lot.aGoods] != null)
				    {
					    // If the field holds something other than a BaseObjectList, list is null
					    // and Goods ends up as an empty list without running a query.
					    BaseObjectList list = this[aGoods] as BaseObjectList;
					    RemoveField (Lot.aGoods);
					    _Good = new List<Good>();
					    if (list != null)
					    {
						    foreach (BaseObject o in list)
						    {
							    BaseObject _o = o;
							    _Good.Add (_o as Good);
							}
					    }
					}
				}
			    // Reached only when nothing was preloaded. An unsaved lot gets an empty list, and
			    // a stored lot queries goods whose Lot column equals its ID. The list is cached,
			    // so later reads return the same instance.
			    if (_Good == null)
			    {				
				    _Good = new List<Good>();
				    if (this.ID>0)
				    {
					    Query q = new Query (Good.TypeObject);
					    q.Attributes.Add (Good._AllAttributes);
					    // The integer ID is concatenated into the criterion text, so ID 42 gives
					    // "[Lot]=42".
					    q.AddCriterion ("AND", "[Lot]="+ID);
					    BaseObjectList list = q.Run();						
					    if (list != null)
					    {
						    foreach (BaseObject o in list)
						    {
							    BaseObject _o = o;
							    // This direct cast throws InvalidCastException for a non-Good
							    // item, unlike the as-cast used for preloaded lists.
							    _Good.Add ((Good)_o);
						    }
					    }
				    }
			    }
			    return _Good;				
			}
		}
        #endregion

		public override void AfterSave (BaseObjectList save_list)
		{
			bool isBaseQuery = save_list == null; //определяем - был ли save_list изначально пустым
			if (save_list == null)
				save_list = new BaseObjectList(); //если изначально пустой - инициализируем его

			// Only goods already loaded into _Good are handled, so goods never read through Goods
			// are left untouched.
			if (_Good != null)
			{
				foreach (Good o in _Good)
				{
					if (o.IsNew)
					{
						// New goods and goods pointing at another lot both receive this lot's ID,
						// while existing goods that already match are not written again.
						o.Lot = this.ID;					
					} else if (o.Lot != this.ID) o.Lot = this.ID;
					// Only goods flagged as modified are queued for saving.
					if (o.WasModified) {
						save_list.Add (o);
					}
				}				
			}
			if (isBaseQuery && save_list.Count>0) //при сохранении перебором - в конечном итоге выполняем сохранение объектов
			{
				// Only the outermost call runs the save. When a list was passed in, the goods are
				// just appended to it and the caller's save covers them.
				SaveQuery sq = new SaveQuery();
				sq.SaveRows(save_list);
			}
		}

		public override void BeforeDelete ()
		{
			// A lot with an ID of 0 or less has no stored goods to remove, so nothing is done.
			if (ID<=0) return;
			// Reading Goods may first run the load query before the in-memory list is emptied, and
			// the rows themselves are removed by the DeleteQuery on the Lot column.
			Goods.Clear ();
			DeleteQuery q = new DeleteQuery (Good.TypeObject);
			q.Criterion = "Lot="+this.ID;
			q.Delete();
			QueryValue qv = new QueryValue (Good.TypeObject);
			qv.Criterion = "Lot="+this.ID;
			qv.Attributes.Add (aID);
		}
	}
}
