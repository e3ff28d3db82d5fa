// Stands in for the StockService SOAP web service (stockservice.asmx) called by 007_StockExchange.
// Start: mono StockServiceStub.exe [port] [data file]   (default port 8087, data file stockdata.txt beside the exe)
using System;
using System.IO;
using System.Threading;

namespace StockServiceStub
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8087;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stockdata.txt");

            using (StockServiceHost host = new StockServiceHost(port, dataFile))
            {
                host.Start();
                Console.WriteLine("StockService stand-in: {0} (data: {1})", host.Url, dataFile);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e) { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
