/*
 * Lists which users of the global database can read or edit one project, and lets the user grant
 * or revoke those rights. The caller sets guid and type; loading waits for Shown, fills the user
 * lookup first, and then fillPermissions resolves each permission record's user to a name through
 * that lookup table. Granting writes or updates the record for the user, and on the project's
 * first share it also gives the current user full rights and starts the first upload. Each change
 * ends by rebuilding the grid from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyraTia.DataBase;

namespace Consulting
{
    /// <summary>
    /// Общий доступ к проекту: права пользователей глобальной базы (ConsProjectPermissions).
    /// guid — ID проекта, type — "prj_customer" или "prj_supplier".
    /// </summary>
    public partial class formGrantPermissions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Project ID that every query here uses to filter by ProjectID.
        /// </summary>
        public string guid;
        /// <summary>
        /// "prj_supplier" selects the Supplier sync type; any other value selects Customer.
        /// </summary>
        public string type;

        /// <summary>
        /// Serves both as the lookup's source and as the name table in fillPermissions, so it must
        /// be loaded before fillPermissions runs.
        /// </summary>
        private DataTable dtUsers;
        private DataTable dtPermissions;

        public formGrantPermissions()
        {
            InitializeComponent();
            // Loading is deferred to Shown so that the public fields set after construction are
            // already in place.
            Shown += new EventHandler(formGrantPermissions_Shown);
        }

        private void formGrantPermissions_Shown(object sender, EventArgs e)
        {
            try
            {
                QueryValue qu = new QueryValue(User.TypeObject);
                qu.Attributes.Add("ID", "Name");
                qu.Attributes.Add("FullName");
                dtUsers = qu.QueryTable();
                luUser.Properties.DataSource = dtUsers;
                luUser.Properties.ValueMember = "ID";
                luUser.Properties.DisplayMember = "Name";
                fillPermissions();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Глобальная база недоступна: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void fillPermissions()
        {
            Query q = new Query(ConsProjectPermissions.ObjectType);
            q.Attributes.Add(ConsProjectPermissions._AllAttributes.Clone());
            q.Condition.Add(Criteria.Operator("ProjectID", guid));
            BaseObjectList list = q.Run();

            dtPermissions = new DataTable();
            dtPermissions.Columns.Add("ID", typeof(int));
            dtPermissions.Columns.Add("UserName");
            dtPermissions.Columns.Add("CanRead", typeof(bool));
            dtPermissions.Columns.Add("CanEdit", typeof(bool));
            for (int i = 0; i < list.Count; i++)
            {
                // The raw UserID is kept as the name when that user is missing from dtUsers, so
                // UserID 7 with no match is shown as "7".
                string name = list[i]["UserID"].ToString();
                DataRow[] u = dtUsers.Select("ID = " + Convert.ToInt32(list[i]["UserID"]));
                if (u.Length > 0)
                    name = u[0]["Name"].ToString();
                dtPermissions.Rows.Add(Convert.ToInt32(list[i]["ID"]), name, Convert.ToBoolean(list[i]["CanRead"]), Convert.ToBoolean(list[i]["CanEdit"]));
            }
            gcPermissions.DataSource = dtPermissions;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (luUser.EditValue == null || luUser.EditValue == DBNull.Value)
            {
                MessageBox.Show("Выберите пользователя.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int userID = Convert.ToInt32(luUser.EditValue);

            Query q = new Query(ConsProjectPermissions.ObjectType);
            q.Attributes.Add(ConsProjectPermissions._AllAttributes.Clone());
            q.Condition.Add(Criteria.Operator("ProjectID", guid));
            q.Condition.Add(Criteria.Operator("UserID", userID));
            BaseObjectList list = q.Run();

            // Upsert: a record that already exists for this project and user is updated rather
            // than duplicated. Read access is always granted, and edit access follows the check
            // box.
            ConsProjectPermissions p = list.Count > 0 ? (ConsProjectPermissions)list[0] : new ConsProjectPermissions();
            p.ProjectID = guid;
            p.UserID = userID;
            p.CanRead = true;
            p.CanEdit = ceEdit.Checked;
            p.Save();

            // Как и при добавлении организации (formUserAdmin.btnNewOrg_Click): проекта ещё нет
            // на сервере — первая выгрузка (flagfirstadd); дальше его выгружает сохранение проекта.
            Sync.db_sync_local2global db = new Sync.db_sync_local2global();
            db.ID = guid;
            db.SOT = type == "prj_supplier" ? Sync.ObjectType.Supplier : Sync.ObjectType.Customer;
            // NotShared marks the project's first share, which needs the owner's rights and a
            // first upload.
            if (db.CheckBeforeSave() == Sync.db_sync_local2global.ErrorSync.NotShared)
            {
                // владелец проекта получает все права на него, как добавивший организацию
                if (userID != User.CurrentPrincipal.ID)
                {
                    ConsProjectPermissions owner = new ConsProjectPermissions();
                    owner.ProjectID = guid;
                    owner.UserID = User.CurrentPrincipal.ID;
                    owner.CanRead = true;
                    owner.CanEdit = true;
                    owner.Save();
                }
                // Set before SaveToDB so that this save is sent as the first upload.
                db.flagfirstadd = true;
                db.SaveToDB();
            }
            fillPermissions();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = gvPermissions.GetDataRow(gvPermissions.FocusedRowHandle);
            if (dr == null)
                return;
            Query q = new Query(ConsProjectPermissions.ObjectType);
            q.Attributes.Add("ID");
            // The record is found again by the integer ID kept in the hidden ID column; if it is
            // already gone, only the refresh happens.
            q.Condition.Add(Criteria.Operator("ID", Convert.ToInt32(dr["ID"])));
            BaseObjectList list = q.Run();
            if (list.Count > 0)
                list[0].Delete();
            fillPermissions();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
