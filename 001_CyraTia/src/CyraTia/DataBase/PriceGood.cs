/*
 * Represents one good in a price request, stored in PriceGoodTable under its parent through the
 * Price column, and owns a list of PricePolitic children. The children come from a non-null
 * PricePolitics field if one is present; otherwise they come from a query on PricePolitic by this
 * good's ID. Either way they are cached in _PricePolitic. WasModified counts any loaded child that
 * changed, AfterSave points the children at this good and saves the modified ones, and
 * BeforeDelete removes every child row.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Описывает приобретаемые ТМЦ
	/// </summary>
	[Serializable]
	public class PriceGood : BaseObject 
	{
		public PriceGood() : base()
		{}

		public PriceGood(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#region Property Name

		public const string aID = "ID";
		public const string aPrice = "Price";
		public const string aName = "Name";
		public const string aOKP = "OKP";
		public const string aOKDP = "OKDP";
		public const string aOKEI = "OKEI";
		public const string aCharacteristic = "Characteristic";
		public const string aPricePolitics = "PricePolitics";

		#region Остальное

		public override string ObjectType
		{
			get { return "PriceGood"; }
		}

		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}

		/// <summary>
		/// OKP, OKDP and OKEI are fixed-length Char. PricePolitics is not listed and falls to the
		/// VarChar default.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if(name == aID) return SqlDbType.Int;
			else if(name == aPrice) return SqlDbType.Int;
			else if(name == aName) return SqlDbType.VarChar;
			else if(name == aOKP) return SqlDbType.Char;
			else if(name == aOKDP) return SqlDbType.Char;
			else if(name == aOKEI) return SqlDbType.Char;
			else if(name == aCharacteristic) return SqlDbType.VarChar;
			else return SqlDbType.VarChar;
		}

		public override string PrimaryKeyName
		{
			get { return PriceGood.aID; }
		}

		public override string ParentKeyName
		{
            get { return PriceGood.aPrice; }
		}

		/// <summary>
		/// Builds a new collection on each read and stores it in __AllAttributes. It holds the
		/// seven columns but not PricePolitics.
		/// </summary>
		public static AttributesCollection _AllAttributes
		{
			get
			{
				__AllAttributes = AttributesCollection.Create(
				aID,
				aPrice,
				aName,
				aOKP,
				aOKDP,
				aOKEI,
				aCharacteristic);
				return __AllAttributes;
			}
		}
		
		private static AttributesCollection __AllAttributes;
		
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}
		/// <summary>
		/// Starts from the plain attributes and adds paths to Name through OKP, OKDP and OKEI. It
		/// then nests PricePolitic's own extended set under PricePolitics as a child attribute, so
		/// one request can cover the good, those names and its price policies.
		/// </summary>
		public static AttributesCollection _AllAttributesWithSub
		{
			get
			{
				__AllAttributesWithSub = AttributesCollection.Create();
				__AllAttributesWithSub.AddRange(_AllAttributes);

                __AllAttributesWithSub.Add(new Path(aOKP, aName));
                __AllAttributesWithSub.Add(new Path(aOKDP, aName));
                __AllAttributesWithSub.Add(new Path(aOKEI, aName));

				__AllAttributesWithSub.Add(
					new AttributeChild(
						aPricePolitics,
						PricePolitic.TypeObject,
						PricePolitic._AllAttributesWithSub));
				return __AllAttributesWithSub;
			}
		}

		private static AttributesCollection __AllAttributesWithSub;
		#endregion	// Остальное

		#endregion	// Property Name

		public static Type TypeObject {
			get { return typeof(PriceGood); }
		}

		#region Остальное

		/// <summary>
		/// Only checks children already held in _PricePolitic. If PricePolitics was never read, the
		/// result comes from the base alone.
		/// </summary>
		public override bool WasModified
		{
			get
			{
				if (_PricePolitic != null) 
				{
					for (int i = 0; i < _PricePolitic.Count; i++)
						if (_PricePolitic[i].WasModified)
							return true;
				}
				return base.WasModified;
			}
		}

		#endregion	// Остальное
		
		/// <summary> 
		/// Создать новый объект
		/// </summary>
		public static PriceGood CreateInstance()
		{
			PriceGood item = new PriceGood();
			return item;
		}

		/// <summary> 
		/// Найти объект в БД по первичному ключу
		/// </summary>
		public static PriceGood Fetch(object primaryKey)
		{
			return (PriceGood)Fetch(typeof(PriceGood), primaryKey);
		}

		/// <summary> 
		/// Найти объект в БД по первичному ключу
		/// </summary>
		public static PriceGood Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (PriceGood)Fetch(typeof(PriceGood), primaryKey, returnAttributes);
		}

		public int ID
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aID) == null) 
                    return -1; 
				return (int) this.Fields[aID];
			}
		}

		/// <summary>
		/// связь с заявкой на цену
		/// </summary>
		public int Price
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aPrice) == null) 
                    return 0; 
				return (int) this.Fields[aPrice];
			}
			set 
			{
				this.SetField(aPrice, value); 
				this.SetFieldModif(aPrice, true); 
			}
		}

		/// <summary>
		/// наименование товара
		/// </summary>
		public string Name
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aName) == null) 
                    return null; 
				return (string) this[aName];
			}
			set 
			{
				this.SetField(aName, value); 
				this.SetFieldModif(aName, true); 
			}
		}

		/// <summary>
		/// Код продукции
		/// </summary>
		public string OKP
		{
			// Returns 000000 when the field is null, the same placeholder the setter stores.
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aOKP) == null) 
                    return "000000"; 
				return (string) this[aOKP];
			}
			set {
				// Anything but a six-character string is replaced: null or "12345" store 000000,
				// while "123456" is kept.
				if (String.IsNullOrEmpty(value) || value.Length != 6)
					this[aOKP] = "000000";
				else
					this[aOKP] = value;
			}
		}

		/// <summary>
		/// Код дополнительной продукции
		/// </summary>
		public string OKDP
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aOKDP) == null) 
					return null; 
				return (string) this[aOKDP];
			}
			set { this[aOKDP] = value; }
		}

		/// <summary>
		/// Код по ОКЕИ
		/// </summary>
		public string OKEI
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aOKEI) == null) 
					return null; 
				return (string) this[aOKEI];
			}
			set { this[aOKEI] = value; }
		}

		/// <summary>
		/// Характеристика
		/// </summary>
		public string Characteristic
		{
			get 
			{
				// Этот атрибут может быть выборочным	
				if (this.GetField(aCharacteristic) == null) 
                    return null; 
				return (string) this[aCharacteristic];
			}
			set 
			{
				this.SetField(aCharacteristic, value); 
				this.SetFieldModif(aCharacteristic, true); 
			}
		}

		#region Ценовые политики

	   /// <summary>
	   /// NonSerialized and not set by either constructor, so a deserialized good starts with null
	   /// here and rebuilds the list on its next read of PricePolitics.
	   /// </summary>
	   [NonSerialized] internal System.Collections.Generic.List<CyraTia.DataBase.PricePolitic> _PricePolitic;

	   public System.Collections.Generic.List<CyraTia.DataBase.PricePolitic> PricePolitics
	   {
		   get
		   {
			   if (_PricePolitic == null)
			   {
				   // A non-null PricePolitics field is copied into a typed list and then removed
				   // from the fields, so the conversion happens only once.
				   if (this[aPricePolitics] != null)
				   {
					   BaseObjectList list = this[aPricePolitics] as BaseObjectList;
                       RemoveField(aPricePolitics);
					   _PricePolitic = new System.Collections.Generic.List<PricePolitic>();
					   // If the field held something other than a BaseObjectList, the list stays
					   // empty. Because it is no longer null, the query below is skipped.
					   if (list != null)
					   {
						   foreach(BaseObject item in list)
						   {
							   _PricePolitic.Add(item as PricePolitic);
						   }
					   }
				   }
			   }
			   // Reached only when no field value was found. A good with ID of 0 or less (-1 when
			   // unset) gets an empty list without a query. Otherwise every PricePolitic whose
			   // PriceGood equals ID is loaded; for example, ID 42 adds the criterion
			   // [PriceGood]=42.
			   if (_PricePolitic == null)
			   {
				   _PricePolitic = new System.Collections.Generic.List<PricePolitic>();
				   if(ID > 0)
				   {
					   Query query = new Query(PricePolitic.TypeObject);
					   query.Attributes.Add(PricePolitic._AllAttributes);
					   query.AddCriterion(
						   "AND",
						   "[PriceGood]=" + ID);
					   BaseObjectList list = query.Run();
					   if (list != null)
					   {
						   foreach(PricePolitic item in list)
						   {
							   _PricePolitic.Add(item);
						   }
					   }
				   }
			   }
			   return _PricePolitic;
		   }
	   }

		/// <summary>
		/// A null save_list makes this call own the save: it gathers modified children into its own
		/// list and runs a SaveQuery itself. When a list is passed in, it only appends to it and
		/// leaves saving to the caller.
		/// </summary>
		public override void AfterSave(BaseObjectList save_list)
		{
			bool save = save_list == null;
			if (save_list == null) save_list = new BaseObjectList();
			// Children are handled only if the list was already loaded; an unread list is left
			// alone.
			if (this._PricePolitic != null)
			{
				foreach (PricePolitic item in this.PricePolitics)
				{
					// Each child, new or existing, ends up with PriceGood set to this good's ID as
					// it stands when AfterSave runs.
					if (item.IsNew)
					{
						item.PriceGood = ID;
					}
					else if (!(item.PriceGood == ID))
						item.PriceGood = ID;
					// Only modified children are queued, so unchanged ones cause no write.
					if (item.WasModified)
					{
						save_list.Add(item);
					}
				}
			}
			if (save && save_list.Count > 0)
			{
				SaveQuery query = new SaveQuery();
				query.SaveRows(save_list);
			}
		}

		public override void BeforeDelete()
		{
			// A good whose ID is not positive has no child rows to delete.
			if (this.ID <= 0) return;
			// Reading PricePolitics here may first load the children from the database before the
			// in-memory list is emptied.
			this.PricePolitics.Clear();
			// Deletes every PricePolitic row whose PriceGood equals this ID, whether or not that
			// row was ever loaded.
			DeleteQuery query = new DeleteQuery(PricePolitic.TypeObject);
			query.Criterion = "PriceGood=" + ID;
			query.Delete();
		}
		#endregion	// Ценовые политики

	}
}
