namespace CyraTia.DataBase
{
    using System;

    /// <summary>
    /// Группа шаблонов
    /// </summary>
    [Serializable]
    public class ConsTemplateGroup : BaseObject
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public ConsTemplateGroup()
        {
        }
        /// <summary>
        /// Deserialization constructor. It adds no state beyond what BaseObject restores.
        /// </summary>
        public ConsTemplateGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
        static ConsTemplateGroup()
        {
            // The two names match the two constants. A new field needs a constant, an entry here
            // and a property.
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
        public static string EntryName { get { return "ConsTemplateGroup"; } }

        /// <summary>
        /// Тип сущности в системе
        /// </summary>
        public static string ObjectType { get { return "ConsTemplateGroup"; } }

		/// <summary>
        /// Идентификатор
        /// </summary>
        public int ID
        {
            // The ID is an int here, unlike the string IDs of the organization and lot records. A
            // null stored ID throws on unbox.
            get { return (int)this.Fields[aID]; }
            set { this[aID] = value; }
        }

		/// <summary>
        /// Название 
        /// </summary>
        public string Name
        {
            get { return (string)this.Fields[aName]; }
            set { this[aName] = value; }
        }
    }
}
