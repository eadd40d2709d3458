// Stand-in for the PBX that the CTI server commands (not rebuilt here): a small telephone exchange
// kept in memory. It holds the devices, agents, queues, conferences, parking lots and mailboxes of
// the data file and the live channels, carries out what the CTI actions and the phones ask for,
// and reports every change as an event in the manager-interface style (keys = the parameter names
// of the control's event interface less their prefix). Every public member locks Server.Sync.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Xml;

namespace Standin
{
    /// <summary>One event: its name and its keys in order.</summary>
    public class PbxEvent
    {
        public string Name;
        public List<KeyValuePair<string, string>> Keys = new List<KeyValuePair<string, string>>();

        public PbxEvent(string name, params object[] kv)
        {
            Name = name;
            for (int i = 0; i + 1 < kv.Length; i += 2)
            {
                Keys.Add(new KeyValuePair<string, string>((string)kv[i], kv[i + 1] == null ? "" : kv[i + 1].ToString()));
            }
        }

        public string Get(string key)
        {
            foreach (KeyValuePair<string, string> k in Keys)
            {
                if (string.Equals(k.Key, key, StringComparison.OrdinalIgnoreCase)) return k.Value;
            }
            return null;
        }
    }

    public class Device
    {
        public string No, Dial, Context, Type, User, Secret;
        public bool Registered;
        public int LastState = -99;
    }

    public class Agent
    {
        public string No, Name, Password, OutboundCid;
    }

    public class QueueMember
    {
        public string Interface, Name, Membership;
        public int Penalty, CallsTaken, LastCall, Paused;
    }

    public class Queue
    {
        public string No;
        public int Completed, Abandoned;
        public List<QueueMember> Members = new List<QueueMember>();
        public List<Channel> Callers = new List<Channel>();
    }

    public class Channel
    {
        public string Name, Uniqueid, CallerId, CallerIdName, State = "Down", Context = "", Exten = "", Application = "", Account = "";
        public Device Device;
        public Channel Link;          // the bridged party
        public Channel DialedBy;      // for a ringing leg: the channel that rings it
        public Channel Held;          // party put aside by an attended transfer
        public DateTime Created = DateTime.Now, Answered, Joined, Linked;
        public Queue InQueue;         // waiting in this queue
        public QueueMember Member;    // this leg rings / talks for this queue member
        public Queue MemberQueue;
        public Conference Conf;
        public int ConfUser;
        public bool Muted;
        public Action<Channel> OnAnswer;   // what happens when this ringing leg answers
        public Timer RingTimer;
        public Dictionary<string, string> Vars = new Dictionary<string, string>();
    }

    public class Conference
    {
        public string No;
        public bool Locked, Static;
        public int NextUser = 1;
        public DateTime Created = DateTime.Now;
        public List<Channel> Members = new List<Channel>();
    }

    public class ParkedCall
    {
        public string Exten, From;
        public Channel Channel;
        public int Timeout;
        public Timer Timer;
    }

    public class Mailbox
    {
        public int New, Old;
    }

    /// <summary>A call that rang a device and was not answered there (the call records' unanswered calls).</summary>
    public class MissedCall
    {
        public DateTime Time;
        public string Src, Dst, Device, User;
    }

    /// <summary>
    /// The exchange. Others read Devices, Agents, Queues, Channels, Parked, Conferences, Mailboxes
    /// under Sync, ask ExtensionState, and drive phones through Register, DeviceDial, DeviceAnswer,
    /// DeviceHangup, DeviceDtmf; DeviceRinging tells them a device rings.
    /// </summary>
    public class Pbx
    {
        public readonly object Sync;
        public readonly Dictionary<string, Device> Devices = new Dictionary<string, Device>();
        public readonly Dictionary<string, Agent> Agents = new Dictionary<string, Agent>();
        public readonly Dictionary<string, Queue> Queues = new Dictionary<string, Queue>();
        public readonly List<Channel> Channels = new List<Channel>();
        public readonly Dictionary<string, ParkedCall> Parked = new Dictionary<string, ParkedCall>();
        public readonly Dictionary<string, Conference> Conferences = new Dictionary<string, Conference>();
        public readonly Dictionary<string, Mailbox> Mailboxes = new Dictionary<string, Mailbox>();
        public readonly Dictionary<string, string> Managers = new Dictionary<string, string>();
        public readonly List<MissedCall> Missed = new List<MissedCall>();
        public readonly DateTime Started = DateTime.Now;
        public int RingSeconds = 30;

        /// <summary>Every event the exchange sends.</summary>
        public event Action<PbxEvent> Event;
        /// <summary>A device starts ringing: device number and the ringing channel.</summary>
        public event Action<string, Channel> DeviceRinging;

        int seq;

