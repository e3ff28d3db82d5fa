/*
 * A request record that declares attribute-name constants for company, address, bank, chief,
 * registration, payment and price data. Most of these have no typed property, so callers reach
 * them through the indexer by constant. The typed properties cover the links, the prices, ReCreate
 * and ChangeDate. TpRequestOwners builds its list either from an embedded field or from a query by
 * this request's ID, and keeps the list in a NonSerialized cache. SaveLocal stamps ChangeDate
 * before handing off to the base save.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Web;
using System.Net.Mail;
using System.Windows;
using CyraTia.DataBase;
using System.Xml.Serialization;

#endregion


namespace CyraTia.DataBase
{
	[Serializable()]
	public class TpRequest : BaseObject
	{
		public   TpRequest(){}
		
		public   TpRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		public override string ObjectType { get { return "TpRequest"; } }
		
		public static Type TypeObject { get { return typeof(TpRequest); } }
        public static string EntryName { get { return "TpRequest"; } }
        public const string aID = "ID";
        /// <summary>
        /// Gives -1 when the indexer returns null for "ID". This also makes the owner lookup below
        /// skip the query.
        /// </summary>
        public int ID { get { if (this[aID] == null) return -1; else return (int)Fields[aID]; } }
        public const string aUser = "User";
        public User User { 
            get { return GetLinkField(aUser) as User; } 
            set { this[aUser] = value; }
        }
        public const string aCompanyFullName = "CompanyFullName";
        public const string aCompanyName = "CompanyName";
        public const string aCompanyaAdresseeName = "CompanyaAdresseeName";
        public const string aCompanyINN = "CompanyINN";
        public const string aCompanyKPP = "CompanyKPP";
        public const string aContactLegalAddress = "ContactLegalAddress";
        public const string aContactCoincidesUr = "ContactCoincidesUr";
        public const string aContactURIndex = "ContactURIndex";
        public const string aContactURArea = "ContactURArea";
        public const string aContactURCity = "ContactURCity";
        public const string aContactURStreet = "ContactURStreet";
        public const string aContactURHouse = "ContactURHouse";
        public const string aRegionUR = "RegionUR";
        /// <summary>
        /// RegionUR and Region are separate Region00 links stored under different keys.
        /// </summary>
        public Region00 RegionUR
        {
            get { return GetLinkField(aRegionUR) as Region00; }
            set { this[aRegionUR] = value; }
        }
        public const string aContactIndex = "ContactIndex";
        public const string aContactArea = "ContactArea";
        public const string aContactCity = "ContactCity";
        public const string aContactStreet = "ContactStreet";
        public const string aContactHouse = "ContactHouse";
        public const string aRegion = "Region";
        public Region00 Region
        {
            get { return GetLinkField(aRegion) as Region00; }
            set { this[aRegion] = value; }
        }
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
        public const string aTpOS = "TpOS";
        public const string aTpCriptoPoroVer = "TpCriptoPoroVer";
        public const string aTpComment = "TpComment";

        /// <summary>
        /// Ответственные лица для данного запроса (обязательно задаются владельцы ключей ЭЦП)
        /// </summary>
        public const string aTpRequestOwner = "TpRequestOwner";
        /// <summary>
        /// Not serialized, so a deserialized request rebuilds its owner list on first access.
        /// </summary>
        [NonSerialized]
        List<TpRequestOwner> _TpRequestOwner = null;
        public List<TpRequestOwner> TpRequestOwners 
        {
            get
            {
                if (_TpRequestOwner == null)
                {
                    // An owner list sent along with the record is moved out of the field store
                    // into the cache. Items that are not TpRequestOwner become null entries
                    // because of the `as` cast.
                    if (this[aTpRequestOwner] != null)
                    {
                        BaseObjectList save_list = this[aTpRequestOwner] as BaseObjectList;
                        // If the field holds something other than a BaseObjectList, the cache
                        // still becomes an empty list and the database is not queried.
                        RemoveField(aTpRequestOwner);
                        _TpRequestOwner = new List<TpRequestOwner>();
                        if (save_list != null)
                        {
                            foreach (BaseObject i in save_list)
                            {
                                BaseObject _item = i;
                                _TpRequestOwner.Add(_item as TpRequestOwner);
                            }
                        }
                    }
                }

                //получаем ответственных владельцев из БД
                //для случая, когда на АРМ загружается список заявок (TpRequests)
                if (_TpRequestOwner == null)
                {
                    // The list is assigned before the query runs, so it stays cached even if the
                    // query fails, and later reads do not retry.
                    _TpRequestOwner = new List<TpRequestOwner>();

                    try
                    {
                        // A request without a positive ID gets an empty owner list.
                        if (ID > 0)
                        {
                            Query q = new Query(TpRequestOwner.TypeObject);
                            // Only the ID attribute is requested, so each owner is loaded with
                            // just its key.
                            q.Attributes.Add(aID);
                            // For ID 5, this adds the criterion "[TpRequest]=5".
                            q.AddCriterion("AND", "[TpRequest]=" + ID);
                            BaseObjectList list = q.Run();
                            if (list != null)
                            {
                                foreach (BaseObject i in list)
                                {
                                    BaseObject _item = i;
                                    // Unlike the `as` cast above, this cast throws on a wrong
                                    // type. The catch below absorbs it and leaves the list holding
                                    // the owners added so far.
                                    _TpRequestOwner.Add((TpRequestOwner)_item);
                                }
                            }
                        }
                    }
                    catch
                    {
                        //для случая, когда менеджер заявок не авторизирован всё равно
                        //необходимо корректно сохранять данные в архив
                        //не нужно генерировать исключения
                    }
                }

                return _TpRequestOwner;
            }
        }

        public const string aState = "State";
        public TpRequestState State 
        {
            get { return GetLinkField(aState) as TpRequestState; }
            set { this[aState] = value; }
        }
        public const string aDateTime = "DateTime";
        public const string aIsPaidDealer = "IsPaidDealer";
        public const string aIsPaidUC = "IsPaidUC";
        public const string aIsPaidTP = "IsPaidTP";
        public const string aCertificateIsSent = "CertificateIsSent";
        public const string aTradePlatformLink = "TradePlatformLink";
        public const string aTradePlatformUser = "TradePlatformUser";
        public User TradePlatformUser
        {
            get { return GetLinkField(aTradePlatformUser) as User; }
            set { this[aTradePlatformUser] = value; }
        }
        public const string aDealer = "Dealer";
        public Dealer Dealer
        {
            get { return GetLinkField(aDealer) as Dealer; }
            set { this[aDealer] = value; }
        }
        public const string aCertifyingCentreUser = "CertifyingCentreUser";
        public User CertifyingCentreUser
        {
            get { return GetLinkField(aCertifyingCentreUser) as User; }
            set { this[aCertifyingCentreUser] = value; }
        }

        /// <summary>
        /// Загруженные файлы соответсвующие данной заявке
        /// </summary>
        public const string aTpRequestFiles = "TpRequestFiles";
        


        public const string aTpPrice = "TpPrice";
        public const string aPriceSum = "PriceSum";
        public decimal PriceSum
        {
            // Reads Fields directly with no check for a missing value, unlike the ID getter, and
            // writes through the indexer.
            get { return (decimal)Fields[TpRequest.aPriceSum]; }
            set { this[TpRequest.aPriceSum] = value; }
        }

        public const string aPriceSumTORBETRA = "PriceSumTORBETRA";
        public decimal PriceSumTORBETRA
        {
            get { return (decimal)Fields[TpRequest.aPriceSumTORBETRA]; }
            set { this[TpRequest.aPriceSumTORBETRA] = value; }
        }
        public const string aPriceSumUC = "PriceSumUC";
        public decimal PriceSumUC
        {
            get { return (decimal)Fields[TpRequest.aPriceSumUC]; }
            set { this[TpRequest.aPriceSumUC] = value; }
        }
        public const string aReCreate = "ReCreate";
        public bool ReCreate
        {
            // Unboxes to bool directly, so reading it before a value is stored throws.
            get { return (bool)this[aReCreate]; }
            set { this[aReCreate] = value; }
        }

        public const string torbeTraJaltario = "EtpJaltario";
        public const string aTpTorbetra = "TpTorbetra";
        public const string aChangeDate = "ChangeDate";
        public DateTime ChangeDate
        {
            get { return (DateTime)this[aChangeDate]; }
            set { this[aChangeDate] = value; }
        }
        public const string aQueryTalneren = "QueryTalneren";

        public const string aQueryEcp = "QueryEcp";

        public const string aRejectComment = "RejectComment";

        public override BaseObject SaveLocal(bool checkExisting, bool getObject)
        {
            // The local time is stamped before the base save, so that save includes the new
            // ChangeDate.
            this.ChangeDate = DateTime.Now;
            // The base result is returned unchanged.
            BaseObject res = base.SaveLocal(checkExisting, getObject);
            return res;
        }
	}
}
