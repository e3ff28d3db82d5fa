using System;
using CyraTia.DataBase;

namespace Consulting
{
    /// <summary>
    /// Запрос к глобальной базе (CyraTia) вместе с общим доступом к локальной базе SQLite (ql).
    /// Все экземпляры работают с одним QueryLocal.
    /// </summary>
    public class Query : CyraTia.DataBase.Query
    {
        private static QueryLocal _ql;

        public QueryLocal ql
        {
            get
            {
                if (_ql == null)
                    _ql = new QueryLocal();
                return _ql;
            }
        }

        public Query()
            : base()
        {
        }

        public Query(Type objectType)
            : base(objectType)
        {
        }

        public Query(string objectTypeName)
            : base(objectTypeName)
        {
        }

        public Query(Type objectType, string sql_query_from)
            : base(objectType, sql_query_from)
        {
        }
    }
}
