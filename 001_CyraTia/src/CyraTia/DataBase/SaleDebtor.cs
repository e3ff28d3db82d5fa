/*
 * Holds a debtor record as typed properties over BaseObject storage. Every getter and setter goes
 * through the inherited indexer with one of the key constants, so the class keeps no state of its
 * own and all values live in the base. Most attributes are strings; ID is an int, DebtorMalPred is
 * a bool, and DebtorType links to a SaleParticipantType resolved by GetLinkField. Static
 * ObjectType gives the type name, which EntryName repeats.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    ///<summary>Должники, реализуемого имущества</summary> 
	[Serializable()]
	public class SaleDebtor : BaseObject
	{
		#region Names
        /// <summary>
        /// Keys used by the indexer in each property. A property's getter and setter must share the
        /// same constant, since the value is stored only under that key.
        /// </summary>
        public const string aID = "ID";
        public const string aDebtorId = "DebtorId";
        public const string aDebtorName = "DebtorName";
        public const string aDebtorType = "DebtorType";
        public const string aDebtorMalPred = "DebtorMalPred";
        public const string aDebtorINN = "DebtorINN";
        public const string aDebtorKPP = "DebtorKPP";
        public const string aDebtorOGRN = "DebtorOGRN";
        public const string aDebtorOKDP = "DebtorOKDP";
        public const string aDebtorOKPO = "DebtorOKPO";
        public const string aDebtorOKVED = "DebtorOKVED";
        public const string aDebtorOKOPF = "DebtorOKOPF";
        public const string aDebtorOKFC = "DebtorOKFC";
        public const string aDebtorAddress = "DebtorAddress";
        public const string aDebtorPhone = "DebtorPhone";
        public const string aDebtorFax = "DebtorFax";
        public const string aDebtorEmail = "DebtorEmail";
        public const string aFoundationSale = "FoundationSale";
        public const string aViewProperty = "ViewProperty";
        public const string aNameCourt = "NameCourt";
        public const string aNumberMatter = "NumberMatter";
        public const string aCourtManager = "CourtManager";
        public const string aNameManager = "NameManager";		
		#endregion

		#region Constructors
		/// <summary>
		/// The serialization constructor below hands its state to BaseObject; the class has no
		/// fields of its own to restore.
		/// </summary>
		public SaleDebtor() {}

		//Constructor for serialize
		public SaleDebtor(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

        #region CustomProperties

        /// <summary>
        /// Returns ObjectType, so both static names are "SaleDebtor".
        /// </summary>
        public static string EntryName
        {
            get
            {
                return ObjectType;
            }
        }

        /// <summary>
        /// Static, so it is reached through the type name rather than through an instance.
        /// </summary>
        public static string ObjectType
        {
            get
            {
                return "SaleDebtor";
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Unboxes the indexer value with no null check. A null value makes the cast throw
        /// NullReferenceException, and a non-int value throws InvalidCastException.
        /// </summary>
        public int ID
        {
            get
            {
                return ((int)this[aID]);
            }
            set
            {
                this[aID] = value;
            }
        }

        /// <summary>
        /// A string attribute separate from the int ID key; no code here relates the two.
        /// </summary>
        public string DebtorId
        {
            get
            {
                return ((string)this[aDebtorId]);
            }
            set
            {
                this[aDebtorId] = value;
            }
        }

        public string DebtorName
        {
            get
            {
                return ((string)this[aDebtorName]);
            }
            set
            {
                this[aDebtorName] = value;
            }
        }

        /// <summary>
        /// GetLinkField resolves the linked object, and the 'as' cast yields null for a result of
        /// another type. The setter stores the object itself under the key.
        /// </summary>
        public SaleParticipantType DebtorType
        {
            get
            {
                return this.GetLinkField(aDebtorType) as SaleParticipantType;
            }
            set
            {
                this[aDebtorType] = value;
            }
        }

        /// <summary>
        /// Bool is a value type, so a null stored value makes the cast throw rather than read as
        /// false.
        /// </summary>
        public bool DebtorMalPred
        {
            get
            {
                return  ((bool)this[aDebtorMalPred]);
            }
            set
            {
                this[aDebtorMalPred] = value;
            }
        }

        /// <summary>
        /// The reference cast passes a null value through as null, and a value of another type
        /// throws InvalidCastException. The remaining string properties behave the same way.
        /// </summary>
        public string DebtorINN
        {
            get
            {
                return ((string)this[aDebtorINN]);
            }
            set
            {
                this[aDebtorINN] = value;
            }
        }

        public string DebtorKPP
        {
            get
            {
                return ((string)this[aDebtorKPP]);
            }
            set
            {
                this[aDebtorKPP] = value;
            }
        }

        public string DebtorOGRN
        {
            get
            {
                return ((string)this[aDebtorOGRN]);
            }
            set
            {
                this[aDebtorOGRN] = value;
            }
        }

        public string DebtorOKDP
        {
            get
            {
                return ((string)this[aDebtorOKDP]);
            }
            set
            {
                this[aDebtorOKDP] = value;
            }
        }

        public string DebtorOKPO
        {
            get
            {
                return ((string)this[aDebtorOKPO]);
            }
            set
            {
                this[aDebtorOKPO] = value;
            }
        }

        public string DebtorOKVED
        {
            get
            {
                return ((string)this[aDebtorOKVED]);
            }
            set
            {
                this[aDebtorOKVED] = value;
            }
        }

        public string DebtorOKOPF
        {
            get
            {
                return ((string)this[aDebtorOKOPF]);
            }
            set
            {
                this[aDebtorOKOPF] = value;
            }
        }

        public string DebtorOKFC
        {
            get
            {
                return ((string)this[aDebtorOKFC]);
            }
            set
            {
                this[aDebtorOKFC] = value;
            }
        }
        
        /// <summary>
        /// Stored as one string with no format or length check here, unlike the fixed-width codes
        /// that Good enforces in its setters.
        /// </summary>
        public string DebtorAddress
        {
            get
            {
                return ((string)this[aDebtorAddress]);
            }
            set
            {
                this[aDebtorAddress] = value;
            }
        }

        public string DebtorPhone
        {
            get
            {
                return ((string)this[aDebtorPhone]);
            }
            set
            {
                this[aDebtorPhone] = value;
            }
        }

        public string DebtorFax
        {
            get
            {
                return ((string)this[aDebtorFax]);
            }
            set
            {
                this[aDebtorFax] = value;
            }
        }

        public string DebtorEmail
        {
            get
            {
                return ((string)this[aDebtorEmail]);
            }
            set
            {
                this[aDebtorEmail] = value;
            }
        }

        public string FoundationSale
        {
            get
            {
                return ((string)this[aFoundationSale]);
            }
            set
            {
                this[aFoundationSale] = value;
            }
        }
        
        public string ViewProperty
        {
            get
            {
                return ((string)this[aViewProperty]);
            }
            set
            {
                this[aViewProperty] = value;
            }
        }
        
        public string NameCourt
        {
            get
            {
                return ((string)this[aNameCourt]);
            }
            set
            {
                this[aNameCourt] = value;
            }
        }
        
        public string NumberMatter
        {
            get
            {
                return ((string)this[aNumberMatter]);
            }
            set
            {
                this[aNumberMatter] = value;
            }
        }
        
        public string CourtManager
        {
            get
            {
                return ((string)this[aCourtManager]);
            }
            set
            {
                this[aCourtManager] = value;
            }
        }
        
        public string NameManager
        {
            get
            {
                return ((string)this[aNameManager]);
            }
            set
            {
                this[aNameManager] = value;
            }
        }
        #endregion
	}
}
