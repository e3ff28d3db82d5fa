/*
 * Checks that the custom NavBar, Scheduler and Grid localizers supply the expected strings once
 * they are made active. The previous localizers are saved first and restored in finally, because
 * Active is static, process-wide state that other tests read.
 */
using CyviRix.DevExpress;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler.Localization;
using Xunit;

namespace Enterprise.Tests.P003
{
	public class LocalizerTests
	{
		[Fact]
		public void ActiveLocalizers_GiveTheirTexts()
		{
			NavBarLocalizer navBar = NavBarLocalizer.Active;
			SchedulerLocalizer scheduler = SchedulerLocalizer.Active;
			GridLocalizer grid = GridLocalizer.Active;
			try
			{
				NavBarLocalizer.Active = new MyNavBarLocalizer();
				SchedulerLocalizer.Active = new MySchedulerLocalizer();
				GridLocalizer.Active = new MyGridLocalizer();

				Assert.Equal("Показать &больше кнопок", NavBarLocalizer.Active.GetLocalizedString(NavBarStringId.MoreMenu));
				Assert.Equal("неделя", SchedulerLocalizer.Active.GetLocalizedString(SchedulerStringId.Caption_Ws));
				// The grid localizer is expected to leave this hint in English.
				Assert.Equal("Carousel Mode", GridLocalizer.Active.GetLocalizedString(GridStringId.LayoutViewCarouselModeBtnHint));
			}
			finally
			{
				NavBarLocalizer.Active = navBar;
				SchedulerLocalizer.Active = scheduler;
				GridLocalizer.Active = grid;
			}
		}
	}
}