        public Pbx(object sync, XmlDocument data)
        {
            Sync = sync;
            foreach (XmlElement e in data.DocumentElement.SelectNodes("manager"))
            {
                Managers[e.GetAttribute("user")] = e.GetAttribute("secret");
            }
            foreach (XmlElement e in data.DocumentElement.SelectNodes("device"))
            {
                Device d = new Device { No = e.GetAttribute("no"), Dial = e.GetAttribute("dial"), Context = e.GetAttribute("context"), Type = e.GetAttribute("type"), User = e.GetAttribute("user"), Secret = e.GetAttribute("secret") };
                d.Registered = e.GetAttribute("registered") != "no";
                if (d.User.Length == 0) d.User = "none";
                Devices[d.No] = d;
            }
            foreach (XmlElement e in data.DocumentElement.SelectNodes("agent"))
            {
                Agents[e.GetAttribute("no")] = new Agent { No = e.GetAttribute("no"), Name = e.GetAttribute("name"), Password = e.GetAttribute("password"), OutboundCid = e.GetAttribute("outboundcid") };
            }
            foreach (XmlElement e in data.DocumentElement.SelectNodes("queue"))
            {
                Queue q = new Queue { No = e.GetAttribute("no") };
                foreach (XmlElement m in e.SelectNodes("member"))
                {
                    q.Members.Add(new QueueMember { Interface = m.GetAttribute("interface"), Name = m.GetAttribute("interface"), Membership = "static", Penalty = 0 });
                }
                Queues[q.No] = q;
            }
            foreach (XmlElement e in data.DocumentElement.SelectNodes("conference"))
            {
                Conferences[e.GetAttribute("no")] = new Conference { No = e.GetAttribute("no"), Static = true };
            }
            foreach (XmlElement e in data.DocumentElement.SelectNodes("mailbox"))
            {
                Mailboxes[e.GetAttribute("no")] = new Mailbox { New = int.Parse(e.GetAttribute("new")), Old = int.Parse(e.GetAttribute("old")) };
            }
            foreach (Device d in Devices.Values) d.LastState = ExtensionState(d);
        }

        // ---------------------------------------------------------------- lookups

        public Device FindDevice(string no)
        {
            Device d;
            return no != null && Devices.TryGetValue(no, out d) ? d : null;
        }

        /// <summary>The device whose dial interface is iface ("SIP/8001", case ignored) or starts a channel name.</summary>
        public Device DeviceByInterface(string iface)
        {
            if (iface == null) return null;
            foreach (Device d in Devices.Values)
            {
                if (string.Equals(d.Dial, iface, StringComparison.OrdinalIgnoreCase)) return d;
            }
            return null;
        }

        public Channel FindChannel(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            lock (Sync)
            {
                foreach (Channel c in Channels)
                {
                    if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
                }
                return null;
            }
        }

        /// <summary>Extension state as the PBX reports it: 0 idle, 1 in use, 4 unavailable, 8 ringing, 9 in use and ringing, -1 unknown.</summary>
        public int ExtensionState(string exten)
        {
            lock (Sync)
            {
                Device d = FindDevice(exten);
                return d == null ? -1 : ExtensionState(d);
            }
        }

        public int ExtensionState(Device d)
        {
            bool up = false, ring = false;
            foreach (Channel c in Channels)
            {
                if (c.Device != d) continue;
                if (c.State == "Up" || c.State == "Ring") up = true;
                if (c.State == "Ringing") ring = true;
            }
            if (up && ring) return 9;
            if (up) return 1;
            if (ring) return 8;
            return d.Registered ? 0 : 4;
        }

        /// <summary>Queue member status from the device's extension state.</summary>
        int MemberStatus(QueueMember m)
        {
            Device d = DeviceByInterface(m.Interface);
            if (d == null) return 0;
            switch (ExtensionState(d))
            {
                case 0: return 1;
                case 1: case 9: return 2;
                case 8: return 6;
                case 4: return 5;
            }
            return 0;
        }

        // ---------------------------------------------------------------- events

        public void Emit(string name, params object[] kv)
        {
            Action<PbxEvent> h = Event;
            if (h != null) h(new PbxEvent(name, kv));
        }

        /// <summary>Sends ExtensionStatus (and QueueMemberStatus) for each device whose state changed.</summary>
        void States()
        {
            foreach (Device d in Devices.Values)
            {
                int s = ExtensionState(d);
                if (s == d.LastState) continue;
                d.LastState = s;
                Emit("ExtensionStatus", "Exten", d.No, "context", d.Context, "Status", s);
                foreach (Queue q in Queues.Values)
                {
                    foreach (QueueMember m in q.Members)
                    {
                        if (string.Equals(m.Interface, d.Dial, StringComparison.OrdinalIgnoreCase))
                        {
                            Emit("QueueMemberStatus", MemberKeys(q, m));
                        }
                    }
                }
            }
        }

        public object[] MemberKeys(Queue q, QueueMember m)
        {
            return new object[] { "Queue", q.No, "MemberName", m.Name, "Location", m.Interface, "Membership", m.Membership, "Penalty", m.Penalty, "CallsTaken", m.CallsTaken, "LastCall", m.LastCall, "Status", MemberStatus(m), "Paused", m.Paused };
        }

        // ---------------------------------------------------------------- channels

        Channel NewChannel(string tech, Device dev, string cid, string cidname, string state)
        {
            seq++;
            Channel c = new Channel
            {
                Name = tech + "-" + seq.ToString("x8"),
                Uniqueid = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString() + "." + seq,
                CallerId = cid ?? "",
                CallerIdName = cidname ?? "",
                Device = dev,
                State = state
            };
            Channels.Add(c);
            Emit("Newchannel", "channel", c.Name, "State", c.State, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "Uniqueid", c.Uniqueid);
            States();
            return c;
        }

        void SetState(Channel c, string state)
        {
            if (c.State == state) return;
            c.State = state;
            if (state == "Up") c.Answered = DateTime.Now;
            Emit("Newstate", "channel", c.Name, "State", state, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "Uniqueid", c.Uniqueid);
            States();
        }

        void Bridge(Channel a, Channel b)
        {
            a.Link = b;
            b.Link = a;
            if (a.Linked == default(DateTime)) a.Linked = DateTime.Now;
            if (b.Linked == default(DateTime)) b.Linked = DateTime.Now;
            Emit("Link", "Channel1", a.Name, "Channel2", b.Name, "Uniqueid1", a.Uniqueid, "Uniqueid2", b.Uniqueid, "CallerID1", a.CallerId, "CallerID2", b.CallerId);
        }

