using System;
using System.ComponentModel;
using System.Xml;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

namespace Torbetra.Web
{
	/// <summary>
	/// Текстовые настройки ленты новостей
	/// </summary>
	public class NewsSettings : Component
	{
		/// <summary>
		/// Список типов отображения ленты новостей
		/// </summary>
		public enum ListType
		{
			/// <summary>Отображать название, превью и дату</summary>
			NamePreviewDate = 0,
			/// <summary>Отображать только превью без даты</summary>
			Preview = 1,
			/// <summary>Отображать только превью и дату</summary>
			PreviewDate = 2,
			/// <summary>Свои настройки</summary>
			CustomTable = 3
		}
		#region Fields

		private IDictionary _Fields;
		/// <summary>
		/// Внутренний набор полей
		/// </summary>
		[Browsable(false)]
		protected IDictionary Fields
		{
			get { if (_Fields == null) _Fields = new ListDictionary(); return _Fields; }
		}
		/// <summary>
		/// Устанавливает поле в внутреннем наборе полей
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <param name="value">Значение поля</param>
		protected void SetField(string name, object value)
		{
			if (Fields.Contains(name)) Fields[name] = value;
			else Fields.Add(name, value);
		}
		/// <summary>
		/// Считывает поле из внутреннего набора полей
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <returns>Значение поля или null</returns>
		protected object GetField(string name)
		{
			if (Fields.Contains(name)) return Fields[name];
			else return null;
		}

		/// <summary>
		/// Доступ к внутреннему набору полей
		/// </summary>
		[Browsable(false)]
		public object this[string name]
		{
			get { return GetField(name);}
			set { SetField(name, value); }
		}
		private CustomTableSettings _CustomTable;

		#endregion

		#region Properties
		
