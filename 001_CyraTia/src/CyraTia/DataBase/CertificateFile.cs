/*
 * Holds one certificate file: metadata fields plus the binary Content, stored in a table named
 * from the object type and tied to a certificate record through ParentKeyName. Two attribute sets
 * let a caller load either every column or only the metadata, by passing one of them to the Fetch
 * overload that takes returnAttributes. Setters store the field and flag it as modified. Getters
 * return a default when the key is absent from Fields. GetWebPageLink turns the primary key into a
 * relative handler link.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	[Serializable]
	public class CertificateFile : BaseObject
	{
		#region 'Constructor

		public CertificateFile() { }
		public CertificateFile(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

        #region 'Const Fields

        public const string aID = "ID";
        public const string aCertificate = "Certificate";
        public const string aName = "Name";
        public const string aFileName = "FileName";
        public const string aComment = "Comment";
        public const string aContent = "Content";
        public const string aDateTime = "DateTime";
        public const string aExpireDateTime = "ExpireDateTime";

        /// <summary>
        /// This set includes Content, the Image column that holds the file bytes.
        /// </summary>
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(
            aID, aCertificate, aName, aFileName, aDateTime, aExpireDateTime, aComment, aContent);
        /// <summary>
        /// This is the same as _AllAttributes minus Content, so a fetch with this set skips the
        /// binary payload.
        /// </summary>
        public static AttributesCollection _InfoAttributes = AttributesCollection.Create(
            aID, aCertificate, aName, aFileName, aDateTime, aExpireDateTime, aComment);
	    #endregion

		#region 'PublicProperties

		#region 'Object Info

		public override string ObjectType
		{
            get { return "CertificateFile"; }
		}

		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}

		public override SqlDbType GetFiledType(string name)
		{
			// Name and FileName are not listed, so they fall through to VarChar.
			if (name == aID) return SqlDbType.Int;
			else if (name == aCertificate) return SqlDbType.Int;			
			else if (name == aComment) return SqlDbType.Text;
			else if (name == aContent) return SqlDbType.Image;
			else if (name == aDateTime) return SqlDbType.DateTime;
			else if (name == aExpireDateTime) return SqlDbType.DateTime;
			else return SqlDbType.VarChar;
		}

		public override string PrimaryKeyName
		{
			get { return aID; }
		}

		/// <summary>
		/// The Certificate column links each file to its owning certificate by integer ID.
		/// </summary>
		public override string ParentKeyName
		{
			get { return aCertificate; }
		}

	    public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

		#endregion

		#region 'Getter Handkey

		public static Type TypeObject
		{
            get { return typeof(CertificateFile); }
		}

		#endregion

		#region 'Static Fetch

		public static CertificateFile CreateInstance()
		{
            var ret = new CertificateFile();
			return ret;
		}

        public static CertificateFile Fetch(object primaryKey)
        {
            return (CertificateFile)BaseObject.Fetch(typeof(CertificateFile), primaryKey);
        }

        public static CertificateFile Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (CertificateFile)BaseObject.Fetch(typeof(CertificateFile), primaryKey, returnAttributes);
        }

		#endregion

		#endregion
	
		public int ID
		{
			get
			{
                // A missing key gives -1 here, while CertificateID gives 0, so -1 marks a file
                // without an ID.
                if (!Fields.ContainsKey(aID)) return -1;
				return ((int)Fields[aID]);
			}
		}

		public int CertificateID
		{
			get
			{
                if (!Fields.ContainsKey(aCertificate)) return 0;
				return ((int)Fields[aCertificate]);
			}
			set
			{
				// SetField stores the value and SetFieldModif marks the column as changed, and
				// each setter in this class makes both calls.
				this.SetField(aCertificate, value);
				this.SetFieldModif(aCertificate, true);
			}
		}

		public string Name
		{
			get
			{
                if (!Fields.ContainsKey(aName)) return null;
				return ((string)this[aName]);
			}
			set
			{
				this.SetField(aName, value);
				this.SetFieldModif(aName, true);
			}
		}

		public string FileName
		{
			get
			{
                if (!Fields.ContainsKey(aFileName)) return null;
                return ((string)this[aFileName]);
			}
			set
			{
				this.SetField(aFileName, value);
				this.SetFieldModif(aFileName, true);
			}
		}

		public string Comment
		{
			get
			{
                if (!Fields.ContainsKey(aComment)) return null;
				return ((string)this[aComment]);
			}
			set
			{
				this.SetField(aComment, value);
				this.SetFieldModif(aComment, true);
			}
		}

		public byte[] Content
		{
			get
			{
                // Content is null when it was not loaded, for example after a fetch that used
                // _InfoAttributes.
                if (!Fields.ContainsKey(aContent)) return null;
				return ((byte[])Fields[aContent]);
			}
			set
			{

				this.SetField(aContent, value);
				this.SetFieldModif(aContent, true);
			}
		}

		public DateTime ExpireDateTime
		{
			get
			{
                // A missing date comes back as BaseObject.EmptyDateTime instead of failing on the
                // DateTime cast.
                if (!Fields.ContainsKey(aExpireDateTime)) return BaseObject.EmptyDateTime;
				return ((DateTime)Fields[aExpireDateTime]);
			}
			set
			{
				this.SetField(aExpireDateTime, value);
				this.SetFieldModif(aExpireDateTime, true);
			}
		}

		public DateTime DateTime
		{
			get
			{
                if (!Fields.ContainsKey(aDateTime)) return BaseObject.EmptyDateTime;
				return ((DateTime)Fields[aDateTime]);
			}
			set
			{
				this.SetField(aDateTime, value);
				this.SetFieldModif(aDateTime, true);
			}
		}

        #region 'Public methods

        public string GetWebPageLink()
        {
            // Without a primary key there is no Id to append. For example, key 42 produces the
            // handler path with Id=42 as its query.
            if (PrimaryKey == null) return null;

            return "CertificateFile.ashx?Id=" + PrimaryKey.ToString();
        }

        #endregion
    }
}
