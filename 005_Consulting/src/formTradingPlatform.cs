/*
 * Lists the trade platforms and lets the user add, edit and, in select mode, pick one. fillTrade
 * reloads every row from the database and rebinds the grid. Add and edit open
 * formTradingPlatformEdit with a new detached row (flag 0) or the focused row (flag 1). The list
 * is reloaded only when that dialog returns OK. In mode 1, choosing a platform puts the focused
 * DataRow into Trade and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Consulting
{
    /// <summary>
    /// Справочник торговых площадок (consTradePlatformTable): выбор, добавление, изменение.
    /// </summary>
    public partial class formTradingPlatform : DevExpress.XtraEditors.XtraForm
    {
        private Query query;
        /// <summary>
        /// 1 — форма открыта для выбора площадки.
        /// </summary>
        private int mode;
        private DataTable dtTrade;

        /// <summary>
        /// Выбранная площадка (ID, Name, Link, INN, KPP).
        /// </summary>
        public DataRow Trade;

        public formTradingPlatform(Query query, int mode)
        {
            this.query = query;
            this.mode = mode;
            InitializeComponent();
            // The select button shows only in mode 1, but a double-click still calls btnOk_Click,
            // so that handler checks the mode again.
            btnOk.Visible = mode == 1;
            fillTrade();
        }

        private void fillTrade()
        {
            dtTrade = query.ql.ExecuteQuery("SELECT ID, Name, Link, INN, KPP FROM consTradePlatformTable ORDER BY Name");
            gcTrade.DataSource = dtTrade;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // NewRow gives an empty row with the table's columns that is not yet part of dtTrade.
            DataRow dr = dtTrade.NewRow();
            formTradingPlatformEdit f = new formTradingPlatformEdit(query, 0, dr);
            if (f.ShowDialog(this) == DialogResult.OK)
                fillTrade();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gvTrade.GetDataRow(gvTrade.FocusedRowHandle);
            // Nothing happens when no row has focus.
            if (dr == null)
                return;
            formTradingPlatformEdit f = new formTradingPlatformEdit(query, 1, dr);
            if (f.ShowDialog(this) == DialogResult.OK)
                fillTrade();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (mode != 1)
                return;
            // Trade points at a row of the current dtTrade, which a later fillTrade replaces.
            Trade = gvTrade.GetDataRow(gvTrade.FocusedRowHandle);
            if (Trade == null)
            {
                MessageBox.Show("Выберите торговую площадку.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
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
