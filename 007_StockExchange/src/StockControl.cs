/*
 * Hosts a stock-market section as a user control. A navigation bar in the left half of a split
 * panel chooses which page fills the right half, and the ribbon page built by InitRibbon sends
 * back, forward, refresh, stop and home commands to that page. Each nav item's page is built on
 * its first click, wired to the shared Navigate and PageChanged handlers and cached in the item's
 * Tag. _selectedNavBarItem names the item now shown, and null there means the lazily built main
 * page is shown. The host calls UpdateMainMenu to build the ribbon and UpdateContent or
 * UpdateContentAll to show content, and OnAppClosing prunes files from the Html\Stock folders.
 */
using System;
using System.Drawing;
using System.IO;
using System.Web;
using System.Windows.Forms;
using Torbetra.AdminConsole;
using CyraTia;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using StockExchange.Indexes;
using StockExchange.Акции;
using StockExchange.ПИФы;
using StockExchange.Properties;

namespace StockExchange
{
    public class StockControl : UserControl, IPageUpdateContent, IPageUpdateMainMenu
    {
        #region ID рибонов

        /// <summary>
        /// Initial stock id passed to the shares page when it is first built from its nav item.
        /// </summary>
        public const int GazpromId = 1;
        /// <summary>
        /// The ribbon buttons made in InitRibbon get Ids RibbonIdBase through RibbonIdBase + 6, and
        /// StockPage_PageChanged finds them by the same offsets, so the button order here and the
        /// order of a page's bool array must agree.
        /// </summary>
        public const int RibbonIdBase = 200000;

        /// <summary>
        /// Initial ids given to the three bond pages when each is first built from its nav item.
        /// </summary>
        public const int MicexGosBond = 1352;
        public const int MicexMunBond = 1343;
        public const int MicexCorpBonds = 1334;

        public static int MicexIndex = 13;

        #endregion
    
        #region Private Field

        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup issuersNavBarGroup;
        private NavBarItem companiesNavBarItem;
        private NavBarGroup shareMarketNavBarGroup;
        private NavBarItem micexIndexesNavBarItem;
        private NavBarItem micexSecuritiesNavBarItem;
        private NavBarItem micexGbcNavBarItem;
        private NavBarItem micexMunBondsNavBarItem;
        private NavBarItem micexCorpBondsNavBarItem;
        private NavBarItem rtsIndexesNavBarItem;
        private NavBarItem rtsSecuritiesNavBarItem;
        private NavBarItem rtsT0NavBarItem;
        private NavBarItem rtsStandartNavBarItem;
        private NavBarGroup pifNavBarGroup;
        private NavBarItem micexPifNavBarItem;
        private NavBarGroup bondMarketNavBarGroup;
        private NavBarGroup overCounterMarketNavBarGroup;
        private NavBarGroup futuresNavBarGroup;
        private NavBarGroup currencyMarketNavBarGroup;
        private NavBarGroup goodsMarketNavBarGroup;
        private NavBarGroup favoritsNavBarGroup;

        /// <summary>
        /// Nav item whose cached page now fills the right panel; null means _mainPage is shown.
        /// Every ribbon handler and WebBrowser_Navigate branches on it.
        /// </summary>
        private NavBarItem _selectedNavBarItem;
        /// <summary>
        /// Built on the first ShowMainPage call and reused on every later one.
        /// </summary>
        private StockMainPage _mainPage;
        /// <summary>
        /// Ribbon page created by InitRibbon; null until UpdateMainMenu has run.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonPage StockRibbonPage;

        #endregion
		

		#region Constructor

