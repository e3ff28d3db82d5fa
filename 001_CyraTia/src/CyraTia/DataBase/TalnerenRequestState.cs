/*
 * Maps a request state record whose ID is one of the iX constants, from 0 for Формирование to 8
 * for Выставлен_счет, and whose Name is read from its own field. ID reads as -1 when the field is
 * absent.
 */
using System;


#region TalnerenRequestState

namespace CyraTia.DataBase
{
	/// <summary>
	/// Состояние заявки
	/// </summary>
	[Serializable]
	public class TalnerenRequestState : BaseObject
	{
      
		#region // Атрибуты
		public const string aID = "ID";
		public const string aName = "Name";
		#endregion
		#region // Виртуальный класс
		/// <summary>
		/// These integer values are what code compares against ID. They run from 0 to 8 with no
		/// gaps.
		/// </summary>
		public const int iФормирование = 0;
		public const int iПолучена_заявка = 1;
		public const int iОтправлена_Дилеру = 2;
		public const int iРабота_с_клиентом = 3;
		public const int iОтказ = 4;
		public const int iПодключен = 5;
		public const int iСоздан_телемаркетологом = 6;
		public const int iТестовый_доступ = 7;
		public const int iВыставлен_счет = 8;
		#endregion // Виртуальный класс
		
        #region Конструкторы

		public TalnerenRequestState()
		{
		}

		public TalnerenRequestState(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
		    get{return "TalnerenRequestState";}
	    }

		public static System.Type TypeObject
	    {
		    get{return typeof(TalnerenRequestState);}
	    }

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public static string EntryName
		{
			get { return "TalnerenRequestState"; }
		}

		#endregion // Свойства

		#region // Различные атрибуты

		/// <summary>
		/// Ид
		/// </summary>
		public int ID
		{
			// A missing ID reads as -1, so -1 means no state, while 0 is the Формирование state.
			get
			{	if (this[aID]==null)	return -1; else return (int)Fields[aID];}		
		}
	
		public string Name
		{
			// The name is cast straight from the field, so it is null when the field holds null.
			// It is not taken from the constants above.
			get{ return (string)this[aName];}		
			set { this[aName] = value;}
		}
		
		
		#endregion
		
	}
}
#endregion // TalnerenRequestState
