/*
 * Runs a multi-page wizard that fills in one purchase record. acInitData inserts a bare
 * consPurchaseTable row under a new GUID while the form is being built, and the later pages fill
 * that row in. btnNext_Click switches on wizardStep to do the work for the page being left:
 * choosing a purchase type or a stored draft, building the date editors, loading lots and goods
 * into a two-level grid, listing required fields, and finally saving. Shared fields carry state
 * from page to page: purchaseTypeID and DateEditTypeID choose the field lists and date editors,
 * and filledField holds the parameters built on the review page, which savePurchase adds to and
 * sends. Unless savePurchase has reached its end, closing the form runs acDeletePurchase on the
 * inserted row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyraTia.DataBase;
using Torbetra.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Consulting.UserControls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;



namespace Consulting
{
    /// <summary>
    /// The tab pages of tcWizard are the wizard's steps, and wizardStep is the index of the visible
    /// one; the tab headers are hidden, so only the Next and Back buttons move between pages.
    /// </summary>
    public class formWizardCreate : XtraForm
    {
        private const int wFirstStep = 0;
        /// <summary>
        /// ID of the lot that new goods go under; getSelectedRowID sets it just before the goods
        /// editor opens.
        /// </summary>
        private string LotID = "";
        /// <summary>
        /// Index into tcWizard.TabPages of the page shown, starting at 0 for the start page.
        /// btnNext_Click switches on it before incrementing, so case n holds the checks and loading
        /// for leaving page n.
        /// </summary>
        private int wizardStep;
        /// <summary>
        /// Index of the last page. acInitData replaces the initial value with TabPages.Count - 1,
        /// which for the six pages added in InitializeComponent is also 5.
        /// </summary>
        private int wEndStep = 5;
        /// <summary>
        /// True once the date editors have been built for the current type, either by
        /// setEditingField for a draft or by the first pass through step 2. Step 2 checks it so
        /// that going back and forward does not build the panel again.
        /// </summary>
        private bool isPanelInit;
        /// <summary>
        /// Database access handed in by the caller; each SQL statement in this form runs through
        /// query.ql, and the lot and goods editors receive the same object.
        /// </summary>
        Query query;
        /// <summary>
        /// Holds the Lots and Goods tables, linked by goodsRelation, behind the lots grid; fillLots
        /// replaces it, so lots added before a reload exist only in the database.
        /// </summary>
        DataSet dsLots;
        /// <summary>
        /// The caller's DataRow. The constructor takes it by ref but keeps only this field, and
        /// savePurchaseRow later writes the saved values into this row object.
        /// </summary>
        DataRow row;

        /// <summary>
        /// Selected purchase type: the Tag of the checked rbTypePurchase button (1 to 5) in
        /// new-project mode, or a draft's TypeID. -1 marks a draft without a type and is saved as
        /// NULL by getParam.
        /// </summary>
        int purchaseTypeID = 1;
        /// <summary>
        /// Display text of the type, shown on the review page for the TypeID row; in new-project
        /// mode the checked type button's Text replaces it.
        /// </summary>
        string purchaseType = "ОА ЭФ";

        /// <summary>
        /// 1 for the staged date editors, 2 for the single start/end pair; taken from the Tag of
        /// rbFullEditDate or rbLiteEditDate and read by FieldListUpdate and getParam.
        /// </summary>
        int DateEditTypeID = 1;

        /// <summary>
        /// GUID of the row inserted in acInitData; the lot editor, the final UPDATE, the default
        /// lot and the cleanup on close all target it.
        /// </summary>
        string PurchaseID;
        /// <summary>
        /// ID of the organization flagged IsMain; acSaveLot uses it as both customer and organizer
        /// of the default lot.
        /// </summary>
        string OrganizationID;
        /// <summary>
        /// Set at the end of savePurchase; while it is false, FormClosing deletes the row inserted
        /// by acInitData.
        /// </summary>
        bool isSave;
        /// <summary>
        /// ID of the draft picked on step 1. Step 3 loads that draft's lots, and savePurchase moves
        /// them under PurchaseID.
        /// </summary>
        string draftID;

        /// <summary>
        /// Supplies the required-field lists and builds the staged date editors; its DateEditDict
        /// maps column names to the DateEdit controls now on panelFullDates, and getParam and
        /// setEditingField both read that map.
        /// </summary>
        public PurchaseFields cPurchaseFields = new PurchaseFields();
        /// <summary>
        /// Column names required for the current type and date mode, refreshed by FieldListUpdate;
        /// showReqField checks each of them and savePurchaseRow copies each into the caller's row.
        /// </summary>
        List<String> fields;
        /// <summary>
        /// Display names for fields, matched by index; showReqField reads both lists with the same
        /// counter, so they must stay the same length.
        /// </summary>
        List<String> fieldsName;
        /// <summary>
        /// Parameter list that getParam builds on arrival at the review page; savePurchase adds its
        /// own keys to this same object and sends it with the UPDATE.
        /// </summary>
        SortedList filledField;

        /// <summary>
        /// Lets rbQualifier_CheckedChanged bind tlQualifier to the tree data only the first time
        /// tree mode is chosen.
        /// </summary>
        bool isFirstChange = true;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        private DevExpress.XtraTab.XtraTabControl tcWizard;
        private DevExpress.XtraTab.XtraTabPage tpStart;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabPage tp1;
        private System.Windows.Forms.RadioButton rbNewProject;
        private DevExpress.XtraTab.XtraTabControl tcNewProject;
        private DevExpress.XtraTab.XtraTabPage tpNew;
        private DevExpress.XtraTab.XtraTabPage tpDraft;
        private DevExpress.XtraGrid.GridControl gcDraft;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDraft;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.RadioButton rbTemplateProject;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraTab.XtraTabPage tp2;
        private DevExpress.XtraEditors.LabelControl lblPurchaseLink;
        private DevExpress.XtraEditors.LabelControl lbNamePurchase;
        private DevExpress.XtraEditors.MemoEdit mmNamePurchase;
        private DevExpress.XtraEditors.TextEdit teDeliveryPlace;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit edStartAmmountContract;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraTab.XtraTabPage tp2_1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraTab.XtraTabPage tp3;
        /// <summary>
        /// Two-level grid: gvLots is the main view and gvGoods the detail level, reached through
        /// the relation named goodsRelation that fillLots creates.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcLots;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLots;
        private DevExpress.XtraGrid.Columns.GridColumn LotSubject;
        private DevExpress.XtraEditors.SimpleButton btnDelGood;
        private DevExpress.XtraEditors.SimpleButton btnLotDelete;
        private DevExpress.XtraEditors.SimpleButton btnGoodEdit;
        private DevExpress.XtraEditors.SimpleButton btnAddLot;
        private DevExpress.XtraEditors.SimpleButton btnAddGoods;
        private DevExpress.XtraEditors.SimpleButton btnEditLot;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraTab.XtraTabPage tp4;
        private DevExpress.XtraEditors.CheckEdit ceSaveAsDraft;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PictureEdit pe2_1;
        private DevExpress.XtraEditors.PictureEdit pe2_2;
        private DevExpress.XtraGrid.GridControl gcReq;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReq;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.Windows.Forms.ImageList ilFilledStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.RadioButton rbQualifier;
        private System.Windows.Forms.RadioButton rbSimpleQualifier;
        private DevExpress.XtraTreeList.TreeList tlQualifier;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraEditors.LookUpEdit luQualifier;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.ComboBoxEdit tePurcahseLink;
        private DevExpress.XtraEditors.PictureEdit peSumInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbTypePurchase1;
        private System.Windows.Forms.RadioButton rbTypePurchase5;
        private System.Windows.Forms.RadioButton rbTypePurchase3;
        private System.Windows.Forms.RadioButton rbTypePurchase2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chk237;
        private DevExpress.XtraEditors.CheckEdit chkSMP;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcHaveTemplate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ltcID;
        private System.Windows.Forms.RadioButton rbFullEditDate;
        private System.Windows.Forms.RadioButton rbLiteEditDate;
        private System.Windows.Forms.RadioButton rbTypePurchase4;
        /// <summary>
        /// Empty in the designer; cPurchaseFields.getPanelDates fills it at run time with the
        /// staged date editors for the type and price.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelFullDates;
        /// <summary>
        /// Holds the start/end pair, deProjectStartDate and deProjectEndDate; FieldListUpdate
        /// enables it only in date mode 2.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelLiteDates;
        private DevExpress.XtraEditors.DateEdit deProjectEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit deProjectStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkPreferenceRusBel;
        private DevExpress.XtraEditors.CheckEdit chkPreferenceInvalid;
        private DevExpress.XtraEditors.CheckEdit chkPreferenceCriminal;
        private DevExpress.XtraEditors.PictureEdit peSMPInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit16;
        private DevExpress.XtraEditors.PictureEdit pictureEdit17;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private DevExpress.XtraEditors.PictureEdit pictureEdit13;
        private DevExpress.XtraEditors.PictureEdit pictureEdit14;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        /// <summary>
        /// Drop-down that shows tlQualifier inside QualifierPopUpControl; its text is set from the
        /// tree selection in QualifierPopUpContainer_CloseUp.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit QualifierPopUpContainer;
        private DevExpress.XtraEditors.PopupContainerControl QualifierPopUpControl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit luNomenclature;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit15;

        #region События
        /// <summary>
        /// The order of calls matters. InitializeComponent creates the controls, acInitData then
        /// binds the lookup and inserts the purchase row, and only after that is rbFullEditDate
        /// checked. It starts unchecked in the designer, so checking it fires rbTypeEditDate, which
        /// fills fields and fieldsName for the default staged mode.
        /// </summary>
        public formWizardCreate(Query query,  ref DataRow row)
        {
            this.query = query;
            this.row = row;

            InitializeComponent();

            tlQualifier.Enabled = false;

            acInitData();

            rbFullEditDate.Checked = true;
        }
        #endregion

        #region Лоты и товары

        /// <summary>
        /// Opens the lot editor in mode 0 on a new detached row and passes it the start price and
        /// delivery place from step 2. The row joins the Lots table only if the editor gave it an
        /// ID, so a dialog closed without saving leaves dsLots unchanged.
        /// </summary>
        private void btnAddLot_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataRow drLot = dsLots.Tables["Lots"].NewRow();
            formEditLot f = new formEditLot(query, 0, PurchaseID, edStartAmmountContract.Text, teDeliveryPlace.Text, ref drLot);
            this.Cursor = Cursors.Default;
            f.ShowDialog(MainForm.Form);

            // A DBNull or empty ID converts to "", which means no lot was created.
            if (drLot["ID"].ToString() != "")
            {
                dsLots.Tables["Lots"].Rows.Add(drLot);
                // AcceptChanges leaves no pending changes in dsLots; nothing here writes the
                // DataSet back, because the grid only displays the rows.
                dsLots.AcceptChanges();
                enableButton();
            }
        }

        private void btnEditLot_Click(object sender, EventArgs e)
        {
            DMClick();
        }

        /// <summary>
        /// Deletes the first selected lot from consLotTable at once, before the purchase itself is
        /// saved, and then removes it from dsLots. If the SQL throws, the local row stays and the
        /// message is shown.
        /// </summary>
        private void btnLotDelete_Click(object sender, EventArgs e)
        {
            // With no lot selected the handler returns without asking.
            int[] selectedRows = gvLots.GetSelectedRows();
            if (selectedRows.Length == 0)
                return;

            DataRow drLot = gvLots.GetDataRow(gvLots.GetSelectedRows()[0]);
            if (MessageBox.Show("Вы действительно хотите удалить лот '" + drLot["Subject"].ToString() + "'?", "Подтверждение",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    SortedList param = new SortedList();
                    param.Add("@ID", drLot["ID"]);
                    query.ql.ExecuteNonQuery("DELETE FROM consLotTable WHERE ID=@ID", param);

                    drLot.Delete();
                    dsLots.AcceptChanges();
                    enableButton();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Ties all five lot and goods buttons to whether at least one lot row exists; gcLots_Click
        /// narrows the two goods buttons afterwards according to which level has focus.
        /// </summary>
        private void enableButton()
        {
            bool hasLots = dsLots.Tables["Lots"].Rows.Count > 0;

            btnAddGoods.Enabled = hasLots;
            btnEditLot.Enabled = hasLots;
            btnLotDelete.Enabled = hasLots;
            btnGoodEdit.Enabled = hasLots;
            btnDelGood.Enabled = hasLots;
        }

        private void gvLots_DoubleClick(object sender, EventArgs e)
        {
            DMClick();
        }

        private void gvGoods_DoubleClick(object sender, EventArgs e)
        {
            DMClickGoods();
        }

        /// <summary>
        /// Edits the first selected lot, but only while the lot level has focus; when a goods
        /// detail view is focused the call does nothing. Mode 1 hands the editor the grid's own row
        /// by ref, and AcceptChanges then clears that row's pending state.
        /// </summary>
        private void DMClick()
        {
            if (gcLots.FocusedView != null && gcLots.FocusedView.Name == "gvLots")
            {
                int[] selectedRows = gvLots.GetSelectedRows();
                if (selectedRows.Length != 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataRow drLot = gvLots.GetDataRow(selectedRows[0]);
                    formEditLot f = new formEditLot(query, 1, PurchaseID, ref drLot);
                    this.Cursor = Cursors.Default;
                    f.ShowDialog(MainForm.Form);
                    dsLots.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Returns the ID of the first selected lot and stores it in LotID. When nothing is
        /// selected, indexing [0] of the empty selection throws and the catch returns "".
        /// </summary>
        private string getSelectedRowID()
        {
            try
            {
                int[] selectedRows = gvLots.GetSelectedRows();
                if (selectedRows.Length != 0)
                    LotID = "";

                DataRow drLot = gvLots.GetDataRow(gvLots.GetSelectedRows()[0]);
                LotID = drLot["ID"].ToString();
                return LotID;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Rebuilds dsLots for one purchase: its lots, with organizer and customer names joined
        /// from consOrganizationTable, and the goods of those lots, loaded with the same parameter
        /// list. On failure the message is shown and dsLots stays the new empty DataSet.
        /// </summary>
        private void fillLots(string PurchaseID)
        {
            dsLots = new DataSet();
            try
            {
                SortedList param = new SortedList();
                param.Add("@PurchaseID", PurchaseID);

                DataTable dtLots = new DataTable();
                dtLots = query.ql.ExecuteQuery(@"SELECT lt.*,oto.[Name] as OrganizerName, otc.[Name] as CustomerName 
                                              FROM consLotTable lt LEFT JOIN consOrganizationTable oto ON lt.OrganizerID=oto.ID
                                              LEFT JOIN consOrganizationTable otc ON lt.CustomerID=otc.ID WHERE PurchaseID = @PurchaseID", param);
                // The names "Lots" and "Goods" are the keys that the handlers above use to reach
                // these tables.
                dtLots.TableName = "Lots";

                DataTable dtGoods = new DataTable();
                dtGoods = query.ql.ExecuteQuery(@"SELECT gt.* FROM consGoodTable  gt 
	                                            INNER JOIN consLotTable lt ON gt.LotID = lt.ID
	                                            WHERE lt.PurchaseID = @PurchaseID", param);
                dtGoods.TableName = "Goods";

                dsLots.Tables.Add(dtLots);
                dsLots.Tables.Add(dtGoods);
                // The relation name must match gridLevelNode1.RelationName in InitializeComponent,
                // or the goods level shows nothing. Passing false for createConstraints means a
                // good whose LotID has no lot does not make the load fail.
                dsLots.Relations.Add("goodsRelation", dtLots.Columns["ID"], dtGoods.Columns["LotID"], false);

                gcLots.DataSource = dsLots;
                // DataMember selects Lots as the top level; gvGoods is reached only through the
                // relation.
                gcLots.DataMember = "Lots";

                enableButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Turns on goods edit and delete only while the focused view is named gvGoods, and off for
        /// any other focus.
        /// </summary>
        private void gcLots_Click(object sender, EventArgs e)
        {
            if (gcLots.FocusedView.Name == "gvGoods")
            {
                btnGoodEdit.Enabled = true;
                btnDelGood.Enabled = true;
            }
            else
            {
                btnGoodEdit.Enabled = false;
                btnDelGood.Enabled = false;
            }
        }

        /// <summary>
        /// Adds a good to the first selected lot. The editor gets mode 0 and that lot's ID, which
        /// is "" when no lot is selected, and the new row joins the Goods table only if the editor
        /// set its ID.
        /// </summary>
        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            LotID = getSelectedRowID();

            this.Cursor = Cursors.WaitCursor;
            DataRow drGood = dsLots.Tables["Goods"].NewRow();
            formEditGood f = new formEditGood(query, 0, LotID, ref drGood);
            this.Cursor = Cursors.Default;
            f.ShowDialog(MainForm.Form);

            if (drGood["ID"].ToString() != "")
            {
                dsLots.Tables["Goods"].Rows.Add(drGood);
                dsLots.AcceptChanges();
            }
        }

        /// <summary>
        /// Works only while a goods detail view has focus, and edits its focused row in mode 1
        /// under that row's own LotID; with any other focus it reports that no good is selected.
        /// </summary>
        private void DMClickGoods()
        {
            if (gcLots.FocusedView != null && gcLots.FocusedView.Name == "gvGoods")
            {
                DataRow drGood = ((ColumnView)gcLots.FocusedView).GetFocusedDataRow();
                if (drGood != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    formEditGood f = new formEditGood(query, 1, drGood["LotID"].ToString(), ref drGood);
                    this.Cursor = Cursors.Default;
                    f.ShowDialog(MainForm.Form);
                    dsLots.AcceptChanges();
                }
            }
            else
                MessageBox.Show("Товар не выбран!");
        }

        private void btnEditGood_Click(object sender, EventArgs e)
        {
            DMClickGoods();
        }

        /// <summary>
        /// After confirmation, deletes the focused good from consGoodTable and then from dsLots;
        /// the database delete comes first, so a SQL error leaves the grid unchanged.
        /// </summary>
        private void btnDeleteGood_Click(object sender, EventArgs e)
        {
            if (gcLots.FocusedView != null && gcLots.FocusedView.Name == "gvGoods")
            {
                DataRow drGood = ((ColumnView)gcLots.FocusedView).GetFocusedDataRow();
                if (drGood != null && MessageBox.Show("Вы действительно хотите удалить товар '" + drGood["Subject"].ToString() + "'?", "Подтверждение",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        SortedList param = new SortedList();
                        param.Add("@ID", drGood["ID"]);
                        query.ql.ExecuteNonQuery("DELETE FROM consGoodTable  WHERE ID=@ID", param);

                        drGood.Delete();
                        dsLots.AcceptChanges();

                        gcLots.FocusedView = gvGoods;
                        // A child count of zero for the focused lot means it has no goods left, so
                        // both goods buttons are turned off.
                        if (gvLots.GetChildRowCount(gvLots.FocusedRowHandle) == 0)
                        {
                            btnGoodEdit.Enabled = false;
                            btnDelGood.Enabled = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
                MessageBox.Show("Товар не выбран!");
        }

        #endregion

        #region Навигация мастера

        /// <summary>
        /// Deletes the inserted purchase with its lots and goods, then closes. Close raises
        /// FormClosing, which runs the same deletes once more while isSave is false; by then they
        /// match no rows.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            acDeletePurchase(PurchaseID);
            Close();
        }

        /// <summary>
        /// Any close before savePurchase has set isSave, the title-bar close included, removes the
        /// row that acInitData inserted and its lots and goods.
        /// </summary>
        private void formWizardCreate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isSave)
                acDeletePurchase(PurchaseID);
        }

        /// <summary>
        /// Sets the buttons for wizardStep: page 0 disables Back, the last page relabels Next as
        /// the finish button, and a middle page enables both and restores the Next caption. The
        /// last-page branch leaves Back as the previous middle page left it.
        /// </summary>
        private void visibleNavButton()
        {
            if (wizardStep == 0)
            {
                btnPrev.Enabled = false;
            }
            else if (wizardStep == wEndStep)
            {
                btnNext.Text = "Готово";
            }
            else
            {
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
                btnNext.Text = "&Далее >";
            }
        }

        /// <summary>
        /// The case for the current page validates or loads data, then the index goes up and the
        /// next tab is shown. A return inside a case keeps the user on the page. Page 0 has no case
        /// and just advances; on the last page stayOnPage stops the advance, since no tab follows
        /// it.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            bool stayOnPage = false;

            switch (wizardStep)
            {
                case 1:
                    if (rbTemplateProject.Checked)
                    {
                        // GetFocusedDataRow gives null when the draft grid is empty or has no
                        // focused row; the user then stays on this page.
                        DataRow drDraft = gvDraft.GetFocusedDataRow();
                        if (drDraft == null)
                        {
                            MessageBox.Show("Черновик не выбран!");
                            return;
                        }
                        draftID = drDraft["ID"].ToString();
                        // setEditingField sets purchaseTypeID from the draft, so the type checks
                        // below see the draft's type rather than the type buttons.
                        setEditingField(drDraft);
                    }
                    else if (dtDraft != null)
                        setEditingField(dtDraft.NewRow());

                    // These controls are disabled together for type 5 and enabled for any other
                    // value.
                    Control[] qualifierControls = { lblPurchaseLink, lblBranch, rbQualifier, rbSimpleQualifier, luQualifier, tlQualifier };

                    // Only types of 1 or less keep the link field: type 1, and -1 for a draft
                    // without a type, since -1 is not above 1.
                    if (purchaseTypeID > 1)
                    {
                        lblPurchaseLink.Enabled = false;
                        tePurcahseLink.Enabled = false;
                    }
                    else
                    {
                        lblPurchaseLink.Enabled = true;
                        tePurcahseLink.Enabled = true;
                    }

                    foreach (Control c in qualifierControls)
                        c.Enabled = purchaseTypeID != 5;

                    // Type 5 supports only the start/end date pair, so the staged date option is
                    // locked off. A draft saved with the start/end pair (the only mode that stores
                    // a start date) comes back in that mode.
                    if (rbTypePurchase5.Checked)
                    {
                        rbFullEditDate.Enabled = false;
                        rbLiteEditDate.Checked = true;
                    }
                    else
                    {
                        rbFullEditDate.Enabled = true;
                        if (rbTemplateProject.Checked && !String.IsNullOrEmpty(deProjectStartDate.Text))
                            rbLiteEditDate.Checked = true;
                        else
                            rbFullEditDate.Checked = true;
                    }

                    // Called directly so that the enabling of the tree, popup and lookup matches
                    // the radios that setEditingField may have changed, and so the tree is bound
                    // on first use.
                    rbQualifier_CheckedChanged(null, null);
                    break;
                case 2:
                    // UpdatePanel builds the staged date editors for the current type and price;
                    // with isPanelInit set, returning to this page later keeps the editors and
                    // what was typed in them.
                    if (!isPanelInit)
                        UpdatePanel();
                    isPanelInit = true;
                    break;
                case 3:
                    // Only the start/end mode is checked here; an end before the start keeps the
                    // user on the dates page.
                    if (rbLiteEditDate.Checked && deProjectStartDate.DateTime > deProjectEndDate.DateTime)
                    {
                        MessageBox.Show("Некорректный временной период!");
                        return;
                    }

                    // A new project loads lots under the row created in acInitData. A draft loads
                    // lots under the draft's own ID, and savePurchase moves them to the project.
                    if (rbNewProject.Checked)
                        fillLots(PurchaseID);
                    else
                        fillLots(draftID.ToString());
                    break;
                case 4:
                    // Fills the review grid and replaces filledField with a fresh getParam result,
                    // which step 5 then saves.
                    showReqField();
                    break;
                case 5:
                    // savePurchase returns false when the user declines to save with missing
                    // fields or when the update throws; the form closes only on true.
                    if (savePurchase())
                        Close();
                    stayOnPage = true;
                    break;
            }

            if (!stayOnPage)
            {
                wizardStep++;
                tcWizard.SelectedTabPage = tcWizard.TabPages[wizardStep];
                visibleNavButton();
            }

            // An info popup opened from the page just left is closed on each forward move.
            formInfo.CloseOld();
        }

        /// <summary>
        /// Moves back one page without checks, and what was entered on later pages stays in the
        /// controls. Back is disabled on page 0, so wizardStep does not go below zero through this
        /// button.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            wizardStep--;
            tcWizard.SelectedTabPage = tcWizard.TabPages[wizardStep];
            visibleNavButton();
            formInfo.CloseOld();
        }

        #endregion

        /// <summary>
        /// Binds the simple qualifier lookup, hides both tab headers, finds the main organization
        /// and inserts the bare purchase row. A failure at any step shows the message and skips the
        /// steps after it.
        /// </summary>
        private void acInitData()
        {
            try
            {
                #region Справочник квалифаера

                luQualifier.Properties.DataSource = UserControlBase.dt4Qualifier;
                luQualifier.Properties.ValueMember = "ID";
                luQualifier.Properties.DisplayMember = "Name";
                // Preselects the first lookup row; an empty dt4Qualifier makes Rows[0] throw into
                // the catch below, before the purchase row is inserted.
                luQualifier.EditValue = UserControlBase.dt4Qualifier.Rows[0]["ID"];

                #endregion

                // Taken from the page count, so adding a tab page moves the finish step with it:
                // six pages give 5.
                wEndStep = tcWizard.TabPages.Count - 1;

                pe2_1.Visible = true;
                pe2_2.Visible = false;
                
                
                tcNewProject.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                tcWizard.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                
                visibleNavButton();
                OrganizationID = query.ql.ExecuteQueryScalar("SELECT ID FROM consOrganizationTable WHERE IsMain=1", null);

                SortedList param = new SortedList();
                param.Clear();

                // The row is inserted now with only its IDs and timestamps, so the lot editor on
                // step 3 has an existing PurchaseID to attach lots to; FormClosing removes the row
                // if the wizard ends unsaved.
                PurchaseID = Guid.NewGuid().ToString();
                param.Add("@ID", PurchaseID);
                param.Add("@UserID", User.CurrentPrincipal.ID);
                param.Add("@OrganizationID", UserControlBase.OrgID());
                
                query.ql.ExecuteNonQuery(@"INSERT INTO consPurchaseTable(ID, OrganizationID, CreateDate, UserID,ChangeDate)
                                                        VALUES (@ID, @OrganizationID, current_timestamp, @UserID,current_timestamp)", param);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Copies a draft row into the controls of steps 2 and 3. purchaseTypeID is set first
        /// because UpdatePanel below builds the date editors from it.
        /// </summary>
        private void setEditingField(DataRow drPurchase)
        {
            mmNamePurchase.Text = drPurchase["Subject"].ToString();

            if (drPurchase["TypeID"] != DBNull.Value)
                purchaseTypeID = Convert.ToInt32(drPurchase["TypeID"]);
            else
                purchaseTypeID = -1;

            try
            {
                // qualifierID is kept for tcWizard_SelectedPageChanged. A NULL or non-numeric
                // value throws into the empty catch and leaves qualifierID unchanged.
                qualifierID = Convert.ToInt32(drPurchase["QualifierID"]);
                // Values 1 to 4 are taken as entries of the simple lookup; for example, 3 checks
                // rbSimpleQualifier and selects 3 in luQualifier.
                if (qualifierID > 0 && qualifierID < 5)
                {
                    rbSimpleQualifier.Checked = true;
                    luQualifier.EditValue = qualifierID;
                }
            }
            catch { }

            // Repeats the range test on the raw value. Outside 1 to 4 it switches to tree mode and
            // focuses the node whose ID matches, and a NULL value skips both branches.
            if (drPurchase["QualifierID"] != DBNull.Value)
                if (int.Parse(drPurchase["QualifierID"].ToString()) > 0 && int.Parse(drPurchase["QualifierID"].ToString()) < 5)
                {
                    rbSimpleQualifier.Checked = true;
                    luQualifier.EditValue = drPurchase["QualifierID"];
                }
                else
                {
                    rbQualifier.Checked = true;
                    tlQualifier.SetFocusedNode(tlQualifier.FindNodeByFieldValue("ID", drPurchase["QualifierID"]));

                }


            // The price rebuilds the date panel, as does the first pass through step 2, and a
            // rebuilt panel is empty: it is built here for the row's type before its dates go in.
            edStartAmmountContract.Text = drPurchase["SumStart"].ToString();
            UpdatePanel();
            isPanelInit = true;

            try
            {

                // Date columns that have an editor in DateEditDict are copied. A NULL clears
                // the editor, and one unparsable date stops the rest of the loop because of the
                // single catch.
                foreach (KeyValuePair<string, DateEdit> hp in cPurchaseFields.DateEditDict)
                {
                    if (drPurchase[hp.Key] != DBNull.Value)
                        hp.Value.Text = DateTime.Parse(drPurchase[hp.Key].ToString()).ToString("d MMMM yyy");
                    else
                        hp.Value.Text = "";
                }
            }
            catch { }

            // The start/end mode's own dates; step 1 picks that mode for a draft that has them.
            deProjectStartDate.EditValue = drPurchase["ProjectStartDate"];
            deProjectEndDate.EditValue = drPurchase["ProjectEndDate"];

            // Text fields take ToString of the column, so NULL gives an empty editor.
            teDeliveryPlace.Text = drPurchase["DeliveryPlace"].ToString();
            tePurcahseLink.Text = drPurchase["Link"].ToString();
        }

        /// <summary>
        /// Builds the complete parameter set for the purchase UPDATE from the current controls;
        /// showReqField checks it and savePurchase extends it.
        /// </summary>
        private SortedList getParam()
        {
            #region Входные параметры

            SortedList param = new SortedList();

            param.Add("@PurchaseID", PurchaseID);

            param.Add("@Subject", mmNamePurchase.Text);

            // The qualifier comes from the lookup in simple mode; in tree mode from the focused
            // node's ID, and 1 when no node is focused.
            if (rbSimpleQualifier.Checked)
                param.Add("@QualifierID", luQualifier.EditValue);
            else if (tlQualifier.FocusedNode != null && tlQualifier.FocusedNode["ID"] != null)
                param.Add("@QualifierID", tlQualifier.FocusedNode["ID"]);
            else
                param.Add("@QualifierID", 1);

            // -1, from a draft without a type, is stored as NULL.
            if (purchaseTypeID != -1)
                param.Add("@TypeID", purchaseTypeID);
            else
                param.Add("@TypeID", DBNull.Value);

            // The start price is passed as the editor's text, not as a number.
            param.Add("@SumStart", edStartAmmountContract.Text);

            param.Add("@DeliveryPlace", teDeliveryPlace.Text);

            param.Add("@Link", tePurcahseLink.Text);

            //Параметры дат

            string[] fields = {"CreateNoticeDate", "DemandsAcceptance_DateEnd", "ConsiderationOfDemands_1_DateEnd", "Report_1_Date",
                                  "Auction_Date", "Report_2_Date", "ConsiderationOfDemands_2_DateBegin", "ConsiderationOfDemands_2_DateEnd",
                                  "Report_3_Date", "Project_1_Date", "Project_2_Date", "Project_3_Date", "ProjectStartDate", "ProjectEndDate"};
            // The local array shadows the fields member. It names each date column of the UPDATE
            // and gives each a DBNull parameter first, so only the active date mode's values are
            // filled and the other mode's dates are saved as NULL.
            int i;
            for (i = 0; i < fields.Length; i++)
                param.Add("@" + fields[i], DBNull.Value);

            // In staged mode each non-empty editor in DateEditDict overwrites its DBNull and is
            // parsed with the current culture; an empty editor keeps NULL. SortedList's indexer
            // adds a key that is not in the array instead of failing.
            if (DateEditTypeID == 1)
            {
                foreach (KeyValuePair<string, DateEdit> hp in cPurchaseFields.DateEditDict)
                {
                    if (!String.IsNullOrEmpty(hp.Value.Text))
                        param["@" + hp.Key] = DateTime.Parse(hp.Value.Text);
                }
            }
            else
                if (DateEditTypeID == 2)
                {
                    if (!String.IsNullOrEmpty(deProjectStartDate.Text))
                        param["@ProjectStartDate"] = DateTime.Parse(deProjectStartDate.Text);

                    if (!String.IsNullOrEmpty(deProjectEndDate.Text))
                        param["@ProjectEndDate"] = DateTime.Parse(deProjectEndDate.Text);
                }

			// Both check boxes are stored as 1 or 0.
			if (chkSMP.Checked)
				param.Add("@chkSMP",1);
			else
				param.Add("@chkSMP", 0);
			 
			 if(chk237.Checked)
				param.Add("@chk237",1);
			else
				param.Add("@chk237", 0);
            #endregion

            return param;
        }

        /// <summary>
        /// Adds the save-time values to filledField, runs the UPDATE, copies the values into the
        /// caller's row, moves a draft's lots to this purchase and adds a default lot when the grid
        /// has none. Returns false when the user stays on the page or the update throws.
        /// </summary>
        private bool savePurchase()
        {
            bool b = true;

            // param is filledField itself, not a copy, so the keys added below stay in it.
            SortedList param = filledField;

            // IsDraft is 1 when the draft box is ticked. Otherwise, if the review page found empty
            // required fields, the user either saves as a draft or stays on the page with false;
            // with all fields filled it is 0.
            if (ceSaveAsDraft.Checked)
                param.Add("@IsDraft", 1);
            else
                if (needFields)
                {
                    if (DialogResult.OK == MessageBox.Show("Для сохранения проекта необходимо заполнить все необходимые поля!\nВы хотите сохранить проект как черновик?", "Предупреждение",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        param.Add("@IsDraft", 1);
                    else
                        return false;
                }
            else
						param.Add("@IsDraft", 0);
				
				// Removing the key first lets @ProjectType be added again on the same list.
				if (param.Contains("@ProjectType")) param.Remove("@ProjectType");
				// ProjectType follows the user type: 0 for a customer, 1 for a supplier, NULL for
				// any other type.
				if (UserControlBase.userType == userTypes.customer)
					param.Add("@ProjectType", 0);
				else
					if (UserControlBase.userType == userTypes.supplier)
						param.Add("@ProjectType", 1);
					else
						param.Add("@ProjectType", DBNull.Value);
        		
         		// The check editors' EditValue goes in unconverted.
         		param.Add("@chkPreferenceCriminal", chkPreferenceCriminal.EditValue);
         		param.Add("@chkPreferenceInvalid", chkPreferenceInvalid.EditValue);
         		param.Add("@chkPreferenceRusBel", chkPreferenceRusBel.EditValue);
         		
         		// NomenclatureID is null when nothing was chosen, because
         		// tcWizard_SelectedPageChanged resets the lookup each time step 2 is shown.
         		param.Add("@NomenclatureID", luNomenclature.EditValue);

         	    // @dt sets both ChangeDate and CreateDate in the UPDATE, so CreateDate becomes the
         	    // save time rather than the time of the insert in acInitData.
         	    param.Add("@dt", DateTime.Now);
         		
            if (b)
                try
                {
                    String query2 = @"UPDATE consPurchaseTable
				                            SET 
                                                TypeID = @TypeID,	
                                                Subject = @Subject,
                                                QualifierID = @QualifierID,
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
                                                Link = @Link,
                                                SumStart = @SumStart,
                                                IsDraft = @IsDraft,

                                                chkSMP = @chkSMP,
                                                chk237 = @chk237,
                                                ProjectStartDate = @ProjectStartDate,
                                                ProjectEndDate = @ProjectEndDate,

                                                ChangeDate = @dt,
                                                CreateDate = @dt,

                                                chkPreferenceCriminal=@chkPreferenceCriminal,
                                                chkPreferenceInvalid=@chkPreferenceInvalid,
                                                chkPreferenceRusBel=@chkPreferenceRusBel,
                                                NomenclatureID=@NomenclatureID

			                            WHERE ID = @PurchaseID";
                    // Any exception from the UPDATE, the row copy, the lot move or the default lot
                    // ends in the catch, which sets b to false and keeps the wizard open.
                    query.ql.ExecuteNonQuery(query2, param);
                    savePurchaseRow(param);

                    // The lots page showed the draft's lots (with their goods): they go to the project.
                    if (rbTemplateProject.Checked)
                    {
                        SortedList paramLots = new SortedList();
                        paramLots.Add("@PurchaseID", PurchaseID);
                        paramLots.Add("@DraftID", draftID);
                        query.ql.ExecuteNonQuery("UPDATE consLotTable SET PurchaseID = @PurchaseID WHERE PurchaseID = @DraftID", paramLots);
                    }

                    // A lot is added only when step 3 left the grid empty.
                    acSaveLot();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    b = false;
                }
            // Set after any attempt that got past the missing-fields prompt, a failed update
            // included; from then on, closing the form keeps the row.
            isSave = true;
            return b;
        }

        /// <summary>
        /// When the lots grid is empty, inserts one lot for the purchase, using its name and start
        /// price, with the main organization as both customer and organizer. Empty text goes in as
        /// NULL.
        /// </summary>
        void acSaveLot()
        {

            String query2 = @"INSERT INTO consLotTable (ID, PurchaseID, CustomerID, OrganizerID, Subject, StartPrice, CreateDate) 
                                             VALUES (@ID, @PurchaseID, @CustomerID, @OrganizerID, @Subject, @StartPrice, current_timestamp)";

            // RowCount counts the lots the grid shows, which for a draft are the draft's lots that
            // savePurchase has just moved.
            if (gvLots.RowCount == 0)
            {
                SortedList param1 = new SortedList();

                param1.Add("@ID", Guid.NewGuid().ToString());
                param1.Add("@PurchaseID", PurchaseID);
                param1.Add("@CustomerID", OrganizationID);
                param1.Add("@OrganizerID", OrganizationID);

                if (String.IsNullOrEmpty(edStartAmmountContract.Text))
                    param1.Add("@StartPrice", DBNull.Value);
                else
                    param1.Add("@StartPrice", edStartAmmountContract.Text);

                if (String.IsNullOrEmpty(mmNamePurchase.Text))
                    param1.Add("@Subject", DBNull.Value);
                else
                    param1.Add("@Subject", mmNamePurchase.Text);

                    // An error is reported here and not rethrown, so savePurchase still counts the
                    // save as successful.
                    try
                    {
                        query.ql.ExecuteNonQuery(query2, param1);
                    }
                    catch
                    {
                        MessageBox.Show("Ошибка при сохранении лота!");
                    }
            }
        }

        /// <summary>
        /// Copies into the caller's row only the columns named in the current fields list, taking
        /// each from its @ parameter, and then sets the ID and both timestamps. The row must have
        /// each listed column, or the DataRow indexer throws.
        /// </summary>
        private void savePurchaseRow(SortedList param)
        {
            foreach (String s in fields)
            {
                row[s] = param["@" + s];
            }

            row["ID"] = param["@PurchaseID"];
            row["ChangeDate"] = DateTime.Now;
            row["CreateDate"] = DateTime.Now;
        }

        /// <summary>
        /// The draft list is queried once per form; later switches back to drafts reuse what was
        /// loaded.
        /// </summary>
        bool isDraftLoad = false;
        /// <summary>
        /// Draft rows shown in gcDraft; set to null when the new-project radio is chosen.
        /// </summary>
        DataTable dtDraft;
        /// <summary>
        /// Switches the picture and the inner tab between the type choice and the draft list;
        /// tcNewProject's headers are hidden, so this handler changes its page.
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

                dtDraft = null;
            }
        }

        /// <summary>
        /// Lists the drafts (IsDraft=1) of the current organization, with the type name joined from
        /// consPurchaseTypeTable for the grid's type column.
        /// </summary>
        private void fillDraft()
        {
            if (!isDraftLoad)
            {
                try
                {
                    SortedList param = new SortedList();
                    param.Add("@OrganizationID", UserControlBase.OrgID());
                    dtDraft = query.ql.ExecuteQuery("SELECT pt.*, ptt.Name as TypeName FROM consPurchaseTable pt LEFT JOIN consPurchaseTypeTable ptt ON pt.TypeID=ptt.ID WHERE pt.IsDraft=1 and OrganizationID = @OrganizationID", param);
                    gcDraft.DataSource = dtDraft;
                    isDraftLoad = true;
                }
                catch { MessageBox.Show("Ошибка заполнения списка шаблонов!"); }
            }
        }

        /// <summary>
        /// Deletes goods, then lots, then the purchase row, so child rows go before their parents.
        /// One catch covers all three statements, so a failure skips the deletes after it.
        /// </summary>
        private void acDeletePurchase(string PurchaseID)
        {
            try
            {
                SortedList param = new SortedList();
                param.Add("@PurchaseID", PurchaseID);
                query.ql.ExecuteNonQuery("DELETE FROM consGoodTable  WHERE LotID=(SELECT ID FROM consLotTable WHERE PurchaseID=@PurchaseID)", param);
                query.ql.ExecuteNonQuery("DELETE FROM consLotTable WHERE PurchaseID=@PurchaseID", param);
                query.ql.ExecuteNonQuery("DELETE FROM consPurchaseTable WHERE ID=@PurchaseID", param);
            }
            catch { MessageBox.Show("Ошибка удаления проекта!"); }
        }

        /// <summary>
        /// Set by showReqField when any required field is empty; savePurchase then asks before
        /// saving the purchase as a draft.
        /// </summary>
        bool needFields = false;
        /// <summary>
        /// Builds the review table with one row per entry of fields. A parameter whose text is
        /// empty gives IsFilled 0 and no value; otherwise IsFilled is 1 and the value is formatted
        /// for display.
        /// </summary>
        private void showReqField()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("IsFilled");
                dt.Columns.Add("Name");
                dt.Columns.Add("Value");

                needFields = false;

                // Built fresh on each arrival at this page; savePurchase later adds to this
                // instance.
                filledField = getParam();

                int i;
                for (i = 0; i < fields.Count; i++)
                {
                    // DBNull.ToString() is "", so a date parameter left as DBNull by getParam
                    // counts as missing.
                    if (String.IsNullOrEmpty(filledField["@" + fields[i]].ToString()))
                    {
                        dt.Rows.Add(0, fieldsName[i], "");
                        needFields = true;
                    }
                    else
                        if (fields[i] == "TypeID")
                            dt.Rows.Add(1, fieldsName[i], purchaseType);
                        else
                            if (fields[i].IndexOf("Date") != -1)
                                dt.Rows.Add(1, fieldsName[i], DateTime.Parse(filledField["@" + fields[i]].ToString()).ToShortDateString());
                            else
                                dt.Rows.Add(1, fieldsName[i], filledField["@" + fields[i]].ToString());
                }

                // The columns were added without a type, so they hold strings; sorting "IsFilled
                // DESC" puts "1" before "0" and lists filled rows first.
                DataTable dt2 = dt.Clone();
                foreach (DataRow dr in dt.Select("", "IsFilled DESC"))
                    dt2.ImportRow(dr);

                gcReq.DataSource = dt2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region События


        /// <summary>
        /// Wired only to rbQualifier, but rbSimpleQualifier shares its group, so checking either
        /// radio fires it; step 1 also calls it directly. The tree and popup work only in tree
        /// mode, the lookup only in simple mode.
        /// </summary>
        private void rbQualifier_CheckedChanged(object sender, EventArgs e)
        {
            if (rbQualifier.Checked)
            {
                tlQualifier.Enabled = true;
                QualifierPopUpContainer.Enabled = true;
                luQualifier.Enabled = false;
            }
            else
            {
                tlQualifier.Enabled = false;
                QualifierPopUpContainer.Enabled = false;
                luQualifier.Enabled = true;
            }

            // The tree is bound on the first entry to tree mode: Code is the key and Parent the
            // parent link, and the designer's RootValue marks the top-level nodes.
            if (rbQualifier.Checked && isFirstChange)
            {
                tlQualifier.ParentFieldName = "Parent";
                tlQualifier.KeyFieldName = "Code";

                tlQualifier.DataSource = UserControlBase.dtQualifier;

                isFirstChange = false;
            }
        }


        /// <summary>
        /// Runs each time step 2 is shown: a qualifierID above 5 switches to tree mode and focuses
        /// that node, and the nomenclature lookup is rebound and reset to null.
        /// </summary>
        private void tcWizard_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tp2)
            {
                if (qualifierID > 5)
                {
                    rbQualifier.Checked = true;
                    tlQualifier.SetFocusedNode(tlQualifier.FindNodeByFieldValue("ID", int.Parse(qualifierID.ToString())));

                }

                luNomenclature.Properties.DataSource = UserControlBase.dtNomenclature;
                luNomenclature.Properties.ValueMember = "ID";
                luNomenclature.Properties.DisplayMember = "Name";
                luNomenclature.EditValue = null;
            }

        }
        /// <summary>
        /// The draft's qualifier ID from setEditingField; it stays 0 for a new project, so step 2
        /// selects no tree node.
        /// </summary>
        int qualifierID;

        /// <summary>
        /// Opens info text 0 next to the cursor; the icon is hidden in the designer.
        /// </summary>
        private void peSumInfo_Click(object sender, EventArgs e)
        {
            formInfo f = new formInfo();
            f.Owner = this;
            f.location = Cursor.Position;
            f.acInitData(0);
            f.Show(this);
        }

        /// <summary>
        /// Opens the documentation request form for the focused qualifier node with the current
        /// purchase ID, and passes the purchase type along.
        /// </summary>
        private void tlQualifier_DoubleClick(object sender, EventArgs e)
        {
            formRequestAuctionDocumentation f = new formRequestAuctionDocumentation(query, PurchaseID, tlQualifier.FocusedNode["ID"].ToString());
            
            f.purchaseTypeID = purchaseTypeID; 
            f.ShowDialog(MainForm.Form);
        }

        /// <summary>
        /// An info popup is placed at the cursor position, so it is closed when the wizard window
        /// moves.
        /// </summary>
        private void formWizardCreate_Move(object sender, EventArgs e)
        {
            formInfo.CloseOld();
        }
        
        /// <summary>
        /// Fires for the button that is unchecked as well as the one that is checked. In
        /// new-project mode only the checked button counts, and its Tag sets the type; for example,
        /// Tag "3" gives 3. In draft mode, and when called from UpdatePanel in that mode,
        /// purchaseTypeID is left as it was and only the lists and the date panel are rebuilt.
        /// </summary>
        void rbTypePurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNewProject.Checked)
            {
                if (!(sender as RadioButton).Checked) return;
                purchaseTypeID = Convert.ToInt32((sender as RadioButton).Tag);
                purchaseType = (sender as RadioButton).Text;
            }

            FieldListUpdate();

            // The price is parsed as a double, with 0 for empty or unparsable text, and
            // getPanelDates builds the staged editors for this type and price into panelFullDates.
            double d;
            if (!Double.TryParse(edStartAmmountContract.Text, out d))
                d = 0;
            cPurchaseFields.getPanelDates(purchaseTypeID, ref panelFullDates, d, this);
        }

        /// <summary>
        /// Handles both date-mode radios: the one being unchecked returns, and the checked one's
        /// Tag (1 staged, 2 start/end) sets DateEditTypeID and refreshes the lists and the panel
        /// enabling.
        /// </summary>
        void rbTypeEditDate(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Checked) return;
            DateEditTypeID = Convert.ToInt32((sender as RadioButton).Tag);
            FieldListUpdate();
        }

        /// <summary>
        /// Staged mode takes the required-field lists for purchaseTypeID; start/end mode takes the
        /// lists for type 0, whatever type is chosen. Only one of the two date panels is enabled at
        /// a time.
        /// </summary>
        void FieldListUpdate()
        {
            if (DateEditTypeID == 1)
            {
                fields = cPurchaseFields.getFieldList(purchaseTypeID,true);
                fieldsName = cPurchaseFields.getFielNamedList(purchaseTypeID,true);

                panelLiteDates.Enabled = false;
                panelFullDates.Enabled = true;
            }
            else
            {
                fields = cPurchaseFields.getFieldList(0,true);
                fieldsName = cPurchaseFields.getFielNamedList(0,true);

                panelLiteDates.Enabled = true;
                panelFullDates.Enabled = false;
            }

        }

        /// <summary>
        /// Обновление формы, например при изменении цены контракта.
        /// </summary>
        public void UpdatePanel()
        {
            // Replays the type handler for the first checked type button; when none is checked,
            // nothing is rebuilt.
            RadioButton[] rbSub = { rbTypePurchase1, rbTypePurchase2, rbTypePurchase3, rbTypePurchase4, rbTypePurchase5 };
            foreach(RadioButton rdb in rbSub)
                if (rdb.Checked)
            {
                rbTypePurchase_CheckedChanged(rdb, null);
                break;
            }
        }

        /// <summary>
        /// Each price change rebuilds the panel, because getPanelDates receives the price.
        /// </summary>
        private void edStartAmmountContract_EditValueChanged(object sender, EventArgs e)
        {
            UpdatePanel();
        }

		/// <summary>
		/// Ticking chkSMP also ticks chk237.
		/// </summary>
		private void chkSMP_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSMP.Checked)
				chk237.Checked = true;
		}

		/// <summary>
		/// While chkSMP is ticked, unticking chk237 is undone at once, so the two boxes cannot be
		/// SMP-on and 237-off.
		/// </summary>
		private void chk237_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSMP.Checked)
				chk237.Checked = true;
		}
        #endregion

        /// <summary>
        /// Rejects any new value containing a minus sign, so the start price cannot become
        /// negative.
        /// </summary>
        private void edStartAmmountContract_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue.ToString().Contains("-"))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared by the info icons: each icon's Tag selects an explanatory text, so Tag "22" opens
        /// case 22. A Tag with no case leaves the text empty and nothing opens.
        /// </summary>
        private void info_Click(object sender, EventArgs e)
        {
            int nI = Convert.ToInt32((sender as PictureEdit).Tag);
            
            formInfo f = new formInfo();
            String nn = String.Empty;
            switch (nI)
            {
                case 11:
                    nn = "В случае, если производство товаров (работ, услуг), предусмотренных перечнями, утвержденными Постановлением Правительства Российской Федерации от 17 марта 2008 г. № 175, осуществляется учреждениями и предприятиями уголовно-исполнительной системы и информация об указанных учреждениях, предприятиях и организациях, а также о производимых ими товарах (работах, услугах) размещена на официальном сайте Российской Федерации в сети Интернет, предусмотренном для размещения информации о размещении заказов на поставки товаров, выполнение работ, оказание услуг для федеральных государственных нужд (далее - официальный сайт), государственные и муниципальные заказчики, а также органы, уполномоченные на осуществление функций по размещению заказов для государственных или муниципальных заказчиков, вправе предоставлять преимущества таким учреждениям, предприятиям и организациям в отношении предлагаемой цены контракта в размере до 15 процентов при размещении заказов на поставки товаров (работ, услуг) для государственных и муниципальных нужд путем проведения торгов.";
                    break;
                case 12:
                    nn = "В случае, если производство товаров (работ, услуг), предусмотренных перечнем товаров (работ, услуг), при размещении заказов на которые могут предоставляться преимущества учреждениям и предприятиям уголовно-исполнительной системы, осуществляется учреждениями и предприятиями уголовно-исполнительной системы и информация об указанных учреждениях и предприятиях, а также о производимых ими товарах (работах, услугах) размещена на официальном сайте, Федеральная служба исполнения наказаний, ее территориальные органы, учреждения, исполняющие наказания, следственные изоляторы, а также предприятия и учреждения, специально созданные для обеспечения деятельности уголовно-исполнительной системы, вправе размещать заказы на поставки товаров (работ, услуг) в учреждениях и предприятиях уголовно-исполнительной системы без проведения торгов (у единственного поставщика (исполнителя, подрядчика).";
                    break;
                case 13:
                    nn = "Перечень товаров (работ, услуг), при размещении заказов на которые могут предоставляться преимущества учреждениям и предприятиям уголовно-исполнительной системы\r\n" +
"Код по Общероссийскому классификатору видов экономической деятельности, продукции и услуг (ОКДП) ОК 004-93 \r\n" +
"Наименование \r\n" +
"Одежда, кроме изделий из натурального меха 1810000 \r\n" +
"\r\n" +
"Средства пожаротушения и запасные части к ним 2944020  2944190]-[2944236] \r\n" +
"Мебель 3610000 \r\n" +
"Металлоизделия промышленного назначения (метизы) 2714000 \r\n" +
"Металлопродукция прочая 2716000 \r\n" +
"Готовые строительные металлические изделия, цистерны, резервуары и паровые котлы 2810000 \r\n" +
" (кроме кода 2813030) \r\n" +
"Готовые металлические изделия прочие; услуги производителям готовых металлических изделий 2890000 \r\n" +
"Сельскохозяйственные машины (кроме тракторов), оборудование и их детали 2921000 \r\n" +
"УТВЕРЖДЕН постановлением Правительства Российской Федерации от 17 марта 2008 г. №175";
                    break;
                case 21:
                    nn = "В случае, если производство товаров (работ, услуг), предусмотренных перечнями, утвержденными настоящим постановлением, организациями инвалидов и информация об указанных организациях, а также о производимых ими товарах (работах, услугах) размещена на официальном сайте Российской Федерации в сети Интернет, предусмотренном для размещения информации о размещении заказов на поставки товаров, выполнение работ, оказание услуг для федеральных государственных нужд (далее - официальный сайт), государственные и муниципальные заказчики, а также органы, уполномоченные на осуществление функций по размещению заказов для государственных или муниципальных заказчиков, вправе предоставлять преимущества таким организациям в отношении предлагаемой цены контракта в размере до 15 процентов при размещении заказов на поставки товаров (работ, услуг) для государственных и муниципальных нужд путем проведения торгов.";
                    break;

                case 22:
                    nn = "П Е Р Е Ч Е Н Ь товаров (работ, услуг), при размещении заказов на которые могут предоставляться преимущества организациям инвалидов.\r\n" +
"Код по Общероссийскому классификатору видов экономической деятельности, продукции и услуг (ОКДП) ОК 004-93 \r\n" +
"Наименование: \r\n" +
"Швейные текстильные изделия прочие, не включенные в другие группировки; ковры и ковровые изделия; канаты и подобные им крученые изделия 1720000 \r\n" +
"\r\n" +
"Одежда, кроме изделий из натурального меха 1810000 \r\n" +
"Изделия из дерева, пробки, соломки и плетенки 2020000\r\n" +
"Гофрированная бумага, картон, бумажная и картонная тара 2102000 \r\n" +
"Услуги по печатанию 2221000 \r\n" +
"Резиновые изделия 2510000 (кроме кода 2511000) \r\n" +
"Изделия из пластмасс 2522000\r\n" +
"Металлопродукция прочая 2716000\r\n" +
"Ручной инструмент металлический; скобяные изделия 2893000\r\n" +
"Электрические лампы накаливания и газоразрядные лампы; оборудование светотехническое; изделия электроустановочные; детали и запасные части ламп и светотехнического оборудования 3150000\r\n" +
"Электрооборудование прочее и его детали 3190000 \r\n" +
"Детали и принадлежности для автомобилей и двигатели к ним 3430000 (кроме кодов 3430101 - 3430109) \r\n" +
"Мебель бытовая 3611000\r\n" +
"Мебель специальная 3612000\r\n" +
"Вспомогательные изделия для легкой промышленности и предметы хозяйственно- бытового назначения 3697000\r\n" +
"Услуги по техническому обслуживанию и ремонту автомобилей 5020000\r\n" +
"Услуги по ремонту бытовых товаров и предметов личного пользования, не включенных в другие группировки 5269000 \r\n" +
"УТВЕРЖДЕН постановлением Правительства Российской Федерации от 17 марта 2008 г. №175";
                    break;
                case 31:
                    nn = "При размещении заказов на поставки товаров для государственных или муниципальных нужд участникам размещения заказа, заявки на участие которых содержат предложения о поставке товаров российского происхождения, предоставляются преференции в отношении цены контракта в размере 15 процентов";
            break;
                case 32:
                    nn = "Товары, происходящие из Республики Беларусь, допускаются для целей размещения заказов на поставки товаров, выполнение работ, оказание услуг для государственных и муниципальных нужд в порядке и на условиях, для товаров российского происхождения:\r\n" +
"Яйца куриные в скорлупе (0122210), яйца уток в скорлупе (0122220), яйца гусей в скорлупе (0122230), яйца индеек в скорлупе (0122240), яйца цесарок в скорлупе (0122250), яйца перепелок в скорлупе (0122260), мясо и мясные продукты (1511000), рыба и рыбные продукты переработанные и консервированные (1512000), сахар-песок и сахар рафинированный (1542020), волокно льняное, включая луб (1711250), полиэтилен (2413111), полипропилен (2413113), прокат черных металлов (2712000), трубы стальные (2715000), лифты и комплекты оборудования для модернизации лифтов (2915260), тракторы сельскохозяйственные общего назначения тяговых классов свыше 2 до 3 (2918100), тракторы сельскохозяйственные универсально-пропашные тяговых классов свыше 0,9 до 1,4 и тяговых классов свыше 1,4 до 2 (2918140), тракторы специальные тяговых классов до 0,9 (2918150), тракторы лесопромышленные тяговых классов свыше 2 до 3 (2918200), тракторы промышленные тяговых классов свыше 0,9 до 1,4 (2918240), тракторы промышленные тяговых классов свыше 1,4 до 2 (2918250), тракторы промышленные тяговых классов свыше 2 до 3 (2918260), комбайны зерноуборочные (2921327), комбайны свеклоуборочные (2921417), комбайны кормоуборочные (2921677), станки металлообрабатывающие, металлорежущие (2922010), станки и машины металлообрабатывающие кузнечно-прессовые (2922020), станки металлообрабатывающие, не включенные в другие группировки (2922030), холодильники и морозильники бытовые (2930100), трансформаторы электрические, преобразователи статические и индукторы (3115000), автомобили грузовые общего назначения (бортовые, шасси и фургоны) (3410190), автомобили грузовые прочие (3410200), автомобили-тягачи седельные (3410210), автомобили-самосвалы (3410220), автобусы средние длиной свыше 8 до 9,5 м включительно (3410270), автобусы большие длиной свыше 10,5 до 12 м включительно (3410280), автобусы особо большие (автобусные поезда) длиной свыше 6,5 до 24 м включительно (3410290), автобусы прочие (3410300).";
                    break;
                case 33:
                    nn = "При размещении заказов на поставки товаров для государственных или муниципальных нужд путем проведения конкурса оценка и сопоставление заявок на участие в конкурсе, которые содержат предложения о поставке товаров, происходящих из иностранных государств, по критерию 'цена контракта' производится с применением к цене контракта, предложенной в указанных заявках, повышающего 15 процентного коэффициента";
                    break;
                case 34:
                    nn = "Условия допуска следующих товаров, происходящих из иностранных государств: продукция сельского хозяйства; продукция охотничьего промысла; услуги в сельском хозяйстве и охоте (0100000)*, пищевые продукты и напитки (1500000), текстильные изделия (1700000), одежда, мех и изделия из меха (1800000), кожа и изделия из кожи, шорно - сидельные изделия, обувь (1900000), продукция органического и неорганического синтеза (2400000), резиновые и пластмассовые изделия (2500000), неметаллические минеральные продукты прочие (2600000), продукция металлургической промышленности (2700000), продукция металлообработки, кроме машин и оборудования (2800000), машины и оборудование, не включенные в другие группировки (2900000), электродвигатели и аппаратура электротехническая, не включенные в другие группы (3100000), оборудование и аппаратура для радио, телевидения и связи (3200000), аппаратура медицинская; средства измерений; фото- и киноаппаратура; часы (3300000), автомобили, прицепы и полуприцепы, кузова для автомобилей, детали и принадлежности к автомобилям, гаражное оборудование (3400000), транспортные средства прочие, кроме автомобилей (3500000).";
                    break;
                case 35:
                    nn = "При размещении заказов на поставки товаров для государственных или муниципальных нужд путем проведения аукциона в случае, если победителем аукциона представлена заявка на участие в аукционе, которая содержит предложение о поставке товара, происходящего из иностранных государств, государственный (муниципальный) контракт с таким победителем аукциона заключается по цене, предложенной участником аукциона, сниженной на 15 процентов от предложенной цены государственного (муниципального) контракта.";
                    break;
                case 36:
                    nn = "При размещении заказов на поставки товаров для государственных или муниципальных нужд путем проведения конкурса, аукциона с наличием преференции, не применяется в случаях, если:\r\n" +
"а) в рамках одного конкурса, одного аукциона (лота) предполагается поставка нескольких видов товаров (работ, услуг), часть из которых не указана в списке допустимых товаров, происходящих из иностранных государств;\r\n" +
"б) в случае, если конкурс или аукцион признан несостоявшимся и государственный или муниципальный заказчик в соответствии с порядком, предусмотренным Законом, размещает заказ у единственного поставщика.\r\n" +
"в) в случае, если в заявках на участие в конкурсе или аукционе не содержится предложений о поставке товаров российского происхождения.";
                    break;
                case 51:
                    nn = "Номенклатура необходима для построения диаграм планирования.";
                    break;
            }

        

            // No matching case: no popup is created or shown.
            if (nn == "")
                return;

            f.Owner = this;
            f.location = Cursor.Position;
            f.acInitData(nn);
            f.Show(this);
        }

        /// <summary>
        /// Makes the popup 300 px wider than its editor and moves it 150 px left, so it extends
        /// evenly on both sides; the height is fixed at 194.
        /// </summary>
        private void formWizardCreate_Load(object sender, EventArgs e)
        {
            QualifierPopUpControl.Size = new Size(QualifierPopUpContainer.Width + 300, 194);
            QualifierPopUpControl.Left = QualifierPopUpContainer.Left - 150;

        }

        /// <summary>
        /// Puts the name of the first selected tree node into the editor; with no selection the
        /// editor keeps its previous text.
        /// </summary>
        private void QualifierPopUpContainer_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (tlQualifier.Selection.Count > 0)
            {
                e.AcceptValue = true;
                e.Value = tlQualifier.Selection[0].GetValue("Name").ToString();
            }
        }

        /// <summary>
        /// Disposing components also releases ilFilledStatus, which was created in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their events. The order of tcWizard.TabPages (tpStart,
        /// tp1, tp2, tp2_1, tp3, tp4) is what wizardStep indexes. Checked is set on rbTypePurchase1
        /// before its handler is attached, so it starts checked without firing; rbFullEditDate is
        /// left unchecked for the constructor to check.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWizardCreate));
            this.gvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLots = new DevExpress.XtraGrid.GridControl();
            this.gvLots = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LotSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.tcWizard = new DevExpress.XtraTab.XtraTabControl();
            this.tpStart = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tp1 = new DevExpress.XtraTab.XtraTabPage();
            this.pe2_2 = new DevExpress.XtraEditors.PictureEdit();
            this.pe2_1 = new DevExpress.XtraEditors.PictureEdit();
            this.rbNewProject = new System.Windows.Forms.RadioButton();
            this.tcNewProject = new DevExpress.XtraTab.XtraTabControl();
            this.tpNew = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rbTypePurchase4 = new System.Windows.Forms.RadioButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chk237 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSMP = new DevExpress.XtraEditors.CheckEdit();
            this.rbTypePurchase5 = new System.Windows.Forms.RadioButton();
            this.rbTypePurchase3 = new System.Windows.Forms.RadioButton();
            this.rbTypePurchase2 = new System.Windows.Forms.RadioButton();
            this.rbTypePurchase1 = new System.Windows.Forms.RadioButton();
            this.tpDraft = new DevExpress.XtraTab.XtraTabPage();
            this.gcDraft = new DevExpress.XtraGrid.GridControl();
            this.gvDraft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbTemplateProject = new System.Windows.Forms.RadioButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.tp2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.luNomenclature = new DevExpress.XtraEditors.LookUpEdit();
            this.peSumInfo = new DevExpress.XtraEditors.PictureEdit();
            this.tePurcahseLink = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.rbQualifier = new System.Windows.Forms.RadioButton();
            this.rbSimpleQualifier = new System.Windows.Forms.RadioButton();
            this.QualifierPopUpContainer = new DevExpress.XtraEditors.PopupContainerEdit();
            this.QualifierPopUpControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlQualifier = new DevExpress.XtraTreeList.TreeList();
            this.ltcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcHaveTemplate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilFilledStatus = new System.Windows.Forms.ImageList(this.components);
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.luQualifier = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseLink = new DevExpress.XtraEditors.LabelControl();
            this.lbNamePurchase = new DevExpress.XtraEditors.LabelControl();
            this.mmNamePurchase = new DevExpress.XtraEditors.MemoEdit();
            this.teDeliveryPlace = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.edStartAmmountContract = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.tp2_1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelFullDates = new DevExpress.XtraEditors.PanelControl();
            this.panelLiteDates = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.deProjectEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.deProjectStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.rbLiteEditDate = new System.Windows.Forms.RadioButton();
            this.rbFullEditDate = new System.Windows.Forms.RadioButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.tp3 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.peSMPInfo = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkPreferenceRusBel = new DevExpress.XtraEditors.CheckEdit();
            this.chkPreferenceInvalid = new DevExpress.XtraEditors.CheckEdit();
            this.chkPreferenceCriminal = new DevExpress.XtraEditors.CheckEdit();
            this.btnDelGood = new DevExpress.XtraEditors.SimpleButton();
            this.btnLotDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnGoodEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddLot = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddGoods = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditLot = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.tp4 = new DevExpress.XtraTab.XtraTabPage();
            this.gcReq = new DevExpress.XtraGrid.GridControl();
            this.gvReq = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceSaveAsDraft = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcWizard)).BeginInit();
            this.tcWizard.SuspendLayout();
            this.tpStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pe2_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe2_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcNewProject)).BeginInit();
            this.tcNewProject.SuspendLayout();
            this.tpNew.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk237.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMP.Properties)).BeginInit();
            this.tpDraft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luNomenclature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSumInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurcahseLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifierPopUpContainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifierPopUpControl)).BeginInit();
            this.QualifierPopUpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlQualifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luQualifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeliveryPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartAmmountContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.tp2_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFullDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLiteDates)).BeginInit();
            this.panelLiteDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.tp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSMPInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceRusBel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceInvalid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceCriminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.tp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSaveAsDraft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvGoods
            // 
            this.gvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubject});
            this.gvGoods.GridControl = this.gcLots;
            this.gvGoods.Name = "gvGoods";
            this.gvGoods.OptionsBehavior.Editable = false;
            this.gvGoods.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGoods.OptionsSelection.UseIndicatorForSelection = false;
            this.gvGoods.OptionsView.ShowGroupPanel = false;
            this.gvGoods.OptionsView.ShowIndicator = false;
            this.gvGoods.ViewCaption = "Товары";
            this.gvGoods.DoubleClick += new System.EventHandler(this.gvGoods_DoubleClick);
            // 
            // colSubject
            // 
            this.colSubject.Caption = "Наименование товара";
            this.colSubject.FieldName = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 0;
            // 
            // gcLots
            // 
            this.gcLots.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gvGoods;
            gridLevelNode1.RelationName = "goodsRelation";
            this.gcLots.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcLots.Location = new System.Drawing.Point(54, 230);
            this.gcLots.MainView = this.gvLots;
            this.gcLots.Name = "gcLots";
            this.gcLots.Size = new System.Drawing.Size(400, 180);
            this.gcLots.TabIndex = 1;
            this.gcLots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLots,
            this.gvGoods});
            this.gcLots.Click += new System.EventHandler(this.gcLots_Click);
            // 
            // gvLots
            // 
            this.gvLots.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LotSubject});
            this.gvLots.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLots.GridControl = this.gcLots;
            this.gvLots.Name = "gvLots";
            this.gvLots.OptionsBehavior.Editable = false;
            this.gvLots.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvLots.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLots.OptionsSelection.UseIndicatorForSelection = false;
            this.gvLots.OptionsView.ShowGroupPanel = false;
            this.gvLots.OptionsView.ShowIndicator = false;
            this.gvLots.DoubleClick += new System.EventHandler(this.gvLots_DoubleClick);
            // 
            // LotSubject
            // 
            this.LotSubject.Caption = "Наименование лота";
            this.LotSubject.FieldName = "Subject";
            this.LotSubject.Name = "LotSubject";
            this.LotSubject.Visible = true;
            this.LotSubject.VisibleIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnNext);
            this.panelControl1.Controls.Add(this.btnPrev);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 618);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(624, 40);
            this.panelControl1.TabIndex = 54;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(540, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(441, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "&Далее >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(360, 5);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "< &Назад";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // tcWizard
            // 
            this.tcWizard.Location = new System.Drawing.Point(0, 0);
            this.tcWizard.Name = "tcWizard";
            this.tcWizard.SelectedTabPage = this.tpStart;
            this.tcWizard.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tcWizard.Size = new System.Drawing.Size(626, 645);
            this.tcWizard.TabIndex = 0;
            this.tcWizard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStart,
            this.tp1,
            this.tp2,
            this.tp2_1,
            this.tp3,
            this.tp4});
            this.tcWizard.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcWizard_SelectedPageChanged);
            // 
            // tpStart
            // 
            this.tpStart.Controls.Add(this.pictureEdit1);
            this.tpStart.Name = "tpStart";
            this.tpStart.Size = new System.Drawing.Size(619, 616);
            this.tpStart.Text = "Начало";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = WizzardImages.ProjectWizzard_1;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit1.TabIndex = 0;
            // 
            // tp1
            // 
            this.tp1.Appearance.PageClient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tp1.Appearance.PageClient.Options.UseBackColor = true;
            this.tp1.Controls.Add(this.pe2_2);
            this.tp1.Controls.Add(this.pe2_1);
            this.tp1.Controls.Add(this.rbNewProject);
            this.tp1.Controls.Add(this.tcNewProject);
            this.tp1.Controls.Add(this.rbTemplateProject);
            this.tp1.Controls.Add(this.pictureEdit2);
            this.tp1.Name = "tp1";
            this.tp1.Size = new System.Drawing.Size(619, 616);
            this.tp1.Text = "1";
            // 
            // pe2_2
            // 
            this.pe2_2.EditValue = resources.GetObject("pe2_2.EditValue");
            this.pe2_2.Location = new System.Drawing.Point(-2, 213);
            this.pe2_2.Name = "pe2_2";
            this.pe2_2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pe2_2.Properties.ShowMenu = false;
            this.pe2_2.Size = new System.Drawing.Size(618, 70);
            this.pe2_2.TabIndex = 7;
            this.pe2_2.Visible = false;
            // 
            // pe2_1
            // 
            this.pe2_1.EditValue = resources.GetObject("pe2_1.EditValue");
            this.pe2_1.Location = new System.Drawing.Point(-2, 213);
            this.pe2_1.Name = "pe2_1";
            this.pe2_1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pe2_1.Properties.ShowMenu = false;
            this.pe2_1.Size = new System.Drawing.Size(615, 70);
            this.pe2_1.TabIndex = 7;
            // 
            // rbNewProject
            // 
            this.rbNewProject.AutoSize = true;
            this.rbNewProject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNewProject.Checked = true;
            this.rbNewProject.Location = new System.Drawing.Point(168, 133);
            this.rbNewProject.Name = "rbNewProject";
            this.rbNewProject.Size = new System.Drawing.Size(14, 13);
            this.rbNewProject.TabIndex = 0;
            this.rbNewProject.TabStop = true;
            this.rbNewProject.UseVisualStyleBackColor = false;
            // 
            // tcNewProject
            // 
            this.tcNewProject.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcNewProject.Appearance.Options.UseBackColor = true;
            this.tcNewProject.Location = new System.Drawing.Point(55, 289);
            this.tcNewProject.Name = "tcNewProject";
            this.tcNewProject.SelectedTabPage = this.tpNew;
            this.tcNewProject.Size = new System.Drawing.Size(513, 291);
            this.tcNewProject.TabIndex = 6;
            this.tcNewProject.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNew,
            this.tpDraft});
            // 
            // tpNew
            // 
            this.tpNew.Appearance.PageClient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpNew.Appearance.PageClient.Options.UseBackColor = true;
            this.tpNew.Controls.Add(this.panel1);
            this.tpNew.Name = "tpNew";
            this.tpNew.Size = new System.Drawing.Size(506, 262);
            this.tpNew.Text = "Вид торгов";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.rbTypePurchase4);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.chk237);
            this.panel1.Controls.Add(this.chkSMP);
            this.panel1.Controls.Add(this.rbTypePurchase5);
            this.panel1.Controls.Add(this.rbTypePurchase3);
            this.panel1.Controls.Add(this.rbTypePurchase2);
            this.panel1.Controls.Add(this.rbTypePurchase1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(506, 262);
            this.panel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 239);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(167, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "государства для закупок у СМП ";
            // 
            // rbTypePurchase4
            // 
            this.rbTypePurchase4.AutoSize = true;
            this.rbTypePurchase4.Location = new System.Drawing.Point(15, 110);
            this.rbTypePurchase4.Name = "rbTypePurchase4";
            this.rbTypePurchase4.Size = new System.Drawing.Size(123, 17);
            this.rbTypePurchase4.TabIndex = 3;
            this.rbTypePurchase4.TabStop = true;
            this.rbTypePurchase4.Tag = "4";
            this.rbTypePurchase4.Text = "Открытый конкурс";
            this.rbTypePurchase4.UseVisualStyleBackColor = true;
            this.rbTypePurchase4.CheckedChanged += new System.EventHandler(this.rbTypePurchase_CheckedChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(15, 45);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(250, 13);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "Добавить информацию о способе закупки:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(31, 221);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(400, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "выполнение работ, оказание услуг для нужд обороны страны и безопасности";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(31, 202);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(354, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "РФ № 237, кроме случаев размещения заказов на поставки товаров,";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(31, 183);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(406, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Предмет закупки по перечню, утверждённому Постановлением правительства";
            // 
            // chk237
            // 
            this.chk237.Location = new System.Drawing.Point(13, 180);
            this.chk237.Name = "chk237";
            this.chk237.Properties.Caption = "";
            this.chk237.Size = new System.Drawing.Size(75, 19);
            this.chk237.TabIndex = 6;
            this.chk237.CheckedChanged += new System.EventHandler(this.chk237_CheckedChanged);
            // 
            // chkSMP
            // 
            this.chkSMP.Location = new System.Drawing.Point(13, 160);
            this.chkSMP.Name = "chkSMP";
            this.chkSMP.Properties.Caption = "Закупка для СМП";
            this.chkSMP.Size = new System.Drawing.Size(126, 19);
            this.chkSMP.TabIndex = 5;
            this.chkSMP.CheckedChanged += new System.EventHandler(this.chkSMP_CheckedChanged);
            // 
            // rbTypePurchase5
            // 
            this.rbTypePurchase5.AutoSize = true;
            this.rbTypePurchase5.Location = new System.Drawing.Point(15, 133);
            this.rbTypePurchase5.Name = "rbTypePurchase5";
            this.rbTypePurchase5.Size = new System.Drawing.Size(337, 17);
            this.rbTypePurchase5.TabIndex = 4;
            this.rbTypePurchase5.TabStop = true;
            this.rbTypePurchase5.Tag = "5";
            this.rbTypePurchase5.Text = "Иной способ закупки (закупка у единственного поставщика)";
            this.rbTypePurchase5.UseVisualStyleBackColor = true;
            this.rbTypePurchase5.CheckedChanged += new System.EventHandler(this.rbTypePurchase_CheckedChanged);
            // 
            // rbTypePurchase3
            // 
            this.rbTypePurchase3.AutoSize = true;
            this.rbTypePurchase3.Location = new System.Drawing.Point(15, 87);
            this.rbTypePurchase3.Name = "rbTypePurchase3";
            this.rbTypePurchase3.Size = new System.Drawing.Size(124, 17);
            this.rbTypePurchase3.TabIndex = 2;
            this.rbTypePurchase3.TabStop = true;
            this.rbTypePurchase3.Tag = "3";
            this.rbTypePurchase3.Text = "Открытый аукцион";
            this.rbTypePurchase3.UseVisualStyleBackColor = true;
            this.rbTypePurchase3.CheckedChanged += new System.EventHandler(this.rbTypePurchase_CheckedChanged);
            // 
            // rbTypePurchase2
            // 
            this.rbTypePurchase2.AutoSize = true;
            this.rbTypePurchase2.Location = new System.Drawing.Point(15, 64);
            this.rbTypePurchase2.Name = "rbTypePurchase2";
            this.rbTypePurchase2.Size = new System.Drawing.Size(117, 17);
            this.rbTypePurchase2.TabIndex = 1;
            this.rbTypePurchase2.Tag = "2";
            this.rbTypePurchase2.Text = "Запрос котировок";
            this.rbTypePurchase2.UseVisualStyleBackColor = true;
            this.rbTypePurchase2.CheckedChanged += new System.EventHandler(this.rbTypePurchase_CheckedChanged);
            // 
            // rbTypePurchase1
            // 
            this.rbTypePurchase1.AutoSize = true;
            this.rbTypePurchase1.Checked = true;
            this.rbTypePurchase1.Location = new System.Drawing.Point(15, 13);
            this.rbTypePurchase1.Name = "rbTypePurchase1";
            this.rbTypePurchase1.Size = new System.Drawing.Size(239, 17);
            this.rbTypePurchase1.TabIndex = 0;
            this.rbTypePurchase1.TabStop = true;
            this.rbTypePurchase1.Tag = "1";
            this.rbTypePurchase1.Text = "Открытый Аукцион в Электронной Форме";
            this.rbTypePurchase1.UseVisualStyleBackColor = true;
            this.rbTypePurchase1.CheckedChanged += new System.EventHandler(this.rbTypePurchase_CheckedChanged);
            // 
            // tpDraft
            // 
            this.tpDraft.Controls.Add(this.gcDraft);
            this.tpDraft.Name = "tpDraft";
            this.tpDraft.Size = new System.Drawing.Size(506, 262);
            this.tpDraft.Text = "Черновики";
            // 
            // gcDraft
            // 
            this.gcDraft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDraft.Location = new System.Drawing.Point(0, 0);
            this.gcDraft.MainView = this.gvDraft;
            this.gcDraft.Name = "gcDraft";
            this.gcDraft.Size = new System.Drawing.Size(506, 262);
            this.gcDraft.TabIndex = 6;
            this.gcDraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDraft});
            // 
            // gvDraft
            // 
            this.gvDraft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvDraft.GridControl = this.gcDraft;
            this.gvDraft.Name = "gvDraft";
            this.gvDraft.OptionsBehavior.Editable = false;
            this.gvDraft.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDraft.OptionsSelection.UseIndicatorForSelection = false;
            this.gvDraft.OptionsView.ShowGroupPanel = false;
            this.gvDraft.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Предмет закупки";
            this.gridColumn1.FieldName = "Subject";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 212;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Тип закупки";
            this.gridColumn2.FieldName = "TypeName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 101;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Дата создания";
            this.gridColumn3.FieldName = "CreateDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 101;
            // 
            // rbTemplateProject
            // 
            this.rbTemplateProject.AutoSize = true;
            this.rbTemplateProject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbTemplateProject.Location = new System.Drawing.Point(168, 167);
            this.rbTemplateProject.Name = "rbTemplateProject";
            this.rbTemplateProject.Size = new System.Drawing.Size(14, 13);
            this.rbTemplateProject.TabIndex = 1;
            this.rbTemplateProject.UseVisualStyleBackColor = false;
            this.rbTemplateProject.CheckedChanged += new System.EventHandler(this.rbTemplateProject_CheckedChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = WizzardImages.ProjectWizzard_2;
            this.pictureEdit2.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit2.TabIndex = 1;
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.pictureEdit15);
            this.tp2.Controls.Add(this.labelControl5);
            this.tp2.Controls.Add(this.luNomenclature);
            this.tp2.Controls.Add(this.peSumInfo);
            this.tp2.Controls.Add(this.tePurcahseLink);
            this.tp2.Controls.Add(this.lblBranch);
            this.tp2.Controls.Add(this.rbQualifier);
            this.tp2.Controls.Add(this.rbSimpleQualifier);
            this.tp2.Controls.Add(this.QualifierPopUpContainer);
            this.tp2.Controls.Add(this.QualifierPopUpControl);
            this.tp2.Controls.Add(this.luQualifier);
            this.tp2.Controls.Add(this.labelControl21);
            this.tp2.Controls.Add(this.labelControl20);
            this.tp2.Controls.Add(this.lblPurchaseLink);
            this.tp2.Controls.Add(this.lbNamePurchase);
            this.tp2.Controls.Add(this.mmNamePurchase);
            this.tp2.Controls.Add(this.teDeliveryPlace);
            this.tp2.Controls.Add(this.labelControl28);
            this.tp2.Controls.Add(this.edStartAmmountContract);
            this.tp2.Controls.Add(this.labelControl19);
            this.tp2.Controls.Add(this.pictureEdit3);
            this.tp2.Name = "tp2";
            this.tp2.Size = new System.Drawing.Size(619, 616);
            this.tp2.Text = "2";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Location = new System.Drawing.Point(59, 338);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 13);
            this.labelControl5.TabIndex = 107;
            this.labelControl5.Text = "Номенклатура:";
            // 
            // luNomenclature
            // 
            this.luNomenclature.EditValue = 24;
            this.luNomenclature.Location = new System.Drawing.Point(212, 335);
            this.luNomenclature.Name = "luNomenclature";
            this.luNomenclature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luNomenclature.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.luNomenclature.Properties.NullText = "Выберите группу номенклатуры ";
            this.luNomenclature.Size = new System.Drawing.Size(322, 20);
            this.luNomenclature.TabIndex = 106;
            // 
            // peSumInfo
            // 
            this.peSumInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.peSumInfo.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.peSumInfo.Location = new System.Drawing.Point(538, 451);
            this.peSumInfo.Name = "peSumInfo";
            this.peSumInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.peSumInfo.Properties.Appearance.Options.UseBackColor = true;
            this.peSumInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSumInfo.Properties.ShowMenu = false;
            this.peSumInfo.Size = new System.Drawing.Size(22, 22);
            this.peSumInfo.TabIndex = 105;
            this.peSumInfo.Visible = false;
            this.peSumInfo.Click += new System.EventHandler(this.peSumInfo_Click);
            // 
            // tePurcahseLink
            // 
            this.tePurcahseLink.Location = new System.Drawing.Point(212, 233);
            this.tePurcahseLink.Name = "tePurcahseLink";
            this.tePurcahseLink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePurcahseLink.Properties.Items.AddRange(new object[] {
            "http://zakazrf.ru/",
            "http://roseltorg.ru/",
            "http://jaltario-ast.ru/",
            "http://www.etp-micex.ru",
            "http://www.rts-tender.ru/"});
            this.tePurcahseLink.Size = new System.Drawing.Size(348, 20);
            this.tePurcahseLink.TabIndex = 0;
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.BackColor = System.Drawing.Color.White;
            this.lblBranch.Appearance.Options.UseBackColor = true;
            this.lblBranch.Location = new System.Drawing.Point(58, 264);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 13);
            this.lblBranch.TabIndex = 102;
            this.lblBranch.Text = "Отрасль:";
            // 
            // rbQualifier
            // 
            this.rbQualifier.AutoSize = true;
            this.rbQualifier.BackColor = System.Drawing.Color.White;
            this.rbQualifier.Location = new System.Drawing.Point(58, 310);
            this.rbQualifier.Name = "rbQualifier";
            this.rbQualifier.Size = new System.Drawing.Size(137, 17);
            this.rbQualifier.TabIndex = 1;
            this.rbQualifier.Text = "Классификатор ОКДП";
            this.rbQualifier.UseVisualStyleBackColor = false;
            this.rbQualifier.CheckedChanged += new System.EventHandler(this.rbQualifier_CheckedChanged);
            // 
            // rbSimpleQualifier
            // 
            this.rbSimpleQualifier.AutoSize = true;
            this.rbSimpleQualifier.BackColor = System.Drawing.Color.White;
            this.rbSimpleQualifier.Checked = true;
            this.rbSimpleQualifier.Location = new System.Drawing.Point(58, 281);
            this.rbSimpleQualifier.Name = "rbSimpleQualifier";
            this.rbSimpleQualifier.Size = new System.Drawing.Size(148, 17);
            this.rbSimpleQualifier.TabIndex = 2;
            this.rbSimpleQualifier.TabStop = true;
            this.rbSimpleQualifier.Text = "Простой классификатор";
            this.rbSimpleQualifier.UseVisualStyleBackColor = false;
            // 
            // QualifierPopUpContainer
            // 
            this.QualifierPopUpContainer.EditValue = "";
            this.QualifierPopUpContainer.Location = new System.Drawing.Point(212, 309);
            this.QualifierPopUpContainer.Name = "QualifierPopUpContainer";
            this.QualifierPopUpContainer.Properties.AllowFocused = false;
            this.QualifierPopUpContainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QualifierPopUpContainer.Properties.PopupControl = this.QualifierPopUpControl;
            this.QualifierPopUpContainer.Properties.PopupSizeable = false;
            this.QualifierPopUpContainer.Size = new System.Drawing.Size(348, 20);
            this.QualifierPopUpContainer.TabIndex = 5;
            this.QualifierPopUpContainer.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.QualifierPopUpContainer_CloseUp);
            // 
            // QualifierPopUpControl
            // 
            this.QualifierPopUpControl.Controls.Add(this.tlQualifier);
            this.QualifierPopUpControl.Location = new System.Drawing.Point(156, 114);
            this.QualifierPopUpControl.Name = "QualifierPopUpControl";
            this.QualifierPopUpControl.Size = new System.Drawing.Size(189, 98);
            this.QualifierPopUpControl.TabIndex = 10;
            // 
            // tlQualifier
            // 
            this.tlQualifier.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.ltcID,
            this.tlcHaveTemplate,
            this.tlcName});
            this.tlQualifier.CustomizationFormBounds = new System.Drawing.Rectangle(436, 659, 208, 172);
            this.tlQualifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlQualifier.Enabled = false;
            this.tlQualifier.Location = new System.Drawing.Point(0, 0);
            this.tlQualifier.Name = "tlQualifier";
            this.tlQualifier.OptionsBehavior.Editable = false;
            this.tlQualifier.OptionsBehavior.EnableFiltering = true;
            this.tlQualifier.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlQualifier.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2});
            this.tlQualifier.RootValue = "__0000";
            this.tlQualifier.Size = new System.Drawing.Size(189, 98);
            this.tlQualifier.TabIndex = 4;
            this.tlQualifier.DoubleClick += new System.EventHandler(this.tlQualifier_DoubleClick);
            // 
            // ltcID
            // 
            this.ltcID.Caption = "Код";
            this.ltcID.FieldName = "ID";
            this.ltcID.Name = "ltcID";
            this.ltcID.Visible = true;
            this.ltcID.VisibleIndex = 1;
            this.ltcID.Width = 21;
            // 
            // tlcHaveTemplate
            // 
            this.tlcHaveTemplate.Caption = "Наличие шаблона";
            this.tlcHaveTemplate.ColumnEdit = this.repositoryItemImageComboBox2;
            this.tlcHaveTemplate.FieldName = "HaveTemplate";
            this.tlcHaveTemplate.Name = "tlcHaveTemplate";
            this.tlcHaveTemplate.OptionsColumn.AllowEdit = false;
            this.tlcHaveTemplate.OptionsColumn.AllowFocus = false;
            this.tlcHaveTemplate.OptionsColumn.ReadOnly = true;
            this.tlcHaveTemplate.Visible = true;
            this.tlcHaveTemplate.VisibleIndex = 2;
            this.tlcHaveTemplate.Width = 20;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.ilFilledStatus;
            // 
            // ilFilledStatus
            // 
            this.ilFilledStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFilledStatus.ImageStream")));
            this.ilFilledStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilFilledStatus.Images.SetKeyName(0, "minus-circle.png");
            this.ilFilledStatus.Images.SetKeyName(1, "tick.png");
            // 
            // tlcName
            // 
            this.tlcName.Caption = "Наименование";
            this.tlcName.FieldName = "Name";
            this.tlcName.Name = "tlcName";
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            this.tlcName.Width = 442;
            // 
            // luQualifier
            // 
            this.luQualifier.Location = new System.Drawing.Point(212, 280);
            this.luQualifier.Name = "luQualifier";
            this.luQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luQualifier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.luQualifier.Size = new System.Drawing.Size(348, 20);
            this.luQualifier.TabIndex = 3;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(203, 364);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(6, 13);
            this.labelControl21.TabIndex = 50;
            this.labelControl21.Text = "*";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl20.Appearance.Options.UseBackColor = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(243, 455);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(6, 13);
            this.labelControl20.TabIndex = 50;
            this.labelControl20.Text = "*";
            // 
            // lblPurchaseLink
            // 
            this.lblPurchaseLink.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPurchaseLink.Appearance.Options.UseBackColor = true;
            this.lblPurchaseLink.Location = new System.Drawing.Point(58, 236);
            this.lblPurchaseLink.Name = "lblPurchaseLink";
            this.lblPurchaseLink.Size = new System.Drawing.Size(108, 13);
            this.lblPurchaseLink.TabIndex = 22;
            this.lblPurchaseLink.Text = "Адрес эл. площадки:";
            // 
            // lbNamePurchase
            // 
            this.lbNamePurchase.Appearance.BackColor = System.Drawing.Color.White;
            this.lbNamePurchase.Appearance.Options.UseBackColor = true;
            this.lbNamePurchase.Location = new System.Drawing.Point(59, 364);
            this.lbNamePurchase.Name = "lbNamePurchase";
            this.lbNamePurchase.Size = new System.Drawing.Size(103, 13);
            this.lbNamePurchase.TabIndex = 19;
            this.lbNamePurchase.Text = "Название аукциона:";
            // 
            // mmNamePurchase
            // 
            this.mmNamePurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmNamePurchase.Location = new System.Drawing.Point(212, 361);
            this.mmNamePurchase.Name = "mmNamePurchase";
            this.mmNamePurchase.Properties.MaxLength = 2000;
            this.mmNamePurchase.Size = new System.Drawing.Size(349, 85);
            this.mmNamePurchase.TabIndex = 5;
            // 
            // teDeliveryPlace
            // 
            this.teDeliveryPlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teDeliveryPlace.Location = new System.Drawing.Point(255, 478);
            this.teDeliveryPlace.Name = "teDeliveryPlace";
            this.teDeliveryPlace.Properties.MaxLength = 100;
            this.teDeliveryPlace.Size = new System.Drawing.Size(279, 20);
            this.teDeliveryPlace.TabIndex = 7;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl28.Appearance.Options.UseBackColor = true;
            this.labelControl28.Location = new System.Drawing.Point(56, 481);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(124, 13);
            this.labelControl28.TabIndex = 19;
            this.labelControl28.Text = "Место поставки товара:";
            // 
            // edStartAmmountContract
            // 
            this.edStartAmmountContract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStartAmmountContract.Location = new System.Drawing.Point(255, 452);
            this.edStartAmmountContract.Name = "edStartAmmountContract";
            this.edStartAmmountContract.Properties.Mask.EditMask = "n";
            this.edStartAmmountContract.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edStartAmmountContract.Properties.MaxLength = 50;
            this.edStartAmmountContract.Size = new System.Drawing.Size(279, 20);
            this.edStartAmmountContract.TabIndex = 6;
            this.edStartAmmountContract.EditValueChanged += new System.EventHandler(this.edStartAmmountContract_EditValueChanged);
            this.edStartAmmountContract.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edStartAmmountContract_EditValueChanging);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl19.Appearance.Options.UseBackColor = true;
            this.labelControl19.Location = new System.Drawing.Point(56, 455);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(181, 13);
            this.labelControl19.TabIndex = 25;
            this.labelControl19.Text = "Начальная сумма контракта (руб.):";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = WizzardImages.ProjectWizzard_3;
            this.pictureEdit3.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit3.TabIndex = 2;
            // 
            // tp2_1
            // 
            this.tp2_1.Controls.Add(this.panelFullDates);
            this.tp2_1.Controls.Add(this.panelLiteDates);
            this.tp2_1.Controls.Add(this.rbLiteEditDate);
            this.tp2_1.Controls.Add(this.rbFullEditDate);
            this.tp2_1.Controls.Add(this.pictureEdit4);
            this.tp2_1.Name = "tp2_1";
            this.tp2_1.Size = new System.Drawing.Size(619, 616);
            this.tp2_1.Text = "2_1";
            // 
            // panelFullDates
            // 
            this.panelFullDates.Appearance.BackColor = System.Drawing.Color.White;
            this.panelFullDates.Appearance.Options.UseBackColor = true;
            this.panelFullDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFullDates.Location = new System.Drawing.Point(57, 267);
            this.panelFullDates.Name = "panelFullDates";
            this.panelFullDates.Size = new System.Drawing.Size(505, 260);
            this.panelFullDates.TabIndex = 58;
            // 
            // panelLiteDates
            // 
            this.panelLiteDates.Appearance.BackColor = System.Drawing.Color.White;
            this.panelLiteDates.Appearance.Options.UseBackColor = true;
            this.panelLiteDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelLiteDates.Controls.Add(this.labelControl9);
            this.panelLiteDates.Controls.Add(this.labelControl6);
            this.panelLiteDates.Controls.Add(this.deProjectEndDate);
            this.panelLiteDates.Controls.Add(this.labelControl12);
            this.panelLiteDates.Controls.Add(this.deProjectStartDate);
            this.panelLiteDates.Controls.Add(this.labelControl16);
            this.panelLiteDates.Location = new System.Drawing.Point(57, 547);
            this.panelLiteDates.Name = "panelLiteDates";
            this.panelLiteDates.Size = new System.Drawing.Size(505, 26);
            this.panelLiteDates.TabIndex = 60;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(479, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(6, 13);
            this.labelControl9.TabIndex = 57;
            this.labelControl9.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(317, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(6, 13);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "*";
            // 
            // deProjectEndDate
            // 
            this.deProjectEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deProjectEndDate.EditValue = null;
            this.deProjectEndDate.Location = new System.Drawing.Point(353, 3);
            this.deProjectEndDate.Name = "deProjectEndDate";
            this.deProjectEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deProjectEndDate.Properties.DisplayFormat.FormatString = "d MMMM yyy";
            this.deProjectEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProjectEndDate.Properties.EditFormat.FormatString = "d MMMM yyy";
            this.deProjectEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProjectEndDate.Properties.HideSelection = false;
            this.deProjectEndDate.Properties.Mask.EditMask = "d MMMM yyy";
            this.deProjectEndDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deProjectEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deProjectEndDate.Size = new System.Drawing.Size(120, 20);
            this.deProjectEndDate.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Location = new System.Drawing.Point(179, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(5, 13);
            this.labelControl12.TabIndex = 56;
            this.labelControl12.Text = "с";
            // 
            // deProjectStartDate
            // 
            this.deProjectStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deProjectStartDate.EditValue = null;
            this.deProjectStartDate.Location = new System.Drawing.Point(191, 3);
            this.deProjectStartDate.Name = "deProjectStartDate";
            this.deProjectStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deProjectStartDate.Properties.DisplayFormat.FormatString = "d MMMM yyy";
            this.deProjectStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProjectStartDate.Properties.EditFormat.FormatString = "d MMMM yyy";
            this.deProjectStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deProjectStartDate.Properties.HideSelection = false;
            this.deProjectStartDate.Properties.Mask.EditMask = "d MMMM yyy";
            this.deProjectStartDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deProjectStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deProjectStartDate.Size = new System.Drawing.Size(120, 20);
            this.deProjectStartDate.TabIndex = 10;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl16.Appearance.Options.UseBackColor = true;
            this.labelControl16.Location = new System.Drawing.Point(335, 6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(12, 13);
            this.labelControl16.TabIndex = 55;
            this.labelControl16.Text = "по";
            // 
            // rbLiteEditDate
            // 
            this.rbLiteEditDate.AutoSize = true;
            this.rbLiteEditDate.BackColor = System.Drawing.Color.White;
            this.rbLiteEditDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbLiteEditDate.Location = new System.Drawing.Point(57, 531);
            this.rbLiteEditDate.Name = "rbLiteEditDate";
            this.rbLiteEditDate.Size = new System.Drawing.Size(306, 17);
            this.rbLiteEditDate.TabIndex = 9;
            this.rbLiteEditDate.Tag = "2";
            this.rbLiteEditDate.Text = "2.Указание даты начала и завершения закупки:";
            this.rbLiteEditDate.UseVisualStyleBackColor = false;
            this.rbLiteEditDate.CheckedChanged += new System.EventHandler(this.rbTypeEditDate);
            // 
            // rbFullEditDate
            // 
            this.rbFullEditDate.AutoSize = true;
            this.rbFullEditDate.BackColor = System.Drawing.Color.White;
            this.rbFullEditDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbFullEditDate.Location = new System.Drawing.Point(57, 244);
            this.rbFullEditDate.Name = "rbFullEditDate";
            this.rbFullEditDate.Size = new System.Drawing.Size(254, 17);
            this.rbFullEditDate.TabIndex = 8;
            this.rbFullEditDate.Tag = "1";
            this.rbFullEditDate.Text = "1. Указание данных закупки поэтапно:";
            this.rbFullEditDate.UseVisualStyleBackColor = false;
            this.rbFullEditDate.CheckedChanged += new System.EventHandler(this.rbTypeEditDate);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = WizzardImages.ProjectWizzard_3;
            this.pictureEdit4.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit4.TabIndex = 3;
            // 
            // tp3
            // 
            this.tp3.Controls.Add(this.pictureEdit16);
            this.tp3.Controls.Add(this.pictureEdit17);
            this.tp3.Controls.Add(this.pictureEdit12);
            this.tp3.Controls.Add(this.pictureEdit13);
            this.tp3.Controls.Add(this.pictureEdit14);
            this.tp3.Controls.Add(this.pictureEdit9);
            this.tp3.Controls.Add(this.pictureEdit10);
            this.tp3.Controls.Add(this.pictureEdit11);
            this.tp3.Controls.Add(this.pictureEdit8);
            this.tp3.Controls.Add(this.pictureEdit7);
            this.tp3.Controls.Add(this.peSMPInfo);
            this.tp3.Controls.Add(this.labelControl4);
            this.tp3.Controls.Add(this.labelControl2);
            this.tp3.Controls.Add(this.chkPreferenceRusBel);
            this.tp3.Controls.Add(this.chkPreferenceInvalid);
            this.tp3.Controls.Add(this.chkPreferenceCriminal);
            this.tp3.Controls.Add(this.gcLots);
            this.tp3.Controls.Add(this.btnDelGood);
            this.tp3.Controls.Add(this.btnLotDelete);
            this.tp3.Controls.Add(this.btnGoodEdit);
            this.tp3.Controls.Add(this.btnAddLot);
            this.tp3.Controls.Add(this.btnAddGoods);
            this.tp3.Controls.Add(this.btnEditLot);
            this.tp3.Controls.Add(this.pictureEdit5);
            this.tp3.Name = "tp3";
            this.tp3.Size = new System.Drawing.Size(619, 616);
            this.tp3.Text = "3";
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit16.Location = new System.Drawing.Point(507, 456);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit16.TabIndex = 124;
            this.pictureEdit16.Tag = "22";
            this.pictureEdit16.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit17
            // 
            this.pictureEdit17.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit17.Location = new System.Drawing.Point(479, 456);
            this.pictureEdit17.Name = "pictureEdit17";
            this.pictureEdit17.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit17.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit17.TabIndex = 123;
            this.pictureEdit17.Tag = "21";
            this.pictureEdit17.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit12.Location = new System.Drawing.Point(479, 503);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit12.TabIndex = 122;
            this.pictureEdit12.Tag = "34";
            this.pictureEdit12.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit13.Location = new System.Drawing.Point(507, 503);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit13.TabIndex = 121;
            this.pictureEdit13.Tag = "35";
            this.pictureEdit13.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit14.Location = new System.Drawing.Point(535, 503);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit14.TabIndex = 120;
            this.pictureEdit14.Tag = "36";
            this.pictureEdit14.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit9.Location = new System.Drawing.Point(479, 481);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit9.TabIndex = 119;
            this.pictureEdit9.Tag = "31";
            this.pictureEdit9.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit10.Location = new System.Drawing.Point(507, 481);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit10.TabIndex = 118;
            this.pictureEdit10.Tag = "32";
            this.pictureEdit10.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit11.Location = new System.Drawing.Point(535, 481);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit11.TabIndex = 117;
            this.pictureEdit11.Tag = "33";
            this.pictureEdit11.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit8.Location = new System.Drawing.Point(479, 418);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit8.TabIndex = 116;
            this.pictureEdit8.Tag = "11";
            this.pictureEdit8.Click += new System.EventHandler(this.info_Click);
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit7.Location = new System.Drawing.Point(507, 418);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit7.TabIndex = 115;
            this.pictureEdit7.Tag = "12";
            this.pictureEdit7.Click += new System.EventHandler(this.info_Click);
            // 
            // peSMPInfo
            // 
            this.peSMPInfo.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.peSMPInfo.Location = new System.Drawing.Point(535, 418);
            this.peSMPInfo.Name = "peSMPInfo";
            this.peSMPInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peSMPInfo.Properties.Appearance.Options.UseBackColor = true;
            this.peSMPInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peSMPInfo.Size = new System.Drawing.Size(22, 22);
            this.peSMPInfo.TabIndex = 114;
            this.peSMPInfo.Tag = "13";
            this.peSMPInfo.Click += new System.EventHandler(this.info_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(72, 509);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(406, 13);
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "предложения о поставке товаров российского и белорусского происхождения.";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(72, 440);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(183, 13);
            this.labelControl2.TabIndex = 112;
            this.labelControl2.Text = "уголовно-исполнительной системы.";
            // 
            // chkPreferenceRusBel
            // 
            this.chkPreferenceRusBel.Location = new System.Drawing.Point(52, 484);
            this.chkPreferenceRusBel.Name = "chkPreferenceRusBel";
            this.chkPreferenceRusBel.Properties.Caption = "Преференции участникам размещения заказов, заявки которых содержат";
            this.chkPreferenceRusBel.Size = new System.Drawing.Size(505, 19);
            this.chkPreferenceRusBel.TabIndex = 111;
            // 
            // chkPreferenceInvalid
            // 
            this.chkPreferenceInvalid.Location = new System.Drawing.Point(52, 459);
            this.chkPreferenceInvalid.Name = "chkPreferenceInvalid";
            this.chkPreferenceInvalid.Properties.Caption = "Предоставление преимуществ организациям инвалидов.";
            this.chkPreferenceInvalid.Size = new System.Drawing.Size(505, 19);
            this.chkPreferenceInvalid.TabIndex = 110;
            // 
            // chkPreferenceCriminal
            // 
            this.chkPreferenceCriminal.Location = new System.Drawing.Point(52, 416);
            this.chkPreferenceCriminal.Name = "chkPreferenceCriminal";
            this.chkPreferenceCriminal.Properties.Caption = "Предоставление преимуществ учреждениям и предприятиям";
            this.chkPreferenceCriminal.Size = new System.Drawing.Size(505, 19);
            this.chkPreferenceCriminal.TabIndex = 109;
            // 
            // btnDelGood
            // 
            this.btnDelGood.Enabled = false;
            this.btnDelGood.Location = new System.Drawing.Point(460, 387);
            this.btnDelGood.Name = "btnDelGood";
            this.btnDelGood.Size = new System.Drawing.Size(97, 23);
            this.btnDelGood.TabIndex = 13;
            this.btnDelGood.Text = "Удалить товар";
            this.btnDelGood.Click += new System.EventHandler(this.btnDeleteGood_Click);
            // 
            // btnLotDelete
            // 
            this.btnLotDelete.Location = new System.Drawing.Point(460, 300);
            this.btnLotDelete.Name = "btnLotDelete";
            this.btnLotDelete.Size = new System.Drawing.Size(97, 23);
            this.btnLotDelete.TabIndex = 10;
            this.btnLotDelete.Text = "Удалить лот";
            this.btnLotDelete.Click += new System.EventHandler(this.btnLotDelete_Click);
            // 
            // btnGoodEdit
            // 
            this.btnGoodEdit.Enabled = false;
            this.btnGoodEdit.Location = new System.Drawing.Point(460, 358);
            this.btnGoodEdit.Name = "btnGoodEdit";
            this.btnGoodEdit.Size = new System.Drawing.Size(97, 23);
            this.btnGoodEdit.TabIndex = 12;
            this.btnGoodEdit.Text = "Изменить товар";
            this.btnGoodEdit.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnAddLot
            // 
            this.btnAddLot.Location = new System.Drawing.Point(460, 242);
            this.btnAddLot.Name = "btnAddLot";
            this.btnAddLot.Size = new System.Drawing.Size(97, 23);
            this.btnAddLot.TabIndex = 8;
            this.btnAddLot.Text = "Добавить лот";
            this.btnAddLot.Click += new System.EventHandler(this.btnAddLot_Click);
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.Location = new System.Drawing.Point(460, 329);
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Size = new System.Drawing.Size(97, 23);
            this.btnAddGoods.TabIndex = 11;
            this.btnAddGoods.Text = "Добавить товар";
            this.btnAddGoods.Click += new System.EventHandler(this.btnAddGoods_Click);
            // 
            // btnEditLot
            // 
            this.btnEditLot.Location = new System.Drawing.Point(460, 271);
            this.btnEditLot.Name = "btnEditLot";
            this.btnEditLot.Size = new System.Drawing.Size(97, 23);
            this.btnEditLot.TabIndex = 9;
            this.btnEditLot.Text = "Изменить лот";
            this.btnEditLot.Click += new System.EventHandler(this.btnEditLot_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = WizzardImages.ProjectWizzard_5;
            this.pictureEdit5.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.ShowMenu = false;
            this.pictureEdit5.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit5.TabIndex = 4;
            // 
            // tp4
            // 
            this.tp4.Controls.Add(this.gcReq);
            this.tp4.Controls.Add(this.ceSaveAsDraft);
            this.tp4.Controls.Add(this.pictureEdit6);
            this.tp4.Name = "tp4";
            this.tp4.Size = new System.Drawing.Size(619, 616);
            this.tp4.Text = "4";
            // 
            // gcReq
            // 
            this.gcReq.Location = new System.Drawing.Point(55, 147);
            this.gcReq.MainView = this.gvReq;
            this.gcReq.Name = "gcReq";
            this.gcReq.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemMemoEdit1});
            this.gcReq.Size = new System.Drawing.Size(512, 403);
            this.gcReq.TabIndex = 7;
            this.gcReq.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReq});
            // 
            // gvReq
            // 
            this.gvReq.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn7});
            this.gvReq.GridControl = this.gcReq;
            this.gvReq.Name = "gvReq";
            this.gvReq.OptionsBehavior.Editable = false;
            this.gvReq.OptionsView.RowAutoHeight = true;
            this.gvReq.OptionsView.ShowGroupPanel = false;
            this.gvReq.OptionsView.ShowIndicator = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Заполненность";
            this.gridColumn6.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn6.FieldName = "IsFilled";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 31;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
            this.repositoryItemImageComboBox1.LargeImages = this.ilFilledStatus;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Наименование";
            this.gridColumn5.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn5.FieldName = "Name";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 239;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Значение";
            this.gridColumn7.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn7.FieldName = "Value";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 238;
            // 
            // ceSaveAsDraft
            // 
            this.ceSaveAsDraft.Location = new System.Drawing.Point(53, 564);
            this.ceSaveAsDraft.Name = "ceSaveAsDraft";
            this.ceSaveAsDraft.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ceSaveAsDraft.Properties.Appearance.Options.UseBackColor = true;
            this.ceSaveAsDraft.Properties.Caption = "";
            this.ceSaveAsDraft.Size = new System.Drawing.Size(19, 19);
            this.ceSaveAsDraft.TabIndex = 6;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = WizzardImages.ProjectWizzard_6;
            this.pictureEdit6.Location = new System.Drawing.Point(-1, 0);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Size = new System.Drawing.Size(620, 616);
            this.pictureEdit6.TabIndex = 5;
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit15.EditValue = global::Consulting.Properties.Resources.peInfo;
            this.pictureEdit15.Location = new System.Drawing.Point(538, 338);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit15.Properties.ShowMenu = false;
            this.pictureEdit15.Size = new System.Drawing.Size(22, 22);
            this.pictureEdit15.TabIndex = 108;
            this.pictureEdit15.Tag = "51";
            this.pictureEdit15.Visible = false;
            this.pictureEdit15.Click += new System.EventHandler(this.info_Click);
            // 
            // formWizardCreate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(624, 658);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tcWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formWizardCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мастер создания проекта закупки";
            this.Load += new System.EventHandler(this.formWizardCreate_Load);
            this.Move += new System.EventHandler(this.formWizardCreate_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formWizardCreate_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcWizard)).EndInit();
            this.tcWizard.ResumeLayout(false);
            this.tpStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tp1.ResumeLayout(false);
            this.tp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pe2_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe2_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcNewProject)).EndInit();
            this.tcNewProject.ResumeLayout(false);
            this.tpNew.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk237.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMP.Properties)).EndInit();
            this.tpDraft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDraft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDraft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.tp2.ResumeLayout(false);
            this.tp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luNomenclature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSumInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePurcahseLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifierPopUpContainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifierPopUpControl)).EndInit();
            this.QualifierPopUpControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlQualifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luQualifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmNamePurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeliveryPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStartAmmountContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.tp2_1.ResumeLayout(false);
            this.tp2_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFullDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLiteDates)).EndInit();
            this.panelLiteDates.ResumeLayout(false);
            this.panelLiteDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deProjectStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.tp3.ResumeLayout(false);
            this.tp3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peSMPInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceRusBel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceInvalid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreferenceCriminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            this.tp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSaveAsDraft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
