/*
 * Maps one account row onto the key-value field store inherited from BaseObject. Each typed
 * property reads its value from Fields under a string key constant and writes it back through the
 * base class indexer under the same key. The key constants, the _AllAttributes collection built
 * from them, and the two static name properties let other code address the columns by name. The
 * class keeps no instance fields of its own, so serialization is left entirely to the base
 * constructors.
 */
using System.Runtime.Serialization;
using System; 

namespace CyraTia.DataBase {
		// Класс - описывает таблицу Аккаунты и отвечает за трансфер на сервер
		[Serializable]
		public class ConsAccount: BaseObject {
		// Конструкторы и статические методы
		public ConsAccount(): base() {
			}

		/// <summary>
		/// Десериализация
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ConsAccount(SerializationInfo info, StreamingContext context) : base(info, context) { }


		// Статические поля
		public static string EntryName {
			// EntryName and ObjectType return the same literal, so changing only one of them makes
			// the two names differ.
			get { return "ConsAccount";}
			}
		public static string ObjectType {
			get { return "ConsAccount";}
			}





		/// <summary>
		/// Each constant is the dictionary key used by its property and the entry passed to
		/// _AllAttributes. Renaming a value therefore changes reads, writes and the attribute list
		/// together.
		/// </summary>
		public const string aID ="ID";
		public const string aCountQuestion ="CountQuestion";
		public const string aCountRequest ="CountRequest";
		public const string aCountRequestAnalize ="CountRequestAnalize";
		public const string aDateConnect ="DateConnect";
		public const string aDateDisconnect ="DateDisconnect";
		public const string aAcceptTerms ="AcceptTerms";
		public const string aShareTemplates ="ShareTemplates";

		/// <summary>
		/// Passes the eight keys in declaration order. A new constant must be added here as well as
		/// to a property.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create( aID, aCountQuestion, aCountRequest, aCountRequestAnalize, aDateConnect, aDateDisconnect, aAcceptTerms, aShareTemplates );

			// Поля объекта
		public int ID {
			// The getter unboxes, so it throws if the entry is null or holds another boxed type.
			// For example, a boxed long 5 fails even though 5 fits in int.
			get {return (int)Fields[aID]; }
			// Writes go through the base indexer, while reads use Fields directly.
			set { base[aID] = value;}
			}

		public int CountQuestion {
			get {return (int)Fields[aCountQuestion]; }
			set { base[aCountQuestion] = value;}
			}

		public int CountRequest {
			get {return (int)Fields[aCountRequest]; }
			set { base[aCountRequest] = value;}
			}

		public int CountRequestAnalize {
			get {return (int)Fields[aCountRequestAnalize]; }
			set { base[aCountRequestAnalize] = value;}
			}

		public DateTime DateConnect {
			get {return (DateTime)Fields[aDateConnect]; }
			set { base[aDateConnect] = value;}
			}

		public DateTime DateDisconnect {
			get {return (DateTime)Fields[aDateDisconnect]; }
			set { base[aDateDisconnect] = value;}
			}

		public bool AcceptTerms {
			get {return (bool)Fields[aAcceptTerms]; }
			set { base[aAcceptTerms] = value;}
			}

		public bool ShareTemplates {
			get {return (bool)Fields[aShareTemplates]; }
			set { base[aShareTemplates] = value;}
			}
		}
	}
