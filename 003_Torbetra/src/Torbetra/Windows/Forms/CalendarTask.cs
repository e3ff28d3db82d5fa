using System;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Задача или заметка календаря Calendar.
    /// </summary>
    public class CalendarTask
    {
        public enum CalendarTaskType
        {
            Task,
            Note,
            ContractView
        }

        public CalendarTaskType Type = CalendarTaskType.Task;
        public string Title;
        public string Summary;
        public string Customer;
        /// <summary>
        /// Значение ссылки (например, ключ договора), по которому задача открывает связанный объект.
        /// </summary>
        public string LinkValue;
        public bool Executed;
        public bool Important;

        public DateTime start;
        public DateTime end;

        public DateTime DateStart
        {
            get { return start; }
            set { start = value; }
        }

        public DateTime DateEnd
        {
            get { return end; }
            set { end = value; }
        }

        /// <summary>
        /// Начало в виде текста для списка задач, например "05.03.2024 10:00".
        /// </summary>
        public string Start
        {
            get { return start.ToString("dd.MM.yyyy HH:mm"); }
        }

        public string End
        {
            get { return end.ToString("dd.MM.yyyy HH:mm"); }
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Title) ? (Summary ?? "") : Title;
        }
    }
}
