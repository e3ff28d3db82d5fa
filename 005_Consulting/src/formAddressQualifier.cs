/*
 * Loads the address classifier into a table shown in the grid. Typing in the search box narrows
 * the grid through the table's default view filter. Focusing a row copies its fields into editable
 * text boxes. After OK, the caller reads the final values through the read-only properties. If the
 * query throws, an empty table with the same column names is used instead, so the grid, the filter
 * and the row handler still work and the address is typed by hand.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyraTia.DataBase;

namespace Consulting
{
    /// <summary>
    /// Выбор адреса по адресному классификатору (глобальная ConsAddressQualifier).
    /// Поля можно выбрать из списка или ввести вручную.
    /// </summary>
    public partial class formAddressQualifier : DevExpress.XtraEditors.XtraForm
    {
        private DataTable dtAddress;

        public new string Region { get { return teRegion.Text; } }
        public string Area { get { return teArea.Text; } }
        public string City { get { return teCity.Text; } }
        public string PostCode { get { return tePostCode.Text; } }
        public string KLADR { get { return teKLADR.Text; } }
        public string OKATO { get { return teOKATO.Text; } }

        public formAddressQualifier()
        {
            InitializeComponent();
            try
            {
                QueryValue qv = new QueryValue(typeof(ConsAddressQualifier));
                qv.Attributes.Add(ConsAddressQualifier._AllAttributes);
                dtAddress = qv.QueryTable();
            }
            catch
            {
                // Классификатор недоступен: адрес вводится вручную.
                dtAddress = new DataTable();
                foreach (string c in new string[] { "ID", "OKATO", "PostCode", "RegionName", "Value", "ParentValue" })
                    dtAddress.Columns.Add(c);
            }
            gcAddress.DataSource = dtAddress;
        }

        private void teSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Quotes are doubled for the filter literal, and '[', '*' and '%' are bracketed so
            // LIKE matches them literally, e.g. "50%" becomes "50[%]". '[' is replaced first so
            // that the brackets added for '*' and '%' are not escaped again.
            string text = (teSearch.Text ?? "").Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Convert to string lets LIKE work whatever the column type. Empty search text clears
            // the filter and shows every row.
            dtAddress.DefaultView.RowFilter = text == "" ? "" :
                string.Format("Convert(Value, 'System.String') LIKE '%{0}%' OR Convert(RegionName, 'System.String') LIKE '%{0}%' OR Convert(PostCode, 'System.String') LIKE '%{0}%'", text);
        }

        private void gvAddress_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gvAddress.GetDataRow(e.FocusedRowHandle);
            if (dr == null)
                return;
            string region = dr["RegionName"].ToString();
            string parent = dr["ParentValue"].ToString();
            teRegion.Text = region;
            // Area stays blank when the parent is the region itself, i.e. the entry sits directly
            // under the region.
            teArea.Text = parent != region ? parent : "";
            teCity.Text = dr["Value"].ToString();
            tePostCode.Text = dr["PostCode"].ToString();
            teOKATO.Text = dr["OKATO"].ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // At least the region or the city must be non-blank before the dialog returns OK.
            if (teRegion.Text.Trim() == "" && teCity.Text.Trim() == "")
            {
                MessageBox.Show("Укажите субъект РФ или населённый пункт.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
