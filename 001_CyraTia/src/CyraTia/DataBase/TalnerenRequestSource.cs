/*
 * Describes a request-source record with an ID and a Name, plus integer constants 1 to 6 that name
 * the known sources by ID.
 */
#region using
using System;
using Torbetra;
#endregion

namespace CyraTia.DataBase
{
    [Serializable()]
    public class TalnerenRequestSource : BaseObject
    {
        #region Объявление констант для полей, хранимых процедур		
        /// <summary>
        /// These values are compared against ID. They start at 1, so the 0 that ID reports when
        /// absent matches none of them.
        /// </summary>
        public const int iВеб_сайт = 1;
        public const int iКонсоль_CRM = 2;
        public const int iТелемаркетолог = 3;
        public const int iДилер = 4;
        public const int iМенеджер = 5;
        public const int iВеб_сайт_ЭЦП = 6;
        #endregion

        #region Поля

        #region Имена полей
        public const string aID = "ID";
        public const string aName = "Name";

        #endregion

        #region конструкторы

        public TalnerenRequestSource()
        {
        }

        public TalnerenRequestSource(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
        #region Всякие статические св-ва класса 
        
        public override string ObjectType
        {
            get { return "TalnerenRequestSource"; }
        }

        public static Type TypeObject
        {
            get { return typeof(TalnerenRequestSource); }
        }

        public static string EntryName
        {
            get { return "TalnerenRequestSource"; }
        }
        #endregion

        #region Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        public int ID
        {
            get
            {
                // A missing ID is reported as 0 instead of failing on the cast.
                if (this[aID] == null)
                    return 0;
                else
                    return (int)Fields[aID];
            }
        }

        public string Name
        {
            get
            {
                // An absent name gives null. Otherwise the value is cast directly from Fields.
                if (this[aName] == null)
                    return null;
                else
                    return (string)Fields[aName];
            }
            set
            {
                this[aName] = value;
            }
        }
        #endregion
        #endregion
    }

}
