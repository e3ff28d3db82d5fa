using System;
using CyraTia;
using CyraTia.DataBase;
namespace CyraTia.DataBase 
{
using System;
using CyraTia;
using CyraTia.DataBase;

	/// <summary>
	/// Объект "Сотрудник".
	/// </summary>	
	[Serializable]
	public class ConsEmployee : BaseObject
	{
		
		#region Fields

		///<summary>
		///Имя атрибута для доступа (только для чтения) к идентификатору.
		///</summary>
		public const string aID = "ID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к Имя пользователя.
		///</summary>
		public const string aFirstName = "FirstName";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к Отчество пользователя.
		///</summary>
		public const string aSecondName = "SecondName";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к Фамилие пользователя.
		///</summary>
		public const string aLastName = "LastName";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к серия пасспорта.
		///</summary>
		public const string aPassportSeries = "PassportSeries";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к номер пасспорта.
		///</summary>
		public const string aPassportNumber = "PassportNumber";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к должность.
		///</summary>
		public const string aPosition = "Position";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к имейл адрес.
		///</summary>
		public const string aEmail = "Email";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к номер телефона.
		///</summary>
		public const string aPhoneNumber = "PhoneNumber";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид типа длжностного документа.
		///</summary>
		public const string aDocumentTypeID = "DocumentTypeID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид долежностного документа.
		///</summary>
		public const string aDocumentID = "DocumentID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к признаки ролей и прав.
		///</summary>
		public const string aroleAndRight = "roleAndRight";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к логин пароль.
		///</summary>
		public const string aLogin = "Login";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к логиин пароль.
		///</summary>
		public const string aPassword = "Password";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к основание доверсенности.
		///</summary>
		public const string aBasis = "Basis";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к организация.
		///</summary>
		public const string aOrganizationID = "OrganizationID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к организация.
		///</summary>
		public const string aOrganizationType = "OrganizationType";

		/// <summary>
		/// Описание всех полей этого типа объекта.
		/// </summary>
		public static new AttributesCollection _AllAttributes;

		#endregion Fields
		#region Constructors
		
		/// <summary>
		/// Создает экземпляр типа.
		/// </summary>
		public ConsEmployee() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public ConsEmployee(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
				return  "ConsEmployee";
			}
		}

		/// <summary>
		/// Gets type of this object.
		/// </summary>
		public static string ObjectType 
		{ 
			get
			{
				return  "ConsEmployee";
			}
		}

		/// <summary>
		///Доступ к идентификатору.
		/// </summary>
		public string ID
		{
			get
			{
				// ID is a string in this type, so null passes through, but a boxed int in the
				// field throws InvalidCastException.
				return (string)this.Fields[aID];
			}
			set
			{
				this[aID] = value;
			}
		}

		/// <summary>
		///Доступ к Имя пользователя.
		/// </summary>
		public string FirstName
		{
			get
			{
				return (string)this.Fields[aFirstName];
			}
			set
			{
				this[aFirstName] = value;
			}
		}

		/// <summary>
		///Доступ к Отчество пользователя.
		/// </summary>
		public string SecondName
		{
			get
			{
				return (string)this.Fields[aSecondName];
			}
			set
			{
				this[aSecondName] = value;
			}
		}

		/// <summary>
		///Доступ к Фамилие пользователя.
		/// </summary>
		public string LastName
		{
			get
			{
				return (string)this.Fields[aLastName];
			}
			set
			{
				this[aLastName] = value;
			}
		}

		/// <summary>
		///Доступ к серия пасспорта.
		/// </summary>
		public string PassportSeries
		{
			get
			{
				return (string)this.Fields[aPassportSeries];
			}
			set
			{
				this[aPassportSeries] = value;
			}
		}

		/// <summary>
		///Доступ к номер пасспорта.
		/// </summary>
		public string PassportNumber
		{
			get
			{
				return (string)this.Fields[aPassportNumber];
			}
			set
			{
				this[aPassportNumber] = value;
			}
		}

