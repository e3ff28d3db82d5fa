/*
 * Record type for a named period with an int ID and begin and end DateTime values, each read from
 * Fields by key constant and written through the inherited indexer.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsTemplatePeriod : BaseObject
    {
        public ConsTemplatePeriod()
        {
        }

        public ConsTemplatePeriod(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aPeriodName = "PeriodName";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aDateBegin, aDateEnd, aPeriodName);

        public static string EntryName { get { return "ConsTemplatePeriod"; } }
        public static string ObjectType { get { return "ConsTemplatePeriod"; } }

		public int ID
        {
            get { return (int)Fields[aID]; }
            set { this[aID] = value; }
        }

        public string PeriodName
        { 
            get { return (string)Fields[aPeriodName]; } 
            set { this[aPeriodName] = value; } 
        }

        /// <summary>
        /// DateBegin and DateEnd are separate stored values, and this class enforces no order
        /// between them; a null value throws NullReferenceException on unboxing to DateTime.
        /// </summary>
        public DateTime DateBegin
        {
            get { return (DateTime)Fields[aDateBegin]; }
            set { this[aDateBegin] = value; }
        }

        public DateTime DateEnd
        {
            get { return (DateTime)Fields[aDateEnd]; }
            set { this[aDateEnd] = value; }
        }
	}
}
