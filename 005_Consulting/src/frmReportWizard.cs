/*
 * Steps the user through three pages of a headerless tab control: a welcome picture, a filter page
 * and an output choice. The outcome is left in public fields. The Next and Back handlers move
 * between pages by reading and rewriting isNext, isNext2 and isCreate, so those three flags
 * together encode the current page. The filter button opens formFilterTable on the query passed in
 * and writes the chosen date range into meProperties. The radio handlers keep one output-kind flag
 * set, and the final Next sets isCreateOk and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using CyraTia.DataBase;

namespace Consulting
{
    /// <summary>
    /// Мастер создания отчета
    /// </summary>
    public class frmReportWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handed unchanged to each formFilterTable that the filter button opens.
        /// </summary>
        private Query query;
        public formFilterTable frmFilter;
        /// <summary>
        /// isNext true means the filter page is showing, isNext2 true means the output page is
        /// showing, and both false means the welcome page.
        /// </summary>
        public bool isNext;
        public bool isNext2;
        /// <summary>
        /// Set only while the output page is showing, so the next Next press finishes the wizard
        /// instead of moving to another page.
        /// </summary>
        public bool isCreate;
        public bool isCreateOk;//мастер успешно завершил работу - для id = 1

        /// <summary>
        /// Output-kind flags. Each radio handler sets one to true and the rest to false, and all
        /// stay false until the output page is first reached.
        /// </summary>
        public bool isHTML;
        public bool isTable;
        public bool isGraphic;
        public bool isMap;

        /// <summary>
        /// Chooses which date range the filter offers and summarises: 1 for project start, 2 for
        /// project finish. Any other value disables neither date option and leaves the memo
        /// untouched.
        /// </summary>
        private int idNode;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tcWizardReport;
        private DevExpress.XtraTab.XtraTabPage tpWelcome;
        private DevExpress.XtraTab.XtraTabPage tpProperties;
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraTab.XtraTabPage tpView;
        public DevExpress.XtraEditors.MemoEdit meProperties;
        private DevExpress.XtraEditors.GroupControl gcProperties;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private System.Windows.Forms.RadioButton rbGraphic;
        private System.Windows.Forms.RadioButton rbTable;
        private System.Windows.Forms.RadioButton rbHTMLPage;
        private DevExpress.XtraEditors.PictureEdit peWelcome;
        private DevExpress.XtraEditors.PictureEdit peProperties;
        private DevExpress.XtraEditors.PictureEdit peView;

        public frmReportWizard()
        {
            InitializeComponent();
        }

        public frmReportWizard(Query query,int idNode)
        {
            this.query = query;
            InitializeComponent();
            this.btnPrev.Enabled = false;

            this.idNode = idNode;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.btnPrev.Enabled = true;

            // Trace: on the welcome page (both false) Next goes to the filter page. On the filter
            // page (isNext true, isCreate false) it falls through to the output page below. On the
            // output page (isCreate true) it finishes.
            if (!this.isNext && !this.isNext2)
            {
                this.tcWizardReport.SelectedTabPage = this.tpProperties;
                this.isNext = true;
                return;
            }
            if (this.isCreate)
            {
                this.createReport();
                return;
            }
            this.tcWizardReport.SelectedTabPage = this.tpView;
            this.btnNext.Text = "Создать";
            this.isNext2 = true;
            this.isNext = false;
            this.isCreate = true;
            // Checking rbGraphic raises its handler only if it was not already checked, so the
            // flags are also set directly to make graphic the default each time this page is
            // entered.
            this.rbGraphic.Checked = true;
            isTable = false;
            isGraphic = true;
            isHTML = false;
            isMap = false;
        }

        public void createReport()
        {
            this.isCreateOk = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            this.btnNext.Enabled = true;
            if (this.isNext)
            {
                this.tcWizardReport.SelectedTabPage = this.tpWelcome;
                this.isNext = false;
                this.btnPrev.Enabled = false;
                this.btnNext.Text = "Далее >";
                this.isCreate = false;
            }
            // This test must follow the isNext test. Going back from the output page sets isNext
            // here, and if this block ran first, the isNext block would then send the user on to
            // the welcome page in the same click.
            if (this.isNext2)
            {
                this.tcWizardReport.SelectedTabPage = this.tpProperties;
                this.isNext = true;
                this.isNext2 = false;
                this.btnNext.Text = "Далее >";
                this.isCreate = false;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh filter form is created on each click, so earlier filter choices are not
                // carried into it; the public frmFilter field keeps the last one.
                frmFilter = new formFilterTable(query);
                
                if (idNode == 1)
                {
                    this.frmFilter.cheDateFinishProject.Enabled = false;
                }

                if (idNode == 2)
                {
                    this.frmFilter.cheDateStartProject.Enabled = false;
                }

                frmFilter.filterInMaster = true;
                frmFilter.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
                
                // The summary is written only when the filter form reports success, so cancelling
                // it keeps the previous memo text.
                if (idNode == 1 && frmFilter.isFilterOk)
                {
                    meProperties.Text = "Дата начала проекта с " + frmFilter.startProjectFrom.Date.ToShortDateString() +
                        " по " + 
                    frmFilter.startProjectTo.Date.ToShortDateString();
                }

                if (idNode == 2 && frmFilter.isFilterOk)
                {
                    meProperties.Text = "Дата завершения проекта с " + frmFilter.finishProjectFrom.Date.ToShortDateString() +
                        " по " + 
                    frmFilter.finishProjectTo.Date.ToShortDateString();
                }

            }
            catch
            {
                // Any exception from building or showing the filter form ends here with a generic
                // message.
                MessageBox.Show("Ошибка!");
            }
        }

        /// <summary>
        /// These handlers ignore whether the sender became checked or unchecked and set the flags
        /// the same way either time.
        /// </summary>
        private void rbTable_CheckedChanged(object sender, EventArgs e)
        {
            isTable = true;
            isGraphic = false;
            isHTML = false; 
            isMap = false;
        }

        private void rbGraphic_CheckedChanged(object sender, EventArgs e)
        {
            isTable = false;
            isGraphic = true;
            isHTML = false;
            isMap = false;
        }

        private void rbHTMLPage_CheckedChanged(object sender, EventArgs e)
        {
            isTable = false;
            isGraphic = false;
            isHTML = true;
            isMap = false;
        }

        private void rbMap_CheckedChanged(object sender, EventArgs e)
        {
            isTable = false;
            isGraphic = false;
            isHTML = false;
            isMap = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportWizard));
            this.tcWizardReport = new DevExpress.XtraTab.XtraTabControl();
            this.tpWelcome = new DevExpress.XtraTab.XtraTabPage();
            this.peWelcome = new DevExpress.XtraEditors.PictureEdit();
            this.tpProperties = new DevExpress.XtraTab.XtraTabPage();
            this.gcProperties = new DevExpress.XtraEditors.GroupControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.meProperties = new DevExpress.XtraEditors.MemoEdit();
            this.peProperties = new DevExpress.XtraEditors.PictureEdit();
            this.tpView = new DevExpress.XtraTab.XtraTabPage();
            this.rbGraphic = new System.Windows.Forms.RadioButton();
            this.rbTable = new System.Windows.Forms.RadioButton();
            this.rbHTMLPage = new System.Windows.Forms.RadioButton();
            this.peView = new DevExpress.XtraEditors.PictureEdit();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tcWizardReport)).BeginInit();
            this.tcWizardReport.SuspendLayout();
            this.tpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peWelcome.Properties)).BeginInit();
            this.tpProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProperties)).BeginInit();
            this.gcProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meProperties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peProperties.Properties)).BeginInit();
            this.tpView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peView.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tcWizardReport
            // 
            this.tcWizardReport.Location = new System.Drawing.Point(1, -1);
            this.tcWizardReport.Name = "tcWizardReport";
            this.tcWizardReport.SelectedTabPage = this.tpWelcome;
            this.tcWizardReport.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tcWizardReport.Size = new System.Drawing.Size(500, 450);
            this.tcWizardReport.TabIndex = 0;
            this.tcWizardReport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpWelcome,
            this.tpProperties,
            this.tpView});
            // 
            // tpWelcome
            // 
            this.tpWelcome.Controls.Add(this.peWelcome);
            this.tpWelcome.Name = "tpWelcome";
            this.tpWelcome.Size = new System.Drawing.Size(493, 421);
            this.tpWelcome.Text = "1";
            // 
            // peWelcome
            // 
            this.peWelcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peWelcome.EditValue = WizzardImages.report_wizzard_1;
            this.peWelcome.Location = new System.Drawing.Point(0, 0);
            this.peWelcome.Name = "peWelcome";
            this.peWelcome.Properties.ShowMenu = false;
            this.peWelcome.Size = new System.Drawing.Size(493, 421);
            this.peWelcome.TabIndex = 0;
            // 
            // tpProperties
            // 
            this.tpProperties.Controls.Add(this.gcProperties);
            this.tpProperties.Controls.Add(this.peProperties);
            this.tpProperties.Name = "tpProperties";
            this.tpProperties.Size = new System.Drawing.Size(493, 421);
            this.tpProperties.Text = "2";
            // 
            // gcProperties
            // 
            this.gcProperties.Controls.Add(this.btnFilter);
            this.gcProperties.Controls.Add(this.meProperties);
            this.gcProperties.Location = new System.Drawing.Point(9, 269);
            this.gcProperties.Name = "gcProperties";
            this.gcProperties.Size = new System.Drawing.Size(477, 144);
            this.gcProperties.TabIndex = 1;
            this.gcProperties.Text = "Список выбранных параметров";
            // 
            // btnFilter
            // 
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.Location = new System.Drawing.Point(400, 0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 1;
            this.btnFilter.Text = "Фильтр";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // meProperties
            // 
            this.meProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meProperties.Location = new System.Drawing.Point(2, 22);
            this.meProperties.Name = "meProperties";
            this.meProperties.Size = new System.Drawing.Size(473, 120);
            this.meProperties.TabIndex = 0;
            // 
            // peProperties
            // 
            this.peProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peProperties.EditValue = WizzardImages.report_wizzard_2;
            this.peProperties.Location = new System.Drawing.Point(0, 0);
            this.peProperties.Name = "peProperties";
            this.peProperties.Properties.ShowMenu = false;
            this.peProperties.Size = new System.Drawing.Size(493, 421);
            this.peProperties.TabIndex = 0;
            // 
            // tpView
            // 
            this.tpView.Controls.Add(this.rbGraphic);
            this.tpView.Controls.Add(this.rbTable);
            this.tpView.Controls.Add(this.rbHTMLPage);
            this.tpView.Controls.Add(this.peView);
            this.tpView.Name = "tpView";
            this.tpView.Size = new System.Drawing.Size(493, 443);
            this.tpView.Text = "3";
            // 
            // rbGraphic
            // 
            this.rbGraphic.AutoSize = true;
            this.rbGraphic.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.rbGraphic.Location = new System.Drawing.Point(142, 288);
            this.rbGraphic.Name = "rbGraphic";
            this.rbGraphic.Size = new System.Drawing.Size(14, 13);
            this.rbGraphic.TabIndex = 2;
            this.rbGraphic.UseVisualStyleBackColor = false;
            this.rbGraphic.CheckedChanged += new System.EventHandler(this.rbGraphic_CheckedChanged);
            // 
            // rbTable
            // 
            this.rbTable.AutoSize = true;
            this.rbTable.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.rbTable.Location = new System.Drawing.Point(142, 223);
            this.rbTable.Name = "rbTable";
            this.rbTable.Size = new System.Drawing.Size(14, 13);
            this.rbTable.TabIndex = 1;
            this.rbTable.UseVisualStyleBackColor = false;
            this.rbTable.CheckedChanged += new System.EventHandler(this.rbTable_CheckedChanged);
            // 
            // rbHTMLPage
            // 
            this.rbHTMLPage.AutoSize = true;
            this.rbHTMLPage.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.rbHTMLPage.Location = new System.Drawing.Point(142, 152);
            this.rbHTMLPage.Name = "rbHTMLPage";
            this.rbHTMLPage.Size = new System.Drawing.Size(14, 13);
            this.rbHTMLPage.TabIndex = 0;
            this.rbHTMLPage.UseVisualStyleBackColor = false;
            this.rbHTMLPage.CheckedChanged += new System.EventHandler(this.rbHTMLPage_CheckedChanged);
            // 
            // peView
            // 
            this.peView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peView.EditValue = WizzardImages.report_wizzard_3;
            this.peView.Location = new System.Drawing.Point(0, 0);
            this.peView.Name = "peView";
            this.peView.Properties.ShowMenu = false;
            this.peView.Size = new System.Drawing.Size(493, 443);
            this.peView.TabIndex = 1;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(230, 455);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "< Назад";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(311, 455);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Далее >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(408, 455);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReportWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 485);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.tcWizardReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мастер";
            ((System.ComponentModel.ISupportInitialize)(this.tcWizardReport)).EndInit();
            this.tcWizardReport.ResumeLayout(false);
            this.tpWelcome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peWelcome.Properties)).EndInit();
            this.tpProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProperties)).EndInit();
            this.gcProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meProperties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peProperties.Properties)).EndInit();
            this.tpView.ResumeLayout(false);
            this.tpView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peView.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
