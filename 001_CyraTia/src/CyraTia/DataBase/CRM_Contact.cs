/*
 * Holds one contact person of a client: name, phone, mail and post as text, plus the client key as
 * a plain integer. Values sit in the BaseObject field store under the a-constants, and TableName
 * resolves to "CRM_ContactTable". Client is stored and returned as a bare int; unlike the link
 * fields of CertificateQuery, no type is mapped to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - CRM_Contact в базе данных: контактное лицо клиента.
	/// </summary>
	[Serializable]
	public class CRM_Contact : BaseObject
	{
		#region Конструктор
		public CRM_Contact() : base() { }
		public CRM_Contact(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "CRM_Contact"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// ID and Client are Int; Name, Phone, Mail and Post fall through to NVarChar.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aClient) return SqlDbType.Int;
			return SqlDbType.NVarChar;
		}
		public override string PrimaryKeyName
		{
			get { return aID; }
		}
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}
		public int ID
		{
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public int Client
		{
			// Returns 0 for both a missing field and a database NULL, so a contact without a
			// client cannot be told apart from Client = 0 through this property. ID, by contrast,
			// returns -1 only when its field is null.
			get { return GetField(aClient) == null || GetField(aClient) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aClient]); }
			set { this[aClient] = value; }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public string Phone
		{
			get { return GetField(aPhone) as string; }
			set { this[aPhone] = value; }
		}
		public string Mail
		{
			get { return GetField(aMail) as string; }
			set { this[aMail] = value; }
		}
		public string Post
		{
			get { return GetField(aPost) as string; }
			set { this[aPost] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aClient = "Client";
		public const string aName = "Name";
		public const string aPhone = "Phone";
		public const string aMail = "Mail";
		public const string aPost = "Post";

		static CRM_Contact()
		{
			// Attribute order follows the constants above. A new attribute must be added both as a
			// constant and here to be part of AllAttributes.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aClient, aName, aPhone, aMail, aPost });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(CRM_Contact); }
		}
		public static string EntryName
		{
			get { return "CRM_Contact"; }
		}
		public static CRM_Contact CreateInstance()
		{
			return new CRM_Contact();
		}
		public static CRM_Contact Fetch(object primaryKey)
		{
			// Casts the BaseObject.Fetch result. A null result passes through, and an object of
			// another type throws InvalidCastException.
			return (CRM_Contact)BaseObject.Fetch(typeof(CRM_Contact), primaryKey);
		}
		public static CRM_Contact Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (CRM_Contact)BaseObject.Fetch(typeof(CRM_Contact), primaryKey, returnAttributes);
		}
		#endregion
	}
}
