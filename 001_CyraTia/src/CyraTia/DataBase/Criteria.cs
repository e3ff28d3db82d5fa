/*
 * Represents one condition of a generated SQL query and renders it either as a WHERE fragment or
 * as a JOIN clause. The constructors and the static Operator, Join and Exist factories fill one of
 * several shapes: a column compared with a ParameterValue, a column compared with another query's
 * column, a column compared with a sub-query, a ready SQL string in Criterion, or a nested
 * CriteriaCollection. ToStringCriteria picks the output by checking these shapes in a fixed order.
 * ToString and ToStringJoin split conditions between the WHERE part and the JOIN part using _Join
 * and the CONTAINSTABLE operator. Write and Read keep a binary form in which sub-queries survive
 * only as their rendered text.
 */
using System;
using Torbetra;
using System.Collections.Generic;
using System.Data.Common;


namespace CyraTia.DataBase
{
    /// <summary>
    /// Структура одного элемента условия используется для фильтрации запросов
    /// Класс описывает одно элементарное или сложное условие выборки по какому то критерию
    /// </summary>
    [Serializable()]
    public class Criteria
    {
        /// <summary>
        /// Алиас таблицы
        /// </summary>
        protected string _QueryAlias;

        /// <summary>
        /// Колонка для сравнения
        /// </summary>
        private Column _Column;

        /// <summary>
        /// Тип сравнения
        /// </summary>
        private CriterionOperator _Criterion_type;

        /// <summary>
        /// Значение для сравнения
        /// </summary>
        private ParameterValue _Value;

        /// <summary>
        /// Подзапрос
        /// </summary>
        private BaseQuery _SubQuery;

        /// <summary>
        /// Текст подзапроса
        /// </summary>
        private string _SubQueryStr;

        /// <summary>
        /// Колонка второго запроса для сравнения
        /// </summary>
        private Column _ParentQueryColumn;

        /// <summary>
        /// JOIN часть условия
        /// </summary>
        public string _Join;

        /// <summary>
        /// Условие в строковом виде
        /// </summary>
        public string Criterion;

        /// <summary>
        /// Коллекция вложенных условий
        /// </summary>
        private CriteriaCollection _Child;

        /// <summary>
        /// Алиас таблицы (с учетом страницы/генерации запроса) для представления в строковом виде
        /// </summary>
        public string QueryAlias
        {
            get
            {
                return _QueryAlias;
            }
            set
            {
                // The alias is pushed down into the nested collection so child conditions render
                // column names with the same table alias. The Child setter does not copy the
                // alias, so QueryAlias has to be set after Child for the children to receive it.
                _QueryAlias = value;
                if (_Child != null)
                    _Child.QueryAlias = _QueryAlias;
            }
        }

        /// <summary>
        /// Конструктор читает сериализованное выражение из бинарного стрима
        /// </summary>
        /// <param name="rd">Reader с которого читать выражение</param>
        public Criteria(System.IO.BinaryReader rd)
        {
            // All fields are filled from the stream in the order Write produces them, so the
            // reader must be positioned at the start of a serialized criterion.
            Read(rd);
        }
        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public Criteria()
        {
        }

        /// <summary>
        /// Конструктор для условия, заданного готовой строкой
        /// </summary>
        /// <param name="criterion">Условие в строковом виде</param>
        public Criteria(string criterion)
        {
            // No column is set, so ToStringCriteria reaches its last branch and emits this text
            // unchanged.
            this.Criterion = criterion;
        }

        /// <summary>
        /// Конструктор для объединения условий в группу с помощью OR
        /// </summary>
        /// <param name="child">Коллекция условий для объединения условий в группу с помощью OR</param>
        public Criteria(CriteriaCollection child)
        {
            // Only the nested collection is set, and ToStringCriteria then delegates its whole
            // output to it.
            this.Child = child;
        }

        /// <summary>
        /// Конструктор для условия по колонке,
        /// если obj_param является оператором сравнения, то значение не задается
        /// </summary>
        /// <param name="collumn">Имя поля в виде текстовой строки</param>
        /// <param name="obj_param">Значение или оператор сравнения</param>
        public Criteria(string collumn, object obj_param)
            : this((Column)collumn, CriterionOperator.Unknown, new ParameterValue(obj_param))
        {
            // The chained constructor first wraps obj_param as a value with the Unknown operator,
            // which renders as "=". If obj_param is itself an operator such as Null, it becomes
            // the operator and the value is replaced by an empty one. So Criteria("Name",
            // CriterionOperator.Null) renders as the column followed by IS NULL.
            if (obj_param is CriterionOperator)
            {
                this._Criterion_type = (CriterionOperator)obj_param;
                this._Value = new ParameterValue();
            }
        }
        /// <summary>
        /// Конструктор для условия по колонке
        /// </summary>
        /// <param name="collumn">Имя поля в виде текстовой строки</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="param">Значени для сравнения</param>
        public Criteria(string collumn, CriterionOperator criterion_type, object param)
            : this((Column)collumn, criterion_type, new ParameterValue(param))
        {
        }

