using System;
using System.Linq;
using DevExpress.XtraEditors;
using KS.Gantt;

namespace Consulting
{
    /// <summary>
    /// Информация о датах для проверки на соответствие с правилом №223 ФЗ
    /// </summary>
    [Serializable]
    public class DateStepInfo
    {
        #region атрибуты
        /// <summary>
        /// Интервал продолжительности этапа
        /// </summary>
        public MinMaxInterval TimeObjectInterval;
        /// <summary>
        /// Интервал до этапа
        /// </summary>
        public MinMaxInterval BeforeTimeObjectInterval;
        /// <summary>
        /// элемент начала этапа
        /// </summary>
        public object StartTimeObject;
        /// <summary>
        /// элемент конца этапа
        /// </summary>
        public object EndTimeObject;

        /// <summary>
        /// элемент предыдущего этапа
        /// </summary>
        public object PrevTimeObject;

        /// <summary>
        /// тип элемента начала этапа
        /// </summary>
        public Type StartTimeType;
        /// <summary>
        /// тип элемента конца этапа
        /// </summary>
        public Type EndTimeType;
        /// <summary>
        /// тип элемента предыдущего этапа
        /// </summary>
        public Type PrevTimeType;
        /// <summary>
        /// имя поля с датой начала этапа
        /// </summary>
        public string StartTimeFieldName;
        /// <summary>
        /// имя поля с датой конца этапа
        /// </summary>
        public string EndTimeFieldName;
        /// <summary>
        /// имя поля с датой предыдущего этапа
        /// </summary>
        public string PrevTimeFieldName;
        /// <summary>
        /// является ли данный этап первым
        /// </summary>
        public bool IsFirst;
        /// <summary>
        /// Информация о типе отпределения выходных дней в интервалах
        /// </summary>
        public enum TypeHolidaysAnalize
        {
            none,
            //Данный этап должен попадать на рабочий день
            Этап_не_выходной_день,
            //Интервал от начала предыдущего этапа до начала данного этапа состоит только из рабочих дней
            Интервал_до_этапа_только_из_рабочих_дней,
            //Интервалы должны рассчитываться до смешанной даты
            Смешанный_интервал_до_даты_этапа
        }
        public TypeHolidaysAnalize tha;
        /// <summary>
        /// указывает нужно считать только если интервалы состоят только из рабочих дней
        /// </summary>
        public bool OnlyWorkingDays;

        public string MessageHelp = "";

