/*
 * Describes a user-service record with Name, Comment, Period, TypeCode and a link to a Role. It
 * owns a list of UserServiceRequest rows that point back through their UserService field. The
 * request list loads lazily, either from a child list the loader left in the fields or from a
 * query. That query also pulls the requesting user's name and full name and orders the rows by
 * Status. Deleting a service first deletes all of its requests by the same key.
 */
#region using
using System;
using System.Collections.Generic;
using Torbetra;
using System.Data;
#endregion

namespace CyraTia.DataBase
{
    [Serializable()]
    public class UserService : BaseObject
    {
        #region Поля
        #region Имена полей
        public const string aID = "ID";
        public const string aRole = "Role";
        public const string aName = "Name";
        public const string aComment = "Comment";
        public const string aPeriod = "Period";
        public const string aTypeCode = "TypeCode";
        public const string aUserServiceRequest = "UserServiceRequest";

        #endregion

        /// <summary>
        /// Built once in the static constructor and shared by every instance through AllAttributes.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        [NonSerialized()]
        private List<UserServiceRequest> _UserServiceRequests;
        #endregion

        static UserService()
        {
            _AllAttributes = AttributesCollection.Create(aID, aName, aComment,
                aPeriod, aRole, aTypeCode);
        }

        #region конструкторы

        public UserService()
        {
        }

        public UserService(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
        #region Всякие статические св-ва класса 
        
        public override string ObjectType
        {
            get { return "UserService"; }
        }

        public override string TableName
        {
            get { return ObjectType + "Table"; }
        }

        public override SqlDbType GetFiledType(string name)
        {
            // Role, Period and TypeCode are stored as integers. Name, Comment and any unknown
            // field are VarChar.
            if (name == aID) return SqlDbType.Int; 
            if (name == aRole) return SqlDbType.Int;
            if (name == aPeriod) return SqlDbType.Int;
            if (name == aTypeCode) return SqlDbType.Int;



            if (name == aName) return SqlDbType.VarChar;
            if (name == aComment) return SqlDbType.VarChar;
            return SqlDbType.VarChar;
        }

        /// <summary>
        /// Role is the only link field, and any other name gives null.
        /// </summary>
        public override Type GetLinkObjectType(string name)
        {
            if (name == aRole) return Role.TypeObject;
            return null;
        }

        /// <summary>
        /// UserServiceRequest is the only child collection name.
        /// </summary>
        public override Type GetChildObjectType(string name)
        {
            if (name == aUserServiceRequest) return UserServiceRequest.TypeObject;
            return null;
        }

        public override string PrimaryKeyName
        {
            get { return aID; }
        }

        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        public static Type TypeObject
        {
            get { return typeof(UserService); }
        }

        public static UserService CreateInstance()
        {
            UserService r = new UserService();

            return r;
        }

        public static new UserService Fetch(object primaryKey)
        {
            return (UserService)BaseObject.Fetch(typeof(UserService), primaryKey);
        }

        public static new UserService Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (UserService)BaseObject.Fetch(typeof(UserService), primaryKey, returnAttributes);
        }
        #endregion

        #region Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        public int ID
        {
            get
            {
                // A missing ID yields -1, which the request loader and BeforeDelete treat as "no
                // stored rows".
                if (GetField(aID) == null)
                    return -1;
                else
                    return (int)Fields[aID];
            }
        }

        public string Name
        {
            get
            {
                if (GetField(aName) == null)
                    return null;
                else
                    return (string)this[aName];
            }
            set
            {
                SetField(aName, value);
                SetFieldModif(aName, true);
            }
        }

        public string Comment
        {
            get
            {
                if (GetField(aComment) == null)
                    return null;
                else
                    return (string)this[aComment];
            }
            set
            {
                SetField(aComment, value);
                SetFieldModif(aComment, true);
            }
        }

