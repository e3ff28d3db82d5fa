namespace Consulting
{
    partial class formPurchase
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.gcPurchase = new DevExpress.XtraGrid.GridControl();
            this.gvPurchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchase)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Size = new System.Drawing.Size(300, 13);
            this.lblInfo.Text = "Выберите закупку:";
            this.lblInfo.Name = "lblInfo";
            // 
            // gcPurchase
            // 
            this.gcPurchase.Location = new System.Drawing.Point(12, 32);
            this.gcPurchase.Size = new System.Drawing.Size(460, 220);
            this.gcPurchase.MainView = this.gvPurchase;
            this.gcPurchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvPurchase });
            this.gcPurchase.Name = "gcPurchase";
            // 
            // gvPurchase
            // 
            this.gvPurchase.GridControl = this.gcPurchase;
            this.gvPurchase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSubj });
            this.gvPurchase.OptionsBehavior.Editable = false;
            this.gvPurchase.OptionsView.ShowGroupPanel = false;
            this.gvPurchase.Name = "gvPurchase";
            this.gvPurchase.DoubleClick += new System.EventHandler(this.btnOk_Click);
            // 
            // colSubj
            // 
            this.colSubj.Caption = "Предмет закупки";
            this.colSubj.FieldName = "Subj";
            this.colSubj.Name = "colSubj";
            this.colSubj.Visible = true;
            this.colSubj.VisibleIndex = 0;
            this.colSubj.Width = 440;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(286, 262);
            this.btnOk.Size = new System.Drawing.Size(90, 23);
            this.btnOk.Text = "Открыть";
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(382, 262);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formPurchase
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 297);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gcPurchase);
            this.Controls.Add(this.lblInfo);
            this.Name = "formPurchase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Закупки";
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraGrid.GridControl gcPurchase;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPurchase;
        private DevExpress.XtraGrid.Columns.GridColumn colSubj;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
