/*
 * Stores a user's saved customer filter. MakeCriteria turns its Condition text into a nested
 * AND/OR criteria tree for querying. Each line of the text is a semicolon-separated record. Lines
 * starting with braces open and close groups, and lines with at least five items become one field
 * comparison. A few field labels are translated to column names, and values are reshaped according
 * to the operator. Deleting a filter first removes its ObservationCustomerView rows keyed by this
 * ID.
 */
#region using
using System;
using System.Collections.Generic;
using Torbetra;
#endregion

namespace CyraTia.DataBase
{
    [Serializable()]
    public class ObservationCustomer : BaseObject
    {
        #region Поля

        #region Имена полей
        public const string aID = "ID";
        public const string aOwnerUser = "OwnerUser";
        public const string aName = "Name";
        public const string aCondition = "Condition";
        public const string aAction = "Action";
        public const string aBeginDate = "BeginDate";
        public const string aEndDate = "EndDate";
        public const string aComment = "Comment";
        public const string aLastChangeDate = "LastChangeDate";
        public const string aLastViewDate = "LastViewDate";
        #endregion

        #endregion

        #region конструкторы

        public ObservationCustomer()
        {
        }

        public ObservationCustomer(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
        #region Всякие статические св-ва класса 

        public override string ObjectType
        {
            get { return "ObservationCustomer"; }
        }

        public static Type TypeObject
        {
            get { return typeof(ObservationCustomer); }
        }

        public static string EntryName
        {
            get { return "ObservationCustomer"; }
        }
        #endregion

        #region Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        public int ID
        {
            get
            {
                // Unlike most link keys here, a missing ID yields -1.
                if (this[aID] == null)
                    return -1;
                else
                    return (int)Fields[aID];
            }
        }

        public string Condition
        {
            get
            {
                return (string)this[aCondition];
            }
            set
            {
                this[aCondition] = value;
            }
        }
        #endregion

        public CriteriaCollection MakeCriteria()
        {
            string CondText = Condition;

            // The root group is AND. criteria_list works as a stack of open groups, and `criteria`
            // is always its top.
            CriteriaCollection criteria = CriteriaCollection.AND;
            List<CriteriaCollection> criteria_list = new List<CriteriaCollection>();
            criteria_list.Add(criteria);

            // Appending "" turns a null Condition into an empty string. That gives one empty line,
            // which is skipped, so the result is an empty AND group.
            string[] lines = (CondText + "").Split("\n".ToCharArray());

            foreach (string line in lines)
            {
                string[] items = line.Split(";".ToCharArray());

                if (items.Length < 1)
                    continue;
                // Items from index 4 onward are joined back together, so a value may contain
                // semicolons. For example, "a;b;Name;=;x;y" has 6 items and items[4] becomes
                // "x;y".
                if (items.Length > 5)
                    items[4] = string.Join(";", items, 4, items.Length - 4);

                // "{;ИЛИ" opens an OR group, and "{" with any other second item opens an AND
                // group. The new group is attached as a child of the current one and pushed onto
                // the stack.
                if (items[0] == "{")
                {
                    CriteriaCollection c_parent = criteria;
                    if (items[1] == "ИЛИ")
                        criteria = CriteriaCollection.OR;
                    else
                        criteria = CriteriaCollection.AND;
                    criteria_list.Add(criteria);

                    c_parent.AddChild(criteria);
                    continue;
                }
                else if (items[0] == "}")
                {
                    // "}" pops the current group and continues with the enclosing one.
                    criteria_list.RemoveAt(criteria_list.Count-1);
                    criteria = criteria_list[criteria_list.Count-1];
                    continue;
                }

                if(items.Length < 5)
                    continue;
                

                // Comparison lines use items[2] as the field, items[3] as the operator and
                // items[4] as the value. items[0] and items[1] are not read here.
                string field = items[2];
                object Value = items[4];
                string Oper = items[3];

                // An empty field or value throws, so one bad line stops the whole build.
                if (string.IsNullOrEmpty(field))
                {
                    throw new Exception("Не задано имя поля");
                }
                if (string.IsNullOrEmpty(Value.ToString()))
                {
                    throw new Exception("Не задано значение поля " + field);
                }
                // For ID, the value must parse as an int and only "=" is accepted, for example
                // "12" becomes the integer 12.
                if (field == "ID")
                {
                    field = aID;
                    int iid = 0;
                    if (!int.TryParse(Value.ToString(), out iid))
                        throw new Exception("Значение '" + Value + "' - не является числом");
                    Value = iid;

                    if (Oper != "=")
                        throw new Exception("Не верное условие для поля " + field);

                }
                // The labels Имя, ИНН, КПП and Регион become the columns Name, INN, KPP and
                // Region. Any other field name is passed through unchanged.
                if (field == "Имя")
                    field = aName;
                if (field == "ИНН")
                    field = "INN";
                if (field == "КПП")
                    field = "KPP";
                if (field == "Регион")
                {
                    field = "Region";

                    if (Oper != "=")
                        throw new Exception("Не верное условие для поля " + field);
                    string sRegion = (string)Value;
                    // Region accepts only "=" and keeps the first two characters of the value, for
                    // example "7701" becomes "77".
                    if (sRegion.Length > 2)
                        sRegion = sRegion.Substring(0, 2);
                    Value = sRegion;
                }
                // Any operator text other than the two below, including "=", gives Equal.
                CriterionOperator op = CriterionOperator.Equal;
                if (Oper == "Содержит")
                {
                    op = CriterionOperator.Like;
                    // "Содержит" wraps the value for a Like match on both sides, for example "abc"
                    // becomes "%abc%". "Начинается" only appends, giving "abc%".
                    Value = "%" + Value + "%";
                }
                if (Oper == "Начинается")
                {
                    op = CriterionOperator.Like;
                    Value = Value + "%";
                }

                criteria.Add(Criteria.Operator(field, op, new ParameterValue(Value)));
            }

            // Returns the group that is current after the last line. When the braces are balanced,
            // that is the root AND group.
            return criteria;
        }

        /// <summary>
        /// An unsaved filter has no dependent rows, so it returns at once. Otherwise it deletes the
        /// view rows whose ObservationCustomer equals this ID, then runs the base step.
        /// </summary>
        public override void BeforeDelete()
        {
            if(IsNew)
                return;

            DeleteQuery dq = new DeleteQuery(ObservationCustomerView.EntryName);
            dq.Condition.Add(Criteria.Operator("ObservationCustomer", this.ID));
            dq.Delete();

            base.BeforeDelete();
        }
    }

}
