/*
 * Maps a link row between one DMSLetter and one DMSFile, keeping each link in a field named by the
 * attribute constants. Before the row is deleted, BeforeDelete also removes the linked DMSFile
 * record.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;

namespace CyraTia.DataBase 
{
	/// <summary>
	/// Класс, описывающий сущность DMSLetterFile
	/// </summary>
	[Serializable]
	public class DMSLetterFile : BaseObject
	{
		#region Атрибуты класса
		/// <summary>
		/// Имя ID
		/// </summary>
		public const string aID = "ID";
		/// <summary>
		/// The ...ID constants below hold the same names as these, so DMSLetterID and DMSLetter
		/// share one field, as do DMSFileID and DMSFile.
		/// </summary>
		public const string aDMSLetter = "DMSLetter";
		public const string aDMSFile = "DMSFile";
		public const string aDMSLetterID = "DMSLetter";
		public const string aDMSFileID = "DMSFile";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public DMSLetterFile() : base() { }
		
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		public DMSLetterFile(SerializationInfo info, StreamingContext context) : base (info, context) { }
		#endregion
	
		#region Свойства не из базы данных
		/// <summary>
		/// Тип объекта
		/// </summary>		
		public override string ObjectType { get { return "DMSLetterFile"; } }
	
		/// <summary>
		/// Тип объекта
		/// </summary>
		public static Type TypeObject { get { return typeof(DMSLetterFile); } }

		/// <summary>
		/// Имя объекта в текущем языке
		/// </summary>
		public static string EntryName { get { return "DMSLetterFile"; } }
		#endregion

		#region Свойства из БД
		/// <summary>
		/// id
		/// </summary>
		public int ID	{	get	{ return this[aID] == null ? 0 : (int)Fields[aID]; }	}

		public int DMSLetterID
		{
		    // Returns 0 when the field is empty, so 0 means no letter is linked.
		    get { return this[aDMSLetter] == null ? 0 : (int)Fields[aDMSLetter]; }
		    set { this[aDMSLetter] = value; }
		}
		public DMSLetter DMSLetter
		{
			get { return GetLinkField(aDMSLetter) as DMSLetter; }
			set { this[aDMSLetter] = value; }
		}

		/// <summary>
		/// Read-only: the file link can only be set through the DMSFile property.
		/// </summary>
		public int DMSFileID
		{
		    get { return this[aDMSFile] == null ? 0 : (int)Fields[aDMSFile]; }
		}
		public DMSFile DMSFile
		{
			get { return GetLinkField(aDMSFile) as DMSFile; }
			set { this[aDMSFile] = value; }
		}
        #endregion

        /// <summary>
        /// Перед удалением
        /// </summary>
        public override void BeforeDelete()
        {
            // Skipped when no file is linked, because DMSFileID is 0 then.
            if (DMSFileID > 0)
            {
                DeleteQuery deleteQuery = new DeleteQuery(DMSFile.TypeObject);
                // Targets the DMSFile row whose "ID" column equals the linked file id, so only
                // that one file record is removed.
                deleteQuery.Condition.Add(new Criteria(aID, CriterionOperator.Equal, DMSFileID));
                deleteQuery.Delete();
            }
        }
	}
}
