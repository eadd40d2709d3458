// Stand-in for the PBX's IAX side (where the softphone control registers and places and takes its
// calls; not rebuilt here): on IaxPort a softphone registers as the device whose dial interface is
// "IAX2/<user>" and then works that device's phone on the stand-in's PBX model. Text blocks as on
// the CTI link: "Key: Value" lines, a blank line ends a block; ActionID is echoed.
//   Register    Username, Secret   the device's secret from the data file; marks it registered
//   Unregister
//   Dial        Number             the device calls Number -> Channel (the device's channel)
//   Answer      Channel            the device answers its ringing leg
//   Hangup      Channel
//   DTMF        Channel, Digit
// Events to the registered phone: Ring (Channel, CallerID, CallerIDName) when the PBX rings the
// device, Answered (Channel) when its channel goes up, Hangup (Channel) when its channel ends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Standin
{
    public partial class Server
    {
        TcpListener iaxListener;
        // Under Sync: the phone registered for each device number, the session owning each channel.
        readonly Dictionary<string, IaxSession> iaxPeers = new Dictionary<string, IaxSession>();
        readonly Dictionary<string, IaxSession> iaxChannels = new Dictionary<string, IaxSession>(StringComparer.OrdinalIgnoreCase);

        class IaxSession
        {
            public TcpClient Client;
            public StreamWriter Writer;
            public Device Device;
            // Events raised while an action runs go out after its response.
            public List<string> Held;
        }

        partial void StartIax()
        {
            Pbx.Event += IaxOnEvent;
            Pbx.DeviceRinging += IaxOnRinging;
            iaxListener = Listen(IaxPort, IaxRun);
        }

        partial void StopIax()
        {
            iaxListener.Stop();
            lock (Sync)
            {
                foreach (IaxSession s in new List<IaxSession>(iaxPeers.Values)) s.Client.Close();
            }
        }

        void IaxRun(TcpClient c)
        {
            IaxSession s = new IaxSession { Client = c };
            try
            {
                NetworkStream ns = c.GetStream();
                StreamReader r = new StreamReader(ns, new UTF8Encoding(false));
                s.Writer = new StreamWriter(ns, new UTF8Encoding(false));
                s.Writer.NewLine = "\r\n";
                Dictionary<string, string> req;
                while ((req = ReadBlock(r)) != null)
                {
                    lock (Sync)
                    {
                        s.Held = new List<string>();
                        List<string> reply = new List<string>();
                        string error = IaxAction(s, req, reply);
                        StringBuilder b = new StringBuilder("Response: " + (error == null ? "Success" : "Error") + "\r\n");
                        if (req.ContainsKey("ActionID")) b.Append("ActionID: " + req["ActionID"] + "\r\n");
                        if (error != null) b.Append("Message: " + error + "\r\n");
                        foreach (string line in reply) b.Append(line + "\r\n");
                        List<string> held = s.Held;
                        s.Held = null;
                        IaxSend(s, b.ToString());
                        foreach (string e in held) IaxSend(s, e);
                    }
                }
            }
            catch (Exception) { }
            lock (Sync)
            {
                // A phone that goes away is unregistered and its calls end.
                IaxUnregister(s);
                foreach (KeyValuePair<string, IaxSession> kv in new List<KeyValuePair<string, IaxSession>>(iaxChannels))
                {
                    if (kv.Value == s) Pbx.Hangup(kv.Key);
                }
            }
            c.Close();
        }

        // Under Sync. Returns null on success (reply holds the extra lines), else the error message.
        string IaxAction(IaxSession s, Dictionary<string, string> req, List<string> reply)
        {
            string action = Get(req, "Action").ToLowerInvariant();
            if (action == "register")
            {
                IaxUnregister(s);
                Device d = Pbx.DeviceByInterface("IAX2/" + Get(req, "Username"));
                if (d == null || d.Secret != Get(req, "Secret")) return "Registration refused";
                s.Device = d;
                iaxPeers[d.No] = s;
                Pbx.Register(d.No, true);
                reply.Add("Message: Registered");
                return null;
            }
            if (s.Device == null) return "Not registered";
            string channel = Get(req, "Channel");
            if (action != "dial" && action != "unregister")
            {
                IaxSession owner;
                if (!iaxChannels.TryGetValue(channel, out owner) || owner != s) return "No such call";
            }
            switch (action)
            {
                case "unregister":
                    IaxUnregister(s);
                    return null;
                case "dial":
                    Channel c = Pbx.DeviceDial(s.Device.No, Get(req, "Number"));
                    if (c == null) return "Call failed";
                    iaxChannels[c.Name] = s;
                    reply.Add("Channel: " + c.Name);
                    // An outside line answers at once, before the phone knows its channel.
                    if (c.State == "Up") IaxSend(s, "Event: Answered\r\nChannel: " + c.Name + "\r\n");
                    return null;
                case "answer":
                    Pbx.Answer(Pbx.FindChannel(channel));
                    return null;
                case "hangup":
                    Pbx.Hangup(channel);
                    return null;
                case "dtmf":
                    return Pbx.DeviceDtmf(s.Device.No, Get(req, "Digit")) ? null : "No call up";
            }
            return "Invalid action";
        }

        void IaxUnregister(IaxSession s)
        {
            if (s.Device == null) return;
            IaxSession cur;
            if (iaxPeers.TryGetValue(s.Device.No, out cur) && cur == s)
            {
                iaxPeers.Remove(s.Device.No);
                Pbx.Register(s.Device.No, false);
            }
            s.Device = null;
        }

        // Both run under Sync: the PBX raises them from its locked members.
        void IaxOnRinging(string device, Channel leg)
        {
            IaxSession s;
            if (!iaxPeers.TryGetValue(device, out s)) return;
            iaxChannels[leg.Name] = s;
            IaxSend(s, "Event: Ring\r\nChannel: " + leg.Name + "\r\nCallerID: " + leg.CallerId + "\r\nCallerIDName: " + leg.CallerIdName + "\r\n");
        }

        void IaxOnEvent(PbxEvent e)
        {
            IaxSession s;
            if (e.Name == "Newstate" && e.Get("State") == "Up" && iaxChannels.TryGetValue(e.Get("channel"), out s))
            {
                IaxSend(s, "Event: Answered\r\nChannel: " + e.Get("channel") + "\r\n");
            }
            else if (e.Name == "Hangup" && iaxChannels.TryGetValue(e.Get("channel"), out s))
            {
                iaxChannels.Remove(e.Get("channel"));
                IaxSend(s, "Event: Hangup\r\nChannel: " + e.Get("channel") + "\r\n");
            }
        }

        static void IaxSend(IaxSession s, string block)
        {
            if (s.Held != null)
            {
                s.Held.Add(block);
                return;
            }
            try
            {
                s.Writer.Write(block + "\r\n");
                s.Writer.Flush();
            }
            catch (Exception) { }
        }
    }
}
