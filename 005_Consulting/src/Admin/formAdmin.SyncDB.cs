/*
 * Lets an admin pick a qualifier for the selected template row through a dialog, and copy rows
 * from database tables into the object types listed in ConsTypes. ShowSyncDB builds two parallel
 * checkbox arrays on the sync tab, one pair per type, each box tagged with its Type. The sync
 * button needs those arrays to exist; it reads each pair's tag and can delete every stored object
 * of that type. It then reloads the type's table by mapping columns onto properties and saving one
 * new object per row. Dispose releases the designer's components.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace Consulting.Admin
{
    public partial class formAdmin : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void riibEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With no row selected the qualifier dialog still opens with -1, and the writes after
            // it are skipped.
            int[] selectedRows = gvGlobalTemplates.GetSelectedRows();
            int qualifierID = -1;
            DataRow dr;
            if (selectedRows.Length != 0)
            {
                dr = gvGlobalTemplates.GetDataRow(gvGlobalTemplates.GetSelectedRows()[0]);
                try
                {
                    // If QualifierID is DBNull or not numeric, the exception is swallowed and
                    // qualifierID stays -1.
                    qualifierID = Convert.ToInt32(dr["QualifierID"].ToString());
                }
                catch{}
            }

            frmQualifier qualifierDlg = new frmQualifier();
            qualifierDlg.qualifierID = qualifierID;

            qualifierDlg.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            if (selectedRows.Length == 0)
            {
                return;
            }
            // The selected row is read again after the modal dialog closes. The dialog's qualifier
            // id and name are written back, and gcChanged is set to 1 to mark the row as edited.
            gvGlobalTemplates.SetRowCellValue(gvGlobalTemplates.GetSelectedRows()[0], aQualifierID, qualifierDlg.qualifierID);
            gvGlobalTemplates.SetRowCellValue(gvGlobalTemplates.GetSelectedRows()[0], aQualifierID_Name, qualifierDlg.qualifierName);
            gvGlobalTemplates.SetRowCellValue(gvGlobalTemplates.GetSelectedRows()[0], gcChanged, 1);

        }

        private void ShowSyncDB()
        {
            tpSyncDB.PageVisible = true;
            tcAdmin.SelectedTabPage = tpSyncDB;
            // Удаляем из формы старые CheckBox
            int i = 0;
            // dictConsTypes is emptied and refilled below, keyed by each Type's full name, so a
            // type listed twice in ConsTypes would make Add throw.
            dictConsTypes.Clear();
            if (chkBoxsConsTables != null)
            {
                for (i = 0; i < chkBoxsConsTables.Length; i++)
                {
                    tpSyncDB.Controls.Remove(chkBoxsConsTables[i]);
                    chkBoxsConsTables[i] = null;
                }
            }
            // This checks chkBoxsConsTables rather than the second array because both arrays are
            // always created together with the same length.
            if (chkBoxsConsTables != null)
            {
                for (i = 0; i < chkBoxsConsTables.Length; i++)
                {
                    tpSyncDB.Controls.Remove(chkBoxsConsTables_EmptyBeforeSync[i]);
                    chkBoxsConsTables_EmptyBeforeSync[i] = null;
                }
            }
            GC.Collect();
            // Вставляем чекбоксы для кадой таблицы

            chkBoxsConsTables = new CheckBox[ConsTypes.Length];
            chkBoxsConsTables_EmptyBeforeSync = new CheckBox[ConsTypes.Length];
            for (i = 0; i < ConsTypes.Length; i++)
            {
                dictConsTypes.Add(ConsTypes[i].ToString(), ConsTypes[i]);
                chkBoxsConsTables[i] = new CheckBox();
                // The label is the text after the last dot, so "A.B.ConsX" shows as "ConsX". A
                // name with no dot is kept whole because LastIndexOf returns -1 and Substring
                // starts at 0.
                chkBoxsConsTables[i].Text = ConsTypes[i].ToString().Substring(ConsTypes[i].ToString().LastIndexOf(".") + 1);
                chkBoxsConsTables[i].Left = 12;
                chkBoxsConsTables[i].Width = 232;
                // Rows are 20 pixels apart starting at 52, so the third type (i = 2) sits at Top
                // 92.
                chkBoxsConsTables[i].Top = 52 + 20 * i;
                chkBoxsConsTables[i].Tag = ConsTypes[i];
                tpSyncDB.Controls.Add(chkBoxsConsTables[i]);

                // The clear box shares its table box's Top and index, so the sync loop pairs the
                // two by j.
                chkBoxsConsTables_EmptyBeforeSync[i] = new CheckBox();
                chkBoxsConsTables_EmptyBeforeSync[i].Text = "Очистить перед вставкой";
                chkBoxsConsTables_EmptyBeforeSync[i].Left = 250;
                chkBoxsConsTables_EmptyBeforeSync[i].Width = 232;
                chkBoxsConsTables_EmptyBeforeSync[i].Top = 52 + 20 * i;
                chkBoxsConsTables_EmptyBeforeSync[i].Tag = ConsTypes[i];
                tpSyncDB.Controls.Add(chkBoxsConsTables_EmptyBeforeSync[i]);
            }

        }

        private void btnSyncDBSync_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowSyncDB has not run yet, so there are no tables to choose from.
            if (chkBoxsConsTables == null)
            {
                return;
            }
            System.Reflection.FieldInfo[] fi;
            object obj;
            string fields = "";
            string tableName;
            DataTable dt;
            string sql;
            int i;
            Type type;

            for (int j = 0; j < chkBoxsConsTables.Length; j++)
            {
                // A pair with only the clear box checked deletes the stored objects and loads
                // nothing.
                if (chkBoxsConsTables[j].Checked || chkBoxsConsTables_EmptyBeforeSync[j].Checked)
                {
                    type = (Type)chkBoxsConsTables[j].Tag;
                    // An instance is needed because _AllAttributes is read with GetValue(obj), so
                    // each type must have a public parameterless constructor.
                    obj = Activator.CreateInstance(type);

                    if (chkBoxsConsTables_EmptyBeforeSync[j].Checked)
                    {
                        CyraTia.DataBase.Query query = new CyraTia.DataBase.Query(type);
                        // The query runs with the type's full attribute set, and every object it
                        // returns is deleted one at a time.
                        query.Attributes.Add((CyraTia.DataBase.AttributesCollection)type.GetField("_AllAttributes").GetValue(obj));
                        CyraTia.DataBase.BaseObjectList objs = query.Run();
                        for (int g = 0; g < objs.Count; g++)
                        {
                            objs[g].Delete();
                        }
                    }

                    if (chkBoxsConsTables[j].Checked)
                    {
                        // Собираем перечень полей
                        fields = "";
                        fi = type.GetFields();
                        for (i = 0; i < fi.Length; i++)
                        {
                            // Only public fields whose names start with lowercase "a" are mapped,
                            // and the rest of the name must match a public property. For example,
                            // field aName gives property Name and column [Name].
                            if (fi[i].Name.Substring(0, 1) == "a")
                            {
                                if (fields != "")
                                {
                                    fields += ",";
                                }
                                fields += "[" + type.GetProperty(fi[i].Name.Substring(1)).Name + "]";
                            }
                        }

                        // Replace changes every "Cons" in the type name, then "Table" is appended,
                        // so ConsClient reads from consClientTable.
                        tableName = type.Name.Replace("Cons", "cons") + "Table";
                        sql = "select " + fields + " from " + tableName;

                        // The select goes through the shared query object on UserControlBase.
                        dt = UserControls.UserControlBase.query.ql.ExecuteQuery(sql);

                        lSyncDBTanleName.Text = "Таблица: " + tableName;
                        for (int w = 0; w < dt.Rows.Count; w++)
                        {
                            // w is zero-based, so the last row of N shows "N-1 из N".
                            lSyncDBRows.Text = String.Format("Записей: {0} из {1}", w, dt.Rows.Count);
                            // Each row gets a fresh object. DBNull columns are skipped, so those
                            // properties keep their default values. Other values pass through
                            // Convert.ChangeType to the property's type before the object is
                            // saved.
                            obj = Activator.CreateInstance(type);
                            for (i = 0; i < fi.Length; i++)
                            {
                                if (fi[i].Name.Substring(0, 1) == "a" && dt.Rows[w][fi[i].Name.Substring(1)] != DBNull.Value)
                                {
                                    type.GetProperty(fi[i].Name.Substring(1)).SetValue(obj, Convert.ChangeType(dt.Rows[w][fi[i].Name.Substring(1)], type.GetProperty(fi[i].Name.Substring(1)).PropertyType), null);
                                }
                            }
                            ((CyraTia.DataBase.BaseObject)obj).Save();
                        }
                        // The counter is cleared after each table, and both labels are cleared
                        // again once all tables are done.
                        lSyncDBRows.Text = "";
                    }
                }
            }
            lSyncDBTanleName.Text = "";
            lSyncDBRows.Text = "";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
