// Stands in for the company-registry SOAP services called by CyraTia.DataBase.VaalamQuery (001_CyraTia).
// Start: mono CompanyRegistryStub.exe [port] [data file]   (default port 8093, data file companyregistry.txt beside the exe)
// appSettings for VaalamQuery: VaalamEgrulUrl=http://127.0.0.1:8093/ws/search/egrul.server.php,
// VaalamIdsUrl=http://127.0.0.1:8093/ws/search/ids.server.php, VaalamNamesUrl=http://127.0.0.1:8093/ws/egrul/,
// and Vaalam{Search,Ids2,Names}{Login,Password} as in the data file's account lines.
using System;
using System.IO;
using System.Threading;

namespace CompanyRegistryStub
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8093;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "companyregistry.txt");

            using (CompanyRegistryHost host = new CompanyRegistryHost(port, dataFile))
            {
                host.Start();
                Console.WriteLine("CompanyRegistry stand-in: {0} (data: {1})", host.BaseUrl, dataFile);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e) { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
