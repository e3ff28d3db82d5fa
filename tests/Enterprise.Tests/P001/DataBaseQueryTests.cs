/*
 * Tests DataBaseQuery against the shared global database: one test backs the database up, lists
 * backups, edits a record and restores it, and the other runs a script split by GO lines. Because
 * of the GlobalDB collection, xUnit never runs these tests in parallel with other tests that use
 * the same database.
 */
using System;
using CyraTia.DataBase;
using Xunit;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class DataBaseQueryTests
	{
		[Fact]
		public void BackUp_List_Restore_WithDataDirectoryInConnectionString()
		{
			// MainDB тестов: "Data Source=|DataDirectory|Global.db3;..."
			Db001.Recreate(Region.CreateInstance());
			Region r = Region.CreateInstance();
			r.Name = "До копии";
			r.Save();

			DataBaseQuery q = new DataBaseQuery();
			// The GUID in "N" format gives 32 hex digits with no dashes, so every run makes a new
			// backup name.
			string name = "bk" + Guid.NewGuid().ToString("N");
			Assert.True(q.BackUpDataBase(name));
			try
			{
				// The listing is one string in which this backup's name is followed by a
				// semicolon, and the main Global database does not appear in it.
				Assert.Contains(name + ";", q.GetBackUpList());
				Assert.DoesNotContain("Global", q.GetBackUpList());

				r.Name = "После копии";
				r.Save();
				// After the restore, the record reads as it did at backup time, and the rename
				// saved after the backup is gone.
				Assert.True(q.RestoreDataBase(name));
				Assert.Equal("До копии", Region.Fetch(r.ID).Name);
			}
			finally
			{
				// Runs even when an assertion fails, so the backup file is removed.
				File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".db3"));
			}
		}

		[Fact]
		public void ExecuteSql_LeadingAndRepeatedGoLinesAreDropped()
		{
			string table = "go" + Guid.NewGuid().ToString("N");
			DataBaseQuery q = new DataBaseQuery();
			q.ExecuteSql("GO\ncreate table " + table + " (ID int)\nGO\nGO\ninsert into " + table + " (ID) values (1)\nGO");
			// ExecuteSql returns the number of affected rows, and 1 shows the insert between the
			// repeated GO lines ran exactly once.
			Assert.Equal(1, q.ExecuteSql("delete from " + table));
			q.ExecuteSql("drop table " + table);
		}
	}
}
