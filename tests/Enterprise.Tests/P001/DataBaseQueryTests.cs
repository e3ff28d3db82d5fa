/*
 * Backs up the main database under a random name and changes a row after the copy. It then
 * restores the backup, expects the row's earlier name back, and removes the backup file.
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
			string name = "bk" + Guid.NewGuid().ToString("N");
			Assert.True(q.BackUpDataBase(name));
			try
			{
				// GetBackUpList returns one string in which each backup name is followed by a
				// semicolon. The main database itself is not listed.
				Assert.Contains(name + ";", q.GetBackUpList());
				Assert.DoesNotContain("Global", q.GetBackUpList());

				r.Name = "После копии";
				r.Save();
				Assert.True(q.RestoreDataBase(name));
				Assert.Equal("До копии", Region.Fetch(r.ID).Name);
			}
			finally
			{
				// The backup is expected as name.db3 in the binaries directory and is deleted even
				// when an assertion fails.
				File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".db3"));
			}
		}
	}
}
