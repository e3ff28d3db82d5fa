using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, описывающий сущность LoginLexpro
	/// </summary>
	[Serializable]
	public class LoginLexpro : BaseObject
	{
		/// <summary>
		/// Имя ID
		/// </summary>
		public const string aID = "ID";

        /// <summary>
        /// This field is read by both User and UserID.
        /// </summary>
        public const string aUser = "User";

        /// <summary>
        /// An unset time reads as BaseObject.EmptyDateTime.
        /// </summary>
        public const string aDateTime = "DateTime";

        public const string aComment = "Comment";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
        public LoginLexpro() : base() { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
        public LoginLexpro(SerializationInfo info, StreamingContext context) : base (info, context) { }
	
		/// <summary>
		/// Тип объекта
		/// </summary>
        public override string ObjectType { get { return "LoginLexpro"; } }

		/// <summary>
		/// Тип объекта
		/// </summary>
        public static Type TypeObject { get { return typeof(LoginLexpro); } }

		/// <summary>
		/// Имя объекта в текущем языке
		/// </summary>
        public static string EntryName { get { return "LoginLexpro"; } }

		/// <summary>
		/// id
		/// </summary>
		public int ID	{	get	{ return this[aID] == null ? -1 : (int)Fields[aID]; }	}

        public User User
        {
            get { return GetLinkField(aUser) as User; }
            set { this[aUser] = value; }
        }
        /// <summary>
        /// UserID and User read and write the same field, so setting one replaces the other. Unset
        /// reads as 0.
        /// </summary>
        public int UserID
        {
            get { return GetField(aUser) == null ? 0 : (int)this[aUser]; }
            set { this[aUser] = value; }
        }

        public DateTime DateTime
        {
            // This getter does not throw when the time is unset. Compare against
            // BaseObject.EmptyDateTime to detect a missing login time.
            get { return GetField(aDateTime) == null ? BaseObject.EmptyDateTime : (DateTime)this[aDateTime]; }
            set { this[aDateTime] = value; }
        }

        public string Comment
        {
            // An unset comment reads as null.
            get { return GetField(aComment) == null ? null : (string)Fields[aComment]; }
            set { this[aComment] = value; }
        }
	}
}
