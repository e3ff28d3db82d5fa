using System;
using CyraTia;
using CyraTia.DataBase;
namespace CyraTia.DataBase 
{
using System;
using CyraTia;
using CyraTia.DataBase;

	/// <summary>
	/// Объект "Cтадии закупки".
	/// </summary>	
	[Serializable]
	public class ConsStepsOfPurchase : BaseObject
	{
		
		#region Fields

		///<summary>
		///Имя атрибута для доступа (только для чтения) к тип этапа закупки.
		///</summary>
		public const string aTypeID = "TypeID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к общее наименование этапа на русском языке.
		///</summary>
		public const string aRusName = "RusName";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата начала этапа.
		///</summary>
		public const string aDateBegin = "DateBegin";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата окончания этапа.
		///</summary>
		public const string aDateEnd = "DateEnd";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид признака наличия этапа в процедуре.
		///</summary>
		public const string aActive = "Active";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид. признака, является ли этап обязательным.
		///</summary>
		public const string aReq = "Req";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к описание типа.
		///</summary>
		public const string aDescription = "Description";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к способ закупки.
		///</summary>
		public const string aPurchaseType = "PurchaseType";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к тип пользователя.
		///</summary>
		public const string aUserType = "UserType";

		/// <summary>
		/// Описание всех полей этого типа объекта.
		/// </summary>
		public static new AttributesCollection _AllAttributes;

		#endregion Fields
		#region Constructors
		
		/// <summary>
		/// Создает экземпляр типа.
		/// </summary>
		public ConsStepsOfPurchase() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public ConsStepsOfPurchase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
				return  "ConsStepsOfPurchase";
			}
		}

		/// <summary>
		/// Gets type of this object.
		/// </summary>
		public static string ObjectType 
		{ 
			get
			{
				return  "ConsStepsOfPurchase";
			}
		}

		/// <summary>
		///Доступ к тип этапа закупки.
		/// </summary>
		public int TypeID
		{
			get
			{
				return (int)this.Fields[aTypeID];
			}
			set
			{
				this[aTypeID] = value;
			}
		}

		/// <summary>
		///Доступ к общее наименование этапа на русском языке.
		/// </summary>
		public string RusName
		{
			get
			{
				return (string)this.Fields[aRusName];
			}
			set
			{
				this[aRusName] = value;
			}
		}

		/// <summary>
		///Доступ к дата начала этапа.
		/// </summary>
		public string DateBegin
		{
			get
			{
				// DateBegin and DateEnd are kept as text, not DateTime. A DateTime stored under
				// this key makes the cast throw InvalidCastException.
				return (string)this.Fields[aDateBegin];
			}
			set
			{
				this[aDateBegin] = value;
			}
		}

		/// <summary>
		///Доступ к дата окончания этапа.
		/// </summary>
		public string DateEnd
		{
			get
			{
				return (string)this.Fields[aDateEnd];
			}
			set
			{
				this[aDateEnd] = value;
			}
		}

		/// <summary>
		///Доступ к ид признака наличия этапа в процедуре.
		/// </summary>
		public int Active
		{
			get
			{
				// Active is an int while Req is a string, so each field must hold exactly its own
				// type. A null here throws NullReferenceException on unboxing.
				return (int)this.Fields[aActive];
			}
			set
			{
				this[aActive] = value;
			}
		}

		/// <summary>
		///Доступ к ид. признака, является ли этап обязательным.
		/// </summary>
		public string Req
		{
			get
			{
				return (string)this.Fields[aReq];
			}
			set
			{
				this[aReq] = value;
			}
		}

		/// <summary>
		///Доступ к описание типа.
		/// </summary>
		public string Description
		{
			get
			{
				return (string)this.Fields[aDescription];
			}
			set
			{
				this[aDescription] = value;
			}
		}

		/// <summary>
		///Доступ к способ закупки.
		/// </summary>
		public int PurchaseType
		{
			get
			{
				// This is an int under the key "PurchaseType", the same key name and type that
				// ConsComplaints uses.
				return (int)this.Fields[aPurchaseType];
			}
			set
			{
				this[aPurchaseType] = value;
			}
		}

		/// <summary>
		///Доступ к тип пользователя.
		/// </summary>
		public int UserType
		{
			get
			{
				return (int)this.Fields[aUserType];
			}
			set
			{
				this[aUserType] = value;
			}
		}
		#endregion Properties
		#region Methods

		/// <summary>
		/// Статический конструктор, для инициализации полей данного типа объекта.
		/// </summary>
		static ConsStepsOfPurchase()
		{
			// This registers 9 keys. This type declares and registers no ID key, unlike the other
			// types here. Every key constant above must appear in this list.
			_AllAttributes = AttributesCollection.Create(new string[]{aActive, aDateBegin, aDateEnd, aDescription, aReq, aRusName, aTypeID, aPurchaseType, aUserType});
		}

		#endregion Methods
	}
}
