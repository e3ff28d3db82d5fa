/*
 * Represents a bankruptcy record as a BaseObject whose values are held by the base class under the
 * string keys declared in the Names region. The class adds no instance state of its own. It
 * supplies its type name through ObjectType and EntryName and gives a typed read of ID; other
 * attributes are read and written through the inherited indexer using these constants.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    ///<summary>Сообщения об основных процедурах в отношениии банкротства</summary> 
	[Serializable]
	public class Bankruptcy : BaseObject
	{
        /// <summary>
        /// Overrides the base type name with the fixed string "Bankruptcy". EntryName returns the
        /// same text as a static value, so the two must be changed together.
        /// </summary>
        public override string ObjectType
        {
            get
            {
                return "Bankruptcy";
            }
        }

		#region Names
		/// <summary>
		/// Keys under which the base class stores each attribute; the ID property reads the first
		/// one.
		/// </summary>
		public const string aID = "ID";
        public const string aBankruptcyInstance = "BankruptcyInstance";
        public const string aBankruptcyParticipant = "BankruptcyParticipant";
        public const string aBankruptcyRelation = "BankruptcyRelation";
        public const string aExternID = "ExternID";
        public const string aType = "Type";
        public const string aCourt = "Court";
        public const string aNumberOfProceeding = "NumberOfProceeding";
        public const string aProceedingLink = "ProceedingLink";
        public const string aDateOfProceeding = "DateOfProceeding";
        public const string aCardOfProceeding_Category = "CardOfProceeding_Category";
        public const string aCardOfProceeding_Type = "CardOfProceeding_Type";
        public const string aCardOfProceeding_Characteristics = "CardOfProceeding_Characteristics";
        public const string aManagerOrganization = "ManagerOrganization";
        public const string aPublication = "Publication";
        public const string aLink = "Link";
        public const string aDocumentLink = "DocumentLink";
        public const string aComment = "Comment";   
      	#endregion

		#region Constructors
		public Bankruptcy () {}

		//Constructor for serialize
		public Bankruptcy(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

        #region CustomProperties

        public static System.Type TypeObject
        {
            get
            {
                return typeof(Bankruptcy);
            }
        }

        public static string EntryName
        {
            get
            {
                return "Bankruptcy";
            }
        }
        #endregion

        #region Fields
        
        /// <summary>
        /// Returns -1 instead of unboxing when the indexer yields null, so an object with no ID
        /// reads as -1. A non-null value that is not a boxed int makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public int ID
        {
            get
            {
                if (this[aID] == null)
                    return -1;
                return ((int)Fields[aID]);
            }
        }
        #endregion
	}
}
