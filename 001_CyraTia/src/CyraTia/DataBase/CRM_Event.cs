/*
 * Maps one row of CRM_EventTable, a dated event of some type for a client, to a typed object with
 * a result stored as an integer and as a string. The event type is cached as a CRM_EventType
 * object next to its integer TypeID, and the two are kept in step. Related CRM_Task rows are
 * loaded lazily by their Event column. AfterSave links them to this event and either saves them
 * itself or appends them to a caller's batch, and BeforeDelete removes them from the database.
 */
using System;
using System.Data;
using System.Collections.Generic;


#region CRM_Event

namespace CyraTia.DataBase
{
	[Serializable]
	public class CRM_Event : BaseObject
	{

		#region // Descriptor	
        /// <summary>
        ///	Имя таблицы в БД
        /// </summary>
        public override string ObjectType
        {
            get
            {
                return "CRM_Event";
            }
        }

        /// <summary>
        ///	Имя таблицы в БД
        /// </summary>
        public override string TableName
        {
            get
            {
                return ObjectType + "Table";
            }
        }

		#endregion		// Descriptor		

	
		#region // Атрибуты
		public const string aID = "ID";

		public const string aClient = "Client";
		public const string aTime = "Time";
		public const string aType = "Type";
		public const string aDescription = "Description";
		public const string aResultInt = "ResultInt";
		public const string aResultStr = "ResultStr";

        /// <summary>
        /// Names the task collection. It is not among the columns registered in the static
        /// constructor, and a preloaded task list can sit in Fields under this key.
        /// </summary>
        public const string aCRM_Task = "CRM_Task";
        #endregion

		#region Конструкторы

		public CRM_Event()
		{
		}

