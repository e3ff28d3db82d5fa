/*
 * Copies data from the global database, read through Query and QueryValue, into the local store
 * reached through ql. sync picks a path by TypeSync. It either refreshes the template purchase
 * steps, bulk-replaces the one-to-one reference tables, or refreshes the organizations and
 * projects the current user may read. The last path compares each row's ChangeDate with the local
 * copy through NeedUpdate. Stale rows are removed with their local child tree by delete_all, then
 * rebuilt from global data by InsertRowInTable and import_childs. The TableInfo fields hold the
 * table descriptions shared by those methods, and their ChildList links are wired at the start of
 * CheckOrganizationProjectUpdates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CyraTia.DataBase;
using Consulting.UserControls;

namespace Consulting.Sync
{
    public class db_sync_global2local
    {
        public enum TypeSync { OneToOne, UpdateLocal, Init, NotInit, UpdateGlobal, All };

        /// <summary>
        /// Reads the local "Version" setting and returns 0 when it is absent; a non-numeric value
        /// makes Convert.ToInt32 throw.
        /// </summary>
        public static int get_local_version()
        {
            object version = UserControlBase.query.ql.getSettingsValue("Version");
            if (null != version)
                return Convert.ToInt32(version);
            else
                return 0;
        }

        /// <summary>
        /// Looks up the ConsSettings row whose key is "Version" and returns its value, or 0 when no
        /// such row exists.
        /// </summary>
        public static int get_global_version()
        {
            Query globalVersion = new Query(ConsSettings.ObjectType);
            globalVersion.Attributes.Add("value", "key");
            globalVersion.Condition.Add(Criteria.Operator("key", "Version"));
            BaseObjectList versions = globalVersion.Run();
            if (versions.Count>0)
                return Convert.ToInt32(versions[0]["value"]);
            else return 0;
        }

        public static void update_local_version(int gver)
        {
            UserControlBase.query.ql.setSettingsValue("Version", gver);
        }        

        /// <summary>
        /// Returns true only when a step threw, after its message has been shown, and false when
        /// everything ran. NotInit and All run the one-to-one copy before the template steps.
        /// </summary>
        public bool sync(Query query, TypeSync ts)
        {
            try
            {
                switch (ts)
                {
                    case TypeSync.Init:
                        sync_init(query);
                        break;
                    case TypeSync.NotInit:
                        sync_OneToOne(query);
                        sync_update_local(query);
                        break;
                    case TypeSync.UpdateLocal:
                        sync_update_local(query);
                        break;
                    case TypeSync.OneToOne:
                        sync_OneToOne(query);
                        break;
                    case TypeSync.UpdateGlobal:
                        CheckOrganizationProjectUpdates();
                        break;
                    case TypeSync.All:
                        sync_OneToOne(query);
                        sync_update_local(query);
                        CheckOrganizationProjectUpdates();
                        break;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + "\r\n" + e.Data);
                return true;
            }
            return false;
        }

        public void sync_init(Query query)
        {
            DataTable dt;

            // Loads every global template purchase step; an empty result leaves the local table as
            // it is.
            QueryValue consTemplatePurchaseStepQuery = new QueryValue(ConsTemplatePurchaseSteps.EntryName);
            consTemplatePurchaseStepQuery.Attributes = ConsTemplatePurchaseSteps._AllAttributes.Clone();
            dt = consTemplatePurchaseStepQuery.QueryTable();

            if (dt.Rows.Count > 0)
            {
                query.ql.updateconsTemplatePurchaseStepsTable(dt);
            }
        }

        public void sync_update_local(Query query)
        {
            DataTable dt;
            QueryValue consTemplatePurchaseStepQuery = new QueryValue(ConsTemplatePurchaseSteps.EntryName);
            consTemplatePurchaseStepQuery.Attributes = ConsTemplatePurchaseSteps._AllAttributes.Clone();
            dt = consTemplatePurchaseStepQuery.QueryTable();
            if (dt.Rows.Count > 0)
            {
                query.ql.updateconsTemplatePurchaseStepsTable(dt);
            }
        }

        /// <summary>
        /// Each global set is read with all its attributes and passed to updateOneToOne with the
        /// local table name and key column. Steps-of-purchase rows are keyed by TypeID, all others
        /// by ID. An empty global set skips that table.
        /// </summary>
        public void sync_OneToOne(Query query)
        {
            Query sync_query = new Query(ConsStepDocs.EntryName);
            sync_query.Attributes = ConsStepDocs._AllAttributes.Clone();
            BaseObjectList bos = sync_query.Run();
            if (bos.Count > 0)
            {
                query.ql.updateOneToOne("consStepDocsTable", "ID", bos);
            }

            sync_query = new Query(ConsStepsOfPurchase.EntryName);
            sync_query.Attributes = ConsStepsOfPurchase._AllAttributes.Clone();
            bos = sync_query.Run();
            if (bos.Count > 0)
            {
                query.ql.updateOneToOne("consStepsOfPurchaseTable", "TypeID", bos);
            }

            sync_query = new Query(ConsPurchaseType.EntryName);
            sync_query.Attributes = ConsPurchaseType._AllAttributes.Clone();
            bos = sync_query.Run();
            if (bos.Count > 0)
            {
                query.ql.updateOneToOne("consPurchaseTypeTable", "ID", bos);
            }
            
            sync_query = new Query(ConsTemplateGroup.EntryName);
            sync_query.Attributes = ConsTemplateGroup._AllAttributes.Clone();
            bos = sync_query.Run();
            if (bos.Count > 0)
            {
                query.ql.updateOneToOne("consTemplateGroupTable", "ID", bos);
            }

            sync_query = new Query(ConsTemplateGroupIDTemplateID.EntryName);
            sync_query.Attributes = ConsTemplateGroupIDTemplateID._AllAttributes.Clone();
            bos = sync_query.Run();
            if (bos.Count > 0)
            {
                query.ql.updateOneToOne("consTemplateGroupIDTemplateIDTable", "ID", bos);
            }
        }

        public bool CheckOrganizationProjectUpdates()
        {
            // These links form the trees that delete_all and import_childs walk. An organization
            // holds attachments, documents and employees. A purchase holds attachments, documents,
            // employees and lots, and lots hold goods. The supplier-side purchase has its own lot
            // and goods chain.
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

            // организации

            consOrganizationTable.ChildList.Add(consAttachmentOrganizationTable);
            consOrganizationTable.ChildList.Add(consDocumentOrganizationTable);
            consOrganizationTable.ChildList.Add(consEmployeeTable);

            // Subquery of the organizations the current user may read; the user ID is formatted
            // straight into the text. The left join leaves ID and dates null when a permission
            // points at a missing organization.
            string sqlQuery = String.Format("(SELECT b.[ID], b.ChangeDate, b.CreateDate\r\n                    FROM [consOrganizationPermissionsTable] as a\r\n                    left join consOrganizationTable as b \r\n                    on a.[OrgID]=b.ID\r\n                    where a.[UserID]={0} and a.[CanReadOrg]=1)",CyraTia.DataBase.User.CurrentPrincipal.ID);
            QueryValue query = new QueryValue(typeof(ConsAccount), sqlQuery);
            query.Attributes.Add("ChangeDate");
            query.Attributes.Add("CreateDate");
            query.Attributes.Add("ID");
            // The current organization's ID is captured before the loop so it can drive the IsMain
            // update afterwards.
            string myOrg = Consulting.UserControls.UserControlBase.OrgID();
            DataTable dtNewer = query.QueryTable();
            TableInfo ti = consOrganizationTable;
            for (int i = 0; i < dtNewer.Rows.Count; i++)
            {
                // An empty ChangeDate falls back to CreateDate; if both are empty, DateTime.Parse
                // throws and sync reports the error.
                if (dtNewer.Rows[i]["ChangeDate"].ToString() == "")
                    dtNewer.Rows[i]["ChangeDate"] = dtNewer.Rows[i]["CreateDate"];
                if (NeedUpdate(dtNewer.Rows[i]["ID"].ToString(), consOrganizationTable, DateTime.Parse(dtNewer.Rows[i]["ChangeDate"].ToString())))
                {
                    // The full global row is fetched again with all attributes. The local row and
                    // its subtree are deleted, then the row and its children are reinserted from
                    // global data.
                    query = new QueryValue(ti.ObjectType);                                                        
                    // _AllAttributes is read by reflection, and the value is passed to
                    // Attributes.Add.
                    query.Attributes.Add((AttributesCollection)ti.ObjectType.GetField("_AllAttributes").GetValue(ti)); //Запрос на выборку полей
                    query.Condition.Add(Criteria.Operator("ID", dtNewer.Rows[i]["ID"].ToString()));
                    DataTable dt = query.QueryTable();
                    if (dt.Rows[0]["ChangeDate"].ToString() == "")
                        dt.Rows[0]["ChangeDate"] = dt.Rows[0]["CreateDate"];
                    delete_all(ti, dt.Rows[0]["ID"].ToString(), ti.key);
                    InsertRowInTable(ti, dt, 0);
                    import_childs(ti, dt.Rows[0]["ID"].ToString());
                }
            }
            // Clears IsMain on every local organization, then sets it only on the current
            // organization.
            System.Collections.SortedList sl = new System.Collections.SortedList();
            sl.Add("@true", true);
            sl.Add("@false", false);
            sl.Add("@FirmID", myOrg);

            UserControlBase.query.ql.ExecuteNonQuery(@"
            UPDATE consOrganizationTable SET [IsMain] = @false;
            UPDATE consOrganizationTable SET
                [IsMain] = @true
            WHERE
                ID = @FirmID", sl
            );

            // A project ID may sit in the supplier-purchase table or the purchase table. COALESCE
            // takes the supplier row first, and s_ID and c_ID show which table matched.
            sqlQuery = String.Format("(SELECT COALESCE(b.ID,c.ID) as ID, b.ID as s_ID,c.ID as c_ID, COALESCE(b.ChangeDate,c.ChangeDate) as ChangeDate\r\n                    FROM [consProjectPermissionsTable] as a\r\n                    left join [consPurchaseSupplierTable] as b on a.ProjectID=b.ID\r\n                    left join [consPurchaseTable] as c on a.ProjectID=c.ID\r\n                    where a.[UserID]={0} and a.[CanRead]=1)",User.CurrentPrincipal.ID);
            query = new QueryValue(typeof(ConsAccount), sqlQuery);
            query.Attributes.Add("ChangeDate");
            query.Attributes.Add("s_ID");
            query.Attributes.Add("c_ID");
            query.Attributes.Add("ID");

            dtNewer = query.QueryTable();
            for (int i = 0; i < dtNewer.Rows.Count; i++)
            {
                // A non-null s_ID selects the supplier tree, otherwise a non-null c_ID selects the
                // purchase tree, and a row with neither is skipped.
                if (dtNewer.Rows[i]["s_ID"] != DBNull.Value)
                {
                    ti = consPurchaseSupplierTable;
                }
                else if (dtNewer.Rows[i]["c_ID"] != DBNull.Value)
                    ti = consPurchaseTable;
                else
                    continue;
                // Unlike organizations, an empty date here becomes DateTime.MinValue. No local
                // date is earlier than that, so such a project is refreshed only when its local
                // date is missing or unparseable.
                if (dtNewer.Rows[i]["ChangeDate"].ToString() == "")
                    dtNewer.Rows[i]["ChangeDate"] = DateTime.MinValue;
                if (NeedUpdate(dtNewer.Rows[i]["ID"].ToString(), ti, DateTime.Parse(dtNewer.Rows[i]["ChangeDate"].ToString())))
                {
                    query = new QueryValue(ti.ObjectType);                                                        //Экземпляр запроса
                    query.Attributes.Add((AttributesCollection)ti.ObjectType.GetField("_AllAttributes").GetValue(ti)); //Запрос на выборку полей
                    query.Condition.Add(Criteria.Operator("ID", dtNewer.Rows[i]["ID"].ToString()));
                    DataTable dt = query.QueryTable();
                    if (dt.Rows[0]["ChangeDate"].ToString() == "")
                        dt.Rows[0]["ChangeDate"] = dt.Rows[0]["CreateDate"];
                    delete_all(ti, dt.Rows[0]["ID"].ToString(), ti.key);
                    InsertRowInTable(ti, dt, 0);
                    import_childs(ti, dt.Rows[0]["ID"].ToString());
                }
            }
            return true;

        }

        /// <summary>
        /// Returns true when there is no local row, its ChangeDate is null or unparseable, or the
        /// local date is strictly older than DateChange. Equal dates return false, so the row is
        /// kept.
        /// </summary>
        public bool NeedUpdate(string ID, TableInfo ti, DateTime DateChange)
        {
            System.Collections.SortedList p = new System.Collections.SortedList();
            p.Add("@ID", ID);
            DataTable dt = UserControlBase.query.ql.ExecuteQuery(String.Format("select ChangeDate from {0} where ID=@ID", ti.TableName), p);

            object dbDate = null;
            if (dt.Rows.Count > 0)
                dbDate = dt.Rows[0][0];
            if (dbDate == DBNull.Value || dbDate == null)
                return true;
            DateTime d;
            if (!DateTime.TryParse(dbDate.ToString(), out d))
                return true;
            if (d < DateChange)
                return true;
            return false;
        }

        private void InsertRowInTable(TableInfo ti, DataTable dt, int Row)
        {
            string sFields = "";
            string sValues = "";
            System.Collections.SortedList p = new System.Collections.SortedList();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (sFields != "")
                    sFields += ",";
                if (sValues != "")
                    sValues += ",";
                sFields += dt.Columns[i].ColumnName;
                sValues += "@" + dt.Columns[i].ColumnName;
                // Date-typed columns, and any column whose name contains "Date", are sent as
                // "yyyy-MM-dd HH:mm:ss" text when not null. Null values fall through and are
                // passed as they are.
                if (dt.Columns[i].DataType == typeof(DateTime) || dt.Columns[i].ColumnName.Contains("Date"))
                {
                    if (dt.Rows[Row][i]!=DBNull.Value)
                    {
                        p.Add("@" + dt.Columns[i].ColumnName, Convert.ToDateTime(dt.Rows[Row][i]).ToString("yyyy-MM-dd HH:mm:ss"));
                        continue;
                    }
                }
                p.Add("@" + dt.Columns[i].ColumnName, dt.Rows[Row][i]);
            }
            // The delete uses the @ID parameter, which exists only when the table has a column
            // named ID; any row with that ID is removed before the insert.
            UserControlBase.query.ql.ExecuteQuery(String.Format("DELETE FROM {0} where ID = @ID", ti.TableName), p);
            UserControlBase.query.ql.ExecuteQuery(String.Format("INSERT INTO {0} ({1}) values ({2})", ti.TableName, sFields, sValues), p);
        }

        /// <summary>
        /// For each child description, fetches the global rows whose pkey column equals the parent
        /// ID. It inserts each row locally, then recurses with that row's ID, so the whole
        /// ChildList tree below ti is copied.
        /// </summary>
        private void import_childs(TableInfo ti, string ID)
        {
            System.Collections.SortedList p = new System.Collections.SortedList();
            p.Add("@ID", "");
            foreach (TableInfo tiC in ti.ChildList)
            {
                QueryValue query = new QueryValue(tiC.ObjectType);
                object className = Activator.CreateInstance(tiC.ObjectType);
                query.Attributes.Add((AttributesCollection)tiC.ObjectType.GetField("_AllAttributes").GetValue(className));
                query.Condition.Add(Criteria.Operator(tiC.pkey, ID));
                DataTable dt = query.QueryTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    p["ID"] = dt.Rows[i]["ID"].ToString();
                    InsertRowInTable(tiC, dt, i);
                    import_childs(tiC, p["ID"].ToString());
                }
            }
        }

        /// <summary>
        /// Selects the local rows where IDkey equals ID. For each row it first deletes the row's
        /// children by their pkey, then deletes the matching rows, so children always go before
        /// their parent. With no matching rows, nothing is deleted.
        /// </summary>
        private void delete_all(TableInfo ti, string ID, string IDkey)
        {
            System.Collections.SortedList p = new System.Collections.SortedList();
            p.Add("@ID", ID);
            DataTable dt = UserControlBase.query.ql.ExecuteQuery(String.Format(sqlSelect, ti.TableName, IDkey), p);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                foreach (TableInfo tiC in ti.ChildList)
                {
                    delete_all(tiC, dt.Rows[i]["ID"].ToString(), tiC.pkey);
                }
                UserControlBase.query.ql.ExecuteQuery(String.Format(sqlDelete, ti.TableName, IDkey), p);
            }
        }


        String sqlSelect = "Select * from {0} where {1} = @ID";
        String sqlDelete = "Delete from {0} where {1} = @ID";

        /// <summary>
        /// Each description pairs an object type with two column names: key is used for the
        /// top-level delete and pkey when a table is visited as a child. The user-attachment type
        /// has two separate descriptions, C and S, so it can sit under both purchase trees.
        /// </summary>
        TableInfo consOrganizationTable = new TableInfo(typeof(ConsOrganization),"ID","");
        TableInfo consPurchaseTable = new TableInfo(typeof(ConsPurchase),"ID","OrganizationID");
        TableInfo consAttachmentPurchaseTable = new TableInfo(typeof(ConsAttachmentPurchase),"ID","PurchaseID");
        TableInfo consAttachmentPurchaseUserTableC = new TableInfo(typeof(ConsAttachmentPurchaseUser), "ID", "PurchaseID");
        TableInfo consDocumentTable = new TableInfo(typeof(ConsDocument), "ID", "PurchaseID");
        TableInfo consPurchaseEmployeeTableC = new TableInfo(typeof(ConsPurchaseEmployee),"ID","PurchaseID");
        TableInfo consLotTable = new TableInfo(typeof(ConsLot),"ID","PurchaseID");

        TableInfo consPurchaseSupplierTable = new TableInfo(typeof(ConsPurchaseSupplier), "ID", "OrganizationID");
        TableInfo consAttachmentPurchaseSupplierTable = new TableInfo(typeof(ConsAttachmentPurchaseSupplier), "ID", "PurchaseID");
        TableInfo consDocumentSupplierTable = new TableInfo(typeof(ConsDocumentSupplier), "ID", "PurchaseID");
        TableInfo consLotSupplierTable = new TableInfo(typeof(ConsLotSupplier), "ID", "PurchaseID");
        TableInfo consAttachmentPurchaseUserTableS = new TableInfo(typeof(ConsAttachmentPurchaseUser), "ID", "PurchaseID");
        
        TableInfo consEmployeeTable = new TableInfo(typeof(ConsEmployee),"ID","OrganizationID");
        TableInfo consAttachmentUserTable = new TableInfo(typeof(ConsAttachmentUser),"ID","UserID");
        TableInfo consDocumentEmployeeTable = new TableInfo(typeof(ConsDocumentEmployee),"ID","UserID");

        TableInfo consGoodSupplierTable = new TableInfo(typeof(ConsGoodSupplier),"ID","LotID");
        TableInfo consGoodTable = new TableInfo(typeof(ConsGood),"ID","LotID");

        TableInfo consAttachmentOrganizationTable = new TableInfo(typeof(ConsAttachmentOrganization), "ID", "OrganizationID");
        TableInfo consDocumentOrganizationTable = new TableInfo(typeof(ConsDocumentOrganization), "ID", "OrganizationID");

    }
}
