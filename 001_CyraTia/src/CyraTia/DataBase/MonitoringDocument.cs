/*
 * Wraps one monitoring-document record in BaseObject's field store, with one typed property per
 * field constant. Each getter reads Fields by a literal name and casts the result, and each setter
 * assigns through the base indexer. MonitoringCompany is the exception: it reads a linked object
 * through GetLinkField. No getter guards against a null field.
 */
namespace CyraTia.DataBase
{
    using System;
	using System.Runtime.Serialization;

    [Serializable]
    public class MonitoringDocument : BaseObject
    {
        /// <summary>
        /// The literal keys used by the properties below match these constants, so renaming a field
        /// means changing both the constant and the literal.
        /// </summary>
        public const string aID = "ID";
        public const string aMonitoringCompany = "MonitoringCompany";
        public const string aDocumentType = "DocumentType";
        public const string aDocumentName = "DocumentName";
        public const string aContent = "Content";
        public const string aComment = "Comment";
        public const string aDate = "Date";
        public const string aNumber = "Number";
        public const string aSourcesName = "SourcesName";
        public const string aSourcesLink = "SourcesLink";

        /// <summary>
        /// Has no explicit base() call, so the implicit parameterless base constructor runs.
        /// </summary>
        public MonitoringDocument()
        {
        }

        public MonitoringDocument(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public static string EntryName
        {
            get
            {
                return "MonitoringDocument";
            }
        }

        /// <summary>
        /// Static here, so it is reached through the type name and not through an instance.
        /// </summary>
        public static string ObjectType
        {
            get
            {
                return "MonitoringDocument";
            }
        }

        public int ID
        {
            get
            {
                // The double cast is a plain unbox, so a null stored value throws
                // NullReferenceException instead of yielding -1.
                return (int) ((int) base.Fields["ID"]);
            }
            set
            {
                base["ID"] = value;
            }
        }

        public MonitoringCompany MonitoringCompany
        {
            get
            {
                // The as-cast returns null when the linked value is missing or of another type,
                // instead of throwing.
                return (base.GetLinkField("MonitoringCompany") as MonitoringCompany);
            }
            set
            {
                // Stores the object through the indexer, while reading goes through GetLinkField
                // and not through the indexer.
                base["MonitoringCompany"] = value;
            }
        }

        public string DocumentType
        {
            get
            {
                // String casts pass null through, so an empty field comes back as null; the same
                // holds for every string property below.
                return (string) ((string) base.Fields["DocumentType"]);
            }
            set
            {
                base["DocumentType"] = value;
            }
        }

        public string DocumentName
        {
            get
            {
                return (string) ((string) base.Fields["DocumentName"]);
            }
            set
            {
                base["DocumentName"] = value;
            }
        }

        public string Content
        {
            get
            {
                return (string) ((string) base.Fields["Content"]);
            }
            set
            {
                base["Content"] = value;
            }
        }

        public string Comment
        {
            get
            {
                return (string) ((string) base.Fields["Comment"]);
            }
            set
            {
                base["Comment"] = value;
            }
        }

        public DateTime Date
        {
            get
            {
                // Unboxing a null field as DateTime throws NullReferenceException, because there
                // is no default date.
                return (DateTime) ((DateTime) base.Fields["Date"]);
            }
            set
            {
                base["Date"] = value;
            }
        }

        public string Number
        {
            get
            {
                return (string) ((string) base.Fields["Number"]);
            }
            set
            {
                base["Number"] = value;
            }
        }

        public string SourcesName
        {
            get
            {
                return (string) ((string) base.Fields["SourcesName"]);
            }
            set
            {
                base["SourcesName"] = value;
            }
        }

        public string SourcesLink
        {
            get
            {
                return (string) ((string) base.Fields["SourcesLink"]);
            }
            set
            {
                base["SourcesLink"] = value;
            }
        }
    }
}
