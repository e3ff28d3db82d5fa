// Stands in for the StockService SOAP web service (stockservice.asmx) called by 007_StockExchange.
// Holds the instruments, issuers and daily trade results of stockdata.txt and computes from
// them the tables each service operation returns (columns as the StockExchange pages read them).
// Numbers are formatted the Russian way ("1234,56", changes as "-1,25%"); "-" marks a value
// the data file does not hold (order book, session figures).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace StockServiceStub
{
    public sealed class StockData
    {
        private static readonly CultureInfo Ru = new CultureInfo("ru-RU");

        internal sealed class Quote
        {
            public DateTime Date;
            public decimal Open, High, Low, Close;
            public long Volume, Trades;
        }

        internal sealed class Instrument
        {
            public int Id;
            public string System, Market;
            public Dictionary<string, string> Attrs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public List<Quote> Quotes = new List<Quote>();

            public string this[string name]
            {
                get { string v; return Attrs.TryGetValue(name, out v) ? v : null; }
            }

            public bool IsIndex { get { return Market == "index" || Market.EndsWith("_index"); } }
            public bool IsBond { get { return Market == "gcb" || Market == "mun" || Market == "corp"; } }
        }

        private readonly List<Instrument> _instruments = new List<Instrument>();
        private readonly Dictionary<int, Dictionary<string, string>> _issuers = new Dictionary<int, Dictionary<string, string>>();

        public static StockData Load(string path)
        {
            StockData data = new StockData();
            Dictionary<int, Instrument> byId = new Dictionary<int, Instrument>();
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] f = line.Split('|');
                switch (f[0])
                {
                    case "I":
                        Instrument i = new Instrument { Id = int.Parse(f[1]), System = f[2], Market = f[3] };
                        for (int k = 4; k < f.Length; k++)
                        {
                            int eq = f[k].IndexOf('=');
                            i.Attrs[f[k].Substring(0, eq)] = f[k].Substring(eq + 1);
                        }
                        data._instruments.Add(i);
                        byId.Add(i.Id, i);
                        break;
                    case "E":
                        Dictionary<string, string> e = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        for (int k = 2; k < f.Length; k++)
                        {
                            int eq = f[k].IndexOf('=');
                            e[f[k].Substring(0, eq)] = f[k].Substring(eq + 1);
                        }
                        data._issuers.Add(int.Parse(f[1]), e);
                        break;
                    case "Q":
                        byId[int.Parse(f[1])].Quotes.Add(new Quote
                            {
                                Date = DateTime.ParseExact(f[2], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                                Open = Dec(f[3]), High = Dec(f[4]), Low = Dec(f[5]), Close = Dec(f[6]),
                                Volume = long.Parse(f[7]), Trades = long.Parse(f[8])
                            });
                        break;
                    default:
                        throw new InvalidDataException("Неизвестная строка данных: " + line);
                }
            }
            foreach (Instrument i in data._instruments)
                i.Quotes.Sort((a, b) => a.Date.CompareTo(b.Date));
            return data;
        }

        private static decimal Dec(string s)
        {
            return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        #region Операции

        // Колонки таблиц: "Имя" - строка, "Имя:int", "Имя:dt" (дата), "Имя:dec" (число для графиков)
        private static readonly string[] MainCols = { "StockId:int", "FullName", "CurValue", "LastDateChange", "LastDate:dt", "Time", "Market" };
        private static readonly string[] ListCols = { "StockId:int", "FullName", "ReadableName", "Security", "CurValue", "LastDateChange", "LastMonthChange", "LastYearChange", "Volume", "Time", "Market" };
        private static readonly string[] IndexListCols = ListCols.Concat(new[] { "MonthChangePercent", "YearChangePercent" }).ToArray();
        private static readonly string[] BondListCols = { "StockId:int", "Market", "FullName", "ReadableName", "Security", "Nominal", "CurValue", "LastTradeYearYield", "Volume", "Coupon", "CouponEndDate", "CouponIncome" };
        private static readonly string[] IndexDetailCols =
            {
                "StockId:int", "FullName", "Security", "LatinName", "LastTradePriceChangePercent", "LegalCurrentPrice", "UpdateTime:dt", "Volume",
                "LastTradePrice", "OpenPrice", "LastTradePriceChangeRub", "LastChangeToOpenPercent", "LastChangeToOpen", "Decimals",
                "MonthChangePercent", "YearChangePercent", "LastMonthChange", "LastYearChange", "MinValue", "MaxValue"
            };
        private static readonly string[] ShareDetailCols =
            {
                "StockId:int", "FullName", "Security", "LastDateChange", "UpdateTime:dt", "LastMonthChange", "LastYearChange", "Volume", "Nominal",
                "NominalCurrency", "CurValue", "RegistrationNumber", "Decimals", "LotSize", "ISIN", "IssueSize", "LatinName", "Description",
                "TypeName", "MarketCode", "MinStep", "BestQuotePurchaseRub", "BestQuotePurchaseLots", "BestQuoteOfferRub", "BestQuoteOfferLots",
                "Spread", "CompositeDemandLots", "CompositeOfferLots", "OpenPrice", "LowPrice", "HighPrice", "LastTradePrice",
                "LastTradePriceChangeRub", "LastTradePriceChangePercent", "LastTradeLotCount", "LastTradeRub", "LastTradeUsd",
                "WeightedAveragePrice", "LastTradeChangeToWAPriceRub", "LastTradeChangeToWAPricePercent", "WAPChangeToPrevWAP",
                "AfterTradePeriodPrice", "MarketPriceToday", "MarketPricePrevDay", "LastTradeToPrevClosePercent", "TradesCount", "VolumeStock",
                "ValueRub", "ValueUsd", "TradeStatus", "LastTradeToPrevCloseRub", "LastTradeTime", "HighDemand", "LowOffer", "LastTradeToPrevWAP",
                "BeforeTradesPeriodPrice", "Board", "LastTradePrevDay", "PrevDay", "LegalClosePricePrevDay", "AdmittedPricePrevDay",
                "AdmittedQuote", "SessionDemand", "SessionOffer", "LegalClosePrice", "LegalCurrentPrice", "LegalOpenPrice", "MarketPrice2",
                "NumberTradesQueuedPurchase", "NumberTradesQueuedOffer", "WapPrevDay"
            };
        private static readonly string[] BondDetailCols =
            {
                "StockId:int", "FullName", "ReadableName", "Security", "LastChange", "CurValue", "LastDate:dt", "Yield", "CouponValue", "NKD", "Board",
                "BestQuotePurchaseRub", "BestQuotePurchaseLots", "BestQuoteOfferRub", "BestQuoteOfferLots", "CompositeDemandLots",
                "CompositeOfferLots", "OpenPrice", "LowPrice", "HighPrice", "LastTradePriceChangeRub", "LastTradePriceChangePercent",
                "LastTradeLotCount", "LastTradeRub", "LastTradeUsd", "WeightedAveragePrice", "LastTradeChangeToWAPriceRub",
                "LastTradeChangeToWAPricePercent", "WAPChangeToPrevWAP", "YieldAtWap", "YieldToPrevYield", "LastTradeToPrevClosePercent",
                "TradesCount", "VolumeStock", "ValueRub", "ValueUsd", "TradeStatus", "Duration", "NumberTradesQueuedPurchase",
                "NumberTradesQueuedOffer", "HighDemand", "LowOffer", "LastTradeToPrevWAP", "AfterTradePeriodPrice", "CloseYield", "SessionDemand",
                "SessionOffer", "MarketPricePrevDay", "Spread"
            };
        private static readonly string[] RtsDetailCols =
            {
                "StockId:int", "FullName", "LastDateChange", "LastTradePrice", "UpdateTime:dt", "Volume", "Code", "Type", "TradeCode", "PriceCurrency",
                "VolumeCurrency", "Ask", "Bid", "LastTradeVolume", "LastTradeDate", "VolumeMoney", "FirstPrice", "FirstVolume", "MinPrice",
                "MaxPrice", "NumberTrades", "Wap", "PrevClose", "PrevCloseDate", "Capitalization", "Issuer", "ISIN", "RegistrationCode", "Nominal",
                "IssueSize", "FreeMarketPercent", "SystemName", "LotSize", "Level", "Go", "Status", "BloombergCode", "ReutersCode",
                "LastMonthChange", "LastYearChange"
            };
        private static readonly string[] PifListCols = { "StockId:int", "FullName", "ReadableName", "Description", "LastTradePrice", "LastDateChange", "IssueSize", "UpdateTime:dt" };
        private static readonly string[] CompanySharesCols = { "StockId:int", "Security", "FullName", "SystemName", "CurValue", "LastDateChange", "UpdateTime:dt" };

        // Заголовки колонок для таблиц, показываемых в сетках
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
            {
                { "FullName", "Название" }, { "ReadableName", "Краткое название" }, { "Description", "Тип" },
                { "LastTradePrice", "Цена последней сделки" }, { "LastDateChange", "Изменение к закрытию" },
                { "IssueSize", "Объем выпуска" }, { "UpdateTime", "Время обновления" }, { "Security", "Код бумаги" },
                { "SystemName", "Торговая система" }, { "CurValue", "Цена" }, { "ShortName", "Краткое наименование" },
                { "INN", "ИНН" }, { "Sector", "Отрасль" }
            };

        /// <summary>
        /// Ответ операции, возвращающей DataSet
        /// </summary>
        public DataSet Answer(string operation, Dictionary<string, string> args)
        {
            switch (operation)
            {
                case "GetMainPageStatTable":
                    return Table(operation, MainCols, _instruments.Where(i => i["head"] == "1"));
                case "GetHeadSharesList":
                    return Table(operation, ListCols, Micex("shares").Where(i => i["head"] == "1"));
                case "GetSharesList":
                    return Table(operation, ListCols, Micex("shares"));
                case "GetMicexIndexes":
                    return Table(operation, IndexListCols, Micex("index"));
                case "GetMicexGcbIndexes":
                    return Table(operation, IndexListCols, Micex("gcb_index"));
                case "GetMicexMunBondsIndexes":
                    return Table(operation, IndexListCols, Micex("mun_index"));
                case "GetMicexCorpBondsIndexes":
                    return Table(operation, IndexListCols, Micex("corp_index"));
                case "GetMicexGcb":
                    return Table(operation, BondListCols, Micex("gcb"));
                case "GetMicexMunBonds":
                    return Table(operation, BondListCols, Micex("mun"));
                case "GetMicexCorpBonds":
                    return Table(operation, BondListCols, Micex("corp"));
                case "GetMicexPifs":
                    return Table(operation, PifListCols, Micex("pif"));
                case "GetMicexIndexDetail":
                case "GetMicexGcbIndexDetail":
                case "GetMicexMunIndexDetails":
                    return Table(operation, IndexDetailCols, ById(args, i => i.System == "micex" && i.IsIndex));
                case "GetMicexSharesDetail":
                    return Table(operation, ShareDetailCols, ById(args, i => i.System == "micex" && (i.Market == "shares" || i.Market == "pif")));
                case "GetMicexPifDetail":
                    return Table(operation, ShareDetailCols, ById(args, i => i.System == "micex" && i.Market == "pif"));
                case "GetMicexGcbDetail":
                case "GetMicexCorpBondDetail":
                    return Table(operation, BondDetailCols, ById(args, i => i.System == "micex" && i.IsBond));
                case "GetStockQuotes":
                    return Quotes(operation, ById(args, i => true), DateTime.MinValue, false);
                case "GetAllStockQuotes":
                    {
                        string system = Arg(args, "system");
                        DateTime lastDate = XmlConvert.ToDateTime(Arg(args, "lastDate"), XmlDateTimeSerializationMode.Unspecified);
                        return Quotes(operation, ById(args, i => i.System == system), lastDate, true);
                    }
                case "GetMicexMainGcbGraph":
                    return Graph(operation, ById(args, i => i.System == "micex"), false);
                case "GetMicexIndexDetailGcbGraph":
                    return Graph(operation, ById(args, i => i.System == "micex"), true);
                case "GetRtsIndexes":
                    return Table(operation, ListCols, Rts("rts_index"));
                case "GetRtsStockQuotes":
                    return Quotes(operation, ById(args, RtsKind(Arg(args, "type"))), DateTime.MinValue, false);
                case "GetRtsIndexDetails":
                    return Table(operation, IndexDetailCols, ById(args, Arg(args, "type") == "index" ? RtsKind("index") : (i => false)));
                case "GetRtsSharesList":
                    {
                        string type = Arg(args, "type");
                        return Table(operation, ListCols, Rts(type));
                    }
                case "GetRtsSharesDetails":
                    {
                        string type = Arg(args, "type");
                        return Table(operation, RtsDetailCols, ById(args, i => i.System == "rts" && i.Market == type));
                    }
                case "GetIssuerList":
                    return Issuers(operation);
                case "GetCompanyCardInfo":
                    return CompanyCard(StockServiceHost.Int(args, "id"));
                case "GetCompanyShares":
                    {
                        string issuer = StockServiceHost.Int(args, "id").ToString(CultureInfo.InvariantCulture);
                        return Table(operation, CompanySharesCols, _instruments.Where(i => i["issuer"] == issuer));
                    }
                default:
                    throw new NotSupportedException("Операция не поддерживается");
            }
        }

        /// <summary>
        /// Название бумаги (GetStockName - любая бумага, GetRtsStockName - бумаги РТС)
        /// </summary>
        public string GetName(string operation, int id)
        {
            Instrument i = _instruments.FirstOrDefault(x => x.Id == id && (operation != "GetRtsStockName" || x.System == "rts"));
            return i == null ? "" : i["FullName"];
        }

        private static string Arg(Dictionary<string, string> args, string name)
        {
            string value;
            if (!args.TryGetValue(name, out value))
                throw new ArgumentException("Не задан параметр " + name);
            return value;
        }

        private IEnumerable<Instrument> Micex(string market)
        {
            return _instruments.Where(i => i.System == "micex" && i.Market == market);
        }

        private IEnumerable<Instrument> Rts(string market)
        {
            return _instruments.Where(i => i.System == "rts" && i.Market == market);
        }

        private static Func<Instrument, bool> RtsKind(string type)
        {
            if (type == "index") return i => i.System == "rts" && i.Market == "rts_index";
            if (type == "shares") return i => i.System == "rts" && !i.IsIndex;
            return i => false;
        }

        private IEnumerable<Instrument> ById(Dictionary<string, string> args, Func<Instrument, bool> kind)
        {
            int id = StockServiceHost.Int(args, "id");
            return _instruments.Where(i => i.Id == id && kind(i));
        }

        #endregion

        #region Таблицы

        private DataSet Table(string name, string[] columns, IEnumerable<Instrument> rows)
        {
            DataTable dt = NewTable(name, columns);
            foreach (Instrument i in rows)
            {
                if (i.Quotes.Count == 0) continue;
                Dictionary<string, object> f = Fields(i);
                DataRow row = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                {
                    object v;
                    row[c] = f.TryGetValue(c.ColumnName, out v) && v != null ? v : (c.DataType == typeof(string) ? (object)"-" : DBNull.Value);
                }
                dt.Rows.Add(row);
            }
            return Wrap(dt);
        }

        private static DataTable NewTable(string name, string[] columns)
        {
            DataTable dt = new DataTable(name.StartsWith("Get") ? name.Substring(3) : name);
            foreach (string spec in columns)
            {
                string[] p = spec.Split(':');
                Type type = typeof(string);
                if (p.Length > 1)
                    type = p[1] == "int" ? typeof(int) : p[1] == "dt" ? typeof(DateTime) : typeof(decimal);
                DataColumn c = dt.Columns.Add(p[0], type);
                string caption;
                if (Captions.TryGetValue(p[0], out caption)) c.Caption = caption;
            }
            return dt;
        }

        private static DataSet Wrap(params DataTable[] tables)
        {
            DataSet ds = new DataSet("StockService");
            foreach (DataTable t in tables) ds.Tables.Add(t);
            return ds;
        }

        private DataSet Quotes(string name, IEnumerable<Instrument> rows, DateTime after, bool withKey)
        {
            DataTable dt = NewTable(name, withKey
                ? new[] { "StockId:int", "System", "EndDate:dt", "Value:dec", "ClosePrice:dec" }
                : new[] { "EndDate:dt", "Value:dec", "ClosePrice:dec" });
            foreach (Instrument i in rows)
                foreach (Quote q in i.Quotes.Where(x => x.Date > after))
                {
                    if (withKey) dt.Rows.Add(i.Id, i.System, q.Date, (decimal)q.Volume, q.Close);
                    else dt.Rows.Add(q.Date, (decimal)q.Volume, q.Close);
                }
            return Wrap(dt);
        }

        /// <summary>
        /// Данные графика облигаций: для главной страницы - от последней даты к первой
        /// </summary>
        private DataSet Graph(string name, IEnumerable<Instrument> rows, bool withVolume)
        {
            DataTable dt = NewTable(name, withVolume
                ? new[] { "UpdateTime:dt", "Volume:dec", "LegalCurrentPrice:dec" }
                : new[] { "UpdateTime:dt", "LegalCurrentPrice:dec" });
            foreach (Instrument i in rows)
            {
                IEnumerable<Quote> quotes = withVolume ? i.Quotes : Enumerable.Reverse(i.Quotes);
                foreach (Quote q in quotes)
                {
                    if (withVolume) dt.Rows.Add(TradeEnd(q.Date), (decimal)q.Volume, q.Close);
                    else dt.Rows.Add(TradeEnd(q.Date), q.Close);
                }
            }
            return Wrap(dt);
        }

        private DataSet Issuers(string name)
        {
            DataTable dt = NewTable(name, new[] { "IssuerId:int", "ShortName", "FullName", "INN", "Sector" });
            foreach (KeyValuePair<int, Dictionary<string, string>> e in _issuers.OrderBy(x => x.Value["ShortName"]))
                dt.Rows.Add(e.Key, e.Value["ShortName"], e.Value["FullName"], e.Value["INN"], e.Value["Sector"]);
            return Wrap(dt);
        }

        private DataSet CompanyCard(int id)
        {
            DataTable company = NewTable("Company", new[] { "IssuerId:int", "FullName", "ShortName", "INN", "OGRN", "Sector", "Address", "Site" });
            DataTable capitalization = NewTable("Capitalization", new[] { "Date:dt", "Capitalization" });
            Dictionary<string, string> e;
            if (_issuers.TryGetValue(id, out e))
            {
                company.Rows.Add(id, e["FullName"], e["ShortName"], e["INN"], e["OGRN"], e["Sector"], e["Address"], e["Site"]);
                // капитализация по последним ценам акций компании на ММВБ
                string issuer = id.ToString(CultureInfo.InvariantCulture);
                List<Instrument> shares = Micex("shares").Where(i => i["issuer"] == issuer && i.Quotes.Count > 0).ToList();
                if (shares.Count > 0)
                {
                    decimal cap = shares.Sum(i => i.Quotes[i.Quotes.Count - 1].Close * decimal.Parse(i["IssueSize"], CultureInfo.InvariantCulture));
                    DateTime date = shares.Max(i => i.Quotes[i.Quotes.Count - 1].Date);
                    capitalization.Rows.Add(TradeEnd(date), cap.ToString("F0", Ru));
                }
            }
            return Wrap(company, capitalization);
        }

        #endregion

        #region Вычисление полей бумаги

        private static DateTime TradeEnd(DateTime date)
        {
            return date.AddHours(18).AddMinutes(45);
        }

        private static string Pct(decimal value, decimal baseValue)
        {
            if (baseValue == 0) return "-";
            return ((value / baseValue - 1) * 100).ToString("0.00", Ru) + "%";
        }

        private static Quote LastBefore(List<Quote> quotes, DateTime date)
        {
            Quote found = null;
            foreach (Quote q in quotes)
                if (q.Date <= date) found = q;
            return found;
        }

        private Dictionary<string, object> Fields(Instrument i)
        {
            Dictionary<string, object> f = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, string> a in i.Attrs)
                f[a.Key] = a.Value;

            int decimals = i["Decimals"] != null ? int.Parse(i["Decimals"]) : 2;
            string format = "F" + decimals;
            Func<decimal, string> price = v => v.ToString(format, Ru);

            Quote last = i.Quotes[i.Quotes.Count - 1];
            Quote prev = i.Quotes.Count > 1 ? i.Quotes[i.Quotes.Count - 2] : null;
            decimal wap = (last.Open + last.High + last.Low + last.Close) / 4;
            decimal? prevWap = prev == null ? (decimal?)null : (prev.Open + prev.High + prev.Low + prev.Close) / 4;

            f["StockId"] = i.Id;
            f["Market"] = i.IsIndex ? "index" : i.IsBond ? "bonds" : i.Market;
            f["SystemName"] = i.System == "rts" ? "РТС" : "ММВБ";

            f["CurValue"] = f["LastTradePrice"] = f["LegalCurrentPrice"] = f["MarketPriceToday"] = f["LegalClosePrice"] = price(last.Close);
            f["OpenPrice"] = f["FirstPrice"] = f["LegalOpenPrice"] = price(last.Open);
            f["HighPrice"] = f["MaxPrice"] = price(last.High);
            f["LowPrice"] = f["MinPrice"] = price(last.Low);
            f["Volume"] = f["VolumeStock"] = last.Volume.ToString(CultureInfo.InvariantCulture);
            f["ValueRub"] = f["VolumeMoney"] = (last.Volume * last.Close).ToString("F0", Ru);
            f["TradesCount"] = f["NumberTrades"] = last.Trades.ToString(CultureInfo.InvariantCulture);
            f["LastDate"] = TradeEnd(last.Date);
            f["UpdateTime"] = TradeEnd(last.Date);
            f["Time"] = TradeEnd(last.Date).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            f["LastTradeTime"] = TradeEnd(last.Date).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            f["LastTradeDate"] = last.Date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

            f["WeightedAveragePrice"] = f["Wap"] = price(wap);
            f["LastTradeChangeToWAPriceRub"] = price(last.Close - wap);
            f["LastTradeChangeToWAPricePercent"] = Pct(last.Close, wap);
            f["LastChangeToOpen"] = price(last.Close - last.Open);
            f["LastChangeToOpenPercent"] = Pct(last.Close, last.Open);

            if (prev != null)
            {
                f["LastDateChange"] = f["LastChange"] = f["LastTradePriceChangePercent"] = f["LastTradeToPrevClosePercent"] = Pct(last.Close, prev.Close);
                f["LastTradePriceChangeRub"] = f["LastTradeToPrevCloseRub"] = price(last.Close - prev.Close);
                f["PrevClose"] = f["LastTradePrevDay"] = f["MarketPricePrevDay"] = f["LegalClosePricePrevDay"] = price(prev.Close);
                f["PrevCloseDate"] = f["PrevDay"] = prev.Date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                f["WapPrevDay"] = price(prevWap.Value);
                f["WAPChangeToPrevWAP"] = price(wap - prevWap.Value);
                f["LastTradeToPrevWAP"] = Pct(last.Close, prevWap.Value);
            }

            // изменения с начала месяца и с начала года - к последнему закрытию предыдущего месяца/года
            Quote monthBase = LastBefore(i.Quotes, new DateTime(last.Date.Year, last.Date.Month, 1).AddDays(-1));
            Quote yearBase = LastBefore(i.Quotes, new DateTime(last.Date.Year, 1, 1).AddDays(-1));
            f["LastMonthChange"] = f["MonthChangePercent"] = monthBase == null ? "-" : Pct(last.Close, monthBase.Close);
            f["LastYearChange"] = f["YearChangePercent"] = yearBase == null ? "-" : Pct(last.Close, yearBase.Close);

            List<Quote> year = i.Quotes.Where(q => q.Date > last.Date.AddYears(-1)).ToList();
            f["MinValue"] = price(year.Min(q => q.Close));
            f["MaxValue"] = price(year.Max(q => q.Close));

            if (i["IssueSize"] != null)
                f["Capitalization"] = (last.Close * decimal.Parse(i["IssueSize"], CultureInfo.InvariantCulture)).ToString("F0", Ru);
            if (i["issuer"] != null)
            {
                Dictionary<string, string> e;
                if (_issuers.TryGetValue(int.Parse(i["issuer"]), out e)) f["Issuer"] = e["ShortName"];
            }
            foreach (string n in new[] { "Nominal", "MinStep" })
                if (i[n] != null) f[n] = decimal.Parse(i[n], NumberStyles.Float, CultureInfo.InvariantCulture).ToString(Ru);

            if (i.IsBond) BondFields(i, f, last, prev, wap);
            return f;
        }

        private static void BondFields(Instrument i, Dictionary<string, object> f, Quote last, Quote prev, decimal wap)
        {
            decimal rate = decimal.Parse(i["Coupon"], CultureInfo.InvariantCulture);
            decimal nominal = decimal.Parse(i["Nominal"], CultureInfo.InvariantCulture);
            // полугодовой купон в рублях и накопленный купонный доход на дату торгов
            decimal couponValue = nominal * rate / 100 / 2;
            DateTime couponStart = DateTime.ParseExact(i["CouponStart"], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime couponEnd = DateTime.ParseExact(i["CouponEndDate"], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            decimal days = (decimal)(last.Date - couponStart).TotalDays;
            decimal period = (decimal)(couponEnd - couponStart).TotalDays;
            Func<decimal, decimal> currentYield = p => rate / p * 100;

            f["Coupon"] = f["CouponValue"] = couponValue.ToString("F2", Ru);
            f["CouponEndDate"] = couponEnd.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
            f["CouponIncome"] = rate.ToString("F2", Ru) + "%";
            f["NKD"] = (days > 0 && period > 0 ? couponValue * days / period : 0).ToString("F2", Ru);
            f["Yield"] = f["CloseYield"] = currentYield(last.Close).ToString("F2", Ru);
            f["LastTradeYearYield"] = currentYield(last.Close).ToString("F2", Ru) + "%";
            f["YieldAtWap"] = currentYield(wap).ToString("F2", Ru);
            if (prev != null)
                f["YieldToPrevYield"] = (currentYield(last.Close) - currentYield(prev.Close)).ToString("F2", Ru);
            f["Nominal"] = nominal.ToString("F0", Ru);
        }

        #endregion
    }
}
