using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using System.Xml;

namespace Torbetra.Web {
	public class ListSettings:Component {
		public class Collumns:Component {
			private bool _ID=true;
			private bool _Name=true;
			private bool _Comment=true;
			private bool _Link=false;
			private bool _DateTime=true;

			public Collumns() {}

			public override string ToString () {
				return "";
			}

			[Category("Видимые столбцы")]
			[DisplayName("ID")]
			[Description("")]
			[DefaultValue(true)]
			public bool ID {
				get {
					return _ID;
				}
				set {
					_ID=value;
				}
			}
			[Category("Видимые столбцы")]
			[DisplayName("Название")]
			[DefaultValue(true)]
			public bool Name {
				get {
					return _Name;
				}
				set {
					_Name=value;
				}
			}
			[Category("Видимые столбцы")]
			[DisplayName("Анонс")]
			[DefaultValue(false)]
			public bool Comment {
				get {
					return _Comment;
				}
				set {
					_Comment=value;
				}
			}
			[Category("Видимые столбцы")]
			[DisplayName("Ссылка на источник")]
			[DefaultValue(false)]
			public bool Link {
				get {
					return _Link;
				}
				set {
					_Link=value;
				}
			}
			[Category("Видимые столбцы")]
			[DisplayName("Дата")]
			[DefaultValue(true)]
			public bool DateTime {
				get {
					return _DateTime;
				}
				set {
					_DateTime=value;
				}
			}
		}
		
		/// <summary>
		/// Настройки Навигатора.
		/// </summary>
		public class PagerSettingsEx:Component {
			private IDictionary _Fields;
		
			protected IDictionary Fields {
				get {
					if (_Fields == null)
						_Fields = new ListDictionary();
					return _Fields;
				}
			}
			protected void SetField(string name, object value) {
				if (Fields.Contains(name)) {
					Fields[name] = value;
				}
				else {
					Fields.Add(name, value);
				}
			}
			protected object GetField(string name) {
				if (Fields.Contains(name))
					return Fields[name];
				return null;
			}

			/// <summary>
			/// Представляет коллекцию свойств элемента управления в виде пар имя/значение.
			/// </summary>
			public object this[string name] {
				get { return GetField(name); }
				set { SetField(name,value); }
			}

			/// <summary>
			/// Получает или задает URL (Uniform Resource Locator -универсальный указатель ресурса) изображения, отображаемого на кнопке для перехода к первой странице элемента управления Repeater, отображающего значения в виде страниц.
			/// </summary>
			[Editor(typeof(ImageUrlEditor), typeof(UITypeEditor))]
			[NotifyParentProperty(true)]
			[DisplayName("Изображение - переход на первую страницу")]
			[DefaultValue((string) null)]
			[UrlProperty]
			public string FirstPageImageUrl {
				get { if (this["FirstPageImageUrl"]== null) return null; else return (string)this["FirstPageImageUrl"]; }
				set { this["FirstPageImageUrl"] = value; }
			}

			/// <summary>
			/// Получает или задает текст или разметку, отображаемые на кнопке для перехода к первой странице элемента управления Repeater, отображающего значения в виде страниц.
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Текст - переход на первую страницу")]
			[DefaultValue("Начало")]
			public string FirstPageText {
				get { if (this["FirstPageText"]== null) return "Начало"; else return (string)this["FirstPageText"]; }
				set { this["FirstPageText"] = value; }
			}

			/// <summary>
			/// Получает или задает URL (Uniform Resource Locator -универсальный указатель ресурса) изображения, отображаемого на кнопке для перехода к последней странице элемента управления Repeater, отображающего значения в виде страниц.
			/// </summary>
			[Editor(typeof(ImageUrlEditor), typeof(UITypeEditor))]
			[NotifyParentProperty(true)]
			[DisplayName("Изображение - переход на последную страницу")]
			[DefaultValue("")]
			[UrlProperty]
			public string LastPageImageUrl {
				get { if (this["LastPageImageUrl"]== null) return null; else return (string)this["LastPageImageUrl"]; }
				set { this["LastPageImageUrl"] = value; }
			}

			/// <summary>
			/// Получает или задает текст или разметку, отображаемые на кнопке для перехода к последней странице элемента управления Repeater, отображающего значения в виде страниц.
			/// </summary>
			[DisplayName("Текст - переход на последную страницу")]
			[NotifyParentProperty(true)]
			[DefaultValue("Конец")]
			public string LastPageText {
				get { if (this["LastPageText"]== null) return "Конец"; else return (string)this["LastPageText"]; }
				set { this["LastPageText"] = value; }
			}

