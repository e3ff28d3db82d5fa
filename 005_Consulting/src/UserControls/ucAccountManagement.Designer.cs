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
        /// Страница счёта: остаток консультаций, запросов шаблонов и экспертных анализов
        /// текущего пользователя (ConsAccount), как на странице "Начало работы" — файлом HTML.
        /// </summary>
        public override void update()
        {
            TypeControl = typeof(ucAccountManagement);
            ucb = this;

            System.Data.DataTable dt = _ConsultingUser.ConsultingUserAccount.getAccountData();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>");
            sb.Append("<h3>Управление счетом: " + System.Web.HttpUtility.HtmlEncode(CyraTia.DataBase.User.CurrentPrincipal.Name) + "</h3><table border=\"1\" cellpadding=\"4\">");
            if (dt != null && dt.Rows.Count > 0)
            {
                sb.Append("<tr><td>Консультаций</td><td>" + dt.Rows[0]["CountQuestion"] + "</td></tr>");
                sb.Append("<tr><td>Запросов шаблонов</td><td>" + dt.Rows[0]["CountRequest"] + "</td></tr>");
                sb.Append("<tr><td>Экспертных анализов</td><td>" + dt.Rows[0]["CountRequestAnalize"] + "</td></tr>");
            }
            sb.Append("</table><p>Для пополнения обратитесь к администратору.</p></body></html>");

            try
            {
                string path = System.Windows.Forms.Application.StartupPath + "\\Html\\Account.html";
                System.IO.File.WriteAllText(path, sb.ToString(), System.Text.Encoding.UTF8);
                wbStartPage.Navigate(new System.Uri(path));
            }
            catch { }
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
            this.Name = "ucAccountManagement";
            this.Size = new System.Drawing.Size(713, 499);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser wbStartPage;
    }
}
