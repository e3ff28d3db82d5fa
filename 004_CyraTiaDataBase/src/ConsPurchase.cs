/*
 * Maps one purchase row, with its many dates, flags, identifiers and free-text conditions, onto
 * the key-value field store inherited from BaseObject. Each property casts the value held in
 * Fields under its key constant to the property's type and stores assignments through the base
 * indexer. _AllAttributes passes every key constant in the order the constants are declared. The
 * properties themselves appear in a slightly different order. Whatever is stored under a key must
 * already have the exact type its getter casts to, or reading it throws.
 */
using System.Runtime.Serialization;
using System; 

namespace CyraTia.DataBase {
		// Класс - описывает таблицу Закупка и отвечает за трансфер на сервер
		[Serializable]
		public class ConsPurchase: BaseObject {
		// Конструкторы и статические методы
		public ConsPurchase(): base() {
			}

		/// <summary>
		/// Десериализация
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ConsPurchase(SerializationInfo info, StreamingContext context) : base(info, context) { }


		// Статические поля
		public static string EntryName {
			// ObjectType below returns the same literal.
			get { return "ConsPurchase";}
			}
		public static string ObjectType {
			get { return "ConsPurchase";}
			}





		/// <summary>
		/// Every constant from here to aNomenclatureID appears in _AllAttributes in this same
		/// order. A new column has to be added both here and there.
		/// </summary>
		public const string aID ="ID";
		public const string aOrganizationID ="OrganizationID";
		public const string aNoticeNumber ="NoticeNumber";
		public const string aNoticeDate ="NoticeDate";
		public const string aSubject ="Subject";
		public const string aTypeID ="TypeID";
		public const string aTenderState ="TenderState";
		public const string aStateID ="StateID";
		public const string aLink ="Link";
		public const string aBranch ="Branch";
		public const string aOrganizerID ="OrganizerID";
		public const string aCustomerID ="CustomerID";
		/// <summary>
		/// The numbered groups (ConsiderationOfDemands 1 and 2, Report 1 to 3, Project 1 to 3) are
		/// separate keys with no link between them. Nothing in this class checks that a DateBegin
		/// precedes its DateEnd.
		/// </summary>
		public const string aConsiderationOfDemands_1_DateBegin ="ConsiderationOfDemands_1_DateBegin";
		public const string aConsiderationOfDemands_1_DateEnd ="ConsiderationOfDemands_1_DateEnd";
		public const string aDeliveryPlace ="DeliveryPlace";
		public const string aDemandsAcceptance_DateBegin ="DemandsAcceptance_DateBegin";
		public const string aDemandsAcceptance_DateEnd ="DemandsAcceptance_DateEnd";
		public const string aAuction_Date ="Auction_Date";
		public const string aReport_1_Date ="Report_1_Date";
		public const string aRequestAcceptEndDate ="RequestAcceptEndDate";
		public const string aContractSignDate ="ContractSignDate";
		/// <summary>
		/// SumStart and SumFinish are kept as text. They must be parsed before comparing: as
		/// strings, "900" sorts after "1000" because '9' is greater than '1'.
		/// </summary>
		public const string aSumStart ="SumStart";
		public const string aSumFinish ="SumFinish";
		public const string aConditionsContract ="ConditionsContract";
		public const string aRequestContract ="RequestContract";
		public const string aOrderReceiptCompetitionDocumentation ="OrderReceiptCompetitionDocumentation";
		public const string aOrderReceiptCompetitionRequest ="OrderReceiptCompetitionRequest";
		public const string aStructureCompetitionRequest ="StructureCompetitionRequest";
		public const string aPurchasePlace ="PurchasePlace";
		public const string aContractConclusionPeriod ="ContractConclusionPeriod";
		public const string aProtocolDate ="ProtocolDate";
		public const string aProtocolPlace ="ProtocolPlace";
		public const string aObligationOfContract ="ObligationOfContract";
		public const string aImplementationDate ="ImplementationDate";
		public const string aImplementationPlace ="ImplementationPlace";
		public const string aDayToCompetitionResult ="DayToCompetitionResult";
		public const string aPreferences ="Preferences";
		public const string aOtherConditions ="OtherConditions";
		public const string aRequestToCompetitor ="RequestToCompetitor";
		public const string aUserID ="UserID";
		public const string aCreateNoticeDate ="CreateNoticeDate";
		public const string aCreateDate ="CreateDate";
		public const string aChangeDate ="ChangeDate";
		public const string aIsDraft ="IsDraft";
		public const string aConsiderationOfDemands_2_DateBegin ="ConsiderationOfDemands_2_DateBegin";
		public const string aConsiderationOfDemands_2_DateEnd ="ConsiderationOfDemands_2_DateEnd";
		public const string aReport_2_Date ="Report_2_Date";
		public const string aReport_3_Date ="Report_3_Date";
		public const string aProject_1_Date ="Project_1_Date";
		public const string aProject_2_Date ="Project_2_Date";
		public const string aProject_3_Date ="Project_3_Date";
		public const string aCancelDate ="CancelDate";
		/// <summary>
		/// Key strings keep the chk prefix exactly, and the matching properties use the same names.
		/// </summary>
		public const string achkOneSupplierDemandsAcceptance ="chkOneSupplierDemandsAcceptance";
		public const string achkOneSupplierConsiderationOfDemands ="chkOneSupplierConsiderationOfDemands";
		public const string aProjectColor ="ProjectColor";
		public const string achkSMP ="chkSMP";
		public const string achk237 ="chk237";
		public const string aProjectStartDate ="ProjectStartDate";
		public const string aProjectEndDate ="ProjectEndDate";
		public const string aQualifierID ="QualifierID";
		public const string aCurrency ="Currency";
		public const string aProjectType ="ProjectType";
		public const string aFinancingSource ="FinancingSource";
		public const string aAttraction ="Attraction";
		public const string aOrderPriceFormation ="OrderPriceFormation";
		public const string achkPreferenceCriminal ="chkPreferenceCriminal";
		public const string achkPreferenceInvalid ="chkPreferenceInvalid";
		public const string achkPreferenceRusBel ="chkPreferenceRusBel";
		public const string aNomenclatureID ="NomenclatureID";

