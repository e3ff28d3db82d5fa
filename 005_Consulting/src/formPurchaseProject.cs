/*
 * Loads one purchase row from consPurchaseTable into the form's editors, writes the editor values
 * back with a single UPDATE, deletes a new purchase row that was never saved, and fills the
 * document, lot and attachment pages. fillPurchasePage first checks sharing rights, then fills the
 * type, qualifier, date, flag and color editors in a set order, with the type-change handler
 * detached while the type is set. savePurchase adds its own keys to the shared filledField list
 * and then runs the UPDATE. It then saves attachments and the Gantt chart. Per-page flags stop the
 * loaders from querying again once a page has been filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using CyraTia;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Consulting.Sync;
using Consulting.UserControls;

namespace Consulting
{
	public partial class formPurchaseProject : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		public string qistrAttachment;

		/// <summary>
		/// Set to true by every savePurchase call, including one whose UPDATE failed;
		/// complaintCancel deletes a new purchase only while this is still false.
		/// </summary>
		private bool isSave;
		/// <summary>
		/// Guards fillAttachPage; the attachment list loads only while this is false.
		/// </summary>
		private bool isLoadAttach;
		/// <summary>
		/// Set by fillLotsPage only after fillLots returns, so a load that throws is tried again on
		/// the next call.
		/// </summary>
		private bool isLoadLots;

		/// <summary>
		/// Filled by CheckIsShared in fillPurchasePage; when read access is false the page is left
		/// empty and purchasePageFilled stays false.
		/// </summary>
		private bool flag_can_read;
		private bool flag_can_edit;
		private DataSet dsLots;

		private Query query;

		private int currentMode;//0-новая,1-просмотр,2-редактирование
		/// <summary>
		/// Stays null until a Gantt control is assigned; savePurchaseGantt skips the save in that
		/// case.
		/// </summary>
		private Consulting.UserControls.UserControlBase _ucGantt;

		private userTypes userType;

		private List<string> fields;
		private List<string> fieldsName;

		/// <summary>
		/// Set at the end of fillPurchasePage so that the query and the event subscriptions run
		/// only once per form instance.
		/// </summary>
		private bool purchasePageFilled;

		/// <summary>
		/// Типы закупок
		/// </summary>
		public static DataTable dtPurchaseType;
		private DataTable dtAttachment;
		/// <summary>
		/// Qualifier IDs 1 to 4 are shown in the simple lookup luQualifier; any other ID is shown
		/// by name in the tree popup QualifierPopUpContainer.
		/// </summary>
		private int qualifierID;

		int action;
		private bool NeedSave;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.OpenFileDialog openAttachFileDialog;
		private System.Windows.Forms.SaveFileDialog saveAttachFileDialog;
		private System.Windows.Forms.ImageList ilDocStatus;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		
		private DevExpress.XtraEditors.ButtonEdit buttonEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.LabelControl labelControl36;
		private DevExpress.XtraEditors.LabelControl labelControl37;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraNavBar.NavBarControl nbcCommon;
		private DevExpress.XtraNavBar.NavBarGroup nbgCommon;
		private DevExpress.XtraNavBar.NavBarItem nbiPurchase;
		private DevExpress.XtraNavBar.NavBarItem nbiRequirement;
		private DevExpress.XtraNavBar.NavBarItem nbiLots;		
		private DevExpress.XtraNavBar.NavBarItem nbiComission;
		private DevExpress.XtraNavBar.NavBarGroup nbgDocument;
		private DevExpress.XtraNavBar.NavBarItem nbiAttachment;
		private DevExpress.XtraNavBar.NavBarItem nbiDocument;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpMain;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAction;
		private DevExpress.XtraEditors.PanelControl pcInfo;
		private DevExpress.XtraEditors.PictureEdit peUserType;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.XtraScrollableControl ScrollControl;
		private DevExpress.XtraTab.XtraTabControl tcComplaint;
		private DevExpress.XtraTab.XtraTabPage tcPurchase;
		private DevExpress.XtraEditors.LabelControl labelControl54;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit edStartAmmountContract;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit edFinishAmmountContract;
		private DevExpress.XtraEditors.GroupControl gcInfoPurchase;
		private System.Windows.Forms.RadioButton rbQualifier;
		private System.Windows.Forms.RadioButton rbSimpleQualifier;
		private DevExpress.XtraEditors.LookUpEdit luQualifier;
		private DevExpress.XtraEditors.ComboBoxEdit cbeFinancingSource;
		private DevExpress.XtraEditors.ComboBoxEdit cbeCurrency;
		private DevExpress.XtraEditors.ComboBoxEdit ceTenderLink;
		private DevExpress.XtraEditors.LabelControl lblBranch;
		private DevExpress.XtraEditors.LabelControl lblPurchaseLink;
		private DevExpress.XtraEditors.MemoEdit mmNamePurchase;
		private DevExpress.XtraEditors.LabelControl lbNamePurchase;
		private DevExpress.XtraEditors.LookUpEdit luPurchaseType;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl ed;
		private DevExpress.XtraEditors.LabelControl lbTypeTender;
		private DevExpress.XtraEditors.TextEdit edStatePurchase;
		private DevExpress.XtraEditors.LabelControl labelControl55;
		private DevExpress.XtraTab.XtraTabPage tpPurcaseInfo;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.MemoEdit mmOtherConditions;
		private DevExpress.XtraEditors.MemoEdit mmAttraction;
		private DevExpress.XtraEditors.MemoEdit mmOrderPriceFormation;
		private DevExpress.XtraEditors.MemoEdit mmPreferences;
		private DevExpress.XtraEditors.MemoEdit mmObligationOfContract;
		private DevExpress.XtraEditors.MemoEdit mmOrderReceiptCompetitionDocumentation;
		private DevExpress.XtraEditors.MemoEdit mmStructureCompetitionRequest;
		private DevExpress.XtraEditors.MemoEdit mmRequestToCompetitor;
		private DevExpress.XtraEditors.MemoEdit mmConditionsContract;
		private DevExpress.XtraTab.XtraTabPage tcLots;
		private DevExpress.XtraTab.XtraTabPage tpAttach;
		private DevExpress.XtraGrid.GridControl gcAttachment;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAttachment;
		private DevExpress.XtraTab.XtraTabPage tpDocument;
		private DevExpress.XtraEditors.PanelControl panelComission;
		private DevExpress.XtraGrid.GridControl gridDocument;
		private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentToComplaint;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
		private DevExpress.XtraTab.XtraTabPage tpСommission;
		private DevExpress.XtraBars.BarButtonItem btnPrint;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private DevExpress.XtraBars.BarButtonItem btnAdd;
		private DevExpress.XtraBars.BarButtonItem btnEdit;
		private DevExpress.XtraBars.BarButtonItem btnView;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
		private DevExpress.XtraBars.BarButtonItem btnAddGood;
		private DevExpress.XtraBars.BarButtonItem btnEditGood;
		private DevExpress.XtraBars.BarButtonItem btnDeleteGood;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGoodAction;
		private DevExpress.XtraGrid.GridControl gcLots;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGoods;
		private DevExpress.XtraGrid.Columns.GridColumn colSubject;
		private DevExpress.XtraGrid.Views.Grid.GridView gvLots;
		private DevExpress.XtraGrid.Columns.GridColumn LotSubject;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraBars.BarButtonItem btnLargeSave;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraEditors.CheckEdit chkSMP;
		private DevExpress.XtraEditors.TextEdit teDeliveryPlace;
		private DevExpress.XtraEditors.LabelControl labelControl39;
		private DevExpress.XtraEditors.PictureEdit peSumInfo;
		private DevExpress.XtraEditors.PictureEdit peSMPInfo;
		private DevExpress.XtraEditors.CheckEdit chkOneSupplierDemandsAcceptance;
		private DevExpress.XtraNavBar.NavBarItem nbiDocumentationExample;
		private DevExpress.XtraTab.XtraTabPage tpExample;
		private DevExpress.XtraGrid.GridControl gcExample;
		private DevExpress.XtraGrid.Views.Grid.GridView gvExample;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraNavBar.NavBarItem nbiStep;
		private DevExpress.XtraTab.XtraTabPage tpPurchaseStep;
		private DevExpress.XtraEditors.GroupControl gcInfoCompetition;
		private DevExpress.XtraEditors.CheckEdit chkOneSupplierConsiderationOfDemands;
		private DevExpress.XtraEditors.GroupControl gcCommission;
		private DevExpress.XtraEditors.ButtonEdit beChairman;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.ButtonEdit beDeputyChairman;
		private DevExpress.XtraEditors.ButtonEdit beSecretary;
		private DevExpress.XtraGrid.GridControl gcComMembers;
		private DevExpress.XtraGrid.Views.Grid.GridView gvComMembers;
		private DevExpress.XtraGrid.Columns.GridColumn EmployeeName;
		private DevExpress.XtraGrid.Columns.GridColumn ID;
		private DevExpress.XtraGrid.Columns.GridColumn Positions;
		/// <summary>
		/// Holds a System.Drawing.Color; savePurchase stores it as "R_G_B" text and
		/// fillPurchasePage parses that text back.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem ceProjectColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup gProjectColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
		/// <summary>
		/// fillPurchasePage sets these from the stored row: a saved ProjectStartDate checks
		/// rbLiteEditDate, otherwise rbFullEditDate is checked. Purchase type 5 disables the full
		/// option.
		/// </summary>
		private System.Windows.Forms.RadioButton rbLiteEditDate;
		private System.Windows.Forms.RadioButton rbFullEditDate;
		private DevExpress.XtraEditors.CheckEdit chk237;
		private DevExpress.XtraEditors.PanelControl panelFullDates;
		private DevExpress.XtraEditors.PanelControl panelLiteDates;		
		private DevExpress.XtraEditors.DateEdit deProjectEndDate;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.DateEdit deProjectStartDate;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraBars.BarButtonItem btnExport;
		private System.Windows.Forms.FolderBrowserDialog fbgExport;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarButtonItem btnShare;
		private DevExpress.XtraEditors.PictureEdit pictureEdit16;
		private DevExpress.XtraEditors.PictureEdit pictureEdit17;
		private DevExpress.XtraEditors.PictureEdit pictureEdit12;
		private DevExpress.XtraEditors.PictureEdit pictureEdit13;
		private DevExpress.XtraEditors.PictureEdit pictureEdit14;
		private DevExpress.XtraEditors.PictureEdit pictureEdit9;
		private DevExpress.XtraEditors.PictureEdit pictureEdit10;
		private DevExpress.XtraEditors.PictureEdit pictureEdit11;
		private DevExpress.XtraEditors.PictureEdit pictureEdit8;
		private DevExpress.XtraEditors.PictureEdit pictureEdit7;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.CheckEdit chkPreferenceRusBel;
		private DevExpress.XtraEditors.CheckEdit chkPreferenceInvalid;
		private DevExpress.XtraEditors.CheckEdit chkPreferenceCriminal;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.LookUpEdit luNomenclature;


		private DevExpress.XtraEditors.PopupContainerEdit QualifierPopUpContainer;
		private DevExpress.XtraEditors.PopupContainerControl QualifierPopUpControl;
		private DevExpress.XtraTreeList.TreeList tlQualifier;
		private DevExpress.XtraTreeList.Columns.TreeListColumn ltcID;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlcHaveTemplate;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
		private System.Windows.Forms.ImageList ilFilledStatus;
		private LabelControl labelControl26;
		private PictureEdit pictureEdit3;
		private PictureEdit pictureEdit2;

		public bool error;
		/// <summary>
		/// Parameter list for the purchase UPDATE, keyed by SQL parameter name including the '@'.
		/// savePurchase adds its keys with SortedList.Add, which throws on a key that is already
		/// present.
		/// </summary>
		SortedList filledField;
		string organizationID;

		/// <summary>
		/// Заполняет список документов.
		/// </summary>
		public void fillDocument()
    {
      // The document table name is built as "consDocument" + getSupplierAppendix + "Table", so the
      // supplier appendix picks which table is read. The same rule applies in
      // deleteDocumentExecute.
      SortedList p = new SortedList();
      p.Add("@PurchaseID", PurchaseID);
      GetTemplates gt = new GetTemplates(UserControlBase.getUserObjectType);
      // Name is selected as an empty placeholder column, and the result passes through
      // GetTemplates.UpdateTempateNames before it is bound to gridDocument.
      gridDocument.DataSource = gt.UpdateTempateNames(query.ql.ExecuteQuery("SELECT dt.ID, '' as [Name], dt.CreateDate, dt.TemplateID, dt.StateID\r\n                    FROM consDocument" + UserControlBase.getSupplierAppendix + "Table dt \r\n                    WHERE dt.PurchaseID=@PurchaseID", p));
    }

		#region Common

		/// <summary>
		/// Сохраняет диаграмму Ганта.
		/// </summary>
		private void savePurchaseGantt()
		{
			// No Gantt control has been attached, so there is nothing to save.
			if (this._ucGantt != null)
			{
				this._ucGantt.update();
			}
		}

		/// <summary>
		/// Метод сохранения формы закупки
		/// Основная информация сохраняется в таблицу consPurchaseTable
		/// </summary>
		/// <returns></returns>
		private bool savePurchase()
		{
			bool flag = true;

			// Added outside the try, so if the key is already in filledField the ArgumentException
			// leaves savePurchase before any UPDATE runs.
			filledField.Add("@OrganizationID", this.organizationID);

			// The cast fails when the editor holds no Color, for example null. The catch then
			// takes the next color from the shared cycler, so every saved purchase gets some
			// color. Example: Color(255,128,0) is stored as "255_128_0".
			try
			{
				filledField.Add("@ProjectColor", ((Color)this.ceProjectColor.EditValue).R + "_" + ((Color)this.ceProjectColor.EditValue).G + "_" + ((Color)this.ceProjectColor.EditValue).B);
			}
			catch
			{
				Color color = UserControlBase._ColorCycler.PopColor();
				filledField.Add("@ProjectColor", color.R + "_" + color.G + "_" + color.B);
			}

			filledField.Add("@chkPreferenceCriminal", chkPreferenceCriminal.EditValue);
			filledField.Add("@chkPreferenceInvalid", chkPreferenceInvalid.EditValue);
			filledField.Add("@chkPreferenceRusBel", chkPreferenceRusBel.EditValue);
			filledField.Add("@NomenclatureID", luNomenclature.EditValue);

			// The UPDATE also uses parameters such as @TenderLink, @TypeID, the date columns and
			// @PurchaseID, which this method does not add. filledField has to hold them already
			// when savePurchase is called.
			try
			{
				string query = @"UPDATE consPurchaseTable
	                                        SET 
                                                Link = @TenderLink,
                                                TypeID = @TypeID,
                                                SumStart = @SumStart,
                                                SumFinish = @SumFinish,
                                                Subject = @Subject,
                                                QualifierID = @QualifierID,
                                                TenderState = @TenderState,
                                                DeliveryPlace = @DeliveryPlace,                                                
                                                Currency = @Currency,
                                                FinancingSource = @FinancingSource,
                                                CreateNoticeDate = @CreateNoticeDate,
                                                DemandsAcceptance_DateEnd = @DemandsAcceptance_DateEnd,
                                                ConsiderationOfDemands_1_DateEnd = @ConsiderationOfDemands_1_DateEnd,
                                                Report_1_Date = @Report_1_Date,
                                                Auction_Date = @Auction_Date,
                                                Report_2_Date = @Report_2_Date,
                                                ConsiderationOfDemands_2_DateBegin = @ConsiderationOfDemands_2_DateBegin,
                                                ConsiderationOfDemands_2_DateEnd = @ConsiderationOfDemands_2_DateEnd,
                                                Report_3_Date = @Report_3_Date,
                                                Project_1_Date = @Project_1_Date,
                                                Project_2_Date = @Project_2_Date,
                                                Project_3_Date = @Project_3_Date,
                                                ConditionsContract = @ConditionsContract,
                                                RequestToCompetitor = @RequestToCompetitor,
                                                StructureCompetitionRequest = @StructureCompetitionRequest,
                                                Attraction = @Attraction,
                                                OrderPriceFormation = @OrderPriceFormation,
                                                OrderReceiptCompetitionDocumentation = @OrderReceiptCompetitionDocumentation,
                                                ObligationOfContract = @ObligationOfContract,
                                                Preferences = @Preferences,
                                                OtherConditions = @OtherConditions,
                                                IsDraft = @IsDraft,
                                                OrganizationID = @OrganizationID,
                                                chkOneSupplierDemandsAcceptance=@chkOneSupplierDemandsAcceptance,
                                                chkOneSupplierConsiderationOfDemands=@chkOneSupplierConsiderationOfDemands,
                                                ChangeDate = current_timestamp,
                                                ProjectColor = @ProjectColor,
                                                chkSMP = @chkSMP,
                                                chk237 = @chk237,
                                                ProjectEndDate = @ProjectEndDate,
                                                ProjectStartDate = @ProjectStartDate,

                                                chkPreferenceCriminal=@chkPreferenceCriminal,
                                                chkPreferenceInvalid=@chkPreferenceInvalid,
                                                chkPreferenceRusBel=@chkPreferenceRusBel,
                                                NomenclatureID = @NomenclatureID

	                                        WHERE ID = @PurchaseID";

				// One statement writes every column of the row; ChangeDate is set by the database
				// to current_timestamp rather than taken from a parameter.
				this.query.ql.ExecuteNonQuery(query,
					this.filledField
					);

				// Attachments and the Gantt chart are saved only after the UPDATE succeeds; an
				// exception in any of the three steps shows the full exception text and makes the
				// method return false.
				this.acSaveAttachment();
				this.savePurchaseGantt();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.ToString());
				flag = false;
			}

			// Runs whether or not the save failed, so a failed first save of a new purchase still
			// stops complaintCancel from deleting the row.
			this.isSave = true;
			return flag;
		}

		/// <summary>
		/// Удаляет новую закупку, если она не была сохранена.
		/// </summary>
		private void complaintCancel()
		{
			// A new purchase (mode 0) already has its row in consPurchaseTable while the form is
			// open; closing without a save removes that row. In view or edit mode, or after any
			// save, nothing is deleted.
			if ((this.currentMode == 0) && !this.isSave)
			{
				try
				{
					SortedList parms = new SortedList();
					parms.Add("@PurchaseID", this.PurchaseID);
					this.query.ql.ExecuteNonQuery("DELETE FROM consPurchaseTable WHERE ID=@PurchaseID", parms);
				}
				catch (System.Exception ex)
				{
					// Errors are only shown to the user; the form goes on closing.
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Удаляет документ по его ID.
		/// </summary>
		private void deleteDocumentExecute(string AdditionalDocumentID)
		{
            // The ID is passed as a parameter, not joined into the SQL text. Failures are shown in
            // a message box and not rethrown, so the caller cannot tell whether the row was
            // deleted.
            SortedList parms = new SortedList();
            parms.Add("@DocumentID", AdditionalDocumentID);

            try
            {
                query.ql.ExecuteNonQuery("DELETE FROM consDocument" + UserControlBase.getSupplierAppendix + "Table WHERE ID=@DocumentID", parms);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Заполнение страницы закупки
		/// </summary>
		private void fillPurchasePage()
		{
			if (!this.purchasePageFilled)
			{
				DataTable purchaseDT = new DataTable();

				try
				{
					string selectPurchase = "SELECT * FROM consPurchaseTable WHERE ID=@PurchaseID";

					SortedList param = new SortedList();
					param.Add("@PurchaseID", PurchaseID);
					purchaseDT = this.query.ql.ExecuteQuery(selectPurchase, param);

					bool can_view;
					// Reads the read, edit and view rights for this purchase. The view right is
					// then cleared unless the current organization is shared too; only that
					// combined right shows the Share button.
					Sync.CheckSync.CheckIsShared(ObjectType.Customer, this.PurchaseID, out this.flag_can_read, out this.flag_can_edit, out can_view);

					if (!Sync.CheckSync.CheckIsShared(ObjectType.Organization, UserControlBase.OrgID()))
					{
						can_view = false;
					}

					if (can_view)
					{
						btnShare.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					}

					if (!this.flag_can_read)
					{
						// Returns before purchasePageFilled is set and before DisabledOnView runs,
						// so a later call checks the rights and queries again.
						return;
					}
				}
				catch (System.Exception ex)
				{
					// On a query or rights error the method goes on with an empty table, so the
					// editors stay blank but the page is still marked filled.
					MessageBox.Show(ex.Message);
				}

				if (purchaseDT.Rows.Count != 0)
				{
					this.edStartAmmountContract.Text = purchaseDT.Rows[0]["SumStart"].ToString();

					// The type-change handler is detached while the stored type is set, so loading
					// does not run the same logic as a user's change. It is attached again after
					// the type-dependent setup.
					luPurchaseType.EditValueChanged -= new System.EventHandler(this.luPurchaseType_EditValueChanged);
					this.luPurchaseType.EditValue = purchaseDT.Rows[0]["TypeID"].ToString();
					// A DBNull TypeID turns into "", which skips all type-dependent setup;
					// FieldListUpdate and getPanelDates then do not run.
					if (this.luPurchaseType.EditValue.ToString() != "")
					{
						this.purchaseTypeID = Convert.ToInt32(this.luPurchaseType.EditValue);
						this.FieldListUpdate();

						double startSum;
						// The start sum feeds getPanelDates; text that does not parse, such as "",
						// counts as 0.
						if (!double.TryParse(this.edStartAmmountContract.Text, out startSum))
						{
							startSum = 0;
						}
						this.cPurchaseFields.getPanelDates(this.purchaseTypeID, ref this.panelFullDates, startSum, this);

						// Type 5 allows only lite date editing and the simple qualifier list, so
						// the full-date option and the qualifier tree are disabled and the simple
						// choices are checked.
						if (this.purchaseTypeID == 5)
						{
							this.rbFullEditDate.Enabled = false;                            
							this.rbLiteEditDate.Checked = true;							
							this.rbQualifier.Enabled = false;
                            this.tlQualifier.Enabled = false;
                            this.rbSimpleQualifier.Checked = true;
						}
						else
						{							
							this.rbFullEditDate.Enabled = true;							
							this.rbFullEditDate.Checked = true;
							this.rbQualifier.Enabled = true;                            
                            this.tlQualifier.Enabled = true;					
						}

						// Only type 1 enables the tender link editor and its label.
						if (this.purchaseTypeID == 1)
						{
							ceTenderLink.Enabled = true;
							lblPurchaseLink.Enabled = true;
						}
						else
						{
							ceTenderLink.Enabled = false;
							lblPurchaseLink.Enabled = false;
						}
					}
					luPurchaseType.EditValueChanged += new System.EventHandler(this.luPurchaseType_EditValueChanged);
					try
					{
						// Example: QualifierID 3 checks the simple radio button and sets the
						// lookup to 3. QualifierID 12 puts the Name of the dtQualifier row with ID
						// 12 into the popup editor. A DBNull ID or an ID with no row throws, and
						// the empty catch leaves the qualifier editors as they were.
						this.qualifierID = Convert.ToInt32(purchaseDT.Rows[0]["QualifierID"]);

						if (this.qualifierID > 0 && this.qualifierID < 5)
						{
							this.rbSimpleQualifier.Checked = true;
							this.luQualifier.EditValue = this.qualifierID;
						}
						else
						{
							this.QualifierPopUpContainer.EditValue = UserControlBase.dtQualifier.Select("ID="+qualifierID)[0]["Name"].ToString();
						}
					}
					catch
					{
					}
					this.ceTenderLink.Text = purchaseDT.Rows[0]["Link"].ToString();
					this.mmNamePurchase.Text = purchaseDT.Rows[0]["Subject"].ToString();
					this.teDeliveryPlace.Text = purchaseDT.Rows[0]["DeliveryPlace"].ToString();
					this.edStatePurchase.Text = purchaseDT.Rows[0]["TenderState"].ToString();
					this.edFinishAmmountContract.Text = purchaseDT.Rows[0]["SumFinish"].ToString();
					this.cbeCurrency.Text = purchaseDT.Rows[0]["Currency"].ToString();
					this.cbeFinancingSource.Text = purchaseDT.Rows[0]["FinancingSource"].ToString();

                    this.mmAttraction.Text = purchaseDT.Rows[0]["Attraction"].ToString();
					this.mmOrderPriceFormation.Text = purchaseDT.Rows[0]["OrderPriceFormation"].ToString();

					this.chkPreferenceCriminal.EditValue = purchaseDT.Rows[0]["chkPreferenceCriminal"];
					this.chkPreferenceInvalid.EditValue = purchaseDT.Rows[0]["chkPreferenceInvalid"];
					this.chkPreferenceRusBel.EditValue = purchaseDT.Rows[0]["chkPreferenceRusBel"];

					luNomenclature.Properties.DataSource = UserControlBase.dtNomenclature;
					luNomenclature.Properties.ValueMember = "ID";
					luNomenclature.Properties.DisplayMember = "Name";
					luNomenclature.EditValue = purchaseDT.Rows[0]["NomenclatureID"];
					#region Date Info

                    // Every key of DateEditDict must also be a column of consPurchaseTable,
                    // because the row is indexed by that key. OnChange is attached only after the
                    // stored value is set, so loading does not fire it. Because purchasePageFilled
                    // blocks a second fill, the handler is attached once.
                    foreach (KeyValuePair<string, DateEdit> des in cPurchaseFields.DateEditDict)
					{
                        if (!String.IsNullOrEmpty(purchaseDT.Rows[0][des.Key].ToString()))                     
                            des.Value.EditValue = DateTime.Parse(purchaseDT.Rows[0][des.Key].ToString());
                        des.Value.EditValueChanged+=new EventHandler(OnChange);
					}

					// Only the lite mode stores a project start date (the wizard and the save keep
					// just the dates of the mode in use), so a stored start date switches the page
					// to lite date editing, whatever the type.
					if (!String.IsNullOrEmpty(purchaseDT.Rows[0]["ProjectStartDate"].ToString()))
					{
						this.deProjectStartDate.EditValue = DateTime.Parse(purchaseDT.Rows[0]["ProjectStartDate"].ToString());
						this.rbLiteEditDate.Checked = true;
					}
					else
					{
						this.rbFullEditDate.Checked = true;
					}
					// An empty ProjectEndDate leaves the editor as it is; the end date does not
					// affect which date mode is chosen.
					if (!String.IsNullOrEmpty(purchaseDT.Rows[0]["ProjectEndDate"].ToString()))
					{
						this.deProjectEndDate.EditValue = DateTime.Parse(purchaseDT.Rows[0]["ProjectEndDate"].ToString());
					}
				
					// Only the stored text "1" checks the box; any other value leaves the checkbox
					// as it was, not cleared.
					if (!string.IsNullOrEmpty(purchaseDT.Rows[0]["chkSMP"].ToString()) && purchaseDT.Rows[0]["chkSMP"].ToString() == "1")
					{
						this.chkSMP.Checked = true;
					}

					if (!string.IsNullOrEmpty(purchaseDT.Rows[0]["chk237"].ToString()) && purchaseDT.Rows[0]["chk237"].ToString() == "1")
					{
						this.chk237.Checked = true;
					}

					#endregion
					
					this.mmConditionsContract.Text = purchaseDT.Rows[0]["ConditionsContract"].ToString();
					this.mmRequestToCompetitor.Text = purchaseDT.Rows[0]["RequestToCompetitor"].ToString();
					this.mmStructureCompetitionRequest.Text = purchaseDT.Rows[0]["StructureCompetitionRequest"].ToString();
					this.mmOrderReceiptCompetitionDocumentation.Text = purchaseDT.Rows[0]["OrderReceiptCompetitionDocumentation"].ToString();
					this.mmObligationOfContract.Text = purchaseDT.Rows[0]["ObligationOfContract"].ToString();
					this.mmPreferences.Text = purchaseDT.Rows[0]["Preferences"].ToString();
					this.mmOtherConditions.Text = purchaseDT.Rows[0]["OtherConditions"].ToString();
					if (purchaseDT.Rows[0]["chkOneSupplierDemandsAcceptance"].ToString() == "1")
					{
						this.chkOneSupplierDemandsAcceptance.Checked = true;
					}
					if (purchaseDT.Rows[0]["chkOneSupplierConsiderationOfDemands"].ToString() == "1")
					{
						this.chkOneSupplierConsiderationOfDemands.Checked = true;
					}

					// The color is stored as "R_G_B"; text that does not split into exactly three
					// parts is ignored. The next line then gives the editor a cycler color if it
					// is still empty.
					if (purchaseDT.Rows[0]["ProjectColor"] != DBNull.Value)
					{
						string[] Rgb = purchaseDT.Rows[0]["ProjectColor"].ToString().Split(new char[] { '_' });
						if (Rgb.Length == 3)
						{
							this.ceProjectColor.EditValue = Color.FromArgb(int.Parse(Rgb[0]), int.Parse(Rgb[1]), int.Parse(Rgb[2]));
						}
					}
					if (this.ceProjectColor.EditValue == null) this.ceProjectColor.EditValue = UserControlBase._ColorCycler.PopColor();
				}

				// Runs after the editors are filled, so the current mode's disabled state also
				// covers the loaded values.
				this.DisabledOnView(this.currentMode);
				try
				{
					
					// The one-supplier option for the acceptance stage shows when it is already
					// checked, or when today is after the acceptance end date and before the first
					// consideration end date. Example: acceptance ended yesterday and
					// consideration ends next week, so it becomes visible. These lines only show
					// checkboxes, never hide them.
					if (this.chkOneSupplierDemandsAcceptance.Checked
						|| (this.cPurchaseFields.DateEditDict["DemandsAcceptance_DateEnd"].DateTime < DateTime.Today && this.cPurchaseFields.DateEditDict["ConsiderationOfDemands_1_DateEnd"].DateTime > DateTime.Today)
						)
					{
						this.chkOneSupplierDemandsAcceptance.Visible = true;
					}


					// The same rule one stage later: today must be after the first consideration
					// end and before the auction date. A key missing from DateEditDict throws, and
					// the empty catch leaves both checkboxes as they were.
					if (this.chkOneSupplierConsiderationOfDemands.Checked
						|| (this.cPurchaseFields.DateEditDict["ConsiderationOfDemands_1_DateEnd"].DateTime < DateTime.Today && this.cPurchaseFields.DateEditDict["Auction_Date"].DateTime > DateTime.Today)
						)
					{
						this.chkOneSupplierConsiderationOfDemands.Visible = true;
					}
				}
				catch
				{
				}

				this.purchasePageFilled = true;
			}
		}

		/// <summary>
		/// Вызывает метод загрузки лотов.
		/// </summary>
		private void fillLotsPage()
		{
			if (!this.isLoadLots)
			{
				this.fillLots(this.PurchaseID);
				this.isLoadLots = true;
			}
		}

		/// <summary>
		/// Вызывает метод загрузки вложений.
		/// </summary>
		private void fillAttachPage()
		{
			// This method reads isLoadAttach but does not set it, unlike fillLotsPage with
			// isLoadLots.
			if (!this.isLoadAttach)
			{
				this.fillAttachment();
			}
		}

		#endregion
	}
}
