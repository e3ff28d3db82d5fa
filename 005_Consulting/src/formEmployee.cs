/*
 * Shows the current organization's employees in a read-only grid and hands the chosen one back in
 * one of two modes, picked by the constructor used. With a target DataRow, OK copies the
 * employee's values into that row by column name; without one, OK records the employee in
 * consPurchaseEmployeeTable for the given purchase and role. Double-click and OK share one path,
 * and Clear drops the role's holder. Every exit sets DialogResult before Close, so the caller
 * reads the result from ShowDialog.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Выбор сотрудника своей организации.
    /// (Query, DataRow) — значения выбранного сотрудника копируются в строку вызывающей формы;
    /// (Query, роль, PurchaseID) — сотрудник включается в комиссию закупки с этой ролью
    /// (председатель, заместитель и секретарь — по одному, членов — сколько угодно).
    /// </summary>
    public partial class formEmployee : DevExpress.XtraEditors.XtraForm
    {
        private Query query;
        /// <summary>
        /// Non-null only in the row-copy mode; btnOk_Click uses it to choose between copying and
        /// writing to the commission table.
        /// </summary>
        private DataRow drTarget;
        private int role;
        /// <summary>
        /// Null in the row-copy mode, which is how btnClear_Click knows there is no purchase row to
        /// delete.
        /// </summary>
        private string purchaseID;
        private DataTable dtEmployee;

        /// <summary>
        /// Роль члена комиссии (formPurchaseProject.Commission.member).
        /// </summary>
        private const int roleMember = 4;

        public formEmployee(Query query, DataRow dr)
        {
            this.query = query;
            this.drTarget = dr;
            // Must run before fillEmployee, which binds data to gcEmployee.
            InitializeComponent();
            fillEmployee();
        }

        public formEmployee(Query query, int role, string purchaseID)
        {
            this.query = query;
            this.role = role;
            this.purchaseID = purchaseID;
            InitializeComponent();
            fillEmployee();
        }

        private void fillEmployee()
        {
            SortedList sl = new SortedList();
            sl.Add("@OrgID", UserControlBase.OrgID());
            // Each name part goes through ifnull so that one missing part leaves an empty gap
            // instead of nulling the whole name: LastName "A", FirstName "B", SecondName null
            // gives "A B ". The * brings every table column, including ID and the columns matched
            // during the row copy.
            dtEmployee = query.ql.ExecuteQuery(@"SELECT ifnull(LastName,'') || ' ' || ifnull(FirstName,'') || ' ' || ifnull(SecondName,'') as EmployeeName, *
                                                 FROM consEmployeeTable WHERE OrganizationID = @OrgID ORDER BY LastName, FirstName", sl);
            gcEmployee.DataSource = dtEmployee;
        }

        private void gvEmployee_DoubleClick(object sender, EventArgs e)
        {
            btnOk_Click(sender, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // dr is null when no data row is focused, for example on an empty grid, so the form
            // stays open with a warning.
            DataRow dr = gvEmployee.GetDataRow(gvEmployee.FocusedRowHandle);
            if (dr == null)
            {
                MessageBox.Show("Выберите сотрудника.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (drTarget != null)
            {
                // Only columns that exist in both tables by name and are writable in the target
                // are copied; all other target columns keep their values.
                foreach (DataColumn c in drTarget.Table.Columns)
                {
                    if (dtEmployee.Columns.Contains(c.ColumnName) && !c.ReadOnly)
                    {
                        object v = dr[c.ColumnName];
                        try
                        {
                            drTarget[c] = v == null ? DBNull.Value : v;
                        }
                        catch (ArgumentException)
                        {
                            // Used when the target column rejects the value's type; the text form
                            // is stored instead, and a failure here is not caught.
                            drTarget[c] = v.ToString();
                        }
                    }
                }
            }
            else
            {
                SortedList sl = new SortedList();
                sl.Add("@PurchaseID", purchaseID);
                sl.Add("@EmployeeID", dr["ID"].ToString());
                sl.Add("@RoleID", role);
                // Roles other than member have at most one holder per purchase, so the old holder
                // is deleted and the insert below replaces it. Members can be many, but the same
                // employee is not added twice; a duplicate keeps the dialog open.
                if (role != roleMember)
                {
                    query.ql.ExecuteNonQuery("DELETE FROM consPurchaseEmployeeTable WHERE PurchaseID = @PurchaseID AND RoleID = @RoleID", sl);
                }
                else if (query.ql.ExecuteQuery("SELECT ID FROM consPurchaseEmployeeTable WHERE PurchaseID = @PurchaseID AND EmployeeID = @EmployeeID AND RoleID = @RoleID", sl).Rows.Count > 0)
                {
                    MessageBox.Show("Сотрудник уже входит в комиссию.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Added only after the checks above because those statements do not use it; each
                // commission row gets a new GUID string.
                sl.Add("@ID", Guid.NewGuid().ToString());
                query.ql.ExecuteNonQuery("INSERT INTO consPurchaseEmployeeTable (ID, EmployeeID, PurchaseID, RoleID) VALUES (@ID, @EmployeeID, @PurchaseID, @RoleID)", sl);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Снимает с закупки сотрудника с этой ролью.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // In the row-copy mode nothing is deleted, yet the dialog still closes with OK.
            if (purchaseID != null)
            {
                SortedList sl = new SortedList();
                sl.Add("@PurchaseID", purchaseID);
                sl.Add("@RoleID", role);
                query.ql.ExecuteNonQuery("DELETE FROM consPurchaseEmployeeTable WHERE PurchaseID = @PurchaseID AND RoleID = @RoleID", sl);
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
