/*
 * Tests the ribbon menu helpers and the role-filtered navigation bar. MenuControl works on a
 * static default ribbon, so the first test clears the main form and installs its own ribbon before
 * building a home page, a group and two buttons. The second test stores users, roles and a
 * user-role link, and makes that user the current principal. It then expects NavBarUtil to keep
 * only the items whose role the user holds.
 */
using System.Drawing;
using System.Windows.Forms;
using CyraTia.DataBase;
using CyviRix.DevExpress;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using Torbetra.AdminConsole;
using Xunit;

namespace Enterprise.Tests.P003
{
	[Collection("GlobalDB")]
	public class MenuTests
	{
		[Fact]
		public void MenuControl_BuildsHomePageGroupAndButtons_OnDefaultRibbon()
		{
			RibbonControl ribbon = new RibbonControl();
			// Главное окно, оставленное другими тестами, взяло бы меню на себя.
			Torbetra.Windows.Forms.MainForm.Form = null;
			MenuControl.default_ribbonControl = ribbon;
			int clicks = 0;

			RibbonPage home = MenuControl.InitPage();
			MenuControl.SetHomePage(home);
			RibbonPageGroup group = MenuControl.NewGroup(home, "Документы");
			// NewItem and NewCheckItem take no group; the asserts expect both items to join the
			// group made last, giving it two links.
			BarButtonItem open = MenuControl.NewItem("Открыть", new Bitmap(16, 16), (s, e) => clicks++);
			BarButtonItem big = MenuControl.NewCheckItem("Архив", new Bitmap(32, 32), null);

			Assert.Same(home, ribbon.Pages[0]);
			Assert.Equal("Главная", home.Text);
			// Names follow the pattern the asserts expect: "ribbonPageGroup_" plus the caption for
			// a group, and "barButtonItem_" plus the group name, "_" and the caption for a button.
			Assert.Equal("ribbonPageGroup_Документы", group.Name);
			Assert.Equal(2, group.ItemLinks.Count);
			Assert.Contains(open, ribbon.Items);
			Assert.Equal("barButtonItem_ribbonPageGroup_Документы_Открыть", open.Name);
			// The asserts tie the image size to the style: a 16-pixel image gives small-with-text,
			// a 32-pixel image gives large.
			Assert.Equal(RibbonItemStyles.SmallWithText, open.RibbonStyle);
			Assert.Equal(RibbonItemStyles.Large, big.RibbonStyle);
			Assert.Equal(BarButtonStyle.Check, big.ButtonStyle);

			open.PerformClick();
			Assert.Equal(1, clicks);

			// A new home page replaces the old one instead of adding a second page.
			MenuControl.SetHomePage(MenuControl.InitPage());
			Assert.NotSame(home, ribbon.Pages[0]);
			Assert.Single(ribbon.Pages);
		}

		[Fact]
		public void NavBarUtil_ShowsOnlyItemsOfTheCurrentUsersRoles()
		{
			Db003.Recreate(User.CreateInstance());
			Db003.Recreate(Role.CreateInstance());
			Db003.Recreate(new UserRole());
			Role admin = Role.CreateInstance();
			admin.Name = "Администратор";
			admin.Save();
			Role client = Role.CreateInstance();
			client.Name = "Клиент";
			client.Save();
			User user = User.CreateInstance();
			user.Name = "petrov";
			user.Save();
			UserRole link = new UserRole();
			link.UserID = user.ID;
			link.RoleID = admin.ID;
			link.Save();
			// The user is read back through BaseObject.Fetch before becoming the current
			// principal, whose roles MenuUpdate filters against.
			User.CurrentPrincipal = (User)BaseObject.Fetch(typeof(User), user.ID);

			NavBarUtil nav = new NavBarUtil(new NavBarControl());
			Label regions = new Label(), clients = new Label(), summary = new Label();
			nav.MenuAddGroup("Справочники", null, null);
			// The last argument is the role an item needs. The "Отчёты" item has no role and shows
			// for everyone, and its group exists without a MenuAddGroup call.
			nav.MenuAddItem("Справочники", "Регионы", regions, null, admin.ID);
			nav.MenuAddItem("Справочники", "Клиенты", clients, null, client.ID);
			nav.MenuAddItem("Отчёты", "Сводка", summary, null);
			nav.MenuUpdate();

			Assert.Equal(2, nav.navBarControl.Groups.Count);
			NavBarGroup group;
			NavBarItemLink item;
			nav.GetItemByControl(regions, out group, out item);
			Assert.Equal("Справочники", group.Name);
			Assert.Equal("Регионы", item.Item.Caption);
			Assert.Single(group.ItemLinks);
			nav.GetItemByControl(clients, out group, out item);
			// The clients item needs the client role, which petrov lacks, so no link is found for
			// it.
			Assert.Null(item);
			nav.GetItemByControl(summary, out group, out item);
			Assert.Equal("Отчёты", group.Name);
		}
	}
}
