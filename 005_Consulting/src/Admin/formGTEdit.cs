/*
 * Binds a template to step documents. On load the form calls Close if the template id is empty,
 * maximizes itself and fills the grid through update. update picks one of two SQL queries by
 * template type and sets chk to 1 on rows already linked to this template. Save deletes every
 * existing link for the template, then inserts one link per checked row. Selecting or clicking a
 * row shows that row's help file in the side browser, but only if the file exists under the
 * application folder.
 */
using System;
using System.Data;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using CyraTia.DataBase;
using System.Windows.Forms;
using File = System.IO.File;

namespace Consulting.Admin
{
    public partial class formGTEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Template id. It is escaped into the SQL text and written as TemplateID on each new link.
        /// </summary>
        string tID;
        /// <summary>
        /// Template type. It chooses the query branch, and its Name plus "Table" names the table
        /// joined in the template-count subquery.
        /// </summary>
        Type GT_TemplateObject;
        public formGTEdit(string tID, Type GT_TemplateObject)
        {
            InitializeComponent();
            this.tID = tID;
            this.GT_TemplateObject = GT_TemplateObject;
        }
        /// <summary>
        /// Builds the SQL from the template type and binds the result to the grid. chk is 1 when a
        /// consTemplatePurchaseStepsTable row exists for this document and tID. count_temptates
        /// counts links to the document from templates in the joined type table. If the type
        /// matches neither branch, q stays empty.
        /// </summary>
        private void update()
        {
            string q = "";

            // Customer and supplier templates list documents that have a positive StepID and are
            // marked ForTemplate and InProject. Organization templates list documents with no
            // StepID.
            if ((GT_TemplateObject == typeof(ConsTemplate)) || (GT_TemplateObject == typeof(ConsTemplateSupplier)))
            {
                q = @"(SELECT a.[ID] as DocTypeID, [StepID], [RusName], [DocumentTypeName], [InOutType]
                        ,
                        case a.[UserType]
                            when 1 then 'Заказчик'
                            when 2 then 'Поставщик'
                        end as UserType, 
                        case b.PurchaseType
                            when 1 then 'Открытый Аукцион в Электронной Форме'
                            when 2 then 'Запрос котировок'
                            when 3 then 'Открытый аукцион'
                            when 4 then 'Открытый конкурс'
                            when 5 then 'Закупка у единственного поставщика'
                        end as PurchaseType,
                        [url], case COALESCE(c.ID,0) when 0 then 0 else 1 end as chk,
                        (select distinct COUNT(*) 
						 from [consTemplatePurchaseStepsTable] as z 
						 inner join " + GT_TemplateObject.Name.ToString() + @"Table as t on t.id = z.TemplateID
						 where z.[DocStepID]=a.ID) as count_temptates
                FROM [consStepDocsTable] as a
	                left join consStepsOfPurchaseTable as b
	                on a.[StepID]=b.TypeID
	                left join [consTemplatePurchaseStepsTable] as c
	                on c.DocStepID = a.ID and c.TemplateID='" + EscapeLiteral(tID) + @"'
                where [ForTemplate]=1 and [StepID] is not null and [StepID]>0 and [InProject]=1)";
            }
            else if (GT_TemplateObject == typeof(ConsTemplateOrganization))
            {
                q = @"(SELECT a.[ID] as DocTypeID, [StepID], [RusName], [DocumentTypeName], [InOutType]
                        ,
                        case a.[UserType]
                            when 1 then 'Заказчик'
                            when 2 then 'Поставщик'
                        end as UserType, 
                        case b.PurchaseType
                            when 1 then 'Открытый Аукцион в Электронной Форме'
                            when 2 then 'Запрос котировок'
                            when 3 then 'Открытый аукцион'
                            when 4 then 'Открытый конкурс'
                            when 5 then 'Закупка у единственного поставщика'
                        end as PurchaseType,
                        [url], case COALESCE(c.ID,0) when 0 then 0 else 1 end as chk,
                        (select distinct COUNT(*) 
						 from [consTemplatePurchaseStepsTable] as z 
						 inner join " + GT_TemplateObject.Name.ToString() + @"Table as t on t.id = z.TemplateID
						 where z.[DocStepID]=a.ID) as count_temptates
                FROM [consStepDocsTable] as a
	                left join consStepsOfPurchaseTable as b
	                on a.[StepID]=b.TypeID
	                left join [consTemplatePurchaseStepsTable] as c
	                on c.DocStepID = a.ID and c.TemplateID='" + EscapeLiteral(tID) + @"'
                where [StepID] is null)";
            }

            QueryValue query = new QueryValue(typeof(ConsStepDocs), q);
            // These names must match the column aliases in the query text.
            query.Attributes.Add("DocTypeID", "StepID", "RusName", "DocumentTypeName", "InOutType", "UserType", "PurchaseType", "url", "chk", "count_temptates");
                
            gcGTDocsType.DataSource = query.QueryTable();
            // The view groups by role, purchase type and step, so every group is expanded here to
            // show all rows at once.
            gvGTDocsType.ExpandAllGroups();
        }

        /// <summary>
        /// Replaces the links rather than diffing them: all links for tID are deleted first, then
        /// each checked row is saved again.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int nStID;
            Query q1 = new Query(ConsTemplatePurchaseSteps.EntryName);
            q1.Attributes.Add("ID");
            q1.AddCriterion("AND", "TemplateID='" + EscapeLiteral(tID) + "'");
            BaseObjectList res = q1.Run();
            for (int i = 0; i < res.Count; i++)
            {
                res[i].Delete();
            }

            // Moving focus off the grid lets an open checkbox editor post its value to the
            // DataTable before the rows are read.
            this.wbHelp.Focus();
            ConsTemplatePurchaseSteps newStep;
            // riiChk stores 1 or 0, so this filter finds the ticked rows. A row whose DocTypeID
            // does not parse as an int is skipped.
            DataRow[] foundRows = ((DataTable)gcGTDocsType.DataSource).Select("chk = 1");
            for (int i = 0; i < foundRows.Length; i++)
            {
                nStID = 0;
                if (int.TryParse(foundRows[i]["DocTypeID"].ToString(), out nStID))
                {
                    newStep = new ConsTemplatePurchaseSteps();
                    newStep.DocStepID = nStID;
                    newStep.TemplateID = tID;
                    newStep.Save();
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. For example, a'b
        /// becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private void formGTEdit_Load(object sender, EventArgs e)
        {
            if ("" == tID)
            {
                Close();
            }
            WindowState = FormWindowState.Maximized;
            update();
        }

        /// <summary>
        /// Reads the first selected row. A negative handle is a group row, so the method returns
        /// without changing the page. If the link is empty or the file is missing, the previous
        /// page stays shown.
        /// </summary>
        private void gvGTDocsType_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            string link = "";
            if (gvGTDocsType.GetSelectedRows().Length != 0)
            {
                if (gvGTDocsType.GetSelectedRows()[0] < 0) { return; }
                DataRow r = gvGTDocsType.GetDataRow(gvGTDocsType.GetSelectedRows()[0]);
                link = r["URL"].ToString();
            }

            if (link != "" && File.Exists(Application.StartupPath + "\\" + link.Trim()))
            {
                wbHelp.Url = new Uri(Application.StartupPath + "\\" + link.Trim());
                wbHelp.Invalidate();
            }

        }

        /// <summary>
        /// Reruns the selection handler so that clicking an already selected row reloads its help
        /// page.
        /// </summary>
        private void gcGTDocsType_Click(object sender, EventArgs e)
        {
            gvGTDocsType_SelectionChanged(null, null);
        }
    }
}
