/*
 * Exposes a bankrupt entry as typed properties over the attribute storage of BaseObject. Each
 * getter reads the base Fields collection and casts, and each setter writes through the base
 * indexer, so the class itself holds no state. EcpRequest and EcpRequestFile link to other
 * objects, which are resolved through GetLinkField. The type name comes from static ObjectType,
 * which EntryName repeats.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    ///<summary>Банкроты из ФРБФ</summary> 
	[Serializable]
	public class EcpBankrupt : BaseObject
	{
		#region Names
        /// <summary>
        /// Keys shared by the getters and setters: a property reads Fields and writes the indexer
        /// with the same constant, so both must stay on the same key.
        /// </summary>
        public const string aID = "ID";
        public const string aEcpRequest = "EcpRequest";
        public const string aEcpRequestFile = "EcpRequestFile";
        public const string aName = "Name";
        public const string aOGRN = "OGRN";
        public const string aINN = "INN";
        public const string aStartDate = "StartDate";
        public const string aEndDate = "EndDate";
        public const string aLastUpdateDate = "LastUpdateDate";
        public const string aIsBadCert = "IsBadCert";
        public const string aComment = "Comment";        
        public const string aVaalamInfo = "VaalamInfo";
        public const string aDocumentsCount = "DocumentsCount";
        public const string aEnableLoadFromVaalam = "EnableLoadFromVaalam";
		#endregion

		#region Constructors
		public EcpBankrupt () {}

		//Constructor for serialize
		public EcpBankrupt(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

        #region CustomProperties

        /// <summary>
        /// Returns ObjectType, so both static names are always "EcpBankrupt".
        /// </summary>
        public static string EntryName
        {
            get
            {
                return ObjectType;
            }
        }

        public static string ObjectType
        {
            get
            {
                return "EcpBankrupt";
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Unboxes with no null check. When the stored value is null, the cast throws
        /// NullReferenceException; Complaint2.ID maps that case to -1 instead.
        /// </summary>
        public int ID
        {
            get
            {
                return ((int)this.Fields[aID]);
            }
            set
            {
                this[aID] = value;
            }
        }

        public int DocumentsCount
        {
            get
            {
                return ((int)this.Fields[aDocumentsCount]);
            }
            set
            {
                this[aDocumentsCount] = value;
            }
        }

        /// <summary>
        /// GetLinkField resolves the linked object, and the 'as' cast turns a result of another
        /// type into null instead of throwing. The setter stores the object itself under the key.
        /// </summary>
        public EcpRequest EcpRequest
        {
            get
            {
                return this.GetLinkField(aEcpRequest) as EcpRequest;
            }
            set
            {
                this[aEcpRequest] = value;
            }
        }

        public EcpRequestFile EcpRequestFile
        {
            get
            {
                return this.GetLinkField(aEcpRequestFile) as EcpRequestFile;
            }
            set
            {
                this[aEcpRequestFile] = value;
            }
        }

        /// <summary>
        /// The reference cast lets a null string pass through as null; a stored value of another
        /// type throws InvalidCastException. The other string properties behave the same way.
        /// </summary>
        public string Name
        {
            get
            {
                return ((string)this.Fields[aName]);
            }
            set
            {
                this[aName] = value;
            }
        }

        public string OGRN
        {
            get
            {
                return ((string)this.Fields[aOGRN]);
            }
            set
            {
                this[aOGRN] = value;
            }
        }

        public string INN
        {
            get
            {
                return ((string)this.Fields[aINN]);
            }
            set
            {
                this[aINN] = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, as are the int and bool properties, so a null stored date
        /// makes the getter throw rather than return a default.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return ((DateTime)this.Fields[aStartDate]);
            }
            set
            {
                this[aStartDate] = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return ((DateTime)this.Fields[aEndDate]);
            }
            set
            {
                this[aEndDate] = value;
            }
        }

        public DateTime LastUpdateDate
        {
            get
            {
                return ((DateTime)this.Fields[aLastUpdateDate]);
            }
            set
            {
                this[aLastUpdateDate] = value;
            }
        }

        public bool IsBadCert
        {
            get
            {
                return ((bool)Fields[aIsBadCert]);
            }
            set
            {
                this[aIsBadCert] = value;
            }
        }
       
        /// <summary>
        /// Same unboxing rule as IsBadCert: a stored null throws instead of reading as false.
        /// </summary>
        public bool EnableLoadFromVaalam
        {
            get
            {
                return ((bool)this.Fields[aEnableLoadFromVaalam]);
            }
            set
            {
                this[aEnableLoadFromVaalam] = value;
            }
        }
                
        public string Comment
        {
            get
            {
                return ((string)Fields[aComment]);
            }
            set
            {
                this[aComment] = value;
            }
        }        

        public string VaalamInfo
        {
            get
            {
                return ((string)this.Fields[aVaalamInfo]);
            }
            set
            {
                this[aVaalamInfo] = value;
            }
        }
		#endregion
	}
}