        #region звенья проверки
        public object waring_object;
        public Type waring_type;
        private DateTime? dt1;
        private DateTime? dt2;
        private DateTime? dt3;
        private TimeSpan? ts;
        #endregion
        #endregion
        #region функции
        /// <summary>
        /// Returns null when the previous or end date cannot be read. Returns true when no interval
        /// is set or the stage is first. Returns false when PrevTimeObject is missing.
        /// </summary>
        public bool? isCorrect(DateTime newDT)
        {
            DateTime dt;
            MinMaxInterval mmi = null;
            // Works on a copy of the interval so that stretching it for holidays does not change
            // TimeObjectInterval.
            if (TimeObjectInterval != null)
                mmi = new MinMaxInterval(TimeObjectInterval);

            if (TimeObjectInterval == null)
                return true;

            if (IsFirst)
                return true;

            if (PrevTimeObject == null)
                return false;

            getDTs();

            if (dt1 == null || dt3 == null)
                return null;

            if (tha == TypeHolidaysAnalize.Этап_не_выходной_день)
                if (checkProjectDates.isHolidays(dt3.Value))
                    return false;

            int i;

            #region интервалы только из рабочих дней
            // Each holiday from the reference date up to the end date, with the end date excluded,
            // widens both bounds by one day, except bounds set to -1. The widened interval is used
            // in the checks further down.
            if (tha == TypeHolidaysAnalize.Интервал_до_этапа_только_из_рабочих_дней)
            {
                if (dt2 != null && dt3 != null)
                {
                    dt = dt2.Value;
                    while (dt < dt3.Value)
                    {
                        if (checkProjectDates.isHolidays(dt))
                        {
                            if (mmi.max != -1)
                                mmi.max++;
                            if (mmi.min != -1)
                                mmi.min++;
                        }
                        dt += new TimeSpan(1, 0, 0, 0);
                    }
                }
                else
                    if (dt1 != null && dt3 != null)
                    {
                        dt = dt1.Value;
                        while (dt < dt3.Value)
                        {
                            if (checkProjectDates.isHolidays(dt))
                            {
                                if (mmi.max != -1)
                                    mmi.max++;
                                if (mmi.min != -1)
                                    mmi.min++;
                            }
                            dt += new TimeSpan(1, 0, 0, 0);
                        }
                    }
                    else return false;
            }
            #endregion

            #region интервалы от смешанной даты
            else
                if (tha == TypeHolidaysAnalize.Смешанный_интервал_до_даты_этапа)
                {
                    if (dt3 != null)
                    {
                        dt = new DateTime();
                        if (dt2 != null)
                            dt = dt2.Value;
                        else
                            if (dt1 != null)
                                dt = dt1.Value;
                        // A default DateTime means neither the start nor the previous date was
                        // read, so the check fails.
                        if (dt.ToString("ddMMyyyy HHmmss") != new DateTime().ToString("ddMMyyyy HHmmss"))
                        {
                            i = 0;
                            // Moves forward at most max+1 days from the reference date. If the end
                            // date is reached sooner, the gap before this stage is too short.
                            if (BeforeTimeObjectInterval != null)
                                while (dt < dt3.Value)
                                {
                                    if (i >= (BeforeTimeObjectInterval.max + 1))
                                        break;
                                    dt += new TimeSpan(1, 0, 0, 0);
                                    i++;
                                }
                            if (BeforeTimeObjectInterval != null && i < (BeforeTimeObjectInterval.max + 1))
                                return false;
                            i = 0;
                            // Counts working days from the shifted date to the end date, with both
                            // ends included. The count must fall within min..max (max -1 sets no
                            // upper limit), and the end date must not be a holiday.
                            while (dt <= dt3.Value)
                            {
                                if (!checkProjectDates.isHolidays(dt))
                                    i++;
                                dt += new TimeSpan(1, 0, 0, 0);
                            }

                            if (TimeObjectInterval.include(i))
                            {
                                if (checkProjectDates.isHolidays(dt3.Value))
                                    return false;
                                else
                                    return true;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    return false;
                }
            #endregion

            if (StartTimeObject != null)
            {
                if (dt2 == null) return false;
                // A start date in year 1, which is the default DateTime, counts as not set, so the
                // check passes.
                if (dt2.Value.Year == 1)
                    return true;

                #region если до этапа также задан интервал
                if (BeforeTimeObjectInterval != null)
                {
                    // Elapsed days are rounded, so a gap of 6.5 days counts as 7 here.
                    ts = dt2 - dt1;

                    // days from the prev step to the start of this step must be in the before-step interval
                    if (!BeforeTimeObjectInterval.include((int)Math.Round(ts.Value.TotalDays)))
                    {
                        return false;
                    }

                    //дата конца этапа
                    ts = dt3 - dt2;

                    //проверка на кол-во дней от начала до конца текущего этапа
                    if (!mmi.include((int)Math.Round(ts.Value.TotalDays)))
                    {
                        return false;
                    }
                    // all check have been done
                    return true;
                }
                #endregion
                #region если до этапа НЕ задан интервал
                else
                {
                    dt = dt1.Value;
                    // With no gap interval, the stage must start on the same calendar day as the
                    // previous stage.
                    if ((dt.ToString("ddMMyyyy") != dt2.Value.ToString("ddMMyyyy")))
                        return false;

                    ts = dt3 - dt2;

                    //проверка на кол-во дней от конца предыдущего этапа до конца текущего этапа
                    if (!mmi.include((int)Math.Round(ts.Value.TotalDays)))
                    {
                        return false;
                    }
                    // all check have been done
                    return true;
                }
                #endregion
            }
            else
                if (BeforeTimeObjectInterval != null)
                {

                    // if interval limit is absent - just return false
                    if (mmi.min == -2 ||
                        BeforeTimeObjectInterval.min == -2 ||
                        mmi.max == -2 ||
                        BeforeTimeObjectInterval.max == -2)
                        return false;

                    //интервал + интервал до интервала
                    ts = dt3 - dt1;
                    MinMaxInterval mmiNew = new MinMaxInterval();

                    // The combined range adds both intervals. If either max is -1, the combined
                    // max is -1 too. For example, before 1..2 and stage 7..9 give 8..11.
                    if (BeforeTimeObjectInterval.max == -1 || mmi.max == -1)
                        mmiNew.max = -1;
                    else
                        mmiNew.max = mmi.max + BeforeTimeObjectInterval.max;
                    mmiNew.min = mmi.min + BeforeTimeObjectInterval.min;

                    if (!mmiNew.include((int)Math.Round(ts.Value.TotalDays)))
                        return false;

                    return true;
                }
                else
                {
                    // это последний этап
                    ts = dt3 - dt1;

                    if (!mmi.include((int)Math.Round(ts.Value.TotalDays)))
                        return false;

                    // all check have been done
                    return true;
                }
        }

        /// <summary>
        /// dt1 is read from the previous stage, dt2 from the start and dt3 from the end. Any of
        /// them is null when its object or type is missing.
        /// </summary>
        private void getDTs()
        {
            dt1 = getDateTimeFromObject(PrevTimeObject, PrevTimeType, PrevTimeFieldName);
            dt3 = getDateTimeFromObject(EndTimeObject, EndTimeType, EndTimeFieldName);
            dt2 = getDateTimeFromObject(StartTimeObject, StartTimeType, StartTimeFieldName);
        }

        /// <summary>
        /// Получение значения типа DateTime из любого типа объекта
        /// </summary>
        public DateTime? getDateTimeFromObject(object obj, Type type, string FieldName)
        {
            if (obj == null || type == null)
                return null;

            if (type == typeof(DateEdit))
                return (DateTime)type.GetProperty("DateTime").GetValue(obj, null);

            if (type == typeof(DateTime))
                return (DateTime)obj;

            if (type == typeof(TaskItem))
                return (DateTime)type.GetProperty(FieldName).GetValue(obj, null);

            return null;
        }
        #endregion
        #region статичные функции
        /// <summary>
        /// Searches every field list and keeps the last entry that matches both ts and
        /// purchase_type. If none match, both refs are left unchanged.
        /// </summary>
        public static void getMMI(double sum, int ts, int purchase_type, ref MinMaxInterval before, ref MinMaxInterval interval)
        {
            PurchaseFields pf = new PurchaseFields();


            for (int ii = 0; ii < pf.purchase_fields.Count; ii++)
            {
                if ((int)pf.purchase_fields[ii].ts == ts && pf.purchase_fields[ii].purchase_type == purchase_type)
                {
                    // Sums strictly above the purchase-type limit use the g3m interval. Sums at or
                    // below the limit use lq3m.
                    if (sum > PurchaseType.getPurchaseLimit(purchase_type))
                        interval = pf.purchase_fields[ii].g3m;
                    else
                        interval = pf.purchase_fields[ii].lq3m;

                    before = pf.purchase_fields[ii].before;

                }
            }
        }
        #endregion
    }
}
