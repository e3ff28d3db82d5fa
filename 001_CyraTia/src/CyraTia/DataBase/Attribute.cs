/*
 * Describes one column or expression of a SQL query and renders it as SQL text. A column path such
 * as "Customer\Name,City" is split by Prepare into an alias plus a tree of child attributes, and
 * ToPathString turns that tree back into the same notation. The text comes from the linked Column
 * when one is set, and from the stored raw expression otherwise. The substring and datepart
 * subclasses wrap that text in SQL functions. Write and Read must stay in step: each subclass
 * appends its own fields after the base fields, and Clone relies on every subclass having a
 * parameterless constructor.
 */
using System;
using Torbetra;
using System.Xml.Serialization;

namespace CyraTia.DataBase
{
    [Serializable]
    public class Attribute
    {
        /// <summary>
        /// Raw SQL text for the attribute; ToString falls back to it only when no Column is linked.
        /// </summary>
        protected string _Attribute;
        /// <summary>
        /// Full type name of the object the attribute refers to, resolved on demand by TypeObject;
        /// it is kept as a string so it serializes as text.
        /// </summary>
        protected string _TypeObject;

        public Column _Column;

        protected string _AttributeAlias;
        public string AttributeAlias
        {
            get { return _AttributeAlias; }
        }

        protected AttributesCollection _AttributesCollection;
        public AttributesCollection AttributesCollection
        {
            get { return _AttributesCollection; }
            set { _AttributesCollection = value; }
        }

        public Type TypeObject
        {
            get
            {
                // An unset name gives null rather than asking the type registry for an empty name.
                if (string.IsNullOrEmpty(_TypeObject)) return null;
                else return BaseObject.GetRegisterType(_TypeObject);
            }
        }

        public Attribute()
        {
            _Attribute = "";
            _AttributeAlias = "";
        }

        public Attribute(string collumn)
        {
            if (string.IsNullOrEmpty(collumn)) return;
            // Text that opens with a parenthesis is taken as a finished SQL expression and kept as
            // it is; it gets a generated alias because it has no column name to borrow.
            if (collumn.StartsWith("("))
            {
                _Attribute = collumn;
                _AttributeAlias = "[ALIAS" + FastString.GetStringHash(Guid.NewGuid().ToString()) + "]";
            }
            else
            {
                // Any other text is treated as a column path, and Prepare then splits a multi-part
                // path into the alias and child attributes.
                _Column = (Column)collumn;
                _AttributeAlias = collumn;
                Prepare();
            }
        }

        public Attribute(Path path)
        {
            // A null path, or one that prints as empty, leaves every field unset.
            if (path == null || string.IsNullOrEmpty(path.ToString())) return;
            _Column = (Column)path.ToString();
            _AttributeAlias = path.ToString();
            Prepare();
        }

        public Attribute(Column collumn)
        {
            if (collumn == null) return;
            _Column = collumn;
            // The SQL name and the alias both come from the column, and Prepare changes them only
            // if the alias contains a path separator.
            _Attribute = collumn.NameForSql;
            _AttributeAlias = collumn.Name;
            Prepare();
        }

        /// <summary>
        /// Used by the function subclasses; unlike the public string constructor it keeps the
        /// caller's alias and never calls Prepare, so a path is not split into children.
        /// </summary>
        protected Attribute(string collumn, string alias)
        {
            _AttributeAlias = alias;
            if (string.IsNullOrEmpty(collumn)) return;
            if (collumn.StartsWith("("))
            {
                // The alias is built into the raw text here, whereas for a column the subclasses
                // add it in their own ToString.
                _Attribute = collumn + " AS [" + alias + "]";
            }
            else
            {
                _Column = (Column)collumn;
            }
        }

        protected Attribute(Column collumn, string alias)
        {
            _AttributeAlias = alias;
            if (collumn == null) return;
            _Column = collumn;
            _Attribute = collumn.NameForSql;
        }

        /// <summary>
        /// Wraps a subquery's SQL in parentheses and names it, so subquery text T with alias
        /// "Total" becomes "(T) AS [Total]".
        /// </summary>
        public Attribute(QueryValue q_value, string alias)
        {
            _AttributeAlias = alias;
            if (q_value == null) return;
            _Attribute = "(" + q_value.RunToSqlCommandText() + ") AS [" + alias + "]";
        }

