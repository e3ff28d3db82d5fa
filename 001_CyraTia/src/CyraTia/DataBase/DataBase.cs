/*
 * Turns lists of attributes, sort columns and grouping columns into the comma-separated text of
 * SQL select, ORDER BY and GROUP BY clauses, and writes and reads these lists with BinaryWriter
 * and BinaryReader. Column is the shared building block: GetNameForSql turns a plain name, or a
 * backslash- or slash-separated Path of steps, into a bracketed [alias].[column] reference, and
 * while following link steps it can append new Join entries to the JoinCollection it is given.
 * AttributesCollection nests attributes by alias and merges repeated aliases through JoinSubTypes
 * after additions and before writing. Its static JoinWithID and JoinWithOutID build a select list,
 * and the first of them makes sure the primary key column is present. OrderBy adds a sort
 * direction to Column, and the collections push their QueryAlias into their columns, which take it
 * only when they have none yet.
 */
using System;
using Torbetra;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
 
namespace CyraTia.DataBase
{
    /// <summary>
    /// Collection allows to create list of attributes of data base objects.
    /// 
    /// It used as input parameter for <see cref="BaseQuery.Attributes"/> property.
    /// </summary>
    [Serializable]
    public class AttributesCollection : List<Attribute>
    {
        #region Реализация
        /// <summary>
        /// Write writes this alias first and Read restores it first; Write turns a null alias into
        /// an empty string before writing it.
        /// </summary>
        protected string _QueryAlias;
        #endregion Реализация

        #region Свойства

        /// <summary>
        /// Alias of query, to be associated with collection of attributes.
        /// 
        /// This property allows to associate attributes of different query, putting qwith one nested into another.
        /// </summary>
        public string QueryAlias
        {
            get { return _QueryAlias; }
            set { _QueryAlias = value; }
        }
        #endregion Свойства

        #region Construction/Destruction

        /// <summary>
        /// Starts empty, and QueryAlias stays null until something sets it.
        /// </summary>
        public AttributesCollection() { }

        /// <summary>
        /// Initializes collection instance using <see cref="params">parameters list</see>.
        /// </summary>
        /// <param name="attributes">list of attributes names</param>
        public AttributesCollection(params string[] attributes)
        {
            // Calls this class's AddRange(params string[]), so each name becomes an Attribute and
            // repeated aliases are merged; a null array leaves the collection empty.
            AddRange(attributes);
        }

        /// <summary>
        /// Initializes collection instance using <see cref="params">Atribute</see> instances list.
        /// 
        /// Similar to <see cref="AttributesCollection(String[])">AttributesCollection(params string[] attributes)</see> constructor.
        /// </summary>
        public AttributesCollection(params Attribute[] attributes)
        {
            // Goes straight to List.AddRange, so JoinSubTypes does not run here and repeated
            // aliases stay separate until a later Add, AddRange or Write merges them.
            base.AddRange(attributes);
        }

        /// <summary>
        /// Создает коллекцию атрибутов объекта <see cref="params">String[]</see>.
        /// </summary>
        public static AttributesCollection Create(params string[] attributes)
        {
            // Gives the same result as the string constructor, through a factory method.
            AttributesCollection newcol = new AttributesCollection();
            newcol.AddRange(attributes);
            return newcol;
        }

        #endregion

        #region Methods

        #region Стaтические методы
        /// <summary>
        /// Builds the select list for query's object and makes sure its primary key column appears
        /// in it. query.GetBaseObjectInstance() must return an object, because its PrimaryKeyName
        /// is read before any null check. Each attribute is rendered with ToString(query, null), so
        /// attribute text never adds joins; join is only handed to the primary key name.
        /// </summary>
        internal static string JoinWithID(AttributesCollection attributes, BaseQuery query, JoinCollection join)
        {
            BaseObject base_object = query.GetBaseObjectInstance();

            // The key column takes query.TableAlias as its QueryAlias through the Column(string,
            // BaseQuery) constructor.
            Column attr_id = new Column(base_object.PrimaryKeyName, query);

            // A null argument is replaced by a local collection, so the caller never sees the key
            // attribute added to it.
            if (attributes == null)
            {
                attributes = new AttributesCollection();
            }

            // An empty collection gets the key attribute added, which changes the caller's
            // collection.
            if (attributes.Count == 0)
            {
                attributes.Add(new Attribute(attr_id));
            }

            // id_name is the SQL form of the key that the finished list is checked against after
            // the loop.
            string id_name = attr_id.GetNameForSql(query, join);
            string res = "";

            bool contains_id = false;

            for (int i = 0; i < attributes.Count; ++i)
            {
                // Attributes that are not database columns add nothing to the select list.
                if (!attributes[i].IsDataBaseColumn) continue;

                // Aliases that name a child object type of the base object are skipped as well.
                if (base_object != null && base_object.GetChildObjectType(attributes[i].AttributeAlias) != null) continue;

                string str = attributes[i].ToString(query, null);

                if (String.IsNullOrEmpty(str)) continue;

                // Text from the first backslash onward is dropped, and the same is done for a
                // slash below, so only the text before a path separator reaches the SQL.
                if (str.IndexOf('\\') >= 0)
                {
                    str = str.Substring(0, str.IndexOf('\\'));
                }

                if (str.IndexOf('/') >= 0)
                {
                    str = str.Substring(0, str.IndexOf('/'));
                }

                // Renaming happens only when the text has no AS clause yet, checked
                // case-insensitively. When the object description maps the alias to a different
                // ColumnName, the alias inside the text is replaced by that column name and the
                // alias is kept as the output name. Example: alias Title with ColumnName doc_title
                // turns [T].[Title] into [T].[doc_title] AS [Title].
                if (!str.ToLower().Contains(" as "))
                {
                    if (base_object != null
                        && base_object.ObjectDescription != null
                        && base_object.ObjectDescription[attributes[i].AttributeAlias] != null)
                    {
                        if (attributes[i].AttributeAlias != base_object.ObjectDescription[attributes[i].AttributeAlias].ColumnName)
                        {
                            str = str.Replace(attributes[i].AttributeAlias, base_object.ObjectDescription[attributes[i].AttributeAlias].ColumnName);
                            str += " AS [" + attributes[i].AttributeAlias + "]";
                        }
                    }
                }

                // The separator goes before every entry but the first, so the list never starts
                // with a comma.
                if (!String.IsNullOrEmpty(res)) res += ", ";

                // && binds tighter than ||, so this reads: the attribute has no _Column, or its
                // _Column has an empty QueryAlias and its alias equals the key column name. In
                // either case the key counts as already present.
                if (attributes[i]._Column == null || String.IsNullOrEmpty(attributes[i]._Column.QueryAlias) &&
                    attributes[i].AttributeAlias == attr_id.Name)
                    contains_id = true;

                // Doubled brackets left by the renaming are collapsed for each entry.
                res += (str.Replace("[[", "[").Replace("]]", "]"));
            }

            // The key is prepended only when the list neither equals id_name nor holds it as its
            // first, last or a middle entry, and no attribute was flagged above. Example: res
            // [T].[Title] with id_name [T].[Id] becomes [T].[Id], [T].[Title]. A key Attribute is
            // then inserted at index 0, so the collection's order matches the column list.
            if (res != id_name && !(res.StartsWith(id_name + "," ) || res.EndsWith(", "+id_name )) && !res.Contains(", " + id_name + ",") && !contains_id )
            {
                res = id_name + ", " + res;
                attributes.Insert(0, new Attribute( attr_id ));
            }

            res = res.Replace("[[", "[");
            res = res.Replace("]]", "]");
            // TrimEnd removes any trailing commas and spaces. This matters when res was empty and
            // only "[T].[Id], " was prepended, which leaves [T].[Id].
            res = res.TrimEnd(", ".ToCharArray());

            return res;
        }

