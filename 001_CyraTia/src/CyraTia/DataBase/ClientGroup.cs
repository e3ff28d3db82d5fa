/*
 * Maps a customer group, stored as a row of ClientGroupTable, onto BaseObject fields and links it
 * to its customers and to child groups through the Parent key, forming a tree. The Clients and
 * ChildClientGroups properties build their lists lazily, either from a nested list already placed
 * in the field set or by querying rows whose ClientGroup or Parent column equals this ID.
 * AfterSave then pushes this group's ID into children created in memory and saves the modified
 * ones, while BeforeDelete detaches customers and deletes child groups ahead of the group's own
 * deletion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ClientGroup : BaseObject
    {
        #region Имена атрибутов объектов

        /// <summary>
        /// Идентификатор группы покупателей
        /// </summary>
        public const string aID = "ID";
        /// <summary>
        /// Родительская группа покупателей
        /// </summary>
        public const string aParent = "Parent";
        /// <summary>
        /// Название группы покупателей
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Комментарий
        /// </summary>
        public const string aComment = "Comment";
        /// <summary>
        /// Признак доступности
        /// </summary>
        public const string aEnable = "Enable";
        /// <summary>
        /// Покупатели
        /// </summary>
        public const string aClient = "Client";
        /// <summary>
        /// Группа покупателей
        /// </summary>
        public const string aClientGroup = "ClientGroup";

        #endregion

        /// <summary>
        /// Column names shared by every instance, filled once in the static constructor; the Client
        /// and ClientGroup names are absent because those are lists read by separate queries, not
        /// columns.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        /// <summary>
        /// Not serialized, so after deserialization both caches are null and the getters rebuild
        /// them on first access.
        /// </summary>
        [NonSerialized]
        private List<Client> _Clients;
        [NonSerialized]
        private List<ClientGroup> _ChildClientGroups;
    
        public ClientGroup()
            : base()
        {
        }
    
        public ClientGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Необходимые реализации

        public override string ObjectType
        {
            get { return aClientGroup; }
        }

        public override string TableName
        {
            get { return ObjectType + "Table"; }
        }

        /// <summary>
        /// Each known column maps to its SQL type, with Parent as Int and Enable as Bit; any other
        /// name, including an unknown one, falls back to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;
            if (name == aParent) return SqlDbType.Int;
            if (name == aName) return SqlDbType.VarChar;
            if (name == aComment) return SqlDbType.VarChar;
            if (name == aEnable) return SqlDbType.Bit;
            return SqlDbType.VarChar;
        }

        public override string PrimaryKeyName
        {
            get { return aID; }
        }

        /// <summary>
        /// Reports Parent as the column that refers to the enclosing group; ChildClientGroups
        /// queries the same column.
        /// </summary>
        public override string ParentKeyName
        {
            get
            {
                return aParent;
            }
        }

        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        #endregion

        #region Создание и выборка

        /// <summary>
        /// Тип объекта
        /// </summary>
        public static System.Type TypeObject
        {
            get { return typeof(ClientGroup); }
        }

        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        public static ClientGroup CreateInstance()
        {
            ClientGroup obj = new ClientGroup();
            // Reading Enable on a new object returns the default true, and assigning it back
            // stores that value and marks the field modified, so a new group is saved with Enable
            // explicitly set.
            obj.Enable = obj.Enable;
            return obj;
        }

        /// <summary>
        /// Выборка по идентификатору
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта ClientGroup</param>
        /// <returns></returns>
        public static ClientGroup Fetch(object primaryKey)
        {
            return (ClientGroup)BaseObject.Fetch(typeof(ClientGroup), primaryKey);
        }

        /// <summary>
        /// Выборка по идентификатору
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта ClientGroup</param>
        /// <param name="returnAttributes">Выбираемые атрибуты</param>
        /// <returns></returns>
        public static ClientGroup Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (ClientGroup)BaseObject.Fetch(typeof(ClientGroup), primaryKey, returnAttributes);
        }

        #endregion

        #region Атрибуты

        /// <summary>
        /// Идентификатор группы покупателей
        /// </summary>
        public int ID
        {
            get
            {
                // An unset ID yields -1, which the list getters and BeforeDelete treat as not yet
                // saved, since they only act when ID is above zero.
                if (GetField(aID) == null)
                    return -1;
                return (int)(Fields[aID]);
            }
        }

        /// <summary>
        /// Родительская группа покупателей
        /// </summary>
        public int Parent
        {
            get
            {
                // An unset parent reads as 0 rather than -1, so a group with no parent stored
                // reports Parent 0.
                if (GetField(aParent) == null) return 0;
                return (int)(Fields[aParent]);
            }
            set
            {
                SetField(aParent, value);
                SetFieldModif(aParent, true);
            }
        }

        /// <summary>
        /// Название группы покупателей
        /// </summary>
        public string Name
        {
            get
            {
                if (GetField(aName) == null) return null;
                return (string)this[aName];
            }
            set { SetField(aName, value); SetFieldModif(aName, true); }
        }

        /// <summary>
        /// Комментарий
        /// </summary>
        public string Comment
        {
            get
            {
                if (GetField(aComment) == null) return null;
                return (string)this[aComment];
            }
            set { SetField(aComment, value); SetFieldModif(aComment, true); }
        }

        /// <summary>
        /// Признак доступности
        /// </summary>
        public bool Enable
        {
            // A missing Enable defaults to true, so a group is available unless the column holds
            // false.
            get { if (GetField(aEnable) == null) return true; return (bool)(Fields[aEnable]); }
            set { SetField(aEnable, value); SetFieldModif(aEnable, true); }
        }

        /// <summary>
        /// Покупатели
        /// </summary>
        public List<Client> Clients
        {
            get
            {
                // Built once per instance: later reads return the same list, so items added to it
                // are picked up by AfterSave.
                if (_Clients == null)
                {
                    // A nested list already stored under the Client field is moved into the cache
                    // and removed from the fields, so it is neither queried again nor kept as a
                    // plain field.
                    if (this[aClient] != null)
                    {
                        BaseObjectList client = this[aClient] as BaseObjectList;
                        RemoveField(aClient);
                        _Clients = new List<Client>();

                        if (client != null)
                            foreach (BaseObject obj in client)
                                _Clients.Add(obj as Client);
                    }
                    else
                    {
                        _Clients = new List<Client>();
                        // An unsaved group (ID -1) gets an empty list without a query; for ID 7
                        // the criterion becomes ClientGroup=7, returning every such customer with
                        // all Client attributes.
                        if (ID > 0)
                        {
                            Query qry = new Query(Client.TypeObject);
                            qry.Attributes.Add(Client._AllAttributes);
                            qry.Criterion = aClientGroup + "=" + ID;
                            BaseObjectList objs = qry.Run();
                            foreach (BaseObject obj in objs)
                                _Clients.Add((Client)obj);
                        }
                    }
                }
                return _Clients;
            }
        }

        /// <summary>
        /// Группа покупателей
        /// </summary>
        public List<ClientGroup> ChildClientGroups
        {
            get
            {
                if (_ChildClientGroups == null)
                {
                    // Same two paths as Clients: take the preloaded ClientGroup field if present,
                    // otherwise query by the Parent column.
                    if (this[aClientGroup] != null)
                    {
                        BaseObjectList clientgroup = this[aClientGroup] as BaseObjectList;
                        RemoveField(aClientGroup);
                        _ChildClientGroups = new List<ClientGroup>();

                        if (clientgroup != null)
                            foreach (BaseObject obj in clientgroup)
                                _ChildClientGroups.Add(obj as ClientGroup);
                    }
                    else
                    {
                        _ChildClientGroups = new List<ClientGroup>();
                        if (ID > 0)
                        {
                            // For ID 7 the criterion is Parent=7, so only direct children are
                            // loaded, not deeper descendants.
                            Query qry = new Query(TypeObject);
                            qry.Attributes.Add(_AllAttributes);
                            qry.Criterion = aParent + "=" + ID;
                            BaseObjectList objs = qry.Run();
                            foreach (BaseObject obj in objs)
                                _ChildClientGroups.Add((ClientGroup)obj);
                        }
                    }
                }
                return _ChildClientGroups;
            }
        }
        #endregion

        #region Методы объекта

        public override void AfterSave(BaseObjectList save_list)
        {
            // Runs only over lists that were read through the properties; an untouched cache is
            // null and its children are skipped.
            if (_Clients != null)
            {
                foreach (Client obj in _Clients)
                {
                    // Items created in memory get this group's ID as their link before being
                    // saved; only items that report modifications are written.
                    if (obj.IsNew)
                    {
                        obj.ClientGroupID = ID;
                    }
                    if (obj.WasModified)
                    {
                        obj.Save();
                    }
                }
            }

            if (_ChildClientGroups != null)
            {
                foreach (ClientGroup obj in _ChildClientGroups)
                {
                    if (obj.IsNew)
                    {
                        obj.Parent = ID;
                    }
                    if (obj.WasModified)
                    {
                        obj.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Вызов для каждого объекта перед его удалением
        /// </summary>
        public override void BeforeDelete()
        {
            // An unsaved group has nothing linked to it in storage, so there is nothing to detach.
            if (ID <= 0) return;
            // Dropping the cache forces Clients to reload, so every stored customer is detached,
            // not only those cached earlier; since the getter never returns null, the check always
            // passes.
            _Clients = null;
            if (Clients != null)
            {
                foreach (Client client in _Clients)
                {
                    // Customers are kept but moved to group 0 and saved one by one.
                    client.ClientGroupID = 0;
                    client.Save();
                }
                _Clients.Clear();
            }

            // Child groups are reloaded the same way, and each one is deleted through its own
            // Delete call rather than detached.
            _ChildClientGroups = null;
            if (ChildClientGroups != null && ChildClientGroups.Count > 0)
            {
                foreach (BaseObject cg in ChildClientGroups)
                {
                    cg.Delete();
                }
                ChildClientGroups.Clear();
            }
        }

        #endregion

        #region Инициализация

        /// <summary>
        /// Runs once before the type is first used, so AllAttributes is never null for an instance.
        /// </summary>
        static ClientGroup()
        {
            _AllAttributes = AttributesCollection.Create(new string[]
				{
					aID, aParent, aName, aComment, aEnable
				});
        }

        #endregion
    }
}
