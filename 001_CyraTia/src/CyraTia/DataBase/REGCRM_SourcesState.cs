/*
 * Presents a fixed three-entry state list as if it were a table: TableName is null, and
 * VirtualQuery builds its results from the static ObjectTable instead of querying. The display
 * name always comes from ObjectTable by ID, falling back to the ID digits for an unknown key.
 * Setting PrimaryKey copies that looked-up name into the Name field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using CyraTia.DataBase;

namespace CyraTia.DataBase
{
	[Serializable]
    public class REGCRM_SourcesState : BaseObject
	{
		#region 'Constructor

		public REGCRM_SourcesState()
		{
		}
		public REGCRM_SourcesState(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 'Const Fields

		public const string aID = "ID";
		public const string aName = "Name";

		#endregion

        #region 'PublicProperties

		#region 'Object Info

		public override string ObjectType
		{
            get { return "REGCRM_SourcesState"; }
		}

		public override string TableName
		{
			get { return null; }
		}

		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			else if (name == aName) return SqlDbType.VarChar;
			else return SqlDbType.VarChar;
		}

		public override string PrimaryKeyName
		{
            get { return aID; }
		}

        /// <summary>
        /// Keys 0, 1 and 2 are the only IDs that VirtualQuery returns, and the strings are their
        /// display names.
        /// </summary>
        public static Dictionary<int, string> ObjectTable = new Dictionary<int, string>()
		{
			{0, "Нет"},
			{1, "В обработке"},
            {2, "Сделаны"}
		
		};

	    public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aName);
	    public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		#endregion

	    #region 'Static Fetcy

        public static Type TypeObject
        {
            get { return typeof(REGCRM_SourcesState); }
        }

        public override object PrimaryKey
        {
            get
            {
                if (GetField(PrimaryKeyName) == null) return null;
                else return Fields[PrimaryKeyName];
            }
            set
            {
                this.SetField(PrimaryKeyName, value);
                // Reading Name after the key is set looks the new ID up in ObjectTable, and the
                // setter stores the result as a modified field. For example, PrimaryKey = 2 stores
                // the third entry's text, and PrimaryKey = 9 stores "9".
                Name = Name;
            }
        }

		public static REGCRM_SourcesState CreateInstance()
		{
            var ret = new REGCRM_SourcesState();			
			return ret;
		}

        public static REGCRM_SourcesState Fetch(object primaryKey)
        {
            return (REGCRM_SourcesState)BaseObject.Fetch(typeof(REGCRM_SourcesState), primaryKey);
        }
        public static REGCRM_SourcesState Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (REGCRM_SourcesState)BaseObject.Fetch(typeof(REGCRM_SourcesState), primaryKey, returnAttributes);
        }

        /// <summary>
        /// The query argument is not read. Every call returns one instance per ObjectTable key,
        /// created by BaseObject.CreateInstance with that key.
        /// </summary>
        public override BaseObjectList VirtualQuery(Query query)
        {
            BaseObjectList list = new BaseObjectList();
            foreach (int key in ObjectTable.Keys)
            {
                list.Add(BaseObject.CreateInstance(TypeObject, key));
            }
        
            return list;
        }

        #endregion
	
		public int ID
		{
			get
			{
                if (GetField(aID) == null) return 0;
				return ((int)Fields[aID]);
			}
		}
    
		public string Name
		{
			get
			{
                // Name ignores any stored aName value and is always derived from ID. For example,
                // a record with no ID reads 0 and gets the first entry's text.
                if (ObjectTable.ContainsKey(ID))
                    return (string)ObjectTable[ID];
                else
                    return ID.ToString();
			}
			set
			{
				this.SetField(aName, value);
				this.SetFieldModif(aName, true);
			}
		}
        #endregion
    }
}
