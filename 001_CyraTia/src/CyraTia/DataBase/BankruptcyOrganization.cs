using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    [Serializable]
    public class BankruptcyOrganization : BaseObject
    {
        #region Имена атрибутов объектов

        /// <summary>
        /// Идентификатор должника (покупателя)
        /// </summary>
        public const string aID = "ID";
        /// <summary>
        /// Наименование должника (покупателя)
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// ИНН должника (покупателя)
        /// </summary>
        public const string aINN = "INN";
        /// <summary>
        /// КПП должника (покупателя)
        /// </summary>
        public const string aKPP = "KPP";
        /// <summary>
        /// ОГРН должника (покупателя)
        /// </summary>
        public const string aORGN = "ORGN";
        /// <summary>
        /// Адрес должника (покупателя)
        /// </summary>
        public const string aAddress = "Address";
        /// <summary>
        /// e-Mail должника (покупателя)
        /// </summary>
        public const string aeMail = "eMail";
        /// <summary>
        /// Управляющий организации
        /// </summary>
        public const string aManager = "Manager";
        #endregion

        /// <summary>
        /// Only the identifier has a typed property. The other attribute names are read and written
        /// by name through the base object's fields.
        /// </summary>
        public BankruptcyOrganization()
            : base()
        {
        }

        public BankruptcyOrganization(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Необходимые реализации

        /// <summary>
        /// ObjectType and EntryName return the same text, so the two names must be kept equal when
        /// either is changed.
        /// </summary>
        public override string ObjectType
        {
            get { return "BankruptcyOrganization"; }
        }

        #endregion

        #region Создание и выборка

        public static string EntryName
        {
            get { return "BankruptcyOrganization"; }
        }

        #endregion

        #region Атрибуты

        /// <summary>
        /// Идентификатор должника (покупателя)
        /// </summary>
        public int ID
        {
            get
            {
                // Unlike the other objects, this checks through the indexer rather than GetField.
                // An unset value still gives -1, meaning the organization has no stored
                // identifier.
                if (this[aID] == null)
                    return -1;
                return (int)(Fields[aID]);
            }
        }
        #endregion
    }
}
