/*
 * Loads the single organization row marked IsMain=1 from consOrganizationTable into this form's
 * editors: details, legal and physical address, bank details, responsible person and director. The
 * constructor stores the query object, builds the controls and then calls acInit, so all loading
 * happens before the form is shown. acInit reads the row and asks Sync.CheckSync for read and edit
 * rights. If reading is allowed, it fills the fields, calls the attachment, template and document
 * fill methods, and loads the employee and director rows through subqueries on the organization's
 * EmployeeEcpID and DirectorID. The static constructor fills dtTempOnDoc once for the type, so
 * every instance shares it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Torbetra.Windows.Forms;
using Consulting.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace Consulting
{
	/// <summary>
	/// Класс, реализующий форму, показывающая информацию о поставщике
	/// </summary>
	public partial class formSupplierInfo : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Количество допустимых шаблонов
        /// </summary>
        private const int templateCount = 12;

		/// <summary>
		/// Объект запроса
		/// </summary>
		private Query query;
		/// <summary>
		/// Строка ответственного лица
		/// </summary>
		private DataRow drEmployee;
		/// <summary>
		/// Строка директора
		/// </summary>
		private DataRow drDirectorEmployee;
		/// <summary>
		/// ID ответственного лица
		/// </summary>
		private string employeeID;
		/// <summary>
		/// ID директора
		/// </summary>
		private string directorID;
		/// <summary>
		/// Таблица ответственных лиц
		/// </summary>
		private DataTable dtEmployee;
		/// <summary>
		/// Таблица директоров
		/// </summary>
		private DataTable dtDirectorEmployee;
		/// <summary>
		/// Таблица вложений
		/// </summary>
		private DataTable dtAttachment;
		/// <summary>
		/// Таблица шаблонов
		/// </summary>
		private DataTable dtTemplate;
		/// <summary>
		/// ID закупки
		/// </summary>
		private int tradeID;
		/// <summary>
		/// ID организации
		/// </summary>
		private string organizationID;
		/// <summary>
		/// Таблица документов
		/// </summary>
		private static DataTable dtTempOnDoc;
		/// <summary>
		/// Таблица документов
		/// </summary>
		private DataTable dtDocument;
		/// <summary>
		/// Флаг, указывающий, могу ли я читать документ
		/// </summary>
		private bool flag_can_read;
		/// <summary>
		/// Флаг, указывающий, могу ли я редактировать документ
		/// </summary>
		private bool flag_can_edit;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.TextEdit teINN;
		private DevExpress.XtraEditors.TextEdit teKPP;
		private DevExpress.XtraEditors.LabelControl lblKPP;
		private DevExpress.XtraEditors.TextEdit teFax;
		private DevExpress.XtraEditors.TextEdit tePhone;
		private DevExpress.XtraEditors.TextEdit teEmail;
		private DevExpress.XtraEditors.TextEdit teName;
		private DevExpress.XtraEditors.TextEdit teFullName;
		private DevExpress.XtraEditors.LabelControl lblFax;
		private DevExpress.XtraEditors.LabelControl lblPhone;
		private DevExpress.XtraEditors.LabelControl lblMail;
		private DevExpress.XtraEditors.LabelControl lblName;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		/// <summary>
		/// Tab control that holds every page of the form: common details, address, bank, contact
		/// person, director, documents, account, templates and the numbered document slots.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tcUserInfo;
		private DevExpress.XtraTab.XtraTabPage tpCommon;
		private DevExpress.XtraTab.XtraTabPage tpAddress;
		private DevExpress.XtraTab.XtraTabPage tpBank;
		private DevExpress.XtraTab.XtraTabPage tpContactUser;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraTab.XtraTabPage tpDocuments;
		private DevExpress.XtraEditors.SimpleButton btnAttachView;
		private DevExpress.XtraEditors.SimpleButton btnDocumentAdd;
		private DevExpress.XtraGrid.GridControl gcAttachment;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAttachment;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.SimpleButton btnAttachDelete;
		private DevExpress.XtraGrid.Columns.GridColumn cName;
		private DevExpress.XtraGrid.Columns.GridColumn cChangeDate;
		private System.Windows.Forms.Label lblDoc2Acc;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl lblNeedPhone;
		private DevExpress.XtraEditors.LabelControl lblNeedMail;
		private DevExpress.XtraEditors.LabelControl lblNeedName;
		private DevExpress.XtraEditors.LabelControl lblNeedKPP;
		private DevExpress.XtraEditors.PictureEdit peApplication;
		private DevExpress.XtraEditors.PictureEdit peBank;
		private DevExpress.XtraEditors.PictureEdit peDocument;
		private DevExpress.XtraEditors.PictureEdit peDocument2acc;
		private DevExpress.XtraEditors.PictureEdit peMap;
		private DevExpress.XtraEditors.PictureEdit peCustomer;
		private DevExpress.XtraEditors.PictureEdit peDocument2sc;
		private DevExpress.XtraEditors.PictureEdit peDocument2reglament;
		private System.Windows.Forms.Label lblDoc2sc;
		private System.Windows.Forms.Label lblDoc2reglabent;
		private System.Windows.Forms.Label lblApplication;
		private System.Windows.Forms.Label lblCustomer;
		private System.Windows.Forms.Label lblMap;
		private System.Windows.Forms.Label lblBank;
		private System.Windows.Forms.Label lblDocument;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.LabelControl labelControl37;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.TextEdit ptePostCode;
		private DevExpress.XtraEditors.TextEdit pteOffice;
		private DevExpress.XtraEditors.TextEdit pteHome;
		private DevExpress.XtraEditors.TextEdit pteStreet;
		private DevExpress.XtraEditors.TextEdit pteCity;
		private DevExpress.XtraEditors.TextEdit pteRegion;
		private DevExpress.XtraEditors.TextEdit pteCountry;
		private DevExpress.XtraEditors.CheckEdit ceEqual;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit tePostCode;
		private DevExpress.XtraEditors.TextEdit teOffice;
		private DevExpress.XtraEditors.TextEdit teHome;
		private DevExpress.XtraEditors.TextEdit teStreet;
		private DevExpress.XtraEditors.TextEdit teCity;
		private DevExpress.XtraEditors.TextEdit teRegion;
		private DevExpress.XtraEditors.TextEdit teCountry;
		private DevExpress.XtraEditors.PictureEdit pictureEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl36;
		private DevExpress.XtraEditors.LabelControl labelControl38;
		private DevExpress.XtraEditors.LabelControl labelControl47;
		private DevExpress.XtraEditors.LabelControl labelControl46;
		private DevExpress.XtraEditors.LabelControl labelControl48;
		private DevExpress.XtraEditors.LabelControl labelControl50;
		private DevExpress.XtraEditors.LabelControl labelControl52;
		private DevExpress.XtraEditors.LabelControl labelControl55;
		private DevExpress.XtraEditors.LabelControl labelControl54;
		private DevExpress.XtraEditors.LabelControl labelControl53;
		private DevExpress.XtraEditors.LabelControl labelControl51;
		private DevExpress.XtraEditors.LabelControl labelControl49;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit teBankAddress;
		private DevExpress.XtraEditors.TextEdit teBankName;
		private DevExpress.XtraEditors.TextEdit teBik;
		private DevExpress.XtraEditors.TextEdit teCorrespondentAccount;
		private DevExpress.XtraEditors.TextEdit tePersonalAccount;
		private DevExpress.XtraEditors.TextEdit teSettlementAccount;
		private DevExpress.XtraEditors.PictureEdit pictureEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl60;
		private DevExpress.XtraEditors.LabelControl labelControl57;
		private DevExpress.XtraEditors.LabelControl labelControl56;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.TextEdit teContactPhone;
		private DevExpress.XtraEditors.TextEdit teContactEmail;
		private DevExpress.XtraEditors.TextEdit tePosition;
		private DevExpress.XtraEditors.TextEdit teSecondName;
		private DevExpress.XtraEditors.TextEdit teFirstName;
		private DevExpress.XtraEditors.TextEdit teLastName;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.PictureEdit pictureEdit4;
		private DevExpress.XtraEditors.ButtonEdit beResourcesSelect;
		private DevExpress.XtraEditors.LabelControl labelControl58;
		private DevExpress.XtraEditors.LabelControl labelControl59;
		private System.Windows.Forms.Label lblDirector;
		private DevExpress.XtraEditors.PictureEdit peDirector;
		private DevExpress.XtraTab.XtraTabPage tpDirector;
		private DevExpress.XtraEditors.PictureEdit pictureEdit5;
		private DevExpress.XtraEditors.LabelControl labelControl63;
		private DevExpress.XtraEditors.ButtonEdit beDirector;
		private DevExpress.XtraEditors.LabelControl labelControl64;
		private DevExpress.XtraEditors.LabelControl labelControl65;
		private DevExpress.XtraEditors.LabelControl labelControl66;
		private DevExpress.XtraEditors.LabelControl labelControl67;
		private DevExpress.XtraEditors.LabelControl labelControl68;
		private DevExpress.XtraEditors.LabelControl labelControl69;
		private DevExpress.XtraEditors.LabelControl labelControl70;
		private DevExpress.XtraEditors.TextEdit teDirectorPhone;
		private DevExpress.XtraEditors.TextEdit teDirectorMail;
		private DevExpress.XtraEditors.TextEdit teDirectorBasis;
		private DevExpress.XtraEditors.TextEdit teDirectorPosition;
		private DevExpress.XtraEditors.TextEdit teDirectorSecondName;
		private DevExpress.XtraEditors.TextEdit teDirectorFirstName;
		private DevExpress.XtraEditors.TextEdit teDirectorLastName;
		private DevExpress.XtraEditors.LabelControl labelControl71;
		private System.Windows.Forms.OpenFileDialog openAttachFileDialog;
		private System.Windows.Forms.SaveFileDialog saveAttachFileDialog;
		private DevExpress.XtraTab.XtraTabPage tpAccount;
		private DevExpress.XtraEditors.LabelControl labelControl72;
		private DevExpress.XtraEditors.ButtonEdit beTradingPlatform;
		private System.Windows.Forms.Label lblAccount;
		private DevExpress.XtraEditors.PictureEdit peAccount;
		private DevExpress.XtraEditors.SimpleButton btnConclusion;
		private DevExpress.XtraEditors.TextEdit teAccountKPP;
		private DevExpress.XtraEditors.TextEdit teAccountINN;
		private DevExpress.XtraEditors.LabelControl labelControl74;
		private DevExpress.XtraEditors.LabelControl labelControl73;
		private DevExpress.XtraEditors.SimpleButton btnTransfer;
		private DevExpress.XtraEditors.TextEdit teAccountSum;
		private DevExpress.XtraEditors.LabelControl labelControl75;
		private DevExpress.XtraEditors.TextEdit teLink;
		private DevExpress.XtraEditors.LabelControl labelControl76;
		/// <summary>
		/// acInit only ever sets rbPhisics, and only when the stored isPhisical value reads "1".
		/// rbUri is never touched here, so for other values both buttons keep the state they had
		/// after InitializeComponent.
		/// </summary>
		private System.Windows.Forms.RadioButton rbPhisics;
		private System.Windows.Forms.RadioButton rbUri;
		private DevExpress.XtraEditors.ComboBoxEdit cbeSMP;
		private DevExpress.XtraEditors.LabelControl lblSMP;
		private DevExpress.XtraTab.XtraTabPage tpTemplate;
		private DevExpress.XtraGrid.GridControl gcTemplate;
		private DevExpress.XtraGrid.Views.Grid.GridView gvTemplate;
		private DevExpress.XtraEditors.SimpleButton btnTemplateAdd;
		private DevExpress.XtraGrid.Columns.GridColumn name;
		private DevExpress.XtraGrid.Columns.GridColumn createDate;
		private DevExpress.XtraEditors.SimpleButton btnTemplateEdit;
		private DevExpress.XtraEditors.SimpleButton btnTemplateDel;
		private System.Windows.Forms.Label lblTemplate;
		private DevExpress.XtraEditors.PictureEdit peTemplate;
		private DevExpress.XtraEditors.SimpleButton btnViewDoc;
		private System.Windows.Forms.Label lblDoc;
		private DevExpress.XtraTab.XtraTabPage tpDoc;
		/// <summary>
		/// Scroll area that holds twelve numbered slots (1 to 12), the same number as
		/// templateCount. Each slot has a comment memo, a file name box and add-attachment,
		/// add-template, edit and delete buttons.
		/// </summary>
		private DevExpress.XtraEditors.XtraScrollableControl scrDocument;
		private DevExpress.XtraEditors.MemoEdit lblComment1;
		private DevExpress.XtraEditors.SimpleButton btnDelete1;
		private DevExpress.XtraEditors.SimpleButton btnEdit1;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate1;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.SimpleButton btnDelete3;
		private DevExpress.XtraEditors.SimpleButton btnEdit3;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate3;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach3;
		private DevExpress.XtraEditors.TextEdit teFileName3;
		private DevExpress.XtraEditors.MemoEdit lblComment3;
		private DevExpress.XtraEditors.SimpleButton btnDelete2;
		private DevExpress.XtraEditors.SimpleButton btnEdit2;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate2;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach2;
		private DevExpress.XtraEditors.TextEdit teFileName2;
		private DevExpress.XtraEditors.MemoEdit lblComment2;
		private DevExpress.XtraEditors.SimpleButton btnDelete4;
		private DevExpress.XtraEditors.SimpleButton btnEdit4;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate4;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach4;
		private DevExpress.XtraEditors.TextEdit teFileName4;
		private DevExpress.XtraEditors.MemoEdit lblComment4;
		private DevExpress.XtraEditors.SimpleButton btnDelete5;
		private DevExpress.XtraEditors.SimpleButton btnEdit5;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate5;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach5;
		private DevExpress.XtraEditors.TextEdit teFileName5;
		private DevExpress.XtraEditors.MemoEdit lblComment5;
		private DevExpress.XtraEditors.SimpleButton btnDelete6;
		private DevExpress.XtraEditors.SimpleButton btnEdit6;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate6;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach6;
		private DevExpress.XtraEditors.TextEdit teFileName6;
		private DevExpress.XtraEditors.MemoEdit lblComment6;
		private DevExpress.XtraEditors.SimpleButton btnDelete7;
		private DevExpress.XtraEditors.SimpleButton btnEdit7;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate7;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach7;
		private DevExpress.XtraEditors.TextEdit teFileName7;
		private DevExpress.XtraEditors.MemoEdit lblComment7;
		private DevExpress.XtraEditors.SimpleButton btnDelete10;
		private DevExpress.XtraEditors.SimpleButton btnEdit10;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate10;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach10;
		private DevExpress.XtraEditors.TextEdit teFileName10;
		private DevExpress.XtraEditors.MemoEdit lblComment10;
		private DevExpress.XtraEditors.SimpleButton btnDelete9;
		private DevExpress.XtraEditors.SimpleButton btnEdit9;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate9;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach9;
		private DevExpress.XtraEditors.TextEdit teFileName9;
		private DevExpress.XtraEditors.MemoEdit lblComment9;
		private DevExpress.XtraEditors.SimpleButton btnDelete8;
		private DevExpress.XtraEditors.SimpleButton btnEdit8;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate8;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach8;
		private DevExpress.XtraEditors.TextEdit teFileName8;
		private DevExpress.XtraEditors.MemoEdit lblComment8;
		private DevExpress.XtraEditors.SimpleButton btnDelete12;
		private DevExpress.XtraEditors.SimpleButton btnEdit12;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate12;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach12;
		private DevExpress.XtraEditors.TextEdit teFileName12;
		private DevExpress.XtraEditors.MemoEdit lblComment12;
		private DevExpress.XtraEditors.SimpleButton btnDelete11;
		private DevExpress.XtraEditors.SimpleButton btnEdit11;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplate11;
		private DevExpress.XtraEditors.SimpleButton btnAddAttach11;
		private DevExpress.XtraEditors.TextEdit teFileName11;
		private DevExpress.XtraEditors.MemoEdit lblComment11;
		private DevExpress.XtraEditors.PictureEdit peDoc;
		private DevExpress.XtraEditors.TextEdit teFileName1;
		private System.Windows.Forms.LinkLabel lnkAddress;
		private System.Windows.Forms.LinkLabel lnkPhisicalAddress;
		private DevExpress.XtraEditors.TextEdit teArea;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit pteArea;
		private DevExpress.XtraEditors.LabelControl labelControl41;
		private DevExpress.XtraEditors.LabelControl lcInformation;
		private DevExpress.XtraEditors.TextEdit teBasis;
		private DevExpress.XtraEditors.PictureEdit peDocuments;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit teSizeLargedeal;
		private DevExpress.XtraEditors.LabelControl labelControl93;

		//Конструктор таблиц шаблонов документов
		static formSupplierInfo()
		{
			// The static constructor runs before any instance exists, so it cannot use an instance
			// query object and takes the shared UserControlBase.query instead.
			Query query = UserControlBase.query;
			// Any failure is swallowed, which leaves dtTempOnDoc null for the whole life of the
			// type.
			try
			{
                // Selects document-step rows with UserType=2 that have no StepID. The LEFT JOIN
                // keeps steps with no linked template, giving them a null TemplateID. A step
                // linked to two templates appears twice, once per TemplateID.
                dtTempOnDoc = query.ql.ExecuteQuery("SELECT tps.TemplateID, sdt.* FROM consStepDocsTable sdt\r\n                                                        LEFT JOIN consTemplatePurchaseStepsTable tps ON sdt.ID=tps.DocStepID\r\n                                                        WHERE sdt.UserType=2 AND sdt.StepID is NULL");
			}
			catch { }
		}

		/// <summary>
		/// Column names for a legal-entity record. PhysicalField below holds the same list without
		/// KPP and Name, in the same order.
		/// </summary>
		string[] UriField = new string[] {
		    "INN", "KPP", "FullName", "Name", "Mail", "Phone", "Fax",
            "Country", "Region", "City", "Street", "Home", "Office", "PostCode", "isEqualAddress",
            "pCountry", "pRegion", "pCity", "pStreet", "pHome", "pOffice", "pPostCode",
            "SettlementAccount", "PersonalAccount", "CorrespondentAccount", "BIK", "BankName", "BankAddress",
            "EmployeeEcpID", "DirectorID", "Basis", "DirectorBasis", "isSMP", "SizeLargedeal", "ChangeDate"
        };
        string[] PhysicalField = new string[] {
		    "INN", "FullName", "Mail", "Phone", "Fax",
            "Country", "Region", "City", "Street", "Home", "Office", "PostCode", "isEqualAddress",
            "pCountry", "pRegion", "pCity", "pStreet", "pHome", "pOffice", "pPostCode",
            "SettlementAccount", "PersonalAccount", "CorrespondentAccount", "BIK", "BankName", "BankAddress",
            "EmployeeEcpID", "DirectorID", "Basis", "DirectorBasis", "isSMP", "SizeLargedeal", "ChangeDate"
        };
		/// <summary>
		/// Конструктор формы
		/// </summary>
		/// <param name="query">объект запроса</param>
		public formSupplierInfo(Query query)
		{
			// The query object must be set before acInit runs, because every load in acInit and
			// the methods it calls goes through query.ql.
			this.query = query;
			InitializeComponent();
			// Runs the full data load during construction. Any failure inside it ends in a message
			// box rather than an exception out of the constructor.
			acInit();
		}

		/// <summary>
		/// Метод инициализации
		/// </summary>
		private void acInit()
		{
			try
			{
                // Fetches the main organization. The code below reads only the first returned row.
                DataTable table = query.ql.ExecuteQuery("SELECT * FROM consOrganizationTable\r\n\t                                                        WHERE IsMain=1", null);
				// With no IsMain=1 row, Rows[0] throws, so nothing else loads and the catch at the
				// end shows the load-error message.
				organizationID = table.Rows[0]["ID"].ToString();
				SortedList paramList = new SortedList();
				paramList.Add("@ID", organizationID);
                bool is_shared;
                // Fills flag_can_read and flag_can_edit through out parameters for this
                // organization ID. The check runs before any field is filled.
                Sync.CheckSync.CheckIsShared(Sync.ObjectType.Organization, organizationID, out flag_can_read, out flag_can_edit, out is_shared);
                // Without read rights the method returns early. All editors stay empty, and no
                // attachments, templates, documents, employee or director are loaded.
                if (!flag_can_read) return;
				if (table.Rows.Count > 0)
				{
					teINN.Text = table.Rows[0]["INN"].ToString();
					teKPP.Text = table.Rows[0]["KPP"].ToString();
					teFullName.Text = table.Rows[0]["FullName"].ToString();
					teName.Text = table.Rows[0]["Name"].ToString();
					teEmail.Text = table.Rows[0]["Mail"].ToString();
					tePhone.Text = table.Rows[0]["Phone"].ToString();
					teFax.Text = table.Rows[0]["Fax"].ToString();
                    // isSMP maps to the combo index as follows: an empty or DBNull value gives 1.
                    // "True" gives 0 and "False" gives 1. Any other text makes bool.Parse throw,
                    // which falls to the outer catch and stops the rest of the load.
                    if (table.Rows[0]["isSMP"].ToString() == "")
                        cbeSMP.SelectedIndex = 1;
                    else
                        cbeSMP.SelectedIndex = bool.Parse(table.Rows[0]["isSMP"].ToString()) ? 0 : 1;
					teCountry.Text = table.Rows[0]["Country"].ToString();
					teRegion.Text = table.Rows[0]["Region"].ToString();
					teArea.Text = table.Rows[0]["Area"].ToString();
					teCity.Text = table.Rows[0]["City"].ToString();
					teStreet.Text = table.Rows[0]["Street"].ToString();
					teHome.Text = table.Rows[0]["Home"].ToString();
					teOffice.Text = table.Rows[0]["Office"].ToString();
					tePostCode.Text = table.Rows[0]["PostCode"].ToString();
					// An empty isEqualAddress counts as unchecked. Otherwise Convert.ToBoolean
					// parses the text, so "True" checks the box.
					if (!string.IsNullOrEmpty(table.Rows[0]["isEqualAddress"].ToString()))
					{
						ceEqual.Checked = Convert.ToBoolean(table.Rows[0]["isEqualAddress"].ToString());
                    }
					else
					{
						ceEqual.Checked = false;
					}
					// When the addresses are marked equal, the physical-address editors are
					// disabled and the pCountry…pPostCode columns are not read at all. They are
					// filled only in the else branch.
					if (ceEqual.Checked)
						enabledPhisicalAddress(false);
					else
					{
						enabledPhisicalAddress(true);
						pteCountry.Text = table.Rows[0]["pCountry"].ToString();
						pteRegion.Text = table.Rows[0]["pRegion"].ToString();
						pteArea.Text = table.Rows[0]["pArea"].ToString();
						pteCity.Text = table.Rows[0]["pCity"].ToString();
						pteStreet.Text = table.Rows[0]["pStreet"].ToString();
						pteHome.Text = table.Rows[0]["pHome"].ToString();
						pteOffice.Text = table.Rows[0]["pOffice"].ToString();
						ptePostCode.Text = table.Rows[0]["pPostCode"].ToString();
					}
					teSettlementAccount.Text = table.Rows[0]["SettlementAccount"].ToString();
					tePersonalAccount.Text = table.Rows[0]["PersonalAccount"].ToString();
					teCorrespondentAccount.Text = table.Rows[0]["CorrespondentAccount"].ToString();
					teBik.Text = table.Rows[0]["BIK"].ToString();
					teBankName.Text = table.Rows[0]["BankName"].ToString();
					teBankAddress.Text = table.Rows[0]["BankAddress"].ToString();
					teDirectorBasis.Text = table.Rows[0]["DirectorBasis"].ToString();
					teBasis.Text = table.Rows[0]["Basis"].ToString();
                    teSizeLargedeal.Text = table.Rows[0]["SizeLargedeal"].ToString();
                    // DBNull is checked first. Only the exact text "1" selects the physical-person
                    // option; for example "0" or "True" leave the radio buttons as they are.
                    if (table.Rows[0]["isPhisical"] != DBNull.Value && table.Rows[0]["isPhisical"].ToString() == "1")
                        rbPhisics.Checked = true;
					// Attachments, templates and documents are filled first, then the responsible
					// person and the director. The bool results of the last two are not checked,
					// so a missing employee or director just leaves that tab blank.
					fillAttachment();
                    fillTemplate();
                    fillDocument();
                    acSelectEmployee();
					acSelectDirector();
				}
            }
            catch
            {
                // Covers every step above. A failure partway through leaves the fields filled
                // before it and shows this one generic message.
                MessageBox.Show("Ошибка загрузки данных пользователя!");
            }
		}

		#region Ответственное лицо
		/// <summary>
		/// Opens the responsible-person editor. If no employee row was loaded, it first creates a
		/// detached row with dtEmployee's schema so the dialog has a row to work on.
		/// </summary>
		private void beResourcesSelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if (drEmployee == null)
				{
					// NewRow does not add the row to dtEmployee. It takes dtEmployee's columns,
					// including EmployeeName from the select, which acFillEmployee later reads.
					drEmployee = dtEmployee.NewRow();
				}
				// The dialog gets the same drEmployee instance that acFillEmployee reads
				// afterwards, so whatever the dialog writes into that row is what gets shown.
				formEmployee frmEmployee = new formEmployee(query, drEmployee);
				// Shown modally, owned by the application's main form. Cancel leaves the fields
				// unchanged.
				if (frmEmployee.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
				{
                    acFillEmployee();
				}
			}
			catch
			{
				MessageBox.Show("Ошибка при получении списка лиц!");
			}
		}

		/// <summary>
		/// Метод заполнения ответственного лица
		/// </summary>
		private bool acSelectEmployee()
		{
            // Picks the employee whose ID matches the main organization's EmployeeEcpID. The ||
            // operator joins the three name parts with spaces into EmployeeName, for example parts
            // "A", "B", "C" give "A B C".
            string sqlText = "SELECT LastName || ' ' || FirstName || ' ' || SecondName as EmployeeName, * FROM consEmployeeTable WHERE ID=\r\n                                          (SELECT EmployeeEcpID FROM consOrganizationTable WHERE IsMain=1)";
            try
			{
                dtEmployee = query.ql.ExecuteQuery(sqlText, null);
                // If the organization has no linked employee, Rows[0] throws and the method
                // returns false. dtEmployee is already replaced at that point, but drEmployee and
                // the fields keep their earlier values.
                drEmployee = dtEmployee.Rows[0];
                acFillEmployee();
			}
			catch { return false; }
			// True only when a row was found and copied into the editors.
			return true;
		}

        /// <summary>
        /// Copies drEmployee into the contact-person editors. drEmployee must be non-null and must
        /// carry the EmployeeName column that the select adds.
        /// </summary>
        void acFillEmployee()
        {
            teLastName.Text = drEmployee["LastName"].ToString();
            teFirstName.Text = drEmployee["FirstName"].ToString();
            teSecondName.Text = drEmployee["SecondName"].ToString();
            tePosition.Text = drEmployee["Position"].ToString();
            teContactEmail.Text = drEmployee["Email"].ToString();
            teContactPhone.Text = drEmployee["PhoneNumber"].ToString();
            // The button edit shows the joined full name rather than an ID.
            beResourcesSelect.EditValue = drEmployee["EmployeeName"];
            // Keeps the employee ID as a string, read from whichever row was last filled, loaded
            // or edited.
            employeeID = drEmployee["ID"].ToString();
        }

		/// <summary>
		/// Метод получения списка документов
		/// </summary>
		/// <param name="employeeID">ID пользователя</param>
		/// <returns>Cписок документов</returns>
		private DataTable getDocumentListByEmployee(int employeeID)
		{
			// Each call rebuilds dtDocument from scratch and replaces the field, so rows from an
			// earlier call never carry over.
			dtDocument = new DataTable();
			dtDocument.Columns.Add("ID", typeof(int));
			dtDocument.Columns.Add("TypeID", typeof(int));
			dtDocument.Columns.Add("Name", typeof(string));
			dtDocument.Columns.Add("UID", typeof(int));
			// Each added row gets UID 0, 1, 2… in insertion order, so attachments come first and
			// then documents.
			dtDocument.Columns["UID"].AutoIncrement = true;
			// The key is ID plus TypeID, so an attachment and a document can share an ID without
			// clashing: attachment 5 becomes (5,0) and document 5 becomes (5,1). A repeated pair
			// would throw and end up in the catch.
			dtDocument.PrimaryKey = new DataColumn[] { dtDocument.Columns["ID"], dtDocument.Columns["TypeID"] };
			try
			{
				// The employee ID is put straight into the SQL text. Each attachment row becomes
				// TypeID 0.
				DataTable dtFiles = query.ql.ExecuteQuery(string.Format("SELECT ID, FileName FROM consAttachmentUserTable WHERE UserID='{0}'", employeeID));
				foreach (DataRow row in dtFiles.Rows)
				{
					DataRow dr = dtDocument.NewRow();
					dr["ID"] = row["ID"];
					dr["TypeID"] = 0;
					// Only the file name part of the stored path is shown, for example
					// "C:\docs\a.pdf" becomes "a.pdf".
					dr["Name"] = (new FileInfo(row["FileName"].ToString())).Name;
					dtDocument.Rows.Add(dr);
				}
				// The INNER JOIN drops documents whose TemplateID has no matching template row.
				// The documents that remain become TypeID 1.
				DataTable dtDocs = query.ql.ExecuteQuery(string.Format("SELECT det.ID, det.Name, tut.Name as TemplateName FROM consDocumentEmployeeTable det INNER JOIN consTemplateUserTable tut ON det.TemplateID=tut.ID WHERE UserID='{0}'", employeeID));
				foreach (DataRow row in dtDocs.Rows)
				{
					DataRow dr = dtDocument.NewRow();
					dr["ID"] = row["ID"];
					dr["TypeID"] = 1;
					dr["Name"] = (new FileInfo(row["Name"].ToString())).Name;
					dtDocument.Rows.Add(dr);
				}
			}
			catch { return null; }
			return dtDocument;
		}

		/// <summary>
		/// Метод, выполняющий выбор файла из списка файлов ответственного лица
		/// </summary>
		/// <param name="attachmentID">ID пользователя</param>
		/// <param name="filename">Имя файла</param>
		private void selectEmployeeAttachExecute(string attachmentID, string filename)
		{
			string sqlText = "SELECT * FROM consAttachmentUserTable WHERE ID=@ID";
			SortedList paramList = new SortedList();
			paramList.Add("@ID", attachmentID);
			try
			{
                var table = query.ql.ExecuteQuery(sqlText, paramList);
				// If the ID matches no row, or Data is DBNull, the index or cast throws. The
				// exception text is then shown in the message box.
				byte[] BlobData = (byte[])table.Rows[0]["Data"];
				// WriteAllBytes creates the file, or overwrites it if it exists, with exactly the
				// blob's bytes.
				File.WriteAllBytes(filename, BlobData);
			}
			catch (Exception err) { System.Windows.Forms.MessageBox.Show(err.Message); }
		}
		#endregion

		#region Директор
		/// <summary>
		/// Метод заполнения директора
		/// </summary>
		bool acSelectDirector()
		{
            // Same lookup as the responsible person, but keyed by the main organization's
            // DirectorID.
            string sqlText = "SELECT LastName || ' ' || FirstName || ' ' || SecondName as EmployeeName, * FROM consEmployeeTable WHERE ID=\r\n                                          (SELECT DirectorID FROM consOrganizationTable WHERE IsMain=1)";
            try
			{
                dtDirectorEmployee = query.ql.ExecuteQuery(sqlText, null);
                // No director row makes Rows[0] throw, so the method returns false and the
                // director fields keep their values.
                drDirectorEmployee = dtDirectorEmployee.Rows[0];
                acFillDirector();
				return true;
			}
			catch { return false; }
		}

        /// <summary>
        /// Copies drDirectorEmployee into the director editors. It needs a loaded row with the
        /// EmployeeName column.
        /// </summary>
        void acFillDirector()
        {
            teDirectorLastName.Text = drDirectorEmployee["LastName"].ToString();
            teDirectorFirstName.Text = drDirectorEmployee["FirstName"].ToString();
            teDirectorSecondName.Text = drDirectorEmployee["SecondName"].ToString();
            teDirectorPosition.Text = drDirectorEmployee["Position"].ToString();
            teDirectorMail.Text = drDirectorEmployee["Email"].ToString();
            teDirectorPhone.Text = drDirectorEmployee["PhoneNumber"].ToString();
            beDirector.EditValue = drDirectorEmployee["EmployeeName"];
            // Holds the director ID as a string, taken from the row just displayed.
            directorID = drDirectorEmployee["ID"].ToString();
        }
		#endregion

		/// <summary>
		/// Closes the form without writing anything back. Changes in the editors and in drEmployee
		/// are not sent to the database here.
		/// </summary>
		void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