        /// <summary>
        /// Конструктор для создания условия выборки
        /// </summary>
        /// <param name="collumn">указания критерия / колонки</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="param">Константа для сравнения</param>
        public Criteria(string collumn, CriterionOperator criterion_type, ParameterValue param)
            : this((Column)collumn, criterion_type, param)
        {
        }

        /// <summary>
        /// Конструктор для создания условия выборки на базе подзапроса
        /// </summary>
        /// <param name="collumn">указания критерия / колонки</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="query">объект из которого будет сгенерирован запрос на выборку данных</param>
        public Criteria(string collumn, CriterionOperator criterion_type, QueryValue query)
        {
            // The sub-query is kept as an object and is rendered only when ToStringCriteria or
            // Write runs, so later changes to it still appear. _Value is set only for a null
            // query; the value branch of ToStringCriteria then emits IS NULL or IS NOT NULL
            // instead of an empty sub-query.
            this._Column = (Column)collumn;
            this._Criterion_type = criterion_type;
            this._SubQuery = query;
            if (query == null)
                this._Value = new ParameterValue(null);
        }
        /// <summary>
        /// Конструктор для создания условия сравнения с колонкой другого запроса
        /// </summary>
        /// <param name="collumn">указания критерия / колонки</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="parent_query">Объект запроса на выборку, к которому относится критерий отбора</param>
        /// <param name="parent_query_collumn">указания критерия / колонки для объекта запроса на выборку, к которому относится критерий отбора</param>
        public Criteria(string collumn, CriterionOperator criterion_type, BaseQuery parent_query, string parent_query_collumn)
        {
            this._Column = (Column)collumn;
            // The right-hand column is bound to parent_query and is rendered through it. No JOIN
            // text is built, so the condition stays in the WHERE part.
            this._ParentQueryColumn = new Column(parent_query_collumn, parent_query);
            this._Criterion_type = criterion_type;
        }
        /// <summary>
        /// Конструктор для создания условия выборки
        /// </summary>
        /// <param name="collumn">указания критерия / колонки для сравнения</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="value">Константа для сравнения</param>
        public Criteria(Column collumn, CriterionOperator criterion_type, ParameterValue value)
        {
            this._Column = collumn;
            this._Criterion_type = criterion_type;
            this._Value = value;
            // For IN and NOT IN the value is rewrapped as a constant, so its text is inserted
            // verbatim between parentheses. For example, the value "1,2,3" renders as the column
            // followed by IN (1,2,3) rather than as a quoted string.
            if (this._Criterion_type == CriterionOperator.In || this._Criterion_type == CriterionOperator.NotIn)
                this._Value = new ParameterValue(value.Value, true);
        }
        /// <summary>
        /// Конструктор для создания условия выборки при связывании 2 Query
        /// </summary>
        /// <param name="collumn1">Имя колонки для сравнения из 1 объекта</param>
        /// <param name="criterion_type">Тип сравнения</param>
        /// <param name="collumn2">Имя колонки для сравнения (содержит ссылку на 2 объект Query)</param>
        public Criteria(Column collumn1, CriterionOperator criterion_type, Column collumn2)
            : this(collumn1, criterion_type, collumn2, JoinMode.Join)
        {
        }

