/*
 * Keeps planned procurement dates off days listed in the holiday calendar, both on a Gantt group
 * and in a row of date editors. funcCheckProjectDates moves the group's child steps forward one
 * day at a time, using per-step minimum and maximum durations picked by step type and purchase
 * sum, until no child starts or ends on a holiday. The first setDateValue1 fills the later editors
 * from the first date by counting working days. validateDateValue1 clamps a changed editor to its
 * allowed window and then calls the second setDateValue1 to refill the editors that depend on it.
 * Every holiday test goes through isHolidays.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using KS.Gantt;
using System.Data;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Static helpers only; all state comes from the arguments and the shared holiday table read by
    /// isHolidays.
    /// </summary>
    public class checkProjectDates
    {
        /// <summary>
        /// проверка попадания расчетных дат на выходные
        /// </summary>
        public static void funcCheckProjectDates(GanttItem gi, Query query, int PID, ucGantt ganttCanvas)
        {
            // Only a group item is adjusted; any other item type is left as it is.
            if (gi.ItemType == GanttItemType.GroupItem)
            {
                MinMaxInterval mmi;

                GroupItem g = (GroupItem)gi;
                int i;
                bool exitDoWhile = false;
                // Repeats whole passes over the children and stops only after a pass in which no
                // child started or ended on a holiday.
                do
                {
                    exitDoWhile = true;
                    for (i = 0; i < g.ChildCount; i++)
                    {
                        // Duration limits for this child, from its TypeStep property and the
                        // group's Sum.
                        mmi = getMinMaxInterval4Step(g, i);

                        // A start on a holiday moves the whole child one day later, keeping its
                        // length.
                        if (isHolidays(g.ChildItems[i].StartDate))
                        {
                            g.ChildItems[i].StartDate += new TimeSpan(1, 0, 0, 0);
                            g.ChildItems[i].EndDate += new TimeSpan(1, 0, 0, 0);

                            // Every later child moves one day too, so the gaps between steps stay
                            // the same. Earlier children keep their dates.
                            IncreaseProjectDate(ref g, i + 1);
                            exitDoWhile = false;
                        }
                        if (isHolidays(g.ChildItems[i].EndDate))
                        {
                            // A step whose minimum and maximum are both 1 can't be lengthened, so
                            // it is moved instead. Later children stay where they are.
                            if (isOneDayStep(mmi))
                            {
                                g.ChildItems[i].StartDate += new TimeSpan(1, 0, 0, 0);
                                g.ChildItems[i].EndDate += new TimeSpan(1, 0, 0, 0);

                                exitDoWhile = false;


                                // Skips the lengthen-or-move choice below, which one-day steps
                                // must not reach.
                                continue;
                            }
                            // Lengthens the step when its whole-day span is still below the
                            // maximum or the maximum is -1. For example, with max 9, an 8-day span
                            // grows to 9 days, while a 9-day span makes the step move instead.
                            if (canIncrease(mmi, g.ChildItems[i].EndDate - g.ChildItems[i].StartDate))
                            {
                                g.ChildItems[i].EndDate += new TimeSpan(1, 0, 0, 0);
                                exitDoWhile = false;
                            }
                            else
                            {
                                // At its maximum length the step is moved one day. Only this child
                                // moves here; later children are not touched.
                                g.ChildItems[i].StartDate += new TimeSpan(1, 0, 0, 0);
                                g.ChildItems[i].EndDate += new TimeSpan(1, 0, 0, 0);
                                exitDoWhile = false;
                            }
                            continue;
                        }
                    }
                } while (exitDoWhile == false);
            }
        }

        /// <summary>
        /// проверка попадания расчетных дат на выходные
        /// </summary>
        public static void setDateValue1(DateEdit[] dateEdits, TextEdit sumEdit, EventHandler handler, Query query)
        {
            // Any exception, such as editor text that is not a date, is swallowed by the empty
            // catch below.
            try
            {

                // The first date must not be a holiday. If it is, every editor is cleared and
                // nothing is computed.
                if (isHolidays(DateTime.Parse(dateEdits[0].Text)))
                {
                    MessageBox.Show("Нельзя выбрать эту дату");
                    for (int i = 0; i < dateEdits.Length; i++)
                        dateEdits[i].EditValue = null;
                    return;
                }

                // Detaches the handler so that setting EditValue below doesn't run it again for
                // each editor.
                for (int i = 0; i < dateEdits.Length; i++)
                    dateEdits[i].EditValueChanged -= handler;

                DateTime startDate = DateTime.Parse(dateEdits[0].Text);

                DateTime date = new DateTime();
                int numberDays = 0;
                int sum = 1;
                // If the sum text is not an integer, sum stays 1, which getMinDuration treats as
                // the up-to-3,000,000 case.
                try { sum = int.Parse(sumEdit.Text); }
                catch { }



                // Editor 0 is the user's start date. Editors 1, 2 and 4 are computed here, and
                // editor 3 is skipped. At least five editors are needed; with fewer, indexing
                // throws into the catch.
                for (int i = 1; i < dateEdits.Length; i++)
                {
                    bool exit_step_cycle = false;
                    switch (i)
                    {
                        //У1 Приём заявок (первый этап)
                        case 1:

                            // Editor 1 lies the step's minimum count of working days after editor
                            // 0. For example, with sum 1 the minimum is 7, so it lands on the 7th
                            // working day after the start.
                            MinMaxInterval to = getMinMaxInterval4Step(sum, TypeStep.З_1_ПриёмЗаявок);
                            numberDays = to.min;
                            break;

                        //У1 Рассмотрение заявок (второй этап)
                        case 2:
                            // Counts from editor 1, which the previous pass has just set.
                            startDate = DateTime.Parse(dateEdits[1].Text);
                            to = getMinMaxInterval4Step(sum, TypeStep.З_1_Рассмотрение_заявок_1);
                            numberDays = to.min;
                            break;
                        //Контроль
                        case 3:
                            // Sets exit_step_cycle so this pass changes nothing.
                            exit_step_cycle = true;
                            break;
                        //У2 Рассмотрение заявок 1 день (третий этап)
                        case 4:
                            // Editor 4 is the first working day after editor 2.
                            startDate = DateTime.Parse(dateEdits[2].Text);
                            numberDays = 1;
                            break;
                    }
                    if (!exit_step_cycle)
                    {

                        int j = 0;
                        date = startDate;
                        // Steps one calendar day at a time and counts only days that are not
                        // holidays, so the result is never itself a holiday. Because of the
                        // do-while it always moves at least one day, even when numberDays is 0.
                        do
                        {
                            date = date + new TimeSpan(1, 0, 0, 0);
                            if (!isHolidays(date))
                                j++;
                        } while (j < numberDays);

                        dateEdits[i].EditValue = date;
                    }

                }


                // Editors 1 to 4 are enabled only after a successful fill.
                dateEdits[1].Enabled = true;
                dateEdits[2].Enabled = true;
                dateEdits[3].Enabled = true;
                dateEdits[4].Enabled = true;

                // Reattaches the handler removed above. Each editor ends with the one subscription
                // this method adds back.
                for (int i = 0; i < dateEdits.Length; i++)
                    dateEdits[i].EditValueChanged += handler;

            }
            catch { }
        }

        /// <summary>
        /// проверка попадания расчетных дат на выходные
        /// </summary>
        public static void setDateValue1(DateEdit[] dateEdits, DateEdit currentDateEdit, TextEdit sumEdit, Query query)
        {

            // Recomputes the editors that depend on currentDateEdit. It doesn't touch event
            // handlers, so the caller must detach them first.
            try
            {
                DateTime startDate = DateTime.Parse(dateEdits[0].Text);

                DateTime date = new DateTime();
                int sum = 1;
                try { sum = int.Parse(sumEdit.Text); }
                catch { }


                int i;
                int iPosition = -1;
                // iPosition stays -1 when currentDateEdit is not in the array, and then both
                // blocks below run.
                for (i = 0; i < dateEdits.Length; i++)
                    if (dateEdits[i] == currentDateEdit)
                    {
                        iPosition = i;
                        break;
                    }

                // A change at position 0 or 1 means editor 2 must be recomputed from editor 1.
                if (iPosition < 2)
                {
                    MinMaxInterval to = getMinMaxInterval4Step(sum, TypeStep.З_1_Рассмотрение_заявок_1);
                    startDate = DateTime.Parse(dateEdits[1].Text);
                    to = getMinMaxInterval4Step(sum, TypeStep.З_1_Рассмотрение_заявок_1);
                    int numDays = to.min;

                    int j = 0;
                    date = startDate;
                    do
                    {
                        date = date + new TimeSpan(1, 0, 0, 0);
                        if (!isHolidays(date))
                            j++;
                    } while (j < numDays);

                    // Editor 2 is the minimum number of working days for Рассмотрение_заявок_1
                    // after editor 1.
                    dateEdits[2].EditValue = date;

                }

                //Протокол = 1 день
                if (iPosition < 4)
                {
                    // Any change before position 4 means editor 4 is recomputed as the first
                    // working day after editor 2.
                    startDate = DateTime.Parse(dateEdits[2].Text);
                    int numDays = 1;

                    int j = 0;
                    date = startDate;
                    do
                    {
                        date = date + new TimeSpan(1, 0, 0, 0);
                        if (!isHolidays(date))
                            j++;
                    } while (j < numDays);

                    // Editor 3 is never written by this method.
                    dateEdits[4].EditValue = date;
                }

            }
            catch { }
        }

        /// <summary>
        /// проверка попадания расчетных дат на выходные
        /// </summary>
        public static void validateDateValue1(DateEdit[] dateEdits, DateEdit currentDateEdit, TextEdit sumEdit, EventHandler handler, Query query)
        {



            try
            {

                // A holiday only produces a warning here; the date is still checked and used
                // below.
                if (isHolidays(DateTime.Parse(currentDateEdit.Text)))
                    MessageBox.Show("Нельзя выбрать эту дату");

                int i;
                // Handlers stay detached while dates are corrected, so these writes don't call
                // this method again.
                for (i = 0; i < dateEdits.Length; i++)
                    dateEdits[i].EditValueChanged -= handler;

                int sum = 1;
                int numberDays = 1;
                try { sum = int.Parse(sumEdit.Text); }
                catch { }
                int iPosition = -1;
                MinMaxInterval to = new MinMaxInterval();
                DateTime need_date, max, dt;
                bool can = false;

                // Finds the index of the changed editor.
                for (i = 0; i < dateEdits.Length; i++)
                    if (dateEdits[i] == currentDateEdit)
                    {
                        iPosition = i;
                        break;
                    }

                // If currentDateEdit is not in the array, iPosition stays -1, and indexing with it
                // throws into the empty catch; the handler is then reattached in finally.
                dt = DateTime.Parse(dateEdits[iPosition].Text);

                // Each case sets the allowed interval and how many editors back (numberDays) the
                // reference date is. Positions 0 and 3 are not checked, and can stays false.
                switch (iPosition)
                {
                    case 1:

                        to = getMinMaxInterval4Step(sum, TypeStep.З_1_ПриёмЗаявок);
                        numberDays = 1;
                        can = true;

                        break;
                    case 2:
                        to = getMinMaxInterval4Step(sum, TypeStep.З_1_Рассмотрение_заявок_1);

                        numberDays = 1;
                        can = true;
                        break;
                    case 4:
                        // Position 4 is compared with editor 2, two places back.
                        to = new MinMaxInterval(1, -1);
                        numberDays = 2;
                        can = true;
                        break;

                }

                if (can)
                {
                    // Bounds are in calendar days from the reference editor. The variable max
                    // holds the earliest allowed date, and need_date holds the latest, which is 90
                    // days when to.max is -1. For example, with sum 5,000,000 at position 2 (min
                    // 7, max 9) and editor 1 on the 10th, the allowed dates are the 17th to the
                    // 19th.
                    max = DateTime.Parse(dateEdits[iPosition - numberDays].Text).AddDays(to.min);
                    if (to.max == -1)
                        need_date = DateTime.Parse(dateEdits[iPosition - numberDays].Text).AddDays(90);
                    else
                        need_date = DateTime.Parse(dateEdits[iPosition - numberDays].Text).AddDays(to.max);

                    // A date before the window is set to its earliest date.
                    if (dt < max)
                    {
                        MessageBox.Show("Невозможно выбать эту дату");
                        dateEdits[iPosition].EditValue = max;
                    }
                    else
                        if (dt > need_date)
                        {
                            MessageBox.Show("Невозможно выбрать эту дату");

                            // A date after the window is set to the latest date when there is an
                            // upper limit. With no limit, past the 90-day mark, it goes back to
                            // the earliest date.
                            if (to.max != -1)
                                dateEdits[iPosition].EditValue = need_date;
                            else
                                dateEdits[iPosition].EditValue = max;
                        }
                }


                // Refills the dependent editors from the corrected value.
                setDateValue1(dateEdits, currentDateEdit, sumEdit, query);


                for (i = 0; i < dateEdits.Length; i++)
                    dateEdits[i].EditValueChanged += handler;

            }
            catch { }
            finally
            {
                // Removing and then adding the handler leaves each editor with one subscription
                // from this method, whether the try finished or threw before reattaching.
                for (int k = 0; k < dateEdits.Length; k++)
                {
                    dateEdits[k].EditValueChanged -= handler;
                    dateEdits[k].EditValueChanged += handler;
                }
            }

        }


        /// <summary>
        /// проверка попадания расчетных дат на выходные
        /// </summary>
        public static bool isHolidays(DateTime dt)
        {
            // A date counts as a holiday only if the shared calendar table has a row with the same
            // day, month and year. The time of day is ignored, and weekends count only if they are
            // listed in the table.
            DataRow[] drs = UserControlBase.dtHolidaysCalendar.Select(String.Format("DayOfMonth = {0} and MONTH = {1} and YEAR = {2}", dt.Day, dt.Month, dt.Year));
            if (drs.Length > 0)
                return true;
            return false;
        }

        /// <summary>
        /// увеличить на один день дату подэтапа, попадающего на выходной
        /// </summary>
        /// <param name="gri">группированный подэтап</param>
        /// <param name="StepNumber">номер подэтапа, начиная с которого нужно сдвинуть даты</param>
        private static void IncreaseProjectDate(ref GroupItem gri, int StepNumber)
        {
            // Moves every child from index StepNumber onward by one day. If StepNumber is
            // ChildCount or more, nothing changes.
            for (int i = 0; i < gri.ChildCount; i++)
            {
                if (i >= StepNumber)
                {
                    gri.ChildItems[i].StartDate += new TimeSpan(1, 0, 0, 0);
                    gri.ChildItems[i].EndDate += new TimeSpan(1, 0, 0, 0);
                }
            }
        }

        private static void IncreaseProjectDate(ref GroupItem gri)
        {
            // Starting at index 0 moves every child of the group.
            IncreaseProjectDate(ref gri, 0);
        }

        /// <summary>
        /// получить интервал (макс. и мин) длительности подэтапа
        /// </summary>
        public static MinMaxInterval getMinMaxInterval4Step(GroupItem gri, int StepNumber)
        {
            MinMaxInterval interval = new MinMaxInterval();

            // The group's Sum is read through ToString and int.Parse, so a value whose text is not
            // an integer throws FormatException.
            interval.min = getMinDuration((TypeStep)gri.ChildItems[StepNumber].GetProperty("TypeStep"), int.Parse(gri.GetProperty("Sum").ToString()));
            interval.max = getMaxDuration((TypeStep)gri.ChildItems[StepNumber].GetProperty("TypeStep"), int.Parse(gri.GetProperty("Sum").ToString()));

            return interval;
        }

        public static MinMaxInterval getMinMaxInterval4Step(int sum, TypeStep step)
        {
            // Same limits as the overload above, taken from a given sum and step instead of a
            // Gantt item.
            MinMaxInterval interval = new MinMaxInterval();
            interval.min = getMinDuration(step, sum);
            interval.max = getMaxDuration(step, sum);

            return interval;
        }

        /// <summary>
        /// Получить число, равное максимально возможной длительности подэтапа
        /// </summary>
        private static int getMaxDuration(TypeStep ts, double sum)
        {
            // The upper table applies above 3,000,000. Exactly 3,000,000 falls into the lower
            // table. A result of -1 means there is no upper limit.
            if (sum > 3000000)
            {
                switch (ts)
                {
                    //Объявление о закупке
                    case TypeStep.З_1_ПриёмЗаявок:
                        return -1;
                    //Рассмотрение заявок (первый день)
                    case TypeStep.З_1_Рассмотрение_заявок_1:
                        return 9;
                    //Рассмотрение заявок (второй день)
                    case TypeStep.З_1_Рассмотрение_заявок_2:
                        return 8;
                    //Определение победителя (первый день)
                    case TypeStep.З_1_Протокол1:
                        return 1;
                    //Определение победителя (второй день)
                    case TypeStep.З_1_Протокол2:
                        return 1;
                    //Определение победителя (третий день)
                    case TypeStep.З_1_Протокол3:
                        return 1;
                    //Определение победителя (четвертый день)
                    case TypeStep.З_1_Проект1:
                        return 1;

                    //Определение победителя (пятый день)
                    case TypeStep.З_1_Проект2:
                        return 1;
                    //Определение победителя (шестой день)
                    case TypeStep.З_1_Проект3:
                        return 1;

                    case TypeStep.З_1_Отмена:
                        return -1;
                }
            }
            // This table differs from the one above only for Рассмотрение_заявок_2, which has 6
            // here and 8 there.
            if (sum <= 3000000 && sum > 0)
            {
                switch (ts)
                {
                    //Объявление о закупке
                    case TypeStep.З_1_ПриёмЗаявок:
                        return -1;
                    //Рассмотрение заявок (первый день)
                    case TypeStep.З_1_Рассмотрение_заявок_1:
                        return 9;
                    //Рассмотрение заявок (второй день)
                    case TypeStep.З_1_Рассмотрение_заявок_2:
                        return 6;
                    //Определение победителя (первый день)
                    case TypeStep.З_1_Протокол1:
                        return 1;
                    //Определение победителя (второй день)
                    case TypeStep.З_1_Протокол2:
                        return 1;
                    //Определение победителя (третий день)
                    case TypeStep.З_1_Протокол3:
                        return 1;
                    //Определение победителя (четвертый день)
                    case TypeStep.З_1_Проект1:
                        return 1;

                    //Определение победителя (пятый день)
                    case TypeStep.З_1_Проект2:
                        return 1;
                    //Определение победителя (шестой день)
                    case TypeStep.З_1_Проект3:
                        return 1;

                    case TypeStep.З_1_Отмена:
                        return -1;

                }
            }
            // A sum of zero or less, or a step not listed, gives 0. In funcCheckProjectDates this
            // means the step is moved rather than lengthened.
            return 0;
        }

        /// <summary>
        /// Получить число, равное минимально возможной длительности подэтапа
        /// </summary>
        private static int getMinDuration(TypeStep ts, double sum)
        {
            // Minimums use the same sum threshold as getMaxDuration. Above it, ПриёмЗаявок,
            // Рассмотрение_заявок_2 and Отмена need more days (20, 6 and 10 instead of 7, 4 and
            // 5).
            if (sum > 3000000)
            {
                switch (ts)
                {
                    //Объявление о закупке
                    case TypeStep.З_1_ПриёмЗаявок:
                        return 20;
                    //Рассмотрение заявок (первый день)
                    case TypeStep.З_1_Рассмотрение_заявок_1:
                        return 7;
                    //Рассмотрение заявок (второй день)
                    case TypeStep.З_1_Рассмотрение_заявок_2:
                        return 6;
                    //Определение победителя (первый день)
                    case TypeStep.З_1_Протокол1:
                        return 1;
                    //Определение победителя (второй день)
                    case TypeStep.З_1_Протокол2:
                        return 1;
                    //Определение победителя (третий день)
                    case TypeStep.З_1_Протокол3:
                        return 1;
                    //Определение победителя (четвертый день)
                    case TypeStep.З_1_Проект1:
                        return 1;

                    //Определение победителя (пятый день)
                    case TypeStep.З_1_Проект2:
                        return 1;
                    //Определение победителя (шестой день)
                    case TypeStep.З_1_Проект3:
                        return 1;

                    case TypeStep.З_1_Отмена:
                        return 10;
                }
            }
            if (sum <= 3000000 && sum > 0)
            {
                switch (ts)
                {
                    //Объявление о закупке
                    case TypeStep.З_1_ПриёмЗаявок:
                        return 7;
                    //Рассмотрение заявок (первый день)
                    case TypeStep.З_1_Рассмотрение_заявок_1:
                        return 7;
                    //Рассмотрение заявок (второй день)
                    case TypeStep.З_1_Рассмотрение_заявок_2:
                        return 4;
                    //Определение победителя (первый день)
                    case TypeStep.З_1_Протокол1:
                        return 1;
                    //Определение победителя (второй день)
                    case TypeStep.З_1_Протокол2:
                        return 1;
                    //Определение победителя (третий день)
                    case TypeStep.З_1_Протокол3:
                        return 1;
                    //Определение победителя (четвертый день)
                    case TypeStep.З_1_Проект1:
                        return 1;

                    //Определение победителя (пятый день)
                    case TypeStep.З_1_Проект2:
                        return 1;
                    //Определение победителя (шестой день)
                    case TypeStep.З_1_Проект3:
                        return 1;

                    case TypeStep.З_1_Отмена:
                        return 5;

                }
            }
            // A sum of zero or less, or a step not listed, gives a minimum of 0.
            return 0;
        }

        /// <summary>
        /// проверка на однодневность подэтапа
        /// </summary>
        private static bool isOneDayStep(MinMaxInterval interval)
        {
            // For any positive sum, this is true for Протокол1 to Протокол3 and Проект1 to
            // Проект3, whose minimum and maximum are both 1.
            if (interval.min == 1 && interval.max == 1)
                return true;
            return false;
        }

        /// <summary>
        /// возможно ли увеличить длительность подэтапа
        /// </summary>
        private static bool canIncrease(MinMaxInterval interval, TimeSpan ts)
        {
            // ts.Days counts whole days only, so a 5-day-and-some-hours span counts as 5. A
            // maximum of -1 always allows lengthening.
            if (ts.Days < interval.max || interval.max == -1)
                return true;
            return false;
        }
    }
}
