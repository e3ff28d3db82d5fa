using System;
using CyraTia;
using CyraTia.DataBase;
namespace CyraTia.DataBase 
{
using System;
using CyraTia;
using CyraTia.DataBase;

	/// <summary>
	/// Объект "Темплейт".
	/// </summary>	
	[Serializable]
	public class ConsTemplateSupplier : BaseObject
	{
		
		#region Fields

		///<summary>
		///Имя атрибута для доступа (только для чтения) к идентификатору объекта.
		///</summary>
		public const string aID = "ID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к название.
		///</summary>
		public const string aName = "Name";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к фомра шаблона.
		///</summary>
		public const string aTemplateForm = "TemplateForm";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид группы.
		///</summary>
		public const string aGroupID = "GroupID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид способа закупки.
		///</summary>
		public const string aPurchaseTypeID = "PurchaseTypeID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к описанию.
		///</summary>
		public const string aDescription = "Description";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к комментарию.
		///</summary>
		public const string aComment = "Comment";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид пользователя создавшего шаблон.
		///</summary>
		public const string aTemplateCreateUserID = "TemplateCreateUserID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дату создания.
		///</summary>
		public const string aCreateDate = "CreateDate";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата изменения.
		///</summary>
		public const string aChangeDate = "ChangeDate";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид квалификатора.
		///</summary>
		public const string aQualifierID = "QualifierID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ZippedData.
		///</summary>
		public const string aZippedData = "ZippedData";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к ид группы пользователей.
		///</summary>
		public const string aUserGroupID = "UserGroupID";

		/// <summary>
		/// Описание всех полей этого типа объекта.
		/// </summary>
		public static new AttributesCollection _AllAttributes;

		#endregion Fields
		#region Constructors
		
		/// <summary>
		/// Создает экземпляр типа.
		/// </summary>
		public ConsTemplateSupplier() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public ConsTemplateSupplier(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
				// EntryName and ObjectType both return the class name as a fixed literal. Renaming
				// the class does not change either string.
				return  "ConsTemplateSupplier";
			}
		}

		/// <summary>
		/// Gets type of this object.
		/// </summary>
		public static string ObjectType 
		{ 
			get
			{
				return  "ConsTemplateSupplier";
			}
		}

		/// <summary>
		///Доступ к идентификатору объекта.
		/// </summary>
		public string ID
		{
			get
			{
				// Reads go straight to Fields, but the setter writes through this object's
				// indexer, so both must use the same key constant. Null comes back as null. Any
				// non-string value in the field makes the cast throw InvalidCastException.
				return (string)this.Fields[aID];
			}
			set
			{
				this[aID] = value;
			}
		}

		/// <summary>
		///Доступ к название.
		/// </summary>
		public string Name
		{
			get
			{
				return (string)this.Fields[aName];
			}
			set
			{
				this[aName] = value;
			}
		}

		/// <summary>
		///Доступ к фомра шаблона.
		/// </summary>
		public string TemplateForm
		{
			get
			{
				return (string)this.Fields[aTemplateForm];
			}
			set
			{
				this[aTemplateForm] = value;
			}
		}

		/// <summary>
		///Доступ к ид группы.
		/// </summary>
		public int GroupID
		{
			get
			{
				// This is an unboxing cast. A null in the field throws NullReferenceException. A
				// number boxed as another type, such as long or short, throws
				// InvalidCastException. The stored value must be a boxed int exactly.
				return (int)this.Fields[aGroupID];
			}
			set
			{
				this[aGroupID] = value;
			}
		}

		/// <summary>
		///Доступ к ид способа закупки.
		/// </summary>
		public int PurchaseTypeID
		{
			get
			{
				return (int)this.Fields[aPurchaseTypeID];
			}
			set
			{
				this[aPurchaseTypeID] = value;
			}
		}

		/// <summary>
		///Доступ к описанию.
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
		///Доступ к комментарию.
		/// </summary>
		public string Comment
		{
			get
			{
				return (string)this.Fields[aComment];
			}
			set
			{
				this[aComment] = value;
			}
		}

		/// <summary>
		///Доступ к ид пользователя создавшего шаблон.
		/// </summary>
		public int TemplateCreateUserID
		{
			get
			{
				return (int)this.Fields[aTemplateCreateUserID];
			}
			set
			{
				this[aTemplateCreateUserID] = value;
			}
		}

		/// <summary>
		///Доступ к дату создания.
		/// </summary>
		public System.DateTime CreateDate
		{
			get
			{
				// The same unboxing rule applies to DateTime: a null field throws instead of
				// yielding DateTime.MinValue.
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
		///Доступ к ид квалификатора.
		/// </summary>
		public int QualifierID
		{
			get
			{
				return (int)this.Fields[aQualifierID];
			}
			set
			{
				this[aQualifierID] = value;
			}
		}

		/// <summary>
		///Доступ к ZippedData.
		/// </summary>
		public byte[] ZippedData
		{
			get
			{
				// The cast returns the array reference held in the field without copying it, and
				// null passes through as null.
				return (byte[])this.Fields[aZippedData];
			}
			set
			{
				this[aZippedData] = value;
			}
		}

		/// <summary>
		///Доступ к ид группы пользователей.
		/// </summary>
		public int UserGroupID
		{
			get
			{
				return (int)this.Fields[aUserGroupID];
			}
			set
			{
				this[aUserGroupID] = value;
			}
		}
		#endregion Properties
		#region Methods

		/// <summary>
		/// Статический конструктор, для инициализации полей данного типа объекта.
		/// </summary>
		static ConsTemplateSupplier()
		{
			// This lists all 13 key constants of this type, in an order that differs from their
			// declaration. A new key constant has to be added here as well. Because _AllAttributes
			// hides the base field with new, code that reads it through BaseObject gets the base
			// collection, not this one. The static constructor runs once, before the first
			// instance or static member is used. Reading a key constant does not trigger it,
			// because constants are compiled into the caller.
			_AllAttributes = AttributesCollection.Create(new string[]{aID, aCreateDate, aChangeDate, aComment, aDescription, aGroupID, aName, aPurchaseTypeID, aQualifierID, aTemplateCreateUserID, aTemplateForm, aZippedData, aUserGroupID});
		}

		#endregion Methods
	}
}
