/*
 * Tests ProcessorWithSplashScreen with two fake IProcessor servers. SlowServer takes 300 ms per
 * query, so a call from the UI thread shows the splash, and the test then waits for focus to
 * return to the text box. ServerWithExpiringSession fails the first Run with the session-expired
 * message and counts logons. This lets the second test check that the processor logs on again with
 * the saved credentials and retries the query.
 */
using System;
using System.Windows.Forms;
using CyraTia.DataBase;
using Xunit;

namespace Enterprise.Tests.P003
{
	public class ProcessorWithSplashScreenTests
	{
		class ServerWithExpiringSession : IProcessor
		{
			public int Logons;
			public bool SessionExpired = true;
			public Control SenderControl { get; set; }
			public bool IsAccessible() { return true; }
			public DateTime GetServerDateTime() { return DateTime.Now; }
			public User LogonBySSL(string comment) { return null; }

			/// <summary>
			/// Each logon receives the next ID ("S1", "S2", ...), and only the password "secret"
			/// authenticates.
			/// </summary>
			public User Logon(string user, string password, string comment)
			{
				Logons++;
				User u = new User();
				u.Name = user;
				u.IsAuthenticated = password == "secret";
				u.AuthenticatedID = "S" + Logons;
				return u;
			}

			public object Run(BaseQuery query, object obj)
			{
				// Throws only once: the flag is cleared before throwing, so the retry returns rows
				// tagged with the query's authenticated ID.
				if (SessionExpired)
				{
					SessionExpired = false;
					throw new Exception("Время вашей сессии истекло, пожалуйста перезапустите приложение.");
				}
				return "rows for " + query.UserAuthenticatedID;
			}
		}

		class SlowServer : IProcessor
		{
			public Control SenderControl { get; set; }
			public bool IsAccessible() { return true; }
			public DateTime GetServerDateTime() { return DateTime.Now; }
			public User LogonBySSL(string comment) { return null; }
			public User Logon(string user, string password, string comment) { return null; }
			public object Run(BaseQuery query, object obj) { System.Threading.Thread.Sleep(300); return "rows"; }
		}

		// Запрос из потока интерфейса (страница пересчитывает данные на каждую клавишу) идёт за
		// заставкой; когда она закрывается, фокус возвращается в поле, где набирает пользователь.
		[Fact]
		public void Run_OnTheUiThread_GivesTheFocusBackToTheFieldAfterTheSplash()
		{
			Form main = new Form();
			UserControl page = new UserControl { Dock = DockStyle.Fill };
			SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
			TextBox field = new TextBox();
			split.Panel2.Controls.Add(field);
			page.Controls.Add(split);
			main.Controls.Add(page);
			// The static main form points at this window for the test and is cleared in finally,
			// so later tests do not pick it up.
			Torbetra.Windows.Forms.MainForm.Form = main;
			try
			{
				main.Show();
				field.Focus();
				// DoEvents lets the window process the focus change before it is checked.
				Application.DoEvents();
				Assert.True(field.Focused);

				Assert.Equal("rows", new ProcessorWithSplashScreen(new SlowServer(), "").Run(new Query(Region.TypeObject), null));
				// Polls up to 50 × 20 ms = 1 s, pumping messages, for focus to come back after the
				// splash closes.
				for (int i = 0; i < 50 && !field.Focused; i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }

				Assert.True(field.Focused);
			}
			finally
			{
				Torbetra.Windows.Forms.MainForm.Form = null;
				main.Dispose();
			}
		}

		// Calls from a worker thread go straight to the server (no splash form).
		[Fact]
		public void Run_AfterSessionExpired_LogsOnAgainWithLastCredentialsAndRetries()
		{
			Exception failure = null;
			System.Threading.Thread worker = new System.Threading.Thread(() =>
			{
				try { RunScenario(); }
				catch (Exception ex) { failure = ex; }
			});
			// Background so the thread cannot keep the process alive. Join waits, and the caught
			// exception is rethrown here because an assertion failing on the worker would not
			// otherwise fail this test.
			worker.IsBackground = true;
			worker.Start();
			worker.Join();
			if (failure != null) throw failure;
		}

		void RunScenario()
		{
			ServerWithExpiringSession server = new ServerWithExpiringSession();
			ProcessorWithSplashScreen processor = new ProcessorWithSplashScreen(server, "Загрузка");

			User user = processor.Logon("ivanov", "secret", "тест");
			Assert.Equal("S1", user.AuthenticatedID);
			Assert.Same(user, User.CurrentPrincipal);

			object result = processor.Run(new Query(Region.TypeObject), null);

			// Two logons are expected: the explicit one and the automatic one after the expired
			// session. The result and the current principal both carry the second session ID.
			Assert.Equal(2, server.Logons);
			Assert.Equal("rows for S2", result);
			Assert.Equal("S2", User.CurrentPrincipal.AuthenticatedID);
		}
	}
}
