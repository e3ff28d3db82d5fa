/*
 * Maps a link record that assigns a ringer user to a supervisor user, which is how calling work is
 * distributed. Both sides are integer key columns that link to User. ID reads as -1 when absent,
 * while SupervisorID and RingerID read as 0.
 */
using System;


#region RingSupervisorRinger

namespace CyraTia.DataBase
{
	/// <summary>
	/// Распределение прозвона
	/// </summary>
	[Serializable]
	public class RingSupervisorRinger : BaseObject
	{
      
		#region // Атрибуты
		public const string aID = "ID";
		public const string aSupervisor = "Supervisor";
		public const string aRinger = "Ringer";
		#endregion
		
        #region Конструкторы

		public RingSupervisorRinger()
		{
		}

		public RingSupervisorRinger(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
		    get{return "RingSupervisorRinger";}
	    }

		public static System.Type TypeObject
	    {
		    get{return typeof(RingSupervisorRinger);}
	    }

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public static string EntryName
		{
			get { return "RingSupervisorRinger"; }
		}

		#endregion // Свойства

		#region // Различные атрибуты

		/// <summary>
		/// Ид
		/// </summary>
		public int ID
		{
			// A missing ID reads as -1, which differs from the 0 that the two user-key getters
			// below return.
			get
			{	if (this[aID]==null)	return -1; else return (int)Fields[aID];}		
		}
	
		/// <summary>
		/// Главный
		/// </summary>
		public int SupervisorID
		{
			// Reads the raw key, giving 0 when it is absent. The setter stores an int through the
			// indexer, and the User property below stores an object on the same column.
			get
			{	if (this[aSupervisor]==null)	return 0; else return (int)Fields[aSupervisor];}		
			set { this[aSupervisor] = value;}
		}
		/// <summary>
		/// Главный
		/// </summary>
		public User Supervisor
		{
			// Supervisor and Ringer both resolve through GetLinkField and cast to User, giving
			// null when the linked value is not a User.
			get { return GetLinkField(aSupervisor) as User; }
			set { this[aSupervisor] = value;}
		}

		/// <summary>
		/// Прозвонщик
		/// </summary>
		public int RingerID
		{
			get
			{	if (this[aRinger]==null)	return 0; else return (int)Fields[aRinger];}		
			set { this[aRinger] = value;}
		}
		/// <summary>
		/// Прозвонщик
		/// </summary>
		public User Ringer
		{
			get { return GetLinkField(aRinger) as User; }
			set { this[aRinger] = value;}
		}
		
		
		#endregion
		
	}
}
#endregion // RingSupervisorRinger