        /// <summary>Takes c out of its bridge; returns the party it was bridged to.</summary>
        Channel Unbridge(Channel c)
        {
            Channel o = c.Link;
            if (o == null) return null;
            c.Link = null;
            o.Link = null;
            Emit("Unlink", "Channel1", c.Name, "Channel2", o.Name, "Uniqueid1", c.Uniqueid, "Uniqueid2", o.Uniqueid, "CallerID1", c.CallerId, "CallerID2", o.CallerId);
            return o;
        }

        /// <summary>Takes c out of whatever it is doing (bridge, queue, conference, parking, ringing).</summary>
        Channel Detach(Channel c)
        {
            if (c.RingTimer != null) { c.RingTimer.Dispose(); c.RingTimer = null; }
            if (c.InQueue != null)
            {
                Queue q = c.InQueue;
                q.Callers.Remove(c);
                c.InQueue = null;
                Emit("Leave", "channel", c.Name, "Queue", q.No, "Count", q.Callers.Count);
                foreach (Channel leg in Channels.ToArray())
                {
                    if (leg.DialedBy == c) HangupOne(leg, 16);
                }
            }
            if (c.Conf != null)
            {
                Conference f = c.Conf;
                f.Members.Remove(c);
                c.Conf = null;
                Emit("MeetmeLeave", "channel", c.Name, "Uniqueid", c.Uniqueid, "Meetme", f.No, "Usernum", c.ConfUser, "CIDnum", c.CallerId, "CIDname", c.CallerIdName, "Duration", (int)(DateTime.Now - c.Joined).TotalSeconds);
                if (f.Members.Count == 0 && !f.Static) Conferences.Remove(f.No);
            }
            foreach (ParkedCall p in new List<ParkedCall>(Parked.Values))
            {
                if (p.Channel == c)
                {
                    p.Timer.Dispose();
                    Parked.Remove(p.Exten);
                    Emit("ParkedCallGiveUp", "Exten", p.Exten, "channel", c.Name, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "From", p.From);
                }
            }
            c.Application = "";
            return Unbridge(c);
        }

        void HangupOne(Channel c, int cause)
        {
            if (!Channels.Contains(c)) return;
            if (c.InQueue != null)
            {
                // a caller hangs up while waiting in a queue
                c.InQueue.Abandoned++;
                // OriginalPosition repeats the caller's current place in the queue. The PBX
                // reports the place where the caller first joined the queue, and that can differ
                // once callers ahead have left.
                Emit("QueueCallerAbandon", "Queue", c.InQueue.No, "channel", c.Name, "Uniqueid", c.Uniqueid, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "Position", c.InQueue.Callers.IndexOf(c) + 1, "OriginalPosition", c.InQueue.Callers.IndexOf(c) + 1, "HoldTime", (int)(DateTime.Now - c.Joined).TotalSeconds);
            }
            if (c.Member != null && c.State == "Ringing" && cause == 16 && c.DialedBy != null && c.DialedBy.InQueue != null)
            {
                // the member's phone refuses the queue call
                Emit("AgentDump", "Queue", c.MemberQueue.No, "Uniqueid", c.DialedBy.Uniqueid, "channel", c.DialedBy.Name, "AgentChannel", c.Name, "AgentUniqueid", c.Uniqueid, "Member", c.Member.Interface, "MemberName", c.Member.Name);
            }
            // a device leg someone called ends unanswered (not taken elsewhere): a missed call
            if (c.Device != null && c.DialedBy != null && c.State != "Up" && cause != 26)
                Missed.Add(new MissedCall { Time = c.Created, Src = c.CallerId, Dst = c.DialedBy.Exten, Device = c.Device.No, User = c.Device.User });
            Channel o = Detach(c);
            Channels.Remove(c);
            foreach (Channel leg in Channels.ToArray())
            {
                // a leg still ringing for this channel stops ringing
                if (leg.DialedBy == c && leg.State != "Up") HangupOne(leg, 16);
            }
            if (c.Member != null && c.MemberQueue != null && o != null)
            {
                Channel caller = o;
                Emit("AgentComplete", "Queue", c.MemberQueue.No, "Uniqueid", caller.Uniqueid, "channel", caller.Name, "AgentChannel", c.Name, "AgentUniqueid", c.Uniqueid, "Member", c.Member.Interface, "MemberName", c.Member.Name, "HoldTime", 0, "TalkTime", (int)(DateTime.Now - c.Answered).TotalSeconds, "Reason", "agent");
            }
            Emit("Hangup", "channel", c.Name, "Uniqueid", c.Uniqueid, "Cause", cause, "Cause_txt", cause == 16 ? "Normal Clearing" : cause == 19 ? "No Answer" : cause == 26 ? "Answered elsewhere" : "Unknown");
            if (c.DialedBy == null) Cdr(c, o, cause);
            States();
            if (o != null)
            {
                if (c.Held != null && Channels.Contains(c.Held))
                {
                    // attended transfer completes: the held party meets the transfer target
                    Channel h = c.Held;
                    c.Held = null;
                    h.Application = "";
                    Unhold(h);
                    Bridge(h, o);
                }
                else if (o.Held != null && Channels.Contains(o.Held))
                {
                    // the transfer target hung up: back to the held party
                    Channel h = o.Held;
                    o.Held = null;
                    Unhold(h);
                    Bridge(o, h);
                }
                else
                {
                    HangupOne(o, 16);
                }
            }
            else if (c.Held != null)
            {
                Channel h = c.Held;
                c.Held = null;
                HangupOne(h, 16);
            }
            else if (c.DialedBy != null && c.State != "Up" && cause != 26 && Channels.Contains(c.DialedBy))
            {
                // an unanswered leg ends (not picked up): its caller gives up unless a queue keeps it
                Channel caller = c.DialedBy;
                if (caller.InQueue != null) Distribute(caller.InQueue);
                else if (caller.Link == null && caller.Conf == null && caller.Application == "Dial") HangupOne(caller, cause);
            }
            // a phone is free again: callers waiting in queues are offered to it
            if (c.Device != null) foreach (Queue q in Queues.Values) if (q.Callers.Count > 0) Distribute(q);
        }

