/*
 * A modal dialog that lists the fields a purchase project needs before saving and marks each one
 * as filled or missing. Call initPurchaseSave before showing it: it picks the field keys and their
 * captions, keeps the caller's parameter list and fills the grid through showReqField. The Save
 * handler writes "@IsDraft" into that same SortedList, so the caller reads the draft flag from its
 * own object after the dialog closes. Both ShowDialog overloads return OK or Cancel from the isOk
 * flag, not from the form's own DialogResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using Consulting.UserControls;

namespace Consulting
{

    public class formRequirementFields : XtraForm
    {
        #region // Fields //
        private Query query;
        private SortedList filledField;
        /// <summary>
        /// Set by showReqField when any required value is empty. btnSave_Click reads it to decide
        /// whether to offer draft saving.
        /// </summary>
        private bool needFields = false;
        /// <summary>
        /// Only btnSave_Click sets this to true, so closing the form any other way yields Cancel.
        /// </summary>
        private bool isOk = false;
        /// <summary>
        /// Parallel to fieldsName: index i in one list matches index i in the other.
        /// </summary>
        private List<string> fields;
        private List<string> fieldsName;
        private IContainer components;
        private GridColumn gridColumn6;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn7;
        private ImageList ilFilledStatus;
        private SimpleButton btnCancel;
        private LabelControl labelControl1;
        internal CheckEdit ceIsDraft;
        public SimpleButton btnSave;
        public GridControl gcReq;
        public GridColumn gcGroup;
        public GridColumn gridColumn5;
        public GridView gvReq;
        public PurchaseFields cPurchaseFields = new PurchaseFields();
        public int purchaseTypeID = 1;
        public bool isPurchase = true;
        #endregion

        #region //Code

        public formRequirementFields()
        {
            InitializeComponent();
        }

        public void initPurchaseSave(Query query, SortedList param,int purchaseTypeID)
        {
            this.isPurchase = true;
            this.purchaseTypeID = purchaseTypeID;

            // When "@DateEditTypeID" is "2", the field list for type 0 is used. purchaseTypeID is
            // still stored and later used for the TypeID caption.
            if(param.ContainsKey("@DateEditTypeID") && param["@DateEditTypeID"].ToString() == "2")
            {
                fields = cPurchaseFields.getFieldList(0, true);
                fieldsName = cPurchaseFields.getFielNamedList(0, true);
            }
            else
            {
                fields = cPurchaseFields.getFieldList(purchaseTypeID, true);
                fieldsName = cPurchaseFields.getFielNamedList(purchaseTypeID, true);
            }

            this.query = query;
            // Non-customer users must also fill OfferSummary. It is appended to both lists so they
            // stay aligned.
            if(UserControlBase.userType != userTypes.customer)
            {
                fields.Add("OfferSummary");
                fieldsName.Add("Содержание предложения");
            }
            this.filledField = param;
            showReqField();
            
        }

        public new DialogResult ShowDialog()
        {
            base.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            if(isOk)
                return System.Windows.Forms.DialogResult.OK;
            return System.Windows.Forms.DialogResult.Cancel;
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            base.ShowDialog(owner);
            if(isOk)
                return System.Windows.Forms.DialogResult.OK;
            return System.Windows.Forms.DialogResult.Cancel;
        }

        private void showReqField()
        {
            try
            {
                DataTable table = new DataTable();
                table.Columns.Add("IsFilled");
                table.Columns.Add("Name");
                table.Columns.Add("Value");
                needFields = false;
                for(int i = 0; i < fields.Count;i++)
                {
                    // Every field needs a key in filledField. A missing key gives null here, and
                    // the resulting exception is caught below and shown in a message box, leaving
                    // the grid unbound.
                    if(String.IsNullOrEmpty(filledField["@" + fields[i]].ToString()))
                    {      
                        table.Rows.Add(0, fieldsName[i], "");
                        needFields = true;
                        continue;
                    }
                    // A TypeID of 0 counts as not chosen. Otherwise the shown value is the Name in
                    // row purchaseTypeID of dtPurchaseType.
                    if(fields[i] == "TypeID")
                    {
                        if(Convert.ToInt32(filledField["@" + fields[i]]) == 0)
                            table.Rows.Add(0, fieldsName[i], "");
                        else table.Rows.Add(1, fieldsName[i], formPurchaseProject.dtPurchaseType.Rows[this.purchaseTypeID]["Name"]);
                        continue;
                    }
                    // Any key containing "Date" is parsed with DateTime.Parse and shown as a short
                    // date.
                    if(fields[i].IndexOf("Date") != -1)
                    {
                        table.Rows.Add(1, fieldsName[i], DateTime.Parse(filledField["@" + fields[i]].ToString()).ToShortDateString());
                        continue;
                    }
                    table.Rows.Add(1, fieldsName[i], filledField["@" + fields[i]].ToString());
                }
                // Clone copies only the columns. Rows are imported sorted by IsFilled descending,
                // so filled rows ("1") come before missing ones ("0").
                DataTable ntable = table.Clone();
                foreach (DataRow item in table.Select("", "IsFilled DESC"))
                {
                    ntable.ImportRow(item);
                }
                gcReq.DataSource = ntable;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (isPurchase)
            {
                if (ceIsDraft.Checked)
                {
                    // SortedList.Add throws if "@IsDraft" already exists, so the caller's list
                    // must not contain it.
                    filledField.Add("@IsDraft", 1);
                    isOk = true;
                    Close();
                }
                else
                {
                    if (needFields)
                    {
                        // OK saves the project as a draft. Cancel keeps the dialog open with isOk
                        // still false.
                        DialogResult dr = MessageBox.Show("Для сохранения проекта необходимо заполнить все необходимые поля!\nВы хотите сохранить проект как черновик?", @"Предупреждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (dr == System.Windows.Forms.DialogResult.OK)
                        {
                            filledField.Add("@IsDraft", 1);
                            isOk = true;
                            Close();
                            return;
                        }
                    }
                    else
                    {
                        // Every field is filled, so the project is saved as a non-draft.
                        filledField.Add("@IsDraft", 0);
                        isOk = true;
                        Close();
                    }
                }
            }
            else
            {
                // Сводка регистрации (formCustomerInfo): кнопка доступна, только когда всё заполнено.
                isOk = true;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The IsFilled column uses an image combo that maps the value "0" to image 0 (minus) and
        /// "1" to image 1 (tick). The grid is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formRequirementFields));
            this.gcReq = new GridControl();
            this.gvReq = new GridView();
            this.gridColumn6 = new GridColumn();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            this.ilFilledStatus = new ImageList(this.components);
            this.gridColumn5 = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.gridColumn7 = new GridColumn();
            this.gcGroup = new GridColumn();
            this.ceIsDraft = new CheckEdit();
            this.btnSave = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.gcReq)).BeginInit();
            ((ISupportInitialize)(this.gvReq)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((ISupportInitialize)(this.ceIsDraft.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcReq
            // 
            this.gcReq.Location = new Point(12, 35);
            this.gcReq.MainView = this.gvReq;
            this.gcReq.Name = "gcReq";
            this.gcReq.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemImageComboBox1,
                this.repositoryItemMemoEdit1});
            this.gcReq.Size = new Size(512, 403);
            this.gcReq.TabIndex = 8;
            this.gcReq.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvReq});
            // 
            // gvReq
            // 
            this.gvReq.Columns.AddRange(new GridColumn[] {
                this.gridColumn6,
                this.gridColumn5,
                this.gridColumn7,
                this.gcGroup});
            this.gvReq.GridControl = this.gcReq;
            this.gvReq.Name = "gvReq";
            this.gvReq.OptionsBehavior.Editable = false;
            this.gvReq.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReq.OptionsSelection.UseIndicatorForSelection = false;
            this.gvReq.OptionsView.RowAutoHeight = true;
            this.gvReq.OptionsView.ShowGroupPanel = false;
            this.gvReq.OptionsView.ShowIndicator = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Заполненность";
            this.gridColumn6.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn6.FieldName = "IsFilled";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 31;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", "0", 0),
                new ImageComboBoxItem("", "1", 1)});
            this.repositoryItemImageComboBox1.LargeImages = this.ilFilledStatus;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // ilFilledStatus
            // 
            this.ilFilledStatus.ImageStream = ((ImageListStreamer)(resources.GetObject("ilFilledStatus.ImageStream")));
            this.ilFilledStatus.TransparentColor = Color.Transparent;
            this.ilFilledStatus.Images.SetKeyName(0, "minus-circle.png");
            this.ilFilledStatus.Images.SetKeyName(1, "tick.png");
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Наименование";
            this.gridColumn5.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn5.FieldName = "Name";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 239;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Значение";
            this.gridColumn7.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn7.FieldName = "Value";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 238;
            // 
            // gcGroup
            // 
            this.gcGroup.Caption = "Группа";
            this.gcGroup.FieldName = "Group";
            this.gcGroup.Name = "gcGroup";
            // 
            // ceIsDraft
            // 
            this.ceIsDraft.Location = new Point(13, 445);
            this.ceIsDraft.Name = "ceIsDraft";
            this.ceIsDraft.Properties.Caption = "Сохранить как черновик";
            this.ceIsDraft.Size = new Size(182, 19);
            this.ceIsDraft.TabIndex = 9;
            this.ceIsDraft.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(368, 447);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "ОК";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(449, 447);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(237, 16);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Обязательные данные для заполнения:";
            // 
            // formRequirementFields
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(536, 479);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ceIsDraft);
            this.Controls.Add(this.gcReq);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formRequirementFields";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Сохранение проекта";
            ((ISupportInitialize)(this.gcReq)).EndInit();
            ((ISupportInitialize)(this.gvReq)).EndInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((ISupportInitialize)(this.ceIsDraft.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
