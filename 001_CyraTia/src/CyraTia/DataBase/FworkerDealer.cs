/*
 * Maps a link record that pairs a Dealer with a Fworker, each held as an integer key column. The
 * ID and both key getters return -1 when the value is absent. The object properties resolve the
 * linked records through GetLinkField.
 */
using System;


#region FworkerDealer

namespace CyraTia.DataBase
{
	[Serializable]
	public class FworkerDealer : BaseObject
	{
      
		#region // Атрибуты
		public const string aID = "ID";
		public const string aDealer = "Dealer";
		public const string aFworker = "Fworker";
		#endregion
		#region // Алиасы
		/// <summary>
		/// These aliases have the same values as aDealer and aFworker, so either name addresses the
		/// same field.
		/// </summary>
		public const string aDealerID = "Dealer";
		public const string aFworkerID = "Fworker";
		#endregion
		
        #region Конструкторы

		public FworkerDealer()
		{
		}

		public FworkerDealer(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region // Поля

		#endregion
		
		#region // Дочерние объекты
		#endregion

		#region // Операции
		#endregion
		
		#region // Типы полей
		#endregion
		
		#region // Свойства

		public override string ObjectType
	    {
		    get{return "FworkerDealer";}
	    }

		public static System.Type TypeObject
	    {
		    get{return typeof(FworkerDealer);}
	    }

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public static string EntryName
		{
			get { return "FworkerDealer"; }
		}

		#endregion // Свойства

		#region // Различные атрибуты

		/// <summary>
		/// Ид
		/// </summary>
		public int ID
		{
			// A missing value reads as -1, not 0, in ID, FworkerID and DealerID alike.
			get
			{	if (this[aID]==null)	return -1; else return (int)Fields[aID];}		
		}
	
		public int FworkerID
		{
			get
			{	if (this[aFworker]==null)	return -1; else return (int)Fields[aFworker];}		
		}

		public Fworker Fworker
		{
			get { return GetLinkField(aFworker) as Fworker; }
			set { this[aFworker] = value;}
		}

		public int DealerID
		{
			get
			{	if (this[aDealer]==null)	return -1; else return (int)Fields[aDealer];}		
		}

		public Dealer Dealer
		{
			get { return GetLinkField(aDealer) as Dealer; }
			set { this[aDealer] = value;}
		}
		
		
		#endregion
		
	}
}
#endregion // FworkerDealer
