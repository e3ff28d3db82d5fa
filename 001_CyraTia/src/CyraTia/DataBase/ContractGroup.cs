/*
 * Maps one row of the contract-group table to an object built on BaseObject. Fixed strings supply
 * the type name, the table name "ContractGroupTable" and the primary key "ID". The static Fetch
 * overloads load a stored group by key, and CreateInstance makes a blank one. The ID and Name
 * properties read the base field store, and assigning Name both stores the value and flags it
 * modified.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс ContractGroup. Группы контрактов
	/// </summary>
	[Serializable]
	public class ContractGroup : BaseObject
	{
        public ContractGroup()
            : base()
        {

        }

        public ContractGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override string ObjectType
        {
            get { return "ContractGroup"; }
        }

        public override string TableName
        {
            get { return this.ObjectType + "Table"; }
        }

        public static new Type TypeObject
        {
            get { return typeof(ContractGroup); }
        }

        public override bool EnableObjectCache
        {
            get { return true; }
        }

        /// <summary>
        /// ID maps to Int, while Name and any name not listed here fall through to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;
            else if (name == aName) return SqlDbType.VarChar;
            else return SqlDbType.VarChar;
        }

		public const string aID = "ID";
		public const string aName = "Name";
		/// <summary>
		/// Fixed group IDs 0 to 4; nothing in this class refers to them.
		/// </summary>
		public const int iПрочее = 0;
		public const int iГосударственная = 1;
		public const int iМуниципальная = 2;
		public const int iКорпоративная = 3;
		public const int iРегиональая = 4;

        public override string PrimaryKeyName
        {
            get { return aID; }
        }

		public static AttributesCollection _AllAttributes = AttributesCollection.Create( new string[] {aID,aName});
        public override AttributesCollection AllAttributes
        {
            get
            {
                return base.AllAttributes;
            }
        }

        public static ContractGroup CreateInstance()
        {
            ContractGroup r = new ContractGroup();
            return r;
        }
        public static ContractGroup Fetch(object primaryKey)
        {
            return (ContractGroup)Fetch(typeof(ContractGroup), primaryKey);
        }
        public static ContractGroup Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (ContractGroup)Fetch(typeof(ContractGroup), primaryKey, returnAttributes);
        }

		/// <summary>
		/// When the indexer yields null, -1 is returned instead of unboxing null, so callers get -1
		/// rather than an exception for an empty ID.
		/// </summary>
		public int ID
		{
			get { return this[aID] == null ? -1 : (int)this.Fields[aID]; }
		}
		public string Name
		{
			get { return this[aName] == null ? null : (string)this[aName] ; }
            // The modified flag is set after every assignment, even when the new value equals the
            // old one.
            set { SetField(aName, value); SetFieldModif(aName, true); }
		}
	}
}
