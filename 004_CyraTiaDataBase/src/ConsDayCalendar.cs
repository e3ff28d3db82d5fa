/*
 * Represents one day row of a calendar as typed properties over BaseObject's keyed field storage.
 * Each getter unboxes Fields[key] to int or DateTime, and each setter writes through the indexer
 * under the same constant key. The static constructor puts all eight keys into _AllAttributes once
 * per type. This class declares no aID key and no ID property, and NDay is an int.
 */
namespace CyraTia.DataBase
{
    using System;

    /// <summary>
    /// Календарь
    /// </summary>
    [Serializable()]
    public class ConsDayCalendar : BaseObject
    {
        #region Constants
        /// <summary>
        /// The key strings equal the property names character for character, including the
        /// capitalised DATE, YEAR and MONTH.
        /// </summary>
        public const string aNDay = "NDay";
        public const string aDATE = "DATE";
        public const string aYEAR = "YEAR";
        public const string aMONTH = "MONTH";
        public const string aWeek = "Week";
        public const string aDayOfMonth = "DayOfMonth";
        public const string aDayEnd = "DayEnd";
        public const string aWorkDay = "WorkDay";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsDayCalendar() 
        {
            // Runs once before the type is first used. All eight keys are listed, in an order
            // different from the declarations.
            _AllAttributes = AttributesCollection.Create(new string[] {aDATE, aDayEnd, aDayOfMonth, aMONTH, aNDay, aWeek, aWorkDay, aYEAR });
        }
        #endregion

        #region Constructors
        public ConsDayCalendar()
        {
        }

        /// <summary>
        /// Deserialization constructor; it forwards the data to BaseObject and adds nothing. The
        /// types are fully qualified because System.Runtime.Serialization is not imported in this
        /// file.
        /// </summary>
        public ConsDayCalendar(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsDayCalendar"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsDayCalendar";
            }
        }
        #endregion


        public int NDay
        {
            get
            {
                return (int)Fields[aNDay];
            }
            set
            {
                this[aNDay] = value;
            }
        }


        public DateTime DATE
        {
            get
            {
                // Every property in this class is a value type. Each getter therefore throws
                // NullReferenceException when the stored value is null, and InvalidCastException
                // when the boxed type differs, for example a long stored under YEAR.
                return (DateTime)Fields[aDATE];
            }
            set
            {
                this[aDATE] = value;
            }
        }


        public int YEAR
        {
            get
            {
                return (int)Fields[aYEAR];
            }
            set
            {
                this[aYEAR] = value;
            }
        }


        public int MONTH
        {
            get
            {
                return (int)Fields[aMONTH];
            }
            set
            {
                this[aMONTH] = value;
            }
        }


        public int Week
        {
            get
            {
                return (int)Fields[aWeek];
            }
            set
            {
                this[aWeek] = value;
            }
        }


        public int DayOfMonth
        {
            get
            {
                return (int)Fields[aDayOfMonth];
            }
            set
            {
                this[aDayOfMonth] = value;
            }
        }


        public DateTime DayEnd
        {
            get
            {
                return (DateTime)Fields[aDayEnd];
            }
            set
            {
                this[aDayEnd] = value;
            }
        }


        public int WorkDay
        {
            get
            {
                return (int)Fields[aWorkDay];
            }
            set
            {
                this[aWorkDay] = value;
            }
        }



    }
    
}
