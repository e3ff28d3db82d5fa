/*
 * Builds a document either by filling a template with an owner's data or by loading a saved
 * document, shows it in a rich text box, and lets the user save it to a local table, print it or
 * write it to an .rtf file. Every constructor stores the owner and template kind and then calls
 * LoadDocument. DocumentTable, OwnerColumn, OwnerRow and FindTemplate all choose their table from
 * isPurchase first and templateType second. When loading fails, dialogQuestion becomes Cancel, so
 * callers must check it before calling ShowDialog. After the dialog closes, acNo and documentID
 * tell the caller whether a record was saved and which one.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting.Sync;
using Consulting.UserControls;
using File = System.IO.File;

namespace Consulting
{
    /// <summary>
    /// Документ по шаблону: при добавлении (action 0/add) шаблон заполняется данными владельца
    /// (закупки, организации или сотрудника) — метки вида [&lt;Поле&gt;] заменяются значениями полей;
    /// при изменении (1) и просмотре (2) открывается сохранённый документ (GeneratedForm).
    /// Документ можно исправить, сохранить в локальную БД, напечатать или записать в файл .rtf.
    /// </summary>
    public partial class formDocumentPrint : DevExpress.XtraEditors.XtraForm
    {
        private Query query;
        private int action;
        /// <summary>
        /// With isPurchase, this picks the tables used. The default none is handled like an
        /// organization in every branch.
        /// </summary>
        private templateTypes templateType = templateTypes.none;
        private string templateID;
        private string ownerID;
        /// <summary>
        /// Stays -1 unless the seven-argument constructor supplies index. It is written only into
        /// organization documents.
        /// </summary>
        private int docType = -1;
        /// <summary>
        /// Set only by the invoice constructor. A non-null value makes FillFields look up the
        /// platform row used for the Trade tags.
        /// </summary>
        private string tradeID;
        /// <summary>
        /// Has a value only in the invoice constructor. When set, it fills the Sum tag.
        /// </summary>
        private int? sum;
        /// <summary>
        /// Checked before templateType everywhere, so a purchase document never uses the employee
        /// or organization tables.
        /// </summary>
        private bool isPurchase;

        /// <summary>
        /// true, пока документ не сохранён (форму закрыли без сохранения).
        /// </summary>
        public bool acNo = true;
        /// <summary>
        /// ID документа (после сохранения — ID новой записи).
        /// </summary>
        public string documentID;
        /// <summary>
        /// OK, если документ (шаблон) найден и форму можно показывать.
        /// </summary>
        public DialogResult dialogQuestion = DialogResult.OK;

        /// <summary>
        /// Документ организации (своей) по шаблону ID / изменение документа ID.
        /// </summary>
        public formDocumentPrint(Query query, int action, string id)
            : this(query, action, id, "", templateTypes.none)
        {
        }

        /// <summary>
        /// Документ закупки: action 0 — новый по шаблону id; иначе id — документ.
        /// </summary>
        public formDocumentPrint(Query query, int action, string purchaseID, string id)
        {
            // InitializeComponent must run before LoadDocument, because LoadDocument writes into
            // teName and rtbDocument.
            InitializeComponent();
            this.query = query;
            this.action = action;
            this.ownerID = purchaseID;
            this.templateType = templateTypes.purchase;
            this.isPurchase = true;
            LoadDocument(id);
        }

        /// <summary>
        /// Документ организации/сотрудника/образец: action 0 — новый по шаблону id; иначе id — документ.
        /// </summary>
        public formDocumentPrint(Query query, int action, string id, string orgID, templateTypes templateType)
        {
            InitializeComponent();
            this.query = query;
            this.action = action;
            this.ownerID = orgID;
            this.templateType = templateType;
            LoadDocument(id);
        }

        /// <summary>
        /// Новый документ организации по шаблону с заданным названием и видом документа (index).
        /// </summary>
        public formDocumentPrint(Query query, int action, string templateID, string orgID, templateTypes templateType, string templateName, int index)
        {
            InitializeComponent();
            this.query = query;
            this.action = action;
            this.ownerID = orgID;
            this.templateType = templateType;
            this.docType = index;
            LoadDocument(templateID);
            // Runs after LoadDocument, so the caller's name replaces the template's name. This
            // happens only when adding.
            if (action == (int)actions.add && !string.IsNullOrEmpty(templateName))
                teName.Text = templateName;
        }

        /// <summary>
        /// Документ сотрудника employeeID (карточка сотрудника): action 0 — новый по шаблону id,
        /// иначе id — документ. Последний аргумент карточка передаёт 1 при добавлении и 0 при изменении.
        /// </summary>
        public formDocumentPrint(Query query, int action, string id, string employeeID, int mode)
        {
            InitializeComponent();
            this.query = query;
            this.action = action;
            this.ownerID = employeeID;
            this.templateType = templateTypes.user;
            LoadDocument(id);
        }

        /// <summary>
        /// Счёт на площадку: шаблон заполняется данными своей организации, площадки и суммой.
        /// </summary>
        public formDocumentPrint(Query query, int action, string templateID, int tradeID, int sum)
        {
            InitializeComponent();
            this.query = query;
            this.action = action;
            this.ownerID = "";
            // templateType stays none and ownerID stays empty, so LoadDocument sets ownerID to the
            // organization from UserControlBase.OrgID() and the invoice is filled from that row.
            this.tradeID = tradeID.ToString();
            this.sum = sum;
            LoadDocument(templateID);
        }

        /// <summary>
        /// The purchase table name is built with UserControlBase.getSupplierAppendix. User
        /// templates map to the employee table, and every other kind, including none and example,
        /// maps to the organization table.
        /// </summary>
        private string DocumentTable
        {
            get
            {
                if (isPurchase)
                    return "consDocument" + UserControlBase.getSupplierAppendix + "Table";
                if (templateType == templateTypes.user)
                    return "consDocumentEmployeeTable";
                return "consDocumentOrganizationTable";
            }
        }

        /// <summary>
        /// Must stay in step with DocumentTable, because btnSave_Click inserts ownerID under this
        /// column name.
        /// </summary>
        private string OwnerColumn
        {
            get
            {
                if (isPurchase)
                    return "PurchaseID";
                if (templateType == templateTypes.user)
                    return "UserID";
                return "OrganizationID";
            }
        }

        /// <summary>
        /// Takes one of three paths: example documents, new documents built from template id, or an
        /// existing document id for edit and view. Each failure path sets dialogQuestion to Cancel.
        /// </summary>
        private void LoadDocument(string id)
        {
            // For organization-type owners given no ID, the organization from
            // UserControlBase.OrgID() is used. Purchase and employee owners keep whatever was
            // passed.
            if (templateType != templateTypes.user && !isPurchase && string.IsNullOrEmpty(ownerID))
                ownerID = UserControlBase.OrgID();

            try
            {
                // Examples are checked before action, so they open read-only whatever action was
                // passed.
                if (templateType == templateTypes.example)
                {
                    LoadExample(id);
                }
                else if (action == (int)actions.add)
                {
                    // Kept so btnSave_Click can record which template the new document came from.
                    templateID = id;
                    DataRow template = FindTemplate(id);
                    if (template == null)
                    {
                        MessageBox.Show("Шаблон не найден.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dialogQuestion = DialogResult.Cancel;
                        return;
                    }
                    // Template rows from different sources name their title column either Name or
                    // TemplateName.
                    teName.Text = template[template.Table.Columns.Contains("Name") ? "Name" : "TemplateName"].ToString();
                    // Tags are replaced before the text reaches the box, so the user edits text
                    // that is already filled in.
                    SetText(FillFields(TemplateText(template)));
                }
                else
                {
                    // Stored before the lookup, so btnSave_Click updates this record instead of
                    // inserting a new one.
                    documentID = id;
                    SortedList sl = new SortedList();
                    sl.Add("@ID", id);
                    // The table name comes only from DocumentTable's fixed choices, and the ID is
                    // passed as a parameter.
                    DataTable dt = query.ql.ExecuteQuery("SELECT * FROM " + DocumentTable + " WHERE ID = @ID", sl);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Документ не найден.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dialogQuestion = DialogResult.Cancel;
                        return;
                    }
                    teName.Text = dt.Rows[0]["Name"].ToString();
                    templateID = dt.Rows[0]["TemplateID"].ToString();
                    SetText(dt.Rows[0]["GeneratedForm"].ToString());
                    // View mode locks the document. Edit mode leaves it editable.
                    if (action == (int)actions.view)
                        SetReadOnly();
                }
            }
            catch (Exception ex)
            {
                // Any exception while loading cancels the form, and the message is shown to the
                // user.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dialogQuestion = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Образец документации (глобальная ConsExampleDocumentation) — только просмотр.
        /// </summary>
        private void LoadExample(string id)
        {
            // Reads ConsExampleDocumentation through QueryValue. Convert.ToInt32 throws on a
            // non-numeric id, and that exception lands in LoadDocument's catch. A missing row
            // cancels the form without a message.
            QueryValue qv = new QueryValue(typeof(ConsExampleDocumentation));
            qv.Attributes.Add(ConsExampleDocumentation._AllAttributes);
            qv.Condition.Add(Criteria.Operator("ID", Convert.ToInt32(id)));
            DataTable dt = qv.QueryTable();
            if (dt.Rows.Count == 0)
            {
                dialogQuestion = DialogResult.Cancel;
                return;
            }
            teName.Text = dt.Rows[0]["Name"].ToString();
            SetText(dt.Rows[0]["GeneratedForm"].ToString());
            SetReadOnly();
        }

        /// <summary>
        /// Only saving is blocked. Printing and writing to a file still work on a read-only
        /// document.
        /// </summary>
        private void SetReadOnly()
        {
            rtbDocument.ReadOnly = true;
            teName.Properties.ReadOnly = true;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Шаблон по ID: сначала в шаблонах своего вида, затем в остальных (глобальные и локальные).
        /// </summary>
        private DataRow FindTemplate(string id)
        {
            // Searches the template source matching the owner kind first, then a fixed list. For
            // example, an employee document tries Resource, Organization, the user object type,
            // then Resource.
            ObjectType first;
            if (isPurchase)
                first = UserControlBase.getUserObjectType;
            else if (templateType == templateTypes.user)
                first = ObjectType.Resource;
            else
                first = ObjectType.Organization;

            ObjectType[] order = new ObjectType[] { first, ObjectType.Organization, UserControlBase.getUserObjectType, ObjectType.Resource };
            foreach (ObjectType ot in order)
            {
                // A failure for one source is ignored and the next one is tried. If no source
                // returns a row, the method returns null and LoadDocument reports "not found".
                try
                {
                    DataTable dt = new GetTemplates(ot, id).getTempate();
                    if (dt != null && dt.Rows.Count > 0)
                        return dt.Rows[0];
                }
                catch
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Prefers a non-empty ZippedData blob, unpacked by query.ql.unzipping. Otherwise it uses
        /// TemplateForm. Without either, it returns an empty string, which gives an empty document.
        /// </summary>
        private string TemplateText(DataRow template)
        {
            if (template.Table.Columns.Contains("ZippedData") && template["ZippedData"] is byte[] && ((byte[])template["ZippedData"]).Length > 0)
                return query.ql.unzipping((byte[])template["ZippedData"]);
            if (template.Table.Columns.Contains("TemplateForm"))
                return template["TemplateForm"].ToString();
            return "";
        }

        /// <summary>
        /// Строка данных владельца документа, из полей которой заполняется шаблон.
        /// </summary>
        private DataRow OwnerRow()
        {
            // A null ownerID is sent as an empty string. When no row matches, the method returns
            // null, and FillFields then leaves owner tags unchanged.
            SortedList sl = new SortedList();
            sl.Add("@ID", ownerID ?? "");
            string sql;
            if (isPurchase)
                sql = "SELECT * FROM consPurchase" + UserControlBase.getSupplierAppendix + "Table WHERE ID = @ID";
            else if (templateType == templateTypes.user)
                sql = "SELECT * FROM consEmployeeTable WHERE ID = @ID";
            else
                sql = "SELECT * FROM consOrganizationTable WHERE ID = @ID";
            DataTable dt = query.ql.ExecuteQuery(sql, sl);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// Заменяет метки [&lt;Поле&gt;] значениями полей владельца; для счёта — ещё
        /// [&lt;TradeName&gt;], [&lt;TradeINN&gt;], [&lt;TradeKPP&gt;], [&lt;Sum&gt;]. Неизвестные метки остаются.
        /// </summary>
        internal string FillFields(string text)
        {
            // The owner and platform rows are queried once per call, not once per tag.
            DataRow owner = OwnerRow();
            DataRow trade = null;
            if (tradeID != null)
            {
                SortedList sl = new SortedList();
                sl.Add("@ID", tradeID);
                DataTable dt = query.ql.ExecuteQuery("SELECT * FROM consTradePlatformTable WHERE ID = @ID", sl);
                if (dt.Rows.Count > 0)
                    trade = dt.Rows[0];
            }
            // В RTF значения пишутся escape-последовательностями (русские буквы — \uN).
            bool rtf = text.TrimStart().StartsWith("{\\rtf");
            // Every substituted value goes through the same escaping, so the sum, platform and
            // owner values are treated alike.
            Func<string, string> value = s => rtf ? RtfText.Escape(s) : s;
            // Tags are bracketed angle-quoted names made only of word characters, so a tag
            // containing a space or hyphen is never replaced.
            return Regex.Replace(text, @"\[<(\w+)>\]", delegate(Match m)
            {
                string field = m.Groups[1].Value;
                // Order of precedence: Sum, then Trade-prefixed tags, then owner columns, then no
                // change. For example, TradeINN drops its five-letter prefix and reads the INN
                // column of the platform row; it falls through to the owner row only if the
                // platform row is missing or has no such column.
                if (sum.HasValue && field == "Sum")
                    return value(sum.Value.ToString());
                if (trade != null && field.StartsWith("Trade") && trade.Table.Columns.Contains(field.Substring(5)))
                    return value(trade[field.Substring(5)].ToString());
                if (owner != null && owner.Table.Columns.Contains(field))
                {
                    object v = owner[field];
                    // Date values are written as day.month.four-digit year. Other values use their
                    // default ToString.
                    if (v is DateTime)
                        return value(((DateTime)v).ToString("dd.MM.yyyy"));
                    return value(v.ToString());
                }
                // Unknown tags are returned as they are, so they stay visible in the document.
                return m.Value;
            });
        }

        /// <summary>
        /// Uses the same "{\rtf" check after leading whitespace as FillFields. Anything else is
        /// loaded as plain text.
        /// </summary>
        private void SetText(string text)
        {
            if (text.TrimStart().StartsWith("{\\rtf"))
                rtbDocument.Rtf = text;
            else
                rtbDocument.Text = text;
        }

        /// <summary>
        /// Both saving and file export take their content from here, so the stored and exported
        /// forms are identical.
        /// </summary>
        private string GetText()
        {
            return RtfText.Of(rtbDocument);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save before any SQL runs.
            if (teName.Text.Trim() == "")
            {
                MessageBox.Show("Укажите название документа.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SortedList sl = new SortedList();
            sl.Add("@Name", teName.Text.Trim());
            sl.Add("@GeneratedForm", GetText());
            // Inserts when adding, or when no document ID is known. Each insert gets a new GUID as
            // its ID.
            if (action == (int)actions.add || string.IsNullOrEmpty(documentID))
            {
                documentID = Guid.NewGuid().ToString();
                sl.Add("@ID", documentID);
                sl.Add("@OwnerID", ownerID ?? "");
                sl.Add("@TemplateID", templateID ?? "");
                sl.Add("@UserID", User.CurrentPrincipal.ID);
                string columns = "ID, Name, GeneratedForm, " + OwnerColumn + ", TemplateID, CreateDate, ChangeDate";
                string values = "@ID, @Name, @GeneratedForm, @OwnerID, @TemplateID, current_timestamp, current_timestamp";
                // The employee table gets no UserID or StateID columns. Other tables record the
                // current user and StateID 0.
                if (templateType != templateTypes.user)
                {
                    columns += ", UserID, StateID";
                    values += ", @UserID, 0";
                }
                // Only the organization table gets DocType and OrgType. DocType is -1 unless the
                // seven-argument constructor set it.
                if (DocumentTable == "consDocumentOrganizationTable")
                {
                    sl.Add("@DocType", docType);
                    sl.Add("@OrgType", UserControlBase.userType.ToString());
                    columns += ", DocType, OrgType";
                    values += ", @DocType, @OrgType";
                }
                query.ql.ExecuteNonQuery("INSERT INTO " + DocumentTable + " (" + columns + ") VALUES (" + values + ")", sl);
                // After the insert, any later save through this instance updates the same record
                // instead of inserting again.
                action = (int)actions.edit;
            }
            else
            {
                sl.Add("@ID", documentID);
                query.ql.ExecuteNonQuery("UPDATE " + DocumentTable + " SET Name = @Name, GeneratedForm = @GeneratedForm, ChangeDate = current_timestamp WHERE ID = @ID", sl);
            }
            // Tells the caller after ShowDialog that a record was written.
            acNo = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Документ RTF (*.rtf)|*.rtf";
            // The document name is used unchanged as the suggested file name.
            sfd.FileName = teName.Text + ".rtf";
            if (sfd.ShowDialog(this) == DialogResult.OK)
                File.WriteAllText(sfd.FileName, GetText(), System.Text.Encoding.Default);
        }

        /// <summary>
        /// Character offset into rtbDocument.Text where the next page starts. It is shared between
        /// btnPrint_Click and pd_PrintPage.
        /// </summary>
        private int printPos;

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = teName.Text;
            // Reset before each print, so printing again starts from the beginning.
            printPos = 0;
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            PrintDialog dlg = new PrintDialog();
            dlg.Document = pd;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                pd.Print();
        }

        /// <summary>
        /// Печать текста документа постранично.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Prints only the plain text with the box's font, so RTF formatting is not reproduced.
            // MeasureString counts how many characters fit in the margins, those are drawn, and
            // the offset moves on. For example, with 5000 characters and 1800 fitting, printPos
            // becomes 1800 and HasMorePages is true.
            string text = rtbDocument.Text.Substring(printPos);
            int chars, lines;
            e.Graphics.MeasureString(text, rtbDocument.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
            e.Graphics.DrawString(text.Substring(0, chars), rtbDocument.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            printPos += chars;
            e.HasMorePages = printPos < rtbDocument.Text.Length;
        }
    }
}
