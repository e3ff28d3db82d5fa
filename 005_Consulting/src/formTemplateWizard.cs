/*
 * Runs a six-page wizard that creates, copies or edits a document template and saves it to the
 * database. The Next and Back handlers move wizardStep, which is also the tab index in tcWizard.
 * They skip the template list page when a brand-new template is made, and they skip the qualifier
 * page unless a purchase template has one of the listed step documents selected. Fields carry
 * choices from page to page: table_name and purchaseTypeID from the first page, the selected list
 * item's sub-items, groupID, and the static dtTemplate. On the last page SaveEditTeplate writes
 * the template row, its step rows and its group link, opens formTemplateEdit modally, and then
 * reloads the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torbetra.Windows.Forms;
using CyraTia.DataBase;
using CyraTia;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Consulting.UserControls;
using Consulting.Sync;

namespace Consulting
{
    public partial class formTemplateWizard : XtraForm
    {        
        /// <summary>
        /// Tag value of the checked purchase-type radio button. It starts at 1 to match
        /// rbTypePurchase1, which the designer checks by default. It filters both the template list
        /// and the step query.
        /// </summary>
        private int purchaseTypeID = 1;
        private String purchaseType = "ОА ЭФ";
        /// <summary>
        /// Qualifier ID to focus in the tree, with -1 meaning none. The tree setup, the paint
        /// handler and the Next handler all test it; this form only reads it.
        /// </summary>
        public int QualiferID = -1;

        /// <summary>
        /// Template group to link on save; a link is written only when the value is greater than
        /// zero. It starts at 1 and is replaced by fillStepsType when the chosen template already
        /// has a group, or by the group picker.
        /// </summary>
        private int groupID = 1;
        /// <summary>
        /// Table that receives template rows. rbTypeTemplate_CheckedChanged switches it between
        /// this purchase table and consTemplateUserTable. The save and list code compare it with
        /// this same expression to pick their SQL and sub-item values.
        /// </summary>
        private string table_name = "consTemplate" + UserControlBase.getSupplierAppendix + "Table";

        /// <summary>
        /// Makes rbQualifier_CheckedChanged bind the tree's data source only on its first run.
        /// </summary>
        private bool isFirstChange = true;
        /// <summary>
        /// While true, the next paint of the qualifier page background refocuses the tree and then
        /// clears the flag. It is set again whenever the list selection or the template name
        /// changes.
        /// </summary>
        private bool UpdateQID = true;
        /// <summary>
        /// Tab indices of the first and last wizard pages. The tabs are 0 start, 1 action and type,
        /// 2 template list, 3 name, group and steps, 4 qualifier, 5 finish.
        /// </summary>
        private const int wFirstStep = 0;
        private int wEndStep = 5;
        /// <summary>
        /// Current tab index; it starts at 0, so tpStart is shown first.
        /// </summary>
        private int wizardStep;
        /// <summary>
        /// Step document IDs, compared with the cID column of the step grid. If any selected row
        /// has one of these IDs, a purchase template goes through the qualifier page.
        /// </summary>
        private List<int> arrDocID_Извещение_или_АД = new List<int>() { 3, 4, 29, 30, 70, 71, 77, 79, 80, 47, 48 };

        Query query;
        private DataTable dtStepsOfPurchase;
        private string userID;
        /// <summary>
        /// Static, so it is shared by every instance of this form. fillTemplate fills it with all
        /// groups, and fillStepsType overwrites it with the chosen template's group.
        /// </summary>
        private static DataTable dtGroup;
        /// <summary>
        /// Static list returned by the last fillTemplate call. fillQualifier looks up the selected
        /// template's QualifierID here, so the list must be loaded first.
        /// </summary>
        private static DataTable dtTemplate;

        /*
        * процедура, определяет тип шаблон по его имени
        */
        private TemplateMode getTemplateModeByTable()
        {
            return getTemplateModeByTable(table_name);
        }

        /// <summary>
        /// Any table name other than consTemplateUserTable counts as Purchase mode.
        /// </summary>
        private TemplateMode getTemplateModeByTable(string table_name)
        {
            if (table_name == "consTemplateUserTable")
            {
                return TemplateMode.Employee;
            }
            else
            {
                return TemplateMode.Purchase;
            }
        }
    
        public formTemplateWizard(Query query)
        {
            this.query = query;
            this.userID = User.CurrentPrincipal.ID.ToString();
            InitializeComponent();

            // With tab headers hidden, pages change only through Next and Back, which keep
            // wizardStep and the selected tab in step.
            tcWizard.ShowTabHeader = DefaultBoolean.False;
        }      

        // В случае изменения шаблона, делает доступ к кнопке "Дальше" доступной
        private void rbTemplateProject_CheckedChanged(object sender, EventArgs e)
        {
           // Handles both the list's SelectedIndexChanged and the name box's EditValueChanged.
           // Clearing the list selection disables Next. Any other change applies the first-page
           // rule of newBtnNextState and marks the qualifier page to refocus on its next paint.
           if ((sender is System.Windows.Forms.ListView) && ((sender as System.Windows.Forms.ListView).Name == "lvTemplate") && (lvTemplate.SelectedItems.Count == 0))            
           {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = newBtnNextState(1);
                UpdateQID = true;
            }
        }

        // Сохраняет изменения шаблона
        private void SaveEditTeplate()
        {            
            // Stays -1 when the simple lookup is chosen but has no value.
            int QID = -1;
            SortedList sList = new SortedList();


            // Only purchase mode adds @QualifierID and @PurchaseTypeID; the SQL used for the user
            // table doesn't refer to them.
            if (getTemplateModeByTable() == TemplateMode.Purchase)
            {
                if (rbSimpleQualifier.Checked)
                {
                    if (luQualifier.EditValue != null) QID = int.Parse(luQualifier.EditValue.ToString());
                }
                else if (tlQualifier.FocusedNode != null && tlQualifier.FocusedNode["ID"] != null)
                {
                    // Tree mode takes the ID column of the focused qualifier node.
                    QID = int.Parse(tlQualifier.FocusedNode["ID"].ToString());
                }
                else
                {
                    QID = int.Parse(luQualifier.EditValue.ToString());
                }
                sList.Add("@QualifierID", QID);
                sList.Add("@PurchaseTypeID", purchaseTypeID);

            }
            sList.Add("@UserID", userID);
            sList.Add("@Name", txtNameTemplate.Text);
            sList.Add("@Description", mDescription.Text);
            sList.Add("@Comment", mComment.Text);


            // There are three branches, one per action radio. Each writes the template, replaces
            // its step rows and group link, opens the editor on it, and reloads the list.
            if (rbNewTemplate.Checked)
            {
                //Будет создан новый документ
                String templateId;


                // A new template is keyed by a fresh GUID string and stored with empty ZippedData.
                Guid newuuid = Guid.NewGuid();
                templateId = newuuid.ToString();
                sList.Add("@ZippedData", "");
                sList.Add("@ID", templateId);

                if (table_name == "consTemplate" + UserControlBase.getSupplierAppendix + "Table")
                {

                    newSql = "INSERT INTO " + table_name + "([ID],[Name], TemplateCreateUserID, CreateDate,QualifierID,PurchaseTypeID,Description,Comment, ZippedData)\r\n\t\t\t                VALUES(@ID,@Name, @UserID, current_timestamp,@QualifierID,@PurchaseTypeID,@Description, @Comment, @ZippedData)";
                }
                else
                {
                    newSql = "INSERT INTO " + table_name + "([ID],[Name], TemplateCreateUserID, CreateDate, ZippedData)\r\n\t\t\t                                        VALUES(@ID,@Name, @UserID, current_timestamp, @ZippedData)";
                }
                query.ql.ExecuteQuery(newSql, sList);

                // Placeholder value, because SortedList.Add throws on a duplicate key. The loop
                // below changes the value through the indexer instead.
                sList.Add("@DocStepID", "");
                sList.Add("@TemplateID", templateId);

                query.ql.ExecuteQuery("DELETE FROM consTemplatePurchaseStepsTable where TemplateID = @TemplateID", sList);

                var max = 0;
                sList.Add("@ctpsID", 0);

                // Each selected grid row gets its own step row.
                foreach (int i in gvStepType.GetSelectedRows())
                {
                    sList["@DocStepID"] = gvStepType.GetRowCellValue(i, cID);
                    // The ID is computed in C# as MAX(ID) plus one over the whole table, so 41
                    // gives 42. If the result can't be parsed as an int, for example the empty
                    // text returned when the table has no rows, the ID is 0.
                    newSql = query.ql.ExecuteQuery("SELECT MAX(ID) AS maxID FROM consTemplatePurchaseStepsTable", null).Rows[0][0].ToString();
                    if (!int.TryParse(newSql, out max))
                    {
                        max = 0;
                    }
                    else
                    {
                        max++;
                    }

                    sList["@ctpsID"] = max;
                    newSql = @"INSERT INTO consTemplatePurchaseStepsTable
                                     (ID,DocStepID, TemplateID)
                                     VALUES(@ctpsID,@DocStepID,@TemplateID)";
                    query.ql.ExecuteQuery(newSql, sList);

                }


                // The old group link is deleted first, so this branch leaves at most one link for
                // the template.
                query.ql.ExecuteQuery("DELETE FROM consTemplateGroupIDTemplateIDTable where TemplateID = @TemplateID", sList);
                if (groupID > 0)
                {
                    sList.Add("@groupid", groupID);
                    newSql = @"INSERT INTO consTemplateGroupIDTemplateIDTable([TemplateGroupID], [TemplateID])
			                    VALUES(@groupid,@TemplateID)";
                    query.ql.ExecuteQuery(newSql, sList);
                }



                // The editor opens on the new ID as a modal dialog over the main form.
                // fillTemplate runs only after that dialog closes.
                formTemplateEdit fEdit = new formTemplateEdit(query, 1, User.CurrentPrincipal.ID);
                fEdit.tm = getTemplateModeByTable(table_name);
                fEdit.TemplateID = templateId;
                fEdit.fillTemplate();

                // The cursor is reset before the modal dialog blocks this method.
                this.Cursor = Cursors.Default;
                fEdit.ShowDialog(MainForm.Form);

                fillTemplate();


            }
            else if (rbNewTemplateFromTemplate.Checked)
            {
                String templateId;


                Guid newuuid = Guid.NewGuid();
                templateId = newuuid.ToString();
                sList.Add("@ID", templateId);

                GetTemplates gTemplate;
                if (table_name == "consTemplate" + UserControlBase.getSupplierAppendix + "Table")
                {
                    // Column 1 of a list item holds the template ID. The copy reuses the source
                    // template's ZippedData, read below.
                    gTemplate = new GetTemplates(UserControlBase.getUserObjectType, lvTemplate.SelectedItems[0].SubItems[1].Text);
       
                    newSql = "INSERT INTO " + table_name + @"
                        ([ID],[Name], TemplateCreateUserID, CreateDate,ChangeDate,QualifierID,Description,Comment, ZippedData) values
			            (@ID, @Name, @UserID, current_timestamp, current_timestamp, @QualifierID, @Description, @Comment, @ZippedData)
                        ";
                }
                else
                {
                    gTemplate = new GetTemplates(UserControlBase.getUserObjectType, lvTemplate.SelectedItems[0].SubItems[1].Text);

                    newSql = "INSERT INTO " + table_name + @"
                        ([ID],[Name], TemplateCreateUserID, CreateDate,ChangeDate,ZippedData) values
                        (@ID,@Name,@UserID,current_timestamp,current_timestamp,@ZippedData)
                        ";

                }
                // Copies the ZippedData of the first row returned for the source template's ID.
                sList.Add("@ZippedData", gTemplate.getTempate().Rows[0]["ZippedData"]);
                query.ql.ExecuteQuery(newSql, sList);

                // Для таблицы со стадиями данного шаблона проставляем ИД созданного шаблона
                sList.Add("@DocStepID", "");
                sList.Add("@TemplateID", templateId);

                query.ql.ExecuteQuery("DELETE FROM consTemplatePurchaseStepsTable where TemplateID = @TemplateID", sList);

                foreach (int i in gvStepType.GetSelectedRows())
                {
                    sList["@DocStepID"] = gvStepType.GetRowCellValue(i, cID);
                    // Here the ID is computed inside the INSERT, as one more than the table's
                    // current maximum, once for each selected row.
                    newSql = @"INSERT INTO consTemplatePurchaseStepsTable
                                     (ID,DocStepID, TemplateID)
                                     VALUES(
                                        1+(SELECT MAX(ID) AS maxID FROM consTemplatePurchaseStepsTable)
                                        ,@DocStepID,@TemplateID)";
                    query.ql.ExecuteQuery(newSql, sList);
                }

                query.ql.ExecuteQuery("DELETE FROM consTemplateGroupIDTemplateIDTable where TemplateID = @TemplateID", sList);
                if (groupID > 0)
                {
                    sList.Add("@groupid", groupID);
                    newSql = @"INSERT INTO consTemplateGroupIDTemplateIDTable([TemplateGroupID], [TemplateID])
			                    VALUES(@groupid,@TemplateID)";
                    query.ql.ExecuteQuery(newSql, sList);
                }

                formTemplateEdit fEdit = new formTemplateEdit(query, 1, User.CurrentPrincipal.ID);
                fEdit.tm = getTemplateModeByTable(table_name);
                fEdit.TemplateID = templateId;
                fEdit.fillTemplate();

                this.Cursor = Cursors.Default;
                fEdit.ShowDialog(MainForm.Form);

                fillTemplate();

            }
            else if (rbEditTemplate.Checked)
            {

                // Sub-item 4 holds isGlobal as text. Only a value other than 1 allows the template
                // to be changed in place.
                if (Convert.ToInt32(lvTemplate.SelectedItems[0].SubItems[4].Text) != 1)
                {
                    String templateId;

                    templateId = lvTemplate.SelectedItems[0].SubItems[1].Text;

                    sList.Add("@DocStepID", "");
                    sList.Add("@TemplateID", templateId);

                    // Only name, description and comment are updated here. Stored ZippedData is
                    // left as it is.
                    query.ql.ExecuteNonQuery("update " + table_name + " set [Name] = @Name,Description = @Description, Comment = @Comment where ID = @TemplateID", sList);

                    // Only the purchase table has a QualifierID column to update.
                    if (table_name == "consTemplate" + UserControlBase.getSupplierAppendix + "Table")
                    {
                        query.ql.ExecuteNonQuery("update consTemplate" + UserControlBase.getSupplierAppendix + "Table set [QualifierID] = @QualifierID where ID = @TemplateID", sList);
                    }

                    query.ql.ExecuteQuery("DELETE FROM consTemplatePurchaseStepsTable where TemplateID = @TemplateID", sList);

                    foreach (int i in gvStepType.GetSelectedRows())
                    {
                        sList["@DocStepID"] = gvStepType.GetRowCellValue(i, cID);
                        newSql = @"INSERT INTO consTemplatePurchaseStepsTable
                                     (ID,DocStepID, TemplateID)
                                     VALUES(
                                        1+(SELECT MAX(ID) AS maxID FROM consTemplatePurchaseStepsTable)
                                        ,@DocStepID,@TemplateID)";
                        query.ql.ExecuteQuery(newSql, sList);
                    }

                    query.ql.ExecuteQuery("DELETE FROM consTemplateGroupIDTemplateIDTable where TemplateID = @TemplateID", sList);
                    if (groupID > 0)
                    {
                        sList.Add("@groupid", groupID);
                        newSql = @"INSERT INTO consTemplateGroupIDTemplateIDTable([TemplateGroupID], [TemplateID])
			                    VALUES(@groupid,@TemplateID)";
                        query.ql.ExecuteQuery(newSql, sList);
                    }

                    formTemplateEdit fEdit = new formTemplateEdit(query, 1, User.CurrentPrincipal.ID);
                    fEdit.tm = getTemplateModeByTable(table_name);
                    fEdit.TemplateID = templateId;
                    fEdit.fillTemplate();

                    this.Cursor = Cursors.Default;
                    fEdit.ShowDialog(MainForm.Form);

                    fillTemplate();

                }
                else
                {
                    // A template with isGlobal 1 is never changed. The action switches to copying
                    // and the method runs again, so a new GUID row gets the entered name, steps
                    // and group. Checking the radio also fires rb_CheckedChanged.
                    rbEditTemplate.Checked = false;
                    rbNewTemplateFromTemplate.Checked = true;
                    SaveEditTeplate();
                }

            }


        }

        // Заполняет список шаблонов
        private void fillTemplate()
        {
            try
            {
                // Заполняем список групп
                // Список перерисовывается один раз, когда все группы и строки уже добавлены.
                lvTemplate.BeginUpdate();
                // List groups are keyed and titled by the group Name, which is how items are
                // matched to groups below.
                lvTemplate.Groups.Clear();
                dtGroup = query.ql.ExecuteQuery("SELECT * FROM consTemplateGroupTable");
                for (int j = 0; j < dtGroup.Rows.Count; j++)
                {
                    lvTemplate.Groups.Add(dtGroup.Rows[j]["Name"].ToString(), dtGroup.Rows[j]["Name"].ToString());
                }
                if (lvTemplate.Groups["По умолчанию"] == null)
                {      // Если нет группы "по умолчанию", то создаем её
                    lvTemplate.Groups.Add("По умолчанию", "По умолчанию");
                }


                // Выгружаем запись о шаблонах
                lvTemplate.Items.Clear();

                // Customer and supplier users get templates filtered by purchase type. Any other
                // object type reads Customer templates with PurchaseType set but NeedPurchaseType
                // left at its default.
                if (UserControlBase.getUserObjectType == ObjectType.Customer || UserControlBase.getUserObjectType == ObjectType.Supplier)
                {
                    GetTemplates gTemplates = new GetTemplates(UserControlBase.getUserObjectType);
                    gTemplates.PurchaseType = purchaseTypeID;
                    gTemplates.NeedPurchaseType = true;

                    dtTemplate = gTemplates.getTempateList();                    
                }
                else
                {
                    GetTemplates gTemplates = new GetTemplates(ObjectType.Customer);
                    gTemplates.PurchaseType = purchaseTypeID;

                    dtTemplate = gTemplates.getTempateList();                    
                }
                


                // Sub-item layout that other methods index into: 0 template name (the item text),
                // 1 ID, 2 PurchaseTypeID or "-1" for the user table, 3 GroupName, 4 isGlobal.
                DataRow[] foundRows = dtTemplate.Select();
                ListViewItem item;
                int i;
                for (i = 0; i < foundRows.Length; i++)
                {

                    item = lvTemplate.Items.Add(foundRows[i]["TemplateName"].ToString());
                    item.ImageIndex = 0;
                    item.SubItems.Add(foundRows[i]["ID"].ToString());

                    if (table_name == "consTemplate" + UserControlBase.getSupplierAppendix + "Table")
                    {
                        item.SubItems.Add(foundRows[i]["PurchaseTypeID"].ToString());
                    }
                    else
                    {
                        item.SubItems.Add("-1");
                    }
                    item.SubItems.Add(foundRows[i]["GroupName"].ToString());
                    item.SubItems.Add(foundRows[i]["isGlobal"].ToString());
                    // Groups[name] returns null when no group has that name, which leaves the item
                    // outside any group.
                    item.Group = lvTemplate.Groups[foundRows[i]["GroupName"].ToString()];
                }
                lvTemplate.EndUpdate();
            }
            catch
            {
                // Any failure while filling shows this one message.
                MessageBox.Show("Ошибка заполнения списка шаблонов!");
            }
            
        }

        // Заполняет список договоров
        public void fillStepsType()
        {
            try
            {
                // Выгружаем запись о типах договоров
                String templateID = "-1";
                // A new template queries with ID "-1". Copy and edit use the selected item's ID,
                // so that template's existing steps come back marked.
                if (rbNewTemplateFromTemplate.Checked || rbEditTemplate.Checked)
                {
                    templateID = lvTemplate.SelectedItems[0].SubItems[1].Text;
                }

                SortedList sList = new SortedList();
                sList.Add("@TemplateID", templateID);

                // Returns step documents marked ForTemplate for the current user type and purchase
                // type. The selected column holds the ID of the matching step row for this
                // template, or '-1' when there is none. The type IDs are ints and are joined into
                // the SQL text.
                dtStepsOfPurchase = query.ql.ExecuteQuery(@"
                    SELECT sdt.ID, 
                            DocumentTypeName as RusName,
                            ifnull(tps.ID,'-1') as selected
                    FROM [consStepsOfPurchaseTable] as sof
                    inner join consStepDocsTable as sdt
                    on sdt.StepID=sof.TypeID 
                        and ForTemplate = 1
                        and sdt.UserType = " + (int)UserControlBase.userType + @"
                    left join consTemplatePurchaseStepsTable as tps
                    on tps.DocStepID = sdt.ID and tps.TemplateID=@TemplateID
                    where
                        sof.PurchaseType = " + purchaseTypeID + @"
                        and sof.UserType = " + (int)UserControlBase.userType + @"
                    ", sList);


                // Binds the grid to the step rows.
                gcStepType.DataSource = dtStepsOfPurchase;

                // Отмечаем галочками стадии закупки, по умолчанию
                for (int i = 0; i < gvStepType.RowCount; i++)
                {
                    // Each row is first unselected and then selected again when selected isn't
                    // "-1". For example, a row with 17 is selected and a row with -1 stays clear.
                    // The designer turns on MultiSelect, so several rows can stay selected.
                    gvStepType.UnselectRow(i);
                    if (Convert.ToString(gvStepType.GetRowCellValue(i, cSelected)) != "-1")
                    {
                        gvStepType.SelectRows(i, i);
                    }
                }

                // Получим группу шаблонов
                dtGroup = query.ql.ExecuteQuery(@"
                        SELECT tg.*
                        FROM consTemplateGroupTable tg
                            inner join consTemplateGroupIDTemplateIDTable as tgi
                            on tg.ID = tgi.TemplateGroupID and tgi.TemplateID=@TemplateID
                        ", sList);

                // When the template has no group link, groupID and the group text keep their
                // earlier values, which at first are 1 and the designer's default text.
                if (dtGroup.Rows.Count > 0)
                {
                    groupID = Convert.ToInt32(dtGroup.Rows[0]["ID"].ToString());
                    beTemplateGroup.EditValue = dtGroup.Rows[0]["Name"].ToString();
                }

            }
            catch
            {
                MessageBox.Show("Ошибка заполнения списка шаблонов!");
            }

        }

        // Удаляет шаблон
        private void acDeletePurchase(string TemplateID)
        {
            // Removes only the group link rows for this ID. The template row and its step rows are
            // left untouched.
            try
            {
                SortedList sList = new SortedList();
                sList.Add("@TemplateID", TemplateID);
                query.ql.ExecuteNonQuery(@"DELETE FROM consTemplateGroupIDTemplateIDTable WHERE TemplateID=@TemplateID", sList);
            }
            catch
            {
                MessageBox.Show("Ошибка удаления проекта!");
            }
        }

        /*+++
         * Обработчик выбора группы шаблонов
        */
        private void beTemplateGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the group picker. OK replaces both the shown name and groupID; any other
            // result keeps them.
            formTemplateGroup fTemplate = new formTemplateGroup(query, actions.edit);
            if (fTemplate.ShowDialogResult() == System.Windows.Forms.DialogResult.OK)
            {
                beTemplateGroup.EditValue = fTemplate.GroupName;
                groupID = fTemplate.GroupID;
            }
        }

        /*+++
         * Обработчик выбора классификатора
        */
        private void rbQualifier_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbQualifier has this handler. CheckedChanged fires on uncheck too, so choosing
            // rbSimpleQualifier also runs it and switches the enabled controls back.
            if (rbQualifier.Checked)
            {

                tlQualifier.Enabled = true;
                luQualifier.Enabled = false;
            }
            else
            {
                tlQualifier.Enabled = false;
                luQualifier.Enabled = true;
            }

            // The tree is bound to UserControlBase.dtQualifier with a Parent→Code hierarchy the
            // first time this runs.
            if (isFirstChange)
            {
                tlQualifier.ParentFieldName = "Parent";
                tlQualifier.KeyFieldName = "Code";
                tlQualifier.DataSource = UserControlBase.dtQualifier;
                tlQualifier.CollapseAll();
                isFirstChange = false;
                if (QualiferID != -1)
                {
                    tlQualifier.SetFocusedNode(tlQualifier.FindNodeByFieldValue("ID", QualiferID));
                }
            }
        }      

        // Закрывает мастер
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Управляет выбором группы закупки    
        private void chkTypePurchase_Change(object sender, EventArgs e)
        {
            // The unchecked and the newly checked button both raise CheckedChanged. Ignoring the
            // unchecked one keeps the new button's Tag, so "4" gives 4.
            if (!(sender as RadioButton).Checked) return;

            purchaseTypeID = Convert.ToInt32((sender as RadioButton).Tag);
            purchaseType = (sender as RadioButton).Text;
        }

        // Обработчик события старта формы
        private void formTemplateWizard_Load(object sender, EventArgs e)
        {
        }

        private void pictureEdit3_Paint(object sender, PaintEventArgs e)
        {
            // The qualifier page's background paint refocuses the tree once after each time
            // UpdateQID is set. Clearing the flag stops this from repeating on every repaint.
            if (UpdateQID)
            {
                tlQualifier.CollapseAll();
                if (!rbNewTemplate.Checked) fillQualifier();
                else tlQualifier.SetFocusedNode(tlQualifier.FindNodeByFieldValue("ID", QualiferID));

                UpdateQID = false;
            }        
        }     

        private void memoEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void visibleNavButton()
        {
            // Заполняем тексты кнопок навигации
            btnNext.Text = "&Далее >";
            // The Next text is reset each time and becomes "Готово" only on the last page. Step 0
            // disables Back, and the last page leaves Back as it was.
            if (wizardStep == wFirstStep)
            {
                btnPrev.Enabled = false;
            }            
            else if (wizardStep == wEndStep)
            {
                btnNext.Text = "Готово";

                // Переключаем панельки на последней странице
                if ((rbNewTemplate.Checked) || (rbNewTemplateFromTemplate.Checked))
                {
                    pbEdit.Visible = false;
                    pbNew.Visible = true;
                    pEdit.Visible = false;
                    pNew.Visible = true;
                }
                else if (rbEditTemplate.Checked)
                {
                    pbEdit.Visible = true;
                    pbNew.Visible = false;
                    pEdit.Visible = true;
                    pNew.Visible = false;
                }
            }
            else if ((wizardStep == 1) || (wizardStep == 2))
            {
                btnPrev.Enabled = true;
                btnNext.Enabled = newBtnNextState(wizardStep);
            }
            else
            {
                btnPrev.Enabled = true;                
                btnNext.Enabled = true;
            }
        }

        /*+++
         * Обработчик по кнопке "вперед"
        */

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Becomes true only after saving on the last page; the form then closes instead of
            // moving on.
            bool toEnd = false;
          
            // Each case may raise wizardStep once more before the shared increment at the bottom,
            // which skips one page.
            switch(wizardStep)
            {
                case 5:
                    SaveEditTeplate();                    
                    toEnd = true;                                       
                    break;                
                case 3:
                    // Определим выбор извещения, чтобы убрать классификатор, если установлен тип шаблона этого закупозадания

                    // Не нужно для простого шаблона: извещения и АД
                    int flgExtr_AD = 0;
                    // Sets the flag if any selected row's cID is in arrDocID_Извещение_или_АД.
                    foreach (int i in gvStepType.GetSelectedRows())
                    {
                        if (arrDocID_Извещение_или_АД.Contains( Convert.ToInt32(gvStepType.GetRowCellValue(i, cID))))
                        {
                            flgExtr_AD = 1;
                            break;
                        }
                    }

                    // Пропускаем шаг с классификатором
                    if ((!rbEmployee.Checked) && flgExtr_AD == 1) 
                    {
                        getQualifier();

                        // Данная страница заполняется при создании шаблона
                        if (!rbNewTemplate.Checked) fillQualifier();

                        if (QualiferID != -1)
                        {
                            // Checking the tree radio runs rbQualifier_CheckedChanged, which binds
                            // the tree on first use.
                            rbQualifier.Checked = true;                            
                        }
                    }
                    else
                    {
                        wizardStep++;
                    }                    
                    break;
                case 2:
                    /* Перейдем на этот шаг только если 
                     * выбрано создать шаблон по местному или создать новый шаблон
                    */

                    if (!checkFields()) return;

                    // Moving from the list page to page 3 loads the step grid for the chosen
                    // template and sets the name from the list item.
                    fillStepsType();

                    if (rbNewTemplate.Checked) 
                        txtNameTemplate.Text = "Новый шаблон";
                    else 
                        txtNameTemplate.Text = lvTemplate.SelectedItems[0].Text;

                    changeEnabledStatus();
                    break;
                case 1:
                    // A new template needs no list, so the extra increment goes 1 → 2 → 3. Copy
                    // and edit reload the list and go to page 2.
                    if (rbNewTemplate.Checked)
                    {
                        /* Перейдем на новую страницу, если не нужно создавать
                         * шаблон по местному, т.е. когда создается новый шаблон                  
                        */
                        wizardStep++;
                    
                        // wizardStep is already 2 here, so the step-1 check in checkFields doesn't
                        // apply.
                        if (!checkFields()) return;

                        fillStepsType();

                        if (rbNewTemplate.Checked)
                            txtNameTemplate.Text = "Новый шаблон";
                        else
                            txtNameTemplate.Text = lvTemplate.SelectedItems[0].Text;

                        changeEnabledStatus();
                    }
                    else
                    {
                        fillTemplate();
                    }
                break;            
                // Step 0 goes straight to 1. Step 4 has no case and goes to 5.
                case 0:
                break;
            }

            if (!toEnd)
            {
                // Pre-increment, so the tab shown is the new step.
                tcWizard.SelectedTabPage = tcWizard.TabPages[++wizardStep];
                visibleNavButton();
            }
            else
            {
                this.Close();
            }            
        }

        private void fillQualifier()
        {
            // Finds the selected item's row in dtTemplate by its quoted ID and reads QualifierID
            // from the first match.
            Object QID = dtTemplate.Select("ID='" + lvTemplate.SelectedItems[0].SubItems[1].Text.ToString() + "'")[0]["QualifierID"];
            if (QID != System.DBNull.Value)
            {
                int id = int.Parse(QID.ToString());
                // IDs 1 to 4 go to the simple lookup and any other ID to the tree. For example, 3
                // sets the lookup and 250 focuses the tree node with ID 250. A DBNull value leaves
                // both controls as they were.
                if (id > 0 && id < 5)
                {
                    rbSimpleQualifier.Checked = true;
                    luQualifier.EditValue = id;
                }
                else
                {
                    rbQualifier.Checked = true;
                    tlQualifier.SetFocusedNode(tlQualifier.FindNodeByFieldValue("ID", id));
                }
            }
        }

        /*+++
         * Обработчик по кнопке "назад"
        */

        private void btnPrev_Click(object sender, EventArgs e)
        {
            int flgExtr_AD;
            switch (wizardStep)
            {
                // Mirrors Next. From the finish page, Back goes to page 4 only for a purchase
                // template with a flagged step; otherwise it goes 5 → 3.
                case 5:
                    // Определим выбор извещения, чтобы убрать классификатор, если установлен тип шаблона этого закупозадания
                    
                    // Не нужно для простого шаблона: извещения и АД
                    flgExtr_AD = 0;
                    foreach (int i in gvStepType.GetSelectedRows())
                    {
                        if (arrDocID_Извещение_или_АД.Contains( Convert.ToInt32(gvStepType.GetRowCellValue(i, cID))))
                        {
                            flgExtr_AD = 1;
                            break;
                        }
                    }

                    // Пропускаем шаг с классификатором
                    if (rbEmployee.Checked || flgExtr_AD != 1)
                    {
                        wizardStep--;
                    }                    
                    break;
                case 3:
                    // For a new template, going back from page 3 skips the list and lands on page
                    // 1.
                    if (rbNewTemplate.Checked)
                    {
                        wizardStep--;
                    }
                    break;            
            }
            tcWizard.SelectedTabPage = tcWizard.TabPages[--wizardStep];
            visibleNavButton();
        }        

        /*+++
         * Обработчик выбора типа шаблона (пользовательский или закупка)
        */
        
        private void rbTypeTemplate_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the target table, the background shown on page 3, the group and step
            // controls, and whether a purchase type can be picked.
            if (rbPurchase.Checked)
            {
                lblTemplateGroup.Visible = true;
                beTemplateGroup.Visible = true;
                gcStepType.Visible = true;

                pb3_e.Visible = false;
                pb3_p.Visible = true;

                table_name = "consTemplate" + UserControlBase.getSupplierAppendix + "Table";

                rbTypePurchase1.Enabled = true;
                rbTypePurchase2.Enabled = true;
                rbTypePurchase3.Enabled = true;
                rbTypePurchase4.Enabled = true;
                rbTypePurchase5.Enabled = true;
            }
            else if (rbEmployee.Checked)
            {
                lblTemplateGroup.Visible = false;
                beTemplateGroup.Visible = false;
                gcStepType.Visible = false;

                pb3_e.Visible = true;
                pb3_p.Visible = false;

                table_name = "consTemplateUserTable";

                rbTypePurchase1.Enabled = false;
                rbTypePurchase2.Enabled = false;
                rbTypePurchase3.Enabled = false;
                rbTypePurchase4.Enabled = false;
                rbTypePurchase5.Enabled = false;
            }
        }

        /*+++
         * Обработчик, запускающий кнопку на доступность при заполнившихся полях
        */

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // The list can be used only when copying or editing, and the step-2 rule treats a
            // disabled list as passed.
            if (rbNewTemplate.Checked)
            {
                lvTemplate.Enabled = false;
            }
            else
            {
                lvTemplate.Enabled = true;
            }
            btnNext.Enabled = newBtnNextState(1);
        }

        /*+++
         * Условия на доступность кнопки "дальше"
        */

        private bool newBtnNextState(int Step)
        {
            // Step 1 needs one action and one template type. The designer checks rbNewTemplate and
            // rbPurchase, so this is true from the start.
            if (Step == 1)
            {
                if ((rbNewTemplate.Checked || rbNewTemplateFromTemplate.Checked || rbEditTemplate.Checked)
                    && (rbEmployee.Checked || rbPurchase.Checked)
                    )
                {
                    return true;
                }
            }
            else if(Step == 2)
            {
                // Step 2 passes when the list is disabled (new template) or exactly one item is
                // selected.
                if 
                (!lvTemplate.Enabled || lvTemplate.SelectedItems.Count == 1)
                {
                    return true;
                }
            }
            else if (Step == 3)
            {
                // Step 3 needs a name, and for a purchase template also a focused grid row.
                // visibleNavButton never asks for this step.
                if (!txtNameTemplate.Text.Equals(""))
                {
                    if (rbEmployee.Checked || rbPurchase.Checked)
                    {
                        if (rbPurchase.Checked && gvStepType.GetFocusedRow() != null)
                        {
                            return true;
                        }
                        else if (rbEmployee.Checked)
                        {
                            return true;
                        }
                    }
                }             
            }
            return false;
        }

        /*+++
         * Проверка полей
        */

        public bool checkFields()
        {
            // Acts only when wizardStep is 1.
            if (wizardStep == 1 && !rbNewTemplate.Checked && !rbEditTemplate.Checked && !rbNewTemplateFromTemplate.Checked)
            {
                MessageBox.Show("Выберите действие: создание нового шаблона или редактирование");
                return false;
            }
            return true;
        }

        /// <summary>
        /// SQL text shared by SaveEditTeplate's branches. In the new-template loop it briefly holds
        /// the MAX(ID) text as well.
        /// </summary>
        String newSql;
        public void changeEnabledStatus()
        {
        }

        public void getQualifier()
        {

            // Binds the lookup to dt4Qualifier by ID and Name, then selects the first row's ID.
            luQualifier.Properties.DataSource = UserControlBase.dt4Qualifier;
			luQualifier.Properties.ValueMember = "ID";
			luQualifier.Properties.DisplayMember = "Name";
			luQualifier.EditValue = UserControlBase.dt4Qualifier.Rows[0]["ID"];
        }
    }


    
}
