/*
 * Saves a supplier organization's card, manages its file attachments, and handles the form's tab
 * links, template printing and picker buttons. btnSave_Click validates INN and KPP, then acSave
 * builds a parameterised UPDATE from the form fields and calls acSaveAttachment to write pending
 * attachment rows. For a shared organization, acSave also checks the data with
 * db_sync_local2global before the UPDATE and pushes it afterwards. fillAttachment loads
 * attachments into dtAttachment. acAttachmentAdd and acAttachDel change only that table, and
 * nothing reaches the database until acSaveAttachment walks its changed rows. The saveFailed flag,
 * reset and set by acSave and read right after it, decides whether the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Torbetra.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Consulting.UserControls;
using Consulting.Properties;
using Consulting.Sync;
using System.Web;

namespace Consulting
{
    public partial class formSupplierInfo
    {
        /// <summary>
        /// Set to true only in acSave's catch block, and cleared at the start of every acSave call.
        /// The early returns for an out-of-date or forbidden shared save leave it false, so
        /// btnSave_Click still closes the form after those messages.
        /// </summary>
        private bool saveFailed;

        //
        // Сохранение данных в базу
        //
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty INN skips the check, so the column can be saved as NULL. Any other text
            // must pass UserControlBase.IsINN before anything is written.
            if (teINN.Text != "" && !UserControlBase.IsINN(teINN.Text))
            {
                MessageBox.Show("Неверный ИНН", "Проверка ИНН", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the length is checked: an empty KPP or one of exactly 9 characters passes. For
            // example, "12345678" (8 characters) is rejected, and no digit check is made here.
            if (teKPP.Text.Length != 9 && teKPP.Text.Length != 0)
            {
                MessageBox.Show("Неверный КПП", "Проверка КПП", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; 
            }

            // The form stays open when acSave reported an error, so the edits are not lost.
            acSave();
            if (!saveFailed)
                Close();
        }

        /// <summary>
        /// Сохранение данных в базу.
        /// </summary>
        private void acSave()
        {
            // Cleared first so that a failure from an earlier call does not keep the form open
            // after a later successful save.
            saveFailed = false;
            try
            {
                // The sync object is built for every save, but CheckBeforeSave and SaveToDB are
                // called on it only when the organization is shared.
                db_sync_local2global Save = new db_sync_local2global();
                Save.ID = organizationID;
                Save.SOT = ObjectType.Organization;
                Save.flagfirstadd = false;
                bool isShared = false;
                // The shared check runs only when the user belongs to a group (GroupID > 0) and
                // CheckSync reports the organization returned by UserControlBase.OrgID() as
                // shared. Otherwise the save is purely local.
                if ((UserControlBase.GroupID > 0) && (CheckSync.CheckIsShared(ObjectType.Organization, UserControlBase.OrgID())))
                {
                    //если организация числится "расшаренной", то проверяем данные перед сохранением.
                    db_sync_local2global.ErrorSync ErrorFlag = Save.CheckBeforeSave();
                    // On either of these two results, the method returns before the UPDATE runs,
                    // so nothing local or remote changes.
                    if (ErrorFlag == db_sync_local2global.ErrorSync.DateNotIsActual)
                    {
                        MessageBox.Show("Информация на сервере была изменена с момента последней синхронизации. Синхронизируйте сведения перед изменением.");
                        return;
                    }
                    if (ErrorFlag == db_sync_local2global.ErrorSync.HaveNotPermissons)
                    {
                        MessageBox.Show("У Вас нет прав на изменения информации об организации.");
                        return;
                    }
                    // Remembered so that the server push runs only after the local UPDATE and the
                    // attachments have been written.
                    isShared = true;
                }
                //Подготовка текста SQL-запроса
                string INSERTSQL = "UPDATE consOrganizationTable SET ";

                // The SET list is built from the field-name arrays, each column paired with a
                // parameter of the same name. For example, UriField = {"INN","KPP"} gives "UPDATE
                // consOrganizationTable SET INN=@INN,KPP=@KPP WHERE IsMain=1".
                if (rbUri.Checked)
                {
                    INSERTSQL += UriField[0] + "=@" + UriField[0];
                    for (int i = 1; i < UriField.Length; i++)
                        INSERTSQL += "," + UriField[i] + "=@" + UriField[i];
                }
                else
                {
                    INSERTSQL += PhysicalField[0] + "=@" + UriField[0];
                    // Appends the rest of PhysicalField, from index 1, in the same column=@column
                    // form.
                    for (int i = 1; i < PhysicalField.Length; i++)
                        INSERTSQL += "," + PhysicalField[i] + "=@" + PhysicalField[i];
                }                
                // The row to update is chosen by IsMain=1 alone, not by organizationID.
                INSERTSQL += " WHERE IsMain=1";
                //Подготовка входных параметров                
                SortedList inParams = new SortedList();

                // Each empty text box is sent as DBNull, so the column becomes NULL rather than an
                // empty string. The same pattern repeats for every text field below.
                if (teDirectorBasis.Text != "")                
                    inParams.Add("@DirectorBasis", teDirectorBasis.Text);                
                else
                    inParams.Add("@DirectorBasis", System.DBNull.Value);

                if (teBasis.Text != "")                
                    inParams.Add("@Basis", teBasis.Text);                
                else
                    inParams.Add("@Basis", System.DBNull.Value);

                if (teINN.Text != "")                
                    inParams.Add("@INN", teINN.Text);                
                else
                    inParams.Add("@INN", System.DBNull.Value);

                if (teKPP.Text != "")                
                    inParams.Add("@KPP", teKPP.Text);                
                else
                    inParams.Add("@KPP", System.DBNull.Value);

                if (teFullName.Text != "")                
                    inParams.Add("@FullName", teFullName.Text);                
                else
                    inParams.Add("@FullName", System.DBNull.Value);

                if (teName.Text != "")                
                    inParams.Add("@Name", teName.Text);                
                else
                    inParams.Add("@Name", System.DBNull.Value);

                if (teEmail.Text != "")                
                    inParams.Add("@Mail", teEmail.Text);                
                else
                    inParams.Add("@Mail", System.DBNull.Value);

                if (tePhone.Text != "")                
                    inParams.Add("@Phone", tePhone.Text);                
                else
                    inParams.Add("@Phone", System.DBNull.Value);

                if (teFax.Text != "")                
                    inParams.Add("@Fax", teFax.Text);                
                else
                    inParams.Add("@Fax", System.DBNull.Value);

                if (teCountry.Text != "")
                    inParams.Add("@Country", teCountry.Text);
                else
                    inParams.Add("@Country", System.DBNull.Value);

                if (teRegion.Text != "")                
                    inParams.Add("@Region", teRegion.Text);                
                else
                    inParams.Add("@Region", System.DBNull.Value);

                if (teArea.Text != "")                
                    inParams.Add("@Area", teArea.Text);                
                else
                    inParams.Add("@Area", System.DBNull.Value);

                if (teCity.Text != "")                
                    inParams.Add("@City", teCity.Text);
                else
                    inParams.Add("@City", System.DBNull.Value);

                if (teStreet.Text != "")                
                    inParams.Add("@Street", teStreet.Text);                
                else
                    inParams.Add("@Street", System.DBNull.Value);

                if (teHome.Text != "")                
                    inParams.Add("@Home", teHome.Text);                
                else
                    inParams.Add("@Home", System.DBNull.Value);

                if (teOffice.Text != "")                
                    inParams.Add("@Office", teOffice.Text);                
                else
                    inParams.Add("@Office", System.DBNull.Value);

                if (tePostCode.Text != "")                
                    inParams.Add("@PostCode", tePostCode.Text);                
                else
                    inParams.Add("@PostCode", System.DBNull.Value);

                if (!ceEqual.Checked)
                {
                    // When the physical address differs, each of its eight fields is read from its
                    // own pte control, and empty ones become DBNull.
                    inParams.Add("@isEqualAddress", false);
                    if (pteCountry.Text != "")
                        inParams.Add("@pCountry", pteCountry.Text);
                    else
                        inParams.Add("@pCountry", System.DBNull.Value);

                    if (pteRegion.Text != "")
                        inParams.Add("@pRegion", pteRegion.Text);
                    else
                        inParams.Add("@pRegion", System.DBNull.Value);

                    if (pteArea.Text != "")
                        inParams.Add("@pArea", pteArea.Text);
                    else
                        inParams.Add("@pArea", System.DBNull.Value);

                    if (pteCity.Text != "")
                        inParams.Add("@pCity", pteCity.Text);
                    else
                        inParams.Add("@pCity", System.DBNull.Value);

                    if (pteStreet.Text != "")
                        inParams.Add("@pStreet", pteStreet.Text);
                    else
                        inParams.Add("@pStreet", System.DBNull.Value);

                    if (pteHome.Text != "")
                        inParams.Add("@pHome", pteHome.Text);
                    else
                        inParams.Add("@pHome", System.DBNull.Value);

                    if (pteOffice.Text != "")
                        inParams.Add("@pOffice", pteOffice.Text);
                    else
                        inParams.Add("@pOffice", System.DBNull.Value);

                    if (ptePostCode.Text != "")
                        inParams.Add("@pPostCode", ptePostCode.Text);
                    else
                        inParams.Add("@pPostCode", System.DBNull.Value);
                }
                else
                {
                    //если совпадает, то просто копируем значения:
                    inParams.Add("@isEqualAddress", true);
                    // Copies the already stored legal-address values, DBNull included. The
                    // physical columns therefore end up identical to the legal ones while the pte
                    // boxes are ignored.
                    inParams.Add("@pCountry", inParams["@Country"]);
                    inParams.Add("@pArea", inParams["@Area"]);
                    inParams.Add("@pRegion", inParams["@Region"]);
                    inParams.Add("@pCity", inParams["@City"]);
                    inParams.Add("@pStreet", inParams["@Street"]);
                    inParams.Add("@pHome", inParams["@Home"]);
                    inParams.Add("@pOffice", inParams["@Office"]);
                    inParams.Add("@pPostCode", inParams["@PostCode"]);
                }

                if (teSettlementAccount.Text != "")                
                    inParams.Add("@SettlementAccount", teSettlementAccount.Text);                
                else
                    inParams.Add("@SettlementAccount", System.DBNull.Value);

                if (tePersonalAccount.Text != "")                
                    inParams.Add("@PersonalAccount", tePersonalAccount.Text);                
                else
                    inParams.Add("@PersonalAccount", System.DBNull.Value);

                if (teCorrespondentAccount.Text != "")                
                    inParams.Add("@CorrespondentAccount", teCorrespondentAccount.Text);                
                else
                    inParams.Add("@CorrespondentAccount", System.DBNull.Value);

                if (teBik.Text != "")                
                    inParams.Add("@BIK", teBik.Text);                
                else
                    inParams.Add("@BIK", System.DBNull.Value);

                if (teBankName.Text != "")                
                    inParams.Add("@BankName", teBankName.Text);                
                else
                    inParams.Add("@BankName", System.DBNull.Value);

                if (teBankAddress.Text != "")                
                    inParams.Add("@BankAddress", teBankAddress.Text);                
                else
                    inParams.Add("@BankAddress", System.DBNull.Value);

                if (tePosition.Text != "")                
                    inParams.Add("@Position", tePosition.Text);                
                else
                    inParams.Add("@Position", System.DBNull.Value);

                if (teContactEmail.Text != "")                
                    inParams.Add("@ContactMail", teContactEmail.Text);                
                else
                    inParams.Add("@ContactMail", System.DBNull.Value);

                if (teContactPhone.Text != "")                
                    inParams.Add("@ContactPhone", teContactPhone.Text);                
                else
                    inParams.Add("@ContactPhone", System.DBNull.Value);

                // The first item in the list maps to 1. Any other index, including -1 when nothing
                // is selected, maps to 0.
                if (cbeSMP.SelectedIndex == 0)
                    inParams.Add("@isSMP", 1);
                else
                    inParams.Add("@isSMP", 0);

                if (teSizeLargedeal.Text != "")
                    inParams.Add("@SizeLargedeal", teSizeLargedeal.Text);
                else
                    inParams.Add("@SizeLargedeal", System.DBNull.Value);

                // employeeID and directorID are sent as they stand, with no empty-to-NULL
                // conversion.
                inParams.Add("@EmployeeEcpID", employeeID);                
                inParams.Add("@DirectorID", directorID);                
                // The change date is the string returned by replace_current_timestamp, with every
                // single quote removed.
                inParams.Add("@ChangeDate", query.ql.replace_current_timestamp("current_timestamp").Replace("'", ""));

                // The UPDATE runs before attachments are saved. If it throws, neither the
                // attachments nor the server push happen.
                query.ql.ExecuteNonQuery(INSERTSQL, inParams);                
                //Сохранение вложений
                acSaveAttachment();

                if (isShared)
                {
                    // Runs only after the local UPDATE and attachment writes succeed, so the
                    // server receives data already stored locally.
                    Save.SaveToDB();
                }
            }
            catch
            {
                // Any exception from the checks, the UPDATE, the attachments or the server push
                // shows this one message, and the caller keeps the form open.
                saveFailed = true;
                MessageBox.Show("Ошибка сохранения информации!");
            }
        }

        private void ceEqual_CheckedChanged(object sender, EventArgs e)
        {
            // When the two addresses are the same, the physical-address editors are disabled,
            // because acSave ignores them in that case.
            if (ceEqual.Checked) enabledPhisicalAddress(false);
            else enabledPhisicalAddress(true);
        }

        /// <summary>
        /// Despite the parameter name, this sets Enabled, not Visible, on the link and all eight
        /// physical-address editors.
        /// </summary>
        private void enabledPhisicalAddress(bool visibility)
        {
            lnkPhisicalAddress.Enabled = visibility;
            pteCountry.Enabled = visibility;
            pteRegion.Enabled = visibility;
            pteCity.Enabled = visibility;
            pteStreet.Enabled = visibility;
            pteHome.Enabled = visibility;
            pteOffice.Enabled = visibility;
            ptePostCode.Enabled = visibility;
            pteArea.Enabled = visibility;
        }

        //
        // Сохранение данных в базу.
        //
        private void btnComplete_Click(object sender, EventArgs e)
        {            
            // Saves without closing the form, whatever the result; saveFailed is not read here.
            acSave();
        }

        private void btnDocumentAdd_Click(object sender, EventArgs e)
        {
            acAttachmentAdd();
        }

        /// <summary>
        /// Процедура добавляет файл вложения.
        /// </summary>
        public void acAttachmentAdd()
        {
            // FileName is cleared so the dialog does not offer the path chosen last time.
            openAttachFileDialog.Title = "Выберите файл вложения";
            openAttachFileDialog.FileName = "";
            if (openAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                // The new row holds the full local path in FileName and stays in the Added state.
                // The file itself is read only when acSaveAttachment inserts it. ID is left unset
                // until then.
                DataRow newRow = dtAttachment.NewRow();
                newRow["FileName"] = openAttachFileDialog.FileName;
                newRow["CreateDate"] = System.DateTime.Now;
                dtAttachment.Rows.Add(newRow);

                // At least one row now exists, so view and delete are enabled.
                btnAttachView.Enabled = true;
                btnAttachDelete.Enabled = true;
            }            
        }

        //
        // Сохранение вложения
        //
        private void acSaveAttachment()
        {
            // CreateDate comes from the database's current_timestamp at insert time, not from the
            // CreateDate the row got when it was added.
            string INSERTSQL = @"INSERT INTO consAttachmentOrganizationTable 
                                         (ID, FileName, OrganizationID, Data, CreateDate) VALUES 
                                         (@ID, @FileName, @OrganizationID, @Data, current_timestamp)";

            string DELETESQL = @"DELETE FROM consAttachmentOrganizationTable WHERE ID=@ID";

            // Two parameter lists are built once and refilled for each row: one holds only @ID for
            // deletes, and the other holds the insert's ID, file name and owning organization.
            SortedList sql_param_id = new SortedList();
            sql_param_id.Add("@ID", System.DBNull.Value);

            SortedList sql_param = new SortedList();
            sql_param.Add("@ID", System.DBNull.Value);
            sql_param.Add("@FileName", System.DBNull.Value);
            sql_param.Add("@OrganizationID", organizationID);

            Dictionary<string, byte[]> sql_param_blob = new Dictionary<string, byte[]>();
            // The empty array is a placeholder; each inserted row replaces @Data with the bytes of
            // its file.
            sql_param_blob.Add("@Data", new byte[0]);
            // GetChanges returns null when no row is added, modified or deleted, so nothing runs
            // for an untouched table.
            if (dtAttachment.GetChanges() != null)
            {                
                byte[] blob;
                //
                // Цикл по документам на удаление или добавление
                //
                // The table's own changed rows, so each one saved can be marked unchanged.
                foreach (DataRow dr in dtAttachment.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    // A row that was Added and then deleted before saving is removed from the
                    // table by ADO.NET, so it never reaches this branch and needs no SQL.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        try
                        {
                            // A Deleted row's current values cannot be read. RejectChanges
                            // restores the row so its ID can be taken for the DELETE.
                            dr.RejectChanges();
                            sql_param_id["@ID"] = dr["ID"];
                            query.ql.ExecuteNonQuery(DELETESQL, sql_param_id);
                            // Deleting and then accepting removes the row from dtAttachment, but
                            // only after the database delete succeeded. If the DELETE throws, the
                            // row stays restored and visible.
                            dr.Delete();
                            dr.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        // Skips the insert path below, which is meant only for added and modified
                        // rows.
                        continue;
                    }
                    try
                    {
                        // The key is kept in the row, so a later delete of it can find the record.
                        sql_param["@ID"] = dr["ID"] = Guid.NewGuid().ToString();
                        sql_param["@FileName"] = dr["FileName"];
                        // FileName must still be a readable local path. A missing file throws
                        // here, and the catch shows the file name.
                        blob = File.ReadAllBytes(dr["FileName"].ToString());
                        sql_param_blob["@Data"] = blob;

                        query.ql.ExecuteNonQuery(INSERTSQL, sql_param, sql_param_blob);                        
                        // Marks the row Unchanged, so the next save does not insert it again.
                        dr.AcceptChanges();
                    }
                    catch
                    {                        
                        MessageBox.Show("Ошибка при сохранении "+dr["FileName"].ToString());
                    }

                }
            }
            // A row whose insert failed above stays added, so the next save tries it again.
        }
        //
        // Удаление вложения
        //
        public void acAttachDel()
        {            
            // Only the first selected row is deleted, even when several are selected.
            int[] selRows = gvAttachment.GetSelectedRows();
            if (selRows.Length > 0)
            {
                if (MessageBox.Show("Вы действительно хотите удалить вложение?","Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataRow dr = gvAttachment.GetDataRow(selRows[0]);
                    // This only marks the row Deleted in dtAttachment; the database record is
                    // removed on the next acSaveAttachment. An Added row deleted here leaves the
                    // table at once.
                    dr.Delete();                    
                }
            }
        }

        //
        // Заполенить вложения
        //
        private void fillAttachment()
        {
            // A fresh, empty table is assigned first, so dtAttachment is not null if the query
            // below throws.
            dtAttachment = new DataTable();
            try
            {
                SortedList inParams = new SortedList();
                inParams.Add("@OrganizationID", organizationID);
                // The Data blob of every attachment is loaded along with the list, for this
                // organization only.
                dtAttachment = query.ql.ExecuteQuery(@"SELECT ID, FileName, OrganizationID , Data, CreateDate FROM consAttachmentOrganizationTable WHERE OrganizationID=@OrganizationID", inParams);

                gcAttachment.DataSource = dtAttachment;

                // View and delete are enabled only when at least one attachment exists.
                if (dtAttachment.Rows.Count > 0)
                {
                    btnAttachView.Enabled = true;
                    btnAttachDelete.Enabled = true;
                }
                else
                {
                    btnAttachView.Enabled = false;
                    btnAttachDelete.Enabled = false;
                }
                 
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Процедура для просмотра вложения
        /// </summary>
        public void acAttachView()
        {
            int[] selRows = gvAttachment.GetSelectedRows();
            if (selRows.Length > 0)
            {
                // An Added row has no stored data yet, so the local file it points to is opened
                // directly.
                if ((gvAttachment.GetDataRow(selRows[0])).RowState == DataRowState.Added)
                {
                    //Если файл только добавляется, то сразу открываем его
                    try
                    {
                        System.Diagnostics.Process.Start(gvAttachment.GetDataRow(selRows[0])["FileName"].ToString());
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                    return;
                }
                else
                {
                    saveAttachFileDialog.Title = "Сохранить файл вложения как...";
                    DataRow dr = gvAttachment.GetDataRow(gvAttachment.GetSelectedRows()[0]);
                    string s = dr["FileName"].ToString();
                    saveAttachFileDialog.FileName = s;
                    // The default extension is the text after the last dot. For example,
                    // "report.v2.pdf" gives "pdf", and a name with no dot gives the whole name.
                    string filter = ".";
                    string[] ext = s.Split(filter.ToCharArray());
                    saveAttachFileDialog.DefaultExt = ext.GetValue(ext.Length - 1).ToString();
                    // An empty ID from getSelectedAttachID skips the dialog, so nothing is written
                    // or opened.
                    if (getSelectedAttachID() != "" && saveAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
                    {                        
                        // The stored bytes are written to the chosen path first, and then that
                        // file is opened with the shell's default program.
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
            else 
                return;
        }
        //
        /// Просмотр вложений
        //
        private void selectAttachExecute(string attachmentID, string filename)
        {
            // The record is matched by its GUID key. If no row matches, Rows[0] throws, and the
            // catch shows the message without writing a file.
            string SQLText = @"SELECT * FROM consAttachmentOrganizationTable WHERE ID=@ID";
            try
            {
                SortedList inParams = new SortedList();
                inParams.Add("@ID", attachmentID);
                DataTable dt = query.ql.ExecuteQuery(SQLText, inParams);
               
                byte[] s = (byte[])dt.Rows[0]["Data"];
                File.WriteAllBytes(filename, s);
            
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }      
        }

        /// <summary>
        /// Процедура получения ИД текущего вложения
        /// </summary>
        private string getSelectedAttachID()
        {
            // Returns an empty string both when nothing is selected and when reading the row
            // throws. acAttachView treats an empty string as no selection.
            try
            {
                int[] selRow = gvAttachment.GetSelectedRows();

                string returnValue = "";
                if (selRow.Length > 0)
                {
                    DataRow dr = gvAttachment.GetDataRow(gvAttachment.GetSelectedRows()[0]);
                    return dr["ID"].ToString();
                }
                return returnValue;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Gives the same result as getSelectedAttachID: the selected row's ID, or an empty string.
        /// </summary>
        private string getSelectedDocumentID()
        {
            int[] selRow = gvAttachment.GetSelectedRows();

            string returnValue = "";
            if (selRow.Length > 0)
            {
                try
                {
                    DataRow dr = gvAttachment.GetDataRow(gvAttachment.GetSelectedRows()[0]);
                    returnValue = dr["ID"].ToString();
                }
                catch
                {
                    returnValue = "";
                }
            }
            return returnValue;
        }

        private void btnEditDocument_Click(object sender, EventArgs e)
        {
            acAttachView();
        }

        /// <summary>
        /// Reads the "Name" column of the selected attachment row and returns an empty string if
        /// nothing is selected or the read throws.
        /// </summary>
        private string getSelectedDocumentName()
        {
            int[] selRow = gvAttachment.GetSelectedRows();

            string returnValue = "";
            if (selRow.Length > 0)
            {
                try
                {
                    DataRow dr = gvAttachment.GetDataRow(gvAttachment.GetSelectedRows()[0]);
                    returnValue = dr["Name"].ToString();
                }
                catch
                {
                    returnValue = "";
                }
            }
            return returnValue;
        }

        private void btnDeleteDocument_Click(object sender, EventArgs e)
        {
            acAttachDel();
        }

        /// <summary>
        /// Each of these click handlers only switches tcUserInfo to the matching tab page.
        /// </summary>
        private void lblApplication_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpCommon;
        }

        private void peMap_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpAddress;
        }

        private void lblBank_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpBank;
        }

        private void lblDocument_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpDocuments;
        }

        private void lblCustomer_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpContactUser;
        }

        private void lblAccount_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpAccount;
        }

        private void peTemplate_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpTemplate;
        }

        private void lblDoc2Acc_Click(object sender, EventArgs e)
        {
            try
            {
                // The template identifier depends on the person type. If neither radio button is
                // checked, no form opens.
                if (rbPhisics.Checked)
                {
                    // The zero and the identifier string are passed through to formDocumentPrint
                    // as they stand.
                    formDocumentPrint fdp = new formDocumentPrint(query, 0, "47D44DDC-3A96-4c1d-BD03-9A32DCF07988");
                    fdp.ShowDialog(MainForm.Form);
                }
                if (rbUri.Checked)
                {
                    formDocumentPrint fdp = new formDocumentPrint(query, 0, "1D005978-8E4A-4304-8CB1-ABAC115ECC3E");
                    fdp.ShowDialog(MainForm.Form);
                }
            }
            catch
            {
                MessageBox.Show("Ошибка при создании шаблона!");
            }
        }

        private void lblDoc2reglabent_Click(object sender, EventArgs e)
        {
            try
            {
                formDocumentPrint fdp = new formDocumentPrint(query, 0, "97afa1a7-547f-4e7e-9be8-543685c2003b");
                fdp.ShowDialog(MainForm.Form);
            }
            catch
            {
                MessageBox.Show("Ошибка при создании шаблона!");
            }
        }

        private void peDirector_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpDirector;
        }

        private void beDirector_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // A blank row from dtDirectorEmployee is created only when no director row is held
                // yet, so formEmployee always gets a row to fill.
                if (drDirectorEmployee == null)
                {
                    drDirectorEmployee = dtDirectorEmployee.NewRow();
                }
                formEmployee fe = new formEmployee(query, drDirectorEmployee);
                if (fe.ShowDialog(MainForm.Form) == DialogResult.OK)
                {
                    // The director fields are refreshed only when the employee form returns OK.
                    acFillDirector();
                }
            }
            catch
            {
                MessageBox.Show("Ошибка при получении списка лиц!");
            }
        }

        private void formSupplierInfo_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void beTradingPlatform_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The argument 1 is passed to formTradingPlatform as it stands.
                formTradingPlatform ftp = new formTradingPlatform(query, 1);
                if (ftp.ShowDialog(MainForm.Form) == DialogResult.OK)
                {
                    // The chosen platform's name, link, INN and KPP are copied into the form. Its
                    // ID is kept in tradeID for the conclusion and transfer documents.
                    DataRow drTrad = ftp.Trade;
                    beTradingPlatform.Text = drTrad["Name"].ToString();
                    teLink.Text = drTrad["Link"].ToString();
                    teAccountINN.Text = drTrad["INN"].ToString();
                    teAccountKPP.Text = drTrad["KPP"].ToString();
                    // The ID goes through its string form, so a non-numeric value throws and shows
                    // the platform-selection error.
                    tradeID = Convert.ToInt32(drTrad["ID"].ToString());
                }
            }
            catch
            {
                MessageBox.Show("Ошибка при выборе торговой площадки!");
            }
        }

        private void btnConclusion_Click(object sender, EventArgs e)
        {
            try
            {
                int Sum;
                // The sum must be a whole number. For example, "1500" works, but "1500.50" or an
                // empty box throws here and is rethrown with a readable message for the outer
                // catch to show.
                try
                {
                    Sum = Convert.ToInt32(teAccountSum.Text);
                }
                catch
                {
                    throw new Exception("Введена неверная сумма!");
                }
                // The same template identifier, tradeID and sum are passed here as in
                // btnTransfer_Click, which repeats this method.
                formDocumentPrint fdp = new formDocumentPrint(query, 0, "D66BA00A-74BA-4322-8475-F1D20A52EF75", tradeID, Sum);
                fdp.ShowDialog(MainForm.Form);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                int Sum;
                try
                {
                    // Same whole-number parsing as btnConclusion_Click; a bad sum shows the same
                    // message.
                    Sum = Convert.ToInt32(teAccountSum.Text);
                }
                catch
                {
                    throw new Exception("Введена неверная сумма!");
                }
                formDocumentPrint fdp = new formDocumentPrint(query, 0, "D66BA00A-74BA-4322-8475-F1D20A52EF75", tradeID, Sum);
                fdp.ShowDialog(MainForm.Form);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
