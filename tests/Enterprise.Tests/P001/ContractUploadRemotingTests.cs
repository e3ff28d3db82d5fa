/*
 * Runs the contract upload and the remote processor over .NET Remoting on TCP with compression
 * sinks. The server side runs in the test domain, and the client runs in a second domain whose
 * configuration file is written at run time. Both configs name the same free loopback port. The
 * client domain uploads once with the right password and once with a wrong one, then logs on and
 * queries through Processor.rem. After the client domain is unloaded, the test checks the database
 * the server wrote to.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using CyraTia.DataBase;
using CyraTia.Synchronization;
using Xunit;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Enterprise.Tests.P001
{
	[Collection("GlobalDB")]
	public class ContractUploadRemotingTests
	{
		/// <summary>
		/// Клиент выгрузки в отдельном домене со своим конфигурационным файлом (как exe площадки).
		/// </summary>
		public class UploadClient : MarshalByRefObject
		{
			/// <summary>
			/// This is a per-domain flag: RemotingConfiguration.Configure is applied only on the
			/// first Upload in this client domain, so the second call reuses the channel already
			/// registered.
			/// </summary>
			static bool configured;

			public string Upload(string user, string password)
			{
				if (!configured)
					RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, false);
				configured = true;
				SyncService sync = ContractUploadTests.MakeContracts();
				IContractsProcessor rap = sync.InitSynchronize();
				// A local object here would mean the call never crosses the channel, so the method
				// stops with its own text instead of uploading.
				if (!RemotingServices.IsTransparentProxy(rap)) return "not a remoting proxy";
				string err;
				return sync.SaveData(rap, user, password, out err) ? "OK" : "FAIL: " + err;
			}

			/// <summary>
			/// Вход и запрос через опубликованный RemoteProcessor (как у ProcessorWithSplashScreen).
			/// </summary>
			public string QueryThroughRemoteProcessor(string url, string user, string password)
			{
				// Activator.GetObject only builds a proxy for the URL; nothing is sent until Logon
				// is called.
				IProcessor p = (IProcessor)Activator.GetObject(typeof(IProcessor), url);
				User u = p.Logon(user, password, "remoting");
				// A refused logon comes back as a user with IsAuthenticated false rather than an
				// exception, and that becomes "logon refused".
				if (!u.IsAuthenticated) return "logon refused";
				// The proxy becomes this client domain's Processor.Default before the query below
				// is built and run.
				Processor.Default = p;
				Query q = new Query(Purchase.TypeObject);
				q.Attributes.Add(Purchase.aSubject);
				BaseObjectList list = q.Run();
				return list.Count + ":" + ((Purchase)list[0]).Subject;
			}
		}

		/// <summary>
		/// Binding to port 0 lets the operating system pick an unused port. The port is read back,
		/// then the listener is released so the remoting channel can take it.
		/// </summary>
		static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		[Fact]
		public void SyncService_OverRemotingWithCompressionSink_UploadsContract_ThenQueriesThroughRemoteProcessor()
		{
			BaseObject.CreateAllObjects();
			int port = FreePort();
			string dir = Path.Combine(Path.GetTempPath(), "remoting_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string server = Path.Combine(dir, "server.config");
			// The server config publishes two singletons, ContractsProcessor.rem and
			// Processor.rem, on a TCP channel bound to loopback. The compression sink sits ahead
			// of a binary formatter whose typeFilterLevel Full allows full object graphs to be
			// deserialized.
			File.WriteAllText(server,
@"<configuration><system.runtime.remoting><application>
  <service>
    <wellknown mode=""Singleton"" type=""CyraTia.DataBase.ContractsProcessor, CyraTia"" objectUri=""ContractsProcessor.rem"" />
    <wellknown mode=""Singleton"" type=""CyraTia.DataBase.RemoteProcessor, CyraTia"" objectUri=""Processor.rem"" />
  </service>
  <channels><channel ref=""tcp"" port=""" + port + @""" bindTo=""127.0.0.1"">
    <serverProviders>
      <provider type=""Torbetra.Remoting.ServerSinkProvider, CyraTia"" customSinkType=""Torbetra.Remoting.CompressionServerSink, CyraTia""><customData compressionLevel=""6"" Enable=""true"" /></provider>
      <formatter ref=""binary"" typeFilterLevel=""Full"" />
    </serverProviders>
  </channel></channels>
</application></system.runtime.remoting></configuration>");
			string client = Path.Combine(dir, "client.config");
			// In the client config, ServerUrl points at the server's ContractsProcessor.rem. The
			// binary formatter comes before the compression sink, so messages are serialized first
			// and compressed after, the reverse of the server chain.
			File.WriteAllText(client,
@"<configuration>
  <appSettings><add key=""ServerUrl"" value=""tcp://127.0.0.1:" + port + @"/ContractsProcessor.rem"" /></appSettings>
  <system.runtime.remoting><application><channels><channel ref=""tcp"" port=""0"">
    <clientProviders>
      <formatter ref=""binary"" />
      <provider type=""Torbetra.Remoting.ClientSinkProvider, CyraTia"" customSinkType=""Torbetra.Remoting.CompressionClientSink, CyraTia"" />
    </clientProviders>
  </channel></channels></application></system.runtime.remoting>
</configuration>");

			// The server must be registered before the client domain is created and makes its
			// first call.
			RemotingConfiguration.Configure(server, false);

			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
			setup.ConfigurationFile = client;
			// The client domain shares the test binaries directory but reads client.config, which
			// supplies both Upload's Configure call and the ServerUrl setting.
			AppDomain domain = AppDomain.CreateDomain("upload-client", null, setup);
			try
			{
				UploadClient c = (UploadClient)domain.CreateInstanceAndUnwrap(typeof(UploadClient).Assembly.FullName, typeof(UploadClient).FullName);
				Assert.Equal("OK", c.Upload("platform2", "pass2"));
				// The same account with a wrong password gets a FAIL text that begins with the
				// server's refusal message.
				Assert.StartsWith("FAIL: Отказ доступа", c.Upload("platform2", "wrong"));
				string processor = "tcp://127.0.0.1:" + port + "/Processor.rem";
				// The expected count of 1 and the subject come from the first successful Upload,
				// so these calls must follow it.
				Assert.Equal("1:Поставка бинтов", c.QueryThroughRemoteProcessor(processor, "platform2", "pass2"));
				Assert.Equal("logon refused", c.QueryThroughRemoteProcessor(processor, "platform2", "wrong"));
			}
			finally
			{
				// The client domain is unloaded before the directory holding its config file is
				// deleted.
				AppDomain.Unload(domain);
				Directory.Delete(dir, true);
			}
			// These checks read the server side's database once the client is gone. There is
			// exactly one purchase and one good even though Upload ran twice, because the second
			// call was refused.
			Assert.Equal(1, ContractUploadTests.Count(Purchase.TypeObject, Purchase.aSubject, "Поставка бинтов"));
			Assert.Equal(1, ContractUploadTests.Count(Good.TypeObject, "Name", "Бинт стерильный"));
		}
	}
}
