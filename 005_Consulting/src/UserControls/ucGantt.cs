/*
 * Draws purchases as a Gantt chart and writes the user's changes to their dates back to the
 * database. Each row of the table passed to drawAllGantt becomes a group bar whose child task bars
 * are that purchase's steps, taken from consStepsOfPurchaseTable, with document-status icons,
 * finish-to-start links and a DateStepInfo in each task's Tag. Moving or resizing bars asks for
 * confirmation, checks end dates through that Tag, and calls savePurchase, which rebuilds one
 * UPDATE from all sibling tasks of a group. Edit dialogs, deletions and the ribbon all end in
 * update(), which reloads through fd and redraws from an empty canvas. The visible date window is
 * restored from settings after each redraw and stored when it changes, but only once drawAllGantt
 * has set flag_save_MinMaxDates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KS.Gantt;
using CyraTia;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Data.Common;
using CyraTia;
using Torbetra.Windows.Forms;
using Torbetra.AdminConsole;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;


namespace Consulting.UserControls
{
    public class ucGantt : UserControlBase
    {
        #region temp vars
        /// <summary>
        /// Static, so every instance of the control shares it; getCountNeededDocs overwrites it
        /// with a fresh grouped count on each call.
        /// </summary>
        static DataTable dt_needed_docs;
        /// <summary>
        /// Rows of dt_needed_docs matching the step asked for in the last getCountNeededDocs call.
        /// </summary>
        System.Data.DataRow[] rows_needed_docs;
        /// <summary>
        /// Parts of a ProjectColor value split on '_', expected as three integers R, G and B.
        /// </summary>
        string[] ColorSrring; 
        #endregion

        /// <summary>
        /// Makes initRibbon build its ribbon page only on the first call; the constructor sets it
        /// to true.
        /// </summary>
        private bool isFirstLoad = true;
        private bool isSave = false;

        private IContainer components;
        private SplitContainerControl complaintSplitter;
        private SplitContainer splitContainer2;
        /// <summary>
        /// Linked to ganttCanvas through GanttControl in InitializeComponent, so its rows follow
        /// the canvas items; ganttGrid_SelectionChanged maps a row index back to a canvas item.
        /// </summary>
        public GanttDataGrid ganttGrid;
        public Gantt ganttCanvas;
        /// <summary>
        /// Placed in Panel2 of complaintSplitter, which InitializeComponent sets to show Panel1
        /// only.
        /// </summary>
        private WebBrowser wbPreview;
        /// <summary>
        /// Gates ganttCanvas_MinMaxDateChanged: false while drawAllGantt builds the chart and
        /// restores the saved window, true afterwards, so only later changes of the visible range
        /// are written to settings.
        /// </summary>
        private bool flag_save_MinMaxDates = false;

        public ucGantt()
        {
            // Builds the split layout and wires the grid and canvas events before Dock is set.
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.isFirstLoad = true;
        }

        #region skin functions
        /// <summary>
        /// Subscribed to UserLookAndFeel.Default.StyleChanged in ucGantt_Load, so the colours
        /// follow each skin change at run time.
        /// </summary>
        private void ChangeSkinHandler(object sender, EventArgs e)
        {
            ChangeSkin();
        }
        public void ChangeSkin()
        {
            // Colours are looked up by name in the active skin's colour table and copied onto the
            // grid and the canvas; a name missing from the skin gives whatever the table returns
            // for it.
            Skin currentSkin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            Color formColor = currentSkin[CommonSkins.SkinForm].Color.BackColor;

            this.ganttGrid.BackColor = currentSkin.Colors["ReadOnly"];
            this.ganttGrid.ForeColor = currentSkin.Colors["WindowText"];
            this.ganttGrid.HeaderBackground.Color = currentSkin.Colors["Control"];
            this.ganttGrid.HeaderForeground.Color = currentSkin.Colors["ControlText"];
            this.ganttGrid.RowColor.Color = currentSkin.Colors["Menu"];
            this.ganttGrid.GroupRowColor.Color = currentSkin.Colors["Menu"];
            // SelectedRowColor may be null, and setting Color on a null style would throw, so a
            // new style is created first; HeaderBackgroundStyle below is handled the same way.
            if (this.ganttGrid.SelectedRowColor == null) this.ganttGrid.SelectedRowColor = new BackgroundStyle();
            this.ganttGrid.SelectedRowColor.Color = currentSkin.Colors["Highlight"];
            this.ganttGrid.GroupRowColor.Color = currentSkin.Colors["DisabledControl"];

            //calender background
            this.ganttCanvas.WeekendFormatStyle.BackgroundStyle.Color = currentSkin.Colors["ReadOnly"];

            if (this.ganttCanvas.HeaderBackgroundStyle == null) this.ganttCanvas.HeaderBackgroundStyle = new BackgroundStyle();
            this.ganttCanvas.HeaderBackgroundStyle.Color = currentSkin.Colors["Control"];

            // Both controls take the DevExpress default font, so the text matches the other
            // DevExpress controls.
            this.ganttCanvas.Font = AppearanceObject.DefaultFont;
            this.ganttGrid.Font = AppearanceObject.DefaultFont;
        }
        #endregion

        #region дата-грид и гант
        /// <summary>
        /// Removes all items and the selection; callers run this before each drawAllGantt so a
        /// redraw never adds bars on top of old ones.
        /// </summary>
        public void clearGantt()
        {
            this.ganttCanvas.ClearData();
            this.ganttCanvas.SelectNone();
        }

        /// <summary>
        /// Рисует таблицу для документов
        /// </summary>
        /// <param name="dt">Основная таблица</param>
        public void drawAllGantt(System.Data.DataTable dt)
        {
            // Turned off first so that any MinMaxDateChanged raised while items are added and the
            // window is restored does not overwrite the saved settings.
            flag_save_MinMaxDates = false;
                // Next free slot in the current purchase's row of p; it only advances for steps
                // that are actually drawn, so the drawn tasks sit in p[i, 0..k_st-1] without gaps
                // and k_st - 1 is always the previous drawn task.
                int k_st = 0;

            this.ChangeSkin();
            
            // Active steps for the current user type, ordered by TypeID; this order decides the
            // order in which tasks are added and chained by dependencies.
            DataTable dtSteps = query.ql.ExecuteQuery(@"
                    SELECT sof.*
                    FROM consStepsOfPurchaseTable as sof
                    where Active = 1 and UserType = " + (int)userType + @"
                    order by TypeID", new SortedList());



            // The prefix ends in "StepID=" and the step's TypeID is appended to it for each step
            // below.
            string sqlStepDocs = @"
                SELECT [ID],[DocumentTypeName],[InOutType],[Grouping],[Descriptions]
                FROM [consStepDocsTable]
                where /*ForTemplate=1 and*/ 
                    StepID=";
            
            // Keyed by the step's position st in drStep, not by its TypeID, so docs[j] in the
            // drawing loop refers to the same step row drStep[j].
            System.Collections.Generic.Dictionary<int, DataTable> docs = new Dictionary<int, DataTable>();
            System.Data.DataRow[] drStep = dtSteps.Select();
            for (int st = 0; st < drStep.Length; st++)
            {
                // Step TypeID 8 also collects the documents of StepID 1, in line with
                // getCountNeededDocs adding one extra document for step 8.
                if (drStep[st]["TypeID"].ToString() == "8")
                    docs.Add(st, query.ql.ExecuteQuery(sqlStepDocs + drStep[st]["TypeID"] + @" or StepID = 1"));
                else
                    docs.Add(st, query.ql.ExecuteQuery(sqlStepDocs + drStep[st]["TypeID"]));
            }


            DataRow[] drs = dt.Select();
            // One cell per purchase and step, so a purchase can hold at most one task per
            // configured step; projects[i] stays null for rows that are skipped.
            TaskItem[,] p = new TaskItem[drs.Length, drStep.Length];
            GroupItem[] projects = new GroupItem[drs.Length];
            for (int i = 0; i < drs.Length; i++)
            {
                // A purchase with both ProjectStartDate and ProjectEndDate non-null and non-empty
                // is drawn as one single bar instead of its steps, and the required-step check
                // below is waived for it.
                bool isProjectStep = false;
                if ((drs[i]["ProjectStartDate"] != DBNull.Value && drs[i]["ProjectEndDate"] != DBNull.Value) &&
                    (drs[i]["ProjectStartDate"].ToString() != "" &&
                    drs[i]["ProjectEndDate"].ToString() != ""))
                    isProjectStep = true;

                // если нет даты, выходим из цикла
                bool noDate = false;
                // Rows without a Subject, an ID or a SumStart are not drawn at all.
                foreach (var dn in new string[] { "Subject", "ID", "SumStart" })
                    if (drs[i][dn] == DBNull.Value) noDate = true;

                if (noDate) continue;

                // если нет sums - выходим из цикла
                try
                {
                    if (drs[i]["SumStart"].ToString() == "" || Convert.ToDouble(drs[i]["SumStart"].ToString()) == 0) continue;
                }
                catch { continue; }

                // чтоб все стадии существовали
                for (int j = 0; j < drStep.Length; j++)
                {
                    // Checks the steps of this purchase's type, or every step when the purchase
                    // TypeID is null; the step row names the purchase columns that hold its begin
                    // and end dates. A required step (Req = 1) with either date missing drops the
                    // whole purchase, unless it is drawn as a single bar.
                    if ((drs[i]["TypeID"] == DBNull.Value || Convert.ToInt32(drs[i]["TypeID"].ToString()) == Convert.ToInt32(drStep[j]["PurchaseType"].ToString())))
                        if (drs[i][drStep[j]["DateBegin"].ToString()] == DBNull.Value 
                            || drs[i][drStep[j]["DateEnd"].ToString()] == DBNull.Value)
                            if (Convert.ToInt32(drStep[j]["Req"]) == 1 && !isProjectStep)
                            {
                                // Reusing noDate here makes the test after the loop skip the
                                // purchase just like a missing Subject or ID would.
                                noDate = true;
                                break;
                            }
                }

                if (!noDate)
                {
                    // The group label is the Subject followed by the type abbreviation from
                    // getNameProjectByType, for example "Supply (ОА)" for TypeID "3".
                    projects[i] = this.ganttCanvas.AddGroup(drs[i]["Subject"].ToString() + getNameProjectByType(drs[i]["TypeID"].ToString()));

                    // The bar colour comes from ProjectColor stored as "R_G_B", for example
                    // "233_127_64" gives Color.FromArgb(233, 127, 64); a value without exactly
                    // three parts, a non-number or a component outside 0..255 (FromArgb throws)
                    // falls back to the next colour from _ColorCycler, as does a null value.
                    Color color;
                    if (drs[i]["ProjectColor"] != DBNull.Value)
                    {
                        ColorSrring = drs[i]["ProjectColor"].ToString().Split('_');
                        if (ColorSrring.Length == 3)
                        {
                            try{ color =
                                Color.FromArgb(
                                Convert.ToInt32(ColorSrring[0]), 
                                Convert.ToInt32(ColorSrring[1]),
                                Convert.ToInt32(ColorSrring[2]));
                            }
                            catch
                            { color = UserControlBase._ColorCycler.PopColor(); }
                        }
                        else
                        { color = UserControlBase._ColorCycler.PopColor(); }
                    }
                    else 
                    { color = UserControlBase._ColorCycler.PopColor(); }

                    // Written back in the same "R_G_B" form, so savePurchase can store a colour
                    // picked from the cycler as @ProjectColor and the purchase keeps it on later
                    // redraws.
                    projects[i].SetProperty("ProjectColor", color.R.ToString() + "_" + color.G.ToString() + "_" + color.B.ToString());
                    
                    // Both dates are re-rendered as dd.MM.yyyy through DateTime.Parse, which
                    // expects both columns to hold parseable dates.
                    projects[i].SetProperty("DateCreate", DateTime.Parse(drs[i]["CreateDate"].ToString()).ToString("dd.MM.yyyy"));
                    projects[i].SetProperty("ChangeDate", DateTime.Parse(drs[i]["ChangeDate"].ToString()).ToString("dd.MM.yyyy"));
                    projects[i].SetProperty("Sum", drs[i]["SumStart"].ToString());
                    // PID is the purchase ID that the edit, delete and save paths read from the
                    // group to find the purchase; QualifierID becomes 0 when the column is null.
                    projects[i].SetProperty("PID", drs[i]["ID"]);
                    projects[i].SetProperty("QualifierID", drs[i]["QualifierID"] == DBNull.Value ? (object)0 : drs[i]["QualifierID"]);
                    
                    // Label drawn on the bar itself: the group text, a run of spaces and the start
                    // sum in brackets.
                    projects[i].SetProperty("TextOnCanvas", projects[i].Text + "          [" + drs[i]["SumStart"].ToString() + " руб.]");//комментарий на самой бар-линии
                    projects[i].SetProperty("PurchaseType", drs[i]["TypeID"].ToString());
                    // Four right-aligned icons: index 0 opens the documents dialog, indexes 1 to 3
                    // open the project editor; indexes 2 and 3 are only shown when chkSMP or
                    // chk237 equals "1".
                    projects[i].m_TaskItemIcons = new GanttItemIcons(4);
                    projects[i].m_TaskItemIcons.m_Icon[0].Description = "Все документы";
                    projects[i].m_TaskItemIcons.m_Icon[0].IcoName = "gant_all_doc";
                    projects[i].m_TaskItemIcons.m_Icon[0].Align = GanttItemIconsAlign.Right;
                    projects[i].m_TaskItemIcons.m_Icon[0].diItemIconClick = ItemIconDocClick;
                    projects[i].m_TaskItemIcons.m_Icon[0].m_IconPlace.Y = -8;
                    projects[i].m_TaskItemIcons.m_Icon[0].m_IconEnable = true;

                    projects[i].m_TaskItemIcons.m_Icon[1].Description = "Редактировать";
                    projects[i].m_TaskItemIcons.m_Icon[1].IcoName = "gant_card";
                    projects[i].m_TaskItemIcons.m_Icon[1].Align = GanttItemIconsAlign.Right;
                    projects[i].m_TaskItemIcons.m_Icon[1].diItemIconClick = ItemIconEditProjectClick;
                    projects[i].m_TaskItemIcons.m_Icon[1].m_IconPlace.Y = -8;
                    projects[i].m_TaskItemIcons.m_Icon[1].m_IconEnable = true;

                    projects[i].m_TaskItemIcons.m_Icon[2].Description = "СМП";
                    projects[i].m_TaskItemIcons.m_Icon[2].IcoName = "gant_smp";
                    projects[i].m_TaskItemIcons.m_Icon[2].Align = GanttItemIconsAlign.Right;
                    projects[i].m_TaskItemIcons.m_Icon[2].diItemIconClick = ItemIconEditProjectClick;
                    projects[i].m_TaskItemIcons.m_Icon[2].m_IconPlace.Y = -8;
                    projects[i].m_TaskItemIcons.m_Icon[2].m_IconEnable = drs[i]["chkSMP"].ToString()=="1";

                    projects[i].m_TaskItemIcons.m_Icon[3].Description = "237";
                    projects[i].m_TaskItemIcons.m_Icon[3].IcoName = "gant_237";
                    projects[i].m_TaskItemIcons.m_Icon[3].Align = GanttItemIconsAlign.Right;
                    projects[i].m_TaskItemIcons.m_Icon[3].diItemIconClick = ItemIconEditProjectClick;
                    projects[i].m_TaskItemIcons.m_Icon[3].m_IconPlace.Y = -8;
                    projects[i].m_TaskItemIcons.m_Icon[3].m_IconEnable = drs[i]["chk237"].ToString()=="1";
                    

                    // Multi-step branch: one task per configured step of this purchase's type that
                    // has both of its dates.
                    if (!isProjectStep)
                    {
                        k_st = 0;
                        for (int j = 0; j < drStep.Length; j++)
                        {
                            // Only steps whose PurchaseType equals the purchase TypeID are drawn,
                            // and a null TypeID draws none. Customers hide steps through
                            // IgnoreStep using both one-supplier flags; suppliers pass 0 for the
                            // acceptance flag, so only the consideration flag can hide a step for
                            // them.
                            if (drs[i]["TypeID"] != DBNull.Value && Convert.ToInt32(drs[i]["TypeID"].ToString()) == Convert.ToInt32(drStep[j]["PurchaseType"].ToString()))
                            {
                                //если игнорируется шаг,не рисуем это. заказчик: (1) не рисуем предоставление обезпечения заявки
                                if (userType == userTypes.customer && IgnoreStep(
                                    Convert.ToInt32(drStep[j]["TypeID"]),
                                    Convert.ToInt32(drs[i]["chkOneSupplierDemandsAcceptance"]),
                                    Convert.ToInt32(drs[i]["chkOneSupplierConsiderationOfDemands"])
                                    )) continue;
                                //если игнорируется шаг,не рисуем это. поставщик: (2) не рисуем предоставление обезпечения заявки
                                if (userType == userTypes.supplier && IgnoreStep(
                                    Convert.ToInt32(drStep[j]["TypeID"]),
                                    0,
                                    Convert.ToInt32(drs[i]["chkOneSupplierConsiderationOfDemands"]))) continue;

                                // Names of the purchase columns that hold this step's begin and
                                // end dates.
                                string nameDateB = drStep[j]["DateBegin"].ToString();
                                string nameDateE = drStep[j]["DateEnd"].ToString();

                                // A step with either date missing is skipped without taking a
                                // slot, so the chain links the previous drawn task to the next
                                // drawn one.
                                if (drs[i][nameDateB] != DBNull.Value && drs[i][nameDateE] != DBNull.Value)
                                {
                                    DateTime db = Convert.ToDateTime(drs[i][drStep[j]["DateBegin"].ToString()]);
                                    DateTime de = Convert.ToDateTime(drs[i][drStep[j]["DateEnd"].ToString()]);
                                    bool isOneDayStep = false;
                                    // A step that begins and ends at the same moment would have no
                                    // width, so its start is moved one day back and it is flagged;
                                    // savePurchase adds the day again. Example: both dates 10.03
                                    // 00:00 give a bar from 09.03 00:00 to 10.03 00:00.
                                    if (db == de)
                                    {
                                        db = de.AddDays(-1);
                                        isOneDayStep = true;
                                    }

                                    p[i, k_st] = this.ganttCanvas.AddTask(db, de, drStep[j]["RusName"].ToString());

                                    if (isOneDayStep)
                                        p[i, k_st].SetProperty("isOneDayStep", 1);
    

                                    // Progress is elapsed time over length. For a normal step from
                                    // the 1st to the 11th, on the 6th this gives 5/10 = 0.5. A
                                    // one-day step measures from its end, so with end 10.03 00:00
                                    // it reads 0.5 at 10.03 12:00.
                                    if (isOneDayStep)
                                        p[i, k_st].PercentDone = (DateTime.Now - de).TotalSeconds / (de - db).TotalSeconds;
                                    else
                                        p[i, k_st].PercentDone = (DateTime.Now - db).TotalSeconds / (de - db).TotalSeconds;

                                    // Clamped to 0..1: 0 before the start or for any negative
                                    // ratio, 1 once the ratio passes one.
                                    if (p[i, k_st].PercentDone < 0 || DateTime.Now < db) p[i, k_st].PercentDone = 0;
                                    else if (p[i, k_st].PercentDone > 1) p[i, k_st].PercentDone = 1;

                                    // Tasks share the group colour; ColorEffect is the same colour
                                    // at alpha 80 for the gradient.
                                    p[i, k_st].FormatStyle.BackgroundStyle.Color = color;
                                    p[i, k_st].FormatStyle.BackgroundStyle.ColorEffect = Color.FromArgb(80, color);
                                    p[i, k_st].FormatStyle.BackgroundStyle.Gradient = true;
                                    p[i, k_st].FormatStyle.BackgroundStyle.GlossGradient = false;
                                    p[i, k_st].FormatStyle.BackgroundStyle.GradientBlendStyle = GradientBlendStyle.In;

                                    
                                    // The step's TypeID; savePurchase casts it to TypeStep to pick
                                    // the purchase columns, and the edit handlers pass it on as
                                    // the step ID.
                                    p[i, k_st].SetProperty("TypeStep", Convert.ToInt32(drStep[j]["TypeID"]));
                                    p[i, k_st].SetProperty("PID", drs[i]["ID"]);
                                    p[i, k_st].SetProperty("QualifierID", drs[i]["QualifierID"] == DBNull.Value ? (object)0 : drs[i]["QualifierID"]);
                                    p[i, k_st].SetProperty("beforeDist", new TimeSpan(0));
                                    p[i, k_st].SetProperty("afterDist", new TimeSpan(0));

                                    if (drStep[j]["Description"] != DBNull.Value)
                                        p[i, k_st].Description = drStep[j]["Description"].ToString();

                                    // Steps that have documents configured get three icons:
                                    // documents, step editor and a status icon at index 2 that is
                                    // only enabled when documents are missing.
                                    if (docs[j].Rows.Count > 0)
                                    {
                                        p[i, k_st].m_TaskItemIcons = new GanttItemIcons(3);
                                        p[i, k_st].m_TaskItemIcons.m_Icon[0].Description = "Документы";
                                        p[i, k_st].m_TaskItemIcons.m_Icon[0].IcoName = "document_text";
                                        p[i, k_st].m_TaskItemIcons.m_Icon[0].diItemIconClick = ItemIconDocClick;
                                        p[i, k_st].m_TaskItemIcons.m_Icon[0].m_IconEnable = true;
                                        p[i, k_st].m_TaskItemIcons.m_Icon[1].Description = "Редактировать";
                                        p[i, k_st].m_TaskItemIcons.m_Icon[1].IcoName = "gant_step_edit";
                                        p[i, k_st].m_TaskItemIcons.m_Icon[1].Align = GanttItemIconsAlign.Left;
                                        p[i, k_st].m_TaskItemIcons.m_Icon[1].diItemIconClick = ItemIconEditStepClick;
                                        p[i, k_st].m_TaskItemIcons.m_Icon[1].m_IconEnable = true;
                                        
                                       
                                        // Document counts are only checked for steps that end
                                        // within two days from now or have already ended. Example:
                                        // now 01.03 12:00 and end 03.03 11:00 is before 03.03
                                        // 12:00, so it is checked.
                                        if (p[i, k_st].EndDate < DateTime.Now + (new TimeSpan(2, 0, 0, 0)))
                                        {
                                            // Fewer documents attached than required shows the
                                            // status icon; StatusDoc records 3 for an overdue
                                            // step, 2 for one ending within two days, 4 when all
                                            // are present, 1 when it is not yet due, and 0 further
                                            // below when the step has no documents configured.
                                            if (getCountHavedDocs(Convert.ToInt32(drStep[j]["TypeID"]),
                                                drs[i]["ID"].ToString(),
                                                drs[i]["QualifierID"] == DBNull.Value ? 0 : Convert.ToInt32(drs[i]["QualifierID"].ToString()))
                                                < getCountNeededDocs(Convert.ToInt32(drStep[j]["TypeID"])))
                                            {
                                                p[i, k_st].m_TaskItemIcons.m_Icon[2].m_IconEnable = true;
                                                p[i, k_st].m_TaskItemIcons.m_Icon[2].Description = "Для данного этапа требуется сформировать документацию. Для того чтобы прикрепить недостающие документы, щелкните по значку";
                                                p[i, k_st].m_TaskItemIcons.m_Icon[2].Align = GanttItemIconsAlign.Left;
                                                if (p[i, k_st].EndDate < DateTime.Now)//если просрочен - красный восклицательный
                                                {
                                                    p[i, k_st].m_TaskItemIcons.m_Icon[2].IcoName = "exclamation_red";
                                                    p[i, k_st].SetProperty("StatusDoc", 3);
                                                }
                                                else//если не просрочен - планета - желтый треугольник
                                                {
                                                    p[i, k_st].m_TaskItemIcons.m_Icon[2].IcoName = "warning_small";
                                                    p[i, k_st].SetProperty("StatusDoc", 2);
                                                }
                                                p[i, k_st].m_TaskItemIcons.m_Icon[2].diItemIconClick = ItemIconDocClick;
                                            }
                                            else
                                            {
                                                p[i, k_st].m_TaskItemIcons.m_Icon[2].m_IconEnable = false;
                                                p[i, k_st].SetProperty("StatusDoc", 4);
                                            }
                                        }
                                        else
                                        {
                                            p[i, k_st].m_TaskItemIcons.m_Icon[2].m_IconEnable = false;
                                            p[i, k_st].SetProperty("StatusDoc", 1);
                                        }
                                    }
                                    else
                                    {
                                        // No icons for a step without configured documents.
                                        p[i, k_st].m_TaskItemIcons = new GanttItemIcons(0);
                                        p[i, k_st].SetProperty("StatusDoc", 0);
                                    }

                                    // создание зависимости для шаблонов
                                    if (k_st > 0)
                                    {
                                        // Each drawn task after the first depends finish-to-start
                                        // on the one before it. The gap is stored both ways: with
                                        // the previous end on the 10th and this start on the 12th,
                                        // bDist is -2 days on this task and aDist is +2 days on
                                        // the previous one.
                                        p[i, k_st].AddDependence(p[i, k_st - 1], 0, TaskRelationModes.FinishStart);

                                        p[i, k_st].SetProperty("bDist", p[i, k_st - 1].EndDate - p[i, k_st].StartDate);
                                        p[i, k_st - 1].SetProperty("aDist", p[i, k_st].StartDate - p[i, k_st - 1].EndDate);
                                    }

                                    #region вычисление диапазона допустимых дат (и установки меток)
                                    // Describes the allowed dates for the step: getMMI fills the
                                    // two intervals from the start sum, the step TypeID and the
                                    // purchase TypeID, and a SumStart that does not parse counts
                                    // as 0.
                                    DateStepInfo dsi = new DateStepInfo();
                                    double _sumType;
                                    if (!Double.TryParse(drs[i]["SumStart"].ToString(), out _sumType))
                                        _sumType = 0;
                                    DateStepInfo.getMMI(_sumType,
                                        Convert.ToInt32((drStep[j]["TypeID"])),
                                        Convert.ToInt32(drs[i]["TypeID"].ToString()),
                                        ref dsi.BeforeTimeObjectInterval,
                                        ref dsi.TimeObjectInterval);

                                    // Start and end are read from this task's StartDate and
                                    // EndDate by field name; a task that is not first also gets
                                    // the previous task's EndDate as its reference.
                                    dsi.StartTimeType = typeof(TaskItem);
                                    dsi.EndTimeType = typeof(TaskItem);

                                    dsi.StartTimeObject = p[i, k_st];
                                    dsi.EndTimeObject = p[i, k_st];

                                    dsi.StartTimeFieldName = "StartDate";
                                    dsi.EndTimeFieldName = "EndDate";

                                    if (k_st == 0)//первый
                                    {
                                        dsi.IsFirst = true;
                                    }
                                    else
                                    {
                                        dsi.PrevTimeType = typeof(TaskItem);
                                        dsi.PrevTimeObject = p[i, k_st - 1];
                                        dsi.PrevTimeFieldName = "EndDate";
                                    }
                                    
                                    if (k_st == 0) dsi.IsFirst = true;
                                    else dsi.IsFirst = false;

                                    // checkAndSaveGanttDates reads this through Tag and calls
                                    // isCorrect on it before saving a moved or resized task.
                                    p[i, k_st].Tag = dsi;
                                    #endregion

                                    projects[i].AddChild(p[i, k_st]);

                                    // Advanced only after a task was added, which keeps the
                                    // packing of p and the previous-task index above correct.
                                    k_st++;
                                }
                            }
                        }
                    }
                    else//закупка с одним этапом
                    {
                        // Single-bar branch for a purchase with a project start and end date.
                        k_st = 0;
                        DateTime db = Convert.ToDateTime(drs[i]["ProjectStartDate"].ToString());
                        DateTime de = Convert.ToDateTime(drs[i]["ProjectEndDate"].ToString());
                        bool isOneDayStep = false;
                        if (db == de)
                        {
                            // Here a one-day project is widened forward instead: start 10.03 00:00
                            // gives end 10.03 23:59:59. No isOneDayStep property is stored, so
                            // savePurchase writes the dates unchanged.
                            de = db + new TimeSpan(0,23,59,59);
                            isOneDayStep = true;
                        }

                        // The label depends on the user type.
                        p[i, k_st] = this.ganttCanvas.AddTask(db, de, (userType == userTypes.customer) ? "Закупка" : "Поставка");

                        if (isOneDayStep)
                            p[i, k_st].PercentDone = (DateTime.Now - de).TotalSeconds / (de - db).TotalSeconds;
                        else
                            p[i, k_st].PercentDone = (DateTime.Now - db).TotalSeconds / (de - db).TotalSeconds;

                        if (p[i, k_st].PercentDone < 0 || DateTime.Now < db) p[i, k_st].PercentDone = 0;
                        else if (p[i, k_st].PercentDone > 1) p[i, k_st].PercentDone = 1;

                        p[i, k_st].FormatStyle.BackgroundStyle.Color = color;
                        p[i, k_st].FormatStyle.BackgroundStyle.ColorEffect = Color.FromArgb(80, color);
                        p[i, k_st].FormatStyle.BackgroundStyle.Gradient = true;
                        p[i, k_st].FormatStyle.BackgroundStyle.GlossGradient = false;
                        p[i, k_st].FormatStyle.BackgroundStyle.GradientBlendStyle = GradientBlendStyle.In;
                        
                        // The "other method" step type makes savePurchase write this bar to
                        // ProjectStartDate and ProjectEndDate.
                        if (userType == userTypes.customer)
                            p[i, k_st].SetProperty("TypeStep", TypeStep.З_5_Иной_способ_закупки);
                        else
                            p[i, k_st].SetProperty("TypeStep", TypeStep.П_5_Иной_способ_закупки);
                        
                        p[i, k_st].SetProperty("PID", drs[i]["ID"]);
                        p[i, k_st].SetProperty("QualifierID", drs[i]["QualifierID"] == DBNull.Value ? (object)0 : drs[i]["QualifierID"]);
                        p[i, k_st].SetProperty("beforeDist", new TimeSpan(0));
                        p[i, k_st].SetProperty("afterDist", new TimeSpan(0));

                        // No icons and no Tag, so checkAndSaveGanttDates saves this bar without a
                        // date check; the group starts collapsed.
                        p[i, k_st].m_TaskItemIcons = new GanttItemIcons(0);
                        projects[i].AddChild(p[i, k_st]);
                        projects[i].Collapse();
                    }
                }
            }

            // Lays out the items once all groups and tasks have been added.
            this.ganttCanvas.AutoMoveItems();
            this.ganttCanvas.ResumeItemLayout();
            this.ganttCanvas.Focus();
            //Если в БД есть установленные пользователем промежуточные даты- устанавливаем их иначе ставим даты закупок мин и макс
            {
                // A saved window is used only when both settings exist and both parse as dates;
                // otherwise the view zooms to fit all items. Either way flag_save_MinMaxDates is
                // still false here, so this does not write the settings back.
                DateTime saveDateStart, saveDateEnd;
                if (query.ql.getSettingsValue("ganttCanvasStartDate") != null &&
                    query.ql.getSettingsValue("ganttCanvasEndDate") != null &&
                    DateTime.TryParse(query.ql.getSettingsValue("ganttCanvasStartDate").ToString(), out saveDateStart) &&
                    DateTime.TryParse(query.ql.getSettingsValue("ganttCanvasEndDate").ToString(), out saveDateEnd))
                {
                    this.ganttCanvas.StartDate = saveDateStart;
                    this.ganttCanvas.EndDate = saveDateEnd;
                }
                else
                {
                    this.ganttCanvas.ZoomToFit();
                }
                // From now on changes of the visible range are saved by
                // ganttCanvas_MinMaxDateChanged.
                flag_save_MinMaxDates = true;
            }

        }
        /// <summary>
        /// Возвращает тип закупки
        /// </summary>
        public string getNameProjectByType(string Type)
        {
            // Maps the purchase TypeID text "1" to "4" to an abbreviation in brackets with a
            // leading space; any other value, including "" for a null TypeID, adds nothing to the
            // label.
            if (Type == "1") return " (ОАЭФ)";

            if (Type == "2") return " (ЗПК)";

            if (Type == "3") return " (ОА)";

            if (Type == "4") return " (ОК)";

            return "";
        }

        /// <summary>
        /// Runs the grouped count of incoming ('in') documents per step for the current user type
        /// on every call, then keeps the row for StepID. No row gives 0, and step 8 counts one
        /// more. Example: step 8 with two 'in' documents returns 3.
        /// </summary>
        public int getCountNeededDocs(int StepID)
        {
            dt_needed_docs = query.ql.ExecuteQuery(
                @"
                        select COUNT(StepID) as cnt,StepID
                        from [consStepDocsTable]
                        where InOutType='in' and UserType = " + (int)userType + @"
                        group by StepID");

            rows_needed_docs = dt_needed_docs.Select("StepID=" + StepID.ToString());

            int result;
            
            if (rows_needed_docs.Length == 1) result = Int32.Parse(rows_needed_docs[0]["cnt"].ToString());

                else result = 0;

            //договор во все этапы добавляется
            if (StepID == 8) result++;


            return result;
        }
        public int getCountHavedDocs(int StepID, string PID, int QualifierID)
        {
            GetTemplates gtempl = new GetTemplates(getUserObjectType);
            string sql = @"
                    SELECT 
                        count(a.StepID) as cnt
                    FROM [consStepDocsTable] as a
                    left join consTemplatePurchaseStepsTable as b
                        on a.ID=b.DocStepID and lower(b.TemplateID) in (" + gtempl.GetTemplatesIDbyQualifierID(QualifierID) + @")
                    left join consDocument" + getSupplierAppendix  + @"Table as d
                        on lower(d.TemplateID) = lower(b.TemplateID)
                    left join consAttachmentPurchase" + getSupplierAppendix  + @"Table as e
                        on e.DocTypeID=a.ID
                    where 
                        UserType = {0}
                        and (StepID = {1} " + (StepID == 8 ? " or a.ID = 13" : "") + @" )
                        and (e.PurchaseID=@PurchaseID  or d.PurchaseID=@PurchaseID)";

            SortedList parms = new SortedList();
            parms.Add("@PurchaseID", PID);
            DataTable dt = query.ql.ExecuteQuery(String.Format(sql, (int)userType, StepID), parms);

            DataRow[] drDHave = dt.Select();
            if (drDHave.Length == 1)
            {
                return Int32.Parse(drDHave[0]["cnt"].ToString());
            }

            return 0;
        }

        /// <summary>
        /// Overload for callers with a single flag; the acceptance flag is treated as 0.
        /// </summary>
        public static bool IgnoreStep(int StepID, int chk2)
        {
            return IgnoreStep(StepID, 0, chk2);
        }
        /// <summary>
        /// A flag counts only when it equals 1, and with neither set no step is hidden. The
        /// acceptance flag hides steps 2, 4, 5 and 7; the consideration flag hides 4, 5 and 7.
        /// Example: flags (0, 1) keep step 2 and hide step 5.
        /// </summary>
        public static bool IgnoreStep(int StepID, int chk1, int chk2)
        {
            bool DemandsAcceptanceTempDimm = (chk1 == 1);
            bool ConsiderationOfDemandsTempDimm = (chk2 == 1);

            if (!DemandsAcceptanceTempDimm &&
                    !ConsiderationOfDemandsTempDimm)
                return false;

            List<int> ustoCheck1 = new List<int>() { 2, 4, 5, 7 };
            List<int> ustoCheck2 = new List<int>() { 4, 5, 7 };

            if (DemandsAcceptanceTempDimm && ustoCheck1.Contains(StepID))
                return true;

            if (ConsiderationOfDemandsTempDimm && ustoCheck2.Contains(StepID))
                return true;

            return false;
        }

        #region gantt events
        /// <summary>
        /// Opens the documents dialog modally for the clicked group or task and gives it this
        /// control and the shared query object.
        /// </summary>
        public void ItemIconDocClick(KS.Gantt.GanttItem gi)
        {
            formDocuments newForm = new formDocuments();
            newForm.gi = gi;
            newForm.query = UserControlBase.query;
            newForm.ucGantt1 = this;
            newForm.ShowDialog(MainForm.Form);
        }
        /// <summary>
        /// Task icon: the parent group supplies the purchase ID and the task supplies the step type
        /// for the step editor in edit mode (action 1).
        /// </summary>
        public void ItemIconEditStepClick(KS.Gantt.GanttItem gi)
        {
            Cursor = Cursors.WaitCursor;
            acPurchaseStepExecute(1,
                ((gi as TaskItem).ParentItem as GroupItem).GetProperty("PID").ToString(),
                Convert.ToInt32((gi as TaskItem).GetProperty("TypeStep")));
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only group icons use this handler, so gi is cast to GroupItem.
        /// </summary>
        public void ItemIconEditProjectClick(KS.Gantt.GanttItem gi)
        {
            Cursor = Cursors.WaitCursor;
            acComplaintExecuteGantt(1, (gi as GroupItem).GetProperty("PID").ToString(), gi as GroupItem);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A right-click zooms to the selection, but only when at least one group is selected;
        /// tasks alone do not change the view.
        /// </summary>
        private void ganttCanvas_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                bool projSelected = false;
                foreach (KS.Gantt.GanttItem bt in ganttCanvas.SelectedItems)
                {
                    if (bt.ItemType == GanttItemType.Group)
                    {
                        projSelected = true;
                        break;
                    }
                }

                if(projSelected)
                    ZoomToSelectedItems(ganttCanvas);
            }
        }

        private void gantt1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click that lands on a selected item is left to the item handlers; on empty
            // space it starts the creation wizard if CanCreatePrj allows it.
            if (this.ganttCanvas.SelectedItems.Count > 0) return;

            if (CanCreatePrj)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    this.Wizard(sender, null);
                    Cursor = Cursors.Default;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Deleting on the canvas goes through delete(), which asks for confirmation and removes
        /// the purchase from the database, and then reloads.
        /// </summary>
        private void gantt1_BeforeDelete(object sender, GanttCancelEventArgs e)
        {
            this.delete();
            this.update();
        }

        /// <summary>
        /// With several items selected the first one decides the purchase. A group opens the
        /// project editor. A task opens the step editor when its step type exists in
        /// consStepsOfPurchaseTable, otherwise the project editor. The chart is reloaded
        /// afterwards. Only SelectedItems is read, so edit() can call this with null arguments.
        /// </summary>
        private void gantt1_ItemDoubleClick(object sender, GanttItemMouseEventArgs e)
        {
            if (this.ganttCanvas.SelectedItems.Count > 1)
            {
                Cursor = Cursors.WaitCursor;
                string id;
                if (this.ganttCanvas.SelectedItems[0].ItemType == GanttItemType.Group)
                    id = (this.ganttCanvas.SelectedItems[0] as GroupItem).GetProperty("PID").ToString();
                else
                    id = (this.ganttCanvas.SelectedItems[0] as TaskItem).ParentItem.GetProperty("PID").ToString();
                acComplaintExecuteGantt(1, id);
                Cursor = Cursors.Default;
                return;
            }
            else if (this.ganttCanvas.SelectedItems.Count == 1 && this.ganttCanvas.SelectedItems[0].ItemType == GanttItemType.Group)
            {
                Cursor = Cursors.WaitCursor;
                acComplaintExecuteGantt(1, (this.ganttCanvas.SelectedItems[0] as GroupItem).GetProperty("PID").ToString());
                Cursor = Cursors.Default;
            }
            else if (this.ganttCanvas.SelectedItems.Count == 1 && this.ganttCanvas.SelectedItems[0].ItemType == GanttItemType.Task)
            {
                Cursor = Cursors.WaitCursor;
                DataTable dt = query.ql.ExecuteQuery("SELECT * FROM consStepsOfPurchaseTable WHERE TypeID=" + Convert.ToInt32(((TaskItem)this.ganttCanvas.SelectedItems[0]).GetProperty("TypeStep")));
                if (dt.Rows.Count == 0)
                {
                    acComplaintExecuteGantt(1, (((TaskItem)ganttCanvas.SelectedItems[0]).ParentItem as GroupItem).GetProperty("PID").ToString());
                }
                else
                    acPurchaseStepExecute(1, (((TaskItem)ganttCanvas.SelectedItems[0]).ParentItem as GroupItem).GetProperty("PID").ToString(), Convert.ToInt32(((TaskItem)ganttCanvas.SelectedItems[0]).GetProperty("TypeStep")));

                Cursor = Cursors.Default;
            }
            update();
        }

        /// <summary>
        /// A single resized bar rechecks all siblings in its group. With several selected, the
        /// first selected group's children are checked; if none is a group, the selected items
        /// themselves are checked.
        /// </summary>
        private void gantt1_ItemsResized(object sender, EventArgs e)
        {
            bool toSave = false;
            KS.Gantt.GanttItem[] gis = new KS.Gantt.GanttItem[ganttCanvas.SelectedItems.Count];
            if (ganttCanvas.SelectedItems.Count == 1)
            {
                checkAndSaveGanttDates(ganttCanvas.SelectedItems[0].ParentItem.ChildItems);
                return;
            }
            
            for (int i = 0; i < ganttCanvas.SelectedItems.Count; i++)
            {
                gis[i] = ganttCanvas.SelectedItems[i];
                if (ganttCanvas.SelectedItems[i].ItemType == GanttItemType.Group)
                {
                    toSave = true;
                    checkAndSaveGanttDates((ganttCanvas.SelectedItems[i] as GroupItem).ChildItems);
                    break;
                }
            }
            if (!toSave)
                checkAndSaveGanttDates(gis);
        }

        /// <summary>
        /// Same choice as for resizing, except that a single moved item without a parent is not
        /// saved; the chart is reloaded from the database instead.
        /// </summary>
        private void gantt1_ItemsMoved(object sender, EventArgs e)
        {
            bool toSave = false;
            KS.Gantt.GanttItem[] gis = new KS.Gantt.GanttItem[ganttCanvas.SelectedItems.Count];
            if (ganttCanvas.SelectedItems.Count == 1)
            {
                if (ganttCanvas.SelectedItems[0].ParentItem != null)
                    checkAndSaveGanttDates(ganttCanvas.SelectedItems[0].ParentItem.ChildItems);
                else update();
                return;
            }
            for (int i = 0; i < ganttCanvas.SelectedItems.Count; i++)
            {
                gis[i] = ganttCanvas.SelectedItems[i];
                if (ganttCanvas.SelectedItems[i].ItemType == GanttItemType.Group)
                {
                    toSave = true;
                    checkAndSaveGanttDates((ganttCanvas.SelectedItems[i] as GroupItem).ChildItems);
                    break;
                }
            }
            if (!toSave)
                checkAndSaveGanttDates(gis);
        }
        
        /// <summary>
        /// Asks once for the whole batch; answering No returns without a reload, so the bars stay
        /// where they were dropped until the next update. Groups are ignored. A task without a Tag
        /// is saved as it is. A task whose DateStepInfo rejects the new end date stops the loop
        /// with a message. The final update redraws from the database and puts rejected bars back.
        /// </summary>
        public void checkAndSaveGanttDates(KS.Gantt.GanttItem[] gis)//при перемещении/изменении длительности на канвасе происходит вызов для проверки введденных дат
        {
            DialogResult dr = MessageBox.Show(this, "Вы уверены, что хотите отредактировать проект?", "Редактирование проекта",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No) return;

            for (int i = 0; i < gis.Length; i++)
            {
                if (gis[i].ItemType == GanttItemType.Task)
                {
                    // savePurchase writes all children of the task's group, not just this task, so
                    // one save carries the whole purchase.
                    if (gis[i].Tag == null)
                    {
                        savePurchase(gis[i]);
                        ganttGrid.Invalidate();
                    }
                    else if ((gis[i].Tag as DateStepInfo).isCorrect(gis[i].EndDate).GetValueOrDefault())
                    {
                        savePurchase(gis[i]);
                        ganttGrid.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show("Некорректная дата");
                        break;
                    }

                }
            }

            this.update();
        }
        #endregion

        #region grid events
        /// <summary>
        /// A task double-clicked in the grid edits its parent purchase, a group edits itself; the
        /// group is passed on for the supplier form.
        /// </summary>
        private void ganttDataGrid1_ItemDoubleClick(object sender, GanttItemEventArgs e)
        {
            string id = "";
            GroupItem gi = null;

            if (e.Item.ItemType == GanttItemType.Task)
            {
                id = (e.Item.ParentItem).GetProperty("PID").ToString();
                gi = e.Item.ParentItem;
            }
            else if (e.Item.ItemType == GanttItemType.Group)
            {
                id = (e.Item).GetProperty("PID").ToString();
                gi = (GroupItem)e.Item;
            }

            Cursor = Cursors.WaitCursor;
            acComplaintExecuteGantt(1, id, gi);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wired to the grid's Click event: clears the canvas selection and selects the canvas item
        /// at the grid's selected row index.
        /// </summary>
        private void ganttGrid_SelectionChanged(object sender, EventArgs e)
        {
            ganttCanvas.SelectNone();
            int idx = ganttGrid.SelectedRowIndex;
            KS.Gantt.GanttItem gi = null;
            gi = ganttCanvas.ItemByRowIndex(idx);
            ganttCanvas.SelectGanttItem(gi);
        }
        #endregion

        #region Обработка ошибки - неправильный изменения даты
        /// <summary>
        /// Both durations positive gives an exact value when they are equal, otherwise a range, for
        /// example (3, 10) gives "3 - 10". A negative maximum reports only the minimum as a lower
        /// bound. A minimum of 0 with a positive maximum shows nothing.
        /// </summary>
        public void GenMsgUndo(int MinDuration, int MaxDuration)
        {
            if (MinDuration > 0 && MaxDuration > 0)
            {
                if (MaxDuration == MinDuration)
                {
                    MessageBox.Show("Данное изменение невозможно. Продолжительность этапа должна быть "
                        + MinDuration.ToString() + " дней.");
                }
                else
                    MessageBox.Show("Данное изменение невозможно. Продолжительность этапа должна быть "
                        + MinDuration.ToString() + " - " + MaxDuration.ToString() + " дней.");
            }
            if (MaxDuration < 0)
                MessageBox.Show("Данное изменение невозможно. Продолжительность этапа должна быть больше "
                       + MinDuration.ToString() + " дней.");
        }
        #endregion

        /// <summary>
        /// min and max both start at today, so the range always includes today and only grows
        /// through the DeepItem dates of selected groups; tasks are ignored. Example: today 15.03
        /// and a group from 10.03 to 20.03 gives a window from 07.03 to 23.03. If nothing moves
        /// them away from today, the view is left as it was.
        /// </summary>
        public void ZoomToSelectedItems(Gantt g)
        {
            if (g.SelectedItems.Count > 0)
            {
                DateTime min = DateTime.Today;
                DateTime max = DateTime.Today;
                foreach (KS.Gantt.GanttItem gi in g.SelectedItems)
                {
                    if (gi.ItemType == GanttItemType.Group)
                    {
                        if (min > gi.DeepItem.StartDate) min = gi.DeepItem.StartDate;
                        if (max < gi.DeepItem.EndDate) max = gi.DeepItem.EndDate;
                    }
                }
                if (min != max)
                {
                    g.StartDate = min - (new TimeSpan(3, 0, 0, 0));
                    g.EndDate = max + (new TimeSpan(3, 0, 0, 0));
                }
            }
        }
        #endregion

        #region database
        private string get_sql_string(SortedList parmPurch)
        {
            string s = "";
            for (int i = 0; i < parmPurch.Count; i++)
            {
                if (parmPurch.GetKey(i).ToString() == "@PurchaseID") continue;

                if (s != "") s += ",";
                s += parmPurch.GetKey(i).ToString().Split('@')[1] + "=" + parmPurch.GetKey(i).ToString();
            }


            if (s != "") s += ",";
            return s;
        }
        /// <summary>
        /// Collects the dates of every child of the item's group into parameters and writes them to
        /// the purchase row in one UPDATE. Returns false after showing the error when the update
        /// throws.
        /// </summary>
        public bool savePurchase(KS.Gantt.GanttItem _gi)
        {
            bool ret = true;
            SortedList parmPurch = new SortedList();

            // The purchase ID and the group colour come from the parent group, so a colour picked
            // from the cycler is kept from the first save on.
            parmPurch.Add("@PurchaseID", _gi.ParentItem.GetProperty("PID"));

            //Цвет проекта сохраняем при первом редаактировании
            parmPurch.Add("@ProjectColor", ((KS.Gantt.BaseItemTextProperties)_gi.ParentItem).GetProperty("ProjectColor"));

            // For a flagged one-day step, the dragged item's own StartDate on the canvas is moved
            // forward by 23:59:59 before the dates are read.
            if (_gi.GetProperty("isOneDayStep") != null && _gi.GetProperty("isOneDayStep").ToString() == "1")
                _gi.StartDate = _gi.StartDate + new TimeSpan(0, 23, 59, 59, 0);

            foreach (GanttItem gantt_task in _gi.ParentItem.ChildItems)
            {
                DateTime db = gantt_task.StartDate;
                DateTime de = gantt_task.EndDate;
                // Undoes the day subtracted in drawAllGantt for one-day steps: a bar starting
                // 09.03 00:00 is stored as 10.03 00:00.
                if (gantt_task.GetProperty("isOneDayStep") != null && gantt_task.GetProperty("isOneDayStep").ToString() == "1")
                    db = db + new TimeSpan(1, 0, 0, 0, 0);
                if (gantt_task.ItemType == GanttItemType.Task)
                {
                    // Maps each step type to the purchase columns it sets. Several types share a
                    // column, for example CreateNoticeDate and DemandsAcceptance_DateEnd.
                    // SortedList.Add throws on a repeated key, so within one group each parameter
                    // name may come from one child only; types not listed add nothing.
                    switch ((TypeStep)gantt_task.GetProperty("TypeStep"))
                    {
                        case TypeStep.З_1_ПриёмЗаявок:
                            parmPurch.Add("@CreateNoticeDate", db);
                            parmPurch.Add("@DemandsAcceptance_DateEnd", de);
                            break;
                        case TypeStep.З_1_ОАЭФ:
                            parmPurch.Add("@Auction_Date", db);
                            break;
                        case TypeStep.З_1_Проект1:
                            parmPurch.Add("@Project_1_Date", db);
                            break;
                        case TypeStep.З_1_Проект2:
                            parmPurch.Add("@Project_2_Date", db);
                            break;
                        case TypeStep.З_1_Проект3:
                            parmPurch.Add("@Project_3_Date", db);
                            break;
                        case TypeStep.З_1_Рассмотрение_заявок_1:
                            parmPurch.Add("@ConsiderationOfDemands_1_DateEnd", de);
                            break;
                        case TypeStep.З_1_Рассмотрение_заявок_2:
                            parmPurch.Add("@ConsiderationOfDemands_2_DateBegin", db);
                            parmPurch.Add("@ConsiderationOfDemands_2_DateEnd", de);
                            break;
                        case TypeStep.З_1_Протокол1:
                            parmPurch.Add("@Report_1_Date", db);
                            break;
                        case TypeStep.З_1_Протокол2:
                            parmPurch.Add("@Report_2_Date", db);
                            break;
                        case TypeStep.З_1_Протокол3:
                            parmPurch.Add("@Report_3_Date", db);
                            break;
                        case TypeStep.З_2_Прием_котировочных_заявок:
                            parmPurch.Add("@CreateNoticeDate", db);
                            parmPurch.Add("@DemandsAcceptance_DateEnd", de);
                            break;
                        case TypeStep.З_2_Рассмотрение_оценка:
                            parmPurch.Add("@Auction_Date", db);
                            break;
                        case TypeStep.З_2_Подписание_контракта:
                            parmPurch.Add("@Project_3_Date", db);
                            break;
                        case TypeStep.З_3_Приём_заявок_на_участие_в_открытом_аукционе:
                            parmPurch.Add("@CreateNoticeDate", db);
                            parmPurch.Add("@DemandsAcceptance_DateEnd", de);
                            break;
                        case TypeStep.З_3_Проведение_аукциона:
                            parmPurch.Add("@Auction_Date", db);
                            break;
                        case TypeStep.З_3_Заключение_контракта:
                            parmPurch.Add("@Project_3_Date", db);
                            break;
                        case TypeStep.З_4_Размещение_извещения_и_подача_заявок_на_участие_в_конкурсе:
                            parmPurch.Add("@CreateNoticeDate", db);
                            parmPurch.Add("@DemandsAcceptance_DateEnd", de);
                            break;
                        case TypeStep.З_4_Этап_вскрытия_конвертов_допуск_участников_к_конкурсу:
                            parmPurch.Add("@ConsiderationOfDemands_1_DateEnd", db);
                            break;
                        case TypeStep.З_4_Оценка_и_сопоставление_заявок_на_участие_в_конкурсе:
                            parmPurch.Add("@Report_1_Date", db);
                            break;
                        case TypeStep.З_4_Отправление_победителю_конкурса_протокола_и_контракта:
                            parmPurch.Add("@Auction_Date", db);
                            break;
                        case TypeStep.З_4_Подписание_контракта_победителем:
                            parmPurch.Add("@Project_3_Date", db);
                            break;
                        case TypeStep.З_5_Иной_способ_закупки:
                            parmPurch.Add("@ProjectStartDate", db);
                            parmPurch.Add("@ProjectEndDate", de);
                            break;
                        case TypeStep.П_1_Подача_заявок:
                            parmPurch.Add("@CreateNoticeDate", db);
                            parmPurch.Add("@DemandsAcceptance_DateEnd", de);
                            break;
                        case TypeStep.П_1_Рассмотрение_первых_частей_заявок:
                            parmPurch.Add("@ConsiderationOfDemands_1_DateEnd", db);
                            break;
                        case TypeStep.П_1_Проведение_ЭА:
                            parmPurch.Add("@Auction_Date", db);
                            break;
                        case TypeStep.П_1_Подведение_итогов_ЭА:
                            parmPurch.Add("@Report_3_Date", db);
                            break;
                        case TypeStep.П_1_Заключение_гос_контракта:
                            parmPurch.Add("@Project_3_Date", db);
                            break;
                        case TypeStep.П_2_Подача_котировочных_заявок:
                            parmPurch.Add("@CreateNoticeDate", db);
                            parmPurch.Add("@DemandsAcceptance_DateEnd", de);
                            break;
                        case TypeStep.П_2_Этап_рассмотрения_и_оценки_котировочных_заявок:
                            parmPurch.Add("@Auction_Date", db);
                            break;
                        case TypeStep.П_2_Отправка_проекта_контракта_и_протокола_результата_рассмотрения_заявок:
                            parmPurch.Add("@Project_1_Date", db);
                            break;
                        case TypeStep.П_3_Подача_заявки_на_участие_в_аукционе:
                            parmPurch.Add("@CreateNoticeDate", db);
                            parmPurch.Add("@DemandsAcceptance_DateEnd", de);
                            break;
                        case TypeStep.П_3_Проведение_аукциона:
                            parmPurch.Add("@Auction_Date", db);
                            break;
                        case TypeStep.П_3_Заключение_контракта:
                            parmPurch.Add("@Project_3_Date", db);
                            break;
                        case TypeStep.П_4_Этап_подачи_заявок_на_участие_в_конкурсе:
                            parmPurch.Add("@CreateNoticeDate", db);
                            parmPurch.Add("@DemandsAcceptance_DateEnd", de);
                            break;
                        case TypeStep.П_4_Этап_вскрытия_конвертов_допуск_участников_к_конкурсу:
                            parmPurch.Add("@ConsiderationOfDemands_1_DateEnd", db);
                            break;
                        case TypeStep.П_4_Оценка_и_сопоставление_заявок_на_участие_в_конкурсе:
                            parmPurch.Add("@Report_1_Date", db);
                            break;
                        case TypeStep.П_4_Отправление_победителю_конкурса_протокола_и_контракта:
                            parmPurch.Add("@Auction_Date", db);
                            break;
                        case TypeStep.П_4_Подписание_контракта_победителем:
                            parmPurch.Add("@Project_3_Date", db);
                            break;
                        case TypeStep.П_5_Иной_способ_закупки:
                            parmPurch.Add("@ProjectStartDate", db);
                            parmPurch.Add("@ProjectEndDate", de);
                            break;
                        default:
                            break;
                    }
                }
            }

            try
            {
                // Table name from getSupplierAppendix; the SET list comes from get_sql_string and
                // all values are bound as parameters, with ChangeDate set by the server.
                string sql = @"
                    UPDATE consPurchase" + getSupplierAppendix + @"Table
                    SET 
                        " + get_sql_string(parmPurch) + @"
                        ChangeDate = current_timestamp
                    WHERE ID = @PurchaseID";

                query.ql.ExecuteNonQuery(sql, parmPurch);
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.ToString());
                ret = false;
            }
            isSave = true;
            return ret;
        }
        #endregion

        #region toolstrip handlers (button clicks)

        /// <summary>
        /// Opens the step editor modally; only an OK result clears, reloads through fd and redraws.
        /// Any exception is shown as a message.
        /// </summary>
        private void acPurchaseStepExecute(int action, string purchaseID, int stepID)
        {
            try
            {
                formPurchaseStep newForm = new formPurchaseStep(query, action, purchaseID, stepID, UserId);
                
                if (newForm.ShowDialog(MainForm.Form) == DialogResult.OK)
                {
                    clearGantt();
                    fd.exec();
                    drawAllGantt(fd.dtComplaint);
                }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }

        /// <summary>
        /// Create mode: no purchase ID and no group.
        /// </summary>
        private void acComplaintExecuteGantt(int action)
        {
            acComplaintExecuteGantt(action, "", null);
        }
        /// <summary>
        /// Uses the parent of the first selected item as the group passed to the form.
        /// </summary>
        private void acComplaintExecuteGantt(int action, string id)
        {
            GroupItem gi = ganttCanvas.SelectedItems[0].ParentItem;
            acComplaintExecuteGantt(action, id, gi);
        }
        /// <summary>
        /// Action 0 creates and any other value edits the purchase with this id; customers get
        /// formPurchaseProject, suppliers get formPurchaseProjectSupplier with the group and the
        /// canvas. A form whose error flag is set is not shown. Whatever the dialog result, the
        /// chart is reloaded with DocsOnly and redrawn.
        /// </summary>
        private void acComplaintExecuteGantt(int action, string id, GroupItem gi)
        {
            formPurchaseProject newFormC = null;
            formPurchaseProjectSupplier newFormS = null;

            if (action == 0)
            {
                if (userType == userTypes.customer)
                    newFormC = new formPurchaseProject(query, action, this);
                else
                    newFormS = new formPurchaseProjectSupplier(query, action, gi, ganttCanvas);
            }
            else
            {
                if (userType == userTypes.customer)
                    newFormC = new formPurchaseProject(query, action, id, this);
                else
                    newFormS = new formPurchaseProjectSupplier(query, action, id, gi, ganttCanvas);
            }

            if (userType == userTypes.customer)
            {
                if (newFormC != null && !newFormC.error)
                {
                    try
                    {
                        newFormC.ShowDialog(MainForm.Form);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            else
            {
                if (newFormS != null && !newFormS.error)
                {
                    try
                    {
                        newFormS.ShowDialog(MainForm.Form);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }

            clearGantt();
            fd.dodParam = DraftOrDoc.DocsOnly;
            fd.exec();
            drawAllGantt(fd.dtComplaint);
        }

        #endregion

        #region ribbon and menu
        /// <summary>
        /// The first call builds the home page with wizard, edit, delete, refresh and zoom items.
        /// Ids 1000101 to 1000103 are the handles FindById uses later to enable them. Each call
        /// then enables the wizard item according to CanCreatePrj.
        /// </summary>
        public override void initRibbon()
        {
            if (this.isFirstLoad)
            {
                pageHome = MenuControl.InitPage();
                MenuControl.NewGroup(pageHome, "Мастер");
                MenuControl.NewItem("Мастер", RibbonIcons.btnWizardCreate_Glyph, Wizard).Id = 1000103;

                MenuControl.NewGroup(pageHome, "Действие");
                MenuControl.NewItem("Редактировать", RibbonIcons.btnComplaintEdit_LargeGlyph, new ItemClickEventHandler(this.Edit)).Id = 1000101;
                MenuControl.NewItem("Удалить", RibbonIcons.btnComplaintDel_LargeGlyph, new ItemClickEventHandler(this.Del)).Id = 1000102;
                MenuControl.NewItem("Обновить", RibbonIcons.Refresh, new ItemClickEventHandler(this.Refresh));

                MenuControl.NewGroup(pageHome, "Масштаб");
                MenuControl.NewItem("Неделя", RibbonIcons.ZoomWeek, ZoomWeek);
                MenuControl.NewItem("Месяц", RibbonIcons.ZoomMonth, ZoomMonth);
                MenuControl.NewItem("Год", RibbonIcons.ZoomYear, ZoomYear);
                base.initRibbon();
                this.isFirstLoad = false;
                // Sets the enabled state of Edit and Delete for the current selection right after
                // the items exist.
                ganttCanvas_SelectionChanged(null);            
            }
            if (!CanCreatePrj)
            {
                (this.TopLevelControl as IMainForm).RibbonControl.Items.FindById(1000103).Enabled = false;
            }
            else
            {
                (this.TopLevelControl as IMainForm).RibbonControl.Items.FindById(1000103).Enabled = true;
            }
        }

        /// <summary>
        /// Adds an empty row to dtComplaint and passes it by ref to the creation wizard for the
        /// user type, which fills it. The row's changes are then accepted and update reloads,
        /// replacing dtComplaint with the freshly loaded table. Any exception shows one generic
        /// message.
        /// </summary>
        private void Wizard(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataRow _drCompl = dtComplaint.NewRow();
                dtComplaint.Rows.Add(_drCompl);

                if (userType == userTypes.customer)
                {
                    formWizardCreate newFormC = new formWizardCreate(query, ref _drCompl);
                    newFormC.ShowDialog(MainForm.Form);
                }
                else
                {
                    formWizardCreateSupplier newFormS = new formWizardCreateSupplier(query, ref _drCompl);
                    newFormS.ShowDialog(MainForm.Form);
                }
                
                if (_drCompl["IsDraft"].ToString() != "1")
                {
                    System.Data.DataTable dt = dtComplaint.Clone();
                    dt.ImportRow(_drCompl);
                }

                dtComplaint.AcceptChanges();
                update();                
            }
            catch
            {
                MessageBox.Show("Ошибка в мастере создания проекта!");
            }
        }
        /// <summary>
        /// Centres about ten days on today; ZoomMonth and ZoomYear use ±15 and ±183 days. These set
        /// the canvas range directly, and ganttCanvas_MinMaxDateChanged stores it if the canvas
        /// raises that event.
        /// </summary>
        private void ZoomWeek(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ganttCanvas.StartDate = DateTime.Today - new TimeSpan(5, 0, 0, 0);
            ganttCanvas.EndDate = DateTime.Today + new TimeSpan(5, 0, 0, 0);
        }
        private void ZoomMonth(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ganttCanvas.StartDate = DateTime.Today - new TimeSpan(15, 0, 0, 0);
            ganttCanvas.EndDate = DateTime.Today + new TimeSpan(15, 0, 0, 0);
        }
        private void ZoomYear(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ganttCanvas.StartDate = DateTime.Today - new TimeSpan(183, 0, 0, 0);
            ganttCanvas.EndDate = DateTime.Today + new TimeSpan(183, 0, 0, 0);
        }
        private void Add(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.add();
        }
        /// <summary>
        /// Ribbon Delete; delete() asks before removing anything.
        /// </summary>
        private void Del(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.delete();
        }
        private void Edit(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.edit();
        }
        private void Refresh(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.update();
        }


        #endregion

        #region control functions

        /// <summary>
        /// Registers this control as the current one in UserControlBase, then clears, reloads
        /// documents only (no drafts) through fd, keeps the result in dtComplaint for Wizard and
        /// redraws.
        /// </summary>
        public override void update()
        {
            TypeControl = typeof(ucGantt);
            UserControlBase.ucb = this;

            clearGantt();
            fd.dodParam = DraftOrDoc.DocsOnly;
            fd.exec();
            dtComplaint = fd.dtComplaint;
            drawAllGantt(fd.dtComplaint);
        }

        /// <summary>
        /// Reuses the item double-click logic on the current selection, then reloads.
        /// </summary>
        public override void edit()
        {
            this.gantt1_ItemDoubleClick(null, null);
            this.update();
        }

        /// <summary>
        /// Opens the project form in create mode; errors are shown and the chart is reloaded either
        /// way.
        /// </summary>
        public override void add()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                acComplaintExecuteGantt(0);
                Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            this.update();
        }

        public override void delete()
        {
            string PID = "";
            bool toDel = false;
            if (this.ganttCanvas.SelectedItems.Count > 1)
            {
                Cursor = Cursors.WaitCursor;
                if (this.ganttCanvas.SelectedItems[0].ItemType == GanttItemType.Group)
                    PID = ganttCanvas.SelectedItems[0].GetProperty("PID").ToString();
                else
                    PID = ((TaskItem)ganttCanvas.SelectedItems[0]).ParentItem.GetProperty("PID").ToString();
                toDel = true;
                Cursor = Cursors.Default;
            }
            if (this.ganttCanvas.SelectedItems.Count == 1 && this.ganttCanvas.SelectedItems[0].ItemType == GanttItemType.Group)
            {
                Cursor = Cursors.WaitCursor;
                PID = ganttCanvas.SelectedItems[0].GetProperty("PID").ToString();
                toDel = true;

                Cursor = Cursors.Default;
            }
            else if (this.ganttCanvas.SelectedItems.Count == 1 && this.ganttCanvas.SelectedItems[0].ItemType == GanttItemType.Task)
            {
                Cursor = Cursors.WaitCursor;
                PID = ((TaskItem)ganttCanvas.SelectedItems[0]).ParentItem.GetProperty("PID").ToString();
                toDel = true;

                Cursor = Cursors.Default;
            }
            if (toDel)
            {
                DialogResult dr = MessageBox.Show(this, "Вы уверены, что хотите удалить проект?", "Удаление проекта",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) return;

                SortedList parms = new SortedList();
                parms.Add("@PurchaseID", PID);
          
                string sql = "DELETE FROM consPurchase" + getSupplierAppendix + "Table WHERE ID = @PurchaseID";
                query.ql.ExecuteNonQuery(sql, parms);

                if (userType == userTypes.customer)
                {
                    sql = "DELETE FROM consPurchaseEmployeeTable WHERE PurchaseID = @PurchaseID";
                    query.ql.ExecuteNonQuery(sql, parms);
                }

                sql = "DELETE FROM consAttachmentPurchase" + getSupplierAppendix + "Table WHERE PurchaseID = @PurchaseID";
                query.ql.ExecuteNonQuery(sql, parms);

                sql = "DELETE FROM consLot" + getSupplierAppendix + "Table WHERE PurchaseID = @PurchaseID";
                query.ql.ExecuteNonQuery(sql, parms);

                this.update();
                this.ganttCanvas.SelectNone();
            }
        }
        #endregion

        private void ucGantt_Load(object sender, System.EventArgs e)
        {
            // Resets the shared colour cycler to three colours used for purchases without a stored
            // ProjectColor; only their R, G and B parts reach ProjectColor.
            UserControlBase._ColorCycler.Colors.Clear();
            UserControlBase._ColorCycler.Colors.Add(Color.FromArgb(0, 233, 127, 64));
            UserControlBase._ColorCycler.Colors.Add(Color.FromArgb(0, 230, 175, 72));
            UserControlBase._ColorCycler.Colors.Add(Color.FromArgb(0, 0, 165, 9));

            this.Dock = DockStyle.Fill;

            //add skin changed
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += ChangeSkinHandler;

            ChangeSkin();
        }

        /// <summary>
        /// Edit and Delete are enabled only while something is selected; this expects the top-level
        /// form to be an IMainForm whose ribbon already holds the items that initRibbon creates.
        /// </summary>
        private void ganttCanvas_SelectionChanged(object sender)
        {
            if (ganttCanvas.SelectedItems.Count > 0)
            {
                (this.TopLevelControl as IMainForm).RibbonControl.Items.FindById(1000101).Enabled = true;
                (this.TopLevelControl as IMainForm).RibbonControl.Items.FindById(1000102).Enabled = true;
            }
            else
            {
                (this.TopLevelControl as IMainForm).RibbonControl.Items.FindById(1000101).Enabled = false;
                (this.TopLevelControl as IMainForm).RibbonControl.Items.FindById(1000102).Enabled = false;
            }
        }

        /// <summary>
        /// Stores the visible range as the settings that drawAllGantt reads back on the next
        /// redraw, but only after drawing has finished.
        /// </summary>
        private void ganttCanvas_MinMaxDateChanged(object sender, EventArgs e)
        {
            if (flag_save_MinMaxDates)
            {
                query.ql.setSettingsValue("ganttCanvasStartDate", ganttCanvas.StartDate);
                query.ql.setSettingsValue("ganttCanvasEndDate", ganttCanvas.EndDate);
            }
        }

        #region Designer generated code

        /// <summary>
        /// Disposes the designer container together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: complaintSplitter shows only Panel1, which holds a vertical split
        /// with the grid on the left (271 px) and the canvas on the right. The grid is bound to the
        /// canvas through GanttControl and uses its Click as a selection change. The canvas works
        /// at hour granularity and is wired to the move, resize, selection, delete, double-click
        /// and date-range handlers above. The grid columns come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGantt));
            this.complaintSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ganttGrid = new KS.Gantt.GanttDataGrid();
            this.ganttCanvas = new KS.Gantt.Gantt();
            this.wbPreview = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.complaintSplitter)).BeginInit();
            this.complaintSplitter.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ganttGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ganttCanvas)).BeginInit();
            this.SuspendLayout();
            // 
            // complaintSplitter
            // 
            this.complaintSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.complaintSplitter.Location = new System.Drawing.Point(0, 0);
            this.complaintSplitter.Name = "complaintSplitter";
            // 
            // complaintSplitter.Panel1
            // 
            this.complaintSplitter.Panel1.Controls.Add(this.splitContainer2);
            this.complaintSplitter.Panel1.Text = "Panel1";
            // 
            // complaintSplitter.Panel2
            // 
            this.complaintSplitter.Panel2.Controls.Add(this.wbPreview);
            this.complaintSplitter.Panel2.Text = "Panel2";
            this.complaintSplitter.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.complaintSplitter.Size = new System.Drawing.Size(817, 606);
            this.complaintSplitter.SplitterPosition = 604;
            this.complaintSplitter.TabIndex = 3;
            this.complaintSplitter.Text = "splitContainerControl1";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ganttGrid);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.ganttCanvas);
            this.splitContainer2.Size = new System.Drawing.Size(817, 606);
            this.splitContainer2.SplitterDistance = 271;
            this.splitContainer2.TabIndex = 0;
            // 
            // ganttGrid
            // 
            this.ganttGrid.AllowEdit = false;
            this.ganttGrid.BackColor = System.Drawing.SystemColors.Window;
            this.ganttGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ganttGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ganttGrid.GanttControl = this.ganttCanvas;
            this.ganttGrid.Location = new System.Drawing.Point(0, 0);
            this.ganttGrid.Name = "ganttGrid";
            this.ganttGrid.SelectionMode = KS.Gantt.GanttDataGrid.GanttDataGridSelectionModes.FocusedRow;
            this.ganttGrid.Size = new System.Drawing.Size(271, 606);
            this.ganttGrid.TabIndex = 0;
            this.ganttGrid.TaskColumns = ((KS.Gantt.GanttDataColumnCollection)(resources.GetObject("ganttGrid.TaskColumns")));
            this.ganttGrid.Text = "ganttDataGrid1";
            this.ganttGrid.ItemDoubleClick += new KS.Gantt.GanttDataGrid.ItemDoubleClickEventHandler(this.ganttDataGrid1_ItemDoubleClick);
            this.ganttGrid.Click += new System.EventHandler(this.ganttGrid_SelectionChanged);
            // 
            // ganttCanvas
            // 
            this.ganttCanvas.AllowItemAddNew = false;
            this.ganttCanvas.BackColor = System.Drawing.SystemColors.Window;
            this.ganttCanvas.BarHeight = 10;
            this.ganttCanvas.BarStyle = KS.Gantt.Gantt.BarStyles.Flat;
            this.ganttCanvas.BarTooltips = KS.Gantt.Gantt.TooltipDisplayOptions.Title | KS.Gantt.Gantt.TooltipDisplayOptions.Duration | KS.Gantt.Gantt.TooltipDisplayOptions.StartDate;
            this.ganttCanvas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ganttCanvas.DefaultDurationType = KS.Gantt.TaskItem.DurationTypes.DeadLine;
            this.ganttCanvas.DefaultTaskType = KS.Gantt.TaskItem.TaskTypes.Shared;
            this.ganttCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ganttCanvas.Granularity = KS.Gantt.Granularities.Hour;
            this.ganttCanvas.GroupBar = 1;
            this.ganttCanvas.ItemTextDisplay = KS.Gantt.Gantt.ItemTextDisplayModes.Inside;
            this.ganttCanvas.Location = new System.Drawing.Point(0, 0);
            this.ganttCanvas.MaxZoomLevel = Gantt.ZoomLevels.Hours;
            this.ganttCanvas.Name = "ganttCanvas";
            this.ganttCanvas.PercentBarDeflate = new System.Drawing.Size(0, 8);
            this.ganttCanvas.ResourceBarDrawMode = KS.Gantt.Gantt.ResourceBarDrawModes.PercentageStacked;
            this.ganttCanvas.ResourceBarStyleMode = KS.Gantt.Gantt.ResourceBarStyleModes.Status;
            this.ganttCanvas.ResourceViewFilter = KS.Gantt.Gantt.ResourceViewFilters.AllResources;
            this.ganttCanvas.SelectionMode = KS.Gantt.Gantt.SelectionModes.Items;
            this.ganttCanvas.Size = new System.Drawing.Size(542, 606);
            this.ganttCanvas.TabIndex = 0;
            this.ganttCanvas.Text = "gantt1";
            this.ganttCanvas.ViewMode = KS.Gantt.Gantt.ViewModes.Gantt;
            this.ganttCanvas.WeekPrefix = "Н ";
            this.ganttCanvas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ganttCanvas_MouseClick);
            this.ganttCanvas.ItemsResized += new System.EventHandler(this.gantt1_ItemsResized);
            this.ganttCanvas.MinMaxDateChanged += new System.EventHandler(this.ganttCanvas_MinMaxDateChanged);
            this.ganttCanvas.SelectionChanged += new KS.Gantt.Gantt.SelectionChangedEventHandler(this.ganttCanvas_SelectionChanged);
            this.ganttCanvas.BeforeDelete += new KS.Gantt.Gantt.BeforeDeleteEventHandler(this.gantt1_BeforeDelete);
            this.ganttCanvas.DoubleClick += new System.EventHandler(this.gantt1_DoubleClick);
            this.ganttCanvas.ItemsMoved += new System.EventHandler(this.gantt1_ItemsMoved);
            this.ganttCanvas.ItemDoubleClick += new KS.Gantt.Gantt.ItemDoubleClickEventHandler(this.gantt1_ItemDoubleClick);
            // 
            // wbPreview
            // 
            this.wbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPreview.Location = new System.Drawing.Point(0, 0);
            this.wbPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPreview.Name = "wbPreview";
            this.wbPreview.Size = new System.Drawing.Size(20, 20);
            this.wbPreview.TabIndex = 1;
            // 
            // ucGantt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.complaintSplitter);
            this.Name = "ucGantt";
            this.Size = new System.Drawing.Size(817, 606);
            this.Load += new System.EventHandler(this.ucGantt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.complaintSplitter)).EndInit();
            this.complaintSplitter.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ganttGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ganttCanvas)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