		/// <summary>
		///Доступ к должность.
		/// </summary>
		public string Position
		{
			get
			{
				return (string)this.Fields[aPosition];
			}
			set
			{
				this[aPosition] = value;
			}
		}

		/// <summary>
		///Доступ к имейл адрес.
		/// </summary>
		public string Email
		{
			get
			{
				return (string)this.Fields[aEmail];
			}
			set
			{
				this[aEmail] = value;
			}
		}

		/// <summary>
		///Доступ к номер телефона.
		/// </summary>
		public string PhoneNumber
		{
			get
			{
				return (string)this.Fields[aPhoneNumber];
			}
			set
			{
				this[aPhoneNumber] = value;
			}
		}

		/// <summary>
		///Доступ к признаки ролей и прав.
		/// </summary>
		public string roleAndRight
		{
			get
			{
				// The key's lower-case first letter is part of the string, so use aroleAndRight
				// rather than retyping the name.
				return (string)this.Fields[aroleAndRight];
			}
			set
			{
				this[aroleAndRight] = value;
			}
		}

		/// <summary>
		///Доступ к логин пароль.
		/// </summary>
		public string Login
		{
			get
			{
				// Login and Password read the separate keys "Login" and "Password", even though
				// both comments describe a login and password.
				return (string)this.Fields[aLogin];
			}
			set
			{
				this[aLogin] = value;
			}
		}

		/// <summary>
		///Доступ к логиин пароль.
		/// </summary>
		public string Password
		{
			get
			{
				return (string)this.Fields[aPassword];
			}
			set
			{
				this[aPassword] = value;
			}
		}

		/// <summary>
		///Доступ к основание доверсенности.
		/// </summary>
		public string Basis
		{
			get
			{
				return (string)this.Fields[aBasis];
			}
			set
			{
				this[aBasis] = value;
			}
		}

		/// <summary>
		///Доступ к ид типа длжностного документа.
		/// </summary>
		public int DocumentTypeID
		{
			get
			{
				// DocumentTypeID and DocumentID are ints, so their fields must hold boxed ints
				// exactly. Null or another numeric type throws on unboxing.
				return (int)this.Fields[aDocumentTypeID];
			}
			set
			{
				this[aDocumentTypeID] = value;
			}
		}

		/// <summary>
		///Доступ к ид долежностного документа.
		/// </summary>
		public int DocumentID
		{
			get
			{
				return (int)this.Fields[aDocumentID];
			}
			set
			{
				this[aDocumentID] = value;
			}
		}

		/// <summary>
		///Доступ к организация.
		/// </summary>
		public string OrganizationID
		{
			get
			{
				// OrganizationID is a string, not an int, even though the document identifiers
				// above are ints.
				return (string)this.Fields[aOrganizationID];
			}
			set
			{
				this[aOrganizationID] = value;
			}
		}

		/// <summary>
		///Доступ к организация.
		/// </summary>
		public string OrganizationType
		{
			get
			{
				// This shares the "организация" comment with OrganizationID but is a separate key
				// that also holds a string.
				return (string)this.Fields[aOrganizationType];
			}
			set
			{
				this[aOrganizationType] = value;
			}
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Статический конструктор, для инициализации полей данного типа объекта.
		/// </summary>
		static ConsEmployee()
		{
			// This lists all 17 keys, in an order that differs from the declarations. A key
			// constant missing here is not part of _AllAttributes, even though its property still
			// reads and writes the field.
			_AllAttributes = AttributesCollection.Create(new string[]{aID, aEmail, aFirstName, aLastName, aPassportNumber, aPassportSeries, aPhoneNumber, aPosition, aSecondName, aDocumentTypeID, aDocumentID, aroleAndRight, aLogin, aPassword, aBasis, aOrganizationID, aOrganizationType});
		}

		#endregion Methods
	}
}
