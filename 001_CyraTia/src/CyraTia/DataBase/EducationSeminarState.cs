using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Состояние семинара.
    /// </summary>
    [Serializable]
    public class EducationSeminarState : BaseObject
    {
        #region Attributes

        /// <summary>
        /// These are fixed ID values of seminar state rows, and comparisons against ID rely on
        /// them.
        /// </summary>
        public const int iПланируется = 1;
        public const int iСостоялся = 2;
        public const int iОтменен = 3;
        public const string aID = "ID";
        public const string aName = "Name";

        #endregion // Attributes

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public EducationSeminarState() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public EducationSeminarState(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "EducationSeminarState"; }
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            get { return typeof(EducationSeminarState); }
        }

        /// <summary>
        /// Имя таблицы в базе данных.
        /// </summary>
        public static string EntryName
        {
            get { return "EducationSeminarState"; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get
            {
                // Here a missing ID gives 0, not -1. It is still outside 1–3, so it never matches
                // a state code.
                if (this[aID] == null) return 0;
                return (int)Fields[aID];
            }
        }
        /// <summary>
        /// Название.
        /// </summary>
        public string Name
        {
            get
            {
                // Returns null when the name is missing or null.
                if (GetField(aName) == null) return null;
                return (string)this[aName];
            }
            set { this[aName] = value; }
        }
    }
}
