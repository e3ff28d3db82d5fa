/*
 * Defines the lot status codes 1 to 5, with one static property per code that builds a status
 * object by calling CreateInstance with EntryName and that code. The shown properties keep no
 * cached object, so every read calls CreateInstance again; ID and Name then read the stored fields
 * under the aID and aName keys.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	[Serializable]
	public class SaleLotStatus : BaseObject
	{        
		/// <summary>
		/// Объявлен
		/// </summary>
		public const int iОбъявлен = 1;
		/// <summary>
		/// Несостоявшийся
		/// </summary>
		public const int iНесостоявшийся = 2;
		/// <summary>
		/// Текущий
		/// </summary>
		public const int iТекущий = 3;
		/// <summary>
		/// Отменен
		/// </summary>
		public const int iОтменен = 4;
		/// <summary>
		/// Состоявшийся
		/// </summary>
		public const int iСостоявшийся = 5;

		public const string aID = "ID";
		/// <summary>
		/// Поле  
		/// </summary>
		public const string aName = "Name";

        public static SaleLotStatus Объявлен
        {
            get
            {
                // For example, Объявлен passes the pair ("SaleLotStatus", 1), and the result is
                // cast directly, so an object of any other type would throw.
                return (SaleLotStatus)CreateInstance(SaleLotStatus.EntryName, iОбъявлен);
            }
        }

        public static SaleLotStatus Несостоявшийся
        {
            get
            {
                return (SaleLotStatus)CreateInstance(SaleLotStatus.EntryName, iНесостоявшийся);
            }
        }

        public static SaleLotStatus Текущий
        {
            get
            {
                return (SaleLotStatus)CreateInstance(SaleLotStatus.EntryName, iТекущий);
            }
        }

        public static SaleLotStatus Отменен
        {
            get
            {
                return (SaleLotStatus)CreateInstance(SaleLotStatus.EntryName, iОтменен);
            }
        }

        public static SaleLotStatus Состоявшийся
        {
            get
            {
                return (SaleLotStatus)CreateInstance(SaleLotStatus.EntryName, iСостоявшийся);
            }
        }



        /// <summary>
		/// Создает экземпляр класса SaleLotStatus 
		/// </summary>
		public SaleLotStatus()
			: base()
		{
		}
		/// <summary>
		/// Создает экземпляр класса SaleLotStatus 
		/// </summary>
		public SaleLotStatus(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

		}

		#region CodeSmile Kit suppot
		/// <summary>
		/// Every static status property passes this name as the first argument to CreateInstance.
		/// </summary>
		public static string EntryName
		{
			get { return "SaleLotStatus"; }
		}

		/// <summary>
		/// Имя объекта
		/// </summary>
		public static string ObjectType
		{
			get
			{
				return "SaleLotStatus";
			}
		}

		#endregion

		#region Properties Methods

		public int ID
		{
			// Unlike CustomerInfo.ID there is no -1 fallback, so unboxing a missing (null) value
			// throws.
			get { return (int)this[aID]; }
			set { this[aID] = value; }
		}
		public string Name
		{
			get
			{
				// A missing value casts to null instead of throwing.
				return (string)this[aName];
			}
			set
			{
				this[aName] = value;
			}
		}

		#endregion
	}
}
