// Stand-in for the native softphone control (the IAX ActiveX control behind WeldaTro._DDorteZa,
// which Mono cannot create): the members UC_Phone calls, dispatched by name, over a TCP link to
// the IAX side of the server stand-in (stubs/server/Iax.cs), in the block framing of the CTI link
// ("Key: Value" lines, a blank line ends a block). It carries no audio: registration, calls,
// answering, hanging up and DTMF are real actions on the stand-in's PBX, and the control's events
// (StateEvents, Registration, Messages) reach the sink AxDorteZa advises, on the UI thread.
//   phone -> server: Action: Register (Username, Secret), Unregister, Dial (Number) -> Channel,
//                    Answer (Channel), Hangup (Channel), DTMF (Channel, Digit)
//   server -> phone: Response: Success|Error (ActionID, Message), Event: Ring (Channel, CallerID,
//                    CallerIDName), Event: Answered (Channel), Event: Hangup (Channel)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WeldaTro;

namespace Stubs
{
    public class Softphone : RealProxy, IRemotingTypeInfo
    {
        // Call states and registration replies as the control reports them.
        public const int StateFree = 0, StateActive = 2, StateOutgoing = 4, StateRinging = 8, StateComplete = 16, StateSelected = 32;
        public const int RegistrationAck = 18, RegistrationRejected = 30;
        public const int TextError = 3;

        class Line
        {
            public string Channel, Number, Name;
            public int State;
        }

        _DDorteZaEvents sink;
        SynchronizationContext ui;
        TcpClient link;
        StreamWriter writer;
        System.Threading.Timer refresher;
        readonly Dictionary<string, Dictionary<string, string>> responses = new Dictionary<string, Dictionary<string, string>>();
        int actionId, regId, selected;
        Line[] lines = new Line[0];
        string user = "";

        Softphone() : base(typeof(MarshalByRefObject)) { }

        public static _DDorteZa Create()
        {
            return (_DDorteZa)new Softphone().GetTransparentProxy();
        }

        public string TypeName { get; set; }

        // The proxy stands for _DDorteZa and for its connection point container and point.
        public bool CanCastTo(Type fromType, object o)
        {
            return fromType == typeof(_DDorteZa) || fromType == typeof(IConnectionPointContainer) || fromType == typeof(IConnectionPoint);
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            object[] a = call.Args;
            object ret = null;
            try
            {
                switch (call.MethodName)
                {
                    case "FindConnectionPoint":
                        // FindConnectionPoint here ignores the interface id it is asked for and
                        // hands back the proxy itself as the point, whereas a COM connection point
                        // container returns a point only for an event interface it supports and
                        // fails with CONNECT_E_NOCONNECTION otherwise.
                        a[1] = GetTransparentProxy();
                        break;
                    case "Advise":
                        sink = (_DDorteZaEvents)a[0];
                        ui = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
                        // Advise here keeps only the latest sink and always gives the cookie 1,
                        // and Unadvise ignores the cookie it is passed; a COM connection point
                        // identifies each advised sink by its own cookie and rejects an unknown
                        // one.
                        a[1] = 1;
                        break;
                    case "Unadvise":
                        sink = null;
                        break;
                    case "InitIAX":
                        lines = new Line[(int)a[0]];
                        for (int i = 0; i < lines.Length; i++) lines[i] = new Line();
                        ret = 0;
                        break;
                    case "Shutdown":
                        Refresh(null);
                        Close();
                        ret = 0;
                        break;
                    case "SelectLine":
                        selected = (int)a[0];
                        break;
                    case "RegisterEx":
                        ret = RegisterEx((string)a[0], (string)a[1], (string)a[2], (int)a[3], (int)a[4]);
                        break;
                    case "UnRegisterEx":
                        Refresh(null);
                        ret = Request("Action: Unregister") != null ? 0 : -1;
                        break;
                    case "Dial":
                        ret = Dial((string)a[0]);
                        break;
                    case "AcceptCall":
                        ret = AcceptCall((int)a[0]);
                        break;
                    case "HangUp":
                        ret = HangUp(selected);
                        break;
                    case "SendDTMF":
                        foreach (char c in (string)a[0])
                            Request("Action: DTMF\r\nChannel: " + lines[selected].Channel + "\r\nDigit: " + c);
                        break;
                    default:
                        // Any other member of _DDorteZa throws NotSupportedException in this stub,
                        // while the control itself implements every member of its interface.
                        throw new NotSupportedException(call.MethodName);
                }
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, call);
            }
            return new ReturnMessage(ret, a, a.Length, call.LogicalCallContext, call);
        }

        // Like an IAX client, registers again every refresh seconds while the link to the host is down.
        int RegisterEx(string userID, string password, string hostName, int port, int refresh)
        {
            int id = ++regId;
            user = userID;
            Refresh(new System.Threading.Timer(delegate { if (writer == null) Register(id, userID, password, hostName, port); }, null, refresh * 1000, refresh * 1000));
            Register(id, userID, password, hostName, port);
            return id;
        }

