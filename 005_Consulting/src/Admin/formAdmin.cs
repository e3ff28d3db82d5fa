/*
 * Builds the administrator's per-client statistics of questions and document-template requests and
 * shows them in a master-detail grid. ShowStatRQUser runs two queries: one gives per-UserID
 * totals, and the other lists each question or request with its answer or template details.
 * fillRQDT then adds status, elapsed-time and display columns to the detail table. Both tables go
 * into one DataSet joined on UserID, so each client row expands to that client's own entries. The
 * ribbon button rebuilds everything on each click, and a double click on the grid opens the
 * selected client's entries.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data;
using CyraTia.DataBase;
using CyraTia;
using DevExpress.XtraBars.Ribbon;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Web;
using ICSharpCode.SharpZipLib.Zip;

namespace Consulting.Admin
{
    public partial class formAdmin : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Статистика запросы и вопросы
        /// <summary>
        /// Per-client totals table. ShowStatRQUser replaces it on each run, names it QRUser and
        /// makes it the master table of the grid.
        /// </summary>
        DataTable dtStatRQUser;
        DataTable dtStatRQCons;
        /// <summary>
        /// Rebuilds the client statistics from the database and binds them to gcStatRQUser. Nothing
        /// is cached: each call runs both queries again, creates a new DataSet and rebinds, so the
        /// grid shows the database as it was at the moment of the click.
        /// </summary>
        private void ShowStatRQUser()
        {

            // The statistics page is made visible and brought to the front before the queries run.
            tpStatRQUser.PageVisible = true;
            tcAdmin.SelectedTabPage = tpStatRQUser;


            // One row per UserID with totals over all time and over the last 30 days. QCount_*_1
            // and QCount_*_2 count TypeRQ 1 entries whose consQuestionsTable row has QuestionType
            // 1 or 2, and RCount_* counts TypeRQ 2 entries. COUNT(distinct z.ID) counts an entry
            // once even if the join yields several rows for it. The 30-day cutoff is written in
            // both a SQL Server and an SQLite form inside the %SQLSERVER%{...}%SQLITE%{...}
            // markers, so a change to one form needs the same change in the other. CountQuestion,
            // CountRequest and CountRequestAnalize come from the consAccountTable row whose ID
            // equals the UserID.
            string sqlText = @"(
                                select
	                                a.UserID,max(a.UserName) as UserName,b.CountQuestion,b.CountRequest,b.CountRequestAnalize
	                                ,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z left join consQuestionsTable as x on x.ID = z.ID where z.UserID=a.UserID and z.TypeRQ=1 and x.QuestionType=1) as QCount_all_1,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z left join consQuestionsTable as x on x.ID = z.ID where z.UserID=a.UserID and z.TypeRQ=1 and x.QuestionType=2) as QCount_all_2,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z where z.UserID=a.UserID and z.TypeRQ=2) as RCount_all,

	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z left join consQuestionsTable as x on x.ID = z.ID where z.UserID=a.UserID and z.TypeRQ=1 and DateOpen>%SQLSERVER%{DATEADD(day,-30,GETDATE())}%SQLITE%{datetime('now','-30 day')} and x.QuestionType=1) as QCount_month_1,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z left join consQuestionsTable as x on x.ID = z.ID where z.UserID=a.UserID and z.TypeRQ=1 and DateOpen>%SQLSERVER%{DATEADD(day,-30,GETDATE())}%SQLITE%{datetime('now','-30 day')} and x.QuestionType=2) as QCount_month_2,
	                                (select COUNT(distinct z.ID) from [consRequestsAndQuestionsTable] as z where z.UserID=a.UserID and z.TypeRQ=2 and DateOpen>%SQLSERVER%{DATEADD(day,-30,GETDATE())}%SQLITE%{datetime('now','-30 day')}) as RCount_month
                                    ,u.FullName, DateConnect, DateDisconnect
                                from 
	                                [consRequestsAndQuestionsTable] as a
	                                left join consAccountTable as b on b.ID=a.UserID
                                    left join UserTable as u on a.UserID=u.ID
                                group by a.UserID,b.CountQuestion,b.CountRequest,b.CountRequestAnalize,u.FullName, DateConnect, DateDisconnect
                                )";

            // The parenthesized select is handed to QueryValue as its source, and QueryTable below
            // turns it into a DataTable.
            QueryValue qr = new QueryValue(typeof(ConsAccount), sqlText);


            // Each name added here matches a column alias of the select above. UserID is the key
            // the DataSet relation later joins on.
            qr.Attributes.Add("CountQuestion");
            qr.Attributes.Add("CountRequest");
            qr.Attributes.Add("CountRequestAnalize");
            qr.Attributes.Add("QCount_all_1");
            qr.Attributes.Add("QCount_all_2");
            qr.Attributes.Add("RCount_all");
            qr.Attributes.Add("QCount_month_1");
            qr.Attributes.Add("QCount_month_2");
            qr.Attributes.Add("RCount_month");
            qr.Attributes.Add("UserName");
            qr.Attributes.Add("FullName");
            qr.Attributes.Add("UserID");
            qr.Attributes.Add("DateConnect");
            qr.Attributes.Add("DateDisconnect");


            dtStatRQUser = qr.QueryTable();

            // One row per question or request. The question text and answer come from
            // consQuestionsTable, and for template requests the qualifier, auction type, comment
            // and result come from consRequestTemplateTable and consQualifierTable. The left joins
            // keep entries that have no matching row, with NULL in those columns. TypeAuction is
            // coalesced to 0 because fillRQDT passes it to Convert.ToInt32, which throws
            // InvalidCastException on DBNull.
            sqlText = @"(
                        SELECT
                            a.ID,a.ConsUserName,a.UserID,a.DateOpen,a.DateAccept,a.DateClose,a.TypeRQ,a.ConsUserID,a.DateCancel,
                            b.Question,b.Answer,b.QuestionType,b.[FileName],b.intID,
                            c.QualifierID as QID,c.Result,COALESCE(c.TypeAuction,0) as TypeAuction,q.Name as QualifierName,COALESCE(c.Comment,'') as Comment
                        FROM [consRequestsAndQuestionsTable] as a
                            left join [consQuestionsTable] as b on a.ID=b.ID
                            left join [consRequestTemplateTable] as c on a.ID=c.ID
                            left join [consQualifierTable] as q on q.ID=c.QualifierID
                        )";

            qr = new QueryValue(typeof(ConsAccount), sqlText);


            // fillRQDT reads DateOpen, DateAccept, DateClose, DateCancel, TypeRQ, Question,
            // Answer, QID, QualifierName, TypeAuction, Comment and Result from the resulting
            // table. UserID links each row to its client row.
            qr.Attributes.Add("ID");
            qr.Attributes.Add("ConsUserName");
            qr.Attributes.Add("ConsUserID");
            qr.Attributes.Add("UserID");
            qr.Attributes.Add("DateOpen");
            qr.Attributes.Add("DateAccept");
            qr.Attributes.Add("DateClose");
            qr.Attributes.Add("DateCancel");
            qr.Attributes.Add("TypeRQ");
            qr.Attributes.Add("QuestionType");
            qr.Attributes.Add("Question");
            qr.Attributes.Add("Answer");
            qr.Attributes.Add("QID");
            qr.Attributes.Add("Comment");
            qr.Attributes.Add("QualifierName");
            qr.Attributes.Add("TypeAuction");
            qr.Attributes.Add("Result");
            qr.Attributes.Add("intID");


            var dtQR = qr.QueryTable();
            dtQR.TableName = "QR";

            dtStatRQUser.TableName = "QRUser";


            // The derived columns are added before the table is bound, so the grid sees Status,
            // TimeAccept, TimeClose, p1 and p2 next to the queried columns.
            fillRQDT(ref dtQR);


            // Both tables go into one DataSet because a DataRelation can only link tables of the
            // same DataSet. The relation also adds a foreign key on QR.UserID. Every UserID in QR
            // also appears in QRUser, because both queries read consRequestsAndQuestionsTable and
            // the first one has no filter.
            DataSet ds = new DataSet();
            ds.Tables.Add(dtQR);
            ds.Tables.Add(dtStatRQUser);
            // The relation is looked up by the table names set just above, so those names must be
            // assigned first. The relation puts a unique constraint on QRUser.UserID, so the first
            // query returns one row per UserID, grouped by the ID alone (a user renamed between
            // requests keeps one row). Each request row then shows under its client as a detail
            // row.
            ds.Relations.Add("Запросы и вопросы", ds.Tables["QRUser"].Columns["UserID"], ds.Tables["QR"].Columns["UserID"]);

            // DataMember makes QRUser the master level. The detail level comes from the relation
            // defined on the same DataSet.
            gcStatRQUser.DataMember = "QRUser";
            gcStatRQUser.DataSource = ds;
            // Column widths are fitted after binding, so they follow the data just loaded.
            gvStatRQUser.BestFitColumns();

        }

        /// <summary>
        /// Ribbon handler. Each click rebuilds the statistics from scratch through ShowStatRQUser.
        /// </summary>
        private void btnStatRQUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowStatRQUser();
        }
        /// <summary>
        /// Adds derived columns to dt in place and fills them row by row. Status is 2 when closed,
        /// 1 when accepted and still open, 3 when cancelled before acceptance, and 0 when waiting
        /// for acceptance. Rows with neither DateClose nor DateOpen keep DBNull in Status and both
        /// time columns. p1 and p2 hold the text shown as the entry and its reply.
        /// </summary>
        public void fillRQDT(ref DataTable dt)
        {
            // Calling fillRQDT twice on the same table throws DuplicateNameException, because
            // these column names already exist after the first call. ShowStatRQUser always passes
            // a freshly queried table.
            dt.Columns.Add("TimeClose", typeof(string));
            dt.Columns.Add("TimeAccept", typeof(string));
            dt.Columns.Add("Status", typeof(int));
            dt.Columns.Add("p1", typeof(string));
            dt.Columns.Add("p2", typeof(string));


            // Each date is read back through ToString and DateTime.Parse, so each non-null date
            // cell must parse as a date under the current culture.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Closed entry: both durations are fixed spans between stored dates. DateAccept
                // and DateOpen must be filled as well, since DateTime.Parse throws FormatException
                // on the empty string a DBNull cell gives.
                if (dt.Rows[i]["DateClose"] != DBNull.Value)
                {
                    dt.Rows[i]["Status"] = 2;
                    var d = DateTime.Parse(dt.Rows[i]["DateClose"].ToString()) - DateTime.Parse(dt.Rows[i]["DateAccept"].ToString());
                    // Hours are computed as Days*24+Hours, so spans over a day do not wrap, and
                    // seconds are dropped. Each field is right-aligned to width 2 and the padding
                    // spaces become zeros. Example: accepted at 10:00 and closed at 13:05 the next
                    // day gives 1 day 3 h 5 min, which formats as "27: 5" and shows as "27:05".
                    // Width 2 is only a minimum, so spans of 100 hours or more print with three
                    // digits.
                    dt.Rows[i]["TimeClose"] = string.Format("{0,2}:{1,2}", d.Days * 24 + d.Hours, d.Minutes).Replace(" ", "0");


                    d = DateTime.Parse(dt.Rows[i]["DateAccept"].ToString()) - DateTime.Parse(dt.Rows[i]["DateOpen"].ToString());
                    // Same format for the wait from opening to acceptance. Example: opened at
                    // 09:53 and accepted at 10:00 gives " 0: 7", shown as "00:07".
                    dt.Rows[i]["TimeAccept"] = string.Format("{0,2}:{1,2}", d.Days * 24 + d.Hours, d.Minutes).Replace(" ", "0");
                }
                else
                {
                    // Open entry with no DateClose. Where the end event has not happened yet,
                    // times are measured up to DateTime.Now, so they grow with each rebuild.
                    if (dt.Rows[i]["DateOpen"] != DBNull.Value)
                    {

                        DateTime t;
                        // TryParse fails on the empty string from a DBNull DateAccept. A
                        // not-yet-accepted entry therefore gets an empty TimeClose instead of an
                        // exception.
                        if (DateTime.TryParse(dt.Rows[i]["DateAccept"].ToString(), out t))
                        {
                            var d = DateTime.Now - DateTime.Parse(dt.Rows[i]["DateAccept"].ToString());
                            dt.Rows[i]["TimeClose"] = string.Format("{0,2}:{1,2}", d.Days * 24 + d.Hours, d.Minutes).Replace(" ", "0");
                        }
                        else
                        {
                            dt.Rows[i]["TimeClose"] = "";
                        }




                        // Accepted but not closed. TimeAccept is the fixed wait from opening to
                        // acceptance, and Status 1 marks the entry as in progress.
                        if (dt.Rows[i]["DateAccept"] != DBNull.Value)
                        {
                            var d = DateTime.Parse(dt.Rows[i]["DateAccept"].ToString()) - DateTime.Parse(dt.Rows[i]["DateOpen"].ToString());

                            dt.Rows[i]["TimeAccept"] = string.Format("{0,2}:{1,2}", d.Days * 24 + d.Hours, d.Minutes).Replace(" ", "0");
                            dt.Rows[i]["Status"] = 1;
                        }
                        else
                        {
                            // Not accepted. TimeAccept is the wait from opening until now. A
                            // cancelled entry is also measured up to now, because DateCancel only
                            // sets the status here.
                            var d = DateTime.Now - DateTime.Parse(dt.Rows[i]["DateOpen"].ToString());

                            dt.Rows[i]["TimeAccept"] = string.Format("{0,2}:{1,2}", d.Days * 24 + d.Hours, d.Minutes).Replace(" ", "0");

                            if (dt.Rows[i]["DateCancel"] != DBNull.Value)
                            {
                                dt.Rows[i]["Status"] = 3;
                            }
                            else
                            {
                                dt.Rows[i]["Status"] = 0;
                            }



                        }
                    }
                }

                // TypeRQ is compared as text, so the test works whether the column comes back as a
                // number or a string. "1" marks a question, and every other value is treated as a
                // template request.
                if (dt.Rows[i]["TypeRQ"].ToString() == "1")
                {
                    dt.Rows[i]["p1"] = dt.Rows[i]["Question"];
                    dt.Rows[i]["p2"] = dt.Rows[i]["Answer"];
                }
                else
                {
                    // The request description is built from the qualifier ID and name, the auction
                    // type text from RequestAndQuestion_common.GetAuctionType, and the comment. A
                    // NULL QID or QualifierName from the left joins becomes empty text, because
                    // DBNull.ToString returns an empty string.
                    dt.Rows[i]["p1"] = "Запрос шаблона документации для классификатора ("
                                        + dt.Rows[i]["QID"].ToString()
                                        + ") '" + dt.Rows[i]["QualifierName"].ToString()
                                        + "' для аукциона: " + RequestAndQuestion_common.GetAuctionType(Convert.ToInt32(dt.Rows[i]["TypeAuction"]))
                                        + "Комментарий к запросу " + dt.Rows[i]["Comment"];
                    // For a template request, the stored result fills the reply column p2.
                    dt.Rows[i]["p2"] = dt.Rows[i]["Result"];
                }
            }
        }


        /// <summary>
        /// Opens the detail level for the grid's selection. With nothing selected, the handler does
        /// nothing.
        /// </summary>
        private void gvStatRQUser_DoubleClick(object sender, EventArgs e)
        {
            if (gvStatRQUser.GetSelectedRows().Length > 0)
            {
                // GetSelectedRows returns row handles. The first handle is expanded to show that
                // client's entries through the relation.
                gvStatRQUser.ExpandMasterRow(gvStatRQUser.GetSelectedRows()[0]);
            }
        }

        private DataTable dtGlobalTemplates = null;


        #endregion

        DataTable dtViewDBTable = null;
        DataTable _dtTemplateGroupNames = null;
        CheckBox[] chkBoxsConsTables = null;
        CheckBox[] chkBoxsConsTables_EmptyBeforeSync = null;

        DataTable dtUserGroups = null;
        DataTable dtAllUsers = null;
        DataTable dtUsersInGroup = null;
        DataTable dtAccountManagement = null;
        DataTable dtPeriods;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tcAdmin;
        private DevExpress.XtraTab.XtraTabPage tpPeriods;
        private DevExpress.XtraEditors.GroupControl gcPrivateData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcDocName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCreateDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbAdmin;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPeriodAction;
        private DevExpress.XtraEditors.SplitContainerControl scResourceEdit;
        private DevExpress.XtraNavBar.NavBarControl nbcResourceEdit;
        private DevExpress.XtraNavBar.NavBarGroup nbgResourceEdit;
        private DevExpress.XtraNavBar.NavBarItem nbiQR;
        private DevExpress.XtraEditors.PanelControl pcResourceEdit;
        private DevExpress.XtraEditors.LabelControl lcMeaning;
        private DevExpress.XtraEditors.LabelControl lcTitle;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnAttachmentAdd;
        private DevExpress.XtraBars.BarButtonItem btnAttachmentLook;
        private DevExpress.XtraBars.BarButtonItem btnDeleteAttachment;
        private DevExpress.XtraBars.BarButtonItem btnDocumentAdd;
        private DevExpress.XtraBars.BarButtonItem btnDocumentEdit;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDocument;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem btnLargeSave;
        private DevExpress.XtraBars.BarButtonItem btnLargeClose;
        private DevExpress.XtraEditors.XtraScrollableControl scrResourseEdit;
        private DevExpress.XtraBars.BarButtonItem btnDeleteRQ;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraGrid.GridControl gcPeriods;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriods;
        private DevExpress.XtraBars.BarButtonItem btnAddPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn gcPeriodBegin;
        private DevExpress.XtraGrid.Columns.GridColumn gcPeriodEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gcActuality;
        private System.Windows.Forms.ImageList ilFilledStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rPeriodBegin;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricbStatus;
        private DevExpress.XtraTab.XtraTabPage tpBaseVersion;
        private DevExpress.XtraEditors.TextEdit txtBaseVersion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraNavBar.NavBarItem nbBaseVersion;
        private DevExpress.XtraBars.BarButtonItem btnVersionIncrease;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgBaseVersionAction;
        private DevExpress.XtraTab.XtraTabPage tpGlobalTemplates;
        private DevExpress.XtraGrid.GridControl gcGlobalTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGlobalTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn aID;
        private DevExpress.XtraGrid.Columns.GridColumn aName;
        private DevExpress.XtraGrid.Columns.GridColumn aUserCreate;
        private DevExpress.XtraGrid.Columns.GridColumn aDateEdit;
        private DevExpress.XtraGrid.Columns.GridColumn aCreateDate;
        private DevExpress.XtraBars.BarButtonItem btnGTRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGlobalTemplatesActions;
        private DevExpress.XtraBars.BarButtonItem btnGTDelete;
        private DevExpress.XtraBars.BarButtonItem btnGTView;
        private DevExpress.XtraNavBar.NavBarItem nbGlobalTemplates;
        private DevExpress.XtraNavBar.NavBarItem nbiAccountManagement;
        private DevExpress.XtraBars.BarButtonItem biRefreshUserAccount;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccountManagement;
        private DevExpress.XtraBars.BarButtonItem biEditUserAccount;
        private DevExpress.XtraTab.XtraTabPage tpAccountManagement;
        private DevExpress.XtraGrid.GridControl gcAccountManagement;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccountManagement;
        private DevExpress.XtraGrid.Columns.GridColumn gcAM_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gcAM_CountRequests;
        private DevExpress.XtraGrid.Columns.GridColumn gcAM_CountQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn gcAM_CountRequestAnalize;
        private DevExpress.XtraGrid.Columns.GridColumn gcAM_FullName;
        private DevExpress.XtraGrid.Columns.GridColumn aComment;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private DevExpress.XtraBars.BarButtonItem btnSaveChanges;
        private DevExpress.XtraBars.BarButtonItem btnGT_Заказчики;
        private DevExpress.XtraBars.BarButtonItem btnGT_Поставщики;
        private DevExpress.XtraBars.BarButtonItem btnGT_Организации;
        private DevExpress.XtraBars.BarButtonItem btnGT_Ресурсы;
        private DevExpress.XtraBars.BarButtonItem btnGTSave;
        private DevExpress.XtraTab.XtraTabPage tpViewDBTable;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraNavBar.NavBarItem nbiViewDBTable;
        private DevExpress.XtraEditors.ComboBoxEdit cbViewDBTablesName;
        private DevExpress.XtraGrid.GridControl gcViewDBTable;
        private DevExpress.XtraGrid.Views.Grid.GridView gvViewDBTable;
        private DevExpress.XtraBars.BarButtonItem btnViewDBTableRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgViewDBTableRefresh;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage tpSyncDB;
        private DevExpress.XtraNavBar.NavBarItem nbiSyncDB;
        private DevExpress.XtraBars.BarButtonItem btnSyncDBSync;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSyncDB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lSyncDBRows;
        private DevExpress.XtraEditors.LabelControl lSyncDBTanleName;
        private DevExpress.XtraGrid.Columns.GridColumn aTemplateGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbTemplateGroup;
        private DevExpress.XtraBars.BarButtonItem btnGTSettings;
        private DevExpress.XtraBars.BarButtonItem btnGTGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gcChanged;
        private DevExpress.XtraBars.BarButtonItem btnDelGroupRelationDoubles;
        private DevExpress.XtraGrid.Columns.GridColumn aQualifierID;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riiQ;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riiluQ;
        private DevExpress.XtraBars.BarButtonItem btnZipTempates;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riibEdit;
        private DevExpress.XtraGrid.Columns.GridColumn aQualifierID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gcAM_Name;
        private DevExpress.XtraTab.XtraTabPage tpUserGroup;
        private DevExpress.XtraNavBar.NavBarItem nbiUserGroup;
        private DevExpress.XtraEditors.LookUpEdit luSelectGroup;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gcUsersInGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsersInGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.GridControl gcAllUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAllUsers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarButtonItem btnUGSave;
        private DevExpress.XtraBars.BarButtonItem btnUGEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUserGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// The page ShowStatRQUser makes visible and selects before loading.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpStatRQUser;
        private DevExpress.XtraTab.XtraTabPage tpStatRQCons;
        /// <summary>
        /// Grid bound to the statistics DataSet, with QRUser as its data member.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcStatRQUser;
        /// <summary>
        /// Master view of gcStatRQUser. Its column widths are refitted after each rebuild, and its
        /// rows expand on double click.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatRQUser;
        private DevExpress.XtraNavBar.NavBarItem nbiStatRQUser;
        private DevExpress.XtraNavBar.NavBarItem nbiStatRQCons;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgStatRQUser;
        private DevExpress.XtraBars.BarButtonItem btnStatRQUser;
        private DevExpress.XtraBars.BarButtonItem btnStatRQCons;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgStatRQCons;
        private DevExpress.XtraGrid.Columns.GridColumn gcUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCountQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn gcCountRequest;
        private DevExpress.XtraGrid.Columns.GridColumn gcCountRequestAnalize;
        private DevExpress.XtraGrid.Columns.GridColumn gcQCount_all_1;
        private DevExpress.XtraGrid.Columns.GridColumn gcQCount_all_2;
        private DevExpress.XtraGrid.Columns.GridColumn gcRCount_all;
        private DevExpress.XtraGrid.Columns.GridColumn gcQCount_month_1;
        private DevExpress.XtraGrid.Columns.GridColumn gcQCount_month_2;
        private DevExpress.XtraGrid.Columns.GridColumn gcRCount_month;
        private System.Windows.Forms.ImageList ilRQ;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.GridControl gcStatRQCons;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRQCons;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatRQCons;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.CheckEdit chkUO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    }
}
