/*
 * Holds one request-or-question record as a set of named values kept by the BaseObject base class,
 * with typed properties laid over them. Each attribute name is a string constant, and the static
 * constructor gathers all eleven names into _AllAttributes once per type. Getters read a value
 * from Fields and cast it to the property type. Setters store it through the base indexer under
 * the same constant, so each constant and its property must keep one key.
 */
using System;

namespace CyraTia.DataBase
{
	/// <summary>
	/// ConsRequestsAndQuestions
	/// </summary>
	[Serializable]
	public class ConsRequestsAndQuestions : BaseObject
	{
		#region Attributes

		/// <summary>
		/// ID
		/// </summary>
		public const string aID = "ID";

		/// <summary>
		/// aDateOpen
		/// </summary>
		public const string aDateOpen = "DateOpen";

		/// <summary>
		/// aDateAccept
		/// </summary>
		public const string aDateAccept = "DateAccept";

		/// <summary>
		/// aDateClose
		/// </summary>
		public const string aDateClose = "DateClose";

		/// <summary>
		/// UserID
		/// </summary>
		public const string aUserID = "UserID";

		/// <summary>
		/// aUserName
		/// </summary>
		public const string aUserName = "UserName";

		/// <summary>
		/// aConsUserID
		/// </summary>
		public const string aConsUserID = "ConsUserID";

		/// <summary>
		/// aConsUserName
		/// </summary>
		public const string aConsUserName = "ConsUserName";

		/// <summary>
		/// aDateCancel
		/// </summary>
		public const string aDateCancel = "DateCancel";

		/// <summary>
		/// aTypeRQ
		/// </summary>
		public const string aTypeRQ = "TypeRQ";

		/// <summary>
		/// aState
		/// </summary>
		public const string aState = "State";


		/// <summary>
		/// Stays null until the static constructor fills it, which the runtime does before this
		/// field is first read.
		/// </summary>
		public static AttributesCollection _AllAttributes = null;
		#endregion Attributes

		#region Constructors
		static ConsRequestsAndQuestions()
		{
			// ID comes first and the next eight follow alphabetical order, while TypeRQ and State
			// are appended last. A new attribute needs both a constant above and an entry here to
			// appear in this collection.
			_AllAttributes = AttributesCollection.Create(new string[]
			{
				aID,
				aConsUserID,
				aConsUserName,
				aDateAccept,
				aDateCancel,
				aDateClose,
				aDateOpen,
				aUserID,
				aUserName,
				aTypeRQ,
				aState
			});
		}

		public ConsRequestsAndQuestions()
			: base()
		{
		}

		/// <summary>
		/// Passes the serialization data straight to BaseObject, since this class declares no
		/// instance fields of its own to restore.
		/// </summary>
		public ConsRequestsAndQuestions(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Returns the class name, the same text as ObjectType.
		/// </summary>
		public static string EntryName
		{
			get
			{
				return "ConsRequestsAndQuestions";
			}
		}

		public static string ObjectType
		{
			get
			{
				return "ConsRequestsAndQuestions";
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
				this[ConsRequestsAndQuestions.aID] = value;
			}
		}
		
		/// <summary>
		/// DateOpen
		/// </summary>
		public DateTime DateOpen
		{
			get
			{
				// This is an unboxing cast, so a null or non-DateTime stored value throws instead
				// of giving a default. The same holds for every DateTime and int getter below.
				return (DateTime)this.Fields[aDateOpen];
			}
			set
			{
				this[ConsRequestsAndQuestions.aDateOpen] = value;
			}
		}
		
		/// <summary>
		/// DateAccept
		/// </summary>
		public DateTime DateAccept
		{
			get
			{
				return (DateTime)this.Fields[aDateAccept];
			}
			set
			{
				this[ConsRequestsAndQuestions.aDateAccept] = value;
			}
		}
		
		/// <summary>
		/// DateClose
		/// </summary>
		public DateTime DateClose
		{
			get
			{
				return (DateTime)this.Fields[aDateClose];
			}
			set
			{
				this[ConsRequestsAndQuestions.aDateClose] = value;
			}
		}
		
		/// <summary>
		/// UserID
		/// </summary>
		public int UserID
		{
			get
			{
				// UserID and ConsUserID are int while ID is string, so the values stored under
				// these keys must be boxed ints.
				return (int)this.Fields[aUserID];
			}
			set
			{
				this[ConsRequestsAndQuestions.aUserID] = value;
			}
		}
		
		/// <summary>
		/// aUserName
		/// </summary>
		public string UserName
		{
			get
			{
				// A string cast lets a stored null through as null, unlike the value-type getters.
				return (string)this.Fields[aUserName];
			}
			set
			{
				this[ConsRequestsAndQuestions.aUserName] = value;
			}
		}
		
		/// <summary>
		/// aConsUserID
		/// </summary>
		public int ConsUserID
		{
			get
			{
				return (int)this.Fields[aConsUserID];
			}
			set
			{
				this[ConsRequestsAndQuestions.aConsUserID] = value;
			}
		}
		
		/// <summary>
		/// aConsUserName
		/// </summary>
		public string ConsUserName
		{
			get
			{
				return (string)this.Fields[aConsUserName];
			}
			set
			{
				this[ConsRequestsAndQuestions.aConsUserName] = value;
			}
		}
		
		/// <summary>
		/// aDateCancel
		/// </summary>
		public DateTime DateCancel
		{
			get
			{
				return (DateTime)this.Fields[aDateCancel];
			}
			set
			{
				this[ConsRequestsAndQuestions.aDateCancel] = value;
			}
		}
		
		/// <summary>
		/// aTypeRQ
		/// </summary>
		public int TypeRQ
		{
			get
			{
				return (int)this.Fields[aTypeRQ];
			}
			set
			{
				this[ConsRequestsAndQuestions.aTypeRQ] = value;
			}
		}
		
		/// <summary>
		/// aState
		/// </summary>
		public string State
		{
			get
			{
				// State is read as a string, whereas TypeRQ is read as an int.
				return (string)this.Fields[aState];
			}
			set
			{
				this[ConsRequestsAndQuestions.aState] = value;
			}
		}
		#endregion Properties
	} // end ConsRequestsAndQuestions
} // end namespace CyraTia.DataBase