        public int Period
        {
            get
            {
                if (GetField(aPeriod) == null)
                    return 0;
                else
                    return (int)Fields[aPeriod];
            }
            set
            {
                SetField(aPeriod, value);
                SetFieldModif(aPeriod, true);
            }
        }

        #endregion

        #region Связанные объекты
        #region Link
        public int RoleID
        {
            get
            {
                // Reads the raw Role key. An absent key gives 0, the same value the Role setter
                // writes for null.
                if (GetField(aRole) == null)
                    return 0;
                else
                    return (int)Fields[aRole];
            }
            set
            {
                SetField(aRole, value);
                SetFieldModif(aRole, true);
            }
        }
        public Role Role
        {
            get
            {
                // The object is kept under the separate ".Role" field and is not resolved through
                // GetLinkField. It returns only what was set or loaded under that name.
                return this[".Role"] as Role;
            }
            set
            {
                // Keeps the object and the key in step. The key becomes value.ID, or 0 for null,
                // and is marked modified through RoleID.
                this[".Role"] = value;
                if (value != null)
                    RoleID = value.ID;
                else
                    RoleID = 0;
            }
        }
        /// <summary>
        /// Тип доступа - есть определенные хардкод, которые должны быть связаны
        /// с кодом, можно сделать унифицированно, если будет таблица - AccessСLass
        /// </summary>
        public int TypeCode
        {
            get
            {
                // An absent TypeCode reads as 0. The setter writes through the indexer without an
                // explicit SetFieldModif call.
                if (GetField(aTypeCode) == null)
                    return 0;
                else
                    return (int)Fields[aTypeCode];
            }
            set
            {
                this[aTypeCode] = value;
            }
        }
        #endregion

        #region Child
        /// <summary>
        /// Подзапросы 
        /// </summary>
        public List<UserServiceRequest> UserServiceRequests
        {
            get
            {
                if (_UserServiceRequests == null)
                {
                    // A child list that the loader left in the fields is taken and removed from
                    // them, then copied. Items that are not UserServiceRequest become null.
                    if (this[aUserServiceRequest] != null)
                    {
                        BaseObjectList subs = this[aUserServiceRequest] as BaseObjectList;
                        RemoveField(aUserServiceRequest);

                        _UserServiceRequests = new List<UserServiceRequest>();

                        if (subs != null)
                        {
                            foreach (BaseObject c in subs)
                            {
                                _UserServiceRequests.Add(c as UserServiceRequest);
                            }
                        }
                    }

                }

                // This check runs after the first block and covers the case where no preloaded
                // list existed, so the query runs only when the fields held nothing.
                if (_UserServiceRequests == null)
                {
                    _UserServiceRequests = new List<UserServiceRequest>();

                    if (ID > 0)
                    {
                        Query q = new Query(UserServiceRequest.TypeObject);

                        // The criterion is plain text, for example ID 7 gives "UserService=7".
                        q.Criterion = "UserService=" + ID;
                        q.Attributes.Add(UserServiceRequest._AllAttributes);
                        // Paths into the linked user add its "Name" (this class's aName value) and
                        // "FullName" to each request row.
                        q.Attributes.Add(new Path("User", aName));
                        q.Attributes.Add(new Path("User", "FullName"));
                        q.OrderBy.Add("Status");

                        BaseObjectList subs = q.Run();
                        foreach (BaseObject o in subs)
                        {
                            _UserServiceRequests.Add((UserServiceRequest)o);
                        }
                    }
                }

                return _UserServiceRequests;
            }
        }
        #endregion
        #endregion

        #region Serialize/Deserialize

        /// <summary>
        /// Deletes every request row whose UserService equals this ID before the service is
        /// removed. With ID -1 or 0, nothing is deleted.
        /// </summary>
        public override void BeforeDelete()
        {
            if(ID > 0)
            {
                DeleteQuery q = new DeleteQuery(UserServiceRequest.TypeObject);
                q.Criterion = "UserService=" + ID;
                q.Delete();
            }
        }
        #endregion

        #region Дополнительные свойства
        #endregion
    }

}
