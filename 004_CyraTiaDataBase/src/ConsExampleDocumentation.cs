/*
 * Record type for a named example with an int qualifier number, a creator name and a generated
 * form as text, and a creation time, keyed by an int ID. Each property casts the value stored in
 * Fields under its key constant and writes through the inherited indexer with the same key.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsExampleDocumentation : BaseObject
    {
        public ConsExampleDocumentation()
        {
        }

        /// <summary>
        /// Deserialization constructor; restoration is left wholly to the base.
        /// </summary>
        public ConsExampleDocumentation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aName = "Name";
        public const string aQualifierID = "QualifierID";
        public const string aCreateDate = "CreateDate";
        public const string aCreatername = "Creatername";
        public const string aGeneratedForm = "GeneratedForm";
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aCreateDate, aCreatername, aGeneratedForm, aName, aQualifierID);

        public static string EntryName { get { return "ConsExampleDocumentation"; } }
        public static string ObjectType { get { return "ConsExampleDocumentation"; } }

		/// <summary>
		/// ID is an int here, while ConsDocument and both attachment types use string IDs; unboxing
		/// also throws InvalidCastException if the stored value is boxed as another numeric type,
		/// such as a long.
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

        /// <summary>
        /// QualifierID is an int, the same type as ConsQualifier.ID and
        /// ConsRequestTemplate.QualifierID.
        /// </summary>
        public int QualifierID
        { 
            get { return (int)Fields[aQualifierID]; } 
            set { this[aQualifierID] = value; } 
        }

        public DateTime CreateDate
        {
            get { return (DateTime)Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

        public string Creatername
        { 
            get { return (string)Fields[aCreatername]; } 
            set { this[aCreatername] = value; } 
        }

        public string GeneratedForm
        { 
            get { return (string)Fields[aGeneratedForm]; } 
            set { this[aGeneratedForm] = value; } 
        }
	}
}
