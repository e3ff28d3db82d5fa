/*
 * Shows a ribbon form for adding or editing one employee of the current organization, together
 * with the employee's file attachments and template-based documents. The parameterless constructor
 * opens an empty form, and the ID constructor loads the stored row through fillData.
 * Navigation-bar clicks switch the hidden tab pages, reload that page's grid and let
 * ShowHeaderButton pick the matching ribbon group. Every save button runs editData, which
 * validates the fields, checks sync rights, inserts or updates consEmployeeTable, writes the
 * queued attachments and closes the form. Adding a document for an unsaved employee creates a
 * placeholder row that FormClosing removes unless editData has set employeeAdd.
 */
namespace Consulting
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Consulting.Properties;
    using Consulting.Sync;
    using Consulting.UserControls;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTab;

    public class formResourcesEdit : RibbonForm
    {
        /// <summary>
        /// Null for a new employee until editData or TemplateAdd assigns a fresh GUID. Attachment
        /// and document rows use it as their UserID.
        /// </summary>
        private string EmployeeID;
        /// <summary>
        /// DocumentID and DocumentPath receive the ID and Name column of the document row that
        /// acDocumentDel or FormClosing is about to delete.
        /// </summary>
        public string DocumentID;
        public string DocumentPath;
        /// <summary>
        /// Set when an attachment is added or deleted. In edit mode editData calls SaveAttachment
        /// only while this is true.
        /// </summary>
        private bool attachEdit;
        /// <summary>
        /// Once true, fillAttachment rebinds the in-memory table instead of reloading it from the
        /// database, so queued additions and deletions stay visible.
        /// </summary>
        private bool attachAdd;
        /// <summary>
        /// Holds the number of queued attachment rows while editData inserts them for a new
        /// employee.
        /// </summary>
        private int count;
        /// <summary>
        /// True while a placeholder employee row inserted by TemplateAdd exists. editData then
        /// updates that row instead of inserting a new one, and FormClosing deletes it if the
        /// employee was never saved.
        /// </summary>
        private bool templateAdd;
        /// <summary>
        /// Set after a document was printed for the placeholder employee, so that FormClosing also
        /// deletes that document's row.
        /// </summary>
        private bool tempAdd;
        /// <summary>
        /// Set by editData once the new-employee branch has written the row. This stops FormClosing
        /// from deleting the placeholder.
        /// </summary>
        private bool employeeAdd;
        /// <summary>
        /// Holds one of two fixed texts chosen from the checkbox. fillData ticks the checkbox only
        /// when the stored value equals the first text.
        /// </summary>
        private string roleAndRight;

        /// <summary>
        /// Both flags are filled by CheckSync.CheckIsShared in the Load handler. flag_can_edit
        /// gates the editing buttons and the document actions.
        /// </summary>
        public bool flag_can_read;
        public bool flag_can_edit;


        private IContainer components= null;
        private XtraTabControl tcResource;
        private XtraTabPage tpEmployee;
        private GroupControl gcPrivateData;
        private LabelControl lcLastName;
        private TextEdit teLastName;
        private TextEdit teFirstName;
        private LabelControl lcFirstName;
        private TextEdit teSecondName;
        private LabelControl lcSecondName;
        private GroupControl gcContactInfo;
        private TextEdit teEmail;
        private LabelControl lcEmail;
        private TextEdit tePhoneNumber;
        private LabelControl lcPhone;
        private GroupControl gcPassportData;
        private TextEdit tePassportSeries;
        private LabelControl lcPassportSeries;
        private LabelControl lcPassportNumber;
        private TextEdit tePassportNumber;
        private GroupControl gcWorkInfo;
        private TextEdit tePosition;
        private LabelControl lcPost;
        private XtraTabPage tpEmb;
        private GridControl gridAttachRes;
        private GridView gvAttachRes;
        private GridColumn AttchFileName;
        private GridColumn AttchCreateDate;
        private GridColumn AttchID;
        private SaveFileDialog saveAttachFileDialog;
        private OpenFileDialog openAttachFileDialog;
        private XtraTabPage tpDoc;
        private GridView gvDoc;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gcDocName;
        private GridColumn gcCreateDate;
        private GridControl gridControl1;
        private GridView gridView2;
        private GridColumn ID;
        private GridColumn NameDoc;
        private GridColumn CreateDate;
        private GridColumn Type;
        private RibbonControl rbResourceEdit;
        private RibbonPage rpEmployee;
        private RibbonPageGroup rpgEmployeeAction;
        private SplitContainerControl scResourceEdit;
        private NavBarControl nbcResourceEdit;
        private NavBarGroup nbgResourceEdit;
        private NavBarItem nbiEmployee;
        private NavBarItem nbiTemplate;
        private NavBarItem nbiDocuments;
        private PanelControl pcResourceEdit;
        private PictureEdit peUserType;
        private LabelControl lcMeaning;
        private LabelControl lcTitle;
        private BarButtonItem btnSave;
        private RibbonPageGroup rpgAttachmentAction;
        private RibbonPageGroup rpgDocumentAction;
        private BarButtonItem btnClose;
        private BarButtonItem btnAttachmentAdd;
        private BarButtonItem btnAttachmentLook;
        private BarButtonItem btnDeleteAttachment;
        private BarButtonItem btnDocumentAdd;
        private BarButtonItem btnDocumentEdit;
        private BarButtonItem btnDeleteDocument;
        private ApplicationMenu applicationMenu1;
        private BarButtonItem btnLargeSave;
        private BarButtonItem btnLargeClose;
        private XtraScrollableControl scrResourseEdit;
        private GridControl gcDoc;
        private CheckEdit cheGoskontract;

        /// <summary>
        /// Format templates whose {0} is replaced by an attachment ID through string.Format in
        /// selectAttachExecute and deleteAttachExecute.
        /// </summary>
        public string qstrAttach = "select * from consAttachmentUserTable where ID = '{0}'";
        public string qdstrAttachment = "delete from consAttachmentUserTable where ID = '{0}'";

        /// <summary>
        /// In-memory attachment list bound to gridAttachRes. New rows stay in the Added state until
        /// they are saved, and deleted rows stay Deleted until SaveAttachment writes the change.
        /// </summary>
        private DataTable dtUserAttachment = new DataTable();

        /// <summary>
        /// Add mode: EmployeeID stays null, so the first save takes the insert branch of editData.
        /// Opening the attachments page calls fillAttachment, which, while attachAdd is false,
        /// replaces this table with a query result whose columns are FileName, CreateDate and ID.
        /// </summary>
        public formResourcesEdit()
        {
            this.InitializeComponent();
            this.count = 0;
            this.dtUserAttachment.Columns.Add("AttchFileName", typeof(string));
            this.dtUserAttachment.Columns.Add("CreateDate", typeof(string));
            this.rpgEmployeeAction.Visible = true;
            this.rpgAttachmentAction.Visible = false;
            this.rpgDocumentAction.Visible = false;
            if (UserControlBase.userType == userTypes.customer)
            {
                this.peUserType.Image = Resources.type_customer;
            }
            else
            {
                this.peUserType.Image = Resources.type_supplier;
            }
            // Tab headers are hidden, so pages change only through the navigation-bar handlers.
            this.tcResource.ShowTabHeader = DefaultBoolean.False;
            base.Text = "Добавление сотрудника";
            this.lcMeaning.Text = "Добавление сотрудника";

        }

        /// <summary>
        /// Edit mode: the row is loaded into the editors first, then EmployeeID is set so that
        /// every save updates this ID.
        /// </summary>
        public formResourcesEdit(string ID)
        {
            this.InitializeComponent();
            this.fillData(ID);
            this.EmployeeID = ID;
            this.attachEdit = false;
            this.dtUserAttachment.Columns.Add("FileName", typeof(string));
            this.dtUserAttachment.Columns.Add("CreateDate", typeof(string));
            if (UserControlBase.userType == userTypes.customer)
            {
                this.peUserType.Image = Resources.type_customer;
            }
            else
            {
                this.peUserType.Image = Resources.type_supplier;
            }
            this.tcResource.ShowTabHeader = DefaultBoolean.False;
            base.Text = "Редактирование данных сотрудника";
            this.lcMeaning.Text = "Редактирование данных сотрудника";
        }

        private SortedList employeeParameters(string id)
        {
            SortedList dict = new SortedList();
            dict.Add("@FirstName", this.teFirstName.Text);
            dict.Add("@SecondName", this.teSecondName.Text);
            dict.Add("@LastName", this.teLastName.Text);
            dict.Add("@PassportSeries", this.tePassportSeries.Text);
            dict.Add("@PassportNumber", this.tePassportNumber.Text);
            dict.Add("@Position", this.tePosition.Text);
            dict.Add("@Email", this.teEmail.Text);
            dict.Add("@PhoneNumber", this.tePhoneNumber.Text);
            dict.Add("@ID", id);
            return dict;
        }

        /// <summary>
        /// Reads a single employee by ID and copies the first row into the editors. The checkbox is
        /// only ever set to true here, so it keeps its unchecked default for any other stored role.
        /// </summary>
        private void fillData(string ID)
        {
            string sql = "SELECT FirstName, SecondName, LastName,\r\n                                        PassportSeries, PassportNumber, Position, Email, PhoneNumber, roleAndRight\r\n                                        FROM consEmployeeTable WHERE ID = @ID";
            SortedList dict = new SortedList();
            dict.Add("@ID", ID);
            DataTable dt = new DataTable();
            try
            {
                dt = UserControlBase.query.ql.ExecuteQuery(sql, dict);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            this.teFirstName.Text = dt.Rows[0]["FirstName"].ToString();
            this.teSecondName.Text = dt.Rows[0]["SecondName"].ToString();
            this.teLastName.Text = dt.Rows[0]["LastName"].ToString();
            this.tePassportSeries.Text = dt.Rows[0]["PassportSeries"].ToString();
            this.tePassportNumber.Text = dt.Rows[0]["PassportNumber"].ToString();
            this.tePosition.Text = dt.Rows[0]["Position"].ToString();
            this.teEmail.Text = dt.Rows[0]["Email"].ToString();
            this.tePhoneNumber.Text = dt.Rows[0]["PhoneNumber"].ToString();
            // Only the exact text written by editData for a checked box matches. Any other value,
            // including an empty one, leaves the box unchecked.
            if(dt.Rows[0]["roleAndRight"].ToString() == "Сотрудник с правом подписи госконтракта")
            {
                this.cheGoskontract.Checked = true;
            }

            // Resets the ribbon to the employee page's group, matching the tab selected in
            // InitializeComponent.
            this.rpgEmployeeAction.Visible = true;
            this.rpgAttachmentAction.Visible = false;
            this.rpgDocumentAction.Visible = false;
        }

        /// <summary>
        /// The save path runs in this order: required-field check, optional sync check, role text,
        /// insert or update of the employee, attachment writes, sync upload, then close with OK.
        /// Any early return leaves the form open with whatever was already written.
        /// </summary>
        private void editData(string ID)
        {
            // All eight text fields are required. On failure nothing is written and the form stays
            // open.
            if (this.teFirstName.Text == "" || this.teSecondName.Text == "" || this.teLastName.Text == "" || this.tePassportSeries.Text == "" || this.tePassportNumber.Text == "" || this.tePosition.Text == "" || this.teEmail.Text == "" || this.tePhoneNumber.Text == "")
            {
                MessageBox.Show("Перед сохранением пользователя заполните все поля.", "Заполните все поля");
            }
            else
            {
                // Prepares a sync of the whole organization. SaveToDB runs at the end only when
                // the check below set can_Save.
                db_sync_local2global db = new db_sync_local2global();
                db.ID = UserControlBase.OrgID();
                db.SOT = ObjectType.Organization;
                db.flagfirstadd = false;
                bool can_Save = false;

                // The sync check applies only when the user belongs to a group (GroupID > 0) and
                // the organization is shared. Otherwise the save is local only and can_Save stays
                // false.
                if (UserControlBase.GroupID > 0 && CheckSync.CheckIsShared(ObjectType.Organization, UserControlBase.OrgID()))
                {
                    db_sync_local2global.ErrorSync err = db.CheckBeforeSave();

                    // Server data newer than the last sync stops the save before any database
                    // write.
                    if (err == db_sync_local2global.ErrorSync.DateNotIsActual)
                    {
                        MessageBox.Show("Информация на сервере была изменена с момента последней синхронизации. Синхронизируйте сведения перед изменением.");
                        return;
                    }

                    else if (err == db_sync_local2global.ErrorSync.HaveNotPermissons && !this.flag_can_edit)
                    {
                        MessageBox.Show("У Вас нет прав на изменения информации об организации.");
                        return;
                    }

                    can_Save = true;
                }

                if (cheGoskontract.Checked == true)
                {
                    roleAndRight = "Сотрудник с правом подписи госконтракта";
                }
                else
                {
                    roleAndRight = "Сотрудник без права подписи госконтракта";
                }

                // This branch covers a brand-new employee (ID null) and the placeholder created by
                // TemplateAdd. The placeholder already has a row keyed by EmployeeID, so it is
                // updated rather than inserted.
                if (ID == null || this.templateAdd == true)
                {
                    if (this.templateAdd == false)
                    {
                        // The new GUID becomes the employee key, and the attachment inserts below
                        // use it as UserID.
                        this.EmployeeID = Guid.NewGuid().ToString();
                        string sqlInsert = "INSERT INTO consEmployeeTable \r\n                            (FirstName, SecondName, LastName, PassportSeries, PassportNumber, Position, Email, PhoneNumber, roleAndRight, OrganizationID, OrganizationType,ID) \r\n                            VALUES (@FirstName, @SecondName, @LastName, @PassportSeries, @PassportNumber, @Position, @Email, @PhoneNumber, @roleAndRight, @OrganizationID, @OrganizationType, @ID)";
                        SortedList insertParams = this.employeeParameters(this.EmployeeID);
                        insertParams.Add("@roleAndRight", roleAndRight);
                        insertParams.Add("@OrganizationID", UserControlBase.OrgID());
                        insertParams.Add("@OrganizationType", UserControlBase.userType.ToString());
                        UserControlBase.query.ql.ExecuteQuery(sqlInsert, insertParams);
                    }
                    else
                    {
                        string sqlUpdate = "UPDATE consEmployeeTable SET FirstName = @FirstName,\r\n                        SecondName = @SecondName, LastName = @LastName, PassportSeries = @PassportSeries, PassportNumber = @PassportNumber,\r\n                        Position = @Position, Email = @Email, PhoneNumber = @PhoneNumber, roleAndRight = @roleAndRight WHERE ID = @ID";
                        SortedList updateParams = this.employeeParameters(this.EmployeeID);
                        updateParams.Add("@roleAndRight", roleAndRight);
                        UserControlBase.query.ql.ExecuteNonQuery(sqlUpdate, updateParams);
                    }
                    // Queued attachments are inserted one by one with the date taken when each
                    // file was picked. For example, with three queued files where the second is
                    // locked, the first is inserted and accepted, then the loop returns at i = 1.
                    // On the next save EmployeeID is no longer null, so the update branch runs and
                    // SaveAttachment writes only the rows still marked Added.
                    this.count = this.dtUserAttachment.Rows.Count;
                    if (this.count > 0)
                    {
                        for (int i = 0; i <= (this.count - 1); i++)
                        {

                            DataRow dataRow = gvAttachRes.GetDataRow(i);
                            // A row stored by an earlier, failed save is already accepted.
                            if (dataRow.RowState != DataRowState.Added)
                                continue;
                            if (!this.insertAttachExecute(dataRow["FileName"].ToString(), dataRow["CreateDate"].ToString()))
                            {
                                // employeeAdd is set even on this early return, because the
                                // employee row already exists and FormClosing must not delete it.
                                this.employeeAdd = true;
                                return;
                            }
                            dataRow.AcceptChanges();
                        
                        }
                    }
                    // attachAdd is still true here, so this rebinds the in-memory table rather
                    // than reloading it.
                    this.fillAttachment();
                    this.employeeAdd = true;
                }
                else
                {
                    string sqlUpdate = "UPDATE consEmployeeTable SET FirstName = @FirstName,\r\n                        SecondName = @SecondName, LastName = @LastName, PassportSeries = @PassportSeries, PassportNumber = @PassportNumber,\r\n                        Position = @Position, Email = @Email, PhoneNumber = @PhoneNumber , roleAndRight = @roleAndRight WHERE ID = @ID";
                    SortedList updateParams = this.employeeParameters(ID);
                    updateParams.Add("@roleAndRight", roleAndRight);
                    UserControlBase.query.ql.ExecuteNonQuery(sqlUpdate, updateParams);
                    // Attachments are written only if the list changed. A failed file read returns
                    // before closing, so the user can free the file and save again.
                    if (this.attachEdit && !this.SaveAttachment())
                    {
                        return;
                    }
                }

                // The sync upload runs only after the local writes above have finished.
                if (can_Save)
                    db.SaveToDB();


                // Closing raises FormClosing. By this point employeeAdd is set or no placeholder
                // exists, so no row is deleted.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Writes queued deletions and additions to consAttachmentUserTable. It returns false only
        /// when a file cannot be read, and true otherwise, including when nothing changed.
        /// </summary>
        private bool SaveAttachment()
        {
            if (this.dtUserAttachment.GetChanges() != null)
            {
                // The changed rows of dtUserAttachment itself are walked, so a row stored before a
                // later failure is accepted at once and is not inserted again by the next save.
                // AcceptChanges on the table below clears the rest of the pending state.
                foreach (DataRow row in this.dtUserAttachment.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    // A deleted row's current values cannot be read, so RejectChanges restores
                    // them to obtain the ID. Delete is then called again so that AcceptChanges
                    // removes the row. An Added row that is deleted is detached at once and never
                    // reaches this branch.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        row.RejectChanges();
                        this.deleteAttachExecute(row["ID"].ToString());
                        row.Delete();
                    }
                    else
                    {
                        byte[] buffer;
                        string sql;
                        SortedList dict;
                        Dictionary<string, byte[]> byteDict;

                        try
                        {
                            // The file is read from the local path stored in FileName, so it must
                            // still exist and be readable at save time. Any read error is reported
                            // as a file held open by another application.
                            buffer = File.ReadAllBytes(row["FileName"].ToString());
                        }
                        catch
                        {
                            MessageBox.Show("Файл открыт другим приложением, закройте его для осуществления загрузки", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }

                        // Unlike insertAttachExecute, the stored CreateDate comes from the
                        // database's current_timestamp rather than the time the file was picked.
                        // Each row gets a new GUID.
                        sql = "INSERT INTO consAttachmentUserTable (ID,FileName,Data,CreateDate,UserID)  VALUES (@ID,@FileName,@filedata, current_timestamp, @UserID)";
                        dict = new SortedList();
                        dict.Add("@UserID", this.EmployeeID);
                        dict.Add("@ID", Guid.NewGuid().ToString());
                        dict.Add("@FileName", row["FileName"].ToString());
                        byteDict = new Dictionary<string, byte[]>();
                        byteDict.Add("@filedata", buffer);

                        // Errors from this insert are not caught in this method and propagate to
                        // the caller.
                        UserControlBase.query.ql.ExecuteNonQuery(sql, dict, byteDict);
                        row.AcceptChanges();
                        }
                }
                // Clears the remaining pending state so that the next save finds no changes.
                this.dtUserAttachment.AcceptChanges();
            }
            return true;
        }

        /// <summary>
        /// Inserts one attachment with the date string supplied by the caller. The catch covers
        /// both the file read and the database insert, so either failure shows the open-file
        /// message and returns false.
        /// </summary>
        private bool insertAttachExecute(string filename,string date)
        {
            byte[] buffer;
            string sql;
            SortedList dict;
            Dictionary<string, byte[]> byteDict;

            try
            {
                buffer = File.ReadAllBytes(filename);
                sql = "INSERT INTO consAttachmentUserTable (ID,FileName,Data,CreateDate,UserID)  VALUES (@ID,@FileName,@filedata, @CreateDate, @UserID)";
                dict = new SortedList();
                dict.Add("@UserID", this.EmployeeID);
                dict.Add("@ID", Guid.NewGuid().ToString());
                dict.Add("@FileName", filename);
                dict.Add("@CreateDate", date);
                byteDict = new Dictionary<string, byte[]>();
                byteDict.Add("@filedata", buffer);
                UserControlBase.query.ql.ExecuteNonQuery(sql, dict, byteDict);
            }
            catch
            {
                MessageBox.Show("Файл открыт другим приложением, закройте его для осуществления загрузки", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// While attachAdd is false, this reloads the list for EmployeeID and discards the
        /// in-memory table. Once attachAdd is true, it only rebinds the existing table. The view
        /// and delete buttons follow whether the table has rows.
        /// </summary>
        private void fillAttachment()
        {
            try
            {
                if (!this.attachAdd)
                {
                    this.dtUserAttachment = new DataTable();
                    SortedList sortedList = new SortedList();
                    sortedList.Add("@UserID", this.EmployeeID);
                    this.dtUserAttachment = UserControlBase.query.ql.ExecuteQuery("SELECT FileName, CreateDate, ID FROM consAttachmentUserTable WHERE UserID=@UserID", sortedList);

                    
                    this.gridAttachRes.DataSource = this.dtUserAttachment;
                }
                else
                {
                    this.gridAttachRes.DataSource = this.dtUserAttachment;
                }
                if (this.dtUserAttachment.Rows.Count > 0)
                {
                    this.btnDeleteAttachment.Enabled = true;
                    this.btnAttachmentLook.Enabled = true;
                }
                else
                {
                    this.btnAttachmentLook.Enabled = false;
                    this.btnDeleteAttachment.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Marks only the first selected row as deleted. The database is untouched until
        /// SaveAttachment runs. Both flags are set so that reloads keep the change and the next
        /// save writes it.
        /// </summary>
        public void acAttachDel()
        {
            int[] selectedRows = this.gvAttachRes.GetSelectedRows();
            if ((selectedRows.Length != 0) && (MessageBox.Show("Вы действительно хотите удалить вложение?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                DataRow dataRow = this.gvAttachRes.GetDataRow(selectedRows[0]);
                dataRow.Delete();
                this.attachAdd = true;
                this.attachEdit = true;
                if (this.gvAttachRes.DataRowCount > 0)
                {
                    this.btnDeleteAttachment.Enabled = true;
                    this.btnAttachmentLook.Enabled = true;
                }
                else
                {
                    this.btnAttachmentLook.Enabled = false;
                    this.btnDeleteAttachment.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The ID is inserted into the delete statement by string.Format. Errors are shown rather
        /// than thrown, so SaveAttachment continues with the next row.
        /// </summary>
        private void deleteAttachExecute(string attachmentID)
        {
            string query = string.Format(this.qdstrAttachment, attachmentID);
            try
            {
                UserControlBase.query.ql.ExecuteNonQuery(query, null);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Returns the ID of the first selected attachment, or an empty string when nothing is
        /// selected.
        /// </summary>
        private string getSelectedAttachID()
        {
            int[] selectedRows = this.gvAttachRes.GetSelectedRows();
            string str2 = "";
            if (selectedRows.Length != 0)
            {
                DataRow dataRow = this.gvAttachRes.GetDataRow(this.gvAttachRes.GetSelectedRows()[0]);
                return dataRow["ID"].ToString();
            }
            return str2;
        }

        /// <summary>
        /// An attachment that is still only queued exists as a local file and is opened from its
        /// path. A stored attachment is first written to a path chosen in the save dialog, then
        /// opened from there.
        /// </summary>
        public void acAttachView()
        {
            int[] selectedRows = this.gvAttachRes.GetSelectedRows();
            if (selectedRows.Length != 0)
            {
                if (this.gvAttachRes.GetDataRow(selectedRows[0]).RowState == DataRowState.Added)
                {
                    try
                    {
                        Process.Start(this.gvAttachRes.GetDataRow(selectedRows[0])["FileName"].ToString());
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                    }
                }
                else
                {
                    this.saveAttachFileDialog.Title = "Сохранить файл вложения как...";
                    DataRow dataRow = this.gvAttachRes.GetDataRow(this.gvAttachRes.GetSelectedRows()[0]);
                    string source = dataRow["FileName"].ToString();
                    this.saveAttachFileDialog.FileName = source;
                    string separator = ".";
                    // The default extension is the text after the last dot. For example,
                    // "report.final.docx" splits into three parts and gives "docx", while a name
                    // without a dot gives the whole name.
                    string[] strArray2 = source.Split(separator.ToCharArray());
                    this.saveAttachFileDialog.DefaultExt = strArray2.GetValue(strArray2.Length - 1).ToString();
                    // The dialog opens only when a selected ID exists. Cancelling the dialog
                    // writes and opens nothing.
                    if ((this.getSelectedAttachID() != "") && (this.saveAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK))
                    {
                        this.selectAttachExecute(Convert.ToString(this.getSelectedAttachID()), this.saveAttachFileDialog.FileName);
                        try
                        {
                            Process.Start(this.saveAttachFileDialog.FileName);
                        }
                        catch (Exception exception2)
                        {
                            MessageBox.Show(exception2.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the attachment row by ID and writes its Data bytes to the file. Errors are shown
        /// in a message box, and the caller still tries to open the file afterwards.
        /// </summary>
        private void selectAttachExecute(string attachmentID, string filename)
        {
            string query = string.Format(this.qstrAttach, attachmentID);
            try
            {
                DataTable table = UserControlBase.query.ql.ExecuteQuery(query);
                byte[] buffer = (byte[])table.Rows[0]["Data"];
                File.WriteAllBytes(filename, buffer);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Queues a file without touching the database. The flags are set before fillAttachment, so
        /// the grid shows the queued row instead of reloading from the database.
        /// </summary>
        private void acAttachmentAdd()
        {
            this.openAttachFileDialog.Title = "Выберите файл вложения";
            this.openAttachFileDialog.FileName = "";
            if (this.openAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
            {
                DataRow row = this.dtUserAttachment.NewRow();
                row["FileName"] = this.openAttachFileDialog.FileName;
                row["CreateDate"] = DateTime.Now;
                this.dtUserAttachment.Rows.Add(row);
                this.attachAdd = true;
                this.attachEdit = true;
                this.fillAttachment();
            }
        }

        /// <summary>
        /// For an employee that does not exist yet, inserts a placeholder row from the current
        /// editor values without the required-field check, then lets the user pick a template. A
        /// cancelled pick deletes the placeholder and resets the state. For an existing employee it
        /// only shows the picker and then the print form.
        /// </summary>
        private void TemplateAdd()
        {
            string sql;
            DataTable dt= new DataTable();
            if (this.EmployeeID == null)
            {
                // Assigning the GUID here makes later saves pass a non-null ID. The templateAdd
                // flag keeps editData on the placeholder-update path.
                this.EmployeeID = Guid.NewGuid().ToString();
                dt = new DataTable();
                if (this.templateAdd == false)
                    {
                        string sqlInsert = "INSERT INTO consEmployeeTable (FirstName, \r\n                SecondName, LastName, PassportSeries, PassportNumber, Position, Email, PhoneNumber, ID,OrganizationID, OrganizationType) VALUES (@FirstName, @SecondName, @LastName,\r\n                @PassportSeries, @PassportNumber, @Position, @Email, @PhoneNumber, @ID, @OrganizationID, @OrganizationType)";
                        SortedList insertParams = this.employeeParameters(this.EmployeeID);
                        insertParams.Add("@OrganizationID", UserControlBase.OrgID());
                        insertParams.Add("@OrganizationType", UserControlBase.userType.ToString());
                        DataTable tempDt = UserControlBase.query.ql.ExecuteQuery(sqlInsert, insertParams);
                    }
                sql = "SELECT ID as ID, LastName || ' ' || FirstName || ' ' || SecondName as CompleteName,\r\n                                    PassportSeries || ' ' ||PassportNumber as Passport, Position as Positions,\r\n                                    Email as Email, PhoneNumber as PhoneNumber FROM consEmployeeTable";
                dt = UserControlBase.query.ql.ExecuteQuery(sql);
                    this.templateAdd = true;
             
                formTemplate form = new formTemplate(UserControlBase.query, 1, 1);
                form.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                if (form.Result)
                {
                    string templateID = form.templateID;
                    // The print form receives the chosen template ID and this employee's ID, and
                    // the grid is reloaded after it closes.
                    formDocumentPrint print = new formDocumentPrint(UserControlBase.query, 0, templateID,this.EmployeeID, 1);
                    print.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                    this.fillDocument();
                    this.tempAdd = true;
                }
                else
                {
                    // A cancelled template pick removes the placeholder, so a later save inserts a
                    // fresh row.
                    SortedList dict = new SortedList();
                    dict.Add("@ID", this.EmployeeID);
                    UserControlBase.query.ql.ExecuteQuery("delete from consEmployeeTable where ID = @ID", dict);
                    this.templateAdd = false;
                    this.EmployeeID = null;
                }
            }
            else
            {
                formTemplate template2 = new formTemplate(UserControlBase.query, 1, 1);
                template2.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                if (template2.Result)
                {
                    string str2 = template2.templateID;
                    formDocumentPrint print2 = new formDocumentPrint(UserControlBase.query, 0, str2,this.EmployeeID, 1);
                    print2.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                    this.fillDocument();
                }
            }
        }

        /// <summary>
        /// Loads the employee's template documents. UpdateTempateNames fills the empty Name column
        /// with the template's name.
        /// </summary>
        private void fillDocument()
        {
            DataTable result = new DataTable();
            try
            {
                SortedList dict = new SortedList();
                dict.Add("@UserID", this.EmployeeID);
                GetTemplates templates = new GetTemplates(ObjectType.Resource);
                result = templates.UpdateTempateNames(UserControlBase.query.ql.ExecuteQuery("SELECT dt.ID, dt.Name as FileName, '' as [Name], dt.CreateDate, dt.TemplateID\r\n                    FROM consDocumentEmployeeTable as dt\r\n                    WHERE dt.UserID=@UserID", dict));
                // Each Name is reduced to its last path segment and each CreateDate text is cut to
                // 16 characters. For example, "YYYY-MM-DD hh:mm:ss" becomes "YYYY-MM-DD hh:mm".
                // Remove(16) throws on shorter text, and the catch then shows the error and leaves
                // the grid unbound.
                int count = result.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    string pathName = result.Rows[i]["Name"].ToString();
                    FileInfo fileInfo = new FileInfo(pathName);
                    string name = fileInfo.Name;
                    result.Rows[i]["Name"] = name;
                    string time = (result.Rows[i]["CreateDate"]).ToString();
                    time = time.Remove(16);
                    result.Rows[i]["CreateDate"] = time;
                }
                this.gcDoc.DataSource = result;
                // Edit and delete are enabled only when rows exist and the user has the edit
                // right.
                if (this.gvDoc.DataRowCount == 0)
                {
                    this.btnDocumentEdit.Enabled = false;
                    this.btnDeleteDocument.Enabled = false;
                }
                else
                {
                    this.btnDocumentEdit.Enabled = this.flag_can_edit;
                    this.btnDeleteDocument.Enabled = this.flag_can_edit;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Deletes the first selected document. The document is stored in its database row only,
        /// so no file is deleted: the Name column holds the template's name, not a path.
        /// </summary>
        public void acDocumentDel()
        {
            // Acts on the first selected row only, deletes the row from the database, then reloads
            // the grid.
            int[] selectedRows = this.gvDoc.GetSelectedRows();
            if (selectedRows.Length != 0)
            {
                if (MessageBox.Show("Вы действительно хотите удалить документ?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.DocumentID = this.getSelectedDocumentID();
                    this.DocumentPath = this.getSelectedDocumentPath();
                    SortedList dict = new SortedList();
                    dict.Add("@DocID", this.DocumentID);
                    UserControlBase.query.ql.ExecuteQuery("delete from consDocumentEmployeeTable where ID = @DocID", dict);
                    this.fillDocument();
                }
            }
        }

        /// <summary>
        /// Returns the ID of the first selected document, or an empty string when nothing is
        /// selected.
        /// </summary>
        private string getSelectedDocumentID()
        {
            int[] selectedRows = this.gvDoc.GetSelectedRows();
            string str2 = "";
            if (selectedRows.Length != 0)
            {
                DataRow dataRow = this.gvDoc.GetDataRow(this.gvDoc.GetSelectedRows()[0]);
                return dataRow["ID"].ToString();
            }
            return str2;
        }

        /// <summary>
        /// Returns the Name column of the first selected document, or an empty string when nothing
        /// is selected.
        /// </summary>
        private string getSelectedDocumentPath()
        {
            int[] selectedRows = this.gvDoc.GetSelectedRows();
            string str2 = "";
            if (selectedRows.Length != 0)
            {
                DataRow dataRow = this.gvDoc.GetDataRow(this.gvDoc.GetSelectedRows()[0]);
                return dataRow["Name"].ToString();
            }
            return str2;
        }

        /// <summary>
        /// Builds the print form in edit mode for the selected document. Its dialogQuestion decides
        /// whether it is shown or disposed unshown, and the grid is reloaded only after it is
        /// shown.
        /// </summary>
        public void acDocumentChange()
        {
            int[] selectedRows = this.gvDoc.GetSelectedRows();
            if (selectedRows.Length != 0)
            {
                string documentID = this.getSelectedDocumentID();
                formDocumentPrint print = new formDocumentPrint(UserControlBase.query, 1, documentID, this.EmployeeID, 0); 
                if (print.dialogQuestion == DialogResult.OK)
                {
                    print.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                    this.fillDocument();
                }
                else
                {
                    print.Dispose();
                }
            }
        }

        /// <summary>
        /// Each navigation handler selects its page, reloads that page's data where it has any, and
        /// then updates the ribbon groups.
        /// </summary>
        private void nbiEmployeeLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.tcResource.SelectedTabPage = this.tpEmployee;
            this.ShowHeaderButton();
        }

        private void nbiAttachmentLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.tcResource.SelectedTabPage = this.tpEmb;
            this.fillAttachment();
            this.ShowHeaderButton();
        }

        private void nbiDocumentLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.tcResource.SelectedTabPage = this.tpDoc;
            this.fillDocument();
            this.ShowHeaderButton();
        }

        /// <summary>
        /// Shows exactly one ribbon group for the current tab. Attachment view is enabled whenever
        /// rows exist, while attachment delete and both document actions also require
        /// flag_can_edit.
        /// </summary>
        private void ShowHeaderButton()
        {
            if (this.tcResource.SelectedTabPage == this.tpEmployee)
            {
                this.rpgEmployeeAction.Visible = true;
                this.rpgAttachmentAction.Visible = false;
                this.rpgDocumentAction.Visible = false;
            }
            else if (this.tcResource.SelectedTabPage == this.tpEmb)
            {
                this.rpgEmployeeAction.Visible = false;
                this.rpgAttachmentAction.Visible = true;
                this.rpgDocumentAction.Visible = false;
                if (this.gvAttachRes.RowCount > 0)
                {
                    this.btnDeleteAttachment.Enabled = this.flag_can_edit;
                    this.btnAttachmentLook.Enabled = true;
                }
                else
                {
                    this.btnAttachmentLook.Enabled = false;
                    this.btnDeleteAttachment.Enabled = false;
                }
            }
            else if (this.tcResource.SelectedTabPage == this.tpDoc)
            {
                this.rpgEmployeeAction.Visible = false;
                this.rpgAttachmentAction.Visible = false;
                this.rpgDocumentAction.Visible = true;
                if (this.gvDoc.RowCount > 0 && this.flag_can_edit)
                {
                    this.btnDocumentEdit.Enabled = true;
                    this.btnDeleteDocument.Enabled = true;
                }
                else
                {
                    this.btnDocumentEdit.Enabled = false;
                    this.btnDeleteDocument.Enabled = false;
                }
            }
        }

        /// <summary>
        /// editData may close the form, so the cursor is reset after it returns either way.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.editData(this.EmployeeID);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Close raises FormClosing, which may delete an unsaved placeholder employee.
        /// </summary>
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            base.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnAddAttachment_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.acAttachmentAdd();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnLookAttachment_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.acAttachView();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnAddDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.TemplateAdd();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnChangeDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.acDocumentChange();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnDeleteAttachment_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.acAttachDel();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnDeleteDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.acDocumentDel();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnLargeSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.editData(this.EmployeeID);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnLargeClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            base.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnRibbonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.editData(this.EmployeeID);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// A double-click anywhere on the grid opens the first selected attachment, as the view
        /// button does.
        /// </summary>
        private void gridAttachRes_DoubleClick(object sender, EventArgs e)
        {
            this.acAttachView();
        }

        /// <summary>
        /// A double-click opens the first selected document for editing, as the edit button does.
        /// </summary>
        private void gcDoc_DoubleClick(object sender, EventArgs e)
        {
            this.acDocumentChange();
        }

        /// <summary>
        /// Removes the placeholder employee created by TemplateAdd when the employee was never
        /// saved. It also removes the database record of the document in the first returned row.
        /// </summary>
        private void formResourcesEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only when TemplateAdd created a placeholder that editData never saved. The
            // employee row is always deleted in that case, and the document cleanup follows only
            // when a document was printed.
            if (!this.employeeAdd && this.templateAdd)
            {
                SortedList dict = new SortedList();
                dict.Add("@ID", this.EmployeeID);
                UserControlBase.query.ql.ExecuteQuery("delete from consEmployeeTable where ID = @ID", dict);
                if (this.tempAdd)
                {
                    DataTable table = new DataTable();
                    SortedList list2 = new SortedList();
                    list2.Add("@UserID", this.EmployeeID);
                    // Only the first returned document row is deleted.
                    table = UserControlBase.query.ql.ExecuteQuery("SELECT ID, Name FROM consDocumentEmployeeTable             \r\n                                                    WHERE UserID=@UserID", list2);
                    int count = table.Rows.Count;
                    if (count != 0)
                    {
                        this.DocumentID = table.Rows[0]["ID"].ToString();
                        this.DocumentPath = table.Rows[0]["Name"].ToString();
                        SortedList list3 = new SortedList();
                        list3.Add("@DocID", this.DocumentID);
                        UserControlBase.query.ql.ExecuteNonQuery("delete from consDocumentEmployeeTable where ID = @DocID", list3);
                        this.fillDocument();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the current user's rights on the organization. Without the read right the form
        /// closes at once; without the edit right the editing buttons are disabled.
        /// </summary>
        private void formResourcesEdit_Load(object sender, EventArgs e)
        {
            bool is_Open;
            // The out arguments write straight into the public flags that the other methods read
            // later.
            CheckSync.CheckIsShared(ObjectType.Organization, UserControlBase.OrgID(), out this.flag_can_read, out this.flag_can_edit, out is_Open);

            if (!this.flag_can_read)
            {
                MessageBox.Show("Вы не имеете прав на просмотр этой организации!");
                Close();
                return;
            }

            if (!this.flag_can_edit)
            {
                btnAttachmentAdd.Enabled = false;
                btnDeleteAttachment.Enabled = false;
                btnSave.Enabled = false;
                btnDocumentAdd.Enabled = false;
                btnDocumentEdit.Enabled = false;
                btnDeleteDocument.Enabled = false;
                btnSave.Enabled = false;
                
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler: navigation LinkClicked, ribbon
        /// ItemClick, grid DoubleClick, Load and FormClosing. The ID columns of both grids are
        /// added but not shown, yet they can still be read through GetDataRow. btnSave and btnClose
        /// are linked into all three ribbon groups, so save and close are available on every page.
        /// The document grid's Type column shows the Name field, and NameDoc shows FileName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formResourcesEdit));
            this.gcDoc = new GridControl();
            this.gvDoc = new GridView();
            this.ID = new GridColumn();
            this.Type = new GridColumn();
            this.NameDoc = new GridColumn();
            this.CreateDate = new GridColumn();
            this.gridView1 = new GridView();
            this.tcResource = new XtraTabControl();
            this.tpEmployee = new XtraTabPage();
            this.gcPrivateData = new GroupControl();
            this.lcLastName = new LabelControl();
            this.teLastName = new TextEdit();
            this.teFirstName = new TextEdit();
            this.lcFirstName = new LabelControl();
            this.teSecondName = new TextEdit();
            this.lcSecondName = new LabelControl();
            this.gcContactInfo = new GroupControl();
            this.teEmail = new TextEdit();
            this.lcEmail = new LabelControl();
            this.tePhoneNumber = new TextEdit();
            this.lcPhone = new LabelControl();
            this.gcPassportData = new GroupControl();
            this.tePassportSeries = new TextEdit();
            this.lcPassportSeries = new LabelControl();
            this.lcPassportNumber = new LabelControl();
            this.tePassportNumber = new TextEdit();
            this.gcWorkInfo = new GroupControl();
            this.cheGoskontract = new CheckEdit();
            this.rbResourceEdit = new RibbonControl();
            this.applicationMenu1 = new ApplicationMenu(this.components);
            this.btnLargeSave = new BarButtonItem();
            this.btnLargeClose = new BarButtonItem();
            this.btnSave = new BarButtonItem();
            this.btnClose = new BarButtonItem();
            this.btnAttachmentAdd = new BarButtonItem();
            this.btnAttachmentLook = new BarButtonItem();
            this.btnDeleteAttachment = new BarButtonItem();
            this.btnDocumentAdd = new BarButtonItem();
            this.btnDocumentEdit = new BarButtonItem();
            this.btnDeleteDocument = new BarButtonItem();
            this.rpEmployee = new RibbonPage();
            this.rpgEmployeeAction = new RibbonPageGroup();
            this.rpgAttachmentAction = new RibbonPageGroup();
            this.rpgDocumentAction = new RibbonPageGroup();
            this.tePosition = new TextEdit();
            this.lcPost = new LabelControl();
            this.tpEmb = new XtraTabPage();
            this.gridAttachRes = new GridControl();
            this.gvAttachRes = new GridView();
            this.AttchFileName = new GridColumn();
            this.AttchCreateDate = new GridColumn();
            this.AttchID = new GridColumn();
            this.tpDoc = new XtraTabPage();
            this.saveAttachFileDialog = new SaveFileDialog();
            this.openAttachFileDialog = new OpenFileDialog();
            this.gridColumn1 = new GridColumn();
            this.gcDocName = new GridColumn();
            this.gcCreateDate = new GridColumn();
            this.gridControl1 = new GridControl();
            this.gridView2 = new GridView();
            this.scResourceEdit = new SplitContainerControl();
            this.nbcResourceEdit = new NavBarControl();
            this.nbgResourceEdit = new NavBarGroup();
            this.nbiEmployee = new NavBarItem();
            this.nbiTemplate = new NavBarItem();
            this.nbiDocuments = new NavBarItem();
            this.scrResourseEdit = new XtraScrollableControl();
            this.pcResourceEdit = new PanelControl();
            this.peUserType = new PictureEdit();
            this.lcMeaning = new LabelControl();
            this.lcTitle = new LabelControl();
            ((ISupportInitialize)(this.gcDoc)).BeginInit();
            ((ISupportInitialize)(this.gvDoc)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.tcResource)).BeginInit();
            this.tcResource.SuspendLayout();
            this.tpEmployee.SuspendLayout();
            ((ISupportInitialize)(this.gcPrivateData)).BeginInit();
            this.gcPrivateData.SuspendLayout();
            ((ISupportInitialize)(this.teLastName.Properties)).BeginInit();
            ((ISupportInitialize)(this.teFirstName.Properties)).BeginInit();
            ((ISupportInitialize)(this.teSecondName.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcContactInfo)).BeginInit();
            this.gcContactInfo.SuspendLayout();
            ((ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((ISupportInitialize)(this.tePhoneNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcPassportData)).BeginInit();
            this.gcPassportData.SuspendLayout();
            ((ISupportInitialize)(this.tePassportSeries.Properties)).BeginInit();
            ((ISupportInitialize)(this.tePassportNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcWorkInfo)).BeginInit();
            this.gcWorkInfo.SuspendLayout();
            ((ISupportInitialize)(this.cheGoskontract.Properties)).BeginInit();
            ((ISupportInitialize)(this.rbResourceEdit)).BeginInit();
            ((ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((ISupportInitialize)(this.tePosition.Properties)).BeginInit();
            this.tpEmb.SuspendLayout();
            ((ISupportInitialize)(this.gridAttachRes)).BeginInit();
            ((ISupportInitialize)(this.gvAttachRes)).BeginInit();
            this.tpDoc.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.scResourceEdit)).BeginInit();
            this.scResourceEdit.SuspendLayout();
            ((ISupportInitialize)(this.nbcResourceEdit)).BeginInit();
            this.scrResourseEdit.SuspendLayout();
            ((ISupportInitialize)(this.pcResourceEdit)).BeginInit();
            this.pcResourceEdit.SuspendLayout();
            ((ISupportInitialize)(this.peUserType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDoc
            // 
            this.gcDoc.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gcDoc.Location = new Point(0, 0);
            this.gcDoc.MainView = this.gvDoc;
            this.gcDoc.Name = "gcDoc";
            this.gcDoc.Size = new Size(448, 362);
            this.gcDoc.TabIndex = 1;
            this.gcDoc.ViewCollection.AddRange(new BaseView[] {
            this.gvDoc,
            this.gridView1});
            this.gcDoc.DoubleClick += new EventHandler(this.gcDoc_DoubleClick);
            // 
            // gvDoc
            // 
            this.gvDoc.Columns.AddRange(new GridColumn[] {
            this.ID,
            this.Type,
            this.NameDoc,
            this.CreateDate});
            this.gvDoc.GridControl = this.gcDoc;
            this.gvDoc.Name = "gvDoc";
            this.gvDoc.OptionsView.ShowGroupPanel = false;
            this.gvDoc.OptionsView.ShowIndicator = false;
            // 
            // ID
            // 
            this.ID.Caption = "#";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // Type
            // 
            this.Type.Caption = "Тип";
            this.Type.FieldName = "Name";
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 1;
            this.Type.Width = 110;
            // 
            // NameDoc
            // 
            this.NameDoc.Caption = "Название документа";
            this.NameDoc.FieldName = "FileName";
            this.NameDoc.Name = "NameDoc";
            this.NameDoc.OptionsColumn.AllowEdit = false;
            this.NameDoc.Visible = true;
            this.NameDoc.VisibleIndex = 0;
            this.NameDoc.Width = 150;
            // 
            // CreateDate
            // 
            this.CreateDate.Caption = "Дата создания";
            this.CreateDate.DisplayFormat.FormatType = FormatType.Numeric;
            this.CreateDate.FieldName = "CreateDate";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.OptionsColumn.AllowEdit = false;
            this.CreateDate.Visible = true;
            this.CreateDate.VisibleIndex = 2;
            this.CreateDate.Width = 124;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcDoc;
            this.gridView1.Name = "gridView1";
            // 
            // tcResource
            // 
            this.tcResource.Dock = DockStyle.Fill;
            this.tcResource.Location = new Point(0, 0);
            this.tcResource.Name = "tcResource";
            this.tcResource.SelectedTabPage = this.tpEmployee;
            this.tcResource.ShowTabHeader = DefaultBoolean.False;
            this.tcResource.Size = new Size(455, 369);
            this.tcResource.TabIndex = 48;
            this.tcResource.TabPages.AddRange(new XtraTabPage[] {
            this.tpEmployee,
            this.tpEmb,
            this.tpDoc});
            // 
            // tpEmployee
            // 
            this.tpEmployee.Controls.Add(this.gcPrivateData);
            this.tpEmployee.Controls.Add(this.gcContactInfo);
            this.tpEmployee.Controls.Add(this.gcPassportData);
            this.tpEmployee.Controls.Add(this.gcWorkInfo);
            this.tpEmployee.Name = "tpEmployee";
            this.tpEmployee.Size = new Size(448, 362);
            this.tpEmployee.Text = "Сотрудник";
            // 
            // gcPrivateData
            // 
            this.gcPrivateData.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gcPrivateData.CaptionImage = ((Image)(resources.GetObject("gcPrivateData.CaptionImage")));
            this.gcPrivateData.Controls.Add(this.lcLastName);
            this.gcPrivateData.Controls.Add(this.teLastName);
            this.gcPrivateData.Controls.Add(this.teFirstName);
            this.gcPrivateData.Controls.Add(this.lcFirstName);
            this.gcPrivateData.Controls.Add(this.teSecondName);
            this.gcPrivateData.Controls.Add(this.lcSecondName);
            this.gcPrivateData.Location = new Point(0, 0);
            this.gcPrivateData.Name = "gcPrivateData";
            this.gcPrivateData.Size = new Size(448, 105);
            this.gcPrivateData.TabIndex = 42;
            this.gcPrivateData.Text = "Личные данные";
            // 
            // lcLastName
            // 
            this.lcLastName.Location = new Point(5, 30);
            this.lcLastName.Name = "lcLastName";
            this.lcLastName.Size = new Size(48, 13);
            this.lcLastName.TabIndex = 19;
            this.lcLastName.Text = "Фамилия:";
            // 
            // teLastName
            // 
            this.teLastName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.teLastName.Location = new Point(108, 27);
            this.teLastName.Name = "teLastName";
            this.teLastName.Properties.MaxLength = 50;
            this.teLastName.Size = new Size(337, 20);
            this.teLastName.TabIndex = 0;
            // 
            // teFirstName
            // 
            this.teFirstName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.teFirstName.Location = new Point(108, 53);
            this.teFirstName.Name = "teFirstName";
            this.teFirstName.Properties.MaxLength = 50;
            this.teFirstName.Size = new Size(337, 20);
            this.teFirstName.TabIndex = 1;
            // 
            // lcFirstName
            // 
            this.lcFirstName.Location = new Point(5, 56);
            this.lcFirstName.Name = "lcFirstName";
            this.lcFirstName.Size = new Size(23, 13);
            this.lcFirstName.TabIndex = 21;
            this.lcFirstName.Text = "Имя:";
            // 
            // teSecondName
            // 
            this.teSecondName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.teSecondName.Location = new Point(108, 79);
            this.teSecondName.Name = "teSecondName";
            this.teSecondName.Properties.MaxLength = 50;
            this.teSecondName.Size = new Size(337, 20);
            this.teSecondName.TabIndex = 2;
            // 
            // lcSecondName
            // 
            this.lcSecondName.Location = new Point(5, 82);
            this.lcSecondName.Name = "lcSecondName";
            this.lcSecondName.Size = new Size(53, 13);
            this.lcSecondName.TabIndex = 23;
            this.lcSecondName.Text = "Отчество:";
            // 
            // gcContactInfo
            // 
            this.gcContactInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gcContactInfo.CaptionImage = ((Image)(resources.GetObject("gcContactInfo.CaptionImage")));
            this.gcContactInfo.Controls.Add(this.teEmail);
            this.gcContactInfo.Controls.Add(this.lcEmail);
            this.gcContactInfo.Controls.Add(this.tePhoneNumber);
            this.gcContactInfo.Controls.Add(this.lcPhone);
            this.gcContactInfo.Location = new Point(0, 268);
            this.gcContactInfo.Name = "gcContactInfo";
            this.gcContactInfo.Size = new Size(448, 83);
            this.gcContactInfo.TabIndex = 46;
            this.gcContactInfo.Text = "Контактная информация";
            // 
            // teEmail
            // 
            this.teEmail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.teEmail.Location = new Point(108, 27);
            this.teEmail.Name = "teEmail";
            this.teEmail.Properties.Mask.EditMask = "[a-zA-Z0-9._%+-]+@[a-zA-Z0-9-]+(\\.[a-zA-Z0-9-]+)+";
            this.teEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teEmail.Size = new Size(337, 20);
            this.teEmail.TabIndex = 6;
            // 
            // lcEmail
            // 
            this.lcEmail.Location = new Point(5, 30);
            this.lcEmail.Name = "lcEmail";
            this.lcEmail.Size = new Size(32, 13);
            this.lcEmail.TabIndex = 34;
            this.lcEmail.Text = "E-mail:";
            // 
            // tePhoneNumber
            // 
            this.tePhoneNumber.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tePhoneNumber.Location = new Point(108, 53);
            this.tePhoneNumber.Name = "tePhoneNumber";
            this.tePhoneNumber.Properties.MaxLength = 10;
            this.tePhoneNumber.Size = new Size(337, 20);
            this.tePhoneNumber.TabIndex = 7;
            // 
            // lcPhone
            // 
            this.lcPhone.Location = new Point(5, 56);
            this.lcPhone.Name = "lcPhone";
            this.lcPhone.Size = new Size(44, 13);
            this.lcPhone.TabIndex = 35;
            this.lcPhone.Text = "Телефон";
            // 
            // gcPassportData
            // 
            this.gcPassportData.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gcPassportData.CaptionImage = ((Image)(resources.GetObject("gcPassportData.CaptionImage")));
            this.gcPassportData.Controls.Add(this.tePassportSeries);
            this.gcPassportData.Controls.Add(this.lcPassportSeries);
            this.gcPassportData.Controls.Add(this.lcPassportNumber);
            this.gcPassportData.Controls.Add(this.tePassportNumber);
            this.gcPassportData.Location = new Point(0, 106);
            this.gcPassportData.Name = "gcPassportData";
            this.gcPassportData.Size = new Size(448, 80);
            this.gcPassportData.TabIndex = 43;
            this.gcPassportData.Text = "Паспортные данные";
            // 
            // tePassportSeries
            // 
            this.tePassportSeries.Location = new Point(108, 25);
            this.tePassportSeries.Name = "tePassportSeries";
            this.tePassportSeries.Properties.MaxLength = 5;
            this.tePassportSeries.Size = new Size(110, 20);
            this.tePassportSeries.TabIndex = 3;
            // 
            // lcPassportSeries
            // 
            this.lcPassportSeries.Location = new Point(5, 30);
            this.lcPassportSeries.Name = "lcPassportSeries";
            this.lcPassportSeries.Size = new Size(35, 13);
            this.lcPassportSeries.TabIndex = 27;
            this.lcPassportSeries.Text = "Серия:";
            // 
            // lcPassportNumber
            // 
            this.lcPassportNumber.Location = new Point(5, 56);
            this.lcPassportNumber.Name = "lcPassportNumber";
            this.lcPassportNumber.Size = new Size(35, 13);
            this.lcPassportNumber.TabIndex = 28;
            this.lcPassportNumber.Text = "Номер:";
            // 
            // tePassportNumber
            // 
            this.tePassportNumber.Location = new Point(108, 51);
            this.tePassportNumber.Name = "tePassportNumber";
            this.tePassportNumber.Properties.MaxLength = 7;
            this.tePassportNumber.Size = new Size(110, 20);
            this.tePassportNumber.TabIndex = 4;
            // 
            // gcWorkInfo
            // 
            this.gcWorkInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gcWorkInfo.CaptionImage = ((Image)(resources.GetObject("gcWorkInfo.CaptionImage")));
            this.gcWorkInfo.Controls.Add(this.cheGoskontract);
            this.gcWorkInfo.Controls.Add(this.tePosition);
            this.gcWorkInfo.Controls.Add(this.lcPost);
            this.gcWorkInfo.Location = new Point(0, 187);
            this.gcWorkInfo.Name = "gcWorkInfo";
            this.gcWorkInfo.Size = new Size(448, 80);
            this.gcWorkInfo.TabIndex = 44;
            this.gcWorkInfo.Text = "Служебная информация";
            // 
            // cheGoskontract
            // 
            this.cheGoskontract.Location = new Point(5, 56);
            this.cheGoskontract.MenuManager = this.rbResourceEdit;
            this.cheGoskontract.Name = "cheGoskontract";
            this.cheGoskontract.Properties.Caption = " Сотрудник с правом подписи госконтракта";
            this.cheGoskontract.Size = new Size(248, 19);
            this.cheGoskontract.TabIndex = 31;
            // 
            // rbResourceEdit
            // 
            this.rbResourceEdit.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.rbResourceEdit.ApplicationButtonText = null;
            this.rbResourceEdit.ApplicationIcon = ((Bitmap)(resources.GetObject("rbResourceEdit.ApplicationIcon")));
            this.rbResourceEdit.Items.AddRange(new BarItem[] {
            this.btnSave,
            this.btnClose,
            this.btnAttachmentAdd,
            this.btnAttachmentLook,
            this.btnDeleteAttachment,
            this.btnDocumentAdd,
            this.btnDocumentEdit,
            this.btnDeleteDocument,
            this.btnLargeSave,
            this.btnLargeClose});
            this.rbResourceEdit.Location = new Point(0, 0);
            this.rbResourceEdit.MaxItemId = 12;
            this.rbResourceEdit.Name = "rbResourceEdit";
            this.rbResourceEdit.Pages.AddRange(new RibbonPage[] {
            this.rpEmployee});
            this.rbResourceEdit.RibbonStyle = RibbonControlStyle.Office2010;
            this.rbResourceEdit.SelectedPage = this.rpEmployee;
            this.rbResourceEdit.ShowExpandCollapseButton = DefaultBoolean.False;
            this.rbResourceEdit.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            this.rbResourceEdit.ShowToolbarCustomizeItem = false;
            this.rbResourceEdit.Size = new Size(618, 143);
            this.rbResourceEdit.Toolbar.ShowCustomizeItem = false;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.BottomPaneControlContainer = null;
            this.applicationMenu1.ItemLinks.Add(this.btnLargeSave);
            this.applicationMenu1.ItemLinks.Add(this.btnLargeClose);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.rbResourceEdit;
            this.applicationMenu1.RightPaneControlContainer = null;
            // 
            // btnLargeSave
            // 
            this.btnLargeSave.Caption = "Сохранить";
            this.btnLargeSave.Glyph = ((Image)(resources.GetObject("btnLargeSave.Glyph")));
            this.btnLargeSave.Id = 10;
            this.btnLargeSave.LargeGlyph = ((Image)(resources.GetObject("btnLargeSave.LargeGlyph")));
            this.btnLargeSave.Name = "btnLargeSave";
            this.btnLargeSave.ItemClick += new ItemClickEventHandler(this.btnLargeSave_ItemClick);
            // 
            // btnLargeClose
            // 
            this.btnLargeClose.Caption = "Закрыть";
            this.btnLargeClose.Id = 11;
            this.btnLargeClose.LargeGlyph = ((Image)(resources.GetObject("btnLargeClose.LargeGlyph")));
            this.btnLargeClose.Name = "btnLargeClose";
            this.btnLargeClose.ItemClick += new ItemClickEventHandler(this.btnLargeClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Сохранить";
            this.btnSave.Glyph = ((Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 0;
            this.btnSave.LargeGlyph = ((Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonStyle = RibbonItemStyles.Large;
            this.btnSave.ItemClick += new ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Закрыть";
            this.btnClose.Id = 1;
            this.btnClose.LargeGlyph = ((Image)(resources.GetObject("btnClose.LargeGlyph")));
            this.btnClose.Name = "btnClose";
            this.btnClose.RibbonStyle = RibbonItemStyles.Large;
            this.btnClose.ItemClick += new ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnAttachmentAdd
            // 
            this.btnAttachmentAdd.Caption = "Добавить";
            this.btnAttachmentAdd.Id = 2;
            this.btnAttachmentAdd.LargeGlyph = ((Image)(resources.GetObject("btnAttachmentAdd.LargeGlyph")));
            this.btnAttachmentAdd.Name = "btnAttachmentAdd";
            this.btnAttachmentAdd.RibbonStyle = RibbonItemStyles.Large;
            this.btnAttachmentAdd.ItemClick += new ItemClickEventHandler(this.btnAddAttachment_ItemClick);
            // 
            // btnAttachmentLook
            // 
            this.btnAttachmentLook.Caption = "Посмотреть";
            this.btnAttachmentLook.Id = 3;
            this.btnAttachmentLook.LargeGlyph = ((Image)(resources.GetObject("btnAttachmentLook.LargeGlyph")));
            this.btnAttachmentLook.Name = "btnAttachmentLook";
            this.btnAttachmentLook.RibbonStyle = RibbonItemStyles.Large;
            this.btnAttachmentLook.ItemClick += new ItemClickEventHandler(this.btnLookAttachment_ItemClick);
            // 
            // btnDeleteAttachment
            // 
            this.btnDeleteAttachment.Caption = "Удалить";
            this.btnDeleteAttachment.Id = 4;
            this.btnDeleteAttachment.LargeGlyph = ((Image)(resources.GetObject("btnDeleteAttachment.LargeGlyph")));
            this.btnDeleteAttachment.Name = "btnDeleteAttachment";
            this.btnDeleteAttachment.RibbonStyle = RibbonItemStyles.Large;
            this.btnDeleteAttachment.ItemClick += new ItemClickEventHandler(this.btnDeleteAttachment_ItemClick);
            // 
            // btnDocumentAdd
            // 
            this.btnDocumentAdd.Caption = "Добавить из шаблона";
            this.btnDocumentAdd.Id = 5;
            this.btnDocumentAdd.LargeGlyph = ((Image)(resources.GetObject("btnDocumentAdd.LargeGlyph")));
            this.btnDocumentAdd.Name = "btnDocumentAdd";
            this.btnDocumentAdd.RibbonStyle = RibbonItemStyles.Large;
            this.btnDocumentAdd.ItemClick += new ItemClickEventHandler(this.btnAddDocument_ItemClick);
            // 
            // btnDocumentEdit
            // 
            this.btnDocumentEdit.Caption = "Изменить";
            this.btnDocumentEdit.Id = 6;
            this.btnDocumentEdit.LargeGlyph = ((Image)(resources.GetObject("btnDocumentEdit.LargeGlyph")));
            this.btnDocumentEdit.Name = "btnDocumentEdit";
            this.btnDocumentEdit.RibbonStyle = RibbonItemStyles.Large;
            this.btnDocumentEdit.ItemClick += new ItemClickEventHandler(this.btnChangeDocument_ItemClick);
            // 
            // btnDeleteDocument
            // 
            this.btnDeleteDocument.Caption = "Удалить";
            this.btnDeleteDocument.Id = 7;
            this.btnDeleteDocument.LargeGlyph = ((Image)(resources.GetObject("btnDeleteDocument.LargeGlyph")));
            this.btnDeleteDocument.Name = "btnDeleteDocument";
            this.btnDeleteDocument.RibbonStyle = RibbonItemStyles.Large;
            this.btnDeleteDocument.ItemClick += new ItemClickEventHandler(this.btnDeleteDocument_ItemClick);
            // 
            // rpEmployee
            // 
            this.rpEmployee.Groups.AddRange(new RibbonPageGroup[] {
            this.rpgEmployeeAction,
            this.rpgAttachmentAction,
            this.rpgDocumentAction});
            this.rpEmployee.Name = "rpEmployee";
            this.rpEmployee.Text = "Главная";
            // 
            // rpgEmployeeAction
            // 
            this.rpgEmployeeAction.ItemLinks.Add(this.btnSave);
            this.rpgEmployeeAction.ItemLinks.Add(this.btnClose);
            this.rpgEmployeeAction.Name = "rpgEmployeeAction";
            this.rpgEmployeeAction.Text = "Действия";
            // 
            // rpgAttachmentAction
            // 
            this.rpgAttachmentAction.ItemLinks.Add(this.btnAttachmentAdd);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnAttachmentLook);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnDeleteAttachment);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnSave);
            this.rpgAttachmentAction.ItemLinks.Add(this.btnClose);
            this.rpgAttachmentAction.Name = "rpgAttachmentAction";
            this.rpgAttachmentAction.Text = "Действия";
            // 
            // rpgDocumentAction
            // 
            this.rpgDocumentAction.ItemLinks.Add(this.btnDocumentAdd);
            this.rpgDocumentAction.ItemLinks.Add(this.btnDocumentEdit);
            this.rpgDocumentAction.ItemLinks.Add(this.btnDeleteDocument);
            this.rpgDocumentAction.ItemLinks.Add(this.btnSave);
            this.rpgDocumentAction.ItemLinks.Add(this.btnClose);
            this.rpgDocumentAction.Name = "rpgDocumentAction";
            this.rpgDocumentAction.Text = "Действия";
            // 
            // tePosition
            // 
            this.tePosition.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tePosition.Location = new Point(108, 27);
            this.tePosition.Name = "tePosition";
            this.tePosition.Properties.MaxLength = 50;
            this.tePosition.Size = new Size(337, 20);
            this.tePosition.TabIndex = 5;
            // 
            // lcPost
            // 
            this.lcPost.Location = new Point(5, 30);
            this.lcPost.Name = "lcPost";
            this.lcPost.Size = new Size(61, 13);
            this.lcPost.TabIndex = 30;
            this.lcPost.Text = "Должность:";
            // 
            // tpEmb
            // 
            this.tpEmb.Controls.Add(this.gridAttachRes);
            this.tpEmb.Name = "tpEmb";
            this.tpEmb.Size = new Size(448, 362);
            this.tpEmb.Text = "Вложения";
            // 
            // gridAttachRes
            // 
            this.gridAttachRes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridAttachRes.Location = new Point(0, 0);
            this.gridAttachRes.MainView = this.gvAttachRes;
            this.gridAttachRes.Name = "gridAttachRes";
            this.gridAttachRes.Size = new Size(448, 362);
            this.gridAttachRes.TabIndex = 3;
            this.gridAttachRes.ViewCollection.AddRange(new BaseView[] {
            this.gvAttachRes});
            this.gridAttachRes.DoubleClick += new EventHandler(this.gridAttachRes_DoubleClick);
            // 
            // gvAttachRes
            // 
            this.gvAttachRes.Columns.AddRange(new GridColumn[] {
            this.AttchFileName,
            this.AttchCreateDate,
            this.AttchID});
            this.gvAttachRes.GridControl = this.gridAttachRes;
            this.gvAttachRes.Name = "gvAttachRes";
            this.gvAttachRes.OptionsView.ShowGroupPanel = false;
            this.gvAttachRes.OptionsView.ShowIndicator = false;
            // 
            // AttchFileName
            // 
            this.AttchFileName.Caption = "Имя";
            this.AttchFileName.FieldName = "FileName";
            this.AttchFileName.Name = "AttchFileName";
            this.AttchFileName.OptionsColumn.AllowEdit = false;
            this.AttchFileName.Visible = true;
            this.AttchFileName.VisibleIndex = 0;
            // 
            // AttchCreateDate
            // 
            this.AttchCreateDate.Caption = "Дата создания";
            this.AttchCreateDate.FieldName = "CreateDate";
            this.AttchCreateDate.Name = "AttchCreateDate";
            this.AttchCreateDate.OptionsColumn.AllowEdit = false;
            this.AttchCreateDate.Visible = true;
            this.AttchCreateDate.VisibleIndex = 1;
            // 
            // AttchID
            // 
            this.AttchID.Caption = "#";
            this.AttchID.FieldName = "ID";
            this.AttchID.Name = "AttchID";
            // 
            // tpDoc
            // 
            this.tpDoc.Controls.Add(this.gcDoc);
            this.tpDoc.Name = "tpDoc";
            this.tpDoc.Size = new Size(448, 362);
            this.tpDoc.Text = "Документы";
            // 
            // saveAttachFileDialog
            // 
            this.saveAttachFileDialog.DefaultExt = "rtf";
            this.saveAttachFileDialog.Filter = "Все файлы (*.*)|*.*";
            this.saveAttachFileDialog.SupportMultiDottedExtensions = true;
            // 
            // openAttachFileDialog
            // 
            this.openAttachFileDialog.FileName = "openFileDialog1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gcDocName
            // 
            this.gcDocName.Caption = "Наименование документа";
            this.gcDocName.Name = "gcDocName";
            this.gcDocName.Visible = true;
            this.gcDocName.VisibleIndex = 0;
            this.gcDocName.Width = 251;
            // 
            // gcCreateDate
            // 
            this.gcCreateDate.Caption = "Дата создания";
            this.gcCreateDate.Name = "gcCreateDate";
            this.gcCreateDate.Visible = true;
            this.gcCreateDate.VisibleIndex = 1;
            this.gcCreateDate.Width = 133;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(400, 200);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // scResourceEdit
            // 
            this.scResourceEdit.Dock = DockStyle.Fill;
            this.scResourceEdit.Location = new Point(0, 186);
            this.scResourceEdit.Name = "scResourceEdit";
            this.scResourceEdit.Panel1.Controls.Add(this.nbcResourceEdit);
            this.scResourceEdit.Panel1.Text = "Panel1";
            this.scResourceEdit.Panel2.Controls.Add(this.scrResourseEdit);
            this.scResourceEdit.Panel2.Text = "Panel2";
            this.scResourceEdit.Size = new Size(618, 369);
            this.scResourceEdit.SplitterPosition = 157;
            this.scResourceEdit.TabIndex = 52;
            this.scResourceEdit.Text = "splitContainerControl1";
            // 
            // nbcResourceEdit
            // 
            this.nbcResourceEdit.ActiveGroup = this.nbgResourceEdit;
            this.nbcResourceEdit.Dock = DockStyle.Fill;
            this.nbcResourceEdit.Groups.AddRange(new NavBarGroup[] {
            this.nbgResourceEdit});
            this.nbcResourceEdit.Items.AddRange(new NavBarItem[] {
            this.nbiEmployee,
            this.nbiTemplate,
            this.nbiDocuments});
            this.nbcResourceEdit.Location = new Point(0, 0);
            this.nbcResourceEdit.Name = "nbcResourceEdit";
            this.nbcResourceEdit.OptionsNavPane.ExpandedWidth = 145;
            this.nbcResourceEdit.Size = new Size(157, 369);
            this.nbcResourceEdit.TabIndex = 51;
            this.nbcResourceEdit.Text = "Данные сотрудника";
            this.nbcResourceEdit.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // nbgResourceEdit
            // 
            this.nbgResourceEdit.Caption = "Данные сотрудника";
            this.nbgResourceEdit.Expanded = true;
            this.nbgResourceEdit.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.nbiEmployee),
            new NavBarItemLink(this.nbiTemplate),
            new NavBarItemLink(this.nbiDocuments)});
            this.nbgResourceEdit.Name = "nbgResourceEdit";
            // 
            // nbiEmployee
            // 
            this.nbiEmployee.Caption = "Сотрудник";
            this.nbiEmployee.Name = "nbiEmployee";
            this.nbiEmployee.SmallImage = ((Image)(resources.GetObject("nbiEmployee.SmallImage")));
            this.nbiEmployee.LinkClicked += new NavBarLinkEventHandler(this.nbiEmployeeLinkClicked);
            // 
            // nbiTemplate
            // 
            this.nbiTemplate.Caption = "Вложения";
            this.nbiTemplate.Name = "nbiTemplate";
            this.nbiTemplate.SmallImage = ((Image)(resources.GetObject("nbiTemplate.SmallImage")));
            this.nbiTemplate.LinkClicked += new NavBarLinkEventHandler(this.nbiAttachmentLinkClicked);
            // 
            // nbiDocuments
            // 
            this.nbiDocuments.Caption = "Документы";
            this.nbiDocuments.Name = "nbiDocuments";
            this.nbiDocuments.SmallImage = ((Image)(resources.GetObject("nbiDocuments.SmallImage")));
            this.nbiDocuments.LinkClicked += new NavBarLinkEventHandler(this.nbiDocumentLinkClicked);
            // 
            // scrResourseEdit
            // 
            this.scrResourseEdit.Controls.Add(this.tcResource);
            this.scrResourseEdit.Dock = DockStyle.Fill;
            this.scrResourseEdit.Location = new Point(0, 0);
            this.scrResourseEdit.Name = "scrResourseEdit";
            this.scrResourseEdit.Size = new Size(455, 369);
            this.scrResourseEdit.TabIndex = 49;
            // 
            // pcResourceEdit
            // 
            this.pcResourceEdit.Controls.Add(this.peUserType);
            this.pcResourceEdit.Controls.Add(this.lcMeaning);
            this.pcResourceEdit.Controls.Add(this.lcTitle);
            this.pcResourceEdit.Dock = DockStyle.Top;
            this.pcResourceEdit.Location = new Point(0, 143);
            this.pcResourceEdit.Name = "pcResourceEdit";
            this.pcResourceEdit.Size = new Size(618, 43);
            this.pcResourceEdit.TabIndex = 53;
            // 
            // peUserType
            // 
            this.peUserType.Location = new Point(70, 6);
            this.peUserType.Name = "peUserType";
            this.peUserType.Properties.AllowFocused = false;
            this.peUserType.Properties.Appearance.BackColor = Color.Transparent;
            this.peUserType.Properties.Appearance.Options.UseBackColor = true;
            this.peUserType.Properties.BorderStyle = BorderStyles.NoBorder;
            this.peUserType.Properties.ShowMenu = false;
            this.peUserType.Size = new Size(32, 32);
            this.peUserType.TabIndex = 2;
            // 
            // lcMeaning
            // 
            this.lcMeaning.Location = new Point(192, 24);
            this.lcMeaning.Name = "lcMeaning";
            this.lcMeaning.Size = new Size(127, 13);
            this.lcMeaning.TabIndex = 1;
            this.lcMeaning.Text = "Редактирование данных";
            // 
            // lcTitle
            // 
            this.lcTitle.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lcTitle.Appearance.ForeColor = Color.LightSkyBlue;
            this.lcTitle.Appearance.Options.UseFont = true;
            this.lcTitle.Appearance.Options.UseForeColor = true;
            this.lcTitle.Location = new Point(190, 0);
            this.lcTitle.Name = "lcTitle";
            this.lcTitle.Size = new Size(93, 25);
            this.lcTitle.TabIndex = 0;
            this.lcTitle.Text = "Сведения";
            // 
            // formResourcesEdit
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(618, 555);
            this.Controls.Add(this.scResourceEdit);
            this.Controls.Add(this.pcResourceEdit);
            this.Controls.Add(this.rbResourceEdit);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new Size(430, 300);
            this.Name = "formResourcesEdit";
            this.Ribbon = this.rbResourceEdit;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Редактирование данных";
            this.Load += new EventHandler(this.formResourcesEdit_Load);
            this.FormClosing += new FormClosingEventHandler(this.formResourcesEdit_FormClosing);
            ((ISupportInitialize)(this.gcDoc)).EndInit();
            ((ISupportInitialize)(this.gvDoc)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.tcResource)).EndInit();
            this.tcResource.ResumeLayout(false);
            this.tpEmployee.ResumeLayout(false);
            ((ISupportInitialize)(this.gcPrivateData)).EndInit();
            this.gcPrivateData.ResumeLayout(false);
            this.gcPrivateData.PerformLayout();
            ((ISupportInitialize)(this.teLastName.Properties)).EndInit();
            ((ISupportInitialize)(this.teFirstName.Properties)).EndInit();
            ((ISupportInitialize)(this.teSecondName.Properties)).EndInit();
            ((ISupportInitialize)(this.gcContactInfo)).EndInit();
            this.gcContactInfo.ResumeLayout(false);
            this.gcContactInfo.PerformLayout();
            ((ISupportInitialize)(this.teEmail.Properties)).EndInit();
            ((ISupportInitialize)(this.tePhoneNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.gcPassportData)).EndInit();
            this.gcPassportData.ResumeLayout(false);
            this.gcPassportData.PerformLayout();
            ((ISupportInitialize)(this.tePassportSeries.Properties)).EndInit();
            ((ISupportInitialize)(this.tePassportNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.gcWorkInfo)).EndInit();
            this.gcWorkInfo.ResumeLayout(false);
            this.gcWorkInfo.PerformLayout();
            ((ISupportInitialize)(this.cheGoskontract.Properties)).EndInit();
            ((ISupportInitialize)(this.rbResourceEdit)).EndInit();
            ((ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((ISupportInitialize)(this.tePosition.Properties)).EndInit();
            this.tpEmb.ResumeLayout(false);
            ((ISupportInitialize)(this.gridAttachRes)).EndInit();
            ((ISupportInitialize)(this.gvAttachRes)).EndInit();
            this.tpDoc.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.scResourceEdit)).EndInit();
            this.scResourceEdit.ResumeLayout(false);
            ((ISupportInitialize)(this.nbcResourceEdit)).EndInit();
            this.scrResourseEdit.ResumeLayout(false);
            ((ISupportInitialize)(this.pcResourceEdit)).EndInit();
            this.pcResourceEdit.ResumeLayout(false);
            this.pcResourceEdit.PerformLayout();
            ((ISupportInitialize)(this.peUserType.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
