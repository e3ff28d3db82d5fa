/*
 * Startup tests: creating the global tables, the first administrator login, navbar registration,
 * running local database scripts, the shared SQLite connection, start-page HTML and copying
 * catalogues from the global to the local database. These tests share the "GlobalDB" collection
 * with the project tests, so xUnit never runs them in parallel. Tests that change static state,
 * such as UserControlBase.userType or the load flags, set it explicitly before using it.
 */
using System.Data;
using System.Windows.Forms;
using CyraTia.DataBase;
using CyviRix.DevExpress;
using Consulting.UserControls;
using Ks.Consult;
using Xunit;

namespace Enterprise.Tests.P005
{
	[Collection("GlobalDB")]
	public class StartTests
	{
		[Fact]
		public void NewGlobalDb_GetsConsTables_AndAdministratorLogsInThroughLoginForm_InBothConsultingRoles()
		{
			// Пустая база пользователей: таблиц пользователей и ролей нет, как в новой Global.db3.
			User probe = User.CreateInstance();
			foreach (BaseObject table in new BaseObject[] { probe, new Role(), new UserRole() })
				if (table.IsTableExist) table.DeleteTable();
			ConsSettings settings = new ConsSettings();
			if (settings.IsTableExist) settings.DeleteTable();

			// Creating the global tables makes the settings table but not the user table, as the
			// next two asserts check.
			Db005.CreateGlobalTables();
			Assert.True(settings.IsTableExist);
			Assert.False(probe.IsTableExist);

			formLogin login = new formLogin(Processor.Base);
			Db005.Field<DevExpress.XtraEditors.TextEdit>(login, "teUser").Text = "administrator";
			Db005.Field<DevExpress.XtraEditors.TextEdit>(login, "tePassword").Text = "password";
			// The login itself creates the user table with the administrator. The following Logon
			// calls then go through the normal path.
			Db005.Click(login, "btnOk_Click");

			Assert.Equal(DialogResult.OK, login.DialogResult);
			Assert.True(User.CurrentPrincipal.IsAuthenticated);
			Assert.Equal("administrator", User.CurrentPrincipal.Name);
			// Таблица пользователей создана с этим администратором: следующий вход — обычный.
			Assert.True(probe.IsTableExist);
			Assert.True(User.CurrentPrincipal.ID > 0);
			Assert.True(Processor.Base.Logon("administrator", "password", "test").IsAuthenticated);
			// Logon is case-sensitive on the password: "Password" is rejected.
			Assert.False(Processor.Base.Logon("administrator", "Password", "test").IsAuthenticated);
			Assert.True(User.CurrentPrincipal.IsInRole("Consalting: Администратор"));
			Assert.True(User.CurrentPrincipal.IsInRole("Consalting: Консультант"));
		}

		[Fact]
		public void MainWindow_RegistersTheNavbarItemsRefreshNavbarReads()
		{
			formMain main = new formMain();
			string[] captions = { "Начало работы", "Проекты закупок", "Проекты поставок", "Планирование", "Ресурсы", "Шаблоны",
				"Отчёты по проектам", "Вопросы и запросы", "Управление счетами", "Центр работы с площадками", "Жалобы" };
			foreach (string caption in captions)
				Assert.NotNull(NavBarUtil.Main.navBarControl.Items[NavBarUtil.GetMenuKey("Консалтинг", caption)]);
			Assert.IsType<ucGantt>(NavBarUtil.Main.GetLinkControl(NavBarUtil.GetMenuKey("Консалтинг", "Проекты поставок")));
			Assert.IsType<ucTemplates>(NavBarUtil.Main.GetLinkControl(NavBarUtil.GetMenuKey("Консалтинг", "Шаблоны")));
			Assert.IsType<StockExchange.StockControl>(NavBarUtil.Main.GetLinkControl(NavBarUtil.GetMenuKey("Биржа", "Биржевые котировки")));

			ucStartPage start = (ucStartPage)NavBarUtil.Main.GetLinkControl(NavBarUtil.GetMenuKey("Консалтинг", "Начало работы"));
			// With true, refresh_navbar reports success and hides "Ресурсы".
			Assert.True(start.refresh_navbar(true));
			Assert.False(NavBarUtil.Main.navBarControl.Items[NavBarUtil.GetMenuKey("Консалтинг", "Ресурсы")].Visible);

			// In the supplier role, "Планирование" is renamed to "Черновики", supply projects are
			// shown and purchase projects are hidden.
			UserControlBase.userType = userTypes.supplier;
			Assert.True(start.refresh_navbar(false));
			var drafts = NavBarUtil.Main.navBarControl.Items[NavBarUtil.GetMenuKey("Консалтинг", "Планирование")];
			Assert.Equal("Черновики", drafts.Caption);
			Assert.True(NavBarUtil.Main.navBarControl.Items[NavBarUtil.GetMenuKey("Консалтинг", "Проекты поставок")].Visible);
			Assert.False(NavBarUtil.Main.navBarControl.Items[NavBarUtil.GetMenuKey("Консалтинг", "Проекты закупок")].Visible);
			// userType is static, so it is set back to customer for the tests that follow.
			UserControlBase.userType = userTypes.customer;
			main.Dispose();
		}

