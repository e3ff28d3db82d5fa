/*
 * Maps one row of the NewsView source: a news item with title, announce text, body, publish date
 * and a TypeID that selects the publication channel. The iTypeID constants list the known channel
 * IDs. PublishDate turns early years into a null field and reads a null field back as
 * EmptyDateTime.
 */
using System;


#region NewsView

namespace CyraTia.DataBase
{
	[Serializable]
	public class NewsView : BaseObject
	{
      
		#region // Атрибуты
		public const string aID = "ID";
		public const string aTitle = "Title";
		public const string aAnnounce = "Announce";
		public const string aContents = "Contents";
		public const string aPublishDate = "PublishDate";
		public const string aTypeID = "TypeID";


		#endregion

	
		#region // Типы виртуальных типов
		/// <summary>
		/// These are TypeID values written and compared as plain integers: 12 and 14 are the
		/// Новости channels, and 13 and 15 are the Техподдержка channels.
		/// </summary>
		public const int iTypeID_Talneren_Новости = 12;
		public const int iTypeID_Talneren2010_Новости = 14;
		public const int iTypeID_Talneren_Техподдержка = 13;
		public const int iTypeID_Talneren2010_Техподдержка = 15;
		#endregion //
		
        #region Конструкторы

		public NewsView()
		{
		}

		public NewsView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region // Поля

		#endregion
		
		#region // Дочерние объекты
		#endregion

		#region // Операции
		#endregion
		
		#region // Типы полей
		#endregion
		
		#region // Свойства

		public override string ObjectType
	    {
		    get{return "NewsView";}
	    }

		public static System.Type TypeObject
	    {
		    get{return typeof(NewsView);}
	    }

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public static string EntryName
		{
			get { return "NewsView"; }
		}

		#endregion // Свойства

		#region // Различные атрибуты

		/// <summary>
		/// Ид
		/// </summary>
		public int ID
		{
			get
			{	if (this[aID]==null)	return -1; else return (int)Fields[aID];}		
		}
	
		public string Title
		{
			// Title, Announce, Contents and TypeID read Fields directly with no null branch,
			// unlike the ID and PublishDate getters.
			get{ return (string)Fields[aTitle];}		
			set { this[aTitle] = value;}
		}

		public string Announce
		{
			get{ return (string)Fields[aAnnounce];}		
			set { this[aAnnounce] = value;}
		}

		public string Contents
		{
			get{ return (string)Fields[aContents];}		
			set { this[aContents] = value;}
		}
		/// <summary>
		/// через какой тип публикуем
		/// 12-Новости  13-Техподдержка
		/// </summary>
		public int TypeID
		{
			get{ return (int)Fields[aTypeID];}		
			set { this[aTypeID] = value;}
		}
	
		public System.DateTime PublishDate
		{
			get { if (GetField(aPublishDate)==null) return EmptyDateTime; else return (System.DateTime)Fields[aPublishDate]; }
			// A year of 1970 or earlier is stored as null. For example, default(DateTime), which
			// has year 1, clears the field, and the getter then returns EmptyDateTime.
			set { if (value.Year > 1970)	this[aPublishDate] = value; else this[aPublishDate] = null;}
		}

		
		
		#endregion
		
	}
}
#endregion // NewsView
