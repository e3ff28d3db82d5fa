using System;
using System.Collections.Specialized;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Xml;

namespace Torbetra.Web
{
	public class HtmlSettings: Component
	{
		public enum HorizontalAlign1
		{
			NotSet,
			Left,
			Center,
			Right,
			Justify
		}

		private IDictionary _Fields;
		
		[Browsable(false)]
	    	protected IDictionary Fields
		{
			get 
			{
				if(_Fields == null) _Fields = new ListDictionary();
				return _Fields;
			}
		}

		
		
		protected void SetField(string name, object value)
		{
			if(Fields.Contains(name)) Fields[name] = value;
			else Fields.Add(name, value);
		}
		
		
		protected object GetField(string name)
		{
			if(Fields.Contains(name)) return Fields[name];
			return null;
		}

		

		[Browsable(false)]
		public object this[string name] 
		{
			get {return GetField(name);}
			set {SetField(name, value);}
		}
		
		[DisplayName("Отображать заголовок")]
		[DefaultValue(true)]
		[Category("Заголовок таблицы")]
		public bool ShowHeader
		{
			get 
			{
				object b = this["ShowHeader"];
				if(b == null) return true;
				return (bool)b;
			}
			set 
			{
				this["ShowHeader"] = value;
			}
		}
		
		private Style _Style = new Style();
		[Category("Таблица")]
		[DisplayName("Стиль таблицы")]
		public Style Style { get { return _Style;} }
		
		
		private TableItemStyle _RowStyle = new TableItemStyle();
		[Category("Записи")]
		[DisplayName("Стиль строк")]
		public TableItemStyle RowStyle { get { return _RowStyle;} }
	
		private TableItemStyle _HeaderStyle = new TableItemStyle();
		[DisplayName("Стиль заголовка")]
		[Category("Заголовок таблицы")]
		[DefaultValue("")]
		public TableItemStyle HeaderStyle { get { return _HeaderStyle;} }
		
		public class PagerSettingsEx: Component
		{
			private PagerSettings p = new PagerSettings();
			