        /// <summary>
        /// Конструктор для создания условия выборки при связывании 2 Query
        /// </summary>
        /// <param name="collumn1">Имя колонки для сравнения из 1 объекта</param>
        /// <param name="criterion_type">Тип сравнения</param>
        /// <param name="join_collumn2">Имя колонки для сравнения (содержит ссылку на 2 объект Query)</param>
        /// <param name="join">тип JOIN для объединения двух запросов</param>
        public Criteria(Column collumn1, CriterionOperator criterion_type, Column join_collumn2, JoinMode join)
        {
            this._Column = collumn1;
            this._ParentQueryColumn = join_collumn2;
            this._Criterion_type = criterion_type;

            // JoinMode.None leaves _Join null, so the two columns are rendered as an ordinary
            // WHERE comparison rather than as a JOIN.
            if (join == JoinMode.None)
                return;
            string join_str = null;
            // Maps the join mode to its SQL keyword; the static Join method repeats the same
            // mapping.
            switch (join)
            {
                case JoinMode.Join:
                    join_str = "JOIN";
                    break;
                case JoinMode.LeftJoin:
                    join_str = "LEFT JOIN";
                    break;
                case JoinMode.RightJoin:
                    join_str = "RIGHT JOIN";
                    break;
                case JoinMode.OuterJoin:
                    join_str = "OUTER JOIN";
                    break;
                case JoinMode.LeftOuterJoin:
                    join_str = "LEFT OUTER JOIN";
                    break;
                case JoinMode.RightOuterJoin:
                    join_str = "RIGHT OUTER JOIN";
                    break;
            }

            // The joined source is the second column's query when it has one, otherwise the first
            // column's. Its full SQL is inlined as a derived table under its TableAlias, giving
            // text of the form LEFT JOIN (...) AS alias. With neither query set, _Join is empty
            // and ToString treats the criterion as a plain WHERE condition.
            if (join_collumn2.ParentQuery != null)
                this._Join = join_str + " (" + join_collumn2.ParentQuery.RunToSqlCommandText() + ") AS " + join_collumn2.ParentQuery.TableAlias;
            else if (collumn1.ParentQuery != null)
                this._Join = join_str+" (" + collumn1.ParentQuery.RunToSqlCommandText() + ") AS " + collumn1.ParentQuery.TableAlias;
            else
                this._Join = "";
        }
        /// <summary>
        /// Конструктор для создания условия выборки
        /// </summary>
        /// <param name="query">Подзапрос</param>
        /// <param name="criterion_type">Тип сравнения</param>
        /// <param name="value">Значение</param>
        public Criteria(QueryValue query, CriterionOperator criterion_type, ParameterValue value)
        {
            // The sub-query text is fixed here, so later changes to the query object are not
            // reflected. The result lives in Criterion and is emitted by the fallback branch of
            // ToStringCriteria.
            this.Criterion = "(" + query.RunToSqlCommandText() + ")";
            // A missing value leaves only the operator, giving text such as (...) IS NULL. IN and
            // NOT IN put the value's SQL in parentheses, and other operators append the value's
            // SQL literal.
            if (value == null || value.Value == null)
                this.Criterion += " " + CriterionTypeToString(criterion_type);
            else if (criterion_type == CriterionOperator.In || criterion_type == CriterionOperator.NotIn)
                this.Criterion += " " + CriterionTypeToString(criterion_type) + " (" + value.ToSqlString() + ")";
            else
                this.Criterion += " " + CriterionTypeToString(criterion_type) + " " + value.ToSqlString();
        }

        /// <summary>
        /// Создает условие выборки при join двух запросов
        /// </summary>
        /// <param name="collumn1">Имя колонки для сравнения из 1 объекта</param>
        /// <param name="criterion_type">Тип сравнения</param>
        /// <param name="join_collumn2">Имя колонки для сравнения (содержит ссылку на 2 объект Query)</param>
        /// <returns></returns>
        public static Criteria Operator(Column collumn1, CriterionOperator criterion_type, Column join_collumn2)
        {
            // Unlike the constructor with the same arguments, this factory never builds JOIN text,
            // so the result is always a WHERE comparison between two columns.
            Criteria new_obj = new Criteria();
            new_obj._Column=collumn1;
            new_obj._ParentQueryColumn= join_collumn2;
            new_obj._Criterion_type = criterion_type;
            return new_obj;
        }
        /// <summary>
        /// Создает условие выборки
        /// </summary>
        /// <param name="collumn1">указания критерия / колонки для сравнения</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="value">Константа для сравнения</param>
        /// <returns></returns>
        public static Criteria Operator(Column collumn1, CriterionOperator criterion_type, ParameterValue value)
        {
            Criteria new_obj = new Criteria();
            new_obj._Column = collumn1;
            new_obj._Criterion_type = criterion_type;
            // A null value becomes an empty ParameterValue, which ToStringCriteria renders as IS
            // NULL, or as IS NOT NULL for that operator.
            if (value == null)
                new_obj._Value = new ParameterValue();
            else
            {
                new_obj._Value = value;
                // As in the constructor, IN and NOT IN values are turned into constants so the
                // list text is emitted without quoting.
                if (criterion_type == CriterionOperator.In || criterion_type == CriterionOperator.NotIn)
                    new_obj._Value = new ParameterValue(value.Value, true);
            }
            return new_obj;
        }
        /// <summary>
        /// Создает условие выборки на базе подзапроса
        /// </summary>
        /// <param name="collumn1">указания критерия / колонки для сравнения</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="query">объект из которого будет сгенерирован запрос на выборку данных</param>
        /// <returns></returns>
        public static Criteria Operator(Column collumn1, CriterionOperator criterion_type, QueryValue query)
        {
            Criteria new_obj = new Criteria();
            new_obj._Column = collumn1;
            new_obj._Criterion_type = criterion_type;
            new_obj._SubQuery = query;
            // With no query, an empty value makes the condition render as IS NULL. Otherwise
            // _Value stays null, so ToStringCriteria skips the value branch and reaches the
            // sub-query branch.
            if (query == null)
                new_obj._Value = new ParameterValue();
            return new_obj;
        }
        /// <summary>
        /// Создает условие выборки IS NULL / IS NOT NULL
        /// </summary>
        /// <param name="collumn1">указания критерия / колонки для сравнения</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <returns></returns>
        public static Criteria Operator(Column collumn1, CriterionOperator criterion_type)
        {
            Criteria new_obj = new Criteria();
            new_obj._Column = collumn1;
            new_obj._Criterion_type = criterion_type;
            new_obj._Value = new ParameterValue();
            // The operator is checked only after the object is built. Any operator other than Null
            // or NotNull throws, because this overload carries no value to compare with.
            if (criterion_type != CriterionOperator.Null && criterion_type != CriterionOperator.NotNull)
            {
                throw new Exception("Не верный оператор условия");
            }
            return new_obj;
        }
        /// <summary>
        /// Создает условие выборки
        /// </summary>
        /// <param name="path">Имя атрибута</param>
        /// <param name="criterion_type">Тип сравнения</param>
        /// <param name="value">Значение</param>
        /// <returns></returns>
        public static Criteria Operator(Path path, CriterionOperator criterion_type, object value)
        {
            // The path is turned into its text and then handled as a column name by the string
            // overload.
            return Operator(path.ToString(), criterion_type, value);
        }

