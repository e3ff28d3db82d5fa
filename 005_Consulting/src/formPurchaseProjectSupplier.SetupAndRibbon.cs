/*
 * Drives the ribbon form for editing a supplier purchase project. The constructors build the
 * controls, load data for the given mode and lock the controls for viewing; tab and navigation
 * clicks fill the attachment and document grids and reset the ribbon buttons. Saving gathers the
 * editors into a SortedList of @-named parameters through getParam, passes it to a required-fields
 * dialog, writes locally, and writes a sync record when the project is shared with a group. Dates
 * come from a per-type panel of full dates or from a lite start/end pair, chosen by
 * DateEditTypeID, and changing the purchase type rebuilds the panel and reloads the data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using ICSharpCode.SharpZipLib.Zip;
using CyviRix;
using System.Drawing.Drawing2D;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using DevExpress.Utils;
using DevExpress.RichEdit.Export.Rtf;
using DevExpress.XtraGrid;
using System.Web;
using Torbetra.Windows.Forms;
using ConsaltingCommon;

using Consulting.UserControls;
using Consulting.Sync;
namespace Consulting
{
    /// <summary>
    /// Класс формы состава закупочного проекта
    /// </summary>
    public partial class formPurchaseProjectSupplier : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Тень Guid лота, для которого открывается данная закупка
        /// </summary>
        private string LotID = "";
        public string strComplainantFirmID = "";
        public string strDefendantFirmID = "";
        public string strExecutorNameID = "";
        public string strChiefNameID = "";
        public string strOrganizerFirmID = "";
        public string strCustomerFirmID = "";
        /// <summary>
        /// One flag slot per date check. ListErrorDate adds a message line for each slot equal to
        /// 1, using indexes 0 to 7 in the order of its switch.
        /// </summary>
        private int[] CountErrorDate = new int[8];
        /// <summary>
        /// Gate for saving: while it is false, both save paths show the ListErrorDate text instead
        /// of writing.
        /// </summary>
        private bool NotError = true;
        private int TypeOrder = 1;
        /// <summary>
        /// 1 selects the full per-type date panel and 2 the lite start/end pair; getParam and
        /// FieldListUpdate branch on this value.
        /// </summary>
        private int DateEditTypeID = 1;
        /// <summary>
        /// Supplies the name-to-DateEdit map for the full date panel and the field lists for each
        /// purchase type.
        /// </summary>
        private PurchaseFields cPurchaseFields = new PurchaseFields();

        /// <summary>
        /// Получить список пар «имя поля - его значение»
        /// </summary>
        /// <returns></returns>
        private SortedList getParam()
        {
            // SortedList keeps its keys ordered and throws on a duplicate key in Add, so each
            // parameter name may be added only once; the date keys are later overwritten through
            // the indexer instead.
            SortedList Param = new SortedList();
            Param.Add("@PurchaseID", PurchaseID);
            Param.Add("@NoticeLink", teNoticeLink.Text);
            Param.Add("@OfferSummary", mmOfferSummary.Text);
            Param.Add("@TenderLink", ceTenderLink.Text);
            Param.Add("@Subject", mmNamePurchase.Text);
            // The sums, state, currency and source are passed as raw editor text, not as parsed
            // numbers.
            Param.Add("@SumStart", edStartAmmountContract.Text);
            Param.Add("@SumFinish", edFinishAmmountContract.Text);
            Param.Add("@TenderState", edStatePurchase.Text);
            Param.Add("@Currency", cbeCurrency.Text);
            Param.Add("@FinancingSource", cbeFinancingSource.Text);
            Param.Add("@DateEditTypeID", DateEditTypeID);

            // When no purchase type is selected, a database NULL is stored rather than a null
            // object.
            if (luPurchaseType.EditValue != null)
            {
                Param.Add("@TypeID", luPurchaseType.EditValue);
            }
            else
            {
                Param.Add("@TypeID", DBNull.Value);
            }


            // Every date parameter is first registered as DBNull, so both date modes produce the
            // same set of keys; only dates the user filled are replaced below.
            foreach (string Name in new[] { 
                                 "CreateNoticeDate",
                                 "DemandsAcceptance_DateEnd",// Конец приём заявок                                
                                 "ConsiderationOfDemands_1_DateEnd",//Конец рассмотрения отклоненных заявок
                                 "Report_1_Date",//Дата отчета комиссии
                                 "Auction_Date",//Дата торгов
                                 "Report_2_Date",//Дата отчета комиссии на второй дате
                                 "ConsiderationOfDemands_2_DateBegin",//Начало рассмотрения выигравших поставщиков
                                 "ConsiderationOfDemands_2_DateEnd",//Конец рассмотрения выигравших поставщиков
                                 "Report_3_Date",
                                 "Project_1_Date",
                                 "Project_2_Date",
                                 "Project_3_Date",
                                 "ProjectStartDate",
                                 "ProjectEndDate"
                                  })
            {
                Param.Add("@" + Name, DBNull.Value);
            }


            // Full mode copies each filled editor from the type panel; a DateEditDict key missing
            // from the list above is added as a new entry, because the SortedList indexer inserts
            // absent keys.
            if (DateEditTypeID == 1)
            {
                foreach (KeyValuePair<string, DevExpress.XtraEditors.DateEdit> pair in cPurchaseFields.DateEditDict)
                {
                    // Empty editors keep DBNull. DateTime.Parse uses the current culture and
                    // throws on text it cannot read.
                    if (!String.IsNullOrEmpty(pair.Value.Text))
                        Param["@" + pair.Key] = DateTime.Parse(pair.Value.Text);
                }
            }
            else if (DateEditTypeID == 2)
            {
                // Lite mode fills only the two project dates and every other date stays DBNull;
                // for example, a filled start and an empty end give a DateTime for
                // @ProjectStartDate and DBNull for @ProjectEndDate.
                if (!String.IsNullOrEmpty(deProjectStartDate.Text))
                    Param["@ProjectStartDate"] = DateTime.Parse(deProjectStartDate.Text);
                if (!String.IsNullOrEmpty(deProjectEndDate.Text))
                    Param["@ProjectEndDate"] = DateTime.Parse(deProjectEndDate.Text);
            }

            Param.Add("@ConditionsContract", mmConditionsContract.Text);
            Param.Add("@RequestToCompetitor", mmRequestToCompetitor.Text);
            Param.Add("@StructureCompetitionRequest", mmStructureCompetitionRequest.Text);
            Param.Add("@OrderReceiptCompetitionDocumentation", mmOrderReceiptCompetitionDocumentation.Text);
            Param.Add("@ObligationOfContract", mmObligationOfContract.Text);
            Param.Add("@Preferences", mmPreferences.Text);
            Param.Add("@OtherConditions", mmOtherConditions.Text);
            Param.Add("@Attraction", mmAttraction.Text);
            Param.Add("@OrderPriceFormation", mmOrderPriceFormation.Text);

            // The checkbox is sent as the string "1" or "0", not as a bool.
            if (chkOneSupplierConsiderationOfDemands.Checked)
            {
                Param.Add("@chkOneSupplierConsiderationOfDemands", "1");
            }
            else
            {
                Param.Add("@chkOneSupplierConsiderationOfDemands", "0");
            }

            Param.Add("@TypeOrder", TypeOrder);

            return Param;
        }
        /// <summary>
        /// Runs once per process before the first form is created, so all instances share one
        /// purchase type table, loaded through UserControlBase.query rather than an instance query.
        /// </summary>
        static formPurchaseProjectSupplier()
        {
            dtPurchaseType = UserControlBase.query.ql.ExecuteQuery("select * from consPurchaseTypeTable");
            // A placeholder row with ID 0 is inserted at position 0, so the lookup offers the
            // "none" choice first.
            DataRow newRow = dtPurchaseType.NewRow();
            newRow["ID"] = 0;
            newRow["Name"] = "(Нет)";
            dtPurchaseType.Rows.InsertAt(newRow, 0);
            // AcceptChanges marks the inserted row as unchanged, so the table carries no pending
            // additions.
            dtPurchaseType.AcceptChanges();

            // Making ID the primary key allows lookup by ID; duplicate IDs, including a second row
            // with ID 0, make this assignment throw.
            dtPurchaseType.PrimaryKey = new[] { dtPurchaseType.Columns["ID"] };
        }

        /// <summary>
        /// Current purchase type. It starts at 1, is replaced from the lookup, is passed to the
        /// save dialog and selects the field lists.
        /// </summary>
        public int purchaseTypeID = 1; 
        /// <summary>
        /// Query templates whose {0} placeholder takes a record ID.
        /// </summary>
        public string qstrAttach = "select * from AttachmentTable where ID = '{0}'";
        public string qdstrAttachment = "delete from AttachmentTable where ID = '{0}'";
        public string qdstrDocument = "delete from consDocumentSupplierTable where ID = '{0}'";
        public string documentID = "";
        /// <summary>
        /// Empty for a new project. The ID-taking constructors set it before initialization, so
        /// loading and saving address that purchase.
        /// </summary>
        public string PurchaseID = "";
        /// <summary>
        /// Инициализация форм для редактирования состава закупочного проекта  
        /// </summary>
        public formPurchaseProjectSupplier(Query query, int action)
        {
            // query must be set before the loaders below run. The order is: create the controls,
            // showAll, load data for the mode, then lock the controls for view mode.
            this.query = query;  
            currentMode = action;
            InitializeComponent();
            showAll();
            acInitData(action);
            DisabledOnView(action);
        }
        /// <summary>
        /// Инициализация форм для редактирования состава закупочного проекта  
        /// </summary>
        public formPurchaseProjectSupplier(Query query, int action, string purchaseID,int i)
        {
            // PurchaseID is assigned before acInitData, so the existing project is loaded.
            PurchaseID = purchaseID;
            this.query = query;
            currentMode = action;
            InitializeComponent();
            showAll();
            acInitData(action);
            DisabledOnView(action);
            i = 0;
        }
        /// <summary>
        /// Инициализация форм для редактирования состава закупочного проекта для диаграммы Ганта
        /// </summary>
        public formPurchaseProjectSupplier(Query query, int action, KS.Gantt.GroupItem GanttGroupItem,KS.Gantt.Gantt GanttConvas)
        {
            this.query = query;
            // Only this overload copies the user type from UserControlBase.
            userType = UserControlBase.userType;
            currentMode = action;
            InitializeComponent();
            showAll();
            acInitData(action);
            DisabledOnView(action);
        }
        /// <summary>
        /// Инициализация форм для редактирования состава закупочного проекта для диаграммы Ганта
        /// </summary>
        public formPurchaseProjectSupplier(Query query, int action, string purchaseID, KS.Gantt.GroupItem GanttGrouoItem,KS.Gantt.Gantt GanttConvas)
        {
            // PurchaseID is set first so that initialization loads this purchase.
            PurchaseID = purchaseID;
            this.query = query;
            currentMode = action;
            InitializeComponent();
            showAll();
            acInitData(action);
            DisabledOnView(action);
        }        
        private void btnComplaintSave_Click(object sender, EventArgs e)
        {
            // Unlike acSave, this path writes directly, without the rights check, the
            // required-fields dialog or the sync step.
            if (NotError)
            {
                acPurchaseSave();
            }
            else
            {
                MessageBox.Show(ListErrorDate(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Изменение документ на вкладке закупок
        /// </summary>
        private void acEditTemplate()
        {
            // Editing runs only when at least one row is selected; the cursor is reset in both
            // cases.
            int[] selectedRows = gvDocumentToComplaint.GetSelectedRows();
            if (selectedRows.Length != 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // The selected document is resolved before editing, and the grid is reloaded
                // afterwards so it shows the changes.
                getSelectedDocumentID();
                acTemplateEdit(actions.edit);
                fillDocument();
            }
            this.Cursor = Cursors.Default; 
        }
        /// <summary>
        /// Заполнение грида вложений
        /// </summary>
        private void fillAttachment()
        {
            // A new empty table replaces the old one first, so after a query error the field holds
            // an empty table while the grid keeps its previous source.
            dtAttachment = new DataTable();

            try
            {
                SortedList Param = new SortedList();
                Param.Add("@PurchaseID", PurchaseID);
                // The purchase ID is passed as the @PurchaseID parameter rather than placed into
                // the SQL text.
                dtAttachment = query.ql.ExecuteQuery("SELECT ID, FileName, PurchaseID , Data, CreateDate FROM consAttachmentPurchaseSupplierTable WHERE PurchaseID=@PurchaseID", Param);
                gcAttachment.DataSource = dtAttachment;
                // isLoadAttach marks the grid as loaded; it stays unchanged when the query fails.
                isLoadAttach = true;
                
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown.
                MessageBox.Show(ex.Message);
            }
        }  
        /// <summary>
        /// Дабл клик в гриде вложения
        /// </summary>
        private void gridAttach_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A currentMode of 2 suppresses the double-click; in every other mode the focused
            // attachment goes to acAttachView.
            if (currentMode != 2)
            {
                this.Cursor = Cursors.WaitCursor;
                acAttachView();
                this.Cursor = Cursors.Default;
                
            }
        }
        /// <summary>
        /// Дабл клик в гриде документов
        /// </summary>
        private void gridDocument_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A currentMode of 2 ignores the double-click; otherwise the document is edited and
            // the grid reloaded, as in acEditTemplate.
            if (currentMode != 2)
            {                
                this.Cursor = Cursors.WaitCursor;
                getSelectedDocumentID();
                acTemplateEdit(actions.edit);
                fillDocument();
                this.Cursor = Cursors.Default;
            }
        }                
        private void tpDocument_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Список ошибок
        /// </summary>
        string ListErrorDate()
        {
            // Builds one message: the header plus a newline and a label for each flagged slot. For
            // example, flags {0,1,0,0,1,0,0,0} give the header followed by the notice-date line
            // and the end-of-application-intake line.
            string Error = "Следующие даты выходя за возможный диапазон:";
            for (int i = 0; i < CountErrorDate.Length; i++)
            {
                // Only the value 1 counts; any other value is skipped.
                if (CountErrorDate[i] == 1)
                {
                    switch (i)
                    {
                        case 0:
                            Error += "\nДата исходящего номера";
                            break;
                        case 1:
                            Error += "\nДата извещения";
                            break;
                        case 2:
                            Error += "\nДата начала тендера";
                            break;
                        case 3:
                            Error += "\nДата завершения тендера";
                            break;
                        case 4:
                            Error += "\nДата окончания приема заявок";
                            break;
                        case 5:
                            Error += "\nДата подписания контракта";
                            break;
                        case 6:
                            Error += "\nДата извещения";
                            break;
                        case 7:
                            Error += "\nДата исполнения";
                            break;
                        default:
                            Error += "";
                            break;
                    }
                }
            }
            // When no flag is set, only the header is returned.
            return Error;
        }  
        private void formComplaint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // NeedSave decides whether to ask. Cancel keeps the form open, No discards through
            // complaintCancel, and Yes runs acSave.
            if (NeedSave)
            {
                DialogResult res = MessageBox.Show("Проект изменён, сохранить изменения?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (res == DialogResult.No)
                {
                    complaintCancel();
                    return;
                }

                // acSave can return early on missing rights, date errors or a refused dialog; the
                // form still closes in those cases because e.Cancel stays unset.
                acSave();
            }
            else
                complaintCancel();
        }       
        private void tcComplaint_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each page is filled when it is selected; pages with other names load nothing here.
            switch (e.Page.Name)
            {
                // Pages are matched by control Name, so renaming a tab page stops its loading
                // without any error.
                case "tcPurchase":
                    fillPurchasePage();
                    break;
                case "tpAttach":
                    fillAttachPage();
                    break;
                case "tpDocument":
                    fillDocument();
                    break;
            }
        }

        /// <summary>
        /// Сосздание проекта
        /// </summary>
        private void acSave()
        {
            // Checks run in this order: edit rights, the date error flag, the required-fields
            // dialog, then the shared-project server check. Any failure stops before the local
            // write.
            if (!flag_can_edit)
            {
                MessageBox.Show("У Вас нет прав на изменение этого проекта");
                return;
            }

            if (NotError)
            {
                // The parameter list is kept in filledField and handed to the required-fields
                // dialog together with the purchase type.
                filledField = getParam();

                formRequirementFields frm = new formRequirementFields();
                frm.initPurchaseSave(query, filledField, purchaseTypeID);
                frm.Text = "Сохранение проекта";
                frm.ceIsDraft.Visible = true;
                frm.btnSave.Text = "Сохранить";

                // Only OK continues; any other result leaves the project unsaved without a
                // message.
                if (frm.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
                {
                    // The sync object is prepared on every confirmed save but is written only when
                    // the project is shared.
                    db_sync_local2global sync = new db_sync_local2global();
                    sync.ID = PurchaseID;
                    sync.SOT = Sync.ObjectType.Supplier;
                    sync.flagfirstadd = false;
                    bool flag_need_trans = false; //флаг используется транзакция при записи объекта
                    

                    // The shared check runs only for users in a group, that is, when GroupID is
                    // above zero.
                    if ((UserControlBase.GroupID > 0) && (CheckSync.CheckIsShared(Consulting.Sync.ObjectType.Supplier,PurchaseID)))
                    {
                        // The server check refuses when server data changed since the last sync or
                        // when permissions are missing; both cases abort before the local write.
                        Consulting.Sync.db_sync_local2global.ErrorSync err = sync.CheckBeforeSave();
                        if (err == db_sync_local2global.ErrorSync.DateNotIsActual)
                        {
                            MessageBox.Show("Информация на сервере была изменена с момента последней синхронизации. Синхронизируйте сведения перед изменением.");
                            return;
                        }
                        if (err == db_sync_local2global.ErrorSync.HaveNotPermissons)
                        {
                            MessageBox.Show("У Вас нет прав на изменения информации о проекте.");
                            return;
                        }
                        flag_need_trans = true;
                    }

                    // The local save runs first, and the sync record is written after it.
                    acPurchaseSave();
                    if (flag_need_trans)
                    {
                       sync.SaveToDB(); 
                    }
                    // The main list is refreshed after every confirmed save, shared or not.
                    UserControlBase.ucb.update();

                }
                
            }
            else
            {
                MessageBox.Show(ListErrorDate(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        /// <summary>
        /// Дизейблить\инабл кнопки на хедере(основная панель кнопок для быстрого добавления\редактирования\удаления и просмотра)
        /// </summary>
        private void ShowHeaderButton()
        {
            // Tabs 0 and 1 hide all five buttons. Tab 2 (attachments) shows add, view, delete and
            // export, and tab 3 (documents) shows add, edit, delete and export; the row-dependent
            // buttons are enabled only when the grid has rows.
            switch (tcComplaint.SelectedTabPageIndex)
            {
                //Состав изменения
                case 0:
                    btnAdd.Visibility = BarItemVisibility.Never;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnView.Visibility = BarItemVisibility.Never;
                    btnDelete.Visibility = BarItemVisibility.Never;
                    btnExport.Visibility = BarItemVisibility.Never;
                    break;

                //Состав жалобы
                case 1:
                    btnAdd.Visibility = BarItemVisibility.Never;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnView.Visibility = BarItemVisibility.Never;
                    btnDelete.Visibility = BarItemVisibility.Never;
                    btnExport.Visibility = BarItemVisibility.Never;
                    break;

                //Вложения закупки
                case 2:
                    btnAdd.Visibility = BarItemVisibility.Always;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnView.Visibility = BarItemVisibility.Always;
                    btnDelete.Visibility = BarItemVisibility.Always;
                    btnExport.Visibility = BarItemVisibility.Always;

                    if (gvAttachment.RowCount > 0)
                    {
                        btnView.Enabled = true;
                        btnDelete.Enabled = true;
                        btnExport.Enabled = true;
                    }
                    else
                    {
                        btnView.Enabled = false;
                        btnDelete.Enabled = false;
                        btnExport.Enabled = false;
                    }
                    break;

                //Шаблоны документов
                case 3:
                    btnAdd.Visibility = BarItemVisibility.Always;
                    btnEdit.Visibility = BarItemVisibility.Always;
                    btnView.Visibility = BarItemVisibility.Never;
                    btnDelete.Visibility = BarItemVisibility.Always;
                    btnExport.Visibility = BarItemVisibility.Always;

                    if (gvDocumentToComplaint.RowCount > 0)
                    {
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnExport.Enabled = true;
                    }
                    else
                    {
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        btnExport.Enabled = false;
                    }
                    break;

                    
            }
            // This runs last and overrides the per-tab enabling. With edit rights, save, add, edit
            // and delete are enabled even on an empty grid; without rights they are disabled,
            // while view and export keep their per-tab state.
            if (flag_can_edit)
            {
                btnSave.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }       

        private void nbiPurchase_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // -1 marks a missing or non-numeric Tag. In that case the tab stays unchanged, but the
            // buttons, scroll position and highlighting are still refreshed.
            int temp = -1;

            try
            {
                temp = Int32.Parse((sender as DevExpress.XtraNavBar.NavBarItem).Tag.ToString());
            }
            catch
            { }

            if (temp != -1)
                try
                {
                    // Any exception from setting the index is swallowed.
                    tcComplaint.SelectedTabPageIndex = temp;
                }
                catch
                { }

            ShowHeaderButton();
            // The scroll container returns to the top and takes focus, so the chosen page starts
            // in view.
            ScrollControl.AutoScrollPosition = new System.Drawing.Point(0, 0);
            ScrollControl.Focus();
            // All items are reset to the regular font before the clicked one is made bold, so only
            // one item appears selected.
            UnselectNavBarItems();
            (sender as DevExpress.XtraNavBar.NavBarItem).Appearance.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        }
        /// <summary>
        /// Деактивировать все пункты навигации
        /// </summary>
        /// <remarks>Необходимо для правильной работы стиля</remarks>
        private void UnselectNavBarItems()
        {
            // Only these four items are reset; an item added to the navigation bar must be listed
            // here to lose its bold font.
            DevExpress.XtraNavBar.NavBarItem[] items = new DevExpress.XtraNavBar.NavBarItem[]{
                nbiAttachment,
                nbiDocument,
                nbiPurchase,
                nbiStep
            };

            foreach (DevExpress.XtraNavBar.NavBarItem nbi in items)
            {
                // A new Font object is created for each item on every call.
                nbi.Appearance.Font = new Font("Tahoma", 8.25F);
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The period is checked only in lite mode: a start later than the end blocks saving,
            // while equal dates pass.
            if (rbLiteEditDate.Checked && deProjectStartDate.DateTime > deProjectEndDate.DateTime)
            {
                MessageBox.Show("Некорректный временной период!");
                return;
            }
            acSave();
        }        
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            acComplaintCancel();
        }

        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Tab indexes 2 and 3 match those in ShowHeaderButton and other tabs do nothing; the
            // buttons are refreshed afterwards so their enabled state follows the new row count.
            switch (tcComplaint.SelectedTabPageIndex)
            {
                //Вложения
                case 2:
                    acAttachmentAdd();
                    break;

                //Документы
                case 3:
                    acTemplateAdd();
                    break;
            }
            ShowHeaderButton();
        }
        private void btnView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calls acAttachView whatever tab is selected; the button is visible only on the
            // attachments tab.
            acAttachView();
        }
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing applies to the document grid; the button is visible only on the documents
            // tab.
            acEditTemplate();
        }
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletion goes to the grid of the current tab, and the buttons are refreshed
            // afterwards because the row count may have changed.
            switch (tcComplaint.SelectedTabPageIndex)
            {
                //Вложения
                case 2:
                    acAttachDel();
                    break;

                //Документы
                case 3:
                    acTemplateDel();
                    break;
            }
            ShowHeaderButton();
        }
        private void btnLargeSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike btnSave, this path skips the lite-mode period check.
            acSave();
        }
        private void peSumInfo_Click(object sender, EventArgs e)
        {
            // The info window opens at the mouse position, is owned by this form and is shown
            // without blocking.
            formInfo frm = new formInfo();
            frm.Owner = this;
            frm.location = Cursor.Position;
            frm.acInitData(0);
            frm.Show(this);
        }
        private void formPurchaseProjectSupplier_Move(object sender, EventArgs e)
        {
            // Moving the form closes the previously opened info window.
            formInfo.CloseOld();
        }

        private void TypeOrder_Change(object sender, EventArgs e)
        {
            // The sender's Tag must hold an integer string, or Convert.ToInt32 throws; unlike
            // rbTypeEditDate, this handler does not test Checked.
            TypeOrder = Convert.ToInt32(((RadioButton)sender).Tag.ToString());
        }
        
        private void FieldListUpdate()
        {
            // Full mode loads the field lists for the current purchase type and enables only the
            // full panel; lite mode uses the lists for type 0 and enables only the lite panel.
            if (DateEditTypeID == 1)
            {
                fields = cPurchaseFields.getFieldList(purchaseTypeID,true);
                fieldsName = cPurchaseFields.getFielNamedList(purchaseTypeID, true);

                panelLiteDates.Enabled = false;
                panelFullDates.Enabled = true;
            }
            else
            {
                fields = cPurchaseFields.getFieldList(0, true);
                fieldsName = cPurchaseFields.getFielNamedList(0, true);

                panelLiteDates.Enabled = true;
                panelFullDates.Enabled = false;
            }
        }

        private void rbTypeEditDate(object sender, EventArgs e)
        {
            // Both radio buttons raise the event when the choice moves; acting only on the checked
            // one skips the button being cleared.
            if (((RadioButton)sender).Checked)
            {
                // A Tag of 1 or 2 becomes DateEditTypeID.
                DateEditTypeID = Convert.ToInt32(((RadioButton)sender).Tag);
                FieldListUpdate();
            }
        }

        private void luPurchaseType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty value leaves the type and panels unchanged; a null EditValue throws on
                // ToString, and the catch below absorbs it.
                if (luPurchaseType.EditValue.ToString() != "")
                {
                    purchaseTypeID = Convert.ToInt32(luPurchaseType.EditValue);
                    FieldListUpdate();

                    // The start sum goes to the date panel builder and falls back to 0 when its
                    // text is not a number.
                    double NMCK;
                    if (!double.TryParse(edStartAmmountContract.Text, out NMCK))
                        NMCK = 0;

                    cPurchaseFields.getPanelDates(purchaseTypeID, ref panelFullDates, NMCK, this);

                    // The page flag is cleared before acInitData runs again for the current mode
                    // with the new type.
                    purchasePageFilled = false;
                    acInitData(currentMode);

                    // Type 5 allows only lite dates, so the full option is disabled and lite is
                    // checked. Any other type, including the placeholder with ID 0, enables and
                    // checks full mode.
                    if (purchaseTypeID == 5)
                    {
                        rbFullEditDate.Enabled = false;
                        rbLiteEditDate.Checked = true;
                    }
                    else
                    {
                        rbFullEditDate.Enabled = true;
                        rbFullEditDate.Checked = true;
                    }
                }
            }
            catch { }
        }

        private void edStartAmmountContract_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A new value whose text contains a minus sign is refused, so negative start sums
            // cannot be entered.
            string recentInputData = e.NewValue.ToString();
            if (recentInputData.Contains("-"))
                e.Cancel = true;
        }

        private void edFinishAmmountContract_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The same rule applies to the final sum.
            string recentInputData = e.NewValue.ToString();
            if (recentInputData.Contains("-"))
                e.Cancel = true;
        }
        private void btnShare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the permissions dialog for this purchase ID under the object type string
            // "prj_supplier", modal to the main application form.
            formGrantPermissions frm = new formGrantPermissions();
            frm.guid = this.PurchaseID;
            frm.type = "prj_supplier";
            frm.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }
        
    }
}
