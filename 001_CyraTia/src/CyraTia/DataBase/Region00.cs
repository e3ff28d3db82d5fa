/*
 * Holds Russian region codes and their federal-district groupings in static state, built once by
 * the static constructor. RegionTable maps each two-digit code to its full label.
 * GetRegionCodeByAnalizeName guesses a code from free text by stemmed word matching against that
 * table. GetOkrugCodeByRegionCode maps a code to a district digit through the quoted code lists,
 * and Заменить_округа_на_регионы expands quoted district codes into those same lists. Fetch builds
 * an in-memory instance for known codes and falls back to the base loader otherwise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс Регион с окргом
	/// </summary>
	[Serializable]
	public class Region00: BaseObject
	{
		public Region00(): base()
		{

		}

		public Region00(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		public override string ObjectType
		{
			get { return "Region00"; }
		}

		public static Type TypeObject
		{
			get { return typeof(Region00); }
		}

		public static string EntryName
		{
			get { return "Region00"; }
		}

        public static string GetRegionCodeByAnalizeName(string name)
        {
            // Returns "00" for null or empty input before any matching is tried.
            if (string.IsNullOrEmpty(name)) return "00";

            // Table labels are lower-cased below as well, so every comparison ignores case.
            name = name.ToLower();
            // Holds the last matching key. A match does not stop the loop, so a later entry in
            // dictionary enumeration order overrides an earlier one, and "00" remains when nothing
            // matches.
            string rr = "00";
            foreach (string key in RegionTable.Keys)
            {
                string rn = RegionTable[key].ToLower();
                // Exact equality only succeeds when the input includes the code prefix, as in "01.
                // республика адыгея", because every table value starts with "NN. ".
                if (rn == name) return key;
                // First pass: each word of the table label is stemmed and tested as a substring of
                // the input. For "Московская область" and entry 50, the words are "50.",
                // "московская" and "область". "область" is skipped, and "московская" loses "ая" to
                // become "московск", which the input contains, so rr becomes "50".
                string[] asrn = rn.Split(" ".ToCharArray());
                foreach (string s1 in asrn)
                {
                    #region суффиксы
                    string s = s1;
                    if (string.IsNullOrEmpty(s) || s == "область" || s == "г." || s == "округ" || s == "край" || s == "республика" || s == "ао" || s == "автономный")
                        continue;

                    // Strips common adjective and noun endings so that inflected forms still
                    // match; for example, "ставропольский" loses "ий" to become "ставропольск".
                    if (s.EndsWith("ая") || s.EndsWith("ий") || s.EndsWith("ия"))
                        s = s.Substring(0, s.Length - 2);
                    if (s.EndsWith("ьское"))
                        s = s.Substring(0, s.Length - 5);
                    if (s.EndsWith("ское"))
                        s = s.Substring(0, s.Length - 4);
                    if (s.EndsWith("а") || s.EndsWith("я"))
                        s = s.Substring(0, s.Length - 1);
                    #endregion

                    if (name.Contains(s))
                    {
                        rr = key;
                    }
                }

                // Second pass reverses the test: each stemmed input word is looked up inside the
                // lower-cased table label. This pass does not strip "ия" or "ьское".
                string[] a1 = name.Split(" ".ToCharArray());
                foreach (string s1 in a1)
                {
                    #region суффиксы
                    string s = s1;
                    if (string.IsNullOrEmpty(s) || s == "область" || s == "г." || s == "округ" || s == "край" || s == "республика" || s == "ао" || s == "автономный")
                        continue;

                    if (s.EndsWith("ая") || s.EndsWith("ий"))
                        s = s.Substring(0, s.Length - 2);
                    if (s.EndsWith("ское"))
                        s = s.Substring(0, s.Length - 4);
                    if (s.EndsWith("а") || s.EndsWith("я"))
                        s = s.Substring(0, s.Length - 1);
                    #endregion

                    if (rn.Contains(s))
                    {
                        rr = key;
                    }
                }

            }
            return rr;
        }

        /// <summary>
        /// Matches by substring against the quoted lists; for example, "78" is found in the
        /// north-western list and gives "1". Null or empty input gives "0", and so does any code
        /// found in none of the lists.
        /// </summary>
        public static string GetOkrugCodeByRegionCode(string reg)
        {
            if (string.IsNullOrEmpty(reg)) return "0";
            else if (s1_Северо_западный_Федеральный_Округ.Contains(reg)) return "1";
            else if (s2_Центральный_Федеральный_Округ.Contains(reg)) return "2";
            else if (s3_Южный_Федеральный_Округ.Contains(reg)) return "3";
            else if (s4_Приволжский_Федеральный_Округ.Contains(reg)) return "4";
            else if (s5_Уральский_Федеральный_Округ.Contains(reg)) return "5";
            else if (s6_Сибирский_Федеральный_Округ.Contains(reg)) return "6";
            else if (s7_Дальневосточный_Федеральный_Округ.Contains(reg)) return "7";
            else if (s8_Северо_кавказский.Contains(reg)) return "8";
            return "0";
        }

        #region реестры
        public const string aID = "ID";
		public const string aDistrict = "District";
		public const string aName = "Name";
		/// <summary>
		/// Each list holds quoted two-digit codes separated by commas. GetOkrugCodeByRegionCode
		/// searches these lists as text and Заменить_округа_на_регионы concatenates them. They are
		/// public and writable, so reassigning one changes the results of both methods.
		/// </summary>
		public static string s0_Нет_данных = "'00'";
		public static string s1_Северо_западный_Федеральный_Округ = "'10','11','29','35','39','47','51','53','60','78','83'";
		public static string s2_Центральный_Федеральный_Округ = "'31','32','33','36','37','40','44','46','48','50','57','62','67','68','69','71','76','77'";
		public static string s3_Южный_Федеральный_Округ = "'01','08','23','30','34','61'";
		public static string s4_Приволжский_Федеральный_Округ = "'02','12','13','16','18','21','43','52','56','58','59','63','64','73','81'";
		public static string s5_Уральский_Федеральный_Округ = "'45','66','72','74','86','89'";
		public static string s6_Сибирский_Федеральный_Округ = "'03','04','17','19','22','24','38','42','54','55','70','75','80','84','85','88'";
		public static string s7_Дальневосточный_Федеральный_Округ = "'14','25','27','28','41','49','65','79','82','87'";
        public static string s8_Северо_кавказский = "'05','06','07','09','15','20','26'";

		/// <summary>
		/// Filled by the static constructor, which runs before the first use of any static member.
		/// </summary>
		public static Dictionary<string, string> RegionTable = new Dictionary<string,string>();
		public static AttributesCollection _AllAttributes = AttributesCollection.Create(new string[] { aID, aDistrict, aName });
		static Region00()
		{
			string[] RegionTables =  
			{
				"00. (нет данных)",
				"01. Республика Адыгея",
				"02. Республика Башкортостан",
				"03. Республика Бурятия",
				"04. Республика Алтай",
				"05. Республика Дагестан",
				"06. Республика Ингушетия",
				"07. Республика Кабардино-Балкария",
				"08. Республика Калмыкия",
				"09. Республика Карачаево-Черкессия",
				"10. Республика Карелия",
				"11. Республика Коми",
				"12. Республика Марий-Эл",
				"13. Республика Мордовия",
				"14. Республика Саха (Якутия)",
				"15. Республика Северная Осетия-Алания",
				"16. Республика Татарстан",
				"17. Республика Тыва",
				"18. Республика Удмуртия",
				"19. Республика Хакасия",
				"20. Чеченская республика",
				"21. Республика Чувашия",
				"22. Алтайский край",
				"23. Краснодарский край",
				"24. Красноярский край",
				"25. Приморский край",
				"26. Ставропольский край",
				"27. Хабаровский край",
				"28. Амурская область",
				"29. Архангельская область",
				"30. Астраханская область",
				"31. Белгородская область",
				"32. Брянская область",
				"33. Владимирская область",
				"34. Волгоградская область",
				"35. Вологодская область",
				"36. Воронежская область",
				"37. Ивановская область",
				"38. Иркутская область",
				"39. Калининградская область",
				"40. Калужская область",
				"41. Камчатская область",
				"42. Кемеровская область",
				"43. Кировская область",
				"44. Костромская область",
				"45. Курганская область",
				"46. Курская область",
				"47. Ленинградская область",
				"48. Липецкая область",
				"49. Магаданская область",
				"50. Московская область",
				"51. Мурманская область",
				"52. Нижегородская область",
				"53. Новгородская область",
				"54. Новосибирская область",
				"55. Омская область",
				"56. Оренбургская область",
				"57. Орловская область",
				"58. Пензенская область",
				"59. Пермский край",
				"60. Псковская область",
				"61. Ростовская область",
				"62. Рязанская область",
				"63. Самарская область",
				"64. Саратовская область",
				"65. Сахалинская область",
				"66. Свердловская область",
				"67. Смоленская область",
				"68. Тамбовская область",
				"69. Тверская область",
				"70. Томская область",
				"71. Тульская область",
				"72. Тюменская область",
				"73. Ульяновская область",
				"74. Челябинская область",
				"75. Читинская область",
				"76. Ярославская область",
				"77. г. Москва",
				"78. г. Санкт-Петербург",
				"79. Еврейская автономная область",
				"80. Агинский Бурятский автономный округ",
				"81. Коми-пермяцкий автономный округ",
				"82. Корякский Автономный округ",
				"83. Ненецкий автономный округ",
				"84. Таймырский (Долгано-Ненецкий) АО",
				"85. Усть-Ордынский автономный округ",
				"86. Ханты-Мансийский автономный округ",
				"87. Чукотский автономный округ",
				"88. Эвенкийский автономный округ",
				"89. Ямало-Ненецкий автономный округ"
			};
			foreach (string r in RegionTables)
			{
				// The key is the first two characters, so "77. г. Москва" gives key "77" with the
				// full string as value. Dictionary.Add throws on a repeated key, so each label
				// needs a distinct prefix.
				RegionTable.Add(r.Substring(0, 2), r);
			}
		}

		public string ID
		{
			// ID is a string code such as "01", not an int.
			get { return (string)this.Fields[aID] ; }
		}
		public string District
		{
			get { return (string)this[aDistrict] ; }
			set { this[aDistrict] = value; }
		}
		public string Name
		{
			get { return (string)this[aName] ; }
			set { this[aName] = value; }
		}
        #endregion

        static public Region00 Fetch(string reg)
        {
            // Known codes skip the base loader: the instance is made in memory with the code as
            // key and the full table label, prefix included, as Name.
            if (RegionTable.ContainsKey(reg))
            {
                Region00 r = (Region00)CreateInstance(EntryName,reg);
                r.Name = RegionTable[reg];
                // Reset after Name is set, so the returned object ends up unmodified whatever the
                // Name setter recorded.
                r.WasModified = false;
                return r;
            }
            else
            return (Region00)Fetch(EntryName, reg);
        }

        /// <summary>
        /// Input codes are quoted two-digit district numbers, unlike the single digits that
        /// GetOkrugCodeByRegionCode returns. For example, "'02','05'" yields the central list
        /// followed by the Ural list, joined by one comma. Null returns null, and input with no
        /// known code returns "".
        /// </summary>
        public static string Заменить_округа_на_регионы(string округа)
        {
            if (округа == null) return null;
            string er = "";
            if(округа.Contains("'00'"))er += ","+s0_Нет_данных;
            if(округа.Contains("'01'"))er +=","+ s1_Северо_западный_Федеральный_Округ;
            if(округа.Contains("'02'"))er +=","+ s2_Центральный_Федеральный_Округ;
            if(округа.Contains("'03'"))er +=","+ s3_Южный_Федеральный_Округ;
            if(округа.Contains("'04'"))er +=","+ s4_Приволжский_Федеральный_Округ;
            if(округа.Contains("'05'"))er +=","+ s5_Уральский_Федеральный_Округ;
            if(округа.Contains("'06'"))er +=","+ s6_Сибирский_Федеральный_Округ;
            if(округа.Contains("'07'"))er +=","+ s7_Дальневосточный_Федеральный_Округ;
            if(округа.Contains("'08'"))er +=","+ s8_Северо_кавказский;
            while(er.Contains(",,")) er = er.Replace(",,",",");
            // Each append begins with a comma, so the first append leaves a leading comma, which
            // this removes.
            er = er.TrimStart(",".ToCharArray());
            return er;
        }
	}
}
