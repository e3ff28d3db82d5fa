using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, описывающий сущность VaalamAgency
	/// </summary>
	[Serializable]
	public class VaalamAgency : BaseObject
	{
		/// <summary>
		/// Имя ID
		/// </summary>
		public const string aID = "ID";
		/// <summary>
		/// Имя Номер
		/// </summary>
		public const string aNumber = "Number";
		/// <summary>
		/// Имя ВаламИД
		/// </summary>
		public const string aVaalamID = "VaalamID";
		/// <summary>
		/// Имя КомпанияНаим
		/// </summary>
		public const string aCompanyName = "CompanyName";
		/// <summary>
		/// Имя ДатаРег
		/// </summary>
		public const string aRegistrationDate = "RegistrationDate";
		/// <summary>
		/// Имя ТипИнфСообщ
		/// </summary>
		public const string aTypeInfoMessage = "TypeInfoMessage";
		/// <summary>
		/// Имя ТипМониторинг
		/// </summary>
		public const string aTypeMonitoring = "TypeMonitoring";
		/// <summary>
		/// Имя ТипПодписка
		/// </summary>
		public const string aTypeSubscription = "TypeSubscription";
		/// <summary>
		/// Имя ТипРазмещения
		/// </summary>
		public const string aTypeAds = "TypeAds";
		/// <summary>
		/// Имя Комментарий
		/// </summary>
		public const string aComment = "Comment";
		/// <summary>
		/// Имя ДатаВыстав
		/// </summary>
		public const string aBillingDate = "BillingDate";
		/// <summary>
		/// Имя ДатаОпл
		/// </summary>
		public const string aPaidDate = "PaidDate";
		/// <summary>
		/// Имя НомЖурнала
		/// </summary>
		public const string aJournalNumber = "JournalNumber";
		/// <summary>
		/// Имя КонтактЛицо
		/// </summary>
		public const string aContactPerson = "ContactPerson";
		/// <summary>
		/// Имя ТелефонКонтакт
		/// </summary>
		public const string aContactPhone = "ContactPhone";
		/// <summary>
		/// Имя EMail
		/// </summary>
		public const string aContactMail = "ContactMail";
		/// <summary>
		/// Имя Сумма
		/// </summary>
		public const string aSum = "Sum";
		/// <summary>
		/// Имя Состояние
		/// </summary>
		public const string aState = "State";
		/// <summary>
		/// Имя Регион
		/// </summary>
		public const string aRegion = "Region";
		/// <summary>
		/// Имя ОтветственныйСотрудникВаламаЮзер
		/// </summary>
		public const string aManagerUser = "ManagerUser";
		/// <summary>
		/// Имя ВаламскиеФайлы
		/// </summary>
		public const string aVaalamAgencytFiles = "VaalamAgencytFiles";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public VaalamAgency() : base() { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		public VaalamAgency(SerializationInfo info, StreamingContext context) : base (info, context) { }
	
		/// <summary>
		/// Имя объекта в текущем языке
		/// </summary>
		public static string EntryName { get { return "VaalamAgency"; } }
	
		/// <summary>
		/// Тип объекта
		/// </summary>
		public static string ObjectType { get { return "VaalamAgency"; } }

		/// <summary>
		/// id
		/// </summary>
		public int ID
		{
			// Unlike most entities, ID is settable here. The getter has no null check, so an unset
			// ID makes the cast throw.
			get { return (int)this[aID]; }
			set { this[aID] = value; }
		}

		/// <summary>
		/// Номер
		/// </summary>
		public string Number
		{
			// String fields read as null when unset. The same holds for the other string
			// properties below.
			get { return (string)this[aNumber]; }
			set { this[aNumber] = value; }
		}

		public string VaalamID
		{
			get { return (string)this[aVaalamID]; }
			set { this[aVaalamID] = value; }
		}

		public string CompanyName
		{
			get { return (string)this[aCompanyName]; }
			set { this[aCompanyName] = value; }
		}

		/// <summary>
		/// Дата регистрации в системе
		/// </summary>
		public DateTime RegistrationDate
		{
			// Date, flag and sum getters below unbox without a null check. Reading one before it
			// is set throws.
			get { return (DateTime)this[aRegistrationDate]; }
			set { this[aRegistrationDate] = value; }
		}

		/// <summary>
		/// Это тип информационных сообщений?
		/// </summary>
		public bool TypeInfoMessage
		{
			// The four Type flags are separate bool fields, and nothing here keeps them mutually
			// exclusive.
			get { return (bool)this[aTypeInfoMessage]; }
			set { this[aTypeInfoMessage] = value; }
		}

		/// <summary>
		/// Это тип мониторинга?
		/// </summary>
		public bool TypeMonitoring
		{
			get { return (bool)this[aTypeMonitoring]; }
			set { this[aTypeMonitoring] = value; }
		}

		/// <summary>
		/// Это тип подписки?
		/// </summary>
		public bool TypeSubscription
		{
			get { return (bool)this[aTypeSubscription]; }
			set { this[aTypeSubscription] = value; }
		}

		/// <summary>
		/// Это тип размещения?
		/// </summary>
		public bool TypeAds
		{
			get { return (bool)this[aTypeAds]; }
			set { this[aTypeAds] = value; }
		}

		public string Comment
		{
			get { return (string)this[aComment]; }
			set { this[aComment] = value; }
		}

		/// <summary>
		/// Дата выставления счета
		/// </summary>
		public DateTime BillingDate
		{
			// Reading this before a bill is issued throws unless the field has been filled.
			get { return (DateTime)this[aBillingDate]; }
			set { this[aBillingDate] = value; }
		}

		/// <summary>
		/// Дата поступления оплаты
		/// </summary>
		public DateTime PaidDate
		{
			// Reading this before payment throws unless the field has been filled.
			get { return (DateTime)this[aPaidDate]; }
			set { this[aPaidDate] = value; }
		}

		/// <summary>
		/// Номер журнала, в котором размещается информационное сообщение
		/// </summary>
		public string JournalNumber
		{
			get { return (string)this[aJournalNumber]; }
			set { this[aJournalNumber] = value; }
		}

		public string ContactPerson
		{
			get { return (string)this[aContactPerson]; }
			set { this[aContactPerson] = value; }
		}

		public string ContactPhone
		{
			get { return (string)this[aContactPhone]; }
			set { this[aContactPhone] = value; }
		}

		public string ContactMail
		{
			get { return (string)this[aContactMail]; }
			set { this[aContactMail] = value; }
		}

		/// <summary>
		/// Сумма счета
		/// </summary>
		public decimal Sum
		{
			// Sum is unboxed as decimal, so the stored value must be a boxed decimal. A boxed int
			// or double would make the cast throw.
			get { return (decimal)this[aSum]; }
			set { this[aSum] = value; }
		}

		/// <summary>
		/// Состояние заявки в Валаме
		/// </summary>
		public VaalamAgencyState State
		{
			// The state reads null when unset or when the link holds another type.
			get { return GetLinkField(aState) as VaalamAgencyState; }
			set { this[aState] = value; }
		}

		public Region00 Region
		{
			get { return GetLinkField(aRegion) as Region00; }
			set { this[aRegion] = value; }
		}

		/// <summary>
		/// Пользователь
		/// </summary>
		public User ManagerUser
		{
			get { return GetLinkField(aManagerUser) as User; }
			set { this[aManagerUser] = value; }
		}

		public BaseObjectList VaalamAgencyFiles
		{
			// The field key is the constant's string "VaalamAgencytFiles", not the property name.
			// Renaming the property leaves storage untouched.
			get { return GetChildListField(aVaalamAgencytFiles); }
			set { this[aVaalamAgencytFiles] = value; }
		}
	}
}