        /// <summary>
        /// Создает условие выборки по колонке, значением может быть подзапрос
        /// </summary>
        /// <param name="collumn1">Имя поля в виде текстовой строки</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="value">Константа для сравнения</param>
        public static Criteria Operator(string collumn1, CriterionOperator criterion_type, object value)
        {
            Criteria new_obj = new Criteria();
            new_obj._Column = (Column)collumn1;
            new_obj._Criterion_type = criterion_type;
            if (value == null)
                new_obj._Value = new ParameterValue();
            else
            {
                // Query objects are stored as a sub-query and leave _Value null, so they render as
                // the column, the operator and the query text in parentheses. Any other value
                // becomes a parameter value.
                if (value is QueryValue || value is Query)
                {
                    new_obj._SubQuery = value as BaseQuery;
                }
                else
                {
                    new_obj._Value = new ParameterValue(value);
                    if (criterion_type == CriterionOperator.In || criterion_type == CriterionOperator.NotIn)
                        new_obj._Value = new ParameterValue(value, true);
                }
                
            }
            return new_obj;
        }

        /// <summary>
        /// Создает условие по колонке: равенство значению, IS NULL для null
        /// или заданный оператор сравнения
        /// </summary>
        /// <param name="collumn1">Имя поля в виде текстовой строки</param>
        /// <param name="value">Значение или тип оператора сравнения (IS Null)</param>
        public static Criteria Operator(string collumn1, object value)
        {
            Criteria new_obj = new Criteria();
            new_obj._Column = (Column)collumn1;
            // An operator passed as the value is taken as the comparison itself, with an empty
            // value, as needed for IS NULL or IS NOT NULL.
            if (value is CriterionOperator)
            {
                new_obj._Criterion_type = (CriterionOperator)value;
                new_obj._Value = new ParameterValue();
            }
            else
            {
                // A null value selects IS NULL and a non-null one selects equality. So
                // Operator("Name", null) renders as the column with IS NULL, and Operator("Name",
                // 5) renders as the column = 5.
                if(value==null)
                    new_obj._Criterion_type = CriterionOperator.Null;
                else
                    new_obj._Criterion_type = CriterionOperator.Equal;
                if (value == null)
                    new_obj._Value = new ParameterValue();
                else
                {
                    new_obj._Value = new ParameterValue(value);
                }
            }
            return new_obj;
        }

        /// <summary>
        /// Создает условие выборки
        /// </summary>
        /// <param name="attribute">Атрибут</param>
        /// <param name="criterion_type">Тип сравнения COLLUMN CRITERION_TYPE VALUE</param>
        /// <param name="value">Значение</param>
        public static Criteria Operator(Attribute attribute, CriterionOperator criterion_type, ParameterValue value)
        {
            Criteria new_obj = new Criteria();
            // The attribute's criteria text and the comparison are rendered at once into
            // Criterion, following the same rules as the sub-query constructor. ToStringCriteria
            // later emits this text unchanged.
            new_obj.Criterion = "(" + attribute.ToCriteriaString() + ")";
            if (value == null || value.Value == null)
                new_obj.Criterion += " " + CriterionTypeToString(criterion_type);
            else if (criterion_type == CriterionOperator.In || criterion_type == CriterionOperator.NotIn)
                new_obj.Criterion += " " + CriterionTypeToString(criterion_type) + " (" + value.ToSqlString() + ")";
            else
                new_obj.Criterion += " " + CriterionTypeToString(criterion_type) + " " + value.ToSqlString();
            return new_obj;
        }

        /// <summary>
        /// Метод создает условие EXISTS на подзапрос пользователя
        /// </summary>
        /// <param name="query">Подзапрос</param>
        public static Criteria Exist(QueryValue query)
        {
            Criteria new_obj = new Criteria();
            // The sub-query SQL is captured now as fixed text, so the result behaves like a
            // ready-string condition.
            new_obj.Criterion = "EXISTS (" + query.RunToSqlCommandText() + ")";
            return new_obj;
        }

