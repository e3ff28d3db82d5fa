// Stands in for the localizer bases of DevExpress (grid, navigation bar, scheduler); DevExpress is not served
// here. Written from the project's callers: a localizer maps a string id to its text, and the Active one is used.
namespace DevExpress.XtraGrid.Localization
{
    /// <summary>
    /// Three localizer bases map a string id to text through a virtual GetLocalizedString, with a
    /// settable static Active instance; in this stub the default text is only the enum member's
    /// name, whereas the DevExpress localizers return built-in English captions.
    /// </summary>
    public enum GridStringId { GridGroupPanelText, LayoutViewCarouselModeBtnHint, LayoutViewCloseZoomBtnHintClose, LayoutViewCloseZoomBtnHintZoom, LayoutViewColumnModeBtnHint, LayoutViewCustomizeBtnHint, LayoutViewMultiColumnModeBtnHint, LayoutViewMultiRowModeBtnHint, LayoutViewPanBtnHint, LayoutViewRowModeBtnHint, LayoutViewSingleModeBtnHint }
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        /// <summary>Default text: the id's name.</summary>
        public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarStringId { AddRemoveMenu, LessMenu, MoreMenu, NavigationPaneOptions }
    public class NavBarLocalizer
    {
        public static NavBarLocalizer Active { get; set; } = new NavBarLocalizer();
        public virtual string GetLocalizedString(NavBarStringId id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraScheduler.Localization
{
    public enum SchedulerStringId { Caption_Antecessor, Caption_Appointment, Caption_D, Caption_Ds, Caption_Ds2, Caption_Event, Caption_H, Caption_Hs, Caption_Hs2, Caption_Min, Caption_Mins, Caption_Mins2, Caption_Mo, Caption_Mos, Caption_OneMin, Caption_Successor, Caption_W, Caption_Ws, Caption_Ws2, Caption_Yr, Caption_Yrs, LabelAnniversary, LabelAnniversaryCaption, LabelBirthday, LabelBirthdayCaption, LabelBusiness, LabelBusinessCaption, LabelImportant, LabelImportantCaption, LabelMustAttend, LabelMustAttendCaption, LabelNeedsPreparation, LabelNeedsPreparationCaption, LabelNone, LabelNoneCaption, LabelPersonal, LabelPersonalCaption, LabelPhoneCall, LabelPhoneCallCaption, LabelTravelRequired, LabelTravelRequiredCaption, LabelVacation, LabelVacationCaption, Menu_ChangeView, Menu_Create, Menu_CreateAllDayEvent, Menu_CreateAllDayRecurrence, Menu_CreateRecurrence, Menu_Delete, Menu_Goto, Menu_GotoDate, Menu_MarkAs, Menu_Open, Menu_Print, Menu_StatusBusy, Menu_StatusCaption, Menu_StatusFree, Menu_StatusOutOfOffice, Menu_StatusTentative, Menu_Today, Menu_ViewDay, Menu_ViewMonth, Menu_ViewWeek, Menu_ViewWorkWeek, Menu_WorkInterval, Menu_WorkInterval_G10, Menu_WorkInterval_G15, Menu_WorkInterval_G21, Menu_WorkInterval_G30, Menu_WorkInterval_G5, Menu_WorkInterval_G6, Menu_WorkInterval_G60, MessageBox_Caption, SaveChanges_CaptionEvent, SaveChanges_CaptionMeeting, SharingNameNone, StatusBusy, StatusCaption, StatusFree, StatusOutOfOffice, StatusTentative }
    public class SchedulerLocalizer
    {
        public static SchedulerLocalizer Active { get; set; } = new SchedulerLocalizer();
        public virtual string GetLocalizedString(SchedulerStringId id) { return id.ToString(); }
    }
}
