/*
 * Serves several pages of the admin form: a browser that lists every row of a chosen reference
 * table, editing of user-group membership, and the global base version number. Each navigation-bar
 * handler first hides every ribbon action group, then shows one group and calls a loader that
 * makes the matching tab page current. Data reaches the grids as DataTables filled by
 * QueryValue.QueryTable. Membership edits move rows between two in-memory tables and reach the
 * database only through btnUGSave, which deletes the group's link records and writes one per grid
 * row. GroupID, dictConsTypes, dtAllUsers and dtUsersInGroup are shared across these handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using CyraTia.DataBase;
using Torbetra.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraTreeList.Nodes;
using Guid = System.Guid;
using DevExpress.XtraEditors.Controls;
using CyraTia;
using System.Reflection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace Consulting.Admin
{
    public partial class formAdmin : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private System.Type GT_TemplateObject = typeof(ConsTemplate);

        /// <summary>
        /// инициализация справочников
        /// </summary>
        private System.Type[] ConsTypes = new System.Type[] { 
            typeof(ConsAccount),
            typeof(ConsAddressQualifier),
            typeof(ConsAttachmentOrganization),
            typeof(ConsAttachmentPurchaseSupplier),
            typeof(ConsAttachmentPurchase),
            typeof(ConsAttachmentPurchaseUser),
            typeof(ConsAttachmentUser),
            typeof(ConsComplaints),
            typeof(ConsDayCalendar),
            typeof(ConsDocumentEmployee),
            typeof(ConsDocumentOrganization),
            typeof(ConsDocumentSupplier),
            typeof(ConsDocument),
            typeof(ConsEmployee),
            typeof(ConsExampleDocumentation),
            typeof(ConsGoodSupplier),
            typeof(ConsGood),
            typeof(ConsLotSupplier),
            typeof(ConsLot),
            typeof(ConsOrganizationLevel),
            typeof(ConsOrganizationPermissions),
            typeof(ConsOrganization),
            typeof(ConsOrganizationType),
            typeof(ConsProjectPermissions),
            typeof(ConsPurchaseEmployee),
            typeof(ConsPurchaseSupplier),
            typeof(ConsPurchase),            
            typeof(ConsPurchaseType),
            typeof(ConsQualifier),
            typeof(ConsQuestions),
            typeof(ConsRequestsAndQuestions),
            typeof(ConsRequestTemplate),
            typeof(ConsSettings),
            typeof(ConsStepDocs),
            typeof(ConsStepsOfPurchase)
        };

        /// <summary>
        /// Maps Type.ToString() (the namespace-qualified name) to the type. The keys are the same
        /// strings put into the combo, so the combo's text can be looked up directly.
        /// ShowViewDBTable fills it and ViewDBTableRefres reads it.
        /// </summary>
        private Dictionary<string, System.Type> dictConsTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Runs on every click of the navigation link and rebuilds both the name list and the combo
        /// items each time.
        /// </summary>
        private void ShowViewDBTable()
        {
            tpViewDBTable.PageVisible = true;
            tcAdmin.SelectedTabPage = tpViewDBTable;

            // Clearing first is required: Dictionary.Add throws ArgumentException on a duplicate
            // key, so a second visit to the page would fail without it.
            dictConsTypes.Clear();
            cbViewDBTablesName.Properties.Items.Clear();

            // Combo items keep the order of ConsTypes.
            for (int k = 0; k < ConsTypes.Length; k++)
            {
                dictConsTypes.Add(ConsTypes[k].ToString(), ConsTypes[k]);
                cbViewDBTablesName.Properties.Items.Add(ConsTypes[k].ToString());
            }
        }

        /// <summary>
        /// The selection, text, edit-value-changing, enter and spin events all lead to the same
        /// refresh. Text that does not exactly match a listed name returns early, so only a
        /// complete name runs a query.
        /// </summary>
        private void cbViewDBTablesName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ViewDBTableRefres();
        }

        private void btnViewDBTableRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewDBTableRefres();
        }

        /// <summary>
        /// Загрузка данных из справочника
        /// </summary>
        private void ViewDBTableRefres()
        {
            // Empty text, or text that is not a listed type name, means no table is chosen.
            if (!dictConsTypes.ContainsKey(cbViewDBTablesName.Text))
                return;

            // Safe to index here because ContainsKey was checked just above.
            System.Type TypeObject = dictConsTypes[cbViewDBTablesName.Text];

            // Activator.CreateInstance needs a public parameterless constructor. The instance is
            // created only so the _AllAttributes field can be read by reflection. GetField finds
            // only a public field with that exact name; if none exists it returns null and the
            // GetValue call throws.
            QueryValue query = new QueryValue(TypeObject);
            object _BaseObject = Activator.CreateInstance(TypeObject);
            query.Attributes.Add(((AttributesCollection)TypeObject.GetField("_AllAttributes").GetValue(_BaseObject)));
          
            // The old columns are cleared before the new source is bound, so the grid view builds
            // columns for the new table instead of keeping those of the type shown before.
            dtViewDBTable = query.QueryTable();
            gvViewDBTable.Columns.Clear();
            gcViewDBTable.DataSource = dtViewDBTable;
        }

        private void cbViewDBTablesName_TextChanged(object sender, EventArgs e)
        {
            ViewDBTableRefres();
        }

        private void cbViewDBTablesName_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ViewDBTableRefres();
        }

        private void cbViewDBTablesName_Enter(object sender, EventArgs e)
        {
            ViewDBTableRefres();
        }

        private void cbViewDBTablesName_Spin(object sender, SpinEventArgs e)
        {
            ViewDBTableRefres();
        }

        /// <summary>
        /// Fills two tables for the user-group page: members of the group chosen in luSelectGroup
        /// (including ConsRole and the group name), and users that have no group link at all. Each
        /// parenthesised SELECT is passed to QueryValue as its source, and the attribute list names
        /// its output columns.
        /// </summary>
        public void InitDT()
        {
            string SQLstring;
            // The group ID goes through Convert.ToInt32, so only a number reaches the SQL text.
            // For example, EditValue 5 gives where GroupID='5'. A null EditValue converts to 0.
            SQLstring = @"(
                        SELECT 
                            a.ID,
                            a.FullName,
                            a.Name
                            ,b.GroupID
                            ,b.[IsAdmin]
                            ,b.ConsRole
                            ,c.Name as GroupName
                        FROM  UserTable as a
                            left join consUserGroupLinkTable as b
                            on a.ID = b.UserID
                            left join consUserGroupTable as c
                            on b.GroupID=c.ID
                        where GroupID='" + Convert.ToInt32(luSelectGroup.EditValue) + @"'
                        )";
            QueryValue q;
            q = new QueryValue(typeof(ConsUserGroupLink), SQLstring);
            q.Attributes.Add("ID");
            q.Attributes.Add("FullName");
            q.Attributes.Add("Name");
            q.Attributes.Add("GroupID");
            q.Attributes.Add("IsAdmin");
            q.Attributes.Add("ConsRole");
            q.Attributes.Add("GroupName");
            dtUsersInGroup = q.QueryTable();

            // Because of the left join, a user who belongs to any group has a non-null GroupID and
            // is excluded. This table therefore holds only users with no membership anywhere, not
            // every user.
            SQLstring = @"(
                            SELECT 
                                a.ID,
                                a.FullName,
                                a.Name
                                ,b.GroupID
                                ,b.[IsAdmin]
                                ,c.Name as GroupName
                            FROM  UserTable as a
                                left join consUserGroupLinkTable as b
                                on a.ID = b.UserID
                                left join consUserGroupTable as c
                                on b.GroupID=c.ID
                            where GroupID is null
                            )";


            // No ConsRole column is requested here. A row moved from this table into
            // dtUsersInGroup therefore arrives with ConsRole empty.
            q = new QueryValue(typeof(ConsUserGroupLink), SQLstring);
            q.Attributes.Add("ID");
            q.Attributes.Add("FullName");
            q.Attributes.Add("Name");
            q.Attributes.Add("GroupID");
            q.Attributes.Add("IsAdmin");
            q.Attributes.Add("GroupName");
            dtAllUsers = q.QueryTable();
        }

        /// <summary>
        /// Процедура зближивания процедуры открытия формы по группы юзеров
        /// </summary>
        private void ShowUserGroups()
        {
            // The group list is reloaded first, which also reloads both user tables, before the
            // tab is shown. The resize handler is then called to lay out the grids for the tab's
            // current size.
            UpdateGroupList();
            tpUserGroup.PageVisible = true;
            tcAdmin.SelectedTabPage = tpUserGroup;
            
            //АЛГОРИТМ РАЗМЕЩЕНИЯ ЭЛЕМЕНТОВ НА ФОРМЕ
            formAdmin_Resize(null, null);
         }

        
        /// <summary>
        /// обработчик кнопки добавить пользователя в группу        
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Moves the focused row of the left-hand list into the group table in memory only;
            // nothing is written until btnUGSave.
            DataRow _DataRow;
            _DataRow = gvAllUsers.GetFocusedDataRow();
            if (_DataRow != null)
            {
                // The current GroupID is stamped on the row, and the row enters as a
                // non-administrator.
                _DataRow["GroupID"] = GroupID;
                _DataRow["IsAdmin"] = false;
                // ImportRow copies the row's values by column name. Because dtAllUsers has no
                // ConsRole, the copied row carries no role.
                dtUsersInGroup.ImportRow(_DataRow);
                // Delete followed by AcceptChanges detaches the row, so dtAllUsers.Rows.Count
                // drops by one. This count drives the enable check below.
                _DataRow.Delete();
                _DataRow.AcceptChanges();
                // For example, with one user left before the click, the count becomes 0 and Add is
                // disabled. Delete is always re-enabled because the group now has at least one
                // row.
                if (dtAllUsers.Rows.Count > 0)
                {
                    btnAdd.Enabled = true;
                }
                else 
                {
                    btnAdd.Enabled = false;
                }
                btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// обработчик кнопки удалить пользователя из группы        
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow _DataRow;
            _DataRow = gvUsersInGroup.GetFocusedDataRow();
            if (_DataRow != null)
            {
                // This reverses btnAdd_Click: the row loses its group and admin mark before being
                // copied back. Any ConsRole value is dropped because the target table lacks that
                // column.
                _DataRow["GroupID"] = DBNull.Value;
                _DataRow["IsAdmin"] = false;
                dtAllUsers.ImportRow(_DataRow);
                _DataRow.Delete();
                _DataRow.AcceptChanges();
                // Delete stays enabled only while the group still has rows. Add is re-enabled
                // because a row was just returned to the other list.
                if (dtUsersInGroup.Rows.Count>0)
                {
                    btnDelete.Enabled = true;
                }
                else 
                {
                    btnDelete.Enabled = false;
                }
                btnAdd.Enabled = true;
            }
        }

        /// <summary>
        /// процедура обновления списков    
        /// </summary>
        private void UpdateUserList()
        {
            // Both tables are dropped and rebuilt from the database. Any unsaved moves made with
            // Add or Delete are lost.
            dtAllUsers = null;
            dtUsersInGroup = null;

            InitDT();

            //Обновление левого грида
            gcUsersInGroup.DataSource = dtUsersInGroup;
            // The role column is shown only for the mode selected by chkUO. In that case the
            // grid's lookup editor is bound to the role table so a stored role ID displays as its
            // Name.
            gvUsersInGroup.Columns["ConsRole"].Visible = false;

            if (chkUO.Checked)
            {
                repositoryItemLookUpEdit1.DataSource = Consulting.UserControls.UserControlBase.dtConsRole;
                repositoryItemLookUpEdit1.ValueMember = "ID";
                repositoryItemLookUpEdit1.DisplayMember = "Name";
                gvUsersInGroup.Columns["ConsRole"].Visible = true;
            }

            //Обновление правого грида
            gcAllUsers.DataSource = dtAllUsers;
        }

        /// <summary>
        /// Процедура обновления группы        
        /// </summary>
        private void UpdateGroupList()
        {
            //Обновление верхнего левого списка
            QueryValue q;
            // Loads only the groups whose IsUO flag equals chkUO's value converted to an integer;
            // formAdmin_Load sets that value to 0.
            q = new QueryValue(typeof(ConsUserGroup));
            q.Attributes.Add("Name");
            q.Attributes.Add("ID");        
            q.Condition.Add(Criteria.Operator("IsUO", Convert.ToInt32(chkUO.EditValue)));
            dtUserGroups = q.QueryTable();

            // The lookup stores the group ID and displays its name. InitDT reads that stored ID
            // through luSelectGroup.EditValue.
            luSelectGroup.Properties.DataSource = dtUserGroups;
            luSelectGroup.Properties.ValueMember = "ID";
            luSelectGroup.Properties.DisplayMember = "Name";

            //Обновление списков пользователей
            UpdateUserList();
        }

        /// <summary>
        /// Holds -1 until a group is chosen and is copied from the lookup on each change.
        /// btnAdd_Click writes it into moved rows, and btnUGSave refuses to save while it is below
        /// 1.
        /// </summary>
        private int GroupID = -1;

        /// <summary>
        /// Обработчик срабатывания комбо, списка выбора группы пользователей 
        /// </summary>
        private void luSelectGroup_EditValueChanged(object sender, EventArgs e)
        {
            GroupID = Convert.ToInt32(luSelectGroup.EditValue);
            UpdateUserList();
        }
        
        /// <summary>
        /// обработчик кнопки редактировать    
        /// </summary>
        private void btnUGSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guards the delete-and-rewrite below from running without a real group ID.
            if (GroupID < 1)
            {
                MessageBox.Show( "Не выбрана группа пользователей");
                return;
            }

            // A group with no rows counts as valid, so saving an empty grid removes all of the
            // group's members. Otherwise at least one row must have IsAdmin checked.
            bool _HasAdmin = false;
            
            // сохранение
            // а) проверка на наличие хотя бы одного администратора группы
            if (gvUsersInGroup.RowCount == 0) _HasAdmin = true;
            for (int i = 0; i < gvUsersInGroup.RowCount; i++)
            {
                if (Convert.ToBoolean(gvUsersInGroup.GetRowCellValue(i, "IsAdmin")))
                {
                    _HasAdmin = true;
                    break;
                }
            }

            if (!_HasAdmin)
            {
                MessageBox.Show( "Не выбран администратор группы пользователей");
                return;
            }

            // б) работа с записями связок 
            // данные берутся из грида gvUsersInGroup, всех их надо добавить в связки для данной группы
            // если были какие то админы для группы, они удалятся, остауться только в данном спике.
            
            // 1) смерть старым связкам (пометка на удаление)
            Query q = new Query(ConsUserGroupLink.ObjectType);
            // Selects every link record of this group. The same condition is queried again in the
            // second pass.
            q.Attributes.Add("ID");
            q.Condition.Add(new Criteria("GroupID", GroupID)); // но только для нужной группы
            BaseObjectList _BaseObjectList = q.Run();

            // This first pass is the marking step described above.
            for (int i = 0; i < _BaseObjectList.Count; i++)
            {
                _BaseObjectList[i].Delete();
            }

            // 2) переход в дейст. удаление
            q = new Query(ConsUserGroupLink.ObjectType);
            q.Attributes.Add("ID");
            q.Condition.Add(new Criteria("GroupID", GroupID));
            _BaseObjectList = q.Run();
            
            for (int i = 0; i < _BaseObjectList.Count; i++)
            {
                _BaseObjectList[i].Delete();
            }

            // 3) заново генермаксим жизнь
            // все записи из gvUsersInGroup -> записи в базе
            for (int i = 0; i < gvUsersInGroup.RowCount; i++)
            {                
                // One new link is saved per grid row. For example, group 7 with three rows in the
                // grid ends with three links, each with GroupID 7 and the row's user ID and admin
                // flag.
                ConsUserGroupLink _ConsUserGroupLink = new ConsUserGroupLink();
                _ConsUserGroupLink.UserID = Convert.ToInt32(gvUsersInGroup.GetRowCellValue(i, "ID"));
                _ConsUserGroupLink.IsAdmin = Convert.ToBoolean(gvUsersInGroup.GetRowCellValue(i, "IsAdmin"));
                _ConsUserGroupLink.GroupID = GroupID;
                // A member added without a role is saved without one.
                if (chkUO.Checked && !Convert.IsDBNull(gvUsersInGroup.GetRowCellValue(i, "ConsRole")))
                    _ConsUserGroupLink.ConsRole = Convert.ToInt32(gvUsersInGroup.GetRowCellValue(i, "ConsRole"));

                _ConsUserGroupLink.Save();
            }
        }

        /// <summary>
        /// обработчик кнопки управление группами пользователей    
        /// </summary>
        private void btnUGEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is shown modally over the main form. The group list is reloaded only when
            // it closes with OK.
            formUserGroups _formUserGroups = new formUserGroups(this);
            if (_formUserGroups.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                UpdateGroupList();
            }            
        }

        /// <summary>
        /// обработчик назначения администратора группы пользователей     
        /// </summary>
        private void gvUsersInGroup_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only checking the IsAdmin cell moves the mark; an edit of another cell or an unchecking
            // is left to the grid.
            if (e.Column.FieldName != "IsAdmin" || !Convert.ToBoolean(e.Value))
                return;
            // The handler detaches itself while it writes cells and attaches again afterwards, so
            // these writes cannot re-enter it.
            gvUsersInGroup.CellValueChanging -= new CellValueChangedEventHandler(gvUsersInGroup_CellValueChanging);
            // Clears IsAdmin on all rows and then sets it only on the edited row, so at most one
            // group administrator is marked at a time.
            for (int i = 0; i < gvUsersInGroup.RowCount; i++)
            { 
                gvUsersInGroup.SetRowCellValue(i,"IsAdmin", false);
            }
            // The edited row is addressed by e.RowHandle, the handle of the cell being changed.
            gvUsersInGroup.SetRowCellValue(e.RowHandle, "IsAdmin", true);
            gvUsersInGroup.CellValueChanging += new CellValueChangedEventHandler(gvUsersInGroup_CellValueChanging);
        }

        /// <summary>
        /// процедура смены таблиц в гридах
        /// </summary>
        private void chkUO_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGroupList();
        }

        /// <summary>
        /// отображение базовой версии
        /// </summary>
        private void ShowBaseVersion()
        {
            // Reads the settings record whose key is 'Version'. The record must exist, because the
            // first element of the result is read without checking the count.
            tcAdmin.SelectedTabPage = tpBaseVersion;

            // получаем
            Query q;
            q = new Query(ConsSettings.ObjectType);
            q.Attributes.Add("value","key"); // Value в базе - зарезервированное слово
            q.AddCriterion("AND", "[key]='Version'");
            BaseObjectList _BaseObjectList;
            _BaseObjectList = q.Run();
            txtBaseVersion.Text = _BaseObjectList[0]["value"].ToString();
            
        }

        

        /// <summary>
        /// обработчик повышения глобальной версии
        /// </summary>    
        private void btnVersionIncrease_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The confirmation's default button is No (Button2), so pressing Enter does not raise
            // the version.
            if (DialogResult.Yes == MessageBox.Show(this, "Вы уверены что хотите увеличить версию глобальной базы?", "", 
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) 
            {
                
                // делаем запрос 
                Query q;
                // The same lookup as in ShowBaseVersion, repeated here so the increment works from
                // the stored value rather than the text box.
                q = new Query(ConsSettings.ObjectType);
                q.Attributes.Add("value","key"); // Value в базе - зарезервированное слово
                q.AddCriterion("AND", "[key]='Version'");
                BaseObjectList _BaseObjectList;
                _BaseObjectList = q.Run();

                // изменяем данные
                _BaseObjectList[0]["value"] = ( Convert.ToInt32( _BaseObjectList[0]["value"] ) + 1 ).ToString();

                // сохраняем
                _BaseObjectList[0].Save();                
                // The value is re-read from the database, so the text box shows what was saved.
                // For example, "41" is parsed to 41, stored as "42", and then displayed. A stored
                // value that is not a number makes Convert.ToInt32 throw.
                ShowBaseVersion();
                               
            }
        }

        /// <summary>
        /// The form opens on the periods page with only its ribbon group visible. Tab headers are
        /// hidden, so pages change only through the navigation bar.
        /// </summary>
        public formAdmin()
        {
            InitializeComponent();
            rbAdmin.SelectedPage = rpMain;
            tcAdmin.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            rbAdmin.ShowPageHeadersMode = ShowPageHeadersMode.Show;

            HideAllRibbonGroups();
            rpgPeriodAction.Visible = true;
            ShowPeriods();
        }

        /// <summary>
        /// скрытие всех групп кнопок на ленте
        /// </summary>
        private void HideAllRibbonGroups()
        {
            // Each navigation handler calls this first and then shows exactly one group. A new
            // page's ribbon group has to be added here, or it stays visible when the user switches
            // pages.
            rpgPeriodAction.Visible = false;
            rpgBaseVersionAction.Visible = false;
            rpgGlobalTemplatesActions.Visible = false;
            rpgAccountManagement.Visible = false;
            rpgViewDBTableRefresh.Visible = false;
            rpgUserGroup.Visible = false;
            rpgSyncDB.Visible = false;
            rpgStatRQUser.Visible = false;
            rpgStatRQCons.Visible = false;
        }

        /// <summary>
        /// Opens the periods page using the same hide-all-then-show-one pattern as the constructor.
        /// </summary>
        private void nbiQR_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgPeriodAction.Visible = true;
            ShowPeriods();
        }

        private void nbBaseVersion_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgBaseVersionAction.Visible = true;
            ShowBaseVersion();
        }

        /// <summary>
        /// Unlike the other pages, this one has no loader method; the tab is simply shown and
        /// selected.
        /// </summary>
        private void nbGlobalTemplates_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgGlobalTemplatesActions.Visible = true;
            tpGlobalTemplates.PageVisible = true;
            tcAdmin.SelectedTabPage = tpGlobalTemplates;
        }

        private void nbiAccountManagement_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgAccountManagement.Visible = true;
            ShowAccountManagement();
        }

        private void nbiViewDBTable_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgViewDBTableRefresh.Visible = true;
            ShowViewDBTable();
        }

        private void nbiSyncDB_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgSyncDB.Visible = true;
            ShowSyncDB();
        }

        private void nbiUserGroup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgUserGroup.Visible = true;
            ShowUserGroups();
        }

        private void nbiStatRQUser_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgStatRQUser.Visible = true;
            ShowStatRQUser();
        }

        private void nbiStatRQCons_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            HideAllRibbonGroups();
            rpgStatRQCons.Visible = true;
            ShowStatRQCons();
        }

        private void btnLargeClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ID выделенной строки грида
        /// </summary>
        public string getSelectedID(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Only the first entry returned by GetSelectedRows is used. An empty string means
            // nothing is selected.
            int[] _SelectedRows = gv.GetSelectedRows();
            if (_SelectedRows.Length != 0)
            {
                DataRow _DataRow = gv.GetDataRow(_SelectedRows[0]);
                return _DataRow["ID"].ToString();
            }
            return "";
        }

        /// <summary>
        /// наименование выделенной строки грида
        /// </summary>
        public string getSelectedName(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Works like getSelectedID but returns the Name column instead of ID.
            int[] _SelectedRows = gv.GetSelectedRows();
            if (_SelectedRows.Length != 0)
            {
                DataRow _DataRow = gv.GetDataRow(_SelectedRows[0]);
                return _DataRow["Name"].ToString();
            }
            return "";
        }

        private void formAdmin_Load(object sender, EventArgs e)
        {
            // Sets chkUO's value to 0, which UpdateGroupList converts into the IsUO filter. The
            // tab layout is then computed for the maximized size.
            WindowState = FormWindowState.Maximized;
            chkUO.EditValue = 0;
            formAdmin_Resize(null, null);
        }

        /// <summary>
        /// размещение элементов на вкладке групп пользователей
        /// </summary>
        private void formAdmin_Resize(object sender, EventArgs e)
        {
            // For example, a tab 1000 wide and 600 high gives halves of 500 and 300. The buttons
            // are placed at left 478, with Add at top 270 and Delete at top 330. The group grid
            // sits at left 535 with width 455, and the all-users grid gets width 455 from left 9,
            // ending at 464, before the buttons.
            int _HalfWidth = (int)Math.Round(tpUserGroup.Width / 2d);
            int _HalfHeight = (int)Math.Round(tpUserGroup.Height / 2d);

            gcAllUsers.Left = 9;
            gcAllUsers.Top = 68;

            btnAdd.Width = 40;
            btnDelete.Width = 40;
            btnAdd.Height = 55;
            btnDelete.Height = 55;
            btnAdd.Left = _HalfWidth - 22;
            btnDelete.Left = btnAdd.Left;
            btnAdd.Top = _HalfHeight - 30;
            btnDelete.Top = _HalfHeight + 30;

            gcUsersInGroup.Left = _HalfWidth + 35;
            gcUsersInGroup.Width = _HalfWidth - 45;
            gcAllUsers.Width = gcUsersInGroup.Width;

            labelControl4.Left = gcUsersInGroup.Left;
            labelControl4.Top = 48;

            luSelectGroup.Left = 118;
            luSelectGroup.Width = tpUserGroup.Width - 130;
        }

        /// <summary>
        /// подсветка измененных глобальных шаблонов
        /// </summary>
        private void gvGlobalTemplates_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Compares the cell's text to "1": an integer 1 or the string "1" matches, while null
            // or any other text keeps the default colour.
            object _Changed = gvGlobalTemplates.GetRowCellValue(e.RowHandle, gcChanged);
            if (_Changed != null && _Changed.ToString() == "1")
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 254, 178);
            }
        }

    }
}
