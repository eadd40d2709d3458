// Stand-in for the platform's servers (CTI, fax, IAX host, web services; not rebuilt here): the
// parts share one Server, its data file, its ports and the lock Sync that guards all of its state.
// Each part (Cti*, Fax*, Web*, Iax* files) starts and stops its own listener through the partial
// methods below.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;

namespace Standin
{
    public partial class Server
    {
        public readonly object Sync = new object();
        public XmlDocument Data;
        public int CtiPort, FaxPort, WebPort, IaxPort;

        /// <summary>Starts every part on 127.0.0.1; a port of 0 is taken from the data file.</summary>
        public static Server Start(string dataFile, int ctiPort = 0, int faxPort = 0, int webPort = 0, int iaxPort = 0)
        {
            Server s = new Server();
            s.Data = new XmlDocument();
            s.Data.Load(dataFile);
            XmlElement root = s.Data.DocumentElement;
            s.CtiPort = ctiPort != 0 ? ctiPort : int.Parse(root.GetAttribute("ctiport"));
            s.FaxPort = faxPort != 0 ? faxPort : int.Parse(root.GetAttribute("faxport"));
            s.WebPort = webPort != 0 ? webPort : int.Parse(root.GetAttribute("webport"));
            s.IaxPort = iaxPort != 0 ? iaxPort : int.Parse(root.GetAttribute("iaxport"));
            s.LoadState();
            s.StartCti();
            s.StartFax();
            s.StartWeb();
            s.StartIax();
            return s;
        }

        public void Stop()
        {
            StopCti();
            StopIax();
            StopWeb();
            StopFax();
        }

        /// <summary>Listens on 127.0.0.1:port and serves each client on a thread of its own until the listener stops.</summary>
        static TcpListener Listen(int port, Action<TcpClient> serve)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, port);
            l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            l.Start();
            new Thread(delegate ()
            {
                try
                {
                    while (true)
                    {
                        TcpClient c = l.AcceptTcpClient();
                        new Thread(delegate () { serve(c); }) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return l;
        }

        /// <summary>The next "Key: Value" block (a blank line ends it); null when the stream ends.</summary>
        internal static Dictionary<string, string> ReadBlock(TextReader r)
        {
            Dictionary<string, string> block = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                if (line.Length == 0)
                {
                    if (block.Count > 0) return block;
                    continue;
                }
                int i = line.IndexOf(':');
                if (i > 0) block[line.Substring(0, i).Trim()] = line.Substring(i + 1).TrimStart(' ');
            }
            return null;
        }

        static string Get(Dictionary<string, string> block, string key)
        {
            string v;
            return block.TryGetValue(key, out v) ? v : "";
        }

        partial void LoadState();
        partial void StartCti();
        partial void StopCti();
        partial void StartFax();
        partial void StopFax();
        partial void StartWeb();
        partial void StopWeb();
        partial void StartIax();
        partial void StopIax();
    }
}
