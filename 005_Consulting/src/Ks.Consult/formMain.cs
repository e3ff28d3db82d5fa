/*
 * Builds the main window by registering each content page as a navigator link. On a link click, or
 * when the window is first shown, it docks the chosen page in the content panel and asks the page
 * to refresh its ribbon and data. The pages list holds every distinct registered page, so closing
 * the window can ask each one whether closing may go ahead. The constructor also publishes this
 * form, its ribbon and a NavBarUtil over the navigator through static members.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using CyviRix.DevExpress;
using Torbetra.AdminConsole;
using Consulting.UserControls;

namespace Ks.Consult
{
    /// <summary>
    /// Главное окно: лента, панель навигации «Консалтинг» и область страницы.
    /// Страница открывается по ссылке навигатора: UpdateMainMenu(), затем UpdateContent().
    /// </summary>
    public partial class formMain : RibbonForm, CyraTia.IMainForm
    {
        /// <summary>
        /// These are the navigator group captions. ConsultingGroup also forms the key of the start
        /// page that formMain_Shown opens.
        /// </summary>
        public const string ConsultingGroup = "Консалтинг";
        public const string StockGroup = "Биржа";

        /// <summary>
        /// Страница, показанная сейчас в области содержимого.
        /// </summary>
        private Control currentPage;

        /// <summary>
        /// Все страницы, зарегистрированные в навигаторе (для OnAppClosing).
        /// </summary>
        private readonly List<Control> pages = new List<Control>();

        public formMain()
        {
            InitializeComponent();

            // These static assignments must come before AddPage, which goes through
            // NavBarUtil.Main.
            Torbetra.Windows.Forms.MainForm.Form = this;
            MenuControl.default_ribbonControl = ribbonControl;
            NavBarUtil.Main = new NavBarUtil(navBarControl);

            // One ucGantt instance serves both project links, so both links show the same control.
            ucGantt gantt = new ucGantt();
            ucDraft draft = new ucDraft();
            AddPage(ConsultingGroup, "Начало работы", new ucStartPage());
            AddPage(ConsultingGroup, "Проекты закупок", gantt);
            AddPage(ConsultingGroup, "Проекты поставок", gantt);
            AddPage(ConsultingGroup, "Планирование", draft);
            AddPage(ConsultingGroup, "Ресурсы", new ucResources());
            AddPage(ConsultingGroup, "Шаблоны", new ucTemplates());
            AddPage(ConsultingGroup, "Отчёты по проектам", new ucReport());
            AddPage(ConsultingGroup, "Вопросы и запросы", new ucRequestsAndQuestions());
            AddPage(ConsultingGroup, "Управление счетами", new ucAccountManagement());
            AddPage(ConsultingGroup, "Центр работы с площадками", new ucIntegrationWithMarketPlace());
            AddPage(ConsultingGroup, "Жалобы", new ucComplaints());
            AddPage(StockGroup, "Биржевые котировки", new StockExchange.StockControl());

            // The navigator is rebuilt once all items are added, and link clicks are handled only
            // after that.
            NavBarUtil.Main.MenuUpdate();
            navBarControl.LinkClicked += new NavBarLinkEventHandler(navBarControl_LinkClicked);
        }

        public RibbonControl RibbonControl
        {
            get { return ribbonControl; }
        }

        /// <summary>
        /// A page registered under several captions, such as the shared gantt, is kept only once in
        /// pages, so it is asked only once on closing.
        /// </summary>
        private void AddPage(string group, string caption, Control page)
        {
            NavBarUtil.Main.MenuAddItem(group, caption, page, null);
            if (!pages.Contains(page))
                pages.Add(page);
        }

        private void formMain_Shown(object sender, EventArgs e)
        {
            // Opens the start page when the window is first shown, using the key built from its
            // group and caption.
            ShowPage(NavBarUtil.GetMenuKey(ConsultingGroup, "Начало работы"));
        }

        private void navBarControl_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowPage(e.Link.Item.Name);
        }

        /// <summary>
        /// Кладёт страницу в область содержимого и обновляет ленту и данные страницы.
        /// </summary>
        public void ShowPage(string key)
        {
            // A key with no control behind it is ignored. Choosing the page that is already shown
            // skips re-docking but still refreshes it.
            Control page = NavBarUtil.Main.GetLinkControl(key) as Control;
            if (page == null)
                return;

            if (currentPage != page)
            {
                panelContent.Controls.Clear();
                page.Dock = DockStyle.Fill;
                panelContent.Controls.Add(page);
                currentPage = page;
            }

            // isLoad is read before the refresh calls, so the code can tell whether this very call
            // performed the first load.
            bool wasLoaded = UserControlBase.isLoad;
            IPageUpdateMainMenu menu = page as IPageUpdateMainMenu;
            if (menu != null)
                menu.UpdateMainMenu();
            IPageUpdateContent content = page as IPageUpdateContent;
            if (content != null)
                content.UpdateContent();
            // Первая загрузка (UserControlBase.Init) прошла только сейчас: до неё лента страницы
            // не строится, а данные страницы не заполняются, поэтому оба шага повторяются.
            if (!wasLoaded && UserControlBase.isLoad)
            {
                if (menu != null)
                    menu.UpdateMainMenu();
                if (content != null)
                    content.UpdateContent();
            }
        }

        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pages are asked in registration order, and pages without IPageUpdateContent are
            // skipped. The first page that sets cancel stops the closing, and later pages are not
            // asked.
            foreach (Control page in pages)
            {
                IPageUpdateContent content = page as IPageUpdateContent;
                if (content == null)
                    continue;
                bool cancel;
                content.OnAppClosing(out cancel);
                if (cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