        /// <summary>The call record of a calling channel that ends (o: the party it was still bridged to).</summary>
        void Cdr(Channel c, Channel o, int cause)
        {
            string v, dnid, direct;
            c.Vars.TryGetValue("DID", out dnid);
            c.Vars.TryGetValue("CDR(direct)", out direct);
            Channel dst = o ?? Channels.Find(l => l.DialedBy == c);
            bool answered = c.Linked != default(DateTime);
            Emit("Cdr", "accountcode", c.Account, "Source", c.CallerId, "Destination", c.Exten, "DestinationContext", c.Context, "Callerid", c.CallerId, "channel", c.Name,
                "DestinationChannel", dst != null ? dst.Name : "", "LastApplication", c.Application, "StartTime", c.Created.ToString("yyyy-MM-dd HH:mm:ss"),
                "AnswerTime", answered ? c.Linked.ToString("yyyy-MM-dd HH:mm:ss") : "", "EndTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                "Duration", (int)(DateTime.Now - c.Created).TotalSeconds, "BillableSeconds", answered ? (int)(DateTime.Now - c.Linked).TotalSeconds : 0,
                "Disposition", answered ? "ANSWERED" : "NO ANSWER", "Uniqueid", c.Uniqueid, "Caller", c.Vars.TryGetValue("MVB_CALLER", out v) ? v : c.CallerId,
                "Callee", c.Exten, "DNID", dnid ?? "", "Direct", direct ?? "", "HangupCause", cause);
        }

        /// <summary>A party put on hold comes back: its music stops.</summary>
        void Unhold(Channel h)
        {
            Emit("MusicOnHold", "channel", h.Name, "State", "Stop", "Uniqueid", h.Uniqueid);
            Emit("Unhold", "channel", h.Name, "Uniqueid", h.Uniqueid);
        }

        /// <summary>Hangs up a channel (and what it is bridged to). False when there is no such channel.</summary>
        public bool Hangup(string channel)
        {
            lock (Sync)
            {
                Channel c = FindChannel(channel);
                if (c == null) return false;
                HangupOne(c, 16);
                return true;
            }
        }

        /// <summary>Answers a ringing leg: it goes Up and whatever waits for it runs.</summary>
        public void Answer(Channel c)
        {
            lock (Sync)
            {
                if (!Channels.Contains(c) || c.State == "Up") return;
                if (c.RingTimer != null) { c.RingTimer.Dispose(); c.RingTimer = null; }
                SetState(c, "Up");
                Action<Channel> a = c.OnAnswer;
                c.OnAnswer = null;
                if (a != null) a(c);
            }
        }

        /// <summary>Rings device d for caller (may be null); onAnswer runs when it answers.</summary>
        Channel Ring(Device d, Channel caller, string cid, string cidname, int seconds, Action<Channel> onAnswer, Action<Channel> onNoAnswer)
        {
            Channel leg = NewChannel(d.Dial, d, cid, cidname, "Down");
            leg.DialedBy = caller;
            leg.OnAnswer = onAnswer;
            // a queue rings its members without Dial events (it reports AgentCalled instead)
            if (caller != null && caller.InQueue == null)
            {
                caller.Application = "Dial";
                Emit("Dial", "Source", caller.Name, "Destination", leg.Name, "Callerid", cid, "CalleridName", cidname, "SrcUniqueID", caller.Uniqueid, "DestUniqueID", leg.Uniqueid);
            }
            SetState(leg, "Ringing");
            leg.RingTimer = new Timer(delegate
            {
                lock (Sync)
                {
                    if (!Channels.Contains(leg) || leg.State == "Up") return;
                    if (onNoAnswer != null) onNoAnswer(leg);
                    HangupOne(leg, 19);
                }
            }, null, seconds * 1000, Timeout.Infinite);
            Action<string, Channel> h = DeviceRinging;
            if (h != null) h(d.No, leg);
            return leg;
        }

        // ---------------------------------------------------------------- dial plan