			/// <summary>
			/// Получает или задает режим отображения кнопок перехода к вперед и назад для элемента управления Pager.
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Режим отображения")]
			[DefaultValue(PagerButtons.Numeric)]
			public PagerButtons Mode {
				get { if (this["Mode"]== null) return PagerButtons.NextPreviousFirstLast; else return (PagerButtons)this["Mode"]; }
				set { this["Mode"] = value; }
			}
			
			
			/// <summary>
			/// Получает или задает URL (Uniform Resource Locator -универсальный указатель ресурса) изображения, отображаемого на кнопке для перехода к следующей странице элемента управления Repeater, отображающего значения в виде страниц.
			/// </summary>
			[Editor(typeof(ImageUrlEditor), typeof(UITypeEditor))]
			[NotifyParentProperty(true)]
			[DisplayName("Изображение - переход на следующую страницу")]
			[DefaultValue("")]
			[UrlProperty]
			public string NextPageImageUrl {
				get { if (this["NextPageImageUrl"]== null) return null; else return (string)this["NextPageImageUrl"]; }
				set { this["NextPageImageUrl"] = value; }
			}
			/// <summary>
			/// Получает или задает текст или разметку, отображаемые на кнопке для перехода к следующей странице элемента управления Repeater, отображающего значения в виде страниц.
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Текст - переход на следующую страницу")]
			[DefaultValue("Далее")]
			public string NextPageText {
				get { if (this["NextPageText"]== null) return "Далее"; else return (string)this["NextPageText"]; }
				set { this["NextPageText"] = value; }
			}
			/// <summary>
			/// Получает или задает количество кнопок, отображаемых в элементе управления Pager.
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Количество кнопок перехода на страницы")]
			[DefaultValue(10)]
			public int PageButtonCount {
				get { if (this["PageButtonCount"]== null) return 10; else return (int)this["PageButtonCount"]; }
				set { if (value<1) value = 1; if (value>12) value = 12;
						  this["PageButtonCount"] = value; }
			}
			
			/// <summary>
			/// Получает или задает положение элемента управления Pager, отображающего элементы на разных страницах.
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Положение навигатора")]
			public PagerPosition Position {
				get { if (this["Position"]== null) return PagerPosition.Top; else return (PagerPosition)this["Position"]; }
				set { this["Position"] = value; }
			}
			/// <summary>
			/// Получает или задает URL (Uniform Resource Locator -универсальный указатель ресурса) изображения, отображаемого на кнопке для перехода к предыдущей странице элемента управления Repeater, отображающего значения в виде страниц.
			/// </summary>
			[Editor(typeof(ImageUrlEditor), typeof(UITypeEditor))]
			[NotifyParentProperty(true)]
			[DisplayName("Изображение - переход на предыдущую страницу")]
			[DefaultValue("")]
			[UrlProperty]
			public string PreviousPageImageUrl {
				get { if (this["PreviousPageImageUrl"]== null) return null; else return (string)this["PreviousPageImageUrl"]; }
				set { this["PreviousPageImageUrl"] = value; }
			}
			/// <summary>
			/// Получает или задает текст или разметку, отображаемые на кнопке для перехода к предыдущей странице элемента управления Repeater, отображающего значения в виде страниц.
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Текст - переход на предыдущую страницу")]
			[DefaultValue("Назад")]
			public string PreviousPageText {
				get { if (this["PreviousPageText"]== null) return "Назад"; else return (string)this["PreviousPageText"]; }
				set { this["PreviousPageText"] = value; }
			}
			/// <summary>
			/// Получает или задает значение, которое отображает или скрывает элемент управления Pager.
			/// </summary>
			[NotifyParentProperty(true)]
			[DisplayName("Отображать навигатор")]
			[DefaultValue(true)]
			public bool Visible {
				get { if (this["Visible"]== null) return true; else return (bool)this["Visible"]; }
				set { this["Visible"] = value; }
			}

			public override string ToString () {
				return "";
			}
		}

		public class CustomItemSettings:Component {
			private IDictionary _Fields;
		
			[Browsable(false)]
			protected IDictionary Fields {
				get {
					if (_Fields == null)
						_Fields = new ListDictionary();
					return _Fields;
				}
			}
			protected void SetField(string name, object value) {
				if (Fields.Contains(name)) {
					Fields[name] = value;
				}
				else {
					Fields.Add(name, value);
				}
			}
			protected object GetField(string name) {
				if (Fields.Contains(name))
					return Fields[name];
				return null;
			}

