/*
 * Tests of the persistence layer: each test rebuilds the tables it needs with Db001.Recreate, then
 * saves, fetches, changes, imports or deletes objects and checks what reads back. One test points
 * the configuration at a temporary SQLite file while a second connection holds a read transaction,
 * to show that a save that fails to commit leaves no row behind; it restores the connection string
 * in finally.
 */
using System;
using System.Data.Common;
using CyraTia.DataBase;
using Xunit;
using Path = System.IO.Path;

namespace Enterprise.Tests.P001
{
	/// <summary>
	/// Tests in the GlobalDB collection are not run in parallel with each other, which matters
	/// because one test swaps the global connection string.
	/// </summary>
	[Collection("GlobalDB")]
	public class BaseObjectCrudTests
	{
		[Fact]
		public void Region_CreateTableSaveFetchChangeDelete()
		{
			Db001.Recreate(Region.CreateInstance());

			Region r = Region.CreateInstance();
			r.Name = "Московская область";
			r.Code = "50";
			r.Status = 1;
			r.Save();
			Assert.True(r.ID > 0);

			Region fetched = Region.Fetch(r.ID);
			Assert.Equal("Московская область", fetched.Name);
			Assert.Equal("50", fetched.Code);
			Assert.Equal(1, fetched.Status);

			fetched.Name = "Москва";
			fetched.Save();
			Assert.Equal("Москва", Region.Fetch(r.ID).Name);
			Assert.Equal("50", Region.Fetch(r.ID).Code);

			fetched.Delete();
			Assert.Null(Region.Fetch(r.ID));

			// The row is already deleted, so a delete by the same ID criterion must report zero
			// affected rows.
			DeleteQuery dq = new DeleteQuery(Region.TypeObject);
			dq.Criterion = "ID=" + r.ID;
			Assert.Equal(0, dq.Delete());
			Assert.True(fetched.DeleteTable());
			Assert.False(fetched.IsTableExist);
		}

		[Fact]
		public void Region_SaveWhileAnotherConnectionReads_FailsAndLeavesNothingPending()
		{
			// The Guid in "N" format gives each run its own database file.
			string file = Path.Combine(Path.GetTempPath(), "crud" + Guid.NewGuid().ToString("N") + ".db3");
			string main = Torbetra.Configuration.ConnectionString;
			// The one-second timeout makes the save fail quickly on the locked file instead of
			// waiting.
			Torbetra.Configuration.ConnectionString = "Data Source=" + file + ";Flags=MapIsolationLevels;Default Timeout=1";
			DbConnection reader = DbProviderFactories.GetFactory("System.Data.SQLite").CreateConnection();
			// Pooling is off so that Close at the end really releases the file.
			reader.ConnectionString = "Data Source=" + file + ";Pooling=false;Default Timeout=1";
			try
			{
				Db001.Recreate(Region.CreateInstance());
				reader.Open();
				DbCommand read = reader.CreateCommand();
				// BEGIN followed by a read holds SQLite's shared lock until the COMMIT below, so
				// the writer cannot commit meanwhile.
				read.CommandText = "BEGIN; SELECT COUNT(*) FROM RegionTable";
				Assert.Equal(0L, read.ExecuteScalar());

				// Запись фиксируется, пока другое соединение читает базу: фиксация не проходит
				Region r = Region.CreateInstance();
				r.Name = "Тверская область";
				Assert.ThrowsAny<Exception>(() => r.Save());

				// After the lock is released, a count still at 0 shows the failed save left
				// nothing pending that could be committed later.
				read.CommandText = "COMMIT; SELECT COUNT(*) FROM RegionTable";
				Assert.Equal(0L, read.ExecuteScalar());
				// A fresh instance is used for the retry, so nothing from the failed save carries
				// over.
				r = Region.CreateInstance();
				r.Name = "Тверская область";
				r.Save();
				read.CommandText = "SELECT COUNT(*) FROM RegionTable";
				Assert.Equal(1L, read.ExecuteScalar());
			}
			finally
			{
				reader.Close();
				Torbetra.Configuration.ConnectionString = main;
			}
		}

		[Fact]
		public void Region_ImportFromXmlNode_ConvertsFieldsAndSaves()
		{
			Db001.Recreate(Region.CreateInstance());
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.LoadXml("<Region ID=\"77\" Name=\"Карелия\" Code=\"10\" Status=\"2\" />");

			Region r = Region.CreateInstance();
			Assert.True(r.ImportFromXmlNode(doc.DocumentElement));
			Assert.Equal(-1, r.ID); // ключ не импортируется
			r.Save();

			Region fetched = Region.Fetch(r.ID);
			Assert.Equal("Карелия", fetched.Name);
			Assert.Equal("10", fetched.Code);
			Assert.Equal(2, fetched.Status);
		}

		[Fact]
		public void LinkedObject_FollowsIdAssignedAfterItWasRead()
		{
			Db001.Recreate(User.CreateInstance());
			Db001.Recreate(CertificateQueryState.CreateInstance());
			Db001.Recreate(LogisticTheme.CreateInstance());
			int[] users = new int[2], states = new int[2], themes = new int[2];
			for (int i = 0; i < 2; i++)
			{
				User u = User.CreateInstance();
				u.Name = "u" + i;
				u.Save();
				users[i] = u.ID;
				CertificateQueryState st = CertificateQueryState.CreateInstance();
				st.Name = "s" + i;
				st.Save();
				states[i] = st.ID;
				LogisticTheme t = LogisticTheme.CreateInstance();
				t.Name = "t" + i;
				t.Save();
				themes[i] = t.ID;
			}

			CertificateHistory h = CertificateHistory.CreateInstance();
			LogisticQuery lq = LogisticQuery.CreateInstance();
			h.UserID = lq.UserID = users[0];
			h.StateID = states[0];
			lq.ThemeID = themes[0];
			Assert.Equal("u0|u0|s0|t0", h.User.Name + "|" + lq.User.Name + "|" + h.State.Name + "|" + lq.Theme.Name);
			// The linked objects were already read for the first IDs; the next assertion checks
			// they are looked up again for the new IDs.
			h.UserID = lq.UserID = users[1];
			h.StateID = states[1];
			lq.ThemeID = themes[1];
			Assert.Equal("u1|u1|s1|t1", h.User.Name + "|" + lq.User.Name + "|" + h.State.Name + "|" + lq.Theme.Name);
		}

		[Fact]
		public void CrmEvent_IntegerResult_ReadsBackAsText()
		{
			Db001.Recreate(CRM_Event.CreateInstance());
			CRM_Event e = CRM_Event.CreateInstance();
			// An integer result is assigned as text and must read back as the same text "5".
			e.ResultInt = "5";
			e.Save();
			Assert.Equal("5", CRM_Event.Fetch(e.ID).ResultInt);
		}
	}
}
