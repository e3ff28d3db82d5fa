/*
 * Drives four admin tabs of the ribbon form: consultant statistics for requests and questions,
 * template periods, account management and global templates. ShowStatRQCons, ShowPeriods and
 * ShowAccountManagement each make their tab page visible and select it. Every Show method loads
 * rows through QueryValue into a DataTable held in a form field and binds it to a grid. Button
 * handlers edit, save or delete rows and then usually call the matching Show method again to
 * reload. The global-template handlers share GT_TemplateObject, which the four category buttons
 * set before reloading, and the lazily cached group-name table. Saving templates depends on the
 * Changed column, which the cell-change handler sets to 1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraDataLayout;
using DevExpress.XtraGrid;
using CyraTia;
using Torbetra.Windows;
using Torbetra.Windows.Forms;
using CyraTia.DataBase;
using Consulting.UserControls;
using System.Reflection;
using System.Xml.Serialization;

namespace Consulting.Admin
{
    public partial class formAdmin : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region статистика запросов по консультантам
        /// <summary>
        /// Builds a two-level grid. The master table "QRCons" has one row per consultant with
        /// request and question counts. The detail table "QR" holds every request with its
        /// question, template and qualifier data. The two tables are linked by ConsUserID.
        /// </summary>
        private void ShowStatRQCons()
        {
            tpStatRQCons.PageVisible = true;
            tcAdmin.SelectedTabPage = tpStatRQCons;

            // Each count is COUNT(distinct z.ID) for one consultant. The _1 and _2 columns count
            // TypeRQ=1 rows whose question has QuestionType 1 or 2, and RCount counts TypeRQ=2
            // rows. The _month variants also require DateOpen within the last 30 days. That cutoff
            // is written in both a SQL Server and an SQLite form, marked by the %SQLSERVER% and
            // %SQLITE% tokens. Rows with a null or empty ConsUserName never reach the master
            // table.
            string QueryString = @"(
                                select a.ConsUserID, max(ConsUserName) as ConsUserName,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z left join consQuestionsTable as x on x.ID = z.ID where z.ConsUserID=a.ConsUserID and z.TypeRQ=1 and x.QuestionType=1) as QCount_all_1,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z left join consQuestionsTable as x on x.ID = z.ID where z.ConsUserID=a.ConsUserID and z.TypeRQ=1 and x.QuestionType=2) as QCount_all_2,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z where z.ConsUserID=a.ConsUserID and z.TypeRQ=2) as RCount_all,

	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z left join consQuestionsTable as x on x.ID = z.ID where z.ConsUserID=a.ConsUserID and z.TypeRQ=1 and DateOpen>%SQLSERVER%{DATEADD(day,-30,GETDATE())}%SQLITE%{datetime('now','-30 day')} and x.QuestionType=1) as QCount_month_1,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z left join consQuestionsTable as x on x.ID = z.ID where z.ConsUserID=a.ConsUserID and z.TypeRQ=1 and DateOpen>%SQLSERVER%{DATEADD(day,-30,GETDATE())}%SQLITE%{datetime('now','-30 day')} and x.QuestionType=2) as QCount_month_2,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z where z.ConsUserID=a.ConsUserID and z.TypeRQ=2 and DateOpen>%SQLSERVER%{DATEADD(day,-30,GETDATE())}%SQLITE%{datetime('now','-30 day')}) as RCount_month
                                    ,u.FullName
                                from [consRequestsAndQuestionsTable] as a
                                    left join UserTable as u on a.ConsUserID=u.ID
                                where ConsUserName is not null and ConsUserName<>''
                                group by ConsUserID,u.FullName
                                )";
            // The attribute names must match the column aliases of the derived query above, such
            // as QCount_all_1 and FullName.
            QueryValue q = new QueryValue(typeof(ConsAccount), QueryString);
            q.Attributes.Add("QCount_all_1");
            q.Attributes.Add("QCount_all_2");
            q.Attributes.Add("RCount_all");
            q.Attributes.Add("QCount_month_1");
            q.Attributes.Add("QCount_month_2");
            q.Attributes.Add("RCount_month");
            q.Attributes.Add("ConsUserName");
            q.Attributes.Add("ConsUserID");
            q.Attributes.Add("FullName");
            dtStatRQCons = q.QueryTable();

            // Left joins keep requests that have no question, template or qualifier row. COALESCE
            // turns a missing TypeAuction into 0 and a missing Comment into an empty string.
            QueryString = @"(
                        SELECT
                            a.ID,a.ConsUserName,a.UserID,a.DateOpen,a.DateAccept,a.DateClose,a.TypeRQ,a.ConsUserID,a.DateCancel,
                            b.Question,b.Answer,b.QuestionType,b.[FileName],b.intID,
                            c.QualifierID as QID,c.Result,COALESCE(c.TypeAuction,0) as TypeAuction,q.Name as QualifierName,COALESCE(c.Comment,'') as Comment
                        FROM [consRequestsAndQuestionsTable] as a
                            left join [consQuestionsTable] as b on a.ID=b.ID
                            left join [consRequestTemplateTable] as c on a.ID=c.ID
                            left join [consQualifierTable] as q on q.ID=c.QualifierID
                        )";

            q = new QueryValue(typeof(ConsAccount), QueryString);
            q.Attributes.Add("ID");
            q.Attributes.Add("ConsUserName");
            q.Attributes.Add("ConsUserID");
            q.Attributes.Add("UserID");
            q.Attributes.Add("DateOpen");
            q.Attributes.Add("DateAccept");
            q.Attributes.Add("DateClose");
            q.Attributes.Add("DateCancel");

            q.Attributes.Add("TypeRQ");

            q.Attributes.Add("QuestionType");
            q.Attributes.Add("Question");
            q.Attributes.Add("Answer");
            q.Attributes.Add("QID");
            q.Attributes.Add("Comment");
            q.Attributes.Add("QualifierName");
            q.Attributes.Add("TypeAuction");
            q.Attributes.Add("Result");
            q.Attributes.Add("intID");

            DataTable dt = q.QueryTable();
            // The table names are not cosmetic, because the relation, the Tables lookups and the
            // grid's DataMember all find the tables by these names.
            dt.TableName = "QR";

            dtStatRQCons.TableName = "QRCons";
            // dt is passed by reference, so fillRQDT may swap in another table. Whatever dt refers
            // to afterwards is the table added to the DataSet.
            fillRQDT(ref dt);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            ds.Tables.Add(dtStatRQCons);
            // The relation name is the caption the grid shows for the detail level under each
            // consultant row.
            ds.Relations.Add("Запросы и вопросы", ds.Tables["QRCons"].Columns["ConsUserID"], ds.Tables["QR"].Columns["ConsUserID"]);
            // DataMember is set before DataSource so that the grid binds to the master table
            // "QRCons" rather than to "QR".
            gcStatRQCons.DataMember = "QRCons";
            gcStatRQCons.DataSource = ds;
            gvStatRQCons.BestFitColumns();
        }
        private void btnStatRQCons_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowStatRQCons();
        }

        private void gvRQ_DoubleClick(object sender, EventArgs e)
        {
            // The view is taken from sender instead of a named grid, so this handler works for any
            // GridView it is attached to. It acts only when exactly one row is selected.
            int[] v = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetSelectedRows();
            if (v.Length == 1)
            {
                DataRow r = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataRow(v[0]);
                // The values are passed as strings. A DBNull intID or TypeRQ becomes an empty
                // string through ToString().
                RequestAndQuestion_common.ShowRQForm(this, r["TypeRQ"].ToString(), r["intID"].ToString(), r["ID"].ToString());
            }
        }
        #endregion

        private void gvStatRQCons_DoubleClick(object sender, EventArgs e)
        {
            if (gvStatRQCons.GetSelectedRows().Length > 0)
            {
                // Expands only the first selected master row, which reveals that consultant's
                // requests.
                gvStatRQCons.ExpandMasterRow(gvStatRQCons.GetSelectedRows()[0]);
            }
        }

        #region Периоды
        /// <summary>
        /// Reloads every period and adds a computed Status column. The column is "0" when DateEnd
        /// holds a non-empty value and "1" otherwise. For example, a row with DateBegin set and
        /// DateEnd DBNull gets Status "1".
        /// </summary>
        public void ShowPeriods()
        {
            tpPeriods.PageVisible = true;
            tcAdmin.SelectedTabPage = tpPeriods;
            QueryValue q = new QueryValue(ConsTemplatePeriod.EntryName);
            q.Attributes.Add(ConsTemplatePeriod._AllAttributes);
            dtPeriods = q.QueryTable();
            dtPeriods.Columns.Add("Status");
            for (int i = 0; i < dtPeriods.Rows.Count; i++)
            {
                if (dtPeriods.Rows[i]["DateEnd"] != DBNull.Value && dtPeriods.Rows[i]["DateEnd"].ToString() != "")
                {
                    dtPeriods.Rows[i]["Status"] = "0";
                }
                else
                {
                    dtPeriods.Rows[i]["Status"] = "1";
                }
            }
            gcPeriods.DataSource = dtPeriods;
        }

        private void btnAddPeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow r;
            // The new row exists only in dtPeriods with DateBegin set to today. Nothing reaches
            // the database until btnLargeSave is pressed.
            r=dtPeriods.NewRow();
            r["DateBegin"]=DateTime.Today;
            dtPeriods.Rows.Add(r);
        }

        /// <summary>
        /// Writes every period row back through ConsTemplatePeriod.Save. Processing stops at the
        /// first row whose DateBegin is empty, after showing a message. Rows handled before that
        /// row are already saved. Once all rows are saved, the tab is reloaded so that IDs and
        /// Status are recomputed.
        /// </summary>
        private void btnLargeSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gvPeriods.SelectAll();
            ConsTemplatePeriod T;
            object v;
            for (int i = 0; i < dtPeriods.Rows.Count; i++)
            {
                T = new ConsTemplatePeriod();
                v = gvPeriods.GetRowCellValue(gvPeriods.GetRowHandle(i), "ID");
                // A row whose ID cell is null, DBNull or empty, such as one added by btnAddPeriod,
                // leaves T.ID unset.
                if (v != DBNull.Value && v != null && v.ToString() != "")
                {
                    T.ID = int.Parse(dtPeriods.Rows[i]["ID"].ToString());
                }
                v = gvPeriods.GetRowCellValue(gvPeriods.GetRowHandle(i), "DateBegin");
                if (v != DBNull.Value && v != null && v.ToString() != "")
                {
                    T.DateBegin = DateTime.Parse(v.ToString());
                }
                else
                {
                    MessageBox.Show("Поле \"дата начала\" должно быть заполнено");
                    return;
                }
                v = gvPeriods.GetRowCellValue(gvPeriods.GetRowHandle(i), "DateEnd");
                if (v != DBNull.Value && v != null && v.ToString() != "")
                {
                    T.DateEnd = DateTime.Parse(v.ToString());
                }
                else
                {
                    // An empty end date is written as null through the indexer, because no
                    // DateTime can be assigned to DateEnd.
                    T["DateEnd"] = null;
                }
                T.Save();
            }
            ShowPeriods();
        }
        #endregion

        #region Учётные записи
        private void ShowAccountManagement()
        {
            tpAccountManagement.PageVisible = true;
            tcAdmin.SelectedTabPage = tpAccountManagement;

            // The left join keeps accounts that have no matching UserTable row. For those accounts
            // FullName, Name, Company and Mail come back as null.
            string QueryString = @"(
                                select a.*,u.FullName, u.Name,u.Company,u.Mail
                                from consAccountTable as a
                                left join UserTable as u
                                on a.ID=u.ID
                                )";
            QueryValue q = new QueryValue(typeof(ConsAccount), QueryString);
            q.Attributes.Add("CountQuestion");
            q.Attributes.Add("CountRequest");
            q.Attributes.Add("CountRequestAnalize");
            q.Attributes.Add("ID");
            q.Attributes.Add("DateConnect");
            q.Attributes.Add("DateDisconnect");
            q.Attributes.Add("FullName");
            q.Attributes.Add("Name");
            q.Attributes.Add("Company");
            q.Attributes.Add("Mail");
            dtAccountManagement = q.QueryTable();
            gcAccountManagement.DataSource = dtAccountManagement;
        }

        private void biEditUserAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is modal, and the list is reloaded whatever the dialog returns, so edits
            // made inside it show up at once.
            frmAccountEdit ae = new frmAccountEdit(Convert.ToInt32(getSelectedID(gvAccountManagement)));
            ae.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            ShowAccountManagement();
        }

        private void biRefreshUserAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAccountManagement();
        }
        #endregion

        #region Шаблоны
        /// <summary>
        /// The group Name and ID table is loaded on the first read and reused afterwards. Assigning
        /// null forces a fresh query on the next read. ShowGlobalTemplates fills the group combo
        /// from it, and getGroupID looks up names in it.
        /// </summary>
        internal DataTable dtTemplateGroupNames
        {
            get
            {
                if (_dtTemplateGroupNames == null)
                {
                    QueryValue q = new QueryValue(typeof(ConsTemplateGroup));
                    q.Attributes.Add("Name");
                    q.Attributes.Add("ID");
                    _dtTemplateGroupNames= q.QueryTable();
                }
                return _dtTemplateGroupNames;
            }
            set { _dtTemplateGroupNames=value; }
        }

        /// <summary>
        /// Both group caches are cleared first so that group names and the template-to-group
        /// mapping are read fresh on every reload.
        /// </summary>
        private void ShowGlobalTemplates()
        {
            GetTemplates.dtTemplateGroups = null;
            dtTemplateGroupNames = null;

            // An instance of the current template type is created only so that its _AllAttributes
            // field can be read by reflection. The field is looked up by name, so every type
            // assigned to GT_TemplateObject must declare it.
            object BaseTemplate = Activator.CreateInstance(GT_TemplateObject);
            QueryValue q = new QueryValue(GT_TemplateObject);
            q.Attributes.Add((AttributesCollection)GT_TemplateObject.GetField("_AllAttributes").GetValue(BaseTemplate));
            for (int i = 0; i < q.Attributes.Count; i++)
            {
                // TemplateForm and ZippedData are not loaded into the list. After RemoveAt, i is
                // decremented so that the element shifted into slot i is still checked.
                if (q.Attributes[i].ToString() == "[TemplateForm]" || q.Attributes[i].ToString() == "[ZippedData]")
                {
                    q.Attributes.RemoveAt(i);
                    i--;
                }
            }
            dtGlobalTemplates = q.QueryTable();
            dtGlobalTemplates.Columns.Add("Changed");

            ricbTemplateGroup.Items.Clear();
            // The leading empty item lets a user clear a template's group. Group names repeated in
            // the table are added only once.
            ricbTemplateGroup.Items.Add("");
            for (int i = 0; i < dtTemplateGroupNames.Rows.Count; i++)
            {
                if (!ricbTemplateGroup.Items.Contains(dtTemplateGroupNames.Rows[i]["Name"].ToString()))
                {
                    ricbTemplateGroup.Items.Add(dtTemplateGroupNames.Rows[i]["Name"].ToString());
                }
            }

            dtGlobalTemplates = GetTemplates.updateGroup(dtGlobalTemplates);

            //грузим название категорий
            if (dtGlobalTemplates.Columns.Contains("QualifierID"))
            {
                // The qualifier join runs only for template types that have a QualifierID column.
                // After the join, any QualifierID of -1 is shown as an empty cell.
                dtGlobalTemplates = SQLOps.Join(dtGlobalTemplates, UserControlBase.dtQualifier, dtGlobalTemplates.Columns["QualifierID"], UserControlBase.dtQualifier.Columns["ID"]);
                for (int i = 0; i < dtGlobalTemplates.Rows.Count; i++)
                {
                    if (dtGlobalTemplates.Rows[i]["QualifierID"].ToString() == "-1")
                    {
                        dtGlobalTemplates.Rows[i]["QualifierID"] = DBNull.Value;
                    }
                }
            }
            gcGlobalTemplates.DataSource = dtGlobalTemplates;
        }
        #endregion


        /// <summary>
        /// Saves only rows whose Changed cell is "1", after a Yes/No prompt that defaults to No.
        /// For each such row, the stored template is reloaded by ID, its editable fields are copied
        /// from the grid and saved, and its group link is rebuilt.
        /// </summary>
        private void btnGTSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Focus();
            if (DialogResult.No == MessageBox.Show("Сохранить изменения?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) return;

            Query query;
            BaseObjectList list;

            object BaseTemplate = Activator.CreateInstance(GT_TemplateObject);

            for (int i = 0; i < gvGlobalTemplates.DataRowCount; i++)
            {
                if (gvGlobalTemplates.GetRowCellValue(i, gcChanged) != null &&
                    gvGlobalTemplates.GetRowCellValue(i, gcChanged).ToString() == "1")
                {
                    query = new Query(GT_TemplateObject);
                    query.Attributes.Add((AttributesCollection)GT_TemplateObject.GetField("_AllAttributes").GetValue(BaseTemplate));
                    // Only the first [QualifierID] entry is removed, because the loop does not
                    // step back after RemoveAt.
                    for (int j = 0; j < query.Attributes.Count; j++)
                    {
                        if (query.Attributes[j].ToString() == "[QualifierID]")
                            query.Attributes.RemoveAt(j);
                    }
                    query.Condition.Add(Criteria.Operator("ID", gvGlobalTemplates.GetRowCellValue(i, "ID").ToString()));
                    list = query.Run();
                    // list[0] expects the query to return the template with this ID.
                    list[0]["Name"] = gvGlobalTemplates.GetRowCellValue(i, "Name");

                    try
                    {
                        object v = gvGlobalTemplates.GetRowCellValue(i, "QualifierID");
                        // Null, empty, "-1" and "0" all mean no qualifier and are stored as
                        // DBNull. Any other value is converted to int. If the conversion throws,
                        // the exception is swallowed and the rest of the row is still saved.
                        if (v == null || v == DBNull.Value || v.ToString() == "" || v.ToString() == "-1" || v.ToString() == "0")
                        {
                            list[0]["QualifierID"] = DBNull.Value;
                        }
                        else
                        {
                            list[0]["QualifierID"] = Convert.ToInt32(v);
                        }
                    }
                    catch
                    {
                    }
                    list[0]["ChangeDate"] = DateTime.Now;
                    list[0]["TemplateCreateUserID"] = gvGlobalTemplates.GetRowCellValue(i, "TemplateCreateUserID");
                    list[0]["CreateDate"] = gvGlobalTemplates.GetRowCellValue(i, "CreateDate");
                    list[0]["Description"] = gvGlobalTemplates.GetRowCellValue(i, "Description");
                    list[0]["Comment"] = gvGlobalTemplates.GetRowCellValue(i, "Comment");
                    list[0].Save();


                    query = new Query(ConsTemplateGroupIDTemplateID.ObjectType);
                    query.Attributes.Add("ID");
                    query.Attributes.Add("TemplateID");
                    query.Condition.Add(Criteria.Operator("TemplateID", gvGlobalTemplates.GetRowCellValue(i, "ID").ToString()));
                    // Every existing group link of this template is deleted before a new one is
                    // written, so a template ends up with at most one link from this save.
                    list = query.Run();
                    for (int j = 0; j < list.Count; j++)
                    {
                        list[j].Delete();
                    }

                    // An empty group name, or a name that does not match exactly one group, gives
                    // -1. In that case no link is created and the template is left without a
                    // group.
                    int GroupID = getGroupID(gvGlobalTemplates.GetRowCellValue(i, "TemplateGroup").ToString());
                    if (GroupID != -1)
                    {
                        ConsTemplateGroupIDTemplateID T = new ConsTemplateGroupIDTemplateID();
                        T.TemplateID = gvGlobalTemplates.GetRowCellValue(i, "ID").ToString();
                        T.TemplateGroupID = GroupID;
                        T.Save();
                    }
                }
            }

        }

        int getGroupID(string p)
        {
            DataRow[] rr;
            // Single quotes are doubled for the DataTable.Select filter, and null is treated as an
            // empty string. For example, A'B becomes Name='A''B'. Any result other than exactly
            // one matching row returns -1.
            rr = dtTemplateGroupNames.Select("Name='" + (p ?? "").Replace("'", "''") + "'");
            if (rr.Length == 1)
            {
                return Convert.ToInt32(rr[0]["ID"].ToString());
            }
            return -1;
        }

        private void btnGTView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait cursor covers the template lookup and fillTemplate. It is reset before the
            // modal dialog opens, and reset again for the case where no row is selected.
            this.Cursor = Cursors.WaitCursor;
            int[] r = gvGlobalTemplates.GetSelectedRows();
            if (r.Length != 0)
            {

                formTemplateEdit fTE = new formTemplateEdit(null, 1, User.CurrentPrincipal.ID);
                fTE.TemplateID = getSelectedID(gvGlobalTemplates);
                fTE.isGlobal = true;
                // getTT maps the current GT_TemplateObject type to the object type the edit form
                // works with.
                fTE.iTemplateType = getTT();
                fTE.fillTemplate();
                this.Cursor = Cursors.Default;
                fTE.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            }
            this.Cursor = Cursors.Default;
        }

        private void btnGTRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowGlobalTemplates();
        }

        private void btnGTDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The template and all of its group links are deleted only on Yes, which is not the
            // default button. The list is reloaded in either case.
            if (MessageBox.Show("Вы уверены что хотите удалить шаблон" +
                getSelectedName(gvGlobalTemplates) + "?", "Удаление шаблона", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string ID = getSelectedID(gvGlobalTemplates);
                BaseObject T = BaseObject.CreateInstance(GT_TemplateObject, ID);
                T.Delete();

                Query query = new Query(ConsTemplateGroupIDTemplateID.ObjectType);
                query.Attributes.Add("ID");
                query.Attributes.Add("TemplateID");
                query.Condition.Add(Criteria.Operator("TemplateID", ID));
                BaseObjectList list = query.Run();
                for (int i = 0; i < list.Count; i++)
                {
                    BaseObject TID = BaseObject.CreateInstance(typeof(ConsTemplateGroupIDTemplateID), list[i]["ID"]);
                    TID.Delete();
                }
            }
            ShowGlobalTemplates();
        }

        private void gvGlobalTemplates_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any edit to a cell marks its row with Changed = 1. btnGTSave saves only rows marked
            // this way.
            gvGlobalTemplates.SetRowCellValue(e.RowHandle, gcChanged, 1);
        }

        private void btnGTGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The groups dialog can rename, add or remove groups, so both caches are cleared
            // before the grid is rebuilt.
            formGroups f = new formGroups(this);
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
            GetTemplates.dtTemplateGroups = null;
            dtTemplateGroupNames = null;
            ShowGlobalTemplates();
        }

        private void btnGTSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the settings dialog for the selected template of the current template type.
            formGTEdit f= new formGTEdit(getSelectedID(gvGlobalTemplates),GT_TemplateObject);
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

        private void btnDelGroupRelationDoubles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Selects the IDs of all link rows whose TemplateID appears in more than one link.
            // Every one of those rows is then deleted, and none is kept. For example, template 7
            // with links 3 and 9 loses both links and is left with no group.
            string QueryString = @"
                    (select ID 
                    from [consTemplateGroupIDTemplateIDTable]
                    where 
	                    [TemplateID] in 
	                    (
		                    SELECT [TemplateID]
		                    FROM [consTemplateGroupIDTemplateIDTable]
		                    group by [TemplateID]
		                    having COUNT(ID)>1
	                    )
                    )";
            QueryValue q = new QueryValue(typeof(ConsTemplateGroupIDTemplateID), QueryString);
            q.Attributes.Add("ID");
            DataTable dt = q.QueryTable();
            Query query;
            BaseObjectList list;
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                // Each link row is loaded by its own ID and deleted through the object layer
                // instead of with one SQL delete.
                query = new Query(ConsTemplateGroupIDTemplateID.ObjectType);
                query.Attributes.Add("ID");
                query.Condition.Add(Criteria.Operator("ID", dt.Rows[j]["ID"]));
                list = query.Run();
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].Delete();
                }
            }
        
        }

        private void btnZipTempates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Compression of the global templates is handed entirely to the shared query object of
            // UserControlBase.
            UserControlBase.query.ql.CompressGlobalTempates();
        }

        private void btnGT_Заказчики_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each category button only switches GT_TemplateObject and reloads. The grid, save,
            // delete and view handlers then all work with the chosen type.
            GT_TemplateObject = typeof(ConsTemplate);
            ShowGlobalTemplates();
        }

        private void btnGT_Поставщики_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GT_TemplateObject = typeof(ConsTemplateSupplier);
            ShowGlobalTemplates();
        }

        private void btnGT_Организации_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GT_TemplateObject = typeof(ConsTemplateOrganization);
            ShowGlobalTemplates();
        }

        private void btnGT_Ресурсы_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GT_TemplateObject = typeof(ConsTemplateUser);
            ShowGlobalTemplates();
        }

        /// <summary>
        /// Maps each of the four template types to its Consulting.Sync.ObjectType. Any other type
        /// falls back to Customer.
        /// </summary>
        Consulting.Sync.ObjectType getTT()
        { 
            if (GT_TemplateObject == typeof(ConsTemplate))
            {
                return Consulting.Sync.ObjectType.Customer;
            }
            else if (GT_TemplateObject == typeof(ConsTemplateSupplier))
            {
                return Consulting.Sync.ObjectType.Supplier;
            }
            else if (GT_TemplateObject == typeof(ConsTemplateUser))
            {
                return Consulting.Sync.ObjectType.Resource;
            }
            else if (GT_TemplateObject == typeof(ConsTemplateOrganization))
            {
                return Consulting.Sync.ObjectType.Organization;
            }
            return Consulting.Sync.ObjectType.Customer;
        }
    }
}
