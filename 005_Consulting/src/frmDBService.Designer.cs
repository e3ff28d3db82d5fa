namespace Consulting
{
    partial class frmDBService
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBService));
            this.btnSyncPrjsAndOrgs = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.syncDBother = new DevExpress.XtraEditors.SimpleButton();
            this.btnSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnInit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSyncPrjsAndOrgs
            // 
            this.btnSyncPrjsAndOrgs.Image = global::Consulting.RibbonIcons.ico_base_sync_with_users;
            this.btnSyncPrjsAndOrgs.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSyncPrjsAndOrgs.Location = new System.Drawing.Point(12, 362);
            this.btnSyncPrjsAndOrgs.Name = "btnSyncPrjsAndOrgs";
            this.btnSyncPrjsAndOrgs.Size = new System.Drawing.Size(76, 62);
            this.btnSyncPrjsAndOrgs.TabIndex = 6;
            this.btnSyncPrjsAndOrgs.Click += new System.EventHandler(this.btnSyncPrjsAndOrgs_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Consulting.Properties.Resources.форточка_2;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(94, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(538, 417);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // syncDBother
            // 
            this.syncDBother.Image = global::Consulting.RibbonIcons.ico32_c_компом;
            this.syncDBother.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.syncDBother.Location = new System.Drawing.Point(12, 294);
            this.syncDBother.Name = "syncDBother";
            this.syncDBother.Size = new System.Drawing.Size(76, 62);
            this.syncDBother.TabIndex = 4;
            this.syncDBother.Click += new System.EventHandler(this.syncDBother_Click);
            // 
            // btnSync
            // 
            this.btnSync.Image = global::Consulting.RibbonIcons.db_sync;
            this.btnSync.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSync.Location = new System.Drawing.Point(12, 226);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(76, 62);
            this.btnSync.TabIndex = 3;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::Consulting.RibbonIcons.db_export;
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(12, 158);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 62);
            this.btnExport.TabIndex = 2;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::Consulting.RibbonIcons.db_import;
            this.btnImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImport.Location = new System.Drawing.Point(12, 90);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(76, 62);
            this.btnImport.TabIndex = 1;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnInit
            // 
            this.btnInit.Image = global::Consulting.RibbonIcons.db_init;
            this.btnInit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnInit.Location = new System.Drawing.Point(12, 22);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(76, 62);
            this.btnInit.TabIndex = 0;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // frmDBService
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(636, 360);
            this.Controls.Add(this.btnSyncPrjsAndOrgs);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.syncDBother);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnInit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBService";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Работа с базой данных";
            this.Load += new System.EventHandler(this.frmDBService_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDBService_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnInit;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSync;
        private DevExpress.XtraEditors.SimpleButton syncDBother;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton btnSyncPrjsAndOrgs;
    }
}
