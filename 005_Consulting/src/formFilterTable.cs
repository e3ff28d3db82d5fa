/*
 * A dialog that lets the user pick date ranges for two columns of a purchase table:
 * CreateNoticeDate, for project start, and Project_3_Date, for project finish. OK runs
 * prepareDate, which fills the four public DateTime fields. Cancel only clears isFilterOk. The
 * caller reads isFilterOk and the range fields after the form closes. When a range's check box is
 * unchecked, or one of its editors holds the zero value, that bound becomes the earliest or latest
 * non-empty value of the column in the table.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Consulting;
using System.Data;
using Consulting.UserControls;

namespace Consulting
{
    public class formFilterTable : XtraForm
    {
        private Query query;

        /// <summary>
        /// Every bound starts at the zero date and keeps its previous value if the column has no
        /// non-empty rows.
        /// </summary>
        public DateTime startProjectFrom = new DateTime(1, 1, 1);
        public DateTime startProjectTo = new DateTime(1, 1, 1);
        public DateTime finishProjectFrom = new DateTime(1, 1, 1);
        public DateTime finishProjectTo = new DateTime(1, 1, 1);

        /// <summary>
        /// prepareDate treats an editor whose DateTime equals this value as holding no date, and
        /// falls back to the column's minimum or maximum.
        /// </summary>
        public DateTime zero = new DateTime(1, 1, 1);

        /// <summary>
        /// True only after OK; Cancel sets it false, so callers can tell whether to apply the range
        /// fields.
        /// </summary>
        public bool isFilterOk;

        public bool filterInMaster;

        private GroupControl gсFilterTable;
        public CheckEdit cheDateStartProject;
        public DateEdit deStartProjectTo;
        public DateEdit deStartProjectFrom;
        public CheckEdit cheDateFinishProject;
        private LabelControl lcStartProjectTo;
        private LabelControl lcStartProjectFrom;
        private LabelControl lcFinishProjectFrom;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        public DateEdit deFinishProjectTo;
        private LabelControl lcFinishProjectTo;
        public DateEdit deFinishProjectFrom;
        
        public formFilterTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The stored Query supplies the query runner that prepareDate uses to load the table.
        /// </summary>
        public formFilterTable(Query query)
        {
            this.query = query;
            InitializeComponent();
        }
        
        /// <summary>
        /// The editors are created disabled in InitializeComponent, so this handler keeps their
        /// enabled state in step with the check box.
        /// </summary>
        private void cheDateStartProject_CheckedChanged(object sender, EventArgs e)
        {
            if (cheDateStartProject.Checked)
            {
                deStartProjectFrom.Enabled = true;
                deStartProjectTo.Enabled = true;
            }
            else
            {
                deStartProjectFrom.Enabled = false;
                deStartProjectTo.Enabled = false;

            }
        }

        private void cheDateFinishProject_CheckedChanged(object sender, EventArgs e)
        {
            if (cheDateFinishProject.Checked)
            {
                deFinishProjectFrom.Enabled = true;
                deFinishProjectTo.Enabled = true;
            }
            else
            {
                deFinishProjectFrom.Enabled = false;
                deFinishProjectTo.Enabled = false;

            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isFilterOk = false;
            Close();

        }

        /// <summary>
        /// Loads the whole table once and shares it between all four min and max lookups.
        /// </summary>
        public void prepareDate()
        {
            DataTable dt = new DataTable();
            // Customers read consPurchaseTable; every other user type reads
            // consPurchaseSupplierTable.
            if (UserControls.UserControlBase.userType == userTypes.customer)
                dt = query.ql.ExecuteQuery("SELECT * FROM consPurchaseTable");
            else dt = query.ql.ExecuteQuery("SELECT * FROM consPurchaseSupplierTable");


            // If the caller has disabled this check box, the start fields keep whatever values
            // they already held.
            if (cheDateStartProject.Enabled)
            {
                if (!cheDateStartProject.Checked)
                {
                    startProjectFrom = minDate(dt, startProjectFrom, "CreateNoticeDate");
                    startProjectTo = maxDate(dt, startProjectTo, "CreateNoticeDate");

                }
                else
                {

                    // Each bound falls back on its own, so a range can have a typed start and a
                    // column-derived end.
                    if (deStartProjectFrom.DateTime.CompareTo(zero) == 0)
                    { startProjectFrom = minDate(dt, startProjectFrom, "CreateNoticeDate"); }
                    else { startProjectFrom = deStartProjectFrom.DateTime; }

                    if (deStartProjectTo.DateTime.CompareTo(zero) == 0)
                    { startProjectTo = maxDate(dt, startProjectTo, "CreateNoticeDate"); }
                    else { startProjectTo = deStartProjectTo.DateTime; }
                }
            }

            if (cheDateFinishProject.Enabled)
            {
                if (!cheDateFinishProject.Checked)
                {
                    finishProjectFrom = minDate(dt, finishProjectFrom, "Project_3_Date");
                    finishProjectTo = maxDate(dt, finishProjectTo, "Project_3_Date");
                }
                else
                {
                    if (deFinishProjectFrom.DateTime.CompareTo(zero) == 0)
                    { finishProjectFrom = minDate(dt, finishProjectFrom, "Project_3_Date"); }
                    else { finishProjectFrom = deFinishProjectFrom.DateTime; }

                    if (deFinishProjectTo.DateTime.CompareTo(zero) == 0)
                    { finishProjectTo = maxDate(dt, finishProjectTo, "Project_3_Date"); }
                    else { finishProjectTo = deFinishProjectTo.DateTime; }
                }

            }
        }

        /// <summary>
        /// isFilterOk is set before prepareDate, so it reads true even if loading the table throws.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            isFilterOk = true;
            prepareDate();
            Close();
        }

        /// <summary>
        /// Tests each cell through ToString, so a DBNull cell counts as empty as well. Delete only
        /// marks an unchanged row, so the indexes stay in place; minDate and maxDate call
        /// AcceptChanges afterwards to drop the marked rows.
        /// </summary>
        public DataTable deleteRowsWithEmptyDate(DataTable table, string nameColumn)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (table.Rows[i][nameColumn].ToString() == "")
                {
                    table.Rows[i].Delete();
                }
            }
            return table;
        }

        public DateTime minDate(DataTable table, DateTime date, string nameColumn)
        {
            // This prunes a copy of the caller's table. In prepareDate, the start and finish
            // lookups share one table, so a row without a CreateNoticeDate is still there when
            // Project_3_Date is scanned.
            table = deleteRowsWithEmptyDate(table.Copy(), nameColumn);
            table.AcceptChanges();
            // With no rows left, the incoming date is returned unchanged, which is the caller's
            // previous bound.
            if (table.Rows.Count != 0)
            {
                // Seeds the result with the first row and keeps the smallest value; values of
                // March, January and July return January.
                date = Convert.ToDateTime(table.Rows[0][nameColumn]);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    if (date > Convert.ToDateTime(table.Rows[i][nameColumn]))
                    {
                        date = Convert.ToDateTime(table.Rows[i][nameColumn]);
                    }
                }
            }
            return date;
        }

        /// <summary>
        /// Mirrors minDate but keeps the largest value, so March, January and July return July.
        /// </summary>
        public DateTime maxDate(DataTable table, DateTime date, string nameColumn)
        {
            table = deleteRowsWithEmptyDate(table.Copy(), nameColumn);
            table.AcceptChanges();
            if (table.Rows.Count != 0)
            {
                date = Convert.ToDateTime(table.Rows[0][nameColumn]);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    if (date < Convert.ToDateTime(table.Rows[i][nameColumn]))
                    {
                        date = Convert.ToDateTime(table.Rows[i][nameColumn]);
                    }
                }
            }
            return date;
        }
        #region
        /// <summary>
        /// Both date pairs start disabled and the check boxes start unchecked. OK and Cancel are
        /// wired to the click handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formFilterTable));
            this.gсFilterTable = new DevExpress.XtraEditors.GroupControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.deFinishProjectTo = new DevExpress.XtraEditors.DateEdit();
            this.lcFinishProjectTo = new DevExpress.XtraEditors.LabelControl();
            this.deFinishProjectFrom = new DevExpress.XtraEditors.DateEdit();
            this.lcFinishProjectFrom = new DevExpress.XtraEditors.LabelControl();
            this.lcStartProjectTo = new DevExpress.XtraEditors.LabelControl();
            this.lcStartProjectFrom = new DevExpress.XtraEditors.LabelControl();
            this.deStartProjectTo = new DevExpress.XtraEditors.DateEdit();
            this.deStartProjectFrom = new DevExpress.XtraEditors.DateEdit();
            this.cheDateFinishProject = new DevExpress.XtraEditors.CheckEdit();
            this.cheDateStartProject = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gсFilterTable)).BeginInit();
            this.gсFilterTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFinishProjectTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFinishProjectTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFinishProjectFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFinishProjectFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartProjectTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartProjectTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartProjectFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartProjectFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDateFinishProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDateStartProject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gсFilterTable
            // 
            this.gсFilterTable.Controls.Add(this.btnCancel);
            this.gсFilterTable.Controls.Add(this.btnOk);
            this.gсFilterTable.Controls.Add(this.deFinishProjectTo);
            this.gсFilterTable.Controls.Add(this.lcFinishProjectTo);
            this.gсFilterTable.Controls.Add(this.deFinishProjectFrom);
            this.gсFilterTable.Controls.Add(this.lcFinishProjectFrom);
            this.gсFilterTable.Controls.Add(this.lcStartProjectTo);
            this.gсFilterTable.Controls.Add(this.lcStartProjectFrom);
            this.gсFilterTable.Controls.Add(this.deStartProjectTo);
            this.gсFilterTable.Controls.Add(this.deStartProjectFrom);
            this.gсFilterTable.Controls.Add(this.cheDateFinishProject);
            this.gсFilterTable.Controls.Add(this.cheDateStartProject);
            this.gсFilterTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gсFilterTable.Location = new System.Drawing.Point(0, 0);
            this.gсFilterTable.Name = "gсFilterTable";
            this.gсFilterTable.Size = new System.Drawing.Size(487, 122);
            this.gсFilterTable.TabIndex = 0;
            this.gсFilterTable.Text = "Даты";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(387, 93);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(291, 93);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // deFinishProjectTo
            // 
            this.deFinishProjectTo.EditValue = null;
            this.deFinishProjectTo.Enabled = false;
            this.deFinishProjectTo.Location = new System.Drawing.Point(372, 61);
            this.deFinishProjectTo.Name = "deFinishProjectTo";
            this.deFinishProjectTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFinishProjectTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFinishProjectTo.Size = new System.Drawing.Size(100, 20);
            this.deFinishProjectTo.TabIndex = 9;
            // 
            // lcFinishProjectTo
            // 
            this.lcFinishProjectTo.Location = new System.Drawing.Point(344, 64);
            this.lcFinishProjectTo.Name = "lcFinishProjectTo";
            this.lcFinishProjectTo.Size = new System.Drawing.Size(12, 13);
            this.lcFinishProjectTo.TabIndex = 8;
            this.lcFinishProjectTo.Text = "по";
            // 
            // deFinishProjectFrom
            // 
            this.deFinishProjectFrom.EditValue = null;
            this.deFinishProjectFrom.Enabled = false;
            this.deFinishProjectFrom.Location = new System.Drawing.Point(209, 61);
            this.deFinishProjectFrom.Name = "deFinishProjectFrom";
            this.deFinishProjectFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFinishProjectFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFinishProjectFrom.Size = new System.Drawing.Size(100, 20);
            this.deFinishProjectFrom.TabIndex = 7;
            // 
            // lcFinishProjectFrom
            // 
            this.lcFinishProjectFrom.Location = new System.Drawing.Point(191, 62);
            this.lcFinishProjectFrom.Name = "lcFinishProjectFrom";
            this.lcFinishProjectFrom.Size = new System.Drawing.Size(5, 13);
            this.lcFinishProjectFrom.TabIndex = 6;
            this.lcFinishProjectFrom.Text = "с";
            // 
            // lcStartProjectTo
            // 
            this.lcStartProjectTo.Location = new System.Drawing.Point(344, 38);
            this.lcStartProjectTo.Name = "lcStartProjectTo";
            this.lcStartProjectTo.Size = new System.Drawing.Size(12, 13);
            this.lcStartProjectTo.TabIndex = 3;
            this.lcStartProjectTo.Text = "по";
            // 
            // lcStartProjectFrom
            // 
            this.lcStartProjectFrom.Location = new System.Drawing.Point(191, 38);
            this.lcStartProjectFrom.Name = "lcStartProjectFrom";
            this.lcStartProjectFrom.Size = new System.Drawing.Size(5, 13);
            this.lcStartProjectFrom.TabIndex = 1;
            this.lcStartProjectFrom.Text = "с";
            // 
            // deStartProjectTo
            // 
            this.deStartProjectTo.EditValue = null;
            this.deStartProjectTo.Enabled = false;
            this.deStartProjectTo.Location = new System.Drawing.Point(372, 35);
            this.deStartProjectTo.Name = "deStartProjectTo";
            this.deStartProjectTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartProjectTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStartProjectTo.Size = new System.Drawing.Size(100, 20);
            this.deStartProjectTo.TabIndex = 4;
            // 
            // deStartProjectFrom
            // 
            this.deStartProjectFrom.EditValue = null;
            this.deStartProjectFrom.Enabled = false;
            this.deStartProjectFrom.Location = new System.Drawing.Point(209, 35);
            this.deStartProjectFrom.Name = "deStartProjectFrom";
            this.deStartProjectFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartProjectFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStartProjectFrom.Size = new System.Drawing.Size(100, 20);
            this.deStartProjectFrom.TabIndex = 2;
            // 
            // cheDateFinishProject
            // 
            this.cheDateFinishProject.Location = new System.Drawing.Point(12, 60);
            this.cheDateFinishProject.Name = "cheDateFinishProject";
            this.cheDateFinishProject.Properties.Caption = "Дата завершения проекта";
            this.cheDateFinishProject.Size = new System.Drawing.Size(173, 19);
            this.cheDateFinishProject.TabIndex = 5;
            this.cheDateFinishProject.CheckedChanged += new System.EventHandler(this.cheDateFinishProject_CheckedChanged);
            // 
            // cheDateStartProject
            // 
            this.cheDateStartProject.Location = new System.Drawing.Point(12, 35);
            this.cheDateStartProject.Name = "cheDateStartProject";
            this.cheDateStartProject.Properties.Caption = "Дата начала проекта";
            this.cheDateStartProject.Size = new System.Drawing.Size(145, 19);
            this.cheDateStartProject.TabIndex = 0;
            this.cheDateStartProject.CheckedChanged += new System.EventHandler(this.cheDateStartProject_CheckedChanged);
            // 
            // formFilterTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 122);
            this.Controls.Add(this.gсFilterTable);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formFilterTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Фильтр";
            ((System.ComponentModel.ISupportInitialize)(this.gсFilterTable)).EndInit();
            this.gсFilterTable.ResumeLayout(false);
            this.gсFilterTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFinishProjectTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFinishProjectTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFinishProjectFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFinishProjectFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartProjectTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartProjectTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartProjectFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartProjectFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDateFinishProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDateStartProject.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
