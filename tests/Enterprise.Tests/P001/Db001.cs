using CyraTia.DataBase;

namespace Enterprise.Tests.P001
{
	/// <summary>
	/// Таблицы глобальной базы SQLite (MainDB из app.config) для тестов: пересоздаются из схем сборки.
	/// </summary>
	internal static class Db001
	{
		public static void Recreate(BaseObject obj)
		{
			if (obj.IsTableExist) obj.DeleteTable();
			obj.CreateTable();
		}
	}
}
