using System;
using System.Xml;

namespace Standin
{
    /// <summary>
    /// The stand-in's parts share one Server: its data file, its ports and the lock Sync that
    /// guards all of its state. Each part (Cti*, Fax*, Web*, Iax* files) starts and stops its own
    /// listener through the partial methods below.
    /// </summary>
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
