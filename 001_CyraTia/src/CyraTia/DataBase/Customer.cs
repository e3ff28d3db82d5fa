/*
 * Keeps a Customer record on top of BaseObject. String keys name its stored fields. Typed
 * properties read those fields through the indexer, GetField or Fields and fall back to a default
 * when nothing is stored. They write either through SetField followed by SetFieldModif or through
 * the indexer. New instances come from the base factory keyed by EntryName and start flagged as
 * customer, not producer, while stored ones are loaded by primary key through the base Fetch and
 * cast. Three static helpers work on INN and KPP strings: GetRegion and GetDistrict cut leading
 * characters from KPP, then INN, then use a zero default, and GetINNKPPFromAddress fills an empty
 * or nearly all-zero value from the first three digits of an address.
 */
using System;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
namespace CyraTia.DataBase
{
	/// <summary>
	/// Summary description for Customer.
	/// </summary>
	[Serializable]
	public partial class Customer: BaseObject
	{
		#region Поля объекта в БД
		/// <summary>
		/// Keys used for every field lookup below, in the indexer, GetField, SetField,
		/// SetFieldModif and Fields. Each property reads and writes only the entry whose key equals
		/// its constant, so changing a string here changes which stored field that property
		/// touches.
		/// </summary>
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aINN = "INN";
		public const string aKPP = "KPP";
		public const string aAddress = "Address";
		public const string aPhone = "Phone";
		public const string aEmail = "Email";
		public const string aRegion = "Region";
		public const string aDistrict = "District";
		public const string aIsBad = "IsBad";
		public const string aOgrn = "Ogrn";
		public const string aKillDate = "KillDate";
		public const string aType = "Type";
		public const string aPostIndex = "PostIndex";
		public const string aSmallBusiness = "SmallBusiness";
		/// <summary>
		/// aIsCustomer and aIsProducer are the two fields CreateInstance fills in, so instances
		/// from that factory always carry both of them.
		/// </summary>
		public const string aIsCustomer = "IsCustomer";
		public const string aIsProducer = "IsProducer";
		#endregion


		#region Constructors

		/// <summary>
		/// A bare new Customer() sets no flags; both IsCustomer and IsProducer then read as false
		/// until set, unlike instances from CreateInstance.
		/// </summary>
		public Customer()
		{
		}
		//used with remoting
		public Customer(SerializationInfo info,StreamingContext context):base(info,context)
		{}
		#endregion

		#region Expose bject properties

		public override string ObjectType
		{
			// Returns the same string as EntryName, so the instance-level type name and the
			// factory key stay equal.
			get{return "Customer";}
		}
		public static string EntryName
		{
			// Key handed to the base CreateInstance(string) overload by the typed CreateInstance
			// below.
			get{return "Customer";}
		}
		/// <summary>
		/// Type object
		/// </summary>
		public static Type TypeObject
		{
			// Same type that both Fetch overloads pass to the base Fetch.
			get{return typeof(Customer);}
		}
		/// <summary>
		/// All atributes
		/// </summary>
		public static AttributesCollection _AllAttributes
		{
			get	
			{
				// Each read constructs a new Customer through CreateInstance, including setting
				// both flags, only to return its AllAttributes; reading this in a loop builds one
				// throwaway object per read.
				return CreateInstance().AllAttributes;
			}
		}


		#endregion

		#region Create or Fetch object

		/// <summary>
		/// Create new object instance. Notify to set as customer
		/// </summary>
		/// <returns></returns>
		public static Customer CreateInstance()
		{
			// The base factory is chosen by EntryName and its result is cast; a returned object of
			// another type makes the cast throw InvalidCastException.
			Customer obj = (Customer)CreateInstance(EntryName);
			// New records default to customer and not producer; code that creates a producer has
			// to change both flags after this call.
			obj.IsCustomer = true;
			obj.IsProducer = false;
			return obj;
		}

		/// <summary>
		/// Retrive Customer object by primary key
		/// </summary>
		/// <param name="key">primary key</param>
		/// <returns>Customer object</returns>
		public static Customer Fetch(object primaryKey)
		{
			// The base result is cast to Customer; a null reference passes through the cast
			// unchanged, so callers must test the result for null.
			return (Customer)Fetch(typeof(Customer), primaryKey);
		}

