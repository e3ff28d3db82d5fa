/*
 * Persists one row of GoodNameTable that pairs an integer Word with references to a good, a lot
 * and a purchase. Every named column is typed as Int, the getters read an unset reference or Word
 * as 0 and an unset ID as -1, and each setter stores the value and flags the field as modified.
 * Lookups go through the typed Fetch overloads, which cast the shared BaseObject.Fetch result.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
    [Serializable]
    public class GoodName : BaseObject
    {
        #region Имена атрибутов объектов

        /// <summary>
        /// Идентификатор
        /// </summary>
        public const string aID = "ID";

        /// <summary>
        /// Слово
        /// </summary>
        public const string aWord = "Word";

        #region Ссылки
        /// <summary>
        /// Ссылка на наименование товара
        /// </summary>
        public const string aGoodID = "GoodID";

        /// <summary>
        /// Ссылка на наименования лотов
        /// </summary>
        public const string aLotID = "LotID ";

        /// <summary>
        /// Ссылка на наименования закупок
        /// </summary>
        public const string aPurchaseID = "PurchaseID";

        #endregion

        #endregion

        /// <summary>
        /// Filled once in the static constructor with the four data columns; ID is left out of the
        /// list.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        public GoodName()
            : base()
        {
        }

        public GoodName(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Необходимые реализации

        public override string ObjectType
        {
            get { return "GoodName"; }
        }

        /// <summary>
        /// The table name is ObjectType plus "Table", giving GoodNameTable.
        /// </summary>
        public override string TableName
        {
            get { return ObjectType + "Table"; }
        }

        /// <summary>
        /// All five named columns are Int; any other name falls back to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;
            if (name == aWord) return SqlDbType.Int;
            if (name == aGoodID) return SqlDbType.Int;
            if (name == aLotID) return SqlDbType.Int;
            if (name == aPurchaseID) return SqlDbType.Int;

            return SqlDbType.VarChar;
        }

        public override string PrimaryKeyName
        {
            get { return aID; }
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
            get { return typeof(GoodName); }
        }

        /// <summary>
        /// Создание нового объекта
        /// </summary>
        /// <returns></returns>
        public static GoodName CreateInstance()
        {
            // Unlike ClientGroup, no field is preset, so a new object holds no stored values until
            // a setter runs.
            GoodName obj = new GoodName();
            return obj;
        }

        /// <summary>
        /// Выборка по идентификатору
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта GoodName</param>
        /// <returns></returns>
        public static GoodName Fetch(object primaryKey)
        {
            // The cast applies to whatever BaseObject.Fetch returns for the GoodName type; the
            // second overload limits the columns read to returnAttributes.
            return (GoodName)BaseObject.Fetch(typeof(GoodName), primaryKey);
        }

        /// <summary>
        /// Выборка по идентификатору
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта GoodName</param>
        /// <param name="returnAttributes">Выбираемые атрибуты</param>
        /// <returns></returns>
        public static GoodName Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (GoodName)BaseObject.Fetch(typeof(GoodName), primaryKey, returnAttributes);
        }

        #endregion

        #region Атрибуты

        /// <summary>
        /// Идентификатор 
        /// </summary>
        public int ID
        {
            get
            {
                // An unset ID gives -1, marking an object that has no stored key.
                if (GetField(aID) == null)
                    return -1;
                return (int)(Fields[aID]);
            }
        }

        public int Word
        {
            // An unset Word reads as 0; the setter stores the value and marks the field modified.
            get { if (GetField(aWord) == null) return 0; return (int)(Fields[aWord]); }
            set { SetField(aWord, value); SetFieldModif(aWord, true); }
        }

        /// <summary>
        /// Ссылка на наименование товара
        /// </summary>
        public int GoodID
        {
            // A reference of 0 means the field is unset; the same rule holds for LotID and
            // PurchaseID.
            get { if (GetField(aGoodID) == null) return 0; return (int)(Fields[aGoodID]); }
            set { SetField(aGoodID, value); SetFieldModif(aGoodID, true); }
        }

        /// <summary>
        /// Ссылка на наименования лотов
        /// </summary>
        public int LotID
        {
            get { if (GetField(aLotID) == null) return 0; return (int)(Fields[aLotID]); }
            set { SetField(aLotID, value); SetFieldModif(aLotID, true); }
        }

        /// <summary>
        /// Ссылка на наименования закупок
        /// </summary>
        public int PurchaseID
        {
            get { if (GetField(aPurchaseID) == null) return 0; return (int)(Fields[aPurchaseID]); }
            set { SetField(aPurchaseID, value); SetFieldModif(aPurchaseID, true); }
        }

        #endregion

        #region Инициализация

        /// <summary>
        /// Runs once before the type is first used, so AllAttributes always returns this
        /// collection.
        /// </summary>
        static GoodName()
        {
            _AllAttributes = AttributesCollection.Create(new string[]
				{
					aWord, aGoodID, aLotID, aPurchaseID
				});
        }

        #endregion
    }
}
