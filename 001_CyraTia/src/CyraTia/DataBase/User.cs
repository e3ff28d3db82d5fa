using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - User в базе данных (учётные записи пользователей).
	/// Пароль хранится в виде "соль$хэш" (SHA-256 от соли и пароля).
	/// </summary>
	[Serializable]
	public class User : BaseObject
	{
		#region Конструктор
		public User() : base() { }
		public User(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Роли
		/// <summary>
		/// Имена ролей для IsInRole(string).
		/// </summary>
		public static class Roles
		{
			public const string Administrator = "Администратор";
			public const string AgentHost = "Торговая площадка";
			public const string ContractStatusChecker = "Менеджер сбора данных";
		}
		#endregion

		#region Описание полей
		public override string ObjectType
		{
			get { return "User"; }
		}
		public override string TableName
		{
			get { return "UserTable"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aEnable) return SqlDbType.Bit;
			if (name == aIsAdmin) return SqlDbType.Bit;
			if (name == aIsExportClient) return SqlDbType.Bit;
			if (name == aClientID) return SqlDbType.Int;
			if (name == aUserGroupID) return SqlDbType.Int;
			if (name == aLogonHistory) return SqlDbType.NText;
			if (name == aIsAuthenticated) return SqlDbType.Bit;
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
			get
			{
				if (GetField(aID) == null) return -1;
				return Convert.ToInt32(Fields[aID]);
			}
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public string FullName
		{
			get { return GetField(aFullName) as string; }
			set { this[aFullName] = value; }
		}
		/// <summary>
		/// Хранимый пароль ("соль$хэш"); присваивается открытый пароль.
		/// </summary>
		public string Password
		{
			get { return GetField(aPassword) as string; }
			set { this[aPassword] = value == null ? null : HashPassword(value, NewSalt()); }
		}
		public bool Enable
		{
			get { return GetBool(aEnable); }
			set { this[aEnable] = value; }
		}
		public bool IsAdmin
		{
			get { return GetBool(aIsAdmin); }
			set { this[aIsAdmin] = value; }
		}
		public bool IsExportClient
		{
			get { return GetBool(aIsExportClient); }
			set { this[aIsExportClient] = value; }
		}
		/// <summary>
		/// Допустимые IP-адреса входа (пусто — любые).
		/// </summary>
		public string AcceptIP
		{
			get { return GetField(aAcceptIP) as string; }
			set { this[aAcceptIP] = value; }
		}
		/// <summary>
		/// Допустимые имена хостов входа (пусто — любые).
		/// </summary>
		public string AcceptHost
		{
			get { return GetField(aAcceptHost) as string; }
			set { this[aAcceptHost] = value; }
		}
		/// <summary>
		/// Адреса, с которых входил пользователь ('адрес';'адрес';...).
		/// </summary>
		public string LogonHistory
		{
			get { return GetField(aLogonHistory) as string; }
			set { this[aLogonHistory] = value; }
		}
		public int ClientID
		{
			get { return GetField(aClientID) == null ? 0 : Convert.ToInt32(Fields[aClientID]); }
			set { this[aClientID] = value; }
		}
		public int UserGroupID
		{
			get { return GetField(aUserGroupID) == null ? 0 : Convert.ToInt32(Fields[aUserGroupID]); }
			set { this[aUserGroupID] = value; }
		}
		public string Company
		{
			get { return GetField(aCompany) as string; }
			set { this[aCompany] = value; }
		}
		public string Mail
		{
			get { return GetField(aMail) as string; }
			set { this[aMail] = value; }
		}
		/// <summary>
		/// CN сертификата, по которому разрешён вход.
		/// </summary>
		public string Certificate
		{
			get { return GetField(aCertificate) as string; }
			set { this[aCertificate] = value; }
		}
		public string Phone
		{
			get { return GetField(aPhone) as string; }
			set { this[aPhone] = value; }
		}

		/// <summary>
		/// Пользователь прошёл проверку (пароль, токен или сертификат). В таблице не хранится.
		/// </summary>
		public bool IsAuthenticated
		{
			get { return GetBool(aIsAuthenticated); }
			set { SetField(aIsAuthenticated, value); }
		}
		/// <summary>
		/// Идентификатор сессии, под которым пользователь лежит в AuthCache. В таблице не хранится.
		/// </summary>
		public string AuthenticatedID
		{
			get { return GetField(aAuthenticatedID) as string; }
			set { SetField(aAuthenticatedID, value); }
		}

		bool GetBool(string name)
		{
			object v = GetField(name);
			if (v == null || v == DBNull.Value) return false;
			return Convert.ToBoolean(v);
		}
		#endregion

		#region Вход
		/// <summary>
		/// Проверяет пароль; при совпадении пользователь считается вошедшим.
		/// </summary>
		public bool Logon(string password)
		{
			string stored = Password;
			bool ok;
			if (string.IsNullOrEmpty(stored))
				ok = string.IsNullOrEmpty(password);
			else
			{
				int i = stored.IndexOf('$');
				ok = i > 0 && password != null && HashPassword(password, stored.Substring(0, i)) == stored;
			}
			IsAuthenticated = ok;
			return ok;
		}

		/// <summary>
		/// Вход по токену: токен, его владелец и пароль владельца уже проверены процессором.
		/// </summary>
		public bool LogonByToken()
		{
			IsAuthenticated = Enable;
			return IsAuthenticated;
		}

		/// <summary>
		/// Вход по клиентскому сертификату: CN сертификата должен совпасть с указанным у пользователя.
		/// </summary>
		public bool LogonWithCertificate(string cn)
		{
			IsAuthenticated = Enable && !string.IsNullOrEmpty(cn) && cn == Certificate;
			return IsAuthenticated;
		}

		static string NewSalt()
		{
			byte[] salt = new byte[12];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
			return Convert.ToBase64String(salt);
		}

		static string HashPassword(string password, string salt)
		{
			using (SHA256 sha = SHA256.Create())
				return salt + "$" + Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + password)));
		}
		#endregion

		#region Роли пользователя
		/// <summary>
		/// Входит ли пользователь в роль с указанным идентификатором (таблица UserRole, без истёкших).
		/// </summary>
		public bool IsInRole(int roleID)
		{
			foreach (Role r in GetRoles())
				if (r.ID == roleID) return true;
			return false;
		}

		/// <summary>
		/// Входит ли пользователь в роль с указанным именем (Role.Name).
		/// </summary>
		public bool IsInRole(string roleName)
		{
			if (string.IsNullOrEmpty(roleName)) return false;
			foreach (Role r in GetRoles())
				if (string.Equals(r.Name, roleName, StringComparison.OrdinalIgnoreCase)) return true;
			return false;
		}

		[NonSerialized]
		List<Role> _Roles;

		List<Role> GetRoles()
		{
			if (_Roles != null) return _Roles;
			List<Role> roles = new List<Role>();
			if (ID > 0)
			{
				Query q = new Query(UserRole.TypeObject);
				q.Attributes.Add(UserRole._AllAttributes);
				q.Condition.Add(Criteria.Operator(UserRole.aUser, ID));
				BaseObjectList list = q.Run();
				if (list != null)
					foreach (BaseObject o in list)
					{
						UserRole ur = o as UserRole;
						if (ur == null) continue;
						if (ur.ExpireDateTime != DateTime.MinValue && ur.ExpireDateTime < DateTime.Now) continue;
						Role role = Role.Fetch(ur.RoleID);
						if (role != null) roles.Add(role);
					}
			}
			_Roles = roles;
			return roles;
		}
		#endregion

		#region Текущий пользователь
		static User _CurrentPrincipal;

		/// <summary>
		/// Пользователь, от имени которого работает программа (до входа — гость).
		/// </summary>
		public static User CurrentPrincipal
		{
			get
			{
				if (_CurrentPrincipal == null) _CurrentPrincipal = Processor.GuestUser();
				return _CurrentPrincipal;
			}
			set { _CurrentPrincipal = value; }
		}
		#endregion

		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aFullName = "FullName";
		public const string aPassword = "Password";
		public const string aEnable = "Enable";
		public const string aIsAdmin = "IsAdmin";
		public const string aIsExportClient = "IsExportClient";
		public const string aAcceptIP = "AcceptIP";
		public const string aAcceptHost = "AcceptHost";
		public const string aLogonHistory = "LogonHistory";
		public const string aClientID = "ClientID";
		public const string aUserGroupID = "UserGroupID";
		public const string aCompany = "Company";
		public const string aMail = "Mail";
		public const string aCertificate = "Certificate";
		public const string aPhone = "Phone";
		// не хранятся в таблице
		public const string aIsAuthenticated = "IsAuthenticated";
		public const string aAuthenticatedID = "AuthenticatedID";

		/// <summary>
		/// Имена колонок для построения условий.
		/// </summary>
		public static class Columns
		{
			public const string ID = aID;
			public const string FullName = aFullName;
			public const string Company = aCompany;
		}
		public const string FieldInfo_ID = aID;
		public const string FieldInfo_FullName = aFullName;
		public const string FieldInfo_Company = aCompany;

		static User()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aFullName, aPassword, aEnable,
				aIsAdmin, aIsExportClient, aAcceptIP, aAcceptHost, aLogonHistory, aClientID, aUserGroupID,
				aCompany, aMail, aCertificate, aPhone });
			_AllAuthAttributes = AttributesCollection.Create(new string[] { aID, aName, aFullName, aPassword, aEnable,
				aIsAdmin, aIsExportClient, aAcceptIP, aAcceptHost, aLogonHistory, aClientID, aUserGroupID,
				aCompany, aMail, aCertificate });
			_InfoAttributes = AttributesCollection.Create(new string[] { aID, aName, aFullName, aPassword, aEnable,
				aIsAdmin, aIsExportClient, aClientID, aUserGroupID, aCompany, aMail, aCertificate, aPhone });
		}
		/// <summary>
		/// Все поля таблицы.
		/// </summary>
		public static AttributesCollection _AllAttributes;
		/// <summary>
		/// Поля для входа (с ограничениями по адресам и историей входов).
		/// </summary>
		public static AttributesCollection _AllAuthAttributes;
		/// <summary>
		/// Основные сведения о пользователе.
		/// </summary>
		public static AttributesCollection _InfoAttributes;
		#endregion

		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(User); }
		}
		public static string EntryName
		{
			get { return "User"; }
		}
		public static User CreateInstance()
		{
			return new User();
		}
		public static User Fetch(object primaryKey)
		{
			return (User)BaseObject.Fetch(typeof(User), primaryKey);
		}
		public static User Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (User)BaseObject.Fetch(typeof(User), primaryKey, returnAttributes);
		}
		#endregion
	}
}
