/*
 * Tests the data-bound Windows Forms controls. A DbBaseControl panel fills its child boxes from a
 * Region by AttributeName, checks required and length rules, and writes edits back. Number boxes
 * convert between text and decimals under the current culture and keep any bad text. A read-only
 * panel passes the flag to fields bound later, and a form loaded from the example program saves a
 * client's ten-digit INN.
 */
using System;
using System.Globalization;
using System.Threading;
using Path = System.IO.Path;
using System.Reflection;
using System.Windows.Forms;
using CyraTia.DataBase;
using Torbetra.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.P003
{
	[Collection("GlobalDB")]
	public class BoundControlsTests
	{
		[Fact]
		public void Panel_LoadsRegion_ValidatesRequiredAndLength_SavesEdits()
		{
			Db003.Recreate(Region.CreateInstance());
			Region r = Region.CreateInstance();
			r.Name = "Тверская область";
			r.Code = "69";
			r.Socr = "обл";
			r.Status = 1;
			r.Save();

			// Setting the panel's Object binds each child box to the attribute named by its
			// AttributeName.
			DbBaseControl panel = new DbBaseControl();
			DbTextBox name = new DbTextBox { Name = "name", AttributeName = "Name" };
			DbNumTextBox status = new DbNumTextBox { Name = "status", AttributeName = "Status", IsNumber = true };
			// With EnableCheck, MinLen 2 and MaxLen 3, the text "6" fails the minimum length and
			// "690" passes.
			XtraDbNumTextBox code = new XtraDbNumTextBox { Name = "code", AttributeName = "Code", EnableCheck = true, MinLen = 2, MaxLen = 3, IsNumber = true };
			// With EnableCheck and no length limits, empty text is reported as a required-field
			// error.
			XtraDbMultilineBox socr = new XtraDbMultilineBox { Name = "socr", AttributeName = "Socr", EnableCheck = true };
			panel.Controls.AddRange(new System.Windows.Forms.Control[] { name, status, code, socr });

			panel.Object = r;
			Assert.Equal("Тверская область", name.Text);
			Assert.Equal("1", status.Text);
			Assert.Equal("69", code.Text);

			code.Text = "6";
			socr.Text = "";
			// ValidateState returns false and sets an error on the panel's errorProvider for each
			// box that fails.
			Assert.False(panel.ValidateState());
			Assert.Equal("минимальная длина 2", panel.errorProvider.GetError(code));
			Assert.Equal("обязательное поле", panel.errorProvider.GetError(socr));

			code.Text = "690";
			socr.Text = "г";
			name.Text = "Тверь";
			status.Text = "2";
			// Save writes every box back to the object and stores it, and the fetched record shows
			// Status turned from the text "2" into the number 2.
			Assert.True(panel.Save());

			Region saved = Region.Fetch(r.ID);
			Assert.Equal("Тверь", saved.Name);
			Assert.Equal("690", saved.Code);
			Assert.Equal("г", saved.Socr);
			Assert.Equal(2, saved.Status);
		}

		[Fact]
		public void NumberBoxes_KeepMinusAndSeparator_ReportBadText_ClearWhenEmptied()
		{
			CultureInfo was = Thread.CurrentThread.CurrentCulture;
			// ru-RU uses a comma as the decimal separator, so -12.5 shows as "-12,5". The previous
			// culture is restored in finally so other tests are not affected.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
			try
			{
				CRM_Price price = new CRM_Price();
				price["Sum"] = -12.5m;
				XtraDbNumTextBox sum = new XtraDbNumTextBox { AttributeName = "Sum", IsDecimal = true };
				sum.Object = price;
				Assert.Equal("-12,5", sum.Text);

				// Число, вставленное с точкой, записывается с разделителем культуры.
				XtraDbMultilineBox memo = new XtraDbMultilineBox { AttributeName = "Sum", IsDecimal = true };
				memo.Object = price;
				memo.Text = "3.25";
				memo.SaveState();
				Assert.Equal(3.25m, price["Sum"]);

				DbNumTextBox num = new DbNumTextBox { AttributeName = "Sum", IsNumber = true };
				num.Object = price;
				num.Text = "12a";
				// Text that does not parse throws FormatException and leaves both the typed text
				// and the stored value unchanged.
				Assert.Throws<FormatException>(() => num.SaveState());
				Assert.Equal("12a", num.Text);
				Assert.Equal(3.25m, price["Sum"]);
				// Emptying the box stores null, not zero.
				num.Text = "";
				num.SaveState();
				Assert.Null(price["Sum"]);
				// Целое с разделителем: ошибка доходит до формы, текст и отметка правки остаются.
				foreach (Control box in new Control[] { new XtraDbNumTextBox { AttributeName = "Sum", IsNumber = true }, new DbTextBox { AttributeName = "Sum", IsNumber = true } })
				{
					CyraTia.IDbBaseControl field = (CyraTia.IDbBaseControl)box;
					field.Object = price;
					// With IsNumber, "1,5" is rejected even though it is a valid ru-RU decimal,
					// and the box stays marked as modified.
					box.Text = "1,5";
					Assert.Throws<FormatException>(() => field.SaveState());
					Assert.Equal("1,5", box.Text);
					Assert.True(field.WasModified, box.GetType().Name);
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = was;
			}
		}

		[Fact]
		public void Panel_MadeReadOnlyBeforeBinding_BindsReadOnlyFields()
		{
			Region r = Region.CreateInstance();
			r.Name = "Тверская область";
			DbBaseControl panel = new DbBaseControl();
			DbTextBox name = new DbTextBox { Name = "name", AttributeName = "Name" };
			panel.Controls.Add(name);
			panel.ReadOnly = true;
			// ReadOnly set before Object is still applied to the fields bound afterwards.
			panel.Object = r;
			Assert.Equal("Тверская область", name.Text);
			Assert.True(name.ReadOnly);
		}

		[Fact]
		public void ExampleForm_SavesTenDigitInnOfClient()
		{
			// Пример 003 (TorbetraExample.exe) собирается вместе с решением.
			Assembly example = Assembly.LoadFrom(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
				"../../../../../003_Torbetra/Example/bin/Debug/net48/TorbetraExample.exe")));
			Db003.Recreate(ClientGroup.CreateInstance());
			Db003.Recreate(Client.CreateInstance());
			Client c = Client.CreateInstance();
			c.CompanyShortName = "ООО «Ромашка»";
			c.INN = "6901000001";
			c.LegalAddress = "г. Тверь, ул. Советская, 1";
			c.Save();

			// The form is created from the loaded example assembly by type name, and it is
			// disposed at the end of the using block.
			using (Form form = (Form)Activator.CreateInstance(example.GetType("Torbetra.Example.ExampleForm")))
			{
				form.Show();
				// Controls.Find with searchAllChildren set to true finds controls by name at any
				// depth in the form.
				DbBaseControl panel = (DbBaseControl)form.Controls.Find("clientPanel", true)[0];
				Control inn = form.Controls.Find("ed_INN", true)[0];
				Assert.Equal("6901000001", inn.Text);
				inn.Text = "7707083893";
				// Запись и проверка полей до кнопки: при ошибке «Сохранить» открыл бы окно сообщения.
				panel.SaveState();
				Assert.Equal("7707083893", inn.Text);
				Assert.True(panel.ValidateState());
				((Button)form.Controls.Find("bt_Save", true)[0]).PerformClick();
			}
			// The fetched client shows that the Save button stored the new INN.
			Assert.Equal("7707083893", Client.Fetch(c.ID).INN);
		}
	}
}
