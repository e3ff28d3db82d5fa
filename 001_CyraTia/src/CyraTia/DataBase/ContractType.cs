/*
 * Maps a small lookup table of contract kinds onto the base object layer. The table name is built
 * from the object type, and each column gets an SQL type. Typed Fetch helpers cast whatever the
 * base class loads. Instances are marked cacheable, and integer constants 0 through 12 give names
 * to kind codes.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using System.Data.SqlClient;

namespace CyraTia.DataBase
{
	[Serializable]
	public class ContractType : BaseObject 
	{
		#region Treatment

		/// <summary>
		/// Sequential codes from 0 to 12 with no gaps; a new code needs a value not already taken.
		/// </summary>
		public const int iПрочее = 0;
		public const int iОткрытый_конкурс = 1;
		public const int iОткрытый_аукцион = 2;
		public const int iОткрытый_аукцион_в_электронной_форме = 3;
		public const int iЗапрос_котировок = 4;
		public const int iМониторинг_цен = 5;
		public const int iАукцион = 6;
		public const int iПредварительный_отбор = 7;
		public const int iБиржевые_торги = 8;
		public const int iЕдинственный_источник = 9;
		public const int iИзменение_контракта = 10;
		public const int iОбъявление_о_покупке = 11;
		public const int iОбъявление_о_продаже = 12;

		#endregion
		#region Constructors and Initializations
			public ContractType()
			{
			}
			public ContractType(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

		#endregion
		#region Overridables
			public override String ObjectType { get { return "ContractType"; } }
			/// <summary>
			/// Resolves to "ContractTypeTable".
			/// </summary>
			public override string TableName { get { return ObjectType + "Table";  } }

		#endregion
		#region Typed fields
			/// <summary>
			/// Any name other than the three known columns falls through to VarChar, so a new
			/// non-text column needs its own branch here.
			/// </summary>
			public override SqlDbType GetFiledType(string name)
			{
				if (name == aID) return SqlDbType.Int;
				if (name == aName) return SqlDbType.VarChar;
				if (name == aShortName) return SqlDbType.VarChar;
				return SqlDbType.VarChar;
			}
			public override String PrimaryKeyName { get { return aID; } }
			/// <summary>
			/// Calls AttributesCollection.Create on every access, rather than holding one shared
			/// instance built in a static constructor as News2Line and Platform do.
			/// </summary>
			public static AttributesCollection _AllAttributes { get { return AttributesCollection.Create(aID, aName, aShortName); } }
			public override AttributesCollection AllAttributes { get { return AttributesCollection.Create(aID, aName, aShortName); } }
			public static Type TypeObject { get { return typeof(ContractType); } }
			public override bool EnableObjectCache { get { return true; } }
			public static ContractType CreateInstance()
			{
				ContractType res = new ContractType();
				return  res;
			}
			/// <summary>
			/// The cast throws if the base fetch returns an object of another type; a null result
			/// passes through as null.
			/// </summary>
			static public ContractType Fetch(System.Object primaryKey)
		    {
				return (ContractType) BaseObject.Fetch(typeof(ContractType), primaryKey);
			}
			static public ContractType Fetch(System.Object primaryKey, AttributesCollection returnAttributes)
			{
				return (ContractType) BaseObject.Fetch(typeof(ContractType), primaryKey, returnAttributes);
			}
			/// <summary>
			/// Reads -1 when no ID is stored.
			/// </summary>
			public int ID { get { return this[aID] == null ? -1 : (int) Fields[aID]; } }
			/// <summary>
			/// Each setter stores the value and then flags the field as modified with
			/// SetFieldModif.
			/// </summary>
			public String Name { get { return this[aName] == null ? null : (string) this[aName]; } set { SetField(aName,value); SetFieldModif(aName, true); } }
			public String ShortName { get { return this[aShortName] == null ? null : (string) this[aShortName]; } set { SetField(aShortName, value); SetFieldModif(aShortName, true); } }
		#endregion
		#region ObjectMemberAccess
			public const string aID = "ID";
			public const string aName = "Name";
			public const string aShortName = "ShortName";
		#endregion
	}
}
