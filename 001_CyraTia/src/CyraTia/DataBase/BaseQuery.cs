/*
 * BaseQuery describes one database query: the target object type, the selected attributes, the
 * condition collections or a free-text criterion, ordering, grouping, the row limit and the
 * distinct flag, plus an optional object list that travels with the query. Most collection
 * properties create an empty collection the first time they are read, so callers can add to them
 * without null checks. PrepareCommandText turns inline CONVERT literals in generated SQL into
 * DbParameters and then adapts the text to the configured database dialect. Run sets the user
 * identity, moves a very large ObjectList into a web file keyed by ID, and passes the query to
 * Processor.Default, while RunLocal reloads that list. Write and Read define one fixed binary
 * layout, which ISerializable wraps in a zip stream and a per-byte XOR pass.
 */
using Configuration = Torbetra.Configuration;
using System;
using Torbetra;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using System.Data.Common;
using System.Runtime.Serialization;

using System.Text.RegularExpressions;
using System.Reflection;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Every field is NonSerialized because the whole state goes through GetObjectData and the
    /// protected constructor, which use Write and Read.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class BaseQuery : ISerializable
    {
        /// <summary>
        /// Объект
        /// </summary>
        [NonSerialized]
        private String _TableAlias;

        /// <summary>
        /// Объект
        /// </summary>
        [NonSerialized]
        private Type _ObjectType;
        /// <summary>
        /// Объект
        /// </summary>
        [NonSerialized]
        private String _ObjectTypeName;

        /// <summary>
        /// Атрибуты
        /// </summary>
        [NonSerialized]
        private AttributesCollection _Attributes;
        /// <summary>
        /// Условия
        /// </summary>
        [NonSerialized]
        protected CriteriaCollection _Condition;
        /// <summary>
        /// Free-text criterion built by the AddCriterion overloads. Unlike its neighbours it has no
        /// NonSerialized mark, but Write and Read carry it explicitly all the same.
        /// </summary>
        private String _Criterion;
        /// <summary>
        /// Сортировка по
        /// </summary>
        [NonSerialized]
        private OrderByCollection _OrderBy;
        /// <summary>
        /// Группировка по
        /// </summary>
        [NonSerialized]
        private GroupByCollection _GroupBy;
        /// <summary>
        /// Количество записей
        /// </summary>
        [NonSerialized]
        private int _Top;
        /// <summary>
        /// Получать уникальные значения
        /// </summary>
        [NonSerialized]
        private bool _Distinct;
        /// <summary>
        /// Блокировать таблицы
        /// </summary>
        [NonSerialized]
        private bool _Lock;
        /// <summary>
        /// SQL, вставляемый в начале
        /// </summary>
        [NonSerialized]
        private String _SQLBefore;
        /// <summary>
        /// Выполнялось
        /// </summary>
        [NonSerialized]
        private int _ExecutionTime;
        /// <summary>
        /// BaseObjectList, вместо срабатывания запроса
        /// </summary>
        [NonSerialized]
        private BaseObjectList _ObjectList;

        /// <summary>
        /// индификатор
        /// </summary>
        [NonSerialized]
        private String _ID;

        /// <summary>
        /// запрос на изменение данных
        /// </summary>
        [NonSerialized]
        private bool _IsChangeDataQuery;


        /// <summary>
        /// Text and nested query for a FROM source. Both go through Write and Read, and the nested
        /// query is written recursively inside the parent's stream.
        /// </summary>
        [NonSerialized]
        private String _From_SQL_Text;
        /// <summary>
        /// Read always restores this as a plain BaseQuery, whatever subclass was written.
        /// </summary>
        [NonSerialized]
        private BaseQuery _From_SQL_Query;


        /// <summary>
        /// Имя пользователя
        /// </summary>
        [NonSerialized]
        private String _UserAuthenticatedID;


        /// <summary>
        /// Written and read as a single boolean right after Top.
        /// </summary>
        [NonSerialized]
        private bool _EnableGetPrimaryKeyField = false;

        /// <summary>
        /// Parameterless constructor, used by Read for nested queries and by Clone through
        /// Activator.CreateInstance.
        /// </summary>
        public BaseQuery()
        {
        }
        
        /// <summary>
        /// Sets only the Type. ObjectTypeName stays null, so its getter falls back to the type's
        /// short Name.
        /// </summary>
        public BaseQuery(Type objectType)
        {
            ObjectType = objectType;
        }


        public String TableAlias
        {
            get
            {
                // The alias is made on first read as "ALIAS_" plus a hash of a new GUID, then
                // kept. Write reads this property, so serializing a query fixes its alias and the
                // receiver uses the same one.
                if (_TableAlias == null)
                    _TableAlias = "ALIAS_" + FastString.GetStringHash(Guid.NewGuid().ToString());
                return _TableAlias;
            }
            set
            {
                _TableAlias = value;
            }
        }



        /// <summary>
        /// Объект
        /// </summary>
        public Type ObjectType
        {
            get
            {
                // When only the name is known, the type is resolved through
                // BaseObject.GetRegisterType on every read. The result is not cached in
                // _ObjectType.
                if (_ObjectType == null)
                {
                    if (_ObjectTypeName != null)
                        return BaseObject.GetRegisterType(_ObjectTypeName);
                }
                return _ObjectType;
            }
            set
            {
                _ObjectType = value;
            }
        }

        /// <summary>
        /// Объект
        /// </summary>
        public String ObjectTypeName
        {
            get
            {
                // The fallback is Type.Name, not FullName. Write stores FullName separately for
                // the type itself.
                if (_ObjectTypeName == null)
                {
                    if (_ObjectType != null)
                        return _ObjectType.Name;
                }
                return _ObjectTypeName;
            }
            set
            {
                _ObjectTypeName = value;
            }
        }

        /// <summary>
        /// Атрибуты
        /// </summary>
        public AttributesCollection Attributes
        {
            get
            {
                if (_Attributes == null)
                {
                    _Attributes = new AttributesCollection();
                }
                return _Attributes;
            }
            set
            {
                _Attributes = value;
            }
        }

        /// <summary>
        /// Условия
        /// </summary>
        public CriteriaCollection Condition
        {
            get
            {
                // Defaults to whatever CriteriaCollection.AND yields, so the first access fixes
                // AND as the top-level combinator.
                if (_Condition == null)
                {
                    _Condition = CriteriaCollection.AND;
                }
                return _Condition;
            }
            set
            {
                _Condition = value;
            }
        }

        protected List<DbParameter> CriteriaParameters
        {
            get
            {
                // Reads the field rather than the property, so no default condition is created. It
                // returns null, not an empty list, when there is nothing to bind.
                if (_Condition != null && _Condition.Count > 0)
                {
                    return _Condition.ToCriteriaParameters();
                }
                return null;
            }
        }


        public String Criterion
        {
            get
            {
                return _Criterion;
            }
            set
            {
                _Criterion = value;
            }
        }

        public void AddCriterion(String type, String criterion)
        {
            // The first criterion is stored bare. Each later one is appended as " type
            // (criterion)". For example, "[A] = 1" followed by ("OR", "[B] = 2") gives "[A] = 1 OR
            // ([B] = 2)", and a third ("AND", "[C] = 3") gives "[A] = 1 OR ([B] = 2) AND ([C] =
            // 3)", so SQL operator precedence decides the grouping.
            if (String.IsNullOrEmpty(Criterion))
                Criterion = criterion;
            else
                Criterion = Criterion + " " + type + " (" + criterion + ")";
        }
        public void AddCriterionEqual(String type, String collumn, String param)
        {
            String str;
            // A null value becomes a not-empty test "[col] <> ''" instead of an equality. Other
            // values are put in double quotes with embedded quotes backslash-escaped, so the value
            // a"b gives [col] = "a\"b".
            if (param == null)
                str = "[" + collumn + "] <> ''";
            else
                str = "[" + collumn + "] = \"" + param.Replace("\"", "\\\"") + "\"";
            AddCriterion(type, str);
        }
        public void AddCriterionEqual(String type, String collumn, int i_param)
        {
            // The integer is appended through default formatting, without quotes.
            String str = "[" + collumn + "] = " + i_param;
            AddCriterion(type, str);
        }
        public void AddCriterionEqual(String type, String collumn, double d_param)
        {
            // The invariant culture keeps '.' as the decimal point whatever the machine locale is,
            // so 1.5 gives "[col] = 1.5".
            String str = "[" + collumn + "] = " + d_param.ToString(System.Globalization.CultureInfo.InvariantCulture);
            AddCriterion(type, str);
        }
        public void AddCriterionEqual(String type, String collumn, bool b_param)
        {
            // Booleans are written as the literals 1 and 0.
            String str = "[" + collumn + "] = " + (b_param ? "1" : "0");
            AddCriterion(type, str);
        }
        public void AddCriterion(String type, String collumn, CriterionOperator criterion_type, String param)
        {
            String str;
            // Same null rule as AddCriterionEqual. A null value ignores criterion_type and always
            // produces "[col] <> ''".
            if (param == null)
                str = "[" + collumn + "] <> ''";
            else
                str = "[" + collumn + "] " + CriterionTypeToString(criterion_type) + " \"" + param.Replace("\"", "\\\"") + "\"";
            AddCriterion(type, str);
        }
        public void AddCriterion(String type, String collumn, CriterionOperator criterion_type, int i_param)
        {
            // No quoting, so LIKE and NOT LIKE with an int compare against a bare number.
            String str = "[" + collumn + "] " + CriterionTypeToString(criterion_type) + " " + i_param;
            AddCriterion(type, str);
        }
        public void AddCriterion(String type, String collumn, CriterionOperator criterion_type, double d_param)
        {
            // Invariant formatting again, so the decimal point is '.'.
            String str = "[" + collumn + "] " + CriterionTypeToString(criterion_type) + " " + d_param.ToString(System.Globalization.CultureInfo.InvariantCulture);
            AddCriterion(type, str);
        }

        public void AddCriterion(String type, String collumn, CriterionOperator criterion_type, bool b_param)
        {
            // Booleans map to 1 or 0 under any operator.
            String str = "[" + collumn + "] " + CriterionTypeToString(criterion_type) + " " + (b_param ? "1" : "0");
            AddCriterion(type, str);
        }

        /// <summary>
        /// Maps each known operator to its SQL token. Any other enum value falls through to its own
        /// name as text.
        /// </summary>
        private static String CriterionTypeToString(CriterionOperator criterion_type)
        {
            if (criterion_type == CriterionOperator.Equal)
                return "=";
            else if (criterion_type == CriterionOperator.NotEqual)
                return "<>";
            else if (criterion_type == CriterionOperator.Less)
                return "<";
            else if (criterion_type == CriterionOperator.LessOrEqual)
                return "<=";
            else if (criterion_type == CriterionOperator.More)
                return ">";
            else if (criterion_type == CriterionOperator.MoreOrEqual)
                return ">=";
            else if (criterion_type == CriterionOperator.Like)
                return "LIKE";
            else if (criterion_type == CriterionOperator.NotLike)
                return "NOT LIKE";
            // Fallback for enum members that have no explicit mapping above.
            return criterion_type.ToString();


        }

        /// <summary>
        /// Сортировка по
        /// </summary>
        public OrderByCollection OrderBy
        {
            // OrderBy and GroupBy are created empty on first read. ToString and Write read them
            // through the properties, so both calls create them.
            get
            {
                if (_OrderBy == null)
                {
                    _OrderBy = new OrderByCollection();
                }
                return _OrderBy;
            }
            set
            {
                _OrderBy = value;
            }
        }

        /// <summary>
        /// Группировка по
        /// </summary>
        public GroupByCollection GroupBy
        {
            get
            {
                if (_GroupBy == null)
                {
                    _GroupBy = new GroupByCollection();
                }
                return _GroupBy;
            }
            set
            {
                _GroupBy = value;
            }
        }

        /// <summary>
        /// Количество записей
        /// </summary>
        public int Top
        {
            get
            {
                // Top is copied by Clone and serialized as an Int32. This class itself attaches no
                // meaning to zero or negative values.
                return _Top;
            }
            set
            {
                _Top = value;
            }
        }
        /// <summary>
        /// Получать уникальные значения
        /// </summary>
        public bool Distinct
        {
            get
            {
                return _Distinct;
            }
            set
            {
                _Distinct = value;
            }
        }
        /// <summary>
        /// Блокировать таблицы
        /// </summary>
        public bool Lock
        {
            get
            {
                // Lock is copied by Clone, but Write and Read do not carry it.
                return _Lock;
            }
            set
            {
                _Lock = value;
            }
        }
        /// <summary>
        /// SQL, вставляемый в начале
        /// </summary>
        public String SQLBefore
        {
            get
            {
                return _SQLBefore;
            }
            set
            {
                _SQLBefore = value;
                // Non-empty values get a trailing space and newline. Null and empty values are
                // stored unchanged.
                if (!String.IsNullOrEmpty(_SQLBefore))
                    _SQLBefore = _SQLBefore + " \n";
            }
        }
        /// <summary>
        /// Выполнялось
        /// </summary>
        public int ExecutionTime
        {
            get
            {
                // ExecutionTime is neither serialized nor cloned, so it stays local to this
                // instance.
                return _ExecutionTime;
            }
            set
            {
                _ExecutionTime = value;
            }
        }
        /// <summary>
        /// BaseObjectList, вместо срабатывания запроса
        /// </summary>
        public BaseObjectList ObjectList
        {
            get
            {
                // Run may move a large list out of this property into a web file and clear it.
                // RunLocal then restores it.
                return _ObjectList;
            }
            set
            {
                _ObjectList = value;
            }
        }

        /// <summary>
        /// индификатор
        /// </summary>
        public String ID
        {
            get
            {
                // A non-empty ID makes RunLocal fetch and delete the web file "~" + ID.
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// запрос на изменение данных
        /// </summary>
        public bool IsChangeDataQuery
        {
            get
            {
                // Serialized last in Write, after the optional object list.
                return _IsChangeDataQuery;
            }
            set
            {
                _IsChangeDataQuery = value;
            }
        }

        protected String FromSQLText
        {
            get
            {
                // The FROM text is written as an empty string when null, so after Read it is ""
                // rather than null.
                return _From_SQL_Text;
            }
            set
            {
                _From_SQL_Text = value;
            }
        }
        protected BaseQuery FromSQLQuery
        {
            get
            {
                return _From_SQL_Query;
            }
            set
            {
                _From_SQL_Query = value;
            }
        }


        /// <summary>
        /// Virtual so subclasses can change it. The base only stores the flag and serializes it.
        /// </summary>
        public virtual bool EnableGetPrimaryKeyField
        {
            get
            {
                return _EnableGetPrimaryKeyField;
            }
            set
            {
                _EnableGetPrimaryKeyField = value;
            }
        }


        /// <summary>
        /// The base class produces no SQL. Override it to generate command text.
        /// </summary>
        public virtual String RunToSqlCommandText()
        {
            return "";
        }

        /// <summary>
        /// Parameters
        /// </summary>
        protected List<DbParameter> PrepareCommandText(ref String CommandText)
        {
            // Three passes run in order: DateTime, decimal, float. Each pass finds the first
            // matching CONVERT literal, swaps it for a new named parameter, and repeats until none
            // is left. Parameters are returned in creation order, and CommandText is rewritten in
            // place through ref.
            List<DbParameter> list = new List<DbParameter>();
            while (true)
            {
                int offs = CommandText.IndexOf("CONVERT(DateTime,'");
                if (offs < 0)
                    break;
                // If the closing ".000',120)" is missing after an opening, the pass stops, and
                // that literal plus any later ones stay inline.
                int offs2 = CommandText.IndexOf(".000',120)", offs);
                if (offs2 < 0)
                    break;
                // Exactly 19 characters after the prefix are taken, the length of the pattern
                // "yyyy-MM-dd HH:mm:ss", so the literal must be in that form with ".000"
                // milliseconds.
                String param_str = CommandText.Substring(offs + "CONVERT(DateTime,'".Length, "yyyy-MM-dd HH:mm:ss".Length);
                // param_ind is static and only increases, so names never repeat within a command.
                // For example, a counter at 7 gives "@Date_7", and the next parameter of any kind
                // uses 8.
                String param_name = "@Date_" + param_ind++;

                // Removes everything from the start of CONVERT through the end of the closing
                // marker: offs2 + marker length - offs characters.
                CommandText = CommandText.Remove(offs, (offs2 + ".000',120)".Length) - offs);
                CommandText = CommandText.Insert(offs, param_name);


                DbParameter parameter = Configuration.CreateParameter();

                parameter.ParameterName = param_name;
                parameter.Direction = ParameterDirection.Input;
                parameter.DbType = DbType.DateTime;
                // A null provider means the current culture. ParseExact throws FormatException if
                // the 19 characters do not fit the pattern, after the text has already been
                // rewritten.
                parameter.Value = DateTime.ParseExact(param_str, "yyyy-MM-dd HH:mm:ss", null);

                list.Add(parameter);
            }



            // Reset on every iteration and used only inside the loop body.
            String s_decimal = null;
            while (true)
            {
                s_decimal = null;
                int offs = CommandText.IndexOf("CONVERT(decimal,'");
                if (offs < 0)
                    break;
                int offs2 = CommandText.IndexOf("')", offs);
                if (offs2 < 0)
                    break;

                // The literal is the text between "CONVERT(decimal,'" and the first "')" after it.
                s_decimal = CommandText.Substring
                    (offs + "CONVERT(decimal,'".Length,offs2 - (offs + "CONVERT(decimal,'".Length ));
                String param_name = "@dec_" + param_ind++;

                DbParameter parameter = Configuration.CreateParameter();

                parameter.ParameterName = param_name;
                parameter.Direction = ParameterDirection.Input;
                parameter.DbType = DbType.Decimal;
                decimal dec = new decimal();

                // Spaces are removed and '.' is turned into ','. Then three forms are tried in
                // turn: ',' becomes the UI culture's currency decimal separator, then '.', then
                // ','. TryParse itself uses the current culture. For example, "1 234.5" becomes
                // "1234,5" and then "1234.5", and the first form that parses wins.
                if (
                decimal.TryParse(s_decimal.Replace(" ", "").Replace(".", ",").Replace(",", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator), out dec)
                || decimal.TryParse(s_decimal.Replace(" ", "").Replace(".", ",").Replace(",", "."), out dec)
                || decimal.TryParse(s_decimal.Replace(" ", "").Replace(".", ",").Replace(",", ","), out dec)
                )
                {

                    // Only after a successful parse is the literal replaced and the parameter
                    // added. On failure the loop breaks, and this literal and any later decimal
                    // ones stay inline.
                    parameter.Value = dec;

                    list.Add(parameter);
                    CommandText = CommandText.Remove(offs, (offs2 + "')".Length) - offs);
                    CommandText = CommandText.Insert(offs, param_name);
                }
                else
                    break;
            }


            while (true)
            {
                int offs = CommandText.IndexOf("CONVERT(float,'");
                if (offs < 0)
                    break;
                int offs2 = CommandText.IndexOf("')", offs);
                if (offs2 < 0)
                    break;
                // Same bounds as the decimal pass: the text up to the first "')" after the prefix.
                String param_str = CommandText.Substring(offs + "CONVERT(float,'".Length, offs2 - (offs + "CONVERT(float,'".Length));
                String param_name = "@float_" + param_ind++;
                // Unlike the decimal pass, the text is rewritten before parsing, so a float.Parse
                // exception leaves the command already changed.
                CommandText = CommandText.Remove(offs, (offs2 + "')".Length) - offs);
                CommandText = CommandText.Insert(offs, param_name);
                DbParameter parameter = Configuration.CreateParameter();

                parameter.ParameterName = param_name;
                parameter.Direction = ParameterDirection.Input;
                // DbType.Single matches the float value set below.
                parameter.DbType = DbType.Single;
                // Both '.' and ',' become the UI culture's number decimal separator, so "2.5" and
                // "2,5" are both read as 2.5.
                parameter.Value = float.Parse(param_str.Replace(".", ",").Replace(",",
                    System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator));
                list.Add(parameter);
            }





            // Dialect conversion runs after parameter substitution, so it sees the @Date_, @dec_
            // and @float_ names instead of the CONVERT literals.
            CommandText = ConvertCommandText(CommandText);


            // "#ROOT_QUERY#" marks where this query's alias belongs. Reading TableAlias here
            // creates the alias if none exists yet.
            CommandText = CommandText.Replace("#ROOT_QUERY#", TableAlias);

            



            return list;
        }

        /// <summary>
        /// One counter is shared by every BaseQuery in the process and is not reset here.
        /// </summary>
        private static int param_ind = 0;



        public static String ConvertCommandText(String CommandText)
        {
            // Outside SQL Server, every "with(...)" clause without nested parentheses is removed,
            // matched case-insensitively. For example, "FROM [T] WITH(NOLOCK)" becomes "FROM [T]
            // ".
            if (!Configuration.IsSqlServer)
            {
                Regex regex = new Regex("(with\\()[^()]+[)]", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                CommandText = regex.Replace(CommandText, "");
            }





            if (Configuration.IsSQLite)
            {
                // For SQLite, and for MySQL below, every square bracket becomes a backtick,
                // including brackets inside string literals.
                CommandText = CommandText.Replace("[", "`");
                CommandText = CommandText.Replace("]", "`");

                // A "%SQLITE%{...}" block is unwrapped to its content. The lazy ".+?" stops at the
                // first '}', so the content cannot contain '}'. For example, "%SQLITE%{LIMIT 5}"
                // becomes "LIMIT 5".
                CommandText = System.Text.RegularExpressions.Regex.Replace(CommandText,
                    @"(%SQLITE%{)(.+?)}", "$2", RegexOptions.IgnoreCase);
            }


            if (Configuration.IsMySQL)
            {
                CommandText = CommandText.Replace("[", "`");
                CommandText = CommandText.Replace("]", "`");

                CommandText = System.Text.RegularExpressions.Regex.Replace(CommandText,
                    @"(%MYSQL%{)(.+?)}", "$2", RegexOptions.IgnoreCase);
            }


            // Dialect blocks for the active engine are unwrapped first. The passes below then
            // delete the blocks of every other engine.
            if (Configuration.IsSqlServer)
            {
                CommandText = System.Text.RegularExpressions.Regex.Replace(CommandText,
                    @"(%SQLSERVER%{)(.+?)}", "$2", RegexOptions.IgnoreCase);
            }
            // If none of the three engine flags is set, all three kinds of dialect block are
            // deleted and none is kept.
            if (!Configuration.IsSqlServer)
            {
                CommandText = System.Text.RegularExpressions.Regex.Replace(CommandText,
                    @"(%SQLSERVER%{)(.+?)}", "", RegexOptions.IgnoreCase);
            }
            if (!Configuration.IsSQLite)
            {
                CommandText = System.Text.RegularExpressions.Regex.Replace(CommandText,
                    @"(%SQLITE%{)(.+?)}", "", RegexOptions.IgnoreCase);
            }
            if (!Configuration.IsMySQL)
            {
                CommandText = System.Text.RegularExpressions.Regex.Replace(CommandText,
                    @"(%MYSQL%{)(.+?)}", "", RegexOptions.IgnoreCase);
            }

            return CommandText;
        }

        public static String ConvertCommandTextForComments(String CommandText)
        {
            // /* - remove comments: */
            Regex regex;

            // /**/
            regex = new Regex(@"(/\*)+[^\*/]*(\*/)", RegexOptions.IgnoreCase);
            CommandText = regex.Replace(CommandText, " ");




            // //
            // --
            regex = new Regex(@"((//)|(--))+[^\r\n]*((\n)|(\r\n))", RegexOptions.IgnoreCase);

            CommandText = regex.Replace(CommandText, "\r\n");



            return CommandText;
        }

        /// <summary>
        /// Выполнить запрос
        /// </summary>
        /// <param name="obj"></param>
        public Object Run(Object obj)
        {
            // The identity comes from User.CurrentPrincipal only when none is set yet. Any
            // exception is swallowed and the ID is left empty.
            if (String.IsNullOrEmpty(UserAuthenticatedID))
            {
                try
                {
                    User user = User.CurrentPrincipal;
                    if (user != null)
                        UserAuthenticatedID = user.AuthenticatedID;
                }
                catch
                {
                }

            }

            if (ObjectList != null)
            {
                int car_sz = ObjectList.GetSize();
                // The threshold is 1024 * 1024 * 10 = 10,485,760, compared with GetSize. A larger
                // list is written to bytes and stored as web file "~" + a new GUID ID, then
                // cleared, so Write serializes only the ID and RunLocal reads the list back.
                if (car_sz > 1024 * 1024 * 10)
                {
                    System.Console.WriteLine("SaveSize=" + car_sz);
                    ID = Guid.NewGuid().ToString();
                    WebAdminQuery query = new WebAdminQuery();
                    using (System.IO.MemoryStream m = new System.IO.MemoryStream())
                    {
                        using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(m))
                        {
                            ObjectList.Write(writer);
                        }
                        query.SetWebFile("~" + ID, m.ToArray());
                        ObjectList = null;
                    }
                }
            }



            // Execution goes through Processor.Default with this query and the caller's argument,
            // and its result is returned as is.
            return Processor.Default.Run(this, obj);
        }
        /// <summary>
        /// Выполнить запрос
        /// </summary>
        /// <param name="obj"></param>
        public virtual Object RunLocal(Object obj)
        {
            // Any non-empty ID triggers the fetch, and the file is deleted after it is read, so a
            // second call with the same ID finds nothing. The base returns null either way.
            if (!String.IsNullOrEmpty(ID))
            {
                WebAdminQuery query = new WebAdminQuery();

                byte[] res = query.GetWebFile("~" + ID);
                // The list is replaced, not merged, before reading.
                ObjectList = new BaseObjectList();

                using (System.IO.MemoryStream m = new System.IO.MemoryStream(res))
                {
                    using (System.IO.BinaryReader reader = new System.IO.BinaryReader(m))
                    {
                        ObjectList.Read(reader);
                    }
                }

                query.DeleteWebFile("~" + ID);
            }

            return null;
        }


        public override String ToString()
        {
            // Attributes, GroupBy and OrderBy are read through their properties, which creates
            // empty collections. The condition is read from the field, so none is created, and it
            // is rendered with a null join collection.
            return
                "BaseQuery<" + (ObjectType == null ? "" : ObjectType.Name) + ">" +
                "(Attributes=" + Attributes.ToString() +
                (_Condition == null ? "" : ", Condition=" + _Condition.ToString(this, (JoinCollection)null)) +
                ", Criterion=" + Criterion +
    ", GroupBy=" + GroupBy +
    ", OrderBy=" + OrderBy +
    ", Top=" + Top +
    ")";
        }

        public Column GetColumn(String name)
        {
            // The column is bound to this query instance.
            return new Column(name, this);
        }


        /// <summary>
        /// Создать объект BaseObject для текущего запроса
        /// </summary>
        /// <returns></returns>
        public BaseObject GetBaseObjectInstance()
        {
            // Creation by registered name is tried first. The Type is used only if that returns
            // null. Any exception gives null.
            try
            {
                BaseObject obj = BaseObject.CreateInstance(ObjectTypeName);
                if (obj == null && ObjectType != null)
                    obj = BaseObject.CreateInstance(ObjectType);

                return obj;
            }
            catch
            {
                return null;
            }
        }

        public static String FormatTableName(String table_name)
        {
            // Null and empty names are returned as given, and names already containing '[' are
            // left alone. Otherwise the name is bracketed with surrounding spaces, so "Users"
            // becomes " [Users] ".
            if (String.IsNullOrEmpty(table_name))
                return table_name;
            if (table_name.Contains("["))
                return table_name;

            return " [" + table_name + "] ";
        }


        public String UserAuthenticatedID
        {
            get
            {
                return _UserAuthenticatedID;
            }
            set
            {
                _UserAuthenticatedID = value;
            }
        }





        /// <summary>
        /// Reverses GetObjectData. XOR with the same per-index byte is its own inverse, so the same
        /// loop restores the zip bytes, which are then unzipped and passed to Read.
        /// </summary>
        protected BaseQuery(SerializationInfo info, StreamingContext context)
        {
            byte[] buffer = (byte[])info.GetValue("data", typeof(byte[]));
            for (int i = 0; i < buffer.Length; ++i)
            {
                // (byte)(175 + i) wraps modulo 256, so the byte sequence repeats every 256
                // positions.
                buffer[i] = (byte)(buffer[i] ^ (byte)(175 + i));
            }

            using (System.IO.MemoryStream m = new System.IO.MemoryStream(buffer))
            {
                using (var zis = new ZipLib.Zip.ZipInputStream(m))
                {
                    using (System.IO.BinaryReader reader = new System.IO.BinaryReader(zis))
                    {
                        this.Read(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Layering is Write to BinaryWriter to ZipOutputStream to MemoryStream. The buffer is
        /// taken after both writers are disposed so all compressed bytes are present, and
        /// MemoryStream.ToArray still works on a closed stream.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            using (System.IO.MemoryStream m = new System.IO.MemoryStream())
            {
                using (ZipLib.Zip.ZipOutputStream writer = new ZipLib.Zip.ZipOutputStream(m))
                {
                    using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(writer))
                    {
                        Write(bw);
                    }
                }

                byte[] buffer = m.ToArray();
                for (int i = 0; i < buffer.Length; ++i)
                {
                    buffer[i] = (byte)(buffer[i] ^ (byte)(175 + i));
                }

                info.AddValue("data", buffer);
            }
        }

        /// <summary>
        /// This write order is the binary format. Read must consume exactly the same sequence, so
        /// any field added here needs a matching read at the same position. Null strings are
        /// written as "".
        /// </summary>
        public void Write(System.IO.BinaryWriter writer)
        {
            writer.Write(ID == null ? "" : ID);


            // Same principal lookup as Run, so a query serialized before Run still carries the
            // user ID.
            if (String.IsNullOrEmpty(UserAuthenticatedID))
            {
                try
                {
                    User user = User.CurrentPrincipal;
                    if (user != null)
                        UserAuthenticatedID = user.AuthenticatedID;
                }
                catch
                {
                }

            }




            writer.Write(UserAuthenticatedID == null ? "" : UserAuthenticatedID);
            // The type is written by FullName, and ObjectTypeName may fall back to the short Name.
            // Read resolves the type from the FullName.
            writer.Write(ObjectType == null ? "" : ObjectType.FullName);
            writer.Write(ObjectTypeName == null ? "" : ObjectTypeName);
            // The getter never returns null, so this always writes the alias and creates it if
            // needed.
            writer.Write(TableAlias == null ? "" : TableAlias);
            writer.Write(Criterion == null ? "" : Criterion);
            Attributes.Write(writer);

            // A flag marks whether a condition follows. An empty or absent condition writes only
            // false.
            if (_Condition != null && _Condition.Count > 0)
            {
                writer.Write(true);
                Condition.Write(writer);
            }
            else
                writer.Write(false);

            // Attributes, OrderBy and GroupBy are always written, created empty if absent.
            this.OrderBy.Write(writer);
            GroupBy.Write(writer);

            writer.Write(Top);
            writer.Write(EnableGetPrimaryKeyField);
            writer.Write(FromSQLText == null ? "" : FromSQLText);

            // The nested query is written recursively, preceded by a presence flag.
            if (FromSQLQuery != null)
            {
                writer.Write(true);
                FromSQLQuery.Write(writer);
            }
            else
                writer.Write(false);

            writer.Write(Distinct);
            writer.Write(SQLBefore == null ? "" : SQLBefore);

            // Present only when Run did not move the list to a web file.
            if (ObjectList != null)
            {
                writer.Write(true);
                ObjectList.Write(writer);
            }
            else
                writer.Write(false);


            writer.Write(IsChangeDataQuery);
        }


        /// <summary>
        /// Mirrors Write field for field. An empty user ID becomes null again, while the other
        /// empty strings such as ID, criterion and FROM text stay "".
        /// </summary>
        public void Read(System.IO.BinaryReader reader)
        {
            ID = reader.ReadString();


            UserAuthenticatedID = reader.ReadString();
            if (String.IsNullOrEmpty(UserAuthenticatedID))
                UserAuthenticatedID = null;


            // Clearing the type first keeps ObjectType from being left at an old value if lookup
            // returns nothing.
            ObjectType = null;
            String type_name = reader.ReadString();

            // An empty name, written when no type existed, is still passed to GetRegisterType.
            ObjectType = BaseObject.GetRegisterType(type_name);



            ObjectTypeName = reader.ReadString();
            TableAlias = reader.ReadString();
            Criterion = reader.ReadString();
            Attributes.Read(reader);

            // Condition is replaced only when the flag is true. Otherwise the current value is
            // kept.
            if (reader.ReadBoolean())
            {
                Condition = CriteriaCollection.Create(reader);
            }



            // Data is read into the collections the properties return, which are created empty if
            // absent.
            this.OrderBy.Read(reader);
            GroupBy.Read(reader);

            Top = reader.ReadInt32();
            EnableGetPrimaryKeyField = reader.ReadBoolean();
            FromSQLText = reader.ReadString();

            if (reader.ReadBoolean())
            {
                // Always built as a plain BaseQuery, matching the plain recursive Write.
                FromSQLQuery = new BaseQuery();
                FromSQLQuery.Read(reader);
            }

            Distinct = reader.ReadBoolean();
            // Goes through the SQLBefore setter, so its suffix rule applies to the value read.
            SQLBefore = reader.ReadString();

            if (reader.ReadBoolean())
            {
                BaseObjectList list = new BaseObjectList();
                list.Read(reader);
                ObjectList = list;
            }
            else
                ObjectList = null;


            // Last field of the format, matching the final write in Write.
            IsChangeDataQuery = reader.ReadBoolean();
        }


        /// <summary>
        /// Runs under lock(this) and builds the copy through the runtime type's parameterless
        /// constructor. Collections are copied through their own Clone, and scalars are assigned.
        /// ID, ObjectTypeName, ObjectList, the FROM fields, the user ID, EnableGetPrimaryKeyField,
        /// ExecutionTime and IsChangeDataQuery keep the new instance's defaults.
        /// </summary>
        public virtual BaseQuery Clone()
        {
            lock (this)
            {

                BaseQuery qy = (BaseQuery)System.Activator.CreateInstance(this.GetType());
                // Copying through the getter creates an alias on the source if it has none, so
                // both queries share the same alias.
                qy.TableAlias = TableAlias;

                // The field is copied, not the property, so a type known only by name is not
                // resolved here.
                qy._ObjectType = _ObjectType;


                qy._Attributes = _Attributes == null ? null : _Attributes.Clone();
                qy._Condition = _Condition == null ? null : _Condition.Clone();
                qy._Criterion = _Criterion;

                qy._OrderBy = _OrderBy == null ? null : _OrderBy.Clone();
                qy._GroupBy = _GroupBy == null ? null : _GroupBy.Clone();

                qy._Top = _Top;
                qy._Distinct = _Distinct;
                qy._Lock = _Lock;
                qy._SQLBefore = _SQLBefore;
                return qy;
            }
        }






    }
}
