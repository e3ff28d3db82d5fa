/*
 * Drives the template and report screens end to end against the local SQLite database and the
 * global Global.db3 file. Each test seeds reference data through Setup, then builds real forms and
 * invokes their private handlers by reflection through Db005. Modal windows would block
 * ShowDialog, so a UI-thread timer set up by Serve answers them while the call waits. Serve
 * records the text of every message box, so a test can assert that none appeared. On<T> pairs a
 * form type with the action that fills and confirms that form, and LocalTemplate and GlobalSql
 * write templates straight into the local and global stores. Assertions then read the saved rows
 * back with SQL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting;
using Query = Consulting.Query;
using Consulting.UserControls;
using CyviRix.DevExpress;
using DevExpress.XtraGrid.Views.Grid;
using Ks.Consult;
using Xunit;

namespace Enterprise.Tests.P005
{
	/// <summary>
	/// 005: документы и отчёты — документ по шаблону (formDocumentPrint), запрос шаблона по
	/// классификатору, страница «Шаблоны», мастер шаблонов, отчёты по проектам; упаковка шаблонов.
	/// </summary>
	[Collection("GlobalDB")]
	public class DocumentsTests
	{
		/// <summary>
		/// Local database handle shared by Setup, LocalTemplate and the tests. Every Setup call
		/// replaces it, so a test always works on the database that its own Setup created.
		/// </summary>
		static QueryLocal ql;
		/// <summary>
		/// ID of the own organisation that Db005.LocalCustomer creates. The employee document test
		/// uses it as the employee's OrganizationID, and the report test uses it as the
		/// OrganizationID of its projects.
		/// </summary>
		static string orgId;
		/// <summary>
		/// Reads the static non-public "query" property of UserControlBase by reflection on every
		/// access. Forms built in these tests therefore receive the same Query instance that
		/// UserControlBase holds.
		/// </summary>
		static Query Q { get { return (Query)typeof(UserControlBase).GetProperty("query", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null, null); } }

		/// <summary>
		/// Локальная база после мастера первого запуска (своя организация, заказчик), справочник этапов
		/// и групп шаблонов (их приносит синхронизация), простой классификатор 1–4.
		/// </summary>
		static void Setup()
		{
			ql = Db005.LocalCustomer(out orgId);
			// INSERT OR REPLACE lets Setup run again without key clashes. Rows whose keys already
			// exist are overwritten: step IDs 1 and 2, step documents 3 and 5, and template groups
			// 1 and 2. Later assertions depend on these exact IDs. For example, selecting both
			// step rows in the wizard must store DocStepID 3 and 5.
			ql.ExecuteNonQuery(@"INSERT OR REPLACE INTO consStepsOfPurchaseTable (TypeID, Active, RusName, PurchaseType, UserType) VALUES (1, 1, 'Извещение', 1, 1), (2, 1, 'Контракт', 1, 1);
				INSERT OR REPLACE INTO consStepDocsTable (ID, StepID, DocumentTypeName, ForTemplate, UserType) VALUES (3, 1, 'Извещение о проведении аукциона', 1, 1), (5, 2, 'Проект контракта', 1, 1);
				INSERT OR REPLACE INTO consTemplateGroupTable (ID, Name) VALUES (1, 'Документация аукциона'), (2, 'Договоры');", null);
			Db005.SimpleQualifier();
			// Clears the template-group table kept statically on GetTemplates, so none is left
			// over from an earlier test.
			GetTemplates.dtTemplateGroups = null;
		}

		/// <summary>
		/// Модальные окна программы (редактор шаблона, фильтр, сообщения) обслуживаются таймером
		/// на время ShowDialog; тексты сообщений записываются в boxes.
		/// </summary>
		static Timer Serve(List<string> boxes, params KeyValuePair<Type, Action<Form>>[] dialogs)
		{
			// A System.Windows.Forms.Timer raises Tick on the UI thread, inside the message loop
			// that a modal ShowDialog pumps. That is how the handler reaches dialogs while the
			// code under test is blocked showing them.
			Timer t = new Timer { Interval = 100 };
			t.Tick += delegate
			{
				// OpenForms is copied to a list first, because closing a form or opening another
				// inside the loop would change the collection being enumerated.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!f.Visible) continue;
					// Message boxes are recognised by a type name containing "MessageBox". The
					// text comes from the first private string field whose name contains "text",
					// or from the window caption when there is no such field. Closing the box lets
					// the blocked call return.
					if (f.GetType().Name.Contains("MessageBox"))
					{
						FieldInfo text = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(x => x.FieldType == typeof(string) && x.Name.Contains("text"));
						boxes.Add(text == null ? f.Text : (string)text.GetValue(f));
						f.Close();
					}
					// The Tag is set to "served" before the action runs. Later ticks, 100 ms
					// apart, therefore skip a form whose action is still running or that stays
					// open, so each dialog action runs at most once per form instance.
					foreach (var d in dialogs)
						if (d.Key.IsInstanceOfType(f) && f.Tag as string != "served") { f.Tag = "served"; d.Value(f); }
				}
			};
			t.Start();
			return t;
		}

		/// <summary>
		/// The cast back to T is valid because Serve only calls the action after IsInstanceOfType
		/// has matched the form against typeof(T).
		/// </summary>
		static KeyValuePair<Type, Action<Form>> On<T>(Action<T> act) where T : Form
		{
			return new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f));
		}

		static void GlobalSql(string sql, params object[] values)
		{
			string dir = (AppDomain.CurrentDomain.GetData("DataDirectory") as string) ?? AppDomain.CurrentDomain.BaseDirectory;
			using (SQLiteConnection c = new SQLiteConnection("Data Source=" + System.IO.Path.Combine(dir, "Global.db3")))
			{
				c.Open();
				SQLiteCommand cmd = new SQLiteCommand(sql, c);
				for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Inserts a template directly into the local tables, with its text compressed by zipping.
		/// It links the template to step document docStepId under link key linkId, puts it into
		/// template group 1 and returns the new GUID. The tests pass keys such as "0" or "1" for
		/// local links, and a GUID for a link of the kind that sync brings.
		/// </summary>
		static string LocalTemplate(string name, string text, int docStepId, string linkId)
		{
			string id = Guid.NewGuid().ToString();
			ql.ExecuteNonQuery("INSERT INTO consTemplateTable (ID, Name, TemplateCreateUserID, CreateDate, ChangeDate, PurchaseTypeID, ZippedData) VALUES (@ID, @Name, @U, current_timestamp, current_timestamp, 1, @Z)",
				new SortedList { { "@ID", id }, { "@Name", name }, { "@U", User.CurrentPrincipal.ID } }, new Dictionary<string, byte[]> { { "@Z", ql.zipping(text) } });
			ql.ExecuteNonQuery("INSERT INTO consTemplatePurchaseStepsTable (ID, DocStepID, TemplateID) VALUES (@L, @D, @ID); INSERT INTO consTemplateGroupIDTemplateIDTable (TemplateGroupID, TemplateID) VALUES (1, @ID)",
				new SortedList { { "@L", linkId }, { "@D", docStepId }, { "@ID", id } });
			return id;
		}

		[Fact]
		public void Zipping_EmptyShortAndLongCyrillicText_RoundTrip()
		{
			// Only the zipping helpers of a new Query's QueryLocal are used. The empty string, a
			// short word and a text of 400 repeated Cyrillic phrases check that compression
			// round-trips both extreme sizes and non-ASCII text.
			QueryLocal z = new Query().ql;
			string longText = string.Concat(Enumerable.Repeat("Извещение о проведении аукциона; ", 400));
			foreach (string s in new[] { "", "короткий", longText })
				Assert.Equal(s, z.unzipping(z.zipping(s)));
		}

		[Fact]
		public void TemplateWizard_NewPurchaseTemplate_SavesStepsGroupClassifierAndText()
		{
			Setup();
			List<string> boxes = new List<string>();
			formTemplateWizard w = new formTemplateWizard(Q);
			// The group dialog focuses the first grid row and confirms. The template editor types
			// some text, moves the caret to the end, inserts the Subject field and saves. The
			// stored text must therefore contain the [<Subject>] placeholder.
			Timer t = Serve(boxes, On<formTemplateGroup>(g => { Db005.Field<GridView>(g, "gvGroups").FocusedRowHandle = 0; Db005.Click(g, "btnOk_Click"); }),
				On<formTemplateEdit>(e =>
				{
					RichTextBox rtb = Db005.Field<RichTextBox>(e, "rtbTemplate");
					rtb.Text = "Извещение. Предмет: ";
					rtb.SelectionStart = rtb.TextLength;
					Db005.Field<ListBox>(e, "lbFields").SelectedItem = "Subject";
					Db005.Click(e, "btnInsertField_Click");
					Db005.Click(e, "btnSave_Click");
				}));
			// Two Next clicks bring the wizard to step 3, where the name, step documents and group
			// are entered.
			Db005.Click(w, "btnNext_Click");
			Db005.Click(w, "btnNext_Click");
			Assert.Equal(3, Db005.Field<int>(w, "wizardStep"));
			Db005.Field<DevExpress.XtraEditors.TextEdit>(w, "txtNameTemplate").Text = "Извещение ЭА";
			GridView steps = Db005.Field<GridView>(w, "gvStepType");
			Assert.Equal(2, steps.RowCount);
			// Selecting rows 0 and 1 picks both step documents, which must come back as DocStepID
			// 3 and 5.
			steps.SelectRows(0, 1);
			// Opens the group chooser. The served formTemplateGroup action confirms it while this
			// call waits.
			Db005.Call(w, "beTemplateGroup_ButtonClick", null, null);
			Db005.Click(w, "btnNext_Click");
			Assert.Equal(4, Db005.Field<int>(w, "wizardStep"));
			// Classifier 2 is chosen on step 4 and must be stored as the template's QualifierID.
			Db005.Field<DevExpress.XtraEditors.LookUpEdit>(w, "luQualifier").EditValue = 2;
			Db005.Click(w, "btnNext_Click");
			Db005.Click(w, "btnNext_Click");
			// The timer runs through the last two Next clicks, during which the template editor is
			// served. Stopping it afterwards keeps it from touching the next test's windows.
			t.Stop();

			Assert.Empty(boxes);
			// SQLite returns integer columns as long, which is why the expected values are written
			// 2L and 1L.
			DataTable tpl = ql.ExecuteQuery("SELECT ID, QualifierID, PurchaseTypeID, ZippedData FROM consTemplateTable WHERE Name = 'Извещение ЭА'");
			Assert.Single(tpl.Rows);
			Assert.Equal(2L, tpl.Rows[0]["QualifierID"]);
			Assert.Equal(1L, tpl.Rows[0]["PurchaseTypeID"]);
			string id = tpl.Rows[0]["ID"].ToString();
			Assert.Contains("[<Subject>]", ql.unzipping((byte[])tpl.Rows[0]["ZippedData"]));
			SortedList p = new SortedList { { "@ID", id } };
			// Steps are ordered by DocStepID so that the comparison with {3, 5} does not depend on
			// insertion order.
			Assert.Equal(new long[] { 3, 5 }, ql.ExecuteQuery("SELECT DocStepID FROM consTemplatePurchaseStepsTable WHERE TemplateID = @ID ORDER BY DocStepID", p).Rows.Cast<DataRow>().Select(r => (long)r[0]));
			// ExecuteQueryScalar returns a string here, so the group is compared as "2".
			Assert.Equal("2", ql.ExecuteQueryScalar("SELECT TemplateGroupID FROM consTemplateGroupIDTemplateIDTable WHERE TemplateID = @ID", p));
		}

		[Fact]
		public void TemplateWizard_CopyOfTemplateWithSyncedStepLink_KeepsItsStepsAndText()
		{
			Setup();
			// Связь шаблона с этапом, пришедшая синхронизацией, имеет ключ-GUID (QueryLocal.updateconsTemplatePurchaseStepsTable).
			string source = LocalTemplate("Проект контракта", "Текст договора [<Subject>]", 5, Guid.NewGuid().ToString());
			List<string> boxes = new List<string>();
			formTemplateWizard w = new formTemplateWizard(Q);
			// Only the editor is served, and it saves without changes, so the copy must keep the
			// source text unchanged.
			Timer t = Serve(boxes, On<formTemplateEdit>(e => Db005.Click(e, "btnSave_Click")));
			IntPtr listHandle = Db005.Field<ListView>(w, "lvTemplate").Handle; // выбор в ListView Mono учитывает только у созданного элемента
			Db005.Click(w, "btnNext_Click");
			Db005.Field<RadioButton>(w, "rbNewTemplateFromTemplate").Checked = true;
			Db005.Click(w, "btnNext_Click");
			ListView list = Db005.Field<ListView>(w, "lvTemplate");
			// The list item is matched by the template ID in its second column (SubItems[1]), not
			// by its visible name.
			list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == source).Selected = true;
			Db005.Click(w, "btnNext_Click");
			GridView steps = Db005.Field<GridView>(w, "gvStepType");
			// Any message texts become the failure message, so an unexpected box shows in the test
			// output.
			Assert.True(boxes.Count == 0, string.Join("\n", boxes));
			// The copy must preselect exactly the step document the source was linked to (5), even
			// though that link's key is a GUID.
			Assert.Equal(new[] { 5 }, steps.GetSelectedRows().Select(h => Convert.ToInt32(steps.GetRowCellValue(h, "ID"))));
			Db005.Field<DevExpress.XtraEditors.TextEdit>(w, "txtNameTemplate").Text = "Проект контракта (копия)";
			Db005.Click(w, "btnNext_Click");
			Db005.Click(w, "btnNext_Click");
			t.Stop();

			Assert.Empty(boxes);
			DataTable copy = ql.ExecuteQuery("SELECT ID, ZippedData FROM consTemplateTable WHERE Name = 'Проект контракта (копия)'");
			Assert.Single(copy.Rows);
			// The stored text is RTF. Loading it into a RichTextBox and taking Text recovers the
			// plain content, and Trim drops the trailing paragraph break.
			Assert.Equal("Текст договора [<Subject>]", new RichTextBox { Rtf = ql.unzipping((byte[])copy.Rows[0]["ZippedData"]) }.Text.Trim());
			Assert.Equal("5", ql.ExecuteQueryScalar("SELECT DocStepID FROM consTemplatePurchaseStepsTable WHERE TemplateID = @ID", new SortedList { { "@ID", copy.Rows[0]["ID"].ToString() } }));
		}

		[Fact]
		public void TemplatesPage_ListsOwnAndCommonTemplatesByNameAndGroup()
		{
			Setup();
			// The local template is linked to step document 3 under link key "0". The global one
			// inserted below is linked to the same step document.
			LocalTemplate("Своё извещение", "Своё", 3, "0");
			// The global template tables are recreated empty, so they hold only the rows that
			// GlobalSql inserts next.
			Db005.Recreate(new ConsTemplate());
			Db005.Recreate(new ConsTemplateGroup());
			Db005.Recreate(new ConsTemplateGroupIDTemplateID());
			Db005.Recreate(new ConsTemplatePurchaseSteps());
			Db005.Recreate(new ConsStepDocs());
			// The global template belongs to the current principal (@p0) with UserGroupID 0. It is
			// linked through ConsTemplatePurchaseStepsTable to step document 3, which is defined
			// in the global ConsStepDocsTable.
			GlobalSql(@"INSERT INTO ConsTemplateTable (ID, Name, TemplateCreateUserID, UserGroupID, ChangeDate) VALUES ('aaaaaaaa-0000-0000-0000-000000000001', 'Общее извещение', @p0, 0, '2024-01-10');
				INSERT INTO ConsStepDocsTable (ID, StepID, DocumentTypeName, ForTemplate, UserType) VALUES (3, 1, 'Извещение о проведении аукциона', 1, 1);
				INSERT INTO ConsTemplatePurchaseStepsTable (ID, DocStepID, TemplateID) VALUES (1, 3, 'aaaaaaaa-0000-0000-0000-000000000001')", User.CurrentPrincipal.ID);

			ucTemplates page = new ucTemplates();
			List<string> boxes = new List<string>();
			// Serve with no dialog actions only records and closes the message boxes that update
			// may raise.
			Timer t = Serve(boxes);
			page.update();
			t.Stop();
			Assert.True(boxes.Count == 0, string.Join("\n", boxes));

			GridView gv = Db005.Field<GridView>(page, "gvTemplates");
			DataTable dt = (DataTable)Db005.Field<DevExpress.XtraGrid.GridControl>(page, "gcTemplates").DataSource;
			// Every grid column must bind to a column of the data source. A column with no match
			// would show empty cells.
			foreach (DevExpress.XtraGrid.Columns.GridColumn c in gv.Columns)
				Assert.True(dt.Columns.Contains(c.FieldName), c.FieldName);
			// ToDictionary throws on a duplicate TemplateName, so this line also proves that each
			// template appears only once.
			var rows = Enumerable.Range(0, gv.RowCount).Select(h => gv.GetDataRow(h)).ToDictionary(r => r["TemplateName"].ToString());
			Assert.Equal(new[] { "Общее извещение", "Своё извещение" }, rows.Keys.OrderBy(k => k));
			// isGlobal is 1 for the row from Global.db3 and 0 for the local row. The local row's
			// group name is that of group 1, where LocalTemplate puts it.
			Assert.Equal("1", rows["Общее извещение"]["isGlobal"].ToString());
			Assert.Equal("0", rows["Своё извещение"]["isGlobal"].ToString());
			Assert.Equal("Документация аукциона", rows["Своё извещение"]["GroupName"]);
		}

		[Fact]
		public void FreshInstall_TemplateMadeInTheWizard_IsOnTheTemplatesPage()
		{
			Setup();
			// Этапы и документы этапов — только из схем новой глобальной базы, как их приносит синхронизация первого запуска.
			Db005.Recreate(new ConsStepsOfPurchase());
			// The step documents are dropped locally and the global schema is recreated. A
			// one-to-one global-to-local sync then fills the local tables again, so the wizard
			// sees only what sync brings.
			Db005.Recreate(new ConsStepDocs());
			ql.ExecuteNonQuery("DELETE FROM consStepDocsTable", null);
			new Consulting.Sync.db_sync_global2local().sync(Q, Consulting.Sync.db_sync_global2local.TypeSync.OneToOne);
			List<string> boxes = new List<string>();
			formTemplateWizard w = new formTemplateWizard(Q);
			Timer t = Serve(boxes, On<formTemplateEdit>(e => Db005.Click(e, "btnSave_Click")));
			Db005.Click(w, "btnNext_Click");
			Db005.Click(w, "btnNext_Click");
			Db005.Field<DevExpress.XtraEditors.TextEdit>(w, "txtNameTemplate").Text = "Извещение нового пользователя";
			// SelectRows(0, 0) selects only the first step-document row.
			Db005.Field<GridView>(w, "gvStepType").SelectRows(0, 0);
			// Three more Next clicks finish the wizard from step 3. The editor that opens along
			// the way is saved by the served action.
			for (int step = 3; step <= 5; step++)
				Db005.Click(w, "btnNext_Click");
			// The page is built after the wizard has finished, so its update reads the newly saved
			// template.
			ucTemplates page = new ucTemplates();
			page.update();
			t.Stop();

			Assert.True(boxes.Count == 0, string.Join("\n", boxes));
			GridView gv = Db005.Field<GridView>(page, "gvTemplates");
			Assert.Contains("Извещение нового пользователя", Enumerable.Range(0, gv.RowCount).Select(h => gv.GetDataRow(h)["TemplateName"].ToString()));
		}

		[Fact]
		public void TemplateChooser_OfProjectDocuments_ListsCommonAndOwnTemplatesOfTheClassifier()
		{
			Setup();
			LocalTemplate("Своё извещение", "Своё", 3, "0");
			Db005.Recreate(new ConsTemplate());
			Db005.Recreate(new ConsTemplatePurchaseSteps());
			Db005.Recreate(new ConsStepDocs());
			// Two global templates are linked to step document 3, one with QualifierID 1 and one
			// with QualifierID 2. A chooser opened for classifier 1 must offer the first of them
			// together with the local one.
			GlobalSql(@"INSERT INTO ConsTemplateTable (ID, Name, UserGroupID, QualifierID) VALUES ('aaaaaaaa-0000-0000-0000-000000000001', 'Общее извещение', 0, 1), ('aaaaaaaa-0000-0000-0000-000000000002', 'Извещение на работы', 0, 2);
				INSERT INTO ConsStepDocsTable (ID, StepID, DocumentTypeName, ForTemplate, UserType) VALUES (3, 1, 'Извещение о проведении аукциона', 1, 1);
				INSERT INTO ConsTemplatePurchaseStepsTable (ID, DocStepID, TemplateID) VALUES (1, 3, 'aaaaaaaa-0000-0000-0000-000000000001'), (2, 3, 'aaaaaaaa-0000-0000-0000-000000000002')");

			// Как кнопка «Добавить» на вкладке документов проекта (acTemplateAdd) с классификатором «Товары».
			formTemplate chooser = new formTemplate(Q, null, 1);

			// The local template was inserted without a QualifierID, yet it is expected in the
			// list beside the matching global template.
			DataTable dt = (DataTable)Db005.Field<DevExpress.XtraGrid.GridControl>(chooser, "gridTemplate").DataSource;
			Assert.Equal(new[] { "Общее извещение", "Своё извещение" }, dt.Rows.Cast<DataRow>().Select(r => r["TemplateName"].ToString()).OrderBy(n => n));
		}

		[Fact]
		public void TemplateChooser_OfStepDocuments_ListsTemplates()
		{
			Setup();
			LocalTemplate("Своё извещение", "Своё", 3, "0");
			// The second local template is linked to step document 5, which Setup assigns to step
			// 2, so a chooser for step 1 must leave it out.
			LocalTemplate("Свой контракт", "Своё", 5, "1");
			Db005.Recreate(new ConsTemplate());
			Db005.Recreate(new ConsTemplatePurchaseSteps());
			Db005.Recreate(new ConsStepDocs());

			// Как «Документы → Добавить» этапа проекта (formPurchaseStep.acTemplateAdd, formDocuments) на этапе 1:
			// шаблон документа этапа 2 не предлагается.
			formTemplate chooser = new formTemplate(Q, 1);

			DataTable dt = (DataTable)Db005.Field<DevExpress.XtraGrid.GridControl>(chooser, "gridTemplate").DataSource;
			// Comparing with a one-element sequence proves that exactly one template is offered.
			Assert.Equal(new[] { "Своё извещение" }, dt.Rows.Cast<DataRow>().Select(r => r["TemplateName"].ToString()));
		}

		[Fact]
		public void DocumentFromEmployeeTemplate_FillsFields_SavesAndReopensFromTheCard()
		{
			Setup();
			string emp = Guid.NewGuid().ToString();
			// The employee belongs to the own organisation created by Setup.
			ql.ExecuteNonQuery("INSERT INTO consEmployeeTable (ID, LastName, FirstName, Position, OrganizationID) VALUES (@E, 'Петров', 'Пётр', 'юрист', @O)", new SortedList { { "@E", emp }, { "@O", orgId } });
			string tpl = Guid.NewGuid().ToString();
			// The user template is stored in consTemplateUserTable as compressed RTF. Its
			// [<LastName>], [<FirstName>] and [<Position>] placeholders are expected to be
			// replaced with the employee's values.
			ql.ExecuteNonQuery("INSERT INTO consTemplateUserTable (ID, Name, ZippedData) VALUES (@ID, 'Доверенность', @Z)", new SortedList { { "@ID", tpl } },
				new Dictionary<string, byte[]> { { "@Z", ql.zipping(@"{\rtf1\ansi\ansicpg1251\deff0{\fonttbl{\f0 Arial;}}\f0 \'c4\'ee\'e2\'e5\'f0\'e5\'ed\'ed\'ee\'f1\'f2\'fc: [<LastName>] [<FirstName>], [<Position>]\par}") } });

			// Как карточка сотрудника (formResourcesEdit.TemplateAdd): новый документ по шаблону.
			formDocumentPrint add = new formDocumentPrint(Q, 0, tpl, emp, 1);
			// dialogQuestion must be OK after construction. The document text shows the
			// substitution already done, and the name field shows the template's name.
			Assert.Equal(DialogResult.OK, add.dialogQuestion);
			Assert.Equal("Доверенность", Db005.Field<DevExpress.XtraEditors.TextEdit>(add, "teName").Text);
			Assert.Equal("Доверенность: Петров Пётр, юрист", Db005.Field<RichTextBox>(add, "rtbDocument").Text.Trim());
			Db005.Field<DevExpress.XtraEditors.TextEdit>(add, "teName").Text = "Доверенность Петрова";
			Db005.Click(add, "btnSave_Click");
			// acNo stays false after a successful save.
			Assert.False(add.acNo);

			// Exactly one document row must exist, tied to the employee through UserID and to the
			// template through TemplateID.
			DataTable doc = ql.ExecuteQuery("SELECT ID, UserID, TemplateID, Name FROM consDocumentEmployeeTable");
			Assert.Single(doc.Rows);
			Assert.Equal(emp, doc.Rows[0]["UserID"]);
			Assert.Equal(tpl, doc.Rows[0]["TemplateID"]);

			// Как карточка (acDocumentChange): изменение документа, последний аргумент 0.
			formDocumentPrint edit = new formDocumentPrint(Q, 1, add.documentID, emp, 0);
			// Reopening with mode 1 and the saved documentID must load the stored name and the
			// already filled text.
			Assert.Equal(DialogResult.OK, edit.dialogQuestion);
			Assert.Equal("Доверенность Петрова", Db005.Field<DevExpress.XtraEditors.TextEdit>(edit, "teName").Text);
			Assert.Equal("Доверенность: Петров Пётр, юрист", Db005.Field<RichTextBox>(edit, "rtbDocument").Text.Trim());
		}

		[Fact]
		public void RequestTemplateForClassifier_SavesRequestAndItsQuestionRecord()
		{
			Setup();
			Db005.Recreate(new ConsRequestTemplate());
			Db005.Recreate(new ConsRequestsAndQuestions());
			List<string> boxes = new List<string>();
			// The third argument "10" is expected later as the request's QualifierID.
			formRequestAuctionDocumentation f = new formRequestAuctionDocumentation(Q, Guid.NewGuid().ToString(), "10");
			// purchaseTypeID 1 is expected to be stored as TypeAuction.
			f.purchaseTypeID = 1;
			Db005.Field<DevExpress.XtraEditors.MemoEdit>(f, "memo").Text = "Нужна документация на канцтовары";
			Timer t = Serve(boxes);
			Db005.Click(f, "btnRequestExampleDocumentation_Click");
			while (boxes.Count == 0) Application.DoEvents();
			// The DoEvents loop above pumps messages until the first message box has been
			// recorded, which marks the end of the send. The test hangs if no box ever appears.
			t.Stop();

			Assert.Equal(new[] { "Запрос успешно отправлен" }, boxes);
			// A query over all attributes of ConsRequestTemplate. The recreated table must now
			// hold exactly the one request just sent.
			CyraTia.DataBase.Query q = new CyraTia.DataBase.Query(typeof(ConsRequestTemplate));
			q.Attributes.Add(ConsRequestTemplate._AllAttributes.Clone());
			BaseObjectList requests = q.Run();
			Assert.Single(requests);
			ConsRequestTemplate rt = (ConsRequestTemplate)requests[0];
			Assert.Equal(10, rt.QualifierID);
			Assert.Equal(1, rt.TypeAuction);
			Assert.True(rt.NeedExample);
			Assert.Equal("Нужна документация на канцтовары", rt.Comment);
			// The question record is fetched by the request's ID. It must have TypeRQ 2 and belong
			// to the current principal.
			ConsRequestsAndQuestions rq = (ConsRequestsAndQuestions)BaseObject.Fetch(typeof(ConsRequestsAndQuestions), rt.ID);
			Assert.Equal(2, rq.TypeRQ);
			Assert.Equal(User.CurrentPrincipal.ID, rq.UserID);
		}

		[Fact]
		public void Reports_StartedProjectsByMonth_CountEachProjectOnce_InTheNewSelectedTab()
		{
			Setup();
			// Four projects: two in January (100000 and 250000), one in March (50000) and one in
			// July (70000). The filter below keeps January to June. July drops out, January gives
			// 2 projects with 100000 + 250000 = 350000, and March gives 1 project with 50000.
			string[,] pr = { { "2024-01-15", "100000" }, { "2024-01-20", "250000" }, { "2024-03-05", "50000" }, { "2024-07-01", "70000" } };
			for (int i = 0; i < pr.GetLength(0); i++)
				ql.ExecuteNonQuery("INSERT INTO consPurchaseTable (ID, OrganizationID, Subject, CreateNoticeDate, ProjectStartDate, SumStart) VALUES (@ID, @O, 'Закупка', @D, @D, @S)",
					new SortedList { { "@ID", Guid.NewGuid().ToString() }, { "@O", orgId }, { "@D", DateTime.Parse(pr[i, 0]) }, { "@S", pr[i, 1] } });
			// isLoad is set while formMain builds its pages and is reset at the end of the test.
			UserControlBase.isLoad = true;
			formMain main = new formMain();
			// The report page is taken from the navigation bar that formMain fills.
			ucReport rep = (ucReport)NavBarUtil.Main.GetLinkControl(NavBarUtil.GetMenuKey("Консалтинг", "Отчёты по проектам"));
			// Как formMain.ShowPage у видимого окна: страница в области содержимого, её Load (дерево отчётов).
			Db005.Field<Control>(main, "panelContent").Controls.Add(rep);
			// The page's Load handler is called directly, because the window is never shown.
			Db005.Call(rep, "ucReport_Load", rep, EventArgs.Empty);
			DevExpress.XtraTreeList.TreeList tree = Db005.Field<DevExpress.XtraTreeList.TreeList>(rep, "tlReport");
			IntPtr treeHandle = tree.Handle; // фокус узла дерево-заменитель ведёт через созданный элемент
			// The first child of the first root node is the report this test opens, and its Id
			// must be 1.
			tree.FocusedNode = tree.Nodes[0].Nodes[0];
			Assert.Equal(1, tree.FocusedNode.Id);

			List<string> boxes = new List<string>();
			// The filter dialog turns on the project start-date range, sets the first half of the
			// year and confirms.
			Timer t = Serve(boxes, On<formFilterTable>(f =>
			{
				f.cheDateStartProject.Checked = true;
				f.deStartProjectFrom.DateTime = new DateTime(2024, 1, 1);
				f.deStartProjectTo.DateTime = new DateTime(2024, 6, 30);
				Db005.Click(f, "btnOk_Click");
			}));
			// initTabPage(0) returns true once the tab is built. The recorded message texts serve
			// as the failure message.
			Assert.True(rep.initTabPage(0), string.Join("\n", boxes));
			t.Stop();

			Assert.Empty(boxes);
			// The newly built tab must become the selected page.
			Assert.Same(rep.activeTabPage, rep.tcReport.SelectedTabPage);
			Assert.Equal(new[] { "1|2|350000", "3|1|50000" },
				rep.activeTabPage.dtStat.Rows.Cast<DataRow>().Select(r => DateTime.ParseExact(r["Months"].ToString().Split(' ')[0], "MMMM", null).Month + "|" + r["Data"] + "|" + r["Sum"]));
			UserControlBase.isLoad = false;
			main.Dispose();
		}
	}
}
