using System;

namespace CyraTia.DataBase
{
	/// <summary>
	/// ConsAttachmentOrganization
	/// </summary>
	[Serializable]
	public class ConsAttachmentOrganization : BaseObject
	{
		#region Attributes

		/// <summary>
		/// ID
		/// </summary>
		public const string aID = "ID";

		/// <summary>
		/// Имя файла вложения
		/// </summary>
		public const string aFileName = "FileName";

		/// <summary>
		/// ID компании, к которому относится вложение
		/// </summary>
		public const string aOrganizationID = "OrganizationID";

		/// <summary>
		/// Данные документа
		/// </summary>
		public const string aData = "Data";

		/// <summary>
		/// Дата создания
		/// </summary>
		public const string aCreateDate = "CreateDate";

		/// <summary>
		/// aDocType
		/// </summary>
		public const string aDocType = "DocType";

		/// <summary>
		/// aOrgType
		/// </summary>
		public const string aOrgType = "OrgType";


		/// <summary>
		/// Field names of this record. Apart from ID coming first, the order here is neither
		/// declaration order nor alphabetical.
		/// </summary>
		public static AttributesCollection _AllAttributes = null;
		#endregion Attributes

		#region Constructors
		static ConsAttachmentOrganization()
		{
			_AllAttributes = AttributesCollection.Create(new string[]
			{
				aID,
				aFileName,
				aCreateDate,
				aData,
				aOrganizationID,
				aOrgType,
				aDocType
			});
		}

		public ConsAttachmentOrganization()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor. All state is passed to BaseObject.
		/// </summary>
		public ConsAttachmentOrganization(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
				return "ConsAttachmentOrganization";
			}
		}

		public static string ObjectType
		{
			get
			{
				return "ConsAttachmentOrganization";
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
				this[ConsAttachmentOrganization.aID] = value;
			}
		}
		
		/// <summary>
		/// Имя файла вложения
		/// </summary>
		public string FileName
		{
			get
			{
				return (string)this.Fields[aFileName];
			}
			set
			{
				this[ConsAttachmentOrganization.aFileName] = value;
			}
		}
		
		/// <summary>
		/// ID компании, к которому относится вложение
		/// </summary>
		public string OrganizationID
		{
			// The organization id is held as text, so it is compared as a string, not as a number.
			get
			{
				return (string)this.Fields[aOrganizationID];
			}
			set
			{
				this[ConsAttachmentOrganization.aOrganizationID] = value;
			}
		}
		
		/// <summary>
		/// Данные документа
		/// </summary>
		public byte[] Data
		{
			// Raw document content. FileName is the only name kept with it; DocType is an int code
			// and OrgType is text.
			get
			{
				return (byte[])this.Fields[aData];
			}
			set
			{
				this[ConsAttachmentOrganization.aData] = value;
			}
		}
		
		/// <summary>
		/// Дата создания
		/// </summary>
		public DateTime CreateDate
		{
			get
			{
				// Non-nullable DateTime: if the field holds null, the unboxing cast throws on
				// read.
				return (DateTime)this.Fields[aCreateDate];
			}
			set
			{
				this[ConsAttachmentOrganization.aCreateDate] = value;
			}
		}
		
		/// <summary>
		/// aDocType
		/// </summary>
		public int DocType
		{
			get
			{
				return (int)this.Fields[aDocType];
			}
			set
			{
				this[ConsAttachmentOrganization.aDocType] = value;
			}
		}
		
		/// <summary>
		/// aOrgType
		/// </summary>
		public string OrgType
		{
			get
			{
				return (string)this.Fields[aOrgType];
			}
			set
			{
				this[ConsAttachmentOrganization.aOrgType] = value;
			}
		}
		#endregion Properties
	} // end ConsAttachmentOrganization
} // end namespace CyraTia.DataBase
