/*
 * Defines a fixed payment status list, not paid (0) and paid (1), served from a static dictionary
 * instead of a table. TableName is null, and VirtualQuery builds one instance per dictionary key
 * instead of querying storage. Name is always looked up by ID in that dictionary. Setting the
 * primary key also stores that name as a modified field.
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
    public class PaymentState : BaseObject
    {
        #region Объявление констант для полей, хранимых процедур		
        /// <summary>
        /// Keys match the iНе_оплачено and iОплачено constants.
        /// </summary>
        public static Dictionary<int, string> ObjectTable;
        public const int iНе_оплачено = 0;
        public const int iОплачено = 1;
        #endregion

        #region Поля

        #region Имена полей
        public const string aID = "ID";
        public const string aName = "Name";

        #endregion

        public static AttributesCollection _AllAttributes;
        #endregion

        static PaymentState()
        {
            ObjectTable = new Dictionary<int, string>();

            _AllAttributes = AttributesCollection.Create(aID, aName);

            // A flat array of alternating key and name entries. The loop steps by two, reading the
            // key and then the name. A duplicate key would make Dictionary.Add throw inside the
            // static constructor.
            object[] objectList = { 
                                             0, "Не оплачено", 
                                             1, "Оплачено" 
                                         };


            for (int i = 0; i < objectList.Length; i += 2)
            {
                ObjectTable.Add((int)objectList[i], (string)objectList[i + 1]);
            }
        }
        #region конструкторы

        public PaymentState()
        {
        }

        public PaymentState(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
        #region Всякие статические св-ва класса 

        public override string ObjectType
        {
            get { return "PaymentState"; }
        }

        public override string TableName
        {
            get { return null; }
        }

        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;

            if (name == aName) return SqlDbType.VarChar;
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

        public static Type TypeObject
        {
            get { return typeof(PaymentState); }
        }

        public override object PrimaryKey
        {
            get
            {
                // The key is read through GetField, and a missing key gives null.
                if (GetField(PrimaryKeyName) == null)
                    return null;
                else
                    return Fields[PrimaryKeyName];
            }
            set
            {
                SetField(PrimaryKeyName, value);

                // Reads the name derived from the new ID and writes it back through the setter,
                // which marks Name as modified. For example, key 1 stores "Оплачено".
                Name = Name;
            }
        }

        public static PaymentState CreateInstance()
        {
            PaymentState r = new PaymentState();

            return r;
        }

        public static new PaymentState Fetch(object primaryKey)
        {
            return (PaymentState)BaseObject.Fetch(typeof(PaymentState), primaryKey);
        }

        public static new PaymentState Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (PaymentState)BaseObject.Fetch(typeof(PaymentState), primaryKey, returnAttributes);
        }

        /// <summary>
        /// Ignores the query's criteria and returns one instance per dictionary key, each built by
        /// the base CreateInstance helper from the type and key.
        /// </summary>
        public override BaseObjectList VirtualQuery(Query query)
        {
            BaseObjectList objectList = new BaseObjectList();

            foreach (int key in ObjectTable.Keys)
            {
                objectList.Add(CreateInstance(TypeObject, key));
            }

            return objectList;
        }
        #endregion

        #region Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        public int ID
        {
            get
            {
                // An absent ID gives 0, which is a dictionary key, so an empty object reads as "Не
                // оплачено".
                if (GetField(aID) == null)
                    return 0;
                else
                    return (int)Fields[aID];
            }
        }
        public string Name
        {
            get
            {
                // An ID that is not in the dictionary falls back to its digits, for example 5
                // gives "5".
                if (ObjectTable.ContainsKey(ID))
                    return ObjectTable[ID];
                else
                    return ID.ToString();
            }
            set
            {
                SetField(aName, value);
                SetFieldModif(aName, true);
            }
        }
        #endregion
    }
}
