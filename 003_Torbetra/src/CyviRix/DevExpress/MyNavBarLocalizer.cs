/*
 * Supplies Russian captions for four navigation bar menu strings and hands every other id to the
 * base localizer; an ampersand makes the letter after it the menu's access key.
 */
using DevExpress.XtraNavBar;

namespace CyviRix.DevExpress
{
    public class MyNavBarLocalizer : NavBarLocalizer
    {
        public override string GetLocalizedString(NavBarStringId id)
        {
            switch (id)
            {
                case NavBarStringId.MoreMenu: return "Показать &больше кнопок";
                case NavBarStringId.LessMenu: return "Показать &меньше кнопок";
                case NavBarStringId.AddRemoveMenu: return "&Добавить или удалить кнопки";
                case NavBarStringId.NavigationPaneOptions: return "Конфигурировать кнопки";
            }
            return base.GetLocalizedString(id);
        }
    }
}
