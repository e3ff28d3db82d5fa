/*
 * A borderless, taskbar-less popup form that shows a check box tree view and hides itself when it
 * loses activation or focus, or when Escape or Return is pressed. While IsLock is set, none of
 * those paths hides it, and IsLock is cleared again whenever the form becomes invisible. OnPaint
 * draws a layered border over the whole form through DrawBorder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Borderless drop-down popup form hosting a check box tree view.
    /// </summary>
    internal class XtraCalculatorBoxForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// While true, CheckToHide and the key handler return early, so the form stays shown.
        /// OnVisibleChanged resets it, so a lock lasts for only one showing.
        /// </summary>
        public bool IsLock;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Placed at (-3,-3) with size 3x3, so it lies outside the client area, yet its KeyDown
        /// still goes to the shared key handler.
        /// </summary>
        private System.Windows.Forms.Button bt_ForFocus;
        public System.Windows.Forms.TreeView treeView;

        public XtraCalculatorBoxForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraCalculatorBoxForm));
            this.bt_ForFocus = new System.Windows.Forms.Button();
            this.treeView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // bt_ForFocus
            // 
            this.bt_ForFocus.BackColor = System.Drawing.Color.OliveDrab;
            this.bt_ForFocus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_ForFocus.BackgroundImage")));
            this.bt_ForFocus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_ForFocus.Location = new System.Drawing.Point(-3, -3);
            this.bt_ForFocus.Name = "bt_ForFocus";
            this.bt_ForFocus.Size = new System.Drawing.Size(3, 3);
            this.bt_ForFocus.TabIndex = 20;
            this.bt_ForFocus.TabStop = false;
            this.bt_ForFocus.Text = "-";
            this.bt_ForFocus.UseVisualStyleBackColor = false;
            this.bt_ForFocus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboBoxTreeForm_KeyDown);
            // 
            // treeView
            // 
            this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView.CheckBoxes = true;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(2, 2);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(349, 270);
            this.treeView.TabIndex = 21;
            this.treeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboBoxTreeForm_KeyDown);
            // 
            // XtraCalculatorBoxForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(353, 274);
            this.ControlBox = false;
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.bt_ForFocus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XtraCalculatorBoxForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ComboBoxTreeForm";
            this.Deactivate += new System.EventHandler(this.CheckToHide);
            this.Load += new System.EventHandler(this.ComboBoxTreeForm_Load);
            this.Leave += new System.EventHandler(this.CheckToHide);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboBoxTreeForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion

        #region Form事件
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        /// <summary>
        /// Both Deactivate and Leave are wired here.
        /// </summary>
        void CheckToHide(object sender, EventArgs e)
        {
            if (this.IsLock)
            {
                return;
            }
            Hide();

        }

        private void ComboBoxTreeForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.IsLock)
            {
                return;
            }
            // KeyData includes modifier keys, so Shift+Escape or Ctrl+Return does not match and
            // leaves the form open.
            if (e.KeyData == System.Windows.Forms.Keys.Escape || e.KeyData == System.Windows.Forms.Keys.Return)
            {
                base.Hide();
            }
        }


        private void ComboBoxTreeForm_Load(object sender, System.EventArgs e)
        {
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged (e);
            // Clearing the lock on every hide means the caller must set IsLock again after each
            // time the form is shown.
            if (!this.Visible)
            {
                this.IsLock = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);
            int x = 0;
            int y = 0;

            int width;
            int height;

            width = this.Size.Width;
            height = this.Size.Height;


            DrawBorder(e.Graphics, new Rectangle(x, y, width, height));


        }
        
        private void DrawBorder(Graphics gr, RectangleF rectd)
        {
            // Insets the area by one pixel on each side; for the 353x274 client size this gives
            // (1,1,351,272).
            Rectangle rect = new Rectangle((int)rectd.X + 1, (int)rectd.Y + 1, (int)rectd.Width - 2, (int)rectd.Height - 2);
            using (Pen p4 = new Pen(Tools.ColorModif( SystemColors.ControlDark , -10)))
            {
                using(Pen p1 = new Pen(Tools.ColorModif(SystemColors.ControlDarkDark, 20)))
                {
                    using (Pen p5 = new Pen(SystemColors.Control, 3))
                    {
                        using (Pen p2 = new Pen(Color.FromArgb(100, SystemColors.ControlDark)))       //   阴影色
                        {
                            using (Pen p3 = new Pen(Color.FromArgb(100, SystemColors.ControlLightLight)))      //   高亮色
                            {
                                // The order matters because later strokes overwrite earlier ones.
                                // The wide Control pen goes first, then the offset highlight and
                                // shadow rectangles, and the dark outline last.
                                gr.DrawRectangle(p5, rect.X, rect.Y, rect.Width, rect.Height);

                                gr.DrawRectangle(p3, rect.X - 1, rect.Y - 1, rect.Width, rect.Height);
                                gr.DrawRectangle(p2, rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
                                gr.DrawRectangle(p3, rect.X + 1, rect.Y + 1, rect.Width - 2, rect.Height - 2);

                                gr.DrawRectangle(p4, rect);
                                // rect.Right is 352 in the example, so this line overdraws the
                                // outline's right edge in the darker pen.
                                gr.DrawLine(p1, rect.Right, rect.Top, rect.Right, rect.Bottom);
                            }
                        }
                    }
                }
            }
        }
        #endregion Form事件

    }
}
