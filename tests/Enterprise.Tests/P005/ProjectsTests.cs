/*
 * Tests for the project forms of the consulting module: the purchase and supply wizards, project
 * and step cards, lots, goods, attachments and document export, the Gantt view and the step-date
 * check. Each test that calls Setup starts from the local database returned by Db005.FreshLocalDb
 * and seeds it with one main organization, two employees, two step rows, two purchase types and a
 * qualifier. The static fields ql and orgId are filled by Setup and then read by WizardProject and
 * by the test bodies, so Setup must run first. Forms are driven by setting their private controls
 * through Ctl and invoking private handlers through Db005.Click and Db005.Call. Modal dialogs are
 * answered by timers, and every test finishes by reading the saved rows back with SQL. The xUnit
 * collection keeps these tests from running in parallel with the others in "GlobalDB", and the
 * shared static state depends on that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting;
using Consulting.UserControls;
using CyviRix.DevExpress;
using DevExpress.XtraEditors;
using KS.Gantt;
using Ks.Consult;
using Xunit;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Enterprise.Tests.P005
{
	/// <summary>
	/// 005: проекты — диаграмма Ганта, мастера проекта закупки и поставки, карточки проектов
	/// (комиссия, сохранение), этап, документы проекта, лоты и товары, проверка дат этапа.
	/// </summary>
	[Collection("GlobalDB")]
	public class ProjectsTests
	{
		/// <summary>
		/// Shared local query object. Each Setup call replaces it, and every SQL check in a test
		/// goes through it.
		/// </summary>
		static QueryLocal ql;
		/// <summary>
		/// ID of the main organization created by Setup, regenerated for each test. Lot CustomerID
		/// and OrganizerID values are compared against it.
		/// </summary>
		static string orgId;

		/// <summary>
		/// Локальная база, какой её оставляет мастер первого запуска (своя организация, сотрудники,
		/// роль), справочник этапов (его приносит синхронизация) и простой классификатор 1–4.
		/// </summary>
		static void Setup(userTypes role)
		{
			// The logon has to come first because the organization row below stores
			// User.CurrentPrincipal.ID.
			Db005.LogonAdministrator();
			Torbetra.Windows.Forms.MainForm.Form = null;
			ql = Db005.FreshLocalDb();
			// userType is static and forms read it, so it is set before any form is built in the
			// test.
			UserControlBase.userType = role;
			orgId = Guid.NewGuid().ToString();
			// This parameter list is reused by the employee inserts, where @ID ties each employee
			// to the new organization.
			SortedList sl = new SortedList { { "@ID", orgId }, { "@U", User.CurrentPrincipal.ID } };
			ql.ExecuteNonQuery("INSERT INTO consOrganizationTable (ID, Name, IsMain, UserID) VALUES (@ID, 'ООО Ромашка', 1, @U)", sl);
			// The employees are inserted in this order. The commission test selects the chairman
			// by grid row and then checks which employee it got.
			foreach (string name in new[] { "Иванов", "Петрова" })
				ql.ExecuteNonQuery("INSERT INTO consEmployeeTable (ID, LastName, FirstName, Position, OrganizationID) VALUES ('" + Guid.NewGuid() + "', '" + name + "', 'И.', 'Юрист', @ID)", sl);
			// The two steps are chained: the DateEnd column of step 1 is the DateBegin column of
			// step 2. Both values are column names of consPurchaseTable. The Gantt and step tests
			// read these rows back by RusName and TypeID. INSERT OR REPLACE overwrites any rows
			// with the same keys that the fresh database already holds.
			ql.ExecuteNonQuery(@"INSERT OR REPLACE INTO consStepsOfPurchaseTable (TypeID, Active, DateBegin, DateEnd, Req, RusName, PurchaseType, UserType) VALUES
				(1, 1, 'CreateNoticeDate', 'DemandsAcceptance_DateEnd', '1', 'Приём заявок', 1, 1),
				(2, 1, 'DemandsAcceptance_DateEnd', 'ConsiderationOfDemands_1_DateEnd', '1', 'Рассмотрение заявок', 1, 1)", null);
			// Type 5 is what the supply-project tests insert directly as TypeID.
			ql.ExecuteNonQuery("INSERT OR REPLACE INTO consPurchaseTypeTable (ID, Name) VALUES (1, 'Открытый аукцион в электронной форме'), (5, 'Единственный поставщик')", null);
			Db005.SimpleQualifier();
		}

		/// <summary>
		/// Shorthand for reading a private field of a form, typed as the control the test needs.
		/// </summary>
		static T Ctl<T>(object form, string name) { return Db005.Field<T>(form, name); }

		/// <summary>
		/// Проект по мастеру заказчика: ОАЭФ, предмет, цена, площадка, все даты этапов (или, с lite,
		/// «2. Указание даты начала и завершения»: сегодня и через 6 недель), без своих лотов; с draft —
		/// «Сохранить как черновик».
		/// </summary>
		static DataRow WizardProject(string subject, string sum, bool lite = false, bool draft = false)
		{
			// WHERE 1=0 returns an empty table that still has the full schema, so NewRow has every
			// purchase column for the wizard to fill through ref.
			DataTable dt = ql.ExecuteQuery("SELECT * FROM consPurchaseTable WHERE 1=0", null);
			DataRow row = dt.NewRow();
			formWizardCreate w = new formWizardCreate(new Consulting.Query(), ref row);
			// The first Next leaves the opening page. The type radio button is on the page it
			// reaches.
			Db005.Click(w, "btnNext_Click");
			Ctl<RadioButton>(w, "rbTypePurchase1").Checked = true;
			Db005.Click(w, "btnNext_Click");
			Ctl<MemoEdit>(w, "mmNamePurchase").Text = subject;
			Ctl<TextEdit>(w, "edStartAmmountContract").Text = sum;
			Ctl<ComboBoxEdit>(w, "tePurcahseLink").Text = "http://jaltario-ast.ru/";
			Db005.Click(w, "btnNext_Click");
			// Each date edit of the stage page gets today plus 7·k days, in the dictionary's
			// order. The first gets today, the second today+7, the third today+14, and so on. The
			// customer test relies on CreateNoticeDate getting today.
			int k = 0;
			foreach (DateEdit de in Db005.Field<Dictionary<string, DateEdit>>(Db005.Field<object>(w, "cPurchaseFields"), "DateEditDict").Values)
				de.Text = DateTime.Today.AddDays(7 * k++).ToString("d MMMM yyy");
			// Start and end dates are filled either way. The lite flag only decides whether the
			// wizard uses them.
			Ctl<RadioButton>(w, "rbLiteEditDate").Checked = lite;
			Ctl<DateEdit>(w, "deProjectStartDate").EditValue = DateTime.Today;
			Ctl<DateEdit>(w, "deProjectEndDate").EditValue = DateTime.Today.AddDays(42);
			// These two Next clicks pass pages the test leaves as they are.
			Db005.Click(w, "btnNext_Click");
			Db005.Click(w, "btnNext_Click");
			Ctl<CheckEdit>(w, "ceSaveAsDraft").Checked = draft;
			Db005.Click(w, "btnNext_Click");
			// isSave is true only when the last Next actually saved. The returned row then carries
			// the new project's ID.
			Assert.True(Db005.Field<bool>(w, "isSave"));
			return row;
		}

		[Fact]
		public void ShareProject_UploadsItsLotsAndGoods_AndTheOwnerStillSavesIt()
		{
			Setup(userTypes.customer);
			string id = WizardProject("Поставка бумаги", "250000")["ID"].ToString();
			// One good is attached to every lot of the project. The wizard created a single
			// default lot, so this adds exactly one good.
			ql.ExecuteNonQuery("INSERT INTO consGoodTable (ID, LotID, Subject) SELECT 'good-1', ID, 'Бумага А4' FROM consLotTable", null);
			// The global tables are recreated empty, so the counts below can only come from this
			// upload.
			foreach (BaseObject o in new BaseObject[] { new ConsProjectPermissions(), new ConsPurchase(), new ConsLot(), new ConsGood() })
				Db005.Recreate(o);
			// The user table must exist before the colleague account can be saved into it.
			User.CreateInstance().CreateTable();
			User colleague = User.CreateInstance();
			colleague.Name = "colleague"; colleague.Password = "Пароль-1"; colleague.Enable = true;
			colleague.Save();

			// «Поделиться» проектом с коллегой (formPurchaseProject → formGrantPermissions)
			formGrantPermissions grant = new formGrantPermissions();
			// guid and type are set before the Shown handler runs, because that handler is what
			// the grant is built from.
			grant.guid = id;
			grant.type = "prj_customer";
			Db005.Call(grant, "formGrantPermissions_Shown", grant, EventArgs.Empty);
			Ctl<LookUpEdit>(grant, "luUser").EditValue = colleague.ID;
			Db005.Click(grant, "btnAdd_Click");

			// The lot is read from the global store. It must carry the main organization as
			// customer, which proves the share uploaded it.
			ConsLot lot = (ConsLot)BaseObject.FetchByField(ConsLot.EntryName, "PurchaseID", id, false);
			Assert.Equal(orgId, lot["CustomerID"]);
			// Exactly one good in the global table: the one inserted above, uploaded once.
			Assert.Equal(1, new CyraTia.DataBase.Query(ConsGood.ObjectType).QueryRowsCount());
			// сохранение проекта владельцем выгружает его снова
			Consulting.Sync.db_sync_local2global save = new Consulting.Sync.db_sync_local2global();
			// The owner saves the same project again as a customer object. ErrorSync.none means
			// the second upload also succeeds.
			save.ID = id;
			save.SOT = Consulting.Sync.ObjectType.Customer;
			Assert.Equal(Consulting.Sync.db_sync_local2global.ErrorSync.none, save.SaveToDB());
		}

		[Fact]
		public void CustomerWizard_SavesProjectWithDatesAndDefaultLot()
		{
			Setup(userTypes.customer);
			DataRow row = WizardProject("Поставка канцтоваров", "150000");

			DataTable p = ql.ExecuteQuery("SELECT * FROM consPurchaseTable", null);
			Assert.Single(p.Rows);
			Assert.Equal("Поставка канцтоваров", p.Rows[0]["Subject"]);
			Assert.Equal("http://jaltario-ast.ru/", p.Rows[0]["Link"]);
			// IsDraft is "0" because WizardProject was called without draft.
			Assert.Equal("0", p.Rows[0]["IsDraft"].ToString());
			// CreateNoticeDate is the first date edit, which got today with k = 0.
			Assert.Equal(DateTime.Today, Convert.ToDateTime(p.Rows[0]["CreateNoticeDate"]));
			Assert.Equal(p.Rows[0]["ID"].ToString(), row["ID"].ToString());
			DataTable lots = ql.ExecuteQuery("SELECT Subject, StartPrice, CustomerID FROM consLotTable", null);
			// The default lot takes the wizard's contract sum, in its text form, as its start
			// price.
			Assert.Equal("150000", lots.Rows[0]["StartPrice"]);
			Assert.Equal(orgId, lots.Rows[0]["CustomerID"]);
		}

		[Fact]
		public void Gantt_DrawsWizardProjectAsGroupWithStepTasks()
		{
			Setup(userTypes.customer);
			WizardProject("Поставка мебели", "90000");
			// formMain has to exist before the navbar lookup, because constructing it is what
			// registers the link controls.
			formMain main = new formMain();
			ucGantt gantt = (ucGantt)NavBarUtil.Main.GetLinkControl(NavBarUtil.GetMenuKey("Консалтинг", "Проекты закупок"));

			// Мастер не заполняет chkOneSupplier*: без значения по умолчанию рисование падало.
			gantt.update();

			// Row 0 is the group of the only project. Its children are the two seeded steps, in
			// TypeID order.
			GroupItem g = gantt.ganttCanvas.ItemByRowIndex(0) as GroupItem;
			Assert.NotNull(g);
			Assert.StartsWith("Поставка мебели", g.Text);
			Assert.Equal(new[] { "Приём заявок", "Рассмотрение заявок" }, g.ChildItems.Select(t => t.Text).ToArray());
			main.Dispose();
		}

		[Fact]
		public void SupplierWizard_SavesSupplyProjectWithShortDates()
		{
			Setup(userTypes.supplier);
			// The empty row comes from the supply table's schema in the same way as in
			// WizardProject.
			DataTable dt = ql.ExecuteQuery("SELECT * FROM consPurchaseSupplierTable WHERE 1=0", null);
			DataRow row = dt.NewRow();
			formWizardCreateSupplier w = new formWizardCreateSupplier(new Consulting.Query(), ref row);
			// Focusing row 0 picks the first purchase type listed in the grid.
			Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(w, "gvType").FocusedRowHandle = 0;
			Db005.Click(w, "btnNext_Click");
			Db005.Click(w, "btnNext_Click");
			Ctl<MemoEdit>(w, "mmNamePurchase").Text = "Участие: поставка бумаги";
			Ctl<TextEdit>(w, "edStartAmmountContract").Text = "120000";
			Db005.Click(w, "btnNext_Click");
			Ctl<RadioButton>(w, "rbLiteEditDate").Checked = true;
			Ctl<DateEdit>(w, "deProjectStartDate").DateTime = DateTime.Today;
			Ctl<DateEdit>(w, "deProjectEndDate").DateTime = DateTime.Today.AddDays(20);
			// Запрос сохранения пишет @link, параметр называется @Link.
			for (int i = 0; i < 8 && !Db005.Field<bool>(w, "isSave"); i++)
				Db005.Click(w, "btnNext_Click");

			DataTable p = ql.ExecuteQuery("SELECT Subject, IsDraft, ProjectStartDate, ProjectEndDate FROM consPurchaseSupplierTable", null);
			Assert.Equal("Участие: поставка бумаги", p.Rows[0]["Subject"]);
			Assert.Equal(DateTime.Today.AddDays(20), Convert.ToDateTime(p.Rows[0]["ProjectEndDate"]));
		}

		[Fact]
		public void PurchaseWizardDate_ShownInItsFormat_CalendarOpensOnTheTypedDate_LongestShownWhole()
		{
			Setup(userTypes.customer);
			// The current culture is saved here and restored at the end. ru-RU makes "15.01.2027"
			// parse and gives Russian month names in the text.
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
			DataRow row = ql.ExecuteQuery("SELECT * FROM consPurchaseTable WHERE 1=0", null).NewRow();
			formWizardCreate w = new formWizardCreate(new Consulting.Query(), ref row);
			DateEdit start = Ctl<DateEdit>(w, "deProjectStartDate");
			// The picker is the first child control of the DateEdit. Reading Handle creates it, so
			// mouse handling and drawing work on a window that is never shown.
			Control picker = start.Controls[0];
			Assert.NotEqual(IntPtr.Zero, picker.Handle);
			PlanningTests.Type(start, "15.01.2027", false);
			// Щелчок по стрелке поля раскрывает календарь, второй — закрывает.
			MouseEventArgs arrow = new MouseEventArgs(MouseButtons.Left, 1, picker.Width - 5, picker.Height / 2, 0);
			Db005.Call(picker, "OnMouseDown", arrow);
			// The open calendar starts on the typed date, not on today.
			Assert.Equal(new DateTime(2027, 1, 15), Db005.Field<MonthCalendar>(picker, "month_calendar").SelectionStart);
			Db005.Call(picker, "OnMouseDown", arrow);
			Assert.Equal("15 января 2027", picker.Text);
			// Самая длинная дата видна целиком: у кнопки раскрытия, в последнем столбце поля, нет текста.
			PlanningTests.Type(start, "30.09.2027");
			// The arrow's rectangle comes from the picker itself. The column just left of it is
			// checked after drawing the longest month name.
			System.Drawing.Rectangle button = (System.Drawing.Rectangle)Db005.Call(picker, "get_drop_down_arrow_rect");
			System.Drawing.Bitmap shot = new System.Drawing.Bitmap(picker.Width, picker.Height);
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shot)) Db005.Call(picker, "Draw", picker.ClientRectangle, g);
			// Every pixel of that column, except 2 pixels at the top and bottom, must be the
			// window background, so no glyph of the text reaches the button.
			for (int y = 2; y < picker.Height - 2; y++) Assert.Equal(System.Drawing.SystemColors.Window.ToArgb(), shot.GetPixel(button.X - 1, y).ToArgb());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			w.Dispose();
		}

		[Fact]
		public void PurchaseProject_CommissionChairmanAndMembers()
		{
			Setup(userTypes.customer);
			string id = WizardProject("Поставка бумаги", "50000")["ID"].ToString();
			formPurchaseProject f = new formPurchaseProject(new Consulting.Query(), 1, id);

			// Kind 1 with focused row 1 makes that grid row the chairman. Kind 4 below adds a
			// member from the default focused row.
			formEmployee chairman = new formEmployee(new Consulting.Query(), 1, id);
			Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(chairman, "gvEmployee").FocusedRowHandle = 1;
			Db005.Click(chairman, "btnOk_Click");
			formEmployee member = new formEmployee(new Consulting.Query(), 4, id);
			Db005.Click(member, "btnOk_Click");
			// The card was built before the employees were saved, so the commission fields are
			// refilled from the database.
			Db005.Call(f, "fillComissionsInfo");

			Assert.StartsWith("И. Петрова", Ctl<ButtonEdit>(f, "beChairman").Text);
			// A DataSource that is not a DataTable yields -1 and fails the check. Otherwise
			// exactly one member row is expected.
			Assert.Equal(1, Ctl<DevExpress.XtraGrid.GridControl>(f, "gcComMembers").DataSource is DataTable t ? t.Rows.Count : -1);
		}

		[Fact]
		public void PurchaseProject_OfWizardWithStartAndEndDates_ReopensAndSavesThem()
		{
			Setup(userTypes.customer);
			// The third argument, lite, saves the project with start and end dates only.
			string id = WizardProject("Поставка бумаги", "50000", true)["ID"].ToString();
			formPurchaseProject f = new formPurchaseProject(new Consulting.Query(), 1, id);

			Assert.True(Ctl<RadioButton>(f, "rbLiteEditDate").Checked);
			// getParam is read from the reopened card. Its dates must be today and today+42, the
			// values WizardProject entered, which proves they were loaded back.
			SortedList p = (SortedList)Db005.Call(f, "getParam");
			Assert.Equal(DateTime.Today, p["@ProjectStartDate"]);
			Assert.Equal(DateTime.Today.AddDays(42), p["@ProjectEndDate"]);
		}

		[Fact]
		public void CustomerWizard_ProjectFinishedFromDraft_HoldsItsLotGoodAndStartEndDates()
		{
			Setup(userTypes.customer);
			// A draft project in lite mode, whose lot then gets a good.
			WizardProject("Поставка бумаги", "50000", true, true);
			ql.ExecuteNonQuery("INSERT INTO consGoodTable (ID, LotID, Subject) SELECT 'good-1', ID, 'Бумага А4' FROM consLotTable", null);
			DataRow row = ql.ExecuteQuery("SELECT * FROM consPurchaseTable WHERE 1=0", null).NewRow();
			formWizardCreate w = new formWizardCreate(new Consulting.Query(), ref row);
			Db005.Click(w, "btnNext_Click");
			// This choice makes the wizard continue from an existing project instead of starting
			// blank.
			Ctl<RadioButton>(w, "rbTemplateProject").Checked = true;
			// без дат начала и завершения мастер предложил бы сохранить черновик
			Timer ok = Db005.AnswerDialogs(null, "OK");
			// Five Next clicks finish the wizard. The third one reaches the lots page, where the
			// draft's good must already be listed.
			for (int i = 0; i < 5; i++)
			{
				Db005.Click(w, "btnNext_Click");
				// страница лотов показывает товар лота черновика
				if (i == 2) Assert.Equal(1, Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(w, "gvGoods").RowCount);
			}
			ok.Stop();

			// The wizard wrote the new project's ID into row. Every check below is filtered by it.
			SortedList id = new SortedList { { "@ID", row["ID"] } };
			DataTable p = ql.ExecuteQuery("SELECT IsDraft, ProjectStartDate, ProjectEndDate FROM consPurchaseTable WHERE ID = @ID", id);
			Assert.Equal("0", p.Rows[0]["IsDraft"].ToString());
			Assert.Equal(DateTime.Today, Convert.ToDateTime(p.Rows[0]["ProjectStartDate"]));
			Assert.Equal(DateTime.Today.AddDays(42), Convert.ToDateTime(p.Rows[0]["ProjectEndDate"]));
			// The good is joined through its lot to the new project, so it must have been carried
			// over from the draft.
			Assert.Equal("Бумага А4", ql.ExecuteQueryScalar("SELECT g.Subject FROM consGoodTable g INNER JOIN consLotTable l ON g.LotID = l.ID WHERE l.PurchaseID = @ID", id));
		}

		[Fact]
		public void SupplyProject_SaveKeepsShortDates()
		{
			Setup(userTypes.supplier);
			string id = Guid.NewGuid().ToString();
			// The supply project is inserted directly with type 5, bypassing the wizard.
			ql.ExecuteNonQuery("INSERT INTO consPurchaseSupplierTable (ID, OrganizationID, Subject, TypeID, TypeOrder, SumStart, CreateDate, ChangeDate) VALUES (@ID, @O, 'Поставка столов', 5, 1, '80000', current_timestamp, current_timestamp)",
				new SortedList { { "@ID", id }, { "@O", orgId } });
			formPurchaseProjectSupplier f = new formPurchaseProjectSupplier(new Consulting.Query(), 1, id, null, null);
			Ctl<RadioButton>(f, "rbLiteEditDate").Checked = true;
			Ctl<DateEdit>(f, "deProjectStartDate").DateTime = DateTime.Today;
			Ctl<DateEdit>(f, "deProjectEndDate").DateTime = DateTime.Today.AddDays(30);
			// The parameters come from getParam, with @IsDraft added by hand. They are stored in
			// the private filledField, and acPurchaseSave then runs with that field.
			SortedList p = (SortedList)Db005.Call(f, "getParam");
			p.Add("@IsDraft", 0);
			f.GetType().GetField("filledField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, p);
			f.acPurchaseSave();

			DataTable dt = ql.ExecuteQuery("SELECT ProjectStartDate, ProjectEndDate FROM consPurchaseSupplierTable", null);
			// The end date read back must be today+30, as set in the short-date mode.
			Assert.Equal(DateTime.Today.AddDays(30), Convert.ToDateTime(dt.Rows[0]["ProjectEndDate"]));
		}

		[Fact]
		public void SupplyProject_AttachmentJustSaved_Exports()
		{
			Setup(userTypes.supplier);
			string id = Guid.NewGuid().ToString();
			ql.ExecuteNonQuery("INSERT INTO consPurchaseSupplierTable (ID, OrganizationID, Subject, TypeID, TypeOrder, SumStart, CreateDate, ChangeDate) VALUES (@ID, @O, 'Поставка столов', 5, 1, '80000', current_timestamp, current_timestamp)",
				new SortedList { { "@ID", id }, { "@O", orgId } });
			// A unique export folder and a unique source file keep parallel or repeated runs
			// apart.
			string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"))).FullName;
			string file = Path.Combine(Path.GetTempPath(), "Смета-" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(file, "Смета на столы");
			formPurchaseProjectSupplier f = new formPurchaseProjectSupplier(new Consulting.Query(), 1, id, null, null);
			Db005.Call(f, "fillAttachPage");
			// File dialogs can change the process's current directory, so it is saved here and
			// restored afterwards.
			string cwd = Directory.GetCurrentDirectory();
			// «Добавить» (выбор файла — «Open»), «Сохранить», выбор строки, «Экспорт» (папка — «OK»).
			Timer t = Db005.AnswerDialogs(file, "Open", "OK");
			f.acAttachmentAdd();
			Db005.Call(f, "acSaveAttachment");
			// Row 0 is the attachment just saved, and exportAttach copies the focused row.
			Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvAttachment").FocusedRowHandle = 0;
			Ctl<FolderBrowserDialog>(f, "fbgExport").SelectedPath = dir;
			Db005.Call(f, "exportAttach");
			t.Stop();
			Directory.SetCurrentDirectory(cwd);

			// The exported copy keeps the source file name and content.
			Assert.Equal("Смета на столы", File.ReadAllText(Path.Combine(dir, Path.GetFileName(file))));
			Directory.Delete(dir, true);
			File.Delete(file);
		}

		[Fact]
		public void PurchaseStep_SavesStepDatesIntoItsPurchaseColumns()
		{
			Setup(userTypes.customer);
			string id = WizardProject("Поставка стульев", "70000")["ID"].ToString();
			// Step 2 maps to the DemandsAcceptance_DateEnd and ConsiderationOfDemands_1_DateEnd
			// columns. A start of today+3 and an end of today+9 must therefore land in those two
			// purchase columns.
			formPurchaseStep f = new formPurchaseStep(new Consulting.Query(), 1, id, 2, "");
			Assert.Equal("Рассмотрение заявок", Ctl<TextEdit>(f, "teStepName").Text);
			Ctl<DateEdit>(f, "deDateStart").EditValue = DateTime.Today.AddDays(3);
			Ctl<DateEdit>(f, "deDateEnd").EditValue = DateTime.Today.AddDays(9);
			Assert.True((bool)Db005.Call(f, "acSave"));

			DataTable dt = ql.ExecuteQuery("SELECT DemandsAcceptance_DateEnd, ConsiderationOfDemands_1_DateEnd FROM consPurchaseTable", null);
			Assert.Equal(DateTime.Today.AddDays(3), Convert.ToDateTime(dt.Rows[0][0]));
			Assert.Equal(DateTime.Today.AddDays(9), Convert.ToDateTime(dt.Rows[0][1]));
		}

		[Fact]
		public void PurchaseStep_WithoutStageDates_OpensWithItsAttachments()
		{
			Setup(userTypes.customer);
			string id = Guid.NewGuid().ToString();
			SortedList p = new SortedList { { "@ID", id } };
			// A bare purchase with no stage dates, plus one attachment row linked to it.
			ql.ExecuteNonQuery("INSERT INTO consPurchaseTable (ID, OrganizationID, Subject, TypeID) VALUES (@ID, '" + orgId + "', 'Поставка стульев', 1)", p);
			ql.ExecuteNonQuery("INSERT INTO consAttachmentPurchaseTable (ID, FileName, PurchaseID, CreateDate) VALUES ('a1', 'Смета.txt', @ID, current_timestamp)", p);
			// The timer closes any message box the card shows while it is being constructed.
			Timer t = Db005.AnswerDialogs(null, "OK");
			formPurchaseStep f = new formPurchaseStep(new Consulting.Query(), 1, id, 2, "");
			t.Stop();

			DataTable dt = (DataTable)Ctl<DevExpress.XtraGrid.GridControl>(f, "gcAttachment").DataSource;
			// Single() requires exactly one attachment row in the grid.
			Assert.Equal("Смета.txt", dt.Rows.Cast<DataRow>().Single()["FileName"]);
		}

		[Fact]
		public void PurchaseStep_AttachmentThatFailedToLoad_IsStoredBySavingAgain_EachOnce()
		{
			Setup(userTypes.customer);
			string id = WizardProject("Поставка стульев", "70000")["ID"].ToString();
			// Two temporary files, of which only the first is written now.
			string[] files = { Path.Combine(Path.GetTempPath(), "Смета-" + Guid.NewGuid().ToString("N") + ".txt"), Path.Combine(Path.GetTempPath(), "Договор-" + Guid.NewGuid().ToString("N") + ".txt") };
			File.WriteAllText(files[0], "Смета на стулья");
			formPurchaseStep f = new formPurchaseStep(new Consulting.Query(), 1, id, 2, "");
			// Два вложения, как их добавляет acAttachmentAdd; второго файла на диске ещё нет.
			DataTable att = Db005.Field<DataTable>(f, "dtAttachment");
			foreach (string file in files)
			{
				DataRow r = att.NewRow();
				r["FileName"] = file;
				r["CreateDate"] = DateTime.Now;
				att.Rows.Add(r);
			}
			Timer t = Db005.AnswerDialogs(null, "OK");
			// The first save fails because the second file is missing. After the file is written,
			// the second save succeeds.
			Assert.False((bool)Db005.Call(f, "acSave"));
			File.WriteAllText(files[1], "Договор поставки");
			Assert.True((bool)Db005.Call(f, "acSave"));
			t.Stop();
			foreach (string file in files) File.Delete(file);

			DataTable dt = ql.ExecuteQuery("SELECT FileName FROM consAttachmentPurchaseTable WHERE PurchaseID = @P", new SortedList { { "@P", id } });
			// Both names, in insertion order and each once. The first file is not stored a second
			// time by the retry.
			Assert.Equal(files, dt.Rows.Cast<DataRow>().Select(r => r["FileName"].ToString()).ToArray());
		}

		[Fact]
		public void ProjectDocuments_FromProjectBarListsItsAttachments()
		{
			Setup(userTypes.customer);
			string id = Guid.NewGuid().ToString();
			ql.ExecuteNonQuery("INSERT INTO consAttachmentPurchaseTable (ID, FileName, PurchaseID, CreateDate) VALUES ('a1', 'Смета.txt', @P, current_timestamp)", new SortedList { { "@P", id } });
			// The card finds its project through the group's PID property, just as a Gantt bar
			// would provide it.
			GroupItem project = new Gantt().AddGroup("Поставка канцтоваров");
			project.SetProperty("PID", id);
			formDocuments f = new formDocuments { gi = project, query = new Consulting.Query() };

			Db005.Call(f, "formDocuments_Shown", f, EventArgs.Empty);

			DataTable dt = (DataTable)Ctl<DevExpress.XtraGrid.GridControl>(f, "gcDocuments").DataSource;
			// Column 1 of the documents grid holds the file name.
			Assert.Equal("Смета.txt", dt.Rows.Cast<DataRow>().Single()[1]);
		}

		[Fact]
		public void ProjectDocument_FromTemplate_ExportsAsRtfNamedByTemplateAndDate()
		{
			Setup(userTypes.customer);
			string id = WizardProject("Поставка мебели", "90000")["ID"].ToString();
			string tpl = Guid.NewGuid().ToString();
			// The template body is RTF, zipped by ql.zipping and passed as a byte parameter
			// through the dictionary argument.
			ql.ExecuteNonQuery("INSERT INTO consTemplateTable (ID, Name, TemplateCreateUserID, CreateDate, ChangeDate, PurchaseTypeID, ZippedData) VALUES (@ID, 'Извещение', @U, current_timestamp, current_timestamp, 1, @Z)",
				new SortedList { { "@ID", tpl }, { "@U", User.CurrentPrincipal.ID } }, new Dictionary<string, byte[]> { { "@Z", ql.zipping(@"{\rtf1\ansi Izveshchenie\par}") } });
			// Как кнопка «Добавить» на вкладке документов проекта (acTemplateAdd): новый документ по шаблону.
			formDocumentPrint doc = new formDocumentPrint(new Consulting.Query(), 0, id, tpl);
			Db005.Click(doc, "btnSave_Click");
			formPurchaseProject f = new formPurchaseProject(new Consulting.Query(), 1, id);
			f.fillDocument();
			// Tab 5 and row 0 are selected so that the export works on the saved document.
			Ctl<DevExpress.XtraTab.XtraTabControl>(f, "tcComplaint").SelectedTabPageIndex = 5;
			Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvDocumentToComplaint").FocusedRowHandle = 0;
			string dir = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Ctl<FolderBrowserDialog>(f, "fbgExport").SelectedPath = dir;
			string cwd = Directory.GetCurrentDirectory();
			// Окно выбора папки модальное: «OK» нажимает таймер.
			Timer t = new Timer { Interval = 100 };
			t.Tick += delegate
			{
				foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
					foreach (Button b in Db005.AllControls(dlg).OfType<Button>().Where(b => b.Text == "OK")) b.PerformClick();
			};
			t.Start();
			// Имя файла — текст даты создания: под русской культурой программы в нём точки, не «/».
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
			Db005.Call(f, "btnExport_ItemClick", null, null);
			// CreateDate is read while ru-RU is still active, so its text matches the name the
			// export built.
			string created = ql.ExecuteQueryScalar("SELECT CreateDate FROM consDocumentTable").ToString();
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			t.Stop();
			Directory.SetCurrentDirectory(cwd);

			// The colons of the time are replaced by underscores, so 10:15:00 becomes 10_15_00 in
			// the file name.
			string file = Path.Combine(dir, "Извещение_" + created.Replace(":", "_") + ".rtf");
			string rtf = File.ReadAllText(file);
			Assert.StartsWith(@"{\rtf1", rtf);
			Assert.Contains("Izveshchenie", rtf);
			Directory.Delete(dir, true);
		}

		[Fact]
		public void LotAndGood_AddedUnderProject()
		{
			Setup(userTypes.customer);
			// The empty OrganizerName and CustomerName columns give the lot row the shape the edit
			// form fills.
			DataTable lots = ql.ExecuteQuery("SELECT *, '' as OrganizerName, '' as CustomerName FROM consLotTable WHERE 1=0", null);
			DataRow lot = lots.NewRow();
			// The lot is created for purchase "p1" with start price "1000", and its ID is written
			// back into the row.
			formEditLot fl = new formEditLot(new Consulting.Query(), 0, "p1", "1000", "г. Казань", ref lot);
			Ctl<MemoEdit>(fl, "mmSubject").Text = "Лот 1";
			Db005.Click(fl, "btnOK_Click");
			DataRow good = ql.ExecuteQuery("SELECT * FROM consGoodTable WHERE 1=0", null).NewRow();
			// The good is linked to the lot through the lot ID that the previous form saved.
			formEditGood fg = new formEditGood(new Consulting.Query(), 0, lot["ID"].ToString(), ref good);
			Ctl<MemoEdit>(fg, "mmSubject").Text = "Бумага А4";
			Ctl<TextEdit>(fg, "edQuantity").Text = "10";
			Db005.Click(fg, "btnOK_Click");

			DataTable dt = ql.ExecuteQuery("SELECT l.PurchaseID, l.Subject, g.Subject, g.Quantity FROM consLotTable l JOIN consGoodTable g ON g.LotID = l.ID", null);
			// The joined row must match exactly. Quantity is stored as the text "10".
			Assert.Equal(new object[] { "p1", "Лот 1", "Бумага А4", "10" }, dt.Rows[0].ItemArray);
		}

		[Fact]
		public void Lot_SavedWithoutSupplyDate_IsListedAndEditedAgain()
		{
			Setup(userTypes.customer);
			string id = WizardProject("Поставка бумаги", "50000")["ID"].ToString();
			// Лот из «Лоты» заново открытой карточки.
			Func<formEditLot> open = () =>
			{
				formPurchaseProject f = new formPurchaseProject(new Consulting.Query(), 1, id);
				Db005.Call(f, "fillLotsPage");
				DataRow row = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvLots").GetDataRow(0);
				return new formEditLot(new Consulting.Query(), 1, id, ref row);
			};
			Timer t = Db005.AnswerDialogs(null, "OK");
			// The date goes empty, then set, then empty again. Each pass saves and reopens the
			// lot, and the value must come back unchanged, null included.
			foreach (object date in new object[] { null, new DateTime(2027, 3, 1), null })
			{
				formEditLot fl = open();
				Ctl<DateEdit>(fl, "edSupplyPeriod").EditValue = date;
				Db005.Click(fl, "btnOK_Click");
				Assert.Equal(date, Ctl<DateEdit>(open(), "edSupplyPeriod").EditValue);
			}
			t.Stop();
			// «Перенос в глобальную базу» лота без срока.
			Db005.Recreate(new ConsLot());
			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			admin.Show();
			Db005.Call(admin, "ShowSyncDB");
			foreach (CheckBox box in Db005.Field<CheckBox[]>(admin, "chkBoxsConsTables"))
				box.Checked = (Type)box.Tag == typeof(ConsLot);
			Db005.Call(admin, "btnSyncDBSync_ItemClick", null, null);
			admin.Dispose();
			Assert.Equal(1, new CyraTia.DataBase.Query(ConsLot.ObjectType).QueryRowsCount());
		}

		[Fact]
		public void Lot_EditedWithoutPickingFirmsAgain_KeepsThem_AndAClearedDateStaysCleared()
		{
			Setup(userTypes.customer);
			string id = WizardProject("Поставка бумаги", "50000")["ID"].ToString();
			SortedList p = new SortedList { { "@O", orgId }, { "@P", id } };
			// Organizer, customer and supply period are set, so the edit below can show whether
			// they are kept or cleared.
			ql.ExecuteNonQuery("UPDATE consLotTable SET OrganizerID = @O, CustomerID = @O, SupplyPeriod = '2027-03-01' WHERE PurchaseID = @P", p);
			formPurchaseProject f = new formPurchaseProject(new Consulting.Query(), 1, id);
			Db005.Call(f, "fillLotsPage");
			DataRow row = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvLots").GetDataRow(0);
			// «Изменить» лота: другой номер, срок поставки стёрт, организатор и заказчик не выбираются заново.
			Timer t = Db005.AnswerDialogs(null, "OK");
			formEditLot fl = new formEditLot(new Consulting.Query(), 1, id, ref row);
			Ctl<TextEdit>(fl, "edLotNumber").Text = "2";
			Ctl<DateEdit>(fl, "edSupplyPeriod").EditValue = null;
			Db005.Click(fl, "btnOK_Click");
			// Тот же лот снова из той же карточки.
			formEditLot again = new formEditLot(new Consulting.Query(), 1, id, ref row);
			t.Stop();

			DataTable dt = ql.ExecuteQuery("SELECT LotNumber, OrganizerID, CustomerID, SupplyPeriod FROM consLotTable WHERE PurchaseID = @P", p);
			// New number "2", both firms unchanged, and the period stored as DBNull.
			Assert.Equal(new object[] { "2", orgId, orgId, DBNull.Value }, dt.Rows[0].ItemArray);
			Assert.Null(Ctl<DateEdit>(again, "edSupplyPeriod").EditValue);
		}

		[Fact]
		public void DateStepInfo_MixedIntervalWithoutGapInterval_CountsWorkingDays()
		{
			// An empty holiday table with the expected columns means no day is counted as a
			// holiday.
			UserControlBase._dtHolidaysCalendar = new DataTable();
			foreach (string c in new[] { "DayOfMonth", "MONTH", "YEAR" })
				UserControlBase._dtHolidaysCalendar.Columns.Add(c, typeof(int));
			DateTime d = new DateTime(2026, 3, 2);
			DateStepInfo dsi = new DateStepInfo
			{
				TimeObjectInterval = new MinMaxInterval(3, 5),
				tha = DateStepInfo.TypeHolidaysAnalize.Смешанный_интервал_до_даты_этапа,
				PrevTimeObject = d, PrevTimeType = typeof(DateTime),
				EndTimeObject = d.AddDays(3), EndTimeType = typeof(DateTime)
			};
			// Без интервала до этапа: 4 рабочих дня от предыдущего этапа до конца входят в 3..5.
			Assert.True(dsi.isCorrect(d.AddDays(3)));
			// The end is moved to d+7, which falls outside the 3..5 range.
			dsi.EndTimeObject = d.AddDays(7);
			Assert.False(dsi.isCorrect(d.AddDays(7)));
			// Верхняя граница -1 — без предела: 8 рабочих дней не меньше 3.
			dsi.TimeObjectInterval = new MinMaxInterval(3, -1);
			Assert.True(dsi.isCorrect(d.AddDays(7)));
		}

		[Fact]
		public void LocalQuery_BindsParametersWhateverTheCaseInTheSql()
		{
			Setup(userTypes.customer);
			// The SQL spells @link and @id in lower case while the list keys are @Link and @ID.
			// The value still reaches the row.
			ql.ExecuteNonQuery("UPDATE consOrganizationTable SET Link = @link WHERE ID = @id", new SortedList { { "@Link", "http://x" }, { "@ID", orgId } });
			Assert.Equal("http://x", ql.ExecuteQueryScalar("SELECT Link FROM consOrganizationTable"));
		}
	}
}
