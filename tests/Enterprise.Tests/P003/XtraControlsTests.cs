/*
 * Tests the custom and third-party Windows Forms controls by reading their private members through
 * reflection with Field, usually while each control sits on a shown form made by Host. The tests
 * cover the qualifier tree filter, the navigator's page buttons and event, grid binding and saved
 * layout, drawing of the DatePicker and its month menu, ModernCalendar month paging, the link box
 * popup, the picture boxes' handle events and clicks, and the ExceptionsForm buttons. Drawing is
 * checked by counting dark pixels with Dark rather than by comparing whole images.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using File = System.IO.File;
using Path = System.IO.Path;
using System.Reflection;
using System.Windows.Forms;
using CyraTia.DataBase;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torbetra.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.P003
{
	[Collection("GlobalDB")]
	public class XtraControlsTests
	{
		/// <summary>
		/// Reads a non-public instance field by name. If the name is wrong, GetField returns null
		/// and the call throws NullReferenceException.
		/// </summary>
		static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>
		/// Showing the control on a new form gives it a window handle and layout. Callers dispose
		/// the returned form, which disposes the hosted control with it.
		/// </summary>
		static Form Host(Control c)
		{
			Form f = new Form();
			f.Controls.Add(c);
			f.Show();
			return f;
		}

		static void AddQualifier(string code, string name, string parent)
		{
			Qualifier q = Qualifier.CreateInstance();
			q.Code = code;
			q.Name = name;
			q.Parent = parent;
			q.Save();
		}

		[Fact]
		public void QualifierChooser_NameFilter_ShowsOnlyBranchesWithMatches()
		{
			Db003.Recreate(Qualifier.CreateInstance());
			AddQualifier("100000", "Продукция сельского хозяйства", null);
			AddQualifier("110000", "Молоко и молочная продукция", "100000");
			AddQualifier("120000", "Зерно", "100000");
			AddQualifier("200000", "Металлы", null);
			// The classifier file beside the program supplies the children of an expanded node.
			Query all = new Query(Qualifier.TypeObject);
			all.Attributes.Add(new string[] { "Name", "Code", "Parent" });
			string records = Path.GetDirectoryName(Application.ExecutablePath.Replace(@"file:///", "")) + "/Analytic/Records";
			Directory.CreateDirectory(records);
			// Every qualifier, including the 200000 branch, is written after the table is filled,
			// so the file matches the seeded rows.
			all.Run().WriteToFile(records + "/OKP.bin");

			XtraQualifierChooser chooser = new XtraQualifierChooser();
			using (Form form = Host(chooser))
			{
				Field<TextEdit>(chooser, "ed_Классификатор_Name").Text = "Молоко";
				Field<Button>(chooser, "bt_Filter_Классификатор").PerformClick();
				XtraComboBoxTree tree = Field<XtraComboBoxTree>(chooser, "cb_Классификатор");

				// Only the 100000 branch holds a match, so 200000 is dropped and a single root
				// remains.
				Assert.Single(tree.Nodes);
				TreeNode root = tree.Nodes[0];
				Assert.Equal("100000. Продукция сельского хозяйства", root.Text);
				root.Expand();
				// «Зерно» не подходит под фильтр и в раскрытой ветви не показывается.
				Assert.Equal("110000. Молоко и молочная продукция", Assert.Single(root.Nodes.Cast<TreeNode>()).Text);

				// Checking a node sets SelectedCode to that node's code.
				root.Nodes[0].Checked = true;
				Assert.Equal("110000", chooser.SelectedCode);
				// Выпадающее окно дерева — отдельная форма, которую не закрывает Dispose элемента; оставшись
				// видимым, оно мешало страницам биржи (P007) в том же процессе.
				Field<Form>(tree, "calculatorForm").Dispose();
			}
		}

		[Fact]
		public void Navigator_ButtonsMovePagesAndRaisePageChanged()
		{
			XtraNavigatorControl nav = new XtraNavigatorControl();
			using (Host(nav)) {
			List<int> pages = new List<int>();
			nav.PageChanged += (s, page) => pages.Add(page);
			// The test sets 250 rows over 3 pages. The navigator starts on page 1, so First is
			// disabled and Next is enabled.
			nav.RowsCount = 250;
			nav.PagesCount = 3;
			nav.Update();
			SimpleButton first = Field<SimpleButton>(nav, "btnFirst"), next = Field<SimpleButton>(nav, "btnNext"),
				last = Field<SimpleButton>(nav, "btnLast"), prev = Field<SimpleButton>(nav, "btnPrevious");
			Assert.False(first.Enabled);
			Assert.True(next.Enabled);

			next.PerformClick();
			last.PerformClick();
			nav.Update();
			Assert.False(next.Enabled);
			Assert.True(prev.Enabled);
			// Next is disabled on the last page, so this click raises no event. The recorded pages
			// are therefore 2 (Next), 3 (Last) and 2 (Previous).
			next.PerformClick();
			prev.PerformClick();

			Assert.Equal(new[] { 2, 3, 2 }, pages);
			// Spaces are removed before the compare, so the label's spacing does not matter.
			Assert.Equal("Всего:250", Field<Label>(nav, "lblItemsCount").Text.Replace(" ", ""));
			}
		}

		[Fact]
		public void Grid_ShowsChildList_AndRestoresSavedLayout()
		{
			Region parent = Region.CreateInstance();
			BaseObjectList rows = new BaseObjectList();
			foreach (string name in new[] { "Тверь", "Клин" })
			{
				Region r = Region.CreateInstance();
				r.Name = name;
				r.Code = name.Length.ToString();
				rows.Add(r);
			}
			XtraDbGridControl grid = new XtraDbGridControl();
			GridView view = new GridView(grid);
			view.Name = "gridView1";
			grid.MainView = view;
			GridColumn name_col = new GridColumn();
			name_col.FieldName = "Name";
			name_col.Visible = true;
			name_col.Width = 120;
			GridColumn code_col = new GridColumn();
			code_col.FieldName = "Code";
			code_col.Visible = true;
			view.Columns.AddRange(new GridColumn[] { name_col, code_col });
			// The layout file lives in the temp folder and is overwritten on each run.
			grid.SaveStatePath = Path.Combine(Path.GetTempPath(), "p003_grid_layout.xml");

			// Rows appear in list order, so Клин is row 1, and RequiredAttributes holds the two
			// column field names.
			grid.RefreshList(rows);
			Assert.Equal("Клин", view.GetRowCellValue(1, "Name"));
			Assert.Equal(2, grid.RequiredAttributes.Count);

			grid.SaveViewState();
			name_col.Width = 40;
			view.Columns["Code"].Visible = false;
			// LoadViewState restores the layout saved before the changes, so Name is back to width
			// 120 and Code is visible again.
			grid.LoadViewState();

			Assert.Equal(120, name_col.Width);
			Assert.True(view.Columns["Code"].Visible);
		}

		[Fact]
		public void DatePicker_DrawsTheMonthNameBetweenDayAndYear()
		{
			DatePicker picker = new DatePicker();
			using (Host(picker))
			{
				Label month = Field<Label>(picker, "lb_Month");
				// The label shows the current culture's full month name ("MMMM").
				Assert.Equal(DateTime.Now.ToString("MMMM"), month.Text);
				int dark = 0;
				using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(month.Width, month.Height))
				{
					month.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, month.Width, month.Height));
					dark = Dark(shot, month.Width, month.Height);
				}
				Assert.True(dark > 0, "название месяца не нарисовано");
			}
		}

		/// <summary>
		/// Counts pixels with brightness below 0.4 in the area from (0,0) to width by height. A
		/// light blank background gives 0, so any drawn text gives a positive count.
		/// </summary>
		static int Dark(System.Drawing.Bitmap shot, int width, int height)
		{
			int dark = 0;
			for (int x = 0; x < width; x++)
				for (int y = 0; y < height; y++)
					if (shot.GetPixel(x, y).GetBrightness() < 0.4) dark++;
			return dark;
		}

		[Fact]
		public void DatePicker_MonthMenuDrawsEachMonthOnOneLine()
		{
			// The month menu is read from a new DatePicker that is never shown.
			System.Windows.Forms.ContextMenu menu = Field<System.Windows.Forms.ContextMenu>(new DatePicker(), "menu");
			BindingFlags any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(400, 40))
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shot))
			{
				// Раскладка меню, какую делает Mono перед показом (ContextMenu.Show -> MenuTracker).
				object theme = typeof(Control).Assembly.GetType("System.Windows.Forms.ThemeEngine").GetProperty("Current", any).GetValue(null);
				// CalcPopupMenuSize fills each item's private bounds, whose width and height are
				// used below.
				theme.GetType().GetMethod("CalcPopupMenuSize").Invoke(theme, new object[] { g, menu });
				foreach (System.Windows.Forms.MenuItem item in menu.MenuItems)
				{
					System.Drawing.Rectangle r = (System.Drawing.Rectangle)typeof(System.Windows.Forms.MenuItem).GetField("bounds", any).GetValue(item);
					int[] ink = new int[2];
					for (int i = 0; i < 2; i++)
					{
						// Пункт рисуется в отведённой ему ширине и в ширине без предела: перенос строки изменил бы рисунок.
						g.Clear(System.Drawing.Color.White);
						typeof(System.Windows.Forms.MenuItem).GetMethod("OnDrawItem", any).Invoke(item, new object[] { new DrawItemEventArgs(g,
							System.Drawing.SystemFonts.DefaultFont, new System.Drawing.Rectangle(0, 0, i == 0 ? r.Width : 400, r.Height), item.Index, DrawItemState.None) });
						ink[i] = Dark(shot, r.Width, r.Height);
					}
					// Equal ink counts mean the text drawn in the item's own width matches the
					// text drawn in 400 pixels, so nothing wrapped.
					Assert.True(ink[0] == ink[1], item.Text + " переносится на вторую строку");
				}
			}
		}

		[Fact]
		public void ModernCalendar_MonthButtonsKeepTheSelectedDateShown()
		{
			ModernCalendar calendar = new ModernCalendar { Size = new System.Drawing.Size(210, 180) };
			using (Host(calendar))
			{
				// Высота на один месяц и на несколько: стрелки сдвигают показ на месяц вместе с датой.
				foreach (int height in new[] { 180, 480 })
				{
					calendar.Height = height;
					// Each height starts from 10 March 2024. Three More clicks and four Less
					// clicks move firstDate one month per click, ending one month before where it
					// started.
					calendar.Date = new DateTime(2024, 3, 10);
					foreach (string name in new[] { "buttonMore", "buttonMore", "buttonMore", "buttonLess", "buttonLess", "buttonLess", "buttonLess" })
					{
						DateTime before = Field<DateTime>(calendar, "firstDate");
						object button = Field<object>(calendar, name);
						// OnClick is not public, so it is invoked by reflection, and
						// Type.EmptyTypes picks the overload without parameters.
						button.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(button, null);
						DateTime first = Field<DateTime>(calendar, "firstDate");
						Assert.Equal(before.AddMonths(name == "buttonMore" ? 1 : -1), first);
						// The selected date must lie within [firstDate, firstDate plus
						// MonthsViewed months).
						Assert.True(first <= calendar.Date && calendar.Date < first.AddMonths(calendar.MonthsViewed),
							calendar.Date.ToString("dd.MM.yyyy") + " не виден: показано " + calendar.MonthsViewed + " мес. с " + first.ToString("dd.MM.yyyy"));
					}
				}
			}
		}

		/// <summary>
		/// A choice form that sets a new Region as the selection when it loads and then closes
		/// itself with OK. BeginInvoke posts the close so that it runs after OnLoad returns.
		/// </summary>
		class ConfirmedChoice : Form, CyraTia.IDbListBaseControl
		{
			public BaseObject SelectedObject { get; set; }

			protected override void OnLoad(EventArgs e)
			{
				base.OnLoad(e);
				SelectedObject = CyraTia.DataBase.Region.CreateInstance();
				BeginInvoke(new MethodInvoker(delegate { DialogResult = DialogResult.OK; }));
			}
		}

		[Fact]
		public void LinkBox_ChoiceConfirmedWithNoObjectBound_RaisesDropDownClosed()
		{
			// Parent\Name is read through a link, but no object is bound, so the chosen value has
			// nowhere to go and the text stays empty.
			XtraDbLinkBox box = new XtraDbLinkBox { LinkFormType = typeof(ConfirmedChoice), AttributeName = @"Parent\Name" };
			using (Host(box))
			{
				bool closed = false;
				box.DropDownClosed += (s, e) => closed = true;
				// The choice form opens and closes within this call, and DropDownClosed must still
				// fire.
				box.ShowPopupContent();
				Assert.True(closed);
				Assert.Equal("", box.Text);
			}
		}

		[Fact]
		public void PictureBoxes_CreatingAndDestroyingTheHandle_RaiseTheirEvents()
		{
			// Disposing the host form destroys each box's handle, which raises HandleDestroyed and
			// leaves IsHandleCreated false.
			foreach (PictureBox box in new PictureBox[] { new FireBox(), new PictureBoxRainWaves() })
			{
				bool created = false, destroyed = false;
				box.HandleCreated += (s, e) => created = true;
				box.HandleDestroyed += (s, e) => destroyed = true;
				using (Host(box))
				{
					Assert.True(created, box.GetType().Name);
				}
				Assert.True(destroyed, box.GetType().Name);
				Assert.False(box.IsHandleCreated, box.GetType().Name);
			}
		}

		[Fact]
		public void RainWaves_ClickBesideTheSmallerPicture_DoesNotThrow()
		{
			using (PictureBoxRainWaves waves = new PictureBoxRainWaves { Size = new System.Drawing.Size(300, 200) })
			{
				// The 100×80 image is smaller than the 300×200 box, so x = 250 lies outside the
				// picture while x = 50 lies inside it.
				waves.Image = new System.Drawing.Bitmap(100, 80);
				// Справа от картинки: капля не помещается в её пределы.
				waves.SetDrop(new System.Drawing.Point(250, 40));
				waves.SetDrop(new System.Drawing.Point(50, 40));
			}
		}

		[Fact]
		public void FireBox_ClicksBesideThePictureAndANewPicture_DoNotThrow()
		{
			using (FireBox fire = new FireBox { Size = new System.Drawing.Size(300, 200) })
			{
				// A 200×150 image in a 300×200 box, so x = 250 lies to the right of the picture.
				fire.Image = new System.Drawing.Bitmap(200, 150);
				// Справа от картинки: капля не помещается в её пределы.
				fire.SetDrop(new System.Drawing.Point(250, 40));
				// Волны выключены: щелчок по картинке в центре ничего не делает.
				fire.EnableWaves = false;
				// CenterImage moves the picture to the middle of the box, so the point (150, 100)
				// falls on it.
				fire.SizeMode = PictureBoxSizeMode.CenterImage;
				fire.SetDrop(new System.Drawing.Point(150, 100));
				// Replacing the image with a smaller one after the clicks must not throw.
				fire.Image = new System.Drawing.Bitmap(100, 80);
			}
		}

		[Fact]
		public void ExceptionsForm_DrawsTheButtonCaptions()
		{
			// Each named button must draw its caption and fit wholly inside its parent, and the
			// parent must fit inside the form's client area.
			using (ExceptionsForm form = new ExceptionsForm(new Exception("Ошибка записи отчёта")))
			{
				form.Show();
				foreach (string name in new[] { "button_More", "bt_SendMail", "button_Close" })
				{
					Button b = Field<Button>(form, name);
					using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(b.Width, b.Height))
					{
						b.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, b.Width, b.Height));
						Assert.True(Dark(shot, b.Width, b.Height) > 0, b.Text.Trim() + ": надпись не нарисована");
					}
					// Only bottom edges are compared, so a button cut off at the bottom fails
					// while horizontal overflow is not checked.
					Assert.True(b.Bottom <= b.Parent.Height && b.Parent.Bottom <= form.ClientSize.Height, b.Text.Trim() + " не виден целиком");
				}
			}
		}
	}
}
