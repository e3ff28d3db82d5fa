using System;
using System.IO;
using System.Data.Common;
using System.Collections.Generic;

namespace CyraTia.DataBase
{
	/// <summary>
	/// List of criteria joined by Mode; ToString builds the WHERE text, ToStringJoin the join text,
	/// and Write/Read keep one binary layout.
	/// </summary>
	[Serializable]
	public class CriteriaCollection : List<Criteria>
	{
		/// <summary>
		/// псевдоним таблицы
		/// </summary>
		protected string _QueryAlias;
		/// <summary>
		/// псевдоним таблицы
		/// </summary>
		public string QueryAlias
		{
			get { return _QueryAlias; }
			// Pushes the alias onto criteria already in the list; Add covers those added later.
			set
			{
				_QueryAlias = value;
				foreach (Criteria cr in this)
					cr.QueryAlias = _QueryAlias;
			}
		}

		/// <summary>
		/// Получить коллекцию, у которой все критерии объеденеяются через ИЛИ
		/// </summary>
		public static CriteriaCollection OR { get { return new CriteriaCollection(CriterionMode.OR); } }

		/// <summary>
		/// Получить коллекцию, у которой все критерии объеденеяются через И
		/// </summary>
		public static CriteriaCollection AND { get { return new CriteriaCollection(CriterionMode.AND); } }

		/// <summary>
		/// режим объединения критериев в этой коллекции
		/// </summary>
		public CriterionMode Mode = CriterionMode.AND;

		/// <summary>
		/// приватный конструктор запрещает создавать класс напрямую
		/// </summary>
		private CriteriaCollection()
		{
		}

		/// <summary>
		/// конструктор создает клас коллекции, указав режим объединения критериев внутри
		/// </summary>
		public CriteriaCollection(CriterionMode mode)
		{
			Mode = mode;
		}

		public static CriteriaCollection Create(CriterionMode mode)
		{
			CriteriaCollection result = new CriteriaCollection(mode);
			return result;
		}

		/// <summary>
		/// создает коллекцию из потока
		/// </summary>
		public static CriteriaCollection Create(BinaryReader reader)
		{
			// Mode stays AND here only until Read overwrites it from the stream.
			CriteriaCollection result = new CriteriaCollection();
			result.Read(reader);
			return result;
		}

		/// <summary>
		/// Добавление критерия
		/// </summary>
		public CriteriaCollection Add(Criteria criteria)
		{
			// Replaces the criterion's own alias with the collection's, and returns this for
			// chaining. This hides List.Add, so a call through a List<Criteria> reference skips
			// the alias step.
			criteria.QueryAlias = QueryAlias;
			base.Add(criteria);
			return this;
		}

		/// <summary>
		/// добавить коллекцию условий как дочерний критерий
		/// </summary>
		public CriteriaCollection AddChild(CriteriaCollection criterias)
		{
			Add(new Criteria(criterias));
			return this;
		}

		public override string ToString()
		{
			return ToString(null, null);
		}
		/// <summary>
		/// сформировать SQL запрос по условиям в коллекции
		/// </summary>
		public string ToString(BaseQuery query, JoinCollection join_list)
		{
			if (this.Count == 0)
				return "";
			// формируем строку критериев
			string mode = Mode == CriterionMode.AND ? "AND" : "OR";
			string result = "";
			// A single criterion comes back without parentheses and without <%#TableAlias%>
			// replaced at this level.
			if (this.Count == 1)
			{
				return this[0].ToString(query, join_list);
			}
			else
			{
				for (int n = 0; n < this.Count; n++)
				{
					string sql = this[n].ToString(query, join_list);
					// Empty parts are skipped so no AND/OR is left hanging: "a", "", "b" in OR
					// mode give "(a) OR (b)".
					if (string.IsNullOrEmpty(sql))
						continue;

					if (!string.IsNullOrEmpty(result))
						result = result + " " + mode + " ";
					result = result + "(" + this[n].ToString(query, join_list) + ")";
				}
				if (result != null && query != null)
					result = result.Replace("<%#TableAlias%>", query.TableAlias);
				return result;
			}

		}

		public string ToStringJoin(BaseQuery query, JoinCollection join_list)
		{
			if (this.Count == 0)
				return "";
			// формируем строку критериев
			string result = "";
			if (this.Count == 1)
			{
				return this[0].ToStringJoin(query, join_list);
			}
			else
			{
				for (int n = 0; n < this.Count; n++)
				{
					string sql = this[n].ToStringJoin(query, join_list);
					if (string.IsNullOrEmpty(sql))
						continue;
					if (query != null)
						sql = sql.Replace("<%#TableAlias%>", query.TableAlias);
					// Join fragments are only space-separated, with no operator, so the result
					// starts with a space.
					result = result + " " + sql;
				}
				return result;
			}
		}

		public List<DbParameter> ToSphinxDBParameters()
		{
			List<DbParameter> list = new List<DbParameter>();
			for (int i = 0; i < this.Count; i++)
			{
				list.AddRange(this[i].ToSphinxDBParameters());
			}
			return list;
		}


		public List<DbParameter> ToCriteriaParameters()
		{
			List<DbParameter> list = new List<DbParameter>();
			for(int i=0;i< this.Count; i++)
			{
				list.AddRange(this[i].ToCriteriaParameters());
			}
			return list;
		}

		#region сериализация

		public void Write(BinaryWriter writer)
		{
			// BinaryWriter cannot write a null string; the setter also passes "" on to every
			// criterion.
			if (QueryAlias == null)
				QueryAlias = "";
			// Layout is mode, alias, count, then each criterion; Read must follow the same order.
			writer.Write((int)Mode);
			writer.Write(QueryAlias);
			writer.Write(Count);
			for (int i = 0; i < Count; i++)
				this[i].Write(writer);
		}

		public void Read(BinaryReader reader)
		{
			Mode = (CriterionMode)reader.ReadInt32();
			// The alias is set before the loop so Add gives it to each read criterion. Items are
			// appended to any already present.
			QueryAlias = reader.ReadString();
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				Add(new Criteria(reader));
			}
		}

		#endregion


		/// <summary>
		/// метод полностью копирует коллекцию и потомков критериев
		/// </summary>
		public virtual CriteriaCollection Clone()
		{
			lock (this)
			{
				CriteriaCollection res = new CriteriaCollection();
				res.Mode = this.Mode;
				// Set before the loop so res.Add gives every cloned criterion the source alias.
				res._QueryAlias = this._QueryAlias;
				for (int i = 0; i < this.Count; i++)
				{
					res.Add(this[i].Clone());
				}
				return res;
			}
		}
	}
}
