/*
 * Saves BaseObject records either in-process or by sending a command through the BaseQuery Run
 * machinery. Each public save first marks the query as data-changing. When Processor.Default
 * equals Processor.Base, it calls the local helpers directly. Otherwise it puts the objects in
 * ObjectList and calls Run with a Command, which comes back through RunLocal and reaches the same
 * helpers. The local helpers hold one static lock, keep a connection open for the batch and close
 * it in finally, while SaveRows also saves the extra objects produced by BeforeSave and AfterSave.
 */
using Configuration = Torbetra.Configuration;
using System;
using System.Data.Common;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Класс системного запроса, исполняющего массовое сохранение объектов
    /// </summary>
    [Serializable()]
    public class SaveQuery : BaseQuery
    {
        /// <summary>
        /// Static and shared by all instances, so local saves from different queries run one at a
        /// time within the process.
        /// </summary>
        private static object lock_object = new object();



        public SaveQuery()
        { }

        public SaveQuery(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Конструктор запроса выполнения массового сохранения объектов
        /// </summary>
        /// <param name="objectType"></param>
        public SaveQuery(Type objectType)
        {
            this.ObjectType = objectType;
        }
        /// <summary>
        /// Конструктор запроса выполнения массового сохранения объектов
        /// </summary>
        /// <param name="objectTypeName"></param>
        public SaveQuery(string objectTypeName)
        {
            this.ObjectTypeName = objectTypeName;
        }

        /// <summary>
        /// Выполнить команду запроса: параметры передаются в RunLocal одним массивом.
        /// </summary>
        public object Run(params object[] param)
        {
        	// The first element must be a Command, since RunLocal casts args[0] to it.
        	return base.Run(param);
        }
        public override object RunLocal(object _obj)
        {
            // Base handling runs first; a null argument then returns null without saving anything.
            base.RunLocal(_obj);
            if (_obj == null) return null;
            object[] args = (object[])_obj;
            switch ((Command)args[0])
            {
                // The helpers work on ObjectList, which the calling method filled before Run, not
                // on the rest of the passed array.
                case Command.SaveRow: return SaveRowLocal(this.ObjectList[0]);
                case Command.SaveRowGetID:
                    {
                        BaseObject obj = this.SaveRowLocal(this.ObjectList[0]);
                        // A null result gives -1 instead of a key.
                        return obj == null ? -1 : obj.PrimaryKey;
                    }
                case Command.SaveRows: return this.SaveRowsLocal(this.ObjectList);
                // The fast save has nothing to report, so the switch breaks out and null is
                // returned.
                case Command.SaveRowsFast: this.SaveRowsLocalFast(this.ObjectList); break;
            };
            return null;
        }

        /// <summary>
        /// Создает экземпляр запроса сохранения объекта, и выполняет его
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public BaseObject SaveRow(BaseObject obj)
        {
            this.IsChangeDataQuery = true;
            // Если выполнение происходит локально - не требуется сериализация 
            if (Processor.Default == Processor.Base)
                return SaveRowLocal(obj);
            // Remote path: the single object goes into a fresh one-item ObjectList, and the saved
            // object comes back as the result of Run.
            this.ObjectList = new BaseObjectList();
            this.ObjectList.Add(obj);
            return (BaseObject)this.Run(Command.SaveRow);
        }
        public object SaveRowGetID(BaseObject obj)
        {
            this.IsChangeDataQuery = true;
            // Если выполнение происходит локально - не требуется сериализация 
            if (Processor.Default == Processor.Base)
                return SaveRowLocal(obj).PrimaryKey;
            this.ObjectList = new BaseObjectList();
            this.ObjectList.Add(obj);
            return this.Run(Command.SaveRowGetID);
        }
        /// <summary>
        /// Создает экземпляр запроса сохранения объектов, и выполняет его
        /// </summary>
        /// <param name="list"></param>
        public void SaveRows(BaseObjectList list)
        {
            this.IsChangeDataQuery = true;
            // Set when any object is new; then the whole list is sent, otherwise only clones of
            // the modified objects.
            bool contains_new = false;
            BaseObjectList retList = new BaseObjectList();
            foreach (BaseObject obj in list)
            {
                if (obj.IsNew) contains_new = true;
                // BeforeSave may add dependent objects to retList, and these are saved before the
                // list itself.
                obj.BeforeSave(retList);
            }
            if (retList.Count > 0)
            {
                if (Processor.Default == Processor.Base)
                    SaveRowsLocal(retList);
                else
                    this.SaveRows(retList);
                retList.Clear();
            }

            if (Processor.Default == Processor.Base)
                SaveRowsLocal(list);
            else
            {
                this.ObjectList = contains_new ? list : list.CloneOnlyModifed();
                // Keys come back in list order; each is written into the local object, and its
                // modified flag is then cleared.
                object[] retVal = (object[])this.Run(Command.SaveRows);
                if (list != null)
                {
                    for (int i = 0; i < list.Count; ++i)
                    {
                        list[i].PrimaryKey = retVal[i];
                        list[i].WasModified = false;
                    }
                }
            }
            retList.Clear();
            // AfterSave may queue follow-up objects in retList, and these are saved next.
            foreach (BaseObject obj in list)
            {
                obj.AfterSave(retList);
            }
            // Runs in rounds: each round saves what the previous AfterSave calls queued and
            // collects a new queue, stopping once a round queues nothing. For example, if the list
            // queues two children and they queue none, the loop body runs once.
            while (retList.Count > 0)
            {
                list = retList;
                if (Processor.Default == Processor.Base)
                    SaveRowsLocal(list);
                else
                {
                    this.ObjectList = contains_new ? list : list.CloneOnlyModifed();
                    object[] retVal = (object[])this.Run(Command.SaveRows);
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; ++i)
                        {
                            list[i].PrimaryKey = retVal[i];
                            list[i].WasModified = false;
                        }
                    }
                }
                // A new list is needed because list now refers to the previous retList; clearing
                // it instead would empty the objects just saved.
                retList = new BaseObjectList();
                foreach (BaseObject obj in list)
                {
                    obj.AfterSave(retList);
                }
            }
        }
        /// <summary>
        /// Создает экземпляр запроса сохранения объектов, и выполняет его
        /// (быстрое сохранение без поиска первичных ключей - используется для записи истории)
        /// </summary>
        /// <param name="list"></param>
        public void SaveRowsFast(BaseObjectList list)
        {
            this.IsChangeDataQuery = true;
            BaseObjectList retList = new BaseObjectList();
            // Skips BeforeSave, AfterSave and key copy-back; the remote path sends only clones of
            // modified objects.
            if (Processor.Default == Processor.Base)
            {
                SaveRowsLocalFast(list);
            }
            else
            {
                this.ObjectList = list.CloneOnlyModifed();
                this.Run(Command.SaveRowsFast);
            }
        }

        private BaseObject SaveRowLocal(BaseObject obj)
        {
            lock (lock_object)
            {
                try
                {
                    // The connection opens under the tag "lw1", and the finally block closes it
                    // even if SaveLocal throws.
                    DbConnection conn = Configuration.OpenConnectionWithLock("lw1", true);
                    return obj.SaveLocal(false, true);
                }
                finally
                {
                    Configuration.CloseConnectionWithUnLock();
                }
            }
        }
        private object[] SaveRowsLocal(BaseObjectList list)
        {
            if (list == null) return null;
            object[] retVal = null;
            lock (lock_object)
            {
                try
                {
                    DbConnection conn = Configuration.OpenConnectionWithLock("lw2", true);
                    // One slot per object, each filled with that object's key right after its
                    // save, in enumeration order; if a save throws, the connection is still closed
                    // and no array is returned.
                    retVal = new object[list.Count];
                    int i = 0;
                    foreach (BaseObject obj in list)
                    {
                        obj.SaveLocal(false, true);
                        retVal[i] = obj.PrimaryKey;
                        ++i;
                    }
                }
                finally
                {
                    Configuration.CloseConnectionWithUnLock();
                }
            }
            return retVal;
        }
        private void SaveRowsLocalFast(BaseObjectList list)
        {
            lock (lock_object)
            {
                try
                {
                    DbConnection conn = Configuration.OpenConnectionWithLock("lw3", true);
                    // Works in steps of 20: for 45 objects, SaveLocals is called with starts 0, 20
                    // and 40, and a count of 20 each time.
                    for (int i = 0; i < list.Count; i += 20)
                    {
                        BaseObject.SaveLocals(list, i, 20);
                    }
                }
                finally
                {
                    Configuration.CloseConnectionWithUnLock();
                }
            }
        }
        /// <summary>
        /// Carried as the first argument of Run; it decides which helper RunLocal calls.
        /// </summary>
        private enum Command
        {
            SaveRow,
            SaveRowGetID,
            SaveRows,
            SaveRowsFast
        }
    }
}
