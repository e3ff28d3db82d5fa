/*
 * Maps one row of REGCRM_SourcesChildTable: an entry under a REGCRM_Sources record with web link,
 * site, area, two state links, a comment, load dates and an attached file held as bytes. The type
 * helpers give the framework each column's SQL type, the three linked types, and the
 * REGCRM_SourcesChildLinks child collection with its parent key column. FileHtml wraps Content and
 * FileName in a Torbetra.Web.HtmlContentBox that is created once and then reused.
 */
using System;
using System.Data;

using Torbetra.Web;


#region REGCRM_SourcesChild

namespace CyraTia.DataBase
{
	[Serializable]
	public class REGCRM_SourcesChild : BaseObject
	{

		#region // Descriptor	
        /// <summary>
        ///	Имя таблицы в БД
        /// </summary>
        public override string ObjectType
        {
            get
            {
                return "REGCRM_SourcesChild";
            }
        }

        /// <summary>
        ///	Имя таблицы в БД
        /// </summary>
        public override string TableName
        {
            get
            {
                return ObjectType + "Table";
            }
        }

		#endregion		// Descriptor		

	
		#region // Атрибуты
		public const string aID = "ID";
		public const string aREGCRM_Sources = "REGCRM_Sources";
		public const string aWebLink = "WebLink";
		public const string aWebSite = "WebSite";
		public const string aArea = "Area";

		public const string aState = "State";
		public const string aState2 = "State2";

		public const string aComment = "Comment";
		public const string aDateOfLoad = "DateOfLoad";
		public const string aFileName = "FileName";
		public const string aContent = "Content";
		public const string aDateTime = "DateTime";

        public const string aREGCRM_SourcesChildLinks = "REGCRM_SourcesChildLinks";
        #endregion

		#region Конструкторы

		public REGCRM_SourcesChild()
		{
		}

		public REGCRM_SourcesChild(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		static REGCRM_SourcesChild()
		{
			// Registers twelve columns. The child-links key is not among them, so it is never
			// selected as a column.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aREGCRM_Sources, aWebLink, aWebSite, aArea, aState, aState2, aComment, aDateOfLoad, aFileName, aDateTime, aContent });
		}

		#endregion
		
		#region // Типы полей
        /// <summary>
        /// Returns Int for the ID, parent and both state columns, Image for the file bytes,
        /// DateTime for both dates, and Char for Area. Any other name falls back to VarChar.
        /// </summary>
        public override System.Data.SqlDbType GetFiledType(string name)
        {
            if (name == aID)
                return SqlDbType.Int;
            else
                if (name == aREGCRM_Sources)
                    return SqlDbType.Int;
                else
                    if (name == aState)
                        return SqlDbType.Int;
                    else
                        if (name == aState2)
                            return SqlDbType.Int;
                        else
                            if (name == aContent)
                                return SqlDbType.Image;
                            else
                                if (name == aDateTime)
                                    return SqlDbType.DateTime;
                                else
                                    if (name == aDateOfLoad)
                                        return SqlDbType.DateTime;
                                    else
                                        if (name == aArea)
                                            return SqlDbType.Char;
			else
                    return SqlDbType.VarChar;
        }
        
        /// <summary>
        /// REGCRM_Sources, State and State2 each resolve to their own linked type. The final return
        /// null applies to every other column.
        /// </summary>
        public override System.Type GetLinkObjectType(string name)
        {
            if (name == aREGCRM_Sources)
                // REGCRM_Sources
                return REGCRM_Sources.TypeObject;
            else
                if (name == aState)
                // Состояние1
                return REGCRM_SourcesChildState.TypeObject;
                else
                    if (name == aState2)
                    // Состояние2
                        return REGCRM_SourcesChildState2.TypeObject;


                return null;
        }




        public override System.Type GetChildObjectType(string name)
        {
            if (name == aREGCRM_SourcesChildLinks)
                return REGCRM_SourcesChildLinks.TypeObject;
            else
                return null;
        }

        /// <summary>
        /// Tells the framework which column in REGCRM_SourcesChildLinks rows holds this record's
        /// key. Any other collection name gives null.
        /// </summary>
        public override string GetChildObjectParentKeyName(string name)
        {
            if (name == aREGCRM_SourcesChildLinks)
                return "REGCRM_SourcesChild" ;

            return null;
        }

        public override string PrimaryKeyName
        {
            get
            {
                return aID;
            }
        }
		#endregion // Типы полей
		
		#region // Свойства
		public static AttributesCollection _AllAttributes;

		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}

        public static Type TypeObject
		{
            get { return typeof(REGCRM_SourcesChild); }
		}

        public static REGCRM_SourcesChild CreateInstance()
		{
            REGCRM_SourcesChild ret = new REGCRM_SourcesChild();
			return ret;
		}

        public static REGCRM_SourcesChild Fetch(object primaryKey)
		{
            return (REGCRM_SourcesChild)Fetch(typeof(REGCRM_SourcesChild), primaryKey);
		}
		
