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
                XtraMessageBoxShow("Неверное имя пользователя или пароль.");
                tePassword.Text = "";
                tePassword.Focus();
                return;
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

        private void XtraMessageBoxShow(string text)
        {
            MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