        public Attribute(System.IO.BinaryReader rd)
        {
            Read(rd);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        /// <summary>
        /// A linked Column takes priority and is asked for its name in the context of the query and
        /// the join list; otherwise the raw text is returned, which may be null or empty.
        /// </summary>
        public virtual string ToString(BaseQuery query, JoinCollection join_list)
        {
            string _attribute = _Attribute;
            if (_Column != null)
            {
                return _Column.GetNameForSql(query, join_list);
            }
            return _attribute;

        }

        /// <summary>
        /// Clears the alias on this instance before rendering, so the alias stays cleared after the
        /// call.
        /// </summary>
        public virtual string ToCriteriaString()
        {
            _AttributeAlias = null;
            return ToString();
        }

        public virtual bool IsDataBaseColumn
        {
            get { return true; }
        }


        /// <summary>
        /// Splits the alias on backslash, slash or dot, and a single segment means a plain column
        /// that is left unchanged. For "Order\Customer\Name" the alias becomes "Order" and one
        /// child "Customer\Name" is added, which its own constructor splits again. For
        /// "Customer\Name,City" the alias becomes "Customer" with the children "Name" and "City".
        /// </summary>
        public virtual void Prepare()
        {
            if (string.IsNullOrEmpty(_AttributeAlias)) return;

            string[] paths = _AttributeAlias.Split("\\/.".ToCharArray());
            if (paths.Length <= 1) return;

            // The column is built from the whole path before the alias is cut down to its first
            // segment.
            if (_Column == null)
                _Column = (Column)_AttributeAlias;
            _Attribute = _Column.NameForSql;

            _AttributeAlias = paths[0];


            // Children are added to any existing collection rather than replacing it.
            if (_AttributesCollection == null) _AttributesCollection = new AttributesCollection();

            string[] attrs;
            Attribute attr;

            if (paths.Length == 2)
            {
                // With exactly two segments, the second may list several sibling columns separated
                // by comma, semicolon or plus.
                attrs = paths[1].Split(",;+".ToCharArray());
                foreach (string s in attrs)
                {
                    attr = new Attribute(s);
                    AttributesCollection.Add(attr);
                }
            }
            else
            {
                // Deeper paths are joined again with backslashes, so the child repeats this split
                // one level down.
                attr = new Attribute(string.Join("\\", paths, 1, paths.Length - 1));
                AttributesCollection.Add(attr);
            }
        }


        #region Serialization
        /// <summary>
        /// Null strings are replaced by empty ones on the instance itself, because BinaryWriter
        /// cannot write a null string. Each optional part is preceded by a boolean flag, which Read
        /// checks in the same order.
        /// </summary>
        public virtual void Write(System.IO.BinaryWriter writer)
        {
            if (_Attribute == null) _Attribute = "";
            if (_AttributeAlias == null) _AttributeAlias = "";
            if (_TypeObject == null) _TypeObject = "";

            writer.Write(_Attribute);
            writer.Write(_AttributeAlias);
            writer.Write(_TypeObject);
            if (_AttributesCollection == null)
            {
                writer.Write(false);
            }
            else
            {
                writer.Write(true);
                _AttributesCollection.Write(writer);
            }
            if (_Column == null)
            {
                writer.Write(false);
            }
            else
            {
                writer.Write(true);
                _Column.Write(writer);
            }
        }

        /// <summary>
        /// Must read exactly the sequence Write produced: three strings, then a flag and the
        /// collection, then a flag and the column.
        /// </summary>
        public virtual void Read(System.IO.BinaryReader reader)
        {
            _Attribute = reader.ReadString();
            _AttributeAlias = reader.ReadString();
            _TypeObject = reader.ReadString();

            if (reader.ReadBoolean())
            {
                _AttributesCollection = new AttributesCollection();
                _AttributesCollection.Read(reader);
            }
            if (reader.ReadBoolean())
            {
                _Column = new Column();
                _Column.Read(reader);
            }
        }

        public virtual Attribute Clone()
        {
            // Creates the runtime type through its parameterless constructor, so subclasses can
            // call this method and then copy their own fields.
            Attribute a = (Attribute)Activator.CreateInstance(GetType());

            a._Attribute = _Attribute;
            a._AttributeAlias = _AttributeAlias;
            a._TypeObject = _TypeObject;
            if (_AttributesCollection != null)
            {
                a._AttributesCollection = _AttributesCollection.Clone();
            }
            // The column is rebuilt from the five properties copied here instead of being shared
            // with the source.
            if (_Column != null)
            {
                a._Column = new Column();
                a._Column.ParentQuery = _Column.ParentQuery;
                a._Column.Name = _Column.Name;
                a._Column.BaseObjectName = _Column.BaseObjectName;
                a._Column.FromParentQuery = _Column.FromParentQuery;
                a._Column.QueryAlias = _Column.QueryAlias;
            }
            return a;
        }
        #endregion

        /// <summary>
        /// Rebuilds the backslash-and-comma notation that Prepare parses, recursing into the
        /// children. An attribute with alias "Customer" and children "Name" and "City" yields
        /// "Customer\Name,City".
        /// </summary>
        public string ToPathString()
        {
            string path = _AttributeAlias;
            if (AttributesCollection != null && AttributesCollection.Count > 0)
            {
                path += "\\";
                int i = 0;
                foreach (Attribute attr in AttributesCollection)
                {
                    if (i > 0) path += ",";
                    path += attr.ToPathString();
                    i++;
                }
            }
            return path;
        }

    }

