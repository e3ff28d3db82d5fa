using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Consulting {
    partial class formSupplierInfo {

        private void formSupplierInfo_Load(object sender, EventArgs e) {
            if (!flag_can_read) {
                MessageBox.Show("Вы не имеете прав на просмотр этой организации!");
                //запрет просмотра
                Close();
            }

            if (!flag_can_edit) {
                //запрет редактирования
                beResourcesSelect.Enabled = false;
                beDirector.Enabled = false;
                btnSave.Enabled = false;
                btnDelete1.Enabled = false;
                btnDelete2.Enabled = false;
                btnDelete3.Enabled = false;
                btnDelete4.Enabled = false;
                btnDelete5.Enabled = false;
                btnDelete6.Enabled = false;
                btnDelete7.Enabled = false;
                btnDelete8.Enabled = false;
                btnDelete9.Enabled = false;
                btnDelete10.Enabled = false;
                btnDelete11.Enabled = false;
                btnDelete12.Enabled = false;
                btnAddTemplate1.Enabled = false;
                btnAddTemplate2.Enabled = false;
                btnAddTemplate3.Enabled = false;
                btnAddTemplate4.Enabled = false;
                btnAddTemplate5.Enabled = false;
                btnAddTemplate6.Enabled = false;
                btnAddTemplate7.Enabled = false;
                btnAddTemplate8.Enabled = false;
                btnAddTemplate9.Enabled = false;
                btnAddTemplate10.Enabled = false;
                btnAddTemplate11.Enabled = false;
                btnAddTemplate12.Enabled = false;
                btnAddAttach1.Enabled = false;
                btnAddAttach2.Enabled = false;
                btnAddAttach3.Enabled = false;
                btnAddAttach4.Enabled = false;
                btnAddAttach5.Enabled = false;
                btnAddAttach6.Enabled = false;
                btnAddAttach7.Enabled = false;
                btnAddAttach8.Enabled = false;
                btnAddAttach9.Enabled = false;
                btnAddAttach10.Enabled = false;
                btnAddAttach11.Enabled = false;
                btnAddAttach12.Enabled = false;

                TextEdit[] teControls = {teINN,teKPP,teFax,tePhone,teEmail,teName,teFullName,
                        ptePostCode,pteOffice,pteHome,pteStreet,pteCity,pteRegion,pteCountry,tePostCode,teOffice,teHome,teStreet,teCity,teRegion,teCountry,
                        teBankAddress,teBankName,teBik,teCorrespondentAccount,tePersonalAccount,teSettlementAccount,teContactPhone,teContactEmail,
                        tePosition,teSecondName,teFirstName,teLastName,teDirectorPhone,teDirectorMail,teDirectorBasis,teDirectorPosition,teDirectorSecondName,
                        teDirectorFirstName,teDirectorLastName,
                        teFileName2,teFileName3,teFileName4,teFileName1,teFileName6,teFileName5,teArea,pteArea,teBasis};
                foreach (TextEdit teControl in teControls) {
                    teControl.Properties.ReadOnly = true;
                }
                ceEqual.Properties.ReadOnly = true;
                beResourcesSelect.Properties.ReadOnly = true;
                beDirector.Properties.ReadOnly = true;
                cbeSMP.Properties.ReadOnly = true;

                teSizeLargedeal.Properties.ReadOnly = true;
            }

            tcUserInfo.ShowTabHeader = DefaultBoolean.False;
        }

        private void teSizeLargedeal_EditValueChanging(object sender, ChangingEventArgs e) {
            if (e.NewValue.ToString().Contains("-")) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
