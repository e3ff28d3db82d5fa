using System;
using CyraTia;
using CyraTia.DataBase;
namespace CyraTia.DataBase 
{
using System;
using CyraTia;
using CyraTia.DataBase;

	/// <summary>
	/// Объект "Уровень организации".
	/// </summary>	
	[Serializable]
	public class ConsOrganizationLevel : BaseObject
	{
		#region Fields

		///<summary>
		///Имя атрибута для доступа (только для чтения) к идентификатору.
		///</summary>
		public const string aID = "ID";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к Уровень организации.
		///</summary>
		public const string aName = "Name";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата создания.
		///</summary>
		public const string aCreateDate = "CreateDate";

		///<summary>
		///Имя атрибута для доступа (только для чтения) к дата изменения.
		///</summary>
		public const string aChangeDate = "ChangeDate";

		/// <summary>
		/// Описание всех полей этого типа объекта.
		/// </summary>
		public static new AttributesCollection _AllAttributes;

		#endregion Fields
		#region Constructors

		/// <summary>
		/// Создает экземпляр типа.
		/// </summary>
		public ConsOrganizationLevel() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public ConsOrganizationLevel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
				return  "ConsOrganizationLevel";
			}
		}

		/// <summary>
		/// Gets type of this object.
		/// </summary>
		public static string ObjectType 
		{ 
			get
			{
				return  "ConsOrganizationLevel";
			}
		}

		/// <summary>
		///Доступ к идентификатору.
		/// </summary>
		public int ID
		{
			get
			{
				// ID is an int here, while ConsTemplateSupplier and ConsEmployee keep ID as a
				// string. The field must hold a boxed int, and null throws on unboxing.
				return (int)this.Fields[aID];
			}
			set
			{
				this[aID] = value;
			}
		}

		/// <summary>
		///Доступ к Уровень организации.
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
		///Доступ к дата создания.
		/// </summary>
		public System.DateTime CreateDate
		{
			get
			{
				// A null or non-DateTime value under this key makes the unboxing cast throw.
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
		#endregion Properties
		#region Methods
		/// <summary>
		/// Статический конструктор, для инициализации полей данного типа объекта.
		/// </summary>
		static ConsOrganizationLevel()
		{
			// There are four keys, with ID first and the rest in alphabetical order. Each key
			// constant declared above has to be listed here.
			_AllAttributes = AttributesCollection.Create(new string[]{aID, aChangeDate, aCreateDate, aName});
		}

		#endregion Methods
	}
}
