/*
 * Holds one dealer seminar or training event as a BaseObject: owner and dealer users, a date with
 * start and finish times, a place, a link, flags, and a state with a reject reason. It overrides
 * only ObjectType, leaving table, key and column typing to BaseObject, and every setter writes
 * through the indexer. Getters return defaults when a field is empty, and those defaults differ
 * from property to property.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    //<---- авторские поля, начало

    /// <summary>
    /// Семинары для дилеров и обучение
    /// </summary>
	[Serializable()]
	public class EducationSeminar : BaseObject
    {
        //<---- авторские поля, конец

        #region Номер и имена полей и псевдонимов
        public const string aID = "ID";
        public const string aOwnerUser = "OwnerUser";
        public const string aDealer = "Dealer";
        public const string aName = "Name";
        public const string aDate = "Date";
        public const string aTimeStart = "TimeStart";
        public const string aTimeFinish = "TimeFinish";
        public const string aCity = "City";
        public const string aLocation = "Location";
        public const string aDuration = "Duration";
        public const string aLink = "Link";
        public const string aEnable = "Enable";
		public const string aForEverybody = "ForEverybody";
		public const string aHideInWebForm = "HideInWebForm";
		public const string aComment = "Comment";
		public const string aState = "State";
		public const string aRejectReason = "RejectReason";
		#endregion

		#region Конструкторы
		public EducationSeminar()
		{ }

		public EducationSeminar(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#region Свойства
		public override string ObjectType
		{
			get { return "EducationSeminar"; }
		}
		//<---- авторские свойства, начало


		//<---- авторские свойства, конец
		#endregion
		#region Static
		public static Type TypeObject
		{
			get { return typeof(EducationSeminar); }
		}
		/// <summary>
		/// Returns the same text as ObjectType.
		/// </summary>
		public static string EntryName
		{
			get { return "EducationSeminar"; }
		}
		#region Создание экземпляра объекта
		#endregion
		#endregion

		#region Доступ к полям объекта
		public int ID
		{
			get {
                // Reads through the indexer rather than GetField, and a missing ID reads as 0.
                if (this[aID] == null)
                    return 0;
                return (int)(this.Fields[aID]); }
		}
		public User OwnerUser
		{
			get {
				// Owner and dealer are both User links; the as-cast yields null if the linked
				// object is of another type.
				return this.GetLinkField(aOwnerUser) as User; }
			set { this[aOwnerUser] = value; }
		}
		public User Dealer
		{
			get {
				return this.GetLinkField(aDealer) as User; }
			set { this[aDealer] = value; }
		}
		public string Name
		{
			get { 
                // The string getters test the indexer and then read Fields, returning null when
                // the value is absent.
                if (this[aName] == null)
                    return null;
                return (string)Fields[aName]; }
			set { this[aName] = value; }
		}
		public DateTime Date
		{
			get {
				// Date and both times default to BaseObject.EmptyDateTime; all three are DateTime
				// values, so the times carry a date part too.
				if (GetField(aDate)==null) return BaseObject.EmptyDateTime;
				return (DateTime)this[aDate]; }
			set { this[aDate] = value; }
		}
		public DateTime TimeStart
		{
			get {
				if (GetField(aTimeStart) == null) return BaseObject.EmptyDateTime;
				return (DateTime)this[aTimeStart]; }
			set { this[aTimeStart] = value; }
		}
		public DateTime TimeFinish
		{
			get {
				if (GetField(aTimeFinish) == null) return BaseObject.EmptyDateTime;
				return (DateTime)this[aTimeFinish]; }
			set { this[aTimeFinish] = value; }
		}
		public string City
		{
			get { 
                if (this[aCity] == null)
                    return null;
                return (string)Fields[aCity]; }
			set { this[aCity] = value; }
		}
		public string Location
		{
			get { 
                if (this[aLocation] == null)
                    return null;
                return (string)Fields[aLocation]; }
			set { this[aLocation] = value; }
		}
		public string Duration
		{
			get { 
                if (this[aDuration] == null)
                    return null;
                return (string)Fields[aDuration]; }
			set { this[aDuration] = value; }
		}
		public string Link
		{
			get { 
                if (this[aLink] == null)
                    return null;
                return (string)Fields[aLink]; }
			set { this[aLink] = value; }
		}
		public bool Enable
		{
			get {
                // An unset Enable reads as false.
                if (this[aEnable] == null)
                    return false;
                return (bool)Fields[aEnable]; }
			set { this[aEnable] = value; }
		}
		public bool ForEverybody
		{
			get {
				// Unlike Enable, an unset ForEverybody reads as true, so a new seminar counts as
				// open to everyone until the flag is written.
				if (this[aForEverybody] == null)
					return true;
				return (bool)Fields[aForEverybody];
			}
			set { this[aForEverybody] = value; }
		}
		public bool HideInWebForm
		{
			get {
				// An unset HideInWebForm also reads as true, so hiding is the default until false
				// is stored.
				if (this[aHideInWebForm] == null)
					return true;
				return (bool)Fields[aHideInWebForm];
			}
			set { this[aHideInWebForm] = value; }
		}
		/// <summary>
		/// StateID and State share the State column: StateID reads the raw int (0 when empty),
		/// while State resolves the linked EducationSeminarState.
		/// </summary>
		public int StateID
		{
			get {
				if (GetField(aState) == null) return 0;
				return (int)this[aState]; }
			// Writing either StateID or State replaces the same column, so the last write wins.
			set { this[aState] = value; }
		}
		public EducationSeminarState State
		{
			get {
				return this.GetLinkField(aState) as EducationSeminarState; }
			set { this[aState] = value; }
		}
		public string RejectReason
		{
			get {
				if (GetField(aRejectReason) == null) return null;
				return (string)Fields[aRejectReason]; }
			set { this[aRejectReason] = value; }
		}
		//<---- авторские поля и методы, начало


		//<---- авторские поля и методы, конец
		#endregion
	}
}
