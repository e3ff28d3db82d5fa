/*
 * Dealer is a kind of User that lives in the same "UserTable" and carries contract, negotiation,
 * banking and hierarchy data as named attributes in the base field store. The type-map overrides
 * tell the base persistence layer which SQL type, linked object type, child type and parent key
 * each attribute name has, and any name not handled here falls through to User. Typed properties
 * wrap GetField/SetField, and link properties wrap GetLinkField. The three child lists are filled
 * on first access, either from a list already sitting in the field or by querying on this dealer's
 * ID, and are then cached in non-serialized fields. BeforeSave also saves a modified linked
 * DealerEx.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming
// ReSharper disable FieldCanBeMadeReadOnly.Local
// ReSharper disable UseNameofExpression

namespace CyraTia.DataBase
{
    [Serializable]
    public class Dealer : User
    {
        /// <summary>
        /// Attribute names act as keys for GetField/SetField and the indexer, and they also feed
        /// the type maps and _AllAttributes below, so renaming one string changes every lookup that
        /// uses it.
        /// </summary>
        public const string aContactPerson = "ContactPerson";
        public const string aParentDealer = "ParentDealer";
        public const string aOwnerDealer = "OwnerDealer";
        public const string aWhoNegotiates = "WhoNegotiates"; // текст
        public const string aDealerState = "DealerState"; // integer Статус дилера
        public const string aDealerOtherState = "DealerOtherState"; // другие статусы
        public const string aDateStartedNegotiation = "DateStartedNegotiation"; // дата начала переговоров
        public const string aDateSigning = "DateSigning"; // дата подписания
        public const string aContractNumber = "ContractNumber"; // номер договора
        public const string aSublicenseContractNumber = "SublicenseContractNumber"; // номер субдоговора
        public const string aSublicenseContractDate = "SublicenseContractDate"; // дата субдоговора
        public const string aRegion = "Region";
        public const string aChildDealers = "ChildDealers";
        public const string aChildUsers = "ChildUsers";

        public const string aBank = "Bank";
        public const string aBIK = "BIK";
        public const string aSettlementAccount = "SettlementAccount"; // р\с
        public const string aCorrespondentAccount = "CorrespondentAccount";
        public const string aPersonsAccount = "PersonsAccount";
        public const string aICQ = "ICQ";
        public const string aCompanyAddresseeName = "CompanyAddresseeName";
        public const string aCompanyShortName = "CompanyShortName";
        public const string aINN = "INN";
        public const string aKPP = "KPP";
        public const string aEqualPostAndLegal = "EqualPostAndLegal";
        public const string aFax = "Fax";
        public const string aPostAddress = "PostAddress";
        public const string aLegalAddress = "LegalAddress";
        public const string aChiefPost = "ChiefPost";
        public const string aChiefFullName = "ChiefFullName";
        public const string aChiefWorksOnTheBasis = "ChiefWorksOnTheBasis";
        public const string aCRM_DealerPrice = "CRM_DealerPrice"; // child доп назначения цен

        /// <summary>
        /// The methods below use the literal "DealerEx" rather than this constant, so the two must
        /// stay the same string.
        /// </summary>
        public const string aDealerEx = "DealerEx";

        /// <summary>
        /// These are the codes stored in the integer DealerState field and mapped to labels by
        /// DealerStateAsString. The getter also returns 0 when the field is unset, so an unset
        /// dealer reads the same as code 0.
        /// </summary>
        public const int iDealerState_Ведутся_переговоры = 0;
        public const int iDealerState_Подписан_договор = 1;
        public const int iDealerState_Отклонен = 2;
        public const int iDealerState_Планируются_переговоры = 3;

        /// <summary>
        /// These are the codes for DealerOtherState, mapped by DealerOtherStateAsString. As with
        /// DealerState, an unset field reads as 0.
        /// </summary>
        public const int iDealerOtherState_На_обучении = 0;
        public const int iDealerOtherState_Работает = 1;
        public const int iDealerOtherState_Ищет_сотрудников = 2;
        public const int iDealerOtherState_Не_работает = 3;


        /// <summary>
        /// These are caches for the lazily built child lists. Being non-serialized, they are null
        /// again after deserialization and get rebuilt on the next access.
        /// </summary>
        [NonSerialized]
        private List<Dealer> _ChildDealers;
        [NonSerialized]
        private List<Dealer> _ChildUsers;
        [NonSerialized]
        private List<CRM_DealerPrice> _CRM_DealerPrice;
        // ReSharper restore InconsistentNaming


        public Dealer()
        {
        }
        /// <summary>
        /// This is the deserialization constructor. Field data is restored by the base class, while
        /// the child caches start as null.
        /// </summary>
        public Dealer(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Only the names listed here get a specific type: ID, link keys and state codes are Int,
        /// the three dates are DateTime, Region is Char and EqualPostAndLegal is Bit. Text
        /// attributes such as INN or ContractNumber fall through to User's mapping.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;
            if (name == aContactPerson) return SqlDbType.Int;
            if (name == aParentDealer) return SqlDbType.Int;
            if (name == aOwnerDealer) return SqlDbType.Int;
            if (name == aDealerState) return SqlDbType.Int;
            if (name == aDealerOtherState) return SqlDbType.Int;
            if (name == aDateStartedNegotiation) return SqlDbType.DateTime;
            if (name == aDateSigning) return SqlDbType.DateTime;
            if (name == aSublicenseContractDate) return SqlDbType.DateTime;
            if (name == aRegion) return SqlDbType.Char;
            if (name == aEqualPostAndLegal) return SqlDbType.Bit;
            if (name == aDealerOtherState) return SqlDbType.Int;
            if (name == "DealerEx") return SqlDbType.Int;
            return base.GetFiledType(name);
        }

        /// <summary>
        /// Maps each foreign-key attribute to the object type it points at. ParentDealer and
        /// OwnerDealer point back at Dealer, and ContactPerson points at a plain User.
        /// </summary>
        public override Type GetLinkObjectType(string name)
        {
            if (name == aRegion) return Region00.TypeObject;
            if (name == aParentDealer) return TypeObject;
            if (name == aOwnerDealer) return TypeObject;
            if (name == aContactPerson) return User.TypeObject;
            if (name == "DealerEx") return DataBase.DealerEx.TypeObject;
            return base.GetLinkObjectType(name);
        }

        public override Type GetChildObjectType(string name)
        {
            if (name == aCRM_DealerPrice)
                return CRM_DealerPrice.TypeObject;
            if (name == aChildDealers)
                return TypeObject;
            return base.GetChildObjectType(name);
        }

        /// <summary>
        /// These key names must match the criteria used by the lazy list properties: price rows
        /// point back through "User", child dealers through ParentDealer, and child users through
        /// OwnerDealer.
        /// </summary>
        public override string GetChildObjectParentKeyName(string name)
        {
            if (name == aCRM_DealerPrice)
                return "User";
            if (name == aChildDealers)
                return aParentDealer;
            if (name == aChildUsers)
                return aOwnerDealer;

            return base.GetChildObjectParentKeyName(name);
        }

        /// <summary>
        /// Builds a fresh collection on every access, made of all User attributes, then the
        /// dealer's own names, then the Region.Name path. It hides User._AllAttributes, so which
        /// set you get depends on the static type you call it through.
        /// </summary>
        public static new AttributesCollection _AllAttributes
        {
            get
            {
                var res = new AttributesCollection();
                res.AddRange(User._AllAttributes);
                res.Add(new[] { aContactPerson, aParentDealer, aOwnerDealer, aWhoNegotiates, aDealerState, aDealerOtherState, aDateStartedNegotiation, aDateSigning,
                                aContractNumber, aSublicenseContractNumber, aSublicenseContractDate, aRegion,
                                aCompanyAddresseeName, aCompanyShortName, aINN, aKPP, aEqualPostAndLegal, aFax, aPostAddress, aLegalAddress, aChiefPost, aChiefFullName, aChiefWorksOnTheBasis,
                                aBank, aBIK, aSettlementAccount, aCorrespondentAccount,
                                aPersonsAccount, aICQ, "DealerEx"});
                // The path pulls the linked region's name along with the dealer, so lists can show
                // it without fetching each region separately.
                res.Add(new Attribute(new Path(aRegion, aName)));
                return res;
            }
        }

        /// <summary>
        /// Instance access always returns the Dealer set, even through a User reference.
        /// </summary>
        public override AttributesCollection AllAttributes
        {
            get
            {
                return _AllAttributes;
            }
        }

        public new static Type TypeObject
        {
            get
            {
                return typeof(Dealer);
            }
        }

        public override string ObjectType
        {
            get { return "Dealer"; }
        }

        /// <summary>
        /// The table name is fixed to the user table rather than built from ObjectType.
        /// </summary>
        public override string TableName
        {
            get { return "UserTable"; }
        }

        public static new Dealer CreateInstance()
        {
            var res = new Dealer();
            return res;
        }

        /// <summary>
        /// This is a typed wrapper over the base Fetch with typeof(Dealer). The Fetch overload
        /// below does the same, but loads only returnAttributes.
        /// </summary>
        public static new Dealer Fetch(object primaryKey)
        {
            return (Dealer)Fetch(typeof(Dealer), primaryKey);
        }

        public static new Dealer Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Dealer)Fetch(typeof(Dealer), primaryKey, returnAttributes);
        }

        /// <summary>
        /// The getter returns 0 when the field is unset. The setter writes the value and then flags
        /// the field through SetFieldModif; both steps are repeated in every plain setter of this
        /// class.
        /// </summary>
        public int DealerState
        {
            get
            {
                if (GetField(aDealerState) == null) return 0;
                return (int)Fields[aDealerState];
            }
            set
            {
                SetField(aDealerState, value);
                SetFieldModif(aDealerState, true);
            }
        }

        /// <summary>
        /// Codes 0 to 3 map to fixed labels, and any other value gives an empty string; for
        /// example, a stored 5 yields "".
        /// </summary>
        public string DealerStateAsString
        {
            get
            {
                if (DealerState == iDealerState_Ведутся_переговоры)
                    return "Ведутся переговоры";
                if (DealerState == iDealerState_Подписан_договор)
                    return "Подписан договор";
                if (DealerState == iDealerState_Отклонен)
                    return "Отклонен";
                if (DealerState == iDealerState_Планируются_переговоры)
                    return "Планируются переговоры";
                else
                    return "";
            }
        }

        public int DealerOtherState
        {
            get
            {
                if (GetField(aDealerOtherState) == null) return 0;
                return (int)Fields[aDealerOtherState];
            }
            set
            {
                SetField(aDealerOtherState, value);
                SetFieldModif(aDealerOtherState, true);
            }
        }

        public string DealerOtherStateAsString
        {
            get
            {
                if (DealerOtherState == iDealerOtherState_На_обучении)
                    return "На_обучении";
                if (DealerOtherState == iDealerOtherState_Работает)
                    return "Работает";
                if (DealerOtherState == iDealerOtherState_Ищет_сотрудников)
                    return "Ищет сотрудников";
                if (DealerOtherState == iDealerOtherState_Не_работает)
                    return "Не работает";
                else
                    return "";
            }
        }

        /// <summary>
        /// Region holds the raw key stored in the Region field, while Region00 below reads the same
        /// field as a linked object. Writing either one replaces what the other returns.
        /// </summary>
        public string Region
        {
            get
            {
                if (GetField(aRegion) == null) return null;
                return (string)this[aRegion];
            }
            set
            {
                SetField(aRegion, value);
                SetFieldModif(aRegion, true);
            }
        }

        public Region00 Region00
        {
            get { return GetLinkField(aRegion) as Region00; }
            set { this[aRegion] = value; }
        }

        public Dealer OwnerDealer
        {
            get { return GetLinkField(aOwnerDealer) as Dealer; }
            set { this[aOwnerDealer] = value; }
        }

        /// <summary>
        /// The getter returns EmptyDateTime when the field is unset, which is the same fallback
        /// used by DateStartedNegotiation and SublicenseContractDate.
        /// </summary>
        public DateTime DateSigning
        {
            get
            {
                if (GetField(aDateSigning) == null) return EmptyDateTime;
                return (DateTime)Fields[aDateSigning];
            }
            set
            {
                SetField(aDateSigning, value);
                SetFieldModif(aDateSigning, true);
            }
        }

        public DateTime DateStartedNegotiation
        {
            get
            {
                if (GetField(aDateStartedNegotiation) == null) return EmptyDateTime;
                return (DateTime)Fields[aDateStartedNegotiation];
            }
            set
            {
                SetField(aDateStartedNegotiation, value);
                SetFieldModif(aDateStartedNegotiation, true);
            }
        }

        /// <summary>
        /// Any date whose year is before 1980 is shown as an empty string. Otherwise the raw field
        /// is formatted with the current culture's short date pattern. The same rule applies to the
        /// other two AsString date properties.
        /// </summary>
        public string DateSigningAsString
        {
            get
            {
                if (DateSigning.Year < 1980) return "";
                return ((DateTime)Fields[aDateSigning]).ToShortDateString();
            }
        }
        public string DateStartedNegotiationAsString
        {
            get
            {
                if (DateStartedNegotiation.Year < 1980) return "";
                return ((DateTime)Fields[aDateStartedNegotiation]).ToShortDateString();
            }
        }

        public string ContractNumber
        {
            get
            {
                if (GetField(aContractNumber) == null) return null;
                return (string)this[aContractNumber];
            }
            set
            {
                SetField(aContractNumber, value);
                SetFieldModif(aContractNumber, true);
            }
        }

        public string SublicenseContractNumber
        {
            get
            {
                if (GetField(aSublicenseContractNumber) == null) return null;
                return (string)this[aSublicenseContractNumber];
            }
            set
            {
                SetField(aSublicenseContractNumber, value);
                SetFieldModif(aSublicenseContractNumber, true);
            }
        }

        public DateTime SublicenseContractDate
        {
            get
            {
                if (GetField(aSublicenseContractDate) == null) return EmptyDateTime;
                return (DateTime)Fields[aSublicenseContractDate];
            }
            set
            {
                SetField(aSublicenseContractDate, value);
                SetFieldModif(aSublicenseContractDate, true);
            }
        }

        public string SublicenseContractDateAsString
        {
            get
            {
                if (SublicenseContractDate.Year < 1980) return "";
                return ((DateTime)Fields[aSublicenseContractDate]).ToShortDateString();
            }
        }

        /// <summary>
        /// Reads the raw key, giving 0 when there is no parent. Setting an int here stores the key
        /// itself, while ParentDealer below stores an object in the same field.
        /// </summary>
        public int ParentDealerID
        {
            get { return this[aParentDealer] == null ? 0 : (int)Fields[aParentDealer]; }
            set { this[aParentDealer] = value; }
        }

        public Dealer ParentDealer
        {
            get { return GetLinkField(aParentDealer) as Dealer; }
            set { this[aParentDealer] = value; }
        }

        /// <summary>
        /// The first access takes a list already stored in the ChildDealers field, if there is one.
        /// Otherwise it queries dealers whose ParentDealer equals this ID. The result is cached, so
        /// later database changes are not seen by this instance.
        /// </summary>
        public List<Dealer> ChildDealers
        {
            get
            {
                if (_ChildDealers == null)
                {
                    if (this[aChildDealers] != null)
                    {
                        var list = this[aChildDealers] as BaseObjectList;
                        // Drops the raw list from the fields once it is converted, so the cache is
                        // the only copy from then on.
                        RemoveField(aChildDealers);
                        _ChildDealers = new List<Dealer>();
                        // If the field held something that is not a BaseObjectList, the cache
                        // stays an empty list and no query runs, because the cache is already
                        // non-null. Items that are not Dealer become null entries through the "as"
                        // cast.
                        if (list != null)
                            foreach (BaseObject obj in list)
                            {
                                var obj2 = obj;
                                _ChildDealers.Add(obj2 as Dealer);
                            }
                    }
                }

                if (_ChildDealers == null)
                {
                    _ChildDealers = new List<Dealer>();
                    // An unsaved dealer (ID 0 or less) cannot be anyone's parent, so it gets an
                    // empty list without a query.
                    if (ID > 0)
                    {
                        var q = new Query(TypeObject);
                        q.Attributes.Add(_AllAttributes);
                        q.Attributes.Add(new Path(aRegion, aName));
                        q.Condition.Add(Criteria.Operator(aParentDealer, ID));
                        var list = q.Run();
                        if (list != null)
                            foreach (BaseObject obj in list)
                            {
                                var obj2 = obj;
                                _ChildDealers.Add((Dealer)obj2);
                            }
                    }
                }

                return _ChildDealers;
            }
        }

        /// <summary>
        /// Works like ChildDealers, but matches OwnerDealer against this ID and does not add the
        /// Region.Name path. The results are still typed as Dealer.
        /// </summary>
        public List<Dealer> ChildUsers
        {
            get
            {
                if (_ChildUsers == null)
                {
                    if (this[aChildUsers] != null)
                    {
                        var list = this[aChildUsers] as BaseObjectList;
                        RemoveField(aChildUsers);
                        _ChildUsers = new List<Dealer>();
                        if (list != null)
                            foreach (BaseObject obj in list)
                            {
                                var obj2 = obj;
                                _ChildUsers.Add(obj2 as Dealer);
                            }
                    }
                }

                if (_ChildUsers == null)
                {
                    _ChildUsers = new List<Dealer>();
                    if (ID > 0)
                    {
                        var q = new Query(TypeObject);
                        q.Attributes.Add(_AllAttributes);
                        q.Condition.Add(Criteria.Operator(aOwnerDealer, ID));
                        var list = q.Run();
                        if (list != null)
                            foreach (BaseObject obj in list)
                            {
                                var obj2 = obj;
                                _ChildUsers.Add((Dealer)obj2);
                            }
                    }
                }

                return _ChildUsers;
            }
        }


        /// <summary>
        /// Works like the other lists, but queries CRM_DealerPrice rows whose "User" key equals
        /// this dealer's ID. That is the same key returned by GetChildObjectParentKeyName.
        /// </summary>
        public List<CRM_DealerPrice> CRM_DealerPrices
        {
            get
            {
                if (_CRM_DealerPrice == null)
                {
                    if (this[aCRM_DealerPrice] != null)
                    {
                        var list = this[aCRM_DealerPrice] as BaseObjectList;
                        RemoveField(aCRM_DealerPrice);
                        _CRM_DealerPrice = new List<CRM_DealerPrice>();
                        if (list != null)
                            foreach (BaseObject obj in list)
                            {
                                var obj2 = obj;
                                _CRM_DealerPrice.Add(obj2 as CRM_DealerPrice);
                            }
                    }
                }

                if (_CRM_DealerPrice == null)
                {
                    _CRM_DealerPrice = new List<CRM_DealerPrice>();
                    if (ID > 0)
                    {
                        var q = new Query(CRM_DealerPrice.TypeObject);
                        q.Attributes.Add(CRM_DealerPrice._AllAttributes);
                        q.Condition.Add(Criteria.Operator("User", ID));
                        var list = q.Run();
                        if (list != null)
                            foreach (BaseObject obj in list)
                            {
                                var obj2 = obj;
                                _CRM_DealerPrice.Add((CRM_DealerPrice)obj2);
                            }
                    }
                }

                return _CRM_DealerPrice;
            }
        }

        /// <summary>
        /// This link shares the "DealerEx" field that is typed as Int and as DealerEx in the maps
        /// above.
        /// </summary>
        public DealerEx DealerEx
        {
            get
            {
                return GetLinkField("DealerEx") as DealerEx;
            }
            set
            {
                this["DealerEx"] = value;
            }
        }

        /// <summary>
        /// Runs base.BeforeSave first, then saves the linked DealerEx only when one is present and
        /// its WasModified is true, so an unchanged extension is not written. Each DealerEx access
        /// goes through GetLinkField again.
        /// </summary>
        public override void BeforeSave(BaseObjectList save_list)
        {
            base.BeforeSave(save_list);
            if (DealerEx != null)
            {
                if (DealerEx.WasModified)
                {
                    DealerEx.Save();
                }
            }
        }
    }

}
