/*
 * Builds and runs the purchase card form: it sets up the lookups and either creates a new purchase
 * row or loads an existing one, and it manages file attachments and generated documents for that
 * purchase. The attachment actions only change the in-memory dtAttachment table, and
 * acSaveAttachment later writes every pending change to the database in one pass. Documents are
 * created, edited and deleted through formTemplate and formDocumentPrint, and fillDocument
 * refreshes the list after each of these. getParam gathers the card's editors into one SQL
 * parameter list keyed by PurchaseID. That list is built again on each call from whatever the
 * controls hold at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using CyraTia.DataBase;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using Torbetra.Windows.Forms;
using Consulting.UserControls;
using Consulting.Properties;
using System.IO;
using File = System.IO.File;

namespace Consulting
{
    public partial class formPurchaseProject : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Commission roles with explicit values 1 to 4, so the integer form of each role stays
        /// fixed if members are reordered.
        /// </summary>
        private enum Commission : int
        {
            chairman = 1,
            deputyChairman = 2,
            secretary = 3,
            member = 4,
        }

        /// <summary>
        /// Инициализация данных жалобы
        /// </summary>
        /// <param name="action">Вид выполняемого действия: 0-добавление жалобы, 1-редактирование жалобы, 2-просмотр жалобы</param>
        public void acInitData(int action)
        {
            // Any failure in the steps below, such as an empty qualifier table, lands in the outer
            // catch. That catch sets this.error instead of letting the exception escape.
            try
            {
                tcComplaint.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;


                ShowHeaderButton();
                //Задаём тип заказчика или поставщика
                if (UserControlBase.userType == userTypes.customer)
                {
                    peUserType.Image = Resources.type_customer;
                }
                else
                {
                    peUserType.Image = Resources.type_supplier;
                }
                //Заполнение LookUp-а типа закупки
                luPurchaseType.Properties.DataSource = dtPurchaseType;
                luPurchaseType.Properties.DisplayMember = "Name";
                luPurchaseType.Properties.ValueMember = "ID";
                //Заполнение LookUp-а выбора квалификации в простом виде
                luQualifier.Properties.DataSource = UserControlBase.dt4Qualifier;
                luQualifier.Properties.ValueMember = "ID";
                luQualifier.Properties.DisplayMember = "Name";
                // Defaults the qualifier to the first row of dt4Qualifier. If that table is empty,
                // Rows[0] throws and the outer catch reports a load error.
                luQualifier.EditValue = UserControlBase.dt4Qualifier.Rows[0]["ID"];


                // Stores the ID of the organization whose IsMain flag is 1. ExecuteQueryScalar
                // returns the first column of the first row, so if several rows match, the first
                // one returned wins.
                organizationID = query.ql.ExecuteQueryScalar("SELECT ID FROM consOrganizationTable WHERE IsMain=1", null);

                //Заполнение страницы сведений в зависимости от выполняемого действия
                if (action == 0)
                {
                    // Если это добавление, создаём запись закупки с актуальными датами и получаем её ID

                    SortedList sl = new SortedList();
                    sl.Add("@UserID", User.CurrentPrincipal.ID);
                    query.ql.ExecuteNonQuery(
                        "INSERT INTO consPurchaseTable (UserID, CreateDate,ChangeDate,ChangeDate) VALUES (@UserID, current_timestamp,current_timestamp,current_timestamp)",
                        sl);
                    // The purchase row is inserted at once, even before the user saves, so
                    // PurchaseID is valid for attachments and documents from the start. Identity()
                    // has to run right after the INSERT to return that row's key.
                    PurchaseID = query.ql.Identity().ToString();
                    //Заполнение типа закупки по умолчанию
                    luPurchaseType.EditValue = dtPurchaseType.Rows[0]["ID"];
                }
                else
                {
                    DataTable dt = new DataTable();
                    // fillPurchasePage has its own catch, so a failure while loading an existing
                    // purchase shows the exception text but does not set this.error.
                    try
                    {
                        //Заполняет данными о закупках
                        fillPurchasePage();
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
            }
            catch
            {
                MessageBox.Show("Ошибка при загрузке карточки жалобы!");
                this.error = true;
            }
            // Runs after the try/catch, so the header buttons and the change handler are set up
            // even when loading failed.
            ShowHeaderButton();

            // The change handler is attached only after all editors have been filled, so the
            // values loaded above do not fire OnChange.
            this.cPurchaseFields.EventHandlerOnChange = new System.EventHandler(this.OnChange);



        }


        /// <summary>
        /// Walks every tab page and looks one level into GroupControl and PanelControl containers.
        /// Deeper nesting is not visited. Types are compared by their full type name, so subclasses
        /// of the listed editors do not match.
        /// </summary>
        private void DisabledOnView(int action)
        {
            for (int i = 0; i < tcComplaint.TabPages.Count; i++)
            {
                foreach (Control childControl in tcComplaint.TabPages[i].Controls)
                {
                    if (childControl.GetType().ToString() == "DevExpress.XtraEditors.GroupControl" || childControl.GetType().ToString() == "DevExpress.XtraEditors.PanelControl")
                    {
                        foreach (Control childControl1 in childControl.Controls)
                        {
                            // In view mode (action 2), text, date and memo editors become
                            // read-only and stay selectable. ButtonEdits get Tag 0. Every other
                            // control except grids and labels is disabled.
                            if (action == 2)
                            {
                                if (childControl1.GetType().ToString() == "DevExpress.XtraEditors.TextEdit" || childControl1.GetType().ToString() == "DevExpress.XtraEditors.DateEdit" || childControl1.GetType().ToString() == "DevExpress.XtraEditors.MemoEdit")
                                {
                                    (childControl1 as DevExpress.XtraEditors.BaseEdit).Properties.ReadOnly = true;
                                }
                                else if (childControl1.GetType().ToString() == "DevExpress.XtraEditors.ButtonEdit")
                                {
                                    childControl1.Tag = 0;
                                }
                                else if (childControl1.GetType().ToString() != "DevExpress.XtraGrid.GridControl" && childControl1.GetType().ToString() != "DevExpress.XtraEditors.LabelControl")
                                {
                                    childControl1.Enabled = false;
                                }
                            }
                            else if (childControl1.Tag != null && childControl1.GetType().ToString() == "DevExpress.XtraEditors.ButtonEdit" && childControl1.Tag.ToString() == "1")
                            {
                                (childControl1 as DevExpress.XtraEditors.ButtonEdit).Properties.Appearance.BackColor = Color.White;
                                (childControl1 as DevExpress.XtraEditors.ButtonEdit).Properties.Appearance.Options.UseBackColor = true;
                            }
                        }
                    }
                    else
                    {
                        if (action == 2)
                        {
                            if (childControl.GetType().ToString() == "DevExpress.XtraEditors.TextEdit" || childControl.GetType().ToString() == "DevExpress.XtraEditors.DateEdit" || childControl.GetType().ToString() == "DevExpress.XtraEditors.MemoEdit")
                            {
                                (childControl as DevExpress.XtraEditors.BaseEdit).Properties.ReadOnly = true;
                            }
                            else if (childControl.GetType().ToString() == "DevExpress.XtraEditors.ButtonEdit")
                            {
                                childControl.Tag = 0;
                            }
                            else if (childControl.GetType().ToString() != "DevExpress.XtraGrid.GridControl" && childControl.GetType().ToString() != "DevExpress.XtraEditors.LabelControl")
                            {
                                childControl.Enabled = false;
                            }
                        }
                        else if (childControl.Tag != null && childControl.GetType().ToString() == "DevExpress.XtraEditors.ButtonEdit" && childControl.Tag.ToString() == "1")
                        {
                            (childControl as DevExpress.XtraEditors.ButtonEdit).Properties.Appearance.BackColor = Color.White;
                            (childControl as DevExpress.XtraEditors.ButtonEdit).Properties.Appearance.Options.UseBackColor = true;
                        }
                    }
                }
            }
            // luPurchaseType and btnOK are handled apart from the loop, so their state depends
            // only on action and not on where they sit in the control tree.
            if (action == 2)
            {
                this.luPurchaseType.Properties.ReadOnly = true;
                this.btnOK.Visible = false;
            }
            else
            {
                this.btnOK.Visible = true;
            }
        }

        //Закрытие карточки жалобы без сохранения
        public void acComplaintCancel() 
        {
            // complaintCancel runs before Close so it can act on the form's data while the form is
            // still open.
            complaintCancel();
            this.Close();
        }

        //Инициация сохранения данных жалобы
        public void acPurchaseSave() { savePurchase(); }

        //Инициация добавления вложения
        public void acAttachmentAdd()
        {
            // FileName is cleared before each dialog so the previous choice is not offered again.
            openAttachFileDialog.Title = "Выберите файл вложения";
            openAttachFileDialog.FileName = "";
            if (openAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                // Only the full local path and the date are stored here. The file's bytes are read
                // later by acSaveAttachment. The new row stays in the Added state, which is how
                // acAttachView knows to open the local file.
                DataRow dr = dtAttachment.NewRow();
                dr["FileName"] = openAttachFileDialog.FileName;
                dr["CreateDate"] = DateTime.Now;
                dtAttachment.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Writes pending attachment changes to the table whose name is built from
        /// UserControlBase.getSupplierAppendix. Deleted rows become DELETEs by ID. Any other
        /// changed row, whether added or modified, is inserted as a new record with a fresh GUID
        /// and the current file contents. AcceptChanges then clears all pending states, including
        /// those of rows that failed.
        /// </summary>
        private void acSaveAttachment()
        {
            if (dtAttachment != null)
            {
                string insQuery = "INSERT INTO consAttachmentPurchase" + UserControlBase.getSupplierAppendix +
                    "Table \r\n                                         (ID, FileName, PurchaseID, Data, CreateDate) VALUES \r\n                                         (@ID, @FileName, @PurchaseID, @Data, current_timestamp)";
                string delQuery = "DELETE FROM consAttachmentPurchase" + UserControlBase.getSupplierAppendix + "Table WHERE ID=@ID";
                SortedList sl_Del = new SortedList();
                sl_Del.Add("@ID", DBNull.Value);
                SortedList sl_Ins = new SortedList();
                sl_Ins.Add("@FileName", DBNull.Value);
                sl_Ins.Add("@PurchaseID", PurchaseID);
                sl_Ins.Add("@ID", "");
                // The parameter lists and the byte dictionary are built once and reused, with
                // their values overwritten for each row.
                Dictionary<string, byte[]> dataDict = new Dictionary<string, byte[]>();
                dataDict.Add("@Data", new byte[] { });
                if (dtAttachment.GetChanges() != null)
                {
                    // GetChanges returns a separate table holding only changed rows, so deleting
                    // and restoring rows here does not disturb the loop over that copy.
                    foreach (DataRow dr in dtAttachment.GetChanges().Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            try
                            {
                                // A Deleted row's fields cannot be read, so RejectChanges restores
                                // the row long enough to read its ID. Delete then marks it again.
                                dr.RejectChanges();
                                sl_Del["@ID"] = dr["ID"];
                                query.ql.ExecuteNonQuery(delQuery, sl_Del);
                                dr.Delete();
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); }
                        }
                        else
                        {
                            try
                            {
                                sl_Ins["@FileName"] = dr["FileName"];
                                sl_Ins["@ID"] = Guid.NewGuid().ToString();
                                // The file is read from the path chosen when the attachment was
                                // added. If the file has moved or is locked, the catch below shows
                                // the same message about it being open in another application.
                                byte[] fileData = File.ReadAllBytes(dr["FileName"].ToString());
                                dataDict["@Data"] = fileData;
                                query.ql.ExecuteNonQuery(insQuery, sl_Ins, dataDict);
                            }
                            catch
                            {
                                MessageBox.Show("Файл открыт другим приложением, закройте его для осуществления загрузки");
                            }
                        }
                    }
                }
                // Commits the in-memory table, so rows whose INSERT or DELETE failed are no longer
                // seen as pending and are not retried on the next save.
                dtAttachment.AcceptChanges();
            }
        }

        //Удаление выделенного вложения
        public void acAttachDel()
        {
            //Если вложение выделено
            int[] iGridRow = gvAttachment.GetSelectedRows();
            // Only the first selected row is deleted, even when several are selected.
            if (iGridRow.Length != 0)
            {
                if (MessageBox.Show("Вы действительно хотите удалить вложение?", 
                    "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    DataRow dr = gvAttachment.GetDataRow(iGridRow[0]);
                    // Deleting a row that is still Added removes it from the table at once, so it
                    // never reaches the database. An already saved row is marked Deleted and
                    // removed by acSaveAttachment.
                    dr.Delete();
                }
            }
        }

        //Просмотр выделенного вложения
        public void acAttachView()
        {
            int[] iGridRow = gvAttachment.GetSelectedRows();
            if (iGridRow.Length != 0)
            {
                // An unsaved attachment still exists only as a local path, so the shell opens it
                // directly. A saved one must first be pulled from the database into a file the
                // user chooses.
                if (gvAttachment.GetDataRow(iGridRow[0]).RowState == DataRowState.Added)
                {
                    //Если файл вложения был добавлен
                    try
                    {
                        System.Diagnostics.Process.Start(gvAttachment.GetDataRow(iGridRow[0])["FileName"].ToString());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    saveAttachFileDialog.Title = "Сохранить файл вложения как...";
                    DataRow dr = this.gvAttachment.GetDataRow(this.gvAttachment.GetSelectedRows()[0]);
                    string fileName = dr["FileName"].ToString();
                    saveAttachFileDialog.FileName = fileName;
                    string str = ".";
                    string[] strArray = fileName.Split(str.ToCharArray());
                    // The default extension is the text after the last dot. For "report.final.pdf"
                    // this gives "pdf". A name with no dot uses the whole name as the extension.
                    saveAttachFileDialog.DefaultExt = strArray.GetValue(strArray.Length - 1).ToString();
                    // Checks that an attachment ID is available before offering the save dialog.
                    if (getSelectedAttachID() != "")
                    {
                        if (saveAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
                        {
                            // The file is opened only after the bytes have been written. If the
                            // write fails, the error is shown and the open attempt still follows.
                            selectAttachExecute(
                                Convert.ToString(getSelectedAttachID()), saveAttachFileDialog.FileName);
                            try
                            {
                                System.Diagnostics.Process.Start(saveAttachFileDialog.FileName);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                }
            }
        }

        //Сохранение вложения на диск
        private void selectAttachExecute(string attachmentID, string filename)
        {
            // The local string named query hides the form's query field, which is why the call
            // below uses this.query.
            string query = "SELECT * FROM consAttachmentPurchase" + UserControlBase.getSupplierAppendix + "Table WHERE ID=@ID";
            SortedList sl = new SortedList();
            sl.Add("@ID", attachmentID);
            try
            {
                DataTable dt = this.query.ql.ExecuteQuery(query, sl);
                // Takes the Data column of the first matching row. If no row has this ID, Rows[0]
                // throws and the error is shown instead of a file being written.
                byte[] fileData = (byte[])dt.Rows[0]["Data"];
                File.WriteAllBytes(filename, fileData);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }


        /// <summary>
        /// Picks the qualifier from either the simple lookup or the focused tree node, depending on
        /// rbSimpleQualifier. With no focused node, or an empty lookup value, the parse throws.
        /// </summary>
        public void acTemplateAdd()
        {
            int qualifierID;
            if (rbSimpleQualifier.Checked)
            {
                qualifierID = int.Parse(luQualifier.EditValue.ToString());
            }
            else
            {
                qualifierID = int.Parse((tlQualifier.FocusedNode["ID"]).ToString());
            }
            // documentID here is the form's field, not a local variable.
            formTemplate frmTemplate = new formTemplate(query, documentID, qualifierID);
            frmTemplate.ShowDialog(MainForm.Form);

            // Result is read only after the modal template dialog has closed.
            if (frmTemplate.Result)
            {
                string templateID = frmTemplate.templateID;

                // Mode 0 with the chosen template ID opens the print form to create a new document
                // for this purchase. fillDocument then reloads the list so the new document
                // appears.
                formDocumentPrint fdp = new formDocumentPrint(query, 0, PurchaseID, templateID);
                fdp.ShowDialog(MainForm.Form);

                fillDocument();
            }
        }

        public void acTemplateEdit(actions action)
        {
            int[] iGridRow = this.gvDocumentToComplaint.GetSelectedRows();
            if (iGridRow.Length != 0)
            {
                string documentID = getSelectedDocumentID();
                string ttt = getSelectedDocumentType();
                string stateID = getSelectedDocumentStateID();
                // The action enum is passed as its integer value to pick the print form's mode.
                formDocumentPrint fdp = new formDocumentPrint(query, (int)action, PurchaseID, documentID);
                // formDocumentPrint sets dialogQuestion in its constructor. Only an OK answer
                // leads to showing the form. Otherwise it is disposed without being shown, so no
                // refresh is needed.
                if (fdp.dialogQuestion == DialogResult.OK)
                {
                    fdp.ShowDialog(MainForm.Form);
                    fillDocument();
                }
                else
                {
                    fdp.Dispose();
                }
            }
        }

        public void acTemplateDel()
        {
            int[] iGridRow = this.gvDocumentToComplaint.GetSelectedRows();
            if (iGridRow.Length != 0)
            {
                string documentID = getSelectedDocumentID();
                string documentName = getSelectedDocumentName();
                if (
                    MessageBox.Show(
                        "Вы действительно хотите удалить документ?",
                        "Подтверждение",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The list is reloaded after the delete so the grid no longer shows the
                    // removed document.
                    deleteDocumentExecute(documentID);
                    fillDocument();
                }
            }
        }

        /* Методы, проводящие операции над БД - выборка/вставка/обновление/удаление */
        #region Docs
        //Выборка данных вложения
        private string getSelectedAttachID()
        {
            //Выбрана ли строка вложения
            int[] iGridRow = gvAttachment.GetSelectedRows();
            // Returns the first selected attachment's ID, or an empty string when nothing is
            // selected. Unlike the document helpers below, a failure reading the row is not caught
            // here.
            string attachmentID = "";
            if (iGridRow.Length != 0) 
            {
                //Получаем идентификатор вложения, над которым будем производить операции
                DataRow dr = this.gvAttachment.GetDataRow(this.gvAttachment.GetSelectedRows()[0]);
                return dr["ID"].ToString();
            }
            return attachmentID;
        }

        //Получение идентификатора выделенного элемента
        private string getSelectedDocumentID()
        {
            // Each document helper reads one column of the first selected row and returns an empty
            // string when nothing is selected or the read fails.
            int[] iGridRow = gvDocumentToComplaint.GetSelectedRows();
            string documentID = "";
            if (iGridRow.Length != 0) 
            {
                try
                {
                    DataRow dr = this.gvDocumentToComplaint.GetDataRow(this.gvDocumentToComplaint.GetSelectedRows()[0]);
                    documentID = dr["ID"].ToString(); 
                }
                catch { documentID = ""; }
            }
            return documentID;
        }

        //Получение идентификатора состояния выделенного элемента
        private string getSelectedDocumentStateID()
        {
            int[] iGridRow = gvDocumentToComplaint.GetSelectedRows();
            string documentStateID = "";
            if (iGridRow.Length != 0)
            {
                try
                {
                    DataRow dr = this.gvDocumentToComplaint.GetDataRow(this.gvDocumentToComplaint.GetSelectedRows()[0]);
                    documentStateID = dr["StateID"].ToString();
                }
                catch { documentStateID = ""; }
                
            }
            return documentStateID;
        }

        //Получение имени выделенного элемента
        private string getSelectedDocumentName()
        {
            int[] iGridRow = gvDocumentToComplaint.GetSelectedRows();
            string documentName = "";
            if (iGridRow.Length != 0)
            {
                try
                {
                    DataRow dr = this.gvDocumentToComplaint.GetDataRow(this.gvDocumentToComplaint.GetSelectedRows()[0]);
                    documentName = dr["Name"].ToString();
                }
                catch { documentName = ""; }
            }
            return documentName;
        }

        //Получение типа выделенного элемента
        private string getSelectedDocumentType()
        {
            //Выбрана ли строка документа
            int[] iGridRow = this.gvDocumentToComplaint.GetSelectedRows();
            string documentName = "";
            if (iGridRow.Length != 0)
            {
                //Получаем шаблон документа, над которым будем производить операции
                DataRow dr = this.gvDocumentToComplaint.GetDataRow(this.gvDocumentToComplaint.GetSelectedRows()[0]);
                // Returns the TemplateID column. Without a try block, a missing row or column
                // throws to the caller.
                return dr["TemplateID"].ToString();
            }
            return documentName;
        }


        //Занесение идентификаторов в SortedList параметров
        /// <summary>
        /// Занесение идентификаторов в SortedList параметров
        /// </summary>
        /// <returns></returns>
        private SortedList getParam()
        {
            // Builds the parameter set for saving the purchase. Every key is added once, so the
            // same SQL can bind them all whatever the editors hold.
            SortedList sl = new SortedList();
            sl.Add("@PurchaseID", PurchaseID);

            // In tree mode with no focused node or no ID, the qualifier falls back to 1.
            if (rbSimpleQualifier.Checked)
                sl.Add("@QualifierID", luQualifier.EditValue);
            else
                if (tlQualifier.FocusedNode != null && tlQualifier.FocusedNode["ID"] != null)
                {
                    sl.Add("@QualifierID", tlQualifier.FocusedNode["ID"]);                        
                }
                else
                {
                    sl.Add("@QualifierID", 1);
                }

            #region параметры карточки извещения
            // Check boxes are passed as the strings "1" and "0".
            sl.Add("@chkSMP", this.chkSMP.Checked ? "1" : "0");//Закупка СМП
            sl.Add("@chk237", this.chk237.Checked ? "1" : "0");
            sl.Add("@TenderLink", ceTenderLink.Text);
            sl.Add("@Subject", mmNamePurchase.Text);
            // Amounts and the other text fields are passed as raw editor text, with no conversion
            // to numbers.
            sl.Add("@SumStart", edStartAmmountContract.Text);
            sl.Add("@SumFinish", edFinishAmmountContract.Text);
            sl.Add("@TenderState", edStatePurchase.Text);
            sl.Add("@Currency", cbeCurrency.Text);
            sl.Add("@FinancingSource", cbeFinancingSource.Text);
            sl.Add("@DeliveryPlace", teDeliveryPlace.Text);
            sl.Add("@DateEditTypeID", DateEditTypeID);

            #region sl.Add(даты)
            //Если id не равно null подставляю его, иначе null

            if (luPurchaseType.EditValue != null)
                sl.Add("@TypeID", luPurchaseType.EditValue);
            else
                sl.Add("@TypeID", DBNull.Value);

            //Установка значений для dateEdit-ов по умолчанию - null
            foreach (string strDateEdit in new string[] 
            {
                "CreateNoticeDate",
                "DemandsAcceptance_DateEnd",
                "ConsiderationOfDemands_1_DateEnd",
                "Report_1_Date",
                "Auction_Date",
                "Report_2_Date",
                "ConsiderationOfDemands_2_DateBegin",
                "ConsiderationOfDemands_2_DateEnd",
                "Report_3_Date",
                "Project_1_Date",
                "Project_2_Date",
                "Project_3_Date",
                "ProjectStartDate",
                "ProjectEndDate"
            })
                sl.Add("@" + strDateEdit, DBNull.Value);

            // DateEditTypeID picks the date set. With 1, every non-empty editor in
            // cPurchaseFields.DateEditDict overrides the DBNull under "@" plus its key. The
            // indexer also adds keys that are not in the list above. With 2, only the project
            // start and end dates are filled. With any other value, every date stays null.
            if (DateEditTypeID == 1)
                foreach (KeyValuePair<string, DevExpress.XtraEditors.DateEdit> item in cPurchaseFields.DateEditDict)
                {
                    // DateTime.Parse uses the current culture and throws on text it cannot read,
                    // so a malformed date stops building the parameters.
                    if (!String.IsNullOrEmpty(item.Value.Text))
                        sl["@" + item.Key] = DateTime.Parse(item.Value.Text);
                }
            else if (DateEditTypeID == 2)
            {
                if (!String.IsNullOrEmpty(deProjectStartDate.Text))
                    sl["@ProjectStartDate"] = DateTime.Parse(deProjectStartDate.Text);
                if (!String.IsNullOrEmpty(deProjectEndDate.Text))
                    sl["@ProjectEndDate"] = DateTime.Parse(deProjectEndDate.Text);
            }
            #endregion

            #region прочие Memo
            sl.Add("@ConditionsContract", mmConditionsContract.Text);
            sl.Add("@RequestToCompetitor", mmRequestToCompetitor.Text);
            sl.Add("@StructureCompetitionRequest", mmStructureCompetitionRequest.Text);
            sl.Add("@OrderReceiptCompetitionDocumentation", mmOrderReceiptCompetitionDocumentation.Text);
            sl.Add("@ObligationOfContract", mmObligationOfContract.Text);
            sl.Add("@Preferences", mmPreferences.Text);
            sl.Add("@OtherConditions", mmOtherConditions.Text);
            sl.Add("@Attraction", mmAttraction.Text);
            sl.Add("@OrderPriceFormation", mmOrderPriceFormation.Text);
            #endregion

            #region чек-боксы единственного участника
            // These two flags are also passed as "1" or "0", so every check box on the card
            // reaches the database in the same form.
            if (chkOneSupplierDemandsAcceptance.Checked)
                sl.Add("@chkOneSupplierDemandsAcceptance", "1");
            else
                sl.Add("@chkOneSupplierDemandsAcceptance", "0");

            if (chkOneSupplierConsiderationOfDemands.Checked)
                sl.Add("@chkOneSupplierConsiderationOfDemands", "1");
            else
                sl.Add("@chkOneSupplierConsiderationOfDemands", "0");
            #endregion
            #endregion

            // The list is built fresh on each call and reflects the editors only as they are at
            // that moment.
            return sl;
        }

        #endregion
    }
}
