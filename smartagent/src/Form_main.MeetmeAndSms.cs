/*
 * Runs the conference and SMS tabs of the main agent window, along with lookups for queue and
 * agent controls, list timers and small window and contact-menu handlers. Conference data comes as
 * plain-text replies from the CTI control's CTI_Command. do_meetme_refresh parses those replies
 * into a room tree and a member list, and tree clicks, context menus and the control's join/leave
 * events all lead back to it. Member actions send CTI_ConfControl, then either reload the list or
 * change the selected row in place. SMS lists are filled from XML rows fetched by URL, and each
 * row is tagged "r" or "s" so that reply, forward and delete know where it came from. The form
 * cursor acts as a busy flag: a refresh returns at once unless the cursor is Default, sets
 * WaitCursor while it works and restores Default when it finishes.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using AxDralaTro;
using System.Xml;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace smartagent
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")] 
    public partial class Form_main : Form
    {
        /// <summary>
        /// 刷新会议室与会议成员 如果confnum为空白，则刷新会议室列表，反之则刷新指定的会议成员
        /// 如果搜索该confnum节点已经不存在，则刷新会议室列表
        /// </summary>
        /// <param name="confnum"></param>
        private void do_meetme_refresh(string confnum)
        {
            bool isfirst = false;
            // Any non-default cursor makes the call return without touching the views. That cursor
            // may come from this method, from the SMS refreshes or from the SMS delete loop, so
            // overlapping refreshes are skipped.
            if (!this.Cursor.Equals(Cursors.Default))
                return;
            // The list is hidden while it is rebuilt and shown again at the end. It is cleared in
            // both branches, so refreshing the room list also empties the member list.
            listView_meetme.Visible = false;
            if (listView_meetme.Items.Count > 0)
                listView_meetme.Items.Clear();

            this.Cursor = Cursors.WaitCursor;
            // An empty tree means the root has never been built. This flag decides below whether
            // to create the root or only drop its children.
            if (treeView_meetme.Nodes.Count == 0)
                isfirst = true;

            if (confnum == null || confnum.Length == 0) 
            {
                if (isfirst)
                {
                    if (treeView_meetme.Nodes.Count > 0)
                        treeView_meetme.Nodes.Clear();

                    // The root is the node whose Tag is "root". The rest of this file compares Tag
                    // with that string to tell the root apart from room nodes, and reads a room
                    // node's Tag as its conference number.
                    TreeNode root = new TreeNode("会议");
                    root.Name = "node_root";
                    root.Tag = "root";
                    root.ContextMenuStrip = contextMenuStrip_meetme;
                    root.ToolTipText = "点击右键操作" ;

                    treeView_meetme.Nodes.Add(root);
                    panel_url.Enabled = false;
                }
                else
                {
                    if (treeView_meetme.Nodes.Count > 0)
                    {
                        // The children are copied to a list first, because removing nodes while
                        // enumerating the live Nodes collection would throw. The root and its
                        // context menu are kept.
                        foreach (TreeNode node in treeView_meetme.Nodes[0].Nodes.Cast<TreeNode>().ToList())
                        {
                            node.Remove();
                        }
                    }
                }

                do_wait_ping();
                // Rows are parsed only when the reply is a success whose first data line is the
                // column header. Otherwise the tree keeps only the root.
                string res = axLANRELIX1.CTI_Command("Meetme List", do_get_actionid());
                if (res.StartsWith("Response: Success\r\nConf Num"))
                {
                    // The success line and trailing line breaks are stripped. After the split on
                    // '\n', inner rows still end in '\r', which the whitespace split below turns
                    // into an extra trailing empty field.
                    res = res.Substring(string.Format("Response: Success\r\n").Length);
                    res = res.TrimEnd('\n');
                    res = res.TrimEnd('\r');
                    //Conf Num Parties Marked Activity Creation Locked
                    //  8013  4       N/A    Static   Static   No


                    string[] mrows = res.Split('\n');
                    // An exception on a row, such as an IndexOutOfRangeException from a row with
                    // fewer than six fields, leaves the loop. Rooms added before it stay in the
                    // tree.
                    try
                    {
                        for (int i = 0; i < mrows.Length; i++)
                        {
                            // Rows under 60 characters, such as blank lines, are skipped, and so
                            // are the header row and the total row.
                            if (mrows[i].Length < 60) 
                                continue;

                            if (mrows[i].Contains("Conf Num") || mrows[i].Contains("Total"))
                                continue;

                            //去除制表符
                            string tmp = mrows[i].Replace("\t", " ");
                            // Runs of spaces and tabs become single separators, so fields are
                            // taken by position. Example: "8013 4 N/A Static Static No" splits
                            // into 8013, 4, N/A, Static, Static, No. Index 0 is the room number, 4
                            // the Creation value and 5 the Locked value. The positions assume the
                            // row starts with the room number and not with whitespace, since
                            // Regex.Split yields an empty first piece for leading whitespace.
                            Regex r = new Regex(@"[\s]+");
                            string[] items = r.Split(tmp);

                            string s1 = items[0];
                            string s2 = items[1];
                            string s3 = items[3];
                            string s4 = items[4];
                            string s5 = items[5];

                            // Only the exact text "No" maps to unlocked, and only "Static" maps to
                            // static. Any other value, for example "Yes" or "Dynamic", gets the
                            // other label.
                            if (s5.Equals("No"))
                                s5 = "未锁定";
                            else
                                s5 = "已锁定";
                            if(s4.Equals("Static"))
                                s4 = "静态";
                            else
                                s4 =  "动态";

                            // do_meetme_add receives the room number together with the translated
                            // creation and lock labels.
                            do_meetme_add(s1,s4,s5);
                        }
                    }
                    catch (Exception ex)
                    { }

                    // The tree is expanded so the new room nodes show under the root.
                    treeView_meetme.ExpandAll();
                }
            }
            else
            {
                // Members are listed only when confnum equals the selected node's Tag. The event
                // and click handlers check this before calling. If it does not match, the cleared
                // list is simply made visible again, empty.
                if (treeView_meetme.SelectedNode.Tag.ToString().Equals(confnum))
                {
                    listView_meetme.Items.Clear();
                    //User #  Channel   CallerID        Flags
                    // 25     SIP/1000  1000            Admin|Muted

                    string res = axLANRELIX1.CTI_Command("meetme list " + confnum, do_get_actionid());
                    int count = 0; //会议室成员总数量
                    if (res.StartsWith("Response: Success\r\nUser"))
                    {
                        res = res.Substring(string.Format("Response: Success\r\n").Length);
                        res = res.TrimEnd('\n');
                        res = res.TrimEnd('\r');

                        string[] mrows = res.Split('\n');
                        try
                        {
                            for (int i = 0; i < mrows.Length; i++)
                            {
                                // Rows shorter than 40 characters are skipped. This also keeps the
                                // slices below in range, since the last one ends at character 38.
                                // Rows containing "conference" are skipped as well.
                                if (mrows[i].Length < 40)
                                    continue;
                                if (mrows[i].Contains("conference"))
                                    continue;
                                // The slices are fixed: characters 8–9 give the user number, 11–22
                                // the channel and 24–37 the caller ID, each trimmed.
                                string o1 = mrows[i].Substring(8, 2).Trim();
                                string o2 = mrows[i].Substring(11, 12).Trim();
                                string o3 = mrows[i].Substring(24, 14).Trim();

                                // A member counts as muted when the text "Muted" appears anywhere
                                // in the row; otherwise it counts as speaking.
                                string o4 = "发言";
                                if (mrows[i].Contains("Muted"))
                                    o4 = "静音";

                                // The columns are user number, channel, caller ID, a placeholder,
                                // state, and an elapsed-seconds counter starting at "0" that
                                // timer_list_Tick increases. The item Tag keeps the room number
                                // and the first subitem keeps the user number. The admin context
                                // menu reads both to address the member.
                                ListViewItem item = new ListViewItem(new string[] { o1, o2, o3, "--", o4, "0" });
                                item.Tag = confnum;
                                if (o4 == "静音")
                                    item.BackColor = Color.LightGray;
                                else
                                    item.BackColor = Color.Snow;
                                item.SubItems[0].Name = o1;
                                item.SubItems[0].Tag = o1;

                                listView_meetme.Items.Add(item);
                                count++;
                            }
                        }
                        catch (Exception ex)
                        { }
                    }
                    //如果此时没有成员 则删除
                    if (count == 0)
                    {
                        // A reply with no member rows, including a reply that is not a success,
                        // removes this room's node. An emptied room therefore leaves the tree on
                        // its next member refresh.
                        foreach (TreeNode node in treeView_meetme.Nodes[0].Nodes.Cast<TreeNode>().ToList())
                        {
                            if (node.Tag.ToString().Equals(confnum)) 
                                node.Remove();
                        }
                    }
                }
            }
            listView_meetme.Visible = true;
            // Restoring the Default cursor releases the busy flag so the next refresh can run.
            this.Cursor = Cursors.Default;
        }
        private void treeView_meetme_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting the root does nothing. Selecting a room lists its members, and that call
            // passes the Tag check in do_meetme_refresh because the node is now selected.
            TreeView tv = (TreeView)sender;
            TreeNode treeNode = tv.SelectedNode;
            if (treeNode == null)
                return;
            if (treeNode.Tag.ToString().Equals("root"))
                return;
            string confnum = treeNode.Tag.ToString();
            do_meetme_refresh(confnum);
        }

        private void contextMenuStrip_meetme_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are told apart by Name. Add, stop, lock and unlock first reject the root
            // node with a message, since its Tag is "root" and not a conference number.
            if (e.ClickedItem.Name == "tsmi_meetmenew")
            {
                // The new-room dialog gets an empty room number, while adding members passes the
                // selected room's number. Both dialogs share this form's CTI control through
                // AxLANRELIX.
                Form_meetme formnew = new Form_meetme("");
                formnew.AxLANRELIX = this.axLANRELIX1;
                formnew.ShowDialog();
            }
            else if (e.ClickedItem.Name == "tsmi_meetmeadd")
            {
                if (treeView_meetme.SelectedNode.Tag.ToString() == "root")
                {
                    MessageBox.Show("此功能应在会议室节点操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string confnum = treeView_meetme.SelectedNode.Tag.ToString();
                Form_meetme form = new Form_meetme(confnum);
                form.AxLANRELIX = this.axLANRELIX1;
                form.ShowDialog();
            }
            else if (e.ClickedItem.Name == "tsmi_meetmestop") 
            {
                //停止会议
                if (treeView_meetme.SelectedNode.Tag.ToString() == "root")
                {
                    MessageBox.Show("此功能应在会议室节点操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string confnum = treeView_meetme.SelectedNode.Tag.ToString();
                // Stopping kicks every member, then removes the node and clears the member list at
                // once without reading the reply.
                this.axLANRELIX1.CTI_ConfControl(confnum, "kick", "all", do_get_actionid());
                treeView_meetme.SelectedNode.Remove();
                listView_meetme.Items.Clear();
            }
            else if (e.ClickedItem.Name == "tsmi_meetmerefresh") 
            {
                //刷新
                if(treeView_meetme.SelectedNode.Tag.ToString() == "root")
                {
                    // On the root, refresh rebuilds the room list. On a room, it re-reads that
                    // room's members.
                    do_meetme_refresh("");
                    return;
                }
                string confnum = treeView_meetme.SelectedNode.Tag.ToString();
                do_meetme_refresh(confnum);
            }
            else if (e.ClickedItem.Name == "tsmi_lockconf") 
            {
                //锁定会议室
                if (treeView_meetme.SelectedNode.Tag.ToString() == "root")
                {
                    MessageBox.Show("此功能应在会议室节点操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string tmpnode = treeView_meetme.SelectedNode.Tag.ToString();
                // The lock command is sent before do_meetme_refresh_node is called with the same
                // room number and action word; unlock below follows the same order.
                this.axLANRELIX1.CTI_ConfControl(tmpnode, "lock", "", do_get_actionid());
                do_meetme_refresh_node(tmpnode, "lock");
            }
            else if (e.ClickedItem.Name == "tsmi_unlockconf")
            {
                //解除锁定
                if (treeView_meetme.SelectedNode.Tag.ToString() == "root")
                {
                    MessageBox.Show("此功能应在会议室节点操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string tmpnode = treeView_meetme.SelectedNode.Tag.ToString();
                this.axLANRELIX1.CTI_ConfControl(tmpnode, "unlock", "", do_get_actionid());
                do_meetme_refresh_node(tmpnode, "unlock");
            }
        }

        private void contextMenuStrip_meetmeadmin_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the first selected member is acted on. With no selection the menu does nothing.
            if (listView_meetme.SelectedItems.Count == 0)
                return;
            //界面显示的参会号码
            string confnum = listView_meetme.SelectedItems[0].Tag.ToString();
            //界面显示的口号
            string usernum = listView_meetme.SelectedItems[0].SubItems[0].Text;

            string res;
            if (e.ClickedItem.Name == "tsmi_kick")
            {
                res = this.axLANRELIX1.CTI_ConfControl(confnum, "kick", usernum, do_get_actionid());
                // When CTI_GetResSuccess returns 0, the whole list is reloaded from the server.
                // Any other value only removes the selected row locally.
                if (axLANRELIX1.CTI_GetResSuccess(res) == 0)
                {
                    do_meetme_refresh(confnum);
                }
                else 
                {
                    listView_meetme.SelectedItems[0].Remove();
                }
            }
            else if (e.ClickedItem.Name == "tsmi_kickall")
            {
                // Kicking everyone clears the member list right away and passes the room to
                // do_meetme_remove instead of re-reading it.
                res = this.axLANRELIX1.CTI_ConfControl(confnum, "kick", "all", do_get_actionid());
                listView_meetme.Items.Clear();
                do_meetme_remove(confnum);
            }
            else if (e.ClickedItem.Name == "tsmi_mute")
            {
                res = this.axLANRELIX1.CTI_ConfControl(confnum, "mute", usernum, do_get_actionid());
                if (axLANRELIX1.CTI_GetResSuccess(res) == 0)
                {
                    // As with kick, a result of 0 reloads the list. Any other value marks only the
                    // selected row as muted and greys it out.
                    do_meetme_refresh(confnum);
                }
                else
                {
                    //更改显示为静音
                    listView_meetme.SelectedItems[0].SubItems[4].Text = "静音";
                    listView_meetme.SelectedItems[0].BackColor = Color.LightGray;
                }
            }
            else if (e.ClickedItem.Name == "tsmi_muteall")
            {
                res = this.axLANRELIX1.CTI_ConfControl(confnum, "mute", "all", do_get_actionid());
                // Bulk mute and unmute always reload the list, because every row may have changed.
                do_meetme_refresh(confnum);
            }
            else if (e.ClickedItem.Name == "tsmi_unmute")
            {
                res = this.axLANRELIX1.CTI_ConfControl(confnum, "unmute", usernum, do_get_actionid());
                if (axLANRELIX1.CTI_GetResSuccess(res) == 0)
                {
                    // A result of 0 reloads the list. Otherwise only the selected row is switched
                    // back to speaking with the normal background.
                    do_meetme_refresh(confnum);
                }
                else
                {
                    //更改显示为有话
                    listView_meetme.SelectedItems[0].SubItems[4].Text = "发言";
                    listView_meetme.SelectedItems[0].BackColor = Color.Snow;
                }
            }
            else if (e.ClickedItem.Name == "tsmi_unmuteall")
            {
                res = this.axLANRELIX1.CTI_ConfControl(confnum, "unmute", "all", do_get_actionid());
                do_meetme_refresh(confnum);
            }
            else if (e.ClickedItem.Name == "tsmi_lock")
            {
                //锁定会议室
                res = this.axLANRELIX1.CTI_ConfControl(confnum, "lock", "", do_get_actionid());
                // Lock and unlock from the member menu use the room number stored on the member
                // row, not the tree selection.
                do_meetme_refresh_node(confnum, "lock");
            }
            else if (e.ClickedItem.Name == "tsmi_unlock")
            {
                //解除锁定
                res = this.axLANRELIX1.CTI_ConfControl(confnum, "unlock", "", do_get_actionid());
                do_meetme_refresh_node(confnum, "unlock");
            }
        }
      
        //监控 成员加入
        private void axLANRELIX1_OnMeetmeJoin(object sender, _DMVBCTIEvents_OnMeetmeJoinEvent e)
        {
            // Events are handled only while the conference tab is showing. Events that arrive
            // while another tab is showing are ignored here, and the views catch up on a later
            // refresh.
            if (tabControl_main.SelectedTab == tabPage_meetme)
            {
                // Without the root node there are no room nodes to search or update.
                if (this.treeView_meetme.Nodes.Count == 0)
                    return;

                TreeNode findnode = null;
                foreach (TreeNode node in this.treeView_meetme.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString() == e.Meetme)
                    {
                        findnode = node;
                        break;
                    }
                }

                // A join for a room that is not in the tree rebuilds the room list, which replaces
                // every room node.
                if (findnode == null)
                {
                    do_meetme_refresh("");
                }

                //刷新会议室下的成员
                foreach (TreeNode node in this.treeView_meetme.Nodes[0].Nodes)
                {
                    // The search runs again so that it picks up the node created by a rebuild.
                    if (node.Tag.ToString() == e.Meetme)
                    {
                        findnode = node;
                        break;
                    }
                }
                if (findnode!=null && treeView_meetme.SelectedNode != null && treeView_meetme.SelectedNode.Tag.ToString() == e.Meetme) 
                {
                    // Members are reloaded only when the event's room is the selected node, which
                    // matches the Tag check inside do_meetme_refresh.
                    do_meetme_refresh(e.Meetme);
                }
            }
        }
        /// <summary>
        /// 监控 成员离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axLANRELIX1_OnMeetmeLeave(object sender, _DMVBCTIEvents_OnMeetmeLeaveEvent e)
        {
            // Works like the join handler but takes the room from e.mVB_Meetme. A leave can empty
            // a room, and then the member refresh removes that room's node.
            if (tabControl_main.SelectedTab == tabPage_meetme)
            {
                if (this.treeView_meetme.Nodes.Count == 0)
                    return;

                TreeNode findnode = null;
                foreach (TreeNode node in this.treeView_meetme.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString() == e.mVB_Meetme)
                    {
                        findnode = node;
                        break;
                    }
                }

                if (findnode == null)
                {
                    // A room missing from the tree triggers a full room-list rebuild before its
                    // members are considered.
                    do_meetme_refresh("");
                }
                
                //刷新会议室下的成员
                foreach (TreeNode node in this.treeView_meetme.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString() == e.mVB_Meetme)
                    {
                        findnode = node;
                        break;
                    }
                }
                if (findnode != null && treeView_meetme.SelectedNode != null && treeView_meetme.SelectedNode.Tag.ToString() == e.mVB_Meetme)
                {
                    do_meetme_refresh(e.mVB_Meetme);
                }
            }
        }

        private void treeView_meetme_MouseClick(object sender, MouseEventArgs e)
        {
            // AfterSelect fires only when the selection changes, so a left click also refreshes
            // here. This lets a click on the already selected room re-read its members. A click
            // that changes the selection runs both handlers in turn.
            if (e.Button == MouseButtons.Left)
            {
                TreeView tv = (TreeView)sender;
                if (tv.SelectedNode == null)
                    return;
                if (tv.SelectedNode.Tag.ToString() != "root")
                {
                    do_meetme_refresh(tv.SelectedNode.Tag.ToString());
                }
            }
        }
        #region 短信模块

        private void do_smsr_refresh()
        {
            if (!this.Cursor.Equals(Cursors.Default))
                return;
            // create_smslistr_view runs before the busy flag is set, and the refresh continues
            // only while the cursor is Default.
            create_smslistr_view();

            string url = utils.get_webctibaseurl("getrecvsms.php");

            string notice_tmp = "";
            // Non-admin users get an app_user filter with their agent number. Everyone gets rows
            // sorted by id in descending order, so the newest message comes first.
            if (!utils.basecfg.isadmin)
                notice_tmp = string.Format("&app_user={0}", utils.agent.agentno);
            string notice = notice_tmp + "&sort=id&sens=DESC";

            url += notice;
            this.Cursor = Cursors.WaitCursor;

            XmlDocument tmpxml = utils.get_ctixml(url);
            // When the document is null or has no "row" elements, the cursor is restored and the
            // list is left unchanged.
            if (tmpxml == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            XmlNodeList mns = tmpxml.GetElementsByTagName("row");

            if (mns == null || mns.Count == 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            listView_sms.Visible = false;
            listView_sms.Items.Clear();
            for (int i = 0; i < mns.Count; i++)
            {
                XmlNode n0 = mns.Item(i);

                // Each row supplies id, received date, the other party's number and the message
                // text, which become columns 0 to 3.
                string s0 = utils.get_xmlvalue(n0, "id");
                string s1 = utils.get_xmlvalue(n0, "received_date");
                string s2 = utils.get_xmlvalue(n0, "dst");
                string s3 = utils.get_xmlvalue(n0, "msg");

                ListViewItem item = new ListViewItem(new string[] { s0, s1, s2, s3 });
                // Tag "r" marks a received message. The delete handler uses it to choose the
                // delete endpoint.
                item.Tag = "r";
                // The first subitem holds the other party's number, in its Name with an "sms_"
                // prefix and in its Tag without one.
                item.SubItems[0].Name = "sms_" + s2;
                item.SubItems[0].Tag = s2;

                listView_sms.Items.Add(item);
                // DoEvents lets the window repaint and handle input after each row. The wait
                // cursor keeps a second refresh from starting in the meantime.
                Application.DoEvents();
            }
            listView_sms.Visible = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Follows the same steps as do_smsr_refresh against the sent-message endpoint. It takes
        /// the date from insert_date and adds a fifth status column, built from the processed field
        /// by utils.get_sms_status.
        /// </summary>
        private void do_smss_refresh()
        {
            if (!this.Cursor.Equals(Cursors.Default))
                return;
            create_smslists_view();

            string url = utils.get_webctibaseurl("getsendsms.php");

            string notice_tmp = "";
            if (!utils.basecfg.isadmin) 
                notice_tmp = string.Format("&app_user={0}", utils.agent.agentno);
            string notice = notice_tmp + "&sort=id&sens=DESC";

            url += notice;
            this.Cursor = Cursors.WaitCursor;

            XmlDocument tmpxml = utils.get_ctixml(url);
            if (tmpxml == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            XmlNodeList mns = tmpxml.GetElementsByTagName("row");

            if (mns == null || mns.Count == 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            listView_sms.Visible = false;
            listView_sms.Items.Clear();
            for (int i = 0; i < mns.Count; i++)
            {
                XmlNode n0 = mns.Item(i);

                string s0 = utils.get_xmlvalue(n0, "id");
                string s1 = utils.get_xmlvalue(n0, "insert_date");
                string s2 = utils.get_xmlvalue(n0, "dst");
                string s3 = utils.get_xmlvalue(n0, "msg");
                string s4 = utils.get_sms_status(utils.get_xmlvalue(n0, "processed"));

                ListViewItem item = new ListViewItem(new string[] { s0, s1, s2, s3, s4 });
                // Tag "s" marks a sent message, so deleting it goes to the sent-message endpoint.
                item.Tag = "s";
                item.SubItems[0].Name = "sms_" + s2;
                item.SubItems[0].Tag = s2;

                listView_sms.Items.Add(item);
                Application.DoEvents();
            }
            listView_sms.Visible = true;
            this.Cursor = Cursors.Default;
        }
     
        private void treeView_sms_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root does nothing. Tag "r" loads received messages and "s" loads sent ones. The
            // list is cleared first because both refreshes leave it untouched when the server
            // returns no rows.
            if (treeView_sms.SelectedNode.Tag.ToString() == "root")
                return;
            listView_sms.Items.Clear();
            if (treeView_sms.SelectedNode.Tag.ToString() == "r")
            {
                do_smsr_refresh();
            }
            else if(treeView_sms.SelectedNode.Tag.ToString() == "s")
            {
                do_smss_refresh();
            }
        }

        private void contextMenuStrip_sms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string url = "";
            if (e.ClickedItem.Name == "tsmi_smsreply") 
            {
                //回复
                if (listView_sms.SelectedItems.Count > 0)
                {
                    // Reply takes the number column (index 2) with empty text. Forward, below,
                    // takes the message column (index 3) with no number.
                    string phone = listView_sms.SelectedItems[0].SubItems[2].Text;
                    string content = "";

                    Form_sms form = new Form_sms("回复短信",phone, content);
                    form.ShowDialog();
                }
            }
            else if (e.ClickedItem.Name == "tsmi_smstran") 
            {
                //转发
                if (listView_sms.SelectedItems.Count > 0)
                {
                    string phone = "";
                    string content = listView_sms.SelectedItems[0].SubItems[3].Text;

                    Form_sms form = new Form_sms("转发短信", phone, content);
                    form.ShowDialog();
                }
            }
            else if (e.ClickedItem.Name == "tsmi_smsdial") 
            {
                //回拨
                if (listView_sms.SelectedItems.Count > 0)
                {
                    // Call back only fills the phone box with the number column; no dial is
                    // started here.
                    tstb_phoneno.Text = listView_sms.SelectedItems[0].SubItems[2].Text;
                }
            }
            else if (e.ClickedItem.Name == "tsmi_smsdel")
            {
                // Deleting is for admins only. For other users this item does nothing.
                if (utils.basecfg.isadmin)
                {
                    // The count is taken once, before any removal. Each pass works on
                    // SelectedItems[0], because removing that row moves the next selected row to
                    // index 0. With three rows selected and every delete succeeding, the three
                    // passes remove them in order.
                    int count = listView_sms.SelectedItems.Count;

                    string msg = string.Format("短信记录删除后不可回复，请确实要删除选中 {0} 的条记录吗?", count);
                    DialogResult result = MessageBox.Show(msg, "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Only Yes continues. No and Cancel both return.
                    if (result != DialogResult.Yes)
                        return;

                    this.Cursor = Cursors.WaitCursor;
                    for (int i = 0; i < count; i++)
                    {
                        // The endpoint follows the row's Tag: "r" rows go to the received-delete
                        // page and every other row to the sent-delete page.
                        if (listView_sms.SelectedItems[0].Tag.ToString() == "r")
                            url = utils.get_webctibaseurl("delrecvsms.php");
                        else
                            url = utils.get_webctibaseurl("delsendsms.php");

                        string pid = listView_sms.SelectedItems[0].SubItems[0].Text;

                        string tmp_id = string.Format("&id={0}", pid);

                        // url is rebuilt from the base URL on every pass, so only this row's id is
                        // appended.
                        url += tmp_id;
                        XmlDocument tmpxml1 = utils.get_ctixml(url);
                        // A row is removed only when the reply is not null. When it is null, the
                        // row stays selected and the next pass sends the same id again; the loop
                        // still stops after count passes.
                        if (tmpxml1 != null)
                        {
                            listView_sms.SelectedItems[0].Remove();
                            Application.DoEvents();
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            else if (e.ClickedItem.Name == "tsmi_smsnew")
            {
                //短信群发
                Form_sms form = new Form_sms("新建短信","","");
                form.ShowDialog();
            }
        }

        private void lv_faxs_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void contextMenuStrip_smsadmin_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // New opens an empty SMS form. Refresh reloads received messages when the selected
            // folder's Tag is "r", and sent messages for any other node, the root included.
            if (e.ClickedItem.Name == "tsmi_smsnewsend") 
            {
                Form_sms form = new Form_sms("新建短信","","");
                form.ShowDialog();
            }
            else if (e.ClickedItem.Name == "tsmi_smsrefresh") 
            {
                //刷新列表
                if (treeView_sms.SelectedNode.Tag.ToString() == "r")
                {
                    do_smsr_refresh();
                }
                else 
                {
                    do_smss_refresh();
                }
            }
        }

        private void listView_sms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the selected message's text (column 3) in the preview box. Clearing the
            // selection leaves the last text in place.
            if (listView_sms.SelectedItems.Count > 0) 
            {
                tb_smscontent.Text = listView_sms.SelectedItems[0].SubItems[3].Text;
            }
        }

        private List<uc_agent> do_find_uc_agents(string queueno, string membername) 
        {
            // Collects agent controls named "agent_" plus membername. With a queue number, the
            // search looks in that queue's "flp_" panel: in the agent split panel's first half for
            // the default queue, otherwise in the queue tabs. With an empty queue number it scans
            // the first "flp_" panel directly under the agent split panel and under each queue
            // tab, and takes every control when membername is empty.
            List<uc_agent> ucs = new List<uc_agent>();

            if (queueno.Length > 0) 
            {
                Control[] cs;
                if (queueno.Equals(get_default_queueno()))
                {
                    cs = this.splitContainer_agent.Panel1.Controls.Find("flp_" + queueno, true);
                }
                else 
                {
                    cs = this.tab_queue.Controls.Find("flp_" + queueno, true);
                }

                if (cs.Length > 0) 
                {
                    // Only the first panel with that name is used. Find also searches nested
                    // controls.
                    FlowLayoutPanel flp = (FlowLayoutPanel)cs[0];
                    
                    Control[] ctmps = flp.Controls.Find("agent_" + membername, true);
                    if (ctmps.Length > 0)
                    {
                        foreach (Control c in ctmps) 
                        {
                            // Find may return controls of other types with the same name, so only
                            // uc_agent instances are kept.
                            if (c is uc_agent)
                            {
                                ucs.Add((uc_agent)c);
                            }
                        }                     
                    }
                }
            }
            else 
            {
                // With an empty queue number, do_find_queuelayout returns the first direct child
                // whose name starts with "flp_", or null if there is none.
                FlowLayoutPanel f = do_find_queuelayout("", this.splitContainer_agent.Panel1);
                if (f != null) 
                {
                    foreach (Control c in f.Controls) 
                    {
                        if (c is uc_agent) 
                        {
                            if (membername.Length > 0) 
                            {
                                if (c.Name.Equals("agent_" + membername))
                                {
                                    ucs.Add((uc_agent)c);
                                }
                            }
                            else 
                            {
                                ucs.Add((uc_agent)c);
                            }
                        }
                    }
                }

                foreach (TabPage tp in this.tab_queue.TabPages) 
                {
                    f = do_find_queuelayout("", tp);
                    if(f!=null)
                    {
                        foreach (Control c in f.Controls)
                        {
                            if(membername.Length>0)
                            {
                                if (c.Name.Equals("agent_" + membername)) 
                                {
                                    ucs.Add((uc_agent)c);
                                }
                            }
                            else
                            {
                                ucs.Add((uc_agent)c);
                            }
                        }
                    }
                }
            }

            return ucs;
        }

        private List<ListView> do_find_queuelist(string queueno) 
        {
            // Queue lists are ListView controls named "queue_" plus the queue number. The default
            // queue's list is in the agent split panel's second half; other lists are in the queue
            // tabs. An empty number gathers every ListView directly in that second half, plus
            // those in Panel2 of each SplitContainer placed directly on a queue tab.
            List<ListView> lvs = new List<ListView>();

            if (queueno.Length > 0) 
            {
                Control[] cs;

                if (queueno.Equals(get_default_queueno()))
                {
                    cs = this.splitContainer_agent.Panel2.Controls.Find("queue_" + queueno, true);
                }
                else 
                {
                    cs = this.tab_queue.Controls.Find("queue_" + queueno,true);
                }

                if (cs.Length > 0)
                {
                    // Only the first match is taken, so a lookup by number yields at most one
                    // list.
                    lvs.Add((ListView)cs[0]);
                }
            }
            else 
            {
                foreach (Control c in this.splitContainer_agent.Panel2.Controls) 
                {
                    if (c is ListView) 
                    {
                        lvs.Add((ListView)c);
                    }
                }

                foreach (TabPage tp in this.tab_queue.TabPages) 
                {
                    foreach (Control c in tp.Controls) 
                    {
                        if (c is SplitContainer) 
                        {
                            SplitContainer q = (SplitContainer)c;
                            foreach (Control cc in q.Panel2.Controls) 
                            {
                                if (cc is ListView) 
                                {
                                    lvs.Add((ListView)cc);
                                }
                            }
                        }
                    }
                }
            }

            return lvs;
        }

        private uc_agent do_find_agent(Control control, string agentno) 
        {
            // Returns the first control named "agent_" plus agentno anywhere under the given
            // control. It returns null when control is null or nothing matches.
            if (control == null)
                return null;

            Control[] cs = control.Controls.Find("agent_" + agentno, true);
            if (cs.Length > 0) 
            {
                return (uc_agent)cs[0];
            }

            return null;
        }
      
        private FlowLayoutPanel do_find_queuelayout(string queueno, Control control)
        {
            // With a queue number, the control argument is not used and the panel is found by
            // name, as in do_find_uc_agents. With an empty number, only direct children of control
            // are checked, and the first whose name starts with "flp_" is returned.
            FlowLayoutPanel flp = null;

            if (queueno.Length > 0)
            {
                Control[] cs;

                if (queueno.Equals(get_default_queueno()))
                {
                    cs = this.splitContainer_agent.Panel1.Controls.Find("flp_" + queueno, true);
                }
                else
                {
                    cs = this.tab_queue.Controls.Find("flp_" + queueno, true);
                }

                if (cs.Length > 0)
                {
                    flp = (FlowLayoutPanel)cs[0];
                    return flp;
                }
            }
            else
            {
                foreach (Control c in control.Controls)
                {
                    if (c.Name.StartsWith("flp_"))
                    {
                        flp = (FlowLayoutPanel)c;
                        return flp;
                    }
                }

            }
            return null;
        }
        /// <summary>
        /// 刷新队列总时间与队列内成员总时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_list_Tick(object sender, EventArgs e)
        {
            List<ListView> queuestuts;
            // Admins update every queue list. Other users get only their default queue's list.
            if (utils.basecfg.isadmin)
                queuestuts = do_find_queuelist("");
            else
                queuestuts = do_find_queuelist(get_default_queueno());

            foreach (ListView lv in queuestuts)
            {
                // Each tick adds Interval/1000 whole seconds to column 2 of every row. With an
                // Interval of 1000 ms that is 1; an Interval below 1000 adds 0 because of integer
                // division.
                for (int i = 0; i < lv.Items.Count; i++)
                {
                    int t = utils.get_int(lv.Items[i].SubItems[2].Text) + timer_list.Interval / 1000;
                    lv.Items[i].SubItems[2].Text = t.ToString();
                }
            }
            // Column 5 of the park list counts down by the same step and stops at 0.
            for (int j = 0; j < listView_parklist.Items.Count; j++)
            {
                int t = utils.get_int(listView_parklist.Items[j].SubItems[5].Text) - timer_list.Interval / 1000;
                if (t < 0)
                    t = 0;
                listView_parklist.Items[j].SubItems[5].Text = t.ToString();
            }
            // Column 5 of the member list starts at "0" in do_meetme_refresh, so it shows the
            // seconds since the list was last reloaded.
            for (int j = 0; j < listView_meetme.Items.Count; j++)
            {
                int t = utils.get_int(listView_meetme.Items[j].SubItems[5].Text) + timer_list.Interval / 1000;
                listView_meetme.Items[j].SubItems[5].Text = t.ToString();
            }
        }
        #region 关闭 按个人偏好 最小化等
        //Windows消息处理函数，处理来自Windows的消息   
        protected override void WndProc(ref System.Windows.Forms.Message message)
        {
            // Windows sends WM_QUERYENDSESSION when it is about to end the session. The form
            // records exitcode 9 and still passes the message to the base class, so the default
            // handling and reply are unchanged.
            if (message.Msg == WM_QUERYENDSESSION)
            {
                exitcode = 9;
            }
            //将系统消息传递给父类的WndPro方法   
            base.WndProc(ref message);
        }
        #endregion

        #region 窗口相关操作
        private void tsmi_display_Click(object sender, EventArgs e)
        {
        }

        private void tsb_phone_Click(object sender, EventArgs e)
        {
            // Toggles the phone window. When hidden, it is shown on top; when visible, it is
            // hidden and TopMost is cleared.
            if (!formiax.Visible)
            {
                formiax.TopMost = true;
                formiax.Show();
            }
            else
            {
                formiax.TopMost = false;
                formiax.Hide();
            }
        }

        /// <summary>
        /// 帮助菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_help_Click(object sender, EventArgs e)
        {
            // Opens the help file stored in the application's startup folder, with a new Control
            // as the parent.
            Help.ShowHelp(new Control(), Application.StartupPath + "/SmartAgent使用手册.chm");
        }

        private void Form_main_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The title-bar help button opens the same manual only when utils.resaler.company is
            // empty. Otherwise the click has no effect here.
            if (utils.resaler.company.Length == 0)
            {
                Help.ShowHelp(new Control(), Application.StartupPath + "/SmartAgent使用手册.chm");
            }
        }

        private void tsmi_update_Click(object sender, EventArgs e)
        {
            // Opens a fixed update page in a browser through utils.do_openbrowser.
            utils.do_openbrowser("http://www.vendor-update.example");
        }
        #endregion

        #region 右键工具菜单
        //呼叫
        private void tsmi_call_Click(object sender, EventArgs e)
        {
            string ano = "";
            if (this.listView_users.SelectedItems.Count > 0)
            {
                // Column 1 of the selected contact goes into the phone box before the dial button
                // handler is called directly, with a null sender and Return key arguments.
                ano = this.listView_users.SelectedItems[0].SubItems[1].Text;
                this.tstb_phoneno.Text = ano;
                KeyEventArgs e1 = new KeyEventArgs(Keys.Return);
                this.tsb_dial_Click(null, e1);
            }
        }
        //短信
        private void tsmi_sms_Click(object sender, EventArgs e)
        {
            string ano = "";
            if (this.listView_users.SelectedItems.Count > 0)
            {
                ano = this.listView_users.SelectedItems[0].SubItems[1].Text;
                Form_sms form;
                // The number is prefilled only when it has 11 characters and starts with "1". An
                // extension such as 8001 opens the form with the number empty.
                if(ano.StartsWith("1") && ano.Length == 11)
                    form = new Form_sms("请输入手机号码",ano,"");
                else
                    form = new Form_sms("请输入手机号码", "", "");
                
                form.ShowDialog();
            }
        }
        //增加
        private void tsmi_add_Click(object sender, EventArgs e)
        {
            Form_Contactedit form = new Form_Contactedit("");
            form.ShowDialog();
            // The contact list is reloaded after the dialog closes, whether or not anything
            // changed.
            utils.do_refresh_contactlocal(listView_users);
        }
        //修改
        private void tsmi_edit_Click(object sender, EventArgs e)
        {
            if (this.listView_users.SelectedItems.Count > 0)
            {
                // The selected contact's Tag is passed to the edit form. After the dialog closes,
                // the contact list is reloaded the same way as after adding.
                Form_Contactedit form = new Form_Contactedit(listView_users.SelectedItems[0].Tag.ToString());
                form.ShowDialog();
                utils.do_refresh_contactlocal(listView_users);
            }
            else 
            {
                MessageBox.Show("请选择联系人!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
