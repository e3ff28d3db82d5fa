/*
 * Checks that stored analytic filters become conditions that narrow a purchase query, whether they
 * were written by FilterSelected2 through BaseObject.Write or saved as an old FilterSelected by
 * BinaryFormatter, with FilterSelectedProcessor.GetContractCondition doing the conversion.
 * Contracts are uploaded through SyncService first, and each case counts the matching purchases
 * with CountPurchases.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using CyraTia.DataBase;
using CyraTia.Synchronization;
using Torbetra.AdminConsole.Analytic;
using Xunit;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class AnalyticFilterTests
	{
		/// <summary>
		/// Queries only purchase IDs under the condition and returns the row count, so each check
		/// is just how many purchases pass the filter.
		/// </summary>
		static int CountPurchases(CriteriaCollection condition)
		{
			Query q = new Query(Purchase.TypeObject);
			q.Attributes.Add(Purchase.aID);
			q.Condition = condition;
			return q.Run().Count;
		}

		[Fact]
		public void StoredFilters_BothFormats_BecomeQueryConditions()
		{
			BaseObject.CreateAllObjects();
			SyncService sync = ContractUploadTests.MakeContracts();
			string err;
			Assert.True(sync.SaveData(sync.InitSynchronize(), "platform3", "pass3", out err), err);

			// Текущий формат: FilterSelected2, записанный BaseObject.Write
			FilterSelected2 filter = new FilterSelected2();
			filter.StartPriceBeg = 1000;
			filter.StartPriceEnd = 2000;
			byte[] data;
			using (MemoryStream ms = new MemoryStream())
			{
				// Disposing the writer also closes ms, and ToArray still returns the bytes of a
				// closed MemoryStream.
				using (BinaryWriter w = new BinaryWriter(ms)) filter.Write(w);
				data = ms.ToArray();
			}
			Assert.Equal(1, CountPurchases(FilterSelectedProcessor.GetContractCondition(data)));
			filter.StartPriceBeg = 1600;
			using (MemoryStream ms = new MemoryStream())
			{
				using (BinaryWriter w = new BinaryWriter(ms)) filter.Write(w);
				data = ms.ToArray();
			}
			// The range 1000–2000 matches one purchase and 1600–2000 matches none, which shows the
			// price bounds read back from the bytes are applied.
			Assert.Equal(0, CountPurchases(FilterSelectedProcessor.GetContractCondition(data)));

			// Диапазоны дат идут по виртуальным полям ex_ContractDate и ex_PurchaseStart
			filter = new FilterSelected2();
			filter.Дата_заключения_контракта_start = new DateTime(2024, 2, 20);
			filter.Дата_заключения_контракта_end = new DateTime(2024, 2, 20);
			filter.Дата_начала_start = new DateTime(2024, 2, 1);
			filter.Дата_начала_end = new DateTime(2024, 2, 1);
			// A range whose start and end fall on the same day still matches, so a day bound
			// includes that day; a start one day later matches nothing.
			Assert.Equal(1, CountPurchases(filter.ContractConditionBase));
			filter.Дата_заключения_контракта_start = new DateTime(2024, 2, 21);
			Assert.Equal(0, CountPurchases(filter.ContractConditionBase));

			// Прежний формат: FilterSelected, сохранённый BinaryFormatter
			FilterSelected old = new FilterSelected();
			old.StartPriceBeg = 1600;
			old.StartPriceEnd = 2000;
			using (MemoryStream ms = new MemoryStream())
			{
				new BinaryFormatter().Serialize(ms, old);
				data = ms.ToArray();
			}
			// без условия (пустой фильтр) закупка нашлась бы
			Assert.Equal(0, CountPurchases(FilterSelectedProcessor.GetContractCondition(data)));
		}
	}
}
