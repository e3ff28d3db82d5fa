/*
 * Wraps a BaseObjectList as IList and ITypedList so a DevExpress grid can bind to it. InitFromGrid
 * records the grid's column field names. GetItemProperties turns each of those names into a
 * descriptor that reads and writes through the BaseObject string indexer. The IList members pass
 * their calls on to DataSource. Call InitFromGrid before binding, because with no recorded fields
 * GetItemProperties returns an empty collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using CyraTia.DataBase;
using DevExpress.XtraGrid.Views.Grid;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Источник данных для таблиц DevExpress поверх BaseObjectList: строки — сами объекты,
    /// колонки — поля, названные в FieldName колонок таблицы (InitFromGrid). Значение колонки —
    /// атрибут объекта, путь через "\" или "/" берётся у связанного объекта.
    /// </summary>
    public class VirtualList : IList, ITypedList
    {
        /// <summary>
        /// The list starts non-null and the setter replaces null with an empty list, so the
        /// forwarding members never work on a null source.
        /// </summary>
        private BaseObjectList _DataSource = new BaseObjectList();
        /// <summary>
        /// Holds the field names in grid column order. The position of a name here is the column
        /// number that GetRowValue(obj, int) uses.
        /// </summary>
        private readonly List<string> fields = new List<string>();

        /// <summary>
        /// Тип объектов списка (имя сущности) для подсказки таблице.
        /// </summary>
        public string EntityName;

        public BaseObjectList DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value ?? new BaseObjectList(); }
        }

        /// <summary>
        /// Запоминает поля колонок таблицы в их порядке; пустые FieldName пропускает.
        /// </summary>
        public void InitFromGrid(GridView view)
        {
            // The list is cleared first, so a repeated call replaces the fields instead of adding
            // to them. A null view leaves the list empty.
            fields.Clear();
            if (view == null) return;
            for (int i = 0; i < view.Columns.Count; i++)
            {
                string name = view.Columns[i].FieldName;
                // Duplicates are skipped, so two columns bound to "Name" give one entry, and
                // positions here can differ from the grid's column indices.
                if (!string.IsNullOrEmpty(name) && !fields.Contains(name))
                    fields.Add(name);
            }
        }

        /// <summary>
        /// Значение i-й колонки для строки obj (объекта BaseObject этого списка).
        /// </summary>
        public object GetRowValue(object obj, int column)
        {
            BaseObject bo = obj as BaseObject;
            // Rows that are not BaseObject and out-of-range columns give null instead of throwing.
            // For example, with three fields, column 3 returns null.
            if (bo == null || column < 0 || column >= fields.Count) return null;
            return bo[fields[column]];
        }

        public object GetRowValue(object obj, string field)
        {
            BaseObject bo = obj as BaseObject;
            if (bo == null || string.IsNullOrEmpty(field)) return null;
            return bo[field];
        }

        #region ITypedList

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            // Creates one descriptor per field, in the order of fields. listAccessors is ignored,
            // so every list level gets the same properties.
            PropertyDescriptor[] props = new PropertyDescriptor[fields.Count];
            for (int i = 0; i < fields.Count; i++)
                props[i] = new FieldDescriptor(fields[i]);
            return new PropertyDescriptorCollection(props);
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            // A null EntityName is reported as an empty list name.
            return EntityName ?? "";
        }

        /// <summary>
        /// An untyped descriptor: its PropertyType is object and it is never read-only. Every value
        /// passes straight through the BaseObject indexer, keyed by the field name.
        /// </summary>
        private class FieldDescriptor : PropertyDescriptor
        {
            public FieldDescriptor(string name) : base(name, null) { }

            public override Type ComponentType { get { return typeof(BaseObject); } }
            public override bool IsReadOnly { get { return false; } }
            public override Type PropertyType { get { return typeof(object); } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }

            public override object GetValue(object component)
            {
                BaseObject bo = component as BaseObject;
                return bo == null ? null : bo[Name];
            }

            public override void SetValue(object component, object value)
            {
                BaseObject bo = component as BaseObject;
                if (bo != null) bo[Name] = value;
                // The change notification is raised even when the component is not a BaseObject
                // and nothing was written.
                OnValueChanged(component, EventArgs.Empty);
            }
        }

        #endregion

        #region IList

        /// <summary>
        /// A value that is not a BaseObject throws InvalidCastException. The index returned is
        /// always the last position, Count - 1.
        /// </summary>
        public int Add(object value) { _DataSource.Add((BaseObject)value); return _DataSource.Count - 1; }
        public void Clear() { _DataSource.Clear(); }
        /// <summary>
        /// Contains, IndexOf and Remove check the type, so a foreign value reports false or -1, or
        /// is ignored, where Add, Insert and the indexer setter would throw.
        /// </summary>
        public bool Contains(object value) { return value is BaseObject && _DataSource.Contains((BaseObject)value); }
        public int IndexOf(object value) { return value is BaseObject ? _DataSource.IndexOf((BaseObject)value) : -1; }
        public void Insert(int index, object value) { _DataSource.Insert(index, (BaseObject)value); }
        public bool IsFixedSize { get { return false; } }
        public bool IsReadOnly { get { return false; } }
        public void Remove(object value) { if (value is BaseObject) _DataSource.Remove((BaseObject)value); }
        public void RemoveAt(int index) { _DataSource.RemoveAt(index); }
        public object this[int index]
        {
            get { return _DataSource[index]; }
            set { _DataSource[index] = (BaseObject)value; }
        }
        public void CopyTo(Array array, int index) { ((ICollection)_DataSource).CopyTo(array, index); }
        public int Count { get { return _DataSource.Count; } }
        public bool IsSynchronized { get { return false; } }
        /// <summary>
        /// SyncRoot returns this wrapper, and IsSynchronized is false, so no locking is done here.
        /// </summary>
        public object SyncRoot { get { return this; } }
        /// <summary>
        /// Enumeration runs directly over DataSource, so changing the list during enumeration
        /// follows that list's own rules.
        /// </summary>
        public IEnumerator GetEnumerator() { return _DataSource.GetEnumerator(); }

        #endregion
    }
}
