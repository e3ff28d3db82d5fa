/*
 * Keeps a process-wide registry of object descriptions keyed by object type name, reached through
 * the single Current instance and locked on its dictionary. Descriptions come from XML strings,
 * which are parsed by the ObjectDescription constructor, or from reflection over an assembly.
 * FillFrom(Assembly) picks the concrete BaseObject subclasses and passes each to Describe.
 * Describe builds the attribute list from an instance of the type, its property types and its
 * GetFiledType override. It then chooses the primary key and identity flag, and reads the table's
 * creation script through ScriptKey when nothing else settles the key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Реестр описаний типов объектов (ObjectDescription) по имени типа объекта (ObjectType).
	/// Описания берутся из сборок (FillFrom(Assembly)) и из XML (FillFrom(List&lt;string&gt;)).
	/// </summary>
	public class ObjectDescriptionManager
	{
		private static readonly ObjectDescriptionManager _Current = new ObjectDescriptionManager();

		public static ObjectDescriptionManager Current
		{
			get { return _Current; }
		}

		private readonly Dictionary<string, ObjectDescription> _Descriptions = new Dictionary<string, ObjectDescription>();

		/// <summary>
		/// Описание типа объекта; null, если тип не описан.
		/// </summary>
		public ObjectDescription this[string typeName]
		{
			get
			{
				if (typeName == null) return null;
				ObjectDescription od;
				// The indexer and Add lock the same dictionary, so loading and lookups from
				// several threads do not interleave on it.
				lock (_Descriptions) return _Descriptions.TryGetValue(typeName, out od) ? od : null;
			}
		}

		public void Add(ObjectDescription description)
		{
			if (description == null || string.IsNullOrEmpty(description.Name)) return;
			lock (_Descriptions) _Descriptions[description.Name] = description;
		}

		/// <summary>
		/// Загружает описания из XML-документов (формат ObjectDescription.GetXmlDocument).
		/// </summary>
		public void FillFrom(List<string> xmlList)
		{
			if (xmlList == null) return;
			foreach (string xml in xmlList)
			{
				if (string.IsNullOrEmpty(xml)) continue;
				XmlDocument doc = new XmlDocument();
				// Malformed XML makes LoadXml throw and stops the loop, but descriptions from
				// earlier strings in the list are already registered.
				doc.LoadXml(xml);
				Add(new ObjectDescription(doc));
			}
		}

		/// <summary>
		/// Описывает типы сборки, наследующие BaseObject, по их полям: свои AllAttributes типа, если он
		/// их переопределяет, иначе статический список полей _AllAttributes и константы aXxx:
		/// тип поля берётся из одноимённого свойства, ключ — PrimaryKeyName типа, иначе ID, иначе поле,
		/// объявленное PRIMARY KEY в скрипте создания таблицы (ConsStepsOfPurchase: TypeID), или первое поле;
		/// автоинкрементный только целый ID или целый ключ типа (у типа со своими AllAttributes — всегда).
		/// </summary>
		public void FillFrom(Assembly assembly)
		{
			if (assembly == null) return;
			Type[] types;
			try { types = assembly.GetTypes(); }
			catch (ReflectionTypeLoadException ex) { types = ex.Types; }
			foreach (Type t in types)
			{
				if (t == null || t.IsAbstract || !t.IsSubclassOf(typeof(BaseObject))) continue;
				try
				{
					ObjectDescription od = Describe(t);
					// A type whose ObjectType is already registered keeps the existing
					// description, so XML loaded earlier takes precedence over reflection, and any
					// type whose Describe throws is skipped.
					if (od != null && this[od.Name] == null) Add(od);
				}
				catch
				{
				}
			}
		}

		static ObjectDescription Describe(Type t)
		{
			if (t.GetConstructor(Type.EmptyTypes) == null) return null;
			BaseObject instance = (BaseObject)Activator.CreateInstance(t);
			// ownFields is true when the type overrides AllAttributes; then the instance key and
			// the instance collection give the field names, and the static field and constants are
			// ignored.
			bool ownFields = Declaring(t, "AllAttributes") != typeof(BaseObject);

			// Поля: ключ и свои AllAttributes типа, если он их задаёт; иначе статический список
			// _AllAttributes (если это поле) и константы имён полей aXxx.
			List<string> names = new List<string>();
			if (ownFields) names.Add(instance.PrimaryKeyName);
			FieldInfo fi = t.GetField("_AllAttributes", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			AttributesCollection fields = ownFields ? instance.AllAttributes : fi == null ? null : fi.GetValue(null) as AttributesCollection;
			if (fields != null)
				foreach (Attribute a in fields) names.Add(a.AttributeAlias);
			// Literal string constants whose names start with 'a' and have at least two characters
			// are read as field names; for example aName = "Name" adds Name, and a name the static
			// list already gave is dropped further down.
			foreach (FieldInfo c in ownFields ? new FieldInfo[0] : t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
			{
				if (!c.IsLiteral || c.FieldType != typeof(string) || c.Name.Length < 2 || c.Name[0] != 'a') continue;
				names.Add((string)c.GetRawConstantValue());
			}

			bool ownTypes = DeclaringMethod(t, "GetFiledType") != typeof(BaseObject);
			ObjectDescription od = new ObjectDescription();
			od.Name = instance.ObjectType;
			od.ObjectTypeFullName = t.FullName + ", " + t.Assembly.GetName().Name;
			od.TableName = Declaring(t, "TableName") != typeof(BaseObject) ? instance.TableName : BaseObject.GenerateTableName(od.Name);

			foreach (string name in names)
			{
				// Names containing a backslash, slash, dot, parenthesis, bracket or space are
				// skipped; a repeated name keeps its first entry.
				if (string.IsNullOrEmpty(name) || name.IndexOfAny("\\/.([ ".ToCharArray()) >= 0) continue;
				if (od.Attributes.ContainsKey(name)) continue;
				ObjectAttributeDescription ad = new ObjectAttributeDescription();
				ad.Name = ad.ColumnName = name;
				PropertyInfo p = null;
				// A case-insensitive lookup can match several properties; then p stays null and
				// the column type comes only from the other sources.
				try { p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase); }
				catch (AmbiguousMatchException) { }
				Type child = instance.GetChildObjectType(name);
				Type link = instance.GetLinkObjectType(name);
				// Enumerable properties other than string and byte[] count as children; if the
				// instance reports no child type for them, they are left out of the description
				// entirely.
				if (child != null || (p != null && IsList(p.PropertyType)))
				{
					if (child == null) continue;
					ad.IsChild = true;
					ad.ChildTypeName = child.Name;
					ad.ParentAttribute = instance.GetChildObjectParentKeyName(name);
				}
				else if (link != null || (p != null && p.PropertyType.IsSubclassOf(typeof(BaseObject))))
				{
					ad.IsLink = true;
					ad.LinkTypeName = (link ?? p.PropertyType).Name;
					ad.SqlType = "int";
				}
				// An overriding GetFiledType takes priority over the property type, but a
				// SqlDbType that SqlTypeOf does not map returns null, and then the int already set
				// for a link is kept.
				if (ownTypes && !ad.IsChild)
					ad.SqlType = SqlTypeOf(instance.GetFiledType(name)) ?? ad.SqlType;
				else if (ad.SqlType == null && p != null && !ad.IsChild)
					ad.SqlType = SqlTypeOf(p.PropertyType);
				od.Attributes.Add(name, ad);
			}
			if (od.Attributes.Count == 0) return null;

			bool ownKey = Declaring(t, "PrimaryKeyName") != typeof(BaseObject);
			string scriptKey;
			// The key is chosen in this order: the type's own PrimaryKeyName override, a field
			// named ID, the script's PRIMARY KEY column if it is among the fields, and otherwise
			// the first non-child field. If none of these applies, the key stays "ID".
			if (ownKey) od.PrimaryKeyName = instance.PrimaryKeyName;
			else if (od.Attributes.ContainsKey("ID")) od.PrimaryKeyName = "ID";
			else if (od.Attributes.ContainsKey(scriptKey = ScriptKey(t.Assembly, od.TableName) ?? "")) od.PrimaryKeyName = scriptKey;
			else
			{
				foreach (ObjectAttributeDescription a in od.Attributes.Values)
					if (!a.IsChild) { od.PrimaryKeyName = a.Name; break; }
			}
			ObjectAttributeDescription pk = od[od.PrimaryKeyName];
			// Тип со своими полями сохраняет ключ автоинкрементным, как и без описания; целый ключ,
			// заданный типом (ConsQuestions.intID), тоже автоинкрементный.
			od.Identity = ownFields || (ownKey || od.PrimaryKeyName == "ID") && pk != null && pk.SqlType == "int";
			return od;
		}

		/// <summary>
		/// Поле, объявленное PRIMARY KEY в скрипте создания таблицы из сборки типа (ресурс
		/// "*.DataBase.Scripts.* &lt;Таблица&gt;.sql", как его находит BaseObject.CreateTable); null, если его нет.
		/// </summary>
		static string ScriptKey(Assembly assembly, string table)
		{
			foreach (string resource in assembly.GetManifestResourceNames())
			{
				// Only resources containing ".DataBase.Scripts." whose names end with a space, the
				// table name and ".sql" are read; for example "X CustomerTable.sql" matches the
				// table CustomerTable.
				if (!resource.Contains(".DataBase.Scripts.") || !resource.EndsWith(" " + table + ".sql")) continue;
				using (StreamReader sr = new StreamReader(assembly.GetManifestResourceStream(resource)))
				{
					// Returns the first bracketed column name followed by PRIMARY KEY on the same
					// line with no comma in between; "[TypeID] int NOT NULL PRIMARY KEY" gives
					// TypeID.
					Match m = Regex.Match(sr.ReadToEnd(), @"\[(\w+)\][^,\r\n]*PRIMARY KEY", RegexOptions.IgnoreCase);
					if (m.Success) return m.Groups[1].Value;
				}
			}
			return null;
		}

		static bool IsList(Type type)
		{
			return type != typeof(string) && typeof(System.Collections.IEnumerable).IsAssignableFrom(type) && type != typeof(byte[]);
		}

		static Type DeclaringMethod(Type t, string method)
		{
			MethodInfo m = t.GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(string) }, null);
			return m == null ? typeof(BaseObject) : m.DeclaringType;
		}

		static string SqlTypeOf(System.Data.SqlDbType type)
		{
			// Maps to the short type names used in descriptions and merges close types, for
			// example BigInt into int and Date into datetime; an unlisted type gives null, so the
			// caller keeps its fallback.
			switch (type)
			{
				case System.Data.SqlDbType.Int: case System.Data.SqlDbType.BigInt: return "int";
				case System.Data.SqlDbType.SmallInt: return "smallint";
				case System.Data.SqlDbType.TinyInt: return "tinyint";
				case System.Data.SqlDbType.Bit: return "bit";
				case System.Data.SqlDbType.DateTime: case System.Data.SqlDbType.Date: case System.Data.SqlDbType.SmallDateTime: return "datetime";
				case System.Data.SqlDbType.Decimal: return "decimal";
				case System.Data.SqlDbType.Money: return "money";
				case System.Data.SqlDbType.Float: case System.Data.SqlDbType.Real: return "float";
				case System.Data.SqlDbType.Text: return "text";
				case System.Data.SqlDbType.NText: return "ntext";
				case System.Data.SqlDbType.Image: case System.Data.SqlDbType.Binary: case System.Data.SqlDbType.VarBinary: return "image";
				case System.Data.SqlDbType.VarChar: case System.Data.SqlDbType.Char: return "string";
				case System.Data.SqlDbType.NVarChar: case System.Data.SqlDbType.NChar: return "nstring";
			}
			return null;
		}

		static Type Declaring(Type t, string property)
		{
			try
			{
				PropertyInfo p = t.GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
				// The type that declares the getter shows whether the class overrides the
				// property; an ambiguous match, as with a property hidden by new, counts as the
				// type's own.
				return p == null ? typeof(BaseObject) : p.GetGetMethod().DeclaringType;
			}
			catch (AmbiguousMatchException)
			{
				return t;
			}
		}

		static string SqlTypeOf(Type type)
		{
			// Nullable types are unwrapped first, so int? maps like int; long, short and enums
			// also become int, and Guid is stored as nstring.
			Type u = Nullable.GetUnderlyingType(type);
			if (u != null) type = u;
			if (type == typeof(string) || type == typeof(Guid)) return "nstring";
			if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type.IsEnum) return "int";
			if (type == typeof(byte)) return "tinyint";
			if (type == typeof(bool)) return "bool";
			if (type == typeof(DateTime)) return "datetime";
			if (type == typeof(decimal)) return "decimal";
			if (type == typeof(double) || type == typeof(float)) return "float";
			if (type == typeof(byte[])) return "image";
			return null;
		}
	}
}
