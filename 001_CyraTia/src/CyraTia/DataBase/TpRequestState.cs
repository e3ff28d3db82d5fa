using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс TpRequestState. Состояния заявок на подключение к ТП
	/// </summary>
	[Serializable]
	public class TpRequestState : BaseObject
	{
		/// <summary>
		/// States of requests to connect to the trading platform; the ID is one of the i-constants
		/// below.
		/// </summary>
		public TpRequestState(): base()
		{

		}

		public TpRequestState(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

        public override string ObjectType
        {
            get { return "TpRequestState"; }
        }

        public static Type TypeObject
        {
            get { return typeof(TpRequestState); }
        }

        public static string EntryName
        {
            get { return "TpRequestState"; }
        }

		/// <summary>
		/// iФормирование to iПодключен_к_ТП are the stored state IDs from 0 to 5. Comparisons
		/// against ID depend on these exact numbers.
		/// </summary>
		public const string aID = "ID";
		public const string aName = "Name";
		/// <summary>
		/// 0 - Формирование
		/// </summary>
		public const int iФормирование = 0;
		/// <summary>
		/// 1 - Получена заявка
		/// </summary>
		public const int iПолучена_заявка = 1;
		/// <summary>
		/// 2 - Отправлена Дилеру
		/// </summary>
		public const int iОтправлена_Дилеру = 2;
		/// <summary>
		/// 3 - Работа с клиентом
		/// </summary>
		public const int iРабота_с_клиентом = 3;
		/// <summary>
		/// 4 - Отказ
		/// </summary>
		public const int iОтказ = 4;
		/// <summary>
		/// 5 - Подключен к ТП
		/// </summary>
		public const int iПодключен_к_ТП = 5;

		public int ID
		{
			// ID is -1 while unset. It has no setter, so it comes only from storage.
			get { return this[aID] == null ? -1 : (int)this.Fields[aID]; }
		}
		public string Name
		{
			// Name is null when the field is unset.
			get { return (string) this[aName]; }
			set { this[aName] = value; }
		}
	}
}
