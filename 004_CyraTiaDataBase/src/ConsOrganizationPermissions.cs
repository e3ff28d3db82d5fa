/*
 * Stores one row of access flags relating a user to an organization, as typed properties over
 * BaseObject's keyed field storage. ID and UserID are ints, OrgID is a string, and four bool flags
 * cover reading and editing the organization and creating and editing projects. Getters unbox or
 * cast Fields[key], and setters write through the indexer under the same key. The static
 * constructor fills _AllAttributes with all seven keys once per type.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Права заказчиков на организацию
    /// </summary>
    [Serializable()]
    public class ConsOrganizationPermissions : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aUserID = "UserID";
        public const string aOrgID = "OrgID";
        public const string aCanReadOrg = "CanReadOrg";
        public const string aCanEditOrg = "CanEditOrg";
        public const string aCanCreateProject = "CanCreateProject";
        public const string aCanEditProject = "CanEditProject";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsOrganizationPermissions() 
        {
            // Runs once before the type is first used; the keys are listed in declaration order.
            _AllAttributes = AttributesCollection.Create(new string[] {aID, aUserID, aOrgID, aCanReadOrg, aCanEditOrg, aCanCreateProject, aCanEditProject });
        }
        #endregion

        #region Constructors
        public ConsOrganizationPermissions()
        {
        }

        /// <summary>
        /// Deserialization constructor that only forwards to BaseObject.
        /// </summary>
        public ConsOrganizationPermissions(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsOrganizationPermissions"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsOrganizationPermissions";
            }
        }
        #endregion


        public int ID
        {
            get
            {
                return (int)Fields[aID];
            }
            set
            {
                this[aID] = value;
            }
        }


        public int UserID
        {
            get
            {
                return (int)Fields[aUserID];
            }
            set
            {
                this[aUserID] = value;
            }
        }


        /// <summary>
        /// OrgID is cast as a string, although ID and UserID are unboxed as ints, so comparing it
        /// with a numeric organization key needs an explicit conversion.
        /// </summary>
        public string OrgID
        {
            get
            {
                return (string)Fields[aOrgID];
            }
            set
            {
                this[aOrgID] = value;
            }
        }


        public bool CanReadOrg
        {
            get
            {
                // The four flags are independent: nothing here makes CanEditOrg imply CanReadOrg,
                // or CanEditProject imply CanCreateProject. A null stored value makes the bool
                // unboxing throw NullReferenceException.
                return (bool)Fields[aCanReadOrg];
            }
            set
            {
                this[aCanReadOrg] = value;
            }
        }


        public bool CanEditOrg
        {
            get
            {
                return (bool)Fields[aCanEditOrg];
            }
            set
            {
                this[aCanEditOrg] = value;
            }
        }


        public bool CanCreateProject
        {
            get
            {
                return (bool)Fields[aCanCreateProject];
            }
            set
            {
                this[aCanCreateProject] = value;
            }
        }


        public bool CanEditProject
        {
            get
            {
                return (bool)Fields[aCanEditProject];
            }
            set
            {
                this[aCanEditProject] = value;
            }
        }



    }
    
}
