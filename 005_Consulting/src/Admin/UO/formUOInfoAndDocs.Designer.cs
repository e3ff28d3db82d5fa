namespace Consulting.Admin.UO
{
    partial class formUOInfoAndDocs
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
            this.pePicture = new DevExpress.XtraEditors.PictureEdit();
            this.lblKind = new DevExpress.XtraEditors.LabelControl();
            this.ceIsDoc = new DevExpress.XtraEditors.CheckEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.meDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lblOKDP = new DevExpress.XtraEditors.LabelControl();
            this.luOKDP = new DevExpress.XtraEditors.LookUpEdit();
            this.ceRequired = new DevExpress.XtraEditors.CheckEdit();
            this.lblFormat = new DevExpress.XtraEditors.LabelControl();
            this.teFormat = new DevExpress.XtraEditors.TextEdit();
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.beFile = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pePicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luOKDP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pePicture
            // 
            this.pePicture.Location = new System.Drawing.Point(12, 12);
            this.pePicture.Size = new System.Drawing.Size(120, 260);
            this.pePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pePicture.Name = "pePicture";
            // 
            // lblKind
            // 
            this.lblKind.Location = new System.Drawing.Point(145, 15);
            this.lblKind.Size = new System.Drawing.Size(110, 13);
            this.lblKind.Text = "Вид записи:";
            this.lblKind.Name = "lblKind";
            // 
            // ceIsDoc
            // 
            this.ceIsDoc.Location = new System.Drawing.Point(260, 12);
            this.ceIsDoc.Size = new System.Drawing.Size(250, 19);
            this.ceIsDoc.Properties.Caption = "документ (иначе — сведения)";
            this.ceIsDoc.Name = "ceIsDoc";
            this.ceIsDoc.CheckedChanged += new System.EventHandler(this.ceIsDoc_CheckedChanged);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(145, 43);
            this.lblName.Size = new System.Drawing.Size(110, 13);
            this.lblName.Text = "Наименование:";
            this.lblName.Name = "lblName";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(260, 40);
            this.teName.Size = new System.Drawing.Size(300, 20);
            this.teName.Name = "teName";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(145, 69);
            this.lblDescription.Size = new System.Drawing.Size(110, 13);
            this.lblDescription.Text = "Описание:";
            this.lblDescription.Name = "lblDescription";
            // 
            // meDescription
            // 
            this.meDescription.Location = new System.Drawing.Point(260, 66);
            this.meDescription.Size = new System.Drawing.Size(300, 60);
            this.meDescription.Name = "meDescription";
            // 
            // lblOKDP
            // 
            this.lblOKDP.Location = new System.Drawing.Point(145, 135);
            this.lblOKDP.Size = new System.Drawing.Size(110, 13);
            this.lblOKDP.Text = "Код ОКДП (классификатор):";
            this.lblOKDP.Name = "lblOKDP";
            // 
            // luOKDP
            // 
            this.luOKDP.Location = new System.Drawing.Point(260, 132);
            this.luOKDP.Size = new System.Drawing.Size(300, 20);
            this.luOKDP.Name = "luOKDP";
            // 
            // ceRequired
            // 
            this.ceRequired.Location = new System.Drawing.Point(258, 158);
            this.ceRequired.Size = new System.Drawing.Size(250, 19);
            this.ceRequired.Properties.Caption = "обязательный";
            this.ceRequired.Name = "ceRequired";
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(145, 187);
            this.lblFormat.Size = new System.Drawing.Size(110, 13);
            this.lblFormat.Text = "Формат:";
            this.lblFormat.Name = "lblFormat";
            // 
            // teFormat
            // 
            this.teFormat.Location = new System.Drawing.Point(260, 184);
            this.teFormat.Size = new System.Drawing.Size(300, 20);
            this.teFormat.Name = "teFormat";
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(145, 213);
            this.lblFile.Size = new System.Drawing.Size(110, 13);
            this.lblFile.Text = "Файл образца:";
            this.lblFile.Name = "lblFile";
            // 
            // beFile
            // 
            this.beFile.Location = new System.Drawing.Point(260, 210);
            this.beFile.Size = new System.Drawing.Size(300, 20);
            this.beFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.beFile.Properties.ReadOnly = true;
            this.beFile.Name = "beFile";
            this.beFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beFile_ButtonClick);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(374, 244);
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.Text = "Сохранить";
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(470, 244);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formUOInfoAndDocs
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 279);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.beFile);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.teFormat);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.ceRequired);
            this.Controls.Add(this.luOKDP);
            this.Controls.Add(this.lblOKDP);
            this.Controls.Add(this.meDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.ceIsDoc);
            this.Controls.Add(this.lblKind);
            this.Controls.Add(this.pePicture);
            this.Name = "formUOInfoAndDocs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Сведения и документы уполномоченного органа";
            ((System.ComponentModel.ISupportInitialize)(this.beFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luOKDP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePicture.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pePicture;
        private DevExpress.XtraEditors.LabelControl lblKind;
        private DevExpress.XtraEditors.CheckEdit ceIsDoc;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.MemoEdit meDescription;
        private DevExpress.XtraEditors.LabelControl lblOKDP;
        private DevExpress.XtraEditors.LookUpEdit luOKDP;
        private DevExpress.XtraEditors.CheckEdit ceRequired;
        private DevExpress.XtraEditors.LabelControl lblFormat;
        private DevExpress.XtraEditors.TextEdit teFormat;
        private DevExpress.XtraEditors.LabelControl lblFile;
        private DevExpress.XtraEditors.ButtonEdit beFile;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
