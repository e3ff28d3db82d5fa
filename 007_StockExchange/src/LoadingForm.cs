/*
 * Borderless-style wait window with one centred label, shown by the stock pages while the service
 * is queried and disposed by them once results arrive.
 */
using System.Windows.Forms;

namespace StockExchange
{
    /// <summary>
    /// Окно ожидания, показываемое пока данные запрашиваются у сервиса StockService.
    /// Создаётся в потоке интерфейса и закрывается вызовом Dispose после загрузки.
    /// </summary>
    public class LoadingForm : Form
    {
        private Label loadingLabel;

        public LoadingForm()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.loadingLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // loadingLabel
            // 
            this.loadingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.loadingLabel.Location = new System.Drawing.Point(0, 0);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(240, 60);
            this.loadingLabel.TabIndex = 0;
            this.loadingLabel.Text = "Загрузка данных...";
            this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 60);
            this.ControlBox = false;
            this.Controls.Add(this.loadingLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "LoadingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Биржевая информация";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
