/*
 * Maps rows of the news type table onto BaseObject in the same way as the menu class: column-name
 * constants, one attribute set, SQL types per column, and properties that fall back to defaults
 * when a field is absent and flag changes for saving. The Language property resolves LanguageID
 * lazily through Language.Fetch. Deleting a type first removes the images of news of that type and
 * then the news rows themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
  	[Serializable()]
	public class NewsType: BaseObject
	{
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aComment = "Comment";
        public const string aSettings = "Settings";
        public const string aEnable = "Enable";
        public const string aMainMenuVisible = "MainMenuVisible";
        public const string aLanguage = "Language";

        /// <summary>
        /// Every column, used by the base layer as the default fetch set.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        /// <summary>
        /// Cached Language, filled on first read or by the setter.
        /// </summary>
        private Language _Language;

        static NewsType()
        {
            _AllAttributes = AttributesCollection.Create(new string[] { 
              aID ,
              aName ,
              aComment ,
              aSettings ,
              aEnable ,
              aMainMenuVisible ,
              aLanguage
            });
        }

        public NewsType()
            : base()
        {}

        public NewsType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override string ObjectType
        {
            get { return "NewsType"; }
        }

        public override string TableName
        {
            get
            {
                return ObjectType + "Table";
            }
        }

        /// <summary>
        /// Each declared column maps explicitly; an unknown name falls back to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;
            else if (name == aName) return SqlDbType.VarChar;
            else if (name == aComment) return SqlDbType.VarChar;
            else if (name == aSettings) return SqlDbType.VarChar;
            else if (name == aEnable) return SqlDbType.Bit;
            else if (name == aMainMenuVisible) return SqlDbType.Bit;
            else if (name == aLanguage) return SqlDbType.Int;
            else return SqlDbType.VarChar;
        }


        public override string PrimaryKeyName
        {
            get { return aID; }
        }


        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        /// <summary>
        /// System.Type of this instance. Used for reflection.
        /// </summary>
        public new static Type TypeObject
        {
            get { return typeof(NewsType); }
        }

        /// <summary>
        /// Writes the defaults of Enable and MainMenuVisible (both true) back explicitly, so a new
        /// row stores them and they are flagged as modified.
        /// </summary>
        public static NewsType CreateInstance()
        {
            NewsType obj = new NewsType();
            obj.Enable = obj.Enable;
            obj.MainMenuVisible = obj.MainMenuVisible;
            return obj;
        }

        public static NewsType Fetch(object primaryKey)
        {
            return (NewsType)NewsType.Fetch(typeof(NewsType), primaryKey);
        }

        public static NewsType Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (NewsType)NewsType.Fetch(typeof(NewsType), primaryKey, returnAttributes);
        }

        /// <summary>
        /// -1 until the row is loaded or saved; BeforeDelete does nothing for such objects.
        /// </summary>
        public int ID
        {
            get
            {
                if (!Fields.ContainsKey(aID)) return -1;
                return (int)Fields[aID];
            }
        }

        public string Name
        {
            get
            {
                if (!Fields.ContainsKey(aName)) return null;
                return (string)this[aName];
            }
            set
            {
                SetField(aName, value);
                SetFieldModif(aName, true);
            }
        }

        public string Comment
        {
            get
            {
                if (!Fields.ContainsKey(aComment)) return null;
                return (string)this[aComment];
            }
            set
            {
                SetField(aComment, value);
                SetFieldModif(aComment, true);
            }
        }

        public string Settings
        {
            get
            {
                if (!Fields.ContainsKey(aSettings)) return null;
                return (string)this[aSettings];
            }
            set
            {
                SetField(aSettings, value);
                SetFieldModif(aSettings, true);
            }
        }

        public bool Enable
        {
            get
            {
                if (!Fields.ContainsKey(aEnable)) return true;
                return (bool)Fields[aEnable];
            }
            set
            {
                SetField(aEnable, value);
                SetFieldModif(aEnable, true);
            }
        }

        /// <summary>
        /// An absent value counts as visible (true).
        /// </summary>
        public bool MainMenuVisible
        {
            get
            {
                if (!Fields.ContainsKey(aMainMenuVisible)) return true;
                return (bool)Fields[aMainMenuVisible];
            }
            set
            {
                SetField(aMainMenuVisible, value);
                SetFieldModif(aMainMenuVisible, true);
            }
        }

	    /// <summary>
	    /// Falls back to 25 when the field is absent.
	    /// </summary>
	    public int LanguageID
	    {
	        get {
	            if (!Fields.ContainsKey(aLanguage)) return 25;
	            return (int)Fields[aLanguage];
	        }
	        set
	        {
	            SetField(aLanguage, value);
                SetFieldModif(aLanguage, true);
	        }
	    }

        /// <summary>
        /// Uses Language.Fetch, not the cached lookup that Menu uses; a negative LanguageID gives
        /// null, and assigning null stores 0.
        /// </summary>
        public Language Language
        {
            get
            {
                if (_Language == null)
                {
                    if (LanguageID < 0) return null;
                    _Language = Language.Fetch(LanguageID);
                }
                return _Language;
            }
            set
            {
                _Language = value;
                if (value != null) LanguageID = value.ID;
                else LanguageID = 0;
            }
        }


        #region Code added in BeforeDelete
        /// <summary>
        /// The query q is never run on its own. Its SQL text becomes a subquery selecting the IDs
        /// of news of this type, for example those with Type=4. Images go first because that
        /// subquery finds news rows by Type. Deleting the news first would leave it matching
        /// nothing, and their images would stay behind.
        /// </summary>
        public override void BeforeDelete()
        {
            if (ID > 0)
            {
                Query q = new Query(News.TypeObject);
                q.Criterion = "Type=" + ID.ToString();
                q.Attributes.Add(aID);

                //News Image
                DeleteQuery dq = new DeleteQuery(NewsImage.TypeObject);
                dq.Criterion = "News in (" + q.RunToSqlCommandText() + ")";
                dq.Delete();

                // News
                dq = new DeleteQuery(News.TypeObject);
                dq.Criterion = "Type=" + ID;
                dq.Delete();
            }

        }
        #endregion
	}
}
