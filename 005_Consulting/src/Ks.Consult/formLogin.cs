using System;
using System.Windows.Forms;
using CyraTia.DataBase;

namespace Ks.Consult
{
    /// <summary>
    /// Вход в программу: имя и пароль пользователя глобальной базы.
    /// </summary>
    public partial class formLogin : DevExpress.XtraEditors.XtraForm
    {
        private readonly IProcessor processor;

        public formLogin(IProcessor processor)
        {
            this.processor = processor;
            InitializeComponent();
        }

        /// <summary>
        /// Вход через processor.Logon; при успехе ставится User.CurrentPrincipal.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            User user = null;
            try
            {
                user = processor.Logon(teUser.Text.Trim(), tePassword.Text, "Консалтинг; " + Environment.MachineName);
            }
            catch (Exception ex)
            {
                Torbetra.Windows.Forms.ExceptionsHandler.Exception(ex, "Не удалось выполнить вход");
                return;
            }

            if (user == null || !user.IsAuthenticated)
            {
                ShowWarning("Неверное имя пользователя или пароль.");
                tePassword.Text = "";
                tePassword.Focus();
                return;
            }

            // Вход администратора в новую базу (путь Processor.Logon без таблицы пользователей):
            // таблица создаётся с этим администратором, чтобы программа находила имена
            // пользователей, а следующий вход шёл обычным путём.
            User admin = User.CreateInstance();
            if (user.IsAdmin && !admin.IsTableExist)
            {
                admin.CreateTable();
                // Роли пользователей читаются при каждой проверке User.IsInRole.
                foreach (BaseObject table in new BaseObject[] { new UserRole(), new Role() })
                    if (!table.IsTableExist)
                        table.CreateTable();
                admin.Name = user.Name;
                admin.FullName = user.Name;
                admin.Password = tePassword.Text;
                admin.Enable = true;
                admin.IsAdmin = true;
                admin.Save();
                // Первый администратор получает обе роли консалтинга (строки RoleTable из её схемы).
                foreach (int role in new int[] { Role.iConsalting_Администратор, Role.iConsalting_Консультант })
                {
                    UserRole link = new UserRole();
                    link.UserID = admin.ID;
                    link.RoleID = role;
                    link.Save();
                }
                User saved = processor.Logon(teUser.Text.Trim(), tePassword.Text, "Консалтинг; " + Environment.MachineName);
                if (saved != null && saved.IsAuthenticated)
                    user = saved;
            }

            User.CurrentPrincipal = user;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ShowWarning(string text)
        {
            MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
