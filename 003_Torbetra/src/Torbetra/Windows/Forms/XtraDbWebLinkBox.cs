/*
 * Edits a web link that is stored as text in one attribute of a BaseObject, using a text editor
 * with an icon beside it that opens the link. Assigning Object copies the attribute's string into
 * the editor and clears the change flag. Edits in the editor set WasModified, and SaveState writes
 * the editor text back. The control keeps a fixed 20-pixel height, tints its parts on hover, and
 * can be enabled or disabled by an external check box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using CyraTia.DataBase;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Контрол для ввода web-Ссылки из базы данных (BaseObject) через визуальный интерфейс.
    /// • Имеет поддержку IDbLayout интерфейса для автоматической проверки данных и отправки их в БД.
    /// • Следит за изменениями объекта
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Control), "XtraDbWebLinkBox")]
    public class XtraDbWebLinkBox : UserControl, CyraTia.IDbBaseControl
    {
        #region ====== Прелудия ======
        public event EventHandler DropDownClosed;
        public event EventHandler DropDown;

        protected DevExpress.XtraEditors.TextEdit txtValue;

        private System.ComponentModel.IContainer components;

        private Type linkFormType = null;
        /// <summary>
        /// Тип Формы через которую будет вествод данных
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public Type LinkFormType
        {
            get
            {
                return linkFormType;
            }
            set
            {
                linkFormType = value;
            }
        }

        private string _AttributeName = null;
        /// <summary>
        /// Falls back to Tag as a string when no name has been assigned.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public string AttributeName
        {
            get
            {
                return (_AttributeName == null ? this.Tag as string : _AttributeName);
            }
            set
            {
                _AttributeName = value;
            }
        }

        private BaseObject _Object;
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public BaseObject Object
        {
            get
            {
                return _Object;
            }
            set
            {
                _Object = value;

                string o_Text = null;

                if (_Object != null)
                {
                    // A null attribute leaves the editor empty. Any other value is shown through
                    // ToString.
                    o_Text = (_Object[AttributeName] == null ? null : _Object[AttributeName].ToString());
                }
                // Writing to the editor raises TextChanged, which marks the control modified once
                // Object is set. The flag is cleared on the next line, so this order keeps a fresh
                // load from counting as an edit.
                this.txtValue.Text = o_Text;
                WasModified = false;
            }
        }
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }


        private bool _MultiSelect = false;
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public bool MultiSelect
        {
            get
            {
                return _MultiSelect;
            }
            set
            {
                _MultiSelect = value;

            }
        }

        private DevExpress.XtraEditors.PictureEdit btnXtraDownArrow;

        /// <summary>
        /// Немедленно сохранить состояние в объект  базы данных
        /// </summary>
        public void SaveState()
        {
            // Nothing is written when the control is disabled, unbound or unchanged. Text returns
            // the editor content, so the attribute receives a string whatever type it held before.
            if (this.ReadOnly || this.Object == null || !WasModified)
            {
                return;
            }

            Object[AttributeName] = this.Text;
            WasModified = false;
        }

        private bool _WasModified;
        /// <summary>
        /// Признак изменений
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public bool WasModified
        {
            get
            {
                // An unbound control never reports changes.
                if (Object == null)
                {
                    return false;
                }
                return _WasModified;
            }
            private set { _WasModified = value; }
        }

        /// <summary>
        /// Максимальная длина текста. Значение 0 соответствует неограниченной длине
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int MaxLength
        {
            get { return txtValue.Properties.MaxLength; }
            set { txtValue.Properties.MaxLength = value; }
        }
        #endregion

        #region ====== Обработчики событий ======

        public XtraDbWebLinkBox()
        {
            this.InitializeComponent();
            txtValue.SelectionStart = 1;
            // UserPaint and ResizeRedraw make the control repaint itself whenever its size
            // changes.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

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
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.btnXtraDownArrow = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnXtraDownArrow.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.Location = new System.Drawing.Point(0, 0);
            this.txtValue.Margin = new System.Windows.Forms.Padding(0);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValue.Properties.Appearance.Options.UseBackColor = true;
            this.txtValue.Size = new System.Drawing.Size(193, 20);
            this.txtValue.TabIndex = 0;
            this.txtValue.MouseHover += new System.EventHandler(this.txtValue_MouseHover);
            this.txtValue.MouseLeave += new System.EventHandler(this.txtValue_MouseLeave);
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // btnXtraDownArrow
            // 
            this.btnXtraDownArrow.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnXtraDownArrow.EditValue = global::CyviRix.Properties.Resources.Link16;
            this.btnXtraDownArrow.Location = new System.Drawing.Point(192, 0);
            this.btnXtraDownArrow.Name = "btnXtraDownArrow";
            this.btnXtraDownArrow.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnXtraDownArrow.Properties.Appearance.Options.UseBackColor = true;
            this.btnXtraDownArrow.Size = new System.Drawing.Size(20, 20);
            this.btnXtraDownArrow.TabIndex = 4;
            this.btnXtraDownArrow.MouseLeave += new System.EventHandler(this.btnXtraDownArrow_MouseLeave);
            this.btnXtraDownArrow.MouseHover += new System.EventHandler(this.btnXtraDownArrow_MouseHover);
            this.btnXtraDownArrow.Click += new System.EventHandler(this.btnXtraDownArrow_Click);
            // 
            // XtraDbWebLinkBox
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnXtraDownArrow);
            this.Controls.Add(this.txtValue);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XtraDbWebLinkBox";
            this.Size = new System.Drawing.Size(212, 20);
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnXtraDownArrow.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Height is pinned to 20 to match the 20-pixel editor and icon laid out in
            // InitializeComponent. Any other height set by a parent is reset, which raises this
            // handler once more and then stops.
            if (this.Height != 20)
                this.Height = 20;
        }

        /// <summary>
        /// Reads and writes the inner editor rather than the UserControl's own text. As a result,
        /// SaveState stores what was typed, and setting Text marks a bound control as modified.
        /// </summary>
        public override string Text
        {
            get
            {
                return this.txtValue.Text;
            }
            set
            {
                this.txtValue.Text = value;
            }
        }

        private bool _EnableAutoExpand;

        /// <summary>
        /// Включить авторасширения поля для ввода большого объема текста
        /// </summary>
        public bool EnableAutoExpand
        {
            get
            {
                return _EnableAutoExpand;
            }
            set
            {
                _EnableAutoExpand = value;
            }
        }

        /// <summary>
        /// The handler is attached and then called once, so Enabled matches the check box right
        /// away.
        /// </summary>
        public void SetCheckBoxControl(CheckBox cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_control_CheckedChanged);
            cb_control_CheckedChanged(cb_control, EventArgs.Empty);
        }

        private void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box disables the whole control, which also makes ReadOnly true, so
            // SaveState skips it.
            if (((CheckBox)sender).Checked)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        public delegate void ErrorEvent(object sender, string Message);

        private void txtValue_MouseLeave(object sender, EventArgs e)
        {
            // Hovering over the text tints both parts, and leaving it restores white.
            this.btnXtraDownArrow.BackColor = this.txtValue.BackColor = Color.White;
        }

        private void txtValue_MouseHover(object sender, EventArgs e)
        {
            this.btnXtraDownArrow.BackColor = this.txtValue.BackColor = Color.WhiteSmoke;
        }

        private void btnXtraDownArrow_MouseHover(object sender, EventArgs e)
        {
            // The icon alone gets a darker shade while the pointer is over it.
            this.btnXtraDownArrow.BackColor = Color.Gainsboro;
        }

        private void btnXtraDownArrow_MouseLeave(object sender, EventArgs e)
        {
            this.btnXtraDownArrow.BackColor = Color.White;
        }

        private void btnXtraDownArrow_Click(object sender, EventArgs e)
        {
            try
            {
                // Appending an empty string turns a null Text into an empty string before the
                // scheme check.
                string url = (this.txtValue.Text + "");
                if (!url.ToLower().StartsWith("http://") && !url.ToLower().StartsWith("https://"))
                    url = "http://" + url;
                // Passes the address to the shell to open with its default handler. Any exception
                // is swallowed, so a failed open shows nothing.
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
            }
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            //Если неизвестный - выход
            if (this.Object == null)
            {
                return;
            }
            this.WasModified = true;
        }
        #endregion

    }
}
