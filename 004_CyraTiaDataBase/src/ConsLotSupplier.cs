namespace CyraTia.DataBase
{
    using System;

    /// <summary>
    /// Лоты ОУ
    /// </summary>
    [Serializable]
    public class ConsLotSupplier : BaseObject
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public ConsLotSupplier()
        {
        }
        /// <summary>
        /// Deserialization constructor. All restored state comes through the BaseObject
        /// constructor.
        /// </summary>
        public ConsLotSupplier(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
        /// Заявка ОЗ
        /// </summary>
        public const string aPurchaseID = "PurchaseID";

		/// <summary>
        /// Заказчик
        /// </summary>
        public const string aCustomerID = "CustomerID";

		/// <summary>
        /// Наименование
        /// </summary>
        public const string aSubject = "Subject";

		/// <summary>
        /// ОКПД
        /// </summary>
        public const string aOKPD = "OKPD";

		/// <summary>
        /// Номер лота
        /// </summary>
        public const string aLotNumber = "LotNumber";

		/// <summary>
        /// Начальная цена
        /// </summary>
        public const string aStartPrice = "StartPrice";

		/// <summary>
        /// Конечная цена
        /// </summary>
        public const string aEndPrice = "EndPrice";

		/// <summary>
        /// Место поставки
        /// </summary>
        public const string aSupplyPlace = "SupplyPlace";

		/// <summary>
        /// Срок поставки
        /// </summary>
        public const string aSupplyPeriod = "SupplyPeriod";

		/// <summary>
        /// Организатор
        /// </summary>
        public const string aOrganizerID = "OrganizerID";

		/// <summary>
        /// Дата создания 
        /// </summary>
        public const string aCreateDate = "CreateDate";

		/// <summary>
        /// Дата последнего изменения 
        /// </summary>
        public const string aChangeDate = "ChangeDate";
        #endregion

        /// <summary>
        /// Коллекция аттрибутов
        /// </summary>
        public static AttributesCollection _AllAttributes;

#pragma warning disable 0414
        static ConsLotSupplier()
        {
            // After aID, the names follow ordinal alphabetical order, not declaration order. All
            // thirteen constants are present.
            _AllAttributes = AttributesCollection.Create(new string[]
            {
				aID,
				aChangeDate,
				aCreateDate,
				aCustomerID,
				aEndPrice,
				aLotNumber,
				aOKPD,
				aOrganizerID,
				aPurchaseID,
				aStartPrice,
				aSubject,
				aSupplyPeriod,
				aSupplyPlace,
            });
        }
#pragma warning restore 0414

        /// <summary>
        /// Имя сущности в системе
        /// </summary>
        public static string EntryName { get { return "ConsLotSupplier"; } }

        /// <summary>
        /// Тип сущности в системе
        /// </summary>
        public static string ObjectType { get { return "ConsLotSupplier"; } }

		/// <summary>
        /// Идентификатор
        /// </summary>
        public string ID
        {
            get { return (string)this.Fields[aID]; }
            set { this[aID] = value; }
        }

		/// <summary>
        /// Заявка ОЗ
        /// </summary>
        public string PurchaseID
        {
            get { return (string)this.Fields[aPurchaseID]; }
            set { this[aPurchaseID] = value; }
        }

		/// <summary>
        /// Заказчик
        /// </summary>
        public string CustomerID
        {
            get { return (string)this.Fields[aCustomerID]; }
            set { this[aCustomerID] = value; }
        }

		/// <summary>
        /// Наименование
        /// </summary>
        public string Subject
        {
            get { return (string)this.Fields[aSubject]; }
            set { this[aSubject] = value; }
        }

		/// <summary>
        /// ОКПД
        /// </summary>
        public string OKPD
        {
            get { return (string)this.Fields[aOKPD]; }
            set { this[aOKPD] = value; }
        }

		/// <summary>
        /// Номер лота
        /// </summary>
        public string LotNumber
        {
            // The lot number is text, so ordinal ordering puts "10" before "2".
            get { return (string)this.Fields[aLotNumber]; }
            set { this[aLotNumber] = value; }
        }

		/// <summary>
        /// Начальная цена
        /// </summary>
        public string StartPrice
        {
            // Prices are text. Ordinal comparison ranks "900" above "1000", so parse the value
            // before comparing or adding.
            get { return (string)this.Fields[aStartPrice]; }
            set { this[aStartPrice] = value; }
        }

		/// <summary>
        /// Конечная цена
        /// </summary>
        public string EndPrice
        {
            // Same text rule as StartPrice. No check ties EndPrice to StartPrice.
            get { return (string)this.Fields[aEndPrice]; }
            set { this[aEndPrice] = value; }
        }

		/// <summary>
        /// Место поставки
        /// </summary>
        public string SupplyPlace
        {
            get { return (string)this.Fields[aSupplyPlace]; }
            set { this[aSupplyPlace] = value; }
        }

		/// <summary>
        /// Срок поставки
        /// </summary>
        public DateTime SupplyPeriod
        {
            // A single DateTime, not a span. A null stored value throws on unbox.
            get { return (DateTime)this.Fields[aSupplyPeriod]; }
            set { this[aSupplyPeriod] = value; }
        }

		/// <summary>
        /// Организатор
        /// </summary>
        public string OrganizerID
        {
            get { return (string)this.Fields[aOrganizerID]; }
            set { this[aOrganizerID] = value; }
        }

		/// <summary>
        /// Дата создания 
        /// </summary>
        public DateTime CreateDate
        {
            // Same DateTime unbox rule as SupplyPeriod.
            get { return (DateTime)this.Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

		/// <summary>
        /// Дата последнего изменения 
        /// </summary>
        public DateTime ChangeDate
        {
            // Same DateTime unbox rule as SupplyPeriod.
            get { return (DateTime)this.Fields[aChangeDate]; }
            set { this[aChangeDate] = value; }
        }

    }
}
