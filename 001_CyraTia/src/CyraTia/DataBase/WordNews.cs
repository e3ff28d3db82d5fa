/*
 * Describes a record with two integer columns, WordId and NewsId, stored in a table whose name is
 * built from its object type. A static constructor builds the shared list of column names once,
 * and every instance reports that same list through AllAttributes. GetFiledType gives each
 * column's SQL type, and the static Fetch overloads cast the base lookup result to this type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web;

namespace CyraTia.DataBase
{
	[Serializable]
	public class WordNews : BaseObject {

        public const string aWordId = "WordId";
        public const string aNewsId = "NewsId";

		public static AttributesCollection _AllAttributes;

		static WordNews () {
			_AllAttributes = AttributesCollection.Create (
				aWordId ,
				aNewsId 
  				);
		}

        public WordNews() : base() {
		}

		public WordNews (
			SerializationInfo info, 
			StreamingContext context
		) : base(info, context) {
		}
		public override string ObjectType { 
			get { return "WordNews"; }
		}
		public override string TableName {
			// For example, "WordNews" + "Table" yields "WordNewsTable".
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Only the two known column names map to Int; any other name, including an unknown one,
		/// falls through to VarChar.
		/// </summary>
		public override SqlDbType GetFiledType (string name ) {
            if (name == aWordId)
                return SqlDbType.Int;
            else if (name == aNewsId)
                return SqlDbType.Int;
            else
                return SqlDbType.VarChar;
		}

		public override string PrimaryKeyName {
			get { return aWordId; }
		}

		public override AttributesCollection AllAttributes {
			get { return _AllAttributes; }
		}

		public static Type TypeObject {
			get { return typeof (WordNews) ; }
		}
									
		public static WordNews CreateInstance() {
			WordNews Item = new WordNews();
			return Item;
		}

		public static WordNews Fetch(object primaryKey) {
			return (WordNews) Fetch(typeof(WordNews), primaryKey);
		}

		public static WordNews Fetch(object primaryKey, AttributesCollection returnAttributes) {
			return (WordNews) Fetch(typeof(WordNews), primaryKey, returnAttributes);
		}

					 		public int WordId {
			// A null field reads as 0, so an unset value and a stored 0 look the same to callers.
			get { return (GetField(aWordId) == null) ? 0 : (int)Fields[aWordId]; }
			set {
				SetField(aWordId, value);
				// Each set also flags the field as modified, right after storing the value.
				SetFieldModif(aWordId, true);
			}
		}

		public int NewsId {
			// Same null-to-zero rule as WordId.
			get { return (GetField(aNewsId) == null) ? 0 : (int)Fields[aNewsId]; }
			set {
				SetField(aNewsId, value);
				SetFieldModif(aNewsId, true);
			}
		}

 	}
}
