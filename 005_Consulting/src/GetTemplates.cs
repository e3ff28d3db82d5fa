/*
 * Builds template lists for the consulting center by querying two stores and merging them by
 * lower-cased ID, with global rows taking precedence. The global store is read through QueryValue
 * and Query, and the local one through UserControlBase.query.ql.ExecuteQuery. setTypeTemplate,
 * called by both constructors, picks the entity type and table that every query reads from. The
 * public filter fields, where -1 or empty means off, are folded into WHERE clauses through
 * AddWhere. Static helpers fill display columns in a caller's table (group, creator and qualifier
 * names) using lookup tables cached across all instances.
 */
using System;
using System.Data;
using CyraTia.DataBase;
using System.Collections;
using Consulting.UserControls;
using Consulting.Sync;
using System.Collections.Generic;
namespace Consulting
{
    /// <summary>
    /// Instance state is a set of filters read by every query method; set the fields before calling
    /// getGlobal, getLocal or the merge methods, since each call rebuilds its SQL from the current
    /// values.
    /// </summary>
    public class GetTemplates
    {
        #region Переменные
        public ObjectType TypeTemplate; // тип объекта, по которому выбираем шаблоны
        /// <summary>
        /// Single-template key: when null or empty the queries return all matching templates; when
        /// set they filter on tt.ID and add the ZippedData column, and getTempate requires it.
        /// </summary>
        private string ID;
        /// <summary>
        /// Entity type passed to QueryValue and Query for global queries; this default stays if
        /// setTypeTemplate receives a type outside its four cases.
        /// </summary>
        private Type TemplateObject = typeof(ConsTemplate);
        /// <summary>
        /// -1 disables the filter; any other value adds a condition on sdt.UserType and forces the
        /// step joins. The same -1 convention holds for QualifierID, DocType, stepID and
        /// PurchaseType.
        /// </summary>
        public int UserType = -1; 
        public int QualifierID = -1;
        public int DocType = -1;
        public int stepID = -1;
        /// <summary>
        /// When true the step joins are added even with no other filter, and getGlobal also reads
        /// back the PurchaseTypeID column.
        /// </summary>
        public bool NeedPurchaseType;
        public int PurchaseType = -1;
        /// <summary>
        /// Empty disables the exact-name filter; otherwise single quotes are doubled before the
        /// value is put into the SQL text.
        /// </summary>
        public string TemplateName = "";
        /// <summary>
        /// Physical table chosen by setTypeTemplate; inserted as {2} in the list queries and as {0}
        /// in the name queries.
        /// </summary>
        string TableName;
        /// <summary>
        /// Static, so the collected creator IDs grow across calls and instances and are never
        /// removed; getUserNames re-queries users only when this list gained an ID.
        /// </summary>
        private static List<int> UserIDs = new List<int>();
        private static bool flag_is_changedUserIDs = false;
        /// <summary>
        /// Qualifier IDs seen by getQualifier, accumulated statically like UserIDs; dtQ caches
        /// their Name/ID rows and is reloaded only when flag_is_changedQIDs is set.
        /// </summary>
        private static List<int> QIDs = new List<int>();
        /// <summary>
        /// Cached user rows (FullName, ID) for the IDs in UserIDs; reloaded when
        /// flag_is_changedUserIDs is set or while it is still null.
        /// </summary>
        private static DataTable dtUsers;
        private static DataTable dtQ;
        private static bool flag_is_changedQIDs = false;
        #endregion
        #region Конструктор
        /// <summary>
        /// конструктор, берет ID
        /// </summary>
        /// <param name="ObjType"></param>
        /// <param name="ID"></param>
        public GetTemplates(ObjectType ObjType, string ID)
        {
            this.ID = ID;
            setTypeTemplate(ObjType);

        }
        public GetTemplates(ObjectType ObjType)
        {
            setTypeTemplate(ObjType);
        }
        #endregion
        #region Процедуры/Функции
        /// <summary>
        /// Lazy cache of the template-to-group mapping, shared by all instances; it stays loaded
        /// until the setter replaces it, so assigning null makes the next read query again.
        /// </summary>
        private static DataTable _dtTemplateGroups;
        /// <summary>
        /// таблицы ID/Название групп в центре консалтинга
        /// </summary>
        public static DataTable dtTemplateGroups
        {
            get
            {
                if (GetTemplates._dtTemplateGroups == null)
                {
                    // The parenthesised SELECT is handed to QueryValue as its source; the left
                    // join keeps every mapping row even when its group row is missing, leaving ID
                    // and Name null.
                    string body = "(\r\n                                SELECT b.[ID],a.[TemplateID],b.[Name]\r\n                                FROM [consTemplateGroupIDTemplateIDTable] as a\r\n                                left join [consTemplateGroupTable] as b on a.TemplateGroupID=b.ID\r\n                                )";
                    CyraTia.DataBase.QueryValue table = new CyraTia.DataBase.QueryValue(typeof(CyraTia.DataBase.ConsTemplateGroup), body);
                    table.Attributes.Add("Name");
                    table.Attributes.Add("ID");
                    table.Attributes.Add("TemplateID");
                    GetTemplates._dtTemplateGroups = table.QueryTable();
                }
                return GetTemplates._dtTemplateGroups;
            }
            set { GetTemplates._dtTemplateGroups = value; }
        }
        /// <summary>
        /// Проставить в таблицу названия групп по ID шаблонов
        /// </summary>
        /// <param name="dtTemplates"></param>
        /// <returns></returns>
        public static DataTable updateGroup(DataTable dtTemplates)
        {
            // Both columns are created with only a name, which makes them string columns, so
            // GroupID is stored as text.
            if (!dtTemplates.Columns.Contains("TemplateGroup"))
                dtTemplates.Columns.Add("TemplateGroup");
            if (!dtTemplates.Columns.Contains("GroupID"))
                dtTemplates.Columns.Add("GroupID");
            DataRow[] dr;
            for (int i = 0; i < dtTemplates.Rows.Count; i++)
            {

                // Mappings are matched by the template's ID as text; when a template belongs to
                // several groups only the first match is used, and templates without a mapping
                // keep DBNull in both new columns.
                dr = dtTemplateGroups.Select("TemplateID='" + dtTemplates.Rows[i]["ID"].ToString() + "'");
                if (dr.Length > 0)
                {
                    dtTemplates.Rows[i]["TemplateGroup"] = dr[0]["Name"];
                    dtTemplates.Rows[i]["GroupID"] = dr[0]["ID"];
                }
            }
            return dtTemplates;
        }

