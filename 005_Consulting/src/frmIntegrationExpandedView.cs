/*
 * Shows a maximized copy of an embedded marketplace panel (a ucIntegrationWithMarketPlace) with a
 * ribbon of browser buttons, a navigation bar of marketplace groups and a web browser. The
 * constructor copies the panel's current page and the expanded and visible state of its navigation
 * bar, then group and item clicks navigate the browser to local marketplace pages or remote
 * marketplace pages. When a local page finishes loading, the stored accreditation start date for
 * that marketplace is read from consMarketPlacesTable and written into the page, and clicking the
 * page's hidden date element saves a newly entered date back. On the supplier-request page, the
 * ribbon can fill the form from the organization and employee tables or clear it again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Consulting.UserControls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System.Windows.Forms;

namespace Consulting
{
    public class frmIntegrationExpandedView : RibbonForm
    {
        /// <summary>
        /// Paths relative to Application.StartupPath. They are appended to it for navigation and
        /// compared with the loaded page's path in DocumentCompleted, so each value must start with
        /// a backslash and match the on-disk file name exactly.
        /// </summary>
        private const string sber = "\\Html\\MarketPlace\\sber.html";
        private const string eetp = "\\Html\\MarketPlace\\eetp.html";
        private const string mmvb = "\\Html\\MarketPlace\\etpmmvb.html";
        private const string rts = "\\Html\\MarketPlace\\rts.html";
        private const string zakazrf = "\\Html\\MarketPlace\\zakazrf.html";

        /// <summary>
        /// The embedded panel this form mirrors. Its page is copied on open and reloaded on close.
        /// </summary>
        private ucIntegrationWithMarketPlace exp;

        /// <summary>
        /// Hold the last results of accreditInputData: the organization row and the employee row it
        /// references.
        /// </summary>
        private DataTable dt;
        private DataTable dtEmp;
        public Query query;

        /// <summary>
        /// Set in the constructor so that the first GroupExpanded event is ignored.
        /// </summary>
        private bool isFirstLoadExpandedView;
        private bool isJaltario;

        /// <summary>
        /// Key of the last local marketplace page loaded: 0 to 4 in the order sber, eetp, zakazrf,
        /// mmvb, rts. This is not the group's index in the navigation bar, whose order is Jaltario,
        /// Tatarstan, RTS, MMVB, EETP.
        /// </summary>
        private int marketPlace;
        /// <summary>
        /// The date text last read from the page's date input by the hidden date element's click
        /// handler.
        /// </summary>
        private string startAccredit;

        private IContainer components;
        private RibbonControl rcIntegrationExpandedView;
        private RibbonPage rpIntegrationExpandedView;
        private RibbonPageGroup rpgWebPage;
        private SplitContainerControl sccIntegration;
        private NavBarControl nbcIntegration;
        private NavBarGroup nbgJaltario;
        private NavBarItem nbiAccredit;
        private NavBarItem nbiWorkWithExplanationDocumentation;
        private NavBarItem nbiGiveRequest;
        private NavBarItem nbiWorkWithCount;
        private NavBarItem nbiGetBackRequest;
        private NavBarItem nbiSendContract;
        private NavBarItem nbiRegistr;
        private NavBarItem nbiLoadNoticeAndDocumentation;
        private NavBarItem nbiMakeProtocolsFirstParts;
        private NavBarItem nbiMakeProtocolsSecondParts;
        private NavBarItem nbiSummingUp;
        private NavBarItem nbiSendOperatorDraftContract;
        private NavBarItem nbiSendOperatorContract;
        private NavBarGroup nbgEETP;
        private NavBarGroup nbgTatarstan;
        private NavBarGroup nbgMMVB;
        private NavBarGroup nbgRTS;
        public WebBrowser wbIntegration;
        private BarButtonItem btnPrevPage;
        private BarButtonItem btnNextPage;
        private BarButtonItem btnRefreshPage;
        private BarButtonItem btnStopPage;
        private BarButtonItem btnInputData;
        private RibbonPageGroup rpgActions;
        private BarButtonItem btnClearData;
        private BarButtonItem btnCloseExpandedView;
        private NavBarItem nbiCancelAuction;
        private NavBarItem nbiChangeNotice;

        /// <summary>
        /// fillRibbonButton runs first and disables the input button. The check at the end turns it
        /// back on when the embedded panel is showing the supplier-request page, which the
        /// navigation in fillNavBar is about to load here too.
        /// </summary>
        public frmIntegrationExpandedView(ucIntegrationWithMarketPlace gbg)
        {
            InitializeComponent();
            // The query object is the static one shared through UserControlBase, so database calls
            // here use the same connection wrapper as the rest of the program.
            query = UserControlBase.query;
            exp = gbg;
            isFirstLoadExpandedView = true;
            fillRibbonButton();
            fillNavBar();
            if (exp.wbIntegration.Url.ToString() == "http://www.jaltario-ast.ru/SupplierRequest.aspx")
            {
                btnInputData.Enabled = true;
            }
        }

        public void fillNavBar()
        {
            // Navigation is asynchronous. The page arrives later through DocumentCompleted, which
            // sets the ribbon and date fields.
            wbIntegration.Navigate(exp.wbIntegration.Url);

            // Groups are copied by index, so both navigation bars must hold their groups in the
            // same order. The items are shared by all groups, so a single Visible flag per item
            // covers every group.
            nbcIntegration.Groups[0].Expanded = exp.nbcIntegration.Groups[0].Expanded;
            nbiAccredit.Visible = exp.nbiAccredit.Visible;
            nbiWorkWithExplanationDocumentation.Visible = exp.nbiWorkWithExplanationDocumentation.Visible;
            nbiGiveRequest.Visible = exp.nbiGiveRequest.Visible;
            nbiWorkWithCount.Visible = exp.nbiWorkWithCount.Visible;
            nbiGetBackRequest.Visible = exp.nbiGetBackRequest.Visible;
            nbiSendContract.Visible = exp.nbiSendContract.Visible;
            nbiRegistr.Visible = exp.nbiRegistr.Visible;
            nbiLoadNoticeAndDocumentation.Visible = exp.nbiLoadNoticeAndDocumentation.Visible;
            nbiMakeProtocolsFirstParts.Visible = exp.nbiMakeProtocolsFirstParts.Visible;
            nbiMakeProtocolsSecondParts.Visible = exp.nbiMakeProtocolsSecondParts.Visible;
            nbiSummingUp.Visible = exp.nbiSummingUp.Visible;
            nbiSendOperatorDraftContract.Visible = exp.nbiSendOperatorDraftContract.Visible;
            nbiSendOperatorContract.Visible = exp.nbiSendOperatorContract.Visible;
            nbcIntegration.Groups[1].Expanded = exp.nbcIntegration.Groups[1].Expanded;
            nbcIntegration.Groups[2].Expanded = exp.nbcIntegration.Groups[2].Expanded;
            nbcIntegration.Groups[3].Expanded = exp.nbcIntegration.Groups[3].Expanded;
            nbcIntegration.Groups[4].Expanded = exp.nbcIntegration.Groups[4].Expanded;
        }

        /// <summary>
        /// isJaltario works as a one-shot flag. If it was set since the last call, the input button
        /// keeps its state; otherwise the button is disabled. The flag is then reset, so the next
        /// call disables the button unless DocumentCompleted sets the flag again.
        /// </summary>
        public void fillRibbonButton()
        {
            btnClearData.Enabled = false;
            if (!isJaltario)
            {
                btnInputData.Enabled = false;
            }
            if (wbIntegration.CanGoBack)
            {
                btnPrevPage.Enabled = true;
            }
            else
            {
                btnPrevPage.Enabled = false;
            }
            if (wbIntegration.CanGoForward)
            {
                btnNextPage.Enabled = true;
            }
            else
            {
                btnNextPage.Enabled = false;
            }
            isJaltario = false;
        }

        /// <summary>
        /// Keeps at most one marketplace group expanded. Expanding a group collapses the other four
        /// and loads that group's local page. Both data buttons are then disabled because the new
        /// page is not the supplier form.
        /// </summary>
        private void nbcIntegration_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            // If copying the panel's expanded group in fillNavBar raises this event, it is skipped
            // once. This keeps the page copied from the panel from being replaced by a local
            // marketplace page.
            if (isFirstLoadExpandedView)
            {
                isFirstLoadExpandedView = false;
                return;
            }
            switch (e.Group.Name)
            {
                case "nbgJaltario":
                    {
                        nbgEETP.Expanded = false;
                        nbgTatarstan.Expanded = false;
                        nbgMMVB.Expanded = false;
                        nbgRTS.Expanded = false;
                        wbIntegration.Navigate(Application.StartupPath + sber);
                        break;
                    }
                case "nbgEETP":
                    {
                        nbgJaltario.Expanded = false;
                        nbgTatarstan.Expanded = false;
                        nbgMMVB.Expanded = false;
                        nbgRTS.Expanded = false;
                        wbIntegration.Navigate(Application.StartupPath + eetp);
                        break;
                    }
                case "nbgTatarstan":
                    {
                        nbgEETP.Expanded = false;
                        nbgJaltario.Expanded = false;
                        nbgMMVB.Expanded = false;
                        nbgRTS.Expanded = false;
                        wbIntegration.Navigate(Application.StartupPath + zakazrf);
                        break;
                    }
                case "nbgMMVB":
                    {
                        nbgEETP.Expanded = false;
                        nbgTatarstan.Expanded = false;
                        nbgJaltario.Expanded = false;
                        nbgRTS.Expanded = false;
                        wbIntegration.Navigate(Application.StartupPath + mmvb);
                        break;
                    }
                case "nbgRTS":
                    {
                        nbgEETP.Expanded = false;
                        nbgTatarstan.Expanded = false;
                        nbgMMVB.Expanded = false;
                        nbgJaltario.Expanded = false;
                        wbIntegration.Navigate(Application.StartupPath + rts);
                        break;
                    }
            }
            btnInputData.Enabled = false;
            btnClearData.Enabled = false;
        }

        /// <summary>
        /// Every group links the same item objects, so the clicked link's owning group decides
        /// which marketplace's accreditation page opens. The stop button stays enabled until
        /// DocumentCompleted disables it.
        /// </summary>
        private void nbiAccredit_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            btnStopPage.Enabled = true;
            switch (e.Link.Group.Name)
            {
                case "nbgJaltario":
                    {
                        wbIntegration.Navigate("http://www.jaltario-ast.ru/SupplierRequest.aspx");
                        // Only this group's supplier page has the form that accreditInputData
                        // fills, so only this case enables the input button.
                        btnInputData.Enabled = true;
                        break;
                    }
                case "nbgEETP":
                    {
                        wbIntegration.Navigate("http://etp.roseltorg.ru/suppliers/info/get-accreditation/");
                        break;
                    }
                case "nbgTatarstan":
                    {
                        wbIntegration.Navigate("http://zakazrf.ru/HtmlView.aspx?ItemId=24");
                        break;
                    }
                case "nbgMMVB":
                    {
                        wbIntegration.Navigate("http://auction.micex-pfo.ru/account/registration/introduction/formType/supplier/");
                        break;
                    }
                case "nbgRTS":
                    {
                        wbIntegration.Navigate("http://www.rts-tender.ru/HtmlView.aspx?ItemId=24");
                        break;
                    }
            }
        }

        /// <summary>
        /// Chooses the registration page by the group that owns the clicked link, in the same way
        /// as nbiAccredit_LinkClicked.
        /// </summary>
        private void nbiRegistr_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            btnStopPage.Enabled = true;
            switch (e.Link.Group.Name)
            {
                case "nbgJaltario":
                    {
                        wbIntegration.Navigate("http://www.jaltario-ast.ru/CustomerRequest.aspx");
                        break;
                    }
                case "nbgEETP":
                    {
                        wbIntegration.Navigate("http://etp.roseltorg.ru/customers/federal/");
                        break;
                    }
                case "nbgTatarstan":
                    {
                        wbIntegration.Navigate("http://zakazrf.ru/HtmlView.aspx?ItemId=45");
                        break;
                    }
                case "nbgMMVB":
                    {
                        wbIntegration.Navigate("http://auction.micex-pfo.ru/account/registration/introduction/formType/customer/");
                        break;
                    }
                case "nbgRTS":
                    {
                        wbIntegration.Navigate("http://www.rts-tender.ru/HtmlView.aspx?ItemId=53");
                        break;
                    }
            }
        }

        /// <summary>
        /// Reloads the embedded panel at its own current address before closing, so the panel
        /// refreshes its page.
        /// </summary>
        private void btnCloseExpandedView_ItemClick(object sender, ItemClickEventArgs e)
        {
            exp.wbIntegration.Navigate(exp.wbIntegration.Url);
            Close();
        }

        private void btnPrevPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStopPage.Enabled = true;
            // The back and forward states read by fillRibbonButton may still describe the page
            // before this navigation. DocumentCompleted calls fillRibbonButton again once the new
            // page is loaded.
            wbIntegration.GoBack();
            fillRibbonButton();
        }

        private void btnNextPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStopPage.Enabled = true;
            wbIntegration.GoForward();
            fillRibbonButton();
        }

        private void btnRefreshPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStopPage.Enabled = true;
            wbIntegration.Refresh();
            fillRibbonButton();
        }

        private void btnStopPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stopping raises no DocumentCompleted here, so the button states are refreshed
            // directly.
            wbIntegration.Stop();
            fillRibbonButton();
        }

        private void wbIntegration_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // This runs before the supplier-page check below. The flag of the page loaded before is
            // cleared first, so fillRibbonButton disables the input button, and the check then turns
            // it back on for that page only.
            isJaltario = false;
            fillRibbonButton();

            if (e.Url.ToString() == "http://www.jaltario-ast.ru/SupplierRequest.aspx")
            {
                isJaltario = true;
                btnInputData.Enabled = true;
            }

            btnStopPage.Enabled = false;
            // Strips as many characters as the startup path has, with no check that it is a
            // prefix. Example: with a startup path of n characters, the local file at that path
            // plus sber yields exactly sber. A remote path such as the supplier page's is usually
            // shorter than the startup path and is kept whole, so it matches none of the
            // constants.
            string url = e.Url.LocalPath.Length >= Application.StartupPath.Length
                ? e.Url.LocalPath.Remove(0, Application.StartupPath.Length)
                : e.Url.LocalPath;
            if (url == sber || url == eetp || url == rts || url == mmvb || url == zakazrf)
            {
                // The hidden date element acts as the page's save trigger. Its click runs
                // ucIntegrationWithMarketPlaceExpanded_GetDate, which stores the entered date
                // under marketPlace.
                var btnGetData = wbIntegration.Document.GetElementById("hid_date");
                btnGetData.Click += new HtmlElementEventHandler(ucIntegrationWithMarketPlaceExpanded_GetDate);

                // Only reached for paths that matched a constant above, so exactly one case sets
                // marketPlace.
                switch (e.Url.LocalPath.Remove(0, Application.StartupPath.Length))
                {
                    case sber:
                        {
                            marketPlace = 0;
                            break;
                        }

                    case eetp:
                        {
                            marketPlace = 1;
                            break;
                        }

                    case zakazrf:
                        {
                            marketPlace = 2;
                            break;
                        }

                    case mmvb:
                        {
                            marketPlace = 3;
                            break;
                        }

                    case rts:
                        {
                            marketPlace = 4;
                            break;
                        }
                }

                DataTable dtTimeDate = new DataTable();
                SortedList slDateStart = new SortedList();
                slDateStart.Add("@IDMarketPlace", marketPlace);
                dtTimeDate = query.ql.ExecuteQuery("SELECT * FROM consMarketPlacesTable WHERE IDMarketPlace = @IDMarketPlace", slDateStart);

                // With no stored row, the page keeps its own date fields, and marketPlace still
                // points at this page for a later save.
                if (dtTimeDate.Rows.Count != 0)
                {
                    wbIntegration.Document.GetElementById("date").InnerText = dtTimeDate.Rows[0]["StartAccredit"].ToString();
                    fillDates(dtTimeDate.Rows[0]["StartAccredit"].ToString());
                }
            }
        }

        /// <summary>
        /// Derives three deadlines from the start date and writes them into the page. Example: a
        /// start date S gives ac_end = S + 30 months, impossible = S + 33 months and bad = S + 36
        /// months. AddMonths clamps the day, so a start on the 31st lands on the last day of a
        /// shorter target month. Note the mapping: the ac_chance element shows ac_end, and the
        /// ac_end element shows bad.
        /// </summary>
        public void fillDates(string start_date)
        {
            // The date is parsed with the current culture. A string it cannot read, such as an
            // empty one, leaves the page's dates as they are.
            DateTime dt;
            if (!DateTime.TryParse(start_date, out dt))
            {
                return;
            }
            DateTime ac_end = dt.AddYears(2);
            ac_end = ac_end.AddMonths(6);
            DateTime impossible = ac_end.AddMonths(3);
            DateTime bad = impossible.AddMonths(3);

            wbIntegration.Document.GetElementById("ac_date").InnerText = dt.ToShortDateString();
            wbIntegration.Document.GetElementById("impossible").InnerText = impossible.ToShortDateString();
            wbIntegration.Document.GetElementById("ac_chance").InnerText = ac_end.ToShortDateString();
            wbIntegration.Document.GetElementById("ac_end").InnerText = bad.ToShortDateString();
            HtmlElement element = wbIntegration.Document.GetElementById("accredit_presence");
            // Rewrites the element's markup with " checked" inserted before its last '>', so the
            // box shows as ticked. Each call inserts the attribute again.
            element.OuterHtml = element.OuterHtml.Insert(element.OuterHtml.LastIndexOf(">"), " checked");
        }

        /// <summary>
        /// Inserts or updates the row: one SELECT decides whether the marketplace already has a
        /// row, and then INSERT or UPDATE writes the date text as given. fillDates then refreshes
        /// the page's derived dates from the same text.
        /// </summary>
        public void editDateModified(int idMarketPlace, string date)
        {
            string sqlAdd = "INSERT INTO consMarketPlacesTable (IDMarketPlace, StartAccredit) VALUES (@IDMarketPlace, @StartAccredit)";
            string sqlEdit = "UPDATE consMarketPlacesTable SET StartAccredit = @StartAccredit WHERE IDMarketPlace = @IDMarketPlace";
            DataTable dtDateTimeSelect = new DataTable();
            SortedList slSetDate = new SortedList();

            slSetDate.Add("@IDMarketPlace", idMarketPlace);
            dtDateTimeSelect = query.ql.ExecuteQuery("SELECT * FROM consMarketPlacesTable WHERE IDMarketPlace = @IDMarketPlace", slSetDate);
            SortedList slSaveDate = new SortedList();
            slSaveDate.Add("@IDMarketPlace", idMarketPlace);
            slSaveDate.Add("@StartAccredit", date);
            if (dtDateTimeSelect.Rows.Count == 0)
            {
                query.ql.ExecuteQuery(sqlAdd, slSaveDate);
            }
            else
            {
                query.ql.ExecuteQuery(sqlEdit, slSaveDate);
            }
            fillDates(date);
        }

        private void ucIntegrationWithMarketPlaceExpanded_GetDate(object sender, EventArgs e)
        {
            // Reads the input's value attribute rather than its inner text, because a typed value
            // lives there.
            startAccredit = wbIntegration.Document.GetElementById("date").GetAttribute("value");
            // A date that cannot be read is not stored.
            DateTime parsedDate;
            if (!DateTime.TryParse(startAccredit, out parsedDate))
            {
                return;
            }
            // marketPlace is the key set when this local page loaded in DocumentCompleted, so the
            // date is saved for the page on screen.
            editDateModified(marketPlace, startAccredit);
        }

        /// <summary>
        /// Input and clear toggle each other, so only one of the two is enabled after either runs.
        /// </summary>
        private void btnInputData_ItemClick(object sender, ItemClickEventArgs e)
        {
            accreditInputData();
            btnClearData.Enabled = true;
            btnInputData.Enabled = false;
        }

        private void btnClearData_ItemClick(object sender, ItemClickEventArgs e)
        {
            accreditClearData();
            btnClearData.Enabled = false;
            btnInputData.Enabled = true;
        }

        /// <summary>
        /// Fills the supplier-request form from the first row of consOrganizationTable, then from
        /// the employee whose ID is that row's EmployeeEcpID. With no organization row, nothing is
        /// written. With no matching employee, the organization and bank fields are filled and the
        /// person fields are left as they were.
        /// </summary>
        public void accreditInputData()
        {
            dt = new DataTable();
            dtEmp = new DataTable();
            dt = query.ql.ExecuteQuery("SELECT * FROM consOrganizationTable");
            if (dt.Rows.Count == 0)
            {
                return;
            }
            string idEmployee = dt.Rows[0]["EmployeeEcpID"].ToString();
            SortedList slEmployee = new SortedList();
            slEmployee.Add("@ID", idEmployee);
            dtEmp = query.ql.ExecuteQuery("SELECT * FROM consEmployeeTable WHERE ID = @ID", slEmployee);
            // The element ids belong to the remote supplier-request page's markup. If that page
            // changes its ids, GetElementById finds nothing for them.
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_inn").InnerText = dt.Rows[0]["INN"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_kpp").InnerText = dt.Rows[0]["KPP"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_FullName").InnerText = dt.Rows[0]["FullName"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_NickName").InnerText = dt.Rows[0]["Name"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_PhoneBU").InnerText = dt.Rows[0]["Phone"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_Fax").InnerText = dt.Rows[0]["Fax"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_inpEmail").InnerText = dt.Rows[0]["Mail"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_factPostCode").InnerText = dt.Rows[0]["PostCode"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_region").InnerText = dt.Rows[0]["Region"].ToString();
            wbIntegration.Document.GetElementById("city").InnerText = dt.Rows[0]["City"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_street").InnerText = dt.Rows[0]["Street"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_dom").InnerText = dt.Rows[0]["Home"].ToString();
            wbIntegration.Document.GetElementById("flat").InnerText = dt.Rows[0]["Office"].ToString();
            // The kladr1 fields take the organization's second address set, whose columns have the
            // p prefix.
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_factPostCode").InnerText = dt.Rows[0]["pPostCode"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_region").InnerText = dt.Rows[0]["pRegion"].ToString();
            wbIntegration.Document.GetElementById("city").InnerText = dt.Rows[0]["pCity"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_street").InnerText = dt.Rows[0]["pStreet"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_dom").InnerText = dt.Rows[0]["pHome"].ToString();
            wbIntegration.Document.GetElementById("flat").InnerText = dt.Rows[0]["pOffice"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_Account").InnerText = dt.Rows[0]["SettlementAccount"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_FaceAccount").InnerText = dt.Rows[0]["PersonalAccount"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_CorrAccount").InnerText = dt.Rows[0]["CorrespondentAccount"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_bik").InnerText = dt.Rows[0]["BIK"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_BName").InnerText = dt.Rows[0]["BankName"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_BAddress").InnerText = dt.Rows[0]["BankAddress"].ToString();

            // Checked only after the organization fields are written, so a missing employee still
            // leaves them filled.
            if (dtEmp.Rows.Count == 0)
            {
                return;
            }
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_lName").InnerText = dtEmp.Rows[0]["LastName"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_fName").InnerText = dtEmp.Rows[0]["FirstName"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_mName").InnerText = dtEmp.Rows[0]["SecondName"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text1").InnerText = dtEmp.Rows[0]["Position"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text3").InnerText = dtEmp.Rows[0]["Email"].ToString();
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text4").InnerText = dtEmp.Rows[0]["PhoneNumber"].ToString();
            
        }

        /// <summary>
        /// Blanks exactly the elements that accreditInputData writes, including the person fields,
        /// even when they were never filled.
        /// </summary>
        public void accreditClearData()
        {
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_inn").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_kpp").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_FullName").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_NickName").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_PhoneBU").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_Fax").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_inpEmail").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_factPostCode").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_region").InnerText = "";
            wbIntegration.Document.GetElementById("city").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_street").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_dom").InnerText = "";
            wbIntegration.Document.GetElementById("flat").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_factPostCode").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_region").InnerText = "";
            wbIntegration.Document.GetElementById("city").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_street").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_dom").InnerText = "";
            wbIntegration.Document.GetElementById("flat").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_Account").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_FaceAccount").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_CorrAccount").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_bik").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_BName").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_BAddress").InnerText = "";

            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_lName").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_fName").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_mName").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text1").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text3").InnerText = "";
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text4").InnerText = "";
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each call builds a new link array over the same item objects, so all five groups show
        /// one shared set of items. Changing an item's Visible or caption affects every group. The
        /// link order here, with nbiChangeNotice and nbiCancelAuction after
        /// nbiLoadNoticeAndDocumentation, sets the display order, not the order of
        /// nbcIntegration.Items.
        /// </summary>
        private NavBarItemLink[] createGroupLinks()
        {
            return new NavBarItemLink[] {
                new NavBarItemLink(nbiAccredit),
                new NavBarItemLink(nbiWorkWithExplanationDocumentation),
                new NavBarItemLink(nbiGiveRequest),
                new NavBarItemLink(nbiWorkWithCount),
                new NavBarItemLink(nbiGetBackRequest),
                new NavBarItemLink(nbiSendContract),
                new NavBarItemLink(nbiRegistr),
                new NavBarItemLink(nbiLoadNoticeAndDocumentation),
                new NavBarItemLink(nbiChangeNotice),
                new NavBarItemLink(nbiCancelAuction),
                new NavBarItemLink(nbiMakeProtocolsFirstParts),
                new NavBarItemLink(nbiMakeProtocolsSecondParts),
                new NavBarItemLink(nbiSummingUp),
                new NavBarItemLink(nbiSendOperatorDraftContract),
                new NavBarItemLink(nbiSendOperatorContract)};
        }

        /// <summary>
        /// Shared ribbon button setup. The glyph is loaded from the form's resources by key, and
        /// the handler is subscribed here. Calling this twice for one button would subscribe the
        /// handler twice.
        /// </summary>
        private void setupBarButton(BarButtonItem button, string caption, string glyphKey, int id, string name, ItemClickEventHandler handler, ComponentResourceManager resources)
        {
            button.Caption = caption;
            button.Glyph = (Image)resources.GetObject(glyphKey);
            button.Id = id;
            button.Name = name;
            button.RibbonStyle = RibbonItemStyles.Large;
            button.ItemClick += handler;
        }

        /// <summary>
        /// The small image is looked up by the item's name plus ".SmallImage", so the name passed
        /// must match a resource key. noWrap keeps long captions on one line.
        /// </summary>
        private void setupNavItem(NavBarItem item, string caption, string name, bool noWrap, ComponentResourceManager resources)
        {
            if (noWrap)
            {
                item.Appearance.Options.UseTextOptions = true;
                item.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            }
            item.Caption = caption;
            item.Name = name;
            item.SmallImage = (Image)resources.GetObject(name + ".SmallImage");
        }

        /// <summary>
        /// Builds the ribbon, the split container with the navigation bar on the left and the
        /// browser on the right, and wires the events. The BeginInit and SuspendLayout calls at the
        /// start are paired with the EndInit and ResumeLayout calls at the end. Button Ids run 1 to
        /// 7, below the ribbon's MaxItemId of 8. Of the navigation items, only nbiAccredit and
        /// nbiRegistr get click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmIntegrationExpandedView));
            rcIntegrationExpandedView = new RibbonControl();
            btnPrevPage = new BarButtonItem();
            btnNextPage = new BarButtonItem();
            btnRefreshPage = new BarButtonItem();
            btnStopPage = new BarButtonItem();
            btnInputData = new BarButtonItem();
            btnClearData = new BarButtonItem();
            btnCloseExpandedView = new BarButtonItem();
            rpIntegrationExpandedView = new RibbonPage();
            rpgWebPage = new RibbonPageGroup();
            rpgActions = new RibbonPageGroup();
            sccIntegration = new SplitContainerControl();
            nbcIntegration = new NavBarControl();
            nbgJaltario = new NavBarGroup();
            nbiAccredit = new NavBarItem();
            nbiWorkWithExplanationDocumentation = new NavBarItem();
            nbiGiveRequest = new NavBarItem();
            nbiWorkWithCount = new NavBarItem();
            nbiGetBackRequest = new NavBarItem();
            nbiSendContract = new NavBarItem();
            nbiRegistr = new NavBarItem();
            nbiLoadNoticeAndDocumentation = new NavBarItem();
            nbiChangeNotice = new NavBarItem();
            nbiCancelAuction = new NavBarItem();
            nbiMakeProtocolsFirstParts = new NavBarItem();
            nbiMakeProtocolsSecondParts = new NavBarItem();
            nbiSummingUp = new NavBarItem();
            nbiSendOperatorDraftContract = new NavBarItem();
            nbiSendOperatorContract = new NavBarItem();
            nbgTatarstan = new NavBarGroup();
            nbgRTS = new NavBarGroup();
            nbgMMVB = new NavBarGroup();
            nbgEETP = new NavBarGroup();
            wbIntegration = new WebBrowser();
            ((ISupportInitialize)rcIntegrationExpandedView).BeginInit();
            ((ISupportInitialize)sccIntegration).BeginInit();
            sccIntegration.SuspendLayout();
            ((ISupportInitialize)nbcIntegration).BeginInit();
            SuspendLayout();

            rcIntegrationExpandedView.ApplicationButtonText = null;
            rcIntegrationExpandedView.ApplicationIcon = (Bitmap)resources.GetObject("rcIntegrationExpandedView.ApplicationIcon");
            rcIntegrationExpandedView.Items.AddRange(new BarItem[] {
                btnPrevPage,
                btnNextPage,
                btnRefreshPage,
                btnStopPage,
                btnInputData,
                btnClearData,
                btnCloseExpandedView});
            rcIntegrationExpandedView.Location = new Point(0, 0);
            rcIntegrationExpandedView.MaxItemId = 8;
            rcIntegrationExpandedView.Name = "rcIntegrationExpandedView";
            rcIntegrationExpandedView.Pages.AddRange(new RibbonPage[] { rpIntegrationExpandedView });
            rcIntegrationExpandedView.RibbonStyle = RibbonControlStyle.Office2010;
            rcIntegrationExpandedView.SelectedPage = rpIntegrationExpandedView;
            rcIntegrationExpandedView.ShowExpandCollapseButton = DefaultBoolean.False;
            rcIntegrationExpandedView.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            rcIntegrationExpandedView.ShowToolbarCustomizeItem = false;
            rcIntegrationExpandedView.Size = new Size(1079, 143);
            rcIntegrationExpandedView.Toolbar.ShowCustomizeItem = false;

            setupBarButton(btnPrevPage, "Назад", "btnPrevPage.Glyph", 1, "btnPrevPage", new ItemClickEventHandler(btnPrevPage_ItemClick), resources);
            setupBarButton(btnNextPage, "Вперед", "btnNextPage.Glyph", 2, "btnNextPage", new ItemClickEventHandler(btnNextPage_ItemClick), resources);
            setupBarButton(btnRefreshPage, "Обновить", "btnRefreshPage.Glyph", 3, "btnRefreshPage", new ItemClickEventHandler(btnRefreshPage_ItemClick), resources);
            setupBarButton(btnStopPage, "Остановить", "btnStopPage.Glyph", 4, "btnStopPage", new ItemClickEventHandler(btnStopPage_ItemClick), resources);
            setupBarButton(btnInputData, "Ввод данных", "btnInputData.Glyph", 5, "btnInputData", new ItemClickEventHandler(btnInputData_ItemClick), resources);
            setupBarButton(btnClearData, "Очистить", "btnClearData.Glyph", 6, "btnClearData", new ItemClickEventHandler(btnClearData_ItemClick), resources);
            setupBarButton(btnCloseExpandedView, "Закрыть", "btnCloseExpandedView.Glyph", 7, "btnCloseExpandedView", new ItemClickEventHandler(btnCloseExpandedView_ItemClick), resources);

            rpIntegrationExpandedView.Groups.AddRange(new RibbonPageGroup[] { rpgWebPage, rpgActions });
            rpIntegrationExpandedView.Name = "rpIntegrationExpandedView";
            rpIntegrationExpandedView.Text = "Площадка";

            rpgWebPage.ItemLinks.Add(btnPrevPage);
            rpgWebPage.ItemLinks.Add(btnNextPage);
            rpgWebPage.ItemLinks.Add(btnRefreshPage);
            rpgWebPage.ItemLinks.Add(btnStopPage);
            rpgWebPage.Name = "rpgWebPage";
            rpgWebPage.Text = "Веб страница";

            rpgActions.ItemLinks.Add(btnInputData);
            rpgActions.ItemLinks.Add(btnClearData);
            rpgActions.ItemLinks.Add(btnCloseExpandedView);
            rpgActions.Name = "rpgActions";
            rpgActions.Text = "Действия";

            sccIntegration.Dock = DockStyle.Fill;
            sccIntegration.Location = new Point(0, 143);
            sccIntegration.Name = "sccIntegration";
            sccIntegration.Panel1.Controls.Add(nbcIntegration);
            sccIntegration.Panel1.Text = "Panel1";
            sccIntegration.Panel2.Controls.Add(wbIntegration);
            sccIntegration.Panel2.Text = "Panel2";
            sccIntegration.Size = new Size(1079, 387);
            sccIntegration.SplitterPosition = 211;
            sccIntegration.TabIndex = 3;

            nbcIntegration.ActiveGroup = nbgJaltario;
            nbcIntegration.Dock = DockStyle.Fill;
            nbcIntegration.Groups.AddRange(new NavBarGroup[] {
                nbgJaltario,
                nbgTatarstan,
                nbgRTS,
                nbgMMVB,
                nbgEETP});
            nbcIntegration.Items.AddRange(new NavBarItem[] {
                nbiAccredit,
                nbiWorkWithExplanationDocumentation,
                nbiGiveRequest,
                nbiWorkWithCount,
                nbiGetBackRequest,
                nbiSendContract,
                nbiRegistr,
                nbiLoadNoticeAndDocumentation,
                nbiMakeProtocolsFirstParts,
                nbiMakeProtocolsSecondParts,
                nbiSummingUp,
                nbiSendOperatorDraftContract,
                nbiSendOperatorContract,
                nbiCancelAuction,
                nbiChangeNotice});
            nbcIntegration.Location = new Point(0, 0);
            nbcIntegration.Name = "nbcIntegration";
            nbcIntegration.OptionsNavPane.ExpandedWidth = 284;
            nbcIntegration.Size = new Size(211, 387);
            nbcIntegration.TabIndex = 0;
            nbcIntegration.GroupExpanded += new NavBarGroupEventHandler(nbcIntegration_GroupExpanded);

            nbgJaltario.Caption = "Сбербанк-АСТ";
            nbgJaltario.ItemLinks.AddRange(createGroupLinks());
            nbgJaltario.LargeImage = (Image)resources.GetObject("nbgJaltario.LargeImage");
            nbgJaltario.Name = "nbgJaltario";

            setupNavItem(nbiAccredit, "Аккредитация", "nbiAccredit", false, resources);
            nbiAccredit.LinkClicked += new NavBarLinkEventHandler(nbiAccredit_LinkClicked);
            setupNavItem(nbiWorkWithExplanationDocumentation, "Работа с разъяснениями аукционной документации", "nbiWorkWithExplanationDocumentation", true, resources);
            setupNavItem(nbiGiveRequest, "Подача заявки на участие", "nbiGiveRequest", false, resources);
            setupNavItem(nbiWorkWithCount, "Работа со счетами", "nbiWorkWithCount", false, resources);
            setupNavItem(nbiGetBackRequest, "Отзыв заявки", "nbiGetBackRequest", false, resources);
            setupNavItem(nbiSendContract, "Отправка оператору контракта (с подписью ЭЦП поставщика)", "nbiSendContract", true, resources);
            setupNavItem(nbiRegistr, "Регистрация", "nbiRegistr", false, resources);
            nbiRegistr.LinkClicked += new NavBarLinkEventHandler(nbiRegistr_LinkClicked);
            setupNavItem(nbiLoadNoticeAndDocumentation, "Публикация извещения и аукционной документации", "nbiLoadNoticeAndDocumentation", true, resources);
            setupNavItem(nbiChangeNotice, "Изменить извещение", "nbiChangeNotice", false, resources);
            setupNavItem(nbiCancelAuction, "Отмена аукциона", "nbiCancelAuction", false, resources);
            setupNavItem(nbiMakeProtocolsFirstParts, "Формирование протокола 1-х частей заявок", "nbiMakeProtocolsFirstParts", true, resources);
            setupNavItem(nbiMakeProtocolsSecondParts, "Формирование протокола 2-х частей заявок", "nbiMakeProtocolsSecondParts", true, resources);
            setupNavItem(nbiSummingUp, "Подведение итогов", "nbiSummingUp", false, resources);
            setupNavItem(nbiSendOperatorDraftContract, "Отправка оператору проекта контракта", "nbiSendOperatorDraftContract", true, resources);
            setupNavItem(nbiSendOperatorContract, "Отправка оператору контракта (с подписью ЭЦП заказчика)", "nbiSendOperatorContract", true, resources);

            nbgTatarstan.Caption = "Система электронных торгов";
            nbgTatarstan.ItemLinks.AddRange(createGroupLinks());
            nbgTatarstan.LargeImage = (Image)resources.GetObject("nbgTatarstan.LargeImage");
            nbgTatarstan.Name = "nbgTatarstan";

            nbgRTS.Caption = "ЭТП  РТС";
            nbgRTS.ItemLinks.AddRange(createGroupLinks());
            nbgRTS.LargeImage = (Image)resources.GetObject("nbgRTS.LargeImage");
            nbgRTS.Name = "nbgRTS";

            nbgMMVB.Caption = "ЭТП ММВБ";
            nbgMMVB.ItemLinks.AddRange(createGroupLinks());
            nbgMMVB.LargeImage = (Image)resources.GetObject("nbgMMVB.LargeImage");
            nbgMMVB.Name = "nbgMMVB";

            nbgEETP.Appearance.Options.UseTextOptions = true;
            nbgEETP.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            nbgEETP.Caption = "Единая электронная торговая площадка";
            nbgEETP.ItemLinks.AddRange(createGroupLinks());
            nbgEETP.LargeImage = (Image)resources.GetObject("nbgEETP.LargeImage");
            nbgEETP.Name = "nbgEETP";

            wbIntegration.Dock = DockStyle.Fill;
            wbIntegration.Location = new Point(0, 0);
            wbIntegration.MinimumSize = new Size(20, 20);
            wbIntegration.Name = "wbIntegration";
            wbIntegration.Size = new Size(862, 387);
            wbIntegration.TabIndex = 0;
            wbIntegration.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wbIntegration_DocumentCompleted);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1079, 530);
            Controls.Add(sccIntegration);
            Controls.Add(rcIntegrationExpandedView);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "frmIntegrationExpandedView";
            Ribbon = rcIntegrationExpandedView;
            Text = "Центр работы с площадками";
            WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)rcIntegrationExpandedView).EndInit();
            ((ISupportInitialize)sccIntegration).EndInit();
            sccIntegration.ResumeLayout(false);
            ((ISupportInitialize)nbcIntegration).EndInit();
            ResumeLayout(false);
        }
    }
}
