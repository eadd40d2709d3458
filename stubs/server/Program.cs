// Stand-in for the CTI server, the fax server, the IAX host and the platform's web services
// (servers that command a PBX and fax lines, not rebuilt here): one console program that keeps
// the state of a small PBX and lets the program's code run against it on 127.0.0.1.
using System;
using System.Threading;

namespace Standin
{
    public static class Program
    {
        // standin.exe [datafile]: ports and the PBX's devices, agents and queues come from the data file.
        public static int Main(string[] args)
        {
            string data = args.Length > 0 ? args[0] : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "standin.xml");
            Server server = Server.Start(data);
            Console.WriteLine("standin: cti {0}, fax {1}, web {2}, iax {3}", server.CtiPort, server.FaxPort, server.WebPort, server.IaxPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
