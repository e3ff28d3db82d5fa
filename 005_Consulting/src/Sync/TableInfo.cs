/*
 * Describes a table by its object type, with key and pkey column names and child tables. The name
 * is the type's name plus "Table", so a type named Foo gives FooTable.
 */
namespace Consulting.Sync
{
    public class TableInfo
    {

        public System.Collections.Generic.List<TableInfo> ChildList = new System.Collections.Generic.List<TableInfo>();
        public string TableName;
        public string key;
        public string pkey;

        public System.Type ObjectType;

        public TableInfo(System.Type ObjectType, string key,string pkey)
        {
            this.ObjectType = ObjectType;
            this.TableName = ObjectType.Name + "Table";
            this.key = key;
            this.pkey = pkey;
        }
    }
}
