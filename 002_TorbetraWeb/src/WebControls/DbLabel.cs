namespace Torbetra.Web.WebControls
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using CyraTia.DataBase;

    /// <summary>
    /// Display-only view of one record attribute; SaveState writes nothing back.
    /// </summary>
    [ToolboxData("<{0}:DbLabel runat=server></{0}:DbLabel>")]
    public class DbLabel : Label, IDbControl
    {
        private string dataPath;
        private string format = null;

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
        public string Format
        {
            get
            {
                return format;
            }
            set
            {
                format = value;
            }
        }

        public void Prepare(Type type)
        {
        }
        
        /// <summary>
        /// A null value shows empty text. Without Format, the value's ToString is used. Otherwise
        /// Format is a composite string: "{0:N2}" shows 1234.5 as "1,234.50" in an en-US culture.
        /// The shown text is HTML-encoded, since a Label writes its Text as markup.
        /// </summary>
        public void LoadState(BaseObject obj)
        {
            Path.Parse(AttributeName);
            object val = obj[AttributeName];
            if (val == null) 
            {
                Text = String.Empty;
                return;
            }
            
            if (Format == null)
            {
                Text = HttpUtility.HtmlEncode(val.ToString());
                return;
            }
            
            this.Text = HttpUtility.HtmlEncode(String.Format(Format, val));
        }

        public void SaveState(BaseObject obj)
        {
        }

    }
}
