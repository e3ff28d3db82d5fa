/*
 * Stores one file attached to a newsletter record: a display name, the original file name, the raw
 * bytes in an Image column, and a timestamp, with the News column as parent key. Getters test
 * ContainsKey and return a default when a column is absent, and setters pair SetField with
 * SetFieldModif. FileHtml wraps Content and Name in an HtmlContentBox; it is built on first use
 * and left out of serialization.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Torbetra.Web;

namespace CyraTia.DataBase
{
    //<---- авторские поля, начало

    /// <summary>
    /// Файлы для рассылок 2.0
    /// </summary>
	[Serializable()]
	public class NewsFile : BaseObject
    {
        //<---- авторские поля, конец

        #region Номер и имена полей и псевдонимов
        public const string aID = "ID";
        public const string aNews = "News";
        public const string aName = "Name";
        public const string aFileName = "FileName";
        public const string aContent = "Content";
        public const string aDateTime = "DateTime";
        #endregion
        #region Аттрибуты
        /// <summary>
        /// Fixed at class initialization; it includes all six columns, Content among them.
        /// </summary>
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(
                                                                aID,
                                                                aNews,
                                                                aName,
                                                                aFileName,
                                                                aContent,
                                                                aDateTime
                                                                      );
        #endregion

        #region Конструкторы
        public NewsFile()
        { }

		public NewsFile(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
        #endregion
        #region Свойства
        public override string ObjectType
        {
            get { return "NewsFile"; }
        }
        public override string TableName
        {
            get { return this.ObjectType + "Table"; }
        }
        /// <summary>
        /// Content maps to SqlDbType.Image, and any unknown name falls back to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
			if (name == aID) return SqlDbType.Int;
			else if (name == aNews) return SqlDbType.Int;
			else if (name == aName) return SqlDbType.VarChar;
			else if (name == aFileName) return SqlDbType.VarChar;
			else if (name == aContent) return SqlDbType.Image;
			else if (name == aDateTime) return SqlDbType.DateTime;
			return SqlDbType.VarChar;
        }
        public override string PrimaryKeyName
        {
            get { return aID; }
        }
        /// <summary>
        /// News is the parent key and is exposed only as a raw int.
        /// </summary>
        public override string ParentKeyName
        {
            get { return aNews; }
        }
        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }
        //<---- авторские свойства, начало


        //<---- авторские свойства, конец
        #endregion
        #region Static
        public static Type TypeObject
        {
            get { return typeof(NewsFile); }
        }
        #region Создание экземпляра объекта
		public static NewsFile CreateInstance()
        {
			NewsFile obj = new NewsFile();
            return obj;
        }
		public static NewsFile Fetch(object primaryKey)
        {
			return (NewsFile)BaseObject.Fetch(typeof(NewsFile), primaryKey);
        }
		public static NewsFile Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
			return (NewsFile)BaseObject.Fetch(typeof(NewsFile), primaryKey, returnAttributes);
        }
        //<---- авторские статические методы, начало


        //<---- авторские статические методы, конец
        #endregion
        #endregion

		#region Доступ к полям объекта
		public int ID
		{
			get
			{
				// A missing ID reads as -1, while a missing News reads as 0.
				if (!this.Fields.ContainsKey(aID)) return -1;
				return (int)(this.Fields[aID]);
			}
		}
		public int News
		{
			get
			{
				if (!this.Fields.ContainsKey(aNews)) return (int)0;
				return (int)(this.Fields[aNews]);
			}
			set
			{
				SetField(aNews, value);
				SetFieldModif(aNews, true);
			}
		}
		public string Name
		{
			get
			{
				if (!this.Fields.ContainsKey(aName)) return null;
				return (string)this[aName];
			}
			set
			{
				SetField(aName, value);
				SetFieldModif(aName, true);
			}
		}
		public string FileName
		{
			get
			{
				if (!this.Fields.ContainsKey(aFileName)) return null;
				return (string)this[aFileName];
			}
			set
			{
				SetField(aFileName, value);
				SetFieldModif(aFileName, true);
			}
		}
		public byte[] Content
		{
			get
			{
				if (!this.Fields.ContainsKey(aContent)) return null;
				// Returns the stored array itself, or null when the column is absent.
				return (byte[])(this.Fields[aContent]);
			}
			set
			{
				SetField(aContent, value);
				SetFieldModif(aContent, true);
			}
		}

		/// <summary>
		/// Marked NonSerialized, so after deserialization the field is null and the wrapper is
		/// rebuilt on next use.
		/// </summary>
		[NonSerialized]
		private HtmlContentBox _HtmlFile = null;
		
		public HtmlContentBox FileHtml
		{
			get
			{
				// Built once per instance; later changes to Content or Name do not reach an
				// already-built wrapper.
				if (_HtmlFile == null)
				{
					// A missing or empty Name is replaced by a new GUID string. Because the setter
					// flags it as modified, merely reading FileHtml can change the record.
					if (Name == null || Name.Length == 0) 
						Name = Guid.NewGuid().ToString();
					_HtmlFile = new HtmlContentBox(Content, Name);
				}
				return _HtmlFile;
			}
		}
		public DateTime DateTime
		{
			get
			{
				// A missing timestamp gives BaseObject.EmptyDateTime.
				if (!this.Fields.ContainsKey(aDateTime)) return BaseObject.EmptyDateTime;
				return (DateTime)(this.Fields[aDateTime]);
			}
			set
			{
				SetField(aDateTime, value);
				SetFieldModif(aDateTime, true);
			}
		}
		//<---- авторские поля и методы, начало


		//<---- авторские поля и методы, конец
		#endregion
    }
}
