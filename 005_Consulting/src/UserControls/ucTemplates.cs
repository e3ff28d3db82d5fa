/*
 * Ribbon page that lists the current user type's document templates in a read-only grid and lets
 * the user run the creation wizard, open a template for editing, delete a local one or reload.
 * update fills dtTemplates through GetTemplates and binds it to the grid, and every action that
 * can change data calls update afterwards. The ribbon items are added once, guarded by
 * isFirstLoad.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Torbetra.AdminConsole;
using Torbetra.Windows.Forms;

namespace Consulting.UserControls
{
    /// <summary>
    /// Страница «Шаблоны»: свои (локальные) и общие (глобальные) шаблоны документов
    /// для текущего типа участника. Создание — мастером шаблонов, правка текста — formTemplateEdit.
    /// </summary>
    public partial class ucTemplates : UserControlBase
    {
        private bool isFirstLoad = true;
        private DataTable dtTemplates;

        public ucTemplates()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        public override void initRibbon()
        {
            if (isFirstLoad)
            {
                pageHome = MenuControl.InitPage();
                MenuControl.NewGroup(pageHome, "Шаблоны");
                MenuControl.NewItem("Мастер шаблонов", RibbonIcons.btnWizardCreate_Glyph, Wizard);
                MenuControl.NewItem("Открыть", RibbonIcons.REdit, Open);
                MenuControl.NewItem("Удалить", RibbonIcons.RDel, Del);
                MenuControl.NewItem("Обновить", RibbonIcons.Refresh, Refresh);
                base.initRibbon();
                isFirstLoad = false;
            }
        }

        public override void update()
        {
            TypeControl = typeof(ucTemplates);
            ucb = this;
            try
            {
                GetTemplates template = new GetTemplates(getUserObjectType);
                template.UserType = (int)userType;
                // Each helper takes the previous table and its result replaces it, so every step
                // works on the output of the one before.
                dtTemplates = template.getTempateList();
                dtTemplates = GetTemplates.getUserNames(dtTemplates);
                dtTemplates = GetTemplates.getQualifier(dtTemplates);
                dtTemplates = GetTemplates.updateGroup(dtTemplates);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // After an exception the message is shown and the grid is bound to whatever
            // dtTemplates held before, which is null on the first load.
            gcTemplates.DataSource = dtTemplates;
        }

        private DataRow Selected
        {
            // Null when no data row is focused, for example in an empty grid; Open and Del return
            // early then.
            get { return gvTemplates.GetDataRow(gvTemplates.FocusedRowHandle); }
        }

        private static bool IsGlobal(DataRow dr)
        {
            // The flag is compared as text, so 1, "1", True or "TRUE" mean global, and any other
            // value, DBNull included, means local.
            return dr["isGlobal"].ToString() == "1" || dr["isGlobal"].ToString().ToLower() == "true";
        }

        private void Wizard(object sender, ItemClickEventArgs e)
        {
            formTemplateWizard wizard = new formTemplateWizard(query);
            wizard.ShowDialog(MainForm.Form);
            // Reloads however the wizard dialog was closed.
            update();
        }

        private void Open(object sender, ItemClickEventArgs e)
        {
            DataRow dr = Selected;
            if (dr == null)
                return;
            formTemplateEdit f = new formTemplateEdit(query, 1, CyraTia.DataBase.User.CurrentPrincipal.ID);
            f.tm = TemplateMode.Purchase;
            f.TemplateID = dr["ID"].ToString();
            f.isGlobal = IsGlobal(dr);
            f.iTemplateType = getUserObjectType;
            f.fillTemplate();
            // Reloads only when the editor closes with OK.
            if (f.ShowDialog(MainForm.Form) == DialogResult.OK)
                update();
        }

        private void gvTemplates_DoubleClick(object sender, EventArgs e)
        {
            // Passes null event args; Open does not read its arguments.
            Open(sender, null);
        }

        private void Del(object sender, ItemClickEventArgs e)
        {
            DataRow dr = Selected;
            if (dr == null)
                return;
            if (IsGlobal(dr))
            {
                MessageBox.Show("Общий шаблон удалить нельзя.", "Шаблоны", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // No is the default button, so pressing Enter cancels the deletion.
            if (MessageBox.Show("Удалить шаблон " + dr["TemplateName"] + "?", "Шаблоны", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            SortedList sl = new SortedList();
            sl.Add("@ID", dr["ID"].ToString());
            // The template row is removed from a table whose name includes getSupplierAppendix,
            // then its step rows and group link rows, all keyed by the same @ID parameter list.
            query.ql.ExecuteNonQuery("DELETE FROM consTemplate" + getSupplierAppendix + "Table WHERE ID = @ID", sl);
            query.ql.ExecuteNonQuery("DELETE FROM consTemplatePurchaseStepsTable WHERE TemplateID = @ID", sl);
            query.ql.ExecuteNonQuery("DELETE FROM consTemplateGroupIDTemplateIDTable WHERE TemplateID = @ID", sl);
            update();
        }

        private void Refresh(object sender, ItemClickEventArgs e)
        {
            update();
        }
    }
}
