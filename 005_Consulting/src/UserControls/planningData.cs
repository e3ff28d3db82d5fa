/*
 * Loads one organization's non-draft purchases of a given type, summed per end date and
 * nomenclature. For a single nomenclature, it turns them into a purchase list and a plan of
 * remaining budget. exec must run first: it fills rows, newest end date first, and Projects then
 * filters them by code and by the last three months. Projects counts the purchase sums down from a
 * limit that the constructor picks by type. Each kept purchase gets a plan entry that ends three
 * months after it, and each entry's start is then linked to the next, older entry's end.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Consulting.UserControls
{

    public class planningData
    {
        public DataTable dtPurchase;
        public Query query;

        /// <summary>
        /// Filled by exec, sorted by DateEnd descending; while it is still null, Projects leaves
        /// both lists empty.
        /// </summary>
        private DataRow[] rows;
        private int code = 0;
        private int count = 0;
        private int type;
        /// <summary>
        /// Budget ceiling that plan sums count down from: 500000 for type 2, 100000 for any other
        /// type.
        /// </summary>
        private double limit;
        private ArrayList purchasetList = null;
        private ArrayList planList = null;

        public double Code
        {
            get { return code; }
        }
        public int Count
        {
            get { return count; }
        }
        /// <summary>
        /// Created on first access, so callers never get null; Projects clears and refills it on
        /// each call.
        /// </summary>
        public ArrayList PurchasetList
        {
            get
            {
                if (purchasetList == null)
                {
                    purchasetList = new ArrayList();
                }
                return purchasetList;
            }
        }
        public ArrayList PlanList
        {
            get
            {
                if (planList == null)
                {
                    planList = new ArrayList();
                }
                return planList;
            }
        }

        public planningData(Query query, int type)
        {
            this.query = query;
            this.type = type;
            if (type == 2)
            {
                limit = 500000;
            }
            else
            {
                limit = 100000;
            }
        }

        public void exec()
        {
            try
            {
                //создаем таблицу
                dtPurchase = new DataTable();
                //вытянуть данные
                String cmd = "SELECT pt.*,\r\n" +
                                    "SUM(CAST(REPLACE(REPLACE(IFNULL(SumFinish, '0'), ',', '.'), '\u00A0', '') AS REAL)) as tSumFinish,\r\n" +
                                    "group_concat(Subject) as cSubject,\r\n" +
                                    "group_concat(ID) as tID,\r\n" +
                                    "ifnull(NomenclatureID, 0),\r\n" +
                                    "ifnull(Project_3_Date,ProjectEndDate) as DateEnd \r\n" +
                                "FROM \r\n" +
                                    "consPurchaseTable pt\r\n" +
                                "WHERE OrganizationID = '" + (UserControlBase.OrgID() ?? "").Replace("'", "''") + "' AND TypeID = " + type + " AND IsDraft = 0 AND \r\n" +
                                "(DateEnd >= date('now','localtime','start of month','-3 month') AND DateEnd < date('now','localtime','+1 day'))" + UserControlBase.GetNotInProjects() + " group by DateEnd, NomenclatureID";
                // The date window only narrows the selection, from the start of the month three
                // months back (SQLite's month step is not .NET's AddMonths) to the end of today
                // (dates are stored with their time); Projects checks the exact window.
                dtPurchase = query.ql.ExecuteQuery(cmd);
                // Repeats the SQL filter on TypeID and IsDraft and orders rows newest first, the
                // order Projects relies on when linking plan windows.
                rows = dtPurchase.Select(String.Format("TypeID={0} AND IsDraft=0", type), "DateEnd DESC");
                count = rows.Length;
            }
            catch (Exception ex)
            {
                // On failure the error is only shown: dtPurchase stays the new empty table, while
                // rows and count keep their values from any earlier run.
                MessageBox.Show(ex.Message);
            }
        }
        public void Projects(int code)
        {
            int i;
            bool flag;
            double sum = 0;
            PurchInfo purchinfo = new PurchInfo();
            PlanInfo planinfo = new PlanInfo();
            PlanInfo planinfo1;
            DateTime dt = DateTime.Now;
            this.code = code;
            PurchasetList.Clear();
            PlanList.Clear();
            //вывод информации о плане индивидуальных закупок заказчика

            String[] ch = new String[3] { "tID", "tSumFinish", "DateEnd" };

            if (rows != null)
            {
                for (i = 0; i < rows.Length; i++)
                {

                    int j;
                    flag = false;
                    // A null or non-numeric NomenclatureID fails TryParse, so such rows never
                    // match any code.
                    if (int.TryParse(rows[i]["NomenclatureID"].ToString(), out j) && j == code)
                    {
                        if (Convert.ToDateTime(rows[i]["DateEnd"].ToString()) >= DateTime.Today.AddMonths(-3) && Convert.ToDateTime(rows[i]["DateEnd"].ToString()) <= DateTime.Today)
                        {
                            // The row is skipped if any of these columns is null, empty or exactly
                            // "0", for example a group whose summed tSumFinish is 0.
                            foreach (String str in ch)
                                if ((rows[i][str] == DBNull.Value) || (rows[i][str].ToString() == "") || (rows[i][str].ToString() == "0"))
                                {
                                    flag = true;
                                }
                            if (!flag)
                            {
                                purchinfo.subj = rows[i]["cSubject"].ToString();
                                purchinfo.date = Convert.ToDateTime(rows[i]["DateEnd"].ToString());
                                purchinfo.sum = Convert.ToDouble(rows[i]["tSumFinish"].ToString());
                                purchinfo.id = rows[i]["tID"].ToString();

                                // PurchInfo and PlanInfo are structs, so each Add stores a boxed
                                // copy, and reusing the same local for later rows leaves earlier
                                // entries unchanged.
                                PurchasetList.Add(purchinfo);

                                sum = sum + Convert.ToDouble(rows[i]["tSumFinish"].ToString());

                                // Remaining budget after this and every earlier kept purchase:
                                // with limit 100000 and sums of 30000 then 20000, the entries get
                                // 70000 then 50000.
                                planinfo.sum = limit - sum;
                                planinfo.sdate = dt;
                                planinfo.edate = Convert.ToDateTime(rows[i]["DateEnd"].ToString()).AddMonths(3);

                                PlanList.Add(planinfo);
                            }
                        }
                    }
                }
            }

            // Each entry's start becomes the next entry's end, which, with rows newest first,
            // belongs to an older purchase. For two purchases, the first entry starts three months
            // after the older purchase's end date, and the last entry keeps the current time.
            for (i = 0; i < PlanList.Count - 1; i++)
            {
                planinfo = (PlanInfo)PlanList[i];
                planinfo1 = (PlanInfo)PlanList[i + 1];
                planinfo.sdate = planinfo1.edate;
                // The list holds boxed copies, so the changed struct must be stored back or the
                // new start date is lost.
                PlanList[i] = planinfo;
            }
        }

        /// <summary>
        /// One plan window: sdate to edate, with sum as the budget left at that point.
        /// </summary>
        public struct PlanInfo
        {
            public DateTime sdate;
            public DateTime edate;
            public double sum;
        }
        public struct PurchInfo
        {
            public String id;
            public String subj;
            public DateTime date;
            public double sum;
        }
    }
}