        /// <summary>
        /// Follows the same rendering rules as JoinWithID but neither adds nor checks the primary
        /// key. A null or empty collection yields an empty string, and no trailing trim is done.
        /// </summary>
        internal static string JoinWithOutID(AttributesCollection attributes, BaseQuery query, JoinCollection join)
        {
            BaseObject base_object = query.GetBaseObjectInstance();

            if (attributes == null)
            {
                attributes = new AttributesCollection();
            }

            string res = "";

            for (int i = 0; i < attributes.Count; ++i)
            {
                if (!attributes[i].IsDataBaseColumn) continue;

                if (base_object != null && base_object.GetChildObjectType(attributes[i].AttributeAlias) != null) continue;

                string str = attributes[i].ToString(query, null);

                if (String.IsNullOrEmpty(str)) continue;

                if (str.IndexOf('\\') >= 0)
                {
                    str = str.Substring(0, str.IndexOf('\\'));
                }

                if (str.IndexOf('/') >= 0)
                {
                    str = str.Substring(0, str.IndexOf('/'));
                }

                if (!str.ToLower().Contains(" as "))
                {
                    if (base_object != null
                        && base_object.ObjectDescription != null
                        && base_object.ObjectDescription[attributes[i].AttributeAlias] != null)
                    {
                        if (attributes[i].AttributeAlias != base_object.ObjectDescription[attributes[i].AttributeAlias].ColumnName)
                        {
                            str = str.Replace(attributes[i].AttributeAlias, base_object.ObjectDescription[attributes[i].AttributeAlias].ColumnName);
                            str += " AS [" + attributes[i].AttributeAlias + "]";
                        }
                    }
                }

                if (!String.IsNullOrEmpty(res)) res += ", ";

                res += str;
            }

            res = res.Replace("[[", "[");
            res = res.Replace("]]", "]");

            return res;
        }
        #endregion Стaтические методы

        /// <summary>
        /// Wraps the name in an Attribute and appends it. JoinSubTypes then merges it into any
        /// earlier entry with the same alias, carrying over its nested attributes.
        /// </summary>
        public AttributesCollection Add(string attribute)
        {
            Attribute attr = new Attribute(attribute);

            Add(attr);

            JoinSubTypes();

            return this;
        }

        /// <summary>
        /// The path is stored as its backslash-joined text; for example, steps Author and Name give
        /// the single name Author\Name.
        /// </summary>
        public AttributesCollection Add(Path path)
        {
            Attribute attr = new Attribute(path.ToString());

            Add(attr);

            JoinSubTypes();

            return this;
        }


        /// <summary>
        /// adds list of data base objects to collection 
        /// </summary>
        public AttributesCollection Add(params string[] attributes)
        {
            // Forwards to AddRange(params string[]) and returns this, so calls can be chained.
            AddRange(attributes);
            return this;
        }

        /// <summary>
        /// adds list of <see cref="Attribute"/> class instances to collection
        /// </summary>
        public AttributesCollection Add(params Attribute[] attributes)
        {
            // The appends happen under a lock on the collection itself, the same object that
            // JoinSubTypes and Clone lock on.
            lock (this)
            {
                foreach (Attribute attr in attributes)
                    base.Add(attr);
            }

            JoinSubTypes();

            return this;
        }

        /// <summary>
        /// Adds another <see cref="AttributesCollection">collection of attributes</see> to current collection.
        /// </summary>
        /// <param name="attributes">Collection to add</param>
        /// <returns>Current <see cref="AttributesCollection">object instance</see></returns>
        public AttributesCollection Add(AttributesCollection attributes)
        {
            // Adds the other collection's items after the current ones, then merges duplicate
            // aliases.
            base.AddRange( attributes.ToArray() );

            JoinSubTypes();

            return this;
        }

        /// <summary>
        /// A null array is ignored. Each name goes through Add, which already merges, and the merge
        /// runs once more at the end.
        /// </summary>
        public AttributesCollection AddRange(params string[] attributes)
        {
            if (attributes == null)
                return this;

            foreach (string attribute in attributes)
            {
                Attribute attr = new Attribute(attribute);

                Add(attr);
            }

            JoinSubTypes();

            return this;
        }

        /// <summary>
        /// Unlike the string overload, the items go in through List.AddRange directly and are then
        /// merged.
        /// </summary>
        public AttributesCollection AddRange(AttributesCollection attributes)
        {
            base.AddRange(attributes);

            JoinSubTypes();

            return this;
        }

        /// <summary>
        /// Walks path.Steps one level at a time. At each level it takes the first attribute whose
        /// AttributeAlias equals the step, and creates and appends a missing one with an empty
        /// nested collection. Every visited attribute ends with a non-null AttributesCollection, so
        /// the next step always has a level to search. Returns the attribute of the last step, or
        /// null when the path has no steps.
        /// </summary>
        private Attribute GetByPath(Path path)
        {
            Attribute attr = null;
            AttributesCollection attrs = this;

            for (int i = 0; i < path.Steps.Count; i++)
            {
                bool found = false;

                for (int j = 0; j < attrs.Count; j++)
                {
                    if (attrs[j].AttributeAlias == path.Steps[i])
                    {
                        found = true;
                        attr = attrs[j];

                        if (attr.AttributesCollection == null) attr.AttributesCollection = new AttributesCollection();
                        attrs = attr.AttributesCollection;

                        break;
                    }
                }

                if (!found)
                {
                    attr = new Attribute(path.Steps[i]);
                    attr.AttributesCollection = new AttributesCollection();
                    attrs.Add(attr);
                    attrs = attr.AttributesCollection;
                }
            }

            return attr;
        }

