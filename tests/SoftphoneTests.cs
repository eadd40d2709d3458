using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// The softphone (UC_Phone) against the stand-in's IAX side, used as Form_iax uses it: started
    /// from the iax2* keys of the settings file, keys handed in as KeyDownEvent / KeyUpEvent, its
    /// OnCalled and OnButtonClicked events followed.
    /// </summary>
    public class SoftphoneTests
    {
        const string Data = @"<?xml version=""1.0"" encoding=""utf-8""?>
<standin ctiport=""1"" faxport=""1"" webport=""1"" iaxport=""1"" webkey=""k"" webuser=""u"" webpass=""p"" faxuser=""f"" faxpass=""f"">
  <device no=""8050"" dial=""IAX2/8050"" context=""from-internal"" type=""dynamic"" user=""none"" secret=""s8050"" registered=""no"" />
  <device no=""8001"" dial=""SIP/8001"" context=""from-internal"" type=""dynamic"" user=""none"" secret=""8001"" />
</standin>";

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static void WithPhone(string password, Action<Standin.Server, UCSP.UC_Phone> body)
        {
            string dir = Path.Combine(Path.GetTempPath(), "softphone-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "standin.xml"), Data);
            Standin.Server server = Standin.Server.Start(Path.Combine(dir, "standin.xml"), FreePort(), FreePort(), FreePort(), FreePort());
            try
            {
                utils.cfgfile = Path.Combine(dir, "smartagent.xml");
                File.WriteAllText(utils.cfgfile, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                    + "<add key=\"iax2ip\" value=\"127.0.0.1\" /><add key=\"iax2port\" value=\"" + server.IaxPort + "\" />"
                    + "<add key=\"iax2user\" value=\"8050\" /><add key=\"iax2pass\" value=\"" + password + "\" />"
                    + "<add key=\"iax2callerid\" value=\"8050\" /><add key=\"iax2autoregister\" value=\"True\" />"
                    + "</appSettings></configuration>");
                UCSP.UC_Phone phone = new UCSP.UC_Phone();
                Form f = new Form();
                f.Controls.Add(phone);
                f.Show();
                phone.WithAgent = true;
                phone.ConfigFileName = utils.cfgfile;
                phone.UC_Phone_Start();
                body(server, phone);
            }
            finally
            {
                server.Stop();
            }
        }

        static void Key(UCSP.UC_Phone phone, Keys k)
        {
            phone.KeyDownEvent = new KeyEventArgs(k);
            phone.KeyUpEvent = new KeyEventArgs(k);
        }

        static string Text(UCSP.UC_Phone p, string name)
        {
            return p.Controls.Find(name, false)[0].Text;
        }

        [Fact]
        public void RegistersDialsSendsDigitsTakesACallAndHangsUp()
        {
            Ui.Run(() => WithPhone("s8050", (server, phone) =>
            {
                Standin.Pbx pbx = server.Pbx;
                List<string> events = new List<string>();
                // the PBX raises its events under Sync
                pbx.Event += e => events.Add(e.Name + " " + e.Get("channel") + " " + e.Get("Digit"));
                Func<Predicate<string>, bool> seen = p => { lock (server.Sync) return events.Exists(p); };
                Assert.True(Ui.WaitFor(() => Text(phone, "lb_state") == "已注册 8050"));
                Assert.True(pbx.Devices["8050"].Registered);

                // a number typed on the keypad and dialled rings 8001 as a call from IAX2/8050
                foreach (Keys k in new[] { Keys.D8, Keys.D0, Keys.D0, Keys.D1, Keys.Enter }) Key(phone, k);
                Assert.True(Ui.WaitFor(() => pbx.ExtensionState("8001") == 8 && Text(phone, "lb_call") == "呼叫 8001"));
                Assert.True(seen(e => e.StartsWith("Newchannel IAX2/8050-")));
                Assert.True(pbx.DeviceAnswer("8001"));
                Assert.True(Ui.WaitFor(() => Text(phone, "lb_call") == "通话中 8001"));
                Key(phone, Keys.NumPad5);
                Assert.True(Ui.WaitFor(() => seen(e => e.StartsWith("DTMF IAX2/8050-") && e.EndsWith(" 5"))));
                Key(phone, Keys.Escape);
                Assert.True(Ui.WaitFor(() => Text(phone, "lb_call") == "已挂断" && pbx.Channels.Count == 0));

                // the Hide button is reported; a call from outside to 8050 raises OnCalled and is answered here
                List<string> clicked = new List<string>();
                phone.OnButtonClicked += (s, e) => clicked.Add(e.buttonname);
                ((Button)phone.Controls.Find("bt_Hide", false)[0]).PerformClick();
                Assert.Equal(new[] { "Hide" }, clicked);
                string called = null;
                phone.OnCalled += (s, e) => called = e.callerid;
                Standin.Channel caller = pbx.IncomingCall("13800138000", "", "8050", "", "");
                Assert.True(Ui.WaitFor(() => called == "13800138000" && Text(phone, "lb_call").StartsWith("来电 13800138000")));
                Key(phone, Keys.Enter);
                Assert.True(Ui.WaitFor(() => caller.Link != null && Text(phone, "lb_call") == "通话中 13800138000"));
                Key(phone, Keys.Escape);
                Assert.True(Ui.WaitFor(() => pbx.Channels.Count == 0 && Text(phone, "lb_call") == "已挂断"));
            }));
        }

        [Fact]
        public void WrongPasswordIsAFailedRegistration()
        {
            Ui.Run(() => WithPhone("wrong", (server, phone) =>
            {
                Assert.True(Ui.WaitFor(() => Text(phone, "lb_state").StartsWith("注册失败")));
                Assert.False(server.Pbx.Devices["8050"].Registered);
            }));
        }
    }
}