    /// <summary>
    /// Names a related child object by alias and type instead of a database column. It has no
    /// Column, so ToString returns the empty raw text set by the base constructor.
    /// </summary>
    [Serializable]
    public class AttributeChild : Attribute
    {
        public AttributeChild()
            : base()
        {
        }

        public AttributeChild(string alias, Type type_object)
        {
            if (string.IsNullOrEmpty(alias)) return;
            _AttributeAlias = alias;
            if (type_object != null) _TypeObject = type_object.FullName;
        }

        public AttributeChild(string alias, Type type_object, AttributesCollection attr_coll)
        {
            if (string.IsNullOrEmpty(alias)) return;
            _AttributeAlias = alias;
            if (type_object != null) _TypeObject = type_object.FullName;
            _AttributesCollection = attr_coll;
        }

        /// <summary>
        /// Returns false so callers can tell it apart from attributes backed by a real column.
        /// </summary>
        public override bool IsDataBaseColumn
        {
            get
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Wraps the base SQL text in SUBSTRING with a fixed start and length, both of which are
    /// serialized after the base fields.
    /// </summary>
    [Serializable]
    public class AttributeSubstring : Attribute
    {
        private int _start;
        private int _len;

        public AttributeSubstring()
            : base()
        {
        }

        public AttributeSubstring(string collumn, int start, int len)
            : base(collumn, (string)null)
        {
            _start = start;
            _len = len;
        }

        public AttributeSubstring(string collumn, int start, int len, string alias)
            : base(collumn, alias)
        {
            _start = start;
            _len = len;
        }

        public AttributeSubstring(Column collumn, int start, int len, string alias)
            : base(collumn, alias)
        {
            _start = start;
            _len = len;
        }

        public AttributeSubstring(Column collumn, int start, int len)
            : base(collumn, (string)null)
        {
            _start = start;
            _len = len;
        }

        /// <summary>
        /// Column text X with start 2, length 3 and alias "Code" yields " SUBSTRING(X,2,3) AS
        /// [Code]", including the leading space; with no alias the AS part is left out.
        /// </summary>
        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string attribute = base.ToString(query, join_list);
            string s = " SUBSTRING(" + attribute + "," + _start + "," + _len + ")";
            if (!string.IsNullOrEmpty(_AttributeAlias))
                s += " AS [" + _AttributeAlias + "]";
            return s;
        }

        public override Attribute Clone()
        {
            AttributeSubstring a = (AttributeSubstring)base.Clone();
            a._len = _len;
            a._start = _start;
            return a;
        }

        #region Serialization
        public override void Write(System.IO.BinaryWriter writer)
        {
            base.Write(writer);
            writer.Write(_start);
            writer.Write(_len);
        }

        public override void Read(System.IO.BinaryReader reader)
        {
            base.Read(reader);
            _start = reader.ReadInt32();
            _len = reader.ReadInt32();
        }
        #endregion
    }

    /// <summary>
    /// Extracts one part of a date column with SQL DATEPART.
    /// </summary>
    [Serializable]
    public class AttributeDatepart : Attribute
    {
        public enum DatepartType
        {
            /// <summary>
            /// Each value is written to the stream as its integer, so the order of these names
            /// decides how stored data is read back.
            /// </summary>
            year, quarter, month, dayofyear, day, week, weekday, hour, minute, second, millisecond
        }

        private DatepartType _type;
        private int _len;

        public AttributeDatepart()
            : base()
        {
        }

        public AttributeDatepart(string collumn, DatepartType type)
            : base(collumn, (string)null)
        {
            _type = type;
        }

        public override string ToString(BaseQuery query, JoinCollection join_list)
        {
            string attribute = base.ToString(query, join_list);
            // The enum value prints as its name, so month over column X gives "DATEPART(month,X)".
            string s = "DATEPART(" + _type + "," + attribute + ")";
            if (!string.IsNullOrEmpty(_AttributeAlias))
                s += " AS [" + _AttributeAlias + "]";
            return s;
        }

        public override Attribute Clone()
        {
            AttributeDatepart a = (AttributeDatepart)base.Clone();
            a._type = _type;
            return a;
        }

        #region Serialization
        /// <summary>
        /// The part type is written after the base fields, matching the order in Read.
        /// </summary>
        public override void Write(System.IO.BinaryWriter writer)
        {
            base.Write(writer);
            writer.Write((int)_type);
        }

        public override void Read(System.IO.BinaryReader reader)
        {
            base.Read(reader);
            _type = (DatepartType)reader.ReadInt32();
        }
        #endregion
    }
}
