/*
 * Loads, edits and saves one supplier purchase record on a partial ribbon form, and also defines a
 * small borderless hint window. fillPurchasePage reads the purchase row and gets the read, edit
 * and shared flags through CheckSync. It then copies the row's columns into the editors. On load,
 * those flags decide whether a fixed set of editors is locked or wired to OnChange, which raises
 * NeedSave. savePurchase writes the editors back through one UPDATE whose parameters come from the
 * shared filledField list, and complaintCancel deletes a newly created purchase that no save
 * attempt has touched. formInfo keeps a static reference to its latest instance, places itself
 * next to a given point and can be dragged by any part of its surface.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using Consulting;
using Consulting.Sync;
using DevExpress.XtraBars.Ribbon;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using KS.Gantt;
using System.Windows.Forms;
using DevExpress.Utils;
using Microsoft.Win32;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using System.Diagnostics;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraCharts;
using System.Data.SqlClient;
using DevExpress.XtraEditors.DXErrorProvider;
using NorleRen;
#endregion

namespace Consulting

{
    public partial class formPurchaseProjectSupplier : RibbonForm
    {
        #region Properties

        /// <summary>
        /// участники комиссии
        /// </summary>
        private enum MembersRoles : int
        {
            /// <summary>
            /// Explicit values give each role a fixed integer code from 1 to 4, independent of
            /// declaration order.
            /// </summary>
            Chairman = 1,
            DeputyChairman = 2,
            Secretary = 3,
            Members = 4
        }
        #endregion

        #region Form Event
        /// <summary>
        /// The two branches walk the same 27 editors: without edit rights they are locked,
        /// otherwise each one reports changes to OnChange.
        /// </summary>
        private void formPurchaseProjectSupplier_Load(object sender, EventArgs e)
        {
            // The flags tested here are the ones CheckSync writes in fillPurchasePage.
            if (!this.flag_can_read)
            {
                MessageBox.Show("Вы не имеете прав на просмотр этого проекта!");
                this.Close();
            }
            if (!this.flag_can_edit)
            {
                // The list must stay identical to the one in the else branch, or a control could
                // be editable yet untracked.
                Control[] cArray = new Control[] { 
                    this.edStatePurchase, this.luPurchaseType, this.mmOtherConditions, this.mmPreferences, this.mmObligationOfContract, 
                    this.mmOrderReceiptCompetitionDocumentation, this.mmStructureCompetitionRequest, this.mmRequestToCompetitor, this.mmConditionsContract, this.mmNamePurchase, 
                    this.ceTenderLink, this.cbeCurrency, this.cbeFinancingSource, this.mmOrderPriceFormation, this.mmAttraction, 
                    this.teNoticeLink, this.mmOfferSummary, this.edStartAmmountContract, this.edFinishAmmountContract, this.chkOneSupplierConsiderationOfDemands, 
                    this.rbTypeOrder3, this.rbTypeOrder2, this.rbTypeOrder1, this.deProjectEndDate, this.deProjectStartDate, 
                    this.rbLiteEditDate, this.rbFullEditDate
                 };
                foreach (Control c in cArray)
                {
                    // Each control is handled by the first type test it passes; continue prevents
                    // a second, later branch from also acting on it.
                    if (c is TextEdit)
                    {
                        (c as TextEdit).Properties.ReadOnly = true;
                        continue;
                    }
                        // RadioButton here is the WinForms control, which has no
                        // Properties.ReadOnly, so it is disabled instead.
                        if (c is RadioButton)
                        {
                            (c as RadioButton).Enabled = false;
                            continue;
                        }
                        if (c is LookUpEdit)
                        {
                            (c as LookUpEdit).Properties.ReadOnly = true;
                            continue;
                        }
                        // Combo boxes are disabled outright rather than made read-only.
                        if (c is ComboBoxEdit)
                        {
                            (c as ComboBoxEdit).Enabled = false;
                            continue;
                        }
                        if (c is MemoEdit)
                        {
                            (c as MemoEdit).Properties.ReadOnly = true;
                            continue;
                        }
                        if (c is ComboBoxEdit)
                        {
                            (c as ComboBoxEdit).Properties.ReadOnly = true;
                            continue;
                        }
                        if (c is CheckEdit)
                        {
                            (c as CheckEdit).Properties.ReadOnly = true;
                            continue;
                        }
                        if (c is DateEdit)
                        {
                            (c as DateEdit).Properties.ReadOnly = true;
                        }
                    }
                // The detailed date editors sit inside panelFullDates and are not in the array, so
                // disabling the panel is what locks them.
                this.panelFullDates.Enabled = false;
            }
            else
            {
                Control[] cArray = new Control[] { 
                    this.edStatePurchase, this.luPurchaseType, this.mmOtherConditions, this.mmPreferences, this.mmObligationOfContract, 
                    this.mmOrderReceiptCompetitionDocumentation, this.mmStructureCompetitionRequest, this.mmRequestToCompetitor, this.mmConditionsContract, this.mmNamePurchase, 
                    this.ceTenderLink, this.cbeCurrency, this.cbeFinancingSource, this.mmOrderPriceFormation, this.mmAttraction, 
                    this.teNoticeLink, this.mmOfferSummary, this.edStartAmmountContract, this.edFinishAmmountContract, this.chkOneSupplierConsiderationOfDemands, 
                    this.rbTypeOrder3, this.rbTypeOrder2, this.rbTypeOrder1, this.deProjectEndDate, this.deProjectStartDate, 
                    this.rbLiteEditDate, this.rbFullEditDate
                 };
                foreach (Control c in cArray)
                {
                    if (c is TextEdit)
                    {
                        (c as TextEdit).EditValueChanged += OnChange;
                        continue;
                    }
                        // WinForms radio buttons have no EditValueChanged, so CheckedChanged is
                        // used to flag a change.
                        if (c is RadioButton)
                        {
                            (c as RadioButton).CheckedChanged += OnChange;
                            continue;
                        }
                        if (c is LookUpEdit)
                        {
                            (c as LookUpEdit).EditValueChanged += OnChange;
                            continue;
                        }
                        if (c is ComboBoxEdit)
                        {
                            (c as ComboBoxEdit).EditValueChanged += OnChange;
                            continue;
                        }
                        if (c is MemoEdit)
                        {
                            (c as MemoEdit).EditValueChanged += OnChange;
                            continue;
                        }
                        if (c is ComboBoxEdit)
                        {
                            (c as ComboBoxEdit).EditValueChanged += OnChange;
                            continue;
                        }
                        if (c is CheckEdit)
                        {
                            (c as CheckEdit).EditValueChanged += OnChange;
                            continue;
                        }
                        if (c is DateEdit)
                        {
                            (c as DateEdit).EditValueChanged += OnChange;
                        }
                    }
                // The detailed date panel is usable only while the full-date mode is selected,
                // matching what fillPurchasePage chose.
                this.panelFullDates.Enabled = this.rbFullEditDate.Checked;
            }
        }

        /// <summary>
        /// Shared handler for every tracked editor, including the date editors that
        /// fillPurchasePage wires separately; it only marks the form as having unsaved changes.
        /// </summary>
        public void OnChange(object sender, EventArgs e)
        {
            this.NeedSave = true;
        }
        /// <summary>
        /// выгружает документы по всем разделам Задачи
        /// </summary>
        public void fillDocument()
        {
            DataTable tmp = new DataTable();
            try
            {
                SortedList Values = new SortedList();
                Values.Add("@PurchaseID", this.PurchaseID);
                GetTemplates gTemplates = new GetTemplates(ObjectType.Supplier);
                // Name is selected as an empty string and the result passes through
                // UpdateTempateNames before binding. The query runs on the static query object of
                // UserControlBase rather than on this form's query.
                this.gridDocument.DataSource = gTemplates.UpdateTempateNames(Consulting.UserControls.UserControlBase.query.ql.ExecuteQuery(@"SELECT dt.ID, '' as Name, dt.CreateDate, dt.TemplateID, dt.StateID
                        FROM consDocumentSupplierTable dt 
                        WHERE dt.PurchaseID=@PurchaseID", Values));
            }
            catch (Exception tmpE)
            {
                // On failure only the message is shown; the grid keeps whatever it was bound to
                // before.
                MessageBox.Show(tmpE.Message);
            }
        }
        /// <summary>
        /// Процедура предназначена для сохранения задачи с последующим возвратом флага 
        /// типа bool для определения прошло ли сохранение успешно или нет.
        /// </summary>
        /// <returns></returns> 
        private bool savePurchase()
        {
            bool res = true;
            // filledField must already hold the other UPDATE parameters and must not yet contain
            // @OrganizationID, since SortedList.Add throws on a duplicate key and this line is
            // outside any try.
            this.filledField.Add("@OrganizationID", this.organizationID);
            try
            {
                // The colour is stored as R_G_B, e.g. Color(255,128,0) becomes "255_128_0", which
                // fillPurchasePage splits back on '_'. Unboxing a null EditValue throws, and that
                // exception is swallowed, leaving @ProjectColor unadded.
                this.filledField.Add("@ProjectColor", ((Color)this.ceProjectColor.EditValue).R.ToString()
                + "_" + ((Color)this.ceProjectColor.EditValue).G.ToString()
                + "_" + ((Color)this.ceProjectColor.EditValue).B.ToString());
            }
            catch
            {
            }
            try
            {
                // Every value comes from filledField except ChangeDate, which the server sets from
                // current_timestamp.
                string query = @"UPDATE consPurchaseSupplierTable
	                                            SET 
                                                    Link = @TenderLink,
                                                    TypeID = @TypeID,
                                                    SumStart = @SumStart,
                                                    SumFinish = @SumFinish,
                                                    Subject = @Subject,
                                                    TenderState = @TenderState,
                                                    Currency = @Currency,
                                                    FinancingSource = @FinancingSource,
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
                                                    ProjectStartDate = @ProjectStartDate,
                                                    ProjectEndDate = @ProjectEndDate,
                                                    ConditionsContract = @ConditionsContract,
                                                    RequestToCompetitor = @RequestToCompetitor,
                                                    StructureCompetitionRequest = @StructureCompetitionRequest,
                                                    Attraction = @Attraction,
                                                    OrderPriceFormation = @OrderPriceFormation,
                                                    OrderReceiptCompetitionDocumentation = @OrderReceiptCompetitionDocumentation,
                                                    ObligationOfContract = @ObligationOfContract,
                                                    Preferences = @Preferences,
                                                    OtherConditions = @OtherConditions,
                                                    IsDraft = @IsDraft,
                                                    OrganizationID = @OrganizationID,
                                                    chkOneSupplierConsiderationOfDemands=@chkOneSupplierConsiderationOfDemands,
                                                    ChangeDate = current_timestamp,
                                                    ProjectColor = @ProjectColor,
                                                    OfferSummary = @OfferSummary,
                                                    TypeOrder = @TypeOrder
	                                            WHERE ID = @PurchaseID"; 
                this.query.ql.ExecuteNonQuery(query, this.filledField);
                // Attachments are saved only after the UPDATE returns without an exception; a
                // failure in either call lands in the same catch and yields false.
                acSaveAttachment();
            }
            catch (Exception tmpE)
            {
                MessageBox.Show(tmpE.ToString());
                res = false;
            }
            
            // isSave is set whether or not the update succeeded, so after any save attempt
            // complaintCancel no longer deletes the record.
            this.isSave = true;
            return res;
        }
        /// <summary>
        /// Если это было создание, нет изменений,
        /// то задача удаляется и никаких действий не совершается.
        /// </summary>
        private void complaintCancel()
        {
             //Если сохраниения нет и это создание
            if (this.currentMode == 0 && (!this.isSave))
            {
                try
                {
                    SortedList Values = new SortedList();
                    Values.Add("@PurchaseID", this.PurchaseID);
                    // In creation mode (currentMode 0) the purchase row already exists in the
                    // table, so cancelling without a save removes it.
                    this.query.ql.ExecuteNonQuery("DELETE FROM consPurchaseSupplierTable WHERE ID=@PurchaseID", Values);
                }
                catch (Exception tmpE)
                {
                    MessageBox.Show(tmpE.Message);
                }
            }
        }
        /// <summary>
        /// метод удаления доолнительного документа
        /// </summary>
        /// <param name="AdditionalDocumentID">ID документа</param>
        private void deleteDocumentExecute(string AdditionalDocumentID)
        {
            
            SortedList Values = new SortedList();
            Values.Add("@DocumentID", AdditionalDocumentID);
            try
            {
                // Removes the single document row by ID; the document grid is not reloaded here.
                this.query.ql.ExecuteNonQuery("DELETE FROM consDocumentSupplierTable WHERE ID=@DocumentID", Values);
            }
            catch (Exception tmpE)
            {
                MessageBox.Show(tmpE.Message);
            }
        }

        // заполнения полей формы
        /// <summary>
        /// Получение основной инфы о закупках
        /// </summary>
        private void fillPurchasePage()
        {
            // purchasePageFilled makes the load run once. The early return for users without read
            // rights leaves it false, so a later call repeats the query.
            if (!this.purchasePageFilled)
            {
                DataTable tmp = new DataTable();
                try
                {
                    string query1 = @"SELECT * FROM consPurchaseSupplierTable WHERE ID=@PurchaseID";
                    SortedList values = new SortedList();
                    values.Add("@PurchaseID", this.PurchaseID);
                    tmp = this.query.ql.ExecuteQuery(query1, values);
                    bool isShared;
                    // The out parameters overwrite the form's read and edit flags, which the Load
                    // handler then relies on.
                    Consulting.Sync.CheckSync.CheckIsShared(Consulting.Sync.ObjectType.Supplier, this.PurchaseID, out this.flag_can_read, out this.flag_can_edit, out isShared);
                    // A purchase counts as shared only when the current organization is shared as
                    // well.
                    if (!Consulting.Sync.CheckSync.CheckIsShared(Consulting.Sync.ObjectType.Organization, Consulting.UserControls.UserControlBase.OrgID()))
                    {
                        isShared = false;
                    }
                    if (isShared)
                    {
                        // The share button is only ever shown here, never hidden.
                        this.btnShare.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    if (!flag_can_read)
                    {
                        return;
                    }
                }
                catch (Exception tmpE)
                {
                    // After an exception tmp can still be empty, in which case the field copy
                    // below is skipped but DisabledOnView still runs.
                    MessageBox.Show(tmpE.Message);
            }
                if (tmp.Rows.Count != 0)
                {
                    // Only stored values 1, 2 or 3 select a radio button and set TypeOrder; any
                    // other number leaves both as they were.
                    int TypeOrderSaved = Convert.ToInt32(tmp.Rows[0]["TypeOrder"].ToString());
                    switch (TypeOrderSaved)
                    {
                        case 1:
                            rbTypeOrder1.Checked = true;
                            this.TypeOrder = 1;
                            break;
                        case 2:
                            rbTypeOrder2.Checked = true;
                            this.TypeOrder = 2;
                            break;
                        case 3:
                            rbTypeOrder3.Checked = true;
                            this.TypeOrder = 3;
                            break;
                        default: break;
                    }
                    ceTenderLink.Text = tmp.Rows[0]["Link"].ToString();
                    mmOfferSummary.Text = (string)tmp.Rows[0]["OfferSummary"].ToString();
                    teNoticeLink.Text = tmp.Rows[0]["NoticeLink"].ToString();
                    mmNamePurchase.Text = tmp.Rows[0]["Subject"].ToString();
                    edStartAmmountContract.Text = tmp.Rows[0]["SumStart"].ToString();
                    luPurchaseType.EditValue = tmp.Rows[0]["TypeID"].ToString();
                    edStatePurchase.Text = tmp.Rows[0]["TenderState"].ToString();
                    edFinishAmmountContract.Text = tmp.Rows[0]["SumFinish"].ToString();
                    cbeCurrency.Text = tmp.Rows[0]["Currency"].ToString();
                    cbeFinancingSource.Text = tmp.Rows[0]["FinancingSource"].ToString();
                    mmAttraction.Text = (string)tmp.Rows[0]["Attraction"].ToString();
                    mmOrderPriceFormation.Text = tmp.Rows[0]["OrderPriceFormation"].ToString();
                    // DateEditDict pairs column names with date editors. An empty or NULL column
                    // leaves its editor untouched, and each editor is wired to OnChange here
                    // because none of them is in the Load handler's list.
                    foreach (KeyValuePair<string, DateEdit> pair in cPurchaseFields.DateEditDict)
                    {
                        if (!string.IsNullOrEmpty(tmp.Rows[0][pair.Key].ToString()))
                        {
                            pair.Value.EditValue = DateTime.Parse(tmp.Rows[0][pair.Key].ToString());
                        }
                        pair.Value.EditValueChanged += this.OnChange;
                    }

                    // Find with false searches only the direct children of panelFullDates.
                    Control[] cFind = this.panelFullDates.Controls.Find("deConsiderationOfDemands_1_DateEnd", false);
                    {
                        Control[] cFindBuy = this.panelFullDates.Controls.Find("deAuction_Date", false);
                        if (cFind.Length > 0 && cFindBuy.Length > 0)
                        {
                            // The checkbox appears only for purchaseTypeID 1 when the first review
                            // deadline has passed and the auction is still ahead, e.g. review
                            // ended yesterday and auction tomorrow makes it visible.
                            if (this.purchaseTypeID == 1 && (cFind[0] as DateEdit).DateTime < DateTime.Today &&
                                (cFindBuy[0] as DateEdit).DateTime > DateTime.Today)
                            {
                                this.chkOneSupplierConsiderationOfDemands.Visible = true;
                            }
                        }
                        this.mmConditionsContract.Text = tmp.Rows[0]["ConditionsContract"].ToString();
                        this.mmRequestToCompetitor.Text = tmp.Rows[0]["RequestToCompetitor"].ToString();
                        this.mmStructureCompetitionRequest.Text = tmp.Rows[0]["StructureCompetitionRequest"].ToString();
                        this.mmOrderReceiptCompetitionDocumentation.Text = tmp.Rows[0]["OrderReceiptCompetitionDocumentation"].ToString();
                        this.mmObligationOfContract.Text = (string)tmp.Rows[0]["ObligationOfContract"].ToString();
                        this.mmPreferences.Text = (string)tmp.Rows[0]["Preferences"].ToString();
                        this.mmOtherConditions.Text = (string)tmp.Rows[0]["OtherConditions"].ToString();
                        // Lite date mode is chosen only when a start date is stored and TypeID is
                        // "5"; the full mode is then disabled so the user cannot switch back.
                        if (!String.IsNullOrEmpty(tmp.Rows[0]["ProjectStartDate"].ToString())
                            && tmp.Rows[0]["TypeID"].ToString() == "5")
                        {
                            deProjectStartDate.EditValue = DateTime.Parse(tmp.Rows[0]["ProjectStartDate"].ToString());
                            this.rbLiteEditDate.Checked = true;
                            this.rbFullEditDate.Enabled = false;
                        }
                        else
                        {
                            this.rbFullEditDate.Checked = true;
                        }
                        if (!string.IsNullOrEmpty(tmp.Rows[0]["ProjectEndDate"].ToString()))
                        {
                            deProjectEndDate.EditValue = DateTime.Parse(tmp.Rows[0]["ProjectEndDate"].ToString());
                        }
                        // The stored flag is applied only to purchases of type 1; for other types
                        // the box stays unchecked.
                        if ((tmp.Rows[0]["chkOneSupplierConsiderationOfDemands"].ToString()=="1"))
                        {
                            if (this.purchaseTypeID == 1)
                            {
                                this.chkOneSupplierConsiderationOfDemands.Checked = true;
                            }
                        }
                        if (tmp.Rows[0]["ProjectColor"] != DBNull.Value)
                        {
                            // Parses the R_G_B form written by savePurchase; any string that does
                            // not split into exactly three parts is ignored.
                            string[] values = tmp.Rows[0]["ProjectColor"].ToString().Split('_');
                            if (values.Length == 3)
                            {
                                this.ceProjectColor.EditValue = Color.FromArgb(
                                    int.Parse(values[0]), int.Parse(values[1]), int.Parse(values[2]));
                            }
                        }
                        // With no stored or parsable colour, the next colour is taken from the
                        // shared cycler on UserControlBase.
                        if (this.ceProjectColor.EditValue == null)
                        {
                            this.ceProjectColor.EditValue = UserControls.UserControlBase._ColorCycler.PopColor();
                        }
                    }
                }
                // Runs whether or not a row was found, as long as the page had not been filled
                // before.
                DisabledOnView(this.currentMode);
            }
            this.purchasePageFilled = true;
        }
        #endregion
        // заполнения полей формы (вкладка Вложения)
        private void fillAttachPage()
        {

            // Attachments load only while isLoadAttach is false; this method does not set that
            // flag itself.
            if (!this.isLoadAttach)
            {
                fillAttachment();
            }

        }

    }
}

namespace Consulting
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Diagnostics;

    /// <summary>
    /// форма, отображающая дополнительную информацию по заполняемым полям
    /// </summary>
    public class formInfo : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// Контейнер для хранения компонентов
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MemoEdit mmInfo;

        /// <summary>
        /// переменная, в которой храниться ссылка на экземпляр формы
        /// </summary>
        private static formInfo frmOldInfo;

        private SimpleButton btnClose;
        /// <summary>
        /// WM_NCHITTEST asks the window what part of it lies under the cursor; answering HTCAPTION
        /// in WndProc makes Windows treat the spot as a title bar.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084;
        private const int HTCAPTION = 2;

        /// <summary>
        /// местоположение вызова подсказки
        /// </summary>
        public Point location;

        #endregion

        #region Constructor

        /// <summary>
        /// Closes the instance recorded before this one and records itself, so a new hint replaces
        /// the previous one.
        /// </summary>
        public formInfo()
        {
            //if not null, the close old form
            if (frmOldInfo != null)
            {
                frmOldInfo.Close();
            }
            frmOldInfo = this;
            this.InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Closes the most recently created hint; the static reference is left pointing at it.
        /// </summary>
        public static void CloseOld()
        {
            if (frmOldInfo != null)
            {
                frmOldInfo.Close();
            }
        }

        #region Component Initialization

        /// <summary>
        /// Disposes the designer container before the base form's own resources.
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
        /// метод инициализации компонентов
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Consulting.formInfo));
            this.mmInfo = new DevExpress.XtraEditors.MemoEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mmInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mmInfo
            // 
            this.mmInfo.EditValue = "";
            this.mmInfo.Location = new System.Drawing.Point(12, 12);
            this.mmInfo.Name = "mmInfo";
            this.mmInfo.Properties.Appearance.BackColor = System.Drawing.Color.FloralWhite;
            this.mmInfo.Properties.Appearance.Options.UseBackColor = true;
            this.mmInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mmInfo.Properties.ReadOnly = true;
            this.mmInfo.Size = new System.Drawing.Size(271, 168);
            this.mmInfo.TabIndex = 3;
            this.mmInfo.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = Color.Transparent;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(289, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 34);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formInfo
            // 
            this.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(334, 192);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.mmInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Подсказка";
            ((System.ComponentModel.ISupportInitialize)(this.mmInfo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Methods

        /// <summary>
        /// метод, определяющий правильность местоположения формы,
        /// чтобы весь текст был видим
        /// </summary>
        /// <param name="location">начальная точка появления формы с информацией</param>
        private void FormPosition(Point location)
        {
            // The position is checked against the primary screen's working area only.
            int x, y;
            // The hint opens to the right of the point unless it would pass the right edge, e.g.
            // with a 1920-wide area, width 334 and X 1700, 2034 is too far, so x = 1366.
            if (location.X + this.Width < Screen.PrimaryScreen.WorkingArea.Width) x = location.X; else x = location.X - this.Width;
            // Prefers 10 pixels above the point: with height 192, Y 300 gives y = 98, while Y 100
            // would give -102, so the hint drops to y = 110 below the point.
            if (location.Y - this.Height - 10 >= 0) y = location.Y - this.Height - 10; else y = location.Y + 10;
            this.Location = new System.Drawing.Point(x, y);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// формирует состояние формы по входящему типу
        /// </summary>
        /// <param name="type">тип информации</param>
        public void acInitData(int type)
        {
            // The public location field must be set before calling, as it is read only here.
            this.FormPosition(this.location);
            switch (type)
            {
                case 0:
                    this.mmInfo.Text = "Для определения начальной цены контракта воспользуйтейсь информацией расположенной по следующим ссылкам:";
                    // The link's target is kept in Tag and opened by Link_OpenLink; the control is
                    // added on top of the memo.
                    DevExpress.XtraEditors.HyperLinkEdit hlCreatingContract = new HyperLinkEdit();
                    hlCreatingContract.Location = new Point(33, 71);
                    hlCreatingContract.Tag = "http://ya.ru";
                    hlCreatingContract.BorderStyle = BorderStyles.NoBorder;
                    hlCreatingContract.BackColor = Color.Transparent;
                    hlCreatingContract.OpenLink += Link_OpenLink;
                    hlCreatingContract.Size = new Size(160, 32);
                    hlCreatingContract.Text = "Информация о расчете цены";
                    hlCreatingContract.TabStop = false;
                    Controls.Add(hlCreatingContract);
                    break;
                // Any other type value leaves the text unchanged, though the form is still
                // repositioned.
                case 1:
                    this.mmInfo.Text = "Субъект малого предпринимательства(СМП)";
                    break;
            }
        }


        /// <summary>
        /// формирует состояние формы по входящей строке
        /// </summary>
        /// <param name="text">информационная строка</param>
        public void acInitData(string text)
        {
            // The text overload also takes its position from the location field, so that field
            // must be set first.
            this.FormPosition(this.location);
            this.mmInfo.Text = text;
        }
        #endregion

        #region DragForm

        protected override void WndProc(ref Message m)
        {
            // Every hit test is answered as caption and the base handler is skipped for it, so the
            // borderless form can be dragged from any point but never offers resize edges.
            if (m.Msg == WM_NCHITTEST)
            {
                m.Result = (IntPtr)HTCAPTION;
            }
            else
                base.WndProc(ref m);
        }

        #endregion

        #region Form Evnents
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Link_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // Process.Start hands the Tag string to the shell to open; any failure, including
                // a missing sender or Tag, is silently ignored.
                Process.Start((sender as DevExpress.XtraEditors.HyperLinkEdit).Tag.ToString());
            }
            catch { }
        }
        #endregion
    }
}
