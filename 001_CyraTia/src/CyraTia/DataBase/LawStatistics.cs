/*
 * Maps a statistics row that holds a count for a statistics type at a point in time onto
 * BaseObject fields. Its typed properties return -1, 0 or EmptyDateTime when a value is absent.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Статистика входов.
    /// </summary>
    [Serializable]
    public class LawStatistics : BaseObject
    {
        #region Attributes

        public const string aID = "ID";
        public const string aLawStatisticsType = "LawStatisticsType";
        public const string aDateTime = "DateTime";
        public const string aCount = "Count";

        #endregion // Attributes

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public LawStatistics() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LawStatistics(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "LawStatistics"; }
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            get { return typeof(LawStatistics); }
        }

        /// <summary>
        /// Имя таблицы в базе данных.
        /// </summary>
        public static string EntryName
        {
            get { return "LawStatistics"; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get
            {
                // An unsaved row reads as -1.
                if (this[aID] == null) return -1;
                return (int)Fields[aID];
            }
        }
        /// <summary>
        /// Тип статистики.
        /// </summary>
        public int LawStatisticsTypeID
        {
            get
            {
                // This property is read-only; the type is changed through the LawStatisticsType
                // property, which writes the same attribute.
                if (this[aLawStatisticsType] == null) return 0;
                return (int)Fields[aLawStatisticsType];
            }
        }
        /// <summary>
        /// Тип статистики.
        /// </summary>
        public LawStatisticsType LawStatisticsType
        {
            // Resolved through GetLinkField; the result is null if the linked value is not a
            // LawStatisticsType.
            get { return GetLinkField(aLawStatisticsType) as LawStatisticsType; }
            set { this[aLawStatisticsType] = value; }
        }
        /// <summary>
        /// Дата.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                // Checks the Fields collection directly rather than GetField or the indexer; a
                // null value gives EmptyDateTime.
                if (Fields[aDateTime] == null) return BaseObject.EmptyDateTime;
                return (DateTime)this[aDateTime];
            }
            set { this[aDateTime] = value; }
        }
        /// <summary>
        /// Количество.
        /// </summary>
        public int Count
        {
            get
            {
                // A null count reads as 0; stored values must be boxed ints for the cast to
                // succeed.
                if (Fields[aCount] == null) return 0;
                return (int)this[aCount];
            }
            set { this[aCount] = value; }
        }
    }
}
