/*
 * Stores one named value record whose data can sit in typed columns: int, text, bit, date-time,
 * money or binary image, plus an update time. Integer constants give codes in fixed groups and
 * ranges. The overrides report the SQL types and a primary key that is not an identity column. The
 * static constructor lists all nine fields as the shared attribute list. Every setter writes
 * through SetField and then calls SetFieldModif with true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Runtime.Serialization;
namespace CyraTia.DataBase
{
	[System.Serializable]	
	public class Value : BaseObject
	{
        #region Типы объектов

        /// <summary>
        /// Four groups of ten consecutive codes, with bases 1, 11, 21 and 31. A group's base plus
        /// the name's digit suffix gives the code, so iОбновлено_заказов_3 is 11 + 3 = 14 and
        /// iНовых_поставщиков_9 is 31 + 9 = 40.
        /// </summary>
        public const int iРазмещено_новых_заказов_0 = 1;
        public const int iРазмещено_новых_заказов_1 = 2;
        public const int iРазмещено_новых_заказов_2 = 3;
        public const int iРазмещено_новых_заказов_3 = 4;
        public const int iРазмещено_новых_заказов_4 = 5;
        public const int iРазмещено_новых_заказов_5 = 6;
        public const int iРазмещено_новых_заказов_6 = 7;
        public const int iРазмещено_новых_заказов_7 = 8;
        public const int iРазмещено_новых_заказов_8 = 9;
        public const int iРазмещено_новых_заказов_9 = 10;

        public const int iОбновлено_заказов_0 = 11;
        public const int iОбновлено_заказов_1 = 12;
        public const int iОбновлено_заказов_2 = 13;
        public const int iОбновлено_заказов_3 = 14;
        public const int iОбновлено_заказов_4 = 15;
        public const int iОбновлено_заказов_5 = 16;
        public const int iОбновлено_заказов_6 = 17;
        public const int iОбновлено_заказов_7 = 18;
        public const int iОбновлено_заказов_8 = 19;
        public const int iОбновлено_заказов_9 = 20;

        public const int iНовых_заказчиков_0 = 21;
        public const int iНовых_заказчиков_1 = 22;
        public const int iНовых_заказчиков_2 = 23;
        public const int iНовых_заказчиков_3 = 24;
        public const int iНовых_заказчиков_4 = 25;
        public const int iНовых_заказчиков_5 = 26;
        public const int iНовых_заказчиков_6 = 27;
        public const int iНовых_заказчиков_7 = 28;
        public const int iНовых_заказчиков_8 = 29;
        public const int iНовых_заказчиков_9 = 30;

        public const int iНовых_поставщиков_0 = 31;
        public const int iНовых_поставщиков_1 = 32;
        public const int iНовых_поставщиков_2 = 33;
        public const int iНовых_поставщиков_3 = 34;
        public const int iНовых_поставщиков_4 = 35;
        public const int iНовых_поставщиков_5 = 36;
        public const int iНовых_поставщиков_6 = 37;
        public const int iНовых_поставщиков_7 = 38;
        public const int iНовых_поставщиков_8 = 39;
        public const int iНовых_поставщиков_9 = 40;

        /// <summary>
        /// A pair of bounds for a block of 1000 codes, 1000 through 1999 if both ends count; the
        /// block sits above the four groups and below 2000.
        /// </summary>
        public const int iСтатистика_косоли_от = 1000;
        public const int iСтатистика_косоли_до = 1999;

        /// <summary>
        /// A single code, 2000, just past the upper bound of the block before it.
        /// </summary>
        public const int iСтатистика_посещений_сайта = 2000;

        /// <summary>
        /// A second pair of bounds, 100000 to 199999, above every other code here, so the blocks
        /// don't overlap.
        /// </summary>
        public const int iНастройки_индексные_показатели_рынка_от = 100000;
        public const int iНастройки_индексные_показатели_рынка_до = 199999;



        #endregion

        #region Атрибуты

        public const string aID = "ID";
        public const string aUpdatedTime = "UpdatedTime";
        public const string aValueName = "ValueName";
        public const string aValueInt = "ValueInt";
        public const string aValueText = "ValueText";
        public const string aValueBit = "ValueBit";
        public const string aValueDateTime = "ValueDateTime";
        public const string aValueMoney = "ValueMoney";
        public const string aValueImage = "ValueImage";

        public static AttributesCollection _AllAttributes;

        #endregion

        #region Конструкторы

        public Value()
			: base()
		{
		}


		public Value(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ 
		}


		#endregion

		#region Свойства


        public override string ObjectType
        {
            get { return "Value"; }
        }


        public override string TableName
        {
            get { return ObjectType + "Table"; }
        }

		public override SqlDbType GetFiledType(string name)
		{
            if (name == aID) return SqlDbType.Int;
            if (name == aValueName) return SqlDbType.VarChar;
            if (name == aUpdatedTime) return SqlDbType.DateTime;

            // Each value field has its own SQL type, for example ValueBit gives Bit, ValueMoney
            // gives Money and ValueImage gives Image; names not matched here default to VarChar.
            if (name == aValueInt) return SqlDbType.Int;
            if (name == aValueText) return SqlDbType.Text;
            if (name == aValueBit) return SqlDbType.Bit;
            if (name == aValueDateTime) return SqlDbType.DateTime;
            if (name == aValueMoney) return SqlDbType.Money;            
            if (name == aValueImage) return SqlDbType.Image;            




			return SqlDbType.VarChar;
		}

        public override string PrimaryKeyName
        {
            get { return Value.aID; }
        }

        /// <summary>
        /// Reports the primary key as not an identity column, and ID below has a setter, so callers
        /// can assign the key on the object.
        /// </summary>
        public override bool PrimaryKeyIsIdentity
        {
            get { return false; }
        }

        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        public static Type TypeObject
        {
            get { return typeof(Value); }
        }

        #endregion

        #region Статические методы

		public static Value CreateInstance()
		{
            Value retVal = new Value();            
            return retVal;
        }

		public static Value Fetch(object primaryKey)
        {
            // Casts the base result; a null result passes through, and an object of another type
            // throws InvalidCastException.
            return (Value)BaseObject.Fetch(typeof(Value), primaryKey);
        }

		public static Value Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Value)BaseObject.Fetch(typeof(Value), primaryKey, returnAttributes);
        }

        #endregion 

		#region Атрибуты

        public int ID 
		{
			get 
			{
				// An unset ID reads as 0. Unlike the other record types in this set, ID is
				// writable here.
				if (GetField(aID) == null) return 0;
				
                return (int)Fields[aID];
			}
			set 
			{
				SetField(aID, value);
                SetFieldModif(aID, true);
			}
		}


        public string ValueName 
		{
			get 
			{
				if (GetField(aValueName) == null) return null;
				
                return (string)this[aValueName];
			}
			set 
			{
				SetField(aValueName, value);
                SetFieldModif(aValueName, true);
			}
		}

        public DateTime UpdatedTime
        {
            get
            {
                // Unset date fields read as DateTime.MinValue.
                if (GetField(aUpdatedTime) == null) return DateTime.MinValue;

                return (DateTime)Fields[aUpdatedTime];
            }
            set
            {
                SetField(aUpdatedTime, value);
                SetFieldModif(aUpdatedTime, true);
            }
        }


        public int ValueInt 
		{
			get 
			{
				// Unset numeric fields read as 0, so through this property an unset ValueInt looks
				// the same as a stored 0.
				if (GetField(aValueInt) == null) return 0;
				
                return (int)Fields[aValueInt];
			}
			set 
			{
				SetField(aValueInt, value);
                SetFieldModif(aValueInt, true);
			}
		}


        public string ValueText 
		{
			get 
			{
				if (GetField(aValueText) == null) return null;
				
                return (string)this[aValueText];
			}
			set 
			{
				SetField(aValueText, value);
                SetFieldModif(aValueText, true);
			}
		}


        public bool ValueBit 
		{
			get 
			{
				// An unset ValueBit reads as false, so callers can't tell it apart from a stored
				// false.
				if (GetField(aValueBit) == null) return false;
				
                return (bool)Fields[aValueBit];
			}
			set 
			{
				SetField(aValueBit, value);
                SetFieldModif(aValueBit, true);
			}
		}


        public DateTime ValueDateTime 
		{
			get 
			{
				if (GetField(aValueDateTime) == null) return DateTime.MinValue;
				
                return (DateTime)Fields[aValueDateTime];
			}
			set 
			{
				SetField(aValueDateTime, value);
                SetFieldModif(aValueDateTime, true);
			}
		}


        public double ValueMoney 
		{
			get 
			{
				if (GetField(aValueMoney) == null) return 0;
				
                // An unset ValueMoney reads as 0; the cast below needs the stored object to be
                // exactly a boxed double.
                return (double)Fields[aValueMoney];
			}
			set 
			{
				SetField(aValueMoney, value);
                SetFieldModif(aValueMoney, true);
			}
		}


        public byte[] ValueImage 
		{
			get 
			{
				// Returns the stored byte array itself, with no copy made here, or null when
				// unset.
				if (GetField(aValueImage) == null) return null;
				
                return (byte[])Fields[aValueImage];
			}
			set 
			{
				SetField(aValueImage, value);
                SetFieldModif(aValueImage, true);
			}
		}


        #endregion

        static Value()
        {
            // Nine names, one per field constant. The static constructor runs before the type is
            // first used, so AllAttributes is never read before this list exists.
            _AllAttributes = AttributesCollection.Create(
                aID,
                aValueName,
                aUpdatedTime,
                aValueInt,
                aValueText,
                aValueBit,
                aValueDateTime,
                aValueMoney,
                aValueImage);
        }
    }
}
