using System;

namespace CyraTia.DataBase
{
	/// <summary>
	/// ConsTemplateUser
	/// </summary>
	[Serializable]
	public class ConsTemplateUser : BaseObject
	{
		#region Attributes

		/// <summary>
		/// ID
		/// </summary>
		public const string aID = "ID";

		/// <summary>
		/// Наименование
		/// </summary>
		public const string aName = "Name";

		/// <summary>
		/// Форма шаблона
		/// </summary>
		public const string aTemplateForm = "TemplateForm";

		/// <summary>
		/// EmployeeID
		/// </summary>
		public const string aEmployeeID = "EmployeeID";

		/// <summary>
		/// Описание
		/// </summary>
		public const string aDescription = "Description";

		/// <summary>
		/// Комментарии
		/// </summary>
		public const string aComment = "Comment";

		/// <summary>
		/// ПОльзоватся, который создал шаблон
		/// </summary>
		public const string aTemplateCreateUserID = "TemplateCreateUserID";

		/// <summary>
		/// Дата создания
		/// </summary>
		public const string aCreateDate = "CreateDate";

		/// <summary>
		/// Дата изменения
		/// </summary>
		public const string aChangeDate = "ChangeDate";

		/// <summary>
		/// ZippedData
		/// </summary>
		public const string aZippedData = "ZippedData";

		/// <summary>
		/// UserGroupID
		/// </summary>
		public const string aUserGroupID = "UserGroupID";


		/// <summary>
		/// Field names of this record. ID comes first, then an alphabetical run up to ZippedData,
		/// with UserGroupID placed after it.
		/// </summary>
		public static AttributesCollection _AllAttributes = null;
		#endregion Attributes

		#region Constructors
		static ConsTemplateUser()
		{
			_AllAttributes = AttributesCollection.Create(new string[]
			{
				aID,
				aChangeDate,
				aComment,
				aCreateDate,
				aDescription,
				aEmployeeID,
				aName,
				aTemplateCreateUserID,
				aTemplateForm,
				aZippedData,
				aUserGroupID
			});
		}

		public ConsTemplateUser()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor. All state is passed to BaseObject.
		/// </summary>
		public ConsTemplateUser(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Returns the same literal as ObjectType and the class name.
		/// </summary>
		public static string EntryName
		{
			get
			{
				return "ConsTemplateUser";
			}
		}

		public static string ObjectType
		{
			get
			{
				return "ConsTemplateUser";
			}
		}
		
		/// <summary>
		/// ID
		/// </summary>
		public string ID
		{
			get
			{
				return (string)this.Fields[aID];
			}
			set
			{
				this[ConsTemplateUser.aID] = value;
			}
		}
		
		/// <summary>
		/// Наименование
		/// </summary>
		public string Name
		{
			get
			{
				return (string)this.Fields[aName];
			}
			set
			{
				this[ConsTemplateUser.aName] = value;
			}
		}
		
		/// <summary>
		/// Форма шаблона
		/// </summary>
		public string TemplateForm
		{
			get
			{
				return (string)this.Fields[aTemplateForm];
			}
			set
			{
				this[ConsTemplateUser.aTemplateForm] = value;
			}
		}
		
		/// <summary>
		/// EmployeeID
		/// </summary>
		public int EmployeeID
		{
			get
			{
				return (int)this.Fields[aEmployeeID];
			}
			set
			{
				this[ConsTemplateUser.aEmployeeID] = value;
			}
		}
		
		/// <summary>
		/// Описание
		/// </summary>
		public string Description
		{
			get
			{
				return (string)this.Fields[aDescription];
			}
			set
			{
				this[ConsTemplateUser.aDescription] = value;
			}
		}
		
		/// <summary>
		/// Комментарии
		/// </summary>
		public string Comment
		{
			get
			{
				return (string)this.Fields[aComment];
			}
			set
			{
				this[ConsTemplateUser.aComment] = value;
			}
		}
		
		/// <summary>
		/// ПОльзоватся, который создал шаблон
		/// </summary>
		public int TemplateCreateUserID
		{
			// The creator's id is kept apart from EmployeeID. Both are ints, and reading either
			// throws if its field holds null.
			get
			{
				return (int)this.Fields[aTemplateCreateUserID];
			}
			set
			{
				this[ConsTemplateUser.aTemplateCreateUserID] = value;
			}
		}
		
		/// <summary>
		/// Дата создания
		/// </summary>
		public DateTime CreateDate
		{
			// CreateDate and ChangeDate are only stored here. Neither is set automatically when
			// the template is created or changed, and reading either throws if its field holds
			// null.
			get
			{
				return (DateTime)this.Fields[aCreateDate];
			}
			set
			{
				this[ConsTemplateUser.aCreateDate] = value;
			}
		}
		
		/// <summary>
		/// Дата изменения
		/// </summary>
		public DateTime ChangeDate
		{
			get
			{
				return (DateTime)this.Fields[aChangeDate];
			}
			set
			{
				this[ConsTemplateUser.aChangeDate] = value;
			}
		}
		
		/// <summary>
		/// ZippedData
		/// </summary>
		public byte[] ZippedData
		{
			// Holds the packed bytes as stored. This class neither packs nor unpacks them, so
			// callers do both steps.
			get
			{
				return (byte[])this.Fields[aZippedData];
			}
			set
			{
				this[ConsTemplateUser.aZippedData] = value;
			}
		}
		
		/// <summary>
		/// UserGroupID
		/// </summary>
		public int UserGroupID
		{
			// Reading throws if the field holds null, because it cannot be unboxed to int.
			get
			{
				return (int)this.Fields[aUserGroupID];
			}
			set
			{
				this[ConsTemplateUser.aUserGroupID] = value;
			}
		}
		#endregion Properties
	} // end ConsTemplateUser
} // end namespace CyraTia.DataBase
