/*
 * Describes a document attached to a sale lot, kept as a BaseObject entity. The constant names key
 * the base field store, and each property reads and writes that store through the indexer under
 * its constant. The Lot property goes through GetLinkField to read the linked object, while the
 * scalar getters cast the stored value directly.
 */
using System;

namespace CyraTia.DataBase
{
	[Serializable]
	public class SaleLotDoc : BaseObject
	{

        #region Поля

        /// <summary>
        /// These strings are the keys the indexer uses, so each must match the stored field name.
        /// </summary>
        public const string aID = "ID";
        public const string aLot = "Lot";
        public const string aLotDocName = "LotDocName";
        public const string aLotDocLink = "LotDocLink";
        public const string aLotDocDataPost = "LotDocDataPost";

        #endregion

        #region конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
        public SaleLotDoc() { }

        /// <summary>
        /// Для сериализации
        /// </summary>
        public SaleLotDoc(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Общие свойства

        /// <summary>
        /// Имя сущности
        /// </summary>
        public static string EntryName
        {
            get { return "SaleLotDoc"; }
        }
        /// <summary>
        /// Тип объекта
        /// </summary>
        public static string ObjectType
        {
            get { return "SaleLotDoc"; }
        }
        #endregion

        #region аттрибуты

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public int ID
        {
            // This is an unboxing cast, so if the stored value is null it throws instead of
            // returning a default.
            get { return (int)this[aID]; }
            set { this[aID] = value; }
        }

        /// <summary>
        /// Лот продажи
        /// </summary>
        public SaleLot Lot
        {
            // The `as` cast gives null when the link is missing or is not a SaleLot. The setter
            // stores the object itself under the key.
            get { return GetLinkField(aLot) as SaleLot; }
            set { this[aLot] = value; }
        }

        /// <summary>
        /// Имя документа
        /// </summary>
        public string LotDocName
        {
            // A string cast lets null pass through, so an unset name reads as null.
            get { return (string)this[aLotDocName]; }
            set { this[aLotDocName] = value; }
        }


        /// <summary>
        /// Ссылка на документ
        /// </summary>
        public string LotDocLink
        {
            get { return (string)this[aLotDocLink]; }
            set { this[aLotDocLink] = value; }
        }

        /// <summary>
        /// Дата и время загрузки
        /// </summary>
        public DateTime LotDocDataPost
        {
            // Like ID, the DateTime unboxing throws if the field holds null.
            get { return (DateTime)this[aLotDocDataPost]; }
            set { this[aLotDocDataPost] = value; }
        }
        #endregion

    }
}
