/*
 * Describes one quantity band of a price rule: for a PriceGood parent it stores a range from
 * Quantity_from to Quantity_to and the unit price inside it, all as decimals. The class gives
 * BaseObject its column types, keys and attribute list, and exposes typed properties that default
 * to zero. Each decimal setter writes the value and then caps it at 9999999999999999.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    //<---- авторские поля, начало

    /// <summary>
    /// Ценовая политика
    /// </summary>
	[Serializable()]
	public class PricePolitic : BaseObject
    {
        //<---- авторские поля, конец

        #region Номер и имена полей и псевдонимов
        public const string aID = "ID";
        public const string aPriceGood = "PriceGood";
        public const string aQuantity_from = "Quantity_from";
        public const string aQuantity_to = "Quantity_to";
        public const string aUnitPrice = "UnitPrice";
        #endregion
        #region Аттрибуты
        /// <summary>
        /// Holds whichever collection _AllAttributes built last.
        /// </summary>
        private static AttributesCollection __AllAttributes;
        #endregion

        #region Конструкторы
        public PricePolitic()
        { }

		public PricePolitic(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
        #endregion
        #region Свойства
        public override string ObjectType
        {
            get { return "PricePolitic"; }
        }
        public override string TableName
        {
            get { return this.ObjectType + "Table"; }
        }
        /// <summary>
        /// The quantity bounds and the price are Decimal, and unknown names fall back to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
			if (name == aID) return SqlDbType.Int;
			else if (name == aPriceGood) return SqlDbType.Int;
			else if (name == aQuantity_from) return SqlDbType.Decimal;
			else if (name == aQuantity_to) return SqlDbType.Decimal;
			else if (name == aUnitPrice) return SqlDbType.Decimal;
			return SqlDbType.VarChar;
        }
        public override string PrimaryKeyName
        {
            get { return aID; }
        }
        public override string ParentKeyName
        {
            // Each band belongs to one PriceGood row through this parent key.
            get { return aPriceGood; }
        }
        public static AttributesCollection _AllAttributes
        {
            get
            {
                // Builds a new collection on every read and stores it in the static field, so each
                // caller gets its own instance listing the same five columns.
                __AllAttributes = AttributesCollection.Create(
                                                                aID,
                                                                aPriceGood,
                                                                aQuantity_from,
                                                                aQuantity_to,
                                                                aUnitPrice
                                                                      );
                return __AllAttributes;
            }
        }
        /// <summary>
        /// Holds the last collection built by _AllAttributesWithSub.
        /// </summary>
        private static AttributesCollection __AllAttributesWithSub;
        public static AttributesCollection _AllAttributesWithSub
        {
            get
            {
                // Starts empty and copies in the five own columns, giving the same attributes as
                // _AllAttributes in a separate collection.
                __AllAttributesWithSub = AttributesCollection.Create();
                __AllAttributesWithSub.AddRange(_AllAttributes);
                return __AllAttributesWithSub;
            }
        }
        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }
        //<---- авторские свойства, начало


        //<---- авторские свойства, конец
        #endregion
        #region Static
        public static Type TypeObject
        {
            get { return typeof(PricePolitic); }
        }
        #region Создание экземпляра объекта
		public static PricePolitic CreateInstance()
        {
			PricePolitic obj = new PricePolitic();
            return obj;
        }
		public static PricePolitic Fetch(object primaryKey)
        {
			return (PricePolitic)BaseObject.Fetch(typeof(PricePolitic), primaryKey);
        }
		public static PricePolitic Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
			return (PricePolitic)BaseObject.Fetch(typeof(PricePolitic), primaryKey, returnAttributes);
        }
        //<---- авторские статические методы, начало


        //<---- авторские статические методы, конец
        #endregion
        #endregion

		#region Доступ к полям объекта
		public int ID
		{
			get
			{
                if (GetField(aID) == null)
                    return 0;
                return (int)(this.Fields[aID]);
			}
		}
		public int PriceGood
		{
			get
			{
                if (GetField(aPriceGood) == null) return (int)0;
				return (int)(this.Fields[aPriceGood]);
			}
			set
			{
				SetField(aPriceGood, value);
				SetFieldModif(aPriceGood, true);
			}
		}
		public decimal Quantity_from
		{
			get
			{
                // A missing field and a stored null both read as 0, so an unset bound looks the
                // same as a bound of 0.
                if (GetField(aQuantity_from) == null || Fields[aQuantity_from]==null) return (decimal)0;
				return (decimal)(this.Fields[aQuantity_from]);
			}
			set
			{
				// Writes the value first and overwrites it with the cap if it is larger. For
				// example, 12345678901234567 is stored as 9999999999999999, while any value at or
				// below the cap, negatives included, is kept as given.
				this[aQuantity_from] = value;
                if (value > 9999999999999999M) { this[aQuantity_from] = 9999999999999999M; }
			}
		}
		public decimal Quantity_to
		{
			get
			{
                if (GetField(aQuantity_to) == null || Fields[aQuantity_to] == null) return (decimal)0;
				return (decimal)(this.Fields[aQuantity_to]);
			}
			set
			{
				this[aQuantity_to] = value;
                // Same cap as Quantity_from.
                if (value > 9999999999999999M) { this[aQuantity_to] = 9999999999999999M; }
			}
		}
		public decimal UnitPrice
		{
			get
			{
                // Unlike the quantity getters, this one checks only GetField and not a stored
                // null.
                if (GetField(aUnitPrice) == null) return (decimal)0;
				return (decimal)(this.Fields[aUnitPrice]);
			}
			set
			{
				this[aUnitPrice] = value;
                // The same cap applies to the unit price.
                if (value > 9999999999999999M) { this[aUnitPrice] = 9999999999999999M; }
			}
		}
		//<---- авторские поля и методы, начало


		//<---- авторские поля и методы, конец
		#endregion
    }
}
