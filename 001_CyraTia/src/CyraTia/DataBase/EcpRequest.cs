/*
 * EcpRequest is a persisted request record made of many named attributes: company, addresses,
 * bank, chief, authorized person, payment flags, prices and attached files. The typed properties
 * wrap the base field store and its links. Several value getters cast the field directly, so they
 * need the field to be loaded and non-null. The owner list is loaded lazily and cached in a
 * non-serialized field. Every SaveLocal stamps ChangeDate, and deleting a saved request also
 * deletes its attached passport, EGRUL and assign-order files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Resources;
using System.Runtime.Serialization;
// ReSharper disable InconsistentNaming
// ReSharper disable FieldCanBeMadeReadOnly.Local
// ReSharper disable UseNameofExpression

namespace CyraTia.DataBase
{
    [Serializable]
    public class EcpRequest : BaseObject
    {
        /// <summary>
        /// Attribute names act as keys for the base field store and its links, and "ID" is the key
        /// that the ID property and the deletion criteria use.
        /// </summary>
        public const string aID = "ID";
        public const string aUser = "User";
        public const string aCompanyFullName = "CompanyFullName";
        public const string aCompanyName = "CompanyName";
        public const string aCompanyaAdresseeName = "CompanyaAdresseeName";
        public const string aCompanyINN = "CompanyINN";
        public const string aCompanyKPP = "CompanyKPP";
        public const string aCompanyOGRN = "CompanyOGRN";
        public const string aCompanyEGRIP = "CompanyEGRIP";
        public const string aContactLegalAddress = "ContactLegalAddress";
        public const string aContactCoincidesUr = "ContactCoincidesUr";
        public const string aContactURIndex = "ContactURIndex";
        public const string aContactURArea = "ContactURArea";
        public const string aContactURCity = "ContactURCity";
        public const string aContactURStreet = "ContactURStreet";
        public const string aContactURHouse = "ContactURHouse";
        public const string aRegionUR = "RegionUR";
        public const string aContactIndex = "ContactIndex";
        public const string aContactArea = "ContactArea";
        public const string aContactCity = "ContactCity";
        public const string aContactStreet = "ContactStreet";
        public const string aContactHouse = "ContactHouse";
        public const string aRegion = "Region";
        public const string aContactPhone = "ContactPhone";
        public const string aContactFax = "ContactFax";
        public const string aBankName = "BankName";
        public const string aBankBik = "BankBik";
        public const string aBankAccountNumber = "BankAccountNumber";
        public const string aBankCorrespondentAccount = "BankCorrespondentAccount";
        public const string aBankObverseAccount = "BankObverseAccount";
        public const string aChiefFIO = "ChiefFIO";
        public const string aChiefPost = "ChiefPost";
        public const string aChief_Other = "Chief_Other";
        public const string aBusinessmenRegInfoSeries = "BusinessmenRegInfoSeries";
        public const string aBusinessmenRegInfoNumber = "BusinessmenRegInfoNumber";
        public const string aBusinessmenRegInfoDate = "BusinessmenRegInfoDate";
        public const string aBusinessmenRegInfoWhomGiven = "BusinessmenRegInfoWhomGiven";
        public const string aEcpOS = "EcpOS";
        public const string aEcpCriptoPoroVer = "EcpCriptoPoroVer";
        public const string aEcpComment = "EcpComment";
        public const string aAuthorizedPersonFIO = "AuthorizedPersonFIO";
        public const string aAuthorizedPersonContactFIO= "AuthorizedPersonContactFIO";
        public const string aAuthorizedPersonPhone = "AuthorizedPersonPhone";
        public const string aAuthorizedPersonEMail = "AuthorizedPersonEMail";
        public const string aAuthorizedPersonComment = "AuthorizedPersonComment";
        public const string aAuthorizedPersonPassportSeries = "AuthorizedPersonPassportSeries";
        public const string aAuthorizedPersonPassportNumber = "AuthorizedPersonPassportNumber";
        public const string aAuthorizedPersonPassportInfo = "AuthorizedPersonPassportInfo";
        public const string aEcpRequestOwner = "EcpRequestOwner";
        public const string aDateTime = "DateTime";  
        public const string aState = "State";
        public const string aIsPaidClient = "IsPaidClient";
        public const string aIsPaidUC = "IsPaidUC"; 
        public const string aIsPaidTP = "IsPaidTP";     
        public const string aIsBill = "IsBill"; 
        public const string aCertificateIsSent = "CertificateIsSent";   
        public const string aTradePlatformLink = "TradePlatformLink";   
        public const string aTradePlatformUser = "TradePlatformUser";   
        public const string aCertifyingCentreUser = "CertifyingCentreUser";   
        public const string aEcpRequestFiles = "EcpRequestFiles";   
        public const string aEcpPrice = "EcpPrice";   
        public const string aPriceSum = "PriceSum";
        public const string aPriceSumUC = "PriceSumUC";   
        public const string aPriceSumTORBETRA = "PriceSumTORBETRA";   
        public const string aReCreate = "ReCreate";
        public const string torbeTraJaltario = "EtpJaltario";
        public const string aEcpTorbetra = "EcpTorbetra";
        public const string aIsAttachedFilePassport = "IsAttachedFilePassport";
        public const string aAttachedFilePassport = "AttachedFilePassport";
        public const string aIsAttachedFileEGRUL = "IsAttachedFileEGRUL";
        public const string aAttachedFileEGRUL = "AttachedFileEGRUL";
        public const string aIsAttachedFileAssignOrder = "IsAttachedFileAssignOrder";
        public const string aAttachedFileAssignOrder = "AttachedFileAssignOrder";
        public const string aChangeDate = "ChangeDate";
        public const string aRejectComment = "RejectComment";
        public const string aComment = "Comment";
        public const string aComment2 = "Comment2";
        public const string aIsShowCommercialTP = "IsShowCommercialTP";
        public const string aQueryTalneren = "QueryTalneren";
        public const string aTenderCredit = "TenderCredit";
        public const string aBankGuaranty = "BankGuaranty";

        /// <summary>
        /// This is the owners cache. It is not serialized, so it is rebuilt on first access after
        /// deserialization.
        /// </summary>
        [NonSerialized] private List<EcpRequestOwner> _EcpRequestOwner;

        public EcpRequest()
        {
        }
        /// <summary>
        /// This is the deserialization constructor; the fields come back through the base class,
        /// and the owner cache starts as null.
        /// </summary>
        public EcpRequest(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override String ObjectType
        {
            get { return "EcpRequest"; }
        }

        public new static Type TypeObject
        {
            get { return typeof (EcpRequest); }
        }

        /// <summary>
        /// EntryName returns the same string as ObjectType.
        /// </summary>
        public static string EntryName
        {
            get { return "EcpRequest"; }
        }

        /// <summary>
        /// ID is -1 while unset, so the ID &gt; 0 checks below treat a new request as unsaved.
        /// There is no setter, so the key comes only from loaded data.
        /// </summary>
        public int ID
        {
            get {
                return this[aID] == null ? -1 : (int) Fields[aID];
            }
        }

        public User User
        {
            get{ return GetLinkField(aUser) as User;}
            set { this[aUser] = value; }
        }

        /// <summary>
        /// State is a linked EcpRequestState object, not a plain code.
        /// </summary>
        public EcpRequestState State
        {
            get { return GetLinkField(aState) as EcpRequestState; }
            set { this[aState] = value; }
        }
        public User CertifyingCentreUser
        {
            get{ return GetLinkField(aCertifyingCentreUser) as User;}
            set { this[aCertifyingCentreUser] = value; }
        }

		public User TradePlatformUser
        {
            get{ return GetLinkField(aTradePlatformUser) as User;}
            set { this[aTradePlatformUser] = value; }
        }

		public EcpPrice EcpPrice
        {
            get{ return GetLinkField(aEcpPrice) as EcpPrice;}
            set { this[aEcpPrice] = value; }
        }
        /// <summary>
        /// Region and RegionUR are two separate links to Region00 objects, each held in its own
        /// field.
        /// </summary>
        public Region00 Region
        {
            get { return GetLinkField(aRegion) as Region00; }
            set { this[aRegion] = value; }
        }

        public Region00 RegionUR
        {
            get { return GetLinkField(aRegionUR) as Region00; }
            set { this[aRegionUR] = value; }
        }

        /// <summary>
        /// Unboxing requires the field to hold a bool; a null field throws here. IsPaidUC, IsBill
        /// and IsShowCommercialTP follow the same rule.
        /// </summary>
        public bool ReCreate
        {
            get
            {
                return (bool)this[aReCreate];
            }
            set
            {
                this[aReCreate] = value;
            }
        }

        /// <summary>
        /// ChangeDate has the same unboxing rule, and SaveLocal overwrites it on every save.
        /// </summary>
        public DateTime ChangeDate
        {
            get
            {
                return (DateTime)this[aChangeDate];
            }
            set
            {
                this[aChangeDate] = value;
            }
        }

        /// <summary>
        /// The first access takes a list already stored in the EcpRequestOwner field, if there is
        /// one. Otherwise, for a saved request, it queries owners by this ID. Any exception during
        /// that query is swallowed, which leaves an empty list cached.
        /// </summary>
        public List<EcpRequestOwner> EcpRequestOwners
        {
            get
            {
                if (_EcpRequestOwner == null)
                {
                    if (this[aEcpRequestOwner] != null)
                    {
                        var list = this[aEcpRequestOwner] as BaseObjectList;
                        RemoveField(aEcpRequestOwner);
                        _EcpRequestOwner = new List<EcpRequestOwner>();
                        if (list != null)
                            foreach (BaseObject obj in list)
                                _EcpRequestOwner.Add(obj as EcpRequestOwner);
                    }
                }
                if (_EcpRequestOwner == null)
                {
                    _EcpRequestOwner = new List<EcpRequestOwner>();

                    try
                    {
                        if (ID > 0)
                        {
                            var query = new Query(EcpRequestOwner.TypeObject);
                            // Only the owners' IDs are requested, so the other fields of the
                            // returned objects are not loaded by this query.
                            query.Attributes.Add(aID);
                            // The criterion is built as text from the integer ID; for example, ID
                            // 42 gives "[EcpRequest]=42".
                            query.AddCriterion("AND", "[EcpRequest]=" + ID);
                            var list = query.Run();
                            if (list != null)
                                _EcpRequestOwner.AddRange(list.Cast<EcpRequestOwner>());
                        }
                    }
                    catch
                    {
                    }
                }
                return _EcpRequestOwner;
            }
        }

        /// <summary>
        /// Read straight from Fields, so a field that is not loaded or is null throws.
        /// PriceSumTORBETRA and PriceSumUC behave the same way.
        /// </summary>
        public decimal PriceSum
        {
            get
            {
                return (decimal)Fields[aPriceSum];
            }
            set
            {
                this[aPriceSum] = value;
            }
        }

        public decimal PriceSumTORBETRA
        {
            get
            {
                return (decimal)Fields[aPriceSumTORBETRA];
            }
            set
            {
                this[aPriceSumTORBETRA] = value;
            }
        }

        public decimal PriceSumUC
        {
            get
            {
                return (decimal)Fields[aPriceSumUC];
            }
            
            set
            {
                this[aPriceSumUC] = value;
            }
        }

        public bool IsPaidUC
        {
            get
            {
                return (bool)this[aIsPaidUC];
            }
            set
            {
                this[aIsPaidUC] = value;
            }
        }

        public bool IsBill
        {
            get
            {
                return (bool)this[aIsBill];
            }
            set
            {
                this[aIsBill] = value;
            }
        }

        /// <summary>
        /// Returns 0 when no file is attached. It reads the same field as the AttachedFilePassport
        /// link below, and the other two file pairs follow the same pattern.
        /// </summary>
        public int AttachedFilePassportID
        {
            get { return GetField(aAttachedFilePassport) == null ? 0 : (int) this[aAttachedFilePassport]; }
            set { this[aAttachedFilePassport] = value; }
        }

        public AttachedFile AttachedFilePassport
        {
            get { return GetLinkField(aAttachedFilePassport) as AttachedFile; }
            set { this[aAttachedFilePassport] = value; }
        }

        public int AttachedFileEGRULID
        {
            get { return GetField(aAttachedFileEGRUL) == null ? 0 : (int)this[aAttachedFileEGRUL]; }
            set { this[aAttachedFileEGRUL] = value; }
        }

        public AttachedFile AttachedFileEGRUL
        {
            get { return GetLinkField(aAttachedFileEGRUL) as AttachedFile; }
            set { this[aAttachedFileEGRUL] = value; }
        }

        public int AttachedFileAssignOrderID
        {
            get { return GetField(aAttachedFileAssignOrder) == null ? 0 : (int)this[aAttachedFileAssignOrder]; }
            set { this[aAttachedFileAssignOrder] = value; }
        }

        public AttachedFile AttachedFileAssignOrder
        {
            get { return GetLinkField(aAttachedFileAssignOrder) as AttachedFile; }
            set { this[aAttachedFileAssignOrder] = value; }
        }

        public bool IsShowCommercialTP
        {
            get
            {
                return (bool)this[aIsShowCommercialTP];
            }
            set
            {
                this[aIsShowCommercialTP] = value;
            }
        }
        

        /// <summary>
        /// The current local time is stamped before the base save, so ChangeDate moves forward on
        /// every SaveLocal, even if nothing else changed.
        /// </summary>
        public override BaseObject SaveLocal(bool checkExisting, bool getObject)
        {
            ChangeDate = DateTime.Now;
            return base.SaveLocal(checkExisting, getObject);
        }

        /// <summary>
        /// Deletes the attached files of a saved request; an unsaved request returns at once. If
        /// any of the three file fields is not loaded, the whole record is fetched again by ID so
        /// that all three keys are known.
        /// </summary>
        public override void BeforeDelete()
        {
            if (ID <= 0) return;
            int fileid_passport = 0;
            int fileid_egrul = 0;
            int fileid_assignorder = 0;
            if (GetField(aAttachedFilePassport) == null || GetField(aAttachedFileEGRUL) == null || GetField(aAttachedFileAssignOrder) == null)
            {
                var request = (EcpRequest) Fetch(TypeObject, ID);
                fileid_passport = request.AttachedFilePassportID;
                fileid_egrul = request.AttachedFileEGRULID;
                fileid_assignorder = request.AttachedFileAssignOrderID;
            }
            else
            {
                fileid_passport = AttachedFilePassportID;
                fileid_egrul = AttachedFileEGRULID;
                fileid_assignorder = AttachedFileAssignOrderID;
            }
            // One OR query covers every attached file; for example, passport 10, EGRUL 0 and
            // assign order 12 give a delete where ID = 10 OR ID = 12.
            var deletequery = new DeleteQuery(AttachedFile.TypeObject);
            deletequery.Condition = new CriteriaCollection(CriterionMode.OR);
            if (fileid_passport > 0) deletequery.Condition.Add(Criteria.Operator(aID, fileid_passport));
            if (fileid_egrul > 0) deletequery.Condition.Add(Criteria.Operator(aID, fileid_egrul));
            if (fileid_assignorder > 0) deletequery.Condition.Add(Criteria.Operator(aID, fileid_assignorder));
            // When no file is attached, no delete query is run.
            if (deletequery.Condition.Count > 0) deletequery.Delete();
        }
    }
    
}
