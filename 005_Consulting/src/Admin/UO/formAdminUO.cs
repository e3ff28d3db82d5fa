/*
 * An administration window that puts a ribbon, a left navigation bar and a tab control together to
 * show two database-backed grids: the users of the current group and the list of information and
 * document records. The tab headers are hidden, so switching pages happens only through the
 * navigation items. Each item hides every ribbon group, shows its own group, selects its tab and
 * reloads that tab's grid. Each grid is loaded by building a QueryValue over a SQL select and
 * binding the returned table as the grid's DataSource. The constructor starts on the users page
 * and loads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using CyraTia.DataBase;
using Torbetra.Windows.Forms;

namespace Consulting.Admin.UO
{
	public class formAdminUO : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Designer
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl tcAdmin;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gcDocName;
		private DevExpress.XtraGrid.Columns.GridColumn gcCreateDate;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraBars.Ribbon.RibbonControl rbAdmin;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpMain;
		private DevExpress.XtraEditors.SplitContainerControl scResourceEdit;
		private DevExpress.XtraNavBar.NavBarControl nbcResourceEdit;
		private DevExpress.XtraNavBar.NavBarGroup nbgResourceEdit;
		private DevExpress.XtraNavBar.NavBarItem nbiUsers;
		private DevExpress.XtraEditors.PanelControl pcResourceEdit;
		private DevExpress.XtraEditors.LabelControl lcMeaning;
		private DevExpress.XtraEditors.LabelControl lcTitle;
		private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
		private DevExpress.XtraEditors.XtraScrollableControl scrResourseEdit;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private System.Windows.Forms.ImageList ilFilledStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rPeriodBegin;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricbStatus;
		private DevExpress.XtraNavBar.NavBarItem nbiInfoAndDocs;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsers;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInfoAndDocs;
		private DevExpress.XtraTab.XtraTabPage tpUsers;
		private DevExpress.XtraGrid.GridControl gcUsers;
		private DevExpress.XtraGrid.Views.Grid.GridView gvUsersInGroup;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraTab.XtraTabPage tpInfoAndDocs;
		private DevExpress.XtraGrid.GridControl gcInfoAndDocs;
		private DevExpress.XtraGrid.Views.Grid.GridView gvStatRQUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcInfoDocUserName;
		private DevExpress.XtraGrid.Columns.GridColumn gcInfoDocDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcInfoDocIsDoc;
		private DevExpress.XtraGrid.Columns.GridColumn gcInfoDocOKDP;
		private DevExpress.XtraGrid.Columns.GridColumn gcInfoDocGroup;
		private DevExpress.XtraGrid.Views.Grid.GridView gvRQ;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gcInfoDocID;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraBars.BarButtonItem btnInfoAndDocsRefresh;
		private DevExpress.XtraBars.BarButtonItem btnUsersRefresh;
		private DevExpress.XtraBars.BarButtonItem btnInfoAndDocsWizzard;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn gcInfoDocFileName;
		#endregion


		public void InitDTInfoAndDocs()
		{
			// Both joins are left joins, so a record with no matching OKDP or group row still
			// appears, just with an empty QName or GName. The aliases QName and GName are the
			// field names of the OKDP and group grid columns.
			string sqlText = @"(
                        SELECT 
                           a.*,b.[Name] as QName, c.Name as GName
                        FROM  consUOInfoAndDocsTable as a
                            left join consQualifierTable_new as b on a.OKDP = b.ID
                            left join consUserGroupTable as c on c.ID = a.GroupID
                        )";
			// The attribute names added below repeat the select's column names, including the two
			// aliases. The table returned by QueryTable replaces the DataSource of gcInfoAndDocs,
			// whose main view is gvStatRQUser, so each call reloads the whole grid.
			QueryValue selectQuery = new QueryValue(typeof(CyraTia.DataBase.ConsUOInfoAndDocs), sqlText);
			selectQuery.Attributes.Add("ID");
			selectQuery.Attributes.Add("OKDP");
			selectQuery.Attributes.Add("Name");
			selectQuery.Attributes.Add("Description");
			selectQuery.Attributes.Add("GroupID");
			selectQuery.Attributes.Add("IsDoc");
			selectQuery.Attributes.Add("FileName");
			selectQuery.Attributes.Add("QName");
			selectQuery.Attributes.Add("GName");
			gcInfoAndDocs.DataSource = selectQuery.QueryTable();
		}

		private void btnInfoAndDocsRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			InitDTInfoAndDocs();
		}

		private void btnInfoAndDocsWizzard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The wizard is shown modally, owned by the application's main form. The grid is
			// reloaded only when the wizard reports bWasSaved, so closing it without saving leaves
			// the current rows in place.
			formUOInfoAndDocs frm = new formUOInfoAndDocs();
			frm.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
			if (frm.bWasSaved)
			{
				InitDTInfoAndDocs();
			}
		}

		public void InitDTUsers()
		{			
			// GroupID is concatenated with an empty string, so a null becomes an empty string.
			// Each single quote is doubled so the value stays one SQL string literal; for example
			// a'b becomes 'a''b'. The where clause tests the left-joined link table's GroupID, so
			// users with no link row (a null GroupID) are left out.
			string sqlText = @"(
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
                        where GroupID='" + (Consulting.UserControls.UserControlBase.GroupID + "").Replace("'", "''") + @"'
                        )";
			QueryValue selectQuery = new QueryValue(typeof(CyraTia.DataBase.ConsUserGroupLink), sqlText);
			selectQuery.Attributes.Add("ID");
			selectQuery.Attributes.Add("FullName");
			selectQuery.Attributes.Add("Name");
			selectQuery.Attributes.Add("GroupID");
			selectQuery.Attributes.Add("IsAdmin");
			selectQuery.Attributes.Add("ConsRole");
			selectQuery.Attributes.Add("GroupName");

			// The role lookup editor is bound before the grid. The ConsRole value in each row is
			// matched against the ID column of dtConsRole and displayed as its Name.
			repositoryItemLookUpEdit1.DataSource = Consulting.UserControls.UserControlBase.dtConsRole; 
			repositoryItemLookUpEdit1.ValueMember = "ID";
			repositoryItemLookUpEdit1.DisplayMember = "Name";

			gcUsers.DataSource = selectQuery.QueryTable();
		}

		private void btnUsersRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			InitDTUsers();
		}

		#region Designer
		/// <summary>
		/// Disposes the designer's component container, which holds the application menu and the
		/// image list, before the base form releases its controls.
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
		/// Designer-generated layout. gcInfoAndDocs has gvStatRQUser as its main view and registers
		/// gvRQ as a child level template under a named relation. The ribbon holds one page with a
		/// users group and an info-and-docs group. The left panel of scResourceEdit holds the
		/// navigation bar, and the right panel holds a scrollable area containing tcAdmin.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAdminUO));
			this.gvRQ = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInfoAndDocs = new DevExpress.XtraGrid.GridControl();
			this.gvStatRQUser = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcInfoDocID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInfoDocUserName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInfoDocDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInfoDocOKDP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInfoDocGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInfoDocIsDoc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gcInfoDocFileName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rbAdmin = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
			this.btnInfoAndDocsRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.btnUsersRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.btnInfoAndDocsWizzard = new DevExpress.XtraBars.BarButtonItem();
			this.rpMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rpgUsers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgInfoAndDocs = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rPeriodBegin = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.ricbStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.ilFilledStatus = new System.Windows.Forms.ImageList(this.components);
			this.tcAdmin = new DevExpress.XtraTab.XtraTabControl();
			this.tpUsers = new DevExpress.XtraTab.XtraTabPage();
			this.gcUsers = new DevExpress.XtraGrid.GridControl();
			this.gvUsersInGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.tpInfoAndDocs = new DevExpress.XtraTab.XtraTabPage();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDocName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.scResourceEdit = new DevExpress.XtraEditors.SplitContainerControl();
			this.nbcResourceEdit = new DevExpress.XtraNavBar.NavBarControl();
			this.nbgResourceEdit = new DevExpress.XtraNavBar.NavBarGroup();
			this.nbiUsers = new DevExpress.XtraNavBar.NavBarItem();
			this.nbiInfoAndDocs = new DevExpress.XtraNavBar.NavBarItem();
			this.scrResourseEdit = new DevExpress.XtraEditors.XtraScrollableControl();
			this.pcResourceEdit = new DevExpress.XtraEditors.PanelControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.lcMeaning = new DevExpress.XtraEditors.LabelControl();
			this.lcTitle = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.gvRQ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcInfoAndDocs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvStatRQUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rbAdmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rPeriodBegin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rPeriodBegin.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ricbStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tcAdmin)).BeginInit();
			this.tcAdmin.SuspendLayout();
			this.tpUsers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUsersInGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			this.tpInfoAndDocs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scResourceEdit)).BeginInit();
			this.scResourceEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nbcResourceEdit)).BeginInit();
			this.scrResourseEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcResourceEdit)).BeginInit();
			this.pcResourceEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gvRQ
			// 
			this.gvRQ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn24,
            this.gridColumn25});
			this.gvRQ.GridControl = this.gcInfoAndDocs;
			this.gvRQ.Name = "gvRQ";
			this.gvRQ.OptionsBehavior.Editable = false;
			this.gvRQ.OptionsView.ColumnAutoWidth = false;
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "ID";
			this.gridColumn18.FieldName = "ID";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 0;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Дата создания";
			this.gridColumn8.FieldName = "DateOpen";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 1;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Дата принятия";
			this.gridColumn9.FieldName = "DateAccept";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 2;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Дата закрытия";
			this.gridColumn10.FieldName = "DateClose";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 3;
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "Принял/обработал";
			this.gridColumn17.FieldName = "ConsUserName";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 4;
			// 
			// gridColumn19
			// 
			this.gridColumn19.Caption = "Время принятия";
			this.gridColumn19.FieldName = "TimeAccept";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 5;
			// 
			// gridColumn20
			// 
			this.gridColumn20.Caption = "Время закрытия";
			this.gridColumn20.FieldName = "TimeClose";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 6;
			// 
			// gridColumn24
			// 
			this.gridColumn24.Caption = "Вопрос/запрос";
			this.gridColumn24.FieldName = "p1";
			this.gridColumn24.Name = "gridColumn24";
			this.gridColumn24.Visible = true;
			this.gridColumn24.VisibleIndex = 7;
			// 
			// gridColumn25
			// 
			this.gridColumn25.Caption = "Ответ";
			this.gridColumn25.FieldName = "p2";
			this.gridColumn25.Name = "gridColumn25";
			this.gridColumn25.Visible = true;
			this.gridColumn25.VisibleIndex = 8;
			// 
			// gcInfoAndDocs
			// 
			this.gcInfoAndDocs.Dock = System.Windows.Forms.DockStyle.Fill;
			gridLevelNode1.LevelTemplate = this.gvRQ;
			gridLevelNode1.RelationName = "Запросы и вопросы";
			this.gcInfoAndDocs.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gcInfoAndDocs.Location = new System.Drawing.Point(0, 0);
			this.gcInfoAndDocs.MainView = this.gvStatRQUser;
			this.gcInfoAndDocs.MenuManager = this.rbAdmin;
			this.gcInfoAndDocs.Name = "gcInfoAndDocs";
			this.gcInfoAndDocs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
			this.gcInfoAndDocs.Size = new System.Drawing.Size(944, 563);
			this.gcInfoAndDocs.TabIndex = 0;
			this.gcInfoAndDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatRQUser,
            this.gvRQ});
			// 
			// gvStatRQUser
			// 
			this.gvStatRQUser.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvStatRQUser.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.gvStatRQUser.ColumnPanelRowHeight = 25;
			this.gvStatRQUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcInfoDocID,
            this.gcInfoDocUserName,
            this.gcInfoDocDescription,
            this.gcInfoDocOKDP,
            this.gcInfoDocGroup,
            this.gcInfoDocIsDoc,
            this.gcInfoDocFileName});
			this.gvStatRQUser.GridControl = this.gcInfoAndDocs;
			this.gvStatRQUser.Name = "gvStatRQUser";
			this.gvStatRQUser.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvStatRQUser.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvStatRQUser.OptionsBehavior.Editable = false;
			this.gvStatRQUser.OptionsView.ColumnAutoWidth = false;
			this.gvStatRQUser.OptionsView.RowAutoHeight = true;
			this.gvStatRQUser.OptionsView.ShowGroupPanel = false;
			// 
			// gcInfoDocID
			// 
			this.gcInfoDocID.Caption = "ID";
			this.gcInfoDocID.FieldName = "ID";
			this.gcInfoDocID.Name = "gcInfoDocID";
			this.gcInfoDocID.OptionsColumn.AllowEdit = false;
			this.gcInfoDocID.OptionsColumn.AllowFocus = false;
			this.gcInfoDocID.OptionsColumn.ReadOnly = true;
			this.gcInfoDocID.Visible = true;
			this.gcInfoDocID.VisibleIndex = 0;
			this.gcInfoDocID.Width = 30;
			// 
			// gcInfoDocUserName
			// 
			this.gcInfoDocUserName.Caption = "Наименование";
			this.gcInfoDocUserName.FieldName = "Name";
			this.gcInfoDocUserName.Name = "gcInfoDocUserName";
			this.gcInfoDocUserName.OptionsColumn.AllowEdit = false;
			this.gcInfoDocUserName.OptionsColumn.AllowFocus = false;
			this.gcInfoDocUserName.OptionsColumn.ReadOnly = true;
			this.gcInfoDocUserName.Visible = true;
			this.gcInfoDocUserName.VisibleIndex = 1;
			this.gcInfoDocUserName.Width = 100;
			// 
			// gcInfoDocDescription
			// 
			this.gcInfoDocDescription.Caption = "Описание";
			this.gcInfoDocDescription.FieldName = "Description";
			this.gcInfoDocDescription.Name = "gcInfoDocDescription";
			this.gcInfoDocDescription.OptionsColumn.AllowEdit = false;
			this.gcInfoDocDescription.OptionsColumn.AllowFocus = false;
			this.gcInfoDocDescription.OptionsColumn.ReadOnly = true;
			this.gcInfoDocDescription.ToolTip = "Запросов консультации (баланс)";
			this.gcInfoDocDescription.Visible = true;
			this.gcInfoDocDescription.VisibleIndex = 2;
			this.gcInfoDocDescription.Width = 250;
			// 
			// gcInfoDocOKDP
			// 
			this.gcInfoDocOKDP.Caption = "ОКДП";
			this.gcInfoDocOKDP.FieldName = "QName";
			this.gcInfoDocOKDP.Name = "gcInfoDocOKDP";
			this.gcInfoDocOKDP.OptionsColumn.AllowEdit = false;
			this.gcInfoDocOKDP.OptionsColumn.AllowFocus = false;
			this.gcInfoDocOKDP.OptionsColumn.ReadOnly = true;
			this.gcInfoDocOKDP.ToolTip = "Запросов экспертного анализа (баланс)";
			this.gcInfoDocOKDP.Visible = true;
			this.gcInfoDocOKDP.VisibleIndex = 3;
			this.gcInfoDocOKDP.Width = 70;
			// 
			// gcInfoDocGroup
			// 
			this.gcInfoDocGroup.Caption = "Группа";
			this.gcInfoDocGroup.FieldName = "GName";
			this.gcInfoDocGroup.Name = "gcInfoDocGroup";
			this.gcInfoDocGroup.OptionsColumn.AllowEdit = false;
			this.gcInfoDocGroup.OptionsColumn.AllowFocus = false;
			this.gcInfoDocGroup.OptionsColumn.ReadOnly = true;
			this.gcInfoDocGroup.ToolTip = "Запросов консультации (за всё время)";
			this.gcInfoDocGroup.Visible = true;
			this.gcInfoDocGroup.VisibleIndex = 4;
			this.gcInfoDocGroup.Width = 86;
			// 
			// gcInfoDocIsDoc
			// 
			this.gcInfoDocIsDoc.Caption = "Документ";
			this.gcInfoDocIsDoc.ColumnEdit = this.repositoryItemCheckEdit2;
			this.gcInfoDocIsDoc.FieldName = "IsDoc";
			this.gcInfoDocIsDoc.Name = "gcInfoDocIsDoc";
			this.gcInfoDocIsDoc.OptionsColumn.AllowEdit = false;
			this.gcInfoDocIsDoc.OptionsColumn.AllowFocus = false;
			this.gcInfoDocIsDoc.OptionsColumn.ReadOnly = true;
			this.gcInfoDocIsDoc.ToolTip = "Запросов шаблонов (баланс)";
			this.gcInfoDocIsDoc.Visible = true;
			this.gcInfoDocIsDoc.VisibleIndex = 5;
			this.gcInfoDocIsDoc.Width = 47;
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// gcInfoDocFileName
			// 
			this.gcInfoDocFileName.Caption = "Имя файла";
			this.gcInfoDocFileName.FieldName = "FileName";
			this.gcInfoDocFileName.Name = "gcInfoDocFileName";
			this.gcInfoDocFileName.Visible = true;
			this.gcInfoDocFileName.VisibleIndex = 6;
			// 
			// rbAdmin
			// 
			this.rbAdmin.ApplicationButtonDropDownControl = this.applicationMenu1;
			this.rbAdmin.ApplicationButtonText = null;
			this.rbAdmin.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("rbAdmin.ApplicationIcon")));
			this.rbAdmin.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnInfoAndDocsRefresh,
            this.btnUsersRefresh,
            this.btnInfoAndDocsWizzard});
			this.rbAdmin.Location = new System.Drawing.Point(0, 0);
			this.rbAdmin.MaxItemId = 47;
			this.rbAdmin.Name = "rbAdmin";
			this.rbAdmin.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMain});
			this.rbAdmin.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
			this.rbAdmin.SelectedPage = this.rpMain;
			this.rbAdmin.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this.rbAdmin.ShowToolbarCustomizeItem = false;
			this.rbAdmin.Size = new System.Drawing.Size(1124, 143);
			this.rbAdmin.Toolbar.ShowCustomizeItem = false;
			// 
			// applicationMenu1
			// 
			this.applicationMenu1.BottomPaneControlContainer = null;
			this.applicationMenu1.Name = "applicationMenu1";
			this.applicationMenu1.Ribbon = this.rbAdmin;
			this.applicationMenu1.RightPaneControlContainer = null;
			// 
			// btnInfoAndDocsRefresh
			// 
			this.btnInfoAndDocsRefresh.Caption = "Обновить";
			this.btnInfoAndDocsRefresh.Id = 44;
			this.btnInfoAndDocsRefresh.LargeGlyph = global::Consulting.Properties.Resources.refresh;
			this.btnInfoAndDocsRefresh.Name = "btnInfoAndDocsRefresh";
			this.btnInfoAndDocsRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInfoAndDocsRefresh_ItemClick);
			// 
			// btnUsersRefresh
			// 
			this.btnUsersRefresh.Caption = "Обновить";
			this.btnUsersRefresh.Id = 45;
			this.btnUsersRefresh.LargeGlyph = global::Consulting.Properties.Resources.refresh;
			this.btnUsersRefresh.Name = "btnUsersRefresh";
			this.btnUsersRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUsersRefresh_ItemClick);
			// 
			// btnInfoAndDocsWizzard
			// 
			this.btnInfoAndDocsWizzard.Caption = "Мастер";
			this.btnInfoAndDocsWizzard.Id = 46;
			this.btnInfoAndDocsWizzard.LargeGlyph = global::Consulting.Properties.Resources.tools_wizard;
			this.btnInfoAndDocsWizzard.Name = "btnInfoAndDocsWizzard";
			this.btnInfoAndDocsWizzard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInfoAndDocsWizzard_ItemClick);
			// 
			// rpMain
			// 
			this.rpMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUsers,
            this.rpgInfoAndDocs});
			this.rpMain.Name = "rpMain";
			this.rpMain.Text = "Администрирование";
			// 
			// rpgUsers
			// 
			this.rpgUsers.ItemLinks.Add(this.btnUsersRefresh);
			this.rpgUsers.Name = "rpgUsers";
			this.rpgUsers.Text = "Действие";
			// 
			// rpgInfoAndDocs
			// 
			this.rpgInfoAndDocs.ItemLinks.Add(this.btnInfoAndDocsWizzard);
			this.rpgInfoAndDocs.ItemLinks.Add(this.btnInfoAndDocsRefresh);
			this.rpgInfoAndDocs.Name = "rpgInfoAndDocs";
			this.rpgInfoAndDocs.Text = "Действие";
			// 
			// rPeriodBegin
			// 
			this.rPeriodBegin.AutoHeight = false;
			this.rPeriodBegin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rPeriodBegin.Name = "rPeriodBegin";
			this.rPeriodBegin.NullDate = "";
			this.rPeriodBegin.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// ricbStatus
			// 
			this.ricbStatus.AutoHeight = false;
			this.ricbStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ricbStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Закрыт", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Открыт", "1", 1)});
			this.ricbStatus.LargeImages = this.ilFilledStatus;
			this.ricbStatus.Name = "ricbStatus";
			this.ricbStatus.SmallImages = this.ilFilledStatus;
			// 
			// ilFilledStatus
			// 
			this.ilFilledStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFilledStatus.ImageStream")));
			this.ilFilledStatus.TransparentColor = System.Drawing.Color.Transparent;
			this.ilFilledStatus.Images.SetKeyName(0, "minus-circle.png");
			this.ilFilledStatus.Images.SetKeyName(1, "tick.png");
			// 
			// tcAdmin
			// 
			this.tcAdmin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tcAdmin.Location = new System.Drawing.Point(0, 0);
			this.tcAdmin.Name = "tcAdmin";
			this.tcAdmin.SelectedTabPage = this.tpUsers;
			this.tcAdmin.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.tcAdmin.Size = new System.Drawing.Size(951, 592);
			this.tcAdmin.TabIndex = 48;
			this.tcAdmin.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpUsers,
            this.tpInfoAndDocs});
			// 
			// tpUsers
			// 
			this.tpUsers.Controls.Add(this.gcUsers);
			this.tpUsers.Name = "tpUsers";
			this.tpUsers.Size = new System.Drawing.Size(944, 563);
			this.tpUsers.Text = "Пользователи";
			// 
			// gcUsers
			// 
			this.gcUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcUsers.Location = new System.Drawing.Point(0, 0);
			this.gcUsers.MainView = this.gvUsersInGroup;
			this.gcUsers.Name = "gcUsers";
			this.gcUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1});
			this.gcUsers.Size = new System.Drawing.Size(944, 563);
			this.gcUsers.TabIndex = 12;
			this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsersInGroup});
			// 
			// gvUsersInGroup
			// 
			this.gvUsersInGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn40});
			this.gvUsersInGroup.GridControl = this.gcUsers;
			this.gvUsersInGroup.Name = "gvUsersInGroup";
			this.gvUsersInGroup.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvUsersInGroup.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvUsersInGroup.OptionsView.ShowGroupPanel = false;
			this.gvUsersInGroup.OptionsView.ShowIndicator = false;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Логин";
			this.gridColumn2.FieldName = "Name";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.AllowFocus = false;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 280;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "ФИО";
			this.gridColumn5.FieldName = "FullName";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.OptionsColumn.AllowFocus = false;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 2;
			this.gridColumn5.Width = 280;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Администратор";
			this.gridColumn6.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn6.FieldName = "IsAdmin";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.FixedWidth = true;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 0;
			this.gridColumn6.Width = 93;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// gridColumn40
			// 
			this.gridColumn40.Caption = "Роль";
			this.gridColumn40.ColumnEdit = this.repositoryItemLookUpEdit1;
			this.gridColumn40.FieldName = "ConsRole";
			this.gridColumn40.Name = "gridColumn40";
			this.gridColumn40.Visible = true;
			this.gridColumn40.VisibleIndex = 3;
			this.gridColumn40.Width = 287;
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			// 
			// tpInfoAndDocs
			// 
			this.tpInfoAndDocs.Controls.Add(this.gcInfoAndDocs);
			this.tpInfoAndDocs.Name = "tpInfoAndDocs";
			this.tpInfoAndDocs.Size = new System.Drawing.Size(944, 563);
			this.tpInfoAndDocs.Text = "Информация и документация";
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "gridColumn1";
			this.gridColumn1.Name = "gridColumn1";
			// 
			// gcDocName
			// 
			this.gcDocName.Caption = "Наименование документа";
			this.gcDocName.Name = "gcDocName";
			this.gcDocName.Visible = true;
			this.gcDocName.VisibleIndex = 0;
			this.gcDocName.Width = 251;
			// 
			// gcCreateDate
			// 
			this.gcCreateDate.Caption = "Дата создания";
			this.gcCreateDate.Name = "gcCreateDate";
			this.gcCreateDate.Visible = true;
			this.gcCreateDate.VisibleIndex = 1;
			this.gcCreateDate.Width = 133;
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView2;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(400, 200);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.gridControl1;
			this.gridView2.Name = "gridView2";
			// 
			// scResourceEdit
			// 
			this.scResourceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scResourceEdit.Location = new System.Drawing.Point(0, 186);
			this.scResourceEdit.Name = "scResourceEdit";
			this.scResourceEdit.Panel1.Controls.Add(this.nbcResourceEdit);
			this.scResourceEdit.Panel1.Text = "Panel1";
			this.scResourceEdit.Panel2.Controls.Add(this.scrResourseEdit);
			this.scResourceEdit.Panel2.Text = "Panel2";
			this.scResourceEdit.Size = new System.Drawing.Size(1124, 595);
			this.scResourceEdit.SplitterPosition = 151;
			this.scResourceEdit.TabIndex = 52;
			this.scResourceEdit.Text = "splitContainerControl1";
			// 
			// nbcResourceEdit
			// 
			this.nbcResourceEdit.ActiveGroup = this.nbgResourceEdit;
			this.nbcResourceEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nbcResourceEdit.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgResourceEdit});
			this.nbcResourceEdit.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiUsers,
            this.nbiInfoAndDocs});
			this.nbcResourceEdit.Location = new System.Drawing.Point(0, 0);
			this.nbcResourceEdit.Name = "nbcResourceEdit";
			this.nbcResourceEdit.OptionsNavPane.ExpandedWidth = 145;
			this.nbcResourceEdit.Size = new System.Drawing.Size(151, 595);
			this.nbcResourceEdit.TabIndex = 51;
			this.nbcResourceEdit.Text = "Данные сотрудника";
			this.nbcResourceEdit.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
			// 
			// nbgResourceEdit
			// 
			this.nbgResourceEdit.Caption = "Сведения";
			this.nbgResourceEdit.Expanded = true;
			this.nbgResourceEdit.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiUsers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiInfoAndDocs)});
			this.nbgResourceEdit.Name = "nbgResourceEdit";
			// 
			// nbiUsers
			// 
			this.nbiUsers.Caption = "Пользователи";
			this.nbiUsers.Name = "nbiUsers";
			this.nbiUsers.SmallImage = global::Consulting.Properties.Resources.заказчик_уо_16;
			this.nbiUsers.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiUsers_LinkClicked);
			// 
			// nbiInfoAndDocs
			// 
			this.nbiInfoAndDocs.Caption = "Информация и документация";
			this.nbiInfoAndDocs.Name = "nbiInfoAndDocs";
			this.nbiInfoAndDocs.SmallImage = global::Consulting.Properties.Resources.сведения_докум_16;
			this.nbiInfoAndDocs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiInfoAndDocs_LinkClicked);
			// 
			// scrResourseEdit
			// 
			this.scrResourseEdit.Controls.Add(this.tcAdmin);
			this.scrResourseEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrResourseEdit.Location = new System.Drawing.Point(0, 0);
			this.scrResourseEdit.Name = "scrResourseEdit";
			this.scrResourseEdit.Size = new System.Drawing.Size(967, 595);
			this.scrResourseEdit.TabIndex = 49;
			// 
			// pcResourceEdit
			// 
			this.pcResourceEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pcResourceEdit.Appearance.Options.UseBackColor = true;
			this.pcResourceEdit.Controls.Add(this.pictureEdit1);
			this.pcResourceEdit.Controls.Add(this.lcMeaning);
			this.pcResourceEdit.Controls.Add(this.lcTitle);
			this.pcResourceEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.pcResourceEdit.Location = new System.Drawing.Point(0, 143);
			this.pcResourceEdit.Name = "pcResourceEdit";
			this.pcResourceEdit.Size = new System.Drawing.Size(1124, 43);
			this.pcResourceEdit.TabIndex = 53;
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
			this.pictureEdit1.Location = new System.Drawing.Point(70, 6);
			this.pictureEdit1.MenuManager = this.rbAdmin;
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
			this.pictureEdit1.TabIndex = 3;
			// 
			// lcMeaning
			// 
			this.lcMeaning.Location = new System.Drawing.Point(192, 24);
			this.lcMeaning.Name = "lcMeaning";
			this.lcMeaning.Size = new System.Drawing.Size(127, 13);
			this.lcMeaning.TabIndex = 1;
			this.lcMeaning.Text = "Редактирование данных";
			// 
			// lcTitle
			// 
			this.lcTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lcTitle.Appearance.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.lcTitle.Appearance.Options.UseFont = true;
			this.lcTitle.Appearance.Options.UseForeColor = true;
			this.lcTitle.Location = new System.Drawing.Point(190, 0);
			this.lcTitle.Name = "lcTitle";
			this.lcTitle.Size = new System.Drawing.Size(93, 25);
			this.lcTitle.TabIndex = 0;
			this.lcTitle.Text = "Сведения";
			// 
			// formAdminUO
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1124, 781);
			this.Controls.Add(this.scResourceEdit);
			this.Controls.Add(this.pcResourceEdit);
			this.Controls.Add(this.rbAdmin);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(430, 300);
			this.Name = "formAdminUO";
			this.Ribbon = this.rbAdmin;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Администрирование уполномоченного органа";
			((System.ComponentModel.ISupportInitialize)(this.gvRQ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcInfoAndDocs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvStatRQUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rbAdmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rPeriodBegin.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rPeriodBegin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ricbStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tcAdmin)).EndInit();
			this.tcAdmin.ResumeLayout(false);
			this.tpUsers.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUsersInGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			this.tpInfoAndDocs.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scResourceEdit)).EndInit();
			this.scResourceEdit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nbcResourceEdit)).EndInit();
			this.scrResourseEdit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pcResourceEdit)).EndInit();
			this.pcResourceEdit.ResumeLayout(false);
			this.pcResourceEdit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		public formAdminUO()

		{
			// The calls below change controls created by InitializeComponent, so it has to run
			// first. After it, the users tab is selected and its headers are turned off.
			InitializeComponent();
			rbAdmin.SelectedPage = rpMain;
			tcAdmin.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			rbAdmin.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
			// The ribbon groups are reset so that only the users group shows, matching the users
			// tab selected in the designer.
			HideAllRibbonGroups();
			rpgUsers.Visible = true;
			InitDTUsers();
		}

		/// <summary>
		/// Each navigation handler calls this before showing its own group, so at most one of the
		/// two groups is visible.
		/// </summary>
		private void HideAllRibbonGroups()
		{
			rpgUsers.Visible = false;
			rpgInfoAndDocs.Visible = false;
		}

		private void btnLargeClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Reads the data row behind the first handle that GetSelectedRows returns and gives back
		/// its ID column as text. When nothing is selected it returns an empty string, so callers
		/// can test for "" instead of null.
		/// </summary>
		public string getSelectedID(DevExpress.XtraGrid.Views.Grid.GridView gv)
		{
			int[] rows = gv.GetSelectedRows();
			if (rows.Length != 0)
			{
				System.Data.DataRow dr = gv.GetDataRow(gv.GetSelectedRows()[0]);
				string id = dr["ID"].ToString();
				return id;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Works the same way as getSelectedID but reads the Name column. It returns an empty
		/// string when no row is selected.
		/// </summary>
		public string getSelectedName(DevExpress.XtraGrid.Views.Grid.GridView gv)
		{
			int[] rows = gv.GetSelectedRows();
			if (rows.Length != 0)
			{
				System.Data.DataRow dr = gv.GetDataRow(gv.GetSelectedRows()[0]);
				string nm = dr["Name"].ToString();
				return nm;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// The order is: hide every ribbon group, show the users group, select the users tab, then
		/// query. Because of this, each click fetches fresh data rather than reusing the earlier
		/// table.
		/// </summary>
		private void nbiUsers_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			HideAllRibbonGroups();
			this.rpgUsers.Visible = true;
			tpUsers.Visible = true;
			tcAdmin.SelectedTabPage = tpUsers;
			InitDTUsers();
		}

		/// <summary>
		/// This follows the same sequence as the users handler for the info-and-docs page, so every
		/// visit runs InitDTInfoAndDocs again.
		/// </summary>
		private void nbiInfoAndDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			HideAllRibbonGroups();
			this.rpgInfoAndDocs.Visible = true;
			tpInfoAndDocs.Visible = true;
			tcAdmin.SelectedTabPage = tpInfoAndDocs;
			InitDTInfoAndDocs();
		}
	}
}
