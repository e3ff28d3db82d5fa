/*
 * Shows one step of a purchase and lets the user change the step's two dates, keep file
 * attachments and manage the purchase's documents. The constructor stores its arguments, builds
 * the controls and calls acInitData. acInitData reads the step row, then the purchase row, then
 * the attachments and the documents. The step row names the purchase columns that hold this step's
 * dates, and acSave writes back to those same columns. Attachments are edited only in memory, as
 * row states in dtAttachment, until acSave writes them to the database. Documents are changed at
 * once by the dialogs and the DELETE, and the grid is reloaded after each change. The Load handler
 * reads the permission flags after acInitData has already run ShowHeaderButton, and the ShowDialog
 * overloads turn isSave into the returned result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using Torbetra.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using Consulting.UserControls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace Consulting
{
    public partial class formPurchaseStep : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Source of the ql object that every query in this form runs through.
        /// </summary>
        Query query;
        string purchaseID;
        /// <summary>
        /// Matched against TypeID to pick the step row, and passed to formTemplate when a document
        /// is added.
        /// </summary>
        int stepID;
        /// <summary>
        /// Set only by a successful acSave and never cleared, so one good save makes ShowDialog
        /// return OK even if a later save fails.
        /// </summary>
        bool isSave;
        /// <summary>
        /// Row 0 holds the names of the purchase columns for this step's dates in DateBegin and
        /// DateEnd, and its display name in RusName.
        /// </summary>
        DataTable dtStep;
        DataTable dtPurchase;
        /// <summary>
        /// Attachment rows bound to the grid, whose RowState tells acSaveAttachment and
        /// acAttachView what to do with each row.
        /// </summary>
        DataTable dtAttachment;
        /// <summary>
        /// Compared with 2 in ShowHeaderButton: while it equals 2, the row-dependent buttons stay
        /// disabled.
        /// </summary>
        int action;
        string userID;
        
        /// <summary>
        /// Filled by formPurchaseStep_Load; both are false until then.
        /// </summary>
        bool flag_can_read;
        bool flag_can_edit;
        
        /// <summary>
        /// Конструктор формы. 
        /// </summary>
        /// <param name="query"></param>
        /// <param name="action"></param>
        /// <param name="purchaseID"></param>
        /// <param name="stepID"></param>
        /// <param name="userID"></param>
        public formPurchaseStep(Query query, int action, string purchaseID, int stepID, string userID)
        {
            // The fields are stored before InitializeComponent and acInitData, because acInitData
            // reads query, stepID and purchaseID.
            this.query = query;
            this.purchaseID = purchaseID;
            this.stepID = stepID;
            this.action = action;
            this.userID = userID;
            InitializeComponent();
            acInitData();
        }

        /// <summary>
        /// Hides the base method instead of overriding it, so the OK/Cancel mapping applies only
        /// when the caller holds this form as formPurchaseStep.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // The base result is ignored; a form closed after a successful save still yields OK.
            base.ShowDialog(owner);
            if (isSave)
                return DialogResult.OK;
            return DialogResult.Cancel;
        }

        public new DialogResult ShowDialog()
        {
            // With no owner given, the application's main form is used as the owner.
            base.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            if (isSave)
                return DialogResult.OK;
            return DialogResult.Cancel;
        }

        #region Вывод данных

        /// <summary>
        /// Вывод вложения
        /// </summary>
        private void fillAttachment()
        {
            // The table is replaced before the query runs, so a failed query leaves an empty table
            // with no columns in dtAttachment.
            dtAttachment = new DataTable();
            try
            {
                SortedList bin = new SortedList();
                bin.Add("@PurchaseID", purchaseID);
                // The Data blob is loaded with each row, although acAttachView reads it again by
                // ID.
                dtAttachment = query.ql.ExecuteQuery(@"
                        SELECT ID, FileName, PurchaseID , Data, CreateDate 
                        FROM consAttachmentPurchase" + UserControlBase.getSupplierAppendix + "Table WHERE PurchaseID=@PurchaseID", bin);
                gcAttachment.DataSource = dtAttachment;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Добавление вложения
        /// </summary>
        public void acAttachmentAdd()
        {
            openAttachFileDialog.Title = "Выберите файл вложения";
            // Clears the previous choice so the dialog opens with an empty name.
            openAttachFileDialog.FileName = "";
            if (openAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
            {
                DataRow dr = dtAttachment.NewRow();
                // The full local path is stored, and the row stays in the Added state;
                // acAttachView opens that path directly and acSaveAttachment reads the file's
                // bytes from it.
                dr["FileName"] = openAttachFileDialog.FileName;
                dr["CreateDate"] = DateTime.Now;
                dtAttachment.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Удаление вложения
        /// </summary>
        public void acAttachDel()
        {
            // Only the first selected row is acted on, even when more are selected.
            int[] dId = gvAttach.GetSelectedRows();
            if (dId.Length != 0)
            {
                if (MessageBox.Show("Вы действительно хотите удалить вложение?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataRow row = gvAttach.GetDataRow(dId[0]);
                    // An Added row is removed from the table at once; a stored row is only marked
                    // Deleted, and its database row is removed by acSaveAttachment on save.
                    row.Delete();
                }
            }
        }

        /// <summary>
        /// Просмотр вложения
        /// </summary>
        public void acAttachView()
        {
            int[] dID = gvAttach.GetSelectedRows();
            if (dID.Length != 0)
            {
                // An Added row points to a local file, so it is opened in place; a stored row has
                // to be written out from the database before it can be opened.
                if (gvAttach.GetDataRow(dID[0]).RowState == DataRowState.Added)
                {
                    try
                    {
                        // Opens the path with the program the shell associates with it; a failure
                        // is only shown.
                        System.Diagnostics.Process.Start(gvAttach.GetDataRow(dID[0])["FileName"].ToString());
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
                else
                {
                    saveAttachFileDialog.Title = "Сохранить файл вложения как...";

                    DataRow dr = gvAttach.GetDataRow(gvAttach.GetSelectedRows()[0]);
                    string filename = dr["FileName"].ToString();
                    saveAttachFileDialog.FileName = filename;

                    // The text after the last dot becomes the default extension: "act.v2.docx"
                    // splits into "act", "v2" and "docx", giving "docx"; a name with no dot yields
                    // the whole name.
                    string separator = ".";
                    string[] strFormat = filename.Split(separator.ToCharArray());
                    saveAttachFileDialog.DefaultExt = strFormat.GetValue(strFormat.Length - 1).ToString();

                    // An empty ID means nothing is selected or the ID could not be read, so no
                    // dialog is shown.
                    if (getSelectedAttachID() != "")
                    {
                        if (saveAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
                        {
                            // Writes the blob to the chosen path, then tries to open that path.
                            selectAttachExecute(Convert.ToString(getSelectedAttachID()), saveAttachFileDialog.FileName);
                            try
                            {
                                System.Diagnostics.Process.Start(saveAttachFileDialog.FileName);
                            }
                            catch (Exception e)
                            {
                                MessageBox.Show(e.Message);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ID of the first selected attachment row as text, or an empty string when
        /// nothing is selected or reading the row throws.
        /// </summary>
        private string getSelectedAttachID()
        {
            try
            {
                int[] selectedRow = gvAttach.GetSelectedRows();
                string attachmentID = "";
                if (selectedRow.Length != 0)
                {
                    DataRow dr = gvAttach.GetDataRow(gvAttach.GetSelectedRows()[0]);
                    return dr["ID"].ToString();
                }
                else
                {
                    return attachmentID;
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Reads the attachment row by ID and writes its Data bytes to filename, overwriting any
        /// file already there.
        /// </summary>
        private void selectAttachExecute(string attachmentID, string filename)
        {
            string Statement = @"SELECT * FROM consAttachmentPurchase" + UserControlBase.getSupplierAppendix + "Table WHERE ID=@ID";
            SortedList bin = new SortedList();
            bin.Add("@ID", attachmentID);
            try
            {
                DataTable dt = query.ql.ExecuteQuery(Statement, bin);

                // Row 0 is taken as the match; an empty result or a Data value that is not a byte
                // array throws here and ends with a message box.
                byte[] imageBytes = (byte[])dt.Rows[0]["Data"];
                
                File.WriteAllBytes(filename, imageBytes);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void btnAddAttach_Click(object sender, EventArgs e)
        {
            acAttachmentAdd();
        }

        private void btnDeleteAttach_Click(object sender, EventArgs e)
        {
            acAttachDel();
        }

        private void btnViewAttach_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the blob read and the file write done by acAttachView.
            Cursor = Cursors.WaitCursor;
            acAttachView();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Вывод документов
        /// </summary>
        public void fillDocument()
        {
            SortedList bin = new SortedList();
            bin.Add("@PurchaseID", purchaseID);

            // Name is selected as an empty string, and the grid shows the Name values left in the
            // table returned by UpdateTempateNames.
            GetTemplates gt = new GetTemplates(UserControlBase.getUserObjectType);
            DataTable dt = gt.UpdateTempateNames(query.ql.ExecuteQuery(@"SELECT dt.ID, '' as [Name], dt.CreateDate, dt.TemplateID, dt.StateID
                    FROM consDocument" + UserControlBase.getSupplierAppendix + @"Table dt 
                    WHERE dt.PurchaseID=@PurchaseID", bin));
            gridDocument.DataSource = dt;
        }

        /// <summary>
        /// Добавление документа
        /// </summary>
        public void acTemplateAdd()
        {
            // The template list is opened with stepID; a document is created only when that dialog
            // reports Result as true.
            formTemplate ft = new formTemplate(query, stepID);
            ft.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            if (ft.Result)
            {
                string templateID = ft.templateID;
                // Passes 0 as the action and the chosen template ID where acTemplateEdit passes a
                // document ID.
                formDocumentPrint dp = new formDocumentPrint(query, 0, purchaseID.ToString(), templateID);
                dp.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                // Reloaded after the print dialog closes, whatever the user did in it.
                fillDocument();
            }
        }

        /// <summary>
        /// Добавление документа
        /// </summary>
        private void btnTemplateAdd_Click(object sender, EventArgs e)
        {
            acTemplateAdd();
        }

        /// <summary>
        /// Получить выбранный ID документа
        /// </summary>
        /// <returns></returns>
        private string getSelectedDocumentID()
        {
            // Returns the ID of the first selected document row as text, or an empty string when
            // nothing is selected or the read throws.
            int[] selectedRow = gvDocumentToComplaint.GetSelectedRows();
            string documentID = "";
            if (selectedRow.Length != 0)
            {
                try
                {
                    DataRow dr = gvDocumentToComplaint.GetDataRow(gvDocumentToComplaint.GetSelectedRows()[0]);
                    documentID = dr["ID"].ToString();
                }
                catch
                {
                    documentID = "";
                }
            }
            return documentID;
        }

        /// <summary>
        /// Редактирование документа
        /// </summary>
        private void btnTemplateEdit_Click(object sender, EventArgs e)
        {
            int[] selectedRow = gvDocumentToComplaint.GetSelectedRows();
            if (selectedRow.Length != 0)
            {
                this.Cursor = Cursors.WaitCursor;

                string documentID = getSelectedDocumentID();
                
                // acTemplateEdit reads the selection again for itself.
                acTemplateEdit(actions.edit);

                fillDocument();
            }
            // Also runs when nothing is selected, where the wait cursor was never set.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Окно просмотра документа
        /// </summary>
        public void acTemplateEdit(actions action)
        {
            int[] selectedRow = gvDocumentToComplaint.GetSelectedRows();
            if (selectedRow.Length != 0)
            {
                string documentID = getSelectedDocumentID();
                // The actions value is passed to the print form as its int value.
                formDocumentPrint dp = new formDocumentPrint(query, (int)action, purchaseID.ToString(), documentID);
                // The print form fills dialogQuestion while it is being built; if that is not OK,
                // the form is disposed without being shown.
                if (dp.dialogQuestion == DialogResult.OK)
                {
                    dp.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                    fillDocument();
                }
                else
                    dp.Dispose();
            }
        }

        /// <summary>
        /// Удаление документа
        /// </summary>
        public void acTemplateDel()
        {
            int[] selectedRow = gvDocumentToComplaint.GetSelectedRows();
            if (selectedRow.Length != 0)
            {
                // Documents are removed from the database right away, unlike attachments, whose
                // deletion waits for acSave.
                string documentID = getSelectedDocumentID();
                string documentName = getSelectedDocumentName();

                if (MessageBox.Show("Вы действительно хотите удалить документ?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    deleteDocumentExecute(documentID);
                    fillDocument();
                }
            }
        }

        /// <summary>
        /// Получить наименование выбранного документа
        /// </summary>
        /// <returns></returns>
        private string getSelectedDocumentName()
        {
            int[] selectedRow = gvDocumentToComplaint.GetSelectedRows();
            string documentName = "";
            if (selectedRow.Length != 0)
            {
                try
                {
                    DataRow dr = gvDocumentToComplaint.GetDataRow(gvDocumentToComplaint.GetSelectedRows()[0]);
                    documentName = dr["Name"].ToString();
                }
                catch
                {
                    documentName = "";
                }
            }
            return documentName;
        }

        /// <summary>
        /// Deletes one document row by ID; an error is shown and the caller still reloads the grid.
        /// </summary>
        private void deleteDocumentExecute(string AdditionalDocumentID)
        {
            SortedList bin = new SortedList();
            bin.Add("@DocumentID", AdditionalDocumentID);
            string Statement = @"DELETE FROM consDocument" + UserControlBase.getSupplierAppendix + @"Table WHERE ID=@DocumentID";

            try
            {
                query.ql.ExecuteNonQuery(Statement, bin);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Кнопка удаления
        /// </summary>
        private void btnTemplateDel_Click(object sender, EventArgs e)
        {
            acTemplateDel();
        }
        private void nbiCommon_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Tab headers are hidden, so these nav bar links are the only way to switch pages;
            // each switch refreshes the ribbon buttons for the new page.
            tcCommon.SelectedTabPage = tpInfo;
            ShowHeaderButton();
        }

        private void nbiAttachment_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tcCommon.SelectedTabPage = tpAttacment;
            ShowHeaderButton();
        }

        private void nbiDocument_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tcCommon.SelectedTabPage = tpDocument;
            ShowHeaderButton();
        }

        /// <summary>
        /// Shows and enables the ribbon buttons for the current page: the info page keeps only save
        /// and close, the attachments page hides edit, and the documents page hides view.
        /// </summary>
        private void ShowHeaderButton()
        {
            if (tcCommon.SelectedTabPage == tpInfo)
            {
                rpgAction.Visible = true;
                btnAdd.Visibility = BarItemVisibility.Never;
                btnView.Visibility = BarItemVisibility.Never;
                btnEdit.Visibility = BarItemVisibility.Never;
                btnDelete.Visibility = BarItemVisibility.Never;
            }
            else if (tcCommon.SelectedTabPage == tpAttacment)
            {
                rpgAction.Visible = true;
                btnAdd.Visibility = BarItemVisibility.Always;
                btnView.Visibility = BarItemVisibility.Always;
                btnEdit.Visibility = BarItemVisibility.Never;
                btnDelete.Visibility = BarItemVisibility.Always;

                // View and delete are enabled only when the grid has rows, checked when this runs;
                // the add and delete handlers call it again so the buttons follow the new row
                // count.
                if ((gvAttach.RowCount > 0) && (action != 2))
                {
                    btnDelete.Enabled = true;
                    btnView.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                    btnView.Enabled = false;
                }
            }
            else if (tcCommon.SelectedTabPage == tpDocument)
            {
                rpgAction.Visible = true;
                btnAdd.Visibility = BarItemVisibility.Always;
                btnView.Visibility = BarItemVisibility.Never;
                btnEdit.Visibility = BarItemVisibility.Always;
                btnDelete.Visibility = BarItemVisibility.Always;

                if ((gvDocumentToComplaint.RowCount > 0) && (action != 2))
                {
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            // Runs after the per-page settings, so without edit rights save, add, edit and delete
            // stay disabled on every page.
            if (!flag_can_edit)
            {
                btnLargeSave.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        #endregion

        #region Обработчики

        /// <summary>
        /// Отмена по кнопке
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Сохранение по кнопке
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            acSave();
        }

        #endregion

        #region Сохранение

        /// <summary>
        /// Сохранение вложения
        /// </summary>
        private void acSaveAttachment()
        {
            // Nothing happens while the table has never been created.
            if (dtAttachment != null)
            {
                // The creation date is set by the server, so the CreateDate shown for a new row in
                // the grid is not stored.
                string saveStatementAttachment = @"INSERT INTO consAttachmentPurchase" + UserControlBase.getSupplierAppendix + @"Table 
                                         (ID, FileName, PurchaseID, Data, CreateDate) VALUES 
                                         (@ID, @FileName, @PurchaseID, @Data, current_timestamp)";

                string deleteStatementAttachment = @"DELETE FROM consAttachmentPurchase" + UserControlBase.getSupplierAppendix + @"Table WHERE ID=@ID";

                SortedList sl = new SortedList();
                // One parameter list is reused for every delete, with @ID replaced per row.
                sl.Add("@ID", DBNull.Value);
                SortedList dbParam = new SortedList();
                dbParam.Add("@FileName", DBNull.Value);
                dbParam.Add("@PurchaseID", purchaseID);

                Dictionary<string, byte[]> dicBlob = new Dictionary<string, byte[]>();
                // The blob goes in its own dictionary, passed next to the plain parameters, and
                // its value is replaced for each inserted row.
                dicBlob.Add("@Data", new byte[] { });

                if (dtAttachment.GetChanges() != null)
                {
                    // The table's own added and deleted rows are walked, so a row stored before a
                    // later failure is accepted at once and is not inserted again by the next save.
                    foreach (DataRow dr in dtAttachment.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            try
                            {
                                // Values of a Deleted row cannot be read, so the row is restored
                                // first to read its ID and then deleted again; the final
                                // AcceptChanges removes it.
                                dr.RejectChanges();
                                sl["@ID"] = dr["ID"];
                                query.ql.ExecuteNonQuery(deleteStatementAttachment, sl);
                                dr.Delete();
                            }
                            catch (Exception exp)
                            {
                                // A failed delete is only shown, and the loop goes on with the
                                // next row.
                                MessageBox.Show(exp.Message);
                            }
                        }
                        else
                        {
                            try
                            {
                                dbParam["ID"] = Guid.NewGuid().ToString();
                                dbParam["@FileName"] = dr["FileName"];

                                // Reads the whole file named by the row's stored path into memory
                                // before the insert.
                                byte[] imageBytes = File.ReadAllBytes(dr["FileName"].ToString());
                                dicBlob["@Data"] = imageBytes;
                                query.ql.ExecuteNonQuery(saveStatementAttachment, dbParam, dicBlob);
                                dr.AcceptChanges();
                            }
                            catch (Exception exp)
                            {
                                // Any failure for an added row, including a read or insert error,
                                // is shown with its own message and passed on to the caller.
                                MessageBox.Show(exp.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                throw;
                            }
                        }
                    }
                }
                // This accepts all changes once no added row has failed.
                dtAttachment.AcceptChanges();
            }
        }

        /// <summary>
        /// Сохранение информации
        /// </summary>
        private bool acSave()
        {
            try
            {
                Consulting.Sync.db_sync_local2global myLoad = new Sync.db_sync_local2global();
                myLoad.ID = purchaseID;
                myLoad.SOT = UserControlBase.getUserObjectType;
                myLoad.flagfirstadd = false;

                bool saveOnServer = false;
                // ищем является ли объект shared
                if (UserControlBase.GroupID > 0 && Consulting.Sync.CheckSync.CheckIsShared(UserControlBase.getUserObjectType, purchaseID))
                {
                    // делаем проверку на свежесть данных - загружаем в глобальную базу
                    Consulting.Sync.db_sync_local2global.ErrorSync err = myLoad.CheckBeforeSave();
                    if (err == Sync.db_sync_local2global.ErrorSync.DateNotIsActual)
                    {
                        MessageBox.Show("Информация на сервере была изменена с момента последней синхронизации. Синхронизируйте сведения перед изменением.");
                        return false;
                    }
                    else if (err == Sync.db_sync_local2global.ErrorSync.HaveNotPermissons)
                    {
                        MessageBox.Show("У Вас нет прав на изменения информации о проекте.");
                        return false;
                    }
                    else
                    {
                        saveOnServer = true;
                    }
                }

                // The two date columns come from the step row and are placed into the statement as
                // column names, so one statement serves every step while the values stay
                // parameters.
                string Statement = string.Format(@"UPDATE consPurchase" + UserControlBase.getSupplierAppendix + @"Table SET
                                                {0}=@DateBegin,
                                                {1}=@DateEnd,
                                                ChangeDate = current_timestamp
                                                WHERE ID=@PurchaseID", dtStep.Rows[0]["DateBegin"], dtStep.Rows[0]["DateEnd"]);

                SortedList sl = new SortedList();
                // The editors' values are passed as they are, including null when an editor is
                // empty.
                sl.Add("@DateBegin", deDateStart.EditValue);
                sl.Add("@DateEnd", deDateEnd.EditValue);
                sl.Add("@PurchaseID", purchaseID);

                query.ql.ExecuteNonQuery(Statement,sl);
                
                // An exception rethrown from here lands in the catch below, which shows a general
                // error and returns false without setting isSave.
                acSaveAttachment();

                // Only an object found shared and cleared by CheckBeforeSave is sent to the
                // server.
                if (saveOnServer)
                {
                    myLoad.SaveToDB();
                }
                isSave = true;
                return true;
            }
            catch
            {
                MessageBox.Show("Ошибка при сохранении данных!");
                return false;
            }
        }
        #endregion

        #region Обработчики меню
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any page other than attachments is treated as the documents page; the add button is
            // hidden on the info page.
            if (tcCommon.SelectedTabPage == tpAttacment)
            {
                acAttachmentAdd();
            }
            else
            {
                acTemplateAdd();
            }
            ShowHeaderButton();
        }

        private void btnView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The view button is visible only on the attachments page, so it always works on
            // attachments.
            acAttachView();
            Cursor = Cursors.Default;
        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRow = gvDocumentToComplaint.GetSelectedRows();
            if (selectedRow.Length != 0)
            {
                this.Cursor = Cursors.WaitCursor;

                string documentID = getSelectedDocumentID();

                acTemplateEdit(actions.edit);

                fillDocument();
            }
            this.Cursor = Cursors.Default;
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tcCommon.SelectedTabPage == tpAttacment)
            {
                acAttachDel();
            }
            else
            {
                acTemplateDel();
            }
            ShowHeaderButton();
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnRibbonSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            acSave();
        }

        private void btnLargeSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a start after the end is rejected: 10.03 to 09.03 stops the save, 10.03 to
            // 10.03 passes.
            if (deDateStart.DateTime > deDateEnd.DateTime)
            {
                MessageBox.Show("Некорректный временной период!");
                return;
            }
            acSave();
        }

        #endregion

        #region обработчики
        private void formPurchaseStep_Load(object sender, EventArgs e)
        {
            bool dummy;
            // Reads both rights for the current object type and purchase; the third result is not
            // used.
            Consulting.Sync.CheckSync.CheckIsShared(UserControlBase.getUserObjectType, purchaseID, out flag_can_read, out flag_can_edit, out dummy);

            if (!flag_can_read)
            {
                this.Close();
            }

            if (!flag_can_edit)
            {
                // Overrides whatever ShowHeaderButton set during acInitData, which ran before
                // these flags were read.
                btnLargeSave.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            else
            {
                btnLargeSave.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
            }
        }
        #endregion

        #region Заполнение формы
        private void acInitData()
        {
            try
            {
                // The same setting is made in the designer code.
                tcCommon.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                // Runs before Load has read flag_can_edit, so at this point save, add, edit and
                // delete are disabled.
                ShowHeaderButton();

                if (UserControlBase.userType == userTypes.customer)
                {
                    peUserType.Image = Consulting.Properties.Resources.type_customer;
                }
                else
                {
                    peUserType.Image = Consulting.Properties.Resources.type_supplier;
                }

                // stepID is an int, so it is joined into the statement as text; the step row must
                // exist, or reading row 0 throws and ends in the catch below.
                dtStep = query.ql.ExecuteQuery("SELECT * FROM consStepsOfPurchaseTable WHERE TypeID=" + stepID);

                SortedList bin = new SortedList();
                bin.Add("@PurchaseID", purchaseID);
                // The step row's column names are used again to copy this step's two dates into
                // the fixed names DateBegin and DateEnd, so the reads below do not depend on the
                // step.
                dtPurchase = query.ql.ExecuteQuery(@"SELECT pt.*, pt." + dtStep.Rows[0]["DateBegin"] + @" as DateBegin, pt." + dtStep.Rows[0]["DateEnd"] + @" as DateEnd, ptt.Name as TypeName 
                                                FROM consPurchase" + UserControlBase.getSupplierAppendix + @"Table pt
                                                LEFT JOIN consPurchaseTypeTable ptt ON pt.TypeID=ptt.ID 
                                                WHERE pt.ID=@PurchaseID", bin);

                // With no purchase row the fields stay blank, but attachments and documents are
                // still loaded.
                if (dtPurchase.Rows.Count != 0)
                {
                    DateTime start = default(DateTime);
                    DateTime end = default(DateTime);

                    tePurcahseLink.Text = dtPurchase.Rows[0]["Link"].ToString();

                    teBranch.Text = dtPurchase.Rows[0]["Branch"].ToString();
                    mmNamePurchase.Text = dtPurchase.Rows[0]["Subject"].ToString();
                    tePurchaseType.Text = dtPurchase.Rows[0]["TypeName"].ToString();
                    edStatePurchase.Text = dtPurchase.Rows[0]["TenderState"].ToString();
                    teStepName.Text = dtStep.Rows[0]["RusName"].ToString();

                    // A missing date leaves default(DateTime); DateTime.Parse reads the text form
                    // of the value in the current culture.
                    if (dtPurchase.Rows[0]["DateBegin"] != DBNull.Value) 
                        start = DateTime.Parse(dtPurchase.Rows[0]["DateBegin"].ToString());
                    if (dtPurchase.Rows[0]["DateEnd"] != DBNull.Value) 
                        end = DateTime.Parse(dtPurchase.Rows[0]["DateEnd"].ToString());

                    // When both dates are equal and stored, the start is moved one day before the
                    // end. For example, an end of
                    // 10.03 gives a start of 09.03.
                    if (start == end && end != default(DateTime))
                    {
                        start = end.AddDays(-1);
                    }

                    // When both dates are missing, both editors get default(DateTime) rather than
                    // being left empty.
                    deDateStart.EditValue = start;
                    deDateEnd.EditValue = end;
                }

                fillAttachment();
                fillDocument();
            }
            catch
            {
                // Any failure while loading, including an empty step table, shows this one
                // message, and the form stays open with the fields filled so far.
                MessageBox.Show("Ошибка получения данных по этапу!");
            }
        }
        #endregion
    }
}
