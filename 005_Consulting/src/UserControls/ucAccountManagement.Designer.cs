namespace Consulting.UserControls
{
    public class ucAccountManagement : UserControlBase
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucAccountManagement()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public override void initRibbon()
        {
            pageHome = Torbetra.AdminConsole.MenuControl.InitPage();
            base.initRibbon();
        }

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.wbStartPage = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbStartPage
            // 
            this.wbStartPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbStartPage.Location = new System.Drawing.Point(0, 0);
            this.wbStartPage.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbStartPage.Name = "wbStartPage";
            this.wbStartPage.Size = new System.Drawing.Size(713, 499);
            this.wbStartPage.TabIndex = 0;
            // 
            // ucAccountManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wbStartPage);
            this.Name = "ucStartPage";
            this.Size = new System.Drawing.Size(713, 499);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser wbStartPage;
    }
}
