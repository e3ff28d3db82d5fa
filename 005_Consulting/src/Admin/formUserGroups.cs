/*
 * Shows the user groups in a grid, lets the admin add one through a child dialog or delete the
 * focused one, and reports through DialogResult whether anything changed. Each action sets changed
 * and reloads the grid with fillGroups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyraTia.DataBase;

namespace Consulting.Admin
{
    /// <summary>
    /// Группы пользователей (глобальная ConsUserGroup): добавление через formUserGroupAdd и удаление
    /// вместе со ссылками пользователей. Возвращает OK, если список изменился.
    /// </summary>
    public partial class formUserGroups : DevExpress.XtraEditors.XtraForm
    {
        private formAdmin fAdmin;
        private bool changed = false;

        public formUserGroups(formAdmin fAdmin)
        {
            this.fAdmin = fAdmin;
            InitializeComponent();
            fillGroups();
        }

        private void fillGroups()
        {
            QueryValue q = new QueryValue(typeof(ConsUserGroup));
            q.Attributes.Add("ID", "Name");
            q.Attributes.Add("IsUO");
            // The grid columns bind to Name and IsUO, and btnDelete_Click reads ID and Name from
            // the focused row, so the query must keep those fields.
            gcUserGroups.DataSource = q.QueryTable();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            formUserGroupAdd f = new formUserGroupAdd();
            f.ShowDialog(this);
            // Set whatever the child dialog returned.
            changed = true;
            fillGroups();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = gvUserGroups.GetDataRow(gvUserGroups.FocusedRowHandle);
            // Null when no row is focused, for example when the grid is empty.
            if (dr == null)
                return;
            if (MessageBox.Show("Удалить группу " + dr["Name"] + "?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // The user links that point at the group are deleted first, then the group itself.
            int id = Convert.ToInt32(dr["ID"]);
            Query q = new Query(ConsUserGroupLink.ObjectType);
            q.Attributes.Add("ID");
            q.Condition.Add(Criteria.Operator("GroupID", id));
            BaseObjectList links = q.Run();
            for (int i = 0; i < links.Count; i++)
                links[i].Delete();

            q = new Query(ConsUserGroup.ObjectType);
            q.Attributes.Add("ID");
            q.Condition.Add(Criteria.Operator("ID", id));
            BaseObjectList groups = q.Run();
            // If the group is already gone, nothing is deleted, but the grid is still refreshed.
            if (groups.Count > 0)
                groups[0].Delete();
            changed = true;
            fillGroups();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // OK only after at least one add or delete.
            DialogResult = changed ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}
