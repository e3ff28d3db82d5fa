/*
 * Collects the wizard's form input into organization and employee tables, lists which required
 * fields are filled for a summary grid, and saves everything to the database. fillData is the
 * first step: it fills both tables from the controls, chooses the required-field set from role,
 * level and form, and builds the summary rows, setting db_begin_data.needFields when something is
 * missing. save_begin_data then writes the employee, the organization, reassigned templates and
 * attachments, and marks the database as filled only when all of that succeeds.
 * deleteTemplateOnClose removes the writes tied to the current user and organization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using CyraTia.DataBase;

using System.Net.Sockets;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml.Serialization;

namespace Consulting {
    public partial class formStartWorkWizard : DevExpress.XtraEditors.XtraForm {
        public partial class wizard_data {
            public bool isSave;
            public bool isCanceled;
            org_role Org_role;
            org_role_level Org_role_level;
            org_form Org_form;

            public DataTable dtOrganization;
            public DataTable dtEmployee;
            public DataTable dtAttachment;
            public DataTable dtAttachmentSupplier;

            public org_role role {
                get {
                    return Org_role;
                }
                set {
                    Org_role = value;
                }
            }
            public org_role_level role_level {
                get {
                    return Org_role_level;
                }
                set {
                    Org_role_level = value;
                }
            }
            public org_form form {
                get {
                    return Org_form;
                }
                set {
                    Org_form = value;
                }
            }
            /// <summary>
            /// Set to true by showReqField and ReqAttach whenever a required value or attachment is
            /// missing; fillData clears it before each check.
            /// </summary>
            public bool needFields;
            /// <summary>
            /// Maps a required-field set name to column names. Each array lines up by index with
            /// the caption array in fieldsNames, and an empty string marks a position that the set
            /// does not require.
            /// </summary>
            public static Dictionary<string, string[]> ReqFields = new Dictionary<string, string[]>();

            /// <summary>
            /// Captions per table; all four organization sets share the Organization captions, so
            /// every organization array must keep 23 entries in the same order.
            /// </summary>
            static public Dictionary<string, string[]> fieldsNames = new Dictionary<string, string[]>();
            

            /// <summary>
            /// Runs once before wizard_data is first used, so the Add calls cannot meet duplicate
            /// keys.
            /// </summary>
            static wizard_data() {
                ReqFields.Add("OrganizationCustomer1", new string[]{"RoleID", "LevelID", "TypeID", "INN", "KPP", "OGRN", "FullName", "Name",
                                                            "Mail", "Phone", "PostCode", "Region", "Street", "Home",
                                                            "pPostCode", "pRegion", "pStreet", "pHome", 
                                                            "SettlementAccount", "BIK", "BankName", "", ""});
                // Same as OrganizationCustomer1 but leaves LevelID and TypeID unrequired; fillData
                // picks it for customer levels other than customer and autorized.
                ReqFields.Add("OrganizationCustomer2", new string[]{"RoleID", "", "", "INN", "KPP", "OGRN", "FullName", "Name",
                                                            "Mail", "Phone", "PostCode", "Region", "Street", "Home",
                                                            "pPostCode", "pRegion", "pStreet", "pHome", 
                                                            "SettlementAccount", "BIK", "BankName", "", ""});
                ReqFields.Add("OrganizationSupplierUridich", new string[]{"", "", "", "INN", "KPP", "OGRN", "FullName", "Name",
                                                            "Mail", "Phone", "PostCode", "Region", "Street", "Home",
                                                            "pPostCode", "pRegion", "pStreet", "pHome", 
                                                            "SettlementAccount", "BIK", "BankName", "isSMP", "isPhisical"});
                // Physical-person suppliers need no KPP or OGRN, so positions 4 and 5 (counting
                // from zero) are blank and their captions are skipped.
                ReqFields.Add("OrganizationSupplierPhisical", new string[]{"", "", "", "INN", "", "", "FullName",
                                                            "Name", "Mail", "Phone", "PostCode", "Region", "Street", "Home",
                                                            "pPostCode", "pRegion", "pStreet", "pHome", "SettlementAccount", 
                                                            "BIK", "BankName", "isSMP", "isPhisical"});
                fieldsNames.Add("Organization", new string[]{"Роль организации при размещении заказа",
                                                            "Уровень государственного управления",
                                                            "Тип организации", "ИНН", "КПП", "ОГРН", "Полное наименование",
                                                            "Краткое наименование", "Е-mail", "Телефон", "Почтовый индекс(юр.)",
                                                            "Субъект РФ(юр.)", "Улица(юр.)","Дом(юр.)", "Почтовый индекс(физ.)",
                                                            "Субъект РФ(физ.)", "Улица(физ.)","Дом(физ.)", "Расчетный счет",
                                                            "БИК", "Наименование банка", "Субъект малого предпринимательства",
                                                            "Организационная форма"});
                ReqFields.Add("Employee", new string[]{"FirstName", "LastName", "SecondName", "Position", "Email", "Basis"});
                fieldsNames.Add("Employee", new string[]{"Имя", "Фамилия", "Отчество", "Должность", "E-mail", "Действует на основании"});
               
            }
        }
        /// <summary>
        /// Copies the organization page's controls into the first row of dt, creating that row when
        /// the table is empty; blank text boxes are written as null. The row is added to dt only at
        /// the very end, so an exception, which the empty catch swallows, leaves a new row out of
        /// the table.
        /// </summary>
        private void fillOrganizationInfo(DataTable dt) {
            try {
                DataRow dr;
                if (dt.Rows.Count == 0) {
                    dr = dt.NewRow();
                }
                else {
                    dr = dt.Rows[0];
                }
                dr["INN"] = string.IsNullOrEmpty(teINN.Text) ? null : teINN.Text;
                dr["KPP"] = string.IsNullOrEmpty(teKPP.Text) ? null : teKPP.Text;
                dr["OGRN"] = string.IsNullOrEmpty(teOGRN.Text) ? null : teOGRN.Text;
                dr["Link"] = string.IsNullOrEmpty(teOrgLink.Text) ? null : teOrgLink.Text;
                dr["FullName"] = string.IsNullOrEmpty(teFullName.Text) ? null : teFullName.Text;
                dr["Name"] = string.IsNullOrEmpty(teName.Text) ? null : teName.Text;
                dr["Mail"] = string.IsNullOrEmpty(teEmail.Text) ? null : teEmail.Text;
                dr["Phone"] = string.IsNullOrEmpty(tePhone.Text) ? null : tePhone.Text;
                dr["Fax"] = string.IsNullOrEmpty(teFax.Text) ? null : teFax.Text;

                dr["TypeID"] = luType.EditValue == null ? null : luType.EditValue.ToString();
                dr["LevelID"] = luLevel.EditValue == null ? null : luLevel.EditValue.ToString();
                dr["RoleID"] = luRole.EditValue == null ? null : luRole.EditValue.ToString();
                // Any choice other than the text Нет counts as yes and stores 1.
                dr["isSMP"] = cbeSMP.EditValue.ToString() == "Нет" ? 0 : 1;

                dr["OKATO"] = string.IsNullOrEmpty(teOKATO.Text) ? null : teOKATO.Text;
                dr["Region"] = string.IsNullOrEmpty(teRegion.Text) ? null : teRegion.Text;
                dr["City"] = string.IsNullOrEmpty(teCity.Text) ? null : teCity.Text;
                dr["Street"] = string.IsNullOrEmpty(teStreet.Text) ? null : teStreet.Text;
                dr["Home"] = string.IsNullOrEmpty(teHome.Text) ? null : teHome.Text;
                dr["Office"] = string.IsNullOrEmpty(teOffice.Text) ? null : teOffice.Text;
                dr["PostCode"] = string.IsNullOrEmpty(tePostCode.Text) ? null : tePostCode.Text;
                dr["Area"] = string.IsNullOrEmpty(teArea.Text) ? null : teArea.Text;
                dr["Settlement"] = string.IsNullOrEmpty(teSettlement.Text) ? null : teSettlement.Text;

                // With the equal-address box ticked, the p-prefixed address fields are copied from
                // the legal ones just written, so the p-controls are ignored.
                dr["isEqualAddress"] = ceEqual.Checked ? 1 : 0;

                if (ceEqual.Checked) {
                    dr["pRegion"] = dr["Region"];
                    dr["pCity"] = dr["City"];
                    dr["pStreet"] = dr["Street"];
                    dr["pHome"] = dr["Home"];
                    dr["pOffice"] = dr["Office"];
                    dr["pPostCode"] = dr["PostCode"];
                    dr["pArea"] = dr["Area"];
                    dr["pSettlement"] = dr["Settlement"];
                }
                else {
                    dr["pRegion"] = string.IsNullOrEmpty(pteRegion.Text) ? null : pteRegion.Text;
                    dr["pCity"] = string.IsNullOrEmpty(pteCity.Text) ? null : pteCity.Text;
                    dr["pStreet"] = string.IsNullOrEmpty(pteStreet.Text) ? null : pteStreet.Text;
                    dr["pHome"] = string.IsNullOrEmpty(pteHome.Text) ? null : pteHome.Text;
                    dr["pOffice"] = string.IsNullOrEmpty(pteOffice.Text) ? null : pteOffice.Text;
                    dr["pPostCode"] = string.IsNullOrEmpty(ptePostCode.Text) ? null : ptePostCode.Text;
                    dr["pArea"] = string.IsNullOrEmpty(pteArea.Text) ? null : pteArea.Text;
                    dr["pSettlement"] = string.IsNullOrEmpty(pteSettlement.Text) ? null : pteSettlement.Text;
                }

                dr["SettlementAccount"] = string.IsNullOrEmpty(teSettlementAccount.Text) ? null : teSettlementAccount.Text;
                dr["PersonalAccount"] = string.IsNullOrEmpty(tePersonalAccount.Text) ? null : tePersonalAccount.Text;
                dr["CorrespondentAccount"] = string.IsNullOrEmpty(teCorrespondentAccount.Text) ? null : teCorrespondentAccount.Text;
                dr["BIK"] = string.IsNullOrEmpty(teBik.Text) ? null : teBik.Text;
                dr["BankName"] = string.IsNullOrEmpty(teBankName.Text) ? null : teBankName.Text;
                dr["BankAddress"] = string.IsNullOrEmpty(teBankAddress.Text) ? null : teBankAddress.Text;

                // Only a supplier with the phisical form is marked as a physical person; every
                // customer gets 0.
                if (db_begin_data.role == wizard_data.org_role.supplier && db_begin_data.form == wizard_data.org_form.phisical)
                    dr["isPhisical"] = 1;
                else
                    dr["isPhisical"] = 0;
               

                // Both dates are reset on every call, including when an existing row is refilled.
                dr["CreateDate"] = DateTime.Now;
                dr["ChangeDate"] = DateTime.Now;
                if (dt.Rows.Count == 0)
                    dt.Rows.Add(dr);
            }
            catch {
            }
        }
        /// <summary>
        /// Fills the first employee row from the contact page the same way, including login and
        /// password text, and adds a new row only after all columns are set.
        /// </summary>
        private void fillEmployeeInfo(DataTable dt) {
            try {
                DataRow dr;
                if (dt.Rows.Count == 0) {
                    dr = dt.NewRow();
                }
                else {
                    dr = dt.Rows[0];
                }
                dr["FirstName"] = string.IsNullOrEmpty(teFirstName.Text) ? null : teFirstName.Text;
                dr["SecondName"] = string.IsNullOrEmpty(teSecondName.Text) ? null : teSecondName.Text;
                dr["LastName"] = string.IsNullOrEmpty(teLastName.Text) ? null : teLastName.Text;
                dr["Position"] = string.IsNullOrEmpty(tePosition.Text) ? null : tePosition.Text;
                dr["Email"] = string.IsNullOrEmpty(teContactEmail.Text) ? null : teContactEmail.Text;
                dr["Basis"] = string.IsNullOrEmpty(teBasis.Text) ? null : teBasis.Text;
                dr["Login"] = string.IsNullOrEmpty(teLogin.Text) ? null : teLogin.Text;
                dr["Password"] = string.IsNullOrEmpty(tePasswd.Text) ? null : tePasswd.Text;
                dr["PhoneNumber"] = string.IsNullOrEmpty(teContactPhone.Text) ? null : teContactPhone.Text;
                if (dt.Rows.Count == 0)
                    dt.Rows.Add(dr);
            
            }
            catch {
            }
        }
        /// <summary>
        /// Appends one summary row (IsFilled, caption, shown value) per required column of dt's
        /// first row. tableNameColumn selects the column list and tableNameCaption the matching
        /// captions by index; a DBNull value adds IsFilled 0 and sets needFields. Any exception,
        /// such as an empty dt or an ID missing from a lookup table, is shown in a message box, and
        /// the rows added before it stay.
        /// </summary>
        private void showReqField(DataTable dt, DataTable dtReq, string tableNameColumn, string tableNameCaption) {
            try {
                for (int i = 0; i < wizard_data.ReqFields[tableNameColumn].Length; i++) {
                    // Blank entries keep index alignment with the captions and are skipped; for
                    // OrganizationCustomer2 index 1 is blank, so the level caption never appears.
                    if (wizard_data.ReqFields[tableNameColumn][i].ToString() != "") {
                        if (dt.Rows[0][wizard_data.ReqFields[tableNameColumn][i]] == DBNull.Value) {
                            dtReq.Rows.Add(0, wizard_data.fieldsNames[tableNameCaption][i], "");
                            db_begin_data.needFields = true;
                        }
                        else if (wizard_data.ReqFields[tableNameColumn][i] == "TypeID") {
                            // ID columns show the Name of the matching row in dtType, dtLevel or
                            // dtRole, found by primary key.
                            dtReq.Rows.Add(1, wizard_data.fieldsNames[tableNameCaption][i],
                                            dtType.Rows.Find(dt.Rows[0][wizard_data.ReqFields[tableNameColumn][i]])["Name"].ToString());
                        }
                        else if (wizard_data.ReqFields[tableNameColumn][i] == "LevelID") {
                            dtReq.Rows.Add(1, wizard_data.fieldsNames[tableNameCaption][i],
                                            dtLevel.Rows.Find(dt.Rows[0][wizard_data.ReqFields[tableNameColumn][i]])["Name"].ToString());
                        }
                        else if (wizard_data.ReqFields[tableNameColumn][i] == "RoleID") {
                            dtReq.Rows.Add(1, wizard_data.fieldsNames[tableNameCaption][i],
                                            dtRole.Rows.Find(dt.Rows[0][wizard_data.ReqFields[tableNameColumn][i]])["Name"].ToString());
                        }
                        else if (wizard_data.ReqFields[tableNameColumn][i] == "isSMP") {
                            // fillOrganizationInfo stores 1 or 0 here, so "1" shows Да and
                            // anything else Нет.
                            if (dt.Rows[0][wizard_data.ReqFields[tableNameColumn][i]].ToString() == "1")
                                dtReq.Rows.Add(1, wizard_data.fieldsNames[tableNameCaption][i], "Да");
                            else
                                dtReq.Rows.Add(1, wizard_data.fieldsNames[tableNameCaption][i], "Нет");
                        }
                        else if (wizard_data.ReqFields[tableNameColumn][i] == "isPhisical") {
                            if (dt.Rows[0][wizard_data.ReqFields[tableNameColumn][i]].ToString() == "1")
                                dtReq.Rows.Add(1, wizard_data.fieldsNames[tableNameCaption][i], "Физическое лицо");
                            else
                                dtReq.Rows.Add(1, wizard_data.fieldsNames[tableNameCaption][i], "Юридическое лицо");

                        }else

                            dtReq.Rows.Add(1, wizard_data.fieldsNames[tableNameCaption][i], dt.Rows[0][wizard_data.ReqFields[tableNameColumn][i]].ToString());
                    }
                }
                DataTable dtCopy = dtReq.Clone();
                foreach (DataRow dr1 in dtReq.Select("", "IsFilled DESC")) {
                    dtCopy.ImportRow(dr1);
                }
                dtReq = dtCopy;
            }
            catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// Adds summary rows for the three attachment kinds whose keys are 4, 5 and 6 in dt; key i
        /// uses caption i - 4, so key 5 maps to the second caption. A missing key adds IsFilled 0
        /// and sets needFields; a found row shows its FileName.
        /// </summary>
        private void ReqAttach(DataTable dt, DataTable dtReq, string tableName) {
            string[] dtAttachType = new string[]{"Копии документов, подтверждающих полномочия лица на регистрацию от имени заказчика",
                "Копии документов, регулирующих деятельность заказчика", "Копии документов, подтверждающих полномочия руководителя"};
            try {
                for (int i = 4; i <= 6; i++) {
                    DataRow dtAttach = dt.Rows.Find(i);
                    if (dtAttach == null) {
                        dtReq.Rows.Add(0, dtAttachType[i - 4], "");
                        db_begin_data.needFields = true;
                    }
                    else {
                        dtReq.Rows.Add(1, dtAttachType[i - 4], dtAttach["FileName"].ToString());
                    }
                }              
            }
            catch {
            }
        }
        /// <summary>
        /// Replaces the stored data for one table: deletes the current user's rows, then inserts
        /// the first row of dt with one named parameter per column.
        /// </summary>
        private void saveTable(DataTable dt, string tableName) {
            SortedList sl = new SortedList();
            sl.Add("@UserID", User.CurrentPrincipal.ID);
            sl.Add("@OrganizationID", OrgID);

            try {
                // If the delete by UserID throws, the delete by OrganizationID is tried instead,
                // and a failure of both is ignored so the insert still runs.
                try {
                    query.ql.ExecuteNonQuery("DELETE FROM " + tableName + " where UserID = @UserID", sl);
                }
                catch {
                    try {
                        query.ql.ExecuteNonQuery("DELETE FROM " + tableName + " where OrganizationID = @OrganizationID", sl);
                    }
                    catch { }
                }

                int row = 0;
                string sql1 = "";
                string sql2 = "";
                System.Collections.SortedList sl1 = new System.Collections.SortedList();
                // Builds matching lists from dt's columns; columns ID and Name give INSERT INTO t
                // (ID,Name) values (@ID,@Name), with values from row 0 only. A dt with columns but
                // no rows makes dt.Rows[0] throw, which reaches the caller.
                for (int i = 0; i < dt.Columns.Count; i++) {
                    if (sql1 != "")
                        sql1 += ",";
                    if (sql2 != "")
                        sql2 += ",";
                    sql1 += dt.Columns[i].ColumnName;
                    sql2 += "@" + dt.Columns[i].ColumnName;
                    sl1.Add("@" + dt.Columns[i].ColumnName, dt.Rows[row][i]);
                }
                string sql = "INSERT INTO {0} ({1}) values ({2})";
                try {
                   query.ql.ExecuteNonQuery(string.Format(sql, tableName, sql1, sql2), sl1);
                }
                catch {
                    throw;
                }
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Stores every attachment file for the organization: existing attachment rows for
        /// organizationID are deleted, then each listed file that still exists on disk is read
        /// whole and inserted with a new GUID, its UID as DocType and the role as OrgType. Missing
        /// files are skipped without notice.
        /// </summary>
        private void saveAttach(string organizationID) {
            SortedList sl = new SortedList();
            // File bytes travel separately from the other parameters; both collections are reused
            // for each file, with their values overwritten per row.
            Dictionary<string, byte[]> sln = new Dictionary<string, byte[]>();
            sln.Add("@Data", null);

            sl.Add("@OrganizationID", organizationID);
            sl.Add("@FileName", DBNull.Value);
            sl.Add("@ID", DBNull.Value);
            sl.Add("@DocType", DBNull.Value);
            // Capitalizes the role name, so the enum member customer becomes Customer.
            sl.Add("@OrgType", db_begin_data.role.ToString().Substring(0, 1).ToUpper() + db_begin_data.role.ToString().Substring(1) );

            query.ql.ExecuteQuery("DELETE FROM consAttachmentOrganizationTable where OrganizationID = @OrganizationID", sl);

            string sql = @"INSERT INTO consAttachmentOrganizationTable 
                                     (ID, FileName, OrganizationID, Data, CreateDate,DocType,OrgType) VALUES 
                                     (@ID, @FileName, @OrganizationID, @Data, current_timestamp,@DocType,@OrgType)";
            // Customers save dtAttachment and suppliers dtAttachmentSupplier.
            DataTable dt = db_begin_data.role == wizard_data.org_role.customer ? db_begin_data.dtAttachment : db_begin_data.dtAttachmentSupplier;
            foreach (DataRow dr in dt.Rows) {
                if (System.IO.File.Exists(dr["FileName"].ToString())) {
                    sl["@FileName"] = dr["FileName"];
                    
                    byte[] bytes = System.IO.File.ReadAllBytes(dr["FileName"].ToString());

                    sln["@Data"] = bytes;
                    sl["@ID"] = Guid.NewGuid().ToString();
                    sl["@DocType"] = dr["UID"]; 
                    query.ql.ExecuteNonQuery(sql, sl, sln);
                }

            }
        }
        /// <summary>
        /// Writes the wizard's result in order and returns false if any step throws. The employee
        /// gets its new ID first because the organization row's EmployeeEcpID points to it, and
        /// every existing organization loses IsMain before this one is saved as the main one. The
        /// db_filled flag is written only after every step succeeds and is removed on failure.
        /// </summary>
        private bool save_begin_data() {
            try {
                try {
                    // The user type is stored as a setting and read back just below for the
                    // employee's OrganizationType.
                    query.ql.setSettingsValue("UserType", (db_begin_data.role == wizard_data.org_role.customer ? "customer" : "supplier") );
                    db_begin_data.dtEmployee.Rows[0]["ID"] = Guid.NewGuid().ToString();
                    db_begin_data.dtEmployee.Rows[0]["OrganizationID"] = OrgID;
                    db_begin_data.dtEmployee.Rows[0]["OrganizationType"] = query.ql.getSettingsValue("UserType");
                    saveTable(db_begin_data.dtEmployee, "consEmployeeTable");
                    query.ql.ExecuteNonQuery("UPDATE consOrganizationTable SET IsMain = 'False'", null);
                    db_begin_data.dtOrganization.Rows[0]["ID"] = OrgID;
                    db_begin_data.dtOrganization.Rows[0]["IsMain"] = 1;
                    db_begin_data.dtOrganization.Rows[0]["EmployeeEcpID"] = db_begin_data.dtEmployee.Rows[0]["ID"].ToString();
                    // Both flags are cleared and then exactly one is set from the role.
                    db_begin_data.dtOrganization.Rows[0]["isSupplier"] = false;
                    db_begin_data.dtOrganization.Rows[0]["isCustomer"] = false;
                    if (db_begin_data.role == wizard_data.org_role.customer) {
                        db_begin_data.dtOrganization.Rows[0]["isCustomer"] = true;
                    }
                    else {
                        db_begin_data.dtOrganization.Rows[0]["isSupplier"] = true;
                    }
                    db_begin_data.dtOrganization.Rows[0]["UserID"] = User.CurrentPrincipal.ID;
                    saveTable(db_begin_data.dtOrganization, "consOrganizationTable");

                    // Both take the organization's ID; saveTemplate ignores its own errors, while
                    // a saveAttach failure makes the whole save return false.
                    saveTemplate(db_begin_data.dtOrganization.Rows[0]["ID"].ToString());
                    saveAttach(db_begin_data.dtOrganization.Rows[0]["ID"].ToString());
                }
                catch {
                    throw;
                }
                // Deleting before inserting keeps a single db_filled row.
                query.ql.ExecuteNonQuery("DELETE FROM consSettingsTable WHERE key = 'db_filled'", null);
                query.ql.ExecuteNonQuery("INSERT INTO consSettingsTable(key,value) VALUES ('db_filled', 1)", null);

                return true;
            }
            catch {
                query.ql.ExecuteNonQuery("DELETE FROM consSettingsTable WHERE key = 'db_filled'", null);
                return false;
            }
        }
        /// <summary>
        /// Builds the summary table: its first row always states the role. The forms are then
        /// copied into both tables, and Basis, which is entered with the employee, is copied to the
        /// organization row.
        /// </summary>
        private void fillData() {
            DataTable dtReq = new DataTable();
            dtReq.Columns.Add("IsFilled");
            dtReq.Columns.Add("Name");
            dtReq.Columns.Add("Value");
            dtReq.Rows.Add(1, "Роль организации в торгово-закупочном процессе", db_begin_data.role == wizard_data.org_role.customer ? "Заказчик" : "Поставщик");
            fillOrganizationInfo(db_begin_data.dtOrganization);
            fillEmployeeInfo(db_begin_data.dtEmployee);
            
            db_begin_data.dtOrganization.Rows[0]["Basis"] = db_begin_data.dtEmployee.Rows[0]["Basis"];

            // Reset before the checks below so a field filled since the last call no longer counts
            // as missing.
            db_begin_data.needFields = false;
            string tableNameColumn = "";
            if (db_begin_data.role == wizard_data.org_role.customer) {

                // Customer and autorized levels require level and type (OrganizationCustomer1);
                // other customer levels use OrganizationCustomer2, and suppliers are split by
                // form.
                if (db_begin_data.role_level == wizard_data.org_role_level.customer || db_begin_data.role_level == wizard_data.org_role_level.autorized) {
                    tableNameColumn = "OrganizationCustomer1";
                }
                else {
                    tableNameColumn = "OrganizationCustomer2";

                }
            }
            else {
                if (db_begin_data.form == wizard_data.org_form.phisical)
                    tableNameColumn = "OrganizationSupplierPhisical";
                else
                    tableNameColumn = "OrganizationSupplierUridich";
            }
            showReqField(db_begin_data.dtOrganization, dtReq, tableNameColumn, "Organization");
            showReqField(db_begin_data.dtEmployee, dtReq, "Employee", "Employee");
            // Only customers are checked for attachments; the supplier attachment table is not
            // listed.
            if (db_begin_data.role == wizard_data.org_role.customer) {
                ReqAttach(db_begin_data.dtAttachment, dtReq, "");
            }

            gcReq.DataSource = dtReq;
        }
        /// <summary>
        /// Assigns document rows stored with OrganizationID 0 to the new organization; errors are
        /// ignored.
        /// </summary>
        private void saveTemplate(string organizationID)
        {
            try {
                SortedList sl = new SortedList();
                sl.Add("@OrganizationID", organizationID);
                query.ql.ExecuteNonQuery("UPDATE consDocumentOrganizationTable SET OrganizationID=@OrganizationID WHERE OrganizationID=0", sl);
            }
            catch {
            }
        }
        /// <summary>
        /// Removes the wizard's writes: drops the db_filled flag, deletes the template rows whose
        /// IDs sit at positions 5 and 8 of templatesID when those are not empty, and clears each
        /// listed table for the current user, falling back to the organization ID when the delete
        /// by UserID throws. Errors in the first two steps are not caught.
        /// </summary>
        private void deleteTemplateOnClose()
        {
            query.ql.ExecuteNonQuery("DELETE FROM consSettingsTable WHERE key='db_filled'", null);

            if (templatesID[5] != "") {
                SortedList slTemplate = new SortedList();
                slTemplate.Add("@ID", templatesID[5]);
                query.ql.ExecuteNonQuery("DELETE FROM consDocumentOrganizationTable WHERE ID=@ID", slTemplate);
            }
            if (templatesID[8] != "") {
                SortedList slTemplate = new SortedList();
                slTemplate.Add("@ID", templatesID[8]);
                query.ql.ExecuteNonQuery("DELETE FROM consDocumentOrganizationTable WHERE ID=@ID", slTemplate);
            }
            List<string> tableNames = new List<string> {"consDocumentTable", "consAttachmentUserTable", "consOrganizationTable", "consAttachmentOrganizationTable", "consDocumentEmployeeTable"};
            SortedList sl = new SortedList();
            sl.Add("@UserID", User.CurrentPrincipal.ID);
            sl.Add("@OrganizationID", OrgID);
            foreach (string tableName in tableNames) {
                try {
                    query.ql.ExecuteNonQuery("DELETE FROM " + tableName + " where UserID = @UserID", sl);
                }
                catch {
                    try {
                        query.ql.ExecuteNonQuery("DELETE FROM " + tableName + " where OrganizationID = @OrganizationID", sl);
                    }
                    catch { }
                }
                
            }
        }
    }
}
