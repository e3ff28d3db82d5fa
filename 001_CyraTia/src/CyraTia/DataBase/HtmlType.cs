/*
 * Row mapping for HtmlTypeTable, built like the other BaseObject subclasses. It has typed
 * properties over Fields, setters that pair SetField with SetFieldModif, and GetFiledType giving
 * each column's SQL type. The two boolean columns default to true and LanguageID to 25 when
 * absent. The Language property caches the object fetched for LanguageID. BeforeDelete clears
 * dependent data in a fixed order before the type row goes: first HtmlImage rows belonging to this
 * type's Html rows, then the Html rows.
 */
using System;

namespace CyraTia.DataBase {
	[Serializable]
	public class HtmlType : BaseObject {

		public const string aID = "ID";
		public const string aOwner = "Owner";
		public const string aName = "Name";
		public const string aComment = "Comment";
		public const string aSettings = "Settings";
		public const string aEnable = "Enable";
		public const string aMenuVisible = "MenuVisible";
		public const string aLanguage = "Language";

		public static AttributesCollection _AllAttributes =
				AttributesCollection.Create(aID, aOwner, aName, aComment, aSettings, aEnable, aMenuVisible, aLanguage);

		public HtmlType() { }
		public HtmlType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context) { }
		public override string ObjectType { get { return "HtmlType"; } }
		public override string TableName { get { return ObjectType + "Table"; } }
		public override System.Data.SqlDbType GetFiledType(string name) {
			if (name == aID) return System.Data.SqlDbType.Int;
			else if (name == aOwner) return System.Data.SqlDbType.Int;
			else if (name == aName) return System.Data.SqlDbType.VarChar;
			else if (name == aComment) return System.Data.SqlDbType.VarChar;
			else if (name == aSettings) return System.Data.SqlDbType.VarChar;
			else if (name == aEnable) return System.Data.SqlDbType.Bit;
			else if (name == aMenuVisible) return System.Data.SqlDbType.Bit;
			else if (name == aLanguage) return System.Data.SqlDbType.Int;
			// Only names outside the listed columns reach this line, and they are treated as
			// VarChar.
			return System.Data.SqlDbType.VarChar;
		}
		public override string PrimaryKeyName { get { return aID; } }
		public override AttributesCollection AllAttributes { get { return _AllAttributes; } }
		public static new System.Type TypeObject { get { return typeof(HtmlType); } }

		public static HtmlType CreateInstance() {
			HtmlType x = new HtmlType();
			// Assigning each flag to itself writes the default true into Fields and marks it
			// modified. The column is therefore stored explicitly instead of being left absent.
			x.Enable = x.Enable;
			x.MenuVisible = x.MenuVisible;
			// LanguageID is not written here, so a new instance only reports 25 through the getter
			// default.
			return x;
		}
		public static HtmlType Fetch(object primaryKey) {
			return (HtmlType)BaseObject.Fetch(TypeObject, primaryKey);
		}
		public static new HtmlType Fetch(object primaryKey, AttributesCollection returnAttributes) {
			return (HtmlType)BaseObject.Fetch(TypeObject, primaryKey, returnAttributes);
		}

		public int ID {
			get {
				if (!Fields.ContainsKey(aID)) return -1;
				return (int)Fields[aID];
			}
		}
		public int Owner {
			get {
				if (!Fields.ContainsKey(aOwner)) return 0;
				return (int)Fields[aOwner];
			}
			set { SetField(aOwner, value); SetFieldModif(aOwner, true); }
		}
		public string Name {
			get {
				if (!Fields.ContainsKey(aName)) return null;
				return (string)this[aName];
			}
			set { SetField(aName, value); SetFieldModif(aName, true); }
		}
		public string Comment {
			get {
				if (!Fields.ContainsKey(aComment)) return null;
				return (string)this[aComment];
			}
			set { SetField(aComment, value); SetFieldModif(aComment, true); }
		}
		public string Settings {
			get {
				if (!Fields.ContainsKey(aSettings)) return null;
				return (string)this[aSettings];
			}
			set { SetField(aSettings, value); SetFieldModif(aSettings, true); }
		}
		public bool Enable {
			get {
				// A missing Enable column reads as true, matching what CreateInstance stores.
				if (!Fields.ContainsKey(aEnable)) return true;
				return (bool)Fields[aEnable];
			}
			set { SetField(aEnable, value); SetFieldModif(aEnable, true); }
		}
		public bool MenuVisible {
			get {
				if (!Fields.ContainsKey(aMenuVisible)) return true;
				return (bool)Fields[aMenuVisible];
			}
			set { SetField(aMenuVisible, value); SetFieldModif(aMenuVisible, true); }
		}
		public int LanguageID {
			get {
				// 25 is returned only when the Language column is absent from Fields.
				if (!Fields.ContainsKey(aLanguage)) return 25;
				return (int)Fields[aLanguage];
			}
			set { SetField(aLanguage, value); SetFieldModif(aLanguage, true); }
		}

		/// <summary>
		/// Filled on the first Language read and replaced only through the Language setter; setting
		/// LanguageID directly leaves it as it was.
		/// </summary>
		Language _Language = null;
		public Language Language {
			get {
				if (_Language == null) {
					// A negative LanguageID gives null without caching, so every read checks
					// again. An ID of 0 still passes and goes to Language.Fetch.
					if (LanguageID < 0) return null;
					_Language = Language.Fetch(LanguageID);
				}
				return _Language;
			}
			set {
				_Language = value;
				// Assigning null stores 0 and clears the cache, so the next read calls
				// Language.Fetch(0) because 0 passes the negative check.
				if (value != null) LanguageID = value.ID; else LanguageID = 0;
			}
		}

		#region Events
		/// <summary>
		/// Returns without touching anything when ID is 0 or less.
		/// </summary>
		public override void BeforeDelete() {
			// Naydem vse HTML, prinadlejashie tipu
			if (ID <= 0) return;
			// Describes the Html rows of this type, selecting only their ID. It is turned into SQL
			// text for the subquery below and never run on its own.
			Query q = new Query(Html.TypeObject);
			q.Criterion = "Type=" + ID;
			q.Attributes.Add(aID);
			// Udalim vse kartinki, prinadlejashie etim HTML
			DeleteQuery delq = new DeleteQuery(HtmlImage.TypeObject);
			// Images are deleted first, while the Html rows matched by the subquery still exist.
			// Swapping the two deletes would empty the subquery and leave the images behind. For
			// ID 7 the criterion reads Html in (SQL of the Html query with Type=7).
			delq.Criterion = "Html in (" + q.RunToSqlCommandText() + ")";
			delq.Delete();
			// Udalim ti HTML, prinadlejashie tipu
			delq = new DeleteQuery(Html.TypeObject);
			// ID is an int, so the concatenated criterion contains only digits.
			delq.Criterion = "Type=" + ID;
			delq.Delete();
		}
		#endregion
	}

}
