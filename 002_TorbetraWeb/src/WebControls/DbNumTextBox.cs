/*
 * A numeric text input written by hand as an input tag of type text, bound to a BaseObject
 * attribute. Text, Enabled, MaxLength and Size live in ViewState, while FontSize is a plain field
 * that lasts only for the current request. Posted text is normalised to the current culture's
 * decimal separator and kept only if Convert.ToDecimal accepts it; a change then raises
 * OnTextChanged. LoadState formats the stored decimal into Text, and SaveState converts Text back,
 * with empty text meaning null.
 */
namespace Torbetra.Web.WebControls
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Globalization;
    using CyraTia.DataBase;

    public class DbNumTextBox : Control, IPostBackDataHandler, IDbControl
    {
		protected string errorMessage = null;
		string fontSize;
		private EventHandler TextChangedEvent;
        private string dataPath;
        
        public bool Enabled
		{
			get
			{
				// Missing state defaults to enabled and is stored at once.
				if (ViewState["ENABLED"] == null) ViewState["ENABLED"] = true;
				return (bool)ViewState["ENABLED"];
			}
			set 
			{
				ViewState["ENABLED"] = value;
			}
		}

		public String Text
		{
			get
			{
				if (ViewState["TEXT"] == null) ViewState["TEXT"] = string.Empty;
				return (String)ViewState["TEXT"];
			}
			set 
			{
                // Empty text skips the check. Any other text must pass Convert.ToDecimal, or the
                // exception it throws leaves ViewState unchanged.
                if (value.Length > 0)
                {
                    Convert.ToDecimal(value);
                }
                ViewState["TEXT"] = value;
			}
		}

		public int MaxLength
		{
			get
			{
				if (ViewState["MAXLENGTH"] == null) return 0;
				return (int)ViewState["MAXLENGTH"];
			}
			set 
			{
				ViewState["MAXLENGTH"] = value;
			}
		}

		public int Size
		{
			get
			{
				if (ViewState["SIZE"] == null) return 0;
				return (int)ViewState["SIZE"];
			}
			set 
			{
				ViewState["SIZE"] = value;
			}
		}
		
		public String FontSize
		{
			get
			{
				return fontSize;
			}
			set 
			{
				fontSize = value;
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

		public event EventHandler OnTextChanged
		{
			add { TextChangedEvent += value; }
			remove { TextChangedEvent -= value; }
		}

		protected override void OnPreRender(EventArgs e) 
		{
			// Registering by type and key adds the script include once per page, however many
			// boxes the page has.
			Page.ClientScript.RegisterClientScriptBlock (GetType(), "DbNumTextBox.js", "<script type='text/javascript' src='Scripts/DbNumTextBox.js'></script>");
		}

		protected override void Render(HtmlTextWriter writer) 
		{
			String browserName = Context.Request.Browser.Type;
			int majorVer = Context.Request.Browser.MajorVersion;

			writer.AddAttribute(HtmlTextWriterAttribute.Type,"text");
			// The name is UniqueID, so ASP.NET matches the posted field to this control and calls
			// LoadPostData.
			writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);

			if(ID != null) 
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			}

			if(MaxLength != 0) 
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.ToString());
			}

			if(Size != 0) 
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Size, Size.ToString());
			}

            if (Text.Length > 0)
            {
				writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
            }

			if(!Enabled) 
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
			}

			// Only IE and Netscape 4 or later get the key filter. IE reads the key from
			// window.event.keyCode and Netscape from event.which, and isKeyValid must come from
			// the registered script.
			if (browserName.ToUpper().IndexOf("IE") > -1 && majorVer >= 4) 
			{
				writer.AddAttribute ("onkeypress", "javascript:return isKeyValid (window.event.keyCode)");
			}
			else if (browserName.ToUpper().IndexOf("NETSCAPE") > -1 && majorVer >= 4) 
			{
				writer.AddAttribute ("onkeypress", "javascript:return isKeyValid (event.which)");
			}

			if(fontSize != null) 
			{
				writer.AddStyleAttribute(HtmlTextWriterStyle.FontSize, fontSize);
			}

			// Every attribute added above goes onto this input tag.
			writer.RenderBeginTag("input");
            if (this.errorMessage != null)
            {
                // This attribute goes onto the following font tag.
                writer.AddAttribute("color", "red");
                writer.RenderBeginTag("font");
                writer.Write(" - " + this.errorMessage);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
		}
		
		bool IPostBackDataHandler.LoadPostData(string postDataKey,
			NameValueCollection postCollection)
		{
			// Both "." and "," become the culture's separator. In a culture using ",", "3.5"
			// becomes "3,5". Where "." is the separator, "1,234.5" becomes "1.234.5", which fails.
			string postedValue = postCollection[postDataKey].Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
			postedValue = postedValue.Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
			bool textChanged = this.Text != postedValue;
            try
            {
                // Rejected text returns false, so no change event fires and Text keeps its last
                // valid value.
                this.Text = postedValue;
            }
            catch(FormatException)
            {
                return false;
            }

			return textChanged;
		}

		void IPostBackDataHandler.RaisePostDataChangedEvent()
		{
			if (TextChangedEvent != null)
				TextChangedEvent (this, EventArgs.Empty);
		}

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
        public bool ReadOnly
        {
            get
            {
                return !Enabled;
            }
            set
            {
                Enabled = !value;
            }
        }

        public void Prepare(Type type)
        {
        }
        public void LoadState(BaseObject obj)
        {
            Path.Parse(AttributeName);
            object val = obj[AttributeName];
            // Example: 1234.567 shows as 1234.57 and 5.00 as 5, using the current culture's
            // separator.
            Text = val == null ? String.Empty : Convert.ToDecimal(val).ToString("#0.##");
        }
        
        public void SaveState(BaseObject obj)
        {
            // A read-only input is rendered disabled, so browsers do not post it, and this skip
            // keeps the stored value.
            if (ReadOnly || obj == null) return;

            obj[AttributeName] = Text.Length > 0 ? (object)Convert.ToDecimal(Text) : null;
        }

    }
}
