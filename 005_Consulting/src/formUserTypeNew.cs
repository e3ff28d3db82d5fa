/*
 * Lets the user switch between the customer and supplier roles. Init must run before the dialog is
 * shown. It checks the current UserControlBase.userType and disables any role the organisation
 * cannot take. OK writes the choice to the UserType setting and leaves it in userType.
 */
using System;
using System.Windows.Forms;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Смена типа участника (заказчик/поставщик). Выбор сохраняется в настройке UserType.
    /// </summary>
    public partial class formUserTypeNew : DevExpress.XtraEditors.XtraForm
    {
        public userTypes userType;

        public formUserTypeNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Отмечает текущий тип и запрещает роль, которой нет у своей организации.
        /// </summary>
        public void Init()
        {
            userType = UserControlBase.userType;
            ceCustomer.Checked = userType == userTypes.customer;
            ceSupplier.Checked = userType == userTypes.supplier;
            // If the role check throws, both options stay enabled and the error is ignored.
            try
            {
                ceCustomer.Enabled = UserControlBase.OrgCanBeRole("Customer");
                ceSupplier.Enabled = UserControlBase.OrgCanBeRole("Supplier");
            }
            catch
            {
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both boxes are unchecked when the current type is neither customer nor supplier.
            if (!ceCustomer.Checked && !ceSupplier.Checked)
            {
                MessageBox.Show("Выберите тип участника.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The two boxes share radio group 1, so at most one is checked. If supplier is not
            // checked, the choice is customer.
            userType = ceSupplier.Checked ? userTypes.supplier : userTypes.customer;
            UserControlBase.query.ql.setSettingsValue("UserType", userType.ToString());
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
