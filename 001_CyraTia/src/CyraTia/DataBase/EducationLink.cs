/*
 * Describes a link-to-training record on BaseObject, with the object type and entry name
 * "EducationLink" and a set of field-name constants. Only ID has a typed property, so the other
 * fields have to be reached through the base field store by these names.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс EducationLink. Ссылки на обучение
	/// </summary>
	[Serializable]
	public class EducationLink : BaseObject
	{
		public EducationLink(): base()
		{

		}

		public EducationLink(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

        public override string ObjectType
        {
            get { return "EducationLink"; }
        }

        public static Type TypeObject
        {
            get { return typeof(EducationLink); }
        }

        public static string EntryName
        {
            get { return "EducationLink"; }
        }

		public const string aID = "ID";
		public const string aName = "Name";
		public const string aLink = "Link";
		public const string aDate = "Date";
		public const string aComment = "Comment";
		public const string aLinkWhere = "LinkWhere";
        public const string aPublished = "Published";

		public int ID
		{
			// Returns -1 when the ID field is null.
			get { return this[aID] == null ? -1 : (int)this.Fields[aID]; }
		}
	}
}