			/// <summary>
			/// Представляет коллекцию свойств элемента управления в виде пар имя/значение.
			/// </summary>
			[Browsable(false)]
			public object this[string name] {
				get { return GetField(name); }
				set { SetField(name,value); }
			}
			
			//Заголовок ############################################
			[Category("Заголовок")]
			[DisplayName("Отображать заголовок")]
			[DefaultValue(true)]
			public bool ShowHeader {
				get { object o=this["ShowHeader"]; if (o==null) return true; else return (bool)o;}
				set { this["ShowHeader"] = value;}
			}
			
			//Комментарии###########################################
			[Category("Комментарий")]
			[DisplayName("Отображать комментарий")]
			[DefaultValue(false)]
			public bool ShowComment {
				get { object o=this["ShowComment"]; if (o==null) return false; else return (bool)o;}
				set { this["ShowComment"] = value;}
			}
			
			//Контент ################################################
			[Category("Содержимое")]
			[DisplayName("Отображать Html содержимое")]
			[DefaultValue(true)]
			public bool ShowBody {
				get { object o=this["ShowBody"]; if (o==null) return true; else return (bool)o;}
				set { this["ShowBody"] = value;}
			}

			//Дата ################################################
			[Category("Дата")]
			[DisplayName("Отображать дату")]
			[DefaultValue(true)]
			public bool ShowDate {
				get { object o=this["ShowDate"]; if (o==null) return true; else return (bool)o;}
				set { this["ShowDate"] = value;}
			}
			[Category("Дата")]
			[DisplayName("Положение даты")]
			[DefaultValue(HorizontalAlign.Right)]
			public virtual HorizontalAlign DateAlign {
				get {	object o=this["DateAlign"];	if (o==null) return HorizontalAlign.Right; else return (HorizontalAlign)o;}
				set {	this["DateAlign"] = value;	}
			}

			//Ссылка в начале строки ################################################
			[Category("Ссылка")]
			[DisplayName("Отображать ссылку")]
			[DefaultValue(true)]
			public bool ShowLink {
				get { object o=this["ShowLink"]; if (o==null) return true; else return (bool)o;}
				set { this["ShowLink"] = value;}
			}
			[Category("Ссылка")]
			[DisplayName("Положение ссылки")]
			[DefaultValue(HorizontalAlign.Right)]
			public virtual HorizontalAlign LinkAlign {
				get {	object o=this["LinkAlign"];	if (o==null) return HorizontalAlign.Right; else return (HorizontalAlign)o;}
				set {	this["LinkAlign"] = value;	}
			}
			public override string ToString () {
				return "";
			}

		}
	
		/// <summary>
		/// Thats used for displaying documents into Html in custom table.
		/// </summary>
		public class CustomTableSettings:Component {
			private IDictionary _Fields;
			private Collumns _Columns;

			[Browsable(false)]
			protected IDictionary Fields {
				get {
					if (_Fields == null)
						_Fields = new ListDictionary();
					return _Fields;
				}
			}
			protected void SetField(string name, object value) {
				if (Fields.Contains(name)) {
					Fields[name] = value;
				}
				else {
					Fields.Add(name, value);
				}
			}
			protected object GetField(string name) {
				if (Fields.Contains(name))
					return Fields[name];
				return null;
			}

			/// <summary>
			/// Представляет коллекцию свойств элемента управления в виде пар имя/значение.
			/// </summary>
			[Browsable(false)]
			public object this[string name] {
				get { return GetField(name); }
				set { SetField(name,value); }
			}

			
			//Заголовок таблицы ######################################
			[Category("Заголовок таблицы")]
			[DisplayName("Отображать заголовок")]
			[DefaultValue(true)]
			public bool ShowHeader {
				get { object o=this["ShowHeader"]; if (o==null) return true; else return (bool)o;}
				set { this["ShowHeader"] = value;}
			}

			//Колонки в таблице ######################################
			[Category("Столбцы")]
			[DisplayName("Отображать столбцы")]
			public Collumns Columns {
				get {
					if (_Columns == null)
						_Columns = new Collumns();
					return _Columns;
				}
				set {_Columns = value;}
			}

			//Таблица
			[Category("Таблица")]
			[DisplayName("SkinID")]
			public virtual string SkinID {
				get {object o=this["SkinID"]; return (string)o;}
				set {	this["SkinID"] = value;	}
			}
			[Category("Таблица")]
			[DisplayName("Фоновый рисунок")]
			[Editor(typeof(UrlEditor), typeof(UITypeEditor))]
			public string BackImageUrl {
				get {
					object o=this["BackImageUrl"];
					if (o==null) return ""; else return (string)o;
				}
				set {	this["BackImageUrl"] = value;	}
			}
		}


