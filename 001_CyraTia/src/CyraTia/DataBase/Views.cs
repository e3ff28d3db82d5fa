/*
 * Defines three record types stored through BaseObject: HTML file content, words with a lookup
 * hash, and images tied to a document. Each type names its columns as string constants and builds
 * the static AllAttributes list from them in its static constructor. Each maps every column to a
 * SqlDbType in GetFiledType and uses ID as the primary key of the table named ObjectType plus
 * "Table". Getters read from Fields and return a default when the key is missing, while setters
 * call SetField and then SetFieldModif so the change is marked. Word adds lookup by text,
 * optionally creating an unsaved instance, and GetStringHashForDBIndex, which reduces a word to
 * the 32-bit value kept in Hash.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using Torbetra.Web;

namespace CyraTia.DataBase
{
	/// <summary>
	/// HTML file record in HtmlFileTable. Html holds an integer reference, Content holds the raw
	/// bytes, and FileHtml wraps those bytes in an HtmlContentBox.
	/// </summary>
	[Serializable()]
	public class HtmlFile : BaseObject
	{
		public const String aID = "ID";
		public const String aHtml = "Html";
		public const String aName = "Name";
		public const String aFileName = "FileName";		
		public const String aContent = "Content";
		public const String aDateTime = "DateTime";
		
		/// <summary>
		/// Shared by all instances and set once by the static constructor; AllAttributes returns
		/// this same object.
		/// </summary>
		public static AttributesCollection _AllAttributes;

		/// <summary>
		/// Not serialized, so a deserialized instance builds its HtmlContentBox again on the first
		/// read of FileHtml.
		/// </summary>
		[NonSerialized()]
		private Torbetra.Web.HtmlContentBox _HtmlFile;

		#region Serializable implementation
		public HtmlFile()
			: base()
		{
		}
		public HtmlFile(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Определения для объектов
		public override String ObjectType
		{
			get { return "HtmlFile"; }
		}
		public override String TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Возвращает тип значения поля по имени атрибута для DL уровня
		/// </summary>
		public override System.Data.SqlDbType GetFiledType(String name)
		{
			// Html is an integer column and Content maps to Image, a binary type; any name not
			// listed falls back to VarChar.
			if (name == aID) return System.Data.SqlDbType.Int;
			if (name == aHtml) return System.Data.SqlDbType.Int;
			if (name == aName) return System.Data.SqlDbType.VarChar;
			if (name == aFileName) return System.Data.SqlDbType.VarChar;
			if (name == aContent) return System.Data.SqlDbType.Image;
			if (name == aDateTime) return System.Data.SqlDbType.DateTime;
			return System.Data.SqlDbType.VarChar;
		}
		public override string PrimaryKeyName
		{
			get
			{
				return aID;
			}
		}
		public override AttributesCollection AllAttributes
		{
			get
			{
				return _AllAttributes;
			}
		}
		public static Type TypeObject
		{
			get { return typeof(HtmlFile); }
		}
		#endregion Определения для объектов

		#region Класс
		/// <summary>
		/// Создать экземпляр класса
		/// </summary>
		public static HtmlFile CreateInstance()
		{
			return new HtmlFile();
		}
		/// <summary>
		/// Both overloads delegate to BaseObject.Fetch with this type and cast the result; the
		/// second also passes returnAttributes through.
		/// </summary>
		public static HtmlFile Fetch(object primaryKey)
		{
			return (HtmlFile)BaseObject.Fetch(HtmlFile.TypeObject, primaryKey );
		}
		public static HtmlFile Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (HtmlFile)BaseObject.Fetch(HtmlFile.TypeObject, primaryKey, returnAttributes);
		}
		#endregion

		#region Доступ к полям

		/// <summary>
		/// Идентификатор записи
		/// </summary>
        public int ID
		{
			get
			{
                // Read-only here; -1 marks a record whose ID field was never loaded or assigned.
                if (!this.Fields.ContainsKey(HtmlFile.aID))
                    return -1;
                return (int)this.Fields[HtmlFile.aID];
			}
		}

		/// <summary>
		/// Идентификатор html-страницы
		/// </summary>
		public int Html
		{
			get
			{
                if (!this.Fields.ContainsKey(HtmlFile.aHtml))
					return 0;
                return (int)this.Fields[HtmlFile.aHtml];
			}
			set
			{
                // SetField stores the value and SetFieldModif flags the column as changed; every
                // setter in this file pairs the two in this order.
                this.SetField(HtmlFile.aHtml, value);
				this.SetFieldModif(HtmlFile.aHtml, true);
			}
		}

		/// <summary>
		/// Имя файла
		/// </summary>
		public String Name
		{
			get
			{
                if (!this.Fields.ContainsKey(HtmlFile.aName))
					return null;
				// Name reads through the indexer, while the numeric properties read Fields
				// directly; in both cases a missing key returns null or the default first.
				return (String)this[HtmlFile.aName];
			}
			set
			{
                this.SetField(HtmlFile.aName, value);
				this.SetFieldModif(HtmlFile.aName, true);
			}
		}


		public String FileName
		{
			get
			{
                if (!this.Fields.ContainsKey(HtmlFile.aFileName))
					return null;
                return (String)this[HtmlFile.aFileName];
			}
			set
			{
                this.SetField(HtmlFile.aFileName, value);
                this.SetFieldModif(HtmlFile.aFileName, true);
			}
		}



		/// <summary>
		/// Содержимое
		/// </summary>
		public Byte[] Content
		{
			get
			{
                if (!this.Fields.ContainsKey(HtmlFile.aContent))
					return null;
                return (Byte[])this.Fields[HtmlFile.aContent];
			}
			set
			{
                this.SetField(HtmlFile.aContent, value);
                this.SetFieldModif(HtmlFile.aContent, true);
			}
		}


        public Torbetra.Web.HtmlContentBox FileHtml
        {
            get
            {
                // The box is created once per instance from the current Content; later changes to
                // Content or Name do not rebuild it.
                if (_HtmlFile == null)
                {
                    // An empty name is replaced by a new GUID string through the Name setter,
                    // which also marks Name as modified, so merely reading FileHtml can change the
                    // record.
                    if (this.Name == null || this.Name.Length == 0)
                        this.Name = System.Guid.NewGuid().ToString();
                    String strDirectory = this.Name;
                    _HtmlFile = new HtmlContentBox(Content, strDirectory);
                }
                return _HtmlFile;
            }
        }

     


		/// <summary>
		/// Дата и время опубликования
		/// </summary>
		public DateTime DateTime
		{
			get
			{
                // A missing value returns BaseObject.EmptyDateTime instead of throwing on the
                // cast.
                if (!this.Fields.ContainsKey(HtmlFile.aDateTime))
					return BaseObject.EmptyDateTime;
                return (DateTime)this.Fields[HtmlFile.aDateTime];
			}
			set
			{
                this.SetField(HtmlFile.aDateTime, value);
                this.SetFieldModif(HtmlFile.aDateTime, true);
			}
		}
		#endregion Доступ к полям

		static HtmlFile()
		{
			// The order of this array is the order of columns in AllAttributes.
			HtmlFile._AllAttributes = AttributesCollection.Create(new String[] { HtmlFile.aID, HtmlFile.aHtml, HtmlFile.aName, HtmlFile.aFileName, HtmlFile.aContent, HtmlFile.aDateTime });
		}
	}

	/// <summary>
	/// Word record in WordTable: the text itself, capped at 127 characters, and an integer Hash
	/// taken from GetStringHashForDBIndex.
	/// </summary>
	[Serializable]
	public class Word : BaseObject
	{
		public const String aID = "ID";
		public const String aHash = "Hash";
		public const String aWord = "Word";

		public static AttributesCollection _AllAttributes;
		/// <summary>
		/// Shared by all threads and accessed only under lock; keys are lower-cased words, and the
		/// static constructor creates it with room for 10000 entries.
		/// </summary>
		static protected Hashtable _WordCache;

		#region Serializable implementation
		public Word(): base()
		{
		}
		public Word(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Определения для объектов
		public override String ObjectType
		{
			get { return "Word"; }
		}

		public override String TableName
		{
			get { return ObjectType + "Table"; }
		}

		/// <summary>
		/// Возвращает тип значения поля по имени атрибута для DL уровня
		/// </summary>
		public override System.Data.SqlDbType GetFiledType(String name)
		{
			if (name == aID) return System.Data.SqlDbType.Int;
			if (name == aHash) return System.Data.SqlDbType.Int;
            if (name == aWord) return System.Data.SqlDbType.VarChar;
            return System.Data.SqlDbType.VarChar;
        }
        public override string PrimaryKeyName
        {
            get
            {
                return aID;
            }
        }
        public override AttributesCollection AllAttributes
        {
            get
            {
                return _AllAttributes;
            }
        }
		public static Type TypeObject
		{
			get { return typeof(Word);}
		}
        #endregion Определения для объектов

		#region Класс
		/// <summary>
		/// Создать экземпляр класса
		/// </summary>
		public static Word CreateInstance()
		{
			return new Word();
		}

		public static Word Fetch(object primaryKey)
        {
            return (Word)BaseObject.Fetch(Word.TypeObject, primaryKey);
        }

        public static Word Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Word)BaseObject.Fetch(Word.TypeObject, primaryKey, returnAttributes);
        }

        public static Word FetchByName(String name)
        {
            return FetchByName(name, false);
        }

		/// <summary>
		/// Looks up the first row whose Word column equals name, with Top 1 limiting the query to
		/// one row. When none matches and create_if_not_exist is true, the returned Word is new and
		/// this method does not store it. Its Hash is the uint hash cast to int, which in the
		/// default unchecked context wraps values of 2^31 and above to negatives.
		/// </summary>
		public static Word FetchByName(String name, bool create_if_not_exist)
		{
			Query q = new Query(Word.TypeObject);
			q.Condition.Add(Criteria.Operator(Word.aWord, CriterionOperator.Equal, name));
			q.Top = 1;
			q.Attributes.Add(_AllAttributes);
			BaseObjectList list = q.Run();

			if ((list != null) && (list.Count > 0))
			{
				return list[0] as Word;
			}
			else if (!create_if_not_exist)
				return null;
			else
			{
				Word obj = CreateInstance();
				obj.WordString = name;
				obj.Hash = (int)GetStringHashForDBIndex(name);
				return obj;
			}
		}

		public static Word FetchByNameCache(String name, bool create_if_not_exist)
		{
			// The cache key is lower-cased, while the query below compares the name as given.
			String search_word = name.ToLower();

			Query q = new Query(Word.TypeObject);
			q.Condition.Add(Criteria.Operator(Word.aWord, CriterionOperator.Equal, name));
			q.Top = 1;
			q.Attributes.Add(_AllAttributes);
            
			lock (_WordCache)
			{
                // A hit needs both the key and a non-null value; otherwise the database query
                // below runs.
                if (_WordCache.ContainsKey(search_word))
                {
                    if (_WordCache[search_word] != null)
                        return (Word)_WordCache[search_word];
                }
			}

            // The query runs outside the lock, so several threads may look up the same word at the
            // same time.
            BaseObjectList list = q.Run();

            // The miss path mirrors FetchByName and returns either null or a new unsaved Word.
            if ((list == null) || (list.Count == 0))
            {
                if (!create_if_not_exist) return null;
                else
                {
                    Word obj = CreateInstance();
                    obj.WordString = name;
                    obj.Hash = (int)GetStringHashForDBIndex(name);
                    return obj;
                }
            }
            else
            {
                lock (_WordCache)
                {
                    bool bo = _WordCache.ContainsKey(search_word);
                }
                return (Word)list[0];
            }
		}
		#endregion Класс

		#region Доступ к полям

		/// <summary>
		/// Id записи о существительном
		/// </summary>
		public int ID
		{
			get
			{
                // Word checks GetField for null where the other types check Fields.ContainsKey;
                // both approaches give -1 for a missing ID.
                if (this.GetField(Word.aID) == null)
					return -1;
                return (int)this.Fields[Word.aID];
			}
		}

		/// <summary>
		/// Returns 0 when unset, which is also the value GetStringHashForDBIndex gives for null
		/// input.
		/// </summary>
		public int Hash
		{
			get
			{
                if (this.GetField(Word.aHash) == null)
					return 0;
                return (int)this.Fields[Word.aHash];
			}
			set
			{
                this.SetField(Word.aHash, value);
				this.SetFieldModif(Word.aHash, true);
			}
		}

		public string WordString
		{
			get
			{
                if (this.GetField(Word.aWord) == null)
					return null;
				return (String)this[Word.aWord];
			}
			set
			{
				string wrd = value;
				// Text longer than 127 characters is cut to its first 127; null is stored as null.
				if (wrd != null && wrd.Length > 127)
					wrd = wrd.Substring(0, 127);
                this.SetField(Word.aWord, wrd);
				this.SetFieldModif(Word.aWord, true);
			}
		}
		#endregion Доступ к полям

		/// <summary>
		/// Normalizes the word so that close forms share a hash. It lower-cases the text, strips
		/// trailing characters from the listed set when the text is longer than 3, then drops a
		/// final "ов" when it is still longer than 4. For example, "Городов" becomes "город" and
		/// "Столы" becomes "стол". Words of 3 characters or fewer are hashed after lower-casing
		/// only.
		/// </summary>
		public static uint GetStringHashForDBIndex(string in_str)
		{
			if (in_str == null)
				return 0;

			string str = in_str.ToLower();
			if (str.Length > 3)
				str = str.TrimEnd("ыаеояьъ".ToCharArray());
			if (str.Length > 4 && str.EndsWith("ов"))
				str = str.Substring(0, str.Length - 2);

			// The normalized text is encoded as UTF-16 and hashed with MD5, and the first four of
			// the 16 hash bytes are read as a uint in the machine's byte order; null input returns
			// 0 without hashing.
			System.Text.Encoding enc = System.Text.Encoding.Unicode;
			System.Security.Cryptography.MD5 hasher = new System.Security.Cryptography.MD5CryptoServiceProvider();
			byte[] md5enc = hasher.ComputeHash(enc.GetBytes(str));

			return BitConverter.ToUInt32(md5enc, 0);
		}

		static Word()
		{
            Word._AllAttributes = AttributesCollection.Create(new String[] { Word.aID, Word.aHash, Word.aWord });
			_WordCache = new Hashtable(10000);
		}
	}

	/// <summary>
	/// Image record in LawImageTable with the same layout as HtmlFile, except that it links through
	/// the integer Law column, exposes its bytes as HtmlImage and has no FileName column.
	/// </summary>
	[Serializable()]
	public class LawImage : BaseObject
	{
		public const String aID = "ID";
		public const String aLaw = "Law";		
		public const String aName = "Name";				
		public const String aContent = "Content";
		public const String aDateTime = "DateTime";

		public static AttributesCollection _AllAttributes;

		/// <summary>
		/// Not serialized, so HtmlImage builds it again after deserialization.
		/// </summary>
		[NonSerialized()]
		private Torbetra.Web.HtmlContentBox _HtmlImage;

		#region Serializable implementation
		public LawImage()
			: base()
		{
		}
		public LawImage(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Определения для объектов
		public override String ObjectType
		{
			get { return "LawImage"; }
		}
		public override String TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Возвращает тип значения поля по имени атрибута для DL уровня
		/// </summary>
		public override System.Data.SqlDbType GetFiledType(String name)
		{
			if (name == aID) return System.Data.SqlDbType.Int;
			if (name == aLaw) return System.Data.SqlDbType.Int;
			if (name == aName) return System.Data.SqlDbType.VarChar;			
			if (name == aContent) return System.Data.SqlDbType.Image;
			if (name == aDateTime) return System.Data.SqlDbType.DateTime;			
			return System.Data.SqlDbType.VarChar;
		}
		public override string PrimaryKeyName
		{
			get
			{
				return aID;
			}
		}
		public override AttributesCollection AllAttributes
		{
			get
			{
				return _AllAttributes;
			}
		}
		public static Type TypeObject
		{
			get { return typeof(LawImage); }
		}
		#endregion Определения для объектов

		#region Класс
		/// <summary>
		/// Создать экземпляр класса
		/// </summary>
		public static LawImage CreateInstance()
		{
			return new LawImage();
		}
		public static LawImage Fetch(object primaryKey)
		{
			return (LawImage)BaseObject.Fetch(LawImage.TypeObject, primaryKey );
		}
		public static LawImage Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (LawImage)BaseObject.Fetch(LawImage.TypeObject, primaryKey, returnAttributes);
		}
		#endregion

		#region Доступ к полям

		/// <summary>
		/// Идентификатор записи
		/// </summary>
        public int ID
		{
			get
			{
                // Returns -1 when the ID was never loaded or assigned.
                if (!this.Fields.ContainsKey(LawImage.aID))
                    return -1;
                return (int)this.Fields[LawImage.aID];
			}
		}

		/// <summary>
		/// Идентификатор документа
		/// </summary>
		public int Law
		{
			get
			{
                // Returns 0 when no document reference is set.
                if (!this.Fields.ContainsKey(LawImage.aLaw))
					return 0;
                return (int)this.Fields[LawImage.aLaw];
			}
			set
			{
                this.SetField(LawImage.aLaw, value);
				this.SetFieldModif(LawImage.aLaw, true);
			}
		}

		/// <summary>
		/// Имя файла
		/// </summary>
		public String Name
		{
			get
			{
                if (!this.Fields.ContainsKey(LawImage.aName))
					return null;
				return (String)this[LawImage.aName];
			}
			set
			{
                this.SetField(LawImage.aName, value);
				this.SetFieldModif(LawImage.aName, true);
			}
		}		

		/// <summary>
		/// Содержимое
		/// </summary>
		public Byte[] Content
		{
			get
			{
                if (!this.Fields.ContainsKey(LawImage.aContent))
					return null;
                return (Byte[])this.Fields[LawImage.aContent];
			}
			set
			{
                this.SetField(LawImage.aContent, value);
                this.SetFieldModif(LawImage.aContent, true);
			}
		}

        public Torbetra.Web.HtmlContentBox HtmlImage
        {
            get
            {
                if (_HtmlImage == null)
                {
                    // As in HtmlFile.FileHtml, an empty Name is replaced with a new GUID, which
                    // marks Name modified, and the box is then built once from the current
                    // Content.
                    if (this.Name == null || this.Name.Length == 0)
                        this.Name = System.Guid.NewGuid().ToString();
                    String strDirectory = this.Name;
                    _HtmlImage = new HtmlContentBox(Content, strDirectory);
                }
                return _HtmlImage;
            }
        }

		/// <summary>
		/// Дата и время опубликования
		/// </summary>
		public DateTime DateTime
		{
			get
			{
                if (!this.Fields.ContainsKey(LawImage.aDateTime))
					return BaseObject.EmptyDateTime;
                return (DateTime)this.Fields[LawImage.aDateTime];
			}
			set
			{
                this.SetField(LawImage.aDateTime, value);
                this.SetFieldModif(LawImage.aDateTime, true);
			}
		}
		#endregion Доступ к полям

		static LawImage()
		{
			// This column list for AllAttributes has no FileName entry, unlike HtmlFile's.
			LawImage._AllAttributes = AttributesCollection.Create(new String[] { LawImage.aID, LawImage.aLaw, LawImage.aName, LawImage.aContent, LawImage.aDateTime });
		}
	}
}