        /// <summary>
        /// Метод создает условие NOT EXISTS на подзапрос пользователя
        /// </summary>
        /// <param name="query">Подзапрос</param>
        public static Criteria NotExist(QueryValue query)
        {
            Criteria new_obj = new Criteria();
            // Works like Exist but with negation; the query text is likewise fixed at this point.
            new_obj.Criterion = "NOT EXISTS (" + query.RunToSqlCommandText() + ")";
            return new_obj;
        }
        
        /// <summary>
        /// Создает критерий отбора для JOIN таблиц
        /// </summary>
        /// <param name="query">первый Query</param>
        /// <param name="join_mode">тип JOIN для объединения двух запросов</param>
        /// <param name="collumn1">имя колонки первого Query для сравнения</param>
        /// <param name="criterion_type">какой тип сравнения в ON</param>
        /// <param name="join_collumn2">имя колонки второго Query для сравнения</param>
        /// <returns></returns>
        public static Criteria Join(BaseQuery query,JoinMode join_mode,Column collumn1,CriterionOperator criterion_type, Column join_collumn2)
        {
            Criteria new_obj = new Criteria();
            new_obj._Column = collumn1;
            new_obj._ParentQueryColumn = join_collumn2;
            new_obj._Criterion_type = criterion_type;

            // Unlike the constructor, the joined source here is the given query rather than a
            // column's parent query. JoinMode.None leaves _Join null and yields a plain WHERE
            // comparison.
            if (join_mode == JoinMode.None)
                return new_obj;
            string join_str = null;
            switch (join_mode)
            {
                case JoinMode.Join:
                    join_str = "JOIN";
                    break;
                case JoinMode.LeftJoin:
                    join_str = "LEFT JOIN";
                    break;
                case JoinMode.RightJoin:
                    join_str = "RIGHT JOIN";
                    break;
                case JoinMode.OuterJoin:
                    join_str = "OUTER JOIN";
                    break;
                case JoinMode.LeftOuterJoin:
                    join_str = "LEFT OUTER JOIN";
                    break;
                case JoinMode.RightOuterJoin:
                    join_str = "RIGHT OUTER JOIN";
                    break;
            }

            // A query with an object type and neither conditions nor selected attributes is joined
            // directly to that object's table, as in LEFT JOIN [table] AS alias. Any other query
            // is inlined as a derived table built from its generated SQL.
            if (query.ObjectType != null && query.Condition.Count == 0 && query.Attributes.Count == 0)
            {
                BaseObject obj = BaseObject.CreateInstance(query.ObjectType);
                new_obj._Join = join_str + " [" .ToString() + obj.TableName + "] AS ".ToString() + query.TableAlias;
            }
            else
                new_obj._Join = join_str + " (" + query.RunToSqlCommandText() + ") AS " + query.TableAlias;

            return new_obj;
        }

        /// <summary>
        /// Создает критерий отбора для INNER JOIN таблиц
        /// </summary>
        /// <param name="query">первый Query</param>
        /// <param name="collumn1">имя колонки первого Query для сравнения</param>
        /// <param name="criterion_type">какой тип сравнения в ON</param>
        /// <param name="join_collumn2">имя колонки второго Query для сравнения</param>
        /// <returns></returns>
        public static Criteria InnerJoin(BaseQuery query, Column collumn1, CriterionOperator criterion_type, Column join_collumn2)
        {
            // Shortcut that fixes the mode to a plain JOIN.
            return Join(query,JoinMode.Join, collumn1, criterion_type, join_collumn2);
        }

        /// <summary>
        /// Создает критерий отбора для LEFT JOIN таблиц
        /// </summary>
        /// <param name="query">первый Query</param>
        /// <param name="collumn1">имя колонки первого Query для сравнения</param>
        /// <param name="criterion_type">какой тип сравнения в ON</param>
        /// <param name="join_collumn2">имя колонки второго Query для сравнения</param>
        /// <returns></returns>
        public static Criteria LeftJoin(BaseQuery query, Column collumn1, CriterionOperator criterion_type, Column join_collumn2)
        {
            return Join(query, JoinMode.LeftJoin, collumn1, criterion_type, join_collumn2);
        }

        /// <summary>
        /// Создает критерий отбора для INNER JOIN таблиц по имени колонки первого Query
        /// </summary>
        public static Criteria InnerJoin(BaseQuery query, string collumn1, CriterionOperator criterion_type, Column join_collumn2)
        {
            // The column name becomes a Column through the same cast the string constructors use.
            return InnerJoin(query, (Column)collumn1, criterion_type, join_collumn2);
        }

        /// <summary>
        /// Создает критерий отбора для LEFT JOIN таблиц по имени колонки первого Query
        /// </summary>
        public static Criteria LeftJoin(BaseQuery query, string collumn1, CriterionOperator criterion_type, Column join_collumn2)
        {
            return LeftJoin(query, (Column)collumn1, criterion_type, join_collumn2);
        }

