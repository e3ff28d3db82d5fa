namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Что выделяет ModernCalendar вокруг выбранной даты: день, неделю или месяц.
    /// </summary>
    public enum MonthCalendarStyle
    {
        Day,
        Week,
        Month
    }
}
