/*
 * Holds an additional picture for a price item: links to the item and an owner, an enabled flag,
 * and two image blobs. Both image setters decode the incoming bytes, rescale them and re-encode
 * them as JPEG at quality 100 before storing, so any non-empty input is stored as re-encoded JPEG.
 * _InfoAttributes is the attribute subset that Price2Item loads when it queries its extra images.
 */
using System;
using Torbetra;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Дополнительные картинки.
    /// </summary>
    [Serializable]
    public class Price2Image2 : BaseObject
    {
        #region Attributes

        public const string aID = "ID";
        public const string aItem = "Item";
        public const string aOwner = "Owner";
        public const string aEnable = "Enable";
        public const string aImagePreview = "ImagePreview";

        public const string aImageLarge = "ImageLarge";
        /// <summary>
        /// Список атрибутов для записи в кэш.
        /// </summary>
        public static AttributesCollection _InfoAttributes;

        #endregion // Attributes

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public Price2Image2() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Price2Image2(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "Price2Image2"; }
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            get { return typeof(Price2Image2); }
        }
        /// <summary>
        /// Имя таблицы в базе данных.
        /// </summary>
        public static string EntryName
        {
            get { return "Price2Image2"; }
        }

        #region Props
        /// <summary>
        /// ID.
        /// </summary>
        public int ID
        {
            get
            {
                // Returns -1 when the key is absent.
                if (this[aID] == null) return -1;
                return (int)Fields[aID];
            }
        }

        /// <summary>
        /// Позиция.
        /// </summary>
        public int ItemID
        {
            get
            {
                // Returns 0 when no item is linked; the Item setter writes the same attribute.
                if (this[aItem] == null) return 0;
                return (int)Fields[aItem];
            }
            set
            {
                this[aItem] = value;
            }
        }
        /// <summary>
        /// Позиция.
        /// </summary>
        public Price2Item Item
        {
            get { return GetLinkField(aItem) as Price2Item; }
            set { this[aItem] = value; }
        }

        /// <summary>
        /// Владелец.
        /// </summary>
        public int OwnerID
        {
            get
            {
                // The null check here uses GetField, while ItemID uses the indexer.
                if (GetField(aOwner) == null) return 0;
                return (int)Fields[aOwner];
            }
            set
            {
                this[aOwner] = value;
            }
        }
        /// <summary>
        /// Владелец.
        /// </summary>
        public Price2Owner Owner
        {
            get { return GetLinkField(aOwner) as Price2Owner; }
            set { this[aOwner] = value; }
        }

        /// <summary>
        /// Доступен.
        /// </summary>
        public bool Enable
        {
            get
            {
                if (this[aEnable] == null) return false;
                return (bool)Fields[aEnable];
            }
            set
            {
                // Writes the Fields collection directly, while the other setters go through the
                // indexer.
                Fields[aEnable] = value;
            }
        }
        /// <summary>
        /// Уменьшенная картинка.
        /// </summary>
        public byte[] ImagePreview
        {
            get
            {
                // Returns null when the key is absent.
                if (!Fields.ContainsKey(aImagePreview)) return null;
                return (byte[])Fields[aImagePreview];
            }
            set
            {
                byte[] imageBytes = value;
                // Null or empty input skips image processing and is stored unchanged.
                if ((value != null) && (value.Length > 0))
                { // Сжали картинку.
                    System.Drawing.Image img = ImageTools.GetImageByBytes(imageBytes);
                    // Scaled to fit a 75 by 75 box; the decoded original is disposed once the
                    // scaled copy exists, and the scaled copy is disposed after encoding.
                    System.Drawing.Image newImage = ImageTools.ScaleImageWithProportion(75, 75, img);
                    img.Dispose();
                    img = newImage;
                    imageBytes = ImageTools.GetImageBytesWithJpegQuality(img, 100);
                    img.Dispose();
                }
                // Stores the processed bytes, or the null or empty input as given.
                this[aImagePreview] = imageBytes;
            }
        }

        /// <summary>
        /// Большая картинка.
        /// </summary>
        public byte[] ImageLarge
        {
            get
            {
                if (!Fields.ContainsKey(aImageLarge)) return null;
                return (byte[])Fields[aImageLarge];
            }
            set
            {
                byte[] imageBytes = value;
                if ((value != null) && (value.Length > 0))
                { // Сжали картинку.
                    System.Drawing.Image img = ImageTools.GetImageByBytes(imageBytes);
                    System.Drawing.Image newImage;
                    // Images wider or taller than 256 pixels are scaled to fit a 256 by 256 box: a
                    // 300 by 200 image takes this branch, a 200 by 100 image does not.
                    if ((img.Width > 256) || (img.Height > 256))
                    {
                        newImage = ImageTools.ScaleImageWithProportion(256, 256, img);
                        img.Dispose();
                        img = newImage;
                    }
                    else
                    {
                        // Smaller images are rescaled to their own size, so they are still redrawn
                        // and re-encoded as JPEG.
                        newImage = ImageTools.ScaleImageWithProportion(img.Width, img.Height, img);
                        img.Dispose();
                        img = newImage;
                    }
                    imageBytes = ImageTools.GetImageBytesWithJpegQuality(img, 100);
                    img.Dispose();
                }
                this[aImageLarge] = imageBytes;
            }
        }
        #endregion // Props

        static Price2Image2()
        {
            // The info set covers ID, Item, Enable and ImagePreview; Owner and ImageLarge are left
            // out, so lists loaded with it carry only the preview image.
            _InfoAttributes = AttributesCollection.Create(
                aID, aItem,
            aEnable, aImagePreview);
        }
    }
}