        /// <summary>
        /// Parses the text with Path.Parse, so backslash and slash both separate steps and leading
        /// separators or dots are ignored.
        /// </summary>
        public AttributesCollection GetCollection(string path)
        {
            return GetCollection(Path.Parse(path));
        }

        /// <summary>
        /// Returns the nested collection of the attribute at the end of the path and creates every
        /// missing level on the way. The path needs at least one step. Example: steps Author,
        /// Address on a collection holding only Author create Address inside Author's collection
        /// and return Address's collection, which is the live list, so additions to it change this
        /// tree.
        /// </summary>
        public AttributesCollection GetCollection(Path path)
        {
            Attribute attr = GetByPath(path);

            if (attr.AttributesCollection == null) attr.AttributesCollection = new AttributesCollection();

            return attr.AttributesCollection;
        }

        /// <summary>
        /// Lists only database-column attributes, joined by ", " through each attribute's
        /// parameterless ToString; an empty collection gives an empty string.
        /// </summary>
        public override string ToString()
        {
            if (Count == 0) return "";

            string res = "";

            for (int i = 0; i < Count; ++i)
            {
                if (!this[i].IsDataBaseColumn) continue;

                if (!String.IsNullOrEmpty(res)) res += ", ";

                res += this[i];
            }

            return res;
        }

        /// <summary>
        /// Method scans list of attributes, and if some attribute, which declared as a part of objects being queried appears
        /// to have <see cref="Attribute.AttributesCollection"/> defined, then merge them toghether
        /// preserving ordering. Collection, that is added later is merged into earlier.
        /// </summary>
        public void JoinSubTypes()
        {
            // Keeps the first occurrence of each alias. j runs from the end down to i + 1, so
            // RemoveAt(j) never shifts an entry that is still to be visited. The nested attributes
            // of a later duplicate are appended to the first one's collection, which is created if
            // needed, through List.AddRange, so duplicates inside that nested collection are not
            // merged here. Example: A{x}, B, A{y} becomes A{x, y}, B.
            lock (this)
            {
                for (int i = 0; i < Count; ++i)
                {
                    for (int j = Count - 1; j > i; --j)
                    {
                        if (this[i].AttributeAlias == this[j].AttributeAlias)
                        {
                            if (this[j].AttributesCollection != null && this[j].AttributesCollection.Count > 0)
                            {
                                Attribute[] new_this_attrs = this[j].AttributesCollection.ToArray();

                                if (this[i].AttributesCollection == null) this[i].AttributesCollection = new AttributesCollection();
                                
                                if (new_this_attrs.Length > 0)
                                    this[i].AttributesCollection.AddRange( new_this_attrs );
                            }

                            // The duplicate is removed whether or not it had nested attributes.
                            RemoveAt(j);
                        }
                    }
                }
            }
        }
        #region Сериализация / Де-Сериализация

        /// <summary>
        /// Merges duplicates first, so the written count matches the merged list. The layout is the
        /// QueryAlias string (a null alias is stored back as empty), the item count, then for each
        /// item either an empty string for a null slot or the attribute's full type name followed
        /// by its own data.
        /// </summary>
        public void Write(BinaryWriter writer)
        {
            JoinSubTypes();

            if (_QueryAlias == null) _QueryAlias = "";
            writer.Write(_QueryAlias);
            
            writer.Write(Count);

            for (int i = 0; i < Count; ++i)
            {
                if (this[i] == null)
                {
                    writer.Write("");
                }
                else
                {
                    writer.Write(this[i].GetType().FullName);

                    this[i].Write(writer);
                }
            }
        }

        /// <summary>
        /// Mirrors Write and appends to whatever the collection already holds. Empty type names
        /// mark null slots and are skipped. Other names are resolved through
        /// BaseObject.GetRegisterType and created with Activator.CreateInstance, so each attribute
        /// type needs a public parameterless constructor. The new attribute then reads its own data
        /// and is added, which merges repeated aliases again.
        /// </summary>
        public void Read(BinaryReader reader)
        {
            _QueryAlias = reader.ReadString();

            int count = reader.ReadInt32();
            
            for (int i = 0; i < count; ++i )
            {
                string attr_name = reader.ReadString();

                if ( String.IsNullOrEmpty(attr_name) )
                {
                    continue;
                }

                Attribute attr_obj = (Attribute)Activator.CreateInstance(BaseObject.GetRegisterType(attr_name));

                attr_obj.Read(reader);

                Add(attr_obj);
            }
        }

        /// <summary>
        /// Builds a new collection from each attribute's Clone, under the same lock as the Add and
        /// JoinSubTypes paths; null slots are left out.
        /// </summary>
        public AttributesCollection Clone()
        {
            lock (this)
            {
                AttributesCollection att_obj_list_clone = new AttributesCollection();

                for (int i = 0; i < Count; ++i)
                {
                    Attribute target_att = this[i];

                    if (target_att == null)
                    {
                        continue;
                    }

                    att_obj_list_clone.Add(target_att.Clone());
                }

                return att_obj_list_clone;
            }

        }
        #endregion Сериализация / Де-Сериализация

        #endregion Methods
    }

    /// <summary>
    /// Не рекомендуется к использованию.
    /// 
    /// Используется в методе
    ///  <see cref="AttributesCollection.GetCollection">AttributesCollection.GetCollection</see>
    ///  для определения пути к узлу.
    /// </summary>
    [Serializable]
    public class Path
    {
        /// <summary>
        /// Не рекомендуется к использованию
        /// </summary>
        public bool FromOuterQuery;
        /// <summary>
        /// Не рекомендуется к использованию
        /// </summary>
        public List<string> Steps;
        [NonSerialized]
        internal string Alias;

        /// <summary>
        /// Starts with an empty step list, which ToString renders as an empty string.
        /// </summary>
        public Path()
        {
            Steps = new List<string>();
        }

