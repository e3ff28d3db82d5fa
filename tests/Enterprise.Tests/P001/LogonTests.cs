/*
 * Checks Processor.Default.Logon against the global User, Token and LogonHistory tables, covering
 * password matching, disabled accounts, password change, the administrator fallback and address or
 * host limits for web logons. Each test recreates the tables it needs through Db001. A web logon
 * is simulated by setting HttpContext.Current to a context built on ClientRequest, then clearing
 * it in finally so no later logon in the process sees a request. A token logon uses the name
 * TOKEN@ followed by the token ID, together with the owner's password.
 */
using System.IO;
using System.Web;
using System.Web.Hosting;
using Path = System.IO.Path;
using CyraTia.DataBase;
using Xunit;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class LogonTests
	{
		/// <summary>
		/// Saves a user whose login and full name are the same, so tests can log on with the same
		/// name they passed in.
		/// </summary>
		static User CreateUser(string name, string password, bool enable)
		{
			User u = User.CreateInstance();
			u.Name = name;
			u.FullName = name;
			u.Password = password;
			u.Enable = enable;
			u.Save();
			return u;
		}

		[Fact]
		public void Logon_RightPasswordAccepted_WrongRefused_ThenPasswordChanged()
		{
			Db001.Recreate(User.CreateInstance());
			User created = CreateUser("manager", "Секрет-1", true);

			User user = Processor.Default.Logon("manager", "Секрет-1", "test");
			Assert.True(user.IsAuthenticated);
			Assert.Equal(created.ID, user.ID);
			Assert.False(string.IsNullOrEmpty(user.AuthenticatedID));
			// GetUserByGUID maps the authenticated ID back to the very same User object that Logon
			// returned.
			Assert.Same(user, Processor.GetUserByGUID(user.AuthenticatedID));

			// Only the case of the first letter differs, so password matching is case-sensitive,
			// and a refused logon returns a Guest user rather than null.
			User wrong = Processor.Default.Logon("manager", "секрет-1", "test");
			Assert.False(wrong.IsAuthenticated);
			Assert.Equal("Guest", wrong.Name);

			// ChangePasswordS needs the current password, and once the change succeeds the old
			// password no longer authenticates.
			Assert.False(PasswordQuery.ChangePasswordS("manager", "не тот", "Новый-2"));
			Assert.True(PasswordQuery.ChangePasswordS("manager", "Секрет-1", "Новый-2"));
			Assert.False(Processor.Default.Logon("manager", "Секрет-1", "test").IsAuthenticated);
			Assert.True(Processor.Default.Logon("manager", "Новый-2", "test").IsAuthenticated);
		}

		[Fact]
		public void Logon_DisabledUserRefusedEvenWithRightPassword()
		{
			Db001.Recreate(User.CreateInstance());
			CreateUser("blocked", "pwd", false);

			Assert.False(Processor.Default.Logon("blocked", "pwd", "test").IsAuthenticated);
			// A disabled user is refused a password change even with the right password.
			Assert.False(PasswordQuery.ChangePasswordS("blocked", "pwd", "other"));
		}

		[Fact]
		public void Logon_Administrator_TakenWhileUserTableMissing_NotWhenBaseCannotBeOpened()
		{
			User table = User.CreateInstance();
			// With the user table gone, the built-in administrator logon is accepted. The table is
			// recreated right after so that later tests find it.
			if (table.IsTableExist) table.DeleteTable();
			Assert.True(Processor.Default.Logon("administrator", "password", "test").IsAuthenticated);
			table.CreateTable();

			// База, которую нельзя открыть: каталога нет
			string main = Torbetra.Configuration.ConnectionString;
			User user = null;
			// The folder under the temp path does not exist, so SQLite cannot open the file, and
			// finally puts the original connection string back whatever Logon does.
			Torbetra.Configuration.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "нет_каталога", "Global.db3") + ";Flags=MapIsolationLevels";
			try { user = Processor.Default.Logon("administrator", "password", "test"); }
			catch { }
			finally { Torbetra.Configuration.ConnectionString = main; }
			// Either an exception or an unauthenticated user passes, because the administrator
			// fallback must not apply when the database cannot be opened.
			Assert.True(user == null || !user.IsAuthenticated);
		}

		/// <summary>
		/// Запрос веб-клиента с заданными адресом и именем хоста.
		/// </summary>
		class ClientRequest : SimpleWorkerRequest
		{
			readonly string address, host;
			/// <summary>
			/// SimpleWorkerRequest supplies the page, the query and the output writer, and only the
			/// remote address and host name are overridden.
			/// </summary>
			public ClientRequest(string address, string host) : base("default.aspx", "", new StringWriter())
			{
				this.address = address;
				this.host = host;
			}
			public override string GetRemoteAddress() { return address; }
			public override string GetRemoteName() { return host; }
		}

		static bool WebLogon(string address, string host, string name, string password)
		{
			// The context is reset in finally so that a failed logon does not leave a request
			// context behind for other tests.
			HttpContext.Current = new HttpContext(new ClientRequest(address, host));
			try
			{
				return Processor.Default.Logon(name, password, "test").IsAuthenticated;
			}
			finally
			{
				HttpContext.Current = null;
			}
		}

		static User CreateTokenOwner()
		{
			Db001.Recreate(User.CreateInstance());
			Db001.Recreate(Token.CreateInstance());
			Db001.Recreate(LogonHistory.CreateInstance());
			User owner = CreateUser("office", "pwd", true);
			Token token = Token.CreateInstance();
			token.TokenID = "ruToken:3A5F00C1";
			token.Enable = true;
			token.OwnerUser = owner;
			token.Save();
			return owner;
		}

		[Fact]
		public void Logon_ByPasswordAndToken_OnlyFromListedAddressesAndHosts()
		{
			User office = CreateTokenOwner();
			// Both lists are separated by semicolons, and a web logon must match an entry in each
			// list.
			office.AcceptIP = "10.0.0.12;10.0.0.5";
			office.AcceptHost = "ws12;ws5";
			office.Save();

			foreach (string name in new string[] { "office", "TOKEN@ruToken:3A5F00C1" })
			{
				Assert.True(WebLogon("10.0.0.5", "ws5", name, "pwd"), name);
				Assert.False(WebLogon("10.0.0.1", "ws5", name, "pwd"), name);
				Assert.False(WebLogon("10.0.0.5", "ws1", name, "pwd"), name);
			}
		}

		[Fact]
		public void Logon_ByPasswordAndToken_WithoutHostName_GivesGuest()
		{
			User office = CreateTokenOwner();
			office.AcceptHost = "ws5";
			office.Save();

			foreach (string name in new string[] { "office", "TOKEN@ruToken:3A5F00C1" })
			{
				// A request with no host name gets Guest while a host list is set, even though no
				// address list is set in this test.
				HttpContext.Current = new HttpContext(new ClientRequest("10.0.0.5", null));
				try
				{
					Assert.Equal("Guest", Processor.Default.Logon(name, "pwd", "test").Name);
				}
				finally
				{
					HttpContext.Current = null;
				}
			}
		}

		[Fact]
		public void LogonToken_NeedsOwnersPassword()
		{
			User office = CreateTokenOwner();
			User user = Processor.Default.Logon("TOKEN@ruToken:3A5F00C1", "pwd", "test");
			Assert.True(user.IsAuthenticated);
			Assert.Equal(office.ID, user.ID);
			// The token alone is not enough, because a wrong owner password is refused.
			Assert.False(Processor.Default.Logon("TOKEN@ruToken:3A5F00C1", "wrong", "test").IsAuthenticated);
		}
	}
}
