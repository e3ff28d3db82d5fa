/*
 * Tests VaalamQuery against the local company registry stub. xunit builds a new instance for each
 * test, so each test starts its own stub on a fresh port along with its own client domain. Dispose
 * tears these down again. Lookup runs inside that domain and passes results back as plain strings.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using CompanyRegistryStub;
using CyraTia.DataBase;
using Xunit;

namespace Enterprise.Tests.P001
{
	// Запросы к реестру компаний идут на заглушку stubs/CompanyRegistry, запущенную здесь на свободном порту 127.0.0.1.
	// Адреса и учётные записи VaalamQuery берёт из appSettings Vaalam* конфигурации тестов; запросы выполняются
	// в отдельном домене с копией этой конфигурации, где порт в адресах Vaalam*Url заменён на взятый.
	public class VaalamQueryTests : IDisposable
	{
		readonly CompanyRegistryHost _host;
		readonly string _configFile = System.IO.Path.GetTempFileName();
		readonly AppDomain _domain;
		readonly Lookup _lookup;

		public VaalamQueryTests()
		{
			// Port 0 gets a free port chosen by the operating system, which is read back and
			// released for the stub.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// The stub serves its data from companyregistry.txt in the binaries directory.
			_host = new CompanyRegistryHost(port, System.IO.Path.Combine(dir, "companyregistry.txt"));
			_host.Start();

			XmlDocument config = new XmlDocument();
			config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
			// Only appSettings keys that start with Vaalam and contain Url are rewritten.
			// UriBuilder keeps the scheme, host and path and replaces just the port.
			foreach (XmlElement add in config.SelectNodes("/configuration/appSettings/add[starts-with(@key,'Vaalam') and contains(@key,'Url')]"))
				add.SetAttribute("value", new UriBuilder(add.GetAttribute("value")) { Port = port }.Uri.ToString());
			config.Save(_configFile);
			// The domain reads its configuration file when it is created, so the edited copy must
			// be saved first.
			_domain = AppDomain.CreateDomain("VaalamQueryTests", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = _configFile });
			_lookup = (Lookup)_domain.CreateInstanceAndUnwrap(typeof(Lookup).Assembly.FullName, typeof(Lookup).FullName);
		}

		public void Dispose()
		{
			// The client domain goes first, then the stub, then the config copy.
			AppDomain.Unload(_domain);
			_host.Dispose();
			System.IO.File.Delete(_configFile);
		}

		public class Lookup : MarshalByRefObject
		{
			public string[] SearchOrganizationEx(string name, string region)
			{
				string inn = null, kpp = null, ogrn = null, addr = null;
				// The ref arguments carry name and region in and the found values out. A false
				// result becomes null for the test.
				if (!new VaalamQuery().Egrul_SearchOrganizationEx(ref name, ref inn, ref kpp, ref ogrn, ref region, ref addr))
					return null;
				return new[] { name, inn, kpp, ogrn, addr };
			}

			public string Ids2_RequestSearch(string ogrn)
			{
				return new VaalamQuery().Ids2_RequestSearch(ogrn, null, null);
			}
		}

		[Fact]
		public void Egrul_SearchOrganizationEx_FillsHeldCompany_UnknownGivesNothing()
		{
			// The search name is lower case, yet the returned name is the stub's full company
			// name.
			string[] found = _lookup.SearchOrganizationEx("ромашка", "77");
			Assert.Equal(new[] { "ОАО \"Ромашка\"", "7707083893", "773601001", "1027700132195", "117997, г. Москва, ул. Вавилова, д. 19" }, found);
			// An unknown name with no region finds nothing.
			Assert.Null(_lookup.SearchOrganizationEx("Несуществующее", null));
		}

		[Fact]
		public void Ids2_RequestSearch_ByOgrn_ReturnsHeldCompany()
		{
			string res = _lookup.Ids2_RequestSearch("1047796046198");
			Assert.Contains("<inn>7702347870</inn>", res);
			Assert.Contains("<status>конкурсное производство</status>", res);
			// An OGRN the stub does not hold still gives a response, with count="0".
			Assert.Contains("count=\"0\"", _lookup.Ids2_RequestSearch("1000000000000"));
		}
	}
}
