// Stand-in for the native CTI ActiveX control (the OCX behind AxDralaTro.AxLANRELIX, _DMVBCTI),
// which cannot run here (no COM). It is built into the program and attached by AxLANRELIX when
// GetOcx fails: a RealProxy gives the _DMVBCTI view and dispatches the members the program calls
// by name to this class. Each CTI_ action is sent to CTI_HostName:CTI_Port as a manager-interface
// block ("Action: X" plus one "Key: Value" line a parameter, named as in _DMVBCTI) and returns the
// server's response block. Events from the server are raised on the UI thread through the sink
// AxLANRELIX hands over by IConnectionPoint.Advise, on the _DMVBCTIEvents method named "On" + the
// event name, each argument taken from the key named as its parameter less its VALRIVIK_ prefix.
// The fax members (FAX_*) live in CtiFax*.cs, partials of this class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Stubs
{
    public partial class CtiControl : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>The replacement as the program's wrapper sees it.</summary>
        public static DralaTro._DMVBCTI Create()
        {
            return (DralaTro._DMVBCTI)new Proxy(new CtiControl()).GetTransparentProxy();
        }

        SynchronizationContext ui = SynchronizationContext.Current;
        DralaTro._DMVBCTIEvents sink;
        TcpClient client;
        Stream stream;
        readonly object sendLock = new object();
        readonly Dictionary<string, string> answers = new Dictionary<string, string>();
        int actionSeq;

        public string CTI_HostName { get; set; }
        public int CTI_Port { get; set; }
        public string CTI_DebugFile { get; set; }
        public int CTI_DebugLevel { get; set; }
        public string CTI_UserLogFile { get; set; }
        public int CTI_UserLogLevel { get; set; }
        public int CTI_ThreadType { get; set; }
        /// <summary>Seconds to wait for a response; 0 or less waits 10 seconds.</summary>
        public int CTI_Timeout { get; set; }
        public int CTI_DisableNewextenEvent { get; set; }

        // ------------------------------------------------------------ connection

        /// <summary>Connects to the server: 0 when connected, 1 when it cannot be reached.</summary>
        public int CTI_Init()
        {
            if (ui == null) ui = SynchronizationContext.Current;
            CTI_Free();
            try
            {
                TcpClient c = new TcpClient();
                IAsyncResult ar = c.BeginConnect(CTI_HostName, CTI_Port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(5000) || !c.Connected)
                {
                    c.Close();
                    return 1;
                }
                c.EndConnect(ar);
                client = c;
                stream = c.GetStream();
                Thread t = new Thread(Read) { IsBackground = true, Name = "cti-read" };
                t.Start(stream);
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        public int CTI_Free()
        {
            TcpClient c = client;
            client = null;
            stream = null;
            if (c != null) c.Close();
            lock (answers) Monitor.PulseAll(answers);
            return 0;
        }

        /// <summary>Reads blocks until the connection ends: responses go to their waiters, events to the sink.</summary>
        void Read(object s)
        {
            Stream st = (Stream)s;
            StreamReader r = new StreamReader(st, Encoding.UTF8);
            try
            {
                string text;
                while ((text = ReadBlock(r)) != null)
                {
                    DebugLog("<< " + text);
                    string ev = CTI_GetResResult(text, "Event");
                    if (ev.Length > 0)
                    {
                        Raise(ev, Keys(text), text);
                    }
                    else
                    {
                        lock (answers)
                        {
                            answers[CTI_GetResResult(text, "ActionID")] = text;
                            Monitor.PulseAll(answers);
                        }
                    }
                }
            }
            catch (Exception) { }
            lock (answers)
            {
                if (stream == st)
                {
                    stream = null;
                    client = null;
                }
                Monitor.PulseAll(answers);
            }
        }

        /// <summary>The next block's lines, each ending "\r\n" (a blank line ends it); null when the stream ends.</summary>
        internal static string ReadBlock(TextReader r)
        {
            StringBuilder sb = new StringBuilder();
            string line;
            while ((line = r.ReadLine()) != null)
            {
                if (line.Length > 0) sb.Append(line).Append("\r\n");
                else if (sb.Length > 0) return sb.ToString();
            }
            return null;
        }

        internal static Dictionary<string, string> Keys(string text)
        {
            Dictionary<string, string> d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string l in text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = l.IndexOf(':');
                if (i > 0 && !d.ContainsKey(l.Substring(0, i).Trim())) d[l.Substring(0, i).Trim()] = l.Substring(i + 1).Trim();
            }
            return d;
        }

        /// <summary>
        /// Sends one action block and waits for its response block; "" when not connected or no
        /// answer came in time. kv are key, value pairs.
        /// </summary>
        internal string Request(string action, string actionId, params object[] kv)
        {
            Stream st = stream;
            if (st == null) return "";
            if (string.IsNullOrEmpty(actionId)) actionId = CTI_GetActionID("cti_");
            string block = Block(action, actionId, kv);
            DebugLog(">> " + block);
            byte[] b = Encoding.UTF8.GetBytes(block);
            try
            {
                lock (sendLock) st.Write(b, 0, b.Length);
            }
            catch (Exception)
            {
                return "";
            }
            DateTime end = DateTime.Now.AddSeconds(CTI_Timeout > 0 ? CTI_Timeout : 10);
            lock (answers)
            {
                string text;
                while (!answers.TryGetValue(actionId, out text))
                {
                    TimeSpan left = end - DateTime.Now;
                    if (stream != st || left <= TimeSpan.Zero) return "";
                    Monitor.Wait(answers, left);
                }
                answers.Remove(actionId);
                return text;
            }
        }

        static string Block(string action, string actionId, object[] kv)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Action: ").Append(action).Append("\r\n");
            sb.Append("ActionID: ").Append(actionId).Append("\r\n");
            for (int i = 0; i + 1 < kv.Length; i += 2)
            {
                sb.Append(kv[i]).Append(": ").Append(kv[i + 1]).Append("\r\n");
            }
            sb.Append("\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// Sends one action block to host:port on a connection of its own and returns the
        /// response block (for "Response: Follows", up to "--END COMMAND--"); "" on failure.
        /// </summary>
        internal static string Exchange(string host, int port, string action, params object[] kv)
        {
            try
            {
                using (TcpClient c = new TcpClient(host, port))
                {
                    Stream st = c.GetStream();
                    byte[] b = Encoding.UTF8.GetBytes(Block(action, "x1", kv));
                    st.Write(b, 0, b.Length);
                    StreamReader r = new StreamReader(st, Encoding.UTF8);
                    string text;
                    while ((text = ReadBlock(r)) != null && text.StartsWith("Event:")) { }
                    return text ?? "";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        // ------------------------------------------------------------ events

        /// <summary>
        /// Raises event name on the sink, on the UI thread: the _DMVBCTIEvents method "On" + name,
        /// each parameter from the key named as the parameter less its VALRIVIK_ prefix (ints
        /// parsed, id = 1). Unknown events go to OnOther with the whole block.
        /// </summary>
        internal void Raise(string name, Dictionary<string, string> keys, string text)
        {
            if (name == "Newexten" && CTI_DisableNewextenEvent != 0) return;
            MethodInfo m = typeof(DralaTro._DMVBCTIEvents).GetMethod("On" + name);
            object[] args;
            if (m == null)
            {
                m = typeof(DralaTro._DMVBCTIEvents).GetMethod("OnOther");
                args = new object[] { 1, text };
            }
            else
            {
                ParameterInfo[] ps = m.GetParameters();
                args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    string key = ps[i].Name;
                    if (key.StartsWith("VALRIVIK_", StringComparison.OrdinalIgnoreCase)) key = key.Substring(9);
                    string v;
                    keys.TryGetValue(key, out v);
                    // OrigMSG (UserEvent) is the event block as it came
                    if (v == null && key == "OrigMSG") v = text;
                    if (ps[i].ParameterType == typeof(int))
                    {
                        int n;
                        args[i] = key == "id" ? 1 : int.TryParse(v, out n) ? n : 0;
                    }
                    else
                    {
                        args[i] = v ?? "";
                    }
                }
            }
            DralaTro._DMVBCTIEvents s = sink;
            if (s == null) return;
            if (ui != null) ui.Post(delegate { m.Invoke(s, args); }, null);
            else m.Invoke(s, args);
        }

        // ------------------------------------------------------------ results and helpers

        public string CTI_GetActionID(string PreFix)
        {
            return PreFix + Interlocked.Increment(ref actionSeq).ToString();
        }

        /// <summary>The value of the first "Name: value" line of a response, or "".</summary>
        public string CTI_GetResResult(string SourceString, string Name)
        {
            if (SourceString == null) return "";
            foreach (string l in SourceString.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                if (l.Length > Name.Length && l[Name.Length] == ':' && l.StartsWith(Name, StringComparison.OrdinalIgnoreCase))
                {
                    return l.Substring(Name.Length + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>1 when the response says Success, else 0.</summary>
        public int CTI_GetResSuccess(string ResponseString)
        {
            return CTI_GetResResult(ResponseString, "Response") == "Success" ? 1 : 0;
        }

        /// <summary>Appends a line to CTI_UserLogFile when level is within CTI_UserLogLevel.</summary>
        public int CTI_FileLog(int LogLevel, string LogInfo)
        {
            if (string.IsNullOrEmpty(CTI_UserLogFile) || LogLevel > CTI_UserLogLevel) return 0;
            return Append(CTI_UserLogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, LogLevel, LogInfo)) ? 1 : 0;
        }

        /// <summary>The traffic with the server goes to CTI_DebugFile when CTI_DebugLevel is above 0.</summary>
        void DebugLog(string text)
        {
            if (!string.IsNullOrEmpty(CTI_DebugFile) && CTI_DebugLevel > 0) Append(CTI_DebugFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, text.TrimEnd()));
        }

        static bool Append(string file, string line)
        {
            try
            {
                lock (typeof(CtiControl)) File.AppendAllText(file, line + Environment.NewLine, new UTF8Encoding(false));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>A console command: the server's output after "Response: Success", its lines ending in "\n" as the console writes them.</summary>
        public string CTI_Command(string Command, string ActionID)
        {
            string res = Request("Command", ActionID, "Command", Command);
            if (CTI_GetResResult(res, "Response") != "Follows") return res;
            StringBuilder sb = new StringBuilder("Response: Success\r\n");
            foreach (string l in res.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (l.StartsWith("Response:") || l.StartsWith("ActionID:") || l.StartsWith("Privilege:") || l == "--END COMMAND--") continue;
                sb.Append(l).Append("\n");
            }
            return sb.ToString();
        }

        public void AboutBox()
        {
            MessageBox.Show("CTI 控件\r\n服务器: " + CTI_HostName + ":" + CTI_Port, "关于", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // ------------------------------------------------------------ connection point

        void IConnectionPointContainer.EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        void IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(DralaTro._DMVBCTIEvents).GUID ? this : null;
        }

        void IConnectionPoint.GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(DralaTro._DMVBCTIEvents).GUID;
        }

        void IConnectionPoint.GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        void IConnectionPoint.Advise(object pUnkSink, out int pdwCookie)
        {
            sink = (DralaTro._DMVBCTIEvents)pUnkSink;
            pdwCookie = 1;
        }

        void IConnectionPoint.Unadvise(int dwCookie)
        {
            sink = null;
        }

        void IConnectionPoint.EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The _DMVBCTI view: a member this class declares is called by name; any other CTI_
        /// method returning a string is the action of its name less CTI_, its parameters sent as
        /// keys. The connection point interfaces go to the control itself.
        /// </summary>
        class Proxy : RealProxy, IRemotingTypeInfo
        {
            readonly CtiControl target;

            public Proxy(CtiControl target) : base(typeof(DralaTro._DMVBCTI))
            {
                this.target = target;
            }

            public string TypeName { get; set; }

            public bool CanCastTo(Type fromType, object o)
            {
                return fromType == typeof(DralaTro._DMVBCTI) || fromType.IsInstanceOfType(target);
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object[] args = call.Args;
                try
                {
                    object ret;
                    MethodBase mb = call.MethodBase;
                    if (mb.DeclaringType != typeof(DralaTro._DMVBCTI))
                    {
                        ret = mb.Invoke(target, args);
                    }
                    else
                    {
                        Type[] types = Array.ConvertAll(mb.GetParameters(), p => p.ParameterType);
                        MethodInfo m = typeof(CtiControl).GetMethod(call.MethodName, BindingFlags.Public | BindingFlags.Instance, null, types, null);
                        if (m != null)
                        {
                            ret = m.Invoke(target, args);
                        }
                        else if (call.MethodName.StartsWith("CTI_") && ((MethodInfo)mb).ReturnType == typeof(string))
                        {
                            ParameterInfo[] ps = mb.GetParameters();
                            List<object> kv = new List<object>();
                            string actionId = "";
                            for (int i = 0; i < ps.Length; i++)
                            {
                                if (ps[i].Name == "ActionID") actionId = (string)args[i];
                                else { kv.Add(ps[i].Name); kv.Add(args[i]); }
                            }
                            ret = target.Request(call.MethodName.Substring(4), actionId, kv.ToArray());
                        }
                        else
                        {
                            throw new NotImplementedException("CTI control stand-in: " + call.MethodName);
                        }
                    }
                    return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException e)
                {
                    return new ReturnMessage(e.InnerException, call);
                }
                catch (Exception e)
                {
                    return new ReturnMessage(e, call);
                }
            }
        }
    }
}
