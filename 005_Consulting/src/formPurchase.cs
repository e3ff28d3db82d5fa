/*
 * Lets the user pick one purchase from parallel comma-separated ID and subject strings. The
 * constructor builds a two-column table for the grid; OK stores the focused row's ID in Selected
 * and sets Result, while Cancel only closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Consulting
{
    /// <summary>
    /// Выбор закупки из списка, переданного строками ID и предметов (group_concat: через запятую).
    /// </summary>
    public partial class formPurchase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only in the constructor, to read subjects when the two lists do not line up.
        /// </summary>
        private Query query;

        /// <summary>
        /// true, если закупка выбрана.
        /// </summary>
        public bool Result = false;
        /// <summary>
        /// ID выбранной закупки.
        /// </summary>
        public string Selected;

        public formPurchase(Query query, string ids, string subjs)
        {
            this.query = query;
            InitializeComponent();

            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("Subj");
            // A null input becomes an empty string, whose split yields one empty ID that the loop
            // skips.
            string[] id = (ids ?? "").Split(',');
            string[] subj = (subjs ?? "").Split(',');
            for (int i = 0; i < id.Length; i++)
            {
                if (id[i].Trim() == "")
                    continue;
                // Запятая может стоять и в самом предмете: тогда предмет берётся из закупки по ID.
                string s = i < subj.Length ? subj[i] : "";
                // Differing counts mean a subject contained a comma, so positional pairing breaks
                // and every subject is read by ID; for example, ids "5,7" and subjs "Paper,
                // A4,Pens" split into 2 and 3 parts.
                if (subj.Length != id.Length)
                {
                    System.Collections.SortedList sl = new System.Collections.SortedList();
                    sl.Add("@ID", id[i].Trim());
                    DataTable dtSubj = query.ql.ExecuteQuery("SELECT Subject FROM consPurchaseTable WHERE ID=@ID", sl);
                    s = dtSubj.Rows.Count > 0 ? dtSubj.Rows[0][0].ToString() : "";
                }
                dt.Rows.Add(id[i].Trim(), s);
            }
            gcPurchase.DataSource = dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The row is null when nothing is focused, such as in an empty grid.
            DataRow dr = gvPurchase.GetDataRow(gvPurchase.FocusedRowHandle);
            if (dr == null)
            {
                MessageBox.Show("Выберите закупку.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Selected = dr["ID"].ToString();
            // Result mirrors DialogResult.OK for callers that read the field instead.
            Result = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
