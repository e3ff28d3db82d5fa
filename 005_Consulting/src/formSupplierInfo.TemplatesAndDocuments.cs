/*
 * Manages a supplier card form and the documents tied to the supplier. Switching between
 * individual and legal entity hides or shows the KPP and name rows and moves the rows below them.
 * The grid of template-based documents for the organization is filled from
 * consDocumentOrganizationTable. There are twelve numbered document slots, and each slot holds
 * either an uploaded file or a document built from a template. The slot number is stored as
 * DocType in both consAttachmentOrganizationTable and consDocumentOrganizationTable. getButton and
 * getTextEdit map a slot number to its four buttons and its file-name box. After an add or a
 * delete, fillDocument re-reads both tables and resets every slot, so the slot state is taken from
 * the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraNavBar;
using Torbetra.Windows.Forms;
using Consulting.UserControls;
using ConsaltingCommon;
namespace Consulting
{
    public partial class formSupplierInfo : DevExpress.XtraEditors.XtraForm
    {
        #region ФИЗ./Юр. лицо
        /// <summary>
        /// Toggles the layout by absolute Y coordinates. When the individual option is checked, the
        /// KPP and name rows are hidden and the mail, phone, fax and SMP rows move up one step to
        /// close the gap. Otherwise they move back down. The back colors swap between WhiteSmoke
        /// and White so the rows keep their alternating stripes after moving. Adding or moving a
        /// row therefore means editing the coordinates in both branches.
        /// </summary>
        private void rbPhisics_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPhisics.Checked)
            {
                lblKPP.Visible = false;
                lblNeedKPP.Visible = false;
                teKPP.Visible = false;
                lblName.Visible = false;
                lblNeedName.Visible = false;
                teName.Visible = false;

                // Rows sit 35 pixels apart, and labels are placed 3 pixels below their editors:
                // mail at 213/210, phone at 248/245, SMP at 283/280.
                lblMail.Location = new Point(lblMail.Location.X, 213);
                lblNeedMail.Location = new Point(lblNeedMail.Location.X, 213);
                teEmail.Location = new Point(teEmail.Location.X, 210);
                lblMail.BackColor = Color.WhiteSmoke;
                lblNeedMail.BackColor = Color.WhiteSmoke;

                lblPhone.Location = new Point(lblPhone.Location.X, 248);
                lblNeedPhone.Location = new Point(lblNeedPhone.Location.X, 248);
                tePhone.Location = new Point(tePhone.Location.X, 245);
                lblPhone.BackColor = Color.White;
                lblNeedPhone.BackColor = Color.White;

                // Fax shares the phone row and uses the same Y values, placed at its own X.
                lblFax.Location = new Point(lblFax.Location.X, 248);
                teFax.Location = new Point(teFax.Location.X, 245);
                lblFax.BackColor = Color.White;

                lblSMP.Location = new Point(lblSMP.Location.X, 283);
                cbeSMP.Location = new Point(cbeSMP.Location.X, 280);
                lblSMP.BackColor = Color.WhiteSmoke;
            }
            else
            {
                lblKPP.Visible = true;
                lblNeedKPP.Visible = true;
                teKPP.Visible = true;
                lblName.Visible = true;
                lblNeedName.Visible = true;
                teName.Visible = true;

                lblMail.Location = new Point(lblMail.Location.X, 248);
                lblNeedMail.Location = new Point(lblNeedMail.Location.X, 248);
                teEmail.Location = new Point(teEmail.Location.X, 248);
                lblMail.BackColor = Color.White;
                lblNeedMail.BackColor = Color.White;

                lblPhone.Location = new Point(lblPhone.Location.X, 283);
                lblNeedPhone.Location = new Point(lblNeedPhone.Location.X, 283);
                tePhone.Location = new Point(tePhone.Location.X, 280);
                lblPhone.BackColor = Color.WhiteSmoke;
                lblNeedPhone.BackColor = Color.WhiteSmoke;

                lblFax.Location = new Point(lblFax.Location.X, 283);
                teFax.Location = new Point(teFax.Location.X, 280);
                lblFax.BackColor = Color.WhiteSmoke;

                lblSMP.Location = new Point(lblSMP.Location.X, 320);
                cbeSMP.Location = new Point(cbeSMP.Location.X, 317);
                lblSMP.BackColor = Color.White;
            }
        }
        #endregion

        #region Шаблоны
        /// <summary>
        /// Delegates to the public acTemplateAdd so that the same action can be started without the
        /// button.
        /// </summary>
        private void btnTemplateAdd_Click(object sender, EventArgs e)
        {
            acTemplateAdd();
        }
        /// <summary>
        /// Two dialogs run in sequence. formTemplate picks a supplier-type template. Only when its
        /// Result is true is formDocumentPrint opened in add mode, with the chosen template ID and
        /// this organization, and then the grid is reloaded. Cancelling the picker changes nothing.
        /// </summary>
        public void acTemplateAdd()
        {
            formTemplate frmAdditionalDocument =
            new formTemplate(query, templateTypes.supplier);

            frmAdditionalDocument.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

            if (frmAdditionalDocument.Result)
            {
                string id = frmAdditionalDocument.templateID;
                formDocumentPrint frmAdditionalDocumentPrint =
                new formDocumentPrint(query, (int)actions.add, id, organizationID,
                    templateTypes.supplier);
                frmAdditionalDocumentPrint.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                // Reloads after the print dialog closes, whatever the user did there, so the grid
                // matches what is stored.
                fillTemplate();
            }
        }
        /// <summary>
        /// Reads every document row of this organization and binds the output of
        /// GetTemplates.updateGroup to the grid. The query returns Name as an empty string, so what
        /// the grid shows in that column depends on updateGroup. On any exception only a generic
        /// message is shown, and the grid keeps its previous data source.
        /// </summary>
        private void fillTemplate()
        {
            try
            {
                SortedList sl = new SortedList();
                sl.Add("@OrganizationID", this.organizationID);

                DataTable dt = query.ql.ExecuteQuery(
                    @"
                        SELECT dot.ID, '' as [Name], dot.CreateDate, dot.TemplateID
                        FROM consDocumentOrganizationTable dot 
                        WHERE dot.OrganizationID=@OrganizationID",
                    sl);
                   
                gcTemplate.DataSource = GetTemplates.updateGroup(dt);
            }
            catch
            {
                MessageBox.Show("Ошибка при составлении списка шаблонов");
            }
        }
        /// <summary>
        /// Runs only with at least one selected row. The wait cursor is reset on both paths.
        /// acTemplateEdit reads the first selected row itself, and the grid is then reloaded.
        /// </summary>
        private void btnTemplateEdit_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvTemplate.GetSelectedRows();

            if (selectedRows.Length != 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.getSelectedDocumentID();
                acTemplateEdit(actions.edit);
                this.fillTemplate();
            }
            this.Cursor = Cursors.Default;
        }
        private void btnTemplateDel_Click(object sender, EventArgs e)
        {
            acTemplateDel();
        }
        /// <summary>
        /// Only the first selected row is used, even when several rows are selected. Deletion and
        /// reload happen only after the user answers Yes. Answering No leaves both the table and
        /// the grid unchanged.
        /// </summary>
        public void acTemplateDel()
        {
            int[] selectedRows = gvTemplate.GetSelectedRows();
            if (selectedRows.Length != 0)
            {
                string id = gvTemplate.GetDataRow(selectedRows[0])["ID"].ToString();
                if (MessageBox.Show("Вы действительно хотите удалить документ?",
                    "Подтверждение",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    deleteDocumentExecute(id);
                    fillTemplate();
                }
            }
        }
        /// <summary>
        /// Deletes a single row by its ID. A database error is shown as a message and not rethrown,
        /// so acTemplateDel still reloads the grid afterwards.
        /// </summary>
        private void deleteDocumentExecute(string AdditionalDocumentID)
        {
            SortedList sl = new SortedList();
            sl.Add("@DocumentID", AdditionalDocumentID);
            
            try 
            {
                query.ql.ExecuteNonQuery("DELETE FROM consDocumentOrganizationTable WHERE ID=@DocumentID", sl);
            }
            catch (Exception exp) { MessageBox.Show(exp.Message); }
        }
        /// <summary>
        /// formDocumentPrint exposes dialogQuestion right after construction. Only when it is OK is
        /// the form shown modally and the grid reloaded. Otherwise the form is disposed without
        /// ever being shown. The action enum is passed to the form as its int value.
        /// </summary>
        private void acTemplateEdit(actions action)
        {
            int[] selRows = gvTemplate.GetSelectedRows();
            if (selRows.Length != 0)
            {
                string id = gvTemplate.GetDataRow(selRows[0])["ID"].ToString();

                formDocumentPrint frmAdditionalDocumentPrint =
                    new formDocumentPrint(query, (int)action, id, organizationID, templateTypes.supplier);

                if (frmAdditionalDocumentPrint.dialogQuestion == DialogResult.OK)
                {
                    frmAdditionalDocumentPrint.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                    fillTemplate();
                }
                else
                {
                    frmAdditionalDocumentPrint.Dispose();
                }
            }
        }
        /// <summary>
        /// A double-click on the grid follows the same path as the Edit button.
        /// </summary>
        private void gcTemplate_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int[] selectedRows = gvTemplate.GetSelectedRows();

            if (selectedRows.Length != 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.getSelectedDocumentID();
                acTemplateEdit(actions.edit);
                this.fillTemplate();
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region "Создание шаблона на основе зарегестрированного"
        /// <summary>
        /// Opens formDocumentPrint in add mode for a fixed template ID, with no organization or
        /// template type passed. Any failure is reduced to a generic error message.
        /// </summary>
        private void lblDoc2sc_Click(object sender, EventArgs e)
        {
            try
            {
                formDocumentPrint frmAdditionalDocumentPrint =
                    new formDocumentPrint(query, (int)actions.add, "7096FDDE-1633-4b8a-AEC3-4D58A173D2C9");
                
                frmAdditionalDocumentPrint.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            }
            catch
            {
                MessageBox.Show("Ошибка при создании шаблона!");
            }
        }
        #endregion 

        #region Работа с вкладкой "Документы"
        /// <summary>
        /// Switches to the Documents tab and moves focus into its scroll container. The picture
        /// click below only switches the tab.
        /// </summary>
        private void lblDoc_Click(object sender, EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpDoc;
            scrDocument.Focus();
        }
        private void peDoc_Click(object sender, System.EventArgs e)
        {
            tcUserInfo.SelectedTabPage = tpDoc;
        }
        #region Кнопки
        /// <summary>
        /// The string overload takes DocType values read from DataTables, such as "4".
        /// Convert.ToInt32 throws on text that is not numeric.
        /// </summary>
        private SimpleButton getButton(string index, buttons button)
        {
            return getButton(Convert.ToInt32(index), button);
        }
        /// <summary>
        /// Maps a slot number and a button kind to the designer control. For example, getButton(3,
        /// buttons.delete) returns btnDelete3. For a number outside 1 to 12, it returns a new
        /// SimpleButton that is on no form, so setting Enabled on it has no visible effect and
        /// throws nothing.
        /// </summary>
        private SimpleButton getButton(int index, buttons button)
        {
            SimpleButton sb = new SimpleButton();
            switch (index)
            {
                case 1:
                    if (button == buttons.addattach) sb = btnAddAttach1;
                    if (button == buttons.addtemplate) sb = btnAddTemplate1;
                    if (button == buttons.delete) sb = btnDelete1;
                    if (button == buttons.edit) sb = btnEdit1;

                    break;
                case 2:
                    if (button == buttons.addattach) sb = btnAddAttach2;
                    if (button == buttons.addtemplate) sb = btnAddTemplate2;
                    if (button == buttons.delete) sb = btnDelete2;
                    if (button == buttons.edit) sb = btnEdit2;
                    break;
                case 3:
                    if (button == buttons.addattach) sb = btnAddAttach3;
                    if (button == buttons.addtemplate) sb = btnAddTemplate3;
                    if (button == buttons.delete) sb = btnDelete3;
                    if (button == buttons.edit) sb = btnEdit3;
                    break;
                case 4:
                    if (button == buttons.addattach) sb = btnAddAttach4;
                    if (button == buttons.addtemplate) sb = btnAddTemplate4;
                    if (button == buttons.delete) sb = btnDelete4;
                    if (button == buttons.edit) sb = btnEdit4;                                        
                    break;
                case 5:
                    if (button == buttons.addattach) sb = btnAddAttach5;
                    if (button == buttons.addtemplate) sb = btnAddTemplate5;
                    if (button == buttons.delete) sb = btnDelete5;
                    if (button == buttons.edit) sb = btnEdit5;                    
                    break;
                case 6:
                    if (button == buttons.addattach) sb = btnAddAttach6;
                    if (button == buttons.addtemplate) sb = btnAddTemplate6;
                    if (button == buttons.delete) sb = btnDelete6;
                    if (button == buttons.edit) sb = btnEdit6;                    
                    break;
                case 7:
                    if (button == buttons.addattach) sb = btnAddAttach7;
                    if (button == buttons.addtemplate) sb = btnAddTemplate7;
                    if (button == buttons.delete) sb = btnDelete7;
                    if (button == buttons.edit) sb = btnEdit7;                    
                    break;
                case 8:
                    if (button == buttons.addattach) sb = btnAddAttach8;
                    if (button == buttons.addtemplate) sb = btnAddTemplate8;
                    if (button == buttons.delete) sb = btnDelete8;
                    if (button == buttons.edit) sb = btnEdit8;                    
                    break;
                case 9:
                    if (button == buttons.addattach) sb = btnAddAttach9;
                    if (button == buttons.addtemplate) sb = btnAddTemplate9;
                    if (button == buttons.delete) sb = btnDelete9;
                    if (button == buttons.edit) sb = btnEdit9;                    
                    break;
                case 10:
                    if (button == buttons.addattach) sb = btnAddAttach10;
                    if (button == buttons.addtemplate) sb = btnAddTemplate10;
                    if (button == buttons.delete) sb = btnDelete10;
                    if (button == buttons.edit) sb = btnEdit10;                    
                    break;
                case 11:
                    if (button == buttons.addattach) sb = btnAddAttach11;
                    if (button == buttons.addtemplate) sb = btnAddTemplate11;
                    if (button == buttons.delete) sb = btnDelete11;
                    if (button == buttons.edit) sb = btnEdit11;                    
                    break;
                case 12:
                    if (button == buttons.addattach) sb = btnAddAttach12;
                    if (button == buttons.addtemplate) sb = btnAddTemplate12;
                    if (button == buttons.delete) sb = btnDelete12;
                    if (button == buttons.edit) sb = btnEdit12;                    
                    break;
            }

            return sb;
        }
        #endregion
        #region Фалы
        private DevExpress.XtraEditors.TextEdit getTextEdit(string index)
        {
            return getTextEdit(Convert.ToInt32(index));
        }
        /// <summary>
        /// Returns teFileName1 to teFileName12 for slots 1 to 12. Any other number yields a fresh
        /// TextEdit that is not on the form, so text written to it is lost.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit getTextEdit(int index)
        {
            DevExpress.XtraEditors.TextEdit te = new DevExpress.XtraEditors.TextEdit();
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
                case 7:
                    te = teFileName7;
                    break;
                case 8:
                    te = teFileName8;
                    break;
                case 9:
                    te = teFileName9;
                    break;
                case 10:
                    te = teFileName10;
                    break;
                case 11:
                    te = teFileName11;
                    break;
                case 12:
                    te = teFileName12;
                    break;
            }
            return te;
        }
        /// <summary>
        /// Shared by all attach buttons. The slot number comes from the sender's Tag, so every
        /// attach button must carry its number as Tag text. An empty result means the user
        /// cancelled or the file could not be read. In that case the box that acAttachmentAdd may
        /// already have filled is cleared, and then fillDocument refreshes all slots.
        /// </summary>
        private void btnAddAttach1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            int index = Int32.Parse((sender as SimpleButton).Tag.ToString());
            string documentID = "";

            documentID = this.acAttachmentAdd(index);

            if (documentID == "")
            {
                getTextEdit(index).Text = "";
            }

            this.fillDocument();

            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Asks for a file and inserts it as a new consAttachmentOrganizationTable row. The row
        /// gets a fresh GUID, the slot number as DocType, OrgType 'Supplier', and a CreateDate set
        /// by the database. Returns that GUID, or an empty string when the dialog is cancelled or
        /// the file cannot be read. Errors from the insert itself are not caught here and reach the
        /// click handler.
        /// </summary>
        public string acAttachmentAdd(int index)
        {
            string documentID = System.Guid.NewGuid().ToString();
            string cmdScript = @"INSERT INTO consAttachmentOrganizationTable 
                                         (ID, FileName, OrganizationID, Data, CreateDate, OrgType,DocType) VALUES 
                                         (@ID, @FileName, @OrganizationID, @Data, current_timestamp,'Supplier',@DocType)";

            openAttachFileDialog.Title = "Выберите файл вложения";
            // Clears the previous choice so the dialog does not preselect the last file.
            openAttachFileDialog.FileName = "";

            SortedList sl = new SortedList();
            // Blob parameters travel in a separate dictionary, passed as the third argument of
            // ExecuteNonQuery, while scalar parameters stay in the SortedList.
            Dictionary<string, byte[]> bl = new Dictionary<string, byte[]>();

            if (openAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
            {
                // The box shows the chosen path before the file is read. If the read fails, the
                // click handler clears it again.
                getTextEdit(index).Text = openAttachFileDialog.FileName;

                sl.Add("@ID", documentID);
                sl.Add("@OrganizationID", organizationID);
                sl.Add("@FileName", openAttachFileDialog.FileName);
                sl.Add("@DocType", index);

                // The whole file is read into memory and stored as one blob. A read failure is
                // shown and nothing is stored.
                byte[] imgArray;
                try
                {
                    imgArray = File.ReadAllBytes(openAttachFileDialog.FileName);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                    return "";
                }

                bl.Add("@Data", imgArray);

                query.ql.ExecuteNonQuery(cmdScript, sl, bl);

                return documentID;
            }

            return "";
        }
        #endregion
        #region Шаблоны
        /// <summary>
        /// Unlike the other slot handlers, this one reads the slot number from the last character
        /// of the button's Name, so btnAddTemplate3 yields 3. fillDocument enables add-template
        /// buttons only for slots 1 to 5.
        /// </summary>
        private void btnAddTemplate1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            string documentID = "";
            int index =
                Int32.Parse((sender as SimpleButton).Name.Substring((sender as SimpleButton).Name.Length - 1, 1));

            documentID = this.acTemplateAdd(index);

            if (documentID != "")
            {
                getTextEdit(index).Text = "";
            }

            // fillDocument then writes the stored name into every slot that has a row in either
            // table and sets its buttons.
            this.fillDocument();

            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Looks up the dtTempOnDoc row whose DocumentTypeName equals the Tag of this slot's
        /// add-template button, and passes that row's ID to formTemplate. If a template is picked,
        /// formDocumentPrint is opened in add mode with the template ID, the template name and the
        /// slot number. Returns the new document ID, or an empty string when the picker is
        /// cancelled or the print form reports acNo. A missing lookup row makes [0] throw, which
        /// ends in the generic error message and an empty result.
        /// </summary>
        public string acTemplateAdd(int index)
        {
            try
            {
                formTemplate frmTemp = new formTemplate(query, null,
                    dtTempOnDoc.Select("DocumentTypeName='" + getButton(index, buttons.addtemplate).Tag.ToString() + "'")[0]["ID"].ToString());
                frmTemp.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                if (frmTemp.Result)
                {
                    formDocumentPrint frmAdditionalDocumentPrint =
                    new formDocumentPrint(query, (int)actions.add, frmTemp.templateID, organizationID,
                        templateTypes.supplier, frmTemp.templateName,index);

                    frmAdditionalDocumentPrint.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

                    if (!frmAdditionalDocumentPrint.acNo)
                    {
                        // The slot box shows the template name, and the ID that the print form
                        // assigned is returned.
                        getTextEdit(index).Text = frmTemp.templateName;
                        return frmAdditionalDocumentPrint.documentID;
                    }
                    else return "";

                }
                else return "";
            }
            catch
            {
                MessageBox.Show("Ошибка при создании шаблона!");
                return "";
            }            
        }
        #endregion
        #region Удаление документов
        /// <summary>
        /// The slot number comes from the Tag. The box is cleared here because fillDocument only
        /// writes boxes for slots that still have rows.
        /// </summary>
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            int index = Int32.Parse((sender as SimpleButton).Tag.ToString());

            if (acDocDelete(index))
            {
                getTextEdit(index).Text = "";

                this.fillDocument();
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Empties a slot by deleting every supplier row with this DocType for the organization, in
        /// both tables. The organization is taken from UserControlBase.OrgID(), the same source
        /// fillDocument uses, not from the organizationID field. Returns true once both statements
        /// have run. Exceptions are not caught here.
        /// </summary>
        private bool acDocDelete(int index)
        {   
            SortedList sl = new SortedList();
            sl.Add("@DocType", index);

            sl.Add("@OrganizationID", Consulting.UserControls.UserControlBase.OrgID());

            
            string cmdScript =
                @"
                    DELETE FROM consDocumentOrganizationTable                     
                    WHERE DocType=@DocType and OrganizationID=@OrganizationID and OrgType = 'Supplier'";

            string cmdScript2 =
                @"
                    DELETE FROM consAttachmentOrganizationTable                     
                    WHERE DocType=@DocType and OrganizationID=@OrganizationID and OrgType = 'Supplier'";

            // Both statements share one parameter list. Running both clears the slot whichever
            // kind of item it holds, and the statement for the other table matches no rows.
            query.ql.ExecuteNonQuery(cmdScript2, sl);
            query.ql.ExecuteNonQuery(cmdScript, sl);

            return true;
        }
        #endregion
        #region Редактирование документов
        /// <summary>
        /// The slot number comes from the Tag, and the click opens the slot's content through
        /// acDocEdit.
        /// </summary>
        private void btnEdit1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            int index = Int32.Parse((sender as SimpleButton).Tag.ToString());

            acDocEdit(index, actions.edit);

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Looks the slot up in both tables. If exactly one attachment row exists, the user picks a
        /// save path, the blob is written there and the file is opened with the program associated
        /// with its extension. Otherwise, if exactly one template document row exists, it is opened
        /// in formDocumentPrint. With zero or several rows in both tables, nothing happens.
        /// </summary>
        public void acDocEdit(int index, actions action)
        {
            string cmdScript =
                @"
                    SELECT 
                        ID, Data, CreateDate, OrganizationID, FileName 
                    FROM consAttachmentOrganizationTable 
                    WHERE DocType=@DocType and OrganizationID=@OrganizationID";

            string cmdScript2 =
                @"
                    SELECT 
                        ID, Name, TemplateID, OrganizationID 
                    FROM consDocumentOrganizationTable 
                    WHERE DocType=@DocType and OrganizationID=@OrganizationID";

            SortedList sl = new SortedList();
            sl.Add("@DocType", index);
            sl.Add("@OrganizationID", Consulting.UserControls.UserControlBase.OrgID());

            DataTable dtAttachment = query.ql.ExecuteQuery(cmdScript, sl);
            // dtTemplate is a form field that fillDocument also overwrites, so after this call it
            // holds only this slot's rows.
            dtTemplate = query.ql.ExecuteQuery(cmdScript2, sl);

            if (dtAttachment.Rows.Count == 1)
            {
                string FileName = dtAttachment.Rows[0]["FileName"].ToString();
                saveAttachFileDialog.Title = "Сохранить файл вложения как...";
                saveAttachFileDialog.FileName = FileName;
                // The default extension is the text after the last dot, so "act.v2.docx" gives
                // "docx". A name with no dot gives the whole name.
                string[] fileSplit = FileName.Split('.');
                saveAttachFileDialog.DefaultExt = fileSplit.GetValue(fileSplit.Length - 1).ToString();

                if (saveAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
                {
                    // The Data value is cast straight to byte[]. The write is outside the try, so
                    // only a failure to open the file is caught and shown.
                    byte[] imgArray = (byte[])dtAttachment.Rows[0]["Data"];
                    File.WriteAllBytes(saveAttachFileDialog.FileName, imgArray);
                    try
                    {
                        Process.Start(saveAttachFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            else if (dtTemplate.Rows.Count == 1)
            {
                formDocumentPrint frmAdditionalDocumentPrint =
                    new formDocumentPrint(query, (int)action, dtTemplate.Rows[0]["ID"].ToString(), organizationID, templateTypes.supplier);

                // Uses the same gate as acTemplateEdit: show the form only when dialogQuestion is
                // OK, otherwise dispose of it unshown.
                if (frmAdditionalDocumentPrint.dialogQuestion == DialogResult.OK)                
                    frmAdditionalDocumentPrint.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);                                
                else frmAdditionalDocumentPrint.Dispose();
            }
        }
        #endregion
        #region Оформление внешнего вида закладки
        /// <summary>
        /// First resets slots 1 to templateCount to the empty state: attach enabled, template
        /// enabled only for slots 1 to 5, delete and edit disabled. Then, for each supplier
        /// attachment row and each document row of this organization, the slot named by DocType
        /// gets the file or document name, its add buttons are disabled and its delete and edit
        /// buttons are enabled. For example, an attachment row with DocType 4 fills teFileName4 and
        /// enables btnDelete4 and btnEdit4. Boxes of empty slots are not cleared here. An error
        /// shows one message and leaves the slots partly updated.
        /// </summary>
        private void fillDocument()
        {
            SortedList sl = new SortedList();
            sl.Add("@OrganizationID", UserControlBase.OrgID());

            // Slot numbers above 12 resolve to detached buttons in getButton, so raising
            // templateCount past 12 changes nothing visible.
            for (int i = 1; i <= templateCount; i++)
            {                
                getButton(i, buttons.addattach).Enabled = true;
                if (i <= 5)
                    getButton(i, buttons.addtemplate).Enabled = true;
                else
                    getButton(i, buttons.addtemplate).Enabled = false;

                getButton(i, buttons.delete).Enabled = false;
                getButton(i, buttons.edit).Enabled = false;
            }

            try
            {
                DataTable dtAttachment = query.ql.ExecuteQuery(
                    @"SELECT * 
                    FROM consAttachmentOrganizationTable 
                    WHERE OrgType='Supplier' 
                        and OrganizationID=@OrganizationID", sl);

                for (int i = 0; i < dtAttachment.Rows.Count; i++)
                {
                    getTextEdit(dtAttachment.Rows[i]["DocType"].ToString()).Text =
                                dtAttachment.Rows[i]["FileName"].ToString();
                    getButton(dtAttachment.Rows[i]["DocType"].ToString(), buttons.addattach).Enabled = false;

                    getButton(dtAttachment.Rows[i]["DocType"].ToString(), buttons.addtemplate).Enabled = false;
                    getButton(dtAttachment.Rows[i]["DocType"].ToString(), buttons.delete).Enabled = true;
                    getButton(dtAttachment.Rows[i]["DocType"].ToString(), buttons.edit).Enabled = true;
                }
                

                // Template documents are applied after attachments, so if a slot has rows in both
                // tables, the document name is what ends up in the box.
                dtTemplate = query.ql.ExecuteQuery(
                    @"SELECT * 
                    FROM consDocumentOrganizationTable 
                    WHERE OrgType='Supplier' 
                        and OrganizationID=@OrganizationID", sl);

                for (int i = 0; i < dtTemplate.Rows.Count; i++)
                {
                    getTextEdit(dtTemplate.Rows[i]["DocType"].ToString()).Text =
                                dtTemplate.Rows[i]["Name"].ToString();
                    getButton(dtTemplate.Rows[i]["DocType"].ToString(), buttons.addattach).Enabled = false;

                    getButton(dtTemplate.Rows[i]["DocType"].ToString(), buttons.addtemplate).Enabled = false;
                    getButton(dtTemplate.Rows[i]["DocType"].ToString(), buttons.delete).Enabled = true;
                    getButton(dtTemplate.Rows[i]["DocType"].ToString(), buttons.edit).Enabled = true;

                }

            }
            catch (Exception exp) { MessageBox.Show(exp.Message); }
        }
        #endregion
        #endregion

        /// <summary>
        /// Opens the address qualifier and, on OK, copies the region, city and postcode into the
        /// legal address fields. The other address fields are left as they are.
        /// </summary>
        private void lnkAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formAddressQualifier frmAddressQualifier = new formAddressQualifier();
            if (frmAddressQualifier.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
            {
                teRegion.Text = frmAddressQualifier.Region;
                teCity.Text = frmAddressQualifier.City;
                tePostCode.Text = frmAddressQualifier.PostCode;
            }
        }
        /// <summary>
        /// Same dialog as above, but the values go into the physical address fields, the
        /// pte-prefixed editors.
        /// </summary>
        private void lnkPhisicalAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formAddressQualifier frmAddressQualifier = new formAddressQualifier();
            if (frmAddressQualifier.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
            {
                pteRegion.Text = frmAddressQualifier.Region;
                pteCity.Text = frmAddressQualifier.City;
                ptePostCode.Text = frmAddressQualifier.PostCode;
            }
        }
    }
}
