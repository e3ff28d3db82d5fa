using File = System.IO.File;
using Path = System.IO.Path;
using CyraTia.DataBase;
using Xunit;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class BaseObjectListFileTests
	{
		[Fact]
		public void BaseObjectList_WriteToCompressedFile_ReadBack()
		{
			BaseObjectList list = new BaseObjectList();
			for (int i = 1; i <= 3; i++)
			{
				Region r = Region.CreateInstance();
				r.Name = "Регион " + i;
				r.Code = i.ToString("00");
				r.Status = i;
				list.Add(r);
			}
			string file = Path.Combine(Path.GetTempPath(), "regions_" + System.Guid.NewGuid().ToString("N") + ".dat");
			try
			{
				Assert.True(list.WriteToFile(file));
				byte[] head = File.ReadAllBytes(file);
				Assert.Equal((byte)'P', head[0]);
				Assert.Equal((byte)'K', head[1]);

				BaseObjectList read = new BaseObjectList();
				Assert.True(read.ReadFromFile(file));
				Assert.Equal(3, read.Count);
				Region second = (Region)read[1];
				Assert.Equal("Регион 2", second.Name);
				Assert.Equal("02", second.Code);
				Assert.Equal(2, second.Status);
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