		/// <summary>
		/// The order here follows the constants, not the properties. Among the properties,
		/// ProjectType comes before ProjectColor, while in this list ProjectColor comes first.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create( aID, aOrganizationID, aNoticeNumber, aNoticeDate, aSubject, aTypeID, aTenderState, aStateID, aLink, aBranch, aOrganizerID, aCustomerID, aConsiderationOfDemands_1_DateBegin, aConsiderationOfDemands_1_DateEnd, aDeliveryPlace, aDemandsAcceptance_DateBegin, aDemandsAcceptance_DateEnd, aAuction_Date, aReport_1_Date, aRequestAcceptEndDate, aContractSignDate, aSumStart, aSumFinish, aConditionsContract, aRequestContract, aOrderReceiptCompetitionDocumentation, aOrderReceiptCompetitionRequest, aStructureCompetitionRequest, aPurchasePlace, aContractConclusionPeriod, aProtocolDate, aProtocolPlace, aObligationOfContract, aImplementationDate, aImplementationPlace, aDayToCompetitionResult, aPreferences, aOtherConditions, aRequestToCompetitor, aUserID, aCreateNoticeDate, aCreateDate, aChangeDate, aIsDraft, aConsiderationOfDemands_2_DateBegin, aConsiderationOfDemands_2_DateEnd, aReport_2_Date, aReport_3_Date, aProject_1_Date, aProject_2_Date, aProject_3_Date, aCancelDate, achkOneSupplierDemandsAcceptance, achkOneSupplierConsiderationOfDemands, aProjectColor, achkSMP, achk237, aProjectStartDate, aProjectEndDate, aQualifierID, aCurrency, aProjectType, aFinancingSource, aAttraction, aOrderPriceFormation, achkPreferenceCriminal, achkPreferenceInvalid, achkPreferenceRusBel, aNomenclatureID );

			// Поля объекта
		public string ID {
			// ID and OrganizationID are strings, while OrganizerID and CustomerID are Int32. The
			// boxed value stored under each key must match the type of its own getter.
			get {return (string)Fields[aID]; }
			// Setters go through the base indexer, but getters read Fields directly. Whatever the
			// indexer does on assignment applies to writes only.
			set { base[aID] = value;}
			}

		public string OrganizationID {
			get {return (string)Fields[aOrganizationID]; }
			set { base[aOrganizationID] = value;}
			}

		public string NoticeNumber {
			get {return (string)Fields[aNoticeNumber]; }
			set { base[aNoticeNumber] = value;}
			}

