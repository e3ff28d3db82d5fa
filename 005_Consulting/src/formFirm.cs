/*
 * Shows organizations from consOrganizationTable in a grid and lets the caller pick one, with a
 * mode that can switch editing off. The caller passes a Query whose ql object runs all SQL, plus a
 * mode value. Add, edit and double-click open formFirmEdit modally and then reload the grid.
 * Delete and btnSetMain write through query.ql and then reload. A successful selection fills the
 * public result fields before the form closes. Several helpers write strFirmID as a side effect,
 * and deleteExecute reads that field, so the selected ID must be fetched before any delete.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
namespace Consulting
{
	public partial class formFirm : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Mode values are accepted by the constructor and by acFirmEditExecute; only MD_VIEW
        /// changes behaviour, by turning off add, edit and delete.
        /// </summary>
        private const int MD_INSERT = 0;
        private const int MD_UPDATE = 1;
        private const int MD_VIEW = 2;

		/// <summary>
		/// Becomes true only when acFirmSelect finds a selected row, just before the form closes.
		/// </summary>
		public bool Result = false;
		public string strFirmID = "";
		public string strFirmName = "";
        public string strFirmEmail = "";
        public string strFirmContact = "";

		/// <summary>
		/// IsMain is exposed a second time as IsMainRB because the gIsMain column is bound to that
		/// name.
		/// </summary>
		private String qstrFirm = 
            "select a.*, a.IsMain as IsMainRB from consOrganizationTable as a";

		private string qdstrFirm;
        private DataTable dtFirm;
        private int action = 0;
        private Query query;

		/// <summary>
		/// InitializeComponent must run before initDataFirm, which binds gridFirm and sets button
		/// states. The final handler call ignores its null arguments and sets the starting button
		/// state.
		/// </summary>
		public formFirm(Query query, int action)
		{
            this.query = query;
			this.action = action;

			InitializeComponent();
            fillFirmLevelFilter();

			initDataFirm();

            gvOrganization_SelectionChanged(null, null);
        }

        public void initDataFirm()
        {
            // In view mode the add, edit and delete buttons are disabled here. The
            // selection-change handler keeps edit and delete disabled in view mode; double-click
            // editing is blocked separately by its own action check.
            switch (action)
            {
                case MD_VIEW:
                    btnFirmAdd.Enabled = false;
                    btnFirmDel.Enabled = false;
                    btnFirmEdit.Enabled = false;
                    break;
            }

            // The " where 1 " text lets GetNotInOrganizations append its own condition.
            // selectExecute enables edit and delete whenever rows come back, so callers follow
            // this with gvOrganization_SelectionChanged to apply the view-mode rule again.
            selectExecute(qstrFirm + " where 1 " + Consulting.UserControls.UserControlBase.GetNotInOrganizations());
        }

        private void btnFirmAdd_Click(object sender, EventArgs e)
        {
            acFirmEditExecute(MD_INSERT);
        }

        private void btnFirmEdit_Click(object sender, EventArgs e)
        {
            acFirmEditExecute(MD_UPDATE);
        }

        private void btnFirmSelect_Click(object sender, EventArgs e)
        {
            // acFirmSelect fills the result fields and closes only when a row is selected;
            // DialogResult is set to OK afterwards in either case.
            acFirmSelect();
            DialogResult = DialogResult.OK;
        }

        private void btnFirmCancel_Click(object sender, EventArgs e)
        {
            acFirmCancel();
        }

        private void btnFirmDel_Click(object sender, EventArgs e)
        {
            acFirmDel();
        }

        private void gridFirm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The wait cursor stays while the modal edit dialog is open, because ShowDialog blocks
            // until that dialog closes.
            if (action != MD_VIEW)
            { 
                this.Cursor = Cursors.WaitCursor;
                acFirmEditExecute(MD_UPDATE);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The parameter hides the field of the same name. Insert opens an empty editor. Update
        /// passes the first selected row's ID and does nothing when no row is selected.
        /// </summary>
        public void acFirmEditExecute(int action)
        {
            formFirmEdit ffe;
            if (action == MD_INSERT)
            {
                ffe = new formFirmEdit(query,action);
                ffe.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            }
            else  // MD_UPDATE
            {
                string id = getSelectedRowID();
                if (id != "")
                {
                    ffe = new formFirmEdit(query,action, id);
                    ffe.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                }
            } // MD_UPDATE

            // This tests the parameter, not the form's mode. Callers here pass only insert or
            // update, so the grid reloads even when the editor was cancelled.
            if (action != MD_VIEW)
                initDataFirm();
            gvOrganization_SelectionChanged(null, null);
        }
 
        public void acFirmSelect() 
        {
            // The ID, name and email are all read from the first selected row.
            int[] selectedRowHandles = gvOrganization.GetSelectedRows();
            //Если выделена хоть одна строчка в гриде
            if (selectedRowHandles.Length > 0) 
            {
                strFirmID = getSelectedRowID();
                strFirmName = getFirmName();
                strFirmEmail = getFirmEmail();
                Result = true;
                Close();
            }
        }

        public void acFirmCancel() 
        {
            Close();
        }

        /// <summary>
        /// Returns "" when nothing is selected; otherwise it also stores the ID in strFirmID.
        /// </summary>
        private string getSelectedRowID()
        {
            int[] selectedRowHandles = gvOrganization.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
                return "";
            DataRow currentRow = (DataRow)gvOrganization.GetDataRow(gvOrganization.GetSelectedRows()[0]);
            strFirmID = currentRow["ID"].ToString();
            return strFirmID;
        }

        /// <summary>
        /// Any failure falls back to false. For example, with no selection the index [0] throws. A
        /// DBNull IsMain becomes "" and fails to parse. A stored "True" returns true.
        /// </summary>
        private bool getSelectedIsMain()
        {
            try
            {
                DataRow currentRow = (DataRow)gvOrganization.GetDataRow(gvOrganization.GetSelectedRows()[0]);
                return Convert.ToBoolean(currentRow["IsMain"].ToString());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A delete needs a selected row, that row must not be the current one, and the user must
        /// confirm.
        /// </summary>
        private void acFirmDel() 
        {
            int[] selectedRowHandles = gvOrganization.GetSelectedRows();
            //Если выделена хоть одна строчка в гриде
            if (selectedRowHandles.Length > 0) 
            {
                if (!getSelectedIsMain())
                {
                    if (MessageBox.Show(
                        "Вы действительно хотите удалить организацию?",
                        "Подтверждение",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Called only to load strFirmID for deleteExecute; the return value is not
                        // needed.
                        getSelectedRowID();
                        deleteExecute();
                        initDataFirm();
                    }
                }
                else
                {
                    MessageBox.Show("Нельзя удалить текущую организацию!");
                }
            }
            gvOrganization_SelectionChanged(null, null);

        }

        public string getFirmName() 
        {
            int[] selectedRowHandles = gvOrganization.GetSelectedRows();
            if (selectedRowHandles.Length > 0)
            { 
                DataRow currentRow = (DataRow)gvOrganization.GetDataRow(gvOrganization.GetSelectedRows()[0]); 
                strFirmName = currentRow["Name"].ToString();
                return strFirmName;
            }
            return "";
        }

        private string getFirmEmail()
        {
            string res = "";
            int[] selectedRowHandles = gvOrganization.GetSelectedRows();
            if (selectedRowHandles.Length > 0)
            {
                DataRow currentRow = (DataRow)gvOrganization.GetDataRow(gvOrganization.GetSelectedRows()[0]);
                res = currentRow["Mail"].ToString();
            }
            return res; 
        }

        private void selectExecute(String qStr)
        {
            try
            {
                // Replaces the grid's data source with the new result. If the query throws, only a
                // message appears and the previous table stays bound.
                dtFirm = query.ql.ExecuteQuery(qStr);
                gridFirm.DataSource = dtFirm;
                int n = dtFirm.Rows.Count;
                if (n == 0)
                {
                    MessageBox.Show("Поиск не дал результатов", "Ничего не найдено",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Edit and delete are disabled for an empty result and enabled otherwise, whatever
                // the mode.
                btnFirmDel.Enabled = !(n == 0);
                btnFirmEdit.Enabled = !(n == 0);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        
        private void deleteExecute()
        {
            try
            {
                // The ID is passed as the @FirmID parameter and is not concatenated into the SQL
                // text.
                qdstrFirm = "DELETE FROM consOrganizationTable WHERE ID=@FirmID";
                SortedList sPars = new SortedList();
                sPars.Add("@FirmID", strFirmID);
                query.ql.ExecuteNonQuery(qdstrFirm, sPars);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        
        /// <summary>
        /// Loads the level table and inserts an "(Все)" row with a null ID at position 0.
        /// AcceptChanges marks that row as unchanged rather than added.
        /// </summary>
        private void fillFirmLevelFilter()
        {
            DataTable replyTable = new DataTable();

            try
            {
                replyTable = query.ql.ExecuteQuery("SELECT * FROM consOrganizationLevelTable");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            DataRow newRow = replyTable.NewRow();
            newRow["ID"] = System.DBNull.Value;
            newRow["Name"] = "(Все)";
            replyTable.Rows.InsertAt(newRow, 0);
            replyTable.AcceptChanges();
        }

        private void gvOrganization_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Focus is requested first so that IsFocused reflects whether the grid could actually
            // take it. Without focus, all three buttons are disabled.
            gridFirm.Focus();
            if (gridFirm.IsFocused && gvOrganization.GetSelectedRows().Length > 0)
            {
                btnFirmDel.Enabled = action != MD_VIEW;
                btnFirmEdit.Enabled = action != MD_VIEW;
                // btnSetMain is hidden by the designer but is still enabled or disabled here,
                // ready for when the form's owner shows it.
                btnSetMain.Enabled = true;
            }
            else
            {
                btnFirmDel.Enabled = false;
                btnFirmEdit.Enabled = false;
                btnSetMain.Enabled = false;
            }
        }

        private void gvOrganization_Click(object sender, EventArgs e)
        {
            // A click re-checks button state, which covers clicks that leave the selection
            // unchanged.
            gvOrganization_SelectionChanged(null, null);
        }

        private void btnSetMain_Click(object sender, EventArgs e)
        {
            string id = getSelectedRowID();

            SortedList sPars = new SortedList();
            sPars.Add("@FirmID", id);
            sPars.Add("@true", true);
            sPars.Add("@false", false);

            // One batch first clears IsMain on every row and then sets it on the chosen ID, so at
            // most one organization stays flagged as current.
            query.ql.ExecuteNonQuery(@"
                    UPDATE consOrganizationTable SET [IsMain] = @false;
                    UPDATE consOrganizationTable SET
                        [IsMain] = @true
                    WHERE
                        ID = @FirmID", sPars);

            fillFirmLevelFilter();
            initDataFirm();
            gvOrganization_SelectionChanged(null, null);
        }
    }
}
