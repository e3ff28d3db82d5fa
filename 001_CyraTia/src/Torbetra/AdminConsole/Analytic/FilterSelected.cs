/*
 * Holds the values of a search form and turns them on demand into CyraTia.DataBase criteria trees
 * for purchases, lots, goods, customers and organizations, suppliers, supplier-bad records,
 * complaints, users and classifier codes. Each condition property is a getter that starts from an
 * AND collection and adds one criterion per filled-in field. Null or empty strings,
 * DateTime.MinValue dates and -1 prices count as "not set". The non-Base variants extend their
 * Base counterpart and nest subqueries built from other entities' Base conditions, for example
 * goods grouped by lot, joined to lots grouped by purchase, joined to purchases. Nothing is
 * cached, so every read rebuilds the tree from the current field values. For this reason
 * ContractCondition and CustomerCondition briefly blank some fields while they read other
 * builders, then put them back.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Windows.Forms.Design;

using CyraTia;
using CyraTia.DataBase;

namespace Torbetra.AdminConsole.Analytic
{
    /// <summary>Поля, по которым выбираютя строки</summary>
    [Serializable]
    public class FilterSelected
    {
        public enum РегионОкругЗаказчикEnum { Регион, Округ, Заказчик }
        public enum РегионОкрукПоставщикEnum { Регион, Округ, Поставщик }

        /// <summary>
        /// Tri-state filter read by ContractCondition, OrganizationCondition, CustomerCondition and
        /// ProducerCondition. A value of 1 adds IsBad = true and 0 adds IsBad = false. Any other
        /// value, including the default -1, adds no IsBad criterion at all.
        /// </summary>
        public int IsBad = -1;
        /// <summary>
        /// Query value for the customer filter, passed as the right side of an In criterion.
        /// ToString tests this field but prints the display text held in _Государственный_заказчик.
        /// The same split between a query field and an underscore-prefixed display field holds for
        /// the supplier, status, measure unit, roles, purchase type, regions and TP pairs below.
        /// </summary>
        public string Государственный_заказчик;
        public string _Государственный_заказчик;
        public string Наименование_товара;
        public string Предмет_контракта;
        public string Источник_информации;
        /// <summary>
        /// Every date bound defaults to DateTime.MinValue, which the builders read as "not set". A
        /// start bound becomes &gt;= midnight of its day. An end bound becomes &lt; midnight of the
        /// following day, so the end day is covered in full whatever its time part.
        /// </summary>
        public System.DateTime Дата_заключения_контракта_start = DateTime.MinValue;
        public System.DateTime Дата_заключения_контракта_end = DateTime.MinValue;
        public System.DateTime Дата_изменения_start = DateTime.MinValue;
        public System.DateTime Дата_изменения_end = DateTime.MinValue;
        public System.DateTime ArchiveDate_start = DateTime.MinValue;
        public System.DateTime ArchiveDate_end = DateTime.MinValue;
        public System.DateTime Дата_заливки_данных_start = DateTime.MinValue;
        public System.DateTime Дата_заливки_данных_end = DateTime.MinValue;
        public System.DateTime Дата_начала_start = DateTime.MinValue;
        public System.DateTime Дата_начала_end = DateTime.MinValue;
        public System.DateTime User_RoleExpiration_start = DateTime.MinValue;
        public System.DateTime User_RoleExpiration_end = DateTime.MinValue;
        public string Поставщик;
        public string _Поставщик;
        public string Статус_закупки;
        public string _Статус_закупки;
        public string MeasureUnit;
        public string _MeasureUnit;
        public string User_Roles;
        public string _User_Roles;
        public string ComplaintResult;
        public string AuthorizedBody;
        public string User_FullName;
        public string User_Company;
        public System.DateTime Дата_завершения_приема_заявок_start = DateTime.MinValue;
        public System.DateTime Дата_завершения_приема_заявок_end = DateTime.MinValue;
        /// <summary>
        /// Free text of numeric purchase IDs. ContractConditionBase1 splits it on comma, space,
        /// period and semicolon.
        /// </summary>
        public string ID_закупки;
        /// <summary>
        /// Platform-side purchase IDs. They are split only on space and semicolon, so a token may
        /// keep commas and periods.
        /// </summary>
        public string TP_ID;
        public string RegistryNumber;

        public string Способ_проведения_закупки;
        public string _Способ_проведения_закупки;
        public string Способ_проведения_закупки_Группа;

        public string Регионы_РФ;
        public string _Регионы_РФ;
        public string Регионы_по_поставщику;
        public string Округа;
        public string Округа_по_поставщику;
        /// <summary>
        /// Platform filter. Spaces are removed before splitting on comma, period and semicolon.
        /// </summary>
        public string TP;
        public string _TP;
        /// <summary>
        /// Code list split on comma, semicolon, space and apostrophe by GoodConditionBase,
        /// QualifierConditionTree and QualifierConditionEqual. Only the first 50 tokens are
        /// examined, and empty tokens count toward that limit.
        /// </summary>
        public string Классификатор;

        public string Параметры_заказчика_INN;
        public string Параметры_заказчика_KPP;
        public string Параметры_заказчика_Name;
        public string Параметры_поставщика_INN;
        public string Параметры_поставщика_KPP;
        public string Параметры_поставщика_Name;

        /// <summary>
        /// Starts at 1000 without going through the setter's clamp.
        /// </summary>
        private int _MaxRows = 1000;
        public int MaxRows
        {
            get
            {
                return _MaxRows;
            }
            // Clamps the requested row limit when it is assigned. Zero or a negative value becomes
            // 100. The cap then depends on the current principal's roles at the moment of
            // assignment: 5000 for Administrator, AgentHost or ContractStatusChecker, and 1000 for
            // anyone else. Example: assigning 8000 gives 5000 for an administrator and 1000 for
            // other users, and assigning -5 gives 100 for both.
            set
            {
                _MaxRows = value;
                if (_MaxRows <= 0) _MaxRows = 100;
                if (CyraTia.DataBase.User.CurrentPrincipal.IsInRole(User.Roles.Administrator) ||
                    CyraTia.DataBase.User.CurrentPrincipal.IsInRole(User.Roles.AgentHost) ||
                    CyraTia.DataBase.User.CurrentPrincipal.IsInRole(User.Roles.ContractStatusChecker))
                {
                    if (_MaxRows > 5000) _MaxRows = 5000;
                }
                else
                {
                    if (_MaxRows > 1000) _MaxRows = 1000;
                }
            }
        }
        public int Цикличность_количество_совпадений = 5;
        /// <summary>
        /// Price bounds use -1 as "not entered". ContractConditionBase adds the lower bound when
        /// PriceBeg &gt;= 0 and the upper bound only when PriceEnd &gt; PriceBeg. So PriceBeg = -1
        /// with PriceEnd = 500 adds only Price &lt;= 500, while PriceBeg = 1000 with PriceEnd = 500
        /// adds only Price &gt;= 1000.
        /// </summary>
        public decimal PriceBeg = -1;
        public decimal PriceEnd = -1;  // -1 означает, что текст, введённый в этом поле, пустой
        public decimal StartPriceBeg = -1;
        public decimal StartPriceEnd = -1;  // -1 означает, что текст, введённый в этом поле, пустой

        public РегионОкругЗаказчикEnum РегионОкругЗаказчик = РегионОкругЗаказчикEnum.Округ;
        public РегионОкрукПоставщикEnum РегионОкругПоставшик = РегионОкрукПоставщикEnum.Округ;

        public bool Разворачивать_по_поставщикам = false;
        public bool Разворачивать_по_заказчикам = false;

        public string Ошибки_Описание = null;
        public string Ошибки_Файл = null;

        /// <summary>
        /// Purchase-level filters that involve neither contract date nor price: change date,
        /// purchase start, application deadline, status, type, group and the three ID lists.
        /// ContractConditionBase builds on it, and GoodCondition uses this narrower set directly
        /// for its purchase subquery.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ContractConditionBase1
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                // The start bound is rebuilt from Year, Month and Day so the time part is dropped.
                // Without this, a start entered at 14:30 would exclude that day's morning changes.
                if (Дата_изменения_start > DateTime.MinValue)
                    Условие.Add(new Criteria("ChangeDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_изменения_start.Year, Дата_изменения_start.Month, Дата_изменения_start.Day))); // дата
                // End bound as an exclusive next-day midnight. Example: an end of 15 March 14:30
                // becomes ChangeDate < 16 March 00:00, which includes every moment of 15 March.
                if (Дата_изменения_end > DateTime.MinValue)
                    Условие.Add(new Criteria("ChangeDate", CriterionOperator.Less, new DateTime(Дата_изменения_end.AddDays(1).Year, Дата_изменения_end.AddDays(1).Month, Дата_изменения_end.AddDays(1).Day))); // дата
                if (Дата_начала_start > DateTime.MinValue)
                    Условие.Add(new Criteria("ex_PurchaseStart", CriterionOperator.MoreOrEqual, new DateTime(Дата_начала_start.Year, Дата_начала_start.Month, Дата_начала_start.Day))); // дата
                if (Дата_начала_end > DateTime.MinValue)
                    Условие.Add(new Criteria("ex_PurchaseStart", CriterionOperator.Less, new DateTime(Дата_начала_end.AddDays(1).Year, Дата_начала_end.AddDays(1).Month, Дата_начала_end.AddDays(1).Day))); // дата
                // .Date gives the same truncation as the Year/Month/Day constructor used in the
                // lines above.
                if (Дата_завершения_приема_заявок_start > DateTime.MinValue)
                    Условие.Add(new Criteria("ex_PurchaseFinishDate", CriterionOperator.MoreOrEqual, Дата_завершения_приема_заявок_start.Date ));
                if (Дата_завершения_приема_заявок_end > DateTime.MinValue)
                    Условие.Add(new Criteria("ex_PurchaseFinishDate", CriterionOperator.Less, Дата_завершения_приема_заявок_end.Date.AddDays(1).Date)); // дата
                if (!String.IsNullOrEmpty(Статус_закупки))
                {
                    // The raw string is handed to an In criterion unchanged. How CyraTia turns it
                    // into list items is decided inside Criteria.
                    Условие.Add(new Criteria("PurchaseStatus", CriterionOperator.In, Статус_закупки));
                }
                if (!String.IsNullOrEmpty(Способ_проведения_закупки))
                {
                    Условие.Add(new Criteria("ContractType", CriterionOperator.In, Способ_проведения_закупки));
                }
                if (!String.IsNullOrEmpty(Способ_проведения_закупки_Группа))
                {
                    Условие.Add(new Criteria("ContractGroup", CriterionOperator.In, Способ_проведения_закупки_Группа));
                }
                if (!String.IsNullOrEmpty(ID_закупки))
                {
                    CriteriaCollection У = CriteriaCollection.OR;
                    // Only the first 50 tokens are examined. Int32.Parse throws on empty or
                    // non-numeric tokens, and the empty catch skips them. Example: "12, 34;x"
                    // yields the tokens "12", "", "34" and "x", which give ID = 12 OR ID = 34.
                    String[] TPIDArray = ID_закупки.Split(", .;".ToCharArray());
                    for (int i = 0; i < TPIDArray.Length && i < 50; i++)
                    {
                        try
                        {
                            int х = Int32.Parse(TPIDArray[i]);
                            У.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_ID, CriterionOperator.Equal, new ParameterValue(х, true))); // вхождение
                        }
                        catch{}
                    }
                    // The OR group is attached as one child of the AND collection, so any listed
                    // ID matches. The group is attached even when no token parsed.
                    Условие.AddChild(У);
                }
                if (!String.IsNullOrEmpty(TP_ID))
                {
                    CriteriaCollection У = CriteriaCollection.OR;
                    // Splitting only on space and semicolon keeps values such as "A.12" intact.
                    // Empty tokens are skipped inside the loop, but they still count toward the
                    // limit of 50.
                    String[] TPIDArray = TP_ID.Split(" ;".ToCharArray());
                    for (int i = 0; i < TPIDArray.Length && i < 50; i++)
                    {
                        try
                        {
                            string х = TPIDArray[i];
                            if (String.IsNullOrEmpty(х)) continue;
                            У.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_PurchasePlatformID, CriterionOperator.Equal, new ParameterValue(х))); // вхождение
                        }
                        catch{}
                    }
                    Условие.AddChild(У);
                }
                if (!String.IsNullOrEmpty(TP))
                {
                    CriteriaCollection У = CriteriaCollection.OR;
                    // Example: "A 1, B2" becomes "A1,B2" and then the tokens "A1" and "B2". Up to
                    // 1000 tokens are examined, and empty ones produced by doubled separators are
                    // skipped.
                    String[] TPIDArray = TP.Replace(" ", "").Split(", .;".ToCharArray());
                    for (int i = 0; i < TPIDArray.Length && i < 1000; i++)
                    {
                        if (String.IsNullOrEmpty(TPIDArray[i])) continue;
                        У.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_Platform, CriterionOperator.Equal, new ParameterValue(TPIDArray[i], true))); // вхождение                        
                    }
                    Условие.AddChild(У);
                }
                return Условие;
            }
        }

        /// <summary>
        /// Adds contract-date and price ranges on top of ContractConditionBase1. ContractCondition,
        /// LotCondition, CustomerCondition and ProducerCondition reuse it, and its Count &gt; 0
        /// test in those builders decides whether a purchase subquery is attached.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ContractConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = ContractConditionBase1;

                // Contract date uses the same half-open day range as the other dates: start at
                // midnight inclusive, end at the next midnight exclusive.
                if (Дата_заключения_контракта_start > DateTime.MinValue)
                    Условие.Add(new Criteria("ex_ContractDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_заключения_контракта_start.Year, Дата_заключения_контракта_start.Month, Дата_заключения_контракта_start.Day)));
                if (Дата_заключения_контракта_end > DateTime.MinValue)
                    Условие.Add(new Criteria("ex_ContractDate", CriterionOperator.Less, new DateTime(Дата_заключения_контракта_end.AddDays(1).Year, Дата_заключения_контракта_end.AddDays(1).Month, Дата_заключения_контракта_end.AddDays(1).Day)));

                // Price bounds are inclusive on both ends, unlike the half-open date ranges.
                if (PriceBeg >= 0) Условие.Add(Criteria.Operator("Price", CriterionOperator.MoreOrEqual, PriceBeg));
                if (PriceEnd > PriceBeg) Условие.Add(Criteria.Operator("Price", CriterionOperator.LessOrEqual, PriceEnd));

                // StartPrice follows the same -1 convention and the same strict PriceEnd >
                // PriceBeg style rule as Price.
                if (StartPriceBeg >= 0) Условие.Add(Criteria.Operator(CyraTia.DataBase.Purchase.FieldInfo_StartPrice, CriterionOperator.MoreOrEqual, StartPriceBeg));
                if (StartPriceEnd > StartPriceBeg) Условие.Add(Criteria.Operator(CyraTia.DataBase.Purchase.FieldInfo_StartPrice, CriterionOperator.LessOrEqual, StartPriceEnd));

                return Условие;
            }
        }
        /// <summary>
        /// Full purchase condition. It takes ContractConditionBase and adds IsBad, customer,
        /// regions and districts, the goods-name search and a supplier/goods join. Each read
        /// rebuilds everything, and GoodConditionBase and ProducerConditionBase are each evaluated
        /// several times during one read.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ContractCondition
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = ContractConditionBase;
                if(IsBad == 1) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_IsBad, CriterionOperator.Equal, new ParameterValue(true)));
                if (IsBad == 0) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_IsBad, CriterionOperator.Equal, new ParameterValue(false)));

                if (!String.IsNullOrEmpty(Государственный_заказчик)) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_Customer, CriterionOperator.In, Государственный_заказчик));
                // Regions add two pieces to the top-level AND. The first is an OR group holding
                // Purchase.Region IN the list. The second is an EXISTS over lots grouped by
                // purchase whose producer is among producers located in the same regions.
                if (!String.IsNullOrEmpty(Регионы_РФ))
                {
                    CriteriaCollection У = CriteriaCollection.OR;
                    У.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));

                    // З1 selects Lot.Purchase grouped by purchase. Its producer filter is itself a
                    // subquery returning Producer IDs whose region is in Регионы_РФ.
                    QueryValue З1 = new QueryValue(Lot.TypeObject);
                    З1.Attributes.Add(Lot.FieldInfo_Purchase);
                    З1.GroupBy.Add(Lot.FieldInfo_Purchase);
                    QueryValue ПоставщикQuery = new QueryValue(Producer.TypeObject);
                    ПоставщикQuery.Attributes.Add(Producer.FieldInfo_ID);
                    ПоставщикQuery.Condition.Add(new Criteria(Producer.FieldInfo_Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
                    З1.Condition.Add(Criteria.Operator(Lot.FieldInfo_Producer, CriterionOperator.In, ПоставщикQuery));

                    Условие.Add(Criteria.Exist(З1));
                    Условие.AddChild(У);
                }
                if (!String.IsNullOrEmpty(Округа))
                {
                    // District names go through Region00.Заменить_округа_на_регионы, and the
                    // returned string is used as a region IN list. When it returns null or empty,
                    // no district criterion is added.
                    string ок = Region00.Заменить_округа_на_регионы(Округа);
                  if(!String.IsNullOrEmpty(ок)) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_Region, CriterionOperator.In, new ParameterValue(ок, true)));
                }
                if (!String.IsNullOrEmpty(Наименование_товара))
                {
                    // Before the name search is added, removes the first top-level criterion whose
                    // text contains "Subject". The break means only one such criterion is removed,
                    // even if several are present.
                    for (int i = 0; i < Условие.Count; i++)
                    {
                        if (Условие[i].ToString().Contains("Subject"))
                        {
                            Условие.RemoveAt(i);
                            break;
                        }
                    }
                    CriteriaCollection У = CriteriaCollection.OR;
                    // Quotes are stripped from the input first, because every term is later
                    // wrapped in double quotes to build the full-text CONTAINS string.
                    SearchCondition Р = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
                    string У2 = null;
                    if (!String.IsNullOrEmpty(Р.Phrase)) У2 = "\"" + Р.Phrase + "\"";
                    // Trace with OrWords x and y, NotWords z, and no phrase or AndWords: the loop
                    // gives "x" OR "y", the parentheses are added, and the NOT loop appends to
                    // give ("x" OR "y") AND NOT "z". A phrase, when present, is quoted and placed
                    // first in the OR list.
                    for (int i = 0; i < Р.OrWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " OR ";
                        У2 += "\"" + Р.OrWords[i] + "\"";
                    }
                    if (!String.IsNullOrEmpty(У2))
                    {
                        У2 = "(" + У2 + ")";
                    }
                    string С3 = null;
                    for (int i = 0; i < Р.AndWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(С3)) С3 += " AND ";
                        С3 += "\"" + Р.AndWords[i] + "\"";
                    }
                    if (!String.IsNullOrEmpty(С3))
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " OR ";
                        У2 = "(" + С3 + ")";
                        У2 = "(" + У2 + ")";
                    }
                    for (int i = 0; i < Р.NotWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " AND NOT ";
                        У2 += "\"" + Р.NotWords[i] + "\"";
                    }
                    // A non-empty string goes into its own AND group under the OR collection У,
                    // where it forms the full-text alternative.
                    if (!String.IsNullOrEmpty(У2))
                    {
                        CriteriaCollection С = CriteriaCollection.AND;
                        С.Add(new Criteria(Purchase.FieldInfo_Subject, CriterionOperator.CONTAINS, new ParameterValue(У2)));
                        У.AddChild(С);
                    }
                    {
                        // Second alternative, ORed with the full-text one. It covers only
                        // purchases whose ChangeDate is on or after midnight of yesterday by the
                        // local clock, and matches them with LIKE patterns. A recently changed
                        // purchase can therefore match by subject text even when the CONTAINS
                        // alternative does not select it.
                        CriteriaCollection РегулярноеВыражение = CriteriaCollection.AND;
                        РегулярноеВыражение.Add(Criteria.Operator(Purchase.FieldInfo_ChangeDate, CriterionOperator.MoreOrEqual, DateTime.Now.Date.AddDays(-1)));

                        // Here quotes are turned into spaces rather than removed, so the parsed
                        // words can differ from those used in the CONTAINS branch.
                        SearchCondition СТерминами = SearchCondition.Parse(Наименование_товара.Replace("\"", " ").Replace("'", " "));
                        string СТерминами1 = null;
                        CriteriaCollection Or = CriteriaCollection.OR;
                        if (!String.IsNullOrEmpty(СТерминами.Phrase))
                        {
                            СТерминами1 = "\"" + СТерминами.Phrase + "\"";
                            // The phrase alternative requires the whole subject to equal the
                            // phrase exactly.
                            Or.Add(Criteria.Operator(Purchase.FieldInfo_Subject, CyraTia.DataBase.CriterionOperator.Equal, СТерминами.Phrase));
                        }
                        if (СТерминами.OrWords.Count > 0)
                        {
                            string слово;
                            CriteriaCollection OrOr = CriteriaCollection.OR;
                            for (int i = 0; i < СТерминами.OrWords.Count; i++)
                            {
                                слово = СТерминами.OrWords[i].Replace("*", "");
                                // Asterisks are stripped, and each word gets two SQL Server LIKE
                                // patterns. The first finds the word right after any character
                                // outside the listed letters and digits; the second finds it at
                                // the very start of the subject. Example with the word "труб":
                                // "поставка труб" matches the first pattern through the space, and
                                // "трубы стальные" matches the second.
                                OrOr.Add(Criteria.Operator(Purchase.FieldInfo_Subject, CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + слово + "%"));
                                OrOr.Add(Criteria.Operator(Purchase.FieldInfo_Subject, CriterionOperator.Like, слово + "%"));
                            }
                            Or.AddChild(OrOr);
                        }
                        if (СТерминами.AndWords.Count > 0)
                        {
                            string слово;
                            CriteriaCollection And = CriteriaCollection.AND;
                            for (int i = 0; i < СТерминами.AndWords.Count; i++)
                            {
                                слово = СТерминами.AndWords[i].Replace("*", "");
                                CriteriaCollection Or3 = CriteriaCollection.OR;
                                Or3.Add(Criteria.Operator(Purchase.FieldInfo_Subject, CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + слово + "%"));
                                Or3.Add(Criteria.Operator(Purchase.FieldInfo_Subject, CriterionOperator.Like, слово + "%"));
                                // Each AND word becomes its own OR pair of the two patterns, and
                                // every pair must hold.
                                And.AddChild(Or3);
                            }
                            Or.AddChild(And);
                        }
                        // Phrase, OR words and AND words are alternatives inside Or. Or is
                        // attached only when one of them produced something. Otherwise the
                        // ChangeDate criterion is left without a text condition unless NOT words
                        // follow.
                        if (Or.Count > 0) РегулярноеВыражение.AddChild(Or);
                        if (СТерминами.NotWords.Count > 0)
                        {
                            CriteriaCollection And = CriteriaCollection.AND;
                            for (int i = 0; i < СТерминами.NotWords.Count; i++)
                            {
                                string слово = СТерминами.NotWords[i].Replace("*", "");
                                // A NOT word must miss both patterns. The word may then appear
                                // neither at the start of the subject nor after a non-alphanumeric
                                // character.
                                And.Add(Criteria.Operator(Purchase.FieldInfo_Subject, CriterionOperator.NotLike, "%[^a-zA-Zа-яА-Я0-9]" + слово + "%"));
                                And.Add(Criteria.Operator(Purchase.FieldInfo_Subject, CriterionOperator.NotLike, слово + "%"));
                            }
                            РегулярноеВыражение.AddChild(And);
                        }
                        У.AddChild(РегулярноеВыражение);
                    }
                    // The OR collection holding the full-text alternative and the recent-change
                    // LIKE alternative is attached as one child of the purchase condition.
                    Условие.AddChild(У);
                } // if (!String.IsNullOrEmpty(Наименование_товара))

                // Поставщик
                if (GoodConditionBase.Count > 0 || !String.IsNullOrEmpty(Поставщик) || ProducerConditionBase.Count > 1)
                {
                    // Entered when any of three things holds: goods filters exist, a supplier is
                    // chosen, or ProducerConditionBase has more than its fixed IsProducer
                    // criterion. The chain built below is goods grouped by lot, then lots grouped
                    // by purchase, then an inner join on Purchase.ID. A purchase passes only when
                    // one of its lots carries a matching good and/or supplier.
                    QueryValue äQuery = new QueryValue(CyraTia.DataBase.Good.TypeObject);
                    äQuery.Attributes.Add(CyraTia.DataBase.Good.FieldInfo_Lot);
                    äQuery.GroupBy.Add(CyraTia.DataBase.Good.FieldInfo_Lot);
                    äQuery.Condition = GoodConditionBase;
                    QueryValue ЛQuery = new QueryValue(CyraTia.DataBase.Lot.TypeObject);
                    ЛQuery.Attributes.Add(CyraTia.DataBase.Lot.FieldInfo_Purchase);
                    ЛQuery.GroupBy.Add(CyraTia.DataBase.Lot.FieldInfo_Purchase);

                    // When present, the goods subquery is joined on Lot.ID = Good.Lot, so only
                    // lots containing a matching good reach the purchase list.
                    if (GoodConditionBase.Count > 0) ЛQuery.Condition.Add(Criteria.InnerJoin(äQuery, CyraTia.DataBase.Lot.FieldInfo_ID, CriterionOperator.Equal, äQuery.GetColumn(CyraTia.DataBase.Good.FieldInfo_Lot))
                        );
                    if (!String.IsNullOrEmpty(Поставщик)) ЛQuery.Condition.Add(new Criteria(CyraTia.DataBase.Lot.FieldInfo_Producer, CriterionOperator.In, Поставщик));
                    string проверить = Поставщик;
                    // Поставщик is cleared while the producer subquery is considered.
                    // ProducerConditionBase then neither repeats the supplier IDs already applied
                    // as Lot.Producer IN above nor counts them toward Count > 1. With only a
                    // supplier chosen, Count is 1 and no producer subquery is added. The value is
                    // put back right after.
                    Поставщик = null;
                    if (ProducerConditionBase.Count > 1) //Есть условия поиска по поставщикам. + По умолчанию ищем по всем
                    {
                        QueryValue Поставщик2 = new QueryValue(CyraTia.DataBase.Producer.TypeObject);
                        Поставщик2.Attributes.Add(CyraTia.DataBase.Producer.FieldInfo_ID);
                        Поставщик2.Condition = ProducerConditionBase;
                        ЛQuery.Condition.Add(Criteria.Operator(CyraTia.DataBase.Lot.FieldInfo_Producer, CriterionOperator.In, Поставщик2));
                    };
                    Поставщик = проверить;
                    // The lot subquery is joined on Lot.Purchase = Purchase.ID, restricting
                    // purchases to those with at least one qualifying lot.
                    Условие.Add(Criteria.InnerJoin(ЛQuery, CyraTia.DataBase.Purchase.FieldInfo_ID, CriterionOperator.Equal, ЛQuery.GetColumn(CyraTia.DataBase.Lot.FieldInfo_Purchase)));
                }
                return Условие;
            }
        }

        /// <summary>
        /// Filters for ProducerBad records. It covers supplier IDs; supplier and customer INN, KPP
        /// and registry number as trimmed prefix LIKE; names as trimmed substring LIKE; supplier
        /// regions and districts; archive dates; and purchase-related columns for contract date,
        /// application deadline, price and subject. Here the contract date maps to
        /// Purchase.FieldInfo_PurchaseDate and the application deadline to PurchaseProtocolDate.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ProducerBadConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                    if (!String.IsNullOrEmpty(Поставщик)) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_ID, CriterionOperator.In, Поставщик));
                    // Prefix match after trimming: an INN of " 7701 " becomes LIKE '7701%', so any
                    // INN starting with those digits matches.
                    if (!String.IsNullOrEmpty(Параметры_поставщика_INN)) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_INN, CriterionOperator.Like, Параметры_поставщика_INN.Trim() + "%"));
                    if (!String.IsNullOrEmpty(Параметры_поставщика_KPP)) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_KPP, CriterionOperator.Like, Параметры_поставщика_KPP.Trim() + "%"));
                    // Name is a substring match, so "Альфа" becomes LIKE '%Альфа%'.
                    if (!String.IsNullOrEmpty(Параметры_поставщика_Name)) Условие.Add(new Criteria("Name", CriterionOperator.Like, "%" + Параметры_поставщика_Name.Trim() + "%"));
                    if (!String.IsNullOrEmpty(RegistryNumber)) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_RegistryNumber, CriterionOperator.Like, RegistryNumber.Trim() + "%"));

                    if (!String.IsNullOrEmpty(Регионы_по_поставщику)) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_Region, CriterionOperator.In, new ParameterValue(Регионы_по_поставщику, true)));
                    if (!String.IsNullOrEmpty(Округа_по_поставщику))
                    {
                        string ок_п = Region00.Заменить_округа_на_регионы(Округа_по_поставщику);
                        if (!String.IsNullOrEmpty(ок_п)) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_Region, CriterionOperator.In, new ParameterValue(ок_п, true)));
                    }
                    if (!String.IsNullOrEmpty(AuthorizedBody))
                    {
                        Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_AuthorizedBody, CriterionOperator.In, new ParameterValue(AuthorizedBody, true)));
                    }
                    if (!String.IsNullOrEmpty(Параметры_заказчика_INN)) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_CustomerINN, CriterionOperator.Like, Параметры_заказчика_INN.Trim() + "%"));
                    if (!String.IsNullOrEmpty(Параметры_заказчика_KPP)) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_CustomerKPP, CriterionOperator.Like, Параметры_заказчика_KPP.Trim() + "%"));
                    if (!String.IsNullOrEmpty(Параметры_заказчика_Name)) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_CustomerName, CriterionOperator.Like, "%" + Параметры_заказчика_Name.Trim() + "%"));
                if (Дата_заключения_контракта_start > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_PurchaseDate, CriterionOperator.MoreOrEqual, new DateTime(Дата_заключения_контракта_start.Year, Дата_заключения_контракта_start.Month, Дата_заключения_контракта_start.Day)));
                if (Дата_заключения_контракта_end > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_PurchaseDate, CriterionOperator.Less, new DateTime(Дата_заключения_контракта_end.AddDays(1).Year, Дата_заключения_контракта_end.AddDays(1).Month, Дата_заключения_контракта_end.AddDays(1).Day)));
                if (ArchiveDate_start > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_ArchiveDate, CriterionOperator.MoreOrEqual, new DateTime(ArchiveDate_start.Year, ArchiveDate_start.Month, ArchiveDate_start.Day)));
                if (ArchiveDate_end > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.ProducerBad.FieldInfo_ArchiveDate, CriterionOperator.Less, new DateTime(ArchiveDate_end.AddDays(1).Year, ArchiveDate_end.AddDays(1).Month, ArchiveDate_end.AddDays(1).Day)));
                if (Дата_завершения_приема_заявок_start > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_PurchaseProtocolDate, CriterionOperator.MoreOrEqual, new DateTime(Дата_завершения_приема_заявок_start.Year, Дата_завершения_приема_заявок_start.Month, Дата_завершения_приема_заявок_start.Day)));
                if (Дата_завершения_приема_заявок_end > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_PurchaseProtocolDate, CriterionOperator.Less, new DateTime(Дата_завершения_приема_заявок_end.AddDays(1).Year, Дата_завершения_приема_заявок_end.AddDays(1).Month, Дата_завершения_приема_заявок_end.AddDays(1).Day)));
                // The upper bound is nested under the lower one, so it is added only when PriceBeg
                // >= 0. The >= comparison lets equal bounds select one exact price: 500..500 gives
                // 500 <= PurchasePrice <= 500.
                if (PriceBeg >= 0) {
                    Условие.Add(Criteria.Operator("PurchasePrice", CriterionOperator.MoreOrEqual, PriceBeg));
                    if (PriceEnd >= PriceBeg)Условие.Add(Criteria.Operator("PurchasePrice", CriterionOperator.LessOrEqual, PriceEnd));
                }
                if (!String.IsNullOrEmpty(Предмет_контракта))
                {
                    {
                        CriteriaCollection И = CriteriaCollection.AND;
                        // Subject search on PurchaseSubject without full text. Quotes become
                        // spaces and the phrase must equal the whole subject. OR and AND words get
                        // only the '%[^a-zA-Zа-яА-Я0-9]word%' pattern, so a word standing at the
                        // very start of the subject does not satisfy it.
                        SearchCondition Условия = SearchCondition.Parse(Предмет_контракта.Replace("\"", " ").Replace("'", " "));
                        string Фраза = null;
                        CriteriaCollection С = CriteriaCollection.OR;
                        if (!String.IsNullOrEmpty(Условия.Phrase))
                        {
                            Фраза = "\"" + Условия.Phrase + "\"";
                            С.Add(Criteria.Operator(Purchase.FieldInfo_PurchaseSubject, CriterionOperator.Equal, Условия.Phrase));
                        }
                        if (Условия.OrWords.Count > 0)
                        {
                            CriteriaCollection Или = CriteriaCollection.OR;
                            for (int i = 0; i < Условия.OrWords.Count; i++)
                            {
                                string н = Условия.OrWords[i].Replace("*", "");
                                Или.Add(Criteria.Operator(Purchase.FieldInfo_PurchaseSubject, CyraTia.DataBase.CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + н + "%"));
                            }
                            С.AddChild(Или);
                        }
                        if (Условия.AndWords.Count > 0)
                        {
                            CriteriaCollection И2 = CriteriaCollection.AND;
                            for (int i = 0; i < Условия.AndWords.Count; i++)
                            {
                                string н = Условия.AndWords[i].Replace("*", "");
                                И2.Add(Criteria.Operator(Purchase.FieldInfo_PurchaseSubject, CyraTia.DataBase.CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + н + "%"));
                            }
                            С.AddChild(И2);
                        }
                        // Phrase, OR group and AND group are alternatives, and the NOT group is
                        // ANDed beside them inside И.
                        if (С.Count > 0) И.AddChild(С);
                        if (Условия.NotWords.Count > 0)
                        {
                            CriteriaCollection И3 = CriteriaCollection.AND;
                            for (int i = 0; i < Условия.NotWords.Count; i++)
                            {
                            string н = Условия.NotWords[i].Replace("*", "");
                            // Excludes subjects in which the word follows a non-alphanumeric
                            // character.
                            И3.Add(Criteria.Operator(Purchase.FieldInfo_PurchaseSubject, CriterionOperator.NotLike, "%[^a-zA-Zа-яА-Я0-9]" + н + "%"));
                        }
                            И.AddChild(И3);
                        }
                        Условие.AddChild(И);
                    }
                }

            return Условие;
            }
        }
        /// <summary>
        /// Returns ProducerBadConditionBase with nothing added.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ProducerBadCondition
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = ProducerBadConditionBase;

                return Условие;
            }
        }

        /// <summary>
        /// Complaint filters. Registry number is a prefix match on
        /// Purchase.FieldInfo_RegistryNumber. AuthorizedBody and ComplaintResult are In lists, and
        /// the submitter name is a substring match taken from User_Company. Archive dates apply as
        /// usual, the application deadline maps to Purchase.FieldInfo_PurchaseDate, and the
        /// PurchaseSubject word search works as in ProducerBadConditionBase.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ComplaintConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                if (!String.IsNullOrEmpty(RegistryNumber)) Условие.Add(new Criteria(Purchase.FieldInfo_RegistryNumber, CriterionOperator.Like, RegistryNumber.Trim() + "%"));
                if (!String.IsNullOrEmpty(AuthorizedBody))
                {
                    Условие.Add(new Criteria(CyraTia.DataBase.ComplaintProducer.FieldInfo_ConsiderationName, CriterionOperator.In, new ParameterValue(AuthorizedBody, true)));
                }
                if (!String.IsNullOrEmpty(ComplaintResult))
                {
                    Условие.Add(new Criteria(CyraTia.DataBase.ComplaintProducer.FieldInfo_ComplaintResult, CriterionOperator.In, new ParameterValue(ComplaintResult, true)));
                }
                // User_Company is reused here as a substring filter on the complaint submitter
                // name.
                if (!String.IsNullOrEmpty(User_Company)) Условие.Add(new Criteria(CyraTia.DataBase.ComplaintProducer.FieldInfo_SubmittedName, CriterionOperator.Like, "%" + User_Company.Trim() + "%"));

                if (ArchiveDate_start > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_ArchiveDate, CriterionOperator.MoreOrEqual, new DateTime(ArchiveDate_start.Year, ArchiveDate_start.Month, ArchiveDate_start.Day)));
                if (ArchiveDate_end > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_ArchiveDate, CriterionOperator.Less, new DateTime(ArchiveDate_end.AddDays(1).Year, ArchiveDate_end.AddDays(1).Month, ArchiveDate_end.AddDays(1).Day)));
                if (Дата_завершения_приема_заявок_start > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_PurchaseDate, CriterionOperator.MoreOrEqual, new DateTime(Дата_завершения_приема_заявок_start.Year, Дата_завершения_приема_заявок_start.Month, Дата_завершения_приема_заявок_start.Day)));
                if (Дата_завершения_приема_заявок_end > DateTime.MinValue) Условие.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_PurchaseDate, CriterionOperator.Less, new DateTime(Дата_завершения_приема_заявок_end.AddDays(1).Year, Дата_завершения_приема_заявок_end.AddDays(1).Month, Дата_завершения_приема_заявок_end.AddDays(1).Day)));
                if (!String.IsNullOrEmpty(Предмет_контракта))
                {
                    {
                        CriteriaCollection И = CriteriaCollection.AND;
                        // Same construction as the subject search in ProducerBadConditionBase:
                        // phrase equality, single-pattern LIKE for OR and AND words, and NotLike
                        // for NOT words.
                        SearchCondition Условия = SearchCondition.Parse(Предмет_контракта.Replace("\"", " ").Replace("'", " "));
                        string Фраза = null;
                        CriteriaCollection С = CriteriaCollection.OR;
                        if (!String.IsNullOrEmpty(Условия.Phrase))
                        {
                            Фраза = "\"" + Условия.Phrase + "\"";
                            С.Add(Criteria.Operator(Purchase.FieldInfo_PurchaseSubject, CyraTia.DataBase.CriterionOperator.Equal, Условия.Phrase));
                        }
                        if (Условия.OrWords.Count > 0)
                        {
                            CriteriaCollection Или = CriteriaCollection.OR;
                            for (int i = 0; i < Условия.OrWords.Count; i++)
                            {
                                string н = Условия.OrWords[i].Replace("*", "");
                                Или.Add(Criteria.Operator(Purchase.FieldInfo_PurchaseSubject, CyraTia.DataBase.CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + н + "%"));
                            }
                            С.AddChild(Или);
                        }
                        if (Условия.AndWords.Count > 0)
                        {
                            CriteriaCollection И2 = CriteriaCollection.AND;
                            for (int i = 0; i < Условия.AndWords.Count; i++)
                            {
                                string н = Условия.AndWords[i].Replace("*", "");
                                И2.Add(Criteria.Operator(Purchase.FieldInfo_PurchaseSubject, CyraTia.DataBase.CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + н + "%"));
                            }
                            С.AddChild(И2);
                        }
                        if (С.Count > 0) И.AddChild(С);
                        if (Условия.NotWords.Count > 0)
                        {
                            CriteriaCollection И3 = CriteriaCollection.AND;
                            for (int i = 0; i < Условия.NotWords.Count; i++)
                            {
                            string н = Условия.NotWords[i].Replace("*", "");
                                И3.Add(Criteria.Operator(Purchase.FieldInfo_PurchaseSubject, CriterionOperator.NotLike, "%[^a-zA-Zа-яА-Я0-9]" + н + "%"));
                            }
                            И.AddChild(И3);
                        }
                        Условие.AddChild(И);
                    }
                }

                return Условие;
            }
        }
        /// <summary>
        /// Returns ComplaintConditionBase with nothing added.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ComplaintCondition
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = ComplaintConditionBase;

                return Условие;
            }
        }

        /// <summary>
        /// Direct lot columns only: supplier, customer, regions and districts. CustomerCondition
        /// and ProducerCondition wrap it in a lot subquery when Count &gt; 0, and CustomerCondition
        /// blanks the region fields before reading it.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection LotConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                if (!String.IsNullOrEmpty(Поставщик)) Условие.Add(new Criteria(CyraTia.DataBase.Lot.FieldInfo_Producer, CriterionOperator.In, Поставщик));
                if (!String.IsNullOrEmpty(Государственный_заказчик)) Условие.Add(new Criteria(CyraTia.DataBase.Lot.FieldInfo_Customer, CriterionOperator.In, Государственный_заказчик));
                if (!String.IsNullOrEmpty(Регионы_РФ)) Условие.Add(new Criteria(CyraTia.DataBase.Lot.FieldInfo_Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
                if (!String.IsNullOrEmpty(Округа))
                {
                    string ок = Region00.Заменить_округа_на_регионы(Округа);
                    if (!String.IsNullOrEmpty(ок)) Условие.Add(new Criteria(CyraTia.DataBase.Lot.FieldInfo_Region, CriterionOperator.In, new ParameterValue(ок, true)));
                }
                return Условие;
            }
        }
        public CyraTia.DataBase.CriteriaCollection LotCondition
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = LotConditionBase;
                // ProducerConditionBase always holds the IsProducer criterion, so Count > 1 means
                // at least one entered supplier filter. With only that default criterion, no
                // producer subquery is added.
                if (ProducerConditionBase.Count > 1)//detect default condition
                {
                    QueryValue Поставщик = new QueryValue(CyraTia.DataBase.Producer.TypeObject);
                    Поставщик.Attributes.Add(CyraTia.DataBase.Producer.FieldInfo_ID);
                    Поставщик.Condition = ProducerConditionBase;
                    Условие.Add(Criteria.Operator(CyraTia.DataBase.Lot.FieldInfo_Producer, CriterionOperator.In, Поставщик));
                }
                if (GoodConditionBase.Count > 0)
                {
                    QueryValue äQ = new QueryValue(CyraTia.DataBase.Good.TypeObject);
                    äQ.Attributes.Add(CyraTia.DataBase.Good.FieldInfo_Lot);
                    äQ.GroupBy.Add(CyraTia.DataBase.Good.FieldInfo_Lot);
                    äQ.Condition = GoodConditionBase;
                    // Goods matching GoodConditionBase, grouped by lot, are tied to the lot by
                    // Lot.ID equal to the subquery's lot column.
                    Условие.Add(new Criteria(CyraTia.DataBase.Lot.FieldInfo_ID, CriterionOperator.Equal, äQ.GetColumn(CyraTia.DataBase.Good.FieldInfo_Lot)));
                }
                if (!String.IsNullOrEmpty(Наименование_товара))
                {
                    QueryValue äQ = new QueryValue(CyraTia.DataBase.Good.TypeObject);
                    äQ.Attributes.Add(CyraTia.DataBase.Good.FieldInfo_Lot);
                    äQ.GroupBy.Add(CyraTia.DataBase.Good.FieldInfo_Lot);
                    // The full-text string is built the same way as in ContractCondition. Here it
                    // is applied to Good.Name inside a goods subquery, and the inner join on
                    // Lot.ID is added only when a non-empty string was built.
                    SearchCondition Условия = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
                    string У2 = null;
                    if (!String.IsNullOrEmpty(Условия.Phrase)) У2 = "\"" + Условия.Phrase + "\"";
                    for (int i = 0; i < Условия.OrWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " OR ";
                        У2 += "\"" + Условия.OrWords[i] + "\"";
                    }
                    if (!String.IsNullOrEmpty(У2))
                    {
                        У2 = "(" + У2 + ")";
                    }
                    string С3 = null;
                    for (int i = 0; i < Условия.AndWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(С3)) С3 += " AND ";
                        С3 += "\"" + Условия.AndWords[i] + "\"";
                    }
                    if (!String.IsNullOrEmpty(С3))
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " OR ";
                        У2 = "(" + С3 + ")";
                        У2 = "(" + У2 + ")";
                    }
                    for (int i = 0; i < Условия.NotWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " AND NOT ";
                        У2 += "\"" + Условия.NotWords[i] + "\"";
                    }
                    if (!String.IsNullOrEmpty(У2)) äQ.Condition.Add(new Criteria(CyraTia.DataBase.Good.FieldInfo_Name, CriterionOperator.CONTAINS, У2));
                    if (!String.IsNullOrEmpty(У2))
                    {
                        Условие.Add(Criteria.InnerJoin(äQ, CyraTia.DataBase.Lot.FieldInfo_ID, CriterionOperator.Equal, äQ.GetColumn(CyraTia.DataBase.Good.FieldInfo_Lot)));
                    }
                }
                // ContractConditionBase is read twice, once for Count and once for the subquery,
                // and each read rebuilds it. Purchases matching it are inner-joined on
                // Lot.Purchase.
                if (ContractConditionBase.Count > 0)
                {
                    QueryValue ЗакупкаQuery = new QueryValue(CyraTia.DataBase.Purchase.TypeObject);
                    ЗакупкаQuery.Attributes.Add(CyraTia.DataBase.Purchase.FieldInfo_ID);
                    ЗакупкаQuery.Condition = ContractConditionBase;
                    Условие.Add(Criteria.InnerJoin(ЗакупкаQuery, CyraTia.DataBase.Lot.FieldInfo_Purchase, CriterionOperator.Equal, ЗакупкаQuery.GetColumn(CyraTia.DataBase.Purchase.FieldInfo_ID)));
                }

                return Условие;
            }
        }

        /// <summary>
        /// Goods filters: classifier codes and measure unit. Its Count &gt; 0 is the test other
        /// builders use to decide whether to add a goods subquery, so an empty classifier and unit
        /// mean no goods join anywhere.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection GoodConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                if (!String.IsNullOrEmpty(Классификатор))
                {
                    CriteriaCollection ОК = CriteriaCollection.OR;
                    // Example: "123, 4560" splits into "123", "" and "4560". "123" adds OKP =
                    // '123', and the empty token is skipped. "4560" ends in 0, so it adds OKP LIKE
                    // the pattern returned by Qualifier.TrimToRootLike.
                    String[] OKDPIDArray = Классификатор.Split(",; '".ToCharArray());
                    for (int i = 0; i < OKDPIDArray.Length && i < 50; i++)
                    {
                        if (!String.IsNullOrEmpty(OKDPIDArray[i]))
                        {
                            if (!OKDPIDArray[i].EndsWith("0"))
                                ОК.Add(new Criteria(Good.FieldInfo_OKP, CriterionOperator.Equal, OKDPIDArray[i])); // равенство
                            else
                                ОК.Add(new Criteria(Good.FieldInfo_OKP, CriterionOperator.Like, Qualifier.TrimToRootLike(OKDPIDArray[i])));
                        }
                    }
                    // The codes sit in one OR group, so a good matching any listed code passes.
                    Условие.AddChild(ОК);
                }
                if (!String.IsNullOrEmpty(MeasureUnit)) Условие.Add(new Criteria(CyraTia.DataBase.Good.FieldInfo_MeasureUnit, CriterionOperator.In, MeasureUnit));
                return Условие;
            }
        }
        /// <summary>
        /// Extends GoodConditionBase with regions, districts, supplier, customer and contract
        /// dates, all on Good's own columns. It also adds a name search and a purchase link through
        /// ContractConditionBase1. That set carries no contract-date or price criteria, because
        /// contract dates are applied directly to Good.FieldInfo_ContractDate here.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection GoodCondition
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = GoodConditionBase;

                if (!String.IsNullOrEmpty(Регионы_РФ)) Условие.Add(new Criteria(CyraTia.DataBase.Good.FieldInfo_Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
                if (!String.IsNullOrEmpty(Округа))
                {
                    string ок = Region00.Заменить_округа_на_регионы(Округа);
                    if (!String.IsNullOrEmpty(ок)) Условие.Add(new Criteria(CyraTia.DataBase.Good.FieldInfo_Region, CriterionOperator.In, new ParameterValue(ок, true)));
                }
                if (!String.IsNullOrEmpty(Поставщик)) Условие.Add(new Criteria(CyraTia.DataBase.Good.FieldInfo_Producer, CriterionOperator.In, Поставщик));
                if (!String.IsNullOrEmpty(Государственный_заказчик)) Условие.Add(new Criteria(CyraTia.DataBase.Good.FieldInfo_Customer, CriterionOperator.In, Государственный_заказчик));

                // Contract dates use the usual half-open day range on Good.FieldInfo_ContractDate.
                if (Дата_заключения_контракта_start > DateTime.MinValue) Условие.Add(new Criteria(Good.FieldInfo_ContractDate, CriterionOperator.MoreOrEqual, new DateTime(Дата_заключения_контракта_start.Year, Дата_заключения_контракта_start.Month, Дата_заключения_контракта_start.Day)));
                if (Дата_заключения_контракта_end > DateTime.MinValue) Условие.Add(new Criteria(Good.FieldInfo_ContractDate, CriterionOperator.Less, new DateTime(Дата_заключения_контракта_end.AddDays(1).Year, Дата_заключения_контракта_end.AddDays(1).Month, Дата_заключения_контракта_end.AddDays(1).Day)));

                if (!String.IsNullOrEmpty(Наименование_товара))
                {
                    QueryValue ЗакупкаQuery = new QueryValue(CyraTia.DataBase.Purchase.TypeObject);
                    ЗакупкаQuery.Attributes.Add(CyraTia.DataBase.Purchase.FieldInfo_ID);
                    SearchCondition Условия = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
                    string У2 = null;
                    if (!String.IsNullOrEmpty(Условия.Phrase)) У2 = "\"" + Условия.Phrase + "\"";
                    for (int i = 0; i < Условия.OrWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " OR ";
                        У2 += "\"" + Условия.OrWords[i] + "\"";
                    }
                    if (!String.IsNullOrEmpty(У2))
                    {
                        У2 = "(" + У2 + ")";
                    }
                    string С3 = null;
                    for (int i = 0; i < Условия.AndWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(С3)) С3 += " AND ";
                        С3 += "\"" + Условия.AndWords[i] + "\"";
                    }
                    if (!String.IsNullOrEmpty(С3))
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " OR ";
                        У2 = "(" + С3 + ")";
                        У2 = "(" + У2 + ")";
                    }
                    for (int i = 0; i < Условия.NotWords.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(У2)) У2 += " AND NOT ";
                        У2 += "\"" + Условия.NotWords[i] + "\"";
                    }
                    // A good passes the name search if its own Name satisfies the CONTAINS string
                    // or the Subject of its purchase does. Both alternatives sit in one OR group
                    // attached as a child.
                    if (!String.IsNullOrEmpty(У2))
                    {
                        ЗакупкаQuery.Condition.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_Subject, CriterionOperator.CONTAINS, У2));
                        CriteriaCollection Или = CriteriaCollection.OR;
                        Или.Add(Criteria.Operator(CyraTia.DataBase.Good.FieldInfo_Purchase, CyraTia.DataBase.CriterionOperator.In, ЗакупкаQuery));
                        Или.Add(new Criteria(CyraTia.DataBase.Good.FieldInfo_Name, CriterionOperator.CONTAINS, У2));
                        Условие.AddChild(Или);
                    }
                }
                if (ContractConditionBase1.Count > 0)
                {
                    QueryValue ЗакупкаQuery = new QueryValue(CyraTia.DataBase.Purchase.TypeObject);
                    ЗакупкаQuery.Attributes.Add(CyraTia.DataBase.Purchase.FieldInfo_ID);
                    ЗакупкаQuery.Condition = ContractConditionBase1;
                    // Ties Good.Purchase to the ID column of purchases that match
                    // ContractConditionBase1.
                    Условие.Add(new Criteria(CyraTia.DataBase.Good.FieldInfo_Purchase, CriterionOperator.Equal, ЗакупкаQuery.GetColumn(CyraTia.DataBase.Purchase.FieldInfo_ID)));
                }
                return Условие;
            }
        }

        /// <summary>
        /// Customer identity filters on Organization: ID list, INN and KPP prefixes, and a name
        /// substring. Unlike ProducerBadConditionBase, these values are not trimmed, so a trailing
        /// space becomes part of the LIKE pattern.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection OrganizationConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                if (!String.IsNullOrEmpty(Государственный_заказчик)) Условие.Add(new Criteria(CyraTia.DataBase.Organization.FieldInfo_ID, CriterionOperator.In, Государственный_заказчик));
                if (!String.IsNullOrEmpty(Параметры_заказчика_INN)) Условие.Add(new Criteria(CyraTia.DataBase.Organization.FieldInfo_INN, CyraTia.DataBase.CriterionOperator.Like, Параметры_заказчика_INN + "%"));
                if (!String.IsNullOrEmpty(Параметры_заказчика_KPP)) Условие.Add(new Criteria(CyraTia.DataBase.Organization.FieldInfo_KPP, CyraTia.DataBase.CriterionOperator.Like, Параметры_заказчика_KPP + "%"));
                if (!String.IsNullOrEmpty(Параметры_заказчика_Name)) Условие.Add(new Criteria(CyraTia.DataBase.Organization.FieldInfo_Name, CriterionOperator.Like, "%" + Параметры_заказчика_Name + "%"));

                return Условие;
            }
        }
        /// <summary>
        /// Adds the IsBad tri-state and customer regions and districts to
        /// OrganizationConditionBase.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection OrganizationCondition
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = OrganizationConditionBase;
                if (IsBad == 1) Условие.Add(new Criteria(Organization.FieldInfo_IsBad, CriterionOperator.Equal, new ParameterValue(true)));
                if (IsBad == 0) Условие.Add(new Criteria(Organization.FieldInfo_IsBad, CriterionOperator.Equal, new ParameterValue(false)));

                if (!String.IsNullOrEmpty(Регионы_РФ)) Условие.Add(new Criteria(CyraTia.DataBase.Organization.FieldInfo_Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
                if (!String.IsNullOrEmpty(Округа))
                {
                    string ок = Region00.Заменить_округа_на_регионы(Округа);
                    if (!String.IsNullOrEmpty(ок)) Условие.Add(new Criteria(Organization.FieldInfo_Region, CriterionOperator.In, new ParameterValue(ок, true)));
                }

                return Условие;
            }
        }

        /// <summary>
        /// Always starts with Producer.FieldInfo_IsCustomer = true, so Count is at least 1.
        /// Customer ID, INN and KPP prefixes and name substring follow.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection CustomerConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;
                Условие.Add(Criteria.Operator(Producer.FieldInfo_IsCustomer, true));

                if (!String.IsNullOrEmpty(Государственный_заказчик)) Условие.Add(new Criteria(CyraTia.DataBase.Customer.FieldInfo_ID, CriterionOperator.In, Государственный_заказчик));
                if (!String.IsNullOrEmpty(Параметры_заказчика_INN)) Условие.Add(new Criteria(CyraTia.DataBase.Customer.FieldInfo_INN, CyraTia.DataBase.CriterionOperator.Like, Параметры_заказчика_INN + "%"));
                if (!String.IsNullOrEmpty(Параметры_заказчика_KPP)) Условие.Add(new Criteria(CyraTia.DataBase.Customer.FieldInfo_KPP, CyraTia.DataBase.CriterionOperator.Like, Параметры_заказчика_KPP + "%"));
                if (!String.IsNullOrEmpty(Параметры_заказчика_Name)) Условие.Add(new Criteria(CyraTia.DataBase.Customer.FieldInfo_Name, CriterionOperator.Like, "%" + Параметры_заказчика_Name + "%"));

                return Условие;
            }
        }
        /// <summary>
        /// Customer condition. Direct filters come first, then up to three subqueries (goods, lots,
        /// purchases), each attached only when its base condition has criteria.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection CustomerCondition
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CustomerConditionBase;
                if (IsBad == 1) Условие.Add(new Criteria(CyraTia.DataBase.Customer.FieldInfo_IsBad, CriterionOperator.Equal, new ParameterValue(true)));
                if (IsBad == 0) Условие.Add(new Criteria(CyraTia.DataBase.Customer.FieldInfo_IsBad, CriterionOperator.Equal, new ParameterValue(false)));

                if (!String.IsNullOrEmpty(Регионы_РФ)) Условие.Add(new Criteria(CyraTia.DataBase.Customer.FieldInfo_Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
                if (!String.IsNullOrEmpty(Округа))
                {
                    string ок = Region00.Заменить_округа_на_регионы(Округа);
                    if (!String.IsNullOrEmpty(ок)) Условие.Add(new Criteria(CyraTia.DataBase.Customer.FieldInfo_Region, CriterionOperator.In, new ParameterValue(ок, true)));
                }

                // Regions and districts were just applied to the customer directly. They are then
                // blanked while the subqueries are built, so LotConditionBase adds no lot-region
                // criteria, and they are restored before returning. GoodConditionBase and
                // ContractConditionBase don't read these fields.
                string регионы = Регионы_РФ; Регионы_РФ = null;
                string округа = Округа; Округа = null;

                if (GoodConditionBase.Count > 0)
                {
                    QueryValue ЗакупкаQuery = new QueryValue(CyraTia.DataBase.Good.TypeObject);
                    ЗакупкаQuery.Attributes.Add(CyraTia.DataBase.Good.FieldInfo_Customer);
                    ЗакупкаQuery.GroupBy.Add(CyraTia.DataBase.Good.FieldInfo_Customer);
                    ЗакупкаQuery.Condition = GoodConditionBase;
                    // Customers with at least one matching good: goods grouped by customer,
                    // inner-joined on Organization.ID.
                    Условие.Add(Criteria.InnerJoin(ЗакупкаQuery, CyraTia.DataBase.Organization.FieldInfo_ID, CriterionOperator.Equal,
                         ЗакупкаQuery.GetColumn(CyraTia.DataBase.Good.FieldInfo_Customer)));
                }
                if (LotConditionBase.Count > 0)
                {
                    QueryValue ЛQuery = new QueryValue(CyraTia.DataBase.Lot.TypeObject);
                    ЛQuery.Attributes.Add(CyraTia.DataBase.Lot.FieldInfo_Customer);
                    ЛQuery.Condition = LotConditionBase;
                    ЛQuery.GroupBy.Add(CyraTia.DataBase.Lot.FieldInfo_Customer);
                    // Customer ID must be in the customer column of lots matching
                    // LotConditionBase, which still carries the supplier and customer filters.
                    Условие.Add(new Criteria(CyraTia.DataBase.Organization.FieldInfo_ID, CriterionOperator.In, ЛQuery)
                    );
                }
                if (ContractConditionBase.Count > 0)
                {
                    QueryValue ЗакупкаQuery = new QueryValue(CyraTia.DataBase.Purchase.TypeObject);
                    ЗакупкаQuery.Attributes.Add(CyraTia.DataBase.Purchase.FieldInfo_ID);
                    ЗакупкаQuery.Condition = ContractConditionBase;
                    QueryValue ЛQuery = new QueryValue(CyraTia.DataBase.Lot.TypeObject);
                    ЛQuery.Distinct = true;
                    ЛQuery.Attributes.Add(CyraTia.DataBase.Lot.FieldInfo_Customer);
                    // Lots are linked to purchases matching ContractConditionBase through
                    // Lot.Purchase = the purchase subquery's ID column. The lot query is DISTINCT
                    // and grouped by customer and purchase, and the customer ID must appear in its
                    // customer column.
                    ЛQuery.Condition.Add(new Criteria(CyraTia.DataBase.Lot.FieldInfo_Purchase, CriterionOperator.Equal, ЗакупкаQuery.GetColumn(CyraTia.DataBase.Purchase.FieldInfo_ID)));
                    ЛQuery.GroupBy.Add(CyraTia.DataBase.Lot.FieldInfo_Customer);
                    ЛQuery.GroupBy.Add(CyraTia.DataBase.Lot.FieldInfo_Purchase);
                    Условие.Add(new Criteria(CyraTia.DataBase.Organization.FieldInfo_ID, CriterionOperator.In, ЛQuery)
                    );
                }

                Регионы_РФ = регионы;
                Округа = округа;

                return Условие;
            }
        }
        /// <summary>
        /// Always starts with IsProducer = true. Other builders compare its Count with 1 to detect
        /// entered supplier filters, so adding another unconditional criterion here would change
        /// that test everywhere.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ProducerConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;
                Условие.Add(Criteria.Operator(Producer.FieldInfo_IsProducer, true));

                if (!String.IsNullOrEmpty(Поставщик)) Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_ID, CriterionOperator.In, Поставщик));
                if (!String.IsNullOrEmpty(Параметры_поставщика_INN)) Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_INN, CyraTia.DataBase.CriterionOperator.Like, Параметры_поставщика_INN + "%"));
                if (!String.IsNullOrEmpty(Параметры_поставщика_KPP)) Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_KPP, CyraTia.DataBase.CriterionOperator.Like, Параметры_поставщика_KPP + "%"));
                if (!String.IsNullOrEmpty(Параметры_поставщика_Name)) Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_Name, CriterionOperator.Like, "%" + Параметры_поставщика_Name + "%"));

                // Supplier regions and districts come from their own fields, Регионы_по_поставщику
                // and Округа_по_поставщику, not from the customer-side Регионы_РФ and Округа.
                if (!String.IsNullOrEmpty(Регионы_по_поставщику)) Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_Region, CriterionOperator.In, new ParameterValue(Регионы_по_поставщику, true)));
                if (!String.IsNullOrEmpty(Округа_по_поставщику))
                {
                    string ок_п = Region00.Заменить_округа_на_регионы(Округа_по_поставщику);
                    if (!String.IsNullOrEmpty(ок_п)) Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_Region, CriterionOperator.In, new ParameterValue(ок_п, true)));
                }

                return Условие;
            }
        }
        /// <summary>
        /// Supplier condition. It adds IsBad, then goods, lot and purchase subqueries, each
        /// returning producer IDs the supplier must be among.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection ProducerCondition
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = ProducerConditionBase;
                if (IsBad == 1) Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_IsBad, CriterionOperator.Equal, new ParameterValue(true)));
                if (IsBad == 0) Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_IsBad, CriterionOperator.Equal, new ParameterValue(false)));

                if (GoodConditionBase.Count > 0)
                {
                    QueryValue ЗакупкаQuery = new QueryValue(CyraTia.DataBase.Good.TypeObject);
                    ЗакупкаQuery.Attributes.Add(CyraTia.DataBase.Good.FieldInfo_Producer);
                    ЗакупкаQuery.GroupBy.Add(CyraTia.DataBase.Good.FieldInfo_Producer);
                    ЗакупкаQuery.Condition = GoodConditionBase;
                    // Producers with at least one matching good: goods grouped by producer,
                    // inner-joined on Producer.ID.
                    Условие.Add(Criteria.InnerJoin(ЗакупкаQuery, CyraTia.DataBase.Producer.FieldInfo_ID, CriterionOperator.Equal, ЗакупкаQuery.GetColumn(CyraTia.DataBase.Good.FieldInfo_Producer)));
                }
                if (LotConditionBase.Count > 0)
                {
                    QueryValue ЛQuery = new QueryValue(CyraTia.DataBase.Lot.TypeObject);
                    ЛQuery.Attributes.Add(CyraTia.DataBase.Lot.FieldInfo_Producer);
                    ЛQuery.Condition = LotConditionBase;
                    ЛQuery.GroupBy.Add(CyraTia.DataBase.Lot.FieldInfo_Producer);
                    Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_ID, CriterionOperator.In, ЛQuery));
                }
                // Entered for purchase filters or a goods-name search. Query starts from
                // ContractConditionBase, so when only a name is given it holds just the CONTAINS
                // criterion added below.
                if (ContractConditionBase.Count > 0 || !String.IsNullOrEmpty(Наименование_товара))
                {
                    QueryValue Query = new QueryValue(CyraTia.DataBase.Purchase.TypeObject);
                    Query.Attributes.Add(CyraTia.DataBase.Purchase.FieldInfo_ID);
                    Query.Condition = ContractConditionBase;

                    if (!String.IsNullOrEmpty(Наименование_товара))
                    {
                        // Removes only the first top-level criterion whose text contains
                        // "Subject", as in ContractCondition.
                        for (int i = 0; i < Условие.Count; i++)
                        {
                            if (Условие[i].ToString().Contains("Subject"))
                            {
                                Условие.RemoveAt(i);
                                break;
                            }
                        }
                        SearchCondition Условия = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
                        string У2 = null;
                        if (!String.IsNullOrEmpty(Условия.Phrase)) У2 = "\"" + Условия.Phrase + "\"";
                        for (int i = 0; i < Условия.OrWords.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(У2)) У2 += " OR ";
                            У2 += "\"" + Условия.OrWords[i] + "\"";
                        }
                        // Terms are joined into one flat string without parentheses. Phrase "a",
                        // OrWords b, AndWords c and NotWords d give "a" OR "b" AND "c" AND NOT
                        // "d", and grouping is left to the full-text engine's operator precedence.
                        for (int i = 0; i < Условия.AndWords.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(У2)) У2 += " AND ";
                            У2 += "\"" + Условия.AndWords[i] + "\"";
                        }
                        for (int i = 0; i < Условия.NotWords.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(У2)) У2 += " AND NOT ";
                            У2 += "\"" + Условия.NotWords[i] + "\"";
                        }
                        if (!String.IsNullOrEmpty(У2))
                        {
                            Query.Condition.Add(new Criteria(CyraTia.DataBase.Purchase.FieldInfo_Subject, CriterionOperator.CONTAINS, new ParameterValue(У2)));
                        }
                    }

                    QueryValue ЛQuery = new QueryValue(CyraTia.DataBase.Lot.TypeObject);
                    ЛQuery.Distinct = true;
                    ЛQuery.Attributes.Add(CyraTia.DataBase.Lot.FieldInfo_Producer);
                    // Lots of the matching purchases, distinct and grouped by producer and
                    // purchase, supply the producer list that the supplier ID must be in.
                    ЛQuery.Condition.Add(new Criteria(CyraTia.DataBase.Lot.FieldInfo_Purchase, CriterionOperator.Equal, Query.GetColumn(CyraTia.DataBase.Purchase.FieldInfo_ID)));
                    ЛQuery.GroupBy.Add(CyraTia.DataBase.Lot.FieldInfo_Producer);
                    ЛQuery.GroupBy.Add(CyraTia.DataBase.Lot.FieldInfo_Purchase);
                    Условие.Add(new Criteria(CyraTia.DataBase.Producer.FieldInfo_ID, CriterionOperator.In, ЛQuery));
                }

                return Условие;
            }
        }


        /// <summary>
        /// User filters: full name and company as substring LIKE, and role and expiry through a
        /// subquery over UserRole that returns user IDs.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection UserConditionBase
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                if (!String.IsNullOrEmpty(User_FullName)) Условие.Add(new Criteria(CyraTia.DataBase.User.FieldInfo_FullName, CriterionOperator.Like, new ParameterValue("%" + User_FullName + "%")));
                if (!String.IsNullOrEmpty(User_Company)) Условие.Add(new Criteria(CyraTia.DataBase.User.FieldInfo_Company,
                     CriterionOperator.Like, new ParameterValue("%" + User_Company + "%")));

                // The role subquery is built only when roles or an expiry start are set. The
                // expiry end bound is added only inside it, so an end date entered on its own has
                // no effect.
                if (!String.IsNullOrEmpty(User_Roles) || User_RoleExpiration_start > DateTime.MinValue)
                {
                    QueryValue РольQuery = new QueryValue(UserRole.TypeObject);
                    РольQuery.Attributes.Add(CyraTia.DataBase.UserRole.FieldInfo_User);

                    if (!String.IsNullOrEmpty(User_Roles))
                        РольQuery.Condition.Add(new Criteria(CyraTia.DataBase.UserRole.FieldInfo_Role, CriterionOperator.In, User_Roles));
                    if (User_RoleExpiration_start > DateTime.MinValue)
                        РольQuery.Condition.Add(new Criteria(CyraTia.DataBase.UserRole.FieldInfo_ExpireDateTime, CriterionOperator.MoreOrEqual, new DateTime(User_RoleExpiration_start.Year, User_RoleExpiration_start.Month, User_RoleExpiration_start.Day)));
                    // The expiry end uses the usual exclusive next-midnight bound.
                    if (User_RoleExpiration_end > DateTime.MinValue)
                        РольQuery.Condition.Add(new Criteria(CyraTia.DataBase.UserRole.FieldInfo_ExpireDateTime, CriterionOperator.Less, new DateTime(User_RoleExpiration_end.AddDays(1).Year, User_RoleExpiration_end.AddDays(1).Month, User_RoleExpiration_end.AddDays(1).Day)));

                    Условие.Add(Criteria.Operator(CyraTia.DataBase.User.FieldInfo_ID, CriterionOperator.In, РольQuery));
                }

                return Условие;
            }
        }

        /// <summary>
        /// Same token rules as GoodConditionBase, applied to Qualifier.FieldInfo_Code. Codes ending
        /// in 0 go through Qualifier.TrimToRootLike for a LIKE match, and other codes must be
        /// equal.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection QualifierConditionTree
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                if (!String.IsNullOrEmpty(Классификатор))
                {
                    CriteriaCollection ОК = CriteriaCollection.OR;
                    String[] OKDPIDArray = Классификатор.Split(",; '".ToCharArray());
                    for (int i = 0; i < OKDPIDArray.Length && i < 50; i++)
                    {
                        if (!String.IsNullOrEmpty(OKDPIDArray[i]))
                        {
                            if (!OKDPIDArray[i].EndsWith("0"))
                                ОК.Add(new Criteria(Qualifier.FieldInfo_Code, CriterionOperator.Equal, OKDPIDArray[i])); // равенство
                            else
                                ОК.Add(new Criteria(Qualifier.FieldInfo_Code, CriterionOperator.Like, Qualifier.TrimToRootLike(OKDPIDArray[i])));
                        }
                    }
                    Условие.AddChild(ОК);
                }
                return Условие;
            }
        }
        /// <summary>
        /// Exact-match variant. Every non-empty token among the first 50 becomes Code = token,
        /// whatever its last digit.
        /// </summary>
        public CyraTia.DataBase.CriteriaCollection QualifierConditionEqual
        {
            get
            {
                CyraTia.DataBase.CriteriaCollection Условие = CriteriaCollection.AND;

                if (!String.IsNullOrEmpty(Классификатор))
                {
                    CriteriaCollection ОК = CriteriaCollection.OR;
                    String[] OKDPIDArray = Классификатор.Split(",; '".ToCharArray());
                    for (int i = 0; i < OKDPIDArray.Length && i < 50; i++)
                    {
                        if (!String.IsNullOrEmpty(OKDPIDArray[i]))
                        {
                            ОК.Add(new Criteria(Qualifier.FieldInfo_Code, CriterionOperator.Equal, OKDPIDArray[i])); // равенство
                        }
                    }
                    Условие.AddChild(ОК);
                }
                return Условие;
            }
        }
        /// <summary>
        /// Округ, к которому относится регион.
        /// </summary>
        /// <param name="index">Регион</param>
        /// <returns>Округ</returns>
        public int GetDistrictByRegion(int index)
        {
            // Row i lists the numbers belonging to result i. Each row is sorted ascending, which
            // Array.BinarySearch requires, so a new entry must be inserted in order. The arrays
            // are rebuilt on every call.
            int[][] regArray = new int[8][];
            regArray[0] = new int[] { 0 };
            regArray[1] = new int[] { 10, 11, 29, 35, 39, 47, 51, 53, 60, 78, 83 };
            regArray[2] = new int[] { 31, 32, 33, 36, 37, 40, 44, 46, 48, 50, 57, 62, 67, 68, 69, 71, 76, 77 };
            regArray[3] = new int[] { 1, 5, 6, 7, 8, 9, 15, 20, 23, 26, 30, 34, 61 };
            regArray[4] = new int[] { 2, 12, 13, 16, 18, 21, 43, 52, 56, 58, 59, 63, 64, 73, 81 };
            regArray[5] = new int[] { 45, 66, 72, 74, 86, 89 };
            regArray[6] = new int[] { 3, 4, 17, 19, 22, 24, 38, 42, 54, 55, 70, 75, 80, 84, 85, 88 };
            regArray[7] = new int[] { 14, 25, 27, 28, 41, 49, 65, 79, 82, 87 };

            // The first row containing index wins. Example: 45 is found in row 5, so 5 is
            // returned. An index in no row, such as 90 or -1, returns 0, the same result as index
            // 0 found in row 0.
            for (int i = 0; i < regArray.Length; i++)
            {
                if (Array.BinarySearch<int>(regArray[i], index) >= 0) return i;
            }
            return 0;
        }

        /// <summary>
        /// Builds an HTML fragment with one "label: value&lt;br/&gt;" line per filled filter. For
        /// fields with an underscore companion it tests the query field but prints the companion,
        /// so a filter whose companion is null shows the label with no value. Date ranges are
        /// printed when their start is set: some as full DateTime, others as short dates. An unset
        /// end prints as DateTime.MinValue.
        /// </summary>
        public override string ToString()
        {
            string раздел = "";
            if (!String.IsNullOrEmpty(Государственный_заказчик)) раздел += "Государственный заказчик: " + _Государственный_заказчик + "<br/>";
            if (!String.IsNullOrEmpty(Наименование_товара)) раздел += "Наименование товара: " + Наименование_товара + "<br/>";
            if (!String.IsNullOrEmpty(Предмет_контракта)) раздел += "Предмет контракта: " + Предмет_контракта + "<br/>";
            if (!String.IsNullOrEmpty(Источник_информации)) раздел += "Источник информации: " + Источник_информации + "<br/>";
            if (!String.IsNullOrEmpty(Поставщик)) раздел += "Поставщик: " + _Поставщик + "<br/>";
            if (!String.IsNullOrEmpty(Статус_закупки)) раздел += "Статус закупки: " + _Статус_закупки + "<br/>";
            if (!String.IsNullOrEmpty(MeasureUnit)) раздел += "Единица измерения: " + _MeasureUnit + "<br/>";
            if (!String.IsNullOrEmpty(ID_закупки)) раздел += "ID закупки: " + ID_закупки + "<br/>";
            if (!String.IsNullOrEmpty(TP_ID)) раздел += "ID на площадке: " + TP_ID + "<br/>";
            if (!String.IsNullOrEmpty(Способ_проведения_закупки)) раздел += "Способ проведения закупки: " + _Способ_проведения_закупки + "<br/>";
            if (!String.IsNullOrEmpty(Способ_проведения_закупки_Группа)) раздел += "Способ проведения закупки группа: " + Способ_проведения_закупки_Группа + "<br/>";
            if (!String.IsNullOrEmpty(Регионы_РФ)) раздел += "Регионы РФ: " + _Регионы_РФ + "<br/>";
            if (!String.IsNullOrEmpty(Регионы_по_поставщику)) раздел += "Регионы по поставщику: " + Регионы_по_поставщику + "<br/>";
            if (!String.IsNullOrEmpty(Округа)) раздел += "Округа: " + Округа + "<br/>";
            if (!String.IsNullOrEmpty(Округа_по_поставщику)) раздел += "Округа по поставщику: " + Округа_по_поставщику + "<br/>";
            if (!String.IsNullOrEmpty(TP)) раздел += "TP: " + _TP + "<br/>";
            if (!String.IsNullOrEmpty(Классификатор)) раздел += "Классификатор: " + Классификатор + "<br/>";
            if (!String.IsNullOrEmpty(Параметры_заказчика_INN)) раздел += "Параметры заказчика INN: " + Параметры_заказчика_INN + "<br/>";
            if (!String.IsNullOrEmpty(Параметры_заказчика_KPP)) раздел += "Параметры заказчика KPP: " + Параметры_заказчика_KPP + "<br/>";
            if (!String.IsNullOrEmpty(Параметры_заказчика_Name)) раздел += "Параметры заказчика имя: " + Параметры_заказчика_Name + "<br/>";
            if (!String.IsNullOrEmpty(Параметры_поставщика_INN)) раздел += "Параметры поставщика INN: " + Параметры_поставщика_INN + "<br/>";
            if (!String.IsNullOrEmpty(Параметры_поставщика_KPP)) раздел += "Параметры поставщика KPP: " + Параметры_поставщика_KPP + "<br/>";
            if (!String.IsNullOrEmpty(Параметры_поставщика_Name)) раздел += "Параметры поставщика имя: " + Параметры_поставщика_Name + "<br/>";

            if (Дата_заключения_контракта_start > DateTime.MinValue) раздел += "Дата заключения контракта: " + Дата_заключения_контракта_start + " - " + Дата_заключения_контракта_end + "<br/>";
            if (Дата_изменения_start > DateTime.MinValue) раздел += "Дата изменения: " + Дата_изменения_start.ToShortDateString() + " - " + Дата_изменения_end.ToShortDateString() + "<br/>";
            if (Дата_начала_start > DateTime.MinValue) раздел += "Дата начала: " + Дата_начала_start + " - " + Дата_начала_end + "<br/>";
            if (Дата_завершения_приема_заявок_start > DateTime.MinValue) раздел += "Дата завершения приема заявок:" + Дата_завершения_приема_заявок_start + " - " + Дата_завершения_приема_заявок_end + "<br/>";
            if (Дата_заливки_данных_start > DateTime.MinValue) раздел += "Дата заливки данных: " + Дата_заливки_данных_start.ToShortDateString() + " - " + Дата_заливки_данных_end.ToShortDateString() + "<br/>";
            // MaxRows is always positive, since it starts at 1000 and the setter never leaves it
            // at or below zero, so this line is always appended.
            if (MaxRows > 0) раздел += "Максимальное количество строк:" + MaxRows + "<br/>";
            return раздел;
        }
    }
}
