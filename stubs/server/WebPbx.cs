// Stand-in for the platform's PBX web services (devices, extension states, live calls, the
// extension directory, missed calls, call forwarding and do-not-disturb), answered from the stand-in's PBX
// model (PbxModel.cs). Forwarding and do-not-disturb are set on a phone, which is what the test
// action GET /test/forward?extension=..[&cf=..][&cfb=..][&cfu=..][&dnd=0|1] does.
using System;
using System.Collections.Generic;

namespace Standin
{
    public partial class Server
    {
        readonly Dictionary<string, string[]> webForward = new Dictionary<string, string[]>();
        readonly Dictionary<string, string> webDnd = new Dictionary<string, string>();

        // Called under Sync; false for an unknown service.
        bool WebPbxService(string name, Dictionary<string, string> q, List<string[]> rows)
        {
            List<Device> devices = new List<Device>(Pbx.Devices.Values);
            devices.Sort((a, b) => string.CompareOrdinal(a.No, b.No));
            switch (name)
            {
                case "getdevices.php":
                    foreach (Device d in devices)
                    {
                        if (q.ContainsKey("device") && q["device"] != d.No) continue;
                        // A device whose user is bound at run time is "adhoc" to the extension board.
                        rows.Add(new string[] { "id", d.No, "dial", d.Dial, "devicetype", d.Type == "fixed" ? "fixed" : "adhoc",
                            "user", d.User, "cndescription", WebDeviceName(d), "context", d.Context, "spectrunk", "",
                            "callnamecharset", "utf8" });
                    }
                    return true;
                case "getextensionstatus.php":
                    foreach (Device d in devices)
                    {
                        if (q.ContainsKey("exten") && q["exten"] != d.No) continue;
                        rows.Add(new string[] { "exten", d.No, "status", Pbx.ExtensionState(d).ToString() });
                    }
                    return true;
                case "getallextensions.php":
                    foreach (Device d in devices)
                    {
                        Channel c = Pbx.Channels.Find(ch => ch.Device == d);
                        rows.Add(new string[] { "extension", d.No, "cnname", WebDeviceName(d), "enname", d.Dial, "device", d.No,
                            "channel", c != null ? c.Name : "", "context", d.Context, "status", Pbx.ExtensionState(d).ToString() });
                    }
                    return true;
                case "getcalls.php":
                    // One row a call: the calling leg as src, the leg it talks to (or rings) as dst.
                    foreach (Channel c in Pbx.Channels)
                    {
                        Channel src = c.DialedBy, dst = c;
                        string state = "Dial";
                        if (src == null && c.Link != null && (c.Created < c.Link.Created || (c.Created == c.Link.Created && string.CompareOrdinal(c.Name, c.Link.Name) < 0)))
                        {
                            src = c;
                            dst = c.Link;
                            state = "Link";
                        }
                        if (src == null || (state == "Dial" && c.State != "Ringing")) continue;
                        rows.Add(new string[] { "srcchannel", src.Name, "dstchannel", dst.Name, "srccallerid", src.CallerId,
                            "srccalleridname", src.CallerIdName, "dstcallerid", dst.CallerId, "dstcalleridname", dst.CallerIdName,
                            "srcuniqueid", src.Uniqueid, "dstuniqueid", dst.Uniqueid, "callstate", state, "clearflag", "0",
                            "linktime", state == "Link" ? WebTime(dst.Answered) : "" });
                    }
                    return true;
                case "getmissedcalls.php":
                    // The call records' unanswered calls of one user (agent number), newest first.
                    for (int i = Pbx.Missed.Count - 1; i >= 0; i--)
                    {
                        MissedCall m = Pbx.Missed[i];
                        if (m.User != WebGet(q, "user")) continue;
                        rows.Add(new string[] { "calldate", WebTime(m.Time), "src", m.Src, "dst", m.Dst, "device", m.Device });
                    }
                    return true;
                case "ctigetcf.php":
                    string[] cf;
                    if (!webForward.TryGetValue(WebGet(q, "extension"), out cf)) cf = new string[] { "", "", "" };
                    rows.Add(new string[] { "CF", cf[0] });
                    rows.Add(new string[] { "CFB", cf[1] });
                    rows.Add(new string[] { "CFU", cf[2] });
                    return true;
                case "ctigetdnd.php":
                    string dnd;
                    rows.Add(new string[] { "status", webDnd.TryGetValue(WebGet(q, "extension"), out dnd) ? dnd : "0" });
                    return true;
            }
            return false;
        }

        // The name shown for a device: its bound agent's name, else its number.
        string WebDeviceName(Device d)
        {
            Agent a;
            return Pbx.Agents.TryGetValue(d.User, out a) ? a.Name : d.No;
        }

        // The test action /test/forward: a phone sets its forwarding or do-not-disturb.
        void WebForward(Dictionary<string, string> q)
        {
            lock (Sync)
            {
                string ext = WebGet(q, "extension");
                string[] cf;
                if (!webForward.TryGetValue(ext, out cf)) webForward[ext] = cf = new string[] { "", "", "" };
                string[] keys = { "cf", "cfb", "cfu" };
                for (int i = 0; i < 3; i++) if (q.ContainsKey(keys[i])) cf[i] = q[keys[i]];
                if (q.ContainsKey("dnd")) webDnd[ext] = q["dnd"];
            }
        }
    }
}
