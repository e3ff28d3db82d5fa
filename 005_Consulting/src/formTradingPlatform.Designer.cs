namespace Consulting
{
    partial class formTradingPlatform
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
            this.gcTrade = new DevExpress.XtraGrid.GridControl();
            this.gvTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrade)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTrade
            // 
            this.gcTrade.Location = new System.Drawing.Point(12, 12);
            this.gcTrade.Size = new System.Drawing.Size(520, 240);
            this.gcTrade.MainView = this.gvTrade;
            this.gcTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTrade });
            this.gcTrade.Name = "gcTrade";
            // 
            // gvTrade
            // 
            this.gvTrade.GridControl = this.gcTrade;
            this.gvTrade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.colLink, this.colINN, this.colKPP });
            this.gvTrade.OptionsBehavior.Editable = false;
            this.gvTrade.OptionsView.ShowGroupPanel = false;
            this.gvTrade.Name = "gvTrade";
            this.gvTrade.DoubleClick += new System.EventHandler(this.btnOk_Click);
            // 
            // colName
            // 
            this.colName.Caption = "Площадка";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 180;
            // 
            // colLink
            // 
            this.colLink.Caption = "Адрес";
            this.colLink.FieldName = "Link";
            this.colLink.Name = "colLink";
            this.colLink.Visible = true;
            this.colLink.VisibleIndex = 1;
            this.colLink.Width = 160;
            // 
            // colINN
            // 
            this.colINN.Caption = "ИНН";
            this.colINN.FieldName = "INN";
            this.colINN.Name = "colINN";
            this.colINN.Visible = true;
            this.colINN.VisibleIndex = 2;
            this.colINN.Width = 80;
            // 
            // colKPP
            // 
            this.colKPP.Caption = "КПП";
            this.colKPP.FieldName = "KPP";
            this.colKPP.Name = "colKPP";
            this.colKPP.Visible = true;
            this.colKPP.VisibleIndex = 3;
            this.colKPP.Width = 80;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 262);
            this.btnAdd.Size = new System.Drawing.Size(90, 23);
            this.btnAdd.Text = "Добавить...";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(108, 262);
            this.btnEdit.Size = new System.Drawing.Size(90, 23);
            this.btnEdit.Text = "Изменить...";
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(346, 262);
            this.btnOk.Size = new System.Drawing.Size(90, 23);
            this.btnOk.Text = "Выбрать";
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(442, 262);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formTradingPlatform
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 297);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gcTrade);
            this.Name = "formTradingPlatform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Торговые площадки";
            ((System.ComponentModel.ISupportInitialize)(this.gvTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTrade;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colLink;
        private DevExpress.XtraGrid.Columns.GridColumn colINN;
        private DevExpress.XtraGrid.Columns.GridColumn colKPP;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