		public CRM_Event(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		static CRM_Event()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aClient, aTime, aType, aDescription, aResultInt, aResultStr });
		}

		#endregion
		
		#region // Типы полей
        /// <summary>
        /// The chain returns Int for ID, Client, Type and ResultInt, DateTime for Time, and VarChar
        /// for Description, ResultStr and any unknown name.
        /// </summary>
        public override System.Data.SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            else
                if (name == aClient)
                    return SqlDbType.Int;
                else
                    if (name == aTime)
                        return SqlDbType.DateTime;
                    else
                        if (name == aType)
                            return SqlDbType.Int; // Тип
            else
            if (name == aDescription) // Описание
                return SqlDbType.VarChar;
            else
                        if (name == aResultInt)
                            return SqlDbType.Int;
                        else
                            if (name == aResultStr)
                                return SqlDbType.VarChar;
			else
                    return SqlDbType.VarChar;
        }

        public override string PrimaryKeyName
        {
            get
            {
                return aID;
            }
        }

        /// <summary>
        /// Client is given to the framework as the parent key, so events are treated as children of
        /// the client row.
        /// </summary>
        public override string ParentKeyName
        {
            get
            {
                return aClient;
            }
        }
		#endregion // Типы полей
		
		#region // Свойства
		public static AttributesCollection _AllAttributes;

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

        public static Type TypeObject
		{
            get { return typeof(CRM_Event); }
		}

        public static CRM_Event CreateInstance()
		{
            CRM_Event ret = new CRM_Event();
			return ret;
		}

        public static CRM_Event Fetch(object primaryKey)
		{
            return (CRM_Event)Fetch(typeof(CRM_Event), primaryKey);
		}
		
        public static CRM_Event Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
            return (CRM_Event)Fetch(typeof(CRM_Event), primaryKey, returnAttributes);
		}
		#endregion // Свойства

		#region // Различные атрибуты

		/// <summary>
		/// Ид
		/// </summary>
		public int ID
		{
			get
			{	if (GetField(aID) == null)	return 0; else return (int)Fields[aID];}		
		}

	
		public int Client
		{
			get
			{	if (GetField(aClient) == null)	return 0; else return (int)Fields[aClient];}		
			set { this[aClient] = value; }
		}

		public System.DateTime Time
		{
			get { if (GetField(aTime)==null) return EmptyDateTime; else return (System.DateTime)Fields[aTime]; }
			set { this[aTime] = value; }
		}

        public CRM_EventType Type
		{
			// Resolves the type once and then serves it from __Type. A value preloaded under the
			// ".Type" field is taken first and the field is cleared, so it is consumed only once.
			// Otherwise the type is fetched through FetchCache by TypeID, and a TypeID of 0 or
			// less gives null with nothing cached.
			get { 
			    if (__Type == null){
			        if (this[".Type"] != null){
                        __Type = this[".Type"] as CRM_EventType;
			            this[".Type"] = null;
			        }else{
                        if (TypeID <= 0) return null;
                        __Type = (CRM_EventType)BaseObject.FetchCache(CRM_EventType.TypeObject, TypeID, CRM_EventType._AllAttributes);
                    }
				}
				return __Type; 
			}
			set { 
				// Keeps TypeID consistent with the object: null stores 0, otherwise the object's
				// ID.
				__Type = value;
				if (value != null)
					TypeID = value.ID;
				else
					TypeID = 0;
			}
		}
		/// <summary>
		/// The cached type is not serialized, so after deserialization it is resolved again from
		/// TypeID.
		/// </summary>
		[NonSerialized]
		private CRM_EventType __Type;

		public int TypeID
		{
			get {if (GetField(aType)==null) return 0; else return (int)Fields[aType]; }
			// The cached object is dropped only when the ID actually changes, so the next Type
			// read fetches the matching type. Setting the same ID keeps the cache.
			set { if (value != TypeID)	__Type = null; this[aType] = value; }
		}

		/// <summary>
		/// Описание
		/// </summary>
        public string Description
		{
			get { if (GetField(aDescription)==null) return null; else return (string)this[aDescription]; }
			set { this[aDescription] = value; }
		}

        /// <summary>
        /// The column is Int but is exposed as text, formatted with the invariant culture. For
        /// example, 1500 reads as "1500" whatever the UI culture is.
        /// </summary>
        public string ResultInt
		{
			get { if (GetField(aResultInt)==null) return null; else return Convert.ToString(this[aResultInt], System.Globalization.CultureInfo.InvariantCulture); }
			set { this[aResultInt] = value; }
		}

        public string ResultStr
		{
			get { if (GetField(aResultStr)==null) return null; else return (string)this[aResultStr]; }
			set { this[aResultStr] = value; }
		}
		
		
		#endregion
		
		#region // Дочерние объекты
        /// <summary>
        /// Lazily builds the task list. A BaseObjectList preloaded under aCRM_Task is used first
        /// and then removed from Fields. Otherwise, for a saved event (ID &gt; 0), tasks whose
        /// Event column equals this ID are queried. Non-task entries in a preloaded list become
        /// nulls through the `as` cast.
        /// </summary>
        public List<CRM_Task> CRM_Tasks
        {
            get
            {
                if (_Task == null)
                {
                    if (this[aCRM_Task] != null)
                    {
                        BaseObjectList save_list = this[aCRM_Task] as BaseObjectList;

                        RemoveField(aCRM_Task);

                        _Task = new List<CRM_Task>();
                        if (save_list != null)
                        {
                            foreach (BaseObject obj in save_list)
                            {
                                BaseObject tmp = obj;
                                _Task.Add(tmp as CRM_Task);
                            }
                        }
                    }
                }

                if (_Task == null)
                {
                    _Task = new List<CRM_Task>();
                    if (ID > 0)
                    {
                        Query query = new Query(CRM_Task.TypeObject);
                        query.Attributes.Add(CRM_Task._AllAttributes);

                        // The criterion is added with AND and uses the integer ID directly, for
                        // example "[Event]=7".
                        query.AddCriterion("AND", "[Event]=" + ID);
                        BaseObjectList tmp = query.Run();
                        if (tmp != null)
                        {
                            foreach (BaseObject ddd in tmp)
                            {
                                BaseObject tmp2 = ddd;
                                _Task.Add((CRM_Task)tmp2);
                            }
                        }
                    }
                }
                return _Task;
            }
        }

        /// <summary>
        /// The task cache is not serialized, so it reloads on first access after deserialization.
        /// </summary>
        [NonSerialized]
        private List<CRM_Task> _Task;
      
        #endregion

		#region // События

		public override void AfterSave(BaseObjectList save_list)
		{
            // A null list marks this call as the top-level save. Nested calls receive the caller's
            // batch and only append to it, which leaves writing to the caller.
            bool is_root = (save_list == null);
            if (save_list == null) save_list = new BaseObjectList();

            if (_Task != null)
            {
                foreach (CRM_Task t in _Task)
                {
                    if (t.IsNew)
                    {
                        // New tasks get the event ID, which exists only after this event has been
                        // saved. Existing tasks are reassigned only when they point elsewhere.
                        t.Event = ID;
                    }
                    else
                    {
                        if (t.Event != ID) t.Event = ID;
                    }
                    if (t.WasModified)
                    {
                        save_list.Add(t);
                    }
                }
            }


            // Only the top-level call writes, in one SaveQuery. When a caller supplied the list,
            // the modified tasks are left in it for the caller to save.
            if (is_root && save_list.Count > 0)
            {
                SaveQuery s = new SaveQuery();
                s.SaveRows(save_list);
            }
		}
    


		public override void BeforeDelete()
		{
            if (this.ID <= 0) return;

            // Goes through the CRM_Tasks getter, so if tasks were not loaded yet they are queried
            // from the database first, and then the list is emptied.
            CRM_Tasks.Clear();


            DeleteQuery q1 = new DeleteQuery(CRM_Task.TypeObject);
            q1.Criterion = "[Event]=" + ID;
            q1.Delete();
		}
		#endregion // События
    }
}
#endregion // CRM_Event
