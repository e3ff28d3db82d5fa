/*
 * Copies organizations from another local database file into the current one. When the form is
 * shown, it attaches the file under the schema name other and lists that file's organizations in a
 * checked list. On import, each checked organization gets one INSERT OR REPLACE … SELECT per table
 * in OrgTables, plus ProjectTables if projects are included; each statement is filtered by the
 * table's @OrgID condition and copies only the columns both databases share. Every statement
 * attaches and detaches the file itself, so no attachment outlives a call. filename must therefore
 * be set before the form is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Перенос организаций (с сотрудниками, документами, вложениями и, по выбору, проектами)
    /// из другого файла локальной базы: отмеченные записи добавляются или заменяют свои копии.
    /// </summary>
    public partial class formImportFromDB : DevExpress.XtraEditors.XtraForm
    {
        public string filename;

        /// <summary>
        /// Holds rows in the same order as the items of clbOrganizations, so btnImport_Click maps a
        /// checked item index i directly to row i.
        /// </summary>
        private DataTable dtOrganizations;

        /// <summary>
        /// Таблицы, переносимые вместе с организацией: таблица и условие по ID организации (@OrgID).
        /// </summary>
        private static readonly string[,] OrgTables = new string[,]
        {
            { "consOrganizationTable", "ID = @OrgID" },
            { "consEmployeeTable", "OrganizationID = @OrgID" },
            { "consAttachmentOrganizationTable", "OrganizationID = @OrgID" },
            { "consDocumentOrganizationTable", "OrganizationID = @OrgID" },
            { "consAttachmentUserTable", "UserID IN (SELECT ID FROM other.consEmployeeTable WHERE OrganizationID = @OrgID)" },
            { "consDocumentEmployeeTable", "UserID IN (SELECT ID FROM other.consEmployeeTable WHERE OrganizationID = @OrgID)" },
        };

        /// <summary>
        /// Проекты организации и их подчинённые записи.
        /// </summary>
        private static readonly string[,] ProjectTables = new string[,]
        {
            { "consPurchaseTable", "OrganizationID = @OrgID" },
            { "consLotTable", "PurchaseID IN (SELECT ID FROM other.consPurchaseTable WHERE OrganizationID = @OrgID)" },
            { "consGoodTable", "LotID IN (SELECT l.ID FROM other.consLotTable l JOIN other.consPurchaseTable p ON l.PurchaseID = p.ID WHERE p.OrganizationID = @OrgID)" },
            { "consDocumentTable", "PurchaseID IN (SELECT ID FROM other.consPurchaseTable WHERE OrganizationID = @OrgID)" },
            { "consAttachmentPurchaseTable", "PurchaseID IN (SELECT ID FROM other.consPurchaseTable WHERE OrganizationID = @OrgID)" },
            { "consPurchaseEmployeeTable", "PurchaseID IN (SELECT ID FROM other.consPurchaseTable WHERE OrganizationID = @OrgID)" },
            { "consPurchaseSupplierTable", "OrganizationID = @OrgID" },
            { "consLotSupplierTable", "PurchaseID IN (SELECT ID FROM other.consPurchaseSupplierTable WHERE OrganizationID = @OrgID)" },
            { "consGoodSupplierTable", "LotID IN (SELECT l.ID FROM other.consLotSupplierTable l JOIN other.consPurchaseSupplierTable p ON l.PurchaseID = p.ID WHERE p.OrganizationID = @OrgID)" },
            { "consDocumentSupplierTable", "PurchaseID IN (SELECT ID FROM other.consPurchaseSupplierTable WHERE OrganizationID = @OrgID)" },
            { "consAttachmentPurchaseSupplierTable", "PurchaseID IN (SELECT ID FROM other.consPurchaseSupplierTable WHERE OrganizationID = @OrgID)" },
        };

        public formImportFromDB()
        {
            InitializeComponent();
            // Loading waits for Shown, so the caller can set filename after construction and
            // before showing the form.
            Shown += new EventHandler(formImportFromDB_Shown);
        }

        private Query query
        {
            get { return UserControlBase.query; }
        }

        private void formImportFromDB_Shown(object sender, EventArgs e)
        {
            lblFile.Text = "Файл: " + filename;
            try
            {
                // Sorting by Name fixes the item order that the later index lookups depend on.
                dtOrganizations = ReadOther("SELECT ID, Name, INN FROM other.consOrganizationTable ORDER BY Name");
                foreach (DataRow dr in dtOrganizations.Rows)
                    clbOrganizations.Items.Add(dr["Name"] + " (ИНН " + dr["INN"] + ")");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Не удалось прочитать базу: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On any read failure, import stays disabled, so ImportOrganization is never
                // called for a file that could not be read.
                btnImport.Enabled = false;
            }
        }

        /// <summary>
        /// Выполняет запрос при присоединённой базе filename (схема "other").
        /// </summary>
        private DataTable ReadOther(string sql)
        {
            SortedList sl = new SortedList();
            sl.Add("@File", filename);
            // Attach and detach travel in one batch with the query, so the schema other exists
            // only for the duration of this call.
            return query.ql.ExecuteQuery("ATTACH DATABASE @File AS other; " + sql + "; DETACH DATABASE other;", sl);
        }

        /// <summary>
        /// Общие колонки таблицы в обеих базах (в другой могут быть не все обновления схемы).
        /// </summary>
        private string CommonColumns(string table)
        {
            DataTable mine = query.ql.ExecuteQuery("PRAGMA table_info(" + table + ")");
            DataTable theirs = ReadOther("PRAGMA other.table_info(" + table + ")");
            List<string> cols = new List<string>();
            foreach (DataRow m in mine.Rows)
                foreach (DataRow t in theirs.Rows)
                    if (string.Equals(m["name"].ToString(), t["name"].ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        // Matching ignores case, keeps the local order and spelling, and brackets
                        // each name; for example, local ID, Name, Note against source id, Name
                        // gives "[ID], [Name]".
                        cols.Add("[" + m["name"] + "]");
                        break;
                    }
            // An empty string means no shared columns, and ImportOrganization skips that table.
            return string.Join(", ", cols.ToArray());
        }

        /// <summary>
        /// Переносит записи организации orgID (и её проекты, если projects); возвращает число строк.
        /// </summary>
        internal int ImportOrganization(string orgID, bool projects)
        {
            int count = 0;
            // The local main organization is read before any rows are copied, so an imported
            // organization cannot replace it as the reference.
            string mainID = UserControlBase.OrgID();
            List<string[]> tables = new List<string[]>();
            for (int i = 0; i < OrgTables.GetLength(0); i++)
                tables.Add(new string[] { OrgTables[i, 0], OrgTables[i, 1] });
            if (projects)
                for (int i = 0; i < ProjectTables.GetLength(0); i++)
                    tables.Add(new string[] { ProjectTables[i, 0], ProjectTables[i, 1] });

            // The conditions' subqueries read other, not main, so child rows are chosen by the
            // source's parent IDs whatever already exists locally.
            foreach (string[] t in tables)
            {
                string cols = CommonColumns(t[0]);
                if (cols == "")
                    continue;
                SortedList sl = new SortedList();
                sl.Add("@File", filename);
                sl.Add("@OrgID", orgID);
                // INSERT OR REPLACE keeps source IDs and overwrites local rows with the same key;
                // changes() is read in the same batch, so it counts exactly that insert (for
                // example, 1 organization and 3 employees add 4).
                DataTable dt = query.ql.ExecuteQuery("ATTACH DATABASE @File AS other; "
                    + "INSERT OR REPLACE INTO main." + t[0] + " (" + cols + ") SELECT " + cols + " FROM other." + t[0] + " WHERE " + t[1] + "; "
                    + "SELECT changes() AS n; DETACH DATABASE other;", sl);
                if (dt.Rows.Count > 0)
                    count += Convert.ToInt32(dt.Rows[0][0]);
            }
            // Своя (главная) организация остаётся одна.
            SortedList slMain = new SortedList();
            slMain.Add("@OrgID", orgID);
            // A null main ID becomes an empty string; a NULL in ID <> @MainID would make the
            // condition unknown, and the flag would never be cleared.
            slMain.Add("@MainID", mainID ?? "");
            // The organization stays main only if it is the local main one; any IsMain flag copied
            // from the source is reset otherwise.
            query.ql.ExecuteNonQuery("UPDATE consOrganizationTable SET IsMain = 0 WHERE ID = @OrgID AND ID <> @MainID", slMain);
            return count;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (clbOrganizations.CheckedIndices.Count == 0)
            {
                MessageBox.Show("Отметьте хотя бы одну организацию.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                // An exception stops the loop: earlier organizations stay imported, later ones are
                // not attempted, and the message goes to the log.
                foreach (int i in clbOrganizations.CheckedIndices)
                {
                    DataRow dr = dtOrganizations.Rows[i];
                    // The same projects choice applies to every checked organization.
                    int n = ImportOrganization(dr["ID"].ToString(), ceProjects.Checked);
                    meLog.Text += string.Format("{0}: перенесено записей {1}\r\n", dr["Name"], n);
                }
            }
            catch (Exception ex)
            {
                meLog.Text += "Ошибка: " + ex.Message + "\r\n";
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
