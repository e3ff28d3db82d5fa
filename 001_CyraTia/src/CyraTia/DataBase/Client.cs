/*
 * Maps one client record onto the BaseObject field store: string attribute names act as field keys
 * and column names, and schema methods tell the base class each column's SQL type, which columns
 * link to other objects and which names are child collections. Typed properties read and write the
 * same store, returning fallbacks such as null, 0, -1, false or EmptyDateTime when a field is
 * absent. Child collections (contacts, events, files, users, prices) are cached lazily in
 * non-serialized lists. A list is filled from a preloaded field or, for most of them, by a query
 * on the client's ID. AfterSave points the loaded children at this client's ID and saves the
 * modified ones in one batch, and BeforeDelete removes the linked user and all child rows keyed by
 * this ID. The static constructor builds the one attribute list that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CyraTia.DataBase;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Serializable with the deserialization constructor below; the cached child lists and region
    /// are NonSerialized, so after deserialization they start null and are rebuilt on first access.
    /// </summary>
    [Serializable]
    public class Client : BaseObject
    {
        /// <summary>
        /// A fresh instance has no fields set, so ID reads -1 and the child-list getters return
        /// empty lists without querying.
        /// </summary>
        public Client() : base() { }
        /// <summary>
        /// Deserialization constructor; it passes the serialized state straight to the base class
        /// and restores none of the NonSerialized caches.
        /// </summary>
        public Client(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// TableName is derived from ObjectType, so this object maps to "ClientTable"; changing
        /// ObjectType also changes the table name.
        /// </summary>
        public override string ObjectType { get { return "Client"; } }
        public override string TableName { get { return ObjectType + "Table"; } }

        #region AttributeNames
        /// <summary>
        /// These constants are the field keys used by every property below. Most are also column
        /// names in _AllAttributes, but Users, CRM_Contact, CRM_Event, CRM_ClientPrices and
        /// CRM_Files are left out of it and serve only as keys for preloaded child lists.
        /// </summary>
        public const string aID = "ID";
        public const string aOwnerUser = "OwnerUser";
        public const string aCreatedUser = "CreatedUser";
        public const string aUser = "User";
        public const string aUsers = "Users";
        public const string aAppointedManager = "AppointedManager";
        public const string aContactPersonName = "ContactPersonName";
        public const string aContactMail = "ContactMail";
        public const string aContactTelephone = "ContactTelephone";
        public const string aContactTradePlatform = "ContactTradePlatform";
        public const string aContactComment = "ContactComment";
        public const string aCompanyFullName = "CompanyFullName";
        public const string aCompanyAddresseeName = "CompanyAddresseeName";
        public const string aCompanyShortName = "CompanyShortName";
        public const string aINN = "INN";
        public const string aKPP = "KPP";
        public const string aLegalAddress = "LegalAddress";
        public const string aPostAddress = "PostAddress";
        public const string aEqualPostAndLegal = "EqualPostAndLegal";
        public const string aTelephone = "Telephone";
        public const string aFax = "Fax";
        public const string aBank = "Bank";
        public const string aBIK = "BIK";
        public const string aSettlementAccount = "SettlementAccount";
        public const string aCorrespondentAccount = "CorrespondentAccount";
        public const string aPersonsAccount = "PersonsAccount";
        public const string aWebLink = "WebLink";
        public const string aChiefFullName = "ChiefFullName";
        public const string aChiefPost = "ChiefPost";
        public const string aChiefWorksOnTheBasis = "ChiefWorksOnTheBasis";
        public const string aCertificateOfRegistration = "CertificateOfRegistration";
        public const string aOS = "OS";
        public const string aBankClientVersion = "BankClientVersion";
        public const string aDateOfTenders = "DateOfTenders";
        public const string aTradePlatforms = "TradePlatforms";
        public const string aEnable = "Enable";
        public const string aState = "State";
        public const string aComment = "Comment";
        public const string aDateTime = "DateTime";
        public const string aTypeState = "TypeState";
        public const string aRegion = "Region";
        public const string aRegionUR = "RegionUR";
        public const string aRegionID = "RegionID";
        public const string aFlag = "Flag";
        public const string aIsClient = "IsClient";
        public const string aClientGroup = "ClientGroup";
        public const string aCRM_Contact = "CRM_Contact";
        public const string aCRM_Event = "CRM_Event";
        public const string aCRM_ClientPrices = "CRM_ClientPrices";
        public const string aCRM_Files = "CRM_Files";
        public const string aFworker = "Fworker";
        public const string aContactDate = "ContactDate";
        public const string aTpZakazRF = "TpZakazRF";
        public const string aTpTorbetra = "TpTorbetra";
        public const string aReCreate = "ReCreate";
        public const string aBusinessmenRegInfoSeries = "BusinessmenRegInfoSeries";
        public const string aBusinessmenRegInfoNumber = "BusinessmenRegInfoNumber";
        public const string aBusinessmenRegInfoDate = "BusinessmenRegInfoDate";
        public const string aBusinessmenRegInfoWhomGiven = "BusinessmenRegInfoWhomGiven";
        public const string aAuthorizedPersonName = "AuthorizedPersonName";
        #endregion

        #region UidtablesSchema
        /// <summary>
        /// Tells the base class the SqlDbType of each column. Any name not matched falls through to
        /// VarChar, so a new int, bit or date column must be added here explicitly. For example
        /// INN, BIK and BusinessmenRegInfoDate all come out as VarChar. Region and RegionUR are
        /// Char because they hold region codes that also act as links.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;
            else if (name == aUser) return SqlDbType.Int;
            else if (name == aOwnerUser) return SqlDbType.Int;
            else if (name == aTypeState) return SqlDbType.Int;
            else if (name == aEqualPostAndLegal) return SqlDbType.Bit;
            else if (name == aEnable) return SqlDbType.Bit;
            else if (name == aState) return SqlDbType.Int;
            else if (name == aDateOfTenders) return SqlDbType.DateTime;
            else if (name == aDateTime) return SqlDbType.DateTime;
            else if (name == aClientGroup) return SqlDbType.Int;
            else if (name == aFlag) return SqlDbType.Int;
            else if (name == aIsClient) return SqlDbType.Bit;
            else if (name == aRegion) return SqlDbType.Char;
            else if (name == aRegionUR) return SqlDbType.Char;
            else if (name == aFworker) return SqlDbType.Int;
            else if (name == aContactDate) return SqlDbType.DateTime;
            else if (name == aTpZakazRF) return SqlDbType.Bit;
            else if (name == aTpTorbetra) return SqlDbType.Bit;
            else if (name == aReCreate) return SqlDbType.Bit;
            else return SqlDbType.VarChar;
        }
        #endregion
        #region LinkSchema
        /// <summary>
        /// Names the type that each linking attribute points to; null means the attribute is a
        /// plain value. Region and RegionUR both resolve to Region00. RegionID is not listed here,
        /// which is why CRMRegion resolves its object by hand.
        /// </summary>
        public override Type GetLinkObjectType(string name)
        {
            if (name == aUser) return Dealer.TypeObject;
            else if (name == aOwnerUser) return Dealer.TypeObject;
            else if (name == aCreatedUser) return Dealer.TypeObject;
            else if (name == aAppointedManager) return User.TypeObject;
            else if (name == aClientGroup) return ClientGroup.TypeObject;
            else if (name == aTypeState) return ClientTypeState.TypeObject;
            else if (name == aState) return ClientState.TypeObject;
            else if (name == aRegion) return Region00.TypeObject;
            else if (name == aRegionUR) return Region00.TypeObject;
            else if (name == aFworker) return Fworker.TypeObject;
            else return null;
        }
        #endregion
        #region ChildSchema

        /// <summary>
        /// Only Users, CRM_ClientPrices and CRM_Files are declared as child collections here.
        /// Contacts and events are loaded by their properties' own queries.
        /// </summary>
        public override Type GetChildObjectType(string name)
        {
            if (name == aUsers) return User.TypeObject;
            else if (name == aCRM_ClientPrices) return CRM_ClientPrice.TypeObject;
            else if (name == aCRM_Files) return CRM_File.TypeObject;
            else return null;
        }

        /// <summary>
        /// Each declared child table refers back to the client through a column named "Client".
        /// This is the same column that the property queries and the BeforeDelete criteria filter
        /// on.
        /// </summary>
        public override string GetChildObjectParentKeyName(string name)
        {
            if (name == aUsers) return "Client";
            else if (name == aCRM_ClientPrices) return "Client";
            else if (name == aCRM_Files) return "Client";
            else return null;
        }

        #endregion
        #region BaseFields

        /// <summary>
        /// The primary key is the ID attribute, which the ID property reads with -1 as its
        /// fallback.
        /// </summary>
        public override string PrimaryKeyName { get { return aID; } }

        /// <summary>
        /// Static, so one collection serves every Client instance; it is filled once by the static
        /// constructor and returned by AllAttributes.
        /// </summary>
        public static AttributesCollection _AllAttributes;//Все аттрибуты
        public override AttributesCollection AllAttributes { get { return _AllAttributes; } }

        //Имя таблицы и тип обьекта
        public static Type TypeObject { get { return typeof(Client); } }

        //Создание и получение
        static Client()
        {
            // Lists the stored columns in one order, including CreatedUser, AppointedManager and
            // RegionID. The child-collection keys are left out because they are not columns of
            // this table.
            _AllAttributes = AttributesCollection.Create(aID, aUser, aOwnerUser, aCreatedUser, aAppointedManager, aContactPersonName,
                aContactMail, aContactTelephone, aContactTradePlatform,
                aContactComment, aCompanyFullName,
                aCompanyAddresseeName, aCompanyShortName, aINN, aKPP, aLegalAddress,
                aPostAddress, aEqualPostAndLegal, aRegion, aRegionUR, aTelephone, aFax, aBank,
                aBIK, aSettlementAccount, aCorrespondentAccount, aPersonsAccount,
                aChiefFullName, aChiefPost, aChiefWorksOnTheBasis, aOS, aBankClientVersion,
                aCertificateOfRegistration, aDateOfTenders, aTradePlatforms, aEnable,
                aState, aComment, aDateTime, aIsClient, aClientGroup, aRegionID, aFlag, aTypeState,
                aFworker, aContactDate,
                aTpZakazRF, aTpTorbetra, aReCreate,
                aBusinessmenRegInfoSeries, aBusinessmenRegInfoNumber, aBusinessmenRegInfoDate, aBusinessmenRegInfoWhomGiven,
                aAuthorizedPersonName);
        }

        /// <summary>
        /// Returns an unsaved client with no fields set; its ID is -1 until a key is stored.
        /// </summary>
        public static Client CreateInstance()
        {
            Client newItem = new Client();
            return newItem;
        }

        /// <summary>
        /// Delegates to the base Fetch by type and key and casts the result to Client.
        /// </summary>
        public static Client Fetch(object primaryKey)
        {
            return (Client)Fetch(Client.TypeObject, primaryKey);
        }

        /// <summary>
        /// Same as the overload above, but passes returnAttributes to the base Fetch. Properties
        /// whose field is not present afterwards return their fallbacks.
        /// </summary>
        public static Client Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Client)Fetch(Client.TypeObject, primaryKey, returnAttributes);
        }

        #endregion

        #region PublicFields

        /// <summary>
        /// -1 when the key field is absent. The child loaders test ID &gt; 0 and BeforeDelete tests
        /// ID &lt;= 0, so an unsaved client never queries or deletes children.
        /// </summary>
        public int ID { get { if (this.GetField(Client.aID) == null) return -1; else return (int)Fields[Client.aID]; } }
        /// <summary>
        /// Each link comes as a pair: an object getter via GetLinkField and an int getter that
        /// reads the raw key, with 0 when empty. Both setters write the same slot through the
        /// indexer, so assigning either the object or the number replaces the one stored field.
        /// </summary>
        public Dealer OwnerUser { get { return this.GetLinkField(Client.aOwnerUser) as Dealer; } set { this[Client.aOwnerUser] = value; } }
        public int OwnerUserID { get { if (this[Client.aOwnerUser] == null) return 0; else return (int)Fields[Client.aOwnerUser]; } set { this[Client.aOwnerUser] = value; } }
        public User CreatedUser { get { return this.GetLinkField(Client.aCreatedUser) as User; } set { this[Client.aCreatedUser] = value; } }
        public int CreatedUserID { get { if (this[Client.aCreatedUser] == null) return 0; else return (int)Fields[Client.aCreatedUser]; } set { this[Client.aCreatedUser] = value; } }
        public User User { get { return this.GetLinkField(Client.aUser) as User; } set { this[Client.aUser] = value; } }
        public int UserID { get { if (this[Client.aUser] == null) return 0; else return (int)Fields[Client.aUser]; } set { this[Client.aUser] = value; } }
        public User AppointedManager { get { return this.GetLinkField(Client.aAppointedManager) as User; } set { this[Client.aAppointedManager] = value; } }
        public int AppointedManagerID { get { if (this[Client.aAppointedManager] == null) return 0; else return (int)Fields[Client.aAppointedManager]; } set { this[Client.aAppointedManager] = value; } }
        /// <summary>
        /// Pattern for the plain string columns: the getter returns null when the field is absent.
        /// The setter calls SetField and then SetFieldModif(true) to flag the column as changed.
        /// </summary>
        public string ContactPersonName { get { if (GetField(aContactPersonName) == null) return null; else return (string)this[Client.aContactPersonName]; }set { SetField(aContactPersonName, value); SetFieldModif(aContactPersonName, true); } }
        public string ContactMail { get { if (GetField(aContactMail) == null) return null; else return (string)this[Client.aContactMail]; }set { SetField(aContactMail, value); SetFieldModif(aContactMail, true); } }
        public string ContactComment { get { if (GetField(aContactComment) == null) return null; else return (string)this[Client.aContactComment]; }set { SetField(aContactComment, value); SetFieldModif(aContactComment, true); } }
        public string ContactTelephone { get { if (GetField(aContactTelephone) == null) return null; else return (string)this[Client.aContactTelephone]; }set { SetField(aContactTelephone, value); SetFieldModif(aContactTelephone, true); } }
        public string ContactTradePlatform { get { if (GetField(aContactTradePlatform) == null) return null; else return (string)this[Client.aContactTradePlatform]; }set { SetField(aContactTradePlatform, value); SetFieldModif(aContactTradePlatform, true); } }
        public string CompanyFullName { get { if (GetField(aCompanyFullName) == null) return null; else return (string)this[Client.aCompanyFullName]; }set { SetField(aCompanyFullName, value); SetFieldModif(aCompanyFullName, true); } }
        public string CompanyAddresseeName { get { if (GetField(aCompanyAddresseeName) == null) return null; else return (string)this[Client.aCompanyAddresseeName]; }set { SetField(aCompanyAddresseeName, value); SetFieldModif(aCompanyAddresseeName, true); } }
        public string CompanyShortName { get { if (GetField(aCompanyShortName) == null) return null; else return (string)this[Client.aCompanyShortName]; }set { SetField(aCompanyShortName, value); SetFieldModif(aCompanyShortName, true); } }
        public string INN { get { if (GetField(aINN) == null) return null; else return (string)this[Client.aINN]; }set { SetField(aINN, value); SetFieldModif(aINN, true); } }
        public string KPP { get { if (GetField(aKPP) == null) return null; else return (string)this[Client.aKPP]; }set { SetField(aKPP, value); SetFieldModif(aKPP, true); } }
        public string LegalAddress { get { if (GetField(aLegalAddress) == null) return null; else return (string)this[Client.aLegalAddress]; }set { SetField(aLegalAddress, value); SetFieldModif(aLegalAddress, true); } }
        public string PostAddress { get { if (GetField(aPostAddress) == null) return null; else return (string)this[Client.aPostAddress]; }set { SetField(aPostAddress, value); SetFieldModif(aPostAddress, true); } }
        /// <summary>
        /// A missing value reads as false rather than null because the property is a non-nullable
        /// bool.
        /// </summary>
        public bool EqualPostAndLegal { get { if (GetField(aEqualPostAndLegal) == null) return false; else return (bool)Fields[Client.aEqualPostAndLegal]; }set { SetField(aEqualPostAndLegal, value); SetFieldModif(aEqualPostAndLegal, true); } }
        /// <summary>
        /// Region (the char code) and Region00 (the linked object) share the Region field, and so
        /// do RegionUR and Region00UR. Setting one pair member therefore changes what the other
        /// returns.
        /// </summary>
        public string Region { get { if (GetField(aRegion) == null) return null; else return (string)this[Client.aRegion]; } set { SetField(aRegion, value); SetFieldModif(aRegion, true); } }
        public Region00 Region00 { get { return this.GetLinkField(Client.aRegion) as Region00; } set { this[Client.aRegion] = value; } }
        public string RegionUR { get { if (GetField(aRegionUR) == null) return null; else return (string)this[Client.aRegionUR]; } set { SetField(aRegionUR, value); SetFieldModif(aRegionUR, true); } }
        public Region00 Region00UR { get { return this.GetLinkField(Client.aRegionUR) as Region00; } set { this[Client.aRegionUR] = value; } }
        public string Telephone { get { if (GetField(aTelephone) == null) return null; else return (string)this[Client.aTelephone]; }set { SetField(aTelephone, value); SetFieldModif(aTelephone, true); } }
        public string Fax { get { if (GetField(aFax) == null) return null; else return (string)this[Client.aFax]; }set { SetField(aFax, value); SetFieldModif(aFax, true); } }
        public string Bank { get { if (GetField(aBank) == null) return null; else return (string)this[Client.aBank]; }set { SetField(aBank, value); SetFieldModif(aBank, true); } }
        public string BIK { get { if (GetField(aBIK) == null) return null; else return (string)this[Client.aBIK]; }set { SetField(aBIK, value); SetFieldModif(aBIK, true); } }
        public string SettlementAccount { get { if (GetField(aSettlementAccount) == null) return null; else return (string)this[Client.aSettlementAccount]; }set { SetField(aSettlementAccount, value); SetFieldModif(aSettlementAccount, true); } }
        public string CorrespondentAccount { get { if (GetField(aCorrespondentAccount) == null) return null; else return (string)this[Client.aCorrespondentAccount]; }set { SetField(aCorrespondentAccount, value); SetFieldModif(aCorrespondentAccount, true); } }
        public string PersonsAccount { get { if (GetField(aPersonsAccount) == null) return null; else return (string)this[Client.aPersonsAccount]; }set { SetField(aPersonsAccount, value); SetFieldModif(aPersonsAccount, true); } }
        public string ChiefFullName { get { if (GetField(aChiefFullName) == null) return null; else return (string)this[Client.aChiefFullName]; }set { SetField(aChiefFullName, value); SetFieldModif(aChiefFullName, true); } }
        public string ChiefPost { get { if (GetField(aChiefPost) == null) return null; else return (string)this[Client.aChiefPost]; }set { SetField(aChiefPost, value); SetFieldModif(aChiefPost, true); } }
        public string ChiefWorksOnTheBasis { get { if (GetField(aChiefWorksOnTheBasis) == null) return null; else return (string)this[Client.aChiefWorksOnTheBasis]; }set { SetField(aChiefWorksOnTheBasis, value); SetFieldModif(aChiefWorksOnTheBasis, true); } }
        public string CertificateOfRegistration { get { if (GetField(aCertificateOfRegistration) == null) return null; else return (string)this[Client.aCertificateOfRegistration]; }set { SetField(aCertificateOfRegistration, value); SetFieldModif(aCertificateOfRegistration, true); } }
        public string OS { get { if (GetField(aOS) == null) return null; else return (string)this[Client.aOS]; }set { SetField(aOS, value); SetFieldModif(aOS, true); } }
        public string BankClientVersion { get { if (GetField(aBankClientVersion) == null) return null; else return (string)this[Client.aBankClientVersion]; }set { SetField(aBankClientVersion, value); SetFieldModif(aBankClientVersion, true); } }
        /// <summary>
        /// A missing date reads as the EmptyDateTime sentinel, not null; callers should compare
        /// against Client.EmptyDateTime.
        /// </summary>
        public DateTime DateOfTenders { get { if (GetField(aDateOfTenders) == null) return Client.EmptyDateTime; else return (DateTime)Fields[Client.aDateOfTenders]; }set { SetField(aDateOfTenders, value); SetFieldModif(aDateOfTenders, true); } }
        public string TradePlatforms { get { if (GetField(aTradePlatforms) == null) return null; else return (string)this[Client.aTradePlatforms]; }set { SetField(aTradePlatforms, value); SetFieldModif(aTradePlatforms, true); } }
        /// <summary>
        /// Unlike the other bool properties, Enable defaults to true when the field is absent, so a
        /// client without a stored value counts as enabled.
        /// </summary>
        public bool Enable { get { if (GetField(aEnable) == null) return true; else return (bool)Fields[Client.aEnable]; }set { SetField(aEnable, value); SetFieldModif(aEnable, true); } }
        public bool IsClient { get { if (GetField(aIsClient) == null) return false; else return (bool)Fields[Client.aIsClient]; }set { SetField(aIsClient, value); SetFieldModif(aIsClient, true); } }
        /// <summary>
        /// StateID and State share the State field. StateID's setter flags the column through
        /// SetFieldModif, while the State object setter goes through the indexer.
        /// </summary>
        public int StateID { get { if (GetField(aState) == null) return 0; else return (int)Fields[Client.aState]; }set { SetField(aState, value); SetFieldModif(aState, true); } }
        public ClientState State { get { return this.GetLinkField(Client.aState) as ClientState; } set { this[Client.aState] = value; } }
        /// <summary>
        /// TypeStateID and TypeState both write the TypeState field through the indexer;
        /// TypeStateID reads 0 when it is empty.
        /// </summary>
        public int TypeStateID { get { if (this[Client.aTypeState] == null) return 0; else return (int)Fields[Client.aTypeState]; } set { this[Client.aTypeState] = value; } }
        public ClientTypeState TypeState { get { return this.GetLinkField(Client.aTypeState) as ClientTypeState; } set { this[Client.aTypeState] = value; } }
        public string Comment { get { if (GetField(aComment) == null) return null; else return (string)this[Client.aComment]; }set { SetField(aComment, value); SetFieldModif(aComment, true); } }
        public DateTime DateTime { get { if (GetField(aDateTime) == null) return Client.EmptyDateTime; else return (DateTime)Fields[Client.aDateTime]; }set { SetField(aDateTime, value); SetFieldModif(aDateTime, true); } }

        /// <summary>
        /// Cache for the object behind RegionID; it is NonSerialized, so it is rebuilt from
        /// RegionID after deserialization.
        /// </summary>
        [NonSerialized]
        private CRM_Region _Region = null;

        /// <summary>
        /// Resolved in order: the cached _Region, then a preloaded ".RegionID" field holding the
        /// object, then FetchCache by RegionID when it is positive. If all of these fail, null is
        /// returned and nothing is cached.
        /// </summary>
        public CRM_Region CRMRegion
        {
            get
            {
                if (_Region == null)
                {
                    if (this[".RegionID"] != null)
                    {
                        _Region = this[".RegionID"] as CRM_Region;
                        // The preloaded object is moved into _Region and its dotted field is
                        // removed, so the preloaded value is taken only once.
                        RemoveField(".RegionID");
                    }
                    else if (RegionID > 0)
                    _Region = (CRM_Region)CRM_Region.FetchCache(CRM_Region.TypeObject, RegionID, CRM_Region._AllAttributes);
                }
                return _Region;
            }
            set
            {
                _Region = value;
                // Keeps RegionID in step with the object: null stores 0. For example, with
                // RegionID 5, assigning region 7 sets _Region and then RegionID = 7. The RegionID
                // setter then clears _Region because 7 != 5, so the next get refetches region 7
                // via FetchCache.
                if (value != null) RegionID = value.ID; else RegionID = 0;
            }
        }


        /// <summary>
        /// Reads 0 when absent. When the value changes, the setter drops the cached _Region so that
        /// CRMRegion cannot return an object for the old ID.
        /// </summary>
        public int RegionID { get { if (GetField(Client.aRegionID) == null) return 0; else return (int)Fields[Client.aRegionID]; } set { if (value != RegionID) _Region = null; this[Client.aRegionID] = value; } }
        /// <summary>
        /// Flag and ClientGroupID read 0 when absent and write through the indexer without calling
        /// SetFieldModif.
        /// </summary>
        public int Flag { get { if (GetField(Client.aFlag) == null) return 0; else return (int)Fields[Client.aFlag]; } set { this[Client.aFlag] = value; } }
        public int ClientGroupID { get { if (GetField(Client.aClientGroup) == null) return 0; else return (int)Fields[Client.aClientGroup]; } set { this[Client.aClientGroup] = value; } }
        /// <summary>
        /// Lazily built contact list; it is also the list AfterSave walks, so a contact added here
        /// is saved with the client.
        /// </summary>
        [NonSerialized]
        private List<CRM_Contact> _CRM_Contact = null;
        /// <summary>
        /// Two stages. First, a list preloaded under the CRM_Contact key is copied in and its field
        /// removed; because the elements are cast with as, any non-contact entry becomes a null
        /// item. If nothing was preloaded, the contacts are queried with all attributes where
        /// Client equals ID. A client with ID &lt;= 0 gets an empty list.
        /// </summary>
        public List<CRM_Contact> CRM_Contacts
        {
            get
            {
                if (_CRM_Contact == null)
                {
                    if (this[aCRM_Contact] != null)
                    {
                        BaseObjectList bol = this[aCRM_Contact] as BaseObjectList;
                        RemoveField(Client.aCRM_Contact);
                        _CRM_Contact = new List<CRM_Contact>();
                        if (bol != null)
                            foreach (BaseObject o in bol) _CRM_Contact.Add(o as CRM_Contact);
                    }
                }
                // This is checked again because the first block leaves the cache null when no list
                // was preloaded.
                if (_CRM_Contact == null)
                {
                    _CRM_Contact = new List<CRM_Contact>();
                    if (ID > 0)
                    {
                        Query q = new Query(CRM_Contact.TypeObject);
                        q.Attributes.Add(CRM_Contact._AllAttributes);
                        q.Condition.Add(new Criteria("Client", ID));
                        BaseObjectList bol = q.Run();
                        if (bol != null)
                            foreach (BaseObject o in bol) _CRM_Contact.Add((CRM_Contact)o);
                    }
                }
                return _CRM_Contact;
            }
        }
        /// <summary>
        /// Lazily built event list, walked by AfterSave the same way as contacts.
        /// </summary>
        [NonSerialized]
        private List<CRM_Event> _CRM_Event = null;
        /// <summary>
        /// Same two-stage load as CRM_Contacts: a preloaded CRM_Event field first, otherwise a
        /// query on Client = ID, and an empty list for an unsaved client.
        /// </summary>
        public List<CRM_Event> CRM_Events
        {
            get
            {
                if (_CRM_Event == null)
                {
                    if (this[aCRM_Event] != null)
                    {
                        BaseObjectList bol = this[aCRM_Event] as BaseObjectList;
                        RemoveField(Client.aCRM_Event);
                        _CRM_Event = new List<CRM_Event>();
                        if (bol != null)
                            foreach (BaseObject o in bol) _CRM_Event.Add(o as CRM_Event);
                    }
                }
                if (_CRM_Event == null)
                {
                    _CRM_Event = new List<CRM_Event>();
                    if (ID > 0)
                    {
                        Query q = new Query(CRM_Event.TypeObject);
                        q.Attributes.Add(CRM_Event._AllAttributes);
                        q.Condition.Add(new Criteria("Client", ID));
                        BaseObjectList bol = q.Run();
                        if (bol != null)
                            foreach (BaseObject o in bol) _CRM_Event.Add((CRM_Event)o);
                    }
                }
                return _CRM_Event;
            }
        }
        /// <summary>
        /// FworkerID and Fworker share the Fworker field; the ID reads 0 when empty.
        /// </summary>
        public int FworkerID { get { if (this[Client.aFworker] == null) return 0; else return (int)Fields[Client.aFworker]; } set { this[Client.aFworker] = value; } }
        public Fworker Fworker { get { return this.GetLinkField(Client.aFworker) as Fworker; } set { this[Client.aFworker] = value; } }
        /// <summary>
        /// ContactDate falls back to EmptyDateTime like the other date columns.
        /// </summary>
        public DateTime ContactDate { get { if (GetField(aContactDate) == null) return Client.EmptyDateTime; else return (DateTime)Fields[Client.aContactDate]; }set { SetField(aContactDate, value); SetFieldModif(aContactDate, true); } }
        /// <summary>
        /// These three bit columns read false when absent and flag themselves as modified on set.
        /// </summary>
        public bool TpZakazRF { get { if (GetField(aTpZakazRF) == null) return false; else return (bool)Fields[Client.aTpZakazRF]; }set { SetField(aTpZakazRF, value); SetFieldModif(aTpZakazRF, true); } }
        public bool TpTorbetra { get { if (GetField(aTpTorbetra) == null) return false; else return (bool)Fields[Client.aTpTorbetra]; }set { SetField(aTpTorbetra, value); SetFieldModif(aTpTorbetra, true); } }
        public bool ReCreate { get { if (GetField(aReCreate) == null) return false; else return (bool)Fields[Client.aReCreate]; }set { SetField(aReCreate, value); SetFieldModif(aReCreate, true); } }

        /// <summary>
        /// All five of these are strings, including BusinessmenRegInfoDate, which GetFiledType
        /// types as VarChar through its fallback.
        /// </summary>
        public string BusinessmenRegInfoSeries { get { if (GetField(aBusinessmenRegInfoSeries) == null) return null; else return (string)this[Client.aBusinessmenRegInfoSeries]; } set { SetField(aBusinessmenRegInfoSeries, value); SetFieldModif(aBusinessmenRegInfoSeries, true); } }
        public string BusinessmenRegInfoNumber { get { if (GetField(aBusinessmenRegInfoNumber) == null) return null; else return (string)this[Client.aBusinessmenRegInfoNumber]; } set { SetField(aBusinessmenRegInfoNumber, value); SetFieldModif(aBusinessmenRegInfoNumber, true); } }
        public string BusinessmenRegInfoDate { get { if (GetField(aBusinessmenRegInfoDate) == null) return null; else return (string)this[Client.aBusinessmenRegInfoDate]; } set { SetField(aBusinessmenRegInfoDate, value); SetFieldModif(aBusinessmenRegInfoDate, true); } }
        public string BusinessmenRegInfoWhomGiven { get { if (GetField(aBusinessmenRegInfoWhomGiven) == null) return null; else return (string)this[Client.aBusinessmenRegInfoWhomGiven]; } set { SetField(aBusinessmenRegInfoWhomGiven, value); SetFieldModif(aBusinessmenRegInfoWhomGiven, true); } }
        public string AuthorizedPersonName { get { if (GetField(aAuthorizedPersonName) == null) return null; else return (string)this[Client.aAuthorizedPersonName]; } set { SetField(aAuthorizedPersonName, value); SetFieldModif(aAuthorizedPersonName, true); } }

        /// <summary>
        /// Lazily built file list; it is NonSerialized and walked by AfterSave.
        /// </summary>
        [NonSerialized]
        private List<CRM_File> _CRM_Files = null;
        /// <summary>
        /// Same preload step as the other lists. The query, however, selects only the Name, Client,
        /// FileName, Comment and DateTime columns, so the other CRM_File fields stay unloaded. It
        /// filters with a text criterion: ID 42 gives "Client=42".
        /// </summary>
        public List<CRM_File> CRM_Files
        {
            get
            {
                if (_CRM_Files == null)
                {
                    if (this[Client.aCRM_Files] != null)
                    {
                        BaseObjectList bol = this[Client.aCRM_Files] as BaseObjectList;
                        this.RemoveField(Client.aCRM_Files);
                        this._CRM_Files = new List<CRM_File>();
                        if (bol != null)
                            foreach (BaseObject o in bol) this._CRM_Files.Add(o as CRM_File);
                    }
                }
                if (this._CRM_Files == null)
                {
                    this._CRM_Files = new List<CRM_File>();
                    if (this.ID > 0)
                    {
                        Query q = new Query(CRM_File.TypeObject);
                        q.Attributes.Add("Name", "Client", "FileName", Client.aComment, Client.aDateTime);
                        q.Criterion = "Client=" + ID.ToString();
                        BaseObjectList bol = q.Run();
                        foreach (BaseObject o in bol) this._CRM_Files.Add((CRM_File)o);
                    }
                }
                return _CRM_Files;
            }
        }

        /// <summary>
        /// Lazily built list of users belonging to this client; AfterSave reassigns and saves them.
        /// </summary>
        [NonSerialized]
        private List<User> _Users = null;
        /// <summary>
        /// Loaded from a preloaded Users field, or else queried with all User attributes through
        /// Criteria.Operator on the Client column.
        /// </summary>
        public List<User> Users
        {
            get
            {
                if (_Users == null)
                {
                    if (this[aUsers] != null)
                    {
                        BaseObjectList bol = this[aUsers] as BaseObjectList;
                        RemoveField(Client.aUsers);
                        _Users = new List<User>();
                        if (bol != null)
                            foreach (BaseObject o in bol) _Users.Add(o as User);
                    }
                }
                if (_Users == null)
                {
                    _Users = new List<User>();
                    if (ID > 0)
                    {
                        Query q = new Query(User.TypeObject);
                        q.Attributes.Add(User._AllAttributes);
                        q.Condition.Add(Criteria.Operator("Client", ID));
                        BaseObjectList bol = q.Run();
                        if (bol != null)
                            foreach (BaseObject o in bol) _Users.Add((User)o);
                    }
                }
                return _Users;
            }
        }

        /// <summary>
        /// Lazily built price list; AfterSave walks it like the others.
        /// </summary>
        [NonSerialized]
        private List<CRM_ClientPrice> _CRM_ClientPrices = null;
        /// <summary>
        /// Unlike the other lists, there is no query fallback. Without a preloaded CRM_ClientPrices
        /// field the list starts empty even for a saved client, so it holds only the prices added
        /// through it.
        /// </summary>
        public List<CRM_ClientPrice> CRM_ClientPrices
        {
            get
            {
                if (_CRM_ClientPrices == null)
                {
                    if (this[aCRM_ClientPrices] != null)
                    {
                        BaseObjectList bol = this[aCRM_ClientPrices] as BaseObjectList;
                        RemoveField(Client.aCRM_ClientPrices);
                        _CRM_ClientPrices = new List<CRM_ClientPrice>();
                        if (bol != null)
                            foreach (BaseObject o in bol) _CRM_ClientPrices.Add(o as CRM_ClientPrice);
                    }
                }
                if (_CRM_ClientPrices == null)
                {
                    _CRM_ClientPrices = new List<CRM_ClientPrice>();
                }
                return _CRM_ClientPrices;
            }
        }

        /// <summary>
        /// Passes both flags to the base Save and returns its result unchanged.
        /// </summary>
        public override BaseObject Save(bool checkExisting, bool getObject)
        {
            BaseObject ret = base.Save(checkExisting, getObject);
            return ret;
        }

        /// <summary>
        /// First saves the linked User if it was modified. When save_list is null this is the
        /// top-level call, so a new list is created and, at the end, every collected child is
        /// written in one SaveQuery batch. When a caller passes a list, the children are only
        /// appended and the caller saves them. Only caches that have already been loaded are
        /// walked, so collections never accessed are not touched.
        /// </summary>
        public override void AfterSave(BaseObjectList save_list)
        {
            if (this.User != null)
                if (this.User.WasModified) this.User.Save();
            bool top = save_list == null;
            if (save_list == null) save_list = new BaseObjectList();
            if (_CRM_Contact != null)
            foreach (CRM_Contact b in _CRM_Contact)
            {
                // Both branches store this ID, so every child ends up keyed to this client. New
                // children get it first, and existing children that point elsewhere are moved
                // here. The ID written is whatever ID reads when AfterSave runs.
                if (b.IsNew) b.Client = ID;
                else if (b.Client != ID) b.Client = ID;
                // Only modified children are queued, so untouched rows cause no writes.
                if (b.WasModified) save_list.Add(b);
            }

            if (_CRM_Event != null)
                foreach (CRM_Event b in _CRM_Event)
                {
                    if (b.IsNew) b.Client = ID;
                    else if (b.Client != ID) b.Client = ID;
                    if (b.WasModified) save_list.Add(b);
                }

            if (_CRM_Files != null)
                foreach (CRM_File b in _CRM_Files)
                {
                    if (b.IsNew) b.ClientID = ID;
                    else if (b.ClientID != ID) b.ClientID = ID;
                    if (b.WasModified) save_list.Add(b);
                }

            if (_Users != null)
                foreach (User b in _Users)
                {
                    if (b.IsNew) b.ClientID = ID;
                    else if (b.ClientID != ID) b.ClientID = ID;
                    if (b.WasModified) save_list.Add(b);
                }

            if (_CRM_ClientPrices != null)
                foreach (CRM_ClientPrice b in _CRM_ClientPrices)
                {
                    if (b.IsNew) b.ClientID = ID;
                    else if (b.ClientID != ID) b.ClientID = ID;
                    if (b.WasModified) save_list.Add(b);
                }

            // The batch runs only in the top-level call and only when at least one child was
            // queued.
            if (top && save_list.Count > 0)
            {
                SaveQuery Save_query = new SaveQuery();
                Save_query.SaveRows(save_list);
            }
        }

        /// <summary>
        /// Does nothing for an unsaved client (ID &lt;= 0). Otherwise it deletes the linked User
        /// object when UserID is nonzero and resolves to an object. It then deletes every contact,
        /// event, file, user and price row whose Client column equals ID.
        /// </summary>
        public override void BeforeDelete()
        {
            if (ID <= 0) return;

            if (this.UserID != 0)
                if (this.User != null)
                    this.User.Delete();

            // Reading CRM_Contacts may first run the load query. Clearing the list means a later
            // AfterSave has no contacts left to save back. The same holds for events below.
            this.CRM_Contacts.Clear();
            DeleteQuery dq = new DeleteQuery(CRM_Contact.TypeObject);
            Criteria cr = new Criteria("Client", this.ID);
            dq.Condition.Add(cr);
            dq.Delete();

            this.CRM_Events.Clear();
            dq = new DeleteQuery(CRM_Event.TypeObject);
            cr = new Criteria("Client", this.ID);
            dq.Condition.Add(cr);
            dq.Delete();

            // Files, users and prices are deleted with a text criterion such as "Client=42". Their
            // cached lists are not cleared here.
            dq = new DeleteQuery(CRM_File.TypeObject);
            dq.Criterion = "Client=" + ID.ToString();
            dq.Delete();

            dq = new DeleteQuery(User.TypeObject);
            dq.Criterion = "Client=" + ID.ToString();
            dq.Delete();

            dq = new DeleteQuery(CRM_ClientPrice.TypeObject);
            dq.Criterion = "Client=" + ID.ToString();
            dq.Delete();
        }

        #endregion

        /// <summary>
        /// Returns null when the object has no primary key and an empty string otherwise.
        /// </summary>
        public string GetWebPageLink()
        {
            if (this.PrimaryKey == null) return null;
            return "";
        }
    }
}