        /// <summary>Sends channel c to exten in context: a device, a queue, a conference, parking, voicemail, IVR, fax or the outside line.</summary>
        public void Exec(Channel c, string context, string exten)
        {
            exten = (exten ?? "").TrimEnd('#');
            context = context ?? "";
            c.Context = context;
            c.Exten = exten;
            Device d = FindDevice(exten);
            // a user's number rings the device the user is bound to
            foreach (Device u in Devices.Values) if (d == null && u.User == exten && exten != "none") d = u;
            if (context == "custom-dynamicmeetme" || Conferences.ContainsKey(exten))
            {
                JoinConference(c, exten);
            }
            else if (Queues.ContainsKey(exten))
            {
                JoinQueue(c, Queues[exten]);
            }
            else if (Parked.ContainsKey(exten))
            {
                ParkedCall p = Parked[exten];
                p.Timer.Dispose();
                Parked.Remove(exten);
                Emit("UnParkedCall", "Exten", exten, "channel", p.Channel.Name, "From", c.Name, "Callerid", p.Channel.CallerId, "CalleridName", p.Channel.CallerIdName);
                if (c.State != "Up") SetState(c, "Up");
                Bridge(p.Channel, c);
            }
            else if (context == "ext-local" && exten.StartsWith("*"))
            {
                // voicemail: the caller leaves a message and the call ends
                string box = exten.Substring(1);
                Mailbox m;
                if (!Mailboxes.TryGetValue(box, out m)) Mailboxes[box] = m = new Mailbox();
                // No message is recorded here: the count of new messages goes up by one and the
                // call ends at once. The PBX's voicemail plays a greeting and records what the
                // caller says before the call ends.
                m.New++;
                Emit("MessageWaiting", "Mailbox", box + "@default", "Waiting", m.New, "New", m.New, "Old", m.Old);
                HangupOne(c, 16);
            }
            else if (context == "ext-fax" || context == "from-pstn" || context == "qm")
            {
                // fax receiver, IVR or quality survey answer the channel and keep it
                c.Application = context == "ext-fax" ? "ReceiveFAX" : context == "qm" ? "QM" : "IVR";
                // The channel only goes Up and stays there. No fax is taken in, and no prompt
                // plays. Digits the caller sends lead nowhere, whereas the PBX's fax receiver, IVR
                // or survey acts on the call.
                if (c.State != "Up") SetState(c, "Up");
            }
            else if (d != null)
            {
                c.Vars["DIAL_NUMBER"] = exten;
                if (!c.Vars.ContainsKey("MVB_CALLEE")) c.Vars["MVB_CALLEE"] = exten;
                Ring(d, c, c.CallerId, c.CallerIdName, RingSeconds, delegate (Channel leg)
                {
                    if (c.State != "Up") SetState(c, "Up");
                    c.Application = "";
                    Bridge(c, leg);
                }, null);
            }
            else
            {
                // the outside line answers at once
                c.Vars["DIAL_NUMBER"] = exten;
                if (!c.Vars.ContainsKey("MVB_CALLEE")) c.Vars["MVB_CALLEE"] = exten;
                if (!c.Vars.ContainsKey("CDR(direct)")) c.Vars["CDR(direct)"] = "OUT";
                Channel trunk = NewChannel("SIP/trunk", null, exten, "", "Down");
                trunk.DialedBy = c;
                Emit("Dial", "Source", c.Name, "Destination", trunk.Name, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "SrcUniqueID", c.Uniqueid, "DestUniqueID", trunk.Uniqueid);
                SetState(trunk, "Up");
                if (c.State != "Up") SetState(c, "Up");
                Bridge(c, trunk);
            }
        }

        void JoinQueue(Channel c, Queue q)
        {
            if (c.State != "Up") SetState(c, "Up");
            c.InQueue = q;
            c.Joined = DateTime.Now;
            q.Callers.Add(c);
            c.Application = "Queue";
            Emit("Join", "channel", c.Name, "Uniqueid", c.Uniqueid, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "Queue", q.No, "Position", q.Callers.Count, "Count", q.Callers.Count);
            Distribute(q);
        }

        /// <summary>Rings every free, unpaused member for each waiting caller that has no member ringing yet.</summary>
        void Distribute(Queue q)
        {
            foreach (Channel caller in q.Callers.ToArray())
            {
                bool ringing = false;
                foreach (Channel l in Channels) if (l.DialedBy == caller && l.Member != null) ringing = true;
                if (ringing) continue;
                foreach (QueueMember m in q.Members)
                {
                    Device d = DeviceByInterface(m.Interface);
                    // Penalty is stored but never read here, so every free, unpaused member rings
                    // at once. The PBX rings members with a higher penalty only when those with a
                    // lower one are not available.
                    if (m.Paused == 1 || d == null || ExtensionState(d) != 0) continue;
                    Channel leg = Ring(d, caller, caller.CallerId, caller.CallerIdName, RingSeconds, delegate (Channel a)
                    {
                        int hold = (int)(DateTime.Now - caller.Joined).TotalSeconds;
                        q.Callers.Remove(caller);
                        caller.InQueue = null;
                        Emit("Leave", "channel", caller.Name, "Queue", q.No, "Count", q.Callers.Count);
                        caller.Application = "";
                        foreach (Channel other in Channels.ToArray()) if (other.DialedBy == caller && other != a) HangupOne(other, 26);
                        m.CallsTaken++;
                        m.LastCall = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                        q.Completed++;
                        Emit("AgentConnect", "Queue", q.No, "Uniqueid", caller.Uniqueid, "channel", caller.Name, "AgentChannel", a.Name, "AgentUniqueid", a.Uniqueid, "Member", m.Interface, "MemberName", m.Name, "HoldTime", hold);
                        caller.Application = "";
                        Bridge(caller, a);
                    }, null);
                    leg.Member = m;
                    leg.MemberQueue = q;
                    Emit("AgentCalled", "QueueName", q.No, "AgentCalled", m.Interface, "AgentName", m.Name, "ChannelCalling", caller.Name, "UniqueidCalling", caller.Uniqueid, "Callerid", caller.CallerId, "CalleridName", caller.CallerIdName, "context", caller.Context, "extension", q.No, "priority", "1", "channel", leg.Name, "Uniqueid", leg.Uniqueid);
                }
            }
        }

        void JoinConference(Channel c, string no)
        {
            Conference f;
            if (!Conferences.TryGetValue(no, out f)) Conferences[no] = f = new Conference { No = no };
            if (c.State != "Up") SetState(c, "Up");
            c.Conf = f;
            c.ConfUser = f.NextUser++;
            c.Joined = DateTime.Now;
            c.Application = "MeetMe";
            f.Members.Add(c);
            Emit("MeetmeJoin", "channel", c.Name, "Uniqueid", c.Uniqueid, "Meetme", no, "Usernum", c.ConfUser, "CIDnum", c.CallerId, "CIDname", c.CallerIdName, "Duration", 0);
        }

