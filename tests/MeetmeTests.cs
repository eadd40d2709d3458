/*
 * Exercises the conference tab while Form_main is logged in to the server in Env. The tab has a
 * tree of rooms under one root node, a member list for the selected room, and two context menus.
 * Open shows the form, waits for the login and selects the meetme tab. Tree and List click menu
 * items by raising the menus' ItemClicked handlers with items taken from the form; List first
 * selects the target row. CallIn puts a number into a room by originating a Local channel into the
 * dynamic meetme context and answering the phone.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// The meetme tab of Form_main against the stand-in: the tree and member list from the
    /// "Meetme List" / "meetme list N" tables, Form_meetme calling numbers in, and the tree's and
    /// list's menus (CTI_ConfControl).
    /// </summary>
    public class MeetmeTests
    {
        static Form_main Open(Env env)
        {
            utils.cfg_refresh("all");
            Form_main f = Ui.Track(new Form_main());
            f.Show();
            Assert.True(Ui.WaitFor(() => utils.cti.islogin), "login");
            Ui.Field<TabControl>(f, "tabControl_main").SelectedTab = Ui.Field<TabPage>(f, "tabPage_meetme");
            return f;
        }

        static void Tree(Form_main f, string item)
        {
            // The event argument carries the form's own menu item, which names the action to run.
            Ui.Call(f, "contextMenuStrip_meetme_ItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Field<ToolStripItem>(f, item)));
        }

        static void List(Form_main f, int row, string item)
        {
            ListView lv = Ui.Field<ListView>(f, "listView_meetme");
            lv.Items[row].Selected = true;
            Ui.Call(f, "contextMenuStrip_meetmeadmin_ItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Field<ToolStripItem>(f, item)));
        }

        /// <summary>
        /// Returns the root's child whose Tag equals the room number. Returns null when the tree is
        /// empty or has no such room.
        /// </summary>
        static TreeNode Node(Form_main f, string confnum)
        {
            TreeView tv = Ui.Field<TreeView>(f, "treeView_meetme");
            return tv.Nodes.Count == 0 ? null : tv.Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Tag.ToString() == confnum);
        }

        [Fact]
        public void NewConferenceMuteKickLockAndStop()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Open(env);
                    TreeView tv = Ui.Field<TreeView>(f, "treeView_meetme");
                    ListView lv = Ui.Field<ListView>(f, "listView_meetme");
                    tv.SelectedNode = tv.Nodes[0];
                    // Fills in two numbers, one per line, and posts the OK click with BeginInvoke.
                    // The click therefore runs later from the message loop rather than inside this
                    // handler.
                    Ui.Dialogs.Enqueue(d =>
                    {
                        Ui.Field<TextBox>(d, "tb_numbers").Text = "8002\r\n8003";
                        d.BeginInvoke((Action)(() => Ui.Field<Button>(d, "bt_ok").PerformClick()));
                    });
                    Tree(f, "tsmi_meetmenew");
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0));
                    Assert.Matches("^已向会议2\\d\\d\\d发起2个号码的呼叫", Ui.Messages[0]);
                    // The room number is the four characters after 已向会议. For example,
                    // 已向会议2345发起2个号码的呼叫 gives 2345.
                    string conf = Ui.Messages[0].Substring(4, 4);
                    Assert.True(env.Server.Pbx.DeviceAnswer("8002"));
                    Assert.True(env.Server.Pbx.DeviceAnswer("8003"));
                    // with the shipped event filter the agent refreshes the tree from its menu
                    Tree(f, "tsmi_meetmerefresh");
                    Assert.NotNull(Node(f, conf));
                    Assert.Equal(conf + "-动态-未锁定", Node(f, conf).Text);
                    tv.SelectedNode = Node(f, conf);
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 2));
                    // Member rows are numbered 1 and 2 in column 0.
                    Assert.Equal(new[] { "1", "2" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text));

                    // Muting row 0 mutes member 0 on the server. The list shows 静音 (muted) only
                    // after a refresh, while row 1 stays 发言 (speaking).
                    List(f, 0, "tsmi_mute");
                    Assert.True(env.Server.Pbx.Conferences[conf].Members[0].Muted);
                    Tree(f, "tsmi_meetmerefresh");
                    Assert.Equal("静音", lv.Items[0].SubItems[4].Text);
                    Assert.Equal("发言", lv.Items[1].SubItems[4].Text);

                    // Kicking row 1 leaves one member on the server and one row in the list.
                    List(f, 1, "tsmi_kick");
                    Assert.Single(env.Server.Pbx.Conferences[conf].Members);
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 1));

                    // Lock is picked from the member list but locks the whole room. The node text
                    // changes to 已锁定 (locked) after a refresh from the root.
                    List(f, 0, "tsmi_lock");
                    Assert.True(env.Server.Pbx.Conferences[conf].Locked);
                    tv.SelectedNode = tv.Nodes[0];
                    Tree(f, "tsmi_meetmerefresh");
                    Assert.Equal(conf + "-动态-已锁定", Node(f, conf).Text);

                    tv.SelectedNode = Node(f, conf);
                    // Stopping removes both the node and the room. The node is checked again after
                    // pumping messages.
                    Tree(f, "tsmi_meetmestop");
                    Assert.Null(Node(f, conf));
                    Assert.False(env.Server.Pbx.Conferences.ContainsKey(conf));
                    Ui.Pump(300);
                    Assert.Null(Node(f, conf));

                    tv.SelectedNode = tv.Nodes[0];
                    // Stop on the root node is refused with a message saying it must be used on a
                    // room node.
                    Tree(f, "tsmi_meetmestop");
                    Assert.Contains("此功能应在会议室节点操作!", Ui.Messages);
                }
            });
        }

        /// <summary>Local/N into the dynamic meetme context, answered by N's phone.</summary>
        static void CallIn(Env env, string number, string conf)
        {
            // Originate must return null. When the number's phone then answers, it is in room
            // conf.
            Assert.Null(env.Server.Pbx.Originate("Local/" + number + "@from-internal", "custom-dynamicmeetme", conf, 45000, "1001", "", "", "t"));
            Assert.True(env.Server.Pbx.DeviceAnswer(number));
        }

        [Fact]
        public void JoinAndLeaveEventsUpdateTheTreeAndTheSelectedRoomsList()
        {
            Ui.Run(() =>
            {
                // With ctifilter set to False, join and leave events update the tree and list
                // without a refresh.
                using (Env env = new Env(new System.Collections.Generic.Dictionary<string, string> { { "ctifilter", "False" } }))
                {
                    Form_main f = Open(env);
                    TreeView tv = Ui.Field<TreeView>(f, "treeView_meetme");
                    ListView lv = Ui.Field<ListView>(f, "listView_meetme");
                    tv.SelectedNode = tv.Nodes[0];
                    CallIn(env, "8002", "2600");
                    Assert.True(Ui.WaitFor(() => Node(f, "2600") != null));
                    tv.SelectedNode = Node(f, "2600");
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 1));
                    CallIn(env, "8003", "2600");
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 2));
                    Assert.True(env.Server.Pbx.DeviceHangup("8002"));
                    // After 8002 leaves, the remaining row is member 2.
                    Assert.True(Ui.WaitFor(() => lv.Items.Count == 1 && lv.Items[0].SubItems[0].Text == "2"));
                    // a join and a leave, as the control delivers them, with no room selected
                    tv.SelectedNode = null;
                    // These two handlers only need to finish without throwing while no room is
                    // selected.
                    Ui.Call(f, "axLANRELIX1_OnMeetmeJoin", null, new AxDralaTro._DMVBCTIEvents_OnMeetmeJoinEvent(1, "SIP/8004-1", "1", "2600", "3", "8004", "", 0));
                    Ui.Call(f, "axLANRELIX1_OnMeetmeLeave", null, new AxDralaTro._DMVBCTIEvents_OnMeetmeLeaveEvent(1, "SIP/8004-1", "1", "2600", "3", "8004", "", 0));
                }
            });
        }

        [Fact]
        public void StaticAndLockedColumnsAndAnEmptiedRoomLeavesTheTree()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Open(env);
                    TreeView tv = Ui.Field<TreeView>(f, "treeView_meetme");
                    // Room 8888 is created on the server as static before anyone joins it.
                    lock (env.Server.Sync) env.Server.Pbx.Conferences["8888"] = new Standin.Conference { No = "8888", Static = true };
                    CallIn(env, "8002", "8888");
                    CallIn(env, "8003", "2700");
                    // ConfControl returns null on success. After locking, 8888's node reads
                    // 8888-静态-已锁定 (static, locked).
                    Assert.Null(env.Server.Pbx.ConfControl("8888", "lock", ""));
                    tv.SelectedNode = tv.Nodes[0];
                    Tree(f, "tsmi_meetmerefresh");
                    // Sorting on whether the text starts with 2 makes the order fixed: false sorts
                    // first, so 8888 comes before 2700.
                    Assert.Equal(new[] { "8888-静态-已锁定", "2700-动态-未锁定" }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t.StartsWith("2")));
                    // 2700 ends on the server: refreshing the tree drops its node and keeps the other
                    Assert.True(env.Server.Pbx.DeviceHangup("8003"));
                    Tree(f, "tsmi_meetmerefresh");
                    Assert.Equal(new[] { "8888-静态-已锁定" }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                    CallIn(env, "8003", "2700");
                    Tree(f, "tsmi_meetmerefresh");
                    // 8888, the first node, empties: listing its members drops its node alone
                    Assert.True(env.Server.Pbx.DeviceHangup("8002"));
                    // Selecting a room whose members have all left removes that node alone, and
                    // 2700 stays.
                    tv.SelectedNode = Node(f, "8888");
                    Assert.Null(Node(f, "8888"));
                    Assert.NotNull(Node(f, "2700"));
                    tv.SelectedNode = tv.Nodes[0];
                    // the room empties on the server: listing its members finds none and drops its node
                    Assert.True(env.Server.Pbx.DeviceHangup("8003"));
                    tv.SelectedNode = Node(f, "2700");
                    Assert.Null(Node(f, "2700"));
                    // No member rows remain after the last room's node is dropped.
                    Assert.Empty(Ui.Field<ListView>(f, "listView_meetme").Items);
                }
            });
        }
    }
}
