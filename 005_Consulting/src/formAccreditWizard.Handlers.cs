/*
 * Runs a multi-page accreditation wizard: the user picks the rukovod, employee1 or employee2
 * variant, fills per-document slots by attaching a file or building a document from a template,
 * reviews a checklist of required documents, and saves. The integer wizardStep picks the visible
 * tab page, and btnNext_Click and btnPrev_Click jump between pages according to
 * db_begin_data.e_type. The same e_type chooses which page (tp1_1, tp1_2, tp1_3) and which
 * button-name prefix (s, e, o) the slot handlers look up. templatesID maps a slot index to the
 * stored ID of a template-built document and is shared by the add, delete, checklist and close
 * logic. Saving writes attachments and the db_filled setting, while closing unsaved discards
 * created documents and attachments once the user confirms.
 */
#region Usings

using System.Collections.Generic;
using System.Windows.Forms;

using Torbetra.Windows.Forms;
using Consulting.UserControls;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

#endregion

namespace Consulting
{
    public partial class formAccreditWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Constructor

        public formAccreditWizard(Query query)
        {
            // The query is kept for every database call in the wizard, through query.ql.
            this.query = query;
            errorProvider = new ErrorProvider();
            this.InitializeComponent();
            // Tab headers are hidden, so pages change only through wizardStep in the Next and Prev
            // handlers.
            tcWizard.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        #endregion

        #region Event Handlers

        private void btnFinish_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the template-to-document lookup table that acTemplateAdd and delete_template
        /// filter by DocumentTypeName; it is run after the variant is chosen on step 1.
        /// </summary>
        private void acInitData()
        {
            // The form is disabled while the message loop is pumped, so the user cannot act until
            // QueryLocal.db_checked becomes true; the loop has no timeout.
            Enabled = false;
            while (!QueryLocal.db_checked)
            {
                Application.DoEvents();
            }
            Enabled = true;
            // Any query error is swallowed, leaving dtTempOnDoc as it was; later Select calls on
            // it then fail inside their own handlers.
            try
            {
                // Rows carry the linked TemplateID, if any, plus every column of the step-document
                // row, limited to UserType 2 and to rows with no step or step 19, which is the
                // stepID acTemplateAdd passes for one document kind.
                this.dtTempOnDoc = query.ql.ExecuteQuery(
                    "SELECT tps.TemplateID, sdt.* FROM consStepDocsTable sdt" +
                    @"
                                                        LEFT JOIN consTemplatePurchaseStepsTable tps ON sdt.ID=tps.DocStepID
                                                        WHERE sdt.UserType=2 AND (sdt.StepID is NULL OR sdt.StepID=19)");
            }
            catch
            {
            }
        }

        private void formAccreditWizard_Load(object sender, System.EventArgs e)
        {
            // A fresh wizard_data holds the chosen variant, the attachment table and the
            // save/cancel flags for this run of the wizard.
            this.db_begin_data = new wizard_data();

            this.btnEnabledSupplier();
            this.visibleNavButton();
            // OrgID is captured once here and reused by deleteTemplateOnClose when removing
            // attachments.
            OrgID = UserControlBase.OrgID();
        }

        private void HelpFormForDoc(object sender, System.EventArgs e)
        {
            formInfo fr = new formInfo();
            string text = "";
            // The button Tag must hold an integer string; only tags 1 and 2 have help text, and
            // any other value leaves text empty.
            switch (System.Convert.ToInt32((sender as SimpleButton).Tag.ToString()))
            {
                case 1:
                    text =
                        "В соответствии с п.1 ч.2 ст. 41.3 94-ФЗ данное заявление формируется на площадках " +
                        "автоматически при " +
                        " заполнении интернет-формы аккредитации и в большинстве случаев не требуется";
                    break;

                case 2:
                    text =
                        "В соответствии с п.6  ч.2 ст. 41.3 94-ФЗ данное заявление формируется на площадках " +
                        "автоматически при " +
                        " заполнении интернет-формы аккредитации. В случае необходимости предоставления данного заявления " +
                        "Вы можете воспользоваться шаблоном " +
                        " объединённого заявления об аккредитации (документ №1)";
                    break;
            }

            // No help form is shown when the tag had no text, though fr has already been
            // constructed.
            if (text == "")
            {
                return;
            }

            fr.Owner = this;
            // The help form is placed at the current mouse position, next to the clicked button.
            fr.location = Cursor.Position;
            fr.acInitData(text);
            fr.Show(this);
        }

        /// <summary>
        /// The panelDoveren area is enabled only for the employee choice and disabled again by
        /// rbRukovod_CheckedChanged.
        /// </summary>
        private void rbEmployee_CheckedChanged(object sender, System.EventArgs e)
        {
            panelDoveren.Enabled = true;
        }

        private void rbRukovod_CheckedChanged(object sender, System.EventArgs e)
        {
            panelDoveren.Enabled = false;
        }

        /// <summary>
        /// Fills dtReq with one checklist row per document slot required by the current variant, as
        /// (IsFilled, Name, Value). A slot counts as filled when dt has a row whose primary key
        /// equals the slot index (Value is then its FileName), or when templatesID holds a
        /// non-empty document ID for it. Any unfilled slot sets db_begin_data.needFields.
        /// </summary>
        private void ReqAttachSupplier(System.Data.DataTable dt, System.Data.DataTable dtReq, string tableName)
        {
            // Each description array is indexed by slot number, and index 0 is never read. This
            // array leaves 3, 4 and 8 empty, which matches the slots the rukovod loop skips.
            var fileNameDescDataRukovod = new string[10];
            fileNameDescDataRukovod[1] = "Заявление участника размещения заказа о его аккредитации на электронной площадке";
            fileNameDescDataRukovod[6] = "Копия выписки из ЕГРЮЛ";
            fileNameDescDataRukovod[7] = "Копия учредительных документов участника размещения заказа";
            fileNameDescDataRukovod[9] = "Копии документов, подтверждающих полномочия руководителя";
            fileNameDescDataRukovod[2] = "Заявление об открытии счёта оператором ЭТП";
            fileNameDescDataRukovod[5] = "Решение об одобрении или о совершении крупной сделки";

            var fileNameDescDataEmployeeProxy = new string[10];
            fileNameDescDataEmployeeProxy[1] = "Заявление участника размещения заказа о его аккредитации на электронной площадке";
            fileNameDescDataEmployeeProxy[6] = "Копия выписки из ЕГРЮЛ";
            fileNameDescDataEmployeeProxy[7] = "Копия учредительных документов участника размещения заказа";
            fileNameDescDataEmployeeProxy[8] =
                "Копии документов, подтверждающие полномочия лица на получение аккредитации от имени участника размещения заказа";
            fileNameDescDataEmployeeProxy[4] = "Доверенность на осуществление действий от имени участника размещения заказа";
            fileNameDescDataEmployeeProxy[9] = "Копии документов, подтверждающих полномочия руководителя";
            fileNameDescDataEmployeeProxy[2] = "Заявление об открытии счёта оператором ЭТП";
            fileNameDescDataEmployeeProxy[5] = "Решение об одобрении или о совершении крупной сделки";

            // Eleven entries, because this variant alone adds slot 10 and loops up to 10.
            var fileNameDescDataEmployeeProxyWithoutBoss = new string[11];
            fileNameDescDataEmployeeProxyWithoutBoss[1] = "Заявление участника размещения заказа о его аккредитации на электронной площадке";
            fileNameDescDataEmployeeProxyWithoutBoss[6] = "Копия выписки из ЕГРЮЛ";
            fileNameDescDataEmployeeProxyWithoutBoss[7] = "Копия учредительных документов участника размещения заказа";
            fileNameDescDataEmployeeProxyWithoutBoss[8] =
                "Копии документов, подтверждающие полномочия лица на получение аккредитации от имени участника размещения заказа";
            fileNameDescDataEmployeeProxyWithoutBoss[4] =
                "Доверенность на осуществление действий от имени участника размещения заказа";
            fileNameDescDataEmployeeProxyWithoutBoss[10] =
                "Копия документа, подтверждающего полномочия лица (не руководителя), подписавшего доверенность на осуществление действий от имени участника размещения заказа";
            fileNameDescDataEmployeeProxyWithoutBoss[9] = "Копии документов, подтверждающих полномочия руководителя";
            fileNameDescDataEmployeeProxyWithoutBoss[2] = "Заявление об открытии счёта оператором ЭТП";
            fileNameDescDataEmployeeProxyWithoutBoss[5] = "Решение об одобрении или о совершении крупной сделки";

            try
            {
                switch (db_begin_data.e_type)
                {
                    case wizard_data.etp_type.rukovod:
                        // For rukovod the checked slots are 1, 2, 5, 6, 7 and 9.
                        for (int fileNameIndex = 1; fileNameIndex <= 9; fileNameIndex++)
                        {
                            if (fileNameIndex != 3 && fileNameIndex != 4 && fileNameIndex != 8)
                            {
                                // Rows.Find looks up by dt's primary key; if dt has none it
                                // throws, the outer catch ends the fill, and the rows added so far
                                // stay in dtReq.
                                System.Data.DataRow dr = dt.Rows.Find(fileNameIndex);
                                if (dr == null)
                                {
                                    // Example: slot 5 has no attachment row but templatesID[5]
                                    // holds an ID, so it is listed as filled with an empty Value;
                                    // if templatesID[5] is "", it is listed as 0 and needFields
                                    // becomes true.
                                    if (templatesID.ContainsKey(fileNameIndex) && templatesID[fileNameIndex] != "")
                                    {
                                        dtReq.Rows.Add(1, fileNameDescDataRukovod[fileNameIndex], "");
                                    }
                                    else
                                    {
                                        dtReq.Rows.Add(0, fileNameDescDataRukovod[fileNameIndex], "");
                                        db_begin_data.needFields = true;
                                    }
                                }
                                else
                                {
                                    dtReq.Rows.Add(1, fileNameDescDataRukovod[fileNameIndex], dr["FileName"].ToString());
                                }
                            }
                        }

                        break;
                    case wizard_data.etp_type.employee1:
                        // For employee1 every slot from 1 to 9 except 3 is required, including the
                        // proxy slots 4 and 8.
                        for (int fileNameIndex = 1; fileNameIndex <= 9; fileNameIndex++)
                        {
                            if (fileNameIndex != 3)
                            {
                                System.Data.DataRow dr = dt.Rows.Find(fileNameIndex);
                                if (dr == null)
                                {
                                    if (templatesID.ContainsKey(fileNameIndex) && templatesID[fileNameIndex] != "")
                                    {
                                        dtReq.Rows.Add(1, fileNameDescDataEmployeeProxy[fileNameIndex], "");
                                    }
                                    else
                                    {
                                        dtReq.Rows.Add(0, fileNameDescDataEmployeeProxy[fileNameIndex], "");
                                        db_begin_data.needFields = true;
                                    }
                                }
                                else
                                {
                                    dtReq.Rows.Add(1, fileNameDescDataEmployeeProxy[fileNameIndex], dr["FileName"].ToString());
                                }
                            }
                        }

                        break;
                    case wizard_data.etp_type.employee2:
                        // employee2 checks slots 1 to 10 except 3, adding slot 10 for the document
                        // that covers the proxy signer's authority.
                        for (int fileNameIndex = 1; fileNameIndex <= 10; fileNameIndex++)
                        {
                            if (fileNameIndex != 3)
                            {
                                System.Data.DataRow dr = dt.Rows.Find(fileNameIndex);
                                if (dr == null)
                                {
                                    if (templatesID.ContainsKey(fileNameIndex) && templatesID[fileNameIndex] != "")
                                    {
                                        dtReq.Rows.Add(1, fileNameDescDataEmployeeProxyWithoutBoss[fileNameIndex], "");
                                    }
                                    else
                                    {
                                        dtReq.Rows.Add(0, fileNameDescDataEmployeeProxyWithoutBoss[fileNameIndex], "");
                                        db_begin_data.needFields = true;
                                    }
                                }
                                else
                                {
                                    dtReq.Rows.Add(1, fileNameDescDataEmployeeProxyWithoutBoss[fileNameIndex], dr["FileName"].ToString());
                                }
                            }
                        }

                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces every stored attachment of the organization with the rows of
        /// db_begin_data.dtAttachmentSupplier, reading each file's bytes from disk.
        /// </summary>
        private void saveAttach(string organizationID)
        {
            // One parameter list is reused for every insert; the per-row values are overwritten in
            // the loop, while OrganizationID and OrgType stay fixed.
            var param = new System.Collections.SortedList();

            Dictionary<string, byte[]> binaryParam = new Dictionary<string, byte[]>();
            // The file bytes travel in a separate dictionary that ExecuteNonQuery receives as a
            // third argument.
            binaryParam.Add("@Data", null);

            param.Add("@OrganizationID", organizationID);
            param.Add("@FileName", System.DBNull.Value);
            param.Add("@ID", System.DBNull.Value);
            param.Add("@DocType", System.DBNull.Value);
            param.Add("@OrgType", "Suppliar");

            // Existing rows for the organization are deleted first, so a second save does not
            // duplicate attachments.
            query.ql.ExecuteQuery("DELETE FROM consAttachmentOrganizationTable where OrganizationID = @OrganizationID", param);

            string insertQuery = @"INSERT INTO consAttachmentOrganizationTable 
                                     (ID, FileName, OrganizationID, Data, CreateDate,DocType,OrgType) VALUES 
                                     (@ID, @FileName, @OrganizationID, @Data, current_timestamp,@DocType,@OrgType)";
            System.Data.DataTable dt = db_begin_data.dtAttachmentSupplier;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // Rows whose path no longer exists on disk are skipped without notice, so they are
                // not stored after the delete above.
                if (System.IO.File.Exists(dr["FileName"].ToString()))
                {
                    param["@FileName"] = dr["FileName"];
                    byte[] binaryData = System.IO.File.ReadAllBytes(dr["FileName"].ToString());
                    binaryParam["@Data"] = binaryData;
                    // Each stored attachment gets a new GUID as its ID, and DocType comes from the
                    // row's UID column.
                    param["@ID"] = System.Guid.NewGuid().ToString();
                    param["@DocType"] = dr["UID"];
                    query.ql.ExecuteNonQuery(insertQuery, param, binaryParam);
                }
            }
        }

        /// <summary>
        /// Returns true once the db_filled setting is written; template and attachment save errors
        /// are swallowed and do not change the result.
        /// </summary>
        private bool save_begin_data()
        {
            try
            {
                #region for Template

                try
                {
                    // saveTemplate runs before saveAttach; an exception in either skips the
                    // remaining one but not the settings update.
                    this.saveTemplate(UserControlBase.OrgID());
                    this.saveAttach(UserControlBase.OrgID());
                }
                catch
                {
                }

                #endregion

                // Deleting before inserting keeps a single db_filled row, with value 1.
                query.ql.ExecuteNonQuery("DELETE FROM consSettingsTable WHERE key = 'db_filled'", null);
                query.ql.ExecuteNonQuery("INSERT INTO consSettingsTable(key,value) VALUES ('db_filled', 1)", null);
                return true;
            }
            catch
            {
                // If the settings update fails, the flag is removed so the data is not marked as
                // filled.
                query.ql.ExecuteNonQuery("DELETE FROM consSettingsTable WHERE key = 'db_filled'", null);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the checklist grid for the current variant; it is called when moving onto the
        /// checklist page.
        /// </summary>
        private void fillData()
        {
            System.Data.DataTable dtReq = new System.Data.DataTable();
            dtReq.Columns.Add("IsFilled");
            dtReq.Columns.Add("Name");
            dtReq.Columns.Add("Value");
            // needFields is reset here because ReqAttachSupplier only ever sets it to true, so it
            // would otherwise keep a value from an earlier pass.
            db_begin_data.needFields = false;
            this.ReqAttachSupplier(db_begin_data.dtAttachmentSupplier, dtReq, "");
            gcReq.DataSource = dtReq;
        }

        /// <summary>
        /// Moves documents stored with OrganizationID 0 to the given organization; template
        /// documents are created under 0 and linked here on save. Errors are swallowed.
        /// </summary>
        private void saveTemplate(string organizationID)
        {
            try
            {
                var param = new System.Collections.SortedList();
                param.Add("@OrganizationID", organizationID);
                query.ql.ExecuteNonQuery(
                    "UPDATE consDocumentOrganizationTable SET OrganizationID=@OrganizationID WHERE OrganizationID=0", param);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared click handler for the add-template buttons of all three pages, and the slot index
        /// comes from the end of the button name.
        /// </summary>
        private void sbtnAddTemplate1_Click(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string tempID = "";
            int index;
            //находим индекс переданного объекта в имени контрола
            try
            {
                // Example: "sbtnAddTemplate10" ends in "10" and gives 10; "sbtnAddTemplate6" ends
                // in "e6", which fails to parse, so the catch takes only the last character and
                // gives 6.
                index = System.Int32.Parse((sender as SimpleButton).Name.Substring((sender as SimpleButton).Name.Length - 2, 2));
            }
            catch
            {
                index = System.Int32.Parse((sender as SimpleButton).Name.Substring((sender as SimpleButton).Name.Length - 1, 1));
            }

            // acTemplateAdd returns the new document ID, or "" when the user cancels or an error
            // occurs.
            tempID = acTemplateAdd(index, sender);
            if (tempID != "")
            {
                // After success the slot can no longer be added to or attached, only edited or
                // deleted. Controls.Find with false searches only the page's direct children, and
                // [0] throws if the named button is missing.
                switch (db_begin_data.e_type)
                {
                    case wizard_data.etp_type.rukovod:
                        (tp1_1.Controls.Find("sbtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                        (tp1_1.Controls.Find("sbtnAddAttach" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                        (tp1_1.Controls.Find("sbtnEdit" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                        (tp1_1.Controls.Find("sbtnDelete" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                        break;
                    case wizard_data.etp_type.employee1:
                        (tp1_2.Controls.Find("ebtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                        (tp1_2.Controls.Find("ebtnAddAttach" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                        (tp1_2.Controls.Find("ebtnEdit" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                        (tp1_2.Controls.Find("ebtnDelete" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                        break;
                    case wizard_data.etp_type.employee2:
                        (tp1_3.Controls.Find("obtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                        (tp1_3.Controls.Find("obtnAddAttach" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                        (tp1_3.Controls.Find("obtnEdit" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                        (tp1_3.Controls.Find("obtnDelete" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                        break;
                }

                // Recording the ID marks the slot as filled for ReqAttachSupplier and keeps
                // btnEnabledSupplier from re-enabling its buttons.
                this.templatesID[index] = tempID;
            }
            else
            {
                // On failure or cancel the slot's file-name box is cleared.
                switch (db_begin_data.e_type)
                {
                    case wizard_data.etp_type.rukovod:
                        (tp1_1.Controls.Find("steFileName" + index.ToString(), false)[0] as TextEdit).Text = "";
                        break;
                    case wizard_data.etp_type.employee1:
                        (tp1_2.Controls.Find("eteFileName" + index.ToString(), false)[0] as TextEdit).Text = "";
                        break;
                    case wizard_data.etp_type.employee2:
                        (tp1_3.Controls.Find("oteFileName" + index.ToString(), false)[0] as TextEdit).Text = "";
                        break;
                }
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shows the template picker and then the document form for the slot; returns the created
        /// document ID and puts the template name into the slot's file-name box, or returns "" if
        /// either dialog is declined.
        /// </summary>
        public string acTemplateAdd(int index, object button)
        {
            try
            {
                // The shared user type is set to supplier before the template forms open.
                UserControlBase.userType = userTypes.supplier;

                int? stepID = null;
                // The button Tag holds the document type name, and one specific name selects step
                // 19, the step that acInitData also loads.
                if ((button as SimpleButton).Tag.ToString() == "Решение об одобрении крупной сделки")
                {
                    stepID = 19;
                }

                // The Tag text is used in a DataTable filter on dtTempOnDoc; the ID of the first
                // matching row is passed on, and no match throws into the catch below.
                formTemplate frm = new formTemplate(query, stepID, dtTempOnDoc.Select("DocumentTypeName='" + (button as SimpleButton).Tag.ToString() + "'")[0]["ID"].ToString());
                frm.ShowDialog(MainForm.Form);
                if (frm.Result)
                {
                    formDocumentPrint frmd = new formDocumentPrint(
                        query, 0, frm.templateID, "", templateTypes.supplier, frm.templateName, index);
                    frmd.ShowDialog(MainForm.Form);
                    // acNo set on the print form means the document was not created, so nothing is
                    // recorded.
                    if (!frmd.acNo)
                    {
                        switch (db_begin_data.e_type)
                        {
                            case wizard_data.etp_type.rukovod:
                                (tp1_1.Controls.Find("steFileName" + index.ToString(), false)[0] as TextEdit).Text = frm.templateName;
                                break;
                            case wizard_data.etp_type.employee1:
                                (tp1_2.Controls.Find("eteFileName" + index.ToString(), false)[0] as TextEdit).Text = frm.templateName;
                                break;
                            case wizard_data.etp_type.employee2:
                                (tp1_3.Controls.Find("oteFileName" + index.ToString(), false)[0] as TextEdit).Text = frm.templateName;
                                break;
                        }

                        return frmd.documentID;
                    }
                    return "";
                }
                return "";
            }
            catch
            {
                // Every failure in this method, including a missing slot control, ends with this
                // message and a "" result.
                System.Windows.Forms.MessageBox.Show("Ошибка при создании шаблона!");
                return "";
            }
        }

        /// <summary>
        /// Deletes the template-built document of the slot named by the sender and restores the
        /// slot's buttons to the add/attach state.
        /// </summary>
        private void delete_template(object sender)
        {
            int index;
            string docName = "";

            try
            {
                // Same name-suffix parsing as sbtnAddTemplate1_Click, so a one-digit index falls
                // back to the last character.
                index = System.Int32.Parse((sender as SimpleButton).Name.Substring((sender as SimpleButton).Name.Length - 2, 2));
            }
            catch
            {
                index = System.Int32.Parse((sender as SimpleButton).Name.Substring((sender as SimpleButton).Name.Length - 1, 1));
            }

            switch (db_begin_data.e_type)
            {
                case wizard_data.etp_type.rukovod:
                    // The document type name is read from the slot's add-template button Tag,
                    // whatever button was clicked.
                    docName = (tp1_1.Controls.Find("sbtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Tag.ToString();
                    break;
                case wizard_data.etp_type.employee1:
                    docName = (tp1_2.Controls.Find("ebtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Tag.ToString();
                    break;
                case wizard_data.etp_type.employee2:
                    docName = (tp1_3.Controls.Find("obtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Tag.ToString();
                    break;
            }
            // As in acTemplateAdd, the filter throws if no row matches docName.
            string templateID = dtTempOnDoc.Select("DocumentTypeName='" + docName + "'")[0]["ID"].ToString();

            System.Collections.SortedList param = new System.Collections.SortedList();
            // templatesID must already hold the index, as it does after a successful add or
            // through the initial entries 5 and 8; otherwise the indexer throws.
            param.Add("@ID", templatesID[index]);
            // The entry is cleared before the delete runs, so the slot counts as empty even if the
            // delete then throws.
            templatesID[index] = "";
            query.ql.ExecuteNonQuery("DELETE FROM consDocumentOrganizationTable WHERE ID=@ID", param);
            switch (db_begin_data.e_type)
            {
                case wizard_data.etp_type.rukovod:
                    (tp1_1.Controls.Find("steFileName" + index.ToString(), false)[0] as TextEdit).Text = "";
                    (tp1_1.Controls.Find("sbtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                    (tp1_1.Controls.Find("sbtnAddAttach" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                    (tp1_1.Controls.Find("sbtnEdit" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                    (tp1_1.Controls.Find("sbtnDelete" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                    break;
                case wizard_data.etp_type.employee1:
                    (tp1_2.Controls.Find("eteFileName" + index.ToString(), false)[0] as TextEdit).Text = "";
                    (tp1_2.Controls.Find("ebtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                    (tp1_2.Controls.Find("ebtnAddAttach" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                    (tp1_2.Controls.Find("ebtnEdit" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                    (tp1_2.Controls.Find("ebtnDelete" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                    break;
                case wizard_data.etp_type.employee2:
                    (tp1_3.Controls.Find("oteFileName" + index.ToString(), false)[0] as TextEdit).Text = "";
                    (tp1_3.Controls.Find("obtnAddTemplate" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                    (tp1_3.Controls.Find("obtnAddAttach" + index.ToString(), false)[0] as SimpleButton).Enabled = true;
                    (tp1_3.Controls.Find("obtnEdit" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                    (tp1_3.Controls.Find("obtnDelete" + index.ToString(), false)[0] as SimpleButton).Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Undoes unsaved work when the wizard is closed without saving: it clears the db_filled
        /// flag, removes the template-built documents, and removes the attachments.
        /// </summary>
        private void deleteTemplateOnClose()
        {
            query.ql.ExecuteNonQuery("DELETE FROM consSettingsTable WHERE key='db_filled'", null);
            try
            {
                // Only the documents of slots 1, 4 and 5 are deleted here; slot 5 needs no
                // ContainsKey check because the field initializer always adds it.
                if (templatesID.ContainsKey(1) && templatesID[1] != "")
                {
                    query.ql.ExecuteNonQuery("DELETE FROM consDocumentOrganizationTable WHERE ID=@ID", new System.Collections.SortedList { { "@ID", templatesID[1] } });
                }
                if (templatesID.ContainsKey(4) && templatesID[4] != "")
                {
                    query.ql.ExecuteNonQuery("DELETE FROM consDocumentOrganizationTable WHERE ID=@ID", new System.Collections.SortedList { { "@ID", templatesID[4] } });
                }
                if (templatesID[5] != "")
                {
                    query.ql.ExecuteNonQuery("DELETE FROM consDocumentOrganizationTable WHERE ID=@ID", new System.Collections.SortedList { { "@ID", templatesID[5] } });
                }
            }
            catch
            {
            }

            // The list allows more tables to be cleared with the same fallback logic; at present
            // it contains only the attachment table.
            System.Collections.Generic.List<string> tables = new System.Collections.Generic.List<string>();
            tables.Add("consAttachmentOrganizationTable");

            System.Collections.SortedList par = new System.Collections.SortedList();
            // Both parameters go into one list, so either WHERE form below can use it.
            par.Add("@UserID", CyraTia.DataBase.User.CurrentPrincipal.ID);
            par.Add("@OrganizationID", OrgID);

            foreach (string tableName in tables)
            {
                try
                {
                    // Deletion by UserID is tried first; if that statement throws, rows are
                    // deleted by OrganizationID instead, and a second failure is ignored.
                    query.ql.ExecuteNonQuery("DELETE FROM " + tableName + " where UserID = @UserID", par);
                }
                catch
                {
                    try
                    {
                        query.ql.ExecuteNonQuery("DELETE FROM " + tableName + " where OrganizationID = @OrganizationID", par);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void formAccreditWizard_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // isSave is set before Close in btnNext_Click, so a finished wizard closes without
            // this prompt.
            if (!db_begin_data.isSave)
            {
                if (
                    System.Windows.Forms.MessageBox.Show(
                        "Для работы с разделом Электронные Торговые Площадки настоятельно рекомендуется заполнить все необходимые данные" +
                    "\nДля того чтобы продолжить работу с мастером, нажмите 'ОК', для выхода из мастера без сохранения данных нажмите 'Отмена'",
                         "Предупреждение", System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    // OK keeps the wizard open and returns the user to the current page.
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // isCanceled is set before the cleanup runs, so the cancellation is recorded
                    // even if deleteTemplateOnClose fails.
                    db_begin_data.isCanceled = true;
                    deleteTemplateOnClose();
                }
            }
        }

        #endregion

        /// <summary>
        /// Updates the navigation buttons for wizardStep: Prev is disabled on page 0, and Next
        /// becomes the save button on wEndStep.
        /// </summary>
        private void visibleNavButton()
        {
            if (wizardStep == 0)
            {
                btnPrev.Enabled = false;
                btnNext.Text = "&Далее >";
            }
            else if (wizardStep == wEndStep)
                btnNext.Text = "Сохранить";
            else
            {
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
                btnNext.Text = "&Далее >";
            }
        }

        /// <summary>
        /// Maps a slot index to its template-built document ID, where "" means none. Entries 8 and
        /// 5 are present from the start, and others are added when a template is saved.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> templatesID = new System.Collections.Generic.Dictionary<int, string> { { 8, "" }, { 5, "" } };
        /// <summary>
        /// Page 5 is the checklist and save page; btnNext_Click saves there and closes.
        /// </summary>
        private int wEndStep = 5;

        /// <summary>
        /// The page index is wizardStep + 1 after this switch, because the shared increment at the
        /// end moves to the next page. Example: on step 1, rukovod leaves wizardStep at 1 and shows
        /// page 2, employee1 sets it to 2 and shows page 3, and employee2 sets it to 3 and shows
        /// page 4.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            bool needExit = false;
            switch (this.wizardStep)
            {
                case 1:
                    if (rbEmployee.Checked)
                    {
                        if (rbEmployee_1.Checked)
                        {
                            db_begin_data.e_type = wizard_data.etp_type.employee1;
                            wizardStep = 2;
                        }
                        else
                        {
                            db_begin_data.e_type = wizard_data.etp_type.employee2;
                            wizardStep = 3;
                        }
                    }
                    else
                        db_begin_data.e_type = wizard_data.etp_type.rukovod;
                    // Button states and the template lookup are refreshed only after the variant
                    // is known, because both depend on e_type.
                    btnEnabledSupplier();
                    acInitData();
                    break;
                case 2:
                case 3:
                case 4:
                    // Every variant page leads to page 5, which is why wizardStep is forced to 4
                    // before the increment.
                    wizardStep = 4;
                    fillData();
                    break;
                case 5:
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                    save_begin_data();
                    // isSave is set before Close so the closing handler treats the wizard as
                    // saved, whatever save_begin_data returned.
                    db_begin_data.isSave = true;
                    Close();
                    // needExit skips the page change, because the form is already closing.
                    needExit = true;
                    break;
            }
            if (!needExit)
            {
                tcWizard.SelectedTabPage = tcWizard.TabPages[++wizardStep];
                visibleNavButton();
            }
        }

        /// <summary>
        /// Mirrors btnNext_Click: wizardStep is set one above the target page, and the shared
        /// decrement then selects the target. Example: from page 5, rukovod goes back to 2,
        /// employee1 to 3, and employee2 stays at 5 and goes back to 4.
        /// </summary>
        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            switch (this.wizardStep)
            {
                case 3:
                case 4:
                    // Pages 3 and 4 both return to page 1, where the variant is chosen.
                    wizardStep = 2;
                    break;
                case 5:
                    if (db_begin_data.e_type == wizard_data.etp_type.rukovod)
                        wizardStep = 3;
                    else if (db_begin_data.e_type == wizard_data.etp_type.employee1)
                        wizardStep = 4;
                    break;
            }
            tcWizard.SelectedTabPage = tcWizard.TabPages[--wizardStep];
            visibleNavButton();
        }

        /// <summary>
        /// For each slot the current variant uses, calls enableButton with the index, the variant's
        /// page, its button prefix and the attachment table, skipping slots that already have a
        /// template-built document in templatesID. It runs on load with the default e_type and
        /// again after the step 1 choice.
        /// </summary>
        private void btnEnabledSupplier()
        {
            switch (this.db_begin_data.e_type)
            {
                case wizard_data.etp_type.rukovod:
                    // The skipped slots match those left out of the rukovod checklist in
                    // ReqAttachSupplier.
                    for (int index = 1; index <= 9; index++)
                    {
                        if (index != 3 && index != 4 && index != 8)
                        {
                            // A slot missing from templatesID counts as empty, just like one
                            // holding "".
                            if (templatesID.ContainsKey(index))
                            {
                                if (templatesID[index] == "")
                                    enableButton(index, tp1_1, "s", db_begin_data.dtAttachmentSupplier);
                            }
                            else
                            {
                                enableButton(index, tp1_1, "s", db_begin_data.dtAttachmentSupplier);
                            }
                        }
                    }
                    break;
                case wizard_data.etp_type.employee1:
                    for (int index = 1; index <= 9; index++)
                    {
                        if (index != 3)
                        {
                            if (templatesID.ContainsKey(index))
                            {
                                if (templatesID[index] == "")
                                    enableButton(index, tp1_2, "e", db_begin_data.dtAttachmentSupplier);
                            }
                            else
                            {
                                enableButton(index, tp1_2, "e", db_begin_data.dtAttachmentSupplier);
                            }
                        }
                    }
                    break;
                case wizard_data.etp_type.employee2:
                    // employee2 includes slot 10, matching its checklist range.
                    for (int index = 1; index <= 10; index++)
                    {
                        if (index != 3)
                        {
                            if (templatesID.ContainsKey(index))
                            {
                                if (templatesID[index] == "")
                                    enableButton(index, tp1_3, "o", db_begin_data.dtAttachmentSupplier);
                            }
                            else
                            {
                                enableButton(index, tp1_3, "o", db_begin_data.dtAttachmentSupplier);
                            }
                        }
                    }
                    break;
            }
        }
    }
}