        /// <summary>
        /// Преобразует в строку тип оператора сравнения
        /// </summary>
        /// <param name="criterion_type">OP</param>
        /// <returns>OP в строковом виде</returns>
        private static string CriterionTypeToString(CriterionOperator criterion_type)
        {
            // Both Unknown and Equal render as "=". Operators without an entry fall back to the
            // name of the enum member.
            if (criterion_type == CriterionOperator.Unknown)
                return "=";
            else if (criterion_type == CriterionOperator.Equal)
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
            else if (criterion_type == CriterionOperator.In)
                return "IN";
            else if (criterion_type == CriterionOperator.NotIn)
                return "NOT IN";
            else if (criterion_type == CriterionOperator.Null)
                return "IS NULL";
            else if (criterion_type == CriterionOperator.NotNull)
                return "IS NOT NULL";
            else if (criterion_type == CriterionOperator.CONTAINS)
                return "CONTAINS";
            else if (criterion_type == CriterionOperator.CONTAINSTABLE)
                return "CONTAINSTABLE";
            else if (criterion_type == CriterionOperator.FORMSOF)
                return "FORMSOF";
            else if (criterion_type == CriterionOperator.FREETEXT)
                return "FREETEXT";
            else
                return criterion_type.ToString();
        }

        /// <summary>
        /// Коллекция условий для объединения условий в группу с помощью OR
        /// </summary>
        public CriteriaCollection Child
        {
            get
            {
                return _Child;
            }
            set
            {
                _Child = value;
            }
        }
        /// <summary>
        /// Метод позволяет сгенерировать Условие запроса  как часть SQL запроса
        /// </summary>
        /// <param name="query">Родительский запрос (должен содержать получаемые таблицы)</param>
        /// <param name="join_list">Коллекция для поддержки JOIN таблиц</param>
        /// <returns>Условие запроса в строковом виде</returns>
        public string ToStringCriteria(CyraTia.DataBase.BaseQuery query, JoinCollection join_list)
        {
            // A nested collection takes over the whole output, and the other fields of this
            // criterion are ignored.
            if (_Child != null)
            {
                return _Child.ToString(query, join_list);
            }
            else
            {
                // The column is given the current alias before any branch asks for its SQL name.
                if (_Column != null) _Column.QueryAlias = QueryAlias;
           
                if (_SubQuery != null)
                {
                    // The sub-query is rendered again on each call and stored in _SubQueryStr,
                    // which is also the text that Write saves.
                    _SubQueryStr = _SubQuery.RunToSqlCommandText();
                }
                string result="";
                // Branches are tried in a fixed order, so a criterion that has both a value and
                // another column or sub-query is rendered by the first branch that matches.
                // CONTAINSTABLE emits only the function call with the raw value text, which
                // ToStringJoin wraps into an INNER JOIN; this branch needs a value to be set.
                if (_Criterion_type == CriterionOperator.CONTAINSTABLE)
                {
                    result =  " " + CriterionTypeToString(_Criterion_type) + "(" + _Value.Value.ToString() + ")";
                }
                else if (_Column != null && (_Criterion_type == CriterionOperator.NotNull || _Criterion_type == CriterionOperator.Null))
                {
                    // Null checks need no value, only the column's SQL name.
                    result = _Column.GetNameForSql(query, join_list);
                    if (_Criterion_type == CriterionOperator.NotNull)
                    {
                        result += " IS NOT NULL";
                    }
                    else
                        result += " IS NULL";
                }
                else if (_Column != null && _Value != null)
                {
                    result = _Column.GetNameForSql(query, join_list);
                    // A missing value turns any operator other than NotNull into IS NULL. For
                    // example, Equal with a null value renders as the column followed by IS NULL.
                    if (_Value.Value == null || _Criterion_type == CriterionOperator.NotNull)
                    {
                        if (_Criterion_type == CriterionOperator.NotNull)
                        {
                            result += " IS NOT NULL";
                        }
                        else
                            result += " IS NULL";
                    }
                    else
                    {
                        // Full-text operators replace the column prefix with function syntax, such
                        // as CONTAINS (column, 'word'). IN and NOT IN insert the raw value text in
                        // parentheses, and all other operators append the value's SQL literal.
                        if (_Criterion_type == CriterionOperator.CONTAINS || _Criterion_type== CriterionOperator.FORMSOF || _Criterion_type== CriterionOperator.FREETEXT)
                            result = " " + CriterionTypeToString(_Criterion_type) + " ("+_Column.GetNameForSql(query, join_list)+", " + _Value.ToSqlString() + ")";
                        else if (_Criterion_type == CriterionOperator.In || _Criterion_type == CriterionOperator.NotIn)
                            result += " " + CriterionTypeToString(_Criterion_type) + " (" + _Value.Value.ToString() + ")";
                        else
                            result += " " + CriterionTypeToString(_Criterion_type) + " " + _Value.ToSqlString()+"";
                    }
                }
                else if (_Column != null && _ParentQueryColumn != null)
                {
                    // For a column-to-column comparison with IN and NOT IN, the other column's
                    // plain NameForSql goes in parentheses. Otherwise both columns are resolved
                    // against the query and the join list.
                    result = Criterion;
                    if (_Criterion_type == CriterionOperator.In || _Criterion_type == CriterionOperator.NotIn)
                        result = _Column.GetNameForSql(query, join_list) + " " + CriterionTypeToString(_Criterion_type) + " (" + _ParentQueryColumn.NameForSql + ")";
                    else
                        result = _Column.GetNameForSql(query, join_list) + " " + CriterionTypeToString(_Criterion_type) + " " + _ParentQueryColumn.GetNameForSql(query, join_list);
                }
                else if (_Column != null && !string.IsNullOrEmpty(_SubQueryStr))
                {
                    // This branch is reached only when there is no value and no other column,
                    // producing text such as column IN (...).
                    result = _Column.GetNameForSql(query, join_list) + " " + CriterionTypeToString(_Criterion_type) + " (" + _SubQueryStr + ")";
                }
                else
                {
                    // Ready-string conditions and anything else fall back to Criterion, which may
                    // be null.
                    result = Criterion;
                }
                return result;
            }
        }