        /// <summary>
        /// The steps are taken as given, not parsed, and FromOuterQuery is false.
        /// </summary>
        public Path(params string[] steps)
            : this(false, steps)
        {
        }

        /// <summary>
        /// The array is copied into a new list, so later changes to the array do not affect the
        /// path.
        /// </summary>
        public Path(bool fromOuterQuery, params string[] steps)
        {
            Steps = new List<string>(steps);
            FromOuterQuery = fromOuterQuery;
        }

        /// <summary>
        /// Copies the steps one by one through Add(string), which re-parses each step, so a step
        /// that itself contains a separator is split into several steps.
        /// </summary>
        public Path Clone()
        {
            Path res = new Path();

            for (int i = 0; i < Steps.Count; i++)
            {
                string path = Steps[i];
                res.Add(path);
            }

            return res;
        }

        /// <summary>
        /// Parses the text and appends its steps, so "a/b" adds two steps.
        /// </summary>
        public Path Add(string path)
        {
            Add(Parse(path));

            return this;
        }

        /// <summary>
        /// Appends the other path's steps in order; a null path adds nothing.
        /// </summary>
        public Path Add(Path path)
        {
            if (path != null)
                for (int i = 0; i < path.Steps.Count; i++)
                {
                    string str = path.Steps[i];
                    Steps.Add(str);
                }

            return this;
        }

        /// <summary>
        /// Leading backslashes, slashes and dots are trimmed, then the rest is split on backslash
        /// and slash, keeping empty pieces. Examples: /Author\Name gives Author, Name; a//b gives
        /// a, an empty step, b; an empty string gives one empty step.
        /// </summary>
        public static Path Parse(string path)
        {
            Path res = new Path();

            res.Steps = new List<string>(path.TrimStart(@"\/.".ToCharArray()).Split(@"\/".ToCharArray()));

            return res;
        }

        /// <summary>
        /// Joins the steps with a backslash and drops the trailing one, so Author, Name gives
        /// Author\Name and no steps give an empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < Steps.Count; i++)
            {
                string path = Steps[i];
                builder.Append(path).Append(@"\");
            }

            if (Steps.Count > 0)
            {
                builder.Remove(builder.Length - 1, 1);
            }

            return builder.ToString();
        }

        /// <summary>
        /// A null path converts to null instead of throwing.
        /// </summary>
        public static explicit operator string(Path attr)
        {
            if (attr == null)
                return null;

            return attr.ToString();
        }

        /// <summary>
        /// The whole string becomes one step without parsing, so a cast of a\b has one step, and
        /// ToString gives the same text back.
        /// </summary>
        public static explicit operator Path(string s)
        {
            return new Path(new string[] { s });
        }
    }

    [Serializable]
    public class OrderByCollection : List<OrderBy>
    {
        /// <summary>
        /// Clone copies this key, but Write and Read do not include it.
        /// </summary>
        public string QueryKey;
        protected string _QueryAlias;

        /// <summary>
        /// Setting the alias also offers it to every current column, but Column.QueryAlias ignores
        /// it for columns that already have a non-empty alias or come from the parent query.
        /// </summary>
        public string QueryAlias
        {
            get { return _QueryAlias; }
            set
            {
                _QueryAlias = value;

                for (int i = 0; i < Count; ++i)
                {
                    Column column = this[i];
                    column.QueryAlias = _QueryAlias;
                }
            }
        }

        /// <summary>
        /// The OrderBy copies the column's name, alias, parent query and FromParentQuery flag. The
        /// collection alias is then offered only when it is set, and it only fills an empty alias.
        /// </summary>
        public OrderByCollection Add(Column column, bool desc)
        {
            OrderBy orderBy = new OrderBy(column, desc);

            if (!String.IsNullOrEmpty(QueryAlias))
                orderBy.QueryAlias = QueryAlias;

            base.Add(orderBy);

            return this;
        }

        /// <summary>
        /// Works the same way for a bare name.
        /// </summary>
        public OrderByCollection Add(string name, bool desc)
        {
            OrderBy orderBy = new OrderBy(name, desc);

            if (!String.IsNullOrEmpty(QueryAlias))
                orderBy.QueryAlias = QueryAlias;

            base.Add(orderBy);

            return this;
        }

        /// <summary>
        /// Sorts ascending by default.
        /// </summary>
        public OrderByCollection Add(string name)
        {
            Add(name, false);
            return this;
        }

        public OrderByCollection Add(Column name)
        {
            Add(name, false);
            return this;
        }

        /// <summary>
        /// Returns null, not an empty string, for a null or empty collection. Each OrderBy renders
        /// with its ASC or DESC suffix and may add joins to join while resolving path names. Text
        /// from the first backslash or slash onward is cut off.
        /// </summary>
        internal static string Join(OrderByCollection orderBy, BaseQuery query, JoinCollection join)
        {
            if (orderBy == null || orderBy.Count == 0)
                return null;

            string res = "";

            for (int i = 0; i < orderBy.Count; ++i)
            {
                string str = orderBy[i].ToString(query, join);

                if (String.IsNullOrEmpty(str)) continue;

                if (str.IndexOf('\\') >= 0)
                {
                    str = str.Substring(0, str.IndexOf('\\'));
                }

                if (str.IndexOf('/') >= 0)
                {
                    str = str.Substring(0, str.IndexOf('/'));
                }

                if (!String.IsNullOrEmpty(res)) res += ", ";

                res += str;
            }

            res = res.Replace("[[", "[");
            res = res.Replace("]]", "]");

            return res;
        }

        /// <summary>
        /// Renders without a query, so each entry is its bare name or [alias].[name] plus ASC or
        /// DESC, for example [Price] DESC, [T].[Id] ASC.
        /// </summary>
        public override string ToString()
        {
            if (Count == 0) return "";

            string res = "";

            for (int i = 0; i < Count; ++i)
            {
                if (!String.IsNullOrEmpty(res)) res += ", ";

                res += this[i].ToString();
            }

            return res;
        }

        #region Сериализация  / Де-Сериализация

        /// <summary>
        /// A null alias is set to an empty string through the setter before writing. The layout is
        /// the alias, the count, then each OrderBy's Column fields and its Desc flag. No type names
        /// are written, so Read always creates plain OrderBy items.
        /// </summary>
        public void Write(BinaryWriter writer)
        {

            if (QueryAlias == null) QueryAlias = "";

            writer.Write(QueryAlias);

            writer.Write(Count);

            for (int i = 0; i < Count; ++i)
            {
                this[i].Write(writer);

            }

        }

