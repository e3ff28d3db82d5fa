/*
 * Turns a set of saved search-filter values into criteria trees for queries over purchases, lots,
 * goods, sales, customers, producers, complaints, users and classifier codes. Every value is kept
 * under a string key in the indexer inherited from BaseObject. Typed properties wrap those keys
 * and return sentinel defaults (-1, DateTime.MinValue, null) for unset keys, and each criteria
 * getter adds a criterion only for values that differ from those sentinels. Getters nest: a
 * ...Base getter holds filters on one entity, and the plain getter adds IsBad and region filters
 * plus sub-queries built from other entities' Base getters, so one read can rebuild several
 * collections. Some getters briefly overwrite shared properties while they work, and when both
 * product and lot text are set, ContractCondition depends on the WITH clause from
 * ContractConditionWithBeforeSQL being placed in front of the query.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using CyraTia.DataBase;
namespace Torbetra.AdminConsole.Analytic
{
	/// <summary>
	/// Filter holder that keeps no fields of its own for filter values: everything lives in the
	/// keyed storage of BaseObject, so serializing or copying that storage carries the whole
	/// filter. The criteria getters never cache; each read builds a new tree from the current
	/// property values.
	/// </summary>
	[Serializable()]
	public class FilterSelected2 : BaseObject
	{
		/// <summary>
		/// Keys into the BaseObject indexer, one per property below. A few keys are also used
		/// directly as column names in criteria (aIsBad, aLastDays, aRegistryNumber, aMeasureUnit,
		/// aComplaintResult, aAuthorizedBody), so renaming one of those strings changes the
		/// generated query as well as the storage key.
		/// </summary>
		public const string aIsBad = "IsBad";
		public const string aГосударственный_заказчик = "Государственный_заказчик";
		/// <summary>
		/// Keys with a leading underscore hold a second value beside the plain key; ToString prints
		/// the underscore value in place of the plain one for customers, suppliers, status, measure
		/// unit, purchase method, regions and TP, while the criteria getters use only the plain
		/// value.
		/// </summary>
		public const string a_Государственный_заказчик = "_Государственный_заказчик";
		public const string aНаименование_товара = "Наименование_товара";
		public const string aПредмет_контракта = "Предмет_контракта";
		public const string aНазвание_лота = "Название_лота";
		public const string aИсточник_информации = "Источник_информации";
		public const string aПоставщик = "Поставщик";
		public const string a_Поставщик = "_Поставщик";
		public const string aСтатус_закупки = "Статус_закупки";
		public const string a_Статус_закупки = "_Статус_закупки";
		public const string aMeasureUnit = "MeasureUnit";
		public const string a_MeasureUnit = "_MeasureUnit";
		public const string aUser_Roles = "User_Roles";
		public const string a_User_Roles = "_User_Roles";
		public const string aComplaintResult = "ComplaintResult";
		public const string aAuthorizedBody = "AuthorizedBody";
		public const string aUser_FullName = "User_FullName";
		public const string aUser_Company = "User_Company";
		public const string aID_закупки = "ID_закупки";
		public const string aTP_ID = "TP_ID";
		public const string aRegistryNumber = "RegistryNumber";
		public const string aСпособ_проведения_закупки = "Способ_проведения_закупки";
		public const string a_Способ_проведения_закупки = "_Способ_проведения_закупки";
		public const string aСпособ_проведения_закупки_Группа = "Способ_проведения_закупки_Группа";
		public const string aРегионы_РФ = "Регионы_РФ";
		public const string a_Регионы_РФ = "_Регионы_РФ";
		public const string aРегионы_по_поставщику = "Регионы_по_поставщику";
		public const string aОкруга = "Округа";
		public const string aОкруга_по_поставщику = "Округа_по_поставщику";
		public const string aTP = "TP";
		public const string a_TP = "_TP";
		public const string aКлассификатор = "Классификатор";
		public const string aКлассификатор_Name = "Классификатор_Name";
		public const string aПараметры_организатора_INN = "Параметры_организатора_INN";
		public const string aПараметры_организатора_KPP = "Параметры_организатора_KPP";
		public const string aПараметры_организатора_Name = "Параметры_организатора_Name";
		public const string aПараметры_заказчика_INN = "Параметры_заказчика_INN";
		public const string aПараметры_заказчика_KPP = "Параметры_заказчика_KPP";
		public const string aПараметры_заказчика_Name = "Параметры_заказчика_Name";
		public const string aПараметры_поставщика_INN = "Параметры_поставщика_INN";
		public const string aПараметры_поставщика_KPP = "Параметры_поставщика_KPP";
		public const string aПараметры_поставщика_Name = "Параметры_поставщика_Name";
		public const string aПараметры_организации_INN = "Параметры_организации_INN";
		public const string aПараметры_организации_KPP = "Параметры_организации_KPP";
		public const string aПараметры_организации_Name = "Параметры_организации_Name";
		public const string aДата_заключения_контракта_start = "Дата_заключения_контракта_start";
		public const string aДата_заключения_контракта_end = "Дата_заключения_контракта_end";
		public const string aДата_изменения_start = "Дата_изменения_start";
		public const string aДата_изменения_end = "Дата_изменения_end";
		public const string aArchiveDate_start = "ArchiveDate_start";
		public const string aArchiveDate_end = "ArchiveDate_end";
		public const string aДата_заливки_данных_start = "Дата_заливки_данных_start";
		public const string aДата_заливки_данных_end = "Дата_заливки_данных_end";
		public const string aДата_начала_start = "Дата_начала_start";
		public const string aДата_начала_end = "Дата_начала_end";
		public const string aUser_RoleExpiration_start = "User_RoleExpiration_start";
		public const string aUser_RoleExpiration_end = "User_RoleExpiration_end";
		/// <summary>
		/// Used twice: as the storage key of the LastDays property and, in ContractCondition, as
		/// the column that the day-count filter compares against.
		/// </summary>
		public const string aLastDays = "LastDays";
		public const string aДата_завершения_приема_заявок_start = "Дата_завершения_приема_заявок_start";
		public const string aДата_завершения_приема_заявок_end = "Дата_завершения_приема_заявок_end";
		public const string aРегионОкругЗаказчик = "РегионОкругЗаказчик";
		public const string aРегионОкругПоставшик = "РегионОкругПоставшик";
		public const string aРазворачивать_по_поставщикам = "Разворачивать_по_поставщикам";
		public const string aРазворачивать_по_заказчикам = "Разворачивать_по_заказчикам";
		public const string aОшибки_Описание = "Ошибки_Описание";
		public const string aОшибки_Файл = "Ошибки_Файл";
		/// <summary>
		/// Storage key for MaxRows; the setter of that property clamps whatever is written under
		/// this key, so writes that go through the property never leave zero, a negative count or
		/// an over-limit count here.
		/// </summary>
		public const string aMaxRows = "MaxRows";
		public const string aЦикличность_количество_совпадений = "Цикличность_количество_совпадений";
		public const string aPriceBeg = "PriceBeg";
		public const string aPriceEnd = "PriceEnd";
		public const string aStartPriceBeg = "StartPriceBeg";
		public const string aStartPriceEnd = "StartPriceEnd";
		#region Условия отбора
		/// <summary>
		/// Purchase filters that need no other entity: change, start and application-deadline date
		/// ranges, status, method, method group, purchase ID list, platform ID list and platform.
		/// ContractConditionBase extends it, and GoodCondition uses it alone so that contract-date
		/// and price filters are left out of the goods sub-query.
		/// </summary>
		public CriteriaCollection ContractConditionBase1
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				// A start bound is taken at midnight of its day by rebuilding the DateTime from
				// year, month and day, so any time part in the stored value is dropped and the
				// whole first day is included through MoreOrEqual.
				if (Дата_изменения_start > DateTime.MinValue)
					cc.Add(new Criteria("ChangeDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_изменения_start.Year, Дата_изменения_start.Month, Дата_изменения_start.Day)));
				// End bounds become exclusive: the stored day plus one, cut to midnight, compared
				// with Less. An end of day D at 14:30 becomes D+1 at 00:00, so every row on D
				// passes. An end equal to the last representable day makes AddDays throw.
				if (Дата_изменения_end > DateTime.MinValue)
					cc.Add(new Criteria("ChangeDate", CriterionOperator.Less, new DateTime(Дата_изменения_end.AddDays(1).Year, Дата_изменения_end.AddDays(1).Month, Дата_изменения_end.AddDays(1).Day)));
				if (Дата_начала_start > DateTime.MinValue)
					cc.Add(new Criteria("ex_PurchaseStart", CriterionOperator.MoreOrEqual, new DateTime(Дата_начала_start.Year, Дата_начала_start.Month, Дата_начала_start.Day)));
				if (Дата_начала_end > DateTime.MinValue)
					cc.Add(new Criteria("ex_PurchaseStart", CriterionOperator.Less, new DateTime(Дата_начала_end.AddDays(1).Year, Дата_начала_end.AddDays(1).Month, Дата_начала_end.AddDays(1).Day)));

				if (Дата_завершения_приема_заявок_start > DateTime.MinValue)
					cc.Add(new Criteria("ex_PurchaseFinishDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_завершения_приема_заявок_start.Year, Дата_завершения_приема_заявок_start.Month, Дата_завершения_приема_заявок_start.Day)));
				// Same inclusive-end rule; taking .Date before AddDays gives the same midnight of
				// the following day as the other ranges.
				if (Дата_завершения_приема_заявок_end > DateTime.MinValue)
					cc.Add(new Criteria("ex_PurchaseFinishDate", CriterionOperator.Less, new DateTime(Дата_завершения_приема_заявок_end.Date.AddDays(1).Year, Дата_завершения_приема_заявок_end.Date.AddDays(1).Month, Дата_завершения_приема_заявок_end.Date.AddDays(1).Day)));


				// Status, method and method group are passed to CriterionOperator.In as the stored
				// strings without splitting, so they must already be in whatever list form the
				// criteria layer expects for In.
				if (!string.IsNullOrEmpty(Статус_закупки))
					cc.Add(new Criteria("PurchaseStatus", CriterionOperator.In, Статус_закупки));
				if (!string.IsNullOrEmpty(Способ_проведения_закупки))
					cc.Add(new Criteria("ContractType", CriterionOperator.In, Способ_проведения_закупки));
				if (!string.IsNullOrEmpty(Способ_проведения_закупки_Группа))
					cc.Add(new Criteria("ContractGroup", CriterionOperator.In, Способ_проведения_закупки_Группа));

				// The ID text is cut at any of the listed punctuation characters and only pieces
				// that parse as Int32 become criteria, joined by OR. Text "12, 34;x" splits into
				// "12", "", "34" and "x" and yields ID = 12 OR ID = 34. Because '-' is a
				// separator, "-5" becomes "" and "5" and matches ID 5.
				if (!string.IsNullOrEmpty(ID_закупки))
				{
					var cc1 = CriteriaCollection.OR;
					var arr = ID_закупки.Split(", .:;+-!@#$%^&*()\\/'<>?".ToCharArray());
					for (int i = 0; i < arr.Length; i++)
					{
						var item = arr[i];
						if (string.IsNullOrEmpty(item)) continue;
						int id;
						if (!Int32.TryParse(item, out id)) continue;
						// TryParse only gates the piece; the criterion is built from the piece's
						// text, not from the parsed id.
						cc1.Add(new Criteria(Purchase.Columns.ID, CriterionOperator.Equal, new ParameterValue(item)));
					}
					cc.AddChild(cc1);
				}
				// Platform IDs are cut only at commas and spaces and kept as text, so any
				// non-empty piece is accepted and the pieces are ORed against PurchasePlatformID.
				if (!string.IsNullOrEmpty(TP_ID))
				{
					var cc1 = CriteriaCollection.OR;
					var arr = TP_ID.Split(", ".ToCharArray());
					for (int i = 0; i < arr.Length; i++)
					{
						// Any exception raised while adding one piece is swallowed, so that piece
						// is skipped and the remaining pieces are still added.
						try
						{
							var item = arr[i];
							if (string.IsNullOrEmpty(item)) continue;
							cc1.Add(new Criteria(Purchase.Columns.PurchasePlatformID, CriterionOperator.Equal, new ParameterValue(item)));
						}
						catch { }
					}
					cc.AddChild(cc1);
				}

				// The platform value goes to In unsplit, like the status filter.
				if (!string.IsNullOrEmpty(TP))
					cc.Add(new Criteria("Platform", CriterionOperator.In, TP));
					
				return cc;
			}
		}
		/// <summary>
		/// Adds the contract-date range and the final and start price ranges on top of
		/// ContractConditionBase1. Prices use -1 as their unset value, so a bound of zero is a real
		/// filter and negative bounds cannot be expressed.
		/// </summary>
		public CriteriaCollection ContractConditionBase
		{
			get
			{
				CriteriaCollection cc = ContractConditionBase1;
				if (Дата_заключения_контракта_start > DateTime.MinValue)
					cc.Add(new Criteria("ex_ContractDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_заключения_контракта_start.Year, Дата_заключения_контракта_start.Month, Дата_заключения_контракта_start.Day)));
				if (Дата_заключения_контракта_end > DateTime.MinValue)
					cc.Add(new Criteria("ex_ContractDate", CriterionOperator.Less, new DateTime(Дата_заключения_контракта_end.AddDays(1).Year, Дата_заключения_контракта_end.AddDays(1).Month, Дата_заключения_контракта_end.AddDays(1).Day)));

				// When only the upper bound is set, rows with no price are kept through an OR with
				// IS NULL; with both bounds set they are dropped. PriceBeg -1 and PriceEnd 500
				// give (Price <= 500 OR Price IS NULL); PriceBeg 100 and PriceEnd 500 give Price
				// >= 100 AND Price <= 500.
				if (PriceBeg >= 0)
					cc.Add(Criteria.Operator("Price", CriterionOperator.MoreOrEqual, PriceBeg));
				if (PriceEnd >= 0)
				{
					if (PriceBeg < 0)
					{
						CriteriaCollection cc1 = new CriteriaCollection(CriterionMode.OR);
						cc1.Add(Criteria.Operator("Price", CriterionOperator.LessOrEqual, PriceEnd));
						cc1.Add(Criteria.Operator("Price", CriterionOperator.Null));
						cc.AddChild(cc1);
					}
					else
						cc.Add(Criteria.Operator("Price", CriterionOperator.LessOrEqual, PriceEnd));
				}


				// StartPrice follows the same rule as Price: a lone upper bound also lets rows
				// with a null start price through, and a lower bound excludes them.
				if (StartPriceBeg >= 0)
					cc.Add(Criteria.Operator("StartPrice", CriterionOperator.MoreOrEqual, StartPriceBeg));
				if (StartPriceEnd >= 0)
				{
					if (StartPriceBeg < 0)
					{
						CriteriaCollection cc1 = new CriteriaCollection(CriterionMode.OR);
						cc1.Add(Criteria.Operator("StartPrice", CriterionOperator.LessOrEqual, StartPriceEnd));
						cc1.Add(Criteria.Operator("StartPrice", CriterionOperator.Null));
						cc.AddChild(cc1);
					}
					else
						cc.Add(Criteria.Operator("StartPrice", CriterionOperator.LessOrEqual, StartPriceEnd));
				}

				return cc;
			}
		}
		/// <summary>
		/// Full purchase filter: ContractConditionBase plus IsBad, customer and organizer
		/// sub-queries, region and district filters, text search on subject and lot names,
		/// goods/supplier sub-queries and the remaining-days window. Text search takes one of two
		/// shapes; see the branch on both texts being set.
		/// </summary>
		public CriteriaCollection ContractCondition
		{
			get
			{
				CriteriaCollection cc = ContractConditionBase;

				// IsBad is three-valued: 1 keeps only bad rows, 0 only good ones, and any other
				// value, including the -1 returned for an unset key, adds no filter.
				if (IsBad == 1)
					cc.Add(new Criteria(aIsBad, CriterionOperator.Equal, new ParameterValue(true)));
				if (IsBad == 0)
					cc.Add(new Criteria(aIsBad, CriterionOperator.Equal, new ParameterValue(false)));

				// with Lot
				if (CustomerConditionBase.Count > 1)
				{
					// The test is Count > 1 because CustomerConditionBase always starts with the
					// IsCustomer criterion, so a count of one means no customer field was filled.
					// Matching customers are found through lots: a Lot sub-query grouped by
					// purchase, limited to lots whose customer is in the customer sub-query.
					var o = new QueryValue(Lot.TypeObject);
					o.Attributes.Add(Lot.Columns.Purchase);
					o.GroupBy.Add(Lot.Columns.Purchase);
					var o1 = new QueryValue(Customer.TypeObject); o1.Attributes.Add(Customer.Columns.ID); o1.Condition = CustomerConditionBase;
					o.Condition.Add(Criteria.Operator(Lot.Columns.Customer, CriterionOperator.In, o1));
					// The Lot sub-query is grouped by purchase so it yields one row per purchase,
					// and joining it on Purchase.ID therefore narrows the purchases without
					// repeating any of them.
					cc.Add(Criteria.InnerJoin(o, Purchase.Columns.ID, CriterionOperator.Equal, o.GetColumn(Lot.Columns.Purchase)));
				}
				// Organizer fields also sit in a collection that always holds IsCustomer, hence
				// Count > 1 again; the resulting customer sub-query is matched directly through an
				// In criterion rather than through lots.
				if (PurchaseCustomerConditionBase.Count > 1)
				{
					var o1 = new QueryValue(Customer.TypeObject); o1.Attributes.Add(Customer.Columns.ID); o1.Condition = PurchaseCustomerConditionBase;
					cc.Add(Criteria.Operator(Lot.Columns.Customer, CriterionOperator.In, o1));
				}


				// with Region
				if (!string.IsNullOrEmpty(Регионы_РФ))
				{
					// A region list adds two ANDed parts: an Exists over lots whose producer lies
					// in one of the regions, and a one-item OR group with the purchase's own
					// region in the list.
					CriteriaCollection cc11 = CriteriaCollection.OR;
					cc11.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));

					var o = new QueryValue(Lot.TypeObject);
					o.Attributes.Add(Lot.Columns.Purchase);
					o.GroupBy.Add(Lot.Columns.Purchase);
					var o2 = new QueryValue(Producer.TypeObject); o2.Attributes.Add(Producer.Columns.ID);
					o2.Condition.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
					o.Condition.Add(Criteria.Operator(Lot.Columns.Producer, CriterionOperator.In, o2));
					cc.Add(Criteria.Exist(o));

					cc.AddChild(cc11);
				}
				if (!string.IsNullOrEmpty(Округа))
				{
					// Districts are passed through Region00.Заменить_округа_на_регионы, and only a
					// non-empty result becomes a region In criterion; an empty result means no
					// district filter.
					var rez = Region00.Заменить_округа_на_регионы(Округа);
					if (!string.IsNullOrEmpty(rez))
						cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(rez, true)));
				}

				// with Good and search
				if (!string.IsNullOrEmpty(Наименование_товара) && !string.IsNullOrEmpty(Название_лота))
				{
					// When both product text and lot text are set, no search criterion is built
					// here. The query instead gets an inner join to allPage on the root query's
					// ID, and allPage exists only inside the WITH clause returned by
					// ContractConditionWithBeforeSQL, so that text must precede the SQL generated
					// from this collection.
					Criteria sub = new Criteria();
					sub._Join = "inner join allPage";
					sub.Criterion = "allPage.ID = #ROOT_QUERY#.ID";

					cc.Add(sub);
				}
				else
				{
					// At most one of the two texts is set in this branch; each builds its own OR
					// group, and the wrapper is added only when it received a group.
					CriteriaCollection ccOR = CriteriaCollection.OR;
					if (!string.IsNullOrEmpty(Наименование_товара))
					{
						// Before the full-text criterion is added, at most one existing criterion
						// whose text mentions the subject column is removed; the break after
						// RemoveAt stops the scan, so the index shift caused by removal never
						// matters.
						for (int i = 0; i < cc.Count; i++)
							if (cc[i].ToString().Contains(Purchase.Columns.Subject))
							{
								cc.RemoveAt(i);
								break;
							}

						CriteriaCollection cc1 = CriteriaCollection.OR;
						var o = true;
						o = false;
						// Double and single quotes are stripped before parsing, so the only quotes
						// in the built expression are the ones this code adds around each term and
						// around the expression inside the CONTAINSTABLE argument.
						SearchCondition search = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
						List<string> ss = new List<string>();
						string ss1 = null;
						string ss2 = null;
						if (!string.IsNullOrEmpty(search.Phrase))
						{
							ss2 = "\"" + search.Phrase + "\"";
							ss.Add(ss2);
						}
						ss2 = null;
						for (int i = 0; i < search.OrWords.Count; i++)
						{
							// Words shorter than two characters are dropped here and in the AND
							// and NOT loops; the phrase is kept whatever its length.
							if (search.OrWords[i].Length < 2) continue;
							if (!string.IsNullOrEmpty(ss2))
								ss2 += " OR ";
							ss2 += "\"" + search.OrWords[i] + "\"";
						}
						if (!string.IsNullOrEmpty(ss2))
						{
							ss2 = "(" + ss2 + ")";
							ss.Add(ss2);
						}
						ss2 = null;
						for (int i = 0; i < search.AndWords.Count; i++)
						{
							if (search.AndWords[i].Length < 2) continue;
							if (!string.IsNullOrEmpty(ss2))
								ss2 += " AND ";
							ss2 += "\"" + search.AndWords[i] + "\"";
						}
						if (!string.IsNullOrEmpty(ss2))
						{
							ss2 = "(" + ss2 + ")";
							ss.Add(ss2);
						}
						// Phrase, OR group and AND group are joined with AND, and NOT words are
						// appended after. No phrase, OrWords bolt and nut, AndWords steel and
						// NotWords x and copper give ("bolt" OR "nut") AND ("steel") AND NOT
						// "copper", with x skipped for being one character long.
						ss1 = string.Join(" AND ", ss.ToArray());
						for (int i = 0; i < search.NotWords.Count; i++)
						{
							if (search.NotWords[i].Length < 2) continue;
							if (!string.IsNullOrEmpty(ss1))
								ss1 += " AND NOT ";
							ss1 += " \"" + search.NotWords[i] + "\"";
						}
						if (!string.IsNullOrEmpty(ss1))
						{
							var cc2 = CriteriaCollection.AND;
							// The argument is written as table, column and expression text so that
							// CONTAINSTABLE searches the subject column of PurchaseTable, and
							// Purchase.ID is matched against the keys it returns.
							cc1.Add(new Criteria(Purchase.Columns.ID, CriterionOperator.CONTAINSTABLE, new ParameterValue("[PurchaseTable],[Subject], '" + ss1 + "'", true)));
						}
						o = true;
						ccOR.AddChild(cc1);
					}
					if (!string.IsNullOrEmpty(Название_лота))
					{
						CriteriaCollection cc1 = CriteriaCollection.OR;
						var o = true;
						o = false;
						// Lot-name search builds a flat expression: phrase, then OR words, AND
						// words and NOT words appended in that order with their connectors, with
						// no parentheses and no length filter. Phrase "red" and AndWords box give
						// "red" AND "box".
						SearchCondition search = SearchCondition.Parse(Название_лота.Replace("\"", "").Replace("'", ""));
						string ss1 = null;
						if (!string.IsNullOrEmpty(search.Phrase)) ss1 = "\"" + search.Phrase + "\"";
						for (int i = 0; i < search.OrWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1))
								ss1 += " OR ";
							ss1 += "\"" + search.OrWords[i] + "\"";
						}
						for (int i = 0; i < search.AndWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1))
								ss1 += " AND ";
							ss1 += "\"" + search.AndWords[i] + "\"";
						}
						for (int i = 0; i < search.NotWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1))
								ss1 += " AND NOT ";
							ss1 += "\"" + search.NotWords[i] + "\"";
						}
						if (!string.IsNullOrEmpty(ss1))
						{
							var o1 = new QueryValue(Lot.TypeObject);
							o1.Attributes.Add(Lot.Columns.Purchase);
							// The lot-name expression goes through CONTAINS on Lot.Name in a Lot
							// sub-query, and a purchase qualifies when its ID is among the
							// purchases of the matching lots.
							o1.Condition.Add(new Criteria(Lot.Columns.Name, CriterionOperator.CONTAINS, ss1));
							cc1.Add(Criteria.Operator(Purchase.Columns.ID, CriterionOperator.In, o1));
						}
						ccOR.AddChild(cc1);
					}
					if (ccOR.Count > 0) cc.AddChild(ccOR);
				}

				// with Good
				if (GoodConditionBase.Count > 0 || !string.IsNullOrEmpty(Поставщик) || ProducerConditionBase.Count > 1)
				{
					// One grouped Lot sub-query joined on Purchase.ID carries three optional
					// limits: goods filters, a supplier ID list and producer attribute filters.
					// All three narrow the same lots, so a purchase needs a single lot that meets
					// every limit given.
					var o = new QueryValue(Lot.TypeObject);
					o.Attributes.Add(Lot.Columns.Purchase);
					o.GroupBy.Add(Lot.Columns.Purchase);
					if (GoodConditionBase.Count > 0)
					{
						// The Good sub-query is grouped by lot and inner-joined on Lot.ID, so each
						// lot appears once no matter how many of its goods match.
						var o1 = new QueryValue(Good.TypeObject); o1.Attributes.Add(Good.Columns.Lot); o1.GroupBy.Add(Good.Columns.Lot); o1.Condition = GoodConditionBase;
						o.Condition.Add(Criteria.InnerJoin(o1, Lot.Columns.ID, CriterionOperator.Equal, o1.GetColumn(Good.Columns.Lot)));
					}
					if (!string.IsNullOrEmpty(Поставщик))
					{
						// Supplier IDs are cut at commas and spaces; empty pieces, pieces starting
						// with a single quote and pieces that are not Int64 are skipped, and the
						// rest are rewritten in invariant form. Text "15, 'abc', 007, -3" yields
						// "15, 7, -3".
						string[] Поставщик1 = Поставщик.Split(", ".ToCharArray());
						List<string> Поставщик2 = new List<string>();
						foreach (string i in Поставщик1)
						{
							if (string.IsNullOrEmpty(i)) continue;
							if (i.StartsWith("'")) continue;
							long id;
							if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
							Поставщик2.Add(id.ToString(CultureInfo.InvariantCulture));
						}
						if (Поставщик2.Count > 0)
						{
							o.Condition.Add(new Criteria(Lot.Columns.Producer, CriterionOperator.In, string.Join(", ", Поставщик2.ToArray())));
						}
					}
					// Поставщик is cleared while ProducerConditionBase is read, so that collection
					// holds only the producer attribute filters and does not repeat the ID list
					// added just above; Count > 1 then means an attribute filter exists. The saved
					// value is put back right after.
					var o_Поставщик = Поставщик;
					Поставщик = null;
					if (ProducerConditionBase.Count > 1)
					{
						var o1 = new QueryValue(Producer.TypeObject); o1.Attributes.Add(Customer.Columns.ID); o1.Condition = ProducerConditionBase;
						o.Condition.Add(Criteria.Operator(Lot.Columns.Producer, CriterionOperator.In, o1));
					}
					Поставщик = o_Поставщик;

					cc.Add(Criteria.InnerJoin(o, Purchase.Columns.ID, CriterionOperator.Equal, o.GetColumn(Lot.Columns.Purchase)));
				}

				// A positive LastDays keeps rows whose LastDays column lies in 1..LastDays; 0 and
				// the unset value -1 add nothing.
				if (LastDays > 0)
				{
					cc.Add(new Criteria(aLastDays, CriterionOperator.LessOrEqual, LastDays));
					cc.Add(new Criteria(aLastDays, CriterionOperator.More, 0));
				}

				return cc;
			}
		}
		/// <summary>
		/// SQL prefix needed when ContractCondition uses the allPage join: a WITH clause that
		/// unions purchase IDs found by full-text search on the subject with the purchases of lots
		/// found by full-text search on lot names. It returns an empty string unless both texts are
		/// set, which is exactly when ContractCondition emits that join.
		/// </summary>
		public string ContractConditionWithBeforeSQL
		{
			get
			{
				// Both texts must be non-empty; with either missing the caller gets "" and
				// ContractCondition uses its criteria-based search instead.
				if (string.IsNullOrEmpty(Наименование_товара) || string.IsNullOrEmpty(Название_лота)) return "";
				string str = null;
				string str1 = null;
				SearchCondition search;
				List<string> ss;
				string ss1, ss2;
				bool o;
				o = false;
				search = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
				ss = new List<string>();
				ss1 = null;
				ss2 = null;
				if (!string.IsNullOrEmpty(search.Phrase))
				{
					ss2 = "\"" + search.Phrase + "\"";
					ss.Add(ss2);
				}
				ss2 = null;
				for (int i = 0; i < search.OrWords.Count; i++)
				{
					if (search.OrWords[i].Length < 2) continue;
					if (!string.IsNullOrEmpty(ss2))
						ss2 += " OR ";
					ss2 += "\"" + search.OrWords[i] + "\"";
				}
				if (!string.IsNullOrEmpty(ss2))
				{
					ss2 = "(" + ss2 + ")";
					ss.Add(ss2);
				}
				ss2 = null;
				for (int i = 0; i < search.AndWords.Count; i++)
				{
					if (search.AndWords[i].Length < 2) continue;
					if (!string.IsNullOrEmpty(ss2))
						ss2 += " AND ";
					ss2 += "\"" + search.AndWords[i] + "\"";
				}
				if (!string.IsNullOrEmpty(ss2))
				{
					ss2 = "(" + ss2 + ")";
					ss.Add(ss2);
				}
				str = string.Join(" AND ", ss.ToArray());
				for (int i = 0; i < search.NotWords.Count; i++)
				{
					if (search.NotWords[i].Length < 2) continue;
					if (!string.IsNullOrEmpty(str))
						str += " AND NOT ";
					str += " \"" + search.NotWords[i] + "\"";
				}
				// The lot-name text goes through the same steps as the product text above: quotes
				// stripped, words under two characters dropped, OR and AND groups in parentheses
				// joined by AND, and NOT words appended last.
				o = false;
				search = SearchCondition.Parse(Название_лота.Replace("\"", "").Replace("'", ""));
				ss = new List<string>();
				ss1 = null;
				ss2 = null;
				if (!string.IsNullOrEmpty(search.Phrase))
				{
					ss2 = "\"" + search.Phrase + "\"";
					ss.Add(ss2);
				}
				ss2 = null;
				for (int i = 0; i < search.OrWords.Count; i++)
				{
					if (search.OrWords[i].Length < 2) continue;
					if (!string.IsNullOrEmpty(ss2))
						ss2 += " OR ";
					ss2 += "\"" + search.OrWords[i] + "\"";
				}
				if (!string.IsNullOrEmpty(ss2))
				{
					ss2 = "(" + ss2 + ")";
					ss.Add(ss2);
				}
				ss2 = null;
				for (int i = 0; i < search.AndWords.Count; i++)
				{
					if (search.AndWords[i].Length < 2) continue;
					if (!string.IsNullOrEmpty(ss2))
						ss2 += " AND ";
					ss2 += "\"" + search.AndWords[i] + "\"";
				}
				if (!string.IsNullOrEmpty(ss2))
				{
					ss2 = "(" + ss2 + ")";
					ss.Add(ss2);
				}
				str1 = string.Join(" AND ", ss.ToArray());
				for (int i = 0; i < search.NotWords.Count; i++)
				{
					if (search.NotWords[i].Length < 2) continue;
					if (!string.IsNullOrEmpty(str1))
						str1 += " AND NOT ";
					str1 += " \"" + search.NotWords[i] + "\"";
				}
				// allID takes the UNION of both searches, so a purchase found by its subject and
				// by a lot name appears once. allPage numbers those IDs by descending ID with
				// ROW_NUMBER. The text ends after the allPage definition, so the main SELECT must
				// follow it directly.
				string str3 = (@"WITH allID as ( SELECT PurchaseTable.ID as ID  FROM PurchaseTable inner JOIN CONTAINSTABLE(dbo.PurchaseTable, Subject, '" + str + @"') ft1 ON PurchaseTable.ID=ft1.[KEY] union select distinct LotTable.Purchase as ID  from LotTable inner JOIN CONTAINSTABLE(LotTable, Name, '" + str1 + @"') ft2 ON LotTable.ID=ft2.[KEY] ),
 allPage as ( select top 999999999  ID, ROW_NUMBER() OVER (ORDER BY ID DESC ) as row from allID )"
					);
				return str3;
			}
		}
		/// <summary>
		/// Customer filter from the search texts, matched with LIKE against Customer.WordKeys
		/// rather than full-text search. Each text becomes its own AND group and the groups are
		/// ORed, so a customer qualifies by matching either text.
		/// </summary>
		public CriteriaCollection CustomerAdtConditionForContracts
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				// Nothing is added unless Предмет_контракта or Название_лота is set; the texts
				// then searched are Наименование_товара and Название_лота, each only when
				// non-empty.
				if (!string.IsNullOrEmpty(Предмет_контракта) || !string.IsNullOrEmpty(Название_лота))
				{
					var cc2 = CriteriaCollection.OR;
					List<string> ll = new List<string>();
					if (!string.IsNullOrEmpty(Наименование_товара)) ll.Add(Наименование_товара);
					if (!string.IsNullOrEmpty(Название_лота)) ll.Add(Название_лота);
					foreach (var item in ll)
					{
						CriteriaCollection cc1 = CriteriaCollection.OR;
						var o = true;
						o = false;
						CriteriaCollection cc11 = CriteriaCollection.AND;
						// Here quotes become spaces instead of being removed, and asterisks are
						// later dropped from single words; the phrase is matched anywhere through
						// %phrase%.
						SearchCondition search = SearchCondition.Parse(item.Replace("\"", " ").Replace("'", " "));
						string ss1 = null;
						if (!string.IsNullOrEmpty(search.Phrase))
						{
							ss1 = "\"" + search.Phrase + "\"";
							cc11.Add(Criteria.Operator(Customer.Columns.WordKeys, CriterionOperator.Like, "%" + search.Phrase + "%"));
						}
						if (search.OrWords.Count > 0)
						{
							CriteriaCollection cc111 = CriteriaCollection.OR;
							for (int i = 0; i < search.OrWords.Count; i++)
							{
								var s1 = search.OrWords[i].Replace("*", "");
								// Each word is matched at a word start: after any character
								// outside a-z, A-Z, Cyrillic letters and digits, or at the very
								// beginning. Word pipe* becomes LIKE '%[^a-zA-Zа-яА-Я0-9]pipe%' OR
								// LIKE 'pipe%', so "steel pipes" and "pipes" match but "bagpipe"
								// does not.
								cc111.Add(Criteria.Operator(Customer.Columns.WordKeys, CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
								cc111.Add(Criteria.Operator(Customer.Columns.WordKeys, CriterionOperator.Like, s1 + "%"));
							}
							if (cc111.Count > 0)
								cc11.AddChild(cc111);
						}
						if (search.AndWords.Count > 0)
						{
							// Every AND word gets its own OR pair of start patterns, and the pairs
							// are ANDed, so each word must start a word somewhere in WordKeys.
							CriteriaCollection cc111 = CriteriaCollection.AND;
							for (int i = 0; i < search.AndWords.Count; i++)
							{
								var s1 = search.AndWords[i].Replace("*", "");
								var cc1111 = CriteriaCollection.OR;
								cc1111.Add(Criteria.Operator(Customer.Columns.WordKeys, CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
								cc1111.Add(Criteria.Operator(Customer.Columns.WordKeys, CriterionOperator.Like, s1 + "%"));
								cc111.AddChild(cc1111);
							}
							if (cc111.Count > 0)
								cc11.AddChild(cc111);
						}
						if (search.NotWords.Count > 0)
						{
							// NOT words use NotLike with both patterns ANDed, so a customer is
							// rejected if the word starts any word in WordKeys.
							CriteriaCollection cc111 = CriteriaCollection.AND;
							for (int i = 0; i < search.NotWords.Count; i++)
							{
								var s1 = search.NotWords[i].Replace("*", "");
								cc111.Add(Criteria.Operator(Customer.Columns.WordKeys, CriterionOperator.NotLike, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
								cc111.Add(Criteria.Operator(Customer.Columns.WordKeys, CriterionOperator.NotLike, s1 + "%"));
							}
							if (cc111.Count > 0)
								cc11.AddChild(cc111);
						}
						if (cc11.Count > 0)
							cc1.AddChild(cc11);
						// The per-text group is wrapped in a one-item OR before going into the OR
						// across texts; only non-empty groups are added at each level.
						if (cc1.Count > 0)
							cc2.AddChild(cc1);
					}
					if (cc2.Count > 0)
						cc.AddChild(cc2);
				}
				return cc;
			}
		}
		/// <summary>
		/// Sale counterpart of ContractConditionBase1: the same change, start and deadline date
		/// ranges mapped to sale columns, plus method, sale IDs, platform sale IDs and source.
		/// </summary>
		public CriteriaCollection SaleConditionBase1
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				if (Дата_изменения_start > DateTime.MinValue)
					cc.Add(new Criteria("ChangeDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_изменения_start.Year, Дата_изменения_start.Month, Дата_изменения_start.Day)));
				if (Дата_изменения_end > DateTime.MinValue)
					cc.Add(new Criteria("ChangeDate", CriterionOperator.Less, new DateTime(Дата_изменения_end.AddDays(1).Year, Дата_изменения_end.AddDays(1).Month, Дата_изменения_end.AddDays(1).Day)));
				if (Дата_начала_start > DateTime.MinValue)
					cc.Add(new Criteria("SaleStart", CriterionOperator.MoreOrEqual, new DateTime(Дата_начала_start.Year, Дата_начала_start.Month, Дата_начала_start.Day)));
				if (Дата_начала_end > DateTime.MinValue)
					cc.Add(new Criteria("SaleStart", CriterionOperator.Less, new DateTime(Дата_начала_end.AddDays(1).Year, Дата_начала_end.AddDays(1).Month, Дата_начала_end.AddDays(1).Day)));

				if (Дата_завершения_приема_заявок_start > DateTime.MinValue)
					cc.Add(new Criteria("SaleFinishDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_завершения_приема_заявок_start.Year, Дата_завершения_приема_заявок_start.Month, Дата_завершения_приема_заявок_start.Day)));
				if (Дата_завершения_приема_заявок_end > DateTime.MinValue)
					cc.Add(new Criteria("SaleFinishDate", CriterionOperator.Less, new DateTime(Дата_завершения_приема_заявок_end.Date.AddDays(1).Year, Дата_завершения_приема_заявок_end.Date.AddDays(1).Month, Дата_завершения_приема_заявок_end.Date.AddDays(1).Day)));

				if (!string.IsNullOrEmpty(Способ_проведения_закупки))
					cc.Add(new Criteria("ContractType", CriterionOperator.In, Способ_проведения_закупки));

				if (!string.IsNullOrEmpty(ID_закупки))
				{
					var cc1 = CriteriaCollection.OR;
					// Sale IDs are cut at comma, space, period and semicolon and parsed with
					// Int32.Parse; a piece that fails, including an empty one, throws and is
					// skipped by the empty catch, so "5,,7" yields ID = 5 OR ID = 7.
					var arr = ID_закупки.Split(", .;".ToCharArray());
					for (int i = 0; i < arr.Length; i++)
					{
						try
						{
							int item = Int32.Parse(arr[i]);
							cc1.Add(new Criteria(Purchase.Columns.ID, CriterionOperator.Equal, new ParameterValue(item, true)));
						}
						catch { }
					}
					cc.AddChild(cc1);
				}
				if (!string.IsNullOrEmpty(TP_ID))
				{
					var cc1 = CriteriaCollection.OR;
					// Platform sale IDs are cut only at spaces and semicolons, unlike the purchase
					// form which cuts at commas and spaces, so "A1;B2 C3" yields three OR criteria
					// on SaleId.
					var arr = TP_ID.Split(" ;".ToCharArray());
					for (int i = 0; i < arr.Length; i++)
					{
						try
						{
							string item = arr[i];
							if (string.IsNullOrEmpty(item)) continue;
							cc1.Add(new Criteria(Sale.Columns.SaleId, CriterionOperator.Equal, new ParameterValue(item)));
						}
						catch { }
					}

					cc.AddChild(cc1);
				}

				if (!string.IsNullOrEmpty(TP))
					cc.Add(new Criteria("Source", CriterionOperator.In, TP));

				return cc;
			}
		}
		/// <summary>
		/// Price filters for sales: PriceBeg and PriceEnd apply to FinishPrice, and StartPriceBeg
		/// and StartPriceEnd apply to the Price column.
		/// </summary>
		public CriteriaCollection SaleConditionBase
		{
			get
			{
				CriteriaCollection cc = SaleConditionBase1;

				if (PriceBeg >= 0)
					cc.Add(Criteria.Operator("FinishPrice", CriterionOperator.MoreOrEqual, PriceBeg));

				// The upper final-price bound is used only when it exceeds the lower one. PriceBeg
				// -1 and PriceEnd 0 give FinishPrice <= 0; PriceBeg 100 and PriceEnd 100 give only
				// FinishPrice >= 100.
				if (PriceEnd > PriceBeg)
					cc.Add(Criteria.Operator("FinishPrice", CriterionOperator.LessOrEqual, PriceEnd));


				// An inverted start-price range is swapped through the properties themselves, so
				// reading this getter rewrites the stored values. StartPriceBeg 500 and
				// StartPriceEnd 200 become 200 and 500 and stay that way. A zero upper bound is
				// never swapped and never applied.
				if (StartPriceEnd > 0 && StartPriceEnd < StartPriceBeg)
				{
					var tmp = StartPriceEnd;
					StartPriceEnd = StartPriceBeg;
					StartPriceBeg = tmp;
				}
				if (StartPriceBeg >= 0)
					cc.Add(Criteria.Operator("Price", CriterionOperator.MoreOrEqual, StartPriceBeg));

				if (StartPriceEnd > 0)
					cc.Add(Criteria.Operator("Price", CriterionOperator.LessOrEqual, StartPriceEnd));

				return cc;
			}
		}
		/// <summary>
		/// Adds organizer ID list, organizer INN/KPP/name, region and district, and a full-text
		/// search on the sale name to SaleConditionBase.
		/// </summary>
		public CriteriaCollection SaleCondition
		{
			get
			{
				CriteriaCollection cc = SaleConditionBase;
				if (!string.IsNullOrEmpty(Государственный_заказчик))
				{
					string[] Организатор1 = Государственный_заказчик.Split(", ".ToCharArray());
					List<string> Организатор2 = new List<string>();
					foreach (string i in Организатор1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Организатор2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Организатор2.Count > 0)
					{
						cc.Add(new Criteria(Sale.Columns.Organizer, CriterionOperator.In, string.Join(", ", Организатор2.ToArray())));
					}
				}
				if (!string.IsNullOrEmpty(Параметры_организации_INN))
				{
					// INN and KPP are prefix matches on the organizer reached through a Path from
					// Sale.Organizer; input is trimmed, so " 7701 " matches every INN starting
					// with 7701.
					cc.Add(new Criteria(new CyraTia.DataBase.Path(Sale.Columns.Organizer, "OrganizerINN").ToString(), CriterionOperator.Like, Параметры_организации_INN.Trim() + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_организации_KPP))
				{
					cc.Add(new Criteria(new CyraTia.DataBase.Path(Sale.Columns.Organizer, "OrganizerKPP").ToString(), CriterionOperator.Like, Параметры_организации_KPP.Trim() + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_организации_Name))
				{
					// The organizer name has quotes removed and each * turned into %, and no
					// wildcard is added, so "Alpha" matches only that exact name while "Alpha*"
					// matches names starting with Alpha.
					cc.Add(new Criteria(new CyraTia.DataBase.Path(Sale.Columns.Organizer, "OrganizerName").ToString(), CriterionOperator.Like, Параметры_организации_Name.Replace("\"", "").Replace("'", "").Replace("*", "%")));
				}

				if (!string.IsNullOrEmpty(Регионы_РФ))
				{
					cc.Add(new Criteria(Sale.Columns.SaleRegion, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
				}
				if (!string.IsNullOrEmpty(Округа))
				{
					var rez = Region00.Заменить_округа_на_регионы(Округа);
					if (!string.IsNullOrEmpty(rez))
						cc.Add(new Criteria(Sale.Columns.SaleRegion, CriterionOperator.In, new ParameterValue(rez, true)));
				}
				// The second test skips text made only of quote characters, which would be empty
				// after stripping.
				if (!string.IsNullOrEmpty(Наименование_товара) && !string.IsNullOrEmpty(Наименование_товара.Replace("\"", "").Replace("'", "")))
				{
					for (int i = 0; i < cc.Count; i++)
						if (cc[i].ToString().Contains(Sale.Columns.SaleName))
						{
							cc.RemoveAt(i);
							break;
						}

					CriteriaCollection cc1 = CriteriaCollection.OR;
					var o = true;
					o = false;
					SearchCondition search = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
					string ss1 = null;

					// The expression is built by nesting: phrase and OR words in parentheses, then
					// AND words appended and wrapped again. OrWords a and b with AndWords c give
					// (("a" OR "b") AND "c"). No word-length filter applies here.
					if (!string.IsNullOrEmpty(search.Phrase)) ss1 = "\"" + search.Phrase + "\"";
					for (int i = 0; i < search.OrWords.Count; i++)
					{
						if (!string.IsNullOrEmpty(ss1))
							ss1 += " OR ";
						ss1 += "\"" + search.OrWords[i] + "\"";
					}
					if (!string.IsNullOrEmpty(ss1))
					{
						ss1 = "(" + ss1 + ")";
					}
					for (int i = 0; i < search.AndWords.Count; i++)
					{
						if (!string.IsNullOrEmpty(ss1))
							ss1 += " AND ";
						ss1 += "\"" + search.AndWords[i] + "\"";
					}
					if (!string.IsNullOrEmpty(ss1))
					{
						ss1 = "(" + ss1 + ")";
					}
					if (!string.IsNullOrEmpty(ss1))
					{
						for (int i = 0; i < search.NotWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1))
								ss1 += " AND NOT ";
							ss1 += " \"" + search.NotWords[i] + "\"";
						}
					}
					else
					{
						// Text that produces no positive term, such as only NOT words, makes the
						// getter throw instead of building a search that has only exclusions;
						// callers reading SaleCondition must expect this exception.
						throw new Exception("Исключения без основного условия недопустимы");
					}
					if (!string.IsNullOrEmpty(ss1))
					{
						var cc2 = CriteriaCollection.AND;
						cc1.Add(new Criteria(Sale.Columns.SaleName, CriterionOperator.CONTAINSTABLE, new ParameterValue("[SaleTable],[SaleName], '" + ss1 + "'", true)));
					}
					o = true;
					cc.AddChild(cc1);
				}
				return cc;
			}
		}
		/// <summary>
		/// Filter over supplier records and their purchases: supplier IDs, INN/KPP/name, registry
		/// number, supplier regions, authorized body, then purchase-side customer fields, dates,
		/// price and subject words.
		/// </summary>
		public CriteriaCollection ProducerBadConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				if (!string.IsNullOrEmpty(Поставщик))
				{
					string[] Поставщик1 = Поставщик.Split(", ".ToCharArray());
					List<string> Поставщик2 = new List<string>();
					foreach (string i in Поставщик1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Поставщик2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Поставщик2.Count > 0)
					{
						cc.Add(new Criteria(Customer.Columns.ID, CriterionOperator.In, string.Join(", ", Поставщик2.ToArray())));
					}
				}
				if (!string.IsNullOrEmpty(Параметры_поставщика_INN))
				{
					cc.Add(new Criteria(Customer.Columns.INN, CriterionOperator.Like, Параметры_поставщика_INN.Trim() + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_поставщика_KPP))
				{
					cc.Add(new Criteria(Customer.Columns.KPP, CriterionOperator.Like, Параметры_поставщика_KPP.Trim() + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_поставщика_Name))
				{
					cc.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%" + Параметры_поставщика_Name.Trim() + "%"));
				}
				if (!string.IsNullOrEmpty(RegistryNumber))
				{
					cc.Add(new Criteria(aRegistryNumber, CriterionOperator.Like, RegistryNumber.Trim() + "%"));
				}

				// with Region
				if (!string.IsNullOrEmpty(Регионы_по_поставщику))
				{
					cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(Регионы_по_поставщику, true)));
				}
				if (!string.IsNullOrEmpty(Округа_по_поставщику))
				{
					var rez = Region00.Заменить_округа_на_регионы(Округа_по_поставщику);
					if (!string.IsNullOrEmpty(rez))
						cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(rez, true)));
				}
				if (!string.IsNullOrEmpty(AuthorizedBody))
				{
					cc.Add(new Criteria(aAuthorizedBody, CriterionOperator.In, new ParameterValue(AuthorizedBody, true)));
				}

				// Purchase
				if (!string.IsNullOrEmpty(Параметры_организации_INN))
				{
					// Organization fields here match the purchase's customer columns rather than
					// the record's own INN and KPP; INN and KPP are trimmed prefix matches.
					cc.Add(new Criteria(Purchase.Columns.CustomerINN, CriterionOperator.Like, Параметры_организации_INN.Trim() + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_организации_KPP))
				{
					cc.Add(new Criteria(Purchase.Columns.CustomerKPP, CriterionOperator.Like, Параметры_организации_KPP.Trim() + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_организации_Name))
				{
					// The purchase name follows the sale organizer rule: * becomes % and no
					// wildcard is added, so a bare name must match in full.
					cc.Add(new Criteria(Purchase.Columns.Name, CriterionOperator.Like, Параметры_организации_Name.Replace("*", "%")));
				}

				if (Дата_заключения_контракта_start > DateTime.MinValue)
					cc.Add(new Criteria("PurchaseDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_заключения_контракта_start.Year, Дата_заключения_контракта_start.Month, Дата_заключения_контракта_start.Day)));
				if (Дата_заключения_контракта_end > DateTime.MinValue)
					cc.Add(new Criteria("PurchaseDate", CriterionOperator.Less, new DateTime(Дата_заключения_контракта_end.AddDays(1).Year, Дата_заключения_контракта_end.AddDays(1).Month, Дата_заключения_контракта_end.AddDays(1).Day)));

				if (ArchiveDate_start > DateTime.MinValue)
					cc.Add(new Criteria("ArchiveDate", CriterionOperator.MoreOrEqual, new DateTime(ArchiveDate_start.Year, ArchiveDate_start.Month, ArchiveDate_start.Day)));
				if (ArchiveDate_end > DateTime.MinValue)
					cc.Add(new Criteria("ArchiveDate", CriterionOperator.Less, new DateTime(ArchiveDate_end.AddDays(1).Year, ArchiveDate_end.AddDays(1).Month, ArchiveDate_end.AddDays(1).Day)));



				if (Дата_завершения_приема_заявок_start > DateTime.MinValue)
					cc.Add(new Criteria("PurchaseProtocolDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_завершения_приема_заявок_start.Year, Дата_завершения_приема_заявок_start.Month, Дата_завершения_приема_заявок_start.Day)));
				if (Дата_завершения_приема_заявок_end > DateTime.MinValue)
					cc.Add(new Criteria("PurchaseProtocolDate", CriterionOperator.Less, new DateTime(Дата_завершения_приема_заявок_end.AddDays(1).Year, Дата_завершения_приема_заявок_end.AddDays(1).Month, Дата_завершения_приема_заявок_end.AddDays(1).Day)));

				// The purchase price upper bound is used only together with a lower bound of zero
				// or more and only when it is not below that bound; a lone PriceEnd is ignored.
				if (PriceBeg >= 0)
				{
					cc.Add(Criteria.Operator("PurchasePrice", CriterionOperator.MoreOrEqual, PriceBeg));
					if (PriceEnd >= PriceBeg)
						cc.Add(Criteria.Operator("PurchasePrice", CriterionOperator.LessOrEqual, PriceEnd));
				}
				// Subject search on PurchaseSubject with LIKE. The phrase must equal the whole
				// subject, while OR and AND words use the word-start patterns. Phrase, OR group
				// and AND group sit in one OR group, so any one of them is enough; NOT words are
				// then ANDed outside it.
				if (!string.IsNullOrEmpty(Предмет_контракта))
				{
					var cc1 = CriteriaCollection.AND;
					SearchCondition search = SearchCondition.Parse(Предмет_контракта.Replace("\"", " ").Replace("'", " "));
					string ss1 = null;
					var cc3 = CriteriaCollection.OR;

					if (!string.IsNullOrEmpty(search.Phrase))
					{
						ss1 = "\"" + search.Phrase + "\"";
						cc3.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.Equal, search.Phrase));
					}
					if (search.OrWords.Count > 0)
					{
						var cc31 = CriteriaCollection.OR;
						for (int i = 0; i < search.OrWords.Count; i++)
						{
							var s1 = search.OrWords[i].Replace("*", "");
							cc31.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
							cc31.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.Like, s1 + "%"));
						}
						cc3.AddChild(cc31);
					}
					if (search.AndWords.Count > 0)
					{
						var cc32 = CriteriaCollection.AND;
						for (int i = 0; i < search.AndWords.Count; i++)
						{
							var s1 = search.AndWords[i].Replace("*", "");
							var cc321 = CriteriaCollection.OR;
							cc321.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
							cc321.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.Like, s1 + "%"));
							cc32.AddChild(cc321);
						}
						cc3.AddChild(cc32);
					}
					// The alternatives group is added only when it has members, so a text with
					// only NOT words leaves just the exclusions.
					if (cc3.Count > 0) cc1.AddChild(cc3);
					if (search.NotWords.Count > 0)
					{
						var cc32 = CriteriaCollection.AND;
						for (int i = 0; i < search.NotWords.Count; i++)
						{
							var s1 = search.NotWords[i].Replace("*", "");
							cc32.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.NotLike, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
							cc32.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.NotLike, s1 + "%"));
						}
						cc1.AddChild(cc32);
					}
					cc.AddChild(cc1);
				}
				return cc;
			}
		}
		/// <summary>
		/// Currently returns ProducerBadConditionBase with nothing added.
		/// </summary>
		public CriteriaCollection ProducerBadCondition
		{
			get
			{
				CriteriaCollection cc = ProducerBadConditionBase;
				return cc;
			}
		}
		/// <summary>
		/// Complaint filter: registry number prefix, archive date range, purchase date range taken
		/// from the application-deadline fields, subject words, authorized body, result and
		/// submitter name.
		/// </summary>
		public CriteriaCollection ComplaintConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				if (!string.IsNullOrEmpty(RegistryNumber))
				{
					cc.Add(new Criteria(aRegistryNumber, CriterionOperator.Like, RegistryNumber.Trim() + "%"));
				}
				if (ArchiveDate_start > DateTime.MinValue)
					cc.Add(new Criteria("ArchiveDate", CriterionOperator.MoreOrEqual, new DateTime(ArchiveDate_start.Year, ArchiveDate_start.Month, ArchiveDate_start.Day)));
				if (ArchiveDate_end > DateTime.MinValue)
					cc.Add(new Criteria("ArchiveDate", CriterionOperator.Less, new DateTime(ArchiveDate_end.AddDays(1).Year, ArchiveDate_end.AddDays(1).Month, ArchiveDate_end.AddDays(1).Day)));


				// Complaints map the application-deadline range onto the PurchaseDate column with
				// the usual inclusive start and exclusive next-day end.
				if (Дата_завершения_приема_заявок_start > DateTime.MinValue)
					cc.Add(new Criteria("PurchaseDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_завершения_приема_заявок_start.Year, Дата_завершения_приема_заявок_start.Month, Дата_завершения_приема_заявок_start.Day)));
				if (Дата_завершения_приема_заявок_end > DateTime.MinValue)
					cc.Add(new Criteria("PurchaseDate", CriterionOperator.Less, new DateTime(Дата_завершения_приема_заявок_end.AddDays(1).Year, Дата_завершения_приема_заявок_end.AddDays(1).Month, Дата_завершения_приема_заявок_end.AddDays(1).Day)));

				if (!string.IsNullOrEmpty(Предмет_контракта))
				{
					var cc1 = CriteriaCollection.AND;
					SearchCondition search = SearchCondition.Parse(Предмет_контракта.Replace("\"", " ").Replace("'", " "));
					string ss1 = null;
					if (!string.IsNullOrEmpty(search.Phrase))
					{
						ss1 = "\"" + search.Phrase + "\"";
						cc1.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.Equal, search.Phrase));
					}
					// Unlike ProducerBadConditionBase, phrase equality, the OR group, the AND
					// group and the NOT group are all ANDed, and each word uses only the pattern
					// that needs a preceding separator, so a word standing at the very start of
					// the subject does not match by that occurrence.
					if (search.OrWords.Count > 0)
					{
						var cc2 = CriteriaCollection.OR;
						for (int i = 0; i < search.OrWords.Count; i++)
						{
							var s1 = search.OrWords[i].Replace("*", "");
							cc2.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
						}
						cc1.AddChild(cc2);
					}
					if (search.AndWords.Count > 0)
					{
						var cc2 = CriteriaCollection.AND;
						for (int i = 0; i < search.AndWords.Count; i++)
						{
							var s1 = search.AndWords[i].Replace("*", "");
							cc2.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
						}
						cc1.AddChild(cc2);
					}
					if (search.NotWords.Count > 0)
					{
						var cc2 = CriteriaCollection.AND;
						for (int i = 0; i < search.NotWords.Count; i++)
						{
							var s1 = search.NotWords[i].Replace("*", "");
							cc2.Add(Criteria.Operator("PurchaseSubject", CriterionOperator.NotLike, "%[^a-zA-Zа-яА-Я0-9]" + s1 + "%"));
						}
						cc1.AddChild(cc2);
					}
					cc.AddChild(cc1);
				}



				// The authorized body is compared with the complaint's ConsiderationName column
				// through In.
				if (!string.IsNullOrEmpty(AuthorizedBody))
				{
					cc.Add(new Criteria(Complaint.Columns.ConsiderationName, CriterionOperator.In, new ParameterValue(AuthorizedBody, true)));
				}
				if (!string.IsNullOrEmpty(ComplaintResult))
				{
					cc.Add(new Criteria(aComplaintResult, CriterionOperator.In, new ParameterValue(ComplaintResult, true)));
				}
				if (!string.IsNullOrEmpty(User_Company))
				{
					// The company text matches anywhere in SubmittedName after trimming;
					// User_Company is also used for users in UserConditionBase.
					cc.Add(new Criteria("SubmittedName", CriterionOperator.Like, "%" + User_Company.Trim() + "%"));
				}
				return cc;
			}
		}
		public CriteriaCollection ComplaintCondition
		{
			get
			{
				CriteriaCollection cc = ComplaintConditionBase;
				return cc;
			}
		}
		/// <summary>
		/// Lot filters on the lot row itself: supplier IDs on Lot.Producer, customer IDs on
		/// Lot.Customer, and region or district. Both ID lists use the same Int64 parsing as
		/// elsewhere, so quoted or non-numeric pieces are skipped.
		/// </summary>
		public CriteriaCollection LotConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				if (!string.IsNullOrEmpty(Поставщик))
				{
					string[] Поставщик1 = Поставщик.Split(", ".ToCharArray());
					List<string> Поставщик2 = new List<string>();
					foreach (string i in Поставщик1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Поставщик2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Поставщик2.Count > 0)
					{
						cc.Add(new Criteria(Lot.Columns.Producer, CriterionOperator.In, string.Join(", ", Поставщик2.ToArray())));
					}
				}

				if (!string.IsNullOrEmpty(Государственный_заказчик))
				{
					string[] Поставщик1 = Государственный_заказчик.Split(", ".ToCharArray());
					List<string> Поставщик2 = new List<string>();
					foreach (string i in Поставщик1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Поставщик2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Поставщик2.Count > 0)
					{
						cc.Add(new Criteria(Lot.Columns.Customer, CriterionOperator.In, string.Join(", ", Поставщик2.ToArray())));
					}
				}
				// with Region
				if (!string.IsNullOrEmpty(Регионы_РФ))
				{
					cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
				}
				if (!string.IsNullOrEmpty(Округа))
				{
					var rez = Region00.Заменить_округа_на_регионы(Округа);
					if (!string.IsNullOrEmpty(rez))
						cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(rez, true)));
				}

				return cc;
			}
		}
		/// <summary>
		/// Lot query filter: LotConditionBase plus producer and customer sub-queries, a goods
		/// match, a lot-name search, the purchase filter and a full-text search on the purchase
		/// subject, all ANDed.
		/// </summary>
		public CriteriaCollection LotCondition
		{
			get
			{
				CriteriaCollection cc = LotConditionBase;

				// with Producer
				if (ProducerConditionBase.Count > 1)
				{
					var o1 = new QueryValue(Producer.TypeObject); o1.Attributes.Add(Customer.Columns.ID); o1.Condition = ProducerConditionBase;
					cc.Add(Criteria.Operator(Lot.Columns.Producer, CriterionOperator.In, o1));
				}

				if (CustomerConditionBase.Count > 0)
				{
					var o1 = new QueryValue(Customer.TypeObject); o1.Attributes.Add(Customer.Columns.ID); o1.Condition = CustomerConditionBase;
					cc.Add(Criteria.Operator(Lot.Columns.Customer, CriterionOperator.In, o1));
				}

				if (GoodConditionBase.Count > 0)
				{
					var o1 = new QueryValue(Good.TypeObject); o1.Attributes.Add(Good.Columns.Lot); o1.GroupBy.Add(Good.Columns.Lot); o1.Condition = GoodConditionBase;
					// Unlike the other goods matches, this one compares Lot.ID with the
					// sub-query's column through a plain Equal criterion instead of
					// Criteria.InnerJoin.
					cc.Add(new Criteria(Lot.Columns.ID, CriterionOperator.Equal, o1.GetColumn(Good.Columns.Lot)));
				}

				if (!string.IsNullOrEmpty(Название_лота))
				{
					var o1 = new QueryValue(Good.TypeObject); o1.Attributes.Add(Good.Columns.Lot); o1.GroupBy.Add(Good.Columns.Lot);
					SearchCondition search = SearchCondition.Parse(Название_лота.Replace("\"", "").Replace("'", ""));
					// Lot-name text builds the flat expression, CONTAINS is applied to Lot.Name
					// inside the Good sub-query, and the join is made only when the expression is
					// non-empty.
					string ss1 = "";
					if (!string.IsNullOrEmpty(search.Phrase)) ss1 = "\"" + search.Phrase + "\"";
					for (int i = 0; i < search.OrWords.Count; i++)
					{
						if (!string.IsNullOrEmpty(ss1)) ss1 += " OR ";
						ss1 += "\"" + search.OrWords[i] + "\"";
					}
					for (int i = 0; i < search.AndWords.Count; i++)
					{
						if (!string.IsNullOrEmpty(ss1)) ss1 += " AND ";
						ss1 += "\"" + search.AndWords[i] + "\"";
					}
					for (int i = 0; i < search.NotWords.Count; i++)
					{
						if (!string.IsNullOrEmpty(ss1)) ss1 += " AND NOT ";
						ss1 += "\"" + search.NotWords[i] + "\"";
					}
					if (!string.IsNullOrEmpty(ss1)) o1.Condition.Add(new Criteria(Lot.Columns.Name, CriterionOperator.CONTAINS, ss1));
					if (!string.IsNullOrEmpty(ss1))
					{
						cc.Add(Criteria.InnerJoin(o1, Lot.Columns.ID, CriterionOperator.Equal, o1.GetColumn(Good.Columns.Lot)));
					}
				}

				// Purchases are filtered by ContractConditionBase, which adds the contract-date
				// and price ranges, and joined on Lot.Purchase.
				if (ContractConditionBase.Count > 0)
				{
					var o1 = new QueryValue(Purchase.TypeObject); o1.Attributes.Add(Purchase.Columns.ID); o1.Condition = ContractConditionBase;
					cc.Add(Criteria.InnerJoin(o1, Lot.Columns.Purchase, CriterionOperator.Equal, o1.GetColumn(Purchase.Columns.ID)));
				}

				// Product text is built like ContractCondition's subject search, with
				// two-character minimum words and grouped OR and AND terms, and the matching
				// purchases are joined on Lot.Purchase.
				if (!string.IsNullOrEmpty(Наименование_товара))
				{
					CriteriaCollection Purchase_ccOR = CriteriaCollection.OR;
					var o = true;
					o = false;
					SearchCondition search = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
					List<string> ss = new List<string>();
					string ss1 = null;
					string ss2 = null;
					if (!string.IsNullOrEmpty(search.Phrase))
					{
						ss2 = "\"" + search.Phrase + "\"";
						ss.Add(ss2);
					}
					ss2 = null;
					for (int i = 0; i < search.OrWords.Count; i++)
					{
						if (search.OrWords[i].Length < 2) continue;
						if (!string.IsNullOrEmpty(ss2))
							ss2 += " OR ";
						ss2 += "\"" + search.OrWords[i] + "\"";
					}
					if (!string.IsNullOrEmpty(ss2))
					{
						ss2 = "(" + ss2 + ")";
						ss.Add(ss2);
					}
					ss2 = null;
					for (int i = 0; i < search.AndWords.Count; i++)
					{
						if (search.AndWords[i].Length < 2) continue;
						if (!string.IsNullOrEmpty(ss2))
							ss2 += " AND ";
						ss2 += "\"" + search.AndWords[i] + "\"";
					}
					if (!string.IsNullOrEmpty(ss2))
					{
						ss2 = "(" + ss2 + ")";
						ss.Add(ss2);
					}
					ss1 = string.Join(" AND ", ss.ToArray());
					for (int i = 0; i < search.NotWords.Count; i++)
					{
						if (search.NotWords[i].Length < 2) continue;
						if (!string.IsNullOrEmpty(ss1))
							ss1 += " AND NOT ";
						ss1 += " \"" + search.NotWords[i] + "\"";
					}
					if (!string.IsNullOrEmpty(ss1))
					{
						var cc2 = CriteriaCollection.AND;
						Purchase_ccOR.Add(new Criteria(Purchase.Columns.ID, CriterionOperator.CONTAINSTABLE, new ParameterValue("[PurchaseTable],[Subject], '" + ss1 + "'", true)));
					}
					var o1 = new QueryValue(Purchase.TypeObject); o1.Attributes.Add(Purchase.Columns.ID); o1.Condition = Purchase_ccOR;
					cc.Add(Criteria.InnerJoin(o1, Lot.Columns.Purchase, CriterionOperator.Equal, o1.GetColumn(Purchase.Columns.ID)));
				}
				return cc;
			}
		}
		/// <summary>
		/// Goods filter from classifier codes and measure unit only. Other getters reuse it inside
		/// sub-queries, so anything added here also narrows purchase, customer and producer
		/// results.
		/// </summary>
		public CriteriaCollection GoodConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				if (!string.IsNullOrEmpty(Классификатор))
				{
					CriteriaCollection cc1 = CriteriaCollection.OR;
					string[] ss = Классификатор.Split(",; \'".ToCharArray());
					for (int i = 0; i < ss.Length; i++)
						if (!string.IsNullOrEmpty(ss[i]))
						{
							// Codes are cut at commas, semicolons, spaces and single quotes. A
							// code not ending in "0" must match OKP exactly; one ending in "0"
							// goes through Qualifier.TrimToRootLike and is matched with LIKE.
							// Codes "12345;12340" give OKP = '12345' OR OKP LIKE the pattern built
							// from 12340.
							if (!ss[i].EndsWith("0"))
								cc1.Add(new Criteria(Good.Columns.OKP, CriterionOperator.Equal, ss[i]));
							else
								cc1.Add(new Criteria(Good.Columns.OKP, CriterionOperator.Like, Qualifier.TrimToRootLike(ss[i])));
						}
					cc.AddChild(cc1);
				}
				if (!string.IsNullOrEmpty(MeasureUnit))
				{
					cc.Add(new Criteria(aMeasureUnit, CriterionOperator.In, MeasureUnit));
				}
				return cc;
			}
		}
		/// <summary>
		/// Goods query filter: GoodConditionBase plus region, supplier and customer IDs on the
		/// goods row, contract-date range, text search and the basic purchase filter.
		/// </summary>
		public CriteriaCollection GoodCondition
		{
			get
			{
				CriteriaCollection cc = GoodConditionBase;
				if (!string.IsNullOrEmpty(Регионы_РФ))
				{
					cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
				}
				if (!string.IsNullOrEmpty(Округа))
				{
					var rez = Region00.Заменить_округа_на_регионы(Округа);
					if (!string.IsNullOrEmpty(rez))
						cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(rez, true)));
				}

				if (!string.IsNullOrEmpty(Поставщик))
				{
					string[] Поставщик1 = Поставщик.Split(", ".ToCharArray());
					List<string> Поставщик2 = new List<string>();
					foreach (string i in Поставщик1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Поставщик2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Поставщик2.Count > 0)
					{
						cc.Add(new Criteria(Good.Columns.Producer, CriterionOperator.In, string.Join(", ", Поставщик2.ToArray())));
					}
				}

				if (!string.IsNullOrEmpty(Государственный_заказчик))
				{
					string[] Поставщик1 = Государственный_заказчик.Split(", ".ToCharArray());
					List<string> Поставщик2 = new List<string>();
					foreach (string i in Поставщик1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Поставщик2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Поставщик2.Count > 0)
					{
						cc.Add(new Criteria(Good.Columns.Customer, CriterionOperator.In, string.Join(", ", Поставщик2.ToArray())));
					}
				}

				// The contract-date range here uses the goods row's ContractDate column, not the
				// purchase's ex_ContractDate.
				if (Дата_заключения_контракта_start > DateTime.MinValue)
					cc.Add(new Criteria("ContractDate", CriterionOperator.MoreOrEqual, new DateTime(Дата_заключения_контракта_start.Year, Дата_заключения_контракта_start.Month, Дата_заключения_контракта_start.Day)));
				if (Дата_заключения_контракта_end > DateTime.MinValue)
					cc.Add(new Criteria("ContractDate", CriterionOperator.Less, new DateTime(Дата_заключения_контракта_end.AddDays(1).Year, Дата_заключения_контракта_end.AddDays(1).Month, Дата_заключения_контракта_end.AddDays(1).Day)));

				// with search and Subject and Name
				if (!string.IsNullOrEmpty(Наименование_товара))
				{
					// The always-true block builds the flat expression once and uses it twice: a
					// good matches when its lot's purchase has that text in the subject or when
					// the good's own name contains it.
					var o = new QueryValue(Purchase.TypeObject); o.Attributes.Add(Purchase.Columns.ID);
					if (true)
					{
						SearchCondition search = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
						string ss1 = "";
						if (!string.IsNullOrEmpty(search.Phrase)) ss1 = "\"" + search.Phrase + "\"";
						for (int i = 0; i < search.OrWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1)) ss1 += " OR ";
							ss1 += "\"" + search.OrWords[i] + "\"";
						}
						for (int i = 0; i < search.AndWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1)) ss1 += " AND ";
							ss1 += "\"" + search.AndWords[i] + "\"";
						}
						for (int i = 0; i < search.NotWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1)) ss1 += " AND NOT ";
							ss1 += "\"" + search.NotWords[i] + "\"";
						}
						if (!string.IsNullOrEmpty(ss1))
						{
							o.Condition.Add(new Criteria(Purchase.Columns.Subject, CriterionOperator.CONTAINS, ss1));
							var cc1 = CriteriaCollection.OR;
							cc1.Add(Criteria.Operator(Lot.Columns.Purchase, CriterionOperator.In, o));
							cc1.Add(new Criteria(Good.Columns.Name, CriterionOperator.CONTAINS, ss1));
							cc.AddChild(cc1);
						}
					}
				}
				// Only ContractConditionBase1 is used, so contract dates and prices are not
				// applied through the purchase sub-query; the dates are already applied above on
				// ContractDate.
				if (ContractConditionBase1.Count > 0)
				{
					var o1 = new QueryValue(Purchase.TypeObject); o1.Attributes.Add(Purchase.Columns.ID); o1.Condition = ContractConditionBase1;
					cc.Add(new Criteria(Lot.Columns.Purchase, CriterionOperator.Equal, o1.GetColumn(Purchase.Columns.ID)));
				}

				return cc;
			}
		}
		/// <summary>
		/// Customer-record filter from IDs, customer INN/KPP/name and organization INN/KPP/name,
		/// all on the same Customer columns. INN and KPP are prefix matches without trimming.
		/// </summary>
		public CriteriaCollection OrganizationConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;


				// with State Customer
				if (!string.IsNullOrEmpty(Государственный_заказчик))
				{
					string[] Организатор1 = Государственный_заказчик.Split(", ".ToCharArray());
					List<string> Организатор2 = new List<string>();
					foreach (string i in Организатор1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Организатор2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Организатор2.Count > 0)
					{
						cc.Add(new Criteria(Customer.Columns.ID, CriterionOperator.In, string.Join(", ", Организатор2.ToArray())));
					}
				}

				if (!string.IsNullOrEmpty(Параметры_заказчика_INN))
				{
					cc.Add(new Criteria(Customer.Columns.INN, CriterionOperator.Like, Параметры_заказчика_INN + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_заказчика_KPP))
				{
					cc.Add(new Criteria(Customer.Columns.KPP, CriterionOperator.Like, Параметры_заказчика_KPP + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_заказчика_Name))
				{
					// A name ending in * matches anywhere, with every * removed. Otherwise the
					// name must stand as a whole word: the full value, inside with separators on
					// both sides, at the start followed by a separator, or at the end after one.
					// "Beta" matches "Beta", "X Beta Y", "Beta Z" and "X Beta" but not "Betamax".
					if (Параметры_заказчика_Name.EndsWith("*"))
					{
						cc.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%" + Параметры_заказчика_Name.Replace("*", "") + "%"));
					}
					else
					{
						var cc1 = CriteriaCollection.OR;
						cc1.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, Параметры_заказчика_Name));
						cc1.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + Параметры_заказчика_Name + "[^a-zA-Zа-яА-Я0-9]%"));
						cc1.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, Параметры_заказчика_Name + "[^a-zA-Zа-яА-Я0-9]%"));
						cc1.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + Параметры_заказчика_Name));
						cc.AddChild(cc1);
					}
				}


				// Organization fields repeat the customer rules on the same columns; filling both
				// sets ANDs both conditions.
				if (!string.IsNullOrEmpty(Параметры_организации_INN))
				{
					cc.Add(new Criteria(Customer.Columns.INN, CriterionOperator.Like, Параметры_организации_INN + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_организации_KPP))
				{
					cc.Add(new Criteria(Customer.Columns.KPP, CriterionOperator.Like, Параметры_организации_KPP + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_организации_Name))
				{
					if (Параметры_организации_Name.EndsWith("*"))
					{
						cc.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%" + Параметры_организации_Name.Replace("*", "") + "%"));
					}
					else
					{
						var cc1 = CriteriaCollection.OR;
						cc1.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, Параметры_организации_Name));
						cc1.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + Параметры_организации_Name + "[^a-zA-Zа-яА-Я0-9]%"));
						cc1.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, Параметры_организации_Name + "[^a-zA-Zа-яА-Я0-9]%"));
						cc1.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%[^a-zA-Zа-яА-Я0-9]" + Параметры_организации_Name));
						cc.AddChild(cc1);
					}
				}

				return cc;
			}
		}
		/// <summary>
		/// Adds the IsBad three-way filter and region or district filter to
		/// OrganizationConditionBase.
		/// </summary>
		public CriteriaCollection OrganizationCondition
		{
			get
			{
				CriteriaCollection cc = OrganizationConditionBase;

				if (IsBad == 1)
					cc.Add(new Criteria(aIsBad, CriterionOperator.Equal, new ParameterValue(true)));
				if (IsBad == 0)
					cc.Add(new Criteria(aIsBad, CriterionOperator.Equal, new ParameterValue(false)));
				if (!string.IsNullOrEmpty(Регионы_РФ))
				{
					cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
				}
				if (!string.IsNullOrEmpty(Округа))
				{
					var rez = Region00.Заменить_округа_на_регионы(Округа);
					if (!string.IsNullOrEmpty(rez))
						cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(rez, true)));
				}

				return cc;
			}
		}
		/// <summary>
		/// Customer base filter. It always holds IsCustomer = true, so its Count is at least one;
		/// callers that ask whether any customer field was filled test Count &gt; 1.
		/// </summary>
		public CriteriaCollection CustomerConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				cc.Add(Criteria.Operator(Customer.Columns.IsCustomer, true));
				// with State Customer
				if (!string.IsNullOrEmpty(Государственный_заказчик))
				{
					string[] Организатор1 = Государственный_заказчик.Split(", ".ToCharArray());
					List<string> Организатор2 = new List<string>();
					foreach (string i in Организатор1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Организатор2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Организатор2.Count > 0)
					{
						cc.Add(new Criteria(Customer.Columns.ID, CriterionOperator.In, string.Join(", ", Организатор2.ToArray())));
					}
				}

				if (!string.IsNullOrEmpty(Параметры_заказчика_INN))
				{
					cc.Add(new Criteria(Customer.Columns.INN, CriterionOperator.Like, Параметры_заказчика_INN + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_заказчика_KPP))
				{
					cc.Add(new Criteria(Customer.Columns.KPP, CriterionOperator.Like, Параметры_заказчика_KPP + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_заказчика_Name))
				{
					cc.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%" + Параметры_заказчика_Name + "%"));
				}

				return cc;
			}
		}
		/// <summary>
		/// Organizer filter on customer records; like CustomerConditionBase it always holds
		/// IsCustomer = true.
		/// </summary>
		public CriteriaCollection PurchaseCustomerConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				cc.Add(Criteria.Operator(Customer.Columns.IsCustomer, true));
				// with organizer
				if (!string.IsNullOrEmpty(Параметры_организатора_INN))
				{
					// Asterisks and spaces are trimmed from both ends before the value is used: "
					// *1234* " becomes LIKE '1234%'; asterisks inside the text are kept as they
					// are.
					cc.Add(new Criteria(Customer.Columns.INN, CriterionOperator.Like, Параметры_организатора_INN.Trim('*', ' ') + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_организатора_KPP))
				{
					cc.Add(new Criteria(Customer.Columns.KPP, CriterionOperator.Like, Параметры_организатора_KPP.Trim('*', ' ') + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_организатора_Name))
				{
					cc.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%" + Параметры_организатора_Name.Trim('*', ' ') + "%"));
				}
				return cc;
			}
		}
		/// <summary>
		/// Customer query filter: CustomerConditionBase plus IsBad, regions, and sub-queries
		/// through goods, lots and purchases, each keeping customers that appear in matching rows.
		/// </summary>
		public CriteriaCollection CustomerCondition
		{
			get
			{
				CriteriaCollection cc = CustomerConditionBase;

				if (IsBad == 1)
					cc.Add(new Criteria(aIsBad, CriterionOperator.Equal, new ParameterValue(true)));
				if (IsBad == 0)
					cc.Add(new Criteria(aIsBad, CriterionOperator.Equal, new ParameterValue(false)));
				if (!string.IsNullOrEmpty(Регионы_РФ))
				{
					cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(Регионы_РФ, true)));
				}
				if (!string.IsNullOrEmpty(Округа))
				{
					var rez = Region00.Заменить_округа_на_регионы(Округа);
					if (!string.IsNullOrEmpty(rez))
						cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(rez, true)));
				}

				// Regions and districts are cleared while the sub-queries are built, so
				// LotConditionBase does not add them again: the region limits the customer itself,
				// not its lots. Both values are put back afterwards.
				var o_Регионы_РФ = Регионы_РФ;
				Регионы_РФ = null;
				var o_Округа = Округа;
				Округа = null;
				if (GoodConditionBase.Count > 0)
				{
					QueryValue o = new QueryValue(Good.TypeObject);
					o.Attributes.Add(Good.Columns.Customer);
					o.GroupBy.Add(Good.Columns.Customer);
					o.Condition = GoodConditionBase;
					cc.Add(Criteria.InnerJoin(o, Customer.Columns.ID, CriterionOperator.Equal, o.GetColumn(Good.Columns.Customer)));
				}
				if (LotConditionBase.Count > 0)
				{
					QueryValue o = new QueryValue(Lot.TypeObject);
					o.Attributes.Add(Lot.Columns.Customer);
					o.Condition = LotConditionBase;
					o.GroupBy.Add(Lot.Columns.Customer);
					// Lots are grouped by customer and matched through In, so a customer qualifies
					// when any of its lots passes LotConditionBase.
					cc.Add(new Criteria(Customer.Columns.ID, CriterionOperator.In, o));
				}
				if (ContractConditionBase.Count > 0)
				{
					// A customer qualifies when one of its lots belongs to a purchase that passes
					// ContractConditionBase; the Lot sub-query is distinct and grouped by customer
					// and purchase.
					QueryValue oo = new QueryValue(Purchase.TypeObject);
					oo.Attributes.Add(Purchase.Columns.ID);
					oo.Condition = ContractConditionBase;
					QueryValue o = new QueryValue(Lot.TypeObject);
					o.Distinct = true;
					o.Attributes.Add(Lot.Columns.Customer);
					o.Condition.Add(new Criteria(Lot.Columns.Purchase, CriterionOperator.Equal, oo.GetColumn(Purchase.Columns.ID)));
					o.GroupBy.Add(Lot.Columns.Customer);
					o.GroupBy.Add(Lot.Columns.Purchase);
					cc.Add(new Criteria(Customer.Columns.ID, CriterionOperator.In, o));
				}
				Регионы_РФ = o_Регионы_РФ;
				Округа = o_Округа;

				return cc;
			}
		}
		/// <summary>
		/// Producer base filter. It always holds IsProducer = true, so callers test Count &gt; 1 to
		/// learn whether a supplier field was filled. Supplier regions and districts filter the
		/// producer's own region.
		/// </summary>
		public CriteriaCollection ProducerConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				cc.Add(Criteria.Operator(Customer.Columns.IsProducer, true));
				if (!string.IsNullOrEmpty(Поставщик))
				{
					string[] Поставщик1 = Поставщик.Split(", ".ToCharArray());
					List<string> Поставщик2 = new List<string>();
					foreach (string i in Поставщик1)
					{
						if (string.IsNullOrEmpty(i)) continue;
						if (i.StartsWith("'")) continue;
						long id;
						if (!Int64.TryParse(i, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out id)) continue;
						Поставщик2.Add(id.ToString(CultureInfo.InvariantCulture));
					}
					if (Поставщик2.Count > 0)
					{
						cc.Add(new Criteria(Customer.Columns.ID, CriterionOperator.In, string.Join(", ", Поставщик2.ToArray())));
					}
				}
				if (!string.IsNullOrEmpty(Параметры_поставщика_INN))
				{
					cc.Add(new Criteria(Customer.Columns.INN, CriterionOperator.Like, Параметры_поставщика_INN + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_поставщика_KPP))
				{
					cc.Add(new Criteria(Customer.Columns.KPP, CriterionOperator.Like, Параметры_поставщика_KPP + "%"));
				}
				if (!string.IsNullOrEmpty(Параметры_поставщика_Name))
				{
					cc.Add(new Criteria(Customer.Columns.Name, CriterionOperator.Like, "%" + Параметры_поставщика_Name + "%"));
				}
				if (!string.IsNullOrEmpty(Регионы_по_поставщику))
				{
					cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(Регионы_по_поставщику, true)));
				}
				if (!string.IsNullOrEmpty(Округа_по_поставщику))
				{
					var rez = Region00.Заменить_округа_на_регионы(Округа_по_поставщику);
					if (!string.IsNullOrEmpty(rez))
						cc.Add(new Criteria(ITable.Columns.Region, CriterionOperator.In, new ParameterValue(rez, true)));
				}

				return cc;
			}
		}
		/// <summary>
		/// Producer query filter: ProducerConditionBase plus IsBad and sub-queries through goods,
		/// lots and purchases, the last also carrying the product text search.
		/// </summary>
		public CriteriaCollection ProducerCondition
		{
			get
			{
				CriteriaCollection cc = ProducerConditionBase;

				if (IsBad == 1)
					cc.Add(new Criteria(aIsBad, CriterionOperator.Equal, new ParameterValue(true)));
				if (IsBad == 0)
					cc.Add(new Criteria(aIsBad, CriterionOperator.Equal, new ParameterValue(false)));

				// with Good
				if (GoodConditionBase.Count > 0)
				{
					var o = new QueryValue(Good.TypeObject); o.Attributes.Add(Good.Columns.Producer); o.GroupBy.Add(Good.Columns.Producer); o.Condition = GoodConditionBase;
					cc.Add(Criteria.InnerJoin(o, Customer.Columns.ID, CriterionOperator.Equal, o.GetColumn(Good.Columns.Producer)));
				}
				// with Lot
				if (LotConditionBase.Count > 0)
				{
					QueryValue o = new QueryValue(Lot.TypeObject);
					o.Attributes.Add(Lot.Columns.Producer);
					o.Condition = LotConditionBase;
					o.GroupBy.Add(Lot.Columns.Producer);
					cc.Add(new Criteria(Producer.Columns.ID, CriterionOperator.In, o));
				}
				// with Contract
				if (ContractConditionBase.Count > 0 || !string.IsNullOrEmpty(Наименование_товара))
				{
					// The purchase sub-query runs when ContractConditionBase has criteria or
					// product text is set; the text becomes a CONTAINSTABLE criterion on
					// PurchaseTable subject inside the purchase sub-query.
					string ss1 = null;

					var o = new QueryValue(Purchase.TypeObject);
					o.Attributes.Add(Purchase.Columns.ID);
					o.Condition = ContractConditionBase;
					if (!string.IsNullOrEmpty(Наименование_товара))
					{
						for (int i = 0; i < cc.Count; i++)
							if (cc[i].ToString().Contains(Purchase.Columns.Subject))
							{
								cc.RemoveAt(i);
								break;
							}
						SearchCondition search = SearchCondition.Parse(Наименование_товара.Replace("\"", "").Replace("'", ""));
						ss1 = null;

						if (!string.IsNullOrEmpty(search.Phrase)) ss1 = "\"" + search.Phrase + "\"";
						for (int i = 0; i < search.OrWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1))
								ss1 += " OR ";
							ss1 += "\"" + search.OrWords[i] + "\"";
						}
						if (!string.IsNullOrEmpty(ss1))
						{
							ss1 = "(" + ss1 + ")";
						}
						for (int i = 0; i < search.AndWords.Count; i++)
						{
							if (!string.IsNullOrEmpty(ss1))
								ss1 += " AND ";
							ss1 += "\"" + search.AndWords[i] + "\"";
						}
						if (!string.IsNullOrEmpty(ss1))
						{
							ss1 = "(" + ss1 + ")";
						}
						if (!string.IsNullOrEmpty(ss1))
						{
							for (int i = 0; i < search.NotWords.Count; i++)
							{
								if (!string.IsNullOrEmpty(ss1))
									ss1 += " AND NOT ";
								ss1 += " \"" + search.NotWords[i] + "\"";
							}
						}
						else
						{
							// As in SaleCondition, text with no positive term throws, so a read of
							// ProducerCondition with product text made only of NOT words raises
							// this exception.
							throw new Exception("Исключение без основного условия недопустимы");
						}
						if (!string.IsNullOrEmpty(ss1))
						{
							o.Condition.Add(new Criteria(Purchase.Columns.ID, CriterionOperator.CONTAINSTABLE, new ParameterValue("[PurchaseTable],[Subject], '" + ss1 + "'", true)));
						}
					}
					// Producers qualify through the lots of the matching purchases; the Lot
					// sub-query is distinct and grouped by producer and purchase, then matched
					// with Producer.ID In.
					QueryValue o1 = new QueryValue(Lot.TypeObject);
					o1.Distinct = true;
					o1.Attributes.Add(Lot.Columns.Producer);
					o1.Condition.Add(new Criteria(Lot.Columns.Purchase, CriterionOperator.Equal, o.GetColumn(Purchase.Columns.ID)));
					o1.GroupBy.Add(Lot.Columns.Producer);
					o1.GroupBy.Add(Lot.Columns.Purchase);
					cc.Add(new Criteria(Producer.Columns.ID, CriterionOperator.In, o1));
				}
				return cc;
			}
		}
		/// <summary>
		/// User filter: full name and company match anywhere, and a UserRole sub-query limits users
		/// by role list and role expiry range.
		/// </summary>
		public CriteriaCollection UserConditionBase
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;

				if (!string.IsNullOrEmpty(User_FullName))
				{
					cc.Add(new Criteria(User.Columns.FullName, CriterionOperator.Like, new ParameterValue("%" + User_FullName + "%")));
				}
				if (!string.IsNullOrEmpty(User_Company))
				{
					cc.Add(new Criteria(User.Columns.Company, CriterionOperator.Like, new ParameterValue("%" + User_Company + "%")));
				}
				// The role sub-query is built only when roles or an expiry start are set; an
				// expiry end alone adds nothing, because its test sits inside this block.
				if (!string.IsNullOrEmpty(User_Roles) || User_RoleExpiration_start > DateTime.MinValue)
				{
					QueryValue or = new QueryValue(UserRole.TypeObject);
					or.Attributes.Add(UserRole.Columns.User);
					if (!string.IsNullOrEmpty(User_Roles)) or.Condition.Add(new Criteria(UserRole.Columns.Role, CriterionOperator.In, User_Roles));
					if (User_RoleExpiration_start > DateTime.MinValue)
						or.Condition.Add(new Criteria(UserRole.Columns.ExpireDateTime, CriterionOperator.MoreOrEqual, new DateTime(User_RoleExpiration_start.Year, User_RoleExpiration_start.Month, User_RoleExpiration_start.Day)));
					if (User_RoleExpiration_end > DateTime.MinValue)
						or.Condition.Add(new Criteria(UserRole.Columns.ExpireDateTime, CriterionOperator.Less, new DateTime(User_RoleExpiration_end.AddDays(1).Year, User_RoleExpiration_end.AddDays(1).Month, User_RoleExpiration_end.AddDays(1).Day)));
					cc.Add(Criteria.Operator(User.Columns.ID, CriterionOperator.In, or));
				}
				return cc;
			}
		}
		/// <summary>
		/// Classifier tree filter: same code splitting and trailing-"0" rule as GoodConditionBase,
		/// applied to Qualifier.Code, so a code ending in "0" selects through TrimToRootLike
		/// instead of one exact code.
		/// </summary>
		public CriteriaCollection QualifierConditionTree
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				if (!string.IsNullOrEmpty(Классификатор))
				{
					CriteriaCollection cc1 = CriteriaCollection.OR;
					string[] ss = Классификатор.Split(",; \'".ToCharArray());
					for (int i = 0; i < ss.Length; i++)
						if (!string.IsNullOrEmpty(ss[i]))
						{
							if (!ss[i].EndsWith("0"))
								cc1.Add(new Criteria(Qualifier.Columns.Code, CriterionOperator.Equal, ss[i]));
							else
								cc1.Add(new Criteria(Qualifier.Columns.Code, CriterionOperator.Like, Qualifier.TrimToRootLike(ss[i])));
						}
					cc.AddChild(cc1);
				}
				return cc;
			}
		}
		/// <summary>
		/// Exact classifier filter: every non-empty code is matched by equality, including codes
		/// ending in "0".
		/// </summary>
		public CriteriaCollection QualifierConditionEqual
		{
			get
			{
				CriteriaCollection cc = CriteriaCollection.AND;
				if (!string.IsNullOrEmpty(Классификатор))
				{
					CriteriaCollection cc1 = CriteriaCollection.OR;
					string[] ss = Классификатор.Split(",; \'".ToCharArray());
					for (int i = 0; i < ss.Length; i++)
						if (!string.IsNullOrEmpty(ss[i]))
						{
							cc1.Add(new Criteria(Qualifier.Columns.Code, CriterionOperator.Equal, ss[i]));
						}
					cc.AddChild(cc1);
				}
				return cc;
			}
		}
		#endregion Условия отбора
		/// <summary>
		/// Returns the number of the first row in the fixed table that contains index, or 0 when
		/// none does. BinarySearch requires every row to stay sorted ascending. Index 47 is in row
		/// 1 and returns 1; index 90 is in no row and returns 0, the same result as a hit in row 0.
		/// </summary>
		public int GetDistrictByRegion(int index)
		{
			int[][] raspred =
				new int[8][]{
					new int[]{0},
					new int[]{10, 11, 29, 35, 39, 47, 51, 53, 60, 78, 83},
					new int[]{31, 32, 33, 36, 37, 40, 44, 46, 48, 50, 57, 62, 67, 68, 69, 71, 76, 77},
					new int[]{1, 5, 6, 7, 8, 9, 15, 20, 23, 26, 30, 34, 61},
					new int[]{2, 12, 13, 16, 18, 21, 43, 52, 56, 58, 59, 63, 64, 73, 81},
					new int[]{45, 66, 72, 74, 86, 89},
					new int[]{3, 4, 17, 19, 22, 24, 38, 42, 54, 55, 70, 75, 80, 84, 85, 88},
					new int[]{14, 25, 27, 28, 41, 49, 65, 79, 82, 87}
					};
			// Rows are scanned in order and the table is rebuilt on every call; a number placed in
			// two rows would return the lower row.
			for (int i = 0; i < raspred.Length; i++)
				if (Array.BinarySearch(raspred[i], index) >= 0) return i;
			return 0;
		}
		/// <summary>
		/// Builds a readable summary joined with &lt;br/&gt; markup, so it is meant for HTML
		/// output. Fields with an underscore twin print that twin, and customers print both the
		/// twin and the raw IDs.
		/// </summary>
		public override string ToString()
		{
			string s = "";
			if (!string.IsNullOrEmpty(Государственный_заказчик)) s += "Заказчик: " + _Государственный_заказчик + "(" + Государственный_заказчик + ")<br/>";
			if (!string.IsNullOrEmpty(Наименование_товара)) s += "Наименование товара: " + Наименование_товара + "<br/>";
			if (!string.IsNullOrEmpty(Название_лота)) s += "Наименование лота: " + Название_лота + "<br/>";
			if (!string.IsNullOrEmpty(Предмет_контракта)) s += "Предмет контракта: " + Предмет_контракта + "<br/>";
			if (!string.IsNullOrEmpty(Источник_информации)) s += "Источник информации: " + Источник_информации + "<br/>";
			if (!string.IsNullOrEmpty(Поставщик)) s += "Поставщик: " + _Поставщик + "<br/>";
			if (!string.IsNullOrEmpty(Статус_закупки)) s += "Статус закупки: " + _Статус_закупки + "<br/>";
			if (!string.IsNullOrEmpty(MeasureUnit)) s += "Единица измерения: " + _MeasureUnit + "<br/>";
			if (!string.IsNullOrEmpty(ID_закупки)) s += "ID закупки: " + ID_закупки + "<br/>";
			if (!string.IsNullOrEmpty(TP_ID)) s += "ID на площадке: " + TP_ID + "<br/>";
			if (!string.IsNullOrEmpty(Способ_проведения_закупки)) s += "Способ проведения закупки: " + _Способ_проведения_закупки + "<br/>";
			if (!string.IsNullOrEmpty(Способ_проведения_закупки_Группа)) s += "Способ проведения закупки группа: " + Способ_проведения_закупки_Группа + "<br/>";
			if (!string.IsNullOrEmpty(Регионы_РФ)) s += "Регионы РФ: " + _Регионы_РФ + "<br/>";
			if (!string.IsNullOrEmpty(Регионы_по_поставщику)) s += "Регионы по поставщику: " + Регионы_по_поставщику + "<br/>";
			if (!string.IsNullOrEmpty(Округа)) s += "Округа: " + Округа + "<br/>";
			if (!string.IsNullOrEmpty(Округа_по_поставщику)) s += "Округа по поставщику: " + Округа_по_поставщику + "<br/>";
			if (!string.IsNullOrEmpty(TP)) s += "TP: " + _TP + "<br/>";
			if (!string.IsNullOrEmpty(Классификатор)) s += "Классификатор: " + Классификатор + "<br/>";
			if (!string.IsNullOrEmpty(Параметры_заказчика_INN)) s += "Параметры заказчика INN: " + Параметры_заказчика_INN + "<br/>";
			if (!string.IsNullOrEmpty(Параметры_заказчика_KPP)) s += "Параметры заказчика KPP: " + Параметры_заказчика_KPP + "<br/>";
			if (!string.IsNullOrEmpty(Параметры_заказчика_Name)) s += "Параметры заказчика имя: " + Параметры_заказчика_Name + "<br/>";
			if (!string.IsNullOrEmpty(Параметры_поставщика_INN)) s += "Параметры поставщика INN: " + Параметры_поставщика_INN + "<br/>";
			if (!string.IsNullOrEmpty(Параметры_поставщика_KPP)) s += "Параметры поставщика KPP: " + Параметры_поставщика_KPP + "<br/>";
			if (!string.IsNullOrEmpty(Параметры_поставщика_Name)) s += "Параметры поставщика имя: " + Параметры_поставщика_Name + "<br/>";
			// A date range is printed only when its start is set, and the end is printed as
			// stored, so an unset end shows as DateTime.MinValue. Some ranges use the full
			// ToString and others ToShortDateString, both culture-dependent.
			if (Дата_заключения_контракта_start > DateTime.MinValue) s += "Дата заключения контракта: " + Дата_заключения_контракта_start + " - " + Дата_заключения_контракта_end + "<br/>";
			if (Дата_изменения_start > DateTime.MinValue) s += "Дата изменения: " + Дата_изменения_start.ToShortDateString() + " - " + Дата_изменения_end.ToShortDateString() + "<br/>";
			if (Дата_начала_start > DateTime.MinValue) s += "Дата начала: " + Дата_начала_start + " - " + Дата_начала_end + "<br/>";
			if (Дата_завершения_приема_заявок_start > DateTime.MinValue) s += "Дата завершения приема заявок:" + Дата_завершения_приема_заявок_start + " - " + Дата_завершения_приема_заявок_end + "<br/>";
			if (Дата_заливки_данных_start > DateTime.MinValue) s += "Дата заливки данных: " + Дата_заливки_данных_start.ToShortDateString() + " - " + Дата_заливки_данных_end.ToShortDateString() + "<br/>";
			if (LastDays > 0) s += "Осталось дней:" + LastDays + "<br/>";
			// MaxRows reads 1000 when unset and the setter stores only positive values, so this
			// line normally appears.
			if (MaxRows > 0) s += "Максимальное количество строк:" + MaxRows + "<br/>";
			return s;
		}
		/// <summary>
		/// Copies filter values from a FilterSelected. Fields this class has but the method does
		/// not assign, such as Название_лота, Классификатор_Name, LastDays and the organizer and
		/// organization parameters, keep their current values here.
		/// </summary>
		public void LoadFromFilterSelected(FilterSelected filterSelected)
		{
			IsBad = filterSelected.IsBad;
			Государственный_заказчик = filterSelected.Государственный_заказчик;
			_Государственный_заказчик = filterSelected._Государственный_заказчик;
			Наименование_товара = filterSelected.Наименование_товара;
			Предмет_контракта = filterSelected.Предмет_контракта;
			Источник_информации = filterSelected.Источник_информации;
			Поставщик = filterSelected.Поставщик;
			_Поставщик = filterSelected._Поставщик;
			Статус_закупки = filterSelected.Статус_закупки;
			_Статус_закупки = filterSelected._Статус_закупки;
			MeasureUnit = filterSelected.MeasureUnit;
			_MeasureUnit = filterSelected._MeasureUnit;
			User_Roles = filterSelected.User_Roles;
			_User_Roles = filterSelected._User_Roles;
			ComplaintResult = filterSelected.ComplaintResult;
			AuthorizedBody = filterSelected.AuthorizedBody;
			User_FullName = filterSelected.User_FullName;
			User_Company = filterSelected.User_Company;
			ID_закупки = filterSelected.ID_закупки;
			TP_ID = filterSelected.TP_ID;
			RegistryNumber = filterSelected.RegistryNumber;
			Способ_проведения_закупки = filterSelected.Способ_проведения_закупки;
			_Способ_проведения_закупки = filterSelected._Способ_проведения_закупки;
			Способ_проведения_закупки_Группа = filterSelected.Способ_проведения_закупки_Группа;
			Регионы_РФ = filterSelected.Регионы_РФ;
			_Регионы_РФ = filterSelected._Регионы_РФ;
			Регионы_по_поставщику = filterSelected.Регионы_по_поставщику;
			Округа = filterSelected.Округа;
			Округа_по_поставщику = filterSelected.Округа_по_поставщику;
			TP = filterSelected.TP;
			_TP = filterSelected._TP;
			Классификатор = filterSelected.Классификатор;
			Параметры_заказчика_INN = filterSelected.Параметры_заказчика_INN;
			Параметры_заказчика_KPP = filterSelected.Параметры_заказчика_KPP;
			Параметры_заказчика_Name = filterSelected.Параметры_заказчика_Name;
			Параметры_поставщика_INN = filterSelected.Параметры_поставщика_INN;
			Параметры_поставщика_KPP = filterSelected.Параметры_поставщика_KPP;
			Параметры_поставщика_Name = filterSelected.Параметры_поставщика_Name;
			Дата_заключения_контракта_start = filterSelected.Дата_заключения_контракта_start;
			Дата_заключения_контракта_end = filterSelected.Дата_заключения_контракта_end;
			Дата_изменения_start = filterSelected.Дата_изменения_start;
			Дата_изменения_end = filterSelected.Дата_изменения_end;
			ArchiveDate_start = filterSelected.ArchiveDate_start;
			ArchiveDate_end = filterSelected.ArchiveDate_end;
			Дата_заливки_данных_start = filterSelected.Дата_заливки_данных_start;
			Дата_заливки_данных_end = filterSelected.Дата_заливки_данных_end;
			Дата_начала_start = filterSelected.Дата_начала_start;
			Дата_начала_end = filterSelected.Дата_начала_end;
			User_RoleExpiration_start = filterSelected.User_RoleExpiration_start;
			User_RoleExpiration_end = filterSelected.User_RoleExpiration_end;
			Дата_завершения_приема_заявок_start = filterSelected.Дата_завершения_приема_заявок_start;
			Дата_завершения_приема_заявок_end = filterSelected.Дата_завершения_приема_заявок_end;
			// The two enums are distinct types, so values are mapped member by member; a source
			// value outside the three listed leaves the current setting unchanged.
			if (filterSelected.РегионОкругЗаказчик == FilterSelected.РегионОкругЗаказчикEnum.Регион) РегионОкругЗаказчик = FilterSelected2.РегионОкругЗаказчикEnum.Регион;
			else if (filterSelected.РегионОкругЗаказчик == FilterSelected.РегионОкругЗаказчикEnum.Округ) РегионОкругЗаказчик = FilterSelected2.РегионОкругЗаказчикEnum.Округ;
			else if (filterSelected.РегионОкругЗаказчик == FilterSelected.РегионОкругЗаказчикEnum.Заказчик) РегионОкругЗаказчик = FilterSelected2.РегионОкругЗаказчикEnum.Заказчик;

			if (filterSelected.РегионОкругПоставшик == FilterSelected.РегионОкрукПоставщикEnum.Регион) РегионОкругПоставшик = FilterSelected2.РегионОкрукПоставщикEnum.Регион;
			else if (filterSelected.РегионОкругПоставшик == FilterSelected.РегионОкрукПоставщикEnum.Округ) РегионОкругПоставшик = FilterSelected2.РегионОкрукПоставщикEnum.Округ;
			else if (filterSelected.РегионОкругПоставшик == FilterSelected.РегионОкрукПоставщикEnum.Поставщик) РегионОкругПоставшик = FilterSelected2.РегионОкрукПоставщикEnum.Поставщик;

			Разворачивать_по_поставщикам = filterSelected.Разворачивать_по_поставщикам;
			Разворачивать_по_заказчикам = filterSelected.Разворачивать_по_заказчикам;
			Ошибки_Описание = filterSelected.Ошибки_Описание;
			Ошибки_Файл = filterSelected.Ошибки_Файл;
			// MaxRows goes through its setter, so the loaded value is clamped by the current
			// user's roles and may differ from the source.
			MaxRows = filterSelected.MaxRows;
			Цикличность_количество_совпадений = filterSelected.Цикличность_количество_совпадений;
			PriceBeg = filterSelected.PriceBeg;
			PriceEnd = filterSelected.PriceEnd;
			StartPriceBeg = filterSelected.StartPriceBeg;
			StartPriceEnd = filterSelected.StartPriceEnd;
		}

		#region Свойства

		/// <summary>
		/// Reads -1 when the key is unset, which the criteria getters treat as no IsBad filter; the
		/// stored value must be a boxed Int32 for the cast.
		/// </summary>
		public int IsBad
		{
			get { if (this[aIsBad] == null) return -1; else return (Int32)this[aIsBad]; }
			set { this[aIsBad] = value; }
		}
		/// <summary>
		/// String properties read null for an unset key, and the criteria getters test them with
		/// IsNullOrEmpty, so null and "" both mean no filter.
		/// </summary>
		public string Государственный_заказчик
		{
			get { if (this[aГосударственный_заказчик] == null) return null; else return (String)this[aГосударственный_заказчик]; }
			set { this[aГосударственный_заказчик] = value; }
		}
		public string _Государственный_заказчик
		{
			get { if (this[a_Государственный_заказчик] == null) return null; else return (String)this[a_Государственный_заказчик]; }
			set { this[a_Государственный_заказчик] = value; }
		}
		public string Наименование_товара
		{
			get { if (this[aНаименование_товара] == null) return null; else return (String)this[aНаименование_товара]; }
			set { this[aНаименование_товара] = value; }
		}
		public string Предмет_контракта
		{
			get { if (this[aПредмет_контракта] == null) return null; else return (String)this[aПредмет_контракта]; }
			set { this[aПредмет_контракта] = value; }
		}
		public string Название_лота
		{
			get { if (this[aНазвание_лота] == null) return null; else return (String)this[aНазвание_лота]; }
			set { this[aНазвание_лота] = value; }
		}
		public string Источник_информации
		{
			get { if (this[aИсточник_информации] == null) return null; else return (String)this[aИсточник_информации]; }
			set { this[aИсточник_информации] = value; }
		}
		public string Поставщик
		{
			get { if (this[aПоставщик] == null) return null; else return (String)this[aПоставщик]; }
			set { this[aПоставщик] = value; }
		}
		public string _Поставщик
		{
			get { if (this[a_Поставщик] == null) return null; else return (String)this[a_Поставщик]; }
			set { this[a_Поставщик] = value; }
		}
		public string Статус_закупки
		{
			get { if (this[aСтатус_закупки] == null) return null; else return (String)this[aСтатус_закупки]; }
			set { this[aСтатус_закупки] = value; }
		}
		public string _Статус_закупки
		{
			get { if (this[a_Статус_закупки] == null) return null; else return (String)this[a_Статус_закупки]; }
			set { this[a_Статус_закупки] = value; }
		}
		public string MeasureUnit
		{
			get { if (this[aMeasureUnit] == null) return null; else return (String)this[aMeasureUnit]; }
			set { this[aMeasureUnit] = value; }
		}
		public string _MeasureUnit
		{
			get { if (this[a_MeasureUnit] == null) return null; else return (String)this[a_MeasureUnit]; }
			set { this[a_MeasureUnit] = value; }
		}
		public string User_Roles
		{
			get { if (this[aUser_Roles] == null) return null; else return (String)this[aUser_Roles]; }
			set { this[aUser_Roles] = value; }
		}
		public string _User_Roles
		{
			get { if (this[a_User_Roles] == null) return null; else return (String)this[a_User_Roles]; }
			set { this[a_User_Roles] = value; }
		}
		public string ComplaintResult
		{
			get { if (this[aComplaintResult] == null) return null; else return (String)this[aComplaintResult]; }
			set { this[aComplaintResult] = value; }
		}
		public string AuthorizedBody
		{
			get { if (this[aAuthorizedBody] == null) return null; else return (String)this[aAuthorizedBody]; }
			set { this[aAuthorizedBody] = value; }
		}
		public string User_FullName
		{
			get { if (this[aUser_FullName] == null) return null; else return (String)this[aUser_FullName]; }
			set { this[aUser_FullName] = value; }
		}
		public string User_Company
		{
			get { if (this[aUser_Company] == null) return null; else return (String)this[aUser_Company]; }
			set { this[aUser_Company] = value; }
		}
		public string ID_закупки
		{
			get { if (this[aID_закупки] == null) return null; else return (String)this[aID_закупки]; }
			set { this[aID_закупки] = value; }
		}
		public string TP_ID
		{
			get { if (this[aTP_ID] == null) return null; else return (String)this[aTP_ID]; }
			set { this[aTP_ID] = value; }
		}
		public string RegistryNumber
		{
			get { if (this[aRegistryNumber] == null) return null; else return (String)this[aRegistryNumber]; }
			set { this[aRegistryNumber] = value; }
		}
		public string Способ_проведения_закупки
		{
			get { if (this[aСпособ_проведения_закупки] == null) return null; else return (String)this[aСпособ_проведения_закупки]; }
			set { this[aСпособ_проведения_закупки] = value; }
		}
		public string _Способ_проведения_закупки
		{
			get { if (this[a_Способ_проведения_закупки] == null) return null; else return (String)this[a_Способ_проведения_закупки]; }
			set { this[a_Способ_проведения_закупки] = value; }
		}
		public string Способ_проведения_закупки_Группа
		{
			get { if (this[aСпособ_проведения_закупки_Группа] == null) return null; else return (String)this[aСпособ_проведения_закупки_Группа]; }
			set { this[aСпособ_проведения_закупки_Группа] = value; }
		}
		public string Регионы_РФ
		{
			get { if (this[aРегионы_РФ] == null) return null; else return (String)this[aРегионы_РФ]; }
			set { this[aРегионы_РФ] = value; }
		}
		public string _Регионы_РФ
		{
			get { if (this[a_Регионы_РФ] == null) return null; else return (String)this[a_Регионы_РФ]; }
			set { this[a_Регионы_РФ] = value; }
		}
		public string Регионы_по_поставщику
		{
			get { if (this[aРегионы_по_поставщику] == null) return null; else return (String)this[aРегионы_по_поставщику]; }
			set { this[aРегионы_по_поставщику] = value; }
		}
		public string Округа
		{
			get { if (this[aОкруга] == null) return null; else return (String)this[aОкруга]; }
			set { this[aОкруга] = value; }
		}
		public string Округа_по_поставщику
		{
			get { if (this[aОкруга_по_поставщику] == null) return null; else return (String)this[aОкруга_по_поставщику]; }
			set { this[aОкруга_по_поставщику] = value; }
		}
		public string TP
		{
			get { if (this[aTP] == null) return null; else return (String)this[aTP]; }
			set { this[aTP] = value; }
		}
		public string _TP
		{
			get { if (this[a_TP] == null) return null; else return (String)this[a_TP]; }
			set { this[a_TP] = value; }
		}
		public string Классификатор
		{
			get { if (this[aКлассификатор] == null) return null; else return (String)this[aКлассификатор]; }
			set { this[aКлассификатор] = value; }
		}
		/// <summary>
		/// Reads without a null test; casting a null object to String still gives null, so the
		/// result matches the other string properties.
		/// </summary>
		public string Классификатор_Name
		{
			get { return (String)this[aКлассификатор_Name]; }
			set { this[aКлассификатор_Name] = value; }
		}
		public string Параметры_организатора_INN
		{
			get { if (this[aПараметры_организатора_INN] == null) return null; else return (String)this[aПараметры_организатора_INN]; }
			set { this[aПараметры_организатора_INN] = value; }
		}
		public string Параметры_организатора_KPP
		{
			get { if (this[aПараметры_организатора_KPP] == null) return null; else return (String)this[aПараметры_организатора_KPP]; }
			set { this[aПараметры_организатора_KPP] = value; }
		}
		public string Параметры_организатора_Name
		{
			get { if (this[aПараметры_организатора_Name] == null) return null; else return (String)this[aПараметры_организатора_Name]; }
			set { this[aПараметры_организатора_Name] = value; }
		}
		public string Параметры_заказчика_INN
		{
			get { if (this[aПараметры_заказчика_INN] == null) return null; else return (String)this[aПараметры_заказчика_INN]; }
			set { this[aПараметры_заказчика_INN] = value; }
		}
		public string Параметры_заказчика_KPP
		{
			get { if (this[aПараметры_заказчика_KPP] == null) return null; else return (String)this[aПараметры_заказчика_KPP]; }
			set { this[aПараметры_заказчика_KPP] = value; }
		}
		public string Параметры_заказчика_Name
		{
			get { if (this[aПараметры_заказчика_Name] == null) return null; else return (String)this[aПараметры_заказчика_Name]; }
			set { this[aПараметры_заказчика_Name] = value; }
		}
		public string Параметры_поставщика_INN
		{
			get { if (this[aПараметры_поставщика_INN] == null) return null; else return (String)this[aПараметры_поставщика_INN]; }
			set { this[aПараметры_поставщика_INN] = value; }
		}
		public string Параметры_поставщика_KPP
		{
			get { if (this[aПараметры_поставщика_KPP] == null) return null; else return (String)this[aПараметры_поставщика_KPP]; }
			set { this[aПараметры_поставщика_KPP] = value; }
		}
		public string Параметры_поставщика_Name
		{
			get { if (this[aПараметры_поставщика_Name] == null) return null; else return (String)this[aПараметры_поставщика_Name]; }
			set { this[aПараметры_поставщика_Name] = value; }
		}
		public string Параметры_организации_INN
		{
			get { if (this[aПараметры_организации_INN] == null) return null; else return (String)this[aПараметры_организации_INN]; }
			set { this[aПараметры_организации_INN] = value; }
		}
		public string Параметры_организации_KPP
		{
			get { if (this[aПараметры_организации_KPP] == null) return null; else return (String)this[aПараметры_организации_KPP]; }
			set { this[aПараметры_организации_KPP] = value; }
		}
		public string Параметры_организации_Name
		{
			get { if (this[aПараметры_организации_Name] == null) return null; else return (String)this[aПараметры_организации_Name]; }
			set { this[aПараметры_организации_Name] = value; }
		}
		/// <summary>
		/// Date properties read DateTime.MinValue when unset, and every criteria getter applies a
		/// bound only when the value is greater than that.
		/// </summary>
		public DateTime Дата_заключения_контракта_start
		{
			get { if (this[aДата_заключения_контракта_start] == null) return DateTime.MinValue; else return (DateTime)this[aДата_заключения_контракта_start]; }
			set { this[aДата_заключения_контракта_start] = value; }
		}
		public DateTime Дата_заключения_контракта_end
		{
			get { if (this[aДата_заключения_контракта_end] == null) return DateTime.MinValue; else return (DateTime)this[aДата_заключения_контракта_end]; }
			set { this[aДата_заключения_контракта_end] = value; }
		}
		public DateTime Дата_изменения_start
		{
			get { if (this[aДата_изменения_start] == null) return DateTime.MinValue; else return (DateTime)this[aДата_изменения_start]; }
			set { this[aДата_изменения_start] = value; }
		}
		public DateTime Дата_изменения_end
		{
			get { if (this[aДата_изменения_end] == null) return DateTime.MinValue; else return (DateTime)this[aДата_изменения_end]; }
			set { this[aДата_изменения_end] = value; }
		}
		public DateTime ArchiveDate_start
		{
			get { if (this[aArchiveDate_start] == null) return DateTime.MinValue; else return (DateTime)this[aArchiveDate_start]; }
			set { this[aArchiveDate_start] = value; }
		}
		public DateTime ArchiveDate_end
		{
			get { if (this[aArchiveDate_end] == null) return DateTime.MinValue; else return (DateTime)this[aArchiveDate_end]; }
			set { this[aArchiveDate_end] = value; }
		}
		public DateTime Дата_заливки_данных_start
		{
			get { if (this[aДата_заливки_данных_start] == null) return DateTime.MinValue; else return (DateTime)this[aДата_заливки_данных_start]; }
			set { this[aДата_заливки_данных_start] = value; }
		}
		public DateTime Дата_заливки_данных_end
		{
			get { if (this[aДата_заливки_данных_end] == null) return DateTime.MinValue; else return (DateTime)this[aДата_заливки_данных_end]; }
			set { this[aДата_заливки_данных_end] = value; }
		}
		public DateTime Дата_начала_start
		{
			get { if (this[aДата_начала_start] == null) return DateTime.MinValue; else return (DateTime)this[aДата_начала_start]; }
			set { this[aДата_начала_start] = value; }
		}
		public DateTime Дата_начала_end
		{
			get { if (this[aДата_начала_end] == null) return DateTime.MinValue; else return (DateTime)this[aДата_начала_end]; }
			set { this[aДата_начала_end] = value; }
		}
		public DateTime User_RoleExpiration_start
		{
			get { if (this[aUser_RoleExpiration_start] == null) return DateTime.MinValue; else return (DateTime)this[aUser_RoleExpiration_start]; }
			set { this[aUser_RoleExpiration_start] = value; }
		}
		public DateTime User_RoleExpiration_end
		{
			get { if (this[aUser_RoleExpiration_end] == null) return DateTime.MinValue; else return (DateTime)this[aUser_RoleExpiration_end]; }
			set { this[aUser_RoleExpiration_end] = value; }
		}
		/// <summary>
		/// Reads -1 when unset; ContractCondition filters only on values above zero.
		/// </summary>
		public int LastDays
		{
			get { if (this[aLastDays] == null) return -1; else return (Int32)this[aLastDays]; }
			set { this[aLastDays] = value; }
		}
		public DateTime Дата_завершения_приема_заявок_start
		{
			get { if (this[aДата_завершения_приема_заявок_start] == null) return DateTime.MinValue; else return (DateTime)this[aДата_завершения_приема_заявок_start]; }
			set { this[aДата_завершения_приема_заявок_start] = value; }
		}
		public DateTime Дата_завершения_приема_заявок_end
		{
			get { if (this[aДата_завершения_приема_заявок_end] == null) return DateTime.MinValue; else return (DateTime)this[aДата_завершения_приема_заявок_end]; }
			set { this[aДата_завершения_приема_заявок_end] = value; }
		}
		public enum РегионОкругЗаказчикEnum
		{
			Регион,
			Округ,
			Заказчик
		}
		/// <summary>
		/// An unset value reads as Округ, not as the first member Регион; the supplier setting
		/// below has the same default.
		/// </summary>
		public РегионОкругЗаказчикEnum РегионОкругЗаказчик
		{
			get { if (this[aРегионОкругЗаказчик] == null) return РегионОкругЗаказчикEnum.Округ; else return (РегионОкругЗаказчикEnum)this[aРегионОкругЗаказчик]; }
			set { this[aРегионОкругЗаказчик] = value; }
		}
		public enum РегионОкрукПоставщикEnum
		{
			Регион,
			Округ,
			Поставщик
		}
		public РегионОкрукПоставщикEnum РегионОкругПоставшик
		{
			get { if (this[aРегионОкругПоставшик] == null) return РегионОкрукПоставщикEnum.Округ; else return (РегионОкрукПоставщикEnum)this[aРегионОкругПоставшик]; }
			set { this[aРегионОкругПоставшик] = value; }
		}
		public bool Разворачивать_по_поставщикам
		{
			get
			{
				if (this[aРазворачивать_по_поставщикам] == null) return false;
				else return (bool)this[aРазворачивать_по_поставщикам];
			}
			set { this[aРазворачивать_по_поставщикам] = value; }
		}
		public bool Разворачивать_по_заказчикам
		{
			get
			{
				if (this[aРазворачивать_по_заказчикам] == null) return false;
				else return (bool)this[aРазворачивать_по_заказчикам];
			}
			set { this[aРазворачивать_по_заказчикам] = value; }
		}
		public string Ошибки_Описание
		{
			get { if (this[aОшибки_Описание] == null) return null; else return (String)this[aОшибки_Описание]; }
			set { this[aОшибки_Описание] = value; }
		}
		public string Ошибки_Файл
		{
			get { if (this[aОшибки_Файл] == null) return null; else return (String)this[aОшибки_Файл]; }
			set { this[aОшибки_Файл] = value; }
		}

		/// <summary>
		/// Reads 1000 when unset. The setter stores the value first and then corrects it through
		/// the indexer.
		/// </summary>
		public Int32 MaxRows
		{
			get { if (this[aMaxRows] == null) return 1000; else return (Int32)this[aMaxRows]; }
			set
			{
				this[aMaxRows] = value;
				// Zero or negative becomes 100; setting 0 stores 100.
				if ((int)this[aMaxRows] <= 0)
					this[aMaxRows] = 100;
				// The ceiling depends on the current principal: Admin, Support or Shop may keep up
				// to 50000, any other user up to 10000. Setting 20000 stores 20000 for those roles
				// and 10000 for others.
				if (CyraTia.DataBase.User.CurrentPrincipal.IsInRole((int)UserRole.uRole.Admin) ||
					 CyraTia.DataBase.User.CurrentPrincipal.IsInRole((int)UserRole.uRole.Support) ||
					 CyraTia.DataBase.User.CurrentPrincipal.IsInRole((int)UserRole.uRole.Shop)
					 )
				{
					if ((int)this[aMaxRows] > 50000)
						this[aMaxRows] = 50000;
				}
				else
				{
					if ((int)this[aMaxRows] > 10000)
						this[aMaxRows] = 10000;
				}

			}
		}
		/// <summary>
		/// Reads 5 when unset; no code in this class limits the value.
		/// </summary>
		public Int32 Цикличность_количество_совпадений
		{
			get { if (this[aЦикличность_количество_совпадений] == null) return 5; else return (Int32)this[aЦикличность_количество_совпадений]; }
			set { this[aЦикличность_количество_совпадений] = value; }
		}
		/// <summary>
		/// Price properties read -1 when unset, and the getters test &gt;= 0, so 0 is a real bound
		/// and negative bounds cannot be set; SaleConditionBase may also swap the two start prices.
		/// </summary>
		public decimal PriceBeg
		{
			get { if (this[aPriceBeg] == null) return -1; else return (decimal)this[aPriceBeg]; }
			set { this[aPriceBeg] = value; }
		}
		public decimal PriceEnd
		{
			get { if (this[aPriceEnd] == null) return -1; else return (decimal)this[aPriceEnd]; }
			set { this[aPriceEnd] = value; }
		}
		public decimal StartPriceBeg
		{
			get { if (this[aStartPriceBeg] == null) return -1; else return (decimal)this[aStartPriceBeg]; }
			set { this[aStartPriceBeg] = value; }
		}
		public decimal StartPriceEnd
		{
			get { if (this[aStartPriceEnd] == null) return -1; else return (decimal)this[aStartPriceEnd]; }
			set { this[aStartPriceEnd] = value; }
		}
		#endregion Свойства
		public string PARENT_ALIAS = "ROOT_TABLE";
	}
}
