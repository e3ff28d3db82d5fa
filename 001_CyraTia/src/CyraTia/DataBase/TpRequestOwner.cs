/*
 * Records the contact person who requested a call from the website as a BaseObject: a link to a
 * TpRequest, name, post and e-mail strings, and two flags. It sets only ObjectType and leaves
 * table and column handling to BaseObject, and every setter writes through the indexer.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    //<---- авторские поля, начало

    /// <summary>
    /// Юзер (не из справочника Users), заказавший звонок с сайта
    /// </summary>
	[Serializable()]
	public class TpRequestOwner : BaseObject
    {
        //<---- авторские поля, конец

        #region Номер и имена полей и псевдонимов
        public const string aID = "ID";
        public const string aTpRequest = "TpRequest";
        public const string aTpOwnerName = "TpOwnerName";
        public const string aTpOwnePersonally = "TpOwnePersonally";
        public const string aTpOwnePost = "TpOwnePost";
        public const string aTpOwneUserUc = "TpOwneUserUc";
        public const string aTpOwnerEMail = "TpOwnerEMail";
        #endregion

		#region Конструкторы
		public TpRequestOwner()
		{ }

		public TpRequestOwner(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#region Свойства
		public override string ObjectType
		{
			get { return "TpRequestOwner"; }
		}
		//<---- авторские свойства, начало


		//<---- авторские свойства, конец
		#endregion
		#region Static
		public static Type TypeObject
		{
			get { return typeof(TpRequestOwner); }
		}
		public static string EntryName
		{
			get { return "TpRequestOwner"; }
		}
		#region Создание экземпляра объекта
		#endregion
		#endregion

		#region Доступ к полям объекта
		public int ID
		{
			get {
                // A missing ID reads as -1.
                if (this[aID] == null)
                    return -1;
                return (int)(this.Fields[aID]); 
            }
		}
		public TpRequest TpRequest
		{
			get {
				return this.GetLinkField(aTpRequest) as TpRequest; }
			set { this[aTpRequest] = value; }
		}
		public string TpOwnerName
		{
			// The string getters cast the indexer value directly, so a null value stays null
			// rather than becoming a default text.
			get { return (string)this[aTpOwnerName]; }
			set { this[aTpOwnerName] = value; }
		}
		public string TpOwnePost
		{
			get { return (string)this[aTpOwnePost]; }
			set { this[aTpOwnePost] = value; }
		}
		public string TpOwnerEMail
		{
			get { return (string)this[aTpOwnerEMail]; }
			set { this[aTpOwnerEMail] = value; }
		}
		public bool TpOwnePersonally
		{
			get {
				// The flag getters read Fields and unbox with no null check, so a stored null
				// makes the cast throw; write these flags before reading them.
				return (bool)(this.Fields[aTpOwnePersonally]); }
			set { this[aTpOwnePersonally] = value; }
		}
		public bool TpOwneUserUc
		{
			get {
				return (bool)(this.Fields[aTpOwneUserUc]); }
			set { this[aTpOwneUserUc] = value; }
		}
		//<---- авторские поля и методы, начало


		//<---- авторские поля и методы, конец
		#endregion
	}
}