		/// <summary>
		/// DateTime is not nullable, so reading an entry that holds null throws
		/// NullReferenceException instead of returning an empty date. The same holds for every
		/// DateTime property below.
		/// </summary>
		public DateTime NoticeDate {
			get {return (DateTime)Fields[aNoticeDate]; }
			set { base[aNoticeDate] = value;}
			}

		public string Subject {
			get {return (string)Fields[aSubject]; }
			set { base[aSubject] = value;}
			}

		/// <summary>
		/// The Int32 cast only unboxes an int. A boxed long or short holding the same number throws
		/// InvalidCastException.
		/// </summary>
		public Int32 TypeID {
			get {return (Int32)Fields[aTypeID]; }
			set { base[aTypeID] = value;}
			}

		/// <summary>
		/// TenderState is text and StateID is a number. They are independent keys, and setting one
		/// leaves the other unchanged.
		/// </summary>
		public string TenderState {
			get {return (string)Fields[aTenderState]; }
			set { base[aTenderState] = value;}
			}

		public Int32 StateID {
			get {return (Int32)Fields[aStateID]; }
			set { base[aStateID] = value;}
			}

		public string Link {
			get {return (string)Fields[aLink]; }
			set { base[aLink] = value;}
			}

		public string Branch {
			get {return (string)Fields[aBranch]; }
			set { base[aBranch] = value;}
			}

		public Int32 OrganizerID {
			get {return (Int32)Fields[aOrganizerID]; }
			set { base[aOrganizerID] = value;}
			}

		public Int32 CustomerID {
			get {return (Int32)Fields[aCustomerID]; }
			set { base[aCustomerID] = value;}
			}

		/// <summary>
		/// Begin and end of the first consideration period are stored separately, with no ordering
		/// check between them.
		/// </summary>
		public DateTime ConsiderationOfDemands_1_DateBegin {
			get {return (DateTime)Fields[aConsiderationOfDemands_1_DateBegin]; }
			set { base[aConsiderationOfDemands_1_DateBegin] = value;}
			}

		public DateTime ConsiderationOfDemands_1_DateEnd {
			get {return (DateTime)Fields[aConsiderationOfDemands_1_DateEnd]; }
			set { base[aConsiderationOfDemands_1_DateEnd] = value;}
			}

		public string DeliveryPlace {
			get {return (string)Fields[aDeliveryPlace]; }
			set { base[aDeliveryPlace] = value;}
			}

		/// <summary>
		/// The acceptance window is also two unrelated keys. Whether RequestAcceptEndDate agrees
		/// with DemandsAcceptance_DateEnd is not enforced here.
		/// </summary>
		public DateTime DemandsAcceptance_DateBegin {
			get {return (DateTime)Fields[aDemandsAcceptance_DateBegin]; }
			set { base[aDemandsAcceptance_DateBegin] = value;}
			}

		public DateTime DemandsAcceptance_DateEnd {
			get {return (DateTime)Fields[aDemandsAcceptance_DateEnd]; }
			set { base[aDemandsAcceptance_DateEnd] = value;}
			}

		public DateTime Auction_Date {
			get {return (DateTime)Fields[aAuction_Date]; }
			set { base[aAuction_Date] = value;}
			}

		public DateTime Report_1_Date {
			get {return (DateTime)Fields[aReport_1_Date]; }
			set { base[aReport_1_Date] = value;}
			}

		public DateTime RequestAcceptEndDate {
			get {return (DateTime)Fields[aRequestAcceptEndDate]; }
			set { base[aRequestAcceptEndDate] = value;}
			}

		public DateTime ContractSignDate {
			get {return (DateTime)Fields[aContractSignDate]; }
			set { base[aContractSignDate] = value;}
			}

		public string SumStart {
			get {return (string)Fields[aSumStart]; }
			set { base[aSumStart] = value;}
			}

		public string SumFinish {
			get {return (string)Fields[aSumFinish]; }
			set { base[aSumFinish] = value;}
			}

		/// <summary>
		/// The contract and competition condition properties that follow hold free text and are
		/// passed through unchanged.
		/// </summary>
		public string ConditionsContract {
			get {return (string)Fields[aConditionsContract]; }
			set { base[aConditionsContract] = value;}
			}

		public string RequestContract {
			get {return (string)Fields[aRequestContract]; }
			set { base[aRequestContract] = value;}
			}

		public string OrderReceiptCompetitionDocumentation {
			get {return (string)Fields[aOrderReceiptCompetitionDocumentation]; }
			set { base[aOrderReceiptCompetitionDocumentation] = value;}
			}

