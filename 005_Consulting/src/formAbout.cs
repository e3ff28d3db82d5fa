/*
 * About dialog: the constructor fills its labels with the executing assembly's version, the
 * current principal's name and the local and global database versions held statically in
 * UserControlBase. btnOk only closes the form, and since it is both the Accept and the Cancel
 * button, Enter and Esc close it too.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// О программе: версия сборки, пользователь и версии баз (локальной и глобальной).
    /// </summary>
    public partial class formAbout : DevExpress.XtraEditors.XtraForm
    {
        public formAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Версия программы: " + Assembly.GetExecutingAssembly().GetName().Version;
            lblUser.Text = "Пользователь: " + User.CurrentPrincipal.Name;
            lblDB.Text = string.Format("Версия локальной базы: {0}, глобальной: {1}", UserControlBase.local_db_ver, UserControlBase.global_db_ver);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
