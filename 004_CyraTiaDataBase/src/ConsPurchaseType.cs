/*
 * Record type for a purchase type with an int ID and a name; its shape matches
 * ConsNomenclatureTable and differs only in the names returned by EntryName and ObjectType.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsPurchaseType : BaseObject
    {
        public ConsPurchaseType()
        {
        }

        public ConsPurchaseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aName = "Name";
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aName);

        /// <summary>
        /// Both return the class name as a string literal, so renaming the class does not change
        /// either value.
        /// </summary>
        public static string EntryName { get { return "ConsPurchaseType"; } }
        public static string ObjectType { get { return "ConsPurchaseType"; } }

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
