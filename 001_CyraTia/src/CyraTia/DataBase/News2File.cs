/*
 * Maps a file attached to a news record onto BaseObject, with the fields ID, News, Name, FileName,
 * binary Content and DateTime. The overrides give the SQL type of each field, ID as the primary
 * key and News as the parent key. The static constructor lists all six attributes. FileHtml wraps
 * Content and Name in a Torbetra.Web.HtmlContentBox the first time it is read, keeps it for that
 * instance and leaves it out of serialization.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Serialization;
using Torbetra.Web;
namespace CyraTia.DataBase
{
	[System.Serializable]	
	public class News2File : BaseObject
	{

		#region Атрибуты

		public const string aID = "ID";
		public const string aNews = "News";
		public const string aName = "Name";
		public const string aFileName = "FileName";
		public const string aContent = "Content";
        public const string aDateTime = "DateTime";

		public static AttributesCollection _AllAttributes;

		#endregion

		#region Конструкторы

		public News2File()
			: base()
		{
		}


		public News2File(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ 
		}


		#endregion

		#region Свойства


        public override string ObjectType
        {
            get { return "News2File"; }
        }


        public override string TableName
        {
            get { return ObjectType + "Table"; }
        }

		public override SqlDbType GetFiledType(string name)
		{
			if ( name == aID ) return SqlDbType.Int;
			if ( name == aNews ) return SqlDbType.Int;
			if ( name == aName ) return SqlDbType.VarChar;
			if ( name == aFileName ) return SqlDbType.VarChar;
			// Content maps to Image, the SQL type for binary data; names not matched here default
			// to VarChar.
			if ( name == aContent ) return SqlDbType.Image;
            if (name == aDateTime) return SqlDbType.DateTime;


			return SqlDbType.VarChar;
		}

        public override string PrimaryKeyName
        {
            get { return News2File.aID; }
        }

		/// <summary>
		/// Reports the News field as the parent key, next to ID as the primary key.
		/// </summary>
		public override string ParentKeyName
		{
			get { return News2File.aNews; }
		}



        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        public static Type TypeObject
        {
            get { return typeof(News2File); }
        }


        #endregion

        #region Статические методы

		public static News2File CreateInstance()
		{
            News2File retVal = new News2File();            
            return retVal;
        }

		public static News2File Fetch(object primaryKey)
        {
            return (News2File)BaseObject.Fetch(typeof(News2File), primaryKey);
        }

		public static News2File Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (News2File)BaseObject.Fetch(typeof(News2File), primaryKey, returnAttributes);
        }

        #endregion 

		#region Атрибуты

        public int ID 
		{
			get 
			{
				// These getters test Fields.ContainsKey, not GetField, so a key that is present
				// with a null value reaches the cast. An int cast of null throws
				// NullReferenceException, while the string and byte[] casts return null.
				if (!Fields.ContainsKey(aID)) return 0;
				
                return (int)Fields[aID];
			}
		}


        public int News 
		{
			get 
			{
				if (!Fields.ContainsKey(aNews)) return 0;
				
                return (int)Fields[aNews];
			}
			set 
			{
				this[aNews] = value;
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
				this[aName] = value;
			}
		}

        public string FileName 
		{
			get 
			{
				if (!Fields.ContainsKey(aFileName)) return null;
				
                return (string)this[aFileName];
			}
			set 
			{
				this[aFileName] = value;
			}
		}


        public byte[] Content 
		{
			get 
			{
				if (!Fields.ContainsKey(aContent)) return null;
				
                return (byte[])Fields[aContent];
			}
			set 
			{
                this[aContent] = value;
			}
		}


        /// <summary>
        /// Marked NonSerialized, so after deserialization the field is null and the box is built
        /// again on the next read.
        /// </summary>
        [NonSerialized]
        private Torbetra.Web.HtmlContentBox _HtmlFile;

        public Torbetra.Web.HtmlContentBox FileHtml
        {
            get
            {
                // Built once per instance; later changes to Name or Content don't rebuild the
                // cached box.
                if (_HtmlFile == null)
                {
                    // A missing or empty Name is replaced with a new GUID string through the Name
                    // setter, so reading FileHtml writes a new Name into the record's fields.
                    if (Name == null || Name.Length == 0)
                        Name = Guid.NewGuid().ToString();

                    string name = Name;

                    _HtmlFile = new HtmlContentBox(Content, name);
                }
                
                return _HtmlFile;
            }

        }

        public DateTime DateTime
        {
            get
            {
                // An unset DateTime reads as BaseObject.EmptyDateTime.
                if (!Fields.ContainsKey(aDateTime)) return BaseObject.EmptyDateTime;

                return (DateTime)Fields[aDateTime];
            }
            set
            {
                this[aDateTime] = value;
            }
        }

		#endregion

        #region Статические поля



        static News2File()
        {
            // Six names, one for each field constant above.
            _AllAttributes = AttributesCollection.Create(
                aID,
                aNews,
                aName,
                aFileName,
                aContent,
                aDateTime
        );
    }
        #endregion
    }
}
