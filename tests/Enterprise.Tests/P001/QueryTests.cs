/*
 * Builds LogonHistory queries over seeded data and checks cloning, nested AND/OR criteria, a
 * joined user attribute, ordering, paging with a total count, and the DataTable form from
 * QueryValue. Seed writes five history rows that refer to users by IDs 1 to 3, which relies on the
 * freshly recreated user table numbering the three saved users from 1, in order.
 */
using System;
using System.Data;
using CyraTia.DataBase;
using Xunit;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class QueryTests
	{
		static void Seed()
		{
			Db001.Recreate(User.CreateInstance());
			Db001.Recreate(LogonHistory.CreateInstance());
			string[] names = { "ivanov", "petrov", "sidorov" };
			string[] full = { "Иванов И. И.", "Петров П. П.", "Сидоров С. С." };
			for (int i = 0; i < names.Length; i++)
			{
				User u = User.CreateInstance();
				u.Name = names[i];
				u.FullName = full[i];
				u.Enable = true;
				u.Save();
			}
			// (пользователь, успех, хост, день января)
			object[][] rows =
			{
				new object[] { 1, true, "h1", 1 },
				new object[] { 2, true, "h2", 2 },
				new object[] { 3, false, "h3", 3 },
				new object[] { 1, true, "h3", 4 },
				new object[] { 3, true, "h3", 5 },
			};
			foreach (object[] r in rows)
			{
				LogonHistory lh = LogonHistory.CreateInstance();
				lh.UserID = (int)r[0];
				lh.UserName = names[(int)r[0] - 1];
				lh.Success = (bool)r[1];
				lh.Host = (string)r[2];
				lh.DateTime = new DateTime(2024, 1, (int)r[3], 12, 0, 0);
				lh.Comment = "";
				lh.Save();
			}
		}

		/// <summary>
		/// Builds Success = true AND DateTime &gt;= 1 Jan AND (UserName like 'iv%' OR Host = 'h3').
		/// Over the seed rows, days 1 and 4 match by name and day 5 matches by host, while day 3
		/// fails on Success and day 2 fails both OR terms, leaving three rows.
		/// </summary>
		static CriteriaCollection SuccessfulIvanovOrHost3()
		{
			CriteriaCollection or = CriteriaCollection.OR;
			or.Add(Criteria.Operator(LogonHistory.aUserName, CriterionOperator.Like, "iv%"));
			or.Add(Criteria.Operator(LogonHistory.aHost, CriterionOperator.Equal, "h3"));
			CriteriaCollection and = CriteriaCollection.AND;
			and.Add(Criteria.Operator(LogonHistory.aSuccess, CriterionOperator.Equal, true));
			and.Add(Criteria.Operator(LogonHistory.aDateTime, CriterionOperator.MoreOrEqual, new DateTime(2024, 1, 1)));
			and.AddChild(or);
			return and;
		}

		[Fact]
		public void Query_Clone_OrderAndGroupAddedToCloneLeaveOriginal()
		{
			Query q = new Query(LogonHistory.TypeObject);
			q.OrderBy.Add(LogonHistory.aDateTime, true);
			// The clone gets its own OrderBy and GroupBy collections, so the original keeps its
			// one order term and no grouping.
			BaseQuery c = q.Clone();
			c.OrderBy.Add(LogonHistory.aHost, false);
			c.GroupBy.Add(LogonHistory.aHost);
			Assert.Single(q.OrderBy);
			Assert.Empty(q.GroupBy);
			Assert.Equal(2, c.OrderBy.Count);
		}

		[Fact]
		public void Query_CriteriaAndOrJoinOrderPaging_AndQueryValueTable()
		{
			Seed();

			Query q = new Query(LogonHistory.TypeObject);
			q.Attributes.Add(LogonHistory._AllAttributes);
			// The Path from the user link to FullName brings each row's joined user full name into
			// the result.
			q.Attributes.Add(new Path(LogonHistory.aUser, User.aFullName));
			q.Condition = SuccessfulIvanovOrHost3();
			q.OrderBy.Add(LogonHistory.aDateTime, true);

			int total;
			// With the order flag true the rows come newest first, so page 0 of size 2 holds days
			// 5 and 4, and total counts all three matches regardless of the page.
			BaseObjectList page0 = q.Run(0, 2, out total);
			Assert.Equal(3, total);
			Assert.Equal(2, page0.Count);
			LogonHistory first = (LogonHistory)page0[0];
			Assert.Equal(5, first.DateTime.Day);
			Assert.Equal("Сидоров С. С.", first.User.FullName);
			Assert.Equal(4, ((LogonHistory)page0[1]).DateTime.Day);
			Assert.Equal("Иванов И. И.", ((LogonHistory)page0[1]).User.FullName);

			// Page 1 of size 2 holds only the remaining row, day 1.
			BaseObjectList page1 = q.Run(1, 2);
			Assert.Single(page1);
			Assert.Equal(1, ((LogonHistory)page1[0]).DateTime.Day);

			QueryValue qv = new QueryValue(LogonHistory.TypeObject);
			qv.Attributes.Add(LogonHistory.aHost);
			qv.Attributes.Add(LogonHistory.aUserName);
			qv.Condition = SuccessfulIvanovOrHost3();
			// The false flag sorts oldest first, giving day 1 (h1, ivanov), then day 4 (ivanov)
			// and day 5 (sidorov).
			qv.OrderBy.Add(LogonHistory.aDateTime, false);
			// The DataTable columns are named after the queried attributes, so rows are indexed by
			// attribute name.
			DataTable dt = qv.QueryTable();
			Assert.Equal(3, dt.Rows.Count);
			Assert.Equal("h1", dt.Rows[0][LogonHistory.aHost]);
			Assert.Equal("ivanov", dt.Rows[1][LogonHistory.aUserName]);
			Assert.Equal("sidorov", dt.Rows[2][LogonHistory.aUserName]);
		}
	}
}
