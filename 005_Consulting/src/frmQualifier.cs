/*
 * Dialog for choosing an entry from a hierarchical classifier held in the shared
 * UserControlBase.dtQualifier table. On load, the tree is built from each row's Code and Parent,
 * and the node whose ID equals the preset qualifierID is focused. OK copies the focused node's ID
 * and Name into the public fields, which the caller reads after the dialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using Consulting.UserControls;
using DevExpress.XtraEditors;
using CyraTia.DataBase;

namespace Consulting
{
    public class frmQualifier : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public bool LocalDB = true;
        /// <summary>
        /// The caller sets this before showing the form to preselect a node, and reads it back
        /// after OK; it stays -1 if nothing was chosen.
        /// </summary>
        public int qualifierID = -1;
        public string qualifierName = "";
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.ImageList ilTemplateStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ltcID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcHaveTemplate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraTreeList.TreeList tlQualifier;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

        public frmQualifier()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Hierarchy comes from the Code and Parent columns, while preselection searches the ID
        /// column instead of the key.
        /// </summary>
        private void frmQualifier_Load(object sender, System.EventArgs e)
        {
            tlQualifier.ParentFieldName = "Parent";
            tlQualifier.KeyFieldName = "Code";
            tlQualifier.DataSource = UserControlBase.dtQualifier;
            tlQualifier.SetFocusedNode(tlQualifier.FindNodeByFieldValue("ID", (int.Parse(this.qualifierID.ToString()))));
           
        }
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Requires a focused node; without one the dialog stays open.
            if (tlQualifier.FocusedNode == null)
            {
                // btnOK carries DialogResult.OK, so resetting it to None here stops the form from
                // closing.
                this.DialogResult = DialogResult.None;
                return;
            }
            // Both values are stored before Close, so they are available once ShowDialog returns.
            this.qualifierID = int.Parse(tlQualifier.FocusedNode["ID"].ToString());
            this.qualifierName = tlQualifier.FocusedNode["Name"].ToString();
            this.Close();
        }
       


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// RootValue "__0000" marks rows whose Parent equals it as top-level nodes. The image combo
        /// maps HaveTemplate values "0" and "1" to images 0 and 1 of ilTemplateStatus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQualifier));
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.ilTemplateStatus = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ltcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcHaveTemplate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlQualifier = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlQualifier)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Appearance.Options.UseBackColor = true;
            this.lblBranch.Location = new System.Drawing.Point(12, 12);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 13);
            this.lblBranch.TabIndex = 104;
            this.lblBranch.Text = "Отрасль:";
            // 
            // ilTemplateStatus
            // 
            this.ilTemplateStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTemplateStatus.ImageStream")));
            this.ilTemplateStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTemplateStatus.Images.SetKeyName(0, "minus-circle.png");
            this.ilTemplateStatus.Images.SetKeyName(1, "tick.png");
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(379, 512);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 105;
            this.btnOK.Text = "Ок";
            this.btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(460, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 107;
            this.btnCancel.Text = "Отмена";
            // 
            // ltcID
            // 
            this.ltcID.Caption = "Код";
            this.ltcID.FieldName = "ID";
            this.ltcID.Name = "ltcID";
            this.ltcID.Visible = true;
            this.ltcID.VisibleIndex = 1;
            this.ltcID.Width = 21;
            // 
            // tlcHaveTemplate
            // 
            this.tlcHaveTemplate.Caption = "Наличие шаблона";
            this.tlcHaveTemplate.ColumnEdit = this.repositoryItemImageComboBox1;
            this.tlcHaveTemplate.FieldName = "HaveTemplate";
            this.tlcHaveTemplate.Name = "tlcHaveTemplate";
            this.tlcHaveTemplate.OptionsColumn.AllowEdit = false;
            this.tlcHaveTemplate.OptionsColumn.AllowFocus = false;
            this.tlcHaveTemplate.Visible = true;
            this.tlcHaveTemplate.VisibleIndex = 2;
            this.tlcHaveTemplate.Width = 20;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.ilTemplateStatus;
            // 
            // tlcName
            // 
            this.tlcName.Caption = "Наименование";
            this.tlcName.FieldName = "Name";
            this.tlcName.Name = "tlcName";
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            this.tlcName.Width = 442;
            // 
            // tlQualifier
            // 
            this.tlQualifier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tlQualifier.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.ltcID,
            this.tlcHaveTemplate,
            this.tlcName});
            this.tlQualifier.CustomizationFormBounds = new System.Drawing.Rectangle(436, 659, 208, 172);
            this.tlQualifier.Location = new System.Drawing.Point(12, 31);
            this.tlQualifier.Name = "tlQualifier";
            this.tlQualifier.OptionsBehavior.Editable = false;
            this.tlQualifier.OptionsBehavior.EnableFiltering = true;
            this.tlQualifier.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlQualifier.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.tlQualifier.RootValue = "__0000";
            this.tlQualifier.Size = new System.Drawing.Size(523, 475);
            this.tlQualifier.TabIndex = 103;
            // 
            // frmQualifier
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(547, 544);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.tlQualifier);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQualifier";
            this.Text = "Выбор классификатора ОКПД";
            this.Load += new System.EventHandler(this.frmQualifier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlQualifier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
