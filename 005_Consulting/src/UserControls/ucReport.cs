/*
 * Shows a tree with one root and two statistical reports beside a browser that displays a local
 * description page for the focused node, and opens report results as extra closable tabs. Each
 * result is a grid, a chart or an HTML page. Ribbon buttons built in initRibbon and a double-click
 * on the tree lead to loadMaster or initTabPage. Both run the filter dialog first and add a
 * tpReport tab only when the filter is accepted. The fields activeTabPage, frmFilter and the
 * isGraphic/isTable/isHTMLPage flags are shared state. UpdateIs recomputes the flags from the
 * selected tab, and save, print and preview read them, so UpdateIs must run after a tab is opened
 * or selected.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using CyraTia;
using Torbetra.Windows.Forms;
using Torbetra.AdminConsole;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTreeList;
using DevExpress.Data;
using System.Data.Odbc;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using System.ComponentModel;
using KS.Gantt;
using System.Drawing;
using DevExpress.XtraRichEdit;

namespace Consulting.UserControls
{
    /// <summary>
    /// Overrides update and initRibbon of UserControlBase. Every label and help page depends on
    /// whether userType is customer or not, so the same two tree nodes serve both kinds of user.
    /// </summary>
    public class ucReport : UserControlBase
    {
        #region  Переменные
        //Указатели на корневой и дочерний узлы
        TreeListNode rootNode;
        /// <summary>
        /// After ucReport_Load this points at the second child appended. fillTree receives it as a
        /// parameter and only reassigns its own local copy.
        /// </summary>
        TreeListNode childNode;

        //Указатель на форму фильтров
        public formFilterTable frmFilter;

        //Id активного узла TreeList
        int idNode;

        //Указатель на активную закладку
        public tpReport activeTabPage;

        //Группа кнопок на ленте
        RibbonPageGroup groupAction;

        //Выбранные закладки, на которых расположены графики и таблицы
        bool isGraphic;
        /// <summary>
        /// Set true by UpdateIs when the selected tab holds the grid.
        /// </summary>
        bool isTable;
        /// <summary>
        /// Set true by UpdateIs when the selected tab holds the HTML browser.
        /// </summary>
        bool isHTMLPage;
        /// <summary>
        /// Public and set true when a chart tab is opened or selected. UpdateIs clears it before
        /// re-deriving it.
        /// </summary>
        public bool isStartGraphic;

        /// <summary>
        /// The Print ribbon button. UpdateIs hides it on table tabs, where preview already offers
        /// printing.
        /// </summary>
        BarButtonItem bbi;

        //Элементы формы
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl sccReport;
        private System.Windows.Forms.WebBrowser wbReport;
        /// <summary>
        /// Public tab control. Page 0 is the designer's home page holding the tree and browser, and
        /// every report tab is added after it.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl tcReport;
        private DevExpress.XtraTab.XtraTabPage tpReport;
        private DevExpress.XtraTreeList.TreeList tlReport;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.ImageList ilTree;

        //Флаг для обозначения первой загрузки
        bool isFirstLoad = true;
        #endregion

        /// <summary>
        /// The control fills its parent, so the tab control and its split view take the whole host
        /// area.
        /// </summary>
        public ucReport()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }
        #region "userCOntrolBase"
        /// <summary>
        /// Re-labels the tree for the current userType and reloads the description page of the
        /// focused node. TypeControl and ucb are set on each call, and the Refresh ribbon button
        /// calls this too.
        /// </summary>
        public override void update()
        {
            TypeControl = typeof(ucReport);
            ucb = this;
            fillTree(rootNode, childNode);
            fillBrowser();
            tlReport.Focus();
        }

        //Фильтр отчета
        public void loadFilter()
        {
            try
            {
                // A fresh dialog is built unless the wizard left one with filterInMaster set, so a
                // wizard-made filter reaches the date pre-fill below.
                if ((frmFilter == null) || (!frmFilter.filterInMaster))
                {
                    frmFilter = new formFilterTable(query);

                    // For the root (Id 0) the method returns without showing any dialog. Node 1
                    // disables the finish-date check and node 2 disables the start-date check, so
                    // only the date that fits the report can be filtered.
                    switch (tlReport.FocusedNode.Id)
                    {
                        case 0:
                            return;
                        case 1:
                            frmFilter.cheDateFinishProject.Enabled = false;
                            break;
                        case 2:
                            frmFilter.cheDateStartProject.Enabled = false;
                            break;
                        default:
                            break;
                    }
                    
                }

                // Copies the wizard's chosen dates into the date editors. DateTime(1,1,1) is the
                // default for an unset date, so those editors are left untouched. Clearing
                // filterInMaster makes the next call build a new dialog.
                if (frmFilter.filterInMaster)
                {
                    DateTime defaultDateTime=new DateTime(1, 1, 1);
                    if (frmFilter.cheDateStartProject.Enabled)
                    {
                        if (frmFilter.startProjectFrom.CompareTo(defaultDateTime) != 0)
                        {
                            frmFilter.deStartProjectFrom.DateTime = frmFilter.startProjectFrom;   
                        }
                        if (frmFilter.startProjectTo.CompareTo(defaultDateTime) != 0)
                        {
                            frmFilter.deStartProjectTo.DateTime = frmFilter.startProjectTo;   
                        }
                    }
                    if (frmFilter.cheDateFinishProject.Enabled)
                    {
                        if (frmFilter.finishProjectFrom.CompareTo(defaultDateTime) != 0)
                        {
                            frmFilter.deFinishProjectFrom.DateTime = frmFilter.finishProjectFrom;   
                        }
                        if (frmFilter.finishProjectTo.CompareTo(defaultDateTime) != 0)
                        {
                            frmFilter.deFinishProjectTo.DateTime = frmFilter.finishProjectTo;   
                        }
                    }
                    frmFilter.filterInMaster = false;
                }
                // Modal with MainForm.Form as owner. The caller learns the outcome through
                // frmFilter.isFilterOk.
                frmFilter.ShowDialog(MainForm.Form);

            }
            catch
            {
                // Any exception while building or showing the dialog ends here as a generic error
                // box.
                MessageBox.Show("Ошибка!");
            }

        }

        //Мастер отчета
        public void loadMaster()
        {
            try
            {
                
                // The root returns at once. Nodes 1 and 2 set the node Id that the wizard needs to
                // build its query.
                switch (tlReport.FocusedNode.Id)
                {
                    case 0:
                        return;
                    case 1:
                        idNode = 1;
                        break;
                    case 2:
                        idNode = 2;
                        break;
                }
                // Shown modally. The wizard reports isCreateOk, the chosen kinds of output and its
                // own filter form.
                frmReportWizard master = new frmReportWizard(query, idNode);
                master.ShowDialog(MainForm.Form);

                // Each of the three wizard flags can open its own tab. The wizard's filter is
                // stored into frmFilter before each initTabPage so loadFilter can reuse it.
                if (master.isCreateOk)
                {                   
                    if (master.isTable)
                    {
                        frmFilter = master.frmFilter;

                        // Kind 0 is the grid. The grid is added to the new tab, and the same
                        // control goes into Tag so saveReport can cast it back.
                        if (initTabPage(0))
                        {
                            tcReport.SelectedTabPage.Controls.Add(activeTabPage.gcReport);

                            tcReport.SelectedTabPage.Tag = activeTabPage.gcReport;

                            groupAction.Visible = true;
                            // A grid tab is not a chart, so the chart flag is reset.
                            isStartGraphic = false;
                        }
                    }
                    if (master.isGraphic)
                    {
                        frmFilter = master.frmFilter;

                        // Kind 1 is the chart control wbGraphic, stored in Tag in the same way.
                        if (initTabPage(1))
                        {
                            tcReport.SelectedTabPage.Controls.Add(activeTabPage.wbGraphic);

                            tcReport.SelectedTabPage.Tag = activeTabPage.wbGraphic;

                            groupAction.Visible = true;
                            isStartGraphic = true;
                        }                        
                    }
                    if (master.isHTML)
                    {
                        frmFilter = master.frmFilter;

                        // Kind 2 is the HTML browser wbHtml.
                        if (initTabPage(2))
                        {
                            tcReport.SelectedTabPage.Controls.Add(activeTabPage.wbHtml);

                            tcReport.SelectedTabPage.Tag = activeTabPage.wbHtml;

                            groupAction.Visible = true;
                            isStartGraphic = false;
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Ошибка!");
            }
        }

        //Закрытие текущей закладки
        public void closeReport()
        {
            // Index 0 is the home tab, which is never disposed.
            int index = tcReport.SelectedTabPageIndex;
            if (index != 0)
            {
                tcReport.SelectedTabPage.Dispose();
            }

            // A count of 1 means only the home tab remains, so the action group has nothing to act
            // on.
            if (tcReport.TabPages.Count == 1)
            {
                groupAction.Visible = false;
            }
        }

        //Сохранение отчета
        public void saveReport()
        {
            int index;
            
            // The flags last set by UpdateIs choose the format. Nothing is saved on the home tab.
            index = tcReport.SelectedTabPageIndex;
            if (index != 0)
            {
                activeTabPage = (tpReport)tcReport.SelectedTabPage;
                if (isGraphic)
                {
                    // The chart control recovered from Tag opens its own save dialog.
                    activeTabPage.wbGraphic = (graphic)tcReport.SelectedTabPage.Tag;

                    activeTabPage.wbGraphic.ShowSaveAsDialog();

                }
                if (isTable)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "Электронные таблицы Excel(*.xls)|*.xls";
                    if (sfd.ShowDialog(MainForm.Form) == DialogResult.OK)
                    {
                        // The grid is recovered from Tag and written with ExportToXlsx to the
                        // chosen path.
                        activeTabPage.gcReport = (GridControl)tcReport.SelectedTabPage.Tag;

                        activeTabPage.gcReport.ExportToXlsx(sfd.FileName);
                    }
                }
                if (isHTMLPage)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "Веб-страница, один файл(*.html)|*.html";
                    if (sfd.ShowDialog(MainForm.Form) == DialogResult.OK)
                    {
                        activeTabPage.wbHtml = (WebBrowser)tcReport.SelectedTabPage.Tag;

                        string html_text = activeTabPage.wbHtml.DocumentText;
                        // The page text carries a fixed report title. Replacing it with the tab
                        // caption (report name, a line break, the organisation name and the role)
                        // puts the tab's own title into the saved copy.
                        html_text = html_text.Replace("Начато проектов закупок по месяцам",tcReport.SelectedTabPage.Text);
                        //Сохранение в файл
                        File.WriteAllText(sfd.FileName, activeTabPage.wbHtml.DocumentText);
                        // Rewrites the same path with the edited html_text, so that text is what
                        // stays on disk.
                        StreamWriter txt = new StreamWriter(sfd.FileName);
                        txt.Write(html_text);
                        txt.Close();
                    }
                    
                }
                
            }
        }
        #endregion

        #region "События"
        //Возможность закрыть закладку
        private void tcReport_CloseButtonClick(object sender, EventArgs e)
        {
            // The home tab's close button is turned off in InitializeComponent, so the page
            // arriving here is expected to be a tpReport made by initTabPage.
            XtraTabControl tc = sender as XtraTabControl;
            ClosePageButtonEventArgs arg = e as ClosePageButtonEventArgs;
            tpReport closedPage = arg.Page as tpReport;
            closedPage.Dispose();
            closedPage.deleteGraphic();
            //Если все закладки закрыты, то прячем группу Действия
            if (tc.TabPages.Count == 1)
            {
                groupAction.Visible = false;
            }
        }

        //Создание нового отчета
        private void tlReport_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a tree node runs the wizard. UpdateIs then refreshes the flags for
            // whatever tab ended up selected.
            loadMaster();
            UpdateIs();
        }
        //Обновление отчета
        private void Refresh(object sender, ItemClickEventArgs e)
        {
            // Same as update: relabels the tree and reloads the description page.
            update();
        }
        //Создание страницы HTML
        private void htmlPage(object sender, ItemClickEventArgs e)
        {
            // Opens an HTML tab without the wizard. initTabPage still runs the filter dialog and
            // returns false if it is cancelled.
            if (initTabPage(2))
            {
                tcReport.SelectedTabPage.Controls.Add(activeTabPage.wbHtml);

                tcReport.SelectedTabPage.Tag = activeTabPage.wbHtml;

                groupAction.Visible = true;
                UpdateIs();
            }
        }
        //Создание графика по отчету
        private void graphic(object sender, ItemClickEventArgs e)
        {
            // Opens a chart tab after the filter dialog, the same way as htmlPage.
            if (initTabPage(1))
            {
                tcReport.SelectedTabPage.Controls.Add(activeTabPage.wbGraphic);

                tcReport.SelectedTabPage.Tag = activeTabPage.wbGraphic;

                groupAction.Visible = true;
                UpdateIs();
            }
        }
        //Создание таблицы по отчету
        private void Table(object sender, ItemClickEventArgs e)
        {
            // Opens a grid tab after the filter dialog.
            if (initTabPage(0))
            {
                tcReport.SelectedTabPage.Controls.Add(activeTabPage.gcReport);

                tcReport.SelectedTabPage.Tag = activeTabPage.gcReport;

                groupAction.Visible = true;
                UpdateIs();
            }
        }
        //Мастер создания отчета
        private void createMaster(object sender, EventArgs e)
        {
            // Ribbon entry point for the same wizard flow as the double-click.
            loadMaster();
            UpdateIs();
        }

        //Печать
        private void reportPrint(object sender, EventArgs e)
        {
            int index;
            index = tcReport.SelectedTabPageIndex;
            // Nothing is printed on the home tab. The flags decide which control's print dialog
            // opens.
            if (index != 0)
            {
                activeTabPage = (tpReport)tcReport.SelectedTabPage;
                if (isGraphic)
                {

                    activeTabPage.wbGraphic.ShowPrintDialog();

                }
                if (isTable)
                {
                    // UpdateIs hides the Print button on table tabs, so grids normally reach
                    // printing through this preview.
                    activeTabPage.gcReport.ShowPrintPreview();
                }
                if (isHTMLPage)
                {
                    activeTabPage.wbHtml.ShowPrintDialog();
                }
            }

        }

        //Предварительный просмотр
        private void reportPrintPreview(object sender, EventArgs e)
        {
            int index;
            index = tcReport.SelectedTabPageIndex;
            if (index != 0)
            {
                activeTabPage = (tpReport)tcReport.SelectedTabPage;
                if (isGraphic)
                {

                    // The chart control shows its own print preview.
                    activeTabPage.wbGraphic.ShowPrintPreviewDialog();

                }
                if (isTable)
                {
                    activeTabPage.gcReport.ShowPrintPreview();
                }
                if (isHTMLPage)
                {
                    // The HTML tab uses the WebBrowser print preview.
                    activeTabPage.wbHtml.ShowPrintPreviewDialog();
                }
            }
        }

        //Сохранить
        private void reportSave(object sender, EventArgs e)
        {
            saveReport();
        }

        //Закрыть
        private void reportClose(object sender, EventArgs e)
        {
            closeReport();
        }

        //Событие выбора активной закладки
        private void tcReport_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Tabs are told apart by caption. "Отчеты" is the home tab's Text from
            // InitializeComponent, and any other page is treated as a tpReport.
            switch (e.Page.Text)
            {
                case "Отчеты":
                    groupAction.Visible = false;
                    break;

                default:
                    activeTabPage = (tpReport)e.Page;
                    groupAction.Visible = true;
                    // Recomputes the flags so that save, print and preview act on the newly
                    // selected tab.
                    UpdateIs();
                    break;
            }
        }

        //Переопределяем активные закладки и кнопки,при их нажатии в форме Report
        private void UpdateIs()
        {
            // All flags are cleared first, so a flag from the previous tab cannot survive
            // alongside the new one.
            isGraphic = false;
            isTable = false;
            isHTMLPage = false;
            isStartGraphic = false;

            // Null until the first report tab is created. In that case the Print button visibility
            // is left unchanged.
            if (activeTabPage == null)
            {
                return;
            }

            // The report kind comes from which of tpReport's three controls the selected page
            // contains. For example, a page that holds gcReport gives isTable only.
            if (tcReport.SelectedTabPage.Controls.Contains(activeTabPage.wbGraphic))
            {
                isGraphic = true;
                isStartGraphic = true;
            }
            if (tcReport.SelectedTabPage.Controls.Contains(activeTabPage.gcReport))
            {
                isTable = true;
            }
            if (tcReport.SelectedTabPage.Controls.Contains(activeTabPage.wbHtml))
            {
                isHTMLPage = true;
            }

            // Print is shown again for charts and HTML, and hidden only when the tab is a table.
            bbi.Visibility = BarItemVisibility.Always;
            if (isTable)
            {
                bbi.Visibility = BarItemVisibility.Never;
            }
        }
        #endregion

        #region "Панель навигации"


        //Загрузка формы
        private void ucReport_Load(object sender, EventArgs e)
        {
            //Корневой узел
            rootNode = tlReport.AppendNode(null, null);
            // The switches elsewhere expect the root to have Id 0 and the two children Ids 1 and
            // 2, in the order they are appended here.
            rootNode.SetValue("Название", "Статистические отчеты");
            rootNode.ImageIndex = 0;
            rootNode.SelectImageIndex = 0;
            childNode = null;

            //Узлы в корневом
            if (userType == userTypes.customer)
            {
                childNode = tlReport.AppendNode(null, rootNode);
                childNode.SetValue("Название", "Начато проектов закупок по месяцам");
                childNode.ImageIndex = 1;
                childNode.SelectImageIndex = 1;
                childNode = tlReport.AppendNode(null, rootNode);
                childNode.SetValue("Название", "Закончено проектов закупок по месяцам");
                childNode.ImageIndex = 1;
                childNode.SelectImageIndex = 1;
            }
            else
            {
                childNode = tlReport.AppendNode(null, rootNode);
                childNode.SetValue("Название", "Начато проектов продаж по месяцам");
                childNode.ImageIndex = 1;
                childNode.SelectImageIndex = 1;
                childNode = tlReport.AppendNode(null, rootNode);
                childNode.SetValue("Название", "Закончено проектов продаж по месяцам");
                childNode.ImageIndex = 1;
                childNode.SelectImageIndex = 1;
            }
            
            // Called after the tree is built so the ribbon can reflect the new nodes.
            UpdateMainMenu();
        }

        /// <summary>
        /// Maps a node caption to a local page under StartupPath\Html\Reports. Any caption not
        /// listed falls back to the root's page.
        /// </summary>
        private Uri getPage(string text)
        {
            switch (text)
            {
                case "Статистические отчеты":
                    {
                        return new Uri(@Application.StartupPath + @"\Html\Reports\Статистические_отчеты.html");
                    }
                case "Начато проектов закупок по месяцам":
                    {
                        return new Uri(@Application.StartupPath + @"\Html\Reports\Заказчики_Начато-проектов-закупок-по-месяцам.html");
                    }
                case "Закончено проектов закупок по месяцам":
                    {
                        return new Uri(@Application.StartupPath + @"\Html\Reports\Заказчики_Закончено-проектов-закупок-по-месяцам.html");
                    }
                case "Начато проектов продаж по месяцам":
                    {
                        return new Uri(@Application.StartupPath + @"\Html\Reports\Поставщики_Начато-проектов-продаж-по-месяцам.html");
                    }
                case "Закончено проектов продаж по месяцам":
                    {
                        return new Uri(@Application.StartupPath + @"\Html\Reports\Поставщики_Закончено-проектов-продаж-по-месяцам.html");
                    }
                default:
                    {
                        return new Uri(@Application.StartupPath + @"\Html\Reports\Статистические_отчеты.html");
                    }

            }
        }
        private void tlReport_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Shows the description page of the newly focused node, picked by userType. Ids
            // outside 0–2 leave the page as it was. The ribbon's creation buttons are then enabled
            // or disabled for the new node.
            switch (e.Node.Id)
            {
                case 0:
                    wbReport.Navigate(getPage("Статистические отчеты").LocalPath);
                    break;
                case 1:
                    if (userType == userTypes.customer)
                    {
                        wbReport.Navigate(getPage("Начато проектов закупок по месяцам").LocalPath);
                    }
                    else
                    {
                        wbReport.Navigate(getPage("Начато проектов продаж по месяцам").LocalPath);
                    }
                    break;
                case 2:
                    if (userType == userTypes.customer)
                    {
                        wbReport.Navigate(getPage("Закончено проектов закупок по месяцам").LocalPath);
                    }
                    else
                    {
                        wbReport.Navigate(getPage("Закончено проектов продаж по месяцам").LocalPath);
                    }
                    break;
            }
            UpdateRibbonButton();
        }

        #endregion
        //Обновление запроса на графиках
        public void fillBrowser()
        {
            // Unlike tlReport_FocusedNodeChanged there is no case for the root, so with the root
            // focused the current page stays.
            switch (tlReport.FocusedNode.Id)
            {
                case 1:
                    if (userType == userTypes.customer)
                    {
                        wbReport.Navigate(getPage("Начато проектов закупок по месяцам").LocalPath);

                    }
                    else
                    {
                        wbReport.Navigate(getPage("Начато проектов продаж по месяцам").LocalPath);
                    }
                    break;
                case 2:
                    if (userType == userTypes.customer)
                    {
                        wbReport.Navigate(getPage("Закончено проектов закупок по месяцам").LocalPath);
                    }
                    else
                    {
                        wbReport.Navigate(getPage("Закончено проектов продаж по месяцам").LocalPath);
                    }
                    break;
            }
        }

        /// <summary>
        /// Once an HTML report page finishes loading, this writes the report name into its
        /// "report_title" element, if the page has one. The name comes from the tree node focused
        /// when loading ends, not when the tab was opened.
        /// </summary>
        public void wbHtml_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser tmp = sender as WebBrowser;
            HtmlElement wb = tmp.Document.GetElementById("report_title");
            if (wb != null)
            {
                switch (tlReport.FocusedNode.Id)
                {
                    case 1:
                        if (userType == userTypes.customer)
                        {
                            wb.InnerText = "Начато проектов закупок по месяцам";
                        }
                        else
                        {
                            wb.InnerText = "Начато проектов продаж по месяцам";
                        }
                        break;
                    case 2:
                        if (userType == userTypes.customer)
                        {
                            wb.InnerText = "Закончено проектов закупок по месяцам";
                        }
                        else
                        {
                            wb.InnerText = "Закончено проектов продаж по месяцам";
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Same as wbHtml_DocumentCompleted for chart pages, where the title element is "caption".
        /// </summary>
        public void wbGraphic_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser tmp = sender as WebBrowser;
            HtmlElement wb = tmp.Document.GetElementById("caption");
            if (wb != null)
            {
                switch (tlReport.FocusedNode.Id)
                {
                    case 1:
                        if (userType == userTypes.customer)
                        {
                            wb.InnerText = "Начато проектов закупок по месяцам";
                        }
                        else
                        {
                            wb.InnerText = "Начато проектов продаж по месяцам";
                        }
                        break;
                    case 2:
                        if (userType == userTypes.customer)
                        {
                            wb.InnerText = "Закончено проектов закупок по месяцам";
                        }
                        else
                        {
                            wb.InnerText = "Закончено проектов продаж по месяцам";
                        }
                        break;
                }
            }
        }
        //Добавдение закладок
        public bool initTabPage(int kindOfReport)
        {
            loadFilter();
            if (frmFilter.isFilterOk)
            {
                // The new page gets this control, the kind and the node Id, which decide what it
                // builds.
                activeTabPage = new tpReport(this, kindOfReport,tlReport.FocusedNode.Id);
                tcReport.SelectedTabPage = activeTabPage;
                // The caption is the report name, a newline, the organisation name from OrgName()
                // and the user's role. Only nodes 1 and 2 add the page to the tab control.
                switch (tlReport.FocusedNode.Id)
                {
                    case 1:
                        if (userType == userTypes.customer)
                        {
                            activeTabPage.Text = "Начато проектов закупок по месяцам\n" + OrgName() + " - Заказчик";
                        }
                        else
                        {
                            activeTabPage.Text = "Начато проектов продаж по месяцам\n" + OrgName() + " - Поставщик";
                        }
                        tcReport.TabPages.Add(activeTabPage);
                        break;
                    case 2:
                        if (userType == userTypes.customer)
                        {
                            activeTabPage.Text = "Закончено проектов закупок по месяцам\n" + OrgName() + " - Заказчик";
                        }
                        else
                        {
                            activeTabPage.Text = "Закончено проектов продаж по месяцам\n" + OrgName() + " - Поставщик";
                        }
                        tcReport.TabPages.Add(activeTabPage);
                        break;
                        
                }
                // Закладку можно выбрать, только когда она уже добавлена в tcReport.
                tcReport.SelectedTabPage = activeTabPage;
                return true;
            }
            return false;
        }
        //Обновление дерева при смене таблицы
        public void fillTree(TreeListNode rootNode, TreeListNode childNode)
        {
            //Узлы в корневом
            if (userType == userTypes.customer)
            {
                childNode = rootNode.Nodes[0];
                childNode.SetValue("Название", "Начато проектов закупок по месяцам");
                childNode = rootNode.Nodes[1];
                childNode.SetValue("Название", "Закончено проектов закупок по месяцам");
            }
            else
            {
                childNode = rootNode.Nodes[0];
                childNode.SetValue("Название", "Начато проектов продаж по месяцам");
                childNode = rootNode.Nodes[1];
                childNode.SetValue("Название", "Закончено проектов продаж по месяцам");
            }
        }

        //Добавление кнопок на ленту
        public override void initRibbon()
        {
            // The ribbon page and its buttons are built only once per control; later calls do
            // nothing.
            if (isFirstLoad)
            {
                pageHome = MenuControl.InitPage();

                //Кнопка "Мастер отчета"
                MenuControl.NewGroup(pageHome, "Мастер");
                // The wizard button and the three kind buttons get fixed Ids so UpdateRibbonButton
                // can find them again and enable them together.
                MenuControl.NewItem("Мастер отчета", RibbonIcons.btnWizardCreate_Glyph, new ItemClickEventHandler(createMaster)).Id=1000601;

                //Группа кнопок "Тип формирования отчета"
                MenuControl.NewGroup(pageHome, "Тип формирования отчета");

                MenuControl.NewItem("HTML страница", RibbonIcons.Html, new ItemClickEventHandler(htmlPage)).Id = 1000602;
                MenuControl.NewItem("Таблица", RibbonIcons.List, new ItemClickEventHandler(Table)).Id = 1000603;
                MenuControl.NewItem("График", RibbonIcons.Аналитика, new ItemClickEventHandler(graphic)).Id = 1000604;

                // Keeps a reference to the action group so other methods can show or hide it as
                // report tabs come and go.
                groupAction = MenuControl.NewGroup(pageHome, "Действия");
                MenuControl.NewItem("Обновить", RibbonIcons.Refresh, new ItemClickEventHandler(Refresh));
                MenuControl.NewItem("Сохранить", RibbonIcons.Save32, new ItemClickEventHandler(reportSave));
                // Keeps the Print button so UpdateIs can hide it for table tabs.
                bbi = MenuControl.NewItem("Печать", RibbonIcons.printer32, new ItemClickEventHandler(reportPrint));
                MenuControl.NewItem("Предварительный просмотр", RibbonIcons.preview, new ItemClickEventHandler(reportPrintPreview));
                MenuControl.NewItem("Закрыть", RibbonIcons.Close32, new ItemClickEventHandler(reportClose));


                // At start the home tab is selected, so the action group begins hidden.
                if (tcReport.SelectedTabPage.Text == "Отчеты")
                {
                    groupAction.Visible = false;
                }
                
                isFirstLoad = false;
                base.initRibbon();

                // Sets the creation buttons' state right away for the node already focused.
                UpdateRibbonButton();
            }
        }

        public void UpdateRibbonButton()
        {
            // The buttons stay disabled with no selection or with the root (Id 0) selected. Report
            // nodes 1 and 2 enable them.
            bool VisibleButtons = false;
            if (tlReport.Selection != null)
            {
                if (tlReport.Selection[0] != null)
                {
                    switch (tlReport.Selection[0].Id)
                    {
                        case 0:
                            {
                                VisibleButtons = false;
                                break;
                            }
                        case 1:
                            {
                                VisibleButtons = true;
                                break;
                            }
                        case 2:
                            {
                                VisibleButtons = true;
                                break;
                            }
                    }
                }
            }

            // Only the first Id is checked; the other three are created together with it in
            // initRibbon. The four buttons are then enabled or disabled as one.
            if (((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000601) != null)
            {
                ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000601).Enabled = VisibleButtons;
                ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000602).Enabled = VisibleButtons;
                ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000603).Enabled = VisibleButtons;
                ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000604).Enabled = VisibleButtons;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer's component container, which holds the tree image list.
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
        /// Builds the home tab: a split container with the read-only report tree on the left and
        /// the description browser on the right. It also wires the tree's focus and double-click
        /// events and the tab control's selection and close-button events, and turns off the home
        /// tab's own close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucReport));
            this.sccReport = new DevExpress.XtraEditors.SplitContainerControl();
            this.tlReport = new DevExpress.XtraTreeList.TreeList();
            this.tlcReport = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ilTree = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.wbReport = new System.Windows.Forms.WebBrowser();
            this.tcReport = new DevExpress.XtraTab.XtraTabControl();
            this.tpReport = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.sccReport)).BeginInit();
            this.sccReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcReport)).BeginInit();
            this.tcReport.SuspendLayout();
            this.tpReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // sccReport
            // 
            this.sccReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sccReport.Location = new System.Drawing.Point(0, 0);
            this.sccReport.Name = "sccReport";
            this.sccReport.Panel1.Controls.Add(this.tlReport);
            this.sccReport.Panel1.Text = "Panel1";
            this.sccReport.Panel2.Controls.Add(this.wbReport);
            this.sccReport.Panel2.Text = "Panel2";
            this.sccReport.Size = new System.Drawing.Size(517, 484);
            this.sccReport.SplitterPosition = 307;
            this.sccReport.TabIndex = 0;
            this.sccReport.Text = "splitContainerControl1";
            // 
            // tlReport
            // 
            this.tlReport.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcReport});
            this.tlReport.ColumnsImageList = this.ilTree;
            this.tlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReport.Location = new System.Drawing.Point(0, 0);
            this.tlReport.Name = "tlReport";
            this.tlReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.tlReport.SelectImageList = this.ilTree;
            this.tlReport.Size = new System.Drawing.Size(307, 484);
            this.tlReport.TabIndex = 0;
            this.tlReport.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlReport_FocusedNodeChanged);
            this.tlReport.DoubleClick += new System.EventHandler(this.tlReport_DoubleClick);
            // 
            // tlcReport
            // 
            this.tlcReport.Caption = "Название";
            this.tlcReport.FieldName = "Название";
            this.tlcReport.MinWidth = 35;
            this.tlcReport.Name = "tlcReport";
            this.tlcReport.OptionsColumn.AllowEdit = false;
            this.tlcReport.OptionsColumn.ReadOnly = true;
            this.tlcReport.Visible = true;
            this.tlcReport.VisibleIndex = 0;
            // 
            // ilTree
            // 
            this.ilTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTree.ImageStream")));
            this.ilTree.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTree.Images.SetKeyName(0, "folder-horizontal-open.png");
            this.ilTree.Images.SetKeyName(1, "chart.png");
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // wbReport
            // 
            this.wbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbReport.IsWebBrowserContextMenuEnabled = false;
            this.wbReport.Location = new System.Drawing.Point(0, 0);
            this.wbReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbReport.Name = "wbReport";
            this.wbReport.Size = new System.Drawing.Size(204, 484);
            this.wbReport.TabIndex = 0;
            // 
            // tcReport
            // 
            this.tcReport.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.tcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReport.Location = new System.Drawing.Point(0, 0);
            this.tcReport.Name = "tcReport";
            this.tcReport.SelectedTabPage = this.tpReport;
            this.tcReport.Size = new System.Drawing.Size(524, 515);
            this.tcReport.TabIndex = 0;
            this.tcReport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpReport});
            this.tcReport.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcReport_SelectedPageChanged);
            this.tcReport.CloseButtonClick += new System.EventHandler(this.tcReport_CloseButtonClick);
            // 
            // tpReport
            // 
            this.tpReport.Controls.Add(this.sccReport);
            this.tpReport.Image = ((System.Drawing.Image)(resources.GetObject("tpReport.Image")));
            this.tpReport.Name = "tpReport";
            this.tpReport.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.tpReport.Size = new System.Drawing.Size(517, 484);
            this.tpReport.Text = "Отчеты";
            // 
            // ucReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcReport);
            this.Name = "ucReport";
            this.Size = new System.Drawing.Size(524, 515);
            this.Load += new System.EventHandler(this.ucReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sccReport)).EndInit();
            this.sccReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcReport)).EndInit();
            this.tcReport.ResumeLayout(false);
            this.tpReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
    
}
