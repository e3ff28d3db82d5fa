/*
 * Shows the current organization's employees in a multi-select grid and drives add, edit, delete
 * and refresh from ribbon buttons. fillEmployee loads rows filtered by OrgID() and userType, binds
 * them and restores the saved layout. add, edit and delete each open a form or run deletes, then
 * call fillEmployee again. Selection changes enable or disable the Edit and Delete ribbon items,
 * looked up by the ids 1000401 and 1000402 that initRibbon assigns, so initRibbon has to build
 * those items first. The grid layout is saved when a column width changes and when the app closes,
 * and loaded when the control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CyraTia;
using Torbetra.Windows.Forms;


namespace Consulting.UserControls
{
    public class ucResources : UserControlBase
    {
        IContainer components;

        /// <summary>
        /// Query templates for string.Format, with a record ID in place of {0}.
        /// </summary>
        public string qstrAttach = "select * from consAttachmentUserTable where ID = '{0}'";

        public string qdstrAttachment = "delete from consAttachmentUserTable where ID = '{0}'";
        

        /// <summary>
        /// Cleared after the first initRibbon, so later calls do not add the ribbon groups and
        /// items a second time.
        /// </summary>
        bool isFirstLoad = true;

        public ucResources()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        

        /// <summary>
        /// Saves the grid layout, then lets the base class set the final value of cancel.
        /// </summary>
        public override void OnAppClosing(out bool cancel)
        {
            cancel = false;
            gcEmployee.SaveViewState();
            base.OnAppClosing(out cancel);
        }

        #region методы		
        public void fillEmployee()
        {
            // CompleteName joins LastName, FirstName and SecondName with single spaces through the
            // SQL || operator. Only rows matching both the organization ID and the user type are
            // returned.
            string q = "SELECT ID as ID, LastName || ' ' || FirstName || ' ' || SecondName as CompleteName,"
            +"\r\n                                    roleAndRight as Rights, Position as Positions,"
            +"\r\n                                    Email as Email, PhoneNumber as PhoneNumber " 
            +"\r\n                                    FROM consEmployeeTable"
            +"\r\n                                    where OrganizationID = '" + OrgID() + "' and OrganizationType ='" + userType.ToString() + "' ";
            DataTable tmp = new DataTable();
            // If the query throws, the message is shown and tmp stays the empty table, so the grid
            // is bound to no rows.
            try						
            {tmp = query.ql.ExecuteQuery(q);}
            catch (Exception e){MessageBox.Show(e.Message);}

            // An empty Rights value is replaced with the text of the second riicbRight item, so
            // the combo shows that item's image (index 1) rather than a blank cell.
            for (int i = 0; i < tmp.Rows.Count; i++)
            {
                if (tmp.Rows[i]["Rights"].ToString() == "")
                {
                    tmp.Rows[i]["Rights"] = "Сотрудник без права подписи госконтракта";
                }
            }
            gcEmployee.DataSource = tmp;
            // Layout is restored after binding, and the ribbon buttons are re-synced because the
            // selection may have changed with the new data.
            LoadViewState(gvEmployee, gcEmployee);
            gvEmployee_SelectionChanged(null, null);
        }

        private void delEmployee(string ID)
        {
            string q = string.Format("DELETE FROM consEmployeeTable WHERE ID = '{0}' ", ID);
            query.ql.ExecuteNonQuery(q, null);
        }

        private void editEmployeeForm()
        {
            formResourcesEdit f = new formResourcesEdit(getID());
            f.ShowDialog(MainForm.Form);
            // The list is reloaded whether or not the dialog saved anything.
            fillEmployee();
        }

        private string getID()
        {
            return getID(0);
        }

        /// <summary>
        /// Returns the ID of the n-th selected row, or "" when fewer than n+1 rows are selected.
        /// For example, with 2 rows selected, getID(1) gives the second ID and getID(2) gives "".
        /// </summary>
        private string getID(int n)
        {
            int[] sr = gvEmployee.GetSelectedRows();
            if (sr.Length > n)
                return gvEmployee.GetRowCellValue(sr[n], "ID").ToString();
            else
                return "";
        }

        private void gcEmployee_DoubleClick(object sender, EventArgs e)
        {
            editEmployeeForm();
        }

        #endregion


        public override void initRibbon()
        {

            if (isFirstLoad)
            {
                #region Действия

                pageHome = Torbetra.AdminConsole.MenuControl.InitPage();

                BarItem del, edit;

                Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Личный кабинет");
                // The first two buttons in the "Личный кабинет" group open organization info and
                // the counterparty list.
                Torbetra.AdminConsole.MenuControl.NewItem("Информация об организации", RibbonIcons.ico32_информация_организации, UserInfo);
                Torbetra.AdminConsole.MenuControl.NewItem("Список контрагентов", RibbonIcons.ico32_список_контрагентов, OrgList);
                
                Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Действие");
                Torbetra.AdminConsole.MenuControl.NewItem("Добавить", RibbonIcons.RAdd, Add);
                // These ids are the keys gvEmployee_SelectionChanged uses to find the Edit and
                // Delete buttons.
                edit = Torbetra.AdminConsole.MenuControl.NewItem("Редактировать", RibbonIcons.REdit, Edit); edit.Id = 1000401;
                del = Torbetra.AdminConsole.MenuControl.NewItem("Удалить", RibbonIcons.RDel, Del); del.Id = 1000402;
                Torbetra.AdminConsole.MenuControl.NewItem("Обновить", RibbonIcons.Refresh, Refresh);
               
                #endregion

                base.initRibbon();
                isFirstLoad = false;
                
                // Runs after the items exist, so Edit and Delete start out matching the current
                // selection.
                gvEmployee_SelectionChanged(null, null);
               
            }
        }
        public void OrgList(object sender, ItemClickEventArgs e)
        {
            // The select button is hidden and cancel is relabelled "Закрыть", so the dialog only
            // shows the list.
            formFirm f = new formFirm(query, 1);
            f.btnFirmCancel.Text = "Закрыть";
            f.btnFirmSelect.Visible = false;
            f.ShowDialog(MainForm.Form);
        }
        public void UserInfo(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Customers get the customer card. Every other user type gets the supplier card,
                // which is given query.
                if (userType == userTypes.customer)
                {
                    formCustomerInfo f = new formCustomerInfo();
                    f.ShowDialog(MainForm.Form);
                }
                else
                {
                    formSupplierInfo f = new formSupplierInfo(query);
                    f.ShowDialog(MainForm.Form);
                }
            }
            catch 
            {
                // Any exception from either card ends up as this single message.
                MessageBox.Show("Ошибка в карточке организации!");
            }
        }

        #region Методы вызываемые кнопками меню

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

        public override void add()
        {
            formResourcesEdit f = new formResourcesEdit();
            f.ShowDialog(MainForm.Form);
            fillEmployee();
        }

        public override void update()
        {
            TypeControl = typeof(ucResources);
            ucb = this;
            fillEmployee();
        }

        public override void edit()
        {
            editEmployeeForm();
        }

        public override void delete()
        {
            // With no rows selected the method returns before asking and without reloading.
            int[] sr = gvEmployee.GetSelectedRows();
            DialogResult result;
            if (sr.Length > 0)
            {
                result = MessageBox.Show(
                    (sr.Length == 1) ?
                        "Вы действительно хотите удалить сотрудника?" :
                        "Вы действительно хотите удалить " + sr.Length + " сотрудников?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                return;
            }
            if (result == DialogResult.Yes)
            {
                // The grid is not refilled inside the loop, so the selection stays the same while
                // IDs are read. For example, with 3 rows selected, getID(0) to getID(2) return IDs
                // and getID(3) returns "", which ends the loop.
                for (int k = 0; true; k++)
                {
                    string id = getID(k);
                    if (id == "") 
                        break;
                    delEmployee(id);
                }
                             
            }
            // Reached after both Yes and No, so the list is reloaded either way.
            fillEmployee();
        }
        #endregion

		private void ucResources_Load(object sender, EventArgs e)
		{
			// Restores the saved column layout before the main menu is updated.
			gcEmployee.LoadViewState();
			UpdateMainMenu();
		}

		#region Обработчики событий
		private void gvEmployee_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Edit and Delete are enabled only while at least one row is selected. The top-level
			// control is cast to IMainForm to reach its ribbon.
			if (gvEmployee.SelectedRowsCount > 0)
			{
				((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000401).Enabled = true;
				((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000402).Enabled = true;
			}
			else
			{
				((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000401).Enabled = false;
				((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000402).Enabled = false;
			}
		}

		private void gcEmployee_Click(object sender, EventArgs e)
		{
			// Also re-syncs on click, so the buttons follow clicks that leave the selection
			// unchanged.
			gvEmployee_SelectionChanged(null, null);
		}

		private void gvEmployee_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
		{
			// Each column resize saves the layout right away.
			gcEmployee.SaveViewState();
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucResources));
            this.gcEmployee = new Torbetra.Windows.Forms.XtraDbGridControl();
            this.gvEmployee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompleteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRights = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riicbRight = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcPositions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.roleAndRight = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbRight)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEmployee
            // 
            this.gcEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEmployee.Location = new System.Drawing.Point(0, 0);
            this.gcEmployee.MainView = this.gvEmployee;
            this.gcEmployee.Name = "gcEmployee";
            this.gcEmployee.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riicbRight});
            this.gcEmployee.Size = new System.Drawing.Size(548, 485);
            this.gcEmployee.TabIndex = 9;
            this.gcEmployee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmployee});
            this.gcEmployee.DoubleClick += new System.EventHandler(this.gcEmployee_DoubleClick);
            this.gcEmployee.Click += new System.EventHandler(this.gcEmployee_Click);
            // 
            // gvEmployee
            // 
            this.gvEmployee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcID,
            this.gcCompleteName,
            this.gcRights,
            this.gcPositions,
            this.gcEmail,
            this.gcPhoneNumber});
            this.gvEmployee.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmployee.GridControl = this.gcEmployee;
            this.gvEmployee.Name = "gvEmployee";
            this.gvEmployee.OptionsBehavior.Editable = false;
            this.gvEmployee.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmployee.OptionsSelection.MultiSelect = true;
            this.gvEmployee.OptionsView.ColumnAutoWidth = false;
            this.gvEmployee.OptionsView.ShowGroupPanel = false;
            this.gvEmployee.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvEmployee_SelectionChanged);
            this.gvEmployee.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvEmployee_ColumnWidthChanged);
            // 
            // gcID
            // 
            this.gcID.Caption = "#";
            this.gcID.FieldName = "ID";
            this.gcID.Name = "gcID";
            this.gcID.Width = 56;
            // 
            // gcCompleteName
            // 
            this.gcCompleteName.Caption = "ФИО";
            this.gcCompleteName.FieldName = "CompleteName";
            this.gcCompleteName.Name = "gcCompleteName";
            this.gcCompleteName.Visible = true;
            this.gcCompleteName.VisibleIndex = 0;
            this.gcCompleteName.Width = 150;
            // 
            // gcRights
            // 
            this.gcRights.Caption = "Права и роли";
            this.gcRights.ColumnEdit = this.riicbRight;
            this.gcRights.FieldName = "Rights";
            this.gcRights.Name = "gcRights";
            this.gcRights.Visible = true;
            this.gcRights.VisibleIndex = 1;
            this.gcRights.Width = 145;
            // 
            // riicbRight
            // 
            this.riicbRight.AutoHeight = false;
            this.riicbRight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riicbRight.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Сотрудник с правом подписи госконтракта", "Сотрудник с правом подписи госконтракта", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Сотрудник без права подписи госконтракта", "Сотрудник без права подписи госконтракта", 1)});
            this.riicbRight.Name = "riicbRight";
            this.riicbRight.SmallImages = this.roleAndRight;
            // 
            // gcPositions
            // 
            this.gcPositions.Caption = "Должность";
            this.gcPositions.FieldName = "Positions";
            this.gcPositions.Name = "gcPositions";
            this.gcPositions.Visible = true;
            this.gcPositions.VisibleIndex = 2;
            this.gcPositions.Width = 82;
            // 
            // gcEmail
            // 
            this.gcEmail.Caption = "E-mail";
            this.gcEmail.FieldName = "Email";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 3;
            // 
            // gcPhoneNumber
            // 
            this.gcPhoneNumber.Caption = "Телефон";
            this.gcPhoneNumber.FieldName = "PhoneNumber";
            this.gcPhoneNumber.Name = "gcPhoneNumber";
            this.gcPhoneNumber.Visible = true;
            this.gcPhoneNumber.VisibleIndex = 4;
            // 
            // roleAndRight
            // 
            this.roleAndRight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("roleAndRight.ImageStream")));
            this.roleAndRight.TransparentColor = System.Drawing.Color.Transparent;
            this.roleAndRight.Images.SetKeyName(0, "ico_boss_yes.png");
            this.roleAndRight.Images.SetKeyName(1, "ico_boss_no.png");
            // 
            // ucResources
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gcEmployee);
            this.Name = "ucResources";
            this.Size = new System.Drawing.Size(548, 485);
            this.Load += new System.EventHandler(this.ucResources_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicbRight)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private Torbetra.Windows.Forms.XtraDbGridControl gcEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompleteName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRights;
        private DevExpress.XtraGrid.Columns.GridColumn gcPositions;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhoneNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicbRight;
        /// <summary>
        /// Images 0 and 1 match the image indices of the two riicbRight items, with and without
        /// signing rights.
        /// </summary>
        private ImageList roleAndRight;
	}
}
