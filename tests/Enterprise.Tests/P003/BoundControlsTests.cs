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

			DbBaseControl panel = new DbBaseControl();
			DbTextBox name = new DbTextBox { Name = "name", AttributeName = "Name" };
			DbNumTextBox status = new DbNumTextBox { Name = "status", AttributeName = "Status", IsNumber = true };
			XtraDbNumTextBox code = new XtraDbNumTextBox { Name = "code", AttributeName = "Code", EnableCheck = true, MinLen = 2, MaxLen = 3, IsNumber = true };
			XtraDbMultilineBox socr = new XtraDbMultilineBox { Name = "socr", AttributeName = "Socr", EnableCheck = true };
			panel.Controls.AddRange(new System.Windows.Forms.Control[] { name, status, code, socr });

			panel.Object = r;
			Assert.Equal("Тверская область", name.Text);
			Assert.Equal("1", status.Text);
			Assert.Equal("69", code.Text);

			code.Text = "6";
			socr.Text = "";
			Assert.False(panel.ValidateState());
			Assert.Equal("минимальная длина 2", panel.errorProvider.GetError(code));
			Assert.Equal("обязательное поле", panel.errorProvider.GetError(socr));

			code.Text = "690";
			socr.Text = "г";
			name.Text = "Тверь";
			status.Text = "2";
			Assert.True(panel.Save());

			Region saved = Region.Fetch(r.ID);
			Assert.Equal("Тверь", saved.Name);
			Assert.Equal("690", saved.Code);
			Assert.Equal("г", saved.Socr);
			Assert.Equal(2, saved.Status);
		}
	}
}
