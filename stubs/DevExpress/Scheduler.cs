// Stands in for DevExpress.XtraScheduler (DevExpress is not served here); written from the project's callers, with
// only the members they use. The scheduler lists the appointments of its visible interval (day, work week, week,
// month) in a table; double-click edits, the context menu creates, opens and deletes, all through the same events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Localization;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, WorkWeek, Week, Month, Timeline }
    public enum SchedulerMenuItemId { DefaultMenu, AppointmentMenu, Custom }
    public enum SchedulerHitTest { None, Cell, Appointment, AllDayArea }
    [Flags] public enum WeekDays { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, WorkDays = 62, WeekendDays = 65, EveryDay = 127 }

    public class Reminder
    {
        public TimeSpan TimeBeforeStart { get; set; } = TimeSpan.FromMinutes(15);
    }

    public class Appointment
    {
        DateTime start = DateTime.Today, end = DateTime.Today.AddMinutes(30);
        public Appointment() { }
        public Appointment(DateTime start, DateTime end) { this.start = start; this.end = end; }
        public Appointment(DateTime start, DateTime end, string subject) : this(start, end) { Subject = subject; }
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public string Location { get; set; } = "";
        /// <summary>Address the appointment points to (used by the callers' link appointments).</summary>
        public string Link { get; set; }
        public DateTime Start { get { return start; } set { TimeSpan d = Duration; start = value; end = value + d; } }
        public DateTime End { get { return end; } set { end = value < start ? start : value; } }
        public TimeSpan Duration { get { return end - start; } set { end = start + value; } }
        public bool AllDay { get; set; }
        public bool HasReminder { get; set; }
        public Reminder Reminder { get; } = new Reminder();
        public int LabelId { get; set; }
        public int StatusId { get; set; }
        public object ResourceId { get; set; }
        public object Id { get; set; }
        public object Tag { get; set; }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class AppointmentCollection : CollectionBase
    {
        readonly SchedulerStorage storage;
        internal AppointmentCollection(SchedulerStorage storage) { this.storage = storage; }
        public Appointment this[int i] { get { return (Appointment)List[i]; } }
        public int Add(Appointment a) { return List.Add(a); }
        public void AddRange(Appointment[] items) { foreach (var a in items) List.Add(a); }
        public void Remove(Appointment a) { List.Remove(a); }
        public bool Contains(Appointment a) { return List.Contains(a); }
        protected override void OnInsertComplete(int index, object value) { storage.Raise(storage.inserted, value); }
        protected override void OnRemoveComplete(int index, object value) { storage.Raise(storage.deleted, value); }
    }

    public class Resource
    {
        public object Id { get; set; }
        public string Caption { get; set; }
    }
    public class ResourceCollection : List<Resource> { }

    public class SchedulerStorage : Component, ISupportInitialize
    {
        int updates;
        internal PersistentObjectsEventHandler inserted, deleted;
        public SchedulerStorage() { Appointments = new AppointmentCollection(this); }
        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }
        public AppointmentCollection Appointments { get; }
        public ResourceCollection Resources { get; } = new ResourceCollection();
        /// <summary>
        /// Nothing in this stub reads this interval, so no reminders are ever checked or raised.
        /// The DevExpress storage checks reminders on this period.
        /// </summary>
        public int RemindersCheckInterval { get; set; } = 15000;
        public event PersistentObjectsEventHandler AppointmentsInserted { add { inserted += value; } remove { inserted -= value; } }
        public event PersistentObjectsEventHandler AppointmentsDeleted { add { deleted += value; } remove { deleted -= value; } }
        /// <summary>
        /// Raised here only through RaiseChanged, which the control's edit dialogs call. Setting an
        /// appointment's properties directly in code raises nothing. In DevExpress, changing a
        /// stored appointment raises AppointmentsChanged.
        /// </summary>
        public event PersistentObjectsEventHandler AppointmentsChanged;
        /// <summary>
        /// This event and the other two resource events are never raised here, even when Resources
        /// is modified. DevExpress raises them when the storage's resources are inserted, deleted
        /// or changed.
        /// </summary>
        public event PersistentObjectsEventHandler ResourcesInserted;
        public event PersistentObjectsEventHandler ResourcesDeleted;
        public event PersistentObjectsEventHandler ResourcesChanged;
        internal event EventHandler Refreshed;
        internal void Raise(PersistentObjectsEventHandler h, object obj)
        {
            h?.Invoke(this, new PersistentObjectsEventArgs(new[] { obj }));
            if (updates == 0) Refreshed?.Invoke(this, EventArgs.Empty);
        }
        internal void RaiseChanged(Appointment a) { Raise(AppointmentsChanged, a); }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; Refreshed?.Invoke(this, EventArgs.Empty); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SchedulerColorSchema
    {
        public Color Cell { get; set; }
        public Color CellBorder { get; set; }
        public Color CellBorderDark { get; set; }
        public Color CellLight { get; set; }
        public Color CellLightBorder { get; set; }
        public Color CellLightBorderDark { get; set; }
    }
    public class SchedulerColorSchemaCollection : List<SchedulerColorSchema> { }

    public class TimeRuler
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class TimeRulerCollection : List<TimeRuler> { }

    public class TimeOfDayInterval
    {
        public TimeOfDayInterval() { }
        public TimeOfDayInterval(TimeSpan start, TimeSpan end) { Start = start; End = end; }
        public TimeSpan Start { get; set; } = TimeSpan.FromHours(8);
        public TimeSpan End { get; set; } = TimeSpan.FromHours(17);
    }

    public class WorkDaysCollection : List<WeekDays>
    {
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class SchedulerHitInfo
    {
        public SchedulerHitTest HitTest { get; internal set; }
        public Appointment Appointment { get; internal set; }
    }
    public class SchedulerViewInfo
    {
        readonly SchedulerControl owner;
        internal SchedulerViewInfo(SchedulerControl owner) { this.owner = owner; }
        public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly) { return owner.HitTest(pt); }
    }

    public class SchedulerViewBase
    {
        internal SchedulerViewBase(SchedulerControl owner, SchedulerViewType type) { Control = owner; Type = type; ViewInfo = new SchedulerViewInfo(owner); }
        public SchedulerControl Control { get; }
        public SchedulerViewType Type { get; }
        public SchedulerViewInfo ViewInfo { get; }
        public bool Enabled { get; set; } = true;
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
        public TimeOfDayInterval WorkTime { get; set; } = new TimeOfDayInterval();
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public bool ShowFullWeek { get; set; }
    }
    public class DayView : SchedulerViewBase { internal DayView(SchedulerControl o) : base(o, SchedulerViewType.Day) { } }
    public class WorkWeekView : SchedulerViewBase { internal WorkWeekView(SchedulerControl o) : base(o, SchedulerViewType.WorkWeek) { } }
    public class WeekView : SchedulerViewBase { internal WeekView(SchedulerControl o) : base(o, SchedulerViewType.Week) { } }
    public class MonthView : SchedulerViewBase { internal MonthView(SchedulerControl o) : base(o, SchedulerViewType.Month) { } }
    public class TimelineView : SchedulerViewBase { internal TimelineView(SchedulerControl o) : base(o, SchedulerViewType.Timeline) { } }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl o)
        { DayView = new DayView(o); WorkWeekView = new WorkWeekView(o); WeekView = new WeekView(o); MonthView = new MonthView(o); TimelineView = new TimelineView(o); }
        public DayView DayView { get; }
        public WorkWeekView WorkWeekView { get; }
        public WeekView WeekView { get; }
        public MonthView MonthView { get; }
        public TimelineView TimelineView { get; }
        internal SchedulerViewBase Of(SchedulerViewType t)
        {
            switch (t) { case SchedulerViewType.Day: return DayView; case SchedulerViewType.WorkWeek: return WorkWeekView; case SchedulerViewType.Week: return WeekView; case SchedulerViewType.Month: return MonthView; default: return TimelineView; }
        }
    }

    public class SchedulerAppearance
    {
        public AppearanceObject Selection { get; } = new AppearanceObject();
    }

    public class SchedulerPopupMenu : DXPopupMenu
    {
        public SchedulerPopupMenu(SchedulerMenuItemId id) { Id = id; }
        public SchedulerMenuItemId Id { get; }
    }

    public class PreparePopupMenuEventArgs : EventArgs
    {
        public PreparePopupMenuEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; }
    }
    public delegate void PreparePopupMenuEventHandler(object sender, PreparePopupMenuEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment apt) { Appointment = apt; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class AppointmentDisplayTextEventArgs : EventArgs
    {
        public AppointmentDisplayTextEventArgs(Appointment apt, string text) { Appointment = apt; Text = text; }
        public Appointment Appointment { get; }
        public string Text { get; set; }
        public string Description { get; set; }
    }
    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);

    public class AppointmentImagesEventArgs : EventArgs
    {
        public AppointmentImagesEventArgs(Appointment apt) { Appointment = apt; }
        public Appointment Appointment { get; }
        public List<AppointmentImageInfo> ImageInfoList { get; } = new List<AppointmentImageInfo>();
    }
    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);

    public class SchedulerControl : Control, ISupportInitialize
    {
        SchedulerStorage storage; DateTime start = DateTime.Today; SchedulerViewType viewType = SchedulerViewType.Day;
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        readonly ImageList rowImages = new ImageList();

        public SchedulerControl()
        {
            Views = new SchedulerViewRepository(this);
            list.Columns.Add("", 22);
            list.Columns.Add(Text(SchedulerStringId.Caption_Appointment), 260);
            list.Columns.Add("", 110);
            list.Columns.Add("", 110);
            list.SmallImageList = rowImages;
            list.SelectedIndexChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            list.DoubleClick += (s, e) => { if (SelectedAppointments.Count == 1) ShowEditAppointmentForm(SelectedAppointments[0]); };
            list.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            Controls.Add(list);
        }
        static string Text(SchedulerStringId id) { return SchedulerLocalizer.Active.GetLocalizedString(id); }
        public SchedulerStorage Storage
        {
            get { return storage; }
            set { if (storage != null) storage.Refreshed -= StorageRefreshed; storage = value; if (storage != null) storage.Refreshed += StorageRefreshed; RefreshList(); }
        }
        void StorageRefreshed(object sender, EventArgs e) { RefreshList(); }
        public SchedulerViewRepository Views { get; }
        public DayView DayView { get { return Views.DayView; } }
        public WorkWeekView WorkWeekView { get { return Views.WorkWeekView; } }
        public WeekView WeekView { get { return Views.WeekView; } }
        public MonthView MonthView { get { return Views.MonthView; } }
        public SchedulerViewBase ActiveView { get { return Views.Of(viewType); } }
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public SchedulerColorSchemaCollection ResourceColorSchemas { get; } = new SchedulerColorSchemaCollection();
        public WorkDaysCollection WorkDays { get; } = new WorkDaysCollection { WeekDays.Monday, WeekDays.Tuesday, WeekDays.Wednesday, WeekDays.Thursday, WeekDays.Friday };
        public event EventHandler ActiveViewChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler VisibleIntervalChanged;
        public event AppointmentImagesEventHandler InitAppointmentImages;
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event PreparePopupMenuEventHandler PreparePopupMenu;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public SchedulerViewType ActiveViewType
        {
            get { return viewType; }
            set { if (viewType == value) return; viewType = value; RefreshList(); ActiveViewChanged?.Invoke(this, EventArgs.Empty); VisibleIntervalChanged?.Invoke(this, EventArgs.Empty); }
        }
        public DateTime Start
        {
            get { return start; }
            set { start = value.Date; RefreshList(); VisibleIntervalChanged?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>First and last moment shown by the active view.</summary>
        public DateTime VisibleEnd
        {
            get
            {
                switch (viewType)
                {
                    case SchedulerViewType.Day: return start.AddDays(1);
                    case SchedulerViewType.WorkWeek: return start.AddDays(WorkWeekView.ShowFullWeek ? 7 : 5);
                    case SchedulerViewType.Month: return start.AddMonths(1);
                    default: return start.AddDays(7);
                }
            }
        }
        public void GoToToday() { GoToDate(DateTime.Today); }
        public void GoToDate(DateTime date)
        {
            DateTime d = date.Date;
            if (viewType == SchedulerViewType.WorkWeek || viewType == SchedulerViewType.Week) d = d.AddDays(-(((int)d.DayOfWeek + 6) % 7));
            if (viewType == SchedulerViewType.Month) d = new DateTime(d.Year, d.Month, 1);
            Start = d;
        }
        public List<Appointment> SelectedAppointments
        {
            get { return list.SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag).ToList(); }
        }
        public void BeginUpdate() { list.BeginUpdate(); }
        public void EndUpdate() { list.EndUpdate(); RefreshList(); }

        /// <summary>Raises EditAppointmentFormShowing; when no handler takes it, a new appointment is simply stored.</summary>
        /// <returns>None when a handler showed its own form, else OK.</returns>
        public DialogResult ShowEditAppointmentForm(Appointment apt)
        {
            // When no handler sets Handled, this stub shows no form: it only stores a new
            // appointment and returns OK. DevExpress opens its built-in appointment form in that
            // case and returns that form's result.
            var e = new AppointmentFormEventArgs(apt);
            EditAppointmentFormShowing?.Invoke(this, e);
            if (storage != null)
            {
                if (!e.Handled && !storage.Appointments.Contains(apt)) storage.Appointments.Add(apt);
                else if (storage.Appointments.Contains(apt)) storage.RaiseChanged(apt);
            }
            RefreshList();
            return e.Handled ? DialogResult.None : DialogResult.OK;
        }
        /// <summary>
        /// Shows the appointment in a small dialog (subject, place, start, end, description, link). Yes means the
        /// user chose to go to the link; OK keeps the edits (unless read-only) and stores a new appointment.
        /// </summary>
        public DialogResult ShowEditAppointmentFormWithGoto(Appointment apt, bool openRecurrenceForm, bool readOnly)
        {
            using (var f = new Form { Text = Text(SchedulerStringId.Caption_Appointment), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(420, 290), MinimizeBox = false, MaximizeBox = false })
            {
                var subject = new TextBox { Text = apt.Subject, ReadOnly = readOnly };
                var location = new TextBox { Text = apt.Location, ReadOnly = readOnly };
                var from = new DateTimePicker { Value = apt.Start, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Enabled = !readOnly };
                var to = new DateTimePicker { Value = apt.End, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Enabled = !readOnly };
                var desc = new TextBox { Text = apt.Description, Multiline = true, Height = 70, ReadOnly = readOnly, ScrollBars = ScrollBars.Vertical };
                var link = new LinkLabel { Text = apt.Link ?? "", AutoSize = false };
                var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(6) };
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                Control[] fields = { subject, location, from, to, desc, link };
                string[] names = { "Subject", "Location", "Start", "End", "Description", "Link" };
                for (int i = 0; i < fields.Length; i++) { fields[i].Dock = DockStyle.Fill; table.Controls.Add(new Label { Text = names[i], AutoSize = true, Anchor = AnchorStyles.Left }); table.Controls.Add(fields[i]); }
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var go = new Button { Text = Text(SchedulerStringId.Menu_Goto), DialogResult = DialogResult.Yes, Enabled = !string.IsNullOrEmpty(apt.Link), AutoSize = true };
                link.LinkClicked += (s, e) => { f.DialogResult = DialogResult.Yes; };
                buttons.Controls.AddRange(new Control[] { cancel, ok, go });
                f.Controls.Add(table); f.Controls.Add(buttons);
                f.AcceptButton = ok; f.CancelButton = cancel;
                DialogResult r = f.ShowDialog(FindForm());
                if (r == DialogResult.OK && !readOnly)
                {
                    apt.Subject = subject.Text; apt.Location = location.Text; apt.Description = desc.Text;
                    apt.Start = from.Value; apt.End = to.Value;
                    if (storage != null) { if (storage.Appointments.Contains(apt)) storage.RaiseChanged(apt); else storage.Appointments.Add(apt); }
                    RefreshList();
                }
                return r;
            }
        }
        Appointment NewAt(bool allDay)
        {
            DateTime s = start.Date == DateTime.Today.Date ? DateTime.Today.AddHours(Math.Max(DateTime.Now.Hour, 8)) : start.AddHours(9);
            return new Appointment(allDay ? s.Date : s, allDay ? s.Date.AddDays(1) : s.Add(ActiveView.TimeScale)) { AllDay = allDay };
        }
        public void CreateNewAppointment() { ShowEditAppointmentForm(NewAt(false)); }
        public void CreateNewAllDayEvent() { ShowEditAppointmentForm(NewAt(true)); }
        /// <summary>
        /// Creates a plain appointment with no recurrence. DevExpress opens the recurrence editor
        /// together with the appointment form for the two recurring variants.
        /// </summary>
        public void CreateNewRecurringAppointment() { CreateNewAppointment(); }
        public void CreateNewRecurringEvent() { CreateNewAllDayEvent(); }
        public void DeleteAppointment(Appointment apt) { storage?.Appointments.Remove(apt); RefreshList(); }
        /// <summary>
        /// Empty in this stub. DevExpress shows its print options dialog here.
        /// </summary>
        public void ShowPrintOptionsForm() { }

        internal SchedulerHitInfo HitTest(Point pt)
        {
            ListViewItem item = list.GetItemAt(pt.X - list.Left, pt.Y - list.Top);
            return new SchedulerHitInfo { HitTest = item != null ? SchedulerHitTest.Appointment : SchedulerHitTest.Cell, Appointment = item?.Tag as Appointment };
        }
        void ShowMenu(Point at)
        {
            bool onApt = list.GetItemAt(at.X, at.Y) != null;
            var menu = new SchedulerPopupMenu(onApt ? SchedulerMenuItemId.AppointmentMenu : SchedulerMenuItemId.DefaultMenu);
            if (onApt)
            {
                menu.Items.Add(new DXMenuItem(Text(SchedulerStringId.Menu_Open), (s, e) => { if (SelectedAppointments.Count > 0) ShowEditAppointmentForm(SelectedAppointments[0]); }));
                menu.Items.Add(new DXMenuItem(Text(SchedulerStringId.Menu_Delete), (s, e) => { foreach (Appointment a in SelectedAppointments) DeleteAppointment(a); }));
            }
            else
            {
                menu.Items.Add(new DXMenuItem(Text(SchedulerStringId.Menu_Create), (s, e) => CreateNewAppointment()));
                menu.Items.Add(new DXMenuItem(Text(SchedulerStringId.Menu_CreateAllDayEvent), (s, e) => CreateNewAllDayEvent()));
                menu.Items.Add(new DXMenuItem(Text(SchedulerStringId.Menu_Today), (s, e) => GoToToday()));
            }
            PreparePopupMenu?.Invoke(this, new PreparePopupMenuEventArgs(menu));
            var strip = new ContextMenuStrip();
            foreach (DXMenuItem mi in menu.Items)
            {
                if (!mi.Visible) continue;
                if (mi.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                DXMenuItem item = mi;
                strip.Items.Add(new ToolStripMenuItem(mi.Caption, mi.Image, (s, e) => item.PerformClick()) { Enabled = mi.Enabled });
            }
            strip.Show(list, at);
        }
        void RefreshList()
        {
            list.BeginUpdate();
            try
            {
                list.Items.Clear();
                rowImages.Images.Clear();
                if (storage == null) return;
                DateTime from = start, to = VisibleEnd;
                foreach (Appointment a in storage.Appointments.Cast<Appointment>().Where(x => x.Start < to && x.End > from).OrderBy(x => x.Start))
                {
                    var te = new AppointmentDisplayTextEventArgs(a, string.IsNullOrEmpty(a.Location) ? a.Subject : a.Subject + " (" + a.Location + ")");
                    InitAppointmentDisplayText?.Invoke(this, te);
                    var ie = new AppointmentImagesEventArgs(a);
                    InitAppointmentImages?.Invoke(this, ie);
                    int img = -1;
                    Image first = ie.ImageInfoList.Select(i => i.Image).FirstOrDefault(i => i != null);
                    if (first != null) { rowImages.Images.Add(first); img = rowImages.Images.Count - 1; }
                    var item = new ListViewItem(new[] { "", te.Text, a.AllDay ? a.Start.ToShortDateString() : a.Start.ToString("g"), a.AllDay ? "" : a.End.ToString("g") }, img) { Tag = a };
                    list.Items.Add(item);
                }
            }
            finally { list.EndUpdate(); }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }
        public void BeginInit() { }
        public void EndInit() { RefreshList(); }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public class AppointmentImageInfo
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
}