        static void SetVars(Channel c, string variable)
        {
            if (string.IsNullOrEmpty(variable)) return;
            foreach (string p in variable.Split('|', ','))
            {
                int i = p.IndexOf('=');
                if (i > 0) c.Vars[p.Substring(0, i).Trim()] = p.Substring(i + 1);
            }
        }

        // ---------------------------------------------------------------- actions

        /// <summary>
        /// Originate: rings the first leg (a device interface, or Local/N@context which dials N),
        /// and when it answers sends it to exten@context. Result events carry actionId.
        /// Returns an error text, or null.
        /// </summary>
        public string Originate(string channel, string context, string exten, int timeoutMs, string callerId, string variable, string account, string actionId)
        {
            lock (Sync)
            {
                int seconds = timeoutMs > 0 ? Math.Max(1, timeoutMs / 1000) : RingSeconds;
                string cid = callerId ?? "";
                Action<Channel> success = delegate (Channel leg)
                {
                    Emit("OriginateSuccess", "Privilege", "call,all", "channel", channel, "context", context, "Exten", exten, "Reason", 4, "Uniqueid", leg.Uniqueid, "ActionID", actionId);
                    Exec(leg, context, exten);
                };
                Action<Channel> failure = delegate (Channel leg)
                {
                    Emit("OriginateFailure", "Privilege", "call,all", "channel", channel, "context", context, "Exten", exten, "Reason", 3, "Uniqueid", leg.Uniqueid, "ActionID", actionId);
                };
                if (channel != null && channel.StartsWith("Local/", StringComparison.OrdinalIgnoreCase))
                {
                    string target = channel.Substring(6);
                    int at = target.IndexOf('@');
                    string num = at >= 0 ? target.Substring(0, at) : target;
                    string ctx = at >= 0 ? target.Substring(at + 1) : "from-internal";
                    Channel local = NewChannel("Local/" + num + "@" + ctx, null, cid, "", "Up");
                    local.Account = account ?? "";
                    SetVars(local, variable);
                    Device d = FindDevice(num);
                    foreach (Device u in Devices.Values) if (d == null && u.User == num && num != "none") d = u;
                    if (d != null)
                    {
                        // the number rings; answered, the call goes on to exten@context
                        Ring(d, null, cid, "", seconds, delegate (Channel leg)
                        {
                            HangupOne(local, 16);
                            leg.Account = account ?? "";
                            SetVars(leg, variable);
                            success(leg);
                        }, delegate (Channel leg) { failure(leg); HangupOne(local, 19); });
                    }
                    else
                    {
                        // an outside number answers at once
                        local.Vars["CDR(direct)"] = "OUT";
                        local.Vars["DIAL_NUMBER"] = num;
                        success(local);
                    }
                    return null;
                }
                Device dev = DeviceByInterface(channel);
                if (dev == null) return "Channel not available";
                Ring(dev, null, cid, "", seconds, delegate (Channel leg)
                {
                    leg.Account = account ?? "";
                    SetVars(leg, variable);
                    leg.CallerId = cid;
                    success(leg);
                }, failure);
                return null;
            }
        }

        /// <summary>Redirect: channel (and extra, if given) leave their bridge and go to exten@context; a party left alone hangs up.</summary>
        public string Redirect(string channel, string extra, string exten, string context)
        {
            lock (Sync)
            {
                Channel c = FindChannel(channel);
                if (c == null) return "Channel does not exist: " + channel;
                Channel e = FindChannel(extra);
                Channel o = Detach(c);
                if (e != null && e != o) Detach(e);
                if (o != null && o != e) HangupOne(o, 16);
                Exec(c, context, exten);
                if (e != null && Channels.Contains(e)) Exec(e, context, exten);
                return null;
            }
        }

        /// <summary>Attended transfer: channel's party is held while channel calls exten; channel hanging up joins them.</summary>
        public string Axfer(string channel, string exten, string context)
        {
            lock (Sync)
            {
                Channel c = FindChannel(channel);
                if (c == null) return "Channel does not exist: " + channel;
                Channel o = Unbridge(c);
                if (o != null)
                {
                    o.Application = "Hold";
                    Emit("Hold", "channel", o.Name, "Uniqueid", o.Uniqueid);
                    Emit("MusicOnHold", "channel", o.Name, "State", "Start", "Uniqueid", o.Uniqueid);
                    c.Held = o;
                }
                Exec(c, context, exten);
                return null;
            }
        }

        /// <summary>Three-way: both parties go into a new conference and newChannel (Local/N@ctx) is called into it.</summary>
        public string ThreeWay(string channel1, string channel2, string newChannel, string variable, string callerId, string actionId)
        {
            lock (Sync)
            {
                Channel a = FindChannel(channel1), b = FindChannel(channel2);
                if (a == null || b == null) return "Channel does not exist";
                int n = 6000;
                while (Conferences.ContainsKey(n.ToString())) n++;
                string no = n.ToString();
                Detach(a);
                Detach(b);
                JoinConference(a, no);
                JoinConference(b, no);
                Originate(newChannel, "custom-dynamicmeetme", no, RingSeconds * 1000, callerId, variable, "", actionId);
                return null;
            }
        }

        /// <summary>ChanSpy: rings the spying device; answered, it listens to exten's call.</summary>
        public string ChanSpy(string channel, string exten, string callerId)
        {
            lock (Sync)
            {
                Device d = DeviceByInterface(channel);
                if (d == null) return "Channel not available";
                // Once the spying leg answers, it only takes the ChanSpy application and the
                // target number. It is never joined to that extension's call, so nothing is heard
                // on it, unlike the PBX, where the spy listens to the call's audio.
                Ring(d, null, callerId, "ChanSpy", RingSeconds, delegate (Channel leg) { leg.Application = "ChanSpy"; leg.Exten = exten; }, null);
                return null;
            }
        }

