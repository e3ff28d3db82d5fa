using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, описывающий сущность TorbetraCompany
	/// </summary>
	[Serializable]
	public class TorbetraCompany : BaseObject
	{
		/// <summary>
		/// Имя ID
		/// </summary>
		public const string aID = "ID";
		/// <summary>
		/// Имя Наимен
		/// </summary>
		public const string aName = "Name";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public TorbetraCompany() : base() { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		public TorbetraCompany(SerializationInfo info, StreamingContext context) : base (info, context) { }
	
		/// <summary>
		/// Имя объекта в текущем языке
		/// </summary>
		public static string EntryName { get { return "TorbetraCompany"; } }
	
		/// <summary>
		/// Тип объекта
		/// </summary>
		public static string ObjectType { get { return "TorbetraCompany"; } }

		/// <summary>
		/// id
		/// </summary>
		public int ID
		{
			// Unlike entities that return -1, an unset ID here makes the cast throw. ID is
			// settable.
			get { return (int)this[aID]; }
			set { this[aID] = value; }
		}

		/// <summary>
		/// Наименование
		/// </summary>
		public string Name
		{
			// An unset name reads as null.
			get { return (string)this[aName]; }
			set { this[aName] = value; }
		}
	}
}
