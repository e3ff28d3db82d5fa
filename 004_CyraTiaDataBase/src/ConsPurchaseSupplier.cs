/*
 * Maps one purchase-notice record onto named attributes held by BaseObject. Each public string
 * constant is the key of one attribute, and each typed property reads that key from the inherited
 * Fields collection and writes it back through the inherited indexer. The static constructor
 * gathers all 67 keys into _AllAttributes once, before any instance is created or any static
 * member is used. Instances declare no fields of their own, so all state lives in the base
 * storage, and that storage is also what the serialization constructor hands to the base. Adding
 * an attribute takes three steps: add a constant, add its entry in the names array, and add a
 * property.
 */
using System;
using System.Runtime.Serialization;
using System.IO;

namespace CyraTia.DataBase
{
	[System.Serializable]
	public class ConsPurchaseSupplier:BaseObject
	{
		/// <summary>
		/// Each constant is the storage key for one attribute and equals the property name without
		/// the leading a. Getters, setters and the names array all use these keys, so changing a
		/// value changes the key in every one of those places at once.
		/// </summary>
		public const string aID="ID";
		
		public const string aOrganizationID="OrganizationID";
		
		public const string aNoticeNumber="NoticeNumber";
		
		public const string aNoticeDate="NoticeDate";
		
		public const string aSubject="Subject";
		
		public const string aTypeID="TypeID";
		
		public const string aTenderState="TenderState";
		
		public const string aStateID="StateID";
		
		public const string aLink="Link";

		public const string aNoticeLink = "NoticeLink";
		
		public const string aBranch="Branch";
		
		public const string aOrganizerID="OrganizerID";
		
		public const string aCustomerID="CustomerID";
		
		public const string aConsiderationOfDemands_1_DateBegin="ConsiderationOfDemands_1_DateBegin";
		
		public const string aConsiderationOfDemands_1_DateEnd="ConsiderationOfDemands_1_DateEnd";
		
		public const string aDeliveryPlace="DeliveryPlace";
		
		public const string aDemandsAcceptance_DateBegin="DemandsAcceptance_DateBegin";
		
		public const string aDemandsAcceptance_DateEnd="DemandsAcceptance_DateEnd";
		
		public const string aAuction_Date="Auction_Date";
		
		public const string aReport_1_Date="Report_1_Date";
		
		public const string aRequestAcceptEndDate="RequestAcceptEndDate";
		
		public const string aContractSignDate="ContractSignDate";
		
		public const string aSumStart="SumStart";
		
		public const string aSumFinish="SumFinish";
		
		public const string aConditionsContract="ConditionsContract";
		
		public const string aRequestContract="RequestContract";
		
		public const string aOrderReceiptCompetitionDocumentation="OrderReceiptCompetitionDocumentation";
		
		public const string aOrderReceiptCompetitionRequest="OrderReceiptCompetitionRequest";
		
		public const string aStructureCompetitionRequest="StructureCompetitionRequest";
		
		public const string aPurchasePlace="PurchasePlace";
		
		public const string aContractConclusionPeriod="ContractConclusionPeriod";
		
		public const string aProtocolDate="ProtocolDate";
		
		public const string aProtocolPlace="ProtocolPlace";
		
		public const string aObligationOfContract="ObligationOfContract";
		
		public const string aImplementationDate="ImplementationDate";
		
		public const string aImplementationPlace="ImplementationPlace";
		
		public const string aDayToCompetitionResult="DayToCompetitionResult";
		
		public const string aPreferences="Preferences";
		
		public const string aOtherConditions="OtherConditions";
		
		public const string aRequestToCompetitor="RequestToCompetitor";
		
		public const string aUserID="UserID";
		
		public const string aCreateNoticeDate="CreateNoticeDate";
		
		public const string aCreateDate="CreateDate";
		
		public const string aChangeDate="ChangeDate";
		
		public const string aIsDraft="IsDraft";
		
		public const string aConsiderationOfDemands_2_DateBegin="ConsiderationOfDemands_2_DateBegin";
		
		public const string aConsiderationOfDemands_2_DateEnd="ConsiderationOfDemands_2_DateEnd";
		
		public const string aReport_2_Date="Report_2_Date";
		
		public const string aReport_3_Date="Report_3_Date";
		
		public const string aProject_1_Date="Project_1_Date";
		
