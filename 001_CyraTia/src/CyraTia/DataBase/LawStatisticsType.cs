/*
 * Entity holding a record with an ID, a Code and a Name in the BaseObject field store. The
 * constants are the field keys, and the properties read and write through them, with length limits
 * applied on write.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    [Serializable]
	public class LawStatisticsType : BaseObject
    {
        #region ΙΙΒΦ∫Ø ΐ

        public LawStatisticsType()
            : base()
        {
        }

        public LawStatisticsType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region BeanInfo

        public const string aID = "ID";
        public const string aCode = "Code";
        public const string aName = "Name";
        #endregion

        #region ΓΨ Β¿˝ Ùœϊ”–πÿΒΡ Ù–‘°Ω

        public override string ObjectType
        {
            get
            {
                return "LawStatisticsType";
            }
        }

        public static Type TypeObject
        {
            get
            {
                return typeof(LawStatisticsType);
            }
        }

        #endregion

        #region ΡΎ–‘

        public static string EntryName
        {
            get
            {
                return "LawStatisticsType";
            }
        }
        #endregion

        #region ΨΛΈΡÕ®”√ ◊–‘∂®“Â

        #region Business Properties

        /// <summary>
        /// Read-only; returns -1 when no ID is stored.
        /// </summary>
        public int ID
        {
            get
            {
                if (this[aID] == null)
                    return -1;
                else
                    return (int)this.Fields[aID];
            }
        }

        /// <summary>
        /// Null when the field is absent; values go through BaseObject.VerifyStringLength with a
        /// limit of 128 before being stored.
        /// </summary>
        public string Code
        {
            get
            {
                if (this.Fields[aCode] == null) return null;
                else return (String)this[aCode];
            }
            set
            {
                this[aCode] = BaseObject.VerifyStringLength(value, 128);
            }
        }

        /// <summary>
        /// Same pattern as Code, with a limit of 256.
        /// </summary>
        public string Name
        {
            get
            {
                if (this.Fields[aName] == null) return null;
                else return (String)this[aName];
            }
            set
            {
                this[aName] = BaseObject.VerifyStringLength(value, 256);
            }
        }
        #endregion

        #endregion
    }
}
