// Stand-in for the platform's web server (its PHP web services and pages): an HTTP listener on
// 127.0.0.1:WebPort. GET /webservice/NAME.php?webkey=...&... answers XML encoded gb2312
// (<root><row><field>value</field>...</row>...</root>), or a JSON array of the same rows when the
// query has json=; the webkey must be md5(webkey of the data file + today as yyyy-MM-dd), as the
// program makes it, else 403 with <root><error>...</error></root>. The pages: / (home page),
// /login.php (the integrated login POST: frienduser, friendpass = md5 of the password, webkey;
// sets a session cookie), /popup.php (screen pops: shows the parameters it got).
// Query and form values are %-escaped gb2312 text. Test actions (what the outside world does):
// GET /test/recvsms?number=..&content=..[&app_user=..]
// places a received SMS; POST /test/recvfax?caller=..&tsi=.. with the file's bytes as the body
// places a received fax; GET /test/forward (WebPbx.cs) sets a phone's forwarding / do-not-disturb.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace Standin
{
    public partial class Server
    {
        HttpListener webListener;
        static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");
        readonly Dictionary<string, string> webSessions = new Dictionary<string, string>();
        /// <summary>The screen pops received (method and query), oldest first.</summary>
        public readonly List<string> Pops = new List<string>();

        partial void StartWeb()
        {
            webListener = new HttpListener();
            webListener.Prefixes.Add("http://127.0.0.1:" + WebPort + "/");
            webListener.Start();
            new Thread(WebAccept) { IsBackground = true }.Start();
        }

        partial void StopWeb()
        {
            webListener.Close();
        }

        void WebAccept()
        {
            try
            {
                while (webListener.IsListening)
                {
                    HttpListenerContext ctx = webListener.GetContext();
                    ThreadPool.QueueUserWorkItem(delegate { WebServe(ctx); });
                }
            }
            catch (Exception) { }
        }

        void WebServe(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                Dictionary<string, string> q = WebQuery(ctx.Request.Url.Query.TrimStart('?'));
                byte[] body = new byte[0];
                if (ctx.Request.HasEntityBody)
                {
                    MemoryStream ms = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                if (path.StartsWith("/webservice/"))
                {
                    WebService(ctx, path.Substring("/webservice/".Length), q);
                }
                else if (path == "/test/recvsms")
                {
                    WebXml(ctx, 200, null, new List<string[]> { new string[] { "id", ReceiveSms(WebGet(q, "number"), WebGet(q, "content"), WebGet(q, "app_user")).ToString() } }, false);
                }
                else if (path == "/test/forward")
                {
                    WebForward(q);
                    WebXml(ctx, 200, null, new List<string[]> { new string[] { "extension", WebGet(q, "extension") } }, false);
                }
                else if (path == "/test/recvfax")
                {
                    WebXml(ctx, 200, null, new List<string[]> { new string[] { "filename", ReceiveFax(WebGet(q, "caller"), WebGet(q, "tsi"), body) } }, false);
                }
                else
                {
                    WebPage(ctx, path, q, body);
                }
            }
            catch (Exception e)
            {
                try { WebHtml(ctx, 500, "错误", WebEsc(e.Message)); } catch (Exception) { }
            }
        }

        void WebService(HttpListenerContext ctx, string name, Dictionary<string, string> q)
        {
            bool json = q.ContainsKey("json");
            if (WebGet(q, "webkey") != WebKey())
            {
                WebXml(ctx, 403, "webkey error", null, json);
                return;
            }
            List<string[]> rows = new List<string[]>();
            lock (Sync)
            {
                switch (name)
                {
                    case "getrecvsms.php":
                    case "getsendsms.php":
                        bool recv = name == "getrecvsms.php";
                        SmsDeliver();
                        List<Sms> list = new List<Sms>(recv ? smsReceived : smsSent);
                        list.Sort((a, b) => a.Id.CompareTo(b.Id));
                        if (WebGet(q, "sens").ToUpper() == "DESC") list.Reverse();
                        foreach (Sms m in list)
                        {
                            if (q.ContainsKey("app_user") && m.AppUser != q["app_user"]) continue;
                            if (recv)
                                rows.Add(new string[] { "id", m.Id.ToString(), "app_user", m.AppUser, "dst", m.Number, "msg", m.Msg,
                                    "received_date", WebTime(m.Time) });
                            else
                                rows.Add(new string[] { "id", m.Id.ToString(), "app_user", m.AppUser, "dst", m.Number, "msg", m.Msg,
                                    "insert_date", WebTime(m.Time), "processed", m.Processed.ToString(),
                                    "sent_date", m.Processed == 2 ? WebTime(m.Sent) : "" });
                        }
                        break;
                    case "sendsms.php":
                        List<int> ids = SendSms(WebGet(q, "dst"), WebGet(q, "msg"), WebGet(q, "app_user"));
                        foreach (int id in ids) rows.Add(new string[] { "id", id.ToString(), "status", "1" });
                        if (ids.Count == 0) rows.Add(new string[] { "id", "", "status", "0" });
                        break;
                    case "delrecvsms.php":
                    case "delsendsms.php":
                        List<Sms> from = name == "delrecvsms.php" ? smsReceived : smsSent;
                        int n = from.RemoveAll(m => m.Id.ToString() == WebGet(q, "id"));
                        rows.Add(new string[] { "id", WebGet(q, "id"), "deleted", n.ToString() });
                        break;
                    default:
                        if (!WebPbxService(name, q, rows))
                        {
                            WebXml(ctx, 404, "no such service: " + name, null, json);
                            return;
                        }
                        break;
                }
            }
            WebXml(ctx, 200, null, rows, json);
        }

        // Every service's key: md5 of the configured key and today's date, in lower-case hex.
        string WebKey()
        {
            return WebMd5(Data.DocumentElement.GetAttribute("webkey") + DateTime.Now.ToString("yyyy-MM-dd"));
        }

        static string WebMd5(string s)
        {
            byte[] h = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(s));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in h) sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        static string WebTime(DateTime t)
        {
            return t.ToString("yyyy-MM-dd HH:mm:ss");
        }

        static string WebGet(Dictionary<string, string> q, string key)
        {
            string v;
            return q.TryGetValue(key, out v) ? v : "";
        }

        // Parses a query or form body; %XX escapes are bytes of gb2312 text, the platform's charset.
        static Dictionary<string, string> WebQuery(string s)
        {
            Dictionary<string, string> q = new Dictionary<string, string>();
            foreach (string part in s.Split('&'))
            {
                if (part.Length == 0) continue;
                int i = part.IndexOf('=');
                q[WebUnescape(i < 0 ? part : part.Substring(0, i))] = i < 0 ? "" : WebUnescape(part.Substring(i + 1));
            }
            return q;
        }

        static string WebUnescape(string s)
        {
            MemoryStream b = new MemoryStream();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '%' && i + 2 < s.Length)
                {
                    b.WriteByte(Convert.ToByte(s.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    byte[] c = Gb2312.GetBytes(s[i] == '+' ? " " : s[i].ToString());
                    b.Write(c, 0, c.Length);
                }
            }
            return Gb2312.GetString(b.ToArray());
        }

        // rows: each row is field name, value, name, value ...
        static void WebXml(HttpListenerContext ctx, int status, string error, List<string[]> rows, bool json)
        {
            MemoryStream ms = new MemoryStream();
            if (json)
            {
                StringBuilder sb = new StringBuilder();
                if (error != null) sb.Append("{\"error\":\"" + WebJs(error) + "\"}");
                else
                {
                    sb.Append("[");
                    for (int r = 0; r < rows.Count; r++)
                    {
                        sb.Append(r > 0 ? ",{" : "{");
                        for (int i = 0; i < rows[r].Length; i += 2)
                            sb.Append((i > 0 ? "," : "") + "\"" + WebJs(rows[r][i]) + "\":\"" + WebJs(rows[r][i + 1]) + "\"");
                        sb.Append("}");
                    }
                    sb.Append("]");
                }
                byte[] b = Gb2312.GetBytes(sb.ToString());
                ms.Write(b, 0, b.Length);
                ctx.Response.ContentType = "application/json; charset=gb2312";
            }
            else
            {
                // Written as text and encoded afterwards: Mono's gb2312 encoder fails inside XmlWriter.
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.OmitXmlDeclaration = true;
                ws.Indent = true;
                StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"gb2312\"?>\r\n");
                using (XmlWriter w = XmlWriter.Create(sb, ws))
                {
                    w.WriteStartElement("root");
                    if (error != null) w.WriteElementString("error", error);
                    else
                    {
                        foreach (string[] row in rows)
                        {
                            w.WriteStartElement("row");
                            for (int i = 0; i < row.Length; i += 2) w.WriteElementString(row[i], row[i + 1]);
                            w.WriteEndElement();
                        }
                    }
                    w.WriteEndElement();
                }
                byte[] b = Gb2312.GetBytes(sb.ToString());
                ms.Write(b, 0, b.Length);
                ctx.Response.ContentType = "text/xml; charset=gb2312";
            }
            WebSend(ctx, status, ms.ToArray());
        }

        static void WebSend(HttpListenerContext ctx, int status, byte[] b)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.OutputStream.Close();
        }

        static string WebJs(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c);
                else sb.Append(c);
            }
            return sb.ToString();
        }

        static string WebEsc(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        static void WebHtml(HttpListenerContext ctx, int status, string title, string html)
        {
            ctx.Response.ContentType = "text/html; charset=gb2312";
            WebSend(ctx, status, Gb2312.GetBytes("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\"><title>"
                + title + "</title></head><body>" + html + "</body></html>"));
        }

        void WebPage(HttpListenerContext ctx, string path, Dictionary<string, string> q, byte[] body)
        {
            Cookie c = ctx.Request.Cookies["standin_session"];
            string user;
            lock (Sync)
            {
                if (c == null || !webSessions.TryGetValue(c.Value, out user)) user = null;
            }
            if (path == "/" || path == "/index.php")
            {
                WebHtml(ctx, 200, "首页", "<h1>首页</h1><p>" + (user == null ? "未登录" : "已登录: " + WebEsc(user)) + "</p>");
            }
            else if (path == "/login.php")
            {
                if (ctx.Request.HttpMethod == "POST")
                {
                    Dictionary<string, string> f = WebQuery(Encoding.ASCII.GetString(body));
                    XmlElement d = Data.DocumentElement;
                    if (WebGet(f, "webkey") != WebKey() || WebGet(f, "frienduser") != d.GetAttribute("webuser")
                        || WebGet(f, "friendpass") != WebMd5(d.GetAttribute("webpass")))
                    {
                        WebHtml(ctx, 403, "登录失败", "<p>用户名、密码或webkey错误</p>");
                        return;
                    }
                    user = f["frienduser"];
                    string token = Guid.NewGuid().ToString("N");
                    lock (Sync) webSessions[token] = user;
                    ctx.Response.SetCookie(new Cookie("standin_session", token, "/"));
                }
                if (user == null) WebHtml(ctx, 403, "登录", "<p>未登录</p>");
                else WebHtml(ctx, 200, "平台", "<p>已登录: " + WebEsc(user) + "</p>");
            }
            else if (path == "/popup.php")
            {
                // A screen pop: GET carries the call's fields in the query, POST in the body.
                if (body.Length > 0)
                    foreach (KeyValuePair<string, string> kv in WebQuery(Encoding.ASCII.GetString(body))) q[kv.Key] = kv.Value;
                StringBuilder sb = new StringBuilder("<h1>来电</h1><table>");
                foreach (KeyValuePair<string, string> kv in q)
                    sb.Append("<tr><td>" + WebEsc(kv.Key) + "</td><td>" + WebEsc(kv.Value) + "</td></tr>");
                Console.WriteLine("web: popup " + ctx.Request.Url.Query);
                lock (Sync) Pops.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.Query);
                WebHtml(ctx, 200, "来电", sb.Append("</table>").ToString());
            }
            else
            {
                WebHtml(ctx, 404, "404", "<p>Not Found</p>");
            }
        }
    }
}
