/*
 * A dialog that creates one new ConsUOInfoAndDocs record from the entered fields. The constructor
 * binds the classifier lookup and sets the controls to match the document checkbox. The file
 * button loads the chosen file into fileData. Save checks the name, builds the record with a fresh
 * ID and the current GroupID, stores it, then sets bWasSaved and DialogResult. Cancel closes the
 * form without saving.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CyraTia.DataBase;
using Consulting.UserControls;

namespace Consulting.Admin.UO
{
    /// <summary>
    /// Новая запись сведений или документа уполномоченного органа (глобальная ConsUOInfoAndDocs)
    /// для группы текущего пользователя.
    /// </summary>
    public partial class formUOInfoAndDocs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// true, если запись сохранена.
        /// </summary>
        public bool bWasSaved = false;

        /// <summary>
        /// Holds the bytes of the chosen sample file and stays null until a file is picked. The
        /// data is kept if the checkbox is cleared later, but it is stored only when saving a
        /// document record.
        /// </summary>
        private byte[] fileData;

        public formUOInfoAndDocs()
        {
            InitializeComponent();
            pePicture.Image = WizzardImages.UOWizzard_1;
            try
            {
                // Any binding failure is swallowed, so the lookup may stay empty and OKDP then
                // remains unset.
                luOKDP.Properties.DataSource = UserControlBase.dtQualifier;
                luOKDP.Properties.ValueMember = "ID";
                luOKDP.Properties.DisplayMember = "Name";
            }
            catch
            {
            }
            // The handler is called directly to apply the starting state: format and file
            // disabled, and the first picture shown.
            ceIsDoc_CheckedChanged(null, null);
        }

        private void ceIsDoc_CheckedChanged(object sender, EventArgs e)
        {
            teFormat.Enabled = ceIsDoc.Checked;
            beFile.Enabled = ceIsDoc.Checked;
            pePicture.Image = ceIsDoc.Checked ? WizzardImages.UOWizzard_2 : WizzardImages.UOWizzard_1;
        }

        private void beFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog(this) != DialogResult.OK)
                return;
            // Reads the whole file into memory; a read error propagates out of the handler.
            // Choosing another file replaces the earlier bytes.
            fileData = System.IO.File.ReadAllBytes(ofd.FileName);
            beFile.Text = System.IO.Path.GetFileName(ofd.FileName);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name made only of spaces is rejected and the dialog stays open.
            if (teName.Text.Trim() == "")
            {
                MessageBox.Show("Введите наименование.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ConsUOInfoAndDocs item = new ConsUOInfoAndDocs();
            // A new GUID is used on every save, so this form only ever creates records.
            item.ID = Guid.NewGuid().ToString();
            item.Name = teName.Text.Trim();
            item.Description = meDescription.Text;
            item.IsDoc = ceIsDoc.Checked;
            item.Required = ceRequired.Checked ? 1 : 0;
            item.GroupID = UserControlBase.GroupID;
            // A null or DBNull lookup value leaves OKDP unset. Otherwise the value is converted to
            // int, so the lookup IDs must be integral.
            if (luOKDP.EditValue != null && luOKDP.EditValue != DBNull.Value)
                item.OKDP = Convert.ToInt32(luOKDP.EditValue);
            if (ceIsDoc.Checked)
            {
                item.Format = teFormat.Text;
                // With no file picked, a document record is saved with Format only. FileName is
                // taken from the short name shown in beFile.
                if (fileData != null)
                {
                    item.FileName = beFile.Text;
                    item.Data = fileData;
                }
            }
            // If Save throws, bWasSaved stays false and the form remains open.
            item.Save();
            bWasSaved = true;
            // Setting DialogResult before Close lets the caller of ShowDialog see OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // bWasSaved stays false when the form is closed this way.
            Close();
        }
    }
}
