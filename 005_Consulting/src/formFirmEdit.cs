/*
 * Edits one row of consOrganizationTable in a dialog. Each constructor stores the query object and
 * an action code, builds the controls, then calls acInitData, which binds the level lookup and
 * branches on the action. Action 0 inserts a new row at once with a fresh GUID, while actions 1
 * and 2 load an existing row and its read and edit rights. Save checks the input and runs an
 * UPDATE, also syncing when the record is shared. Every close passes through acFirmCancel, which
 * removes the new row for action 0 unless Result shows a save succeeded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Data.SqlClient;
using System.Data.SQLite;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using Consulting.Sync;

using CyraTia.DataBase;

namespace Consulting
{
    public partial class formFirmEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// SQL text for the insert, delete and select statements, kept between calls.
        /// </summary>
        string qistrFirm;
        string qdstrFirm;
        string qstrFirm;

        /// <summary>
        /// GUID string of the edited row; it stays empty until insertExecute creates one, unless
        /// the constructor is given one.
        /// </summary>
        public string strFirmID = "";
        /// <summary>
        /// Rights flags: insertExecute sets both to true, selectExecute takes them from
        /// CheckSync.CheckIsShared, and formFirmEdit_Load acts on them.
        /// </summary>
        public bool flag_can_read = false;
        public bool flag_can_edit = false;
        /// <summary>
        /// Becomes true only after a successful UPDATE and tells deleteExecute to keep the row.
        /// </summary>
        public bool Result = false;
        Query query;
        /// <summary>
        /// 0 adds, 1 edits, 2 views, as acInitData's switch reads it; any other value loads nothing
        /// and leaves both rights flags false.
        /// </summary>
        int action = 0;

        /// <summary>
        /// Without an ID this suits action 0, where insertExecute makes the ID; for actions 1 and 2
        /// selectExecute would look up an empty ID.
        /// </summary>
        public formFirmEdit(Query query, int action)
        {
            this.query = query;
            this.action = action;
            // Controls must exist before acInitData fills and binds them.
            InitializeComponent();
            acInitData();
        }

        public formFirmEdit(Query query, int action, string strFirmID)
        {
            // The ID must be set before acInitData, because selectExecute reads it.
            this.strFirmID = strFirmID;
            this.query = query;
            this.action = action;
            InitializeComponent();
            acInitData();
        }

        private void btnFirmSave_Click(object sender, EventArgs e)
        {
            // Length is taken before trimming, so a padded name such as "  ab " (length 5) passes.
            if (edFirmName.Text.Trim() == "" || edFirmName.Text.Length < 3)
            {
                MessageBox.Show("Заполните наименование организации перед сохранением.");
                return;
            }

            // chkMain is disabled and comes only from the IsMain column, so this applies just to
            // the current organization.
            if (!chkSupplier.Checked && !chkCustomer.Checked && chkMain.Checked)
            {
                MessageBox.Show("У текущей организации должна быть отмечена хотя бы одна роль.");
                return;
            }

            acFirmSave();
            // Runs after acFirmSave even when updateExecute stopped at a validation message.
            UserControls.UserControlBase.ucb.UpdateRole();
        }

        private void btnFirmCancel_Click(object sender, EventArgs e)
        {

            // A cancelled add deletes its row here; Close then raises FormClosing, which calls
            // acFirmCancel and repeats the same DELETE.
            if (action == 0)
                deleteExecute();

            this.Close();
        }

        private void formFirmEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
             acFirmCancel();
        }

        #region Обработки на клиенте


        /// <summary>
        /// Обработчик добавления
        /// </summary>
        private void insertExecute()
        {
            try
            {
                // The row is inserted as soon as the form opens, so the later UPDATE always has a
                // row to change.
                strFirmID = System.Guid.NewGuid().ToString();
                // Address, LevelID and the role flags are left out here and are written only by
                // updateExecute on save.
                qistrFirm = "INSERT INTO consOrganizationTable ([ID],[Name],[INN],[KPP],[Phone],[Fax],[Mail],[UserID],ChangeDate,CreateDate) VALUES ("
                    + "@ID,@Name,@INN,@KPP,@Phone,@Fax,@Email,@UserID,current_timestamp,current_timestamp)";

                SortedList sl = new SortedList();
                sl.Add("@ID", strFirmID);
                sl.Add("@Name", edFirmName.Text);
                sl.Add("@INN", edFirmINN.Text);
                sl.Add("@KPP", edFirmKPP.Text);
                sl.Add("@Phone", edFirmPhone.Text);
                sl.Add("@Fax", edFirmFax.Text);
                sl.Add("@Email", edFirmEmail.Text);
                sl.Add("@UserID", User.CurrentPrincipal.ID.ToString());

                // The creator gets full rights to the new row; these flags are set before the
                // insert runs, so they stay true even if it throws.
                flag_can_edit = true;
                flag_can_read = true;

                query.ql.ExecuteNonQuery(qistrFirm, sl);
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }

            // установка первого по списку уровня по умолчанию, иначе нужно будет явно каждый раз выбирать
            this.firmLevelLookup.EditValue = getFirstFirmLevel();
        }

        /// <summary>
        /// Обработчик изменения
        /// </summary>
        private void updateExecute()
        {
            if (!flag_can_edit)
            {
                MessageBox.Show("Вы не имеете прав на редактирование этой организации!");
                return;
            }

            try
            {
                db_sync_local2global dsg = new db_sync_local2global();
                dsg.ID = this.strFirmID;
                dsg.SOT = ObjectType.Organization;
                dsg.flagfirstadd = false;
                bool flagsync = false;
                // The sync check runs only when the user is in a group (GroupID above zero) and
                // the organization is shared.
                if (Consulting.UserControls.UserControlBase.GroupID > 0 && CheckSync.CheckIsShared(ObjectType.Organization, this.strFirmID))
                {
                    db_sync_local2global.ErrorSync err = dsg.CheckBeforeSave();
                    // A server copy changed since the last sync aborts the save before anything is
                    // written locally.
                    if (err == db_sync_local2global.ErrorSync.DateNotIsActual)
                    {
                        MessageBox.Show("Информация на сервере была изменена с момента последней синхронизации. Синхронизируйте сведения перед изменением.");
                        return;
                    }
                    else if (err == db_sync_local2global.ErrorSync.HaveNotPermissons && !flag_can_edit)
                    {
                        MessageBox.Show("У Вас нет прав на изменения информации об организации.");
                        return;
                    }
                    // Marks that dsg.SaveToDB must run after the local UPDATE.
                    flagsync = true;
                }
                SortedList sl = new SortedList();
                sl.Add("@FirmID", this.strFirmID);
                sl.Add("@Name", edFirmName.Text);
                // Parameters are collected before validation; an empty INN is accepted, otherwise
                // IsINN must approve the text, which the edit mask already limits to 10 to 12
                // digits.
                sl.Add("@INN", edFirmINN.Text);

                // проверка ИНН организации
                if (edFirmINN.Text != "" && !UserControls.UserControlBase.IsINN(edFirmINN.Text))
                {
                    MessageBox.Show("Неверный ИНН", "Проверка ИНН", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // KPP may be empty or exactly 9 characters; an 8-digit value is rejected.
                sl.Add("@KPP", edFirmKPP.Text);

                // проверка КПП организации
                if (edFirmKPP.Text.Length != 9 && edFirmKPP.Text.Length != 0)
                {
                    MessageBox.Show("Неверный КПП", "Проверка КПП", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                sl.Add("@Address", edFirmAddress.Text);
                sl.Add("@Phone", edFirmPhone.Text);
                sl.Add("@Fax", edFirmFax.Text);
                sl.Add("@Email", edFirmEmail.Text);

                // This may be null when the level table had no rows, because getFirstFirmLevel
                // then returns null.
                sl.Add("@LevelID", this.firmLevelLookup.EditValue);

                sl.Add("@isSupplier", this.chkSupplier.Checked);
                sl.Add("@isCustomer", this.chkCustomer.Checked);

                query.ql.ExecuteNonQuery(@"
                    UPDATE consOrganizationTable SET
                        [Name] = @Name,
                        INN = @INN,
                        KPP = @KPP,
                        Phone = @Phone,
                        Fax = @Fax,
                        Mail = @Email,
                        Address = @Address,
                        LevelID = @LevelID,
                        isCustomer = @isCustomer,
                        isSupplier = @isSupplier,
                        ChangeDate = current_timestamp
                    WHERE
                        ID = @FirmID", sl);
                // If the UPDATE throws, the catch runs instead, so neither the sync nor Result
                // happens.
                if (flagsync)
                {
                    dsg.SaveToDB();
                }
                // Must come before Close; swapping the two lines would let the close path delete a
                // just-added row.
                this.Result = true;
                this.Close();
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }

        /// <summary>
        /// Обработчик удаления записи о фирме
        /// </summary>
        private void deleteExecute()
        {

            // For action 0 this check always passes, since insertExecute set the flag.
            if (!flag_can_edit)
            {
                MessageBox.Show("Вы не имеете прав на редактирование этой организации!");
                return;
            }

            if (!Result)
            {
                qdstrFirm = "DELETE FROM consOrganizationTable WHERE ID=@ID";

                SortedList sl = new SortedList();
                sl.Add("@ID", this.strFirmID);
                
                try
                {
                    query.ql.ExecuteNonQuery(qdstrFirm, sl);
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                }
            }
        }

        /// <summary>
        /// Обработчик выбора записей о фирме
        /// </summary>
        private void selectExecute()
        {
            try
            {
                qstrFirm = "SELECT * FROM consOrganizationTable WHERE ID=@ID";

                SortedList sl = new SortedList();
                sl.Add("@ID", this.strFirmID);


                // The row is read before the rights check, but its fields are shown only when
                // reading is allowed.
                DataTable dt = query.ql.ExecuteQuery(qstrFirm, sl);

                bool flagshared;

                // Overwrites both rights flags for this record.
                CheckSync.CheckIsShared(ObjectType.Organization, this.strFirmID, out flag_can_read, out flag_can_edit, out flagshared);

                // Returning leaves the fields empty; formFirmEdit_Load then reports the lack of
                // rights and closes.
                if (!flag_can_read)
                    return;

                // If no row has this ID, Rows[0] throws IndexOutOfRangeException, which the catch
                // shows as a message.
                DataRow dataRow = dt.Rows[0];
                
                this.edFirmName.Text = dataRow["Name"].ToString();
                this.edFirmINN.Text = dataRow["INN"].ToString();
                this.edFirmKPP.Text = dataRow["KPP"].ToString();
                this.edFirmAddress.Text = dataRow["Address"].ToString();
                this.edFirmPhone.Text = dataRow["Phone"].ToString();
                this.edFirmFax.Text = dataRow["Fax"].ToString();
                this.edFirmEmail.Text = dataRow["Mail"].ToString();
                // These casts need non-null values; a DBNull throws InvalidCastException, so the
                // fields after it stay unset.
                this.chkCustomer.Checked = (bool)dataRow["isCustomer"];
                this.chkSupplier.Checked = (bool)dataRow["isSupplier"];
                this.chkMain.Checked = (bool)dataRow["IsMain"];

                if(!String.IsNullOrEmpty(dataRow["LevelID"].ToString()))
                    this.firmLevelLookup.EditValue = dataRow["LevelID"].ToString();
                else
                    // установка первого по списку уровня по умолчанию, иначе нужно будет явно каждый раз выбирать
                    this.firmLevelLookup.EditValue = getFirstFirmLevel();


            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }

        /// <summary>
        /// Получить первый по списку уровень организации
        /// </summary>
        /// <returns></returns>
        private string getFirstFirmLevel()
        {
            // Starts empty so a failed query still gives Rows.Count of zero.
            DataTable dt = new DataTable();
            try
            {
                // There is no ORDER BY, so "first" is whatever row the database returns first.
                dt = query.ql.ExecuteQuery("SELECT ID, [Name] FROM consOrganizationLevelTable", null);
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }


            // If the level table is empty or the query failed, dt is the empty table created
            // above and no level is returned.
            if (dt.Rows.Count == 0)
                return null;
            return dt.Rows[0]["ID"].ToString();
        }

        #endregion Обработки на клиенте

        /// <summary>
        /// Обработчик открытия формы
        /// </summary>
        private void acInitData()
        {
            // грузим данные в поля выбора из бса

            DataTable dt = new DataTable();

            try
            {
                // On failure the catch leaves dt empty, and the lookup is bound to it with no
                // choices.
                dt = query.ql.ExecuteQuery("SELECT * FROM consOrganizationLevelTable", null);

            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }

            // уровень организации
            this.firmLevelLookup.Properties.DataSource = dt;
            // The lookup shows Name and stores ID as its EditValue, which is why other methods
            // assign ID strings to it.
            this.firmLevelLookup.Properties.DisplayMember = "Name";
            this.firmLevelLookup.Properties.ValueMember = "ID";


            // Action 2 adds its title suffix only after selectExecute, while actions 0 and 1 add
            // it first.
            switch (action)
            {
                case 0:
                    this.Text = this.Text + " - Добавление";
                    insertExecute();
                    break;

                case 1:
                    this.Text = this.Text + " - Редактирование";
                    selectExecute();
                    break;

                case 2:
                    selectExecute();
                    this.Text = this.Text + " - Просмотр";
                    break;
            }
        }

        /// <summary>
        /// Обработчик Сохранения
        /// </summary>
        private void acFirmSave()
        {
            // updateExecute sets Result just before it closes the form after a successful save.
            // Closing the form then goes through acFirmCancel, and deleteExecute skips the delete
            // when Result is true, which keeps a newly added row.
            updateExecute();
        }

        /// <summary>
        /// Обработчик Отмены
        /// </summary>
        private void acFirmCancel()
        {
            // This handler runs on every close: Cancel, the window's close button, the Close in
            // updateExecute and the one in formFirmEdit_Load.
            if (action == 0)
                deleteExecute();

            this.Close();
        }

        private void formFirmEdit_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so the flags already hold the values set by
            // insertExecute or selectExecute.
            if (!flag_can_read)
            {
                MessageBox.Show("Вы не имеете прав на просмотр этой организации!");
                this.Close();
            }
            else if (!flag_can_edit)
            {
                // Only Save is disabled; the fields stay editable, and updateExecute refuses the
                // save on its own.
                this.btnFirmSave.Enabled = false;
            }
        }
    }
}
