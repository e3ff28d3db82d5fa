// Stand-in for the registration SOAP web service (CommonService) that 006 NorleRen calls.
// Start: mono RegistrationService.exe [port] [dataDir]; it listens on http://127.0.0.1:<port>/
// (default 8731, the port of the NorleRen setting's default URL) until the process is stopped.
using System;
using System.IO;
using System.Threading;

namespace RegistrationService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string dataDir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

            using (RegistrationServer server = new RegistrationServer(port, dataDir))
            {
                server.Start();
                Console.WriteLine("Registration service stand-in: " + server.Url + " (data: " + dataDir + ")");
                new ManualResetEvent(false).WaitOne();
            }
        }
    }
}
