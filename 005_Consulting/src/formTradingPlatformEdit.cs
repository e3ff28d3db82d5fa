/*
 * Edits one trading-platform record in a modal dialog. The constructor stores the query object,
 * the mode and the row, then fills the four text boxes from the row unless action is 0. Save
 * inserts or updates a row in consTradePlatformTable through query.ql, copies the text back into
 * the same row and sets isSave. Both ShowDialog overloads turn that flag into OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torbetra.Windows.Forms;

namespace Consulting
{
    public partial class formTradingPlatformEdit : XtraForm
    {
        Query query;
        int action;
        System.Data.DataRow drTrade;
        /// <summary>
        /// Set only by acSave. Any close without Save, including the title-bar button, makes
        /// ShowDialog return Cancel.
        /// </summary>
        bool isSave = false;

        public formTradingPlatformEdit(Query query, int action, System.Data.DataRow drTrade)
        {
            this.query = query;
            this.action = action;
            this.drTrade = drTrade;
            InitializeComponent();
            acInitData();
        }

        private void acInitData()
        {
            // action 0 means a new record, so the boxes stay empty. drTrade must still be a row
            // with ID, Name, Link, INN and KPP columns, because acSave writes to them in both
            // modes.
            if (action != 0)
            {
                teName.Text = drTrade["Name"].ToString();
                teLink.Text = drTrade["Link"].ToString();
                teINN.Text = drTrade["INN"].ToString();
                teKPP.Text = drTrade["KPP"].ToString();
            }
        }

        public DialogResult ShowDialog()
        {
            ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            if (isSave)
                return DialogResult.OK;
            return DialogResult.Cancel;
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            base.ShowDialog(owner);
            if (isSave)
                return DialogResult.OK;
            return DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            acSave();
            this.Close();
        }

        private void acSave()
        {
            System.Collections.SortedList prms = new System.Collections.SortedList();
            prms.Add("@Name", teName.Text);
            prms.Add("@Link", teLink.Text);
            prms.Add("@INN", teINN.Text);
            prms.Add("@KPP", teKPP.Text);
            if (action == 0)
            {
                query.ql.ExecuteNonQuery(
                    @"INSERT INTO consTradePlatformTable (Name, Link, INN, KPP)
                                                    VALUES (@Name, @Link, @INN, @KPP)",
                    prms);

                // Stores the new identity in the row, so a later edit of this row can UPDATE by
                // ID.
                drTrade["ID"] = query.ql.Identity();
            }
            else
            {
                // Only the UPDATE uses @ID, so it is added here rather than with the shared
                // parameters.
                prms.Add("@ID", drTrade["ID"]);
                query.ql.ExecuteNonQuery(
                    @"UPDATE consTradePlatformTable SET
                                                Name = @Name,
                                                Link = @Link,
                                                INN = @INN,
                                                KPP = @KPP
                                           WHERE ID=@ID",
                    prms);
            }
            // Copies the saved values into the caller's row, so it matches the database without a
            // reload.
            drTrade["Name"] = teName.Text;
            drTrade["Link"] = teLink.Text;
            drTrade["INN"] = teINN.Text;
            drTrade["KPP"] = teKPP.Text;
            isSave = true;
        }
    }
}
