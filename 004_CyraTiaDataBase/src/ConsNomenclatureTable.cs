/*
 * Record type for a nomenclature entry with an int ID and a name, each read from Fields by key
 * constant and written through the inherited indexer.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsNomenclatureTable : BaseObject
    {
        public ConsNomenclatureTable()
        {
        }

        public ConsNomenclatureTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aName = "Name";
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aName);

        public static string EntryName { get { return "ConsNomenclatureTable"; } }
        public static string ObjectType { get { return "ConsNomenclatureTable"; } }

		/// <summary>
		/// A null stored ID throws on unboxing to int, so ID can be read only after it has been set
		/// or loaded.
		/// </summary>
		public int ID
        {
            get { return (int)Fields[aID]; }
            set { this[aID] = value; }
        }

        public string Name
        { 
            get { return (string)Fields[aName]; } 
            set { this[aName] = value; } 
        }
	}
}
