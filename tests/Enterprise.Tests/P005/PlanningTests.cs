/*
 * These tests exercise the planning page inside a real main form. OpenPlanning creates a local
 * database with a customer organisation, builds formMain, takes the page from the nav bar, places
 * it in the content panel and runs its Load handler. The tests then type a period into a date
 * editor through raw key events, point the chart output at temporary files, and check the project
 * grid's column widths and horizontal scroll. Each test ends by resetting isLoad, disposing the
 * main form and clearing MainForm.Form, because these are shared statics.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting;
using Consulting.UserControls;
using CyviRix.DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ks.Consult;
using Torbetra.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.P005
{
	/// <summary>
	/// 005: страница «Планирование» (ucDraft) — период плана, вводимый с клавиатуры, ширина колонок
	/// списка проектов и его прокрутка.
	/// </summary>
	[Collection("GlobalDB")]
	public class PlanningTests
	{
		/// <summary>
		/// Страница «Планирование» в области содержимого главного окна после своего Load, как её
		/// показывает formMain.ShowPage; локальная база с организацией-заказчиком.
		/// </summary>
		static ucDraft OpenPlanning(out formMain main, out QueryLocal ql)
		{
			string orgId;
			// The organisation ID is not needed by these tests; only the database handle is kept.
			ql = Db005.LocalCustomer(out orgId);
			// Set before formMain is built and reset at the end of every test.
			UserControlBase.isLoad = true;
			main = new formMain();
			ucDraft draft = (ucDraft)NavBarUtil.Main.GetLinkControl(NavBarUtil.GetMenuKey("Консалтинг", "Планирование"));
			// Adding the page to panelContent places it as ShowPage would, before its Load handler
			// runs.
			Db005.Field<Control>(main, "panelContent").Controls.Add(draft);
			Db005.Call(draft, "ucDraft_Load", draft, EventArgs.Empty);
			return draft;
		}

		/// <summary>
		/// Нажатия клавиш в поле даты (как их передаёт окно), затем уход из поля (если leave).
		/// </summary>
		internal static void Type(DateEdit field, string text, bool leave = true)
		{
			// Keys go to the editor's first child control, the one that receives window
			// keystrokes.
			Control picker = field.Controls[0];
			// The protected handlers are looked up on Control; invoking them through reflection
			// still dispatches to the child's overrides.
			MethodInfo down = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
			MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
			foreach (char c in text)
			{
				// A digit maps to its key, so '5' becomes Keys.D5; any other character is sent as
				// OemPeriod, so only digits and '.' separators are reproduced faithfully.
				down.Invoke(picker, new object[] { new KeyEventArgs(char.IsDigit(c) ? Keys.D0 + (c - '0') : Keys.OemPeriod) });
				press.Invoke(picker, new object[] { new KeyPressEventArgs(c) });
			}
			// Leaving the field is what makes the editor take the typed text as its value.
			if (leave) typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void PlanPeriod_TypedOverTheShownDate_IsStoredAsTheNewPeriod()
		{
			formMain main;
			QueryLocal ql;
			ucDraft draft = OpenPlanning(out main, out ql);

			// The text comes from the current culture's short date format, and the assertion
			// expects "15.12.2026", so it matches only under a dd.MM.yyyy culture.
			Type(Db005.Field<DateEdit>(draft, "dtPeriodStart"), new DateTime(2026, 12, 15).ToShortDateString());

			Assert.Equal("15.12.2026", ql.getSettingsValue("plan_dt_start").ToString());
			UserControlBase.isLoad = false;
			main.Dispose();
			MainForm.Form = null;
		}

		[Fact]
		public void SmpPlan_TotalsCountOnlyProjectsEndingInThePeriod()
		{
			formMain main;
			QueryLocal ql;
			ucDraft draft = OpenPlanning(out main, out ql);
			// Данные диаграммы — во временной папке, а не рядом с exe.
			string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
			// A page template containing %data% and an empty data file, which the page's uripage
			// and uridata fields are then pointed at.
			System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "test.html"), "%data%");
			System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "amcolumn_data.txt"), "");
			typeof(ucDraft).GetField("uripage", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(draft, new Uri(System.IO.Path.Combine(dir, "test.html")));
			typeof(ucDraft).GetField("uridata", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(draft, new Uri(System.IO.Path.Combine(dir, "amcolumn_data.txt")));
			// Two draft SMP projects: 100 ending in June 2010 and 1000 ending in June 2015.
			foreach (object[] p in new[] { new object[] { "100", new DateTime(2010, 6, 15) }, new object[] { "1000", new DateTime(2015, 6, 15) } })
				ql.ExecuteNonQuery("INSERT INTO consPurchaseTable (ID, OrganizationID, SumStart, IsDraft, chkSMP, chk237, ProjectEndDate) VALUES (@ID, (SELECT ID FROM consOrganizationTable), @Sum, 1, 1, 0, @End)",
					new SortedList { { "@ID", Guid.NewGuid().ToString() }, { "@Sum", p[0] }, { "@End", p[1] } });
			// With the period set to 2010, only the 100 project falls inside it.
			Db005.Field<DateEdit>(draft, "dtPeriodStart").DateTime = new DateTime(2010, 1, 1);
			Db005.Field<DateEdit>(draft, "dtPeriodEnd").DateTime = new DateTime(2010, 12, 31);

			Db005.Call(draft, "sbPlanning1_Click", Db005.Field<SimpleButton>(draft, "sbPlanning1"), EventArgs.Empty);

			// The total line reads 100, not 1100, because the 2015 project lies outside the
			// period.
			Assert.Contains("Все проекты;100\n", System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "amcolumn_data.txt")));
			UserControlBase.isLoad = false;
			main.Dispose();
			MainForm.Form = null;
		}

		[Fact]
		public void ProjectList_ColumnsAreFittedToTheirCaptionsAndTexts_AndScrolledToTheLast()
		{
			formMain main;
			QueryLocal ql;
			ucDraft draft = OpenPlanning(out main, out ql);
			// 800 px is narrower than the fitted columns, so a horizontal scrollbar appears.
			main.ClientSize = new System.Drawing.Size(800, 500);
			// Showing the form gives the grid a real layout to measure and scroll.
			main.Show();
			main.ShowPage(NavBarUtil.GetMenuKey("Консалтинг", "Планирование"));
			// план закупок у СМП: список проектов (период задом наперёд — без диаграммы, чьи файлы лежат рядом с exe)
			Db005.Field<DateEdit>(draft, "dtPeriodEnd").DateTime = new DateTime(2000, 1, 1);
			Db005.Call(draft, "sbPlanning1_Click", Db005.Field<SimpleButton>(draft, "sbPlanning1"), EventArgs.Empty);
			GridView gv = Db005.Field<GridView>(draft, "gvDocuments");
			XtraDbGridControl gc = Db005.Field<XtraDbGridControl>(draft, "gcDocuments");
			// The grid's saved layout goes to a unique temporary file.
			gc.SaveStatePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
			// Clone copies the columns without rows; a single row with a long subject then drives
			// the fitting.
			DataTable projects = ((DataTable)gc.DataSource).Clone();
			DataRow r = projects.NewRow();
			r["Subject"] = "Поставка канцелярских товаров для нужд учреждения";
			projects.Rows.Add(r);
			gc.DataSource = projects;

			// LoadViewState is what fits the column widths, so it runs after the data is replaced.
			draft.LoadViewState(gv, gc);

			GridColumn subject = Db005.Field<GridColumn>(draft, "gcSubject");
			GridColumn sum = Db005.Field<GridColumn>(draft, "sumStart");
			// Each column must be wider than its measured text or caption; the failure message
			// shows the actual width.
			Assert.True(subject.Width > TextRenderer.MeasureText(r["Subject"].ToString(), gc.Font).Width, subject.Width.ToString());
			Assert.True(sum.Width > TextRenderer.MeasureText(sum.Caption, gc.Font).Width, sum.Width.ToString());

			// Окно уже списка: полоса прокрутки, доведённая до конца, показывает последнюю колонку целиком.
			DataGridView grid = (DataGridView)gc.Controls[0].Controls[0];
			// The scrollbar is a non-public property of DataGridView.
			ScrollBar bar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
			// A Last scroll event carries Maximum - LargeChange + 1, the highest value a dragged
			// thumb can reach; repeating it after a refresh lets the layout settle.
			for (int i = 0; i < 3; i++) // бегунок, отпущенный в конце полосы, как мышью
			{
				grid.Refresh();
				typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.Last, bar.Maximum - bar.LargeChange + 1) });
			}
			// The last column's right edge must lie within the client area, meaning it is shown in
			// full.
			System.Drawing.Rectangle last = grid.GetColumnDisplayRectangle(grid.Columns.Count - 1, false);
			Assert.True(last.Right <= grid.ClientSize.Width, last + " " + grid.ClientSize);
			UserControlBase.isLoad = false;
			main.Dispose();
			MainForm.Form = null;
		}
	}
}
