/*
 * Maps one attachment row of a dealer price to a record in CRM_DealerPriceDocTable. It declares
 * the column names, their SQL types and the attribute set to load, and the row hangs off its
 * parent price through the CRM_DealerPrice column, which is named as the parent key. The static
 * Fetch overloads pass typed lookups to the inherited Fetch. Each property getter falls back to 0
 * or null when GetField returns null for its column.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Приложения к прайсам
	/// </summary>
	[Serializable]
	public class CRM_DealerPriceDoc : BaseObject 
	{
		public CRM_DealerPriceDoc() : base()
		{}

		public CRM_DealerPriceDoc(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#region Property Name

		public const string aID = "ID";
		public const string aCRM_DealerPrice = "CRM_DealerPrice";
		public const string aName = "Name";
		public const string aQuantity = "Quantity";
		public const string aDescription = "Description";

		#region Остальное

		public override string ObjectType
		{
			get { return "CRM_DealerPriceDoc"; }
		}

		public override string TableName
		{
			// The table name is derived from the object type, giving CRM_DealerPriceDocTable.
			get { return ObjectType + "Table"; }
		}

		/// <summary>
		/// Only ID, CRM_DealerPrice and Quantity map to Int. Name, Description and any unknown name
		/// fall through to VarChar.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if(name == aID) return SqlDbType.Int;
			else if(name == aCRM_DealerPrice) return SqlDbType.Int;
			else if(name == aQuantity) return SqlDbType.Int;
			else return SqlDbType.VarChar;
		}

		public override string PrimaryKeyName
		{
			get { return CRM_DealerPriceDoc.aID; }
		}
		/// <summary>
		/// Names the column that ties this attachment to its parent price record. This class
		/// declares no link type for it, and the property exposes it as a plain int.
		/// </summary>
		public override string ParentKeyName
		{
			get { return CRM_DealerPriceDoc.aCRM_DealerPrice; }
		}
		/// <summary>
		/// Static and built once when the type initializes, then shared by every instance through
		/// AllAttributes. It lists all five columns.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create(
			aID,
			aCRM_DealerPrice,
			aName,
			aQuantity,
			aDescription);

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		#endregion	// Остальное

		#endregion	// Property Name

		public static Type TypeObject {
			get { return typeof(CRM_DealerPriceDoc); }
		}

		/// <summary> 
		/// Создать новый объект
		/// </summary>
		public static CRM_DealerPriceDoc CreateInstance()
		{
			CRM_DealerPriceDoc item = new CRM_DealerPriceDoc();
			return item;
		}

		/// <summary> 
		/// Найти объект в БД по первичному ключу
		/// </summary>
		public static CRM_DealerPriceDoc Fetch(object primaryKey)
		{
			return (CRM_DealerPriceDoc)Fetch(typeof(CRM_DealerPriceDoc), primaryKey);
		}

		/// <summary> 
		/// Найти объект в БД по первичному ключу
		/// </summary>
		public static CRM_DealerPriceDoc Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (CRM_DealerPriceDoc)Fetch(typeof(CRM_DealerPriceDoc), primaryKey, returnAttributes);
		}

		/// <summary>
		/// Read-only here, since this class exposes no setter for the key. It returns 0 when the
		/// field is null, so an unset key and a stored 0 read the same.
		/// </summary>
		public int ID
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aID) == null) 
                    return 0; 
				return (int) this.Fields[aID];
			}
		}

		/// <summary>
		/// Цена
		/// </summary>
		public int CRM_DealerPrice
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aCRM_DealerPrice) == null) 
                    return 0; 
				return (int) this.Fields[aCRM_DealerPrice];
			}
			// Writes through the indexer, while the getter reads Fields directly.
			set { this[aCRM_DealerPrice] = value; }
		}

		public string Name
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aName) == null) 
                    return null; 
				return (string) this[aName];
			}
			set { this[aName] = value; }
		}

		public int Quantity
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aQuantity) == null) 
                    return 0; 
				return (int) this.Fields[aQuantity];
			}
			set { this[aQuantity] = value; }
		}

		public string Description
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aDescription) == null) 
                    return null; 
				return (string) this[aDescription];
			}
			set { this[aDescription] = value; }
		}
	}
}
