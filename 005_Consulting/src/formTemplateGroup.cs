/*
 * Shows the template groups from consTemplateGroupTable, sorted by name, and returns the one the
 * user picks. The OK button, Enter and a double-click on the grid all run btnOk_Click, which
 * copies the focused row's ID and Name into the public fields. The caller reads GroupID and
 * GroupName only after ShowDialogResult returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Consulting
{
    /// <summary>
    /// Выбор группы шаблонов (consTemplateGroupTable).
    /// </summary>
    public partial class formTemplateGroup : DevExpress.XtraEditors.XtraForm
    {
        private Query query;
        private actions action;

        /// <summary>
        /// These keep their starting values unless OK succeeds.
        /// </summary>
        public int GroupID = 0;
        public string GroupName = "";

        public formTemplateGroup(Query query, actions action)
        {
            this.query = query;
            this.action = action;
            InitializeComponent();
            // The grid is bound after InitializeComponent because gcGroups does not exist before
            // it.
            gcGroups.DataSource = query.ql.ExecuteQuery("SELECT ID, Name FROM consTemplateGroupTable ORDER BY Name");
        }

        /// <summary>
        /// Показывает форму; OK — группа выбрана (GroupID, GroupName).
        /// </summary>
        public DialogResult ShowDialogResult()
        {
            // The application's main form is the owner, so the dialog centres on it.
            return ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataRow dr = gvGroups.GetDataRow(gvGroups.FocusedRowHandle);
            // The row is null when no data row has focus, for example when the list is empty; the
            // warning keeps the dialog open.
            if (dr == null)
            {
                MessageBox.Show("Выберите группу шаблонов.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GroupID = Convert.ToInt32(dr["ID"]);
            GroupName = dr["Name"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
