/*
 * Maps one task row onto the base class field store: an int ID, a name, a comment and a start and
 * end date, each kept under a string key. Properties cast on read and write through the base
 * indexer.
 */
using System.Runtime.Serialization;
using System; 

namespace CyraTia.DataBase {
		// Класс - описывает таблицу Задачи и отвечает за трансфер на сервер
		[Serializable]
		public class ConsTask: BaseObject {
		// Конструкторы и статические методы
		public ConsTask(): base() {
			}

		/// <summary>
		/// Десериализация
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ConsTask(SerializationInfo info, StreamingContext context) : base(info, context) { }


		// Статические поля
		public static string EntryName {
			// Same literal as ObjectType.
			get { return "ConsTask";}
			}
		public static string ObjectType {
			get { return "ConsTask";}
			}





		public const string aID ="ID";
		public const string aName ="Name";
		public const string aComment ="Comment";
		public const string aStartDate ="StartDate";
		public const string aEndDate ="EndDate";

		/// <summary>
		/// The keys are passed alphabetically, not in declaration order, so positions here differ
		/// from the constant order.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create( aID, aComment, aEndDate, aName, aStartDate );

			// Поля объекта
		public int ID {
			// Throws if the entry is null or not a boxed int.
			get {return (int)Fields[aID]; }
			set { base[aID] = value;}
			}

		public string Name {
			get {return (string)Fields[aName]; }
			set { base[aName] = value;}
			}

		public string Comment {
			get {return (string)Fields[aComment]; }
			set { base[aComment] = value;}
			}

		/// <summary>
		/// StartDate and EndDate are independent, and nothing here checks that the start precedes
		/// the end.
		/// </summary>
		public DateTime StartDate {
			get {return (DateTime)Fields[aStartDate]; }
			set { base[aStartDate] = value;}
			}

		public DateTime EndDate {
			// Reading a null entry throws NullReferenceException, because DateTime is not
			// nullable.
			get {return (DateTime)Fields[aEndDate]; }
			set { base[aEndDate] = value;}
			}
		}
	}
