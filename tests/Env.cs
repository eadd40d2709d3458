using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace smartagent.Tests
{
    /// <summary>
    /// A stand-in server on free ports and a copy of the shipped settings pointing at it, in a
    /// folder of its own; utils reads that copy.
    /// </summary>
    public sealed class Env : IDisposable
    {
        public readonly Standin.Server Server;
        public readonly string Dir;

        public Env(Dictionary<string, string> settings = null)
        {
            Dir = Path.Combine(Path.GetTempPath(), "smartagent-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Server = Standin.Server.Start(Path.Combine(bin, "standin.xml"), FreePort(), FreePort(), FreePort(), FreePort());
            utils.cfgfile = Path.Combine(Dir, "smartagent.xml");
            utils.contactcfgfile = Path.Combine(Dir, "localcontact.xml");
            utils.calllistcfgfile = Path.Combine(Dir, "calllists.xml");
            File.Copy(Path.Combine(bin, "smartagent.xml"), utils.cfgfile);
            Set("ctiport", Server.CtiPort.ToString());
            Set("fax_port", Server.FaxPort.ToString());
            Set("iax2port", Server.IaxPort.ToString());
            Set("mvbhomepage", "http://127.0.0.1:" + Server.WebPort);
            if (settings != null) foreach (KeyValuePair<string, string> kv in settings) Set(kv.Key, kv.Value);
        }

        public void Set(string key, string value)
        {
            utils.config_setkey(key, value);
        }

        static int nextPort = new Random().Next(20000, 28000);

        // Below the system's ephemeral range, so no client socket holds it, and never the same
        // port twice in a run, so no earlier test's closed listener does either.
        static int FreePort()
        {
            while (true)
            {
                int port = nextPort++;
                try
                {
                    TcpListener l = new TcpListener(IPAddress.Loopback, port);
                    l.Start();
                    l.Stop();
                    return port;
                }
                catch (SocketException) { }
            }
        }

        public void Dispose()
        {
            Server.Stop();
            try { Directory.Delete(Dir, true); } catch (Exception) { }
        }
    }
}
