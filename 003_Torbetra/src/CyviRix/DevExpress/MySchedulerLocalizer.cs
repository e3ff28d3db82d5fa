/*
 * Overrides the scheduler's string lookup so that captions for time units, the work-interval menu,
 * appointment labels, statuses, creation and view menus and appointment window titles come out in
 * Russian. Each handled id returns its literal straight from the switch. Any id not listed falls
 * through to the base localizer, so the scheduler still gets its default text for it. An ampersand
 * in a caption makes the letter after it the access key of that menu item.
 */
using DevExpress.XtraScheduler.Localization;

namespace CyviRix.DevExpress
{
    public class MySchedulerLocalizer : SchedulerLocalizer

    {
        public override string GetLocalizedString(SchedulerStringId id)
        {
            switch (id)
            {
                #region TimeIntevals

                // Short, singular and plural forms of a unit are separate ids, each returning its
                // own word; a form not listed here comes from the base.
                case (SchedulerStringId.Caption_Min): return "м.";
                case (SchedulerStringId.Caption_Mins): return "мин";
                case (SchedulerStringId.Caption_OneMin): return "минута";
                case (SchedulerStringId.Caption_Mins2): return "минуты";
                case (SchedulerStringId.Caption_H): return "ч.";
                case (SchedulerStringId.Caption_Hs): return "час";
                case (SchedulerStringId.Caption_Hs2): return "часы";
                case (SchedulerStringId.Caption_D): return "д.";
                case (SchedulerStringId.Caption_Ds): return "день";
                case (SchedulerStringId.Caption_Ds2): return "дни";
                case (SchedulerStringId.Caption_W): return "н.";
                case (SchedulerStringId.Caption_Ws): return "неделя";
                case (SchedulerStringId.Caption_Ws2): return "недели";
                case (SchedulerStringId.Caption_Mo): return "месяц";
                case (SchedulerStringId.Caption_Mos): return "месяцы";
                case (SchedulerStringId.Caption_Yr): return "год";
                case (SchedulerStringId.Caption_Yrs): return "годы";

                #endregion

                #region AppointmentMenu

                // In these interval captions the ampersand mostly sits on a digit, so the item can
                // be picked by typing that digit while the menu is open; in "6&0 мин" the key is
                // 0, and in "10 &мин" it is the first letter of the word.
                case (SchedulerStringId.Menu_WorkInterval): return "Изменить часовой по&яс";
                case (SchedulerStringId.Menu_WorkInterval_G5): return "&5 мин";
                case (SchedulerStringId.Menu_WorkInterval_G6): return "&6 мин";
                case (SchedulerStringId.Menu_WorkInterval_G10): return "10 &мин";
                case (SchedulerStringId.Menu_WorkInterval_G15): return "&15 мин";
                case (SchedulerStringId.Menu_WorkInterval_G21): return "&20 мин";
                case (SchedulerStringId.Menu_WorkInterval_G30): return "&30 мин";
                case (SchedulerStringId.Menu_WorkInterval_G60): return "6&0 мин";

                #endregion


                // The two save-changes titles keep the {0} composite-format placeholder; whoever
                // formats them inserts a value there, and removing it would drop that value from
                // the title.
                case (SchedulerStringId.MessageBox_Caption): return "Безымянная";
                case (SchedulerStringId.SaveChanges_CaptionMeeting): return "{0} - Встреча";
                case (SchedulerStringId.SaveChanges_CaptionEvent): return "{0} - Событие";

                #region Label

                // The Caption ids carry an access-key ampersand for menu use, while the matching
                // ids without the suffix below return the same words without it for plain display;
                // keep each pair's wording in step when editing.
                case (SchedulerStringId.LabelNoneCaption): return "&Нет";
                case (SchedulerStringId.LabelImportantCaption): return "&Важно";
                case (SchedulerStringId.LabelBusinessCaption): return "&Бизнес";
                case (SchedulerStringId.LabelPersonalCaption): return "&Личное";
                case (SchedulerStringId.LabelVacationCaption): return "&Отпуск";
                case (SchedulerStringId.LabelMustAttendCaption): return "&Необходимо присутствовать";
                case (SchedulerStringId.LabelTravelRequiredCaption): return "Н&еобходим выезд";
                case (SchedulerStringId.LabelNeedsPreparationCaption): return "&Требует подготовки";
                case (SchedulerStringId.LabelBirthdayCaption): return "&День рождения";
                case (SchedulerStringId.LabelAnniversaryCaption): return "&Ежегодно";
                case (SchedulerStringId.LabelPhoneCallCaption): return "&Позвонить";

                case (SchedulerStringId.LabelNone): return "Нет";
                case (SchedulerStringId.LabelImportant): return "Важно";
                case (SchedulerStringId.LabelBusiness): return "Бизнес";
                case (SchedulerStringId.LabelPersonal): return "Личное";
                case (SchedulerStringId.LabelVacation): return "Отпуск";
                case (SchedulerStringId.LabelMustAttend): return "Необходимо присутствовать";
                case (SchedulerStringId.LabelTravelRequired): return "Необходим выезд";
                case (SchedulerStringId.LabelNeedsPreparation): return "Требует подготовки";
                case (SchedulerStringId.LabelBirthday): return "День рождения";
                case (SchedulerStringId.LabelAnniversary): return "Ежегодно";
                case (SchedulerStringId.LabelPhoneCall): return "Позвонить";

                #endregion

                #region ResourceName

                case (SchedulerStringId.SharingNameNone): return "(Любой)";

                #endregion

                #region Status

                // StatusCaption and Menu_StatusCaption return the same text but are distinct ids,
                // so each must be listed here to be translated.
                case (SchedulerStringId.StatusCaption): return "Показат&ь время как...";

                #endregion

                case (SchedulerStringId.Menu_MarkAs): return "&Отметить как";

                #region MenuItem

                case (SchedulerStringId.Menu_Open): return "&Открыть";
                case (SchedulerStringId.Menu_Print): return "Пе&чать";
                case (SchedulerStringId.Menu_Delete): return "&Удалить";

                #endregion

                #region Status

                case (SchedulerStringId.Menu_StatusCaption): return "Показат&ь время как...";
                case (SchedulerStringId.Menu_StatusFree): return "&Свободно";
                case (SchedulerStringId.Menu_StatusBusy): return "&Занято";
                case (SchedulerStringId.Menu_StatusTentative): return "&Пробный";
                case (SchedulerStringId.Menu_StatusOutOfOffice): return "&Вне офиса";
                // The status ids without the Menu_ prefix repeat the menu words without the
                // access-key ampersand.
                case (SchedulerStringId.StatusFree): return "Свободно";
                case (SchedulerStringId.StatusBusy): return "Занято";
                case (SchedulerStringId.StatusTentative): return "Пробный";
                case (SchedulerStringId.StatusOutOfOffice): return "Вне офиса";

                #endregion

                // Each creation item puts its access key on a different letter (а, б, ч, ы), so
                // the four can be told apart from the keyboard.
                case (SchedulerStringId.Menu_Create): return "Созд&ать встречу";
                case (SchedulerStringId.Menu_CreateAllDayEvent): return "Создать со&бытие на целый день";
                case (SchedulerStringId.Menu_CreateRecurrence): return "Создать повторяющуюся встре&чу";
                case (SchedulerStringId.Menu_CreateAllDayRecurrence): return "Создать повторяющееся соб&ытие";

                #region Owner

                case (SchedulerStringId.Menu_Today): return "Сег&одня";
                case (SchedulerStringId.Menu_Goto): return "Пере&йти к &этой дате";
                case (SchedulerStringId.Menu_GotoDate): return "Пере&йти к дате";
                case (SchedulerStringId.Menu_ChangeView): return "&Изменить вид";
                case (SchedulerStringId.Menu_ViewDay): return "Ден&ь";
                case (SchedulerStringId.Menu_ViewWorkWeek): return "Неде&ля";
                case (SchedulerStringId.Menu_ViewWeek): return "Неде&ля";
                case (SchedulerStringId.Menu_ViewMonth): return "&Месяц";

                #endregion

                // Window titles in the same "{0} - ..." form as the save-changes titles above,
                // with {0} left for the caller's value.
                case (SchedulerStringId.Caption_Appointment): return "{0} - Встреча";
                case (SchedulerStringId.Caption_Event): return "{0} - Событие";
                // Written without parentheses; a case label means the same with or without them.
                case SchedulerStringId.Caption_Antecessor: return "Предыдущая встреча";
                case SchedulerStringId.Caption_Successor: return "Следующая встреча";
            }

            // Reached only when no case matched, since every case returns; the base supplies the
            // library's default text for that id.
            return base.GetLocalizedString(id);
        }
    }
}
