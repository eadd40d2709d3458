// Stand-in for the CTI server (not rebuilt here): it takes the control's actions over TCP as
// manager-interface text blocks ("Action: X", "Key: Value" lines, a blank line), answers each with
// a "Response: Success|Error" block carrying its ActionID, and sends the PBX's events
// ("Event: X" blocks) to every logged-in client, through the client's filter if it set one.
// "Action: TestCall|TestAnswer|TestHangup|TestAlarm" are what a test or a person does to the PBX
// (TestAlarm: Channel, Alarm = the line's alarm, empty when it clears).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace Standin
{
    public partial class Server
    {
        /// <summary>The exchange the CTI part (and the other parts) work on.</summary>
        public Pbx Pbx;
        TcpListener ctiListener;
        readonly List<CtiSession> ctiSessions = new List<CtiSession>();

        partial void LoadState()
        {
            Pbx = new Pbx(Sync, Data);
        }

        partial void StartCti()
        {
            ctiListener = Listen(CtiPort, delegate (TcpClient c)
            {
                CtiSession s = new CtiSession(this, c);
                lock (Sync) ctiSessions.Add(s);
                s.Run();
            });
        }

        partial void StopCti()
        {
            ctiListener.Stop();
            lock (Sync)
            {
                foreach (CtiSession s in ctiSessions.ToArray()) s.Close();
                ctiSessions.Clear();
            }
        }

        internal CtiSession[] CtiSessionList()
        {
            lock (Sync) return ctiSessions.ToArray();
        }

        internal void CtiClosed(CtiSession s)
        {
            lock (Sync) ctiSessions.Remove(s);
        }
    }

    /// <summary>One client connection.</summary>
    class CtiSession
    {
        readonly Server server;
        readonly Pbx pbx;
        readonly TcpClient client;
        readonly Stream stream;
        readonly object writeLock = new object();
        string challenge;
        bool loggedIn;
        string[] filters = new string[0];

        public CtiSession(Server server, TcpClient client)
        {
            this.server = server;
            this.pbx = server.Pbx;
            this.client = client;
            this.stream = client.GetStream();
        }

        public void Close()
        {
            lock (Sync) pbx.Event -= OnEvent;
            try { client.Close(); } catch (Exception) { }
        }

        object Sync { get { return server.Sync; } }

        public void Run()
        {
            StreamReader r = new StreamReader(stream, Encoding.UTF8);
            try
            {
                Dictionary<string, string> block;
                while ((block = Server.ReadBlock(r)) != null) Handle(block);
            }
            catch (Exception) { }
            Close();
            server.CtiClosed(this);
        }

        void Send(StringBuilder sb)
        {
            sb.Append("\r\n");
            byte[] b = Encoding.UTF8.GetBytes(sb.ToString());
            lock (writeLock)
            {
                try { stream.Write(b, 0, b.Length); } catch (Exception) { }
            }
        }

        static void Line(StringBuilder sb, string k, object v)
        {
            sb.Append(k).Append(": ").Append(v).Append("\r\n");
        }

        /// <summary>Sends a response block: Success (error null) or Error with the message; kv are extra keys.</summary>
        void Respond(string actionId, string error, params object[] kv)
        {
            StringBuilder sb = new StringBuilder();
            Line(sb, "Response", error == null ? "Success" : "Error");
            Line(sb, "ActionID", actionId);
            if (error != null) Line(sb, "Message", error);
            for (int i = 0; i + 1 < kv.Length; i += 2) Line(sb, (string)kv[i], kv[i + 1]);
            Send(sb);
        }

        /// <summary>An event straight to this client (the lists that follow a response).</summary>
        void SendEvent(string name, params object[] kv)
        {
            PbxEvent e = new PbxEvent(name, kv);
            StringBuilder sb = new StringBuilder();
            Line(sb, "Event", e.Name);
            foreach (KeyValuePair<string, string> k in e.Keys) Line(sb, k.Key, k.Value);
            Send(sb);
        }

        void OnEvent(PbxEvent e)
        {
            if (!Passes(e)) return;
            StringBuilder sb = new StringBuilder();
            Line(sb, "Event", e.Name);
            foreach (KeyValuePair<string, string> k in e.Keys) Line(sb, k.Key, k.Value);
            Send(sb);
        }

        /// <summary>With a filter set, an event passes when one of its values is a filter item or a channel of it.</summary>
        bool Passes(PbxEvent e)
        {
            // the exchange's own news (voicemail, reload, shutdown, line alarms, user events) is not filtered
            if (filters.Length == 0 || Array.IndexOf(new[] { "MessageWaiting", "Reload", "Shutdown", "Alarm", "AlarmClear", "UserEvent" }, e.Name) >= 0) return true;
            foreach (KeyValuePair<string, string> k in e.Keys)
            {
                string v = k.Value.ToUpper();
                foreach (string f in filters)
                {
                    if (v == f) return true;
                    if (v.StartsWith(f) && !char.IsLetterOrDigit(v[f.Length])) return true;
                }
            }
            return false;
        }

        static string Md5(string s)
        {
            StringBuilder sb = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(Encoding.ASCII.GetBytes(s))) sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        static int Int(Dictionary<string, string> a, string k)
        {
            int v;
            string s;
            return a.TryGetValue(k, out s) && int.TryParse(s, out v) ? v : 0;
        }

        void Handle(Dictionary<string, string> a)
        {
            string action, id;
            a.TryGetValue("Action", out action);
            a.TryGetValue("ActionID", out id);
            Func<string, string> g = k => { string v; return a.TryGetValue(k, out v) ? v : ""; };
            action = (action ?? "").ToLower();
            lock (Sync)
            {
                switch (action)
                {
                    case "ping":
                        Respond(id, null, "Ping", "Pong");
                        return;
                    case "challenge":
                        challenge = new Random().Next(100000000, 999999999).ToString();
                        Respond(id, null, "Challenge", challenge);
                        return;
                    case "login":
                        {
                            string secret;
                            bool ok = pbx.Managers.TryGetValue(g("Username"), out secret)
                                && (g("AuthType").ToUpper() == "MD5" ? challenge != null && Md5(challenge + secret) == g("Key").ToLower() : (g("Secret") == secret || g("Password") == secret));
                            if (!ok)
                            {
                                Respond(id, "Authentication failed");
                                return;
                            }
                            if (!loggedIn) pbx.Event += OnEvent;
                            loggedIn = true;
                            Respond(id, null, "Message", "Authentication accepted");
                            return;
                        }
                    case "logoff":
                        Respond(id, null, "Message", "Thanks for all the fish.");
                        Close();
                        return;
                    case "testcall":
                        {
                            Channel c = pbx.IncomingCall(g("From"), g("CallerIDName"), g("To"), g("Province"), g("City"));
                            Respond(id, null, "Channel", c.Name, "Uniqueid", c.Uniqueid);
                            return;
                        }
                    case "testanswer":
                        {
                            Channel c = pbx.FindChannel(g("Channel"));
                            if (c != null) pbx.Answer(c);
                            Respond(id, c != null || pbx.DeviceAnswer(g("Device")) ? null : "Nothing rings there");
                            return;
                        }
                    case "testhangup":
                        Respond(id, pbx.Hangup(g("Channel")) || pbx.DeviceHangup(g("Device")) ? null : "No such call");
                        return;
                    case "testalarm":
                        if (g("Alarm").Length > 0) pbx.Emit("Alarm", "Alarm", g("Alarm"), "channel", g("Channel"));
                        else pbx.Emit("AlarmClear", "channel", g("Channel"));
                        Respond(id, null);
                        return;
                }
                if (!loggedIn)
                {
                    Respond(id, "Permission denied");
                    return;
                }
                switch (action)
                {
                    case "filters":
                        {
                            List<string> f = new List<string>();
                            foreach (string s in g("Filters").Split(',')) if (s.Trim().Length > 0) f.Add(s.Trim().ToUpper());
                            filters = f.ToArray();
                            Respond(id, null, "Message", "Filters set");
                            return;
                        }
                    case "events":
                    case "sendnewexten":
                        Respond(id, null);
                        return;
                    case "getdeviceitem":
                        {
                            Device d = pbx.FindDevice(g("DeviceNo"));
                            string item = g("DeviceItem").ToLower();
                            string v = d == null ? null : item == "dial" ? d.Dial : item == "context" ? d.Context : item == "type" ? d.Type : item == "user" ? d.User : null;
                            if (v == null) Respond(id, "No such device or item");
                            else Respond(id, null, "DeviceNo", d.No, "DeviceItem", item, "Value", v);
                            return;
                        }
                    case "getdeviceuser":
                        {
                            Device d = pbx.FindDevice(g("DeviceNo"));
                            if (d == null) Respond(id, "No such device");
                            else Respond(id, null, "DeviceNo", d.No, "Value", d.User);
                            return;
                        }
                    case "getuseritem":
                        {
                            Agent u;
                            pbx.Agents.TryGetValue(g("UserNo"), out u);
                            string item = g("UserItem").ToLower();
                            string v = u == null ? null : item == "outboundcid" ? u.OutboundCid : item == "name" ? u.Name : item == "password" ? u.Password : null;
                            if (v == null) Respond(id, "No such user or item");
                            else Respond(id, null, "UserNo", u.No, "UserItem", item, "Value", v);
                            return;
                        }
                    case "extensionstate":
                        {
                            Device d = pbx.FindDevice(g("Exten"));
                            Respond(id, null, "Exten", g("Exten"), "Context", g("Context"), "Hint", d != null ? d.Dial : "", "Status", pbx.ExtensionState(g("Exten")));
                            return;
                        }
                    case "mailboxcount":
                        {
                            Mailbox m;
                            string box = g("Mailbox");
                            int at = box.IndexOf('@');
                            pbx.Mailboxes.TryGetValue(at >= 0 ? box.Substring(0, at) : box, out m);
                            Respond(id, null, "Mailbox", box, "NewMessages", m != null ? m.New : 0, "OldMessages", m != null ? m.Old : 0);
                            return;
                        }
                    case "queuestatus":
                        Respond(id, null, "Message", "Queue status will follow");
                        foreach (Queue q in pbx.Queues.Values)
                        {
                            if (g("Queue").Length > 0 && q.No != g("Queue")) continue;
                            SendEvent("QueueParams", "Queue", q.No, "Max", 0, "Calls", q.Callers.Count, "HoldTime", 0, "Completed", q.Completed, "Abandoned", q.Abandoned, "ServiceLevel", 0, "ServicelevelPerf", "0.0", "Weight", 0, "ActionID", id);
                            foreach (QueueMember m in q.Members)
                            {
                                List<object> kv = new List<object>(pbx.MemberKeys(q, m));
                                kv.Add("ActionID");
                                kv.Add(id);
                                SendEvent("QueueMember", kv.ToArray());
                            }
                            int pos = 1;
                            foreach (Channel c in q.Callers)
                            {
                                SendEvent("QueueEntry", "Queue", q.No, "Position", pos++, "channel", c.Name, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "Wait", (int)(DateTime.Now - c.Joined).TotalSeconds, "ActionID", id);
                            }
                        }
                        SendEvent("QueueStatusComplete", "ActionID", id);
                        return;
                    case "status":
                        Respond(id, null, "Message", "Channel status will follow");
                        foreach (Channel c in pbx.Channels)
                        {
                            if (g("Channel").Length > 0 && !string.Equals(c.Name, g("Channel"), StringComparison.OrdinalIgnoreCase)) continue;
                            SendEvent("Status", "Privilege", "Call", "channel", c.Name, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "Account", c.Account, "State", c.State, "context", c.Context, "extension", c.Exten, "priority", "1", "seconds", (int)(DateTime.Now - c.Created).TotalSeconds, "Link", c.Link != null ? c.Link.Name : "", "Uniqueid", c.Uniqueid, "ActionID", id);
                        }
                        SendEvent("StatusComplete", "ActionID", id);
                        return;
                    case "parkedcalls":
                        Respond(id, null, "Message", "Parked calls will follow");
                        foreach (ParkedCall p in pbx.Parked.Values)
                        {
                            SendEvent("ParkedCall", "Exten", p.Exten, "channel", p.Channel.Name, "From", p.From, "timeout", p.Timeout, "Callerid", p.Channel.CallerId, "CalleridName", p.Channel.CallerIdName, "ActionID", id);
                        }
                        SendEvent("ParkedCallsComplete", "ActionID", id);
                        return;
                    case "getvar":
                        {
                            Channel c = pbx.FindChannel(g("Channel"));
                            string v = "";
                            if (c == null) Respond(id, "No such channel");
                            else
                            {
                                c.Vars.TryGetValue(g("Variable"), out v);
                                Respond(id, null, "Variable", g("Variable"), "Value", v ?? "");
                            }
                            return;
                        }
                    case "setvar":
                        {
                            Channel c = pbx.FindChannel(g("Channel"));
                            if (c != null) c.Vars[g("Variable")] = g("Value");
                            Respond(id, c == null ? "No such channel" : null);
                            return;
                        }
                    case "originate":
                        {
                            string err = pbx.Originate(g("Channel"), g("Context"), g("Exten"), Int(a, "Timeout"), g("CallerID"), g("Variable"), g("Account"), id);
                            if (err != null) Respond(id, err);
                            else Respond(id, null, "Message", "Originate successfully queued");
                            return;
                        }
                    case "hangup":
                        Respond(id, pbx.Hangup(g("Channel")) ? null : "No such channel");
                        return;
                    case "redirect":
                        Respond(id, pbx.Redirect(g("Channel"), g("ExtraChannel"), g("Exten"), g("Context")));
                        return;
                    case "axfer":
                        Respond(id, pbx.Axfer(g("Channel"), g("Exten"), g("Context")));
                        return;
                    case "threeway":
                        Respond(id, pbx.ThreeWay(g("Channel1"), g("Channel2"), g("NewChannel"), g("Variable"), g("CallerID"), id));
                        return;
                    case "chanspy":
                        Respond(id, pbx.ChanSpy(g("Channel"), g("Extension"), g("CallerID")));
                        return;
                    case "qm":
                        Respond(id, pbx.QM(g("QMChannel"), g("QMAgentNo"), g("QMUniqueID")));
                        return;
                    case "park":
                        {
                            // the response names the parking lot the call went to
                            string err = pbx.Park(g("Channel"), g("Channel2"), Int(a, "Timeout"));
                            ParkedCall p = err != null ? null : new List<ParkedCall>(pbx.Parked.Values).Find(x => string.Equals(x.Channel.Name, g("Channel"), StringComparison.OrdinalIgnoreCase));
                            if (p == null) Respond(id, err);
                            else Respond(id, null, "ParkExt", p.Exten);
                            return;
                        }
                    case "unpark":
                        Respond(id, pbx.UnPark(g("Channel"), g("ParkExt"), g("CallerID")));
                        return;
                    case "pickup":
                        Respond(id, pbx.PickUp(g("Channel"), g("Extension")));
                        return;
                    case "queueadd":
                        Respond(id, pbx.QueueAdd(g("Queue"), g("Interface"), Int(a, "Penalty"), Int(a, "Paused")));
                        return;
                    case "queueremove":
                        Respond(id, pbx.QueueRemove(g("Queue"), g("Interface")));
                        return;
                    case "queuepause":
                        Respond(id, pbx.QueuePause(g("Interface"), Int(a, "Paused"), g("Queue")));
                        return;
                    case "binduser":
                        Respond(id, pbx.BindUser(g("UserNo"), g("DeviceNo")));
                        return;
                    case "splituser":
                        Respond(id, pbx.SplitUser(g("UserNo"), g("DeviceNo")));
                        return;
                    case "confcontrol":
                        Respond(id, pbx.ConfControl(g("ConfNo"), g("Command"), g("UserNumber")));
                        return;
                    case "pbxsettings":
                        // PBXSettings answers with fixed values in this stub (version 1.4-standin,
                        // MaxCalls 0, MaxLoadAvg 0.000000) rather than with the settings of a
                        // running exchange.
                        Respond(id, null, "PBXVersion", "1.4-standin", "MaxCalls", 0, "MaxLoadAvg", "0.000000");
                        return;
                    case "pbxstatus":
                        Respond(id, null, "StartupTime", pbx.Started.ToString("yyyy-MM-dd HH:mm:ss"), "ReloadTime", pbx.Started.ToString("yyyy-MM-dd HH:mm:ss"), "CurrentCalls", pbx.Channels.Count);
                        return;
                    case "command":
                        Command(id, g("Command"));
                        return;
                    case "userevent":
                        {
                            // the keys given (less Action and ActionID) go out as an UserEvent
                            List<object> kv = new List<object>();
                            foreach (KeyValuePair<string, string> k in a)
                                if (k.Key != "Action" && k.Key != "ActionID") { kv.Add(k.Key); kv.Add(k.Value); }
                            Respond(id, null);
                            pbx.Emit("UserEvent", kv.ToArray());
                            return;
                        }
                }
                Respond(id, "Invalid/unknown command");
            }
        }

        /// <summary>Console commands: "meetme list" (conference table), "meetme list N" (members), "reload", "restart now".</summary>
        void Command(string id, string command)
        {
            string[] w = command.Trim().ToLower().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 1 && w[0] == "reload")
            {
                Respond(id, null);
                pbx.Emit("Reload", "Message", "Reload Requested");
                return;
            }
            if (w.Length == 2 && w[0] == "restart" && w[1] == "now")
            {
                // a restart: every client is told, then dropped (they log in again)
                Respond(id, null);
                pbx.Emit("Shutdown", "Shutdown", "Cleanly", "Restart", "True");
                foreach (CtiSession s in server.CtiSessionList()) s.Close();
                return;
            }
            if (w.Length < 2 || w[0] != "meetme" || w[1] != "list")
            {
                Respond(id, "Command not supported here: " + command);
                return;
            }
            StringBuilder sb = new StringBuilder();
            Line(sb, "Response", "Follows");
            Line(sb, "ActionID", id);
            if (w.Length == 2)
            {
                int total = 0;
                sb.Append(string.Format("{0,-14} {1,-14} {2,-10} {3,-9} {4,-9} {5}\r\n", "Conf Num", "Parties", "Marked", "Activity", "Creation", "Locked"));
                foreach (Conference f in pbx.Conferences.Values)
                {
                    if (f.Members.Count == 0) continue;
                    TimeSpan t = DateTime.Now - f.Created;
                    sb.Append(string.Format("{0,-14} {1,-14} {2,-10} {3,-9} {4,-9} {5}\r\n", f.No, f.Members.Count.ToString("0000"), "N/A", string.Format("{0:00}:{1:00}:{2:00}", (int)t.TotalHours, t.Minutes, t.Seconds), f.Static ? "Static" : "Dynamic", f.Locked ? "Yes" : "No"));
                    total += f.Members.Count;
                }
                sb.Append("* Total number of MeetMe users: " + total + "\r\n");
            }
            else
            {
                Conference f;
                if (!pbx.Conferences.TryGetValue(w[2], out f) || f.Members.Count == 0)
                {
                    Respond(id, "No such conference: " + w[2]);
                    return;
                }
                sb.Append("User #  Channel   CallerID        Flags\r\n");
                foreach (Channel c in f.Members)
                {
                    string name = c.Name.Length > 12 ? c.Name.Substring(0, 12) : c.Name;
                    string flags = (c.ConfUser == 1 ? "Admin" : "User") + (c.Muted ? "|Muted" : "");
                    sb.Append(string.Format("        {0,2} {1,-12} {2,-14} {3}\r\n", c.ConfUser, name, c.CallerId.Length > 14 ? c.CallerId.Substring(0, 14) : c.CallerId, flags));
                }
                sb.Append(f.Members.Count + " users in that conference.\r\n");
            }
            sb.Append("--END COMMAND--\r\n");
            Send(sb);
        }
    }
}