		public string OrderReceiptCompetitionRequest {
			get {return (string)Fields[aOrderReceiptCompetitionRequest]; }
			set { base[aOrderReceiptCompetitionRequest] = value;}
			}

		public string StructureCompetitionRequest {
			get {return (string)Fields[aStructureCompetitionRequest]; }
			set { base[aStructureCompetitionRequest] = value;}
			}

		public string PurchasePlace {
			get {return (string)Fields[aPurchasePlace]; }
			set { base[aPurchasePlace] = value;}
			}

		/// <summary>
		/// ContractConclusionPeriod is a string, not a day count. Any arithmetic on it needs
		/// parsing by the caller.
		/// </summary>
		public string ContractConclusionPeriod {
			get {return (string)Fields[aContractConclusionPeriod]; }
			set { base[aContractConclusionPeriod] = value;}
			}

		public DateTime ProtocolDate {
			get {return (DateTime)Fields[aProtocolDate]; }
			set { base[aProtocolDate] = value;}
			}

		public string ProtocolPlace {
			get {return (string)Fields[aProtocolPlace]; }
			set { base[aProtocolPlace] = value;}
			}

		public string ObligationOfContract {
			get {return (string)Fields[aObligationOfContract]; }
			set { base[aObligationOfContract] = value;}
			}

		public DateTime ImplementationDate {
			get {return (DateTime)Fields[aImplementationDate]; }
			set { base[aImplementationDate] = value;}
			}

		public string ImplementationPlace {
			get {return (string)Fields[aImplementationPlace]; }
			set { base[aImplementationPlace] = value;}
			}

		/// <summary>
		/// DayToCompetitionResult is also text, even though its name suggests a number of days.
		/// </summary>
		public string DayToCompetitionResult {
			get {return (string)Fields[aDayToCompetitionResult]; }
			set { base[aDayToCompetitionResult] = value;}
			}

		public string Preferences {
			get {return (string)Fields[aPreferences]; }
			set { base[aPreferences] = value;}
			}

		public string OtherConditions {
			get {return (string)Fields[aOtherConditions]; }
			set { base[aOtherConditions] = value;}
			}

		public string RequestToCompetitor {
			get {return (string)Fields[aRequestToCompetitor]; }
			set { base[aRequestToCompetitor] = value;}
			}

		/// <summary>
		/// UserID is Int32, so storing it as a string throws on read.
		/// </summary>
		public Int32 UserID {
			get {return (Int32)Fields[aUserID]; }
			set { base[aUserID] = value;}
			}

		/// <summary>
		/// CreateNoticeDate, CreateDate and ChangeDate are plain settable values. Nothing in this
		/// class stamps them on creation or on change.
		/// </summary>
		public DateTime CreateNoticeDate {
			get {return (DateTime)Fields[aCreateNoticeDate]; }
			set { base[aCreateNoticeDate] = value;}
			}

		public DateTime CreateDate {
			get {return (DateTime)Fields[aCreateDate]; }
			set { base[aCreateDate] = value;}
			}

		public DateTime ChangeDate {
			get {return (DateTime)Fields[aChangeDate]; }
			set { base[aChangeDate] = value;}
			}

		/// <summary>
		/// IsDraft is an Int32, not a bool. It must be stored as an int: storing true makes the
		/// getter throw InvalidCastException.
		/// </summary>
		public Int32 IsDraft {
			get {return (Int32)Fields[aIsDraft]; }
			set { base[aIsDraft] = value;}
			}

		/// <summary>
		/// The second consideration period mirrors the first, with its own pair of keys.
		/// </summary>
		public DateTime ConsiderationOfDemands_2_DateBegin {
			get {return (DateTime)Fields[aConsiderationOfDemands_2_DateBegin]; }
			set { base[aConsiderationOfDemands_2_DateBegin] = value;}
			}

		public DateTime ConsiderationOfDemands_2_DateEnd {
			get {return (DateTime)Fields[aConsiderationOfDemands_2_DateEnd]; }
			set { base[aConsiderationOfDemands_2_DateEnd] = value;}
			}

		public DateTime Report_2_Date {
			get {return (DateTime)Fields[aReport_2_Date]; }
			set { base[aReport_2_Date] = value;}
			}

		public DateTime Report_3_Date {
			get {return (DateTime)Fields[aReport_3_Date]; }
			set { base[aReport_3_Date] = value;}
			}

		public DateTime Project_1_Date {
			get {return (DateTime)Fields[aProject_1_Date]; }
			set { base[aProject_1_Date] = value;}
			}

