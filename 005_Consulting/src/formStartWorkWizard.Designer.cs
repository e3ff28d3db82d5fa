namespace Consulting
{
    partial class formStartWorkWizard
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formStartWorkWizard));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnImportDB = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnNext = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
			this.tcWizard = new DevExpress.XtraTab.XtraTabControl();
			this.tpStart = new DevExpress.XtraTab.XtraTabPage();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.tp_1 = new DevExpress.XtraTab.XtraTabPage();
			this.peSupplier = new System.Windows.Forms.PictureBox();
			this.peCustomer = new System.Windows.Forms.PictureBox();
			this.panelSupplierType = new System.Windows.Forms.Panel();
			this.rbPhisical = new System.Windows.Forms.RadioButton();
			this.rbUridich = new System.Windows.Forms.RadioButton();
			this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
			this.tp_1_1 = new DevExpress.XtraTab.XtraTabPage();
			this.cbeSMP = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblSMP = new DevExpress.XtraEditors.LabelControl();
			this.luLevel = new DevExpress.XtraEditors.LookUpEdit();
			this.luType = new DevExpress.XtraEditors.LookUpEdit();
			this.luRole = new DevExpress.XtraEditors.LookUpEdit();
			this.req_CustomerType = new DevExpress.XtraEditors.LabelControl();
			this.req_OrganizationType = new DevExpress.XtraEditors.LabelControl();
			this.lblCustomerType = new DevExpress.XtraEditors.LabelControl();
			this.lblOrganizationType = new DevExpress.XtraEditors.LabelControl();
			this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
			this.lblNeedOGRN = new DevExpress.XtraEditors.LabelControl();
			this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblNeedKPP = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.teKPP = new DevExpress.XtraEditors.TextEdit();
			this.lblOGRN = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblKPP = new DevExpress.XtraEditors.LabelControl();
			this.teOGRN = new DevExpress.XtraEditors.TextEdit();
			this.teINN = new DevExpress.XtraEditors.TextEdit();
			this.teFullName = new DevExpress.XtraEditors.TextEdit();
			this.teOrgLink = new DevExpress.XtraEditors.TextEdit();
			this.teFax = new DevExpress.XtraEditors.TextEdit();
			this.teName = new DevExpress.XtraEditors.TextEdit();
			this.tePhone = new DevExpress.XtraEditors.TextEdit();
			this.teEmail = new DevExpress.XtraEditors.TextEdit();
			this.lblRole = new System.Windows.Forms.Label();
			this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
			this.tp_1_2 = new DevExpress.XtraTab.XtraTabPage();
			this.lnkPhisicalAddress = new System.Windows.Forms.LinkLabel();
			this.lnkAddress = new System.Windows.Forms.LinkLabel();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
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
			this.ptePostCode = new DevExpress.XtraEditors.TextEdit();
			this.pteOffice = new DevExpress.XtraEditors.TextEdit();
			this.pteHome = new DevExpress.XtraEditors.TextEdit();
			this.pteStreet = new DevExpress.XtraEditors.TextEdit();
			this.pteCity = new DevExpress.XtraEditors.TextEdit();
			this.pteRegion = new DevExpress.XtraEditors.TextEdit();
			this.ceEqual = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.tePostCode = new DevExpress.XtraEditors.TextEdit();
			this.teOffice = new DevExpress.XtraEditors.TextEdit();
			this.teHome = new DevExpress.XtraEditors.TextEdit();
			this.teStreet = new DevExpress.XtraEditors.TextEdit();
			this.pteSettlement = new DevExpress.XtraEditors.TextEdit();
			this.teSettlement = new DevExpress.XtraEditors.TextEdit();
			this.teCity = new DevExpress.XtraEditors.TextEdit();
			this.pteArea = new DevExpress.XtraEditors.TextEdit();
			this.teArea = new DevExpress.XtraEditors.TextEdit();
			this.teOKATO = new DevExpress.XtraEditors.TextEdit();
			this.teRegion = new DevExpress.XtraEditors.TextEdit();
			this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
			this.tp_1_3 = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.teBankAddress = new DevExpress.XtraEditors.TextEdit();
			this.teBankName = new DevExpress.XtraEditors.TextEdit();
			this.teBik = new DevExpress.XtraEditors.TextEdit();
			this.teCorrespondentAccount = new DevExpress.XtraEditors.TextEdit();
			this.tePersonalAccount = new DevExpress.XtraEditors.TextEdit();
			this.teSettlementAccount = new DevExpress.XtraEditors.TextEdit();
			this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
			this.tp_1_4 = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.teConfirmPasswd = new DevExpress.XtraEditors.TextEdit();
			this.tePasswd = new DevExpress.XtraEditors.TextEdit();
			this.teLogin = new DevExpress.XtraEditors.TextEdit();
			this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
			this.teContactPhone = new DevExpress.XtraEditors.TextEdit();
			this.teContactEmail = new DevExpress.XtraEditors.TextEdit();
			this.teBasis = new DevExpress.XtraEditors.TextEdit();
			this.tePosition = new DevExpress.XtraEditors.TextEdit();
			this.teSecondName = new DevExpress.XtraEditors.TextEdit();
			this.teFirstName = new DevExpress.XtraEditors.TextEdit();
			this.teLastName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
			this.tp_1_5 = new DevExpress.XtraTab.XtraTabPage();
			this.btnDelete4 = new DevExpress.XtraEditors.SimpleButton();
			this.btnDelete6 = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit6 = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit4 = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddAttach4 = new DevExpress.XtraEditors.SimpleButton();
			this.lblComment5 = new DevExpress.XtraEditors.MemoEdit();
			this.teFileName4 = new DevExpress.XtraEditors.TextEdit();
			this.btnAddAttach6 = new DevExpress.XtraEditors.SimpleButton();
			this.lblComment4 = new DevExpress.XtraEditors.MemoEdit();
			this.btnDelete5 = new DevExpress.XtraEditors.SimpleButton();
			this.teFileName6 = new DevExpress.XtraEditors.TextEdit();
			this.btnEdit5 = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddAttach5 = new DevExpress.XtraEditors.SimpleButton();
			this.lblComment6 = new DevExpress.XtraEditors.MemoEdit();
			this.teFileName5 = new DevExpress.XtraEditors.TextEdit();
			this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
			this.tpFinish = new DevExpress.XtraTab.XtraTabPage();
			this.gcReq = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.ilFilledStatus = new System.Windows.Forms.ImageList(this.components);
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tp_2_1 = new DevExpress.XtraTab.XtraTabPage();
			this.label6 = new System.Windows.Forms.Label();
			this.tpLink = new DevExpress.XtraTab.XtraTabPage();
			this.rbCentrePlatform = new System.Windows.Forms.RadioButton();
			this.rbWizardCreate = new System.Windows.Forms.RadioButton();
			this.rbStartWork = new System.Windows.Forms.RadioButton();
			this.gvReq = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.ilButton = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tcWizard)).BeginInit();
			this.tcWizard.SuspendLayout();
			this.tpStart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.tp_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.peSupplier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.peCustomer)).BeginInit();
			this.panelSupplierType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
			this.tp_1_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbeSMP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luLevel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luRole.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teKPP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teOGRN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teFullName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teOrgLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tePhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
			this.tp_1_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptePostCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pteOffice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pteHome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pteStreet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pteCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pteRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceEqual.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tePostCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teOffice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teHome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStreet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pteSettlement.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teSettlement.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pteArea.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teArea.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teOKATO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
			this.tp_1_3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.teBankAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teBankName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teBik.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teCorrespondentAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tePersonalAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teSettlementAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
			this.tp_1_4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.teConfirmPasswd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tePasswd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teLogin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teContactPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teContactEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teBasis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tePosition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teSecondName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teFirstName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teLastName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
			this.tp_1_5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblComment5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teFileName4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComment4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teFileName6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComment6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teFileName5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
			this.tpFinish.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcReq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
			this.tp_2_1.SuspendLayout();
			this.tpLink.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvReq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btnImportDB);
			this.panelControl1.Controls.Add(this.btnCancel);
			this.panelControl1.Controls.Add(this.btnNext);
			this.panelControl1.Controls.Add(this.btnPrev);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 625);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(627, 40);
			this.panelControl1.TabIndex = 56;
			// 
			// btnImportDB
			// 
			this.btnImportDB.Location = new System.Drawing.Point(12, 5);
			this.btnImportDB.Name = "btnImportDB";
			this.btnImportDB.Size = new System.Drawing.Size(75, 23);
			this.btnImportDB.TabIndex = 2;
			this.btnImportDB.Text = "Импорт БД";
			this.btnImportDB.Click += new System.EventHandler(this.btnImportDB_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(540, 5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Отмена";
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(441, 5);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "&Далее >";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnPrev
			// 
			this.btnPrev.Location = new System.Drawing.Point(360, 5);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(75, 23);
			this.btnPrev.TabIndex = 1;
			this.btnPrev.Text = "< &Назад";
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			// 
			// tcWizard
			// 
			this.tcWizard.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tcWizard.Appearance.Options.UseBackColor = true;
			this.tcWizard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcWizard.Location = new System.Drawing.Point(0, 0);
			this.tcWizard.Name = "tcWizard";
			this.tcWizard.SelectedTabPage = this.tpStart;
			this.tcWizard.Size = new System.Drawing.Size(627, 625);
			this.tcWizard.TabIndex = 57;
			this.tcWizard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStart,
            this.tp_1,
            this.tp_1_1,
            this.tp_1_2,
            this.tp_1_3,
            this.tp_1_4,
            this.tp_1_5,
            this.tpFinish});
            // 
            // tpStart
            // 
            this.tpStart.Controls.Add(this.pictureEdit1);
            this.tpStart.Name = "tpStart";
            this.tpStart.Size = new System.Drawing.Size(620, 596);
            this.tpStart.Text = "Начало";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Consulting.WizzardImages.StartWizard_1;
            this.pictureEdit1.Location = new System.Drawing.Point(0, -1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit1.TabIndex = 1;
            // 
            // tp_1
            // 
            this.tp_1.Controls.Add(this.peSupplier);
            this.tp_1.Controls.Add(this.peCustomer);
            this.tp_1.Controls.Add(this.panelSupplierType);
            this.tp_1.Controls.Add(this.pictureEdit2);
            this.tp_1.Name = "tp_1";
            this.tp_1.Size = new System.Drawing.Size(620, 596);
            this.tp_1.Text = "1";
            // 
            // peSupplier
            // 
            this.peSupplier.BackColor = System.Drawing.Color.White;
            this.peSupplier.Image = ((System.Drawing.Image)(resources.GetObject("peSupplier.Image")));
            this.peSupplier.Location = new System.Drawing.Point(422, 273);
            this.peSupplier.Name = "peSupplier";
            this.peSupplier.Size = new System.Drawing.Size(92, 126);
            this.peSupplier.TabIndex = 12;
            this.peSupplier.TabStop = false;
            this.peSupplier.Click += new System.EventHandler(this.peSupplier_Click);
            this.peSupplier.MouseEnter += new System.EventHandler(this.peSupplier_MouseEnter);
            this.peSupplier.MouseLeave += new System.EventHandler(this.peSupplier_MouseLeave);
            // 
            // peCustomer
            // 
            this.peCustomer.BackColor = System.Drawing.Color.White;
            this.peCustomer.Image = ((System.Drawing.Image)(resources.GetObject("peCustomer.Image")));
            this.peCustomer.ImageLocation = "";
            this.peCustomer.Location = new System.Drawing.Point(141, 273);
            this.peCustomer.Name = "peCustomer";
            this.peCustomer.Size = new System.Drawing.Size(91, 126);
            this.peCustomer.TabIndex = 11;
            this.peCustomer.TabStop = false;
            this.peCustomer.Click += new System.EventHandler(this.peCustomer_Click);
            this.peCustomer.MouseEnter += new System.EventHandler(this.peCustomer_MouseEnter);
            this.peCustomer.MouseLeave += new System.EventHandler(this.peCustomer_MouseLeave);
            // 
            // panelSupplierType
            // 
            this.panelSupplierType.BackColor = System.Drawing.Color.Transparent;
            this.panelSupplierType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelSupplierType.BackgroundImage")));
            this.panelSupplierType.Controls.Add(this.rbPhisical);
            this.panelSupplierType.Controls.Add(this.rbUridich);
            this.panelSupplierType.Location = new System.Drawing.Point(141, 430);
            this.panelSupplierType.Name = "panelSupplierType";
            this.panelSupplierType.Size = new System.Drawing.Size(373, 112);
            this.panelSupplierType.TabIndex = 5;
            // 
            // rbPhisical
            // 
            this.rbPhisical.AutoSize = true;
            this.rbPhisical.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.rbPhisical.Location = new System.Drawing.Point(214, 73);
            this.rbPhisical.Name = "rbPhisical";
            this.rbPhisical.Size = new System.Drawing.Size(112, 17);
            this.rbPhisical.TabIndex = 3;
            this.rbPhisical.TabStop = true;
            this.rbPhisical.Text = "Физическое лицо";
            this.rbPhisical.UseVisualStyleBackColor = false;
            // 
            // rbUridich
            // 
            this.rbUridich.AutoSize = true;
            this.rbUridich.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.rbUridich.Checked = true;
            this.rbUridich.Location = new System.Drawing.Point(214, 50);
            this.rbUridich.Name = "rbUridich";
            this.rbUridich.Size = new System.Drawing.Size(122, 17);
            this.rbUridich.TabIndex = 2;
            this.rbUridich.TabStop = true;
            this.rbUridich.Text = "Юридическое лицо";
            this.rbUridich.UseVisualStyleBackColor = false;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::Consulting.WizzardImages.StartWizard_2;
            this.pictureEdit2.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(621, 641);
            this.pictureEdit2.TabIndex = 6;
            // 
            // tp_1_1
            // 
			this.tp_1_1.Controls.Add(this.cbeSMP);
			this.tp_1_1.Controls.Add(this.lblSMP);
			this.tp_1_1.Controls.Add(this.luLevel);
			this.tp_1_1.Controls.Add(this.luType);
			this.tp_1_1.Controls.Add(this.luRole);
			this.tp_1_1.Controls.Add(this.req_CustomerType);
			this.tp_1_1.Controls.Add(this.req_OrganizationType);
			this.tp_1_1.Controls.Add(this.lblCustomerType);
			this.tp_1_1.Controls.Add(this.lblOrganizationType);
			this.tp_1_1.Controls.Add(this.labelControl44);
			this.tp_1_1.Controls.Add(this.lblNeedOGRN);
			this.tp_1_1.Controls.Add(this.labelControl37);
			this.tp_1_1.Controls.Add(this.labelControl1);
			this.tp_1_1.Controls.Add(this.lblNeedKPP);
			this.tp_1_1.Controls.Add(this.labelControl8);
			this.tp_1_1.Controls.Add(this.labelControl7);
			this.tp_1_1.Controls.Add(this.labelControl6);
			this.tp_1_1.Controls.Add(this.labelControl5);
			this.tp_1_1.Controls.Add(this.labelControl4);
			this.tp_1_1.Controls.Add(this.labelControl3);
			this.tp_1_1.Controls.Add(this.teKPP);
			this.tp_1_1.Controls.Add(this.lblOGRN);
			this.tp_1_1.Controls.Add(this.label5);
			this.tp_1_1.Controls.Add(this.lblKPP);
			this.tp_1_1.Controls.Add(this.teOGRN);
			this.tp_1_1.Controls.Add(this.teINN);
			this.tp_1_1.Controls.Add(this.teFullName);
			this.tp_1_1.Controls.Add(this.teOrgLink);
			this.tp_1_1.Controls.Add(this.teFax);
			this.tp_1_1.Controls.Add(this.teName);
			this.tp_1_1.Controls.Add(this.tePhone);
			this.tp_1_1.Controls.Add(this.teEmail);
			this.tp_1_1.Controls.Add(this.lblRole);
			this.tp_1_1.Controls.Add(this.pictureEdit3);
			this.tp_1_1.Name = "tp_1_1";
			this.tp_1_1.Size = new System.Drawing.Size(620, 596);
			this.tp_1_1.Text = "1_1";
			// 
			// cbeSMP
			// 
			this.cbeSMP.EditValue = "Нет";
			this.cbeSMP.Location = new System.Drawing.Point(334, 231);
			this.cbeSMP.Name = "cbeSMP";
			this.cbeSMP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cbeSMP.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.cbeSMP.Properties.Appearance.Options.UseBackColor = true;
			this.cbeSMP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeSMP.Properties.Items.AddRange(new object[] {
            "Да",
            "Нет"});
			this.cbeSMP.Size = new System.Drawing.Size(100, 20);
			this.cbeSMP.TabIndex = 83;
			// 
			// lblSMP
			// 
			this.lblSMP.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.lblSMP.Appearance.Options.UseBackColor = true;
			this.lblSMP.Location = new System.Drawing.Point(117, 234);
			this.lblSMP.Name = "lblSMP";
			this.lblSMP.Size = new System.Drawing.Size(199, 13);
			this.lblSMP.TabIndex = 82;
			this.lblSMP.Text = "Субъект малого предпринимательства";
			// 
			// luLevel
			// 
			this.luLevel.Location = new System.Drawing.Point(256, 500);
			this.luLevel.Name = "luLevel";
			this.luLevel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.luLevel.Properties.Appearance.Options.UseBackColor = true;
			this.luLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luLevel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
			this.luLevel.Size = new System.Drawing.Size(193, 20);
			this.luLevel.TabIndex = 80;
			// 
			// luType
			// 
			this.luType.Location = new System.Drawing.Point(256, 526);
			this.luType.Name = "luType";
			this.luType.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.luType.Properties.Appearance.Options.UseBackColor = true;
			this.luType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
			this.luType.Size = new System.Drawing.Size(193, 20);
			this.luType.TabIndex = 81;
			// 
			// luRole
			// 
			this.luRole.Location = new System.Drawing.Point(334, 231);
			this.luRole.Name = "luRole";
			this.luRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luRole.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование")});
			this.luRole.Size = new System.Drawing.Size(193, 20);
			this.luRole.TabIndex = 81;
			this.luRole.EditValueChanged += new System.EventHandler(this.cbLevel_EditValueChanged);
			// 
			// req_CustomerType
			// 
			this.req_CustomerType.Appearance.BackColor = System.Drawing.Color.White;
			this.req_CustomerType.Appearance.ForeColor = System.Drawing.Color.Red;
			this.req_CustomerType.Appearance.Options.UseBackColor = true;
			this.req_CustomerType.Appearance.Options.UseForeColor = true;
			this.req_CustomerType.Location = new System.Drawing.Point(242, 506);
			this.req_CustomerType.Name = "req_CustomerType";
			this.req_CustomerType.Size = new System.Drawing.Size(6, 13);
			this.req_CustomerType.TabIndex = 79;
			this.req_CustomerType.Text = "*";
			// 
			// req_OrganizationType
			// 
			this.req_OrganizationType.Appearance.BackColor = System.Drawing.Color.White;
			this.req_OrganizationType.Appearance.ForeColor = System.Drawing.Color.Red;
			this.req_OrganizationType.Appearance.Options.UseBackColor = true;
			this.req_OrganizationType.Appearance.Options.UseForeColor = true;
			this.req_OrganizationType.Location = new System.Drawing.Point(242, 528);
			this.req_OrganizationType.Name = "req_OrganizationType";
			this.req_OrganizationType.Size = new System.Drawing.Size(6, 13);
			this.req_OrganizationType.TabIndex = 78;
			this.req_OrganizationType.Text = "*";
			// 
			// lblCustomerType
			// 
			this.lblCustomerType.Appearance.BackColor = System.Drawing.Color.White;
			this.lblCustomerType.Appearance.Options.UseBackColor = true;
			this.lblCustomerType.Location = new System.Drawing.Point(76, 507);
			this.lblCustomerType.Name = "lblCustomerType";
			this.lblCustomerType.Size = new System.Drawing.Size(125, 13);
			this.lblCustomerType.TabIndex = 76;
			this.lblCustomerType.Text = "Уровень гос управления";
			// 
			// lblOrganizationType
			// 
			this.lblOrganizationType.Appearance.BackColor = System.Drawing.Color.White;
			this.lblOrganizationType.Appearance.Options.UseBackColor = true;
			this.lblOrganizationType.Location = new System.Drawing.Point(77, 530);
			this.lblOrganizationType.Name = "lblOrganizationType";
			this.lblOrganizationType.Size = new System.Drawing.Size(85, 13);
			this.lblOrganizationType.TabIndex = 77;
			this.lblOrganizationType.Text = "Тип организации";
			// 
			// labelControl44
			// 
			this.labelControl44.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl44.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl44.Appearance.Options.UseBackColor = true;
			this.labelControl44.Appearance.Options.UseForeColor = true;
			this.labelControl44.Location = new System.Drawing.Point(402, 396);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new System.Drawing.Size(6, 13);
			this.labelControl44.TabIndex = 70;
			this.labelControl44.Text = "*";
			// 
			// lblNeedOGRN
			// 
			this.lblNeedOGRN.Appearance.BackColor = System.Drawing.Color.White;
			this.lblNeedOGRN.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblNeedOGRN.Appearance.Options.UseBackColor = true;
			this.lblNeedOGRN.Appearance.Options.UseForeColor = true;
			this.lblNeedOGRN.Location = new System.Drawing.Point(159, 317);
			this.lblNeedOGRN.Name = "lblNeedOGRN";
			this.lblNeedOGRN.Size = new System.Drawing.Size(6, 13);
			this.lblNeedOGRN.TabIndex = 67;
			this.lblNeedOGRN.Text = "*";
			// 
			// labelControl37
			// 
			this.labelControl37.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl37.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl37.Appearance.Options.UseBackColor = true;
			this.labelControl37.Appearance.Options.UseForeColor = true;
			this.labelControl37.Location = new System.Drawing.Point(159, 290);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Size = new System.Drawing.Size(6, 13);
			this.labelControl37.TabIndex = 71;
			this.labelControl37.Text = "*";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl1.Appearance.Options.UseBackColor = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Location = new System.Drawing.Point(221, 342);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(6, 13);
			this.labelControl1.TabIndex = 73;
			this.labelControl1.Text = "*";
			// 
			// lblNeedKPP
			// 
			this.lblNeedKPP.Appearance.BackColor = System.Drawing.Color.White;
			this.lblNeedKPP.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblNeedKPP.Appearance.Options.UseBackColor = true;
			this.lblNeedKPP.Appearance.Options.UseForeColor = true;
			this.lblNeedKPP.Location = new System.Drawing.Point(402, 290);
			this.lblNeedKPP.Name = "lblNeedKPP";
			this.lblNeedKPP.Size = new System.Drawing.Size(6, 13);
			this.lblNeedKPP.TabIndex = 72;
			this.lblNeedKPP.Text = "*";
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl8.Appearance.Options.UseBackColor = true;
			this.labelControl8.Location = new System.Drawing.Point(76, 477);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(130, 13);
			this.labelControl8.TabIndex = 64;
			this.labelControl8.Text = "Адрес сайта организации";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl7.Appearance.Options.UseBackColor = true;
			this.labelControl7.Location = new System.Drawing.Point(76, 422);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(25, 13);
			this.labelControl7.TabIndex = 64;
			this.labelControl7.Text = "Факс";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl6.Appearance.Options.UseBackColor = true;
			this.labelControl6.Location = new System.Drawing.Point(76, 396);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(44, 13);
			this.labelControl6.TabIndex = 65;
			this.labelControl6.Text = "Телефон";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl5.Appearance.Options.UseBackColor = true;
			this.labelControl5.Location = new System.Drawing.Point(363, 396);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(28, 13);
			this.labelControl5.TabIndex = 66;
			this.labelControl5.Text = "E-mail";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl4.Appearance.Options.UseBackColor = true;
			this.labelControl4.Location = new System.Drawing.Point(76, 368);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(70, 13);
			this.labelControl4.TabIndex = 63;
			this.labelControl4.Text = "Сокращенное";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl3.Appearance.Options.UseBackColor = true;
			this.labelControl3.Location = new System.Drawing.Point(76, 342);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(112, 13);
			this.labelControl3.TabIndex = 61;
			this.labelControl3.Text = "Полное наименование";
			// 
			// teKPP
			// 
			this.teKPP.Location = new System.Drawing.Point(412, 287);
			this.teKPP.Name = "teKPP";
			this.teKPP.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teKPP.Properties.Appearance.Options.UseBackColor = true;
			this.teKPP.Properties.MaxLength = 9;
			this.teKPP.Size = new System.Drawing.Size(141, 20);
			this.teKPP.TabIndex = 55;
			this.teKPP.Validating += new System.ComponentModel.CancelEventHandler(this.teKPP_Validating);
			// 
			// lblOGRN
			// 
			this.lblOGRN.AutoSize = true;
			this.lblOGRN.BackColor = System.Drawing.Color.White;
			this.lblOGRN.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOGRN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblOGRN.Location = new System.Drawing.Point(73, 316);
			this.lblOGRN.Name = "lblOGRN";
			this.lblOGRN.Size = new System.Drawing.Size(34, 13);
			this.lblOGRN.TabIndex = 74;
			this.lblOGRN.Text = "ОГРН";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.White;
			this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label5.Location = new System.Drawing.Point(73, 290);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(28, 13);
			this.label5.TabIndex = 75;
			this.label5.Text = "ИНН";
			// 
			// lblKPP
			// 
			this.lblKPP.Appearance.BackColor = System.Drawing.Color.White;
			this.lblKPP.Appearance.Options.UseBackColor = true;
			this.lblKPP.Location = new System.Drawing.Point(368, 290);
			this.lblKPP.Name = "lblKPP";
			this.lblKPP.Size = new System.Drawing.Size(21, 13);
			this.lblKPP.TabIndex = 62;
			this.lblKPP.Text = "КПП";
			// 
			// teOGRN
			// 
			this.teOGRN.Location = new System.Drawing.Point(173, 313);
			this.teOGRN.Name = "teOGRN";
			this.teOGRN.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teOGRN.Properties.Appearance.Options.UseBackColor = true;
			this.teOGRN.Properties.MaxLength = 15;
			this.teOGRN.Size = new System.Drawing.Size(167, 20);
			this.teOGRN.TabIndex = 56;
			this.teOGRN.Validating += new System.ComponentModel.CancelEventHandler(this.teOGRN_Validating);
			// 
			// teINN
			// 
			this.teINN.Location = new System.Drawing.Point(173, 287);
			this.teINN.Name = "teINN";
			this.teINN.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teINN.Properties.Appearance.Options.UseBackColor = true;
			this.teINN.Properties.MaxLength = 12;
			this.teINN.Size = new System.Drawing.Size(167, 20);
			this.teINN.TabIndex = 53;
			this.teINN.Validating += new System.ComponentModel.CancelEventHandler(this.teINN_Validating);
			// 
			// teFullName
			// 
			this.teFullName.Location = new System.Drawing.Point(235, 339);
			this.teFullName.Name = "teFullName";
			this.teFullName.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teFullName.Properties.Appearance.Options.UseBackColor = true;
			this.teFullName.Properties.MaxLength = 250;
			this.teFullName.Size = new System.Drawing.Size(318, 20);
			this.teFullName.TabIndex = 54;
			// 
			// teOrgLink
			// 
			this.teOrgLink.Location = new System.Drawing.Point(256, 474);
			this.teOrgLink.Name = "teOrgLink";
			this.teOrgLink.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teOrgLink.Properties.Appearance.Options.UseBackColor = true;
			this.teOrgLink.Properties.MaxLength = 20;
			this.teOrgLink.Size = new System.Drawing.Size(192, 20);
			this.teOrgLink.TabIndex = 59;
			// 
			// teFax
			// 
			this.teFax.Location = new System.Drawing.Point(158, 419);
			this.teFax.Name = "teFax";
			this.teFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teFax.Properties.Appearance.Options.UseBackColor = true;
			this.teFax.Properties.MaxLength = 20;
			this.teFax.Size = new System.Drawing.Size(178, 20);
			this.teFax.TabIndex = 59;
			// 
			// teName
			// 
			this.teName.Location = new System.Drawing.Point(235, 365);
			this.teName.Name = "teName";
			this.teName.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teName.Properties.Appearance.Options.UseBackColor = true;
			this.teName.Properties.MaxLength = 250;
			this.teName.Size = new System.Drawing.Size(318, 20);
			this.teName.TabIndex = 60;
			// 
			// tePhone
			// 
			this.tePhone.Location = new System.Drawing.Point(158, 393);
			this.tePhone.Name = "tePhone";
			this.tePhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.tePhone.Properties.Appearance.Options.UseBackColor = true;
			this.tePhone.Properties.MaxLength = 20;
			this.tePhone.Size = new System.Drawing.Size(178, 20);
			this.tePhone.TabIndex = 57;
			// 
			// teEmail
			// 
			this.teEmail.Location = new System.Drawing.Point(414, 393);
			this.teEmail.Name = "teEmail";
			this.teEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teEmail.Properties.Appearance.Options.UseBackColor = true;
			this.teEmail.Properties.MaxLength = 50;
			this.teEmail.Size = new System.Drawing.Size(139, 20);
			this.teEmail.TabIndex = 58;
			// 
			// lblRole
			// 
			this.lblRole.AutoSize = true;
			this.lblRole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.lblRole.Location = new System.Drawing.Point(116, 234);
			this.lblRole.Name = "lblRole";
			this.lblRole.Size = new System.Drawing.Size(187, 13);
			this.lblRole.TabIndex = 3;
			this.lblRole.Text = "Роль организации при размещении ";
			// 
			// pictureEdit3
			// 
			this.pictureEdit3.EditValue = global::Consulting.WizzardImages.StartWizard_3;
			this.pictureEdit3.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit3.Name = "pictureEdit3";
			this.pictureEdit3.Properties.ShowMenu = false;
			this.pictureEdit3.Size = new System.Drawing.Size(621, 641);
			this.pictureEdit3.TabIndex = 84;
			// 
			// tp_1_2
			// 
			this.tp_1_2.Controls.Add(this.lnkPhisicalAddress);
			this.tp_1_2.Controls.Add(this.lnkAddress);
			this.tp_1_2.Controls.Add(this.labelControl22);
			this.tp_1_2.Controls.Add(this.labelControl61);
			this.tp_1_2.Controls.Add(this.labelControl47);
			this.tp_1_2.Controls.Add(this.labelControl48);
			this.tp_1_2.Controls.Add(this.labelControl50);
			this.tp_1_2.Controls.Add(this.labelControl52);
			this.tp_1_2.Controls.Add(this.labelControl55);
			this.tp_1_2.Controls.Add(this.labelControl54);
			this.tp_1_2.Controls.Add(this.labelControl53);
			this.tp_1_2.Controls.Add(this.labelControl51);
			this.tp_1_2.Controls.Add(this.labelControl49);
			this.tp_1_2.Controls.Add(this.labelControl46);
			this.tp_1_2.Controls.Add(this.labelControl15);
			this.tp_1_2.Controls.Add(this.labelControl16);
			this.tp_1_2.Controls.Add(this.labelControl17);
			this.tp_1_2.Controls.Add(this.labelControl18);
			this.tp_1_2.Controls.Add(this.labelControl19);
			this.tp_1_2.Controls.Add(this.labelControl20);
			this.tp_1_2.Controls.Add(this.ptePostCode);
			this.tp_1_2.Controls.Add(this.pteOffice);
			this.tp_1_2.Controls.Add(this.pteHome);
			this.tp_1_2.Controls.Add(this.pteStreet);
			this.tp_1_2.Controls.Add(this.pteCity);
			this.tp_1_2.Controls.Add(this.pteRegion);
			this.tp_1_2.Controls.Add(this.ceEqual);
			this.tp_1_2.Controls.Add(this.labelControl36);
			this.tp_1_2.Controls.Add(this.labelControl35);
			this.tp_1_2.Controls.Add(this.labelControl14);
			this.tp_1_2.Controls.Add(this.labelControl13);
			this.tp_1_2.Controls.Add(this.labelControl12);
			this.tp_1_2.Controls.Add(this.labelControl11);
			this.tp_1_2.Controls.Add(this.labelControl77);
			this.tp_1_2.Controls.Add(this.labelControl30);
			this.tp_1_2.Controls.Add(this.labelControl10);
			this.tp_1_2.Controls.Add(this.labelControl75);
			this.tp_1_2.Controls.Add(this.labelControl2);
			this.tp_1_2.Controls.Add(this.labelControl39);
			this.tp_1_2.Controls.Add(this.labelControl9);
			this.tp_1_2.Controls.Add(this.tePostCode);
			this.tp_1_2.Controls.Add(this.teOffice);
			this.tp_1_2.Controls.Add(this.teHome);
			this.tp_1_2.Controls.Add(this.teStreet);
			this.tp_1_2.Controls.Add(this.pteSettlement);
			this.tp_1_2.Controls.Add(this.teSettlement);
			this.tp_1_2.Controls.Add(this.teCity);
			this.tp_1_2.Controls.Add(this.pteArea);
			this.tp_1_2.Controls.Add(this.teArea);
			this.tp_1_2.Controls.Add(this.teOKATO);
			this.tp_1_2.Controls.Add(this.teRegion);
			this.tp_1_2.Controls.Add(this.pictureEdit4);
			this.tp_1_2.Name = "tp_1_2";
			this.tp_1_2.Size = new System.Drawing.Size(620, 596);
			this.tp_1_2.Text = "1_2";
			// 
			// lnkPhisicalAddress
			// 
			this.lnkPhisicalAddress.AutoSize = true;
			this.lnkPhisicalAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.lnkPhisicalAddress.Enabled = false;
			this.lnkPhisicalAddress.LinkColor = System.Drawing.Color.CadetBlue;
			this.lnkPhisicalAddress.Location = new System.Drawing.Point(436, 427);
			this.lnkPhisicalAddress.Name = "lnkPhisicalAddress";
			this.lnkPhisicalAddress.Size = new System.Drawing.Size(68, 13);
			this.lnkPhisicalAddress.TabIndex = 73;
			this.lnkPhisicalAddress.TabStop = true;
			this.lnkPhisicalAddress.Text = "Справочник";
			this.lnkPhisicalAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPhisicalAddress_LinkClicked);
			// 
			// lnkAddress
			// 
			this.lnkAddress.AutoSize = true;
			this.lnkAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.lnkAddress.LinkColor = System.Drawing.Color.CadetBlue;
			this.lnkAddress.Location = new System.Drawing.Point(436, 234);
			this.lnkAddress.Name = "lnkAddress";
			this.lnkAddress.Size = new System.Drawing.Size(68, 13);
			this.lnkAddress.TabIndex = 73;
			this.lnkAddress.TabStop = true;
			this.lnkAddress.Text = "Справочник";
			this.lnkAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddress_LinkClicked);
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl22.Appearance.Options.UseBackColor = true;
			this.labelControl22.Appearance.Options.UseFont = true;
			this.labelControl22.Location = new System.Drawing.Point(104, 234);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(121, 13);
			this.labelControl22.TabIndex = 72;
			this.labelControl22.Text = "Юридический адрес:";
			// 
			// labelControl61
			// 
			this.labelControl61.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl61.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl61.Appearance.Options.UseBackColor = true;
			this.labelControl61.Appearance.Options.UseForeColor = true;
			this.labelControl61.Location = new System.Drawing.Point(443, 279);
			this.labelControl61.Name = "labelControl61";
			this.labelControl61.Size = new System.Drawing.Size(6, 13);
			this.labelControl61.TabIndex = 65;
			this.labelControl61.Text = "*";
			// 
			// labelControl47
			// 
			this.labelControl47.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl47.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl47.Appearance.Options.UseBackColor = true;
			this.labelControl47.Appearance.Options.UseForeColor = true;
			this.labelControl47.Location = new System.Drawing.Point(131, 279);
			this.labelControl47.Name = "labelControl47";
			this.labelControl47.Size = new System.Drawing.Size(6, 13);
			this.labelControl47.TabIndex = 65;
			this.labelControl47.Text = "*";
			// 
			// labelControl48
			// 
			this.labelControl48.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl48.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl48.Appearance.Options.UseBackColor = true;
			this.labelControl48.Appearance.Options.UseForeColor = true;
			this.labelControl48.Location = new System.Drawing.Point(131, 355);
			this.labelControl48.Name = "labelControl48";
			this.labelControl48.Size = new System.Drawing.Size(6, 13);
			this.labelControl48.TabIndex = 66;
			this.labelControl48.Text = "*";
			// 
			// labelControl50
			// 
			this.labelControl50.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl50.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl50.Appearance.Options.UseBackColor = true;
			this.labelControl50.Appearance.Options.UseForeColor = true;
			this.labelControl50.Location = new System.Drawing.Point(443, 305);
			this.labelControl50.Name = "labelControl50";
			this.labelControl50.Size = new System.Drawing.Size(6, 13);
			this.labelControl50.TabIndex = 64;
			this.labelControl50.Text = "*";
			// 
			// labelControl52
			// 
			this.labelControl52.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl52.Appearance.Options.UseBackColor = true;
			this.labelControl52.Appearance.Options.UseForeColor = true;
			this.labelControl52.Location = new System.Drawing.Point(456, 547);
			this.labelControl52.Name = "labelControl52";
			this.labelControl52.Size = new System.Drawing.Size(6, 13);
			this.labelControl52.TabIndex = 62;
			this.labelControl52.Text = "*";
			// 
			// labelControl55
			// 
			this.labelControl55.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl55.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl55.Appearance.Options.UseBackColor = true;
			this.labelControl55.Appearance.Options.UseForeColor = true;
			this.labelControl55.Location = new System.Drawing.Point(457, 495);
			this.labelControl55.Name = "labelControl55";
			this.labelControl55.Size = new System.Drawing.Size(6, 13);
			this.labelControl55.TabIndex = 63;
			this.labelControl55.Text = "*";
			// 
			// labelControl54
			// 
			this.labelControl54.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl54.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl54.Appearance.Options.UseBackColor = true;
			this.labelControl54.Appearance.Options.UseForeColor = true;
			this.labelControl54.Location = new System.Drawing.Point(131, 469);
			this.labelControl54.Name = "labelControl54";
			this.labelControl54.Size = new System.Drawing.Size(6, 13);
			this.labelControl54.TabIndex = 70;
			this.labelControl54.Text = "*";
			// 
			// labelControl53
			// 
			this.labelControl53.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl53.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl53.Appearance.Options.UseBackColor = true;
			this.labelControl53.Appearance.Options.UseForeColor = true;
			this.labelControl53.Location = new System.Drawing.Point(131, 547);
			this.labelControl53.Name = "labelControl53";
			this.labelControl53.Size = new System.Drawing.Size(6, 13);
			this.labelControl53.TabIndex = 71;
			this.labelControl53.Text = "*";
			// 
			// labelControl51
			// 
			this.labelControl51.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl51.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl51.Appearance.Options.UseBackColor = true;
			this.labelControl51.Appearance.Options.UseForeColor = true;
			this.labelControl51.Location = new System.Drawing.Point(131, 519);
			this.labelControl51.Name = "labelControl51";
			this.labelControl51.Size = new System.Drawing.Size(6, 13);
			this.labelControl51.TabIndex = 69;
			this.labelControl51.Text = "*";
			// 
			// labelControl49
			// 
			this.labelControl49.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl49.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl49.Appearance.Options.UseBackColor = true;
			this.labelControl49.Appearance.Options.UseForeColor = true;
			this.labelControl49.Location = new System.Drawing.Point(416, 355);
			this.labelControl49.Name = "labelControl49";
			this.labelControl49.Size = new System.Drawing.Size(6, 13);
			this.labelControl49.TabIndex = 67;
			this.labelControl49.Text = "*";
			// 
			// labelControl46
			// 
			this.labelControl46.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl46.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl46.Appearance.Options.UseBackColor = true;
			this.labelControl46.Appearance.Options.UseForeColor = true;
			this.labelControl46.Location = new System.Drawing.Point(131, 330);
			this.labelControl46.Name = "labelControl46";
			this.labelControl46.Size = new System.Drawing.Size(6, 13);
			this.labelControl46.TabIndex = 68;
			this.labelControl46.Text = "*";
			// 
			// labelControl15
			// 
			this.labelControl15.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl15.Appearance.Options.UseBackColor = true;
			this.labelControl15.Location = new System.Drawing.Point(391, 495);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(37, 13);
			this.labelControl15.TabIndex = 58;
			this.labelControl15.Text = "Индекс";
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl16.Appearance.Options.UseBackColor = true;
			this.labelControl16.Location = new System.Drawing.Point(78, 573);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(49, 13);
			this.labelControl16.TabIndex = 57;
			this.labelControl16.Text = "Квартира";
			// 
			// labelControl17
			// 
			this.labelControl17.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl17.Appearance.Options.UseBackColor = true;
			this.labelControl17.Location = new System.Drawing.Point(391, 547);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(20, 13);
			this.labelControl17.TabIndex = 56;
			this.labelControl17.Text = "Дом";
			// 
			// labelControl18
			// 
			this.labelControl18.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl18.Appearance.Options.UseBackColor = true;
			this.labelControl18.Location = new System.Drawing.Point(77, 547);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(31, 13);
			this.labelControl18.TabIndex = 59;
			this.labelControl18.Text = "Улица";
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl19.Appearance.Options.UseBackColor = true;
			this.labelControl19.Location = new System.Drawing.Point(78, 519);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(31, 13);
			this.labelControl19.TabIndex = 61;
			this.labelControl19.Text = "Город";
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl20.Appearance.Options.UseBackColor = true;
			this.labelControl20.Location = new System.Drawing.Point(78, 469);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(35, 13);
			this.labelControl20.TabIndex = 60;
			this.labelControl20.Text = "Регион";
			// 
			// ptePostCode
			// 
			this.ptePostCode.Enabled = false;
			this.ptePostCode.Location = new System.Drawing.Point(470, 492);
			this.ptePostCode.Name = "ptePostCode";
			this.ptePostCode.Properties.MaxLength = 6;
			this.ptePostCode.Size = new System.Drawing.Size(80, 20);
			this.ptePostCode.TabIndex = 52;
			this.ptePostCode.Validating += new System.ComponentModel.CancelEventHandler(this.ptePostCode_Validating);
			// 
			// pteOffice
			// 
			this.pteOffice.Enabled = false;
			this.pteOffice.Location = new System.Drawing.Point(145, 570);
			this.pteOffice.Name = "pteOffice";
			this.pteOffice.Properties.MaxLength = 10;
			this.pteOffice.Size = new System.Drawing.Size(62, 20);
			this.pteOffice.TabIndex = 51;
			// 
			// pteHome
			// 
			this.pteHome.Enabled = false;
			this.pteHome.Location = new System.Drawing.Point(470, 544);
			this.pteHome.Name = "pteHome";
			this.pteHome.Properties.MaxLength = 10;
			this.pteHome.Size = new System.Drawing.Size(80, 20);
			this.pteHome.TabIndex = 50;
			// 
			// pteStreet
			// 
			this.pteStreet.Enabled = false;
			this.pteStreet.Location = new System.Drawing.Point(145, 544);
			this.pteStreet.Name = "pteStreet";
			this.pteStreet.Properties.MaxLength = 50;
			this.pteStreet.Size = new System.Drawing.Size(189, 20);
			this.pteStreet.TabIndex = 53;
			// 
			// pteCity
			// 
			this.pteCity.Enabled = false;
			this.pteCity.Location = new System.Drawing.Point(145, 518);
			this.pteCity.Name = "pteCity";
			this.pteCity.Properties.MaxLength = 50;
			this.pteCity.Size = new System.Drawing.Size(189, 20);
			this.pteCity.TabIndex = 55;
			// 
			// pteRegion
			// 
			this.pteRegion.Enabled = false;
			this.pteRegion.Location = new System.Drawing.Point(145, 466);
			this.pteRegion.Name = "pteRegion";
			this.pteRegion.Properties.MaxLength = 50;
			this.pteRegion.Size = new System.Drawing.Size(189, 20);
			this.pteRegion.TabIndex = 54;
			// 
			// ceEqual
			// 
			this.ceEqual.EditValue = true;
			this.ceEqual.Location = new System.Drawing.Point(233, 424);
			this.ceEqual.Name = "ceEqual";
			this.ceEqual.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.ceEqual.Properties.Appearance.Options.UseBackColor = true;
			this.ceEqual.Properties.Caption = "";
			this.ceEqual.Size = new System.Drawing.Size(21, 19);
			this.ceEqual.TabIndex = 49;
			this.ceEqual.EditValueChanged += new System.EventHandler(this.ceEqual_EditValueChanged);
			// 
			// labelControl36
			// 
			this.labelControl36.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl36.Appearance.Options.UseBackColor = true;
			this.labelControl36.Appearance.Options.UseFont = true;
			this.labelControl36.Location = new System.Drawing.Point(104, 427);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(98, 13);
			this.labelControl36.TabIndex = 43;
			this.labelControl36.Text = "Почтовый адрес";
			// 
			// labelControl35
			// 
			this.labelControl35.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.labelControl35.Appearance.Options.UseBackColor = true;
			this.labelControl35.Location = new System.Drawing.Point(260, 427);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new System.Drawing.Size(136, 13);
			this.labelControl35.TabIndex = 42;
			this.labelControl35.Text = "Совпадает с юридическим";
			// 
			// labelControl14
			// 
			this.labelControl14.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl14.Appearance.Options.UseBackColor = true;
			this.labelControl14.Location = new System.Drawing.Point(391, 305);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(37, 13);
			this.labelControl14.TabIndex = 41;
			this.labelControl14.Text = "Индекс";
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl13.Appearance.Options.UseBackColor = true;
			this.labelControl13.Location = new System.Drawing.Point(78, 382);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(49, 13);
			this.labelControl13.TabIndex = 45;
			this.labelControl13.Text = "Квартира";
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl12.Appearance.Options.UseBackColor = true;
			this.labelControl12.Location = new System.Drawing.Point(391, 355);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(20, 13);
			this.labelControl12.TabIndex = 48;
			this.labelControl12.Text = "Дом";
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl11.Appearance.Options.UseBackColor = true;
			this.labelControl11.Location = new System.Drawing.Point(78, 356);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(31, 13);
			this.labelControl11.TabIndex = 47;
			this.labelControl11.Text = "Улица";
			// 
			// labelControl77
			// 
			this.labelControl77.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl77.Appearance.Options.UseBackColor = true;
			this.labelControl77.Location = new System.Drawing.Point(273, 214);
			this.labelControl77.Name = "labelControl77";
			this.labelControl77.Size = new System.Drawing.Size(42, 13);
			this.labelControl77.TabIndex = 46;
			this.labelControl77.Text = "Поселок";
			this.labelControl77.Visible = false;
			// 
			// labelControl30
			// 
			this.labelControl30.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl30.Appearance.Options.UseBackColor = true;
			this.labelControl30.Location = new System.Drawing.Point(274, 202);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(42, 13);
			this.labelControl30.TabIndex = 46;
			this.labelControl30.Text = "Поселок";
			this.labelControl30.Visible = false;
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl10.Appearance.Options.UseBackColor = true;
			this.labelControl10.Location = new System.Drawing.Point(78, 330);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(31, 13);
			this.labelControl10.TabIndex = 46;
			this.labelControl10.Text = "Город";
			// 
			// labelControl75
			// 
			this.labelControl75.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl75.Appearance.Options.UseBackColor = true;
			this.labelControl75.Location = new System.Drawing.Point(78, 495);
			this.labelControl75.Name = "labelControl75";
			this.labelControl75.Size = new System.Drawing.Size(30, 13);
			this.labelControl75.TabIndex = 44;
			this.labelControl75.Text = "Район";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl2.Appearance.Options.UseBackColor = true;
			this.labelControl2.Location = new System.Drawing.Point(78, 308);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(30, 13);
			this.labelControl2.TabIndex = 44;
			this.labelControl2.Text = "Район";
			// 
			// labelControl39
			// 
			this.labelControl39.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl39.Appearance.Options.UseBackColor = true;
			this.labelControl39.Location = new System.Drawing.Point(391, 279);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Size = new System.Drawing.Size(36, 13);
			this.labelControl39.TabIndex = 44;
			this.labelControl39.Text = "ОКАТО";
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl9.Appearance.Options.UseBackColor = true;
			this.labelControl9.Location = new System.Drawing.Point(78, 279);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(35, 13);
			this.labelControl9.TabIndex = 44;
			this.labelControl9.Text = "Регион";
			// 
			// tePostCode
			// 
			this.tePostCode.Location = new System.Drawing.Point(457, 301);
			this.tePostCode.Name = "tePostCode";
			this.tePostCode.Properties.MaxLength = 6;
			this.tePostCode.Size = new System.Drawing.Size(93, 20);
			this.tePostCode.TabIndex = 36;
			this.tePostCode.Validating += new System.ComponentModel.CancelEventHandler(this.tePostCode_Validating);
			// 
			// teOffice
			// 
			this.teOffice.Location = new System.Drawing.Point(145, 379);
			this.teOffice.Name = "teOffice";
			this.teOffice.Properties.MaxLength = 10;
			this.teOffice.Size = new System.Drawing.Size(62, 20);
			this.teOffice.TabIndex = 35;
			// 
			// teHome
			// 
			this.teHome.Location = new System.Drawing.Point(457, 352);
			this.teHome.Name = "teHome";
			this.teHome.Properties.MaxLength = 10;
			this.teHome.Size = new System.Drawing.Size(93, 20);
			this.teHome.TabIndex = 37;
			// 
			// teStreet
			// 
			this.teStreet.Location = new System.Drawing.Point(145, 353);
			this.teStreet.Name = "teStreet";
			this.teStreet.Properties.MaxLength = 50;
			this.teStreet.Size = new System.Drawing.Size(189, 20);
			this.teStreet.TabIndex = 40;
			// 
			// pteSettlement
			// 
			this.pteSettlement.Enabled = false;
			this.pteSettlement.Location = new System.Drawing.Point(391, 211);
			this.pteSettlement.Name = "pteSettlement";
			this.pteSettlement.Properties.MaxLength = 30;
			this.pteSettlement.Size = new System.Drawing.Size(189, 20);
			this.pteSettlement.TabIndex = 39;
			this.pteSettlement.Visible = false;
			// 
			// teSettlement
			// 
			this.teSettlement.Location = new System.Drawing.Point(394, 199);
			this.teSettlement.Name = "teSettlement";
			this.teSettlement.Properties.MaxLength = 30;
			this.teSettlement.Size = new System.Drawing.Size(189, 20);
			this.teSettlement.TabIndex = 39;
			this.teSettlement.Visible = false;
			// 
			// teCity
			// 
			this.teCity.Location = new System.Drawing.Point(145, 327);
			this.teCity.Name = "teCity";
			this.teCity.Properties.MaxLength = 30;
			this.teCity.Size = new System.Drawing.Size(189, 20);
			this.teCity.TabIndex = 39;
			// 
			// pteArea
			// 
			this.pteArea.Enabled = false;
			this.pteArea.Location = new System.Drawing.Point(145, 492);
			this.pteArea.Name = "pteArea";
			this.pteArea.Properties.MaxLength = 50;
			this.pteArea.Size = new System.Drawing.Size(189, 20);
			this.pteArea.TabIndex = 38;
			// 
			// teArea
			// 
			this.teArea.Location = new System.Drawing.Point(145, 302);
			this.teArea.Name = "teArea";
			this.teArea.Properties.MaxLength = 50;
			this.teArea.Size = new System.Drawing.Size(189, 20);
			this.teArea.TabIndex = 38;
			// 
			// teOKATO
			// 
			this.teOKATO.Location = new System.Drawing.Point(457, 276);
			this.teOKATO.Name = "teOKATO";
			this.teOKATO.Properties.MaxLength = 50;
			this.teOKATO.Size = new System.Drawing.Size(93, 20);
			this.teOKATO.TabIndex = 38;
			// 
			// teRegion
			// 
			this.teRegion.Location = new System.Drawing.Point(145, 276);
			this.teRegion.Name = "teRegion";
			this.teRegion.Properties.MaxLength = 50;
			this.teRegion.Size = new System.Drawing.Size(189, 20);
			this.teRegion.TabIndex = 38;
			// 
			// pictureEdit4
			// 
			this.pictureEdit4.EditValue = global::Consulting.WizzardImages.StartWizard_4;
			this.pictureEdit4.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit4.Name = "pictureEdit4";
			this.pictureEdit4.Properties.ShowMenu = false;
			this.pictureEdit4.Size = new System.Drawing.Size(621, 641);
			this.pictureEdit4.TabIndex = 85;
			// 
			// tp_1_3
			// 
			this.tp_1_3.Controls.Add(this.labelControl60);
			this.tp_1_3.Controls.Add(this.labelControl57);
			this.tp_1_3.Controls.Add(this.labelControl56);
			this.tp_1_3.Controls.Add(this.labelControl27);
			this.tp_1_3.Controls.Add(this.labelControl26);
			this.tp_1_3.Controls.Add(this.labelControl25);
			this.tp_1_3.Controls.Add(this.labelControl24);
			this.tp_1_3.Controls.Add(this.labelControl23);
			this.tp_1_3.Controls.Add(this.labelControl28);
			this.tp_1_3.Controls.Add(this.teBankAddress);
			this.tp_1_3.Controls.Add(this.teBankName);
			this.tp_1_3.Controls.Add(this.teBik);
			this.tp_1_3.Controls.Add(this.teCorrespondentAccount);
			this.tp_1_3.Controls.Add(this.tePersonalAccount);
			this.tp_1_3.Controls.Add(this.teSettlementAccount);
			this.tp_1_3.Controls.Add(this.pictureEdit5);
			this.tp_1_3.Name = "tp_1_3";
			this.tp_1_3.Size = new System.Drawing.Size(620, 596);
			this.tp_1_3.Text = "1_3";
			// 
			// labelControl60
			// 
			this.labelControl60.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl60.Appearance.Options.UseBackColor = true;
			this.labelControl60.Appearance.Options.UseForeColor = true;
			this.labelControl60.Location = new System.Drawing.Point(232, 381);
			this.labelControl60.Name = "labelControl60";
			this.labelControl60.Size = new System.Drawing.Size(6, 13);
			this.labelControl60.TabIndex = 48;
			this.labelControl60.Text = "*";
			// 
			// labelControl57
			// 
			this.labelControl57.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl57.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl57.Appearance.Options.UseBackColor = true;
			this.labelControl57.Appearance.Options.UseForeColor = true;
			this.labelControl57.Location = new System.Drawing.Point(232, 273);
			this.labelControl57.Name = "labelControl57";
			this.labelControl57.Size = new System.Drawing.Size(6, 13);
			this.labelControl57.TabIndex = 49;
			this.labelControl57.Text = "*";
			// 
			// labelControl56
			// 
			this.labelControl56.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.labelControl56.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl56.Appearance.Options.UseBackColor = true;
			this.labelControl56.Appearance.Options.UseForeColor = true;
			this.labelControl56.Location = new System.Drawing.Point(232, 236);
			this.labelControl56.Name = "labelControl56";
			this.labelControl56.Size = new System.Drawing.Size(6, 13);
			this.labelControl56.TabIndex = 50;
			this.labelControl56.Text = "*";
			// 
			// labelControl27
			// 
			this.labelControl27.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl27.Appearance.Options.UseBackColor = true;
			this.labelControl27.Location = new System.Drawing.Point(76, 419);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(68, 13);
			this.labelControl27.TabIndex = 42;
			this.labelControl27.Text = "Адрес банка:";
			// 
			// labelControl26
			// 
			this.labelControl26.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.labelControl26.Appearance.Options.UseBackColor = true;
			this.labelControl26.Location = new System.Drawing.Point(106, 236);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(85, 13);
			this.labelControl26.TabIndex = 44;
			this.labelControl26.Text = "Название банка:";
			// 
			// labelControl25
			// 
			this.labelControl25.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl25.Appearance.Options.UseBackColor = true;
			this.labelControl25.Location = new System.Drawing.Point(76, 381);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(24, 13);
			this.labelControl25.TabIndex = 43;
			this.labelControl25.Text = "БИК:";
			// 
			// labelControl24
			// 
			this.labelControl24.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl24.Appearance.Options.UseBackColor = true;
			this.labelControl24.Location = new System.Drawing.Point(76, 346);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(132, 13);
			this.labelControl24.TabIndex = 45;
			this.labelControl24.Text = "Корреспондентский счет:";
			// 
			// labelControl23
			// 
			this.labelControl23.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl23.Appearance.Options.UseBackColor = true;
			this.labelControl23.Location = new System.Drawing.Point(76, 310);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(73, 13);
			this.labelControl23.TabIndex = 47;
			this.labelControl23.Text = "Лицевой счет:";
			// 
			// labelControl28
			// 
			this.labelControl28.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl28.Appearance.Options.UseBackColor = true;
			this.labelControl28.Location = new System.Drawing.Point(76, 273);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(85, 13);
			this.labelControl28.TabIndex = 46;
			this.labelControl28.Text = "Расчетный счет:";
			// 
			// teBankAddress
			// 
			this.teBankAddress.Location = new System.Drawing.Point(246, 416);
			this.teBankAddress.Name = "teBankAddress";
			this.teBankAddress.Properties.MaxLength = 50;
			this.teBankAddress.Size = new System.Drawing.Size(284, 20);
			this.teBankAddress.TabIndex = 38;
			// 
			// teBankName
			// 
			this.teBankName.Location = new System.Drawing.Point(246, 233);
			this.teBankName.Name = "teBankName";
			this.teBankName.Properties.MaxLength = 50;
			this.teBankName.Size = new System.Drawing.Size(284, 20);
			this.teBankName.TabIndex = 37;
			// 
			// teBik
			// 
			this.teBik.Location = new System.Drawing.Point(246, 378);
			this.teBik.Name = "teBik";
			this.teBik.Properties.MaxLength = 20;
			this.teBik.Size = new System.Drawing.Size(284, 20);
			this.teBik.TabIndex = 36;
			// 
			// teCorrespondentAccount
			// 
			this.teCorrespondentAccount.Location = new System.Drawing.Point(246, 343);
			this.teCorrespondentAccount.Name = "teCorrespondentAccount";
			this.teCorrespondentAccount.Properties.MaxLength = 20;
			this.teCorrespondentAccount.Size = new System.Drawing.Size(284, 20);
			this.teCorrespondentAccount.TabIndex = 39;
			// 
			// tePersonalAccount
			// 
			this.tePersonalAccount.Location = new System.Drawing.Point(246, 308);
			this.tePersonalAccount.Name = "tePersonalAccount";
			this.tePersonalAccount.Properties.MaxLength = 20;
			this.tePersonalAccount.Size = new System.Drawing.Size(284, 20);
			this.tePersonalAccount.TabIndex = 41;
			// 
			// teSettlementAccount
			// 
			this.teSettlementAccount.Location = new System.Drawing.Point(246, 270);
			this.teSettlementAccount.Name = "teSettlementAccount";
			this.teSettlementAccount.Properties.MaxLength = 20;
			this.teSettlementAccount.Size = new System.Drawing.Size(284, 20);
			this.teSettlementAccount.TabIndex = 40;
			// 
			// pictureEdit5
			// 
			this.pictureEdit5.EditValue = global::Consulting.WizzardImages.StartWizard_5;
			this.pictureEdit5.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit5.Name = "pictureEdit5";
			this.pictureEdit5.Properties.ShowMenu = false;
			this.pictureEdit5.Size = new System.Drawing.Size(621, 641);
			this.pictureEdit5.TabIndex = 86;
			// 
			// tp_1_4
			// 
			this.tp_1_4.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
			this.tp_1_4.Appearance.PageClient.Options.UseBackColor = true;
			this.tp_1_4.Controls.Add(this.labelControl62);
			this.tp_1_4.Controls.Add(this.labelControl29);
			this.tp_1_4.Controls.Add(this.teConfirmPasswd);
			this.tp_1_4.Controls.Add(this.tePasswd);
			this.tp_1_4.Controls.Add(this.teLogin);
			this.tp_1_4.Controls.Add(this.labelControl68);
			this.tp_1_4.Controls.Add(this.labelControl42);
			this.tp_1_4.Controls.Add(this.labelControl66);
			this.tp_1_4.Controls.Add(this.labelControl74);
			this.tp_1_4.Controls.Add(this.labelControl73);
			this.tp_1_4.Controls.Add(this.labelControl72);
			this.tp_1_4.Controls.Add(this.labelControl65);
			this.tp_1_4.Controls.Add(this.labelControl64);
			this.tp_1_4.Controls.Add(this.labelControl63);
			this.tp_1_4.Controls.Add(this.labelControl58);
			this.tp_1_4.Controls.Add(this.labelControl59);
			this.tp_1_4.Controls.Add(this.labelControl71);
			this.tp_1_4.Controls.Add(this.labelControl70);
			this.tp_1_4.Controls.Add(this.labelControl69);
			this.tp_1_4.Controls.Add(this.labelControl34);
			this.tp_1_4.Controls.Add(this.labelControl33);
			this.tp_1_4.Controls.Add(this.labelControl32);
			this.tp_1_4.Controls.Add(this.labelControl31);
			this.tp_1_4.Controls.Add(this.labelControl38);
			this.tp_1_4.Controls.Add(this.labelControl40);
			this.tp_1_4.Controls.Add(this.teContactPhone);
			this.tp_1_4.Controls.Add(this.teContactEmail);
			this.tp_1_4.Controls.Add(this.teBasis);
			this.tp_1_4.Controls.Add(this.tePosition);
			this.tp_1_4.Controls.Add(this.teSecondName);
			this.tp_1_4.Controls.Add(this.teFirstName);
			this.tp_1_4.Controls.Add(this.teLastName);
			this.tp_1_4.Controls.Add(this.labelControl41);
			this.tp_1_4.Controls.Add(this.pictureEdit6);
			this.tp_1_4.Name = "tp_1_4";
			this.tp_1_4.Size = new System.Drawing.Size(620, 596);
			this.tp_1_4.Text = "1_4";
			// 
			// labelControl62
			// 
			this.labelControl62.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl62.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelControl62.Appearance.Options.UseBackColor = true;
			this.labelControl62.Appearance.Options.UseFont = true;
			this.labelControl62.Location = new System.Drawing.Point(81, 191);
			this.labelControl62.Name = "labelControl62";
			this.labelControl62.Size = new System.Drawing.Size(292, 16);
			this.labelControl62.TabIndex = 89;
			this.labelControl62.Text = "для работы на электронных торговых площадках";
			// 
			// labelControl29
			// 
			this.labelControl29.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelControl29.Appearance.Options.UseBackColor = true;
			this.labelControl29.Appearance.Options.UseFont = true;
			this.labelControl29.Location = new System.Drawing.Point(81, 169);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(427, 16);
			this.labelControl29.TabIndex = 88;
			this.labelControl29.Text = "Заполните данные о лице, уполномоченного на действия, необходимые";
			// 
			// teConfirmPasswd
			// 
			this.teConfirmPasswd.Enabled = false;
			this.teConfirmPasswd.Location = new System.Drawing.Point(273, 550);
			this.teConfirmPasswd.Name = "teConfirmPasswd";
			this.teConfirmPasswd.Properties.MaxLength = 255;
			this.teConfirmPasswd.Properties.PasswordChar = '*';
			this.teConfirmPasswd.Size = new System.Drawing.Size(171, 20);
			this.teConfirmPasswd.TabIndex = 56;
			this.teConfirmPasswd.Visible = false;
			// 
			// tePasswd
			// 
			this.tePasswd.Enabled = false;
			this.tePasswd.Location = new System.Drawing.Point(273, 524);
			this.tePasswd.Name = "tePasswd";
			this.tePasswd.Properties.MaxLength = 255;
			this.tePasswd.Properties.PasswordChar = '*';
			this.tePasswd.Size = new System.Drawing.Size(171, 20);
			this.tePasswd.TabIndex = 56;
			this.tePasswd.Visible = false;
			// 
			// teLogin
			// 
			this.teLogin.Enabled = false;
			this.teLogin.Location = new System.Drawing.Point(273, 497);
			this.teLogin.Name = "teLogin";
			this.teLogin.Properties.MaxLength = 255;
			this.teLogin.Size = new System.Drawing.Size(171, 20);
			this.teLogin.TabIndex = 55;
			this.teLogin.Visible = false;
			// 
			// labelControl68
			// 
			this.labelControl68.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.labelControl68.Appearance.Options.UseBackColor = true;
			this.labelControl68.Location = new System.Drawing.Point(109, 465);
			this.labelControl68.Name = "labelControl68";
			this.labelControl68.Size = new System.Drawing.Size(249, 13);
			this.labelControl68.TabIndex = 54;
			this.labelControl68.Text = "Идентификационные данные контактного лица:";
			this.labelControl68.Visible = false;
			// 
			// labelControl42
			// 
			this.labelControl42.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl42.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl42.Appearance.Options.UseBackColor = true;
			this.labelControl42.Appearance.Options.UseForeColor = true;
			this.labelControl42.Location = new System.Drawing.Point(232, 228);
			this.labelControl42.Name = "labelControl42";
			this.labelControl42.Size = new System.Drawing.Size(6, 13);
			this.labelControl42.TabIndex = 53;
			this.labelControl42.Text = "*";
			// 
			// labelControl66
			// 
			this.labelControl66.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl66.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl66.Appearance.Options.UseBackColor = true;
			this.labelControl66.Appearance.Options.UseForeColor = true;
			this.labelControl66.Location = new System.Drawing.Point(231, 358);
			this.labelControl66.Name = "labelControl66";
			this.labelControl66.Size = new System.Drawing.Size(6, 13);
			this.labelControl66.TabIndex = 53;
			this.labelControl66.Text = "*";
			// 
			// labelControl74
			// 
			this.labelControl74.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl74.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl74.Appearance.Options.UseBackColor = true;
			this.labelControl74.Appearance.Options.UseForeColor = true;
			this.labelControl74.Location = new System.Drawing.Point(259, 553);
			this.labelControl74.Name = "labelControl74";
			this.labelControl74.Size = new System.Drawing.Size(6, 13);
			this.labelControl74.TabIndex = 53;
			this.labelControl74.Text = "*";
			this.labelControl74.Visible = false;
			// 
			// labelControl73
			// 
			this.labelControl73.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl73.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl73.Appearance.Options.UseBackColor = true;
			this.labelControl73.Appearance.Options.UseForeColor = true;
			this.labelControl73.Location = new System.Drawing.Point(259, 527);
			this.labelControl73.Name = "labelControl73";
			this.labelControl73.Size = new System.Drawing.Size(6, 13);
			this.labelControl73.TabIndex = 53;
			this.labelControl73.Text = "*";
			this.labelControl73.Visible = false;
			// 
			// labelControl72
			// 
			this.labelControl72.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl72.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl72.Appearance.Options.UseBackColor = true;
			this.labelControl72.Appearance.Options.UseForeColor = true;
			this.labelControl72.Location = new System.Drawing.Point(259, 500);
			this.labelControl72.Name = "labelControl72";
			this.labelControl72.Size = new System.Drawing.Size(6, 13);
			this.labelControl72.TabIndex = 53;
			this.labelControl72.Text = "*";
			this.labelControl72.Visible = false;
			// 
			// labelControl65
			// 
			this.labelControl65.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl65.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl65.Appearance.Options.UseBackColor = true;
			this.labelControl65.Appearance.Options.UseForeColor = true;
			this.labelControl65.Location = new System.Drawing.Point(231, 384);
			this.labelControl65.Name = "labelControl65";
			this.labelControl65.Size = new System.Drawing.Size(6, 13);
			this.labelControl65.TabIndex = 53;
			this.labelControl65.Text = "*";
			// 
			// labelControl64
			// 
			this.labelControl64.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl64.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl64.Appearance.Options.UseBackColor = true;
			this.labelControl64.Appearance.Options.UseForeColor = true;
			this.labelControl64.Location = new System.Drawing.Point(232, 332);
			this.labelControl64.Name = "labelControl64";
			this.labelControl64.Size = new System.Drawing.Size(6, 13);
			this.labelControl64.TabIndex = 53;
			this.labelControl64.Text = "*";
			// 
			// labelControl63
			// 
			this.labelControl63.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl63.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl63.Appearance.Options.UseBackColor = true;
			this.labelControl63.Appearance.Options.UseForeColor = true;
			this.labelControl63.Location = new System.Drawing.Point(231, 306);
			this.labelControl63.Name = "labelControl63";
			this.labelControl63.Size = new System.Drawing.Size(6, 13);
			this.labelControl63.TabIndex = 53;
			this.labelControl63.Text = "*";
			// 
			// labelControl58
			// 
			this.labelControl58.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl58.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl58.Appearance.Options.UseBackColor = true;
			this.labelControl58.Appearance.Options.UseForeColor = true;
			this.labelControl58.Location = new System.Drawing.Point(231, 280);
			this.labelControl58.Name = "labelControl58";
			this.labelControl58.Size = new System.Drawing.Size(6, 13);
			this.labelControl58.TabIndex = 53;
			this.labelControl58.Text = "*";
			// 
			// labelControl59
			// 
			this.labelControl59.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl59.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl59.Appearance.Options.UseBackColor = true;
			this.labelControl59.Appearance.Options.UseForeColor = true;
			this.labelControl59.Location = new System.Drawing.Point(232, 254);
			this.labelControl59.Name = "labelControl59";
			this.labelControl59.Size = new System.Drawing.Size(6, 13);
			this.labelControl59.TabIndex = 53;
			this.labelControl59.Text = "*";
			// 
			// labelControl71
			// 
			this.labelControl71.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl71.Appearance.Options.UseBackColor = true;
			this.labelControl71.Location = new System.Drawing.Point(74, 553);
			this.labelControl71.Name = "labelControl71";
			this.labelControl71.Size = new System.Drawing.Size(94, 13);
			this.labelControl71.TabIndex = 44;
			this.labelControl71.Text = "Повторить пароль";
			this.labelControl71.Visible = false;
			// 
			// labelControl70
			// 
			this.labelControl70.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl70.Appearance.Options.UseBackColor = true;
			this.labelControl70.Location = new System.Drawing.Point(74, 527);
			this.labelControl70.Name = "labelControl70";
			this.labelControl70.Size = new System.Drawing.Size(37, 13);
			this.labelControl70.TabIndex = 44;
			this.labelControl70.Text = "Пароль";
			this.labelControl70.Visible = false;
			// 
			// labelControl69
			// 
			this.labelControl69.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl69.Appearance.Options.UseBackColor = true;
			this.labelControl69.Location = new System.Drawing.Point(74, 500);
			this.labelControl69.Name = "labelControl69";
			this.labelControl69.Size = new System.Drawing.Size(30, 13);
			this.labelControl69.TabIndex = 44;
			this.labelControl69.Text = "Логин";
			this.labelControl69.Visible = false;
			// 
			// labelControl34
			// 
			this.labelControl34.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl34.Appearance.Options.UseBackColor = true;
			this.labelControl34.Location = new System.Drawing.Point(81, 384);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(44, 13);
			this.labelControl34.TabIndex = 44;
			this.labelControl34.Text = "Телефон";
			// 
			// labelControl33
			// 
			this.labelControl33.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl33.Appearance.Options.UseBackColor = true;
			this.labelControl33.Location = new System.Drawing.Point(81, 358);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(28, 13);
			this.labelControl33.TabIndex = 49;
			this.labelControl33.Text = "E-mail";
			// 
			// labelControl32
			// 
			this.labelControl32.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl32.Appearance.Options.UseBackColor = true;
			this.labelControl32.Location = new System.Drawing.Point(81, 332);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(126, 13);
			this.labelControl32.TabIndex = 48;
			this.labelControl32.Text = "Действует на основании";
			// 
			// labelControl31
			// 
			this.labelControl31.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl31.Appearance.Options.UseBackColor = true;
			this.labelControl31.Location = new System.Drawing.Point(81, 306);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(57, 13);
			this.labelControl31.TabIndex = 47;
			this.labelControl31.Text = "Должность";
			// 
			// labelControl38
			// 
			this.labelControl38.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl38.Appearance.Options.UseBackColor = true;
			this.labelControl38.Location = new System.Drawing.Point(81, 280);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new System.Drawing.Size(49, 13);
			this.labelControl38.TabIndex = 50;
			this.labelControl38.Text = "Отчество";
			// 
			// labelControl40
			// 
			this.labelControl40.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl40.Appearance.Options.UseBackColor = true;
			this.labelControl40.Location = new System.Drawing.Point(81, 228);
			this.labelControl40.Name = "labelControl40";
			this.labelControl40.Size = new System.Drawing.Size(44, 13);
			this.labelControl40.TabIndex = 46;
			this.labelControl40.Text = "Фамилия";
			// 
			// teContactPhone
			// 
			this.teContactPhone.Location = new System.Drawing.Point(245, 381);
			this.teContactPhone.Name = "teContactPhone";
			this.teContactPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teContactPhone.Properties.Appearance.Options.UseBackColor = true;
			this.teContactPhone.Properties.MaxLength = 50;
			this.teContactPhone.Size = new System.Drawing.Size(301, 20);
			this.teContactPhone.TabIndex = 52;
			// 
			// teContactEmail
			// 
			this.teContactEmail.Location = new System.Drawing.Point(245, 355);
			this.teContactEmail.Name = "teContactEmail";
			this.teContactEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teContactEmail.Properties.Appearance.Options.UseBackColor = true;
			this.teContactEmail.Properties.MaxLength = 50;
			this.teContactEmail.Size = new System.Drawing.Size(301, 20);
			this.teContactEmail.TabIndex = 51;
			// 
			// teBasis
			// 
			this.teBasis.Location = new System.Drawing.Point(245, 329);
			this.teBasis.Name = "teBasis";
			this.teBasis.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teBasis.Properties.Appearance.Options.UseBackColor = true;
			this.teBasis.Properties.MaxLength = 255;
			this.teBasis.Size = new System.Drawing.Size(301, 20);
			this.teBasis.TabIndex = 45;
			// 
			// tePosition
			// 
			this.tePosition.Location = new System.Drawing.Point(245, 303);
			this.tePosition.Name = "tePosition";
			this.tePosition.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.tePosition.Properties.Appearance.Options.UseBackColor = true;
			this.tePosition.Properties.MaxLength = 50;
			this.tePosition.Size = new System.Drawing.Size(301, 20);
			this.tePosition.TabIndex = 45;
			// 
			// teSecondName
			// 
			this.teSecondName.Location = new System.Drawing.Point(245, 277);
			this.teSecondName.Name = "teSecondName";
			this.teSecondName.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teSecondName.Properties.Appearance.Options.UseBackColor = true;
			this.teSecondName.Properties.MaxLength = 50;
			this.teSecondName.Size = new System.Drawing.Size(301, 20);
			this.teSecondName.TabIndex = 43;
			// 
			// teFirstName
			// 
			this.teFirstName.Location = new System.Drawing.Point(245, 251);
			this.teFirstName.Name = "teFirstName";
			this.teFirstName.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teFirstName.Properties.Appearance.Options.UseBackColor = true;
			this.teFirstName.Properties.MaxLength = 50;
			this.teFirstName.Size = new System.Drawing.Size(301, 20);
			this.teFirstName.TabIndex = 42;
			// 
			// teLastName
			// 
			this.teLastName.Location = new System.Drawing.Point(245, 225);
			this.teLastName.Name = "teLastName";
			this.teLastName.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.teLastName.Properties.Appearance.Options.UseBackColor = true;
			this.teLastName.Properties.MaxLength = 50;
			this.teLastName.Size = new System.Drawing.Size(301, 20);
			this.teLastName.TabIndex = 41;
			// 
			// labelControl41
			// 
			this.labelControl41.Appearance.BackColor = System.Drawing.Color.White;
			this.labelControl41.Appearance.Options.UseBackColor = true;
			this.labelControl41.Location = new System.Drawing.Point(81, 254);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new System.Drawing.Size(19, 13);
			this.labelControl41.TabIndex = 40;
			this.labelControl41.Text = "Имя";
			// 
			// pictureEdit6
			// 
			this.pictureEdit6.EditValue = global::Consulting.WizzardImages.StartWizard_6;
			this.pictureEdit6.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit6.Name = "pictureEdit6";
			this.pictureEdit6.Properties.ShowMenu = false;
			this.pictureEdit6.Size = new System.Drawing.Size(621, 641);
			this.pictureEdit6.TabIndex = 87;
			// 
			// tp_1_5
			// 
			this.tp_1_5.Controls.Add(this.btnDelete4);
			this.tp_1_5.Controls.Add(this.btnDelete6);
			this.tp_1_5.Controls.Add(this.btnEdit6);
			this.tp_1_5.Controls.Add(this.btnEdit4);
			this.tp_1_5.Controls.Add(this.btnAddAttach4);
			this.tp_1_5.Controls.Add(this.lblComment5);
			this.tp_1_5.Controls.Add(this.teFileName4);
			this.tp_1_5.Controls.Add(this.btnAddAttach6);
			this.tp_1_5.Controls.Add(this.lblComment4);
			this.tp_1_5.Controls.Add(this.btnDelete5);
			this.tp_1_5.Controls.Add(this.teFileName6);
			this.tp_1_5.Controls.Add(this.btnEdit5);
			this.tp_1_5.Controls.Add(this.btnAddAttach5);
			this.tp_1_5.Controls.Add(this.lblComment6);
			this.tp_1_5.Controls.Add(this.teFileName5);
			this.tp_1_5.Controls.Add(this.pictureEdit7);
			this.tp_1_5.Name = "tp_1_5";
			this.tp_1_5.Size = new System.Drawing.Size(620, 596);
			this.tp_1_5.Text = "1_5";
			// 
			// btnDelete4
			// 
			this.btnDelete4.Location = new System.Drawing.Point(443, 234);
			this.btnDelete4.Name = "btnDelete4";
			this.btnDelete4.Size = new System.Drawing.Size(81, 23);
			this.btnDelete4.TabIndex = 5;
			this.btnDelete4.Tag = "1";
			this.btnDelete4.Text = "Удалить";
			this.btnDelete4.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// btnDelete6
			// 
			this.btnDelete6.Location = new System.Drawing.Point(443, 300);
			this.btnDelete6.Name = "btnDelete6";
			this.btnDelete6.Size = new System.Drawing.Size(81, 23);
			this.btnDelete6.TabIndex = 5;
			this.btnDelete6.Tag = "2";
			this.btnDelete6.Text = "Удалить";
			this.btnDelete6.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// btnEdit6
			// 
			this.btnEdit6.Location = new System.Drawing.Point(340, 300);
			this.btnEdit6.Name = "btnEdit6";
			this.btnEdit6.Size = new System.Drawing.Size(97, 23);
			this.btnEdit6.TabIndex = 2;
			this.btnEdit6.Tag = "2";
			this.btnEdit6.Text = "Редактировать";
			this.btnEdit6.Click += new System.EventHandler(this.btnEdit4_Click);
			// 
			// btnEdit4
			// 
			this.btnEdit4.Location = new System.Drawing.Point(340, 234);
			this.btnEdit4.Name = "btnEdit4";
			this.btnEdit4.Size = new System.Drawing.Size(97, 23);
			this.btnEdit4.TabIndex = 2;
			this.btnEdit4.Tag = "1";
			this.btnEdit4.Text = "Редактировать";
			this.btnEdit4.Click += new System.EventHandler(this.btnEdit4_Click);
			// 
			// btnAddAttach4
			// 
			this.btnAddAttach4.Location = new System.Drawing.Point(253, 234);
			this.btnAddAttach4.Name = "btnAddAttach4";
			this.btnAddAttach4.Size = new System.Drawing.Size(81, 23);
			this.btnAddAttach4.TabIndex = 2;
			this.btnAddAttach4.Tag = "1";
			this.btnAddAttach4.Text = "Вложение";
			this.btnAddAttach4.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// lblComment5
			// 
			this.lblComment5.EditValue = "Копии документов, подтверждающих полномочия руководителя";
			this.lblComment5.Location = new System.Drawing.Point(26, 389);
			this.lblComment5.Name = "lblComment5";
			this.lblComment5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblComment5.Properties.Appearance.Options.UseBackColor = true;
			this.lblComment5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblComment5.Properties.ReadOnly = true;
			this.lblComment5.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.lblComment5.Size = new System.Drawing.Size(591, 29);
			this.lblComment5.TabIndex = 0;
			// 
			// teFileName4
			// 
			this.teFileName4.Location = new System.Drawing.Point(26, 237);
			this.teFileName4.Name = "teFileName4";
			this.teFileName4.Size = new System.Drawing.Size(197, 20);
			this.teFileName4.TabIndex = 1;
			this.teFileName4.Tag = "1";
			// 
			// btnAddAttach6
			// 
			this.btnAddAttach6.Location = new System.Drawing.Point(253, 300);
			this.btnAddAttach6.Name = "btnAddAttach6";
			this.btnAddAttach6.Size = new System.Drawing.Size(81, 23);
			this.btnAddAttach6.TabIndex = 2;
			this.btnAddAttach6.Tag = "2";
			this.btnAddAttach6.Text = "Вложение";
			this.btnAddAttach6.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// lblComment4
			// 
			this.lblComment4.EditValue = "Копии документов, подтверждающих полномочия лица на регистрацию от имени заказчика";
			this.lblComment4.Location = new System.Drawing.Point(29, 261);
			this.lblComment4.Name = "lblComment4";
			this.lblComment4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblComment4.Properties.Appearance.Options.UseBackColor = true;
			this.lblComment4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblComment4.Properties.ReadOnly = true;
			this.lblComment4.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.lblComment4.Size = new System.Drawing.Size(591, 31);
			this.lblComment4.TabIndex = 0;
			// 
			// btnDelete5
			// 
			this.btnDelete5.Location = new System.Drawing.Point(443, 361);
			this.btnDelete5.Name = "btnDelete5";
			this.btnDelete5.Size = new System.Drawing.Size(81, 23);
			this.btnDelete5.TabIndex = 5;
			this.btnDelete5.Tag = "3";
			this.btnDelete5.Text = "Удалить";
			this.btnDelete5.Click += new System.EventHandler(this.btnDelete1_Click);
			// 
			// teFileName6
			// 
			this.teFileName6.Location = new System.Drawing.Point(26, 303);
			this.teFileName6.Name = "teFileName6";
			this.teFileName6.Size = new System.Drawing.Size(197, 20);
			this.teFileName6.TabIndex = 1;
			this.teFileName6.Tag = "2";
			// 
			// btnEdit5
			// 
			this.btnEdit5.Location = new System.Drawing.Point(340, 361);
			this.btnEdit5.Name = "btnEdit5";
			this.btnEdit5.Size = new System.Drawing.Size(97, 23);
			this.btnEdit5.TabIndex = 2;
			this.btnEdit5.Tag = "3";
			this.btnEdit5.Text = "Редактировать";
			this.btnEdit5.Click += new System.EventHandler(this.btnEdit4_Click);
			// 
			// btnAddAttach5
			// 
			this.btnAddAttach5.Location = new System.Drawing.Point(253, 361);
			this.btnAddAttach5.Name = "btnAddAttach5";
			this.btnAddAttach5.Size = new System.Drawing.Size(81, 23);
			this.btnAddAttach5.TabIndex = 2;
			this.btnAddAttach5.Tag = "3";
			this.btnAddAttach5.Text = "Вложение";
			this.btnAddAttach5.Click += new System.EventHandler(this.btnAddAttach1_Click);
			// 
			// lblComment6
			// 
			this.lblComment6.EditValue = "Копии документов, регулирующих деятельность заказчика";
			this.lblComment6.Location = new System.Drawing.Point(26, 328);
			this.lblComment6.Name = "lblComment6";
			this.lblComment6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblComment6.Properties.Appearance.Options.UseBackColor = true;
			this.lblComment6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblComment6.Properties.ReadOnly = true;
			this.lblComment6.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.lblComment6.Size = new System.Drawing.Size(591, 33);
			this.lblComment6.TabIndex = 0;
			// 
			// teFileName5
			// 
			this.teFileName5.Location = new System.Drawing.Point(26, 363);
			this.teFileName5.Name = "teFileName5";
			this.teFileName5.Size = new System.Drawing.Size(197, 20);
			this.teFileName5.TabIndex = 1;
			this.teFileName5.Tag = "3";
			// 
			// pictureEdit7
			// 
			this.pictureEdit7.EditValue = global::Consulting.WizzardImages.StartWizard_8;
			this.pictureEdit7.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit7.Name = "pictureEdit7";
			this.pictureEdit7.Properties.ShowMenu = false;
			this.pictureEdit7.Size = new System.Drawing.Size(621, 641);
			this.pictureEdit7.TabIndex = 88;
			// 
			// tpFinish
			// 
			this.tpFinish.Controls.Add(this.gcReq);
			this.tpFinish.Name = "tpFinish";
			this.tpFinish.Size = new System.Drawing.Size(620, 596);
			this.tpFinish.Text = "Завершение";
			// 
			// gcReq
			// 
			this.gcReq.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcReq.Location = new System.Drawing.Point(0, 0);
			this.gcReq.MainView = this.gridView1;
			this.gcReq.Name = "gcReq";
			this.gcReq.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2,
            this.repositoryItemMemoEdit2});
			this.gcReq.Size = new System.Drawing.Size(620, 596);
			this.gcReq.TabIndex = 11;
			this.gcReq.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
			this.gridView1.GridControl = this.gcReq;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Заполненность";
			this.gridColumn1.ColumnEdit = this.repositoryItemImageComboBox2;
			this.gridColumn1.FieldName = "IsFilled";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 31;
			// 
			// repositoryItemImageComboBox2
			// 
			this.repositoryItemImageComboBox2.AutoHeight = false;
			this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
			this.repositoryItemImageComboBox2.LargeImages = this.ilFilledStatus;
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			// 
			// ilFilledStatus
			// 
			this.ilFilledStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFilledStatus.ImageStream")));
			this.ilFilledStatus.TransparentColor = System.Drawing.Color.Transparent;
			this.ilFilledStatus.Images.SetKeyName(0, "minus-circle.png");
			this.ilFilledStatus.Images.SetKeyName(1, "tick.png");
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Наименование";
			this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit2;
			this.gridColumn2.FieldName = "Name";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 239;
			// 
			// repositoryItemMemoEdit2
			// 
			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Значение";
			this.gridColumn3.ColumnEdit = this.repositoryItemMemoEdit2;
			this.gridColumn3.FieldName = "Value";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 238;
			// 
			// tp_2_1
			// 
			this.tp_2_1.Controls.Add(this.label6);
			this.tp_2_1.Name = "tp_2_1";
			this.tp_2_1.Size = new System.Drawing.Size(620, 596);
			this.tp_2_1.Text = "2_1";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(33, 19);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(252, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Укажите организационную форму организации:";
			// 
			// tpLink
			// 
			this.tpLink.Controls.Add(this.rbCentrePlatform);
			this.tpLink.Controls.Add(this.rbWizardCreate);
			this.tpLink.Controls.Add(this.rbStartWork);
			this.tpLink.Name = "tpLink";
			this.tpLink.Size = new System.Drawing.Size(620, 596);
			this.tpLink.Text = "Перейти";
			// 
			// rbCentrePlatform
			// 
			this.rbCentrePlatform.AutoSize = true;
			this.rbCentrePlatform.Location = new System.Drawing.Point(77, 143);
			this.rbCentrePlatform.Name = "rbCentrePlatform";
			this.rbCentrePlatform.Size = new System.Drawing.Size(231, 17);
			this.rbCentrePlatform.TabIndex = 2;
			this.rbCentrePlatform.TabStop = true;
			this.rbCentrePlatform.Text = "Перейти к центру работы с площадками";
			this.rbCentrePlatform.UseVisualStyleBackColor = true;
			// 
			// rbWizardCreate
			// 
			this.rbWizardCreate.AutoSize = true;
			this.rbWizardCreate.Location = new System.Drawing.Point(77, 104);
			this.rbWizardCreate.Name = "rbWizardCreate";
			this.rbWizardCreate.Size = new System.Drawing.Size(256, 17);
			this.rbWizardCreate.TabIndex = 1;
			this.rbWizardCreate.TabStop = true;
			this.rbWizardCreate.Text = "Запустить мастер создания проекта закупки";
			this.rbWizardCreate.UseVisualStyleBackColor = true;
			// 
			// rbStartWork
			// 
			this.rbStartWork.AutoSize = true;
			this.rbStartWork.Checked = true;
			this.rbStartWork.Location = new System.Drawing.Point(77, 63);
			this.rbStartWork.Name = "rbStartWork";
			this.rbStartWork.Size = new System.Drawing.Size(102, 17);
			this.rbStartWork.TabIndex = 0;
			this.rbStartWork.TabStop = true;
			this.rbStartWork.Text = "Начало работы";
			this.rbStartWork.UseVisualStyleBackColor = true;
			// 
			// gvReq
			// 
			this.gvReq.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn7});
			this.gvReq.Name = "gvReq";
			this.gvReq.OptionsBehavior.Editable = false;
			this.gvReq.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvReq.OptionsSelection.UseIndicatorForSelection = false;
			this.gvReq.OptionsView.RowAutoHeight = true;
			this.gvReq.OptionsView.ShowGroupPanel = false;
			this.gvReq.OptionsView.ShowIndicator = false;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Заполненность";
			this.gridColumn6.ColumnEdit = this.repositoryItemImageComboBox1;
			this.gridColumn6.FieldName = "IsFilled";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 0;
			this.gridColumn6.Width = 31;
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Наименование";
			this.gridColumn5.ColumnEdit = this.repositoryItemMemoEdit1;
			this.gridColumn5.FieldName = "Name";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 1;
			this.gridColumn5.Width = 239;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Значение";
			this.gridColumn7.ColumnEdit = this.repositoryItemMemoEdit1;
			this.gridColumn7.FieldName = "Value";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 2;
			this.gridColumn7.Width = 238;
			// 
			// openAttachFileDialog
			// 
			this.openAttachFileDialog.FileName = "openFileDialog1";
			// 
			// ilButton
			// 
			this.ilButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilButton.ImageStream")));
			this.ilButton.TransparentColor = System.Drawing.Color.Transparent;
			this.ilButton.Images.SetKeyName(0, "button_1.png");
			this.ilButton.Images.SetKeyName(1, "button_1_2.png");
			this.ilButton.Images.SetKeyName(2, "button_2.png");
			this.ilButton.Images.SetKeyName(3, "button_2_2.png");
			// 
			// formStartWorkWizard
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(627, 665);
			this.Controls.Add(this.tcWizard);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formStartWorkWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Мастер первого запуска";
			this.Load += new System.EventHandler(this.formStartWorkWizard_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formStartWorkWizard_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tcWizard)).EndInit();
			this.tcWizard.ResumeLayout(false);
			this.tpStart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.tp_1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.peSupplier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.peCustomer)).EndInit();
			this.panelSupplierType.ResumeLayout(false);
			this.panelSupplierType.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			this.tp_1_1.ResumeLayout(false);
			this.tp_1_1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbeSMP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luLevel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luRole.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teKPP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teOGRN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teFullName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teOrgLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
			this.tp_1_2.ResumeLayout(false);
			this.tp_1_2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptePostCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pteOffice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pteHome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pteStreet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pteCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pteRegion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceEqual.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePostCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teOffice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teHome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teStreet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pteSettlement.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teSettlement.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pteArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teOKATO.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teRegion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
			this.tp_1_3.ResumeLayout(false);
			this.tp_1_3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teBankAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teBankName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teBik.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teCorrespondentAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePersonalAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teSettlementAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
			this.tp_1_4.ResumeLayout(false);
			this.tp_1_4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teConfirmPasswd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePasswd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teLogin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teContactPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teContactEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teBasis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePosition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teSecondName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teFirstName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teLastName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
			this.tp_1_5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lblComment5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teFileName4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComment4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teFileName6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComment6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teFileName5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
			this.tpFinish.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcReq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
			this.tp_2_1.ResumeLayout(false);
			this.tp_2_1.PerformLayout();
			this.tpLink.ResumeLayout(false);
			this.tpLink.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvReq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnNext;
		private DevExpress.XtraEditors.SimpleButton btnPrev;
		private System.Windows.Forms.ImageList ilFilledStatus;
		private DevExpress.XtraEditors.SimpleButton btnImportDB;
		private System.Windows.Forms.OpenFileDialog openAttachFileDialog;
		private System.Windows.Forms.ImageList ilButton;
		private DevExpress.XtraTab.XtraTabControl tcWizard;
		private DevExpress.XtraTab.XtraTabPage tpStart;
		private DevExpress.XtraTab.XtraTabPage tpFinish;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraTab.XtraTabPage tp_1;
		private DevExpress.XtraTab.XtraTabPage tp_1_5;
		private System.Windows.Forms.PictureBox peSupplier;
        private System.Windows.Forms.PictureBox peCustomer;
        private System.Windows.Forms.Panel panelSupplierType;
        private System.Windows.Forms.RadioButton rbPhisical;
        private System.Windows.Forms.RadioButton rbUridich;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraTab.XtraTabPage tp_1_1;
        private DevExpress.XtraTab.XtraTabPage tp_1_2;
        private DevExpress.XtraTab.XtraTabPage tp_1_3;
        private DevExpress.XtraTab.XtraTabPage tp_1_4;
        private DevExpress.XtraTab.XtraTabPage tp_2_1;
        private DevExpress.XtraTab.XtraTabPage tpLink;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSMP;
        private DevExpress.XtraEditors.LabelControl lblSMP;
        private DevExpress.XtraEditors.LookUpEdit luLevel;
        private DevExpress.XtraEditors.LookUpEdit luType;
        private DevExpress.XtraEditors.LookUpEdit luRole;
        private DevExpress.XtraEditors.LabelControl req_CustomerType;
        private DevExpress.XtraEditors.LabelControl req_OrganizationType;
        private DevExpress.XtraEditors.LabelControl lblCustomerType;
        private DevExpress.XtraEditors.LabelControl lblOrganizationType;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl lblNeedOGRN;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblNeedKPP;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teKPP;
        private System.Windows.Forms.Label lblOGRN;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LabelControl lblKPP;
        private DevExpress.XtraEditors.TextEdit teOGRN;
        private DevExpress.XtraEditors.TextEdit teINN;
        private DevExpress.XtraEditors.TextEdit teFullName;
        private DevExpress.XtraEditors.TextEdit teOrgLink;
        private DevExpress.XtraEditors.TextEdit teFax;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.TextEdit tePhone;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private System.Windows.Forms.Label lblRole;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private System.Windows.Forms.LinkLabel lnkPhisicalAddress;
        private System.Windows.Forms.LinkLabel lnkAddress;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit ptePostCode;
        private DevExpress.XtraEditors.TextEdit pteOffice;
        private DevExpress.XtraEditors.TextEdit pteHome;
        private DevExpress.XtraEditors.TextEdit pteStreet;
        private DevExpress.XtraEditors.TextEdit pteCity;
        private DevExpress.XtraEditors.TextEdit pteRegion;
        private DevExpress.XtraEditors.CheckEdit ceEqual;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit tePostCode;
        private DevExpress.XtraEditors.TextEdit teOffice;
        private DevExpress.XtraEditors.TextEdit teHome;
        private DevExpress.XtraEditors.TextEdit teStreet;
        private DevExpress.XtraEditors.TextEdit pteSettlement;
        private DevExpress.XtraEditors.TextEdit teSettlement;
        private DevExpress.XtraEditors.TextEdit teCity;
        private DevExpress.XtraEditors.TextEdit pteArea;
        private DevExpress.XtraEditors.TextEdit teArea;
        private DevExpress.XtraEditors.TextEdit teOKATO;
        private DevExpress.XtraEditors.TextEdit teRegion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit teBankAddress;
        private DevExpress.XtraEditors.TextEdit teBankName;
        private DevExpress.XtraEditors.TextEdit teBik;
        private DevExpress.XtraEditors.TextEdit teCorrespondentAccount;
        private DevExpress.XtraEditors.TextEdit tePersonalAccount;
        private DevExpress.XtraEditors.TextEdit teSettlementAccount;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit teConfirmPasswd;
        private DevExpress.XtraEditors.TextEdit tePasswd;
        private DevExpress.XtraEditors.TextEdit teLogin;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit teContactPhone;
        private DevExpress.XtraEditors.TextEdit teContactEmail;
        private DevExpress.XtraEditors.TextEdit teBasis;
        private DevExpress.XtraEditors.TextEdit tePosition;
        private DevExpress.XtraEditors.TextEdit teSecondName;
        private DevExpress.XtraEditors.TextEdit teFirstName;
        private DevExpress.XtraEditors.TextEdit teLastName;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.SimpleButton btnDelete4;
        private DevExpress.XtraEditors.SimpleButton btnDelete6;
        private DevExpress.XtraEditors.SimpleButton btnEdit6;
        private DevExpress.XtraEditors.SimpleButton btnEdit4;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach4;
        private DevExpress.XtraEditors.MemoEdit lblComment5;
        private DevExpress.XtraEditors.TextEdit teFileName4;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach6;
        private DevExpress.XtraEditors.MemoEdit lblComment4;
        private DevExpress.XtraEditors.SimpleButton btnDelete5;
        private DevExpress.XtraEditors.TextEdit teFileName6;
        private DevExpress.XtraEditors.SimpleButton btnEdit5;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach5;
        private DevExpress.XtraEditors.MemoEdit lblComment6;
        private DevExpress.XtraEditors.TextEdit teFileName5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraGrid.GridControl gcReq;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rbCentrePlatform;
        private System.Windows.Forms.RadioButton rbWizardCreate;
        private System.Windows.Forms.RadioButton rbStartWork;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReq;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    }
}
