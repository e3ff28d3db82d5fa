/*
 * Orders ListView items by the CalendarTask stored in each item's Tag. A column name chooses one
 * comparison and a SortOrder chooses its direction. The constructor binds the chosen method to
 * CompFunc, and Compare, the IComparer entry point, calls it and negates the result for descending
 * order.
 */
using System.Collections;
using System.Windows.Forms;
using System;

namespace Torbetra.Windows.Forms
{
    class ListViewItemComparator : IComparer
    {
        #region Comparer
        private delegate int CompareFunc(Object x, Object y);
        private CompareFunc CompFunc;
        #endregion

        #region Properties
        private SortOrder SortOrder;
        #endregion
        // Constructor
        public ListViewItemComparator(string ColumnName, SortOrder SortOrder)
        {
            // SortOrder.None is rejected, as is any column name other than the four handled below.
            // Both cases throw ArgumentNullException.
            if (SortOrder == SortOrder.None)
                throw new ArgumentNullException("SortOrder");
            else
                this.SortOrder = SortOrder;

            switch (ColumnName)
            {
                case "Subject":
                    CompFunc = new CompareFunc(this.CompareByTitle);
                    break;
                case "DateBegin":
                    CompFunc = new CompareFunc(this.CompareByDateStart);
                    break;
                case "DateEnd":
                    CompFunc = new CompareFunc(this.CompareByDateEnd);
                    break;
                case "Executed":
                    CompFunc = new CompareFunc(this.CompareByExecuted);
                    break;
                default:
                    throw new ArgumentNullException("ColumnName");
            }
        }

        /// <summary>
        /// Uses Title, or Summary when Title is null or empty, or an empty string when both are
        /// missing, so CompareByTitle never calls CompareTo on null.
        /// </summary>
        private string GetTitle(CalendarTask ct)
        {
            string title = "";
            if (string.IsNullOrEmpty(ct.Title))
            {
                if (ct.Summary != null)
                    title = ct.Summary;       
            }
            else
                title = ct.Title;
            return title;
        }
        
        // Сравниваем по имени
        public int CompareByTitle(Object x, Object y)
        {
            // Each comparison casts both arguments to ListViewItem and their Tag to CalendarTask,
            // so any other object throws InvalidCastException.
            CalendarTask ct1 = (CalendarTask)((ListViewItem)x).Tag;
            CalendarTask ct2 = (CalendarTask)((ListViewItem)y).Tag;
            string Sx = GetTitle(ct1);
            string Sy = GetTitle(ct2);
            // String.CompareTo compares using the current culture.
            return Sx.CompareTo(Sy);
        }
        // Сравниваем по дате начала
        public int CompareByDateStart(Object x, Object y)
        {
            CalendarTask ct1 = (CalendarTask)((ListViewItem)x).Tag;
            CalendarTask ct2 = (CalendarTask)((ListViewItem)y).Tag;
            if (ct1.DateStart > ct2.DateStart) return 1;
            if (ct1.DateStart < ct2.DateStart) return -1;
            return 0;
        }

        // Сравниваем по дате окончания
        public int CompareByDateEnd(Object x, Object y)
        {
            CalendarTask ct1 = (CalendarTask)((ListViewItem)x).Tag;
            CalendarTask ct2 = (CalendarTask)((ListViewItem)y).Tag;
            if (ct1.DateEnd > ct2.DateEnd) return 1;
            if (ct1.DateEnd < ct2.DateEnd) return -1;
            return 0;
        }
        // Сравниваем по статусу
        public int CompareByExecuted(Object x, Object y)
        {
            CalendarTask ct1 = (CalendarTask)((ListViewItem)x).Tag;
            CalendarTask ct2 = (CalendarTask)((ListViewItem)y).Tag;
            // In ascending order unfinished tasks sort before finished ones, because false against
            // true gives -1.
            if (ct1.Executed != ct2.Executed)
            {
                if (ct1.Executed == true) return 1;
                else return -1;
            }
            return 0;
        }

        #region IComparer Members
        // Сравниваем
        public int Compare(Object x, Object y)
        {
            // Negation reverses the order, so a date comparison returning 1 gives -1 when
            // descending.
            if (SortOrder == SortOrder.Descending)
                return -CompFunc(x, y);
            else
                return CompFunc(x, y);
        }       
        #endregion
    }
}
