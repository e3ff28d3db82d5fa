/*
 * Maps one purchase (tender) record onto the generic BaseObject field store: it declares the
 * column names, their SQL types, which columns point to other records, and three child collections
 * (lots, documents, finances) that hang off the record through a "Purchase" column. Typed
 * properties read and write the field store by these names and fall back to fixed defaults when a
 * field is absent. The child lists load lazily, first from child data already in the field store
 * and otherwise by querying on this record's ID. After a save, AfterSave stamps the purchase ID
 * onto loaded children and saves the modified ones. Before a delete, BeforeDelete removes child
 * rows by that same ID.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Класс-обгертка для объекта данных Purchase. 
    /// </summary>
    [Serializable]
    public partial class Purchase : BaseObject
    {
        #region Attributes
        /// <summary>
        /// Each constant is both a column name and the key into the inherited field store, so
        /// GetFiledType, GetLinkObjectType, the attribute collections and the property accessors
        /// all match on these exact strings; renaming one value changes all of them together.
        /// </summary>
        public const string aID = "ID";
        public const string aCity = "City";
        public const string aCountry = "Country";
        public const string aPlatform = "Platform";
        public const string aPurchasePlatformID = "PurchasePlatformID";

        public const string aPurchaseStart = "PurchaseStart";
        public const string aPurchaseFinishDate = "PurchaseFinishDate";
        public const string aContractDate = "ContractDate";
        public const string aChangeDate = "ChangeDate";
        public const string aInsertDate = "InsertDate";
        public const string aResultDate = "ResultDate";
                
        public const string aCustomer = "Customer";
        public const string aPurchasePlace = "PurchasePlace";
        public const string aStartPrice = "StartPrice";
        public const string aPrice = "Price";
        public const string aContractGroup = "ContractGroup";
        public const string aContractType = "ContractType";
        public const string aPurchaseStatus = "PurchaseStatus";        
        public const string aSubject = "Subject";
        public const string aComment = "Comment";
        public const string aLink = "Link";
        public const string aFlags = "Flags";
        
        public const string aTenderClassific = "TenderClassific";
        public const string aTenderOfficialLink = "TenderOfficialLink";
        public const string aTenderOfficialName = "TenderOfficialName";
        public const string aTenderLink = "TenderLink";
        public const string aPaymentForm = "PaymentForm";
        public const string aPaymentConditions = "PaymentConditions";


        public const string aLots = "Lots";
        public const string aTenderDocs = "TenderDocs";
        public const string aContractFinances = "ContractFinances";

        public const string aRegion = "Region"; // субъект рф заказчика
        public const string aDistrict = "District";

        public const string aIsBad = "IsBad";
        public const string aLastDays = "LastDays"; // количество дней до конца торгов
        public const string aIsHand = "IsHand";

        // виртуальные поля
        public const string aex_PurchaseStart = "ex_PurchaseStart";
        public const string aex_PurchaseFinishDate = "ex_PurchaseFinishDate";
        public const string aex_ContractDate = "ex_ContractDate"; 
      
        /// <summary>
        /// Plain column set for this type: every constant except LastDays and the three
        /// child-collection names; AllAttributes returns it to the base class.
        /// </summary>
        public static AttributesCollection _AllAttributes;
        /// <summary>
        /// Narrow attribute set of ID, ChangeDate and Subject, of the kind the second Fetch
        /// overload takes as returnAttributes.
        /// </summary>
        public static AttributesCollection _SubjectAttributes;
        /// <summary>
        /// Backing field for _AllAttributesWithSub; it is overwritten on every read of that
        /// property rather than built once.
        /// </summary>
        private static AttributesCollection __AllAttributesWithSub;        
       

        #endregion
        #region Compound

        /// <summary>
        /// The three cached child lists are excluded from serialization, so a deserialized Purchase
        /// starts with them null and the Lots, TenderDocs and ContractFinances getters rebuild them
        /// from the field store or the database.
        /// </summary>
        [NonSerialized]
        private List<Lot> _Lot;
        [NonSerialized]
        private List<PurchaseDoc> _TenderDoc;
        [NonSerialized]
        private List<PurchaseFinance> _ContractFinance;
        #endregion
        #region Constructors

        /// <summary>
        /// Runs once per AppDomain, before any static member is used, so _AllAttributes and
        /// _SubjectAttributes are ready before AllAttributes or _AllAttributesWithSub reads them.
        /// </summary>
        static Purchase()
        {
            _AllAttributes = AttributesCollection.Create(new string[] {
                aID, aCity, aCountry, aPlatform, aCustomer, aPurchasePlatformID,
                aPurchaseStart, aPurchaseFinishDate, aChangeDate, aInsertDate, aContractDate,
                aPurchasePlace, aStartPrice, aPrice, aResultDate,
                aContractGroup, aContractType, aPurchaseStatus, aSubject, aComment, aLink, aFlags,
                aTenderClassific, aTenderOfficialLink, aTenderOfficialName, aTenderLink,
                aPaymentForm, aPaymentConditions, aRegion, aDistrict, aIsBad, aIsHand,
                aex_PurchaseStart, aex_PurchaseFinishDate, aex_ContractDate });
            _SubjectAttributes = AttributesCollection.Create(new string[] { aID, aChangeDate, aSubject });
        }

        public Purchase() : base() 
        { 
            
        }

        /// <summary>
        /// Deserialization constructor used by ISerializable; it only forwards to BaseObject, which
        /// restores the field store, while the non-serialized child caches stay null.
        /// </summary>
        public Purchase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        { 
           
        }

        #endregion
        #region Override Property
        
        /// <summary>
        /// TableName is derived from ObjectType, so the table is named "PurchaseTable".
        /// </summary>
        public override string ObjectType { get { return "Purchase"; } }
        public override string TableName { get { return ObjectType + "Table"; } }

        #endregion
        #region Override Methods

        /// <summary>
        /// Returns the SQL type used for a column name, tested by exact string equality. Any name
        /// not listed falls through to VarChar, which covers LastDays, the ex_ virtual fields and
        /// the child-collection names; for example GetFiledType("LastDays") returns VarChar. Region
        /// and District are Char, matching the fixed two- and four-character values their setters
        /// keep.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            else if (name == aCity)
                return SqlDbType.Int;
            else if (name == aCountry)
                return SqlDbType.Int;
            else if (name == aPlatform)
                return SqlDbType.Int;
            else if (name == aPurchasePlatformID)
                return SqlDbType.VarChar;
            else if (name == aCustomer)
                return SqlDbType.Int;
            else if (name == aPurchaseStart)
                return SqlDbType.DateTime;
            else if (name == aPurchaseFinishDate)
                return SqlDbType.DateTime;
            else if (name == aContractDate)
                return SqlDbType.DateTime;
            else if (name == aChangeDate)
                return SqlDbType.DateTime;
            else if (name == aInsertDate)
                return SqlDbType.DateTime;
            else if (name == aResultDate)
                return SqlDbType.DateTime;
            else if (name == aPurchasePlace)
                return SqlDbType.VarChar;
            else if (name == aStartPrice)
                return SqlDbType.Decimal;
            else if (name == aPrice)
                return SqlDbType.Decimal;
            else if (name == aContractGroup)
                return SqlDbType.Int;
            else if (name == aContractType)
                return SqlDbType.Int;
            else if (name == aPurchaseStatus)
                return SqlDbType.Int;
            else if (name == aSubject)
                return SqlDbType.VarChar;
            else if (name == aComment)
                return  SqlDbType.Text;
            else if (name == aLink)
                return SqlDbType.VarChar;
            else if (name == aFlags)
                return SqlDbType.Int;
            else if (name == aTenderClassific)
                return SqlDbType.VarChar;
            else if (name == aTenderOfficialLink)
                return SqlDbType.VarChar;
            else if (name == aTenderOfficialName)
                return SqlDbType.VarChar;
            else if (name == aTenderLink)
                return SqlDbType.VarChar;
            else if (name == aPaymentForm)
                return SqlDbType.VarChar;
            else if (name == aPaymentConditions)
                return SqlDbType.Text;
            else if (name == aRegion)
                return SqlDbType.Char;
            else if (name == aDistrict)
                return SqlDbType.Char;
            else if (name == aIsBad)
                return SqlDbType.Bit;
            else if (name == aIsHand)
                return SqlDbType.Bit;
            else
                return SqlDbType.VarChar;
        }

        /// <summary>
        /// Names the referenced type for columns that hold an ID of another record; for example
        /// "Platform" resolves to TradeUser and "Region" to Region00. Other names return null,
        /// meaning a plain value column.
        /// </summary>
        public override Type GetLinkObjectType(string name)
        {
            if (name == aPlatform)
                return TradeUser.TypeObject;
            else if (name == aCustomer)
                return Customer.TypeObject;
            else if (name == aContractGroup)
                return ContractGroup.TypeObject;
            else if (name == aContractType)
                return ContractType.TypeObject;
            else if (name == aPurchaseStatus)
                return PurchaseStatus.TypeObject;
            else if (name == aCountry)
                return Country.TypeObject;
            else if (name == aCity)
                return City.TypeObject;
            else if (name == aRegion)
                return Region00.TypeObject;
            else return null;
        }

        /// <summary>
        /// Maps the three collection names to their child types; these same names are the keys the
        /// child getters look up in the field store and that _AllAttributesWithSub registers with
        /// AttributeChild.
        /// </summary>
        public override Type GetChildObjectType(string name)
        {
            if (name == aLots)
                return Lot.TypeObject;
            else if (name == aTenderDocs)
                return PurchaseDoc.TypeObject;
            else if (name == aContractFinances)
                return PurchaseFinance.TypeObject;
            else return null;
        }

        /// <summary>
        /// All three child types point back through a column named "Purchase", which is also the
        /// column the child queries filter on and the Criteria in BeforeDelete use; other names
        /// defer to the base class.
        /// </summary>
        public override string GetChildObjectParentKeyName(string name)
        {
            if (name == aLots)
                return "Purchase";
            else if (name == aTenderDocs)
                return "Purchase";
            else if (name == aContractFinances)
                return "Purchase";
            else return base.GetChildObjectParentKeyName(name);
        }

        public override string PrimaryKeyName		{ get { return aID; } }
        public override AttributesCollection AllAttributes { get { return _AllAttributes; } }

        #endregion
        #region Static properties
       
        /// <summary>
        /// Builds a fresh collection on every read: the plain columns, then Path entries that pull
        /// named fields from the linked Region, Customer, status, platform, group and type records,
        /// then AttributeChild entries so a query can load lots, documents and finances with the
        /// purchase. Callers that keep the result get their own copy, while the static field always
        /// holds the latest one built.
        /// </summary>
        public static AttributesCollection _AllAttributesWithSub
        {
            get
            {
                __AllAttributesWithSub = AttributesCollection.Create();
                __AllAttributesWithSub.AddRange(_AllAttributes);
                __AllAttributesWithSub.Add(new Path(aRegion, "Name"));
                __AllAttributesWithSub.Add(new Path(aCustomer, Customer.aName));
                __AllAttributesWithSub.Add(new Path(aCustomer, Customer.aINN));
                __AllAttributesWithSub.Add(new Path(aCustomer, Customer.aKPP));
                __AllAttributesWithSub.Add(new Path(aCustomer, Customer.aRegion));
                __AllAttributesWithSub.Add(new Path(aCustomer, Customer.aDistrict));
                __AllAttributesWithSub.Add(new Path(aPurchaseStatus, PurchaseStatus.aName));
                __AllAttributesWithSub.Add(new Path(aPlatform, TradeUser.aName));
                __AllAttributesWithSub.Add(new Path(aContractGroup, ContractGroup.aName));
                __AllAttributesWithSub.Add(new Path(aContractType, ContractType.aName));
                __AllAttributesWithSub.Add(new Path(aPurchaseStatus, PurchaseStatus.aName));
                // Each AttributeChild nests that child type's own attribute set; lots and finances
                // pass their extended sets, documents their plain _AllAttributes.
                __AllAttributesWithSub.Add(new AttributeChild(aLots, Lot.TypeObject, Lot._AllAttributesWithSub));
                __AllAttributesWithSub.Add(new AttributeChild(aTenderDocs, PurchaseDoc.TypeObject, PurchaseDoc._AllAttributes));
                __AllAttributesWithSub.Add(new AttributeChild(aContractFinances, PurchaseFinance.TypeObject, PurchaseFinance._AllAttributesWithSub));                
                return __AllAttributesWithSub;
            }
        }
       
        #endregion
        #region Static Mothods

        public static Type TypeObject { get { return typeof(Purchase); } }

        /// <summary>
        /// Returns a new, unsaved object whose field store is empty, so ID reads -1 and the child
        /// getters return empty lists without querying.
        /// </summary>
        public static Purchase CreateInstance()
        {
            Purchase obj = new Purchase();
            return obj;
        }

        /// <summary>
        /// Loads by primary key through BaseObject.Fetch and casts the result; a null result casts
        /// to null.
        /// </summary>
        public static Purchase Fetch(object primaryKey)
        {
            return (Purchase)BaseObject.Fetch(typeof(Purchase), primaryKey);
        }
        /// <summary>
        /// Same as the single-argument Fetch but limits the loaded columns to returnAttributes, for
        /// example _SubjectAttributes.
        /// </summary>
        public static Purchase Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Purchase)BaseObject.Fetch(typeof(Purchase), primaryKey, returnAttributes);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Read-only; -1 when the field is absent, as on a new object. The child getters query only
        /// when ID &gt; 0, and BeforeDelete returns early when ID &lt;= 0.
        /// </summary>
        public int ID
        {
            get 
            {
                if (GetField(aID) == null)
                    return -1;
                return (int)Fields[aID];
            }
        }
        /// <summary>
        /// Absent City reads as -1, while PlatformID, CustomerID and the group, type and status IDs
        /// read as 0 when absent; code that tests for "no value" must use the default of the
        /// property it reads.
        /// </summary>
        public int CityID
        {
            get 
            {
                if (GetField(aCity) == null)
                    return -1;
                return (int)Fields[aCity];
            }
            set
            {
                SetField(aCity, value);
                SetFieldModif(aCity, true);
            }
        }
        /// <summary>
        /// The object getter resolves the linked City through GetLinkField, and the setter stores
        /// the object through the indexer under the same "City" key that CityID reads as an int.
        /// </summary>
        public City City
        { 
            get { return GetLinkField(aCity) as City; }
            set { this[aCity] = value; }
        }
        public int CountryID
        {
            get
            {
                if (GetField(aCountry) == null)
                    return -1;
                return (int)Fields[aCountry];
            }
            set
            {
                SetField(aCountry, value);
                SetFieldModif(aCountry, true);
            }
        }
        public Country Country
        {
            get { return GetLinkField(aCountry) as Country; }
            set { this[aCountry] = value; }
        }
        /// <summary>
        /// Returns 0 when absent; the setter writes through SetField and then flags the field
        /// modified with SetFieldModif, the same pattern used by most scalar setters here.
        /// </summary>
        public int PlatformID
        {
            get { return GetField(aPlatform) == null ? 0 : (int)Fields[aPlatform]; }
            set
            {
                SetField(aPlatform, value);
                SetFieldModif(aPlatform, true);
            }
        }
        public TradeUser Platform
        {
            get { return GetLinkField(aPlatform) as TradeUser; }
            set { this[aPlatform] = value; }
        }
        /// <summary>
        /// String getters return null when the field is absent; otherwise the value read through
        /// the indexer is cast to string.
        /// </summary>
        public string PurchasePlatformID
		{
            get { return GetField(aPurchasePlatformID) == null ? null : (string)this[aPurchasePlatformID]; }
            set
            {
                SetField(aPurchasePlatformID, value);
                SetFieldModif(aPurchasePlatformID, true);
            }
        }
        /// <summary>
        /// An absent date reads as EmptyDateTime, not DateTime.MinValue or null, so comparisons
        /// should test against EmptyDateTime.
        /// </summary>
        public DateTime PurchaseStart
        {
            get { return GetField(aPurchaseStart) == null ? EmptyDateTime : (DateTime)Fields[aPurchaseStart]; }
            set
            {
                SetField(aPurchaseStart, value);
                SetFieldModif(aPurchaseStart, true);
            }
        }

        public DateTime PurchaseFinishDate
        {
            get { return GetField(aPurchaseFinishDate) == null ? EmptyDateTime : (DateTime)Fields[aPurchaseFinishDate]; }
            set
            {
                SetField(aPurchaseFinishDate, value);
                SetFieldModif(aPurchaseFinishDate, true);
            }
        }

        /// <summary>
        /// Unlike PurchaseStart, this setter goes through the indexer and does not call
        /// SetFieldModif itself; the same holds for InsertDate, ResultDate and the Tender*,
        /// Payment*, Link and Customer setters.
        /// </summary>
        public DateTime ChangeDate
        {
            get { return GetField(aChangeDate) == null ? EmptyDateTime : (DateTime)Fields[aChangeDate]; }
            set { this[aChangeDate] = value; }
        }

        public DateTime InsertDate
        {
            get { return GetField(aInsertDate) == null ? EmptyDateTime : (DateTime)Fields[aInsertDate]; }
            set { this[aInsertDate] = value; }
        }
        public DateTime ResultDate
        {
            get { return GetField(aResultDate) == null ? EmptyDateTime : (DateTime)Fields[aResultDate]; }
            set { this[aResultDate] = value; }
        }

        public DateTime ContractDate
        {
            get { return GetField(aContractDate) == null ? EmptyDateTime : (DateTime)Fields[aContractDate]; }
            set
            {
                SetField(aContractDate, value);
                SetFieldModif(aContractDate, true);
            }
        }

        public string PurchasePlace
		{
            get { return GetField(aPurchasePlace) == null ? null : (string)this[aPurchasePlace]; }
            set
            {
                SetField(aPurchasePlace, value);
                SetFieldModif(aPurchasePlace, true);
            }
        }
        /// <summary>
        /// Values above 9999999999999999 are stored as exactly that cap: setting 12345678901234567
        /// first writes the value, then the check overwrites it with 9999999999999999. Values at or
        /// below the cap, including negatives, are stored unchanged.
        /// </summary>
        public decimal StartPrice
        {
            get { return GetField(aStartPrice) == null ? 0 : (decimal)Fields[aStartPrice]; }
            set
            {
                this[aStartPrice] = value;
                if (value > 9999999999999999m)
                {
                    this[aStartPrice] = 9999999999999999m;
                }
            }
        }
        /// <summary>
        /// Same cap as StartPrice: any value above 9999999999999999 is replaced by 9999999999999999
        /// after the first write.
        /// </summary>
        public decimal Price
        {
            get { return GetField(aPrice) == null ? 0 : (decimal)Fields[aPrice]; }
            set
            {
                this[aPrice] = value;
                if (value > 9999999999999999m)
                {
                    this[aPrice] = 9999999999999999m;
                }
            }
        }
        /// <summary>
        /// The getter resolves the link through GetLinkField("ContractGroup"), but the setter
        /// stores the object under the indexer key ".ContractGroup" and then copies its ID into
        /// ContractGroupID; assigning null sets the ID to 0.
        /// </summary>
        public ContractGroup ContractGroup
		{
            get { return GetLinkField(aContractGroup) as ContractGroup; }
            set
            {
                this[".ContractGroup"] = value;
                if (value != null)
                    ContractGroupID = value.ID;
                else
                    ContractGroupID = 0;
            }
        }
        public int ContractGroupID
        {
            get { return GetField(aContractGroup) == null ? 0 : (int)Fields[aContractGroup]; }
            set { this[aContractGroup] = value; }
        }
        /// <summary>
        /// The getter reads the indexer key ".ContractType" directly rather than GetLinkField; the
        /// setter stores the object there and mirrors value.ID into ContractTypeID, or 0 for null.
        /// </summary>
        public ContractType ContractType
        {
            get { return this[".ContractType"] as ContractType; }
            set
            {
                this[".ContractType"] = value;
                if (value != null)
                    ContractTypeID = value.ID;
                else
                    ContractTypeID = 0;
            }
        }
        public int ContractTypeID
        {
            get { return GetField(aContractType) == null ? 0 : (int)Fields[aContractType]; }
            set { this[aContractType] = value; }
        }
        /// <summary>
        /// Works like ContractType: the object lives under ".PurchaseStatus", and its ID is copied
        /// into PurchaseStatusID, which is written with SetField plus SetFieldModif.
        /// </summary>
        public PurchaseStatus PurchaseStatus
        {
            get { return this[".PurchaseStatus"] as PurchaseStatus; }
            set
            {
                this[".PurchaseStatus"] = value;
                if (value != null)
                    PurchaseStatusID = value.ID;
                else
                    PurchaseStatusID = 0;
			}
		}
		public int PurchaseStatusID
		{
			get { return GetField(aPurchaseStatus) == null ? 0 : (int)Fields[aPurchaseStatus]; }
			set
			{
				SetField(aPurchaseStatus, value);
				SetFieldModif(aPurchaseStatus, true);
			}
		}
        public string Subject
		{
            get { return GetField(aSubject) == null ? null : (string)this[aSubject]; }
            set
            {
                SetField(aSubject, value);
                SetFieldModif(aSubject, true);
            }
        }
        public string Comment
		{
            get { return GetField(aComment) == null ? null : (string)this[aComment]; }
            set
            {
                SetField(aComment, value);
                SetFieldModif(aComment, true);
            }
        }
        public string Link
		{
            get { return GetField(aLink) == null ? null : (string)this[aLink]; }
            set { this[aLink] = value; }
        }       
        /// <summary>
        /// Integer bit field stored as Int; reads 0 when absent.
        /// </summary>
        public int Flags
        {
            get { return GetField(aFlags) == null ? 0 : (int)Fields[aFlags]; }
            set
            {
                SetField(aFlags, value);
                SetFieldModif(aFlags, true);
            }
        }        
        public string TenderClassific
		{
            get { return GetField(aTenderClassific) == null ? null : (string)this[aTenderClassific]; }
            set { this[aTenderClassific] = value; }
        }
        public string TenderOfficialLink
		{
            get { return GetField(aTenderOfficialLink) == null ? null : (string)this[aTenderOfficialLink]; }
            set { this[aTenderOfficialLink] = value; }
        }
        public string TenderOfficialName
		{
            get { return GetField(aTenderOfficialName) == null ? null : (string)this[aTenderOfficialName]; }
            set { this[aTenderOfficialName] = value; }
        }
        public string TenderLink
		{
            get { return GetField(aTenderLink) == null ? null : (string)this[aTenderLink]; }
            set { this[aTenderLink] = value; }
        }
        public string PaymentForm
		{
            get { return GetField(aPaymentForm) == null ? null : (string)this[aPaymentForm]; }
            set { this[aPaymentForm] = value; }
        }
        public string PaymentConditions
		{
            get { return GetField(aPaymentConditions) == null ? null : (string)this[aPaymentConditions]; }
            set { this[aPaymentConditions] = value; }
        }
        /// <summary>
        /// Customer and CustomerID share the "Customer" key: the object setter and the int setter
        /// both write through the indexer to that one entry.
        /// </summary>
        public Customer Customer
        {
            get { return GetLinkField(aCustomer) as Customer; }
            set { this[aCustomer] = value; }
        }
        public int CustomerID
        {
            get { return GetField(aCustomer) == null ? 0 : (int)Fields[aCustomer]; }
            set { this[aCustomer] = value; }
        }            
        /// <summary>
        /// Getter yields "00" when absent. The setter keeps only values of exactly two characters;
        /// null, empty or any other length is stored as "00", so "7" becomes "00" while "77" is
        /// kept.
        /// </summary>
        public string Region
        {
            get { return GetField(aRegion) == null ? "00" : (string)this[aRegion]; }
            set
            {
                this[aRegion] = value;
                if (String.IsNullOrEmpty(value) || value.Length != 2)
                    this[aRegion] = "00";
                else
                    this[aRegion] = value;
            }
        }
        /// <summary>
        /// Shares the "Region" key with the string Region property; setting the linked Region00
        /// object goes through the indexer directly and skips the two-character check.
        /// </summary>
        public Region00 Region00
        {
            get { return GetLinkField(aRegion) as Region00; }
            set { this[aRegion] = value; }
        }
        /// <summary>
        /// Like Region but four characters: anything that is null, empty or not exactly four long
        /// is stored as "0000", which is also the absent default.
        /// </summary>
        public string District
        {
            get {return GetField(aDistrict) == null ? "0000" : (string)this[aDistrict];}
            set 
            {
                if (String.IsNullOrEmpty(value) || value.Length != 4)
                    this[aDistrict] = "0000";
                else
                    this[aDistrict] = value;
            }
        }              
        public bool IsBad
        {
            get { return GetField(aIsBad) == null ? false : (bool)Fields[aIsBad]; }
            set
            {
                SetField(aIsBad, value);
                SetFieldModif(aIsBad, true);
            }
        }
        /// <summary>
        /// Not part of _AllAttributes, so it holds a value only when something sets it or the
        /// loaded fields include it; absent reads as -1.
        /// </summary>
        public int LastDays
        {
            get { return GetField(aLastDays) == null ? -1 : (int)Fields[aLastDays]; }
            set
            {
                SetField(aLastDays, value);
                SetFieldModif(aLastDays, true);
            }
        }
        public bool IsHand
        {
            get { return GetField(aIsHand) == null ? false : (bool)Fields[aIsHand]; }
            set
            {
                SetField(aIsHand, value);
                SetFieldModif(aIsHand, true);
            }
        }

        /// <summary>
        /// Builds the cached lot list once, in two stages; the list it returns is the one AfterSave
        /// walks and BeforeDelete clears.
        /// </summary>
        public List<Lot> Lots
        {
            get
            {
                if (_Lot == null)
                {
                    // Stage one: if child rows were loaded into the field store (for example
                    // through the AttributeChild in _AllAttributesWithSub), move them into the
                    // typed list and remove the raw field so they are not read twice. The
                    // conversion uses "as", so an item of another type is added as null.
                    if (this[aLots] != null)
                    {
                        BaseObjectList oldList = this[aLots] as BaseObjectList;
                        RemoveField(aLots);
                        _Lot = new List<Lot>();
                        if (oldList != null)
                        {
                            foreach (BaseObject o in oldList)
                            {
                                BaseObject item = o as BaseObject;
                                _Lot.Add(item as Lot);
                            }
                        }
                    }
                }

                // Stage two runs only when stage one found nothing: start an empty list and query
                // the database.
                if (_Lot == null)
                {
                    _Lot = new List<Lot>();
                    // A new purchase (ID -1) gets an empty list without a query. Otherwise lots
                    // are loaded with their extended attributes where the Purchase column equals
                    // this ID, for example "[Purchase]=42".
                    if (ID > 0)
                    {
                        Query query = new Query(Lot.TypeObject);
                        query.Attributes.Add(Lot._AllAttributesWithSub);
                        query.AddCriterion("AND", "[Purchase]=" + ID);
                        BaseObjectList oldList = query.Run();
                        if (oldList != null)
                        {
                            foreach (BaseObject o in oldList)
                            {
                                BaseObject item = o as BaseObject;
                                _Lot.Add((Lot)item);
                            }
                        }
                    }
                }
                return _Lot;
            }
        }
        /// <summary>
        /// Same two-stage load as Lots, for documents.
        /// </summary>
        public List<PurchaseDoc> TenderDocs
        {
            get
            {
                if (_TenderDoc == null)
                {
                    if (this[aTenderDocs] != null)
                    {
                        BaseObjectList oldList = this[aTenderDocs] as BaseObjectList;
                        RemoveField(aTenderDocs);
                        _TenderDoc = new List<PurchaseDoc>();
                        if (oldList != null)
                        {
                            foreach (BaseObject o in oldList)
                            {
                                BaseObject item = o as BaseObject;
                                _TenderDoc.Add(item as PurchaseDoc);
                            }
                        }
                    }
                }

                if (_TenderDoc == null)
                {
                    _TenderDoc = new List<PurchaseDoc>();
                    if (ID > 0)
                    {
                        Query query = new Query(PurchaseDoc.TypeObject);
                        // Documents are queried with the plain PurchaseDoc attribute set, matching
                        // the set registered for them in _AllAttributesWithSub.
                        query.Attributes.Add(PurchaseDoc._AllAttributes);
                        query.AddCriterion("AND", "[Purchase]=" + ID);
                        BaseObjectList oldList = query.Run();
                        if (oldList != null)
                        {
                            foreach (BaseObject o in oldList)
                            {
                                BaseObject item = o as BaseObject;
                                _TenderDoc.Add((PurchaseDoc)item);
                            }
                        }
                    }
                }
                return _TenderDoc;
            }
        }
        /// <summary>
        /// Same two-stage load as Lots, for finance rows.
        /// </summary>
        public List<PurchaseFinance> ContractFinances
        {
            get
            {
                if (_ContractFinance == null)
                {
                    if (this[aContractFinances] != null)
                    {
                        BaseObjectList oldList = this[aContractFinances] as BaseObjectList;
                        RemoveField(aContractFinances);
                        _ContractFinance = new List<PurchaseFinance>();
                        if (oldList != null)
                        {
                            foreach (BaseObject o in oldList)
                            {
                                BaseObject item = o as BaseObject;
                                _ContractFinance.Add(item as PurchaseFinance);
                            }
                        }
                    }
                }

                if (_ContractFinance == null)
                {
                    _ContractFinance = new List<PurchaseFinance>();
                    if (ID > 0)
                    {
                        Query query = new Query(PurchaseFinance.TypeObject);
                        // The database query here uses PurchaseFinance._AllAttributes, while the
                        // AttributeChild path in _AllAttributesWithSub loads finance rows with
                        // PurchaseFinance._AllAttributesWithSub.
                        query.Attributes.Add(PurchaseFinance._AllAttributes);
                        query.AddCriterion("AND", "[Purchase]=" + ID);
                        BaseObjectList oldList = query.Run();
                        if (oldList != null)
                        {
                            foreach (BaseObject o in oldList)
                            {
                                BaseObject item = o as BaseObject;
                                _ContractFinance.Add((PurchaseFinance)item);
                            }
                        }
                    }
                }
                return _ContractFinance;
            }
        }

        #endregion
        #region Override methods (save)

        /// <summary>
        /// Runs after this purchase is saved and pushes its ID down to every child in the cached
        /// lists. Lists that were never read stay null and are skipped, so children not loaded into
        /// memory are left as they are.
        /// </summary>
        public override void AfterSave(BaseObjectList save_list)
        {
            // A null save_list means this call owns the save and runs it at the end; otherwise
            // modified children are appended to the caller's list and the caller saves them.
            bool need_run_saving = (save_list == null);
            if (save_list == null)
                save_list = new BaseObjectList();
            // For each loaded lot, the goods in its own cached _Good list get Purchase set to this
            // ID first, then the lot itself. The goods are not added to save_list here.
            if (_Lot != null)
            {
                foreach (Lot item in _Lot)
                {
                    if (item._Good != null)
                    {
                        foreach (Good good in item._Good)
                        {
                            if (good.Purchase != ID)
                                good.Purchase = ID;
                        }
                    }
                    // Both branches end with item.Purchase equal to ID: new items are always
                    // assigned, existing ones only when they differ.
                    if (item.IsNew)
                    {
                        item.Purchase = ID;
                    }
                    else if (item.Purchase != ID)
                        item.Purchase = ID;

                    // Only children that report modification are queued; assigning Purchase above
                    // can be what makes an existing child modified.
                    if (item.WasModified)
                    {
                        save_list.Add(item);
                    }
                }
            }

            // Documents follow the same assign-then-queue rule as lots, without a nested goods
            // level.
            if (_TenderDoc != null)
            {
                foreach (PurchaseDoc item in _TenderDoc)
                {
                    if (item.IsNew)
                    {
                        item.Purchase = ID;
                    }
                    else if (item.Purchase != ID)
                        item.Purchase = ID;

                    if (item.WasModified)
                    {
                        save_list.Add(item);
                    }
                }
            }

            // Finance rows follow the same assign-then-queue rule.
            if (_ContractFinance != null)
            {
                foreach (PurchaseFinance item in _ContractFinance)
                {
                    if (item.IsNew)
                    {
                        item.Purchase = ID;
                    }
                    else if (item.Purchase != ID)
                        item.Purchase = ID;

                    if (item.WasModified)
                    {
                        save_list.Add(item);
                    }
                }
            }

            // Nothing is written when another caller owns the list or when no child was modified.
            if (need_run_saving && save_list.Count > 0)
            {
                SaveQuery sq = new SaveQuery();
                sq.SaveRows(save_list);
            }
        }

        #endregion

        #region Delete
        /// <summary>
        /// Removes child rows in the database before the purchase itself is deleted, in the order
        /// lots, goods, documents and finances, each by matching the Purchase column to this ID. A
        /// purchase with ID &lt;= 0 has no stored children, so the method returns at once. Clearing
        /// each cached list first goes through its getter, which may query the database before the
        /// list is emptied, so AfterSave afterwards finds no children to re-save.
        /// </summary>
        public override void BeforeDelete()
        {
            if (ID <= 0)
                return;
            // lot
            Lots.Clear();
            // Lot rows are removed by condition, not one by one, so rows never loaded into Lots
            // are removed as well.
            DeleteQuery delLot = new DeleteQuery(Lot.TypeObject);
            delLot.Condition.Add(new Criteria("Purchase", ID));
            delLot.Delete();

            //goods
            DeleteQuery delGood = new DeleteQuery(Good.TypeObject);
            // Goods have no cached list on Purchase; they are removed directly by their own
            // Purchase column.
            delGood.Condition.Add(new Criteria("Purchase", ID));
            delGood.Delete();
           
            //TenderDoc
            TenderDocs.Clear();
            // Runs after TenderDocs has been emptied above; every stored document row with this
            // Purchase value is removed.
            DeleteQuery delDoc = new DeleteQuery(PurchaseDoc.TypeObject);
            delDoc.Condition.Add(new Criteria("Purchase", ID));
            delDoc.Delete();

            //PurchaseFinance
            ContractFinances.Clear();
            // Runs after ContractFinances has been emptied above; every stored finance row with
            // this Purchase value is removed.
            DeleteQuery delFin = new DeleteQuery(PurchaseFinance.TypeObject);
            delFin.Condition.Add(new Criteria("Purchase", ID));
            delFin.Delete();
        }

        #endregion
    }
}
