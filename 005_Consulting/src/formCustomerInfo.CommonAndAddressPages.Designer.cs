namespace Consulting
{
    public partial class formCustomerInfo : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.teINN = new DevExpress.XtraEditors.TextEdit();
            this.teKPP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblKPP = new DevExpress.XtraEditors.LabelControl();
            this.teFax = new DevExpress.XtraEditors.TextEdit();
            this.tePhone = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.teFullName = new DevExpress.XtraEditors.TextEdit();
            this.tcUserInfo = new DevExpress.XtraTab.XtraTabControl();
            this.tpCommon = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.teOGRN = new DevExpress.XtraEditors.TextEdit();
            this.luLevelType = new DevExpress.XtraEditors.LookUpEdit();
            this.luRole = new DevExpress.XtraEditors.LookUpEdit();
            this.luOrganizationType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.need_lblLevel = new DevExpress.XtraEditors.LabelControl();
            this.need_lblType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNeedKPP = new DevExpress.XtraEditors.LabelControl();
            this.lblLevel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.teOKPO = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tpAddress = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.pteVilage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.teVilage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.pteKLADR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.teKLADR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.pteGMT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.teGMT = new DevExpress.XtraEditors.TextEdit();
            this.pteOKATO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.pteArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.teArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teOKATO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.lnkPhisicalAddress = new System.Windows.Forms.LinkLabel();
            this.lnkAddress = new System.Windows.Forms.LinkLabel();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ptePostCode = new DevExpress.XtraEditors.TextEdit();
            this.pteOffice = new DevExpress.XtraEditors.TextEdit();
            this.pteHome = new DevExpress.XtraEditors.TextEdit();
            this.pteStreet = new DevExpress.XtraEditors.TextEdit();
            this.pteCity = new DevExpress.XtraEditors.TextEdit();
            this.pteRegion = new DevExpress.XtraEditors.TextEdit();
            this.pteCountry = new DevExpress.XtraEditors.TextEdit();
            this.ceEqual = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tePostCode = new DevExpress.XtraEditors.TextEdit();
            this.teOffice = new DevExpress.XtraEditors.TextEdit();
            this.teHome = new DevExpress.XtraEditors.TextEdit();
            this.teStreet = new DevExpress.XtraEditors.TextEdit();
            this.teCity = new DevExpress.XtraEditors.TextEdit();
            this.teRegion = new DevExpress.XtraEditors.TextEdit();
            this.teCountry = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.tpBank = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.teBankAddress = new DevExpress.XtraEditors.TextEdit();
            this.teBankName = new DevExpress.XtraEditors.TextEdit();
            this.teBik = new DevExpress.XtraEditors.TextEdit();
            this.teCorrespondentAccount = new DevExpress.XtraEditors.TextEdit();
            this.tePersonalAccount = new DevExpress.XtraEditors.TextEdit();
            this.teSettlementAccount = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.tpContactUser = new DevExpress.XtraTab.XtraTabPage();
            this.teBasis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.beResourcesSelect = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.teContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.teContactEmail = new DevExpress.XtraEditors.TextEdit();
            this.tePosition = new DevExpress.XtraEditors.TextEdit();
            this.teSecondName = new DevExpress.XtraEditors.TextEdit();
            this.teFirstName = new DevExpress.XtraEditors.TextEdit();
            this.teLastName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.tpDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.btnAttachDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAttachView = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcAttachment = new DevExpress.XtraGrid.GridControl();
            this.gvAttachment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpDirector = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.beDirector = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.teDirectorPhone = new DevExpress.XtraEditors.TextEdit();
            this.teDirectorMail = new DevExpress.XtraEditors.TextEdit();
            this.teDirectorBasis = new DevExpress.XtraEditors.TextEdit();
            this.teDirectorPosition = new DevExpress.XtraEditors.TextEdit();
            this.teDirectorSecondName = new DevExpress.XtraEditors.TextEdit();
            this.teDirectorFirstName = new DevExpress.XtraEditors.TextEdit();
            this.teDirectorLastName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.tpDoc = new DevExpress.XtraTab.XtraTabPage();
            this.scrDocument = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lblComment5 = new DevExpress.XtraEditors.MemoEdit();
            this.btnDelete5 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment6 = new DevExpress.XtraEditors.MemoEdit();
            this.btnEdit5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate5 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment4 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach5 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName5 = new DevExpress.XtraEditors.TextEdit();
            this.btnEdit6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach6 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment3 = new DevExpress.XtraEditors.MemoEdit();
            this.teFileName6 = new DevExpress.XtraEditors.TextEdit();
            this.btnEdit4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate4 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment2 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach4 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName4 = new DevExpress.XtraEditors.TextEdit();
            this.btnEdit3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate3 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit2 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName3 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach2 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName2 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach1 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName1 = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.tpReg = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.luSert = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.chkSavePassword = new DevExpress.XtraEditors.CheckEdit();
            this.teConfirmPasswd = new DevExpress.XtraEditors.TextEdit();
            this.tePasswd = new DevExpress.XtraEditors.TextEdit();
            this.teLogin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl89 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReg = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblDoc2Acc = new System.Windows.Forms.Label();
            this.peApplication = new DevExpress.XtraEditors.PictureEdit();
            this.peBank = new DevExpress.XtraEditors.PictureEdit();
            this.peDocument = new DevExpress.XtraEditors.PictureEdit();
            this.peDocument2acc = new DevExpress.XtraEditors.PictureEdit();
            this.peMap = new DevExpress.XtraEditors.PictureEdit();
            this.peCustomer = new DevExpress.XtraEditors.PictureEdit();
            this.peDocument2sc = new DevExpress.XtraEditors.PictureEdit();
            this.peDocument2reglament = new DevExpress.XtraEditors.PictureEdit();
            this.lblDoc2sc = new System.Windows.Forms.Label();
            this.lblDoc2reglabent = new System.Windows.Forms.Label();
            this.lblApplication = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblMap = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.lblDocument = new System.Windows.Forms.Label();
            this.lblDirector = new System.Windows.Forms.Label();
            this.peDirector = new DevExpress.XtraEditors.PictureEdit();
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveAttachFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.peDoc = new DevExpress.XtraEditors.PictureEdit();
            this.lblDoc = new System.Windows.Forms.Label();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.peReg = new DevExpress.XtraEditors.PictureEdit();
            this.lblReg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKPP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcUserInfo)).BeginInit();
            this.tcUserInfo.SuspendLayout();
            this.tpCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teOGRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luLevelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luOrganizationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOKPO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tpAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pteVilage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVilage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteKLADR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKLADR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteGMT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGMT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteOKATO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOKATO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptePostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteHome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pteCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEqual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.tpBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBankAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorrespondentAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePersonalAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSettlementAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.tpContactUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBasis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beResourcesSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teContactEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSecondName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.tpDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tpDirector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorBasis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorSecondName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirectorLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.tpDoc.SuspendLayout();
            this.scrDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            this.tpReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luSert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConfirmPasswd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePasswd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2acc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2sc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2reglament.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peReg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teINN
            // 
            this.teINN.Location = new System.Drawing.Point(111, 86);
            this.teINN.Name = "teINN";
            this.teINN.Properties.Mask.EditMask = "\\d{10,12}";
            this.teINN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teINN.Properties.Mask.ShowPlaceHolders = false;
            this.teINN.Properties.MaxLength = 12;
            this.teINN.Size = new System.Drawing.Size(167, 20);
            this.teINN.TabIndex = 0;
            this.teINN.Tag = "integratrion#customer_value.inn";
            // 
            // teKPP
            // 
            this.teKPP.Location = new System.Drawing.Point(408, 86);
            this.teKPP.Name = "teKPP";
            this.teKPP.Properties.Mask.EditMask = "\\d{9}";
            this.teKPP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teKPP.Properties.Mask.ShowPlaceHolders = false;
            this.teKPP.Properties.MaxLength = 9;
            this.teKPP.Size = new System.Drawing.Size(164, 20);
            this.teKPP.TabIndex = 0;
            this.teKPP.Tag = "integratrion#customer_value.kpp";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Location = new System.Drawing.Point(14, 371);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(25, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Факс";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Location = new System.Drawing.Point(14, 344);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Телефон";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Location = new System.Drawing.Point(354, 345);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "E-mail";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Location = new System.Drawing.Point(14, 213);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Сокращенное";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Location = new System.Drawing.Point(14, 176);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(112, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Полное наименование";
            // 
            // lblKPP
            // 
            this.lblKPP.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblKPP.Appearance.Options.UseBackColor = true;
            this.lblKPP.Location = new System.Drawing.Point(344, 89);
            this.lblKPP.Name = "lblKPP";
            this.lblKPP.Size = new System.Drawing.Size(21, 13);
            this.lblKPP.TabIndex = 1;
            this.lblKPP.Text = "КПП";
            // 
            // teFax
            // 
            this.teFax.Location = new System.Drawing.Point(100, 368);
            this.teFax.Name = "teFax";
            this.teFax.Properties.MaxLength = 20;
            this.teFax.Size = new System.Drawing.Size(178, 20);
            this.teFax.TabIndex = 0;
            this.teFax.Tag = "integratrion#customer_value.fax";
            // 
            // tePhone
            // 
            this.tePhone.Location = new System.Drawing.Point(100, 342);
            this.tePhone.Name = "tePhone";
            this.tePhone.Properties.MaxLength = 20;
            this.tePhone.Size = new System.Drawing.Size(178, 20);
            this.tePhone.TabIndex = 0;
            this.tePhone.Tag = "integratrion#customer_value.phone";
            // 
            // teEmail
            // 
            this.teEmail.Location = new System.Drawing.Point(408, 342);
            this.teEmail.Name = "teEmail";
            this.teEmail.Properties.MaxLength = 50;
            this.teEmail.Size = new System.Drawing.Size(164, 20);
            this.teEmail.TabIndex = 0;
            this.teEmail.Tag = "integratrion#customer_value.email";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(173, 210);
            this.teName.Name = "teName";
            this.teName.Properties.MaxLength = 250;
            this.teName.Size = new System.Drawing.Size(399, 20);
            this.teName.TabIndex = 0;
            this.teName.Tag = "integratrion#customer_value.nickname";
            // 
            // teFullName
            // 
            this.teFullName.Location = new System.Drawing.Point(173, 173);
            this.teFullName.Name = "teFullName";
            this.teFullName.Properties.MaxLength = 250;
            this.teFullName.Size = new System.Drawing.Size(399, 20);
            this.teFullName.TabIndex = 0;
            this.teFullName.Tag = "integratrion#customer_value.fullname";
            // 
            // tcUserInfo
            // 
            this.tcUserInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tcUserInfo.Appearance.Options.UseBackColor = true;
            this.tcUserInfo.Location = new System.Drawing.Point(223, 35);
            this.tcUserInfo.Name = "tcUserInfo";
            this.tcUserInfo.SelectedTabPage = this.tpCommon;
            this.tcUserInfo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tcUserInfo.Size = new System.Drawing.Size(627, 470);
            this.tcUserInfo.TabIndex = 3;
            this.tcUserInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCommon,
            this.tpAddress,
            this.tpBank,
            this.tpContactUser,
            this.tpDocuments,
            this.tpDirector,
            this.tpDoc,
            this.tpReg});
            // 
            // tpCommon
            // 
            this.tpCommon.Controls.Add(this.labelControl83);
            this.tpCommon.Controls.Add(this.label3);
            this.tpCommon.Controls.Add(this.teOGRN);
            this.tpCommon.Controls.Add(this.luLevelType);
            this.tpCommon.Controls.Add(this.luRole);
            this.tpCommon.Controls.Add(this.luOrganizationType);
            this.tpCommon.Controls.Add(this.labelControl45);
            this.tpCommon.Controls.Add(this.labelControl44);
            this.tpCommon.Controls.Add(this.need_lblLevel);
            this.tpCommon.Controls.Add(this.need_lblType);
            this.tpCommon.Controls.Add(this.labelControl73);
            this.tpCommon.Controls.Add(this.labelControl43);
            this.tpCommon.Controls.Add(this.labelControl39);
            this.tpCommon.Controls.Add(this.labelControl37);
            this.tpCommon.Controls.Add(this.labelControl1);
            this.tpCommon.Controls.Add(this.lblNeedKPP);
            this.tpCommon.Controls.Add(this.labelControl7);
            this.tpCommon.Controls.Add(this.lblLevel);
            this.tpCommon.Controls.Add(this.labelControl72);
            this.tpCommon.Controls.Add(this.lblType);
            this.tpCommon.Controls.Add(this.labelControl6);
            this.tpCommon.Controls.Add(this.labelControl5);
            this.tpCommon.Controls.Add(this.labelControl4);
            this.tpCommon.Controls.Add(this.labelControl3);
            this.tpCommon.Controls.Add(this.teKPP);
            this.tpCommon.Controls.Add(this.label2);
            this.tpCommon.Controls.Add(this.label1);
            this.tpCommon.Controls.Add(this.lblKPP);
            this.tpCommon.Controls.Add(this.teOKPO);
            this.tpCommon.Controls.Add(this.teINN);
            this.tpCommon.Controls.Add(this.teFullName);
            this.tpCommon.Controls.Add(this.teFax);
            this.tpCommon.Controls.Add(this.teName);
            this.tpCommon.Controls.Add(this.tePhone);
            this.tpCommon.Controls.Add(this.teEmail);
            this.tpCommon.Controls.Add(this.pictureEdit1);
            this.tpCommon.Name = "tpCommon";
            this.tpCommon.Size = new System.Drawing.Size(620, 441);
            this.tpCommon.Text = "Основная";
            // 
            // labelControl83
            // 
            this.labelControl83.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl83.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl83.Appearance.Options.UseBackColor = true;
            this.labelControl83.Appearance.Options.UseForeColor = true;
            this.labelControl83.Location = new System.Drawing.Point(397, 133);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(6, 13);
            this.labelControl83.TabIndex = 9;
            this.labelControl83.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(331, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "ОГРН";
            // 
            // teOGRN
            // 
            this.teOGRN.Location = new System.Drawing.Point(408, 130);
            this.teOGRN.Name = "teOGRN";
            this.teOGRN.Properties.MaxLength = 13;
            this.teOGRN.Size = new System.Drawing.Size(167, 20);
            this.teOGRN.TabIndex = 8;
            this.teOGRN.Tag = "integratrion#customer_value.ogrn";
            // 
            // luLevelType
            // 
            this.luLevelType.Location = new System.Drawing.Point(183, 291);
            this.luLevelType.Name = "luLevelType";
            this.luLevelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luLevelType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.luLevelType.Size = new System.Drawing.Size(193, 20);
            this.luLevelType.TabIndex = 7;
            // 
            // luRole
            // 
            this.luRole.Location = new System.Drawing.Point(294, 50);
            this.luRole.Name = "luRole";
            this.luRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRole.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.luRole.Size = new System.Drawing.Size(191, 20);
            this.luRole.TabIndex = 7;
            this.luRole.EditValueChanged += new System.EventHandler(this.luRole_EditValueChanged);
            // 
            // luOrganizationType
            // 
            this.luOrganizationType.Location = new System.Drawing.Point(183, 254);
            this.luOrganizationType.Name = "luOrganizationType";
            this.luOrganizationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luOrganizationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
            this.luOrganizationType.Size = new System.Drawing.Size(193, 20);
            this.luOrganizationType.TabIndex = 7;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Appearance.Options.UseBackColor = true;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(88, 345);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(6, 13);
            this.labelControl45.TabIndex = 4;
            this.labelControl45.Text = "*";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl44.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl44.Appearance.Options.UseBackColor = true;
            this.labelControl44.Appearance.Options.UseForeColor = true;
            this.labelControl44.Location = new System.Drawing.Point(396, 345);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(6, 13);
            this.labelControl44.TabIndex = 4;
            this.labelControl44.Text = "*";
            // 
            // need_lblLevel
            // 
            this.need_lblLevel.Appearance.BackColor = System.Drawing.Color.White;
            this.need_lblLevel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.need_lblLevel.Appearance.Options.UseBackColor = true;
            this.need_lblLevel.Appearance.Options.UseForeColor = true;
            this.need_lblLevel.Location = new System.Drawing.Point(173, 294);
            this.need_lblLevel.Name = "need_lblLevel";
            this.need_lblLevel.Size = new System.Drawing.Size(6, 13);
            this.need_lblLevel.TabIndex = 4;
            this.need_lblLevel.Text = "*";
            // 
            // need_lblType
            // 
            this.need_lblType.Appearance.BackColor = System.Drawing.Color.White;
            this.need_lblType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.need_lblType.Appearance.Options.UseBackColor = true;
            this.need_lblType.Appearance.Options.UseForeColor = true;
            this.need_lblType.Location = new System.Drawing.Point(171, 257);
            this.need_lblType.Name = "need_lblType";
            this.need_lblType.Size = new System.Drawing.Size(6, 13);
            this.need_lblType.TabIndex = 4;
            this.need_lblType.Text = "*";
            // 
            // labelControl73
            // 
            this.labelControl73.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl73.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl73.Appearance.Options.UseBackColor = true;
            this.labelControl73.Appearance.Options.UseForeColor = true;
            this.labelControl73.Location = new System.Drawing.Point(282, 53);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(6, 13);
            this.labelControl73.TabIndex = 4;
            this.labelControl73.Text = "*";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl43.Appearance.Options.UseBackColor = true;
            this.labelControl43.Appearance.Options.UseForeColor = true;
            this.labelControl43.Location = new System.Drawing.Point(161, 213);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(6, 13);
            this.labelControl43.TabIndex = 4;
            this.labelControl43.Text = "*";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl39.Appearance.Options.UseBackColor = true;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(100, 133);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(6, 13);
            this.labelControl39.TabIndex = 4;
            this.labelControl39.Text = "*";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl37.Appearance.Options.UseBackColor = true;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.Location = new System.Drawing.Point(100, 89);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(6, 13);
            this.labelControl37.TabIndex = 4;
            this.labelControl37.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(161, 176);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "*";
            // 
            // lblNeedKPP
            // 
            this.lblNeedKPP.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblNeedKPP.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNeedKPP.Appearance.Options.UseBackColor = true;
            this.lblNeedKPP.Appearance.Options.UseForeColor = true;
            this.lblNeedKPP.Location = new System.Drawing.Point(396, 89);
            this.lblNeedKPP.Name = "lblNeedKPP";
            this.lblNeedKPP.Size = new System.Drawing.Size(6, 13);
            this.lblNeedKPP.TabIndex = 4;
            this.lblNeedKPP.Text = "*";
            // 
            // lblLevel
            // 
            this.lblLevel.Appearance.BackColor = System.Drawing.Color.White;
            this.lblLevel.Appearance.Options.UseBackColor = true;
            this.lblLevel.Location = new System.Drawing.Point(14, 294);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(129, 13);
            this.lblLevel.TabIndex = 1;
            this.lblLevel.Text = "Уровень гос. управления";
            // 
            // labelControl72
            // 
            this.labelControl72.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl72.Appearance.Options.UseBackColor = true;
            this.labelControl72.Location = new System.Drawing.Point(14, 53);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(214, 13);
            this.labelControl72.TabIndex = 1;
            this.labelControl72.Text = "Роль организации при размещении заказа";
            // 
            // lblType
            // 
            this.lblType.Appearance.BackColor = System.Drawing.Color.White;
            this.lblType.Appearance.Options.UseBackColor = true;
            this.lblType.Location = new System.Drawing.Point(14, 257);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(85, 13);
            this.lblType.TabIndex = 1;
            this.lblType.Text = "Тип организации";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(11, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "ОКПО";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(11, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ИНН";
            // 
            // teOKPO
            // 
            this.teOKPO.Location = new System.Drawing.Point(111, 130);
            this.teOKPO.Name = "teOKPO";
            this.teOKPO.Properties.MaxLength = 12;
            this.teOKPO.Size = new System.Drawing.Size(167, 20);
            this.teOKPO.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit1.EditValue = global::Consulting.WizzardImages.OrgInfo_1;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(620, 498);
            this.pictureEdit1.TabIndex = 2;
            // 
            // tpAddress
            // 
            this.tpAddress.Controls.Add(this.labelControl85);
            this.tpAddress.Controls.Add(this.labelControl84);
            this.tpAddress.Controls.Add(this.pteVilage);
            this.tpAddress.Controls.Add(this.labelControl81);
            this.tpAddress.Controls.Add(this.teVilage);
            this.tpAddress.Controls.Add(this.labelControl82);
            this.tpAddress.Controls.Add(this.labelControl80);
            this.tpAddress.Controls.Add(this.pteKLADR);
            this.tpAddress.Controls.Add(this.labelControl79);
            this.tpAddress.Controls.Add(this.teKLADR);
            this.tpAddress.Controls.Add(this.labelControl77);
            this.tpAddress.Controls.Add(this.labelControl78);
            this.tpAddress.Controls.Add(this.pteGMT);
            this.tpAddress.Controls.Add(this.labelControl75);
            this.tpAddress.Controls.Add(this.labelControl76);
            this.tpAddress.Controls.Add(this.teGMT);
            this.tpAddress.Controls.Add(this.pteOKATO);
            this.tpAddress.Controls.Add(this.labelControl74);
            this.tpAddress.Controls.Add(this.pteArea);
            this.tpAddress.Controls.Add(this.labelControl41);
            this.tpAddress.Controls.Add(this.teArea);
            this.tpAddress.Controls.Add(this.labelControl2);
            this.tpAddress.Controls.Add(this.teOKATO);
            this.tpAddress.Controls.Add(this.labelControl40);
            this.tpAddress.Controls.Add(this.lnkPhisicalAddress);
            this.tpAddress.Controls.Add(this.lnkAddress);
            this.tpAddress.Controls.Add(this.labelControl47);
            this.tpAddress.Controls.Add(this.labelControl48);
            this.tpAddress.Controls.Add(this.labelControl50);
            this.tpAddress.Controls.Add(this.labelControl52);
            this.tpAddress.Controls.Add(this.labelControl55);
            this.tpAddress.Controls.Add(this.labelControl53);
            this.tpAddress.Controls.Add(this.labelControl49);
            this.tpAddress.Controls.Add(this.labelControl15);
            this.tpAddress.Controls.Add(this.labelControl16);
            this.tpAddress.Controls.Add(this.labelControl17);
            this.tpAddress.Controls.Add(this.labelControl18);
            this.tpAddress.Controls.Add(this.labelControl19);
            this.tpAddress.Controls.Add(this.labelControl20);
            this.tpAddress.Controls.Add(this.labelControl21);
            this.tpAddress.Controls.Add(this.ptePostCode);
            this.tpAddress.Controls.Add(this.pteOffice);
            this.tpAddress.Controls.Add(this.pteHome);
            this.tpAddress.Controls.Add(this.pteStreet);
            this.tpAddress.Controls.Add(this.pteCity);
            this.tpAddress.Controls.Add(this.pteRegion);
            this.tpAddress.Controls.Add(this.pteCountry);
            this.tpAddress.Controls.Add(this.ceEqual);
            this.tpAddress.Controls.Add(this.labelControl38);
            this.tpAddress.Controls.Add(this.labelControl36);
            this.tpAddress.Controls.Add(this.labelControl35);
            this.tpAddress.Controls.Add(this.labelControl14);
            this.tpAddress.Controls.Add(this.labelControl13);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