		public const string aProject_2_Date="Project_2_Date";
		
		public const string aProject_3_Date="Project_3_Date";
		
		public const string aCancelDate="CancelDate";
		
		public const string achkOneSupplierConsiderationOfDemands="chkOneSupplierConsiderationOfDemands";
		
		public const string aProjectColor="ProjectColor";
		
		public const string achkSMP="chkSMP";
		
		public const string achk237="chk237";
		
		public const string aProjectStartDate="ProjectStartDate";
		
		public const string aProjectEndDate="ProjectEndDate";
		
		public const string aQualifierID="QualifierID";
		
		public const string aCurrency="Currency";
		
		public const string aProjectType="ProjectType";
		
		public const string aFinancingSource="FinancingSource";
		
		public const string aAttraction="Attraction";

		public const string aTypeOrder = "TypeOrder";

		public const string aOrderPriceFormation="OrderPriceFormation";
		
		public const string aOfferSummary = "OfferSummary";
		/// <summary>
		/// Built by the static constructor from the names array. Because it is public and static,
		/// every instance and any outside caller see the same collection.
		/// </summary>
		public static AttributesCollection _AllAttributes;
		
		/// <summary>
		/// Runs once, before the first instance is created or a static member is accessed, so
		/// _AllAttributes is filled before any code can read it.
		/// </summary>
		static ConsPurchaseSupplier()
		{
			
			// Lists every constant declared above exactly once, 67 in all. The order is not the
			// declaration order: aLink is followed by aBranch, aTypeOrder comes before
			// aOfferSummary, and aNoticeLink is last.
			string[] names = new string[] { aID,aOrganizationID,aNoticeNumber,aNoticeDate,aSubject,aTypeID,aTenderState,aStateID,aLink,aBranch,aOrganizerID,aCustomerID,aConsiderationOfDemands_1_DateBegin,aConsiderationOfDemands_1_DateEnd,aDeliveryPlace,aDemandsAcceptance_DateBegin,aDemandsAcceptance_DateEnd,aAuction_Date,aReport_1_Date,aRequestAcceptEndDate,aContractSignDate,aSumStart,aSumFinish,aConditionsContract,aRequestContract,aOrderReceiptCompetitionDocumentation,aOrderReceiptCompetitionRequest,aStructureCompetitionRequest,aPurchasePlace,aContractConclusionPeriod,aProtocolDate,aProtocolPlace,aObligationOfContract,aImplementationDate,aImplementationPlace,aDayToCompetitionResult,aPreferences,aOtherConditions,aRequestToCompetitor,aUserID,aCreateNoticeDate,aCreateDate,aChangeDate,aIsDraft,aConsiderationOfDemands_2_DateBegin,aConsiderationOfDemands_2_DateEnd,aReport_2_Date,aReport_3_Date,aProject_1_Date,aProject_2_Date,aProject_3_Date,aCancelDate,achkOneSupplierConsiderationOfDemands,aProjectColor,achkSMP,achk237,aProjectStartDate,aProjectEndDate,aQualifierID, aCurrency, aProjectType, aFinancingSource, aAttraction,aOrderPriceFormation,aTypeOrder, aOfferSummary, aNoticeLink};
			// The property accessors index by key directly and never consult this collection, so
			// the array must be kept in step with the constants by hand.
			_AllAttributes=AttributesCollection.Create(names);
		}

		/// <summary>
		/// Creates an instance without storing any attribute. Until a value is stored, what a
		/// getter returns depends on the base storage.
		/// </summary>
		public ConsPurchaseSupplier()
		{
		}

		/// <summary>
		/// Constructor used by runtime serialization. This class adds no instance fields, so all
		/// restored state comes from the base constructor.
		/// </summary>
		public ConsPurchaseSupplier(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}

		/// <summary>
		/// EntryName and ObjectType both return the class name as a fixed string. Neither depends
		/// on any instance.
		/// </summary>
		public static string EntryName { get{ return "ConsPurchaseSupplier"; } }

		public static string ObjectType { get{ return "ConsPurchaseSupplier"; } }

		/// <summary>
		/// ID is a string here, while ConsUserRole stores ID as an int. The string cast turns a
		/// null entry into null and throws InvalidCastException for a value of any other type.
		/// </summary>
		public string ID
		{
			get{ return (string)Fields[aID]; }
			// Writes go through the inherited indexer, while reads use Fields directly. Any work
			// the indexer does on assignment therefore applies to writes only.
			set{ this[aID]=value;}
		}

