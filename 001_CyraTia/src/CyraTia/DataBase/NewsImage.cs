/*
 * Maps one row of the NewsImage table onto a BaseObject record. It declares the field names, the
 * SQL type of each field, ID as the primary key and News as the parent key. Typed properties read
 * values from Fields, and setters flag each change through SetField and SetFieldModif. The static
 * constructor builds the shared attribute list, and HtmlImage wraps the stored bytes for output.
 */
namespace CyraTia.DataBase {
using System;
using System.Data;
using Torbetra.Web;

[Serializable()]

public class NewsImage : BaseObject {
	public const string aID = "ID";
	public const string aNews = "News";
	public const string aName = "Name";
	public const string aContent = "Content";
	public const string aDateTime = "DateTime";

	public static AttributesCollection _AllAttributes;

	[NonSerialized]
	private HtmlContentBox _HtmlImage;
	
	public NewsImage() {}
        public NewsImage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	
	public override string ObjectType {
		get {
			return "NewsImage";
		}
	}
	public override string TableName {
		get {
			// Gives "NewsImageTable".
			return ObjectType+"Table";
		}
	}
	
	/// <summary>
	/// Any name not listed falls back to VarChar, and Content uses Image because it holds raw
	/// bytes.
	/// </summary>
	public override SqlDbType GetFiledType(string name) {
		if(name == aID) return SqlDbType.Int;
		else if(name == aNews) return SqlDbType.Int;
		else if(name == aName) return SqlDbType.VarChar;
		else if(name == aContent) return SqlDbType.Image;
		else if(name == aDateTime) return SqlDbType.DateTime;
		else return SqlDbType.VarChar;
	}
	public override string PrimaryKeyName {
		get {
			return aID;
		}
	}
	public override string ParentKeyName {
		get {
			return aNews;
		}
	}
	
	public override AttributesCollection AllAttributes {
		get {
			return _AllAttributes;
		}
	}
	public static Type TypeObject {
		get {
			return typeof(NewsImage);
		}
	}
	
	public static NewsImage CreateInstance() {
		NewsImage inst = new NewsImage();
		return inst;
	}
	public static NewsImage Fetch(object primaryKey) {
		return (NewsImage)BaseObject.Fetch(typeof(NewsImage), primaryKey);
	}
	public static NewsImage Fetch(object primaryKey,AttributesCollection returnAttributes) {
		return (NewsImage)BaseObject.Fetch(typeof(NewsImage), primaryKey, returnAttributes);
	}
	
	
	public int ID {
		get {
			// ID has no setter, so -1 means no ID value is loaded in Fields, as on a fresh
			// CreateInstance result.
			if(!Fields.ContainsKey(aID)) return -1;
			else return (int)Fields[aID];
		}
	}
	
	public int News {
		get {
			if(!Fields.ContainsKey(aNews)) return 0;
			else return (int)Fields[aNews];
		}
		set {
			SetField(aNews, value);
			SetFieldModif(aNews, true);
		}
	}
	
	public string Name {
		get {
			// Unlike the other getters, this one reads through the indexer instead of Fields
			// directly.
			if(!Fields.ContainsKey(aName)) return null;
			else return (string)this[aName];
		}
		set {
			SetField(aName, value);
			SetFieldModif(aName, true);
		}
	}
	
	public byte[] Content {
		get {
			if(!Fields.ContainsKey(aContent)) return null;
			else return (byte[]) Fields[aContent];
		}
		set {
			SetField(aContent, value);
			SetFieldModif(aContent, true);
		}
	}
	
	public HtmlContentBox HtmlImage
	{
	    get
	    {
	        // Built once and cached, so later changes to Content or Name do not reach the box. The
	        // field is not serialized, so it is rebuilt on first access after deserialization.
	        if( _HtmlImage == null )
	        {
	            // A null or empty name is replaced with a new GUID string through the setter, so
	            // just reading HtmlImage marks Name as modified.
	            if( this.Name == null || this.Name.Length == 0 )
	                this.Name = Guid.NewGuid().ToString();
	            string name = this.Name;
	            
	            _HtmlImage = new HtmlContentBox( this.Content , name );
	        }
	        return _HtmlImage;
	    }
	}
		
	public DateTime DateTime {
		get {
			// A missing value yields EmptyDateTime instead of failing on the cast.
			if(!Fields.ContainsKey(aDateTime)) return EmptyDateTime;
			else return (DateTime)Fields[aDateTime];
		}
		set {
			SetField(aDateTime, value);
			SetFieldModif(aDateTime, true);
		}
	}
	
	static NewsImage() {
		_AllAttributes = AttributesCollection.Create(new string[]{ aID,aNews,aName,aContent,aDateTime });
	}
}
}
