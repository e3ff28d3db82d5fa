/*
 * Drops an entity's table if it exists and creates it again, empty.
 */
using CyraTia.DataBase;

namespace Enterprise.Tests.P003
{
	internal static class Db003
	{
		public static void Recreate(BaseObject obj)
		{
			if (obj.IsTableExist) obj.DeleteTable();
			obj.CreateTable();
		}
	}
}
