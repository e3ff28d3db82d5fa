/*
 * Loads one ConsAccount row by ID into spin, date and check editors, and on save writes the editor
 * values back into that same object and saves it. The constructor keeps the loaded object in
 * account, and btnSave_Click works only on that object, so saving is switched off when no row was
 * found. Empty database values load as 0, an empty date or an unchecked box.
 */
using System;
using System.Windows.Forms;
using CyraTia.DataBase;

namespace Consulting.Admin
{
    /// <summary>
    /// Изменение счёта пользователя (ConsAccount, ID = ID пользователя).
    /// </summary>
    public partial class frmAccountEdit : DevExpress.XtraEditors.XtraForm
    {
        private int accountID;
        private ConsAccount account;

        public frmAccountEdit(int accountID)
        {
            this.accountID = accountID;
            // The label and editors exist only after InitializeComponent, so they are filled after
            // it.
            InitializeComponent();
            lblUser.Text = "Пользователь ID " + accountID;

            Query q = new Query(ConsAccount.ObjectType);
            q.Attributes.Add(ConsAccount._AllAttributes.Clone());
            q.Condition.Add(Criteria.Operator("ID", accountID));
            BaseObjectList list = q.Run();
            // When no account has this ID, the form stays open with default editor values and
            // account left null. Disabling btnSave keeps btnSave_Click from running.
            if (list.Count == 0)
            {
                MessageBox.Show("Счёт не найден.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSave.Enabled = false;
                return;
            }
            account = (ConsAccount)list[0];
            seCountQuestion.Value = ToInt(account["CountQuestion"]);
            seCountRequest.Value = ToInt(account["CountRequest"]);
            seCountRequestAnalize.Value = ToInt(account["CountRequestAnalize"]);
            if (account["DateConnect"] is DateTime)
                deDateConnect.DateTime = (DateTime)account["DateConnect"];
            if (account["DateDisconnect"] is DateTime)
                deDateDisconnect.DateTime = (DateTime)account["DateDisconnect"];
            // A flag shows as checked only when the stored value is a bool true; DBNull or any
            // other value leaves the box unchecked.
            ceAcceptTerms.Checked = account["AcceptTerms"] is bool && (bool)account["AcceptTerms"];
            ceShareTemplates.Checked = account["ShareTemplates"] is bool && (bool)account["ShareTemplates"];
        }

        /// <summary>
        /// Turns null or DBNull into 0 and converts anything else with Convert.ToInt32. For
        /// example, a DBNull CountRequest shows as 0 in its spin editor.
        /// </summary>
        private static int ToInt(object v)
        {
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The order check runs only when both dates are set. A disconnect date earlier than
            // the connect date is rejected and nothing is written to the account.
            if (deDateConnect.EditValue != null && deDateDisconnect.EditValue != null
                && deDateDisconnect.DateTime < deDateConnect.DateTime)
            {
                MessageBox.Show("Дата отключения раньше даты подключения.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            account.CountQuestion = Convert.ToInt32(seCountQuestion.Value);
            account.CountRequest = Convert.ToInt32(seCountRequest.Value);
            account.CountRequestAnalize = Convert.ToInt32(seCountRequestAnalize.Value);
            // An empty date editor leaves the stored date unchanged rather than clearing it.
            if (deDateConnect.EditValue != null)
                account.DateConnect = deDateConnect.DateTime;
            if (deDateDisconnect.EditValue != null)
                account.DateDisconnect = deDateDisconnect.DateTime;
            account.AcceptTerms = ceAcceptTerms.Checked;
            account.ShareTemplates = ceShareTemplates.Checked;
            account.Save();
            // DialogResult.OK tells the caller that the account was saved. The cancel button only
            // closes the form.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
