/*
 * Drives Form_main by invoking its handlers and reading its fields by name, then checks the
 * Standin Pbx and the messages gathered in Ui.Messages. Every test logs in through Login first.
 * Login reloads the settings and waits until the SIP/8003 tile exists, so later steps can assume
 * the queue display has been built. The lookup helpers return null rather than throwing when a
 * control is absent, and the tests rely on that to assert that a tile or list was removed or never
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// Queue jobs through Form_main's own handlers (tool bar buttons, CTI events) against the
    /// stand-in: add / pause / unpause / remove, the agent tiles, the waiting list and its timer.
    /// </summary>
    public class QueueTests
    {
        /// <summary>
        /// Reloads every settings section before the form is built, so the values this test's Env
        /// set are in force. do_lanrelix_login is invoked with false and must return true, and the
        /// SIP/8003 tile appearing shows that the queue members arrived after login.
        /// </summary>
        static Form_main Login(Env env)
        {
            utils.cfg_refresh("all");
            Form_main f = Ui.Track(new Form_main());
            Assert.True((bool)Ui.Call(f, "do_lanrelix_login", false));
            Assert.True(Ui.WaitFor(() => Tile(f, "SIP/8003") != null), "step 1");
            return f;
        }

        /// <summary>
        /// Fires a named handler with a null sender and empty event args, which stands in for a
        /// real button click or timer tick.
        /// </summary>
        static void Click(Form_main f, string handler)
        {
            Ui.Call(f, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Tiles are named agent_ plus the member interface and may sit in any nested child
        /// control. Returns null when none is found; otherwise the first match is cast, which
        /// throws if a control of another type has that name.
        /// </summary>
        static uc_agent Tile(Control c, string member)
        {
            Control[] a = c.Controls.Find("agent_" + member, true);
            return a.Length > 0 ? (uc_agent)a[0] : null;
        }

        /// <summary>
        /// Text of a Label field inside a tile, such as label_pause or label_status.
        /// </summary>
        static string Label(uc_agent a, string name)
        {
            return Ui.Field<Label>(a, name).Text;
        }

        /// <summary>
        /// Waiting lists are ListViews named queue_ plus the queue number. A null result means the
        /// form shows no list for that queue, which the admin theory checks for 8100.
        /// </summary>
        static ListView Waiting(Form_main f, string queue)
        {
            Control[] a = f.Controls.Find("queue_" + queue, true);
            return a.Length > 0 ? (ListView)a[0] : null;
        }

        [Fact]
        public void AgentAddsPausesTakesCallersInLineUnpausesAndLeaves()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Login(env);
                    // The status strip item that sums up the agent; the expected text changes word
                    // by word as the agent is added, paused and removed.
                    ToolStripItem member = Ui.Field<ToolStripItem>(f, "tssl_agenono");
                    Click(f, "tsb_add_Click");
                    Assert.Contains("上线成功!", Ui.Messages);
                    // The message is asserted at once, but the tile only shows up later, so the
                    // test waits for it.
                    Assert.True(Ui.WaitFor(() => Tile(f, "IAX2/8001") != null), "step 2");
                    Assert.Equal("动态", Label(Tile(f, "IAX2/8001"), "label_ship"));
                    Assert.Equal("1001 上线  闲  动态 ", member.Text);
                    Click(f, "tsb_pause_Click");
                    Assert.True(Ui.WaitFor(() => Label(Tile(f, "IAX2/8001"), "label_pause") == "示忙"), "step 3");
                    Assert.Equal("1001 上线  忙  动态 ", member.Text);
                    Assert.True(Ui.Field<ToolStripItem>(f, "tsb_unpause").Enabled);

                    // two callers: the first rings the free members, the second waits
                    Standin.Channel c1 = env.Server.Pbx.IncomingCall("13900000001", "", "8000", "", "");
                    // Both callers ring queue 8000. c1 is kept to check later that its channel
                    // survives, and c2 is kept to hang it up by name while it waits.
                    Standin.Channel c2 = env.Server.Pbx.IncomingCall("13900000002", "", "8000", "", "");
                    ListView lv = Waiting(f, "8000");
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 2), "step 4");
                    // Rows keep arrival order, so index 1 is the second caller, and SubItems[1]
                    // holds its number.
                    Assert.Equal("13900000002", lv.Items[1].SubItems[1].Text);
                    // Two ticks of the list timer are expected to leave the wait column,
                    // SubItems[2], of the second caller reading 2.
                    Click(f, "timer_list_Tick");
                    Click(f, "timer_list_Tick");
                    Assert.Equal("2", lv.Items[1].SubItems[2].Text);
                    // With IAX2/8001 paused, the first caller rings SIP/8002, whose tile must show
                    // 振铃.
                    Assert.Equal("振铃", Label(Tile(f, "SIP/8002"), "label_status"));

                    // answered at 8002: the first leaves the line; the second hangs up waiting
                    Assert.True(env.Server.Pbx.DeviceAnswer("8002"));
                    // The answered caller leaves the list, and the row left at index 0 must be the
                    // second caller.
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 1 && lv.Items[0].SubItems[1].Text == "13900000002"), "step 5");
                    Assert.True(Ui.WaitFor(() => Label(Tile(f, "SIP/8002"), "label_status") == "使用"), "step 6");
                    Assert.True(env.Server.Pbx.Hangup(c2.Name));
                    // Hanging up the waiting caller empties the list, while c1, now talking, still
                    // has a channel on the Pbx.
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 0), "step 7");
                    Assert.NotNull(env.Server.Pbx.FindChannel(c1.Name));

                    Click(f, "tsb_unpause_Click");
                    Assert.True(Ui.WaitFor(() => Label(Tile(f, "IAX2/8001"), "label_pause") == "示闲"), "step 8");
                    Click(f, "tsb_remove_Click");
                    // After removal the tile is gone, the strip item still shows 忙 from the pause,
                    // and tsb_add is enabled again.
                    Assert.True(Ui.WaitFor(() => Tile(f, "IAX2/8001") == null), "step 9");
                    Assert.Equal("1001 下线  忙  动态 ", member.Text);
                    Assert.True(Ui.Field<ToolStripItem>(f, "tsb_add").Enabled);
                    // The whole message sequence is compared, so no other message may have been
                    // shown along the way.
                    Assert.Equal(new[] { "上线成功!", "示忙成功!", "示闲成功!", "下线成功!" }, Ui.Messages.ToArray());
                }
            });
        }

        [Fact]
        public void RemovingAnAgentNotInTheQueueIsRefused()
        {
            Ui.Run(() =>
            {
                // A non-admin agent that was never added tries to leave; the only message is 下线失败!
                // and no tile appears.
                using (Env env = new Env(new Dictionary<string, string> { { "isadmin", "False" } }))
                {
                    Form_main f = Login(env);
                    Click(f, "tsb_remove_Click");
                    Assert.Equal(new[] { "下线失败!" }, Ui.Messages.ToArray());
                    Assert.Null(Tile(f, "IAX2/8001"));
                }
            });
        }

        /// <summary>
        /// Admin: every queue gets a tab, every member's pause shows, the talking list is filled.
        /// Agent: only the default queue, only its own pause, no talking list. Both count waits.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AdminSeesAllQueuesAndMembersAgentOnlyTheDefaultQueue(bool admin)
        {
            Ui.Run(() =>
            {
                // The calls are set up on the Pbx before Login, so the form has to pick up the
                // talking and waiting calls from the state already present, not from live events.
                using (Env env = new Env(new Dictionary<string, string> { { "isadmin", admin.ToString() } }))
                {
                    // a call talking at 8002 and one waiting (ringing 8003) before the program starts
                    env.Server.Pbx.IncomingCall("13900000001", "", "8000", "", "");
                    Assert.True(env.Server.Pbx.DeviceAnswer("8002"));
                    env.Server.Pbx.IncomingCall("13900000002", "", "8000", "", "");
                    Form_main f = Login(env);
                    ListView lv = Waiting(f, "8000");
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 1), "waiting");
                    Click(f, "timer_list_Tick");
                    // Only a non-zero value is checked, because the wait began before login and
                    // its exact length depends on timing.
                    Assert.NotEqual("0", lv.Items[0].SubItems[2].Text);
                    // For the agent, the shorter wait is expected to run out, so a false result
                    // from WaitFor is the asserted outcome; the SIP/8004 tile appears only for
                    // admin.
                    Assert.Equal(admin, Ui.WaitFor(() => Tile(f, "SIP/8004") != null, admin ? 5000 : 500));
                    Assert.Equal(admin, Waiting(f, "8100") != null);
                    Assert.Equal(admin, Ui.Field<ListView>(f, "listView_talk").Items.Count > 0);

                    // Pauses SIP/8003 on the Pbx directly, not through the form, then pumps
                    // messages so the form can take in the event.
                    env.Server.Pbx.QueuePause("SIP/8003", 1, "8000");
                    Ui.Pump(500);
                    Assert.Equal(admin ? "示忙" : "示闲", Label(Tile(f, "SIP/8003"), "label_pause"));

                    // a caller leaves queue 8100, as the control tells it, whether or not its list is shown here
                    Ui.Call(f, "axLANRELIX1_OnLeave", null, new AxDralaTro._DMVBCTIEvents_OnLeaveEvent(1, "SIP/trunk-9", "8100", 0));
                }
            });
        }

        [Fact]
        public void TalkingListMenuHangsUpTheCall()
        {
            Ui.Run(() =>
            {
                // unfiltered, the admin hears of every call ending
                using (Env env = new Env(new Dictionary<string, string> { { "ctifilter", "False" } }))
                {
                    // The call is answered at 8002 before Login, so the talking row is built from
                    // existing calls.
                    Standin.Channel c = env.Server.Pbx.IncomingCall("13900000001", "", "8000", "", "");
                    Assert.True(env.Server.Pbx.DeviceAnswer("8002"));
                    Form_main f = Login(env);
                    ListView talk = Ui.Field<ListView>(f, "listView_talk");
                    Assert.True(Ui.WaitFor(() => talk.Items.Count > 0), "talk");
                    // the status of both legs of the one call fills one row
                    Ui.Pump(300);
                    Assert.Single(talk.Items);
                    // Mono keeps a list's selection only once it has a window handle
                    Assert.NotEqual(IntPtr.Zero, talk.Handle);
                    talk.Items[0].Selected = true;
                    ToolStripItem hangup = Ui.Field<ToolStripItem>(f, "tsmi_hangup");
                    // Fires the context menu handler with the hang-up item as the clicked item.
                    // The handler acts on the selected row, ends the caller's channel and reports
                    // 拆线完成!.
                    Ui.Call(f, "contextMenuStrip_talk_ItemClicked", null, new ToolStripItemClickedEventArgs(hangup));
                    Assert.Contains("拆线完成!", Ui.Messages);
                    Assert.Null(env.Server.Pbx.FindChannel(c.Name));
                    // The row goes away only once the ending of the call reaches the form, so the
                    // test waits for it.
                    Assert.True(Ui.WaitFor(() => talk.Items.Count == 0), "talk empty");
                }
            });
        }

        [Fact]
        public void BindingAnotherAgentNumberAndBackThenSplit()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Login(env);
                    // Sets the user of device 8002 to none before the bind.
                    env.Server.Pbx.Devices["8002"].User = "none";
                    // The bind button opens a modal prompt; this queued handler types 1002 into
                    // tb_value and presses OK on it.
                    Ui.Dialogs.Enqueue(d =>
                    {
                        Ui.Field<TextBox>(d, "tb_value").Text = "1002";
                        Ui.Call(d, "bt_ok_Click", null, EventArgs.Empty);
                    });
                    Click(f, "tsb_bind_Click");
                    Assert.Equal(new[] { "更换工号成功!" }, Ui.Messages.ToArray());
                    Assert.Equal("1002", env.Server.Pbx.Devices["8001"].User);
                    // Binding back to 1001 returns 0, and device 8001 then carries 1001 again.
                    Assert.Equal(0, f.sma_agentBind("1001"));
                    Assert.Equal("1001", env.Server.Pbx.Devices["8001"].User);
                    // After do_devicesplit returns true, device 8001 has user none.
                    Assert.True((bool)Ui.Call(f, "do_devicesplit"));
                    Assert.Equal("none", env.Server.Pbx.Devices["8001"].User);
                }
            });
        }
    }
}
