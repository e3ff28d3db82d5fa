/*
 * Creates or edits one complaint row in consComplaintsTable. The constructor without an ID leaves
 * ComplaintID null, which puts the form in create mode. The constructor with an ID stores it and
 * calls fillData, which loads that row into the editors. Every save button routes to editData. It
 * checks that all thirteen editors are filled, then inserts a row under a new GUID when
 * ComplaintID is null or updates the existing row otherwise, and closes the form. ComplaintID is
 * the only state that decides between insert and update, so it must be set before any save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;
using Consulting.Properties;
using System.Runtime.InteropServices;
using Consulting.UserControls;

namespace Consulting
{
    public partial class formComplaintsEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Доступ к базе данных
        /// </summary>
        public Query query;

        /// <summary>
        /// Код открытой жалобы
        /// </summary>
        private string ComplaintID;


        /// <summary>
        /// Конструктор при создании
        /// </summary>
        /// <param name="query">Доступ к базе данных</param>
        public formComplaintsEdit(Query query)
        {
            // query is assigned before anything else because fillData and editData reach the
            // database only through query.ql.
            this.query = query;
            InitializeComponent();
            // Only the general action group is shown. The attachment and document groups also link
            // btnSave and btnClose, so hiding them does not remove those commands.
            rpgEmployeeAction.Visible = true;
            rpgAttachmentAction.Visible = false;
            rpgDocumentAction.Visible = false;
            // userType is read from UserControlBase. Any value other than customer gets the
            // supplier icon.
            if (Consulting.UserControls.UserControlBase.userType == userTypes.customer) peUserType.Image = Resources.type_customer;
            else peUserType.Image = Resources.type_supplier;
            // Hides the tab headers, so only the page selected in the designer (tpEmployee) is
            // visible and the user cannot switch tabs by header.
            tcResource.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // ComplaintID stays null in this constructor, so the first save goes down the INSERT
            // branch of editData.
            this.Text = "Создание жалобы";
            lcMeaning.Text = "Создание жалобы";
       
        }

        /// <summary>
        /// Конструктор при редактировании
        /// </summary>
        /// <param name="query">Доступ к базе данных</param>
        /// <param name="ComplaintID">Код редактируемой жалобы</param>
        public formComplaintsEdit(Query query, string ComplaintID)
        {
            this.query = query;
            InitializeComponent();
            // Must be set before fillData, which binds it as the @ID parameter of its SELECT.
            this.ComplaintID = ComplaintID;

            if (Consulting.UserControls.UserControlBase.userType == userTypes.customer) peUserType.Image = Resources.type_customer;
            else peUserType.Image = Resources.type_supplier;
            tcResource.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.Text = "Редактирование жалобы";
            lcMeaning.Text = "Редактирование жалобы";

            // Called after InitializeComponent because it writes into the editors created there.
            // This constructor does not set the ribbon groups itself; fillData does that at its
            // end.
            fillData();

        }

        /// <summary>
        /// Loads the complaint identified by ComplaintID and copies its columns into the thirteen
        /// editors, then sets the same ribbon-group visibility as the create constructor.
        /// </summary>
        private void fillData()
        {
            string selectStr;
            // Matches on the primary key, so the result is expected to hold at most one row.
            selectStr = @"
                        SELECT 
                            ID,
                            DeclarantRepordNumber,DeclarantReportDate,DeclarantName,
                            DeclarantContact,DeclarantEmail,
                            RespondentName,RespondentNotifyNumber,RespondentNotifyDate,RespondentLink,
                            PurchaseNumber,PurchaseDateNotify,PurchaseName,PurchaseType,
                            CreateDate,ChangeDate
                        FROM consComplaintsTable WHERE ID = @ID";
            // Parameters are passed as name/value pairs whose keys include the @ prefix used in
            // the SQL text.
            SortedList parameters = new SortedList();
            parameters.Add("@ID", ComplaintID);



            DataTable dt = new DataTable();
            // A database error is only reported in a message box. Execution then continues with
            // whatever dt holds.
            try
            {
                dt = query.ql.ExecuteQuery(selectStr, parameters);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }


            // Only the first row is read. Each value reaches its editor as the string form of the
            // column value, including the three date editors, which receive it through Text rather
            // than EditValue.
            teDeclarantRepordNumber.Text = dt.Rows[0]["DeclarantRepordNumber"].ToString();
            deDeclarantReportDate.Text = dt.Rows[0]["DeclarantReportDate"].ToString();
            teDeclarantName.Text = dt.Rows[0]["DeclarantName"].ToString();
            teDeclarantContact.Text = dt.Rows[0]["DeclarantContact"].ToString();
            teDeclarantEmail.Text = dt.Rows[0]["DeclarantEmail"].ToString();
            teRespondentName.Text = dt.Rows[0]["RespondentName"].ToString();
            teRespondentNotifyNumber.Text = dt.Rows[0]["RespondentNotifyNumber"].ToString();
            deRespondentNotifyDate.Text = dt.Rows[0]["RespondentNotifyDate"].ToString();
            teRespondentLink.Text = dt.Rows[0]["RespondentLink"].ToString();
            tePurchaseNumber.Text = dt.Rows[0]["PurchaseNumber"].ToString();
            dePurchaseDateNotify.Text = dt.Rows[0]["PurchaseDateNotify"].ToString();
            tePurchaseName.Text = dt.Rows[0]["PurchaseName"].ToString();
            tePurchaseType.Text = dt.Rows[0]["PurchaseType"].ToString();

            // Repeated here because the edit constructor relies on this method to set the group
            // visibility.
            rpgEmployeeAction.Visible = true;
            rpgAttachmentAction.Visible = false;
            rpgDocumentAction.Visible = false;
        }

        /// <summary>
        /// Создать или изменить данные жалобы
        /// </summary>
        private void editData()
        {
            // Every editor's Text must be non-empty. A string of spaces passes this check. On
            // failure a message is shown and the method returns, so nothing is saved and the form
            // stays open.
            if (teDeclarantRepordNumber.Text == "" || deDeclarantReportDate.Text == "" || teDeclarantName.Text == "" || teDeclarantContact.Text == "" || teDeclarantEmail.Text == "" || teRespondentName.Text == "" || teRespondentNotifyNumber.Text == "" || deRespondentNotifyDate.Text == "" || teRespondentLink.Text == "" || tePurchaseNumber.Text == "" || dePurchaseDateNotify.Text == "" || tePurchaseName.Text == "" || tePurchaseType.Text == "")
            {
                MessageBox.Show("Перед сохранением пользователя заполните все поля.", "Заполните все поля");
                return;
            }


            // A null ComplaintID means the row does not exist yet. Any non-null value is treated
            // as an existing row's ID.
            if (ComplaintID == null)
            {
                string query5 = @"
                INSERT INTO consComplaintsTable
                        (
                            ID
                            ,DeclarantRepordNumber
                            ,DeclarantReportDate
                            ,DeclarantName
                            ,DeclarantContact
                            ,DeclarantEmail
                            ,RespondentNotifyNumber
                            ,RespondentNotifyDate
                            ,RespondentLink
                            ,PurchaseNumber
                            ,PurchaseDateNotify
                            ,PurchaseName
                            ,PurchaseType
                            ,CreateDate
                            ,ChangeDate
                            ,RespondentName                        
                        ) VALUES (
                            @ID
                            ,@DeclarantRepordNumber
                            ,@DeclarantReportDate
                            ,@DeclarantName
                            ,@DeclarantContact
                            ,@DeclarantEmail
                            ,@RespondentNotifyNumber
                            ,@RespondentNotifyDate
                            ,@RespondentLink
                            ,@PurchaseNumber
                            ,@PurchaseDateNotify
                            ,@PurchaseName
                            ,@PurchaseType
                            ,@CreateDate
                            ,@ChangeDate
                            ,@RespondentName
                        )";
                SortedList parameters = new SortedList();
                // The new row's ID is generated on the client as a GUID string and not by the
                // database.
                Guid UID = Guid.NewGuid();
                parameters.Add("@ID", UID.ToString());
                parameters.Add("@DeclarantRepordNumber", teDeclarantRepordNumber.Text);
                parameters.Add("@DeclarantReportDate", deDeclarantReportDate.Text);
                parameters.Add("@DeclarantName", teDeclarantName.Text);
                parameters.Add("@DeclarantContact", teDeclarantContact.Text);
                parameters.Add("@DeclarantEmail", teDeclarantEmail.Text);
                parameters.Add("@RespondentName", teRespondentName.Text);
                parameters.Add("@RespondentNotifyNumber", teRespondentNotifyNumber.Text);
                parameters.Add("@RespondentNotifyDate", deRespondentNotifyDate.Text);
                parameters.Add("@RespondentLink", teRespondentLink.Text);
                parameters.Add("@PurchaseNumber", tePurchaseNumber.Text);
                parameters.Add("@PurchaseDateNotify", dePurchaseDateNotify.Text);
                parameters.Add("@PurchaseName", tePurchaseName.Text);
                parameters.Add("@PurchaseType", tePurchaseType.Text);
                // CreateDate and ChangeDate both get today's date as text in year-month-day form,
                // with no time part.
                parameters.Add("@CreateDate", DateTime.Today.ToString("yyyy-MM-dd"));
                parameters.Add("@ChangeDate", DateTime.Today.ToString("yyyy-MM-dd"));
                query.ql.ExecuteQuery(query5, parameters);
                // ComplaintID is set only after the INSERT call returns, so it holds the ID of a
                // stored row.
                ComplaintID = UID.ToString();

        }
            else
            {
                // CreateDate is left out of the SET list, so it keeps its insert-time value and
                // only ChangeDate is refreshed.
                string query6 = @"
                        UPDATE consComplaintsTable
                        SET
                            DeclarantRepordNumber=@DeclarantRepordNumber
                            ,DeclarantReportDate=@DeclarantReportDate
                            ,DeclarantName=@DeclarantName
                            ,DeclarantContact=@DeclarantContact
                            ,DeclarantEmail=@DeclarantEmail
                            ,RespondentNotifyNumber=@RespondentNotifyNumber
                            ,RespondentNotifyDate=@RespondentNotifyDate
                            ,RespondentLink=@RespondentLink
                            ,PurchaseNumber=@PurchaseNumber
                            ,PurchaseDateNotify=@PurchaseDateNotify
                            ,PurchaseName=@PurchaseName
                            ,PurchaseType=@PurchaseType
                            ,ChangeDate=@ChangeDate
                            ,RespondentName=@RespondentName          
                        where ID=@ID";

                // The same field-to-parameter mapping as the insert branch, with the stored
                // ComplaintID as @ID instead of a new GUID.
                SortedList parameters = new SortedList();
                parameters.Add("@ID", ComplaintID);
                parameters.Add("@DeclarantRepordNumber", teDeclarantRepordNumber.Text);
                parameters.Add("@DeclarantReportDate", deDeclarantReportDate.Text);
                parameters.Add("@DeclarantName", teDeclarantName.Text);
                parameters.Add("@DeclarantContact", teDeclarantContact.Text);
                parameters.Add("@DeclarantEmail", teDeclarantEmail.Text);
                parameters.Add("@RespondentName", teRespondentName.Text);
                parameters.Add("@RespondentNotifyNumber", teRespondentNotifyNumber.Text);
                parameters.Add("@RespondentNotifyDate", deRespondentNotifyDate.Text);
                parameters.Add("@RespondentLink", teRespondentLink.Text);
                parameters.Add("@PurchaseNumber", tePurchaseNumber.Text);
                parameters.Add("@PurchaseDateNotify", dePurchaseDateNotify.Text);
                parameters.Add("@PurchaseName", tePurchaseName.Text);
                parameters.Add("@PurchaseType", tePurchaseType.Text);
                parameters.Add("@ChangeDate", DateTime.Today.ToString("yyyy-MM-dd"));
                        query.ql.ExecuteNonQuery(query6, parameters);
            }
        
            // Reached only after a successful insert or update. editData has no try block, so an
            // exception from either database call propagates to the button handler and the form
            // stays open.
            this.Close();
        }

        /// <summary>
        /// Вызов редактирования данных
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait cursor covers the synchronous validation and database call. On success
            // editData closes the form before the cursor is reset.
            this.Cursor = Cursors.WaitCursor;
            editData();
            this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Закрытие формы
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes without saving. Unsaved edits in the editors are dropped.
            this.Cursor = Cursors.WaitCursor;
            this.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Вызов редактирования данных
        /// </summary>
        private void btnLargeSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The application-menu Save item. It behaves the same as btnSave.
            this.Cursor = Cursors.WaitCursor;
            editData();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Закрытие формы
        /// </summary>
        private void btnLargeClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The application-menu Close item. It behaves the same as btnClose.
            this.Cursor = Cursors.WaitCursor;
            this.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The Save item on the ribbon's quick-access toolbar. It also routes to editData.
        /// </summary>
        private void btnRibbonSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            editData();
            this.Cursor = Cursors.Default;
        }       
    }
}
