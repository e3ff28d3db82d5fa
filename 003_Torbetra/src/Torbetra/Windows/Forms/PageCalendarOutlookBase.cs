/*
 * Hosts a calendar page that switches between a scheduler view and a flat task list, both fed from
 * the same scheduler storage. The constructor fills the storage and then subscribes to its change
 * events, and every insert, change or delete is funnelled into StorageChanged, which saves the
 * data. The list rows are built by UpdateList from the storage appointments. Each row's ID is a
 * hash of the appointment's subject and start, and GetAppointmentByRow and EditTaskDialog use that
 * hash to find the appointment again. A shared flag set by the scheduler's context menu decides
 * how the next work-week view change treats ShowFullWeek, and Navigate is an empty hook that link
 * menu items and the edit form call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace Torbetra.Windows.Forms
{
    public partial class PageCalendarOutlookBase : Form
    {
        /// <summary>
        /// Exposes the designer's scheduler so outside code can drive the same control the page
        /// shows.
        /// </summary>
        public SchedulerControl schedulerControl
        {
            get { return schedulerControl1; }
        }

        /// <summary>
        /// Time scale in minutes as last loaded or saved; OnAppClosing compares the current scale
        /// with it to decide whether a save is still needed. The 15 is replaced in
        /// CustomInitialize.
        /// </summary>
        private int nTimeScale = 15;

        /// <summary>
        /// Row source handed to the grid; UpdateList reinitialises it from gridView1's columns and
        /// swaps in a new data list on each rebuild.
        /// </summary>
        private VirtualList vlist = new VirtualList();

        /// <summary>
        /// When non-empty, restricts the task list to appointments whose Link equals it, compared
        /// without case. OnLoad also hides the create and go-to menu items. Derived pages set it
        /// before the form loads.
        /// </summary>
        protected string strFilterLink;
        /// <summary>
        /// Set when the scheduler's default popup menu is prepared, and cleared whenever a view is
        /// chosen through Show_SchedulerControl. While true, the next work-week view change sets
        /// ShowFullWeek from toolbar visibility.
        /// </summary>
        private bool bPopupMenu;
        /// <summary>
        /// Becomes true on the first UpdateList so that UpdateListOnce builds the list only once.
        /// </summary>
        private bool IsUpdated;
        /// <summary>
        /// One-shot search text from the find dialog; UpdateList applies it and then clears it.
        /// </summary>
        private string sSearchString;

        public PageCalendarOutlookBase()
        {
            // The designer controls must exist first, because CustomInitialize reads and
            // configures schedulerControl1.
            InitializeComponent();
            CustomInitialize();
            // TopLevel is turned off so the form can be placed inside another control as a docked
            // child page.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            Design.ApplyControlStyle(this);
        }

        public void OnAppClosing(out bool cancel)
        {
            // If the user changed the time scale without a storage save since, it is written back
            // here and persisted through StorageChanged, which also refreshes nTimeScale.
            if (GetTimeScaleMinutes() != nTimeScale)
            {
                CalendarUtils.UpdateTimeScale(schedulerControl1, GetTimeScaleMinutes());
                StorageChanged();
            }
            // Saving the grid layout must not block closing, so any exception is swallowed; cancel
            // is always returned as false.
            try
            {
                gridControl.SaveViewState();
            }
            catch
            {
            }
            cancel = false;
        }

        private void CustomInitialize()
        {
            // Storage is filled before the change handlers below are attached, so changes made
            // while filling do not reach StorageChanged and trigger a save of the data just
            // loaded.
            FillData();
            nTimeScale = GetTimeScaleMinutes();
            schedulerControl1.Storage.AppointmentsChanged += schedulerControl1_AppointmentsChanged;
            schedulerControl1.Storage.AppointmentsInserted += schedulerControl1_AppointmentsInserted;
            schedulerControl1.Storage.AppointmentsDeleted += schedulerControl1_AppointmentsDeleted;
            schedulerControl1.Storage.ResourcesChanged += schedulerControl1_ResourcesChanged;
            schedulerControl1.Storage.ResourcesInserted += schedulerControl1_ResourcesInserted;
            schedulerControl1.Storage.ResourcesDeleted += schedulerControl1_ResourcesDeleted;
            // Starts in the five-day work week, overriding the designer's ShowFullWeek = true, and
            // scrolls to today.
            schedulerControl1.ActiveViewType = SchedulerViewType.WorkWeek;
            schedulerControl1.WorkWeekView.ShowFullWeek = false;
            schedulerControl1.GoToToday();
        }

        /// <summary>
        /// Overridable loader; the base fills the scheduler through CalendarUtils, and UpdateList
        /// calls it again before each list rebuild.
        /// </summary>
        protected virtual void FillData()
        {
            CalendarUtils.FillData(schedulerControl1);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A page bound to one link hides the commands that create appointments or jump to the
            // calendar, leaving only list-oriented items in the grid menu.
            if (!string.IsNullOrEmpty(strFilterLink))
            {
                cm_NewAppointment.Visible = false;
                cm_NewAllDayEvent.Visible = false;
                sep_NewAppointment.Visible = false;
                cm_GoTo.Visible = false;
            }
            gridControl.LoadViewState();
        }

        protected void HideToolStrips()
        {
            // Besides hiding the bars, this changes how schedulerControl1_ActiveViewChanged picks
            // ShowFullWeek after a popup-menu view switch, because that choice reads
            // toolStrip.Visible.
            toolStrip.Visible = false;
            toolStripTools.Visible = false;
            label2.Visible = false;
        }

        public void New_Appointment()
        {
            this.schedulerControl1.CreateNewAppointment();
        }

        public void New_Event()
        {
            this.schedulerControl1.CreateNewAllDayEvent();
        }

        public void Goto_Today()
        {
            this.schedulerControl1.GoToToday();
        }

        public void Goto_NextWeek()
        {
            // Moves the visible start forward by exactly seven days from the current start, not
            // from today.
            this.schedulerControl1.GoToDate(this.schedulerControl1.Start.AddDays(7));
        }

        public void View_Day()
        {
            // Each View_* method sets the view type, brings the scheduler panel forward, and then
            // calls the handler directly so the toolbar checks are refreshed here whether or not
            // the control raises ActiveViewChanged.
            this.schedulerControl1.ActiveViewType = SchedulerViewType.Day;
            Show_SchedulerControl();
            schedulerControl1_ActiveViewChanged(null, null);
        }

        public void View_WorkWeek5()
        {
            // Five-day work week; Show_SchedulerControl clears bPopupMenu, so the handler called
            // next leaves ShowFullWeek = false as set.
            this.schedulerControl1.ActiveViewType = SchedulerViewType.WorkWeek;
            this.schedulerControl1.WorkWeekView.ShowFullWeek = false;
            Show_SchedulerControl();
            schedulerControl1_ActiveViewChanged(null, null);
        }

        public void View_WorkWeek7()
        {
            this.schedulerControl1.ActiveViewType = SchedulerViewType.WorkWeek;
            this.schedulerControl1.WorkWeekView.ShowFullWeek = true;
            Show_SchedulerControl();
            schedulerControl1_ActiveViewChanged(null, null);
        }

        public void View_Week()
        {
            this.schedulerControl1.ActiveViewType = SchedulerViewType.Week;
            Show_SchedulerControl();
            schedulerControl1_ActiveViewChanged(null, null);
        }

        public void View_Month()
        {
            this.schedulerControl1.ActiveViewType = SchedulerViewType.Month;
            Show_SchedulerControl();
            schedulerControl1_ActiveViewChanged(null, null);
        }

        public void View_Timeline()
        {
            this.schedulerControl1.ActiveViewType = SchedulerViewType.Timeline;
            Show_SchedulerControl();
            schedulerControl1_ActiveViewChanged(null, null);
        }

        public void View_AllTaskList()
        {
            // Swaps the panels and fills the grid the first time only; later refreshes come from
            // the commands that call UpdateList directly.
            panel_SchedulerControl.Visible = false;
            panel_AllTaskList.Visible = true;
            panel_AllTaskList.Dock = DockStyle.Fill;
            schedulerControl1_ActiveViewChanged(null, null);
            UpdateListOnce();
        }

        public bool IsAllTaskView()
        {
            return panel_AllTaskList.Visible;
        }

        private void Show_SchedulerControl()
        {
            // Clearing bPopupMenu here keeps a programmatic view change from being treated as a
            // popup-menu switch, which would otherwise overwrite the ShowFullWeek value the caller
            // just set.
            bPopupMenu = false;
            panel_SchedulerControl.Visible = true;
            panel_SchedulerControl.Dock = DockStyle.Fill;
            panel_AllTaskList.Visible = false;
        }

        private void toolStrip_Day_Click(object sender, EventArgs e)
        {
            View_Day();
        }

        /// <summary>
        /// The toolbar Week button opens the seven-day work week, not the five-day one its field
        /// name suggests.
        /// </summary>
        private void toolStrip_Week_Click(object sender, EventArgs e)
        {
            View_WorkWeek7();
        }

        private void toolStrip_Month_Click(object sender, EventArgs e)
        {
            View_Month();
        }

        private void toolStrip_AllTask_Click(object sender, EventArgs e)
        {
            View_AllTaskList();
        }

        public void AddTask(string subject, string description, string link, int labelID)
        {
            // Default slot is one week from now and two hours long. For example, a call on a
            // Monday at 10:00 gives next Monday 10:00 to 12:00.
            DateTime defStart = DateTime.Now.AddDays(7);
            AddTask(subject, description, link, defStart, defStart.AddHours(2), labelID);
        }

        public void AddTask(string subject, string description, string link, DateTime from, DateTime to, int labelID)
        {
            Appointment apt = new Appointment();
            apt.Start = from;
            apt.End = to;
            apt.Subject = subject;
            apt.Description = description;
            apt.LabelId = labelID;
            // The appointment is added to storage and the control refreshed only when the edit
            // form returns OK; a cancelled form discards it.
            apt.StatusId = 1;
            apt.Link = link;
            if (schedulerControl.ShowEditAppointmentForm(apt) == System.Windows.Forms.DialogResult.OK)
            {
                schedulerControl1.Storage.Appointments.Add(apt);
                schedulerControl1.Update();
            }
        }

        public void AddTaskDialog(string name, string link_value)
        {
            Appointment newApointment = new Appointment();
            newApointment.Link = link_value;
            newApointment.Start = System.DateTime.Now;
            newApointment.End = newApointment.Start.AddHours(3);
            // A null name falls back to a fixed default subject. The appointment starts now and
            // runs three hours.
            newApointment.Subject = (name == null) ? "Новая задача" : name;
            newApointment.StatusId = 1;
            schedulerControl1.ShowEditAppointmentForm(newApointment);
        }

        protected virtual void schedulerControl1_ActiveViewChanged(object sender, EventArgs e)
        {
            // All four view buttons are unchecked first, so at most one stays checked. Both Week
            // and WorkWeek light the same Week5 button.
            toolStrip_Day.Checked = false;
            toolStrip_Week5.Checked = false;
            toolStrip_Month.Checked = false;
            toolStrip_AllTask.Checked = false;
            if (schedulerControl1.ActiveViewType == SchedulerViewType.Month)
            {
                toolStrip_Month.Checked = true;
            }
            if (schedulerControl1.ActiveViewType == SchedulerViewType.WorkWeek)
            {
                // After a switch from the scheduler's own default menu, the work week shows seven
                // days when the top toolbar is visible and five when it is hidden. BeginUpdate and
                // EndUpdate group the change into one redraw.
                if (bPopupMenu)
                {
                    schedulerControl1.BeginUpdate();
                    if (toolStrip.Visible)
                    {
                        schedulerControl1.WorkWeekView.ShowFullWeek = true;
                    }
                    else
                    {
                        schedulerControl1.WorkWeekView.ShowFullWeek = false;
                    }
                    schedulerControl1.EndUpdate();
                }
                toolStrip_Week5.Checked = true;
            }
            if (schedulerControl1.ActiveViewType == SchedulerViewType.Week)
            {
                toolStrip_Week5.Checked = true;
            }
            if (schedulerControl1.ActiveViewType == SchedulerViewType.Day)
            {
                toolStrip_Day.Checked = true;
            }
        }

        /// <summary>
        /// All six storage handlers below do the same thing: any appointment or resource insert,
        /// change or delete immediately persists the whole storage.
        /// </summary>
        private void schedulerControl1_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            StorageChanged();
        }

        private void schedulerControl1_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            StorageChanged();
        }

        private void schedulerControl1_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            StorageChanged();
        }

        private void schedulerControl1_ResourcesChanged(object sender, PersistentObjectsEventArgs e)
        {
            StorageChanged();
        }

        private void schedulerControl1_ResourcesInserted(object sender, PersistentObjectsEventArgs e)
        {
            StorageChanged();
        }

        private void schedulerControl1_ResourcesDeleted(object sender, PersistentObjectsEventArgs e)
        {
            StorageChanged();
        }

        protected virtual void StorageChanged()
        {
            // Saves through CalendarUtils and records the current scale, so OnAppClosing will not
            // save again unless the scale changes afterward.
            CalendarUtils.SaveData(schedulerControl1);
            nTimeScale = GetTimeScaleMinutes();
        }

        private void toolStrip_NewTask_Click(object sender, EventArgs e)
        {
            // Clicking the main part of the split button opens the same drop-down as its arrow, so
            // every create command goes through the menu.
            this.toolStrip_NewTask.ShowDropDown();
        }

        private void toolStrip_CreateNewAppointment_Click(object sender, EventArgs e)
        {
            this.schedulerControl1.CreateNewAppointment();
        }

        private void toolStrip_CreateNewAllDayEvent_Click(object sender, EventArgs e)
        {
            this.schedulerControl1.CreateNewAllDayEvent();
        }

        private void toolStrip_CreateNewRecurringAppointment_Click(object sender, EventArgs e)
        {
            this.schedulerControl1.CreateNewRecurringAppointment();
        }

        private void toolStrip_CreateNewRecurringEvent_Click(object sender, EventArgs e)
        {
            this.schedulerControl1.CreateNewRecurringEvent();
        }

        private void toolStrip_Print_Click(object sender, EventArgs e)
        {
            this.schedulerControl1.ShowPrintOptionsForm();
        }

        private void toolStrip_Delete_Click(object sender, EventArgs e)
        {
            // Deleting runs from the last selected item down, so the remaining indices stay valid
            // if each deletion also removes the item from SelectedAppointments.
            for (int i = this.schedulerControl1.SelectedAppointments.Count - 1; i >= 0; i--)
            {
                this.schedulerControl1.DeleteAppointment(this.schedulerControl1.SelectedAppointments[i]);
            }
        }

        private void toolStrip_GoToToday_Click(object sender, EventArgs e)
        {
            this.schedulerControl1.GoToToday();
        }

        private void schedulerControl1_SelectionChanged(object sender, EventArgs e)
        {
            // Delete is available only while at least one appointment is selected; the designer
            // starts it disabled.
            if (this.schedulerControl1.SelectedAppointments != null && this.schedulerControl1.SelectedAppointments.Count > 0)
            {
                this.toolStrip_Delete.Enabled = true;
            }
            else
            {
                this.toolStrip_Delete.Enabled = false;
            }
        }

        private void schedulerControl1_PreparePopupMenu(object sender, PreparePopupMenuEventArgs e)
        {
            if (e.Menu.Id == SchedulerMenuItemId.DefaultMenu)
            {
                // Marks that the next view change may come from the scheduler's own menu; see
                // schedulerControl1_ActiveViewChanged.
                bPopupMenu = true;
            }
            if (e.Menu.Id == SchedulerMenuItemId.AppointmentMenu)
            {
                // Hit-tests the current mouse position so the link item is added only when the
                // menu was opened over an appointment, not over an empty cell while one is
                // selected.
                SchedulerHitInfo hi = this.schedulerControl1.ActiveView.ViewInfo.CalcHitInfo(schedulerControl1.PointToClient(System.Windows.Forms.Control.MousePosition), false);
                if (hi.HitTest == SchedulerHitTest.Appointment 
                    && schedulerControl1.SelectedAppointments.Count == 1
                    && IsAppointmentWithLink(schedulerControl1.SelectedAppointments[0]))
                {
                    string navigationURL = schedulerControl1.SelectedAppointments[0].Link;
                    // Inserting at index 1 places the item after the first entry. Requiring at
                    // least one item keeps index 1 within the list, since Insert accepts an index
                    // up to Count.
                    if (!string.IsNullOrEmpty(navigationURL) && e.Menu.Items.Count > 0)
                    {
                        MyHyperlinkMenuItem itemHyperlink = new MyHyperlinkMenuItem("Перейти по ссылке", navigationURL, this);
                        itemHyperlink.Image = CyviRix.Properties.Resources.Link16;
                        e.Menu.Items.Insert(1, itemHyperlink);
                    }
                }
            }
        }

        private void schedulerControl1_InitAppointmentDisplayText(object sender, AppointmentDisplayTextEventArgs e)
        {
            // Linked appointments show only their subject as display text.
            if (IsAppointmentWithLink(e.Appointment))
            {
                e.Text = e.Appointment.Subject;
            }
        }

        private void schedulerControl1_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            // Linked appointments get the link icon added to their image list, so they can be told
            // apart in every view.
            if (IsAppointmentWithLink(e.Appointment))
            {
                DevExpress.XtraScheduler.Drawing.AppointmentImageInfo info = new DevExpress.XtraScheduler.Drawing.AppointmentImageInfo();
                info.Image = CyviRix.Properties.Resources.Link16;
                e.ImageInfoList.Add(info);
            }
        }

        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Replaces the control's default edit form. A Yes result means the user chose to
            // follow the link, and Handled = true stops the default form from opening as well.
            if (schedulerControl1.ShowEditAppointmentFormWithGoto(e.Appointment, true, true) == DialogResult.Yes)
            {
                Navigate(e.Appointment.Link);
            }
            e.Handled = true;
        }

        private bool IsAppointmentWithLink(Appointment apt)
        {
            if (apt != null && !string.IsNullOrEmpty(apt.Link))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Empty hook; the link popup item and the edit form's go-to result both end here, and
        /// derived pages override it to act on the link.
        /// </summary>
        public virtual void Navigate(string navigationURL)
        {
        }

        public void ShowRemindersWindow()
        {
            // Appointments with reminders are gathered first, because the loop below adds to and
            // removes from the same collection that an index loop would be walking.
            List<Appointment> apt_list = new List<Appointment>();
            for (int i = 0; i < this.schedulerStorage1.Appointments.Count; i++)
            {
                Appointment apt = this.schedulerStorage1.Appointments[i];
                if (apt.HasReminder)
                {
                    apt_list.Add(apt);
                }
            }

            try
            {
                // Each such appointment is replaced by a fresh copy inside one
                // BeginUpdate/EndUpdate batch. Only the properties listed here are carried over,
                // so anything else set on the original is not on the copy.
                schedulerStorage1.BeginUpdate();
                foreach (Appointment apt in apt_list)
                {
                    Appointment newApt = new Appointment();
                    newApt.Subject = apt.Subject;
                    newApt.Start = apt.Start;
                    newApt.End = apt.End;
                    newApt.Location = apt.Location;
                    newApt.Link = apt.Link;
                    newApt.HasReminder = apt.HasReminder;
                    newApt.LabelId = apt.LabelId;
                    newApt.ResourceId = apt.ResourceId;
                    newApt.StatusId = apt.StatusId;
                    newApt.Description = apt.Description;
                    newApt.Duration = apt.Duration;
                    newApt.AllDay = apt.AllDay;
                    newApt.Reminder.TimeBeforeStart = apt.Reminder.TimeBeforeStart;
                    schedulerStorage1.Appointments.Add(newApt);
                }
                // Originals are removed from the end of the gathered list; the copies were already
                // added, so no appointment is missing from storage between the two steps.
                for (int i = apt_list.Count - 1; i >= 0; i--)
                {
                    schedulerStorage1.Appointments.Remove(apt_list[i]);
                }
            }
            finally
            {
                schedulerStorage1.EndUpdate();
            }
            // Sets the reminder check interval after the replacements are in place.
            schedulerStorage1.RemindersCheckInterval = 1000;
        }

        public int GetRemindersCount()
        {
            int count = 0;
            for (int i = 0; i < this.schedulerStorage1.Appointments.Count; i++)
            {
                if (schedulerStorage1.Appointments[i].HasReminder)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Builds the agenda for the day containing the scheduler's visible start. For example, a
        /// start of 28.08.2009 09:00 gives the window 28.08 00:00 inclusive to 29.08 00:00
        /// exclusive. Both dictionaries are keyed by the same row hash that EditTaskDialog matches.
        /// </summary>
        protected void GetAptRemiderList(out Dictionary<ulong, string> dict_text, out Dictionary<ulong, bool> dict_rmd)
        {
            dict_text = new Dictionary<ulong, string>();
            dict_rmd = new Dictionary<ulong, bool>();
            Dictionary<int, DateTime> dates = new Dictionary<int, DateTime>();
            Dictionary<int, string> texts = new Dictionary<int, string>();
            Dictionary<int, bool> reminds = new Dictionary<int, bool>();
            Dictionary<int, ulong> hashes = new Dictionary<int, ulong>();
            for (int i = 0; i < this.schedulerControl1.Storage.Appointments.Count; i++)
            {
                Appointment apt = this.schedulerControl1.Storage.Appointments[i];
                if (apt.Start >= this.schedulerControl1.Start.Date )
                {
                    if (apt.Start < this.schedulerControl1.Start.AddDays(1).Date)
                    {
                        // Every working dictionary is keyed by the storage index, so keys are
                        // unique and the four lookups below stay aligned for each appointment.
                        dates.Add(i, apt.Start);
                        texts.Add(i, apt.Subject);
                        reminds.Add(i, apt.HasReminder);
                        string task_row = GetTaskRow(apt.Subject, apt.Start);
                        hashes.Add(i, FastString.GetStringFastHash(task_row));
                    }
                }
            }
            List<KeyValuePair<int, DateTime>> ldates = new List<KeyValuePair<int, DateTime>>();
            ldates.AddRange(dates);
            // Ascending by start time, so entries are added earliest first.
            ldates.Sort(delegate(KeyValuePair<int, DateTime> kvp1, KeyValuePair<int, DateTime> kvp2)
            {
                return Comparer<DateTime>.Default.Compare(kvp1.Value, kvp2.Value);
            }
            );
            for (int i = 0; i < ldates.Count; i++)
            {
                // Display text is the start time plus the subject, for example "09:30 Planning".
                string text = string.Format("{0} {1}", ldates[i].Value.ToString("HH:mm"), texts[ldates[i].Key]);
                bool rmd = reminds[ldates[i].Key];
                ulong hash = hashes[ldates[i].Key];
                // Appointments with the same subject and start share a hash; only the
                // earliest-sorted one is kept, and the rest are skipped rather than throwing on a
                // duplicate key.
                if (!dict_text.ContainsKey(hash))
                {
                    dict_text.Add(hash, text);
                }
                if (!dict_rmd.ContainsKey(hash))
                {
                    dict_rmd.Add(hash, rmd);
                }
            }
        }

        public string GetAppointmentString()
        {
            Dictionary<int, DateTime> dates = new Dictionary<int, DateTime>();
            Dictionary<int, string> texts = new Dictionary<int, string>();
            for (int i = 0; i < this.schedulerControl1.Storage.Appointments.Count; i++)
            {
                Appointment apt = this.schedulerControl1.Storage.Appointments[i];
                // Unlike GetAptRemiderList, the day here is today by the system clock, not the
                // scheduler's visible start.
                if (apt.Start >= System.DateTime.Now.Date)
                {
                    if (apt.Start < System.DateTime.Now.AddDays(1).Date)
                    {
                        dates.Add(i, apt.Start);
                        texts.Add(i, apt.Subject);
                    }
                }
            }
            List<KeyValuePair<int, DateTime>> ldates = new List<KeyValuePair<int, DateTime>>();
            ldates.AddRange(dates);
            ldates.Sort(delegate(KeyValuePair<int, DateTime> kvp1, KeyValuePair<int, DateTime> kvp2)
                {
                    return Comparer<DateTime>.Default.Compare(kvp1.Value, kvp2.Value);
                }
            );
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ldates.Count; i++)
            {
                sb.Append(GetTaskRow(texts[ldates[i].Key], ldates[i].Value));
                sb.Append('\u0003');
            }
            return sb.ToString();
        }

        public void EditTaskDialog(ulong hash)
        {
            // Searches only appointments starting on the scheduler's visible day, the same window
            // GetAptRemiderList uses, and opens the first whose row hash matches. If none matches,
            // nothing happens.
            for (int i = 0; i < this.schedulerControl1.Storage.Appointments.Count; i++)
            {
                Appointment apt = this.schedulerControl1.Storage.Appointments[i];
                if (apt.Start >= this.schedulerControl1.Start.Date)
                {
                    if (apt.Start < this.schedulerControl1.Start.AddDays(1).Date)
                    {
                        string task_row = GetTaskRow(apt.Subject, apt.Start);
                        ulong m_hash = Torbetra.FastString.GetStringFastHash(task_row);
                        if (m_hash == hash)
                        {
                            schedulerControl1.ShowEditAppointmentForm(apt);
                            return;
                        }
                    }
                }
            }
        }

        private string GetTaskRow(string name, DateTime date)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(name);
            sb.Append('\u0002');
            sb.Append(date.ToString("dd.MM.yyyy HH:mm"));
            return sb.ToString();
        }

        public void CalendarSettingsDlg()
        {
            DlgCalendarWorkTime dlg = new DlgCalendarWorkTime();
            bool[] wdays = CalendarUtils.GetWorkDays(this.schedulerControl1);
            // The dialog is seeded only when exactly seven flags come back; otherwise it opens
            // with its own defaults. Index 0 is Monday through index 6, Sunday, matching the
            // mapping applied on OK.
            if (wdays != null && wdays.Length == 7)
            {
                dlg.day_0 = wdays[0];
                dlg.day_1 = wdays[1];
                dlg.day_2 = wdays[2];
                dlg.day_3 = wdays[3];
                dlg.day_4 = wdays[4];
                dlg.day_5 = wdays[5];
                dlg.day_6 = wdays[6];
                dlg.start_hour = this.schedulerControl1.DayView.WorkTime.Start.Hours;
                dlg.start_min = this.schedulerControl1.DayView.WorkTime.Start.Minutes;
                dlg.end_hour = this.schedulerControl1.DayView.WorkTime.End.Hours;
                dlg.end_min = this.schedulerControl1.DayView.WorkTime.End.Minutes;
                dlg.time_scale = GetTimeScaleMinutes();
            }

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The work-day set is rebuilt from scratch inside one update batch, so days the
                // user unticked are dropped and not left over from before.
                WorkDaysCollection wdays_res = this.schedulerControl1.WorkDays;
                try
                {
                    wdays_res.BeginUpdate();
                    wdays_res.Clear();
                    if (dlg.day_0)
                    {
                        wdays_res.Add(WeekDays.Monday);
                    }
                    if (dlg.day_1)
                    {
                        wdays_res.Add(WeekDays.Tuesday);
                    }
                    if (dlg.day_2)
                    {
                        wdays_res.Add(WeekDays.Wednesday);
                    }
                    if (dlg.day_3)
                    {
                        wdays_res.Add(WeekDays.Thursday);
                    }
                    if (dlg.day_4)
                    {
                        wdays_res.Add(WeekDays.Friday);
                    }
                    if (dlg.day_5)
                    {
                        wdays_res.Add(WeekDays.Saturday);
                    }
                    if (dlg.day_6)
                    {
                        wdays_res.Add(WeekDays.Sunday);
                    }
                }
                finally
                {
                    wdays_res.EndUpdate();
                }
                CalendarUtils.UpdateWorkTime(this.schedulerControl1, dlg.start_hour, dlg.start_min, dlg.end_hour, dlg.end_min);
                CalendarUtils.UpdateTimeScale(this.schedulerControl1, dlg.time_scale);
                // Work time and scale are applied to the control first, then StorageChanged saves
                // everything and records the new scale.
                StorageChanged();
            }
        }

        /// <summary>
        /// Empty hook for derived pages to react when the visible date range moves.
        /// </summary>
        protected virtual void schedulerControl1_VisibleIntervalChanged(object sender, EventArgs e)
        {
        }

        protected void UpdateListOnce()
        {
            if (!IsUpdated)
            {
                UpdateList();
            }
        }

        protected void UpdateList()
        {
            // Flag is set before building, so UpdateListOnce will not call this again even if the
            // build fails part-way. FillData reloads the storage so the rows reflect current data.
            IsUpdated = true;
            FillData();
            Dictionary<int, DateTime> dates = new Dictionary<int, DateTime>();
            Dictionary<int, DateTime> datesFinish = new Dictionary<int, DateTime>();
            Dictionary<int, bool> reminds = new Dictionary<int, bool>();
            Dictionary<int, string> texts = new Dictionary<int, string>();
            Dictionary<int, string> texts2 = new Dictionary<int, string>();
            Dictionary<int, ulong> hashes = new Dictionary<int, ulong>();
            for (int i = 0; i < this.schedulerControl1.Storage.Appointments.Count; i++)
            {
                Appointment apt = this.schedulerControl1.Storage.Appointments[i];
                // Link filter first, then the optional search. The search uses case-sensitive
                // Contains and tries the subject before the description; a null or empty field
                // never matches.
                if (string.IsNullOrEmpty(strFilterLink) || string.Compare(apt.Link, strFilterLink, true) == 0)
                {
                    if (!string.IsNullOrEmpty(sSearchString))
                    {
                        bool selectTask = false;
                        if (!string.IsNullOrEmpty(apt.Subject))
                        {
                            selectTask = apt.Subject.Contains(sSearchString);
                        }
                        if (!selectTask && !string.IsNullOrEmpty(apt.Description))
                        {
                            selectTask = apt.Description.Contains(sSearchString);
                        }
                        if (!selectTask)
                        {
                            continue;
                        }
                    }
                    dates.Add(i, apt.Start);
                    datesFinish.Add(i, apt.End);
                    texts.Add(i, apt.Subject);
                    texts2.Add(i, apt.Description);
                    reminds.Add(i, apt.HasReminder);
                    string task_row = GetTaskRow(apt.Subject, apt.Start);
                    hashes.Add(i, FastString.GetStringFastHash(task_row));
                }
            }
            // The search applies to this rebuild only; the next refresh lists every appointment
            // that passes the link filter again.
            sSearchString = null;
            List<KeyValuePair<int, DateTime>> ldates = new List<KeyValuePair<int, DateTime>>();
            ldates.AddRange(dates);
            ldates.Sort(delegate(KeyValuePair<int, DateTime> kvp1, KeyValuePair<int, DateTime> kvp2)
            {
                // Arguments are compared in reverse, so the newest start comes first. For example,
                // starts on the 3rd, 1st and 2nd list as 3rd, 2nd, 1st.
                return Comparer<DateTime>.Default.Compare(kvp2.Value, kvp1.Value);
            }
            );
            CyraTia.DataBase.BaseObjectList list = new CyraTia.DataBase.BaseObjectList();
            for (int i = 0; i < ldates.Count; i++)
            {
                DateTime date = dates[ldates[i].Key];
                string timestart = date.ToString("dd.MM.yyyy HH:mm");
                string timefinish = datesFinish[ldates[i].Key].ToString("dd.MM.yyyy HH:mm");
                string sub = texts[ldates[i].Key];
                string desc = texts2[ldates[i].Key];
                string bReminder = reminds[ldates[i].Key] ? "Да" : "Нет";
                int nReminder = reminds[ldates[i].Key] ? 1 : 0;
                ulong hash = hashes[ldates[i].Key];
                CyraTia.DataBase.BaseObject BObj = new CyraTia.DataBase.BaseObject();
                // Field names match the gridView1 column FieldNames. ID carries the row hash that
                // GetAppointmentByRow resolves, and Icon 1 or 0 selects the image combo item with
                // that value.
                BObj["ID"] = hash;
                BObj["TimeStart"] = timestart;
                BObj["TimeFinish"] = timefinish;
                BObj["Subject"] = sub;
                BObj["Description"] = desc;
                BObj["IsReminder"] = bReminder;
                BObj["Icon"] = nReminder;
                list.Add(BObj);
            }
            // The virtual list takes its layout from the grid view before the new data is
            // attached, then the grid is rebound and refreshed, and the menu state follows the new
            // selection.
            vlist.InitFromGrid(gridView1);
            vlist.DataSource = list;
            gridControl.DataSource = vlist;
            gridView1.RefreshData();
            EnableMenuButtons();
        }

        protected int GetSelectedRowsCount()
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                return rows.Length;
            }
            return 0;
        }

        protected virtual void EnableMenuButtons()
        {
            // Go-to and delete need a selected row; open and the other commands are left enabled.
            bool en = GetSelectedRowsCount() > 0;
            cm_GoTo.Enabled = en;
            cm_Delete.Enabled = en;
        }

        /// <summary>
        /// Both click and mouse-up refresh the menu state, so it matches the selection before the
        /// context menu opens.
        /// </summary>
        private void gridControl_Click(object sender, EventArgs e)
        {
            EnableMenuButtons();
        }

        private void gridControl_MouseUp(object sender, MouseEventArgs e)
        {
            EnableMenuButtons();
        }

        protected void CmdNewAppointment()
        {
            schedulerControl1.CreateNewAppointment();
            // Each grid-menu command rebuilds the list afterward so the grid reflects the storage,
            // even if the user cancelled the form.
            UpdateList();
        }

        protected void CmdNewAllDayEvent()
        {
            schedulerControl1.CreateNewAllDayEvent();
            UpdateList();
        }

        protected void CmdOpen()
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                // With several rows selected, only the first selected row is opened.
                int row = rows[0];
                Appointment apt = GetAppointmentByRow(row);
                if (apt != null)
                {
                    schedulerControl1.ShowEditAppointmentForm(apt);
                    UpdateList();
                }
            }
        }

        protected void CmdGoToTask()
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                int row = rows[0];
                Appointment apt = GetAppointmentByRow(row);
                if (apt == null)
                {
                    return;
                }
                // Moves the scheduler to the appointment's date, then switches to the day view,
                // which also shows the scheduler panel in place of the list.
                schedulerControl1.GoToDate(apt.Start);
                View_Day();
            }
        }

        protected void CmdDeleteTasks()
        {
            int[] rows = gridView1.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                // The grid is not rebound until UpdateList runs after the loop, so the selected
                // row handles stay valid while appointments are deleted one by one. A row whose
                // appointment can no longer be found is skipped.
                if (MessageBox.Show("Вы уверены, что хотите удалить выбранные задачи?", "Удаление", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    foreach (int row in rows)
                    {
                        Appointment apt = GetAppointmentByRow(row);
                        if (apt != null)
                        {
                            schedulerControl1.DeleteAppointment(apt);
                        }
                    }
                    UpdateList();
                }
            }
        }

        protected void CmdFind()
        {
            DlgCalendarFind dlg = new DlgCalendarFind();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Stores the text for the one rebuild that follows; cancelling the dialog leaves
                // the list as it is.
                sSearchString = dlg.SearchString;
                UpdateList();
            }
        }

        private Appointment GetAppointmentByRow(int row)
        {
            // Reads back the hash that UpdateList stored in the ID column, then scans all storage
            // appointments, recomputing each hash, and returns the first match. It returns null if
            // the subject or start changed after the list was built.
            ulong table_hash = (ulong)gridView1.GetRowCellValue(row, "ID");
            Appointment apt_res = null;
            for (int i = 0; i < this.schedulerControl1.Storage.Appointments.Count; i++)
            {
                Appointment apt = this.schedulerControl1.Storage.Appointments[i];
                string task_row = GetTaskRow(apt.Subject, apt.Start);
                ulong m_hash = Torbetra.FastString.GetStringFastHash(task_row);
                if (m_hash == table_hash)
                {
                    apt_res = apt;
                    break;
                }
            }
            return apt_res;
        }

        private void cm_GoTo_Click(object sender, EventArgs e)
        {
            CmdGoToTask();
        }

        private void cm_Delete_Click(object sender, EventArgs e)
        {
            CmdDeleteTasks();
        }

        private void cm_Find_Click(object sender, EventArgs e)
        {
            CmdFind();
        }

        private void cm_Update_Click(object sender, EventArgs e)
        {
            // Manual refresh: reloads the data and rebuilds without a search filter.
            UpdateList();
        }

        private void cm_NewAppointment_Click(object sender, EventArgs e)
        {
            CmdNewAppointment();
        }

        private void cm_NewAllDayEvent_Click(object sender, EventArgs e)
        {
            CmdNewAllDayEvent();
        }

        private void cm_Open_Click(object sender, EventArgs e)
        {
            CmdOpen();
        }

        private int GetTimeScaleMinutes()
        {
            if (schedulerControl1.ActiveView == schedulerControl1.WorkWeekView)
            {
                // Minutes = 60 × hours + minutes of whichever view's scale applies: the work-week
                // view when it is active, otherwise the day view. For example, a scale of 1:30
                // gives 90.
                return 60 * schedulerControl1.WorkWeekView.TimeScale.Hours + schedulerControl1.WorkWeekView.TimeScale.Minutes;
            }
            return 60 * this.schedulerControl1.DayView.TimeScale.Hours + this.schedulerControl1.DayView.TimeScale.Minutes;
        }

        protected void LoadDefaultViewState()
        {
            // Restores the grid's default layout in place of the one saved by SaveViewState.
            gridControl.LoadDefaultViewState();
        }

        #region MyHyperlinkMenuItem class
        /// <summary>
        /// Context-menu entry that remembers one link and the page that created it; clicking it
        /// runs the normal click handling, then hands the link to the page's Navigate.
        /// </summary>
        private class MyHyperlinkMenuItem : DevExpress.Utils.Menu.DXMenuItem
        {
            private string _navigateURL;
            private PageCalendarOutlookBase _parentClass;


            public MyHyperlinkMenuItem(string caption, string navigateURL, PageCalendarOutlookBase parentClass)
                : base(caption)
            {
                _navigateURL = navigateURL;
                _parentClass = parentClass;
            }

            protected override void OnClick()
            {
                base.OnClick();
                if (_parentClass != null)
                {
                    _parentClass.Navigate(_navigateURL);
                }
            }
        }
        #endregion
    }
}