        /// <summary>Quality monitor: the customer's channel leaves the agent for the survey; the agent's leg hangs up.</summary>
        public string QM(string channel, string agentNo, string uniqueId)
        {
            lock (Sync)
            {
                Channel c = FindChannel(channel);
                if (c == null) return "Channel does not exist: " + channel;
                c.Vars["QM_AGENTNO"] = agentNo ?? "";
                c.Vars["QM_UNIQUEID"] = uniqueId ?? "";
                Channel o = Detach(c);
                if (o != null) HangupOne(o, 16);
                Exec(c, "qm", "s");
                return null;
            }
        }

        /// <summary>Parks channel in the first free lot 701-720; channel2 (the one who parked it) hangs up.</summary>
        public string Park(string channel, string channel2, int timeoutMs)
        {
            lock (Sync)
            {
                Channel c = FindChannel(channel);
                if (c == null) return "Channel does not exist: " + channel;
                Channel from = FindChannel(channel2);
                string lot = null;
                for (int i = 701; i <= 720 && lot == null; i++) if (!Parked.ContainsKey(i.ToString())) lot = i.ToString();
                if (lot == null) return "No parking space";
                Channel o = Detach(c);
                if (o != null && o != from) HangupOne(o, 16);
                ParkedCall p = new ParkedCall { Exten = lot, Channel = c, From = from != null ? from.Name : (channel2 ?? ""), Timeout = timeoutMs > 0 ? timeoutMs / 1000 : 45 };
                c.Application = "Parked Call";
                Parked[lot] = p;
                Emit("ParkedCall", "Exten", lot, "channel", c.Name, "From", p.From, "timeout", p.Timeout, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "ActionID", "");
                if (from != null) HangupOne(from, 16);
                p.Timer = new Timer(delegate
                {
                    lock (Sync)
                    {
                        if (!Parked.ContainsKey(lot) || Parked[lot] != p) return;
                        Parked.Remove(lot);
                        Emit("ParkedCallTimeOut", "Exten", lot, "channel", c.Name, "Callerid", c.CallerId, "CalleridName", c.CallerIdName, "From", p.From);
                        // back to the one who parked it
                        int dash = p.From.LastIndexOf('-');
                        Device d = DeviceByInterface(dash > 0 ? p.From.Substring(0, dash) : p.From);
                        if (d != null) Exec(c, d.Context, d.No);
                        else HangupOne(c, 16);
                    }
                }, null, p.Timeout * 1000, Timeout.Infinite);
                return null;
            }
        }

        /// <summary>Unpark: the device (interface) rings; answered, it takes the call parked at parkExt.</summary>
        public string UnPark(string channel, string parkExt, string callerId)
        {
            lock (Sync)
            {
                Device d = DeviceByInterface(channel);
                if (d == null) return "Channel not available";
                if (!Parked.ContainsKey(parkExt ?? "")) return "No call parked at " + parkExt;
                Ring(d, null, callerId, "", RingSeconds, delegate (Channel leg) { Exec(leg, d.Context, parkExt); }, null);
                return null;
            }
        }

        /// <summary>Pickup: the call ringing at exten (a device or its bound user) is answered by the device with interface channel.</summary>
        public string PickUp(string channel, string exten)
        {
            lock (Sync)
            {
                Device me = DeviceByInterface(channel);
                Device target = FindDevice(exten);
                foreach (Device u in Devices.Values) if (target == null && u.User == exten && exten != "none") target = u;
                if (me == null || target == null) return "Channel not available";
                Channel ringing = null;
                foreach (Channel c in Channels) if (c.Device == target && c.State == "Ringing") ringing = c;
                if (ringing == null) return "No call to pick up at " + exten;
                Channel caller = ringing.DialedBy;
                Action<Channel> onAnswer = ringing.OnAnswer;
                ringing.OnAnswer = null;
                HangupOne(ringing, 26);
                Channel mine = NewChannel(me.Dial, me, caller != null ? caller.CallerId : "", caller != null ? caller.CallerIdName : "", "Up");
                mine.DialedBy = caller;
                if (onAnswer != null) onAnswer(mine);
                else if (caller != null && Channels.Contains(caller)) Bridge(caller, mine);
                return null;
            }
        }

        public string QueueAdd(string queue, string iface, int penalty, int paused)
        {
            lock (Sync)
            {
                Queue q;
                if (!Queues.TryGetValue(queue ?? "", out q)) return "Unable to add interface: No such queue";
                foreach (QueueMember x in q.Members) if (string.Equals(x.Interface, iface, StringComparison.OrdinalIgnoreCase)) return "Unable to add interface: Already there";
                QueueMember m = new QueueMember { Interface = iface, Name = iface, Membership = "dynamic", Penalty = penalty, Paused = paused };
                q.Members.Add(m);
                Emit("QueueMemberAdded", MemberKeys(q, m));
                Distribute(q);
                return null;
            }
        }

        public string QueueRemove(string queue, string iface)
        {
            lock (Sync)
            {
                Queue q;
                if (!Queues.TryGetValue(queue ?? "", out q)) return "Unable to remove interface: No such queue";
                QueueMember m = q.Members.Find(x => string.Equals(x.Interface, iface, StringComparison.OrdinalIgnoreCase));
                if (m == null) return "Unable to remove interface: Not there";
                if (m.Membership != "dynamic") return "Unable to remove interface: Member not dynamic";
                q.Members.Remove(m);
                Emit("QueueMemberRemoved", "Queue", q.No, "Location", m.Interface, "MemberName", m.Name);
                return null;
            }
        }

