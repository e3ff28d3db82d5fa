/*
 * Tests contract upload through SyncService with the processor in the same process. It also covers
 * a lot whose customer differs from the contract's, and the region value derived from a postal
 * address. MakeContracts builds one sample contract and Count counts rows matching one column; the
 * remoting tests use both.
 */
using System;
using System.Data;
using CyraTia.DataBase;
using CyraTia.Synchronization;
using Xunit;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class ContractUploadTests
	{
		/// <summary>
		/// Builds one contract item for a single platform. It holds one lot with one good and one
		/// tender document. The lot total equals the contract price and the good's quantity times
		/// unit price, 100 × 14 = 1400.
		/// </summary>
		internal static SyncService MakeContracts()
		{
			SyncService sync = new SyncService();
			sync.PlatformName = "Площадка-1";
			SyncService.Item item = new SyncService.Item();
			item.Platform_Name = "Площадка-1";
			item.Contract_PurchasePlatformID = "P-001";
			item.Customer_Name = "ГБУ Больница №1";
			item.Customer_INN = "7701000001";
			item.Customer_KPP = "770101001";
			item.City_Name = "Москва";
			item.Country_Name = "Россия";
			item.Contract_Subject = "Поставка бинтов";
			item.Contract_StartPrice = 1500.50m;
			item.Contract_Price = 1400m;
			item.Contract_PurchaseStart = new DateTime(2024, 2, 1, 9, 0, 0);
			item.Contract_ContractDate = new DateTime(2024, 2, 20, 0, 0, 0);
			SyncService.Item.LotItem lot = new SyncService.Item.LotItem();
			lot.Lot_Name = "Лот 1";
			lot.Lot_TotalPrice = 1400m;
			lot.Customer_Name = "ГБУ Больница №1";
			lot.Customer_INN = "7701000001";
			lot.Customer_KPP = "770101001";
			lot.Producer_Name = "ООО Медтех";
			lot.Producer_INN = "7702000002";
			lot.Producer_KPP = "770201001";
			SyncService.Item.LotItem.GoodItem good = new SyncService.Item.LotItem.GoodItem();
			good.Good_Name = "Бинт стерильный";
			good.Good_Quantity = 100m;
			good.Good_UnitPrice = 14m;
			good.Good_TotalPrice = 1400m;
			good.MeasureUnit_Name = "шт";
			lot.AddGoodItem(good);
			item.AddLotItem(lot);
			SyncService.Item.DocItem doc = new SyncService.Item.DocItem();
			doc.TenderDoc_Name = "Документация";
			doc.TenderDoc_Link = "http://127.0.0.1/doc1";
			item.AddDocItem(doc);
			sync.AddItem(item);
			return sync;
		}

		/// <summary>
		/// Counts rows of the given object type whose column equals the value, asking only for the
		/// row count.
		/// </summary>
		internal static int Count(Type type, string column, object value)
		{
			Query q = new Query(type);
			q.Condition.Add(Criteria.Operator(column, value));
			return q.QueryRowsCount();
		}

		[Fact]
		public void SyncService_InProcess_UploadsContract_RefusesWrongPassword_SavesError()
		{
			BaseObject.CreateAllObjects();
			SyncService sync = MakeContracts();
			IContractsProcessor rap = sync.InitSynchronize();
			// No remoting is configured in this domain, so InitSynchronize hands back a local
			// ContractsProcessor rather than a proxy.
			Assert.IsType<ContractsProcessor>(rap);

			string err;
			// Первый вход площадки создаёт её учётную запись; данные передаются сжатым XML
			bool ok = sync.SaveData(rap, "platform1", "pass1", sync.GetXMLDocument().OuterXml, out err);
			Assert.True(ok, err);

			// One upload yields exactly one row in each table the contract touches, including the
			// customer and producer found by INN.
			Assert.Equal(1, Count(Purchase.TypeObject, Purchase.aSubject, "Поставка бинтов"));
			Assert.Equal(1, Count(Lot.TypeObject, "Name", "Лот 1"));
			Assert.Equal(1, Count(Good.TypeObject, "Name", "Бинт стерильный"));
			Assert.Equal(1, Count(Customer.TypeObject, "INN", "7701000001"));
			Assert.Equal(1, Count(Producer.TypeObject, "INN", "7702000002"));
			Assert.Equal(1, Count(PurchaseDoc.TypeObject, "Link", "http://127.0.0.1/doc1"));

			// The first logon created the account, so the same login with another password is now
			// refused. This overload takes no XML argument.
			Assert.False(sync.SaveData(rap, "platform1", "wrong", out err));
			Assert.Equal("Отказ доступа", err);

			// SaveError is given a full path, yet the stored error is found by the bare file name,
			// so only the last part of the path is saved.
			Assert.True(sync.SaveError(rap, new DateTime(2024, 3, 1), "/data/upload.xml", "ошибка", "полный текст", out err), err);
			Assert.Equal(1, Count(DownloadError.TypeObject, DownloadError.aFileName, "upload.xml"));
		}

		[Fact]
		public void SyncService_LotOfAnotherKnownCustomer_PurchaseKeepsContractCustomer()
		{
			BaseObject.CreateAllObjects();
			// A customer with its own INN exists before the upload, so lot 2 names a known
			// customer rather than the contract's.
			Customer other = Customer.CreateInstance();
			other.Name = "ГБУ Поликлиника №2";
			other.INN = "7703000003";
			other.KPP = "770301001";
			other.IsCustomer = true;
			other.Save();

			SyncService sync = MakeContracts();
			SyncService.Item.LotItem lot2 = new SyncService.Item.LotItem();
			lot2.Lot_Name = "Лот 2";
			lot2.Lot_TotalPrice = 600m;
			lot2.Customer_Name = other.Name;
			lot2.Customer_INN = other.INN;
			lot2.Customer_KPP = other.KPP;
			sync.Items[0].AddLotItem(lot2);
			string err;
			Assert.True(sync.SaveData(sync.InitSynchronize(), "platform1", "pass1", sync.GetXMLDocument().OuterXml, out err), err);

			Query q = new Query(Customer.TypeObject);
			q.Condition.Add(Criteria.Operator("INN", "7701000001"));
			// This is the ID of the contract's customer, which the upload created from the
			// contract fields.
			int contractCustomer = ((Customer)q.Run()[0]).ID;
			Query qp = new Query(Purchase.TypeObject);
			qp.Attributes.Add(new string[] { "ID", "Customer" });
			qp.Condition.Add(Criteria.Operator(Purchase.aSubject, "Поставка бинтов"));
			Purchase pur = (Purchase)qp.Run()[0];
			// The purchase keeps the contract's customer even though one of its lots names another
			// one.
			Assert.Equal(contractCustomer, pur.CustomerID);
			Query ql = new Query(Lot.TypeObject);
			ql.Attributes.Add(new string[] { "ID", "Customer" });
			ql.Condition.Add(Criteria.Operator("Name", "Лот 2"));
			// Lot 2 meanwhile points to the pre-existing customer by its ID.
			Assert.Equal(other.ID, ((Lot)ql.Run()[0]).CustomerID);
		}

		[Fact]
		public void Customer_RegionFromPostalCode_FollowsTheRegionsOwnPrefixes()
		{
			// The value is derived from the address with a null first argument. Two different
			// codes of one region, 242600 and 243140, give the same nine-digit result.
			Assert.Equal("320000000", Customer.GetINNKPPFromAddress(null, "242600, Брянская обл., г. Дятьково"));
			Assert.Equal("320000000", Customer.GetINNKPPFromAddress(null, "243140, Брянская обл., г. Клинцы"));
			Assert.Equal("030000000", Customer.GetINNKPPFromAddress(null, "671000, Республика Бурятия"));
			Assert.Equal("570000000", Customer.GetINNKPPFromAddress(null, "302000, г. Орёл"));
			Assert.Equal("580000000", Customer.GetINNKPPFromAddress(null, "440000, г. Пенза"));
			Assert.Equal("590000000", Customer.GetINNKPPFromAddress(null, "614000, г. Пермь"));
		}
	}
}
