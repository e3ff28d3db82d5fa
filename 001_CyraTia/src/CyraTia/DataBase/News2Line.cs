/*
 * Models a named news line mapped to "News2LineTable" through the base object layer, with a
 * comment, enable flag, image and language. A static constructor builds the attribute list once,
 * and GetFiledType supplies SQL column types. The getters fall back to defaults when a key is
 * absent. Deleting a line first removes the images of its news items and then the news items
 * themselves.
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
	public class News2Line : BaseObject 
	{
		public const string aID = "ID";
		public const string aLanguage = "Language";
		public const string aName = "Name";
		public const string aComment = "Comment";
		public const string aEnable = "Enable";
		public const string aImage = "Image";
		public static AttributesCollection _AllAttributes;
		/// <summary>
		/// Cache for the Language property, filled on first read and replaced by the setter.
		/// </summary>
		Language _Language;
		#region Treatment

			static News2Line()
			{
				// Built once per type and shared by every instance through AllAttributes.
				_AllAttributes = AttributesCollection.Create (aID, aName, aComment, aEnable, aImage , aLanguage);
			}

		#endregion
		#region Constructors and Initializations
			public News2Line()
			{
			}
			public News2Line(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

		#endregion
		#region Overridables
			public override String ObjectType { get { return "News2Line"; } }
			public override string TableName { get { return ObjectType + "Table";  } }

		
		
		#endregion
		#region Typed fields
			public override SqlDbType GetFiledType(string name)
			{
				if (name == aID) return SqlDbType.Int;
				if (name == aLanguage) return SqlDbType.Int;
				if (name == aName) return SqlDbType.VarChar;
				if (name == aComment) return SqlDbType.VarChar;
				if (name == aEnable) return SqlDbType.Bit;
				if (name == aImage) return SqlDbType.Image;
				return SqlDbType.VarChar;
			}
			public override String PrimaryKeyName { get { return aID; } }
			public override AttributesCollection AllAttributes { get { return _AllAttributes; } }
			public static Type TypeObject { get { return typeof(News2Line); } }
			public static News2Line CreateInstance()
			{
				News2Line res = new News2Line();
				// Reading Enable on a fresh object yields the default true, and writing it back
				// stores that true explicitly in the field set.
				res.Enable = res.Enable;
				return  res;
			}
			static public News2Line Fetch(System.Object primaryKey)
		    {
				return (News2Line) BaseObject.Fetch(typeof(News2Line), primaryKey);
			}
			static public News2Line Fetch(System.Object primaryKey, AttributesCollection returnAttributes)
			{
				return (News2Line) BaseObject.Fetch(typeof(News2Line), primaryKey, returnAttributes);
			}
			public int ID { get { if (!Fields.ContainsKey(aID)) return 0; return (int) Fields[aID]; } }
			public String Name { get { if (!Fields.ContainsKey(aName)) return null; return (string) this[aName]; } set { this[aName] = value; } }
			public String Comment { get { if (!Fields.ContainsKey(aComment)) return null; return (string) this[aComment]; } set { this[aComment] = value; } }
			public bool Enable { get { if (!Fields.ContainsKey(aEnable)) return true; return (System.Boolean) Fields[aEnable]; } set { this[aEnable] = value; } }
			public Byte[] Image { get { if (!Fields.ContainsKey(aImage)) return null; return (System.Byte[]) Fields[aImage]; } set { this[aImage] = value; } }
			/// <summary>
			/// An absent or zero language reads as 25; a stored 0 gives 25, a stored 3 gives 3.
			/// </summary>
			public int LanguageID { get { if (!Fields.ContainsKey(aLanguage)) return 25; if ((int)Fields[aLanguage] == 0) return 25; return (int) Fields[aLanguage]; } set { this[aLanguage] = value; } }
			public Language Language
			{
				get
				{
					if (_Language == null) 
					{
						// Only a stored negative ID reaches this early return, since absent and
						// zero values already read as 25.
						if(LanguageID<=0) return null;
						_Language = Language.Fetch(LanguageID);
					}
					return _Language; 
				}
				set
				{
					_Language = value;
					// Clearing with null stores 0, which LanguageID then reads back as 25, so a
					// later read of Language fetches record 25.
					if(value!=null) LanguageID = value.ID;
					else LanguageID = 0;
				}
			}
		#endregion
		#region ObjectMemberAccess

		#endregion
		#region Deleting
			public override void BeforeDelete()
			{
				// Records without a positive ID have no news to remove.
				if (ID <= 0) return;

				// Selects the IDs of news items whose Type equals this line's ID; it is used only
				// as SQL text in the next step.
				Query q = new Query(News.TypeObject);
				q.Criterion = "Type=" + ID;
				q.Attributes.Add(aID);


				// Images go first because their criterion finds news through the subquery; with ID
				// 7 that subquery matches Type=7, and deleting those news rows first would leave
				// it empty and the images behind.
				DeleteQuery dq1 = new DeleteQuery(NewsImage.TypeObject);
				dq1.Criterion = "News in (" + q.RunToSqlCommandText() + ")";
				dq1.Delete();

				DeleteQuery dq2 = new DeleteQuery(News.TypeObject);
				dq2.Criterion = "Type=" + ID;
				dq2.Delete();
			}
		#endregion
	}
}
