/*
 * Handles the start-work wizard's events for opening or printing documents, locking the
 * physical-address fields, checking numeric registration fields and filling address fields from an
 * address qualifier dialog. Each document button carries a document type number at the end of its
 * name. That number picks either a print template from templatesID or an attached file path from a
 * text field. All the Validating handlers share numValidate and report through errorProvider.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Torbetra;
using Torbetra.Windows.Forms;
using DevExpress.Data.Helpers;

namespace Consulting
{
	public partial class formStartWorkWizard : XtraForm
	{
		private void btnEdit4_Click(object sender, EventArgs e)
		{
			int documentType;
			try
			{
				// Reads the last two characters of the button name as the type number, so a name
				// ending "12" gives 12. If those characters don't parse (a name ending "n4"), the
				// catch retries with the last character alone, giving 4.
				documentType = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 2, 2));
			}
			catch (Exception)
			{
				documentType = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 1, 1));
			}
			string TypeTempalate = "";
			if (templatesID.ContainsKey(documentType))
			{
				TypeTempalate = templatesID[documentType];
			}
			// An empty template means this type is an attached file, not a generated document.
			if (TypeTempalate == "")
			{
				string fileName = "";
				if (db_begin_data.role == wizard_data.org_role.customer)
				{
					// For any role other than customer, fileName stays empty, so File.Exists
					// returns false and the missing-file message is shown.
					fileName = tp_1_5.Controls.Find("teFileName" + documentType.ToString(), false)[0].Text;
				}
				if (File.Exists(fileName))
				{
					System.Diagnostics.Process.Start(fileName);
				}
				else
				{
					MessageBox.Show("Данного файла не существует");
					if (db_begin_data.role == wizard_data.org_role.customer)
					{
						// Drops the attachment row keyed by the type number, clears its file name
						// field and lets btnEnabled refresh the button states.
						db_begin_data.dtAttachment.Rows.Find(documentType).Delete();
						tp_1_5.Controls.Find("teFileName" + documentType.ToString(), false)[0].Text = "";
						btnEnabled();
					}
				}
			}
			else
			{
				// The print form is shown only when its dialogQuestion is OK; otherwise it is
				// disposed without being displayed.
				formDocumentPrint formDocPrint = new formDocumentPrint(query, 1, templatesID[documentType].ToString(), "", templateTypes.supplier);
				if (formDocPrint.dialogQuestion == DialogResult.OK)
					formDocPrint.ShowDialog(MainForm.Form);
				else formDocPrint.Dispose();
			}
		}

		private void ceEqual_EditValueChanged(object sender, EventArgs e)
		{
			// While checked, the physical address fields and their qualifier link are disabled;
			// unchecking enables them again.
			if (ceEqual.Checked)
			{
				pteRegion.Enabled = false;
				pteArea.Enabled = false;
				pteCity.Enabled = false;
				pteSettlement.Enabled = false;
				pteStreet.Enabled = false;
				pteHome.Enabled = false;
				pteOffice.Enabled = false;
				ptePostCode.Enabled = false;
				lnkPhisicalAddress.Enabled = false;
			}
			else
			{
				pteRegion.Enabled = true;
				pteArea.Enabled = true;
				pteCity.Enabled = true;
				pteSettlement.Enabled = true;
				pteStreet.Enabled = true;
				pteHome.Enabled = true;
				pteOffice.Enabled = true;
				ptePostCode.Enabled = true;
				lnkPhisicalAddress.Enabled = true;
			}
		}

		/// <summary>
		/// None of the Validating handlers sets e.Cancel, so invalid input only shows an error mark
		/// and focus can still leave the field.
		/// </summary>
		private void teINN_Validating(object sender, CancelEventArgs e)
		{
			string numText = (sender as TextEdit).Text;
			// Accepts either 10 or 12 digits; an 11-digit value fails both checks.
			if (numValidate(numText, 10) || numValidate(numText, 12))
				errorProvider.SetError(sender as Control, "");
			else
				errorProvider.SetError(sender as Control, "Ошибка ввода данных");
		}
		private void teKPP_Validating(object sender, CancelEventArgs e)
		{
			if (numValidate(teKPP.Text, 9))
				errorProvider.SetError(sender as Control, "");
			else
				errorProvider.SetError(sender as Control, "Ошибка ввода данных");
		}
		private void teOGRN_Validating(object sender, CancelEventArgs e)
		{
			if (numValidate(teOGRN.Text, 13) || numValidate(teOGRN.Text, 15))
				errorProvider.SetError(sender as Control, "");
			else
				errorProvider.SetError(sender as Control, "Ошибка ввода данных");
		}
		private void tePostCode_Validating(object sender, CancelEventArgs e)
		{
			if (numValidate(tePostCode.Text, 6))
				errorProvider.SetError(sender as Control, "");
			else
				errorProvider.SetError(sender as Control, "Ошибка ввода данных");
		}
		private void ptePostCode_Validating(object sender, CancelEventArgs e)
		{
			if (numValidate(ptePostCode.Text, 6))
				errorProvider.SetError(sender as Control, "");
			else
				errorProvider.SetError(sender as Control, "Ошибка ввода данных");
		}

		/// <summary>
		/// Returns true only when the text is exactly validLen characters long and Char.IsNumber
		/// holds for each one. For example, "123456" with validLen 6 passes, while "12345a" or
		/// "12345" fails.
		/// </summary>
		private bool numValidate(string text, int validLen)
		{
			int len = text.Length;
			if (len == validLen)
			{
				bool allNumbers = true;
				for (int i = 0; i < len; i++)
				{
					if (!(Char.IsNumber(text[i])))
					{
						allNumbers = false; break;
					}
				}
				if (allNumbers) return true;
				else return false;
			}
			else return false;
		}
		private void lnkAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			formAddressQualifier form = new formAddressQualifier();
			// Copies the chosen region, area, city, post code and OKATO into the te fields;
			// cancelling the dialog leaves them unchanged.
			if (form.ShowDialog(MainForm.Form) == DialogResult.OK)
			{
				teRegion.Text = form.Region;
				teArea.Text = form.Area;
				teCity.Text = form.City;
				tePostCode.Text = form.PostCode;
				teOKATO.Text = form.OKATO;
			}
		}
		private void lnkPhisicalAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			formAddressQualifier form = new formAddressQualifier();
			// Fills the physical-address fields from the same dialog, but takes no OKATO value.
			if (form.ShowDialog(MainForm.Form) == DialogResult.OK)
			{
				pteRegion.Text = form.Region;
				pteArea.Text = form.Area;
				pteCity.Text = form.City;
				ptePostCode.Text = form.PostCode;
			}
		}
	}
}