        /// <summary>
        /// The alias is set before any items exist, so it is not pushed into the entries that are
        /// read; each keeps the alias it was written with. Items are appended after existing ones
        /// through List.Add.
        /// </summary>
        public void Read(BinaryReader reader)
        {
            QueryAlias = reader.ReadString();

            int order_by_count = reader.ReadInt32();

            for (int i = 0; i < order_by_count; ++i)
            {
                OrderBy order_by = new OrderBy();
                order_by.Read(reader);
                base.Add(order_by);
            }
        }

        /// <summary>
        /// Copies QueryKey and the alias field directly, without pushing the alias into columns,
        /// and clones each entry through OrderBy.Clone so Desc is kept.
        /// </summary>
        public OrderByCollection Clone()
        {
            OrderByCollection clone = new OrderByCollection();
            clone.QueryKey = QueryKey;
            clone._QueryAlias = _QueryAlias;
            clone.AddRange(ConvertAll(order_by => order_by.Clone()));
            return clone;
        }

        #endregion Сериализация / Де-Сериализация

    }

    [Serializable]
    public class GroupByCollection : List<Column>
    {
        protected string _QueryAlias;
        /// <summary>
        /// Extra text that both Join and ToString append after the column list, separated by one
        /// space.
        /// </summary>
        protected string _PostGroupString;

        /// <summary>
        /// Follows the same rule as OrderByCollection.QueryAlias: each column takes the alias only
        /// if it has none and does not come from the parent query.
        /// </summary>
        public string QueryAlias
        {
            get { return _QueryAlias; }
            set
            {
                _QueryAlias = value;

                for (int i = 0; i < Count; ++i)
                {
                    Column column = this[i];
                    column.QueryAlias = _QueryAlias;
                }
            }
        }

        public string PostGroupString
        {
            get { return _PostGroupString; }
            set { _PostGroupString = value; }
        }

        /// <summary>
        /// Hides List.Add; converts the name with the explicit Column operator and goes through
        /// Add(Column).
        /// </summary>
        public new void Add(string name)
        {
            Add((Column)name);
        }

        /// <summary>
        /// The collection's current alias is offered to the column before it is appended, and a
        /// column that already has an alias keeps it. Because this hides List.Add, it applies only
        /// when called through a GroupByCollection reference.
        /// </summary>
        public new void Add(Column column)
        {
            column.QueryAlias = QueryAlias;
            base.Add(column);
        }

        /// <summary>
        /// Returns null for a null or empty collection, in which case PostGroupString is not used
        /// either. Otherwise entries are rendered as in OrderByCollection.Join, without a sort
        /// suffix, and PostGroupString follows after a space. Example: columns [T].[Region] and
        /// [T].[Year] with PostGroupString X give [T].[Region], [T].[Year] X.
        /// </summary>
        internal static string Join(GroupByCollection groupBy, BaseQuery query, JoinCollection join)
        {
            if (groupBy == null || groupBy.Count == 0)
                return null;

            string res = "";

            for (int i = 0; i < groupBy.Count; ++i)
            {
                string str = groupBy[i].ToString(query, join);

                if (String.IsNullOrEmpty(str)) continue;

                if (str.IndexOf('\\') >= 0)
                {
                    str = str.Substring(0, str.IndexOf('\\'));
                }

                if (str.IndexOf('/') >= 0)
                {
                    str = str.Substring(0, str.IndexOf('/'));
                }

                if (!String.IsNullOrEmpty(res)) res += ", ";

                res += str;
            }

            res = res.Replace("[[", "[");
            res = res.Replace("]]", "]");

            if (!String.IsNullOrEmpty(groupBy.PostGroupString)) res += " " + groupBy.PostGroupString;

            return res;
        }

        /// <summary>
        /// Renders without a query and appends PostGroupString after a space when it is set.
        /// </summary>
        public override string ToString()
        {
            if (Count == 0) return "";

            string res = "";

            for (int i = 0; i < Count; ++i)
            {
                if (!String.IsNullOrEmpty(res)) res += ", ";

                res += "[" + this[i] + "]";
            }

            if (!String.IsNullOrEmpty(PostGroupString)) res += " " + PostGroupString;

            return res;
        }

        #region Сериализация / Де-Сериализация

        /// <summary>
        /// Null values are stored back as empty strings. The layout is the alias, PostGroupString,
        /// the count, then each column's own fields.
        /// </summary>
        public void Write(BinaryWriter writer)
        {

            if (QueryAlias == null) QueryAlias = "";

            if (PostGroupString == null) PostGroupString = "";

            writer.Write(QueryAlias);

            writer.Write(PostGroupString);

            writer.Write(Count);

            for (int i = 0; i < Count; ++i)
            {
                this[i].Write(writer);
            }
        }

        /// <summary>
        /// Mirrors Write and appends to existing entries; as in OrderByCollection.Read, the alias
        /// is set before the columns exist.
        /// </summary>
        public void Read(BinaryReader reader)
        {
            QueryAlias = reader.ReadString();

            PostGroupString = reader.ReadString();

            int group_by_count = reader.ReadInt32();

            for (int i = 0; i < group_by_count; ++i)
            {
                Column column = new Column();
                column.Read(reader);
                base.Add(column);
            }
        }

        /// <summary>
        /// Copies both private fields directly and clones each column.
        /// </summary>
        public GroupByCollection Clone()
        {
            GroupByCollection clone = new GroupByCollection();
            clone._QueryAlias = _QueryAlias;
            clone._PostGroupString = _PostGroupString;
            clone.AddRange(ConvertAll(column => column.Clone()));
            return clone;
        }
        #endregion Сериализация / Де-Сериализация

    }

    [Serializable]
    public class Column
    {
        /// <summary>
        /// Write, Read and CopyTo carry this field, but GetNameForSql does not read it.
        /// </summary>
        public string BaseObjectName;
        /// <summary>
        /// Holds a plain name, a backslash- or slash-separated path of attribute steps, or
        /// already-qualified text containing ].[ or ( that GetNameForSql passes through unchanged.
        /// </summary>
        public string Name;
        /// <summary>
        /// When this is set, the name is rendered against the &lt;%#TableAlias%&gt; token, and
        /// QueryAlias can no longer be assigned through its setter.
        /// </summary>
        public bool FromParentQuery;

