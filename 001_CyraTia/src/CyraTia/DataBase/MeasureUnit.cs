using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Summary description for MeasureUnit.
	/// </summary>
	[Serializable]
	public class MeasureUnit:BaseObject
	{
		#region Поля объекта в БД
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aFullName = "FullName";
		public const string aUnitsGroup = "UnitsGroup";
		#endregion

		#region Constructors
		public MeasureUnit()
		{	}
		
		//used with remoting
		public MeasureUnit(SerializationInfo info,StreamingContext context):base(info,context)
		{	}
		#endregion

		#region Expose object properties
		public override string ObjectType
		{
			get{return "MeasureUnit";}
		}
		public override string TableName
		{
			// Gives "MeasureUnitTable".
			get {return ObjectType + "Table";}
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Code maps to a Char column. Names not listed here fall back to VarChar.
			if ( name == aID ) return SqlDbType.Int;
			else if ( name == aName ) return SqlDbType.VarChar;
			else if ( name == aCode ) return SqlDbType.Char;
			else if ( name == aFullName ) return SqlDbType.VarChar;
			else if ( name == aUnitsGroup ) return SqlDbType.Int;
			return SqlDbType.VarChar;
		}
		/// <summary>
		/// Primary key field name
		/// </summary>
		public override string PrimaryKeyName
		{
			get	{ return aID;}
		}
		public static AttributesCollection _AllAttributes;

		public override AttributesCollection AllAttributes
		{
			get	{ return _AllAttributes;}
		}
		static MeasureUnit()
		{
			// Built once per AppDomain and shared by every instance through AllAttributes. A
			// change to this public collection shows in all MeasureUnit objects.
			_AllAttributes = AttributesCollection.Create(aID, aName, aCode, aFullName, aUnitsGroup);
		}

		/// <summary>
		/// Type object
		/// </summary>
		public static Type TypeObject
		{
			get{return typeof(MeasureUnit);}
		}

		#endregion

		#region Cache attributes
		public override bool EnableObjectCache 
		{
			// Opts this type into the base object cache, since units are lookup records.
			get {return true;}
		}
		#endregion

		#region Create or Fetch object
		/// <summary>
		/// Create new MeasureUnit object instance
		/// </summary>
		/// <returns></returns>
		public static MeasureUnit CreateInstance()
		{
			// Created with new directly, unlike Customer, which goes through the base factory by
			// name.
			MeasureUnit obj = new MeasureUnit();
			return obj;
		}

		/// <summary>
		/// Retrive MeasureUnit object by primary key
		/// </summary>
		/// <param name="key">primary key</param>
		/// <returns>MeasureUnit object</returns>
		public static MeasureUnit Fetch(object primaryKey)
		{
			return (MeasureUnit)Fetch(typeof(MeasureUnit), primaryKey) ; 
		}

		/// <summary>
		/// Retrive MeasureUnit object by primary key and specified fields
		/// </summary>
		/// <param name="key">primary key</param>
		/// <param name="returnAttributes">Fields to return</param>
		/// <returns>MeasureUnit item</returns>
		public static MeasureUnit Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (MeasureUnit)Fetch(typeof(MeasureUnit), primaryKey, returnAttributes) ; 
		}
		#endregion

		#region Properties

		/// <summary>
		/// ID 
		/// </summary>
		public int ID
		{
			get	
			{
				// There is no setter. An unset ID reads as -1, while an unset UnitsGroup reads as
				// 0.
				if ( GetField(aID) == null ) return -1;
				return (int)Fields[aID];
			}
		}

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get	
			{
				if ( GetField(aName) == null ) return null;
				return (string)this[aName];
			}
			set
			{
				// Name and FullName are checked against 128 characters and Code against 3. Keep
				// these limits in step with the table columns.
				this[aName] = VerifyStringLength(value, 128);
			}
		}
		/// <summary>
		/// Code
		/// </summary>
		public string Code
		{
			get	
			{
				if ( GetField(aCode) == null ) return null;
				return (string)this[aCode];
			}
			set
			{
				this[aCode] = VerifyStringLength(value, 3);
			}
		}
		/// <summary>
		/// FullName
		/// </summary>
		public string FullName
		{
			get	
			{
				if ( GetField(aFullName) == null ) return null;
				return (string)this[aFullName];
			}
			set
			{
				this[aFullName] = VerifyStringLength(value, 128);
			}
		}
		/// <summary>
		/// UnitsGroup
		/// </summary>
		public int UnitsGroup
		{
			get	
			{
				if ( GetField(aUnitsGroup) == null ) return 0;
				return (int)Fields[aUnitsGroup];
			}
			set
			{
				this[aUnitsGroup] = value;
			}
		}

		#endregion
	}
}
