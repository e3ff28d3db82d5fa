/*
 * REGCRM_SourcesChildLinks is a persisted record that belongs to a REGCRM_SourcesChild through a
 * link key. It holds free-text Link, Type and Comment values and an optional REGCRM_Developer
 * link. Its attribute set is built once by the static constructor and shared by all instances. Its
 * table name is derived from ObjectType.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
// ReSharper disable FieldCanBeMadeReadOnly.Global
// ReSharper disable InconsistentNaming

namespace CyraTia.DataBase
{
    [Serializable]
    public class REGCRM_SourcesChildLinks : BaseObject
    {
        public const string aID = "ID";
        public const string aREGCRM_SourcesChild = "REGCRM_SourcesChild";
        public const string aLink = "Link";
        public const string aType = "Type";
        public const string aDeveloper = "Developer";
        public const string aComment = "Comment";

        /// <summary>
        /// This one static collection is returned by AllAttributes to every instance, so any change
        /// made to it affects them all.
        /// </summary>
        public static AttributesCollection _AllAttributes;
        // ReSharper restore InconsistentNaming

        public REGCRM_SourcesChildLinks()
            : base()
        {
        }

        public REGCRM_SourcesChildLinks(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override string ObjectType
        {
            get { return "REGCRM_SourcesChildLinks"; }
        }

        public override string TableName
        {
            // The table name is "REGCRM_SourcesChildLinksTable".
            get { return ObjectType + "Table"; }
        }

        /// <summary>
        /// Only ID and the two link keys are Int; every other name, including unknown ones, maps to
        /// VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            if (name == aREGCRM_SourcesChild)
                return SqlDbType.Int;
            if (name == aDeveloper)
                return SqlDbType.Int;
            return SqlDbType.VarChar;
        }

        /// <summary>
        /// Any name that is not one of the two link attributes returns null, so no other field is
        /// treated as a link.
        /// </summary>
        public override Type GetLinkObjectType(string name)
        {
            if (name == aREGCRM_SourcesChild)
                return REGCRM_SourcesChild.TypeObject;
            if (name == aDeveloper)
                return REGCRM_Developer.TypeObject;
            return null;
        }

        public override string PrimaryKeyName
        {
            get { return aID; }
        }

        public override AttributesCollection AllAttributes
        {
            get
            {
                return _AllAttributes;
            }
        }

        public new static Type TypeObject
        {
            get { return typeof(REGCRM_SourcesChildLinks); }
        }

        public static new REGCRM_SourcesChildLinks CreateInstance()
        {
            var res = new REGCRM_SourcesChildLinks();
            return res;
        }

        public static new REGCRM_SourcesChildLinks Fetch(object primaryKey)
        {
            return (REGCRM_SourcesChildLinks)Fetch(typeof(REGCRM_SourcesChildLinks), primaryKey);
        }
        public static new REGCRM_SourcesChildLinks Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (REGCRM_SourcesChildLinks)Fetch(typeof(REGCRM_SourcesChildLinks), primaryKey, returnAttributes);
        }

        /// <summary>
        /// ID is -1 while unset, and there is no setter.
        /// </summary>
        public int ID
        {
            get
            {
                if (GetField(aID) == null) return -1;
                return (int)Fields[aID];
            }
        }

        public REGCRM_SourcesChild REGCRM_SourcesChild
        {
            get { return GetLinkField(aREGCRM_SourcesChild) as REGCRM_SourcesChild; }
            set { this[aREGCRM_SourcesChild] = value; }
        }

        /// <summary>
        /// The text properties return null when the field is unset. Their setters write the value,
        /// then flag it through SetFieldModif.
        /// </summary>
        public string Comment
        {
            get
            {
                if (GetField(aComment) == null) return null;
                return (string)this[aComment];
            }
            set
            {
                SetField(aComment, value);
                SetFieldModif(aComment, true);
            }
        }

        public string Type
        {
            get
            {
                if (GetField(aType) == null) return null;
                return (string)this[aType];
            }
            set
            {
                SetField(aType, value);
                SetFieldModif(aType, true);
            }
        }

        public string Link
        {
            get
            {
                if (GetField(aLink) == null) return null;
                return (string)this[aLink];
            }
            set
            {
                SetField(aLink, value);
                SetFieldModif(aLink, true);
            }
        }

        public REGCRM_Developer Developer
        {
            get { return GetLinkField(aDeveloper) as REGCRM_Developer; }
            set { this[aDeveloper] = value; }
        }



        /// <summary>
        /// The static constructor runs before the first instance is created or any static member is
        /// used, so _AllAttributes is already set when AllAttributes is first read.
        /// </summary>
        static REGCRM_SourcesChildLinks()
        {
            _AllAttributes = AttributesCollection.Create(aID, aREGCRM_SourcesChild,
                                                         aLink, aComment, aType, aDeveloper);
        }
    }
}
