/*
 * Offers three actions on one purchase: attach a local file to it, request an auction
 * documentation template, or request the same template with an example. The upload writes the file
 * bytes straight into the attachment table through the query object. Each request action saves two
 * records under one new GUID and creation time, which links them. The memo text becomes the
 * request's comment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torbetra.Windows.Forms;
using CyraTia.DataBase;
using File = System.IO.File;

namespace Consulting
{
    /// <summary>
    /// Форма для запроса шаблона документации + добавление
    /// </summary>
    public class formRequestAuctionDocumentation : DevExpress.XtraEditors.XtraForm
    {
        private OpenFileDialog openAttachFileDialog;
        private Button btnAddUserDocumentation;
        private Button btnRequestAuction;
        private Button btnRequestExampleDocumentation1;
        private MemoEdit memo;

        /// <summary>
        /// Used only by the upload; the request actions save through their own objects.
        /// </summary>
        private Query query;
        /// <summary>
        /// qualifierID goes through int.Parse when a request is sent. A non-numeric value throws
        /// inside the try, and the user sees the request error message.
        /// </summary>
        private string qualifierID, purchaseID;
        /// <summary>
        /// Copied into each request as the auction type; it stays 0 unless the caller sets it
        /// before a button is clicked.
        /// </summary>
        public int purchaseTypeID;

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public formRequestAuctionDocumentation(Query query, string purchaseID, string qualifierID)
        {
            this.query = query;
            this.qualifierID = qualifierID;
            this.purchaseID=purchaseID;
            InitializeComponent();            
        }


        #region Добавление файла
        /// <summary>
        /// Загрузка файла в БД
        /// </summary>
        private void btnAddUserDocumentation_Click(object sender, EventArgs e)
        {
            openAttachFileDialog.Title = "Выберите файл вложения";
            // Clears the previous selection so the dialog does not open prefilled.
            openAttachFileDialog.FileName = "";
            if (openAttachFileDialog.ShowDialog(MainForm.Form) == DialogResult.OK)
            {
                try
                {
                    // The file bytes go as a separate binary parameter, apart from the text
                    // parameters in slParam.
                    Dictionary<string, byte[]> fileList = new Dictionary<string, byte[]>();
                    byte[] currentFile = File.ReadAllBytes(openAttachFileDialog.FileName);

                    SortedList slParam = new SortedList();
                    // OpenFileDialog.FileName holds the full path, so the whole path is stored.
                    slParam.Add("@FileName", openAttachFileDialog.FileName);
                    slParam.Add("@PurchaseID", purchaseID);
                    slParam.Add("@ID", Guid.NewGuid().ToString());

                    fileList.Add("@Data", currentFile);
                    // The database sets CreateDate with current_timestamp, not the client clock.
                    query.ql.ExecuteNonQuery(@"INSERT INTO consAttachmentPurchaseTable (ID, FileName, PurchaseID, Data, CreateDate) VALUES 
                                         (@ID, @FileName, @PurchaseID, @Data, current_timestamp)", slParam, fileList);
                    MessageBox.Show("Документ был успешно добавлен к проекту");
                }
                catch 
                {
                    // Any exception from reading the file or inserting it shows this warning.
                    MessageBox.Show("Файл открыт другим приложением, закройте его для осуществления загрузки", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        /// <summary>
        /// реквест на шаблон
        /// </summary>
        private void btnRequestAuction_Click(object sender, EventArgs e)
        {
            try
            {
                // One timestamp and one ID are shared by both records saved below.
                DateTime createDate = DateTime.Now;
                string ID = Guid.NewGuid().ToString();

                ConsRequestTemplate rt = new ConsRequestTemplate();
                rt.TemplateName = "Аукционная документация";
                rt.QualifierID = int.Parse(qualifierID);
                rt.ID = ID;
                rt.TypeAuction = purchaseTypeID;                
                rt.CreateDate = createDate;
                rt.Comment = memo.Text;
                rt.Save();

                ConsRequestsAndQuestions cw = new ConsRequestsAndQuestions();
                cw.ID = ID;
                cw.UserID = User.CurrentPrincipal.ID;
                cw.UserName = User.CurrentPrincipal.Name;
                cw.DateOpen = createDate;
                // Both request handlers mark the linked record with type 2.
                cw.TypeRQ = 2;
                cw.Save();
                
                MessageBox.Show("Запрос успешно отправлен");
            }
            catch
            {
                MessageBox.Show("Ошибка отправки запроса на шаблон!");                
            }
        }

        private void btnRequestExampleDocumentation_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime createDate = DateTime.Now;
                string ID = Guid.NewGuid().ToString();

                ConsRequestTemplate rt = new ConsRequestTemplate();
                rt.TemplateName = "Аукционная документация";
                rt.QualifierID = int.Parse(qualifierID);
                rt.ID = ID;
                // NeedExample is the only difference from the plain template request.
                rt.NeedExample = true;
                rt.TypeAuction = purchaseTypeID;                
                rt.CreateDate = createDate;
                rt.Comment = memo.Text;
                rt.Save();

                ConsRequestsAndQuestions cw = new ConsRequestsAndQuestions();
                cw.ID = ID;
                cw.UserID = User.CurrentPrincipal.ID;
                cw.UserName = User.CurrentPrincipal.Name;
                cw.DateOpen = createDate;
                cw.TypeRQ = 2;
                cw.Save();
                
                MessageBox.Show("Запрос успешно отправлен");
            }
            catch
            {
                MessageBox.Show("Ошибка отправки запроса на шаблон!");
            }
        }

        #region WinForm
        /// <summary>
        /// Holds designer-created components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The comment box is limited to 255 characters, which caps the comment saved with a
        /// request.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formRequestAuctionDocumentation));
            this.openAttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnAddUserDocumentation = new System.Windows.Forms.Button();
            this.btnRequestAuction = new System.Windows.Forms.Button();
            this.btnRequestExampleDocumentation1 = new System.Windows.Forms.Button();
            this.memo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // openAttachFileDialog
            // 
            this.openAttachFileDialog.FileName = "openFileDialog1";
            // 
            // btnAddUserDocumentation
            // 
            this.btnAddUserDocumentation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddUserDocumentation.BackgroundImage")));
            this.btnAddUserDocumentation.Location = new System.Drawing.Point(24, 12);
            this.btnAddUserDocumentation.Name = "btnAddUserDocumentation";
            this.btnAddUserDocumentation.Size = new System.Drawing.Size(44, 40);
            this.btnAddUserDocumentation.TabIndex = 1;
            this.btnAddUserDocumentation.UseVisualStyleBackColor = true;
            this.btnAddUserDocumentation.Click += new System.EventHandler(this.btnAddUserDocumentation_Click);
            // 
            // btnRequestAuction
            // 
            this.btnRequestAuction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRequestAuction.BackgroundImage")));
            this.btnRequestAuction.Location = new System.Drawing.Point(24, 58);
            this.btnRequestAuction.Name = "btnRequestAuction";
            this.btnRequestAuction.Size = new System.Drawing.Size(44, 40);
            this.btnRequestAuction.TabIndex = 1;
            this.btnRequestAuction.UseVisualStyleBackColor = true;
            this.btnRequestAuction.Click += new System.EventHandler(this.btnRequestAuction_Click);
            // 
            // btnRequestExampleDocumentation1
            // 
            this.btnRequestExampleDocumentation1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRequestExampleDocumentation1.BackgroundImage")));
            this.btnRequestExampleDocumentation1.Location = new System.Drawing.Point(24, 104);
            this.btnRequestExampleDocumentation1.Name = "btnRequestExampleDocumentation1";
            this.btnRequestExampleDocumentation1.Size = new System.Drawing.Size(44, 40);
            this.btnRequestExampleDocumentation1.TabIndex = 1;
            this.btnRequestExampleDocumentation1.UseVisualStyleBackColor = true;
            this.btnRequestExampleDocumentation1.Click += new System.EventHandler(this.btnRequestExampleDocumentation_Click);
            // 
            // memo
            // 
            this.memo.Location = new System.Drawing.Point(24, 150);
            this.memo.Name = "memo";
            this.memo.Properties.MaxLength = 255;
            this.memo.Size = new System.Drawing.Size(246, 99);
            this.memo.TabIndex = 2;
            // 
            // formRequestAuctionDocumentation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(296, 275);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.btnRequestExampleDocumentation1);
            this.Controls.Add(this.btnRequestAuction);
            this.Controls.Add(this.btnAddUserDocumentation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formRequestAuctionDocumentation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Действия";
            ((System.ComponentModel.ISupportInitialize)(this.memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
