/*
 * A drop-down list that sets a link attribute of a BaseObject. AttributeName parses to a path
 * whose first step is the link attribute and whose second is the field shown. Prepare finds the
 * linked type and calls Fill, which lists the objects a Query over that type returns, using that
 * field as text and the primary key as value. LoadState then selects the current link, and
 * SaveState writes the chosen key back. Call Prepare before LoadState, or SelectValue adds the key
 * as an item with empty text.
 */
namespace Torbetra.Web.WebControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using CyraTia.DataBase;

    [ToolboxData("<{0}:DbComboBox runat=server></{0}:DbComboBox>")]
    public class DbComboBox : DropDownList
    {
        private string dataPath;
        private string displayPath;
        private string orderBy;
        protected string errorMessage = null;
        private bool _WasModified;

        [Category("Data")]
        public string AttributeName
        {
            get
            {
                return this.dataPath;
            }
            set
            {
                this.dataPath = value;
            }
        }

        [Category("Data")]
        public string DisplayPath
        {
            get
            {
                return this.displayPath;
            }
            set
            {
                this.displayPath = value;
            }
        }


        [Category("Data")]
        public string OrderBy
        {
            get
            {
                return this.orderBy;
            }
            set
            {
                this.orderBy = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
            set
            {
                this.errorMessage = value;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            if (this.errorMessage != null)
            {
                writer.WriteBeginTag("font");
                writer.WriteAttribute("color", "red");
                writer.Write('>');
                writer.Write(" - " + this.errorMessage);
                writer.WriteEndTag("font");
            }
        }

        [Category("Data")]
        public bool ReadOnly
        {
            get
            {
                return !base.Enabled;
            }
            set
            {
                base.Enabled = !value;
            }
        }

        [Browsable(false), ReadOnly(true)]
        public bool WasModified
        {
            get
            {
                return this._WasModified;
            }
            private set
            {
                this._WasModified = value;
            }
        }

        public void Prepare(Type type)
        {
            // Without a type no list can be built, so the items stay as they are.
            if (type == null) return;
            Path attribute = Path.Parse(AttributeName);
            // An instance is made only to ask which type the link step points to.
            BaseObject obj1 = (BaseObject)Activator.CreateInstance(type);

            Type type2 = obj1.GetLinkObjectType(attribute.Steps[0]);

            Fill(type2, attribute.Steps[1]);
        }
        
        public void LoadState(BaseObject obj)
        {
            Path attr = Path.Parse(AttributeName);
            if (obj[attr.Steps[0]] == null)
            {
                // An unset link clears the selection.
                SelectedIndex = -1;
                return;
            }
            // The same step with a leading dot is tried first. When it gives a BaseObject, its
            // primary key becomes the selection value; otherwise the raw value's string does.
            BaseObject tmp_obj = obj["." + attr.Steps[0]] as BaseObject;
            if (tmp_obj != null)
            {
                SelectValue(tmp_obj.PrimaryKey.ToString());
                return;
            }

            SelectValue(obj[attr.Steps[0]].ToString());
        }

        private void SelectValue(string value)
        {
            // Setting SelectedValue to a value missing from a non-empty list throws, so an unknown
            // key first gets an item with empty text.
            if (Items.FindByValue(value) == null)
            {
                Items.Add(new ListItem("", value));
            }
            this.SelectedValue = value;
        }

        public void SaveState(BaseObject obj)
        {
            if (ReadOnly || obj == null) return;

            // With nothing selected the attribute is left as is, whereas the blank first item
            // writes an empty string.
            if (SelectedIndex < 0)
            {
                return;
            }

            Path attr = Path.Parse(AttributeName);

            obj[attr.Steps[0]] = SelectedItem.Value;

            WasModified = false;
        }
        
        public void Fill(Type type, string name_field)
        {
            BaseObject obj0 = (BaseObject)Activator.CreateInstance(type);

            Query q = new Query(type);
            q.Attributes.Add(name_field);

            BaseObjectList lst = q.Run();
            // A null result keeps the old items.
            if (lst == null) return;

            Items.Clear();

            // The leading blank item has an empty value and stands for no link.
            ListItem lit = new ListItem("", "");
            Items.Add(lit);

            foreach (BaseObject obj in (List<BaseObject>)(lst))
            {
                string val = "";
                if (obj[name_field] != null)
                {
                    val = obj[name_field].ToString();
                }
                // Example: names "A", null and "B" on keys 1, 2 and 3 give the items "", A=1 and
                // B=3.
                if (!string.IsNullOrEmpty(val))
                {
                    lit = new ListItem(val, obj.PrimaryKey.ToString());
                    Items.Add(lit);
                }
            }
            // Nothing is preselected; LoadState picks the item later.
            SelectedIndex = -1;
        }
    }
}
