/*
 * Keeps the metadata of a user-defined object type (its name, comment and column list) and creates
 * and changes that type's SQL Server table to match it. The column list lives in an
 * ObjectDescription that is built lazily. For a new object it starts with an int ID key. For a
 * stored object it is parsed from the XML field. AddField, AddLinkField, AddParentField and
 * RemoveField edit that description in memory. ApplyChanges then runs BeforeSave, which compares
 * it with the stored version and issues create table, sp_rename or alter table statements.
 * Afterwards the description is written back as XML, registered with ObjectDescriptionManager and
 * saved.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml;

    public class CustomObjectMetaData : BaseObject
    {
        // Поля
        public const string aComment = "Comment";
        /// <summary>
        /// The ID key is both the stored field name and the name and column of the primary key
        /// attribute that the description getter creates for new objects; RemoveField refuses to
        /// delete it.
        /// </summary>
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aXML = "XML";
        
        /// <summary>
        /// Класс описания дополнительного объекта
        /// </summary>
        private ObjectDescription customObjectDescription = null;
        
        public CustomObjectMetaData(SerializationInfo info, StreamingContext context) : base(info, context) {}
        public CustomObjectMetaData() {}

        #region Type, Id

        public override string ObjectType { get { return "CustomObjectMetaData"; } }
        /// <summary>
        /// Hides the base member; the description getter and BeforeSave pass it to BaseObject.Fetch
        /// to reload this type's stored row by PrimaryKey.
        /// </summary>
        public static new Type TypeObject { get { return typeof(CustomObjectMetaData); } }
        public static new string EntryName { get { return "CustomObjectMetaData"; } }

        #endregion

        #region Fields

        /// <summary>
        /// Returns 0 when the ID field holds null, otherwise casts the stored value to int.
        /// </summary>
        public int ID { get { return this[CustomObjectMetaData.aID] == null ? 0 : (int)Fields[CustomObjectMetaData.aID]; } }

        public string Name
        {
            get { return GetField(CustomObjectMetaData.aName) == null ? null : (string)this[CustomObjectMetaData.aName]; }
            set
            {
                // The field is stored before the description is touched, so CustomObjectTableName
                // below is already built from the new name; for a new object the getter may also
                // create the description here, filling it from this new name.
                this[CustomObjectMetaData.aName] = value;
                CustomObjectDescription.Name = Name;
                CustomObjectDescription.TableName = CustomObjectTableName;
            }
        }

        public string Comment
        {
            get { return GetField(CustomObjectMetaData.aComment) == null ? null : (string)this[CustomObjectMetaData.aComment]; }
            set { this[CustomObjectMetaData.aComment] = value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Формирует название таблицы для дополнительного объекта
        /// </summary>
        public string CustomObjectTableName 
        { 
            get
            {
                // The table name is derived from "Custom_" plus Name through GenerateTableName, so
                // renaming the object also changes the table name; a null Name still yields
                // "Custom_" as input.
                return GenerateTableName("Custom_" + Name);
            } 
        }
        #endregion

        /// <summary>
        /// Инициализирует поля объекта по умолчанию.
        /// </summary>
        public void FillFieldsByDefault()
        {
            // Expects customObjectDescription to be assigned already; both calls in the getter
            // happen right after it is created.
            customObjectDescription.ObjectTypeFullName = "CyraTia.DataBase.CustomObject, CyraTia";
            customObjectDescription.TableName = CustomObjectTableName;
            customObjectDescription.Name = Name;
        }

        /// <summary>
        /// Описание объекта.
        /// При создании объекта, если дескриптор не установлен 
        /// метод добавляет в него аттрибуты по умолчанию.
        /// </summary>
        public ObjectDescription CustomObjectDescription
        {
            get
            {
                // Если объект новый - формируем объект простым способом
                if (IsNew && customObjectDescription == null ) 
                {
                    // For a new object nothing exists in the database yet, so the description
                    // starts with only the required int ID attribute, keyed and named by aID,
                    // which becomes the primary key.
                    customObjectDescription = new ObjectDescription();
                    FillFieldsByDefault();
                    ObjectAttributeDescription aid = new ObjectAttributeDescription();
                    aid.ColumnName = aID;
                    aid.Name = aID;
                    aid.Required = true;
                    aid.SqlType = "int";
                    customObjectDescription.Attributes.Add(aID, aid);
                    // Ключ всегда aID
                    customObjectDescription.PrimaryKeyName = aID;
                }
                // Если объект не новый, но ObjectDescription не содержит описания
                else if(customObjectDescription == null)
                {
                    // A stored object may have been loaded without its XML field, so the stored
                    // row is fetched by primary key and its XML copied in before parsing.
                    if ( this[aXML] == null )
                    {
                        BaseObject bo = BaseObject.Fetch(TypeObject, PrimaryKey);
                        // Загружаем поле
                        this[aXML] = bo[aXML];
                    }
                    //Создаем XmlDocument
                    XmlDocument xdoc = new XmlDocument();
                    // Parsing throws if the XML field is still null or not well formed; the
                    // description is left null in that case.
                    xdoc.LoadXml((string)this[aXML]);

                    // Создаем ObjectDescription из документа
                    customObjectDescription = new ObjectDescription(xdoc);
                    FillFieldsByDefault();
                }
                // Once built, the same instance is returned on every later call, so edits made
                // through the Add and Remove methods accumulate here until BeforeSave serializes
                // them.
                return customObjectDescription;
            }
        }

        /// <summary>
        /// Возвращает список аттрибутов дополнительного объекта
        /// </summary>
        public List<ObjectAttributeDescription> CustomObjectAttributes
        {
            get
            {
                // A fresh list is built on each call from the dictionary values, so adding to it
                // does not change the description.
                List<ObjectAttributeDescription> retValue = new List<ObjectAttributeDescription>();
                foreach (KeyValuePair<string, ObjectAttributeDescription> od in CustomObjectDescription.Attributes)
                    retValue.Add(od.Value);
                return retValue;
            }
        }

        /// <summary>
        /// Добавляет аттрибут (колонку таблицы для объекта)
        /// </summary>
        /// <param name="name">Имя поля</param>
        /// <param name="sqlType">Тип данных для поля объекта</param>
        /// <param name="columnSize">Длина строки для типа данных VARCHAR}</param>
        /// <param name="required">Признак обязательности для заполнения</param>
        public void AddField(string name, string sqlType, int columnSize, bool required)
        {
            // Duplicate names are rejected here with a message; the link and parent variants below
            // rely on Dictionary.Add, which throws ArgumentException for an existing key.
            if ( CustomObjectDescription.Attributes.ContainsKey(name)) 
                throw new Exception("Field already exists");
            ObjectAttributeDescription ao = new ObjectAttributeDescription();
            ao.ColumnName = ao.Name = name;
            // ColumnSize only reaches the SQL for varchar and nvarchar columns; for other types it
            // is ignored.
            ao.ColumnSize = columnSize;
            ao.Required = required;
            ao.SqlType = sqlType;
            CustomObjectDescription.Attributes.Add(name, ao);
            // The new column exists only in the description until ApplyChanges, so the XML field
            // is flagged as changed.
            SetFieldModif(CustomObjectMetaData.aXML, true);
        }

        /// <summary>
        /// Добавляет поле-свойство (указатель на объект системы)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="objName"></param>
        /// <param name="required"></param>
        public void AddLinkField(string name, string objName, bool required)
        {
            ObjectAttributeDescription ao = new ObjectAttributeDescription();
            ao.ColumnName = ao.Name = name;
            // A link attribute gets no SqlType here, unlike AddField, and records the target type
            // name in LinkTypeName.
            ao.IsLink = true;
            ao.LinkTypeName = objName;
            ao.Required = required;
            CustomObjectDescription.Attributes.Add(name, ao);
            SetFieldModif(CustomObjectMetaData.aXML, true);
        }

        /// <summary>
        /// Добавляет поле-связь (указатель на родительский объект меньшего иерархического уровня
        /// </summary>
        /// <param name="name"></param>
        /// <param name="objName"></param>
        /// <param name="required"></param>
        public void AddParentField(string name, string objName, bool required)
        {
            ObjectAttributeDescription ao = new ObjectAttributeDescription();
            ao.ColumnName = ao.Name = name;
            // Same as AddLinkField except IsParent is set instead of IsLink.
            ao.IsParent = true;
            ao.LinkTypeName = objName;
            ao.Required = required;
            CustomObjectDescription.Attributes.Add(name, ao);
            SetFieldModif(CustomObjectMetaData.aXML, true);
        }

        /// <summary>
        /// Удаляет поле
        /// </summary>
        /// <param name="name">Имя поля</param>
        /// <returns>Если все прошло правильно - true, если же истинного удаления не произошло - false</returns>
        public bool RemoveField(string name)
        {
            // The ID column is the table's primary key, so it can never be dropped.
            if ( name == CustomObjectMetaData.aID ) 
                throw new Exception("Primary key deleting attempt!");
            
            // The XML field is flagged even when no attribute with this name exists;
            // Dictionary.Remove then returns false.
            SetFieldModif(CustomObjectMetaData.aXML, true);
            return CustomObjectDescription.Attributes.Remove(name);
        }

        /// <summary>
        /// Экранирует имя для использования внутри квадратных скобок SQL
        /// </summary>
        private static string EscapeName(string name)
        {
            // Doubling each closing bracket keeps a name inside [ ] from ending the quoted
            // identifier, e.g. "a]b" becomes "a]]b"; null passes through unchanged.
            return name == null ? null : name.Replace("]", "]]");
        }

        private void BeforeSave()
        {
            if ( IsNew )
            {
                // A new object has no table yet, so the whole table is created from the current
                // attributes; a stored object takes the else branch and only the differences are
                // applied.
                DataBaseQuery dbq = new DataBaseQuery();

                StringBuilder sqlBuilder = new StringBuilder();

                sqlBuilder.Append("create table [dbo].[");
                sqlBuilder.Append(EscapeName(CustomObjectDescription.TableName));
                // For example, an ID int required attribute plus a non-required Title varchar of
                // size 50 give "[ID] [int] not null" and "[Title] [varchar](50) null", joined by a
                // comma and newline.
                sqlBuilder.Append("] (\n");

                List<ObjectAttributeDescription> attributes = CustomObjectAttributes;
                for(int i = 0; i < attributes.Count; i++ )
                {
                    // Для всех полей, кроме первого. К создаваемой строке добавляем запятую
                    if ( i != 0 ) sqlBuilder.Append(", \n");

                    // добавляем имя
                    sqlBuilder.Append("[" + EscapeName(attributes[i].ColumnName) + "]");
                    // добавляем тип данных
                    sqlBuilder.Append(" ");
                    sqlBuilder.Append("[" + EscapeName(attributes[i].SqlType) + "]");
                    // Only varchar and nvarchar get a length suffix, compared case-insensitively;
                    // this line throws if an attribute has no SqlType.
                    string sqlType = attributes[i].SqlType.ToLower();
                    if ( sqlType == "varchar" || sqlType == "nvarchar" )
                        sqlBuilder.Append("(" + attributes[i].ColumnSize + ")");
                    // Если требуется, добавляем обязательность
                    if ( attributes[i].Required ) sqlBuilder.Append(" not");
                    // Добавляем значение null
                    sqlBuilder.Append(" null");
                    // Добавляем идентификацию, если такая необходимость есть
                    if ( attributes[i].Name == CustomObjectDescription.PrimaryKeyName && CustomObjectDescription.Identity)
                        sqlBuilder.Append(" identity(1,1)");
                }

                // The primary key constraint is named PK_ plus the table name and covers the
                // description's PrimaryKeyName column.
                sqlBuilder.Append("\n");

                sqlBuilder.Append("constraint ");
                sqlBuilder.Append("[PK_" + EscapeName(CustomObjectDescription.TableName) + "]");
                sqlBuilder.Append(" primary key clustered ([" + EscapeName(CustomObjectDescription.PrimaryKeyName) + "])\n");

                sqlBuilder.Append(")");

                dbq.ExecuteSql(sqlBuilder.ToString());
            }
            else
            {
                // Извлекаем XML-документ из базы
                BaseObject bo = BaseObject.Fetch(TypeObject, PrimaryKey);
                //Создаем XmlDocument
                XmlDocument xdoc = new XmlDocument();
                // The stored row is used as the old state, so the diff is against what is in the
                // database, not against the in-memory description.
                xdoc.LoadXml((string)bo[aXML]);
                
                // Создаем ObjectDescription из прежнего документа
                ObjectDescription od = new ObjectDescription(xdoc);

                // Получаем список добавленных полей, удаленных и модифицированных
                List<ObjectAttributeDescription> addedAttributes = GetAddedAttributes(CustomObjectDescription.Attributes, od.Attributes);
                // Attributes are matched by guid, not by name, so an attribute removed and
                // re-added under the same name counts as deleted and added.
                List<ObjectAttributeDescription> deletedAttributes = GetDeletedAttributes(CustomObjectDescription.Attributes, od.Attributes);
                // This call throws before any column is dropped or added if a column was renamed,
                // changed type or shrank, and before the table is renamed.
                List<ObjectAttributeDescription> modifiedAttributes = GetModifiedAttributes(CustomObjectDescription.Attributes, od.Attributes);
                // Если произошло изменение имени
                if ( Name != od.Name )
                {
                    // Переименовываем объект
                    DataBaseQuery renameQuery = new DataBaseQuery();
                    // The rename runs before any alter statements because those all target the new
                    // CustomObjectTableName.
                    renameQuery.ExecuteSql("sp_rename [" + EscapeName(od.TableName) + "], [" + EscapeName(CustomObjectTableName) + "]");
                }

                StringBuilder sqlBuilder = new StringBuilder();

                // Запрос на удаление удаленных полей
                sqlBuilder.Append("alter table [dbo].[");
                sqlBuilder.Append(EscapeName(CustomObjectTableName));
                sqlBuilder.Append("]\n");
                // All deleted columns go into one drop column statement, separated by commas, and
                // it is executed only if the list is non-empty.
                sqlBuilder.Append("\tdrop column ");
                for (int i = 0; i < deletedAttributes.Count; i++)
                {
                    if (i != 0) sqlBuilder.Append(", \n");

                    sqlBuilder.Append("[" + EscapeName(deletedAttributes[i].ColumnName) + "]\n");
                }

                DataBaseQuery dbq = new DataBaseQuery();
                if (deletedAttributes.Count > 0)
                    dbq.ExecuteSql(sqlBuilder.ToString());

                // Запрос на добавление полей
                sqlBuilder = new StringBuilder();
                
                sqlBuilder.Append("alter table [dbo].[");
                sqlBuilder.Append(EscapeName(CustomObjectTableName));
                sqlBuilder.Append("]\n");
                // Added columns are built like the create table columns, but never get identity.
                sqlBuilder.Append("\tadd ");
                for (int i = 0; i < addedAttributes.Count; i++)
                {
                    // Для всех полей, кроме первого. К создаваемой строке добавляем запятую
                    if (i != 0) sqlBuilder.Append(", \n");

                    // добавляем имя
                    sqlBuilder.Append("[" + EscapeName(addedAttributes[i].ColumnName) + "] ");
                    // добавляем тип данных
                    sqlBuilder.Append("[" + EscapeName(addedAttributes[i].SqlType) + "]");
                    string sqlType = addedAttributes[i].SqlType.ToLower();
                    if ( sqlType == "varchar" || sqlType == "nvarchar" )
                        sqlBuilder.Append("(" + addedAttributes[i].ColumnSize + ")");
                    // Если требуется, добавляем обязательность
                    if (addedAttributes[i].Required) sqlBuilder.Append(" not");
                    // Добавляем значение null
                    sqlBuilder.Append(" null");
                }

                // As with drops, the add statement is only executed when at least one attribute
                // was added.
                dbq = new DataBaseQuery();
                if (addedAttributes.Count > 0)
                    dbq.ExecuteSql(sqlBuilder.ToString());

                // Запрос на модификацию уже существующих полей
                for ( int i = 0; i < modifiedAttributes.Count; i++ )
                {
                    sqlBuilder = new StringBuilder();

                    sqlBuilder.Append("alter table [dbo].[");
                    sqlBuilder.Append(EscapeName(CustomObjectTableName));
                    sqlBuilder.Append("]\n");
                    // Only widened varchar columns reach this list, so the type is always written
                    // as varchar with the new size; each column gets its own statement.
                    sqlBuilder.Append("\talter column ["+ EscapeName(modifiedAttributes[i].ColumnName) + "] varchar(" + modifiedAttributes[i].ColumnSize + ")");
                    // Если требуется, добавляем обязательность
                    if ( modifiedAttributes[i].Required ) sqlBuilder.Append(" not");
                    // Добавляем значение null
                    sqlBuilder.Append(" null");

                    dbq = new DataBaseQuery();
                    dbq.ExecuteSql(sqlBuilder.ToString());

                }
            }
            // При удачном создании таблицы пробуем сформировать xml-документ
            List<string> xmlList = new List<string>();
            // This runs only after the create or alter steps above have finished without throwing,
            // so a failed step leaves the XML field at its previous value.
            XmlDocument xdocument = CustomObjectDescription.GetXmlDocument();
            this[aXML] = xdocument.OuterXml;
            xmlList.Add(xdocument.OuterXml);

            // The serialized description is passed as a one-item list so
            // ObjectDescriptionManager.Current learns the new or changed type.
            ObjectDescriptionManager.Current.FillFrom(xmlList);
        }

        private List<ObjectAttributeDescription> GetModifiedAttributes(Dictionary<string, ObjectAttributeDescription> newDesc, Dictionary<string, ObjectAttributeDescription> oldDesc)
        {
            List<ObjectAttributeDescription> retObjList = new List<ObjectAttributeDescription>();
            // Each old attribute is looked up among the new ones by guid with a linear scan; new
            // attributes without an old match are ignored here and handled by GetAddedAttributes.
            foreach (ObjectAttributeDescription oldObject in oldDesc.Values)
            {
                // Итератор
                System.Collections.Generic.IEnumerator<ObjectAttributeDescription> enu = newDesc.Values.GetEnumerator();
                ObjectAttributeDescription obj = null;
                // The loop stops on the first step after a match is found, or when the new
                // attributes run out.
                while (enu.MoveNext() && obj == null)
                    if (oldObject.guid.Equals(enu.Current.guid))
                        obj= enu.Current;

                if ( obj != null ) 
                {
                    if ( oldObject.Name != obj.Name ) 
                        throw new Exception("Could not rename column [" + oldObject.Name + "] to [" + obj.Name + "]");
                    // Type comparison ignores case, so "INT" and "int" count as the same type.
                    if ( oldObject.SqlType.ToLower() != obj.SqlType.ToLower() )
                        throw new Exception("Could not change column [" + obj.Name + "] type");
                    // Size checks apply only to varchar: for example old 50 and new 100 lists the
                    // column, new 30 throws, and an equal size lists nothing; nvarchar sizes are
                    // not compared.
                    if (obj.SqlType.ToLower() == "varchar")
                    {
                        if (obj.ColumnSize < oldObject.ColumnSize) 
                            throw new Exception("Could not decrease column [" + obj.Name + "]");
                        else if ( obj.ColumnSize > oldObject.ColumnSize) 
                            retObjList.Add(obj);
                    }
                }
            }
            return retObjList;
        }
        
        private List<ObjectAttributeDescription> GetDeletedAttributes(Dictionary<string, ObjectAttributeDescription> newDesc, Dictionary<string, ObjectAttributeDescription> oldDesc)
        {
            List<ObjectAttributeDescription> retObjList = new List<ObjectAttributeDescription>();
            // Returns old attributes whose guid appears nowhere in the new set; their order
            // follows the old dictionary.
            foreach ( ObjectAttributeDescription oldObject in oldDesc.Values )
            {
                // Итератор
                System.Collections.Generic.IEnumerator<ObjectAttributeDescription> enu = newDesc.Values.GetEnumerator();
                bool res = false;
                while ( enu.MoveNext() && !res )
                    if ( oldObject.guid.Equals(enu.Current.guid) )
                        res = true;
                if ( !res ) 
                    retObjList.Add(oldObject);
            }
            return retObjList;
        }

        private List<ObjectAttributeDescription> GetAddedAttributes(Dictionary<string, ObjectAttributeDescription> newDesc, Dictionary<string, ObjectAttributeDescription> oldDesc)
        {
            // Swapping the arguments turns the deleted check into the added check: new attributes
            // whose guid is absent from the old set.
            return GetDeletedAttributes(oldDesc, newDesc);
        }

        public void DeleteObject()
        {
            // Only a stored object can have a table, so a new one skips straight to Delete; the
            // table query is built from the description's Name, which the getter may first load
            // from the XML.
            if ( ! IsNew )
            {
                DataBaseQuery q = new DataBaseQuery(CustomObjectDescription.Name);
                q.DeleteTable();
            }
            Delete();
        }

        public void ApplyChanges()
        {
            // BeforeSave must come first: it changes the database schema and writes the XML field
            // that Save then stores, and if it throws, Save is not reached.
            BeforeSave();
            Save();
        }
    }
}
