/*
 * Loads into dtComplaint the local projects of the current organization, for display. Customers
 * read from consPurchaseTable and other user types read from consPurchaseSupplierTable. Both
 * queries add the purchase type name, the organizer name, a text IsDraft flag and formatted dates.
 * The chosen DraftOrDoc value narrows the rows to drafts or to documents. A caller constructs the
 * object, calls exec, then reads dtComplaint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Consulting.Properties;

namespace Consulting.UserControls
{
    public class fillDocuments
    {
        public DataTable dtComplaint;
        public Query query;
        public string executorID;
        public DraftOrDoc dodParam;

        /// <summary>
        /// Returns " and IsDraft = 0" or " and IsDraft = 1" when addAndToString is true, and an
        /// empty string for All or any other value, so nothing is filtered.
        /// </summary>
        private string getDoWhereDstring(DraftOrDoc dodParam, bool addAndToString)
        {
            string ret = "";
            switch (dodParam)
            {
                case DraftOrDoc.DocsOnly:
                    ret += (addAndToString ? " and " : "") + "IsDraft = 0"; 
                    addAndToString = true;
                    break;
                case DraftOrDoc.DraftsOnly:
                    ret += (addAndToString ? " and " : "") + "IsDraft = 1"; 
                    addAndToString = true;
                    break;
                case DraftOrDoc.All:
                default:
                    ret = "";
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Without a DraftOrDoc value, both drafts and documents are loaded.
        /// </summary>
        public fillDocuments(Query query)
        {
            this.query = query;
            this.dodParam = DraftOrDoc.All;
        }

        public fillDocuments(Query query, DraftOrDoc dodParam)
        {
            this.query = query;
            this.dodParam = dodParam;
        }

        public void exec()
        {
            // A fresh empty table is assigned before the query, so after a failure dtComplaint is
            // empty instead of null or holding old rows.
            dtComplaint = new System.Data.DataTable();
            try
            {
                SortedList sl = new SortedList();
                sl.Add("@OrgID", UserControlBase.OrgID());
                if (UserControlBase.userType == userTypes.customer)
                {
                    // DateEnd takes Project_3_Date, else ProjectEndDate. DateStart takes
                    // CreateNoticeDate, else DemandsAcceptance_DateBegin, else ProjectStartDate.
                    // Both are formatted by strftime as day.month.year, and the create and change
                    // dates also get the time.
                    dtComplaint = query.ql.ExecuteQuery(@"SELECT pt.*,
                                    strftime('%d.%m.%Y', ifnull(Project_3_Date,ProjectEndDate)) as DateEnd,
                                    strftime('%d.%m.%Y', ifnull(CreateNoticeDate, ifnull(DemandsAcceptance_DateBegin,ProjectStartDate))) as DateStart,
                                    ptt.[Name] as PurchaseTypeName, oto.[Name] as OrganizerName,
                                    CAST(IsDraft AS char(1)) as cIsDraft,
                                    strftime('%d.%m.%Y %H:%M:%S', pt.CreateDate) as CreateDateF,
                                    strftime('%d.%m.%Y %H:%M:%S', pt.ChangeDate) as ChangeDateF
                                FROM 
                                    consPurchaseTable pt
                                    LEFT JOIN consPurchaseTypeTable ptt ON pt.TypeID=ptt.ID 
                                    LEFT JOIN consOrganizationTable oto ON pt.OrganizerID=oto.ID
                                WHERE OrganizationID = @OrgID "
                                + getDoWhereDstring(dodParam, true)
                                + UserControlBase.GetNotInProjects()
                                , sl);
                }
                else
                {
                    // Same columns and filters as the customer query, read from the supplier-side
                    // purchase table.
                    dtComplaint = query.ql.ExecuteQuery(@"SELECT pt.*, 
                                    strftime('%d.%m.%Y', ifnull(Project_3_Date,ProjectEndDate)) as DateEnd,
                                    strftime('%d.%m.%Y', ifnull(CreateNoticeDate, ifnull(DemandsAcceptance_DateBegin,ProjectStartDate))) as DateStart,
                                    ptt.[Name] as PurchaseTypeName, oto.[Name] as OrganizerName,
                                    CAST(IsDraft AS char(1)) as cIsDraft,
                                    strftime('%d.%m.%Y %H:%M:%S', pt.CreateDate) as CreateDateF,
                                    strftime('%d.%m.%Y %H:%M:%S', pt.ChangeDate) as ChangeDateF
                                FROM 
                                    consPurchaseSupplierTable pt
                                    LEFT JOIN consPurchaseTypeTable ptt ON pt.TypeID=ptt.ID 
                                    LEFT JOIN consOrganizationTable oto ON pt.OrganizerID=oto.ID
                                WHERE OrganizationID = @OrgID "
                                + getDoWhereDstring(dodParam, true)
                                + UserControlBase.GetNotInProjects()
                                , sl);
                }
            }
                catch (Exception e)
            {
                // Errors are only shown, not rethrown, so the caller gets the empty table.
                MessageBox.Show(e.Message);
            }
        }
    }
}