		public DateTime Project_2_Date {
			get {return (DateTime)Fields[aProject_2_Date]; }
			set { base[aProject_2_Date] = value;}
			}

		public DateTime Project_3_Date {
			get {return (DateTime)Fields[aProject_3_Date]; }
			set { base[aProject_3_Date] = value;}
			}

		/// <summary>
		/// CancelDate follows the same rule as the other DateTime properties: it must hold a
		/// DateTime before it is read.
		/// </summary>
		public DateTime CancelDate {
			get {return (DateTime)Fields[aCancelDate]; }
			set { base[aCancelDate] = value;}
			}

		/// <summary>
		/// Each bool getter throws on a null entry. Every flag must be given a value, such as
		/// false, before it is read.
		/// </summary>
		public bool chkOneSupplierDemandsAcceptance {
			get {return (bool)Fields[achkOneSupplierDemandsAcceptance]; }
			set { base[achkOneSupplierDemandsAcceptance] = value;}
			}

		public bool chkOneSupplierConsiderationOfDemands {
			get {return (bool)Fields[achkOneSupplierConsiderationOfDemands]; }
			set { base[achkOneSupplierConsiderationOfDemands] = value;}
			}

		/// <summary>
		/// chkSMP and chk237 are used under these exact names. The key strings equal the property
		/// names.
		/// </summary>
		public bool chkSMP {
			get {return (bool)Fields[achkSMP]; }
			set { base[achkSMP] = value;}
			}

		public bool chk237 {
			get {return (bool)Fields[achk237]; }
			set { base[achk237] = value;}
			}

		/// <summary>
		/// ProjectStartDate and ProjectEndDate are separate from Project_1_Date to Project_3_Date,
		/// and no relation between them is enforced.
		/// </summary>
		public DateTime ProjectStartDate {
			get {return (DateTime)Fields[aProjectStartDate]; }
			set { base[aProjectStartDate] = value;}
			}

		public DateTime ProjectEndDate {
			get {return (DateTime)Fields[aProjectEndDate]; }
			set { base[aProjectEndDate] = value;}
			}

		/// <summary>
		/// QualifierID and ProjectType are Int32 keys and need a boxed int.
		/// </summary>
		public Int32 QualifierID {
			get {return (Int32)Fields[aQualifierID]; }
			set { base[aQualifierID] = value;}
			}

		public Int32 ProjectType {
			get {return (Int32)Fields[aProjectType]; }
			set { base[aProjectType] = value;}
			}

		/// <summary>
		/// ProjectColor is stored as text. Its property comes after ProjectType here, even though
		/// its constant is declared earlier.
		/// </summary>
		public string ProjectColor {
			get {return (string)Fields[aProjectColor]; }
			set { base[aProjectColor] = value;}
			}

		/// <summary>
		/// Currency, FinancingSource, Attraction and OrderPriceFormation are free text, read and
		/// written without conversion.
		/// </summary>
		public string Currency {
			get {return (string)Fields[aCurrency]; }
			set { base[aCurrency] = value;}
			}

		public string FinancingSource {
			get {return (string)Fields[aFinancingSource]; }
			set { base[aFinancingSource] = value;}
			}

		public string Attraction {
			get {return (string)Fields[aAttraction]; }
			set { base[aAttraction] = value;}
			}

		public string OrderPriceFormation {
			get {return (string)Fields[aOrderPriceFormation]; }
			set { base[aOrderPriceFormation] = value;}
			}

		/// <summary>
		/// The three preference flags are independent keys. Setting one does not clear or require
		/// another.
		/// </summary>
		public bool chkPreferenceCriminal {
			get {return (bool)Fields[achkPreferenceCriminal]; }
			set { base[achkPreferenceCriminal] = value;}
			}

		public bool chkPreferenceInvalid {
			get {return (bool)Fields[achkPreferenceInvalid]; }
			set { base[achkPreferenceInvalid] = value;}
			}

		public bool chkPreferenceRusBel {
			get {return (bool)Fields[achkPreferenceRusBel]; }
			set { base[achkPreferenceRusBel] = value;}
			}

		/// <summary>
		/// NomenclatureID is the last constant and the last entry in _AllAttributes. Appending a
		/// column means adding it after this in both places.
		/// </summary>
		public Int32 NomenclatureID {
			get {return (Int32)Fields[aNomenclatureID]; }
			set { base[aNomenclatureID] = value;}
			}
		}
	}