		[Fact]
		public void FreshLocalDb_RunsEveryScriptOnce_WithCataloguesAndLaterColumns()
		{
			Consulting.QueryLocal ql = Db005.FreshLocalDb();

			// Every script that ran is recorded in UpdateScripts, and a fresh database holds
			// exactly 105 entries.
			Assert.Equal(105L, (long)ql.ExecuteQuery("SELECT COUNT(*) FROM UpdateScripts").Rows[0][0]);
			// Повторная проверка ничего не выполняет.
			Assert.False((bool)Db005.Call(ql, "CheckDBStruct"));

			// The schema itself brings 5 purchase types and 3 organization roles.
			Assert.Equal(5, ql.ExecuteQuery("SELECT * FROM consPurchaseTypeTable").Rows.Count);
			Assert.Equal(3, ql.ExecuteQuery("SELECT * FROM consOrganizationRoleTable").Rows.Count);
			DataTable template = ql.ExecuteQuery("SELECT isGlobal, UserGroupID FROM consTemplateTable");
			Assert.Equal(2, template.Columns.Count);
			// Both selects succeed only if the columns added by later scripts exist.
			Assert.True(ql.ExecuteQuery("SELECT UserID, IsMain, isCustomer, isSupplier FROM consOrganizationTable").Columns.Contains("UserID"));

			ql.setSettingsValue("UserType", "supplier");
			Assert.Equal("supplier", ql.getSettingsValue("UserType").ToString());
		}

