using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, описывающий сущность EducationPriceUCRegion
	/// </summary>
	[Serializable]
	public class EducationPriceUCRegion : BaseObject
	{
		/// <summary>
		/// Имя ID
		/// </summary>
		public const string aID = "ID";
		/// <summary>
		/// Имя Прайс
		/// </summary>
		public const string aEducationPrice = "EducationPrice";
		/// <summary>
		/// Имя ПользовательЮзерСоветника
		/// </summary>
		public const string aUserUC = "UserUC";
		/// <summary>
		/// Имя Регион
		/// </summary>
		public const string aRegion = "Region";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public EducationPriceUCRegion() : base() { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		public EducationPriceUCRegion(SerializationInfo info, StreamingContext context) : base (info, context) { }
	
		/// <summary>
		/// Тип объекта
		/// </summary>
		public override string ObjectType { get { return "EducationPriceUCRegion"; } }

		/// <summary>
		/// Тип объекта
		/// </summary>
		public static Type TypeObject { get { return typeof(EducationPriceUCRegion); } }

		/// <summary>
		/// Имя объекта в текущем языке
		/// </summary>
		public static string EntryName { get { return "EducationPriceUCRegion"; } }

		/// <summary>
		/// id
		/// </summary>
		public int ID	{	get	{ return this[aID] == null ? -1 : (int)Fields[aID]; }	}

		/// <summary>
		/// Прайс
		/// </summary>
        public EducationPrice EducationPrice
		{
            // The getter reads null when the field is unset or holds an object of another type.
            // The setter stores the given object under the field name.
            get { return GetLinkField(aEducationPrice) as EducationPrice; }
            set { this[aEducationPrice] = value; }
		}

		/// <summary>
		/// Пользователь
		/// </summary>
		public User UserUC
		{
			// This links to a User in the same way. A missing link reads as null.
			get { return GetLinkField(aUserUC) as User; }
			set { this[aUserUC] = value; }
		}

		/// <summary>
		/// Регион
		/// </summary>
		public Region00 Region
		{
			// This links to a Region00 in the same way. A missing link reads as null.
			get { return GetLinkField(aRegion) as Region00; }
			set { this[aRegion] = value; }
		}
	}
}