        /// <summary>Pauses or unpauses iface in queue, or in every queue when queue is empty.</summary>
        public string QueuePause(string iface, int paused, string queue)
        {
            lock (Sync)
            {
                bool found = false;
                foreach (Queue q in Queues.Values)
                {
                    if (!string.IsNullOrEmpty(queue) && q.No != queue) continue;
                    foreach (QueueMember m in q.Members)
                    {
                        if (!string.Equals(m.Interface, iface, StringComparison.OrdinalIgnoreCase)) continue;
                        found = true;
                        m.Paused = paused != 0 ? 1 : 0;
                        Emit("QueueMemberPaused", "Queue", q.No, "Location", m.Interface, "MemberName", m.Name, "Paused", m.Paused);
                        if (m.Paused == 0) Distribute(q);
                    }
                }
                return found ? null : "Interface not found";
            }
        }

        public string BindUser(string user, string device)
        {
            lock (Sync)
            {
                Device d = FindDevice(device);
                if (d == null || !Agents.ContainsKey(user ?? "")) return "No such device or user";
                if (d.Type == "fixed") return "Device is fixed";
                if (d.User != "none" && d.User != user) return "Device is bound to " + d.User;
                foreach (Device o in Devices.Values) if (o != d && o.User == user) return "User is bound to " + o.No;
                d.User = user;
                return null;
            }
        }

        public string SplitUser(string user, string device)
        {
            lock (Sync)
            {
                Device d = FindDevice(device);
                if (d == null) return "No such device";
                if (d.Type == "fixed") return "Device is fixed";
                if (d.User != user) return "Device is not bound to " + user;
                d.User = "none";
                return null;
            }
        }

        /// <summary>Kick / mute / unmute a user number or "all"; lock / unlock.</summary>
        public string ConfControl(string no, string command, string user)
        {
            lock (Sync)
            {
                Conference f;
                if (!Conferences.TryGetValue(no ?? "", out f)) return "No such conference";
                string cmd = (command ?? "").ToLower();
                // Locking only sets Locked. JoinConference never checks that flag, so a locked
                // conference here still takes new members, whereas the PBX keeps new callers out
                // of a locked conference.
                if (cmd == "lock" || cmd == "unlock") { f.Locked = cmd == "lock"; return null; }
                List<Channel> who = f.Members.FindAll(c => user == "all" || c.ConfUser.ToString() == user);
                if (who.Count == 0) return "No such user";
                foreach (Channel c in who)
                {
                    // Kick hangs the member up as the PBX does. Mute and unmute only set the
                    // channel's Muted flag, while the PBX stops or restores the member's sound
                    // reaching the others in the conference.
                    if (cmd == "kick") HangupOne(c, 16);
                    else if (cmd == "mute") c.Muted = true;
                    else if (cmd == "unmute") c.Muted = false;
                    else return "Unknown command";
                }
                return null;
            }
        }

        /// <summary>A call from outside: from calls to (a device, queue or number) with the caller's place set on the channel.</summary>
        public Channel IncomingCall(string from, string name, string to, string province, string city)
        {
            lock (Sync)
            {
                Channel c = NewChannel("SIP/trunk", null, from, name, "Ring");
                c.Vars["CDR(direct)"] = "IN";
                c.Vars["DID"] = to ?? "";
                c.Vars["MVB_PROVINCE"] = province ?? "";
                c.Vars["MVB_CITY"] = city ?? "";
                c.Vars["MVB_CALLER"] = from ?? "";
                Exec(c, "from-pstn-did", to);
                return c;
            }
        }

        // ---------------------------------------------------------------- phones

        public void Register(string device, bool registered)
        {
            lock (Sync)
            {
                Device d = FindDevice(device);
                if (d == null) return;
                d.Registered = registered;
                States();
            }
        }

        /// <summary>The phone of device goes off hook and dials number.</summary>
        public Channel DeviceDial(string device, string number)
        {
            lock (Sync)
            {
                Device d = FindDevice(device);
                if (d == null) return null;
                Channel c = NewChannel(d.Dial, d, d.No, "", "Ring");
                c.Vars["MVB_CALLER"] = d.No;
                Exec(c, d.Context, number);
                return Channels.Contains(c) ? c : null;
            }
        }

        /// <summary>The phone of device answers its ringing call; false when none rings.</summary>
        public bool DeviceAnswer(string device)
        {
            lock (Sync)
            {
                Device d = FindDevice(device);
                Channel r = Channels.Find(c => c.Device == d && d != null && c.State == "Ringing");
                if (r == null) return false;
                Answer(r);
                return true;
            }
        }

        /// <summary>The phone of device hangs up (its ringing or talking channel); false when it has none.</summary>
        public bool DeviceHangup(string device)
        {
            lock (Sync)
            {
                Device d = FindDevice(device);
                Channel r = Channels.Find(c => c.Device == d && d != null && c.State == "Up") ?? Channels.Find(c => c.Device == d && d != null);
                if (r == null) return false;
                HangupOne(r, 16);
                return true;
            }
        }

        public bool DeviceDtmf(string device, string digits)
        {
            lock (Sync)
            {
                Device d = FindDevice(device);
                Channel r = Channels.Find(c => c.Device == d && d != null && c.State == "Up");
                if (r == null) return false;
                foreach (char ch in digits ?? "")
                {
                    // The digits only produce DTMF events here. No tones go to the bridged party,
                    // whereas on the PBX the digits reach the other end of the call.
                    Emit("DTMF", "channel", r.Name, "Callerid", r.CallerId, "CalleridName", r.CallerIdName, "Uniqueid", r.Uniqueid, "Digit", ch.ToString(), "Direction", "Received");
                }
                return true;
            }
        }
    }
}
