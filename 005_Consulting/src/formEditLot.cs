/*
 * A dialog that adds or edits one lot of an open purchase, writes it to the database through
 * query.ql and copies the entered values into the caller's DataRow. Construction stores the
 * arguments, builds the controls and calls acInitData, which fills the fields from lotRow in edit
 * mode and then applies the optional start price and place. The two firm pickers store the chosen
 * firm IDs in fields that the save reads later. OK validates the subject, then acSaveLot runs
 * insertExecute or updateExecute depending on action, and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Torbetra.Windows.Forms;

namespace Consulting
{
    public partial class formEditLot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared with the firm picker dialogs and used for every INSERT and UPDATE this form runs.
        /// </summary>
        Query query;
        /// <summary>
        /// Compared with actions.add and actions.edit. Any other value adds no title suffix and
        /// loads nothing, and saving then takes the update path.
        /// </summary>
        int action;
        // Идентификатор закупки (открытой)
        String PurchaseID;
        // Идентификатор лота
        String LotID;
        // Выбранный лот (добавленный, обновляемый)
        System.Data.DataRow lotRow;

        /// <summary>
        /// Set only by the firm pickers. When they are still empty, the save sends DBNull.
        /// </summary>
        String strOrganizerFirmID, strCustomerFirmID;

        /// <summary>
        /// An empty string means no prefill. A non-empty value overwrites the field after loading,
        /// even in edit mode.
        /// </summary>
        string sumStart = "";
        string place = "";
        // Конструктор
        public formEditLot(Query query, int action, String PurchaseID, ref System.Data.DataRow lotRow)
        {
            this.query = query;
            this.action = action;
            this.PurchaseID = PurchaseID;
            // DataRow is a reference type, so later writes through this field change the caller's
            // row. Storing it does not rebind the caller's variable.
            this.lotRow = lotRow;

            // The controls must exist before acInitData writes to them.
            InitializeComponent();

            acInitData();
        }

        public formEditLot(Query query, int action, String PurchaseID, string sumStart, string place, ref System.Data.DataRow lotRow)
        {
            this.query = query;
            this.action = action;
            this.PurchaseID = PurchaseID;
            this.lotRow = lotRow;
            this.sumStart = sumStart;
            this.place = place;
            InitializeComponent();

            acInitData();
        }

        /// <summary>
        /// Only the subject is required. Every other field may be left empty.
        /// </summary>
        private bool checkNeedField()
        {
            if (mmSubject.Text == "")
            {
                MessageBox.Show("Для сохранения необходимо заполнить наименование лота!");
                mmSubject.Focus();
                return false;
            }
            return true;
        }
    
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The save methods show their own exceptions and return nothing, so Close runs whether
            // or not the save succeeded.
            if (checkNeedField())
            {
                acSaveLot();
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void edbtnNameOrganizer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            acOrganizerFirmName();
        }

        private void edbtnNameCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            acCustomerFirmName();
        }

        public void acOrganizerFirmName()
        {
            // Opens the firm selector modally with mode 1. If Result is false, the previous ID and
            // displayed name are kept.
            formFirm firmForm = new formFirm(query, 1);
            firmForm.ShowDialog(MainForm.Form);
            if (firmForm.Result)
            {
                strOrganizerFirmID = firmForm.strFirmID;
                edbtnNameOrganizer.Text = firmForm.strFirmName;
            }
        }

        public void acCustomerFirmName()
        {
            // Works the same way as the organizer picker but fills the customer ID and field.
            formFirm firmForm = new formFirm(query, 1);
            firmForm.ShowDialog(MainForm.Form);
            if (firmForm.Result)
            {
                strCustomerFirmID = firmForm.strFirmID;
                edbtnNameCustomer.Text = firmForm.strFirmName;
            }
        }
    
        private void insertExecute()
        {	
		    try
		    {
		        // Создадим новый уникальный идентификатор лота и запишем его в набор параметров
		        System.Collections.SortedList prms = new System.Collections.SortedList();
		        // A new GUID string becomes the lot's ID. LotID is not used on this path.
		        prms.Add("@ID", System.Guid.NewGuid().ToString());
               
		        prms.Add("@PurchaseID", PurchaseID);
                prms.Add("@Subject", mmSubject.Text);
                prms.Add("@LotNumber", edLotNumber.Text);
                prms.Add("@StartPrice", edStartPrice.Text);
                prms.Add("@EndPrice", edEndPrice.Text);
                prms.Add("@SupplyPlace", edSupplyPlace.Text);
                prms.Add("@OKPD", teOKPD.Text);

                // An unpicked firm is stored as NULL rather than an empty string.
                if (String.IsNullOrEmpty(strOrganizerFirmID))
                {
                    prms.Add("@OrganizerID", System.DBNull.Value);
                }
                else
                {
                    prms.Add("@OrganizerID",strOrganizerFirmID );
                }

                if (String.IsNullOrEmpty(strCustomerFirmID))
                {
                    prms.Add("@CustomerID", System.DBNull.Value);
                }
                else
                {
                    prms.Add("@CustomerID", strCustomerFirmID);
                }

                // DateTime.Parse reads the editor text in the current culture. A text it cannot
                // parse throws, the catch shows the message, and nothing is inserted.
                if (!String.IsNullOrEmpty(edSupplyPeriod.Text))
                {
                    prms.Add("@SupplyPeriod", System.DateTime.Parse(edSupplyPeriod.Text));
                }
                else
                {
                    prms.Add("@SupplyPeriod", System.DBNull.Value );
                }

		        // Выполним запрос на вставку
		        string sql = @"INSERT INTO consLot" + UserControls.UserControlBase.getSupplierAppendix + @"Table(ID,PurchaseID, Subject, LotNumber, StartPrice, EndPrice, SupplyPlace, SupplyPeriod, OrganizerID, CustomerID, OKPD)
			                                    VALUES(@ID,@PurchaseID, @Subject, @LotNumber, @StartPrice, @EndPrice, @SupplyPlace, @SupplyPeriod, @OrganizerID, @CustomerID, @OKPD)";
		        // The table name is "consLot", then getSupplierAppendix, then "Table", and all
		        // values are passed as parameters. If this call throws, the row assignments below
		        // are skipped.
		        query.ql.ExecuteNonQuery(sql, prms);
        	
		        // Обновим строку для выбранного объекта
		        lotRow["ID"] = prms["@ID"];
                // The row receives the firm names shown in the editors, not their IDs. When the
                // date is empty, the row's SupplyPeriod is left unchanged.
                lotRow["PurchaseID"] = PurchaseID;
                lotRow["Subject"] = mmSubject.Text;          
                lotRow["LotNumber"] = edLotNumber.Text;                
                lotRow["StartPrice"] = edStartPrice.Text;                
                lotRow["EndPrice"] = edEndPrice.Text;                
                lotRow["SupplyPlace"] = edSupplyPlace.Text;
                lotRow["OrganizerName"] = edbtnNameOrganizer.Text;
                lotRow["CustomerName"] = edbtnNameCustomer.Text;
                lotRow["OKPD"] = teOKPD.Text;

                if (!String.IsNullOrEmpty(edSupplyPeriod.Text))
                {
                    lotRow["SupplyPeriod"] = System.DateTime.Parse(edSupplyPeriod.Text);
                }
	        }
	        catch (System.Exception e)
	        {
		        MessageBox.Show(e.Message);
	        }
        }

        private void selectExecute()
        {
            try
            {
                // A DBNull column gives an empty string through ToString, so missing values show
                // as blank fields.
                edLotNumber.Text = lotRow["LotNumber"].ToString();
                mmSubject.Text = lotRow["Subject"].ToString();                
                edStartPrice.Text = lotRow["StartPrice"].ToString();                
                edEndPrice.Text = lotRow["EndPrice"].ToString();                
                edSupplyPlace.Text = lotRow["SupplyPlace"].ToString();
                edbtnNameOrganizer.Text = lotRow["OrganizerName"].ToString();
                edbtnNameCustomer.Text = lotRow["CustomerName"].ToString();
                teOKPD.Text = lotRow["OKPD"].ToString();
                // An empty text for SupplyPeriod clears the date editor. Otherwise the value's
                // string form is parsed back into a DateTime.
                if (string.IsNullOrEmpty(lotRow["SupplyPeriod"].ToString()))
                {
                    edSupplyPeriod.Text = "";
                }
                else
                {
                    edSupplyPeriod.EditValue = DateTime.Parse(lotRow["SupplyPeriod"].ToString());
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
   
        private void updateExecute()
        {
	        try
	        {
		        // Добавим параметры запроса
		        System.Collections.SortedList prms = new System.Collections.SortedList();
            	// LotID was read from lotRow["ID"] in acInitData.
            	prms.Add("@ID", LotID);
                prms.Add("@LotNumber", edLotNumber.Text);
                prms.Add("@Subject", mmSubject.Text);                
                prms.Add("@StartPrice", edStartPrice.Text);                
                prms.Add("@EndPrice", edEndPrice.Text);                
                prms.Add("@SupplyPlace", edSupplyPlace.Text);
                prms.Add("@OKPD", teOKPD.Text);

                if (String.IsNullOrEmpty(strOrganizerFirmID))
                {
                    prms.Add("@OrganizerID", System.DBNull.Value);
                }
                else
                {
                    prms.Add("@OrganizerID", strOrganizerFirmID);
                }

                if (String.IsNullOrEmpty(strCustomerFirmID))
                {
                    prms.Add("@CustomerID", System.DBNull.Value);
                }
                else
                {
                    prms.Add("@CustomerID", strCustomerFirmID);
                }

                if (!String.IsNullOrEmpty(edSupplyPeriod.Text))
                {
                    prms.Add("@SupplyPeriod", System.DateTime.Parse(edSupplyPeriod.Text));
                }
                else
                {
                    prms.Add("@SupplyPeriod", System.DBNull.Value);
                }

		        // Выполним запрос
		        string sql = @"UPDATE consLot" + UserControls.UserControlBase.getSupplierAppendix + @"Table
	                                    SET Subject = @Subject,
			                                    LotNumber = @LotNumber,
			                                    StartPrice = @StartPrice,
			                                    EndPrice = @EndPrice,
			                                    SupplyPlace = @SupplyPlace,
			                                    SupplyPeriod = @SupplyPeriod,
                                                OrganizerID = COALESCE(@OrganizerID, OrganizerID),
                                                CustomerID = COALESCE(@CustomerID, CustomerID),
                                                OKPD = @OKPD
	                                    WHERE ID = @ID";
		        // COALESCE keeps the stored firm when the parameter is NULL. For example, editing
		        // without using a picker leaves OrganizerID and CustomerID unchanged.
		        // SupplyPeriod, by contrast, is set to NULL when the date is empty.
		        query.ql.ExecuteNonQuery(sql, prms);
                // Обновим данные о лоте в представлении
                
                lotRow["PurchaseID"] = PurchaseID;
                // These copies run only after the UPDATE succeeded, so the view matches what was
                // written.
                lotRow["Subject"] = mmSubject.Text;                
                lotRow["LotNumber"] = edLotNumber.Text;
                lotRow["StartPrice"] = edStartPrice.Text;
                lotRow["EndPrice"] = edEndPrice.Text;
                lotRow["SupplyPlace"] = edSupplyPlace.Text;
                lotRow["OrganizerName"] = edbtnNameOrganizer.Text;
                lotRow["CustomerName"] = edbtnNameCustomer.Text;
                lotRow["OKPD"] = teOKPD.Text;

                // An empty date clears the row's SupplyPeriod, as the update above clears it.
                if (!String.IsNullOrEmpty(edSupplyPeriod.Text))
                {
                    lotRow["SupplyPeriod"] = System.DateTime.Parse(edSupplyPeriod.Text);
                }
                else
                {
                    lotRow["SupplyPeriod"] = System.DBNull.Value;
                }
	        }
	        catch (System.Exception e)
	        {
		        MessageBox.Show(e.Message);
	        }
        }

        private void acInitData()
        {
            // Only edit mode loads the row into the fields. Add mode starts with empty editors.
            switch (action)
            {
                case (int)actions.add:
                        this.Text += " - Добавление";
                break;
                case (int)actions.edit:
                        this.Text += " - Редактирование";
                        selectExecute();
                break;
            }
            // LotID is read for every action but is used only by updateExecute.
            LotID = lotRow["ID"].ToString();
            // The prefills run after selectExecute, so they replace the start price or place
            // loaded from the row.
            if (sumStart != "")
            {
                edStartPrice.Text = sumStart;
            }
            if (place != "")
            {
                edSupplyPlace.Text = place;
            }
        }
    
        private void acSaveLot()
        {
            // Converts the enum to a number to compare it with the int action. Every action other
            // than add is saved as an update.
            if (action == Convert.ToInt64(actions.add))
            {
                insertExecute();
            }
            else
            {
                updateExecute();
            }
        }
    }
}
