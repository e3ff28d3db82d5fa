/*
 * Edits the organization record flagged IsMain=1 and its file attachments on a tabbed DevExpress
 * form. acSave gathers the editor values into named SQL parameters and runs one UPDATE, then calls
 * acSaveAttachment. For a shared organization it also runs a sync check before saving and a sync
 * save after. Attachments live in the dtAttachment table loaded by fillAttachment: acAttachmentAdd
 * and acAttachDel only change row states there, and nothing reaches the database until
 * acSaveAttachment walks those states. Saved attachments are viewed by writing their stored bytes
 * to a file the user picks and opening it, while unsaved ones open straight from their local path;
 * other handlers pick the director and responsible employee, open print forms and switch tab
 * pages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.Utils;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;

using Consulting.UserControls;
using KS.Gantt;
using NorleRen;
using ConsaltingCommon;
using System.Data.SqlClient;
namespace Consulting
{
    /// <summary>
    /// Форма отображения данных по информации об операторе
    /// </summary>
    public partial class formCustomerInfo : DevExpress.XtraEditors.XtraForm
    {      
        /// <summary>
        /// Сохранение информации об организации
        /// </summary>
        void acSave()
        {
            // Для расшаренных организации проверяем синхронизированы ли данные 
            // и имеются ли права на сохранение
            try
            {
                // The sync object is built on every save but used only for a shared organization.
                // Its ID comes from organizationID, while the sharedness test below uses
                // UserControlBase.OrgID().
                Sync.db_sync_local2global sobj = new Sync.db_sync_local2global();
                sobj.ID = organizationID;  
                sobj.SOT = Sync.ObjectType.Organization;
                sobj.flagfirstadd = false;
                bool isSync = false;
                // The check runs only when GroupID is positive and the organization is shared;
                // otherwise isSync stays false and the save is purely local.
                if ((UserControlBase.GroupID > 0) && (Sync.CheckSync.CheckIsShared(Sync.ObjectType.Organization, UserControlBase.OrgID()) == true))
                {
                    // CheckBeforeSave must pass before anything is written. The two handled error
                    // codes abort the whole save, attachments included, and any other result lets
                    // it go on and arms the sync save after the update.
                    Sync.db_sync_local2global.ErrorSync err = sobj.CheckBeforeSave();
                    if (err == Sync.db_sync_local2global.ErrorSync.DateNotIsActual)
                    {
                        MessageBox.Show("Информация на сервере была изменена с момента последней синхронизации. Синхронизируйте сведения перед изменением.");
                        return;
                    }
                    else if(err == Sync.db_sync_local2global.ErrorSync.HaveNotPermissons)
                    {
                        MessageBox.Show("У Вас нет прав на изменения информации об организации.");
                        return; 
                    }
                    isSync = true;
                }

                // Every listed column is overwritten on each save, and ChangeDate is taken from
                // the server clock. The row is picked by IsMain=1, not by organizationID, so every
                // row carrying that flag receives the same values.
                string sUpdate = @"UPDATE consOrganizationTable SET
		                            INN=@INN,
		                            KPP=@KPP,
                                    OKPO=@OKPO,
                                    OKATO=@OKATO,
                                    LevelID=@LevelID,
                                    TypeID=@TypeID,
		                            RoleID=@RoleID,
                                    FullName=@FullName,
		                            [Name]=@Name,
		                            Mail=@Mail,
		                            Phone=@Phone,
		                            Fax=@Fax,
		                            Country=@Country,
		                            Area=@Area,
                                    Region=@Region,
		                            City=@City,
		                            Street=@Street,
		                            Home=@Home,
		                            Office=@Office,
		                            PostCode=@PostCode,
		                            isEqualAddress=@isEqualAddress,
		                            pCountry=@pCountry,
		                            pRegion=@pRegion,
                                    pArea=@pArea,
		                            pCity=@pCity,
		                            pStreet=@pStreet,
		                            pHome=@pHome,
		                            pOffice=@pOffice,
		                            pPostCode=@pPostCode,
		                            SettlementAccount=@SettlementAccount,
		                            PersonalAccount=@PersonalAccount,
		                            CorrespondentAccount=@CorrespondentAccount,
		                            BIK=@BIK,
		                            BankName=@BankName,
		                            BankAddress=@BankAddress,
		                            EmployeeEcpID=@EmployeeID,
                                    DirectorID=@DirectorID,

		                            OGRN=@OGRN,
		                            
                                    KLADR=@KLADR,
		                            Vilage=@Vilage,
		                            GMT=@GMT,

		                            pKLADR=@pKLADR,
		                            pVilage=@pVilage,
		                            pGMT=@pGMT,
                                    Basis=@Basis,
                                    DirectorBasis=@DirectorBasis,
                                    ChangeDate=current_timestamp
	                            WHERE
		                            IsMain=1";

                // SortedList keeps parameters by key, so the order of Add calls does not matter,
                // but Add throws on a duplicate key; that exception lands in the outer catch and
                // the whole save is reported as failed.
                SortedList sl = new SortedList();

                // Each text editor follows the same rule: an empty string becomes DBNull, so the
                // column is stored as NULL rather than as an empty string. For example, a blank
                // teINN gives @INN = DBNull.
                if (!string.IsNullOrEmpty(teDirectorBasis.Text))
                    sl.Add("@DirectorBasis", teDirectorBasis.Text);
                else
                    sl.Add("@DirectorBasis", DBNull.Value);

                if (!string.IsNullOrEmpty(teBasis.Text))
                    sl.Add("@Basis", teBasis.Text);
                else
                    sl.Add("@Basis", DBNull.Value);

                if (!string.IsNullOrEmpty(teINN.Text))
                    sl.Add("@INN", teINN.Text);
                else
                    sl.Add("@INN", DBNull.Value);

                if (!string.IsNullOrEmpty(teKPP.Text))
                    sl.Add("@KPP", teKPP.Text);
                else
                    sl.Add("@KPP", DBNull.Value);

                if (!string.IsNullOrEmpty(teOKPO.Text))
                    sl.Add("@OKPO", teOKPO.Text);
                else
                    sl.Add("@OKPO", DBNull.Value);

                if (!string.IsNullOrEmpty(teOKATO.Text))
                    sl.Add("@OKATO", teOKATO.Text);
                else
                    sl.Add("@OKATO", DBNull.Value);

                // Lookup values are passed as EditValue without conversion and without the
                // empty-text check used for the text fields.
                sl.Add("@LevelID", luLevelType.EditValue);
                sl.Add("@TypeID", luOrganizationType.EditValue);
                sl.Add("@RoleID", luRole.EditValue);

                if (!string.IsNullOrEmpty(teFullName.Text))
                    sl.Add("@FullName", teFullName.Text);
                else
                    sl.Add("@FullName", DBNull.Value);

                if (!string.IsNullOrEmpty(teName.Text))
                    sl.Add("@Name", teName.Text);
                else
                    sl.Add("@Name", DBNull.Value);

                if (!string.IsNullOrEmpty(teEmail.Text))
                    sl.Add("@Mail", teEmail.Text);
                else
                    sl.Add("@Mail", DBNull.Value);

                if (!string.IsNullOrEmpty(tePhone.Text))
                    sl.Add("@Phone", tePhone.Text);
                else
                    sl.Add("@Phone", DBNull.Value);

                if (!string.IsNullOrEmpty(teFax.Text))
                    sl.Add("@Fax", teFax.Text);
                else
                    sl.Add("@Fax", DBNull.Value);

                if (!string.IsNullOrEmpty(teCountry.Text))
                    sl.Add("@Country", teCountry.Text);
                else
                    sl.Add("@Country", DBNull.Value);

                if (!string.IsNullOrEmpty(teRegion.Text))
                    sl.Add("@Region", teRegion.Text);
                else
                    sl.Add("@Region", DBNull.Value);

                if (!string.IsNullOrEmpty(teArea.Text))
                    sl.Add("@Area", teArea.Text);
                else
                    sl.Add("@Area", DBNull.Value);

                if (!string.IsNullOrEmpty(teCity.Text))
                    sl.Add("@City", teCity.Text);
                else
                    sl.Add("@City", DBNull.Value);

                if (!string.IsNullOrEmpty(teStreet.Text))
                    sl.Add("@Street", teStreet.Text);
                else
                    sl.Add("@Street", DBNull.Value);

                if (!string.IsNullOrEmpty(teHome.Text))
                    sl.Add("@Home", teHome.Text);
                else
                    sl.Add("@Home", DBNull.Value);

                if (!string.IsNullOrEmpty(teOffice.Text))
                    sl.Add("@Office", teOffice.Text);
                else
                    sl.Add("@Office", DBNull.Value);

                if (!string.IsNullOrEmpty(tePostCode.Text))
                    sl.Add("@PostCode", tePostCode.Text);
                else
                    sl.Add("@PostCode", DBNull.Value);

                // The physical address comes from its own editors only when ceEqual is unchecked.
                if (!ceEqual.Checked)
                {
                    sl.Add("@isEqualAddress", false);

                    if (!string.IsNullOrEmpty(pteCountry.Text))
                        sl.Add("@pCountry", pteCountry.Text);
                    else
                        sl.Add("@pCountry", DBNull.Value);

                    if (!string.IsNullOrEmpty(pteRegion.Text))
                        sl.Add("@pRegion", pteRegion.Text);
                    else
                        sl.Add("@pRegion", DBNull.Value);

                    if (!string.IsNullOrEmpty(pteArea.Text))
                        sl.Add("@pArea", pteArea.Text);
                    else
                        sl.Add("@pArea", DBNull.Value);

                    if (!string.IsNullOrEmpty(pteCity.Text))
                        sl.Add("@pCity", pteCity.Text);
                    else
                        sl.Add("@pCity", DBNull.Value);

                    if (!string.IsNullOrEmpty(pteStreet.Text))
                        sl.Add("@pStreet", pteStreet.Text);
                    else
                        sl.Add("@pStreet", DBNull.Value);

                    if (!string.IsNullOrEmpty(pteHome.Text))
                        sl.Add("@pHome", pteHome.Text);
                    else
                        sl.Add("@pHome", DBNull.Value);

                    if (!string.IsNullOrEmpty(pteOffice.Text))
                        sl.Add("@pOffice", pteOffice.Text);
                    else
                        sl.Add("@pOffice", DBNull.Value);

                    if (!string.IsNullOrEmpty(ptePostCode.Text))
                        sl.Add("@pPostCode", ptePostCode.Text);
                    else
                        sl.Add("@pPostCode", DBNull.Value);
                }
                else
                {
                    // With ceEqual checked, the physical parameters reuse the legal ones already
                    // in the list, so a blank legal city also stores a NULL physical city. This
                    // relies on @Country through @PostCode having been added above; read any
                    // earlier, the SortedList indexer would return null for the missing keys.
                    sl.Add("@isEqualAddress", true);
                    sl.Add("@pCountry", sl["@Country"]);
                    sl.Add("@pRegion", sl["@Region"]);
                    sl.Add("@pArea", sl["@Area"]);
                    sl.Add("@pCity", sl["@City"]);
                    sl.Add("@pStreet", sl["@Street"]);
                    sl.Add("@pHome", sl["@Home"]);
                    sl.Add("@pOffice", sl["@Office"]);
                    sl.Add("@pPostCode", sl["@PostCode"]);
                }

                if (!string.IsNullOrEmpty(teSettlementAccount.Text))
                    sl.Add("@SettlementAccount", teSettlementAccount.Text);
                else
                    sl.Add("@SettlementAccount", DBNull.Value);

                if (!string.IsNullOrEmpty(tePersonalAccount.Text))
                    sl.Add("@PersonalAccount", tePersonalAccount.Text);
                else
                    sl.Add("@PersonalAccount", DBNull.Value);

                if (!string.IsNullOrEmpty(teCorrespondentAccount.Text))
                    sl.Add("@CorrespondentAccount", teCorrespondentAccount.Text);
                else
                    sl.Add("@CorrespondentAccount", DBNull.Value);

                if (!string.IsNullOrEmpty(teBik.Text))
                    sl.Add("@BIK", teBik.Text);
                else
                    sl.Add("@BIK", DBNull.Value);

                if (!string.IsNullOrEmpty(teBankName.Text))
                    sl.Add("@BankName", teBankName.Text);
                else
                    sl.Add("@BankName", DBNull.Value);

                if (!string.IsNullOrEmpty(teBankAddress.Text))
                    sl.Add("@BankAddress", teBankAddress.Text);
                else
                    sl.Add("@BankAddress", DBNull.Value);

                if (!string.IsNullOrEmpty(tePosition.Text))
                    sl.Add("@Position", tePosition.Text);
                else
                    sl.Add("@Position", DBNull.Value);

                if (!string.IsNullOrEmpty(teContactEmail.Text))
                    sl.Add("@ContactMail", teContactEmail.Text);
                else
                    sl.Add("@ContactMail", DBNull.Value);

                if (!string.IsNullOrEmpty(teContactPhone.Text))
                    sl.Add("@ContactPhone", teContactPhone.Text);
                else
                    sl.Add("@ContactPhone", DBNull.Value);

                // employeeID and directorID are passed as the fields hold them, with no DBNull
                // mapping.
                sl.Add("@EmployeeID", employeeID);
                sl.Add("@DirectorID", directorID);

                if (!string.IsNullOrEmpty(teOGRN.Text))
                    sl.Add("@OGRN", teOGRN.Text);
                else
                    sl.Add("@OGRN", DBNull.Value);

                if (!string.IsNullOrEmpty(teKLADR.Text))
                    sl.Add("@KLADR", teKLADR.Text);
                else
                    sl.Add("@KLADR", DBNull.Value);

                if (!string.IsNullOrEmpty(teGMT.Text))
                    sl.Add("@GMT", teGMT.Text);
                else
                    sl.Add("@GMT", DBNull.Value);

                if (!string.IsNullOrEmpty(teVilage.Text))
                    sl.Add("@Vilage", teVilage.Text);
                else
                    sl.Add("@Vilage", DBNull.Value);

                // The physical KLADR, GMT and settlement values are read from their own editors
                // whether or not ceEqual is checked, unlike the rest of the physical address.
                if (!string.IsNullOrEmpty(pteKLADR.Text))
                    sl.Add("@pKLADR", pteKLADR.Text);
                else
                    sl.Add("@pKLADR", DBNull.Value);

                if (!string.IsNullOrEmpty(pteGMT.Text))
                    sl.Add("@pGMT", pteGMT.Text);
                else
                    sl.Add("@pGMT", DBNull.Value);

                if (!string.IsNullOrEmpty(pteVilage.Text))
                    sl.Add("@pVilage", pteVilage.Text);
                else
                    sl.Add("@pVilage", DBNull.Value);

                // The organization update runs first and attachments second, with no shared
                // transaction. acSaveAttachment catches its own per-row errors, so a failed
                // attachment leaves the organization row already changed.
                UserControlBase.query.ql.ExecuteNonQuery(sUpdate, sl);
                //Сохранение вложенных файлов
                acSaveAttachment();

                // The global sync save happens only after both local writes; an exception in
                // either one skips it.
                if (isSync == true)
                    sobj.SaveToDB();
            }
            catch
            {
                // Any exception in the steps above ends here with one generic message, so the
                // exact cause is not shown.
                MessageBox.Show("Ошибка сохранения информации!");
            }            
        }

        /// <summary>
        /// Toggling ceEqual only enables or disables the physical address editors; the copying of
        /// the legal address is done in acSave.
        /// </summary>
        private void ceEqual_CheckedChanged(object sender, EventArgs e)
        {
            if (ceEqual.Checked)
            {
                enabledPhisicalAddress(false);
            }
            else
                enabledPhisicalAddress(true);
        }

        /// <summary>
        /// Sets Enabled, not Visible. When false, the physical address editors, the link label and
        /// the KLADR, OKATO, GMT and settlement editors stay on screen but cannot be edited.
        /// </summary>
        private void enabledPhisicalAddress(bool visibility)
        {
            lnkPhisicalAddress.Enabled = visibility;
            pteArea.Enabled = visibility;
            pteCountry.Enabled = visibility;
            pteRegion.Enabled = visibility;
            pteArea.Enabled = visibility;
            pteCity.Enabled = visibility;
            pteStreet.Enabled = visibility;
            pteHome.Enabled = visibility;
            pteOffice.Enabled = visibility;
            ptePostCode.Enabled = visibility;
            pteKLADR.Enabled = visibility;
            pteOKATO.Enabled = visibility;
            pteGMT.Enabled = visibility;
            pteVilage.Enabled = visibility;
        }

        /// <summary>
        /// The completion button only saves; nothing here closes the form.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            acSave();
        }

        private void btnDocumentAdd_Click(object sender, EventArgs e)
        {
            acAttachmentAdd();
        }

        /// <summary>
        /// Only the chosen file's full local path and the current time go into a new row. Its ID
        /// stays empty and no bytes are read until acSaveAttachment inserts it. The row stays in
        /// the Added state, and acAttachView uses that state to open it from disk.
        /// </summary>
        public void acAttachmentAdd()
        {
            // Имя файла-источника
            openAttachFileDialog.Title = "Выберите файл вложения";

            // FileName is cleared so the dialog does not start with the previous choice.
            openAttachFileDialog.FileName = "";
            if (openAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
            {
                // CreateDate set here is for the grid only; the INSERT in acSaveAttachment stores
                // its own current_timestamp.
                DataRow drTemp = dtAttachment.NewRow();
                drTemp["FileName"] = openAttachFileDialog.FileName;
                // Запись даты создания
                drTemp["CreateDate"] = DateTime.Now;
                dtAttachment.Rows.Add(drTemp);

                // Viewing and deleting become possible as soon as one row exists.
                btnAttachView.Enabled = true;
                btnAttachDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the pending attachment changes in dtAttachment to the database row by row and
        /// accepts each change that succeeds. The parameter lists are built once with placeholder
        /// values and overwritten for every row.
        /// </summary>
        void acSaveAttachment()
        {
            // Создание вложения
            string insertNew = @"INSERT INTO consAttachmentOrganizationTable 
                                         (ID, FileName, OrganizationID, Data, CreateDate) VALUES 
                                         (@ID, @FileName, @OrganizationID, @Data, current_timestamp)";

            // Удаление вложения
            string deleteAttach = @"DELETE FROM consAttachmentOrganizationTable WHERE ID=@ID";

            // Объявление входных параметров для удаление вложения
            SortedList sl = new SortedList();
            sl.Add("@ID", DBNull.Value);

            //Объявление входных параметров для вложения объекта
            SortedList d = new SortedList();
            d.Add("@ID", DBNull.Value);
            d.Add("@FileName", DBNull.Value);
            // Every inserted attachment is linked to organizationID.
            d.Add("@OrganizationID", organizationID);

            // Объявление бинарных входных параметров для вложения объекта
            Dictionary<string, byte[]> d2 = new Dictionary<string, byte[]>();
            // Data holds an empty array until a file is read. Binary parameters go in their own
            // dictionary to the three-argument ExecuteNonQuery.
            d2.Add("@Data", new byte[0]);
            // GetChanges returns null when nothing was added or deleted. The loop goes over the
            // table's own changed rows, so each one saved can be marked unchanged.
            if (dtAttachment.GetChanges() != null)
            {
                // Select returns an array, so changing row states inside the loop does not disturb
                // the iteration. A row that was added and then deleted before saving is removed by
                // Delete at once and never shows up here.
                foreach (DataRow dr in dtAttachment.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        try
                        {
                            // A deleted row's values cannot be read, so RejectChanges brings it
                            // back to read its ID; after the database delete, Delete and
                            // AcceptChanges drop it from the table. If the query throws, the row
                            // stays restored as unchanged and appears again in the grid.
                            dr.RejectChanges();
                            sl["@ID"] = dr["ID"];
                            UserControlBase.query.ql.ExecuteNonQuery(deleteAttach, sl);
                            dr.Delete();
                            dr.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Every changed row that is not deleted is inserted as a new record with
                        // a new key and its file read from disk.
                        try
                        {
                            // The key is kept in the row, so a later delete of it can find the record.
                            d["@ID"] = dr["ID"] = Guid.NewGuid().ToString();
                            d["@FileName"] = dr["FileName"];
                            // FileName holds the full path picked in acAttachmentAdd, so the file
                            // must still exist there at save time; a missing file lands in the
                            // catch below, whose message names the row's file.
                            byte[] bin = File.ReadAllBytes(dr["FileName"].ToString());
                            d2["@Data"] = bin;
                            UserControlBase.query.ql.ExecuteNonQuery(insertNew, d, d2);
                            // AcceptChanges marks the row unchanged so the next save does not
                            // insert it again.
                            dr.AcceptChanges();
                        }
                        catch
                        {
                            MessageBox.Show("Ошибка при сохранении " + dr["FileName"].ToString());
                        }
                    }
                }
            }

            // A row whose insert failed above stays added, so the next save tries it again.
        }

        /// <summary>
        /// Удаление вложения
        /// </summary>
        public void acAttachDel()
        {
            // Only the first selected grid row is handled. Delete on a loaded row just marks it
            // Deleted for acSaveAttachment; on a row still in the Added state it removes the row
            // at once, so nothing is sent to the database.
            int[] iselected = gvAttachment.GetSelectedRows();
            if (iselected.Length != 0)
            {
                if (MessageBox.Show("Вы действительно хотите удалить вложение?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    DataRow dr = gvAttachment.GetDataRow(iselected[0]);
                    dr.Delete();
                }
            }
        }

        //Добавление вложения в таблицу на форме
        void fillAttachment()
        {
            // The field is replaced by an empty table first, so if the query throws, dtAttachment
            // is empty while the grid keeps its old source. The query also loads the Data column,
            // so the bytes of every attachment are held in memory.
            dtAttachment = new DataTable();
            try
            {
                SortedList d = new SortedList();
                d.Add("@OrganizationID", organizationID);
                dtAttachment = UserControlBase.query.ql.ExecuteQuery(@"SELECT ID, FileName, OrganizationID , Data, CreateDate FROM consAttachmentOrganizationTable WHERE OrganizationID=@OrganizationID", d);
                gcAttachment.DataSource = dtAttachment;
                // The view and delete buttons follow whether any attachment exists.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Просмотр вложения
        /// </summary>
        public void acAttachView()
        {
            // Only the first selected row is viewed.
            int[] iselected = gvAttachment.GetSelectedRows();
            if (iselected.Length != 0)
            {
                // Проверка новая ли запись вложения
                if (gvAttachment.GetDataRow(iselected[0]).RowState == DataRowState.Added)
                {
                    // An unsaved row has no stored bytes, so its local path is opened with the
                    // program the shell associates with it.
                    try
                    {
                        Process process = Process.Start(gvAttachment.GetDataRow(iselected[0])["FileName"].ToString());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // A saved row is first written out to a file the user picks, then opened from
                    // there.
                    saveAttachFileDialog.Title = "Сохранить файл вложения как...";
                    DataRow dr = gvAttachment.GetDataRow(gvAttachment.GetSelectedRows()[0]);
                    // Построим строку имени файла для сохранения из имени полученного из БД
                    string nameFromDB = dr["FileName"].ToString();
                    // Установим в окно сохранения имя 
                    saveAttachFileDialog.FileName = nameFromDB;
                    // Построим расширение для окна сохранения из имени полученного из БД
                    string strPoint = ".";
                    // The default extension is the text after the last dot: 'report.v2.docx'
                    // splits into report, v2 and docx and gives 'docx'. A name with no dot yields
                    // the whole name.
                    string[] arr_name = nameFromDB.Split(strPoint.ToCharArray());
                    // Установим расширение в окно сохранения
                    saveAttachFileDialog.DefaultExt = arr_name.GetValue(arr_name.Length - 1).ToString();
                    // An empty ID from getSelectedAttachID means no selection or a failed read,
                    // and then the dialog is not shown at all.
                    if ((getSelectedAttachID() != "") && (saveAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK))
                    {
                        // selectAttachExecute reports its own errors and returns nothing, so the
                        // opening below runs even when writing failed.
                        selectAttachExecute(System.Convert.ToString(getSelectedAttachID()), saveAttachFileDialog.FileName);
                        try
                        {
                            Process process = Process.Start(saveAttachFileDialog.FileName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Сохранение документа на локальной машине
        /// </summary>
        /// <param name="attachmentID"></param>
        void selectAttachExecute(string attachmentID, string filename)
        {
            // Reads the stored row by ID and writes its Data bytes to filename, replacing any file
            // there. No matching row makes Rows[0] throw, and a NULL Data fails the byte[] cast;
            // both end in the message box.
            string query = @"SELECT * FROM consAttachmentOrganizationTable WHERE ID=@ID";
            try
            {
                SortedList sl = new SortedList();
                sl.Add("@ID", attachmentID);
                // Создание таблицы DataTable
                DataTable dataTable = UserControlBase.query.ql.ExecuteQuery(query, sl);
                // Перевод поля Data из описанной выше таблицы в бинарный массив
                byte[] binfile = (byte[])dataTable.Rows[0]["Data"];
                // Сохранение вложения на машине
                File.WriteAllBytes(filename, binfile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the ID of the first selected attachment, or an empty string when nothing is
        /// selected or reading the row throws. An unsaved row's ID is DBNull, whose ToString is
        /// empty, so it also gives an empty string.
        /// </summary>
        string getSelectedAttachID()
        {
            try
            {            
                int[] iselected = gvAttachment.GetSelectedRows();
                string sId = "";
                if (iselected.Length != 0)
                {
                    DataRow dr = gvAttachment.GetDataRow(gvAttachment.GetSelectedRows()[0]);

                    return dr["ID"].ToString();
                }

                return sId;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Gives the same result as getSelectedAttachID, but only the row read sits inside the try.
        /// </summary>
        string getSelectedDocumentID()
        {
            int[] iselected = gvAttachment.GetSelectedRows();
            string sId = "";
            if (iselected.Length != 0)
            {
                try
                {
                    DataRow dr = gvAttachment.GetDataRow(gvAttachment.GetSelectedRows()[0]);

                    sId= dr["ID"].ToString();
                }
                catch
                {
                    sId = "";
                }
            }
            return sId;
        }

        /// <summary>
        /// Opens or exports the selected attachment through acAttachView.
        /// </summary>
        private void btnEditDocument_Click(object sender, EventArgs e)
        {
            acAttachView();
        }

        /// <summary>
        /// Reads the Name column of the first selected row; any exception from the lookup gives an
        /// empty string.
        /// </summary>
        string getSelectedDocumentName()
        {
            int[] iselected = gvAttachment.GetSelectedRows();
            string sId = "";
            if (iselected.Length != 0)
            {
                try
                {
                    DataRow dr = gvAttachment.GetDataRow(gvAttachment.GetSelectedRows()[0]);

                    sId = dr["Name"].ToString();
                }
                catch
                {
                    sId = "";
                }
            }
            return sId;
        }

        private void btnDeleteDocument_Click(object sender, EventArgs e)
        {
            acAttachDel();
        }

        /// <summary>
        /// These label and picture clicks only switch the page of tcUserInfo.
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

        private void lblDoc2Acc_Click(object sender, EventArgs e)
        {
            try 
            {
                // Opens formDocumentPrint modally with the shared query object, 0 and a fixed
                // identifier string. Any exception from building or showing it gives the template
                // error message.
                formDocumentPrint fdp = new formDocumentPrint(UserControlBase.query,0,"eb8c6a5c-fccb-497d-b7a4-8dce5f39853b");
                fdp.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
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
                // Same as lblDoc2Acc_Click with a different fixed identifier.
                formDocumentPrint fdp = new formDocumentPrint(UserControlBase.query, 0, "97afa1a7-547f-4e7e-9be8-543685c2003b");
                fdp.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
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
                // The row is created once from dtDirectorEmployee.NewRow() and reused on later
                // clicks; it is never added to the table. formEmployee works on it, and only an OK
                // result refreshes the director through acFillDirector.
                if (drDirectorEmployee == null)
                {
                    drDirectorEmployee = dtDirectorEmployee.NewRow();
                }
                formEmployee formDirectorEmployee = new formEmployee(UserControlBase.query, drDirectorEmployee);
                if (formDirectorEmployee.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
                {
                    acFillDirector();
                }
            }
            catch
            {
                MessageBox.Show("Ошибка при получении списка лиц!");
            }
        }

        private void formCustomerInfo_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void beResourcesSelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Same pattern for the responsible employee: drEmployee is created from dtEmployee
                // on first use, and acFillEmployee runs only when the dialog returns OK.
                if (drEmployee == null)
                {
                    drEmployee = dtEmployee.NewRow();
                }
                formEmployee formEmployee = new formEmployee(UserControlBase.query, drEmployee);
                if (formEmployee.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
                {
                    acFillEmployee();
                }
            }
            catch
            {
                MessageBox.Show("Ошибка при получении списка лиц!");
            }
        }

        /// <summary>
        /// Выбор лица ответственного за абонентский комплект
        /// </summary>
        bool acSelectEmployee()
        {
            // Joins last, first and second name with spaces into EmployeeName, next to all
            // employee columns, for the employee whose ID is the EmployeeEcpID of the IsMain=1
            // organization.
            string selectCommand = @"SELECT LastName || ' ' || FirstName || ' ' || SecondName as EmployeeName, * FROM consEmployeeTable WHERE ID=
                                          (SELECT EmployeeEcpID FROM consOrganizationTable WHERE IsMain=1)";
            try
            {
                // dtEmployee is replaced before Rows[0] is read. With no match it then holds an
                // empty table, drEmployee keeps its previous value, and the method returns false.
                dtEmployee = UserControlBase.query.ql.ExecuteQuery(selectCommand, (SortedList)null);
                drEmployee = dtEmployee.Rows[0];
                acFillEmployee();
            }
            catch
            { 
                // Any failure, including one inside acFillEmployee, returns false with no message;
                // true comes only after the display was filled.
                return false;
            }

            return true;
        }
    }
}
