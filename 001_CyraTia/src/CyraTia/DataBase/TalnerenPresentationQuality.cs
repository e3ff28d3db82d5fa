using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Качество доклада на семинаре.
    /// </summary>
    [Serializable]
    public class TalnerenPresentationQuality : BaseObject
    {
        #region Attributes

        /// <summary>
        /// These are fixed ID values of quality rows, and comparisons against ID rely on them.
        /// </summary>
        public const int iОтлично = 1;
        public const int iУдовлетворительно = 2;
        public const int iПлохо = 3;
        public const string aID = "ID";
        public const string aName = "Name";

        #endregion // Attributes

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public TalnerenPresentationQuality() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TalnerenPresentationQuality(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "TalnerenPresentationQuality"; }
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            get { return typeof(TalnerenPresentationQuality); }
        }

        /// <summary>
        /// Имя таблицы в базе данных.
        /// </summary>
        public static string EntryName
        {
            get { return "TalnerenPresentationQuality"; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get
            {
                // -1 for a missing ID never matches any of the codes 1–3.
                if (this[aID] == null) return -1;
                return (int)Fields[aID];
            }
        }
        /// <summary>
        /// Название.
        /// </summary>
        public string Name
        {
            // There is no loaded check here. The cast takes whatever the indexer returns for the
            // field.
            get { return (string)this[aName]; }
            set { this[aName] = value; }
        }
    }
}
