/*
 * Marks two fresh temporary files with FileTools.AddForDelete and expects one DeleteFiles call to
 * remove both.
 */
using Torbetra;
using Xunit;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Enterprise.Tests.P001
{
	public class FileToolsTests
	{
		[Fact]
		public void FilesMarkedForDelete_AreDeletedTogether()
		{
			string a = Path.GetTempFileName();
			string b = Path.GetTempFileName();
			FileTools.AddForDelete(a);
			FileTools.AddForDelete(b);
			FileTools.DeleteFiles();
			Assert.False(File.Exists(a));
			Assert.False(File.Exists(b));
		}
	}
}
