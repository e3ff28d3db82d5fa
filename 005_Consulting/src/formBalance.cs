/*
 * Shows the current user's remaining question, request and analysis counts, taken from the first
 * row of the account data. If that data is null or has no rows, the value labels keep their empty
 * designer text. OK only closes the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Остаток консультаций и запросов на счёте текущего пользователя (ConsAccount).
    /// </summary>
    public partial class formBalance : DevExpress.XtraEditors.XtraForm
    {
        public formBalance()
        {
            InitializeComponent();
            DataTable dt = UserControlBase._ConsultingUser.ConsultingUserAccount.getAccountData();
            if (dt != null && dt.Rows.Count > 0)
            {
                lblQuestionsValue.Text = dt.Rows[0]["CountQuestion"].ToString();
                lblRequestsValue.Text = dt.Rows[0]["CountRequest"].ToString();
                lblAnalizeValue.Text = dt.Rows[0]["CountRequestAnalize"].ToString();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
