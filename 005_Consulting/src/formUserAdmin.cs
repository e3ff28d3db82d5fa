/*
 * A WinForms dialog with two tabs: one lets a group member accept the terms of use and set sync
 * options, the other lets a group admin grant each group user rights on an organization. Tab
 * headers start hidden, so the rights page is reachable only after terms are accepted and only for
 * group admins. Choosing that page loads the organization list, and choosing an organization fills
 * the user grid. Settings persist through the shared settings store on UserControlBase.query.ql
 * and the current user's ConsAccount row. Rights persist as ConsOrganizationPermissions rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Consulting
{
	/// <summary>
	/// Holds no state beyond its controls; the group, the admin flag, the settings store and the
	/// running timer all come from static members of UserControlBase.
	/// </summary>
	public class formUserAdmin : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Value is an organization ID (OrgID) and text is its name; setting it raises
		/// EditValueChanged, which reloads gvUsers.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit luSelectOrganization;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		/// <summary>
		/// Its header is shown only while terms are accepted and the user is a group admin, which
		/// is the only way to reach xtraTabPage1.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tcUserAdmin;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraEditors.TextEdit txtIntervalSync;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit chkAllowServerSync;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		/// <summary>
		/// Sync settings group; visible only while chkAllowServerSync is checked.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl gpSettings;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton btnSave2;
		private DevExpress.XtraEditors.SimpleButton btnNewOrg;
		private DevExpress.XtraEditors.SimpleButton btnDeleteOrg;
		private System.Windows.Forms.CheckBox chkUpdateOnStart;
		private System.Windows.Forms.CheckBox chkTemplateShare;
		private System.Windows.Forms.ImageList ilStatus;
		private DevExpress.XtraGrid.GridControl gcUsers;
		private DevExpress.XtraGrid.Views.Grid.GridView gvUsers;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

		#region My Code

		public formUserAdmin()
		{
			InitializeComponent();
		}

		private void initOrgs()
		{
			// Lists every organization that at least one user of the current group has a
			// permission row for; DISTINCT collapses rows shared by several users and the COALESCE
			// gives nameless organizations a fallback label.
			string q =
                    @"(
                       SELECT distinct
	                        a.[OrgID] as OrgID
	                        ,COALESCE(b.[FullName],'Наименование не указано') as OrgName
                        FROM 
                            consUserGroupLinkTable as z
                        left join consOrganizationPermissionsTable as a on z.UserID=a.UserID
                        left join consOrganizationTable as b on a.OrgID=b.ID
                        where GroupID = " + Consulting.UserControls.UserControlBase.GroupID + @" and OrgID is not null and OrgID != ''
                    )";

			CyraTia.DataBase.QueryValue qv = new CyraTia.DataBase.QueryValue(typeof(CyraTia.DataBase.ConsUserGroupLink), q);
			qv = new CyraTia.DataBase.QueryValue(typeof(CyraTia.DataBase.ConsOrganizationPermissions), q);
			qv.Attributes.Add("OrgID");
			qv.Attributes.Add("OrgName");

			luSelectOrganization.Properties.DataSource = qv.QueryTable();
			luSelectOrganization.Properties.ValueMember = "OrgID";
			luSelectOrganization.Properties.DisplayMember = "OrgName";
			// Clearing the selection fires luSelectOrganization_EditValueChanged, which empties
			// the grid, so no stale users of a previous organization remain after a refresh.
			luSelectOrganization.EditValue = null;
		}

		private void formUserAdmin_Load(object sender, EventArgs e)
		{
			// The designer selects the rights page; switching to the settings page here raises
			// SelectedPageChanged without calling initOrgs.
			tcUserAdmin.SelectedTabPage = xtraTabPage2;

            // отобразим включенность флажка условий пользовательского соглашения
            CyraTia.DataBase.Query qa = new CyraTia.DataBase.Query(CyraTia.DataBase.ConsAccount.ObjectType);
            qa.Attributes.Add(CyraTia.DataBase.ConsAccount._AllAttributes);
            qa.Condition.Add(CyraTia.DataBase.Criteria.Operator("ID", CyraTia.DataBase.User.CurrentPrincipal.ID));
            CyraTia.DataBase.BaseObjectList boflr = qa.Run();
            // Without exactly one account row the checkbox keeps its unchecked default and the
            // settings stay hidden.
            if (boflr.Count == 1)
            {
                // The confirmation handler is detached so loading the stored value does not ask
                // the user again. CheckedChanged still fires when the stored value is true, which
                // is what makes gpSettings visible on open.
                this.chkAllowServerSync.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(chkAllowServerSync_EditValueChanging);
                this.chkAllowServerSync.Checked = (bool)boflr[0]["AcceptTerms"];
                this.chkAllowServerSync.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(chkAllowServerSync_EditValueChanging);
            }

            object data = Consulting.UserControls.UserControlBase.query.ql.getSettingsValue("SyncTimer");
            if (data != null)
            {
                txtIntervalSync.Text = data.ToString();
                // A stored empty string falls back to 10 minutes, while a missing setting keeps
                // the designer's 15.
                if (txtIntervalSync.Text == "")
                {
                    txtIntervalSync.Text = "10";
                }
            }

            // Update on start defaults to on; only a stored "0" turns it off.
            chkUpdateOnStart.Checked = true;
            data = Consulting.UserControls.UserControlBase.query.ql.getSettingsValue("UpdateOnStart");
            if (data != null)
            {
                if (data.ToString() == "0")
                {
                    chkUpdateOnStart.Checked = false;
                }
            }

            chkTemplateShare.Checked = Consulting.UserControls.UserControlBase.ShareTemplates;

		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion

		private void chkAllowServerSync_CheckedChanged(object sender, EventArgs e)
		{
			// Runs both for a user click and for the programmatic set in formUserAdmin_Load, so
			// each time the checkbox turns on the account row is written again.
			if (this.chkAllowServerSync.Checked)
			{
				gpSettings.Visible = true;

				// Non-admins get the settings group but never the tab headers, so they cannot open
				// the rights page.
				if (Consulting.UserControls.UserControlBase.IsGroupAdmin)
				{
					this.tcUserAdmin.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
				}
                // отметим флаг условий пользовательского соглашения
                CyraTia.DataBase.Query qa = new CyraTia.DataBase.Query(CyraTia.DataBase.ConsAccount.ObjectType);
                qa.Attributes.Add(CyraTia.DataBase.ConsAccount._AllAttributes);
                qa.Condition.Add(CyraTia.DataBase.Criteria.Operator("ID", CyraTia.DataBase.User.CurrentPrincipal.ID));
                CyraTia.DataBase.BaseObjectList boflr = qa.Run();
                // If the current user has no ConsAccount row nothing is stored here;
                // btnSave2_Click is the place that creates one.
                if (boflr.Count == 1)
                {
                    boflr[0]["AcceptTerms"] = true;
                    boflr[0].Save();
                }
			}
			else
			{
				gpSettings.Visible = false;
				// Moving back to the settings page before hiding headers keeps the user from being
				// left on the rights page with no way to switch.
				this.tcUserAdmin.SelectedTabPage = xtraTabPage2;
				this.tcUserAdmin.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

                // снимем флаг условий пользовательского соглашения
                // в таком случае наш клиент считается отключенным от синхронизации,
                // а клиент является лишь локальной копией с сервера
                CyraTia.DataBase.Query qa = new CyraTia.DataBase.Query(CyraTia.DataBase.ConsAccount.ObjectType);
                qa.Attributes.Add(CyraTia.DataBase.ConsAccount._AllAttributes);
                qa.Condition.Add(CyraTia.DataBase.Criteria.Operator("ID", CyraTia.DataBase.User.CurrentPrincipal.ID));
                CyraTia.DataBase.BaseObjectList boflr = qa.Run();
                if (boflr.Count == 1)
                {
                    boflr[0]["AcceptTerms"] = false;
                    boflr[0].Save();
                }
			}
		}

        private void chkAllowServerSync_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Only turning the flag on asks for confirmation, with No as the default button;
            // cancelling leaves it unchecked so CheckedChanged never runs. Turning it off is not
            // confirmed.
            if ((bool)e.NewValue == true)
            {
                if( MessageBox.Show("Вы уверены, что хотите принять условия пользовательского соглашения?", "",  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    e.Cancel = true;
            }  
        }

		private void tcUserAdmin_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// The organization list is reloaded each time the rights page is opened, so additions
			// and deletions made elsewhere show up.
			if (e.Page == this.xtraTabPage1)
			{
				initOrgs();
			}
		}

		private void btnNewOrg_Click(object sender, EventArgs e)
		{
			// Result and strFirmID are read after the modal dialog closes; Result false means
			// nothing is created.
			formFirm formFirm = new formFirm(Consulting.UserControls.UserControlBase.query, 1);
			formFirm.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

			if (formFirm.Result)
			{
				CyraTia.DataBase.Query qfirm = new CyraTia.DataBase.Query(CyraTia.DataBase.ConsOrganization.ObjectType);
				qfirm.Attributes.Add("ID");
				qfirm.Condition.Add(CyraTia.DataBase.Criteria.Operator("ID", formFirm.strFirmID));
				var boflist = qfirm.Run();

				// Any existing organization with the chosen ID stops the process before
				// permissions or sync entries are written.
				if (boflist.Count > 0)
				{
					MessageBox.Show("Выбранная организация уже присутствует на сервере!");
					return;
				}

				// The creating user gets all four rights on the new organization, so it appears in
				// initOrgs for this group.
				CyraTia.DataBase.ConsOrganizationPermissions obj = new CyraTia.DataBase.ConsOrganizationPermissions();
				obj.OrgID = formFirm.strFirmID;
				obj.UserID = CyraTia.DataBase.User.CurrentPrincipal.ID;
				obj.CanCreateProject = true;
				obj.CanEditProject = true;
				obj.CanEditOrg = true;
				obj.CanReadOrg = true;
				obj.Save();

				// flagfirstadd marks this as the organization's first upload in the
				// local-to-global sync record.
				Consulting.Sync.db_sync_local2global db = new Consulting.Sync.db_sync_local2global();
				db.ID = formFirm.strFirmID;
				db.SOT = Consulting.Sync.ObjectType.Organization;
				db.flagfirstadd = true;
				db.SaveToDB();

				initOrgs();
			}
		}

		private void luSelectOrganization_EditValueChanged(object sender, EventArgs e)
		{
            // Reached when initOrgs clears the selection; an empty table clears the grid.
            if (luSelectOrganization.EditValue == null)
			{
				gcUsers.DataSource = new DataTable();
				return;
			}

			// Starting from the group link table with left joins yields one row per group user
			// even when that user has no rights on the organization; missing flags come back as 0.
			// The organization ID is embedded with single quotes doubled, e.g. O'Neil becomes
			// O''Neil.
			string q =
                    @"(
                       SELECT 
	                        a.[OrgID] as OrgID
	                        ,COALESCE(b.[FullName],'Наименование не указано') as OrgName
	                        ,c.[ID] as UserID
	                        ,COALESCE(CanReadOrg,0) as CanReadOrg
	                        ,COALESCE(CanEditOrg,0) as CanEditOrg
	                        ,COALESCE(CanCreateProject,0) as CanCreateProject
	                        ,COALESCE(CanEditProject,0) as CanEditProject
                            ,c.FullName as UserFullName
                            ,c.Name as UserName
                            ,COALESCE(d.AcceptTerms,0) as AcceptTerms
                        FROM 
                            consUserGroupLinkTable as z
                        left join consOrganizationPermissionsTable as a on z.UserID=a.UserID and OrgID='" + luSelectOrganization.EditValue.ToString().Replace("'", "''") + @"'
                        left join consOrganizationTable as b on a.OrgID=b.ID
                        left join UserTable as c on z.UserID=c.ID
                        left join consAccountTable as d on z.UserID=d.ID
                        where GroupID = " + Consulting.UserControls.UserControlBase.GroupID + @" 

                    )";

			CyraTia.DataBase.QueryValue qv = new CyraTia.DataBase.QueryValue(typeof(CyraTia.DataBase.ConsUserGroupLink), q);
			qv = new CyraTia.DataBase.QueryValue(typeof(CyraTia.DataBase.ConsOrganizationPermissions), q);
			qv.Attributes.Add("OrgID");
			qv.Attributes.Add("UserID");
			qv.Attributes.Add("OrgName");
			qv.Attributes.Add("CanReadOrg");
			qv.Attributes.Add("CanEditOrg");
			qv.Attributes.Add("CanCreateProject");
			qv.Attributes.Add("CanEditProject");
            qv.Attributes.Add("UserFullName");
            qv.Attributes.Add("UserName");
            qv.Attributes.Add("AcceptTerms");

            // Column aliases here must match the FieldName values of the gvUsers columns and the
            // names btnSave_Click reads back.
            gcUsers.DataSource = qv.QueryTable();
		}

		/// <summary>
		/// Replaces rather than updates: every permission row for the organization is deleted
		/// first, then one row is written per grid row, so a user saved with all flags false still
		/// gets a row.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
            // проверим, что выбрана организация
            if (luSelectOrganization.EditValue == null)
            {
                MessageBox.Show("Не выбрана организация!");
                return;
            }

			//Получим все записи разрешений по выбранной организации
			CyraTia.DataBase.Query qp = new CyraTia.DataBase.Query(CyraTia.DataBase.ConsOrganizationPermissions.ObjectType);
			qp.Attributes.Add("ID");
			qp.Condition.Add(CyraTia.DataBase.Criteria.Operator("OrgID", luSelectOrganization.EditValue.ToString()));
			CyraTia.DataBase.BaseObjectList boflr = qp.Run();

			//Удалим записи по выбранной организации
			for (int i = 0; i < boflr.Count; i++)
			{
				boflr[i].Delete();
			}

			//Сохраним все выбранные разрешения
			for (int i = 0; i < gvUsers.RowCount; i++)
			{
				CyraTia.DataBase.ConsOrganizationPermissions obj = new CyraTia.DataBase.ConsOrganizationPermissions();
				// Convert.ToBoolean turns the 0/1 from the COALESCE in the load query into
				// false/true.
				obj.UserID = Convert.ToInt32(gvUsers.GetRowCellValue(i, "UserID"));
				obj.OrgID = luSelectOrganization.EditValue.ToString();
				obj.CanCreateProject = Convert.ToBoolean(gvUsers.GetRowCellValue(i, "CanCreateProject"));
				obj.CanEditOrg = Convert.ToBoolean(gvUsers.GetRowCellValue(i, "CanEditOrg"));
				obj.CanEditProject = Convert.ToBoolean(gvUsers.GetRowCellValue(i, "CanEditProject"));
				obj.CanReadOrg = Convert.ToBoolean(gvUsers.GetRowCellValue(i, "CanReadOrg"));

				obj.Save();
			}
		}

		private void btnSave2_Click(object sender, EventArgs e)
		{
			int i = 0;

			// Accepts 1 to 35790 minutes; the largest, 35790, gives 35790 * 60 * 1000 =
			// 2,147,400,000 ms, which still fits in the timer's int Interval.
			if (int.TryParse(txtIntervalSync.Text, out i) && i > 0 && i < 35791) //меньше 596 часов, чтобы не переполнялся интервал
			{
				Consulting.UserControls.UserControlBase.query.ql.setSettingsValue("SyncTimer", i);

				// When no UserControlBase instance exists only the stored setting changes.
				if (Consulting.UserControls.UserControlBase.ucb != null)
				{
					if (Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer != null)
					{
						// The old timer is stopped, unhooked and disposed before a new one is
						// made, so the tick handler is not left running on two timers at once.
						Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer.Enabled = false;
						Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer.Tick -= new EventHandler(Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer_Tick);
						Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer.Dispose();
					}
					Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer = new System.Windows.Forms.Timer();
					// Minutes to milliseconds, e.g. 10 becomes 600,000 ms.
					Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer.Interval = i * 60 * 1000;
					Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer.Enabled = true;
					Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer.Tick += new EventHandler(Consulting.UserControls.UserControlBase.ucb.UpdateProjectTimer_Tick);
				}

                //Синхронизация шаблонов - важная вешь, которая обеспечивает единый подход внутри орагнизации пользоватей для отчетов
                Consulting.UserControls.UserControlBase.ShareTemplates = chkTemplateShare.Checked;
                CyraTia.DataBase.Query qa = new CyraTia.DataBase.Query(CyraTia.DataBase.ConsAccount.ObjectType);
                qa.Attributes.Add(CyraTia.DataBase.ConsAccount._AllAttributes);
                qa.Condition.Add(new CyraTia.DataBase.Criteria("ID", CyraTia.DataBase.User.CurrentPrincipal.ID));
                CyraTia.DataBase.BaseObjectList boflr = qa.Run();
                // Updates the existing account row, or creates one for the current user when none
                // is found; template sharing is saved only when the interval is valid.
                if (boflr.Count == 1)
                {
                    boflr[0]["ShareTemplates"] = Consulting.UserControls.UserControlBase.ShareTemplates;
                    boflr[0].Save();
                }
                else
                {
                    CyraTia.DataBase.ConsAccount account = new CyraTia.DataBase.ConsAccount();
                    account.ID = CyraTia.DataBase.User.CurrentPrincipal.ID;
                    account.ShareTemplates = Consulting.UserControls.UserControlBase.ShareTemplates;
                    account.Save();
                }
			}
			else
			{
				MessageBox.Show("Введён некорректный интервал синхронизации");
			}

			// This runs whether or not the interval was valid, so update on start is saved even
			// after the error message.
			if (chkUpdateOnStart.Checked)
			{
				Consulting.UserControls.UserControlBase.query.ql.setSettingsValue("UpdateOnStart", "1");
			}
			else
			{
				Consulting.UserControls.UserControlBase.query.ql.setSettingsValue("UpdateOnStart", "0");
			}				
		}

		private void txtIntervalSync_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// Rejects any value whose text has a minus sign, so negative intervals cannot be
			// typed.
			if (e.NewValue.ToString().Contains("-"))
				e.Cancel = true;
		}

		/// <summary>
		/// Removes the organization's sync entry and all its permission rows without asking for
		/// confirmation, then reloads the list, which also clears the selection.
		/// </summary>
		private void btnDeleteOrg_Click(object sender, EventArgs e)
		{
			if (luSelectOrganization.EditValue == null)
			{
				MessageBox.Show("Не выбрана организация!");
				return;
			}

			Consulting.Sync.db_sync_local2global db = new Consulting.Sync.db_sync_local2global();
			db.ID = luSelectOrganization.EditValue.ToString();
			db.SOT = Consulting.Sync.ObjectType.Organization;
			db.DeleteFromDB();

			//delete org from local
			CyraTia.DataBase.Query qData = new CyraTia.DataBase.Query(CyraTia.DataBase.ConsOrganizationPermissions.ObjectType);
			qData.Attributes.Add("ID");
			qData.Condition.Add(CyraTia.DataBase.Criteria.Operator("OrgID", luSelectOrganization.EditValue.ToString()));
			CyraTia.DataBase.BaseObjectList boflr = qData.Run();

			for (int i = 0; i < boflr.Count; i++)
			{
				boflr[i].Delete();
			}

			initOrgs();
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        private void gvUsers_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // SetRowCellValue raises CellValueChanged again, so the handler is detached while it
            // restores the current user's read and edit rights and attached again afterwards.
            if (e.Column.FieldName == "CanEditOrg" || e.Column.FieldName == "CanReadOrg")
            {
                // собственные права на организацию снять нельзя
                if (gvUsers.GetRowCellValue(e.RowHandle, "UserID").ToString() == CyraTia.DataBase.User.CurrentPrincipal.ID.ToString())
                {
                    gvUsers.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvUsers_CellValueChanged);
                    gvUsers.SetRowCellValue(e.RowHandle, "CanReadOrg", true);
                    gvUsers.SetRowCellValue(e.RowHandle, "CanEditOrg", true);
                    gvUsers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvUsers_CellValueChanged);
                }
            }
        }

        /// <summary>
        /// Keeps the two rights consistent: ticking edit also ticks read, and clearing read also
        /// clears edit. For example, clearing read on a row with edit true sets edit to false.
        /// </summary>
        private void gvUsers_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CanEditOrg" && (bool)e.Value == true)
            {
                gvUsers.SetRowCellValue(e.RowHandle, "CanReadOrg", true);
            }
            if (e.Column.FieldName == "CanReadOrg" && (bool)e.Value == false)
            {
                gvUsers.SetRowCellValue(e.RowHandle, "CanEditOrg", false);
            }
        }

		/// <summary>
		/// Disposes the designer container, which owns the status image list.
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
		/// Builds both tab pages: the rights page with the organization picker, buttons and user
		/// grid, and the settings page with the read-only terms text, the acceptance checkbox and
		/// the hidden settings group. The grid's status column maps true and false to the two
		/// ilStatus images and is read-only, while the read, edit and create-project columns use a
		/// shared checkbox editor. The sync interval box takes whole numbers and starts at 15.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formUserAdmin));
			this.luSelectOrganization = new DevExpress.XtraEditors.LookUpEdit();
			this.ilStatus = new System.Windows.Forms.ImageList(this.components);
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.tcUserAdmin = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.gcUsers = new DevExpress.XtraGrid.GridControl();
			this.gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnDeleteOrg = new DevExpress.XtraEditors.SimpleButton();
			this.btnNewOrg = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.gpSettings = new DevExpress.XtraEditors.GroupControl();
			this.chkTemplateShare = new System.Windows.Forms.CheckBox();
			this.chkUpdateOnStart = new System.Windows.Forms.CheckBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtIntervalSync = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave2 = new DevExpress.XtraEditors.SimpleButton();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			this.chkAllowServerSync = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.luSelectOrganization.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tcUserAdmin)).BeginInit();
			this.tcUserAdmin.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpSettings)).BeginInit();
			this.gpSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtIntervalSync.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAllowServerSync.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// luSelectOrganization
			// 
			this.luSelectOrganization.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.luSelectOrganization.EditValue = 24;
			this.luSelectOrganization.Location = new System.Drawing.Point(153, 17);
			this.luSelectOrganization.Name = "luSelectOrganization";
			this.luSelectOrganization.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luSelectOrganization.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OrgName", "Наименование"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OrgID", "ID")});
			this.luSelectOrganization.Size = new System.Drawing.Size(324, 20);
			this.luSelectOrganization.TabIndex = 24;
			this.luSelectOrganization.EditValueChanged += new System.EventHandler(this.luSelectOrganization_EditValueChanged);
			// 
			// ilStatus
			// 
			this.ilStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilStatus.ImageStream")));
			this.ilStatus.TransparentColor = System.Drawing.Color.Transparent;
			this.ilStatus.Images.SetKeyName(0, "minus-circle.png");
			this.ilStatus.Images.SetKeyName(1, "tick.png");
			// 
			// labelControl6
			// 
			this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelControl6.Location = new System.Drawing.Point(3, 20);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(144, 13);
			this.labelControl6.TabIndex = 22;
			this.labelControl6.Text = "Наименование организации:";
			// 
			// btnSave
			// 
			this.btnSave.Image = Consulting.Properties.Resources.ico16_Save;
			this.btnSave.Location = new System.Drawing.Point(526, 578);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(93, 23);
			this.btnSave.TabIndex = 25;
			this.btnSave.Text = "Сохранить";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(625, 578);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 26;
			this.btnCancel.Text = "Закрыть";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// tcUserAdmin
			// 
			this.tcUserAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcUserAdmin.Location = new System.Drawing.Point(0, 0);
			this.tcUserAdmin.Name = "tcUserAdmin";
			this.tcUserAdmin.SelectedTabPage = this.xtraTabPage1;
			this.tcUserAdmin.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.tcUserAdmin.Size = new System.Drawing.Size(714, 633);
			this.tcUserAdmin.TabIndex = 27;
			this.tcUserAdmin.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtraTabPage1,
				this.xtraTabPage2});
			this.tcUserAdmin.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcUserAdmin_SelectedPageChanged);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.gcUsers);
			this.xtraTabPage1.Controls.Add(this.btnDeleteOrg);
			this.xtraTabPage1.Controls.Add(this.btnNewOrg);
			this.xtraTabPage1.Controls.Add(this.labelControl6);
			this.xtraTabPage1.Controls.Add(this.btnCancel);
			this.xtraTabPage1.Controls.Add(this.btnSave);
			this.xtraTabPage1.Controls.Add(this.luSelectOrganization);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(707, 626);
			this.xtraTabPage1.Text = "Права пользователей";
			// 
			// gcUsers
			// 
			this.gcUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gcUsers.Location = new System.Drawing.Point(8, 31);
			this.gcUsers.MainView = this.gvUsers;
			this.gcUsers.Name = "gcUsers";
			this.gcUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemCheckEdit1,
				this.repositoryItemImageComboBox1});
			this.gcUsers.Size = new System.Drawing.Size(690, 559);
			this.gcUsers.TabIndex = 29;
			this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvUsers});
			// 
			// gvUsers
			// 
			this.gvUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn9,
				this.gridColumn10,
				this.gridColumn11,
				this.gridColumn12,
				this.gridColumn13,
				this.gridColumn14,
				this.gridColumn1});
			this.gvUsers.GridControl = this.gcUsers;
			this.gvUsers.Name = "gvUsers";
			this.gvUsers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvUsers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvUsers.OptionsView.ShowGroupPanel = false;
			this.gvUsers.OptionsView.ShowIndicator = false;
			this.gvUsers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvUsers_CellValueChanged);
			this.gvUsers.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvUsers_CellValueChanging);
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Одобрил синхронизацию";
			this.gridColumn9.ColumnEdit = this.repositoryItemImageComboBox1;
			this.gridColumn9.FieldName = "AcceptTerms";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowEdit = false;
			this.gridColumn9.OptionsColumn.ReadOnly = true;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 0;
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Одобрил", true, 1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Не одобрил", false, 0)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.SmallImages = this.ilStatus;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "UserID";
			this.gridColumn10.FieldName = "UserID";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 1;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "Логин";
			this.gridColumn11.FieldName = "UserName";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.AllowEdit = false;
			this.gridColumn11.OptionsColumn.ReadOnly = true;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 2;
			this.gridColumn11.Width = 65;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "ФИО";
			this.gridColumn12.FieldName = "UserFullName";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.AllowEdit = false;
			this.gridColumn12.OptionsColumn.ReadOnly = true;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 3;
			this.gridColumn12.Width = 220;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "Чтение информации об организации";
			this.gridColumn13.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn13.FieldName = "CanReadOrg";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 4;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "Редактирование информации организации";
			this.gridColumn14.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn14.FieldName = "CanEditOrg";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 5;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Создание проектов";
			this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn1.FieldName = "CanCreateProject";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 6;
			// 
			// btnDeleteOrg
			// 
			this.btnDeleteOrg.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.btnDeleteOrg.Location = new System.Drawing.Point(483, 14);
			this.btnDeleteOrg.Name = "btnDeleteOrg";
			this.btnDeleteOrg.Size = new System.Drawing.Size(75, 23);
			this.btnDeleteOrg.TabIndex = 28;
			this.btnDeleteOrg.Text = "Удалить";
			this.btnDeleteOrg.Click += new System.EventHandler(this.btnDeleteOrg_Click);
			// 
			// btnNewOrg
			// 
			this.btnNewOrg.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.btnNewOrg.Location = new System.Drawing.Point(564, 14);
			this.btnNewOrg.Name = "btnNewOrg";
			this.btnNewOrg.Size = new System.Drawing.Size(136, 23);
			this.btnNewOrg.TabIndex = 27;
			this.btnNewOrg.Text = "Добавить организацию";
			this.btnNewOrg.Click += new System.EventHandler(this.btnNewOrg_Click);
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.gpSettings);
			this.xtraTabPage2.Controls.Add(this.memoEdit1);
			this.xtraTabPage2.Controls.Add(this.chkAllowServerSync);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(707, 626);
			this.xtraTabPage2.Text = "Параметры";
			// 
			// gpSettings
			// 
			this.gpSettings.Controls.Add(this.chkTemplateShare);
			this.gpSettings.Controls.Add(this.chkUpdateOnStart);
			this.gpSettings.Controls.Add(this.labelControl1);
			this.gpSettings.Controls.Add(this.labelControl2);
			this.gpSettings.Controls.Add(this.txtIntervalSync);
			this.gpSettings.Controls.Add(this.simpleButton1);
			this.gpSettings.Controls.Add(this.btnSave2);
			this.gpSettings.Location = new System.Drawing.Point(3, 523);
			this.gpSettings.Name = "gpSettings";
			this.gpSettings.Size = new System.Drawing.Size(704, 67);
			this.gpSettings.TabIndex = 30;
			this.gpSettings.Text = "Настройки";
			this.gpSettings.Visible = false;
			// 
			// chkTemplateShare
			// 
			this.chkTemplateShare.AutoSize = true;
			this.chkTemplateShare.Location = new System.Drawing.Point(5, 45);
			this.chkTemplateShare.Name = "chkTemplateShare";
			this.chkTemplateShare.Size = new System.Drawing.Size(250, 17);
			this.chkTemplateShare.TabIndex = 31;
			this.chkTemplateShare.Text = "Синхронизировать шаблоны внутри группы";
			this.chkTemplateShare.UseVisualStyleBackColor = true;
			// 
			// chkUpdateOnStart
			// 
			this.chkUpdateOnStart.AutoSize = true;
			this.chkUpdateOnStart.Checked = true;
			this.chkUpdateOnStart.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkUpdateOnStart.Location = new System.Drawing.Point(281, 24);
			this.chkUpdateOnStart.Name = "chkUpdateOnStart";
			this.chkUpdateOnStart.Size = new System.Drawing.Size(214, 17);
			this.chkUpdateOnStart.TabIndex = 30;
			this.chkUpdateOnStart.Text = "Обновление при входе в Консалтинг";
			this.chkUpdateOnStart.UseVisualStyleBackColor = true;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(5, 25);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(162, 13);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Проверять обновления каждые";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(235, 25);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(30, 13);
			this.labelControl2.TabIndex = 29;
			this.labelControl2.Text = "минут";
			// 
			// txtIntervalSync
			// 
			this.txtIntervalSync.EditValue = "15";
			this.txtIntervalSync.Location = new System.Drawing.Point(177, 22);
			this.txtIntervalSync.Name = "txtIntervalSync";
			this.txtIntervalSync.Properties.Mask.EditMask = "d";
			this.txtIntervalSync.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtIntervalSync.Size = new System.Drawing.Size(47, 20);
			this.txtIntervalSync.TabIndex = 2;
			this.txtIntervalSync.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtIntervalSync_EditValueChanging);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(620, 28);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(75, 23);
			this.simpleButton1.TabIndex = 28;
			this.simpleButton1.Text = "Закрыть";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// btnSave2
			// 
			this.btnSave2.Image = Consulting.Properties.Resources.ico16_Save;
			this.btnSave2.Location = new System.Drawing.Point(521, 28);
			this.btnSave2.Name = "btnSave2";
			this.btnSave2.Size = new System.Drawing.Size(93, 23);
			this.btnSave2.TabIndex = 27;
			this.btnSave2.Text = "Сохранить";
			this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
			// 
			// memoEdit1
			// 
			this.memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
			this.memoEdit1.Location = new System.Drawing.Point(3, 3);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Properties.ReadOnly = true;
			this.memoEdit1.Size = new System.Drawing.Size(701, 489);
			this.memoEdit1.TabIndex = 3;
			// 
			// chkAllowServerSync
			// 
			this.chkAllowServerSync.Location = new System.Drawing.Point(301, 498);
			this.chkAllowServerSync.Name = "chkAllowServerSync";
			this.chkAllowServerSync.Properties.Caption = "Я принимаю условия использования";
			this.chkAllowServerSync.Size = new System.Drawing.Size(211, 19);
			this.chkAllowServerSync.TabIndex = 0;
			this.chkAllowServerSync.CheckedChanged += new System.EventHandler(this.chkAllowServerSync_CheckedChanged);
			this.chkAllowServerSync.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkAllowServerSync_EditValueChanging);
			// 
			// formUserAdmin
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(714, 633);
			this.Controls.Add(this.tcUserAdmin);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formUserAdmin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Администрирование групп пользователей";
			this.Load += new System.EventHandler(this.formUserAdmin_Load);
			((System.ComponentModel.ISupportInitialize)(this.luSelectOrganization.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tcUserAdmin)).EndInit();
			this.tcUserAdmin.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUsers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gpSettings)).EndInit();
			this.gpSettings.ResumeLayout(false);
			this.gpSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtIntervalSync.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAllowServerSync.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
