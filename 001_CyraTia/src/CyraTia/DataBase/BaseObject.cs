/*
 * Keeps a record's column values in a name-keyed dictionary, with linked objects stored under the
 * same name prefixed by a dot and per-field modified flags kept in a second dictionary. A static
 * registry maps type names to classes found by reflection, so CreateInstance, the Fetch family and
 * the binary Read can rebuild objects from a name alone. Values come in through SetField, which
 * converts text to the column's SqlDbType taken from the object description, or through Load and
 * PostLoad, which read a row and then resolve links and child lists with further queries. Values
 * go out through Save or SaveLocal, which build SQL and save linked and child objects recursively,
 * or through Write, WriteXml and FormatReplace.
 */
using Configuration = Torbetra.Configuration;
using System;
using Torbetra;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Instances serialize through ISerializable by packing their whole state with Write into one
    /// byte array, so the binary layout of Write and Read is the real serialization format.
    /// </summary>
    [Serializable()]
    [Obfuscation(Exclude = true, ApplyToMembers=true)]
    public class BaseObject : ISerializable, IEditableObject
    {
        #region Статические методы, Регистратор типов

        /// <summary>
        /// Tag bytes that Write puts before a field value; 253 to 255 mark null, a nested object
        /// and a nested list. Every other tag is a SqlDbType cast to byte, and Read tests these
        /// three tags first, so a SqlDbType must never map onto them.
        /// </summary>
        const byte type_null = 255;
        const byte type_BaseObject = 254;
        const byte type_BaseObjectList = 253;
        /// <summary>
        /// Marks a field whose SQL type is not known from the description; Load, Write, WriteXml
        /// and GetSize then infer the type from the CLR type of the value instead.
        /// </summary>
        const SqlDbType type_unknown = (SqlDbType)(-1);
        /// <summary>
        /// Registry from name to Type, shared by all threads and guarded by locking on the table
        /// itself; each class sits under its registration name and also under its full name.
        /// </summary>
        static System.Collections.Hashtable RegTypes = new Hashtable();
        /// <summary>
        /// Receives the text of each exception thrown while registering types; entries are appended
        /// and nothing in this class clears it.
        /// </summary>
        public static string RegisterAssembly_err;
        /// <summary>
        /// Equal to DateTime.MinValue; SaveLocal treats a date with this value as empty and writes
        /// NULL.
        /// </summary>
        public static DateTime EmptyDateTime = default(DateTime);

        /// <summary>
        /// Runs once, before the first use of the class, so every subclass in this assembly is
        /// registered before any lookup by name.
        /// </summary>
        static BaseObject()
        {
            RegisterAssembly(typeof(BaseObject).Assembly);
        }

        /// <summary>
        /// Adds or replaces two entries that both point to the type, so later lookups by either
        /// string succeed; a null or empty name, or a null type, is ignored. Example:
        /// RegisterType("Client", typeof(A.Client)) stores the keys "Client" and "A.Client".
        /// </summary>
        public static void RegisterType(string name, Type type)
        {
            if (string.IsNullOrEmpty(name) || type == null) return;
            lock (RegTypes)
            {
                if (RegTypes.Contains(name)) RegTypes[name] = type;
                else RegTypes.Add(name, type);
                if (RegTypes.Contains(type.FullName)) RegTypes[type.FullName] = type;
                else RegTypes.Add(type.FullName, type);
            }
        }
        /// <summary>
        /// Passes the assembly to the description manager first, so descriptions exist before
        /// instances are created. Then one instance of each subclass is built to read its
        /// ObjectType, which a subclass may override, and the class is registered under that name.
        /// A failing type is appended to RegisterAssembly_err and the loop continues, so the result
        /// is true even when some types were skipped.
        /// </summary>
        public static bool RegisterAssembly(Assembly ass)
        {
            ObjectDescriptionManager.Current.FillFrom(ass);
            Type t;
            foreach (Type type in ass.GetTypes())
            {
                t = type;
                try
                {
                    // IsSubclassOf covers indirect subclasses as well; the name test keeps
                    // BaseObject itself, and any class sharing its short name, out of the
                    // registry.
                    if (t.Name != typeof(BaseObject).Name && (t.BaseType == typeof(BaseObject) || t.IsSubclassOf(typeof(BaseObject))))
                    {
                        //Регистрируем типы которые происходят от BaseObject
                        RegisterType(CreateInstance(t).ObjectType, t);
                    }
                }
                catch (Exception ex)
                {
                    RegisterAssembly_err += ex.ToString();
                }
            }

            return true;
        }
        /// <summary>
        /// Resolves a name in this order: the literal "BaseObject", the registry, then a
        /// description whose ObjectTypeFullName replaces the name before Type.GetType is tried. A
        /// class found the last way is registered under the name that was passed to Type.GetType,
        /// so the next lookup hits the registry. Returns null when nothing matches.
        /// </summary>
        public static Type GetRegisterType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            else if (name == "BaseObject") return typeof(BaseObject);
            lock (RegTypes)
            {
                if (RegTypes.Contains(name)) return (Type)RegTypes[name];
            }

            if (ObjectDescriptionManager.Current[name] != null)
            {
                name = ObjectDescriptionManager.Current[name].ObjectTypeFullName;
            }
            // Type.GetType with a name that is not assembly-qualified searches only the calling
            // assembly and the core library, so classes elsewhere are found only if registered
            // before.
            Type t = System.Type.GetType(name);
            if(t != null) RegisterType(name, t);
            return t;
        }
        /// <summary>
        /// Rebuilds the schema for direct subclasses only (BaseType equality, unlike the
        /// IsSubclassOf test in RegisterAssembly). Each table is dropped and then created from its
        /// embedded script.
        /// </summary>
        public static bool CreateAllObjects()
        {
            List<BaseObject> bodjects = new List<BaseObject>();

            Assembly ass = typeof(BaseObject).Assembly;
            Type t;
            foreach (Type type in ass.GetTypes())
            {
                t = type;
                if (t.Name != typeof(BaseObject).Name && t.BaseType == typeof(BaseObject))
                {
                    //Регистрируем типы которые происходят от BaseObject
                    bodjects.Add(CreateInstance(t, null));
                }
            }

            //Создаем экземпляры регистрируемых типов
            for (int i = 0; i < bodjects.Count; i++)
            {
                BaseObject obj = bodjects[i];
                try
                {
                    // A drop failure, such as a table that does not exist yet, is swallowed so the
                    // create still runs.
                    obj.DeleteTable();
                }
                catch
                {

                }
                // An exception here is not caught, so it stops the loop and the remaining tables
                // are not created.
                obj.CreateTable();
            }

            return true;
        }

        /// <summary>
        /// Создать фейковый список объектов для запроса (если объект реализуется не как таблица, а как способ вычисления данных)
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public virtual BaseObjectList VirtualQuery(Query query)
        {
            // Returns null here, so a type that does not override this offers no computed list.
            return null;
        }
        public virtual bool EnableObjectCache
        {
            get
            {
                // False when there is no description; PostLoad reads this on a linked type to
                // choose FetchCache over Fetch.
                if (ObjectDescription != null) return ObjectDescription.EnableObjectCache;
                else return false;
            }
        }
        public ObjectDescription ObjectDescription
        {
            get
            {
                // Looked up on every access by the current ObjectType, not cached, so changing
                // ObjectType changes which description, table, key name and field types apply.
                if (ObjectDescriptionManager.Current == null) return null;
                return ObjectDescriptionManager.Current[ObjectType];
            }
        }
        #endregion
        public BaseObject()
        {
        }

        #region Поля и свойства

        /// <summary>
        /// Marks a placeholder with no row behind it; while set, IsNew reads false, and Save,
        /// SaveLocal, Delete, Write and WriteXml skip the object.
        /// </summary>
        private bool _IsEmpty = false;
        string _ObjectType;

        /// <summary>
        /// True until the object is saved or loaded; Load, Clone and the clone helpers set this
        /// field directly because the IsNew setter would also remove the primary key.
        /// </summary>
        protected bool _IsNew = true;
        private bool _IsNewWithPrimaryKey = false;

        /// <summary>
        /// Created on first access through Fields. Holds plain column values under their names,
        /// linked objects under "." + name, and child lists under the bare name.
        /// </summary>
        Dictionary<string, object> _Fields = null;
        protected Dictionary<string, object> Fields
        {
            get
            {
                if (_Fields == null) _Fields = new Dictionary<string, object>();
                return _Fields;
            }
        }
        /// <summary>
        /// A name containing '\' or '/' is a path: the rest of the path is passed to the linked
        /// object stored under "." + first segment, and the set is dropped when that link is
        /// missing. Example: SetField("Client\\Name", v) sets Name on Fields[".Client"]. Only the
        /// linked object changes; no flag is set on either object.
        /// </summary>
        protected void SetField(string name, object value)
        {
            if (string.IsNullOrEmpty(name)) return;
            string[] names = name.Split("\\/".ToCharArray());
            if (names.Length > 1)
            {
                if (Fields.ContainsKey("." + names[0]))
                {
                    object o = Fields["." + names[0]];
                    if (o != null)
                        (o as BaseObject)[string.Join("\\", names, 1, names.Length - 1)] = value;
                }
            }
            else
                lock (this)
                {
                    // Leading dots are stripped, so SetField(".X", obj) and SetField("X", obj)
                    // behave the same.
                    name = name.TrimStart(".".ToCharArray());
                    // DBNull becomes null so all checks below, and every reader of Fields, see a
                    // single marker for an empty value.
                    if (value == System.DBNull.Value) value = null;
                    // A linked object is stored under "." + name and replaced by its primary key
                    // for the plain field. When the description does not mark the name as link or
                    // parent, the method returns here and only the object is stored, with no key
                    // under the plain name.
                    if (value as BaseObject != null)
                    {
                        if (Fields.ContainsKey("." + name)) Fields["." + name] = value;
                        else Fields.Add("." + name, value);

                        value = (value as BaseObject).PrimaryKey;

                        if (GetLinkObjectType(name) == null) return;
                    }
                    if (value != null)
                    {
                        // A color is stored as its 32-bit ARGB integer, which fits an int column
                        // and survives Write and Read.
                        if (value.GetType() == typeof(System.Drawing.Color))
                        {
                            value = ((System.Drawing.Color)value).ToArgb();
                        }

                        // Text is converted to the column's SQL type from the description, so
                        // values from forms or XML attributes end up typed. An empty string
                        // becomes null for every typed column, and text for a type not handled
                        // here stays a string.
                        if (value.GetType() == typeof(string))
                        {
                            SqlDbType t = GetFiledType(name);
                            if (t == SqlDbType.Int)
                            {
                                // int.Parse follows the current culture and throws on text such as
                                // "12a" or on a number beyond Int32; the exception is raised
                                // before the store, so the field keeps its old value.
                                if (string.IsNullOrEmpty(value.ToString())) value = null;
                                else value = int.Parse(value.ToString());
                            }
                            else if (t == SqlDbType.BigInt)
                            {
                                if (string.IsNullOrEmpty(value.ToString())) value = null;
                                else value = long.Parse(value.ToString());
                            }
                            else if (t == SqlDbType.Decimal)
                            {
                                if (string.IsNullOrEmpty(value.ToString())) value = null;
                                else
                                {
                                    decimal v = 0;
                                    // The decimal text has its spaces removed and its dots turned
                                    // into commas, and then the commas are turned into the current
                                    // culture's separator. For example, "1 234.5" becomes
                                    // "1234,5", which becomes "1234.5" when the separator is a
                                    // dot. The later attempts retry with a dot and with a comma.
                                    // If every attempt fails, an exception names the value.
                                    if (!decimal.TryParse(value.ToString().Replace(" ", "").Replace(".", ",").Replace(",", CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator), out v))
                                        if (!decimal.TryParse(value.ToString().Replace(" ", "").Replace(".", ",").Replace(",", "."), out v))
                                            if (!decimal.TryParse(value.ToString().Replace(" ", "").Replace(".", ",").Replace(",", ","), out v))
                                            {
                                                throw new Exception("Формат числа не поддерживается: " + value);
                                            }
                                    value = v;
                                }
                            }
                            else if (t == SqlDbType.Float)
                            {
                                // float.Parse follows the current culture's separator and has none
                                // of the retries used for decimals.
                                if (string.IsNullOrEmpty(value.ToString())) value = null;
                                else value = float.Parse(value.ToString());
                            }
                            else if (t == SqlDbType.Bit)
                            {
                                if (string.IsNullOrEmpty(value.ToString())) value = null;
                                else
                                {
                                    // Accepts "1" and "0" and true or false in any case; anything
                                    // else goes to bool.Parse, which throws for text such as
                                    // "yes".
                                    if (value.ToString() == "1" || value.ToString().ToLower() == "true") value = true;
                                    else if (value.ToString() == "0" || value.ToString().ToLower() == "false") value = false;
                                    else value = bool.Parse(value.ToString());
                                }
                            }
                            else if (t == SqlDbType.DateTime || t == SqlDbType.Date)
                            {
                                // DateTime.Parse uses the current culture first; on failure the
                                // fixed day-first dotted pattern and then the year-first dotted
                                // pattern are tried, and only when all three fail is an exception
                                // thrown with the value in its message.
                                if (string.IsNullOrEmpty(value.ToString())) value = null;
                                else
                                {
                                    try
                                    {
                                        value = DateTime.Parse(value.ToString());
                                    }
                                    catch
                                    {
                                        try
                                        {
                                            value = DateTime.ParseExact(value.ToString(), "dd.MM.yyyy", null);
                                        }
                                        catch
                                        {
                                            try
                                            {
                                                value = DateTime.ParseExact(value.ToString(), "yyyy.MM.dd", null);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception("Формат даты не поддерживается: " + value, ex);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Clearing a link field also drops the linked object under "." + name, so
                    // GetLinkField does not return an object that no longer matches the key.
                    if (value == null)
                    {
                        if (GetLinkObjectType(name) != null)
                        {
                            if (Fields.ContainsKey("." + name))
                                Fields.Remove("." + name);
                        }
                    }

                    // The plain entry is written even when the value is null, so a cleared field
                    // stays in Fields and is still seen by Write, Clone and the modified-state
                    // checks.
                    if (Fields.ContainsKey(name)) Fields[name] = value;
                    else Fields.Add(name, value);
                }
        }
        /// <summary>
        /// Reads the plain entry; a path walks through linked objects as in SetField and yields
        /// null as soon as any link on the path is absent or is not a BaseObject.
        /// </summary>
        protected object GetField(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string[] names = name.Split("\\/".ToCharArray());
            if (names.Length > 1)
            {
                if (Fields.ContainsKey("." + names[0]))
                {
                    object o = Fields["." + names[0]];
                    if (o != null && o as BaseObject != null)
                    {
                        return (o as BaseObject).GetField(string.Join("\\", names, 1, names.Length - 1));
                    }
                }
                return null;
            }
            else
            {
                if (Fields.ContainsKey(name)) return Fields[name];
                else
                {
                    // An unknown name falls back to GetChildListField, which may create and store
                    // an empty list, so reading a child name can add an entry to Fields.
                    BaseObjectList list = GetChildListField(name);
                    if (list != null) return list;
                    return null;
                }
            }
        }
        /// <summary>
        /// Returns the linked object itself, not its key.
        /// </summary>
        protected BaseObject GetLinkField(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string[] names = name.Split("\\/".ToCharArray());
            if (names.Length > 1)
            {
                if (Fields.ContainsKey("." + names[0]))
                {
                    object o = Fields["." + names[0]];
                    if (o != null && o as BaseObject != null)
                    {
                        return (o as BaseObject).GetLinkField(string.Join("\\", names, 1, names.Length - 1));
                    }
                }
                return null;
            }
            else
            {
                // Dots are trimmed from both ends, so ".Client" and "Client" find the same link.
                name = name.Trim(".".ToCharArray());
                if (Fields.ContainsKey("." + name)) return Fields["." + name] as BaseObject;
                return null;
            }
        }
        /// <summary>
        /// Returns the stored list, or null when the stored entry is not a list. For a name the
        /// description marks as child, an empty list is created and stored, so later reads and
        /// SaveLocal work on the same instance.
        /// </summary>
        protected BaseObjectList GetChildListField(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (Fields.ContainsKey(name)) return Fields[name] as BaseObjectList;
            else
            {
                //Если это хайдовая задача, т.е. она не имеет таблицы в БД , то создаем пустой список
                if (ObjectDescription != null && ObjectDescription[name] != null)
                {
                    // GetAttibuteDescription is expected to give the same entry as the indexer
                    // checked just above.
                    if (ObjectDescription.GetAttibuteDescription(name).IsChild)
                    {
                        BaseObjectList result = new BaseObjectList();
                        Fields.Add(name, result);
                        return result;
                    }
                }
                else if (GetChildObjectType(name) != null)
                {
                    BaseObjectList result = new BaseObjectList();
                    Fields.Add(name, result);
                    return result;
                }
                return null;
            }
        }
        /// <summary>
        /// Removes only the plain entry; a linked object under "." + name is left in place.
        /// </summary>
        protected void RemoveField(string name)
        {
            if (string.IsNullOrEmpty(name)) return;
            string[] names = name.Split("\\/".ToCharArray());
            if (names.Length > 1)
            {
                if (Fields.ContainsKey("." + names[0]))
                {
                    object o = Fields["." + names[0]];
                    if (o != null && o as BaseObject != null)
                    {
                        (o as BaseObject).RemoveField(string.Join("\\", names, 1, names.Length - 1));
                    }
                }
            }
            else
                lock (this)
                {
                    if (Fields.ContainsKey(name)) Fields.Remove(name);
                }
        }

        /// <summary>
        /// Maps a field name to its modified flag, where a false entry counts as unmodified. Save
        /// sets this field back to null, and the next access through FieldsModif creates an empty
        /// dictionary.
        /// </summary>
        Dictionary<string, object> _FieldsModif = null;
        protected Dictionary<string, object> FieldsModif
        {
            get
            {
                if (_FieldsModif == null) _FieldsModif = new Dictionary<string, object>();
                return _FieldsModif;
            }
        }
        /// <summary>
        /// For a path the flag is set on the linked object named by the first segment, not on this
        /// object.
        /// </summary>
        protected void SetFieldModif(string name, bool value)
        {
            if (string.IsNullOrEmpty(name)) return;
            string[] names = name.Split("\\/".ToCharArray());
            if (names.Length > 1)
            {
                if (Fields.ContainsKey("." + names[0]))
                {
                    object o = Fields["." + names[0]];
                    if (o != null)
                    {
                        (o as BaseObject).SetFieldModif(string.Join("\\", names, 1, names.Length - 1), value);
                    }
                }
            }
            else
                lock (this)
                {
                    if (FieldsModif.ContainsKey(name)) FieldsModif[name] = value;
                    else FieldsModif.Add(name, value);

                }
        }
        /// <summary>
        /// Returns true when this object's flag for the name is set. With a visited table it also
        /// looks into a linked object or list stored under the name, and the table stops cycles.
        /// Example: A holds list L with item B, and B's ".Parent" entry holds A; A is already in
        /// the table, so B's check of that link returns false instead of looping. With a null table
        /// only the flag is checked.
        /// </summary>
        protected bool GetFieldModif(Hashtable table, string name)
        {
            if (string.IsNullOrEmpty(name)) return false;

            if (table != null)
            {
                {
                    // Adding this object before following any references is what lets the checks
                    // below recognise a path back to it.
                    if (!table.Contains(this)) table.Add(this, this);
                }
            }
            if (FieldsModif.ContainsKey(name) && ((bool)FieldsModif[name])) return true;

            if (table != null)
            {
                // Plain link fields hold only keys, so recursion happens for the dotted entries,
                // whose values are the linked objects themselves.
                object o = this[name];
                if (o == null || table.Contains(o)) return false;
                if (o is BaseObject)
                    return (o as BaseObject).GetWasModified(table);
                else if (o is BaseObjectList)
                    foreach (BaseObject obj in o as BaseObjectList)
                        if (!table.Contains(obj) && obj.GetWasModified(table)) return true;
            }
            return false;
        }
        protected void RemoveFieldModif(string name)
        {
            if (string.IsNullOrEmpty(name)) return;
            string[] names = name.Split("\\/".ToCharArray());
            if (names.Length > 1)
            {
                if (Fields.ContainsKey("." + names[0]))
                {
                    object o = Fields["." + names[0]];
                    if (o != null && o as BaseObject != null)
                    {
                        (o as BaseObject).RemoveFieldModif(string.Join("\\", names, 1, names.Length - 1));
                    }
                }
            }
            else
                lock (this)
                {
                    if (FieldsModif.ContainsKey(name)) FieldsModif.Remove(name);
                }
        }

        #endregion

        #region Основные методы

        #region Описание свойств объекта
        
        /// <summary>
        /// The IEditableObject members do nothing, so CancelEdit does not restore earlier values
        /// and edits take effect at once.
        /// </summary>
        public void BeginEdit()
        {
        }

        public void CancelEdit()
        {
        }

        public void EndEdit()
        {
        }
        public virtual string ObjectType
        {
            get
            {
                // Defaults to the runtime class name, but CreateInstance and Read may store
                // another name, which then selects the description, table name and registry key.
                if (_ObjectType == null) _ObjectType = GetType().Name;
                return _ObjectType;
            }
            set { _ObjectType = value; }
        }
        /// <summary>
        /// имя таблицы в базе данных
        /// </summary>
        public virtual string TableName
        {
            get
            {
                // Falls back to ObjectType + "Table" when there is no description, e.g. "Client"
                // gives "ClientTable". A null table name makes CreateTable return false and
                // IsTableExist return true.
                if (ObjectDescription != null) return ObjectDescription.TableName;
                return GenerateTableName(ObjectType);
            }
        }
        public static string GenerateTableName(string objectType)
        {
            return objectType + "Table";
        }
        /// <summary>
        /// существует ли таблица в базе данных
        /// </summary>
        public virtual bool IsTableExist
        {
            get
            {
                // Without a table there is nothing to create, so the property reports true;
                // otherwise the check is passed to DataBaseQuery with the full class name, while
                // the query object itself is built from ObjectType.
                if (TableName == null) return true;

                bool result = false;

                DataBaseQuery query = new DataBaseQuery(ObjectType);
                result = query.IsTableExist(GetType().FullName);

                return result;
            }
        }
        /// <summary>
        /// создать таблицу в базе данных
        /// </summary>
        public virtual bool CreateTable()
        {
            // The table is built from SQL scripts embedded in the subclass's assembly;
            // ProcessScript throws when no script matches the table name.
            if (TableName == null) return false;
            ProcessScript(TableName);
            return true;
        }
        /// <summary>
        /// удалить таблицу из базы данных
        /// </summary>
        public virtual bool DeleteTable()
        {
            bool result = false;
            // Built from the runtime Type, whereas IsTableExist builds its query from ObjectType.
            DataBaseQuery query = new DataBaseQuery(GetType());
            result = query.DeleteTable();
            return result;
        }
        /// <summary>
        /// пустой ли это объект
        /// </summary>
        public bool IsEmpty
        {
            get { return _IsEmpty; }
            set { _IsEmpty = value; }
        }

        /// <summary>
        /// возвращает SqlDbType для заданного свойства
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual SqlDbType GetFiledType(string name)
        {
            // Maps the description's SqlType text, in any case, to SqlDbType; "date" maps to
            // DateTime and "money" to Decimal. There is no "bigint" entry, so the BigInt branches
            // elsewhere are reached only through an override. Unlisted text, a missing description
            // or a missing attribute all give type_unknown.
            if (name == null || ObjectDescription == null) return type_unknown;
            ObjectAttributeDescription attr = ObjectDescription[name];
            if (attr != null && attr.SqlType != null)
            {
                switch (attr.SqlType.ToLower())
                {
                    case "string":
                        return SqlDbType.VarChar;
                    case "nstring":
                        return SqlDbType.NVarChar;
                    case "text":
                        return SqlDbType.Text;
                    case "ntext":
                        return SqlDbType.NText;
                    case "tinyint":
                        return SqlDbType.TinyInt;
                    case "smallint":
                        return SqlDbType.SmallInt;
                    case "int":
                        return SqlDbType.Int;
                    case "float":
                        return SqlDbType.Float;
                    case "money":
                        return SqlDbType.Decimal;
                    case "decimal":
                        return SqlDbType.Decimal;
                    case "datetime":
                        return SqlDbType.DateTime;
                    case "date":
                        return SqlDbType.DateTime;
                    case "bool":
                        return SqlDbType.Bit;
                    case "bit":
                        return SqlDbType.Bit;
                    case "image":
                        return SqlDbType.Image;
                    case "binary":
                        return SqlDbType.Image;
                }
            }
            return type_unknown;
        }
        /// <summary>
        /// возвращает OleDbType для заданного свойства
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual System.Data.OleDb.OleDbType GetFiledOleDbType(string name)
        {
            // Starts from VarChar, so every SQL type without an assignment below, type_unknown
            // included, is sent as VarChar; SaveLocal uses this for OleDb parameters.
            System.Data.OleDb.OleDbType type = System.Data.OleDb.OleDbType.VarChar;
            switch (GetFiledType(name))
            {
                case SqlDbType.DateTime:
                    type = System.Data.OleDb.OleDbType.Date;
                    break;
                case SqlDbType.Date:
                    type = System.Data.OleDb.OleDbType.DBDate;
                    break;
                case SqlDbType.Image:
                    type = System.Data.OleDb.OleDbType.Binary;
                    break;
                case SqlDbType.Binary:
                    type = System.Data.OleDb.OleDbType.Binary;
                    break;
                case SqlDbType.Int:
                    type = System.Data.OleDb.OleDbType.Integer;
                    break;
                case SqlDbType.BigInt:
                    type = System.Data.OleDb.OleDbType.BigInt;
                    break;
                case SqlDbType.Text:
                    type = System.Data.OleDb.OleDbType.LongVarChar;
                    break;
                case SqlDbType.NText:
                    type = System.Data.OleDb.OleDbType.LongVarWChar;
                    break;
                case SqlDbType.VarChar:
                    type = System.Data.OleDb.OleDbType.VarChar;
                    break;
                case SqlDbType.NVarChar:
                    type = System.Data.OleDb.OleDbType.VarWChar;
                    break;
                case SqlDbType.Char:
                    type = System.Data.OleDb.OleDbType.Char;
                    break;
                case SqlDbType.NChar:
                    type = System.Data.OleDb.OleDbType.WChar;
                    break;
                case SqlDbType.Decimal:
                    type = System.Data.OleDb.OleDbType.Decimal;
                    break;
                case SqlDbType.Money:
                    type = System.Data.OleDb.OleDbType.Double;
                    break;
                case SqlDbType.Float:
                    type = System.Data.OleDb.OleDbType.Double;
                    break;
                case SqlDbType.Bit:
                    type = System.Data.OleDb.OleDbType.Boolean;
                    break;
                case SqlDbType.Real:
                    break;
                case SqlDbType.UniqueIdentifier:
                    break;
                case SqlDbType.SmallDateTime:
                    break;
                case SqlDbType.SmallInt:
                    break;
                case SqlDbType.SmallMoney:
                    break;
                case SqlDbType.Timestamp:
                    break;
                case SqlDbType.TinyInt:
                    break;
                case SqlDbType.Variant:
                    break;
                case SqlDbType.VarBinary:
                    break;
                case SqlDbType.Xml:
                    break;
                case SqlDbType.Udt:
                    break;
            }

            return type;
        }
        public virtual DbType GetFiledDbType(string name)
        {
            // Same mapping pattern as the OleDb version, with DbType.String as the fallback for
            // any type left unassigned.
            DbType type = DbType.String;
            switch (GetFiledType(name))
            {
                case SqlDbType.DateTime:
                    type = DbType.DateTime;
                    break;
                case SqlDbType.Date:
                    type = DbType.Date;
                    break;
                case SqlDbType.VarChar:
                    type = DbType.String;
                    break;
                case SqlDbType.NVarChar:
                    type = DbType.String;
                    break;
                case SqlDbType.Text:
                    type = DbType.String;
                    break;
                case SqlDbType.NText:
                    type = DbType.String;
                    break;
                case SqlDbType.Char:
                    type = DbType.String;
                    break;
                case SqlDbType.NChar:
                    type = DbType.String;
                    break;
                case SqlDbType.Image:
                    type = DbType.Binary;
                    break;
                case SqlDbType.Binary:
                    type = DbType.Binary;
                    break;
                case SqlDbType.Int:
                    type = DbType.Int32;
                    break;
                case SqlDbType.BigInt:
                    type = DbType.Int64;
                    break;
                case SqlDbType.Decimal:
                    type = DbType.Decimal;
                    break;
                case SqlDbType.Money:
                    type = DbType.Double;
                    break;
                case SqlDbType.Float:
                    type = DbType.Double;
                    break;
                case SqlDbType.Bit:
                    type = DbType.Boolean;
                    break;
                case SqlDbType.Real:
                    break;
                case SqlDbType.UniqueIdentifier:
                    break;
                case SqlDbType.SmallDateTime:
                    break;
                case SqlDbType.SmallInt:
                    break;
                case SqlDbType.SmallMoney:
                    break;
                case SqlDbType.Timestamp:
                    break;
                case SqlDbType.TinyInt:
                    break;
                case SqlDbType.Variant:
                    break;
                case SqlDbType.VarBinary:
                    break;
                case SqlDbType.Xml:
                    break;
                case SqlDbType.Udt:
                    break;
            }

            return type;
        }

        public static Type GetFiledTypeBySqlName(string name)
        {
            // CLR type for a description's SqlType text; "tinyint", "smallint", "bit" and unknown
            // names give object, and a null name also gives object.
            if (name == null) return typeof(object);
            switch (name.ToLower())
            {
                case "string":
                case "nstring":
                case "text":
                case "ntext":
                    return typeof(string);
                case "int":
                    return typeof(int);
                case "float":
                    return typeof(float);
                case "money":
                    return typeof(decimal);
                case "decimal":
                    return typeof(decimal);
                case "datetime":
                    return typeof(DateTime);
                case "date":
                    return typeof(DateTime);
                case "bool":
                    return typeof(bool);
                case "image":
                    return typeof(byte[]);
                case "binary":
                    return typeof(byte[]);
            }
            return typeof(object);
        }
        /// <summary>
        /// возвращает тип для связаного объекта
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual Type GetLinkObjectType(string name)
        {
            // Non-null only for attributes marked link or parent; SetField uses this to decide
            // whether a linked object's key is also stored under the plain name.
            if (name == null || ObjectDescription == null) return null;
            if (ObjectDescription[name] != null && (ObjectDescription[name].IsLink || ObjectDescription[name].IsParent))
                return GetRegisterType(ObjectDescription[name].LinkTypeName);
            return null;
        }
        /// <summary>
        /// The guard is wrapped so a failure while reading the description is rethrown with the
        /// attribute name attached.
        /// </summary>
        public virtual Type GetChildObjectType(string name)
        {
            try
            {
                if (name == null || ObjectDescription == null || ObjectDescription[name] == null) return null;
            }
            catch (Exception ex)
            {
                throw new Exception("name=" + name, ex);
            }
            if (ObjectDescription[name].IsChild)
                return GetRegisterType(ObjectDescription[name].ChildTypeName);
            return null;
        }
        /// <summary>
        /// The child type's column that points back to this object; SaveLocal writes this object's
        /// key into it on each list item before saving.
        /// </summary>
        public virtual string GetChildObjectParentKeyName(string name)
        {
            if (name == null || ObjectDescription == null) return null;
            if (ObjectDescription[name] != null && ObjectDescription[name].IsChild)
                return ObjectDescription[name].ParentAttribute;
            return null;
        }
        public AttributesCollection AllBaseAttributes
        {
            get 
            {
                // One attribute for each non-child description entry, i.e. the stored columns;
                // without a description only the key is listed. AllAttributes builds the same set
                // but is virtual, so subclasses can add computed attributes while this one stays
                // the stored set.
                AttributesCollection result = AttributesCollection.Create();
                if (ObjectDescription != null)
                {
                    foreach (ObjectAttributeDescription a in ObjectDescription.Attributes.Values)
                    {
                        if (a.IsChild) continue;
                        result.Add(new CyraTia.DataBase.Attribute(a.Name));
                    }
                }
                else result.Add(new Attribute(PrimaryKeyName));
                return result;
            }
        }
        public virtual AttributesCollection AllAttributes
        {
            get
            {
                AttributesCollection result = AttributesCollection.Create();
                if (ObjectDescription != null)
                {
                    foreach (ObjectAttributeDescription a in ObjectDescription.Attributes.Values)
                    {
                        if (a.IsChild) continue;
                        result.Add(new Attribute(a.Name));
                    }
                }
                else result.Add(new Attribute(PrimaryKeyName));
                return result;
            }
        }
        public static AttributesCollection GetAllAttributes<T>() where T : BaseObject
        {
            // Creates a throwaway instance by the class's short name, so T must be registered or
            // resolvable under that name.
            return CreateInstance(typeof(T).Name).AllAttributes;
        }
        public static AttributesCollection GetAllBaseAttributes<T>() where T : BaseObject
        {
            return CreateInstance(typeof(T).Name).AllBaseAttributes;
        }
        public bool IsObjectAttribute(string name)
        {
            // Checks the stored set and then the virtual full set, comparing aliases with
            // case-sensitive string equality.
            AttributesCollection atrrColl = AllBaseAttributes;
            for (int i = 0; i < atrrColl.Count; i++)
            {
                if (atrrColl[i].AttributeAlias == name)
                {
                    return true;
                }
            }
            atrrColl = AllAttributes;
            for (int i = 0; i < atrrColl.Count; i++)
            {
                if (atrrColl[i].AttributeAlias == name)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        public virtual string PrimaryKeyName
        {
            get
            {
                if (ObjectDescription != null)
                {
                    // Without a description the key column is named "ID".
                    return ObjectDescription.PrimaryKeyName;
                }
                return "ID";
            }
        }
        public virtual bool PrimaryKeyIsIdentity
        {
            get
            {
                // Without a description the key is taken to be an identity column, so SaveLocal
                // asks the database for the new id after inserting.
                if (ObjectDescription != null)
                {
                    return ObjectDescription.Identity;
                }
                return true;
            }
        }
        //Имя ключа на родительский объект, используется для одиночных ролей (например туриста), если он используется для хранения списков , то возвращает null
        public virtual string ParentKeyName
        {
            // The base returns null; PostLoad uses this only when the description names no parent
            // column for a child list.
            get { return null; }
        }

        /// <summary>
        /// Значение первичного ключа
        /// </summary>
        public virtual object PrimaryKey
        {
            get
            {
                // Reads Fields directly, without GetField's path handling. The setter goes through
                // SetField, so text is parsed to the key column's type, but the key is not flagged
                // as modified.
                if (!Fields.ContainsKey(PrimaryKeyName)) return null;

                return Fields[PrimaryKeyName];
            }
            set
            {
                SetField(PrimaryKeyName, value);
            }
        }

        public object this[string name]
        {
            get { return GetField(name); }
            set
            {
                // The public write path: the value is stored and then its name is flagged, so
                // edits made through the indexer are saved. Load calls SetField directly, which
                // leaves a freshly read object unmodified.
                SetField(name, value);
                SetFieldModif(name, true);

            }
        }
        /// <summary>
        /// Это новый объект который еще не записан в базу данных
        /// </summary>
        public virtual bool IsNew
        {
            get
            {
                if (IsEmpty) return false;
                return _IsNew;
            }
            set
            {
                // Setting true forgets the key and its flag, so the next save inserts a new row;
                // setting false keeps the current key.
                _IsNew = value;
                if (value)
                {
                    RemoveField(PrimaryKeyName);
                    RemoveFieldModif(PrimaryKeyName);
                }
            }
        }
        public virtual bool IsNewWithPrimaryKey
        {
            get
            {
                if (IsEmpty) return false;
                return _IsNewWithPrimaryKey;
            }
            set
            {
                // Setting this also sets _IsNew directly, keeping the current key, unlike the
                // IsNew setter, which drops it.
                _IsNewWithPrimaryKey = value;
                _IsNew = value;
            }
        }
        /// <summary>
        /// Были ли изменения этого объекта
        /// </summary>
        public virtual bool GetWasModified(Hashtable table)
        {
            // A new object counts as modified at once. Otherwise every key in Fields and then
            // every key in FieldsModif is tested with one shared visited table, so a single
            // modified link or child anywhere below marks the whole object modified.
            bool table_clear = false;
            if (table == null)
            {
                table = new Hashtable();
                table_clear = true;
            }
            // Hashtable.Add throws on a duplicate key, so a caller-supplied table must not already
            // hold this object; the recursion in GetFieldModif checks Contains before calling in.
            table.Add(this, this);

            if (IsNew) return true;
            try
            {
                string key;
                foreach (string collName in Fields.Keys)
                {
                    key = collName;
                    if (GetFieldModif(table, key)) return true;
                }

                foreach (string collName in FieldsModif.Keys)
                {
                    key = collName;
                    if (GetFieldModif(table, key)) return true;
                }
                return false;
            }
            finally
            {
                // Only a table created here is cleared; a table passed in by the caller is left
                // filled with the visited objects.
                if (table_clear) table.Clear();
            }
        }
        /// <summary>
        /// Setting false marks the object saved: IsNew becomes false, which keeps the key, and all
        /// flags are dropped. Setting true flags every stored entry except the key, dotted link
        /// entries included, so the next save writes all of them.
        /// </summary>
        public virtual bool WasModified
        {
            get
            {
                return GetWasModified(null);
            }
            set
            {
                if (!value)
                {
                    IsNew = false;
                    FieldsModif.Clear();
                }
                else
                {
                    FieldsModif.Clear();
                    foreach (string name in Fields.Keys)
                    {
                        if (name == PrimaryKeyName) continue;
                        FieldsModif.Add(name, true);
                    }
                }
            }
        }
        /// <summary>
        /// Перечень полей измененных
        /// </summary>
        public string ModifiedFields
        {
            // Diagnostic text such as "IsNew; Name; .Client; ". Entries are tested with a shared
            // visited table, so linked objects that changed show up under their dotted names.
            get
            {
                string result = "";
                if (IsNew) result += "IsNew; ";
                System.Collections.Hashtable table = new System.Collections.Hashtable();

                foreach (string collName in Fields.Keys)
                {
                    if (GetFieldModif(table, collName))
                        result += collName + "; ";
                }
                table.Clear();
                return result;
            }
        }

        #endregion

        #region Сохранение, удаление

        public BaseObject Save()
        {
            return Save(false, false);
        }
        /// <summary>
        /// Saves on a thread-pool thread and only logs failures, so the caller gets neither a
        /// result nor an exception, and the object is used by that thread while the save runs.
        /// </summary>
        public void SaveAsync()
        {
            ThreadPool.QueueUserWorkItem((in_value) =>
            {
                try
                {
                    Save(false, false);
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                }
            });
        }
        public BaseObject Save(bool checkExisting)
        {
            return Save(checkExisting, false);
        }
        /// <summary>
        /// Calls BeforeSave and then, only when something changed, sends a clone holding just the
        /// modified parts to SaveQuery. With getObject the saved object's state replaces this
        /// one's; otherwise only the returned id becomes the key. The flags are dropped by nulling
        /// the dictionary, and the next access creates an empty one.
        /// </summary>
        public virtual BaseObject Save(bool checkExisting, bool getObject)
        {
            if (IsEmpty) return this;
            BeforeSave(null);

            if (WasModified)
            {
                SaveQuery save = null;
                if (getObject)
                {
                    save = new SaveQuery(ObjectType);
                    BaseObject newObject = save.SaveRow(CloneOnlyModifed());
                    // Takes over the returned object's dictionary itself, so both objects share
                    // one Fields instance afterwards.
                    _Fields = newObject._Fields;
                    _IsNew = newObject._IsNew;
                }
                else
                {
                    save = new SaveQuery(ObjectType);
                    object resultSave = save.SaveRowGetID(CloneOnlyModifed());
                    // The PrimaryKey setter goes through SetField, so an id returned as text is
                    // parsed to the key column's type.
                    PrimaryKey = resultSave;
                    _IsNew = false;
                }
            }
            //Очищаем список измененных свойств (После вызова , чтобы мы могли использовать это свойство в обработчиках события
            _FieldsModif = null;
            AfterSave(null);
            return this;
        }
        /// <summary>
        /// Writes directly through Configuration: a new object inserts all stored fields, an
        /// existing one updates only flagged fields, and then linked objects and child lists are
        /// saved recursively. Returns this when getObject is true, otherwise null.
        /// </summary>
        public virtual BaseObject SaveLocal(bool checkExisting, bool getObject)
        {
            if (IsEmpty) return this;

            // An object without a key has no row to update, so it is turned into an insert.
            if (PrimaryKey == null) IsNew = true;

            DbCommand command = Configuration.CreateCommand(null, null);
            DbConnection conn = null;
            string field_names = null;
            string sql_values = null;
            string sql_update_fields = null;
            // An update writes only flagged names, an insert every stored name; names that match
            // no attribute alias are skipped in the loop below.
            Dictionary<string, object> Fields2Save = FieldsModif;
            if (IsNew) Fields2Save = Fields;
            string addingParam = null;
            AttributesCollection allAttributes = AllBaseAttributes;
            AttributesCollection attributesAll = AllAttributes;
            
            #region Перебор по всем свойствам

            foreach (string keyOfField in Fields2Save.Keys)
            {
                string collName = keyOfField.ToString();
                object value = GetField(collName);
                bool contain = false;
                for (int i = 0; i < allAttributes.Count; i++)
                {
                    if (allAttributes[i].AttributeAlias == collName)
                    {
                        contain = true;
                        break;
                    }
                }
                if (!contain)
                {
                    for (int i = 0; i < attributesAll.Count; i++)
                    {
                        if (attributesAll[i].AttributeAlias == collName)
                        {
                            contain = true;
                            break;
                        }
                    }
                }
                if(!contain) continue;
                if (value == System.DBNull.Value) value = null;
                // For an update, GetFieldModif with a null table checks only this object's own
                // flag, not the state of linked objects.
                if (GetFieldModif(null, collName) || IsNew)
                {
                    #region Если значение для даты слишком маленькое - вписываем недозволенное null
                    // Dates equal to DateTime.MinValue, in or before 1970, or after 3000 are
                    // written as NULL; Load and Format treat years up to 1970 as empty as well.
                    if (value != null && (GetFiledType(collName) == SqlDbType.DateTime ||
                        GetFiledType(collName) == SqlDbType.Date))
                        if ((DateTime)value == EmptyDateTime ||
                            ((DateTime)value).Year <= 1970 ||
                            ((DateTime)value).Year > 3000)
                            value = null;
                    #endregion

                    // Three texts grow together: the column list and VALUES list for an INSERT and
                    // the SET list for an UPDATE. A null value is written as the literal NULL and
                    // gets no parameter. Example: Name="A" and Note=null give "[Name], [Note]",
                    // "@Name, NULL" and "[Name] = @Name, [Note] = NULL".
                    if (field_names == null) field_names = "[" + collName + "]";
                    else field_names = field_names + ", " + "[" + collName + "]";

                    if (sql_values != null) sql_values += ", ";
                    if (value == null) sql_values += "NULL";
                    else sql_values = sql_values + "@" + collName + addingParam;

                    if (sql_update_fields != null) sql_update_fields += ", ";
                    if (value == null) sql_update_fields = sql_update_fields + "[" + collName + "] = NULL";
                    else sql_update_fields = sql_update_fields + "[" + collName + "] = @" + collName + addingParam;

                    if (value != null)
                    {
                        DbParameter param = null;
                        // Chooses the parameter class by provider: a typed SqlParameter on SQL
                        // Server when the type is known, an OleDbParameter on OleDb, and otherwise
                        // a generic parameter from Configuration whose type is left to the
                        // provider.
                        if (Configuration.IsSqlServer && GetFiledType(collName) != type_unknown)
                            param = new System.Data.SqlClient.SqlParameter("@" + collName + addingParam, GetFiledType(collName));
                        if (Configuration.IsOleDb)
                            param = new System.Data.OleDb.OleDbParameter("@" + collName + addingParam, GetFiledOleDbType(collName));
                        if (param == null)
                        {
                            param = Configuration.CreateParameter();
                            param.ParameterName = "@" + collName + addingParam;
                        }

                        param.Value = value;
                        command.Parameters.Add(param);
                    }
                }
            }
            #endregion

            #region Формируем запрос

            string commandText = null;
            try
            {
                // When no field qualified, no row is written, but linked and child objects below
                // are still saved.
                if (sql_update_fields != null)
                {
                    if (IsNew)
                    {
                        #region Вставляем строку

                        // An insert that already carries a key first deletes any row with that
                        // key, so the insert replaces it; string keys are quoted with embedded
                        // single quotes doubled.
                        if (PrimaryKey != null)
                        {
                            commandText += "DELETE FROM " + BaseQuery.FormatTableName(TableName) +
                                " WHERE [" + PrimaryKeyName + "]=" + (PrimaryKey is string ? "'" + ((string)PrimaryKey).Replace("'", "''") + "'" : PrimaryKey) + ";";
                        }

                        // SQL Server rejects explicit values for an identity column unless
                        // IDENTITY_INSERT is on, so it is switched on around an insert that
                        // carries its own key and off again afterwards.
                        if (Configuration.IsSqlServer && PrimaryKey != null && PrimaryKeyIsIdentity)
                        {
                            commandText += "SET IDENTITY_INSERT " + BaseQuery.FormatTableName(TableName) + " ON;";
                        }

                        commandText += "INSERT INTO " + BaseQuery.FormatTableName(TableName) + "(" + field_names + ") " + 
                        " VALUES (" + sql_values + ") ";

                        // Each provider's own function returns the id created in this batch, and
                        // ExecuteScalar below reads that single value.
                        if (PrimaryKeyIsIdentity)
                        {
                            if (Configuration.IsSqlServer) commandText += "; SELECT @@IDENTITY as ID; ";
                            if (Configuration.IsSQLite) commandText += "; select last_insert_rowid();";
                            if (Configuration.IsMySQL) commandText += "; select LAST_INSERT_ID();";
                        }

                        if (Configuration.IsSqlServer && PrimaryKey != null && PrimaryKeyIsIdentity)
                        {
                            commandText += "SET IDENTITY_INSERT " + BaseQuery.FormatTableName(TableName) + " OFF;";
                        }

                        conn = Configuration.OpenConnection(commandText);
                        command.CommandText = BaseQuery.ConvertCommandText(commandText);
                        command.Connection = conn;
                        // Attaches the transaction Configuration holds for this connection, if
                        // any, so the command runs inside it.
                        command.Transaction = Configuration.GetTransactionForConnection(conn);
                        int id = 0;
                        if (PrimaryKeyIsIdentity)
                        {
                            if (Configuration.IsSqlServer)
                            {
                                // The id is parsed as Int32, so a key beyond Int32 range makes
                                // int.Parse throw an OverflowException.
                                id = int.Parse(command.ExecuteScalar().ToString());
                                SetField(PrimaryKeyName, id);
                            }
                            else if (Configuration.IsSQLite)
                            {
                                id = int.Parse(command.ExecuteScalar().ToString());
                                SetField(PrimaryKeyName, id);
                            }
                            else if (Configuration.IsMySQL)
                            {
                                id = int.Parse(command.ExecuteScalar().ToString());
                                SetField(PrimaryKeyName, id);
                            }
                            else if (Configuration.IsOleDb)
                            {
                                // OleDb runs the insert on its own and then reads the highest
                                // value of the column named ID, whatever PrimaryKeyName is.
                                command.ExecuteNonQuery();
                                command.CommandText = BaseQuery.ConvertCommandText("SELECT TOP 1 ID FROM " +
                                    BaseQuery.FormatTableName(TableName) + " ORDER BY ID DESC\n");
                                id = int.Parse(command.ExecuteScalar().ToString());
                                SetField(PrimaryKeyName, id);
                            }
                        }
                        else
                        {
                            command.ExecuteNonQuery();
                        }

                        #endregion
                    }
                    else
                    {
                        #region Обновляем строку

                        commandText = "UPDATE " + BaseQuery.FormatTableName(TableName) + " ";
                        commandText += " SET " + sql_update_fields + " ";
                        commandText += " WHERE [" + PrimaryKeyName + "]=" + (PrimaryKey is string ? "'" + ((string)PrimaryKey).Replace("'", "''") + "'" : PrimaryKey + "");

                        conn = Configuration.OpenConnection(commandText);
                        command.CommandText = BaseQuery.ConvertCommandText(commandText);
                        command.Connection = conn;
                        command.Transaction = Configuration.GetTransactionForConnection(conn);
                        command.ExecuteNonQuery();
                        #endregion
                    }

                    // Marks the object saved: the flags are cleared and the dictionary is dropped,
                    // so a second call on an unchanged object writes no row.
                    IsNew = false;
                    WasModified = false;
                    _FieldsModif = null;

                }

                #region Сохраняем дочерние объекты

                // Keys are copied first because saving a link assigns back into Fields, and
                // changing a Dictionary while enumerating it throws.
                List<string> keyss = new List<string>();
                foreach (string collName in Fields.Keys)
                {
                    string keyStr = collName;
                    keyss.Add(keyStr);
                }

                for (int i = 0; i < keyss.Count; i++)
                {
                    string collName = keyss[i];

                    if (!Fields.ContainsKey(collName)) continue;
                    if (Fields[collName] is BaseObject)
                    {
                        #region Если это не список объектов, значит это ссылка на объект

                        BaseObject obj = Fields[collName] as BaseObject;

	                    if (ObjectDescription != null)
	                    {
		                    // The description is keyed by plain names, so the dot is trimmed; for
		                    // a link attribute the linked object takes this object's key as its
		                    // own key, while a parent attribute leaves the linked object's key
		                    // alone.
		                    ObjectAttributeDescription attr = ObjectDescription[collName.Trim(".".ToCharArray())];
		                    if (attr != null && attr.IsLink) 
                                obj.PrimaryKey = PrimaryKey;
	                    }

                        // The nested SaveLocal returns null unless getObject is true, and the
                        // stored link is replaced only by a non-null result.
                        obj = obj.SaveLocal(false, getObject);
                        if (obj != null) Fields[collName] = obj;
                        #endregion
                    }
                    else if (Fields[collName] is BaseObjectList)
                    {
                        #region Если это список объектов то сохраняем по очереди все

                        BaseObjectList list = Fields[collName] as BaseObjectList;
                        if (list == null) continue;
                        ObjectAttributeDescription attr = ObjectDescription == null ? null : ObjectDescription[collName];
                        foreach (BaseObject o in list)
                        {
                            BaseObject o2 = o;
                            // Each child receives this object's key in its parent column before it
                            // is saved, so children of a newly inserted row point at the id just
                            // assigned. The indexer also flags that column, so an update writes
                            // it.
                            if (attr != null)
                            {
                                if(attr.IsChild && !string.IsNullOrEmpty(attr.ParentAttribute))
                                    o2[attr.ParentAttribute] = PrimaryKey;
                            }
                            else
	                        {
                                string key = GetChildObjectParentKeyName(collName);
                                if (!string.IsNullOrEmpty(key))
                                {
                                    o2[key] = PrimaryKey;
                                }
	                        }
                            o2.SaveLocal(false, getObject);
                        }
                        #endregion
                    }
                }
                #endregion

                return getObject ? this : null;
            }
            catch (Exception ex)
            {
                // The SQL text is logged and attached to the rethrown exception so the failing
                // statement can be seen.
                Log.LogException(new Exception(commandText, ex));

                throw new Exception(commandText, ex);
            }
            finally
            {
                Configuration.CloseConnection(conn); 
                conn = null;
            }
            #endregion
        }
        /// <summary>
        /// Saves each item of the list in turn with SaveLocal(false, false); a null list does
        /// nothing.
        /// </summary>
        public static void SaveLocals(BaseObjectList list, int index, int count)
        {
            if (list == null) return;
            foreach (BaseObject obj in list)
            {
                obj.SaveLocal(false, false);
            }
        }
        /// <summary>
        /// Empty hooks for subclasses; Save calls both with a null list.
        /// </summary>
        public virtual void BeforeSave(BaseObjectList save_list) { }
        public virtual void AfterSave(BaseObjectList save_list) { }

        /// <summary>
        /// удаляет объект из базы данных
        /// </summary>
        public virtual void Delete()
        {
            // An object without a key has no row, so it is only marked empty. After the row is
            // deleted, fields and flags are cleared and the object becomes empty, so a later Save
            // leaves it alone.
            if (IsEmpty) return;
            if (PrimaryKey == null) 
                {IsEmpty = true; return;}

            BeforeDelete();

            DeleteQuery delete = new DeleteQuery(ObjectType);
            delete.DeleteRow(this);

            AfterDelete();

            FieldsModif.Clear();
            Fields.Clear();
            IsEmpty = true;
        }
        /// <summary>
        /// Unlike Delete, the object keeps its fields and key afterwards and is not marked empty.
        /// </summary>
        public virtual void DeleteLocal()
        {
            if (PrimaryKey == null) return;

            BeforeDelete();

            DeleteLocal(TableName, PrimaryKeyName, PrimaryKey);

            AfterDelete();
        }
        public virtual void BeforeDelete() { }
        public virtual void AfterDelete() { }

        /// <summary>
        /// Returns true when at least one row was removed; string keys are quoted with embedded
        /// single quotes doubled.
        /// </summary>
        public static bool DeleteLocal(string table_name, string primaryKey_name, object primaryKey)
        {
            if (primaryKey == null) return false;

            string commandText = null;
            DbConnection conn = null;
            try
            {
                commandText = "DELETE FROM " + BaseQuery.FormatTableName(table_name) + " ";
                commandText += " WHERE [" + primaryKey_name + "]=" + (primaryKey is string ? "'" + ((string)primaryKey).Replace("'", "''") + "'" : primaryKey);

                // Opens the connection with Configuration's lock, and the finally block releases
                // it with the matching unlock call.
                conn = Configuration.OpenConnectionWithLock(commandText, true);
                DbCommand command = Configuration.CreateCommand(null, conn);
                command.CommandText = BaseQuery.ConvertCommandText(commandText);
                command.Connection = conn;
                int result = command.ExecuteNonQuery();
                return result == 0 ? false : true;
            }
            catch (Exception ex)
            {
                throw new Exception("CommandText=" + commandText + ", conn.DataSource=" + (conn != null ? conn.DataSource : null), ex);
            }
            finally
            {
                Configuration.CloseConnectionWithUnLock();
                conn = null;
            }
        }
        #endregion

        #region Создание контейнеров объектов
        /// <summary>
        /// Requires a public parameterless constructor. ObjectType is set to the short class name,
        /// and a non-null key yields an object treated as already stored and unmodified, suitable
        /// for an update or as a key-only link.
        /// </summary>
        public static BaseObject CreateInstance(Type type, object primary_key)
        {
            if (type == null) return null;
            BaseObject result = (BaseObject)Activator.CreateInstance(type);
            result.ObjectType = type.Name;
            if (primary_key != null)
            {
                result.PrimaryKey = primary_key;
                result.IsNew = false;
                result.WasModified = false;
            }
            return result;
        }
        public static BaseObject CreateInstance(Type type)
        {
            return CreateInstance(type, null);
        }
        /// <summary>
        /// The name may be a description name or a registered name. A description's full type name
        /// is used to find the class, but ObjectType keeps the name given, so several descriptions
        /// can share one class.
        /// </summary>
        public static BaseObject CreateInstance(string typeName, object primary_key)
        {
            if (typeName == null) return null;
            string FullTypeName = typeName;
            if (ObjectDescriptionManager.Current[typeName] != null)
                FullTypeName = ObjectDescriptionManager.Current[typeName].ObjectTypeFullName;
            Type type = GetRegisterType(FullTypeName);
            // Unknown names throw here rather than returning null.
            if (type == null) throw new Exception(typeName + " - is not exist");
            BaseObject result = (BaseObject)Activator.CreateInstance(type);
            result.ObjectType = typeName;
            if (primary_key != null)
            {
                result.PrimaryKey = primary_key;
                result.IsNew = false;
                result.WasModified = false;
            }
            return result;
        }
        public static BaseObject CreateInstance(string typeName)
        {
            return CreateInstance(typeName, null);
        }
        public static T CreateInstance<T>() where T : BaseObject
        {
            return (T)CreateInstance(typeof(T));
        }
        #endregion

        #region Загрузка, работа с базой данных

        /// <summary>
        /// The throwaway instance only supplies the default attribute list.
        /// </summary>
        public static BaseObject Fetch(string typeName, object primaryKey)
        {
            BaseObject p = BaseObject.CreateInstance(typeName);
            return Fetch(typeName, primaryKey, p.AllAttributes);
        }
        public static BaseObject Fetch(Type type, object primaryKey)
        {
            BaseObject p = BaseObject.CreateInstance(type);
            return Fetch(type, primaryKey, p.AllAttributes);
        }
        public static BaseObject Fetch(Type type, object primaryKey, AttributesCollection returnAttributes)
        {
            return Fetch(type.Name, primaryKey, returnAttributes);
        }
        /// <summary>
        /// Selects at most one row whose key equals primaryKey and returns it, or null when no row
        /// matches.
        /// </summary>
        public static BaseObject Fetch(string typeName, object primaryKey, AttributesCollection returnAttributes)
        {
            BaseObject p = BaseObject.CreateInstance(typeName);
            Query q = new Query(typeName);
            q.Attributes.Add(returnAttributes);
            q.Top = 1;
            q.Condition = new CriteriaCollection(CriterionMode.AND);
            q.Condition.Add(Criteria.Operator(p.PrimaryKeyName, CriterionOperator.Equal, primaryKey));
            BaseObjectList cl = q.Run();
            if (cl == null || cl.Count == 0) return null;
            return cl[0];
        }
        /// <summary>
        /// Process-wide cache keyed by a query's text; a null value records that no row exists.
        /// Only FetchCacheClear empties it and only FetchCacheSet replaces an entry.
        /// </summary>
        static Dictionary<string, BaseObject> _FetchCache = new Dictionary<string, BaseObject>();
        public static void FetchCacheClear()
        {
            lock (_FetchCache) { _FetchCache.Clear(); }
        }
        public static BaseObject FetchCache(Type type, object primaryKey)
        {
            return FetchCache(type, primaryKey, null);
        }
        public static BaseObject FetchCache(Type type, object primaryKey, AttributesCollection returnAttributes)
        {
            return FetchCache(type.Name, primaryKey, returnAttributes);
        }
        /// <summary>
        /// Unlike Fetch, a miss returns an empty placeholder with IsEmpty set instead of null, and
        /// a hit returns the cached object itself, so all callers share and can change one
        /// instance.
        /// </summary>
        public static BaseObject FetchCache(string typeName, object primaryKey, AttributesCollection returnAttributes)
        {
            BaseObject p = BaseObject.CreateInstance(typeName);
            Query q = new Query(typeName);
            q.Attributes.Add(returnAttributes != null ? returnAttributes : p.AllAttributes);
            q.Top = 1;
            q.Condition = new CriteriaCollection(CriterionMode.AND);
            q.Condition.Add(new Criteria(p.PrimaryKeyName, CriterionOperator.Equal, primaryKey));

            lock (_FetchCache)
            {
                try
                {
                    if (_FetchCache.ContainsKey(q.ToString()))
                    {
                        if (_FetchCache[q.ToString()] == null)
                        {
                            p.IsEmpty = true;
                            return p;
                        }
                        else return _FetchCache[q.ToString()];
                    }
                }
                catch { }
            }
            // The query runs outside the lock, so two threads may both run it; the first result
            // added is kept, and the later thread returns its own result without caching it.
            BaseObjectList cl = q.Run();
            if (cl == null || cl.Count == 0)
            {
                lock (_FetchCache)
                {
                    try { if (!_FetchCache.ContainsKey(q.ToString())) _FetchCache.Add(q.ToString(), null); }
                    catch { }
                }
                p.IsEmpty = true;
                return p;
            }
            else
            {
                lock (_FetchCache)
                {
                    try { if (!_FetchCache.ContainsKey(q.ToString())) _FetchCache.Add(q.ToString(), cl[0]); }
                    catch { }
                }
                return cl[0];
            }
        }
        /// <summary>
        /// The query must be built the same way as in FetchCache, with the same attribute list, or
        /// its text will differ and the entry will never be found. A null value makes later lookups
        /// return an empty placeholder.
        /// </summary>
        public static void FetchCacheSet(Type type, object primaryKey, AttributesCollection returnAttributes, BaseObject value)
        {
            BaseObject p = BaseObject.CreateInstance(type);
            Query q = new Query(type.Name);
            q.Attributes.Add(returnAttributes);
            q.Top = 1;
            q.Condition = new CriteriaCollection(CriterionMode.AND);
            q.Condition.Add(new Criteria(p.PrimaryKeyName, CriterionOperator.Equal, primaryKey));

            lock (_FetchCache)
            {
                try
                {
                    if (_FetchCache.ContainsKey(q.ToString())) _FetchCache[q.ToString()] = value;
                    else _FetchCache.Add(q.ToString(), value);
                }
                catch { }
            }
        }

        public static BaseObject FetchByField(Type type, string field_name, object key)
        {
            return FetchByField(type, field_name, key, false);
        }
        public static BaseObject FetchByField(Type type, string field_name, object key, bool create_if_not_exist)
        {
            return FetchByField(type.Name, field_name, key, create_if_not_exist);
        }
        public static BaseObject FetchByField(string typeName, string field_name, object key, bool create_if_not_exist)
        {
            return FetchByField(typeName, field_name, key, create_if_not_exist, null);
        }
        /// <summary>
        /// With create_if_not_exist, a missing row gives a new unsaved object whose field is set
        /// through the indexer and flagged, so saving it inserts that value.
        /// </summary>
        public static BaseObject FetchByField(string typeName, string field_name, object key, bool create_if_not_exist, AttributesCollection returnAttributes)
        {
            BaseObject p = BaseObject.CreateInstance(typeName);
            Query q = new Query(typeName);
            q.Condition.Add(Criteria.Operator(field_name, CriterionOperator.Equal, key));
            q.Top = 1;
            q.Attributes.Add(returnAttributes != null ? returnAttributes : p.AllAttributes);
            BaseObjectList cl = q.Run();
            if (cl != null && cl.Count > 0)
            {
                return cl[0];
            }
            else if (!create_if_not_exist) return null;
            else
            {
                p[field_name] = key;
                return p;
            }
        }

        public static BaseObject FetchByCriteria(Type type, params Criteria[] crit)
        {
            return FetchByCriteria(type.Name, crit);
        }
        public static BaseObject FetchByCriteria(string typeName, params Criteria[] crit)
        {
            return FetchByCriteria(typeName, null, crit);
        }
        /// <summary>
        /// Returns the first row matching all the given criteria, or null; the criteria are
        /// combined by the query's default condition.
        /// </summary>
        public static BaseObject FetchByCriteria(string typeName, AttributesCollection returnAttributes, params Criteria[] crit)
        {
            BaseObject p = BaseObject.CreateInstance(typeName);
            Query q = new Query(typeName);
            q.Condition.AddRange(crit);
            q.Top = 1;
            q.Attributes.AddRange(returnAttributes != null ? returnAttributes : p.AllAttributes);
            BaseObjectList cl = q.Run();
            if (cl != null && cl.Count > 0)
            {
                return cl[0];
            }
            return null;
        }

        /// <summary>
        /// Builds an object from the reader's current row, marked not new and without flags because
        /// SetField is used directly. Each column name is mapped to the requested attribute's alias
        /// and then from a description column name to its attribute name, and the value is read
        /// with the getter that matches the field's SQL type. Any error is rethrown naming the
        /// field being read.
        /// </summary>
        public static BaseObject Load(string typeName, AttributesCollection returnAttributes, DbDataReader rd)
        {
            string doing = "";

            try
            {
                BaseObject result = CreateInstance(typeName);
                // Set on the field directly because the IsNew setter would also remove the key.
                result._IsNew = false;

                for (int i = 0; i < rd.FieldCount; i++)
                {
                    string name = rd.GetName(i);
                    if (rd.IsDBNull(i))
                    {
                        result.SetField(name, null);
                    }
                    else
                    {
                        Type type1 = rd.GetFieldType(i);
                        foreach (Attribute attr in returnAttributes)
                        {
                            // The attribute's text form is compared with the column name, and the
                            // loop stops at the first match even when that attribute has no alias.
                            if (name == attr.ToString())
                            {
                                if (!string.IsNullOrEmpty(attr.AttributeAlias))
                                {
                                    name = attr.AttributeAlias;
                                }
                                break;
                            }
                        }

                        if (result.ObjectDescription != null)
                        {
                            // A description column name is turned back into its attribute name, so
                            // fields are stored under attribute names rather than database column
                            // names.
                            foreach (ObjectAttributeDescription attr in result.ObjectDescription.Attributes.Values)
                            {
                                if (name == attr.ColumnName)
                                {
                                    name = attr.Name;
                                    break;
                                }
                            }
                        }

                        doing = "Field(" + i.ToString() + ") coll_name: " + name;

                        SqlDbType type = result.GetFiledType(name);
                        // When the description gives no type, or plain text, the reader's CLR type
                        // decides; e.g. an int column described as "string" is read with GetInt32,
                        // not GetString.
                        if (type == SqlDbType.VarChar || type == type_unknown)
                        {
                            //Где-то не указан тип , исправляем
                            if (type1 == typeof(byte) || type1 == typeof(sbyte))
                            {
                                type = SqlDbType.TinyInt;
                            }
                            if (type1 == typeof(short) || type1 == typeof(ushort))
                            {
                                type = SqlDbType.SmallInt;
                            }
                            if (type1 == typeof(int) || type1 == typeof(uint))
                            {
                                type = SqlDbType.Int;
                            }
                            if (type1 == typeof(long) || type1 == typeof(ulong))
                            {
                                type = SqlDbType.BigInt;
                            }
                            if (type1 == typeof(string))
                            {
                                type = SqlDbType.VarChar;
                            }
                            if (type1 == typeof(decimal))
                            {
                                type = SqlDbType.Decimal;
                            }
                            if (type1 == typeof(double))
                            {
                                type = SqlDbType.Money;
                            }
                            if (type1 == typeof(DateTime))
                            {
                                type = SqlDbType.DateTime;
                            }
                            if (type1 == typeof(byte[]))
                            {
                                type = SqlDbType.Binary;
                            }
                            if (type1 == typeof(bool))
                            {
                                type = SqlDbType.Bit;
                            }
                        }

                        switch (type)
                        {
                            case SqlDbType.Char:
                            case SqlDbType.NChar:
                            case SqlDbType.NText:
                            case SqlDbType.NVarChar:
                            case SqlDbType.Text:
                            case SqlDbType.VarChar:
                                result.SetField(name, rd.GetString(i));
                                break;
                            case SqlDbType.BigInt:
                                result.SetField(name, rd.GetInt64(i));
                                break;
                            case SqlDbType.Int:
                                result.SetField(name, rd.GetInt32(i));
                                break;
                            case SqlDbType.SmallInt:
                                result.SetField(name, rd.GetInt16(i));
                                break;
                            case SqlDbType.TinyInt:
                                result.SetField(name, rd.GetByte(i));
                                break;
                            case SqlDbType.Bit:
                                result.SetField(name, rd.GetBoolean(i));
                                break;
                            case SqlDbType.DateTime:
                            case SqlDbType.Date:
                            case SqlDbType.DateTime2:
                            case SqlDbType.DateTimeOffset:
                                try
                                {
                                    DateTime dt = rd.GetDateTime(i);
                                    // Years up to 1970 are stored as null; when the reader cannot
                                    // return a DateTime, the exception is swallowed and the field
                                    // is left unset.
                                    if (dt.Year <= 1970) result.SetField(name, null);
                                    else result.SetField(name, dt);
                                }
                                catch { }
                                break;
                            case SqlDbType.Money:
                                // The value passes through ToString and double.Parse in the
                                // current culture, so any numeric type the provider returns is
                                // accepted.
                                result.SetField(name, double.Parse(rd.GetValue(i).ToString()));
                                break;
                            case SqlDbType.Decimal:
                                result.SetField(name, rd.GetDecimal(i));
                                break;
                            case SqlDbType.Float:
                                result.SetField(name, rd.GetFloat(i));
                                break;
                            case SqlDbType.Binary:
                                {
                                    byte[] value = (byte[])rd.GetValue(i);
                                    result.SetField(name, value);
                                    break;
                                }
                            case SqlDbType.Image:
                                {
                                    byte[] value = (byte[])rd.GetValue(i);
                                    result.SetField(name, value);
                                    break;
                                }
                            default:
                                {
                                    object value = rd.GetValue(i);
                                    result.SetField(name, value);
                                    break;
                                }
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(doing, ex);
            }
        }
        /// <summary>
        /// Runs after Load with the same attribute list and fills what one row cannot hold. Link
        /// and parent attributes get their object fetched or created and stored under "." + alias;
        /// child attributes with sub-attributes get their list from a separate query. Attributes
        /// missing from the description are resolved by type through GetLinkObjectType and
        /// GetChildObjectType, and AfterLoad runs only when some attribute was not a database
        /// column.
        /// </summary>
        public void PostLoad(AttributesCollection returnAttributes)
        {
            string doing = "";
            bool was_user_attributes = false;
            BaseObject obj = this;

            #region пройтись по свойствам , сделать преобразования

            for (int i = 0; i < returnAttributes.Count; i ++)
            {
                if (returnAttributes[i] == null) continue;
                bool handled = false;

                if (this.ObjectDescription != null &&
                    !string.IsNullOrEmpty(returnAttributes[i].AttributeAlias))
                {
                    if (this.ObjectDescription.Attributes.ContainsKey(returnAttributes[i].AttributeAlias) &&
                       this.ObjectDescription.Attributes[returnAttributes[i].AttributeAlias] != null)
                    {
                        ObjectAttributeDescription attr = this.ObjectDescription.Attributes[returnAttributes[i].AttributeAlias];

                        if (attr.IsLink || attr.IsParent)
                        {
                            object value = obj.GetField(returnAttributes[i].AttributeAlias);
                            if (value != null)
                            {
                                doing = "BaseObject.FetchCache(" + attr.LinkTypeName + ", " + value.ToString() + ");";

                                BaseObject obj2 = null;
                                BaseObject link_obj = BaseObject.CreateInstance(attr.LinkTypeName);
                                // With no table or no sub-attributes requested, only a key-only
                                // object is created and no query runs.
                                if (link_obj.TableName == null || returnAttributes[i].AttributesCollection == null || returnAttributes[i].AttributesCollection.Count == 0)
                                {
                                    obj2 = BaseObject.CreateInstance(attr.LinkTypeName, value);
                                }
                                else
                                {
                                    // With no parent column the link is read by key, from the
                                    // cache when the linked type enables it; with one, the linked
                                    // row is found by that column instead.
                                    if (string.IsNullOrEmpty(attr.ParentAttribute))
                                    {
                                        if (link_obj.EnableObjectCache)
                                        {
                                            obj2 = BaseObject.FetchCache(attr.LinkTypeName, value, returnAttributes[i].AttributesCollection.Clone());
                                        }
                                        else
                                        {
                                            obj2 = BaseObject.Fetch(attr.LinkTypeName, value, returnAttributes[i].AttributesCollection.Clone());
                                        }
                                    }
                                    else
                                    {
                                        obj2 = BaseObject.FetchByField(attr.LinkTypeName, attr.ParentAttribute, value, false, returnAttributes[i].AttributesCollection.Clone());
                                    }
                                }

                                // The dotted call stores the object and, for a link type, its key
                                // under the plain name; if the fetch returned null it removes the
                                // link and nulls the plain field. The next call writes the value
                                // that was read back, so the plain field keeps the original value
                                // in every case.
                                obj.SetField("." + returnAttributes[i].AttributeAlias, obj2);
                            }
                            else
                            {
                                obj.SetField("." + returnAttributes[i].AttributeAlias, null);
                            }
                            obj.SetField(returnAttributes[i].AttributeAlias, value);
                            handled = true;
                        }
                        if (attr.IsChild)
                        {
                            if (returnAttributes[i].AttributesCollection != null &&
                                returnAttributes[i].AttributesCollection.Count > 0)
                            {
                                Query obj_query = new Query(attr.ChildTypeName);
                                BaseObject obj2 = BaseObject.CreateInstance(attr.ChildTypeName);
                                if (obj2 == null) throw new Exception("attr.ChildTypeName=" + attr.ChildTypeName);
                                if (returnAttributes[i].AttributesCollection != null)
                                    obj_query.Attributes.Add(returnAttributes[i].AttributesCollection.Clone());
                                else
                                    obj_query.Attributes.Add(obj2.AllAttributes);

                                // The parent value is read from this object using the child type's
                                // key name; when both types use "ID", children whose parent column
                                // equals this ID are loaded.
                                object key = obj.GetField(obj2.PrimaryKeyName);

                                // The parent column comes from the description first and the child
                                // type's ParentKeyName second.
                                string parent_key = GetChildObjectParentKeyName(returnAttributes[i].AttributeAlias);
                                if (parent_key == null) parent_key = obj2.ParentKeyName;

                                obj_query.Condition = CriteriaCollection.AND;
                                obj_query.Condition.Add(Criteria.Operator(parent_key, key));
                                // Extra child criteria from the description are built against this
                                // object and added to the query.
                                if (attr.ChildCriterions != null)
                                    obj_query.Condition.AddChild(attr.MakCriteriaFor(this));
                                BaseObjectList new_list = obj_query.Run();
                                new_list.WasRead = true;
                                obj.SetField(returnAttributes[i].AttributeAlias, new_list);
                            }
                            handled = true;
                        }
                    }
                }

                if (!handled)
                {

                    // Any attribute that is not a database column makes AfterLoad run at the end,
                    // so subclasses can compute such values.
                    if (!returnAttributes[i].IsDataBaseColumn)
                    {
                        was_user_attributes = true;
                    }

                    // An explicit TypeObject wins; otherwise a link type is looked up when
                    // sub-attributes were requested, and failing that a child type, in which case
                    // the attribute may be loaded as a list.
                    System.Type type = returnAttributes[i].TypeObject;
                    if (type == null)
                    {
                        if (returnAttributes[i].AttributesCollection != null && returnAttributes[i].AttributesCollection.Count > 0)
                        {
                            type = obj.GetLinkObjectType(returnAttributes[i].AttributeAlias);
                        }
                    }
                    bool owncompres = false;
                    if (type == null)
                    {
                        type = obj.GetChildObjectType(returnAttributes[i].AttributeAlias);
                        owncompres = true;
                    }

                    if (type != null)
                    {
                        BaseObject obj2 = BaseObject.CreateInstance(type);
                        
                        // The helper's ObjectType follows the description's link or child type
                        // name, so the queries and fetches below use that name rather than the
                        // class name.
                        if (this.ObjectDescription != null && this.ObjectDescription[returnAttributes[i].AttributeAlias] != null)
                        {
                            if (this.ObjectDescription.Attributes[returnAttributes[i].AttributeAlias].IsLink) obj2.ObjectType = this.ObjectDescription.Attributes[returnAttributes[i].AttributeAlias].LinkTypeName;
                            if (this.ObjectDescription.Attributes[returnAttributes[i].AttributeAlias].IsParent) obj2.ObjectType = this.ObjectDescription.Attributes[returnAttributes[i].AttributeAlias].LinkTypeName;
                            if (this.ObjectDescription.Attributes[returnAttributes[i].AttributeAlias].IsChild)  obj2.ObjectType = this.ObjectDescription.Attributes[returnAttributes[i].AttributeAlias].ChildTypeName;
                        }

                        // Loaded as a list only when a parent column is known and the attribute is
                        // a child kind; otherwise it is handled as a link, in the same way as the
                        // described case above.
                        if ((!string.IsNullOrEmpty(obj2.ParentKeyName) || GetChildObjectParentKeyName(returnAttributes[i].AttributeAlias) != null) && 
                            (returnAttributes[i] is AttributeChild || owncompres))
                        {
                            if (returnAttributes[i].AttributesCollection != null &&
                               returnAttributes[i].AttributesCollection.Count > 0)
                            {
                                Query obj_query = new Query(obj2.ObjectType);
                                if (returnAttributes[i].AttributesCollection != null) 
                                    obj_query.Attributes.Add(returnAttributes[i].AttributesCollection.Clone());

                                object key = obj.GetField(obj2.PrimaryKeyName);

                                string parent_key = GetChildObjectParentKeyName(returnAttributes[i].AttributeAlias);
                                if (parent_key == null) parent_key = obj2.ParentKeyName;

                                obj_query.Condition = CriteriaCollection.AND;
                                obj_query.Condition.Add(Criteria.Operator(parent_key, key));
                                BaseObjectList new_list = obj_query.Run();
                                new_list.WasRead = true;
                                obj.SetField(returnAttributes[i].AttributeAlias, new_list);
                            }
                        }
                        else
                        {
                            // Same link resolution as in the described branch: a key-only object
                            // when nothing more was asked, otherwise a fetch, with the raw value
                            // rewritten afterwards.
                            object value = obj.GetField(returnAttributes[i].AttributeAlias);
                            if (value != null)
                            {
                                doing = "BaseObject.FetchCache(" + type.FullName + ", " + value.ToString() + ");";

                                BaseObject obj3 = null;
                                if (obj2.TableName == null || returnAttributes[i].AttributesCollection == null || returnAttributes[i].AttributesCollection.Count == 0)
                                {
                                    obj3 = BaseObject.CreateInstance(obj2.ObjectType, value);
                                }
                                else
                                {
                                    if (obj2.EnableObjectCache)
                                    {
                                        obj3 = BaseObject.FetchCache(obj2.ObjectType, value, returnAttributes[i].AttributesCollection.Clone());
                                    }
                                    else
                                    {
                                        obj3 = BaseObject.Fetch(obj2.ObjectType, value, returnAttributes[i].AttributesCollection.Clone());
                                    }
                                }

                                obj.SetField("." + returnAttributes[i].AttributeAlias, obj3);
                            }
                            else
                            {
                                obj.SetField("." + returnAttributes[i].AttributeAlias, null);
                            }
                            obj.SetField(returnAttributes[i].AttributeAlias, value);
                        }
                    }
                }
            }
            #endregion

            // Only user-defined attributes trigger the hook, so plain column loads do not call it.
            if (was_user_attributes)
                obj.AfterLoad(returnAttributes);
        }
        /// <summary>
        /// Вызыватеся при загрузке объекта и после того как применены утилиты изменения данных
        /// </summary>
        /// <param name="returnAttributes">атрибуты которые были запрашиваны</param>
        protected virtual void AfterLoad(AttributesCollection returnAttributes)
        {
        }

        #region Копирование
        /// <summary>
        /// Клонирование объекта
        /// </summary>
        public virtual BaseObject Clone()
        {
            // Shallow copy: values, linked objects and lists are shared with the original, and the
            // flags and new-state are copied too, so changes to nested objects show in both.
            BaseObject result;
            lock (this)
            {
                result = CreateInstance(GetType());
                result.ObjectType = ObjectType;
                result._IsNew = _IsNew;
                string collName;
                foreach (string key in Fields.Keys)
                {
                    collName = key;
                    if (Fields.ContainsKey(collName)) result.Fields.Add(collName, Fields[collName]);
                }
                foreach (string key in FieldsModif.Keys)
                {
                    collName = key;
                    if (FieldsModif.ContainsKey(collName)) result.FieldsModif.Add(collName, FieldsModif[collName]);
                }
            }
            return result;
        }
        /// <summary>
        /// Клонирование объекта учитывая только измененные свойства
        /// </summary>
        public virtual BaseObject CloneOnlyModifed()
        {
            // Produces the smallest tree that still saves correctly: unflagged plain fields are
            // left out, modified links and list items are cloned recursively, and an existing
            // object keeps its key. The exclude table stops cycles.
            Hashtable table = new Hashtable();
            return CloneOnlyModifed(table);
        }
        /// <summary>
        /// Клонирование объекта учитывая только измененные свойства
        /// </summary>
        public virtual BaseObject CloneOnlyModifed(Hashtable exclude)
        {
            // An object reached a second time in one pass yields null, so a cycle through links or
            // lists ends here.
            if (exclude.ContainsKey(this)) return null;
            exclude.Add(this, null);
            BaseObject result = CreateInstance(GetType());
            result.ObjectType = ObjectType;
            result._IsNew = _IsNew;
            string collName;
            BaseObjectList newList;
            foreach (string key in Fields.Keys)
            {
                collName = key;
                if (!Fields.ContainsKey(collName)) continue;

                // A modified linked object is cloned even if its dotted name was not flagged here;
                // an unmodified one falls through and is copied only when its dotted name is
                // flagged.
                if (Fields[collName] is BaseObject && (Fields[collName] as BaseObject).WasModified)
                {
                    result.Fields.Add(collName, (Fields[collName] as BaseObject).CloneOnlyModifed(exclude));
                    if (FieldsModif.ContainsKey(collName)) result.FieldsModif.Add(collName, FieldsModif[collName]);
                }
                else if (Fields[collName] is BaseObjectList)
                {
                    BaseObjectList l = Fields[collName] as BaseObjectList;
                    if (l != null)
                    {
                        newList = new BaseObjectList();
                        newList.WasRead = true;
                        foreach (BaseObject o in l)
                        {
                            if(o.WasModified)
                            {
                                BaseObject o2 = o.CloneOnlyModifed(exclude);
                                if (o2 != null) 
                                    newList.Add(o2);
                            }
                        }
                        // Lists with no modified items are omitted, so untouched children are not
                        // resent.
                        if (newList.Count > 0)
                        {
                            result.Fields.Add(collName, newList);
                            if (FieldsModif.ContainsKey(collName)) result.FieldsModif.Add(collName, FieldsModif[collName]);
                        }
                    }
                }
                else if (FieldsModif.ContainsKey(collName))
                {
                    result.FieldsModif.Add(collName, FieldsModif[collName]);
                    result.Fields.Add(collName, Fields[collName]);
                }
            }

            // For an existing object the key is carried whenever present, even if unflagged, so
            // the save can find the row; a new object's key is kept only when it was flagged.
            if (!this._IsNew && result.GetField(PrimaryKeyName)==null)
            {
                if (Fields.ContainsKey(PrimaryKeyName) && Fields[PrimaryKeyName] != null)
                    result.Fields.Add(PrimaryKeyName, Fields[PrimaryKeyName]);
            }

            return result;
        }
        /// <summary>
        /// Клонирование только ID
        /// </summary>
        public virtual BaseObject CloneOnlyID()
        {
            // Copies only the key and the new-state, with no flags, so the copy of a stored object
            // reads as unmodified.
            BaseObject result;
            lock (this)
            {
                result = CreateInstance(GetType());
                result.ObjectType = ObjectType;
                result._IsNew = _IsNew;
                if (Fields.ContainsKey(PrimaryKeyName) && Fields[PrimaryKeyName] != null)
                    result.Fields.Add(PrimaryKeyName, Fields[PrimaryKeyName]);
            }
            return result;
        }
        /// <summary>
        /// Копирование содержимого в новый объект - преобразует копируемый объект в новый, такой же с другим первичным ключем (новый)
        /// </summary>
        public virtual BaseObject Copy()
        {
            // Copies everything except the key and flags every copied field, while IsNew stays
            // true from construction, so saving the copy inserts a new row. Values, linked objects
            // and lists are shared, not deep-copied.
            BaseObject result;
            lock (this)
            {
                result = CreateInstance(GetType());
                result.ObjectType = ObjectType;
                string collName;
                foreach (string key in Fields.Keys)
                {
                    if (key != PrimaryKeyName)
                    {
                        collName = key;
                        result.SetField(collName, Fields[collName]);
                        result.SetFieldModif(collName, true);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same copy into an existing object, which keeps its own key and new-state; every copied
        /// field is flagged there.
        /// </summary>
        public virtual void CopyTo(BaseObject obj_copy)
        {
            lock (this)
            {
                string collName;
                foreach (string key in Fields.Keys)
                {
                    if (key != PrimaryKeyName)
                    {
                        collName = key;
                        obj_copy.SetField(collName, Fields[collName]);
                        obj_copy.SetFieldModif(collName, true);
                    }
                }
            }
        }

        /// <summary>
        /// One string per stored entry in dictionary order, with null for null values.
        /// </summary>
        public string[] ToStringArray()
        {
            string[] result;
            int i;
            lock (this)
            {
                result = new string[_Fields.Count];
                i = 0;
                foreach (string key in _Fields.Keys)
                {
                    if (_Fields[key] != null) result[i] = _Fields[key].ToString();
                    i++;
                }
            }
            return result;
        }

        /// <summary>
        /// Lists every flag name, including flags set to false, e.g. "Name;Note;".
        /// </summary>
        public string ToStringModifedNames()
        {
            string result = "";
            foreach (string key in FieldsModif.Keys)
            {
                result += key + ";";
            }
            return result;
        }
        #endregion
        #endregion
        #endregion

        #region BaseObject; Serialize
        /// <summary>
        /// Counterpart of GetObjectData: the whole object arrives as one byte array under "data"
        /// and is decoded by Read.
        /// </summary>
        protected BaseObject(SerializationInfo info, StreamingContext context)
        {
            byte[] r = (byte[])info.GetValue("data", typeof(byte[]));
            using (MemoryStream ms = new MemoryStream(r))
            {
                using (BinaryReader reader = new BinaryReader(ms))
                {
                    Read(reader);
                }
            }
        }

        /// <summary>
        /// The writer is disposed before ToArray so every byte it buffered is in the stream.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    Write(writer);
                }
                info.AddValue("data", ms.ToArray());
            }
        }
        /// <summary>
        /// Layout: a flag byte, then for a non-empty object the ObjectType, a one-byte field count,
        /// each field as name, tag byte and value, then a one-byte flag count and name/bool pairs.
        /// Nested objects and lists are written inline after their class's full name, so Read must
        /// consume everything in the same order.
        /// </summary>
        public void Write(BinaryWriter writer)
        {
            byte flag = 0;
            if (IsNew) flag |= 1;
            if (IsEmpty) flag |= 2;
            writer.Write((byte)flag);
            // Bit 0 is new and bit 1 is empty; e.g. a new, non-empty object writes 1, and an empty
            // object writes 2 or 3 and nothing after it.
            if (IsEmpty) return;
            writer.Write((string)ObjectType);
            // The count is a single byte, and Read reads it back as a single byte.
            writer.Write((byte)Fields.Count);
            int i = 0;
            string name, keyStr;
            object fieldValue;
            SqlDbType fieldType;
            Type colltype;
            foreach (object key in Fields.Keys)
            {
                name = key.ToString();
                keyStr = key.ToString();
                fieldValue = GetField(name);
                if (fieldValue == System.DBNull.Value) fieldValue = null;
                writer.Write((string)keyStr);
                i++;
                if(fieldValue==null)
                {
                    writer.Write((byte)type_null);
                }
                else if (fieldValue as BaseObjectList != null)
                {
                    writer.Write((byte)type_BaseObjectList);
                    writer.Write((string)fieldValue.GetType().FullName);
                    (fieldValue as BaseObjectList).Write(writer);
                }
                else if (fieldValue as BaseObject != null)
                {
                    writer.Write((byte)type_BaseObject);
                    writer.Write((string)fieldValue.GetType().FullName);
                    (fieldValue as BaseObject).Write(writer);
                }
                else
                {
                    fieldType = GetFiledType(name);

                    colltype = null;
                    colltype = fieldValue.GetType();
                    // The value's CLR type replaces an unknown or text type, so e.g. an int held
                    // in a field described as "string" is tagged Int.
                    if (fieldType == SqlDbType.VarChar || fieldType == type_unknown)
                    {
                        //Где-то не указан тип , исправляем
                        if (colltype == typeof(byte))
                        {
                            fieldType = SqlDbType.TinyInt;
                        }
                        if (colltype == typeof(short) || colltype == typeof(ushort))
                        {
                            fieldType = SqlDbType.SmallInt;
                        }
                        if (colltype == typeof(int) || colltype == typeof(uint))
                        {
                            fieldType = SqlDbType.Int;
                        }
                        if (colltype == typeof(long) || colltype == typeof(ulong))
                        {
                            fieldType = SqlDbType.BigInt;
                        }
                        if (colltype == typeof(string))
                        {
                            fieldType = SqlDbType.VarChar;
                        }
                        if (colltype == typeof(bool))
                        {
                            fieldType = SqlDbType.Bit;
                        }
                        if (colltype == typeof(decimal))
                        {
                            fieldType = SqlDbType.Decimal;
                        }
                        if (colltype == typeof(double))
                        {
                            fieldType = SqlDbType.Money;
                        }
                        if (colltype == typeof(long))
                        {
                            fieldType = SqlDbType.BigInt;
                        }
                        if (colltype == typeof(DateTime))
                        {
                            fieldType = SqlDbType.DateTime;
                        }
                        if (colltype == typeof(byte[]))
                        {
                            fieldType = SqlDbType.Binary;
                        }
                    }
                    // (byte)(int)type_unknown is 255, the same byte as type_null, and no case
                    // below writes a value for it, so a field whose type stays unknown is read
                    // back as null. Int and BigInt unbox directly and throw for any other boxed
                    // type; the catch adds the class, field and type to the message.
                    writer.Write((byte)(int)fieldType);
                    try
                    {
                        switch (fieldType)
                        {
                            case SqlDbType.TinyInt:
                                writer.Write(Convert.ToByte(fieldValue));
                                break;
                            case SqlDbType.SmallInt:
                                writer.Write(Convert.ToInt16(fieldValue));
                                break;
                            case SqlDbType.Float:
                                // SQL float is a double: the column reads back as Double.
                                writer.Write(Convert.ToDouble(fieldValue));
                                break;
                            case SqlDbType.Int:
                                writer.Write((Int32)fieldValue);
                                break;
                            case SqlDbType.BigInt:
                                writer.Write((Int64)fieldValue);
                                break;
                            case SqlDbType.Char:
                            case SqlDbType.NChar:
                            case SqlDbType.NText:
                            case SqlDbType.NVarChar:
                            case SqlDbType.Text:
                            case SqlDbType.VarChar:
                                writer.Write((string)fieldValue);
                                break;
                            case SqlDbType.Bit:
                                writer.Write((bool)fieldValue);
                                break;
                            case SqlDbType.DateTime:
                                // Stores year, month, day, hour, minute and second only;
                                // milliseconds and Kind are not kept.
                                writer.Write((Int16)((DateTime)fieldValue).Year);
                                writer.Write((byte)((DateTime)fieldValue).Month);
                                writer.Write((byte)((DateTime)fieldValue).Day);
                                writer.Write((byte)((DateTime)fieldValue).Hour);
                                writer.Write((byte)((DateTime)fieldValue).Minute);
                                writer.Write((byte)((DateTime)fieldValue).Second);
                                break;
                            case SqlDbType.Money:
                                writer.Write((Double)fieldValue);
                                break;
                            case SqlDbType.Decimal:
                                writer.Write((decimal)fieldValue);
                                break;
                            case SqlDbType.Binary:
                                writer.Write((Int32)(fieldValue != null ? ((byte[])fieldValue).Length : 0));
                                if (fieldValue != null) writer.Write((byte[])fieldValue);
                                break;
                            case SqlDbType.Image:
                                writer.Write((Int32)(fieldValue != null ? ((byte[])fieldValue).Length : 0));
                                if (fieldValue != null) writer.Write((byte[])fieldValue);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(GetType().Name + ", " + key.ToString() + ", " + fieldType.ToString() +
                             "\r\n" + ex.ToString());
                    }
                }
            }
            writer.Write((byte)FieldsModif.Count);
            bool fieldModif;
            foreach (string key in FieldsModif.Keys)
            {
                name = key.ToString();
                // GetFieldModif with a null table returns the stored flag itself, so false entries
                // are written as false.
                fieldModif = GetFieldModif(null, name);
                writer.Write((string)name);
                writer.Write((bool)fieldModif);
            }
        }
        /// <summary>
        /// Must mirror Write exactly, byte for byte. Both dictionaries are reset before refilling,
        /// so the object ends up holding only what was written.
        /// </summary>
        public void Read(BinaryReader reader)
        {
            byte flag = reader.ReadByte();
            // Assigned through the property; for a new object this drops the key, and the fields
            // read below restore it.
            IsNew = ((flag & 1) == 0 ? false : true);
            IsEmpty = ((flag & 2) == 0 ? false : true);
            if (IsEmpty) return;
            // Read before the fields so SetField, GetFiledType and the description all use the
            // stored type name.
            ObjectType = reader.ReadString();
            _Fields = null;
            int firstlength = reader.ReadByte();
            int i = 0;
            for (; i < firstlength; i++)
            {
                string keyStr = reader.ReadString();
                
                // An empty name is replaced by the attribute at the same position in
                // AllAttributes, when one exists.
                if(string.IsNullOrEmpty(keyStr))
                {
                    if(i< AllAttributes.Count)
                        keyStr = AllAttributes[i].AttributeAlias;
                }


                byte type = reader.ReadByte();
                object fieldValue = null;
                if (type == type_null)
                {
                }
                else if (type == type_BaseObjectList)
                {
                    string fType = reader.ReadString();
                    // The list class is resolved through the registry, which falls back to
                    // Type.GetType for a full name that is not registered.
                    Type collType1 = GetRegisterType(fType);
                    BaseObjectList list = (BaseObjectList)Activator.CreateInstance(collType1);
                    list.WasRead = true;
                    list.Read(reader);
                    fieldValue = list;
                }
                else if (type == type_BaseObject)
                {
                    string fType = reader.ReadString();
                    Type collType1 = null;
                    if (!string.IsNullOrEmpty(fType))
                    {
                        collType1 = GetRegisterType(fType);

                        try
                        {
                            BaseObject obj = CreateInstance(collType1);
                            obj.Read(reader);
                            fieldValue = obj;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Activator.CreateInstance(" + fType + ")", ex);
                        }
                    }
                }
                else
                {
                    switch ((SqlDbType)type)
                    {
                        case SqlDbType.TinyInt:
                            fieldValue = (byte)reader.ReadByte();
                            break;
                        case SqlDbType.SmallInt:
                            fieldValue = (Int16)reader.ReadInt16();
                            break;
                        case SqlDbType.Int:
                            fieldValue = (Int32)reader.ReadInt32();
                            break;
                        case SqlDbType.BigInt:
                            fieldValue = (Int64)reader.ReadInt64();
                            break;
                        case SqlDbType.Char:
                        case SqlDbType.NChar:
                        case SqlDbType.NText:
                        case SqlDbType.NVarChar:
                        case SqlDbType.Text:
                        case SqlDbType.VarChar:
                            fieldValue = (string)reader.ReadString();
                            break;
                        case SqlDbType.Bit:
                            fieldValue = (bool)reader.ReadBoolean();
                            break;
                        case SqlDbType.DateTime:
                            // Rebuilds the date from the six parts Write stored; the result has
                            // Kind Unspecified.
                            fieldValue = new DateTime((int)reader.ReadInt16(), (int)reader.ReadByte(),
                                (int)reader.ReadByte(), (int)reader.ReadByte(), (int)reader.ReadByte(),
                                (int)reader.ReadByte());
                            break;
                        case SqlDbType.Money:
                            fieldValue = (Double)reader.ReadDouble();
                            break;
                        case SqlDbType.Float:
                            fieldValue = (Double)reader.ReadDouble();
                            break;
                        case SqlDbType.Decimal:
                            fieldValue = (decimal)reader.ReadDecimal();
                            break;
                        case SqlDbType.Binary:
                            {
                                int length = reader.ReadInt32();
                                fieldValue = (byte[])reader.ReadBytes(length);
                                break;
                            }
                        case SqlDbType.Image:
                            {
                                int length = reader.ReadInt32();
                                fieldValue = (byte[])reader.ReadBytes(length);
                                break;
                            }
                    }
                }
                // Values go through SetField, so a nested object read under a dotted name is
                // stored as a link again, together with its key when the attribute is a link.
                SetField(keyStr, fieldValue);
            }
            _FieldsModif = null;
            // The flag count is read after every nested object has consumed its own bytes.
            int secondlength = reader.ReadByte();
            i = 0;
            for (; i < secondlength; i++)
            {
                string keyStr = reader.ReadString();
                bool fieldValue = reader.ReadBoolean();
                SetFieldModif(keyStr, fieldValue);
            }
        }
        /// <summary>
        /// Writes each stored entry as an element named after its key, with nested objects and
        /// lists inline. Text is HTML-attribute-encoded, dates use a year-first pattern and binary
        /// is Base64. An empty object writes nothing, not even its outer element.
        /// </summary>
        public void WriteXml(TextWriter writer)
        {
            if (IsEmpty)
            {
                return;
            }
            writer.Write("<" + ObjectType + ">");

            string keyStr;
            object fieldValue;
            SqlDbType fieldType;
            Type colltype;
            foreach (object key in Fields.Keys)
            {
                // Dots are removed from element names, so a link's element carries the plain name.
                keyStr = key.ToString().Replace(".","");
                fieldValue = GetField(key.ToString());
                if (fieldValue == System.DBNull.Value) fieldValue = null;
                
                try
                {
                    writer.Write("<" + keyStr + ">");
                    if (fieldValue == null)
                    {
                    }
                    else if (fieldValue is BaseObjectList)
                    {
                        (fieldValue as BaseObjectList).WriteXml(writer);
                    }
                    else if (fieldValue is BaseObject)
                    {
                        (fieldValue as BaseObject).WriteXml(writer);
                    }
                    else
                    {
                        // The type is looked up under the dot-free name, so a link entry is looked
                        // up under its plain attribute name.
                        fieldType = GetFiledType(keyStr);

                        colltype = null;
                        colltype = fieldValue.GetType();
                        if (fieldType == SqlDbType.VarChar || fieldType == type_unknown)
                        {
                            //Где-то не указан тип , исправляем
                            if (colltype == typeof(byte))
                            {
                                fieldType = SqlDbType.TinyInt;
                            }
                            if (colltype == typeof(short) || colltype == typeof(ushort))
                            {
                                fieldType = SqlDbType.SmallInt;
                            }
                            if (colltype == typeof(int) || colltype == typeof(uint))
                            {
                                fieldType = SqlDbType.Int;
                            }
                            if (colltype == typeof(long) || colltype == typeof(ulong))
                            {
                                fieldType = SqlDbType.BigInt;
                            }
                            if (colltype == typeof(string))
                            {
                                fieldType = SqlDbType.VarChar;
                            }
                            if (colltype == typeof(bool))
                            {
                                fieldType = SqlDbType.Bit;
                            }
                            if (colltype == typeof(decimal))
                            {
                                fieldType = SqlDbType.Decimal;
                            }
                            if (colltype == typeof(double))
                            {
                                fieldType = SqlDbType.Money;
                            }
                            if (colltype == typeof(long))
                            {
                                fieldType = SqlDbType.BigInt;
                            }
                            if (colltype == typeof(DateTime))
                            {
                                fieldType = SqlDbType.DateTime;
                            }
                            if (colltype == typeof(byte[]))
                            {
                                fieldType = SqlDbType.Binary;
                            }
                        }

                        try
                        {
                            switch (fieldType)
                            {
                                case SqlDbType.TinyInt:
                                    writer.Write((int)(byte)fieldValue);
                                    break;
                                case SqlDbType.SmallInt:
                                    writer.Write((int)(short)fieldValue);
                                    break;
                                case SqlDbType.Int:
                                    writer.Write((int)fieldValue);
                                    break;
                                case SqlDbType.BigInt:
                                    writer.Write((long)fieldValue);
                                    break;
                                case SqlDbType.Char:
                                case SqlDbType.NChar:
                                case SqlDbType.NText:
                                case SqlDbType.NVarChar:
                                case SqlDbType.Text:
                                case SqlDbType.VarChar:
                                    // HtmlAttributeEncode escapes characters such as '<', '&' and
                                    // quotes, so text cannot break the surrounding elements.
                                    writer.Write(System.Web.HttpUtility.HtmlAttributeEncode((string)fieldValue));
                                    break;
                                case SqlDbType.Bit:
                                    writer.Write((bool)fieldValue);
                                    break;
                                case SqlDbType.DateTime:
                                    writer.Write(((DateTime)fieldValue).ToString("yyyy.MM.dd HH:mm:ss"));
                                    break;
                                case SqlDbType.Money:
                                    writer.Write((Double)fieldValue);
                                    break;
                                case SqlDbType.Decimal:
                                    writer.Write((decimal)fieldValue);
                                    break;
                                case SqlDbType.Binary:
                                    {
                                        if (fieldValue != null) writer.Write(Convert.ToBase64String((byte[])fieldValue));
                                        break;
                                    }
                                case SqlDbType.Image:
                                    {
                                        if (fieldValue != null) writer.Write(Convert.ToBase64String((byte[])fieldValue));
                                        break;
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(GetType().Name + ", " + key.ToString() + ", " + fieldType.ToString() +
                                 "\r\n" + ex.ToString());
                        }
                    }
                }
                finally
                {
                    // The closing tag is written in finally, so it is written even when formatting
                    // a value throws.
                    writer.Write("</" + keyStr + ">");
                }
            }
            writer.Write("</" + ObjectType + ">");
        }
        #region VerifyStringLength
        /// <summary>
        /// Обрезка строки
        /// </summary>
        /// <param name="strText"></param>
        /// <returns>сформированная строка</returns>
        public static string VerifyStringLength(string strText, int nLength)
        {

            // Cuts to nLength characters, e.g. ("abcdef", 3) gives "abc"; shorter and null strings
            // pass through unchanged.
            if (strText == null)
                return null;

            if (strText.Length > nLength)
            {
                return strText.Substring(0, nLength);
            }

            return strText;

        }
        #endregion
        /// <summary>
        /// Запуск скриптов сохраненных в сборке
        /// </summary>
        /// <param name="name">имя таблицы</param>
        private void ProcessScript(string name)
        {
            // Runs the embedded resources of the object's assembly whose names contain
            // ".DataBase.Scripts." and end with a space, the table name and ".sql".
            Assembly ass = GetType().Assembly;
            List<string> items = new List<string>();
            foreach (string resource in ass.GetManifestResourceNames())
            {
                if (resource.Contains(".DataBase.Scripts.") && resource.EndsWith(" " + name + ".sql"))
                {
                    items.Add(resource);
                }
            }
            // Scripts run in sorted name order, so a prefix before the table name sets their
            // order.
            items.Sort();

            bool SQL_execute = false;

            foreach (string item in items)
            {
                using (StreamReader sr = new
                    StreamReader(ass.GetManifestResourceStream(item), Encoding.Default))
                {

                    // чтение построчно из потока
                    StringBuilder sb = new StringBuilder();
                    string str = string.Empty;
                    while (str != null)
                    {
                        str = sr.ReadLine();
                        // A line reading GO in any case ends a batch when text has gathered, and
                        // each batch runs as its own command; the last batch runs when the stream
                        // ends.
                        if ((str == null || str.ToUpper() == "GO") && sb.Length > 0)
                        {
                            string queryString = sb.ToString();

                            int delRowsNum = 0;
                            DataBaseQuery q = new DataBaseQuery();
                            delRowsNum = q.ExecuteSql(queryString);

                            sb.Remove(0, sb.Length);
                            SQL_execute = true;
                        }
                        else
                        {
                            sb.Append(str).Append("\r\n");
                        }
                    }
                }
            }
            
            // An exception is thrown when no batch ran, so a table without a script is reported
            // instead of silently left missing.
            if(!SQL_execute)
                throw new Exception("Скрипт для '" + name + "' не найден!!!");
        }
        /// <summary>
        /// Рассчитывает приблизительный размер объекта ОЗУ-хранения (в байтах)
        /// </summary>
        /// <returns></returns>
        public int GetSize()
        {
            // Rough estimate: two bytes per character of each name, one byte per null or type tag,
            // fixed sizes for numbers and dates, one per text character and one per binary byte,
            // with nested objects and lists counted in full. Example: a field "Name" holding "Bob"
            // counts 8 + 1 + 3 = 12.
            int result = 0;
            string name, keyStr;
            object fieldValue;
            SqlDbType fieldType;
            Type colltype;
            foreach (object key in Fields.Keys)
            {
                name = key.ToString();
                keyStr = key.ToString();
                fieldValue = GetField(name);
                if (fieldValue == System.DBNull.Value) fieldValue = null;

                result += keyStr.Length * 2; // Имя поля
                if (fieldValue == null)
                {
                    result ++;
                }
                else if (fieldValue as BaseObjectList != null)
                {
                    result += (fieldValue as BaseObjectList).GetSize();
                }
                else if (fieldValue as BaseObject != null)
                {
                    result += (fieldValue as BaseObject).GetSize();
                }
                else
                {
                    fieldType = GetFiledType(name);

                    colltype = null;
                    colltype = fieldValue.GetType();
                    if (fieldType == SqlDbType.VarChar || fieldType == type_unknown)
                    {
                        //Где-то не указан тип , исправляем
                        if (colltype == typeof(int) || colltype == typeof(uint))
                        {
                            fieldType = SqlDbType.Int;
                        }
                        if (colltype == typeof(long) || colltype == typeof(ulong))
                        {
                            fieldType = SqlDbType.BigInt;
                        }
                        if (colltype == typeof(string))
                        {
                            fieldType = SqlDbType.VarChar;
                        }
                        if (colltype == typeof(bool))
                        {
                            fieldType = SqlDbType.Bit;
                        }
                        if (colltype == typeof(decimal))
                        {
                            fieldType = SqlDbType.Decimal;
                        }
                        if (colltype == typeof(double))
                        {
                            fieldType = SqlDbType.Money;
                        }
                        if (colltype == typeof(long))
                        {
                            fieldType = SqlDbType.BigInt;
                        }
                        if (colltype == typeof(DateTime))
                        {
                            fieldType = SqlDbType.DateTime;
                        }
                        if (colltype == typeof(byte[]))
                        {
                            fieldType = SqlDbType.Binary;
                        }
                    }
                    result++;

                    try
                    {
                        // Types with no case here, such as TinyInt, SmallInt and Float, count only
                        // their tag byte.
                        switch (fieldType)
                        {
                            case SqlDbType.Int:
                                result += 4;
                                break;
                            case SqlDbType.BigInt:
                                result += 8;
                                break;
                            case SqlDbType.Char:
                            case SqlDbType.NChar:
                            case SqlDbType.NText:
                            case SqlDbType.NVarChar:
                            case SqlDbType.Text:
                            case SqlDbType.VarChar:
                                result += ((string)fieldValue).Length;
                                break;
                            case SqlDbType.Bit:
                                result ++;
                                break;
                            case SqlDbType.DateTime:
                                result += 7;
                                break;
                            case SqlDbType.Money:
                                result += 8;
                                break;
                            case SqlDbType.Decimal:
                                result += 8;
                                break;
                            case SqlDbType.Binary:
                                result += ((byte[])fieldValue).Length;
                                break;
                            case SqlDbType.Image:
                                result += ((byte[])fieldValue).Length;
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(GetType().Name + ", " + key.ToString() + ", " + fieldType.ToString() +
                             "\r\n" + ex.ToString());
                    }
                }
            }
            return result;
        }
        #endregion
        /// <summary>
        /// Работа с Форматом объекта
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        #region Format, FormatReplace
        //<##Begin:{colName}{format}#><##End:{colName}#>
        public string Format(string path)
        {
            return Format(path, null);
        }
        /// <summary>
        /// Reads a path through the indexer and formats one value. A format without "{0" is
        /// wrapped, e.g. "N2" becomes "{0:N2}"; dates default to day.month.year, and years up to
        /// 1970 give an empty string; a null value gives null.
        /// </summary>
        public string Format(string path, string d_format)
        {
            if (string.IsNullOrEmpty(path)) return null;
            object value = this[path];
            if (value == null) return null;

            string format;
            if (!string.IsNullOrEmpty(d_format))
            {
                if (!d_format.Contains("{0")) format = "{0:" + d_format + "}";
                else format = d_format;
            }
            else if (value is DateTime)
            {
                if (((DateTime)value).Year <= 1970) return "";
                format = "{0:dd.MM.yyyy}";
            }
            else
            {
                format = "{0}";
            }
            {
                return string.Format(format, value);
            }
        }
        /// <summary>
        /// Handles one &lt;%...%&gt; or &lt;#...#&gt; token: the two-character markers are cut off,
        /// the part before the first '|' or ':' is a comma-separated list of paths, and the rest is
        /// the format. Without a conditional format, the formatted values are concatenated, a null
        /// value makes the whole token empty, and a bool gives Да or Нет. Errors are returned
        /// inline with the token and the exception text.
        /// </summary>
        private string MatchReplcateEvaluator(Match regMatch)
        {
            string str = regMatch.Value.Substring(2, regMatch.Value.Length - 4);
            string[] strs = new string[] { str.Trim() };
            // '|' is checked first, so a format after '|' may itself contain ':' as in a time
            // pattern.
            if (str.Contains("|")) strs = new string[] { str.Substring(0, str.IndexOf('|')).Trim(), str.Substring(str.IndexOf('|') + 1) };
            else if (str.Contains(":")) strs = new string[] { str.Substring(0, str.IndexOf(':')).Trim(), str.Substring(str.IndexOf(':') + 1) };
            try
            {
                string[] paths = strs[0].Split(",".ToCharArray());
                string result = "";
                for (int i = 0; i < paths.Length; i++)
                {
                    bool lastValue = i == paths.Length - 1;
                    string path = paths[i].Trim();
                    Path p = Path.Parse(path);
                    object value = this[p.ToString()];

                    string format;
                    if (strs.Length > 1)
                    {
                        format = strs[1].Trim();

                        // A conditional returns its text at the first path that passes the test;
                        // e.g. <%Phone,Mobile|IS NULL?none%> gives "none" when either is empty and
                        // "" when both are filled.
                        if (format.StartsWith("IS NULL?"))
                        {
                            if (value == null || string.IsNullOrEmpty(value.ToString()))
                            {
                                return format.Substring("IS NULL?".Length);
                            }
                            else continue;
                        }
                        if (format.StartsWith("IS NOT NULL?"))
                        {
                            if (value != null && !string.IsNullOrEmpty(value.ToString()))
                            {
                                return format.Substring("IS NOT NULL?".Length);
                            }
                            else continue;
                        }
                        // Returns "" as soon as any path has a value, and the text only when the
                        // last path is reached with all of them empty.
                        if (format.StartsWith("ALL IS NULL?"))
                        {
                            if (value != null && !string.IsNullOrEmpty(value.ToString())) return "";
                            if (lastValue)
                            {
                                return format.Substring("ALL IS NULL?".Length);
                            }
                            else continue;
                        }
                        if (format.StartsWith("IS TRUE?"))
                        {
                            if (value != null && value as bool? != null && (bool)value == true)
                            {
                                return format.Substring("IS TRUE?".Length);
                            }
                            else continue;
                        }
                        if (format.StartsWith("IS FALSE?"))
                        {
                            if (value != null && value as bool? != null && (bool)value == false)
                            {
                                return format.Substring("IS FALSE?".Length);
                            }
                            else continue;
                        }
                        // A plain format is wrapped, e.g. "dd.MM" becomes "{0:dd.MM}".
                        if (!format.Contains("{0:")) format = "{0:" + format + "}";
                    }
                    else if (value is DateTime)
                    {
                        format = "{0:dd.MM.yyyy}";
                    }
                    else
                    {
                        format = "{0}";
                    }
                    // Checked before formatting, so one null value ends the whole token with ""
                    // even when earlier paths already produced text.
                    if (value == null) return "";
                    if (value is bool) return ((bool)value ? "Да" : "Нет");

                    result += string.Format(format, value);
                }
                return result;
            }
            catch (Exception ex)
            {
                string result = regMatch.Value + " - ERROR {" + ex.ToString() + "}";
                return result;
            }
        }
        /// <summary>
        /// First expands repeat blocks &lt;##Begin:Name#&gt;template&lt;##End:Name#&gt;: the block
        /// is removed, and the template is formatted once for each item of the list Name and
        /// inserted in its place, recursing into nested blocks. Then inline tokens are replaced
        /// across the whole text, &lt;%...%&gt; before &lt;#...#&gt;.
        /// </summary>
        public string FormatReplace(string str)
        {
            string str2 = str;

            int curr_index = 0;
            while (curr_index >= 0)
            {
                #region Находим <##Begin:{colName}#> и обрабатываем конкретное свойство
                string key_index1 = "<##Begin:";
                int index1 = str2.IndexOf(key_index1, curr_index);
                if (index1 < 0)
                {
                    break;
                }
                int key_index2_first = index1 + key_index1.Length;
                int index2 = str2.IndexOf("#>", key_index2_first);
                if (index2 < 0)
                {
                    break;
                }
                // ", " is compacted to "," in the name, and the End marker is searched with that
                // compacted name, so it must be written the compacted way.
                string event_name = str2.Substring(key_index2_first, index2 - key_index2_first).Replace(", ", ",");

                int key_index3_first = index2 + "#>".Length;
                string key_index3 = "<##End:" + event_name + "#>";
                int index3 = str2.IndexOf(key_index3, key_index3_first);
                if (index3 < 0)
                {
                    break;
                }

                int key_index4_first = index3 + key_index3.Length;

                string handle_template = str2.Substring(key_index3_first, index3 - key_index3_first);
                str2 = str2.Remove(index1, key_index4_first - index1);

                // Text after a colon in the Begin name is ignored when choosing the list, but the
                // End marker must repeat it exactly.
                string name = event_name.Split(":".ToCharArray())[0];
                BaseObjectList list = this[name] as BaseObjectList;
                // Scanning resumes after the inserted text, so output from the items is not
                // scanned again for blocks.
                curr_index = index1;
                {
                    foreach (BaseObject obj in list)
                    {
                        string insert_str = obj.FormatReplace(handle_template) + "";
                        str2 = str2.Insert(curr_index, insert_str);
                        curr_index += insert_str.Length;
                    }
                }
                #endregion
            }
            MatchEvaluator evaluator = new MatchEvaluator(MatchReplcateEvaluator);
            Regex reg = new Regex(@"<%[^%>]*%>", RegexOptions.IgnoreCase);

            str2 = reg.Replace(str2, evaluator);

            reg = new Regex(@"<#[^#>]*#>", RegexOptions.IgnoreCase);
            str2 = reg.Replace(str2, evaluator);

            return str2;
        }
        #endregion

        #region RequiredAttributesFromStringTemplate
        /// <summary>
        /// Scratch collection filled during one RequiredAttributesFromStringTemplate call and null
        /// otherwise; the lock on this keeps two calls from sharing it.
        /// </summary>
        AttributesCollection _RequiredAttributesFromString;
        /// <summary>
        /// Adds the path part of each token as an attribute and returns null, since the replaced
        /// text is discarded.
        /// </summary>
        private string MatchRequiredAttributes(Match regMatch)
        {
            string str = regMatch.Value.Substring(2, regMatch.Value.Length - 4);
            string[] strs = str.Split(":|".ToCharArray());

            Path p = Path.Parse(strs[0].Trim());
            _RequiredAttributesFromString.Add(p);

            return null;
        }

        /// <summary>
        /// Collects the paths a template's inline tokens refer to, so the caller can request those
        /// attributes before formatting.
        /// </summary>
        public AttributesCollection RequiredAttributesFromStringTemplate(string str)
        {
            lock (this)
            {
                _RequiredAttributesFromString = new AttributesCollection();

                AttributesCollection result = _RequiredAttributesFromString;

                MatchEvaluator evaluator = new MatchEvaluator(MatchRequiredAttributes);
                Regex reg = new Regex(@"<%[^%>]*%>", RegexOptions.IgnoreCase);

                reg.Replace(str, evaluator);

                reg = new Regex(@"<#[^#>]*#>", RegexOptions.IgnoreCase);
                reg.Replace(str, evaluator);

                _RequiredAttributesFromString = null;

                return result;
            }
        }
        #endregion

        #region Импорт из XML
        /// <summary>
        /// Импортирует, конвертирует и сохраняет значение из XML ноды
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public bool ImportFromXmlNode(XmlNode node)
        {
            // Copies XML attributes named like described plain attributes through the indexer, so
            // each value is parsed to its SQL type and flagged modified. The key, links, parents
            // and children are skipped, and saving is left to the caller.
            if (node == null) return false;
            Exception FirstException = null;
            // Iterates the description, so XML attributes with no described counterpart are
            // ignored; a missing description makes this throw.
            foreach (string key in this.ObjectDescription.Attributes.Keys)
            {
                ObjectAttributeDescription obj_attr = this.ObjectDescription.Attributes[key];

                if (obj_attr.IsChild) continue;
                if (obj_attr.IsLink || obj_attr.IsParent) continue;
                if (node.Attributes[obj_attr.Name] == null) continue;
                if (obj_attr.Name == PrimaryKeyName) continue;
                try
                {
                    // Each attribute is attempted, and only the first failure is kept, with the
                    // name and raw value attached.
                    this[obj_attr.Name] = node.Attributes[obj_attr.Name].Value;
                }
                catch (Exception ex)
                {
                    if (FirstException == null)
                    {
                        FirstException = new Exception(obj_attr.Name + "=" + node.Attributes[obj_attr.Name].Value, ex);
                    }
                }
            }
            // The first failure is raised after all other values were applied, so the object holds
            // every value that parsed.
            if (FirstException != null) throw FirstException;
            return true;
        }
        #endregion
    }
}
