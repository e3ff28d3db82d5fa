/*
 * Builds an HTML start page from database queries, saves it under the application folder and shows
 * it in an embedded web browser. update() calls getStartPage, which fills placeholders in a
 * resource template with project and protocol counts, a per-project task list, news and a table of
 * consultation requests. The filled page is written to StartPage.html and the browser navigates to
 * it. initRibbon creates back, forward, refresh and stop ribbon items, which are later found by
 * fixed IDs. The Pages counters track how far the user can move back and forward, so the back and
 * forward buttons can be enabled to match. Links of the form RQ_… are caught in the Navigating
 * handler, which opens a request form instead of following the link.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using CyraTia;
using CyraTia.DataBase;
using Torbetra.AdminConsole;
using Consulting.Properties;
using File = System.IO.File;

namespace Consulting.UserControls
{
    public partial class ucStartPage : UserControlBase
    {
        /// <summary>
        /// Pages[0] is the number of steps available by going back and Pages[1] the number
        /// available by going forward. UpdateButtanState enables each navigation button only while
        /// its counter is above zero, and update() resets both counters to zero.
        /// </summary>
        int[] Pages = new int[2];
        /// <summary>
        /// Makes initRibbon add the ribbon page and its four items only on its first call for this
        /// instance.
        /// </summary>
        bool isFirstLoad = true;
        /// <summary>
        /// Set by the back and forward handlers just before they move the browser, because those
        /// handlers have already adjusted Pages. The next Navigating event sees the flag, leaves
        /// the counters alone and clears it.
        /// </summary>
        bool flagButtonNavigate = false;

        public ucStartPage()
        {
            InitializeComponent();
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Later calls do nothing, so the items are never added twice.
        /// </summary>
        public override void initRibbon()
        {
            if (isFirstLoad)
            {
                pageHome = MenuControl.InitPage();

                //Действия
                MenuControl.NewGroup(pageHome, "Действие");
                // The IDs 1000001 to 1000004 are the keys that UpdateButtanState, pageClose and
                // both browser event handlers pass to FindById. Changing an ID here means changing
                // every lookup as well.
                MenuControl.NewItem("Назад", RibbonIcons.Back, pagePrev).Id = 1000001;
                MenuControl.NewItem("Вперед", RibbonIcons.Forward, pageNext).Id = 1000002;
                MenuControl.NewItem("Обновить", RibbonIcons.Refresh, Refresh).Id = 1000003;
                MenuControl.NewItem("Остановить", RibbonIcons.Wrong, pageClose).Id = 1000004;
                base.initRibbon();
                // Sets the first enabled state of back and forward from the zeroed counters, which
                // leaves both disabled.
                UpdateButtanState();
                isFirstLoad = false;
            }
        }

        /// <summary>
        /// This overload takes ribbon event arguments and serves as the click handler. It is
        /// separate from the control's parameterless Refresh and reloads the current browser
        /// document.
        /// </summary>
        void Refresh(object sender, ItemClickEventArgs e)
        {
            wbStartPage.Refresh();
        }

        /// <summary>
        /// Moves one page forward and shifts one step from the forward counter to the back counter.
        /// With Pages {1,1}, it gives {2,0}, which disables the forward button.
        /// </summary>
        void pageNext(object sender, EventArgs e)
        {
            flagButtonNavigate = true;
            wbStartPage.GoForward();
            Pages[0] = Pages[0] + 1;
            Pages[1] = Pages[1] - 1;
            UpdateButtanState();
        }

        /// <summary>
        /// Moves one page back and shifts one step from the back counter to the forward counter.
        /// With Pages {2,0}, it gives {1,1}, which enables both buttons.
        /// </summary>
        void pagePrev(object sender, EventArgs e)
        {
            flagButtonNavigate = true;
            wbStartPage.GoBack();
            Pages[0] = Pages[0] - 1;
            Pages[1] = Pages[1] + 1;
            UpdateButtanState();
        }

        /// <summary>
        /// Disables both navigation buttons first, then re-enables each one whose counter is
        /// positive. The ribbon is reached by casting the top-level control to IMainForm, so the
        /// method returns early while the control is not yet placed in a form.
        /// </summary>
        private void UpdateButtanState()
        {
            if (TopLevelControl == null)
            {
                return;
            }
            ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000001).Enabled = false;
            ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000002).Enabled = false;
            if (Pages[0] > 0)
            {
                ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000001).Enabled = true;
            }
            if (Pages[1] > 0)
            {
                ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000002).Enabled = true;
            }
        }

        /// <summary>
        /// Stops loading and swaps the Refresh and Stop states, which is the reverse of what the
        /// Navigating handler sets.
        /// </summary>
        void pageClose(object sender, EventArgs e)
        {
            wbStartPage.Stop();
            ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000003).Enabled = true;
            ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000004).Enabled = false;
        }

        /// <summary>
        /// Counts projects in consPurchase{prefix}Table for the current organization that have a
        /// non-empty IsDraft, with the extra condition returned by GetNotInProjects appended. The
        /// prefix picks the table, so "" reads consPurchaseTable and "Supplier" reads
        /// consPurchaseSupplierTable. Any exception, including a result int.Parse cannot read,
        /// gives 0, so the page shows zero instead of failing.
        /// </summary>
        int getProjectCount(string prefix)
        {
            int count;

            try
            {
                count = int.Parse(query.ql.ExecuteScalar(@"  SELECT COUNT(ID) 
                        FROM consPurchase" + prefix + @"Table as pt
                        WHERE IfNull(IsDraft,'')<>'' 
                            and OrganizationID='" + OrgID() + "'" + GetNotInProjects()).ToString());
            }
            catch
            {
                count = 0;
            }
            return count;
        }

        /// <summary>
        /// Counts documents in consDocument{prefix}Table whose template is linked to DocStepID 9 or
        /// 12, limited to the purchases that getProjectCount would count. Any failure gives 0.
        /// </summary>
        int getProtocol_1_3_Count(string prefix)
        {
            int count;

            try
            {
                count = int.Parse(query.ql.ExecuteScalar(@"
                        SELECT COUNT(ID)
                        FROM consDocument" + prefix + @"Table
                        WHERE 
                            TemplateID IN
                                (
                                    SELECT TemplateID
                                    FROM consTemplatePurchaseStepsTable
                                    WHERE (DocStepID = 9) OR (DocStepID = 12)
                                )
                            and PurchaseID in (SELECT ID FROM consPurchase" + prefix + @"Table as pt WHERE IfNull(IsDraft,'')<>'' and OrganizationID='" + OrgID() + "' " + GetNotInProjects() + @")").ToString());
            }
            catch
            {
                count = 0;
            }
            return count;
        }

        /// <summary>
        /// Returns an HTML table of requests and questions, with one row per request produced by a
        /// getHref4RQ overload. The query takes requests that are still open, or were opened within
        /// the last seven days. The %SQLSERVER%{…}%SQLITE%{…} markers hold one date expression for
        /// each database engine.
        /// </summary>
        string getNotifyQR()
        {
            string t = @"<table class='qure'>
					<col width=16px />
					<col width=100px/>
					<col width=100px/>
					<col width=16px />
					<col />
					<tbody>";

            string realQuery = @"(
SELECT 
	a.ID,a.ConsUserName,a.UserName,a.DateOpen,a.DateAccept,a.DateClose,a.TypeRQ,UserID,ConsUserID,a.State,
	b.Question,b.Answer,b.QuestionType,b.[FileName],b.intID,
	c.QualifierID,c.Result,c.TypeAuction,q.Name as QualifierName
FROM [consRequestsAndQuestionsTable] as a
left join [consQuestionsTable] as b on a.ID=b.ID
left join [consRequestTemplateTable] as c on a.ID=c.ID
left join [consQualifierTable] as q on q.ID=c.QualifierID
where DateClose is null or DateOpen>%SQLSERVER%{DATEADD(day,-7,GETDATE())}%SQLITE%{datetime('now','-7 day')}

                        )";

            // Uses the subquery as the row source. Each name added to Attributes is a column of
            // that subquery, and the Condition keeps only rows whose State is "Active".
            QueryValue q = new QueryValue(typeof(ConsRequestsAndQuestions), realQuery);
            q.Attributes.Add("ID");
            q.Attributes.Add("ConsUserName");
            q.Attributes.Add("UserName");
            q.Attributes.Add("DateOpen");
            q.Attributes.Add("DateAccept");
            q.Attributes.Add("DateClose");
            q.Attributes.Add("TypeRQ");
            q.Attributes.Add("UserID");
            q.Attributes.Add("ConsUserID");
            q.Attributes.Add("Question");
            q.Attributes.Add("Answer");
            q.Attributes.Add("QuestionType");
            q.Attributes.Add("FileName");
            q.Attributes.Add("intID");
            q.Attributes.Add("QualifierID");
            q.Attributes.Add("Result");
            q.Attributes.Add("TypeAuction");
            q.Attributes.Add("QualifierName");

            q.Condition.Add(Criteria.Operator("State", "Active"));
            q.OrderBy.Add("DateOpen", true);
            q.OrderBy.Add("DateAccept", true);
            q.OrderBy.Add("DateClose", true);

            // The variable s holds TypeRQ, which is passed on as the link and icon type.
            DataTable dt = q.QueryTable();
            int i = 0;
            string s;
            int intID;

            // Consultants and administrators see every request that is not both accepted and
            // closed, with requester and consultant names. Other users see only their own
            // requests, and a row appears only once the request is accepted or closed.
            if (User.CurrentPrincipal.IsInRole("Consalting: Консультант") || User.CurrentPrincipal.IsInRole("Consalting: Администратор"))
            {
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    // Skips a row only when both DateClose and DateAccept are set. A row that is
                    // only opened gets status 0, and an accepted but unclosed row gets status 1.
                    if (((dt.Rows[i]["DateClose"].ToString() != "") && (dt.Rows[i]["DateAccept"].ToString() != ""))==false)
                    {
                        int status = 0;
                        if ((dt.Rows[i]["DateAccept"].ToString() != ""))
                        {
                            status = 1;
                        }
                        s = dt.Rows[i]["TypeRQ"].ToString();
                        // A missing or non-numeric intID becomes 0. The value goes into the
                        // RQ_{TypeRQ}_{intID}_{ID} link that wbStartPage_Navigating splits apart.
                        if (!int.TryParse(dt.Rows[i]["intID"].ToString(), out intID)) { intID = 0; }
                        // TypeRQ "1" is split into a consultation or an analysis by QuestionType
                        // "1". Any other TypeRQ is shown as a template request, labelled with
                        // QualifierName.
                        if (s == "1")
                        {
                            if (dt.Rows[i]["QuestionType"].ToString() == "1")
                            {
                                t += getHref4RQ("Получен новый запрос консультации '" + dt.Rows[i]["Question"].ToString() + "'", Convert.ToDateTime(dt.Rows[i]["DateOpen"]), dt.Rows[i]["ID"].ToString(), intID, s, dt.Rows[i]["UserName"].ToString(), dt.Rows[i]["ConsUserName"].ToString(), status);
                            }
                            else
                            {
                                t += getHref4RQ("Получен новый запрос анализа '" + dt.Rows[i]["Question"].ToString() + "'", Convert.ToDateTime(dt.Rows[i]["DateOpen"]), dt.Rows[i]["ID"].ToString(), intID, s, dt.Rows[i]["UserName"].ToString(), dt.Rows[i]["ConsUserName"].ToString(), status);
                            }
                        }
                        else
                        {
                            t += getHref4RQ("Поступил новый запрос шаблона '" + dt.Rows[i]["QualifierName"].ToString() + "'", Convert.ToDateTime(dt.Rows[i]["DateOpen"]), dt.Rows[i]["ID"].ToString(), intID, s, dt.Rows[i]["UserName"].ToString(), dt.Rows[i]["ConsUserName"].ToString(), status);
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    // Convert.ToInt32 throws on a null UserID. That exception leaves this method
                    // and is caught in getStartPage.
                    if (User.CurrentPrincipal.ID == Convert.ToInt32(dt.Rows[i]["UserID"]))
                    {
                        s = dt.Rows[i]["TypeRQ"].ToString();
                        if (!int.TryParse(dt.Rows[i]["intID"].ToString(), out intID)) { intID = 0; }
                        if (dt.Rows[i]["TypeRQ"].ToString() == "1")
                        {
                            if (dt.Rows[i]["QuestionType"].ToString() == "1")
                            {
                                // DateClose is checked before DateAccept, so a closed request
                                // shows status 2 with its close date. An accepted one shows status
                                // 1 with its accept date, and a request with neither adds no row.
                                if (dt.Rows[i]["DateClose"].ToString() != "")
                                {
                                    t += getHref4RQ("Получен ответ на Ваш запрос консультации '" + dt.Rows[i]["Question"].ToString() + "'", Convert.ToDateTime(dt.Rows[i]["DateClose"]), dt.Rows[i]["ID"].ToString(), intID, s, 2);
                                }
                                else if (dt.Rows[i]["DateAccept"].ToString() != "")
                                {
                                    t += getHref4RQ("Ваш запрос консультации '" + dt.Rows[i]["Question"].ToString() + "' принят к рассмотрению", Convert.ToDateTime(dt.Rows[i]["DateAccept"]), dt.Rows[i]["ID"].ToString(), intID, s, 1);
                                }
                            }
                            else
                            {
                                if (dt.Rows[i]["DateClose"].ToString() != "")
                                {
                                    t += getHref4RQ("Получен ответ на Ваш запрос анализа '" + dt.Rows[i]["Question"].ToString() + "'", Convert.ToDateTime(dt.Rows[i]["DateClose"]), dt.Rows[i]["ID"].ToString(), intID, s, 2);
                                }
                                else if (dt.Rows[i]["DateAccept"].ToString() != "")
                                {
                                    t += getHref4RQ("Ваш запрос анализа '" + dt.Rows[i]["Question"].ToString() + "' принят к рассмотрению", Convert.ToDateTime(dt.Rows[i]["DateAccept"]), dt.Rows[i]["ID"].ToString(), intID, s, 1);
                                }
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["DateClose"].ToString() != "")
                            {
                                t += getHref4RQ("Получена документация для классификатора '" + dt.Rows[i]["QualifierName"].ToString() + "'", Convert.ToDateTime(dt.Rows[i]["DateClose"]), dt.Rows[i]["ID"].ToString(), intID, s, 2);
                            }
                            else if (dt.Rows[i]["DateAccept"].ToString() != "")
                            {
                                t += getHref4RQ("Ваш запрос документация для классификатора '" + dt.Rows[i]["QualifierName"].ToString() + "' принят к рассмотрению", Convert.ToDateTime(dt.Rows[i]["DateAccept"]), dt.Rows[i]["ID"].ToString(), intID, s, 1);
                            }
                        }
                    }
                }
            }

            // Closes the table body even when no rows were added.
            return t += "</tbody></table>";
        }

        /// <summary>
        /// Fills one table row: {0} intID, {1} TypeID, used in both the icon name and the link, {2}
        /// and {3} date and time, {4} status icon, {5} ID and {6} text. For example, TypeID "1",
        /// intID 5 and ID "42" give the href RQ_1_5_42 and the icon typeRQ1.png. The
        /// [&lt;StartPage&gt;] token stays in the output and is replaced later in getStartPage.
        /// </summary>
        string getHref4RQ(string Text, DateTime dt, string ID, int intID, string TypeID, int Status)
        {
            string temp = @"<tr>
	            <tr>
	            <td><img src='[<StartPage>]/html/start_page/img/typeRQ{1}.png'/></td>
	            <td>{2}</td>
	            <td>{3}</td>
	            <td><img src='[<StartPage>]/html/start_page/img/Status{4}.png'/></td>
	            <td><a href='RQ_{1}_{0}_{5}'>{6}</a></td>
	            <td></td>
            </tr>";

            string t = String.Format(temp, intID, TypeID, dt.ToString("dd.MM.yyyy"), dt.ToString("HH:mm:ss"), Status, System.Net.WebUtility.HtmlEncode(ID), System.Net.WebUtility.HtmlEncode(Text));
            return t;
        }

        /// <summary>
        /// Same row as the shorter overload, with a last cell naming the requester ({7}) and the
        /// consultant who accepted it ({8}). Only the consultant and administrator view uses this
        /// overload.
        /// </summary>
        string getHref4RQ(string Text, DateTime dt, string ID, int intID, string TypeID, string UserName, string ConsName, int Status)
        {
            string temp = @"<tr>
	            <tr>
	            <td><img src='[<StartPage>]/html/start_page/img/typeRQ{1}.png'/></td>
	            <td>{2}</td>
	            <td>{3}</td>
	            <td><img src='[<StartPage>]/html/start_page/img/Status{4}.png'/></td>
	            <td><a href='RQ_{1}_{0}_{5}'>{6}</a></td>
	            <td>(от: {7}, принял: {8})</td>
            </tr>";

            string t = String.Format(temp, intID, TypeID, dt.ToString("dd.MM.yyyy"), dt.ToString("HH:mm:ss"), Status, System.Net.WebUtility.HtmlEncode(ID), System.Net.WebUtility.HtmlEncode(Text), System.Net.WebUtility.HtmlEncode(UserName), System.Net.WebUtility.HtmlEncode(ConsName));
            return t;
        }

        /// <summary>
        /// Row 0 of count holds customer figures and row 1 holds supplier figures. Only cells
        /// [0,0], [0,2], [1,0] and [1,2] are filled and used. The counts are taken outside the try
        /// block because each count method already returns 0 on failure.
        /// </summary>
        string getStartPage()
        {
            string s = "";
            int[,] count = new int[2, 7];
            count[0, 0] = getProjectCount("");
            count[1, 0] = getProjectCount("Supplier");
            count[0, 2] = getProtocol_1_3_Count("");
            count[1, 2] = getProtocol_1_3_Count("Supplier");

            try
            {
                // If a later step throws, the partly replaced text built so far is returned. If
                // reading the resource itself fails, the result is an empty string.
                s = Resources.StartPage;
                s = s.Replace("[<CurrentDirectory>]", Environment.CurrentDirectory.Replace("\\", "/"));
                // getSizeIcon turns each count into the "some" or "most" word placed into the
                // template.
                s = s.Replace("[<getSizeIcon_counts00>]", getSizeIcon(count[0, 0]));
                s = s.Replace("[<counts00>]", count[0, 0].ToString());
                s = s.Replace("[<getSizeIcon_counts02>]", getSizeIcon(count[0, 2]));
                s = s.Replace("[<counts02>]", count[0, 2].ToString());
                s = s.Replace("[<getSizeIcon_counts10>]", getSizeIcon(count[1, 0]));
                s = s.Replace("[<counts10>]", count[1, 0].ToString());
                s = s.Replace("[<getSizeIcon_counts12>]", getSizeIcon(count[1, 2]));
                s = s.Replace("[<counts12>]", count[1, 2].ToString());
                // Задачи пользователя
                s = s.Replace("[<TaskList>]", getTaskList());
                // Новости
                News n = new News();
                s = s.Replace("[<News>]", n.getNews());
                // Вопросы и запросы к экспертам (ссылки RQ_ открывает wbStartPage_Navigating)
                s = s.Replace("[<NotifyQR>]", getNotifyQR());
                // Must run after the request table is inserted, because its image paths contain
                // the [<StartPage>] token. Backslashes become forward slashes for use in the HTML.
                s = s.Replace("[<StartPage>]", Application.StartupPath.Replace("\\", "/"));
            }
            catch { }
            return s;
        }

        /// <summary>
        /// For each project of the current organization that is not a draft and has a type, walks
        /// the step definitions for that purchase type and user side. Each step's begin and end
        /// dates are read from project columns named by the step row's DateBegin and DateEnd. The
        /// method builds one HTML line about the project's stage, then lists document types still
        /// missing for it. Any exception, including a step naming a column the project table lacks,
        /// returns "" for the whole list.
        /// </summary>
        string getTaskList(string prefix)
        {
            QueryLocal ql;
            DataTable dtSteps, dtProjects;
            DataRow[] drsSteps;

            string StrTaskList = "", result, strEndedText, strDaysLeft;
            DateTime dtStepDateBegin, dtStepDateEnd, dtCurrentStepEnd, dtNowDate, dtMin;   //Начало, конец текущего шага и конец предыдущего, текущая дата
            string strStepName, strPrevStepName, strPurchaseID;
            string[] names;
            int curStep, prevStep, i;
            int days;
            bool isEnded;

            try
            {
                ql = query.ql;
                dtSteps = ql.ExecuteQuery(@"SELECT * FROM consStepsOfPurchaseTable", null);  //Выбор всех шагов закупки
                // Uses IsDraft <> 1 and a non-empty TypeID, a different filter from the one
                // getProjectCount uses.
                dtProjects = ql.ExecuteQuery(@"SELECT * FROM consPurchase" + prefix + "Table as pt WHERE IsDraft <> 1 AND IfNull(TypeID,'') <> '' AND OrganizationID='" + OrgID() + @"'" + GetNotInProjects(), null);
                // Выбор всех проектов.
                dtNowDate = DateTime.Now;
                dtStepDateBegin = dtStepDateEnd = dtCurrentStepEnd = DateTime.MinValue;
                strStepName = strPrevStepName = "";
                strEndedText = strDaysLeft = "";
                isEnded = false;

                foreach (DataRow projectsRow in dtProjects.Rows)
                {
                    // Per-project state is reset here so nothing carries over from the previous
                    // project.
                    isEnded = false;
                    dtMin = DateTime.MinValue;
                    strStepName = "";
                    strPrevStepName = "";
                    result = "";
                    curStep = prevStep = -1;
                    strPurchaseID = projectsRow["ID"].ToString();
                    string strSubject = System.Net.WebUtility.HtmlEncode(projectsRow["Subject"].ToString());
                    // Для определения типа пользователя
                    drsSteps = dtSteps.Select("([PurchaseType]=" + projectsRow["TypeID"].ToString() + ")AND([UserType]=" + (prefix == "" ? "1 OR [UserType] IS NULL)" : "2)"));
                    //Проверка всех шагов
                    foreach (DataRow stepsRow in drsSteps)
                    {
                        // Saves the previous step's end date before TryParse overwrites
                        // dtStepDateEnd. The "last day" check below needs the end of the step that
                        // has already finished.
                        dtCurrentStepEnd = dtStepDateEnd;

                        // A step whose begin or end value is empty or cannot be parsed is skipped.
                        if ((DateTime.TryParse(projectsRow[stepsRow["DateBegin"].ToString()].ToString(), out dtStepDateBegin)) &&
                            (DateTime.TryParse(projectsRow[stepsRow["DateEnd"].ToString()].ToString(), out dtStepDateEnd)))
                        {
                            // dtMin keeps the earliest begin date seen so far. It is the start
                            // date shown in the "not started" message.
                            if (dtMin == DateTime.MinValue || dtStepDateBegin < dtMin)
                            {
                                dtMin = dtStepDateBegin;
                            }
                            //Если этот шаг - текущий
                            if (dtNowDate >= dtStepDateBegin)
                            {
                                //И он не закончился
                                if (dtNowDate <= dtStepDateEnd)
                                {
                                    // The current date lies within the step's begin and end dates,
                                    // so this step is the current one. Its name and TypeID are
                                    // recorded and the scan stops.
                                    strStepName = stepsRow["RusName"].ToString();
                                    curStep = int.Parse(stepsRow["TypeID"].ToString());
                                    result = @"<div><img src='" + Application.StartupPath + "/html/icon-complaint.png'>" +
                                            @"  Проект: [{0}] - Находится на этапе '{1}'.";
                                    result = string.Format(result, strSubject, strStepName);
                                    break;
                                }
                                //В противном случае - закончился
                                else
                                {
                                    // The step has ended, so it is remembered and the scan
                                    // continues. If every dated step has ended, the loop finishes
                                    // with curStep -1 and isEnded set, which leads to the
                                    // "completed" branch further down.
                                    strPrevStepName = stepsRow["RusName"].ToString();
                                    prevStep = int.Parse(stepsRow["TypeID"].ToString());
                                    isEnded = true;
                                    strEndedText = @"<div><img src='" + Application.StartupPath + "/html/icon-complaint.png'>" +
                                        @"  Проект: [{0}] - Завершён.";
                                    strEndedText = string.Format(strEndedText, strSubject, strStepName);
                                }
                            }
                            //В противном случае - шаг еще не начался. Следовательно, если prevStepName - текущий и уже закончился, значит мы попали на шаг, который не начался 
                            //вся информация для которого уже получена.
                            else
                            {
                                //Если просто не начался, выводится дата начала
                                if (strPrevStepName == "")
                                {
                                    // The first dated step has not started and no earlier step has
                                    // ended, so the project has not begun. dtMin already includes
                                    // this step's begin date.
                                    result = @"<div><img src='" + Application.StartupPath + "/html/icon-complaint.png'>" +
                                            @"  Проект: [{0}] - Еще не начался. Дата начала: {1}";
                                    result = string.Format(result, strSubject, dtMin.ToShortDateString());
                                    break;
                                }
                                //Если первая проверка после шага
                                else
                                {
                                    //Если последний день шага - текущая дата
                                    if (dtNowDate.ToShortDateString() == dtCurrentStepEnd.ToShortDateString())
                                    {
                                        result = @"<div><img src='" + Application.StartupPath + "/html/icon-complaint.png'>" +
                                            @"  Проект: [{0}] - В проекте последний день этапа - {1}.";
                                        result = string.Format(result, strSubject, strPrevStepName);
                                    }
                                    else
                                    {
                                        result = @"<div><img src='" + Application.StartupPath + "/html/icon-complaint.png'>" +
                                            @"  Проект: [{0}] - В проекте закончился этап - {1}.";
                                        result = string.Format(result, strSubject, strPrevStepName);
                                    }
                                    // Treats the finished step as current so that its missing
                                    // documents are listed below.
                                    curStep = prevStep;
                                }

                                break;
                            }
                        }
                    }
                    // Для закупки типа 5
                    if ((projectsRow["TypeID"].ToString() == "5") && (DateTime.TryParse(projectsRow["ProjectStartDate"].ToString(), out dtStepDateBegin) && (DateTime.TryParse(projectsRow["ProjectEndDate"].ToString(), out dtStepDateEnd))))
                    {
                        if (dtMin == DateTime.MinValue || dtStepDateBegin < dtMin)
                        {
                            dtMin = dtStepDateBegin;
                        }
                        if (dtNowDate >= dtStepDateBegin)
                        {
                            if (dtNowDate <= dtStepDateEnd)
                            {
                                TimeSpan left = dtStepDateEnd - dtNowDate;
                                // Rounds the remaining time up, so 2.3 days left counts as 3.
                                days = (int)Math.Ceiling(left.TotalDays);

                                // Picks the Russian plural form. Any count from 5 to 20 takes
                                // "дней". Otherwise a last digit of 1 takes "день" and a last
                                // digit of 2 to 4 takes "дня". So 21 gives "остался 21 день", 23
                                // gives "осталось 23 дня" and 12 gives "осталось 12 дней".
                                if (days < 5 || days > 20)
                                {
                                    if ((days % 10) == 1)
                                    {
                                        strDaysLeft = string.Format("остался {0} день", days);
                                    }
                                    else if ((days % 10) == 2 || (days % 10) == 3 || (days % 10) == 4)
                                    {
                                        strDaysLeft = string.Format("осталось {0} дня", days);
                                    }
                                    else
                                    {
                                        strDaysLeft = string.Format("осталось {0} дней", days);
                                    }
                                }
                                else
                                {
                                    strDaysLeft = string.Format("осталось {0} дней", days);
                                }
                                result = @"<div><img src='" + Application.StartupPath + "/html/icon-complaint.png'>" +
                                        @"  До завершения проекта [{0}] " + strDaysLeft;
                                result = string.Format(result, strSubject);
                            }
                            else
                            {
                                isEnded = true;
                                strEndedText = @"<div><img src='" + Application.StartupPath + "/html/icon-complaint.png'>" +
                                    @"  Проект: [{0}] - Завершён.";
                                strEndedText = string.Format(strEndedText, strSubject, strStepName);
                            }
                        }
                        else
                        {
                            result = @"<div><img src='" + Application.StartupPath + "/html/icon-complaint.png'>" +
                                        @"  Проект: [{0}] - Еще не начался. Дата начала: {1}";
                            result = string.Format(result, strSubject, dtMin.ToShortDateString());
                        }
                    }
                    // Projects without any applicable dates add no stage line.
                    if (result != "")
                    {
                        StrTaskList += result;
                    }

                    if (curStep != -1)
                    {
                        names = getNeedDocumentList(curStep, strPurchaseID, prefix);
                        if (names.Length > 0)
                        {
                            StrTaskList += " Необходимо добавить: ";
                            // Joins the names with ", " and ends the last one with ".", so
                            // {"A","B"} becomes 'A', 'B'.
                            for (i = 0; i < names.Length - 1; i++)
                            {
                                StrTaskList += "'" + System.Net.WebUtility.HtmlEncode(names[i]) + "', ";
                            }
                            StrTaskList += "'" + System.Net.WebUtility.HtmlEncode(names[names.Length - 1]) + "'.";
                        }
                    }

                    // When every dated step has ended, adds the "completed" text and then the
                    // missing documents for each step of the project's type, including steps that
                    // had no dates.
                    if (isEnded && (curStep == -1))
                    {
                        StrTaskList += strEndedText;
                        foreach (DataRow stepsRow in drsSteps)
                        {
                            names = getNeedDocumentList(int.Parse(stepsRow["TypeID"].ToString()), strPurchaseID, prefix);
                            if (names.Length > 0)
                            {
                                StrTaskList += " Необходимо добавить: ";
                                for (i = 0; i < names.Length - 1; i++)
                                {
                                    StrTaskList += "'" + System.Net.WebUtility.HtmlEncode(names[i]) + "', ";
                                }
                                StrTaskList += "'" + System.Net.WebUtility.HtmlEncode(names[names.Length - 1]) + "'.";
                            }
                        }
                    }
                }

                // A single closing tag and break are added after all entries. When nothing was
                // collected, the "no tasks today" message is returned instead.
                if (StrTaskList != "")
                {
                    StrTaskList += "</div><br />";
                    return StrTaskList;
                }
                else
                {
                    return "<div><span>Задач на сегодняшний день нет.</span></div>";
                }
            }
            catch { }

            return "";
        }

        /// <summary>
        /// Builds a customer section, a supplier section, or both, depending on which roles
        /// OrgCanBeRole allows for the organization. When both are present they are separated by
        /// &lt;hr&gt;.
        /// </summary>
        string getTaskList()
        {
            try
            {
                string s = "";

                if (OrgCanBeRole("Customer"))
                {
                    s += @"<div><span><b>ПРОЕКТЫ ЗАКУПОК</b></span></div><br />" + getTaskList("");
                }

                if (OrgCanBeRole("Supplier"))
                {
                    if (s != "") { s += "<hr>"; }
                    s += @"<div><span><b>ПРОЕКТЫ ПОСТАВОК</b></span></div><br />" + getTaskList("Supplier");
                }
                return s;
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Returns the names of this step's project document types that have no document for the
        /// purchase and no attachment of that type. The purchase and step IDs are passed as
        /// parameters, while the prefix is joined into the table names. On any failure it returns
        /// an empty array, so callers add nothing.
        /// </summary>
        string[] getNeedDocumentList(int StepID, string PurchaseID, string prefix)
        {
            SortedList sl;
            string[] result;
            DataTable dt;
            int i;

            try
            {
                sl = new SortedList();
                sl.Add("@PurchaseID", PurchaseID);
                sl.Add("@StepID", StepID);
                // On the customer side, step 8 always yields one name, taken from the
                // consStepDocsTable row with ID 13, without checking for existing documents.
                if (StepID == 8 && prefix == "")
                {
                    result = new string[1];
                    result[0] = query.ql.ExecuteQueryScalar(@"SELECT DocumentTypeName FROM consStepDocsTable WHERE ID=13", null);
                }
                else
                {
                    // The HAVING clause keeps a document type only when both outer joins found no
                    // matching rows. A single existing document or attachment removes the type
                    // from the list.
                    dt = query.ql.ExecuteQuery(@"
                        SELECT DISTINCT a.StepID, a.DocumentTypeName as Name
                        FROM  consStepDocsTable a LEFT OUTER JOIN
                              consTemplatePurchaseStepsTable b ON a.ID = b.DocStepID LEFT OUTER JOIN
                              consTemplate" + prefix + @"Table c ON b.TemplateID = c.ID LEFT OUTER JOIN
                              consDocument" + prefix + @"Table d ON d.TemplateID = b.TemplateID AND (d.PurchaseID=@PurchaseID) LEFT OUTER JOIN
                              consAttachmentPurchase" + prefix + @"Table e ON e.DocTypeID = a.ID
                        WHERE     (a.UserType = " + (prefix == "" ? "1" : "2") + @")AND(a.InProject=1)AND (a.StepID = @StepID)
                        GROUP BY a.DocumentTypeName
                        HAVING      (COUNT(d.ID) = 0) AND (COUNT(e.ID) = 0)", sl);
                    result = new string[dt.Rows.Count];
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        result[i] = dt.Rows[i]["Name"].ToString();
                    }
                }
                return result;
            }
            catch { }

            return new string[0];
        }

        /// <summary>
        /// Counts below 10 give "some" and counts of 10 or more give "most", so 9 gives "some" and
        /// 10 gives "most".
        /// </summary>
        private string getSizeIcon(int count)
        {
            if (count < 10)
            {
                return "some";
            }
            else
            {
                return "most";
            }
        }

        /// <summary>
        /// On calls after the first, and only when isLoad is false, Init runs on the control held
        /// in ucb before this instance takes its place. Later failures while writing or navigating
        /// are swallowed, so the browser may keep showing the previous page.
        /// </summary>
        public override void update()
        {
            if (!isFirsInit && !isLoad)
            {
                ucb.Init();
            }
            isFirsInit = false;

            TypeControl = typeof(ucStartPage);
            ucb = this;

            try
            {
                string path = Application.StartupPath + "\\Html\\start_page\\StartPage.html";

                // Overwrites StartPage.html on every update, then loads the page from that file.
                File.WriteAllText(path, getStartPage(), System.Text.Encoding.UTF8);

                wbStartPage.Navigate(new Uri(path), "_self", null, "Content-Type: application/x-www-form-urlencoded");
                // The history counters are reset after navigation starts. UpdateButtanState then
                // disables both navigation buttons.
                Pages = new int[2];
                UpdateButtanState();
            }
            catch { }
		}

        /// <summary>
        /// Every navigation disables Refresh and enables Stop. The Completed handler or pageClose
        /// reverses this.
        /// </summary>
        private void wbStartPage_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
        {
            ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000003).Enabled = false;
            ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000004).Enabled = true;

            if (e.Url.ToString().Contains("RQ_"))
            {
                // Takes the text after the last "RQ_" and splits it on '_'. For example,
                // ".../RQ_1_5_42" gives "1", "5" and "42", which are TypeRQ, intID and ID in the
                // order getHref4RQ wrote them. A link with fewer parts throws, and the message box
                // reports the error.
                string id = e.Url.ToString().Substring(e.Url.ToString().LastIndexOf("RQ_") + 3);
                string[] s = id.Split('_');

                try
                {
                    RequestAndQuestion_common.ShowRQForm((Form)TopLevelControl, s[0], s[1], s[2]);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                // Cancelling keeps the browser on the start page while the request form is open.
                e.Cancel = true;
            }
            // A navigation the user did not start with the buttons adds one back step and clears
            // the forward steps, the same as browser history does.
            if (!flagButtonNavigate)
            {
                Pages[0] = Pages[0] + 1;
                Pages[1] = 0;
            }
            else
            {
                flagButtonNavigate = false;
            }
            UpdateButtanState();
        }

        /// <summary>
        /// Re-enables Refresh and disables Stop once a document has finished loading.
        /// </summary>
        private void wbStartPage_Completed(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000003).Enabled = true;
            ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000004).Enabled = false;
        }
    }
}
