/*
 * Loads one template into a rich-text editor, lists column names of a related table as insertable
 * fields, and saves the edited text back compressed. Callers set tm, TemplateID, isGlobal and
 * iTemplateType before calling fillTemplate, because the table choice and the editable or
 * read-only mode both depend on them. Global templates come from GetTemplates and stay read-only;
 * local ones are read and updated in LocalTable.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Consulting.Sync;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Редактор текста шаблона (RTF в ZippedData). Метки [&lt;Поле&gt;] заполняются при создании
    /// документа (formDocumentPrint). Глобальный шаблон (isGlobal) открывается только для просмотра.
    /// </summary>
    public partial class formTemplateEdit : DevExpress.XtraEditors.XtraForm
    {
        private Query query;
        private int action;
        private int userID;

        public TemplateMode tm = TemplateMode.Purchase;
        public string TemplateID;
        public bool isGlobal = false;
        /// <summary>
        /// Вид глобального шаблона (таблица шаблонов).
        /// </summary>
        public ObjectType iTemplateType = ObjectType.Customer;

        public formTemplateEdit(Query query, int action, int userID)
        {
            // A null query falls back to the shared UserControlBase.query.
            this.query = query ?? UserControlBase.query;
            this.action = action;
            this.userID = userID;
            InitializeComponent();
        }

        /// <summary>
        /// Employee mode uses the user table; any other mode adds the getSupplierAppendix suffix.
        /// </summary>
        private string LocalTable
        {
            get
            {
                if (tm == TemplateMode.Employee)
                    return "consTemplateUserTable";
                return "consTemplate" + UserControlBase.getSupplierAppendix + "Table";
            }
        }

        /// <summary>
        /// Загружает текст шаблона TemplateID и список полей для вставки.
        /// </summary>
        public void fillTemplate()
        {
            DataTable dt;
            string fieldsTable;
            if (isGlobal)
            {
                dt = new GetTemplates(iTemplateType, TemplateID).getTempate();
                // Resource maps to employee fields, Organization to organization fields, Supplier
                // to supplier fields, and any other type to purchase fields.
                fieldsTable = iTemplateType == ObjectType.Resource ? "consEmployeeTable"
                    : iTemplateType == ObjectType.Organization ? "consOrganizationTable"
                    : iTemplateType == ObjectType.Supplier ? "consPurchaseSupplierTable" : "consPurchaseTable";
                // Disabling save, insert and load keeps the UPDATE in btnSave_Click from running
                // against LocalTable with a global template's ID.
                rtbTemplate.ReadOnly = true;
                btnSave.Enabled = false;
                btnInsertField.Enabled = false;
                btnLoadFile.Enabled = false;
            }
            else
            {
                SortedList sl = new SortedList();
                sl.Add("@ID", TemplateID);
                dt = query.ql.ExecuteQuery("SELECT * FROM " + LocalTable + " WHERE ID = @ID", sl);
                fieldsTable = tm == TemplateMode.Employee ? "consEmployeeTable" : "consPurchase" + UserControlBase.getSupplierAppendix + "Table";
            }

            if (dt != null && dt.Rows.Count > 0)
            {
                // Uses the Name column if the row has one, otherwise TemplateName.
                lblName.Text = "Шаблон: " + dt.Rows[0][dt.Columns.Contains("Name") ? "Name" : "TemplateName"];
                string text = "";
                // A non-empty ZippedData blob takes priority; otherwise TemplateForm is used; if
                // neither column exists the text stays empty.
                if (dt.Columns.Contains("ZippedData") && dt.Rows[0]["ZippedData"] is byte[] && ((byte[])dt.Rows[0]["ZippedData"]).Length > 0)
                    text = query.ql.unzipping((byte[])dt.Rows[0]["ZippedData"]);
                else if (dt.Columns.Contains("TemplateForm"))
                    text = dt.Rows[0]["TemplateForm"].ToString();
                // Text beginning with "{\rtf" after leading whitespace loads as RTF; anything else
                // is shown as plain text.
                if (text.TrimStart().StartsWith("{\\rtf"))
                    rtbTemplate.Rtf = text;
                else
                    rtbTemplate.Text = text;
            }

            lbFields.Items.Clear();
            foreach (DataRow c in query.ql.ExecuteQuery("PRAGMA table_info(" + fieldsTable + ")").Rows)
                lbFields.Items.Add(c["name"].ToString());
        }

        private void btnInsertField_Click(object sender, EventArgs e)
        {
            // Double-clicking the list also calls this handler, so the read-only check is needed
            // even though the button is disabled.
            if (lbFields.SelectedItem == null || rtbTemplate.ReadOnly)
                return;
            // Replaces the selection or inserts at the caret; selecting Name inserts "[<Name>]".
            rtbTemplate.SelectedText = "[<" + lbFields.SelectedItem + ">]";
            rtbTemplate.Focus();
        }

        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Документ RTF (*.rtf)|*.rtf|Текст (*.txt)|*.txt";
            if (ofd.ShowDialog(this) != DialogResult.OK)
                return;
            // The extension check ignores case; other files are read with the system default
            // encoding.
            if (ofd.FileName.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
                rtbTemplate.LoadFile(ofd.FileName, RichTextBoxStreamType.RichText);
            else
                rtbTemplate.Text = System.IO.File.ReadAllText(ofd.FileName, System.Text.Encoding.Default);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SortedList sl = new SortedList();
            sl.Add("@ID", TemplateID);
            System.Collections.Generic.Dictionary<string, byte[]> blobs = new System.Collections.Generic.Dictionary<string, byte[]>();
            blobs.Add("@ZippedData", query.ql.zipping(RtfText.Of(rtbTemplate)));
            // Compressed content goes in the blobs parameter, separate from sl; DialogResult OK
            // tells the caller the template was saved.
            query.ql.ExecuteNonQuery("UPDATE " + LocalTable + " SET ZippedData = @ZippedData, ChangeDate = current_timestamp WHERE ID = @ID", sl, blobs);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult returns Cancel, the same as
            // pressing Esc through CancelButton.
            Close();
        }
    }
}