		public enum ListType {NamePreviewDate,Preview,PreviewDate,CustomTable}

		private IDictionary _Fields;
		[Browsable(false)]
		protected IDictionary Fields {
			get {
				if (_Fields == null)
					_Fields = new ListDictionary();
				return _Fields;
			}
		}
		protected void SetField(string name, object value) {
			if (Fields.Contains(name)) {
				Fields[name] = value;
			}
			else {
				Fields.Add(name, value);
			}
		}
		protected object GetField(string name) {
			if (Fields.Contains(name))
				return Fields[name];
			return null;
		}

		[Browsable(false)]
		public object this[string name] {
			get { return GetField(name); }
			set { SetField(name,value); }
		}

		//Отображать как.
		[Category("Вид Отображения")]
		[DisplayName("Отображать как")]
		[DefaultValue(ListType.NamePreviewDate)]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		public ListType ShowAs {
			get { object o=this["ShowAs"]; if (o==null) return ListType.NamePreviewDate; else return (ListType)o;}
			set { this["ShowAs"] = value;}
		}

		//Отображать название ################################
		[Category("Список")]
		[DisplayName("Отображать название раздела")]
		[DefaultValue(true)]
		public bool ShowTypeName {
			get { object o=this["ShowTypeName"]; if (o==null) return true; else return (bool)o;}
			set { this["ShowTypeName"] = value;}
		}
		
		//Бъект Table Settings ##############################
		CustomTableSettings _CustomTable;
		[Category("Свои настройки таблицы")]
		[DisplayName("Настройки")]
		public CustomTableSettings CustomTable {
			get {
				if (ShowAs==ListType.CustomTable) {				
					if (_CustomTable == null) 
						_CustomTable = new CustomTableSettings();
					return _CustomTable;
				}	else
					return null;
			}
			set {
				_CustomTable = value;
			}
		}
		
		//размер страницы #####################################
		PagerSettingsEx _PagerSettings = new PagerSettingsEx();
		[Category("Навигация")]
		[DisplayName("Настройки навигатора страниц")]
		public virtual PagerSettingsEx PagerSettings {
			get {
				return _PagerSettings;
			}
		}
		[Category("Навигация")]
		[DisplayName("Размер страницы")]
		[DefaultValue(20)]
		public virtual int PageSize {
			get {
				object o=this["PageSize"]; if (o==null) return 20; else return (int)o;
			}
			set {
				if (!(value>0)) value=1;
				this["PageSize"]=value;
			}
		}
		[Category("Навигация")]
		[DisplayName("Горизонтальное положение")]
		[DefaultValue(HorizontalAlign.Center)]
		public virtual HorizontalAlign PagerAlign {
			get {
				object o=this["PagerAlign"]; if (o==null) return HorizontalAlign.Center; else return (HorizontalAlign)o;
			}
			set {
				this["PagerAlign"]=value;
			}
		}

		[Browsable(false)]
		public CustomItemSettings ItemSettings = new CustomItemSettings();

