/*
 * Runs a start-up wizard on a DevExpress form whose tab pages are stepped through by index in
 * wizardStep, with tab headers hidden so only the Next and Back buttons move between pages.
 * btnNext_Click writes each page's choices into the shared db_begin_data object before advancing,
 * loads lookup lists from the local database after the role page, and on the last step saves and
 * closes. btnPrev_Click walks back, mirroring the page that suppliers skip going forward. A
 * database import can also end the wizard. Closing without a save normally warns first and, if the
 * user insists, marks the data cancelled and resets shared UserControlBase state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Класс реализации формы мастер начала работы с разделами консалтинга и аукцинов
    /// </summary>
    public partial class formStartWorkWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Завершение мастера
        /// </summary>
        private int wEndStep = 7;
        /// <summary>
        /// Первый шаг мастера
        /// </summary>
        private const int wFirstStep = 0;
        /// <summary>
        /// Экземпляр соединения с локальной БД
        /// </summary>
        private Query query;
        /// <summary>
        /// Holds every answer the wizard collects, plus the isSave and isCanceled flags that
        /// FormClosing reads; it is created in the Load handler, so handlers that can fire earlier
        /// must check it for null.
        /// </summary>
        public wizard_data db_begin_data;
        private ErrorProvider errorProvider;
        /// <summary>
        /// Set by the import in btnImportDB_Click: -1 after a successful import marks the data as
        /// saved, 1 after a failed one shows a retry message, and 2 makes FormClosing skip its
        /// warning prompt.
        /// </summary>
        public int error_code;
        /// <summary>
        /// A fresh GUID string is assigned on every Load.
        /// </summary>
        private string OrgID;
        /// <summary>
        /// Document step rows with UserType 2 whose StepID is null or 19, each with any template ID
        /// joined from consTemplatePurchaseStepsTable; filled in acInitData.
        /// </summary>
        private DataTable dtTempOnDoc;
        /// <summary>
        /// Тип исполнения
        /// </summary>
        private formStartWorkWizard.BtnCheck btnCheck = BtnCheck.supplier;
        /// <summary>
        /// Вид ссылки в мастере.
        /// </summary>
        private enum BtnCheck
        {
            /// <summary>
            /// The explicit values put supplier at 1 and customer at 0; supplier is also the
            /// initial value of btnCheck.
            /// </summary>
            supplier = 1,
            customer = 0
        }
        /// <summary>
        /// Список идентификаторов шаблонов
        /// </summary>
        Dictionary<int, string> templatesID = new Dictionary<int, string>() { { 8, "" }, { 5, "" } };
        /// <summary>
        /// Lookup tables for the level, role and type editors, queried again each time acInitData
        /// runs.
        /// </summary>
        DataTable dtLevel, dtType, dtRole;// двнные для localDB

        /// <summary>
        /// Текущий шаг мастера
        /// </summary>
        int wizardStep;


        /// <summary>
        /// Конструктор формы <see cref="formStartWorkWizard"/>
        /// </summary>
        /// <param name="query">Класс соединения с БД</param>
        public formStartWorkWizard(Query query)
        {
            this.query = query;
            errorProvider = new ErrorProvider();

            InitializeComponent();

            //убираем табик-страницы
            tcWizard.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Close goes through formStartWorkWizard_FormClosing, so an unsaved wizard still asks
        /// before it shuts.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Зполнение таблиц
        /// </summary>
        private void acInitData()
        {
            // The form is disabled while the loop pumps window messages until
            // QueryLocal.db_checked turns true, so it keeps repainting but takes no input; while
            // that flag stays false, this method does not return.
            this.Enabled = false;
            while (!QueryLocal.db_checked)
            {
                Application.DoEvents();
            }
            this.Enabled = true;
          
            //уровень роли
            try
            {
                // Each lookup has its own try with an empty catch, so a failed query, or an empty
                // table where Rows[0] throws, leaves that one editor without a default while the
                // others still load.
                dtLevel = query.ql.ExecuteQuery("SELECT * FROM consOrganizationLevelTable");
                dtLevel.PrimaryKey = new DataColumn[] { dtLevel.Columns["ID"] };
                // The editor stores the ID column as its value and shows the Name column.
                luLevel.Properties.ValueMember = "ID";
                luLevel.Properties.DisplayMember = "Name";
                luLevel.Properties.DataSource = dtLevel;

                // Preselects the first row, so the editor does not start blank when the table has
                // rows.
                luLevel.EditValue = dtLevel.Rows[0]["ID"];
            }
            catch { }

            // файлы и шаблоны на странице
            try
            {
                // The LEFT JOIN keeps document steps that have no template, with TemplateID null
                // for them.
                dtTempOnDoc = query.ql.ExecuteQuery(@"SELECT tps.TemplateID, sdt.* FROM consStepDocsTable sdt
                                                        LEFT JOIN consTemplatePurchaseStepsTable tps ON sdt.ID=tps.DocStepID
                                                        WHERE sdt.UserType=2 AND (sdt.StepID is NULL OR sdt.StepID=19)");
            }
            catch { }

            //роли организаций заказчиков
            try
            {
                dtRole = query.ql.ExecuteQuery("SELECT * FROM consOrganizationRoleTable");
                dtRole.PrimaryKey = new DataColumn[] { dtRole.Columns["ID"] };
                luRole.Properties.ValueMember = "ID";
                luRole.Properties.DisplayMember = "Name";
                luRole.Properties.DataSource = dtRole;

                luRole.EditValue = dtRole.Rows[0]["ID"];
            }
            catch { }

            //типы организаций
            try
            {
                dtType = query.ql.ExecuteQuery("SELECT * FROM consOrganizationTypeTable");
                dtType.PrimaryKey = new DataColumn[] { dtType.Columns["ID"] };
                luType.Properties.ValueMember = "ID";
                luType.Properties.DisplayMember = "Name";
                luType.Properties.DataSource = dtType;

                luType.EditValue = dtType.Rows[0]["ID"];
            }
            catch { }
        }

        /// <summary>
        /// Событие загрузки формы
        /// </summary>
        private void formStartWorkWizard_Load(object sender, EventArgs e)
        {
            // Must be created before btnEnabled runs, because btnEnabled reads its dtAttachment
            // table.
            db_begin_data = new wizard_data();

            btnEnabled();

            // At step 0 this disables Back and labels Next.
            visibleNavButton();

            OrgID = Guid.NewGuid().ToString();
        }

        private void btnImportDB_Click(object sender, EventArgs e)
        {
            dataBase db = new dataBase();

            // The form is hidden while the import runs and shown again only if the import fails.
            this.Visible = false;

            // A true result closes the wizard, but only error_code -1 marks the data saved; any
            // other code leaves isSave false, so the closing handler may still prompt.
            if (db.import(true, out error_code))
            {
                if (error_code == -1)
                {
                    db_begin_data.isSave = true; // если импорт произошел успешно - отмечаем isSave
                }
                this.Close();
                return;
            }
            else
            {
                if (error_code == 1)
                {
                    MessageBox.Show("Импорт не удался. Повторите попытку.");
                }
                this.Visible = true;
            }

            // Reached only when the import fails, since success returns above.
            UserControlBase.isLoad = false;
        }

        private void teSizeLargedeal_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancels any change whose text contains a minus sign, so a value such as -5 is never
            // accepted.
            if (e.NewValue.ToString().Contains("-"))
            {
                e.Cancel = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formStartWorkWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only unsaved closes are intercepted; after a save or an import with error_code -1
            // the form closes without a prompt.
            if (!db_begin_data.isSave)
            {
                // error_code 2 skips the question; otherwise choosing OK on the warning cancels
                // the close and keeps the wizard open.
                if (error_code != 2 && MessageBox.Show("Перед началом работы с модулем 'Консалтинга' настоятельно рекомендуеться заполнить все необходимые данные\nДля того что бы продолжить работу с мастером нажмите 'ОК', для выхода из мастера без сохранения данных нажмите 'Отмена'", 
"Предупреждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }

                // From here the close goes ahead: the data is flagged cancelled and
                // deleteTemplateOnClose runs.
                db_begin_data.isCanceled = true;
                deleteTemplateOnClose();

                // If no shared UserControlBase exists yet, one is created and refresh_navbar(true)
                // is called on it before isLoad is cleared.
                if (UserControlBase.ucb == null)
                {
                    UserControlBase.ucb = new UserControlBase();
                    UserControlBase.ucb.refresh_navbar(true);
                }

                UserControlBase.isLoad = false;
            }
        }

        /// <summary>
        /// Сделать видимым навигационные кнопки
        /// </summary>
        private void visibleNavButton()
        {
            // Checks run in order: step 0 disables Back, wEndStep (7) relabels Next as the save
            // button without changing enabled states, step 10 hides Back, and every other step
            // enables both buttons.
            if (wizardStep == wFirstStep)
            {
                btnPrev.Enabled = false;
                btnNext.Text = "&Далее >";
            }
            else if (wizardStep == wEndStep)
            {
                btnNext.Text = "Сохранить";
            }
            else if (wizardStep == 10)
            {
                btnNext.Enabled = true;
                btnNext.Text = "&Далее >";
                btnPrev.Visible = false;
            }
            else
            {
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
                btnNext.Text = "&Далее >";
            }
        }

        /// <summary>
        /// отобразить поля пользователя.
        /// </summary>
        private void showFieldEdit()
        {
            // роль пользователя определяется из проверки нажата на квадрат поставщика или заказчика
            if(db_begin_data.role == wizard_data.org_role.customer)
            {
                // Customers see the role, level and type lookups and the KPP and OGRN fields, but
                // not the SMP option.
                this.lblRole.Visible = true;
                this.luRole.Visible = true;
                this.lblSMP.Visible = false;
                this.cbeSMP.Visible = false;


                this.luLevel.Visible = true;
                this.luType.Visible = true;
                this.lblOrganizationType.Visible = true;
                this.req_OrganizationType.Visible = true;
                this.lblCustomerType.Visible = true;
                this.req_CustomerType.Visible = true;
                this.lblKPP.Visible = true;
                this.lblNeedKPP.Visible = true;
                this.teKPP.Visible = true;
                this.lblOGRN.Visible = true;
                this.lblNeedOGRN.Visible = true;
                this.teOGRN.Visible = true;
                return;
            }
            // поставщик для юр. лица видны дополнительные поля. Тип организации по умолчанию учреждение
            this.lblSMP.Visible = true;
            this.cbeSMP.Visible = true;
            this.lblRole.Visible = false;
            this.luRole.Visible = false;
            this.luRole.Visible = false;
            this.luLevel.Visible = false;
            this.luType.Visible = false;
            this.lblOrganizationType.Visible = false;
            this.req_OrganizationType.Visible = false;
            this.lblCustomerType.Visible = false;
            this.req_CustomerType.Visible = false;
            // Suppliers never see the customer fields; a physical-person supplier also loses the
            // KPP and OGRN fields, while any other form shows them.
            if (db_begin_data.form == wizard_data.org_form.phisical)
            {
                //редактируем необходимые поля
                this.lblKPP.Visible = false;
                this.lblNeedKPP.Visible = false;
                this.teKPP.Visible = false;
                this.lblOGRN.Visible = false;
                this.lblNeedOGRN.Visible = false;
                this.teOGRN.Visible = false;
                return;
            }
            this.lblKPP.Visible = true;
            this.lblNeedKPP.Visible = true;
            this.teKPP.Visible = true;
            this.lblOGRN.Visible = true;
            this.lblNeedOGRN.Visible = true;
            this.teOGRN.Visible = true;
        }

        /// <summary>
        /// Активировал картинку заказчика.
        /// </summary>
        private void peCustomer_Click(object sender, EventArgs e)
        {
            // In ilButton, images 0 and 1 are the customer picture idle and highlighted, 2 and 3
            // the supplier picture idle and highlighted; a click keeps the chosen picture
            // highlighted and sets the other to idle.
            btnCheck = BtnCheck.customer;

            panelSupplierType.Visible = false;
            peCustomer.Image = this.ilButton.Images[1];
            peSupplier.Image = this.ilButton.Images[2];
        }

        /// <summary>
        /// Вход в область картинки заказчика.
        /// </summary>
        private void peCustomer_MouseEnter(object sender, EventArgs e)
        {
            // Hover highlighting applies only to the picture that is not chosen, so leaving the
            // chosen one does not reset its image.
            if (btnCheck != BtnCheck.customer)
            {
                peCustomer.Image = ilButton.Images[1];
            }
        }

        /// <summary>
        /// Выход из области картинки заказчика.
        /// </summary>
        private void peCustomer_MouseLeave(object sender, EventArgs e)
        {
            if (btnCheck != BtnCheck.customer)
            {
                peCustomer.Image = ilButton.Images[0];
            }
        }

        /// <summary>
        /// Активировал картинку поставщика.
        /// </summary>
        private void peSupplier_Click(object sender, EventArgs e)
        {
            btnCheck = BtnCheck.supplier;

            panelSupplierType.Visible = true;

            peSupplier.Image = ilButton.Images[3];
            peCustomer.Image = ilButton.Images[0];
        }

        /// <summary>
        /// Вход в область картинки поставщика.
        /// </summary>
        private void peSupplier_MouseEnter(object sender, EventArgs e)
        {
            // Same hover rule for the supplier picture, switching between images 2 and 3.
            if (btnCheck != BtnCheck.supplier)
            {
                peSupplier.Image = ilButton.Images[3];
            }
        }

        /// <summary>
        /// Выход из области картинки поставщика.
        /// </summary>
        private void peSupplier_MouseLeave(object sender, EventArgs e)
        {
            if (btnCheck != BtnCheck.supplier)
            {
                peSupplier.Image = ilButton.Images[2];
            }
        }

        /// <summary>
        /// Метод реализует обработку нажатия на кнопку далее
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Set only after the final step has closed the form, so the tab is not advanced past
            // the last page.
            Boolean isFinally = false;  
            // Each case records the current page's input; steps with no case, such as 0, 3 and 4,
            // just advance. After the switch, wizardStep is incremented and that tab page is
            // shown.
            switch (wizardStep)
            {
                case 1:
                    {
                        // роль пользователя и форма

                        if(btnCheck == BtnCheck.supplier)
                        {
                            // The supplier's legal form comes from the physical-person radio
                            // button; anything else counts as a legal entity.
                            db_begin_data.role = wizard_data.org_role.supplier;
                            // поставщик физ. и юр. лицо.
                            if (rbPhisical.Checked)
                            {
                                db_begin_data.form = wizard_data.org_form.phisical;
                            }
                            else
                            {
                                db_begin_data.form = wizard_data.org_form.uridich;
                            }
                        }
                        else
                        {
                            // заказчик
                            db_begin_data.role = wizard_data.org_role.customer;
                        }

                        // Runs on every pass through step 1, so going back and changing the role
                        // queries the lookups again and reapplies field visibility.
                        acInitData();
                        showFieldEdit();
                        
                        break;
                    }
                case 2:
                    {
                        //уровень роли организации
                        switch (luRole.EditValue == null ? 0 : int.Parse(luRole.EditValue.ToString()))
                        {
                            // A null role value maps to 0, which matches no case, so role_level
                            // keeps its earlier value; role ID 3, for example, gives autorized.
                            case 1:
                                {
                                    db_begin_data.role_level = wizard_data.org_role_level.customer;
                                    break;
                                }
                            case 2:
                                {
                                    db_begin_data.role_level = wizard_data.org_role_level.special;
                                    break;
                                }
                            case 3:
                                {
                                    db_begin_data.role_level = wizard_data.org_role_level.autorized;
                                    break;
                                }
                        }
                        break;
                    }
                case 5:
                {
                    // Suppliers jump from 5 to 6 here and the common increment below takes them to
                    // 7, so they skip page 6; customers go from 5 to 6 and run fillData on the
                    // next click.
                    if(db_begin_data.role == wizard_data.org_role.supplier)
                    {
                        wizardStep = 6;
                        fillData();
                    }
                    break;
                }
                case 6:
                {
                    fillData();
                    break;
                }
                case 7: //финал
                    {
                        // Both buttons are disabled during the save, so a second click cannot
                        // start another one.
                        btnNext.Enabled = false;
                        btnPrev.Enabled = false;

                        // A failed save keeps the wizard open on this step, so it can be saved
                        // again.
                        if (!save_begin_data())
                        {
                            MessageBox.Show("Сохранение не удалось. Повторите попытку.");
                            btnNext.Enabled = true;
                            btnPrev.Enabled = true;
                            return;
                        }
                        // Setting isSave before Close lets FormClosing pass without the warning.
                        db_begin_data.isSave = true;

                        this.Close();
                        isFinally = true;
                    }
                    break;
            }
            if (!isFinally)
            {
                // Example: Next on step 3 sets wizardStep to 4 and shows TabPages[4].
                tcWizard.SelectedTabPage = tcWizard.TabPages[++wizardStep];
                visibleNavButton();
            }
        }
        private void btnPrev_Click(object sender, EventArgs e)
        {
            switch (wizardStep)
            {
                // Выбор роли
                case 2: break;
                case 7:
                    {
                        // Mirrors the forward skip: a supplier on step 7 is set to 6, so the
                        // decrement below returns to page 5, not 6.
                        if (db_begin_data.role == wizard_data.org_role.supplier)
                        {
                            wizardStep = 6;
                        }
                        break;
                    }
            }
            tcWizard.SelectedTabPage = tcWizard.TabPages[--wizardStep];
            visibleNavButton();
        }

        /// <summary>
        /// Смена редактируемых объектов в зависимости от роли организации.
        /// </summary>
        private void cbLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Returns until Load has created db_begin_data, so value changes made before then do
            // nothing.
            if (db_begin_data == null)
            {
                return;
            }
            // Reads the role editor, not the level one: role 2 hides the type and level fields,
            // roles 1 and 3 show them, and any other value leaves them as they are.
            switch (int.Parse(luRole.EditValue.ToString()))
            {
                //заказчик
                case 1:
                    this.luType.Visible = true;
                    this.luLevel.Visible = true;
                    this.lblOrganizationType.Visible = true;
                    this.req_OrganizationType.Visible = true;
                    this.lblCustomerType.Visible = true;
                    this.req_CustomerType.Visible = true;
                    break;
                //поставщик спецоператор
                case 2:
                    this.luType.Visible = false;
                    this.luLevel.Visible = false;
                    this.lblOrganizationType.Visible = false;
                    this.req_OrganizationType.Visible = false;
                    this.lblCustomerType.Visible = false;
                    this.req_CustomerType.Visible = false;
                    break;
                //поставщик уполномоченный
                case 3:
                    this.luType.Visible = true;
                    this.luLevel.Visible = true;
                    this.lblOrganizationType.Visible = true;
                    this.req_OrganizationType.Visible = true;
                    this.lblCustomerType.Visible = true;
                    this.req_CustomerType.Visible = true;
                    break;
            }
            
        }

        #region формирование файлов и шаблонов

        /// <summary>
        /// Активировать кнопки добавления, редактирования и удаления шаблонов.
        /// </summary>
        private void btnEnabled()
        {
            // For each attachment index from 4 to 6, Add is enabled only while dtAttachment has no
            // current row with that UID, and Edit and Delete only while it has one. The buttons
            // must sit directly on tp_1_5, because Find does not search nested controls and [0]
            // needs a match.
            for (int n = 4; n <= 6; n++)
            {
                bool isNew = true;
                if (db_begin_data.dtAttachment.Select("[UID]=" + n.ToString()).Length > 0)
                {
                    isNew = false;
                }
                (tp_1_5.Controls.Find("btnAddAttach" + n.ToString(), false)[0] as SimpleButton).Enabled = isNew;
                (tp_1_5.Controls.Find("btnEdit" + n.ToString(), false)[0] as SimpleButton).Enabled = !isNew;
                (tp_1_5.Controls.Find("btnDelete" + n.ToString(), false)[0] as SimpleButton).Enabled = !isNew; 
            }
        }

        /// <summary>
        /// Добавить шаблон с диска.
        /// </summary>
        private void btnAddAttach1_Click(object sender, EventArgs e)
        {
            // The index is the last character of the button name, so btnAddAttach5 gives 5; this
            // picks the matching teFileName box and works only for single-digit suffixes.
            int index = int.Parse((sender as SimpleButton).Name.Substring((sender as SimpleButton).Name.Length - 1, 1));
            // The dialog is owned by the application's main form.
            if (openAttachFileDialog.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
            {
                // The row holds the index and the chosen path; the button refresh that follows
                // disables Add for that index, so each index takes one file this way.
                db_begin_data.dtAttachment.Rows.Add(index, openAttachFileDialog.FileName);
                tp_1_5.Controls.Find("teFileName" + index.ToString(), false)[0].Text = openAttachFileDialog.FileName;
                btnEnabled();
            }
        }

        /// <summary>
        /// Удалить шаблон из таблицы.
        /// </summary>
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            // Same last-character index as in the add handler, e.g. btnDelete6 gives 6.
            int index = int.Parse((sender as SimpleButton).Name.Substring((sender as SimpleButton).Name.Length - 1, 1));
            // Rows.Find searches by the table's primary key, so dtAttachment needs one on the
            // index column for this lookup.
            DataRow dr = db_begin_data.dtAttachment.Rows.Find(index);
            // Delete removes a newly added row or marks a loaded one as deleted; either way the
            // Select in btnEnabled no longer finds it, so Add is enabled again for this index.
            dr.Delete();
            tp_1_5.Controls.Find("teFileName" + index.ToString(), false)[0].Text = "";
            btnEnabled();
        }
        #endregion
    }
}