        void Register(int id, string userID, string password, string hostName, int port)
        {
            Close();
            try
            {
                link = new TcpClient(hostName, port);
                writer = new StreamWriter(link.GetStream(), new UTF8Encoding(false));
                writer.NewLine = "\r\n";
                TcpClient mine = link;
                new Thread(delegate () { Read(mine); }) { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                Close();
                Raise(delegate { sink.Registration(id, RegistrationRejected, 0, ex.Message); });
                return;
            }
            Dictionary<string, string> r = Request("Action: Register\r\nUsername: " + userID + "\r\nSecret: " + password);
            bool ok = Success(r);
            string text = Get(r, "Message");
            Raise(delegate { sink.Registration(id, ok ? RegistrationAck : RegistrationRejected, 0, text); });
        }

        int Dial(string number)
        {
            int no = Array.FindIndex(lines, l => l.State == StateFree);
            if (no < 0) return -1;
            Dictionary<string, string> r = Request("Action: Dial\r\nNumber: " + number);
            if (!Success(r))
            {
                Message(no, Get(r, "Message"), TextError);
                return -1;
            }
            selected = no;
            Line line = lines[no];
            line.Channel = Get(r, "Channel");
            line.Number = number;
            line.Name = "";
            SetState(no, StateActive | StateOutgoing | StateSelected);
            return no;
        }

        int AcceptCall(int no)
        {
            if (no < 0 || no >= lines.Length || (lines[no].State & StateRinging) == 0) return -1;
            if (!Success(Request("Action: Answer\r\nChannel: " + lines[no].Channel))) return -1;
            selected = no;
            SetState(no, StateActive | StateComplete | StateSelected);
            return 0;
        }

        int HangUp(int no)
        {
            if (no < 0 || no >= lines.Length || lines[no].State == StateFree) return -1;
            Request("Action: Hangup\r\nChannel: " + lines[no].Channel);
            SetState(no, StateFree);
            return 0;
        }

        // Sends one action and waits for its response; null when the link is down.
        Dictionary<string, string> Request(string block)
        {
            if (writer == null) return null;
            string id;
            lock (responses)
            {
                id = (++actionId).ToString();
                try
                {
                    writer.Write(block + "\r\nActionID: " + id + "\r\n\r\n");
                    writer.Flush();
                }
                catch (Exception)
                {
                    return null;
                }
                while (!responses.ContainsKey(id) && writer != null)
                    Monitor.Wait(responses, 1000);
                Dictionary<string, string> r;
                responses.TryGetValue(id, out r);
                responses.Remove(id);
                return r;
            }
        }

        void Read(TcpClient mine)
        {
            try
            {
                StreamReader reader = new StreamReader(mine.GetStream(), new UTF8Encoding(false));
                string text;
                while ((text = CtiControl.ReadBlock(reader)) != null)
                {
                    Dictionary<string, string> b = CtiControl.Keys(text);
                    if (b.ContainsKey("Response"))
                    {
                        lock (responses)
                        {
                            responses[Get(b, "ActionID")] = b;
                            Monitor.PulseAll(responses);
                        }
                    }
                    else if (b.ContainsKey("Event"))
                    {
                        Dictionary<string, string> e = b;
                        ui.Post(delegate { OnEvent(e); }, null);
                    }
                }
            }
            catch (Exception) { }
            lock (responses)
            {
                if (link == mine) writer = null;
                Monitor.PulseAll(responses);
            }
        }

        // Runs on the UI thread, like every change of the lines.
        void OnEvent(Dictionary<string, string> e)
        {
            string channel = Get(e, "Channel");
            switch (Get(e, "Event"))
            {
                case "Ring":
                    int no = Array.FindIndex(lines, l => l.State == StateFree);
                    if (no < 0)
                    {
                        Request("Action: Hangup\r\nChannel: " + channel);
                        return;
                    }
                    lines[no].Channel = channel;
                    lines[no].Number = Get(e, "CallerID");
                    lines[no].Name = Get(e, "CallerIDName");
                    SetState(no, StateActive | StateRinging);
                    break;
                case "Answered":
                    int n = Array.FindIndex(lines, l => l.State != StateFree && l.Channel == channel);
                    if (n >= 0 && (lines[n].State & StateComplete) == 0) SetState(n, lines[n].State | StateComplete);
                    break;
                case "Hangup":
                    int h = Array.FindIndex(lines, l => l.State != StateFree && l.Channel == channel);
                    if (h >= 0) SetState(h, StateFree);
                    break;
            }
        }

        void SetState(int no, int state)
        {
            Line line = lines[no];
            line.State = state;
            string number = line.Number, name = line.Name;
            Raise(delegate { sink.StateEvents(no, state, 0, 0, number, name, user, ""); });
        }

        void Message(int no, string text, int type)
        {
            Raise(delegate { sink.Messages(no, text, type, type == TextError ? "ERROR" : "STATUS"); });
        }

        // Events reach the sink on the UI thread after the call that caused them has returned,
        // as they do from the control.
        void Raise(SendOrPostCallback raise)
        {
            if (ui != null) ui.Post(delegate { if (sink != null) raise(null); }, null);
        }

        void Refresh(System.Threading.Timer next)
        {
            if (refresher != null) refresher.Dispose();
            refresher = next;
        }

        void Close()
        {
            lock (responses)
            {
                if (link != null) link.Close();
                link = null;
                writer = null;
                Monitor.PulseAll(responses);
            }
        }

        static bool Success(Dictionary<string, string> r)
        {
            return r != null && Get(r, "Response") == "Success";
        }

        static string Get(Dictionary<string, string> b, string key)
        {
            string v;
            return b != null && b.TryGetValue(key, out v) ? v : "";
        }
    }
}
