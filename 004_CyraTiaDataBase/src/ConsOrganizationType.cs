/*
 * Holds one organization type record, an integer ID and a name, on top of BaseObject's field
 * storage. The two string constants are the field keys. The static constructor registers them as
 * the type's attribute collection. Each property casts the value stored under its key when read,
 * and stores through the indexer when written.
 */
namespace CyraTia.DataBase
{
    using System;

    /// <summary>
    /// Тип организации
    /// </summary>
    [Serializable]
    public class ConsOrganizationType : BaseObject
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public ConsOrganizationType()
        {
        }
        /// <summary>
        /// Deserialization constructor; it passes the stream data to the base and adds nothing.
        /// </summary>
        public ConsOrganizationType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Описания полей базы данных
		
        /// <summary>
        /// Идентификатор
        /// </summary>
        public const string aID = "ID";

		/// <summary>
        /// Название 
        /// </summary>
        public const string aName = "Name";
        #endregion

        /// <summary>
        /// Коллекция аттрибутов
        /// </summary>
        public static AttributesCollection _AllAttributes;

#pragma warning disable 0414
        static ConsOrganizationType()
        {
            _AllAttributes = AttributesCollection.Create(new string[]
            {
				aID,
				aName,
            });
        }
#pragma warning restore 0414

        /// <summary>
        /// Имя сущности в системе
        /// </summary>
        public static string EntryName { get { return "ConsOrganizationType"; } }

        /// <summary>
        /// Тип сущности в системе
        /// </summary>
        public static string ObjectType { get { return "ConsOrganizationType"; } }

		/// <summary>
        /// Идентификатор
        /// </summary>
        public int ID
        {
            // Unboxing cast: throws if the stored value is null or not an int.
            get { return (int)this.Fields[aID]; }
            set { this[aID] = value; }
        }

		/// <summary>
        /// Название 
        /// </summary>
        public string Name
        {
            // A null stored name comes back as null.
            get { return (string)this.Fields[aName]; }
            set { this[aName] = value; }
        }
    }
}