        /// <summary>
        /// The Column(string, BaseQuery) constructor sets this; CopyTo stores a clone of it.
        /// </summary>
        protected BaseQuery _ParentQuery;
        protected string _QueryAlias;

        public BaseQuery ParentQuery
        {
            get { return _ParentQuery; }
            set { _ParentQuery = value; }
        }

        /// <summary>
        /// Write-once: the setter ignores a value when an alias is already set or FromParentQuery
        /// is true. Example: after T1 is set, assigning T2 leaves T1. Constructors and CopyTo write
        /// the field directly and bypass this rule.
        /// </summary>
        public string QueryAlias
        {
            get { return _QueryAlias; }
            set
            {
                if (!String.IsNullOrEmpty(_QueryAlias)) return;

                if (FromParentQuery) return;

                _QueryAlias = value;
            }
        }

        /// <summary>
        /// The result contains ].[, so GetNameForSql returns it unchanged; for example,
        /// RootTableColumn("Id") renders as [#ROOT_QUERY#].[Id].
        /// </summary>
        public static Column RootTableColumn(string name)
        {
            return new Column("[#ROOT_QUERY#].["+name+"]");
        }

        /// <summary>
        /// Rendered with no query and no joins: the first path step, prefixed by QueryAlias when
        /// one is set.
        /// </summary>
        public string NameForSql
        {
            get
            {
                return GetNameForSql(null, null);
            }
        }