        public List<System.Data.Common.DbParameter> ToCriteriaParameters()
        {
            // Only nested collections contribute parameters. A single condition writes its values
            // into the SQL text as literals, so it returns an empty list.
            if (_Child != null)
            {
                return _Child.ToCriteriaParameters();
            }
            else
            {
                List<System.Data.Common.DbParameter> result = new List<System.Data.Common.DbParameter>();

                return result;
            }
        }

        /// <summary>
        /// Метод формирует список параметров условия для SphinxDB запроса
        /// </summary>
        /// <returns>Список параметров условия и вложенных условий</returns>
        public List<System.Data.Common.DbParameter> ToSphinxDBParameters()
        {
            // One parameter describes this condition. Its name is the column name, SourceColumn
            // carries the operator text, and Value holds the raw value or, if there is none, the
            // ready condition string.
            List<System.Data.Common.DbParameter> result = new List<System.Data.Common.DbParameter>();
            // The command object serves only as a factory for a DbParameter.
            System.Data.SqlClient.SqlCommand command=new System.Data.SqlClient.SqlCommand();
            DbParameter par = command.CreateParameter();
            if(_Column!=null)
                par.ParameterName = _Column.Name;
            par.SourceColumn = CriterionTypeToString(_Criterion_type);
            
            if(_Value!=null)
                par.Value = _Value.Value;
            else if (Criterion != null)
                par.Value = Criterion;
            result.Add(par);

            // Parameters of nested conditions follow this condition's own parameter.
            if (_Child != null)
                result.AddRange(_Child.ToSphinxDBParameters());

            return result;
        }
        /// <summary>
        /// Метод позволяет сгенерировать Условие запроса без JOIN части
        /// </summary>
        /// <param name="query">Родительский запрос (должен содержать получаемые таблицы)</param>
        /// <param name="join_list">Коллекция для поддержки JOIN таблиц</param>
        /// <returns>Условие запроса в строковом виде</returns>
        public string ToString(CyraTia.DataBase.BaseQuery query,JoinCollection join_list)
        {
            // JOIN criteria and CONTAINSTABLE give an empty WHERE fragment because ToStringJoin
            // renders them in the FROM part. Callers therefore need both methods to get the full
            // condition text.
            if (!string.IsNullOrEmpty(_Join) || _Criterion_type==CriterionOperator.CONTAINSTABLE)
                return "";
            else
                return ToStringCriteria(query, join_list);
        }

        /// <summary>
        /// Метод позволяет сгенерировать Условие запроса  как часть SQL запроса
        /// </summary>
        /// <returns>Условие запроса в строковом виде</returns>
        public override string ToString()
        {
            // Renders with no query or join list. Unlike the overload that takes them, this one
            // does not filter out a CONTAINSTABLE criterion.
            if (!string.IsNullOrEmpty(_Join))
                return "";
            else
                return ToStringCriteria(null, null);
        }

        /// <summary>
        /// Метод позволяет сгенерировать JOIN часть Условия запроса  как часть SQL запроса
        /// </summary>
        /// <param name="query">Родительский запрос (должен содержать получаемые таблицы)</param>
        /// <param name="join_list">Коллекция для поддержки JOIN таблиц</param>
        /// <returns>Условие запроса в строковом виде</returns>
        public string ToStringJoin(CyraTia.DataBase.BaseQuery query, JoinCollection join_list)
        {
            string result = "";
            // The ON clause reuses the WHERE rendering of the same criterion, giving text of the
            // form JOIN (...) AS alias ON left = right.
            if (!string.IsNullOrEmpty(_Join))
                result += _Join + " ON " + ToStringCriteria(query, join_list);
            if (_Criterion_type == CriterionOperator.CONTAINSTABLE)
            {
                // The static counter is shared by all criteria and grows on every call, so the
                // same CONTAINSTABLE text rendered twice still gets different KEY_TBL_ aliases.
                ToStringJoin_ind++;
                string cri = ToStringCriteria(query, join_list);
                // The hash and the counter are summed as a long and then cast to uint, so a
                // negative sum wraps: a sum of -5 becomes 4294967291.
                string hash = ((uint)((long)FastString.GetStringHash(cri) + ToStringJoin_ind)).ToString();
                // The full-text result is joined on its KEY column against this criterion's column
                // under query's alias, so both query and _Column must be set here.
                result += "INNER JOIN " + cri + " AS KEY_TBL_" + hash + " ON " + query.TableAlias + ".[" + _Column.Name + "]=KEY_TBL_" + hash + ".[KEY] ";
            }
            // Nested conditions append their own JOIN text after this criterion's.
            if(_Child!=null && _Child.Count>0)
            {
                result += " " + _Child.ToStringJoin(query, join_list);
            }
            return result;
        }

