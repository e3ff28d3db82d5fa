/*
 * A DevExpress image combo box bound to one attribute of a BaseObject. Assigning Object loads the
 * attribute's value into the editor and selects the matching item. User edits set a modified flag,
 * and SaveState writes the text or the chosen item's value back. Items come from _Fill, which runs
 * a Query over a type, optionally cached and filtered, and adds one item per row with its primary
 * key as value. Fill should run before Object is assigned, because loading selects among the items
 * that already exist.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyraTia;
using CyraTia.DataBase;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Torbetra.Windows.Forms
{
    public class XtraDbComboBox : ImageComboBoxEdit, IDbBaseControl
    {
        /// <summary>
        /// Set only while the Object setter runs, so the change handlers do not count programmatic
        /// loading as a user edit.
        /// </summary>
        private bool lock_events;
        /// <summary>
        /// FillCache and FillCacheNull set this, and nothing here clears it, so any later Fill call
        /// on the same control also uses RunCache.
        /// </summary>
        public bool UseCache = false;
        private string _AttributeName;

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public string AttributeName
        {
            get
            {
                if (_AttributeName != null)
                    return _AttributeName;

                // Falls back to Tag when no name was assigned, so the designer's Tag can name the
                // attribute. A Tag that is not a string gives null.
                return Tag as string;
            }
            set
            {
                _AttributeName = value;
            }
        }

        private BaseObject _Object;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public BaseObject Object
        {
            get
            {
                return _Object;
            }
            set
            {
                try
                {
                    lock_events = true;

                    _Object = value;

                    string object_value = null;

                    if (_Object != null)
                        object_value = _Object[AttributeName] != null ? _Object[AttributeName].ToString() : null;

                    // Clearing the selection before setting Text keeps an earlier item from
                    // staying selected when the new value matches nothing.
                    SelectedIndex = -1;
                    Text = object_value;

                    try
                    {
                        // When the text editor is disabled, the value is shown by selecting the
                        // item found by IndexOf. If that lookup or indexer throws, the empty catch
                        // leaves the selection cleared.
                        if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !String.IsNullOrEmpty(object_value))
                        {
                            SelectedItem = Properties.Items[Properties.Items.IndexOf(object_value)];
                        }
                    }
                    catch
                    {
                    }

                    // Dropping the last step gives the path of the referenced object. For example,
                    // "Owner/Name" yields qrr_path "Owner", whose value is compared with each
                    // item's Value, which _Fill sets to a row's primary key.
                    var query_item = CyraTia.DataBase.Path.Parse(AttributeName);

                    var qrr_path = "";
                    for (int i = 0; i < query_item.Steps.Count - 1; i++)
                    {
                        qrr_path += (i > 0 ? "/" : "") + query_item.Steps[i];
                    }

                    for (int i = 0; i < Properties.Items.Count; i++)
                    {
                        if (Properties.Items[i] != null)
                        {
                            try
                            {
                                // The empty item (null Value) matches a null reference. The loop
                                // does not stop at a match, so the last matching item ends up
                                // selected.
                                if (((ImageComboBoxItem)Properties.Items[i]).Value == null && _Object[qrr_path] == null)
                                {
                                    SelectedItem = Properties.Items[i];
                                }
                                else
                                    if (((ImageComboBoxItem)Properties.Items[i]).Value != null
                                        && _Object[qrr_path] != null && ((ImageComboBoxItem)Properties.Items[i]).Value.Equals(_Object[qrr_path]))
                                    {
                                        SelectedItem = Properties.Items[i];
                                    }
                            }
                            catch { }
                        }
                    }

                    // Reset after loading so the value just loaded does not count as an edit.
                    WasModified = false;
                }
                finally
                {
                    lock_events = false;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public bool ReadOnly
        {
            // Read-only is implemented by disabling the control, so read-only also blocks focus
            // and input.
            get { return !this.Enabled; }
            set { this.Enabled = !value; }
        }

        #region ReadOnly

        private RepositoryItemImageComboBox fProperties;
        private DevExpress.Utils.ImageCollection imageCollection16;
        private System.ComponentModel.IContainer components;
        #endregion

        private bool _WasModified = false;

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public bool WasModified
        {
            get
            {
				// With no bound object there is nothing to save, so the flag reads false whatever
				// the stored field holds.
				if (Object == null)
					return false;
				
                return _WasModified;
            }
            private set
            {
                _WasModified = value;
            }
        }

        /// <summary>
        /// Writes back only when the control is editable, bound and modified. Standard mode stores
        /// the raw text. The list modes store the selected item's value, and they return early with
        /// WasModified still true when nothing is selected.
        /// </summary>
        public void SaveState()
        {
            if (ReadOnly || Object == null
                || !WasModified)
                return;

            if (Properties.TextEditStyle == TextEditStyles.Standard)
            {
                Object[AttributeName] = Text;
            }

            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor
                || Properties.TextEditStyle == TextEditStyles.HideTextEditor)
            {
                if (SelectedIndex < 0)
                    return;

                var query_item = CyraTia.DataBase.Path.Parse(AttributeName);

                var qrr_path = "";
                for (int i = 0; i < query_item.Steps.Count - 1; i++)
                {
                    qrr_path += (i > 0 ? "/" : "") + query_item.Steps[i];
                }

                // With a multi-step path such as "Owner/Name", the selected primary key goes to
                // "Owner", the reference, not to the leaf attribute. A single-step path stores the
                // item value in the attribute itself.
                if(query_item.Steps.Count > 1)
                {
                    Object[qrr_path] = ((ImageComboBoxItem)Properties.Items[SelectedIndex]).Value;
                }
                else
                {
                    if (Properties.Items[SelectedIndex] == null)
                        Object[AttributeName] = Text;
                    else
                        if(((ImageComboBoxItem)Properties.Items[SelectedIndex]).Value == null
                            || ((ImageComboBoxItem)Properties.Items[SelectedIndex]).Value is BaseObject)
                            Object[AttributeName] = ((ImageComboBoxItem)Properties.Items[SelectedIndex]).Value;
                        else
                            Object[AttributeName] = ((ImageComboBoxItem)Properties.Items[SelectedIndex]).Value;
                }
            }

            WasModified = false;
        }

        #region Construct

        public XtraDbComboBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraDbComboBox));
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection16 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            // 
            this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fProperties.Name = "fProperties";
            // 
            // imageCollection16
            // 
            this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
            this.imageCollection16.Images.SetKeyName(0, "arrow-up.png");
            this.imageCollection16.Images.SetKeyName(1, "Reminder.png");
            // 
            // XtraDbComboBox
            // 
            this.SelectedIndexChanged += new System.EventHandler(this.XtraDbComboBox_TextChanged);
            this.SelectedValueChanged += new System.EventHandler(this.XtraDbComboBox_TextChanged);
            this.TextChanged += new System.EventHandler(XtraDbComboBox_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handles SelectedIndexChanged, SelectedValueChanged and TextChanged. It ignores changes
        /// while unbound or while Object is being assigned.
        /// </summary>
        void XtraDbComboBox_TextChanged(object sender, EventArgs e)
        {
            if (Object == null || lock_events)
                return;
            WasModified = true;
        }

        /// <summary>
        /// Sets the flag without the Object or lock_events checks. WasModified still reads false
        /// while no object is bound.
        /// </summary>
        protected override void OnPopupSelectedIndexChanged()
        {
            base.OnPopupSelectedIndexChanged();

            WasModified = true;
        }

        #endregion

        /// <summary>
        /// Caches the query and passes is_allow_null true, so the list starts with an empty item.
        /// </summary>
        public void FillCache(Type type, string name_field)
        {
            UseCache = true;
            _Fill(type, name_field, null, true, null);
        }

        /// <summary>
        /// Caches the query but passes is_allow_null false, so no empty item is added.
        /// </summary>
        public void FillCacheNull(Type type, string name_field)
        {
            UseCache = true;
            _Fill(type, name_field, null, false, null);
        }

        public void Fill(Type type, string name_field, string image_field)
        {
            _Fill(type, name_field, image_field, true, null);
        }

        public void Fill(Type type, string name_field, string image_field, Criteria cr)
        {
            _Fill(type, name_field, image_field, true, cr);
        }

        public void FillNotNull(Type type, string name_field, string image_field)
        {
            _Fill(type, name_field, image_field, false, null);
        }

        public void FillNotNull(Type type, string name_field, string image_field, Criteria cr)
        {
            _Fill(type, name_field, image_field, false, cr);
        }

        /// <summary>
        /// Rebuilds items and images from scratch each call. The image list is attached only when
        /// image_field is given, which decides whether items get image indexes.
        /// </summary>
        private void _Fill(Type type, string name_field, string image_field, bool is_allow_null, Criteria cr)
        {
            imageCollection16.Clear();
            Properties.Items.Clear();

            if (String.IsNullOrEmpty(image_field))
                Properties.SmallImages = null;
            else
                Properties.SmallImages = imageCollection16;

            var type_item = (BaseObject)Activator.CreateInstance(type);
            var qr_category = new Query(type);

            qr_category.Attributes.Add(name_field);

            if (!String.IsNullOrEmpty(image_field))
                qr_category.Attributes.Add(image_field);

            if (cr != null)
                qr_category.Condition.Add(cr);

            BaseObjectList list;
            if (UseCache)
                list = qr_category.RunCache();
            else
                list = qr_category.Run();

            // A null result leaves the combo completely empty, without even the empty item.
            if (list == null)
                return;

            if (is_allow_null)
            {
                // The empty item has a null value. The Object setter selects it when the reference
                // is null, and SaveState then writes null.
                Properties.Items.Add(new ImageComboBoxItem("", null));
            }

            foreach (BaseObject item in list)
            {
                string value = "";
                
                if (item[name_field] != null)
                {
                    value = item[name_field].ToString();
                }

                // Rows whose name is null or empty get no item.
                if (!String.IsNullOrEmpty(value))
                {
                    if (Properties.SmallImages != null)
                    {
                        if (item[image_field] != null)
                        {
                            // The image index is Count - 1 right after adding, so each item points
                            // to the image just added. For example, the third image added gets
                            // index 2. Rows without an image use -1. The image attribute must hold
                            // a byte array for the cast.
                            imageCollection16.AddImage(ImageTools.GetImageByBytes((byte[])item[image_field]));
                            Properties.Items.Add(new ImageComboBoxItem(value, item.PrimaryKey, imageCollection16.Images.Count - 1));
                        }
                        else
                            Properties.Items.Add(new ImageComboBoxItem(value, item.PrimaryKey, -1));
                    }
                    else
                        Properties.Items.Add(new ImageComboBoxItem(value, item.PrimaryKey));
                }
            }
        }
    }
}
