/*
 * Lets the user pick codes from a hierarchical qualifier tree shown in a drop-down tree combo,
 * narrowed by a name filter typed into the text box. The filter button clears the tree and calls
 * LoadQualifier to build root nodes. With an empty filter, LoadQualifier takes them from a record
 * list read once from a file; with filter text, it runs a database query. Nodes that have children
 * get a "..." placeholder child, and BeforeExpand replaces it with the real children when the node
 * is first opened. Each node's Tag holds its code wrapped in single quotes, the form that
 * SelectedCodes exchanges and that SelectedCode strips and re-adds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torbetra.Windows.Forms
{
    public class XtraQualifierChooser : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bt_Filter_Классификатор;
        private DevExpress.XtraEditors.TextEdit ed_Классификатор_Name;
        private XtraComboBoxTree cb_Классификатор;
        private System.Windows.Forms.Label label15;

        /// <summary>
        /// Null until the first LoadQualifier call reads it from file; DownArrowClick uses that
        /// null to decide whether to load. Every record gets sub_count 1, so every node built from
        /// this list receives a "..." placeholder.
        /// </summary>
        CyraTia.DataBase.BaseObjectList OKP_List = null;

        public XtraQualifierChooser()
        {
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bt_Filter_Классификатор = new System.Windows.Forms.Button();
            this.ed_Классификатор_Name = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_Классификатор = new XtraComboBoxTree();
            ((System.ComponentModel.ISupportInitialize)(this.ed_Классификатор_Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_Filter_Классификатор
            // 
            this.bt_Filter_Классификатор.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Filter_Классификатор.FlatAppearance.BorderSize = 0;
            this.bt_Filter_Классификатор.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.bt_Filter_Классификатор.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDark;
            this.bt_Filter_Классификатор.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Filter_Классификатор.Image = CyviRix.Properties.Resources.Find16;
            this.bt_Filter_Классификатор.Location = new System.Drawing.Point(535, 2);
            this.bt_Filter_Классификатор.Name = "bt_Filter_Классификатор";
            this.bt_Filter_Классификатор.Size = new System.Drawing.Size(31, 20);
            this.bt_Filter_Классификатор.TabIndex = 31;
            this.bt_Filter_Классификатор.UseVisualStyleBackColor = true;
            this.bt_Filter_Классификатор.Click += new System.EventHandler(this.bt_Filter_Классификатор_Click);
            // 
            // ed_Классификатор_Name
            // 
            this.ed_Классификатор_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ed_Классификатор_Name.Location = new System.Drawing.Point(52, 3);
            this.ed_Классификатор_Name.Name = "ed_Классификатор_Name";
            this.ed_Классификатор_Name.Size = new System.Drawing.Size(482, 20);
            this.ed_Классификатор_Name.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Фильтр:";
            // 
            // cb_Классификатор
            // 
            this.cb_Классификатор.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Классификатор.DropDownList = false;
            this.cb_Классификатор.EnableAutoExpand = false;
            this.cb_Классификатор.Location = new System.Drawing.Point(52, 26);
            this.cb_Классификатор.MinHeight = 30;
            this.cb_Классификатор.Name = "cb_Классификатор";
            this.cb_Классификатор.Size = new System.Drawing.Size(514, 20);
            this.cb_Классификатор.TabIndex = 29;
            this.cb_Классификатор.TextChanged += new System.EventHandler(this.cb_Классификатор_TextChanged);
            this.cb_Классификатор.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.cb_Классификатор_AfterCheck);
            this.cb_Классификатор.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.cb_Классификатор_BeforeExpand);
            this.cb_Классификатор.DropDownClosed += new System.EventHandler(this.cb_Классификатор_DropDownClosed);
            this.cb_Классификатор.DownArrowClick += new System.EventHandler(this.cb_Классификатор_DownArrowClick);
            // 
            // XtraQualifierChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bt_Filter_Классификатор);
            this.Controls.Add(this.ed_Классификатор_Name);
            this.Controls.Add(this.cb_Классификатор);
            this.Controls.Add(this.label15);
            this.Name = "XtraQualifierChooser";
            this.Size = new System.Drawing.Size(566, 48);
            this.Load += new System.EventHandler(this.XtraQualifierChooser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ed_Классификатор_Name.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region контрол дерева

        /// <summary>
        /// Node checked most recently; AfterCheck unchecks it when another node is checked in
        /// single-select mode.
        /// </summary>
        TreeNode LastCheckedNodeКлассификатор = null;
        private Boolean multiselect = false;
        /// <summary>
        /// Guard against re-entry, since setting Checked inside the AfterCheck handler can raise
        /// AfterCheck again.
        /// </summary>
        Boolean IsInAfterCheck = false;
        private void bt_Filter_Классификатор_Click(object sender, EventArgs e)
        {
            // Nodes are cleared before loading so LoadQualifier rebuilds the roots with the
            // current filter text instead of taking its branch that only unchecks existing nodes.
            cb_Классификатор.MinHeight = 300;
            cb_Классификатор.Nodes.Clear();
            LoadQualifier();
            cb_Классификатор.ShowPopupContent();
        }

        private string GetQualifierSubQuery( string SearchString)
        {
            // Doubling single quotes keeps the text inside the SQL string literal; null becomes
            // empty, giving LIKE '%%', which matches every name.
            SearchString = (SearchString ?? "").Replace("'", "''");
            // For each matching row, every prefix of its code is padded with zeros back to six
            // characters, so matches and their ancestors by prefix are both returned. Example:
            // match 123456 yields 100000, 120000, 123000, 123400, 123450 and 123456, and the outer
            // GROUP BY removes duplicates across rows.
            string result = @"
                SELECT Code
                FROM
                (
                SELECT	substring(Code,1,1) || '00000' `Code`
                FROM	QualifierTable
                WHERE	Name LIKE '%" + SearchString + @"%'
                GROUP BY
                        substring(Code,1,1) || '00000' 

                UNION ALL
                SELECT	substring(Code,1,2) || '0000' `Code`
                FROM	QualifierTable
                WHERE	Name LIKE '%" + SearchString + @"%'
                GROUP BY
                        substring(Code,1,2) || '0000'

                UNION ALL
                SELECT	substring(Code,1,3) || '000' `Code`
                FROM	QualifierTable
                WHERE	Name LIKE '%" + SearchString + @"%'
                GROUP BY
                        substring(Code,1,3) || '000'

                UNION ALL
                SELECT	substring(Code,1,4) || '00' `Code`
                FROM	QualifierTable
                WHERE	Name LIKE '%" + SearchString + @"%'
                GROUP BY
                        substring(Code,1,4) || '00'

                UNION ALL
                SELECT	substring(Code,1,5) || '0' `Code`
                FROM	QualifierTable
                WHERE	Name LIKE '%" + SearchString + @"%'
                GROUP BY
                        substring(Code,1,5) || '0'

                UNION ALL
                SELECT	Code AS `Code`
                FROM	QualifierTable
                WHERE	Name LIKE '%" + SearchString + @"%'
                )
                GROUP BY
                `Code`";
            return result;
        }

        private void cb_Классификатор_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Only a node whose single child is the "..." placeholder is filled, so each node
            // loads its children once.
            if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Text != "...")
                return;
            try
            {
                cb_Классификатор.Lock();
                TreeNode Node = e.Node;
                Node.Nodes.Clear();
                // Tag holds the code in quotes; removing them gives the bare code that is compared
                // with r.Parent.
                String ParentCode = Node.Tag.ToString().Replace("'", "");
                CyraTia.DataBase.Query q = new CyraTia.DataBase.Query(CyraTia.DataBase.Qualifier.TypeObject);
                if (!String.IsNullOrEmpty(this.ed_Классификатор_Name.Text))
                {
                    String normal = GetQualifierSubQuery(this.ed_Классификатор_Name.Text);
                    // The SELECT text is the FROM source of the subquery, so it goes in parentheses.
                    CyraTia.DataBase.QueryValue subQuery = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.Qualifier.TypeObject, "(" + normal + ")");
                    subQuery.Attributes.Add("Code");
                    // Limits children to codes in the prefix set, so under a filter only branches
                    // leading to a match appear.
                    q.Condition.Add(new CyraTia.DataBase.Criteria("Code", CyraTia.DataBase.CriterionOperator.In, subQuery));
                }
                q.Condition.Add(new CyraTia.DataBase.Criteria("Parent", ParentCode));
                q.Attributes.Add(new string[] { "Name", "Code", "Parent" });
                CyraTia.DataBase.QueryValue subQuery1 = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.Qualifier.TypeObject);
                // Correlated count of rows whose Parent is this row's Code, returned as sub_count
                // to decide whether a child gets a placeholder.
                subQuery1.AddCriterion("AND", "[Parent] = " + q.TableAlias + ".[Code]");
                subQuery1.Attributes.Add(new CyraTia.DataBase.AttributeCount());
                q.Attributes.Add(new CyraTia.DataBase.Attribute(subQuery1, "sub_count"));

                q.OrderBy.Add("Code");

                // With an empty filter children come from the in-memory list; with a filter, q
                // runs against the database so the name filter decides which nodes appear here.
                CyraTia.DataBase.BaseObjectList recs;
                if (string.IsNullOrEmpty(this.ed_Классификатор_Name.Text))
                    recs = OKP_List;
                else
                    recs = q.Run();

                if (recs != null)
                    foreach (CyraTia.DataBase.Qualifier r in recs)
                    {
                        // The in-memory list holds all records, so this test picks out the
                        // expanded node's children; for query results it repeats the Parent
                        // condition.
                        if (r.Parent == ParentCode)
                        {
                            TreeNode sNode = new TreeNode(r.Code + ". " + r.Name);
                            sNode.Tag = "'" + r.Code + "'";
                            // A positive count means the child has children of its own; its
                            // placeholder defers loading them until it is expanded.
                            if (r["sub_count"] != null && int.Parse(r["sub_count"].ToString()) > 0)
                                sNode.Nodes.Add("...");
                            Node.Nodes.Add(sNode);
                        }
                    }
            }
            finally
            {
                // Runs in finally so the tree is unlocked even when the query throws.
                cb_Классификатор.TreeView.EndUpdate();
                cb_Классификатор.UnLock();
            }
        }

        private void cb_Классификатор_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!IsInAfterCheck)
            {
                IsInAfterCheck = true;
                // Only checking acts; unchecking leaves LastCheckedNodeКлассификатор as it is.
                // Example: A checked, user checks B in single-select mode, A is unchecked (its
                // nested AfterCheck is ignored by the guard), and B becomes the last checked node.
                if (e.Node.Checked)
                {
                    if (LastCheckedNodeКлассификатор != null && !multiselect)
                        LastCheckedNodeКлассификатор.Checked = false;
                    e.Node.Checked = true;
                    LastCheckedNodeКлассификатор = e.Node;
                }
                IsInAfterCheck = false;
            }
        }

        private void cb_Классификатор_DropDownClosed(object sender, EventArgs e)
        {
            // Subscribers hear once when the drop-down closes, not on each individual check.
            if (checkChanged != null)
                checkChanged(this, EventArgs.Empty);
        }

        private void LoadQualifier()
        {
            cb_Классификатор.EnableAutoExpand = true;
            // When roots are already present, the tree is kept and only its checks are cleared.
            if (cb_Классификатор.Nodes.Count > 0)
            {
                cb_Классификатор.NodesUncheck();
                return;
            }
            if (OKP_List == null)
            {
                OKP_List = new CyraTia.DataBase.BaseObjectList();
                OKP_List.ReadFromFile(System.IO.Path.GetDirectoryName(Application.ExecutablePath.Replace(@"file:///", "")) + "/Analytic/Records/OKP.bin");
                for (int i = 0; i < OKP_List.Count; i++)
                {
                    // Every record is given sub_count 1, so nodes built from the file always show
                    // an expander.
                    int value1 = 1;
                    OKP_List[i]["sub_count"] = value1;
                }
            }
            try
            {
                cb_Классификатор.Lock();
                cb_Классификатор.Nodes.Clear();
                CyraTia.DataBase.Query q = new CyraTia.DataBase.Query(CyraTia.DataBase.Qualifier.TypeObject);

                if (!String.IsNullOrEmpty(this.ed_Классификатор_Name.Text))
                {
                    // Builds CTEs: codes whose Name matches, their ancestors by walking Parent
                    // upward, and their descendants by walking down. DirectReports_all joins both
                    // sets, so only roots on a path to or below a match survive the IN condition
                    // below. Quotes are doubled to keep the text inside the literal.
                    string sqlBefore = @"WITH DirectReports_Codes([Code]) AS 
(
    SELECT [Code]
    FROM [QualifierTable]
    WHERE Name like '%" + this.ed_Классификатор_Name.Text.Replace("'", "''") + @"%'
),
DirectReports_up([Parent], [Code]) AS 
(
    SELECT [Parent], [Code]
    FROM [QualifierTable]
    WHERE [Code] in (select * from DirectReports_Codes)
    UNION ALL
    SELECT e.[Parent], e.[Code]
    FROM [QualifierTable] e
        INNER JOIN DirectReports_up d
        ON e.[Code]  = d.[Parent]
),
DirectReports_down([Parent], [Code]) AS 
(
    SELECT [Parent], [Code]
    FROM [QualifierTable]
    WHERE [Parent]in (select * from DirectReports_Codes)
    UNION ALL
    SELECT e.[Parent], e.[Code]
    FROM [QualifierTable] e
        INNER JOIN DirectReports_down d
        ON e.[Parent] = d.[Code] 
)
,
DirectReports_all([Code]) AS 
(
     SELECT  [Code] 
     FROM DirectReports_up
     UNION ALL
     SELECT [Code]
     FROM DirectReports_down
)
";
                    q.SQLBefore = sqlBefore;
                    // Selects Code from the DirectReports_all CTE defined in SQLBefore rather than
                    // from a table type.
                    CyraTia.DataBase.QueryValue subQuery = new CyraTia.DataBase.QueryValue("", "DirectReports_all");
                    subQuery.Attributes.Add("Code");
                    q.Condition.Add(new CyraTia.DataBase.Criteria("Code", CyraTia.DataBase.CriterionOperator.In, subQuery));
                }

                // A null Parent criterion selects root rows in the database query.
                q.Condition.Add(new CyraTia.DataBase.Criteria("Parent", null));
                q.Attributes.Add(new string[] { "Name", "Code", "Parent" });
                CyraTia.DataBase.QueryValue subQuery1 = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.Qualifier.TypeObject);
                // Counts rows whose Parent equals the outer query's Code, giving each root's
                // number of children.
                subQuery1.Condition.Add(new CyraTia.DataBase.Criteria("Parent", CyraTia.DataBase.CriterionOperator.Equal, q, "Code"));
                subQuery1.Attributes.Add(new CyraTia.DataBase.AttributeCount());
                q.Attributes.Add(new CyraTia.DataBase.Attribute(subQuery1, "sub_count"));

                q.OrderBy.Add("Code");

                CyraTia.DataBase.BaseObjectList recs;
                // With an empty filter the cached file list is used; with a filter, q runs against
                // the database, whose count may come back as int or long (SQLite), so it is
                // converted below.
                if (string.IsNullOrEmpty(this.ed_Классификатор_Name.Text))
                {
                    recs = OKP_List;
                }
                else
                {
                    recs = q.Run();
                }

                if (recs != null)
                    foreach (CyraTia.DataBase.Qualifier r in recs)
                    {
                        // Roots are rows with an empty Parent or "000000"; for the file list,
                        // which holds all records, this test is what restricts the loop to roots.
                        if (string.IsNullOrEmpty(r.Parent) || r.Parent == "000000")
                        {
                            TreeNode sNode = new TreeNode(r.Code + ". " + r.Name);
                            sNode.Tag = "'" + r.Code + "'";
                            // Convert.ToInt32 accepts the count whether it arrives as int or long.
                            if (r["sub_count"] != null && Convert.ToInt32(r["sub_count"]) > 0)
                                sNode.Nodes.Add("...");
                            cb_Классификатор.Nodes.Add(sNode);
                        }
                    }
            }
            finally
            {
                cb_Классификатор.UnLock();
            }
        }

        private void XtraQualifierChooser_Load(object sender, EventArgs e)
        {
        }

        private void cb_Классификатор_DownArrowClick(object sender, EventArgs e)
        {
            // The first drop-down triggers a full load; later clicks open the tree already built.
            if (OKP_List == null)
                bt_Filter_Классификатор_Click(sender, EventArgs.Empty);

        }
        #endregion

        #region События
        /// <summary>
        /// Raised by DropDownClosed and by the SelectedCodes setter.
        /// </summary>
        private event EventHandler checkChanged;

        public event EventHandler CheckChanged
        {
            add { checkChanged += value; }
            remove { checkChanged -= value; }
        }
   
        #endregion
        #region Изменение текста
        [Browsable(true)]
        public event EventHandler TextChanged;

        private void cb_Классификатор_TextChanged(object sender, EventArgs e)
        {
            // Re-raised with this control as sender, so handlers see the chooser rather than the
            // inner combo.
            if (TextChanged != null)
                TextChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Реализация интерфейса
        /// <summary>
        /// Выбранные коды
        /// </summary>
        public string[] SelectedCodes
        {
            get{
                // Values come from node tags and keep their surrounding quotes.
                return cb_Классификатор.GetSelectedNodeValues().ToArray();
            }

            set
            {
                // Passing null throws ArgumentNullException from the List constructor; otherwise
                // CheckChanged fires at once, without waiting for the drop-down.
                cb_Классификатор.SetSelectedNodeValuesOKP(new List<string>(value));
                if (checkChanged != null)
                    checkChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Выбранный код
        /// </summary>
        public string SelectedCode
        {
            get{
                string[] Values = SelectedCodes;
                // Only the first selected value is returned, with quotes removed; null when
                // nothing is selected.
                if (Values != null && Values.Length > 0 && Values[0] != null)
                    return Values[0].Replace("'","");
                return null;
            }

            set
            {
                // Null is ignored; otherwise quotes are stripped and re-added to match the tag
                // form, e.g. 123456 becomes '123456', replacing the selection with that one code.
                if (value != null)
                    SelectedCodes = new string[] { "'" + value.Replace("'", "") + "'" };
            }
        }

        /// <summary>
        /// Текст контрола
        /// </summary>
        public string Text
        {
            // Reads and writes the combo's text directly.
            get {return cb_Классификатор.Text;}
            set { cb_Классификатор.Text = value; }
        }
        /// <summary>
        /// Мультивыбор
        /// </summary>
        public Boolean Multiselect
        {
            get { return multiselect; }
            // AfterCheck reads this at every check; turning it off leaves already checked nodes
            // checked.
            set { multiselect = value; }
        }
        #endregion

    }
}
