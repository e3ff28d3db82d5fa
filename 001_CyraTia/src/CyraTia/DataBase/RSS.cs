/*
 * Entity for an RSS item, stored in the table "RSSTable" with ID as its primary key. The static
 * constructor registers the six attribute names once, and GetFiledType gives the SQL type used for
 * each one. Typed Fetch wrappers cast what BaseObject.Fetch returns. Getters return a default when
 * a field is absent. Setters store the value with SetField and then flag the field as modified
 * with SetFieldModif.
 */
using System;
using System.IO;
using CyraTia;
using CyraTia.DataBase;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Runtime.Serialization;


namespace CyraTia.DataBase

{
    [Serializable]
    public class RSS : BaseObject
    {
        #region ΙΙΒΦ∫Ø ΐ

        public RSS()
            : base()
        {
        }

        public RSS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Runs once for the type, so every instance shares one attribute list through
        /// AllAttributes.
        /// </summary>
        static RSS()
        {
            _AllAttributes = AttributesCollection.Create(new string[] { aID, aTitle, aDescription, aPubDate, aLink, aEnabled });
        }


        #endregion

        #region —Ιœύ Ù–‘


        public const string aID = "ID";
        public const string aTitle = "Title";
        public const string aDescription = "Description";
		public const string aPubDate = "PubDate";
		public const string aLink = "Link";
		public const string aEnabled = "Enabled";

        /// <summary>
        /// The list that AllAttributes returns for every instance; it is set in the static
        /// constructor.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        #endregion

        #region ÷ÿ‘ÿ Ù–‘

        public override string ObjectType
        {
            get
            {
                return "RSS";
            }
        }

        /// <summary>
        /// Appends "Table" to ObjectType, giving "RSSTable".
        /// </summary>
        public override string TableName
        {
            get
            {
                return this.ObjectType + "Table";
            }
        }



        /// <summary>
        /// Names not listed fall back to VarChar, the same type Title and Link get; for example
        /// "Enabled" maps to Bit and an unknown name maps to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            else if (name == aTitle)
                return SqlDbType.VarChar;
            else if (name == aDescription)
                return SqlDbType.Text;
			else if (name == aPubDate)
				return SqlDbType.DateTime;
			else if (name == aLink)
				return SqlDbType.VarChar;
			else if (name == aEnabled)
				return SqlDbType.Bit;

			return SqlDbType.VarChar;
		}

        public override string PrimaryKeyName
        {
            get
            {
                return aID;
            }
        }

        public override AttributesCollection AllAttributes
        {
            get
            {
                return _AllAttributes;
            }
        }

        #endregion

        #region ΓΨ Β¿˝ Ùœϊ”–πÿΒΡ◊ ‘¥«“Ρή£Ω
        
        public static Type TypeObject
        {
            get
            {
                return typeof(RSS);
            }
        }

        public static RSS CreateInstance()
        {
            RSS obj = new RSS();
            return obj;
        }

        /// <summary>
        /// The cast throws if BaseObject.Fetch returns an object that is not an RSS.
        /// </summary>
        public static RSS Fetch(object primaryKey)
        {
            return (RSS)BaseObject.Fetch(typeof(RSS), primaryKey);
        }

        public static RSS Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (RSS)BaseObject.Fetch(typeof(RSS), primaryKey, returnAttributes);
        }
        #endregion

        #region ΨΛΈΡ ◊–‘

        #region Business Properties

        /// <summary>
        /// Read-only; returns -1 when the field has not been loaded.
        /// </summary>
        public int ID
        {
            get
            {
                if (!Fields.ContainsKey(aID))
                    return -1;

                return (int)Fields[aID];
            }
        }

        /// <summary>
        /// Null when the field is absent; Description and Link follow the same pattern.
        /// </summary>
        public string Title
        {
            get
            {
                if (!(Fields.ContainsKey(aTitle)))
                    return null;

                return (string)this[aTitle];
            }
            set
            {
                SetField(aTitle, value);
                SetFieldModif(aTitle, true);
            }
        }

        public string Description
        {
            get
            {
                if (!(Fields.ContainsKey(aDescription)))
                    return null;

                return (string)this[aDescription];
            }
            set
            {
                SetField(aDescription, value);
                SetFieldModif(aDescription, true);
            }
        }

		public string Link
		{
			get
			{
				if (!(Fields.ContainsKey(aLink)))
					return null;

				return (string)this[aLink];
			}
			set
			{
				SetField(aLink, value);
				SetFieldModif(aLink, true);
			}
		}

		/// <summary>
		/// Returns BaseObject.EmptyDateTime rather than throwing when no date is stored.
		/// </summary>
		public DateTime PubDate
        {
            get
            {
                if (!(Fields.ContainsKey(aPubDate)))
                    return BaseObject.EmptyDateTime;

                return (DateTime)Fields[aPubDate];
            }
            set
            {
                SetField(aPubDate, value);
                SetFieldModif(aPubDate, true);
            }
        }

        /// <summary>
        /// An absent field reads as false.
        /// </summary>
        public bool Enabled
        {
            get
            {
                if (!(Fields.ContainsKey(aEnabled)))
                    return false;

				return (bool)Fields[aEnabled];
            }
            set
            {
                SetField(aEnabled, value);
                SetFieldModif(aEnabled, true);
            }
        }

        #endregion
        #endregion

    }




}
