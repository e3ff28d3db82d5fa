/*
 * These tests drive the organisation and people screens the way a user would, working against a
 * fresh local database for each test. Each form's private controls and handlers are reached by
 * reflection, and the rows those handlers write are then read back with SQL. Setup resets the
 * shared static state, stores the role, and can insert the main organisation row, whose ID later
 * tests keep in orgId. Ctl and Call wrap the reflection lookups. Dialogs answers modal message
 * boxes from a timer on the same thread, so a handler that shows one returns instead of blocking.
 * Every test that touches the database calls Setup first, because ql, orgId and the
 * UserControlBase statics are shared, and the "GlobalDB" collection keeps these tests from running
 * in parallel with other classes in it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting;
using Consulting.UserControls;
using DevExpress.XtraEditors;
using Xunit;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Enterprise.Tests.P005
{
	/// <summary>
	/// 005: своя организация и люди — мастер первого запуска, сотрудники, карточки заказчика
	/// (с регистрацией через 006) и поставщика, контрагенты, планирование, смена типа участника,
	/// «О программе», мастер аккредитации, подпись файла.
	/// </summary>
	[Collection("GlobalDB")]
	public class OrganisationTests
	{
		/// <summary>
		/// Database handle of the current test, replaced by every Setup call; all the SQL
		/// assertions go through it.
		/// </summary>
		static QueryLocal ql;
		/// <summary>
		/// Set only when Setup is called with withOrg true; tests compare the OrganizationID column
		/// of new rows against it.
		/// </summary>
		static string orgId;

		/// <summary>
		/// Новая локальная база; with org — своя организация, какой её оставляет мастер первого запуска.
		/// </summary>
		static void Setup(userTypes role, bool withOrg)
		{
			// главное окно, закрытое другими тестами, не должно становиться владельцем диалогов
			Torbetra.Windows.Forms.MainForm.Form = null;
			// The administrator logon must come before the insert below, which stores
			// User.CurrentPrincipal.ID in the UserID column.
			Db005.LogonAdministrator();
			ql = Db005.FreshLocalDb();
			// Sets the static db_checked flag of QueryLocal to true; the binding flags match it
			// whether the field is public or not.
			typeof(QueryLocal).GetField("db_checked", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, true);
			// The role is kept in two places: the static UserControlBase.userType that controls
			// read, and the UserType setting in the database, which the wizard and user-type tests
			// assert.
			UserControlBase.userType = role;
			ql.setSettingsValue("UserType", role.ToString());
			// Without the organisation row the database has none at all, which the first-run
			// wizard test relies on when it asserts exactly one row after saving.
			if (!withOrg) return;
			orgId = Guid.NewGuid().ToString();
			SortedList sl = new SortedList { { "@ID", orgId }, { "@U", User.CurrentPrincipal.ID } };
			// The row is flagged main, customer and supplier at once, so both the customer and the
			// supplier card find it with IsMain=1; its INN and KPP are the same values the wizard
			// test types as valid.
			ql.ExecuteNonQuery(@"INSERT INTO consOrganizationTable (ID, Name, FullName, INN, KPP, Mail, Phone, IsMain, isCustomer, isSupplier, UserID, RoleID, LevelID, TypeID)
				VALUES (@ID, 'Ромашка', 'ООО «Ромашка»', '7707083893', '770701001', 'info@romashka.example', '+7 495 000 00 00', 1, 1, 1, @U, 1, 1, 1)", sl);
		}

		/// <summary>
		/// Shorthand for Db005.Field&lt;T&gt;, which reads a named member of a form or control.
		/// </summary>
		static T Ctl<T>(object form, string name) { return Db005.Field<T>(form, name); }

		static void Call(object o, string method, params object[] args)
		{
			// Finds the method by name among public and non-public instance methods; an unknown
			// name leaves GetMethod null and Invoke throws NullReferenceException, and any
			// exception inside the handler arrives wrapped in TargetInvocationException.
			o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
		}

		/// <summary>
		/// Закрывает окна сообщений (и другие модальные окна через onForm) по таймеру того же потока:
		/// они показываются модально, а тест работает без пользователя.
		/// </summary>
		sealed class Dialogs : IDisposable
		{
			/// <summary>
			/// Text of each message box in the order it was answered; tests assert Single or Empty,
			/// so one unexpected box fails them.
			/// </summary>
			public readonly List<string> Messages = new List<string>();
			/// <summary>
			/// This is the Windows Forms timer, so Tick runs on the UI thread through the message
			/// loop that a modal dialog pumps; it therefore fires while the handler under test is
			/// still blocked inside ShowDialog.
			/// </summary>
			readonly Timer timer = new Timer { Interval = 100 };

			/// <summary>
			/// onForm receives every other visible form, and returning true ends the scan for that
			/// tick. answer is a caption prefix compared case-insensitively after '&amp;' is
			/// removed, so "Yes" matches a button labelled "&amp;Yes".
			/// </summary>
			public Dialogs(Func<Form, bool> onForm = null, string answer = "OK")
			{
				timer.Tick += delegate
				{
					// Copied to a list first, because clicking a button closes a form and changes
					// OpenForms during the loop.
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					{
						if (!f.Visible) continue;
						// Message boxes are recognised by their runtime type name, not by caption.
						if (f.GetType().Name == "MessageBoxForm")
						{
							// The private msgbox_text field holds the message; when a form has no
							// such field, its caption is recorded instead.
							FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
							Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
							// The first button whose caption starts with answer is clicked; for
							// the default "OK", a box offering only Yes/No has no match.
							Button b = Db005.AllControls(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "").StartsWith(answer, StringComparison.OrdinalIgnoreCase));
							// Closing a box with no matching button still unblocks the handler,
							// and its text stays recorded in Messages.
							if (b != null) b.PerformClick(); else f.Close();
						}
						else if (onForm != null && onForm(f))
						{
							// At most one non-message form is handled per tick; the rest wait for
							// the next tick, 100 ms later.
							return;
						}
					}
				};
				// The timer starts in the constructor, so the using block must enclose the call
				// that shows the dialog.
				timer.Start();
			}

			/// <summary>
			/// Stopping and disposing here keeps this timer from answering dialogs shown later in
			/// the same test or in the next one.
			/// </summary>
			public void Dispose() { timer.Stop(); timer.Dispose(); }
		}

		[Fact]
		public void FirstRunWizard_SavesOrganisationDirectorAndRole()
		{
			// No organisation row exists, because the wizard itself is expected to create the only
			// one.
			Setup(userTypes.customer, false);
			formStartWorkWizard w = new formStartWorkWizard(new Consulting.Query());
			// The form is never shown, so its Load handler is invoked directly to fill its pages.
			Call(w, "formStartWorkWizard_Load", w, EventArgs.Empty);
			// Next, the customer tile, then Next again: this choice is what is later stored as
			// "customer" in both the employee row and the settings.
			Db005.Click(w, "btnNext_Click");
			Db005.Click(w, "peCustomer_Click");
			Db005.Click(w, "btnNext_Click");

			// ИНН в 8 цифр отмечается ошибкой ввода
			Ctl<TextEdit>(w, "teINN").Text = "77070838";
			// The Validating handler is called by hand with a fresh CancelEventArgs, since no
			// focus change happens on a form that is not shown.
			Call(w, "teINN_Validating", Ctl<TextEdit>(w, "teINN"), new System.ComponentModel.CancelEventArgs());
			Assert.Equal("Ошибка ввода данных", Ctl<ErrorProvider>(w, "errorProvider").GetError(Ctl<TextEdit>(w, "teINN")));

			Ctl<TextEdit>(w, "teINN").Text = "7707083893";
			Ctl<TextEdit>(w, "teKPP").Text = "770701001";
			Ctl<TextEdit>(w, "teFullName").Text = "ООО «Ромашка»";
			Ctl<TextEdit>(w, "teName").Text = "Ромашка";
			Ctl<TextEdit>(w, "teBankName").Text = "ПАО Банк";
			Ctl<TextEdit>(w, "teLastName").Text = "Иванов";
			Ctl<TextEdit>(w, "teFirstName").Text = "Иван";
			Ctl<TextEdit>(w, "tePosition").Text = "Директор";
			Ctl<TextEdit>(w, "teEmail").Text = "info@romashka.example";
			Ctl<TextEdit>(w, "tePhone").Text = "+7 495 000 00 00";
			Ctl<TextEdit>(w, "teContactEmail").Text = "ivanov@romashka.example";
			Ctl<TextEdit>(w, "teContactPhone").Text = "+7 495 000 00 01";
			// Step runs from 2 to 7 inclusive, giving six Next clicks; with fewer, the wizard does
			// not reach the point where it writes the database.
			for (int step = 2; step <= 7; step++)
				Db005.Click(w, "btnNext_Click");
			// сводка называет LastName фамилией
			Assert.Equal("Иванов", ((DataTable)Ctl<DevExpress.XtraGrid.GridControl>(w, "gcReq").DataSource).Select("Name = 'Фамилия'")[0]["Value"]);

			DataTable org = ql.ExecuteQuery("SELECT Name, INN, BankName, IsMain, isCustomer, EmployeeEcpID FROM consOrganizationTable");
			// Single also proves the wizard inserted the organisation once, not once per page.
			Assert.Single(org.Rows);
			Assert.Equal("7707083893", org.Rows[0]["INN"].ToString());
			Assert.Equal("ПАО Банк", org.Rows[0]["BankName"].ToString());
			Assert.Equal(true, org.Rows[0]["isCustomer"]);
			DataTable emp = ql.ExecuteQuery("SELECT ID, LastName, Position, Email, PhoneNumber, OrganizationType FROM consEmployeeTable");
			Assert.Equal("Иванов", emp.Rows[0]["LastName"].ToString());
			// The organisation points at the director through EmployeeEcpID, which must equal the
			// employee row's ID.
			Assert.Equal(emp.Rows[0]["ID"].ToString(), org.Rows[0]["EmployeeEcpID"].ToString());
			Assert.Equal("ivanov@romashka.example", emp.Rows[0]["Email"].ToString());
			// The contact phone ending 01, not the organisation phone ending 00, is the one that
			// goes into the employee's PhoneNumber.
			Assert.Equal("+7 495 000 00 01", emp.Rows[0]["PhoneNumber"].ToString());
			Assert.Equal("customer", emp.Rows[0]["OrganizationType"].ToString());
			// директор — сотрудник своей организации: его предлагает выбор членов комиссии проекта
			formEmployee commission = new formEmployee(new Consulting.Query(), 4, "p1");
			// Single proves the director is the one and only employee the commission chooser
			// offers.
			Assert.Equal("Иванов", Ctl<DataTable>(commission, "dtEmployee").Rows.Cast<DataRow>().Single()["LastName"]);
			commission.Dispose();
			// db_filled is written as "1" once the wizard completes.
			Assert.Equal("1", ql.getSettingsValue("db_filled").ToString());
			Assert.Equal("customer", ql.getSettingsValue("UserType").ToString());
		}

		[Fact]
		public void FirstRunWizard_ImportDb_TheProgramWorksOnTheImportedDb()
		{
			// своя база с проектом — копия, которую потом импортируют
			Setup(userTypes.customer, true);
			// Both settings are written into the database that is copied next, so they travel with
			// the import.
			ql.setSettingsValue("db_filled", "1");
			ql.setSettingsValue("UpdateOnStart", "0");
			// A non-draft project with a known subject; the query at the end finds it only if the
			// program really reads the imported file.
			ql.ExecuteNonQuery("INSERT INTO consPurchaseTable (ID, OrganizationID, Subject, IsDraft, SumStart) VALUES ('p-imp', @ID, 'Поставка бумаги', 0, '100000')", new SortedList { { "@ID", orgId } });
			string copy = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".db");
			// VACUUM INTO writes a consistent copy of the open SQLite database to the new file.
			ql.ExecuteNonQuery("VACUUM INTO '" + copy + "'", null);
			// первый запуск: базу создаёт сама программа (QueryLocal.Init), затем мастер с «Импорт БД»
			typeof(QueryLocal).GetProperty("_connection", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
			// Pooled connections keep the database file open; clearing them lets File.Delete
			// remove LocalDB.db.
			System.Data.SQLite.SQLiteConnection.ClearAllPools();
			File.Delete(Path.Combine(Application.StartupPath, "LocalDB.db"));
			// With the file gone, Init creates a new empty database, as on a first start.
			Assert.True(ql.Init());
			// The main form exists while the import runs; it is disposed afterwards and
			// MainForm.Form cleared, as at the start of Setup.
			Ks.Consult.formMain main = new Ks.Consult.formMain();
			UserControlBase.isLoad = false;
			formStartWorkWizard w = new formStartWorkWizard(new Consulting.Query());
			Call(w, "formStartWorkWizard_Load", w, EventArgs.Empty);
			// onForm waits for the file dialog, recognised by a ComboBox showing "LocalDB.db",
			// puts the copy's path there and accepts it; message boxes are answered "Yes".
			using (Dialogs d = new Dialogs(f =>
			{
				ComboBox name = Db005.AllControls(f).OfType<System.Windows.Forms.ComboBox>().FirstOrDefault(c => c.Text == "LocalDB.db");
				// Returning false lets the timer keep scanning the other open forms in the same
				// tick.
				if (name == null) return false;
				name.Text = copy;
				// BeginInvoke queues the click to run after the Tick handler returns, rather than
				// nesting it inside the tick.
				f.BeginInvoke((MethodInvoker)((Button)f.AcceptButton).PerformClick);
				return true;
			}, "Yes"))
				Db005.Click(w, "btnImportDB_Click");
			main.Dispose();
			Torbetra.Windows.Forms.MainForm.Form = null;
			// The copy can be deleted here because the import has already finished.
			File.Delete(copy);

			Assert.Equal(-1, w.error_code);
			// The freshly initialised database had no projects, so finding this single subject
			// shows the imported data is the data now in use.
			fillDocuments projects = new fillDocuments(new Consulting.Query(), DraftOrDoc.DocsOnly);
			projects.exec();
			Assert.Equal("Поставка бумаги", projects.dtComplaint.Rows.Cast<DataRow>().Single()["Subject"]);
		}

		[Fact]
		public void Employees_AddRequiresAllFieldsThenSaves_AndTheSelectedRowIsReadable_AndClosesCleanly()
		{
			Setup(userTypes.customer, true);
			formResourcesEdit f = new formResourcesEdit();
			Ctl<TextEdit>(f, "teLastName").Text = "Петров";
			Ctl<TextEdit>(f, "teFirstName").Text = "Пётр";
			// Only the two name fields are filled, so the save must be refused with exactly one
			// message.
			using (Dialogs d = new Dialogs())
			{
				Call(f, "btnSave_ItemClick", null, null);
				Assert.Equal("Перед сохранением пользователя заполните все поля.", d.Messages.Single());
			}
			Ctl<TextEdit>(f, "teSecondName").Text = "Петрович";
			Ctl<TextEdit>(f, "tePassportSeries").Text = "4501";
			Ctl<TextEdit>(f, "tePassportNumber").Text = "123456";
			Ctl<TextEdit>(f, "tePosition").Text = "Юрист";
			Ctl<TextEdit>(f, "teEmail").Text = "petrov@romashka.example";
			Ctl<TextEdit>(f, "tePhoneNumber").Text = "+7 495 000 00 03";
			// This save runs without Dialogs, so any message box it showed would hang the test;
			// passing means it saved silently.
			Call(f, "btnSave_ItemClick", null, null);

			DataTable emp = ql.ExecuteQuery("SELECT LastName, Position, OrganizationID, OrganizationType FROM consEmployeeTable");
			Assert.Single(emp.Rows);
			Assert.Equal("Юрист", emp.Rows[0]["Position"].ToString());
			// A new employee belongs to the main organisation inserted by Setup and takes its
			// customer type.
			Assert.Equal(orgId, emp.Rows[0]["OrganizationID"].ToString());
			Assert.Equal("customer", emp.Rows[0]["OrganizationType"].ToString());

			// Страница «Ресурсы», строка сотрудника выделена: «Права и роли» на цвете выделения, как «Должность».
			UserControlBase.isLoad = true;
			Ks.Consult.formMain main = new Ks.Consult.formMain();
			// The menu key is built from the group and item captions; ShowPage and GetLinkControl
			// use it to reach the same page instance.
			string key = CyviRix.DevExpress.NavBarUtil.GetMenuKey("Консалтинг", "Ресурсы");
			main.ShowPage(key);
			ucResources page = (ucResources)CyviRix.DevExpress.NavBarUtil.Main.GetLinkControl(key);
			DevExpress.XtraGrid.Views.Grid.GridView gv = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvEmployee");
			// Row 0 is selected so that both compared cells are drawn in their selected state.
			gv.SelectRows(0, 0);
			// The grid control hosts a DataGridView two levels down; the cast throws if that
			// nesting changes.
			DataGridView grid = (DataGridView)Ctl<Control>(page, "gcEmployee").Controls[0].Controls[0];
			using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(grid.Width, grid.Height))
			{
				// DrawToBitmap renders the grid into the image without the window being shown.
				grid.DrawToBitmap(shot, grid.ClientRectangle);
				System.Drawing.Rectangle rights = grid.GetCellDisplayRectangle(1, 0, false), position = grid.GetCellDisplayRectangle(2, 0, false);
				// Each sample point sits 3 px inside the right edge and 2 px below the top of its
				// cell, away from left-aligned text, so it reads the background; equal colours
				// mean both columns use the same highlight.
				Assert.Equal(shot.GetPixel(position.Right - 3, position.Top + 2), shot.GetPixel(rights.Right - 3, rights.Top + 2));
			}
			UserControlBase.isLoad = false;
			// главное окно закрывается со строкой сотрудника выделенной: сетка, удаляясь, не сообщает о снятом выделении
			main.Dispose();
			Torbetra.Windows.Forms.MainForm.Form = null;
		}

		[Fact]
		public void CustomerCard_ChecksKppAndSaves()
		{
			Setup(userTypes.customer, true);
			// The card loads the main organisation when it is constructed, as the name check
			// shows.
			formCustomerInfo f = new formCustomerInfo();
			Assert.Equal("Ромашка", Ctl<TextEdit>(f, "teName").Text);
			// An eight-digit KPP is rejected on save with one message; the nine-digit value below
			// is accepted.
			Ctl<TextEdit>(f, "teKPP").Text = "77070100";
			using (Dialogs d = new Dialogs())
			{
				Db005.Click(f, "btnSave_Click");
				Assert.Equal("Неверный КПП", d.Messages.Single());
			}
			Ctl<TextEdit>(f, "teKPP").Text = "770701002";
			Ctl<TextEdit>(f, "teFax").Text = "+7 495 000 00 01";
			Db005.Click(f, "btnSave_Click");

			// Only the main organisation row is checked, since the card edits that row.
			DataTable org = ql.ExecuteQuery("SELECT KPP, Fax FROM consOrganizationTable WHERE IsMain=1");
			Assert.Equal("770701002", org.Rows[0]["KPP"].ToString());
			Assert.Equal("+7 495 000 00 01", org.Rows[0]["Fax"].ToString());
		}

		/// <summary>
		/// Вложение, добавленное в карточку заказчика, записывается при сохранении. Если файл тогда
		/// не прочитался, вложение остаётся несохранённым, и следующее сохранение без закрытия
		/// карточки («Готово») записывает его.
		/// </summary>
		[Fact]
		public void CustomerCard_SavesAddedAttachment_AlsoAfterAFailedTry()
		{
			Setup(userTypes.customer, true);
			// The file is not created yet, so the first save cannot read it.
			string file = Path.Combine(Path.GetTempPath(), "charter-" + Guid.NewGuid().ToString("N") + ".txt");
			formCustomerInfo f = new formCustomerInfo();
			// как после выбора файла в acAttachmentAdd
			DataTable attachments = Ctl<DataTable>(f, "dtAttachment");
			// Only FileName and CreateDate are set, as acAttachmentAdd would set them after a file
			// is picked.
			DataRow row = attachments.NewRow();
			row["FileName"] = file;
			row["CreateDate"] = DateTime.Now;
			attachments.Rows.Add(row);
			using (Dialogs d = new Dialogs())
			{
				Db005.Click(f, "btnComplete_Click");
				// The error text is the prefix followed by the full path of the unreadable file.
				Assert.Equal("Ошибка при сохранении " + file, d.Messages.Single());
				// The file appears between the two tries, with the card still open.
				File.WriteAllText(file, "Устав");
				Db005.Click(f, "btnComplete_Click");
				// The count stays at one: the retry showed no message, and the row below proves it
				// was written.
				Assert.Single(d.Messages);
			}
			Assert.Equal(file, ql.ExecuteQuery("SELECT FileName FROM consAttachmentOrganizationTable").Rows.Cast<DataRow>().Single()["FileName"]);
			File.Delete(file);
		}

		/// <summary>
		/// Вложение, удалённое из списка вложений карточки заказчика, удаляется из базы при сохранении.
		/// </summary>
		[Fact]
		public void CustomerCard_DeletesRemovedAttachment()
		{
			Setup(userTypes.customer, true);
			// A stored attachment of the main organisation, for the card to load into its list.
			ql.ExecuteNonQuery("INSERT INTO consAttachmentOrganizationTable (ID, FileName, OrganizationID, CreateDate) VALUES ('a1', 'Устав.txt', @O, current_timestamp)", new SortedList { { "@O", orgId } });
			formCustomerInfo f = new formCustomerInfo();
			// Focusing row 0 makes acAttachDel act on the seeded attachment.
			Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvAttachment").FocusedRowHandle = 0;
			// "Yes" answers the delete confirmation.
			using (Dialogs d = new Dialogs(null, "Yes"))
				f.acAttachDel();
			Db005.Click(f, "btnSave_Click");
			// The row is gone only after the save, so the deletion is deferred until then.
			Assert.Equal(0, ql.ExecuteQuery("SELECT ID FROM consAttachmentOrganizationTable").Rows.Count);
		}

		/// <summary>
		/// «Регистрация» карточки заказчика: сводка заполненных полей, затем заявление уходит в сервис
		/// регистрации 006 (замена stubs/RegistrationService) с подписью выбранным сертификатом.
		/// Сертификат с CN последним ("O=..., CN=...") тоже попадает в список.
		/// </summary>
		[Fact]
		public void CustomerCard_RegistersWithCertificate()
		{
			Setup(userTypes.customer, true);
			// The same password opens the PFX here and is passed to certmgr below.
			string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "P006", "signer.pfx");
			X509Certificate2 cert = new X509Certificate2(pfx, "test006", X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
			// Mono's X509Store.Add keeps no private key: certmgr imports it (the 006 tests may have it there already).
			X509Store my = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			my.Open(OpenFlags.ReadOnly);
			// added is true only if the thumbprint is not yet in the store; only then does this
			// test install the certificate and remove it in finally, so a copy left by other tests
			// stays.
			bool added = my.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false).Count == 0;
			my.Close();
			if (added)
				Process.Start(new ProcessStartInfo("certmgr", "-add -c -p test006 My \"" + pfx + "\"") { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
			string dir = Path.Combine(Path.GetTempPath(), "p005reg-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// The key stored here matches the PublicAuthorizationKey setting assigned below.
			File.WriteAllText(Path.Combine(dir, "accounts.xml"), "<accounts><publickey key=\"PUBLIC-005\"/></accounts>");
			// Binding port 0 makes the system pick a free port, which is then released for the
			// registration server.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			try
			{
				using (RegistrationService.RegistrationServer server = new RegistrationService.RegistrationServer(port, dir))
				{
					server.Start();
					// The service URL setting is pointed at the local server before the card is
					// created.
					NorleRen.Properties.Settings.Default["NorleRen_ru_jaltario_ast_gov2test_CommonService"] = server.Url;
					NorleRen.Properties.Settings.Default["PublicAuthorizationKey"] = "PUBLIC-005";

					formCustomerInfo f = new formCustomerInfo();
					// The Paint handler is what fills the certificate lookup, so it is invoked
					// directly on the hidden form.
					Call(f, "luSert_Paint", null, null);
					DataTable certs = (DataTable)Ctl<LookUpEdit>(f, "luSert").Properties.DataSource;
					Assert.Equal("Тестовый Подписант 006", certs.Select("Thumbprint='" + cert.Thumbprint + "'")[0]["Subject"]);

					// The lookup's value is the thumbprint, which is the key column of its data
					// source.
					Ctl<LookUpEdit>(f, "luSert").EditValue = cert.Thumbprint;
					Ctl<TextEdit>(f, "teLogin").Text = "romashka";
					Ctl<TextEdit>(f, "tePasswd").Text = "secret";
					Ctl<TextEdit>(f, "teConfirmPasswd").Text = "secret";
					foreach (string[] p in new[] { new[] { "teLastName", "Иванов" }, new[] { "teFirstName", "Иван" }, new[] { "tePosition", "Директор" },
						new[] { "teBasis", "Устав" }, new[] { "teContactEmail", "ivanov@romashka.example" }, new[] { "teContactPhone", "+7 495 000 00 02" } })
						Ctl<TextEdit>(f, p[0]).Text = p[1];

					// Первая попытка: без ОГРН и адреса сводка не даёт сохранить — заявление не уходит.
					string missing = "";
					// onForm handles the required-fields summary: it records the names of rows
					// whose IsFilled is '0', then presses Save if it is enabled and Cancel
					// otherwise.
					using (Dialogs d = new Dialogs(form =>
					{
						formRequirementFields summary = form as formRequirementFields;
						if (summary == null) return false;
						// Cleared on each showing, so after the second attempt it holds only that
						// summary's gaps.
						missing = "";
						foreach (DataRow r in ((DataTable)summary.gcReq.DataSource).Select("IsFilled='0'")) missing += r["Name"] + ";";
						if (summary.btnSave.Enabled) Db005.Click(form, "btnSave_Click"); else Db005.Click(form, "btnCancel_Click");
						return true;
					}))
					{
						Db005.Click(f, "btnReg_Click");
						Assert.Contains("ОГРН;", missing);
						// No message box means nothing was sent on the refused attempt.
						Assert.Empty(d.Messages);

						foreach (string[] p in new[] { new[] { "teOGRN", "1027700132195" }, new[] { "tePostCode", "101000" }, new[] { "teRegion", "Москва" }, new[] { "teCity", "Москва" }, new[] { "teStreet", "Тверская" },
							new[] { "teHome", "1" }, new[] { "teBankName", "ПАО Банк" }, new[] { "teBik", "044525225" }, new[] { "teSettlementAccount", "40702810900000000001" }, new[] { "teSecondName", "Иванович" } })
							Ctl<TextEdit>(f, p[0]).Text = p[1];
						Ctl<CheckEdit>(f, "ceEqual").Checked = true;
						Db005.Click(f, "btnReg_Click");
						// An empty string means every row of the second summary counted as filled,
						// so Save was pressed.
						Assert.Equal("", missing);
						// Exactly one box is shown, the success message after the server accepted
						// the request.
						Assert.Contains("зарегистрирован", d.Messages.Single());
					}
				}
			}
			finally
			{
				if (added)
				{
					// The store is reopened for writing only to remove the certificate this test
					// added.
					my.Open(OpenFlags.ReadWrite);
					foreach (X509Certificate2 c in my.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false))
						my.Remove(c);
					my.Close();
				}
				// Deleted recursively with the accounts file the server read.
				Directory.Delete(dir, true);
			}
		}

		/// <summary>
		/// Вложение карточки поставщика, файл которого при сохранении не прочитался, записывается
		/// следующим сохранением; удалённое из списка вложение удаляется из базы.
		/// </summary>
		[Fact]
		public void SupplierCard_SavesAttachmentAfterAFailedTry_DeletesRemovedOne()
		{
			// The supplier role, with the same main organisation row as the customer tests.
			Setup(userTypes.supplier, true);
			string file = Path.Combine(Path.GetTempPath(), "charter-" + Guid.NewGuid().ToString("N") + ".txt");
			formSupplierInfo f = new formSupplierInfo(new Consulting.Query());
			DataTable attachments = Ctl<DataTable>(f, "dtAttachment");
			DataRow row = attachments.NewRow();
			// Only FileName is set here; the save still writes the row once the file can be read.
			row["FileName"] = file;
			attachments.Rows.Add(row);
			using (Dialogs d = new Dialogs())
			{
				Db005.Click(f, "btnComplete_Click");
				Assert.Equal("Ошибка при сохранении " + file, d.Messages.Single());
				File.WriteAllText(file, "Устав");
				Db005.Click(f, "btnComplete_Click");
				Assert.Single(d.Messages);
			}
			// One row after the successful retry.
			Assert.Equal(1, ql.ExecuteQuery("SELECT ID FROM consAttachmentOrganizationTable").Rows.Count);
			// The file can go before the deletion below, since removing an attachment does not
			// read it.
			File.Delete(file);
			Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvAttachment").FocusedRowHandle = 0;
			using (Dialogs d = new Dialogs(null, "Yes"))
				f.acAttachDel();
			// Complete after the removal deletes the row; the count drops from 1 to 0.
			Db005.Click(f, "btnComplete_Click");
			Assert.Equal(0, ql.ExecuteQuery("SELECT ID FROM consAttachmentOrganizationTable").Rows.Count);
		}

		[Fact]
		public void SupplierCard_ChecksKppAndSaves()
		{
			Setup(userTypes.supplier, true);
			formSupplierInfo f = new formSupplierInfo(new Consulting.Query());
			// A four-digit KPP is rejected with one message.
			Ctl<TextEdit>(f, "teKPP").Text = "1234";
			using (Dialogs d = new Dialogs())
			{
				Db005.Click(f, "btnSave_Click");
				Assert.Equal("Неверный КПП", d.Messages.Single());
			}
			Ctl<TextEdit>(f, "teKPP").Text = "770701001";
			Ctl<TextEdit>(f, "teFax").Text = "+7 495 222 22 22";
			Db005.Click(f, "btnSave_Click");
			// The fax is written to the main organisation row after a valid KPP.
			Assert.Equal("+7 495 222 22 22", ql.ExecuteQuery("SELECT Fax FROM consOrganizationTable WHERE IsMain=1").Rows[0][0].ToString());
		}

		[Fact]
		public void Counterparty_RejectsWrongInnThenSaves()
		{
			Setup(userTypes.customer, true);
			// A fresh UserControlBase is assigned to the static ucb before the form is created.
			UserControlBase.ucb = new UserControlBase();
			formFirmEdit f = new formFirmEdit(new Consulting.Query(), 0);
			Ctl<TextEdit>(f, "edFirmName").Text = "ООО «Поставщик-1»";
			// This INN differs from the accepted one only in its last digit and must be refused
			// with "Неверный ИНН".
			Ctl<TextEdit>(f, "edFirmINN").Text = "7728168972";
			using (Dialogs d = new Dialogs())
			{
				Db005.Click(f, "btnFirmSave_Click");
				Assert.Equal("Неверный ИНН", d.Messages.Single());
			}
			Ctl<TextEdit>(f, "edFirmINN").Text = "7728168971";
			Ctl<CheckEdit>(f, "chkSupplier").Checked = true;
			Db005.Click(f, "btnFirmSave_Click");

			// The new counterparty is found by name, since its ID is generated by the form.
			DataTable firm = ql.ExecuteQuery("SELECT ID, INN, isSupplier, IsMain FROM consOrganizationTable WHERE Name='ООО «Поставщик-1»'");
			Assert.Equal("7728168971", firm.Rows[0]["INN"].ToString());
			Assert.Equal(true, firm.Rows[0]["isSupplier"]);

			// «Изменить» в списке контрагентов открывает его карточку
			using (Dialogs d = new Dialogs())
			{
				formFirmEdit edit = new formFirmEdit(new Consulting.Query(), 1, firm.Rows[0]["ID"].ToString());
				Assert.Empty(d.Messages);
				Assert.Equal("7728168971", Ctl<TextEdit>(edit, "edFirmINN").Text);
				// chkMain is a plain WinForms CheckBox; a counterparty must not be shown as the
				// main organisation.
				Assert.False(Ctl<CheckBox>(edit, "chkMain").Checked);
			}
		}

		/// <summary>
		/// Планирование запросов котировок: две закупки одной даты и номенклатуры дают одну точку
		/// (ID и предметы через group_concat), выбор закупки показывает обе.
		/// </summary>
		[Fact]
		public void Planning_GroupsQuotesAndChooserListsEach()
		{
			Setup(userTypes.customer, true);
			// Five days back, written as yyyy-MM-dd with no time part.
			string day = DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd");
			// Both purchases share the date, TypeID 2, NomenclatureID 1 and non-draft status;
			// their sums are 120000 and 80000.
			foreach (string[] p in new[] { new[] { "Бумага", "120000" }, new[] { "Ручки, карандаши", "80000" } })
			{
				SortedList sl = new SortedList { { "@ID", Guid.NewGuid().ToString() }, { "@Org", orgId }, { "@S", p[0] }, { "@Sum", p[1] }, { "@End", day } };
				ql.ExecuteNonQuery(@"INSERT INTO consPurchaseTable (ID, OrganizationID, Subject, TypeID, SumFinish, ProjectEndDate, IsDraft, NomenclatureID)
					VALUES (@ID, @Org, @S, 2, @Sum, @End, 0, 1)", sl);
			}
			planningData pd = new planningData(new Consulting.Query(), 2);
			pd.exec();
			pd.Projects(1);
			// Single: the two purchases collapse into one point.
			planningData.PurchInfo item = (planningData.PurchInfo)pd.PurchasetList.Cast<object>().Single();
			// 120000 + 80000 = 200000, the summed SumFinish of both rows.
			Assert.Equal(200000, item.sum);
			Assert.Equal(300000, ((planningData.PlanInfo)pd.PlanList[0]).sum);

			// The chooser receives the grouped id and subject of that one point.
			formPurchase chooser = new formPurchase(new Consulting.Query(), item.id, item.subj);
			DataTable list = (DataTable)Ctl<DevExpress.XtraGrid.GridControl>(chooser, "gcPurchase").DataSource;
			// One row per grouped purchase, each with its own subject.
			Assert.Equal(2, list.Rows.Count);
			Assert.Contains("Ручки, карандаши", list.Rows.Cast<DataRow>().Select(r => r["Subj"].ToString()));
		}

		/// <summary>
		/// Черновик и закупка другого способа с той же датой и номенклатурой в сумму точки не входят;
		/// закупка, завершённая сегодня (дата хранится со временем), входит.
		/// </summary>
		[Fact]
		public void Planning_SumsOnlyFinishedQuotesOfTheDay_NotDraftsOrOtherTypes()
		{
			Setup(userTypes.customer, true);
			string day = DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd");
			// Rows as (type, draft, sum, date): (2, 0, 120000, day), (2, 1, 50000, day), (5, 0,
			// 70000, day) and (2, 0, 30000, now). The draft and the type-5 row drop out, leaving
			// 30000 for today and 120000 for five days ago.
			foreach (object[] p in new[] { new object[] { 2, 0, "120000", day }, new object[] { 2, 1, "50000", day }, new object[] { 5, 0, "70000", day },
				new object[] { 2, 0, "30000", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") } })
			{
				SortedList sl = new SortedList { { "@ID", Guid.NewGuid().ToString() }, { "@Org", orgId }, { "@T", p[0] }, { "@D", p[1] }, { "@Sum", p[2] }, { "@End", p[3] } };
				ql.ExecuteNonQuery(@"INSERT INTO consPurchaseTable (ID, OrganizationID, Subject, TypeID, SumFinish, ProjectEndDate, IsDraft, NomenclatureID)
					VALUES (@ID, @Org, 'Бумага', @T, @Sum, @End, @D, 1)", sl);
			}
			planningData pd = new planningData(new Consulting.Query(), 2);
			// exec runs inside Dialogs so that any error box is captured; Empty asserts none
			// appeared.
			using (Dialogs d = new Dialogs())
			{
				pd.exec();
				Assert.Empty(d.Messages);
			}
			pd.Projects(1);
			// The expected array lists today's point first, then the older one.
			Assert.Equal(new double[] { 30000, 120000 }, pd.PurchasetList.Cast<planningData.PurchInfo>().Select(i => i.sum).ToArray());
		}

		[Fact]
		public void SwitchUserType_NeedsAChoiceThenStoresIt()
		{
			Setup(userTypes.customer, true);
			formUserTypeNew f = new formUserTypeNew();
			// Init reads the stored type, so the customer option starts checked.
			f.Init();
			Assert.True(Ctl<CheckEdit>(f, "ceCustomer").Checked);
			Ctl<CheckEdit>(f, "ceCustomer").Checked = false;
			using (Dialogs d = new Dialogs())
			{
				// With no option checked, OK is refused with one message and nothing is stored.
				Db005.Click(f, "btnOk_Click");
				Assert.Equal("Выберите тип участника.", d.Messages.Single());
			}
			Ctl<CheckEdit>(f, "ceSupplier").Checked = true;
			Db005.Click(f, "btnOk_Click");
			// The choice lands both in the form's userType and in the UserType setting.
			Assert.Equal(userTypes.supplier, f.userType);
			Assert.Equal("supplier", ql.getSettingsValue("UserType").ToString());
		}

		[Fact]
		public void About_ShowsUserAndDatabaseVersions()
		{
			Setup(userTypes.customer, true);
			// The form reads these static versions when it is constructed, so they are set first.
			UserControlBase.local_db_ver = 3;
			UserControlBase.global_db_ver = 4;
			formAbout f = new formAbout();
			// "administrator" is the user logged on by Setup.
			Assert.Equal("Пользователь: administrator", Ctl<LabelControl>(f, "lblUser").Text);
			Assert.Equal("Версия локальной базы: 3, глобальной: 4", Ctl<LabelControl>(f, "lblDB").Text);
		}

		[Fact]
		public void MarketplaceCentre_ShowsAccreditationToSuppliersOnly()
		{
			Setup(userTypes.supplier, true);
			ucIntegrationWithMarketPlace uc = new ucIntegrationWithMarketPlace();
			// fillNavBar reads UserControlBase.userType on every call, so changing only the static
			// value and refilling is enough to switch items.
			uc.fillNavBar();
			Assert.True(Db005.Field<DevExpress.XtraNavBar.NavBarItem>(uc, "nbiAccredit").Visible);
			UserControlBase.userType = userTypes.customer;
			uc.fillNavBar();
			Assert.False(Db005.Field<DevExpress.XtraNavBar.NavBarItem>(uc, "nbiAccredit").Visible);
			Assert.True(Db005.Field<DevExpress.XtraNavBar.NavBarItem>(uc, "nbiRegistr").Visible);
		}

		[Fact]
		public void AccreditationWizard_SavesSupplierDocuments()
		{
			Setup(userTypes.supplier, true);
			// The document must exist on disk before the wizard saves it.
			string file = Path.Combine(Path.GetTempPath(), "extract-" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(file, "Выписка из ЕГРЮЛ");
			formAccreditWizard w = new formAccreditWizard(new Consulting.Query());
			// Load is invoked directly because the wizard is never shown.
			Call(w, "formAccreditWizard_Load", w, EventArgs.Empty);
			Db005.Click(w, "btnNext_Click");
			Ctl<RadioButton>(w, "rbRukovod").Checked = true;
			Db005.Click(w, "btnNext_Click");
			// The rows of the public dtAttachmentSupplier table in the private db_begin_data
			// object are what the wizard saves; the new row gets 1 in its first column and the
			// file path in its second.
			object data = Db005.Field<object>(w, "db_begin_data");
			((DataTable)data.GetType().GetField("dtAttachmentSupplier").GetValue(data)).Rows.Add(1, file);
			// Two more Next clicks bring the wizard to the point where it writes the attachment.
			Db005.Click(w, "btnNext_Click");
			Db005.Click(w, "btnNext_Click");

			DataTable att = ql.ExecuteQuery("SELECT FileName, DocType, OrganizationID FROM consAttachmentOrganizationTable");
			Assert.Equal(file, att.Rows[0]["FileName"].ToString());
			// The attachment is tied to the main organisation inserted by Setup.
			Assert.Equal(orgId, att.Rows[0]["OrganizationID"].ToString());
			File.Delete(file);
		}

		[Fact]
		public void SignFile_WritesDetachedSignature()
		{
			// This test uses no database, so Setup is not called.
			X509Certificate2 cert = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "P006", "signer.pfx"), "test006", X509KeyStorageFlags.Exportable);
			string file = Path.Combine(Path.GetTempPath(), "contract-" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(file, "Договор поставки №1");
			// The private static SignFile returns the path of the signature file it writes.
			string sig = (string)typeof(formSignFile).GetMethod("SignFile", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { file, cert });

			// The true argument marks the signature as detached, so the signed bytes come from the
			// document itself and not from the signature file.
			SignedCms cms = new SignedCms(new ContentInfo(File.ReadAllBytes(file)), true);
			cms.Decode(File.ReadAllBytes(sig));
			// With true, CheckSignature verifies the signature only, not the certificate chain, so
			// the test certificate does not need to be trusted.
			cms.CheckSignature(true);
			Assert.Equal(cert.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
			File.Delete(file);
			File.Delete(sig);
		}
	}
}
