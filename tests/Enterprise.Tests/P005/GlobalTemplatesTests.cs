/*
 * Checks the classifier cell of the global templates grid in the administrator console. A single
 * template is saved with no classifier, and a two-entry classifier table is put into
 * UserControlBase._dtQualifier. The test clicks the cell's button by invoking
 * DataGridView.OnCellMouseClick, while a UI-thread timer picks entry 2 in the classifier window
 * and confirms it. The row must then carry QualifierID 2, be marked changed and show the chosen
 * entry's name.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting;
using Consulting.UserControls;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Xunit;

namespace Enterprise.Tests.P005
{
	/// <summary>
	/// 005: консоль администратора, «Глобальные шаблоны» — классификатор шаблона выбирается кнопкой
	/// в его ячейке.
	/// </summary>
	[Collection("GlobalDB")]
	public class GlobalTemplatesTests
	{
		[Fact]
		public void ClassifierCellButton_OpensTheClassifier_AndPutsTheChosenOneIntoTheRow()
		{
			Db005.LogonAdministrator();
			Db005.Recreate(new ConsTemplate());
			ConsTemplate t = new ConsTemplate();
			t.ID = Guid.NewGuid().ToString();
			t.Name = "Договор поставки";
			// QualifierID -1 leaves the row without a classifier, so a later value of 2 can only
			// come from the chosen entry.
			t.QualifierID = -1;
			t.Save();
			// имя таблицы — как у QueryValue классификатора
			DataTable q = new DataTable(new ConsQualifier().TableName);
			q.Columns.Add("ID", typeof(int));
			q.Columns.Add("Name");
			q.Columns.Add("Code");
			q.Columns.Add("Parent");
			q.Columns.Add("HaveTemplate");
			q.Rows.Add(1, "Товары", "1", null, "");
			q.Rows.Add(2, "Работы", "2", null, "");
			// The classifier is served from this static table instead of the database.
			UserControlBase._dtQualifier = q;

			// Окно классификатора открывается над главным окном; закрытое другим тестом не годится.
			Torbetra.Windows.Forms.MainForm.Form = null;
			Consulting.Admin.formAdmin admin = new Consulting.Admin.formAdmin();
			Db005.Call(admin, "btnGT_Заказчики_ItemClick", null, null);
			GridControl gc = Db005.Field<GridControl>(admin, "gcGlobalTemplates");
			// The grid control hosts an inner DataGridView, found by walking its child controls.
			// The classifier column is then located by its header text.
			DataGridView grid = Db005.AllControls(gc).OfType<DataGridView>().First();
			int column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Классификатор").Index;
			// Окно классификатора: выбрана «Работы», «Ок».
			Timer serve = new Timer { Interval = 100 };
			serve.Tick += delegate
			{
				// The timer ticks on the UI thread while the modal classifier window runs its
				// loop. It focuses the node with ID 2 and clicks OK.
				foreach (frmQualifier f in Application.OpenForms.OfType<frmQualifier>().ToList())
				{
					TreeList tree = Db005.Field<TreeList>(f, "tlQualifier");
					tree.SetFocusedNode(tree.FindNodeByFieldValue("ID", 2));
					Db005.Click(f, "btnOK_Click");
				}
			};
			serve.Start();
			// Щелчок по кнопке у правого края ячейки классификатора первой строки.
			typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid,
				new object[] { new DataGridViewCellMouseEventArgs(column, 0, grid.Columns[column].Width - 6, 8, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
			// The click goes 6 pixels left of the cell's right edge and 8 pixels below its top,
			// and returns only after the classifier window has closed.
			serve.Stop();

			DataRow row = ((DataTable)gc.DataSource).Rows[0];
			Assert.Equal("2", row["QualifierID"].ToString());
			// Changed is "1", so the row is marked as edited.
			Assert.Equal("1", row["Changed"].ToString());
			// The display column aQualifierID_Name must show the name that belongs to ID 2.
			Assert.Equal("Работы", Db005.Field<DevExpress.XtraGrid.Views.Grid.GridView>(admin, "gvGlobalTemplates").GetRowCellValue(0, Db005.Field<DevExpress.XtraGrid.Columns.GridColumn>(admin, "aQualifierID_Name")));
			admin.Dispose();
		}
	}
}
