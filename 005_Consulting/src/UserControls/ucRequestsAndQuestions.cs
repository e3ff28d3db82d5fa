/*
 * Loads the requests-and-questions list, works out status and elapsed-time columns, filters rows
 * by the ribbon checkboxes and binds a master table with two detail tables to the grid. fillRQ
 * does the work: it queries the master rows, then the question and template rows that share their
 * IDs, derives TimeAccept, TimeClose and Status, deletes the rows the filter_state and filter_type
 * bitmasks exclude, then links and binds the tables. update re-registers the control and calls
 * fillRQ. Filter clicks, edit and delete all end in update. initRibbon builds the ribbon once, and
 * gv_SelectionChanged relies on the items with IDs 1000501 and 1000502 that it creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torbetra.AdminConsole;
using CyraTia;
using CyraTia.DataBase;
using Torbetra.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace Consulting.UserControls
{
	public partial class ucRequestsAndQuestions : UserControlBase
	{
		/// <summary>
		/// Holds the dataset last bound to the grid; each successful fillRQ replaces it, and edit
		/// looks up the focused row's ID in its master table.
		/// </summary>
		private System.Data.DataSet ds;
		/// <summary>
		/// Makes initRibbon build its items only on the first call.
		/// </summary>
		private bool isFirstLoad = true;

		/// <summary>
		/// Bitmask of status filters: bit 1 lets opened-only rows through, 2 accepted but not
		/// closed, 8 closed, and 4 lets questions with SendToFAS set through. 15 = 1+2+4+8 matches
		/// the four status checkboxes, which initRibbon creates checked.
		/// </summary>
		private int filter_state = 15;
		/// <summary>
		/// Bitmask of type filters: bit 1 keeps template requests, bit 2 keeps questions. 3 = 1+2
		/// matches the two type checkboxes, which start checked.
		/// </summary>
		private int filter_type  = 3;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cbType;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cbStatus;
		private DevExpress.XtraGrid.Views.Grid.GridView gvRQ;
		private DevExpress.XtraGrid.Columns.GridColumn gcType;
		private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gcDateOpen;
		private DevExpress.XtraGrid.Columns.GridColumn gcUserName;
		private DevExpress.XtraGrid.Columns.GridColumn gcConsUserName;
		private DevExpress.XtraGrid.Columns.GridColumn gcDateAccept;
		private DevExpress.XtraGrid.Columns.GridColumn gcDateClose;
		private DevExpress.XtraGrid.Columns.GridColumn gcTimeAccept;
		private DevExpress.XtraGrid.Columns.GridColumn gcTimeClose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private Torbetra.Windows.Forms.XtraDbGridControl gcRQ;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQ;
        private DevExpress.XtraGrid.Views.Grid.GridView gvR;
        private DevExpress.XtraGrid.Columns.GridColumn gcPlus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cbQuestionType;
        private ImageList icStatus;
        private ImageList icType;


		public ucRequestsAndQuestions()
		{
			InitializeComponent();
			Dock = DockStyle.Fill;
		}


        /// <summary>
        /// Counts DBNull, an empty string, "0" and any casing of "false" as empty, so a zero number
        /// and a false flag both read as unset; for example, SendToFAS = false gives true here.
        /// </summary>
        private Boolean isEmpty(DataRow dr, String FieldName)
        {
            if (dr[FieldName] == DBNull.Value || dr[FieldName].ToString() == "" || dr[FieldName].ToString() == "0" || dr[FieldName].ToString().ToLower() == "false")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Tests one bit of a mask, e.g. filter 13 (8+4+1) with pow 2 gives 13 &amp; 2 = 0, so
        /// false.
        /// </summary>
        private Boolean IsChecked(int filter, int pow)
        {
            if ((filter & pow) != 0)
                return true;
            else
                return false;
        }

		public override void OnAppClosing(out bool cancel)
		{
			cancel = false;
			// Saves the grid layout before the base closing logic runs.
			gcRQ.SaveViewState();
			base.OnAppClosing(out cancel);
		}

        public void fillRQ()
        {
            QueryValue q = new QueryValue(ConsRequestsAndQuestions.EntryName);
            q.Attributes = ConsRequestsAndQuestions._AllAttributes.Clone();
            
            // Users holding neither of the two checked roles see only rows whose UserID is their
            // own.
            if (!(User.CurrentPrincipal.IsInRole("Consalting: Консультант") || User.CurrentPrincipal.IsInRole("Consalting: Администратор")))
                q.AddCriterion("AND", "UserID=" + User.CurrentPrincipal.ID);
            
            var tb = q.QueryTable();
            
            // With no master rows the method returns before binding, so the grid and ds keep what
            // the previous call set.
            if (tb.Rows.Count == 0)
                return;

            QueryValue questionQuery = new QueryValue(ConsQuestions.EntryName);
            questionQuery.Attributes = ConsQuestions._AllAttributes.Clone();
            // One OR criterion per master ID, so the question table holds only rows whose ID
            // matches a listed master row.
            for (int i = 0; i < tb.Rows.Count; i++)
                questionQuery.AddCriterion("OR", "ID='" + tb.Rows[i]["ID"].ToString() + "'");
            var tbQuestion = questionQuery.QueryTable();

            QueryValue requestQuery = new QueryValue(ConsRequestTemplate.EntryName);
            requestQuery.Attributes = ConsRequestTemplate._AllAttributes.Clone();
            // Same ID matching as for questions, applied to the template table.
            for (int i = 0; i < tb.Rows.Count; i++)
                requestQuery.AddCriterion("OR", "ID='" + tb.Rows[i]["ID"].ToString() + "'");

            var tbTemplate = requestQuery.QueryTable();

            
            // Columns added by name alone are string-typed, so Status later holds "0", "1" or "2",
            // matching the string values of the status combo items.
            string[] col = new string[] {"TimeAccept","TimeClose","Status"};
            foreach (string s in col)
                tb.Columns.Add(s);

            for (int i = 0; i < tb.Rows.Count; i++)
            {
                // Closed rows get status 2. This branch expects DateAccept and DateOpen to hold
                // parseable dates whenever DateClose does.
                if (tb.Rows[i]["DateClose"] != DBNull.Value)
                {
                    tb.Rows[i]["Status"] = 2;
                    TimeSpan ts = DateTime.Parse(tb.Rows[i]["DateClose"].ToString()) - DateTime.Parse(tb.Rows[i]["DateAccept"].ToString());
                    // Hours include whole days and the width-2 fields are zero-padded by Replace:
                    // 1 day 3 h 5 min gives "27: 5", which becomes "27:05"; 3 h 5 min gives
                    // "03:05"; 100 hours or more widen the field, as in "123:05".
                    tb.Rows[i]["TimeClose"] = String.Format("{0,2}:{1,2}", ts.Days * 24 + ts.Hours, ts.Minutes).Replace(" ", "0");
                    ts = DateTime.Parse(tb.Rows[i]["DateAccept"].ToString()) - DateTime.Parse(tb.Rows[i]["DateOpen"].ToString());
                    tb.Rows[i]["TimeAccept"] = String.Format("{0,2}:{1,2}", ts.Days * 24 + ts.Hours, ts.Minutes).Replace(" ", "0");
                }
                else if (tb.Rows[i]["DateOpen"] != DBNull.Value)
                {
                    // Если время принятия заполнено и время закрытия нет
                    DateTime ftemp = new DateTime();

                    // For an accepted but open row, TimeClose is the time from acceptance until
                    // now, so it grows on every refresh; it stays empty if DateAccept does not
                    // parse.
                    if (DateTime.TryParse(tb.Rows[i]["DateAccept"].ToString(), out ftemp))
                    {
                        TimeSpan ts = DateTime.Now - DateTime.Parse(tb.Rows[i]["DateAccept"].ToString());
                        tb.Rows[i]["TimeClose"] = String.Format("{0,2}:{1,2}", ts.Days * 24 + ts.Hours, ts.Minutes).Replace(" ", "0");
                    }
                    else
                    {
                        tb.Rows[i]["TimeClose"] = "";
                    }

                    // Если время принятия запроса всё же есть
                    if (tb.Rows[i]["DateAccept"] != DBNull.Value)
                    {
                        // Once accepted, TimeAccept is fixed at accept minus open, and the status
                        // becomes 1.
                        TimeSpan ts = DateTime.Parse(tb.Rows[i]["DateAccept"].ToString()) - DateTime.Parse(tb.Rows[i]["DateOpen"].ToString());
                        tb.Rows[i]["TimeAccept"] = String.Format("{0,2}:{1,2}", ts.Days * 24 + ts.Hours, ts.Minutes).Replace(" ", "0");

                        tb.Rows[i]["Status"] = 1;
                    }
                    else
                    {
                        // Not yet accepted, so TimeAccept counts from opening until now; status is
                        // 3 when DateCancel is set, otherwise 0.
                        TimeSpan ts = DateTime.Now - DateTime.Parse(tb.Rows[i]["DateOpen"].ToString());
                        tb.Rows[i]["TimeAccept"] = String.Format("{0,2}:{1,2}", ts.Days * 24 + ts.Hours, ts.Minutes).Replace(" ", "0");

                        if (tb.Rows[i]["DateCancel"] != DBNull.Value)
                            tb.Rows[i]["Status"] = 3;
                        else
                            tb.Rows[i]["Status"] = 0;
                    }
                }
            }

            // The tables join the dataset under their query table names, which the relations and
            // DataMember below refer to.
            ds = new DataSet();
            ds.Tables.Add(tb);
            ds.Tables.Add(tbTemplate);
            ds.Tables.Add(tbQuestion);

            // Фильтрация
            for (int i = (tb.Rows.Count - 1); i > -1; i--)
            {
                // A row survives only if at least one status bit below matches it; rows with no
                // DateOpen match none and are removed.
                Boolean flagIfQuestion = false;
                // Starts as kept and is cleared only by the type checks.
                Boolean flagIfTemplate = true;

                #region Фильтрация по статусу
                if (IsChecked(filter_state, 8) && !isEmpty(tb.Rows[i], "DateClose"))
                    flagIfQuestion = true;

                if (IsChecked(filter_state, 2) && !isEmpty(tb.Rows[i], "DateAccept") && isEmpty(tb.Rows[i], "DateClose"))
                    flagIfQuestion = true;

                if (IsChecked(filter_state, 1) && !isEmpty(tb.Rows[i], "DateOpen") && isEmpty(tb.Rows[i], "DateAccept") && isEmpty(tb.Rows[i], "DateClose"))
                    flagIfQuestion = true;
                #endregion

                // The ID is looked up in the template table first, so a master ID with rows in
                // both detail tables is judged as a template request.
                DataRow[] tbRow = tbTemplate.Select(String.Format("ID='{0}'", tb.Rows[i]["ID"]));
                DataRow[] tbRow2 = tbQuestion.Select(String.Format("ID='{0}'", tb.Rows[i]["ID"]));

                if (tbRow.Length > 0)
                {
                    if (!IsChecked(filter_type, 1)) // if template request is unchecked
                        flagIfTemplate = false;
                }
                else if (tbRow2.Length > 0)
                {
                    if (!IsChecked(filter_type, 2)) // if question is unchecked
                        flagIfTemplate = false;

                    // A question with SendToFAS set also needs bit 4, whatever its status bit:
                    // with filter_state 11 (1+2+8) such questions are removed.
                    if (!IsChecked(filter_state, 4) && !isEmpty(tbRow2[0], "SendToFAS"))
                        flagIfTemplate = false;
                }

                // Удаляем по фильтрации
                if (!flagIfTemplate || !flagIfQuestion)
                {
                    // Detail rows are deleted with their master row, so no child ID is left
                    // without a parent when the relations are added.
                    for (int j = 0; j < tbTemplate.Rows.Count; j++)
                        if (tbTemplate.Rows[j]["ID"].ToString() == tb.Rows[i]["ID"].ToString())
                            tbTemplate.Rows[j].Delete();

                    // Committing right away removes the deleted rows, since a later pass reading
                    // ID from a row still marked Deleted would throw.
                    tbTemplate.AcceptChanges();

                    for (int j = 0; j < tbQuestion.Rows.Count; j++)
                        if (tbQuestion.Rows[j]["ID"].ToString() == tb.Rows[i]["ID"].ToString())
                            tbQuestion.Rows[j].Delete();

                    tbQuestion.AcceptChanges();
                    // The loop runs from the last row down, so indices still to visit stay valid
                    // if a delete removes the row at once.
                    tb.Rows[i].Delete();
                }
            }

            // Commits the master deletions so the bound tables hold only rows that passed the
            // filters.
            tb.AcceptChanges();
            tbQuestion.AcceptChanges();
            tbTemplate.AcceptChanges();

			// By default a relation adds constraints: each parent ID must be unique and each child
			// ID must exist in the parent. The names match the RelationName of the grid's level
			// nodes, which is how the detail views attach.
			ds.Relations.Add("Вопросы", ds.Tables["consRequestsAndQuestionsTable"].Columns["ID"], ds.Tables["consQuestionsTable"].Columns["ID"]);
			ds.Relations.Add("Запросы", ds.Tables["consRequestsAndQuestionsTable"].Columns["ID"], ds.Tables["consRequestTemplateTable"].Columns["ID"]);
			
			gcRQ.DataMember = "consRequestsAndQuestionsTable";
			gcRQ.DataSource = ds;


			// Saved layouts are applied to all three views after binding, so they act on the
			// columns of the new data.
			LoadViewState(gvRQ, gcRQ);
			LoadViewState(gvR, gcRQ);
			LoadViewState(gvQ, gcRQ);
		}

		public override void edit()
		{
            // The focused view can be the master or a detail view, so the ID read from its focused
            // row is looked up in the master table.
            GridView gv = gcRQ.FocusedView as GridView;

			try
			{

				DataRow[] dr = ds.Tables["consRequestsAndQuestionsTable"].Select("ID='" + gv.GetFocusedDataRow()["ID"] + "'");

				// A draft opens only for the user whose UserID it carries.
				if (dr[0]["State"].ToString() == "Draft")
				{
					if (dr[0]["UserID"].ToString() != User.CurrentPrincipal.ID.ToString())
					{
                        MessageBox.Show("Просмотр черновиков запрещён!");
						return;
					}
				}
				Cursor = Cursors.WaitCursor;

                formQuestionAndRequesEdit form = new formQuestionAndRequesEdit(query);
				
				form.RQID = dr[0]["ID"].ToString();

				// A focused question detail row passes its intID to the form; int.TryParse leaves
				// 0 when it fails. Consultants get the answer view, others the log view.
				if (gv.GetFocusedDataRow().Table.TableName == "consQuestionsTable")
				{
					int.TryParse(gv.GetFocusedDataRow()["intID"].ToString(), out form.QintID);
					if (UserControlBase._ConsultingUser.TalnerenUser.IsInRole("Consalting: Консультант"))
					{
						form.vt = formQuestionAndRequesEdit.ViewType.Answer;
					}
					else
					{
						form.vt = formQuestionAndRequesEdit.ViewType.Log;
					}
				}
				else
				{
					form.vt = formQuestionAndRequesEdit.ViewType.Log;
				}

				form.Init();
			
				form.Owner = TopLevelControl as Form;
				// The dialog is modal, so the flags below are read only after it closes.
				form.ShowDialog(MainForm.Form);

				if (form.flagWasSend)
				{
					update();
				}
                else if (form.flagAddNewQuestion)
                {
                    // Finds the intIDs of the current user's questions whose Question equals the
                    // literal in the query, so each of them can be fetched and deleted.
                    string strInt = String.Format(@"(
					        SELECT [intID]
                            FROM [consQuestionsTable] as a
                            inner join [consRequestsAndQuestionsTable] as b
                            on a.ID=b.ID and b.UserID={0} and [Question] like 'Новый вопрос'
					        )",
                            User.CurrentPrincipal.ID);
                    
                    QueryValue qu = new QueryValue(typeof(ConsQuestions), strInt);
                    qu.Attributes.Add("intID");
                    var tb = qu.QueryTable();

                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        ConsQuestions entity = (ConsQuestions)BaseObject.FetchByField(ConsQuestions.EntryName,
                        "intID",
                        tb.Rows[i]["intID"].ToString(),
                        false);
                        entity.Delete();
                    }
                }
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

		}
		public override void delete()
		{
            // Acts on the focused master row only, since it reads gvRQ and not the focused detail
            // view.
            DialogResult key = MessageBox.Show("Вы действительно хотите удалить жалобу из списка?", "Подтвердите удаление", MessageBoxButtons.OKCancel);

			if (key == DialogResult.OK)
			{
				try
				{
					DataRow dr  = gvRQ.GetFocusedDataRow();
					string id = dr["ID"].ToString() ;

					Cursor = Cursors.WaitCursor;
                    
                    // RequestTemplate
                    Query q = new Query(ConsRequestTemplate.EntryName);
                    q.AddCriterion("AND", "[ID]='" + id + "'");
                    BaseObjectList bol = q.Run();
					for (int i = 0; i < bol.Count; i++)
						bol[i].Delete();

					// Questions
                    q = new Query(ConsQuestions.EntryName);
                    q.AddCriterion("AND", "[ID]='" + id + "'");
					bol = q.Run();
					for (int i = 0; i < bol.Count; i++)
						bol[i].Delete();

					// RequstsAndQuestions
					q = new Query(ConsRequestsAndQuestions.EntryName);
                    q.AddCriterion("AND", "[ID]='" + id + "'");
					bol = q.Run();
					for (int i = 0; i < bol.Count; i++)
						bol[i].Delete();
                    
					// Reloads the list so the deleted rows disappear.
					update();
					Cursor = Cursors.Default;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		public override void update()
		{
			// Registers this control as the current one before reloading.
			TypeControl = typeof(ucRequestsAndQuestions);
			UserControlBase.ucb = this;
			fillRQ();
		}

		public override void initRibbon()
		{
			if (isFirstLoad)
			{
                // Builds the Action and Filter groups once; each filter checkbox's Tag is the bit
                // it adds to or removes from its mask.
                pageHome = MenuControl.InitPage();

                MenuControl.NewGroup(pageHome, "Действие");

                MenuControl.NewItem("Задать вопрос", RibbonIcons.btnComplaintAdd_LargeGlyph, Add);

                var item = MenuControl.NewItem("Ответить", RibbonIcons.btnComplaintEdit_LargeGlyph, Edit);
                // This ID and 1000502 let gv_SelectionChanged find the Answer and Delete items.
                item.Id = 1000501;

                item = MenuControl.NewItem("Удалить", RibbonIcons.Wrong, Del);
                item.Id = 1000502;

                ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000502).Visibility = BarItemVisibility.Never;
		
                if (User.CurrentPrincipal.IsInRole("Consalting: Администратор"))
                    ((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000502).Visibility = BarItemVisibility.Always;
		
				MenuControl.NewItem("Обновить", RibbonIcons.Refresh, Refresh);

                MenuControl.NewGroup(pageHome, "Фильтр");

                MenuControl.NewDropDownItem("Статус", RibbonIcons.ico_filter_status_2, null);
				
                var subCheck = MenuControl.NewDropDownSubCheck("Новая", RibbonIcons.status_новый_вопрос, state_filter_Click);

				subCheck.Tag = 1;
				subCheck.Checked = true;
				subCheck = MenuControl.NewDropDownSubCheck("В рассмотрении", RibbonIcons.status_в_работе, state_filter_Click);
				subCheck.Tag = 2;
				subCheck.Checked = true;
				subCheck = MenuControl.NewDropDownSubCheck("Передано в ФАС", RibbonIcons.status_ФАС, state_filter_Click);
                subCheck.Tag = 4;
				subCheck.Checked = true;
				subCheck = MenuControl.NewDropDownSubCheck("Завершено", RibbonIcons.status_завершенный, state_filter_Click);
				subCheck.Tag = 8;
				subCheck.Checked = true;


				MenuControl.NewDropDownItem("Тип", RibbonIcons.ico_filter_type, null);
				
				subCheck = MenuControl.NewDropDownSubCheck("Запрос шаблона", RibbonIcons.type_запрос, type_filter_Click);
				subCheck.Tag = 1;
				subCheck.Checked = true;
				subCheck = MenuControl.NewDropDownSubCheck("Вопрос эксперту", RibbonIcons.type_вопрос, type_filter_Click);
				subCheck.Tag = 2;
				subCheck.Checked = true;
				

				// The closing call to gv_SelectionChanged disables Answer and Delete until a row
				// is selected.
				base.initRibbon();
				isFirstLoad = false;
				gv_SelectionChanged(null, null);
			}
		}

		/// <summary>
		/// Adds the item's Tag bit to filter_state when the item reads checked and subtracts it
		/// otherwise; e.g. unchecking Tag 4 from 15 leaves 11. An item without a Tag sets -1, every
		/// bit, so every status test passes.
		/// </summary>
		private void state_filter_Click(object sender, ItemClickEventArgs e)
		{
			BarCheckItem bel = (BarCheckItem)e.Item;

			if (bel.Tag != null)
			{
				if (bel.Checked)
					filter_state += (int)bel.Tag;
				else
					filter_state -= (int)bel.Tag;
			}
			else
				filter_state = -1;

			update();
		}


		/// <summary>
		/// Same add-or-subtract logic as the status filter, applied to filter_type.
		/// </summary>
		private void type_filter_Click(object sender, ItemClickEventArgs e)
		{
			BarCheckItem bel = (BarCheckItem)e.Item;

			if (bel.Tag != null)
			{
				if (bel.Checked)
					filter_type += (int)bel.Tag;
				else
					filter_type -= (int)bel.Tag;
			}
			else
				filter_type = -1;

			update();
		}

		private void Add(object sender, ItemClickEventArgs e)
		{
			helpOfExpertConsultation(sender, e);
		}

		private void Del(object sender, ItemClickEventArgs e)
		{
			delete();
		}

		private void Edit(object sender, ItemClickEventArgs e)
		{
			edit();
		}

		private void Refresh(object sender, ItemClickEventArgs e)
		{
			update();
		}

		private void gcComplaints_DoubleClick(object sender, EventArgs e)
		{
			edit();
		}

		/// <summary>
		/// Builds the ribbon before restoring the grid's saved layout.
		/// </summary>
		private void ucRequestsAndQuestions_Load(object sender, EventArgs e)
		{
			initRibbon();

			gcRQ.LoadViewState();
		}

		private void chkShowClosed_CheckedChanged(object sender, EventArgs e)
		{
			update();
		}

		private void ucRequestsAndQuestions_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Enables Answer and Delete while any of the three views has a selected row, and disables
		/// them otherwise.
		/// </summary>
		private void gv_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			bool flag = false;

            if (gvRQ.SelectedRowsCount > 0 || gvQ.SelectedRowsCount > 0 || gvR.SelectedRowsCount > 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }

			if (flag)
			{
				((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000501).Enabled = true;
				((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000502).Enabled = true;
			}
			else
			{
				((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000501).Enabled = false;
				((IMainForm)TopLevelControl).RibbonControl.Items.FindById(1000502).Enabled = false;
			}
		}

		private void gcRQ_Click(object sender, EventArgs e)
		{
			// Re-evaluates the ribbon buttons after a click on the grid.
			gv_SelectionChanged(null, null);
		}

        /// <summary>
        /// Runs for the columns whose SortMode is Custom. Type values compare as integers; a null
        /// value stays -1 and an unparseable one becomes 0 through TryParse.
        /// </summary>
        private void gvRQ_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.Caption == "Тип")
            {
                int i1=-1, i2=-1;


                if (e.Value1 != null)
                    int.TryParse(e.Value1.ToString(), out i1);
                if (e.Value2 != null)
                    int.TryParse(e.Value2.ToString(), out i2);

                e.Result = Comparer<int>.Default.Compare(i1, i2);

                e.Handled = true;
            }
            else if (e.Column.FieldName == "TimeClose" || e.Column.FieldName == "TimeAccept")
            {
                // Times are split at ':' and compared as numbers, hours first and then minutes.
                // "100:00" thus sorts after "99:59", where text order would put it first. An empty
                // TimeClose splits into one part, keeps -1 and sorts first.
                int i1hour = -1, i2hour = -1;
                int i1min = -1, i2min = -1;
                string[] s1 = e.Value1.ToString().Split(':');
                string[] s2 = e.Value2.ToString().Split(':');
                
                if (s1.Length == 2)
                {
                    int.TryParse(s1[0].ToString(), out i1hour);
                    int.TryParse(s1[1].ToString(), out i1min);
                }
                if (s2.Length == 2)
                {
                    int.TryParse(s2[0].ToString(), out i2hour);
                    int.TryParse(s2[1].ToString(), out i2min);
                }

                e.Result = Comparer<int>.Default.Compare(i1hour, i2hour);

                if (e.Result == 0)
                {
                    e.Result = Comparer<int>.Default.Compare(i1min, i2min);
                }

                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }

        }

        private void gvRQ_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Column width changes are saved at once, not just when the application closes.
            gcRQ.SaveViewState();
        }

        private void gvRQ_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Only data rows (handle >= 0) are tinted, and a row is tinted when its State is
                // "Draft".
                if (e.RowHandle >= 0)
                {
                    String state = Convert.ToString(gvRQ.GetRowCellValue(e.RowHandle, "State"));
                    if (state == "Draft")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 222);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
	}
}
