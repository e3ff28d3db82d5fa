/*
 * Shows purchase projects and, for customers, three planning views chosen from a start panel.
 * update branches on Pl_type and the user type. The SMP plan binds the grid and builds a column
 * chart in an embedded browser. The quote-request and single-source plans fill a Gantt chart with
 * one row per nomenclature entry. Suppliers get a plain list of drafts. The planning buttons and
 * the Back ribbon item set Pl_type and call update. The plan sum and period are restored from
 * stored settings and saved on each change, which also rebuilds the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Torbetra.AdminConsole;
using System.IO;

namespace Consulting.UserControls
{
    public partial class ucDraft : UserControlBase
    {
        /// <summary>
        /// Browser that hosts the chart page. It is created in ucDraft_Load and placed in the lower
        /// panel of splitContainer1, so it is null until Load has run; initRibbon, Refresh and
        /// update_graph all touch it.
        /// </summary>
        private WebBrowser wbGraphic;
        /// <summary>
        /// Chart page template under the application folder. update_graph copies it once per
        /// control and edits the copy, not the template.
        /// </summary>
        private Uri uripage = new Uri(Application.StartupPath + "\\Html\\Reports\\3d_stacked_column_chart\\test.html");
        /// <summary>
        /// Text file of "label;value" lines that the chart page reads. update_graph empties and
        /// rewrites it on every rebuild.
        /// </summary>
        private Uri uridata = new Uri(Application.StartupPath + "\\Html\\Reports\\3d_stacked_column_chart\\amcolumn_data.txt");
        /// <summary>
        /// This control's copy of the template, named with its window handle. deleteGraphic removes
        /// it on Dispose. It stays null until update_graph first reaches the copy step.
        /// </summary>
        private Uri upage;

        /// <summary>
        /// Регистрируется ли документ
        /// </summary>
        public bool isSave;
        /// <summary>
        /// Документ отменен
        /// </summary>
        public bool isCanceled;
        /// <summary>
        /// True until initRibbon has built the ribbon page once, so later calls do not add the
        /// groups and items again.
        /// </summary>
        private bool isFirstLoad = true;
        /// <summary>
        /// Bit set of row kinds that update_graph keeps. 7 keeps all three kinds, and the -1 from
        /// state_filter_Click also has every bit set.
        /// </summary>
        int filter_state = 7; /* 1 - заказчик, 2 - смп, 4 - 237 */
        /// <summary>
        /// Current planning view. update branches on it, and initRibbon and Back reset it to none.
        /// </summary>
        private plan_type Pl_type;
        /// <summary>
        /// Ribbon group holding the Back item. It is created in the first initRibbon run, and
        /// update makes it visible for customers only.
        /// </summary>
        private RibbonPageGroup groupBack;

        /// <summary>
        /// Values 1 to 3 match the digit at the end of the planning button names, which
        /// sbPlanning1_Click parses.
        /// </summary>
        public enum plan_type
        {
            none = 0,
            smp = 1,
            zkot = 2,
            edist = 3
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ucDraft()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            isFirstLoad = true;
        }

        /// <summary>
        /// Empties the Gantt chart and its selection. update calls it before drawAllGantt so bars
        /// from the previous plan do not remain.
        /// </summary>
        public void clearGantt()
        {
            ganttCanvas.ClearData();
            ganttCanvas.SelectNone();
        }

        /// <summary>
        /// Метод вызывается при закрытии приложения
        /// </summary>
        /// <param name="cancel"></param>
        public override void OnAppClosing(out bool cancel)
        {
            cancel = false;
            // The grid layout is stored before the base class decides on closing. The out value
            // from the base call replaces the false set above.
            gcDocuments.SaveViewState();
            base.OnAppClosing(out cancel);
        }

        /// <summary>
        /// edit also calls this handler, passing null arguments, which it does not use. It opens
        /// the editor for the first selected row, then focuses that row handle again.
        /// </summary>
        private void gcDocuments_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int[] rows = gvDocuments.GetSelectedRows();
            if (rows.Length > 0)
            {
                int row = gvDocuments.GetSelectedRows()[0];
                this.Cursor = Cursors.WaitCursor;
                acComplaintExecute(actions.edit);
                gvDocuments.FocusedRowHandle = row;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Click handler attached to the icon of each purchase bar in drawAllGantt. PID and Subj
        /// are the properties set there; plan bars have no icon and so never reach this handler.
        /// </summary>
        public void ItemIconEditProjectClick(KS.Gantt.GanttItem gi)
        {
            this.Cursor = Cursors.WaitCursor;
            acComplaintExecuteGantt(actions.edit, (gi as KS.Gantt.TaskItem).GetProperty("PID").ToString(), (gi as KS.Gantt.TaskItem).GetProperty("Subj").ToString());
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs two dialogs in a row. First comes a list of the purchases behind the bar, built
        /// from ids and subjs. The project editor for the purchase picked there opens only when the
        /// list reports Result. Exceptions from either dialog are shown as a message. The chart is
        /// then cleared and rebuilt through update whether or not anything was picked, so edits
        /// appear on the bars.
        /// </summary>
        private void acComplaintExecuteGantt(actions action, string ids, string subjs)
        {

            formPurchaseProject _form = null;
            formPurchase formPurchaseSel = null;

            // список закупок
            formPurchaseSel = new formPurchase(query, ids, subjs);

            if (formPurchaseSel != null)
            {
                try
                {
                    // Показать форму
                    formPurchaseSel.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

                    if (formPurchaseSel.Result)
                    {
                        _form = new formPurchaseProject(query, (int)(action), formPurchaseSel.Selected, this);
                        if ((_form != null) && (!_form.error))
                        {
                            try
                            {
                                _form.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                            }
                            catch (Exception e)
                            {
                                System.Windows.Forms.MessageBox.Show(e.Message);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }

            }

            clearGantt();
            update();
        }

        /// <summary>
        /// Builds the customer or the supplier project editor. For add it passes no ID; otherwise
        /// it passes the ID of the first selected row, or "" when nothing is selected. The supplier
        /// form gets an extra argument of 1. A form whose error flag is set after construction is
        /// not shown.
        /// </summary>
        private void acComplaintExecute(actions action)
        {
            formPurchaseProject _form = null;
            formPurchaseProjectSupplier _formSupplier = null;
            if (action == actions.add)
            {
                if (userType == userTypes.customer)
                {
                    _form = new formPurchaseProject(query, (int)(action));
                }
                else
                {
                    _formSupplier = new formPurchaseProjectSupplier(query, (int)(action));
                }
            }
            else
            {
                if (userType == userTypes.customer)
                {
                    _form = new formPurchaseProject(query, (int)(action), getSelectedDocumentRowID());
                }
                else
                {
                    _formSupplier = new formPurchaseProjectSupplier(query, (int)(action), getSelectedDocumentRowID(), 1);
                }
            }

            if (userType == userTypes.customer)
            {
                if ((_form != null) && (!_form.error))
                {
                    try
                    {
                        _form.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }
            else
            {
                if ((_formSupplier != null) && (!_formSupplier.error))
                {
                    try
                    {
                        _formSupplier.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ID column of the first selected row as text. It returns an empty string when
        /// no row is selected or the handle has no DataRow behind it.
        /// </summary>
        private string getSelectedDocumentRowID()
        {
            string id = "";
            if (gvDocuments.GetSelectedRows().Length > 0)
            {
                DataRow row = gvDocuments.GetDataRow(gvDocuments.GetSelectedRows()[0]);
                if (row != null)
                {
                    id = row["ID"].ToString();
                }
            }
            return id;
        }

        /// <summary>
        /// Редактирование элемента списка
        /// </summary>
        public override void edit()
        {
            // Takes the same path as a double-click on the grid.
            gcDocuments_MouseDoubleClick(null, null);
        }

        /// <summary>
        /// Добавление нового элемента в список
        /// </summary>
        public override void add()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                acComplaintExecute(actions.add);
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Удаление элемента из списка
        /// </summary>
        public override void delete()
        {
            int[] rows = gvDocuments.GetSelectedRows();
            string n = "";

            if (rows.Length > 0)
            {
                int i, l = rows.Length;

                // Picks the Russian plural for the count: 2 to 4 take "а" and 5 or more take "ов".
                // So 3 gives "3 проекта" and 7 gives "7 проектов".
                if (l > 1)
                {
                    n = "Вы действительно хотите удалить " + l.ToString() + " проект" + (l<5 ? "а" : "ов") + " закупки";
                }
                else
                {
                    n = "Вы действительно хотите удалить проект закупки?";
                }

                // Nothing is deleted unless the user answers Yes.
                if (MessageBox.Show(n, "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;

                    try
                    {
                        // Handles are visited from last to first. Delete on a loaded row only
                        // marks it, and AcceptChanges below removes all marked rows at once.
                        for (i = rows.Length - 1; i >= 0; i--)
                        {
                            DataRow row = gvDocuments.GetDataRow(rows[i]);
                            string id = "";
                            if (row != null)
                            {
                                // Single quotes are doubled so the ID stays inside the SQL string
                                // literal.
                                id = row["ID"].ToString().Replace("'", "''");
                                // The project row, its attachments and its lots are deleted from
                                // tables whose names include getSupplierAppendix. Employee links
                                // are removed only for customers.
                                n = string.Format("DELETE FROM consPurchase" + getSupplierAppendix + "Table WHERE ID = '{0}'", id);
                                query.ql.ExecuteNonQuery(n, null);
                                if (userType == userTypes.customer)
                                {
                                    n = string.Format("DELETE FROM consPurchaseEmployeeTable WHERE PurchaseID = '{0}'", id);
                                    query.ql.ExecuteNonQuery(n, null);
                                }
                                n = string.Format("DELETE FROM consAttachmentPurchase" + getSupplierAppendix + "Table WHERE PurchaseID = '{0}'", id);
                                query.ql.ExecuteNonQuery(n, null);
                                n = string.Format("DELETE FROM consLot" + getSupplierAppendix + "Table WHERE PurchaseID = '{0}'", id);
                                query.ql.ExecuteNonQuery(n, null);
                                row.Delete();
                            }
                        }
                        // Commits the marked deletions in dtComplaint. An exception inside the
                        // loop skips this step, and database deletes already run stay done.
                        dtComplaint.AcceptChanges();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Обновление списка       
        /// </summary>
        public override void update()
        {   
            // Customers get the view chosen by Pl_type. The Back item (Id 1000204) is enabled only
            // while a plan is open. Any other user type gets the draft list filling the whole
            // control.
            TypeControl = typeof(ucDraft);
            ucb = this;

            if (userType == userTypes.customer)
            {
                switch (Pl_type)
                {
                    //Панель с выбором плана
                    case plan_type.none:
                        splitContainer1.Hide();
                        splitContainer3.Hide();
                        panelControl1.Hide();
                        gcDocuments.Hide();
                        pcPlanning.Show();
                        gvDocuments.ClearSelection();
                        break;

                    //План размещения заказов у СМП
                    case plan_type.smp:
                        {
                            this.pcPlanning.Hide();
                            this.splitContainer1.Show();
                            this.gcDocuments.Show();
                            // The supplier branch moves gcDocuments onto the control itself, so it
                            // is put back into the upper panel of splitContainer2 before the list
                            // is shown.
                            this.splitContainer2.Panel1.Controls.Add(gcDocuments);
                            this.labelControl4.Text = "Планирование размещения заказов у субъектов малого предпринимательства";
                            gcDocuments.Dock = DockStyle.Fill;

                            // update_graph runs after the full list is bound and rebinds the
                            // grid to a filtered table.
                            fd.dodParam = DraftOrDoc.All;
                            fd.exec();
                            this.dtComplaint = fd.dtComplaint;
                            this.gcDocuments.DataSource = fd.dtComplaint;

                            // Restores the saved grid layout after binding, so columns match the
                            // stored state.
                            this.LoadViewState(this.gvDocuments, this.gcDocuments);

                            update_graph();
                        }
                        break;

                    //Планирование размещения заказов с помощью проведения запросов котировок
                    //Планирование размещения заказов с помощью закупок из единственных источников
                    case plan_type.zkot:
                    case plan_type.edist:

                        // These two plans use only the Gantt view, so the grid and the chart panel
                        // are hidden.
                        this.pcPlanning.Hide();
                        this.splitContainer1.Hide();
                        this.gcDocuments.Hide();
                        if (Pl_type == plan_type.zkot)
                        {
                            this.labelControl4.Text = "Планирование размещения заказов с помощью проведения запросов котировок";
                        }
                        else
                        {
                            this.labelControl4.Text = "Планирование размещения заказов с помощью закупок из единственных источников";
                        }
                        this.panelControl1.Show();
                        this.splitContainer3.Show();
                        clearGantt();
                        // drawAllGantt reads Pl_type to choose which planning data to load.
                        drawAllGantt();

                        break;
                }

                //кнопка назад
                if (((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000204) != null)
                {
                    ((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000204).Enabled = (Pl_type != plan_type.none);
                }
            }
            else
            {                
                this.pcPlanning.Hide();
                this.splitContainer1.Hide();
                this.splitContainer3.Hide();
                this.panelControl1.Hide();
                // Suppliers see only the grid, moved out of the split panels onto the control and
                // docked to fill it. Only drafts are loaded for them.
                this.gcDocuments.Show();
                // отображать список проектов закупки
                this.Controls.Add(gcDocuments);
                gcDocuments.Dock = DockStyle.Fill;
                
                splitContainer1.Visible = false;

                fd.dodParam = DraftOrDoc.DraftsOnly;
                fd.exec();
                this.dtComplaint = fd.dtComplaint;
                this.gcDocuments.DataSource = fd.dtComplaint;

                this.LoadViewState(this.gvDocuments, this.gcDocuments);
            }

            // groupBack is created in the first initRibbon run, so update relies on initRibbon
            // having run before it.
            groupBack.Visible = (userType == userTypes.customer);
            
        }

        /// <summary>
        /// Инициализация меню
        /// </summary>
        public override void initRibbon()
        {
            // Each call hides the chart and returns to the plan selection state. The ribbon items
            // are created once with fixed Ids, which update and gvDocuments_SelectionChanged use
            // to find Back, Edit and Delete.
            wbGraphic.Visible = false;
            Pl_type = plan_type.none;
            if (isFirstLoad)
            {
                pageHome = MenuControl.InitPage();

                // create back to plans button
                groupBack = MenuControl.NewGroup(pageHome, "");
                MenuControl.NewItem("Назад", RibbonIcons.Back, Back).Id = 1000204;

                MenuControl.NewGroup(pageHome, "Мастер");
                MenuControl.NewItem("Мастер", RibbonIcons.btnWizardCreate_Glyph, Wizard).Id = 1000203;
                MenuControl.NewGroup(pageHome, "Действие");

                MenuControl.NewItem("Редактировать", RibbonIcons.btnComplaintEdit_LargeGlyph, Edit).Id = 1000201;
                MenuControl.NewItem("Удалить", RibbonIcons.btnComplaintDel_LargeGlyph, Del).Id = 1000202;

                MenuControl.NewItem("Обновить", RibbonIcons.Refresh, Refresh);
                base.initRibbon();
                isFirstLoad = false;
            }
            // The wizard item (Id 1000203) follows CanCreatePrj on every call, not just the first.
            if (!CanCreatePrj)
            {
                ((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000203).Enabled = false;
            }
            else
            {
                ((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000203).Enabled = true;
            }
        }

        /// <summary>
        /// Toggles one bit of filter_state using the Tag of a check item, then rebuilds. With 7,
        /// unchecking the item tagged 2 leaves 5, so rows flagged only SMP drop out. An item
        /// without a Tag sets -1, which passes all three bit tests.
        /// </summary>
        private void state_filter_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarCheckItem bc = (DevExpress.XtraBars.BarCheckItem)e.Item;
            if (bc.Tag != null)
            {
                if (bc.Checked)
                {
                    filter_state += (int)bc.Tag;
                }
                else
                {
                    filter_state -= (int)bc.Tag;
                }
            }
            else
            {
                filter_state = -1;
            }
            this.update();
        }

        private void Wizard(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A blank row is added to dtComplaint before the wizard opens. It is passed by ref
                // so the wizard fills it in place. AcceptChanges then commits it, and update
                // reloads the view. Any exception ends in the generic message below.
                DataRow row = dtComplaint.NewRow();
                dtComplaint.Rows.Add(row);
                if (userType == userTypes.customer)
                {
                    formWizardCreate fwc = new formWizardCreate(query, ref row);
                    fwc.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                }
                else
                {
                    formWizardCreateSupplier fwc = new formWizardCreateSupplier(query, ref row);
                    fwc.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                }
                if (row["IsDraft"].ToString() != "1")
                {
                    DataTable dt = dtComplaint.Clone();
                    dt.ImportRow(row);
                }
                dtComplaint.AcceptChanges();
                this.update();
            }
            catch
            {
                MessageBox.Show("Ошибка в мастере создания проекта!");
            }
        }

        private void Back(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns to the plan selection panel.
            Pl_type = plan_type.none;
            update();
        }

        private void Add(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            add();
        }

        private void Del(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            delete();
        }

        private void Edit(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            edit();
        }

        private void Refresh(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hides the chart so it reappears only when the rebuilt page has finished loading.
            wbGraphic.Visible = false;
            update();
        }
        
        private void update_graph()
        {
            // When the start date is after the end date, the chart is hidden, the warning is shown
            // and nothing is reloaded.
            if (dtPeriodStart.DateTime > dtPeriodEnd.DateTime)
            {
                wbGraphic.Visible = false;
                lblWarning.Visible = true;
                return;
            }
            lblWarning.Visible = false;

            // These ranges are built from the period editors. The totals below count a date of a row
            // only when its day lies within the range of its column.
            Dictionary<string, DateTime[]> plan_diapasons = new Dictionary<string, DateTime[]>();
            plan_diapasons.Add("ProjectEndDate", new DateTime[] { dtPeriodStart.DateTime, dtPeriodEnd.DateTime });
            plan_diapasons.Add("Project_3_Date", new DateTime[] { dtPeriodStart.DateTime, dtPeriodEnd.DateTime });
            // fd keeps the dodParam last set on it, which is All when reached from the SMP view.
            // So this reload brings the full list again before filtering.
            fd.exec();
            DataTable tmpDisTable = fd.dtComplaint;

            Boolean show_row;

            for (int i = 0; i < tmpDisTable.Rows.Count; i++)
            {
                show_row = false;

                // Bit 1 keeps rows with neither flag, bit 2 keeps rows with chkSMP "1", and bit 4
                // keeps rows with chk237 "1". A row passing any set bit stays. With filter_state
                // 5, a row flagged only SMP is dropped, while a row flagged both SMP and 237 stays
                // through bit 4.
                if ((filter_state & 1) != 0 && tmpDisTable.Rows[i]["chkSMP"].ToString() != "1" &&
                    tmpDisTable.Rows[i]["chk237"].ToString() != "1")
                {
                    show_row = true;
                }

                if ((filter_state & 2) != 0 && tmpDisTable.Rows[i]["chkSMP"].ToString() == "1")
                {
                    show_row = true;
                }

                if ((filter_state & 4) != 0 && tmpDisTable.Rows[i]["chk237"].ToString() == "1")
                {
                    show_row = true;
                }

                if (!show_row)
                {
                    // Marking rows and removing them in one AcceptChanges after the loop keeps
                    // index i on the same rows while looping.
                    tmpDisTable.Rows[i].Delete();
                }
            }

            tmpDisTable.AcceptChanges();
            // The grid is rebound to the filtered table.
            gcDocuments.DataSource = tmpDisTable;

            double sum_end = 0;
            double sum_all = 0;
            double val;
            bool pd;
            bool p3d;
            bool sF;
            bool sS;
            DateTime ProjectEDate;
            DateTime Project_3Date;
            double SumFinish;
            double SumStart;


            for (int i = 0; i < tmpDisTable.Rows.Count; i++)
            {
                // Only rows that survived the filter and are flagged SMP feed the totals.
                if (tmpDisTable.Rows[i]["chkSMP"].ToString() != "1") continue;
                // An empty or unparsable date leaves pd or p3d false. Comparisons use the date
                // part only, so both period ends are inclusive. With a period ending 31.12, a
                // ProjectEndDate of 31.12 at 18:00 still counts.
                pd = DateTime.TryParse(tmpDisTable.Rows[i]["ProjectEndDate"].ToString(), out ProjectEDate);
                p3d = DateTime.TryParse(tmpDisTable.Rows[i]["Project_3_Date"].ToString(), out Project_3Date);
                pd = pd && ProjectEDate.Date >= plan_diapasons["ProjectEndDate"][0].Date && ProjectEDate.Date <= plan_diapasons["ProjectEndDate"][1].Date;
                p3d = p3d && Project_3Date.Date >= plan_diapasons["Project_3_Date"][0].Date && Project_3Date.Date <= plan_diapasons["Project_3_Date"][1].Date;
                sF = double.TryParse(tmpDisTable.Rows[i]["SumFinish"].ToString(), out SumFinish);
                sS = double.TryParse(tmpDisTable.Rows[i]["SumStart"].ToString(), out SumStart);

                // Only rows with at least one parseable date in the period count. A row counts as
                // completed when either such date is already past. Both sums of the row are added,
                // so a row with SumStart 100 and SumFinish 80 adds 180 to the total.
                if (pd || p3d)
                {
                    if ((pd && ProjectEDate < DateTime.Now) || (p3d && Project_3Date < DateTime.Now))
                    {
                        if (sF) sum_end += SumFinish;
                        if (sS) sum_end += SumStart;
                    }
                    if (sF) sum_all += SumFinish;
                    if (sS) sum_all += SumStart;
                }
            }

            //file create
            File.Open(uridata.LocalPath, System.IO.FileMode.Truncate).Close();
            // The page copy gets the window handle before ".html". For example, test.html with
            // handle 1234 becomes test1234.html, so each control instance has its own copy.
            string sPage = uripage.LocalPath;
            upage = new Uri(sPage.Insert(sPage.LastIndexOf(".html"), this.Handle.ToString()));
            // The data file was emptied by the Truncate call above, which needs the file to exist.
            // Each append adds one label;value line.
            File.AppendAllText(uridata.LocalPath, "Завершённые проекты;" + sum_end.ToString().Replace(",", ".") + "\n");
            File.AppendAllText(uridata.LocalPath, "Все проекты;" + sum_all.ToString().Replace(",", ".") + "\n");

            double sum_plan = 0;
            // The two target lines are written only when txtPlan parses as a number. Otherwise the
            // file holds just the two sum lines.
            if (double.TryParse(txtPlan.Text, out sum_plan))
            {
                // Decimal commas are replaced with dots so the chart page reads the target lines
                // as numbers. For a plan of 5000000 the lines are "10 %;500000" and "20
                // %;1000000". The two sum lines above get the same replacement.
                File.AppendAllText(uridata.LocalPath, "10 %;" + (sum_plan * 0.1).ToString().Replace(",", ".") + "\n");
                File.AppendAllText(uridata.LocalPath, "20 %;" + (sum_plan * 0.2).ToString().Replace(",", ".") + "\n");
            }

            // The template is copied once per handle; later rebuilds reuse and rewrite that copy.
            if (!File.Exists(upage.LocalPath))
            {
                File.Copy(uripage.LocalPath, upage.LocalPath);
            }

            // The reader is closed before the StreamWriter opens the same path to overwrite it.
            StreamReader sr = new StreamReader(File.Open(upage.LocalPath, FileMode.Open, FileAccess.Read, FileShare.Read));
            String contents = sr.ReadToEnd();
            sr.Close();

            // Both replacements run on every rebuild but change nothing after the first rewrite,
            // since the placeholders are gone by then.
            contents = contents.Replace("%data%", "amcolumn_data.txt");
            contents = contents.Replace("chart_data", "data_file");

            StreamWriter sw = new StreamWriter(upage.LocalPath);
            sw.Write(contents);
            sw.Close();

            // The browser stays hidden until wbGraphic_DocumentCompleted runs for this page.
            wbGraphic.Navigate(upage.LocalPath);
        }

        /// <summary>
        /// Removes this control's page copy; Dispose calls it. Any failure is swallowed, including
        /// the case where upage is still null because no chart was built.
        /// </summary>
        public void deleteGraphic()
        {
            try
            {
                File.Delete(upage.LocalPath);
            }
            catch { }
        }

        /// <summary>
        /// Fires after each navigation, including the template opened in ucDraft_Load. The caption
        /// element is set when the page has one, then the browser is shown.
        /// </summary>
        private void wbGraphic_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement he = wbGraphic.Document.GetElementById("caption");
            if (he != null) he.InnerText = "Планирование закупок у СМП";
            wbGraphic.Visible = true;
        }

        /// <summary>
        /// Загрузка контрола
        /// </summary>
        private void ucDraft_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;

            // The full list is bound first, so dtComplaint exists before the ribbon wizard or
            // delete use it.
            fd.dodParam = DraftOrDoc.All;
            fd.exec();
            this.dtComplaint = fd.dtComplaint;
            this.gcDocuments.DataSource = fd.dtComplaint;

            // The browser is created in code. It opens the template and sits in the lower panel of
            // splitContainer1, under the grid and the period editors.
            wbGraphic = new WebBrowser();
            wbGraphic.Visible = false;
            wbGraphic.IsWebBrowserContextMenuEnabled = false;
            wbGraphic.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wbGraphic_DocumentCompleted);
            wbGraphic.Navigate(uripage.LocalPath);
            wbGraphic.Refresh();
            wbGraphic.Dock = DockStyle.Fill;
            splitContainer1.Panel2.Controls.Add(wbGraphic);

            object res;
            // Stored settings replace the designer defaults when present. They are read before the
            // change handlers are attached, so restoring them neither saves them back nor rebuilds
            // the chart.
            res = query.ql.getSettingsValue("plan_sum");
            if (res != null) { txtPlan.Text = res.ToString(); }

            res = query.ql.getSettingsValue("plan_dt_start");
            if (res != null) { dtPeriodStart.Text = res.ToString(); }

            res = query.ql.getSettingsValue("plan_dt_end");
            if (res != null) { dtPeriodEnd.Text = res.ToString(); }

            txtPlan.EditValueChanged += new EventHandler(FieldSettings_Changed);
            dtPeriodEnd.EditValueChanged += new EventHandler(FieldSettings_Changed);
            dtPeriodStart.EditValueChanged += new EventHandler(FieldSettings_Changed);
            UpdateMainMenu();
            gcDocuments.LoadViewState();
        }

        private void FieldSettings_Changed(object sender, EventArgs e)
        {
            // Runs when any of the three editors changes. All three values are stored, the dates
            // as dd.MM.yyyy text, which ucDraft_Load later assigns back to the editors. Then the
            // chart is rebuilt.
            query.ql.setSettingsValue("plan_sum", txtPlan.Text);
            query.ql.setSettingsValue("plan_dt_start", dtPeriodStart.DateTime.ToString("dd.MM.yyyy"));
            query.ql.setSettingsValue("plan_dt_end", dtPeriodEnd.DateTime.ToString("dd.MM.yyyy"));
            update_graph();
        }

        private void gvDocuments_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Selection can change before initRibbon has created the items; without them there is
            // nothing to enable. Edit (1000201) and Delete (1000202) are enabled only while a row
            // is selected.
            if (((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000201) == null) return;

            if (gvDocuments.SelectedRowsCount > 0)
            {
                ((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000201).Enabled = true;
                ((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000202).Enabled = true;
            }
            else
            {
                ((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000201).Enabled = false;
                ((CyraTia.IMainForm)this.TopLevelControl).RibbonControl.Items.FindById(1000202).Enabled = false;
            }
        }

        private void gvDocuments_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            gcDocuments.SaveViewState();
        }

        private void sbPlanning1_Click(object sender, EventArgs e)
        {
            // Shared by the three planning buttons: the last character of the sender's name picks
            // the plan. For example, sbPlanning2 gives 2 and plan_type.zkot. Another digit leaves
            // Pl_type as it is, and a non-digit makes Int32.Parse throw.
            int pl_typ = Int32.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 1, 1));
            switch (pl_typ)
            {
                case 1:
                    Pl_type = plan_type.smp;
                    break;
                case 2:
                    Pl_type = plan_type.zkot;
                    break;
                case 3:
                    Pl_type = plan_type.edist;
                    break;
            }
            this.update();
        }

        public void drawAllGantt()
        {
            // Builds one resource row per nomenclature entry that has purchases. Each row gets a
            // one-day bar per purchase and a bar per plan entry.
            int i; //счетчик
            int user_type = 0;
            string str;

            System.Data.DataRow[] nomen_Rows = dtNomenclature.Select();
            KS.Gantt.ResourceItem[] d = new KS.Gantt.ResourceItem[nomen_Rows.Length];
            ganttCanvas.ItemTextDisplay = KS.Gantt.Gantt.ItemTextDisplayModes.Text;

            // The planning data is loaded with type 2 for the quote-request plan and 5 otherwise.
            if (Pl_type == plan_type.zkot)
            {
                user_type = 2;
            }
            else
            {
                user_type = 5;
            }

            planningData pd = new planningData(query, user_type);
            pd.exec();

            // The second dimension allows pd.Count * 2 bars per nomenclature row. The purchases
            // and plan entries added for one row have to fit in it.
            KS.Gantt.TaskItem[,] items = new KS.Gantt.TaskItem[nomen_Rows.Length, pd.Count * 2];
            
            for (i = 0; i < nomen_Rows.Length; i++)
            {
                int id_nom = Convert.ToInt32(nomen_Rows[i]["ID"].ToString());
                // Projects fills PurchasetList for this nomenclature ID. Entries without purchases
                // get no resource row, and their d[i] stays null.
                pd.Projects(id_nom);
                if (pd.PurchasetList.Count != 0)
                {
                    d[i] = ganttCanvas.AddResource(nomen_Rows[i]["Name"].ToString());
                    int j2 = 0;

                    foreach (planningData.PurchInfo item in pd.PurchasetList)
                    {
                        // Sums are scaled to millions, thousands or rubles and printed with the N
                        // format, which gives two decimals and current-culture separators. For
                        // example, 3000000 shows as 3.00 млн.р. and 45000 as 45.00 тыс.р.
                        if (item.sum >= 1000000)
                        {
                            str = string.Format("{0:N} млн.р.", (item.sum/1000000));
                        }
                        else
                            if (item.sum >= 1000)
                        {
                            str = string.Format("{0:N} тыс.р.", (item.sum/1000));
                        }
                        else
                        {
                            str = string.Format("{0:N} р.", item.sum);
                        }
                        
                        // Each purchase becomes a one-day bar starting on its date.
                        items[i, j2] = ganttCanvas.AddTask(item.date, item.date.AddDays(1), str);

                        items[i, j2].Description = item.subj;
                        // Type 0 marks purchase bars and 1 marks plan bars. PID and Subj are what
                        // ItemIconEditProjectClick reads on an icon click.
                        items[i, j2].SetProperty("Type", (int)(0));
                        items[i, j2].SetProperty("Sum", item.sum);
                        items[i, j2].SetProperty("PID", item.id);
                        items[i, j2].SetProperty("Subj", item.subj);
                       

                        // A single icon in the top-left corner, offset by -4 in both directions,
                        // holds the bar text and subject as its description. Clicking it opens the
                        // editor.
                        items[i, j2].m_TaskItemIcons = new KS.Gantt.GanttItemIcons(1);  // Setup icons
                        items[i, j2].m_TaskItemIcons.m_Icon[0].Description = items[i, j2].Text + "\r\n\r\n" + item.subj;
                        items[i, j2].m_TaskItemIcons.m_Icon[0].IcoName = "document_text";
                        items[i, j2].m_TaskItemIcons.m_Icon[0].m_IconEnable = true;
                        items[i, j2].m_TaskItemIcons.m_Icon[0].Align = KS.Gantt.GanttItemIconsAlign.IconAlignTopLeft;
                        items[i, j2].m_TaskItemIcons.m_Icon[0].m_IconPlace.Y = -4;
                        items[i, j2].m_TaskItemIcons.m_Icon[0].m_IconPlace.X = -4;
                        items[i, j2].m_TaskItemIcons.m_Icon[0].diItemIconClick = new KS.Gantt.dItemIconClick(this.ItemIconEditProjectClick);

                        // change bar border and fill
                        items[i, j2].FormatStyle.BackgroundStyle.Color = Color.Transparent;
                        items[i, j2].FormatStyle.BorderStyle.Color = Color.Transparent;

                        items[i, j2].AddResource(d[i], 1);
                        j2++;
                    }

                    foreach (planningData.PlanInfo item in pd.PlanList)
                    {
                        // Plan bars span sdate to edate on the same resource row and get no icon.
                        items[i, j2] = ganttCanvas.AddTask(item.sdate, item.edate, string.Format("{0:N} р.", item.sum));
                        items[i, j2].SetProperty("Type", (int)(1));
                        items[i, j2].SetProperty("Sum", item.sum);
                        items[i, j2].AddResource(d[i], 1);
                        j2++;
                    }

                    // свернуть узел заказчик
                    d[i].Collapse();
                }
            }

            // The layout is settled after all bars are added, then focus moves to the chart.
            ganttCanvas.AutoMoveItems();
            ganttCanvas.ResumeItemLayout();
            ganttCanvas.Focus();
        }
    }
}
