using System;

namespace CyraTia.DataBase
{
	/// <summary>
	/// ConsStepDocs
	/// </summary>
	[Serializable]
	public class ConsStepDocs : BaseObject
	{
		#region Attributes

		/// <summary>
		/// ID
		/// </summary>
		public const string aID = "ID";

		/// <summary>
		/// StepID
		/// </summary>
		public const string aStepID = "StepID";

		/// <summary>
		/// Название документа для выполнения
		/// </summary>
		public const string aDocumentTypeName = "DocumentTypeName";

		/// <summary>
		/// Режим - ( 1 = ввод, 2 = вывод)
		/// </summary>
		public const string aInOutType = "InOutType";

		/// <summary>
		/// Признак группировки (для разделения запросов по поставщикам) 
		/// </summary>
		public const string aGrouping = "Grouping";

		/// <summary>
		/// Название группы запросов (по поставщикам)
		/// </summary>
		public const string aGroupName = "GroupName";

		/// <summary>
		/// Описание действия (допустим, КТРУ - загрузить файл с КТРУ...)
		/// </summary>
		public const string aDescriptions = "Descriptions";

		/// <summary>
		/// Документ для шаблона ( 0 - нет, 1 - да )
		/// </summary>
		public const string aForTemplate = "ForTemplate";

		/// <summary>
		/// Тип пользователя (заказчик = 1, участник = 2)
		/// </summary>
		public const string aUserType = "UserType";

		/// <summary>
		/// url
		/// </summary>
		public const string aurl = "url";

		/// <summary>
		/// Указывает на то, что запрос не с проекта слота (если добавлен через шаблон, то 1, иначе 0)
		/// </summary>
		public const string aInProject = "InProject";


		/// <summary>
		/// Names of every stored field of this record, filled once by the static constructor. When
		/// an attribute constant is added or removed, update this list to match.
		/// </summary>
		public static AttributesCollection _AllAttributes = null;
		#endregion Attributes

		#region Constructors
		static ConsStepDocs()
		{
			// ID is listed first. The rest follow in case-insensitive alphabetical order, not in
			// the order the constants are declared.
			_AllAttributes = AttributesCollection.Create(new string[]
			{
				aID,
				aDescriptions,
				aDocumentTypeName,
				aForTemplate,
				aGrouping,
				aGroupName,
				aInOutType,
				aInProject,
				aStepID,
				aurl,
				aUserType
			});
		}

		public ConsStepDocs()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor. Everything read from the stream is handed to BaseObject's
		/// matching constructor.
		/// </summary>
		public ConsStepDocs(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Returns the same literal as ObjectType, which is also the class name. Renaming the class
		/// leaves both strings unchanged.
		/// </summary>
		public static string EntryName
		{
			get
			{
				return "ConsStepDocs";
			}
		}

		public static string ObjectType
		{
			get
			{
				return "ConsStepDocs";
			}
		}
		
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			// The unboxing cast needs a boxed int in the field. If the field holds null or another
			// numeric type, the read throws instead of converting. ID is an int here, while the
			// other records of this module keep ID as a string.
			get
			{
				return (int)this.Fields[aID];
			}
			set
			{
				this[ConsStepDocs.aID] = value;
			}
		}

		/// <summary>
		/// StepID
		/// </summary>
		public int StepID
		{
			get
			{
				return (int)this.Fields[aStepID];
			}
			set
			{
				this[ConsStepDocs.aStepID] = value;
			}
		}

		/// <summary>
		/// Название документа для выполнения
		/// </summary>
		public string DocumentTypeName
		{
			get
			{
				return (string)this.Fields[aDocumentTypeName];
			}
			set
			{
				this[ConsStepDocs.aDocumentTypeName] = value;
			}
		}
		
		/// <summary>
		/// Режим - ( 1 = ввод, 2 = вывод)
		/// </summary>
		public string InOutType
		{
			// The mode is held as text, so the stored values are "1" and "2" rather than the
			// numbers 1 and 2.
			get
			{
				return (string)this.Fields[aInOutType];
			}
			set
			{
				this[ConsStepDocs.aInOutType] = value;
			}
		}
		
		/// <summary>
		/// Признак группировки (для разделения запросов по поставщикам) 
		/// </summary>
		public int Grouping
		{
			get
			{
				return (int)this.Fields[aGrouping];
			}
			set
			{
				this[ConsStepDocs.aGrouping] = value;
			}
		}
		
		/// <summary>
		/// Название группы запросов (по поставщикам)
		/// </summary>
		public string GroupName
		{
			get
			{
				return (string)this.Fields[aGroupName];
			}
			set
			{
				this[ConsStepDocs.aGroupName] = value;
			}
		}
		
		/// <summary>
		/// Описание действия (допустим, КТРУ - загрузить файл с КТРУ...)
		/// </summary>
		public string Descriptions
		{
			get
			{
				return (string)this.Fields[aDescriptions];
			}
			set
			{
				this[ConsStepDocs.aDescriptions] = value;
			}
		}
		
		/// <summary>
		/// Документ для шаблона ( 0 - нет, 1 - да )
		/// </summary>
		public int ForTemplate
		{
			get
			{
				return (int)this.Fields[aForTemplate];
			}
			set
			{
				this[ConsStepDocs.aForTemplate] = value;
			}
		}
		
		/// <summary>
		/// Тип пользователя (заказчик = 1, участник = 2)
		/// </summary>
		public int UserType
		{
			get
			{
				return (int)this.Fields[aUserType];
			}
			set
			{
				this[ConsStepDocs.aUserType] = value;
			}
		}
		
		/// <summary>
		/// url
		/// </summary>
		public string url
		{
			get
			{
				return (string)this.Fields[aurl];
			}
			set
			{
				this[ConsStepDocs.aurl] = value;
			}
		}
		
		/// <summary>
		/// Указывает на то, что запрос не с проекта слота (если добавлен через шаблон, то 1, иначе 0)
		/// </summary>
		public int InProject
		{
			get
			{
				return (int)this.Fields[aInProject];
			}
			set
			{
				this[ConsStepDocs.aInProject] = value;
			}
		}
		#endregion Properties
	} // end ConsStepDocs
} // end namespace CyraTia.DataBase
