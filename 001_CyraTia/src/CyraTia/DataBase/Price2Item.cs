/*
 * Models a catalogue item with links to a category, an OKP qualifier, a vendor and a main image,
 * plus two child collections: custom item entries and extra images. Each collection is filled
 * lazily on first read, either by adopting a list already present in the field store or by
 * querying child rows whose Item column equals this ID. After a save, new custom entries are
 * pointed at this item and modified ones are saved one by one. Before deletion, child rows and the
 * main image row are removed by query. _InfoAttributes defines the attribute set, including linked
 * names and the image preview.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Позиция.
    /// </summary>
    [Serializable]
    public class Price2Item : BaseObject
    {
        #region Attributes

        /// <summary>
        /// ID.
        /// </summary>
        public const string aID = "ID";
        /// <summary>
        /// Раздел.
        /// </summary>
        public const string aCategory = "Category";
        /// <summary>
        /// Название.
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// ОКП.
        /// </summary>
        public const string aOKP = "OKP";
        /// <summary>
        /// Производитель.
        /// </summary>
        public const string aVendor = "Vendor";
        /// <summary>
        /// Картинка.
        /// </summary>
        public const string aImage = "Image";
        /// <summary>
        /// Комментарий.
        /// </summary>
        public const string aComment = "Comment";
        /// <summary>
        /// Дочерние позиции.
        /// </summary>
        public const string aChildItems = "ChildItems";
        /// <summary>
        /// Дополнительные картинки.
        /// </summary>
        public const string aChildImages = "ChildImages";

        /// <summary>
        /// Доступен.
        /// </summary>
        public const string aEnable = "Enable";
        /// <summary>
        /// Список атрибутов для записи в кэш.
        /// </summary>
        public static AttributesCollection _InfoAttributes;

        #endregion // Attributes

        /// <summary>
        /// Cache for the custom entries, not serialized; null means the list has not been built
        /// yet.
        /// </summary>
        [NonSerialized]
        private List<Price2ItemCustom> _ChildItems;

        /// <summary>
        /// Cache for the extra images, not serialized; null means the list has not been built yet.
        /// </summary>
        [NonSerialized]
        private List<Price2Image2> _ChildImages;

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public Price2Item() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Price2Item(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "Price2Item"; }
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            get { return typeof(Price2Item); }
        }
        /// <summary>
        /// Имя таблицы в базе данных.
        /// </summary>
        public static string EntryName
        {
            get { return "Price2Item"; }
        }

        #region Props
        /// <summary>
        /// ID.
        /// </summary>
        public int ID
        {
            get
            {
                // Returns -1 when absent, so the ID > 0 checks below skip new items.
                if (this[aID] == null) return -1;
                return (int)Fields[aID];
            }
        }

        /// <summary>
        /// Раздел.
        /// </summary>
        public int CategoryID
        {
            get
            {
                // Returns 0 when no category is set.
                if (GetField(aCategory) == null) return 0;
                return (int)Fields[aCategory];
            }
            set
            {
                this[aCategory] = value;
            }
        }
        /// <summary>
        /// Раздел.
        /// </summary>
        public Price2Category Category
        {
            get { return GetLinkField(aCategory) as Price2Category; }
            set { this[aCategory] = value; }
        }

        /// <summary>
        /// Доступен.
        /// </summary>
        public bool Enable
        {
            get
            {
                // Returns false when the flag is absent.
                if (GetField(aEnable) == null) return false;
                return (bool)this[aEnable];
            }
            set { this[aEnable] = value; }
        }
        /// <summary>
        /// Название.
        /// </summary>
        public string Name
        {
            get
            {
                if (GetField(aName) == null) return null;
                return (string)this[aName];
            }
            set { this[aName] = value; }
        }
        /// <summary>
        /// ОКП.
        /// </summary>
        public Qualifier OKP
        {
            // There is no ID property for OKP; the link is read and written only as a Qualifier
            // object.
            get { return GetLinkField(aOKP) as Qualifier; }
            set { this[aOKP] = value; }
        }
        /// <summary>
        /// Производитель.
        /// </summary>
        public int VendorID
        {
            get
            {
                if (GetField(aVendor) == null) return 0;
                return (int)Fields[aVendor];
            }
            set
            {
                this[aVendor] = value;
            }
        }
        /// <summary>
        /// Производитель.
        /// </summary>
        public Price2Vendor Vendor
        {
            get { return GetLinkField(aVendor) as Price2Vendor; }
            set { this[aVendor] = value; }
        }
        /// <summary>
        /// Картинка.
        /// </summary>
        public int ImageID
        {
            get
            {
                // Returns 0 when no image is linked; BeforeDelete deletes an image row only for a
                // positive ID.
                if (GetField(aImage) == null) return 0;
                return (int)Fields[aImage];
            }
            set
            {
                this[aImage] = value;
            }
        }
        /// <summary>
        /// Картинка.
        /// </summary>
        public Price2Image Image
        {
            get { return GetLinkField(aImage) as Price2Image; }
            set { this[aImage] = value; }
        }
        /// <summary>
        /// Комментарий.
        /// </summary>
        public string Comment
        {
            get
            {
                if (GetField(aComment) == null) return null;
                return (string)this[aComment];
            }
            set { this[aComment] = value; }
        }

        /// <summary>
        /// Дочерние позиции.
        /// </summary>
        public List<Price2ItemCustom> ChildItems
        {
            get
            {
                // The first read builds the cache; later reads return the same list, including any
                // entries that callers added.
                if (_ChildItems == null)
                {
                    // A preloaded list under ChildItems is adopted and the field removed; a value
                    // that is not a BaseObjectList leaves an empty cache, and no query runs.
                    if (this[aChildItems] != null)
                    {
                        BaseObjectList temp_list = this[aChildItems] as BaseObjectList;
                        RemoveField(aChildItems);
                        _ChildItems = new List<Price2ItemCustom>();
                        if (temp_list != null)
                            foreach (BaseObject obj in temp_list)
                                _ChildItems.Add(obj as Price2ItemCustom);
                    }
                    else
                    {
                        _ChildItems = new List<Price2ItemCustom>();
                        // New items (ID -1) get an empty list; otherwise rows are queried with
                        // Price2ItemCustom._InfoAttributes, so ID 7 gives the criterion Item=7.
                        if (ID > 0)
                        {
                            Query q = new Query(Price2ItemCustom.TypeObject);
                            q.Attributes.Add(Price2ItemCustom._InfoAttributes);
                            q.Criterion = "Item=" + ID;
                            BaseObjectList list = q.Run();
                            foreach (BaseObject obj in list)
                                _ChildItems.Add((Price2ItemCustom)obj);
                        }
                    }
                }
                return _ChildItems;
            }
        }

        /// <summary>
        /// Дополнительные картинки.
        /// </summary>
        public List<Price2Image2> ChildImages
        {
            get
            {
                if (_ChildImages == null)
                {
                    // Uses the same adopt-or-query pattern as ChildItems, here for extra images.
                    if (this[aChildImages] != null)
                    {
                        BaseObjectList temp_list = this[aChildImages] as BaseObjectList;
                        RemoveField(aChildImages);
                        _ChildImages = new List<Price2Image2>();
                        if (temp_list != null)
                            foreach (BaseObject obj in temp_list)
                                _ChildImages.Add(obj as Price2Image2);
                    }
                    else
                    {
                        _ChildImages = new List<Price2Image2>();
                        if (ID > 0)
                        {
                            Query q = new Query(Price2Image2.TypeObject);
                            q.Attributes.Add(Price2Image2._InfoAttributes);
                            // The criterion is built from Price2Image2.aItem, so ID 7 gives
                            // Item=7; only Price2Image2._InfoAttributes are loaded, so ImageLarge
                            // is not fetched here.
                            q.Criterion = Price2Image2.aItem + "=" + ID;
                            BaseObjectList list = q.Run();
                            foreach (BaseObject obj in list)
                                _ChildImages.Add((Price2Image2)obj);
                        }
                    }
                }
                return _ChildImages;
            }
        }
        #endregion // Props

        /// <summary>
        /// Вызывается в конце сохранения.
        /// </summary>
        public override void AfterSave(BaseObjectList save_list)
        {
            // Only a ChildItems cache that has been read is processed; an untouched collection
            // writes nothing.
            if (_ChildItems != null)
            {
                foreach (Price2ItemCustom itemCustom in _ChildItems)
                {
                    if (itemCustom.IsNew)
                    {
                        // New entries receive this item's ID, which exists by the time AfterSave
                        // runs; existing entries keep their ItemID.
                        itemCustom.ItemID = ID;
                    }
                    if (itemCustom.WasModified)
                    {
                        // Each modified entry is saved with its own Save call rather than in a
                        // batch.
                        itemCustom.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Вызывается перед удалением.
        /// </summary>
        public override void BeforeDelete()
        {
            // Only a saved item has child rows to remove; new items skip both child deletes.
            if (ID > 0)
            {
                // The caches are cleared so that a later read queries again instead of returning
                // rows that are being deleted.
                _ChildItems = null;
                DeleteQuery dq = new DeleteQuery(Price2ItemCustom.TypeObject);
                dq.Criterion = "Item=" + ID;
                // Removes every custom entry whose Item equals this ID.
                dq.Delete();
                _ChildImages = null;
                DeleteQuery dq2 = new DeleteQuery(Price2Image2.TypeObject);
                dq2.Criterion = Price2Image2.aItem + "=" + ID;
                // Removes every extra image whose Item equals this ID.
                dq2.Delete();
            }
            // The main image row is deleted separately by its own ID; ImageID 15 gives the
            // criterion ID=15.
            if (ImageID > 0)
            {
                DeleteQuery dq = new DeleteQuery(Price2Image.TypeObject);
                dq.Criterion = "ID=" + ImageID;
                dq.Delete();
            }
        }

        static Price2Item()
        {
            // The info set holds the plain attributes plus paths to the names of the category, OKP
            // and vendor and to the main image's ImagePreview; Enable is not included.
            _InfoAttributes = AttributesCollection.Create(
                aID,
                aCategory, aName,
                aOKP, aVendor,
                aImage, aComment
                ).Add(new Path(aCategory, aName)).Add(new Path(aOKP, aName)).Add(new Path(aVendor, aName)).
                  Add(new Path(aImage, "ImagePreview"));
        }
    }
}
