/*
 * Maps one row of the query table onto BaseObject fields, with typed properties over ID, user,
 * parent, theme, title, message, closed flag and time. The linked User and LogisticTheme are
 * loaded on first read and cached until their ID changes. The four child lists (child queries
 * through Parent, histories, view-user rows and files) come either from a prefetched list stored
 * under a field name or from a query by ID. The package Fetch loads the object and chosen children
 * in one round and shares files out between it and its child queries. AfterSave stamps this ID on
 * new children, sorts modified children into a batch list and a one-by-one list, and saves both;
 * BeforeDelete removes dependent rows by ID.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CyraTia.DataBase;
namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - LogisticQuery в базе данных
	/// </summary>
	[Serializable]
	public class LogisticQuery : BaseObject
	{
		#region Конструктор
		public LogisticQuery() : base() { }
		public LogisticQuery(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType 
		{
			get { return "LogisticQuery"; }
		}
		public override string TableName 
		{ 
			// ObjectType doubles as the table name stem, so "LogisticQuery" gives
			// "LogisticQueryTable".
			get { return ObjectType + "Table"; } 
		}
		/// <summary>
		/// Возвращает тип поля с указанным именем
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <returns>Тип</returns>
		public override SqlDbType GetFiledType(string name) 
		{
			// Title and Message have no case here, so they fall through to VarChar, as does any
			// name not listed.
			if(name == aID) return SqlDbType.Int ;
			if(name == aUser) return SqlDbType.Int ;
			if(name == aParent) return SqlDbType.Int ;
			if(name == aTheme) return SqlDbType.Int ;
			if(name == aIsClosed) return SqlDbType.Bit ;
			if(name == aDateTime) return SqlDbType.DateTime ;
			return SqlDbType.VarChar;
		}
		/// <summary>
		/// Возвращает тип возможностного присоединяемого объекта
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <returns>Тип присоединяемого объекта</returns>
		public override System.Type GetLinkObjectType(string name)
		{
			if(name == aUser) return CyraTia.DataBase.User.TypeObject ;
			// Parent links back to this same type, so queries form a tree through the Parent
			// column.
			if(name == aParent) return TypeObject ;
			if(name == aTheme) return LogisticTheme.TypeObject ;
			return null;
		}
		/// <summary>
		/// Возвращает типы дочерних объектов
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <returns>Тип</returns>
		public override System.Type GetChildObjectType(string name) 
		{
			// Only the "LogisticFile" child name is described; its rows point back through their
			// "Logistic" column, the same key LogisticFile reports as its ParentKeyName.
			if(name == aLogisticFile) return LogisticFile.TypeObject ;
			return null;
		}
		/// <summary>
		/// Возвращает ключ к родительскому объекту
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <returns>Ключ</returns>
		public override string GetChildObjectParentKeyName(string name)
		{
			if(name == aLogisticFile) return "Logistic";
			return null;
		}
	
		/// <summary>
		/// Возвращает имя поля с первичным ключом
		/// </summary>
		public override string PrimaryKeyName
		{
			get { return aID; }
		}
		/// <summary>
		/// Возвращает имя поля с ключом к родительскому объекту
		/// </summary>
		public override string ParentKeyName
		{
			get { return aParent; }
		}
		/// <summary>
		/// Идентификатор
		/// </summary>
		public int ID
		{
			get 
			{
				// ID has no setter, and -1 means the field is absent, as on an unsaved object; the
				// child list getters test ID > 0 before querying.
				if(GetField(aID) == null) return -1;
				return (int)Fields[aID] ; 				
			}

		}
		/// <summary>
		/// Пользователь
		/// </summary>
		public int UserID
		{
			get 
			{
				if(GetField(aUser) == null) return -1;
				return (int)Fields[aUser] ; 				
			}

			set 
			{ 
				// The cached _User is dropped only when its ID differs from the new value, so a
				// User assigned through the User setter stays cached.
				this[aUser] = value;
				if(_User != null && _User.ID != value) _User = null;
			}
		}
		public int ParentID
		{
			get 
			{
				// Unlike ID, UserID and ThemeID, which return -1 when absent, ParentID returns 0.
				if(this[aParent] == null) return 0;
				return (int)this[aParent] ; 				
			}

			set 
			{ 
				this[aParent] = value;
			}
		}
		/// <summary>
		/// Тема
		/// </summary>
		public int ThemeID
		{
			get 
			{
				if(GetField(aTheme) == null) return -1;
				return (int)Fields[aTheme] ; 				
			}

			set 
			{ 
				// SetField alone does not mark the field as changed, so SetFieldModif follows it;
				// then a cached theme with another ID is dropped.
				SetField(aTheme, value);
				SetFieldModif(aTheme , true);
				if(_Theme != null && _Theme.ID != value) _Theme = null;
			}
		}
		/// <summary>
		/// Заголовок
		/// </summary>
		public string Title
		{
			get 
			{
				return (string)this[aTitle] ; 				
			}

			set 
			{ 
				this[aTitle] = value ;
			}
		}
		/// <summary>
		/// Сообщение
		/// </summary>
		public string Message
		{
			get 
			{
				return (string)this[aMessage] ; 				
			}

			set 
			{ 
				this[aMessage] = value ;
			}
		}
		/// <summary>
		/// Закрыт
		/// </summary>
		public bool IsClosed
		{
			get 
			{
				if(this[aIsClosed] == null) return false;
				return (bool)this[aIsClosed] ; 				
			}

			set 
			{ 
				this[aIsClosed] = value;
			}
		}
		/// <summary>
		/// Дата и время отправки
		/// </summary>
		public DateTime DateTime
		{
			get 
			{
				if(GetField(aDateTime) == null) return EmptyDateTime;
				return (DateTime)Fields[aDateTime] ; 				
			}

			set 
			{ 
				SetField(aDateTime, value);
				SetFieldModif(aDateTime , true);
			}
		}

		#endregion
		#region Доступ к присоединяемым полям
		/// <summary>
		/// Caches for the linked objects, filled by the getters below and cleared by the ID setters
		/// when the IDs no longer match.
		/// </summary>
		private User _User;
		private LogisticTheme _Theme;
		/// <summary>
		/// Пользователь
		/// </summary>
		public User User
		{
			get
			{
				if(_User == null)
				{
					// Only a negative UserID stops the lookup; the user comes from FetchCache with
					// User._InfoAttributes, so only those fields are loaded.
					if(UserID < 0) return null;
					_User = (User)BaseObject.FetchCache(CyraTia.DataBase.User.TypeObject, UserID, CyraTia.DataBase.User._InfoAttributes);
				}
				return _User;
			}
			set
			{
				// The object is cached before its ID is written, so the UserID setter finds
				// matching IDs and keeps it; null writes 0.
				_User = value ;
				if(value != null)
					this.UserID = value.ID;
				else
					this.UserID = 0;
			}
		}
		/// <summary>
		/// Тема
		/// </summary>
		public LogisticTheme Theme
		{
			get
			{
				if(_Theme == null)
				{
					if(ThemeID < 0) return null;
					// Unlike User, the theme is read with LogisticTheme.Fetch and not through
					// FetchCache.
					_Theme = LogisticTheme.Fetch(ThemeID);
				}
				return _Theme;
			}
			set
			{
				_Theme = value ;
				if(value != null)
					this.ThemeID = value.ID;
				else
					this.ThemeID = 0;
			}
		}
		#endregion
		#region Дочерние объекты
		/// <summary>
		/// The child lists are NonSerialized, so after deserialization they are null and each
		/// getter rebuilds its list on first access.
		/// </summary>
		[NonSerialized]
		private List<LogisticQuery> _ChildLogisticQuerys;
		[NonSerialized]
		private List<LogisticHistory> _LogisticHistory;
		[NonSerialized]
		private List<LogisticViewUser> _LogisticViewUser;
		[NonSerialized]
		private List<LogisticFile> _Files;
		/// <summary>
		/// Возвращает коллекцию дочерних объектов LogisticQuery 
		/// </summary>
		public List<LogisticQuery> ChildLogisticQuerys
		{
			get
			{
				// First stage: a prefetched list stored in the "LogisticQuery" field is taken
				// over, if present.
				if (_ChildLogisticQuerys == null)
				{
					if(this["LogisticQuery"] != null)
					{
						BaseObjectList list = this["LogisticQuery"] as BaseObjectList;
						// Removing the field means the prefetched list is used only once and the
						// typed list becomes the only copy.
						RemoveField("LogisticQuery");
						_ChildLogisticQuerys = new List<LogisticQuery>();
						// If the field held something other than a BaseObjectList, the result is
						// an empty list and no query runs afterwards.
						if (list != null)
							foreach (BaseObject bo in list) _ChildLogisticQuerys.Add(bo as LogisticQuery);
					}
				}
				// Second stage, only when nothing was prefetched: an unsaved object gets an empty
				// list without touching the database, and children added to it later are saved by
				// AfterSave.
				if (_ChildLogisticQuerys == null)
				{
					_ChildLogisticQuerys = new List<LogisticQuery>();
					if(ID > 0)
					{
						Query q = new Query(TypeObject);
						// For ID 42 the criterion is "Parent=42", loading direct children with all
						// attributes, including the joined user name fields.
						q.Criterion = "Parent="+ ID;
						q.Attributes.Add(_AllAttributes);
						BaseObjectList list = q.Run();
						foreach (BaseObject bo in list) _ChildLogisticQuerys.Add((LogisticQuery)bo);
					}
				}
				return _ChildLogisticQuerys;
			}
		}
		/// <summary>
		/// Возвращает коллекцию дочерних объектов LogisticHistory по ключу LogisticQuery
		/// </summary>
		public List<LogisticHistory> LogisticHistorys
		{
			get
			{
				if (_LogisticHistory == null)
				{
					if(this["LogisticHistory"] != null)
					{
						BaseObjectList list = this["LogisticHistory"] as BaseObjectList;
						RemoveField("LogisticHistory");
						_LogisticHistory = new List<LogisticHistory>();
						if (list != null)
							foreach (BaseObject bo in list) _LogisticHistory.Add(bo as LogisticHistory);
					}
				}
				if (_LogisticHistory == null)
				{
					_LogisticHistory = new List<LogisticHistory>();
					if(ID > 0)
					{
					Query q = new Query(LogisticHistory.TypeObject);
					q.Attributes.Add(LogisticHistory._AllAttributes);
					// History rows point to their query through the "LogisticQuery" column.
					q.Criterion = "LogisticQuery="+ ID;
					BaseObjectList list = q.Run();
					foreach (BaseObject bo in list) _LogisticHistory.Add((LogisticHistory)bo);
				}
				}
				return _LogisticHistory;
			}
		}
		/// <summary>
		/// Возвращает коллекцию дочерних объектов LogisticViewUser по ключу LogisticQuery
		/// </summary>
		public List<LogisticViewUser> LogisticViewUsers
		{
			get
			{
				if (_LogisticViewUser == null)
				{
					if(this["LogisticViewUser"] != null)
					{
						BaseObjectList list = this["LogisticViewUser"] as BaseObjectList;
						RemoveField("LogisticViewUser");
						_LogisticViewUser = new List<LogisticViewUser>();
						if (list != null)
							foreach (BaseObject bo in list) _LogisticViewUser.Add(bo as LogisticViewUser);
					}
				}
				if (_LogisticViewUser == null)
				{
					_LogisticViewUser = new List<LogisticViewUser>();
					if(ID > 0)
					{
					Query q = new Query(LogisticViewUser.TypeObject);
					q.Attributes.Add(LogisticViewUser._AllAttributes);
					// View-user rows use the same "LogisticQuery" column as history rows.
					q.Criterion = "LogisticQuery="+ ID;
					BaseObjectList list = q.Run();
					foreach (BaseObject bo in list) _LogisticViewUser.Add((LogisticViewUser)bo);
				}
				}
				return _LogisticViewUser;
			}
		}
		/// <summary>
		/// Возвращает коллекцию дочерних объектов LogisticFile по ключу Logistic
		/// </summary>
		public List<LogisticFile> Files
		{
			get
			{
				if (_Files == null)
				{
					if(this[aLogisticFile] != null)
					{
						BaseObjectList list = this[aLogisticFile] as BaseObjectList;
						RemoveField(aLogisticFile);
						_Files = new List<LogisticFile>();
						if (list != null)
							foreach (BaseObject bo in list) _Files.Add(bo as LogisticFile);
					}
				}
				if (_Files == null)
				{
					_Files = new List<LogisticFile>();
					if(ID > 0)
					{
					Query q = new Query(LogisticFile.TypeObject);
					// _InfoAttributes leaves out Content, so file bodies are not read by this
					// getter.
					q.Attributes.Add(LogisticFile._InfoAttributes);
					q.Criterion = "Logistic="+ ID;
					BaseObjectList list = q.Run();
					foreach (BaseObject bo in list) _Files.Add((LogisticFile)bo);
				}
				}
				return _Files;
			}
		}

		#endregion
		#region Коллекции атрибутов
		//поля
		public const string aID = "ID";
		public const string aUser = "User";
		public const string aParent = "Parent";
		public const string aTheme = "Theme";
		public const string aTitle = "Title";
		public const string aMessage = "Message";
		public const string aIsClosed = "IsClosed";
		public const string aDateTime = "DateTime";

		//дочерние объекты
		public const string aLogisticFile = "LogisticFile";

		/// <summary>
		/// Built on first use and then shared by every instance; AllAttributes returns the same
		/// collection.
		/// </summary>
		private static AttributesCollection __AllAttributes;
		/// <summary>
		/// Возвращает все поля для объектов данного типа
		/// </summary>
		public static AttributesCollection _AllAttributes
		{
			get
			{
				if(__AllAttributes == null)
				{
					__AllAttributes = AttributesCollection.Create(
						new string[] { aID, aUser, aParent, aTheme, 
						                             aTitle, aMessage, aIsClosed, aDateTime }
						);
					// These paths add the linked user's Name and FullName to every query that uses
					// _AllAttributes.
					__AllAttributes.Add(new Path(aUser,"Name"));
					__AllAttributes.Add(new Path(aUser,"FullName"));
				}
				return __AllAttributes;
			}
		}
		/// <summary>
		/// Возвращает все поля для объектов данного типа
		/// </summary>
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}
		#endregion
		#region Программный интерфейс статические
		/// <summary>
		/// Возвращает тип объектов элемента коллекции
		/// </summary>
		public static System.Type TypeObject
		{
			get { return typeof(LogisticQuery); }
		}
		/// <summary>
		/// создает экземпляр объекта
		/// </summary>
		/// <returns>Созданный экземпляр объекта данного класса</returns>
		public static LogisticQuery CreateInstance()
		{
			LogisticQuery obj = new LogisticQuery();
			// Reading each list on a new object (ID -1) sets it to an empty list without a query,
			// so children added later land in lists that InitParentForChild and GetSaveList walk;
			// the sum in c is not read.
			int c = obj.ChildLogisticQuerys.Count;
			c += obj.LogisticHistorys.Count;
			c += obj.LogisticViewUsers.Count;
			c += obj.Files.Count;
			return obj;
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <returns>Экземпляр объекта</returns>
		public static LogisticQuery Fetch(object primaryKey)
		{
			return (LogisticQuery)BaseObject.Fetch(typeof(LogisticQuery), primaryKey);
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="returnAttributes">Атрибуты возвращаемых полей</param>
		/// <returns>Экземпляр объекта</returns>
		public static LogisticQuery Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (LogisticQuery)BaseObject.Fetch(typeof(LogisticQuery), primaryKey, returnAttributes);
		}
		/// <summary>
		/// Загружает экземпляр объекта из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="returnAttributes">Атрибуты возвращаемых полей</param>
		/// <returns>Экземпляр объекта</returns>
		public static LogisticQuery Fetch(object primaryKey, AttributesCollection returnAttributes,
		    AttributesCollection include_logistic_childs, AttributesCollection include_logistic_historys, 
		    AttributesCollection include_logistic_files
	    )
		{
			// Up to four queries run as one package; the results come back in qList order, which
			// the index counter below depends on.
			List<Query> qList = new List<Query>();
			{
				Query q = new Query(TypeObject);
				q.Attributes.AddRange(returnAttributes);
				// The object itself is one row, selected by "ID=" plus the key text.
				q.Top = 1;
				q.Criterion = "ID=" + primaryKey.ToString();
				qList.Add(q);
			}
			if(include_logistic_childs != null)
			{
				Query q = new Query(TypeObject);
				q.Attributes.AddRange(include_logistic_childs);
				q.Criterion = "Parent=" + primaryKey.ToString();
				qList.Add(q);
			}
			if(include_logistic_historys != null)
			{
				Query q = new Query(LogisticHistory.TypeObject);
				q.Attributes.AddRange(include_logistic_historys);
				q.Criterion = "LogisticQuery=" + primaryKey.ToString();
				qList.Add(q);
			}
			if(include_logistic_files != null)
			{
				// A subquery selecting the IDs of this query's direct children, used in the IN
				// condition below.
				Query parentListQugery = new Query(TypeObject);
				parentListQugery.Attributes.Add(aID);
				parentListQugery.Criterion = "Parent=" + primaryKey.ToString();
				
				
				Query q = new Query(LogisticFile.TypeObject);
				q.Attributes.AddRange(include_logistic_files);
				// Files belong either to this query or to any direct child; for key 42 with
				// children 50 and 51, files whose Logistic is 42, 50 or 51 are loaded.
				q.Condition = CriteriaCollection.OR;
				// int.Parse needs the key's text to be an integer and throws FormatException
				// otherwise.
				q.Condition.Add(new Criteria("Logistic" , int.Parse(primaryKey.ToString())));
				q.Condition.Add(new Criteria("Logistic" , CriterionOperator.In , parentListQugery));
				qList.Add(q);
			}
			//
			BaseObjectList[] objList = Query.RunPackage(qList);
			// No result set means no object is returned.
			if(objList == null || objList.Length == 0) 
			{
				return null;
			}
			//
			int index = 0;
			// An empty main result yields null even when the child queries returned rows.
			if(objList[0].Count == 0) return null;
			LogisticQuery obj = (LogisticQuery)objList[index++][0];
			//
			if(include_logistic_childs != null)
			{
				BaseObjectList list = objList[index++];
				obj._ChildLogisticQuerys = new List<LogisticQuery>();
				foreach (BaseObject bo in list) 
				{
					LogisticQuery item = (LogisticQuery)bo;
					// Each child gets an empty file list so files can be attached to it below and
					// its Files getter does not query again.
					item._Files = new List<LogisticFile>();
					obj._ChildLogisticQuerys.Add(item);
				}
			}
			//
			if(include_logistic_historys != null)
			{
				BaseObjectList list = objList[index++];
				obj._LogisticHistory = new List<LogisticHistory>();
				foreach (BaseObject bo in list) 
				{
					LogisticHistory item = (LogisticHistory)bo;
					obj._LogisticHistory.Add(item);
				}
			}
			//
			if(include_logistic_files != null)
			{
				BaseObjectList list = objList[index++];
				obj._Files = new List<LogisticFile>();
				foreach (BaseObject bo in list) 
				{
					LogisticFile item = (LogisticFile)bo;
					// A file whose Logistic equals this ID goes to this object; otherwise it is
					// matched against child IDs, which only works when _ChildLogisticQuerys was
					// filled by the child query above.
					if(item.Logistic == obj.ID) obj._Files.Add(item);
					else
					{
						if(obj._ChildLogisticQuerys != null)
						{
							for (int i = 0; i < obj._ChildLogisticQuerys.Count; i++)
							{
								if (item.Logistic == obj._ChildLogisticQuerys[i].ID) 
								{
									obj._ChildLogisticQuerys[i]._Files.Add(item);
								}
							}
						}

					}
				}
			}

			return obj;
		}
		#endregion
		#region Сохранение
	    /// <summary>
	    /// Writes this ID into the parent key of each new object in the lists already built,
	    /// without loading any list, and returns how many it stamped, nested child queries
	    /// included.
	    /// </summary>
	    public int InitParentForChild()
	    {
		    int count = 0;
		    if (this._LogisticHistory != null)
		    {
			    foreach(var obj in this._LogisticHistory)
			    {
				    if (obj.IsNew)
				    {
				    	obj.LogisticQueryID = this.ID;
					    count++;
				    }
			    }
		    }
		    if (this._LogisticViewUser != null)
		    {
			    foreach(var obj in this._LogisticViewUser)
			    {
				    if (obj.IsNew)
				    {
				    	obj.LogisticQueryID = this.ID;
					    count++;
				    }
			    }
		    }
		    if (this._ChildLogisticQuerys != null)
		    {
			    foreach(var obj in this._ChildLogisticQuerys)
			    {
				    if (obj.IsNew)
				    {
				    	obj.ParentID = this.ID;
					    count++;
				    }
					// The recursion runs for every child query, new or not, so new grandchildren
					// under an existing child also get their parent ID.
					count += obj.InitParentForChild();
			    }
		    }
		    if (this._Files != null)
		    {
			    foreach(var obj in this._Files)
			    {
				    if (obj.IsNew)
				    {
				    	obj.Logistic = this.ID;
					    count++;
				    }
			    }
		    }
		    return count;
	    }
	    /// <summary>
	    /// Splits modified children: while this object is not new they go to group_save_list for a
	    /// batch save, otherwise each goes to one_save_list; children whose WasModified is false
	    /// are skipped.
	    /// </summary>
	    public void GetSaveList(out BaseObjectList group_save_list, out BaseObjectList one_save_list)
	    {
		    group_save_list = new BaseObjectList();
		    one_save_list = new BaseObjectList();
		    InitParentForChild();
		    if (this._LogisticHistory != null)
		    {
			    foreach(var obj in this._LogisticHistory)
			    {
				    if(obj.WasModified)
				    {
					    if (!this.IsNew) group_save_list.Add(obj);
					    else one_save_list.Add(obj);
				    }
			    }
		    }
		    if (this._LogisticViewUser != null)
		    {
			    foreach(var obj in this._LogisticViewUser)
			    {
				    if(obj.WasModified)
				    {
					    if (!this.IsNew) group_save_list.Add(obj);
					    else one_save_list.Add(obj);
				    }
			    }
		    }
		    if (this._ChildLogisticQuerys != null)
		    {
			    foreach(var obj in this._ChildLogisticQuerys)
			    {
				    if(obj.WasModified)
				    {
					    // For an existing child query its own lists are examined first; if
					    // anything in its subtree needs an individual save, the child goes to
					    // one_save_list, otherwise it and its batchable descendants join the group
					    // list.
					    if (!this.IsNew)
					    {
						    BaseObjectList tmp_group_save_list;
						    BaseObjectList tmp_one_save_list;
						    obj.GetSaveList(out tmp_group_save_list, out tmp_one_save_list);
						    if (tmp_one_save_list.Count > 0)
								one_save_list.Add(obj);
							else
							{
								group_save_list.Add(obj);
								if (tmp_group_save_list.Count > 0)
									group_save_list.AddRange(tmp_group_save_list);
							}
					    }
					    else one_save_list.Add(obj);
				    }
			    }
		    }
		    if (this._Files != null)
		    {
			    foreach(var obj in this._Files)
			    {
				    if(obj.WasModified)
				    {
					    if (!this.IsNew) group_save_list.Add(obj);
					    else one_save_list.Add(obj);
				    }
			    }
		    }
	    }
		public override BaseObject Save(bool checkExisting, bool getObject)
		{
		    var isNew = this.IsNew;
		    BaseObject result = base.Save(checkExisting, getObject);
		    return result;
		}
	    /// <summary>
	    /// Builds the lists from the current children, then sends group_save_list through one
	    /// SaveQuery.SaveRows call before saving each item of one_save_list with its own Save.
	    /// </summary>
	    public override void AfterSave(BaseObjectList save_list)
	    {
		    BaseObjectList group_save_list;
		    BaseObjectList one_save_list;
		    GetSaveList(out group_save_list, out one_save_list);
			if(group_save_list.Count > 0)
			{
				SaveQuery query = new SaveQuery();
				query.SaveRows(group_save_list);
			}
		    for (int i = 0; i < one_save_list.Count; i++) one_save_list[i].Save();
	    }
		
		#endregion
		#region Удаление

		public override void BeforeDelete()
		{
			// An unsaved object has no dependent rows, so nothing is deleted.
			if(ID <= 0) return ;
			
			// Each in-memory list is cleared before its rows are deleted by criterion, so the
			// getters do not hand out rows that are gone.
			LogisticHistorys.Clear();
			DeleteQuery q1 = new DeleteQuery(LogisticHistory.TypeObject);
			q1.Criterion = "LogisticQuery="+ ID;
			q1.Delete();
			LogisticViewUsers.Clear();
			DeleteQuery q2 = new DeleteQuery(LogisticViewUser.TypeObject);
			q2.Criterion = "LogisticQuery="+ ID;
			q2.Delete();
                        // Dropping the cache makes the getter read the current children again, so
                        // Delete is called on each of them and not only on those loaded earlier.
                        _ChildLogisticQuerys = null;
			if(ChildLogisticQuerys != null && ChildLogisticQuerys.Count > 0)
			{
				// Child queries are deleted one by one through Delete, not with a single
				// DeleteQuery like the other dependents.
				foreach (BaseObject obj in  ChildLogisticQuerys) { obj.Delete(); }
				ChildLogisticQuerys.Clear();
			}
			Files.Clear();
			
			// File rows are removed through their "Logistic" column, the same key used by the
			// Files getter.
			DeleteQuery q3 = new DeleteQuery(LogisticFile.TypeObject);
			q3.Criterion = "Logistic="+ ID;
			q3.Delete();
		}
		#endregion
	}
}
