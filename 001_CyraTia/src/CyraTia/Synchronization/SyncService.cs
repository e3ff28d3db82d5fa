using System;
using System.Net;
using System.Xml;
using System.Text;
using System.Configuration;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;
using CyraTia.DataBase;

namespace CyraTia.Synchronization
{
	[Serializable]
    public class SyncService
	{
		#region Constructor

		private class Test:BaseObject
		{
			
		}

		public SyncService()
		{
			
		}

		#endregion

		[Serializable]
		#region Item Class

		public class Item
		{
			#region Document item class

			[Serializable]
			public class DocItem
			{
				#region Constructor

				public DocItem()
				{
					
				}

				#endregion

				#region private fields

				private string _TenderDoc_Name = null;
				private string _TenderDoc_Link = null;

				#endregion

				#region Public Properties

				public string TenderDoc_Name
				{ 
					get {  return _TenderDoc_Name;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,1024);

						_TenderDoc_Name = strValue;
					}
				}


				public string TenderDoc_Link
				{ 
					get {  return _TenderDoc_Link;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,1024);

						_TenderDoc_Link = strValue;
					}
				}
				
				#endregion
			}

			#endregion

			#region Lot item class

			[Serializable]
			public class LotItem
			{


				#region Goods collection

				private ArrayList GoodsCollection = new ArrayList();

				public int GoodsCount
				{
					get 
					{ 
						return GoodsCollection.Count;
					}
				}

				public GoodItem GetGood(int nIndex)
				{
					if(nIndex <0 || nIndex >= GoodsCollection.Count)
						return null;

					return (GoodItem)GoodsCollection[nIndex];
				}

				public void AddGoodItem(GoodItem item)
				{
					GoodsCollection.Add(item);
				}


				public System.Collections.ArrayList Goods
				{
					get{ return GoodsCollection;}
					set{ GoodsCollection = value;}
				}

				#endregion

				#region Good item class

				[Serializable]
				public class GoodItem
				{
					#region Constructor

					public GoodItem()
					{
						
					}

					#endregion

					#region private fields

					private string _Good_Name = null;
					private decimal _Good_UnitPrice = 0;
					private decimal _Good_TotalPrice = 0;
					private decimal _Good_Quantity = 0;
					private string _Good_Characteristic = null;
					private string _MeasureUnit_Name = null;
					private string _Good_OKP = null;

					#endregion


					#region Public Properties

					public string	Good_Name 		
					{ 
						get {  return _Good_Name;} 
						set 
						{
							string strValue = value;
							if(strValue != null)
								strValue = VerifyStringLength(strValue,1024);

							_Good_Name = strValue;
						}
					}


					public decimal	Good_UnitPrice	
					{ 
						get {  return _Good_UnitPrice;} 
						set 
						{
							if(value > 0)
								_Good_UnitPrice = value;
							else
								_Good_UnitPrice = 0;
						}
					}


					public decimal	Good_TotalPrice	
					{ 
						get {  return _Good_TotalPrice;} 
						set 
						{
							if(value > 0)
								_Good_TotalPrice = value;
							else
								_Good_TotalPrice = 0;
						}
					}


					public decimal	Good_Quantity		
					{ 
						get {  return _Good_Quantity;} 
						set 
						{
							if(value > 0)
								_Good_Quantity = value;
							else
								_Good_Quantity = 0;
						}
					}


					public string	Good_Characteristic 
					{ 
						get {  return _Good_Characteristic;} 
						set 
						{
							string strValue = value;
							if(strValue != null)
								strValue = VerifyStringLength(strValue,1024);

							_Good_Characteristic = strValue;
						}
					}

					public string MeasureUnit_Name 	
					{ 
						get {  return _MeasureUnit_Name;} 
						set 
						{
							string strValue = value;
							if(strValue != null)
								strValue = VerifyStringLength(strValue,128);

							_MeasureUnit_Name = strValue;
						}
					}

					public string Good_OKP 			
					{ 
						get {  return _Good_OKP;} 
						set 
						{
							string strValue = value;
							if(strValue != null)
								strValue = VerifyStringLength(strValue,16);

							_Good_OKP = strValue;
						}
					}

					#endregion
				}

				#endregion

				#region Constructor

				public LotItem()
				{
					
				}

				#endregion

				#region private fields

				private string _Lot_Name = null;
				private decimal _Lot_StartPrice = 0;
				private decimal _Lot_TotalPrice = 0;

				private string _Customer_Name	 = null;
				private string _Customer_Address = null;
				private string _Customer_Phone	 = null;
				private string _Customer_Email	 = null;
				private string _Customer_INN	 = null;
				private string _Customer_KPP	 = null;

				private string _Producer_Name			= null;
				private string _Producer_Address		= null;
				private string _Producer_Phone			= null;
				private string _Producer_Email			= null;
				private string _Producer_INN			= null;
				private string _Producer_KPP			= null;
				private bool _Producer_Type				= false;
				private bool _Producer_SmallBusiness	= false;
				private string _Producer_PostIndex	    = null;

				private string _Lot_Subject					= null;
				private string _Lot_PaymentForm				= null;
				private string _Lot_PaymentConditions		= null;
				private int _Lot_PurchaseStatusID			= 0;
				private string _Lot_Comment					= null;

				private DateTime _Lot_ContractDate			= dt_empty;

				#endregion

				#region Public Properties

				public string Lot_Name 
				{ 
					get {  return _Lot_Name;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,1024);

						_Lot_Name = strValue;
					}
				}


				public decimal Lot_StartPrice 
				{ 
					get {  return _Lot_StartPrice;} 
					set 
					{
						if(value > 0)
							_Lot_StartPrice = value;
						else
							_Lot_StartPrice = 0;
					}
				}


				public decimal Lot_TotalPrice 
				{ 
					get {  return _Lot_TotalPrice;} 
					set 
					{
						if(value > 0)
							_Lot_TotalPrice = value;
						else
							_Lot_TotalPrice = 0;
					}
				}


