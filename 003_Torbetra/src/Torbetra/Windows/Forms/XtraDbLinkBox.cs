/*
 * A user control that shows one attribute of a bound BaseObject in a text editor and offers a link
 * button that opens a selection form. Callers set AttributeName (or Tag), LinkFormType and then
 * Object, whose setter fills the text and clears the modified flag. Clicking the button runs
 * ShowPopupContent: it raises DropDown, creates and shows the form, writes an accepted selection
 * back, refreshes the text, marks the control modified and raises DropDownClosed. SaveState later
 * copies the displayed text into the attribute. Enabled and ReadOnly are two inverse views of
 * base.Enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CyraTia;
using CyraTia.DataBase;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    ///нестандартное окно выбора всвязаного значения
    /// </summary>
    [ToolboxBitmap(typeof(Control), "XtraDbLinkBox"),]
    public class XtraDbLinkBox : UserControl, IDbBaseControl
    {
        #region Delegates

        public delegate void ErrorEvent(object sender, String Message);

        #endregion

        #region Members

        /// <summary>
        /// Backing delegates for the DropDownClosed and DropDown events, kept in fields so
        /// ShowPopupContent can invoke the subscribers directly.
        /// </summary>
        private EventHandler cb;
        private EventHandler ce;
        protected TextEdit txtValue;
        private IContainer components = null;
        private Type linkFormType;
        private String _AttributeName;
        private BaseObject _Object;
        private bool _MultiSelect;
        private PictureEdit btnXtraDownArrow;
        private bool _WasModified;
        private bool _EnableAutoExpand;
        public event System.EventHandler DropDownClosed { add { cb += value; } remove { cb -= value; } }
        public event System.EventHandler DropDown { add { ce += value; } remove { ce -= value; } }
        #endregion

        #region Public Properties

        #region Links Properties

        /// <summary>
        /// объекты типа которых можно привязать к этому элементу
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public Type LinkFormType
        {
            get { return linkFormType; }
            set { linkFormType = value; }
        }

        /// <summary>
        /// имя атрибута значение для которого будет установлено при выборе
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public String AttributeName
        {
            // An explicit name wins. Until one is set, or after it is set back to null, the
            // control's Tag is used, and a Tag that is not a string gives null.
            get { if (_AttributeName != null) return _AttributeName; else return this.Tag as String; }
            set { _AttributeName = value; }
        }

        /// <summary>
        /// объект базы данных к которому будет производиться привязка
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public BaseObject Object
        {
            get { return _Object; }
            set
            {
                _Object = value;
                // The text becomes the attribute value's ToString, or null when no object is bound
                // or the value is null. For example, with AttributeName "Name" and Object["Name"]
                // holding "Acme", the editor shows "Acme".
                String s = null;
                if (_Object != null)
                    s = _Object[this.AttributeName] != null ? _Object[this.AttributeName].ToString() : null;
                txtValue.Text = s;
                // Clearing the flag keeps a freshly loaded value from being written back by
                // SaveState.
                WasModified = false;
            }
        }

        #endregion

        #region Control properties

        /// <summary>
        /// Hides Control.Enabled and simply inverts ReadOnly, so both properties read and write the
        /// same single state in base.Enabled.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return !ReadOnly;
            }
            set
            {
                ReadOnly = !value;

            }
        }

        [Browsable(false), ReadOnly(true)  ]
        public new bool ReadOnly
        {
            get
            {
                return !base.Enabled;
            }
            set {
                base.Enabled = !value;
                // The white read-only background is applied only while the control is enabled, so
                // a disabled control falls back to the editor's default look.
                txtValue.Properties.AppearanceReadOnly.Options.UseBackColor = base.Enabled;
                            }
        }

        /// <summary>
        /// будет ли форма выбора множественной
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public bool MultiSelect
        {
            get { return _MultiSelect; }
            set { _MultiSelect = value; }
        }
        #endregion

        #region Logic properties

        /// <summary>
        /// было ли измененно хотя бы одно значение связанного объекта
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public bool WasModified
        {
            // Reports false while no Object is bound, whatever the stored flag says.
            get { if (Object == null) return false; return _WasModified; }
            private set { _WasModified = value; }
        }

        #endregion


        #endregion

        #region Public methods

        /// <summary>
        /// сохранить значения связанного объекта если он был модифицирован
        /// </summary>
        public void SaveState()
        {
            // Nothing is written for a read-only control, when no object is bound, or when no
            // selection has happened since the last load or save.
            if (ReadOnly || Object == null || !WasModified) return;
            // The displayed string is stored, not the selected object, and clearing the flag
            // afterwards makes a second call do nothing.
            Object[this.AttributeName] = this.Text;
            WasModified = false;
        }
        #endregion

        private bool _TranspanentDisabled = true;

        #region Constructor
        /// <summary>
        /// Конструктор
        /// </summary>
        public XtraDbLinkBox()
        {
            InitializeComponent();

            this.txtValue.SelectionStart = 1;
            this.SetStyle(ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            // Starts as a drop-down list, so the value changes only through the selection form or
            // the Text setter.
            txtValue.Properties.ReadOnly = true;

        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.txtValue.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtValue.Properties.AppearanceReadOnly.BackColor2 = System.Drawing.Color.White;
            this.txtValue.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtValue.Size = new System.Drawing.Size(193, 20);
            this.txtValue.TabIndex = 0;
            this.txtValue.MouseHover += new System.EventHandler(this.txtValue_MouseHover);
            this.txtValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtValue_MouseMove);
            this.txtValue.MouseLeave += new System.EventHandler(this.txtValue_MouseLeave);
            // 
            // btnXtraDownArrow
            // 
            this.btnXtraDownArrow.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnXtraDownArrow.EditValue = global::CyviRix.Properties.Resources.Link16;
            this.btnXtraDownArrow.Location = new System.Drawing.Point(192, 0);
            this.btnXtraDownArrow.Name = "btnXtraDownArrow";
            this.btnXtraDownArrow.Size = new System.Drawing.Size(20, 20);
            this.btnXtraDownArrow.TabIndex = 4;
            this.btnXtraDownArrow.MouseLeave += new System.EventHandler(this.btnXtraDownArrow_MouseLeave);
            this.btnXtraDownArrow.MouseHover += new System.EventHandler(this.btnXtraDownArrow_MouseHover);
            this.btnXtraDownArrow.Click += new System.EventHandler(this.btnXtraDownArrow_Click);
            // 
            // XtraDbLinkBox
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnXtraDownArrow);
            this.Controls.Add(this.txtValue);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XtraDbLinkBox";
            this.Size = new System.Drawing.Size(212, 20);
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnXtraDownArrow.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Locks the height to the 20 pixels of the child editors. Setting Height raises this
            // handler again, but then Height is already 20 and the recursion stops.
            if (Height != 20) Height = 20;
        }

        /// <summary>
        /// Mirrors the editor's read-only flag. Text typed while this is false does not set
        /// WasModified, so SaveState does not store it.
        /// </summary>
        public bool DropDownList
        {
            get
            {
                return txtValue.Properties.ReadOnly;
            }
            set
            {
                txtValue.Properties.ReadOnly = value;
            }
        }


        private void btnDownArrow_Click(object sender, EventArgs e)
        {
            ShowPopupContent();
        }

        /// <summary>
        /// Запускает форму выбора значения и передает ему выбранный объект
        /// </summary>
        public void ShowPopupContent()
        {
            if (ce != null) ce(this, EventArgs.Empty);

            // Without an attribute name the path is empty and takes the single-step branches
            // below. More than one step means the attribute is reached through a linked object.
            CyraTia.DataBase.Path p = new Path();
            if (AttributeName!=null)
                 p = Path.Parse(AttributeName);
            
            if (LinkFormType != null)
            {
                // LinkFormType must derive from Form and have a public parameterless constructor,
                // otherwise creation or the cast throws.
                Form f = (Form)Activator.CreateInstance(LinkFormType);
                // Pre-selection happens only when the form implements IDbListBaseControl and an
                // Object is bound.
                if ((f is IDbListBaseControl) && (Object != null))
                {
                    // For a path whose first step is Customer, the form is given
                    // Object[".Customer"]; a single-step path passes the bound object itself.
                    if ((p != null) && (p.Steps.Count > 1))
                    {
                        if (this.Object == null) throw new Exception("Object - не инициализирован. " + this.AttributeName);
                        (f as IDbListBaseControl).SelectedObject = Object["." + p.Steps[0]] as BaseObject;
                    }
                    else (f as IDbListBaseControl).SelectedObject = Object;
                }
                DialogResult d = f.ShowDialog();
                if ((d == DialogResult.OK) && (f is IDbListBaseControl))
                {
                    // With a multi-step path, the choice is stored in the first step of the bound
                    // Object, and is not kept while no Object is bound. With a single step, the
                    // choice replaces Object itself.
                    if ((p != null) && (p.Steps.Count > 1))
                    {
                        if (Object != null) Object[p.Steps[0]] = (f as IDbListBaseControl).SelectedObject;
                    }
                    else
                        Object = (f as IDbListBaseControl).SelectedObject;
                    // Re-reads the full attribute path after the change and shows an empty string
                    // when either the object or the value is null.
                    txtValue.Text = Object == null || Object[AttributeName] == null ? "" : Object[AttributeName].ToString();
                    // Set on every accepted dialog, even when the same object was chosen again.
                    WasModified = true;
                }
            }
            // Raised whether the dialog was accepted, cancelled or never shown because
            // LinkFormType is null.
            if (cb != null) cb(this, EventArgs.Empty);
        }

        /// <summary>
        /// Forwards to the inner editor; this is the value SaveState stores.
        /// </summary>
        public override string Text
        {
            get
            {
                return txtValue.Text;
            }
            set
            {
                txtValue.Text = value;
            }
        }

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
        /// Subscribes to the checkbox and calls the handler at once so the control matches its
        /// current state. Each call adds one more subscription.
        /// </summary>
        public void SetCheckBoxControl(CheckBox cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_control_CheckedChanged);
            cb_control_CheckedChanged(cb_control, EventArgs.Empty);
        }

        void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box enables the control, and an unchecked box makes it read-only.
            if (((CheckBox)sender).Checked) this.Enabled = true;
            else this.Enabled = false;
        }

        [Browsable(true)]
        public bool TranspanentDisabled
        {
            get { return _TranspanentDisabled; }
            set { _TranspanentDisabled = value; }
        }


        /// <summary>
        /// Hover highlight: both editor appearances and the button turn WhiteSmoke.
        /// </summary>
        private void txtValue_MouseHover(object sender, EventArgs e)
        {
            txtValue.Properties.AppearanceReadOnly.BackColor = Color.WhiteSmoke;
            txtValue.Properties.AppearanceReadOnly.BackColor2 = Color.WhiteSmoke;
            txtValue.Properties.Appearance.BackColor = Color.WhiteSmoke;
            txtValue.Properties.Appearance.BackColor2 = Color.WhiteSmoke;
            txtValue.Properties.Appearance.Options.UseBackColor = true;
            btnXtraDownArrow.Properties.Appearance.BackColor = Color.WhiteSmoke;
            btnXtraDownArrow.Properties.Appearance.BackColor2 = Color.WhiteSmoke;
            btnXtraDownArrow.Properties.Appearance.Options.UseBackColor = true;
        }

        private void txtValue_MouseMove(object sender, MouseEventArgs e)
        {
            // Reapplies the highlight on every move, so it comes back after the pointer has left
            // the button.
            txtValue_MouseHover(sender, e);
        }

        private void txtValue_MouseLeave(object sender, EventArgs e)
        {
            // Restores the white read-only background and turns off the custom back colors. The
            // WhiteSmoke stored in the normal appearance stays but is unused while its flag is
            // false.
            txtValue.Properties.AppearanceReadOnly.BackColor = Color.White;
            txtValue.Properties.AppearanceReadOnly.BackColor2 = Color.White;
            btnXtraDownArrow.Properties.Appearance.Options.UseBackColor = false;
            txtValue.Properties.Appearance.Options.UseBackColor = false;
        }

        private void btnXtraDownArrow_MouseHover(object sender, EventArgs e)
        {
            // Gainsboro, a darker gray than the text hover, marks the button itself as the active
            // target.
            btnXtraDownArrow.Properties.Appearance.BackColor = Color.Gainsboro;
            btnXtraDownArrow.Properties.Appearance.BackColor2 = Color.Gainsboro;
            btnXtraDownArrow.Properties.Appearance.Options.UseBackColor = true;
        }

        private void btnXtraDownArrow_MouseLeave(object sender, EventArgs e)
        {
            btnXtraDownArrow.Properties.Appearance.Options.UseBackColor = false;
        }

        private void btnXtraDownArrow_Click(object sender, EventArgs e)
        {
            // The same entry point that callers can use to open the selection form from code.
            ShowPopupContent();
        }



    }


}
