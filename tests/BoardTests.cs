using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// The extension board (UC_Extens, its UC_Extension tiles, Form_device_select, Form_deviceinfo,
    /// FormMissedCall) as Form_main joins it, against the stand-in's four devices.
    /// </summary>
    public class BoardTests
    {
        // The board follows every device, so the CTI event filter (the agent's own only) is off.
        static UC_Extens Open(Env env, out Form_main f)
        {
            // The setting is written before cfg_refresh rereads the configuration, and both happen
            // before Form_main is built, so the form starts with the filter already off.
            env.Set("ctifilter", "False");
            utils.cfg_refresh("all");
            f = Ui.Track(new Form_main());
            // do_lanrelix_login is called with false and must return true; Ui.Call hands back an
            // object, so the result is cast to bool.
            Assert.True((bool)Ui.Call(f, "do_lanrelix_login", false));
            // The board is Form_main's own uC_Extens_main field, reached by reflection, and init
            // is called on it explicitly to load the tiles.
            UC_Extens board = Ui.Field<UC_Extens>(f, "uC_Extens_main");
            board.init();
            return board;
        }

        // Waits for cond, else fails showing every tile's status, party and channels.
        static void Until(UC_Extens board, Func<bool> cond)
        {
            // The failure text has one entry per tile, for example "8004 1 8003
            // IAX2/8001-x/SIP/8003-y", so a timeout shows which tile failed to reach the expected
            // state.
            Assert.True(Ui.WaitFor(cond), string.Join("; ", board.allDeviceLists.Values.Select(t => t.deviceNo + " " + t.intStatus + " " + t.linkPhoneno + " " + t.channel + "/" + t.linkChannel)));
        }

        static T OpenForm<T>() where T : Form
        {
            // Returns the most recently listed open form of type T, or null when none is open.
            return Application.OpenForms.Cast<Form>().OfType<T>().LastOrDefault();
        }

        [Fact]
        public void CallOnTheBoardMovesByDragAndDropAndByTheDevicePicker()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    // a call already talking when the board loads (getcalls.php)
                    env.Server.Pbx.DeviceDial("8003", "8004");
                    // The call is already answered before Open, so the board must pick it up while
                    // loading rather than from a live event.
                    env.Server.Pbx.DeviceAnswer("8004");
                    Form_main f;
                    UC_Extens board = Open(env, out f);
                    Assert.Equal(4, board.allDeviceLists.Count);
                    UC_Extension t2 = board.allDeviceLists["8002"], t3 = board.allDeviceLists["8003"], t4 = board.allDeviceLists["8004"];
                    // 8004 answered an incoming call, so it shows talking, an incoming direction
                    // mark and a non-empty talk time.
                    Assert.Equal(1, t4.intStatus);
                    Assert.Equal("来", t4.direct);
                    Assert.NotEqual("", t4.getTalkTime(1));
                    env.Server.Pbx.DeviceHangup("8004");
                    // Hanging up one side must return both tiles to idle before the next call is
                    // placed.
                    Until(board, () => t3.intStatus == 0 && t4.intStatus == 0);

                    // a new call between two devices changes both tiles
                    env.Server.Pbx.DeviceDial("8003", "8004");
                    // While ringing, the called tile is 8 and the caller's tile is already 1.
                    Until(board, () => t4.intStatus == 8 && t3.intStatus == 1);
                    Assert.Equal("8003", t4.linkPhoneno);
                    env.Server.Pbx.DeviceAnswer("8004");
                    // Answering increments the answered-incoming counter on 8004 and the
                    // answered-outgoing counter on 8003.
                    Until(board, () => t4.intStatus == 1 && t4.getSumCallInAnswered() == 1);
                    Assert.Equal(1, t3.getSumCallOutAnswered());

                    // drag the talking tile 8004 onto idle 8002: its party (8003) goes to user 1002
                    Ui.Call(t2, "panel_operate_DragDrop", t2, new DragEventArgs(new DataObject(t4), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                    // The drop makes 8002 ring and frees 8004.
                    Until(board, () => t2.intStatus == 8 && t4.intStatus == 0);
                    env.Server.Pbx.DeviceAnswer("8002");
                    // After 8002 answers, its linked channel is 8003's SIP channel, which shows
                    // that 8003 was moved rather than a new call placed.
                    Until(board, () => t2.intStatus == 1 && t2.linkChannel.StartsWith("SIP/8003-"));

                    // 转接 on 8002 through the device picker to the agent 1001 (device 8001)
                    Ui.Call(t2, "转接ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The picker is still open after the menu handler returns, so it is looked up
                    // among the open forms.
                    Form_device_select sel = OpenForm<Form_device_select>();
                    ListView lv = Ui.Field<ListView>(sel, "lv_device");
                    // The picker's rows are keyed by agent number, so selecting 1001 targets that
                    // agent's device, 8001.
                    lv.Items.Cast<ListViewItem>().First(i => i.Text == "1001").Selected = true;
                    Ui.Call(sel, "button_tran_Click", null, EventArgs.Empty);
                    env.Server.Pbx.DeviceAnswer("8001");
                    UC_Extension t1 = board.allDeviceLists["8001"];
                    // The transfer is complete once 8001 talks, 8002 is idle and 8003's party has
                    // become 8001's IAX2 channel.
                    Until(board, () => t1.intStatus == 1 && t2.intStatus == 0 && t3.linkChannel.StartsWith("IAX2/8001-"));
                    // No message box may have appeared during the whole scenario.
                    Assert.Empty(Ui.Messages);
                }
            });
        }

        [Fact]
        public void TileMenuPicksUpTransfersSpiesPastesAndSendsToFax()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f;
                    UC_Extens board = Open(env, out f);
                    UC_Extension t1 = board.allDeviceLists["8001"], t2 = board.allDeviceLists["8002"], t3 = board.allDeviceLists["8003"];
                    Standin.Channel caller = env.Server.Pbx.IncomingCall("13900001111", "", "8002", "", "");
                    // The outside caller rings 8002 before any menu action is taken.
                    Until(board, () => t2.intStatus == 8);

                    // 代接: the agent's device (8001) takes the call ringing at 8002
                    Ui.Call(t2, "代接ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The pickup counts only if 8001 is linked to the caller's own channel.
                    Until(board, () => t1.intStatus == 1 && t2.intStatus == 0 && t1.linkChannel == caller.Name);

                    // 询问转接 through the picker to 1002: the agent talks to 8002 first, then hangs up
                    Ui.Call(t1, "转接ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Form_device_select sel = OpenForm<Form_device_select>();
                    Ui.Field<ListView>(sel, "lv_device").Items.Cast<ListViewItem>().First(i => i.Text == "1002").Selected = true;
                    // button_atxtran starts a consultation transfer rather than the blind transfer
                    // used in the first test.
                    Ui.Call(sel, "button_atxtran_Click", null, EventArgs.Empty);
                    // DeviceAnswer returns false until 8002 is actually ringing, so it is retried
                    // inside WaitFor.
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8002")));
                    // During the consultation, 8001 and 8002 talk to each other over 8001's IAX2
                    // channel while the caller is held.
                    Until(board, () => t1.intStatus == 1 && t2.intStatus == 1 && t2.linkChannel.StartsWith("IAX2/8001-"));
                    env.Server.Pbx.DeviceHangup("8001");
                    // When the agent hangs up, 8002 is joined to the original caller.
                    Until(board, () => t1.intStatus == 0 && t2.intStatus == 1 && t2.linkChannel == caller.Name);

                    // 监听 on 8002: the agent's phone rings and, answered, listens to 1002
                    Ui.Call(t2, "监听ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The spy action first shows a message, which Ui records and closes, naming
                    // the extension and the caller number.
                    Assert.StartsWith("摘机后开始监听1002与13900001111", Ui.Messages.Last());
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8001")));
                    // The agent's channel on 8001 runs ChanSpy aimed at 1002, which confirms it is
                    // listening rather than bridged.
                    Standin.Channel spy = env.Server.Pbx.Channels.Find(c => c.Device != null && c.Device.No == "8001");
                    Assert.Equal("ChanSpy", spy.Application);
                    Assert.Equal("1002", spy.Exten);
                    env.Server.Pbx.DeviceHangup("8001");

                    // 复制 the caller's number on 8002, 粘贴 it on idle 8003: 8003 calls it
                    Ui.Call(t2, "复制ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Equal("已成功将号码13900001111复制到剪贴板!", Ui.Messages.Last());
                    // Paste uses the clipboard filled by the copy step, so the two menu calls must
                    // run in this order.
                    Ui.Call(t3, "粘贴ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8003")));
                    // 8003 ends up talking to the pasted outside number.
                    Until(board, () => t3.intStatus == 1 && t3.linkPhoneno == "13900001111");

                    // 转传真 on 8003: its party goes to the fax receiver, 8003 is hung up
                    string party = t3.linkChannel;
                    Ui.Call(t3, "转传真ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // 8003 goes idle, and the party channel captured before the click is then
                    // found running ReceiveFAX.
                    Until(board, () => t3.intStatus == 0);
                    Assert.Equal("ReceiveFAX", env.Server.Pbx.FindChannel(party).Application);
                }
            });
        }

        [Fact]
        public void MissedCallIsCountedAndListed()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f;
                    UC_Extens board = Open(env, out f);
                    UC_Extension t2 = board.allDeviceLists["8002"];
                    Standin.Channel caller = env.Server.Pbx.IncomingCall("13900001111", "", "8002", "", "");
                    Until(board, () => t2.intStatus == 8);
                    // Hanging up the caller while 8002 still rings makes it a missed call.
                    env.Server.Pbx.Hangup(caller.Name);
                    Label badge = Ui.Field<Label>(t2, "label_unanswer");
                    // The tile's missed-call badge counts 1 once the tile is idle again.
                    Until(board, () => t2.intStatus == 0 && badge.Text == "1");
                    // Double-clicking the badge opens FormMissedCall.
                    Ui.Call(t2, "label_unanswer_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                    // That form lists exactly one row, with the caller's number in column 1 and
                    // the device in column 2.
                    ListViewItem row = Assert.Single(Ui.Field<ListView>(OpenForm<FormMissedCall>(), "lv_missed").Items.Cast<ListViewItem>());
                    Assert.Equal("13900001111", row.SubItems[1].Text);
                    Assert.Equal("8002", row.SubItems[2].Text);
                    // Opening the list resets the badge to 0.
                    Assert.Equal("0", badge.Text);
                }
            });
        }

        [Fact]
        public void IdleTileRefusesHangUpAndShowsItsInformation()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f;
                    UC_Extens board = Open(env, out f);
                    UC_Extension t2 = board.allDeviceLists["8002"];
                    // Hanging up an idle tile is refused with a message and no server action.
                    Ui.Call(t2, "拆除ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // Exactly one message is shown, saying the device is not in use.
                    Assert.Equal(new[] { "设备不在使用状态!" }, Ui.Messages);
                    Ui.Call(t2, "信息ToolStripMenuItem_Click", null, EventArgs.Empty);
                    ListView info = Ui.Field<ListView>(OpenForm<Form_deviceinfo>(), "lv_info");
                    // The info form lists the bound agent number, 1002, and the status, idle.
                    Assert.Contains(info.Items.Cast<ListViewItem>(), i => i.Text == "绑定工号" && i.SubItems[1].Text == "1002");
                    Assert.Contains(info.Items.Cast<ListViewItem>(), i => i.Text == "状态" && i.SubItems[1].Text == "空闲");
                }
            });
        }

        [Fact]
        public void StatusFiltersAndCounts()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    // The board is hosted on a bare Form without Form_main or login, so the
                    // configuration is refreshed here directly.
                    utils.cfg_refresh("all");
                    // Registering 8004 with false takes it offline, and 8002 dials out, so the
                    // board starts with 2 idle, 1 in use and 1 offline devices.
                    env.Server.Pbx.Register("8004", false);
                    env.Server.Pbx.DeviceDial("8002", "13900001111");
                    UC_Extens board = new UC_Extens();
                    Form host = new Form();
                    host.Controls.Add(board);
                    // The host form is shown before init.
                    host.Show();
                    board.init();
                    UC_Extension t2 = board.allDeviceLists["8002"], t4 = board.allDeviceLists["8004"];
                    // offline is unchecked by default: the offline tile stays hidden, idle and in use show
                    Assert.True(t2.Visible);
                    Assert.False(t4.Visible);
                    // The counts read 2 idle (8001, 8003), 1 in use (8002), 1 offline (8004),
                    // total 4.
                    Assert.Equal("空闲:2/使用:1/离线:1/总数:4", Ui.Field<Label>(board, "label_sum").Text);
                    Assert.Equal("固定设备:4 动态设备:3 其中坐席:0", Ui.Field<Label>(board, "label_sum2").Text);
                    // a status outside the buckets keeps visibility and is left out of the total
                    t2.setIntStatus(6);
                    board.updateDisplayByStatus(t2);
                    Assert.True(t2.Visible);
                    // The total drops to 3, which equals 2 + 0 + 1, the sum of the three buckets.
                    Assert.Equal("空闲:2/使用:0/离线:1/总数:3", Ui.Field<Label>(board, "label_sum").Text);
                    // With the idle box unchecked, returning 8002 to status 0 hides it.
                    Ui.Field<CheckBox>(board, "checkBox_idle").Checked = false;
                    t2.setIntStatus(0);
                    board.updateDisplayByStatus(t2);
                    Assert.False(t2.Visible);
                }
            });
        }
    }
}