		public string OrganizationID
		{
			get{ return (string)Fields[aOrganizationID]; }
			set{ this[aOrganizationID]=value;}
		}

		public string NoticeNumber
		{
			get{ return (string)Fields[aNoticeNumber]; }
			set{ this[aNoticeNumber]=value;}
		}

		/// <summary>
		/// The getter casts the stored value to DateTime. When that value is held as a boxed
		/// object, a null entry throws NullReferenceException and any other boxed type throws
		/// InvalidCastException; the int and bool properties behave the same way.
		/// </summary>
		public DateTime NoticeDate
		{
			get{ return (DateTime)Fields[aNoticeDate]; }
			set{ this[aNoticeDate]=value;}
		}

		public string Subject
		{
			get{ return (string)Fields[aSubject]; }
			set{ this[aSubject]=value;}
		}

		/// <summary>
		/// TypeID has no null form: the value must be stored as an int for this getter to return. A
		/// long or a string stored under this key fails the cast.
		/// </summary>
		public int TypeID
		{
			get{ return (int)Fields[aTypeID]; }
			set{ this[aTypeID]=value;}
		}

		public string TenderState
		{
			get{ return (string)Fields[aTenderState]; }
			set{ this[aTenderState]=value;}
		}

		public int StateID
		{
			get{ return (int)Fields[aStateID]; }
			set{ this[aStateID]=value;}
		}

		public string Link
		{
			get{ return (string)Fields[aLink]; }
			set{ this[aLink]=value;}
		}

		public string Branch
		{
			get{ return (string)Fields[aBranch]; }
			set{ this[aBranch]=value;}
		}

		public int OrganizerID
		{
			get{ return (int)Fields[aOrganizerID]; }
			set{ this[aOrganizerID]=value;}
		}

		public int CustomerID
		{
			get{ return (int)Fields[aCustomerID]; }
			set{ this[aCustomerID]=value;}
		}

		/// <summary>
		/// Begin and End values for each stage are stored under separate keys. Nothing in this
		/// class relates one to the other or checks their order.
		/// </summary>
		public DateTime ConsiderationOfDemands_1_DateBegin
		{
			get{ return (DateTime)Fields[aConsiderationOfDemands_1_DateBegin]; }
			set{ this[aConsiderationOfDemands_1_DateBegin]=value;}
		}

		public DateTime ConsiderationOfDemands_1_DateEnd
		{
			get{ return (DateTime)Fields[aConsiderationOfDemands_1_DateEnd]; }
			set{ this[aConsiderationOfDemands_1_DateEnd]=value;}
		}

		public string DeliveryPlace
		{
			get{ return (string)Fields[aDeliveryPlace]; }
			set{ this[aDeliveryPlace]=value;}
		}

		public DateTime DemandsAcceptance_DateBegin
		{
			get{ return (DateTime)Fields[aDemandsAcceptance_DateBegin]; }
			set{ this[aDemandsAcceptance_DateBegin]=value;}
		}

		public DateTime DemandsAcceptance_DateEnd
		{
			get{ return (DateTime)Fields[aDemandsAcceptance_DateEnd]; }
			set{ this[aDemandsAcceptance_DateEnd]=value;}
		}

		public DateTime Auction_Date
		{
			get{ return (DateTime)Fields[aAuction_Date]; }
			set{ this[aAuction_Date]=value;}
		}

		public DateTime Report_1_Date
		{
			get{ return (DateTime)Fields[aReport_1_Date]; }
			set{ this[aReport_1_Date]=value;}
		}

		public DateTime RequestAcceptEndDate
		{
			get{ return (DateTime)Fields[aRequestAcceptEndDate]; }
			set{ this[aRequestAcceptEndDate]=value;}
		}

		public DateTime ContractSignDate
		{
			get{ return (DateTime)Fields[aContractSignDate]; }
			set{ this[aContractSignDate]=value;}
		}

		/// <summary>
		/// SumStart and SumFinish hold amounts as strings, so no numeric parsing or range check
		/// happens in this class.
		/// </summary>
		public string SumStart
		{
			get{ return (string)Fields[aSumStart]; }
			set{ this[aSumStart]=value;}
		}