        /// <summary>
        /// Сериализация объекта выражения
        /// </summary>
        /// <param name="writer">writer, которому объект будет записан</param>
        public void Write(System.IO.BinaryWriter writer)
        {
            // Null strings are replaced by empty ones in the object itself, because
            // BinaryWriter.Write(string) rejects null. The IsNullOrEmpty checks elsewhere still
            // treat these empty strings as absent.
            if (Criterion == null)
                Criterion = "";
            if (_Join == null)
                _Join = "";
            if (_SubQuery != null)
            {
                // Only the rendered sub-query text is stored. Read restores it as _SubQueryStr,
                // without a query object.
                _SubQueryStr = _SubQuery.RunToSqlCommandText();
            }
            if (_SubQueryStr == null)
            {
                _SubQueryStr = "";
            }

            writer.Write(Criterion);
            writer.Write(_Join);
            writer.Write(_SubQueryStr);
            // The child count is written before the collection's own data so Read knows whether a
            // collection follows. An empty collection is stored as 0 and is read back as no child.
            if (_Child != null && _Child.Count>0)
            {
                writer.Write(_Child.Count);
                _Child.Write(writer);
            }
            else
                writer.Write(0);
            // The operator is stored as an int, and each optional object is preceded by a boolean
            // presence flag. Read must consume the fields in exactly this order.
            writer.Write((int)_Criterion_type);
            if (_Column == null)
            {
                writer.Write(false);
            }
            else
            {
                writer.Write(true);
                _Column.Write(writer);
            }
            if (_ParentQueryColumn == null)
            {
                writer.Write(false);
            }
            else
            {
                writer.Write(true);
                _ParentQueryColumn.Write(writer);
            }
            if (_Value == null)
            {
                writer.Write(false);
            }
            else
            {
                writer.Write(true);
                _Value.Write(writer);
            }
        }

        /// <summary>
        /// Десериализация объекта выражения
        /// </summary>
        /// <param name="reader">reader, из которого нужно прочитать данные</param>
        public void Read(System.IO.BinaryReader reader)
        {
            Criterion = reader.ReadString();
            _Join = reader.ReadString();
            _SubQueryStr = reader.ReadString();
            // A positive count means a nested collection follows. The collection is created with
            // AND mode and then fills itself from the stream.
            int childcnt=reader.ReadInt32();
            if (childcnt > 0)
            {
                _Child = new CriteriaCollection(CriterionMode.AND);
                _Child.Read(reader);
            }
            // The operator is restored from its integer value, so the enum values must stay the
            // same between writing and reading.
            _Criterion_type = (CriterionOperator)reader.ReadInt32();
            if (reader.ReadBoolean())
            {
                _Column = new Column();
                _Column.Read(reader);
            }
            if (reader.ReadBoolean())
            {
                _ParentQueryColumn = new Column();
                _ParentQueryColumn.Read(reader);
            }
            // The value comes back as constant SQL text, because ParameterValue.Read marks any
            // stored value as constant.
            if (reader.ReadBoolean())
            {
                _Value = new ParameterValue();
                _Value.Read(reader);
            }
        }

        public virtual Criteria Clone()
        {
            // The columns and the nested collection are cloned. The value and sub-query objects
            // are the same instances in the copy and in the original.
            lock (this)
            {
                Criteria c = new Criteria();
                c._QueryAlias = _QueryAlias;
                c._Column = _Column == null ? null : _Column.Clone();
                c._Criterion_type = _Criterion_type;
                c._Value = _Value==null? null: _Value;
                c._SubQuery = _SubQuery == null ? null : _SubQuery ;
                c._SubQueryStr = _SubQueryStr;
                c._ParentQueryColumn = _ParentQueryColumn == null ? _ParentQueryColumn : _ParentQueryColumn.Clone();
                c._Join = _Join;
                c.Criterion = Criterion;
                if (Child != null)
                {
                    c._Child = _Child.Clone();
                }
                return c;
            }
        }

        /// <summary>
        /// Счетчик для уникальных алиасов CONTAINSTABLE
        /// </summary>
        private static int ToStringJoin_ind = 0;
    }
}
