using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, описывающий сущность EducationRequest
	/// </summary>
	[Serializable]
	public class EducationRequest : BaseObject
	{
		/// <summary>
		/// Имя ID
		/// </summary>
		public const string aID = "ID";
		/// <summary>
		/// Имя Пользователь
		/// </summary>
		public const string aUser = "User";
		/// <summary>
		/// Имя Владелец
		/// </summary>
		public const string aEducationRequestOwner = "EducationRequestOwner";
		/// <summary>
		/// Имя ЗэаявкаСообщение
		/// </summary>
		public const string aSeminar = "Seminar";
		/// <summary>
		/// Имя ВидЗаявки
		/// </summary>
		public const string aType = "Type";
		/// <summary>
		/// Имя ДатаВремя
		/// </summary>
		public const string aDateTime = "DateTime";
		/// <summary>
		/// Имя Статус
		/// </summary>
		public const string aState = "State";
		/// <summary>
		/// Имя Оплачено
		/// </summary>
		public const string aIsPaid = "IsPaid";
		/// <summary>
		/// Имя Выставлен
		/// </summary>
		public const string aIsBill = "IsBill";
		/// <summary>
		/// Имя ОбучающаясяОрганизация
		/// </summary>
		public const string aCompanyName = "CompanyName";
		/// <summary>
		/// Имя ОбучающаясяОрганизацияИНН
		/// </summary>
		public const string aCompanyINN = "CompanyINN";
		/// <summary>
		/// Имя ОбучающаясяОрганизацияКПП
		/// </summary>
		public const string aCompanyKPP = "CompanyKPP";
		/// <summary>
		/// Имя ЮридическийАдресИндекс
		/// </summary>
		public const string aContactURIndex = "ContactURIndex";
		/// <summary>
		/// Имя ЮридическийАдресРайон
		/// </summary>
		public const string aContactURArea = "ContactURArea";
		/// <summary>
		/// Имя ЮридическийАдресГород
		/// </summary>
		public const string aContactURCity = "ContactURCity";
		/// <summary>
		/// Имя ЮридическийАдресУлица
		/// </summary>
		public const string aContactURStreet = "ContactURStreet";
		/// <summary>
		/// Имя ЮридическийАдресДом
		/// </summary>
		public const string aContactURHouse = "ContactURHouse";
		/// <summary>
		/// Имя ЮридическийАдресРегион
		/// </summary>
		public const string aRegionUR = "RegionUR";
		/// <summary>
		/// Имя ПочтовыйАдресИндекс
		/// </summary>
		public const string aContactIndex = "ContactIndex";
		/// <summary>
		/// Имя ПочтовыйАдресРайон
		/// </summary>
		public const string aContactArea = "ContactArea";
		/// <summary>
		/// Имя ПочтовыйАдресГород
		/// </summary>
		public const string aContactCity = "ContactCity";
		/// <summary>
		/// Имя ПочтовыйАдресУлица
		/// </summary>
		public const string aContactStreet = "ContactStreet";
		/// <summary>
		/// Имя ПочтовыйАдресДом
		/// </summary>
		public const string aContactHouse = "ContactHouse";
		/// <summary>
		/// Имя ПочтовыйАдресРегион
		/// </summary>
		public const string aRegion = "Region";
		/// <summary>
		/// Имя ПочтовыйАдресСовпадаетСЮридическим
		/// </summary>
		public const string aContactCoincidesUr = "ContactCoincidesUr";
		/// <summary>
		/// Имя БанковскиеРеквизитыБанк
		/// </summary>
		public const string aBankName = "BankName";
		/// <summary>
		/// Имя БанковскиеРеквизитыБИК
		/// </summary>
		public const string aBankBik = "BankBik";
		/// <summary>
		/// Имя БанковскиеРеквизитыРешетчас
		/// </summary>
		public const string aBankAccountNumber = "BankAccountNumber";
		/// <summary>
		/// Имя БанковскиеРеквизитыКоррСчет
		/// </summary>
		public const string aBankCorrespondentAccount = "BankCorrespondentAccount";
		/// <summary>
		/// Имя БанковскиеРеквизитыЛицевойСчет
		/// </summary>
		public const string aBankObverseAccount = "BankObverseAccount";
		/// <summary>
		/// Имя КонтактныеРеквизитыРуководительФИО
		/// </summary>
		public const string aChiefFIO = "ChiefFIO";
		/// <summary>
		/// Имя КонтактныеРеквизитыРуководительДолжность
		/// </summary>
		public const string aChiefPost = "ChiefPost";
		/// <summary>
		/// Имя КонтактныеРеквизитыРуководительДругое
		/// </summary>
		public const string aChief_Other = "Chief_Other";
		/// <summary>
		/// Имя КонтактныеРеквизитыКонтактноеЛицоФИО
		/// </summary>
		public const string aContactName = "ContactName";
		/// <summary>
		/// Имя КонтактныеРеквизитыКонтактноеЛицоEMail
		/// </summary>
		public const string aContactEmail = "ContactEmail";
		/// <summary>
		/// Имя КонтактныеРеквизитыКонтактноеЛицоТелефон
		/// </summary>
		public const string aContactPhone = "ContactPhone";
		/// <summary>
		/// Имя КонтактныеРеквизитыКонтактноеЛицоФакс
		/// </summary>
		public const string aContactFax = "ContactFax";
		/// <summary>
		/// Имя ДанныеСвидетельстваИП_Серия
		/// </summary>
		public const string aBusinessmenRegInfoSeries = "BusinessmenRegInfoSeries";
		/// <summary>
		/// Имя ДанныеСвидетельстваИП_Номер
		/// </summary>
		public const string aBusinessmenRegInfoNumber = "BusinessmenRegInfoNumber";
		/// <summary>
		/// Имя ДанныеСвидетельстваИП_Дата
		/// </summary>
		public const string aBusinessmenRegInfoDate = "BusinessmenRegInfoDate";
		/// <summary>
		/// Имя ДанныеСвидетельстваИП_Выдавший
		/// </summary>
		public const string aBusinessmenRegInfoWhomGiven = "BusinessmenRegInfoWhomGiven";
		/// <summary>
		/// Имя ОтрытьЛицевойСчет
		/// </summary>
		public const string aEasyRegistration = "EasyRegistration";
		/// <summary>
		/// Имя Комментарий
		/// </summary>
		public const string aComment = "Comment";
        /// <summary>
        /// Имя Прайс
        /// </summary>
        public const string aEducationPrice = "EducationPrice";
        /// <summary>
        /// Имя СтоимостьУчастия
        /// </summary>
        public const string aPriceSum = "PriceSum";
		/// <summary>
		/// Имя ДатаИзменения
		/// </summary>
		public const string aChangeDate = "ChangeDate";
        /// <summary>
        /// Имя ПричинаОтклонения
        /// </summary>
        public const string aRejectComment = "RejectComment";
        /// <summary>
        /// This is the link read by the TradePlatformUser property, and it holds a User.
        /// </summary>
        public const string aTradePlatformUser = "TradePlatformUser";
       /// <summary>
       /// Имя файла с реквизитами
       /// </summary>
        public const string aRequisiteFileName = "RequisiteFileName";
        /// <summary>
        /// The file body is kept as raw bytes under this name, next to RequisiteFileName.
        /// </summary>
        public const string aRequisiteFileContent = "RequisiteFileContent";
        public const string aRequestSource = "RequestSource";
        public const string aPresentationQuality = "PresentationQuality";
        public const string aPresentationQualityComment = "PresentationQualityComment";

        /// <summary>
        /// Кэш списка владельцев
        /// </summary>
        [NonSerialized]
        private List<EducationRequestOwner> _EducationRequestOwner;

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public EducationRequest() : base() { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		public EducationRequest(SerializationInfo info, StreamingContext context) : base (info, context) { }
	
		/// <summary>
		/// Тип объекта
		/// </summary>
		public override string ObjectType { get { return "EducationRequest"; } }

		/// <summary>
		/// Тип объекта
		/// </summary>
		public static Type TypeObject { get { return typeof(EducationRequest); } }

		/// <summary>
		/// Имя объекта в текущем языке
		/// </summary>
		public static string EntryName { get { return "EducationRequest"; } }

		/// <summary>
		/// id
		/// </summary>
		public int ID	{	get	{ return this[aID] == null ? -1 : (int)Fields[aID]; }	}

		/// <summary>
		/// Пользователь
		/// </summary>
		public User User
		{
			// The link reads null when unset, and also when it holds an object that is not a User.
			get { return GetLinkField(aUser) as User; }
			set { this[aUser] = value; }
		}

		/// <summary>
		/// Семинар
		/// </summary>
		public EducationSeminar Seminar
		{
			get { return GetLinkField(aSeminar) as EducationSeminar; }
			set { this[aSeminar] = value; }
		}

        /// <summary>
        /// SeminarID and Seminar read and write the same field, so setting one replaces the other.
        /// Unset reads as 0.
        /// </summary>
        public int SeminarID
        {
            get { return GetField(aSeminar) == null ? 0 : (int)this[aSeminar]; }
            set { this[aSeminar] = value; }
        }
		/// <summary>
		/// Вид заявки
		/// </summary>
		public EducationRequestType Type
		{
			get { return GetLinkField(aType) as EducationRequestType; }
			set { this[aType] = value; }
		}
        /// <summary>
        /// TypeID and Type share a field in the same way. Unset reads as 0.
        /// </summary>
        public int TypeID
        {
            get { return GetField(aType) == null ? 0 : (int)this[aType]; }
            set { this[aType] = value; }
        }
		/// <summary>
		/// Состояние заявки
		/// </summary>
		public EducationRequestState State
		{
			get { return GetLinkField(aState) as EducationRequestState; }
			set { this[aState] = value; }
		}

        /// <summary>
        /// Прайс заявки
        /// </summary>
        public EducationPrice EducationPrice
        {
            get { return GetLinkField(aEducationPrice) as EducationPrice; }
            set { this[aEducationPrice] = value; }
        }

		/// <summary>
		/// Регион
		/// </summary>
		public Region00 Region
		{
			get { return GetLinkField(aRegion) as Region00; }
			set { this[aRegion] = value; }
		}

		/// <summary>
		/// Юридический регион
		/// </summary>
		public Region00 RegionUR
		{
			get { return GetLinkField(aRegionUR) as Region00; }
			set { this[aRegionUR] = value; }
		}

		/// <summary>
		/// Read this only after the value is set. There is no null default here, so an absent value
		/// makes the unboxing cast throw. SaveLocal sets it on every save.
		/// </summary>
		public DateTime ChangeDate
		{
			get { return (DateTime)this[aChangeDate]; }
			set { this[aChangeDate] = value; }
		}

        /// <summary>
        /// Список владельцев
        /// </summary>
        public List<EducationRequestOwner> EducationRequestOwners
        {
            // Owners are built once and cached. The cache is not serialized, so a deserialized
            // request builds it again.
            get
            {
                if (_EducationRequestOwner == null)
                {
                    // The first source is an owner list already loaded into the field, for example
                    // by a fetch that returned children.
                    if (this[aEducationRequestOwner] != null)
                    {
                        BaseObjectList propList = this[aEducationRequestOwner] as BaseObjectList;
                        // The field is removed once read, so the cached list becomes the only
                        // copy.
                        RemoveField(aEducationRequestOwner);

                        _EducationRequestOwner = new List<EducationRequestOwner>();

                        // If the field held something other than a BaseObjectList, the cache stays
                        // an empty list and no query runs.
                        if (propList != null)
                        {
                            foreach (BaseObject obj in propList)
                            {
                                BaseObject boobj2 = obj;
                                // The "as" cast adds null for any element that is not an
                                // EducationRequestOwner.
                                _EducationRequestOwner.Add(boobj2 as EducationRequestOwner);
                            }
                        }
                    }
                }

                // The second source is a query, used only when the field held nothing.
                if (_EducationRequestOwner == null)
                {
                    _EducationRequestOwner = new List<EducationRequestOwner>();

                    try
                    {
                        // An unsaved request has ID -1 and keeps an empty list without querying.
                        if (ID > 0)
                        {
                            Query q = new Query(EducationRequestOwner.TypeObject);
                            // Only the ID attribute is requested for each owner.
                            q.Attributes.Add(aID);
                            // This filters owners on their EducationRequest column. ID is an int,
                            // so only digits are concatenated into the condition.
                            q.AddCriterion("AND", "[EducationRequest]=" + ID);

                            BaseObjectList propList = q.Run();
                            if (propList != null)
                            {
                                foreach (BaseObject obj in propList)
                                {
                                    BaseObject boobj2 = obj;
                                    // Here a direct cast is used, so an element of another type
                                    // throws and lands in the catch below.
                                    _EducationRequestOwner.Add((EducationRequestOwner)boobj2);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // After a failed query the list stays empty or partly filled. Nothing in this
                // class clears the cache, so there is no retry.
                return _EducationRequestOwner;
            }
        }

        /// <summary>
        /// Сумма заявки
        /// </summary>
        public decimal PriceSum
        {
            // There is no null check here. Reading PriceSum before it is set makes the cast throw.
            get { return (decimal)this.Fields[aPriceSum]; }
            set { this[aPriceSum] = value; }
        }

        /// <summary>
        /// Признак - заявка оплачена
        /// </summary>
        public bool IsPaid
        {
            // An unset flag reads as false. The same holds for IsBill and EasyRegistration.
            get { return GetField(aIsPaid) == null ? false : (bool)this[aIsPaid]; }
            set { this[aIsPaid] = value; }
        }

        /// <summary>
        /// Признак - по заявке выставлен счет
        /// </summary>
        public bool IsBill
        {
            get { return GetField(aIsBill) == null ? false : (bool)this[aIsBill]; }
            set { this[aIsBill] = value; }
        }
        
        /// <summary>
        /// Признак - Открыть ЛС
        /// </summary>
        public bool EasyRegistration
        {
            get { return GetField(aEasyRegistration) == null ? false : (bool)this[aEasyRegistration]; }
            set { this[aEasyRegistration] = value; }
        }

        public User TradePlatformUser
        {
            get { return GetLinkField(aTradePlatformUser) as User; }
            set { this[aTradePlatformUser] = value; }
        }

        public string RequisiteFileName
        {
            // This tests for the key itself rather than using GetField. A missing key reads as
            // null.
            get { return !Fields.ContainsKey(aRequisiteFileName) ? null : (string)Fields[aRequisiteFileName]; }
            set { this[aRequisiteFileName] = value; }
        }
        public byte[] RequisiteFileContent
        {
            // A missing key reads as null rather than an empty array.
            get { return !Fields.ContainsKey(aRequisiteFileContent) ? null : (byte[])Fields[aRequisiteFileContent]; }
            set { this[aRequisiteFileContent] = value; }
        }
        public EducationRequestSource RequestSource
        {
            get { return GetLinkField(aRequestSource) as EducationRequestSource; }
            set { this[aRequestSource] = value; }
        }
        public int RequestSourceID
        {
            // RequestSourceID shares its field with RequestSource. Unset reads as 0.
            get { return GetField(aRequestSource) == null ? 0 : (int)this[aRequestSource]; }
            set { this[aRequestSource] = value; }
        }


        /// <summary>
        /// Перед записью
        /// </summary>
		public override BaseObject SaveLocal(bool checkExisting, bool getObject)
		{
            // Every save stamps local time before the base write, overwriting any ChangeDate the
            // caller set. The stored value is always the time of the latest save.
            ChangeDate = DateTime.Now;

			return base.SaveLocal(checkExisting, getObject);
		}
	}
}