		public string SumFinish
		{
			get{ return (string)Fields[aSumFinish]; }
			set{ this[aSumFinish]=value;}
		}

		public string ConditionsContract
		{
			get{ return (string)Fields[aConditionsContract]; }
			set{ this[aConditionsContract]=value;}
		}

		public string RequestContract
		{
			get{ return (string)Fields[aRequestContract]; }
			set{ this[aRequestContract]=value;}
		}

		public string OrderReceiptCompetitionDocumentation
		{
			get{ return (string)Fields[aOrderReceiptCompetitionDocumentation]; }
			set{ this[aOrderReceiptCompetitionDocumentation]=value;}
		}

		public string OrderReceiptCompetitionRequest
		{
			get{ return (string)Fields[aOrderReceiptCompetitionRequest]; }
			set{ this[aOrderReceiptCompetitionRequest]=value;}
		}

		public string StructureCompetitionRequest
		{
			get{ return (string)Fields[aStructureCompetitionRequest]; }
			set{ this[aStructureCompetitionRequest]=value;}
		}

		public string PurchasePlace
		{
			get{ return (string)Fields[aPurchasePlace]; }
			set{ this[aPurchasePlace]=value;}
		}

		/// <summary>
		/// ContractConclusionPeriod and DayToCompetitionResult are free strings rather than numbers
		/// or dates. Their content is not interpreted here.
		/// </summary>
		public string ContractConclusionPeriod
		{
			get{ return (string)Fields[aContractConclusionPeriod]; }
			set{ this[aContractConclusionPeriod]=value;}
		}

		public DateTime ProtocolDate
		{
			get{ return (DateTime)Fields[aProtocolDate]; }
			set{ this[aProtocolDate]=value;}
		}

		public string ProtocolPlace
		{
			get{ return (string)Fields[aProtocolPlace]; }
			set{ this[aProtocolPlace]=value;}
		}

		public string ObligationOfContract
		{
			get{ return (string)Fields[aObligationOfContract]; }
			set{ this[aObligationOfContract]=value;}
		}

		public DateTime ImplementationDate
		{
			get{ return (DateTime)Fields[aImplementationDate]; }
			set{ this[aImplementationDate]=value;}
		}

		public string ImplementationPlace
		{
			get{ return (string)Fields[aImplementationPlace]; }
			set{ this[aImplementationPlace]=value;}
		}

		public string DayToCompetitionResult
		{
			get{ return (string)Fields[aDayToCompetitionResult]; }
			set{ this[aDayToCompetitionResult]=value;}
		}

		public string Preferences
		{
			get{ return (string)Fields[aPreferences]; }
			set{ this[aPreferences]=value;}
		}

		public string OtherConditions
		{
			get{ return (string)Fields[aOtherConditions]; }
			set{ this[aOtherConditions]=value;}
		}

		public string RequestToCompetitor
		{
			get{ return (string)Fields[aRequestToCompetitor]; }
			set{ this[aRequestToCompetitor]=value;}
		}

		/// <summary>
		/// UserID is an int key, like OrganizerID and CustomerID. It must be stored as an int to
		/// read back.
		/// </summary>
		public int UserID
		{
			get{ return (int)Fields[aUserID]; }
			set{ this[aUserID]=value;}
		}

		/// <summary>
		/// CreateNoticeDate, CreateDate and ChangeDate are ordinary settable attributes. No code in
		/// this class assigns them itself.
		/// </summary>
		public DateTime CreateNoticeDate
		{
			get{ return (DateTime)Fields[aCreateNoticeDate]; }
			set{ this[aCreateNoticeDate]=value;}
		}

		public DateTime CreateDate
		{
			get{ return (DateTime)Fields[aCreateDate]; }
			set{ this[aCreateDate]=value;}
		}

		public DateTime ChangeDate
		{
			get{ return (DateTime)Fields[aChangeDate]; }
			set{ this[aChangeDate]=value;}
		}

		/// <summary>
		/// IsDraft is an int, not a bool, so a flag stored as a boolean fails this cast. The values
		/// that mark a draft are not defined in this class.
		/// </summary>
		public int IsDraft
		{
			get{ return (int)Fields[aIsDraft]; }
			set{ this[aIsDraft]=value;}
		}

