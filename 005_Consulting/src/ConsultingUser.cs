using CyraTia.DataBase;

namespace Consulting
{
    /// <summary>
    /// Текущий пользователь программы: учётная запись (User) и его счёт консультаций.
    /// </summary>
    public class ConsultingUser
    {
        private UserAccount _ConsultingUserAccount;

        /// <summary>
        /// Вошедший пользователь (User.CurrentPrincipal на момент обращения).
        /// </summary>
        public User TalnerenUser
        {
            get { return User.CurrentPrincipal; }
        }

        public UserAccount ConsultingUserAccount
        {
            get
            {
                if (_ConsultingUserAccount == null)
                    _ConsultingUserAccount = new UserAccount();
                return _ConsultingUserAccount;
            }
        }
    }
}
