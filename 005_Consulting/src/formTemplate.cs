/*
 * Shows a dialog that lists templates in a grid grouped by package name and hands the chosen one
 * back to the caller through public fields. Each constructor stores its context, builds the
 * controls, disables OK and fills the grid through one of the acInitData overloads or
 * acInitDataByStep, which pick a GetTemplates query. Clicking the grid enables OK only when a
 * template row, not a group header, is selected. OK or a double-click sets Result, templateID and
 * templateName before closing. Cancel closes with those fields untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

using Consulting.Sync;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Форма выбора шаблонов.
    /// </summary>
    public partial class formTemplate : XtraForm
    {
        #region Объявление переменных класса

        private Query query;                    /// поля запроса содержащие поля рабочей области
        private string DocumentID;              /// ID документа
        private Int32 DocStepType;              /// тип документа
        /// Переменная для хранения признака режима работы.
        /// Если 1, выводятся шаблоны сотрудников
        private Int32 EmployeeMode;             /// режим работы
        /// <summary>
        /// Stays null unless a constructor supplies it; fillTemplate(Int32?) sends null as -1.
        /// </summary>
        private Int32? qualifierID = null;      /// переменная для хранения id классификатора документа
        /// <summary>
        /// Set only by the step constructors and read only by acInitDataByStep.
        /// </summary>
        private Int32? stepID;                  /// переменная для хранения id маршрутного этапа
        private templateTypes templateType;     /// переменная для хранения типа шаблона

        /// <summary>
        /// Remains false unless acTemplateSelect runs, so a caller reading it after the form closes
        /// can tell OK or double-click from Cancel or closing the window.
        /// </summary>
        public Boolean Result;                  
        public String templateID;
        public String templateName;

        #endregion
        
        #region Методы класса

        // Заправщик DataTable выбранными типами шаблонов
        public DataTable fillTemplate()
        {
            // Queries by the current user's object type and user type without any qualifier or
            // step filter.
            GetTemplates template = new GetTemplates(UserControlBase.getUserObjectType);
            template.UserType = (int)UserControlBase.userType;
            

            DataTable dt = template.getTempateList();
            // Unlike the organization and employee lists, this table also passes through
            // getUserNames and then getQualifier, and the final table is returned.
            dt = GetTemplates.getUserNames(dt);
            dt = GetTemplates.getQualifier(dt);
            return dt;
        }

        // Заправщик DataTable с шаблонами контрагентов
        private DataTable fillOrganizationTemplate()
        {
            // Organization templates get no user type, qualifier or step filter and skip both
            // enrichment helpers.
            GetTemplates template = new GetTemplates(ObjectType.Organization);

            DataTable dt = template.getTempateList();

            return dt;
        }

        // Заправщик DataTable с шаблонами АЧС
        public DataTable fillEmployeeTemplate()
        {
            GetTemplates template = new GetTemplates(ObjectType.Resource);

            DataTable dt = template.getTempateList();

            return dt;
        }

        // Заправщик DataTable с шаблонами в соответствии с классификатором
        public DataTable fillTemplate(Int32? stepID)
        {
            // The parameter hides the stepID field, though acInitDataByStep passes that field in.
            // Unlike fillTemplate(), UserType is not set here.
            GetTemplates template = new GetTemplates(UserControlBase.getUserObjectType);

            // A missing qualifier or step is sent as -1. For example, stepID null and qualifierID
            // null give QualifierID -1 and stepID -1.
            template.QualifierID = qualifierID.HasValue ? qualifierID.Value : -1;
            template.stepID = stepID.HasValue ? stepID.Value : -1;
            template.DocType = DocStepType;

            DataTable dt = template.getTempateList();
            dt = GetTemplates.getUserNames(dt);
            dt = GetTemplates.getQualifier(dt);
            return dt;
        }

        #endregion
        
        #region Конструкторы класса

        /// <summary>
        /// The fields must be set before acInitData runs. InitializeComponent must run before
        /// btnTemplateSelect is touched, because it creates the button.
        /// </summary>
        public formTemplate(Query query, String DocumentID, Int32 qualifierID)
        {
            this.query = query;
            this.DocumentID = DocumentID;

            this.qualifierID = qualifierID;
            InitializeComponent();
            btnTemplateSelect.Enabled = false;
            // Uses the constructor argument directly, so the list is filtered by qualifier and
            // user type but not by step.
            acInitData(qualifierID);
        }

        /// <summary>
        /// Создает объект клас. Применяется в классе документа
        /// </summary>
        public formTemplate(Query query)
        {
            this.query = query;
            InitializeComponent();
            btnTemplateSelect.Enabled = false;
            acInitData();
        }

        /// <summary>
        /// A supplier type loads organization templates. Any other value falls back to the plain
        /// list.
        /// </summary>
        public formTemplate(Query query, templateTypes templateType)
        {
            this.query = query;
            this.templateType = templateType;
            InitializeComponent();
            btnTemplateSelect.Enabled = false;
            acInitData(templateType);
        }

        /// <summary>
        /// Создает объект клас. Применяется в классе документа
        /// </summary>
        public formTemplate(Query query, Int32 mode, int mtrue)
        {
            this.query = query;
            InitializeComponent();
            btnTemplateSelect.Enabled = false;
            // Only a mode of 1 makes acInitData load employee templates. Every other value,
            // including the default 0 left by the other constructors, gives the standard list.
            EmployeeMode = mode;
            acInitData();
        }

        /// <summary>
        /// Создает объект клас. Применяется в классе Step
        /// </summary>
        public formTemplate(Query query, Int32 stepID)
        {
            this.query = query;
            this.stepID = stepID;
            // Sends DocType -1 to the step query, because no document type is known here.
            this.DocStepType = -1;
            InitializeComponent();
            btnTemplateSelect.Enabled = false;
            acInitDataByStep();
        }

        /// <summary>
        /// Создает объект клас. Применяется в классе Step
        /// </summary>
        public formTemplate(Query query, Int32? stepID, string DocStepType, Int32 qualifierID)
        {
            this.query = query;
            this.stepID = stepID;
            this.qualifierID = qualifierID;
            // Convert.ToInt32 turns a null string into 0 and throws FormatException for
            // non-numeric text.
            this.DocStepType = Convert.ToInt32(DocStepType);
            InitializeComponent();
            btnTemplateSelect.Enabled = false;
            acInitDataByStep();
        }

        /// <summary>
        /// Создает объект клас. Применяется в классе Step
        /// </summary>
        public formTemplate(Query query, Int32? stepID, string DocStepType)
        {
            this.query = query;
            this.stepID = stepID;
            this.DocStepType = Convert.ToInt32(DocStepType);
            InitializeComponent();
            btnTemplateSelect.Enabled = false;
            acInitDataByStep();
        }


        #endregion
        
        #region Обработка событий элементов

        private void btnTemplateSelect_Click(object sender, EventArgs e)
        {
            acTemplateSelect();
        }

        private void btnTemplateCancel_Click(object sender, EventArgs e)
        {
            acTemplateCancel();
        }

        private void gvGroupTemplate_DoubleClick(object sender, EventArgs e)
        {
            DataRow selectedRow = gvGroupTemplate.GetFocusedDataRow();
            if (selectedRow != null)
            {
                // A negative row handle marks a group row, so double-clicking a package header
                // selects nothing.
                if (Convert.ToInt32(gvGroupTemplate.GetSelectedRows()[0]) < 0) return;

                acTemplateSelect();
            }
        }

        private void gridTemplate_Click(object sender, EventArgs e)
        {

            /// Если есть выбранный шаблон
            /// (т.е. выбран)
            String templateID = getSelectedTemplateID();

            Boolean isSelected = false;

            // Enables OK if the focused view yields a template ID, or if its first selected row
            // handle is zero or greater, meaning a data row rather than a group header.
            if (gvGroupTemplate.IsFocusedView && templateID != "")
            {
                isSelected = true;
            }
            else
                if (gvGroupTemplate.IsFocusedView)
                {
                    int[] selectedRows = gvGroupTemplate.GetSelectedRows();

                    /// Если первая строка была не шаблонами, а группой
                    if (selectedRows.Length != 0 && Convert.ToInt32(gvGroupTemplate.GetSelectedRows()[0]) >= 0)
                    {
                        isSelected = true;
                    }
                }

            // Disabled first so that a click on a group row or empty space turns OK off again
            // after an earlier valid selection.
            btnTemplateSelect.Enabled = false;

            if (isSelected == true)
            {
                btnTemplateSelect.Enabled = true;
            }
        }
        
        #endregion
        
        #region Методы класса

        /// <summary>
        /// Простая инициализация
        /// </summary>
        private void acInitData()
        {
            // EmployeeMode decides between employee templates and the standard list.
            gridTemplate.DataSource = EmployeeMode == 1 ? fillEmployeeTemplate(): fillTemplate();
        }

        /// <summary>
        /// Инициализация по шагу классификации
        /// </summary>
        private void acInitData(Int32 qualifierID)
        {
            // Does the same as fillTemplate() but also filters by qualifier, then binds the result
            // directly.
            GetTemplates template = new GetTemplates(UserControlBase.getUserObjectType);
            template.QualifierID = qualifierID;
            template.UserType = (int)UserControlBase.userType;

            DataTable dt = template.getTempateList();
            dt = GetTemplates.getUserNames(dt);
            dt = GetTemplates.getQualifier(dt);
            gridTemplate.DataSource = dt;
        }

        /// <summary>
        /// Инициализация по типу шаблона
        /// </summary>
        /// <param name="templateType"></param>
        private void acInitData(templateTypes templateType)
        {
            switch (templateType)
            {
                case templateTypes.supplier:
                    gridTemplate.DataSource = fillOrganizationTemplate();
                    break;
                default:
                    acInitData();
                    break;
            }
        }

        /// <summary>
        /// Инициализация по классификационному шагу (документу процесса)
        /// </summary>
        private void acInitDataByStep()
        {
            gridTemplate.DataSource = fillTemplate(stepID);
        }

        /// <summary>
        /// Закрутить форму осуществления действия выбора шаблона
        /// </summary>
        private void acTemplateSelect()
        {
            // Result is set first, then the ID and name are read from the current selection. The
            // form is closed last, so the caller sees all three values once the dialog returns.
            Result = true;
            templateID = getSelectedTemplateID();
            templateName = getSelectedTemplateName();

            this.Close();
        }

        /// <summary>
        /// Закрутить форму без осуществления действия выбора шаблона
        /// </summary>
        private void acTemplateCancel()
        {
            // Leaves Result, templateID and templateName at their current values.
            this.Close();
        }

        /// <summary>
        /// Получить идентификатор выбранного шаблона
        /// </summary>
        /// <returns></returns>
        private String getSelectedTemplateID()
        {
            int[] selectedRows = gvGroupTemplate.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                // A negative handle is a group row, so an empty string is returned rather than
                // reading a data row.
                if (Convert.ToInt32(gvGroupTemplate.GetSelectedRows()[0]) < 0) return "";
                    
                /// Получаем данные по выбранной строке
                DataRow selectedRow = gvGroupTemplate.GetDataRow(gvGroupTemplate.GetSelectedRows()[0]);

                // Reads the ID column of the first selected row as a string.
                return selectedRow["ID"].ToString();
            }
            
            return "";
        }
        private String getSelectedTemplateName()
        {
            int[] selectedRows = gvGroupTemplate.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                // There is no handle check here. A null row, as for a group row, is caught below
                // instead.
                DataRow selectedRow = gvGroupTemplate.GetDataRow(gvGroupTemplate.GetSelectedRows()[0]);
               
                if (selectedRow == null) return "";

                // Returns the TemplateName column, the same field shown in the first grid column.
                return selectedRow["TemplateName"].ToString();
            }
            return "";

        }
        #endregion
    }
}
