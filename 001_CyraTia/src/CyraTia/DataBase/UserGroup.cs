/*
 * Models a tree of user groups. Each group has a Parent key, owns users through their UserGroup
 * field, and owns subgroups through their Parent field. Users and ChildUserGroups load lazily,
 * either from a child list the loader left in the fields or by querying on this group's ID, and
 * are cached in non-serialized lists. AfterSave gives new members this group's ID and saves
 * modified ones. BeforeDelete moves the group's users to group 0 and deletes its subgroups before
 * the group itself is removed.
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
    public class UserGroup : BaseObject
    {
        #region Объявление констант для полей, хранимых процедур		
        public const string cstrClients = "Клиенты";
        public const string cstrRoot = "Корень";
        #endregion

        #region Поля

        #region Имена полей
        public const string aID = "ID";
        public const string aParent = "Parent";
        public const string aName = "Name";
        public const string aComment = "Comment";
        public const string aEnable = "Enable";
        public const string aUser = "User";
        public const string aUserGroup = "UserGroup";

        #endregion

        /// <summary>
        /// Builds a new attribute collection on every read rather than caching one. AllAttributes
        /// and the subgroup query both read it.
        /// </summary>
        public static AttributesCollection _AllAttributes
        {
            get
            {
                return AttributesCollection.Create(aID, aParent, aName,
                    aComment, aEnable);
            }
        }
        /// <summary>
        /// Пользователи
        /// </summary>
        [NonSerialized()]
        private List<User> _Users;

        /// <summary>
        /// Подгруппы
        /// </summary>
        [NonSerialized()]
        private List<UserGroup> _ChildUserGroups;

        #endregion

        #region конструкторы

        public UserGroup()
        {
        }

        public UserGroup(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
        #region Всякие статические св-ва класса 
        
        public override string ObjectType
        {
            // Reuses aUserGroup ("UserGroup"), so TableName gives "UserGroupTable".
            get { return aUserGroup; }
        }

        public override string TableName
        {
            get { return ObjectType + "Table"; }
        }

        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int; 
            if (name == aParent) return SqlDbType.Int; 

            if (name == aName) return SqlDbType.VarChar; 
            if (name == aComment) return SqlDbType.VarChar; 
            if (name == aEnable) return SqlDbType.Bit; 
            return SqlDbType.VarChar;
        }

        /// <summary>
        /// The child name "User" maps to User rows, and "UserGroup" maps back to this type, which
        /// forms the self-referencing tree.
        /// </summary>
        public override Type GetChildObjectType(string name)
        {
            if (name == aUser) return User.TypeObject;
            if (name == aUserGroup) return TypeObject;
            
            return null;
        }
        /// <summary>
        /// Names the column on each child that points back here: UserGroup on users and Parent on
        /// subgroups.
        /// </summary>
        public override string GetChildObjectParentKeyName(string name)
        {
            if (name == aUser) return aUserGroup;
            if (name == aUserGroup) return aParent;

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
            get { return typeof(UserGroup); }
        }

        public static UserGroup CreateInstance()
        {
            UserGroup r = new UserGroup();

            // The read sees no field yet and returns true. Writing it back stores true as a set,
            // modified field on every new group.
            r.Enable = r.Enable;
            
            return r;
        }

        public static new UserGroup Fetch(object primaryKey)
        {
            return (UserGroup)BaseObject.Fetch(typeof(UserGroup), primaryKey);
        }

        public static new UserGroup Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (UserGroup)BaseObject.Fetch(typeof(UserGroup), primaryKey, returnAttributes);
        }
        #endregion

        #region Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        public int ID
        {
            get
            {
                // An absent ID yields -1. Both child loaders require ID above 0, so an unsaved
                // group queries nothing.
                if (GetField(aID) == null)
                    return -1;
                else
                    return (int)Fields[aID];
            }
        }
        public int Parent
        {
            get
            {
                if (GetField(aParent) == null)
                    return 0;
                else
                    return (int)Fields[aParent];
            }
            set
            {
                SetField(aParent, value);
                SetFieldModif(aParent, true);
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
        public bool Enable
        {
            get
            {
                // A group without a stored Enable value counts as enabled.
                if (GetField(aEnable) == null)
                    return true;
                else
                    return (bool)Fields[aEnable];
            }
            set
            {
                SetField(aEnable, value);
                SetFieldModif(aEnable, true);
            }
        }


        #endregion

        #region Связанные объекты
        #region Child
        /// <summary>
        /// Пользователи
        /// </summary>
        public List<User> Users
        {
            get
            {
                if (_Users == null)
                {
                    // A child list that the loader placed under "User" is taken and removed from
                    // the fields, so it is consumed only once, then copied. Items that are not
                    // User become null through the `as` cast.
                    if (this[aUser] != null)
                    {
                        BaseObjectList subs = this[aUser] as BaseObjectList;
                        RemoveField(aUser);

                        _Users = new List<User>();

                        if (subs != null)
                        {
                            foreach (BaseObject u in subs)
                            {
                                _Users.Add(u as User);
                            }
                        }
                    }
                    else
                    {
                        _Users = new List<User>();

                        // With no preloaded list, users are queried with only
                        // User._InfoAttributes. An ID of -1 or 0 leaves the list empty.
                        if (ID > 0)
                        {
                            Query q = new Query(User.TypeObject);
                            q.Attributes.Add(User._InfoAttributes);

                            // The criterion is plain text, for example ID 7 gives "UserGroup=7".
                            q.Criterion = "UserGroup=" + ID;
                            BaseObjectList subs = q.Run();
                            foreach (BaseObject u in subs)
                            {
                                _Users.Add((User)u);
                            }
                        }
                    }
                }
                return _Users;
            }
        }

        /// <summary>
        /// Подгруппы
        /// </summary>
        public List<UserGroup> ChildUserGroups
        {
            get
            {
                if (_ChildUserGroups == null)
                {
                    // Same two-way load as Users, but for subgroups stored under the "UserGroup"
                    // field.
                    if (this[aUserGroup] != null)
                    {
                        BaseObjectList subs = this[aUserGroup] as BaseObjectList;
                        RemoveField(aUserGroup);

                        _ChildUserGroups = new List<UserGroup>();

                        if (subs != null)
                        {
                            foreach (BaseObject u in subs)
                            {
                                _ChildUserGroups.Add(u as UserGroup);
                            }
                        }
                    }
                    else
                    {
                        _ChildUserGroups = new List<UserGroup>();

                        if (ID > 0)
                        {
                            Query q = new Query(TypeObject);
                            q.Attributes.Add(_AllAttributes);

                            // Subgroups are found by their Parent column, for example "Parent=7",
                            // with every attribute from _AllAttributes.
                            q.Criterion = "Parent=" + ID;
                            BaseObjectList subs = q.Run();
                            foreach (BaseObject u in subs)
                            {
                                _ChildUserGroups.Add((UserGroup)u);
                            }
                        }
                    }
                }
                return _ChildUserGroups;
            }
        }
        #endregion
        #endregion

        #region Serialize/Deserialize

        /// <summary>
        /// Only lists that were already loaded are visited, so children that were never read are
        /// left untouched. The ID read here is the one present after this group's own save.
        /// </summary>
        public override void AfterSave(BaseObjectList save_list)
        {
            if(_Users !=null)
            {
                foreach(User u2 in _Users)
                {
                    if(u2.IsNew)
                    {
                        u2.UserGroupID = ID;
                    }
                    // Only children whose fields changed are saved, including new ones that just
                    // received this group's ID.
                    if (u2.WasModified)
                    {
                        u2.Save();
                    }

                }
            }

            if (_ChildUserGroups != null)
            {
                foreach (UserGroup g2 in _ChildUserGroups)
                {
                    if (g2.IsNew)
                    {
                        g2.Parent = ID;
                    }
                    if (g2.WasModified)
                    {
                        g2.Save();
                    }

                }
            }            
        }

        /// <summary>
        /// Skipped when ID is -1 or 0, so unsaved groups touch no users or subgroups.
        /// </summary>
        public override void BeforeDelete()
        {
            if (ID > 0)
            {
                //перенесем пользователей в корную группу

                _Users = null;
                // Clearing the cache first makes Users load again from the fields or the database,
                // so the move covers the stored members.
                if(Users != null)
                {
                    foreach(User u in _Users)
                    {
                        // Each user is reassigned to group 0 and saved before this group goes
                        // away.
                        u.UserGroupID = 0;//в корень
                        u.Save();
                    }
                    _Users.Clear();
                }
                // Subgroups are reloaded the same way and each is deleted through its own Delete,
                // then the cached list is emptied.
                _ChildUserGroups = null;
                if (ChildUserGroups != null && ChildUserGroups.Count > 0)
                {
                    //Если есть подгруппы, то они будут храниться в 
                    //коллекции по дефолту (иначе их нельзя будет удалить
                    //по каскаду)

                    foreach (BaseObject sub_g in ChildUserGroups)
                    {
                        sub_g.Delete();
                    }

                    ChildUserGroups.Clear();
                }
            }
        }
        #endregion

        #region Дополнительные свойства
        #endregion
    }

}