		public DateTime ConsiderationOfDemands_2_DateBegin
		{
			get{ return (DateTime)Fields[aConsiderationOfDemands_2_DateBegin]; }
			set{ this[aConsiderationOfDemands_2_DateBegin]=value;}
		}

		public DateTime ConsiderationOfDemands_2_DateEnd
		{
			get{ return (DateTime)Fields[aConsiderationOfDemands_2_DateEnd]; }
			set{ this[aConsiderationOfDemands_2_DateEnd]=value;}
		}

		public DateTime Report_2_Date
		{
			get{ return (DateTime)Fields[aReport_2_Date]; }
			set{ this[aReport_2_Date]=value;}
		}

		public DateTime Report_3_Date
		{
			get{ return (DateTime)Fields[aReport_3_Date]; }
			set{ this[aReport_3_Date]=value;}
		}

		public DateTime Project_1_Date
		{
			get{ return (DateTime)Fields[aProject_1_Date]; }
			set{ this[aProject_1_Date]=value;}
		}

		public DateTime Project_2_Date
		{
			get{ return (DateTime)Fields[aProject_2_Date]; }
			set{ this[aProject_2_Date]=value;}
		}

		public DateTime Project_3_Date
		{
			get{ return (DateTime)Fields[aProject_3_Date]; }
			set{ this[aProject_3_Date]=value;}
		}

		public DateTime CancelDate
		{
			get{ return (DateTime)Fields[aCancelDate]; }
			set{ this[aCancelDate]=value;}
		}

		/// <summary>
		/// The three chk properties are bools read by cast, so their stored value must be a
		/// boolean, not the 0 or 1 an int property such as IsDraft holds.
		/// </summary>
		public bool chkOneSupplierConsiderationOfDemands
		{
			get{ return (bool)Fields[achkOneSupplierConsiderationOfDemands]; }
			set{ this[achkOneSupplierConsiderationOfDemands]=value;}
		}

		public bool chkSMP
		{
			get{ return (bool)Fields[achkSMP]; }
			set{ this[achkSMP]=value;}
		}

		public bool chk237
		{
			get{ return (bool)Fields[achk237]; }
			set{ this[achk237]=value;}
		}

		public DateTime ProjectStartDate
		{
			get{ return (DateTime)Fields[aProjectStartDate]; }
			set{ this[aProjectStartDate]=value;}
		}

		public DateTime ProjectEndDate
		{
			get{ return (DateTime)Fields[aProjectEndDate]; }
			set{ this[aProjectEndDate]=value;}
		}

		public int QualifierID
		{
			get{ return (int)Fields[aQualifierID]; }
			set{ this[aQualifierID]=value;}
		}

		/// <summary>
		/// ProjectType is an int while ProjectColor, Currency and FinancingSource are strings. Each
		/// key must be stored with the type its property casts to.
		/// </summary>
		public int ProjectType
		{
			get{ return (int)Fields[aProjectType]; }
			set{ this[aProjectType]=value;}
		}

		public string ProjectColor
		{
			get{ return (string)Fields[aProjectColor]; }
			set{ this[aProjectColor]=value;}
		}

		public string Currency
		{
			get{ return (string)Fields[aCurrency]; }
			set{ this[aCurrency]=value;}
		}

		public string FinancingSource
		{
			get{ return (string)Fields[aFinancingSource]; }
			set{ this[aFinancingSource]=value;}
		}

		public string Attraction
		{
			get{ return (string)Fields[aAttraction]; }
			set{ this[aAttraction]=value;}
		}

		public string OrderPriceFormation
		{
			get{ return (string)Fields[aOrderPriceFormation]; }
			set{ this[aOrderPriceFormation]=value;}
		}
		/// <summary>
		/// NoticeLink uses its own key, separate from Link. Setting one never changes the other.
		/// </summary>
		public string NoticeLink
		{
			get { return (string)Fields[aNoticeLink]; }
			set { this[aNoticeLink] = value; }
		}

		public string OfferSummary
		{
			get { return (string)Fields[aOfferSummary]; }
			set { this[aOfferSummary] = value; }
		}

		/// <summary>
		/// TypeOrder is a string, while TypeID and ProjectType are ints. The three are separate
		/// keys with no conversion between them.
		/// </summary>
		public string TypeOrder
		{
			get { return (string)Fields[aTypeOrder]; }
			set { this[aTypeOrder] = value; }
		}
	}
}
