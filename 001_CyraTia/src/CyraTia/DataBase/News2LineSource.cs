/*
 * Joins one News2Line to one News2Source as a row with two integer key columns. The raw keys
 * LineID and SourceID live in Fields. The Line and Source properties cache the full objects in
 * private fields and load them on first read through News2Line.Fetch and News2Source.Fetch.
 * Setting either object property writes both the cache and the key.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    //<---- авторские поля, начало

    /// <summary>
    /// Линия <-> источник
    /// </summary>
	[Serializable()]
	public class News2LineSource : BaseObject
    {
        //<---- авторские поля, конец

        #region Номер и имена полей и псевдонимов
        public const string aID = "ID";
        public const string aLine = "Line";
        public const string aSource = "Source";
        #endregion
        #region Аттрибуты
        /// <summary>
        /// Built once when the class is initialized and shared by all instances; it lists only the
        /// three own columns.
        /// </summary>
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(
                                                                aID,
                                                                aLine,
                                                                aSource
                                                                      );
        #endregion

        #region Конструкторы
        public News2LineSource()
        { }

		public News2LineSource(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
        #endregion
        #region Свойства
        public override string ObjectType
        {
            get { return "News2LineSource"; }
        }
        public override string TableName
        {
            get { return this.ObjectType + "Table"; }
        }
        public override SqlDbType GetFiledType(string name)
        {
			if (name == aID) return SqlDbType.Int;
			else if (name == aLine) return SqlDbType.Int;
			else if (name == aSource) return SqlDbType.Int;
			return SqlDbType.VarChar;
        }
		public override Type GetLinkObjectType(string name)
		{
			// Both non-key columns are links; ID and any other name give null.
			if (name == aSource) return News2Source.TypeObject;
			else if (name == aLine) return News2Line.TypeObject;
			return null;
		}
        public override string PrimaryKeyName
        {
            get { return aID; }
        }
        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }
        //<---- авторские свойства, начало


        //<---- авторские свойства, конец
        #endregion
        #region Static
        public static Type TypeObject
        {
            get { return typeof(News2LineSource); }
        }
        #region Создание экземпляра объекта
		public static News2LineSource CreateInstance()
        {
			News2LineSource obj = new News2LineSource();
            return obj;
        }
		public static News2LineSource Fetch(object primaryKey)
        {
			return (News2LineSource)BaseObject.Fetch(typeof(News2LineSource), primaryKey);
        }
		public static News2LineSource Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
			return (News2LineSource)BaseObject.Fetch(typeof(News2LineSource), primaryKey, returnAttributes);
        }
        //<---- авторские статические методы, начало


        //<---- авторские статические методы, конец
        #endregion
        #endregion

		#region Доступ к полям объекта
		public int ID
		{
			get
			{
                // Uses ContainsKey, so a column absent from Fields reads as 0.
                if (!this.Fields.ContainsKey(aID)) return (int)0;
				return (int)(this.Fields[aID]);
			}
		}
		public int LineID
		{
			get
			{
                if (!this.Fields.ContainsKey(aLine)) return (int)0;
				return (int)(this.Fields[aLine]);
			}
			set
			{
				this[aLine] = value;
			}
		}
		public News2Line Line
		{
			get
			{
				// Nothing is fetched while the key is 0 or negative. Once fetched, the object is
				// kept, so changing LineID alone leaves the cached Line as it was.
				if (_Line == null)
				{
					if (LineID <= 0)
						return null;
					_Line = News2Line.Fetch(LineID);
				}
				return _Line;
			}
			set
			{
				// Null clears the key to 0, which the getter treats as no line; a non-null value
				// copies its ID into the key.
				_Line = value;
                if (value != null) LineID = value.ID;
                else LineID = 0;
			}
		}
		/// <summary>
		/// Cache for Line; it is not a stored column.
		/// </summary>
		private News2Line _Line = null;
		public int SourceID
		{
			get
			{
                if (!this.Fields.ContainsKey(aSource)) return (int)0;
				return (int)(this.Fields[aSource]);
			}
			set
			{
				this[aSource] = value;
			}
		}
		public News2Source Source
		{
			get
			{
				if (_Source == null)
				{
					// Same scheme as Line: a SourceID of 0 or below means no source, and the
					// fetched object stays cached until Source is assigned again.
					if (SourceID <= 0)
						return null;
					_Source = News2Source.Fetch(SourceID);
				}
				return _Source;
			}
			set
			{
				_Source = value;
                // For example, assigning a News2Source whose ID is 12 stores 12 in the Source
                // column and keeps the object itself as the cache.
                if (value != null) SourceID = value.ID;
                else SourceID = 0;
			}
		}
		private News2Source _Source = null;

		//<---- авторские поля и методы, начало


		//<---- авторские поля и методы, конец
		#endregion
    }
}