		[UrlProperty()]
		[NotifyParentProperty(true)]
		[Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[DefaultValue("")]
		[DisplayName("Изображение - переход на первую страницу")]
		public string FirstPageImageUrl
		{
		    get { return p.FirstPageImageUrl; }
		    set { p.FirstPageImageUrl = value; }
		}
		
		[NotifyParentProperty(true)]
	    	[DefaultValue("Начало")]
		[DisplayName("Текст - переход на первую страницу")]
		public string FirstPageText
		{
		    get {return p.FirstPageText; }
		    set { p.FirstPageText = value; }
		}
		
		[UrlProperty()]
		[NotifyParentProperty(true)]
		[Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[DefaultValue("")]
		[DisplayName("Изображение - переход на последную страницу")]
		public string LastPageImageUrl
		{
		    get {return p.LastPageImageUrl; }
		    set { p.LastPageImageUrl = value; }
		}
		
		[NotifyParentProperty(true)]
		[DefaultValue("Конец")]
		[DisplayName("Текст - переход на последную страницу")]
		public string LastPageText
		{
		    get {  return p.LastPageText; }
		    set { p.LastPageText = value; }
		}
		
		[NotifyParentProperty(true)]
		[DefaultValue((int)PagerButtons.Numeric)]
		[DisplayName("Режим отображения")]
		public PagerButtons Mode
		{
		    get { return p.Mode; }
		    set {  p.Mode = value; }
		}
		
		[UrlProperty()]
		[NotifyParentProperty(true)]
		[Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[DefaultValue("")]
		[DisplayName("Изображение - переход на следующую страницу")]
		public string NextPageImageUrl
		{
		    get { return p.NextPageImageUrl; }
		    set {  p.NextPageImageUrl = value; }
		}
		
		[NotifyParentProperty(true)]
		[DefaultValue("Далее")]
		[DisplayName("Текст - переход на следующую страницу")]
		public string NextPageText
		{
		    get {  return p.NextPageText; }
		    set {  p.NextPageText = value; }
		}
		
		[NotifyParentProperty(true)]
		[DefaultValue(10)]
		[DisplayName("Количество кнопок перехода на страницы")]
		public int PageButtonCount
		{
		    get {  return p.PageButtonCount; }
		    set { if(value<1) value = 1; if(value>12) value = 12; p.PageButtonCount = value;  }
		}
		
		[NotifyParentProperty(true)]
		[DisplayName("Положение навигатора")]
		public PagerPosition Position
		{
		    get {  return p.Position; }
		    set {  p.Position = value; }
		}
		
		[UrlProperty()]
		[NotifyParentProperty(true)]
		[Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[DefaultValue("")]
		[DisplayName("Изображение - переход на предыдущую страницу")]
		public string PreviousPageImageUrl
		{
		    get { return p.PreviousPageImageUrl; }
		    set {  p.PreviousPageImageUrl = value; }
		}
		
		[NotifyParentProperty(true)]
		[DefaultValue("Назад")]
		[DisplayName("Текст - переход на предыдущую страницу")]
		public string PreviousPageText
		{
		    get {  return p.PreviousPageText; }
		    set {  p.PreviousPageText = value; }
		}
		
		[NotifyParentProperty(true)]
		[DefaultValue(true)]
		[DisplayName("Отображать навигатор")]
		public bool Visible
		{
		    get { return p.Visible; }
		    set { p.Visible = value; }
		}
		public override string ToString() 
		{ 
			return ""; 
		}

		}
		
		
		[Category("Навигация")]
		[DisplayName("Настройки навигатора страниц")]
		public virtual PagerSettingsEx PagerSettings
		{
			get {return _PagerSettings;}
		}
		private PagerSettingsEx _PagerSettings = new PagerSettingsEx();
		
		[DefaultValue(20)]
		[Category("Навигация")]
		[DisplayName("Размер страницы")]
		public virtual int PageSize
		{
			get 
			{
				object b = this["PageSize"];
				if(b == null) return 20;
				return (int)b;
			}
			set 
			{
				if(value <= 0) value = 1;
				this["PageSize"] = value;
			}
		}
		
		[DefaultValue((int)HorizontalAlign.Center)]
		[DisplayName("Горизонтальное положение")]
		[Category("Навигация")]
		public virtual HorizontalAlign PagerAlign
		{
			get 
			{
				object b = this["PagerAlign"];
				if(b == null) return HorizontalAlign.Center;
				return (HorizontalAlign)b;
			}
			set 
			{
				this["PagerAlign"] = value;
			}
		}
		
		
		
		public class Collumns: Component
		{
			private bool _ID = true;
			private bool _Name = true;
			private bool _Comment = true;
			private bool _DateTime = true;
			public override string ToString() { return "";}
			
			[Category("Видимые столбцы")]
			[DisplayName("ID")]
			[DefaultValue(true)]
			[Description("")]
			public bool ID 
			{ 
				get { return _ID;} 
				set { _ID = value;}
			}
			
			
			[DefaultValue(true)]
			[DisplayName("Название")]
			[Category("Видимые столбцы")]
			public bool Name 
			{ 
				get { return _Name;} 
				set { _Name = value;}
			}
			
			[Category("Видимые столбцы")]
			[DisplayName("Анонс")]
			[DefaultValue(false)]
			public bool Comment 
			{ 
				get { return _Comment;} 
				set { _Comment = value;}
			}
			
			[DefaultValue(true)]
			[Category("Видимые столбцы")]
			[DisplayName("Дата")]
			public bool DateTime 
			{ 
				get { return _DateTime;} 
				set { _DateTime = value;}
			}
		}
		
		
		[Category("Столбцы")]
		[DisplayName("Отображать столбцы")]
		public Collumns Columns 
		{ 
			get 
			{ 
				if(_Columns == null)  _Columns = new Collumns();
				return _Columns;
			} 
			set 
			{ 
				_Columns = value; 
			}
		}

		
		private Collumns _Columns;

		#region class CollumnsIndex : Component
		public class CollumnsIndex: Component
		{
			private int max = 4;
			private int[] index = new int[] {1, 2, 3 ,4};
			private void SetIndex(int n, int ind)
			{
				 index[n] = ind;
			}
			public override string ToString() { return "";}
			
			[DisplayName("ID")]
			[DefaultValue(1)]
			[RefreshProperties(RefreshProperties.All)]
			[Description("")]
			public int ID_Index
			{
				get { return index[0];}
				set { SetIndex(0, value);}
			}
			
			
			[DisplayName("Название")]
			[DefaultValue(2)]
			[RefreshProperties(RefreshProperties.All)]
			public int Name_Index 
			{ 
				get { return index[1];} 
				set { SetIndex(1, value);}
				}
			
			[DefaultValue(3)]
			[DisplayName("Анонс")]
			[RefreshProperties(RefreshProperties.All)]
			public int Comment_Index 
			{ 
				get {return index[2];} 
				set {SetIndex(2, value);}
			}
			
			[DisplayName("Дата")]
			[RefreshProperties(RefreshProperties.All)]
			[DefaultValue(3)]
			public int DateTime_Index 
			{ 
				get {return index[3];} 
				set {SetIndex(3, value);}
			}
		}
		#endregion
		
		private CollumnsIndex _ColumnsIndex;
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Порядок столбцов")]
		[Category("Столбцы")]
		public CollumnsIndex ColumnsIndex 
		{ 
			get 
			{ 
				if(_ColumnsIndex == null)  _ColumnsIndex = new CollumnsIndex(); 
				return _ColumnsIndex;} 
			set { _ColumnsIndex = value;}
		}
		
		[Editor(typeof(System.Web.UI.Design.UrlEditor), typeof(UITypeEditor))]
		[Category("Таблица")]
		[DisplayName("Фоновый рисунок")]
		public string BackImageUrl
		{
			get 
			{
				object b = this["BackImageUrl"];
				if(b == null) return "";
				return (string)b;
			}
			set 
			{
				this["BackImageUrl"] = value;
			}
		}
		
		[DisplayName("Отображать сетку")]
		[Category("Таблица")]
		public virtual GridLines GridLines
		{
			get 
			{
				object b = this["GridLines"];
				if(b == null) return GridLines.Both;
				return (GridLines)b;
			}
			set 
			{
				this["GridLines"] = value;
			}
		}
		
		[Category("Таблица")]
		[DisplayName("SkinID")]
		public virtual string SkinID
		{
			get 
			{
				object b = this["SkinID"];
				return (string)b;
			}
			set 
			{
				this["SkinID"] = value;
			}
		}
		
		
		[Browsable(false)]
		public HtmlItemSettings ItemSettings = new HtmlItemSettings();
		 

		
		public class HtmlItemSettings: Component
		{
			private IDictionary _Fields;
		
				[Browsable(false)]
			    	protected IDictionary Fields
				{
					get 
					{
						if(_Fields == null) _Fields = new ListDictionary();
						return _Fields;
					}
				}


				
				
				protected void SetField(string name, object value)
				{
					if(Fields.Contains(name)) Fields[name] = value;
					else Fields.Add(name, value);
				}
				
				
				protected object GetField(string name)
				{
					if(Fields.Contains(name)) return Fields[name];
					return null;
				}

				

				[Browsable(false)]
				public object this[string name] 
				{
					get {return GetField(name);}
					set {SetField(name, value);}
				}
		
			[DisplayName("Отображать заголовок")]
			[DefaultValue(false)]
			[Category("Заголовок")]
			public bool ShowHeader
			{
				get 
				{
					object b = this["ShowHeader"];
					if(b == null) return false;
					return (bool)b;
				}
				set 
				{
					this["ShowHeader"] = value;
				}
			}
			


			[DefaultValue(false)]
			[DisplayName("Отображать комментарий")]
			[Category("Комментарий")]
			public bool ShowComment
			{
				get 
				{
					object b = this["ShowComment"];
					if(b == null) return false;
					return (bool)b;
				}
				set 
				{
					this["ShowComment"] = value;
				}
			}

			[DefaultValue(true)]
			[DisplayName("Отображать Html содержимое")]
			[Category("Содержимое")]
			public bool ShowBody
			{
				get 
				{
					object b = this["ShowBody"];
					if(b == null) return true;
					return (bool)b;
				}
				set 
				{
					this["ShowBody"] = value;
				}
			}

			[DefaultValue(true)]
			[DisplayName("Отображать дату")]
			[Category("Дата")]
			public bool ShowDate
			{
				get 
				{
					object b = this["ShowDate"];
					if(b == null) return false;
					return (bool)b;
				}
				set 
				{
					this["ShowDate"] = value;
				}
			}

			[DefaultValue((int)HorizontalAlign.Right)]
			[DisplayName("Положение даты")]
			[Category("Дата")]
			public virtual HorizontalAlign DateAlign
			{
				get 
				{
					object b = this["DateAlign"];
					if(b == null) return HorizontalAlign.Right;
					return (HorizontalAlign)b;
				}
				set 
				{
					this["DateAlign"] = value;
				}
			}

			[DisplayName("Отображать ссылку")]
			[DefaultValue(true)]
			[Category("Ссылка")]
			public bool ShowLink
			{
				get 
				{
					object b = this["ShowLink"];
					if(b == null) return true;
					return (bool)b;
				}
				set 
				{
					this["ShowLink"] = value;
				}
			}

			[DisplayName("Положение ссылки")]
			[DefaultValue((int)HorizontalAlign.Right)]
			[Category("Ссылка")]
			public virtual HorizontalAlign LinkAlign
			{
				get 
				{
					object b = this["LinkAlign"];
					if(b == null) return HorizontalAlign.Right;
					return (HorizontalAlign)b;
				}
				set 
				{
					this["LinkAlign"] = value;
				}
			}
			public override string ToString() { return "";}
		}


		
		public string Save()
		{
			XmlDocument xml = new XmlDocument(); 
			xml.LoadXml("<document></document>");
			XmlNode root =  xml.ChildNodes[0].AppendChild(xml.CreateNode(XmlNodeType.Element, "Table", "")); 

			root.Attributes.Append(xml.CreateAttribute("ShowHeader")).Value = ShowHeader.ToString();
			root.Attributes.Append(xml.CreateAttribute("BackImageUrl")).Value = BackImageUrl;
			root.Attributes.Append(xml.CreateAttribute("PageSize")).Value = PageSize.ToString();
			root.Attributes.Append(xml.CreateAttribute("PagerAlign")).Value = ((uint)PagerAlign).ToString();
			root.Attributes.Append(xml.CreateAttribute("GridLines")).Value = ((uint)GridLines).ToString();


			XmlNode ncol = root.AppendChild(xml.CreateNode(XmlNodeType.Element, "Columns", "")); 
			ncol.Attributes.Append(xml.CreateAttribute("ID")).Value = Columns.ID.ToString();
			ncol.Attributes.Append(xml.CreateAttribute("Name")).Value = Columns.Name.ToString();
			ncol.Attributes.Append(xml.CreateAttribute("Comment")).Value = Columns.Comment.ToString();
			ncol.Attributes.Append(xml.CreateAttribute("DateTime")).Value = Columns.DateTime.ToString();
			
			ncol.Attributes.Append(xml.CreateAttribute("ID_Index")).Value = ColumnsIndex.ID_Index.ToString();
			ncol.Attributes.Append(xml.CreateAttribute("Name_Index")).Value = ColumnsIndex.Name_Index.ToString();
			ncol.Attributes.Append(xml.CreateAttribute("Comment_Index")).Value = ColumnsIndex.Comment_Index.ToString();
			ncol.Attributes.Append(xml.CreateAttribute("DateTime_Index")).Value = ColumnsIndex.DateTime_Index.ToString();
			


			XmlNode nStyleH = root.AppendChild(xml.CreateNode(XmlNodeType.Element, "HeaderStyle", "")); 
			SaveStyle(HeaderStyle, nStyleH);
			
			XmlNode nStyleI = root.AppendChild(xml.CreateNode(XmlNodeType.Element, "RowStyle", "")); 
			SaveStyle(RowStyle, nStyleI);

			XmlNode nStyleM = root.AppendChild(xml.CreateNode(XmlNodeType.Element, "Style", "")); 
			SaveStyle(Style, nStyleM);
			
			
			
			XmlNode nP = root.AppendChild(xml.CreateNode(XmlNodeType.Element, "PagerSettings", "")); 
			nP.Attributes.Append(xml.CreateAttribute("FirstPageImageUrl")).Value = PagerSettings.FirstPageImageUrl;
			nP.Attributes.Append(xml.CreateAttribute("FirstPageText")).Value = PagerSettings.FirstPageText;
			nP.Attributes.Append(xml.CreateAttribute("LastPageImageUrl")).Value = PagerSettings.LastPageImageUrl;
			nP.Attributes.Append(xml.CreateAttribute("LastPageText")).Value = PagerSettings.LastPageText;
			nP.Attributes.Append(xml.CreateAttribute("NextPageImageUrl")).Value = PagerSettings.NextPageImageUrl;
			nP.Attributes.Append(xml.CreateAttribute("NextPageText")).Value = PagerSettings.NextPageText;
			nP.Attributes.Append(xml.CreateAttribute("PreviousPageImageUrl")).Value = PagerSettings.PreviousPageImageUrl;
			nP.Attributes.Append(xml.CreateAttribute("PreviousPageText")).Value = PagerSettings.PreviousPageText;
			
			nP.Attributes.Append(xml.CreateAttribute("Mode")).Value = ((uint)PagerSettings.Mode).ToString();
			nP.Attributes.Append(xml.CreateAttribute("PageButtonCount")).Value = ((uint)PagerSettings.PageButtonCount).ToString();
			nP.Attributes.Append(xml.CreateAttribute("Position")).Value = ((uint)PagerSettings.Position).ToString();
			nP.Attributes.Append(xml.CreateAttribute("Visible")).Value = (PagerSettings.Visible).ToString();
			

			XmlNode nPI = root.AppendChild(xml.CreateNode(XmlNodeType.Element, "ItemSettings", "")); 
			nPI.Attributes.Append(xml.CreateAttribute("DateAlign")).Value = ((uint)ItemSettings.DateAlign).ToString();
			nPI.Attributes.Append(xml.CreateAttribute("ShowDate")).Value = (ItemSettings.ShowDate).ToString();

			nPI.Attributes.Append(xml.CreateAttribute("LinkAlign")).Value = ((uint)ItemSettings.LinkAlign).ToString();
			nPI.Attributes.Append(xml.CreateAttribute("ShowLink")).Value = (ItemSettings.ShowLink).ToString();

			nPI.Attributes.Append(xml.CreateAttribute("ShowBody")).Value = (ItemSettings.ShowBody).ToString();
			nPI.Attributes.Append(xml.CreateAttribute("ShowComment")).Value = (ItemSettings.ShowComment).ToString();
			nPI.Attributes.Append(xml.CreateAttribute("ShowHeader")).Value = (ItemSettings.ShowHeader).ToString();

			
			return xml.OuterXml;
		}
		
		public void SaveStyle(TableItemStyle item, XmlNode node)
		{
			XmlDocument xml = node.OwnerDocument;
			if(!item.BackColor.IsEmpty) node.Attributes.Append(xml.CreateAttribute("BackColor")).Value = ((uint)item.BackColor.ToArgb()).ToString();
			if(!item.BorderColor.IsEmpty) node.Attributes.Append(xml.CreateAttribute("BorderColor")).Value = ((uint)item.BorderColor.ToArgb()).ToString();
			if(!item.ForeColor.IsEmpty) node.Attributes.Append(xml.CreateAttribute("ForeColor")).Value = ((uint)item.ForeColor.ToArgb()).ToString();

			if(!item.BorderWidth.IsEmpty)
			{
				node.Attributes.Append(xml.CreateAttribute("BorderWidth.Value")).Value = item.BorderWidth.Value.ToString();
				node.Attributes.Append(xml.CreateAttribute("BorderWidth.Type")).Value = ((uint)item.BorderWidth.Type).ToString();
			}

			if(!item.Height.IsEmpty)
			{
				node.Attributes.Append(xml.CreateAttribute("Height.Value")).Value = item.Height.Value.ToString();
				node.Attributes.Append(xml.CreateAttribute("Height.Type")).Value = ((uint)item.Height.Type).ToString();
			}
			
			if(!item.Width.IsEmpty)
			{
				node.Attributes.Append(xml.CreateAttribute("Width.Value")).Value = item.Width.Value.ToString();
				node.Attributes.Append(xml.CreateAttribute("Width.Type")).Value = ((uint)item.Width.Type).ToString();
			}


			node.Attributes.Append(xml.CreateAttribute("BorderStyle")).Value = ((uint)item.BorderStyle).ToString();
			node.Attributes.Append(xml.CreateAttribute("HorizontalAlign")).Value = ((uint)item.HorizontalAlign).ToString();
			node.Attributes.Append(xml.CreateAttribute("VerticalAlign")).Value = ((uint)item.VerticalAlign).ToString();
			node.Attributes.Append(xml.CreateAttribute("RegisteredCssClass")).Value = item.RegisteredCssClass.ToString();
			node.Attributes.Append(xml.CreateAttribute("CssClass")).Value = item.CssClass.ToString();
			node.Attributes.Append(xml.CreateAttribute("Wrap")).Value = item.Wrap.ToString();

			node.Attributes.Append(xml.CreateAttribute("Font.Bold")).Value = item.Font.Bold.ToString();
			node.Attributes.Append(xml.CreateAttribute("Font.Italic")).Value = item.Font.Italic.ToString();
			node.Attributes.Append(xml.CreateAttribute("Font.Name")).Value =item.Font.Name;
			node.Attributes.Append(xml.CreateAttribute("Font.Overline")).Value = item.Font.Overline.ToString();
			node.Attributes.Append(xml.CreateAttribute("Font.Strikeout")).Value = item.Font.Strikeout.ToString();
			node.Attributes.Append(xml.CreateAttribute("Font.Underline")).Value = item.Font.Underline.ToString();
			
			if(!item.Font.Size.IsEmpty) 
				node.Attributes.Append(xml.CreateAttribute("Font.Size")).Value = item.Font.Size.ToString();
		}
		
		public void SaveStyle(Style item, XmlNode node)
		{
			XmlDocument xml = node.OwnerDocument;
			if(!item.BackColor.IsEmpty) node.Attributes.Append(xml.CreateAttribute("BackColor")).Value = ((uint)item.BackColor.ToArgb()).ToString();
			if(!item.BorderColor.IsEmpty) node.Attributes.Append(xml.CreateAttribute("BorderColor")).Value = ((uint)item.BorderColor.ToArgb()).ToString();
			if(!item.ForeColor.IsEmpty) node.Attributes.Append(xml.CreateAttribute("ForeColor")).Value = ((uint)item.ForeColor.ToArgb()).ToString();

			if(!item.BorderWidth.IsEmpty)
			{
				node.Attributes.Append(xml.CreateAttribute("BorderWidth.Value")).Value = item.BorderWidth.Value.ToString();
				node.Attributes.Append(xml.CreateAttribute("BorderWidth.Type")).Value = ((uint)item.BorderWidth.Type).ToString();
			}

			if(!item.Height.IsEmpty)
			{
				node.Attributes.Append(xml.CreateAttribute("Height.Value")).Value = item.Height.Value.ToString();
				node.Attributes.Append(xml.CreateAttribute("Height.Type")).Value = ((uint)item.Height.Type).ToString();
			}
			
			if(!item.Width.IsEmpty)
			{
				node.Attributes.Append(xml.CreateAttribute("Width.Value")).Value = item.Width.Value.ToString();
				node.Attributes.Append(xml.CreateAttribute("Width.Type")).Value = ((uint)item.Width.Type).ToString();
			}


			node.Attributes.Append(xml.CreateAttribute("BorderStyle")).Value = ((uint)item.BorderStyle).ToString();
			node.Attributes.Append(xml.CreateAttribute("RegisteredCssClass")).Value = item.RegisteredCssClass.ToString();
			node.Attributes.Append(xml.CreateAttribute("CssClass")).Value = item.CssClass.ToString();

			node.Attributes.Append(xml.CreateAttribute("Font.Bold")).Value = item.Font.Bold.ToString();
			node.Attributes.Append(xml.CreateAttribute("Font.Italic")).Value = item.Font.Italic.ToString();
			node.Attributes.Append(xml.CreateAttribute("Font.Name")).Value =item.Font.Name;
			node.Attributes.Append(xml.CreateAttribute("Font.Overline")).Value = item.Font.Overline.ToString();
			node.Attributes.Append(xml.CreateAttribute("Font.Strikeout")).Value = item.Font.Strikeout.ToString();
			node.Attributes.Append(xml.CreateAttribute("Font.Underline")).Value = item.Font.Underline.ToString();
			
			if(!item.Font.Size.IsEmpty) 
				node.Attributes.Append(xml.CreateAttribute("Font.Size")).Value = item.Font.Size.ToString();
		}
		
		public void Load(string str)
		{
			if(str == null || str.Length == 0) return;
			XmlDocument xml = new XmlDocument();
			xml.XmlResolver = null;
			try
			{
				xml.LoadXml(str);
				
				XmlNode root = xml.SelectSingleNode("document/Table");
				if(root == null) return;
				try
				{
					if(root.Attributes["ShowHeader"] != null)
						ShowHeader = bool.Parse(root.Attributes["ShowHeader"].Value); 
					
					if(root.Attributes["BackImageUrl"] != null)
						BackImageUrl = root.Attributes["BackImageUrl"].Value; 
					
					if(root.Attributes["PageSize"] != null)
						PageSize = int.Parse(root.Attributes["PageSize"].Value); 
					
					if(root.Attributes["PagerAlign"] != null)
						PagerAlign = (HorizontalAlign)uint.Parse(root.Attributes["PagerAlign"].Value);
				        if(root.Attributes["GridLines"] != null)
						GridLines = (GridLines)uint.Parse(root.Attributes["GridLines"].Value); 
				}
				catch{}
				
				
				XmlNode nColumns = xml.SelectSingleNode("document/Table/Columns");
				if(nColumns != null)
				{
					try
					{
						Columns.ID = bool.Parse(nColumns.Attributes["ID"].Value);
						Columns.Name = bool.Parse(nColumns.Attributes["Name"].Value);
						Columns.Comment = bool.Parse(nColumns.Attributes["Comment"].Value);
						Columns.DateTime = bool.Parse(nColumns.Attributes["DateTime"].Value);
						
						ColumnsIndex.ID_Index = int.Parse(nColumns.Attributes["ID_Index"].Value);
						ColumnsIndex.Name_Index = int.Parse(nColumns.Attributes["Name_Index"].Value);
						ColumnsIndex.Comment_Index = int.Parse(nColumns.Attributes["Comment_Index"].Value);
						ColumnsIndex.DateTime_Index = int.Parse(nColumns.Attributes["DateTime_Index"].Value);

					}
					catch{}
				}
				
			
				try
				{
					XmlNode nStyleH = xml.SelectSingleNode("document/Table/HeaderStyle");
					if(nStyleH != null) LoadStyle(HeaderStyle, nStyleH);
					
					XmlNode nStyleI = xml.SelectSingleNode("document/Table/RowStyle");
					if(nStyleI != null) LoadStyle(RowStyle, nStyleI);
					
					XmlNode nStyleM = xml.SelectSingleNode("document/Table/Style");
					if(nStyleM != null) LoadStyle(Style, nStyleM);

				}
				catch{}

				XmlNode nP = xml.SelectSingleNode("document/Table/PagerSettings");
				if(nP != null)
				{
					try
					{
						PagerSettings.FirstPageImageUrl = nP.Attributes["FirstPageImageUrl"].Value;
					    PagerSettings.FirstPageText = nP.Attributes["FirstPageText"].Value;
                        PagerSettings.LastPageImageUrl = nP.Attributes["LastPageImageUrl"].Value;
                        PagerSettings.LastPageText = nP.Attributes["LastPageText"].Value;
                        PagerSettings.NextPageImageUrl = nP.Attributes["NextPageImageUrl"].Value;
                        PagerSettings.NextPageText = nP.Attributes["NextPageText"].Value;
                        PagerSettings.PreviousPageImageUrl = nP.Attributes["PreviousPageImageUrl"].Value;
                        PagerSettings.PreviousPageText = nP.Attributes["PreviousPageText"].Value;
			
                        PagerSettings.Mode = (PagerButtons)uint.Parse(nP.Attributes["Mode"].Value);
			            PagerSettings.PageButtonCount = int.Parse(nP.Attributes["PageButtonCount"].Value);
			            PagerSettings.Position = (PagerPosition)uint.Parse(nP.Attributes["Position"].Value);
			            PagerSettings.Visible = bool.Parse(nP.Attributes["Visible"].Value);
			 
					}
					catch{}
				}
				XmlNode nPI = xml.SelectSingleNode("document/Table/ItemSettings");
				if(nPI != null)
				{
					try
					{
                        ItemSettings.DateAlign = (HorizontalAlign)uint.Parse(nPI.Attributes["DateAlign"].Value);
			            ItemSettings.ShowDate = bool.Parse(nPI.Attributes["ShowDate"].Value);

                        ItemSettings.LinkAlign = (HorizontalAlign)uint.Parse(nPI.Attributes["LinkAlign"].Value);
			            ItemSettings.ShowLink = bool.Parse(nPI.Attributes["ShowLink"].Value);

			            ItemSettings.ShowBody = bool.Parse(nPI.Attributes["ShowBody"].Value);
			            ItemSettings.ShowComment = bool.Parse(nPI.Attributes["ShowComment"].Value);
			            ItemSettings.ShowHeader = bool.Parse(nPI.Attributes["ShowHeader"].Value);

					}
					catch{}
				}

			}
			catch{}
		}

		public void LoadStyle(TableItemStyle item, XmlNode node)
		{
			if(node.Attributes["BackColor"] != null)
				item.BackColor = Color.FromArgb((int)uint.Parse(node.Attributes["BackColor"].Value));
			
			if(node.Attributes["BorderColor"] != null)
				item.BorderColor = Color.FromArgb((int)uint.Parse(node.Attributes["BorderColor"].Value));
		
			if(node.Attributes["ForeColor"] != null)
				item.ForeColor = Color.FromArgb((int)uint.Parse(node.Attributes["ForeColor"].Value));
				
			if(node.Attributes["BorderWidth.Value"] != null)
				item.BorderWidth = new Unit(double.Parse(node.Attributes["BorderWidth.Value"].Value), (UnitType)uint.Parse(node.Attributes["BorderWidth.Type"].Value));
				
			if(node.Attributes["Height.Value"] != null)
				item.Height = new Unit(double.Parse(node.Attributes["Height.Value"].Value), (UnitType)uint.Parse(node.Attributes["Height.Type"].Value));
			
			if(node.Attributes["Width.Value"] != null)
				item.Width = new Unit(double.Parse(node.Attributes["Width.Value"].Value), (UnitType)uint.Parse(node.Attributes["Width.Type"].Value));
				
			if(node.Attributes["BorderStyle"] != null)
				item.BorderStyle = (BorderStyle)uint.Parse(node.Attributes["BorderStyle"].Value);
			
			if(node.Attributes["HorizontalAlign"] != null)
				item.HorizontalAlign = (HorizontalAlign)uint.Parse(node.Attributes["HorizontalAlign"].Value);
				
			if(node.Attributes["VerticalAlign"] != null)
				item.VerticalAlign = (VerticalAlign)uint.Parse(node.Attributes["VerticalAlign"].Value);
				
			if(node.Attributes["CssClass"] != null)
				item.CssClass = node.Attributes["CssClass"].Value;
			
			if(node.Attributes["Wrap"] != null)
				item.Wrap = bool.Parse(node.Attributes["Wrap"].Value);
				
			if(node.Attributes["Font.Bold"] != null)
				item.Font.Bold = bool.Parse(node.Attributes["Font.Bold"].Value);
				
			if(node.Attributes["Font.Italic"] != null)
				item.Font.Italic = bool.Parse(node.Attributes["Font.Italic"].Value);
				
			if(node.Attributes["Font.Underline"] != null)
				item.Font.Underline = bool.Parse(node.Attributes["Font.Underline"].Value);
				
			if(node.Attributes["Font.Strikeout"] != null)
				item.Font.Strikeout = bool.Parse(node.Attributes["Font.Strikeout"].Value);
				
			if(node.Attributes["Font.Overline"] != null)
				item.Font.Overline = bool.Parse(node.Attributes["Font.Overline"].Value);
				
			if(node.Attributes["Font.Size"] != null) 
				item.Font.Size = new FontUnit(node.Attributes["Font.Size"].Value);
			
			if(node.Attributes["Font.Name"] != null) 
				item.Font.Name = node.Attributes["Font.Name"].Value;
				
		}
		
		public void LoadStyle(Style item, XmlNode node)
		{
			if(node.Attributes["BackColor"] != null)
				item.BackColor = Color.FromArgb((int)uint.Parse(node.Attributes["BackColor"].Value));
			
			if(node.Attributes["BorderColor"] != null)
				item.BorderColor = Color.FromArgb((int)uint.Parse(node.Attributes["BorderColor"].Value));
		
			if(node.Attributes["ForeColor"] != null)
				item.ForeColor = Color.FromArgb((int)uint.Parse(node.Attributes["ForeColor"].Value));
				
			if(node.Attributes["BorderWidth.Value"] != null)
				item.BorderWidth = new Unit(double.Parse(node.Attributes["BorderWidth.Value"].Value), (UnitType)uint.Parse(node.Attributes["BorderWidth.Type"].Value));
				
			if(node.Attributes["Height.Value"] != null)
				item.Height = new Unit(double.Parse(node.Attributes["Height.Value"].Value), (UnitType)uint.Parse(node.Attributes["Height.Type"].Value));
			
			if(node.Attributes["Width.Value"] != null)
				item.Width = new Unit(double.Parse(node.Attributes["Width.Value"].Value), (UnitType)uint.Parse(node.Attributes["Width.Type"].Value));
				
			if(node.Attributes["BorderStyle"] != null)
				item.BorderStyle = (BorderStyle)uint.Parse(node.Attributes["BorderStyle"].Value);
			
		
				
			if(node.Attributes["CssClass"] != null)
				item.CssClass = node.Attributes["CssClass"].Value;
			
		
				
			if(node.Attributes["Font.Bold"] != null)
				item.Font.Bold = bool.Parse(node.Attributes["Font.Bold"].Value);
				
			if(node.Attributes["Font.Italic"] != null)
				item.Font.Italic = bool.Parse(node.Attributes["Font.Italic"].Value);
				
			if(node.Attributes["Font.Underline"] != null)
				item.Font.Underline = bool.Parse(node.Attributes["Font.Underline"].Value);
				
			if(node.Attributes["Font.Strikeout"] != null)
				item.Font.Strikeout = bool.Parse(node.Attributes["Font.Strikeout"].Value);
				
			if(node.Attributes["Font.Overline"] != null)
				item.Font.Overline = bool.Parse(node.Attributes["Font.Overline"].Value);
				
			if(node.Attributes["Font.Size"] != null) 
				item.Font.Size = new FontUnit(node.Attributes["Font.Size"].Value);
			
			if(node.Attributes["Font.Name"] != null) 
				item.Font.Name = node.Attributes["Font.Name"].Value;
				
		}

	}
}
