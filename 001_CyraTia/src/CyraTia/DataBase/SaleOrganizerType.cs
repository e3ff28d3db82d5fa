/*
 * Describes sale-organizer types as BaseObject records identified by the integer constants 0 to 4.
 * Each named static property calls the base factory with EntryName and one of those constants, so
 * every read goes through the factory again. ID and Name read and write through the base indexer.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    /// <summary>
    /// SaleOrganizerType
    /// </summary>
    [Serializable]
    public class SaleOrganizerType : BaseObject
    {
        public SaleOrganizerType()
            : base()
        {

        }

        public SaleOrganizerType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		public const string aID = "ID";
		public const string aName = "Name";
		/// <summary>
		/// Each of these properties passes the matching i-constant below, so a property and its
		/// constant must stay paired when a type is added or renumbered.
		/// </summary>
		public static SaleOrganizerType Федеральный { get { return (SaleOrganizerType)CreateInstance(EntryName, iФедеральный ); } }
		public static SaleOrganizerType Субъект_РФ { get { return (SaleOrganizerType)CreateInstance(EntryName, iСубъект_РФ ); } }
		public static SaleOrganizerType Муниципальный { get { return (SaleOrganizerType)CreateInstance(EntryName, iМуниципальный ); } }
		public static SaleOrganizerType Коммерческая_организация { get { return (SaleOrganizerType)CreateInstance(EntryName, iКоммерческая_организация ); } }
		public static SaleOrganizerType прочее { get { return (SaleOrganizerType)CreateInstance(EntryName, iпрочее ); } }
        /// <summary>
        /// Федеральный
        /// </summary>
        public const int iФедеральный = 0;
        /// <summary>
        /// Субъект РФ
        /// </summary>
        public const int iСубъект_РФ = 1;
        /// <summary>
        /// Муниципальный
        /// </summary>
        public const int iМуниципальный = 2;
        /// <summary>
        /// Коммерческая организация
        /// </summary>
        public const int iКоммерческая_организация = 3;
        /// <summary>
        /// прочее
        /// </summary>
        public const int iпрочее = 4;

        /// <summary>
        /// EntryName
        /// </summary>
        public static string EntryName
        {
            // EntryName and ObjectType return the same string; EntryName is the value the factory
            // calls above pass.
            get { return "SaleOrganizerType"; }
        }

        /// <summary>
        /// ObjectType
        /// </summary>
        public static string ObjectType
        {
            get { return "SaleOrganizerType"; }
        }
        public int ID
        {
            // Unboxes directly, so a null ID throws NullReferenceException rather than returning
            // -1.
            get { return (int)this[aID]; }
			set { this[aID] = value; }
        }
        public string Name
        {
            // A null Name comes back as null, because string casts pass null through.
            get { return (string)this[aName]; }
			set { this[aName] = value; }
        }
    }
}
