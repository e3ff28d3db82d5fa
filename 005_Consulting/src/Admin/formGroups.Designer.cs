using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CyraTia.DataBase;
using Torbetra.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using CyraTia;
using Consulting.Properties;
namespace Consulting.Admin
{
    public class formGroups : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private List<int> ChangedRows = new List<int>();

        public formGroups()
        {
            InitializeComponent();
        }

        private formAdmin fAdmin;

        DataTable dtGroups;

        public formGroups(formAdmin fAdmin)
        {
            InitializeComponent();
            this.fAdmin = fAdmin;
        }

        /// <summary>
        /// Удаление выделенной группы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("Вы уверены что хотите удалить группу" + fAdmin.getSelectedName(gvGroups) + "?", "Удаление группы", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                //Удаление группы
                Query q = new Query(ConsTemplateGroup.EntryName);
                q.Attributes.Add("ID");
                q.AddCriterionEqual("AND", "ID", fAdmin.getSelectedID(gvGroups));
                BaseObjectList con = q.Run();
                con[0].Delete();

                //Удаление всех ссылок
                q = new Query(ConsTemplateGroupIDTemplateID.EntryName);
                q.Attributes.Add("ID");
                q.AddCriterionEqual("AND", "TemplateGroupID", fAdmin.getSelectedID(gvGroups));
                con = q.Run();
                for (int i = 0; i < con.Count; i++)
                {
                    con[i].Delete();
                }
            }
            update();
            
        }

        private void update()
        {
            ChangedRows.Clear();
            QueryValue q = new QueryValue(typeof(ConsTemplateGroup));
            q.Attributes.Add("Name");
            q.Attributes.Add("ID");
            dtGroups = q.QueryTable();
            gcGroups.DataSource = dtGroups;
        }

        private bool CheckNames()
        {
            Query q = new Query(ConsTemplateGroup.EntryName);
            q.Attributes.Add("ID", "Name");
            BaseObjectList con = q.Run();
            for (int i = 0; i < con.Count; i++)
                for (int j = 0; j < this.ChangedRows.Count; j++)
                    if (((BaseObject)con[i])["Name"].ToString() == gvGroups.GetRowCellValue(ChangedRows[j], "Name").ToString())
                    {
                        MessageBox.Show("Присутсвуют группы с не уникальными именами!");
                        return false;
                    }

            return true;
        }


        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Проверка наличия изменений
            if (this.ChangedRows.Count > 0)
                if (DialogResult.No == MessageBox.Show("Сохранить изменения?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    return;

            // Проверка уникальности имени
            if (!CheckNames())
                return;

            for (int i = 0; i != this.ChangedRows.Count; i++)
            {
                Query q = new Query(ConsTemplateGroup.EntryName);
                q.Attributes.Add("ID", "Name");
                q.AddCriterionEqual("AND", "ID", gvGroups.GetRowCellValue(this.ChangedRows[i], "ID").ToString());
                BaseObjectList con = q.Run();
                con[0]["Name"] = gvGroups.GetRowCellValue(this.ChangedRows[i], "Name");
                con[0].Save();
            }
            update();
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmGroupAdd fGA = new frmGroupAdd();
            fGA.ShowDialog(MainForm.Form);
            update();
        }

        private void formGroups_Load(object sender, EventArgs e)
        {
            update();
        }

        private void gvGroups_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!ChangedRows.Contains(e.RowHandle) )
                ChangedRows.Add(e.RowHandle);

            
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            update();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDocuments;
        private DevExpress.XtraGrid.GridControl gcGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gID;
        private DevExpress.XtraGrid.Columns.GridColumn gName;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu popupMenu3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formGroups));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.popupMenu3 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDocuments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gcGroups = new DevExpress.XtraGrid.GridControl();
            this.gvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.popupMenu3;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSave,
            this.bbiDelete,
            this.btnAdd,
            this.btnRefresh});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(495, 143);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // popupMenu3
            // 
            this.popupMenu3.BottomPaneControlContainer = null;
            this.popupMenu3.ItemLinks.Add(this.btnSave);
            this.popupMenu3.ItemLinks.Add(this.btnClose);
            this.popupMenu3.Name = "popupMenu3";
            this.popupMenu3.Ribbon = this.ribbon;
            this.popupMenu3.RightPaneControlContainer = null;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Сохранить";
            this.btnSave.Id = 0;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Закрыть";
            this.btnClose.Id = 6;
            this.btnClose.LargeGlyph = RibbonIcons.Close32;
            this.btnClose.Name = "btnClose";
            this.btnClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "Удалить";
            this.bbiDelete.Id = 6;
            this.bbiDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiDelete.LargeGlyph")));
            this.bbiDelete.Name = "bbiDelete";
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDelete_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Добавить";
            this.btnAdd.Id = 8;
            this.btnAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.LargeGlyph")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Обновить";
            this.btnRefresh.Id = 9;
            this.btnRefresh.LargeGlyph = Resources.refresh;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDocuments});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rpgDocuments
            // 
            this.rpgDocuments.ItemLinks.Add(this.btnAdd);
            this.rpgDocuments.ItemLinks.Add(this.btnSave);
            this.rpgDocuments.ItemLinks.Add(this.bbiDelete);
            this.rpgDocuments.ItemLinks.Add(this.btnRefresh);
            this.rpgDocuments.Name = "rpgDocuments";
            this.rpgDocuments.Text = "Действие";
            // 
            // gcGroups
            // 
            this.gcGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGroups.Location = new System.Drawing.Point(0, 143);
            this.gcGroups.MainView = this.gvGroups;
            this.gcGroups.MenuManager = this.ribbon;
            this.gcGroups.Name = "gcGroups";
            this.gcGroups.Size = new System.Drawing.Size(495, 193);
            this.gcGroups.TabIndex = 3;
            this.gcGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroups});
            // 
            // gvGroups
            // 
            this.gvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gID,
            this.gName});
            this.gvGroups.GridControl = this.gcGroups;
            this.gvGroups.Name = "gvGroups";
            this.gvGroups.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvGroups.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvGroups.OptionsView.ShowGroupPanel = false;
            this.gvGroups.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvGroups_CellValueChanging);
            // 
            // gID
            // 
            this.gID.Caption = "ID";
            this.gID.FieldName = "ID";
            this.gID.Name = "gID";
            this.gID.OptionsColumn.AllowEdit = false;
            this.gID.Visible = true;
            this.gID.VisibleIndex = 0;
            this.gID.Width = 57;
            // 
            // gName
            // 
            this.gName.Caption = "Наименование";
            this.gName.FieldName = "Name";
            this.gName.Name = "gName";
            this.gName.Visible = true;
            this.gName.VisibleIndex = 1;
            this.gName.Width = 150;
            // 
            // formGroups
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(495, 336);
            this.Controls.Add(this.gcGroups);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formGroups";
            this.Ribbon = this.ribbon;
            this.Text = "Группы";
            this.Load += new System.EventHandler(this.formGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
