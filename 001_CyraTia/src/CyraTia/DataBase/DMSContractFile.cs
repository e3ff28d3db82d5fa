/*
 * Represents one link row that ties a DMS contract to a DMS file. Each link can be read as an
 * integer key or as a loaded object, using the base object's field indexer and GetLinkField.
 * Before the row is deleted, the file record it points to is deleted by primary key, so removing
 * the link also removes the file.
 */
#region using
using System;
using Torbetra;
#endregion

namespace CyraTia.DataBase
{
    [Serializable()]
    /// <summary>
    /// Описание объекта DMSContractFile 
    /// </summary>
    public class DMSContractFile : BaseObject
    {

        #region Объявление констант для полей		
        public const string aID = "ID";
        public const string aDMSContract = "DMSContract";
        public const string aDMSFile = "DMSFile";
        /// <summary>
        /// These hold the same strings as aDMSContract and aDMSFile, so either pair of constants
        /// addresses the same stored field.
        /// </summary>
        public const string aDMSContractID = "DMSContract";
        public const string aDMSFileID = "DMSFile";
        #endregion

        #region конструкторы

        public DMSContractFile()
        {
        }

        public DMSContractFile(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
       
        /// <summary>
        /// Всякие статические св-ва класса 
        /// </summary>
        #region Всякие статические св-ва класса 
        
        public override string ObjectType
        {
            get { return "DMSContractFile"; }
        }

        public static Type TypeObject
        {
            get { return typeof(DMSContractFile); }
        }

        public static string EntryName
        {
            get { return "DMSContractFile"; }
        }
        #endregion
       
        /// <summary>
        /// Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        /// </summary>
        #region Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        public int ID
        {
            get
            {
                // A missing field yields 0 instead of failing on the cast, so 0 means that no ID
                // is loaded.
                if (this[aID] == null)
                    return 0;
                else
                    return (int)Fields[aID];
            }
        }
        #endregion
        
        /// <summary>
        /// Связанные объекты
        /// </summary>
        #region Связанные объекты
        #region Link
        public int DMSContractID
        {
            get
            {
                // The link field stores the contract's integer key. When the field is absent, the
                // property reports 0, the same value used for no link.
                if (this[aDMSContract] == null)
                    return 0;
                else
                    return (int)Fields["DMSContract"];
            }
            set
            {
                this[aDMSContract] = value;
            }
        }
        /// <summary>
        /// This setter and the DMSContractID setter both write the "DMSContract" field, one with an
        /// object and one with a key. The getter resolves the link through GetLinkField.
        /// </summary>
        public DMSContract DMSContract
        {
            get
            {
                    return GetLinkField("DMSContract") as DMSContract;
            }
            set
            {
                this[aDMSContract] = value;
            }
        }
        /// <summary>
        /// Read-only, so the file link can be changed only through the DMSFile setter.
        /// </summary>
        public int DMSFileID
        {
            get
            {
                if (this[aDMSFile] == null)
                    return 0;
                else
                    return (int)Fields["DMSFile"];
            }
        }
        public DMSFile DMSFile
        {
            get
            {
                    return GetLinkField("DMSFile") as DMSFile;
               
            }
            set
            {
                this[aDMSFile] = value;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Runs before this row is removed. When a file is linked (key above 0), it deletes the
        /// DMSFile row whose ID equals that key. With key 0, nothing else is deleted.
        /// </summary>
        public override void BeforeDelete()
        {
            if (DMSFileID > 0)
            {
                DeleteQuery dq = new DeleteQuery(CyraTia.DataBase.DMSFile.TypeObject);
                // aID is "ID", the column name that the file row is matched on here.
                dq.Condition.Add(new Criteria(aID, CriterionOperator.Equal, DMSFileID));
                dq.Delete();
            }
        }
    }
}
