/*
 * Describes the document states of the agency as BaseObject records with entry name
 * "VaalamAgencyState"; the integer constants 0 to 2 name the states. ID reads -1 when it is unset,
 * and Name reads and writes through the base indexer.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс VaalamAgencyState. Состояние документов ваалам-агента
	/// </summary>
	[Serializable]
	public class VaalamAgencyState : BaseObject
	{
		public VaalamAgencyState(): base()
		{

		}

		public VaalamAgencyState(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

        public override string ObjectType
        {
            get { return "VaalamAgencyState"; }
        }

        public static Type TypeObject
        {
            get { return typeof(VaalamAgencyState); }
        }

        public static string EntryName
        {
            get { return "VaalamAgencyState"; }
        }

		public const string aID = "ID";
		public const string aName = "Name";
		/// <summary>
		/// 0 - формирование
		/// </summary>
		public const int iФормирование = 0;
		/// <summary>
		/// 1 - не оплачено
		/// </summary>
		public const int iНе_оплачено = 1;
		/// <summary>
		/// 2 - оплачено
		/// </summary>
		public const int iОплачено = 2;

		public int ID
		{
			// Tests for null through the indexer, then unboxes from Fields; -1 stands for an empty
			// ID.
			get { return this[aID] == null ? -1 : (int)this.Fields[aID]; }
		}
		public string Name
		{
			get { return (string) this[aName]; }
			set { this[aName] = value; }
		}
	}
}
