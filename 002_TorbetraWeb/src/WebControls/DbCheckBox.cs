/*
 * A check box bound to one attribute of a BaseObject: LoadState copies the attribute's value into
 * Checked, and SaveState writes Checked back. ReadOnly is the inverse of Enabled. A non-null
 * ErrorMessage is drawn in red after the box markup, prefixed by a dash.
 */
namespace Torbetra.Web.WebControls
{
    using System;
    using System.ComponentModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using CyraTia.DataBase;

    [ToolboxData("<{0}:DbCheckBox runat=server></{0}:DbCheckBox>")]
    public class DbCheckBox : CheckBox, IDbControl
    {
        private string dataPath;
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

        /// <summary>
        /// Only SaveState sets this here, and always to false.
        /// </summary>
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

        /// <summary>
        /// Does nothing for a check box.
        /// </summary>
        public void Prepare(Type type)
        {
        }
        
        public void LoadState(BaseObject obj)
        {
            Path.Parse(AttributeName);
            object val = obj[AttributeName];
            // A null value leaves Checked as it was. A non-bool value makes the unboxing cast
            // throw InvalidCastException.
            if (val != null) 
            {
                Checked = (bool)val;
            }
        }

        public void SaveState(BaseObject obj)
        {
            // A read-only box or a null object leaves the data untouched.
            if (ReadOnly || obj == null) return;

            Path.Parse(AttributeName);
            // The bool is stored boxed under the same attribute name that LoadState reads.
            obj[AttributeName] = Checked;
            WasModified = false;
        }

    }
}
