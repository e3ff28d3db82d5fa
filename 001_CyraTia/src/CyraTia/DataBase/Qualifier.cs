using System;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, описывающий сущность Qualifier
	/// </summary>
	[Serializable]
	public partial class Qualifier : BaseObject
	{
        /// <summary>
        /// Имя ID
        /// </summary>
        public const string aID = "ID";

        /// <summary>
        /// Имя Название
        /// </summary>
        public const string aName = "Name";

        /// <summary>
        /// Имя Код
        /// </summary>
        public const string aCode = "Code";

        /// <summary>
        /// Имя Parent
        /// </summary>
        /// <remarks>В файле импорта ведущий раздел не указывается</remarks>
        public const string aParent = "Parent";

        /// <summary>
        /// Код C1
        /// </summary>
        public const string aC1 = "C1";

        /// <summary>
        /// Код C2
        /// </summary>
        public const string aC2 = "C2";

        /// <summary>
        /// Код C3
        /// </summary>
        public const string aC3 = "C3";

        /// <summary>
        /// Код C4
        /// </summary>
        public const string aC4 = "C4";

        /// <summary>
        /// Код C5
        /// </summary>
        public const string aC5 = "C5";

        /// <summary>
        /// Код C6
        /// </summary>
        public const string aC6 = "C6";

        /// <summary>
        /// Значение ОКП по умолчанию
        /// Используем если на уровне ставок не удалось найти подходящий ОКП
        /// </summary>
        public const string DefaultOKP = "000000";

        /// <summary>
        /// Список всех атрибутов
        /// </summary>
        public static AttributesCollection _AllAttributes;

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public Qualifier() : base() { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		public Qualifier(SerializationInfo info, StreamingContext context) : base (info, context) { }

		/// <summary>
		/// Заполнение списка всех атрибутов
		/// </summary>
		static Qualifier()
		{
			// Parent is listed here too, so it is stored as an ordinary field alongside Code and
			// C1 to C6.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aCode, aParent, aC1, aC2, aC3, aC4, aC5, aC6 });
		}
	
		/// <summary>
		/// Тип объекта
		/// </summary>
		public override string ObjectType { get { return "Qualifier"; } }

		/// <summary>
		/// Имя таблицы в базе
		/// </summary>
		public override string TableName { get { return ObjectType + "Table"; } }

		/// <summary>
		/// Определить тип поля для базы данных
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			// C1 to C6 map to fixed-length Char columns.
			if (name == aID) return SqlDbType.Int;
			if (name == aName) return SqlDbType.VarChar;
			if (name == aC1) return SqlDbType.Char;
			if (name == aC2) return SqlDbType.Char;
			if (name == aC3) return SqlDbType.Char;
			if (name == aC4) return SqlDbType.Char;
			if (name == aC5) return SqlDbType.Char;
			if (name == aC6) return SqlDbType.Char;
		
			// Code and Parent are not matched above, so they fall through to VarChar along with
			// any unknown name.
			return SqlDbType.VarChar;
		}

		/// <summary>
		/// Имя первичного ключа
		/// </summary>
		public override string PrimaryKeyName { get { return aCode; } }

		/// <summary>
		/// Тип объекта
		/// </summary>
		public static Type TypeObject { get { return typeof(Qualifier); } }

		/// <summary>
		/// Необходимо ли кешировать объект
		/// </summary>
		public override bool EnableObjectCache { get { return true; } }

		/// <summary>
		/// Создать 
		/// </summary>
		public static Qualifier CreateInstance()
		{
			Qualifier obj = new Qualifier();
			return obj;
		}
		
		/// <summary>
		/// Чтение обьекта из базы 
		/// </summary>
		public static Qualifier Fetch(object primaryKey)
		{
			// The key passed here is matched against Code, because PrimaryKeyName is aCode rather
			// than ID.
			return (Qualifier)Fetch(typeof(Qualifier), primaryKey);
		}

		/// <summary>
		/// Чтение обьекта из базы 
		/// </summary>
		public static Qualifier Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Qualifier)Fetch(typeof(Qualifier), primaryKey, returnAttributes);
		}

		/// <summary>
		/// Новый объект 
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// An empty object never reports itself as new, whatever _IsNew holds.
				if (IsEmpty) return false;
				return _IsNew;
			}
			set
			{
				_IsNew = value;
				// Marking the object new drops the ID value and its modified mark, so a reused
				// object carries no old ID. Code stays as the key. Setting false leaves the ID
				// alone.
				if (value == true)
				{
					RemoveField(aID);
					RemoveFieldModif(aID);
				}
			}
		}

        /// <summary>
        /// id
        /// </summary>
        public int ID { get { return GetField(aID) == null ? -1 : (int)Fields[aID]; } }

        /// <summary>
        /// Название
        /// </summary>
        public string Name
        {
            get { return GetField(aName) == null ? null : (string)this[aName]; }
            // Name, Code and Parent set the field and mark it modified explicitly. C1 to C6 go
            // through the indexer instead.
            set { SetField(aName, value); SetFieldModif(aName, true); }
        }

        /// <summary>
        /// Код
        /// </summary>
        public string Code
        {
            get { return GetField(aCode) == null ? null : (string)this[aCode]; }
            set { SetField(aCode, value); SetFieldModif(aCode, true); }
        }

        /// <summary>
        /// ведущий раздел
        /// </summary>
        /// <remarks>В файле импорта ведущий раздел не указывается</remarks>
        public string Parent
        {
            get { return GetField(aParent) == null ? null : (string)this[aParent]; }
            set { SetField(aParent, value); SetFieldModif(aParent, true); }
        }

        /// <summary>
        /// Код 1-й уровень
        /// </summary>
        public string C1
        {
            get { return GetField(aC1) == null ? null : (string)this[aC1]; }
            set { this[aC1] = value; }
        }

        /// <summary>
        /// Код 2-й уровень
        /// </summary>
        public string C2
        {
            get { return GetField(aC2) == null ? null : (string)this[aC2]; }
            set { this[aC2] = value; }
        }

        /// <summary>
        /// Код 3-й уровень
        /// </summary>
        public string C3
        {
            get { return GetField(aC3) == null ? null : (string)this[aC3]; }
            set { this[aC3] = value; }
        }

        /// <summary>
        /// Код 4-й уровень
        /// </summary>
        public string C4
        {
            get { return GetField(aC4) == null ? null : (string)this[aC4]; }
            set { this[aC4] = value; }
        }

        /// <summary>
        /// Код 5-й уровень
        /// </summary>
        public string C5
        {
            get { return GetField(aC5) == null ? null : (string)this[aC5]; }
            set { this[aC5] = value; }
        }

        /// <summary>
        /// Код 6-й уровень
        /// </summary>
        public string C6
        {
            get { return GetField(aC6) == null ? null : (string)this[aC6]; }
            set { this[aC6] = value; }
        }

        /// <summary>
        /// Приведение ОКП к корневому разделу с учетом незначащих нулей на конце
        /// </summary>
        /// <param name="okp">ОКП классификатор для приведения</param>
        /// <returns>Приведенный ОКП</returns>
        public static string TrimToRootLike(string okp)
        {
            // Null and empty input are returned unchanged.
            if (string.IsNullOrEmpty(okp))
                return okp;
            // Codes of one or two characters are not trimmed, only given a wildcard. For example,
            // "01" becomes "01%".
            if (okp.Length <= 2)
                return okp + "%";

            // Trailing zeros are dropped. For example, "123000" becomes "123", which returns
            // "123%". An all-zero code such as DefaultOKP trims to nothing and returns "%".
            okp = okp.TrimEnd(new char[] { '0' });
            // A single remaining digit gets one zero back. For example, "100000" becomes "1", then
            // "10", which returns "10%".
            if (okp.Length == 1)
                okp += "0";

            // A six-character code without trailing zeros is returned as it is. For example,
            // "123456" stays "123456". Any other length gets the "%" wildcard for a LIKE match.
            return okp.Length == 6 ? okp : okp + "%";
        }

	}
}
