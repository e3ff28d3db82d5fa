/*
 * Controls the purchase-project form's ribbon, its saving and its setup on load. ShowHeaderButton
 * shows, hides, enables and disables the ribbon buttons for the selected tab of tcComplaint and
 * for the user's edit permission. The Add, Edit, View and Delete click handlers hand off to a
 * different action method for each tab index, and most of them then call ShowHeaderButton again so
 * the buttons match the new row counts. Saving runs from btnSave through acSave: it checks the
 * input, opens a required-fields dialog, checks sync with the server if the project is shared,
 * then saves locally and pushes to the server. On load, the editors are either made read-only or
 * wired to OnChange, which sets NeedSave, and changing the purchase type reloads the field lists
 * and date panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Drawing.Imaging;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using CyraTia;
using CyviRix;
using System.Data.SQLite;
using KS.Gantt;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraEditors.Controls;
using Consulting.Sync;
using Consulting.UserControls;

namespace Consulting
{
    public partial class formPurchaseProject : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Called after add, delete and good actions to bring the ribbon back in line with the
        /// data. The switch first sets visibility and row-based enabled state, then the final block
        /// resets enabled state from flag_can_edit.
        /// </summary>
        private void ShowHeaderButton()
        {

            // Tab index mapping used here and in the click handlers: 3 is lots, 4 is attachments,
            // 5 is documents in the purchase, 6 is commission members and 7 only offers View. Tabs
            // 0 to 2 hide every main button, and any other index leaves the buttons as they were.
            switch (tcComplaint.SelectedTabPageIndex)
            {
                case 0:
                case 1:
                case 2:
                    rpgGoodAction.Visible = false;
                    
                    btnAdd.Visibility = BarItemVisibility.Never;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnView.Visibility = BarItemVisibility.Never;
                    btnDelete.Visibility = BarItemVisibility.Never;
                    btnExport.Visibility = BarItemVisibility.Never;
                    break;
                case 3: //Лоты
                    rpgGoodAction.Visible = true;
                    btnAdd.Visibility = BarItemVisibility.Always;
                    btnEdit.Visibility = BarItemVisibility.Always;
                    btnView.Visibility = BarItemVisibility.Never;
                    btnDelete.Visibility = BarItemVisibility.Always;
                    btnExport.Visibility = BarItemVisibility.Never;

                    // The lots grid has a master view named gvLots and a detail view named
                    // gvGoods. The focused view is told apart by comparing its Name string, and a
                    // null focused view is handled like the master view.
                    if (gcLots.FocusedView == null || gcLots.FocusedView.Name == "gvLots")
                    {
                        // With no lots, or no focused view, every lot and good button is disabled.
                        // With at least one lot, a good can be added, but editing or deleting a
                        // good needs the goods detail view to be focused.
                        if (gcLots.FocusedView == null || gvLots.RowCount == 0)
                        {
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                            btnAddGood.Enabled = false;
                            btnEditGood.Enabled = false;
                            btnDeleteGood.Enabled = false;
                        }
                        else
                        {
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnAddGood.Enabled = true;
                            btnEditGood.Enabled = false;
                            btnDeleteGood.Enabled = false;
                        }
                    }
                    else
                        if (gcLots.FocusedView.Name == "gvGoods")
                        {
                            btnDelete.Enabled = true;
                            btnEdit.Enabled = true;

                            if (gcLots.FocusedView.RowCount > 0)
                            {
                                btnEditGood.Enabled = true;
                                btnDeleteGood.Enabled = true;
                            }
                            else
                            {
                                btnEditGood.Enabled = false;
                                btnDeleteGood.Enabled = false;
                            }
                        }
                        else
                        {
                            btnEditGood.Enabled = false;
                            btnDeleteGood.Enabled = false;

                        }
                    break;
                case 6:
                    rpgGoodAction.Visible = false;
                    btnAdd.Visibility = BarItemVisibility.Always;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnView.Visibility = BarItemVisibility.Never;
                    btnDelete.Visibility = BarItemVisibility.Always;
                    btnExport.Visibility = BarItemVisibility.Never; 

                    // Commission members can only be added or deleted. Delete is enabled only when
                    // the members grid has rows.
                    if (gvComMembers.RowCount > 0)
                    {
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                    else
                    {
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    break;
                case 4:	//Документы
                    rpgGoodAction.Visible = false;
                    btnAdd.Visibility = BarItemVisibility.Always;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnView.Visibility = BarItemVisibility.Always;
                    btnDelete.Visibility = BarItemVisibility.Always;
                    btnExport.Visibility = BarItemVisibility.Always; 
                    // View, Delete and Export on the attachments tab need at least one attachment
                    // row.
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
                case 5:	//Документы в закупке
                    rpgGoodAction.Visible = false;
                    btnAdd.Visibility = BarItemVisibility.Always;
                    btnEdit.Visibility = BarItemVisibility.Always;
                    btnView.Visibility = BarItemVisibility.Never;
                    btnDelete.Visibility = BarItemVisibility.Always;
                    btnExport.Visibility = BarItemVisibility.Always; 
                    // Edit, Delete and Export on the documents-in-purchase tab need at least one
                    // row in gvDocumentToComplaint.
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
                case 7:
                    rpgGoodAction.Visible = false;
                    btnAdd.Visibility = BarItemVisibility.Never;
                    btnEdit.Visibility = BarItemVisibility.Never;
                    btnView.Visibility = BarItemVisibility.Always;
                    btnDelete.Visibility = BarItemVisibility.Never;
                    btnExport.Visibility = BarItemVisibility.Never; 
                    break;
            }

            // These seven buttons end up enabled exactly when flag_can_edit is true, whatever the
            // switch set above. btnView and btnExport are not touched here and keep their
            // row-based state.
            if (flag_can_edit)
            {
                btnSave.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnAddGood.Enabled = true;
                btnEditGood.Enabled = true;
                btnDeleteGood.Enabled = true;
            }
            else 
            {
                btnSave.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnAddGood.Enabled = false;
                btnEditGood.Enabled = false;
                btnDeleteGood.Enabled = false;
            }
        }
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            acComplaintCancel();
        }
        private void btnLargeSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            acSave();
        }
        /// <summary>
        /// Gate for every save: if NotError is false, nothing is saved and ListErrorDate's text is
        /// shown instead. Otherwise getParam fills filledField, and the required-fields dialog gets
        /// the query, those fields and the purchase type.
        /// </summary>
        private void acSave()
        {
            if (NotError)
            {
                filledField = getParam();
                formRequirementFields cp = new formRequirementFields();
                cp.initPurchaseSave(query, filledField, purchaseTypeID);
                cp.Text = "Сохранение проекта";
                cp.ceIsDraft.Visible = true;
                cp.btnSave.Text = "Сохранить";


                // Saving goes ahead only if the dialog returns OK. Cancelling leaves both the
                // local and the server data unchanged.
                if (cp.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
                {
                    db_sync_local2global globalsave = new db_sync_local2global();
                    globalsave.ID = this.PurchaseID;
                    globalsave.SOT = ObjectType.Customer;
                    globalsave.flagfirstadd = false;
                    
                    bool isSync = false;
                    // The server check runs only when the user belongs to a group (GroupID > 0)
                    // and this purchase is shared. If CheckBeforeSave reports stale data or
                    // missing rights, the method returns before anything, local data included, is
                    // written.
                    if (UserControlBase.GroupID > 0 && CheckSync.CheckIsShared(ObjectType.Customer, PurchaseID))
                    {
                        db_sync_local2global.ErrorSync ef = globalsave.CheckBeforeSave();
                        if (ef == db_sync_local2global.ErrorSync.DateNotIsActual)
                        {
                            MessageBox.Show("Информация на сервере была изменена с момента последней синхронизации. Синхронизируйте сведения перед изменением.");
                            return;
                        }
                        if (ef == db_sync_local2global.ErrorSync.HaveNotPermissons)
                        {
                            MessageBox.Show("У Вас нет прав на изменения информации о проекте.");
                            return;
                        }
                        isSync = true;
                        
                    }
                    

                    // The purchase is saved first, then its lots. Only after both does SaveToDB
                    // push this PurchaseID, as a Customer object, to the server.
                    acPurchaseSave();
                    acSaveLot();

                    if (isSync)
                    {
                        globalsave.SaveToDB();
                    }
                    
                    // Refreshes the shared user control once the local save is done, whether or
                    // not a sync took place.
                    UserControlBase.ucb.update();
                    
                }
            }
            else
            {
                MessageBox.Show(ListErrorDate(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A permission check runs before acSave, because acSave itself does not check
            // flag_can_edit.
            if (!flag_can_edit)
            {
                MessageBox.Show("У Вас нет прав на изменение этого проекта");
                return;
            }

            // The date order is checked only in lite date mode, and equal dates pass. A start one
            // day after the end is rejected. In full date mode this check is skipped.
            if (rbLiteEditDate.Checked && deProjectStartDate.DateTime > deProjectEndDate.DateTime)
            {
                MessageBox.Show("Некорректный временной период!");
                return;
            }

            acSave();
        }

        /// <summary>
        /// Tabs 0 to 2 and 7 have no add action, so clicking only refreshes the ribbon.
        /// </summary>
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (tcComplaint.SelectedTabPageIndex)
            {
                case 3:
                    acAddLot();
                    break;
                case 4:	//Документы
                    acAttachmentAdd();
                    break;
                case 5:	//шаблоны документов
                    acTemplateAdd();
                    break;
                case 6:
                    acAddComissionMember();
                    break;
            }
            ShowHeaderButton();
        }

        /// <summary>
        /// Unlike add and delete, this does not call ShowHeaderButton afterwards. The attachments
        /// tab (4) has no edit action.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (tcComplaint.SelectedTabPageIndex)
            {
                case 3:
                    DMClick();
                    break;
                case 4:	//Документы
                    break;
                case 5:
                    EditTemplate();
                    break;
            }
        }

        /// <summary>
        /// Viewing is handled only on the attachments tab and the example tab (7). Other tabs
        /// ignore the click.
        /// </summary>
        private void btnView_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (tcComplaint.SelectedTabPageIndex)
            {
                case 4:	//Документы
                    acAttachView();
                    break;
                case 7:
                    acExampleView();
                    break;
            }
        }

        private void acExampleView()
        {        
        }



        /// <summary>
        /// Sends the delete to the tab's own action, then recounts rows so the buttons turn off
        /// once a grid is empty.
        /// </summary>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (tcComplaint.SelectedTabPageIndex)
            {
                case 3:
                    acDeleteLot();
                    break;
                case 4:	//Документы
                    acAttachDel();
                    break;
                case 5:
                    acTemplateDel();
                    break;
                case 6:
                    DeleteComissionMember();
                    break;
            }
            ShowHeaderButton();
        }

        /// <summary>
        /// Adds a good to the focused lot and refreshes the ribbon so good edit and delete reflect
        /// the new row count.
        /// </summary>
        private void btnAddGood_ItemClick(object sender, ItemClickEventArgs e)
        {
            acGoodAdd();
            ShowHeaderButton();
        }

        /// <summary>
        /// Edits the focused good. The ribbon is not refreshed afterwards.
        /// </summary>
        private void btnEditGood_ItemClick(object sender, ItemClickEventArgs e)
        {
            DMClickGoods();
        }

        /// <summary>
        /// Deletes the focused good, then refreshes the ribbon so good edit and delete are disabled
        /// if no goods remain.
        /// </summary>
        private void btnDeleteGood_ItemClick(object sender, ItemClickEventArgs e)
        {
            acDeleteGood();
            ShowHeaderButton();
        }



        /// <summary>
        /// Sets up the form for the current user's rights: read-only mode locks the editors and
        /// removes the editing handlers, and edit mode wires change tracking.
        /// </summary>
        private void formPurchaseProject_Load(object sender, EventArgs e)
        {
            if (!flag_can_read)
            {
                MessageBox.Show("Вы не имеете прав на просмотр этого проекта!");
                this.Close();
            }

            // Detaching the double-click and button-click handlers stops the grids and the
            // secretary, deputy chairman and chairman pickers from opening their editors in
            // read-only mode.
            if (!flag_can_edit)
            {
                gvGoods.DoubleClick -= gvGoods_DoubleClick;
                gvLots.DoubleClick -= gvLots_DoubleClick;
                gcAttachment.DoubleClick -= gcAttachment_DoubleClick;

                beSecretary.ButtonClick -= beSecretary_ButtonClick;
                beDeputyChairman.ButtonClick -= beDeputyChairman_ButtonClick;
                beChairman.ButtonClick -= beChairman_ButtonClick;

                // The project's editable fields. The edit branch below repeats the same list, so a
                // field added to one list should be added to the other as well.
                Control[] cs = { 
                                   edStartAmmountContract, 
                                   edFinishAmmountContract, 
                                   rbQualifier,
                                   rbSimpleQualifier,
                                   luQualifier,
                                   cbeFinancingSource, 
                                   cbeCurrency, 
                                   ceTenderLink,
                                   mmNamePurchase,
                                   luPurchaseType,
                                    edStatePurchase,
                                    mmOtherConditions,
                                    mmAttraction,
                                    mmOrderPriceFormation,
mmPreferences,
mmObligationOfContract,
mmOrderReceiptCompetitionDocumentation,
mmStructureCompetitionRequest,
mmRequestToCompetitor,
mmConditionsContract,
                           chkSMP,
                 teDeliveryPlace,
                 chkOneSupplierConsiderationOfDemands,
                 chkOneSupplierDemandsAcceptance,
                                   rbLiteEditDate,
                                   rbFullEditDate,
                                   chk237,
                                   deProjectEndDate,
                                   deProjectStartDate,
                                   chkPreferenceRusBel,
                                   chkPreferenceInvalid,
                                   chkPreferenceCriminal,luNomenclature
                               };
                // The first matching type check wins, so any TextEdit-derived editor (memo,
                // lookup, combo box and date editors among them) is made read-only by the TextEdit
                // branch. Check editors get their own branch, and WinForms radio buttons are
                // disabled.
                foreach (Control c in cs)
                {
                    if (c is TextEdit)
                        (c as TextEdit).Properties.ReadOnly = true;
                    else if (c is RadioButton)
                        (c as RadioButton).Enabled = false;
                    else if (c is LookUpEdit)
                        (c as LookUpEdit).Properties.ReadOnly = true;
                    else if (c is ComboBoxEdit)
                        (c as ComboBoxEdit).Enabled = false;
                    else if (c is MemoEdit)
                        (c as MemoEdit).Properties.ReadOnly = true;
                    else if (c is ComboBoxEdit)
                        (c as ComboBoxEdit).Properties.ReadOnly = true;
                    else if (c is CheckEdit)
                        (c as CheckEdit).Properties.ReadOnly = true;
                    else if (c is DateEdit)
                        (c as DateEdit).Properties.ReadOnly = true;
                    // The qualifier popup container is disabled here and in the edit branch, so it
                    // is off in both modes.
                    QualifierPopUpContainer.Enabled = false;
                }
                // The full-date panel is disabled as a whole so its date editors cannot be changed
                // in read-only mode.
                panelFullDates.Enabled = false;
            }
            else
            {
                Control[] cs = { 
                                   edStartAmmountContract, 
                                   edFinishAmmountContract, 
                                   rbQualifier,
                                   rbSimpleQualifier,
                                   luQualifier,
                                   cbeFinancingSource, 
                                   cbeCurrency, 
                                   ceTenderLink,
                                   mmNamePurchase,
                                   luPurchaseType,
                                    edStatePurchase,
                                    mmOtherConditions,
                                    mmAttraction,
                                    mmOrderPriceFormation,
mmPreferences,
mmObligationOfContract,
mmOrderReceiptCompetitionDocumentation,
mmStructureCompetitionRequest,
mmRequestToCompetitor,
mmConditionsContract,
                 chkSMP,
                 teDeliveryPlace,
                 chkOneSupplierConsiderationOfDemands,
                 chkOneSupplierDemandsAcceptance,
                                   rbLiteEditDate,
                                   rbFullEditDate,
                                   chk237,
                                   deProjectEndDate,
                                   deProjectStartDate,
                                   chkPreferenceRusBel,
                                   chkPreferenceInvalid,
                                   chkPreferenceCriminal,
                                   luNomenclature
                               };

                // Every listed control reports changes to OnChange, which sets NeedSave.
                // TextEdit-derived editors use EditValueChanged through the first branch, and
                // radio buttons use CheckedChanged.
                foreach (Control c in cs)
                {
                    if (c is TextEdit)
                        (c as TextEdit).EditValueChanged += new EventHandler(OnChange);
                    else if (c is RadioButton)
                        (c as RadioButton).CheckedChanged += new EventHandler(OnChange);
                    else if (c is LookUpEdit)
                        (c as LookUpEdit).EditValueChanged += new EventHandler(OnChange);
                    else if (c is ComboBoxEdit)
                        (c as ComboBoxEdit).EditValueChanged += new EventHandler(OnChange);
                    else if (c is MemoEdit)
                        (c as MemoEdit).EditValueChanged += new EventHandler(OnChange);
                    else if (c is ComboBoxEdit)
                        (c as ComboBoxEdit).EditValueChanged += new EventHandler(OnChange);
                    else if (c is CheckEdit)
                        (c as CheckEdit).EditValueChanged += new EventHandler(OnChange);
                    else if (c is DateEdit)
                        (c as DateEdit).EditValueChanged += new EventHandler(OnChange);
                    QualifierPopUpContainer.Enabled = false;
                }
            }

            // For a qualifier ID greater than 5, the full qualifier option is selected instead of
            // the simple one.
            if (qualifierID > 5) rbQualifier.Checked = true;

            // The popup is 300 px wider than its container and shifted 150 px left, so it sticks
            // out equally on both sides. For a container 400 px wide at Left 100, it is 700 px
            // wide at Left -50, and its height is always 194.
            QualifierPopUpControl.Size = new Size(QualifierPopUpContainer.Width + 300, 194);
            QualifierPopUpControl.Left = QualifierPopUpContainer.Left - 150;

        }
        #region Параметры нужно ли сохранять
        /// <summary>
        /// Изменили - указываем нужно-ли сохранять
        /// </summary>
        public void OnChange(object sender, EventArgs e)
        {
            // Sets the flag only. Nothing in this code clears it.
            NeedSave = true;
        }
        #endregion

        /// <summary>
        /// Вызов формы информации
        /// </summary>
        private void peSumInfo_Click(object sender, EventArgs e)
        {
            // Opens a modeless information window owned by this form at the mouse position.
            // Argument 0 picks the content for the sum information, and the SMP icon below passes
            // 1.
            formInfo fi = new formInfo();
            fi.Owner = this;
            fi.location = Cursor.Position;
            fi.acInitData(0);
            fi.Show(this);
        }

        private void tlQualifier_DoubleClick(object sender, EventArgs e)
        {
            // Opens the request documentation form as a modal dialog for this purchase and the
            // focused qualifier node, passing the node's ID as a string.
            formRequestAuctionDocumentation frqa = new formRequestAuctionDocumentation(query, PurchaseID, tlQualifier.FocusedNode["ID"].ToString());
            frqa.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

        private void peSMPInfo_Click(object sender, EventArgs e)
        {
            // Same as the sum information window, but acInitData gets 1 for the SMP information.
            formInfo fi = new formInfo();
            fi.Owner = this;
            fi.location = Cursor.Position;
            fi.acInitData(1);
            fi.Show(this);
        }

        private void gcExample_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the print form for the focused example row. Any exception, such as
                // GetFocusedDataRow returning null when no row is focused, is swallowed and no
                // form opens.
                formDocumentPrint fdp = new formDocumentPrint(query, 2, gvExample.GetFocusedDataRow()["ID"].ToString(), organizationID, templateTypes.example);
                fdp.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            }
            catch { }
        }



        private void formPurchaseProject_Move(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Both date-mode radio buttons share this handler. The handler returns early for the
        /// button being unchecked, so it acts only for the newly checked one and reads the mode
        /// from that button's Tag.
        /// </summary>
        private void rbTypeEditDate(object sender, EventArgs e)
        {
            RadioButton rb = (sender as RadioButton);
            if (!rb.Checked) return;

            DateEditTypeID = Convert.ToInt32(rb.Tag);

            FieldListUpdate();
        }
        private void FieldListUpdate()
        {
            // Mode 1 loads the field lists for the current purchase type and enables only the
            // full-date panel. Any other mode loads the lists for type 0 and enables only the
            // lite-date panel.
            if (DateEditTypeID == 1)
            {
                fields = cPurchaseFields.getFieldList(purchaseTypeID, true);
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

        /// <summary>
        /// Reloads everything that depends on the purchase type. Exceptions are swallowed,
        /// including the one thrown when EditValue is null and ToString is called on it.
        /// </summary>
        private void luPurchaseType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (luPurchaseType.EditValue.ToString() != "")
                {

                    purchaseTypeID = Convert.ToInt32(luPurchaseType.EditValue);
                    // The start amount feeds getPanelDates. Text that is not a number is treated
                    // as 0.
                    double startAmount;
                    if (!double.TryParse(edStartAmmountContract.Text, out startAmount))
                        startAmount = 0;

                    FieldListUpdate();

                    // Passes panelFullDates by reference so getPanelDates can rebuild the
                    // full-date panel for the new type and amount.
                    cPurchaseFields.getPanelDates(purchaseTypeID, ref panelFullDates, startAmount, this);

                    // Resetting this flag before fillPurchasePage makes the purchase page refill
                    // for the new type.
                    purchasePageFilled = false;


                    //parent editval проставляется сразу же после того, как editval задается вручную (т.е. не из кода)
                    //отписались от события и пробросили руками
                    luPurchaseType.EditValueChanged -= new EventHandler(luPurchaseType_EditValueChanged);
                    fillPurchasePage();
                    luPurchaseType.EditValueChanged += new EventHandler(luPurchaseType_EditValueChanged);

                    // Type 5 forces lite date mode and the simple qualifier, and disables the
                    // full-date and qualifier options. Every other type selects full date mode and
                    // enables the qualifier controls again.
                    if (purchaseTypeID == 5)
                    {
                        rbFullEditDate.Enabled = false;
                        rbLiteEditDate.Checked = true;
                        rbQualifier.Enabled = false;
                        tlQualifier.Enabled = false;
                        rbSimpleQualifier.Checked = true;
                    }
                    else
                    {
                        rbFullEditDate.Enabled = true;
                        rbFullEditDate.Checked = true;
                        rbQualifier.Enabled = true;
                        tlQualifier.Enabled = true;

                    }

                    // The tender link checkbox and its label are enabled only for purchase type 1.
                    if (purchaseTypeID == 1)
                    {
                        ceTenderLink.Enabled = true;
                        lblPurchaseLink.Enabled = true;
                    }
                    else
                    {
                        ceTenderLink.Enabled = false;
                        lblPurchaseLink.Enabled = false;
                    }

                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Rebuilds the full-date panel each time the start amount changes, using 0 when the text
        /// does not parse.
        /// </summary>
        private void edStartAmmountContract_EditValueChanged(object sender, EventArgs e)
        {
            double startAmount;
            if (!double.TryParse(edStartAmmountContract.Text, out startAmount))
                startAmount = 0;
            cPurchaseFields.getPanelDates(purchaseTypeID, ref panelFullDates, startAmount, this);
        }

        /// <summary>
        /// Together with the handler below, this keeps chk237 checked whenever chkSMP is checked.
        /// </summary>
        private void chkSMP_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSMP.Checked) chk237.Checked = true;
        }

        /// <summary>
        /// If the user unchecks chk237 while chkSMP is checked, it is checked again at once.
        /// </summary>
        private void chk237_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSMP.Checked) chk237.Checked = true;
        }
        private void edFinishAmmountContract_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Cancels any new value whose text contains a minus sign, so "-5" is rejected and the
            // editor keeps its previous value.
            if (e.NewValue.ToString().Contains("-"))
                e.Cancel = true;
        }

        private void edStartAmmountContract_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Same rule for the start amount: a value whose text contains "-" is cancelled before
            // it is applied.
            if (e.NewValue.ToString().Contains("-"))
                e.Cancel = true;
        }

        private void btnShare_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the permissions dialog as a modal for this purchase's GUID, with the object
            // type given as the string "prj_customer".
            formGrantPermissions f = new formGrantPermissions();
            f.guid = this.PurchaseID;
            f.type = "prj_customer";
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

    }
}
