/*
 * Lists a purchase project's documents and attachments in one grid, based on the item chosen on
 * the Gantt chart. Callers set gi, query and ucGantt1 before showing the form, and everything else
 * happens from the Shown event onward. Opening a row goes to formDocumentPrint for documents, or
 * to the associated program for attachments. New documents need a step type. Closing refreshes the
 * chart only if a child form saved something.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using KS.Gantt;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Документы и вложения проекта, выбранного на диаграмме (gi — проект или его этап).
    /// Документ открывается в formDocumentPrint, вложение — программой, связанной с файлом.
    /// </summary>
    public partial class formDocuments : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be assigned before the form is shown, because formDocuments_Shown reads it right
        /// away.
        /// </summary>
        public GanttItem gi;
        public Query query;
        public ucGantt ucGantt1;

        private string purchaseID;
        /// <summary>
        /// -1 means there is no step type, which keeps btnNew disabled.
        /// </summary>
        private int stepID = -1;
        private DataTable dtDocuments;
        /// <summary>
        /// Becomes true once any opened or created document is saved. It decides whether closing
        /// updates the chart.
        /// </summary>
        private bool changed = false;

        public formDocuments()
        {
            InitializeComponent();
            // Loading waits for Shown, so the public fields assigned after construction are
            // already set.
            Shown += new EventHandler(formDocuments_Shown);
        }

        private void formDocuments_Shown(object sender, EventArgs e)
        {
            TaskItem task = gi as TaskItem;
            // «Все документы» стоит на проекте (GroupItem), «Документы» — на этапе: PID есть у обоих.
            object pid = gi.GetProperty("PID");
            purchaseID = pid == null ? "" : pid.ToString();
            // TypeStep is read only from a TaskItem, so a project-level item keeps stepID at -1.
            object ts = task != null ? task.GetProperty("TypeStep") : null;
            if (ts != null)
                stepID = Convert.ToInt32(ts);
            lblProject.Text = gi.Text;
            btnNew.Enabled = stepID >= 0;
            fillDocuments();
        }

        private void fillDocuments()
        {
            SortedList sl = new SortedList();
            sl.Add("@PurchaseID", purchaseID);
            string appendix = UserControlBase.getSupplierAppendix;
            // Documents and attachments are combined into one list, and IsAttach (0 or 1) tells
            // them apart. ORDER BY 2 sorts by the name or file-name column. strftime turns the
            // date into day.month.year text.
            dtDocuments = query.ql.ExecuteQuery(
                "SELECT ID, Name, 'Документ' as Kind, strftime('%d.%m.%Y', CreateDate) as CreateDate, 0 as IsAttach FROM consDocument" + appendix + "Table WHERE PurchaseID = @PurchaseID "
                + "UNION ALL SELECT ID, FileName, 'Вложение', strftime('%d.%m.%Y', CreateDate), 1 FROM consAttachmentPurchase" + appendix + "Table WHERE PurchaseID = @PurchaseID "
                + "ORDER BY 2", sl);
            gcDocuments.DataSource = dtDocuments;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            DataRow dr = gvDocuments.GetDataRow(gvDocuments.FocusedRowHandle);
            if (dr == null)
                return;
            if (Convert.ToInt32(dr["IsAttach"]) == 0)
            {
                // The form is shown only if loading succeeded; otherwise it is disposed unseen.
                formDocumentPrint fdp = new formDocumentPrint(query, (int)actions.edit, purchaseID, dr["ID"].ToString());
                if (fdp.dialogQuestion == DialogResult.OK)
                {
                    fdp.ShowDialog(this);
                    changed |= !fdp.acNo;
                    fillDocuments();
                }
                else
                    fdp.Dispose();
            }
            else
            {
                SortedList sl = new SortedList();
                sl.Add("@ID", dr["ID"].ToString());
                DataTable dt = query.ql.ExecuteQuery("SELECT FileName, Data FROM consAttachmentPurchase" + UserControlBase.getSupplierAppendix + "Table WHERE ID = @ID", sl);
                if (dt.Rows.Count == 0 || !(dt.Rows[0]["Data"] is byte[]))
                    return;
                // Only the file-name part is kept, and the file is written to the temp folder. A
                // file there with the same name is overwritten.
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(dt.Rows[0]["FileName"].ToString()));
                System.IO.File.WriteAllBytes(path, (byte[])dt.Rows[0]["Data"]);
                try
                {
                    System.Diagnostics.Process.Start(path);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Новый документ этапа по шаблону.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The template list is limited to the current step. Result is false when the user
            // cancels.
            formTemplate ft = new formTemplate(query, stepID);
            ft.ShowDialog(this);
            if (!ft.Result)
                return;
            formDocumentPrint fdp = new formDocumentPrint(query, (int)actions.add, purchaseID, ft.templateID);
            if (fdp.dialogQuestion != DialogResult.OK)
            {
                fdp.Dispose();
                return;
            }
            fdp.ShowDialog(this);
            changed |= !fdp.acNo;
            fillDocuments();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form first, then refreshes the chart only if something was saved.
            Close();
            if (changed && ucGantt1 != null)
                ucGantt1.update();
        }
    }
}
