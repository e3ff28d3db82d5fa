/*
 * Shows the rows of consComplaintsTable in a DevExpress grid and lets the user add, edit, delete
 * and refresh them from ribbon buttons, with a grid double-click also opening the edit dialog.
 * Every change path ends in update, which calls fillComplaints to run the full SELECT again and
 * rebind the grid. Add and edit open formComplaintsEdit modally over MainForm.Form, while delete
 * runs its own DELETE statement through query.ql.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Torbetra.AdminConsole;
using Torbetra.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace Consulting.UserControls
{
    public class ucComplaints : UserControlBase
    {
        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gcComplaints;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaints;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn dcDeclarantReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcRespondentNotifyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeclarantRepordNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcRespondentNotifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseDateNotify;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseName;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcChangeDate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column is bound by FieldName to a column of the DataTable that fillComplaints
        /// loads. VisibleIndex, not AddRange order, sets the screen order, so DeclarantReportDate
        /// (1) and RespondentNotifyNumber (2) appear before DeclarantRepordNumber (3). Fields the
        /// query returns with no column here, such as DeclarantEmail, are not shown by these
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcComplaints = new DevExpress.XtraGrid.GridControl();
            this.gvComplaints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeclarantRepordNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dcDeclarantReportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRespondentNotifyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRespondentNotifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchaseNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchaseDateNotify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchaseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaints)).BeginInit();
            this.SuspendLayout();
            // 
            // gcComplaints
            // 
            this.gcComplaints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaints.Location = new System.Drawing.Point(0, 0);
            this.gcComplaints.MainView = this.gvComplaints;
            this.gcComplaints.Name = "gcComplaints";
            this.gcComplaints.Size = new System.Drawing.Size(678, 468);
            this.gcComplaints.TabIndex = 0;
            this.gcComplaints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaints});
            this.gcComplaints.DoubleClick += new System.EventHandler(this.gcComplaints_DoubleClick);
            // 
            // gvComplaints
            // 
            this.gvComplaints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcID,
            this.gcDeclarantRepordNumber,
            this.dcDeclarantReportDate,
            this.gcRespondentNotifyNumber,
            this.gcRespondentNotifyDate,
            this.gcPurchaseNumber,
            this.gcPurchaseDateNotify,
            this.gcPurchaseName,
            this.gcPurchaseType,
            this.gcChangeDate});
            this.gvComplaints.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvComplaints.GridControl = this.gcComplaints;
            this.gvComplaints.Name = "gvComplaints";
            this.gvComplaints.OptionsSelection.EnableAppearanceFocusedCell = false;
            // 
            // gcID
            // 
            this.gcID.Caption = "№";
            this.gcID.FieldName = "ID";
            this.gcID.Name = "gcID";
            this.gcID.Visible = true;
            this.gcID.VisibleIndex = 0;
            // 
            // gcDeclarantRepordNumber
            // 
            this.gcDeclarantRepordNumber.Caption = "№ уведомления";
            this.gcDeclarantRepordNumber.FieldName = "DeclarantRepordNumber";
            this.gcDeclarantRepordNumber.Name = "gcDeclarantRepordNumber";
            this.gcDeclarantRepordNumber.Visible = true;
            this.gcDeclarantRepordNumber.VisibleIndex = 3;
            // 
            // dcDeclarantReportDate
            // 
            this.dcDeclarantReportDate.Caption = "Дата уведомления";
            this.dcDeclarantReportDate.FieldName = "DeclarantReportDate";
            this.dcDeclarantReportDate.Name = "dcDeclarantReportDate";
            this.dcDeclarantReportDate.Visible = true;
            this.dcDeclarantReportDate.VisibleIndex = 1;
            // 
            // gcRespondentNotifyNumber
            // 
            this.gcRespondentNotifyNumber.Caption = "№ уведомления";
            this.gcRespondentNotifyNumber.FieldName = "RespondentNotifyNumber";
            this.gcRespondentNotifyNumber.Name = "gcRespondentNotifyNumber";
            this.gcRespondentNotifyNumber.Visible = true;
            this.gcRespondentNotifyNumber.VisibleIndex = 2;
            // 
            // gcRespondentNotifyDate
            // 
            this.gcRespondentNotifyDate.Caption = "Дата уведомления";
            this.gcRespondentNotifyDate.FieldName = "RespondentNotifyDate";
            this.gcRespondentNotifyDate.Name = "gcRespondentNotifyDate";
            this.gcRespondentNotifyDate.Visible = true;
            this.gcRespondentNotifyDate.VisibleIndex = 4;
            // 
            // gcPurchaseNumber
            // 
            this.gcPurchaseNumber.Caption = "№ закупки";
            this.gcPurchaseNumber.FieldName = "PurchaseNumber";
            this.gcPurchaseNumber.Name = "gcPurchaseNumber";
            this.gcPurchaseNumber.Visible = true;
            this.gcPurchaseNumber.VisibleIndex = 5;
            // 
            // gcPurchaseDateNotify
            // 
            this.gcPurchaseDateNotify.Caption = "Извещение о закупке";
            this.gcPurchaseDateNotify.FieldName = "PurchaseDateNotify";
            this.gcPurchaseDateNotify.Name = "gcPurchaseDateNotify";
            this.gcPurchaseDateNotify.Visible = true;
            this.gcPurchaseDateNotify.VisibleIndex = 6;
            // 
            // gcPurchaseName
            // 
            this.gcPurchaseName.Caption = "Наименование закупки";
            this.gcPurchaseName.FieldName = "PurchaseName";
            this.gcPurchaseName.Name = "gcPurchaseName";
            this.gcPurchaseName.Visible = true;
            this.gcPurchaseName.VisibleIndex = 7;
            // 
            // gcPurchaseType
            // 
            this.gcPurchaseType.Caption = "Тип закупки";
            this.gcPurchaseType.FieldName = "PurchaseType";
            this.gcPurchaseType.Name = "gcPurchaseType";
            this.gcPurchaseType.Visible = true;
            this.gcPurchaseType.VisibleIndex = 8;
            // 
            // gcChangeDate
            // 
            this.gcChangeDate.Caption = "Изменён";
            this.gcChangeDate.FieldName = "ChangeDate";
            this.gcChangeDate.Name = "gcChangeDate";
            this.gcChangeDate.Visible = true;
            this.gcChangeDate.VisibleIndex = 9;
            // 
            // ucComplaints
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcComplaints);
            this.Name = "ucComplaints";
            this.Size = new System.Drawing.Size(678, 468);
            this.Load += new System.EventHandler(this.ucComplaints_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaints)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor

        public ucComplaints()
        {
            ucb = this;
            InitializeComponent();
            // Set after InitializeComponent, so the control fills its parent instead of keeping
            // the designer's 678x468 size.
            Dock = DockStyle.Fill;
        }

        #endregion

        #region Fill data

        public void fillComplaints()
        {
            string sql =
                @"
                            SELECT 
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
                            FROM consComplaintsTable";

            // If the query throws, the message is shown and this empty table is still bound, so
            // the grid is cleared rather than keeping its old rows.
            DataTable dtTenders = new DataTable();
            try
            {
                dtTenders = query.ql.ExecuteQuery(sql);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // Replacing the data source on each call reloads the whole table, not just the changed
            // rows.
            gcComplaints.DataSource = dtTenders;
        }

        #endregion

        #region In a catalog, editing is enabled

        public override void edit()
        {
            try
            {
                // With no focused row this is null, so dr["ID"] throws and the catch shows the
                // message before any dialog opens.
                DataRow dr = gvComplaints.GetFocusedDataRow();

                Cursor = Cursors.WaitCursor;
                // Passes the focused row's ID. add uses the constructor without an ID.
                formComplaintsEdit frm = new formComplaintsEdit(query, dr["ID"].ToString());
                frm.ShowDialog(MainForm.Form);

                // Runs after the modal dialog closes, whatever its result, so the grid always
                // reloads.
                update();
                Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region In a catalog, adding is enabled

        public override void add()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                formComplaintsEdit frm = new formComplaintsEdit(query);
                frm.ShowDialog(MainForm.Form);

                update();
                Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region In the catalog, deleting is enabled

        public override void delete()
        {
            // Only OK proceeds; Cancel or closing the box leaves the table unchanged.
            DialogResult dlgRes = MessageBox.Show("Вы действительно хотите удалить жалобу из списка?", "Подтвердите удаление", MessageBoxButtons.OKCancel);
            if (dlgRes == DialogResult.OK)
            {
                try
                {
                    DataRow dr = gvComplaints.GetFocusedDataRow();
                    Cursor = Cursors.WaitCursor;
                    // Doubles single quotes in the ID, so an ID of 12 gives WHERE ID = '12' and a
                    // value O'x becomes 'O''x'.
                    string sql = String.Format("DELETE FROM consComplaintsTable WHERE ID = '{0}' ",
                                               dr["ID"].ToString().Replace("'", "''"));

                    query.ql.ExecuteNonQuery(sql, null);
                    update();
                    Cursor = Cursors.Default;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        #endregion

        #region Refresh

        /// <summary>
        /// The one refresh path, used by add, edit, delete and the ribbon Refresh button.
        /// </summary>
        public override void update()
        {
            fillComplaints();
        }

        #endregion

        #region Initializing the Ribbon

        /// <summary>
        /// Order matters: the page is created first, then the group, then the items that fill it.
        /// base.initRibbon runs only after all four items are added.
        /// </summary>
        public override void initRibbon()
        {
            //создаем новую страницу в меню
            pageHome = MenuControl.InitPage();

            //создаем новую группу в меню
            MenuControl.NewGroup(pageHome, "Действие");

            //добавляем в группу элементы
            MenuControl.NewItem("Добавить", RibbonIcons.btnComplaintAdd_LargeGlyph, Add);
            MenuControl.NewItem("Редактировать", RibbonIcons.btnComplaintEdit_LargeGlyph, Edit);
            MenuControl.NewItem("Удалить", RibbonIcons.btnComplaintDel_LargeGlyph, Del);
            MenuControl.NewItem("Обновить", RibbonIcons.Refresh, Refresh);

            base.initRibbon();
        }

        #endregion

        #region private Events      

        /// <summary>
        /// Each handler adapts the ribbon ItemClick signature to the matching overridable method,
        /// so ribbon clicks and direct calls share one code path.
        /// </summary>
        private void Add(object sender, ItemClickEventArgs e)
        {
            add();
        }

        private void Del(object sender, ItemClickEventArgs e)
        {
            delete();
        }

        private void Edit(object sender, ItemClickEventArgs e)
        {
            edit();
        }

        private void Refresh(object sender, ItemClickEventArgs e)
        {
            update();
        }

        /// <summary>
        /// A double-click anywhere on the grid edits whichever row currently has focus.
        /// </summary>
        private void gcComplaints_DoubleClick(object sender, EventArgs e)
        {
            edit();
        }

        private void ucComplaints_Load(object sender, EventArgs e)
        {
            // Builds the ribbon and then calls UpdateMainMenu. This handler does not itself call
            // update to load the grid.
            initRibbon();
            UpdateMainMenu();
        }

        #endregion
    }
}
