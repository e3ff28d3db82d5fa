namespace CyraTia.DataBase
{
    using System;

    /// <summary>
    /// Вложения и документы
    /// </summary>
    [Serializable]
    public class ConsUOInfoAndDocs : BaseObject
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public ConsUOInfoAndDocs()
        {
        }
        /// <summary>
        /// Deserialization constructor. All restored state comes through the BaseObject
        /// constructor.
        /// </summary>
        public ConsUOInfoAndDocs(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
        /// OKDP 
        /// </summary>
        public const string aOKDP = "OKDP";

		/// <summary>
        /// Название 
        /// </summary>
        public const string aName = "Name";

		/// <summary>
        /// Описание 
        /// </summary>
        public const string aDescription = "Description";

		/// <summary>
        /// Это документ? 
        /// </summary>
        public const string aIsDoc = "IsDoc";

		/// <summary>
        /// Группа 
        /// </summary>
        public const string aGroupID = "GroupID";

		/// <summary>
        /// Пометка 
        /// </summary>
        public const string aRequired = "Required";

		/// <summary>
        /// Формат 
        /// </summary>
        public const string aFormat = "Format";

		/// <summary>
        /// Имя файла 
        /// </summary>
        public const string aFileName = "FileName";

		/// <summary>
        /// Фаил 
        /// </summary>
        public const string aData = "Data";
        #endregion

        /// <summary>
        /// Коллекция аттрибутов
        /// </summary>
        public static AttributesCollection _AllAttributes;

#pragma warning disable 0414
        static ConsUOInfoAndDocs()
        {
            // All ten constants are listed, in declaration order.
            _AllAttributes = AttributesCollection.Create(new string[]
            {
				aID,
				aOKDP,
				aName,
				aDescription,
				aIsDoc,
				aGroupID,
				aRequired,
				aFormat,
				aFileName,
				aData,
            });
        }
#pragma warning restore 0414

        /// <summary>
        /// Имя сущности в системе
        /// </summary>
        public static string EntryName { get { return "ConsOUInfoAndDocs"; } }

        /// <summary>
        /// Тип сущности в системе
        /// </summary>
        public static string ObjectType { get { return "ConsOUInfoAndDocs"; } }

		/// <summary>
        /// Идентификатор
        /// </summary>
        public string ID
        {
            // The ID is a string here, while GroupID is an int.
            get { return (string)this.Fields[aID]; }
            set { this[aID] = value; }
        }

		/// <summary>
        /// OKDP 
        /// </summary>
        public int OKDP
        {
            // Stored as an int, which keeps no leading zeros, so a code such as "01" reads back as
            // 1.
            get { return (int)this.Fields[aOKDP]; }
            set { this[aOKDP] = value; }
        }

		/// <summary>
        /// Название 
        /// </summary>
        public string Name
        {
            get { return (string)this.Fields[aName]; }
            set { this[aName] = value; }
        }

		/// <summary>
        /// Описание 
        /// </summary>
        public string Description
        {
            get { return (string)this.Fields[aDescription]; }
            set { this[aDescription] = value; }
        }

		/// <summary>
        /// Это документ? 
        /// </summary>
        public bool IsDoc
        {
            // Unboxes to bool. A null stored value throws instead of reading as false.
            get { return (bool)this.Fields[aIsDoc]; }
            set { this[aIsDoc] = value; }
        }

		/// <summary>
        /// Группа 
        /// </summary>
        public int GroupID
        {
            // Must be a boxed int. Null or a boxed long throws.
            get { return (int)this.Fields[aGroupID]; }
            set { this[aGroupID] = value; }
        }

		/// <summary>
        /// Пометка 
        /// </summary>
        public int Required
        {
            // This is an int, not a bool. Storing a boxed bool here makes the getter throw
            // InvalidCastException.
            get { return (int)this.Fields[aRequired]; }
            set { this[aRequired] = value; }
        }

		/// <summary>
        /// Формат 
        /// </summary>
        public string Format
        {
            get { return (string)this.Fields[aFormat]; }
            set { this[aFormat] = value; }
        }

		/// <summary>
        /// Имя файла 
        /// </summary>
        public string FileName
        {
            get { return (string)this.Fields[aFileName]; }
            set { this[aFileName] = value; }
        }

		/// <summary>
        /// Фаил 
        /// </summary>
        public byte[] Data
        {
            // The cast returns null for a null stored value and throws InvalidCastException for
            // anything that is not a byte array.
            get { return (byte[])this.Fields[aData]; }
            set { this[aData] = value; }
        }

    }
}
