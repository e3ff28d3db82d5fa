/*
 * Maps one region record onto the BaseObject field store. String constants name the ID and Name
 * fields, and the static constructor builds the shared attribute list. The overrides report the
 * type name, table name, key name and SQL type of each field. The static Fetch overloads pass
 * their arguments to BaseObject.Fetch and cast the result to CRM_Region.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.Serialization;
namespace CyraTia.DataBase
{
	[System.Serializable]	
	public class CRM_Region : BaseObject
	{

		#region Атрибуты

		public const string aID = "ID";
		public const string aName = "Name";

		public static AttributesCollection _AllAttributes;

		#endregion

		#region Конструкторы

		public CRM_Region() : base()
        {
		}


		public CRM_Region(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ 
		}


		#endregion

		#region Свойства


        public override string ObjectType
        {
            get { return "CRM_Region"; }
        }


        public override string TableName
        {
            // Built from ObjectType, so it gives "CRM_RegionTable"; renaming ObjectType renames
            // the table as well.
            get { return ObjectType + "Table"; }
        }

		public override SqlDbType GetFiledType(string name)
		{
			// Any name not matched here, an unknown one included, falls through to VarChar.
			if ( name == aID ) return SqlDbType.Int;
			if ( name == aName ) return SqlDbType.VarChar;			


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
			get { return typeof(CRM_Region); }
		}


		#endregion

		#region Методы


		public static CRM_Region CreateInstance()
		{
			CRM_Region retVal = new CRM_Region();			
			return retVal;
		}

		public static CRM_Region Fetch(object primaryKey)
		{
			return (CRM_Region) BaseObject.Fetch(typeof(CRM_Region),primaryKey);
		}

		public static CRM_Region Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (CRM_Region)BaseObject.Fetch(typeof(CRM_Region), primaryKey, returnAttributes);			
		}

		#endregion


		#region Данные


		public int ID 
		{
			get 
			{
				// An unset ID reads as 0. The unboxing cast below needs the stored value to be
				// exactly a boxed int, otherwise it throws InvalidCastException.
				if (GetField(aID) == null) return 0;
				
				return (int)Fields[aID];
			}
		}


		public string Name 
		{
			get 
			{
				if (GetField(aName) == null) return null;
				
				return (string)this[aName];
			}
			set 
			{
				this[aName] = value;
			}
		}


		#endregion


        #region Статические поля



        static CRM_Region()
            {
             // The static constructor runs before the type is first used, so the list exists
             // before any instance reads AllAttributes.
             _AllAttributes = AttributesCollection.Create(
                aID,
                aName
        );
    }
        #endregion
    }
}