 		public string Save() {
 			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<document></document>");
			
			XmlNode node = doc.ChildNodes[0].AppendChild(doc.CreateNode(System.Xml.XmlNodeType.Element,"Table","")); 
			node.Attributes.Append(doc.CreateAttribute("ShowAs")).Value = ((int)ShowAs).ToString();
			node.Attributes.Append(doc.CreateAttribute("ShowTypeName")).Value = ShowTypeName.ToString();
			
			if (CustomTable!=null) {
				XmlNode ntable = node.AppendChild(doc.CreateNode(System.Xml.XmlNodeType.Element,"CustomTable","")); 
				ntable.Attributes.Append(doc.CreateAttribute("ShowHeader")).Value = CustomTable.ShowHeader.ToString();
				ntable.Attributes.Append(doc.CreateAttribute("ID")).Value = CustomTable.Columns.ID.ToString();
				ntable.Attributes.Append(doc.CreateAttribute("Name")).Value = CustomTable.Columns.Name.ToString();
				ntable.Attributes.Append(doc.CreateAttribute("Comment")).Value = CustomTable.Columns.Comment.ToString();
				ntable.Attributes.Append(doc.CreateAttribute("Link")).Value = CustomTable.Columns.Link.ToString();
				ntable.Attributes.Append(doc.CreateAttribute("DateTime")).Value = CustomTable.Columns.DateTime.ToString();
				ntable.Attributes.Append(doc.CreateAttribute("BackImageUrl")).Value = CustomTable.BackImageUrl;
			}
			XmlNode pager = node.AppendChild(doc.CreateNode(System.Xml.XmlNodeType.Element,"PagerSettings","")); 
			pager.Attributes.Append(doc.CreateAttribute("PageSize")).Value = PageSize.ToString();
			pager.Attributes.Append(doc.CreateAttribute("PagerAlign")).Value = ((int)PagerAlign).ToString();
			pager.Attributes.Append(doc.CreateAttribute("FirstPageImageUrl")).Value = PagerSettings.FirstPageImageUrl;
			pager.Attributes.Append(doc.CreateAttribute("FirstPageText")).Value = PagerSettings.FirstPageText;
			pager.Attributes.Append(doc.CreateAttribute("LastPageImageUrl")).Value = PagerSettings.LastPageImageUrl;
			pager.Attributes.Append(doc.CreateAttribute("LastPageText")).Value = PagerSettings.LastPageText;
			pager.Attributes.Append(doc.CreateAttribute("NextPageImageUrl")).Value = PagerSettings.NextPageImageUrl;
			pager.Attributes.Append(doc.CreateAttribute("NextPageText")).Value = PagerSettings.NextPageText;
			pager.Attributes.Append(doc.CreateAttribute("PreviousPageImageUrl")).Value = PagerSettings.PreviousPageImageUrl;
			pager.Attributes.Append(doc.CreateAttribute("PreviousPageText")).Value = PagerSettings.PreviousPageText;
			pager.Attributes.Append(doc.CreateAttribute("Mode")).Value = ((int)PagerSettings.Mode).ToString();
			pager.Attributes.Append(doc.CreateAttribute("PageButtonCount")).Value = ((int)PagerSettings.PageButtonCount).ToString();
			pager.Attributes.Append(doc.CreateAttribute("Position")).Value = ((int)PagerSettings.Position).ToString();
			pager.Attributes.Append(doc.CreateAttribute("Visible")).Value = PagerSettings.Visible.ToString();

			XmlNode item = node.AppendChild(doc.CreateNode(System.Xml.XmlNodeType.Element,"ItemSettings","")); 
			item.Attributes.Append(doc.CreateAttribute("DateAlign")).Value = ((int)ItemSettings.DateAlign).ToString();
			item.Attributes.Append(doc.CreateAttribute("ShowDate")).Value = ItemSettings.ShowDate.ToString();
			item.Attributes.Append(doc.CreateAttribute("LinkAlign")).Value = ((int)ItemSettings.LinkAlign).ToString();
			item.Attributes.Append(doc.CreateAttribute("ShowLink")).Value = ItemSettings.ShowLink.ToString();
			item.Attributes.Append(doc.CreateAttribute("ShowBody")).Value = ItemSettings.ShowBody.ToString();
			item.Attributes.Append(doc.CreateAttribute("ShowComment")).Value = ItemSettings.ShowComment.ToString();
			item.Attributes.Append(doc.CreateAttribute("ShowHeader")).Value = ItemSettings.ShowHeader.ToString();


			return doc.OuterXml;
 		}
 		
