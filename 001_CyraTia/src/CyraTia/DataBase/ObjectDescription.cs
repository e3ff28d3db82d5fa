/*
 * Holds the description of one object type and converts it to and from XML. The description covers
 * the type name, table, key column, identity and cache flags, and column details for each
 * attribute. GetXmlDocument writes a root ObjectDescription element with one Attribute child per
 * entry, and each of those can have ChildCriterion children. The XmlDocument constructor reads
 * that same layout back. Attr returns null for a missing XML attribute and Set skips null values,
 * so unset strings stay unset after a save and reload.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Описание типа объекта базы данных: таблица, ключ и атрибуты.
	/// Хранится также в виде XML (GetXmlDocument / конструктор из XmlDocument).
	/// </summary>
	[Serializable]
	public class ObjectDescription
	{
		/// <summary>
		/// Keyed by attribute Name; the XML constructor assigns by name, so when two Attribute
		/// elements share a name the last one wins.
		/// </summary>
		private Dictionary<string, ObjectAttributeDescription> _Attributes = new Dictionary<string, ObjectAttributeDescription>();

		public string Name;
		public string TableName;
		public string PrimaryKeyName = "ID";
		/// <summary>
		/// Полное имя типа (с именем сборки), которым создаются объекты.
		/// </summary>
		public string ObjectTypeFullName;
		/// <summary>
		/// Ключ генерируется базой данных (identity / autoincrement).
		/// </summary>
		public bool Identity = true;
		public bool EnableObjectCache;

		public ObjectDescription()
		{
		}

		public ObjectDescription(XmlDocument doc)
		{
			XmlElement root = doc.DocumentElement;
			Name = Attr(root, "Name");
			TableName = Attr(root, "TableName");
			// A root without PrimaryKeyName falls back to "ID", the same value the field
			// initializer gives.
			PrimaryKeyName = Attr(root, "PrimaryKeyName") ?? "ID";
			ObjectTypeFullName = Attr(root, "ObjectTypeFullName");
			// Any value other than exactly "false", including a missing attribute, keeps Identity
			// true; EnableObjectCache works the other way round and is true only for "true".
			Identity = Attr(root, "Identity") != "false";
			EnableObjectCache = Attr(root, "EnableObjectCache") == "true";
			foreach (XmlNode node in root.SelectNodes("Attribute"))
			{
				XmlElement e = (XmlElement)node;
				ObjectAttributeDescription a = new ObjectAttributeDescription();
				string guid = Attr(e, "guid");
				// An empty or missing guid leaves the attribute's guid at its default; a malformed
				// one makes the Guid constructor throw, which ends the whole load.
				if (!string.IsNullOrEmpty(guid)) a.guid = new Guid(guid);
				a.Name = Attr(e, "Name");
				a.ColumnName = Attr(e, "ColumnName") ?? a.Name;
				a.SqlType = Attr(e, "SqlType");
				int size;
				// A missing or non-numeric ColumnSize leaves the attribute's own default in place.
				if (int.TryParse(Attr(e, "ColumnSize"), out size)) a.ColumnSize = size;
				a.Required = Attr(e, "Required") == "true";
				a.IsLink = Attr(e, "IsLink") == "true";
				a.LinkTypeName = Attr(e, "LinkTypeName");
				a.IsChild = Attr(e, "IsChild") == "true";
				a.ChildTypeName = Attr(e, "ChildTypeName");
				a.IsParent = Attr(e, "IsParent") == "true";
				a.ParentAttribute = Attr(e, "ParentAttribute");
				foreach (XmlNode cn in e.SelectNodes("ChildCriterion"))
				{
					// The criteria dictionary is created only when the first ChildCriterion
					// appears, so it stays null for attributes without any; GetXmlDocument checks
					// for that null.
					if (a.ChildCriterions == null) a.ChildCriterions = new Dictionary<string, string>();
					a.ChildCriterions[Attr((XmlElement)cn, "Column")] = Attr((XmlElement)cn, "Attribute");
				}
				Attributes[a.Name] = a;
			}
		}

		public Dictionary<string, ObjectAttributeDescription> Attributes
		{
			get { return _Attributes; }
		}

		/// <summary>
		/// Описание атрибута по имени; null, если такого нет.
		/// </summary>
		public ObjectAttributeDescription this[string name]
		{
			get { return GetAttibuteDescription(name); }
		}

		public ObjectAttributeDescription GetAttibuteDescription(string name)
		{
			// Dictionary lookups throw on a null key, so a null name is answered with null here.
			if (name == null) return null;
			ObjectAttributeDescription a;
			return _Attributes.TryGetValue(name, out a) ? a : null;
		}

		public XmlDocument GetXmlDocument()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("ObjectDescription");
			doc.AppendChild(root);
			Set(root, "Name", Name);
			Set(root, "TableName", TableName);
			Set(root, "PrimaryKeyName", PrimaryKeyName);
			Set(root, "ObjectTypeFullName", ObjectTypeFullName);
			Set(root, "Identity", Identity ? "true" : "false");
			Set(root, "EnableObjectCache", EnableObjectCache ? "true" : "false");
			foreach (ObjectAttributeDescription a in _Attributes.Values)
			{
				XmlElement e = doc.CreateElement("Attribute");
				root.AppendChild(e);
				// The guid and ColumnSize are always written, but the boolean flags are written
				// only when true, so on reload a missing flag reads as false.
				Set(e, "guid", a.guid.ToString());
				Set(e, "Name", a.Name);
				Set(e, "ColumnName", a.ColumnName);
				Set(e, "SqlType", a.SqlType);
				Set(e, "ColumnSize", a.ColumnSize.ToString());
				if (a.Required) Set(e, "Required", "true");
				if (a.IsLink) Set(e, "IsLink", "true");
				Set(e, "LinkTypeName", a.LinkTypeName);
				if (a.IsChild) Set(e, "IsChild", "true");
				Set(e, "ChildTypeName", a.ChildTypeName);
				if (a.IsParent) Set(e, "IsParent", "true");
				Set(e, "ParentAttribute", a.ParentAttribute);
				if (a.ChildCriterions != null)
					foreach (KeyValuePair<string, string> c in a.ChildCriterions)
					{
						XmlElement ce = doc.CreateElement("ChildCriterion");
						e.AppendChild(ce);
						Set(ce, "Column", c.Key);
						Set(ce, "Attribute", c.Value);
					}
			}
			return doc;
		}

		static string Attr(XmlElement e, string name)
		{
			return e.HasAttribute(name) ? e.GetAttribute(name) : null;
		}

		static void Set(XmlElement e, string name, string value)
		{
			if (value != null) e.SetAttribute(name, value);
		}
	}
}