		/// <summary>
		/// Retrive Customer object by primary key and specified fields
		/// </summary>
		/// <param name="key">primary key</param>
		/// <param name="returnAttributes">Fields to return</param>
		/// <returns>Customer item</returns>
		public static Customer Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Same as the one-argument overload but passes returnAttributes to the base Fetch; the
			// getters below return their fallback values whenever the value they read is null.
			return (Customer)Fetch(typeof(Customer), primaryKey, returnAttributes);
		}

		#endregion

		#region Properties
        /// <summary>
		/// ID 
		/// </summary>
		public int ID
		{
			get	
			{
				// Read-only; -1 signals that no value is stored, so callers can compare against it
				// instead of handling a null cast.
				if ( this[aID] == null ) return -1;
				// Unboxing needs the stored object to be exactly an int; a boxed long or decimal
				// here would throw InvalidCastException.
				return (int)Fields[aID];
			}
		}
		/// <summary>
		/// Name 
		/// </summary>
		public string Name
		{
			get	
			{
				// Returns null when nothing is stored; the cast of a non-string value would throw.
				if ( this[aName] == null ) return null;
				return (string)this[aName];
			}
			set
			{
				// The value is written first and then the field is flagged as modified. Name, INN,
				// KPP, Address, Phone, Email, IsBad, KillDate, SmallBusiness, Type and PostIndex
				// all use this same pair of calls.
				SetField(aName, value);
				SetFieldModif(aName, true);
			}
		}
		/// <summary>
		/// INN 
		/// </summary>
		public string INN
		{
			get	
			{
                if (this[aINN] == null) return null;
				return (string)this[aINN];
			}
			set
			{
				// Storing INN does not recompute Region or District; callers who want them
				// consistent call GetRegion and GetDistrict themselves.
				SetField(aINN, value);
				SetFieldModif(aINN, true);
			}
		}
		/// <summary>
		/// KPP 
		/// </summary>
		public string KPP
		{
			get	
			{
                if (this[aKPP] == null) return null;
                return (string)this[aKPP];
			}
			set
			{
				// KPP takes priority over INN in GetRegion and GetDistrict, so a value of two or
				// more characters here decides the region result.
				SetField(aKPP,	 value);
				SetFieldModif(aKPP, true);
			}
		}
		/// <summary>
		/// Address 
		/// </summary>
		public string Address
		{
			get	
			{
                if (this[aAddress] == null) return null;
                return (string)this[aAddress];
			}
			set
			{
				SetField(aAddress, value);
				SetFieldModif(aAddress, true);
			}
		}
		/// <summary>
		/// Phone 
		/// </summary>
		public string Phone
		{
			get	
			{
                if (this[aPhone] == null) return null;
                return (string)this[aPhone];
			}
			set
			{
				SetField(aPhone, value);
				SetFieldModif(aPhone, true);
			}
		}
		/// <summary>
		/// Email 
		/// </summary>
		public string Email
		{
			get	
			{
                if (this[aEmail] == null) return null;
                return (string)this[aEmail];
			}
			set
			{
				SetField(aEmail, value);
				SetFieldModif(aEmail, true);
			}
		}
		/// <summary>
		/// Region
		/// </summary>
		public string Region
		{
			get	
			{
                if (this[aRegion] == null) return null;
				return (string)this[aRegion];
			}
			set
			{
				// Written through the indexer, unlike Name and the other setters that call
				// SetField and then SetFieldModif; no SetFieldModif call is made here.
				this[aRegion] = value;
			}
		}
		/// <summary>
		/// District
		/// </summary>
		public string District
		{
			get	
			{
                if (this[aDistrict] == null) return null;
				return (string)this[aDistrict];
			}
			set
			{
				// Written through the indexer in the same way as Region, with no SetFieldModif
				// call.
				this[aDistrict] = value;
			}
		}
		/// <summary>
		/// Flag to show that Customer is bad  
		/// </summary>
		public bool IsBad 
		{
			get
			{
                // An unset flag reads as false, so "not set" and "stored false" look the same to
                // callers.
                if (this[aIsBad] == null) return false;
                // Unboxing to bool requires a stored bool; any other boxed type throws
                // InvalidCastException.
                return (bool)Fields[aIsBad];
			}
			set
			{
                SetField(aIsBad, value);
                SetFieldModif(aIsBad, true);
			}
		}
		/// <summary>
		/// Date of kill
		/// </summary>
		public DateTime KillDate
		{
			get	
			{
                // DateTime cannot be null, so the base EmptyDateTime value stands for "no date
                // stored".
                if (this[aKillDate] == null) return EmptyDateTime;
                return (DateTime)Fields[aKillDate];
			}
			set
			{
                // Assigning EmptyDateTime stores that value; afterwards the getter cannot tell it
                // apart from an unset field.
                SetField(aKillDate, value);
                SetFieldModif(aKillDate, true);
			}
		}
		public string Ogrn 
		{
			get
			{
                // Has no explicit null test, but casting a null reference to string yields null,
                // so an unset value still reads as null; a non-string value would throw.
                return (string)this[aOgrn];
			}
			set
			{
				// Written through the indexer, with no SetFieldModif call.
				this[aOgrn] = value;
			}
		}
		public bool SmallBusiness
		{
			get	
			{
				// Tests for null with GetField rather than the indexer, then reads the value from
				// Fields.
				if ( GetField(aSmallBusiness) == null ) return false;
				return (bool)Fields[aSmallBusiness];
			}
			set
			{
				SetField(aSmallBusiness, value);
				SetFieldModif(aSmallBusiness, true);
			}
		}
		public bool Type
		{
			get	
			{
				// Returns false when unset; otherwise the stored value must be a boxed bool.
				if ( GetField(aType) == null ) return false;
				return (bool)Fields[aType];
			}
			set
			{
				SetField(aType, value);
				SetFieldModif(aType, true);
			}
		}
		public string PostIndex
		{
            get
            {
                // Stored separately from Address; GetINNKPPFromAddress reads the address argument
                // it is given, not this field.
                if (GetField(aPostIndex) == null) return null;
                return (string)this[aPostIndex];
            }
			set
			{
				SetField(aPostIndex, value);
				SetFieldModif(aPostIndex, true);
			}
		}
        /// <summary>
        /// Flag to get know is instance customer
        /// </summary>
        public bool IsCustomer
        {
            get
            {
                if (this[aIsCustomer] == null) return false;
                return (bool)Fields[aIsCustomer];
            }
            set
            {
                // Written through the indexer; CreateInstance sets this to true.
                this[aIsCustomer] = value;
            }
        }


