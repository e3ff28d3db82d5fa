/*
 * Maps one row of FileTable onto a BaseObject subclass. Each property reads its column from the
 * Fields dictionary, keyed by the a* constants. Each setter pairs SetField with SetFieldModif, so
 * the value and its changed flag are always set together. GetFiledType gives the base class the
 * SQL type of each column, and the Fetch overloads cast the base loader's result back to File.
 * FileHtml lazily wraps the binary Content in an HtmlContentBox keyed by Name, giving the object a
 * fresh GUID name first when none is set.
 */
using System;
using Torbetra.Web;

namespace CyraTia.DataBase {
	[Serializable]
	public class File : BaseObject {
		public const string aID = "ID";
		public const string aFolder = "Folder";
		public const string aName = "Name";
		public const string aFileName = "FileName";
		public const string aContent = "Content";
		public const string aComment = "Comment";
		public const string aDateTime = "DateTime";

		/// <summary>
		/// Every column the base class sees through AllAttributes. A new column needs a constant
		/// here, a property, and a branch in GetFiledType unless it is VarChar.
		/// </summary>
		public static AttributesCollection _AllAttributes =
				AttributesCollection.Create(aID, aFolder, aName, aFileName, aContent, aComment, aDateTime);

		public File() { }
		public File(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context) { }
		public override string ObjectType { get { return "File"; } }
		public override string TableName { get { return ObjectType + "Table"; } }
		/// <summary>
		/// Any unmatched name falls through to VarChar, which is how Name, FileName and Comment get
		/// their type.
		/// </summary>
		public override System.Data.SqlDbType GetFiledType(string name) {
			if (name == aID) return System.Data.SqlDbType.Int;
			else if (name == aFolder) return System.Data.SqlDbType.Int;
			else if (name == aContent) return System.Data.SqlDbType.Image;
			else if (name == aDateTime) return System.Data.SqlDbType.DateTime;
			return System.Data.SqlDbType.VarChar;
		}
		public override string PrimaryKeyName { get { return aID; } }
		public override AttributesCollection AllAttributes { get { return _AllAttributes; } }
		public static new System.Type TypeObject { get { return typeof(File); } }

		public static File CreateInstance() {
			File x = new File();
			return x;
		}
		public static File Fetch(object primaryKey) {
			return (File)BaseObject.Fetch(TypeObject, primaryKey);
		}
		public static new File Fetch(object primaryKey, AttributesCollection returnAttributes) {
			return (File)BaseObject.Fetch(TypeObject, primaryKey, returnAttributes);
		}

		public int ID {
			get {
				// ID has no setter here; -1 comes back whenever the ID column is absent from
				// Fields.
				if (!Fields.ContainsKey(aID)) return -1;
				return (int)Fields[aID];
			}
		}
		public int Folder {
			get {
				if (!Fields.ContainsKey(aFolder)) return 0;
				return (int)Fields[aFolder];
			}
			// A missing Folder column reads as 0.
			set { SetField(aFolder, value); SetFieldModif(aFolder, true); }
		}
		public string Name {
			get {
				if (!Fields.ContainsKey(aName)) return null;
				return (string)this[aName];
			}
			set { SetField(aName, value); SetFieldModif(aName, true); }
		}
		public string FileName {
			get {
				if (!Fields.ContainsKey(aFileName)) return null;
				return (string)this[aFileName];
			}
			set { SetField(aFileName, value); SetFieldModif(aFileName, true); }
		}
		public byte[] Content {
			get {
				if (!Fields.ContainsKey(aContent)) return null;
				return (byte[])Fields[aContent];
			}
			set { SetField(aContent, value); SetFieldModif(aContent, true); }
		}
		public string Comment {
			get {
				if (!Fields.ContainsKey(aComment)) return null;
				return (string)this[aComment];
			}
			set { SetField(aComment, value); SetFieldModif(aComment, true); }
		}

		/// <summary>
		/// NonSerialized, so after deserialization the box is null again and is rebuilt on the next
		/// FileHtml read.
		/// </summary>
		[NonSerialized]
		HtmlContentBox _File = null;
		public HtmlContentBox FileHtml {
			get {
				if (_File == null) {
					// A null or empty Name is replaced by a new GUID string. This goes through the
					// setter, so merely reading FileHtml marks Name as modified.
					if (Name == null || Name.Length == 0) Name = Guid.NewGuid().ToString();
					string key = Name;
					// Built once from Content as it is at that moment. Because _File is cached,
					// later Content assignments do not reach the existing box.
					_File = new HtmlContentBox(Content, key);
				}
				return _File;
			}
		}

		public DateTime DateTime {
			get {
				// EmptyDateTime from the base class stands in for an unloaded column.
				if (!Fields.ContainsKey(aDateTime)) return EmptyDateTime;
				return (DateTime)Fields[aDateTime];
			}
			set { SetField(aDateTime, value); SetFieldModif(aDateTime, true); }
		}
	}
}
