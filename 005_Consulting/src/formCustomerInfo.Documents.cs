/*
 * Manages a customer's six numbered document slots, plus a few helpers for contact fields, address
 * pickers and load-time permissions. Each slot has a file-name box and add-attachment,
 * add-template, edit and delete buttons. getButton and getTextEdit map a slot number to those
 * controls. fillDocument resets the buttons, then reads the organization's 'Customer' attachment
 * and template-document rows into the slots. The add handlers insert an attachment blob or run the
 * template dialogs and then call fillDocument; edit saves and opens the slot's attachment or shows
 * its template document; delete removes both kinds of row for the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Data;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using Torbetra.Windows.Forms;
using CyraTia.DataBase;
using Consulting.UserControls;
using ConsaltingCommon;
using ICSharpCode.SharpZipLib.Zip;
using buttons = Consulting.formSupplierInfo.buttons;
using File = System.IO.File;

namespace Consulting
{
    public partial class formCustomerInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the contact columns of the drEmployee row into the contact editors; drEmployee
        /// must be set and must have every column read here, or the indexer throws. employeeID
        /// keeps the string form of the row's ID.
        /// </summary>
        private void acFillEmployee()
        {
            teLastName.Text =       drEmployee["LastName"].ToString();
            teFirstName.Text =      drEmployee["FirstName"].ToString();
            teSecondName.Text =     drEmployee["SecondName"].ToString();
            tePosition.Text =       drEmployee["Position"].ToString();
            teContactEmail.Text =   drEmployee["Email"].ToString();
            teContactPhone.Text =   drEmployee["PhoneNumber"].ToString();
            // The lookup editor gets the raw column value rather than its string, so a DBNull
            // stays DBNull.
            beResourcesSelect.EditValue = drEmployee["EmployeeName"];
            employeeID = drEmployee["ID"].ToString();
        }

        /// <summary>
        /// Builds one list of an employee's attachments (TypeID 0) and template documents (TypeID
        /// 1), stores it in the dtDocument field, replacing any earlier table, and returns it. Any
        /// exception makes the result null.
        /// </summary>
        private DataTable getDocumentListByEmployee(int employeeID)
        {
            dtDocument = new DataTable();

            dtDocument.Columns.Add("ID", typeof(int));
            dtDocument.Columns.Add("TypeID", typeof(int));
            dtDocument.Columns.Add("Name", typeof(string));
            dtDocument.Columns.Add("UID", typeof(int));
            // UID numbers every row uniquely, whichever source table it came from.
            dtDocument.Columns["UID"].AutoIncrement = true;

            // The key is the pair (ID, TypeID), so an attachment and a template document may share
            // an ID. A repeated pair within one source makes Rows.Add throw, and the catch turns
            // that into a null result.
            dtDocument.PrimaryKey = new DataColumn[2] { dtDocument.Columns["ID"], dtDocument.Columns["TypeID"] };

            try
            {
                // вложения
                DataTable dt1 = UserControlBase.query.ql.ExecuteQuery(String.Format("SELECT ID, FileName FROM consAttachmentUserTable WHERE UserID='{0}'", employeeID));
                foreach (DataRow dr in dt1.Rows)
                {
                    DataRow newRow = dtDocument.NewRow();
                    newRow["ID"] = dr["ID"];
                    newRow["TypeID"] = 0;
                    // Only the last path segment is kept, e.g. "C:\docs\a.pdf" becomes "a.pdf". An
                    // empty FileName makes the FileInfo constructor throw, so the whole method
                    // returns null.
                    newRow["Name"] = new FileInfo(dr["FileName"].ToString()).Name;
                    dtDocument.Rows.Add(newRow);
                }

                // шаблоны
                DataTable dt2 = UserControlBase.query.ql.ExecuteQuery(String.Format("SELECT det.ID, det.Name, tut.Name as TemplateName FROM consDocumentEmployeeTable det INNER JOIN consTemplateUserTable tut ON det.TemplateID=tut.ID WHERE UserID='{0}'", employeeID));
                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow newRow = dtDocument.NewRow();
                    newRow["ID"] = dr["ID"];
                    newRow["TypeID"] = 1;
                    newRow["Name"] = new FileInfo(dr["Name"].ToString()).Name;
                    dtDocument.Rows.Add(newRow);
                }

                return dtDocument;
            }
            catch { return null; }
        }

        /// <summary>
        /// Writes the Data blob of the attachment with the given ID to filename. If no row matches,
        /// Rows[0] throws. A non-binary Data value fails the cast. Both errors are shown in a
        /// message box.
        /// </summary>
        private void selectEmployeeAttachExecute(string attachmentID, string filename)
        {
            string queryString = "SELECT * FROM consAttachmentUserTable WHERE ID=@ID";
            SortedList slParams = new SortedList();
            slParams.Add("@ID", attachmentID);
            try
            {
                DataTable dtTemp = UserControlBase.query.ql.ExecuteQuery(queryString, slParams);
                byte[] data = (byte[])dtTemp.Rows[0]["Data"];
                File.WriteAllBytes(filename, data);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }

        }

        /// <summary>
        /// Tab headers are hidden at load, so this click is one of the ways the documents page gets
        /// selected.
        /// </summary>
        private void peDoc_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpDoc;
            scrDocument.Focus();
        }

        /// <summary>
        /// Convert.ToInt32 turns a null string into 0, which matches no slot, and throws
        /// FormatException on non-numeric text.
        /// </summary>
        private SimpleButton getButton(string strIndex, buttons button)
        {
            return getButton(Convert.ToInt32(strIndex), button);
        }

        /// <summary>
        /// Maps a slot number from 1 to 6 and a button kind to the designer button. Any other
        /// number or kind returns a fresh SimpleButton that is not on the form. Setting Enabled on
        /// it has no visible effect, and its Tag is null.
        /// </summary>
        private SimpleButton getButton(int index, buttons button)
        {
            SimpleButton sb = new SimpleButton();
            switch (index)
            {
                case 1:
                    if (button == buttons.addattach)
                    {
                        sb = btnAddAttach1;
                    }
                    else if (button == buttons.addtemplate)
                    {
                        sb = btnAddTemplate1;
                    }
                    else if (button == buttons.delete)
                    {
                        sb = btnDelete1;
                    }
                    else if (button == buttons.edit)
                    {
                        sb = btnEdit1;
                    }
                    break;
                case 2:
                    if (button == buttons.addattach)
                    {
                        sb = btnAddAttach2;
                    }
                    else if (button == buttons.addtemplate)
                    {
                        sb = btnAddTemplate2;
                    }
                    else if (button == buttons.delete)
                    {
                        sb = btnDelete2;
                    }
                    else if (button == buttons.edit)
                    {
                        sb = btnEdit2;
                    }
                    break;
                case 3:
                    if (button == buttons.addattach)
                    {
                        sb = btnAddAttach3;
                    }
                    else if (button == buttons.addtemplate)
                    {
                        sb = btnAddTemplate3;
                    }
                    else if (button == buttons.delete)
                    {
                        sb = btnDelete3;
                    }
                    else if (button == buttons.edit)
                    {
                        sb = btnEdit3;
                    }
                    break;
                case 4:
                    if (button == buttons.addattach)
                    {
                        sb = btnAddAttach4;
                    }
                    else if (button == buttons.addtemplate)
                    {
                        sb = btnAddTemplate4;
                    }
                    else if (button == buttons.delete)
                    {
                        sb = btnDelete4;
                    }
                    else if (button == buttons.edit)
                    {
                        sb = btnEdit4;
                    }
                    break;
                case 5:
                    if (button == buttons.addattach)
                    {
                        sb = btnAddAttach5;
                    }
                    else if (button == buttons.addtemplate)
                    {
                        sb = btnAddTemplate5;
                    }
                    else if (button == buttons.delete)
                    {
                        sb = btnDelete5;
                    }
                    else if (button == buttons.edit)
                    {
                        sb = btnEdit5;
                    }
                    break;
                case 6:
                    if (button == buttons.addattach)
                    {
                        sb = btnAddAttach6;
                    }
                    else if (button == buttons.addtemplate)
                    {
                        sb = btnAddTemplate6;
                    }
                    else if (button == buttons.delete)
                    {
                        sb = btnDelete6;
                    }
                    else if (button == buttons.edit)
                    {
                        sb = btnEdit6;
                    }
                    break;
            }
            return sb;
        }

        /// <summary>
        /// String overload for DocType values read from the database; the same Convert.ToInt32
        /// rules apply.
        /// </summary>
        private TextEdit getTextEdit(string index)
        {
            return getTextEdit(Convert.ToInt32(index));
        }

        /// <summary>
        /// Slots outside 1 to 6 get a new TextEdit that is not on the form, so text written to it
        /// is never shown.
        /// </summary>
        private TextEdit getTextEdit(int index)
        {
            TextEdit te = new TextEdit();
            switch (index)
            {
                case 1:
                    te = teFileName1;
                    break;
                case 2:
                    te = teFileName2;
                    break;
                case 3:
                    te = teFileName3;
                    break;
                case 4:
                    te = teFileName4;
                    break;
                case 5:
                    te = teFileName5;
                    break;
                case 6:
                    te = teFileName6;
                    break;
            }
            return te;
        }

        /// <summary>
        /// Shared click handler for the attach buttons. The slot comes from the sender's Tag, so
        /// each attach button's Tag must hold its slot number.
        /// </summary>
        private void btnAddAttach1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            int index = int.Parse((sender as SimpleButton).Tag.ToString());
            string attach = "";
            attach = acAttachmentAdd(index);

            // acAttachmentAdd writes the chosen path into the slot before reading the file, so a
            // cancelled dialog or a failed read clears the box here.
            if (attach == "")
            {
                getTextEdit(index).Text = "";
            }

            // Refreshes every slot so that the newly stored attachment disables the add buttons
            // and enables edit and delete.
            fillDocument();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for a file and reads it whole. It inserts a row keyed by a new GUID, with DocType
        /// equal to the slot number and OrgType 'Customer', and returns that GUID. Cancel or a read
        /// error returns "". An insert error is not caught here and reaches the caller.
        /// </summary>
        public string acAttachmentAdd(int index)
        {
            // The GUID is made before the dialog opens but is only used if a row is inserted.
            string tempID = System.Guid.NewGuid().ToString();
            string queryAddAttach =
                @"INSERT INTO consAttachmentOrganizationTable 
                                         (ID, FileName, OrganizationID, Data, CreateDate, OrgType, DocType) VALUES 
                                         (@ID, @FileName, @OrganizationID, @Data, current_timestamp, 'Customer',@DocType)";

            // Добавление вложения
            openAttachFileDialog.Title = "Выберите файл вложения";
            openAttachFileDialog.FileName = "";

            SortedList slParams = new SortedList();
            // Byte-array parameters travel in this dictionary, separate from the scalar
            // SortedList.
            Dictionary<string, byte[]> dict = new Dictionary<string, byte[]>();
            if (openAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                getTextEdit(index).Text = openAttachFileDialog.FileName;
                slParams.Add("@ID", tempID);
                // The insert uses the organizationID field, while fillDocument and acDocEdit
                // filter by UserControlBase.OrgID(). Both must name the same organization for the
                // new row to appear in the slots.
                slParams.Add("@OrganizationID", organizationID);
                slParams.Add("@FileName", openAttachFileDialog.FileName);
                slParams.Add("@DocType", index);

                // The whole file is read into memory and stored as a blob. A read failure is shown
                // and nothing is stored.
                byte[] data;
                try
                {
                    data = File.ReadAllBytes(openAttachFileDialog.FileName);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                    return "";
                }

                dict.Add("@Data", data);

                UserControlBase.query.ql.ExecuteNonQuery(queryAddAttach, slParams, dict);

                return tempID;
            }
            return "";
        }


        private void btnAddTemplate1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The slot is the last character of the button's name, e.g. "btnAddTemplate3" gives 3.
            // This only works for single-digit slots, and unlike the other handlers it does not
            // use Tag.
            int index = int.Parse((sender as SimpleButton).Name.Substring((sender as SimpleButton).Name.Length - 1, 1));
            string templateID = acTemplateAdd(index);

            if (templateID == "")
            {
                getTextEdit(index).Text = "";
            }

            fillDocument();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The add-template button's Tag holds a document type name. Its row in dtTempOnDoc
        /// supplies the ID passed to formTemplate.
        /// </summary>
        public string acTemplateAdd(int index)
        {
            formTemplate formT =
                new formTemplate(
                    UserControlBase.query,
                    null,
                    dtTempOnDoc.Select("DocumentTypeName='" + getButton(index, buttons.addtemplate).Tag.ToString() + "'")[0]["ID"].ToString());

            formT.ShowDialog(MainForm.Form);

            if (formT.Result)
            {
                // After a template is picked, the print form is opened with action 0, the chosen
                // template, the organization and the slot number.
                formDocumentPrint form = new formDocumentPrint(
                    UserControlBase.query,
                    0,
                    formT.templateID,
                    organizationID,
                    templateTypes.supplier,
                    formT.templateName,
                    index);

                
                form.ShowDialog(MainForm.Form);

                // acNo true means the print form produced no document, so "" is returned and the
                // caller clears the slot.
                if (!form.acNo)
                {
                    // The slot shows the template's name; fillDocument later replaces it with the
                    // stored document name.
                    getTextEdit(index).Text = formT.templateName;
                    return form.documentID;
                }
                return "";
            }
            return "";
        }

        /// <summary>
        /// Edit handler; the slot comes from Tag, as for the attach buttons.
        /// </summary>
        private void btnEdit1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            int index = int.Parse((sender as SimpleButton).Tag.ToString());

            acDocEdit(index, actions.edit);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Overload for callers that do not need the file name or bytes.
        /// </summary>
        public void acDocEdit(int index, actions action)
        {
            string t;
            acDocEdit(index, action, false, out t);
        }

        /// <summary>
        /// Loads the slot's attachment rows and template-document rows for the current
        /// organization, without an OrgType filter. Exactly one attachment takes priority;
        /// otherwise exactly one template document opens the print form. Zero or several rows in
        /// both tables do nothing. Only the flagReturnFileBytes path returns data; every other path
        /// returns null.
        /// </summary>
        public byte[] acDocEdit(int index, actions action, bool flagReturnFileBytes, out string fn)
        {
            fn = "";

            string queryAttach =
                @"
                    SELECT 
                        ID, Data, CreateDate, OrganizationID, FileName 
                    FROM consAttachmentOrganizationTable 
                    WHERE DocType=@DocType and OrganizationID=@OrganizationID";

            string queryTemplate =
                @"
                    SELECT 
                        ID, Name, TemplateID, OrganizationID 
                    FROM consDocumentOrganizationTable 
                    WHERE DocType=@DocType and OrganizationID=@OrganizationID";

            SortedList slParams = new SortedList();

            slParams.Add("@DocType", index);
            slParams.Add("@OrganizationID", UserControlBase.OrgID());

            DataTable dtAttachment = UserControlBase.query.ql.ExecuteQuery(queryAttach, slParams);
            // Overwrites the shared dtTemplate field that fillDocument also fills.
            dtTemplate = UserControlBase.query.ql.ExecuteQuery(queryTemplate, slParams);

            if (dtAttachment.Rows.Count == 1)
            {
                string filename = dtAttachment.Rows[0]["FileName"].ToString();
                // The save dialog is set up before the flag is checked, so the bytes-only path
                // also changes its settings.
                saveAttachFileDialog.Title = "Сохранить файл вложения как...";
                saveAttachFileDialog.FileName = filename;
                // The default extension is the text after the last dot, e.g. "report.v2.docx"
                // gives "docx". A name with no dot yields the whole name.
                saveAttachFileDialog.DefaultExt = filename.Split('.').GetValue(filename.Split('.').Length - 1).ToString();

                if (flagReturnFileBytes)
                {
                    fn = filename;
                    // Returns the blob as stored; the caller gets the stored FileName through fn.
                    return (byte[])dtAttachment.Rows[0]["Data"];
                }
                else
                {
                    if (saveAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
                    {
                        byte[] data = (byte[])dtAttachment.Rows[0]["Data"];
                        // A write failure is not caught here. Only the shell launch of the saved
                        // file is guarded.
                        File.WriteAllBytes(saveAttachFileDialog.FileName, data);
                        try
                        {
                            System.Diagnostics.Process.Start(saveAttachFileDialog.FileName);
                        }
                        catch (Exception ee)
                        {
                            MessageBox.Show(ee.Message);
                        }
                    }
                }
            }
            else if (dtTemplate.Rows.Count == 1)
            {
                // The action is passed as its int value. The form is built before it asks
                // anything, so its constructor must set dialogQuestion.
                formDocumentPrint form = new formDocumentPrint(
                    UserControlBase.query,
                    (int)action,
                    dtTemplate.Rows[0]["ID"].ToString(),
                    organizationID,
                    templateTypes.supplier);

                if (form.dialogQuestion == DialogResult.OK)
                {
                    form.ShowDialog(MainForm.Form);
                }
                else
                {
                    // A declined form is disposed without being shown.
                    form.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Delete handler; slot from Tag. acDocDelete returns true whenever it completes, so the
        /// slot is cleared and all slots are refreshed.
        /// </summary>
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            int index = int.Parse((sender as SimpleButton).Tag.ToString());

            if (acDocDelete(index))
            {
                getTextEdit(index).Text = "";
                fillDocument();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Deletes every attachment row and template-document row in this slot for the organization
        /// with OrgType 'Customer'. Attachments go first and the two statements are separate calls,
        /// so a failure in the second leaves the first already done. Any exception reaches the
        /// caller.
        /// </summary>
        private bool acDocDelete(int index)
        {

            SortedList slParams = new SortedList();
            slParams.Add("@DocType", index);
            slParams.Add("@OrganizationID", UserControlBase.OrgID());

            string queryDocDelete =
                @"
                    DELETE FROM consDocumentOrganizationTable                     
                    WHERE DocType=@DocType and OrganizationID=@OrganizationID and OrgType = 'Customer'";

            string queryAttachDelete =
                @"
                    DELETE FROM consAttachmentOrganizationTable                     
                    WHERE DocType=@DocType and OrganizationID=@OrganizationID and OrgType = 'Customer'";

            UserControlBase.query.ql.ExecuteNonQuery(queryAttachDelete, slParams);
            UserControlBase.query.ql.ExecuteNonQuery(queryDocDelete, slParams);

            return true;
        }

        /// <summary>
        /// Sets the default state first: add-attach enabled in slots 1 to 6, add-template only in 1
        /// to 3, and delete and edit disabled. Each stored row then disables both adds, enables
        /// delete and edit, and fills the text of its DocType slot. For example, an attachment with
        /// DocType 2 puts its FileName into teFileName2 and enables btnEdit2 and btnDelete2.
        /// </summary>
        private void fillDocument()
        {
            SortedList slParams = new SortedList();
            slParams.Add("@OrganizationID", UserControlBase.OrgID());

            // Text boxes of empty slots are not cleared here; the click handlers clear them.
            for (int i = 1; i <= 6; i++)
            {
                getButton(i, buttons.addattach).Enabled = true;
                if (i <= 3) getButton(i, buttons.addtemplate).Enabled = true;
                else getButton(i, buttons.addtemplate).Enabled = false;
                getButton(i, buttons.delete).Enabled = false;
                getButton(i, buttons.edit).Enabled = false;
            }

            try
            {
                DataTable dtAttachment = UserControlBase.query.ql.ExecuteQuery(
                @"SELECT * 
                    FROM consAttachmentOrganizationTable 
                    WHERE OrgType='Customer' 
                        and OrganizationID=@OrganizationID", slParams);

                for (int i = 0; i < dtAttachment.Rows.Count; i++)
                {
                    getTextEdit(dtAttachment.Rows[i]["DocType"].ToString()).Text = dtAttachment.Rows[i]["FileName"].ToString();
                    getButton(dtAttachment.Rows[i]["DocType"].ToString(), buttons.addattach).Enabled = false;
                    getButton(dtAttachment.Rows[i]["DocType"].ToString(), buttons.addtemplate).Enabled = false;

                    getButton(dtAttachment.Rows[i]["DocType"].ToString(), buttons.delete).Enabled = true;
                    getButton(dtAttachment.Rows[i]["DocType"].ToString(), buttons.edit).Enabled = true;
                }

                // Template rows are applied after attachments, so if a slot has both, the template
                // document's Name is the one shown.
                dtTemplate = UserControlBase.query.ql.ExecuteQuery(
                @"SELECT * 
                    FROM consDocumentOrganizationTable 
                    WHERE OrgType='Customer' 
                        and OrganizationID=@OrganizationID", slParams);

                for (int i = 0; i < dtTemplate.Rows.Count; i++)
                {
                    getTextEdit(dtTemplate.Rows[i]["DocType"].ToString()).Text = dtTemplate.Rows[i]["Name"].ToString();
                    getButton(dtTemplate.Rows[i]["DocType"].ToString(), buttons.addattach).Enabled = false;
                    getButton(dtTemplate.Rows[i]["DocType"].ToString(), buttons.addtemplate).Enabled = false;

                    getButton(dtTemplate.Rows[i]["DocType"].ToString(), buttons.delete).Enabled = true;
                    getButton(dtTemplate.Rows[i]["DocType"].ToString(), buttons.edit).Enabled = true;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void luRole_EditValueChanged(object sender, EventArgs e)
        {
            visibleTypeButton();
        }

        /// <summary>
        /// The picker's values fill the legal address fields only on OK; cancelling leaves them
        /// unchanged.
        /// </summary>
        private void lnkAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formAddressQualifier fo = new formAddressQualifier();
            if (fo.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                teRegion.Text = fo.Region;          // Субъект РФ
                teCity.Text = fo.City;              // Город
                tePostCode.Text = fo.PostCode;      // Индекс
                teKLADR.Text = fo.KLADR;            // КЛАДР
                teOKATO.Text = fo.OKATO;            // ОКАТО
            }
        }

        /// <summary>
        /// Same picker, writing into the pte-prefixed address fields.
        /// </summary>
        private void lnkPhisicalAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formAddressQualifier fo = new formAddressQualifier();
            if (fo.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                pteRegion.Text = fo.Region;         // Субъект РФ
                pteCity.Text = fo.City;             // Город
                ptePostCode.Text = fo.PostCode;     // Индекс
                pteKLADR.Text = fo.KLADR;           // КЛАДР
                pteOKATO.Text = fo.OKATO;           // ОКАТО
            }
        }

        /// <summary>
        /// Shows the registration controls to the named role, closes when reading is not allowed,
        /// and locks every editor when editing is not allowed.
        /// </summary>
        private void formCustomerInfo_Load(object sender, EventArgs e)
        {
            if (User.CurrentPrincipal.IsInRole("Consalting: Администратор"))
            {
                btnReg.Visible = true;
                lblReg.Visible = true;
                peReg.Visible = true;
            } 
            
            // Close does not leave this method, so the edit check and the tab setting below still
            // run.
            if (!flag_can_read)
            {
                MessageBox.Show("Вы не имеете прав на просмотр этой организации!");
                Close();
            }

            if (!flag_can_edit)
            {
                beResourcesSelect.Enabled = false;
                beDirector.Enabled = false;
                btnSave.Enabled = false;
                lblReg.Enabled = false;

                btnDelete1.Enabled = false;
                btnDelete2.Enabled = false;
                btnDelete3.Enabled = false;
                btnDelete4.Enabled = false;
                btnDelete5.Enabled = false;
                btnDelete6.Enabled = false;

                btnAddTemplate1.Enabled = false;
                btnAddTemplate2.Enabled = false;
                btnAddTemplate3.Enabled = false;
                btnAddTemplate4.Enabled = false;
                btnAddTemplate5.Enabled = false;
                btnAddTemplate6.Enabled = false;

                btnAddAttach1.Enabled = false;
                btnAddAttach2.Enabled = false;
                btnAddAttach3.Enabled = false;
                btnAddAttach4.Enabled = false;
                btnAddAttach5.Enabled = false;
                btnAddAttach6.Enabled = false;
                
                // Only the editors listed here become read-only; any TextEdit left out of this
                // array stays editable.
                foreach (TextEdit te in new TextEdit[] { 
                    teOGRN, teINN, teKPP, teFax, tePhone, teEmail, teName, teFullName, ptePostCode, pteOffice, pteHome,
                    pteStreet, pteCity, pteRegion, pteCountry, tePostCode, teOffice, teHome, teStreet, teCity, teRegion,
                    teCountry, teBankAddress, teBankName, teBik, teCorrespondentAccount, tePersonalAccount, teSettlementAccount,
                    teContactPhone, teContactEmail, tePosition, teSecondName, teFirstName, teLastName, teOKPO, teDirectorPhone, teDirectorMail, teDirectorBasis,
                    teDirectorPosition, teDirectorSecondName, teDirectorFirstName, teDirectorLastName, teFileName2, teFileName3, teFileName4, teFileName1,
                    teFileName6, teFileName5, teArea, teOKATO, pteArea, teBasis, pteOKATO, teGMT, teKLADR, pteGMT, pteKLADR, pteVilage, teVilage, teConfirmPasswd, tePasswd, teLogin })
                {
                    te.Properties.ReadOnly = true;
                }

                ceEqual.Properties.ReadOnly = true;
                beResourcesSelect.Properties.ReadOnly = true;
                luLevelType.Properties.ReadOnly = true;
                luOrganizationType.Properties.ReadOnly = true;
                beDirector.Properties.ReadOnly = true;
                luRole.Properties.ReadOnly = true;
                luSert.Properties.ReadOnly = true;
                chkSavePassword.Properties.ReadOnly = true;
            }
            // With the header hidden, pages can only change from code, as in peDoc_Click.
            tcUserInfo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
