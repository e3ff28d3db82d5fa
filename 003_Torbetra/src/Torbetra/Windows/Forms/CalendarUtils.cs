/*
 * Stores SchedulerControl state in one XML file and restores it from there: appointments, time
 * scale, work hours and work days. FillData sets a static loading flag while it rebuilds the
 * storage, and SaveData returns at once while that flag is set, so a save triggered during loading
 * cannot overwrite the file with a half-built calendar. Each save rewrites the whole file. Dates
 * are written in the round-trip "o" format with the invariant culture, so they read back
 * identically under the Russian UI culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraScheduler;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Хранение календаря PageCalendarOutlookBase: задачи (встречи), рабочие дни, рабочее время
    /// и шаг шкалы времени. Всё лежит в XML-файле DataFile (по умолчанию Calendar.xml рядом с
    /// программой).
    /// </summary>
    public static class CalendarUtils
    {
        /// <summary>
        /// Null means the default path beside the executable, which is recomputed on every read.
        /// </summary>
        private static string _DataFile;
        /// <summary>
        /// One flag for the whole process, shared by every SchedulerControl that uses these
        /// methods.
        /// </summary>
        private static bool loading;

        public static string DataFile
        {
            get
            {
                if (_DataFile != null) return _DataFile;
                return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Calendar.xml");
            }
            set { _DataFile = value; }
        }

        /// <summary>
        /// Monday-first order; GetWorkDays indices and the order in the workdays attribute both
        /// follow this array.
        /// </summary>
        private static readonly WeekDays[] week = { WeekDays.Monday, WeekDays.Tuesday, WeekDays.Wednesday, WeekDays.Thursday, WeekDays.Friday, WeekDays.Saturday, WeekDays.Sunday };

        /// <summary>
        /// Загружает календарь из файла; если файла нет, остаются текущие настройки и пустой
        /// список задач.
        /// </summary>
        public static void FillData(SchedulerControl sc)
        {
            // The flag is set before the try block, so the finally block clears it even after a
            // parse exception or the early return.
            loading = true;
            try
            {
                sc.Storage.BeginUpdate();
                // The list is cleared before the file check, so a missing file leaves an empty
                // appointment list.
                sc.Storage.Appointments.Clear();
                // This return still runs the finally block, which calls EndUpdate and clears the
                // flag.
                if (!File.Exists(DataFile)) return;

                XmlDocument doc = new XmlDocument();
                doc.Load(DataFile);
                XmlElement root = doc.DocumentElement;

                int scale;
                // A missing, non-numeric, zero or negative timescale leaves the current scale
                // unchanged.
                if (int.TryParse(root.GetAttribute("timescale"), out scale) && scale > 0)
                    UpdateTimeScale(sc, scale);
                TimeSpan ws, we;
                // Both values must parse, otherwise neither is applied. Only hours and minutes are
                // kept, so "18:30" becomes 18 and 30.
                if (TimeSpan.TryParse(root.GetAttribute("workstart"), out ws) && TimeSpan.TryParse(root.GetAttribute("workend"), out we))
                    UpdateWorkTime(sc, ws.Hours, ws.Minutes, we.Hours, we.Minutes);
                if (root.HasAttribute("workdays"))
                {
                    sc.WorkDays.BeginUpdate();
                    sc.WorkDays.Clear();
                    // Enum.Parse is case-sensitive and throws on an unknown name. That aborts the
                    // load after the appointments were already cleared.
                    foreach (string d in root.GetAttribute("workdays").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        sc.WorkDays.Add((WeekDays)Enum.Parse(typeof(WeekDays), d.Trim()));
                    sc.WorkDays.EndUpdate();
                }

                foreach (XmlElement el in root.SelectNodes("appointment"))
                {
                    Appointment apt = new Appointment();
                    // RoundtripKind restores the DateTimeKind recorded by the "o" format used in
                    // SaveData.
                    apt.Start = DateTime.Parse(el.GetAttribute("start"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    apt.End = DateTime.Parse(el.GetAttribute("end"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    apt.Subject = el.GetAttribute("subject");
                    apt.Description = el.GetAttribute("description");
                    apt.Location = el.GetAttribute("location");
                    // A missing attribute gives null rather than an empty string, matching
                    // SaveData, which writes link only when it is non-null.
                    apt.Link = el.HasAttribute("link") ? el.GetAttribute("link") : null;
                    apt.AllDay = el.GetAttribute("allday") == "1";
                    apt.LabelId = ParseInt(el.GetAttribute("label"));
                    apt.StatusId = ParseInt(el.GetAttribute("status"));
                    apt.HasReminder = el.GetAttribute("reminder") == "1";
                    // The before value is read only when the reminder flag is "1"; a missing or
                    // bad value becomes 0 minutes.
                    if (apt.HasReminder)
                        apt.Reminder.TimeBeforeStart = TimeSpan.FromMinutes(ParseInt(el.GetAttribute("before")));
                    sc.Storage.Appointments.Add(apt);
                }
            }
            finally
            {
                sc.Storage.EndUpdate();
                loading = false;
            }
        }

        /// <summary>
        /// Записывает календарь в файл целиком. Во время загрузки (FillData) не пишет.
        /// </summary>
        public static void SaveData(SchedulerControl sc)
        {
            if (loading) return;
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("calendar");
            doc.AppendChild(root);
            // The time scale is truncated to whole minutes.
            root.SetAttribute("timescale", ((int)sc.DayView.TimeScale.TotalMinutes).ToString());
            // The colon must be escaped in TimeSpan custom formats; FillData reads this back with
            // TimeSpan.TryParse.
            root.SetAttribute("workstart", sc.DayView.WorkTime.Start.ToString(@"hh\:mm"));
            root.SetAttribute("workend", sc.DayView.WorkTime.End.ToString(@"hh\:mm"));
            string days = "";
            // Builds a comma list in Monday-first order, for example
            // "Monday,Tuesday,Wednesday,Thursday,Friday"; FillData splits it on commas.
            foreach (WeekDays d in week)
                if (IsWorkDay(sc, d)) days += (days.Length > 0 ? "," : "") + d;
            root.SetAttribute("workdays", days);

            for (int i = 0; i < sc.Storage.Appointments.Count; i++)
            {
                Appointment apt = sc.Storage.Appointments[i];
                XmlElement el = doc.CreateElement("appointment");
                el.SetAttribute("start", apt.Start.ToString("o", CultureInfo.InvariantCulture));
                el.SetAttribute("end", apt.End.ToString("o", CultureInfo.InvariantCulture));
                el.SetAttribute("subject", apt.Subject ?? "");
                el.SetAttribute("description", apt.Description ?? "");
                el.SetAttribute("location", apt.Location ?? "");
                if (apt.Link != null) el.SetAttribute("link", apt.Link);
                el.SetAttribute("allday", apt.AllDay ? "1" : "0");
                el.SetAttribute("label", apt.LabelId.ToString());
                el.SetAttribute("status", apt.StatusId.ToString());
                el.SetAttribute("reminder", apt.HasReminder ? "1" : "0");
                if (apt.HasReminder)
                    el.SetAttribute("before", ((int)apt.Reminder.TimeBeforeStart.TotalMinutes).ToString());
                root.AppendChild(el);
            }
            // Overwrites the file completely with the current state.
            doc.Save(DataFile);
        }

        /// <summary>
        /// Шаг шкалы времени (в минутах) для видов «день» и «рабочая неделя».
        /// </summary>
        public static void UpdateTimeScale(SchedulerControl sc, int minutes)
        {
            // Zero or negative values are ignored, leaving both views unchanged.
            if (minutes <= 0) return;
            sc.DayView.TimeScale = TimeSpan.FromMinutes(minutes);
            sc.WorkWeekView.TimeScale = TimeSpan.FromMinutes(minutes);
        }

        /// <summary>
        /// Both the day view and the work-week view get the same interval; nothing checks that the
        /// end comes after the start.
        /// </summary>
        public static void UpdateWorkTime(SchedulerControl sc, int start_hour, int start_min, int end_hour, int end_min)
        {
            TimeSpan start = new TimeSpan(start_hour, start_min, 0);
            TimeSpan end = new TimeSpan(end_hour, end_min, 0);
            sc.DayView.WorkTime = new TimeOfDayInterval(start, end);
            sc.WorkWeekView.WorkTime = new TimeOfDayInterval(start, end);
        }

        /// <summary>
        /// Рабочие дни: индекс 0 — понедельник, 6 — воскресенье.
        /// </summary>
        public static bool[] GetWorkDays(SchedulerControl sc)
        {
            bool[] res = new bool[7];
            for (int i = 0; i < 7; i++)
                res[i] = IsWorkDay(sc, week[i]);
            return res;
        }

        private static bool IsWorkDay(SchedulerControl sc, WeekDays day)
        {
            // A bitwise test, so an entry that combines several days counts as a work day for each
            // of them.
            foreach (WeekDays d in sc.WorkDays)
                if ((d & day) != 0) return true;
            return false;
        }

        /// <summary>
        /// Returns 0 for null, empty, non-numeric or out-of-range text.
        /// </summary>
        private static int ParseInt(string s)
        {
            int v;
            return int.TryParse(s, out v) ? v : 0;
        }
    }
}
