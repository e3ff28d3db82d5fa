/*
 * Maps rows of the menu table onto a BaseObject whose values live in the inherited Fields
 * dictionary, keyed by the column-name constants declared here. The static constructor builds the
 * column sets, and GetFiledType tells the base layer the SQL type of each column. Typed properties
 * read Fields with a fixed default when a key is absent, and write through SetField plus
 * SetFieldModif so the change is flagged for saving. Child items, which are rows whose Parent
 * equals this ID, are loaded lazily or by the three-argument Fetch. AfterSave gives new children
 * this ID as their parent and saves the modified ones, and BeforeDelete deletes the children
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Torbetra.Web;

namespace CyraTia.DataBase
{
  	[Serializable()]
	public class Menu: BaseObject
	{
        /// <summary>
        /// Column names, used both as Fields keys and as SQL column names in query criteria.
        /// </summary>
        public const string aID = "ID";
        public const string aParent = "Parent";
        public const string aName = "Name";
        public const string aComment = "Comment";
        public const string aLink = "Link";
        public const string aEnable = "Enable";
        public const string aRequiredAuth = "RequiredAuth";
        public const string aViewIndex = "ViewIndex";
        public const string aLanguage = "Language";
        public const string aImage = "Image";

        /// <summary>
        /// Parent values of zero or below never match a loaded row, because children are only
        /// looked up when ID &gt; 0; Parent falls back to iParent_Root when the field is absent.
        /// </summary>
        public const int iParent_Root = 0;
        public const int iParent_TopMenu = -1;
        public const int iParent_NavigatorMenu = -2;
        public const int iParent_MainPage = -3;
        public const int iParent_BrowserPage = -4;
        public const int iParent_NavigatorMain = -1001;

        /// <summary>
        /// _AllAttributes lists every column; _InfoAttributes leaves out Comment and Image, so a
        /// fetch with it skips the text and the binary data.
        /// </summary>
        public static AttributesCollection _AllAttributes;
	    public static AttributesCollection _InfoAttributes;

        static Menu() 
        {
            _AllAttributes = AttributesCollection.Create(new string[] { 
              aID ,
              aParent ,
              aName ,
              aComment ,
              aLink ,
              aEnable ,
              aRequiredAuth ,
              aViewIndex ,
              aLanguage ,
              aImage
            });

            _InfoAttributes = AttributesCollection.Create(new string[] { 
              aID ,
              aParent ,
              aName ,
              aLink ,
              aEnable ,
              aRequiredAuth ,
              aViewIndex ,
              aLanguage 
            });
        }
   
        public Menu(): base()
        {}

        /// <summary>
        /// Passes the serialization data to the base constructor; it is used when a serialized Menu
        /// is read back.
        /// </summary>
        public Menu(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override string ObjectType
        {
            get { return "Menu"; }
        }

        /// <summary>
        /// Yields "MenuTable".
        /// </summary>
        public override string TableName
        {
            get
            {
                return ObjectType + "Table";
            }
        }



        /// <summary>
        /// Name, Comment and Link fall through to VarChar, as does any unknown name; Image maps to
        /// SqlDbType.Image to match the byte[] property.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;
            else if (name == aParent) return SqlDbType.Int;
            else if (name == aEnable) return SqlDbType.Bit;
            else if (name == aRequiredAuth) return SqlDbType.Bit;
            else if (name == aViewIndex) return SqlDbType.Int;
            else if (name == aLanguage) return SqlDbType.Int;
            else if (name == aImage) return SqlDbType.Image;
            else return SqlDbType.VarChar;
        }

        public override string PrimaryKeyName
        {
            get { return aID; }
        }

        /// <summary>
        /// Tells the base layer which column links a row to its parent row.
        /// </summary>
        public override string ParentKeyName
        {
            get { return aParent; }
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
            get { return typeof(Menu); }
        }

        /// <summary>
        /// Enable reads its default true (the field is absent) and writes it back, so a new object
        /// holds Enable explicitly and flagged as modified, and a save stores true instead of
        /// leaving the column unset.
        /// </summary>
        public static Menu CreateInstance()
        {
            Menu obj = new Menu();
            obj.Enable = obj.Enable;
            return obj;
        }

        /// <summary>
        /// Delegates to the base Fetch with typeof(Menu) and casts the result.
        /// </summary>
        public static Menu Fetch(object primaryKey)
        {
            return (Menu)Menu.Fetch(typeof(Menu), primaryKey);
        }

          public static Menu Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Menu)Menu.Fetch(typeof(Menu), primaryKey, returnAttributes);
        }

        /// <summary>
        /// Runs the item query and, optionally, the child query as one package; results come back
        /// in the order the queries were added, so ret[0] is the item and ret[1] the children.
        /// Convert.ToInt32 on primaryKey throws for non-numeric keys; with key 7 the criteria are
        /// "ID=7" and "Parent=7".
        /// </summary>
        public static Menu Fetch(object primaryKey, AttributesCollection returnAttributes, AttributesCollection include_childs)
        {
            List<Query> qList = new List<Query>();
            //основной запрос
            Query q = new Query(TypeObject);
            q.Attributes.AddRange(returnAttributes);
            q.Top = 1;
            q.Criterion = aID + "=" + Convert.ToInt32(primaryKey).ToString();
            qList.Add(q);
            // The child query is added only when child columns are asked for; a null
            // include_childs means one query and one result list.
            if (include_childs != null)
            {
                q = new Query(TypeObject);
                q.Attributes.AddRange(include_childs);
                q.Criterion = aParent + "=" + Convert.ToInt32(primaryKey).ToString();
                qList.Add(q);
            }

            //exec query
            BaseObjectList[] ret = Query.RunPackage(qList);
            // Returns null when the package yields nothing or when no row has that ID.
            if (ret == null || ret.Length == 0)
            {
                return null;
            }
            // iIndex walks the result lists in the same order that qList was built.
            int iIndex = 0;
            if (ret[0].Count == 0) return null;
            Menu obj = (Menu)ret[iIndex++][0];
            //childs
            if (include_childs != null)
            {
                BaseObjectList childs = ret[iIndex++];
                // Filling _ChildMenus directly means ChildMenus will not query again, and these
                // children carry only the include_childs columns.
                obj._ChildMenus = new List<Menu>();
                foreach (BaseObject o in childs)
                {
                    obj._ChildMenus.Add((Menu)o);
                }
            }
            return (Menu)obj;
        }

        /// <summary>
        /// Read-only; it is -1 until the row has been loaded or saved, so the ID &gt; 0 checks
        /// treat an unsaved object as having no children.
        /// </summary>
        public int ID
        {
            get
            {
                if (!Fields.ContainsKey(aID)) return -1;
                return (int)Fields[aID];
            }
        }

        public int Parent
        {
            get
            {
                if (!Fields.ContainsKey(aParent)) return Menu.iParent_Root;
                return (int)Fields[aParent];
            }
            set
            {
                SetField(aParent, value);
                SetFieldModif(aParent, true);
            }
        }

        /// <summary>
        /// String fields are read through the indexer, while the value-type fields cast Fields
        /// directly; absent strings give null.
        /// </summary>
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

        public string Link
        {
            get
            {
                if (!Fields.ContainsKey(aLink)) return null;
                return (string)this[aLink];
            }
            set
            {
                SetField(aLink, value);
                SetFieldModif(aLink, true);
            }
        }

        /// <summary>
        /// An absent Enable counts as true, while an absent RequiredAuth counts as false.
        /// </summary>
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

        public bool RequiredAuth
        {
            get
            {
                if (!Fields.ContainsKey(aRequiredAuth)) return false;
                return (bool)Fields[aRequiredAuth];
            }
            set
            {
                SetField(aRequiredAuth, value);
                SetFieldModif(aRequiredAuth, true);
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

        private Language _Language;
        public Language Language
        {
            get
            {
                // Loaded through FetchCache once and then kept; a negative LanguageID returns null
                // without storing anything.
                if (_Language == null)
                {
                    if (LanguageID < 0) return null;
                    _Language = (Language)Language.FetchCache(Language.TypeObject, LanguageID, Language._AllAttributes);
                }
                return _Language;
            }
            // Keeps the cached object and LanguageID in step; assigning null stores 0.
            set
            {
                _Language = value;
                if (value != null) LanguageID = value.ID;
                else LanguageID = 0;
            }
        }

        /// <summary>
        /// Defaults to -1 when absent.
        /// </summary>
        public int ViewIndex
        {
            get
            {
                if (!Fields.ContainsKey(aViewIndex)) return -1;
                return (int)Fields[aViewIndex];
            }
            set
            {
                SetField(aViewIndex, value);
                SetFieldModif(aViewIndex, true);
            }
        }

        public byte[] Image
        {
            get
            {
                if (!Fields.ContainsKey(aImage)) return null;
                return (byte[])Fields[aImage];
            }
            set
            {
                SetField(aImage, value);
                SetFieldModif(aImage, true);
            }
        }

        [NonSerialized]
        private HtmlContentBox _HtmlImage;
        /// <summary>
        /// Built once from Image and Name and not serialized. An empty Name is first replaced by a
        /// new GUID string through the Name setter, which flags Name as modified, so a later save
        /// stores the generated name.
        /// </summary>
        public HtmlContentBox HtmlImage
        {
            get
            {
                if (_HtmlImage == null)
                {
                    if (Name == null || Name.Length == 0)
                        Name = System.Guid.NewGuid().ToString();

                    string encoding = Name;

                    _HtmlImage = new HtmlContentBox(Image, encoding);
                }

                return _HtmlImage;
            }
        }


        #region Code added in SubObjects
        [NonSerialized]
        private List<Menu> _ChildMenus;

        /// <summary>
        /// Lazily loads, in one query, the rows whose Parent equals ID, with a reduced column set
        /// (no Comment, Language or Image). An unsaved item (ID &lt;= 0) gets an empty list. The
        /// list is cached, not serialized, and shared with AfterSave.
        /// </summary>
        public List<Menu> ChildMenus
        {
            get
            {
                if (_ChildMenus == null)
                {
                    _ChildMenus = new List<Menu>();

                    if (ID > 0)
                    {
                        Query q = new Query(TypeObject);
                        q.Criterion = "Parent=" + ID;
                        q.Attributes.Add(new string[] { aID, aName, aLink, aParent
                            , aRequiredAuth, aViewIndex, aEnable });
                        BaseObjectList ret = q.Run();
                        foreach (BaseObject o in ret)
                        {
                            _ChildMenus.Add((Menu)o);
                        }
                    }
                }

                return _ChildMenus;
            }
        }

        [NonSerialized]
        private List<Menu> _ChildMenusFull;

        /// <summary>
        /// Same as ChildMenus but with every column, cached in its own list, so the two lists hold
        /// separate objects for the same rows.
        /// </summary>
        public List<Menu> ChildMenusFull
        {
            get
            {
                if (_ChildMenusFull == null)
                {
                    _ChildMenusFull = new List<Menu>();

                    if (ID > 0)
                    {
                        Query q = new Query(TypeObject);
                        q.Criterion = "Parent=" + ID;
                        q.Attributes.Add(_AllAttributes);
                        BaseObjectList ret = q.Run();
                        foreach (BaseObject o in ret)
                        {
                            _ChildMenusFull.Add((Menu)o);
                        }
                    }
                }

                return _ChildMenusFull;
            }
        }
        #endregion


        #region Code added in AfterSave
        /// <summary>
        /// Runs after this item is saved, so ID is set by then. Lists that were never loaded are
        /// skipped. Setting Parent on a new child flags it as modified, which makes the following
        /// WasModified check save it.
        /// </summary>
        public override void AfterSave(BaseObjectList save_list)
        {
            if (_ChildMenus != null)
            {
                foreach (Menu m in _ChildMenus)
                {
                    if (m.IsNew)
                    {
                        m.Parent = ID;
                    }
                    if (m.WasModified)
                    {
                        m.Save();
                    }
                }
            }

            if (_ChildMenusFull != null)
            {
                foreach (Menu m in _ChildMenusFull)
                {
                    if (m.IsNew)
                    {
                        m.Parent = ID;
                    }
                    if (m.WasModified)
                    {
                        m.Save();
                    }
                }
            }
        }
        #endregion


        #region Code added in BeforeDelete
        /// <summary>
        /// Deletes the children before this row goes, so none is left pointing at a missing parent.
        /// </summary>
        public override void BeforeDelete()
        {
            if (ID > 0)
            {
                // Dropping the cache makes ChildMenus query the current children, instead of a
                // list built earlier by Fetch or edited in memory.
                _ChildMenus = null;
                if (ChildMenus != null && ChildMenus.Count > 0)
                {
                    foreach (BaseObject m in ChildMenus)
                    {
                        m.Delete();
                    }
                    // Empties the cached list so it no longer holds the deleted objects.
                    ChildMenus.Clear();
                }
            }
        }
        #endregion

	}
}
