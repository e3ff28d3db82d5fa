namespace Consulting
{
    partial class formSignFile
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
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.beFile = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCert = new DevExpress.XtraEditors.LabelControl();
            this.gcCert = new DevExpress.XtraGrid.GridControl();
            this.gvCert = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssuer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSign = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.beFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCert)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Size = new System.Drawing.Size(60, 13);
            this.lblFile.Text = "Файл:";
            this.lblFile.Name = "lblFile";
            // 
            // beFile
            // 
            this.beFile.Location = new System.Drawing.Point(80, 12);
            this.beFile.Size = new System.Drawing.Size(450, 20);
            this.beFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.beFile.Name = "beFile";
            this.beFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beFile_ButtonClick);
            // 
            // lblCert
            // 
            this.lblCert.Location = new System.Drawing.Point(12, 45);
            this.lblCert.Size = new System.Drawing.Size(60, 13);
            this.lblCert.Text = "Сертификат:";
            this.lblCert.Name = "lblCert";
            // 
            // gcCert
            // 
            this.gcCert.Location = new System.Drawing.Point(80, 42);
            this.gcCert.Size = new System.Drawing.Size(450, 160);
            this.gcCert.MainView = this.gvCert;
            this.gcCert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCert });
            this.gcCert.Name = "gcCert";
            // 
            // gvCert
            // 
            this.gvCert.GridControl = this.gcCert;
            this.gvCert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSubject, this.colIssuer, this.colValid });
            this.gvCert.OptionsBehavior.Editable = false;
            this.gvCert.OptionsView.ShowGroupPanel = false;
            this.gvCert.Name = "gvCert";
            // 
            // colSubject
            // 
            this.colSubject.Caption = "Владелец";
            this.colSubject.FieldName = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 0;
            this.colSubject.Width = 220;
            // 
            // colIssuer
            // 
            this.colIssuer.Caption = "Издатель";
            this.colIssuer.FieldName = "Issuer";
            this.colIssuer.Name = "colIssuer";
            this.colIssuer.Visible = true;
            this.colIssuer.VisibleIndex = 1;
            this.colIssuer.Width = 140;
            // 
            // colValid
            // 
            this.colValid.Caption = "Действителен до";
            this.colValid.FieldName = "NotAfter";
            this.colValid.Name = "colValid";
            this.colValid.Visible = true;
            this.colValid.VisibleIndex = 2;
            this.colValid.Width = 80;
            // 
            // btnSign
            // 
            this.btnSign.Location = new System.Drawing.Point(344, 212);
            this.btnSign.Size = new System.Drawing.Size(90, 23);
            this.btnSign.Text = "Подписать";
            this.btnSign.Name = "btnSign";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(440, 212);
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formSignFile
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 247);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSign);
            this.Controls.Add(this.gcCert);
            this.Controls.Add(this.lblCert);
            this.Controls.Add(this.beFile);
            this.Controls.Add(this.lblFile);
            this.Name = "formSignFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Подписать файл";
            ((System.ComponentModel.ISupportInitialize)(this.gvCert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFile;
        private DevExpress.XtraEditors.ButtonEdit beFile;
        private DevExpress.XtraEditors.LabelControl lblCert;
        private DevExpress.XtraGrid.GridControl gcCert;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCert;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuer;
        private DevExpress.XtraGrid.Columns.GridColumn colValid;
        private DevExpress.XtraEditors.SimpleButton btnSign;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
