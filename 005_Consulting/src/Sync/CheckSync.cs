/*
 * Works out whether a customer, supplier or organization record has permission rows, and what the
 * current user may do with it. Permission rows keyed by the record's id give the read and edit
 * flags from the row whose UserID matches the current principal. The record's own table is then
 * read for its owner. A record with no owner is claimed for the current user, and the owner gets
 * full rights including sharing. The return value reports only whether any permission rows were
 * found, not the rights themselves.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

using CyraTia.DataBase;

using ConsaltingCommon;

using System.Data;
using System.Data.SQLite;
using System.Collections;

namespace Consulting.Sync
{
    public class CheckSync
    {
        /// <summary>
        /// Convenience overload that discards the three rights flags and returns only whether
        /// permission rows exist.
        /// </summary>
        public static bool CheckIsShared(ObjectType Type, String guid)
        {
            bool full;
            bool read;
            bool share;
            return CheckIsShared(Type, guid,out read,out full,out share);
        }
        /// <summary>
        /// All three flags start false, so a user with no matching permission row who is not the
        /// owner ends with no rights.
        /// </summary>
        public static bool CheckIsShared(ObjectType Type, String guid, out bool CanRead, out bool CanEdit, out bool CanShare)
        {
            CanRead = false;
            CanEdit = false;
            CanShare = false;
            CyraTia.DataBase.BaseObjectList list;
            // Set only when the permission query returns at least one row, whatever the current
            // user's flags turn out to be.
            bool b = false;
            Query query;
            switch (Type)
            {
                case ObjectType.Customer:
                case ObjectType.Supplier:
                    // Customers and suppliers share one project permission table, matched on
                    // ProjectID against the record id.
                    query = new Query(ConsProjectPermissions.ObjectType);
                    query.Condition.Add(Criteria.Operator("ProjectID", guid));
                    query.Attributes.Add(ConsProjectPermissions._AllAttributes);
                    list = query.Run();
                    if (list.Count > 0)
                    {
                        // The first row for the current user wins. If no row matches, b is still
                        // true and CanRead and CanEdit stay false.
                        for (int i = 0; i < list.Count; i++)
                            if (System.Convert.ToInt32(list[i]["UserID"]) == CyraTia.DataBase.User.CurrentPrincipal.ID)
                            {
                                CanRead = System.Convert.ToBoolean(list[i]["CanRead"]);
                                CanEdit = System.Convert.ToBoolean(list[i]["CanEdit"]);
                                break;
                            }
                        b = true;
                    }
                    break;
                case ObjectType.Organization:
                    query = new Query(ConsOrganizationPermissions.ObjectType);
                    query.Condition.Add(Criteria.Operator("OrgID", guid));
                    query.Attributes.Add(ConsOrganizationPermissions._AllAttributes);
                    list = query.Run();
                    if (list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                            if (System.Convert.ToInt32(list[i]["UserID"]) == CyraTia.DataBase.User.CurrentPrincipal.ID)
                            {
                                // Organization permissions use their own column names, CanReadOrg
                                // and CanEditOrg.
                                CanRead = System.Convert.ToBoolean(list[i]["CanReadOrg"]);
                                CanEdit = System.Convert.ToBoolean(list[i]["CanEditOrg"]);
                                break;
                            }
                        b = true;
                    }
                    break;
            }
            // One parameter list serves both the owner SELECT and the later UPDATE. @UserID is
            // added only when an update is needed.
            SortedList s = new SortedList();
            s.Add("@ID", guid);
            string q = "";
            string tableName="";
            switch (Type)
            {
                case ObjectType.Customer:
                    tableName = "consPurchaseTable";
                    break;
                case ObjectType.Supplier:
                    tableName = "consPurchaseSupplierTable";
                    break;
                case ObjectType.Organization:
                    tableName = "consOrganizationTable";
                    break;
            }
            q = "SELECT UserID FROM "+tableName+" WHERE ID=@ID";
            System.Data.DataTable d = Consulting.UserControls.UserControlBase.query.ql.ExecuteQuery(q, s);
            // A null or "0" UserID counts as unowned. The record is claimed by writing the current
            // user's ID, and that user gets full rights.
            if (d.Rows[0]["UserID"] == System.DBNull.Value || d.Rows[0]["UserID"].ToString() == "0")
            {
                s.Add("@UserID", CyraTia.DataBase.User.CurrentPrincipal.ID);
                Consulting.UserControls.UserControlBase.query.ql.ExecuteQuery("Update "+tableName+" set UserID=@UserID where ID=@ID", s);
                CanShare = true;
                CanRead = true;
                CanEdit = true;
            }
            else
                if (System.Convert.ToInt32(d.Rows[0]["UserID"]) == CyraTia.DataBase.User.CurrentPrincipal.ID)
                {
                    CanShare = true;
                    CanRead = true;
                    CanEdit = true;
                }
            return b;
        }
    }
}
