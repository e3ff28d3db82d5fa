using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, описывающий сущность ArbitrationOrganization
	/// </summary>
	[Serializable]
	public class ArbitrationOrganization : BaseObject
	{
		/// <summary>
		/// Имя ID
		/// </summary>
		public const string aID = "ID";
		/// <summary>
		/// Имя Наименование
		/// </summary>
		public const string aName = "Name";
		/// <summary>
		/// Имя ИНН
		/// </summary>
		public const string aINN = "INN";
		/// <summary>
		/// Имя КПП
		/// </summary>
		public const string aKPP = "KPP";
		/// <summary>
		/// Имя ОГРН
		/// </summary>
		public const string aORGN = "ORGN";
		/// <summary>
		/// Имя Адрес
		/// </summary>
		public const string aAddress = "Address";
		/// <summary>
		/// Имя EMail
		/// </summary>
		public const string aeMail = "eMail";
		/// <summary>
		/// Имя Руководитель
		/// </summary>
		public const string aManager = "Manager";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public ArbitrationOrganization() : base() { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		public ArbitrationOrganization(SerializationInfo info, StreamingContext context) : base (info, context) { }
	
		/// <summary>
		/// Тип объекта
		/// </summary>
		public override string ObjectType { get { return "ArbitrationOrganization"; } }

		/// <summary>
		/// Имя объекта в текущем языке
		/// </summary>
		public static string EntryName { get { return "ArbitrationOrganization"; } }

		/// <summary>
		/// id
		/// </summary>
		public int ID	{	get	{ return this[aID] == null ? -1 : (int)Fields[aID]; }	}

	}
}