		[Fact]
		public void ScriptList_RunsEachScriptFromTheSQLiteFolderOnce()
		{
			Consulting.QueryLocal ql = Db005.FreshLocalDb();
			// The script file is placed in the SQLite folder next to the application, where
			// ExecNecessaryScripts looks for it.
			System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, "SQLite"));
			System.IO.File.WriteAllText(Application.StartupPath + @"\SQLite\test_list.sql", "CREATE TABLE consListTest (ID TEXT)");
			// The overload taking List<string> is chosen explicitly through its parameter types.
			System.Reflection.MethodInfo run = typeof(Consulting.QueryLocal).GetMethod("ExecNecessaryScripts",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(System.Collections.Generic.List<string>) }, null);
			System.Collections.Generic.List<string> scripts = new System.Collections.Generic.List<string> { "test_list.sql" };

			// The first run executes the script and returns true. The second finds it already
			// recorded and returns false.
			Assert.True((bool)run.Invoke(ql, new object[] { scripts }));
			Assert.False((bool)run.Invoke(ql, new object[] { scripts }));
			Assert.Equal(0, ql.ExecuteQuery("SELECT * FROM consListTest").Rows.Count);
			// The script is recorded exactly once, even though it was passed in twice.
			Assert.Equal(1L, (long)ql.ExecuteQuery("SELECT COUNT(*) FROM UpdateScripts WHERE ScriptName = 'test_list.sql'").Rows[0][0]);
		}

		[Fact]
		public void AbandonedQueryLocal_LeavesTheSharedConnectionToTheQueryInProgress()
		{
			Db005.FreshLocalDb();
			// _connection is a private static property, so one connection is shared by all
			// QueryLocal instances.
			System.Data.SQLite.SQLiteConnection connection = (System.Data.SQLite.SQLiteConnection)typeof(Consulting.QueryLocal)
				.GetProperty("_connection", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
			connection.Open();
			using (System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand("SELECT ID FROM consPurchaseTypeTable", connection))
			using (System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader())
			{
				Assert.True(reader.Read());
				// Abandon creates instances nobody keeps, and the collection and finalizer run
				// reclaim them. The reader must still read afterwards, so finalizing an instance
				// does not close the shared connection.
				Abandon();
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
				Assert.True(reader.Read());
			}
			connection.Close();
		}

		/// <summary>
		/// NoInlining keeps the instances local to Abandon's frame, so they are unreachable once it
		/// returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Abandon()
		{
			for (int i = 0; i < 10; i++)
				new Consulting.QueryLocal();
		}

		[Fact]
		public void StartPage_CountsOwnProjects_ShowsOwnAcceptedQuestions_AndEnabledNews()
		{
			Db005.LogonAdministrator();
			Consulting.QueryLocal ql = Db005.FreshLocalDb();
			ql.ExecuteNonQuery("INSERT INTO consOrganizationTable (ID, Name, IsMain, isCustomer, isSupplier) VALUES ('org-1', 'Own', 1, 1, 1)", null);
			ql.ExecuteNonQuery("INSERT INTO consOrganizationTable (ID, Name, IsMain) VALUES ('org-2', 'Other', 0)", null);
			// Two purchases belong to the own organization and one to the other. The page must
			// count 2.
			ql.ExecuteNonQuery("INSERT INTO consPurchaseTable (ID, OrganizationID, Subject, IsDraft) VALUES ('p1', 'org-1', 'A', 0), ('p2', 'org-1', 'B', 0), ('p3', 'org-2', 'C', 0)", null);
			ql.ExecuteNonQuery("INSERT INTO consPurchaseSupplierTable (ID, OrganizationID, Subject, IsDraft) VALUES ('s1', 'org-1', 'D', 0)", null);

			News news = new News();
			if (news.IsTableExist) news.DeleteTable();
			news.CreateTable();
			// One enabled and one disabled news item. Only the enabled one may appear on the page.
			foreach (bool enable in new[] { true, false })
			{
				News n = new News();
				n.Name = enable ? "Новость дня" : "Скрытая";
				n.Comment = "Текст";
				n.DateTime = System.DateTime.Today;
				n.Enable = enable;
				n.Save();
			}

			Db005.Recreate(new ConsRequestsAndQuestions());
			Db005.Recreate(new ConsQuestions());
			Db005.Recreate(new ConsRequestTemplate());
			Db005.Recreate(new ConsQualifier());
			foreach (string id in new[] { "rq-own", "rq-other" })
			{
				ConsRequestsAndQuestions rq = new ConsRequestsAndQuestions();
				rq.ID = id;
				// The second request belongs to a different user ID, so its question must stay off
				// the page.
				rq.UserID = id == "rq-own" ? User.CurrentPrincipal.ID : User.CurrentPrincipal.ID + 100;
				rq.UserName = "client";
				rq.TypeRQ = 1;
				rq.State = "Active";
				rq.DateOpen = System.DateTime.Now;
				rq.DateAccept = System.DateTime.Now;
				rq.Save();
				ConsQuestions question = new ConsQuestions();
				question.ID = id;
				question.Question = id == "rq-own" ? "Сроки подачи" : "Чужой вопрос";
				question.QuestionType = 1;
				question.Save();
			}

			ucStartPage page = new ucStartPage();
			// The HTML is decoded first, so the Cyrillic text can be compared directly.
			string html = System.Net.WebUtility.HtmlDecode((string)Db005.Call(page, "getStartPage"));
			Assert.Contains("Проекты закупок</td><td class=\"num\">2<", html);
			Assert.Contains("Проекты поставок</td><td class=\"num\">1<", html);
			Assert.Contains("Новость дня", html);
			Assert.DoesNotContain("Скрытая", html);
			// Свой принятый вопрос — ссылка RQ_1_..._rq-own; чужой не показывается.
			Assert.Contains("Ваш запрос консультации 'Сроки подачи' принят к рассмотрению", html);
			Assert.Contains("_rq-own'", html);
			Assert.DoesNotContain("Чужой вопрос", html);
			Assert.DoesNotContain("[<", html);
		}

		[Fact]
		public void FirstPageLoad_WithNewerGlobalVersion_CopiesCatalogues_AndStartsSyncTimer()
		{
			Db005.LogonAdministrator();
			Db005.Recreate(new ConsSettings());
			Db005.Recreate(new ConsPurchaseType());
			ConsSettings version = new ConsSettings();
			version.key = "Version";
			// Global version 2 is newer than the local database, which makes the first load copy
			// the catalogues.
			version.value = "2";
			version.Save();
			foreach (string name in new[] { "ОАЭФ", "Запрос котировок", "Открытый аукцион" })
			{
				ConsPurchaseType type = new ConsPurchaseType();
				type.Name = name + " (сервер)";
				type.Save();
			}

			Consulting.QueryLocal ql = Db005.FreshLocalDb();
			ql.ExecuteNonQuery("INSERT INTO consOrganizationTable (ID, Name, IsMain, isCustomer, isSupplier) VALUES ('org-1', 'Own', 1, 1, 1)", null);
			// SyncTimer is given in minutes: 5 becomes an interval of 5·60000 = 300000 ms below.
			ql.setSettingsValue("db_filled", "1");
			ql.setSettingsValue("SyncTimer", "5");
			ql.setSettingsValue("UpdateOnStart", "0");

			// The static load flags and versions are reset, so Init behaves like the first load of
			// the session.
			UserControlBase.isLoad = false;
			UserControlBase.local_db_ver = -1;
			UserControlBase.global_db_ver = -1;
			formMain main = new formMain();
			ucStartPage start = (ucStartPage)NavBarUtil.Main.GetLinkControl(NavBarUtil.GetMenuKey("Консалтинг", "Начало работы"));
			Assert.True(start.Init());

			Assert.True(UserControlBase.isLoad);
			Assert.Equal("2", ql.getSettingsValue("Version").ToString());
			DataTable types = ql.ExecuteQuery("SELECT Name FROM consPurchaseTypeTable ORDER BY ID");
			// Пять видов закупки из схемы и три добавленных на сервере.
			Assert.Equal(8, types.Rows.Count);
			// Indexes 0–4 are the schema's five types, so index 5 is the first type copied from
			// the server.
			Assert.Equal("ОАЭФ (сервер)", types.Rows[5]["Name"]);
			Assert.NotNull(start.UpdateProjectTimer);
			Assert.True(start.UpdateProjectTimer.Enabled);
			Assert.Equal(5 * 60000, start.UpdateProjectTimer.Interval);
			start.UpdateProjectTimer.Enabled = false;
			main.Dispose();
		}

		[Fact]
		public void NewGlobalDb_HasVersionAndStepCatalogue_ThatSyncCopiesToTheLocalDb()
		{
			Db005.LogonAdministrator();
			foreach (BaseObject obj in new BaseObject[] { new ConsSettings(), new ConsPurchaseType(), new ConsStepsOfPurchase() })
				if (obj.IsTableExist) obj.DeleteTable();
			Db005.CreateGlobalTables();
			// A newly created global database starts at version 1.
			Assert.Equal(1, Consulting.Sync.db_sync_global2local.get_global_version());

			Consulting.QueryLocal ql = Db005.FreshLocalDb();
			new Consulting.Sync.db_sync_global2local().sync(new Consulting.Query(), Consulting.Sync.db_sync_global2local.TypeSync.OneToOne);

			// Этапы ОАЭФ заказчика в том виде, в каком их выбирает диаграмма Ганта.
			DataTable steps = ql.ExecuteQuery("SELECT * FROM consStepsOfPurchaseTable WHERE Active = 1 AND UserType = " + (int)userTypes.customer + " AND PurchaseType = 1 ORDER BY TypeID", null);
			Assert.Equal((int)Consulting.TypeStep.З_1_ПриёмЗаявок, System.Convert.ToInt32(steps.Rows[0]["TypeID"]));
			Assert.Equal("Приём заявок", steps.Rows[0]["RusName"]);
			// DateBegin и DateEnd каждого этапа — столбцы таблиц закупок и поставок.
			DataTable purchase = ql.ExecuteQuery("SELECT * FROM consPurchaseTable WHERE 1=0", null);
			DataTable supply = ql.ExecuteQuery("SELECT * FROM consPurchaseSupplierTable WHERE 1=0", null);
			// Each step's DateBegin and DateEnd must name a column present in both the purchase
			// and supply tables.
			foreach (DataRow step in ql.ExecuteQuery("SELECT * FROM consStepsOfPurchaseTable", null).Rows)
				foreach (string column in new[] { step["DateBegin"].ToString(), step["DateEnd"].ToString() })
					Assert.True(purchase.Columns.Contains(column) && supply.Columns.Contains(column), column);
		}
	}
}
