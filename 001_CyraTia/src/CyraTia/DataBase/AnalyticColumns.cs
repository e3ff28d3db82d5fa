// Имена колонок (Columns.X, FieldInfo_X), по которым фильтры аналитики
// (Torbetra.AdminConsole.Analytic) строят условия запросов.
using System;

namespace CyraTia.DataBase
{
	public partial class Complaint
	{
		/// <summary>
		/// Complaint.Columns.ConsiderationName takes its value from aConsiderationName, which
		/// Complaint declares as "ConsiderationName". A filter condition built with it therefore
		/// names the same column that the ConsiderationName property reads and writes.
		/// </summary>
		public static class Columns
		{
			/// <summary>
			/// Being a const, this value is copied into calling code at compile time. A change to
			/// aConsiderationName reaches code compiled separately only after that code is rebuilt.
			/// </summary>
			public const string ConsiderationName = aConsiderationName;
		}
	}

	public partial class ComplaintProducer
	{
		/// <summary>
		/// Each FieldInfo_ constant equals the matching a-constant of ComplaintProducer. For
		/// example, FieldInfo_ComplaintResult is "ComplaintResult" and FieldInfo_SubmittedName is
		/// "SubmittedName".
		/// </summary>
		public const string FieldInfo_ComplaintResult = aComplaintResult;
		public const string FieldInfo_ConsiderationName = aConsiderationName;
		public const string FieldInfo_SubmittedName = aSubmittedName;
	}

	public partial class Customer
	{
		/// <summary>
		/// Customer gives two names for most attributes. Columns.ID and FieldInfo_ID both resolve
		/// to aID, so the two sets hold equal strings and either can be used in a condition.
		/// </summary>
		public static class Columns
		{
			public const string ID = aID;
			public const string INN = aINN;
			public const string IsCustomer = aIsCustomer;
			public const string IsProducer = aIsProducer;
			public const string KPP = aKPP;
			public const string Name = aName;
			/// <summary>
			/// WordKeys is written as a literal rather than through an a-constant. It does not
			/// follow a rename of any attribute constant and has to be kept in step by hand.
			/// </summary>
			public const string WordKeys = "WordKeys";
		}
		public const string FieldInfo_ID = aID;
		public const string FieldInfo_INN = aINN;
		public const string FieldInfo_IsBad = aIsBad;
		public const string FieldInfo_KPP = aKPP;
		public const string FieldInfo_Name = aName;
		public const string FieldInfo_Region = aRegion;
	}

	public partial class Good
	{
		/// <summary>
		/// Good.Columns covers five attributes, while the FieldInfo_ set adds ContractDate,
		/// MeasureUnit, Purchase and Region. A name missing from Columns has to be taken from the
		/// FieldInfo_ constants.
		/// </summary>
		public static class Columns
		{
			public const string Customer = aCustomer;
			public const string Lot = aLot;
			public const string Name = aName;
			public const string OKP = aOKP;
			public const string Producer = aProducer;
		}
		public const string FieldInfo_ContractDate = aContractDate;
		public const string FieldInfo_Customer = aCustomer;
		public const string FieldInfo_Lot = aLot;
		public const string FieldInfo_MeasureUnit = aMeasureUnit;
		public const string FieldInfo_Name = aName;
		public const string FieldInfo_OKP = aOKP;
		public const string FieldInfo_Producer = aProducer;
		public const string FieldInfo_Purchase = aPurchase;
		public const string FieldInfo_Region = aRegion;
	}

	public partial class Lot
	{
		public static class Columns
		{
			public const string Customer = aCustomer;
			public const string ID = aID;
			public const string Name = aName;
			public const string Producer = aProducer;
			public const string Purchase = aPurchase;
		}
		public const string FieldInfo_Customer = aCustomer;
		public const string FieldInfo_ID = aID;
		public const string FieldInfo_Producer = aProducer;
		public const string FieldInfo_Purchase = aPurchase;
		public const string FieldInfo_Region = aRegion;
	}

