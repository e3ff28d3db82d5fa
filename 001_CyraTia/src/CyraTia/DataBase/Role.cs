using System;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Роль пользователя
	/// </summary>
	[Serializable]
	public class Role : BaseObject
	{
		/// <summary>
		/// Администратор
		/// </summary>
		public const int iАдминистратор = 1;
		/// <summary>
		/// Администратор контента
		/// </summary>
		public const int iАдминистратор_контента = 2;
		/// <summary>
		/// Удостоверяющий центр
		/// </summary>
		public const int iУдостоверяющий_центр = 3;
		/// <summary>
		/// Торговая площадка
		/// </summary>
		public const int iТорговая_площадка = 4;
		/// <summary>
		/// Вход на сайт
		/// </summary>
		public const int iВход_на_сайт = 5;
		/// <summary>
		/// Клиент
		/// </summary>
		public const int iКлиент = 6;
        /// <summary>
        /// Центр
        /// </summary>
        public const int iЦентр = 7;
        /// <summary>
        /// Менеджер АЭТП
        /// </summary>
        public const int iМенеджер_АЭТП = 8;
        /// <summary>
        /// Клиент технической поддержки
        /// </summary>
        public const int iКлиент_технической_поддержки = 9;
        /// <summary>
        /// Клиент Консалтинга
        /// </summary>
        public const int iКлиент_консалтинга = 10;
        /// <summary>
        /// Клиент страхования
        /// </summary>
        public const int iКлиент_страхования = 11;
        /// <summary>
        /// Клиент логистики
        /// </summary>
        public const int iКлиент_логистики = 12;
        /// <summary>
        /// Регистратор
        /// </summary>
        public const int iРегистратор = 13;
        /// <summary>
        /// Менеджер технической поддержки
        /// </summary>
        public const int iМенеджер_технической_поддержки = 14;
        /// <summary>
        /// Сотрудник технической поддержки
        /// </summary>
        public const int iСотрудник_технической_поддержки = 15;
        /// <summary>
        /// Менеджер Консалтинга
        /// </summary>
        public const int iМенеджер_Консалтинга = 16;
        /// <summary>
        /// Сотрудник Консалтинга
        /// </summary>
        public const int iСотрудник_Консалтинга = 17;
        /// <summary>
        /// Менеджер страхования
        /// </summary>
        public const int iМенеджер_Страхования = 18;
        /// <summary>
        /// Сотрудник страхования
        /// </summary>
        public const int iСотрудник_Страхования = 19;
        /// <summary>
        /// Менеджер логистики
        /// </summary>
        public const int iМенеджер_Логистики = 20;
        /// <summary>
        /// Сотрудник логистики
        /// </summary>
        public const int iСотрудник_Логистики = 21;
        /// <summary>
        /// Клиент аналитики
        /// </summary>
        public const int iКлиент_аналитики = 22;
        /// <summary>
        /// Менеджер аналитики
        /// </summary>
        public const int iМенеджер_Аналитики = 23;
        /// <summary>
        /// Сотрудник аналитики
        /// </summary>
        public const int iСотрудник_Аналитики = 24;

        /// <summary>
        /// Бухгалтер
        /// </summary>
        public const int iБухгалтер = 30;
        /// <summary>
        /// Менеджер ЭЦП
        /// </summary>
        public const int iМенеджер_ЭЦП = 31;
        /// <summary>
        /// Менеджер по сбору данных
        /// </summary>
        public const int iМенеджер_сбора_данных = 32;
        /// <summary>
        /// Центр аккредитации
        /// </summary>
        public const int iЦентр_аккредитации = 33;
        /// <summary>
        /// Менеджер документооборота
        /// </summary>
        public const int iМенеджер_документооборота = 51;
        /// <summary>
        /// Менеджер Селдон
        /// </summary>
        public const int iМенеджер_Селдон = 52;
        /// <summary>
        /// Менеджер презентации
        /// </summary>
        public const int iМенеджер_презентации = 53;
		/// <summary>
		/// Менеджер редактирования тендров
		/// </summary>
		public const int iМенеджер_редактирования_тендров = 40;
		/// <summary>
		/// Дилер редактирования тендров
		/// </summary>
		public const int iДилер_редактирования_тендров = 41;

        /// <summary>
        /// Отчет о цикличности
        /// </summary>
        public const int iОтчет_о_цикличности = 1000;
        /// <summary>
        /// Реестр жалоб
        /// </summary>
        public const int iРеестр_жалоб = 1001;
		/// <summary>
		/// Арбитраж
		/// </summary>
		public const int iАрбитраж = 50;
		/// <summary>
		/// Реестр контрактов мертвых душ
		/// </summary>
		public const int iРеестр_контрактов_мертвых_душ = 1003;
		/// <summary>
		/// LEX PRO
		/// </summary>
		public const int iLEX_PRO = 1004;
		/// <summary>
		/// ОПЦ Тендер
		/// </summary>
		public const int iОПЦ_Тендер = 1005;
		/// <summary>
		/// Печать тендеров
		/// </summary>
		public const int iПечать_тендеров = 1006;
		/// <summary>
		/// Контроль Заявок УЦ
		/// </summary>
		public const int iКонтроль_Заявок_УЦ = 1007;
		/// <summary>
		/// Контроль удостоверяющих центров
		/// </summary>
		public const int iКонтроль_удостоверяющих_центров = 1008;
		/// <summary>
		/// Коммерческая ТП
		/// </summary>
		public const int iКоммерческая_ТП = 1009;
		/// <summary>
		/// Финансовые услуги
		/// </summary>
		public const int iФинансовые_услуги = 1010;
		/// <summary>
		/// Реклама организаций
		/// </summary>
		public const int iРеклама_организаций = 1011;
		/// <summary>
		/// Привлечение к семинарам
		/// </summary>
		public const int iПривлечение_к_семинарам = 1030;
        /// <summary>
        /// Проведение семинаров
        /// </summary>
        public const int iПроведение_семинаров = 1031;
        /// <summary>
        /// Организатор семинаров
        /// </summary>
        public const int iОрганизатор_семинаров = 1032;
        /// <summary>
        /// Телемаркетолог
        /// </summary>
        public const int iТелемаркетолог = 1050;
        /// <summary>
        /// Супервайзер-телемаркетолог
        /// </summary>
        public const int iСупервайзер_телемаркетолог = 1051;
        /// <summary>
        /// Координатор телемаркетологов
        /// </summary>
        public const int iКоординатор_телемаркетологов = 1052;
        /// <summary>
        /// Сотрудник по презентациям
        /// </summary>
        public const int iСотрудник_по_презентациям = 1053;
        /// <summary>
        /// Селдон 2010
        /// </summary>
        public const int iСелдон_2010 = 2000;
        /// <summary>
        /// Consalting Пользователь
        /// </summary>
        public const int iConsalting_Пользователь = 3000;
        /// <summary>
        /// Consalting Консультант
        /// </summary>
        public const int iConsalting_Консультант = 3001;
        /// <summary>
        /// Consalting Администратор
        /// </summary>
        public const int iConsalting_Администратор = 3002;
        /// <summary>
        /// Consalting ФАС
        /// </summary>
        public const int iConsalting_ФАС = 3003;
		/// <summary>
		/// Ваалам представительство
		/// </summary>
		public const int iВаалам_Представительство = 5001;
		/// <summary>
		/// Биржа
		/// </summary>
		public const int iБиржа = 6001;

		/// <summary>
		/// Поле  
		/// </summary>
		public const string aID = "ID";
		/// <summary>
		/// Stored field names. These strings are the keys passed to GetField, SetField,
		/// SetFieldModif and the indexer.
		/// </summary>
		public const string aName = "Name";
		public const string aComment = "Comment";
		#region CodeSmile Kit suppot: Helper To Get All Attributes
		public static AttributesCollection _AllAttributes;
		#endregion

		/// <summary>
		/// Runs once, before the first use of Role, so _AllAttributes is filled before any caller
		/// reads it.
		/// </summary>
		static Role()
		{
			// A new field constant has to be added to this list as well, or _AllAttributes will
			// not include it.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aComment });
		}

		/// <summary>
		/// Создает экземпляр класса Role 
		/// </summary>
		public Role() : base()
		{
		}
		/// <summary>
		/// Создает экземпляр класса Role 
		/// </summary>
		public Role(SerializationInfo info, StreamingContext context) : base(info, context)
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
				// TableName is built from this string, so renaming it also renames the table.
				return "Role";
			}
		}
		public override string TableName
		{
			get
			{
				// With ObjectType "Role" this gives "RoleTable".
				return ObjectType + "Table";
			}
		}
		/// <summary>
		/// Возвращает тип поля по имени поля
		/// </summary>
		/// <param name="name">Имя поля</param>
		public override SqlDbType GetFiledType(string name)
		{
			// Only ID maps to Int. Any other name falls back to VarChar instead of failing, and
			// that includes a misspelled name.
			if (name == aID) return SqlDbType.Int;
			else if (name == aName) return SqlDbType.VarChar;
			else if (name == aComment) return SqlDbType.VarChar;
			else return SqlDbType.VarChar;
		}
		/// <summary>
		/// Имя первичного ключа
		/// </summary>
		public override string PrimaryKeyName
		{
			// Fetch(primaryKey) and the ID getter both use this field.
			get { return aID; }
		}
		/// <summary>
		/// Возвращает тип соответствующий данному объекту
		/// </summary>
		public static
        Type TypeObject
		{
			get
			{
				return typeof(Role);
			}
		}

		#endregion
		#region CodeSmile Kit suppot: Strictly Typing Helper Methods

		public static Role CreateInstance()
		{
			Role obj = new Role();
			return obj;
		}
		/// <summary>
		/// Typed wrapper over the base Fetch. A null result passes through the cast as null. An
		/// object of another type makes the cast throw InvalidCastException.
		/// </summary>
		public static Role Fetch(object primaryKey)
		{
			return (Role)Fetch(typeof(Role), primaryKey);
		}
		/// <summary>
		/// Same as Fetch(primaryKey), but it also passes returnAttributes on to the base Fetch.
		/// </summary>
		public static Role Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Role)Fetch(typeof(Role), primaryKey, returnAttributes);
		}

		#endregion

		#region Properties Methods

		/// <summary>
		/// There is no setter. The getter returns -1 while the field is null, and BeforeDelete
		/// takes any value of 0 or below as "no row to clean up".
		/// </summary>
		public int ID
		{
            get 
            {
                if (GetField(aID) == null)
                    return -1;
                return (int)Fields[aID]; 
            }
		}
		public string Name
		{
			get
			{
                // Returns null while the field is unset rather than casting.
                if (GetField(aName) == null)
                    return null;
                return (string)this[aName];
			}
			set
			{
				SetField(aName, value);
                // SetFieldModif flags the field as changed. Name and Comment both pair it with
                // SetField, so keep the two calls together.
                SetFieldModif(aName, true);
			}
		}
		public string Comment
		{
			get
			{
                if (GetField(aComment) == null)
                    return null;
                return (string)this[aComment];
			}
			set
			{
				SetField(aComment, value);
                SetFieldModif(aComment, true);
			}
		}


		#endregion

		/// <summary>
		/// Событие происходит непосредственно перед удалением записи из базы данных
		/// </summary>
		public override void BeforeDelete()
		{
			//удаление прав доступа
			if (ID <= 0)
				return;
			// Removes every UserRole row that points at this role before the role itself goes. For
			// role 6 the criterion is "Role=6". ID is an int, so the criterion only ever holds
			// digits after "Role=".
			DeleteQuery Query = new DeleteQuery(UserRole.TypeObject);
			Query.Criterion = "Role=" + ID;
			Query.Delete();
		}
	}
}
