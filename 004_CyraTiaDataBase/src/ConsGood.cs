/*
 * Maps one goods row onto the base class field store. Every property is a string read from Fields
 * and written through the base indexer under its key constant. _AllAttributes gathers the same
 * eight keys for code that needs the full column set.
 */
using System.Runtime.Serialization;
using System; 

namespace CyraTia.DataBase {
		// Класс - описывает таблицу Товары и отвечает за трансфер на сервер
		[Serializable]
		public class ConsGood: BaseObject {
		// Конструкторы и статические методы
		public ConsGood(): base() {
			}

		/// <summary>
		/// Десериализация
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ConsGood(SerializationInfo info, StreamingContext context) : base(info, context) { }


		// Статические поля
		public static string EntryName {
			// Returns the same literal as ObjectType.
			get { return "ConsGood";}
			}
		public static string ObjectType {
			get { return "ConsGood";}
			}





		public const string aID ="ID";
		public const string aLotID ="LotID";
		public const string aSubject ="Subject";
		public const string aGoodNumber ="GoodNumber";
		public const string aPrice ="Price";
		public const string aQuantity ="Quantity";
		public const string aMeasureUnit ="MeasureUnit";
		public const string aSum ="Sum";

		/// <summary>
		/// The keys are passed alphabetically rather than in declaration order. Code that relies on
		/// position should not assume the constants and this collection line up.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create( aID, aGoodNumber, aLotID, aMeasureUnit, aPrice, aQuantity, aSubject, aSum );

			// Поля объекта
		public string ID {
			// A string cast of a null entry returns null instead of throwing. Unlike the int and
			// DateTime getters in the other classes, this property tolerates an unset value.
			get {return (string)Fields[aID]; }
			set { base[aID] = value;}
			}

		public string LotID {
			get {return (string)Fields[aLotID]; }
			set { base[aLotID] = value;}
			}

		public string Subject {
			get {return (string)Fields[aSubject]; }
			set { base[aSubject] = value;}
			}

		public string GoodNumber {
			get {return (string)Fields[aGoodNumber]; }
			set { base[aGoodNumber] = value;}
			}

		/// <summary>
		/// Price, Quantity and Sum are all text, and nothing here computes Sum from Price and
		/// Quantity. Each one must be set separately.
		/// </summary>
		public string Price {
			get {return (string)Fields[aPrice]; }
			set { base[aPrice] = value;}
			}

		public string Quantity {
			get {return (string)Fields[aQuantity]; }
			set { base[aQuantity] = value;}
			}

		public string MeasureUnit {
			get {return (string)Fields[aMeasureUnit]; }
			set { base[aMeasureUnit] = value;}
			}

		public string Sum {
			// Any parsing into numbers happens outside this class.
			get {return (string)Fields[aSum]; }
			set { base[aSum] = value;}
			}
		}
	}
