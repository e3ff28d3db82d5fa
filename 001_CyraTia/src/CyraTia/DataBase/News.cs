/*
 * Maps a news record onto a database table through the BaseObject layer, exposing each column as a
 * typed property over the Fields dictionary and marking it modified when set. Related images,
 * files and child news are kept in lists that are either filled in one batched Fetch or loaded
 * lazily on first access. Saving runs in two passes: BeforeSave and AfterSave rewrite src and href
 * values in Content to handler URLs built from each item's ID, and Save repeats the base save
 * while the object is new or still modified. Deleting removes dependent images, files and direct
 * child news first.
 */
namespace CyraTia.DataBase
{
	//------------------------------------------------------------------------------------------------------------
	// Новости
	//------------------------------------------------------------------------------------------------------------
	
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Runtime.Serialization;

	/// <summary>
	/// The related-item lists are NonSerialized, so after deserialization they are null and reload
	/// lazily from the database on first access.
	/// </summary>
	[Serializable()]
	public class News : BaseObject
	{
		//String keys for fileds
		public const string					aID               = "ID"  ;
		public const string					aID3              = "ID3"  ;
		public const string					aType             = "Type"  ;		
		public const string					aParent           = "Parent"  ;
		public const string					aName             = "Name"  ;
		public const string					aComment          = "Comment"  ; 
		public const string					aContent          = "Content"  ;
		public const string					aLink             = "Link"  ;
		public const string					aDateTime         = "DateTime"  ;		
		public const string					aEnable           = "Enable"  ;	
		public const string					aLanguage         = "Language"  ;	

		/// <summary>
		/// Values for Parent; 0 is also what Parent reports when the field was never loaded.
		/// </summary>
		public const int					iParent_Default           = 0    ;
		public const int					iParent_CompanyNews       = -1    ;
		public const int					iParent_SupportNews       = -2    ;
		public const int					iParent_ClientSupportNews = -3    ;
		/// <summary>
		/// Every field key in one shared collection, returned by AllAttributes.
		/// </summary>
		public static AttributesCollection	_AllAttributes = AttributesCollection.Create(new string[] {aID, aID3, aType, aParent, aName, aComment, aContent, aLink, aDateTime, aEnable, aLanguage});
		
		private Language					_Language = null;
		[NonSerialized()] private List<NewsImage>			_Images;
		[NonSerialized()] private List<NewsFile>			_Files;
		[NonSerialized()] private List<News>				_ChildNews;
		
		public News()
		{
		}
		
		public News(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info, context)
		{
		}
		
		public override string ObjectType
		{
			get { return "News"; }
		}
		
		public override string TableName
		{
			// Resolves to "NewsTable".
			get { return ObjectType + "Table"; }
		}
		
		/// <summary>
		/// Unknown names fall back to VarChar; Content alone uses Text.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID         ) return SqlDbType.Int;
			else if (name == aID3         ) return SqlDbType.Int;
			else if (name == aType  ) return SqlDbType.Int;
			else if (name == aParent) return SqlDbType.Int;
			else if (name == aName  ) return SqlDbType.VarChar ;
			else if (name == aComment) return SqlDbType.VarChar;
			else if (name == aContent) return SqlDbType.Text;
			else if (name == aLink ) return SqlDbType.VarChar;
			else if (name == aDateTime) return SqlDbType.DateTime ;
			else if (name == aEnable) return SqlDbType.Bit ;
			else if (name == aLanguage) return SqlDbType.Int;
			else return SqlDbType.VarChar;
		}
		
		public override string PrimaryKeyName
		{
			get { return aID; }
		}
		
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		public static Type TypeObject
		{
			get { return typeof(News); }
		}

		public static News CreateInstance() { News objnew = new News(); return objnew; }
		public static News Fetch(object primaryKey)
		{
			return (News)News.Fetch(typeof(News), primaryKey);
		}
		
