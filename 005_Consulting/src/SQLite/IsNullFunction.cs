using System;
using System.Data.SQLite;

namespace Consulting.SQLite
{
    /// <summary>
    /// T-SQL isnull(a, b) для баз SQLite (глобальная Global.db3 и локальная): запросы программы
    /// к глобальной базе написаны для SQL Server.
    /// </summary>
    [SQLiteFunction(Name = "isnull", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class IsNullFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] is DBNull ? args[1] : args[0];
        }

        /// <summary>
        /// Регистрирует функцию для всех соединений, открытых после вызова.
        /// </summary>
        public static void Register()
        {
            SQLiteFunction.RegisterFunction(typeof(IsNullFunction));
        }
    }
}
