/*
 * Maps a complaint record onto a table row through BaseObject. The name constants serve as
 * attribute keys and column names, TableName derives the table from ObjectType, GetFiledType gives
 * each column's SQL type, and _AllAttributes lists the columns. The static Fetch overloads pass
 * the type and key to BaseObject.Fetch and cast the result back, while CreateInstance only builds
 * an empty object. ID is the primary key column and is exposed read-only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Works together with the serialization constructor below, which passes the stored state to
    /// BaseObject; the class declares no instance fields that would need restoring.
    /// </summary>
    [Serializable]
    public class Complaint2 : BaseObject
    {
        public override string ObjectType
        {
            get
            {
                return "Complaint2";
            }
        }

        /// <summary>
        /// Each constant is both an attribute key and a column name. A new constant needs an entry
        /// in _AllAttributes and, unless it is text, a branch in GetFiledType.
        /// </summary>
        public const string aID = "ID";
        public const string aRecordID = "RecordID";
        public const string aRecordStateCode = "RecordStateCode";
        public const string aRecordStateName = "RecordStateName";
        public const string aRegistryNumber = "RegistryNumber";
        public const string aRecordReasonCode = "RecordReasonCode";
        public const string aRecordReason = "RecordReason";
        public const string aRecordReasonNotes = "RecordReasonNotes";
        public const string aIncludedDT = "IncludedDT";
        public const string aSubmissionDT = "SubmissionDT";
        public const string aCommissionerCode = "CommissionerCode";
        public const string aCommissionerName = "CommissionerName";
        public const string aAdmissionDT = "AdmissionDT";
        public const string aAdmissionerBUName = "AdmissionerBUName";
        public const string aDT2Exclude = "DT2Exclude";
        public const string aExcludedDT = "ExcludedDT";
        public const string aExcluderBUName = "ExcluderBUName";
        public const string aExcludeReason = "ExcludeReason";
        public const string aRequesterName = "RequesterName";
        public const string aRequesterINN = "RequesterINN";
        public const string aRequesterKPP = "RequesterKPP";
        public const string aRequesterLevelID = "RequesterLevelID";
        public const string aRequesterLevel = "RequesterLevel";
        public const string aRequesterAddress = "RequesterAddress";
        public const string aUSupplierName = "USupplierName";
        public const string aUSupplierINN = "USupplierINN";
        public const string aUSupplierKPP = "USupplierKPP";
        public const string aUSupplierCountryName = "USupplierCountryName";
        public const string aUSupplierCountryCode = "USupplierCountryCode";
        public const string aUSupplierPostIndex = "USupplierPostIndex";
        public const string aUSupplierRegion = "USupplierRegion";
        public const string aUSupplierMunicipalForm = "USupplierMunicipalForm";
        public const string aUSupplierCity = "USupplierCity";
        public const string aUSupplierAddress = "USupplierAddress";
        public const string aPurchaseResultDT = "PurchaseResultDT";
        public const string aPurResultDocNum = "PurResultDocNum";
        public const string aPurResultDocDT = "PurResultDocDT";
        public const string aContractRegNum = "ContractRegNum";
        public const string aContractNomen = "ContractNomen";
        public const string aContractOKP = "ContractOKP";
        public const string aContractPrice = "ContractPrice";
        public const string aContractCurrencyCode = "ContractCurrencyCode";
        public const string aContractCurrencyName = "ContractCurrencyName";
        public const string aContractBreakReason = "ContractBreakReason";

        #region Constructors
        public Complaint2() { }

        //Constructor for serialize
        public Complaint2(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
        #region CustomProperties

        /// <summary>
        /// Builds the table name from the type name, giving "Complaint2Table"; changing ObjectType
        /// changes the table that is addressed.
        /// </summary>
        public override string TableName
        {
            get
            {
                return ObjectType + "Table";
            }
        }

        /// <summary>
        /// Compares the name against the typed constants. ID, RecordStateCode and RequesterLevelID
        /// are Int; the seven date columns (IncludedDT, SubmissionDT, AdmissionDT, DT2Exclude,
        /// ExcludedDT, PurchaseResultDT, PurResultDocDT) are DateTime; ContractPrice is Decimal.
        /// Every other name, including one not declared here, falls through to VarChar, so
        /// "RequesterINN" and "ContractRegNum" are VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            else if (name == aIncludedDT)
                return SqlDbType.DateTime;
            else if (name == aSubmissionDT)
                return SqlDbType.DateTime;
            else if (name == aAdmissionDT)
                return SqlDbType.DateTime;
            else if (name == aDT2Exclude)
                return SqlDbType.DateTime;
            else if (name == aExcludedDT)
                return SqlDbType.DateTime;
            else if (name == aPurchaseResultDT)
                return SqlDbType.DateTime;
            else if (name == aPurResultDocDT)
                return SqlDbType.DateTime;
            else if (name == aContractPrice)
                return SqlDbType.Decimal;
            else if (name == aRecordStateCode)
                return SqlDbType.Int;
            else if (name == aRequesterLevelID)
                return SqlDbType.Int;
            else
                return SqlDbType.VarChar;
        }

        /// <summary>
        /// Reports ID as the primary key column; the ID property reads the same attribute.
        /// </summary>
        public override string PrimaryKeyName
        {
            get
            {
                return aID;
            }
        }

        /// <summary>
        /// Calls AttributesCollection.Create on every read, passing all 44 name constants declared
        /// above in declaration order. AllAttributes returns this list for instances.
        /// </summary>
        public static AttributesCollection _AllAttributes
        {
            get
            {
                return AttributesCollection.Create
                    (
                        new string[]
                        {
                            aID, aRecordID, aRecordStateCode, aRecordStateName, aRegistryNumber, aRecordReasonCode, aRecordReason,
                            aRecordReasonNotes, aIncludedDT, aSubmissionDT, aCommissionerCode, aCommissionerName, aAdmissionDT,
                            aAdmissionerBUName, aDT2Exclude, aExcludedDT, aExcluderBUName, aExcludeReason, aRequesterName, aRequesterINN,
                            aRequesterKPP, aRequesterLevelID, aRequesterLevel, aRequesterAddress, aUSupplierName, aUSupplierINN,
                            aUSupplierKPP, aUSupplierCountryName, aUSupplierCountryCode, aUSupplierPostIndex, aUSupplierRegion, aUSupplierMunicipalForm,
                            aUSupplierCity, aUSupplierAddress, aPurchaseResultDT, aPurResultDocNum, aPurResultDocDT, aContractRegNum,
                            aContractNomen, aContractOKP, aContractPrice, aContractCurrencyCode, aContractCurrencyName, aContractBreakReason
                        }
                    );
            }
        }

        public override AttributesCollection AllAttributes
        {
            get
            {
                return _AllAttributes;
            }
        }

        public static Type TypeObject
        {
            get
            {
                return typeof(Complaint2);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only constructs the object and sets no attribute, so ID reads -1 until a value is
        /// stored.
        /// </summary>
        public static Complaint2 CreateInstance()
		{
            Complaint2 complaint2 = new Complaint2();
            return complaint2;
        }

		/// <summary>
		/// Delegates to BaseObject.Fetch with this type and casts the result. A null result stays
		/// null; a result of another type makes the cast throw InvalidCastException.
		/// </summary>
		public static Complaint2 Fetch( object primaryKey )
		{
            return (Complaint2)BaseObject.Fetch(typeof(Complaint2), primaryKey);
		}
        

		/// <summary>
		/// Same as the single-key overload, but forwards returnAttributes so callers can pass a
		/// list other than _AllAttributes.
		/// </summary>
		public static Complaint2 Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Complaint2)BaseObject.Fetch(typeof(Complaint2), primaryKey, returnAttributes);
		}
        #endregion

        #region CustomFields

        /// <summary>
        /// Returns -1 when the indexer yields null; otherwise unboxes the stored int.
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