		/// <summary>
		/// Стиль новостей
		/// </summary>
		[Category("Вид Отображения")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Отображать как")]
		[DefaultValue(ListType.NamePreviewDate)]
		[NotifyParentProperty(true)]
		public ListType ShowAs
		{
			get {object ret = this["ShowAs"]; if (ret == null) return ListType.NamePreviewDate; else return (ListType)ret;}
			set {this["ShowAs"] = value;}
		}
		private TableItemStyle _RowStyle = new TableItemStyle();
		/// <summary>
		/// Стиль записей новостей
		/// </summary>
		[Category("Записи")]
		[DisplayName("Стиль строк")]
		public TableItemStyle RowStyle
		{
			get {return _RowStyle;}
		}
		/// <summary>
		/// Настройки колонок отображения новостей (доступно для управляемого стиля)
		/// </summary>
		[Category("Свои настройки таблицы")]
		[DisplayName("Настройки")]
		public CustomTableSettings CustomTable
		{
			get
			{
				if (this.ShowAs != NewsSettings.ListType.CustomTable) return null;
				if (_CustomTable == null) _CustomTable = new CustomTableSettings();
				return(_CustomTable);
			}
			set { _CustomTable = value;}
		}
		private PagerSettingsEx _PagerSettings = new PagerSettingsEx();
		/// <summary>
		/// Настройки отображения/перехода по страницам
		/// </summary>
		[DisplayName("Настройки навигатора страниц")]
		[Category("Навигация")]
		[Browsable(false)]
		public virtual PagerSettingsEx PagerSettings
		{
			get {return this._PagerSettings;}
		}

		/// <summary>
		/// Количество новостей на странице
		/// </summary>
		[DisplayName("Размер страницы")]
		[Category("Навигация")]
		[DefaultValue(20)]
		public virtual int PageSize
		{
			get {object ret =this["PageSize"]; if (ret == null) return 20; else return (int)ret;}
			set 
			{
				if (value <= 0) value = 1;
				this["PageSize"] = value;
			}
		}
			/// <summary>
		/// Горизонтальное положение навигатора страниц
		/// </summary>
		[DisplayName("Горизонтальное положение")]
		[Category("Навигация")]
		[DefaultValue(HorizontalAlign.Center)]
		public virtual HorizontalAlign PagerAlign
		{
			get {object ret =this["PagerAlign"]; if (ret == null) return HorizontalAlign.Center; else return (HorizontalAlign)ret;}
			set {this["PagerAlign"] = value;}
		}

		private Style _Style = new Style();
		/// <summary>
		/// Стиль таблицы
		/// </summary>
		[Browsable(false)]
		[Category("Таблица")]
		[DisplayName("Стиль таблицы")]
		public Style Style
		{
			get {return _Style;}
		}
	
		/// <summary>
		/// URI картинки фона
		/// </summary>
		[DisplayName("Фоновый рисунок")]
		[Editor(typeof(UrlEditor), typeof(UITypeEditor))]
		[Category("Таблица")]
		public string BackImageUrl
		{
			get {object ret =this["BackImageUrl"]; if (ret == null) return ""; else return (string)ret;}
			set {this["BackImageUrl"] = value;}
		}
	
		/// <summary>
		/// Отображать сетку
		/// </summary>
		[Category("Таблица")]
		[Browsable(false)]
		[DisplayName("Отображать сетку")]
		public virtual GridLines GridLines
		{
			get {object ret =this["GridLines"]; if (ret == null) return GridLines.Both; else return (GridLines)ret;}
			set {this["GridLines"] = value;}
		}
	
		/// <summary>
		/// Используемый скин
		/// </summary>
		[Category("Таблица")]
		[DisplayName("SkinID")]
		public virtual string SkinID
		{
			get {object ret =this["SkinID"]; return (string)ret;}
			set {this["SkinID"] = value;}
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Сохраняет настройки в XML
		/// </summary>
		public string Save()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<document></document>");
			XmlNode TableNode = doc.ChildNodes[0].AppendChild(doc.CreateNode(XmlNodeType.Element, "Table", "")) ;
			TableNode.Attributes.Append(doc.CreateAttribute("BackImageUrl")).Value = this.BackImageUrl;
			TableNode.Attributes.Append(doc.CreateAttribute("PageSize")).Value = this.PageSize.ToString();
			TableNode.Attributes.Append(doc.CreateAttribute("PagerAlign")).Value = ((uint)this.PagerAlign).ToString();
			TableNode.Attributes.Append(doc.CreateAttribute("GridLines")).Value = ((uint)this.GridLines).ToString();
			TableNode.Attributes.Append(doc.CreateAttribute("ShowAs")).Value = ((uint)this.ShowAs).ToString();
			XmlNode ColumnsNode = TableNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Columns", "")) ;
			if (this.CustomTable != null)
			{
				TableNode.Attributes.Append(doc.CreateAttribute("ShowHeader")).Value = this.CustomTable.ShowHeader.ToString();
				ColumnsNode.Attributes.Append(doc.CreateAttribute("ID")).Value = this.CustomTable.Columns.ID.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("Name")).Value = this.CustomTable.Columns.Name.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("Comment")).Value = this.CustomTable.Columns.Comment.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("Link")).Value = this.CustomTable.Columns.Link.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("DateTime")).Value = this.CustomTable.Columns.DateTime.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("ID_Index")).Value = this.CustomTable.ColumnsIndex.ID_Index.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("Name_Index")).Value = this.CustomTable.ColumnsIndex.Name_Index.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("Comment_Index")).Value = this.CustomTable.ColumnsIndex.Comment_Index.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("Link_Index")).Value = this.CustomTable.ColumnsIndex.Link_Index.ToString(); 
				ColumnsNode.Attributes.Append(doc.CreateAttribute("DateTime_Index")).Value = this.CustomTable.ColumnsIndex.DateTime_Index.ToString(); 
			}

			XmlNode HeaderStyleNode = TableNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "HeaderStyle", ""));
			if (this.CustomTable != null) this.SaveStyle(this.CustomTable.HeaderStyle, HeaderStyleNode);
			
			XmlNode RowStyleNode = TableNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "RowStyle", ""));
			this.SaveStyle(this.RowStyle, RowStyleNode);
			
			XmlNode StyleNode = TableNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Style", ""));
			this.SaveStyle(this.Style, StyleNode);
			
			XmlNode PagerNode = TableNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "PagerSettings", ""));
			PagerNode.Attributes.Append(doc.CreateAttribute("FirstPageImageUrl")).Value = this.PagerSettings.FirstPageImageUrl;
			PagerNode.Attributes.Append(doc.CreateAttribute("FirstPageText")).Value = this.PagerSettings.FirstPageText;
			PagerNode.Attributes.Append(doc.CreateAttribute("LastPageImageUrl")).Value = this.PagerSettings.LastPageImageUrl;
			PagerNode.Attributes.Append(doc.CreateAttribute("LastPageText")).Value = this.PagerSettings.LastPageText;
			PagerNode.Attributes.Append(doc.CreateAttribute("NextPageImageUrl")).Value = this.PagerSettings.NextPageImageUrl;
			PagerNode.Attributes.Append(doc.CreateAttribute("NextPageText")).Value = this.PagerSettings.NextPageText;
			PagerNode.Attributes.Append(doc.CreateAttribute("PreviousPageImageUrl")).Value = this.PagerSettings.PreviousPageImageUrl;
			PagerNode.Attributes.Append(doc.CreateAttribute("PreviousPageText")).Value = this.PagerSettings.PreviousPageText;
			PagerNode.Attributes.Append(doc.CreateAttribute("Mode")).Value = ((uint)this.PagerSettings.Mode).ToString();
			PagerNode.Attributes.Append(doc.CreateAttribute("PageButtonCount")).Value = ((uint)this.PagerSettings.PageButtonCount).ToString();
			PagerNode.Attributes.Append(doc.CreateAttribute("Position")).Value = ((uint)this.PagerSettings.Position).ToString();
			PagerNode.Attributes.Append(doc.CreateAttribute("Visible")).Value = this.PagerSettings.Visible.ToString();

			XmlNode ItemSettingsNode = TableNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "ItemSettings", ""));
			ItemSettingsNode.Attributes.Append(doc.CreateAttribute("DateAlign")).Value = ((uint)this.ItemSettings.DateAlign).ToString();
			ItemSettingsNode.Attributes.Append(doc.CreateAttribute("ShowDate")).Value = this.ItemSettings.ShowDate.ToString();
			ItemSettingsNode.Attributes.Append(doc.CreateAttribute("LinkAlign")).Value = ((uint)this.ItemSettings.LinkAlign).ToString();
			ItemSettingsNode.Attributes.Append(doc.CreateAttribute("ShowLink")).Value = this.ItemSettings.ShowLink.ToString();
			ItemSettingsNode.Attributes.Append(doc.CreateAttribute("ShowBody")).Value = this.ItemSettings.ShowBody.ToString();
			ItemSettingsNode.Attributes.Append(doc.CreateAttribute("ShowComment")).Value = this.ItemSettings.ShowComment.ToString();
			ItemSettingsNode.Attributes.Append(doc.CreateAttribute("ShowHeader")).Value = this.ItemSettings.ShowHeader.ToString();
			return(doc.OuterXml);
		}
		/// <summary>
		/// Сохраняет данные о стиле в XML
		/// </summary>
		/// <param name="item">Объект данных о стиле</param>
		/// <param name="node">Узел XML в который сохранять</param>
		public void SaveStyle(TableItemStyle item, XmlNode node)
		{
			XmlDocument doc = node.OwnerDocument;
			if (!item.BackColor.IsEmpty) 
				node.Attributes.Append(doc.CreateAttribute("BackColor")).Value = ((uint)item.BackColor.ToArgb()).ToString();
			if (!item.BorderColor.IsEmpty) 
				node.Attributes.Append(doc.CreateAttribute("BorderColor")).Value = ((uint)item.BorderColor.ToArgb()).ToString();
			if (!item.ForeColor.IsEmpty) 
				node.Attributes.Append(doc.CreateAttribute("ForeColor")).Value = ((uint)item.ForeColor.ToArgb()).ToString();
			if (!item.BorderWidth.IsEmpty) 
			{
				node.Attributes.Append(doc.CreateAttribute("BorderWidth.Value")).Value = item.BorderWidth.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("BorderWidth.Type")).Value = ((uint)item.BorderWidth.Type).ToString();
			}
			if (!item.Height.IsEmpty) 
			{
				node.Attributes.Append(doc.CreateAttribute("Height.Value")).Value = item.Height.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("Height.Type")).Value = ((uint)item.Height.Type).ToString();
			}
			if (!item.Width.IsEmpty) 
			{
				node.Attributes.Append(doc.CreateAttribute("Width.Value")).Value = item.Width.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("Width.Type")).Value = ((uint)item.Width.Type).ToString();
			}
			node.Attributes.Append(doc.CreateAttribute("BorderStyle")).Value = ((uint)item.BorderStyle).ToString();
			node.Attributes.Append(doc.CreateAttribute("HorizontalAlign")).Value = ((uint)item.HorizontalAlign).ToString();
			node.Attributes.Append(doc.CreateAttribute("VerticalAlign")).Value = ((uint)item.VerticalAlign).ToString();
			node.Attributes.Append(doc.CreateAttribute("RegisteredCssClass")).Value = item.RegisteredCssClass.ToString();
			node.Attributes.Append(doc.CreateAttribute("CssClass")).Value = item.CssClass.ToString();
			node.Attributes.Append(doc.CreateAttribute("Wrap")).Value = item.Wrap.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Bold")).Value = item.Font.Bold.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Italic")).Value = item.Font.Italic.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Name")).Value = item.Font.Name;
			node.Attributes.Append(doc.CreateAttribute("Font.Overline")).Value = item.Font.Overline.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Strikeout")).Value = item.Font.Strikeout.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Underline")).Value = item.Font.Underline.ToString();
			if (!item.Font.Size.IsEmpty) 
				node.Attributes.Append(doc.CreateAttribute("Font.Size")).Value = item.Font.Size.ToString();
		}

		/// <summary>
		/// Сохраняет данные о стиле в XML
		/// </summary>
		/// <param name="item">Объект данных о стиле</param>
		/// <param name="node">Узел XML в который сохранять</param>
		public void SaveStyle(Style item, XmlNode node)
		{
			XmlDocument doc = node.OwnerDocument;
			if (!item.BackColor.IsEmpty) 
				node.Attributes.Append(doc.CreateAttribute("BackColor")).Value = ((uint)item.BackColor.ToArgb()).ToString();
			if (!item.BorderColor.IsEmpty) 
				node.Attributes.Append(doc.CreateAttribute("BorderColor")).Value = ((uint)item.BorderColor.ToArgb()).ToString();
			if (!item.ForeColor.IsEmpty) 
				node.Attributes.Append(doc.CreateAttribute("ForeColor")).Value = ((uint)item.ForeColor.ToArgb()).ToString();
			if (!item.BorderWidth.IsEmpty) 
			{
				node.Attributes.Append(doc.CreateAttribute("BorderWidth.Value")).Value = item.BorderWidth.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("BorderWidth.Type")).Value = ((uint)item.BorderWidth.Type).ToString();
			}
			if (!item.Height.IsEmpty) 
			{
				node.Attributes.Append(doc.CreateAttribute("Height.Value")).Value = item.Height.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("Height.Type")).Value = ((uint)item.Height.Type).ToString();
			}
			if (!item.Width.IsEmpty) 
			{
				node.Attributes.Append(doc.CreateAttribute("Width.Value")).Value = item.Width.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("Width.Type")).Value = ((uint)item.Width.Type).ToString();
			}
			node.Attributes.Append(doc.CreateAttribute("BorderStyle")).Value = ((uint)item.BorderStyle).ToString();
			node.Attributes.Append(doc.CreateAttribute("RegisteredCssClass")).Value = item.RegisteredCssClass.ToString();
			node.Attributes.Append(doc.CreateAttribute("CssClass")).Value = item.CssClass.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Bold")).Value = item.Font.Bold.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Italic")).Value = item.Font.Italic.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Name")).Value = item.Font.Name;
			node.Attributes.Append(doc.CreateAttribute("Font.Overline")).Value = item.Font.Overline.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Strikeout")).Value = item.Font.Strikeout.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Underline")).Value = item.Font.Underline.ToString();
			if (!item.Font.Size.IsEmpty) 
				node.Attributes.Append(doc.CreateAttribute("Font.Size")).Value = item.Font.Size.ToString();
		}
		
		/// <summary>
		/// Загружает настройки из XML
		/// </summary>
		public void Load(string str)
		{
			if (str == null || str.Length == 0) return;
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try 
			{
				doc.LoadXml(str);
				XmlNode TableNode = doc.SelectSingleNode("document/Table");
				if (TableNode == null) return;
				if (TableNode.Attributes["ShowAs"] != null) this.ShowAs = (ListType)(uint.Parse(TableNode.Attributes["ShowAs"].Value));
				if (TableNode.Attributes["BackImageUrl"] != null) this.BackImageUrl = TableNode.Attributes["BackImageUrl"].Value;
				if (TableNode.Attributes["PageSize"] != null) this.PageSize = int.Parse(TableNode.Attributes["PageSize"].Value);
				if (TableNode.Attributes["PagerAlign"] != null) this.PagerAlign = (HorizontalAlign)(uint.Parse(TableNode.Attributes["PagerAlign"].Value));
				if (TableNode.Attributes["GridLines"] != null) this.GridLines = (GridLines)(uint.Parse(TableNode.Attributes["GridLines"].Value));
				if (TableNode.Attributes["ShowHeader"] != null && this.CustomTable != null) this.CustomTable.ShowHeader = bool.Parse(TableNode.Attributes["ShowHeader"].Value);
				XmlNode ColumnsNode = doc.SelectSingleNode("document/Table/Columns");
				if (ColumnsNode != null && this.CustomTable != null)
				{
					try
					{
						this.CustomTable.Columns.ID = bool.Parse(ColumnsNode.Attributes["ID"].Value); 
						this.CustomTable.Columns.Name = bool.Parse(ColumnsNode.Attributes["Name"].Value); 
						this.CustomTable.Columns.Comment = bool.Parse(ColumnsNode.Attributes["Comment"].Value); 
						this.CustomTable.Columns.Link = bool.Parse(ColumnsNode.Attributes["Link"].Value); 
						this.CustomTable.Columns.DateTime = bool.Parse(ColumnsNode.Attributes["DateTime"].Value); 
						this.CustomTable.ColumnsIndex.ID_Index = int.Parse(ColumnsNode.Attributes["ID_Index"].Value); 
						this.CustomTable.ColumnsIndex.Name_Index = int.Parse(ColumnsNode.Attributes["Name_Index"].Value); 
						this.CustomTable.ColumnsIndex.Comment_Index = int.Parse(ColumnsNode.Attributes["Comment_Index"].Value); 
						this.CustomTable.ColumnsIndex.Link_Index = int.Parse(ColumnsNode.Attributes["Link_Index"].Value); 
						this.CustomTable.ColumnsIndex.DateTime_Index = int.Parse(ColumnsNode.Attributes["DateTime_Index"].Value); 
					}
					catch{}
				}
				try
				{
					XmlNode HeaderStyleNode = doc.SelectSingleNode("document/Table/HeaderStyle");
					if (HeaderStyleNode != null && this.CustomTable != null) this.LoadStyle(this.CustomTable.HeaderStyle, HeaderStyleNode);
					XmlNode RowStyleNode = doc.SelectSingleNode("document/Table/RowStyle");
					if (RowStyleNode != null) this.LoadStyle(this.RowStyle, RowStyleNode);
					XmlNode StyleNode = doc.SelectSingleNode("document/Table/Style");
					if (StyleNode != null) this.LoadStyle(this.Style, StyleNode);
				}
				catch {}
				XmlNode PagerNode = doc.SelectSingleNode("document/Table/PagerSettings");
				if (PagerNode != null)
				{
					try
					{
						this.PagerSettings.FirstPageImageUrl = PagerNode.Attributes["FirstPageImageUrl"].Value;
						this.PagerSettings.FirstPageText = PagerNode.Attributes["FirstPageText"].Value;
						this.PagerSettings.LastPageImageUrl = PagerNode.Attributes["LastPageImageUrl"].Value;
						this.PagerSettings.LastPageText = PagerNode.Attributes["LastPageText"].Value;
						this.PagerSettings.NextPageImageUrl = PagerNode.Attributes["NextPageImageUrl"].Value;
						this.PagerSettings.NextPageText = PagerNode.Attributes["NextPageText"].Value;
						this.PagerSettings.PreviousPageImageUrl = PagerNode.Attributes["PreviousPageImageUrl"].Value;
						this.PagerSettings.PreviousPageText = PagerNode.Attributes["PreviousPageText"].Value;
						this.PagerSettings.Mode = (PagerButtons)(uint.Parse(PagerNode.Attributes["Mode"].Value));
						this.PagerSettings.PageButtonCount = int.Parse(PagerNode.Attributes["PageButtonCount"].Value);
						this.PagerSettings.Position = (PagerPosition)(uint.Parse(PagerNode.Attributes["Position"].Value));
						this.PagerSettings.Visible = bool.Parse(PagerNode.Attributes["Visible"].Value);
					}
					catch {}
				}
				XmlNode ItemSettingsNode = doc.SelectSingleNode("document/Table/ItemSettings");
				if (ItemSettingsNode != null)
				{
					try
					{
						this.ItemSettings.DateAlign = (HorizontalAlign)(uint.Parse(ItemSettingsNode.Attributes["DateAlign"].Value));
						this.ItemSettings.ShowDate = bool.Parse(ItemSettingsNode.Attributes["ShowDate"].Value);
						this.ItemSettings.LinkAlign = (HorizontalAlign)(uint.Parse(ItemSettingsNode.Attributes["LinkAlign"].Value));
						this.ItemSettings.ShowLink = bool.Parse(ItemSettingsNode.Attributes["ShowLink"].Value);
						this.ItemSettings.ShowBody = bool.Parse(ItemSettingsNode.Attributes["ShowBody"].Value);
						this.ItemSettings.ShowComment = bool.Parse(ItemSettingsNode.Attributes["ShowComment"].Value);
						this.ItemSettings.ShowHeader = bool.Parse(ItemSettingsNode.Attributes["ShowHeader"].Value);
					}
					catch {}
				}
			}
			catch {}

		}
		
		/// <summary>
		/// Загружает данные о стиле из XML
		/// </summary>
		/// <param name="item">Объект данных о стиле</param>
		/// <param name="node">Узел XML содержащий информацию</param>
		public void LoadStyle(TableItemStyle item, XmlNode node)
		{
			if (node.Attributes["BackColor"] != null) item.BackColor = Color.FromArgb((int)(uint.Parse(node.Attributes["BackColor"].Value)));
			if (node.Attributes["BorderColor"] != null) item.BorderColor = Color.FromArgb((int)(uint.Parse(node.Attributes["BorderColor"].Value)));
			if (node.Attributes["ForeColor"] != null) item.ForeColor = Color.FromArgb((int)(uint.Parse(node.Attributes["ForeColor"].Value)));
			if (node.Attributes["BorderWidth.Value"] != null) item.BorderWidth= new Unit(double.Parse(node.Attributes["BorderWidth.Value"].Value), (UnitType)(uint.Parse(node.Attributes["BorderWidth.Type"].Value)));
			if (node.Attributes["Height.Value"] != null) item.Height = new Unit(double.Parse(node.Attributes["Height.Value"].Value), (UnitType)(uint.Parse(node.Attributes["Height.Type"].Value)));
			if (node.Attributes["Width.Value"] != null) item.Width = new Unit(double.Parse(node.Attributes["Width.Value"].Value), (UnitType)(uint.Parse(node.Attributes["Width.Type"].Value)));
			if (node.Attributes["BorderStyle"] != null) item.BorderStyle = (BorderStyle)(uint.Parse(node.Attributes["BorderStyle"].Value));
			if (node.Attributes["HorizontalAlign"] != null) item.HorizontalAlign = (HorizontalAlign)(uint.Parse(node.Attributes["HorizontalAlign"].Value));
			if (node.Attributes["VerticalAlign"] != null) item.VerticalAlign = (VerticalAlign)(uint.Parse(node.Attributes["VerticalAlign"].Value));
			if (node.Attributes["CssClass"] != null) item.CssClass = node.Attributes["CssClass"].Value;
			if (node.Attributes["Wrap"] != null) item.Wrap = bool.Parse(node.Attributes["Wrap"].Value);
			if (node.Attributes["Font.Bold"] != null) item.Font.Bold = bool.Parse(node.Attributes["Font.Bold"].Value);
			if (node.Attributes["Font.Italic"] != null) item.Font.Italic = bool.Parse(node.Attributes["Font.Italic"].Value);
			if (node.Attributes["Font.Underline"] != null) item.Font.Underline = bool.Parse(node.Attributes["Font.Underline"].Value);
			if (node.Attributes["Font.Strikeout"] != null) item.Font.Strikeout = bool.Parse(node.Attributes["Font.Strikeout"].Value);
			if (node.Attributes["Font.Overline"] != null) item.Font.Overline = bool.Parse(node.Attributes["Font.Overline"].Value);
			if (node.Attributes["Font.Size"] != null) item.Font.Size = new FontUnit(node.Attributes["Font.Size"].Value);
			if (node.Attributes["Font.Name"] != null) item.Font.Name = node.Attributes["Font.Name"].Value;
		}

		/// <summary>
		/// Загружает данные о стиле из XML
		/// </summary>
		/// <param name="item">Объект данных о стиле</param>
		/// <param name="node">Узел XML содержащий информацию</param>
		public void LoadStyle(Style item, XmlNode node)
		{
			if (node.Attributes["BackColor"] != null) item.BackColor = Color.FromArgb((int)(uint.Parse(node.Attributes["BackColor"].Value)));
			if (node.Attributes["BorderColor"] != null) item.BorderColor = Color.FromArgb((int)(uint.Parse(node.Attributes["BorderColor"].Value)));
			if (node.Attributes["ForeColor"] != null) item.ForeColor = Color.FromArgb((int)(uint.Parse(node.Attributes["ForeColor"].Value)));
			if (node.Attributes["BorderWidth.Value"] != null) item.BorderWidth= new Unit(double.Parse(node.Attributes["BorderWidth.Value"].Value), (UnitType)(uint.Parse(node.Attributes["BorderWidth.Type"].Value)));
			if (node.Attributes["Height.Value"] != null) item.Height = new Unit(double.Parse(node.Attributes["Height.Value"].Value), (UnitType)(uint.Parse(node.Attributes["Height.Type"].Value)));
			if (node.Attributes["Width.Value"] != null) item.Width = new Unit(double.Parse(node.Attributes["Width.Value"].Value), (UnitType)(uint.Parse(node.Attributes["Width.Type"].Value)));
			if (node.Attributes["BorderStyle"] != null) item.BorderStyle = (BorderStyle)(uint.Parse(node.Attributes["BorderStyle"].Value));
			if (node.Attributes["CssClass"] != null) item.CssClass = node.Attributes["CssClass"].Value;
			if (node.Attributes["Font.Bold"] != null) item.Font.Bold = bool.Parse(node.Attributes["Font.Bold"].Value);
			if (node.Attributes["Font.Italic"] != null) item.Font.Italic = bool.Parse(node.Attributes["Font.Italic"].Value);
			if (node.Attributes["Font.Underline"] != null) item.Font.Underline = bool.Parse(node.Attributes["Font.Underline"].Value);
			if (node.Attributes["Font.Strikeout"] != null) item.Font.Strikeout = bool.Parse(node.Attributes["Font.Strikeout"].Value);
			if (node.Attributes["Font.Overline"] != null) item.Font.Overline = bool.Parse(node.Attributes["Font.Overline"].Value);
			if (node.Attributes["Font.Size"] != null) item.Font.Size = new FontUnit(node.Attributes["Font.Size"].Value);
			if (node.Attributes["Font.Name"] != null) item.Font.Name = node.Attributes["Font.Name"].Value;
		}
		#endregion
		
		/// <summary>
		/// Настройки отдельных элементов новостей
		/// </summary>
		[Browsable(false)]
		public NewsItemSettings ItemSettings = new NewsItemSettings();

		/// <summary>
		/// Настройки компонентов таблицы
		/// </summary>
		public class NewsItemSettings : Component
		{
			#region Fields

			private IDictionary _Fields;
			/// <summary>
			/// Внутренний набор полей
			/// </summary>
			[Browsable(false)]
			protected IDictionary Fields
			{
				get { if (_Fields == null) _Fields = new ListDictionary(); return _Fields; }
			}
			/// <summary>
			/// Устанавливает поле в внутреннем наборе полей
			/// </summary>
			/// <param name="name">Имя поля</param>
			/// <param name="value">Значение поля</param>
			protected void SetField(string name, object value)
			{
				if (Fields.Contains(name)) Fields[name] = value;
				else Fields.Add(name, value);
			}
			/// <summary>
			/// Считывает поле из внутреннего набора полей
			/// </summary>
			/// <param name="name">Имя поля</param>
			/// <returns>Значение поля или null</returns>
			protected object GetField(string name)
			{
				if (Fields.Contains(name)) return Fields[name];
				else return null;
			}

			/// <summary>
			/// Доступ к внутреннему набору полей
			/// </summary>
			[Browsable(false)]
			public object this[string name]
			{
				get { return GetField(name);}
				set { SetField(name, value); }
			}
			#endregion
			/// <summary>
			/// Отображать заголовки
			/// </summary>
			[DisplayName("Отображать заголовок")]
			[Category("Заголовок")]
			[DefaultValue(true)]
			public bool ShowHeader
			{
				get {object ret = this["ShowHeader"]; if (ret == null) return true; else return (bool)ret;}
				set {this["ShowHeader"] = value;}
			}
			/// <summary>
			/// Отображать коментарии
			/// </summary>
			[DisplayName("Отображать комментарий")]
			[Category("Комментарий")]
			[DefaultValue(false)]
			public bool ShowComment
			{
				get {object ret = this["ShowComment"]; if (ret == null) return false; else return (bool)ret;}
				set {this["ShowComment"] = value;}
			}
			/// <summary>
			/// Отображать содержимое
			/// </summary>
			[DisplayName("Отображать Html содержимое")]
			[DefaultValue(true)]
			[Category("Содержимое")]
			public bool ShowBody
			{
				get {object ret = this["ShowBody"]; if (ret == null) return true; else return (bool)ret;}
				set {this["ShowBody"] = value;}
			}
			/// <summary>
			/// Отображать дату
			/// </summary>
			[DisplayName("Отображать дату")]
			[DefaultValue(true)]
			[Category("Дата")]
			public bool ShowDate
			{
				get {object ret = this["ShowDate"]; if (ret == null) return true; else return (bool)ret;}
				set {this["ShowDate"] = value;}
			}
			/// <summary>
			/// Месторасположение даты
			/// </summary>
			[DisplayName("Положение даты")]
			[Category("Дата")]
			[DefaultValue(HorizontalAlign.Right)]
			public virtual HorizontalAlign DateAlign
			{
				get {object ret =this["DateAlign"]; if (ret == null) return HorizontalAlign.Right; else return (HorizontalAlign)ret;}
				set {this["DateAlign"] = value;}
			}

			/// <summary>
			/// Отображать источник
			/// </summary>
			[DisplayName("Отображать источник")]
			[Category("Источник")]
			[DefaultValue(true)]
			public bool ShowSource
			{
				get {object ret = this["ShowSource"]; if (ret == null) return true; else return (bool)ret;}
				set {this["ShowSource"] = value;}
			}
			/// <summary>
			/// Месторасположение источника
			/// </summary>
			[DisplayName("Положение источника")]
			[Category("Источник")]
			[DefaultValue(HorizontalAlign.Right)]
			public virtual HorizontalAlign SourceAlign
			{
				get {object ret =this["SourceAlign"]; if (ret == null) return HorizontalAlign.Right; else return (HorizontalAlign)ret;}
				set {this["SourceAlign"] = value;}
			}
			/// <summary>
			/// Отображать ссылку
			/// </summary>
			[DisplayName("Отображать ссылку")]
			[DefaultValue(true)]
			[Category("Ссылка")]
			public bool ShowLink
			{
				get {object ret = this["ShowLink"]; if (ret == null) return true; else return (bool)ret;}
				set {this["ShowLink"] = value;}
			}

			/// <summary>
			/// Месторасположение ссылки
			/// </summary>
			[DisplayName("Положение ссылки")]
			[DefaultValue(HorizontalAlign.Right)]
			[Category("Ссылка")]
			public virtual HorizontalAlign LinkAlign
			{
				get {object ret =this["LinkAlign"]; if (ret == null) return HorizontalAlign.Right; else return (HorizontalAlign)ret;}
				set {this["LinkAlign"] = value;}
			}

			public override string ToString()
			{
				return "";
			}
		}

		/// <summary>
		/// Настройки заголовка таблицы (используется для управляемого стиля)
		/// </summary>
		public class CustomTableSettings : Component
		{
			#region Fields

			private IDictionary _Fields;
			/// <summary>
			/// Внутренний набор полей
			/// </summary>
			[Browsable(false)]
			protected IDictionary Fields
			{
				get { if (_Fields == null) _Fields = new ListDictionary(); return _Fields; }
			}
			/// <summary>
			/// Устанавливает поле в внутреннем наборе полей
			/// </summary>
			/// <param name="name">Имя поля</param>
			/// <param name="value">Значение поля</param>
			protected void SetField(string name, object value)
			{
				if (Fields.Contains(name)) Fields[name] = value;
				else Fields.Add(name, value);
			}
			/// <summary>
			/// Считывает поле из внутреннего набора полей
			/// </summary>
			/// <param name="name">Имя поля</param>
			/// <returns>Значение поля или null</returns>
			protected object GetField(string name)
			{
				if (Fields.Contains(name)) return Fields[name];
				else return null;
			}

			/// <summary>
			/// Доступ к внутреннему набору полей
			/// </summary>
			[Browsable(false)]
			public object this[string name]
			{
				get { return GetField(name);}
				set { SetField(name, value); }
			}
			#endregion
			/// <summary>
			/// Отображать заголовок
			/// </summary>
			[DisplayName("Отображать заголовок")]
			[DefaultValue(true)]
			[Category("Заголовок таблицы")]
			public bool ShowHeader
			{
				get {object ret = this["ShowHeader"]; if (ret == null) return true; else return (bool)ret;}
				set {this["ShowHeader"] = value;}
			}
			/// <summary>
			/// Стиль заголовка таблицы
			/// </summary>
			[DisplayName("Стиль заголовка")]
			[DefaultValue("")]
			[Browsable(false)]
			[Category("Заголовок таблицы")]
			public TableItemStyle HeaderStyle
			{
				get {return _HeaderStyle;}
			}
			private TableItemStyle _HeaderStyle = new TableItemStyle();
			private Collumns _Columns;
			/// <summary>
			/// Видимые столбцы
			/// </summary>
			[DisplayName("Отображать столбцы")]
			[Category("Столбцы")]
			public Collumns Columns
			{
				get { if (_Columns == null) _Columns = new Collumns(); return _Columns; }
				set {_Columns = value;}
			}
			private CollumnsIndex _ColumnsIndex;
			/// <summary>
			/// Порядок столбцов
			/// </summary>
			[Browsable(false)]
			[DisplayName("Порядок столбцов")]
			[Category("Столбцы")]
			[RefreshProperties(RefreshProperties.All)]
			public CollumnsIndex ColumnsIndex
			{
				get { if (_ColumnsIndex == null) _ColumnsIndex = new CollumnsIndex(); return _ColumnsIndex; }
				set {_ColumnsIndex = value;}
			}
		}
		/// <summary>
		/// Описывает видимые столбцы таблицы
		/// </summary>
		public class Collumns : Component
		{
			/// <summary>
			/// Идентификатор
			/// </summary>
			[DisplayName("ID")]
			[Description("")]
			[Category("Видимые столбцы")]
			[DefaultValue(true)]
			public bool ID
			{
				get {return _ID;}
				set {_ID = value;}
			}
			private bool _ID = true;
			/// <summary>
			/// Название
			/// </summary>
			[DefaultValue(true)]
			[DisplayName("Название")]
			[Category("Видимые столбцы")]
			public bool Name
			{
				get {return _Name;}
				set {_Name = value;}
			}
			private bool _Name = true;
			/// <summary>
			/// Анонс
			/// </summary>
			[Category("Видимые столбцы")]
			[DefaultValue(false)]
			[DisplayName("Анонс")]
			public bool Comment
			{
				get {return _Comment;}
				set {_Comment = value;}
			}
			private bool _Comment = true;
			/// <summary>
			/// Ссылка на источник
			/// </summary>
			[DisplayName("Ссылка на источник")]
			[Category("Видимые столбцы")]
			[DefaultValue(false)]
			public bool Link
			{
				get {return _Link;}
				set {_Link = value;}
			}
			private bool _Link = false;
			/// <summary>
			/// Дата
			/// </summary>
			[DefaultValue(true)]
			[DisplayName("Дата")]
			[Category("Видимые столбцы")]
			public bool DateTime
			{
				get {return _DateTime;}
				set {_DateTime = value;}
			}
			private bool _DateTime = true;
			/// <summary>
			/// Служебное перекрытие ToString
			/// </summary>
			/// <returns>Пустую строку</returns>
			public override string ToString()
			{
				return "";
			}

		}
		/// <summary>
		/// Описывает позиции столбцов таблицы
		/// </summary>
		public class CollumnsIndex : Component
		{
			private int max = 5;
			private int[] index = new int[]{1,2,3,4,5};
			private void SetIndex(int n, int ind)
			{
			    if (ind <1 ||  ind > max) return;
				if (index[n] == ind) return;
				index[n] = ind;
			}
			/// <summary>
			/// Позиция ID
			/// </summary>
			[DefaultValue(1)]
			[RefreshProperties(RefreshProperties.All)]
			[Description("")]
			[DisplayName("ID")]
			public int ID_Index
			{
				get {return index[0];}
				set { SetIndex(0, value);}
			}
			/// <summary>
			/// Позиция названия
			/// </summary>
			[DisplayName("Название")]
			[RefreshProperties(RefreshProperties.All)]
			[DefaultValue(2)]
			public int Name_Index
			{
				get {return index[1];}
				set { SetIndex(1, value);}
			}
			/// <summary>
			/// Позиция анонса
			/// </summary>
			[DisplayName("Анонс")]
			[RefreshProperties(RefreshProperties.All)]
			[DefaultValue(3)]
			public int Comment_Index
			{
				get {return index[2];}
				set { SetIndex(2, value);}
			}
			/// <summary>
			/// Позиция ссылки на источник
			/// </summary>
			[RefreshProperties(RefreshProperties.All)]
			[DisplayName("Ссылка на источник")]
			[DefaultValue(4)]
			public int Link_Index
			{
				get {return index[3];}
				set { SetIndex(3, value);}
			}
			/// <summary>
			/// Позиция даты
			/// </summary>
			[DefaultValue(5)]
			[DisplayName("Дата")]
			[RefreshProperties(RefreshProperties.All)]
			public int DateTime_Index
			{
				get {return index[4];}
				set { SetIndex(4, value);}
			}
			/// <summary>
			/// Служебное перекрытие ToString
			/// </summary>
			/// <returns>Пустую строку</returns>
			public override string ToString()
			{
				return "";
			}
		}

		/// <summary>
		/// Настройки кнопок перехода по страницам
		/// </summary>
		public class PagerSettingsEx: Component
		{
			/// <summary>
			/// Путь к изображению для перехода на первую страницу
			/// </summary>
			[Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",  typeof(System.Drawing.Design.UITypeEditor))]
			[DefaultValue("")]
			[UrlProperty]
			[NotifyParentProperty(true)]
			[DisplayName("Изображение - переход на первую страницу")]
			public string FirstPageImageUrl
			{
				get {return p.FirstPageImageUrl;}
				set {p.FirstPageImageUrl = value;}
			}
			/// <summary>
			/// Текст для перехода на первую страницу
			/// </summary>
			[DefaultValue("Начало")]
			[NotifyParentProperty(true)]
			[DisplayName("Текст - переход на первую страницу")]
			public string FirstPageText
			{
				get {return p.FirstPageText;}
				set {p.FirstPageText = value;}
			}
			/// <summary>
			/// Путь к изображению для перехода на последную страницу
			/// </summary>
			[UrlProperty]
			[DisplayName("Изображение - переход на последную страницу")]
			[NotifyParentProperty(true)]
			[DefaultValue("")]
			[Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",  typeof(System.Drawing.Design.UITypeEditor))]
			public string LastPageImageUrl
			{
				get {return p.LastPageImageUrl;}
				set {p.LastPageImageUrl = value;}
			}
			/// <summary>
			/// Текст для перехода на последную страницу
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Текст - переход на последную страницу")]
			[DefaultValue("Конец")]
			public string LastPageText
			{
				get {return p.LastPageText;}
				set {p.LastPageText = value;}
			}
			/// <summary>
			/// Режим отображения кнопок перехода по страницам
			/// </summary>
			[DisplayName("Режим отображения")]
			[DefaultValue(PagerButtons.Numeric)]
			[NotifyParentProperty(true)]
			public PagerButtons Mode
			{
				get {return p.Mode;}
				set {p.Mode = value;}
			}
			/// <summary>
			/// Путь к изображению для перехода на следующую страницу
			/// </summary>
			[Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",  typeof(System.Drawing.Design.UITypeEditor))]
			[DefaultValue("")]
			[DisplayName("Изображение - переход на следующую страницу")]
			[NotifyParentProperty(true)]
			[UrlProperty]
			public string NextPageImageUrl
			{
				get {return p.NextPageImageUrl;}
				set {p.NextPageImageUrl = value;}
			}
			/// <summary>
			/// Текст для перехода на следующую страницу
			/// </summary>
			[DefaultValue("Далее")]
			[NotifyParentProperty(true)]
			[DisplayName("Текст - переход на следующую страницу")]
			public string NextPageText
			{
				get {return p.NextPageText;}
				set {p.NextPageText = value;}
			}
			/// <summary>
			/// Количество кнопок перехода на странице
			/// </summary>
			[NotifyParentProperty(true)]
			[DefaultValue(10)]
			[DisplayName("Количество кнопок перехода на страницы")]
			public int PageButtonCount
			{
				get {return p.PageButtonCount;}
				set 
				{
					if (value < 1) value =1;
					if (value > 12) value =12;
					p.PageButtonCount = value;
				}
			}
			/// <summary>
			/// Положение элементов управления для перехода по страницам
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Положение навигатора")]
			public PagerPosition Position
			{
				get {return p.Position;}
				set {p.Position = value;}
			}
			/// <summary>
			/// Путь к изображению для перехода на предыдущую страницу
			/// </summary>
			[UrlProperty]
			[DisplayName("Изображение - переход на предыдущую страницу")]
			[Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",  typeof(System.Drawing.Design.UITypeEditor))]
			[DefaultValue("")]
			[NotifyParentProperty(true)]
			public string PreviousPageImageUrl
			{
				get {return p.PreviousPageImageUrl;}
				set {p.PreviousPageImageUrl = value;}
			}
			/// <summary>
			/// Текст для перехода на предыдущую страницу
			/// </summary>
			[DisplayName("Текст - переход на предыдущую страницу")]
			[NotifyParentProperty(true)]
			[DefaultValue("Назад")]
			public string PreviousPageText
			{
				get {return p.PreviousPageText;}
				set {p.PreviousPageText = value;}
			}
			/// <summary>
			/// Отображать навигатор
			/// </summary>
			[DisplayName("Отображать навигатор")]
			[NotifyParentProperty(true)]
			[DefaultValue(true)]
			public bool Visible
			{
				get {return p.Visible;}
				set {p.Visible = value;}
			}
			private PagerSettings p = new PagerSettings();
			/// <summary>
			/// Служебное перекрытие ToString
			/// </summary>
			/// <returns>Пустую строку</returns>
			public override string ToString()
			{
				return "";
			}
		}
	}
}