				public string Customer_Name 
				{ 
					get {  return _Customer_Name;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,512);

						_Customer_Name = strValue;
					}
				}

				public string Customer_Address 
				{ 
					get {  return _Customer_Address;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,1024);

						_Customer_Address = strValue;
					}
				}


				
				public string Customer_Phone 
				{ 
					get {  return _Customer_Phone;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,256);

						_Customer_Phone = strValue;
					}
				}

				
				public string Customer_Email 
				{ 
					get {  return _Customer_Email;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,256);

						_Customer_Email = strValue;
					}
				}

				
				public string Customer_INN 
				{ 
					get {  return _Customer_INN;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,32);

						_Customer_INN = strValue;
					}
				}

				public string Customer_KPP 
				{ 
					get {  return _Customer_KPP;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,32);

						_Customer_KPP = strValue;
					}
				}

				#region Producer

				public string Producer_Name	 	
				{ 
					get {  return _Producer_Name;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,512);

						_Producer_Name = strValue;
					}
				}

				public string Producer_Address 	
				{ 
					get {  return _Producer_Address;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,1024);

						_Producer_Address = strValue;
					}
				}

				public string Producer_Phone 	
				{ 
					get {  return _Producer_Phone;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,256);

						_Producer_Phone = strValue;
					}
				}

				public string Producer_Email 	
				{ 
					get {  return _Producer_Email;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,256);

						_Producer_Email = strValue;
					}
				}

				public string Producer_INN 	
				{ 
					get {  return _Producer_INN;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,32);

						_Producer_INN = strValue;
					}
				}

				public string Producer_KPP 	
				{ 
					get {  return _Producer_KPP;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,32);

						_Producer_KPP = strValue;
					}
				}

				public bool	Producer_Type 		
				{ 
					get {  return _Producer_Type;} 
					set {  _Producer_Type = value;}
				}

				public bool Producer_SmallBusiness
				{ 
					get {  return _Producer_SmallBusiness;} 
					set {  _Producer_SmallBusiness = value;}
				}

				
				public string Producer_PostIndex
				{ 
					get {  return _Producer_PostIndex;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,64);

						_Producer_PostIndex = strValue;
					}
				}

				#endregion

				#region platformLot part 2
				public string Lot_Subject				
				{ 
					get {  return _Lot_Subject;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,1024);

						_Lot_Subject = strValue;
					}
				}
				public string Lot_PaymentForm			
				{ 
					get {  return _Lot_PaymentForm;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,1024);

						_Lot_PaymentForm = strValue;
					}
				}
				public string Lot_PaymentConditions
				{ 
					get {  return _Lot_PaymentConditions;} 
					set {  _Lot_PaymentConditions = value;}
				}
				public int	  Lot_PurchaseStatusID		
				{ 
					get {  return _Lot_PurchaseStatusID;} 
					set 
					{
						if(value > 0)
							_Lot_PurchaseStatusID = value;
						else
							_Lot_PurchaseStatusID = 0;
					}
				}
				public string Lot_Comment 				
				{ 
					get {  return _Lot_Comment;} 
					set {  _Lot_Comment = value;}
				}
            
				public  DateTime Lot_ContractDate
				{
					get {return _Lot_ContractDate;}
					set {_Lot_ContractDate = value;}
				}

				#endregion
			
				#endregion
			}

			#endregion

			#region Finance source item class

			[Serializable]
			public class FinanceSourceItem
			{
				#region Constructor

				public FinanceSourceItem()
				{
					
				}

				#endregion

				#region private fields

				private string _FinanceSource_Name = null;

				#endregion

				#region Public Properties

				public string FinanceSource_Name 	
				{ 
					get {  return _FinanceSource_Name;} 
					set 
					{
						string strValue = value;
						if(strValue != null)
							strValue = VerifyStringLength(strValue,1024);

						_FinanceSource_Name = strValue;
					}
				}

				#endregion
			}

			#endregion

			#region Private Properties

						
			private ArrayList DocumentsCollection = new ArrayList();
			public int DocumentsCount
			{
				get 
				{ 
					return DocumentsCollection.Count;
				}
			}

			public DocItem GetDocument(int nIndex)
			{
				if(nIndex <0 || nIndex >= DocumentsCollection.Count)
					return null;

				return (DocItem)DocumentsCollection[nIndex];
			}

			public System.Collections.ArrayList Documents
			{
				get{ return DocumentsCollection;}
				set{ DocumentsCollection = value;}
			}

		
			public void AddDocItem(DocItem item)
			{
				DocumentsCollection.Add(item);
			}



			private ArrayList LotsCollection = new ArrayList();
			public int LotsCount
			{
				get 
				{ 
					return LotsCollection.Count;
				}
			}

			public LotItem GetLot(int nIndex)
			{
				if(nIndex <0 || nIndex >= LotsCollection.Count)
					return null;

				return (LotItem)LotsCollection[nIndex];
			}

			public System.Collections.ArrayList Lots
			{
				get{ return LotsCollection;}
				set{ LotsCollection = value;}
			}

			public void AddLotItem(LotItem item)
			{
				LotsCollection.Add(item);
			}



			private ArrayList FinanceSourcesCollection = new ArrayList();
			public int FinanceSourcesCount
			{
				get 
				{ 
					return FinanceSourcesCollection.Count;
				}
			}

			public FinanceSourceItem GetFinanceSource(int nIndex)
			{
				if(nIndex <0 || nIndex >= FinanceSourcesCollection.Count)
					return null;

				return (FinanceSourceItem)FinanceSourcesCollection[nIndex];
			}

			public System.Collections.ArrayList FinanceSources
			{
				get{ return FinanceSourcesCollection;}
				set{ FinanceSourcesCollection = value;}
			}

			public void AddFinanceSourceItem(FinanceSourceItem  item)
			{
				FinanceSourcesCollection.Add(item);
			}

		
			
			private string _Platform_Name = null;

			#region  contractplatforms Parameters

			string _Contract_PurchasePlatformID;

			#endregion	

			#region  contractplatformcustomers Parameters
			
			private string _Customer_Name	 = null;
			private string _Customer_Address = null;
			private string _Customer_Phone	 = null;
			private string _Customer_Email	 = null;
			private string _Customer_INN	 = null;
			private string _Customer_KPP	 = null;


			#endregion

			#region  platformcities Parameters

			private string _City_Name	 = null;

			#endregion

			#region  platformcountries Parameters

			private string _Country_Name	 = null;

			#endregion

			#region  Contractplatformpurchaseplaces Parameters
			
			
			private string _Contract_PurchasePlace = null;


			#endregion

			#region contractplatformindexes Parameters


			private string _Contract_Subject					= null;
			private string _Contract_TenderClassific			= null;
			private decimal _Contract_StartPrice				= 0;
			private decimal _Contract_Price						= 0;
			private string _Contract_TenderOfficialLink			= null;
			private string _Contract_TenderOfficialName			= null;
			private string _Contract_TenderLink					= null;
			private string _Contract_PaymentForm				= null;
			private string _Contract_PaymentConditions			= null;
			private DateTime _Contract_PurchaseStart			= dt_empty;
			private DateTime _Contract_PurchaseFinishDate		= dt_empty;
			private DateTime _Contract_ContractDate				= dt_empty;
			private DateTime _Contract_ChangeDate				= dt_empty;
			private int _Contract_ContractTypeID				= 0;
			private int _Contract_ContractGroupID				= 0;
			private int _Contract_PurchaseStatusID				= 0;
			private string _Contract_Comment					= null;

	
			#endregion


			#endregion

			#region Public Properties

			
			private static DateTime _dt_empty ;
			public static DateTime dt_empty 
			{
				get {return _dt_empty;}
			}

			public string Platform_Name 		
			{ 
				get {  return _Platform_Name;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,512);

					_Platform_Name = strValue;
				}
			}

			#region  contractplatforms Properties
			

			public string  Contract_PurchasePlatformID
			{
				get{ return _Contract_PurchasePlatformID;}
				set{_Contract_PurchasePlatformID = value;}
			}


			#endregion	

			#region  Customer Properties

			public string Customer_Name 
			{ 
				get {  return _Customer_Name;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,512);

					_Customer_Name = strValue;
				}
			}

			public string Customer_Address 		
			{ 
				get {  return _Customer_Address;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,1024);

					_Customer_Address = strValue;
				}
			}

			public string Customer_Phone 		
			{ 
				get {  return _Customer_Phone;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,256);

					_Customer_Phone = strValue;
				}
			}


			public string Customer_Email 		
			{ 
				get {  return _Customer_Email;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,256);

					_Customer_Email = strValue;
				}
			}

			public string Customer_INN 			
			{ 
				get {  return _Customer_INN;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,32);

					_Customer_INN = strValue;
				}
			}
			
			public string Customer_KPP 			
			{ 
				get {  return _Customer_KPP;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,32);

					_Customer_KPP = strValue;
				}
			}


			#endregion

			#region  City Properties

			public string City_Name 		
			{ 
				get {  return _City_Name;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,256);

					_City_Name = strValue;
				}
			}

			#endregion

			#region  Country Properties

			public string Country_Name 				
			{ 
				get {  return _Country_Name;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,256);

					_Country_Name = strValue;
				}
			}

			#endregion

			#region  Contractplatformpurchaseplaces Properties

			
			public string Contract_PurchasePlace 				
			{ 
				get {  return _Contract_PurchasePlace;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,1024);

					_Contract_PurchasePlace = strValue;
				}
			}


			#endregion

			#region contractplatformindexes Properties

			public string Contract_Subject						
			{ 
				get {  return _Contract_Subject;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,1024);

					_Contract_Subject = strValue;
				}
			}

			public string Contract_TenderClassific				
			{ 
				get {  return _Contract_TenderClassific;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,1024);

					_Contract_TenderClassific = strValue;
				}
			}

			public decimal  Contract_StartPrice							
			{ 
				get {  return _Contract_StartPrice;} 
				set 
				{
					if(value > 0)
						_Contract_StartPrice = value;
					else
						_Contract_StartPrice = 0;
				}
			}

			public decimal  Contract_Price									
			{ 
				get {  return _Contract_Price;} 
				set 
				{
					if(value > 0)
						_Contract_Price = value;
					else
						_Contract_Price = 0;
				}
			}

			public string Contract_TenderOfficialLink			
			{ 
				get {  return _Contract_TenderOfficialLink;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,1024);

					_Contract_TenderOfficialLink = strValue;
				}
			}

			public string Contract_TenderOfficialName			
			{ 
				get {  return _Contract_TenderOfficialName;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,1024);

					_Contract_TenderOfficialName = strValue;
				}
			}
			
			public string Contract_TenderLink					
			{ 
				get {  return _Contract_TenderLink;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,1024);

					_Contract_TenderLink = strValue;
				}
			}


			public string Contract_PaymentForm				
			{ 
				get {  return _Contract_PaymentForm;} 
				set 
				{
					string strValue = value;
					if(strValue != null)
						strValue = VerifyStringLength(strValue,1024);

					_Contract_PaymentForm = strValue;
				}
			}

			public string Contract_PaymentConditions			
			{ 
				get {  return _Contract_PaymentConditions;} 
				set {  _Contract_PaymentConditions = value;}
			}

			public DateTime Contract_PurchaseStart
			{ 
				get {  return _Contract_PurchaseStart;} 
				set {  _Contract_PurchaseStart = value;}
			}

			public DateTime Contract_PurchaseFinishDate		
			{ 
				get {  return _Contract_PurchaseFinishDate;} 
				set {  _Contract_PurchaseFinishDate = value;}
			}
	
			public DateTime Contract_ContractDate				
			{ 
				get {  return _Contract_ContractDate;} 
				set {  _Contract_ContractDate = value;}
			}

    
			public DateTime Contract_ChangeDate				
			{ 
				get {  return _Contract_ChangeDate;} 
				set {  _Contract_ChangeDate = value;}
			}


			public int  Contract_ContractTypeID				
			{ 
				get {  return _Contract_ContractTypeID;} 
				set 
				{
					if(value > 0)
						_Contract_ContractTypeID = value;
					else
						_Contract_ContractTypeID = 0;
				}
			}

			public int Contract_ContractGroupID				
			{ 
				get {  return _Contract_ContractGroupID;} 
				set 
				{
					if(value > 0)
						_Contract_ContractGroupID = value;
					else
						_Contract_ContractGroupID = 0;
				}
			}


			public int  Contract_PurchaseStatusID				
			{ 
				get {  return _Contract_PurchaseStatusID;} 
				set 
				{
					if(value > 0)
						_Contract_PurchaseStatusID = value;
					else
						_Contract_PurchaseStatusID = 0;
				}
			}


			public string Contract_Comment 					
			{ 
				get {  return _Contract_Comment;} 
				set {  _Contract_Comment = value;}
			}
            

			#endregion

	
			#endregion

			#region Public methods

			// verify string length and cut it if need
			public static string VerifyStringLength(string strText, int nLength)
			{
				if(strText.Length <= nLength)
					return strText;

				return strText.Substring(0,nLength);
			}

			#endregion

		}

		#endregion

		#region private fields

		private List<Item> ItemsCollection = new List<Item>();
		private string _PlatformName = null;
	

		#endregion

		#region Public methods

		public List<Item> Items
		{
			get
			{
				return ItemsCollection;
			}
			set
			{
				ItemsCollection = value;
			}
		}


		public string PlatformName
		{
			get {return _PlatformName;}
			set 
			{
				string strValue = value;
				if(strValue != null)
					strValue = Item.VerifyStringLength(strValue,512);

				_PlatformName = strValue;
			}
		}



		// clear 
		public void Clear()
		{
			ItemsCollection.Clear();
			
			//platform details
			PlatformName = null;

		}

		//  Add Item to collection
		public void AddItem(Item item)
		{
			ItemsCollection.Add(item);
		}

		
		//  get date string for xml file
		public string GetDateString(DateTime dt)
		{
			string strRes = null;
			if(dt != Item.dt_empty)
				strRes = dt.Year.ToString()+";"+dt.Month.ToString()+";"+dt.Day.ToString()+";"+dt.Hour.ToString()+";"+dt.Minute.ToString()+";"+dt.Second.ToString();
			return strRes;
		}

		// get date from string in xml file
		public static DateTime GetDateFromString(string dt_str)
		{
			DateTime dt_res = Item.dt_empty;
			try
			{
				string[] dt_parts = dt_str.Split(';');

				dt_res = new DateTime(int.Parse(dt_parts[0]),
					int.Parse(dt_parts[1]),
					int.Parse(dt_parts[2]),
					int.Parse(dt_parts[3]),
					int.Parse(dt_parts[4]),
					int.Parse(dt_parts[5]));
			}
			catch
			{
				dt_res = Item.dt_empty;
			}

			return dt_res;
		}

		//  Create XML Document
		public XmlDocument GetXMLDocument()
		{
			int nCount = ItemsCollection.Count;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><document></document>");
         
			XmlAttribute attPlatformName = null;

			if(PlatformName  != null && PlatformName.Length > 0)
			{
				attPlatformName = doc.CreateAttribute("Platform_Name");
				attPlatformName.InnerText = PlatformName;
			}



			for(int i=0; i<nCount; i++)
			{
				Item item = ItemsCollection[i];

				#region platform

				XmlElement	platform_element = null;
				XmlAttribute attPlatform_Name	= null;
				if(item.Platform_Name != null && item.Platform_Name.Length > 0)
				{
					attPlatform_Name = doc.CreateAttribute("Platform_Name");
					attPlatform_Name.InnerText = item.Platform_Name;
				}
				XmlAttribute attContract_PurchasePlatformID			  = null;
				if(item.Contract_PurchasePlatformID != null && item.Contract_PurchasePlatformID.Length > 0 )
				{
					attContract_PurchasePlatformID = doc.CreateAttribute("Contract_PurchasePlatformID");
					attContract_PurchasePlatformID.InnerText = item.Contract_PurchasePlatformID;
				}

				if(attPlatform_Name != null
					||attContract_PurchasePlatformID != null
					)
				{
					platform_element = doc.CreateElement("platform");

					if(attPlatform_Name != null)platform_element.Attributes.Append(attPlatform_Name);
					if(attContract_PurchasePlatformID != null)platform_element.Attributes.Append(attContract_PurchasePlatformID);

				}
				#endregion

        

				#region place
          
				XmlElement	place_element = null;
				XmlAttribute attCity_Name	= null;
				if(item.City_Name != null && item.City_Name.Length > 0)
				{
					attCity_Name = doc.CreateAttribute("City_Name");
					attCity_Name.InnerText = item.City_Name;
				}
				XmlAttribute attCountry_Name	= null;
				if(item.Country_Name != null && item.Country_Name.Length > 0)
				{
					attCountry_Name = doc.CreateAttribute("Country_Name");
					attCountry_Name.InnerText = item.Country_Name;
				}

				XmlAttribute attContract_PurchasePlace	= null;
				if(item.Contract_PurchasePlace != null && item.Contract_PurchasePlace.Length > 0)
				{
					attContract_PurchasePlace = doc.CreateAttribute("Contract_PurchasePlace");
					attContract_PurchasePlace.InnerText = item.Contract_PurchasePlace;
				}

				if(attCity_Name != null
					||attCountry_Name != null
					||attContract_PurchasePlace != null
					)
				{
					place_element = doc.CreateElement("place");

					if(attCity_Name != null)place_element.Attributes.Append(attCity_Name);
					if(attCountry_Name != null)place_element.Attributes.Append(attCountry_Name);
					if(attContract_PurchasePlace != null)place_element.Attributes.Append(attContract_PurchasePlace);

				}
				#endregion
                
				#region subject

				XmlElement	subject_element = null;
				XmlAttribute attContract_Subject	= null;
				if(item.Contract_Subject != null && item.Contract_Subject.Length > 0)
				{
					attContract_Subject = doc.CreateAttribute("Contract_Subject");
					attContract_Subject.InnerText = item.Contract_Subject;
				}
				XmlAttribute attContract_TenderClassific	= null;
				if(item.Contract_TenderClassific != null && item.Contract_TenderClassific.Length > 0)
				{
					attContract_TenderClassific = doc.CreateAttribute("Contract_TenderClassific");
					attContract_TenderClassific.InnerText = item.Contract_TenderClassific;
				}
				XmlAttribute attContract_StartPrice	= null;
				if ( item.Contract_StartPrice > 0)
				{
					attContract_StartPrice = doc.CreateAttribute("Contract_StartPrice");
					attContract_StartPrice.InnerText = item.Contract_StartPrice.ToString();
				}
				XmlAttribute attContract_Price	= null;
				if ( item.Contract_Price > 0)
				{
					attContract_Price = doc.CreateAttribute("Contract_Price");
					attContract_Price.InnerText = item.Contract_Price.ToString();
				}

				if(attContract_Subject != null
					||attContract_TenderClassific != null
					||attContract_StartPrice != null
					||attContract_Price	!= null
					)
				{
					subject_element = doc.CreateElement("subject");

					if(attContract_Subject != null)subject_element.Attributes.Append(attContract_Subject);
					if(attContract_TenderClassific != null)subject_element.Attributes.Append(attContract_TenderClassific);
					if(attContract_StartPrice != null)subject_element.Attributes.Append(attContract_StartPrice);
					if(attContract_Price != null)subject_element.Attributes.Append(attContract_Price);

				}

				#endregion
        
				#region customer

				XmlElement	customer_element = null;

				XmlAttribute attCustomer_Name 		= null;
				if(item.Customer_Name != null && item.Customer_Name.Length>0)
				{
					attCustomer_Name = doc.CreateAttribute("Customer_Name");
					attCustomer_Name.InnerText = item.Customer_Name;
				}
				XmlAttribute attCustomer_Address 	= null;
				if(item.Customer_Address != null && item.Customer_Address.Length>0)
				{
					attCustomer_Address = doc.CreateAttribute("Customer_Address");
					attCustomer_Address.InnerText = item.Customer_Address;
				}
				XmlAttribute attCustomer_Phone 		= null;
				if(item.Customer_Phone != null && item.Customer_Phone.Length>0)
				{
					attCustomer_Phone = doc.CreateAttribute("Customer_Phone");
					attCustomer_Phone.InnerText = item.Customer_Phone;
				}
				XmlAttribute attCustomer_Email 		= null;
				if(item.Customer_Email != null && item.Customer_Email.Length>0)
				{
					attCustomer_Email = doc.CreateAttribute("Customer_Email");
					attCustomer_Email.InnerText = item.Customer_Email;
				}
				XmlAttribute attCustomer_INN 		= null;
				if(item.Customer_INN != null && item.Customer_INN.Length>0)
				{
					attCustomer_INN = doc.CreateAttribute("Customer_INN");
					attCustomer_INN.InnerText = item.Customer_INN;
				}

				XmlAttribute attCustomer_KPP 		= null;
				if(item.Customer_KPP != null && item.Customer_KPP.Length>0)
				{
					attCustomer_KPP = doc.CreateAttribute("Customer_KPP");
					attCustomer_KPP.InnerText = item.Customer_KPP;
				}

				if(attCustomer_Name != null
					||attCustomer_Address != null
					||attCustomer_Phone != null
					||attCustomer_Email != null
					||attCustomer_INN != null
					||attCustomer_KPP != null
					)
				{
					customer_element = doc.CreateElement("customer");

					if(attCustomer_Name != null)customer_element.Attributes.Append(attCustomer_Name);
					if(attCustomer_Address != null)customer_element.Attributes.Append(attCustomer_Address);
					if(attCustomer_Phone != null)customer_element.Attributes.Append(attCustomer_Phone);
					if(attCustomer_Email != null)customer_element.Attributes.Append(attCustomer_Email);
					if(attCustomer_INN != null)customer_element.Attributes.Append(attCustomer_INN);
					if(attCustomer_KPP != null)customer_element.Attributes.Append(attCustomer_KPP);

				}

				#endregion
        
				#region links

				XmlElement	links_element = null;
				XmlAttribute attContract_TenderOfﬁcialLink	= null;
				if(item.Contract_TenderOfficialLink != null && item.Contract_TenderOfficialLink.Length > 0)
				{
					attContract_TenderOfﬁcialLink = doc.CreateAttribute("Contract_TenderOfficialLink");
					attContract_TenderOfﬁcialLink.InnerText = item.Contract_TenderOfficialLink;
				}
				XmlAttribute attContract_TenderOfﬁcialName	= null;
				if(item.Contract_TenderOfficialName != null && item.Contract_TenderOfficialName.Length > 0)
				{
					attContract_TenderOfﬁcialName = doc.CreateAttribute("Contract_TenderOfficialName");
					attContract_TenderOfﬁcialName.InnerText = item.Contract_TenderOfficialName;
				}

				XmlAttribute attContract_TenderLink			= null;
				if(item.Contract_TenderLink != null && item.Contract_TenderLink.Length > 0)
				{
					attContract_TenderLink = doc.CreateAttribute("Contract_TenderLink");
					attContract_TenderLink.InnerText = item.Contract_TenderLink;
				}

				if(attContract_TenderOfﬁcialLink != null
					||attContract_TenderOfﬁcialName != null
					||attContract_TenderLink != null
					)
				{
					links_element = doc.CreateElement("links");

					if(attContract_TenderOfﬁcialLink != null)links_element.Attributes.Append(attContract_TenderOfﬁcialLink);
					if(attContract_TenderOfﬁcialName != null)links_element.Attributes.Append(attContract_TenderOfﬁcialName);
					if(attContract_TenderLink != null)links_element.Attributes.Append(attContract_TenderLink);

				}

				#endregion
        
				#region payment

				XmlElement	payment_element = null;

				XmlAttribute attContract_PaymentForm  	  = null;
				if(item.Contract_PaymentForm != null && item.Contract_PaymentForm.Length > 0)
				{
					attContract_PaymentForm = doc.CreateAttribute("Contract_PaymentForm");
					attContract_PaymentForm.InnerText = item.Contract_PaymentForm;
				}

				XmlAttribute attContract_PaymentConditions  = null;
				if(item.Contract_PaymentConditions != null && item.Contract_PaymentConditions.Length > 0)
				{
					attContract_PaymentConditions = doc.CreateAttribute("Contract_PaymentConditions");
					attContract_PaymentConditions.InnerText = item.Contract_PaymentConditions;
				}

				if(attContract_PaymentForm != null
					||attContract_PaymentConditions != null

					)
				{
					payment_element = doc.CreateElement("payment");

					if(attContract_PaymentForm != null)payment_element.Attributes.Append(attContract_PaymentForm);
					if(attContract_PaymentConditions != null)payment_element.Attributes.Append(attContract_PaymentConditions);
				}

				#endregion
        
				#region dates

				XmlElement	dates_element = null;

				XmlAttribute attContract_PurchaseStart = null;
				if(item.Contract_PurchaseStart != Item.dt_empty)
				{
					attContract_PurchaseStart = doc.CreateAttribute("Contract_PurchaseStart");
					attContract_PurchaseStart.InnerText = GetDateString(item.Contract_PurchaseStart);
				}

				XmlAttribute attContract_PurchaseFinishDate = null;
				if(item.Contract_PurchaseFinishDate != Item.dt_empty)
				{
					attContract_PurchaseFinishDate = doc.CreateAttribute("Contract_PurchaseFinishDate");
					attContract_PurchaseFinishDate.InnerText = GetDateString(item.Contract_PurchaseFinishDate);
				}

				XmlAttribute attContract_ContractDate = null;
				if(item.Contract_ContractDate != Item.dt_empty)
				{
					attContract_ContractDate = doc.CreateAttribute("Contract_ContractDate");
					attContract_ContractDate.InnerText = GetDateString(item.Contract_ContractDate);
				}
				XmlAttribute attContract_ChangeDate = null;
				if(item.Contract_ChangeDate != Item.dt_empty)
				{
					attContract_ChangeDate = doc.CreateAttribute("Contract_ChangeDate");
					attContract_ChangeDate.InnerText = GetDateString(item.Contract_ChangeDate);
				}

				if(attContract_PurchaseStart != null
					||attContract_PurchaseFinishDate != null
					||attContract_ContractDate != null
					||attContract_ChangeDate != null
					)
				{
					dates_element = doc.CreateElement("dates");

					if(attContract_PurchaseStart != null)dates_element.Attributes.Append(attContract_PurchaseStart);
					if(attContract_PurchaseFinishDate != null)dates_element.Attributes.Append(attContract_PurchaseFinishDate);
					if(attContract_ContractDate != null)dates_element.Attributes.Append(attContract_ContractDate);
					if(attContract_ChangeDate != null)dates_element.Attributes.Append(attContract_ChangeDate);

				}
				#endregion
        
				#region types

				XmlElement	types_element = null;

				XmlAttribute attContract_ContractTypeID 	= null;
				if(item.Contract_ContractTypeID > 0)
				{
					attContract_ContractTypeID = doc.CreateAttribute("Contract_ContractTypeID");
					attContract_ContractTypeID.InnerText = item.Contract_ContractTypeID.ToString();
				}

				XmlAttribute attContract_ContractGroupID 	= null;
				if(item.Contract_ContractGroupID > 0)
				{
					attContract_ContractGroupID = doc.CreateAttribute("Contract_ContractGroupID");
					attContract_ContractGroupID.InnerText = item.Contract_ContractGroupID.ToString();
				}


				XmlAttribute attContract_PurchaseStatusID 	= null;
				if(item.Contract_PurchaseStatusID > 0)
				{
					attContract_PurchaseStatusID = doc.CreateAttribute("Contract_PurchaseStatusID");
					attContract_PurchaseStatusID.InnerText = item.Contract_PurchaseStatusID.ToString();
				}


				if(attContract_ContractTypeID != null
					||attContract_ContractGroupID != null
					||attContract_PurchaseStatusID != null
					)
				{
					types_element = doc.CreateElement("types");

					if(attContract_ContractTypeID != null)types_element.Attributes.Append(attContract_ContractTypeID);
					if(attContract_ContractGroupID != null)types_element.Attributes.Append(attContract_ContractGroupID);
					if(attContract_PurchaseStatusID != null)types_element.Attributes.Append(attContract_PurchaseStatusID);

				}

				#endregion

				#region comment
        
				XmlElement	comment_element = null;

				if(item.Contract_Comment != null && item.Contract_Comment.Length > 0)
				{
					comment_element = doc.CreateElement("comment");
					comment_element.InnerText = item.Contract_Comment;
				}
				#endregion

				#region Lots
        
				XmlElement	lots_element = null;

				int _part_count = item.LotsCount;
				if(_part_count > 0)
				{
					// loop for lots
					for(int j=0; j< _part_count; j++)
					{
						#region goods element

						XmlElement	goods_element = null;
                    

						// goods count
						int _pg_count = item.GetLot(j).GoodsCount;
						if(_pg_count > 0)
						{
							// loop for goods
							for(int p = 0; p < _pg_count; p++)
							{
								XmlElement	good_element = null;

								XmlAttribute attGood_Name 			= null;
								if(item.GetLot(j).GetGood(p).Good_Name != null && item.GetLot(j).GetGood(p).Good_Name.Length > 0)
								{
									attGood_Name = doc.CreateAttribute("Good_Name");
									attGood_Name.InnerText = item.GetLot(j).GetGood(p).Good_Name;
								}
								XmlAttribute attGood_UnitPrice 		= null;
								if(item.GetLot(j).GetGood(p).Good_UnitPrice > 0)
								{
									attGood_UnitPrice = doc.CreateAttribute("Good_UnitPrice");
									attGood_UnitPrice.InnerText = item.GetLot(j).GetGood(p).Good_UnitPrice.ToString();
								}
								XmlAttribute attGood_TotalPrice 		= null;
								if(item.GetLot(j).GetGood(p).Good_TotalPrice > 0)
								{
									attGood_TotalPrice = doc.CreateAttribute("Good_TotalPrice");
									attGood_TotalPrice.InnerText = item.GetLot(j).GetGood(p).Good_TotalPrice.ToString();
								}
								XmlAttribute attGood_Quantity 		= null;
								if(item.GetLot(j).GetGood(p).Good_Quantity > 0)
								{
									attGood_Quantity = doc.CreateAttribute("Good_Quantity");
									attGood_Quantity.InnerText = item.GetLot(j).GetGood(p).Good_Quantity.ToString();
								}
								XmlAttribute attGood_Characteristic 	= null;
								if(item.GetLot(j).GetGood(p).Good_Characteristic != null && item.GetLot(j).GetGood(p).Good_Characteristic.Length > 0)
								{
									attGood_Characteristic = doc.CreateAttribute("Good_Characteristic");
									attGood_Characteristic.InnerText = item.GetLot(j).GetGood(p).Good_Characteristic;
								}
								XmlAttribute attMeasureUnit_Name 		= null;
								if(item.GetLot(j).GetGood(p).MeasureUnit_Name != null && item.GetLot(j).GetGood(p).MeasureUnit_Name.Length > 0)
								{
									attMeasureUnit_Name = doc.CreateAttribute("MeasureUnit_Name");
									attMeasureUnit_Name.InnerText = item.GetLot(j).GetGood(p).MeasureUnit_Name;
								}
								XmlAttribute attGood_OKP 			= null;
								if(item.GetLot(j).GetGood(p).Good_OKP != null && item.GetLot(j).GetGood(p).Good_OKP.Length > 0)
								{
									attGood_OKP = doc.CreateAttribute("Good_OKP");
									attGood_OKP.InnerText = item.GetLot(j).GetGood(p).Good_OKP;
								}

								if(attGood_Name != null
									||attGood_UnitPrice 	 	!= null	
									||attGood_TotalPrice 	 	!= null	
									||attGood_Quantity 	 		!= null	
									||attGood_Characteristic 	!= null	
									||attMeasureUnit_Name 		!= null	
									||attGood_OKP 				!= null	
									)
								{
									good_element = doc.CreateElement("good");

									if(attGood_Name != null)good_element.Attributes.Append(attGood_Name);
									if(attGood_UnitPrice != null)good_element.Attributes.Append(attGood_UnitPrice);
									if(attGood_TotalPrice != null)good_element.Attributes.Append(attGood_TotalPrice);
									if(attGood_Quantity != null)good_element.Attributes.Append(attGood_Quantity);
									if(attGood_Characteristic != null)good_element.Attributes.Append(attGood_Characteristic);
									if(attMeasureUnit_Name != null)good_element.Attributes.Append(attMeasureUnit_Name);
									if(attGood_OKP != null)good_element.Attributes.Append(attGood_OKP);
                        
								}
								
								if(good_element != null)
								{
									if(goods_element == null) goods_element = doc.CreateElement("goods");
									goods_element.AppendChild(good_element);
								}
							}
						}

						#endregion
            
						#region lot
						XmlElement	lot_element = null;


						XmlAttribute attLot_Name 		= null;
						if(item.GetLot(j).Lot_Name != null && item.GetLot(j).Lot_Name.Length > 0)
						{
							attLot_Name = doc.CreateAttribute("Lot_Name");
							attLot_Name.InnerText = item.GetLot(j).Lot_Name;
						}
						XmlAttribute attLot_TotalPrice 	= null;
						if(item.GetLot(j).Lot_TotalPrice > 0)
						{
							attLot_TotalPrice = doc.CreateAttribute("Lot_TotalPrice");
							attLot_TotalPrice.InnerText = item.GetLot(j).Lot_TotalPrice.ToString();
						}
						XmlAttribute attLot_ContractDate = null;
						if(item.GetLot(j).Lot_ContractDate != Item.dt_empty)
						{
							attLot_ContractDate = doc.CreateAttribute("Lot_ContractDate");
							attLot_ContractDate.InnerText = GetDateString(item.GetLot(j).Lot_ContractDate);
						}
						XmlAttribute attLot_PurchaseStatusID = null;
						if(item.GetLot(j).Lot_PurchaseStatusID > 0)
						{
							attLot_PurchaseStatusID = doc.CreateAttribute("Lot_PurchaseStatusID");
							attLot_PurchaseStatusID.InnerText = item.GetLot(j).Lot_PurchaseStatusID.ToString();
						}

						XmlAttribute attLot_Subject 		= null;
						if(item.GetLot(j).Lot_Subject != null && item.GetLot(j).Lot_Subject.Length > 0)
						{
							attLot_Subject = doc.CreateAttribute("Lot_Subject");
							attLot_Subject.InnerText = item.GetLot(j).Lot_Subject;
						}

						XmlAttribute attLot_PaymentForm 	= null;
						if(item.GetLot(j).Lot_PaymentForm != null && item.GetLot(j).Lot_PaymentForm.Length > 0)
						{
							attLot_PaymentForm = doc.CreateAttribute("Lot_PaymentForm");
							attLot_PaymentForm.InnerText = item.GetLot(j).Lot_PaymentForm;
						}
						XmlAttribute attLot_PaymentConditions = null;
						if(item.GetLot(j).Lot_PaymentConditions != null && item.GetLot(j).Lot_PaymentConditions.Length > 0)
						{
							attLot_PaymentConditions = doc.CreateAttribute("Lot_PaymentConditions");
							attLot_PaymentConditions.InnerText = item.GetLot(j).Lot_PaymentConditions;
						}

						XmlAttribute attLot_Comment = null;
						if(item.GetLot(j).Lot_Comment != null && item.GetLot(j).Lot_Comment.Length > 0)
						{
							attLot_Comment = doc.CreateAttribute("Lot_Comment");
							attLot_Comment.InnerText = item.GetLot(j).Lot_Comment;
						}


						#endregion

						#region customer

						XmlElement	l_customer_element = null;
						attCustomer_Name		 	= null;
						if(item.GetLot(j).Customer_Name != null && item.GetLot(j).Customer_Name.Length>0)
						{
							attCustomer_Name = doc.CreateAttribute("Customer_Name");
							attCustomer_Name.InnerText = item.GetLot(j).Customer_Name;
						}
						attCustomer_Address	 	= null;
						if(item.GetLot(j).Customer_Address != null && item.GetLot(j).Customer_Address.Length>0)
						{
							attCustomer_Address = doc.CreateAttribute("Customer_Address");
							attCustomer_Address.InnerText = item.GetLot(j).Customer_Address;
						}
						attCustomer_Phone	 		= null;
						if(item.GetLot(j).Customer_Phone != null && item.GetLot(j).Customer_Phone.Length>0)
						{
							attCustomer_Phone = doc.CreateAttribute("Customer_Phone");
							attCustomer_Phone.InnerText = item.GetLot(j).Customer_Phone;
						}
						attCustomer_Email			= null;
						if(item.GetLot(j).Customer_Email != null && item.GetLot(j).Customer_Email.Length>0)
						{
							attCustomer_Email = doc.CreateAttribute("Customer_Email");
							attCustomer_Email.InnerText = item.GetLot(j).Customer_Email;
						}
						attCustomer_INN 			= null;
						if(item.GetLot(j).Customer_INN != null && item.GetLot(j).Customer_INN.Length>0)
						{
							attCustomer_INN = doc.CreateAttribute("Customer_INN");
							attCustomer_INN.InnerText = item.GetLot(j).Customer_INN;
						}
						attCustomer_KPP 			= null;
						if(item.GetLot(j).Customer_KPP != null && item.GetLot(j).Customer_KPP.Length>0)
						{
							attCustomer_KPP = doc.CreateAttribute("Customer_KPP");
							attCustomer_KPP.InnerText = item.GetLot(j).Customer_KPP;
						}

						if(attCustomer_Name != null
							||attCustomer_Address != null
							||attCustomer_Phone != null
							||attCustomer_Email != null
							||attCustomer_INN != null
							||attCustomer_KPP != null
							)
						{
							l_customer_element = doc.CreateElement("customer");

							if(attCustomer_Name != null)l_customer_element.Attributes.Append(attCustomer_Name);
							if(attCustomer_Address != null)l_customer_element.Attributes.Append(attCustomer_Address);
							if(attCustomer_Phone != null)l_customer_element.Attributes.Append(attCustomer_Phone);
							if(attCustomer_Email != null)l_customer_element.Attributes.Append(attCustomer_Email);
							if(attCustomer_INN != null)l_customer_element.Attributes.Append(attCustomer_INN);
							if(attCustomer_KPP != null)l_customer_element.Attributes.Append(attCustomer_KPP);
                
						}
                
						#endregion

						#region producer
            
						XmlElement	l_producer_element = null;

						XmlAttribute attProducer_Name 		 = null;
						if(item.GetLot(j).Producer_Name != null && item.GetLot(j).Producer_Name.Length > 0)
						{
							attProducer_Name = doc.CreateAttribute("Producer_Name");
							attProducer_Name.InnerText = item.GetLot(j).Producer_Name;
						}

						XmlAttribute attProducer_Address 	 = null;
						if(item.GetLot(j).Producer_Address != null && item.GetLot(j).Producer_Address.Length > 0)
						{
							attProducer_Address = doc.CreateAttribute("Producer_Address");
							attProducer_Address.InnerText = item.GetLot(j).Producer_Address;
						}


						XmlAttribute attProducer_Phone 		 = null;
						if(item.GetLot(j).Producer_Phone != null && item.GetLot(j).Producer_Phone.Length > 0)
						{
							attProducer_Phone = doc.CreateAttribute("Producer_Phone");
							attProducer_Phone.InnerText = item.GetLot(j).Producer_Phone;
						}


						XmlAttribute attProducer_Email 		 = null;
						if(item.GetLot(j).Producer_Email != null && item.GetLot(j).Producer_Email.Length > 0)
						{
							attProducer_Email = doc.CreateAttribute("Producer_Email");
							attProducer_Email.InnerText = item.GetLot(j).Producer_Email;
						}


						XmlAttribute attProducer_INN 		 = null;
						if(item.GetLot(j).Producer_INN != null && item.GetLot(j).Producer_INN.Length > 0)
						{
							attProducer_INN = doc.CreateAttribute("Producer_INN");
							attProducer_INN.InnerText = item.GetLot(j).Producer_INN;
						}


						XmlAttribute attProducer_KPP		 = null;
						if(item.GetLot(j).Producer_KPP != null && item.GetLot(j).Producer_KPP.Length > 0)
						{
							attProducer_KPP = doc.CreateAttribute("Producer_KPP");
							attProducer_KPP.InnerText = item.GetLot(j).Producer_KPP;
						}

						XmlAttribute attProducer_Type		 = null;
						if(item.GetLot(j).Producer_Type)
						{
							attProducer_Type = doc.CreateAttribute("Producer_Type");
							attProducer_Type.InnerText = "1";
						}

						XmlAttribute attProducer_SmallBusiness = null;
						if(item.GetLot(j).Producer_SmallBusiness)
						{
							attProducer_SmallBusiness = doc.CreateAttribute("Producer_SmallBusiness");
							attProducer_SmallBusiness.InnerText = "1";
						}


						XmlAttribute attProducer_PostIndex		 = null;
						if(item.GetLot(j).Producer_PostIndex != null && item.GetLot(j).Producer_PostIndex.Length > 0)
						{
							attProducer_PostIndex = doc.CreateAttribute("Producer_PostIndex");
							attProducer_PostIndex.InnerText = item.GetLot(j).Producer_PostIndex;
						}



						if(attProducer_Name != null
							||attProducer_Address != null
							||attProducer_Phone != null
							||attProducer_Email != null
							||attProducer_INN != null
							||attProducer_KPP != null
							||attProducer_Type != null
							||attProducer_SmallBusiness != null
							||attProducer_PostIndex != null
							)
						{
							l_producer_element = doc.CreateElement("producer");

							if(attProducer_Name != null)l_producer_element.Attributes.Append(attProducer_Name);
							if(attProducer_Address != null)l_producer_element.Attributes.Append(attProducer_Address);
							if(attProducer_Phone != null)l_producer_element.Attributes.Append(attProducer_Phone);
							if(attProducer_Email != null)l_producer_element.Attributes.Append(attProducer_Email);
							if(attProducer_INN != null)l_producer_element.Attributes.Append(attProducer_INN);
							if(attProducer_KPP != null)l_producer_element.Attributes.Append(attProducer_KPP);
							if(attProducer_Type != null)l_producer_element.Attributes.Append(attProducer_Type);
							if(attProducer_SmallBusiness != null)l_producer_element.Attributes.Append(attProducer_SmallBusiness);
							if(attProducer_PostIndex != null)l_producer_element.Attributes.Append(attProducer_PostIndex);

						}

						#endregion            

						#region lot

						if(attLot_Name != null
							||attLot_TotalPrice != null
							||goods_element	 != null
							||l_customer_element != null
							||l_producer_element != null
							||attLot_ContractDate != null
							||attLot_PurchaseStatusID != null
							||attLot_Subject != null
							||attLot_PaymentForm != null
							||attLot_PaymentConditions != null
							||attLot_Comment != null
							)
						{
							lot_element = doc.CreateElement("lot");

							if(attLot_Name != null)lot_element.Attributes.Append(attLot_Name);
							if(attLot_TotalPrice != null)lot_element.Attributes.Append(attLot_TotalPrice);
							if(goods_element != null)lot_element.AppendChild(goods_element);
							if(l_customer_element != null)lot_element.AppendChild(l_customer_element);
							if(l_producer_element != null)lot_element.AppendChild(l_producer_element);
							if(attLot_ContractDate != null)lot_element.Attributes.Append(attLot_ContractDate);
							if(attLot_PurchaseStatusID != null)lot_element.Attributes.Append(attLot_PurchaseStatusID);
							if(attLot_PaymentForm != null)lot_element.Attributes.Append(attLot_PaymentForm);
							if(attLot_PaymentConditions != null)lot_element.Attributes.Append(attLot_PaymentConditions);
							if(attLot_Comment != null)lot_element.Attributes.Append(attLot_Comment);
							if(attLot_Subject != null)lot_element.Attributes.Append(attLot_Subject);
                
						}
						#endregion
            
						// add lot
						if(lot_element != null)
						{
							if(lots_element == null) lots_element = doc.CreateElement("lots");
							lots_element.AppendChild(lot_element);
						}
					}
				}

				#endregion

				#region Documents
        
				XmlElement	docs_element = null;

				int _doc_count = item.DocumentsCount;
				if(_doc_count > 0)
				{
					// loop for Documents
					for(int j=0; j< _doc_count; j++)
					{
						XmlElement	doc_element = null;

						XmlAttribute attTenderDoc_Name 		= null;
						if(item.GetDocument(j).TenderDoc_Name != null && item.GetDocument(j).TenderDoc_Name.Length > 0)
						{
							attTenderDoc_Name = doc.CreateAttribute("TenderDoc_Name");
							attTenderDoc_Name.InnerText = item.GetDocument(j).TenderDoc_Name;
						}
						XmlAttribute attTenderDoc_Link 		= null;
						if(item.GetDocument(j).TenderDoc_Link != null && item.GetDocument(j).TenderDoc_Link.Length > 0)
						{
							attTenderDoc_Link = doc.CreateAttribute("TenderDoc_Link");
							attTenderDoc_Link.InnerText = item.GetDocument(j).TenderDoc_Link;
						}

						if(attTenderDoc_Name != null
							||attTenderDoc_Link != null
							)
						{
							doc_element = doc.CreateElement("doc");

							if(attTenderDoc_Name != null)doc_element.Attributes.Append(attTenderDoc_Name);
							if(attTenderDoc_Link != null)doc_element.Attributes.Append(attTenderDoc_Link);
                        
						}
						
						if(doc_element != null)
						{
							if(docs_element == null) docs_element = doc.CreateElement("docs");
							docs_element.AppendChild(doc_element);
						}
					}
				}
				#endregion
        
				#region financeSources
        

				XmlElement	financeSources_element = null;

				int _fs_count = item.FinanceSourcesCount;
				if(_fs_count > 0)
				{
					// loop for financeSource
					for(int j=0; j< _fs_count; j++)
					{

						XmlElement	financeSource_element	= null;

						XmlAttribute attFinanceSource_Name	= null;
						if(item.GetFinanceSource(j).FinanceSource_Name != null && item.GetFinanceSource(j).FinanceSource_Name.Length > 0)
						{
							attFinanceSource_Name = doc.CreateAttribute("FinanceSource_Name");
							attFinanceSource_Name.InnerText = item.GetFinanceSource(j).FinanceSource_Name;
						}

						if(attFinanceSource_Name != null
							)
						{
							financeSource_element = doc.CreateElement("financeSource");

							if(attFinanceSource_Name != null)financeSource_element.Attributes.Append(attFinanceSource_Name);
                        
						}
						
						if(financeSource_element != null)
						{
							if(financeSources_element == null) financeSources_element = doc.CreateElement("financeSources");
							financeSources_element.AppendChild(financeSource_element);
						}
					}
				}


				#endregion
        
				#region main part

				XmlElement	contract_element = null;

				if(platform_element != null
					||place_element != null
					||subject_element != null
					||customer_element != null
					||links_element != null
					||payment_element != null
					||dates_element != null
					||types_element != null
					||comment_element != null
					||lots_element != null 
					||financeSources_element != null 
					||docs_element != null
					)
				{
					contract_element = doc.CreateElement("contract");

					if(platform_element != null)contract_element.AppendChild(platform_element);
					if(place_element != null)contract_element.AppendChild(place_element);
					if(subject_element != null)contract_element.AppendChild(subject_element);
					if(customer_element != null)contract_element.AppendChild(customer_element);
					if(links_element != null)contract_element.AppendChild(links_element);
					if(payment_element != null)contract_element.AppendChild(payment_element);
					if(dates_element != null)contract_element.AppendChild(dates_element);
					if(types_element != null)contract_element.AppendChild(types_element);
					if(comment_element != null)contract_element.AppendChild(comment_element);
					if(lots_element != null)contract_element.AppendChild(lots_element);
					if(docs_element != null)contract_element.AppendChild(docs_element);
					if(financeSources_element != null)contract_element.AppendChild(financeSources_element);
					doc.SelectSingleNode("/document").AppendChild(contract_element);
				}




				#endregion

				if(attPlatformName != null)
					doc.SelectSingleNode("/document").Attributes.Append(attPlatformName);

			}
         
			return doc;

		}

		public IContractsProcessor InitSynchronize()
		{
			if(string.IsNullOrEmpty(ConfigurationManager.AppSettings["ServerUrl"]))
			{
				// Local
				return new ContractsProcessor();
			}
			else
			{
				// Remoting
	  
				ConfigurationManager.GetSection("shedule");
				RemotingConfiguration.Configure(System.Windows.Forms.Application.ExecutablePath + ".config", true);
                
				IContractsProcessor rap = (IContractsProcessor)Activator.GetObject(typeof (IContractsProcessor), ConfigurationManager.AppSettings["ServerUrl"]);
	 
				System.Collections.IDictionary dict = System.Runtime.Remoting.Channels.ChannelServices.GetChannelSinkProperties(rap);

				// proxy params
				string strUseProxy = ConfigurationManager.AppSettings["UseProxy"];
				string strUseProxyAuth = ConfigurationManager.AppSettings["UseProxyAuth"];
				string strProxyUrl = ConfigurationManager.AppSettings["ProxyUrl"];
				string strProxyPort = ConfigurationManager.AppSettings["ProxyPort"];
				string strProxyUser = ConfigurationManager.AppSettings["ProxyUser"];
				string strProxyPassword = ConfigurationManager.AppSettings["ProxyPassword"];

				// use proxy
				if(!string.IsNullOrEmpty(strUseProxy) && strUseProxy.ToLower() == "true")
				{
					WebProxy proxy = new WebProxy(strProxyUrl,int.Parse(strProxyPort));
					if(!string.IsNullOrEmpty(strUseProxyAuth) && strUseProxyAuth.ToLower() == "true")
					{
						proxy.Credentials = new NetworkCredential(strProxyUser,strProxyPassword);
					}

					GlobalProxySelection.Select = proxy;
				}

				return rap;
			}
		}


		public bool SaveData(CyraTia.DataBase.IContractsProcessor rap, string strUserName, string strPassword, string strData, out string strError)
		{
			if(rap == null)
			{
				strError = "Подключение не инициализировано";
				return false;
			}
			else
			{

				byte[] data = Encoding.UTF8.GetBytes(strData);
				data = Zip.Tools.Compress(data);

				return rap.SaveData(strUserName, strPassword, XmlDataFormat.BinaryArchivedData, data, out strError);
 			} 
		}

		public bool SaveData(CyraTia.DataBase.IContractsProcessor rap, string strUserName, string strPassword, out string strError)
		{
			if(rap == null)
			{
				strError = "Подключение не инициализировано";
				return false;
			}
			else
				return rap.SaveData(strUserName, strPassword, this, out strError);
		}

		public bool SaveError(CyraTia.DataBase.IContractsProcessor rap, DateTime dateTime, string fileName, string shortContent, string fullContent, out string strError)
		{
			if(rap == null)
			{
				strError = "Подключение не инициализировано";
				return false;
			}
			else
				return rap.SaveError(dateTime, fileName, shortContent, fullContent, out strError);
		}

		#endregion
	}
}
