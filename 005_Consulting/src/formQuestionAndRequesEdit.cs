/*
 * Lets the current user open, create, answer, accept or reset one consultation entry whose ID is
 * RQID: either a question thread or a documentation-template request. The caller sets vt, RQID,
 * QintID and related fields and calls Init; Init picks the mode and calls fillData, which loads
 * the request row, its question rows and its template row and merges the selected question into
 * row 0 of dtRQ. Labels, memos and button visibility are all derived from that merged row.
 * UpdateRQConsUserID re-reads who accepted the entry before each decision that depends on it.
 * editData (Send) and btnLargeSave_ItemClick (draft) write the changes and close the form. Init
 * must run before the form loads, or Load replaces the header text with one based on _AccountType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Image=System.Drawing.Image;
using DevExpress.XtraBars;
using CyraTia.DataBase;
using System.Data;
using Torbetra.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using File = System.IO.File;

namespace Consulting
{
    public partial class formQuestionAndRequesEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public CyraTia.DataBase.Query query;
        /// <summary>
        /// intID of the selected question row. At 0, fillData treats every row as a match, so the
        /// last row in intID order ends up selected and merged into dtRQ.
        /// </summary>
        public int QintID;
        /// <summary>
        /// Shared key of the request row, its question rows and its template row; fillData queries
        /// all three by it. Null means nothing has been saved yet, and editData then creates a new
        /// entry under a fresh GUID.
        /// </summary>
        public string RQID;
        /// <summary>
        /// Set only when a file is picked through btnBrowse_Click. Both save paths read the file
        /// from disk only while this is true, so a path left unchanged in the text box is not
        /// uploaded again.
        /// </summary>
        private bool newFile;
        private bool delFile;
        /// <summary>
        /// Question or Request. Init sets it for a new entry and fillData sets it from the loaded
        /// row. It chooses the save branch in editData and whether the question controls, log and
        /// attachments stay visible.
        /// </summary>
        public formQuestionAndRequesEdit.TypeQR tqr;
        /// <summary>
        /// Must be set before Init, which branches on it to choose the title, the data loading and
        /// the tab shown first.
        /// </summary>
        public formQuestionAndRequesEdit.ViewType vt;
        /// <summary>
        /// Set to true only by the two save paths, just before they close the form. Closing through
        /// the ribbon leaves it unchanged.
        /// </summary>
        public bool flagWasSend;

        /// <summary>
        /// Флаг для определения что окно было открыто для добавления нового вопроса
        /// </summary>
        public bool flagAddNewQuestion;

        /// <summary>
        /// Set at the end of Init. When Load sees it set, it keeps the header text chosen by Init
        /// instead of deriving one from _AccountType.
        /// </summary>
        private bool HeaderFeeled;

        /// <summary>
        /// Single row read for RQID, widened in fillData with extra columns that hold the selected
        /// question's or template's values. Later code reads only Rows[0].
        /// </summary>
        private System.Data.DataTable dtRQ;
        /// <summary>
        /// Template-request row for RQID; fillData uses it only when no question rows exist.
        /// </summary>
        private System.Data.DataTable dtR;
        /// <summary>
        /// Every question row for RQID, ordered by intID. The question list, the log and the
        /// question switcher all read from it.
        /// </summary>
        private System.Data.DataTable dtQ;
        /// <summary>
        /// Maps question text to its intID. Keys are the question texts, so of two questions with
        /// the same text the later one is kept.
        /// </summary>
        private Dictionary<string,int> dictIntID;
        /// <summary>
        /// Mirrors the CanEdit flag of the question picked in cbQuestionChoice. The question-memo
        /// handler disables Save for users outside the consultant and administrator roles while it
        /// is false.
        /// </summary>
        public bool flagCanEdit;

        /// <summary>
        /// Stores the query object and builds the controls. No data is read until Init.
        /// </summary>
        public formQuestionAndRequesEdit(CyraTia.DataBase.Query query)
        {
            this.query = query;
            InitializeComponent();
        }

        /// <summary>
        /// -1 means no user. fillData parses both values from the request row, and
        /// UpdateRQConsUserID refreshes the consultant ID from the database.
        /// </summary>
        public int rqUserID = -1;
        public int rqConsUserID = -1;

        /// <summary>
        /// Chooses which balance counter UpdateAccount charges and the QuestionType written (1 for
        /// consultation, 2 for expert analysis). fillData overwrites it from the selected
        /// question's QuestionType.
        /// </summary>
        public AccountType _AccountType = AccountType.Получить_консультацию;

        /// <summary>
        /// Parsed from the template row when the entry is a request, or -1 when it won't parse.
        /// Passed to the template wizard and shown in the request description.
        /// </summary>
        public int QualiferID = -1;

        /// <summary>
        /// Doubles single quotes so the value stays one literal inside the quoted criteria that
        /// fillData and UpdateRQConsUserID build. For example, a'b becomes a''b and null becomes an
        /// empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets up the form for vt before it is shown. New only fills the header and author; Answer
        /// and Log load data through fillData, and Log also builds and opens the history tab.
        /// Visibility that depends on the author or on a request is applied last, so it overrides
        /// what fillData set.
        /// </summary>
        public void Init()
        {
            if (vt == formQuestionAndRequesEdit.ViewType.New)
            {
                this.Text = "Задать вопрос";
                lcMeaning.Text = "Задать вопрос";
                lblFrom.Text = User.CurrentPrincipal.Name;
                // The creation date shown comes from the value returned by
                // Processor.Default.GetServerDateTime, formatted as day.month.year.
                lblDateCreate.Text = Processor.Default.GetServerDateTime().ToString("dd.MM.yyyy");
                tqr = TypeQR.Question;

            }
            if (vt == formQuestionAndRequesEdit.ViewType.Answer)
            {
                // Users in the plain user role see the answer title; every other role gets the ask
                // title.
                if (User.CurrentPrincipal.IsInRole("Consalting: Пользователь"))
                {
                    this.Text = "Ответ на вопрос/запрос";
                    lcMeaning.Text = "Ответ на вопрос/запрос";
                }
                else
                {
                    this.Text = "Задать вопрос";
                    lcMeaning.Text = "Задать вопрос";
                }
                // fillData must run before the combo is shown so that its items and selected text
                // are already filled.
                fillData();
                cbQuestionChoice.Visible = true;
                // Called here with no arguments, unlike the save paths, which pass -1 and the
                // account type to charge the balance.
                UserControls.UserControlBase._ConsultingUser.ConsultingUserAccount.UpdateAccount();
            }
            if (vt == formQuestionAndRequesEdit.ViewType.Log)
            {
                this.Text = "Просмотр вопросов/запросов";
                lcMeaning.Text = "Просмотр вопросов/запросов";
                fillData();
                fillLog();
                // Link index 2 is the history item, which keeps the navigation bar in step with
                // the tab selected on the next line.
                nbgResourceEdit.SelectedLinkIndex = 2;
                tcQR.SelectedTabPage = tpLog;
                cbQuestionChoice.Visible = true;
            }
            HeaderFeeled = true;
            // Only the author of the entry can add questions. In New mode rqUserID stays at
            // whatever the caller set, -1 by default, so the button stays hidden unless the caller
            // set it.
            if (UserControls.UserControlBase._ConsultingUser.TalnerenUser.ID == this.rqUserID)
                btnAddQuestion.Visible = true;
            else
                btnAddQuestion.Visible = false;
                     
            nbiLog.Visible = true;
            nbiFile.Visible = true;

            // A template request has a single answer and no question thread, so question
            // switching, history and attachments are hidden for it.
            if (tqr == TypeQR.Request)
            {
                tcQR.SelectedTabPage = this.tpQR;
                btnAddQuestion.Visible = false;
                cbQuestionChoice.Visible = false;
                nbiLog.Visible = false;
                nbiFile.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the history text from dtQ as alternating user and consultant lines. It does
        /// nothing before fillData has run.
        /// </summary>
        private void fillLog()
        {
            if (dtQ == null)
                return;

            this.rtfLog.Text = "";

            for (int i = 0; i < dtQ.Rows.Count; i++)
            {
                if (rtfLog.Text != "")
                    rtfLog.Text += "\n";

                // Placeholder rows created by btnAddQuestion_Click carry this text and are left
                // out of the history until the user edits them.
                if (dtQ.Rows[i]["Question"].ToString() != "Новый вопрос")
                {
                    rtfLog.Text += "[Вы]:" + dtQ.Rows[i]["Question"].ToString();
                    rtfLog.Text += "\n[Консультант]:" + dtQ.Rows[i]["Answer"].ToString();
                }
            }
        }

        /// <summary>
        /// Attachment name of the selected question, set by fillData. btnSaveFileToDisk_Click uses
        /// it for the dialog defaults and as a lookup key for the stored bytes.
        /// </summary>
        private string FileName = "";

        /// <summary>
        /// Loads the entry and fills the form. It merges the chosen question's fields (or, when
        /// there are no questions, the template's fields) into row 0 of dtRQ, classifies the entry
        /// as a question or a request, and then sets labels, the IDs and role-based visibility.
        /// Reads Rows[0] of dtRQ unchecked, so RQID must name an existing request row.
        /// </summary>
        private void fillData()
        {

            CyraTia.DataBase.QueryValue q = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.ConsRequestsAndQuestions.EntryName);
            q.Attributes = CyraTia.DataBase.ConsRequestsAndQuestions._AllAttributes.Clone();
            q.AddCriterion("AND", "ID='" + EscapeSqlValue(this.RQID) + "'");
            this.dtRQ = q.QueryTable();


            q = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.ConsQuestions.EntryName);
            q.Attributes = CyraTia.DataBase.ConsQuestions._AllAttributes.Clone();
            q.AddCriterion("AND", "ID='" + EscapeSqlValue(this.RQID) + "'");
            q.OrderBy.Add("intID", true);
            this.dtQ = q.QueryTable();

            q = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.ConsRequestTemplate.EntryName);
            q.Attributes = CyraTia.DataBase.ConsRequestTemplate._AllAttributes.Clone();
            q.AddCriterion("AND", "ID='" + EscapeSqlValue(this.RQID) + "'");
            this.dtR = q.QueryTable();

            // Added through Columns.Add(name), so each column is a string column that starts as
            // DBNull. Values assigned later are stored as text, and the DBNull checks on Question
            // and QualifierID further down depend on the columns staying null when nothing is
            // merged.
            string[] NewAttributes ={ "p1", "p2", "TemplateName", "NeedExample", "File", "SendToFAS", "TimeAccept", "TimeClose", "Status", "Type", "QualifierID", "Question", "Answer", "TypeAuction", "Comment" };
            foreach (string s in NewAttributes)
            {
                dtRQ.Columns.Add(s);
            }

            // The combo and the dictionary are rebuilt on every call, so btnAddQuestion_Click can
            // call fillData again to show the question it just created.
            this.dictIntID = new Dictionary<string, int>();
            this.cbQuestionChoice.Properties.Items.Clear();
            this.dictIntID.Clear();



            for (int i = 0; i < dtQ.Rows.Count; i++)
            {
                DataRow[] dr = dtR.Select();

                DataRow[] rows = dtQ.Select();

                // The combo gets one item per row, but when two rows share a text the dictionary,
                // and so cbQuestionChoice_SelectedIndexChanged, resolves both items to the later
                // intID.
                this.dictIntID[rows[i]["Question"].ToString()] = int.Parse(dtQ.Rows[i]["intID"].ToString());

                this.cbQuestionChoice.Properties.Items.Add(rows[i]["Question"].ToString());

                // Matching rows overwrite the merged values. With QintID 0 each row matches in
                // turn, so the row with the highest intID is what remains.
                if (QintID == 0 || QintID == int.Parse(dtQ.Rows[i]["intID"].ToString()))
                {
                    this.cbQuestionChoice.Text = rows[i]["Question"].ToString();
               
                    if (rows.Length > 0)
                    {
                        dtRQ.Rows[0]["p1"] = rows[i]["Question"];
                        dtRQ.Rows[0]["p2"] = rows[i]["Answer"];
                        dtRQ.Rows[0]["Answer"] = rows[i]["Answer"];
                        dtRQ.Rows[0]["Question"] = rows[i]["Question"];
                        dtRQ.Rows[0]["File"] = rows[i]["File"];
                        if (rows[i]["FileName"].ToString() != "")
                        {
                            this.txtFileName.Text = rows[i]["FileName"].ToString();
                            this.FileName = rows[i]["FileName"].ToString();
                        }
                        dtRQ.Rows[0]["SendToFAS"] = rows[i]["SendToFAS"];
                        // A DBNull QuestionType gives an empty string here, so it falls into
                        // neither test and leaves _AccountType as it was; only "1" and "2" change
                        // it.
                        if (rows[i]["QuestionType"] == null || rows[i]["QuestionType"].ToString() == "1")
                            _AccountType = AccountType.Получить_консультацию;
                        else if (rows[i]["QuestionType"].ToString() == "2")
                            _AccountType = AccountType.Запрос_экспертного_анализа;
                    }

                    // Empty names rather than DBNull, so the labels show blank and the check on
                    // lblAccept further down sees "" for an entry nobody has accepted.
                    if (dtRQ.Rows[0]["ConsUserName"] == DBNull.Value)
                        dtRQ.Rows[0]["ConsUserName"] = "";
                    if (dtRQ.Rows[0]["UserName"] == DBNull.Value)
                        dtRQ.Rows[0]["UserName"] = "";

                    // Missing IDs become -1, so the TryParse calls below produce the same "no
                    // user" value as the field defaults.
                    if (dtRQ.Rows[0]["ConsUserID"] == DBNull.Value || dtRQ.Rows[0]["ConsUserID"].ToString() == "")
                        dtRQ.Rows[0]["ConsUserID"] = -1;


                    if (dtRQ.Rows[0]["UserID"] == DBNull.Value || dtRQ.Rows[0]["UserID"].ToString() == "")
                        dtRQ.Rows[0]["UserID"] = -1;

                    dtRQ.Rows[0]["TimeAccept"] = 0;
                    dtRQ.Rows[0]["TimeClose"] = 0;
                    dtRQ.Rows[0]["Status"] = 0;
                    dtRQ.Rows[0]["Type"] = 0;

                }
            }

            // A template request has no question rows. Its qualifier goes into p1 for the lookup
            // below and its Result into p2 as the answer.
            if (dtQ.Rows.Count == 0 && dtR.Rows.Count > 0)
            {
                dtRQ.Rows[0]["p1"] = dtR.Rows[0]["QualifierID"];
                dtRQ.Rows[0]["p2"] = dtR.Rows[0]["Result"];
                dtRQ.Rows[0]["Answer"] = dtR.Rows[0]["Result"];
                dtRQ.Rows[0]["TemplateName"] = dtR.Rows[0]["TemplateName"];
                dtRQ.Rows[0]["NeedExample"] = dtR.Rows[0]["NeedExample"];
                dtRQ.Rows[0]["QualifierID"] = dtR.Rows[0]["QualifierID"];
                dtRQ.Rows[0]["TypeAuction"] = dtR.Rows[0]["TypeAuction"];
                dtRQ.Rows[0]["Comment"] = dtR.Rows[0]["Comment"];

                if (!int.TryParse(dtRQ.Rows[0]["QualifierID"].ToString(), out QualiferID))
                    QualiferID = -1;
            }

            // A question entry has Question set and QualifierID null; a request has the reverse.
            // When both or neither are set, tqr and memoQuestion are left unchanged.
            if (this.dtRQ.Rows[0]["Question"] != DBNull.Value && this.dtRQ.Rows[0]["QualifierID"] == DBNull.Value)
            {
                tqr = TypeQR.Question;

                cbQuestionChoice.Enabled = true;
                memoQuestion.Text = this.dtRQ.Rows[0]["p1"].ToString();
            }
            else if (this.dtRQ.Rows[0]["Question"] == DBNull.Value && this.dtRQ.Rows[0]["QualifierID"] != DBNull.Value)
            {
                tqr = TypeQR.Request;
                
                btnAddQuestion.Visible = false;

                // Looks up the qualifier that p1 names to build a readable description. The six
                // code parts are joined with dots, followed by the qualifier name, the auction
                // type and the comment.
                CyraTia.DataBase.Query QQ = new CyraTia.DataBase.Query(CyraTia.DataBase.ConsQualifier.ObjectType);
                QQ.Attributes.Add("ID", "Name", "C1", "C2", "C3", "C4", "C5", "C6");
                QQ.Condition.Add(CyraTia.DataBase.Criteria.Operator("ID", Convert.ToInt32(this.dtRQ.Rows[0]["p1"].ToString())));
                CyraTia.DataBase.BaseObjectList ql = QQ.Run();

                // When the qualifier is not found, the description omits the code and the name and
                // keeps only the number, the auction type and the comment.
                if (ql.Count > 0)
                    memoQuestion.Text = "Запрос шаблона документации для классификатора (" + QualiferID + ") '" + ql[0]["C1"] + "." + ql[0]["C2"] + "." + ql[0]["C3"] + "." + ql[0]["C4"] + "." + ql[0]["C5"] + "." + ql[0]["C6"] + " " + ((object)ql[0]["Name"]).ToString() + "' для аукциона: " +RequestAndQuestion_common.GetAuctionType(Convert.ToInt32(dtRQ.Rows[0]["TypeAuction"]))  +
                        "Комментарий к запросу " + dtRQ.Rows[0]["Comment"];
                else
                    memoQuestion.Text = "Запрос шаблона документации для классификатора (" + QualiferID + ") для аукциона: " + RequestAndQuestion_common.GetAuctionType(Convert.ToInt32(dtRQ.Rows[0]["TypeAuction"])) +". " + "Комментарий к запросу " + dtRQ.Rows[0]["Comment"];
                    

            }

            memoAnswer.Text = this.dtRQ.Rows[0]["p2"].ToString();
            // Dates are shown as the stored value's default ToString text, not in the dd.MM.yyyy
            // format that New mode uses.
            if (this.dtRQ.Rows[0]["DateAccept"] != DBNull.Value && this.dtRQ.Rows[0]["DateAccept"] != null)
                this.lblDateAccept.Text = this.dtRQ.Rows[0]["DateAccept"].ToString();
            if (this.dtRQ.Rows[0]["DateOpen"] != DBNull.Value && this.dtRQ.Rows[0]["DateOpen"] != null)
                this.lblDateCreate.Text = this.dtRQ.Rows[0]["DateOpen"].ToString();
            if (this.dtRQ.Rows[0]["DateClose"] != DBNull.Value && this.dtRQ.Rows[0]["DateClose"] != null)
                this.lblDateAnswer.Text = this.dtRQ.Rows[0]["DateClose"].ToString();
            this.lblFrom.Text = this.dtRQ.Rows[0]["UserName"].ToString();
            this.lblAccept.Text = this.dtRQ.Rows[0]["ConsUserName"].ToString();

            if (!int.TryParse(this.dtRQ.Rows[0]["ConsUserID"].ToString(), out this.rqConsUserID))
                this.rqConsUserID = -1;
            if (!int.TryParse(this.dtRQ.Rows[0]["UserID"].ToString(), out this.rqUserID))
                this.rqUserID = -1;

            // For a plain user, the answer box is shown only when an answer exists. The role
            // branch below may then overrule this.
            if (memoAnswer.Text != "")
                gcAnswer.Visible = true;
            else
                gcAnswer.Visible = false;

            // Consultants and administrators always see the answer box. They get the Accept button
            // when nobody has accepted the entry, and the create-documentation button when they
            // are the one who accepted it.
            if (User.CurrentPrincipal.IsInRole("Consalting: Консультант") || User.CurrentPrincipal.IsInRole("Consalting: Администратор"))
            {
                if (this.lblAccept.Text == "")
                    this.btnAccept.Visible = true;

                gcAnswer.Visible = true;

                if (this.rqConsUserID == User.CurrentPrincipal.ID)
                    this.btnCreateTemplate.Visible = true;

            }
            else
            {
                // For other users an answered entry becomes read-only in both memos.
                if (memoAnswer.Text != "")
                {
                    gcAnswer.Visible = true;
                    memoAnswer.Properties.ReadOnly = true;
                    memoQuestion.Properties.ReadOnly = true;
                }
                else
                    gcAnswer.Visible = false;
            }

                rpgEmployeeAction.Visible = true;
                rpgAttachmentAction.Visible = false;
            // Reads the consultant fields again, so any acceptance saved after the tables above
            // were loaded still updates the label and buttons.
            UpdateRQConsUserID();
        }

        /// <summary>
        /// Re-reads ConsUserID, ConsUserName and DateAccept for RQID and updates rqConsUserID and
        /// the accept labels when the stored ID differs. Save, accept and answer-cancel call it
        /// first so their rights checks use the current stored consultant.
        /// </summary>
        public void UpdateRQConsUserID()
        {
            int newRQConsUserID;
            CyraTia.DataBase.QueryValue q = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.ConsRequestsAndQuestions.EntryName);
            q.Attributes.Add("ConsUserID");
            q.Attributes.Add("ConsUserName");
            q.Attributes.Add("DateAccept");
            q.AddCriterion("AND", "ID='" + EscapeSqlValue(this.RQID) + "'");
            System.Data.DataTable dt = q.QueryTable();
            try
            {
                dt = q.QueryTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (dt.Rows[0]["ConsUserID"] == DBNull.Value || dt.Rows[0]["ConsUserID"].ToString() == "")
                newRQConsUserID = -1;
            else
                newRQConsUserID = int.Parse(dt.Rows[0]["ConsUserID"].ToString());
            

            
                // For example, if the form loaded with -1 and the row now holds 7, the label and
                // date are refreshed, rqConsUserID becomes 7 and Accept is hidden. If the values
                // are equal, nothing on screen changes.
                if (newRQConsUserID != rqConsUserID)
                {
                    this.lblAccept.Text = dt.Rows[0]["ConsUserName"].ToString();
                    rqConsUserID = newRQConsUserID;
                    if (dt.Rows[0]["DateAccept"] != DBNull.Value && dt.Rows[0]["DateAccept"] != null)
                        this.lblDateAccept.Text = dt.Rows[0]["DateAccept"].ToString();
                    if (newRQConsUserID != -1)
                        this.btnAccept.Visible = false;
                }
            

            // Cancelling an answer is enabled only for administrators, and only while some
            // consultant has accepted the entry.
            if (newRQConsUserID != -1 && User.CurrentPrincipal.IsInRole("Consalting: Администратор"))
            {
                this.btnDeleteRQ.Enabled = true;
            }
            else
                this.btnDeleteRQ.Enabled = false;

        }

        /// <summary>
        /// Saves according to who is editing. A new entry creates a question and an active request;
        /// the author of an unanswered question updates it and returns the request to unaccepted;
        /// the accepting consultant stores the answer or the template result and stamps DateClose.
        /// Any other user gets a no-rights message. The form closes only when a branch has saved.
        /// </summary>
        private void editData()
        {
            byte[] array = null;
            
            // A missing file only shows a message; the save continues without an attachment.
            if (newFile && this.txtFileName.Text != "")
            {
                if (File.Exists(this.txtFileName.Text))
                {
                    array = File.ReadAllBytes(this.txtFileName.Text);
                }
                else
                {
                    MessageBox.Show("Файл не был найден");
                }
            }

            if (RQID == null)
            {
                if (memoQuestion.Text == "")
                {
                    MessageBox.Show("Перед сохранением вопроса заполните все поля.", "Заполните все поля");
                    return;
                }
                if (tqr == TypeQR.Question)
                {

                    // The balance is charged before anything is written. When UpdateAccount
                    // returns false, nothing is saved and the form stays open.
                    if (!UserControls.UserControlBase._ConsultingUser.ConsultingUserAccount.UpdateAccount(-1, _AccountType))
                    {
                        MessageBox.Show("Ваш лимит исчерпан. Пополните баланс.");
                        return;
                    }
                    
                    // One GUID is used as the ID of both the question and the request row, which
                    // is what lets fillData later find the question by RQID.
                    string ID = System.Guid.NewGuid().ToString();
                
                    ConsQuestions q = new ConsQuestions();

                    q.ID = ID;

                    
                    if (_AccountType == AccountType.Получить_консультацию)
                        q.QuestionType = 1;
                    else if (_AccountType == AccountType.Запрос_экспертного_анализа)
                        q.QuestionType = 2;


                    q.Question = memoQuestion.Text;

                    if (array != null)
                    {
                        q.File = array;
                        q.FileName = this.txtFileName.Text;
                    }

                    q.Save();


                    ConsRequestsAndQuestions rq = new ConsRequestsAndQuestions();
                    rq.ID = ID;

                    // Sent entries are stored as Active, whereas btnLargeSave_ItemClick stores the
                    // same pair as Draft.
                    rq.State = "Active";
                    
                    rq.UserName = User.CurrentPrincipal.Name;
                    rq.UserID = User.CurrentPrincipal.ID;
                    rq.DateOpen = Processor.Default.GetServerDateTime();
                    rq.Save();
                }
            }
            else if (tqr == TypeQR.Question)
            {
                // Refreshed first, so the check below sees a consultant who accepted the question
                // after the form opened.
                UpdateRQConsUserID();

                // The author may edit only while no answer is shown. After the selected question
                // is saved, the request's consultant and dates are cleared and it is set back to
                // Active, so it has to be accepted again.
                if (rqUserID == User.CurrentPrincipal.ID && memoAnswer.Text == "")
                {
                    if (memoQuestion.Text == "")
                    {
                        MessageBox.Show("Перед сохранением вопроса заполните все поля.", "Заполните все поля");
                        return;
                    }

                    ConsQuestions q = (ConsQuestions)ConsQuestions.FetchByField(ConsQuestions.EntryName, "intID", QintID, false);
                    q.Question = memoQuestion.Text;
                    if (array != null)
                    {
                        q.File = array;
                        q.FileName = this.txtFileName.Text;
                    }
                    q.Save();

                    Query Q = new Query(ConsRequestsAndQuestions.ObjectType);
                    Q.Attributes.Add(ConsRequestsAndQuestions._AllAttributes);
                    Q.Condition.Add(Criteria.Operator("ID", RQID));
                    BaseObjectList l = Q.Run();
                    l[0]["DateClose"] = null;
                    l[0]["DateAccept"] = null;
                    l[0]["ConsUserID"] = null;
                    l[0]["ConsUserName"] = null;
                    l[0]["State"] = "Active";
                    l[0].Save();
                }
                else if (rqConsUserID == User.CurrentPrincipal.ID)
                {
                    if (memoAnswer.Text == "")
                    {
                        MessageBox.Show("Перед сохранением ответа заполните все поля.", "Заполните все поля");
                        return;
                    }

                    ConsQuestions q = (ConsQuestions)ConsQuestions.FetchByField(ConsQuestions.EntryName, "intID", QintID, false);
                    q.Answer = memoAnswer.Text;
                    q.CanEdit = false;
                    if (array != null)
                    {
                        q.File = array;
                        q.FileName = this.txtFileName.Text;
                    }
                    q.Save();

                    ConsRequestsAndQuestions aq = (ConsRequestsAndQuestions)ConsRequestsAndQuestions.FetchByField(ConsRequestsAndQuestions.EntryName, "ID", RQID, false);
                    aq.DateClose = Processor.Default.GetServerDateTime();
                    aq.Save();
                    UpdateRQConsUserID();
                }
                else
                {
                    MessageBox.Show("У Вас нет прав на редактирование этого вопроса.");
                    return;
                }
            }
            else if (rqConsUserID == User.CurrentPrincipal.ID)
            {
                if (memoAnswer.Text == "")
                {
                    MessageBox.Show("Перед сохранением ответа заполните все поля.", "Заполните все поля");
                    return;
                }

                ConsRequestTemplate t = (ConsRequestTemplate)ConsRequestTemplate.FetchByField(ConsRequestTemplate.EntryName, "ID", RQID, false);
                t.Result = memoAnswer.Text;
                t.Save();

                ConsRequestsAndQuestions aq = (ConsRequestsAndQuestions)ConsRequestsAndQuestions.FetchByField(ConsRequestsAndQuestions.EntryName, "ID", RQID, false);
                aq.DateClose = Processor.Default.GetServerDateTime();
                aq.Save();
                UpdateRQConsUserID();
            }
            else
            {
                MessageBox.Show("У Вас нет прав на редактирование этого вопроса.");
                return;
            }


            flagWasSend = true;
            this.Close();
        }

        /// <summary>
        /// editData may close the form; the cursor is reset in either case.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            editData();
            this.Cursor = Cursors.Default;
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Close();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// A fresh dialog is used each time rather than the designer's openAttachFileDialog.
        /// newFile is set only when the user confirms a file, so cancelling keeps the previous
        /// choice.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {          
            OpenFileDialog FD = new OpenFileDialog();            
            if (FD.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                this.txtFileName.Text = FD.FileName;
                newFile = true;
            }
            
        }

        /// <summary>
        /// Load hides the tab headers, so the navigation links are the only way to switch pages.
        /// </summary>
        private void nbiFile_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tcQR.SelectedTabPage = tpEmb;
        }

        private void nbiQR_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tcQR.SelectedTabPage = tpQR;
        }

        private void btnAttachmentAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnBrowse_Click(null, null);
        }

        /// <summary>
        /// Clearing the path and newFile means the next save reads no file from disk.
        /// </summary>
        private void btnDeleteAttachment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.txtFileName.Text = "";
            this.newFile = false;
            this.delFile = true;
        }

        /// <summary>
        /// The refresh runs first; if another consultant has accepted in the meantime, it hides
        /// Accept and the Visible check then skips the write. The second refresh reads back the new
        /// acceptance, updating the label and hiding the button.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            UpdateRQConsUserID();
            if (this.btnAccept.Visible)
            {
                ConsRequestsAndQuestions aq = (ConsRequestsAndQuestions)ConsRequestsAndQuestions.FetchByField(ConsRequestsAndQuestions.EntryName, "ID", RQID, false);
                aq.ConsUserID = User.CurrentPrincipal.ID;
                aq.ConsUserName = User.CurrentPrincipal.Name;
                aq.DateAccept = Processor.Default.GetServerDateTime();
                aq.Save();
                UpdateRQConsUserID();
                // Save is enabled only when an answer is already typed; otherwise
                // memoAnswer_EditValueChanged enables it later.
                if (memoAnswer.Text != "")
                    this.btnSave.Enabled = true;
                this.btnCreateTemplate.Visible = true;
            }
        }

        private void memoAnswer_EditValueChanged(object sender, EventArgs e)
        {
            // Only the accepting consultant of a saved entry can enable Save from the answer box,
            // and only while the question text is not empty.
            if (RQID != null && rqConsUserID == User.CurrentPrincipal.ID)
            {
                btnSave.Enabled = true;
                if (memoQuestion.Text == "")
                    btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Handler for the question memo. Users outside the consultant and administrator roles are
        /// blocked while flagCanEdit is false. Otherwise Save follows whether the question is
        /// non-empty, for a new entry or for the author's own unanswered question.
        /// </summary>
        private void memoEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (!flagCanEdit && !User.CurrentPrincipal.IsInRole("Consalting: Консультант") && !User.CurrentPrincipal.IsInRole("Consalting: Администратор"))
            {
                btnSave.Enabled = false;
                return;
            }
            if (RQID == null)
            {
                btnSave.Enabled = true;
                if (memoQuestion.Text == "")
                    btnSave.Enabled = false;
            }
            if (RQID != null && rqUserID == User.CurrentPrincipal.ID && memoAnswer.Text == "")
            {
                btnSave.Enabled = true;
                if (memoQuestion.Text == "")
                    btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// After confirmation, and only when the answer box holds at least 5 characters, clears the
        /// acceptance and dates on the request row and empties one question's answer. Allowed for
        /// an administrator on an accepted entry, or for the accepting consultant.
        /// </summary>
        private void btnDeleteRQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("Вы уверены что следует отменить ответ?", "Удаление ответа", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (memoAnswer.Text.Length < 5)
                {
                    MessageBox.Show("Заполните поле ответа");
                    return;
                }
                UpdateRQConsUserID();
                if ((rqConsUserID != -1 && User.CurrentPrincipal.IsInRole("Consalting: Администратор")) || rqConsUserID == User.CurrentPrincipal.ID)
                {
                    ConsRequestsAndQuestions aq = (ConsRequestsAndQuestions)ConsRequestsAndQuestions.FetchByField(ConsRequestsAndQuestions.EntryName, "ID", RQID, false);
                    aq.ConsUserID = -1;
                    aq.ConsUserName = "";
                    // default(DateTime) is 01.01.0001 00:00, which is stored instead of null for
                    // both dates.
                    aq.DateAccept = default(DateTime);
                    aq.DateClose = default(DateTime);
                    aq.Save();

                    // Fetches by the selected question's intID, so only that question has its
                    // answer cleared. Opened from the request itself (QintID 0), no question is
                    // selected and the request's question is fetched by its ID.
                    ConsQuestions q = QintID != 0
                        ? (ConsQuestions)ConsQuestions.FetchByField(ConsQuestions.EntryName, "intID", QintID, false)
                        : (ConsQuestions)ConsQuestions.FetchByField(ConsQuestions.EntryName, "ID", RQID, false);
                    q.Answer = "";
                    q.Save();

                    // The screen is reset to match an unaccepted entry, and Accept is shown again
                    // so a consultant can take it.
                    this.lblDateAnswer.Text = "";
                    this.lblDateAccept.Text = "";
                    this.lblAccept.Text = "";
                    this.btnAccept.Visible = true;
                    UpdateRQConsUserID();
                    memoAnswer.Text = "";
                }
            }
        }

        /// <summary>
        /// Runs after Init when the caller calls Init before showing the form. It sets up the
        /// ribbon, the draft button and the header, then reads the balance.
        /// </summary>
        private void formQuestionAndRequesEdit_Load(object sender, EventArgs e)
        {
            rpgEmployeeAction.Visible = true;
            rpgAttachmentAction.Visible = false;

            tcQR.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // The draft button is offered only while the entry has no ID, since drafts are created
            // only as new entries.
            this.btnLargeSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            if (this.RQID != null && this.RQID != "")
            {
                this.btnLargeSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // When Init has not run, the header falls back to a text based on the account type; a
            // value not listed in the switch leaves the designer text.
            if (!HeaderFeeled)
            {
                switch (this._AccountType)
                {
                    case AccountType.Запрос_шаблона:
                        this.lcMeaning.Text = "Запрос шаблона";
                        break;
                    case AccountType.Запрос_экспертного_анализа:
                        this.lcMeaning.Text = "Запрос экспертного анализа";
                        break;
                    case AccountType.Получить_консультацию:
                        this.lcMeaning.Text = "Консультация";
                        break;
                  
                    default:
                        break;
                }
                
            }
            this.Text = lcMeaning.Text;
            // HideTextEditor makes the combo pick-only, so its text always matches a dictionary
            // key in cbQuestionChoice_SelectedIndexChanged.
            this.cbQuestionChoice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // Brings the owner, then this form, to the foreground. Exceptions are ignored, for
            // example the NullReferenceException raised when the form has no Owner.
            try
            {
                Torbetra.Windows.Forms.Win32.SetForegroundWindow(((Form)Owner.TopLevelControl).Handle);
                Torbetra.Windows.Forms.Win32.SetForegroundWindow(Handle);
            }
            catch
            {
            }

            updateAccountInfo();
        }

        /// <summary>
        /// Reads row 0 of the user's account data into the three balance labels. The table must
        /// have at least one row.
        /// </summary>
        private void updateAccountInfo()
        {
            System.Data.DataTable dtData = UserControls.UserControlBase._ConsultingUser.ConsultingUserAccount.getAccountData();

            this.lblAccountQuestionCount.Text = dtData.Rows[0]["CountQuestion"].ToString();
            this.lblAccountRequstCount.Text = dtData.Rows[0]["CountRequest"].ToString();
            this.lblAccountRequstExpertAnalizeCount.Text = dtData.Rows[0]["CountRequestAnalize"].ToString();
        }

        /// <summary>
        /// Rebuilds the history each time it is opened, so questions reloaded by
        /// btnAddQuestion_Click appear.
        /// </summary>
        private void nbiLog_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            fillLog();
            nbgResourceEdit.SelectedLinkIndex = 2;
            tcQR.SelectedTabPage = tpLog;
        }

        /// <summary>
        /// Resolves the chosen text to its intID and loads that question into both memos. The
        /// question becomes editable and Save is enabled only when its CanEdit column is true; that
        /// column must hold a non-null bool for the cast to succeed.
        /// </summary>
        private void cbQuestionChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.QintID = dictIntID[this.cbQuestionChoice.SelectedItem.ToString()];

            for (int i = 0; i < dtQ.Rows.Count; i++)
            {
                DataRow[] rows = dtQ.Select();

                if (QintID == int.Parse(this.dtQ.Rows[i]["intID"].ToString()))
                {
                    memoQuestion.Text = rows[i]["Question"].ToString();
                    memoAnswer.Text = rows[i]["Answer"].ToString();
                    memoQuestion.Properties.ReadOnly = true;
                    btnSave.Enabled = false;
                    flagCanEdit = false;
                    if ((bool)this.dtQ.Rows[i]["CanEdit"] == true)
                    {
                        memoQuestion.Properties.ReadOnly = false;
                        btnSave.Enabled = true;
                        flagCanEdit = true;
                    }
                }

            }


        }

        /// <summary>
        /// Allows one placeholder question at a time, detected by its text among the dictionary
        /// keys. The placeholder is saved under the same RQID and its returned intID becomes
        /// QintID, so the fillData call that follows selects it in the combo and the memos.
        /// </summary>
        private void btnAddQuestion_Click(object sender, EventArgs e)
        {
            if (dictIntID.ContainsKey("Новый вопрос"))
            {
                MessageBox.Show("У Вас уже есть не заполненный новый вопрос. Отредактируйте его.");
                return;
            }

            ConsQuestions q = (ConsQuestions)ConsQuestions.CreateInstance(ConsQuestions.EntryName);
            q.Question = "Новый вопрос";
            q.ID = this.RQID;
            if (_AccountType == AccountType.Получить_консультацию)
                q.QuestionType = 1;
            else if (_AccountType == AccountType.Запрос_экспертного_анализа)
                q.QuestionType = 2;
            BaseObject bq = q.Save();
            this.QintID = (bq as ConsQuestions).intID;
            fillData();
            fillLog();
            memoQuestion.Properties.ReadOnly = false;

            flagAddNewQuestion = true;
        }

        private void btnBalanceAdd_Click(object sender, EventArgs e)
        {
            formBalance fb = new formBalance();
            fb.ShowDialog(MainForm.Form);
        }

        /// <summary>
        /// For a stored name such as C:\docs\report.pdf, the dialog proposes report.pdf with filter
        /// "pdf| (*.pdf)" and DefaultExt "*.pdf". The bytes come from the first question row whose
        /// ID and FileName both match. A name without a dot gives an empty DefaultExt, and the
        /// extension used in the filter becomes the whole name.
        /// </summary>
        private void btnSaveFileToDisk_Click(object sender, EventArgs e)
        {
           
            if (FileName != "")
            {
                string FileExtension = FileName.Substring(FileName.LastIndexOf('.') + 1);
                SaveFileDialog SFD = new SaveFileDialog();
                SFD.FileName = FileName.Substring(FileName.LastIndexOf('\\') + 1);
                SFD.Filter = FileExtension + "| (*." + FileExtension + ")";
              SFD.DefaultExt = FileName.LastIndexOf('.') >= 0 ? "*" + FileName.Substring(FileName.LastIndexOf('.')) : "";
              
                Query Q = new Query(ConsQuestions.ObjectType);
                Q.Attributes.Add("File");
                Q.Condition.Add(Criteria.Operator("ID", this.RQID));
                Q.Condition.Add(Criteria.Operator("FileName", this.FileName));
                BaseObjectList L = Q.Run();

                if (L.Count > 0)
                {
                    byte[] pBlob = (byte[])L[0]["File"];

                    if (SFD.ShowDialog(MainForm.Form) == System.Windows.Forms.DialogResult.OK)
                    {
                        File.WriteAllBytes(SFD.FileName, pBlob);
                    }
                }
            }
        }

        /// <summary>
        /// The wizard gets the qualifier parsed in fillData, which is -1 when the entry is not a
        /// request.
        /// </summary>
        private void btnCreateTemplate_Click(object sender, EventArgs e)
        {
            formTemplateWizard wizard = new formTemplateWizard(UserControls.UserControlBase.query);
            wizard.QualiferID = this.QualiferID;
            wizard.ShowDialog(MainForm.Form);
        }
        
        /// <summary>
        /// Saves a new question as a draft: the same steps as the new-entry path in editData,
        /// including the balance charge, but the request is stored with state Draft. It does
        /// nothing when tqr is not Question.
        /// </summary>
        private void btnLargeSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            byte[] array = null;

            if (newFile && this.txtFileName.Text != "")
            {
                if (File.Exists(this.txtFileName.Text))
                {
                    array = File.ReadAllBytes(this.txtFileName.Text);
                }
                else
                {
                    MessageBox.Show("Файл не был найден");
                }
            }


            if (memoQuestion.Text == "")
            {
                MessageBox.Show("Перед сохранением вопроса заполните все поля.", "Заполните все поля");
                return;
            }
            if (tqr == TypeQR.Question)
            {

                if (!UserControls.UserControlBase._ConsultingUser.ConsultingUserAccount.UpdateAccount(-1, _AccountType))
                {
                    MessageBox.Show("Ваш лимит исчерпан. Пополните баланс.");
                    return;
                }


                string ID = System.Guid.NewGuid().ToString();

                ConsQuestions q = new ConsQuestions();

                q.ID = ID;


                if (_AccountType == AccountType.Получить_консультацию)
                    q.QuestionType = 1;
                else if (_AccountType == AccountType.Запрос_экспертного_анализа)
                    q.QuestionType = 2;


                q.Question = memoQuestion.Text;

                if (array != null)
                {
                    q.File = array;
                    q.FileName = this.txtFileName.Text;
                }

                q.Save();


                ConsRequestsAndQuestions rq = new ConsRequestsAndQuestions();
                rq.ID = ID;

                rq.State = "Draft";

                rq.UserName = User.CurrentPrincipal.Name;
                rq.UserID = User.CurrentPrincipal.ID;
                rq.DateOpen = Processor.Default.GetServerDateTime();
                rq.Save();

                flagWasSend = true;
                this.Close();
            }
        }

        /// <summary>
        /// Request means a template request (answer in the template row); Question means a question
        /// thread.
        /// </summary>
        public enum TypeQR : int
        {
            Request = 0,
            Question = 1,
        }

        /// <summary>
        /// New starts an empty question, Log opens the history tab, and Answer loads the entry for
        /// reading or replying. Init handles each value.
        /// </summary>
        public enum ViewType : int
        {
            New = 0,
            Log = 1,
            Answer = 2,
        }

   }
}
