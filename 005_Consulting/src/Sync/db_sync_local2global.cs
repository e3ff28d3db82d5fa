/*
 * Copies one record tree (an organization, a customer purchase or a supplier purchase) from the
 * SQL source reached through UserControlBase.query.ql into the object store reached through Query
 * and BaseObject, or removes such a tree from that store. Each public call first links the
 * TableInfo descriptors into a parent-child hierarchy, then picks the root descriptor from SOT and
 * selects the source rows whose key column equals ID. SaveToDB can first compare change dates and
 * edit rights, then converts every row of the tree as a test, deletes the existing tree
 * depth-first and re-inserts it top-down. Children are found by their pkey column matching the
 * parent row's ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CyraTia.DataBase;
using System.Data;
using Consulting.UserControls;
using System.Data.SQLite;

namespace Consulting.Sync
{
    public class db_sync_local2global
    {
        private string sqlSelect = "Select * from {0} where {1} = @ID";

        /// <summary>
        /// Decides the root descriptor, which ChangeDate source is read and which permission query
        /// runs; the save and delete paths fall back to the organization table for unlisted values.
        /// </summary>
        public ObjectType SOT = ObjectType.Organization;
        /// <summary>
        /// When true, SaveToDB skips CheckBeforeSave, so neither change dates nor edit rights are
        /// checked.
        /// </summary>
        public bool flagfirstadd = false;  // первичная загрузка
        /// <summary>
        /// Value matched against the root's key column; it is also the condition for the delete,
        /// both date lookups and the permission queries.
        /// </summary>
        public string ID = "";

        #region Маппинг 
        private TableInfo consOrganizationTable = new TableInfo(typeof(ConsOrganization), "ID", "");
        private TableInfo consPurchaseTable = new TableInfo(typeof(ConsPurchase), "ID", "OrganizationID");
        private TableInfo consAttachmentPurchaseTable = new TableInfo(typeof(ConsAttachmentPurchase), "ID", "PurchaseID");
        /// <summary>
        /// The C and S descriptors wrap the same types so that the customer branch and the supplier
        /// branch each hold their own instances and child lists.
        /// </summary>
        private TableInfo consAttachmentPurchaseUserTableC = new TableInfo(typeof(ConsAttachmentPurchaseUser), "ID", "PurchaseID");
        private TableInfo consDocumentTable = new TableInfo(typeof(ConsDocument), "ID", "PurchaseID");
        private TableInfo consPurchaseEmployeeTableC = new TableInfo(typeof(ConsPurchaseEmployee), "ID", "PurchaseID");
        private TableInfo consLotTable = new TableInfo(typeof(ConsLot), "ID", "PurchaseID");
        /// <summary>
        /// The ConsProjectPermissions descriptors are linked only in DeleteFromDB, so SaveToDB
        /// neither replaces nor copies permission rows.
        /// </summary>
        private TableInfo consProjectPermissionsTableC = new TableInfo(typeof(ConsProjectPermissions), "ID", "ProjectID");
        private TableInfo consPurchaseSupplierTable = new TableInfo(typeof(ConsPurchaseSupplier), "ID", "OrganizationID");
        private TableInfo consAttachmentPurchaseSupplierTable = new TableInfo(typeof(ConsAttachmentPurchaseSupplier), "ID", "PurchaseID");
        private TableInfo consDocumentSupplierTable = new TableInfo(typeof(ConsDocumentSupplier), "ID", "PurchaseID");
        private TableInfo consLotSupplierTable = new TableInfo(typeof(ConsLotSupplier), "ID", "PurchaseID");
        private TableInfo consAttachmentPurchaseUserTableS = new TableInfo(typeof(ConsAttachmentPurchaseUser), "ID", "PurchaseID");
        private TableInfo consProjectPermissionsTableS = new TableInfo(typeof(ConsProjectPermissions), "ID", "ProjectID");
        private TableInfo consEmployeeTable = new TableInfo(typeof(ConsEmployee), "ID", "OrganizationID");
        private TableInfo consAttachmentUserTable = new TableInfo(typeof(ConsAttachmentUser), "ID", "UserID");
        private TableInfo consDocumentEmployeeTable = new TableInfo(typeof(ConsDocumentEmployee), "ID", "UserID");
        private TableInfo consGoodSupplierTable = new TableInfo(typeof(ConsGoodSupplier), "ID", "LotID");
        private TableInfo consGoodTable = new TableInfo(typeof(ConsGood), "ID", "LotID");
        private TableInfo consAttachmentOrganizationTable = new TableInfo(typeof(ConsAttachmentOrganization), "ID", "OrganizationID");
        private TableInfo consDocumentOrganizationTable = new TableInfo(typeof(ConsDocumentOrganization), "ID", "OrganizationID");
        #endregion

        /// <summary>
        /// Returns the first failing check's code without touching the store; otherwise replaces
        /// the tree and returns none. Conversion exceptions from BuildRow propagate to the caller.
        /// </summary>
        public ErrorSync SaveToDB()
        {


            #region проверка на возможность записи
            //только если не первичная загрузка
            if (!flagfirstadd)
            {
                ErrorSync ES = CheckBeforeSave();
                if (ES != ErrorSync.none) return ES;
            }
            #endregion

            #region Маппинг вложенных таблиц
            // Children are appended to ChildList on every call. Unlike DeleteFromDB, no permission
            // tables are linked and the organization gets no purchase tables, so saving an
            // organization copies its attachments, documents and employees (with their attachments
            // and documents) but not its purchases.
            consLotTable.ChildList.Add(consGoodTable);
            consLotSupplierTable.ChildList.Add(consGoodSupplierTable);

            consEmployeeTable.ChildList.Add(consAttachmentUserTable);
            consEmployeeTable.ChildList.Add(consDocumentEmployeeTable);

            consPurchaseSupplierTable.ChildList.Add(consAttachmentPurchaseSupplierTable);
            consPurchaseSupplierTable.ChildList.Add(consDocumentSupplierTable);
            consPurchaseSupplierTable.ChildList.Add(consLotSupplierTable);
            consPurchaseSupplierTable.ChildList.Add(consAttachmentPurchaseUserTableS);

            consPurchaseTable.ChildList.Add(consAttachmentPurchaseTable);
            consPurchaseTable.ChildList.Add(consAttachmentPurchaseUserTableC);
            consPurchaseTable.ChildList.Add(consDocumentTable);
            consPurchaseTable.ChildList.Add(consPurchaseEmployeeTableC);
            consPurchaseTable.ChildList.Add(consLotTable);

            consOrganizationTable.ChildList.Add(consAttachmentOrganizationTable);
            consOrganizationTable.ChildList.Add(consDocumentOrganizationTable);
            consOrganizationTable.ChildList.Add(consEmployeeTable);
            #endregion

            #region выбор главной  таблицы
            TableInfo consCurrentTable;

            switch (SOT)
            {
                case ObjectType.Organization: consCurrentTable = consOrganizationTable; break;
                case ObjectType.Customer: consCurrentTable = consPurchaseTable; break;
                case ObjectType.Supplier: consCurrentTable = consPurchaseSupplierTable; break;
                default: consCurrentTable = consOrganizationTable; break;
            }
            #endregion

            SortedList chain = new SortedList();
            SortedList source = new SortedList();
           
            {

                #region Добавление запись в главную таблицу 
                chain.Add("@ID", ID);
                // Selects the source rows whose root key equals ID; with no matching row the loop
                // is skipped and the store is left untouched.
                DataTable dtt = UserControlBase.query.ql.ExecuteQuery(string.Format(sqlSelect, consCurrentTable.TableName, consCurrentTable.key), chain);

                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    source["@ID"] = dtt.Rows[i]["ID"].ToString();

                    // Every row of the tree is converted once before anything central is removed.
                    BuildRow(consCurrentTable, dtt, i);
                    // Walks the whole source subtree with the same conversion, so a bad value
                    // throws here while the existing objects in the store are still intact.
                    check_childs(consCurrentTable, dtt.Rows[i]["ID"].ToString());

                    // Deletes the stored objects whose key equals ID, together with their
                    // descendants, so that re-saving replaces the tree instead of duplicating it.
                    delete_all(consCurrentTable, ID, consCurrentTable.key);

                    InsertRowInTable(consCurrentTable, dtt, i);

                    // Inserts children only after their parent has been saved, descending level by
                    // level.
                    import_childs(consCurrentTable, dtt.Rows[i]["ID"].ToString());

                }
                #endregion

            }
            return ErrorSync.none;
        }

        /// <summary>
        /// Needs no date or permission check. Its hierarchy is wider than SaveToDB's: permission
        /// rows hang under both purchase types, and the organization owns both purchase tables.
        /// Deleting an organization therefore also removes its purchases with their lots, goods,
        /// documents and permissions.
        /// </summary>
        public void DeleteFromDB()
        {
            #region Маппинг вложенных таблиц
            consLotTable.ChildList.Add(consGoodTable);
            consLotSupplierTable.ChildList.Add(consGoodSupplierTable);

            consEmployeeTable.ChildList.Add(consAttachmentUserTable);
            consEmployeeTable.ChildList.Add(consDocumentEmployeeTable);

            consPurchaseSupplierTable.ChildList.Add(consAttachmentPurchaseSupplierTable);
            consPurchaseSupplierTable.ChildList.Add(consDocumentSupplierTable);
            consPurchaseSupplierTable.ChildList.Add(consLotSupplierTable);
            consPurchaseSupplierTable.ChildList.Add(consAttachmentPurchaseUserTableS);
            consPurchaseSupplierTable.ChildList.Add(consProjectPermissionsTableS);

            consPurchaseTable.ChildList.Add(consAttachmentPurchaseTable);
            consPurchaseTable.ChildList.Add(consAttachmentPurchaseUserTableC);
            consPurchaseTable.ChildList.Add(consDocumentTable);
            consPurchaseTable.ChildList.Add(consPurchaseEmployeeTableC);
            consPurchaseTable.ChildList.Add(consLotTable);
            consPurchaseTable.ChildList.Add(consProjectPermissionsTableC);

            consOrganizationTable.ChildList.Add(consAttachmentOrganizationTable);
            consOrganizationTable.ChildList.Add(consDocumentOrganizationTable);
            consOrganizationTable.ChildList.Add(consEmployeeTable);
            consOrganizationTable.ChildList.Add(consPurchaseTable);
            consOrganizationTable.ChildList.Add(consPurchaseSupplierTable);
            #endregion

            #region выбор главной  таблицы
            TableInfo consCurrentTable;

            switch (SOT)
            {
                case ObjectType.Organization: consCurrentTable = consOrganizationTable; break;
                case ObjectType.Customer: consCurrentTable = consPurchaseTable; break;
                case ObjectType.Supplier: consCurrentTable = consPurchaseSupplierTable; break;
                default: consCurrentTable = consOrganizationTable; break;
            }
            #endregion

            SortedList chain = new SortedList();
            SortedList source = new SortedList();

            #region Добавление запись в главную таблицу 
            chain.Add("@ID", ID);
            DataTable dtt = UserControlBase.query.ql.ExecuteQuery(string.Format(sqlSelect, consCurrentTable.TableName, consCurrentTable.key), chain);

            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                source["@ID"] = dtt.Rows[i]["ID"].ToString();

                // Runs only if a source row with this ID exists; the deletion itself queries the
                // store by ID and the root key.
                delete_all(consCurrentTable, ID, consCurrentTable.key);
            }
            #endregion

        }

        /// <summary>
        /// The descriptor's type must derive from BaseObject, or the cast throws
        /// InvalidCastException before anything is saved.
        /// </summary>
        private void InsertRowInTable(TableInfo ti, DataTable dt, int Row)
        {
            ((BaseObject)BuildRow(ti, dt, Row)).Save();
        }

        /// <summary>
        /// Creates an instance of the descriptor's type with its parameterless constructor and
        /// fills properties from one DataTable row. Each public field named "a" plus a suffix names
        /// a column and a property with that suffix; the object is returned unsaved.
        /// </summary>
        private object BuildRow(TableInfo ti, DataTable dt, int Row)
        {

            int i;
            object o;

            System.Reflection.FieldInfo[] fields = ti.ObjectType.GetFields();
            o = System.Activator.CreateInstance(ti.ObjectType);

            int in_valueAS_int32;
            bool in_valueAS_bool;

            for (i = 0; i < fields.Length; i++)
            {
                // Only fields starting with lowercase "a" drive the mapping; for example a field
                // aName copies column Name into property Name.
                if (fields[i].Name.Substring(0, 1) != "a") continue;

                // A null column leaves the property at whatever the constructor set.
                if (dt.Rows[Row][fields[i].Name.Substring(1)] == DBNull.Value) continue;

                in_valueAS_int32 = 0;
                in_valueAS_bool = false;

                #region проверка типов и запись
                #region long или string
                // This if has no braces, so it wraps only the Boolean block. Columns of other
                // types, and Boolean properties that are not fed by Int64 or String columns, go
                // straight to the checks below.
                if (dt.Columns[fields[i].Name.Substring(1)].DataType == typeof(System.Int64)
                        || dt.Columns[fields[i].Name.Substring(1)].DataType == typeof(System.String))
                #region boolean
                    if (ti.ObjectType.GetProperty(fields[i].Name.Substring(1)).PropertyType.Name == "Boolean")
                    {
                        // bool.TryParse accepts "True" or "False" in any case; otherwise "0" and
                        // "1" are tried. An Int64 value of 1 becomes "1" and sets true, while the
                        // text "yes" throws.
                        if (bool.TryParse(dt.Rows[Row][fields[i].Name.Substring(1)].ToString(), out in_valueAS_bool))
                        {
                            ti.ObjectType.GetProperty(fields[i].Name.Substring(1)).SetValue(o, in_valueAS_bool, null);
                            continue;
                        }
                        else if (dt.Rows[Row][fields[i].Name.Substring(1)].ToString() == "0")
                        {
                            ti.ObjectType.GetProperty(fields[i].Name.Substring(1)).SetValue(o, false, null);
                            continue;
                        }
                        else if (dt.Rows[Row][fields[i].Name.Substring(1)].ToString() == "1")
                        {
                            ti.ObjectType.GetProperty(fields[i].Name.Substring(1)).SetValue(o, true, null);
                            continue;
                        }
                        else
                        {
                            throw new Exception("Ошибка преобразования числа");
                        }
                    }
                #endregion

                // Int64 values are narrowed to Int32 through their text: 42 sets 42, but
                // 3000000000 fails TryParse and throws. The target property must accept an int.
                if (dt.Columns[fields[i].Name.Substring(1)].DataType == typeof(System.Int64))
                {
                    if (Int32.TryParse(dt.Rows[Row][fields[i].Name.Substring(1)].ToString(), out in_valueAS_int32))
                    {
                        ti.ObjectType.GetProperty(fields[i].Name.Substring(1)).SetValue(o, in_valueAS_int32, null);
                    }
                    else
                    {
                        throw new Exception("Ошибка преобразования числа");
                    }

                }
                #endregion
                #region время
                else if (ti.ObjectType.GetProperty(fields[i].Name.Substring(1)).PropertyType.Name == "DateTime")
                {
                    DateTime ttime;
                    if (DateTime.TryParse(dt.Rows[Row][fields[i].Name.Substring(1)].ToString(), out ttime))
                    {
                        ti.ObjectType.GetProperty(fields[i].Name.Substring(1)).SetValue(o, ttime, null);
                    }
                    else
                    {
                        throw new Exception("Ошибка преобразования даты");
                    }
                }
                #endregion
                else
                {
                    // Any other value is assigned as it is, so the property type must accept the
                    // column's .NET type or SetValue throws.
                    ti.ObjectType.GetProperty(fields[i].Name.Substring(1)).SetValue(o, dt.Rows[Row][fields[i].Name.Substring(1)], null);
                }
                #endregion
            }

            return o;
        }

        /// <summary>
        /// Dry run of import_childs: it converts every descendant row and discards the objects. Its
        /// only effect is to throw on a bad value before SaveToDB deletes anything.
        /// </summary>
        private void check_childs(TableInfo ti, string ID)
        {
            SortedList chain = new SortedList();
            foreach (TableInfo cti in ti.ChildList)
            {
                chain["@ID"] = ID;
                DataTable dtt = UserControlBase.query.ql.ExecuteQuery(string.Format(sqlSelect, cti.TableName, cti.pkey), chain);

                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    BuildRow(cti, dtt, i);
                    check_childs(cti, dtt.Rows[i]["ID"].ToString());
                }
            }
        }

        /// <summary>
        /// For each child descriptor, selects the rows whose pkey equals the parent's ID, saves
        /// each one, then recurses with that row's ID. Parents are saved before their children.
        /// </summary>
        private void import_childs(TableInfo ti, string ID)
        {
            SortedList chain = new SortedList();
            SortedList source = new SortedList();

            source.Add("@ID", "");
            foreach (TableInfo cti in ti.ChildList)
            {
                chain["@ID"] = ID;
                DataTable dtt = UserControlBase.query.ql.ExecuteQuery(string.Format(sqlSelect, cti.TableName, cti.pkey), chain);

                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    source["ID"] = dtt.Rows[i]["ID"].ToString();

                    InsertRowInTable(cti, dtt, i);
                    import_childs(cti, source["ID"].ToString());
                }
            }
        }

        /// <summary>
        /// Loads only the ID attribute of the stored objects whose IDkey column equals ID. For each
        /// object it first deletes, recursively, the children whose pkey equals that object's ID,
        /// and then deletes the object itself, so descendants always go before their parent.
        /// </summary>
        private void delete_all(TableInfo ti, string ID, string IDkey)
        {
            Query q1 = new Query(ti.ObjectType);
            q1.Attributes.Add("ID");
            q1.Condition.Add(Criteria.Operator(IDkey, ID));
            BaseObjectList l1 = q1.Run();

            for (int i = 0; i < l1.Count; i++)
            {

                foreach (TableInfo cti in ti.ChildList)
                {
                    delete_all(cti, l1[i]["ID"].ToString(), cti.pkey);
                }

                l1[i].Delete();
            }

        }

        /// <summary>
        /// none means success; the other values are the reasons CheckBeforeSave can refuse a save.
        /// </summary>
        public enum ErrorSync { none, DateNotIsActual, HaveNotPermissons, NotShared }

        #region проверка на возможности записи и дата
        /// <summary>
        /// Checks run in this order: the target must exist in the store with a ChangeDate, the
        /// store's date must not be newer than the source's, and the current user must have edit
        /// rights.
        /// </summary>
        public ErrorSync CheckBeforeSave()
        {
            DateTime? globalDate = GetChangedDateGlobal();
            DateTime? localDate = GetChangedDateLocal();

            // A target that has no ChangeDate in the store, or is absent from it, yields NotShared
            // before the dates are compared.
            if (!globalDate.HasValue) return ErrorSync.NotShared;

            // Lifted comparison: store 10:00 against source 09:00 refuses the save, and equal
            // dates pass. A missing source date makes the comparison false, so it does not block.
            if (globalDate > localDate) return ErrorSync.DateNotIsActual;


            switch (SOT)
            {
                case ObjectType.Organization:
                    // Reads only the first matching permission row; with no row, or with
                    // CanEditOrg false, the save is refused. The value is cast straight to bool.
                    Query qO = new Query(ConsOrganizationPermissions.ObjectType);
                    qO.Condition.Add(Criteria.Operator("OrgID", ID));
                    qO.Condition.Add(Criteria.Operator("UserID", User.CurrentPrincipal.ID));
                    qO.Attributes.Add("CanEditOrg");

                    BaseObjectList bl = qO.Run();

                    if (bl.Count == 0) return ErrorSync.HaveNotPermissons;
                    if (!(bool)bl[0]["CanEditOrg"]) return ErrorSync.HaveNotPermissons;
                    break;
                case ObjectType.Customer:

                    // Customer and supplier purchases use the same project permission lookup with
                    // the CanEdit flag.
                    Query qC = new Query(ConsProjectPermissions.ObjectType);
                    qC.Condition.Add(Criteria.Operator("ProjectID", ID));
                    qC.Condition.Add(Criteria.Operator("UserID", User.CurrentPrincipal.ID));
                    qC.Attributes.Add("CanEdit");

                    bl = qC.Run();

                    if (bl.Count == 0) return ErrorSync.HaveNotPermissons;
                    if (!(bool)bl[0]["CanEdit"]) return ErrorSync.HaveNotPermissons;
                    break;

                case ObjectType.Supplier:

                    Query qS = new Query(ConsProjectPermissions.ObjectType);
                    qS.Condition.Add(Criteria.Operator("ProjectID", ID));
                    qS.Condition.Add(Criteria.Operator("UserID", User.CurrentPrincipal.ID));
                    qS.Attributes.Add("CanEdit");

                    bl = qS.Run();

                    if (bl.Count == 0) return ErrorSync.HaveNotPermissons;
                    if (!(bool)bl[0]["CanEdit"]) return ErrorSync.HaveNotPermissons;
                    break;
            }

            return ErrorSync.none;
        }

        /// <summary>
        /// Reads ChangeDate from the source table named by the string below. It returns a value
        /// only when exactly one row matches and its date is not null, and parses that date from
        /// its text.
        /// </summary>
        private DateTime? GetChangedDateLocal()
        {
            string table = "";

            switch (SOT)
            {
                case ObjectType.Organization: table = "consOrganizationTable"; break;
                case ObjectType.Customer: table = "consPurchaseTable"; break;
                case ObjectType.Supplier: table = "consPurchaseSupplierTable"; break;
            }

            SortedList sl = new SortedList();
            sl.Add("@ID", ID);

            DataTable dtt = UserControlBase.query.ql.ExecuteQuery(string.Format("select ChangeDate from {0} where ID=@ID", table), sl);
            if ((dtt.Rows.Count == 1) && (dtt.Rows[0]["ChangeDate"] != DBNull.Value))
            {
                return DateTime.Parse(dtt.Rows[0]["ChangeDate"].ToString());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same rule against the store: exactly one row with a non-null ChangeDate, converted with
        /// Convert.ToDateTime; zero or several rows give null. Each listed SOT replaces the initial
        /// query and adds the ChangeDate attribute.
        /// </summary>
        private DateTime? GetChangedDateGlobal()
        {
            QueryValue qv = new QueryValue(ConsOrganization.ObjectType);

            switch (SOT)
            {
                case ObjectType.Organization:
                    qv = new QueryValue(ConsOrganization.ObjectType); qv.Attributes.Add("ChangeDate");
                    break;
                case ObjectType.Customer:
                    qv = new QueryValue(ConsPurchase.ObjectType); qv.Attributes.Add("ChangeDate");
                    break;
                case ObjectType.Supplier:
                    qv = new QueryValue(ConsPurchaseSupplier.ObjectType); qv.Attributes.Add("ChangeDate");
                    break;
            }

            qv.Condition.Add(Criteria.Operator("ID", ID));
            DataTable dtt = qv.QueryTable();
            if ((dtt.Rows.Count == 1) && (dtt.Rows[0]["ChangeDate"] != DBNull.Value))
            {
                return Convert.ToDateTime(dtt.Rows[0]["ChangeDate"]);
            }
            else
            {
                return null;
            }
        }

        #endregion

    }
}
