/*
 * Builds SQL SELECT statements from a query's attributes, conditions, grouping, ordering and row
 * source, runs them on a database connection, and turns the rows into a BaseObjectList. The public
 * entry points (Run, RunCache, RunPackage, QueryRowsCount) first answer through the object's
 * VirtualQuery when its type has no table. Otherwise they send a Command code and its arguments
 * through base.Run. RunLocal(object) switches on that code, runs the matching local SQL, and
 * returns the results packed as bytes: an Int32 execution time followed by the list's own
 * serialized form, which the callers read back in the same order. Paging uses a separate statement
 * for SQL Server, SQLite and MySQL, with a generic TOP/NOT IN form for other providers. A static
 * cache, keyed by the query's ToString text, holds either lists or packed bytes.
 */
using Configuration = Torbetra.Configuration;
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;


using Torbetra.Windows.Forms;
using CyraTia;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс реализует набор атрибутов объекта BaseObject, и условий выборки этих объектов.
	/// Условия выборки представлены в виде списка, описывающего отборы по значениям атрибутов
	/// объекта, упорядочения выборки полученных объектов, операций объединения результатов
	/// выборки, операций вложенного извлечения данных.
	/// </summary>
	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class Query : BaseQuery
	{
		/// <summary>
		/// Конструктор по-умолчанию
		/// </summary>
		public Query()
		{ this.EnableGetPrimaryKeyField = true; }


		/// <summary>
		/// Отсериализация классов
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public Query(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

		/// <summary>
		/// Создать запрос выборки экземпляров объектов класса objecType.
		/// </summary>
		/// <param name="objectType">
		/// Тип (класс) экземпляров объектов, выбираемых запросом
		/// </param>
		public Query(Type objectType)
		{
			// Setting EnableGetPrimaryKeyField lets RunToSqlCommandText select columns through
			// JoinWithID when there is no GROUP BY and the attribute list is empty or has at least
			// one database column.
			this.EnableGetPrimaryKeyField = true;
			this.ObjectType = objectType;
		}

		/// <summary>
		/// Создать запрос выборки экземпляров объектов класса objecType.
		/// </summary>
		/// <param name="objectTypeName">
		/// Имя типа (класса) экземпляров объектов, выбираемых запросом
		/// </param>
		public Query(string objectTypeName)
		{
			this.EnableGetPrimaryKeyField = true;
			this.ObjectTypeName = objectTypeName;
		}

		/// <summary>
		/// Создать запрос выборки экземпляров объектов класса objecType, использующий атрибуты attr.
		/// </summary>
		/// <param name="objectType">
		/// Тип (класс) экземпляров объектов, выбираемых запросом
		/// </param>
		/// <param name="attr">
		/// Коллекция атрибутов, которыми будет обладать каждый отдельный экземпляров
		/// объекта, выбираемый агрегированной конструкцией выборки.
		/// </param>
		public Query(Type objectType, AttributesCollection attr)
		{
			this.EnableGetPrimaryKeyField = true;

			this.ObjectType = objectType;

			// The given attributes are appended to this query's Attributes collection, after
			// whatever it already holds.
			this.Attributes.AddRange(attr);
		}

		/// <summary>
		/// Создать запрос выборки экземпляров объектов класса objecType с таблицы определенной в части FromSQLText
		/// </summary>
		/// <param name="objectType">
		/// Тип (класс) экземпляров объектов, выбираемых запросом
		/// </param>
		public Query(Type objectType, string sql_query_from)
		{
			// Unlike the constructors above, this one and the next two do not set
			// EnableGetPrimaryKeyField, so it keeps whatever value BaseQuery gives it.
			this.ObjectType = objectType;
			// RunToSqlCommandText wraps FromSQLText in parentheses as a derived table, but
			// QueryRowsCountLocal and the paging builders insert it as is, so the text must read
			// correctly in both places.
			this.FromSQLText = sql_query_from;
		}

		/// <summary>
		/// Создать запрос выборки экземпляров объектов класса objecType с таблицы определенной в части FromSQLQuery
		/// </summary>
		/// <param name="objectType">
		/// Тип (класс) экземпляров объектов, выбираемых запросом
		/// </param>
		public Query(Type objectType, BaseQuery base_query_from)
		{
			this.ObjectType = objectType;
			// The nested query's RunToSqlCommandText is called again each time this query builds
			// SQL, and its result is embedded as "FROM ( ... )".
			this.FromSQLQuery = base_query_from;
		}

		/// <summary>
		/// Creates a query with no object type over a named table. sql_before is placed in front of
		/// every statement the query generates.
		/// </summary>
		public Query(string sql_before, string from_table_name)
		{
			this.ObjectType = null;
			this.SQLBefore = sql_before;
			// The name is put in brackets unless it already starts with "[". For example, "Orders"
			// becomes "[Orders]", while "[dbo].[Orders]" is left as it is.
			if (!from_table_name.StartsWith("["))
				from_table_name = "[" + from_table_name + "]";
			this.FromSQLText = from_table_name;

		}


		/// <summary>
		/// Shared by all Query instances and keyed by ToString() text. A value is either a
		/// BaseObjectList stored by AddCache or the packed reply bytes stored by RunCache. Every
		/// access locks on the dictionary itself.
		/// </summary>
		private static Dictionary<string, object> _RunCache = new Dictionary<string, object>();

		/// <summary>
		/// Команды передаваемые серверу
		/// </summary>
		private enum Command
		{
			/// <summary>
			/// The enum value travels as element 0 of the parameter array, and RunLocal casts it
			/// back. Each code's numeric value and argument layout must therefore match what the
			/// callers below send.
			/// </summary>
			QueryRowsCount = 0,
			QueryRows = 1,
			QueryRowsPage = 2,
			QueryRowsPageWithSize = 3,
			QueryPackage = 4
		}

		/// <summary>
		/// Выполнить команду запроса: параметры передаются в RunLocal одним массивом.
		/// </summary>
		public object Run(params object[] param)
		{
			// Callers pass a Command first and then its arguments, for example
			// Run(Command.QueryRowsPage, 2, 50). RunLocal(object) receives the same array.
			return base.Run(param);
		}
		/// <summary>
		/// Запуск на сервере
		/// </summary>
		/// <param name="_obj"></param>
		/// <returns></returns>
		public override object RunLocal(object _obj)
		{
			// The base handling always runs first. A null argument then returns null without
			// building or executing any SQL.
			base.RunLocal(_obj);
			if (_obj == null)
				return null;
			object[] obj = (object[])_obj;
			switch ((Command)obj[0])
			{
				case Command.QueryRowsCount:
					return QueryRowsCountLocal();

				case Command.QueryRows:
					{
						// The list is null only when the object is virtual and VirtualQuery
						// returns null. In that case null is sent back, and Run() then returns an
						// empty list.
						object ret = null;
						BaseObjectList returned_objects = null;
						returned_objects = RunLocal();
						if (returned_objects != null)
						{
							MemoryStream ms = new MemoryStream();
							using (BinaryWriter bw = new BinaryWriter(ms))
							{
								// The writing order (Int32 ExecutionTime, then the list) is the
								// order every reader in this class expects, so both sides must
								// change together.
								bw.Write(this.ExecutionTime);
								returned_objects.Write(bw);
							}
							ret = ms.ToArray();
						}

						return ret;
					}

				case Command.QueryRowsPage:
					{
						object ret = null;
						// For paging commands, obj[1] is the zero-based page number and obj[2] is
						// the page size, both boxed ints.
						BaseObjectList returned_objects = RunLocal((int)obj[1], (int)obj[2]);
						if (returned_objects != null)
						{
							MemoryStream ms = new MemoryStream();
							using (BinaryWriter bw = new BinaryWriter(ms))
							{
								bw.Write(this.ExecutionTime);
								returned_objects.Write(bw);
							}
							ret = ms.ToArray();
						}
						return ret;
					}
				case Command.QueryRowsPageWithSize:
					{
						// The total is counted first with a separate COUNT(*) statement and then
						// the page is fetched. The two-element reply [bytes, count] is unpacked by
						// Run(int, int, out int).
						int all_row_count = QueryRowsCountLocal();
						object ret = null;
						BaseObjectList returned_objects = RunLocal((int)obj[1], (int)obj[2]);
						if (returned_objects != null)
						{
							MemoryStream ms = new MemoryStream();
							using (BinaryWriter bw = new BinaryWriter(ms))
							{
								bw.Write(this.ExecutionTime);
								returned_objects.Write(bw);
							}
							ret = ms.ToArray();
						}
						return new object[] { ret, all_row_count };
					}
				case Command.QueryPackage:
					try
					{
						// A connection is opened before the batch and released in finally, so
						// CloseConnectionWithUnLock runs even when a query in the package throws.
						Configuration.OpenConnectionEx("lw16", true);

						// The package list arrives as element 1. A null list produces a null
						// reply, and RunPackage then returns null.
						List<Query> package = (List<Query>)obj[1];

						object ret = null;
						if (package != null)
						{
							MemoryStream ms = new MemoryStream();
							using (BinaryWriter bw = new BinaryWriter(ms))
							{
								// Layout: an Int32 query count, then for each query its Int32
								// ExecutionTime followed by its serialized list.
								bw.Write(package.Count);


								for (int i = 0; i < package.Count; i++)
								{
									bw.Write(package[i].ExecutionTime);

									BaseObjectList returned_objects = package[i].RunLocal();

									if (returned_objects != null)
									{
										returned_objects.Write(bw);
									}
								}

							}
							ret = ms.ToArray();
						}
						return ret;
					}
					finally
					{
						Configuration.CloseConnectionWithUnLock();
					}
			}

			// An unrecognised command code falls through to a null result.
			return null;
		}


		/// <summary>
		/// Возвращает количество строк,удовлетворяющих запросу.
		/// </summary>
		/// <returns>
		/// Количество строк,удовлетворяющих запросу.
		/// </returns>
		public int QueryRowsCount()
		{
			// A type whose TableName is null is answered in memory. The count is the size of the
			// VirtualQuery result, or 0 when that is null.
			BaseObject new_object = GetBaseObjectInstance();
			if (new_object != null)
				if (new_object.TableName == null)
				{
					BaseObjectList list = new_object.VirtualQuery(this);
					if (list != null)
						return list.Count;
					return 0;
				}

			// When the default processor is the base processor, the count runs directly against
			// the database and skips the command round trip.
			if (object.ReferenceEquals(Processor.Default, Processor.Base))
				return QueryRowsCountLocal();



			// In every other case the count goes out as a command, and a null reply is reported as
			// 0.
			object ret = Run(Command.QueryRowsCount);
			if (ret != null)
				return (int)ret;
			return 0;
		}


		/// <summary>
		/// Запускает запрос выборки объектов данных.
		/// </summary>
		/// <returns>
		/// Набор объектов, удовлетворяющих условиям запроса.
		/// </returns>
		public BaseObjectList Run()
		{
			BaseObject new_object = GetBaseObjectInstance();
			if (new_object != null)
				if (new_object.TableName == null)
				{
					return new_object.VirtualQuery(this);
				}

			// The reply is the packed byte array produced by the QueryRows case of
			// RunLocal(object).
			byte[] bytes = (byte[])Run(Command.QueryRows);



			// The result is never null for table-backed types. A missing reply gives an empty
			// list.
			BaseObjectList ret = new BaseObjectList();

			if (bytes != null)
			{
				MemoryStream ms = new MemoryStream(bytes);
				using (BinaryReader br = new BinaryReader(ms))
				{
					// ExecutionTime is overwritten with the value measured where the query
					// actually ran.
					this.ExecutionTime = br.ReadInt32();
					ret.Read(br);
				}
			}

			return ret;
		}


		/// <summary>
		/// Empties the shared cache for every query, so the next RunCache call for any query goes
		/// back to the database.
		/// </summary>
		public static void RunCacheClear()
		{
			lock (_RunCache)
				_RunCache.Clear();
		}

		/// <summary>
		/// Stores the list under the query's ToString text, replacing any entry already there.
		/// ToString builds the full SQL, so the key is computed on each call.
		/// </summary>
		public static void AddCache(Query q, BaseObjectList list)
		{
			lock (_RunCache)
				if (!_RunCache.ContainsKey(q.ToString()))
				{
					_RunCache.Add(q.ToString(), list);
				}
				else
				{
					_RunCache[q.ToString()] = list;
				}
		}


		/// <summary>
		/// Запускает запрос выборки объектов данных.
		/// </summary>
		/// <returns>
		/// Набор объектов, удовлетворяющих условиям запроса.
		/// </returns>
		public BaseObjectList RunCache()
		{
			// Virtual objects are never cached; each call asks VirtualQuery again.
			BaseObject new_object = GetBaseObjectInstance();
			if (new_object != null)
				if (new_object.TableName == null)
				{
					return new_object.VirtualQuery(this);
				}

			byte[] bytes = null;

			lock (_RunCache)
			{
				// A cached list is returned as the very instance that was stored, so every caller
				// that gets it shares that one object.
				if (_RunCache.ContainsKey(this.ToString()))
				{
					object cached = _RunCache[this.ToString()];
					if (cached is BaseObjectList)
						return (BaseObjectList)cached;
					// A cached byte array is decoded again below, so each hit on bytes gets a new
					// list.
					bytes = (byte[])cached;
				}
			}

			if (bytes == null)
			{
				// The query runs outside the lock, so two threads that miss at the same time can
				// both run it. Only the first result is stored because of the ContainsKey check. A
				// null reply is stored too, and later calls find null bytes and run the query
				// again without replacing that entry.
				bytes = (byte[])Run(Command.QueryRows);
				lock (_RunCache)
				{
					if (!_RunCache.ContainsKey(this.ToString()))
					{
						_RunCache.Add(this.ToString(), bytes);
					}
				}
			}

			BaseObjectList ret = new BaseObjectList();
			if (bytes != null)
			{
				MemoryStream ms = new MemoryStream(bytes);
				using (BinaryReader br = new BinaryReader(ms))
				{
					this.ExecutionTime = br.ReadInt32();
					ret.Read(br);
				}
			}

			return ret;
		}



		/// <summary>
		/// Запускает запрос выборки объектов данных.
		/// </summary>
		/// <returns>
		/// Набор объектов, удовлетворяющих условиям запроса.
		/// </returns>
		public static BaseObjectList[] RunPackage(List<Query> query_list)
		{
			// A new empty Query is used only to carry the command. The queries themselves go as
			// element 1.
			Query q = new Query();
			BaseObjectList[] ret = null;
			byte[] bytes = (byte[])q.Run(Command.QueryPackage, query_list);

			if (bytes != null)
			{
				MemoryStream ms = new MemoryStream(bytes);

				using (BinaryReader br = new BinaryReader(ms))
				{
					// Entries are read in the order written. Each query's ExecutionTime is set
					// from its entry, and ret[i] matches query_list[i].
					int count = br.ReadInt32();
					ret = new BaseObjectList[count];
					for (int i = 0; i < count; i++)
					{
						query_list[i].ExecutionTime = br.ReadInt32();
						ret[i] = new BaseObjectList();
						ret[i].Read(br);

					}
				}
			}

			return ret;
		}


		/// <summary>
		/// Запускает запрос выборки объектов данных с заданными условиями.
		/// </summary>
		/// <param name="pageNumber">
		/// Номер блока
		/// </param>
		/// <param name="pageSize">
		/// Количество записей в выбираемом блоке
		/// </param>
		/// <returns>
		/// Набор объектов, удовлетворяющих условиям запроса и оговоренных параметрами
		/// </returns>
		public BaseObjectList Run(int pageNumber, int pageSize)
		{
			// Pages are zero-based. With pageNumber 2 and pageSize 50, the row-number builders
			// return rows 101 to 150. Unlike Run(), this goes straight to the command with no
			// VirtualQuery check.
			byte[] bytes = (byte[])Run(Command.QueryRowsPage, pageNumber, pageSize);

			BaseObjectList ret = new BaseObjectList();
			if (bytes != null)
			{
				MemoryStream ms = new MemoryStream(bytes);
				using (BinaryReader br = new BinaryReader(ms))
				{
					this.ExecutionTime = br.ReadInt32();
					ret.Read(br);
				}
			}
			return ret;
		}




		/// <summary>
		/// Запускает запрос выборки объектов данных с заданными условиями.
		/// </summary>
		/// <param name="pageNumber">
		/// Номер блока
		/// </param>
		/// <param name="pageSize">
		/// Количество записей в выбираемом блоке
		/// </param>
		/// <returns>
		/// Набор объектов, удовлетворяющих условиям запроса и оговоренных параметрами
		/// </returns>
		public BaseObjectList Run(int pageNumber, int pageSize, out int all_row_count)
		{
			// Returns null, not an empty list, when the reply is missing. all_row_count then stays
			// 0.
			all_row_count = 0;
			object[] ret = Run(Command.QueryRowsPageWithSize, pageNumber, pageSize) as object[];
			if (ret == null || ret.Length == 0)
				return null;

			if (ret[1] != null)
				all_row_count = (int)ret[1];

			BaseObjectList results = new BaseObjectList();
			byte[] bytes = (byte[])ret[0];
			if (bytes != null)
			{
				MemoryStream ms = new MemoryStream(bytes);
				using (BinaryReader br = new BinaryReader(ms))
				{
					this.ExecutionTime = br.ReadInt32();
					results.Read(br);
				}
			}
			return results;
		}

		/// <summary>
		/// Builds the complete SELECT text for this query. Group, order, attribute and condition
		/// rendering all register joins in j before j.ToString() is appended, so they must run
		/// before that point.
		/// </summary>
		public override string RunToSqlCommandText()
		{
			try
			{
				BaseObject new_object = GetBaseObjectInstance();

				JoinCollection j = new JoinCollection();

				string grs = GroupByCollection.Join(this.GroupBy, this, j);
				string ords = OrderByCollection.Join(this.OrderBy, this, j);
				string res = null;



				// The loop breaks at the first database column, so attrcount ends as 0 or 1 and
				// only says whether any such column exists.
				int attrcount = 0;
				for (int i = 0; i < Attributes.Count; i++)
				{
					if (Attributes[i].IsDataBaseColumn)
					{
						attrcount++;
						break;
					}
				}

				// Without ID is chosen when there is grouping, when the primary key is disabled,
				// or when attributes exist but none is a database column. For example, two
				// computed attributes and no GroupBy give JoinWithOutID. With no object instance
				// and none of these cases, res stays null.
				if (!string.IsNullOrEmpty(grs) || !this.EnableGetPrimaryKeyField || (attrcount == 0 && this.Attributes.Count > 0))
					res = AttributesCollection.JoinWithOutID(this.Attributes, this, j);
				else
				{
					if (new_object != null)
						res = AttributesCollection.JoinWithID(this.Attributes, this, j);
				}

				// The structured _Condition takes priority over the raw Criterion text whenever it
				// has at least one entry.
				string cons =
					(_Condition != null && _Condition.Count > 0) ?
					_Condition.ToString(this, j) :
					this.Criterion;


				//кол-во записей в блоке
				string top = null;
				// Top becomes two marked fragments: a TOP clause tagged %SQLSERVER% here and a
				// LIMIT clause tagged %SQLITE% at the end. For example, Top = 5 gives
				// "%SQLSERVER%{ TOP 5 } ".
				if (Top > 0)
					top = "%SQLSERVER%{ TOP " + Top.ToString() + " } ";




				// An empty column list falls back to COUNT(*), so the statement is still valid
				// SQL.
				if (res == null || string.IsNullOrEmpty(res.Trim()))
					res = "COUNT(*)";


				// SQLBefore is placed in front as is. A null value adds nothing because string
				// concatenation treats null as empty.
				String ssql = this.SQLBefore;
				ssql += "SELECT " + (this.Distinct ? " Distinct " : "") + top + " " + res;

				// Source precedence: FromSQLText first, then FromSQLQuery, then the object's
				// table. With none of them, no FROM clause is written.
				if (!string.IsNullOrEmpty(this.FromSQLText))
				{
					ssql += " FROM (";
					if (FromSQLText.StartsWith("["))
						ssql += this.FromSQLText + ") ";
					else
						ssql += this.FromSQLText + ") ";
					ssql += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
				}
				else
					if (this.FromSQLQuery != null)
					{
						ssql += " FROM (" + FromSQLQuery.RunToSqlCommandText() + ") ";
						ssql += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}
					else
					{
						if (new_object != null)
						{
							ssql += " FROM " + FormatTableName(new_object.TableName);
							ssql += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
							// These are SQL Server table hints: XLOCK when Lock is set, otherwise
							// NOLOCK, plus FASTFIRSTROW only when exactly one row is requested.
							ssql += " with(" + (this.Lock ? "XLOCK" : "NOLOCK") + (this.Top == 1 ? ",FASTFIRSTROW" : "") + ") ";
						}
					}

				// The condition's own join text comes before the joins collected in j.
				ssql += (_Condition != null && _Condition.Count > 0) ? _Condition.ToStringJoin(this, j) : "";
				ssql += " " + j.ToString();



				if (!string.IsNullOrEmpty(cons))
					ssql += " WHERE ( " + cons + " )";
				if (!string.IsNullOrEmpty(grs))
					ssql += " GROUP BY " + grs + " ";
				if (ords != null && ords.Length > 0)
					ssql += " ORDER BY " + ords + " ";

				if (Top > 0)
					ssql += ("%SQLITE%{ LIMIT " + Top.ToString() + " OFFSET 0 }");

				return ssql;
			}
			finally
			{
			}

		}



		/// <summary>
		/// Counts matching rows with the same source, joins and WHERE as RunToSqlCommandText. It
		/// has no ORDER BY and no GROUP BY. The GroupBy text is rendered into j but never appended
		/// to the statement.
		/// </summary>
		private int QueryRowsCountLocal()
		{
			BaseObjectList ret = new BaseObjectList();
			BaseObject new_object = GetBaseObjectInstance();

			string sql = "";

			DbConnection connection = null;

			try
			{
				JoinCollection j = new JoinCollection();

				string grs = GroupByCollection.Join(this.GroupBy, this, j);
				string cons =
					(_Condition != null && _Condition.Count > 0) ?
					_Condition.ToString(this, j) :
					this.Criterion;


				sql = this.SQLBefore;
				sql += "SELECT COUNT(*) ";
				if (!string.IsNullOrEmpty(this.FromSQLText))
				{
					sql += " FROM ";
					if (FromSQLText.StartsWith("["))
						sql += this.FromSQLText + " ";
					else
						sql += this.FromSQLText + " ";
					sql += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
				}
				else
					if (this.FromSQLQuery != null)
					{
						sql += " FROM (" + FromSQLQuery.RunToSqlCommandText() + ") ";
						sql += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}
					else
					{
						// This branch uses new_object without a null check. The other branches can
						// work without an object instance.
						sql += " FROM " + FormatTableName(new_object.TableName);
						sql += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
						// For counting, FASTFIRSTROW is always added, whatever Top is.
						sql += " with(" + (this.Lock ? "XLOCK" : "NOLOCK") + ",FASTFIRSTROW) ";
					}

				sql += (_Condition != null && _Condition.Count > 0) ? _Condition.ToStringJoin(this, j) : "";
				sql += " " + j.ToString();

				if (!string.IsNullOrEmpty(cons))
					sql += " WHERE ( " + cons + " )";




				// PrepareCommandText may rewrite sql, since it is passed by ref, and its returned
				// parameters are added after CriteriaParameters.
				List<DbParameter> sqlCommandParameterList = PrepareCommandText(ref sql);


				// IsForFirstConnection decides which connection is used by scanning the generated
				// SQL for table names.
				connection = Configuration.OpenConnectionEx(sql, this.IsForFirstConnection);
				DbCommand command = Configuration.CreateCommand(null, connection);

				command.CommandText = sql;
				List<DbParameter> cp = this.CriteriaParameters;
				if (cp != null)
					command.Parameters.AddRange(cp.ToArray());
				command.Parameters.AddRange(sqlCommandParameterList.ToArray());

				command.Connection = connection;


				// The scalar is converted to text and parsed as an int. A null scalar would throw
				// here and be wrapped below.
				int ret1 = int.Parse(command.ExecuteScalar().ToString());
				command.Cancel();
				//Cancel method will stop the current execution (if one is in progress).


				return ret1;

			}
			catch (Exception ex)
			{
				// Any failure is thrown again with the SQL text as the message and the original
				// exception as the inner exception.
				throw new Exception(sql, ex);
			}
			finally
			{
				try
				{
					// The connection is always released, and any error during the release is
					// swallowed so it cannot hide the original exception.
					Configuration.CloseConnectionWithUnLock();
					connection = null;
				}
				catch
				{ }
			}



		}


		private BaseObjectList RunLocal()
		{
			BaseObject new_object = GetBaseObjectInstance();
			if (new_object != null)
				if (new_object.TableName == null)
				{
					return new_object.VirtualQuery(this);
				}

			BaseObjectList ret = new BaseObjectList();

			DbConnection connection = null;

			// The SQL is built and prepared before the try block, so a failure there is not
			// wrapped with the SQL text and is not analysed.
			string sql = RunToSqlCommandText();
			List<DbParameter> sqlCommandParameterList = PrepareCommandText(ref sql);

			try
			{
				connection = Configuration.OpenConnectionEx(sql, this.IsForFirstConnection);
				DbCommand command = Configuration.CreateCommand(null, connection);
				command.CommandText = sql;

				List<DbParameter> cp = this.CriteriaParameters;
				if (cp != null)
					command.Parameters.AddRange(cp.ToArray());
				command.Parameters.AddRange(sqlCommandParameterList.ToArray());

				command.Connection = connection;

				// ExecutionTime is the GetTickCount difference in milliseconds around
				// ExecuteReader only. Reading the rows and PostLoad are not included.
				uint timer = Win32.GetTickCount();
				DbDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
				ExecutionTime = (int)Win32.GetTickCount() - (int)timer;

				while (reader.Read())
				{
					// Each row becomes an object built from ObjectTypeName and the query's
					// attributes. SequentialAccess means columns must be read in order, which
					// BaseObject.Load has to respect.
					ret.Add(BaseObject.Load(ObjectTypeName, Attributes, reader));
				}
				command.Cancel();
				//Cancel method will stop the current execution (if one is in progress).

				reader.Close();

				// PostLoad runs only after the reader is closed, once for every loaded object and
				// in load order.
				for (int i = 0; i < ret.Count; i++)
					ret[i].PostLoad(this.Attributes);


				return ret;
			}
			catch (Exception ex)
			{
				// The message passed to AnalysisExceptionForConnection carries the authenticated
				// user's name, when one is found, together with the SQL.
				User user = Processor.GetUserByGUID(UserAuthenticatedID);

				string rr ="";
				if (user != null)
					rr = "User=" + user.Name + "(" + user.FullName + ")";

				Configuration.AnalysisExceptionForConnection(connection, ex, rr + " " + sql);


				throw new Exception(sql, ex);
			}
			finally
			{
				try
				{
					Configuration.CloseConnectionWithUnLock();
				}
				catch
				{ }

			}
		}

		/// <summary>
		/// Chooses a paging statement by provider. The generic TOP/NOT IN form below is used only
		/// when the provider is not SQL Server, SQLite or MySQL.
		/// </summary>
		private BaseObjectList RunLocal(int pageNumber, int pageSize)
		{
			if (Configuration.IsSqlServer)//if MS SqlServer
				return RunLocalSQL2005(pageNumber, pageSize);
			else
				if (Configuration.IsSQLite)
					return this.RunLocalSQLite(pageNumber, pageSize);
				else
					if (Configuration.IsMySQL)
						return this.RunLocalMySQL(pageNumber, pageSize);



			BaseObject new_object = GetBaseObjectInstance();

			BaseObjectList ret = new BaseObjectList();

			string sql = null;

			DbConnection connection = null;

			try
			{
				JoinCollection j = new JoinCollection();

				string aQL = AttributesCollection.JoinWithID(this.Attributes, this, j);
				string ords = OrderByCollection.Join(this.OrderBy, this, j);
				string cons =
					(_Condition != null && _Condition.Count > 0) ?
					_Condition.ToString(this, j) :
					this.Criterion;



				//============================== Выбор вершины страницы
				string csVershina = "SELECT " + (this.Distinct ? " Distinct " : "") + "TOP " + (pageSize * pageNumber).ToString() + " " + new Column(new_object.PrimaryKeyName, this).NameForSql;
				if (!string.IsNullOrEmpty(this.FromSQLText))
				{
					csVershina += " FROM ";
					if (FromSQLText.StartsWith("["))
						csVershina += this.FromSQLText + " ";
					else
						csVershina += this.FromSQLText + " ";
					csVershina += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
				}
				else
					if (this.FromSQLQuery != null)
					{
						csVershina += " FROM (" + FromSQLQuery.RunToSqlCommandText() + ") ";
						csVershina += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}
					else
					{
						csVershina += " FROM " + FormatTableName(new_object.TableName);
						csVershina += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
						csVershina += " with(" + (this.Lock ? "XLOCK" : "NOLOCK") + ") ";
					}

				csVershina += (_Condition != null && _Condition.Count > 0) ? _Condition.ToStringJoin(this, j) : "";
				csVershina += " " + j.ToString();

				if (!string.IsNullOrEmpty(cons))
					csVershina += " WHERE (" + cons + ") ";
				if (ords != null && ords.Length > 0)
					csVershina += " ORDER BY " + ords + " ";
				//============================== Выбор вершины страницы



				//============================== Основной запрос к базе
				string hustle = "SELECT " + (this.Distinct ? " Distinct " : "") + "TOP " + (pageSize * (pageNumber + 1)).ToString() + " " + aQL + " ";
				if (!string.IsNullOrEmpty(this.FromSQLText))
				{
					hustle += " FROM ";
					if (FromSQLText.StartsWith("["))
						hustle += this.FromSQLText + " ";
					else
						hustle += this.FromSQLText + " ";
					hustle += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
				}
				else
					if (this.FromSQLQuery != null)
					{
						hustle += " FROM (" + FromSQLQuery.RunToSqlCommandText() + ") ";
						hustle += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}
					else
					{
						hustle += " FROM " + FormatTableName(new_object.TableName);
						hustle += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
						hustle += " with(" + (this.Lock ? "XLOCK" : "NOLOCK") + ") ";
					}

				hustle += (_Condition != null && _Condition.Count > 0) ? _Condition.ToStringJoin(this, j) : "";
				hustle += " " + j.ToString();

				if (!string.IsNullOrEmpty(cons))
					hustle += " WHERE (" + cons + ") ";
				if (ords != null && ords.Length > 0)
					hustle += " ORDER BY " + ords + " ";




				sql = this.SQLBefore;

				// Page 0 needs no exclusion, so the outer query is used directly.
				if (pageNumber == 0)
				{
					sql += hustle;
				}
				else
				{
					// Rows whose keys appear among the earlier rows are removed. For example, page
					// 2 of size 50 takes TOP 150 minus the first 100 keys, which leaves rows 101
					// to 150. This relies on both inner queries using the same ORDER BY.
					sql += "SELECT * FROM (" + hustle + ") as P WHERE " + new_object.PrimaryKeyName + " NOT IN (" + csVershina + ")";
				}



				List<DbParameter> sqlCommandParameterList = PrepareCommandText(ref sql);


				connection = Configuration.OpenConnectionEx(sql, this.IsForFirstConnection);
				DbCommand command = Configuration.CreateCommand(null, connection);
				command.CommandText = sql;

				List<DbParameter> cp = this.CriteriaParameters;
				if (cp != null)
					command.Parameters.AddRange(cp.ToArray());
				command.Parameters.AddRange(sqlCommandParameterList.ToArray());

				command.Connection = connection;

				uint timer = Win32.GetTickCount();
				DbDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
				this.ExecutionTime = (int)Win32.GetTickCount() - (int)timer;
				while (reader.Read())
				{
					ret.Add(BaseObject.Load(ObjectTypeName, Attributes, reader));
				}
				command.Cancel();
				//Cancel method will stop the current execution (if one is in progress).
				reader.Close();

				for (int i = 0; i < ret.Count; i++)
					ret[i].PostLoad(this.Attributes);

				return ret;
			}
			catch (Exception ex)
			{
				User user = Processor.GetUserByGUID(UserAuthenticatedID);
				string rr = "";
				if (user != null)
					rr = "User=" + user.Name + "(" + user.FullName + ")";

				Configuration.AnalysisExceptionForConnection(connection, ex, rr + " " + sql);

				throw new Exception(sql, ex);
			}
			finally
			{
				try
				{
					Configuration.CloseConnectionWithUnLock();
					connection = null;
				}
				catch
				{ }

			}

		}

		/// <summary>
		/// Pages on SQL Server through a common table expression, All_Records, that holds each
		/// row's primary key and, for pages above 0, its ROW_NUMBER. That set is joined back to the
		/// source to fetch the attribute columns and is then filtered by row number.
		/// </summary>
		private BaseObjectList RunLocalSQL2005(int pageNumber, int pageSize)
		{
			BaseObjectList ret = new BaseObjectList();
			BaseObject new_object = GetBaseObjectInstance();

			string sql = null;
			DbConnection connection = null;
			try
			{
				// The column list is built from a clone of Attributes, while rows are loaded with
				// the original Attributes.
				AttributesCollection attributes = Attributes.Clone();

				JoinCollection j = new JoinCollection();

				string primary = AttributesCollection.JoinWithID(attributes, this, j);
				string grs = GroupByCollection.Join(this.GroupBy, this, j);
				string ords = OrderByCollection.Join(this.OrderBy, this, j);
				string cons =
					(_Condition != null && _Condition.Count > 0) ?
					_Condition.ToString(this, j) :
					this.Criterion;



				string from = "";
				if (!string.IsNullOrEmpty(this.FromSQLText))
				{
					if (FromSQLText.StartsWith("["))
						from += this.FromSQLText + " ";
					else
						from += this.FromSQLText + " ";
					from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
				}
				else
					if (this.FromSQLQuery != null)
					{
						from += "(" + FromSQLQuery.RunToSqlCommandText() + ") ";
						from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}
					else
					{
						from += FormatTableName(new_object.TableName);
						from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
						from += " with(" + (this.Lock ? "XLOCK" : "NOLOCK") + ") ";
					}


				// Rows are numbered by primary key by default. Any OrderBy text replaces that
				// ordering.
				string ordersInner = "ORDER BY " + new Column(new_object.PrimaryKeyName, this).ToString(this, j);

				// For the Purchase object type, every "Subject" in the order text becomes
				// "Subject50", including inside longer names.
				if (this.ObjectType == Purchase.TypeObject && ords != null)
					ords = ords.Replace("Subject", "Subject50");

				if (!string.IsNullOrEmpty(ords))
					ordersInner = "ORDER BY " + ords + " ";

				sql = this.SQLBefore;

				// If SQLBefore already contains "WITH ", All_Records is added to it after a comma
				// as another CTE. Otherwise a new WITH clause starts here.
				if (!string.IsNullOrEmpty(sql) && sql.ToUpper().Contains("WITH "))
				{
					sql += ",\n";
				}
				else
					sql += "WITH ";

				sql += "All_Records as\n(\n";
				sql += "select ";
				// When there is more than one condition entry, the inner select gets a TOP clause
				// with a large literal.
				if (_Condition != null && _Condition.Count > 1)
					sql += (" top 99999999999 ");
				if (pageNumber > 0)
					sql += " ROW_NUMBER() OVER (" + ordersInner + ") as ROW_NUMBER, ";
				sql +=
					new Column(new_object.PrimaryKeyName, this).ToString(this, j) + " \n";
				sql += " FROM " + from + " ";
				sql += (_Condition != null && _Condition.Count > 0) ? _Condition.ToStringJoin(this, j) : "";
				sql += " " + j.ToString();

				if (!string.IsNullOrEmpty(cons))
					sql += " WHERE (" + cons + ") ";
				if (!string.IsNullOrEmpty(grs))
					sql += " GROUP BY " + grs + " ";

				sql += "\n";
				sql += ")\n";

				sql += "SELECT " + (this.Distinct ? " Distinct " : "");

				// Page 0 limits the result to pageSize rows. A negative page number applies Top
				// when it is positive. A negative page number with no Top returns every row.
				if (pageNumber == 0)
					sql += " TOP(" + pageSize + ") ";
				if (pageNumber < 0 && this.Top > 0)
					sql += " TOP(" + this.Top + ") ";

				sql += " " + primary + " ";
				sql += " FROM All_Records ";

				// The CTE is joined back to the same source on the primary key, and j's joins are
				// emitted again for the outer select.
				sql += " inner join " + from +
					" on All_Records." + new_object.PrimaryKeyName + " = " + new Column(new_object.PrimaryKeyName, this).ToString(this, j);
				sql += " " + j.ToString();


				// For example, page 3 of size 20 keeps ROW_NUMBER values 61 to 80.
				if (pageNumber > 0)
					sql +=
						" WHERE [ROW_NUMBER]>" + (pageNumber * pageSize) +
						" and [ROW_NUMBER]<=" + ((pageNumber + 1) * pageSize);

				if (!string.IsNullOrEmpty(ords))
					sql += " ORDER BY " + ords + " ";



				List<DbParameter> sqlCommandParameterList = PrepareCommandText(ref sql);


				connection = Configuration.OpenConnectionEx(sql, this.IsForFirstConnection);
				DbCommand command = Configuration.CreateCommand(null, connection);
				command.CommandText = sql;

				List<DbParameter> cp = this.CriteriaParameters;
				if (cp != null)
					command.Parameters.AddRange(cp.ToArray());
				command.Parameters.AddRange(sqlCommandParameterList.ToArray());

				command.Connection = connection;


				uint timer = Win32.GetTickCount();
				DbDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
				this.ExecutionTime = (int)Win32.GetTickCount() - (int)timer;
				// The measured time is also written to the console on every paged call.
				Console.WriteLine("ExecutionTime: " + ExecutionTime);
				while (reader.Read())
				{
					ret.Add(BaseObject.Load(ObjectTypeName, Attributes, reader));
				}
				command.Cancel();
				//Cancel method will stop the current execution (if one is in progress).
				reader.Close();

				for (int i = 0; i < ret.Count; i++)
					ret[i].PostLoad(this.Attributes);


				return ret;
			}
			catch (Exception ex)
			{
				User user = Processor.GetUserByGUID(UserAuthenticatedID);
				string rr = "";
				if (user != null)
					rr = "User=" + user.Name + "(" + user.FullName + ")";

				Configuration.AnalysisExceptionForConnection(connection, ex, rr + " " + sql);


				throw new Exception(sql, ex);
			}
			finally
			{
				try
				{
					Configuration.CloseConnectionWithUnLock();
					connection = null;
				}
				catch
				{ }

			}

		}

		/// <summary>
		/// Pages for SQLite with LIMIT/OFFSET in a single statement, without table hints or row
		/// numbering.
		/// </summary>
		private BaseObjectList RunLocalSQLite(int pageNumber, int pageSize)
		{

			BaseObject new_object = GetBaseObjectInstance();

			BaseObjectList ret = new BaseObjectList();

			string sql = null;

			DbConnection connection = null;

			try
			{
				JoinCollection j = new JoinCollection();

				string primary = AttributesCollection.JoinWithID(this.Attributes, this, j);
				string ords = OrderByCollection.Join(this.OrderBy, this, j);
				string cons =
					(_Condition != null && _Condition.Count > 0) ?
					_Condition.ToString(this, j) :
					this.Criterion;




				string from = "";
				if (!string.IsNullOrEmpty(this.FromSQLText))
				{
					if (FromSQLText.StartsWith("["))
						from += this.FromSQLText + " ";
					else
						from += this.FromSQLText + " ";
					from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
				}
				else
					if (this.FromSQLQuery != null)
					{
						from += "(" + FromSQLQuery.RunToSqlCommandText() + ") ";
						from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}
					else
					{
						from += FormatTableName(new_object.TableName);
						from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}




				sql = this.SQLBefore;
				sql += "SELECT " + (this.Distinct ? " Distinct " : "") + " " + primary + " ";

				sql += " FROM " + from + " ";
				sql += (_Condition != null && _Condition.Count > 0) ? _Condition.ToStringJoin(this, j) : "";
				sql += " " + j.ToString();

				if (!string.IsNullOrEmpty(cons))
					sql += " WHERE (" + cons + ") ";
				if (ords != null && ords.Length > 0)
					sql += " ORDER BY " + ords + " ";

				// The offset is pageNumber * pageSize. For example, page 2 of size 25 gives "LIMIT
				// 25 OFFSET 50".
				sql += " LIMIT " + pageSize.ToString() + " OFFSET  " + pageNumber * pageSize + " ";


				List<DbParameter> sqlCommandParameterList = PrepareCommandText(ref sql);


				connection = Configuration.OpenConnectionEx(sql, this.IsForFirstConnection);
				DbCommand command = Configuration.CreateCommand(null, connection);
				command.CommandText = sql;

				List<DbParameter> cp = this.CriteriaParameters;
				if (cp != null)
					command.Parameters.AddRange(cp.ToArray());
				command.Parameters.AddRange(sqlCommandParameterList.ToArray());

				command.Connection = connection;

				uint timer = Win32.GetTickCount();
				DbDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
				this.ExecutionTime = (int)Win32.GetTickCount() - (int)timer;
				while (reader.Read())
				{
					ret.Add(BaseObject.Load(ObjectTypeName, Attributes, reader));
				}
				command.Cancel();
				//Cancel method will stop the current execution (if one is in progress).

				reader.Close();

				for (int i = 0; i < ret.Count; i++)
					ret[i].PostLoad(this.Attributes);


				return ret;
			}
			catch (Exception ex)
			{
				User user = Processor.GetUserByGUID(UserAuthenticatedID);
				string rr = "";
				if (user != null)
					rr = "User=" + user.Name + "(" + user.FullName + ")";

				Configuration.AnalysisExceptionForConnection(connection, ex, rr + " " + sql);


				throw new Exception(sql, ex);
			}
			finally
			{
				try
				{
					Configuration.CloseConnectionWithUnLock();
					connection = null;
				}
				catch
				{ }

			}

		}

		/// <summary>
		/// Pages for MySQL with the two-argument LIMIT form, in a single statement, without table
		/// hints.
		/// </summary>
		private BaseObjectList RunLocalMySQL(int pageNumber, int pageSize)
		{
			BaseObject new_object = GetBaseObjectInstance();

			BaseObjectList ret = new BaseObjectList();

			string sql = null;

			DbConnection connection = null;

			try
			{
				JoinCollection j = new JoinCollection();

				string primary = AttributesCollection.JoinWithID(this.Attributes, this, j);
				string ords = OrderByCollection.Join(this.OrderBy, this, j);
				string cons =
					(_Condition != null && _Condition.Count > 0) ?
					_Condition.ToString(this, j) :
					this.Criterion;




				string from = "";
				if (!string.IsNullOrEmpty(this.FromSQLText))
				{
					if (FromSQLText.StartsWith("["))
						from += this.FromSQLText + " ";
					else
						from += this.FromSQLText + " ";
					from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
				}
				else
					if (this.FromSQLQuery != null)
					{
						from += "(" + FromSQLQuery.RunToSqlCommandText() + ") ";
						from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}
					else
					{
						from += FormatTableName(new_object.TableName);
						from += (string.IsNullOrEmpty(this.TableAlias) ? "" : " AS " + TableAlias) + " ";
					}




				sql = this.SQLBefore;
				sql += "SELECT " + (this.Distinct ? " Distinct " : "") + " " + primary + " ";

				sql += " FROM " + from + " ";
				sql += (_Condition != null && _Condition.Count > 0) ? _Condition.ToStringJoin(this, j) : "";
				sql += " " + j.ToString();

				if (!string.IsNullOrEmpty(cons))
					sql += " WHERE (" + cons + ") ";
				if (ords != null && ords.Length > 0)
					sql += " ORDER BY " + ords + " ";

				// For example, page 2 of size 25 gives "LIMIT 50,25": skip 50 rows and return 25.
				sql += " LIMIT " + pageNumber * pageSize + "," + pageSize.ToString();
				

				List<DbParameter> sqlCommandParameterList = PrepareCommandText(ref sql);


				connection = Configuration.OpenConnectionEx(sql, this.IsForFirstConnection);
				DbCommand command = Configuration.CreateCommand(null, connection);
				command.CommandText = sql;

				List<DbParameter> cp = this.CriteriaParameters;
				if (cp != null)
					command.Parameters.AddRange(cp.ToArray());
				command.Parameters.AddRange(sqlCommandParameterList.ToArray());

				command.Connection = connection;
				
				uint timer = Win32.GetTickCount();

				DbDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
								
				this.ExecutionTime = (int)Win32.GetTickCount() - (int)timer;
				
				while (reader.Read())
				{
					ret.Add(BaseObject.Load(ObjectTypeName, Attributes, reader));
				}
				command.Cancel();
				//Cancel method will stop the current execution (if one is in progress).

				reader.Close();

				for (int i = 0; i < ret.Count; i++)
					ret[i].PostLoad(this.Attributes);


				return ret;
			}
			catch (Exception ex)
			{
				// Unlike the other builders, this one rethrows without calling
				// AnalysisExceptionForConnection and without adding user details.
				throw new Exception(sql, ex);
			}
			finally
			{
				try
				{
					Configuration.CloseConnectionWithUnLock();
					connection = null;
				}
				catch
				{ }
			}
		}




		/// <summary>
		/// Описывает запрос одной строкой,удобной для отладчика
		/// </summary>
		/// <returns>
		/// Запрос одной строкой
		/// </returns>
		public override string ToString()
		{
			// Returns the full generated SQL with the alias text replaced by "TableAlias", so
			// queries that differ only in alias give the same string. This text is the RunCache
			// key.
			string ret = RunToSqlCommandText();
			return ret.Replace(TableAlias, "TableAlias");
		}




		/// <summary>
		/// Change-data queries always use the first connection. For other queries the SQL is
		/// generated again on every read and checked for table names.
		/// </summary>
		private bool IsForFirstConnection
		{
			get
			{
				if (IsChangeDataQuery)
					return true;

				try
				{
					// Brackets, parentheses, dots and tabs become spaces, and a trailing space is
					// added, so that a name at the very end can still match a pattern with a space
					// on each side. For example, "[dbo].[GoodTable]" becomes " dbo   GoodTable  ".
					String sss = this.RunToSqlCommandText() + " ";
					sss = sss.Replace("[", " ");
					sss = sss.Replace("]", " ");
					sss = sss.Replace("(", " ");
					sss = sss.Replace(")", " ");
					sss = sss.Replace(".", " ");
					sss = sss.Replace("\t", " ");



					//Для свойств выборки
					if (sss.Contains("ObservationCustomerTable") || sss.Contains("ObservationCustomerViewTable"))
						return true;

					//Чтение данных
					if (sss.Contains(" PurchaseTable ") ||
						sss.Contains(" PurchaseDocTable ") ||
						sss.Contains(" PurchaseStatusTable ") ||
						sss.Contains(" PurchaseFinanceTable ") ||
						sss.Contains(" MeasureUnitTable ") ||
						sss.Contains(" ComplaintTable ") ||
						sss.Contains(" ContractTypeTable ") ||
						sss.Contains(" FinanceSourceTable ") ||
						sss.Contains(" GoodTable ") ||
						sss.Contains(" LotTable ") ||
						sss.Contains(" ProducerTable ") ||
						sss.Contains(" ProducerBadTable ") ||
						sss.Contains(" QualifierTable ")
						)
						return false;
				}
				catch
				{ }

				// Any SQL that matches no listed table, or that fails to build, uses the first
				// connection.
				return true;
			}
		}


		/// <summary>
		/// For Purchase objects, when Configuration.PurchaseQuerys names a file, appends the
		/// prepared SQL to it wrapped in Purchase and query tags.
		/// </summary>
		private void _lw_log()
		{
			if (GetBaseObjectInstance() is Purchase)
			{
				if (!string.IsNullOrEmpty(Configuration.PurchaseQuerys))
					using (StreamWriter sw = System.IO.File.AppendText(Configuration.PurchaseQuerys))
					{
						string q = RunToSqlCommandText();
						PrepareCommandText(ref q);
						sw.WriteLine("<Purchase>");
						sw.WriteLine("<query>{0}</query>", q);
						sw.WriteLine("</Purchase>");
					}
			}
		}
	}
}
