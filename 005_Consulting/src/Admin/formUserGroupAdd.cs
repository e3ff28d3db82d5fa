/*
 * A fixed dialog that adds one employee group. Saving reads the existing groups and refuses a name
 * that exactly matches one of them. Otherwise it creates a group from the typed name and the
 * checkbox, saves it and closes the form.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel.Design;
using DevExpress.XtraEditors;
using CyraTia.DataBase;
using DevExpress.LookAndFeel;

namespace Consulting.Admin
{
    /// <summary>
    /// Группы сотрудников
    /// </summary>
    public class formUserGroupAdd : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private CheckEdit chkUO;

        public formUserGroupAdd()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The whole group list is fetched and scanned in memory. The == comparison is ordinal
            // and case-sensitive, so "Sales" and "sales" count as different names.
            Query queryUCCheck = new Query(ConsUserGroup.EntryName);
            queryUCCheck.Attributes.Add("ID", "Name");
            BaseObjectList result = queryUCCheck.Run();
            for (int i = 0; i < result.Count; i++)
            {
                if (result[i]["Name"].ToString() == this.txtGroupName.Text)
                {
                    MessageBox.Show("Группа с таким наименование существует!");
                    // Returning here leaves the form open so the user can correct the name, and
                    // nothing is saved.
                    return;
                }
            }
            // Reached only when no existing name matched. Save runs before Close, so the group is
            // stored before the form goes away.
            ConsUserGroup ucUserGroup = new ConsUserGroup();
            ucUserGroup.Name = txtGroupName.Text;
            // The checkbox state is copied to IsUO unchanged.
            ucUserGroup.IsUO = chkUO.Checked;
            ucUserGroup.Save();
            this.Close();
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formUserGroupAdd));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkUO = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Наименование:";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(95, 9);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(354, 20);
            this.txtGroupName.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(156, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Добавить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(237, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkUO
            // 
            this.chkUO.Location = new System.Drawing.Point(93, 35);
            this.chkUO.Name = "chkUO";
            this.chkUO.Properties.Caption = "Уполномоченный орган";
            this.chkUO.Size = new System.Drawing.Size(276, 19);
            this.chkUO.TabIndex = 11;
            // 
            // formUserGroupAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 91);
            this.Controls.Add(this.chkUO);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formUserGroupAdd";
            this.Text = "Добавление группы";
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUO.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion







    }
}