        public static REGCRM_SourcesChild Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
            return (REGCRM_SourcesChild)Fetch(typeof(REGCRM_SourcesChild), primaryKey, returnAttributes);
		}
		#endregion // Свойства

		#region // Различные атрибуты

		/// <summary>
		/// Ид
		/// </summary>
		public int ID
		{
			// Here a missing ID reads as -1, while REGCRM_SourcesID, StateID and State2ID read as
			// 0.
			get
			{	if (GetField(aID)==null)	return -1; else return (int)Fields[aID];}		
		}

	
		/// <summary>
		/// REGCRM_Sources
		/// </summary>
		public REGCRM_Sources REGCRM_Sources
		{
			get { return GetLinkField(aREGCRM_Sources) as REGCRM_Sources; }
            set { this[aREGCRM_Sources] = value;}
		}
		
	
		/// <summary>
		/// REGCRM_Sources
		/// </summary>
		public int REGCRM_SourcesID
		{
			get
			{	if (this[aREGCRM_Sources]==null)	return 0; else return (int)Fields[aREGCRM_Sources];}		
			set { this[aREGCRM_Sources] = value;}
		}

		public string Area
		{
			get { if (GetField(aArea)==null) return ""; else return (string)this[aArea]; }
			set { this[aArea] = value; }
		}

		/// <summary>
		/// Состояние
		/// </summary>
		public int StateID
		{
			get
			{	if (GetField(aState)==null)	return 0; else return (int)Fields[aState];}		
			// The state setters use SetField with an explicit SetFieldModif, so the column is
			// saved even if the value is unchanged. The State object setter goes through the
			// indexer instead.
			set { SetField(aState,value); SetFieldModif(aState,true); }
		}
		/// <summary>
		/// Состояние
		/// </summary>
		public REGCRM_SourcesChildState State
		{
			get { return GetLinkField(aState) as REGCRM_SourcesChildState; }
			set { this[aState] = value;}
		}

		/// <summary>
		/// Состояние2
		/// </summary>
		public int State2ID
		{
			get
			{	if (GetField(aState2)==null)	return 0; else return (int)Fields[aState2];}		
			set { SetField(aState2,value); SetFieldModif(aState2,true); }
		}
		/// <summary>
		/// Состояние2
		/// </summary>
		public REGCRM_SourcesChildState2 State2
		{
			get { return GetLinkField(aState2) as REGCRM_SourcesChildState2; }
			set { this[aState2] = value;}
		}


		public string FileName
		{
			// FileName, Content and DateTime test for the key in Fields rather than using
			// GetField. A missing key gives null or EmptyDateTime.
			get { if (Fields.ContainsKey(aFileName) == false) return null; else return (string)this[aFileName]; }
			set { SetField(aFileName,value); SetFieldModif(aFileName,true); }
		}


		public Byte[] Content
		{
			get { 
                if (Fields.ContainsKey(aContent) == false)
                    return null;
                else 
                    return (byte[])this.Fields[aContent]; 
            }
			set {  SetField(aContent, value); SetFieldModif(aContent, true); }
		}

		/// <summary>
		/// The box is built on first read from the current Content and FileName and then cached.
		/// Changes made to those properties afterwards do not reach the cached box.
		/// </summary>
		public Torbetra.Web.HtmlContentBox FileHtml
		{
			get {
				if (_File == null)
				{

				
					// An empty file name is replaced by a new GUID string through the FileName
					// setter. That marks the field modified, so reading FileHtml can change the
					// record.
					if (this.FileName == null || this.FileName.Length == 0)
						this.FileName = System.Guid.NewGuid().ToString();

					string fileName  = this.FileName;
					_File = new Torbetra.Web.HtmlContentBox(this.Content, fileName);
				}
			    return _File;
			}
		}
		/// <summary>
		/// The box is not serialized, so it is rebuilt on first access after deserialization.
		/// </summary>
		[NonSerialized]
		private Torbetra.Web.HtmlContentBox _File;


		public System.DateTime DateTime
		{
            get
            {
                if (Fields.ContainsKey(aDateTime) == false)
                    return EmptyDateTime;
                else
                    return (System.DateTime)Fields[aDateTime];
            }
            set { SetField(aDateTime, value); SetFieldModif(aDateTime, true); }
		}
		
		public System.DateTime DateOfLoad
		{
			get { if (GetField(aDateOfLoad)==null) return EmptyDateTime; else return (System.DateTime)Fields[aDateOfLoad]; }
			set { SetField(aDateOfLoad, value); SetFieldModif(aDateOfLoad,true); }
		}
		/// <summary>
		/// Комментарий
		/// </summary>
		public string Comment
		{
			get { if (GetField(aComment)==null) return null; else return (string)this[aComment]; }
			set { SetField(aComment, value); SetFieldModif(aComment, true); }
		}
		
		
		#endregion



		public string GetWebPageLink()
		{
			if (PrimaryKey == null)
				return null;

			return  "";
		}
	}
}
#endregion // REGCRM_SourcesChild