	public partial class Organization
	{
		/// <summary>
		/// Organization has only FieldInfo_ constants and no Columns class, so conditions on it use
		/// these names.
		/// </summary>
		public const string FieldInfo_ID = aID;
		public const string FieldInfo_INN = aINN;
		public const string FieldInfo_IsBad = aIsBad;
		public const string FieldInfo_KPP = aKPP;
		public const string FieldInfo_Name = aName;
		public const string FieldInfo_Region = aRegion;
	}

	public partial class Producer
	{
		public static class Columns
		{
			public const string ID = aID;
		}
		public const string FieldInfo_ID = aID;
		public const string FieldInfo_INN = aINN;
		public const string FieldInfo_IsBad = aIsBad;
		public const string FieldInfo_IsCustomer = aIsCustomer;
		public const string FieldInfo_IsProducer = aIsProducer;
		public const string FieldInfo_KPP = aKPP;
		public const string FieldInfo_Name = aName;
		public const string FieldInfo_Region = aRegion;
	}

	public partial class ProducerBad
	{
		public const string FieldInfo_ArchiveDate = aArchiveDate;
		public const string FieldInfo_CustomerINN = aCustomerINN;
		public const string FieldInfo_CustomerKPP = aCustomerKPP;
		public const string FieldInfo_ID = aID;
		public const string FieldInfo_INN = aINN;
		public const string FieldInfo_KPP = aKPP;
		public const string FieldInfo_Region = aRegion;
		public const string FieldInfo_RegistryNumber = aRegistryNumber;
	}

	public partial class Purchase
	{
		/// <summary>
		/// CustomerINN, CustomerKPP and Name are literals, while ID, PurchasePlatformID and Subject
		/// go through a-constants. The literals do not follow a change to Purchase's attribute
		/// constants.
		/// </summary>
		public static class Columns
		{
			public const string CustomerINN = "CustomerINN";
			public const string CustomerKPP = "CustomerKPP";
			public const string ID = aID;
			public const string Name = "Name";
			public const string PurchasePlatformID = aPurchasePlatformID;
			public const string Subject = aSubject;
		}
		/// <summary>
		/// Eight of the FieldInfo_ names here are literals, among them ArchiveDate, PurchaseDate
		/// and RegistryNumber; the rest are bound to a-constants. Both kinds are used as plain
		/// strings, so a typo in a literal is not caught at compile time.
		/// </summary>
		public const string FieldInfo_ArchiveDate = "ArchiveDate";
		public const string FieldInfo_AuthorizedBody = "AuthorizedBody";
		public const string FieldInfo_ChangeDate = aChangeDate;
		public const string FieldInfo_Customer = aCustomer;
		public const string FieldInfo_CustomerName = "CustomerName";
		public const string FieldInfo_ID = aID;
		public const string FieldInfo_IsBad = aIsBad;
		public const string FieldInfo_Platform = aPlatform;
		public const string FieldInfo_PurchaseDate = "PurchaseDate";
		public const string FieldInfo_PurchasePlatformID = aPurchasePlatformID;
		public const string FieldInfo_PurchaseProtocolDate = "PurchaseProtocolDate";
		public const string FieldInfo_PurchaseSubject = "PurchaseSubject";
		public const string FieldInfo_Region = aRegion;
		public const string FieldInfo_RegistryNumber = "RegistryNumber";
		public const string FieldInfo_StartPrice = aStartPrice;
		public const string FieldInfo_Subject = aSubject;
	}

	public partial class Qualifier
	{
		public static class Columns
		{
			public const string Code = aCode;
		}
		public const string FieldInfo_Code = aCode;
	}

	public partial class Sale
	{
		/// <summary>
		/// Sale has only a Columns class; no FieldInfo_ names are declared for it here.
		/// </summary>
		public static class Columns
		{
			public const string Organizer = aOrganizer;
			public const string SaleId = aSaleId;
			public const string SaleName = aSaleName;
			public const string SaleRegion = aSaleRegion;
		}
	}

	/// <summary>
	/// Общие колонки таблиц аналитики.
	/// </summary>
	public interface ITable
	{
		/// <summary>
		/// Region is a shared column name placed on the interface, so code can write
		/// ITable.Columns.Region without naming a concrete table class. It is the literal "Region"
		/// and is bound to no class's aRegion.
		/// </summary>
		public static class Columns
		{
			public const string Region = "Region";
		}
	}
}