        /// <summary>
        /// Names that already contain ].[ or ( come back unchanged, and FromParentQuery columns use
        /// the &lt;%#TableAlias%&gt; token. Without a query, or when QueryAlias names a different
        /// table than query.TableAlias, only the first path step is used, qualified by QueryAlias
        /// if there is one. Otherwise the first step is mapped through the ObjectDescription and
        /// BaseObject of query.ObjectTypeName, and further steps follow links, which may add joins
        /// to join_list.
        /// </summary>
        public string GetNameForSql(BaseQuery query, JoinCollection join_list)
        {
            if (String.IsNullOrEmpty(Name)) return "";

            string res = null;

            string column_name = Name;

            if (column_name.Contains("].[") || column_name.Contains("("))
            {
                return column_name;
            }
            else
                if (FromParentQuery)
                {
                    // Doubled brackets from a name that is already bracketed are collapsed, so
                    // [Name] gives [<%#TableAlias%>].[Name].
                    res = "[<%#TableAlias%>].[" + column_name + "]";
                    res = res.Replace("[[", "[").Replace("]]", "]");
                    return res;
                }
                else
                {
                    // Brackets are stripped before parsing, so [Author]\[City] and Author/City
                    // give the same steps.
                    Path path = Path.Parse(Name.Replace("[", "").Replace("]", ""));
                    // This branch covers a missing query or a column bound to another table alias,
                    // and the rest of the path is ignored. res starts as null, and concatenating
                    // onto null yields just the new text.
                    if (query == null || ( !String.IsNullOrEmpty(QueryAlias) && QueryAlias != query.TableAlias))
                    {
                        column_name = path.Steps[0];

                        if (!String.IsNullOrEmpty(QueryAlias))
                        {
                            res += "[" + QueryAlias + "].[" + column_name + "]";
                        }
                        else
                        {
                            res = "[" + column_name + "]";
                        }
                    }
                    else
                    {
                        // Example of the path walk below, assuming column names equal attribute
                        // names: Name Customer\City on a query aliased T, whose type lists
                        // Customer as a link to a type with table Customers and key Id, gives
                        // [T].[Customer] first. If no join on Customers exists yet, a new join
                        // JOIN_ALIAS_<hash> is added with the condition [T].[Customer] =
                        // [JOIN_ALIAS_<hash>].[Id], and the result is [JOIN_ALIAS_<hash>].[City].
                        string object_type_name = query.ObjectTypeName;
                        int i = 0;
                        column_name = path.Steps[i];

                        ObjectDescription od = null;

                        // A failed description lookup is swallowed and leaves od null, so the code
                        // falls back to the BaseObject instance.
                        try
                        {
                            if (!String.IsNullOrEmpty(object_type_name))
                                od = ObjectDescriptionManager.Current[object_type_name];
                        }
                        catch { }

                        // Without an instance of the type, the first step is just qualified with
                        // query.TableAlias further down, and no link steps are followed.
                        BaseObject obj_def = BaseObject.CreateInstance(object_type_name);

                        if (obj_def != null)
                        {
                            // Proceeds when there is no description or the description knows the
                            // first step; a description that lacks the step yields the bare [step]
                            // from the else branch below.
                            if (od == null || od[column_name] != null)
                            {
                                if (od != null)
                                {
                                    if (od[column_name] != null)
                                        res = "[" + query.TableAlias + "].[" + od[column_name].ColumnName + "]";
                                    else
                                    {
                                        res = "[" + column_name + "]";

                                        return res;
                                    }
                                }
                                else
                                {
                                    // With no description, the instance decides: a known object
                                    // attribute is qualified with the table alias, and anything
                                    // else is returned bare at once.
                                    if (obj_def.IsObjectAttribute(column_name))
                                        res = "[" + query.TableAlias + "].[" + column_name + "]";
                                    else
                                    {
                                        res = "[" + column_name + "]";

                                        return res;
                                    }
                                }

                                // Each pass consumes one more step, and only while the current
                                // step is a link or parent reference. A plain attribute or a
                                // missing join_list stops the walk, leaving res pointing at the
                                // last resolved column.
                                while (join_list != null && i + 1 < path.Steps.Count)
                                {
                                    // && binds tighter than ||, so the description's IsLink or
                                    // IsParent flag counts only when od exists, while the
                                    // instance's GetLinkObjectType is checked in either case.
                                    if (od != null && (od[column_name].IsLink || od[column_name].IsParent)
                                        || obj_def.GetLinkObjectType(column_name) != null)
                                    {
                                        string query_alias = null;

                                        string linked_type_name;

                                        if (od != null)
                                        {
                                            linked_type_name = od[column_name].LinkTypeName;
                                        }
                                        else
                                        {
                                            linked_type_name = obj_def.GetLinkObjectType(column_name).Name;
                                        }

                                        ObjectDescription od_joined = null;
                                        BaseObject obj_def_joined = null;

                                        od_joined = ObjectDescriptionManager.Current[linked_type_name];
                                        obj_def_joined = BaseObject.CreateInstance(linked_type_name);

                                        // Stops when the linked type is unknown to both the
                                        // description manager and BaseObject; res then keeps the
                                        // link column itself.
                                        if (od_joined == null && obj_def_joined == null)
                                        {
                                            break;
                                        }

                                        // An existing join on the same table is reused, matched by
                                        // TableName only, so repeated paths through one link add a
                                        // single join.
                                        foreach (Join join in join_list)
                                        {
                                            if (od_joined != null)
                                            {
                                                if (join.TableName == od_joined.TableName)
                                                {
                                                    query_alias = join.QueryAlias;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                if (join.TableName == obj_def_joined.TableName)
                                                {
                                                    query_alias = join.QueryAlias;
                                                    break;
                                                }
                                            }
                                        }

                                        // column_name moves to the next step before the alias is
                                        // chosen, because the new res must name a column of the
                                        // joined table.
                                        column_name = path.Steps[i + 1];

                                        if (query_alias == null)
                                        {
                                            // A fresh alias comes from a hash of a new Guid, so it
                                            // differs on every call. The join condition equates
                                            // the current link column res with the joined table's
                                            // primary key.
                                            query_alias = "JOIN_ALIAS_" + FastString.GetStringHash(Guid.NewGuid().ToString());
                                            Join join = new Join();

                                            if (od_joined != null)
                                                join.TableName = od_joined.TableName;
                                            else
                                                join.TableName = obj_def_joined.TableName;

                                            join.QueryAlias = query_alias;

                                            string join_primary_key = null;
                                            if (od_joined != null)
                                                join_primary_key = "[" + join.QueryAlias + "].[" + od_joined.PrimaryKeyName + "]";
                                            else
                                                join_primary_key = "[" + join.QueryAlias + "].[" + obj_def_joined.PrimaryKeyName + "]";

                                            join.Condition.Add(Criteria.Operator(
                                                new Column(res),
                                                CriterionOperator.Equal,
                                                new Column(join_primary_key)
                                                ));

                                            // The new join is appended to the caller's join_list,
                                            // where later steps and later columns find it and
                                            // reuse it.
                                            join_list.Add(join);
                                        }

                                        if (query_alias != null)
                                        {
                                            // The step is mapped through the joined description's
                                            // ColumnName when that description exists, and is used
                                            // as written otherwise.
                                            if (od_joined != null)
                                                res = "[" + query_alias + "].[" + od_joined[column_name].ColumnName + "]";
                                            else
                                                res = "[" + query_alias + "].[" + column_name + "]";
                                        }

                                        // The joined type becomes the current one, so the next
                                        // step is looked up on it.
                                        od = od_joined;
                                        obj_def = obj_def_joined;

                                        ++i;
                                    }
                                    else
                                        break;
                                }
                            }
                            else
                                res = "[" + column_name + "]";
                        }
                        else
                        {
                            res = "[" + query.TableAlias + "].[" + column_name + "]";
                        }
                    }

                    // Collapses doubled brackets, then removes an empty alias prefix, so [].[Col]
                    // from a blank TableAlias becomes [Col].
                    res = res.Replace("[[", "[").Replace("]]", "]");
                    res = res.Replace("[].", "");

                    return res;
                }
        }

        /// <summary>
        /// Works like GetNameForSql but relies only on ObjectDescription. Without a description,
        /// the first step is qualified with query.TableAlias; a description that lacks the step
        /// gives the bare [step]; and link steps are followed only through IsLink or IsParent, with
        /// the same join reuse and creation.
        /// </summary>
        public string GetNameForSql1(BaseQuery query, JoinCollection join_list)
        {
            if (String.IsNullOrEmpty(Name)) return "";

            string res = null;

            string column_name = Name;

            if (column_name.Contains("].[") || column_name.Contains("(")) return column_name;
            else if (FromParentQuery)
            {
                res = "[<%#TableAlias%>].[" + column_name + "]";
                res = res.Replace("[[", "[").Replace("]]", "]");
                return res;
            }
            else
            {
                Path path = Path.Parse(Name.Replace("[", "").Replace("]", ""));
                if (query == null || (!String.IsNullOrEmpty(QueryAlias) && QueryAlias != query.TableAlias))
                {
                    column_name = path.Steps[0];

                    if (!String.IsNullOrEmpty(QueryAlias))
                    {
                        res += "[" + QueryAlias + "].[" + column_name + "]";
                    }
                    else res = "[" + column_name + "]";
                }
                else
                {
                    string object_type_name = query.ObjectTypeName;
                    int i = 0;
                    column_name = path.Steps[i];

                    ObjectDescription od = null;

                    try
                    {
                        if (!String.IsNullOrEmpty(object_type_name))
                            od = ObjectDescriptionManager.Current[object_type_name];
                    }
                    catch { }

                    if (od != null)
                    {
                        if (od[column_name] != null)
                        {
                            res = "[" + query.TableAlias + "].[" + od[column_name].ColumnName + "]";

                            while (join_list != null && i + 1 < path.Steps.Count)
                            {
                                if (od[column_name].IsLink || od[column_name].IsParent)
                                {
                                    string query_alias = null;

                                    ObjectDescription od_joined;
                                    od_joined = ObjectDescriptionManager.Current[od[column_name].LinkTypeName];

                                    if (od_joined == null)
                                    {
                                        break;
                                    }

                                    foreach (Join join in join_list)
                                    {
                                        if (join.TableName == od_joined.TableName)
                                        {
                                            query_alias = join.QueryAlias;
                                            break;
                                        }
                                    }

                                    column_name = path.Steps[i + 1];

                                    if (query_alias == null)
                                    {
                                        query_alias = "JOIN_ALIAS_" + FastString.GetStringHash(Guid.NewGuid().ToString());
                                        Join join = new Join();
                                        join.TableName = od_joined.TableName;
                                        join.QueryAlias = query_alias;
                                        string join_primary_key = "[" + join.QueryAlias + "].[" + od_joined.PrimaryKeyName + "]";
                                        // Builds the same join shape as GetNameForSql: the link
                                        // column res equals the joined table's primary key under
                                        // the new alias.
                                        join.Condition.Add(Criteria.Operator(new Column(res), CriterionOperator.Equal, new Column(join_primary_key)));
                                        join_list.Add(join);
                                    }

                                    if (query_alias != null)
                                    {
                                        res = "[" + query_alias + "].[" + od_joined[column_name].ColumnName + "]";
                                    }

                                    od = od_joined;
                                    ++i;
                                }
                                else
                                    break;
                            }
                        }
                        else
                            res = "[" + column_name + "]";
                    }
                    else
                    {
                        res = "[" + query.TableAlias + "].[" + column_name + "]";
                    }
                }

                res = res.Replace("[[", "[").Replace("]]", "]");
                res = res.Replace("[].", "");

                return res;
            }
        }

        /// <summary>
        /// Uses NameForSql, so no query context or joins are involved.
        /// </summary>
        public override string ToString()
        {
            return NameForSql;
        }

        /// <summary>
        /// Virtual so that OrderBy can add its sort direction; the collections' Join methods call
        /// this form.
        /// </summary>
        public virtual string ToString(BaseQuery query, JoinCollection join)
        {
            return GetNameForSql(query, join);
        }

        public Column()
        {
        }

        public Column(string str)
        {
            Name = str;
        }

        /// <summary>
        /// Takes the alias from parent_query.TableAlias and writes it straight to the field.
        /// </summary>
        public Column(string str, BaseQuery parent_query)
        {
            Name = str;
            _QueryAlias = null;
            ParentQuery = parent_query;

            if (parent_query != null)
                _QueryAlias = parent_query.TableAlias;
        }

        /// <summary>
        /// Stores the alias directly, bypassing the write-once setter.
        /// </summary>
        public Column(string str, string query_alias)
        {
            Name = str;
            _QueryAlias = query_alias;
        }

        /// <summary>
        /// A parent-query column never receives an alias through the setter afterwards.
        /// </summary>
        public Column(string str, bool from_parent_query)
        {
            Name = str;
            FromParentQuery = from_parent_query;
        }

        /// <summary>
        /// Copies the parent query reference itself, whereas CopyTo stores a clone of it.
        /// </summary>
        public Column(Column coll)
        {
            _ParentQuery = coll._ParentQuery;
            _QueryAlias = coll._QueryAlias;
            FromParentQuery = coll.FromParentQuery;
            Name = coll.Name;
        }

        /// <summary>
        /// A null column converts to null; otherwise the NameForSql form is returned.
        /// </summary>
        public static explicit operator string(Column attr)
        {
            if (attr == null)
                return null;

            return attr.ToString();
        }

        public static explicit operator Column(string s)
        {
            return new Column(s);
        }

        #region Сериализация / Де-Сериализация

        /// <summary>
        /// Null fields are stored back as empty strings before writing, so the object itself
        /// changes. The order is Name, BaseObjectName, alias, FromParentQuery; ParentQuery is not
        /// written.
        /// </summary>
        public virtual void Write(BinaryWriter writer)
        {
            if (Name == null) Name = "";

            if (_QueryAlias == null) _QueryAlias = "";

            if (BaseObjectName == null) BaseObjectName = "";

            writer.Write(Name);
            writer.Write(BaseObjectName);
            writer.Write(_QueryAlias);
            writer.Write(FromParentQuery);
        }

        /// <summary>
        /// Reads in Write's order. The alias goes through the write-once setter before
        /// FromParentQuery is read, so it is taken only when this instance has no alias yet and
        /// FromParentQuery is still false, as with the fresh instances the collections' Read
        /// methods create.
        /// </summary>
        public virtual void Read(BinaryReader reader)
        {
            Name = reader.ReadString();
            BaseObjectName = reader.ReadString();
            QueryAlias = reader.ReadString();
            FromParentQuery = reader.ReadBoolean();
        }

        /// <summary>
        /// Creates a plain Column under a lock on this instance and fills it through CopyTo.
        /// </summary>
        public virtual Column Clone()
        {
            lock (this)
            {
                Column obj_clone = new Column();

                CopyTo(obj_clone);

                return obj_clone;
            }
        }

        /// <summary>
        /// Copies fields directly, including the alias past the setter, and clones the parent query
        /// when there is one.
        /// </summary>
        public virtual void CopyTo(Column obj_clone)
        {
            obj_clone.Name = Name;
            obj_clone.FromParentQuery = FromParentQuery;
            obj_clone.BaseObjectName = BaseObjectName;
            if (_ParentQuery != null) obj_clone._ParentQuery = _ParentQuery.Clone();
            obj_clone._QueryAlias = _QueryAlias;
        }
        #endregion Сериализация / Де-Сериализация
    }