        public StockControl()
        {
			// Only builds the controls; no page is placed in the right panel until UpdateControl
			// runs.
			InitializeComponent();
        }
        
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the split layout with the nav bar in the left panel and an empty right panel that
        /// later receives pages. Every nav item subscribes to StockNavBar_LinkClicked, which
        /// chooses the page by the item's caption, so a caption changed here must also be changed
        /// in that switch.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainerControl1 = new SplitContainerControl();
            navBarControl1 = new NavBarControl();
            shareMarketNavBarGroup = new NavBarGroup();
            micexIndexesNavBarItem = new NavBarItem();
            micexSecuritiesNavBarItem = new NavBarItem();
            rtsIndexesNavBarItem = new NavBarItem();
            rtsSecuritiesNavBarItem = new NavBarItem();
            rtsT0NavBarItem = new NavBarItem();
            rtsStandartNavBarItem = new NavBarItem();
            issuersNavBarGroup = new NavBarGroup();
            companiesNavBarItem = new NavBarItem();
            bondMarketNavBarGroup = new NavBarGroup();
            micexGbcNavBarItem = new NavBarItem();
            micexMunBondsNavBarItem = new NavBarItem();
            micexCorpBondsNavBarItem = new NavBarItem();
            pifNavBarGroup = new NavBarGroup();
            micexPifNavBarItem = new NavBarItem();
            overCounterMarketNavBarGroup = new NavBarGroup();
            futuresNavBarGroup = new NavBarGroup();
            currencyMarketNavBarGroup = new NavBarGroup();
            goodsMarketNavBarGroup = new NavBarGroup();
            favoritsNavBarGroup = new NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)navBarControl1).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(navBarControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(628, 602);
            splitContainerControl1.SplitterPosition = 187;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            navBarControl1.ActiveGroup = shareMarketNavBarGroup;
            navBarControl1.Dock = DockStyle.Fill;
            navBarControl1.Groups.AddRange(new NavBarGroup[]
                {
                    issuersNavBarGroup, shareMarketNavBarGroup, bondMarketNavBarGroup, pifNavBarGroup,
                    overCounterMarketNavBarGroup, futuresNavBarGroup, currencyMarketNavBarGroup,
                    goodsMarketNavBarGroup, favoritsNavBarGroup
                });
            navBarControl1.Items.AddRange(new NavBarItem[]
                {
                    micexIndexesNavBarItem, micexSecuritiesNavBarItem, micexGbcNavBarItem, rtsIndexesNavBarItem,
                    rtsSecuritiesNavBarItem
                });
            navBarControl1.Location = new Point(0, 0);
            navBarControl1.Name = "navBarControl1";
            navBarControl1.OptionsNavPane.ExpandedWidth = 187;
            navBarControl1.Size = new Size(187, 602);
            navBarControl1.TabIndex = 0;
            navBarControl1.Text = "navBarControl1";
            // 
            // shareMarketNavBarGroup
            // 
            shareMarketNavBarGroup.Caption = "Рынок акций";
            shareMarketNavBarGroup.Expanded = true;
            shareMarketNavBarGroup.ItemLinks.AddRange(new NavBarItemLink[]
                {
                    new NavBarItemLink(micexIndexesNavBarItem),
                    new NavBarItemLink(micexSecuritiesNavBarItem),
                    new NavBarItemLink(rtsIndexesNavBarItem),
                    new NavBarItemLink(rtsSecuritiesNavBarItem),
                    new NavBarItemLink(rtsT0NavBarItem),
                    new NavBarItemLink(rtsStandartNavBarItem)
                });
            shareMarketNavBarGroup.Name = "shareMarketNavBarGroup";
            shareMarketNavBarGroup.SmallImage = Resources.рынок_акций_16;
            // 
            // micexIndexesNavBarItem
            // 
            micexIndexesNavBarItem.Caption = "Индексы ММВБ";
            micexIndexesNavBarItem.Name = "micexIndexesNavBarItem";
            micexIndexesNavBarItem.SmallImage = Resources.bullet_8;
            micexIndexesNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // micexSecuritiesNavBarItem
            // 
            micexSecuritiesNavBarItem.Caption = "Акции ММВБ";
            micexSecuritiesNavBarItem.Name = "micexSecuritiesNavBarItem";
            micexSecuritiesNavBarItem.SmallImage = Resources.bullet_8;
            micexSecuritiesNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // rtsIndexesNavBarItem
            // 
            rtsIndexesNavBarItem.Caption = "Индексы РТС";
            rtsIndexesNavBarItem.Name = "rtsIndexesNavBarItem";
            rtsIndexesNavBarItem.SmallImage = Resources.bullet_8;
            rtsIndexesNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // rtsSecuritiesNavBarItem
            // 
            rtsSecuritiesNavBarItem.Caption = "Акции РТС Классика";
            rtsSecuritiesNavBarItem.Name = "rtsSecuritiesNavBarItem";
            rtsSecuritiesNavBarItem.SmallImage = Resources.bullet_8;
            rtsSecuritiesNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // rtsT0NavBarItem
            // 
            rtsT0NavBarItem.Caption = "Акции РТС T+0";
            rtsT0NavBarItem.Name = "rtsT0NavBarItem";
            rtsT0NavBarItem.SmallImage = Resources.bullet_8;
            rtsT0NavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // rtsStandartNavBarItem
            // 
            rtsStandartNavBarItem.Caption = "Акции РТС Стандарт";
            rtsStandartNavBarItem.Name = "rtsStandartNavBarItem";
            rtsStandartNavBarItem.SmallImage = Resources.bullet_8;
            rtsStandartNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // issuersNavBarGroup
            // 
            issuersNavBarGroup.Caption = "Эмитенты";
            issuersNavBarGroup.Expanded = true;
            issuersNavBarGroup.ItemLinks.AddRange(new NavBarItemLink[]
                {
                    new NavBarItemLink(companiesNavBarItem)
                });
            issuersNavBarGroup.Name = "issuersNavBarGroup";
            issuersNavBarGroup.SmallImage = Resources.эмитенты_16;
            // 
            // companiesNavBarItem
            // 
            companiesNavBarItem.Caption = "Компании";
            companiesNavBarItem.Name = "companiesNavBarItem";
            companiesNavBarItem.SmallImage = Resources.bullet_8;
            companiesNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // bondMarketNavBarGroup
            // 
            bondMarketNavBarGroup.Caption = "Рынок облигаций";
            bondMarketNavBarGroup.Expanded = true;
            bondMarketNavBarGroup.ItemLinks.AddRange(new NavBarItemLink[]
                {
                    new NavBarItemLink(micexGbcNavBarItem),
                    new NavBarItemLink(micexMunBondsNavBarItem),
                    new NavBarItemLink(micexCorpBondsNavBarItem)
                });
            bondMarketNavBarGroup.Name = "bondMarketNavBarGroup";
            bondMarketNavBarGroup.SmallImage = Resources.рынок_облигаций_16;
            // 
            // micexGbcNavBarItem
            // 
            micexGbcNavBarItem.Caption = "Гос. облигации ММВБ";
            micexGbcNavBarItem.Name = "micexGbcNavBarItem";
            micexGbcNavBarItem.SmallImage = Resources.bullet_8;
            micexGbcNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // micexMunBondsNavBarItem
            // 
            micexMunBondsNavBarItem.Caption = "Муниципальные облигации ММВБ";
            micexMunBondsNavBarItem.Name = "micexMunBondsNavBarItem";
            micexMunBondsNavBarItem.SmallImage = Resources.bullet_8;
            micexMunBondsNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // micexCorpBondsNavBarItem
            // 
            micexCorpBondsNavBarItem.Caption = "Корпоративные облигации ММВБ";
            micexCorpBondsNavBarItem.Name = "micexCorpBondsNavBarItem";
            micexCorpBondsNavBarItem.SmallImage = Resources.bullet_8;
            micexCorpBondsNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // pifNavBarGroup
            // 
            pifNavBarGroup.Caption = "Рынок ПИФов";
            pifNavBarGroup.Expanded = true;
            pifNavBarGroup.ItemLinks.AddRange(new NavBarItemLink[]
                {
                    new NavBarItemLink(micexPifNavBarItem)
                });
            pifNavBarGroup.Name = "pifNavBarGroup";
            pifNavBarGroup.SmallImage = Resources.ПИФы_16;
            // 
            // micexPifNavBarItem
            // 
            micexPifNavBarItem.Caption = "ПИФы ММВБ";
            micexPifNavBarItem.Name = "micexPifNavBarItem";
            micexPifNavBarItem.SmallImage = Resources.bullet_8;
            micexPifNavBarItem.LinkClicked += StockNavBar_LinkClicked;
            // 
            // overCounterMarketNavBarGroup
            // 
            overCounterMarketNavBarGroup.Caption = "Внебиржевой рынок";
            overCounterMarketNavBarGroup.Name = "overCounterMarketNavBarGroup";
            overCounterMarketNavBarGroup.SmallImage = Resources.внешбиржевой_рынок_16;
            // 
            // futuresNavBarGroup
            // 
            futuresNavBarGroup.Caption = "Фьючерсы и опционы";
            futuresNavBarGroup.Name = "futuresNavBarGroup";
            futuresNavBarGroup.SmallImage = Resources.фьючерсы_и_опционы_16;
            // 
            // currencyMarketNavBarGroup
            // 
            currencyMarketNavBarGroup.Caption = "Валютный рынок";
            currencyMarketNavBarGroup.Name = "currencyMarketNavBarGroup";
            currencyMarketNavBarGroup.SmallImage = Resources.валютный_рынок_16;
            // 
            // goodsMarketNavBarGroup
            // 
            goodsMarketNavBarGroup.Caption = "Товарный рынок";
            goodsMarketNavBarGroup.Name = "goodsMarketNavBarGroup";
            goodsMarketNavBarGroup.SmallImage = Resources.товарный_рынок_16;
            // 
            // favoritsNavBarGroup
            // 
            favoritsNavBarGroup.Caption = "Избранное";
            favoritsNavBarGroup.Name = "favoritsNavBarGroup";
            favoritsNavBarGroup.SmallImage = Resources.избранное_16;
            // 
            // StockControl
            // 
            Controls.Add(splitContainerControl1);
            Name = "StockControl";
            Size = new Size(628, 602);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)navBarControl1).EndInit();
            ResumeLayout(false);
        }

        #endregion

		#region Private Methods
        /// <summary>
        /// Builds the ribbon page with its three groups. The buttons get consecutive Ids in the
        /// order back, forward, refresh, stop, home, edit, print, so index i of an array raised
        /// through PageChanged maps to the button in position i.
        /// </summary>
        public void InitRibbon()
        {
            StockRibbonPage = MenuControl.InitPage();

            MenuControl.NewGroup(StockRibbonPage, "Веб страница");
            MenuControl.NewItem("Назад", Resources.Back32, RibbonBack_Click).Id=RibbonIdBase;
            MenuControl.NewItem("Вперед", Resources.Forward32, RibbonForward_Click).Id = RibbonIdBase+1;
            MenuControl.NewItem("Обновить", Resources.обновить_32, RibbonRefresh_Click).Id = RibbonIdBase + 2;
            MenuControl.NewItem("Остановить", Resources.Wrong32, RibbonStop_Click).Id = RibbonIdBase + 3;
            MenuControl.NewItem("На главную", Resources.home_32, RibbonHome_Click).Id = RibbonIdBase + 4;

            MenuControl.NewGroup(StockRibbonPage, "Редактирование");
            MenuControl.NewItem("Редактировать", Resources.редактировать_32, RibbonEdit_Click).Id = RibbonIdBase + 5;

            MenuControl.NewGroup(StockRibbonPage, "Печать");
            MenuControl.NewItem("Распечатать", Resources.распечатать_32, RibbonPrint_Click).Id = RibbonIdBase + 6;

            // A failure while registering or selecting the page is shown to the user and not
            // passed on to UpdateMainMenu.
            try
            {
                MenuControl.SetHomePage(StockRibbonPage);
                MenuControl.SelectPage(StockRibbonPage);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
        }

        /// <summary>
        /// Sends Back to the selected item's page when its Tag implements IStockPage, or to the
        /// main page when no item is selected, then returns keyboard focus to that page. A Tag that
        /// does not implement IStockPage gets no command.
        /// </summary>
        private void RibbonBack_Click(object sender, ItemClickEventArgs e)
        {
                if (_selectedNavBarItem != null)
                {
                    if (_selectedNavBarItem.Tag is IStockPage)
                    {
                        ((IStockPage)_selectedNavBarItem.Tag).GoBack();
                        ((IStockPage)_selectedNavBarItem.Tag).SetFocus();
                    }
                }
                else
                {
                    _mainPage.GoBack();
                    _mainPage.SetFocus();
                }
        }

        /// <summary>
        /// Same routing as RibbonBack_Click, without moving focus afterwards.
        /// </summary>
        private void RibbonForward_Click(object sender, ItemClickEventArgs e)
        {
            if (_selectedNavBarItem != null)
            {
                if (_selectedNavBarItem.Tag is IStockPage)
                    ((IStockPage)_selectedNavBarItem.Tag).GoForward();
            }
            else
                _mainPage.GoForward();
        }

        /// <summary>
        /// The three type tests are independent, so a Tag that is both an IStockPage and one of the
        /// tab base types gets RefreshPage and then RefreshData.
        /// </summary>
        private void RibbonRefresh_Click(object sender, ItemClickEventArgs e)
        {
            if (_selectedNavBarItem != null)
            {
                if (_selectedNavBarItem.Tag is IStockPage)
                    ((IStockPage)_selectedNavBarItem.Tag).RefreshPage();

                if (_selectedNavBarItem.Tag is StockTabBasePage)
                    ((StockTabBasePage)_selectedNavBarItem.Tag).RefreshData();
                
                if (_selectedNavBarItem.Tag is StockTabBaseControl)
                    ((StockTabBaseControl)_selectedNavBarItem.Tag).RefreshData();
            }
            else
            {
                _mainPage.RefreshPage();
            }
        }

        /// <summary>
        /// Stops loading in the page now shown, using the same routing as the other ribbon
        /// handlers.
        /// </summary>
        private void RibbonStop_Click(object sender, ItemClickEventArgs e)
        {
            if (_selectedNavBarItem != null)
            {
                if (_selectedNavBarItem.Tag is IStockPage)
                    ((IStockPage)_selectedNavBarItem.Tag).StopNavigate();
            }
            else
                _mainPage.StopNavigate();
        }

        private void RibbonEdit_Click(object sender, ItemClickEventArgs e)
        {

        }

        private void RibbonPrint_Click(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Returns the right panel to the main page and clears the nav selection.
        /// </summary>
        private void RibbonHome_Click(object sender, ItemClickEventArgs e)
        {
            ShowMainPage();
        }
        
        /// <summary>
        /// The control is disabled while the panel is swapped. On first use the main page is built,
        /// wired and loaded with RefreshPage; later calls return it to its start view with
        /// ShowMainPage. Clearing Panel2 removes the previous page without disposing it, so pages
        /// cached in nav item Tags keep their state. Raising PageChanged last syncs the ribbon
        /// button states to the main page.
        /// </summary>
        private void ShowMainPage()
        {
            DisableControl();

            if (_mainPage == null)
            {
                _mainPage = new StockMainPage { Dock = DockStyle.Fill };
                _mainPage.PageChanged += StockPage_PageChanged;
                _mainPage.Navigate += WebBrowser_Navigate;
                _mainPage.RefreshPage();
            }
            else
                _mainPage.ShowMainPage();

            splitContainerControl1.Panel2.Controls.Clear();
            splitContainerControl1.Panel2.Controls.Add(_mainPage);

            // Null marks the main page as current for the ribbon handlers and WebBrowser_Navigate.
            _selectedNavBarItem = null;

            _mainPage.SetFocus();
            _mainPage.RaisePageChangedEvent();

            EnableControl();
        }

        /// <summary>
        /// Disabling the user control also disables its child controls, which blocks input while a
        /// page is built or swapped in.
        /// </summary>
        private void DisableControl()
        {
            Enabled = false;
        }

        private void EnableControl()
        {
            Enabled = true;
        }

        private void InitNavBar()
        {
        }

        /// <summary>
        /// Deletes each path in files whose file name, without its folder, equals no entry in
        /// goodFiles. The == test is ordinal and case-sensitive: with goodFiles holding
        /// "index.html", a path ending in "Index.html" is deleted.
        /// </summary>
        private static void DeleteUnGoodFiles(string[] files, string[] goodFiles)
        {
            foreach (string file in files)
            {
                bool isGood = false;
                foreach (string goodFile in goodFiles)
                {
                    if (goodFile == Path.GetFileName(file))
                    {
                        isGood = true;
                        break;
                    }
                }

                if (!isGood)
                {
                    // Setting the attributes to Archive alone clears ReadOnly, which would
                    // otherwise make File.Delete throw.
                    File.SetAttributes(file, FileAttributes.Archive);
                    File.Delete(file);
                }
            }
        }

        #endregion

        #region IPageUpdateContent и IPageUpdateMainMenu Members

        /// <summary>
        /// Never cancels closing. Removes every file not on the list from the Html\Stock folder
        /// beside the executable and from its content subfolder, using one list for both.
        /// Directory.GetFiles does not recurse, so other subfolders are left alone. The first
        /// failure, such as a missing folder or a locked file, ends the pruning and is shown in a
        /// message box; files already deleted stay deleted.
        /// </summary>
        public void OnAppClosing(out bool cancel)
        {
            cancel = false;
            try
            {
                string[] goodFiles =
                    {
                        "amcharts_key.txt", "amstock.swf", "amstock_settings.xml", "data.csv",
                        "detail_indexes.html",
                        "detail_shares.html", "index.html", "load.html", "main.html", "main_gcb.html",
                        "detail_gcb_indexes.html", "settings_line.xml", "settings_line_blue.xml", "amline.swf", "detail_gcb_bonds.html",
                        "detail_mun_bonds.html", "detail_mun_indexes.html", "main_mun.html", "main_bonds.html",
                        "detail_bonds_indexes.html", "detail_bonds_bonds.html", "main_pif.html", "detail_pif.html",
                        "rts_main.html", "detail_rts_indexes.html", "rts_main_classic.html", "detail_rts_classic.html",
                        "rts_main_t0.html", "detail_rts_t0.html",
                        "rts_main_standart.html", "detail_rts_standart.html"
                    };
                string[] files = Directory.GetFiles(
                    Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"Html\Stock"));
                DeleteUnGoodFiles(files, goodFiles);
                files =
                    Directory.GetFiles(
                        Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"Html\Stock\content"));
                DeleteUnGoodFiles(files, goodFiles);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the host area and then builds the ribbon page for this section.
        /// </summary>
        public void UpdateMainMenu()
        {
            Dock = DockStyle.Fill;

            InitRibbon();
        }

        /// <summary>
        /// Does the same work as UpdateContentAll.
        /// </summary>
        public void UpdateContent()
        {
            UpdateControl();
        }
        public void UpdateContentAll()
        {
            UpdateControl();
        }

        /// <summary>
        /// Shows what is current: the main page when no nav item is selected, otherwise the cached
        /// page in the selected item's Tag.
        /// </summary>
        public void UpdateControl()
        {
            InitNavBar();

            if (_selectedNavBarItem == null)
                ShowMainPage();
            else
                ((IStockPage) _selectedNavBarItem.Tag).ShowControl();
        }

        #endregion

        #region Navitagion

        /// <summary>
        /// Cursor.Current only changes the cursor shown at present, so callers set it around slow
        /// page construction and reset it with SetDefaultCursor.
        /// </summary>
        public static void SetWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void SetDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Chooses the page by the clicked item's caption. On the first click the matching page is
        /// created, subscribed to the shared handlers and loaded, then stored in the item's Tag, so
        /// later clicks reuse the same instance with its navigation state. The control stays
        /// disabled from here to the end of the method.
        /// </summary>
        private void StockNavBar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DisableControl();

            _selectedNavBarItem = e.Link.Item;

            switch (_selectedNavBarItem.Caption)
            {
                case "Индексы ММВБ":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        // The index and fund views are controls loaded with RefreshData, while
                        // most other views are pages loaded with RefreshPage.
                        MicexIndexControl control =
                            new MicexIndexControl
                                {
                                    Dock = DockStyle.Fill
                                };
                        control.Navigate += WebBrowser_Navigate;
                        control.PageChanged += StockPage_PageChanged;
                        control.RefreshData();

                        _selectedNavBarItem.Tag = control;

                        SetDefaultCursor();
                    }
                    break;

                case "Акции ММВБ":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        // Each exchange page starts in StockPageType.Main mode with an initial
                        // stock id, and the literal ids in the cases below are passed as they
                        // stand.
                        var micexSecurityPage =
                            new SharesMicexPage(StockPageType.Main, GazpromId)
                                {
                                    Dock = DockStyle.Fill
                                };
                        micexSecurityPage.Navigate += WebBrowser_Navigate;
                        micexSecurityPage.PageChanged += StockPage_PageChanged;
                        micexSecurityPage.RefreshPage();

                        _selectedNavBarItem.Tag = micexSecurityPage;

                        SetDefaultCursor();
                    }
                    break;

                case "Индексы РТС":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        var rtsIndex =
                            new RtsIndexPage(StockPageType.Main, 4)
                                {
                                    Dock = DockStyle.Fill
                                };
                        rtsIndex.Navigate += WebBrowser_Navigate;
                        rtsIndex.PageChanged += StockPage_PageChanged;
                        rtsIndex.RefreshPage();

                        _selectedNavBarItem.Tag = rtsIndex;

                        SetDefaultCursor();
                    }
                    break;

                case "Акции РТС Классика":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        var rtsClassic =
                            new RtsStockClassicPage(StockPageType.Main, 45)
                                {
                                    Dock = DockStyle.Fill
                                };
                        rtsClassic.Navigate += WebBrowser_Navigate;
                        rtsClassic.PageChanged += StockPage_PageChanged;
                        rtsClassic.RefreshPage();

                        _selectedNavBarItem.Tag = rtsClassic;

                        SetDefaultCursor();
                    }
                    break;

                case "Акции РТС T+0":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        var rtsTPlus0 =
                            new RtsTPlus0StockPage(StockPageType.Main, 527)
                                {
                                    Dock = DockStyle.Fill
                                };
                        rtsTPlus0.Navigate += WebBrowser_Navigate;
                        rtsTPlus0.PageChanged += StockPage_PageChanged;
                        rtsTPlus0.RefreshPage();

                        _selectedNavBarItem.Tag = rtsTPlus0;

                        SetDefaultCursor();
                    }
                    break;

                case "Акции РТС Стандарт":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        var rtsStandart =
                            new RtsStockStandartPage(StockPageType.Main, 442)
                                {
                                    Dock = DockStyle.Fill
                                };
                        rtsStandart.Navigate += WebBrowser_Navigate;
                        rtsStandart.PageChanged += StockPage_PageChanged;
                        rtsStandart.RefreshPage();

                        _selectedNavBarItem.Tag = rtsStandart;

                        SetDefaultCursor();
                    }
                    break;

                case "Гос. облигации ММВБ":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        GosBondsMicexPage gosBondsMicex =
                            new GosBondsMicexPage(StockPageType.Main, MicexGosBond)
                                {
                                    Dock = DockStyle.Fill
                                };
                        gosBondsMicex.Navigate += WebBrowser_Navigate;
                        gosBondsMicex.PageChanged += StockPage_PageChanged;
                        gosBondsMicex.RefreshPage();

                        _selectedNavBarItem.Tag = gosBondsMicex;

                        SetDefaultCursor();
                    }
                    break;

                case "Муниципальные облигации ММВБ":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        MunBondsMicexPage munBondsMicex =
                            new MunBondsMicexPage(StockPageType.Main, MicexMunBond)
                                {
                                    Dock = DockStyle.Fill
                                };
                        munBondsMicex.Navigate += WebBrowser_Navigate;
                        munBondsMicex.PageChanged += StockPage_PageChanged;
                        munBondsMicex.RefreshPage();

                        _selectedNavBarItem.Tag = munBondsMicex;

                        SetDefaultCursor();
                    }
                    break;

                case "Корпоративные облигации ММВБ":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        MicexCorpBondsPage corpBondsMicex =
                            new MicexCorpBondsPage(StockPageType.Main, MicexCorpBonds)
                                {
                                    Dock = DockStyle.Fill
                                };
                        corpBondsMicex.Navigate += WebBrowser_Navigate;
                        corpBondsMicex.PageChanged += StockPage_PageChanged;
                        corpBondsMicex.RefreshPage();

                        _selectedNavBarItem.Tag = corpBondsMicex;

                        SetDefaultCursor();
                    }
                    break;

                case "ПИФы ММВБ":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        MicexPifsControl pifsMicex =
                            new MicexPifsControl
                                {
                                    Dock = DockStyle.Fill
                                };
                        pifsMicex.Navigate += WebBrowser_Navigate;
                        pifsMicex.PageChanged += StockPage_PageChanged;
                        pifsMicex.RefreshData();

                        _selectedNavBarItem.Tag = pifsMicex;

                        SetDefaultCursor();
                    }
                    break;

                case "Компании":
                    if (_selectedNavBarItem.Tag == null)
                    {
                        SetWaitCursor();

                        // The company list subscribes to neither Navigate nor PageChanged, so
                        // showing it leaves the ribbon button states as they were.
                        CompanyIssuerListControl CompanyIssuer =
                            new CompanyIssuerListControl
                                {
                                    Dock = DockStyle.Fill
                                };

                        CompanyIssuer.RefreshPage();

                        _selectedNavBarItem.Tag = CompanyIssuer;


                        SetDefaultCursor();
                    }
                    break;
            }

            // An IStockPage is reset to its start view, focused and asked to raise PageChanged so
            // the ribbon matches it. A Tag that is not an IStockPage is only placed in the panel.
            // The AppStarting cursor is shown during the swap.
            if (_selectedNavBarItem.Tag != null)
            {
                Cursor.Current = Cursors.AppStarting;

                if (_selectedNavBarItem.Tag is IStockPage)
                {
                    IStockPage page = (IStockPage) _selectedNavBarItem.Tag;
                    page.ShowMainPage();
                    page.SetFocus();
                    page.RaisePageChangedEvent();
                }

                splitContainerControl1.Panel2.Controls.Clear();
                splitContainerControl1.Panel2.Controls.Add(_selectedNavBarItem.Tag as Control);

                SetDefaultCursor();
            }


            EnableControl();
        }

        /// <summary>
        /// Maps buttonState[i] onto the ribbon item with Id RibbonIdBase + i, and Ids with no
        /// ribbon item are skipped. For example {false, true} disables Back (200000), enables
        /// Forward (200001) and leaves the rest unchanged. TopLevelControl must be a form
        /// implementing IMainForm, so this works only once the control is hosted.
        /// </summary>
        private void StockPage_PageChanged(bool[] buttonState)
        {
            for (int i = 0; i < buttonState.Length; i++)
            {
                BarItem item = ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(RibbonIdBase + i);
                if (item != null)
                    item.Enabled = buttonState[i];
            }
        }

        /// <summary>
        /// Routes a stock id from any subscribed page to the page now shown, not to the page that
        /// raised the event; with no nav item selected it goes to the main page. Focus then returns
        /// to that page.
        /// </summary>
        private void WebBrowser_Navigate(int stockId)
        {
            if (_selectedNavBarItem != null)
            {
                ((IStockPage)_selectedNavBarItem.Tag).GoForward(stockId);
                ((IStockPage)_selectedNavBarItem.Tag).SetFocus();
            }
            else
            {
                _mainPage.GoForward(stockId);
                _mainPage.SetFocus();
            }
        }
        #endregion
    }
}
