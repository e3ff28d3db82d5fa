using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Enterprise.Tests.P006
{
    /// <summary>
    /// Shared by the 006 tests (they use one process-wide service proxy, so they run one after
    /// another): the test signing certificate signer.pfx (CN=Тестовый Подписант 006) is put into
    /// CurrentUser\My, and the registration service stand-in is started on a free 127.0.0.1 port
    /// with its own accounts file; the NorleRen service URL setting is pointed at it.
    /// </summary>
    public class P006Fixture : IDisposable
    {
        public const string Subject = "Тестовый Подписант 006";
        public const string AccountKey = "KEY-006";
        public const string Login = "tester";
        public const string Password = "пароль-006";
        public const string PublicKey = "PUBLIC-006";

        public readonly string Thumbprint;
        public readonly string DataDir;
        private readonly RegistrationService.RegistrationServer server;

        public P006Fixture()
        {
            string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "P006", "signer.pfx");
            X509Certificate2 certificate = new X509Certificate2(pfx, "test006", X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
            Thumbprint = certificate.Thumbprint;
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono's X509Store.Add keeps no private key; its certmgr tool imports the key too
                Process certmgr = Process.Start(new ProcessStartInfo("certmgr", "-add -c -p test006 My \"" + pfx + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
                certmgr.StandardOutput.ReadToEnd();
                certmgr.WaitForExit();
            }
            else
            {
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
                store.Close();
            }

            DataDir = Path.Combine(Path.GetTempPath(), "p006-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
            File.WriteAllText(Path.Combine(DataDir, "accounts.xml"),
                "<accounts><publickey key=\"" + PublicKey + "\"/>" +
                "<account key=\"" + AccountKey + "\" login=\"" + Login + "\" password=\"82b4dae4a8c6282c066713dbea753c98\" inn=\"7701234567\" kpp=\"770101001\" buFullName=\"ООО Тест\" buID=\"6\" personFullName=\"Петров Петр\"/></accounts>");

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            server = new RegistrationService.RegistrationServer(port, DataDir);
            server.Start();
            NorleRen.Properties.Settings.Default["NorleRen_ru_jaltario_ast_gov2test_CommonService"] = server.Url;
        }

        public void Dispose()
        {
            server.Dispose();
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            foreach (X509Certificate2 c in store.Certificates.Find(X509FindType.FindByThumbprint, Thumbprint, false))
                store.Remove(c);
            store.Close();
            Directory.Delete(DataDir, true);
        }
    }

    [CollectionDefinition("P006")]
    public class P006Collection : ICollectionFixture<P006Fixture>
    {
    }
}
