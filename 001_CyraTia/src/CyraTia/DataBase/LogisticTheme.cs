/*
 * Maps one theme record onto BaseObject. Constants name the ID and Name fields, and the overrides
 * give the type, table, key name and SQL types. The static constructor fills the shared attribute
 * list and sets iБезТемы. The static Fetch overloads pass their arguments to BaseObject.Fetch and
 * cast the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.Serialization;
namespace CyraTia.DataBase
{
	[System.Serializable]	
	public class LogisticTheme : BaseObject
	{

		#region Атрибуты

		public const string aID = "ID";
		public const string aName = "Name";

		public static AttributesCollection _AllAttributes;
		/// <summary>
		/// A public, static and mutable field, set to 0 in the static constructor; any code can
		/// reassign it, and the change applies to the whole process.
		/// </summary>
		public static int iБезТемы;

		#endregion

		#region Конструкторы

		public LogisticTheme() : base()
        {
		}


		public LogisticTheme(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ 
		}


		#endregion

		#region Свойства


        public override string ObjectType
        {
            get { return "LogisticTheme"; }
        }


        public override string TableName
        {
            // Gives "LogisticThemeTable".
            get { return ObjectType + "Table"; }
        }

		public override SqlDbType GetFiledType(string name)
		{
			// Field names not matched here default to VarChar.
			if ( name == aID ) return SqlDbType.Int;
			if ( name == aName ) return SqlDbType.VarChar;			


			return SqlDbType.VarChar;
		}

        public override string PrimaryKeyName
        {
            get { return LogisticTheme.aID; }
        }


        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        public static Type TypeObject
        {
            get { return typeof(LogisticTheme); }
        }
        #endregion

        #region Статические методы

		public static LogisticTheme CreateInstance()
		{
            LogisticTheme retVal = new LogisticTheme();            
            return retVal;
        }

		public static LogisticTheme Fetch(object primaryKey)
        {
            return (LogisticTheme)BaseObject.Fetch(typeof(LogisticTheme), primaryKey);
        }

		public static LogisticTheme Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (LogisticTheme)BaseObject.Fetch(typeof(LogisticTheme), primaryKey, returnAttributes);
        }

        #endregion 

		#region Атрибуты

        public int ID 
		{
			get 
			{
				// An unset ID reads as -1 here, while CRM_Region returns 0, so a check against 0
				// won't catch an unset theme.
				if (GetField(aID) == null) return -1;
				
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
				// Stores the value through SetField and then calls SetFieldModif with true, so
				// both steps run on every assignment, null included.
				SetField(aName, value);
                SetFieldModif(aName, true);
			}
		}


		#endregion

        #region Статические поля



        static LogisticTheme()
            {
             _AllAttributes = AttributesCollection.Create(
                aID,
                aName
        );

             iБезТемы = 0;
    }
        #endregion
    }
}
