/*
 * Edits one purchase procedure through tab pages: purchase data, lots with their goods,
 * announcement attachments, commission, documents and documentation examples. Each constructor
 * stores the query object, the mode and, in some overloads, the purchase ID and a gantt control,
 * then builds the controls and runs showAll, acInitData and DisabledOnView in that order. Tab
 * changes and navigation-bar links route to per-page fill methods, which query the database
 * through query.ql with named parameters and bind the results to grids. The field currentMode is
 * shared by all of them: 0 is the add case, and 2 turns off editing by double-click. Lots and
 * goods are edited in modal dialogs that fill a DataRow passed by ref, and the row joins the local
 * dataset only if the dialog gave it an ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections;
using Torbetra.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using CyraTia.DataBase;
using Consulting.UserControls;
using DevExpress.RichEdit.Export;
using CyraTia;

namespace Consulting
{
    public partial class formPurchaseProject : RibbonForm
    {
        #region Поля и параметры
        /// <summary>
        /// Templates filled later through their {0}/{1} placeholders; the table name includes the
        /// supplier appendix read from UserControlBase when this form instance is created, so a
        /// later change of that appendix is not seen by an open form.
        /// </summary>
        public string qstrAttach = "select * from consAttachment" + UserControlBase.getSupplierAppendix + "Table where ID = '{0}'";
        public string qdstrAttachment = "delete from consAttachment" + UserControlBase.getSupplierAppendix + "Table where ID = '{0}'";
        public string qdstrDocument = "delete from consDocument" + UserControlBase.getSupplierAppendix + "Table where ID = '{0}'";
        public string qustrSetDocStatus = "UPDATE consDocument" + UserControlBase.getSupplierAppendix + "Table SET Status={0} WHERE ID={1}";

        public string documentID = "";
        
        public string PurchaseID = "";
        /// <summary>
        /// Written by getSelectedRowID and handed to formEditGood when a good is added, so a new
        /// good belongs to the lot selected at that moment.
        /// </summary>
        private string LotID = "";

        /// <summary>
        /// One flag per validated date field, indexes 0 to 7 in the order ListErrorDate labels
        /// them; 1 marks a date out of range, 0 a valid one, and NotError is true only while all
        /// eight are 0.
        /// </summary>
        int[] CountErrorDate = new int[8];
        bool NotError = true;
        int DateEditTypeID = 1;

        public PurchaseFields cPurchaseFields = new PurchaseFields();

        public int purchaseTypeID = 1;

        public string strComplainantFirmID = "";
        public string strDefendantFirmID = "";
        public string strExecutorNameID = "";
        public string strChiefNameID = "";
        public string strOrganizerFirmID = "";
        public string strCustomerFirmID = "";

        #endregion
        #region Инициализация Формы

        /// <summary>
        /// Конструктор без ganta (Операции вызываемые из дикументов, например планированиия иИВД)
        /// </summary>
        /// <param name="query"></param>
        /// <param name="action"></param>
        public formPurchaseProject(Query query, int action)
        {
            // The mode is stored before InitializeComponent and the init calls, and action and
            // currentMode start equal; currentMode is the value the page fill methods and
            // double-click handlers test afterwards.
            this.action = action;
            this.query = query;
            this.currentMode = action;
            InitializeComponent();
            showAll();
            acInitData(action);
            DisabledOnView(action);
        }
        /// <summary>
        /// Конструкто с посылкой ганта ucGantt
        /// </summary>
        /// <param name="query"></param>
        /// <param name="action"></param>
        /// <param name="_ucGantt"></param>
        public formPurchaseProject(Query query, int action, ucGantt _ucGantt)
        {
            this.action = action;
            this.query = query;
            this._ucGantt = _ucGantt;
            // Unlike the other overloads, this one also copies the user type from UserControlBase.
            userType = UserControlBase.userType;
            this.currentMode = action;
            InitializeComponent();
            showAll();
            acInitData(action);
            DisabledOnView(action);
        }
        /// <summary>
        /// Конструктор с посылкой ганта и ПурчейсАйди
        /// </summary>
        /// <param name="query"></param>
        /// <param name="action"></param>
        /// <param name="purchaseID"></param>
        /// <param name="_ucGantt"></param>
        public formPurchaseProject(Query query, int action, string purchaseID, UserControlBase _ucGantt)
        {
            this.action = action;
            // The purchase ID is set before the init calls, so it is already in place when
            // acInitData and DisabledOnView run.
            this.PurchaseID = purchaseID;
            this.query = query;
            this._ucGantt = _ucGantt;

            this.currentMode = action;
            InitializeComponent();
            showAll();
            acInitData(action);
            DisabledOnView(action);
        }
        /// <summary>
        /// Конструктор с вызовом Пурчейс Айди, без ганта
        /// </summary>
        /// <param name="query"></param>
        /// <param name="action"></param>
        /// <param name="purchaseID"></param>
        public formPurchaseProject(Query query, int action, string purchaseID)
        {
            this.action = action;
            this.PurchaseID = purchaseID;
            this.query = query;

            this.currentMode = action;
            InitializeComponent();
            showAll();
            acInitData(action);
            DisabledOnView(action);
        }
        #endregion

        #region Страница Аргументация
        /// <summary>
        /// In add mode the add view is shown first; DisabledOnView is applied again in every mode
        /// so the page's controls follow the current mode.
        /// </summary>
        private void fillArgumentPage()
        {
            if (currentMode == 0) //если добавляем
            {
                acShowAddView();
            }
            DisabledOnView(currentMode);
        }
        #endregion

        #region
        private void fillComissionPage()
        {
            if (currentMode == 0) //если добавляем
            {
                acShowAddView();
            }
            DisabledOnView(currentMode);
        }


        
        #endregion

        #region Страница Документы

        /// <summary>
        /// Existing documents are loaded only outside add mode; in add mode there is no saved
        /// purchase yet, so the add view is shown instead.
        /// </summary>
        private void fillDocumentPage()
        {
                if (currentMode != 0)
                {
                    fillDocument();
                }
                else
                {
                    acShowAddView();
                }
                DisabledOnView(currentMode);
        }

        #endregion

        #region Страница Лоты
        private void btnAddLot_Click(object sender, EventArgs e)
        {
            acAddLot();
           
        }
        /// <summary>
        /// Requires dsLots to already hold a "Lots" table, as built by fillLots. NewRow gives a
        /// detached row with that table's schema; the dialog fills it through the ref parameter,
        /// and a non-empty ID after the dialog closes means it saved the lot, so only then is the
        /// row attached. AcceptChanges marks it unchanged, because the database write was done by
        /// the dialog.
        /// </summary>
        private void acAddLot()
        {
            this.Cursor = Cursors.WaitCursor;
            DataRow row = dsLots.Tables["Lots"].NewRow();
            formEditLot fl = new formEditLot(query, (int)actions.add, PurchaseID, this.edStartAmmountContract.Text, teDeliveryPlace.Text, ref row);
            // The wait cursor is reset before ShowDialog so it does not stay on while the user
            // works in the dialog.
            this.Cursor = Cursors.Default;
            fl.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

            //если запись сохранена в формочке, то добавляем информацию в датасет
            if (row["ID"].ToString() != "")
            {
                dsLots.Tables["Lots"].Rows.Add(row);
                dsLots.AcceptChanges();
            }
        }


        private void btnEditLot_Click(object sender, EventArgs e)
        {

            DMClick();

        }

        /// <summary>
        /// Only the first selected lot is deleted. The database delete runs before row.Delete, so
        /// if it throws, the message is shown and the row stays in the grid. The relation to goods
        /// is built without constraints, so the lot's goods rows are not removed from the dataset
        /// here.
        /// </summary>
        private void acDeleteLot()
        {
            int[] rows_header = gvLots.GetSelectedRows();
            if (rows_header.Length > 0)
            {
                DataRow row = gvLots.GetDataRow(gvLots.GetSelectedRows()[0]);
                DialogResult res = System.Windows.Forms.MessageBox.Show("Вы действительно хотите удалить лот '" + row["Subject"].ToString() + "'?",
                    "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    try
                    {
                        System.Collections.SortedList alParam = new System.Collections.SortedList();
                        alParam.Add("@ID", row["ID"]);
                        query.ql.ExecuteNonQuery("DELETE FROM consLotTable WHERE ID=@ID", alParam);
                        row.Delete();
                        dsLots.AcceptChanges();
                    }
                    catch (Exception ee)
                    {
                        System.Windows.Forms.MessageBox.Show(ee.Message);
                    }

                }
            }
        }

        /// <summary>
        /// In mode 2 a double-click on a lot or a good does nothing.
        /// </summary>
        void gvLots_DoubleClick(object sender, EventArgs e)
        {
            if (currentMode != 2)
            {
                DMClick();
            }
        }
        void gvGoods_DoubleClick(object sender, EventArgs e)
        {
            if (currentMode != 2)
            {
                DMClickGoods();
            }
        }

        /// <summary>
        /// Edits the first selected lot in place through the ref row; the edit overload of
        /// formEditLot is called without the contract amount and delivery place. AcceptChanges
        /// afterwards commits whatever the dialog wrote so the row is not left marked modified.
        /// </summary>
        private void DMClick()
        {
            int[] rows_header = gvLots.GetSelectedRows();
            if (rows_header.Length > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                DataRow row = gvLots.GetDataRow(rows_header[0]);
                formEditLot fl = new formEditLot(query, (int)actions.edit, PurchaseID, ref row);
                this.Cursor = Cursors.Default;
                fl.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                dsLots.AcceptChanges();
            }
        }
        /// <summary>
        /// Returns the ID of the first selected lot. With no selection, indexing the empty array
        /// throws and the catch returns "", so acGoodAdd then passes an empty lot ID to the dialog.
        /// </summary>
        private string getSelectedRowID()
        {
            try
            {
                int[] rows_header = gvLots.GetSelectedRows();
                if (rows_header.Length > 0)
                {
                    this.LotID = "";
                }
                DataRow row = gvLots.GetDataRow(gvLots.GetSelectedRows()[0]);
                this.LotID = row["ID"].ToString();

                return this.LotID;
            }
            catch
            {

                return "";
            }
        }
        /// <summary>
        /// Rebuilds dsLots from scratch on every call. The Lots query left-joins the organization
        /// table twice to get the organizer and customer names, and the Goods query takes every
        /// good whose lot belongs to this purchase; both reuse one parameter list.
        /// </summary>
        private void fillLots(string PurchaseID)
        {
            
            dsLots = new DataSet();
            try
            {
                System.Collections.SortedList alParam = new System.Collections.SortedList();
                alParam.Add("@PurchaseID", PurchaseID);
                DataTable dt = new DataTable();
                dt = query.ql.ExecuteQuery("SELECT lt.*,oto.[Name] as OrganizerName, otc.[Name] as CustomerName \r\n                                              FROM consLotTable lt LEFT JOIN consOrganizationTable oto ON lt.OrganizerID=oto.ID\r\n                                              LEFT JOIN consOrganizationTable otc ON lt.CustomerID=otc.ID WHERE PurchaseID = @PurchaseID", alParam);
                dt.TableName = "Lots";

                DataTable dtG = new DataTable();
                dtG = query.ql.ExecuteQuery("SELECT gt.* FROM consGoodTable  gt \r\n\t                                            INNER JOIN consLotTable lt ON gt.LotID = lt.ID\r\n\t                                            WHERE lt.PurchaseID = @PurchaseID", alParam);
                dtG.TableName = "Goods";

                dsLots.Tables.Add(dt);
                dsLots.Tables.Add(dtG);
                // The relation links Lots.ID to Goods.LotID and lets the master grid show each
                // lot's goods as detail rows; false means no unique or foreign-key constraints are
                // created, so goods rows never block changes to lot rows.
                dsLots.Relations.Add("goodsRelation", dt.Columns["ID"], dtG.Columns["LotID"], false);

                gcLots.DataSource = dsLots;
                gcLots.DataMember = "Lots";


            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }
        private void gcLots_Click(object sender, EventArgs e)
        {
            ShowHeaderButton();
        }
        #endregion


        #region Вкладка Товара

        /// <summary>
        /// Same add pattern as acAddLot, but the row comes from the Goods table and is tied to the
        /// selected lot through LotID, so the relation shows it under that lot once it is added.
        /// </summary>
        private void acGoodAdd()
        {
            LotID = this.getSelectedRowID();

            this.Cursor = Cursors.WaitCursor;
            DataRow row = dsLots.Tables["Goods"].NewRow();
            formEditGood fg = new formEditGood(query, (int)actions.add, LotID, ref row);
            this.Cursor = Cursors.Default;
            fg.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

            if (row["ID"].ToString() != "")
            {
                dsLots.Tables["Goods"].Rows.Add(row);
                dsLots.AcceptChanges();
            }
        }

        /// <summary>
        /// Acts only when the focused view is the goods detail view, that is, when the user focused
        /// a good inside an expanded lot. The row is read from gcLots.FocusedView, the view
        /// actually focused, and the dialog gets the good's own LotID.
        /// </summary>
        private void DMClickGoods()
        {
            if (gcLots.FocusedView != null && gcLots.FocusedView.Name == "gvGoods")
            {
                DataRow row = ((GridView)gcLots.FocusedView).GetFocusedDataRow();

                if (row != null)
                {
                    this.Cursor = Cursors.WaitCursor;

                    formEditGood fg = new formEditGood(query, (int)actions.edit, row["LotID"].ToString(), ref row);
                    this.Cursor = Cursors.Default;
                    fg.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

                    dsLots.AcceptChanges();
                }
            }
            else
            {
                MessageBox.Show("Товар не выбран!");
            }
        }

        /// <summary>
        /// Same focus check as DMClickGoods; a null focused row ends the method before any
        /// confirmation is asked.
        /// </summary>
        private void acDeleteGood()
        {
            if (gcLots.FocusedView != null && gcLots.FocusedView.Name == "gvGoods")
            {
                DataRow row = ((GridView)gcLots.FocusedView).GetFocusedDataRow();
                if (row == null)
                {
                    return;
                }

                DialogResult res = System.Windows.Forms.MessageBox.Show("Вы действительно хотите удалить товар '" + row["Subject"].ToString() + "'?",
                    "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    try
                    {
                        if (row != null)
                        {
                            System.Collections.SortedList alParam = new System.Collections.SortedList();
                            alParam.Add("@ID", row["ID"]);
                            query.ql.ExecuteNonQuery("DELETE FROM consGoodTable  WHERE ID=@ID", alParam);
                            row.Delete();
                            dsLots.AcceptChanges();

                            // After deletion the goods view is refocused, and if the focused lot
                            // has no goods left, the edit and delete buttons are disabled; for
                            // example, deleting a lot's only good leaves a child count of 0.
                            this.gcLots.FocusedView = this.gvGoods;

                            if (gvLots.GetChildRowCount(gvLots.FocusedRowHandle) == 0)
                            {
                                btnEditGood.Enabled = false;
                                btnDeleteGood.Enabled = false;

                              
                            }

                        }
                    }
                    catch (Exception ee)
                    {
                        System.Windows.Forms.MessageBox.Show(ee.Message);
                    }

                }
            }
            else
            {
                MessageBox.Show("Товар не выбран!");
            }
        }

        #endregion 

        #region вкладка Аттачи объявления
        /// <summary>
        /// Loads every attachment of the purchase, including the Data column, and rebinds the grid.
        /// isLoadAttach is set only after a successful query; on failure a message is shown and the
        /// grid keeps its old source.
        /// </summary>
        private void fillAttachment()
        {
            dtAttachment = new DataTable();
            try
            {
                System.Collections.SortedList alParam = new System.Collections.SortedList();
                alParam.Add("@PurchaseID", PurchaseID);

                dtAttachment = query.ql.ExecuteQuery("SELECT ID, FileName, PurchaseID , Data, CreateDate FROM consAttachmentPurchase" + UserControlBase.getSupplierAppendix + "Table WHERE PurchaseID=@PurchaseID", alParam);
               

         
                gcAttachment.DataSource = dtAttachment;

                isLoadAttach = true;

            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }
        /// <summary>
        /// Opens the attachment viewer under a wait cursor; mode 2 blocks it like the other
        /// double-click handlers.
        /// </summary>
        private void gcAttachment_DoubleClick(object sender, EventArgs e)
        {
            if (currentMode != 2)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.acAttachView();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        #region вкладка Документы
        /// <summary>
        /// Runs once, before the form type is first used, so UserControlBase.query must be set by
        /// then. Loads the purchase types, inserts a "(Нет)" row with ID 0 at the top, and calls
        /// AcceptChanges so that row is not counted as added. It then makes ID the primary key so
        /// rows can be found by ID. If the query fails or IDs repeat (including a stored ID 0), the
        /// exception escapes this static constructor, and every later use of the type throws
        /// TypeInitializationException.
        /// </summary>
        static formPurchaseProject()
        {
            Query query=UserControlBase.query;
            dtPurchaseType = query.ql.ExecuteQuery("select * from consPurchaseTypeTable");

            DataRow NewRow = dtPurchaseType.NewRow();
            NewRow["ID"] = 0;
            NewRow["Name"] = "(Нет)";
            dtPurchaseType.Rows.InsertAt(NewRow, 0);
            dtPurchaseType.AcceptChanges();

            DataTable PK = dtPurchaseType;
            DataColumn[] column = new DataColumn[1];
            column[0] = dtPurchaseType.Columns["ID"];
            PK.PrimaryKey = column;
        }

        /// <summary>
        /// Does nothing but reset the cursor when no document row is selected; otherwise it stores
        /// the selected ID, opens the template editor in edit mode and reloads the list to show the
        /// edits.
        /// </summary>
        private void EditTemplate()
        {
            int[] rows_header = gvDocumentToComplaint.GetSelectedRows();
            if (rows_header.Length > 0)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                getSelectedDocumentID();
                acTemplateEdit(actions.edit);
                fillDocument();
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same sequence as EditTemplate, without its selection check, and skipped in mode 2.
        /// </summary>
        private void gridDocument_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (currentMode != 2)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                getSelectedDocumentID();
                acTemplateEdit(actions.edit);
                fillDocument();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        #endregion
        #region еще чать вкладки Информация о процедуре по закупке
        
        /// <summary>
        /// Stores one flag and then sums all eight, so NotError always reflects every field.
        /// Example: flags {0,1,0,0,0,0,0,0} give a sum of 1 and NotError false; setting index 1
        /// back to 0 gives 0 and NotError true. An index outside 0 to 7 throws.
        /// </summary>
        private void CountDateError(int count, int error)
        {
            int CountAllErrors = 0;
            CountErrorDate[count] = error;
            for (int i = 0; i < CountErrorDate.Length; i++)
            {
                CountAllErrors += CountErrorDate[i];
            }
            //если нет ошибок, то NotError = true
            NotError = CountAllErrors == 0;
        }

        /// <summary>
        /// Appends one label per flag equal to 1, in index order. The heading is always returned,
        /// even when no flag is set, so callers should check NotError before showing it.
        /// </summary>
        private string ListErrorDate()
        {
            string strResult = "Следующие даты выходя за возможный диапазон:";
            for (int i = 0; i < CountErrorDate.Length; i++)
            {
                if (CountErrorDate[i] == 1)
                {
                    switch (i)
                    {
                        case 0: strResult += "\nДата исходящего номера"; break;
                        case 1: strResult += "\nДата извещения"; break;
                        case 2: strResult += "\nДата начала тендера"; break;
                        case 3: strResult += "\nДата завершения тендера"; break;
                        case 4: strResult += "\nДата окончания приема заявок"; break;
                        case 5: strResult += "\nДата подписания контракта"; break;
                        case 6: strResult += "\nДата извещения"; break;
                        case 7: strResult += "\nДата исполнения"; break;
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Функция связана с функцией CountDateError
        /// </summary>
        /// <param name="row"> Номер поля в массиве</param>
        /// <param name="Current">Проверяемая дата</param>
        /// <returns></returns>
        private string getDate(int row, string Current)
        {
            string strResult = Current;
            try
            {
                DateTime dD1900 = Convert.ToDateTime("01.01.1900");
                DateTime dD2100 = Convert.ToDateTime("01.01.2100");
                DateTime dCurrent = Convert.ToDateTime(Current);

                CountDateError(row, 1);
                if (dCurrent < dD1900 || dCurrent > dD2100)
                {
                    CountDateError(row, 1);
                    MessageBox.Show("Дата выходит за пределы!\n Введите дату в диапазоне: " + dD1900.ToShortDateString() + " - " + dD2100.ToShortDateString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return strResult;
                }
                else
                {
                    CountDateError(row, 0);
                    return Current;
                }
            }
            catch
            {
                return strResult;
            }
        }

        /// <summary>
        /// Refreshes the lots page first so gvLots.RowCount reflects the database. Only when the
        /// purchase has no lots does it insert one default lot: a new GUID, organizationID as both
        /// customer and organizer, and the contract amount and purchase name as price and subject,
        /// or NULL when empty. The creation time is taken on the database side.
        /// </summary>
        private void acSaveLot()
        {
            string commandText = "INSERT INTO consLotTable (ID, PurchaseID, CustomerID, OrganizerID, Subject, StartPrice, CreateDate) \r\n                                             VALUES (@ID, @PurchaseID, @CustomerID, @OrganizerID, @Subject, @StartPrice, current_timestamp)";
            fillLotsPage();
            //если нет ниодого лота, то создать лот
            if (gvLots.RowCount == 0)
            {
                System.Collections.SortedList alParam = new System.Collections.SortedList();
                alParam.Add("@ID", Guid.NewGuid().ToString());
                alParam.Add("@PurchaseID", PurchaseID);
                alParam.Add("@CustomerID", this.organizationID);
                alParam.Add("@OrganizerID", this.organizationID);
                if (String.IsNullOrEmpty(edStartAmmountContract.Text))
                {
                    alParam.Add("@StartPrice", System.DBNull.Value);
                }
                else
                {
                    alParam.Add("@StartPrice", edStartAmmountContract.Text);
                }
                if (String.IsNullOrEmpty(mmNamePurchase.Text))
                {
                    alParam.Add("@Subject", System.DBNull.Value);
                }
                else
                {
                    alParam.Add("@Subject", mmNamePurchase.Text);
                }
                try
                {
                    query.ql.ExecuteNonQuery(commandText, alParam);
                }
                catch
                {
                    MessageBox.Show("Ошибка при сохранении лота!");
                }
            }
        }




        /// <summary>
        /// When NeedSave is set, Cancel keeps the form open, No runs complaintCancel, and Yes runs
        /// acSave and lets the close go on. Without pending changes complaintCancel runs directly.
        /// </summary>
        private void formPurchaseProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (NeedSave)
            {
                DialogResult dr = MessageBox.Show("Проект изменён, сохранить изменения?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (dr == DialogResult.No)
                {
                    this.complaintCancel();
                    return;
                }
                else if (dr == DialogResult.Yes)
                {
                    this.acSave();
                }
            }
            else
            {
                this.complaintCancel();
            }
        }
        #endregion

        #region Изменение вкладки
        /// <summary>
        /// Dispatches on the page's designer Name string, so each case must match that name
        /// character for character; a renamed page falls to default and is no longer filled.
        /// </summary>
        private void tcComplaint_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            switch (e.Page.Name)
            {
                case "tcPurchase": { fillPurchasePage(); break; }
                case "tcLots": { fillLotsPage(); break; }
                case "tpAttach": { fillAttachPage(); break; }
                case "tpСommission": { fillComissionsInfo(); break; }
                case "tpDocument": { fillDocument(); break; }
                case "tpExample": { fillExamplePage(); break; }
                default: break;
            }
        }
        #endregion

        #region новая вкладка
        bool IsFirstLoadExample = true;

        /// <summary>
        /// Reloads examples only when the focused qualifier's ID is nonzero and differs from the
        /// last one loaded, or on the first load. Example: a focused ID of 12 after 12 was loaded
        /// skips the query. A missing focused node or a non-numeric ID throws, and the empty catch
        /// leaves the grid as it was.
        /// </summary>
        private void fillExamplePage()
        {
            try
            {
              int qualifierIDexample =0;
               qualifierIDexample = int.Parse(tlQualifier.FocusedNode["ID"].ToString());


                    if ( qualifierIDexample != 0)
                    {
                        if (qualifierIDexample != qualifierID || IsFirstLoadExample)
                        {
                            // получение примеров документации по процедуре
                            QueryValue exampleQuery = new QueryValue(ConsExampleDocumentation.EntryName);
                            exampleQuery.Attributes = ConsExampleDocumentation._AllAttributes.Clone();
                            exampleQuery.AddCriterionEqual("AND", "QualifierID", qualifierIDexample);
                            DataTable dtExample = exampleQuery.QueryTable();
                            gcExample.DataSource = dtExample;

                            qualifierID = qualifierIDexample;
                            IsFirstLoadExample = false;
                        }
                    }
            }
            catch
            {

            }


        }

        #endregion

        #region Вкладка комиссии
        /// <summary>
        /// After the dialog closes, the whole commission section is reloaded so the new member and
        /// the role fields appear together.
        /// </summary>
        private void acAddComissionMember()
        {
            formEmployee f = new formEmployee(query, (int)Commission.member, PurchaseID);
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            fillComissionsInfo();
        }

        /// <summary>
        /// Lists employees linked to this purchase with RoleID 4. On a query error the message is
        /// shown and an empty table is bound.
        /// </summary>
        private void fillComMembers()
        {
            string strQuery = @"SELECT ID, FirstName || ' ' || LastName as EmployeeName, Position as Positions
                                   FROM consEmployeeTable WHERE ID IN (SELECT EmployeeID FROM consPurchaseEmployeeTable
                                   WHERE RoleID = 4 AND PurchaseID = @PurchaseID)";
            System.Collections.SortedList alParam = new System.Collections.SortedList();
            alParam.Add("@PurchaseID", PurchaseID);
            DataTable dt = new DataTable();

            try
            {
                dt = query.ql.ExecuteQuery(strQuery, alParam);
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
            gcComMembers.DataSource = dt;
        }

        /// <summary>
        /// Returns true when at least one member row exists, and false when there are none or the
        /// query fails, so DeleteComissionMember proceeds only if members exist.
        /// </summary>
        private bool NoMembers()
        {
            string strQuery = @"SELECT ID, FirstName || ' ' || LastName as EmployeeName, Position as Positions
                                   FROM consEmployeeTable WHERE ID IN (SELECT EmployeeID FROM consPurchaseEmployeeTable
                                   WHERE RoleID = 4 AND PurchaseID = @PurchaseID)";
            System.Collections.SortedList alParam = new System.Collections.SortedList();
            alParam.Add("@PurchaseID", PurchaseID);
            DataTable dt = new DataTable();

            try
            {
                dt = query.ql.ExecuteQuery(strQuery, alParam);
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
            if (dt.Rows.Count != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The three role boxes are cleared first because the fill methods write only when a row is
        /// returned, so a role with no holder would otherwise keep its old text.
        /// </summary>
        private void fillComissionsInfo()
        {
            beChairman.Text = "";
            beDeputyChairman.Text = "";
            beSecretary.Text = "";

            fillChairman();
            fillDeputyChairman();
            fillSecretary();
            fillComMembers();
        }

        /// <summary>
        /// The role ID comes from the Commission enum through string.Format; the purchase ID stays
        /// a parameter. Shows the holder as "First Last, Position" and leaves the box empty when no
        /// row matches.
        /// </summary>
        private void fillChairman()
        {
            string strQuery = string.Format(@"SELECT FirstName, LastName, Position
                                   FROM consEmployeeTable WHERE ID = (SELECT EmployeeID FROM consPurchaseEmployeeTable 
                                   WHERE RoleID = {0} AND PurchaseID = @PurchaseID)", (int)Commission.chairman);
            System.Collections.SortedList alParam = new System.Collections.SortedList();
            alParam.Add("@PurchaseID", PurchaseID);
            DataTable dt = new DataTable();

            try
            {
                dt = query.ql.ExecuteQuery(strQuery, alParam);
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }

            if (dt.Rows.Count != 0)
            {
                beChairman.Text = dt.Rows[0]["FirstName"].ToString() + " " + dt.Rows[0]["LastName"].ToString()
                    + ", " + dt.Rows[0]["Position"].ToString();
            }

        }

        private void fillDeputyChairman()
        {
            string strQuery = string.Format(@"SELECT FirstName, LastName, Position
                                   FROM consEmployeeTable WHERE ID = (SELECT EmployeeID FROM consPurchaseEmployeeTable 
                                   WHERE RoleID = {0}  AND PurchaseID = @PurchaseID)", (int)Commission.deputyChairman);
            System.Collections.SortedList alParam = new System.Collections.SortedList();
            alParam.Add("@PurchaseID", PurchaseID);
            DataTable dt = new DataTable();

            try
            {
                dt = query.ql.ExecuteQuery(strQuery, alParam);
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }

            if (dt.Rows.Count != 0)
            {
                beDeputyChairman.Text = dt.Rows[0]["FirstName"].ToString() + " " + dt.Rows[0]["LastName"].ToString()
                    + ", " + dt.Rows[0]["Position"].ToString();
            }

        }

        private void fillSecretary()
        {
            string strQuery = string.Format(@"SELECT FirstName, LastName, Position
                                   FROM consEmployeeTable WHERE ID = (SELECT EmployeeID FROM consPurchaseEmployeeTable 
                                   WHERE RoleID = {0} AND PurchaseID = @PurchaseID )", (int)Commission.secretary);
            System.Collections.SortedList alParam = new System.Collections.SortedList();
            alParam.Add("@PurchaseID", PurchaseID);
            DataTable dt = new DataTable();

            try
            {
                dt = query.ql.ExecuteQuery(strQuery, alParam);
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }

            if (dt.Rows.Count != 0)
            {
                beSecretary.Text = dt.Rows[0]["FirstName"].ToString() + " " + dt.Rows[0]["LastName"].ToString()
                    + ", " + dt.Rows[0]["Position"].ToString();
            }

        }

        /// <summary>
        /// Opens the employee picker for the role with its Clear button visible, then reloads all
        /// commission fields; the chairman and secretary handlers below work the same way.
        /// </summary>
        private void beDeputyChairman_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            formEmployee f = new formEmployee(query, (int)Commission.deputyChairman, PurchaseID);
            f.btnClear.Visible = true;
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            fillComissionsInfo();
        }

        private void beSecretary_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            formEmployee f = new formEmployee(query, (int)Commission.secretary, PurchaseID);
            f.btnClear.Visible = true;
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            fillComissionsInfo();
        }

        private void beChairman_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            formEmployee f = new formEmployee(query, (int)Commission.chairman, PurchaseID);
            f.btnClear.Visible = true;
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            fillComissionsInfo();
        }

        /// <summary>
        /// Asks for confirmation only when members exist, and reloads the commission data whether
        /// or not the user confirmed.
        /// </summary>
        private void DeleteComissionMember()
        {
            if (NoMembers())
            {
                DialogResult d = MessageBox.Show("Вы действительно хотите удалить сотрудника из комиссии?",
                "Подтвердите удаление", MessageBoxButtons.OKCancel);

                if (d == DialogResult.OK)
                {
                    delMember();
                }
                fillComissionsInfo();
            }
            else
            {
                MessageBox.Show("Добавьте сотрудника в комиссию.", "Невозможно удалить");
            }
            
        }

        /// <summary>
        /// Requires a focused member row. The WHERE clause filters only by employee and purchase,
        /// not by RoleID, so every role that employee holds in this purchase is removed.
        /// </summary>
        private void delMember()
        {
            DataRow selRow = gvComMembers.GetFocusedDataRow();
            string strQuery = "DELETE FROM consPurchaseEmployeeTable WHERE EmployeeID = @EmployeeID AND PurchaseID = @PurchaseID  ";
            System.Collections.SortedList alParam = new System.Collections.SortedList();
            alParam.Add("@EmployeeID", selRow["ID"].ToString());
            alParam.Add("@PurchaseID", PurchaseID);
            query.ql.ExecuteNonQuery(strQuery, alParam);

        }

        #endregion












        /// <summary>
        /// Keeps the qualifier tree from being bound again on later toggles.
        /// </summary>
        bool isFirstChange = true;

        /// <summary>
        /// The radio button switches between the qualifier tree with its popup and the lookup
        /// editor, with only one of them enabled. On the first toggle the key and parent fields are
        /// set before DataSource so the tree builds its hierarchy from Code and Parent; DoEvents
        /// lets pending messages run right after the binding.
        /// </summary>
        private void rbQualifier_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rbQualifier.Checked)
            {
                tlQualifier.Enabled = true;
                luQualifier.Enabled = false;
                QualifierPopUpContainer.Enabled = true;
            }
            else
            {
                tlQualifier.Enabled = false;
                luQualifier.Enabled = true;
                QualifierPopUpContainer.Enabled = false;
            }

            if (isFirstChange == true)
            {
                tlQualifier.ParentFieldName = "Parent";
                tlQualifier.KeyFieldName = "Code";
                tlQualifier.DataSource = UserControlBase.dtQualifier;

                Application.DoEvents();
                isFirstChange = false;
            }
        }

       /// <summary>
       /// Для связи страниц с ссылками в аккардионе
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        #region NavBarLinkEvent
        private void nbiPurchase_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The item's Tag holds the target page index; a missing or non-numeric Tag leaves -1
            // and the page is not changed, and an out-of-range index is ignored by the empty
            // catch.
            int pageIndex = -1;
            try
            {
                pageIndex = int.Parse((sender as DevExpress.XtraNavBar.NavBarItem).Tag.ToString());
            }
            catch { }
            if (pageIndex != -1)
            {
                try
                {
                    tcComplaint.SelectedTabPageIndex = pageIndex;
                }
                catch { }
            }
            this.ShowHeaderButton();
            // Scrolls back to the top and focuses the scroll control so the chosen page starts in
            // view.
            this.ScrollControl.AutoScrollPosition = new Point(0, 0);
            this.ScrollControl.Focus();

            // All items are unbolded first, so only the clicked item ends up bold.
            this.UnselectNavBarItems();
            (sender as DevExpress.XtraNavBar.NavBarItem).Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            formInfo info = new formInfo();
            info.Close();
        }


        private void UnselectNavBarItems()
        {
            // Only the eight items in this array are reset, so a navigation item missing from it
            // would stay bold after another link is clicked.
            DevExpress.XtraNavBar.NavBarItem[] items = new DevExpress.XtraNavBar.NavBarItem[] { this.nbiAttachment, this.nbiComission, this.nbiDocument, this.nbiDocumentationExample, this.nbiLots, this.nbiPurchase, this.nbiRequirement,  this.nbiStep };
            foreach (DevExpress.XtraNavBar.NavBarItem item in items)
            {
                item.Appearance.Font = new Font("Tahoma", 8.25f);
            }
        }

        #endregion


    }
}
