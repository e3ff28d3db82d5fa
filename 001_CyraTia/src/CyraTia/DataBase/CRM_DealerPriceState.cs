/*
 * Defines the fixed set of states for a printed-material request as a virtual object type with no
 * table. The five states live in the static ObjectTable, filled by the static constructor.
 * VirtualQuery answers every query from that table, and Name reads its label from there by ID.
 * CRM_DealerPrice links its State column to this type.
 */
using System;
using System.Data;
using System.Collections.Generic;


#region CRM_DealerPriceState

namespace CyraTia.DataBase
{
	[Serializable]
	public class CRM_DealerPriceState : BaseObject
	{
			
		#region // Descriptor	
		/// <summary>
		///	Имя таблицы в БД
		/// </summary>
		public override string ObjectType
		{
			get
			{
				return "CRM_DealerPriceState";
			}
		}

		/// <summary>
		///	Имя таблицы в БД
		/// </summary>
		public override string TableName
		{
			get
			{
				// A null table name goes with the VirtualQuery override below, where rows come
				// from ObjectTable rather than from a table.
				return null;
			}
		}

		#endregion		// Descriptor		

		#region // Атрибуты
		public const string aID = "ID";
		public const string aName = "Name";

		#endregion
		#region // Виртуальный класс
		/// <summary>
		/// Maps each state ID to its display label. It is filled once in the static constructor,
		/// and Name and VirtualQuery read it.
		/// </summary>
		public static Dictionary<int, string> ObjectTable = new Dictionary<int, string>();
		public const int iВ_ожидании_отправки = 0;
		public const int iВ_пути = 1;
		public const int iДоставлено = 2;
		public const int iСпрос = 3;
		public const int iТребуется = 4;
		#endregion // Виртуальный класс

		#region Конструкторы

		public CRM_DealerPriceState()
		{
		}

		public CRM_DealerPriceState(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		static CRM_DealerPriceState()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });

			object[] items = new object[] {
				iВ_ожидании_отправки, "В ожидании отправки",
				iВ_пути, "В пути",
				iДоставлено, "Доставлено",
				iСпрос, "Спрос",
				iТребуется, "Требуется"
			};
			// Reads the flat array as key/label pairs: the items at i and i+1 form one entry. Add
			// throws on a duplicate key, so the constants must stay distinct.
			for (int i = 0; i < items.Length; i += 2)
				ObjectTable.Add((int)items[i], (string)items[i + 1]);
		}

		#endregion

		#region // Типы полей
		public override System.Data.SqlDbType GetFiledType(string name)
		{
			if (name == aID) // Ид
				return SqlDbType.Int;
			else
			if (name == aName) // Имя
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
		#endregion // Типы полей

		#region // Свойства
		public static AttributesCollection _AllAttributes;

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

public static System.Type TypeObject
		{
            get { return typeof(CRM_DealerPriceState); }
		}

		public override object PrimaryKey
		{
			get
			{
				if (GetField(PrimaryKeyName) == null)
					return null;
				return Fields[PrimaryKeyName];
			}
			set 
			{
				SetField(PrimaryKeyName, value);
				// Writes the label for the new key into the Name field and marks it modified. The
				// getter looks the label up in ObjectTable, so key 2 stores the "Доставлено"
				// label, and an unknown key such as 9 stores "9".
				Name = Name;
			}
		}


		public static CRM_DealerPriceState CreateInstance()
		{
			CRM_DealerPriceState ret = new CRM_DealerPriceState();
			return ret;
		}

		/// <param name="primaryKey">Id записи</param>
		public static CRM_DealerPriceState Fetch(object primaryKey)
		{
            return (CRM_DealerPriceState)Fetch(typeof(CRM_DealerPriceState), primaryKey);
		}

		public static CRM_DealerPriceState Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
            return (CRM_DealerPriceState)Fetch(typeof(CRM_DealerPriceState), primaryKey, returnAttributes);
		}

		/// <summary>
		/// Ignores the query's conditions and returns one object per ObjectTable key, built with
		/// BaseObject.CreateInstance from the type and key.
		/// </summary>
		public override BaseObjectList VirtualQuery(Query query)
		{
			BaseObjectList ret = new BaseObjectList();

			foreach (int key in ObjectTable.Keys)
			{
                ret.Add(BaseObject.CreateInstance(CRM_DealerPriceState.TypeObject, key));
			}
			return ret;
		}
		
		#endregion // Свойства

		#region // Различные атрибуты

		/// <summary>
		/// Ид
		/// </summary>
		public int ID
		{
			get
			{	if (GetField(aID)==null)	return 0; else return (int)Fields[aID];}		
		}
	
		/// <summary>
		/// Имя
		/// </summary>
		public string Name
		{
			// The label comes from ObjectTable by ID and not from the stored Name field. Unknown
			// IDs fall back to the number as text.
			get{ if (ObjectTable.ContainsKey(ID)) return ObjectTable[ID]; else return ID.ToString();}		
			set { SetField(aName, value); SetFieldModif(aName,true);}
		}
		
		
		#endregion
		
	}
}
#endregion // CRM_DealerPriceState
