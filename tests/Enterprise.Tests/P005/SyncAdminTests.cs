using System;
using System.Data;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting;
using Consulting.UserControls;
using Xunit;

namespace Enterprise.Tests.P005
{
	/// <summary>
	/// 005: общий доступ и синхронизация, вопросы экспертам, счёт, жалобы, обслуживание базы, администрирование.
	/// </summary>
	[Collection("GlobalDB")]
	public class SyncAdminTests
	{
		static ConsAccount Account(int userId)
		{
			CyraTia.DataBase.Query q = new CyraTia.DataBase.Query(ConsAccount.ObjectType);
			q.Attributes.Add(ConsAccount._AllAttributes);
			q.Condition.Add(new Criteria("ID", userId));
			BaseObjectList l = q.Run();
			return l.Count == 0 ? null : (ConsAccount)l[0];
		}

		[Fact]
		public void Quota_NewAccountGetsDefaults_DebitsAndRefusesWhenExhausted()
		{
			User admin = Db005.LogonAdministrator();
			Db005.Recreate(new ConsAccount());
			int shared = ConsAccount._AllAttributes.Count;

			UserAccount account = new UserAccount();
			Assert.True(account.UpdateAccount(-1, AccountType.Получить_консультацию));
			DataTable dt = account.getAccountData();
			Assert.Equal("9", dt.Rows[0]["CountQuestion"].ToString());
			Assert.Equal("3", dt.Rows[0]["CountRequestAnalize"].ToString());

			ConsAccount acc = Account(admin.ID);
			acc.CountRequestAnalize = 0;
			acc.Save();
			Assert.False(account.UpdateAccount(-1, AccountType.Запрос_экспертного_анализа));
			Assert.Equal(0, Account(admin.ID).CountRequestAnalize);
			// The query must not add ID into the shared static attribute list.
			Assert.Equal(shared, ConsAccount._AllAttributes.Count);
		}
	}
}
