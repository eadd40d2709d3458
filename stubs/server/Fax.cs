// Stand-in for the platform's fax server (the one the CTI control's FAX_* members talk to, which
// sends and receives faxes on real lines): it keeps the received faxes and the send jobs in memory,
// "sends" a queued job after a short while and lists both in the record layout the program parses.
//
// Protocol on FaxPort, text blocks as on the CTI link: "Key: Value" lines, a blank line ends a
// block; a request is "Action: X" (ActionID is echoed), the reply "Response: Success|Error".
//   Login       Username, Secret   (every action below but Receive needs a login on the connection,
//                                   or Username and Secret in its own block)
//   Send        Number, FileName, Delay (hours), Data (base64 of the file) -> JobID
//   RecivedList / DoneList                            -> one "Record: f0|f1|..." line a record
//   GetFile     FileName                              -> Data (base64)
//   DeleteFile  FileName
//   Receive     Caller, TSI, Data (base64)            -> FileName: a fax from outside arrives (test action)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Standin
{
    public partial class Server
    {
        TcpListener faxListener;
        readonly List<FaxFile> faxReceived = new List<FaxFile>();
        readonly List<FaxJob> faxJobs = new List<FaxJob>();
        int faxSeq;
        Timer faxLine;

        class FaxFile
        {
            public int Seq;
            public string Owner, Name, Caller, Tsi;
            public DateTime Time;
            public byte[] Data;
        }

        class FaxJob
        {
            public int Id, Delay;
            public string Owner, Number, FileName, State = "等待", Reason = "";
            public DateTime Queued, Done;
            public byte[] Data;
        }

        partial void StartFax()
        {
            faxListener = Listen(FaxPort, FaxSession);
            // The fax line: once a second every due job is sent.
            faxLine = new Timer(delegate { FaxSendDue(); }, null, 1000, 1000);
        }

        partial void StopFax()
        {
            faxLine.Dispose();
            faxListener.Stop();
        }

        void FaxSession(TcpClient c)
        {
            string user = null;
            using (c)
            {
                try
                {
                    NetworkStream ns = c.GetStream();
                    StreamReader r = new StreamReader(ns, new UTF8Encoding(false));
                    StreamWriter w = new StreamWriter(ns, new UTF8Encoding(false));
                    w.NewLine = "\r\n";
                    Dictionary<string, string> req;
                    while ((req = ReadBlock(r)) != null)
                    {
                        List<string> reply = new List<string>();
                        string error = FaxAction(req, ref user, reply);
                        w.WriteLine("Response: " + (error == null ? "Success" : "Error"));
                        if (req.ContainsKey("ActionID")) w.WriteLine("ActionID: " + req["ActionID"]);
                        if (error != null) w.WriteLine("Message: " + error);
                        foreach (string line in reply) w.WriteLine(line);
                        w.WriteLine();
                        w.Flush();
                    }
                }
                catch (Exception) { }
            }
        }

        // Returns null on success (reply holds the extra lines), else the error message.
        string FaxAction(Dictionary<string, string> req, ref string user, List<string> reply)
        {
            string action = Get(req, "Action");
            System.Xml.XmlElement data = Data.DocumentElement;
            bool good = Get(req, "Username") == data.GetAttribute("faxuser") && Get(req, "Secret") == data.GetAttribute("faxpass");
            if (action.Equals("Login", StringComparison.OrdinalIgnoreCase))
            {
                user = good ? Get(req, "Username") : null;
                return good ? null : "Authentication failed";
            }
            if (action.Equals("Receive", StringComparison.OrdinalIgnoreCase))
            {
                reply.Add("FileName: " + ReceiveFax(Get(req, "Caller"), Get(req, "TSI"), Convert.FromBase64String(Get(req, "Data"))));
                return null;
            }
            if (good) user = Get(req, "Username");
            if (user == null) return "Permission denied";
            lock (Sync)
            {
                switch (action.ToLowerInvariant())
                {
                    case "send":
                        FaxJob job = new FaxJob();
                        job.Id = ++faxSeq;
                        job.Owner = user;
                        job.Number = FaxField(Get(req, "Number"));
                        job.FileName = FaxField(Get(req, "FileName"));
                        job.FileName = job.FileName.Substring(job.FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                        int.TryParse(Get(req, "Delay"), out job.Delay);
                        job.Data = Convert.FromBase64String(Get(req, "Data"));
                        job.Queued = DateTime.Now;
                        if (job.Number.Length == 0 || job.Data.Length == 0) return "Missing number or file";
                        faxJobs.Add(job);
                        reply.Add("JobID: " + job.Id);
                        return null;
                    case "recivedlist":
                        foreach (FaxFile f in faxReceived)
                        {
                            // 0 seq, 1 owner, 2 file name, 3 time, 4 duration (s), 5 TSI, 6 pages,
                            // 7 error text, 8 caller, 9 size.
                            reply.Add("Record: " + string.Join("|", new string[] { f.Seq.ToString(), f.Owner, f.Name,
                                f.Time.ToString("yyyy-MM-dd HH:mm:ss"), FaxSeconds(f.Data).ToString(), f.Tsi,
                                TiffPages(f.Data).ToString(), "", f.Caller, f.Data.Length.ToString() }));
                        }
                        return null;
                    case "donelist":
                        foreach (FaxJob j in faxJobs)
                        {
                            if (j.State == "等待") continue;
                            int pages = TiffPages(j.Data);
                            // 2 notify mail, 3 job id, 4 state, 5 tag, 6 number, 7 pages, 8 dials,
                            // 9 reason, 10 queued, 11 priority, 12 tries, 13 notify type,
                            // 14 kill time, 15 resolution, 16 sender, 17 max dials, 18 total pages,
                            // 19 duration (s), 20 comm id, 21 done time; 0 file name, 1 delay hours.
                            reply.Add("Record: " + string.Join("|", new string[] { j.FileName, j.Delay.ToString(), "",
                                j.Id.ToString(), j.State, j.Owner + "_" + j.Id, j.Number, pages.ToString(), "1", j.Reason,
                                j.Queued.ToString("yyyy-MM-dd HH:mm:ss"), "127", "1", "none", "3", "196", j.Owner, "12",
                                pages.ToString(), FaxSeconds(j.Data).ToString(), j.Id.ToString("D9"),
                                j.Done.ToString("yyyy-MM-dd HH:mm:ss") }));
                        }
                        return null;
                    case "getfile":
                    case "deletefile":
                        FaxFile file = faxReceived.Find(f => f.Name == Get(req, "FileName"));
                        if (file == null) return "No such file";
                        if (action.Equals("GetFile", StringComparison.OrdinalIgnoreCase))
                            reply.Add("Data: " + Convert.ToBase64String(file.Data));
                        else
                            faxReceived.Remove(file);
                        return null;
                }
            }
            return "Invalid/unknown command";
        }

        /// <summary>A fax from outside arrives on the stand-in's line; returns its file name.</summary>
        public string ReceiveFax(string caller, string tsi, byte[] data)
        {
            lock (Sync)
            {
                FaxFile f = new FaxFile();
                f.Seq = ++faxSeq;
                f.Owner = Data.DocumentElement.GetAttribute("faxuser");
                f.Name = "fax" + f.Seq.ToString("D9") + ".tif";
                f.Caller = FaxField(caller);
                f.Tsi = FaxField(tsi);
                f.Time = DateTime.Now;
                f.Data = data;
                faxReceived.Add(f);
                return f.Name;
            }
        }

        void FaxSendDue()
        {
            lock (Sync)
            {
                foreach (FaxJob j in faxJobs)
                {
                    if (j.State == "等待" && DateTime.Now >= j.Queued.AddHours(j.Delay))
                    {
                        j.State = "完成";
                        j.Done = DateTime.Now;
                    }
                }
            }
        }

        // Record fields are split at '|' and records at line ends.
        static string FaxField(string s)
        {
            return s.Replace("|", " ").Replace("\r", " ").Replace("\n", " ");
        }

        // A page at 9600 bit/s: the line time of the file's bytes.
        static int FaxSeconds(byte[] data)
        {
            return data.Length * 8 / 9600 + 1;
        }

        // Counts the image directories of a TIFF file (a fax page each); any other file is one page.
        static int TiffPages(byte[] d)
        {
            if (d.Length < 8 || !((d[0] == 'I' && d[1] == 'I') || (d[0] == 'M' && d[1] == 'M'))) return 1;
            bool le = d[0] == 'I';
            Func<long, int, long> num = (at, len) =>
            {
                long v = 0;
                for (int i = 0; i < len; i++) v |= (long)d[at + (le ? i : len - 1 - i)] << (8 * i);
                return v;
            };
            int pages = 0;
            long ifd = num(4, 4);
            while (ifd > 0 && ifd + 2 <= d.Length && pages < 10000)
            {
                pages++;
                long next = ifd + 2 + num(ifd, 2) * 12;
                if (next + 4 > d.Length) break;
                ifd = num(next, 4);
            }
            return Math.Max(pages, 1);
        }
    }
}
