/*
 * Links a purchase (the parent key, Purchase) to one finance source, stored in
 * "PurchaseFinanceTable" as three int columns. FinanceSource is resolved lazily. It first takes a
 * preloaded ".FinanceSource" field and removes it from the store. Otherwise it reads from
 * BaseObject.FetchCache by FinanceSourceID. The result is kept in _FinanceSource, and the
 * FinanceSourceID setter clears it whenever the id actually changes.
 */
#region Using directives

using System;
using System.Data;

#endregion

namespace CyraTia.DataBase {
	
	/// <summary>
	/// Торговая процедура - планируемые источники финансирования лота.
	/// </summary>
	[Serializable()]
		public class PurchaseFinance: BaseObject
	{

		public const string aID = "ID";
		public const string aPurchase = "Purchase";
		public const string aFinanceSource = "FinanceSource";
		
		public PurchaseFinance() {}

		public PurchaseFinance(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base(info, context){}
			
		public override string ObjectType {
			get { return "PurchaseFinance"; }
		}

		public override string TableName {
			get { return ObjectType + "Table"; }
		}

		public override SqlDbType GetFiledType(string name) {
			if(name == aID) return SqlDbType.Int;
			if(name == aPurchase) return SqlDbType.Int;
			if(name == aFinanceSource) return SqlDbType.Int;
			return SqlDbType.VarChar;
		}

		public override string PrimaryKeyName
		{
			get { return aID; }
		}

		/// <summary>
		/// Purchase is named as the key that ties this row to its parent purchase.
		/// </summary>
		public override string ParentKeyName { 
			get { return aPurchase; }
		}

		public static AttributesCollection _AllAttributes
		{
			get
			{
				// Every read builds a new collection and overwrites the static backing field, so
				// each caller gets a fresh instance.
				__AllAttributes = AttributesCollection.Create(
					aID, aPurchase, aFinanceSource
				);
				return __AllAttributes;
			}
		}
		static AttributesCollection __AllAttributes;

		public static AttributesCollection _AllAttributesWithSub
		{
			get
			{
				__AllAttributesWithSub = AttributesCollection.Create(
					aID, aPurchase, aFinanceSource
				);
				// Adds the finance source's Name as a path attribute, so a query that uses this
				// set also returns the source's name.
				__AllAttributesWithSub.Add(new Path(aFinanceSource, "Name"));
				return __AllAttributesWithSub;
			}
		}
		static AttributesCollection __AllAttributesWithSub;

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}
		
		public static Type TypeObject { get { return typeof(PurchaseFinance); } }
		
		public static PurchaseFinance CreateInstance()
		{
			PurchaseFinance obj =  new PurchaseFinance();
			return obj;
		}
		
		public new static PurchaseFinance Fetch(object primaryKey)
		{
			return (PurchaseFinance)BaseObject.Fetch(typeof(PurchaseFinance), primaryKey);
		}
		public new static PurchaseFinance Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (PurchaseFinance)BaseObject.Fetch(typeof(PurchaseFinance), primaryKey, returnAttributes);
		}

		public int ID { get { return GetField(aID) == null ? -1 : (int)Fields[aID]; } }
		public int Purchase 
		{
			get { return GetField(aPurchase) == null ? 0 : (int)Fields[aPurchase]; } 
			// The value is written with SetField, and the field is then marked as modified
			// explicitly.
			set { SetField(aPurchase, value); SetFieldModif(aPurchase, true); }
		}

		/// <summary>
		/// Marked NonSerialized, so after deserialization this is null and the source is resolved
		/// again on first read.
		/// </summary>
		[NonSerialized]
		FinanceSource _FinanceSource = null;
		public FinanceSource FinanceSource {
			get {
				if(_FinanceSource == null)
				{
					// A source supplied with the row is taken once and removed from the field
					// store. Later reads then come from the cached reference.
					if(this[".FinanceSource"] != null)
					{
						_FinanceSource = this[".FinanceSource"] as FinanceSource;
						this.RemoveField(".FinanceSource");
					}
					else
					{
						// An id of 0 means no source is set. In that case null is returned and
						// nothing is cached.
						if(this.FinanceSourceID == 0)
							return null;
						_FinanceSource = (FinanceSource)BaseObject.FetchCache(CyraTia.DataBase.FinanceSource.TypeObject, FinanceSourceID, CyraTia.DataBase.FinanceSource._AllAttributes);
					}
				}
				return _FinanceSource;
			}
			set {
				_FinanceSource = value;
				if(value != null)
					FinanceSourceID = value.ID;
				else
					FinanceSourceID = 0;
			}
		}

		public int FinanceSourceID 
		{
			get { return GetField(aFinanceSource) == null ? 0 : (int)Fields[aFinanceSource]; } 
			set 
			{
				// The cache is dropped only when the id differs from the current one. Setting the
				// same id again keeps the cached object.
				if(value != FinanceSourceID) _FinanceSource = null;
				this[aFinanceSource] = value; 
			}
		}
	}
}
