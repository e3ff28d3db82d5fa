/*
 * Wraps a customer record as a BaseObject whose values are kept under string field keys, so ID,
 * Customer and Ogrn are typed views over the same field store that the serialization constructor
 * restores through the base class.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	[Serializable]
	public class CustomerInfo : BaseObject
	{
		/// <summary>
		/// These are the keys passed to the indexer and to Fields, so changing one changes which
		/// stored field every property reads or writes.
		/// </summary>
		public const string aID = "ID";
		public const string aCustomer = "Customer";
		public const string aOgrn = "Ogrn";
		public const string aINN = "INN";
		public const string aNumber = "Number";
		public const string aSection = "Section";
		public const string aSubsection = "Subsection";
		public const string aRegion = "Region";
		public const string aDateTime = "DateTime";
		public const string aContent = "Content";

		/// <summary>
		/// Создает экземпляр класса CustomerInfo 
		/// </summary>
		public CustomerInfo()
			: base()
		{
		}
		/// <summary>
		/// Создает экземпляр класса CustomerInfo 
		/// </summary>
		public CustomerInfo(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

		}

		#region CodeSmile Kit suppot
		/// <summary>
		/// Имя объекта
		/// </summary>
		public override string ObjectType
		{
			get
			{
				return "CustomerInfo";
			}
		}
		/// <summary>
		/// Возвращает тип соответствующий данному объекту
		/// </summary>
		public static Type TypeObject
		{
			get
			{
				return typeof(CustomerInfo);
			}
		}

        public static string EntryName
        {
            get
            { 
                return "CustomerInfo";
            }
        }

		#endregion

		#region Properties Methods

		public int ID
		{
            // Returns -1 when no ID is stored; otherwise the stored value must be a boxed int, or
            // the cast throws.
            get 
            {
                if (this[aID] == null)
                    return -1;
                return (int)Fields[aID]; 
            }
		}
		public Customer Customer
		{
			get
			{
				// The as cast returns null instead of throwing when the linked value is not a
				// Customer.
				return this.GetLinkField(aCustomer) as Customer;
			}
			set
			{
				this[aCustomer] = value;
			}
		}
		public string Ogrn
		{
			get
			{
                return (string)this[aOgrn];
			}
			set
			{
                this[aOgrn] = value;
			}
		}


		#endregion
	}
}