        /// <summary>
        /// Flag to get know is instance producer
        /// </summary>
        public bool IsProducer
        {
            get
            {
                if(this[aIsProducer] == null) return false;
                return (bool)Fields[aIsProducer];
            }
            set
            {
                // Nothing ties this to IsCustomer, so a record can hold both flags true or both
                // false.
                this[aIsProducer] = value;
            }
        }

		#endregion


		#region Helper methods
		/// <summary>
		/// Returns the first two characters of KPP, else of INN, else "00". For example, KPP
		/// "7701..." with any INN gives "77", and KPP null with INN "5012..." gives "50". The
		/// two-character result is also the fallback used by GetDistrict.
		/// </summary>
		static public string  GetRegion(string INN, string KPP)
		{
			//------------------------
			// memo:
			// получаем регион:
			// в КПП сначала ищем с 1-й по 2-ю позиции
			// в нем - регион
			// если КПП короче - то ищем в ИНН с 1-й по 2-ю позиции
			//------------------
			string region;
			// получаем регион
			region = "00";
			// KPP wins whenever it has at least two characters, even if INN is present and longer.
			if ( KPP != null && KPP.Length >= 2)
			{
				// из КПП
				region = KPP.Substring(0,2);
			}
			else if ( INN != null && INN.Length >=2 )
			{
				// из ИНН
				region = INN.Substring(0,2);
			}
			// Always two characters: either a substring of length 2 or the "00" default when both
			// inputs are null or shorter than two.
			return region;
		}

