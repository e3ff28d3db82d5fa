namespace Torbetra.Windows.Dialogs
{
    partial class SplashForm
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
            this.label_ver = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_ver
            // 
            this.label_ver.AutoSize = true;
            this.label_ver.BackColor = System.Drawing.Color.Transparent;
            this.label_ver.ForeColor = System.Drawing.Color.White;
            this.label_ver.Location = new System.Drawing.Point(22, 42);
            this.label_ver.Name = "label_ver";
            this.label_ver.Size = new System.Drawing.Size(142, 13);
            this.label_ver.TabIndex = 13;
            this.label_ver.Text = "Пожалуйста, подождите....";
            // 
            // SplashForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::CyviRix.Properties.Resources.splash_screen_3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(324, 64);
            this.ControlBox = false;
            this.Controls.Add(this.label_ver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopLevel = true;
            this.TopMost = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Загрузка данных...";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_ver;
    }
}
