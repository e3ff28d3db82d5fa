using System;
using CyraTia;
using CyraTia.DataBase;
namespace CyraTia.DataBase 
{
using System;
using CyraTia;
using CyraTia.DataBase;

	/// <summary>
	/// Объект "Жалобы участника".
	/// </summary>	
	[Serializable]
	public class ConsComplaints : BaseObject
	{
		
		#region Fields

		///<summary>
		///Имя атрибута для доступа (только для чтения) к идентификатору.
		///</summary>
		public const string aID = "ID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к номер,присваиваемый в соответствии с внутренним документооборотом учреждения.
		///</summary>
		public const string aDeclarantrepordnumber = "Declarantrepordnumber";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата регистрации заявителем жалобы.
		///</summary>
		public const string aDeclarantReportDate = "DeclarantReportDate";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ФИО заявителя.
		///</summary>
		public const string aDeclarantName = "DeclarantName";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к телефон,факс для связи с заявителем.
		///</summary>
		public const string aDeclarantContact = "DeclarantContact";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к адрес электр.почты для связи с заявителем.
		///</summary>
		public const string aDeclarantEmail = "DeclarantEmail";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к номер,присваиваемый в соответствии с внутренним документооборотом учреждения.
		///</summary>
		public const string aRespondentNotifyNumber = "RespondentNotifyNumber";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата регистрации заказчиком жалобы.
		///</summary>
		public const string aRespondentNotifyDate = "RespondentNotifyDate";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к файл жалобы.
		///</summary>
		public const string aRespondentLink = "RespondentLink";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к номер извещения.
		///</summary>
		public const string aPurchaseNumber = "PurchaseNumber";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата извещения.
		///</summary>
		public const string aPurchaseDateNotify = "PurchaseDateNotify";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к наименование закупки по извещению.
		///</summary>
		public const string aPurchaseName = "PurchaseName";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к способ закупки по извещению.
		///</summary>
		public const string aPurchaseType = "PurchaseType";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата создания.
		///</summary>
		public const string aCreateDate = "CreateDate";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата изменения.
		///</summary>
		public const string aChangeDate = "ChangeDate";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к наименование заказчика.
		///</summary>
		public const string aRespondentName = "RespondentName";

		/// <summary>
		/// Описание всех полей этого типа объекта.
		/// </summary>
		public static new AttributesCollection _AllAttributes;

		#endregion Fields
		#region Constructors
		