		/// <summary>
		/// Returns the first four characters of KPP, else of INN, else the region from GetRegion
		/// followed by "00". For KPP "12" and INN null, both are too short for four, so GetRegion
		/// gives "12" and the result is "1200".
		/// </summary>
		static public string GetDistrict(string INN, string KPP)
		{
			//------------------------
			// memo:
			// получаем округ:
			// в КПП сначала ищем с 1-й по 4-ю позиции
			//------------------
			string district;
			// получаем округ
			district = "0000";
			// As in GetRegion, KPP is checked first and only its length matters, not whether it
			// holds digits.
			if ( KPP != null && KPP.Length >= 4)
			{
				// из КПП
				district = KPP.Substring(0, 4);
			}
			else if ( INN != null && INN.Length >= 4 )
			{
				// из ИНН
				district = INN.Substring(0, 4);
			}
			else // получаем код региона и прибавялем 00 - чтобы получить округ
			{
				// Reached when neither input has four characters; GetRegion may still use a KPP or
				// INN of length two or three. Both null gives "00" + "00" = "0000".
				district = GetRegion(INN, KPP) + "00";
			}
			// Always four characters, because every branch yields a four-character substring or
			// two characters from GetRegion plus "00".
			return district;
		}
		/// <summary>
		/// Проверяет ИНН\КПП: если ИНН=="" или "0...0", то ставит ИНН = "кодРегиона"+"0...0"
		/// </summary>
		/// <param name="strINNKPP"></param>
		static public string GetINNKPPFromAddress(string strINNKPP, string strAddress) 
		{
			// The value counts as empty when it is null or has fewer than two non-zero characters
			// after every '0' is removed. For example, "" and "000000000" remove to length 0 and
			// "000000001" to length 1, so all are replaced; "770000000" removes to "77", length 2,
			// and is returned unchanged.
			if(strINNKPP == null || strINNKPP.Replace("0","").Length < 2) 
			{ // прописываем регион в ИНН\КПП
				// A null address leaves strINNKPP as given, which can itself be null.
				if (strAddress!=null) 
				{
                    // Only leading whitespace is removed, so " 101000, ..." becomes "101000, ..."
                    // before the prefix is taken.
                    strAddress=strAddress.TrimStart();
					// An address shorter than three characters after trimming skips the lookup and
					// returns the input unchanged.
					if (strAddress.Length>=3) 
					{
						// Only the first three characters are compared; the rest of the address is
						// ignored.
						strAddress=strAddress.Substring(0,3);
						// All three characters must be digits; a prefix such as "12a" or "1 0"
						// skips the lookup.
						if (Regex.IsMatch(strAddress,@"^\d+$")) 
						{
							// Each matched prefix assigns a nine-character string whose first two
							// digits come from this table and whose other seven are zeros.
							// Prefixes not listed here, such as "100" or "999", leave the input
							// unchanged. Several prefixes share one result.
							switch(strAddress) 
							{
								// Example: address "687000, ..." gives prefix "687" and the result
								// "800000000"; GetRegion(null, that result) would then return "80"
								// and GetDistrict would return "8000".
								case "687":
									strINNKPP="800000000";	// Агинский Бурятский АО
									break;
								case "385":
									strINNKPP="010000000";	// Майкопский р-н Адыгея
									break;
								case "649":
									strINNKPP="040000000";	// Горно-алтайск Алтай
									break;
								case "656":
									strINNKPP="220000000";	// Квалынск Алт. Край
									break;
								case "658":
									strINNKPP="220000000";	// Камень на Оби Алт. Край
									break;
								case "659":
									strINNKPP="220000000";	// Рубцовск Алт. Край
									break;
								case "675":
									strINNKPP="280000000";	// Белогорск Амур. Область
									break;
								case "676":
									strINNKPP="280000000";	// Свободый Амур. Область
									break;
								case "163":
									strINNKPP="290000000";	// Архангельск
									break;
								case "164":
									strINNKPP="290000000";	// Архангельск
									break;
								case "165":
									strINNKPP="290000000";	// Коряжма
									break;
								case "414":
									strINNKPP="300000000";	// Астрахань
									break;
								case "416":
									strINNKPP="300000000";	// Камызяк
									break;
								case "450":
									strINNKPP="020000000";	// Уфа
									break;
								case "452":
									strINNKPP="020000000";	// Благовещенск
									break;
								case "453":
									strINNKPP="020000000";	// Белорец
									break;
								case "308":
									strINNKPP="310000000";	// Белгород
									break;
								case "309":
									strINNKPP="310000000";	// Старый Оскол
									break;
								case "241":
									strINNKPP="320000000";	// Брянск
									break;
								case "242":
									strINNKPP="320000000";	// Брянская область
									break;
								case "243":	
									strINNKPP="320000000";	// Клинцы
									break;
								case "670":
									strINNKPP="030000000";	// Улан-Уде
									break;
								case "671":
									strINNKPP="030000000";	// Улан-Уде
									break;
								case "600":
									strINNKPP="330000000";	// Владимир
									break;
								case "601":
									strINNKPP="330000000";	// Александров
									break;
								case "602":
									strINNKPP="330000000";	// Муром
									break;
								case "400":
									strINNKPP="340000000";	// Волгоград
									break;
								case "403":
									strINNKPP="340000000";	// Камышин
									break;
								case "404":
									strINNKPP="340000000";	// Камышин
									break;
								case "160":
									strINNKPP="350000000";	// Вологда
									break;
								case "161":
									strINNKPP="350000000";	// Череповц
									break;
								case "162":
									strINNKPP="350000000";	// Череповц
									break;
								case "394":
									strINNKPP="360000000";	// Воронеж
									break;
								case "396":
									strINNKPP="360000000";	// Воронеж
									break;
								case "397":
									strINNKPP="360000000";	// Россошь
									break;
								case "367":
									strINNKPP="050000000";	// Дагистан
									break;
								case "368":
									strINNKPP="050000000";	// Махачкала
									break;
								case "679":
									strINNKPP="790000000";	// Биробиджан
									break;
								case "153":
									strINNKPP="370000000";	// Иваново
									break;
								case "155":
									strINNKPP="370000000";	// Кинешма
									break;
								case "386":
									strINNKPP="060000000";	// Назрань
									break;
								case "664":
									strINNKPP="380000000";	// Иркутск
									break;
								case "665":	
									strINNKPP="380000000";	// Иркутск
									break;
								case "666":
									strINNKPP="380000000";	// Улан-Удэ
									break;
								case "360":
									strINNKPP="070000000";	// Нальчик
									break;
								case "361":
									strINNKPP="070000000";	// Прохладный
									break;
								case "236":
									strINNKPP="390000000";	// Калининград
									break;
								case "238":
									strINNKPP="390000000";	// Советск
									break;
								case "358":
									strINNKPP="080000000";	// Элиста
									break;
								case "359":	
									strINNKPP="080000000";	// Лагань
									break;
								case "248":
									strINNKPP="400000000";	// Калуга
									break;
								case "249":
									strINNKPP="400000000";	// Калуга
									break;
								case "683":
									strINNKPP="410000000";	// Вилюйск
									break;
								case "684":
									strINNKPP="410000000";	// Петропавловск-Камчатский
									break;
								case "369":
									strINNKPP="090000000";	// Черкесск
									break;
								case "185":
									strINNKPP="100000000";	// Петрозаводск
									break;
								case "186":
									strINNKPP="100000000";	// Олонец
									break;
								case "650":
									strINNKPP="420000000";	// Кемерово
									break;
								case "652":
									strINNKPP="420000000";	// Ленинск-Кузнецкий
									break;
								case "653":
									strINNKPP="420000000";	// Междуреченск
									break;
								case "654":
									strINNKPP="420000000";	// Новокузнецк
									break;
								case "610":
									strINNKPP="430000000";	// Киров
									break;
								case "612":
									strINNKPP="430000000";	// Кирово-Чепецк
									break;
								case "613":
									strINNKPP="430000000";	// Слободской
									break;
								case "167":
									strINNKPP="110000000";	// Сыктывкар
									break;
								case "168":	
									strINNKPP="110000000";	// Сыктывкар
									break;
								case "169":
									strINNKPP="110000000";	// Ухта
									break;
								case "619":
									strINNKPP="810000000";	// Кудымкар
									break;
								case "688":
									strINNKPP="820000000";	// Мирный
									break;
								case "156":
									strINNKPP="440000000";	// Кострома
									break;
								case "157":
									strINNKPP="440000000";	// Волгорецк
									break;
								case "350":
									strINNKPP="230000000";	// Краснодар
									break;
								case "352":
									strINNKPP="230000000";	// Армавир
									break;
								case "353":
									strINNKPP="230000000";	// Белореченск
									break;
								case "354":
									strINNKPP="230000000";	// Сочи
									break;
								case "660":
									strINNKPP="240000000";	// Красноярск
									break;
								case "662":
									strINNKPP="240000000";	// Ачинск
									break;
								case "663":
									strINNKPP="240000000";	// Минусинск
									break;
								case "640":
									strINNKPP="450000000";	// Курган
									break;
								case "641":
									strINNKPP="450000000";	// Шадринск
									break;
								case "305":
									strINNKPP="460000000";	// Курск
									break;
								case "306":
									strINNKPP="460000000";	// Курск
									break;
								case "307":
									strINNKPP="460000000";	// Железногорск
									break;
								case "187":
									strINNKPP="470000000";	// Санкт-Петербург
									break;
								case "188":
									strINNKPP="470000000";	// Гатчина
									break;
								case "398":
									strINNKPP="480000000";	// Липецк
									break;
								case "399":
									strINNKPP="480000000";	// Елец
									break;
								case "685":
									strINNKPP="490000000";	// Магадан
									break;
								case "686":
									strINNKPP="490000000";	// Магадан
									break;
								case "424":
									strINNKPP="120000000";	// Йошкар-Ола
									break;
								case "425":
									strINNKPP="120000000";	// Козьмодемьянск
									break;
								case "430":
									strINNKPP="130000000";	// Саранск
									break;
								case "431":	
									strINNKPP="130000000";	// Ковылкино
									break;
								// Every prefix from "101" to "129" is listed individually and maps
								// to the same value; "100" and "130" through "139" are not listed
								// and fall through unchanged.
								case "101":
									strINNKPP="770000000";	// Москва
									break;
								case "102":
									strINNKPP="770000000";	// Москва
									break;
								case "103":
									strINNKPP="770000000";	// Москва
									break;
								case "104":
									strINNKPP="770000000";	// Москва
									break;
								case "105":
									strINNKPP="770000000";	// Москва
									break;
								case "106":
									strINNKPP="770000000";	// Москва
									break;
								case "107":
									strINNKPP="770000000";	// Москва
									break;
								case "108":
									strINNKPP="770000000";	// Москва
									break;
								case "109":
									strINNKPP="770000000";	// Москва
									break;
								case "110":
									strINNKPP="770000000";	// Москва
									break;
								case "111":
									strINNKPP="770000000";	// Москва
									break;
								case "112":
									strINNKPP="770000000";	// Москва
									break;
								case "113":
									strINNKPP="770000000";	// Москва
									break;
								case "114":
									strINNKPP="770000000";	// Москва
									break;
								case "115":
									strINNKPP="770000000";	// Москва
									break;
								case "116":
									strINNKPP="770000000";	// Москва
									break;
								case "117":
									strINNKPP="770000000";	// Москва
									break;
								case "118":
									strINNKPP="770000000";	// Москва
									break;
								case "119":
									strINNKPP="770000000";	// Москва
									break;
								case "120":
									strINNKPP="770000000";	// Москва
									break;
								case "121":
									strINNKPP="770000000";	// Москва
									break;
								case "122":
									strINNKPP="770000000";	// Москва
									break;
								case "123":
									strINNKPP="770000000";	// Москва
									break;
								case "124":
									strINNKPP="770000000";	// Москва
									break;
								case "125":
									strINNKPP="770000000";	// Москва
									break;
								case "126":
									strINNKPP="770000000";	// Москва
									break;
								case "127":
									strINNKPP="770000000";	// Москва
									break;
								case "128":
									strINNKPP="770000000";	// Москва
									break;
								case "129":
									strINNKPP="770000000";	// Москва
									break;
								// "143" is absent from this group, so only "140", "141", "142" and
								// "144" map here.
								case "140":
									strINNKPP="500000000";	// Балашиха
									break;
								case "141":
									strINNKPP="500000000";	// Щелково
									break;
								case "142":
									strINNKPP="500000000";	// Серпухов
									break;
								case "144":
									strINNKPP="500000000";	// Котельники
									break;
								case "183":
									strINNKPP="510000000";	// Мурманск
									break;
								case "184":
									strINNKPP="510000000";	// Апатиты
									break;
								case "166":
									strINNKPP="830000000";	// Нарьян-Мар
									break;
								case "603":
									strINNKPP="520000000";	// Нижний Новгород
									break;
								case "606":
									strINNKPP="520000000";	// Арзамас
									break;
								case "607":
									strINNKPP="520000000";	// Дзержинск
									break;
								case "173":
									strINNKPP="530000000";	// Великий Новгород
									break;
								case "174":
									strINNKPP="530000000";	// Боровичи
									break;
								case "175":
									strINNKPP="530000000";	// Старая Русса
									break;
								case "630":
									strINNKPP="540000000";	// Новосибирск
									break;
								case "632":
									strINNKPP="540000000";	// Бердск
									break;
								case "633":	
									strINNKPP="540000000";	// Искитим
									break;
								case "644":
									strINNKPP="550000000";	// Омск
									break;
								case "646":
									strINNKPP="550000000";	// Омск
									break;
								case "460":
									strINNKPP="560000000";	// Оренбург
									break;
								case "461":
									strINNKPP="560000000";	// Бузлук
									break;
								case "462":
									strINNKPP="560000000";	// Оренбург
									break;
								case "302":
									strINNKPP="570000000";	// Мценск
									break;
								case "303":
									strINNKPP="570000000";	// Мценск
									break;
								case "440":
									strINNKPP="580000000";	// Пенза
									break;
								case "442":
									strINNKPP="580000000";	// Кузнецк
									break;
								case "614":
									strINNKPP="590000000";	// Пермь
									break;
								case "617":
									strINNKPP="590000000";	// Александровск
									break;
								case "618":
									strINNKPP="590000000";	// Березники
									break;
								case "690":
									strINNKPP="250000000";	// Владивосток
									break;
								case "692":
									strINNKPP="250000000";	// Находка
									break;
								case "180":
									strINNKPP="600000000";	// Псков
									break;
								case "181":
									strINNKPP="600000000";	// Великие Луки
									break;
								case "182":
									strINNKPP="600000000";	// Порхов
									break;
								case "344":
									strINNKPP="610000000";	// Ростов-на-Дону
									break;
								case "346":
									strINNKPP="610000000";	// Белая Калитва
									break;
								case "347":
									strINNKPP="610000000";	// Таганрог
									break;
								case "390":
									strINNKPP="620000000";	// Рязань
									break;
								case "391":	
									strINNKPP="620000000";	// Рязань
									break;
								case "443":
									strINNKPP="630000000";	// Самара
									break;
								case "445":
									strINNKPP="630000000";	// Самара
									break;
								case "446":
									strINNKPP="630000000";	// Кинель
									break;
								// "190" through "199" all map to "780000000", while the nearby
								// "187" and "188" map to "470000000".
								case "190":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "191":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "192":	
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "193":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "194":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "195":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "196":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "197":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "198":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "199":
									strINNKPP="780000000";	// Санкт-Петербург
									break;
								case "410":
									strINNKPP="640000000";	// Саратов
									break;
								case "412":
									strINNKPP="640000000";	// Энгельс
									break;
								case "413":
									strINNKPP="640000000";	// Балаково
									break;
								case "677":
									strINNKPP="140000000";	// Якутск
									break;
								case "678":
									strINNKPP="140000000";	// Якутск
									break;
								case "693":
									strINNKPP="650000000";	// Невельск
									break;
								case "694":
									strINNKPP="650000000";	// Охотск
									break;
								case "620":
									strINNKPP="660000000";	// Екатеринбург
									break;
								case "622":
									strINNKPP="660000000";	// Серов
									break;
								case "623":
									strINNKPP="660000000";	// Нижний Тагил
									break;
								case "624":
									strINNKPP="660000000";	// Каменск-Уральский
									break;
								case "362":
									strINNKPP="150000000";	// Владикавказ
									break;
								case "363":
									strINNKPP="150000000";	// Беслан
									break;
								case "214":
									strINNKPP="670000000";	// Смоленск
									break;
								case "215":
									strINNKPP="670000000";	// Вязьма
									break;
								case "216":
									strINNKPP="670000000";	// Рославль
									break;
								case "355":
									strINNKPP="260000000";	// Ставрополь
									break;
								case "356":
									strINNKPP="260000000";	// Невинномысск
									break;
								case "357":	
									strINNKPP="260000000";	// Пятигорск
									break;
								case "647":
									strINNKPP="840000000";	// Ханты-Мансийск
									break;
								case "392":
									strINNKPP="680000000";	// Тамбов
									break;
								case "393":
									strINNKPP="680000000";	// Моршанск
									break;
								case "420":
									strINNKPP="160000000";	// Казань
									break;
								case "422":
									strINNKPP="160000000";	// Елабуга
									break;
								case "423":
									strINNKPP="160000000";	// Набережные Челны
									break;
								case "170":
									strINNKPP="690000000";	// Тверь
									break;
								case "171":
									strINNKPP="690000000";	// Кимры
									break;
								case "172":
									strINNKPP="690000000";	// Торжок
									break;
								case "634":
									strINNKPP="700000000";	// Томск
									break;
								case "636":
									strINNKPP="700000000";	// Северск
									break;
								case "300":
									strINNKPP="710000000";	// Тула
									break;
								case "301":
									strINNKPP="710000000";	// Тула
									break;
								case "667":
									strINNKPP="170000000";	// Шагонар (Тыва)
									break;
								case "668":
									strINNKPP="170000000";	// Кызыл	(Тыва)
									break;
								case "625":
									strINNKPP="720000000";	// Тюмень
									break;
								case "626":	
									strINNKPP="720000000";	// Тюмень
									break;
								case "627":
									strINNKPP="720000000";	// Ишим
									break;
								case "426":
									strINNKPP="180000000";	// Ижевск
									break;
								case "427":
									strINNKPP="180000000";	// Глазов
									break;
								case "432":
									strINNKPP="730000000";	// Димитровград
									break;
								case "433":
									strINNKPP="730000000";	// Ульяновск
									break;
								case "669":
									strINNKPP="850000000";	// Черемхово (Хакасия)
									break;
								case "680":
									strINNKPP="270000000";	// Вяземский р-н Хабаровского края
									break;
								case "681":
									strINNKPP="270000000";	// Комсомольск-на-Амуре
									break;
								case "682":
									strINNKPP="270000000";	// Хабаровск
									break;
								case "655":
									strINNKPP="190000000";	// Аскиз	(Хакасия)
									break;
								case "628":
									strINNKPP="860000000";	// Нефтеюганск
									break;
								case "454":
									strINNKPP="740000000";	// Челябинск
									break;
								case "455":
									strINNKPP="740000000";	// Златоуст
									break;
								case "456":
									strINNKPP="740000000";	// Копейск
									break;
								case "457":
									strINNKPP="740000000";	// Магнитогорск
									break;
								case "364":
									strINNKPP="200000000";	// Грозный
									break;
								case "366":	
									strINNKPP="200000000";	// Аргун
									break;
								case "672":
									strINNKPP="750000000";	// Балей
									break;
								case "673":
									strINNKPP="750000000";	// Чита
									break;
								case "674":
									strINNKPP="750000000";	// Борзя
									break;
								case "428":
									strINNKPP="210000000";	// Чебоксары
									break;
								case "429":
									strINNKPP="210000000";	// Алатырь
									break;
								case "689":
									strINNKPP="870000000";	// Анадырь
									break;
								case "648":
									strINNKPP="880000000";	// Шарыпово
									break;
								case "629":
									strINNKPP="890000000";	// Салехард
									break;
								// Comparison is ordinal string equality on the three-character
								// prefix, so only ASCII digit strings can match a case even though
								// the digit check above also accepts other Unicode digits.
								case "150":
									strINNKPP="760000000";	// Ярославль
									break;
								case "152":
									strINNKPP="760000000";	// Ярославль
									break;
							}
						}
					}
				}
			}
			// Returns either the nine-character value assigned by the switch or the original
			// argument when the input was not empty enough, the address was missing or too short,
			// or the prefix was not numeric or not listed.
			return strINNKPP;
		}
		#endregion
	}
}
