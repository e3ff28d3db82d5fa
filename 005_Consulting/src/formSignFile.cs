/*
 * Lets the user pick a file and a certificate with a private key from the current user's personal
 * store, then writes a detached CMS signature next to the file. The constructor loads the
 * certificates into dtCert for the grid. The sign button takes the focused row's thumbprint,
 * reopens the store to get that certificate and passes it with the path to SignFile, which returns
 * the signature path shown to the user.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Consulting
{
    /// <summary>
    /// Подпись файла сертификатом из личного хранилища: рядом с файлом пишется
    /// отсоединённая подпись CMS (имя_файла.sig).
    /// </summary>
    public partial class formSignFile : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows of Subject, Issuer, NotAfter (as dd.MM.yyyy text) and Thumbprint; btnSign_Click
        /// uses the thumbprint to find the certificate again.
        /// </summary>
        private DataTable dtCert;

        public formSignFile()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it binds to gcCert, which must already exist.
            fillCertificates();
        }

        private void fillCertificates()
        {
            dtCert = new DataTable();
            dtCert.Columns.Add("Subject");
            dtCert.Columns.Add("Issuer");
            dtCert.Columns.Add("NotAfter");
            dtCert.Columns.Add("Thumbprint");
            // Any failure opening or reading the store is ignored, so the grid shows whatever rows
            // were added before it, possibly none.
            try
            {
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 c in store.Certificates)
                {
                    // Only certificates with a private key are listed, since signing needs one.
                    if (c.HasPrivateKey)
                        dtCert.Rows.Add(c.Subject, c.Issuer, c.NotAfter.ToString("dd.MM.yyyy"), c.Thumbprint);
                }
                store.Close();
            }
            catch
            {
            }
            gcCert.DataSource = dtCert;
        }

        private void beFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Выберите файл для подписи";
            if (ofd.ShowDialog(this) == DialogResult.OK)
                beFile.Text = ofd.FileName;
        }

        /// <summary>
        /// Подписывает файл сертификатом certificate; возвращает путь к подписи.
        /// </summary>
        internal static string SignFile(string fileName, X509Certificate2 certificate)
        {
            byte[] data = File.ReadAllBytes(fileName);
            // The second argument makes the signature detached: the .sig file holds no copy of the
            // data, so checking it later needs the original file.
            SignedCms cms = new SignedCms(new ContentInfo(data), true);
            cms.ComputeSignature(new CmsSigner(certificate));
            // For example C:\docs\act.pdf gives C:\docs\act.pdf.sig; WriteAllBytes replaces an
            // existing file of that name.
            string sigName = fileName + ".sig";
            File.WriteAllBytes(sigName, cms.Encode());
            return sigName;
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            if (!File.Exists(beFile.Text))
            {
                MessageBox.Show("Выберите существующий файл.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // GetDataRow returns null when no row is focused, such as when the list is empty.
            DataRow dr = gvCert.GetDataRow(gvCert.FocusedRowHandle);
            if (dr == null)
            {
                MessageBox.Show("Выберите сертификат с закрытым ключом.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                // Passing false keeps expired certificates in the result; if the certificate is
                // gone, found[0] throws and the catch below reports it.
                X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, dr["Thumbprint"].ToString(), false);
                store.Close();
                string sig = SignFile(beFile.Text, found[0]);
                MessageBox.Show("Подпись сохранена: " + sig, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Не удалось подписать файл: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