		public static News Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (News)News.Fetch(typeof(News), primaryKey, returnAttributes);
		}
		
		/// <summary>
		/// Queries are added in a fixed order (news, children, images, files) and results are read
		/// back with the same running index, so a null include both skips its query and skips
		/// consuming a result. With children null and images requested, result[1] holds the images.
		/// </summary>
		public static News Fetch(object primaryKey, AttributesCollection returnAttributes, 
			AttributesCollection include_childs, AttributesCollection include_images, AttributesCollection include_files)
		{
			int key;
			// A key that does not parse as an integer yields null, and keyText is rebuilt from the
			// parsed int, so criteria contain only digits: key "42" gives "ID=42", "Parent=42" and
			// "News=42".
			if (!int.TryParse(primaryKey.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out key)) return null;
			string keyText = key.ToString(CultureInfo.InvariantCulture);
			
			List<Query> queries = new List<Query>();
			
			Query news_query = new Query(TypeObject);
			news_query.Attributes.AddRange(returnAttributes);
			news_query.Top = 1;
			news_query.Criterion = aID + "=" + keyText;
			queries.Add(news_query);
			if (include_childs != null)
			{
				Query childs_query = new Query(TypeObject);
				childs_query.Attributes.AddRange(include_childs);
				childs_query.Criterion = aParent + "=" + keyText;
				queries.Add(childs_query);
			}
			if (include_images != null)
			{
				Query images_query = new Query(NewsImage.TypeObject);
				images_query.Attributes.AddRange(include_images);
				images_query.Criterion = "News=" + keyText;
				queries.Add(images_query);
			}
			if (include_files != null)
			{
				Query files_query = new Query(NewsFile.TypeObject);
				files_query.Attributes.AddRange(include_files);
				files_query.Criterion = "News=" + keyText;
				queries.Add(files_query);
			}
			
			BaseObjectList[] result = Query.RunPackage(queries);
			
			if (result == null || result.Length == 0) return null;
			
			int index = 0;
			// An empty main result means no such ID, even if the other queries returned rows.
			if (result[0].Count == 0) return null;

			News news = (News)result[index++][0];
			
			if (include_childs != null)
			{
				BaseObjectList bo_list = result[index++];	
				// Filling the backing list here stops the ChildNews getter from querying again.
				news._ChildNews = new List<News>();
				foreach(BaseObject bo in bo_list)
				{
					news._ChildNews.Add((News)bo);
				}
			}
			
			if (include_images != null)
			{
				BaseObjectList bo_list = result[index++];	
				news._Images = new List<NewsImage>();
				foreach(BaseObject bo in bo_list)
				{
					news._Images.Add((NewsImage)bo);
				}
			}
			if (include_files != null)
			{
				BaseObjectList bo_list = result[index++];	
				news._Files = new List<NewsFile>();
				foreach(BaseObject bo in bo_list)
				{
					news._Files.Add((NewsFile)bo);
				}
			}
			return news;
		}
		
		public int ID
		{
			// -1 marks an ID that has not been loaded or assigned; the lazy loaders and
			// BeforeDelete rely on ID > 0 to detect a saved row.
			get { if (!Fields.ContainsKey(aID)) return -1; else return (int)Fields[aID]; }
		}
		
		public int ID3
		{
			get { if (!Fields.ContainsKey(aID3)) return -1; else return (int)Fields[aID3]; }
		}
		
		public int Type
		{
			get { if (!Fields.ContainsKey(aType)) return -1; else return (int)Fields[aType]; }
			set 
			{ 
				SetField(aType, value);
				SetFieldModif(aType, true);
			}
		}
		
		public int Parent
		{
			// When the field is absent, Parent reports iParent_Default, not -1 like the other int
			// properties.
			get { if (!Fields.ContainsKey(aParent)) return iParent_Default; else return (int)Fields[aParent]; }
			set 
			{ 
				SetField(aParent, value);
				SetFieldModif(aParent, true);
			}
		}
		
		public string Name
		{
			get { if (!Fields.ContainsKey(aName)) return null; else return (string)this[aName]; }
			set 
			{ 
				SetField(aName, value);
				SetFieldModif(aName, true);
			}
		}
		
		public string Comment
		{
			get { if (!Fields.ContainsKey(aComment)) return null; else return (string)this[aComment]; }
			set 
			{ 
				SetField(aComment, value);
				SetFieldModif(aComment, true);
			}
		}
		
		public string Content
		{
			get { if (!Fields.ContainsKey(aContent)) return null; else return (string)this[aContent]; }
			set 
			{ 
				SetField(aContent, value);
				SetFieldModif(aContent, true);
			}
		}
		
		public string Link
		{
			get { if (!Fields.ContainsKey(aLink)) return null; else return (string)this[aLink]; }
			set 
			{ 
				SetField(aLink, value);
				SetFieldModif(aLink, true);
			}
		}
		
		public DateTime DateTime
		{
			get { if (!Fields.ContainsKey(aDateTime)) return EmptyDateTime; else return (DateTime)Fields[aDateTime]; }
			set 
			{ 
				SetField(aDateTime, value);
				SetFieldModif(aDateTime, true);
			}
		}
		
		public bool Enable
		{
			// An unloaded Enable reads as true.
			get { if (!Fields.ContainsKey(aEnable)) return true; else return (bool)Fields[aEnable]; }
			set 
			{ 
				SetField(aEnable, value);
				SetFieldModif(aEnable, true);
			}
		}
		
		public int LanguageID
		{
			// An unloaded language field reads as 25.
			get { if (!Fields.ContainsKey(aLanguage)) return 25; else return (int)Fields[aLanguage]; }
			set 
			{ 
				SetField(aLanguage, value);
				SetFieldModif(aLanguage, true);
			}
		}
		
		/// <summary>
		/// Caches the fetched Language; a negative LanguageID returns null without caching, and
		/// setting null stores LanguageID 0.
		/// </summary>
		public Language Language
		{
			get
			{
				if (_Language == null)
				{
				    if (LanguageID < 0) return null;
				    _Language = Language.Fetch(LanguageID);
				}
				return _Language;
			}
			set
			{
				_Language = value;
			    if (value != null) LanguageID = value.ID;
			    else LanguageID = 0;
			}
		}
		
		/// <summary>
		/// Unsaved news (ID &lt;= 0) gets an empty list that new images can be added to; AfterSave
		/// links and saves them. A loaded list holds only the Name, DateTime, News and ID columns.
		/// </summary>
		public List<NewsImage> Images
		{
			get
			{
				if (_Images == null)
				{
					_Images = new List<NewsImage>();
					if (ID > 0)
					{
						Query query = new Query(NewsImage.TypeObject);
						query.Attributes.Add(new string[] { aName, aDateTime, "News", aID });
						query.Criterion = "News=" + ID;
						BaseObjectList bo_list = query.Run();
						foreach(BaseObject bo in bo_list)
						{
							_Images.Add((NewsImage)bo);
						}
					}
				}
				return _Images;
			}
		}
		
		/// <summary>
		/// Same lazy pattern as Images, additionally loading FileName.
		/// </summary>
		public List<NewsFile> Files
		{
			get
			{
				if (_Files == null)
				{
					_Files = new List<NewsFile>();
					if (ID > 0)
					{
						Query query = new Query(NewsFile.TypeObject);
						query.Attributes.Add(new string[] { aName, "FileName", aDateTime, "News", aID });
						query.Criterion = "News=" + ID;
						BaseObjectList bo_list = query.Run();
						foreach(BaseObject bo in bo_list)
						{
							_Files.Add((NewsFile)bo);
						}
					}
				}
				return _Files;
			}
		}
		
		/// <summary>
		/// Loads only listing columns of direct children; Content is not fetched.
		/// </summary>
		public List<News> ChildNews
		{
			get
			{
				if (_ChildNews == null)
				{
					_ChildNews = new List<News>();
					if (ID > 0)
					{
						Query query = new Query(News.TypeObject);
						query.Attributes.Add(new string[] { aName, aEnable, aDateTime, aComment, aLink, aParent, aType });
						query.Criterion = aParent + "=" + ID;
						BaseObjectList bo_list = query.Run();
						foreach(BaseObject bo in bo_list)
						{
							_ChildNews.Add((News)bo);
						}
					}
				}
				return _ChildNews;
			}
		}
		
		/// <summary>
		/// Each related item is fetched again by primary key before copying, because the lazy lists
		/// hold only a few columns; items that no longer load are skipped. Copies are added as new
		/// items to the copy's lists.
		/// </summary>
		public override BaseObject Copy()
		{
			News copy = (News)base.Copy();
			foreach (NewsImage image in Images)
			{
				NewsImage imageReal = NewsImage.Fetch(image.PrimaryKey);
				if (imageReal == null) continue;
				copy.Images.Add((NewsImage)imageReal.Copy());
			}

			foreach (NewsFile file in Files)
			{
				NewsFile fileReal = NewsFile.Fetch(file.PrimaryKey);
				if (fileReal == null) continue;
				copy.Files.Add((NewsFile)fileReal.Copy());
			}

			foreach (News child in ChildNews)
			{
				News childReal = News.Fetch(child.PrimaryKey);
				if (childReal == null) continue;
				copy.ChildNews.Add((News)childReal.Copy());
			}

			return copy;
		}
		
		public override BaseObject Save(bool checkExisting, bool getObject)
		{
			// IsNew is read before the first save, because that save can change it.
			bool isNew = IsNew;
			BaseObject ret = base.Save(checkExisting, getObject);
			// A second save runs for new objects or when the object is still modified afterwards,
			// for instance after AfterSave reassigned Content.
			if (isNew || WasModified)
			{
				ret = base.Save(checkExisting, getObject);
			}
			return ret;
		}
		
		/// <summary>
		/// For each image or file, locates its HtmlImage.ID or FileHtml.ID text in Content, then
		/// the next src=" or href=" after it, and replaces the quoted value with a handler URL.
		/// Touching Images and Files here triggers lazy loading when ID &gt; 0.
		/// </summary>
		public override void BeforeSave(BaseObjectList save_list)
		{
			if (Content != null)
			{
				bool replace = false;
				string content = Content;
				if (Images != null && Images.Count > 0)
				{
					foreach (NewsImage image in Images)
					{
						try
						{
							string url = "NewsImage.ashx?id=" + image.ID.ToString();
							// A match at position 0 is ignored like a miss, and only the first
							// occurrence is rewritten.
							int id = content.IndexOf(image.HtmlImage.ID);
							if (id > 0)
							{
								int id_src = content.IndexOf("src=\"", id);
								if (id_src > 0)
								{
									int id_end = content.IndexOf("\"", id_src + 5);
									// Offset 5 is the length of src="; with content img id="p1"
									// src="a.png" the value a.png is replaced by
									// NewsImage.ashx?id=7. A missing closing quote makes the count
									// negative and throws, which the empty catch turns into
									// skipping that image.
									content = content.Remove(id_src + 5, id_end - (id_src + 5));
									content = content.Insert(id_src + 5, url); 
									replace = true;
								}
							}
						}
						catch {}
					}
				}
				
				if (Files != null && Files.Count > 0)
				{
					foreach (NewsFile file in Files)
					{
						try
						{
							string url = "NewsFile.ashx?id=" + file.ID.ToString();
							int id = content.IndexOf(file.FileHtml.ID);
							if (id > 0)
							{
								int id_src = content.IndexOf("href=\"", id);
								if (id_src > 0)
								{
									int id_end = content.IndexOf("\"", id_src + 6);
									// Offset 6 is the length of href="; otherwise identical to the
									// image rewrite.
									content = content.Remove(id_src + 6, id_end - (id_src + 6));
									content = content.Insert(id_src + 6, url); 
									replace = true;
								}
							}
						}
						catch {}
					}
				}
				// Content is reassigned only if something changed, so an unchanged body is not
				// marked modified.
				if (replace) Content = content;
			}
		}
		
		/// <summary>
		/// Runs after this row has an ID: new images and files are pointed at it and new children
		/// get it as Parent, then every modified item is saved.
		/// </summary>
		public override void AfterSave(BaseObjectList save_list)
		{
			bool saveImages = false;
			if (_Images != null)
			{
				foreach (NewsImage image in _Images)
				{
					if (image.IsNew)
					{
						image.News = ID;
						// The flag is set by new images and files only, since only those appear as
						// URLs in Content; new child news do not trigger the rewrite.
						saveImages = true;
					}
					if (image.WasModified)
					{
						image.Save();
					}
				}
			}
			if (_Files != null)
			{
				foreach (NewsFile file in _Files)
				{
					if (file.IsNew)
					{
						file.News = ID;
						saveImages = true;
					}
					if (file.WasModified)
					{
						file.Save();
					}
				}
			}
			if (_ChildNews != null)
			{
				foreach (News child in _ChildNews)
				{
					if (child.IsNew)
					{
						child.Parent = ID;
					}
					if (child.WasModified) 
					{
						child.Save();
					}
				}
			}
			
			// Repeats the BeforeSave rewrite now that newly added items have been saved, so their
			// URLs use their current IDs. Content is assigned unconditionally, which marks it
			// modified and triggers the second pass in Save.
			if (saveImages && Content != null)
			{
				string content = Content;
				if (Images != null && Images.Count > 0)
				{
					foreach (NewsImage image in Images)
					{
						try
						{
							string url = "NewsImage.ashx?id=" + image.ID.ToString();
							int id = content.IndexOf(image.HtmlImage.ID);
							if (id > 0)
							{
								int id_src = content.IndexOf("src=\"", id);
								if (id_src > 0)
								{
									int id_end = content.IndexOf("\"", id_src + 5);
									content = content.Remove(id_src + 5, id_end - (id_src + 5));
									content = content.Insert(id_src + 5, url); 
								}
							}
						}
						catch {}
					}
				}

				if (Files != null && Files.Count > 0)
				{
					foreach (NewsFile file in Files)
					{
						try
						{
							string url = "NewsFile.ashx?id=" + file.ID.ToString();
							int id = content.IndexOf(file.FileHtml.ID);
							if (id > 0)
							{
								int id_src = content.IndexOf("href=\"", id);
								if (id_src > 0)
								{
									int id_end = content.IndexOf("\"", id_src + 6);
									content = content.Remove(id_src + 6, id_end - (id_src + 6));
									content = content.Insert(id_src + 6, url); 
								}
							}
						}
						catch {}
					}
				}
				Content = content;
			}
		}
		
		public override void BeforeDelete()
		{
			// Unsaved news has no dependents to remove.
			if (ID <= 0) return;
			DeleteQuery delete_query = new DeleteQuery(NewsImage.TypeObject);
			delete_query.Criterion = "News=" + ID;
			delete_query.Delete();

			delete_query = new DeleteQuery(NewsFile.TypeObject);
			delete_query.Criterion = "News=" + ID;
			delete_query.Delete();

			// Removes only rows whose Parent equals this ID, through a bulk delete query.
			delete_query = new DeleteQuery(TypeObject);
			delete_query.Criterion = aParent + "=" + ID;
			delete_query.Delete();
		}
		
		/// <summary>
		/// HTML последних новостей (заголовок, дата, аннотация) для стартовой страницы.
		/// </summary>
		public string getNews()
		{
			// Reads the five most recent enabled items, ordered by DateTime with the flag true,
			// loading only ID, Name, Comment and DateTime. It uses no state of this instance.
			Query q = new Query(TypeObject, AttributesCollection.Create(aID, aName, aComment, aDateTime));
			q.Top = 5;
			q.Condition.Add(Criteria.Operator(aEnable, CriterionOperator.Equal, true));
			q.OrderBy.Add(new OrderBy(aDateTime, true));
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			try
			{
				// Name and Comment are HTML-encoded; a failure part-way is logged, and the items
				// already appended are still returned.
				foreach (News n in q.Run())
					sb.AppendFormat("<p><b>{0:dd.MM.yyyy}</b> {1}<br/>{2}</p>", n.DateTime,
						System.Web.HttpUtility.HtmlEncode(n.Name), System.Web.HttpUtility.HtmlEncode(n.Comment));
			}
			catch (Exception ex) { Torbetra.Log.LogException(ex); }
			// Returns a fixed Russian "no news" message when nothing was appended.
			return sb.Length > 0 ? sb.ToString() : "Новостей нет";
		}

		public string GetWebPageLink()
		{
			// Unsaved news has no page link.
			if (PrimaryKey == null) return null;
			return "News.aspx?ContentType=NewsItem&ItemId=" + PrimaryKey.ToString();
		}
	}
	//---------------------------------------------------------
}
