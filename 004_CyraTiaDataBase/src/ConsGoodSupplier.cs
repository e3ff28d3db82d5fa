using System;

namespace CyraTia.DataBase
{
	/// <summary>
	/// ConsGoodSupplier
	/// </summary>
	[Serializable]
	public class ConsGoodSupplier : BaseObject
	{
		#region Attributes

		/// <summary>
		/// ID
		/// </summary>
		public const string aID = "ID";

		/// <summary>
		/// ID Конкурса
		/// </summary>
		public const string aLotID = "LotID";

		/// <summary>
		/// Название товара
		/// </summary>
		public const string aSubject = "Subject";

		/// <summary>
		/// Табельный номер
		/// </summary>
		public const string aGoodNumber = "GoodNumber";

		/// <summary>
		/// Цена
		/// </summary>
		public const string aPrice = "Price";

		/// <summary>
		/// Количество товара
		/// </summary>
		public const string aQuantity = "Quantity";

		/// <summary>
		/// Единица измерения
		/// </summary>
		public const string aMeasureUnit = "MeasureUnit";

		/// <summary>
		/// Сумма(стоимость))
		/// </summary>
		public const string aSum = "Sum";


		/// <summary>
		/// Field names of this record: ID first, then alphabetical. Update this list whenever an
		/// attribute constant is added or removed.
		/// </summary>
		public static AttributesCollection _AllAttributes = null;
		#endregion Attributes

		#region Constructors
		static ConsGoodSupplier()
		{
			_AllAttributes = AttributesCollection.Create(new string[]
			{
				aID,
				aGoodNumber,
				aLotID,
				aMeasureUnit,
				aPrice,
				aQuantity,
				aSubject,
				aSum
			});
		}

		public ConsGoodSupplier()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor. All state is passed to BaseObject.
		/// </summary>
		public ConsGoodSupplier(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Returns the same literal as ObjectType and the class name.
		/// </summary>
		public static string EntryName
		{
			get
			{
				return "ConsGoodSupplier";
			}
		}

		public static string ObjectType
		{
			get
			{
				return "ConsGoodSupplier";
			}
		}
		
		/// <summary>
		/// ID
		/// </summary>
		public string ID
		{
			// ID and LotID are strings. If a field holds null, the cast to string returns null
			// instead of throwing.
			get
			{
				return (string)this.Fields[aID];
			}
			set
			{
				this[ConsGoodSupplier.aID] = value;
			}
		}
		
		/// <summary>
		/// ID Конкурса
		/// </summary>
		public string LotID
		{
			get
			{
				return (string)this.Fields[aLotID];
			}
			set
			{
				this[ConsGoodSupplier.aLotID] = value;
			}
		}
		
		/// <summary>
		/// Название товара
		/// </summary>
		public string Subject
		{
			get
			{
				return (string)this.Fields[aSubject];
			}
			set
			{
				this[ConsGoodSupplier.aSubject] = value;
			}
		}
		
		/// <summary>
		/// Табельный номер
		/// </summary>
		public string GoodNumber
		{
			get
			{
				return (string)this.Fields[aGoodNumber];
			}
			set
			{
				this[ConsGoodSupplier.aGoodNumber] = value;
			}
		}
		
		/// <summary>
		/// Цена
		/// </summary>
		public string Price
		{
			// Price, Quantity and Sum are all stored as text. Any arithmetic has to parse them
			// first, and the decimal separator accepted then depends on the culture used for
			// parsing.
			get
			{
				return (string)this.Fields[aPrice];
			}
			set
			{
				this[ConsGoodSupplier.aPrice] = value;
			}
		}
		
		/// <summary>
		/// Количество товара
		/// </summary>
		public string Quantity
		{
			get
			{
				return (string)this.Fields[aQuantity];
			}
			set
			{
				this[ConsGoodSupplier.aQuantity] = value;
			}
		}
		
		/// <summary>
		/// Единица измерения
		/// </summary>
		public string MeasureUnit
		{
			get
			{
				return (string)this.Fields[aMeasureUnit];
			}
			set
			{
				this[ConsGoodSupplier.aMeasureUnit] = value;
			}
		}
		
		/// <summary>
		/// Сумма(стоимость))
		/// </summary>
		public string Sum
		{
			// Sum is never derived in this class from Price and Quantity. With a Price of "10" and
			// a Quantity of "3", Sum reads "30" only if the caller stored that value.
			get
			{
				return (string)this.Fields[aSum];
			}
			set
			{
				this[ConsGoodSupplier.aSum] = value;
			}
		}
		#endregion Properties
	} // end ConsGoodSupplier
} // end namespace CyraTia.DataBase
