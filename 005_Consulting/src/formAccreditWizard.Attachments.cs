/*
 * Handles the file attachments for each numbered row on the accreditation wizard's supplier tabs.
 * Each row's buttons end their names with the row number, and the click handlers turn that number
 * into the key of a row in db_begin_data.dtAttachmentSupplier. db_begin_data.e_type picks the tab
 * page and the text-box prefix to use: "ste" for tp1_1, "ete" for tp1_2 and "ote" for tp1_3. After
 * an add or delete, the handlers call btnEnabledSupplier to refresh the buttons. If templatesID
 * has a template for a row, btnEdit1_Click opens it through formDocumentPrint; otherwise it opens
 * the saved file path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Torbetra.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Consulting
{
    public partial class formAccreditWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Finds the row's buttons on the tab page without searching nested controls, by joining
        /// prefix, base name and row number; for example, prefix "s" and i = 3 look for
        /// "sbtnAddTemplate3". If the table has a row with this UID, both add buttons are disabled,
        /// edit and delete are enabled, and the row's file-name box shows the stored name. With no
        /// such row, the states are reversed. Any button that is not found is skipped.
        /// </summary>
        private void enableButton(int i, DevExpress.XtraTab.XtraTabPage tp, string prefix, DataTable dt)
        {
            Control[] btnAddTemplate = tp.Controls.Find(prefix + "btnAddTemplate" + i.ToString(), false);
            Control[] btnAddAttach = tp.Controls.Find(prefix + "btnAddAttach" + i.ToString(), false);
            Control[] btnEdit = tp.Controls.Find(prefix + "btnEdit" + i.ToString(), false);
            Control[] btnDelete = tp.Controls.Find(prefix + "btnDelete" + i.ToString(), false);

            bool addTmp = true;
            // The Select filter becomes "[UID]=3" for row 3; Rows.Find(i) then fetches the same
            // row through the primary key.
            if (dt.Select("[UID]=" + i.ToString()).Length > 0)
            {
                addTmp = false;
                tp.Controls.Find(prefix + "teFileName" + i.ToString(), false)[0].Text = dt.Rows.Find(i)["FileName"].ToString();
            }
            else
                addTmp = true;


            if (btnAddAttach.Length > 0)
            {
                (btnAddAttach[0] as DevExpress.XtraEditors.SimpleButton).Enabled = addTmp;

            }
            if (btnAddTemplate.Length > 0)
            {
                (btnAddTemplate[0] as DevExpress.XtraEditors.SimpleButton).Enabled = addTmp;
            }
            if (btnEdit.Length > 0)
            {
                (btnEdit[0] as DevExpress.XtraEditors.SimpleButton).Enabled = !addTmp;

            }
            if (btnDelete.Length > 0)
            {
                (btnDelete[0] as DevExpress.XtraEditors.SimpleButton).Enabled = !addTmp;
            }
        }

        private void sbtnAddAttach1_Click(object sender, EventArgs e)
        {
            int row_number;
            try
            {
                // Takes the row number from the last two characters of the button name, so
                // "sbtnAddAttach12" gives 12. For "sbtnAddAttach7" the last two characters are
                // "h7", which fails to parse, so the catch falls back to the last character and
                // gives 7.
                row_number = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 2, 2));
            }
            catch
            {
                row_number = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 1, 1));
            }

            // The dialog is owned by MainForm.Form, and a file is recorded only when the user
            // confirms with OK.
            if (openAttachFileDialog.ShowDialog(MainForm.Form) == System.Windows.Forms.DialogResult.OK)
            {
                // UID is the primary key, so adding a second row for a row number already in the
                // table throws. The Byte column also limits row numbers to 0–255.
                db_begin_data.dtAttachmentSupplier.Rows.Add(row_number, openAttachFileDialog.FileName);
                // With e_type none, no case matches: the file is still recorded, but no text box
                // shows its path.
                switch (db_begin_data.e_type)
                {
                    case wizard_data.etp_type.rukovod:
                        tp1_1.Controls.Find("steFileName" + row_number.ToString(), false)[0].Text = openAttachFileDialog.FileName;
                        break;
                    case wizard_data.etp_type.employee1:
                        tp1_2.Controls.Find("eteFileName" + row_number.ToString(), false)[0].Text = openAttachFileDialog.FileName;
                        break;
                    case wizard_data.etp_type.employee2:
                        tp1_3.Controls.Find("oteFileName" + row_number.ToString(), false)[0].Text = openAttachFileDialog.FileName;
                        break;
                }

                btnEnabledSupplier();
            }


        }

        /// <summary>
        /// Uses the same name parsing as the add handler to get the row number. A row present in
        /// the table is deleted; with no such row, the removal is passed to delete_template with
        /// the clicked button.
        /// </summary>
        private void sbtnDelete1_Click(object sender, EventArgs e)
        {
            int row_number;
            try
            {
                row_number = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 2, 2));
            }
            catch
            {
                row_number = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 1, 1));
            }


            DataRow row = db_begin_data.dtAttachmentSupplier.Rows.Find(row_number);
            if (row != null)
                row.Delete();
            else
                delete_template(sender);

            // The row's text box is cleared in both cases, so the box and the table agree before
            // the buttons are refreshed.
            switch (db_begin_data.e_type)
            {
                case wizard_data.etp_type.rukovod:
                    tp1_1.Controls.Find("steFileName" + row_number.ToString(), false)[0].Text = "";
                    break;
                case wizard_data.etp_type.employee1:
                    tp1_2.Controls.Find("eteFileName" + row_number.ToString(), false)[0].Text = "";
                    break;
                case wizard_data.etp_type.employee2:
                    tp1_3.Controls.Find("oteFileName" + row_number.ToString(), false)[0].Text = "";
                    break;
            }
            btnEnabledSupplier();
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            // The row number comes from the button name, parsed in the same two-step way as the
            // other handlers.
            int row_number;
            try
            {
                row_number = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 2, 2));
            }
            catch
            {
                row_number = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Name.Substring((sender as DevExpress.XtraEditors.SimpleButton).Name.Length - 1, 1));
            }




            string templateFN = "";
            // templatesID maps a row number to a template identifier. A missing key leaves
            // templateFN empty, which sends the row down the saved-file branch.
            if (templatesID.ContainsKey(row_number))
            {
                templateFN = templatesID[row_number];
            };


            //если шаблона нет, значит нужно открыть сохраненный файл или удалить его из списка файлов
            if (templateFN == "")
            {

                string physicalPath = "";
// The path is read from the row's text box on the active tab, not from the table.
switch (db_begin_data.e_type)
                {
                    case wizard_data.etp_type.rukovod:
                        physicalPath = tp1_1.Controls.Find("steFileName" + row_number.ToString(), false)[0].Text;
                        break;
                    case wizard_data.etp_type.employee1:
                        physicalPath = tp1_2.Controls.Find("eteFileName" + row_number.ToString(), false)[0].Text;
                        break;
                    case wizard_data.etp_type.employee2:
                        physicalPath = tp1_3.Controls.Find("oteFileName" + row_number.ToString(), false)[0].Text;
                        break;
                }


                // An existing file is opened with Process.Start, which launches the application
                // associated with its type.
                if (File.Exists(physicalPath))
                    System.Diagnostics.Process.Start(physicalPath);
                else
                {

                    // If the file is missing, a message says so, then the row is removed from the
                    // table, its text box is cleared and the buttons are refreshed, so the row
                    // goes back to its empty state.
                    MessageBox.Show("Данного файла не существует");


                    db_begin_data.dtAttachmentSupplier.Rows.Find(row_number).Delete();
                    switch (db_begin_data.e_type)
                    {
                        case wizard_data.etp_type.rukovod:
                            tp1_1.Controls.Find("steFileName" + row_number.ToString(), false)[0].Text = "";
                            break;
                        case wizard_data.etp_type.employee1:
                            tp1_2.Controls.Find("eteFileName" + row_number.ToString(), false)[0].Text = "";
                            break;
                        case wizard_data.etp_type.employee2:
                            tp1_3.Controls.Find("oteFileName" + row_number.ToString(), false)[0].Text = "";
                            break;
                    }

                    btnEnabledSupplier();
                }
            }
            else
            {
                // Builds the print form from query, the row's template identifier and the supplier
                // template type. It is shown modally only if its dialogQuestion is OK; otherwise
                // it is disposed without being shown.
                formDocumentPrint attachPrint = new formDocumentPrint(query, 1, templatesID[row_number].ToString(), "", templateTypes.supplier);
                if (attachPrint.dialogQuestion == DialogResult.OK)
                {
                    attachPrint.ShowDialog(MainForm.Form);
                }
                else
                {
                    attachPrint.Dispose(); // освобождаем ресурсы
                }
            }
           


        }

        /// <summary>
        /// структура, непосредственно содержащая набор данных по информации о потенциальном поставщике
        /// (все, что шло от него в запросе на аккредитацию)
        /// </summary>
        public class wizard_data
        {
            /// <summary>
            /// флаг, показывающий, что данные сохранены
            /// </summary>
            public bool isSave = false;

            /// <summary>
            /// флаг, что отказались от заполнения 
            /// </summary>
            public bool isCanceled = false;

            /// <summary>
            /// структура, описывающая то, какую вкладку заполняют сейчас
            /// </summary>
            public enum etp_type { none, rukovod, employee1, employee2 };

            /// <summary>
            /// переменная внутреннего типа etp_type
            /// </summary>
            etp_type Etp_type;
            /// <summary>
            /// Chooses which tab page and name prefix the attachment handlers work on; the value
            /// none matches none of their switch cases.
            /// </summary>
            public etp_type e_type
            {
                get
                {
                    return Etp_type;
                }
                set
                {
                    Etp_type = value;
                }
            }        

            /// <summary>
            /// признак того, что обязательные поля заполнены не полностью
            /// </summary>
            public bool needFields = false;

            /// <summary>
            /// Static, so a single dictionary is shared by every wizard_data instance; it maps a
            /// string key to an array of strings.
            /// </summary>
            public static Dictionary<string, string[]> ReqFields;

            /// <summary>
            /// Also static and shared by every instance, with the same string-to-string-array shape
            /// as ReqFields.
            /// </summary>
            public static Dictionary<string, string[]> fieldsNames;

            /// <summary>
            /// Holds one row per attached file, keyed by the row number taken from the button name.
            /// It is read by enableButton and changed by the add, delete and edit handlers.
            /// </summary>
            public DataTable dtAttachmentSupplier;


            /// <summary>
            /// конструктор
            /// </summary>
            public wizard_data()
            {
                dtAttachmentSupplier = new DataTable();

                // UID is stored as a Byte, so each row number must fit in the 0–255 range.
                dtAttachmentSupplier.Columns.Add("UID", typeof(System.Byte));
                dtAttachmentSupplier.Columns.Add("FileName", typeof(System.String));

                // Making UID the primary key is what lets Rows.Find(row_number) work in the
                // handlers, and it also rejects a duplicate row number.
                dtAttachmentSupplier.PrimaryKey = new DataColumn[] { dtAttachmentSupplier.Columns["UID"] };
             

            }

           
        }
    }
}
