/*
 * Exercises the consulting application's quota, expert-question, complaint, project-sharing,
 * database-service and administration code against two stores: a global database reached through
 * CyraTia.DataBase queries and BaseObject saves, and a local SQLite database reached through
 * Consulting.QueryLocal. Each test starts with Db005.LogonAdministrator, seeds rows, then drives
 * forms by reflection: private fields are read or written by name and private event handlers are
 * invoked through Db005.Call or Db005.Click. Modal dialogs raised by the code under test are
 * answered by WinForms timers polling Application.OpenForms. Static state carries over between
 * tests (localMade, UserControlBase.userType, the private _GroupID, MainForm.Form). Membership in
 * the GlobalDB xUnit collection keeps these tests from running in parallel with other members of
 * that collection.
 */
using System;
using System.Data;
using System.Linq;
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
			// Loads the ConsAccount row whose ID equals the given user ID, with all attributes, so
			// the account row is keyed by the owning user's ID. It returns null rather than
			// throwing when no such row exists.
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

			UserAccount account = new UserAccount();
			// The -1 argument and the consultation type create the account on first use. The
			// counters read back straight after this single call are 9 questions and 3 analysis
			// requests.
			Assert.True(account.UpdateAccount(-1, AccountType.Получить_консультацию));
			DataTable dt = account.getAccountData();
			Assert.Equal("9", dt.Rows[0]["CountQuestion"].ToString());
			Assert.Equal("3", dt.Rows[0]["CountRequestAnalize"].ToString());

			// UpdateAccount had no user ID passed in, yet the row is found under admin.ID, so the
			// account belongs to whoever is logged on.
			ConsAccount acc = Account(admin.ID);
			acc.CountRequestAnalize = 0;
			acc.Save();
			// With the analysis counter already at zero, the debit must return false. The next
			// assertion checks that the stored counter stays at 0 instead of dropping below it.
			Assert.False(account.UpdateAccount(-1, AccountType.Запрос_экспертного_анализа));
			Assert.Equal(0, Account(admin.ID).CountRequestAnalize);
		}

		/// <summary>
		/// Локальная база: создаётся один раз (удаление файла под открытым соединением SQLite
		/// делает его «readonly»), затем очищаются таблицы, которые тест заполняет.
		/// </summary>
		static Consulting.QueryLocal Local(params string[] tables)
		{
			// On every call after the first, the connection comes from a fresh Consulting.Query.
			// Only the first call swaps in the database built by Db005.FreshLocalDb. Each listed
			// table is emptied on every call, including the first, so the calling test starts from
			// empty tables.
			Consulting.QueryLocal ql = new Consulting.Query().ql;
			if (!localMade)
			{
				ql = Db005.FreshLocalDb();
				localMade = true;
			}
			foreach (string t in tables)
				ql.ExecuteNonQuery("DELETE FROM " + t, new System.Collections.SortedList());
			return ql;
		}
		/// <summary>
		/// Static, so it stays true for the rest of the process once any test has built the local
		/// database.
		/// </summary>
		static bool localMade;

		/// <summary>
		/// Looks up an instance field of the form by name, public or not, and sets the Text of the
		/// control it holds. GetField returns null for a name the form does not declare, and the
		/// chained call then throws, so names must match the form's field names exactly.
		/// </summary>
		static void Set(object form, string field, string text)
		{
			((Control)form.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form)).Text = text;
		}

		[Fact]
		public void Questions_PageListsOwnQuestions_FiltersByType_AndIsItsOwnPage()
		{
			User admin = Db005.LogonAdministrator();
			Db005.Recreate(new ConsRequestsAndQuestions());
			Db005.Recreate(new ConsQuestions());
			Db005.Recreate(new ConsRequestTemplate());
			foreach (string text in new[] { "Можно ли закупить у единственного поставщика?", "Проверьте заявку" })
			{
				// The same GUID is used as the ID of the question and of its request row; that
				// shared ID is what ties the two records together.
				string id = Guid.NewGuid().ToString();
				ConsQuestions q = new ConsQuestions();
				q.ID = id; q.Question = text; q.QuestionType = 1;
				q.Save();
				ConsRequestsAndQuestions rq = new ConsRequestsAndQuestions();
				// Each request is marked Active and owned by the logged-on user, which is what
				// lets the page list them as the user's own.
				rq.ID = id; rq.State = "Active"; rq.UserID = admin.ID; rq.UserName = admin.Name; rq.DateOpen = DateTime.Now;
				rq.Save();
			}

			ucRequestsAndQuestions page = new ucRequestsAndQuestions();
			page.update();
			// TypeControl reports the page's own type, so the page identifies itself rather than
			// some parent page.
			Assert.Equal(typeof(ucRequestsAndQuestions), page.TypeControl);
			DataSet ds = Db005.Field<DataSet>(page, "ds");
			Assert.Equal(2, ds.Tables["consRequestsAndQuestionsTable"].Rows.Count);
			// The Status column of the first listed row reads "0" for a freshly saved Active
			// request.
			Assert.Equal("0", ds.Tables["consRequestsAndQuestionsTable"].Rows[0]["Status"].ToString());

			// Only template requests: the two questions are filtered out.
			page.GetType().GetField("filter_type", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, 1);
			page.update();
			Assert.Equal(0, Db005.Field<DataSet>(page, "ds").Tables["consRequestsAndQuestionsTable"].Rows.Count);
		}

		[Fact]
		public void Complaints_AddAndEdit_WriteTheLocalComplaintsTable()
		{
			Db005.LogonAdministrator();
			// Starts from an empty local complaints table, so the single row read back below can
			// only come from this save.
			Consulting.QueryLocal ql = Local("consComplaintsTable");
			Consulting.Query query = new Consulting.Query();

			formComplaintsEdit add = new formComplaintsEdit(query);
			string[] fields = { "teDeclarantRepordNumber", "teDeclarantName", "teDeclarantContact", "teDeclarantEmail", "teRespondentName",
				"teRespondentNotifyNumber", "teRespondentLink", "tePurchaseNumber", "tePurchaseName", "tePurchaseType" };
			// Every text field first gets a placeholder value so no required field is left blank.
			// The purchase name and type are then overwritten with values the asserts can tell
			// apart.
			foreach (string f in fields) Set(add, f, "101");
			Set(add, "tePurchaseName", "Поставка бумаги");
			Set(add, "tePurchaseType", "Открытый аукцион");
			// The date editors are given dates as day.month.year text through the same Text
			// setter.
			foreach (string f in new[] { "deDeclarantReportDate", "deRespondentNotifyDate", "dePurchaseDateNotify" }) Set(add, f, "10.12.2026");
			// The save handler is invoked directly with null sender and event arguments; it reads
			// everything it needs from the form's own controls.
			Db005.Call(add, "btnSave_ItemClick", null, null);

			DataTable dt = ql.ExecuteQuery("SELECT ID, PurchaseName, PurchaseType, DeclarantReportDate FROM consComplaintsTable");
			Assert.Equal(1, dt.Rows.Count);
			Assert.Equal("Открытый аукцион", dt.Rows[0]["PurchaseType"].ToString());

			// The second constructor argument is the stored row's ID, which puts the form into
			// edit mode for that record.
			formComplaintsEdit edit = new formComplaintsEdit(query, dt.Rows[0]["ID"].ToString());
			Db005.Call(edit, "fillData");
			Assert.Equal("Поставка бумаги", Db005.Field<Control>(edit, "tePurchaseName").Text);
			Set(edit, "tePurchaseName", "Поставка бумаги А4");
			Db005.Call(edit, "btnSave_ItemClick", null, null);
			// The query has no ORDER BY and the test reads only the first row, so the edited name
			// appearing there shows the existing record was rewritten.
			Assert.Equal("Поставка бумаги А4", ql.ExecuteQuery("SELECT PurchaseName FROM consComplaintsTable").Rows[0][0].ToString());
		}

		[Fact]
		public void ShareProject_GrantingPermissionUploadsItOnce_ThenSaveChecksTheServerDate()
		{
			User admin = Db005.LogonAdministrator();
			// Empties the local purchase and lot tables that the project rows below are inserted
			// into.
			Consulting.QueryLocal ql = Local("consPurchaseTable", "consLotTable");
			Db005.Recreate(new ConsProjectPermissions());
			Db005.Recreate(new ConsPurchase());
			Db005.Recreate(new ConsLot());
			string id = Guid.NewGuid().ToString();
			System.Collections.SortedList p = new System.Collections.SortedList();
			p.Add("@ID", id);
			// One SortedList carries @ID into both inserts, so the lot's PurchaseID matches the
			// purchase's ID.
			ql.ExecuteNonQuery("INSERT INTO consPurchaseTable (ID, OrganizationID, Subject, TypeID, SumStart, UserID, CreateDate, ChangeDate) VALUES (@ID, 'org', 'Поставка бумаги', 3, 250000, 1, '2026-12-14 10:00:00', '2026-12-14 10:00:00')", p);
			ql.ExecuteNonQuery("INSERT INTO consLotTable (ID, PurchaseID, Subject) VALUES ('lot-1', @ID, 'Лот 1')", p);

			// The user table is created before the grant form is shown, because the form's user
			// lookup is filled on Shown.
			User.CreateInstance().CreateTable();
			formGrantPermissions grant = new formGrantPermissions();
			grant.guid = id;
			grant.type = "prj_customer";
			// Calling the Shown handler by hand loads the user list that luUser is then set from.
			Db005.Call(grant, "formGrantPermissions_Shown", grant, EventArgs.Empty);
			Db005.Field<DevExpress.XtraEditors.LookUpEdit>(grant, "luUser").EditValue = admin.ID;
			Db005.Field<DevExpress.XtraEditors.CheckEdit>(grant, "ceEdit").Checked = true;
			// Adding an edit permission for the project uploads it: afterwards the global purchase
			// and lot tables each hold exactly one row.
			Db005.Call(grant, "btnAdd_Click", null, EventArgs.Empty);

			Assert.Equal(1, new CyraTia.DataBase.Query(ConsPurchase.ObjectType).QueryRowsCount());
			Assert.Equal(1, new CyraTia.DataBase.Query(ConsLot.ObjectType).QueryRowsCount());
			Consulting.Sync.db_sync_local2global save = new Consulting.Sync.db_sync_local2global();
			save.ID = id;
			save.SOT = Consulting.Sync.ObjectType.Customer;
			// The sync object is pointed at the same project ID as a customer project. Immediately
			// after upload the global ChangeDate matches, so the pre-save check reports no error.
			Assert.Equal(Consulting.Sync.db_sync_local2global.ErrorSync.none, save.CheckBeforeSave());

			ConsPurchase global = (ConsPurchase)BaseObject.FetchByField(ConsPurchase.EntryName, "ID", id, false);
			// Moving the global ChangeDate later than the local one makes the same check return
			// DateNotIsActual, meaning the local copy is older than the server's.
			global.ChangeDate = new DateTime(2031, 1, 1);
			global.Save();
			Assert.Equal(Consulting.Sync.db_sync_local2global.ErrorSync.DateNotIsActual, save.CheckBeforeSave());
		}

		[Fact]
		public void ProjectPull_TakesASharedProjectThatHasNoChangeDate()
		{
			User admin = Db005.LogonAdministrator();
			// The local purchase, lot and organization tables start empty, so the one row found
			// afterwards was pulled from the global database.
			Consulting.QueryLocal ql = Local("consPurchaseTable", "consLotTable", "consOrganizationTable");
			Db005.Recreate(new ConsOrganizationPermissions());
			Db005.Recreate(new ConsProjectPermissions());
			Db005.Recreate(new ConsPurchase());
			Db005.Recreate(new ConsPurchaseSupplier());
			Db005.Recreate(new ConsLot());
			ConsPurchase p = new ConsPurchase();
			p.ID = Guid.NewGuid().ToString();
			p.Subject = "Ремонт кровли";
			// Only CreateDate is set; ChangeDate is left unassigned, which is the case the test
			// name covers.
			p.CreateDate = new DateTime(2026, 12, 1);
			p.Save();
			ConsProjectPermissions perm = new ConsProjectPermissions();
			// A read-only permission for the logged-on user is enough for the project to count as
			// shared with them.
			perm.ProjectID = p.ID; perm.UserID = admin.ID; perm.CanRead = true;
			perm.Save();

			// CheckOrganizationProjectUpdates must report true and write the project into the
			// local purchase table. ChangeDate is selected but only Subject is asserted.
			Assert.True(new Consulting.Sync.db_sync_global2local().CheckOrganizationProjectUpdates());
			DataTable local = ql.ExecuteQuery("SELECT Subject, ChangeDate FROM consPurchaseTable");
			Assert.Equal(1, local.Rows.Count);
			Assert.Equal("Ремонт кровли", local.Rows[0]["Subject"].ToString());
		}

		[Fact]
		public void DbService_ExportThenImport_BringsBackTheSavedCopy()
		{
			Db005.LogonAdministrator();
			// The static user type is set to customer before the database-service form runs; it
			// persists for later tests.
			UserControlBase.userType = userTypes.customer;
			Consulting.QueryLocal ql = Local("consOrganizationTable");
			ql.ExecuteNonQuery("INSERT INTO consOrganizationTable (ID, Name, IsMain, isCustomer, isSupplier, UserID) VALUES ('o1', 'Ромашка', 1, 1, 0, @U)", new System.Collections.SortedList { { "@U", User.CurrentPrincipal.ID } });
			// Using a fresh temp path each run means File.Exists below can only succeed because of
			// this export.
			string copy = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "copy-" + Guid.NewGuid().ToString("N") + ".db");
			// Вопрос «Продолжить?» — «Yes»; в окне выбора файла вводится путь копии и нажимается Save/Open.
			Timer t = new Timer { Interval = 20 };
			t.Tick += delegate
			{
				// Setting Tag to the form's Text marks a dialog as handled, so a dialog still open
				// on a later tick is not clicked twice. Only visible modal forms are considered.
				foreach (Form f in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), x => x.Visible && x.Modal && x.Tag as string != x.Text)))
				{
					f.Tag = f.Text;
					foreach (Control c in Db005.AllControls(f))
						if (c is ComboBox && c.Text == "LocalDB.db") c.Text = copy;
					foreach (Control c in Db005.AllControls(f))
					{
						// Ampersands are stripped because button captions may carry keyboard
						// mnemonics.
						string b = c.Text.Replace("&", "");
						// The click is posted with BeginInvoke so it runs from the dialog's own
						// message loop after this tick returns. The break stops at the first
						// matching button.
						if (c is Button && (b == "Yes" || b == "Save" || b == "Open")) { f.BeginInvoke((MethodInvoker)((Button)c).PerformClick); break; }
					}
				}
			};
			t.Start();
			// Импорт заново загружает страницы программы: нужна панель навигации главного окна.
			Ks.Consult.formMain main = new Ks.Consult.formMain();
			// Exporting first creates the copy that holds the original organization name.
			Db005.Click(new frmDBService(), "btnExport_Click");
			Assert.True(System.IO.File.Exists(copy));
			// The live row is renamed after the export, so only a successful import can bring the
			// original name back.
			ql.ExecuteNonQuery("UPDATE consOrganizationTable SET Name = 'Изменено'", null);
			Db005.Click(new frmDBService(), "btnImport_Click");
			t.Stop();
			main.Dispose();
			// The static MainForm.Form is reset after the main window is disposed, so no later
			// test inherits it.
			Torbetra.Windows.Forms.MainForm.Form = null;

			// Read through a fresh Consulting.Query rather than ql, because the import swapped the
			// database file underneath.
			Assert.Equal("Ромашка", new Consulting.Query().ql.ExecuteQueryScalar("SELECT Name FROM consOrganizationTable").ToString());
			// The import leaves the database it replaced next to the application as
			// LocalDB.db.bak.
			Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "LocalDB.db.bak")));
			System.IO.File.Delete(copy);
		}

		/// <summary>
		/// Импорт: в первом выбранном файле нет организаций, «выбрать другой файл?» — «Да», второй
		/// годится. Прежняя база остаётся в LocalDB.db.bak.
		/// </summary>
		[Fact]
		public void DbService_ImportAfterAFileWithoutOrganisations_KeepsTheFormerDbInTheBackup()
		{
			Db005.LogonAdministrator();
			UserControlBase.userType = userTypes.customer;
			Consulting.QueryLocal ql = Local("consOrganizationTable");
			string dir = System.IO.Path.GetTempPath(), tag = Guid.NewGuid().ToString("N");
			string empty = System.IO.Path.Combine(dir, "empty-" + tag + ".db"), other = System.IO.Path.Combine(dir, "other-" + tag + ".db");
			// VACUUM INTO writes a copy of the local database as it is now; the table was just
			// emptied by Local, so this copy has no organizations.
			ql.ExecuteNonQuery("VACUUM INTO '" + empty + "'", null);
			string insert = "INSERT INTO consOrganizationTable (ID, Name, IsMain, isCustomer, isSupplier, UserID) VALUES ('o1', @N, 1, 1, 0, @U)";
			ql.ExecuteNonQuery(insert, new System.Collections.SortedList { { "@N", "Василёк" }, { "@U", User.CurrentPrincipal.ID } });
			// The second copy is taken after the insert, so it holds exactly one organization with
			// the name that the import must bring in.
			ql.ExecuteNonQuery("VACUUM INTO '" + other + "'", null);
			// The live database is then renamed, so the backup can be told apart from both copies.
			ql.ExecuteNonQuery("UPDATE consOrganizationTable SET Name = 'Ромашка'", null);
			// Вопросы — «Yes»; окно выбора файла сначала получает файл без организаций, затем другой.
			System.Collections.Generic.Queue<string> files = new System.Collections.Generic.Queue<string>(new[] { empty, other });
			// (окно выбора файла показывается снова тем же объектом)
			System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();
			Timer t = new Timer { Interval = 20 };
			t.Tick += delegate
			{
				// Forms that have been hidden are dropped from the set. That lets the same file
				// dialog object be answered again when it is shown a second time.
				answered.RemoveWhere(x => !x.Visible);
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !answered.Contains(x)).ToList())
				{
					answered.Add(f);
					// The editable combo box is the file-name field; the drop-down-list style one
					// is skipped. Dequeue hands out the empty copy first and the good copy second,
					// and a third file dialog would find the queue empty and throw.
					ComboBox name = Db005.AllControls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle != ComboBoxStyle.DropDownList);
					if (name != null) name.Text = files.Dequeue();
					// Yes answers the confirmation questions, including the question about
					// choosing another file; Open confirms each file choice.
					Button b = Db005.AllControls(f).OfType<Button>().FirstOrDefault(c => new[] { "Yes", "Open" }.Contains(c.Text.Replace("&", "")));
					if (b != null) f.BeginInvoke((MethodInvoker)b.PerformClick);
				}
			};
			t.Start();
			Ks.Consult.formMain main = new Ks.Consult.formMain();
			Db005.Click(new frmDBService(), "btnImport_Click");
			t.Stop();
			main.Dispose();
			Torbetra.Windows.Forms.MainForm.Form = null;
			// Clearing the SQLite pools releases connections left open by the import, so the
			// database and backup files can be reopened or deleted.
			System.Data.SQLite.SQLiteConnection.ClearAllPools();

			// An empty queue shows the file dialog appeared exactly twice, once for each prepared
			// file.
			Assert.Empty(files);
			Assert.Equal("Василёк", new Consulting.Query().ql.ExecuteQueryScalar("SELECT Name FROM consOrganizationTable").ToString());
			// The backup is opened with its own connection. Finding the renamed value there shows
			// it holds the database that was live before the import, not either copy.
			using (System.Data.SQLite.SQLiteConnection c = new System.Data.SQLite.SQLiteConnection("Data Source=" + System.IO.Path.Combine(Application.StartupPath, "LocalDB.db.bak")))
			{
				c.Open();
				System.Data.SQLite.SQLiteCommand cmd = c.CreateCommand();
				cmd.CommandText = "SELECT Name FROM consOrganizationTable";
				Assert.Equal("Ромашка", cmd.ExecuteScalar());
			}
			System.Data.SQLite.SQLiteConnection.ClearAllPools();
			System.IO.File.Delete(empty);
			System.IO.File.Delete(other);
		}

		[Fact]
		public void MergeAnotherLocalDb_CopiesTheChosenOrganisationAndItsEmployees()
		{
			Db005.LogonAdministrator();
			// The live organization and employee tables are emptied before the file copy below, so
			// other.db starts with the same schema and empty tables.
			Consulting.QueryLocal ql = Local("consOrganizationTable", "consEmployeeTable");
			string other = System.IO.Path.Combine(Application.StartupPath, "other.db");
			System.IO.File.Delete(other);
			System.IO.File.Copy(System.IO.Path.Combine(Application.StartupPath, "LocalDB.db"), other);
			using (System.Data.SQLite.SQLiteConnection c = new System.Data.SQLite.SQLiteConnection("Data Source=" + other))
			{
				c.Open();
				System.Data.SQLite.SQLiteCommand cmd = c.CreateCommand();
				// Two organizations are written, each with one employee. Both are marked by their
				// IsMain values: o1 as main and o2 as not main.
				cmd.CommandText = "INSERT INTO consOrganizationTable (ID, Name, INN, IsMain) VALUES ('o1','Василёк','7702070139',1),('o2','Ландыш','7710140679',0);"
					+ "INSERT INTO consEmployeeTable (ID, OrganizationID, FirstName) VALUES ('e1','o1','Анна'),('e2','o2','Борис')";
				cmd.ExecuteNonQuery();
			}
			// Releases pooled connections so the import below can open other.db.
			System.Data.SQLite.SQLiteConnection.ClearAllPools();

			formImportFromDB f = new formImportFromDB();
			f.filename = other;
			// ImportOrganization is private; it is called with the source organization's ID and
			// false, and for this data it is expected to return 2.
			int n = (int)Db005.Call(f, "ImportOrganization", "o1", false);

			Assert.Equal(2, n);
			Assert.Equal("Василёк", ql.ExecuteQuery("SELECT Name FROM consOrganizationTable").Rows[0][0].ToString());
			// Although o1 is the main organization in the source file, the imported copy is not
			// marked as main.
			Assert.False(Convert.ToBoolean(ql.ExecuteQuery("SELECT IsMain FROM consOrganizationTable").Rows[0][0]));
			Assert.Equal("Анна", ql.ExecuteQuery("SELECT FirstName FROM consEmployeeTable").Rows[0][0].ToString());
		}

		[Fact]
		public void AdminConsole_GlobalTemplatesLeaveOutBothBodyColumns_AndIncreaseRaisesTheVersion()
		{
			Db005.LogonAdministrator();
			Db005.Recreate(new ConsTemplate());
			Db005.Recreate(new ConsSettings());
			ConsTemplate t = new ConsTemplate();
			t.ID = Guid.NewGuid().ToString();
			t.Name = "Договор поставки";
			// QualifierID -1 is the value the customer-templates button is expected to list.
			t.QualifierID = -1;
			t.Save();
			ConsSettings version = new ConsSettings();
			version.key = "Version";
			version.value = "1";
			version.Save();

			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			// Loading the customer global templates must return the row without the TemplateForm
			// and ZippedData columns.
			Db005.Call(admin, "btnGT_Заказчики_ItemClick", null, null);
			DataTable templates = (DataTable)Db005.Field<DevExpress.XtraGrid.GridControl>(admin, "gcGlobalTemplates").DataSource;
			Assert.Equal(1, templates.Rows.Count);
			Assert.False(templates.Columns.Contains("TemplateForm"));
			Assert.False(templates.Columns.Contains("ZippedData"));

			// ShowBaseVersion reads the Version setting seeded above into the text box.
			Db005.Call(admin, "ShowBaseVersion");
			Assert.Equal("1", Db005.Field<Control>(admin, "txtBaseVersion").Text);

			// «Увеличить версию» → «Yes».
			Timer yes = Db005.AnswerDialogs(null, "Yes");
			Db005.Call(admin, "btnVersionIncrease_ItemClick", null, null);
			yes.Stop();
			// The increase goes from 1 to 2 both in the text box and in the stored Version
			// setting.
			Assert.Equal("2", Db005.Field<Control>(admin, "txtBaseVersion").Text);
			Assert.Equal("2", ((ConsSettings)BaseObject.FetchByField(ConsSettings.EntryName, "key", "Version", false)).value);
		}

		[Fact]
		public void AdminDbTables_TextThatNamesNoTableLoadsNothing_ATableNameLoadsItsRows()
		{
			Db005.LogonAdministrator();
			Db005.Recreate(new ConsSettings());
			ConsSettings version = new ConsSettings();
			version.key = "Version";
			version.value = "1";
			version.Save();

			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			// The link handler opens the table-viewer page whose combo box and grid are fetched
			// next.
			Db005.Call(admin, "nbiViewDBTable_LinkClicked", null, null);
			DevExpress.XtraEditors.ComboBoxEdit table = Db005.Field<DevExpress.XtraEditors.ComboBoxEdit>(admin, "cbViewDBTablesName");
			DevExpress.XtraGrid.GridControl grid = Db005.Field<DevExpress.XtraGrid.GridControl>(admin, "gcViewDBTable");
			// Набрано лишь начало имени, затем «Обновить».
			table.Text = "Cons";
			Db005.Call(admin, "btnViewDBTableRefresh_ItemClick", null, null);
			// A partial name such as "Cons" matches no table, so the grid gets no data source at
			// all rather than an empty table.
			Assert.Null(grid.DataSource);
			// typeof(...).ToString() gives the namespace-qualified type name, which is what the
			// viewer accepts as a table name; it returns the one seeded row.
			table.Text = typeof(ConsSettings).ToString();
			Db005.Call(admin, "btnViewDBTableRefresh_ItemClick", null, null);
			Assert.Equal(1, ((DataTable)grid.DataSource).Rows.Count);
		}

		[Fact]
		public void AdminStatistics_CountsAClientsRequestsInAllAndInTheLast30Days()
		{
			Db005.LogonAdministrator();
			User.CreateInstance().CreateTable();
			Db005.Recreate(new ConsRequestsAndQuestions());
			Db005.Recreate(new ConsAccount());
			// One request 3 days old and one 60 days old: both count toward the all-time total,
			// but only the 3-day one falls inside the 30-day window, giving 2 and 1.
			foreach (int daysAgo in new[] { 3, 60 })
			{
				ConsRequestsAndQuestions rq = new ConsRequestsAndQuestions();
				rq.ID = Guid.NewGuid().ToString(); rq.UserID = 1; rq.UserName = "administrator"; rq.TypeRQ = 2; rq.DateOpen = DateTime.Now.AddDays(-daysAgo);
				rq.Save();
			}

			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			Db005.Call(admin, "ShowStatRQUser");

			// The statistics grid is bound to a DataSet; the client's row is the first row of its
			// QRUser table.
			DataRow client = ((DataSet)Db005.Field<DevExpress.XtraGrid.GridControl>(admin, "gcStatRQUser").DataSource).Tables["QRUser"].Rows[0];
			Assert.Equal("2", client["RCount_all"].ToString());
			Assert.Equal("1", client["RCount_month"].ToString());
		}

		[Fact]
		public void AdminStatistics_ConsultantGridShowsEveryCountColumn()
		{
			Db005.LogonAdministrator();
			User.CreateInstance().CreateTable();
			Db005.Recreate(new ConsRequestsAndQuestions());
			ConsRequestsAndQuestions rq = new ConsRequestsAndQuestions();
			rq.ID = Guid.NewGuid().ToString(); rq.UserID = 1; rq.UserName = "administrator"; rq.TypeRQ = 2; rq.DateOpen = DateTime.Now;
			// Setting the consultant fields gives the consultant grid a row to count.
			rq.ConsUserID = 1; rq.ConsUserName = "administrator";
			rq.Save();

			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			Db005.Call(admin, "ShowStatRQCons");

			DevExpress.XtraGrid.Views.Grid.GridView gv = Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(admin, "gvStatRQCons");
			foreach (DevExpress.XtraGrid.Columns.GridColumn c in gv.Columns)
				Assert.True(gv.GetRowCellDisplayText(0, c) != "", c.Caption);
			Assert.Equal("1", gv.GetRowCellDisplayText(0, "RCount_all"));
		}

		[Fact]
		public void AdminSync_PushesLocalRowsWithIntegerColumnsToTheGlobalTable_StepsRowForRow_LabelsBesideTheBoxes()
		{
			Db005.LogonAdministrator();
			// Empties the local purchase-type table before the global tables are reset.
			Consulting.QueryLocal ql = Local("consPurchaseTypeTable");
			Db005.Recreate(new ConsPurchaseType());
			Db005.Recreate(new ConsStepsOfPurchase());
			// Pulls the global tables into the local database, so the local steps table is filled
			// before it is edited below.
			new Consulting.Sync.db_sync_global2local().sync_OneToOne(new Consulting.Query());
			// ID 7 is a local-only row; finding it globally after the sync shows it was pushed up.
			ql.ExecuteNonQuery("INSERT INTO consPurchaseTypeTable (ID, Name) VALUES (7, 'Запрос предложений')", null);
			// этапы закупки без ID: ключ TypeID, как у таблицы, а не первое поле Active
			ql.ExecuteNonQuery("UPDATE consStepsOfPurchaseTable SET RusName = 'Подача заявок' WHERE TypeID = 1", null);
			// The local row count of the steps table is the number the global table must match
			// after the push.
			int steps = ql.ExecuteQuery("SELECT TypeID FROM consStepsOfPurchaseTable").Rows.Count;

			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			// The form is shown so its controls are created, and the bounds and scroll checks
			// below run against a laid-out page.
			admin.Show();
			Db005.Call(admin, "ShowSyncDB");
			Panel page = Db005.Field<Panel>(admin, "tpSyncDB");
			CheckBox[] boxes = Db005.Field<CheckBox[]>(admin, "chkBoxsConsTables");
			foreach (string label in new[] { "lSyncDBTanleName", "lSyncDBRows" })
				Assert.DoesNotContain(boxes.Concat(Db005.Field<CheckBox[]>(admin, "chkBoxsConsTables_EmptyBeforeSync")), b => b.Bounds.IntersectsWith(Db005.Field<Control>(admin, label).Bounds));
			foreach (CheckBox box in boxes)
				if (box.Checked = (Type)box.Tag == typeof(ConsPurchaseType) || (Type)box.Tag == typeof(ConsStepsOfPurchase))
				{
					// строка таблицы ниже края страницы достижима прокруткой
					page.ScrollControlIntoView(box);
					// After scrolling, the box's bottom edge must lie within the page's visible
					// client height.
					Assert.InRange(box.Bottom, 0, page.ClientSize.Height);
				}
			Db005.Call(admin, "btnSyncDBSync_ItemClick", null, null);
			admin.Dispose();

			ConsPurchaseType pushed = (ConsPurchaseType)BaseObject.FetchByField(ConsPurchaseType.EntryName, "ID", 7, false);
			Assert.Equal("Запрос предложений", pushed.Name);
			CyraTia.DataBase.Query q = new CyraTia.DataBase.Query(typeof(ConsStepsOfPurchase));
			q.Attributes.Add(ConsStepsOfPurchase._AllAttributes);
			BaseObjectList global = q.Run();
			Assert.Equal(steps, global.Count);
			// Single throws unless exactly one global step has TypeID 1. That row must carry the
			// name edited locally, which shows the steps are matched on TypeID.
			Assert.Equal("Подача заявок", global.Cast<ConsStepsOfPurchase>().Single(s => s.TypeID == 1).RusName);
		}

		[Fact]
		public void AdminUserGroups_MovingAUserIntoTheGroupAndSavingLinksIt()
		{
			Db005.LogonAdministrator();
			User.CreateInstance().CreateTable();
			User u = User.CreateInstance();
			u.Name = "user1"; u.FullName = "Пользователь 1"; u.Password = "pw"; u.Enable = true;
			u.Save();
			User u2 = User.CreateInstance();
			u2.Name = "user2"; u2.FullName = "Пользователь 2"; u2.Password = "pw"; u2.Enable = true;
			u2.Save();
			Db005.Recreate(new ConsUserGroupLink());
			Db005.Recreate(new ConsUserGroup());
			ConsUserGroup g = new ConsUserGroup();
			g.Name = "Отдел закупок"; g.IsUO = false;
			g.Save();

			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			Db005.Call(admin, "ShowUserGroups");
			DevExpress.XtraEditors.LookUpEdit group = Db005.Field<DevExpress.XtraEditors.LookUpEdit>(admin, "luSelectGroup");
			// The value 1 is used as the ID of the one group saved above; the link assertions
			// below check GroupID 1 as well.
			group.EditValue = 1;
			Db005.Call(admin, "luSelectGroup_EditValueChanged", null, EventArgs.Empty);
			// Выбранное имя видно: вкладка, разложенная formAdmin_Resize, ничем не закрывает поле.
			Db005.Call(admin, "formAdmin_Resize", null, null);
			Assert.Equal("Отдел закупок", group.Text);
			// No sibling control of the lookup may overlap it once the resize handler has laid out
			// the tab.
			Assert.DoesNotContain(group.Parent.Controls.Cast<Control>(), c => c != group && c.Bounds.IntersectsWith(group.Bounds));
			Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(admin, "gvAllUsers").FocusedRowHandle = 0;
			Db005.Call(admin, "btnAdd_Click", null, EventArgs.Empty);
			// Each click moves the focused user into the group. After two clicks both users are in
			// the group and the all-users grid is empty.
			Db005.Call(admin, "btnAdd_Click", null, EventArgs.Empty);
			DevExpress.XtraGrid.Views.Grid.GridView inGroup = Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(admin, "gvUsersInGroup");
			Assert.Equal(2, inGroup.RowCount);
			Assert.Equal(0, Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(admin, "gvAllUsers").RowCount);
			inGroup.SetRowCellValue(0, "IsAdmin", true);
			// Роль, выбранная второму пользователю, оставляет администратором первого.
			inGroup.SetRowCellValue(1, "ConsRole", 1);
			Db005.Call(admin, "btnUGSave_ItemClick", null, null);

			// The first user's link must carry GroupID 1 and the admin flag set on row 0.
			ConsUserGroupLink link = (ConsUserGroupLink)BaseObject.FetchByField(ConsUserGroupLink.EntryName, "UserID", u.ID, false);
			Assert.Equal(1, link.GroupID);
			Assert.True(link.IsAdmin);
			Assert.False(((ConsUserGroupLink)BaseObject.FetchByField(ConsUserGroupLink.EntryName, "UserID", u2.ID, false)).IsAdmin);

			// Выбор группы очищен (Ctrl+Del): ни одна группа не выбрана, список её пользователей пуст.
			group.EditValue = null;
			Assert.Equal(0, inGroup.RowCount);
		}

		[Fact]
		public void AdminUserGroups_AuthorisedBodyMemberAddedWithoutARole_IsSavedBesideTheOthers()
		{
			Db005.LogonAdministrator();
			User.CreateInstance().CreateTable();
			User[] users = new User[2];
			for (int i = 0; i < 2; i++)
			{
				users[i] = User.CreateInstance();
				users[i].Name = "user" + i; users[i].FullName = "Пользователь " + i; users[i].Password = "pw"; users[i].Enable = true;
				users[i].Save();
			}
			Db005.Recreate(new ConsUserGroupLink());
			Db005.Recreate(new ConsUserGroup());
			ConsUserGroup g = new ConsUserGroup();
			g.Name = "Уполномоченный орган"; g.IsUO = true;
			g.Save();
			ConsUserGroupLink member = new ConsUserGroupLink();
			// The first user is already linked as admin with role 1 before the form opens.
			member.UserID = users[0].ID; member.GroupID = 1; member.IsAdmin = true; member.ConsRole = 1;
			member.Save();

			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			Db005.Call(admin, "ShowUserGroups");
			// chkUO is checked before the group is chosen, matching the group's IsUO flag.
			Db005.Field<DevExpress.XtraEditors.CheckEdit>(admin, "chkUO").Checked = true;
			Db005.Field<DevExpress.XtraEditors.LookUpEdit>(admin, "luSelectGroup").EditValue = 1;
			Db005.Call(admin, "luSelectGroup_EditValueChanged", null, EventArgs.Empty);
			Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(admin, "gvAllUsers").FocusedRowHandle = 0;
			Db005.Call(admin, "btnAdd_Click", null, EventArgs.Empty);
			Db005.Call(admin, "btnUGSave_ItemClick", null, null);

			// The existing member keeps role 1 after the save, and the user added without a role
			// is still stored with GroupID 1.
			Assert.Equal(1, ((ConsUserGroupLink)BaseObject.FetchByField(ConsUserGroupLink.EntryName, "UserID", users[0].ID, false)).ConsRole);
			Assert.Equal(1, ((ConsUserGroupLink)BaseObject.FetchByField(ConsUserGroupLink.EntryName, "UserID", users[1].ID, false)).GroupID);
		}

		[Fact]
		public void QuestionToExperts_IsSavedAsAQuestionItsAuthorCanEdit_AndOpens()
		{
			Db005.LogonAdministrator();
			Db005.Recreate(new ConsRequestsAndQuestions());
			Db005.Recreate(new ConsQuestions());
			Db005.Recreate(new ConsRequestTemplate());
			Db005.Recreate(new ConsAccount());
			// The form is built with a null argument and put into New mode before Init. editData
			// then saves the typed question.
			formQuestionAndRequesEdit ask = new formQuestionAndRequesEdit(null);
			ask.vt = formQuestionAndRequesEdit.ViewType.New;
			ask.Init();
			Set(ask, "memoQuestion", "Можно ли продлить срок подачи заявок?");
			Db005.Call(ask, "editData");

			// The request table was recreated just before, so its first row is the one editData
			// created; TypeRQ 1 marks it as a question.
			ConsRequestsAndQuestions rq = (ConsRequestsAndQuestions)new CyraTia.DataBase.Query(ConsRequestsAndQuestions.ObjectType) { Attributes = ConsRequestsAndQuestions._AllAttributes.Clone() }.Run()[0];
			Assert.Equal(1, rq.TypeRQ);
			formQuestionAndRequesEdit open = new formQuestionAndRequesEdit(null);
			open.RQID = rq.ID;
			// The saved request is reopened in Log mode. Selecting the first question is what sets
			// flagCanEdit for its author.
			open.vt = formQuestionAndRequesEdit.ViewType.Log;
			open.Init();
			Db005.Field<DevExpress.XtraEditors.ComboBoxEdit>(open, "cbQuestionChoice").SelectedIndex = 0;
			Db005.Call(open, "cbQuestionChoice_SelectedIndexChanged", null, EventArgs.Empty);
			Assert.True(open.flagCanEdit);

			// «Добавить вопрос»: новая строка с тем же ID запроса, первая остаётся.
			Db005.Click(open, "btnAddQuestion_Click");
			// Adding a question gives the new row intID 2, while intID 1 keeps the original text.
			Assert.Equal(2, open.QintID);
			Assert.Equal("Можно ли продлить срок подачи заявок?", ((ConsQuestions)BaseObject.FetchByField(ConsQuestions.EntryName, "intID", 1, false)).Question);
		}

		static void GroupOfCurrentUser(int id)
		{
			// Writes the private static _GroupID of UserControlBase, so the value is shared by
			// every form until it is set again. Callers restore -1 in a finally block so later
			// tests do not inherit the group.
			typeof(UserControlBase).GetField("_GroupID", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, id);
		}

		[Fact]
		public void GroupAdmin_GivesAMemberEditRightsOnTheSharedOrganisation()
		{
			Db005.LogonAdministrator();
			User.CreateInstance().CreateTable();
			foreach (string name in new[] { "user1", "user2" })
			{
				User u = User.CreateInstance();
				u.Name = name; u.FullName = name; u.Password = "pw"; u.Enable = true;
				u.Save();
			}
			// The chained assignment logs on as user1, makes that user the current principal and
			// keeps it as the group admin.
			User admin = User.CurrentPrincipal = Processor.Base.Logon("user1", "pw", "test");
			User member = (User)BaseObject.FetchByField(User.TypeObject, "Name", "user2", false);
			Db005.Recreate(new ConsUserGroupLink());
			Db005.Recreate(new ConsOrganizationPermissions());
			Db005.Recreate(new ConsOrganization());
			Db005.Recreate(new ConsAccount());
			foreach (int id in new[] { admin.ID, member.ID })
			{
				ConsUserGroupLink link = new ConsUserGroupLink();
				// Both users join group 1, and only the logged-on user gets the admin flag.
				link.UserID = id; link.GroupID = 1; link.IsAdmin = id == admin.ID;
				link.Save();
			}
			ConsOrganization org = new ConsOrganization();
			org.ID = "org-1"; org.FullName = "ООО «Ромашка»";
			org.Save();
			ConsOrganizationPermissions own = new ConsOrganizationPermissions();
			// Only the admin holds rights on the organization. That makes it the single
			// organization the user-admin form lists.
			own.OrgID = "org-1"; own.UserID = admin.ID; own.CanReadOrg = own.CanEditOrg = own.CanCreateProject = own.CanEditProject = true;
			own.Save();
			GroupOfCurrentUser(1);
			try
			{
				formUserAdmin f = new formUserAdmin();
				Db005.Call(f, "initOrgs");
				DevExpress.XtraEditors.LookUpEdit lu = Db005.Field<DevExpress.XtraEditors.LookUpEdit>(f, "luSelectOrganization");
				Assert.Equal(1, ((DataTable)lu.Properties.DataSource).Rows.Count);
				lu.EditValue = "org-1";
				Db005.Call(f, "luSelectOrganization_EditValueChanged", null, EventArgs.Empty);
				DevExpress.XtraGrid.Views.Grid.GridView gv = Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvUsers");
				// The grid lists both group members for the chosen organization.
				Assert.Equal(2, gv.RowCount);
				for (int i = 0; i < gv.RowCount; i++)
					if (gv.GetRowCellValue(i, "UserName").ToString() == "user2")
						gv.SetRowCellValue(i, "CanEditOrg", true);
				Db005.Call(f, "btnSave_Click", null, EventArgs.Empty);

				CyraTia.DataBase.Query q = new CyraTia.DataBase.Query(ConsOrganizationPermissions.ObjectType);
				q.Attributes.Add(ConsOrganizationPermissions._AllAttributes);
				q.Condition.Add(Criteria.Operator("UserID", member.ID));
				BaseObjectList rights = q.Run();
				Assert.Equal(1, rights.Count);
				Assert.True((bool)rights[0]["CanEditOrg"]);
				// The member gains exactly one permission row with edit rights. With the admin's
				// own row that gives two rows in total.
				Assert.Equal(2, new CyraTia.DataBase.Query(ConsOrganizationPermissions.ObjectType).QueryRowsCount());
			}
			finally
			{
				GroupOfCurrentUser(-1);
			}
		}

		[Fact]
		public void AuthorisedBodyWizard_SavesADocumentForTheGroup()
		{
			Db005.LogonAdministrator();
			Db005.Recreate(new ConsUOInfoAndDocs());
			// The current group is set to 2. No field on the form supplies a group, so the saved
			// GroupID can only come from this static value.
			GroupOfCurrentUser(2);
			try
			{
				Consulting.Admin.UO.formUOInfoAndDocs f = new Consulting.Admin.UO.formUOInfoAndDocs();
				Set(f, "teName", "Форма заявки");
				Db005.Field<DevExpress.XtraEditors.CheckEdit>(f, "ceIsDoc").Checked = true;
				Set(f, "teFormat", "rtf");
				Db005.Call(f, "btnSave_Click", null, EventArgs.Empty);
				Assert.True(f.bWasSaved);

				CyraTia.DataBase.Query q = new CyraTia.DataBase.Query(typeof(ConsUOInfoAndDocs));
				// Only the four columns needed for the asserts are selected.
				q.Attributes.Add("Name", "IsDoc", "GroupID", "Format");
				BaseObjectList l = q.Run();
				Assert.Equal(1, l.Count);
				Assert.Equal("Форма заявки", l[0]["Name"].ToString());
				// The stored GroupID equals the current user's group set above.
				Assert.Equal(2, Convert.ToInt32(l[0]["GroupID"]));
			}
			finally
			{
				GroupOfCurrentUser(-1);
			}
		}
	}
}
