/*
 * Describes a news type stored in "News2TypeTable". It maps each attribute name to an SQL column
 * type and gives a default for every unset field. The Fetch helpers cast the result of
 * BaseObject.Fetch to this type. Language is fetched lazily from LanguageID and then kept in
 * _Language. Before the row is deleted, it removes the NewsImage rows of every News item of this
 * type, and then those News rows.
 */
#region Using directives

using System;
using System.Data;

#endregion

namespace CyraTia.DataBase {
	[Serializable()]
	public class News2Type: BaseObject
	{
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aComment = "Comment";
		public const string aSettings = "Settings";
		public const string aEnable = "Enable";
		public const string aMainMenuVisible = "MainMenuVisible";

		public const string aLanguage = "Language";
		
		public News2Type() {}

		public News2Type(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base(info, context){}
			
		public override string ObjectType {
			get { return "News2Type"; }
		}

		public override string TableName {
			get { return ObjectType + "Table"; }
		}

		/// <summary>
		/// Any name not listed here falls back to VarChar, so a new attribute must be added here if
		/// it needs another SQL type.
		/// </summary>
		public override SqlDbType GetFiledType(string name) {
			if(name == aID) return SqlDbType.Int;
			if(name == aName) return SqlDbType.VarChar;
			if(name == aComment) return SqlDbType.VarChar;
			if(name == aSettings) return SqlDbType.VarChar;
			if(name == aEnable) return SqlDbType.Bit;
			if(name == aMainMenuVisible) return SqlDbType.Bit;
			if (name == aLanguage) return SqlDbType.Int;
			return SqlDbType.VarChar;
		}

		public override string PrimaryKeyName
		{
			get { return aID; }
		}

		/// <summary>
		/// This static collection is shared by all instances and lists every column that belongs to
		/// the object.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create(
			aID, aName, aComment, aSettings, aEnable, aMainMenuVisible, aLanguage
		);
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}
		
		public static Type TypeObject { get { return typeof(News2Type); } }
		
		public static News2Type CreateInstance()
		{
			News2Type obj = new News2Type();
			// Each self-assignment copies the getter's default (true) into the field store. After
			// this, Enable and MainMenuVisible are held as real values in Fields, not only implied
			// by the getters.
			obj.Enable = obj.Enable;
			obj.MainMenuVisible = obj.MainMenuVisible;
			return obj;
		}
		
		public static new News2Type Fetch(object primaryKey)
		{
			return (News2Type)BaseObject.Fetch(typeof(News2Type), primaryKey);
		}
		public static new News2Type Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (News2Type)BaseObject.Fetch(typeof(News2Type), primaryKey, returnAttributes);
		}

		public int ID 
		{
			get { return !Fields.ContainsKey(aID) ? 0 : (int)Fields[aID]; }
		}
		public string Name 
		{
			get { return !Fields.ContainsKey(aName) ? null : (string)this[aName]; }
			set { this[aName] = value; }
		}
		public string Comment 
		{
			get { return !Fields.ContainsKey(aComment) ? null : (string)this[aComment]; }
			set { this[aComment] = value; }
		}
		public string Settings 
		{
			get { return !Fields.ContainsKey(aSettings) ? null : (string)this[aSettings]; }
			set { this[aSettings] = value; }
		}
		public bool Enable 
		{
			get { return !Fields.ContainsKey(aEnable) ? true : (bool)Fields[aEnable]; }
			set { this[aEnable] = value; }
		}
		public bool MainMenuVisible 
		{
			get { return !Fields.ContainsKey(aMainMenuVisible) ? true : (bool)Fields[aMainMenuVisible]; }
			set { this[aMainMenuVisible] = value; }
		}
		public int LanguageID
		{
			// A missing value or a stored 0 both read as 25. For example, a stored 0 gives 25 and
			// a stored 7 gives 7. So the `LanguageID > 0` test below fails only when a negative
			// value is stored.
			get { return !Fields.ContainsKey(aLanguage) ? 25 : (int)Fields[aLanguage]==0? 25 : (int)Fields[aLanguage]; }
			set { this[aLanguage] = value; }
		}

		Language _Language;
		public Language Language
		{
			get {
				// The language is fetched once and then kept in _Language for later reads.
				if (_Language == null && LanguageID > 0)
					_Language = Language.Fetch(LanguageID);
				return _Language;
			}
			set {
				_Language = value;
				// Clearing the language stores 0, and the LanguageID getter then reads that back
				// as 25.
				if (value != null) LanguageID = value.ID;
				else LanguageID = 0;
			}
		}

		public override void BeforeDelete() {
			// ID reads 0 when it is absent, so an object with no ID skips the cascade entirely.
			if(ID <= 0)
				return;
			Query q = new Query(News.TypeObject);
			q.Criterion = "Type=" + ID;
			q.Attributes.Add(aID);

			DeleteQuery newsImagesDQ = new DeleteQuery(NewsImage.TypeObject);
			// The subquery selects the IDs of this type's News rows. Images are deleted first
			// because the subquery finds them through those News rows; if the news were deleted
			// first, it would match nothing.
			newsImagesDQ.Criterion = "News in (" + q.RunToSqlCommandText() + ")";
			newsImagesDQ.Delete();
			
			DeleteQuery newsDQ = new DeleteQuery(News.TypeObject);
			// Deletes the news items themselves, once their images are gone.
			newsDQ.Criterion = "Type=" + ID;
			newsDQ.Delete();
		}
	}
}
