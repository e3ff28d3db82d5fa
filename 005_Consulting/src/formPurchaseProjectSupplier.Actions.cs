/*
 * Loads, edits and exports a supplier purchase project card: its header fields, stored
 * attachments, generated documents, and lots with their goods. acInitData runs first. In add mode
 * it inserts an empty project row right away, so that every later action can key its rows by
 * PurchaseID. Attachments are staged in dtAttachment and written by acSaveAttachment, while lots,
 * goods and document deletions go to the database at once and then call AcceptChanges so the
 * in-memory tables carry no pending edits. The ribbon export picks what to export from the
 * selected tab index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using CyraTia.DataBase;
using Consulting.Properties;
using Consulting.UserControls;
using Torbetra.Windows.Forms;
using File = System.IO.File;

namespace Consulting
{
    /// <summary>
    /// Действия карточки проекта поставки: загрузка, просмотр, вложения, документы, лоты и товары,
    /// экспорт. Повторяют действия карточки проекта закупки (formPurchaseProject.InitAndAttachments,
    /// .Pages, .QualifierAndExport) на таблицах поставщика.
    /// </summary>
    public partial class formPurchaseProjectSupplier
    {
        /// <summary>
        /// Инициализация данных проекта
        /// </summary>
        /// <param name="action">0 — новый проект, 1 — изменение, 2 — просмотр</param>
        public void acInitData(int action)
        {
            try
            {
                // The tab headers are hidden, so pages are switched from elsewhere rather than by
                // clicking tabs.
                tcComplaint.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                ShowHeaderButton();
                peUserType.Image = UserControlBase.userType == userTypes.customer ? Resources.type_customer : Resources.type_supplier;

                luPurchaseType.Properties.DataSource = dtPurchaseType;
                luPurchaseType.Properties.DisplayMember = "Name";
                luPurchaseType.Properties.ValueMember = "ID";

                // Reads the ID of the organization flagged IsMain=1; in add mode it is stored as
                // the new project's OrganizationID.
                organizationID = query.ql.ExecuteQueryScalar("SELECT ID FROM consOrganizationTable WHERE IsMain=1", null);

                if (action == (int)actions.add)
                {
                    // The project row is inserted at once with a fresh GUID and both timestamps
                    // set to now, so attachments, lots and documents created before the first save
                    // already have a parent ID.
                    PurchaseID = Guid.NewGuid().ToString();
                    SortedList sl = new SortedList();
                    sl.Add("@ID", PurchaseID);
                    sl.Add("@OrganizationID", organizationID);
                    sl.Add("@UserID", User.CurrentPrincipal.ID);
                    query.ql.ExecuteNonQuery(
                        "INSERT INTO consPurchaseSupplierTable (ID, OrganizationID, UserID, CreateDate, ChangeDate) VALUES (@ID, @OrganizationID, @UserID, current_timestamp, current_timestamp)",
                        sl);
                    // Defaults the purchase type to the first row of dtPurchaseType; if that table
                    // is empty this throws, and the outer catch reports a load error.
                    luPurchaseType.EditValue = dtPurchaseType.Rows[0]["ID"];
                }
                else
                {
                    // A failure while filling the page shows its own message but does not stop
                    // fillLots or set the error flag.
                    try
                    {
                        fillPurchasePage();
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
                fillLots(PurchaseID);
            }
            catch
            {
                // The error flag is set for any failure outside the inner try, including the
                // insert in add mode.
                MessageBox.Show("Ошибка при загрузке карточки проекта!");
                this.error = true;
            }
            // Runs after the try/catch, so the header buttons are refreshed even when loading
            // failed.
            ShowHeaderButton();
            // The change handler is attached after loading, whether or not the load succeeded.
            this.cPurchaseFields.EventHandlerOnChange = new System.EventHandler(this.OnChange);
        }

        /// <summary>
        /// Режим просмотра (2): редакторы только для чтения, прочие элементы выключены.
        /// </summary>
        private void DisabledOnView(int action)
        {
            // Walks every tab page but goes only one level into GroupControl and PanelControl
            // children; controls nested deeper are not touched.
            for (int i = 0; i < tcComplaint.TabPages.Count; i++)
            {
                foreach (Control childControl in tcComplaint.TabPages[i].Controls)
                {
                    if (childControl is DevExpress.XtraEditors.GroupControl || childControl is DevExpress.XtraEditors.PanelControl)
                    {
                        foreach (Control child in childControl.Controls)
                            DisableControl(child, action);
                    }
                    else
                        DisableControl(childControl, action);
                }
            }
            // Read-only is set for view mode and cleared otherwise, so the same call also unlocks
            // the type lookup when leaving view mode.
            luPurchaseType.Properties.ReadOnly = action == (int)actions.view;
            btnOK.Visible = action != (int)actions.view;
        }

        private static void DisableControl(Control c, int action)
        {
            // Does nothing outside view mode (2), so calling it in add or edit mode never
            // re-enables anything.
            if (action != (int)actions.view)
                return;
            // ButtonEdit derives from TextEdit, so it is excluded here and falls to the else
            // branch, where it is disabled. Grids and labels are left enabled.
            if (c is DevExpress.XtraEditors.TextEdit && !(c is DevExpress.XtraEditors.ButtonEdit))
                (c as DevExpress.XtraEditors.BaseEdit).Properties.ReadOnly = true;
            else if (!(c is DevExpress.XtraGrid.GridControl) && !(c is DevExpress.XtraEditors.LabelControl))
                c.Enabled = false;
        }

        /// <summary>
        /// показать все элементы окна
        /// </summary>
        private void showAll()
        {
            tpDocument.PageVisible = true;
            tcPurchase.PageVisible = true;
            tcLots.PageVisible = true;
            tpAttach.PageVisible = true;
            luPurchaseType.Properties.ReadOnly = false;
            edStatePurchase.Properties.ReadOnly = false;
            edFinishAmmountContract.Properties.ReadOnly = false;
        }

        //Закрытие карточки без сохранения
        public void acComplaintCancel()
        {
            // Cancels before Close, so the cancel logic runs while the form's data is still
            // available.
            complaintCancel();
            this.Close();
        }

        //Сохранение данных проекта
        public void acPurchaseSave() { savePurchase(); }

        #region Вложения
        public void acAttachmentAdd()
        {
            openAttachFileDialog.Title = "Выберите файл вложения";
            openAttachFileDialog.FileName = "";
            if (openAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                // The row holds the full local path in FileName; the file itself is read from disk
                // only when acSaveAttachment runs.
                DataRow dr = dtAttachment.NewRow();
                dr["ID"] = Guid.NewGuid().ToString();
                dr["FileName"] = openAttachFileDialog.FileName;
                dr["CreateDate"] = DateTime.Now;
                dtAttachment.Rows.Add(dr);
            }
        }

        private void acSaveAttachment()
        {
            // An empty or unchanged table means nothing is sent.
            if (dtAttachment == null || dtAttachment.GetChanges() == null)
                return;
            string insQuery = "INSERT INTO consAttachmentPurchaseSupplierTable (ID, FileName, PurchaseID, Data, CreateDate) VALUES (@ID, @FileName, @PurchaseID, @Data, current_timestamp)";
            string delQuery = "DELETE FROM consAttachmentPurchaseSupplierTable WHERE ID=@ID";
            // Iterates a GetChanges copy, so only added, modified or deleted rows are visited; any
            // non-deleted change is written as an INSERT.
            foreach (DataRow dr in dtAttachment.GetChanges().Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    SortedList slDel = new SortedList();
                    // A deleted row's current values cannot be read, so its ID comes from the
                    // Original version.
                    slDel.Add("@ID", dr["ID", DataRowVersion.Original]);
                    query.ql.ExecuteNonQuery(delQuery, slDel);
                }
                else
                {
                    try
                    {
                        SortedList slIns = new SortedList();
                        slIns.Add("@ID", dr["ID"]);
                        slIns.Add("@FileName", dr["FileName"]);
                        slIns.Add("@PurchaseID", PurchaseID);
                        Dictionary<string, byte[]> data = new Dictionary<string, byte[]>();
                        // The file bytes are read at save time from the stored path; a locked or
                        // missing file lands in the catch and that attachment is skipped.
                        data.Add("@Data", File.ReadAllBytes(dr["FileName"].ToString()));
                        query.ql.ExecuteNonQuery(insQuery, slIns, data);
                    }
                    catch
                    {
                        MessageBox.Show("Файл открыт другим приложением, закройте его для осуществления загрузки");
                    }
                }
            }
            // Marks all rows Unchanged so the next save does not send them again.
            dtAttachment.AcceptChanges();
        }

        public void acAttachDel()
        {
            int[] iGridRow = gvAttachment.GetSelectedRows();
            if (iGridRow.Length != 0 && MessageBox.Show("Вы действительно хотите удалить вложение?",
                "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only the first selected row is deleted. A row still in the Added state is
                // removed outright by Delete and never reaches the database; a stored row stays
                // marked Deleted until acSaveAttachment runs.
                gvAttachment.GetDataRow(iGridRow[0]).Delete();
            }
        }

        public void acAttachView()
        {
            int[] iGridRow = gvAttachment.GetSelectedRows();
            if (iGridRow.Length == 0)
                return;
            DataRow dr = gvAttachment.GetDataRow(iGridRow[0]);
            try
            {
                // An unsaved attachment exists only on disk, so it is opened from its original
                // path through the shell.
                if (dr.RowState == DataRowState.Added)
                {
                    System.Diagnostics.Process.Start(dr["FileName"].ToString());
                    return;
                }
                saveAttachFileDialog.Title = "Сохранить файл вложения как...";
                // Only the file name part is offered, because FileName keeps the full path it had
                // when the file was added.
                saveAttachFileDialog.FileName = System.IO.Path.GetFileName(dr["FileName"].ToString());
                if (saveAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
                {
                    SortedList sl = new SortedList();
                    sl.Add("@ID", dr["ID"].ToString());
                    DataTable dt = query.ql.ExecuteQuery("SELECT Data FROM consAttachmentPurchaseSupplierTable WHERE ID=@ID", sl);
                    File.WriteAllBytes(saveAttachFileDialog.FileName, (byte[])dt.Rows[0]["Data"]);
                    // Opens the copy just written, not a file read straight from the database.
                    System.Diagnostics.Process.Start(saveAttachFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Документы
        private string getSelectedDocumentID()
        {
            int[] iGridRow = gvDocumentToComplaint.GetSelectedRows();
            // Also stores the result in the documentID field as a side effect; an empty string
            // means no selection.
            documentID = "";
            if (iGridRow.Length != 0)
            {
                DataRow dr = gvDocumentToComplaint.GetDataRow(iGridRow[0]);
                if (dr != null)
                    documentID = dr["ID"].ToString();
            }
            return documentID;
        }

        public void acTemplateAdd()
        {
            formTemplate frmTemplate = new formTemplate(query);
            frmTemplate.ShowDialog(MainForm.Form);
            if (frmTemplate.Result)
            {
                // The print form is built in add mode for the chosen template and shown only if
                // its dialogQuestion is OK. The document list is refreshed either way.
                formDocumentPrint fdp = new formDocumentPrint(query, (int)actions.add, PurchaseID, frmTemplate.templateID);
                if (fdp.dialogQuestion == DialogResult.OK)
                    fdp.ShowDialog(MainForm.Form);
                fillDocument();
            }
        }

        public void acTemplateEdit(actions action)
        {
            string id = getSelectedDocumentID();
            if (id == "")
                return;
            // The action passed in decides the print form's mode; a form that is not shown is
            // disposed here.
            formDocumentPrint fdp = new formDocumentPrint(query, (int)action, PurchaseID, id);
            if (fdp.dialogQuestion == DialogResult.OK)
            {
                fdp.ShowDialog(MainForm.Form);
                fillDocument();
            }
            else
                fdp.Dispose();
        }

        public void acTemplateDel()
        {
            string id = getSelectedDocumentID();
            if (id != "" && MessageBox.Show("Вы действительно хотите удалить документ?", "Подтверждение",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The delete runs before the refresh, so the grid reloads without the removed
                // document.
                deleteDocumentExecute(id);
                fillDocument();
            }
        }
        #endregion

        #region Лоты и товары
        private void fillLots(string purchaseID)
        {
            // Each call builds a new DataSet and rebinds the grid, which drops any unsaved grid
            // state.
            dsLots = new DataSet();
            try
            {
                SortedList sl = new SortedList();
                sl.Add("@PurchaseID", purchaseID);
                DataTable dt = query.ql.ExecuteQuery(@"SELECT lt.*, oto.[Name] as OrganizerName, otc.[Name] as CustomerName
                                                       FROM consLotSupplierTable lt LEFT JOIN consOrganizationTable oto ON lt.OrganizerID=oto.ID
                                                       LEFT JOIN consOrganizationTable otc ON lt.CustomerID=otc.ID WHERE PurchaseID = @PurchaseID", sl);
                dt.TableName = "Lots";
                // Goods are selected through a join on their lots, so only goods of this project's
                // lots are loaded.
                DataTable dtG = query.ql.ExecuteQuery(@"SELECT gt.* FROM consGoodSupplierTable gt
                                                        INNER JOIN consLotSupplierTable lt ON gt.LotID = lt.ID WHERE lt.PurchaseID = @PurchaseID", sl);
                dtG.TableName = "Goods";
                dsLots.Tables.Add(dt);
                dsLots.Tables.Add(dtG);
                // The relation is created with constraints off (false) and links Lots.ID to
                // Goods.LotID, which lets the grid show goods as details under each lot.
                dsLots.Relations.Add("goodsRelation", dt.Columns["ID"], dtG.Columns["LotID"], false);
                gcLots.DataSource = dsLots;
                gcLots.DataMember = "Lots";
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private string getSelectedLotID()
        {
            int[] rows = gvLots.GetSelectedRows();
            // Also stores the result in the LotID field, which btnAddGoods_Click then passes to
            // the goods form; an empty string means no lot is selected.
            LotID = rows.Length > 0 ? gvLots.GetDataRow(rows[0])["ID"].ToString() : "";
            return LotID;
        }

        private void btnAddLot_Click(object sender, EventArgs e)
        {
            // NewRow gives a detached row. formEditLot fills it by ref, and an ID still holding
            // DBNull turns into "" through ToString, which this code treats as a cancelled dialog.
            DataRow row = dsLots.Tables["Lots"].NewRow();
            formEditLot fl = new formEditLot(query, (int)actions.add, PurchaseID, edStartAmmountContract.Text, "", ref row);
            fl.ShowDialog(MainForm.Form);
            if (row["ID"].ToString() != "")
            {
                dsLots.Tables["Lots"].Rows.Add(row);
                // AcceptChanges leaves the added row Unchanged, so the dataset holds no pending
                // changes after the dialog.
                dsLots.AcceptChanges();
            }
        }

        private void btnEditLot_Click(object sender, EventArgs e)
        {
            int[] rows = gvLots.GetSelectedRows();
            if (rows.Length == 0)
                return;
            DataRow row = gvLots.GetDataRow(rows[0]);
            formEditLot fl = new formEditLot(query, (int)actions.edit, PurchaseID, ref row);
            fl.ShowDialog(MainForm.Form);
            // Whatever formEditLot changed in the row is accepted; the dialog result is not
            // checked.
            dsLots.AcceptChanges();
        }

        private void btnLotDelete_Click(object sender, EventArgs e)
        {
            int[] rows = gvLots.GetSelectedRows();
            if (rows.Length == 0)
                return;
            DataRow row = gvLots.GetDataRow(rows[0]);
            if (MessageBox.Show("Вы действительно хотите удалить лот '" + row["Subject"] + "'?", "Подтверждение",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            SortedList sl = new SortedList();
            sl.Add("@ID", row["ID"]);
            // The lot's goods are deleted first, then the lot, so no goods row is left pointing at
            // a removed lot.
            query.ql.ExecuteNonQuery("DELETE FROM consGoodSupplierTable WHERE LotID=@ID", sl);
            query.ql.ExecuteNonQuery("DELETE FROM consLotSupplierTable WHERE ID=@ID", sl);
            // The row is deleted in memory only after both database deletes, so a failed delete
            // leaves the grid unchanged.
            row.Delete();
            dsLots.AcceptChanges();
        }

        private void gvLots_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the editor only outside view mode.
            if (currentMode != (int)actions.view)
                btnEditLot_Click(sender, e);
        }

        private void gcLots_Click(object sender, EventArgs e)
        {
            ShowHeaderButton();
        }

        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            // Refreshes LotID from the current selection before it is passed to the goods form.
            if (getSelectedLotID() == "")
            {
                MessageBox.Show("Выберите лот.");
                return;
            }
            DataRow row = dsLots.Tables["Goods"].NewRow();
            formEditGood fg = new formEditGood(query, (int)actions.add, LotID, ref row);
            fg.ShowDialog(MainForm.Form);
            // Same cancel test as for lots: an unset ID reads as "" and the row is discarded.
            if (row["ID"].ToString() != "")
            {
                dsLots.Tables["Goods"].Rows.Add(row);
                dsLots.AcceptChanges();
            }
        }

        private DataRow FocusedGood()
        {
            // A row is returned only when the focused grid view is the detail view named gvGoods;
            // with a lot row focused the result is null, and edit or delete of goods does nothing.
            if (gcLots.FocusedView != null && gcLots.FocusedView.Name == "gvGoods")
                return ((GridView)gcLots.FocusedView).GetFocusedDataRow();
            return null;
        }

        private void btnEditGood_Click(object sender, EventArgs e)
        {
            DataRow row = FocusedGood();
            if (row == null)
                return;
            // The good's own LotID is passed, not the selected lot, so editing works from any
            // expanded lot.
            formEditGood fg = new formEditGood(query, (int)actions.edit, row["LotID"].ToString(), ref row);
            fg.ShowDialog(MainForm.Form);
            dsLots.AcceptChanges();
        }

        private void gvGoods_DoubleClick(object sender, EventArgs e)
        {
            if (currentMode != (int)actions.view)
                btnEditGood_Click(sender, e);
        }

        private void btnDeleteGood_Click(object sender, EventArgs e)
        {
            DataRow row = FocusedGood();
            if (row == null || MessageBox.Show("Вы действительно хотите удалить товар '" + row["Subject"] + "'?", "Подтверждение",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            SortedList sl = new SortedList();
            sl.Add("@ID", row["ID"]);
            // Only the good's row is removed; its lot is untouched.
            query.ql.ExecuteNonQuery("DELETE FROM consGoodSupplierTable WHERE ID=@ID", sl);
            row.Delete();
            dsLots.AcceptChanges();
        }
        #endregion

        #region Экспорт
        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Depends on tab order: index 2 exports attachments, index 3 exports documents, and
            // any other tab does nothing.
            switch (tcComplaint.SelectedTabPageIndex)
            {
                case 2: exportAttach(); break;
                case 3: exportDocument(); break;
            }
        }

        private void exportDocument()
        {
            int[] selectedRow = gvDocumentToComplaint.GetSelectedRows();
            // Returns early when no rows are selected or the folder dialog is cancelled.
            if (selectedRow.Length == 0 || fbgExport.ShowDialog(MainForm.Form) != DialogResult.OK)
                return;
            foreach (int r in selectedRow)
            {
                try
                {
                    SortedList sl = new SortedList();
                    sl.Add("@ID", gvDocumentToComplaint.GetDataRow(r)["ID"]);
                    DataRow dr = query.ql.ExecuteQuery("SELECT GeneratedForm, Name, CreateDate FROM consDocumentSupplierTable WHERE ID=@ID", sl).Rows[0];
                    // An empty Name falls back to "Документ". Colons from the CreateDate text are
                    // replaced with underscores because Windows file names cannot contain them,
                    // and the extension is always .rtf.
                    string name = (dr["Name"].ToString() == "" ? "Документ" : dr["Name"].ToString()) + "_" + dr["CreateDate"].ToString().Replace(":", "_") + ".rtf";
                    // GeneratedForm is written as text in the system default code page; an
                    // existing file of the same name is overwritten.
                    File.WriteAllText(System.IO.Path.Combine(fbgExport.SelectedPath, name), dr["GeneratedForm"].ToString(), Encoding.Default);
                }
                catch
                {
                    // Each failing document shows its own message, and the loop goes on with the
                    // next one.
                    MessageBox.Show("Ошибка сохранения файла!");
                }
            }
        }

        private void exportAttach()
        {
            int[] selectedRow = gvAttachment.GetSelectedRows();
            if (selectedRow.Length == 0 || fbgExport.ShowDialog(MainForm.Form) != DialogResult.OK)
                return;
            foreach (int r in selectedRow)
            {
                DataRow row = gvAttachment.GetDataRow(r);
                try
                {
                    // Unsaved attachments are copied from their local path. File.Copy without
                    // overwrite throws if the target already exists, and that lands in the catch.
                    if (row.RowState == DataRowState.Added)
                    {
                        string path = row["FileName"].ToString();
                        File.Copy(path, System.IO.Path.Combine(fbgExport.SelectedPath, System.IO.Path.GetFileName(path)));
                    }
                    else
                    {
                        SortedList sl = new SortedList();
                        sl.Add("@ID", row["ID"]);
                        // Stored attachments are fetched again from the database by ID, and only
                        // the file name part of the stored path is used in the target folder.
                        DataRow dr = query.ql.ExecuteQuery("SELECT Data, FileName FROM consAttachmentPurchaseSupplierTable WHERE ID=@ID", sl).Rows[0];
                        File.WriteAllBytes(System.IO.Path.Combine(fbgExport.SelectedPath, System.IO.Path.GetFileName(dr["FileName"].ToString())), (byte[])dr["Data"]);
                    }
                }
                catch
                {
                    MessageBox.Show("Ошибка сохранения файла!");
                }
            }
        }
        #endregion
    }
}
