/*
 * Tests binary persistence of BaseObject data: a BaseObjectList is written to a file and read
 * back, and a single object is round-tripped whose field types come from GetFiledType.
 */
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
				// The first two bytes "PK" are the zip signature, so the list file is written
				// compressed.
				Assert.Equal((byte)'P', head[0]);
				Assert.Equal((byte)'K', head[1]);

				BaseObjectList read = new BaseObjectList();
				Assert.True(read.ReadFromFile(file));
				Assert.Equal(3, read.Count);
				// Index 1 is the second region, made with i = 2, so its code is "02" from
				// ToString("00").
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

		/// <summary>
		/// Запись с полями tinyint, smallint и float (SQL float — это Double).
		/// </summary>
		public class Measure : BaseObject
		{
			/// <summary>
			/// Fields not named here fall back to VarChar, which is how Name is written as text.
			/// </summary>
			public override System.Data.SqlDbType GetFiledType(string name)
			{
				if (name == "Grade") return System.Data.SqlDbType.TinyInt;
				if (name == "Count") return System.Data.SqlDbType.SmallInt;
				if (name == "Rate") return System.Data.SqlDbType.Float;
				return System.Data.SqlDbType.VarChar;
			}
		}

		[Fact]
		public void BaseObject_TinyIntSmallIntFloatFields_WrittenAndReadBack()
		{
			Measure m = new Measure();
			m["Grade"] = (byte)3;
			m["Count"] = (short)1200;
			m["Rate"] = 2.75;
			m["Name"] = "после";
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			m.Write(new System.IO.BinaryWriter(ms));
			Measure read = new Measure();
			read.Read(new System.IO.BinaryReader(new System.IO.MemoryStream(ms.ToArray())));
			// Assert.Equal compares these as objects, so the read values must come back boxed as
			// byte, short and double, not just equal in number.
			Assert.Equal((byte)3, read["Grade"]);
			Assert.Equal((short)1200, read["Count"]);
			Assert.Equal(2.75, read["Rate"]);
			Assert.Equal("после", read["Name"]);
		}
	}
}
