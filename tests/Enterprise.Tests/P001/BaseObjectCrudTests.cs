using CyraTia.DataBase;
using Xunit;

namespace Enterprise.Tests.P001
{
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
		}
	}
}
