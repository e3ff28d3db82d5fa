/*
 * Creates a new ConsTemplateGroup from the entered name, after checking that the name is not empty
 * and that no existing group already uses it.
 */
using System;
using System.Windows.Forms;
using CyraTia.DataBase;

namespace Consulting.Admin
{
    /// <summary>
    /// Новая группа шаблонов (глобальная ConsTemplateGroup); имя должно быть уникальным.
    /// </summary>
    public partial class frmGroupAdd : DevExpress.XtraEditors.XtraForm
    {
        public frmGroupAdd()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed first, so a name made only of spaces counts as empty.
            string name = teName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Введите наименование группы.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reads ID and Name of every group and compares the names ignoring case under the
            // current culture, so " Supplies " matches an existing "supplies". The new group is
            // saved only when no name matches.
            Query q = new Query(ConsTemplateGroup.EntryName);
            q.Attributes.Add("ID", "Name");
            BaseObjectList list = q.Run();
            for (int i = 0; i < list.Count; i++)
            {
                if (string.Equals(list[i]["Name"].ToString(), name, StringComparison.CurrentCultureIgnoreCase))
                {
                    MessageBox.Show("Группа с таким наименованием существует!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            ConsTemplateGroup group = new ConsTemplateGroup();
            group.Name = name;
            group.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
