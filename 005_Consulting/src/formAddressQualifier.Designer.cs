namespace Consulting
{
    partial class formAddressQualifier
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
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.teSearch = new DevExpress.XtraEditors.TextEdit();
            this.gcAddress = new DevExpress.XtraGrid.GridControl();
            this.gvAddress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOKATO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblRegion = new DevExpress.XtraEditors.LabelControl();
            this.teRegion = new DevExpress.XtraEditors.TextEdit();
            this.lblArea = new DevExpress.XtraEditors.LabelControl();
            this.teArea = new DevExpress.XtraEditors.TextEdit();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.teCity = new DevExpress.XtraEditors.TextEdit();
            this.lblPostCode = new DevExpress.XtraEditors.LabelControl();
            this.tePostCode = new DevExpress.XtraEditors.TextEdit();
            this.lblKLADR = new DevExpress.XtraEditors.LabelControl();
            this.teKLADR = new DevExpress.XtraEditors.TextEdit();
            this.lblOKATO = new DevExpress.XtraEditors.LabelControl();
            this.teOKATO = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKLADR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOKATO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(12, 15);
            this.lblSearch.Size = new System.Drawing.Size(60, 13);
            this.lblSearch.Text = "Поиск:";
            this.lblSearch.Name = "lblSearch";
            // 
            // teSearch
            // 
            this.teSearch.Location = new System.Drawing.Point(80, 12);
            this.teSearch.Size = new System.Drawing.Size(380, 20);
            this.teSearch.Name = "teSearch";
            this.teSearch.EditValueChanged += new System.EventHandler(this.teSearch_EditValueChanged);
            // 
            // gcAddress
            // 
            this.gcAddress.Location = new System.Drawing.Point(12, 40);
            this.gcAddress.Size = new System.Drawing.Size(540, 200);
            this.gcAddress.MainView = this.gvAddress;
            this.gcAddress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvAddress });
            this.gcAddress.Name = "gcAddress";
            // 
            // gvAddress
            // 
            this.gvAddress.GridControl = this.gcAddress;
            this.gvAddress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colRegion, this.colValue, this.colParent, this.colPostCode, this.colOKATO });
            this.gvAddress.OptionsBehavior.Editable = false;
            this.gvAddress.OptionsView.ShowGroupPanel = false;
            this.gvAddress.Name = "gvAddress";
            this.gvAddress.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAddress_FocusedRowChanged);
            // 
            // colRegion
            // 
            this.colRegion.Caption = "Субъект РФ";
            this.colRegion.FieldName = "RegionName";
            this.colRegion.Name = "colRegion";
            this.colRegion.Visible = true;
            this.colRegion.VisibleIndex = 0;
            this.colRegion.Width = 120;
            // 
            // colValue
            // 
            this.colValue.Caption = "Наименование";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            this.colValue.Width = 120;
            // 
            // colParent
            // 
            this.colParent.Caption = "Входит в";
            this.colParent.FieldName = "ParentValue";
            this.colParent.Name = "colParent";
            this.colParent.Visible = true;
            this.colParent.VisibleIndex = 2;
            this.colParent.Width = 120;
            // 
            // colPostCode
            // 
            this.colPostCode.Caption = "Индекс";
            this.colPostCode.FieldName = "PostCode";
            this.colPostCode.Name = "colPostCode";
            this.colPostCode.Visible = true;
            this.colPostCode.VisibleIndex = 3;
            this.colPostCode.Width = 70;
            // 
            // colOKATO
            // 
            this.colOKATO.Caption = "ОКАТО";
            this.colOKATO.FieldName = "OKATO";
            this.colOKATO.Name = "colOKATO";
            this.colOKATO.Visible = true;
            this.colOKATO.VisibleIndex = 4;
            this.colOKATO.Width = 90;
            // 
            // lblRegion
            // 
            this.lblRegion.Location = new System.Drawing.Point(12, 255);
            this.lblRegion.Size = new System.Drawing.Size(130, 13);
            this.lblRegion.Text = "Субъект РФ:";
            this.lblRegion.Name = "lblRegion";
            // 
            // teRegion
            // 
            this.teRegion.Location = new System.Drawing.Point(150, 252);
            this.teRegion.Size = new System.Drawing.Size(300, 20);
            this.teRegion.Name = "teRegion";
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(12, 281);
            this.lblArea.Size = new System.Drawing.Size(130, 13);
            this.lblArea.Text = "Район:";
            this.lblArea.Name = "lblArea";
            // 
            // teArea
            // 
            this.teArea.Location = new System.Drawing.Point(150, 278);
            this.teArea.Size = new System.Drawing.Size(300, 20);
            this.teArea.Name = "teArea";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(12, 307);
            this.lblCity.Size = new System.Drawing.Size(130, 13);
            this.lblCity.Text = "Город / нас. пункт:";
            this.lblCity.Name = "lblCity";
            // 
            // teCity
            // 
            this.teCity.Location = new System.Drawing.Point(150, 304);
            this.teCity.Size = new System.Drawing.Size(300, 20);
            this.teCity.Name = "teCity";
            // 
            // lblPostCode
            // 
            this.lblPostCode.Location = new System.Drawing.Point(12, 333);
            this.lblPostCode.Size = new System.Drawing.Size(130, 13);
            this.lblPostCode.Text = "Индекс:";
            this.lblPostCode.Name = "lblPostCode";
            // 
            // tePostCode
            // 
            this.tePostCode.Location = new System.Drawing.Point(150, 330);
            this.tePostCode.Size = new System.Drawing.Size(300, 20);
            this.tePostCode.Name = "tePostCode";
            // 
            // lblKLADR
            // 
            this.lblKLADR.Location = new System.Drawing.Point(12, 359);
            this.lblKLADR.Size = new System.Drawing.Size(130, 13);
            this.lblKLADR.Text = "КЛАДР:";
            this.lblKLADR.Name = "lblKLADR";
            // 
            // teKLADR
            // 
            this.teKLADR.Location = new System.Drawing.Point(150, 356);
            this.teKLADR.Size = new System.Drawing.Size(300, 20);
            this.teKLADR.Name = "teKLADR";
            // 
            // lblOKATO
            // 
            this.lblOKATO.Location = new System.Drawing.Point(12, 385);
            this.lblOKATO.Size = new System.Drawing.Size(130, 13);
            this.lblOKATO.Text = "ОКАТО:";
            this.lblOKATO.Name = "lblOKATO";
            // 
            // teOKATO
            // 
            this.teOKATO.Location = new System.Drawing.Point(150, 382);
            this.teOKATO.Size = new System.Drawing.Size(300, 20);
            this.teOKATO.Name = "teOKATO";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(370, 416);
            this.btnOk.Size = new System.Drawing.Size(90, 23);
            this.btnOk.Text = "Выбрать";
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(466, 416);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formAddressQualifier
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 448);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.teOKATO);
            this.Controls.Add(this.lblOKATO);
            this.Controls.Add(this.teKLADR);
            this.Controls.Add(this.lblKLADR);
            this.Controls.Add(this.tePostCode);
            this.Controls.Add(this.lblPostCode);
            this.Controls.Add(this.teCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.teArea);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.teRegion);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.gcAddress);
            this.Controls.Add(this.teSearch);
            this.Controls.Add(this.lblSearch);
            this.Name = "formAddressQualifier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Адресный классификатор";
            ((System.ComponentModel.ISupportInitialize)(this.teOKATO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKLADR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit teSearch;
        private DevExpress.XtraGrid.GridControl gcAddress;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colParent;
        private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOKATO;
        private DevExpress.XtraEditors.LabelControl lblRegion;
        private DevExpress.XtraEditors.TextEdit teRegion;
        private DevExpress.XtraEditors.LabelControl lblArea;
        private DevExpress.XtraEditors.TextEdit teArea;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.TextEdit teCity;
        private DevExpress.XtraEditors.LabelControl lblPostCode;
        private DevExpress.XtraEditors.TextEdit tePostCode;
        private DevExpress.XtraEditors.LabelControl lblKLADR;
        private DevExpress.XtraEditors.TextEdit teKLADR;
        private DevExpress.XtraEditors.LabelControl lblOKATO;
        private DevExpress.XtraEditors.TextEdit teOKATO;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
