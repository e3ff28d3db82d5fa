namespace CyraTia.DataBase
{
    using System;

    /// <summary>
    /// Вложения
    /// </summary>
    [Serializable]
    public class ConsAttachmentPurchaseSupplier : BaseObject
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public ConsAttachmentPurchaseSupplier()
        {
        }
        /// <summary>
        /// Deserialization constructor. All restored state comes through the BaseObject
        /// constructor.
        /// </summary>
        public ConsAttachmentPurchaseSupplier(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
        /// Имя файла 
        /// </summary>
        public const string aFileName = "FileName";

		/// <summary>
        /// Заявка
        /// </summary>
        public const string aPurchaseID = "PurchaseID";

		/// <summary>
        /// Фаил 
        /// </summary>
        public const string aData = "Data";

		/// <summary>
        /// Дата создания 
        /// </summary>
        public const string aCreateDate = "CreateDate";

		/// <summary>
        /// Номенклатура документов
        /// </summary>
        public const string aDocTypeID = "DocTypeID";
        #endregion

        /// <summary>
        /// Коллекция аттрибутов
        /// </summary>
        public static AttributesCollection _AllAttributes;

#pragma warning disable 0414
        static ConsAttachmentPurchaseSupplier()
        {
            // Names appear in a different order from the constants above. Each of the six
            // constants is listed exactly once.
            _AllAttributes = AttributesCollection.Create(new string[]
            {
				aID,
				aFileName,
				aCreateDate,
				aData,
				aDocTypeID,
				aPurchaseID,
            });
        }
#pragma warning restore 0414

        /// <summary>
        /// Имя сущности в системе
        /// </summary>
        public static string EntryName { get { return "ConsAttachmentPurchaseSupplier"; } }

        /// <summary>
        /// Тип сущности в системе
        /// </summary>
        public static string ObjectType { get { return "ConsAttachmentPurchaseSupplier"; } }

		/// <summary>
        /// Идентификатор
        /// </summary>
        public string ID
        {
            get { return (string)this.Fields[aID]; }
            set { this[aID] = value; }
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
        /// Заявка
        /// </summary>
        public string PurchaseID
        {
            // The request ID is held as a string, while DocTypeID is an int.
            get { return (string)this.Fields[aPurchaseID]; }
            set { this[aPurchaseID] = value; }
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

		/// <summary>
        /// Дата создания 
        /// </summary>
        public DateTime CreateDate
        {
            // Unboxes to DateTime, so a null stored value throws.
            get { return (DateTime)this.Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

		/// <summary>
        /// Номенклатура документов
        /// </summary>
        public int DocTypeID
        {
            // Must be stored as a boxed int. Null or another numeric type throws.
            get { return (int)this.Fields[aDocTypeID]; }
            set { this[aDocTypeID] = value; }
        }

    }
}
