using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// Calls from outside to the agent's device, made at the stand-in, followed by Form_main's own
    /// event handlers: ringing, the caller pop-up, the screen pop, answering and the call history.
    /// </summary>
    public class IncomingTests
    {
        static Form_main Start()
        {
            // The configuration is reread here, after any settings the test has already written
            // through env.Set.
            utils.cfg_refresh("all");
            Form_main f = Ui.Track(new Form_main());
            Assert.True((bool)Ui.Call(f, "do_lanrelix_login", false));
            return f;
        }

        static string Text(Form_main f, string name)
        {
            return Ui.Field<ToolStripItem>(f, name).Text;
        }

        static string Row(ListViewItem i)
        {
            List<string> s = new List<string>();
            foreach (ListViewItem.ListViewSubItem x in i.SubItems) s.Add(x.Text);
            // Drops column 0 and joins the rest with "|", giving for example
            // "13800138000|呼入|已接|0时0分5秒".
            return string.Join("|", s.GetRange(1, s.Count - 1));
        }

        static string Popup()
        {
            // Returns the caller label of the first visible Form_phone, searched through nested
            // controls, or null when no pop-up is showing.
            foreach (Form o in Application.OpenForms)
                if (o is Form_phone && o.Visible) return o.Controls.Find("label_caller", true)[0].Text;
            return null;
        }

        [Fact]
        public void AnsweredAndMissedCallsRingPopUpAndGoToTheHistory()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    env.Set("popurl1url", "http://127.0.0.1:" + env.Server.WebPort + "/popup.php?callerid=$CALLERID");
                    env.Set("popurl1poptype", "后台Get触发");
                    Form_main f = Start();
                    Standin.Pbx pbx = env.Server.Pbx;
                    ListView calls = Ui.Field<ListView>(f, "listView_calllist");
                    // Before any call, the voicemail label reads "no new messages".
                    Assert.Equal("无新留言", Text(f, "tssl_voicemail"));

                    // answered: rings, pops up with the caller's place, fetches the pop page, talks, is listed
                    pbx.IncomingCall("13800138000", "张三", "8001", "广东", "深圳");
                    // The status reads "IAX2/8001", two spaces, then "ringing".
                    Assert.True(Ui.WaitFor(() => Text(f, "tssl_status") == "IAX2/8001  振铃" && Text(f, "tsl_callerid") == "13800138000"));
                    // The pop-up shows the caller's province and city joined, then a space and the
                    // number.
                    Assert.Equal("广东深圳 13800138000", Popup());
                    Assert.True(Ui.WaitFor(() => env.Server.Pops.Contains("GET ?callerid=13800138000")));
                    Assert.True(pbx.DeviceAnswer("8001"));
                    // The bill time starts with "0时0分" because the call is under a minute old.
                    Assert.True(Ui.WaitFor(() => Text(f, "tssl_status") == "IAX2/8001  使用" && Text(f, "tssl_billtime").StartsWith("通话: 0时0分")));
                    Assert.True(pbx.DeviceHangup("8001"));
                    Assert.True(Ui.WaitFor(() => Text(f, "tssl_status") == "IAX2/8001  空闲" && calls.Items.Count == 1));
                    // An answered incoming row has a duration, matched here with any number of
                    // seconds.
                    Assert.Matches("^13800138000\\|呼入\\|已接\\|0时0分\\d+秒$", Row(calls.Items[0]));

                    // not answered: the caller goes to the agent's voicemail while it rings
                    foreach (Form o in new List<Form>(Application.OpenForms.OfType<Form_phone>())) o.Close();
                    Standin.Channel c = pbx.IncomingCall("13900139000", "", "8001", "北京", "北京");
                    Assert.True(Ui.WaitFor(() => Text(f, "tssl_status") == "IAX2/8001  振铃" && Popup() == "北京北京 13900139000"));
                    // Redirecting the ringing caller to *1001 in ext-local leaves a voicemail.
                    pbx.Redirect(c.Name, "", "*1001", "ext-local");
                    // The missed call adds a second row, and the voicemail label becomes
                    // "messages: 1".
                    Assert.True(Ui.WaitFor(() => calls.Items.Count == 2 && Text(f, "tssl_voicemail") == "留言: 1"));
                    // An unanswered row has an empty duration column.
                    Assert.Equal("13900139000|呼入|未接|", Row(calls.Items[1]));
                    Assert.True(Ui.WaitFor(() => Text(f, "tssl_status") == "IAX2/8001  空闲"));

                    // double-clicking a row puts its number in the number box
                    IntPtr h = calls.Handle;
                    // The double-click handler is given null as its mouse arguments, with the
                    // focused row set first, and the number box then holds that row's number.
                    calls.FocusedItem = calls.Items[1];
                    Ui.Call(f, "listView_calllist_MouseDoubleClick", calls, null);
                    Assert.Equal("13900139000", Text(f, "tstb_phoneno"));
                }
            });
        }

        [Fact]
        public void CallListNamesEachCallTypeAndTimesOnlyAnsweredCalls()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    utils.cfg_refresh("all");
                    Form_main f = Ui.Track(new Form_main());
                    ListView calls = Ui.Field<ListView>(f, "listView_calllist");
                    utils.callinfo.callerid = "";
                    Ui.Call(f, "do_call_list");
                    // With an empty caller id, do_call_list adds no row.
                    Assert.Empty(calls.Items);
                    utils.callinfo.callerid = "8002";
                    // Call types 1 to 5 are listed once each, and only type 1 is answered. An
                    // answer time 65 s ago gives 0 hours 1 minute 5 seconds.
                    for (int t = 1; t <= 5; t++)
                    {
                        utils.callinfo.calltype = t;
                        utils.callinfo.isanswered = t == 1;
                        utils.callinfo.answertime = DateTime.Now.AddSeconds(-65);
                        Ui.Call(f, "do_call_list");
                    }
                    // Only the answered row has a duration; each type has its own label.
                    Assert.Equal(new[] { "8002|呼入|已接|0时1分5秒", "8002|呼出|未接|", "8002|内线呼入|未接|", "8002|内线呼出|未接|", "8002|内线|未接|" },
                        calls.Items.Cast<ListViewItem>().Select(Row).ToArray());
                }
            });
        }

        [Fact]
        public void ScreenPopFollowsTheCallTypeSwitchesThePopTypeAndTheUrls()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    utils.cfg_refresh("all");
                    Form_main f = Ui.Track(new Form_main());
                    List<string> pops = env.Server.Pops;
                    string page = "http://127.0.0.1:" + env.Server.WebPort + "/popup.php";
                    string marker = Path.Combine(env.Dir, "started");
                    string appl = Path.Combine(env.Dir, "appl.sh");
                    // The script only touches the marker file, and it is made executable with
                    // chmod so it can be started as the pop application.
                    File.WriteAllText(appl, "#!/bin/sh\ntouch '" + marker + "'\n");
                    System.Diagnostics.Process.Start("chmod", "+x " + appl).WaitForExit();
                    // $CALLERID, $CALLTYPE and $CALLERIDNAME are replaced, and the space in "Li
                    // Lei" arrives encoded as %20.
                    utils.popurl1.url = page + "?n=$CALLERID&t=$CALLTYPE&m=$CALLERIDNAME";
                    utils.popurl1.poptype = "后台Get触发";
                    utils.popurl2.url = page + "?slot=2";
                    utils.popurl2.poptype = "后台Post触发";
                    // Pops are on for outside incoming calls and off for internal incoming calls.
                    utils.popscreen.poppstnin = true;
                    utils.popscreen.popextin = false;
                    utils.callinfo.callerid = "13800138000";
                    utils.callinfo.callidname = "Li Lei";

                    // an outside call in with the switch on: both slots, GET and POST; the application starts
                    utils.callinfo.calltype = 1;
                    utils.popscreen.popappl = appl;
                    Ui.Call(f, "do_popupscreen", "深圳", "广东");
                    // Slot 1 is fetched with GET and slot 2 with POST, in that order.
                    Assert.Equal(new[] { "GET ?n=13800138000&t=1&m=Li%20Lei", "POST ?slot=2" }, pops.ToArray());
                    // The marker appearing shows that the application was started.
                    Assert.True(Ui.WaitFor(() => File.Exists(marker)));

                    // an internal call in with its switch off, then no URLs set: nothing is fetched
                    utils.popscreen.popappl = "";
                    // Type 3 is an internal incoming call, so with popextin off nothing is
                    // fetched.
                    utils.callinfo.calltype = 3;
                    Ui.Call(f, "do_popupscreen", "", "");
                    utils.callinfo.calltype = 1;
                    // With both URLs empty, an outside call also fetches nothing.
                    utils.popurl1.url = "";
                    utils.popurl2.url = "";
                    Ui.Call(f, "do_popupscreen", "", "");
                    // Pops still holds only the two requests from the first pop.
                    Assert.Equal(2, pops.Count);
                }
            });
        }
    }
}
