/*
 * Implements a modal dialog for editing a search string. The caller sets SearchString, Load copies
 * it into the text box, and OK copies the edited text back. Cancel leaves SearchString as it was.
 * Both buttons close the dialog through the DialogResult values set in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Поиск задач календаря: после OK в SearchString — искомая строка (ищется в теме и
    /// описании задач).
    /// </summary>
    public class DlgCalendarFind : DevExpress.XtraEditors.XtraForm
    {
        public string SearchString;

        private IContainer components = null;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit ed_Search;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        public DlgCalendarFind()
        {
            this.InitializeComponent();
        }

        private void DlgCalendarFind_Load(object sender, EventArgs e)
        {
            // Runs at Load, so the caller must set SearchString before calling ShowDialog.
            this.ed_Search.Text = this.SearchString;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The click handler runs before the form closes with OK, so the caller reads the new
            // value after ShowDialog returns.
            this.SearchString = this.ed_Search.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.ed_Search = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ed_Search.Properties)).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Найти:";
            // ed_Search
            this.ed_Search.Location = new Point(60, 12);
            this.ed_Search.Name = "ed_Search";
            this.ed_Search.Size = new Size(250, 20);
            this.ed_Search.TabIndex = 1;
            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(238, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(72, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            // btnOK
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(160, 46);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(72, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // DlgCalendarFind
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(322, 81);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ed_Search);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgCalendarFind";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Поиск задач";
            this.Load += new EventHandler(this.DlgCalendarFind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ed_Search.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
