/*
 * Maps one position of a lot to a table row through BaseObject. GetFiledType, GetLinkObjectType,
 * PrimaryKeyName and ParentKeyName describe the columns, their SQL types, which columns hold ids
 * of other objects, and that Lot is the parent key. The properties wrap base field storage with
 * defaults for empty values, a ceiling on prices and quantity, and fixed-width zero codes for OKP,
 * Region and District. MeasureUnit and Qualifier lazily load related objects into two
 * non-serialized cache fields; MeasureUnitID clears its cache when the id changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    ///<summary>Позиция лота (поставляемый товар)</summary> 
	[Serializable]
	public partial class Good : BaseObject
	{
        public override string ObjectType
        {
            get
            {
                return "Good";
            }
        }

		#region Names
		public const string aID = "ID";
        public const string aLot = "Lot";
        public const string aName = "Name";
        public const string aUnitPrice = "UnitPrice";
        public const string aTotalPrice = "TotalPrice";
        public const string aQuantity = "Quantity";
        public const string aCharacteristic = "Characteristic";
        public const string aMeasureUnit = "MeasureUnit";
        public const string aOKP = "OKP";
        public const string aRegion = "Region";
        public const string aDistrict = "District";
        public const string aPurchase = "Purchase";
        public const string aContractDate = "ContractDate";
        public const string aCustomer = "Customer";
        public const string aProducer = "Producer";
        /// <summary>
        /// These caches are NonSerialized, so they are null after deserialization, and the getters
        /// load them again on first read.
        /// </summary>
        [NonSerialized]
        private MeasureUnit _MeasureUnit = null;
        [NonSerialized]
        private Qualifier _Qualifier = null;

		#endregion

		#region Constructors
		public Good () {}

		//Constructor for serialize
		public Good(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region CustomProperties

        /// <summary>
        /// Gives "GoodTable" from ObjectType.
        /// </summary>
        public override string TableName
        {
            get
            {
                return this.ObjectType + "Table";
            }
        }

        /// <summary>
        /// Int covers ID and the five columns that GetLinkObjectType maps to other types.
        /// UnitPrice, TotalPrice and Quantity are Decimal. OKP, Region and District are Char,
        /// matching the fixed 6-, 2- and 4-character values their setters enforce. ContractDate is
        /// DateTime, and Name, Characteristic and any unknown name are VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            else if (name == aLot)
                return SqlDbType.Int;
            else if (name == aName)
                return SqlDbType.VarChar;
            else if (name == aUnitPrice)
                return SqlDbType.Decimal;
            else if (name == aTotalPrice)
                return SqlDbType.Decimal;
            else if (name == aQuantity)
                return SqlDbType.Decimal;
            else if (name == aCharacteristic)
                return SqlDbType.VarChar;
            else if (name == aMeasureUnit)
                return SqlDbType.Int;
            else if (name == aOKP)
                return SqlDbType.Char;
            else if (name == aRegion)
                return SqlDbType.Char;
            else if (name == aDistrict)
                return SqlDbType.Char;
            else if (name == aPurchase)
                return SqlDbType.Int;
            else if (name == aContractDate)
                return SqlDbType.DateTime;
            else if (name == aCustomer)
                return SqlDbType.Int;
            else if (name == aProducer)
                return SqlDbType.Int;
            else
                return SqlDbType.VarChar;
        }
        
        /// <summary>
        /// Tells the base which attributes point at other object types; any other name, OKP
        /// included, returns null.
        /// </summary>
        public override System.Type GetLinkObjectType( string name)
        {
            if (name == aLot)
                return CyraTia.DataBase.Lot.TypeObject;
            else if (name == aPurchase)
                return CyraTia.DataBase.Purchase.TypeObject;
            else if (name == aCustomer)
                return CyraTia.DataBase.Customer.TypeObject;
            else if (name == aProducer)
                return CyraTia.DataBase.Producer.TypeObject;
            else if (name == aMeasureUnit)
                return MeasureUnit.TypeObject;
            return null;
        }

        public override string PrimaryKeyName
        {
            get
            {
                return aID;
            }
        }

        /// <summary>
        /// Reports Lot as the parent key column; the Lot property stores that parent's id as an
        /// int.
        /// </summary>
        public override string ParentKeyName
        {
            get
            {
                return aLot;
            }
        }
        
        /// <summary>
        /// Lists all 15 name constants in declaration order; AllAttributes returns this list.
        /// </summary>
        public static AttributesCollection _AllAttributes
        {
            get
            {
                AttributesCollection col = null;
                col = AttributesCollection.Create
                    (
                        new string[]
                        {
                            aID,
                            aLot,
                            aName,
                            aUnitPrice,
                            aTotalPrice,
                            aQuantity,
                            aCharacteristic,
                            aMeasureUnit,
                            aOKP,
                            aRegion,
                            aDistrict,
                            aPurchase,
                            aContractDate,
                            aCustomer,
                            aProducer
                        }
                    );
                return col;
            }
        }

        /// <summary>
        /// Takes the first nine columns, leaving out Region, District, Purchase, ContractDate,
        /// Customer and Producer. It then adds three Path entries that go through the MeasureUnit
        /// and OKP links, naming the unit's Name and the OKP entry's Name and Code.
        /// </summary>
        public static AttributesCollection _AllAttributesWithSub
        {
            get
            {
                AttributesCollection col = null;
                col = AttributesCollection.Create
                    (
                        new string[]
                        {
                            aID,
                            aLot,
                            aName,
                            aUnitPrice,
                            aTotalPrice,
                            aQuantity,
                            aCharacteristic,
                            aMeasureUnit,
                            aOKP
                        }
                    );
                col.Add(new Path(aMeasureUnit, aName));
                col.Add(new Path(aOKP, aName));
                col.Add(new Path(aOKP, "Code"));
                return col;
            }
        }

        public override AttributesCollection AllAttributes
        {
            get
            {
                return _AllAttributes;
            }
        }

        public static System.Type TypeObject
        {
            get
            {
                return typeof(Good);
            }
        }
        #endregion

		#region Methods

        ///<summary>Фабричный метод создания экземпляра класса Good</summary> 
		///<remarks>Используйте этот метод для создания нового экземпляра класса Good</remarks>
		public static Good CreateInstance()
		{
            // The new object has no stored fields, so ID and the int link ids read 0, OKP reads
            // "000000", Region reads "00", District reads "0000" and ContractDate reads
            // EmptyDateTime.
            Good _Good = new Good();
            return _Good;
		}

		///<summary>Фабричный метод выборки экземпляра класса Good</summary> 
		///<remarks>Используйте этот метод для выборки экземпляра класса Good</remarks>
		public static Good Fetch(object primaryKey)
		{
            // A null result passes through the cast; a result of another type throws
            // InvalidCastException.
            return (Good)BaseObject.Fetch( typeof(Good), primaryKey);
        }
        
		///<summary>Метод выборки экземпляра класса Good по ключевым полям</summary>		
		public static Good Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Good)BaseObject.Fetch( typeof(Good), primaryKey, returnAttributes);
		}
		#endregion

        #region CustomFields
        
        public int ID
        {
            get
            {
                // Reads 0, not -1 as Complaint2 does, when no ID is stored.
                if (this[aID] == null)
                    return 0;
                return ((int)Fields[aID]);
            }
        }

        public int Lot
        {
            get
            {
                if (this[aLot] == null)
                    return 0;
                return ((int)Fields[aLot]);
            }
            set
            {
                // Writes with SetField and then explicitly marks the field modified. Name,
                // Characteristic and ContractDate use the same two steps; the other setters only
                // assign through the indexer.
                this.SetField(aLot, value);
                this.SetFieldModif(aLot, true);
            }
        }

        public string Name
        {
            get
            {
                if (this[aName] == null)
                    return null;
                return ((string)this[aName]);
            }
            set
            {
                this.SetField(aName, value);
                this.SetFieldModif(aName, true);
            }
        }

        public decimal UnitPrice
        {
            get
            {
                if (this[aUnitPrice] == null)
                    return 0;
                return ((decimal)Fields[aUnitPrice]);
            }
            set
            {
                // Stores the value first, then overwrites it with the ceiling 9999999999999999
                // when the value is larger; for example, 12345678901234567.5 is saved as
                // 9999999999999999. Negative values are not bounded. TotalPrice and Quantity apply
                // the same ceiling.
                this[aUnitPrice] = value;
                if (value > 9999999999999999M)
                {
                    this[aUnitPrice] = 9999999999999999M;
                }
            }
        }

        public decimal TotalPrice
        {
            get
            {
                if (this[aTotalPrice] == null)
                    return 0;
                return ((decimal)Fields[aTotalPrice]);
            }
            set
            {
                this[aTotalPrice] = value;
                if (value > 9999999999999999M)
                {
                    this[aTotalPrice] = 9999999999999999M;
                }
            }
        }

        public decimal Quantity
        {
            get
            {
                if (this[aQuantity] == null)
                    return 0;
                return ((decimal)Fields[aQuantity]);
            }
            set
            {
                this[aQuantity] = value;
                if (value > 9999999999999999M)
                {
                    this[aQuantity] = 9999999999999999M;
                }
            }
        }

        public string Characteristic
        {
            get
            {
                if (this.GetField(aCharacteristic) == null)
                    return null;
                return ((string)this[aCharacteristic]);
            }
            set
            {
                this.SetField(aCharacteristic, value);
                this.SetFieldModif(aCharacteristic, true);
            }
        }
               
        public MeasureUnit MeasureUnit
        {
            get
            {
                // Returns the cached unit if present. Otherwise it takes an object already stored
                // under the ".MeasureUnit" key and removes that key so it is consumed only once;
                // failing that, it loads through FetchCache by MeasureUnitID. MeasureUnitID reads
                // 0, not -1, for an empty field, so in that case the -1 test does not return early
                // and FetchCache is called with key 0.
                if (this._MeasureUnit == null)
                {
                    if (this[".MeasureUnit"] != null)
                    {
                        this._MeasureUnit = this[".MeasureUnit"] as MeasureUnit;
                        this.RemoveField(".MeasureUnit");
                    }
                    else
                    {
                        if (this.MeasureUnitID == -1)
                            return null;
                        this._MeasureUnit = (MeasureUnit)FetchCache(MeasureUnit.TypeObject, this.MeasureUnitID, MeasureUnit._AllAttributes);
                    }
                }
                return this._MeasureUnit;
            }
            set
            {
                // Caches the unit, then writes its ID, or 0 for null. If the new ID differs from
                // the stored one, the MeasureUnitID setter clears the cache just set. For example,
                // with stored id 3 and a unit of ID 5, the field becomes 5 and the next read loads
                // id 5 through FetchCache.
                this._MeasureUnit = value;
                if (value != null)
                    this.MeasureUnitID = value.ID;
                else 
                    this.MeasureUnitID = 0;
            }
        }

        public int MeasureUnitID
        {
            get
            {
                if (this.GetField(aMeasureUnit) == null)
                    return 0;
                return ((int)Fields[aMeasureUnit]);
            }
            set
            {
                // Compares against the current getter value (0 when empty) and drops the cached
                // MeasureUnit on any change, so reassigning the id through this property forces a
                // reload.
                if (value != this.MeasureUnitID)
                    this._MeasureUnit = null;

                this[aMeasureUnit] = value;
            }
        }

        public string OKP
        {
            get
            {
                if (this.GetField(aOKP) == null)
                    return "000000";
                return ((string)this[aOKP]);
            }
            set
            {
                // Null, empty or any value not exactly six characters is replaced by "000000"; for
                // example, "12345" is stored as "000000". The getter also reads "000000" when
                // nothing is stored. Setting OKP does not clear the cached Qualifier.
                if (String.IsNullOrEmpty(value) || value.Length != 6)
                    this[aOKP] = "000000";
                else
                    this[aOKP] = value;
            }
        }

        public Qualifier Qualifier
        {
            get
            {
                // Uses the same lazy load as MeasureUnit, but with the ".OKP" key, loading by the
                // OKP code string. It returns null without loading when OKP is empty or "000000".
                if (this._Qualifier == null)
                {
                    if (this[".OKP"] != null)
                    {
                        this._Qualifier = this[".OKP"] as Qualifier;
                        this.RemoveField(".OKP");
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(OKP) || OKP == "000000")
                            return null;
                        this._Qualifier = (Qualifier)BaseObject.FetchCache(Qualifier.TypeObject, OKP, Qualifier._AllAttributes);
                    }
                }
                return this._Qualifier;
            }
            set
            {
                // Writes value.Code through the OKP setter, so a code that is not six characters
                // is stored as "000000" while the cache still holds the given object.
                this._Qualifier = value;
                if (value != null)
                    this.OKP = value.Code;
                else 
                    this.OKP = "000000";
            }
        }

        public string Region
        {
            get
            {
                if (this.GetField(aRegion) == null)
                    return "00";
                return ((string)this[aRegion]);
            }
            set
            {
                // Any value not exactly two characters becomes "00", the same value the getter
                // returns when nothing is stored.
                if (String.IsNullOrEmpty(value) || value.Length != 2)
                    this[aRegion] = "00";
                else
                    this[aRegion] = value;
            }
        }

        public string District
        {
            get
            {
                if (this.GetField(aDistrict) == null)
                    return "0000";
                return ((string)this[aDistrict]);
            }
            set
            {
                // Any value not exactly four characters becomes "0000", matching the getter's
                // default for an empty field.
                if (String.IsNullOrEmpty(value) || value.Length != 4)
                    this[aDistrict] = "0000";
                else
                    this[aDistrict] = value;
            }
        }

        public int Purchase
        {
            get
            {
                if (this.GetField(aPurchase) == null)
                    return 0;
                return ((int)Fields[aPurchase]);
            }
            set
            {
                this[aPurchase] = value;
            }
        }

        public DateTime ContractDate
        {
            get
            {
                if (this.GetField(aContractDate) == null)
                    return EmptyDateTime;
                return ((DateTime)Fields[aContractDate]);
            }
            set
            {
                // EmptyDateTime is stored as null and the getter maps null back to EmptyDateTime;
                // both branches are then marked modified.
                if (value == EmptyDateTime)
                {
                    this.SetField(aContractDate, null);
                }
                else
                    this.SetField(aContractDate, value);
                this.SetFieldModif(aContractDate, true);
            }
        }

        public int Customer
        {
            get
            {
                if (this.GetField(aCustomer) == null)
                    return 0;
                return ((int)Fields[aCustomer]);
            }
            set
            {
                this[aCustomer] = value;
            }
        }

        public int Producer
        {
            get
            {
                if (this.GetField(aProducer) == null)
                    return 0;
                return ((int)Fields[aProducer]);
            }
            set
            {
                this[aProducer] = value;
            }
        }


        /// <summary>
        /// Empty body that does not call the base AfterSave.
        /// </summary>
        public override void AfterSave(BaseObjectList save_list)
        {

        }

        public override void BeforeDelete()
        {
            // Adds nothing to the base behaviour before deletion.
            base.BeforeDelete();
        }
        #endregion

    }
}
