/*
 * Record type for one setting as a pair of strings, key and value, read from Fields and written
 * through the inherited indexer.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsSettings : BaseObject
    {
        public ConsSettings()
        {
        }

        public ConsSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string akey = "key";
        public const string avalue = "value";
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(akey, avalue);

        public static string EntryName { get { return "ConsSettings"; } }
        public static string ObjectType { get { return "ConsSettings"; } }

		public string key
        {
            get { return (string)Fields[akey]; }
            set { this[akey] = value; }
        }

        /// <summary>
        /// Inside the setter, value names the setter's implicit parameter, not this property, so
        /// the line stores the incoming string under the value key.
        /// </summary>
        public string value
        { 
            get { return (string)Fields[avalue]; } 
            set { this[avalue] = value; } 
        }
	}
}
