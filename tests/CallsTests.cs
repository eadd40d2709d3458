/*
 * Drives Form_main's toolbar and park-list handlers through whole calls against the PBX held by
 * env.Server. Each test then checks the form's status text, list views, enabled buttons and
 * Ui.Messages, along with the server's channels, conferences and devices. Every test runs inside
 * Ui.Run with an Env in a using block and gets a logged-in form from Start. Talk then brings a
 * call to the in-use state, which the transfer, park and monitor actions need as their starting
 * point. Answer queues the reply to the number dialog, so it is called before the handler that
 * opens that dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// Calls from the tool bar (dial, hang up, transfers, three-way, spy, quality monitor, park)
    /// through Form_main's own handlers against the stand-in, the phones answered at the stand-in.
    /// </summary>
    public class CallsTests
    {
        /// <summary>
        /// Builds a logged-in form in a fixed order: settings are reloaded, then the call and park
        /// list views are created, then the CTI login is run with false. The login has to return
        /// true or the test stops here.
        /// </summary>
        static Form_main Start()
        {
            Form_main f = Ui.Track(new Form_main());
            utils.cfg_refresh("all");
            Ui.Call(f, "create_calllist_view");
            Ui.Call(f, "create_parklist_view");
            Assert.True((bool)Ui.Call(f, "do_lanrelix_login", false));
            return f;
        }

        /// <summary>
        /// Tests compare only the ending of this text, which is the device state word: 振铃
        /// (ringing), 使用 (in use) or 空闲 (idle).
        /// </summary>
        static string Status(Form_main f)
        {
            return Ui.Field<ToolStripItem>(f, "tssl_status").Text;
        }

        /// <summary>Dials number from the number box and lets both phones answer at the stand-in.</summary>
        static void Talk(Env env, Form_main f, string number)
        {
            Ui.Field<ToolStripComboBox>(f, "tstb_phoneno").Text = number;
            f.tsb_dial_Click(null, EventArgs.Empty);
            Assert.True(Ui.WaitFor(() => Status(f).EndsWith("振铃")));
            // 8001 is the agent's own device, shown as IAX2/8001 after login. It is answered
            // directly. The far end is answered only when the server knows the number as a device,
            // and that answer is retried through WaitFor.
            Assert.True(env.Server.Pbx.DeviceAnswer("8001"));
            if (env.Server.Pbx.FindDevice(number) != null)
            {
                Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer(number)));
            }
            // The call counts as up only when two things hold together: the shared utils.callinfo
            // reports it answered, and the status ends in 使用.
            Assert.True(Ui.WaitFor(() => utils.callinfo.isanswered && Status(f).EndsWith("使用")));
        }

        [Fact]
        public void DialTalkAndHangUpLeavesTheHistoryRow()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    Talk(env, f, "8002");
                    // The talk-time timer runs during the call, and it must be stopped again after
                    // the hang-up below.
                    Assert.True(Ui.Field<Timer>(f, "timer_talktime").Enabled);
                    Assert.Equal("8002", utils.callinfo.callerid);
                    Ui.Call(f, "tsb_hangup_Click", null, EventArgs.Empty);
                    ListView calls = Ui.Field<ListView>(f, "listView_calllist");
                    // Hanging up writes exactly one history row. Columns 1 to 3 hold the number,
                    // the direction 内线呼出 (internal outgoing) and the result 已接 (answered).
                    Assert.True(Ui.WaitFor(() => calls.Items.Count == 1 && Status(f).EndsWith("空闲")));
                    Assert.Equal("8002", calls.Items[0].SubItems[1].Text);
                    Assert.Equal("内线呼出", calls.Items[0].SubItems[2].Text);
                    Assert.Equal("已接", calls.Items[0].SubItems[3].Text);
                    Assert.False(Ui.Field<Timer>(f, "timer_talktime").Enabled);
                    // No channel is left on the server once the agent has hung up.
                    Assert.Empty(env.Server.Pbx.Channels);
                }
            });
        }

        [Fact]
        public void AnotherChannelsHangupLeavesTheAgentsCall()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    // A separate call from an outside number to 8003 is set up and answered before
                    // the agent dials 8002. The agent takes no part in that call.
                    env.Server.Pbx.IncomingCall("13800000000", "", "8003", "", "");
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8003")));
                    Talk(env, f, "8002");
                    // Ending that other call must not affect the agent's call. After pumping
                    // messages, the history list is still empty.
                    Assert.True(env.Server.Pbx.DeviceHangup("8003"));
                    ListView calls = Ui.Field<ListView>(f, "listView_calllist");
                    Ui.Pump(500);
                    Assert.Empty(calls.Items);
                    // Only the agent's own hang-up adds the row, and that row is for 8002.
                    Ui.Call(f, "tsb_hangup_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => calls.Items.Count == 1 && Status(f).EndsWith("空闲")));
                    Assert.Equal("8002", calls.Items[0].SubItems[1].Text);
                    Assert.Equal("已接", calls.Items[0].SubItems[3].Text);
                }
            });
        }

        /// <summary>
        /// Queues a handler for the number dialog. It writes the number into tb_value and presses
        /// OK through bt_ok_Click.
        /// </summary>
        static void Answer(string number)
        {
            Ui.Dialogs.Enqueue(d =>
            {
                Ui.Field<TextBox>(d, "tb_value").Text = number;
                Ui.Call(d, "bt_ok_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Takes the server's Sync lock while searching the channel list. Returns the first channel
        /// whose device number matches, or null when the device has none; the tests rely on the
        /// null to check that a leg is gone.
        /// </summary>
        static Standin.Channel Leg(Env env, string device)
        {
            lock (env.Server.Sync) return env.Server.Pbx.Channels.Find(c => c.Device != null && c.Device.No == device);
        }

        [Fact]
        public void DialIsRefusedWhenNotIdleOrWithoutNumberAndTheNumberIsKept()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    // A number made only of blanks is refused with the no-number message.
                    Ui.Field<ToolStripComboBox>(f, "tstb_phoneno").Text = "  ";
                    f.tsb_dial_Click(null, EventArgs.Empty);
                    Assert.Contains("您没有输入电话号码!", Ui.Messages);
                    // While a call is up, a second dial is refused because the device is not idle,
                    // and no leg for 8003 appears.
                    Talk(env, f, "8002");
                    Ui.Field<ToolStripComboBox>(f, "tstb_phoneno").Text = "8003";
                    f.tsb_dial_Click(null, EventArgs.Empty);
                    Assert.Contains("设备未处于空闲状态!", Ui.Messages);
                    Assert.Null(Leg(env, "8003"));
                    // Every dialed text is kept as a combo box item in dial order, including the
                    // refused ones. The blank entry is kept exactly as typed.
                    Assert.Equal(new object[] { "  ", "8002", "8003" }, Ui.Field<ToolStripComboBox>(f, "tstb_phoneno").Items.Cast<object>().ToArray());
                }
            });
        }

        [Fact]
        public void BlindTransferMovesTheFarEndAndNeedsACall()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    // On the first attempt there is no call, so the blind transfer reports
                    // failure.
                    Answer("8003");
                    Ui.Call(f, "tsm_blindtran_Click", null, EventArgs.Empty);
                    Assert.Contains("转接失败!", Ui.Messages);
                    Talk(env, f, "8002");
                    // A new dialog answer is queued for the second attempt.
                    Answer("8003");
                    Ui.Call(f, "tsm_blindtran_Click", null, EventArgs.Empty);
                    Assert.Contains("转接完成!", Ui.Messages);
                    // After a blind transfer the agent is idle. Once 8003 answers, its channel is
                    // the one linked to 8002's channel.
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("空闲")));
                    Assert.True(env.Server.Pbx.DeviceAnswer("8003"));
                    Assert.Equal(Leg(env, "8003"), Leg(env, "8002").Link);
                }
            });
        }

        [Fact]
        public void AttendedTransferJoinsTheHeldPartyWhenTheAgentHangsUp()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    Talk(env, f, "8002");
                    Answer("8003");
                    // An attended transfer keeps the agent on the line. When 8003 answers,
                    // callinfo's bridged channel becomes 8003's SIP channel.
                    Ui.Call(f, "tsm_attran_Click", null, EventArgs.Empty);
                    Assert.Contains("转接完成!", Ui.Messages);
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8003")));
                    Assert.True(Ui.WaitFor(() => utils.callinfo.bridgechannel.StartsWith("SIP/8003")));
                    // The agent's hang-up is what joins 8002 and 8003 to each other.
                    Ui.Call(f, "tsb_hangup_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("空闲")));
                    Assert.Equal(Leg(env, "8003"), Leg(env, "8002").Link);
                }
            });
        }

        [Fact]
        public void FaxIvrAndVoicemailTakeTheFarEnd()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    Talk(env, f, "8002");
                    // Each action hands the far end to a dialplan application and leaves the agent
                    // idle. The application name is read from the far end's channel.
                    Ui.Call(f, "tsm_tranfax_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("空闲")));
                    Assert.Equal("ReceiveFAX", Leg(env, "8002").Application);
                    // The 8002 leg is ended before the next call is placed.
                    env.Server.Pbx.DeviceHangup("8002");
                    Talk(env, f, "8003");
                    Ui.Call(f, "tsm_tranivr_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("空闲")));
                    Assert.Equal("IVR", Leg(env, "8003").Application);
                    Talk(env, f, "8004");
                    Ui.Call(f, "tsm_voicemail_Click", null, EventArgs.Empty);
                    // Voicemail drops the far end's leg and raises the count in the voicemail
                    // label by one per message: 留言: 1 here, then 留言: 2 after the second call to
                    // 8002.
                    Assert.True(Ui.WaitFor(() => Ui.Field<ToolStripItem>(f, "tssl_voicemail").Text == "留言: 1"));
                    Assert.Null(Leg(env, "8004"));
                    Talk(env, f, "8002");
                    Ui.Call(f, "tsm_voicemail_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => Ui.Field<ToolStripItem>(f, "tssl_voicemail").Text == "留言: 2"));
                }
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ThreeWayCallsTheThirdPartyIntoAConference(bool page)
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    Talk(env, f, "8002");
                    // Two entry points are tried. The page method sma_threeWay returns 0 on this
                    // path; the menu item takes its number from the dialog.
                    if (page)
                    {
                        // the page's sma_threeWay, asked during the call
                        Assert.Equal(0, f.sma_threeWay("8003"));
                    }
                    else
                    {
                        Answer("8003");
                        Ui.Call(f, "tsm_three_Click", null, EventArgs.Empty);
                        Assert.Contains("已发起三方通话呼叫!", Ui.Messages);
                    }
                    // Once 8003 answers, conference 6000 on the server holds three members.
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8003")));
                    Assert.Equal(3, env.Server.Pbx.Conferences["6000"].Members.Count);
                }
            });
        }

        [Fact]
        public void SpyRingsTheAgentWhoThenListens()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    // A call between 8002 and 8003 is set up without the agent. The agent then
                    // spies on it by the number 8002.
                    env.Server.Pbx.DeviceDial("8002", "8003");
                    Assert.True(env.Server.Pbx.DeviceAnswer("8003"));
                    Answer("8002");
                    Ui.Call(f, "tsb_spy_Click", null, EventArgs.Empty);
                    // Spying first asks the agent to pick up (请摘机). The agent's phone 8001 rings,
                    // and once answered its channel runs ChanSpy on extension 8002.
                    Assert.Contains("请摘机!", Ui.Messages);
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("振铃")));
                    Assert.True(env.Server.Pbx.DeviceAnswer("8001"));
                    Assert.Equal("ChanSpy", Leg(env, "8001").Application);
                    Assert.Equal("8002", Leg(env, "8001").Exten);
                }
            });
        }

        [Fact]
        public void QualityMonitorSendsTheCallerToTheSurvey()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    Talk(env, f, "8002");
                    // Quality monitor sends the caller's leg to the QM application with the agent
                    // number 1001 in the channel variable QM_AGENTNO, and leaves the agent idle.
                    Ui.Call(f, "tsb_qm_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("空闲")));
                    Assert.Equal("QM", Leg(env, "8002").Application);
                    Assert.Equal("1001", Leg(env, "8002").Vars["QM_AGENTNO"]);
                }
            });
        }

        [Fact]
        public void ParkListsTheCallAndUnparkTakesItBack()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    ListView park = Ui.Field<ListView>(f, "listView_parklist");
                    Talk(env, f, "8002");
                    // Parking 8002 shows a message naming position 701 and a five-minute time
                    // limit, adds a row to the park list and enables the unpark button.
                    Ui.Call(f, "tsb_park_Click", null, EventArgs.Empty);
                    Assert.Contains("来电8002保持到位置701，有效时间5分钟！", Ui.Messages);
                    Assert.True(Ui.WaitFor(() => park.Items.Count == 1 && Status(f).EndsWith("空闲")));
                    Assert.True(Ui.Field<ToolStripItem>(f, "tsb_unpark").Enabled);
                    Talk(env, f, "8003");
                    Ui.Call(f, "tsb_park_Click", null, EventArgs.Empty);
                    // A second parked call, 8003, gives two rows.
                    Assert.True(Ui.WaitFor(() => park.Items.Count == 2 && Status(f).EndsWith("空闲")));
                    // the button takes the first parked call back
                    Ui.Call(f, "tsb_unpark_Click", null, EventArgs.Empty);
                    // Unpark rings 8001. After the answer, one row remains and the agent is
                    // bridged with 8002, the call parked first.
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8001")));
                    Assert.True(Ui.WaitFor(() => park.Items.Count == 1 && utils.callinfo.bridgechannel.StartsWith("SIP/8002")));
                    Ui.Call(f, "tsb_hangup_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("空闲")));
                    // a double-click on the row takes that one
                    park.Items[0].Focused = true;
                    Ui.Call(f, "listView_parklist_MouseDoubleClick", park, null);
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8001")));
                    // After 8001 answers, the list is empty and 8003's channel is linked to the
                    // agent's channel.
                    Assert.True(Ui.WaitFor(() => park.Items.Count == 0 && Leg(env, "8003").Link == Leg(env, "8001")));
                }
            });
        }

        [Fact]
        public void ParkedCallerHangingUpLeavesTheList()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    ListView park = Ui.Field<ListView>(f, "listView_parklist");
                    Talk(env, f, "8002");
                    Ui.Call(f, "tsb_park_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => park.Items.Count == 1));
                    // The parked caller hangs up on the server side. The row goes away, and with
                    // nothing parked the unpark button is disabled again.
                    env.Server.Pbx.DeviceHangup("8002");
                    Assert.True(Ui.WaitFor(() => park.Items.Count == 0));
                    Assert.False(Ui.Field<ToolStripItem>(f, "tsb_unpark").Enabled);
                }
            });
        }

        [Fact]
        public void ToolbarFollowsTheDeviceState()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    // Reads a toolbar item's Enabled flag by its field name.
                    Func<string, bool> on = n => Ui.Field<ToolStripItem>(f, n).Enabled;
                    // idle: spy and meetme, no call buttons, nothing parked to take back
                    Assert.True(on("tsb_spy") && on("tsb_meetme"));
                    Assert.False(on("tsb_hangup") || on("tsm_blindtran") || on("tsb_qm") || on("tsb_unpark"));
                    Ui.Field<ToolStripComboBox>(f, "tstb_phoneno").Text = "8002";
                    f.tsb_dial_Click(null, EventArgs.Empty);
                    // ringing (8): hang up and transfers, no quality monitor
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("振铃")));
                    Assert.True(on("tsb_hangup") && on("tsm_attran") && on("tsm_three") && on("tsb_park"));
                    Assert.False(on("tsb_qm") || on("tsb_spy") || on("tsb_bind"));
                    // in use (1): quality monitor too
                    Assert.True(env.Server.Pbx.DeviceAnswer("8001"));
                    Assert.True(Ui.WaitFor(() => Status(f).EndsWith("使用")));
                    Assert.True(on("tsb_qm") && on("tsb_hangup") && on("tsm_voicemail"));
                    // on hold (16): only hang up
                    utils.callinfo.devicestate = 16;
                    Ui.Call(f, "do_toolbar_status");
                    Assert.True(on("tsb_hangup"));
                    Assert.False(on("tsm_blindtran") || on("tsb_qm") || on("tsb_spy"));
                    // logged out: everything but the number box, dial, phone and exit
                    utils.cti.islogin = false;
                    Ui.Call(f, "do_toolbar_status");
                    Assert.False(on("tsb_hangup"));
                    Assert.True(on("tsb_dial"));
                }
            });
        }
    }
}