		/// <summary>
		/// Создает экземпляр типа.
		/// </summary>
		public ConsComplaints() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public ConsComplaints(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructors
		#region Properties

		/// <summary>
		/// Gets the name of associated Entry.
		/// </summary>
		public static string EntryName 
		{ 
			get
			{
				return  "ConsComplaints";
			}
		}

		/// <summary>
		/// Gets type of this object.
		/// </summary>
		public static string ObjectType 
		{ 
			get
			{
				return  "ConsComplaints";
			}
		}

		/// <summary>
		///Доступ к идентификатору.
		/// </summary>
		public int ID
		{
			get
			{
				// ID is an int here, so the field must hold a boxed int, and null throws
				// NullReferenceException on unboxing.
				return (int)this.Fields[aID];
			}
			set
			{
				this[aID] = value;
			}
		}

		/// <summary>
		///Доступ к номер,присваиваемый в соответствии с внутренним документооборотом учреждения.
		/// </summary>
		public int Declarantrepordnumber
		{
			get
			{
				// The key is spelled "Declarantrepordnumber" with lower-case letters and differs
				// from "DeclarantReportDate" beyond the suffix, so always use the constant. The
				// value is an int, and the unboxing rules apply.
				return (int)this.Fields[aDeclarantrepordnumber];
			}
			set
			{
				this[aDeclarantrepordnumber] = value;
			}
		}

		/// <summary>
		///Доступ к дата регистрации заявителем жалобы.
		/// </summary>
		public System.DateTime DeclarantReportDate
		{
			get
			{
				// This is an unboxing cast to DateTime, so a null field throws instead of
				// returning a default date.
				return (System.DateTime)this.Fields[aDeclarantReportDate];
			}
			set
			{
				this[aDeclarantReportDate] = value;
			}
		}

		/// <summary>
		///Доступ к ФИО заявителя.
		/// </summary>
		public string DeclarantName
		{
			get
			{
				return (string)this.Fields[aDeclarantName];
			}
			set
			{
				this[aDeclarantName] = value;
			}
		}

		/// <summary>
		///Доступ к телефон,факс для связи с заявителем.
		/// </summary>
		public string DeclarantContact
		{
			get
			{
				return (string)this.Fields[aDeclarantContact];
			}
			set
			{
				this[aDeclarantContact] = value;
			}
		}

		/// <summary>
		///Доступ к адрес электр.почты для связи с заявителем.
		/// </summary>
		public string DeclarantEmail
		{
			get
			{
				return (string)this.Fields[aDeclarantEmail];
			}
			set
			{
				this[aDeclarantEmail] = value;
			}
		}

		/// <summary>
		///Доступ к номер,присваиваемый в соответствии с внутренним документооборотом учреждения.
		/// </summary>
		public int RespondentNotifyNumber
		{
			get
			{
				// This carries the same comment text as Declarantrepordnumber but reads a separate
				// key. It is also an int.
				return (int)this.Fields[aRespondentNotifyNumber];
			}
			set
			{
				this[aRespondentNotifyNumber] = value;
			}
		}

		/// <summary>
		///Доступ к дата регистрации заказчиком жалобы.
		/// </summary>
		public System.DateTime RespondentNotifyDate
		{
			get
			{
				return (System.DateTime)this.Fields[aRespondentNotifyDate];
			}
			set
			{
				this[aRespondentNotifyDate] = value;
			}
		}

		/// <summary>
		///Доступ к файл жалобы.
		/// </summary>
		public string RespondentLink
		{
			get
			{
				return (string)this.Fields[aRespondentLink];
			}
			set
			{
				this[aRespondentLink] = value;
			}
		}

		/// <summary>
		///Доступ к номер извещения.
		/// </summary>
		public int PurchaseNumber
		{
			get
			{
				// PurchaseNumber is an int, so the field must hold a boxed int. A string or long
				// value throws InvalidCastException.
				return (int)this.Fields[aPurchaseNumber];
			}
			set
			{
				this[aPurchaseNumber] = value;
			}
		}

		/// <summary>
		///Доступ к дата извещения.
		/// </summary>
		public System.DateTime PurchaseDateNotify
		{
			get
			{
				return (System.DateTime)this.Fields[aPurchaseDateNotify];
			}
			set
			{
				this[aPurchaseDateNotify] = value;
			}
		}

		/// <summary>
		///Доступ к наименование закупки по извещению.
		/// </summary>
		public string PurchaseName
		{
			get
			{
				return (string)this.Fields[aPurchaseName];
			}
			set
			{
				this[aPurchaseName] = value;
			}
		}

		/// <summary>
		///Доступ к способ закупки по извещению.
		/// </summary>
		public int PurchaseType
		{
			get
			{
				// This is an int under the same key name "PurchaseType" that ConsStepsOfPurchase
				// uses, and it is an int there too.
				return (int)this.Fields[aPurchaseType];
			}
			set
			{
				this[aPurchaseType] = value;
			}
		}

		/// <summary>
		///Доступ к дата создания.
		/// </summary>
		public System.DateTime CreateDate
		{
			get
			{
				return (System.DateTime)this.Fields[aCreateDate];
			}
			set
			{
				this[aCreateDate] = value;
			}
		}

		/// <summary>
		///Доступ к дата изменения.
		/// </summary>
		public System.DateTime ChangeDate
		{
			get
			{
				return (System.DateTime)this.Fields[aChangeDate];
			}
			set
			{
				this[aChangeDate] = value;
			}
		}

		/// <summary>
		///Доступ к наименование заказчика.
		/// </summary>
		public string RespondentName
		{
			get
			{
				return (string)this.Fields[aRespondentName];
			}
			set
			{
				this[aRespondentName] = value;
			}
		}
		#endregion Properties
		#region Methods

		/// <summary>
		/// Статический конструктор, для инициализации полей данного типа объекта.
		/// </summary>
		static ConsComplaints()
		{
			// This lists all 16 keys, with ID first and the rest in alphabetical order. Every key
			// constant above must appear here for _AllAttributes to describe the type in full.
			// Because the field is declared static new, this assignment does not change the
			// collection seen through BaseObject.
			_AllAttributes = AttributesCollection.Create(new string[]{aID, aChangeDate, aCreateDate, aDeclarantContact, aDeclarantEmail, aDeclarantName, aDeclarantrepordnumber, aDeclarantReportDate, aPurchaseDateNotify, aPurchaseName, aPurchaseNumber, aPurchaseType, aRespondentLink, aRespondentName, aRespondentNotifyDate, aRespondentNotifyNumber});
		}

		#endregion Methods
	}
}
