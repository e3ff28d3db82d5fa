/*
 * Dialog that adds or edits one good belonging to a lot. The constructor stores the query object,
 * action code, lot ID and the caller's DataRow, builds the controls, and then acInitData titles
 * the form and, when editing, loads the row into the editors. OK requires a subject, then
 * acSaveLot either inserts a new record or updates the existing one. Each path builds the table
 * name as "consGood", then the supplier appendix, then "Table", and copies the editor text back
 * into the same DataRow so the caller's row reflects what was saved. Database errors are shown in
 * a message box, and the form still closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using CyviRix;
using CyraTia;
using CyraTia;

namespace Consulting
{
	public class formEditGood : DevExpress.XtraEditors.XtraForm
	{
        private Query query;
        /// <summary>
        /// Compared against the actions enum; add inserts, and every other value goes down the
        /// update path.
        /// </summary>
        private int action;
        private string LotID;
        /// <summary>
        /// Filled only by selectExecute from the row's ID and used as the WHERE key in
        /// updateExecute.
        /// </summary>
        private string GoodID;
        /// <summary>
        /// Shared with the caller; writes to it after a save are visible to whoever passed the row
        /// in.
        /// </summary>
        private DataRow drGood;

        private DevExpress.XtraEditors.LabelControl lbSum;
        private DevExpress.XtraEditors.LabelControl lbMeasureUnit;
        private DevExpress.XtraEditors.LabelControl lbQuantity;
        private DevExpress.XtraEditors.LabelControl lbPrice;
        private DevExpress.XtraEditors.LabelControl edSubject;
        private DevExpress.XtraEditors.LabelControl lbGoodNumber;
        private DevExpress.XtraEditors.TextEdit edSum;
        private DevExpress.XtraEditors.TextEdit edMeasureUnit;
        private DevExpress.XtraEditors.TextEdit edQuantity;
        private DevExpress.XtraEditors.TextEdit edPrice;
        private DevExpress.XtraEditors.TextEdit edGoodNumber;
        private DevExpress.XtraEditors.MemoEdit mmSubject;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Adding leaves the editors empty; editing fills them from drGood before the form is
        /// shown.
        /// </summary>
        private void acInitData()
        {
            switch (action)
            {
                case (int)actions.add:
                    this.Text = this.Text + " - Добавление";
                    break;
                case (int)actions.edit:
                    this.Text = this.Text + " - Редактирование";
                    selectExecute();
                    break;
            }
        }

        /// <summary>
        /// The int action is widened and compared with the add value; anything else is treated as
        /// an update.
        /// </summary>
        private void acSaveLot()
        {
            if (action == System.Convert.ToInt64(actions.add))
                insertExecute();
            else
                updateExecute();
        }
        /// <summary>
        /// Creates a new GUID key and passes every editor value as text, so price, quantity and sum
        /// arrive as strings. If ExecuteNonQuery throws, the row is left untouched and only the
        /// message is shown.
        /// </summary>
        private void insertExecute()
        {
            try
            {
                System.Collections.SortedList sl = new System.Collections.SortedList();
                sl.Add("@ID", System.Guid.NewGuid().ToString());
                sl.Add("@LotID", this.LotID);
                sl.Add("@Subject", this.mmSubject.Text);
                sl.Add("@GoodNumber", this.edGoodNumber.Text);
                sl.Add("@Price", this.edPrice.Text);
                sl.Add("@Quantity", this.edQuantity.Text);
                sl.Add("@MeasureUnit", this.edMeasureUnit.Text);
                sl.Add("@Sum", this.edSum.Text);
                this.query.ql.ExecuteNonQuery(@"INSERT INTO consGood" + UserControls.UserControlBase.getSupplierAppendix + @"Table(ID, LotID, Subject, GoodNumber, Price, Quantity, MeasureUnit, Sum)
	                                                    VALUES(@ID, @LotID, @Subject,  @GoodNumber, @Price, @Quantity, @MeasureUnit, @Sum)", sl);
                // The row receives the same GUID that was sent as @ID, keeping the in-memory row
                // and the database record matched.
                this.drGood["ID"] = sl["@ID"];
                this.drGood["LotID"] = this.LotID;
                this.drGood["Subject"] = this.mmSubject.Text;
                this.drGood["GoodNumber"] = this.edGoodNumber.Text;
                this.drGood["Price"] = this.edPrice.Text;
                this.drGood["Quantity"] = this.edQuantity.Text;
                this.drGood["MeasureUnit"] = this.edMeasureUnit.Text;
                this.drGood["Sum"] = this.edSum.Text;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void selectExecute()
        {
            DataTable dt = new DataTable();
            try
            {
                // The key is captured here so a later update targets the same record.
                this.GoodID = this.drGood["ID"].ToString();
                this.edGoodNumber.Text = this.drGood["GoodNumber"].ToString();
                this.mmSubject.Text = drGood["Subject"].ToString();
                this.edPrice.Text = drGood["Price"].ToString();
                this.edQuantity.Text = drGood["Quantity"].ToString();
                this.edMeasureUnit.Text = drGood["MeasureUnit"].ToString();
                this.edSum.Text = drGood["Sum"].ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void updateExecute()
        {
            try
            {
                // LotID is not sent to the database, because the update changes only the
                // descriptive fields of an existing good.
                SortedList sl = new SortedList();
                sl.Add("@ID", this.GoodID);
                sl.Add("@Subject", this.mmSubject.Text);
                sl.Add("@GoodNumber", this.edGoodNumber.Text);
                sl.Add("@Price", this.edPrice.Text);
                sl.Add("@Quantity", this.edQuantity.Text);
                sl.Add("@MeasureUnit", this.edMeasureUnit.Text);
                sl.Add("@Sum", this.edSum.Text);
                this.query.ql.ExecuteNonQuery(@"UPDATE consGood" + UserControls.UserControlBase.getSupplierAppendix + @"Table
	                                    SET Subject = @Subject,
		                                    GoodNumber = @GoodNumber,
		                                    Price = @Price,
		                                    Quantity = @Quantity,
		                                    MeasureUnit = @MeasureUnit,
		                                    Sum = @Sum
	                                    WHERE ID = @ID", sl);
                // LotID is still written to the row so it matches the lot this dialog was opened
                // for.
                this.drGood["LotID"] = this.LotID;
                this.drGood["Subject"] = this.mmSubject.Text;
                this.drGood["GoodNumber"] = this.edGoodNumber.Text;
                this.drGood["Price"] = this.edPrice.Text;
                this.drGood["Quantity"] = this.edQuantity.Text;
                this.drGood["MeasureUnit"] = this.edMeasureUnit.Text;
                this.drGood["Sum"] = this.edSum.Text;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// InitializeComponent must run before acInitData, because selectExecute writes into
        /// editors that are created there.
        /// </summary>
        public formEditGood(Query query, int action, string LotID, ref DataRow drGood)
		{
            this.query = query;
            this.action = action;
            this.LotID = LotID;
            this.drGood = drGood;
            //
            // Required for Windows Form Designer support
            //
			InitializeComponent();
            acInitData();
		}
        /// <summary>
        /// The subject is the only required field; on failure the user is told and focus returns to
        /// the subject editor.
        /// </summary>
        private bool checkNeedField()
        {
            if (this.mmSubject.Text == "")
            {
                MessageBox.Show("Для сохранения необходимо заполнить наименование товара!");
                this.mmSubject.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// The form closes even when the save reported an error, since the save methods catch their
        /// own exceptions.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (checkNeedField())
            {
                this.acSaveLot();
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the database or the row.
            this.Close();
        }
       

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// A panel docked to the top holds the field editors and labels, with tab order running
        /// good number, subject, price, quantity, unit, sum, then OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEditGood));
            this.edSum = new DevExpress.XtraEditors.TextEdit();
            this.edMeasureUnit = new DevExpress.XtraEditors.TextEdit();
            this.edQuantity = new DevExpress.XtraEditors.TextEdit();
            this.edPrice = new DevExpress.XtraEditors.TextEdit();
            this.edGoodNumber = new DevExpress.XtraEditors.TextEdit();
            this.mmSubject = new DevExpress.XtraEditors.MemoEdit();
            this.lbSum = new DevExpress.XtraEditors.LabelControl();
            this.lbMeasureUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lbPrice = new DevExpress.XtraEditors.LabelControl();
            this.edSubject = new DevExpress.XtraEditors.LabelControl();
            this.lbGoodNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.edSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMeasureUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGoodNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmSubject.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // edSum
            // 
            this.edSum.Location = new System.Drawing.Point(132, 184);
            this.edSum.Name = "edSum";
            this.edSum.Size = new System.Drawing.Size(245, 20);
            this.edSum.TabIndex = 6;
            // 
            // edMeasureUnit
            // 
            this.edMeasureUnit.Location = new System.Drawing.Point(132, 158);
            this.edMeasureUnit.Name = "edMeasureUnit";
            this.edMeasureUnit.Size = new System.Drawing.Size(245, 20);
            this.edMeasureUnit.TabIndex = 5;
            // 
            // edQuantity
            // 
            this.edQuantity.Location = new System.Drawing.Point(132, 132);
            this.edQuantity.Name = "edQuantity";
            this.edQuantity.Size = new System.Drawing.Size(245, 20);
            this.edQuantity.TabIndex = 4;
            // 
            // edPrice
            // 
            this.edPrice.Location = new System.Drawing.Point(132, 106);
            this.edPrice.Name = "edPrice";
            this.edPrice.Size = new System.Drawing.Size(245, 20);
            this.edPrice.TabIndex = 3;
            // 
            // edGoodNumber
            // 
            this.edGoodNumber.Location = new System.Drawing.Point(132, 11);
            this.edGoodNumber.Name = "edGoodNumber";
            this.edGoodNumber.Size = new System.Drawing.Size(245, 20);
            this.edGoodNumber.TabIndex = 1;
            // 
            // mmSubject
            // 
            this.mmSubject.Location = new System.Drawing.Point(132, 38);
            this.mmSubject.Name = "mmSubject";
            this.mmSubject.Size = new System.Drawing.Size(245, 63);
            this.mmSubject.TabIndex = 2;
            // 
            // lbSum
            // 
            this.lbSum.Location = new System.Drawing.Point(9, 187);
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new System.Drawing.Size(71, 13);
            this.lbSum.TabIndex = 17;
            this.lbSum.Text = "Общая сумма:";
            // 
            // lbMeasureUnit
            // 
            this.lbMeasureUnit.Location = new System.Drawing.Point(10, 161);
            this.lbMeasureUnit.Name = "lbMeasureUnit";
            this.lbMeasureUnit.Size = new System.Drawing.Size(103, 13);
            this.lbMeasureUnit.TabIndex = 16;
            this.lbMeasureUnit.Text = "Единица измерения:\r\n";
            // 
            // lbQuantity
            // 
            this.lbQuantity.Location = new System.Drawing.Point(10, 135);
            this.lbQuantity.Name = "lbQuantity";
            this.lbQuantity.Size = new System.Drawing.Size(64, 13);
            this.lbQuantity.TabIndex = 15;
            this.lbQuantity.Text = "Количество:";
            // 
            // lbPrice
            // 
            this.lbPrice.Location = new System.Drawing.Point(10, 109);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(30, 13);
            this.lbPrice.TabIndex = 14;
            this.lbPrice.Text = "Цена:";
            // 
            // edSubject
            // 
            this.edSubject.Location = new System.Drawing.Point(10, 40);
            this.edSubject.Name = "edSubject";
            this.edSubject.Size = new System.Drawing.Size(77, 13);
            this.edSubject.TabIndex = 13;
            this.edSubject.Text = "Наименование:";
            // 
            // lbGoodNumber
            // 
            this.lbGoodNumber.Location = new System.Drawing.Point(10, 14);
            this.lbGoodNumber.Name = "lbGoodNumber";
            this.lbGoodNumber.Size = new System.Drawing.Size(63, 13);
            this.lbGoodNumber.TabIndex = 12;
            this.lbGoodNumber.Text = "Код товара:\r\n";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(221, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(302, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.mmSubject);
            this.panel1.Controls.Add(this.edSum);
            this.panel1.Controls.Add(this.lbMeasureUnit);
            this.panel1.Controls.Add(this.edMeasureUnit);
            this.panel1.Controls.Add(this.lbGoodNumber);
            this.panel1.Controls.Add(this.edQuantity);
            this.panel1.Controls.Add(this.edSubject);
            this.panel1.Controls.Add(this.edPrice);
            this.panel1.Controls.Add(this.lbPrice);
            this.panel1.Controls.Add(this.edGoodNumber);
            this.panel1.Controls.Add(this.lbQuantity);
            this.panel1.Controls.Add(this.lbSum);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(391, 214);
            this.panel1.TabIndex = 9;
            // 
            // formEditGood
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(391, 251);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formEditGood";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Товар";
            ((System.ComponentModel.ISupportInitialize)(this.edSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMeasureUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGoodNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmSubject.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
