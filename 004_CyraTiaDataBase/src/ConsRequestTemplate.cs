/*
 * Record type for a request template with a string ID, a template name, an int qualifier ID, a
 * NeedExample flag, a creation time, a result and a comment as text, and an int TypeAuction. Each
 * read casts the object stored in Fields under its key constant, and each write goes through the
 * inherited indexer with the same key, so the property types below are the types the stored values
 * must have.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsRequestTemplate : BaseObject
    {
        public ConsRequestTemplate()
        {
        }

        public ConsRequestTemplate(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aTemplateName = "TemplateName";
        public const string aQualifierID = "QualifierID";
        public const string aNeedExample = "NeedExample";
        public const string aCreateDate = "CreateDate";
        public const string aResult = "Result";
        public const string aTypeAuction = "TypeAuction";
        public const string aComment = "Comment";
        /// <summary>
        /// Eight keys: after ID, the next four are in sorted order, and Result, TypeAuction and
        /// Comment follow outside that order.
        /// </summary>
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aCreateDate, aNeedExample, aQualifierID, aTemplateName, aResult, aTypeAuction, aComment);

        public static string EntryName { get { return "ConsRequestTemplate"; } }
        public static string ObjectType { get { return "ConsRequestTemplate"; } }

		public string ID
        {
            get { return (string)Fields[aID]; }
            set { this[aID] = value; }
        }

        public string TemplateName
        { 
            get { return (string)Fields[aTemplateName]; } 
            set { this[aTemplateName] = value; } 
        }

        /// <summary>
        /// QualifierID is an int, the same type as ConsQualifier.ID.
        /// </summary>
        public int QualifierID
        { 
            get { return (int)Fields[aQualifierID]; } 
            set { this[aQualifierID] = value; } 
        }

        /// <summary>
        /// NeedExample and TypeAuction unbox to value types, so a null stored value throws on read
        /// instead of giving false or 0.
        /// </summary>
        public bool NeedExample
        { 
            get { return (bool)Fields[aNeedExample]; } 
            set { this[aNeedExample] = value; } 
        }

        public DateTime CreateDate
        {
            get { return (DateTime)Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

        public string Result
        { 
            get { return (string)Fields[aResult]; } 
            set { this[aResult] = value; } 
        }

        public int TypeAuction
        { 
            get { return (int)Fields[aTypeAuction]; } 
            set { this[aTypeAuction] = value; } 
        }

        public string Comment
        { 
            get { return (string)Fields[aComment]; } 
            set { this[aComment] = value; } 
        }
	}
}
