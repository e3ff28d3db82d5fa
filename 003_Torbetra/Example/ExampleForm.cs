/*
 * Shows one client at a time in a data-bound panel above a paged, read-only client list. On load
 * it fills the group list, shows page 1 and binds that page's first row. Double-clicking a row
 * binds it, saving reloads the current page, and the report button writes an HTML report of the
 * bound client.
 */
using System;
using Path = System.IO.Path;
using System.Windows.Forms;
using CyraTia.DataBase;
using Torbetra.Reporting;
using Torbetra.Windows.Forms;

namespace Torbetra.Example
{
    /// <summary>
    /// Карточка клиента: поля панели DbBaseControl привязаны к атрибутам Client; ниже —
    /// список клиентов по страницам (XtraDbGridControl + XtraNavigatorControl), справа —
    /// выбор даты (DatePicker, MonthCalendar).
    /// </summary>
    public partial class ExampleForm : Form
    {
        /// <summary>
        /// Rows per page, used by both the query and the navigator.
        /// </summary>
        private const int PageSize = 2;

        public ExampleForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            cb_Group.Fill(typeof(ClientGroup), ClientGroup.aName);
            ShowPage(1);
            if (clientsGrid.MainGridView.RowCount > 0)
                BindClient((Client)clientsGrid.MainGridView.GetRow(0));
        }

        private void BindClient(Client client)
        {
            clientPanel.Object = client;
            Text = "Карточка клиента — " + client.CompanyShortName;
        }

        private void ShowPage(int page)
        {
            Query q = new Query(Client.TypeObject);
            q.Attributes.Add(new string[] { Client.aCompanyShortName, Client.aINN, Client.aLegalAddress });
            q.OrderBy.Add(Client.aID);
            int total;
            // Page numbers start at 1 here, so Run gets page - 1; total receives the full row
            // count.
            BaseObjectList rows = q.Run(page - 1, PageSize, out total);
            clientsGrid.RefreshList(rows);
            navigator.RowsCount = total;
            navigator.PageSize = PageSize;
            // Ceiling division: 5 rows at 2 per page gives (5 + 1) / 2 = 3 pages, and 0 rows gives
            // 0.
            navigator.PagesCount = (total + PageSize - 1) / PageSize;
            navigator.CurrentPage = page;
            navigator.Update();
        }

        private void navigator_PageChanged(object sender, int iPage)
        {
            ShowPage(iPage);
        }

        private void clientsGrid_DoubleClick(object sender, EventArgs e)
        {
            BaseObjectList selected = clientsGrid.SelectedObjects;
            if (selected.Count > 0)
                BindClient((Client)selected[0]);
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // The list is reloaded only after a successful save, so edited values show in the
            // grid.
            if (clientPanel.Save())
                ShowPage(navigator.CurrentPage);
        }

        private void bt_Report_Click(object sender, EventArgs e)
        {
            Client client = clientPanel.Object as Client;
            if (client == null) return;
            // The report always goes to ClientReport.html next to the executable, and the message
            // appears only when saving it returned true.
            string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ClientReport.html");
            if (Report.SaveReportAsHtmlFile(Report.MakeXmlReportFromClient(client, "Карточка клиента"), file))
                MessageBox.Show("Отчёт записан: " + file, "Отчёт", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
