namespace Consulting.UserControls
{
    partial class ucStartPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wbStartPage = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbStartPage
            // 
            this.wbStartPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbStartPage.IsWebBrowserContextMenuEnabled = false;
            this.wbStartPage.Location = new System.Drawing.Point(0, 0);
            this.wbStartPage.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbStartPage.Name = "wbStartPage";
            this.wbStartPage.Size = new System.Drawing.Size(713, 499);
            this.wbStartPage.TabIndex = 0;
            this.wbStartPage.WebBrowserShortcutsEnabled = false;
            this.wbStartPage.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbStartPage_Navigating);
            this.wbStartPage.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbStartPage_Completed);
            // 
            // ucStartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wbStartPage);
            this.Name = "ucStartPage";
            this.Size = new System.Drawing.Size(713, 499);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wbStartPage;
    }
}
