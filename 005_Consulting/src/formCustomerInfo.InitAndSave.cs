/*
 * Loads the organization marked IsMain=1 into a DevExpress editing form and checks a few fields
 * before saving. A static constructor queries the level, role and type lookup tables once, adds a
 * leading empty choice to each, and loads a step-document table. The instance constructor builds
 * the controls and calls acInit, which binds the lookups, asks CheckSync for read and edit rights,
 * and copies the organization row into the editors. It then fills attachments, documents, the
 * employee and the director. btnSave_Click uses the edit right from acInit, checks INN and KPP,
 * then calls acSave and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Consulting.UserControls;
using System.Collections;
using CyviRix;
using Consulting.Sync;
using NorleRen;
using NorleRen.CustomerRegisterEntities;
using buttons = Consulting.formSupplierInfo.buttons;

namespace Consulting
{
    public partial class formCustomerInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Number of document slots on the document tab. The designer fields below hold six
        /// matching sets, numbered 1 to 6, each with attach, template, edit and delete buttons, a
        /// file-name box and a comment memo.
        /// </summary>
        const int templateCount = 6;
        
        DataRow drEmployee;
        /// <summary>
        /// acSelectDirector sets this to the first row of dtDirectorEmployee. acFillDirector reads
        /// every director field from it, so it must be assigned before that call.
        /// </summary>
        DataRow drDirectorEmployee;

        /// <summary>
        /// IDs are kept as text, and an empty string means none has been set yet. acFillDirector
        /// copies the director's ID into directorID.
        /// </summary>
        string employeeID = "";
        string directorID = "";

        DataTable dtEmployee;
        DataTable dtDirectorEmployee;

        DataTable dtAttachment;
        DataTable dtTemplate;

        /// <summary>
        /// Lookup sources shared by every instance of the form. The static constructor fills them
        /// once, so all open forms bind to the same DataTable objects. Each of the first three
        /// starts with a placeholder row whose ID is DBNull.
        /// </summary>
        static DataTable dtLevel;
        static DataTable dtType;
        static DataTable dtRole;
        static DataTable dtTempOnDoc;
       
        /// <summary>
        /// ID of the consOrganizationTable row with IsMain=1, stored as text. acInit sets it and
        /// passes it to the sharing check.
        /// </summary>
        private string organizationID;
        DataTable dtDocument;

        /// <summary>
        /// Rights returned by CheckSync.CheckIsShared in acInit. Both start false, so if acInit
        /// fails before that call, the save button rejects every attempt.
        /// </summary>
        bool flag_can_read;
        bool flag_can_edit;
		NorleRen.CustomerRegisterEntities.CustomerRegister cr;
		public string Login = "";
		public string Password = "";
		private bool flag_can_reg;
		private DataTable dtReq;
        public int SelectedEmployerID = -1;
        public string Thumbprint = "";
        private bool flagCertFilled = false;

        /// <summary>
        /// Designer-managed container and controls. InitializeComponent creates them, and the
        /// constructor runs it before acInit so every editor exists when data is copied in.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit teINN;
        private DevExpress.XtraEditors.TextEdit teKPP;
        private DevExpress.XtraEditors.LabelControl lblKPP;
        private DevExpress.XtraEditors.TextEdit teFax;
        private DevExpress.XtraEditors.TextEdit tePhone;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.TextEdit teFullName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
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
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LabelControl lblLevel;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl43;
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
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl53;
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
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit teOKPO;
        private DevExpress.XtraEditors.LabelControl need_lblLevel;
        private DevExpress.XtraEditors.LabelControl need_lblType;
        private DevExpress.XtraEditors.LookUpEdit luLevelType;
        private DevExpress.XtraEditors.LookUpEdit luOrganizationType;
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
        private DevExpress.XtraTab.XtraTabPage tpDoc;
        private DevExpress.XtraEditors.XtraScrollableControl scrDocument;
        private DevExpress.XtraEditors.SimpleButton btnDelete2;
        private DevExpress.XtraEditors.SimpleButton btnEdit2;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate2;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach2;
        private DevExpress.XtraEditors.TextEdit teFileName2;
        private DevExpress.XtraEditors.MemoEdit lblComment2;
        private DevExpress.XtraEditors.PictureEdit peDoc;
        private System.Windows.Forms.Label lblDoc;
        private DevExpress.XtraEditors.SimpleButton btnDelete3;
        private DevExpress.XtraEditors.SimpleButton btnEdit3;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate3;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach3;
        private DevExpress.XtraEditors.TextEdit teFileName3;
        private DevExpress.XtraEditors.MemoEdit lblComment3;
        private DevExpress.XtraEditors.SimpleButton btnDelete4;
        private DevExpress.XtraEditors.SimpleButton btnEdit4;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate4;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach4;
        private DevExpress.XtraEditors.TextEdit teFileName4;
        private DevExpress.XtraEditors.MemoEdit lblComment4;
        private DevExpress.XtraEditors.SimpleButton btnDelete1;
        private DevExpress.XtraEditors.SimpleButton btnEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate1;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach1;
        private DevExpress.XtraEditors.TextEdit teFileName1;
        private DevExpress.XtraEditors.SimpleButton btnDelete6;
        private DevExpress.XtraEditors.SimpleButton btnEdit6;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate6;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach6;
        private DevExpress.XtraEditors.TextEdit teFileName6;
        private DevExpress.XtraEditors.MemoEdit lblComment6;
        private DevExpress.XtraEditors.SimpleButton btnDelete5;
        private DevExpress.XtraEditors.SimpleButton btnEdit5;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate5;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach5;
        private DevExpress.XtraEditors.TextEdit teFileName5;
        private DevExpress.XtraEditors.MemoEdit lblComment1;
        private DevExpress.XtraEditors.LookUpEdit luRole;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private System.Windows.Forms.LinkLabel lnkAddress;
        private System.Windows.Forms.LinkLabel lnkPhisicalAddress;
        private DevExpress.XtraEditors.TextEdit teArea;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teOKATO;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit pteArea;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.TextEdit teBasis;
        private DevExpress.XtraEditors.MemoEdit lblComment5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.SimpleButton btnReg;
        private DevExpress.XtraEditors.TextEdit pteOKATO;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.TextEdit teGMT;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.TextEdit teKLADR;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.TextEdit pteGMT;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.TextEdit pteKLADR;
        private DevExpress.XtraEditors.TextEdit pteVilage;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.TextEdit teVilage;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit teOGRN;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.PictureEdit peReg;
        private System.Windows.Forms.Label lblReg;
        private DevExpress.XtraTab.XtraTabPage tpReg;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LookUpEdit luSert;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.CheckEdit chkSavePassword;
        private DevExpress.XtraEditors.TextEdit teConfirmPasswd;
        private DevExpress.XtraEditors.TextEdit tePasswd;
        private DevExpress.XtraEditors.TextEdit teLogin;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        /// <summary>
        /// Runs once, before the first instance is built. For each of the level, role and type
        /// tables it inserts a row at index 0 with ID set to DBNull and the name "(нет данных)". A
        /// lookup bound to that table can then show a value for an organization with no level, role
        /// or type. For example, a type table with IDs 1 and 2 becomes three rows: DBNull, 1, 2.
        /// </summary>
        static formCustomerInfo()
        {
            // Any failure here is swallowed. Tables the code did not reach stay null, and acInit
            // then binds the lookups to whatever these fields hold.
            try
            {
                dtLevel = UserControlBase.query.ql.ExecuteQuery("SELECT * FROM consOrganizationLevelTable");
                DataRow drLevel = dtLevel.NewRow();
                drLevel["ID"] = System.DBNull.Value;
                drLevel["Name"] = "(нет данных)";
                dtLevel.Rows.InsertAt(drLevel, 0);

                dtRole = UserControlBase.query.ql.ExecuteQuery("SELECT * FROM consOrganizationRoleTable");
                DataRow drRole = dtRole.NewRow();
                drRole["ID"] = System.DBNull.Value;
                drRole["Name"] = "(нет данных)";
                dtRole.Rows.InsertAt(drRole, 0);

                dtType = UserControlBase.query.ql.ExecuteQuery("SELECT * FROM consOrganizationTypeTable");
                DataRow drType = dtType.NewRow();
                drType["ID"] = System.DBNull.Value;
                drType["Name"] = "(нет данных)";
                dtType.Rows.InsertAt(drType, 0);
                
                // Loads step documents for user type 1 that are not tied to a step, each paired
                // with the template linked through the steps table. The LEFT JOIN keeps documents
                // that have no template, and their TemplateID comes back null. A document linked
                // to several templates appears once per template. No placeholder row is added to
                // this table.
                dtTempOnDoc =
                    UserControlBase.query.ql.ExecuteQuery(
                        @"SELECT tps.TemplateID, sdt.* FROM consStepDocsTable sdt
                                                        LEFT JOIN consTemplatePurchaseStepsTable tps ON sdt.ID=tps.DocStepID
                                                        WHERE sdt.UserType=1 AND sdt.StepID is NULL");
            }
            catch
            { }
        }

        /// <summary>
        /// Builds the designer controls first, then loads the main organization into them through
        /// acInit.
        /// </summary>
        public formCustomerInfo()
        {
            InitializeComponent();
            acInit();
        }

        #region Task 5354 - внедрение
        /// <summary>
        /// Shows the organization type and level lookups, with their labels and required-field
        /// marks, only when a role other than 2 is chosen. An empty role (DBNull, the placeholder
        /// row) or role 2 hides all six controls. For example, RoleID 1 shows them and RoleID 2
        /// hides them.
        /// </summary>
        private void visibleTypeButton()
        {
            // The DBNull test comes first and || short-circuits, so the placeholder row never
            // reaches short.Parse.
            if (luRole.EditValue == DBNull.Value || (short.Parse(luRole.EditValue.ToString()) == 2))
            {
                luOrganizationType.Visible = false;
                luLevelType.Visible = false;
                lblLevel.Visible = false;
                lblType.Visible = false;
                need_lblLevel.Visible = false;
                need_lblType.Visible = false;
            }
            else
            {
                luOrganizationType.Visible = true;
                luLevelType.Visible = true;
                lblLevel.Visible = true;
                lblType.Visible = true;
                need_lblLevel.Visible = true;
                need_lblType.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Loads the main organization into the form. The lookup bindings come first so the IDs
        /// assigned later resolve to names. After reading the IsMain=1 row, the method asks
        /// CheckSync for rights and stops with the form empty if reading is not allowed. Otherwise
        /// it copies the legal address, the physical address unless ceEqual is set, the codes, the
        /// bank details and the bases. It then fills attachments, documents, the employee and the
        /// director. Any exception in the block is caught and reported with one generic message,
        /// and fields already filled stay as they are.
        /// </summary>
        private void acInit()
        {
            try
            {
            #region Task 5354 - внедрение
            // All three lookups use ID as ValueMember and Name as DisplayMember. This matches the
            // columns of the static tables, placeholder rows included.
            luOrganizationType.Properties.DataSource = dtType;
            luOrganizationType.Properties.ValueMember = "ID";
            luOrganizationType.Properties.DisplayMember = "Name";

            luLevelType.Properties.DataSource = dtLevel;
            luLevelType.Properties.ValueMember = "ID";
            luLevelType.Properties.DisplayMember = "Name";

            luRole.Properties.DataSource = dtRole;
            luRole.Properties.ValueMember = "ID";
            luRole.Properties.DisplayMember = "Name";
            #endregion

            // Main organization row. The rest of the method reads its columns by name from
            // dt.Rows[0].
            DataTable dt = UserControlBase.query.ql.ExecuteQuery(@"SELECT * FROM consOrganizationTable
                                                           WHERE IsMain=1", null);

            organizationID = dt.Rows[0]["ID"].ToString();
            
            SortedList sl = new SortedList();
            sl.Add("@ID", organizationID);
            bool flagSynced;
            // Fills the two rights fields used by the save check. This method does not use the
            // sync flag the call also returns.
            CheckSync.CheckIsShared(ObjectType.Organization, organizationID, out flag_can_read, out flag_can_edit,
                out flagSynced);

            // если организацию нельзя просмотреть, то дальше выполнять нет смысла
            if (!flag_can_read)
                return;

            if (dt.Rows.Count > 0)
            {
                teINN.Text = dt.Rows[0]["INN"].ToString();
                teKPP.Text = dt.Rows[0]["KPP"].ToString();
                teOKATO.Text = dt.Rows[0]["OKATO"].ToString();
                teOKPO.Text = dt.Rows[0]["OKPO"].ToString();

                #region Task 5354 - внедрение

                // These receive the raw ID values from the row. A DBNull LevelID, TypeID or RoleID
                // therefore selects the placeholder row added in the static constructor.
                luLevelType.EditValue = dt.Rows[0]["LevelID"];
                luOrganizationType.EditValue = dt.Rows[0]["TypeID"];
                luRole.EditValue = dt.Rows[0]["RoleID"];

                #endregion
                teFullName.Text = dt.Rows[0]["FullName"].ToString();
                teName.Text = dt.Rows[0]["Name"].ToString();
                teEmail.Text = dt.Rows[0]["Mail"].ToString();
                tePhone.Text = dt.Rows[0]["Phone"].ToString();
                teFax.Text = dt.Rows[0]["Fax"].ToString();

                teArea.Text = dt.Rows[0]["Area"].ToString();
                teCountry.Text = dt.Rows[0]["Country"].ToString();
                teRegion.Text = dt.Rows[0]["Region"].ToString();
                teCity.Text = dt.Rows[0]["City"].ToString();
                teStreet.Text = dt.Rows[0]["Street"].ToString();
                teHome.Text = dt.Rows[0]["Home"].ToString();
                teOffice.Text = dt.Rows[0]["Office"].ToString();
                tePostCode.Text = dt.Rows[0]["PostCode"].ToString();

                // An empty isEqualAddress value, such as DBNull (which ToString turns into an
                // empty string), counts as not equal. Otherwise the text goes through
                // Convert.ToBoolean, which accepts True or False in any letter case.
                if (!String.IsNullOrEmpty(dt.Rows[0]["isEqualAddress"].ToString()))
                {
                    ceEqual.Checked = Convert.ToBoolean(dt.Rows[0]["isEqualAddress"].ToString());
                }
                else
                {
                    ceEqual.Checked = false;
                }
                // When the addresses are the same, the method calls enabledPhisicalAddress(false)
                // and skips filling the physical-address editors from the p-prefixed columns. When
                // they differ, it enables those editors and loads them, including village, GMT and
                // KLADR.
                if (ceEqual.Checked)
                {
                    enabledPhisicalAddress(false);
                }
                else
                {
                    enabledPhisicalAddress(true);

                    pteCountry.Text = dt.Rows[0]["pCountry"].ToString();
                    pteArea.Text = dt.Rows[0]["pArea"].ToString();
                    pteRegion.Text = dt.Rows[0]["pRegion"].ToString();
                    pteCity.Text = dt.Rows[0]["pCity"].ToString();
                    pteStreet.Text = dt.Rows[0]["pStreet"].ToString();
                    pteHome.Text = dt.Rows[0]["pHome"].ToString();
                    pteOffice.Text = dt.Rows[0]["pOffice"].ToString();
                    ptePostCode.Text = dt.Rows[0]["pPostCode"].ToString();
                    //pVilage
                    pteVilage.Text = dt.Rows[0]["pVilage"].ToString();
                    //GMT
                    pteGMT.Text = dt.Rows[0]["pGMT"].ToString();
                    //KLADR
                    pteKLADR.Text = dt.Rows[0]["pKLADR"].ToString();
                }

                //Vilage
                teVilage.Text = dt.Rows[0]["Vilage"].ToString();
                //GMT
                teGMT.Text = dt.Rows[0]["GMT"].ToString();
                //KLADR
                teKLADR.Text = dt.Rows[0]["KLADR"].ToString();
                //OGRN
                teOGRN.Text = dt.Rows[0]["OGRN"].ToString();



                teSettlementAccount.Text = dt.Rows[0]["SettlementAccount"].ToString();
                tePersonalAccount.Text = dt.Rows[0]["PersonalAccount"].ToString();
                teCorrespondentAccount.Text = dt.Rows[0]["CorrespondentAccount"].ToString();
                teBik.Text = dt.Rows[0]["BIK"].ToString();
                teBankName.Text = dt.Rows[0]["BankName"].ToString();
                teBankAddress.Text = dt.Rows[0]["BankAddress"].ToString();

                // Both basis fields come from the organization row, not from the director's
                // employee row.
                teDirectorBasis.Text = dt.Rows[0]["DirectorBasis"].ToString();
                teBasis.Text = dt.Rows[0]["Basis"].ToString();

                // These four run in this order, and only after the organization row has been
                // copied in. If one of them throws, the catch below ends the method and the later
                // ones are skipped.
                fillAttachment();
                fillDocument();
                acSelectEmployee();
				// acInit ignores the bool result. When no director is found, acSelectDirector
				// returns false and leaves the director tab as it was.
				acSelectDirector();
            }
            else
            {
                #region Task 5354 - внедрение
                // Sets level and type to DBNull so those lookups show the placeholder row. The
                // role lookup is not reset here.
                luLevelType.EditValue = System.DBNull.Value;
                luOrganizationType.EditValue = System.DBNull.Value;
                #endregion
            }
            }
            catch
            {
                // Every error during the load ends here with the same message, so the user does
                // not see the cause.
                System.Windows.Forms.MessageBox.Show("Ошибка загрузки данных пользователя!");
            }
        }

        #region Task 5354 - внедрение
        /// <summary>
        /// Loads the director of the main organization. The inner query takes DirectorID from the
        /// IsMain=1 row, and the outer query returns that employee with an extra EmployeeName
        /// column. EmployeeName joins last, first and second name with spaces. The method returns
        /// true after the fields are filled. If no row comes back, Rows[0] throws and the method
        /// returns false without touching the director fields or directorID.
        /// </summary>
        private bool acSelectDirector()
        {
            string query = @"SELECT LastName || ' ' || FirstName || ' ' || SecondName as EmployeeName, * FROM consEmployeeTable WHERE ID=
                                          (SELECT DirectorID FROM consOrganizationTable WHERE IsMain=1)";
            try
            {
                dtDirectorEmployee = UserControlBase.query.ql.ExecuteQuery(query, null);
                // Kept in a field because acFillDirector takes no arguments and reads the row from
                // here.
                drDirectorEmployee = dtDirectorEmployee.Rows[0];
                
                // заполняем реквизиты
                acFillDirector();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the stored director row into the director tab. drDirectorEmployee must already be
        /// set, as acSelectDirector does just before calling this method. The button edit receives
        /// the combined EmployeeName, and directorID keeps the employee ID as text.
        /// </summary>
        private void acFillDirector()
        {
            teDirectorLastName.Text = drDirectorEmployee["LastName"].ToString();
            teDirectorFirstName.Text = drDirectorEmployee["FirstName"].ToString();
            teDirectorSecondName.Text = drDirectorEmployee["SecondName"].ToString();
            teDirectorPosition.Text = drDirectorEmployee["Position"].ToString();
            teDirectorMail.Text = drDirectorEmployee["Email"].ToString();
            teDirectorPhone.Text = drDirectorEmployee["PhoneNumber"].ToString();
            beDirector.EditValue = drDirectorEmployee["EmployeeName"];
            directorID = drDirectorEmployee["ID"].ToString();
        }
        #endregion

        /// <summary>
        /// Closes the form without calling acSave.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks rights and two fields, then saves and closes. The checks run in order (rights,
        /// then INN, then KPP), and the first failure wins. Each failed check shows a message and
        /// returns, leaving the form open with its edits.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!flag_can_edit)
            {
                System.Windows.Forms.MessageBox.Show("Вы не имеете прав на редактирование этой организации!");
                return;
            }

            // An empty INN is allowed. A non-empty INN must pass UserControlBase.IsINN.
            if (teINN.Text != "" && UserControlBase.IsINN(teINN.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Неверный ИНН", "Проверка ИНН", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // KPP is checked only by length: it must be empty or exactly nine characters. For
            // example, "773601001" (9 characters) passes and "77360100" (8 characters) is
            // rejected. The characters themselves are not checked here.
            if (this.teKPP.Text.Length != 9 && this.teKPP.Text.Length != 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Неверный КПП", "Проверка КПП", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // The form closes as soon as acSave returns.
            acSave();

            this.Close();
        }
    }
}