    [Serializable]
    public class OrderBy : Column
    {
        private bool _Desc;

        public bool Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }

        /// <summary>
        /// OrderByCollection.Read uses this parameterless form before reading the fields.
        /// </summary>
        public OrderBy() { }

        public OrderBy(string str, bool desc)
            : base(str)
        {
            Desc = desc;
        }

        /// <summary>
        /// Copies the column through Column(Column), so its alias and parent query reference come
        /// along.
        /// </summary>
        public OrderBy(Column col, bool desc)
            : base(col)
        {
            Desc = desc;
        }

        #region Сериализация / Де-Сериализация
        /// <summary>
        /// Desc follows the base fields in the stream, matching Write.
        /// </summary>
        public override void Read(BinaryReader reader)
        {
            base.Read(reader);
            Desc = reader.ReadBoolean();
        }

        public override void Write(BinaryWriter writer)
        {
            base.Write(writer);
            writer.Write(Desc);
        }
        #endregion Сериализация / Де-Сериализация

        /// <summary>
        /// Renders without a query, for example [Price] DESC or [T].[Price] ASC.
        /// </summary>
        public override string ToString()
        {
            return ToString(null, null);
        }

        /// <summary>
        /// Appends " DESC" or " ASC" to the resolved name, so every entry carries an explicit
        /// direction.
        /// </summary>
        public override string ToString(BaseQuery query, JoinCollection join)
        {
            string str = GetNameForSql(query, join);

            if (Desc) return str + " DESC";
            else
                return str + " ASC";
        }

        /// <summary>
        /// Hides Column.Clone and is reached through OrderBy references such as in
        /// OrderByCollection.Clone. It copies Desc on top of what CopyTo copies.
        /// </summary>
        public OrderBy Clone()
        {
            lock (this)
            {
                OrderBy obj_clone = new OrderBy();
                CopyTo(obj_clone);

                obj_clone.Desc = Desc;
                return obj_clone;
            }
        }

        public static explicit operator string(OrderBy attr)
        {
            if (attr == null)
                return null;

            return attr.ToString();
        }

        /// <summary>
        /// A cast from a string gives an ascending entry.
        /// </summary>
        public static explicit operator OrderBy(string s)
        {
            return new OrderBy(s, false);
        }
    }

}
