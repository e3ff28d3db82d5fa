using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace Consulting
{
	public partial class formSupplierInfo : XtraForm
	{
		private void InitializeComponent()
		{
            this.teINN = new DevExpress.XtraEditors.TextEdit();
            this.teKPP = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblMail = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblKPP = new DevExpress.XtraEditors.LabelControl();
            this.teFax = new DevExpress.XtraEditors.TextEdit();
            this.tePhone = new DevExpress.XtraEditors.TextEdit();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.teFullName = new DevExpress.XtraEditors.TextEdit();
            this.tcUserInfo = new DevExpress.XtraTab.XtraTabControl();
            this.tpCommon = new DevExpress.XtraTab.XtraTabPage();
            this.teSizeLargedeal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.cbeSMP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rbUri = new System.Windows.Forms.RadioButton();
            this.rbPhisics = new System.Windows.Forms.RadioButton();
            this.lblNeedPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblNeedMail = new DevExpress.XtraEditors.LabelControl();
            this.lblNeedName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNeedKPP = new DevExpress.XtraEditors.LabelControl();
            this.lblSMP = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();

            this.tpAddress = new DevExpress.XtraTab.XtraTabPage();
            this.pteArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.teArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lnkPhisicalAddress = new System.Windows.Forms.LinkLabel();
            this.lnkAddress = new System.Windows.Forms.LinkLabel();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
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
            this.btnViewDoc = new DevExpress.XtraEditors.SimpleButton();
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
            this.tpAccount = new DevExpress.XtraTab.XtraTabPage();
            this.btnTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.btnConclusion = new DevExpress.XtraEditors.SimpleButton();
            this.teAccountSum = new DevExpress.XtraEditors.TextEdit();
            this.teAccountKPP = new DevExpress.XtraEditors.TextEdit();
            this.teLink = new DevExpress.XtraEditors.TextEdit();
            this.teAccountINN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.beTradingPlatform = new DevExpress.XtraEditors.ButtonEdit();
            this.tpTemplate = new DevExpress.XtraTab.XtraTabPage();
            this.btnTemplateDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTemplateEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnTemplateAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcTemplate = new DevExpress.XtraGrid.GridControl();
            this.gvTemplate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.createDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpDoc = new DevExpress.XtraTab.XtraTabPage();
            this.scrDocument = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lblComment12 = new DevExpress.XtraEditors.MemoEdit();
            this.btnDelete12 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment11 = new DevExpress.XtraEditors.MemoEdit();
            this.btnEdit12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate12 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment10 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit11 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName12 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate11 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment9 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit10 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName11 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate10 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment8 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit9 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName10 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate9 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment7 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit8 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName9 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate8 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment6 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit7 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName8 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate7 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment5 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit6 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName7 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate6 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment4 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit5 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName6 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate5 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment3 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit4 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName5 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit3 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName4 = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach3 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName3 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddTemplate2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAttach2 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName2 = new DevExpress.XtraEditors.TextEdit();
            this.btnAddTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblComment2 = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddAttach1 = new DevExpress.XtraEditors.SimpleButton();
            this.teFileName1 = new DevExpress.XtraEditors.TextEdit();
            this.lblComment1 = new DevExpress.XtraEditors.MemoEdit();
            this.peDocuments = new DevExpress.XtraEditors.PictureEdit();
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
            this.lblAccount = new System.Windows.Forms.Label();
            this.peAccount = new DevExpress.XtraEditors.PictureEdit();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.peTemplate = new DevExpress.XtraEditors.PictureEdit();
            this.lblDoc = new System.Windows.Forms.Label();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.peDoc = new DevExpress.XtraEditors.PictureEdit();
            this.lcInformation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.teSizeLargedeal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSMP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tpAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pteArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArea.Properties)).BeginInit();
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
            this.tpAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAccountSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccountKPP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccountINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTradingPlatform.Properties)).BeginInit();
            this.tpTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplate)).BeginInit();
            this.tpDoc.SuspendLayout();
            this.scrDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFileName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2acc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2sc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDocument2reglament.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDoc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teINN
            // 
            this.teINN.Location = new System.Drawing.Point(96, 134);
            this.teINN.Name = "teINN";
            this.teINN.Properties.Mask.EditMask = "\\d{10,12}";
            this.teINN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teINN.Properties.Mask.ShowPlaceHolders = false;
            this.teINN.Properties.MaxLength = 12;
            this.teINN.Size = new System.Drawing.Size(167, 20);
            this.teINN.TabIndex = 0;
            // 
            // teKPP
            // 
            this.teKPP.Location = new System.Drawing.Point(395, 134);
            this.teKPP.Name = "teKPP";
            this.teKPP.Properties.Mask.EditMask = "\\d{9}";
            this.teKPP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teKPP.Properties.Mask.ShowPlaceHolders = false;
            this.teKPP.Properties.MaxLength = 9;
            this.teKPP.Size = new System.Drawing.Size(164, 20);
            this.teKPP.TabIndex = 0;
            // 
            // lblFax
            // 
            this.lblFax.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFax.Appearance.Options.UseBackColor = true;
            this.lblFax.Location = new System.Drawing.Point(312, 283);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(25, 13);
            this.lblFax.TabIndex = 1;
            this.lblFax.Text = "Факс";
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPhone.Appearance.Options.UseBackColor = true;
            this.lblPhone.Location = new System.Drawing.Point(14, 283);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(44, 13);
            this.lblPhone.TabIndex = 1;
            this.lblPhone.Text = "Телефон";
            // 
            // lblMail
            // 
            this.lblMail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMail.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMail.Appearance.Options.UseBackColor = true;
            this.lblMail.Location = new System.Drawing.Point(14, 248);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(28, 13);
            this.lblMail.TabIndex = 1;
            this.lblMail.Text = "E-mail";
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblName.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblName.Appearance.Options.UseBackColor = true;
            this.lblName.Location = new System.Drawing.Point(14, 213);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(145, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Сокращенное наименование";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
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
            this.lblKPP.Location = new System.Drawing.Point(344, 137);
            this.lblKPP.Name = "lblKPP";
            this.lblKPP.Size = new System.Drawing.Size(21, 13);
            this.lblKPP.TabIndex = 1;
            this.lblKPP.Text = "КПП";
            // 
            // teFax
            // 
            this.teFax.Location = new System.Drawing.Point(381, 280);
            this.teFax.Name = "teFax";
            this.teFax.Properties.MaxLength = 20;
            this.teFax.Size = new System.Drawing.Size(178, 20);
            this.teFax.TabIndex = 0;
            // 
            // tePhone
            // 
            this.tePhone.Location = new System.Drawing.Point(96, 280);
            this.tePhone.Name = "tePhone";
            this.tePhone.Properties.MaxLength = 20;
            this.tePhone.Size = new System.Drawing.Size(167, 20);
            this.tePhone.TabIndex = 0;
            // 
            // teEmail
            // 
            this.teEmail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.teEmail.Location = new System.Drawing.Point(96, 245);
            this.teEmail.Name = "teEmail";
            this.teEmail.Properties.MaxLength = 50;
            this.teEmail.Size = new System.Drawing.Size(167, 20);
            this.teEmail.TabIndex = 0;
            // 
            // teName
            // 
            this.teName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.teName.Location = new System.Drawing.Point(264, 210);
            this.teName.Name = "teName";
            this.teName.Properties.MaxLength = 250;
            this.teName.Size = new System.Drawing.Size(295, 20);
            this.teName.TabIndex = 0;
            // 
            // teFullName
            // 
            this.teFullName.Location = new System.Drawing.Point(173, 173);
            this.teFullName.Name = "teFullName";
            this.teFullName.Properties.MaxLength = 250;
            this.teFullName.Size = new System.Drawing.Size(386, 20);
            this.teFullName.TabIndex = 0;
            // 
            // tcUserInfo
            // 
            this.tcUserInfo.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcUserInfo.Appearance.Options.UseBackColor = true;
            this.tcUserInfo.Location = new System.Drawing.Point(223, 34);
            this.tcUserInfo.Name = "tcUserInfo";
            this.tcUserInfo.SelectedTabPage = this.tpCommon;
            this.tcUserInfo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tcUserInfo.Size = new System.Drawing.Size(627, 464);
            this.tcUserInfo.TabIndex = 3;
            this.tcUserInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCommon,
            this.tpAddress,
            this.tpBank,
            this.tpContactUser,
            this.tpDocuments,
            this.tpDirector,
            this.tpAccount,
            this.tpTemplate,
            this.tpDoc});
            // 
            // tpCommon
            // 
            this.tpCommon.Controls.Add(this.teSizeLargedeal);
            this.tpCommon.Controls.Add(this.labelControl93);
            this.tpCommon.Controls.Add(this.cbeSMP);
            this.tpCommon.Controls.Add(this.rbUri);
            this.tpCommon.Controls.Add(this.rbPhisics);
            this.tpCommon.Controls.Add(this.lblNeedPhone);
            this.tpCommon.Controls.Add(this.lblNeedMail);
            this.tpCommon.Controls.Add(this.lblNeedName);
            this.tpCommon.Controls.Add(this.labelControl37);
            this.tpCommon.Controls.Add(this.labelControl1);
            this.tpCommon.Controls.Add(this.lblNeedKPP);
            this.tpCommon.Controls.Add(this.lblFax);
            this.tpCommon.Controls.Add(this.lblSMP);
            this.tpCommon.Controls.Add(this.lblPhone);
            this.tpCommon.Controls.Add(this.lblMail);
            this.tpCommon.Controls.Add(this.lblName);
            this.tpCommon.Controls.Add(this.labelControl3);
            this.tpCommon.Controls.Add(this.teKPP);
            this.tpCommon.Controls.Add(this.label1);
            this.tpCommon.Controls.Add(this.lblKPP);
            this.tpCommon.Controls.Add(this.teINN);
            this.tpCommon.Controls.Add(this.teFullName);
            this.tpCommon.Controls.Add(this.teFax);
            this.tpCommon.Controls.Add(this.teName);
            this.tpCommon.Controls.Add(this.tePhone);
            this.tpCommon.Controls.Add(this.teEmail);
            this.tpCommon.Controls.Add(this.pictureEdit1);
            this.tpCommon.Name = "tpCommon";
            this.tpCommon.Size = new System.Drawing.Size(620, 435);
            this.tpCommon.Text = "Основная";
            // 
            // teSizeLargedeal
            // 
            this.teSizeLargedeal.Location = new System.Drawing.Point(277, 355);
            this.teSizeLargedeal.Name = "teSizeLargedeal";
            this.teSizeLargedeal.Properties.Mask.EditMask = "n";
            this.teSizeLargedeal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teSizeLargedeal.Size = new System.Drawing.Size(100, 20);
            this.teSizeLargedeal.TabIndex = 95;
            this.teSizeLargedeal.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.teSizeLargedeal_EditValueChanging);
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(88, 358);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(123, 13);
            this.labelControl93.TabIndex = 94;
            this.labelControl93.Text = "Размер крупной сделки:";
            // 
            // cbeSMP
            // 
            this.cbeSMP.Location = new System.Drawing.Point(277, 317);
            this.cbeSMP.Name = "cbeSMP";
            this.cbeSMP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSMP.Properties.Items.AddRange(new object[] {
            "Да",
            "Нет"});
            this.cbeSMP.Size = new System.Drawing.Size(100, 20);
            this.cbeSMP.TabIndex = 10;
            // 
            // rbUri
            // 
            this.rbUri.AutoSize = true;
            this.rbUri.BackColor = System.Drawing.Color.White;
            this.rbUri.Checked = true;
            this.rbUri.Location = new System.Drawing.Point(48, 51);
            this.rbUri.Name = "rbUri";
            this.rbUri.Size = new System.Drawing.Size(122, 17);
            this.rbUri.TabIndex = 9;
            this.rbUri.TabStop = true;
            this.rbUri.Text = "Юридическое лицо";
            this.rbUri.UseVisualStyleBackColor = false;
            // 
            // rbPhisics
            // 
            this.rbPhisics.AutoSize = true;
            this.rbPhisics.BackColor = System.Drawing.Color.White;
            this.rbPhisics.Location = new System.Drawing.Point(48, 74);
            this.rbPhisics.Name = "rbPhisics";
            this.rbPhisics.Size = new System.Drawing.Size(112, 17);
            this.rbPhisics.TabIndex = 8;
            this.rbPhisics.Text = "Физическое лицо";
            this.rbPhisics.UseVisualStyleBackColor = false;
            this.rbPhisics.CheckedChanged += new System.EventHandler(this.rbPhisics_CheckedChanged);
            // 
            // lblNeedPhone
            // 
            this.lblNeedPhone.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblNeedPhone.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNeedPhone.Appearance.Options.UseBackColor = true;
            this.lblNeedPhone.Appearance.Options.UseForeColor = true;
            this.lblNeedPhone.Location = new System.Drawing.Point(84, 283);
            this.lblNeedPhone.Name = "lblNeedPhone";
            this.lblNeedPhone.Size = new System.Drawing.Size(6, 13);
            this.lblNeedPhone.TabIndex = 4;
            this.lblNeedPhone.Text = "*";
            // 
            // lblNeedMail
            // 
            this.lblNeedMail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNeedMail.Appearance.BackColor = System.Drawing.Color.White;
            this.lblNeedMail.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNeedMail.Appearance.Options.UseBackColor = true;
            this.lblNeedMail.Appearance.Options.UseForeColor = true;
            this.lblNeedMail.Location = new System.Drawing.Point(84, 248);
            this.lblNeedMail.Name = "lblNeedMail";
            this.lblNeedMail.Size = new System.Drawing.Size(6, 13);
            this.lblNeedMail.TabIndex = 4;
            this.lblNeedMail.Text = "*";
            // 
            // lblNeedName
            // 
            this.lblNeedName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNeedName.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblNeedName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNeedName.Appearance.Options.UseBackColor = true;
            this.lblNeedName.Appearance.Options.UseForeColor = true;
            this.lblNeedName.Location = new System.Drawing.Point(252, 214);
            this.lblNeedName.Name = "lblNeedName";
            this.lblNeedName.Size = new System.Drawing.Size(6, 13);
            this.lblNeedName.TabIndex = 4;
            this.lblNeedName.Text = "*";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl37.Appearance.Options.UseBackColor = true;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.Location = new System.Drawing.Point(84, 137);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(6, 13);
            this.labelControl37.TabIndex = 4;
            this.labelControl37.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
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
            this.lblNeedKPP.Location = new System.Drawing.Point(383, 137);
            this.lblNeedKPP.Name = "lblNeedKPP";
            this.lblNeedKPP.Size = new System.Drawing.Size(6, 13);
            this.lblNeedKPP.TabIndex = 4;
            this.lblNeedKPP.Text = "*";
            // 
            // lblSMP
            // 
            this.lblSMP.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSMP.Appearance.Options.UseBackColor = true;
            this.lblSMP.Location = new System.Drawing.Point(14, 320);
            this.lblSMP.Name = "lblSMP";
            this.lblSMP.Size = new System.Drawing.Size(199, 13);
            this.lblSMP.TabIndex = 1;
            this.lblSMP.Text = "Субъект малого предпринимательства";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(11, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ИНН";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit1.EditValue = WizzardImages.OrgInfo_1;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(620, 492);
            this.pictureEdit1.TabIndex = 2;
            // 
            // tpAddress
            // 
            this.tpAddress.Controls.Add(this.pteArea);
            this.tpAddress.Controls.Add(this.labelControl41);
            this.tpAddress.Controls.Add(this.teArea);
            this.tpAddress.Controls.Add(this.labelControl2);
            this.tpAddress.Controls.Add(this.lnkPhisicalAddress);
            this.tpAddress.Controls.Add(this.lnkAddress);
            this.tpAddress.Controls.Add(this.labelControl47);
            this.tpAddress.Controls.Add(this.labelControl48);
            this.tpAddress.Controls.Add(this.labelControl50);
            this.tpAddress.Controls.Add(this.labelControl52);
            this.tpAddress.Controls.Add(this.labelControl55);
            this.tpAddress.Controls.Add(this.labelControl54);
            this.tpAddress.Controls.Add(this.labelControl53);
            this.tpAddress.Controls.Add(this.labelControl51);
            this.tpAddress.Controls.Add(this.labelControl49);
            this.tpAddress.Controls.Add(this.labelControl46);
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
            this.tpAddress.Controls.Add(this.labelControl12);
            this.tpAddress.Controls.Add(this.labelControl11);
            this.tpAddress.Controls.Add(this.labelControl10);
            this.tpAddress.Controls.Add(this.labelControl9);
            this.tpAddress.Controls.Add(this.labelControl8);
            this.tpAddress.Controls.Add(this.tePostCode);
            this.tpAddress.Controls.Add(this.teOffice);
            this.tpAddress.Controls.Add(this.teHome);
            this.tpAddress.Controls.Add(this.teStreet);
            this.tpAddress.Controls.Add(this.teCity);
            this.tpAddress.Controls.Add(this.teRegion);
            this.tpAddress.Controls.Add(this.teCountry);
            this.tpAddress.Controls.Add(this.pictureEdit2);
            this.tpAddress.Name = "tpAddress";
            this.tpAddress.Size = new System.Drawing.Size(620, 435);
            this.tpAddress.Text = "Адрес";
            // 
            // pteArea
            // 
            this.pteArea.Location = new System.Drawing.Point(109, 316);
            this.pteArea.Name = "pteArea";
            this.pteArea.Properties.MaxLength = 9;
            this.pteArea.Size = new System.Drawing.Size(156, 20);
            this.pteArea.TabIndex = 80;
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl41.Appearance.Options.UseBackColor = true;
            this.labelControl41.Location = new System.Drawing.Point(19, 319);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(30, 13);
            this.labelControl41.TabIndex = 81;
            this.labelControl41.Text = "Район";
            // 
            // teArea
            // 
            this.teArea.Location = new System.Drawing.Point(109, 131);
            this.teArea.Name = "teArea";
            this.teArea.Properties.MaxLength = 9;
            this.teArea.Size = new System.Drawing.Size(156, 20);
            this.teArea.TabIndex = 78;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Location = new System.Drawing.Point(19, 134);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 79;
            this.labelControl2.Text = "Район";
            // 
            // lnkPhisicalAddress
            // 
            this.lnkPhisicalAddress.AutoSize = true;
            this.lnkPhisicalAddress.BackColor = System.Drawing.Color.White;
            this.lnkPhisicalAddress.Enabled = false;
            this.lnkPhisicalAddress.Location = new System.Drawing.Point(13, 254);
            this.lnkPhisicalAddress.Name = "lnkPhisicalAddress";
            this.lnkPhisicalAddress.Size = new System.Drawing.Size(240, 13);
            this.lnkPhisicalAddress.TabIndex = 76;
            this.lnkPhisicalAddress.TabStop = true;
            this.lnkPhisicalAddress.Text = "Выбрать данные по классификатору адресов";
            this.lnkPhisicalAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPhisicalAddress_LinkClicked);
            // 
            // lnkAddress
            // 
            this.lnkAddress.AutoSize = true;
            this.lnkAddress.BackColor = System.Drawing.Color.White;
            this.lnkAddress.Location = new System.Drawing.Point(13, 68);
            this.lnkAddress.Name = "lnkAddress";
            this.lnkAddress.Size = new System.Drawing.Size(240, 13);
            this.lnkAddress.TabIndex = 75;
            this.lnkAddress.TabStop = true;
            this.lnkAddress.Text = "Выбрать данные по классификатору адресов";
            this.lnkAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddress_LinkClicked);
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl47.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl47.Appearance.Options.UseBackColor = true;
            this.labelControl47.Appearance.Options.UseForeColor = true;
            this.labelControl47.Location = new System.Drawing.Point(311, 98);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(6, 13);
            this.labelControl47.TabIndex = 34;
            this.labelControl47.Text = "*";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl48.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl48.Appearance.Options.UseBackColor = true;
            this.labelControl48.Appearance.Options.UseForeColor = true;
            this.labelControl48.Location = new System.Drawing.Point(311, 173);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(6, 13);
            this.labelControl48.TabIndex = 34;
            this.labelControl48.Text = "*";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl50.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl50.Appearance.Options.UseBackColor = true;
            this.labelControl50.Appearance.Options.UseForeColor = true;
            this.labelControl50.Location = new System.Drawing.Point(420, 211);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(6, 13);
            this.labelControl50.TabIndex = 34;
            this.labelControl50.Text = "*";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl52.Appearance.Options.UseBackColor = true;
            this.labelControl52.Appearance.Options.UseForeColor = true;
            this.labelControl52.Location = new System.Drawing.Point(97, 390);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(6, 13);
            this.labelControl52.TabIndex = 34;
            this.labelControl52.Text = "*";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl55.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl55.Appearance.Options.UseBackColor = true;
            this.labelControl55.Appearance.Options.UseForeColor = true;
            this.labelControl55.Location = new System.Drawing.Point(420, 392);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(6, 13);
            this.labelControl55.TabIndex = 34;
            
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
	}
}