 		public void SaveStyle(TableItemStyle item, XmlNode node) {
 			XmlDocument doc = node.OwnerDocument;
			if (!item.BackColor.IsEmpty) node.Attributes.Append(doc.CreateAttribute("BackColor")).Value=((uint)item.BackColor.ToArgb()).ToString();
			if (!item.BorderColor.IsEmpty) node.Attributes.Append(doc.CreateAttribute("BorderColor")).Value=((uint)item.BorderColor.ToArgb()).ToString();
			if (!item.ForeColor.IsEmpty) node.Attributes.Append(doc.CreateAttribute("ForeColor")).Value=((uint)item.ForeColor.ToArgb()).ToString();
			if (!item.BorderWidth.IsEmpty) {
				node.Attributes.Append(doc.CreateAttribute("BorderWidth.Value")).Value=item.BorderWidth.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("BorderWidth.Type")).Value=((int)item.BorderWidth.Type).ToString();
			}
			if (!item.Height.IsEmpty) {
				node.Attributes.Append(doc.CreateAttribute("Height.Value")).Value=item.Height.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("Height.Type")).Value=((int)item.Height.Type).ToString();
			}
			if (!item.Width.IsEmpty) {
				node.Attributes.Append(doc.CreateAttribute("Width.Value")).Value=item.Width.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("Width.Type")).Value=((int)item.Width.Type).ToString();
			}
			node.Attributes.Append(doc.CreateAttribute("BorderStyle")).Value=((int)item.BorderStyle).ToString();
			node.Attributes.Append(doc.CreateAttribute("HorizontalAlign")).Value=((int)item.HorizontalAlign).ToString();
			node.Attributes.Append(doc.CreateAttribute("VerticalAlign")).Value=((int)item.VerticalAlign).ToString();
			node.Attributes.Append(doc.CreateAttribute("RegisteredCssClass")).Value=item.RegisteredCssClass.ToString();
			node.Attributes.Append(doc.CreateAttribute("CssClass")).Value=item.CssClass.ToString();
			node.Attributes.Append(doc.CreateAttribute("Wrap")).Value=item.Wrap.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Bold")).Value=item.Font.Bold.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Italic")).Value=item.Font.Italic.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Name")).Value=item.Font.Name;
			node.Attributes.Append(doc.CreateAttribute("Font.Overline")).Value=item.Font.Overline.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Strikeout")).Value=item.Font.Strikeout.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Underline")).Value=item.Font.Underline.ToString();
			if (!item.Font.Size.IsEmpty) node.Attributes.Append(doc.CreateAttribute("Font.Size")).Value=item.Font.Size.ToString();
		}	
		public void SaveStyle(Style item, XmlNode node) {
 			XmlDocument doc = node.OwnerDocument;
			if (!item.BackColor.IsEmpty) node.Attributes.Append(doc.CreateAttribute("BackColor")).Value=((uint)item.BackColor.ToArgb()).ToString();
			if (!item.BorderColor.IsEmpty) node.Attributes.Append(doc.CreateAttribute("BorderColor")).Value=((uint)item.BorderColor.ToArgb()).ToString();
			if (!item.ForeColor.IsEmpty) node.Attributes.Append(doc.CreateAttribute("ForeColor")).Value=((uint)item.ForeColor.ToArgb()).ToString();
			if (!item.BorderWidth.IsEmpty) {
				node.Attributes.Append(doc.CreateAttribute("BorderWidth.Value")).Value=item.BorderWidth.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("BorderWidth.Type")).Value=((int)item.BorderWidth.Type).ToString();
			}
			if (!item.Height.IsEmpty) {
				node.Attributes.Append(doc.CreateAttribute("Height.Value")).Value=item.Height.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("Height.Type")).Value=((int)item.Height.Type).ToString();
			}
			if (!item.Width.IsEmpty) {
				node.Attributes.Append(doc.CreateAttribute("Width.Value")).Value=item.Width.Value.ToString();
				node.Attributes.Append(doc.CreateAttribute("Width.Type")).Value=((int)item.Width.Type).ToString();
			}
			node.Attributes.Append(doc.CreateAttribute("BorderStyle")).Value=((int)item.BorderStyle).ToString();
			node.Attributes.Append(doc.CreateAttribute("RegisteredCssClass")).Value=item.RegisteredCssClass.ToString();
			node.Attributes.Append(doc.CreateAttribute("CssClass")).Value=item.CssClass.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Bold")).Value=item.Font.Bold.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Italic")).Value=item.Font.Italic.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Name")).Value=item.Font.Name;
			node.Attributes.Append(doc.CreateAttribute("Font.Overline")).Value=item.Font.Overline.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Strikeout")).Value=item.Font.Strikeout.ToString();
			node.Attributes.Append(doc.CreateAttribute("Font.Underline")).Value=item.Font.Underline.ToString();
			if (!item.Font.Size.IsEmpty) node.Attributes.Append(doc.CreateAttribute("Font.Size")).Value=item.Font.Size.ToString();
		}	

		public void Load(string str) {
			if (str == null || str.Length == 0) return;
			XmlDocument doc = new XmlDocument();
			try {
				doc.LoadXml(str);
				XmlNode node;
				node = doc.SelectSingleNode("document/Table");
				if (node == null) return;
				if (node.Attributes["ShowAs"]!=null) ShowAs = (ListType)uint.Parse(node.Attributes["ShowAs"].Value);
				if (node.Attributes["ShowTypeName"]!=null) ShowTypeName = bool.Parse(node.Attributes["ShowTypeName"].Value);
				if (node.Attributes["ShowHeader"]!=null && CustomTable!=null) CustomTable.ShowHeader = bool.Parse(node.Attributes["ShowHeader"].Value);

				XmlNode ntable;
				ntable = doc.SelectSingleNode("document/Table/CustomTable");
				if (ntable!=null && CustomTable!=null) {	
					try {
						if (ntable.Attributes["ShowHeader"]!=null) CustomTable.ShowHeader = bool.Parse(ntable.Attributes["ShowHeader"].Value);
						CustomTable.Columns.ID = bool.Parse(ntable.Attributes["ID"].Value);
						CustomTable.Columns.Name = bool.Parse(ntable.Attributes["Name"].Value);
						CustomTable.Columns.Comment = bool.Parse(ntable.Attributes["Comment"].Value);
						CustomTable.Columns.Link = bool.Parse(ntable.Attributes["Link"].Value);
						CustomTable.Columns.DateTime = bool.Parse(ntable.Attributes["DateTime"].Value);
						if (ntable.Attributes["BackImageUrl"]!=null) CustomTable.BackImageUrl = ntable.Attributes["BackImageUrl"].Value;
					} catch {
					}
				}
				XmlNode pager;
				pager = doc.SelectSingleNode("document/Table/PagerSettings");
				if (pager!=null) {
					try {
						PagerSettings.FirstPageImageUrl=pager.Attributes["FirstPageImageUrl"].Value;
						PagerSettings.FirstPageText=pager.Attributes["FirstPageText"].Value;
						PagerSettings.LastPageImageUrl=pager.Attributes["LastPageImageUrl"].Value;
						PagerSettings.LastPageText=pager.Attributes["LastPageText"].Value;
						PagerSettings.NextPageImageUrl=pager.Attributes["NextPageImageUrl"].Value;
						PagerSettings.NextPageText=pager.Attributes["NextPageText"].Value;
						PagerSettings.PreviousPageImageUrl=pager.Attributes["PreviousPageImageUrl"].Value;
						PagerSettings.PreviousPageText=pager.Attributes["PreviousPageText"].Value;
						PagerSettings.Mode = (PagerButtons)uint.Parse(pager.Attributes["Mode"].Value);
						PagerSettings.PageButtonCount = int.Parse(pager.Attributes["PageButtonCount"].Value);
						PagerSettings.Position = (PagerPosition)uint.Parse(pager.Attributes["Position"].Value);
						PagerSettings.Visible = bool.Parse(pager.Attributes["Visible"].Value);
						if (pager.Attributes["PageSize"]!=null) PageSize = int.Parse(pager.Attributes["PageSize"].Value);
						if (pager.Attributes["PagerAlign"]!=null) PagerAlign = (HorizontalAlign)uint.Parse(pager.Attributes["PagerAlign"].Value);
					} catch {
					}
				}
				XmlNode item;
				item = doc.SelectSingleNode("document/Table/ItemSettings");
				if (item!=null) {					
					try {
						ItemSettings.DateAlign = (HorizontalAlign)uint.Parse(item.Attributes["DateAlign"].Value);
						ItemSettings.ShowDate = bool.Parse(item.Attributes["ShowDate"].Value);
						ItemSettings.LinkAlign = (HorizontalAlign)uint.Parse(item.Attributes["LinkAlign"].Value);
						ItemSettings.ShowLink = bool.Parse(item.Attributes["ShowLink"].Value);
						ItemSettings.ShowBody = bool.Parse(item.Attributes["ShowBody"].Value);
						ItemSettings.ShowComment = bool.Parse(item.Attributes["ShowComment"].Value);
						ItemSettings.ShowHeader = bool.Parse(item.Attributes["ShowHeader"].Value);
					} catch {
					}
				}
			} catch {
			}
		}

		public void LoadStyle(TableItemStyle item, XmlNode node) {
			if (node.Attributes["BackColor"]!=null) item.BackColor=Color.FromArgb((int)uint.Parse(node.Attributes["BackColor"].Value));
			if (node.Attributes["BorderColor"]!=null) item.BorderColor=Color.FromArgb((int)uint.Parse(node.Attributes["BorderColor"].Value));
			if (node.Attributes["ForeColor"]!=null) item.ForeColor=Color.FromArgb((int)uint.Parse(node.Attributes["ForeColor"].Value));
			if (node.Attributes["BorderWidth.Value"]!=null) item.BorderWidth=new Unit(double.Parse(node.Attributes["BorderWidth.Value"].Value),(UnitType)uint.Parse(node.Attributes["BorderWidth.Type"].Value));
			if (node.Attributes["Height.Value"]!=null) item.Height=new Unit(double.Parse(node.Attributes["Height.Value"].Value),(UnitType)uint.Parse(node.Attributes["Height.Type"].Value));
			if (node.Attributes["Width.Value"]!=null) item.Width=new Unit(double.Parse(node.Attributes["Width.Value"].Value),(UnitType)uint.Parse(node.Attributes["Width.Type"].Value));
			if (node.Attributes["BorderStyle"]!=null) item.BorderStyle=(BorderStyle)uint.Parse(node.Attributes["BorderStyle"].Value);
			if (node.Attributes["HorizontalAlign"]!=null) item.HorizontalAlign=(HorizontalAlign)uint.Parse(node.Attributes["HorizontalAlign"].Value);
			if (node.Attributes["VerticalAlign"]!=null) item.VerticalAlign=(VerticalAlign)uint.Parse(node.Attributes["VerticalAlign"].Value);
			if (node.Attributes["CssClass"]!=null) item.CssClass=node.Attributes["CssClass"].Value;
			if (node.Attributes["Wrap"]!=null) item.Wrap=bool.Parse(node.Attributes["Wrap"].Value);
			if (node.Attributes["Font.Bold"]!=null) item.Font.Bold=bool.Parse(node.Attributes["Font.Bold"].Value);
			if (node.Attributes["Font.Italic"]!=null) item.Font.Italic=bool.Parse(node.Attributes["Font.Italic"].Value);
			if (node.Attributes["Font.Underline"]!=null) item.Font.Underline=bool.Parse(node.Attributes["Font.Underline"].Value);
			if (node.Attributes["Font.Strikeout"]!=null) item.Font.Strikeout=bool.Parse(node.Attributes["Font.Strikeout"].Value);
			if (node.Attributes["Font.Overline"]!=null) item.Font.Overline=bool.Parse(node.Attributes["Font.Overline"].Value);
			if (node.Attributes["Font.Size"]!=null) item.Font.Size=new FontUnit(node.Attributes["Font.Size"].Value);
			if (node.Attributes["Font.Name"]!=null) item.Font.Name=node.Attributes["Font.Name"].Value;
		}
		public void LoadStyle(Style item, XmlNode node) {
			if (node.Attributes["BackColor"]!=null) item.BackColor=Color.FromArgb((int)uint.Parse(node.Attributes["BackColor"].Value));
			if (node.Attributes["BorderColor"]!=null) item.BorderColor=Color.FromArgb((int)uint.Parse(node.Attributes["BorderColor"].Value));
			if (node.Attributes["ForeColor"]!=null) item.ForeColor=Color.FromArgb((int)uint.Parse(node.Attributes["ForeColor"].Value));
			if (node.Attributes["BorderWidth.Value"]!=null) item.BorderWidth=new Unit(double.Parse(node.Attributes["BorderWidth.Value"].Value),(UnitType)uint.Parse(node.Attributes["BorderWidth.Type"].Value));
			if (node.Attributes["Height.Value"]!=null) item.Height=new Unit(double.Parse(node.Attributes["Height.Value"].Value),(UnitType)uint.Parse(node.Attributes["Height.Type"].Value));
			if (node.Attributes["Width.Value"]!=null) item.Width=new Unit(double.Parse(node.Attributes["Width.Value"].Value),(UnitType)uint.Parse(node.Attributes["Width.Type"].Value));
			if (node.Attributes["BorderStyle"]!=null) item.BorderStyle=(BorderStyle)uint.Parse(node.Attributes["BorderStyle"].Value);
			if (node.Attributes["CssClass"]!=null) item.CssClass=node.Attributes["CssClass"].Value;
			if (node.Attributes["Font.Bold"]!=null) item.Font.Bold=bool.Parse(node.Attributes["Font.Bold"].Value);
			if (node.Attributes["Font.Italic"]!=null) item.Font.Italic=bool.Parse(node.Attributes["Font.Italic"].Value);
			if (node.Attributes["Font.Underline"]!=null) item.Font.Underline=bool.Parse(node.Attributes["Font.Underline"].Value);
			if (node.Attributes["Font.Strikeout"]!=null) item.Font.Strikeout=bool.Parse(node.Attributes["Font.Strikeout"].Value);
			if (node.Attributes["Font.Overline"]!=null) item.Font.Overline=bool.Parse(node.Attributes["Font.Overline"].Value);
			if (node.Attributes["Font.Size"]!=null) item.Font.Size=new FontUnit(node.Attributes["Font.Size"].Value);
			if (node.Attributes["Font.Name"]!=null) item.Font.Name=node.Attributes["Font.Name"].Value;
		}	

	}
}