        /// <summary>
        /// Проставить в таблицу названия шаблонов по ID
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataTable UpdateTempateNames(DataTable dt)
        {
            // Names come from the merged global and local name lists, so this instance's
            // QualifierID filter also limits which IDs can be resolved; dt must already have
            // TemplateID and Name columns.
            var tempNames = getTempateNameList();
            DataRow[] dr;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only the first matching row is used; rows with no match keep their existing
                // Name.
                dr = tempNames.Select("ID='" + dt.Rows[i]["TemplateID"].ToString() + "'");
                if (dr.Length > 0)
                {
                    dt.Rows[i]["Name"] = dr[0]["TemplateName"];
                }
            }
            return dt;
        }
        /// <summary>
        /// Возвращает даблицу с именами юзеров, для конкретных шаблонов 
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataTable getUserNames(DataTable dt)
        {
            CyraTia.DataBase.QueryValue q = new QueryValue(CyraTia.DataBase.User.TypeObject);
            q.Attributes.Add("FullName", "ID");
            int TempUserID = 0;
            int i = 0;
            string str = "";
            // The current principal's ID is always added, so the IN list built below is never
            // empty even when dt has no usable creator IDs.
            if (!UserIDs.Contains(CyraTia.DataBase.User.CurrentPrincipal.ID))
            {
                UserIDs.Add(CyraTia.DataBase.User.CurrentPrincipal.ID);
                flag_is_changedUserIDs = true;
            }

            for (i = 0; i < dt.Rows.Count; i++)
            {
                // Non-numeric or null creator IDs (DBNull turns into an empty string) make
                // Convert.ToInt32 throw; the catch skips that row.
                try { TempUserID = Convert.ToInt32(dt.Rows[i]["TemplateCreateUserID"].ToString()); }
                catch { continue; }
                if (!UserIDs.Contains(TempUserID))
                {
                    UserIDs.Add(TempUserID);
                    flag_is_changedUserIDs = true;
                }
            }
            for (i = 0; i < UserIDs.Count; i++)
            {
                if (str != "")
                    str += ",";
                str += UserIDs[i].ToString();
            }
            // Example: UserIDs 3, 8 and 12 give the criterion ID in (3,8,12). The criterion is
            // built on every call but only takes effect when the query runs below.
            q.AddCriterion("", "ID in (" + str + ")");
            // Users are reloaded only when a new ID was collected on this or an earlier call, or
            // on first use; otherwise the cached rows already cover every ID in UserIDs.
            if ((flag_is_changedUserIDs) || (dtUsers == null))
            {
                dtUsers = q.QueryTable();
                flag_is_changedUserIDs = false;
            }

            // CreateName is added as a string column if missing and is filled only where exactly
            // one user row matches; other rows keep their value.
            if (!dt.Columns.Contains("CreateName"))
                dt.Columns.Add("CreateName", typeof(string));

            DataRow[] drs;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                try { TempUserID = Convert.ToInt32(dt.Rows[i]["TemplateCreateUserID"].ToString()); }
                catch { continue; }

                drs = dtUsers.Select("ID=" + TempUserID.ToString());
                if (drs.Length == 1)
                {
                    dt.Rows[i]["CreateName"] = drs[0]["FullName"];
                }
            }
            return dt;
        }
        /// <summary>
        /// Возвращает даблицу с названиями Квалифиаторов, для конкретных шаблонов 
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataTable getQualifier(DataTable dt)
        {
            // Same collect-and-cache scheme as getUserNames, keyed on the QualifierID column;
            // results go into an existing Qualifier column, which getGlobal creates for Customer
            // and Supplier templates.
            CyraTia.DataBase.QueryValue q = new QueryValue(ConsQualifier.EntryName);
            q.Attributes.Add("Name", "ID");
            int TempUserID = 0;
            int i = 0;
            string str = "";
            for (i = 0; i < dt.Rows.Count; i++)
            {
                try { TempUserID = Convert.ToInt32(dt.Rows[i]["QualifierID"].ToString()); }
                catch { continue; }
                if (!QIDs.Contains(TempUserID))
                {
                    QIDs.Add(TempUserID);
                    flag_is_changedQIDs = true;
                }
            }
            for (i = 0; i < QIDs.Count; i++)
            {
                if (str != "")
                    str += ",";
                str += QIDs[i].ToString();
            }
            q.AddCriterion("", "ID in (" + str + ")");
            // Qualifier rows are requeried only when QIDs gained a new ID; otherwise the cached
            // dtQ is reused.
            if (flag_is_changedQIDs)
            {
                dtQ = q.QueryTable();
                flag_is_changedQIDs = false;
            }

            DataRow[] drs;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                try { TempUserID = Convert.ToInt32(dt.Rows[i]["QualifierID"].ToString()); }
                catch { continue; }

                drs = dtQ.Select("ID=" + TempUserID.ToString());
                if (drs.Length == 1)
                {
                    dt.Rows[i]["Qualifier"] = drs[0]["Name"];
                }
            }
            return dt;
        }
        /// <summary>
        /// Устанавливает тип шаблонов (закуп)
        /// </summary>
        /// <param name="ObjType"></param>
        public void setTypeTemplate(ObjectType ObjType)
        {
            // Each case pairs an entity type with its table; an ObjectType outside these four
            // leaves TemplateObject and TableName as they were.
            TypeTemplate = ObjType;
            switch (TypeTemplate)
            {
                case ObjectType.Customer:
                    TemplateObject = typeof(ConsTemplate);
                    TableName = "consTemplateTable";
                    break;
                case ObjectType.Supplier:
                    TemplateObject = typeof(ConsTemplateSupplier);
                    TableName = "consTemplateSupplierTable";
                    break;
                case ObjectType.Organization:
                    TemplateObject = typeof(ConsTemplateOrganization);
                    TableName = "consTemplateOrganizationTable";
                    break;
                case ObjectType.Resource:
                    TemplateObject = typeof(ConsTemplateUser);
                    TableName = "consTemplateUserTable";
                    break;
            }
        }
        /// <summary>
        /// объединение глобальных и локальных шаблонов
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getTempate()
        {
            // A single-template load requires ID; getTempateList runs the same merge without this
            // check and returns every template that matches the filters.
            if ((ID == null) || (ID == ""))
            {
                throw new Exception("Не задан идентификатор шаблона");
            }

            return MergeTables(getGlobal(), getLocal());
        }
        /// <summary>
        /// объединение глобальных и локальных шаблонов
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getTempateList()
        {
            return MergeTables(getGlobal(), getLocal());
        }
        /// <summary>
        /// объединение глобальных и локальных шаблонов
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getTempateNameList()
        {
            // Lighter variant that fetches only ID and TemplateName from each store, filtered by
            // QualifierID and, on the global side, by UserGroupID.
            System.Data.DataTable r = MergeTables(getGlobalNames(), getLocalNames());
            return r;

        }
        /// <summary>
        /// Возвращает ID шаблонов по qualifierID
        /// </summary>
        /// <returns></returns>
        public string GetTemplatesIDbyQualifierID(int QualifierID)
        {
            DataTable dt;
            // Overwrites the instance's QualifierID, so later queries on this object keep this
            // filter.
            this.QualifierID = QualifierID;
            dt = getTempateNameList();
            string str = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Example: IDs abc and def give 'abc','def'; no templates give an empty string.
                str += (str != "" ? "," : "") + "'" + dt.Rows[i]["ID"] + "'";
            }

            return str;
        }
        /// <summary>
        /// Объеденение таблиц
        /// </summary>
        /// <param name="tGlobal"></param>
        /// <param name="tLocal"></param>
        /// <returns></returns>
        public System.Data.DataTable MergeTables(System.Data.DataTable tGlobal, System.Data.DataTable tLocal)
        {
            // если нет глобальных шаблонов, то вернем локальные
            if (tGlobal == null)
                return tLocal;
            System.Data.DataRow dr;
            System.Data.DataRow[] ds;
            // Global rows are kept as they are and a local row is appended only when its ID does
            // not match exactly one global row, so on a shared ID the global version wins. tGlobal
            // is modified in place and returned.
            for (int i = 0; i < tLocal.Rows.Count; i++)
            {
                // надо поискать среди глобальных такой же шаблон, если нет добавим
                ds = tGlobal.Select(string.Format("ID='{0}'", tLocal.Rows[i]["ID"].ToString().ToLower()));
                // A count of zero adds the local row; a count above one, when the global table
                // holds several rows with that ID, also adds it.
                if (ds.Length != 1)
                {
                    dr = tGlobal.NewRow();
                    // Copying is driven by the global columns, so every global column name must
                    // exist in the local row or the DataRow indexer throws; extra local columns
                    // are dropped.
                    for (int j = 0; j < tGlobal.Columns.Count; j++)
                    {
                        dr[tGlobal.Columns[j]] = tLocal.Rows[i][tGlobal.Columns[j].ToString()];
                    }
                    tGlobal.Rows.Add(dr);
                }
            }
            return tGlobal;
        }
        /// <summary>
        /// Глобальные шаблоны
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getGlobal()
        {
            Activator.CreateInstance(TemplateObject);

            // Placeholders: {0} adds ZippedData to the select list, {1} adds QualifierID/Qualifier
            // and PurchaseTypeID, {2} is the template table, {3} the where clause and {4} extra
            // joins. The outer parentheses make the text a subquery source for QueryValue.
            // GroupName falls back to a default label when the template has no group.
            string query =
                @"
                    (
                        SELECT distinct
                            lower(tt.ID) as ID, 
                            tt.[name] as TemplateName, 
                            tt.Description as Description, 
                            tt.Comment as Comment, 
                            tt.CreateDate as CreateDate,tt.ChangeDate,
		                    TemplateCreateUserID, 
                            case (COALESCE(tgt.Name,'')) when '' then 'По умолчанию' else tgt.Name end as GroupName,
                            tgtt.TemplateGroupID as GroupID,
                            1 as isGlobal
                            {0}
                            {1}
                        FROM {2} tt
                            LEFT JOIN consTemplateGroupIDTemplateIDTable tgtt ON tt.ID = tgtt.TemplateID
                            LEFT JOIN consTemplateGroupTable tgt ON tgtt.TemplateGroupID=tgt.ID
                            {4}
                        {3}
                    )
                    ";

            SortedList idParam = new SortedList();
            string ljQuery, where, join, from;
            where = join = ljQuery = from = "";
            // Selecting one template adds ZippedData to the selected columns and filters on tt.ID
            // with quotes doubled.
            if ((ID != null) && (ID != ""))
            {
                // производим выборку одного шаблона
                join += ",[ZippedData]";
                where = AddWhere("tt.ID = '" + ID.Replace("'", "''") + "'", where);
            }
            // Only customer and supplier templates carry QualifierID; Qualifier is an empty
            // placeholder that getQualifier fills later.
            if ((TypeTemplate == ObjectType.Customer) || (TypeTemplate == ObjectType.Supplier))
            {
                ljQuery += ",QualifierID, '' as Qualifier";
            }

            // This join is added as soon as any of these filters is set, and PurchaseTypeID is
            // selected with it. The column is read back below only when NeedPurchaseType is
            // true.
            if ((DocType != -1) || (UserType != -1) || (QualifierID != -1) || (stepID != -1) || this.NeedPurchaseType)
            {
                from = @"INNER JOIN consTemplatePurchaseStepsTable tpst ON tpst.TemplateID=tt.ID
                INNER JOIN consStepDocsTable sdt ON sdt.ID=tpst.DocStepID";
                ljQuery += ",PurchaseTypeID";
                if (DocType != -1)
                {
                    where = AddWhere("sdt.ID = " + DocType, where);
                }
                if (UserType != -1)
                {
                    where = AddWhere("sdt.UserType=" + UserType, where);
                }
                // COALESCE keeps templates whose QualifierID is null: with QualifierID 5, a null
                // row gives 5 = 5 and stays, while a row with 3 is dropped.
                if (QualifierID != -1)
                {
                    where = AddWhere("COALESCE(tt.QualifierID," + QualifierID + ") = " + QualifierID, where);
                }
                if (stepID != -1)
                {
                    where = AddWhere("sdt.StepID = " + stepID, where);
                }
            }

            // Purchase type filtering uses its own left joins under new aliases, so it works with
            // or without the inner joins above; the condition on sop still removes rows without a
            // matching step.
            if (PurchaseType != -1)
            {
                from +=
                    @"
                        left join [consTemplatePurchaseStepsTable] as tps
                            on tps.[TemplateID] = tt.[ID]
                        left join [consStepDocsTable] as sd
                            on sd.[ID] = tps.[DocStepID]
                        left join [consStepsOfPurchaseTable] as sop
                            on sop.TypeID = sd.StepID
                    ";
                where = AddWhere("sop.[PurchaseType] = " + PurchaseType, where);
            }

            if (TemplateName != "")
            {
                where = AddWhere("tt.[name] = '" + TemplateName.Replace("'", "''") + "'", where);
            }

            // With sharing on, templates of group 0 and of the user's own group are visible, e.g.
            // GroupID 7 gives UserGroupID in (0,7); otherwise only group 0. This condition is
            // always appended, so the global query always has a where clause.
            if (UserControlBase.ShareTemplates)
                where = AddWhere("UserGroupID in (0," + UserControlBase.GroupID.ToString() + ")", where);
            else
                where = AddWhere("UserGroupID = 0", where);

            // Argument order matters: join fills {0}, ljQuery {1}, TableName {2}, where {3} and
            // from {4}.
            query = string.Format(query, join, ljQuery, TableName, where, from);

            QueryValue q = new QueryValue(TemplateObject, query);
            // The attribute list names the columns read back and mirrors the select list, with
            // PurchaseTypeID, ZippedData and the qualifier columns added under the same conditions
            // used to build the SQL.
            q.Attributes.Add("ID");
            q.Attributes.Add("TemplateName");
            q.Attributes.Add("Description");
            q.Attributes.Add("Comment");
            q.Attributes.Add("CreateDate");
            q.Attributes.Add("ChangeDate");
            q.Attributes.Add("TemplateCreateUserID");
            q.Attributes.Add("GroupName");
            q.Attributes.Add("GroupID");
            q.Attributes.Add("isGlobal");

            if (this.NeedPurchaseType)
                q.Attributes.Add("PurchaseTypeID");

            if ((ID != null) && (ID != ""))
                q.Attributes.Add("ZippedData");

            if ((TypeTemplate == ObjectType.Customer) || (TypeTemplate == ObjectType.Supplier))
            {
                q.Attributes.Add("QualifierID");
                q.Attributes.Add("Qualifier");
            }

            System.Data.DataTable dt;
            dt = q.QueryTable();
            // When exactly one template was loaded, its ZippedData is fetched again through Query
            // by ID and written over the value from the list query; with zero or several rows this
            // step is skipped.
            if (((ID != null) && (ID != "")) && (dt.Rows.Count == 1))
            {
                Query qZip = new Query(TemplateObject);
                qZip.Attributes.Add("ZippedData");
                qZip.Condition.Add(Criteria.Operator("ID", ID));
                BaseObjectList lst = qZip.Run();
                dt.Rows[0]["ZippedData"] = lst[0]["ZippedData"];
            }
            return dt;
        }
        /// <summary>
        /// локальные шаблоны
        /// </summary>
        /// <returns></returns>
        public DataTable getLocal()
        {
            // Same shape as the global query but run directly through ExecuteQuery: no outer
            // parentheses, ifnull instead of COALESCE, isGlobal 0 and no UserGroupID filter.
            String query =
                @"
                    SELECT distinct
                        lower(tt.ID) as ID, 
                        tt.[name] as TemplateName, 
                        tt.Description as Description, 
                        tt.Comment as Comment, 
                        tt.CreateDate as CreateDate,tt.ChangeDate,
		                TemplateCreateUserID, 
                        case (ifnull(tgt.Name,'')) when '' then 'По умолчанию' else tgt.Name end as GroupName,
                        tgtt.TemplateGroupID as GroupID,
                        0 as isGlobal
                        {0}
                        {1}
                    FROM {2} tt
                        LEFT JOIN consTemplateGroupIDTemplateIDTable tgtt ON tt.ID = tgtt.TemplateID
                        LEFT JOIN consTemplateGroupTable tgt ON tgtt.TemplateGroupID=tgt.ID
                        {4}
                    {3}
                    ";

            SortedList idParam = new SortedList();
            string where, join, ljQuery, from;
            where = join = ljQuery = from = "";
            // Unlike getGlobal, ID and the step filters go through idParam as parameters instead
            // of being spliced into the text; TemplateName and PurchaseType are still
            // concatenated.
            if ((ID != null) && (ID != ""))
            {
                // производим выборку одного шаблона
                join += ",[ZippedData]";
                idParam.Add("ID", ID);
                where = AddWhere("tt.ID = @ID", where);
            }
            if ((TypeTemplate == ObjectType.Customer) || (TypeTemplate == ObjectType.Supplier))
            {
                ljQuery += ",QualifierID, '' as Qualifier";
            }

            if ((DocType != -1) || (UserType != -1) || (QualifierID != -1) || (stepID != -1) || this.NeedPurchaseType)
            {
                from = @"INNER JOIN consTemplatePurchaseStepsTable tpst ON tpst.TemplateID=tt.ID
                INNER JOIN consStepDocsTable sdt ON sdt.ID=tpst.DocStepID";
                ljQuery += ",PurchaseTypeID";
                if (DocType != -1)
                {
                    where = AddWhere("sdt.ID = @DocType", where);
                    idParam.Add("@DocType", DocType);
                }
                if (UserType != -1)
                {
                    where = AddWhere("sdt.UserType=@UserType", where);
                    idParam.Add("@UserType", UserType);
                }
                // Same null-tolerant qualifier match as in getGlobal, with the value bound as
                // @QualifierID.
                if (QualifierID != -1)
                {
                    where = AddWhere("IfNull(tt.QualifierID,@QualifierID) = @QualifierID", where);
                    idParam.Add("@QualifierID", QualifierID);
                }
                if (stepID != -1)
                {
                    where = AddWhere("sdt.StepID = @stepID", where);
                    idParam.Add("@stepID", stepID);
                }
            }

            if (TemplateName != "")
            {
                where = AddWhere("tt.[name] = '" + TemplateName.Replace("'", "''") + "'", where);
            }

            if (PurchaseType != -1)
            {
                from +=
                    @"
                        left join [consTemplatePurchaseStepsTable] as tps
                            on tps.[TemplateID] = tt.[ID]
                        left join [consStepDocsTable] as sd
                            on sd.[ID] = tps.[DocStepID]
                        left join [consStepsOfPurchaseTable] as sop
                            on sop.TypeID = sd.StepID
                    ";
                where = AddWhere("sop.[PurchaseType] = " + PurchaseType, where);
            }

            query = string.Format(query, join, ljQuery, TableName, where, from);
            DataTable dt = UserControlBase.query.ql.ExecuteQuery(query, idParam);
            return dt;
        }
        /// <summary>
        /// Глобальные шаблоны, в таблице только ID и названия шаблонов
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getGlobalNames()
        {
            Activator.CreateInstance(TemplateObject);
            String where = "";
            // Only the qualifier and UserGroupID filters apply here; ID, step, name and purchase
            // type filters are ignored, so name lookups cover all templates of the type.
            if (QualifierID != -1)
            {
                where = AddWhere("COALESCE(tt.QualifierID," + QualifierID + ") = " + QualifierID, where);
            }

            if (UserControlBase.ShareTemplates)
                where = AddWhere("UserGroupID in (0," + UserControlBase.GroupID.ToString() + ")", where);
            else
                where = AddWhere("UserGroupID = 0", where);

            // Any _tmp substring is stripped from TableName before it is used as the source table.
            QueryValue q = new QueryValue(TemplateObject, string.Format(@"(SELECT distinct lower(tt.ID) as ID, tt.[name] as TemplateName FROM {0} tt {1})", TableName.Replace("_tmp", ""), where));
            q.Attributes.Add("ID");
            q.Attributes.Add("TemplateName");

            System.Data.DataTable dt;

            dt = q.QueryTable();

            return dt;
        }
        /// <summary>
        /// локальные шаблоны, в таблице только ID и названия шаблонов
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getLocalNames()
        {
            SortedList idParam = new SortedList();
            string where = "";
            // The local name query applies only the qualifier filter, bound as a parameter, and no
            // group filter.
            if (QualifierID != -1)
            {
                where = AddWhere("IfNull(tt.QualifierID,@QualifierID) = @QualifierID", where);
                idParam.Add("@QualifierID", QualifierID);
            }

            string query = string.Format(@"SELECT distinct lower(tt.ID) as ID, tt.[name] as TemplateName FROM {0} tt {1}", TableName, where);
            DataTable dt = UserControlBase.query.ql.ExecuteQuery(query, idParam);
            return dt;
        }
        /// <summary>
        /// добавление условия в строку
        /// </summary>
        /// <param name="conditon"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        private string AddWhere(string conditon, string where)
        {
            // Example: a first call with a gives where a, and a second call with b gives where a
            // and b. The where keyword is included, so callers insert the result as is.
            if (where == "")
                return "where " + conditon;
            return where + " and " + conditon;
        }

        #endregion
    }
}
