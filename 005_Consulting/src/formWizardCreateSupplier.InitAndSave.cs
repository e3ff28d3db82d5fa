/*
 * Sets up and saves a supplier purchase wizard. The static constructor loads the purchase types
 * and the wizard's document templates once for all instances. Each new form inserts a placeholder
 * purchase row under a fresh GUID, and every later save, attachment and delete uses that ID.
 * showReqField collects editor values through getParam into filledField and sets needFields, and
 * savePurchase then consumes both, so showReqField must run first. Attachment and template slots
 * are tracked in dtDoc by slot index, and enabledBtn sets the slot buttons from that table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Consulting.UserControls;
using CyraTia;
using Torbetra.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Consulting;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections;
using NorleRen;
using CyraTia.DataBase;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using File = System.IO.File;

namespace Consulting
{
    public partial class formWizardCreateSupplier : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs once, before the first instance is created, so dtPurchaseType and dtTempOnWizard
        /// are shared by every wizard opened in the process.
        /// </summary>
        static formWizardCreateSupplier()
        {
            Query query = UserControls.UserControlBase.query;
            dtPurchaseType = query.ql.ExecuteQuery("SELECT * FROM consPurchaseTypeTable");
            // The primary key on ID is what lets showReqField call Rows.Find with a TypeID value
            // to show the type's Name.
            dtPurchaseType.PrimaryKey = new DataColumn[] { dtPurchaseType.Columns["ID"] };
            try
            {
                // Joins step documents with template steps and purchase step types, keeping only
                // rows with UserType 2; enabledBtn filters this result by DocumentTypeName to
                // decide whether a slot offers a template. An exception from this query is caught
                // and ignored.
                dtTempOnWizard = query.ql.ExecuteQuery(@"SELECT tps.TemplateID, sdt.*,sopt.PurchaseType
                                            FROM consStepDocsTable sdt
                                            LEFT JOIN consTemplatePurchaseStepsTable tps ON sdt.ID=tps.DocStepID
                                            LEFT JOIN consStepsOfPurchaseTable sopt ON sdt.StepID=sopt.TypeID
                                            WHERE sdt.UserType=2");
            }
            catch { }

        }


        int TypeOrder = 1;
        
        /// <summary>
        /// Chooses where dates come from and which field list applies: 1 reads every editor in
        /// sPurchaseFields.DateEditDict and uses the field list of purchaseTypeID, 2 reads only the
        /// project start and end editors, and any other value leaves all fourteen date parameters
        /// null. Any value other than 1 uses the field list of type 0.
        /// </summary>
        int DateEditTypeID = 1;

        int purchaseTypeID = -1;


        /// <summary>
        /// Maps a slot index to the DocTypeID stored with that slot's attachment in
        /// acAttachmentAdd. An index with no key makes the indexer throw before the file dialog
        /// opens. Slots with the same value, such as 3 and 12 both mapping to 21, share one stored
        /// attachment, because acAttachmentAdd deletes by PurchaseID and DocTypeID before
        /// inserting.
        /// </summary>
        Dictionary<int, int> DocTypeList = new Dictionary<int, int>()
        {
            {1,33},
            {2,32},
            {3,21},
            {4,0},
            {5,34},
            {6,36},
            {7,37},
            {11,148},
            {12,21},
            {13,34},
            {14,36},
            {15,37},
            {17,123},
            {18,56},
            {20,125},
            {21,126},
            {22,127},
            {23,128},
            {25,140},
            {27,142},
            {28,143},
            {32,147},
            {33,96},
            {34,97},
            {35,98},
            {36,99},
            {37,100},
            {38,101},
            {39,103},
            {40,104},
            {41,105},
            {42,106},
            {43,107},
            {44,108},
            {45,109},
            {46,110}
        };


        string StrHelp1 = "";
        string StrHelp2 = "";
        string StrHelp3 = "";

        /// <summary>
        /// Replaced in acInitData by the index of the last wizard tab.
        /// </summary>
        int wEndStep = 5;

        /// <summary>
        /// Supplies DateEditDict for getParam and, through getFieldList and getFielNamedList, the
        /// field names and labels that showReqField and the save methods use.
        /// </summary>
        PurchaseFields sPurchaseFields = new PurchaseFields();

        /// <summary>
        /// The row object is kept, and savePurchaseRow writes the saved values into it, so the
        /// caller's DataRow shows them. rbFullEditDate is checked again after acInitData, so it
        /// stays checked even if initialization changed it.
        /// </summary>
        public formWizardCreateSupplier(Query query, ref DataRow row)
        {
            this.query = query;
            this.row = row;
            InitializeComponent();
            rbFullEditDate.Checked = true;
            acInitData();
            rbFullEditDate.Checked = true;
        }

        /// <summary>
        /// Must run before any save, because it creates dtDoc and the database row that later
        /// UPDATE statements target by PurchaseID. Any exception is shown in a message box, and the
        /// remaining steps are skipped.
        /// </summary>
        private void acInitData()
        {
            try
            {
                // dtDoc holds one row per filled slot: UID is the slot index (the key that
                // enabledBtn looks up), ID is the attachment ID or template result, and Type is 0
                // for an attachment or 1 for a template.
                dtDoc = new DataTable();
                dtDoc.Columns.Add("UID", typeof(int));
                dtDoc.Columns.Add("ID", typeof(string));
                dtDoc.Columns.Add("Type", typeof(int));
                dtDoc.PrimaryKey = new DataColumn[] { dtDoc.Columns["UID"] };
               
               
                // With six wizard tabs this gives 5, the index of the last step.
                wEndStep = tcWizzard.TabPages.Count - 1;
               

                pe2_1.Visible = true;
                pe2_2.Visible = false;

                // Tab headers are hidden, so pages change only through code such as the radio
                // handler below and the navigation buttons.
                tcNewProject.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                tcWizzard.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

                visibleNavButton();
                OrganizationID = query.ql.ExecuteQueryScalar("SELECT ID FROM consOrganizationTable WHERE IsMain=1");
                
                SortedList paramList = new SortedList();

                paramList.Clear();
                // This GUID identifies the purchase for the rest of the form's life. It is used by
                // the INSERT below, by every UPDATE, by attachments and by acDeletePurchase.
                PurchaseID = Guid.NewGuid().ToString();

                paramList.Add("ID", PurchaseID);
                paramList.Add("@UserID", CyraTia.DataBase.User.CurrentPrincipal.ID);
                paramList.Add("OrganizationID", UserControlBase.OrgID());

                // The row is created as soon as the form opens, with only the ID, organization,
                // user and timestamps. savePurchase later fills the other columns and sets
                // CreateDate again to its own @dt.
                query.ql.ExecuteNonQuery(@"INSERT INTO consPurchaseSupplierTable(ID,OrganizationID, CreateDate,UserID,ChangeDate)
                                                        VALUES (@ID,@OrganizationID, current_timestamp, @UserID,current_timestamp)", paramList);

           


                gcType.DataSource = dtPurchaseType;



                // Called only after dtDoc exists, because enabledBtn looks slots up in it.
                enabledBtn();
                showComment();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        

        /// <summary>
        /// Loads a stored purchase row into the editors. DBNull fields show as empty text, because
        /// DBNull.ToString() returns an empty string.
        /// </summary>
        private void setEditingField(DataRow drPurchase)
        {
            mmNamePurchase.Text = drPurchase["Subject"].ToString();
            mmOfferSummary.Text = drPurchase["OfferSummary"].ToString();
            teNoticeLink.Text = drPurchase["NoticeLink"].ToString();
            if (drPurchase["TypeID"] != DBNull.Value)
            {
                purchaseTypeID = Convert.ToInt32(drPurchase["TypeID"]);
            }
            else
            {
                purchaseTypeID = -1;
            }
            edStartAmmountContract.Text = drPurchase["SumStart"].ToString();

            teDeliveryPlace.Text = drPurchase["DeliveryPlace"].ToString();
        }

        private SortedList getParam()
        {
            SortedList paramList = new SortedList();
            paramList.Add("@PurchaseID", PurchaseID);
           
            paramList.Add("@Subject", mmNamePurchase.Text);
            paramList.Add("@OfferSummary", mmOfferSummary.Text);
            paramList.Add("@NoticeLink", teNoticeLink.Text);
            paramList.Add("@Link", tePurcahseLink.Text);
            paramList.Add("@TypeOrder", TypeOrder);
            if (purchaseTypeID != -1)
            {
                paramList.Add("@TypeID", purchaseTypeID);
            }
            else
            {
                paramList.Add("@TypeID", DBNull.Value);
            }
            // The amount is passed as the raw editor text, with no number parsing here.
            paramList.Add("@SumStart", edStartAmmountContract.Text);
            paramList.Add("@DeliveryPlace", teDeliveryPlace.Text);

            foreach (string item in new string[] { "CreateNoticeDate",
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
                                                   "ProjectEndDate"})
            {
                paramList.Add("@" + item, DBNull.Value);
            }

            if (DateEditTypeID == 1)
            {

                // DateTime.Parse uses the current culture and throws on text it can't read.
                // simpleSavePurchase calls this method outside its try block, so that exception
                // goes on to its caller.
                foreach (KeyValuePair<string, DateEdit> item in sPurchaseFields.DateEditDict)
                {
                    if (!string.IsNullOrEmpty(item.Value.Text))
                    {
                        paramList["@" + item.Key] = DateTime.Parse(item.Value.Text);
                    }
                }
            }
            else if (DateEditTypeID == 2)
            {
                if (!string.IsNullOrEmpty(deProjectStartDate.Text))
                {
                    paramList["@ProjectStartDate"] = DateTime.Parse(deProjectStartDate.Text);
                }
                if (!string.IsNullOrEmpty(deProjectEndDate.Text))
                {
                    paramList["@ProjectEndDate"] = DateTime.Parse(deProjectEndDate.Text);
                }
            }

            return paramList;
        }

        /// <summary>
        /// Works on the filledField list that showReqField produced, so showReqField must refresh
        /// it before each call; SortedList.Add throws on a key that is already present. Returns
        /// false without writing when the user declines to save an incomplete project as a draft.
        /// </summary>
        private bool savePurchase()
        {
            bool b = true;

                SortedList paramList = filledField;

                // An explicit draft flag skips the required-field check. Otherwise missing fields
                // lead to a prompt, where OK saves as a draft and Cancel aborts, and a complete
                // form saves with IsDraft 0.
                if (ceSaveAsDraft.Checked)
                {
                    paramList.Add("@IsDraft", 1);
                }
                else if (needFields)
                {
                    if (MessageBox.Show("Для сохранения проекта необходимо заполнить все необходимые поля!\nВы хотите сохранить проект как черновик?",
                                        "Предупреждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        paramList.Add("@IsDraft", 1);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    paramList.Add("@IsDraft", 0);
                }

                // Removed first so the Add below cannot collide with a value left from an earlier
                // pass over the same list.
                if (paramList.Contains("@ProjectType"))
                {
                    paramList.Remove("@ProjectType");
                }

                // Stores the current user type as its integer value when it is customer or
                // supplier, and null for any other type.
                if (UserControlBase.userType == userTypes.customer)
                {
                    paramList.Add("@ProjectType", (int)userTypes.customer);
                }
                else if (UserControlBase.userType == userTypes.supplier)
                {
                    paramList.Add("@ProjectType", (int)userTypes.supplier);
                }
                else
                {
                    paramList.Add("@ProjectType", DBNull.Value);
                }

                // One timestamp is used for both ChangeDate and CreateDate, so the two columns
                // match after this save.
                paramList.Add("@dt", DateTime.Now);

                if (b)
                {
                    try
                    {
                        string q = @"UPDATE consPurchaseSupplierTable
	                                            SET 
                                                    TypeID = @TypeID,	
                                                    Subject = @Subject,
                                                    Link=@link,
                                                    NoticeLink=@NoticeLink,
                                                    OfferSummary=@OfferSummary,                                                    
                                                    CreateNoticeDate = @CreateNoticeDate,
                                                    DemandsAcceptance_DateEnd = @DemandsAcceptance_DateEnd,
                                                    ConsiderationOfDemands_1_DateEnd = @ConsiderationOfDemands_1_DateEnd,
                                                    Report_1_Date = @Report_1_Date,
                                                    Auction_Date = @Auction_Date,
                                                    Report_2_Date = @Report_2_Date,
                                                    ConsiderationOfDemands_2_DateBegin = @ConsiderationOfDemands_2_DateBegin,
                                                    ConsiderationOfDemands_2_DateEnd = @ConsiderationOfDemands_2_DateEnd,
                                                    Report_3_Date = @Report_3_Date,
                                                    Project_1_Date = @Project_1_Date,
                                                    Project_2_Date = @Project_2_Date,
                                                    Project_3_Date = @Project_3_Date,
                                                    ProjectType = @ProjectType,
                                                    DeliveryPlace = @DeliveryPlace, 
                                                    SumStart = @SumStart,
                                                    IsDraft = @IsDraft,
                                                    TypeOrder = @TypeOrder,
                                                    ProjectStartDate = @ProjectStartDate,
                                                    ProjectEndDate = @ProjectEndDate,
                                                    ChangeDate = @dt,
                                                    CreateDate = @dt
	                                            WHERE ID = @PurchaseID";

                        // The database is updated first, and the in-memory row is changed only if
                        // that succeeds, because an exception skips savePurchaseRow.
                        query.ql.ExecuteNonQuery(q, paramList);

                        savePurchaseRow(paramList);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        b = false;
                    }


                    // isSave is set after the try block, so it becomes true whether or not the
                    // update succeeded; only the return value b tells the two cases apart.
                    isSave = true;
                }

            return b;
        }

        /// <summary>
        /// Saves the current editor values without touching IsDraft, ProjectType, TypeOrder, the
        /// project start and end dates or CreateDate, and lets the server set ChangeDate. The field
        /// list is refreshed first because savePurchaseRow copies exactly those fields into row.
        /// </summary>
        private void simpleSavePurchase()
        {
            if (DateEditTypeID == 1)
            {
                fields = sPurchaseFields.getFieldList(purchaseTypeID, true);
                fieldsName = sPurchaseFields.getFielNamedList(purchaseTypeID, true);
            }
            else
            {
                fields = sPurchaseFields.getFieldList(0, true);
                fieldsName = sPurchaseFields.getFielNamedList(0, true);
            }

            SortedList paramList = getParam();

            try
            {
            string q = @"UPDATE consPurchaseSupplierTable
	                                            SET 
                                                    TypeID = @TypeID,	
                                                    Subject = @Subject,
                                                    Link=@link,
                                                    NoticeLink=@NoticeLink,
                                                    OfferSummary=@OfferSummary,                                                    
                                                    CreateNoticeDate = @CreateNoticeDate,
                                                    DemandsAcceptance_DateEnd = @DemandsAcceptance_DateEnd,
                                                    ConsiderationOfDemands_1_DateEnd = @ConsiderationOfDemands_1_DateEnd,
                                                    Report_1_Date = @Report_1_Date,
                                                    Auction_Date = @Auction_Date,
                                                    Report_2_Date = @Report_2_Date,
                                                    ConsiderationOfDemands_2_DateBegin = @ConsiderationOfDemands_2_DateBegin,
                                                    ConsiderationOfDemands_2_DateEnd = @ConsiderationOfDemands_2_DateEnd,
                                                    Report_3_Date = @Report_3_Date,
                                                    Project_1_Date = @Project_1_Date,
                                                    Project_2_Date = @Project_2_Date,
                                                    Project_3_Date = @Project_3_Date,
                                                    DeliveryPlace = @DeliveryPlace, 
                                                    SumStart = @SumStart,
                                                    ChangeDate = current_timestamp
	                                            WHERE ID = @PurchaseID";

            query.ql.ExecuteNonQuery(q, paramList);
            savePurchaseRow(paramList);
            }
            catch ( Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Copies each field named in the current fields list from the parameter with the same name
        /// plus "@" into row. ChangeDate and CreateDate come from the local clock, not from the
        /// values written to the database.
        /// </summary>
        private void savePurchaseRow(SortedList param)
        {
            foreach (string item in fields)
            {
                row[item] = param["@" + item];
            }

            row["ID"] = param["@PurchaseID"];
            row["ChangeDate"] = DateTime.Now;
            row["CreateDate"] = DateTime.Now;
        }

        /// <summary>
        /// Switches between the new-project panel and the draft list; the drafts are loaded only
        /// when that page is first shown.
        /// </summary>
        private void rbTemplateProject_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTemplateProject.Checked)
            {
                pe2_1.Visible = false;
                pe2_2.Visible = true;
                tcNewProject.SelectedTabPage = tpDraft;
                fillDraft();
            }
            else
            {
                pe2_1.Visible = true;
                pe2_2.Visible = false;
                tcNewProject.SelectedTabPage = tpNew;
            }
        }

        /// <summary>
        /// Loads the draft list once per form. isDraftLoad is set only after the grid is bound, so
        /// a failed load is tried again the next time the draft option is checked. Only rows with
        /// IsDraft 1 for the current organization are listed, together with their type name.
        /// </summary>
        private void fillDraft()
        {
            if (!isDraftLoad)
            {
                try
                {
                    dtDraft = query.ql.ExecuteQuery("SELECT pt.*, ptt.Name as TypeName FROM consPurchaseSupplierTable pt LEFT JOIN consPurchaseTypeTable ptt ON pt.TypeID=ptt.ID WHERE pt.IsDraft=1 and OrganizationID = '" + UserControlBase.OrgID() + "'");
                    gcDraft.DataSource = dtDraft;
                    isDraftLoad = true;
                }
                catch
                {
                    MessageBox.Show("Ошибка заполнения списка шаблонов!");
                }
            }
        }

        /// <summary>
        /// Deletes children before the purchase: goods through the purchase's lots, then documents,
        /// attachments, lots and finally the purchase row. Each statement runs on its own, so an
        /// error partway through leaves the earlier deletions in place.
        /// </summary>
        private void acDeletePurchase(string PurchaseID)
        {
            try
            {
                SortedList paramList = new SortedList();
                paramList.Add("@PurchaseID", PurchaseID);

                query.ql.ExecuteNonQuery("DELETE FROM consGoodTable  WHERE LotID=(SELECT ID FROM consLotTable WHERE PurchaseID=@PurchaseID)", paramList);
                query.ql.ExecuteNonQuery("DELETE FROM consDocumentSupplierTable WHERE PurchaseID=@PurchaseID", paramList);
                query.ql.ExecuteNonQuery("DELETE FROM consAttachmentPurchaseSupplierTable WHERE PurchaseID=@PurchaseID", paramList);
                query.ql.ExecuteNonQuery("DELETE FROM consLotTable WHERE PurchaseID=@PurchaseID", paramList);
                query.ql.ExecuteNonQuery("DELETE FROM consPurchaseSupplierTable WHERE ID=@PurchaseID", paramList);
            }
            catch
            {
                MessageBox.Show("Ошибка удаления проекта!");
            }
        }

        /// <summary>
        /// Shows each required field with a filled flag and a display value, and stores the
        /// parameter list and the needFields flag that savePurchase relies on. For example, with
        /// Subject empty and TypeID set, Subject gets the row (0, label, "") and needFields becomes
        /// true, while TypeID gets (1, label, type name). A field name with no matching parameter
        /// makes ToString throw, and that exception is caught and shown below.
        /// </summary>
        private void showReqField()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("IsFilled");
                dt.Columns.Add("Name");
                dt.Columns.Add("Value");
                if (DateEditTypeID == 1)
                {
                    fields = sPurchaseFields.getFieldList(purchaseTypeID, true);
                    fieldsName = sPurchaseFields.getFielNamedList(purchaseTypeID, true);
                }
                else
                {
                    fields = sPurchaseFields.getFieldList(0, true);
                    fieldsName = sPurchaseFields.getFielNamedList(0, true);
                }
                needFields = false;

                filledField = getParam();

                for (int i = 0; i < fields.Count; i++)
                {
                    // Null dates and a missing type count as unfilled here, because DBNull
                    // converts to an empty string.
                    if (string.IsNullOrEmpty(filledField["@" + fields[i]].ToString()))
                    {
                        dt.Rows.Add(0, fieldsName[i], "");
                        needFields = true;
                    }
                    else if (fields[i] == "TypeID")
                    {
                        dt.Rows.Add(1, fieldsName[i], dtPurchaseType.Rows.Find(filledField["@TypeID"])["Name"]);
                    }
                    else if (fields[i].IndexOf("Date") != -1)
                    {
                        dt.Rows.Add(1, fieldsName[i], DateTime.Parse(filledField["@" + fields[i]].ToString()).ToShortDateString());
                    }
                    else
                    {
                        dt.Rows.Add(1, fieldsName[i], filledField["@" + fields[i]].ToString());
                    }
                }

                // Copies the rows into a clone of the table sorted by IsFilled descending, so
                // filled fields are listed before missing ones.
                DataTable dt1 = dt.Clone();
                foreach (DataRow item in dt.Select("", "IsFilled DESC"))
                {
                    dt1.ImportRow(item);
                }

                gcReq.DataSource = dt1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared click handler for the attach buttons; the slot index comes from the button's Tag.
        /// A successful upload stores the new attachment ID in dtDoc as Type 0, and a cancel or
        /// read failure clears the slot's file name box. Adding a slot that is already in dtDoc
        /// would break the UID key, which enabledBtn avoids for slots 1 to 8 by disabling their
        /// attach buttons.
        /// </summary>
        private void btnAddAttach1_Click(object sender, EventArgs e)
        {
            string fileName = "";
            int i = int.Parse((sender as SimpleButton).Tag.ToString());
            fileName = acAttachmentAdd(i);
            if (fileName != "")
            {
                dtDoc.Rows.Add(i, fileName, 0);
            }
            else
            {
                getTextEdit(i).Text = "";
            }
            enabledBtn();
        }

        /// <summary>
        /// Maps a 1-based slot index to one of 47 controls of the requested kind, so index 1
        /// returns the first button. An index outside 1 to 47 throws, and an unknown kind returns a
        /// new button that is not placed on the form.
        /// </summary>
        private SimpleButton getButton(int index, buttons buttonType)
        {
            switch (buttonType)
            {
                case buttons.addattach:
                    return new SimpleButton[]{btnAddAttach1,btnAddAttach2,btnAddAttach3,btnAddAttach4,btnAddAttach5,btnAddAttach6,btnAddAttach7,btnAddAttach8,btnAddAttach9
                    ,btnAddAttach10,btnAddAttach11,btnAddAttach12,btnAddAttach13,btnAddAttach14,btnAddAttach15,btnAddAttach16,btnAddAttach17,btnAddAttach18,btnAddAttach19
                    ,btnAddAttach20,btnAddAttach21,btnAddAttach22,btnAddAttach23,btnAddAttach24,btnAddAttach25,btnAddAttach26,btnAddAttach27,btnAddAttach28,btnAddAttach29
                    ,btnAddAttach30,btnAddAttach31,btnAddAttach32,btnAddAttach33,btnAddAttach34,btnAddAttach35,btnAddAttach36,btnAddAttach37,btnAddAttach38,btnAddAttach39
                    ,btnAddAttach40,btnAddAttach41,btnAddAttach42,btnAddAttach43,btnAddAttach44,btnAddAttach45,btnAddAttach46,btnAddAttach47}[index - 1];
                case buttons.addtemplate:
                    return new SimpleButton[]{
                        btnAddTemplate1,btnAddTemplate2,btnAddTemplate3,btnAddTemplate4,btnAddTemplate5,btnAddTemplate6,btnAddTemplate7,btnAddTemplate8,btnAddTemplate9
                    ,btnAddTemplate10,btnAddTemplate11,btnAddTemplate12,btnAddTemplate13,btnAddTemplate14,btnAddTemplate15,btnAddTemplate16,btnAddTemplate17,btnAddTemplate18,btnAddTemplate19
                    ,btnAddTemplate20,btnAddTemplate21,btnAddTemplate22,btnAddTemplate23,btnAddTemplate24,btnAddTemplate25,btnAddTemplate26,btnAddTemplate27,btnAddTemplate28,btnAddTemplate29
                    ,btnAddTemplate30,btnAddTemplate31,btnAddTemplate32,btnAddTemplate33,btnAddTemplate34,btnAddTemplate35,btnAddTemplate36,btnAddTemplate37,btnAddTemplate38,btnAddTemplate39
                    ,btnAddTemplate40,btnAddTemplate41,btnAddTemplate42,btnAddTemplate43,btnAddTemplate44,btnAddTemplate45,btnAddTemplate46,btnAddTemplate47}[index - 1];
                case buttons.delete:
                    return new SimpleButton[]{btnDelete1,btnDelete2,btnDelete3,btnDelete4,btnDelete5,btnDelete6,btnDelete7,btnDelete8,btnDelete9
                    ,btnDelete10,btnDelete11,btnDelete12,btnDelete13,btnDelete14,btnDelete15,btnDelete16,btnDelete17,btnDelete18,btnDelete19
                    ,btnDelete20,btnDelete21,btnDelete22,btnDelete23,btnDelete24,btnDelete25,btnDelete26,btnDelete27,btnDelete28,btnDelete29
                     ,btnDelete30,btnDelete31,btnDelete32,btnDelete33,btnDelete34,btnDelete35,btnDelete36,btnDelete37,btnDelete38,btnDelete39
                     ,btnDelete40,btnDelete41,btnDelete42,btnDelete43,btnDelete44,btnDelete45,btnDelete46,btnDelete47}[index - 1];
                default:
                    return new SimpleButton();
            }



        }

        /// <summary>
        /// Uses the same 1-based slot numbering as getButton, so slot i's buttons and file name box
        /// line up.
        /// </summary>
        private TextEdit getTextEdit(int index)
        {
            return new TextEdit[]{teFileName1,teFileName2,teFileName3,teFileName4,teFileName5,teFileName6,teFileName7,teFileName8,teFileName9
                ,teFileName10,teFileName11,teFileName12,teFileName13,teFileName14,teFileName15,teFileName16,teFileName17,teFileName18,teFileName19
                ,teFileName20,teFileName21,teFileName22,teFileName23,teFileName24,teFileName25,teFileName26,teFileName27,teFileName28,teFileName29
                ,teFileName30,teFileName31,teFileName32,teFileName33,teFileName34,teFileName35,teFileName36,teFileName37,teFileName38,teFileName39
                ,teFileName40,teFileName41,teFileName42,teFileName43,teFileName44,teFileName45,teFileName46,teFileName47}[index - 1];
        }

        /// <summary>
        /// Sets the button state only for slots 1 to 8. An empty slot enables either the template
        /// button, when some wizard template's DocumentTypeName equals that button's Tag, or the
        /// attach button, and never both, with delete disabled. A filled slot enables only delete.
        /// </summary>
        private void enabledBtn()
        {
            for (int i = 1; i <= 8; i++)
            {
                if (dtDoc.Rows.Find(i) == null)
                {
                    if (dtTempOnWizard.Select("DocumentTypeName='" + getButton(i, buttons.addtemplate).Tag.ToString() + "'").Length > 0)
                    {
                        getButton(i, buttons.addtemplate).Enabled = true;
                        getButton(i, buttons.addattach).Enabled = false;
                    }
                    else
                    {
                        getButton(i, buttons.addtemplate).Enabled = false;
                        getButton(i, buttons.addattach).Enabled = true;
                    }
                    getButton(i, buttons.delete).Enabled = false;

                }
                else
                {
                    getButton(i, buttons.addattach).Enabled = false;
                    getButton(i, buttons.addtemplate).Enabled = false;
                    getButton(i, buttons.delete).Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns the new attachment ID, or an empty string when the dialog is cancelled or the
        /// file can't be read. Any earlier attachment with the same purchase and DocTypeID is
        /// deleted before the insert, so each DocTypeID holds at most one attachment per purchase.
        /// </summary>
        public string acAttachmentAdd(int index)
        {
            openAttachFileDialog.Title = "Выберите файл вложения";
            openAttachFileDialog.FileName = "";

            string q = @"INSERT INTO consAttachmentPurchaseSupplierTable 
                                         (ID, FileName, PurchaseID, Data, CreateDate, DocTypeID) VALUES 
                                         (@ID, @FileName, @PurchaseID, @Data, current_timestamp, @DocTypeID)";

            SortedList sl = new SortedList();
            sl.Add("@DocTypeID", DocTypeList[index]);

            Dictionary<string, byte[]> blob = new Dictionary<string, byte[]>();

            // The dialog is owned by the application's main form, and the chosen path is shown in
            // the slot's text box before the file is read.
            if (openAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
            {
                getTextEdit(index).Text = openAttachFileDialog.FileName;

                sl.Add("@PurchaseID", PurchaseID);
                sl.Add("@FileName", openAttachFileDialog.FileName);
                sl.Add("@ID", Guid.NewGuid().ToString());
                try
                {
                    byte[] data = File.ReadAllBytes(openAttachFileDialog.FileName);

                    blob.Add("@Data", data);
                }
                catch
                {
                    // Every read exception shows this message and returns an empty string, so
                    // nothing is written to the database.
                    MessageBox.Show("Файл открыт другим приложением, закройте его для осуществления загрузки",
                                      "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                // The delete and the insert run as two separate statements, both using the same
                // parameter list and byte array.
                query.ql.ExecuteNonQuery("DELETE FROM consAttachmentPurchaseSupplierTable where PurchaseID=@PurchaseID and DocTypeID =@DocTypeID", sl, blob);
                query.ql.ExecuteNonQuery(q, sl, blob);
                return sl["@ID"].ToString();
            }

            return "";
        }

        

        /// <summary>
        /// Shared click handler for the template buttons; the slot comes from the button name's
        /// trailing digits. For example, "btnAddTemplate12" parses "12", while "btnAddTemplate7"
        /// fails on "e7" and falls back to "7".
        /// </summary>
        private void btnAddTemplate1_Click(object sender, EventArgs e)
        {
            string fileName = "";
            int index = 0;
            string name = (sender as SimpleButton).Name;
            if (!int.TryParse(name.Substring(name.Length - 2, 2), out index))
            {
                int.TryParse(name.Substring(name.Length - 1, 1), out index);
            }
            fileName = acTemplateAdd(index);
            if (fileName != "")
            {
                // Any row already held for the slot is deleted first, so the new Type 1 row keeps
                // one entry per UID.
                if (dtDoc.Rows.Find(index) != null)
                {
                    dtDoc.Rows.Find(index).Delete();
                }
                dtDoc.Rows.Add(index, fileName, 1);
            }
            else
            {
                getTextEdit(index).Text = "";
            }
            enabledBtn();
        }

    }
}
