/*
 * Record type for a qualifier entry with an int ID, a name, a code, a Parent held as a string, and
 * seven more string columns, C1 to C7. Every property is a typed view over the inherited Fields
 * store: the getter casts the stored object, and the setter passes the value to the inherited
 * indexer under the same key constant. Parent is typed string while ID is int.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsQualifier : BaseObject
    {
        public ConsQualifier()
        {
        }

        public ConsQualifier(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aName = "Name";
        public const string aCode = "Code";
        public const string aParent = "Parent";
        public const string aC1 = "C1";
        public const string aC2 = "C2";
        public const string aC3 = "C3";
        public const string aC4 = "C4";
        public const string aC5 = "C5";
        public const string aC6 = "C6";
        public const string aC7 = "C7";
        /// <summary>
        /// Eleven keys with ID first and the rest in sorted order, which puts C1 to C7 ahead of
        /// Code because digits sort before letters.
        /// </summary>
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aC1, aC2, aC3, aC4, aC5, aC6, aC7, aCode, aName, aParent);

        public static string EntryName { get { return "ConsQualifier"; } }
        public static string ObjectType { get { return "ConsQualifier"; } }

		/// <summary>
		/// A null stored ID throws NullReferenceException when unboxed to int.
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

        public string Code
        { 
            get { return (string)Fields[aCode]; } 
            set { this[aCode] = value; } 
        }

        public string Parent
        { 
            get { return (string)Fields[aParent]; } 
            set { this[aParent] = value; } 
        }

        /// <summary>
        /// C1 through C7 share one pattern: each reads and writes only its own key, and a
        /// non-string value stored under any of them fails the cast with InvalidCastException.
        /// </summary>
        public string C1
        { 
            get { return (string)Fields[aC1]; } 
            set { this[aC1] = value; } 
        }

        public string C2
        { 
            get { return (string)Fields[aC2]; } 
            set { this[aC2] = value; } 
        }

        public string C3
        { 
            get { return (string)Fields[aC3]; } 
            set { this[aC3] = value; } 
        }

        public string C4
        { 
            get { return (string)Fields[aC4]; } 
            set { this[aC4] = value; } 
        }

        public string C5
        { 
            get { return (string)Fields[aC5]; } 
            set { this[aC5] = value; } 
        }

        public string C6
        { 
            get { return (string)Fields[aC6]; } 
            set { this[aC6] = value; } 
        }

        public string C7
        { 
            get { return (string)Fields[aC7]; } 
            set { this[aC7] = value; } 
        }
	}
}
