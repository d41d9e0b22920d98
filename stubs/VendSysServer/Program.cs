// Stand-in for the VendSys back-end server (the service behind IVendSysService, not in this
// repository): hosts the contract on 127.0.0.1 with BasicHttpBinding and answers from the data
// in VendSysData.xml beside it, kept in memory.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace VendSysServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"]);
            var dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VendSysData.xml");
            using (VendSysHost.Start(port, dataFile))
            {
                Console.WriteLine("VendSys server listening on {0}", VendSysHost.Address(port));
                new ManualResetEvent(false).WaitOne();
            }
        }
    }
}
