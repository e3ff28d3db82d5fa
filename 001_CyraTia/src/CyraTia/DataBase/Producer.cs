/*
 * Presents producers as a view over the customer table. TableName returns "CustomerTable" and the
 * attribute list is borrowed from a fresh Customer, so both types read the same table.
 * CreateInstance builds the object through the base factory by entry name, then sets IsCustomer
 * false and IsProducer true, which marks the row as a producer row. Typed getters read the base
 * field store and fall back to -1, null or false on a null field. Most setters pair SetField with
 * SetFieldModif; Region, District, IsCustomer and IsProducer write through the indexer instead.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Производители
    /// </summary>
    [Serializable]
    public partial class Producer : BaseObject
    {
        /// <summary>
        /// aOgrn and aKillDate have constants but no typed property in this class.
        /// </summary>
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aType = "Type";
        public const string aINN = "INN";
        public const string aKPP = "KPP";
        public const string aPostIndex = "PostIndex";
        public const string aAddress = "Address";
        public const string aPhone = "Phone";
        public const string aEmail = "Email";
        public const string aSmallBusiness = "SmallBusiness";
        public const string aRegion = "Region";
        public const string aDistrict = "District";
        public const string aIsBad = "IsBad";
        public const string aOgrn = "Ogrn";
        public const string aKillDate = "KillDate";
        public const string aIsCustomer = "IsCustomer";
        public const string aIsProducer = "IsProducer";

        public Producer()
            : base()
        {

        }
        public Producer(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        public override string ObjectType
        {
            get { return "Producer"; }
        }
        /// <summary>
        /// The new modifier hides an inherited EntryName, and this is the "Producer" value that
        /// CreateInstance passes to the base factory.
        /// </summary>
        public static new string EntryName
        {
            get { return "Producer"; }
        }
        /// <summary>
        /// Builds a new Customer on every access just to read its attribute list, so each read
        /// costs one Customer construction.
        /// </summary>
        public static AttributesCollection _AllAttributes
        {
            get { return Customer.CreateInstance().AllAttributes; }
        }

        static public new Type TypeObject
        {
            get { return typeof(Producer); }
        }

        /// <summary>
        /// Not derived from ObjectType, because producers are stored in the customer table.
        /// </summary>
        public override string TableName
        {
            get { return "CustomerTable"; }
        }

        #region Methods

        /// <summary>
        /// Создать пустой экземпляр("основного" клиента)
        /// </summary>
        static public new Producer CreateInstance()
        {
            // The cast assumes the factory returns a Producer for the "Producer" entry; any other
            // type throws InvalidCastException.
            Producer obj = (Producer)CreateInstance(EntryName);
            // Both flags are set explicitly so that a new row is marked producer-only. IsCustomer
            // false matters because the row lives in the customer table.
            obj.IsCustomer = false;
            obj.IsProducer = true;
            return obj;
        }
        static public new Producer Fetch(object primaryKey)
        {
            // Fetch looks the type up by typeof(Producer), whereas CreateInstance goes by entry
            // name.
            return (Producer)Fetch(typeof(Producer), primaryKey);
        }
        static public new Producer Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Producer)Fetch(typeof(Producer), primaryKey, returnAttributes);
        }

        #endregion

        #region Properties

        public int ID
        {
            // When GetField returns null, -1 is returned instead of unboxing null.
            get { return this.GetField(aID) == null ? -1 : (int)this.Fields[aID]; }
        }
        public string Name
        {
            // Uses GetField for the null test but casts the indexer's value.
            get { return this.GetField(aName) == null ? null : (string)this[aName]; }
            set { this.SetField(aName, value); this.SetFieldModif(aName, true); }
        }
        /// <summary>
        /// Stored as a bool, and a null field reads as false.
        /// </summary>
        public bool Type
        {
            get { return this.GetField(aType) == null ? false : (bool)this.Fields[aType]; }
            set { this.SetField(aType, value); this.SetFieldModif(aType, true); }
        }
        public string INN
        {
            get { return this.GetField(aINN) == null ? null : (string)this[aINN]; }
            set { this.SetField(aINN, value); this.SetFieldModif(aINN, true); }
        }
        public string KPP
        {
            get { return this.GetField(aKPP) == null ? null : (string)this[aKPP]; }
            set { this.SetField(aKPP, value); this.SetFieldModif(aKPP, true); }
        }
        public string PostIndex
        {
            get { return this.GetField(aPostIndex) == null ? null : (string)this[aPostIndex]; }
            set { this.SetField(aPostIndex, value); this.SetFieldModif(aPostIndex, true); }
        }
        public string Address
        {
            get { return this.GetField(aAddress) == null ? null : (string)this[aAddress]; }
            set { this.SetField(aAddress, value); this.SetFieldModif(aAddress, true); }
        }
        public string Phone
        {
            get { return this.GetField(aPhone) == null ? null : (string)this[aPhone]; }
            set { this.SetField(aPhone, value); this.SetFieldModif(aPhone, true); }
        }
        public string Email
        {
            get { return this.GetField(aEmail) == null ? null : (string)this[aEmail]; }
            set { this.SetField(aEmail, value); this.SetFieldModif(aEmail, true); }
        }
        public bool SmallBusiness
        {
            get { return this.GetField(aSmallBusiness) == null ? false : (bool)this.Fields[aSmallBusiness]; }
            set { this.SetField(aSmallBusiness, value); this.SetFieldModif(aSmallBusiness, true); }
        }
        public string Region
        {
            // Unlike most setters here, Region and District write through the indexer with no
            // explicit SetFieldModif call.
            get { return this.GetField(aRegion) == null ? null : (string)this[aRegion]; }
            set { this[aRegion] = value; }
        }
        public string District
        {
            get { return this.GetField(aDistrict) == null ? null : (string)this[aDistrict]; }
            set { this[aDistrict] = value; }
        }
        public bool IsBad
        {
            get { return this.GetField(aIsBad) == null ? false : (bool)this.Fields[aIsBad]; }
            set { this.SetField(aIsBad, value); this.SetFieldModif(aIsBad, true); }
        }
        public bool IsCustomer
        {
            // Tests for null through the indexer rather than GetField, then reads Fields; a null
            // value reads as false.
            get { return this[aIsCustomer] == null ? false : (bool)this.Fields[aIsCustomer]; }
            set { this[aIsCustomer] = value; }
        }
        public bool IsProducer
        {
            get { return this[aIsProducer] == null ? false : (bool)this.Fields[aIsProducer]; }
            set { this[aIsProducer] = value; }
        }
        #endregion

    }
}
