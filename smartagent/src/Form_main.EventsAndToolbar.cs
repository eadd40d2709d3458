/*
 * Handles events from the CTI control axLANRELIX1 and from the toolbar, menu and browser controls
 * of the main form. Call events keep list views in step with the call platform: queue lists gain
 * rows when a caller joins a queue, listView_talk gains or updates rows on an "UP" status and
 * loses them on unlink, and listView_parklist loses rows when a parked call is picked up. Several
 * of these events are also passed to uC_Extens_main. Toolbar handlers send queue login, logout,
 * pause, hangup and redirect commands, using the agent and current-call data in utils.agent and
 * utils.callinfo; the unlink and unpark handlers also update that data. Closing is steered by the
 * exitcode field, which must be set before Close so FormClosing can choose between hiding to the
 * tray, asking for confirmation, or shutting down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Web;
using AxDralaTro;

namespace smartagent
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Adds a row for a caller who has joined a queue. A list view named "queue_" plus the
        /// queue number must already exist, or indexing the empty Find result throws. The default
        /// queue's list is searched in the agent panel, and every other queue's list in tab_queue.
        /// </summary>
        private void axLANRELIX1_OnQueueEntry(object sender, AxDralaTro._DMVBCTIEvents_OnQueueEntryEvent e)
        {
            ListView lv;
            if (get_default_queueno() == e.Queue)
            {
                lv = (ListView)splitContainer_agent.Panel2.Controls.Find("queue_" + e.Queue, true)[0];
            }
            else
            {
                lv = (ListView)tab_queue.Controls.Find("queue_" + e.Queue, true)[0];
            }

            // The columns are position, caller ID and wait time. The channel becomes the item key
            // and the first cell's name, so the row can be found again by channel through the
            // items collection's key lookup.
            ListViewItem lvi = new ListViewItem(new string[] { e.Position, e.Callerid, e.Wait.ToString() });
            lvi.Name = lvi.SubItems[0].Name = e.channel;
            lvi.SubItems[0].Tag = e.channel;
            lv.Items.Add(lvi);

            axLANRELIX1.CTI_FileLog(4, String.Format("OnQueueEntry:队列 {0}, 号码 {1}, 通道 {2}", e.Queue, e.Callerid, e.channel));
        }

        private void axLANRELIX1_OnQueueStatusComplete(object sender, AxDralaTro._DMVBCTIEvents_OnQueueStatusCompleteEvent e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("OnQueueStatusComplete"));
        }

        /// <summary>
        /// Records a channel reaching the "UP" state in listView_talk. The layout depends on
        /// whether the event carries a context. With no context, caller ID goes in column 2, the
        /// linked channel in 3 and the channel in 4. With a context, caller ID goes in 1, the
        /// channel in 3 and the link in 4.
        /// </summary>
        private void axLANRELIX1_OnStatus(object sender, AxDralaTro._DMVBCTIEvents_OnStatusEvent e)
        {
            bool b = false;

            // Every other state is ignored, compared case-insensitively, so neither the extension
            // panel nor the log sees it.
            if (e.State.ToUpper().Equals("UP") == false) return;

            ListView listview = listView_talk;

            // Rows are matched on the column that holds the channel, as laid out above, and only
            // the first match is updated.
            for (int i = 0; i < listview.Items.Count; i++)
            {
                if (listview.Items[i].SubItems[(e.context == null || e.context.Length == 0) ? 4 : 3].Text == e.channel)
                {
                    // An existing row only has its caller ID cell replaced; its time and link
                    // cells keep their first values.
                    if (e.context == null || e.context.Length == 0)
                        listview.Items[i].SubItems[2].Text = e.Callerid;
                    else
                        listview.Items[i].SubItems[1].Text = e.Callerid;

                    b = true;
                    break;
                }
            }
            if (b == false)
            {
                ListViewItem lvi;
                // Example: with no context, channel A linked to channel B with caller ID 801 gives
                // the row: current time, empty, 801, B, A.
                if (e.context == null || e.context.Length == 0)
                    lvi = new ListViewItem(new string[] { DateTime.Now.ToString("HH时mm分ss秒"), "", e.Callerid, e.Link, e.channel });
                else
                    lvi = new ListViewItem(new string[] { DateTime.Now.ToString("HH时mm分ss秒"), e.Callerid, "", e.channel, e.Link });

                lvi.Tag = e.channel;
                // The first cell's name is the caller ID, and the item Tag holds the channel.
                // Queue rows differ: their first cell is named by channel.
                lvi.SubItems[0].Name = e.Callerid;
                lvi.SubItems[0].Tag = "";

                listview.Items.Add(lvi);
            }
            // The extension panel is told of every UP status, whether the row was added or only
            // updated.
            this.uC_Extens_main.onStatus(e);
            axLANRELIX1.CTI_FileLog(4, String.Format("收到OnStatus事件: 编号 {0} , {1} ,{2} ,{3} ,{4}",
                                                                                                            e.id,
                                                                                                            e.Callerid,
                                                                                                            "",
                                                                                                            e.channel,
                                                                                                            e.Link));
        }

        /// <summary>
        /// Logs and shows a modal notice; MessageBox.Show blocks this handler until the user
        /// dismisses it.
        /// </summary>
        private void axLANRELIX1_OnShutdown(object sender, AxDralaTro._DMVBCTIEvents_OnShutdownEvent e)
        {
            axLANRELIX1.CTI_FileLog(2, String.Format("呼叫中心平台即将关闭!"));
            MessageBox.Show("呼叫中心平台即将关闭!", "通知", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void axLANRELIX1_OnShowChannel(object sender, AxDralaTro._DMVBCTIEvents_OnShowChannelEvent e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("OnShowChannel"));
        }

        private void axLANRELIX1_OnShowChannelsComplete(object sender, AxDralaTro._DMVBCTIEvents_OnShowChannelsCompleteEvent e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("OnShowChannelsComplete"));
        }

        /// <summary>
        /// Handles the bridge between two channels ending. If the agent's current channel begins
        /// with either unlinked channel's name, the call is marked answered. The billing time
        /// display is then refreshed with false, and the caller ID label turns blue.
        /// </summary>
        private void axLANRELIX1_OnUnlink(object sender, AxDralaTro._DMVBCTIEvents_OnUnlinkEvent e)
        {
            // The test uses StartsWith, not equality, so a stored channel that extends the event's
            // name still matches. An empty event channel name matches any stored channel.
            if (utils.callinfo.channel.StartsWith(e.mVB_Channel1) || utils.callinfo.channel.StartsWith(e.mVB_Channel2))
            {
                utils.callinfo.isanswered = true;
                do_billtime_refresh(false);
                tsl_callerid.ForeColor = Color.Blue;
            }
            ListView listview = listView_talk;

            // A talk row matches when columns 3 and 4 hold the two channels in either order, which
            // covers both layouts the status handler writes. Only the first match is removed.
            for (int i = 0; i < listview.Items.Count; i++)
            {
                if ((listview.Items[i].SubItems[3].Text == e.mVB_Channel1 && listview.Items[i].SubItems[4].Text == e.mVB_Channel2) ||
                         (listview.Items[i].SubItems[4].Text == e.mVB_Channel1 && listview.Items[i].SubItems[3].Text == e.mVB_Channel2))
                {
                    listview.Items.RemoveAt(i);
                    break;
                }
            }
            this.uC_Extens_main.onUnLink(e);
            axLANRELIX1.CTI_FileLog(4, String.Format("OnUnlink通话断开: {0} {1} ,{2} {3} ", e.mVB_CallerID1, e.mVB_CallerID2, e.mVB_Channel1, e.mVB_Channel2));
        }

        /// <summary>
        /// Handles a parked call being taken back. When the channel picking it up belongs to this
        /// agent, it becomes the current call: the caller ID is kept, the picking channel becomes
        /// the agent channel, and the parked channel becomes the bridge.
        /// </summary>
        private void axLANRELIX1_OnUnParkedCall(object sender, AxDralaTro._DMVBCTIEvents_OnUnParkedCallEvent e)
        {
            // From is upper-cased before the prefix test, so it only matches when dialinterface is
            // itself upper case.
            if (e.From.ToUpper().StartsWith(utils.agent.dialinterface))
            {
                utils.callinfo.callerid = e.Callerid;
                utils.callinfo.channel = e.From;
                utils.callinfo.bridgechannel = e.channel;
            }

            ListView listview = listView_parklist;

            for (int i = 0; i < listview.Items.Count; i++)
            {
                // Column 1 of the park list holds the parking extension. The first row with that
                // extension is removed, and once the list is empty the unpark button is hidden and
                // disabled.
                if (listview.Items[i].SubItems[1].Text == e.Exten)
                {
                    listview.Items.RemoveAt(i);
                    if (listview.Items.Count == 0)
                    {
                        tsb_unpark.Visible = false;
                        tsb_unpark.Enabled = false;
                    }
                    break;
                }
            }
            axLANRELIX1.CTI_FileLog(4, String.Format("OnUnParkedCall: {0} ,{1} ,{2} ,{3} ", e.Callerid, e.channel, e.Exten, e.From));
        }

        private void axLANRELIX1_OnStatusComplete(object sender, AxDralaTro._DMVBCTIEvents_OnStatusCompleteEvent e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("OnStatusComplete"));
        }

        private void axLANRELIX1_OnUserEvent(object sender, AxDralaTro._DMVBCTIEvents_OnUserEventEvent e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("OnUserEvent用户事件:{0}", e.OrigMSG));
        }

        private void comboBox_url_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the settings dialog. A password prompt comes first unless the stored password is
        /// empty, or equals the utils.get_md5sum hash of either of the two default values tested
        /// here.
        /// </summary>
        private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.password != null && utils.basecfg.password.Length != 0 &&
                 utils.basecfg.password != utils.get_md5sum("123456") && utils.basecfg.password != utils.get_md5sum("admin"))
            {
                
                // Form_transfer serves as a one-field input box. The entry is read from
                // utils.callref.str_val1 after the dialog closes; it is cleared first, so it stays
                // empty unless the dialog sets it.
                Form_transfer f = new Form_transfer();
                f.set_info("请输入密码", "密码");
                utils.callref.str_val1 = "";
                // TopMost is switched off while the modal prompt is open, so the main window
                // cannot cover it, and is then restored to its earlier value.
                bool BAK_TOPMOST=this.TopMost;
                this.TopMost = false;
                f.ShowDialog();
                this.TopMost=BAK_TOPMOST;
                
                // An empty entry counts as a cancel and returns silently. Otherwise the hash of
                // the entry must equal the stored value.
                if (utils.callref.str_val1.Length == 0) return;
                if (utils.get_md5sum(utils.callref.str_val1) != utils.basecfg.password)
                {
                    MessageBox.Show("对不起，您输入的密码不正确!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Form_set f_setting = new Form_set();
                f_setting.ShowDialog();
            }
            else
            {
                Form_set f_setting = new Form_set();
                f_setting.ShowDialog();
            }
        }

        /// <summary>
        /// Hold and unhold are logged and passed to the extension panel; music-on-hold is only
        /// logged.
        /// </summary>
        private void axLANRELIX1_OnHold(object sender, AxDralaTro._DMVBCTIEvents_OnHoldEvent e)
        {

            axLANRELIX1.CTI_FileLog(4, String.Format("OnHold呼叫保持:{0}", e.mvb_channel));
            this.uC_Extens_main.onHold(e);
        }

        /// <summary>
        /// Only administrators get a balloon when a queued caller gives up. For others the event is
        /// dropped without logging.
        /// </summary>
        private void axLANRELIX1_OnQueueCallerAbandon(object sender, AxDralaTro._DMVBCTIEvents_OnQueueCallerAbandonEvent e)
        {
            if (utils.basecfg.isadmin)
            {
                String s = String.Format("排在队列{0}第{1}位的呼叫者{2}已放弃,共排队{3}秒。", e.Queue, e.Position, e.Callerid, e.HoldTime);
                balloon_warning(s, null);
            }
        }

        private void axLANRELIX1_OnUnhold(object sender, AxDralaTro._DMVBCTIEvents_OnUnholdEvent e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("OnUnhold取消呼叫保持:{0}", e.channel));

            this.uC_Extens_main.onUnhold(e);
        }

        private void axLANRELIX1_OnMusicOnHold(object sender, AxDralaTro._DMVBCTIEvents_OnMusicOnHoldEvent e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("OnMusicOnHold呼叫保持:{0}", e.channel));
        }

        /// <summary>
        /// These handlers are subscribed but empty: new-state, CDR, alarm and alarm-clear events
        /// get no action here.
        /// </summary>
        private void axLANRELIX1_OnNewstate(object sender, AxDralaTro._DMVBCTIEvents_OnNewstateEvent e)
        {
        }

        private void axLANRELIX1_OnCdr(object sender, AxDralaTro._DMVBCTIEvents_OnCdrEvent e)
        {
        }

        private void axLANRELIX1_OnAgentDump(object sender, AxDralaTro._DMVBCTIEvents_OnAgentDumpEvent e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("OnAgentDump坐席拒接:{0} {1} {2}", e.MemberName, e.Queue, e.channel));
        }

        private void axLANRELIX1_OnAlarm(object sender, AxDralaTro._DMVBCTIEvents_OnAlarmEvent e)
        {
        }

        private void axLANRELIX1_OnAlarmClear(object sender, AxDralaTro._DMVBCTIEvents_OnAlarmClearEvent e)
        {
        }
        
        /// <summary>
        /// Logs the agent's interface into its queues. utils.agent.queueno may hold one queue or a
        /// comma-separated list. Each listed queue gets its own CTI_QueueAdd call and a success or
        /// failure phrase, and all phrases are shown in one message.
        /// </summary>
        private void tsb_add_Click(object sender, EventArgs e)
        {
            string b = "";
            if (utils.agent.queueno.Contains(","))
            {
                // Split keeps spaces and empty parts. So "101, 102," yields "101", " 102" and "",
                // which means three requests with exactly those names.
                string[] queue_array = utils.agent.queueno.Split(',');
                string s = "";
                for (int i = 0; i < queue_array.Length; i++)
                {
                    string evnactionid = queue_array[i];
                    b = axLANRELIX1.CTI_QueueAdd(evnactionid, utils.agent.dialinterface, 0, 0, do_get_actionid());
                    // A request counts as successful only when CTI_GetResSuccess returns 1 for its
                    // response string.
                    if (axLANRELIX1.CTI_GetResSuccess(b) == 1)
                    {
                        s += "登入 " + evnactionid + " 成功,";
                    }
                    else
                    {
                        s += "登入 " + evnactionid + " 失败,";
                    }

                }
                MessageBox.Show(s, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {

                // A single queue gets its own success or warning box instead of the combined
                // summary.
                b = axLANRELIX1.CTI_QueueAdd(utils.agent.queueno, utils.agent.dialinterface, 0, 0, do_get_actionid());
                if (axLANRELIX1.CTI_GetResSuccess(b) == 1)
                {
                    MessageBox.Show("上线成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("上线失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Mirrors the login handler, using CTI_QueueRemove with the same comma-separated queue
        /// handling and per-queue summary.
        /// </summary>
        private void tsb_remove_Click(object sender, EventArgs e)
        {
            string b = "";
            if (utils.agent.queueno.Contains(","))
            {
                string[] queue_array = utils.agent.queueno.Split(',');
                string s = "";
                for (int i = 0; i < queue_array.Length; i++)
                {
                    string evnactionid = queue_array[i];
                    b = axLANRELIX1.CTI_QueueRemove(evnactionid, utils.agent.dialinterface, do_get_actionid());
                    if (axLANRELIX1.CTI_GetResSuccess(b) == 1)
                    {
                        s += "登出 " + evnactionid + " 成功,";
                    }
                    else
                    {
                        s += "登出 " + evnactionid + " 失败,";
                    }
                }
                MessageBox.Show(s, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                b = axLANRELIX1.CTI_QueueRemove(utils.agent.queueno, utils.agent.dialinterface, do_get_actionid());
                if (axLANRELIX1.CTI_GetResSuccess(b) == 1)
                {
                    MessageBox.Show("下线成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("下线失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Marks the agent paused in each of its queues. CTI_QueuePause takes the interface first
        /// and the queue third, the reverse of the add and remove calls. A second argument of 1
        /// pauses.
        /// </summary>
        private void tsb_pause_Click(object sender, EventArgs e)
        {
            string b = "";
            if (utils.agent.queueno.Contains(","))
            {
                string[] queue_array = utils.agent.queueno.Split(',');
                string s = "";
                for (int i = 0; i < queue_array.Length; i++)
                {
                    string evnactionid = queue_array[i];
                    b = axLANRELIX1.CTI_QueuePause(utils.agent.dialinterface, 1, evnactionid, do_get_actionid());
                    if (axLANRELIX1.CTI_GetResSuccess(b) == 1)
                    {
                        s += "示忙 " + evnactionid + " 成功,";
                    }
                    else
                    {
                        s += "示忙 " + evnactionid + " 失败,";
                    }
                }
                MessageBox.Show(s, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                b = axLANRELIX1.CTI_QueuePause(utils.agent.dialinterface, 1, utils.agent.queueno, do_get_actionid());
                if (axLANRELIX1.CTI_GetResSuccess(b) == 1)
                {
                    MessageBox.Show("示忙成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("示忙失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Same as the pause handler but with a second argument of 0, which lifts the pause.
        /// </summary>
        private void tsb_unpause_Click(object sender, EventArgs e)
        {
            string b = "";
            if (utils.agent.queueno.Contains(","))
            {
                string[] queue_array = utils.agent.queueno.Split(',');
                string s = "";
                for (int i = 0; i < queue_array.Length; i++)
                {
                    string evnactionid = queue_array[i];
                    b = axLANRELIX1.CTI_QueuePause(utils.agent.dialinterface, 0, evnactionid, do_get_actionid());
                    if (axLANRELIX1.CTI_GetResSuccess(b) == 1)
                    {
                        s += "示闲 " + evnactionid + " 成功,";
                    }
                    else
                    {
                        s += "示闲 " + evnactionid + " 失败,";
                    }
                }
                MessageBox.Show(s, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                b = axLANRELIX1.CTI_QueuePause(utils.agent.dialinterface, 0, utils.agent.queueno, do_get_actionid());
                if (axLANRELIX1.CTI_GetResSuccess(b) == 1)
                {
                    MessageBox.Show("示闲成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("示闲失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void menuStrip_main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Hangs up the channel stored as the agent's current call in utils.callinfo.
        /// </summary>
        private void tsb_hangup_Click(object sender, EventArgs e)
        {
            axLANRELIX1.CTI_Hangup(utils.callinfo.channel, do_get_actionid());
        }

        /// <summary>
        /// exitcode 1 marks a user exit, which makes FormClosing ask for confirmation before
        /// shutting down.
        /// </summary>
        private void tsb_exit_Click(object sender, EventArgs e)
        {
            exitcode = 1;
            axLANRELIX1.CTI_FileLog(3, String.Format("点击按钮退出!"));
            this.Close();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            axLANRELIX1.CTI_FileLog(3, String.Format("点击菜单退出!"));
            // The menu item only adds its own log line, then runs the toolbar exit path.
            tsb_exit_Click(null, null);
        }

        /// <summary>
        /// Sends the bridged party to service rating. It passes the bridge channel, caller ID,
        /// agent number and bridge unique ID stored for the current call.
        /// </summary>
        private void tsb_qm_Click(object sender, EventArgs e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("转服务评价:{0}, {1}, {2}, {3}",
                                                                                     utils.callinfo.bridgechannel,
                                                                                     utils.callinfo.callerid,
                                                                                     utils.agent.agentno,
                                                                                     utils.callinfo.bridgeuniqueID
                                                                                     ));

            axLANRELIX1.CTI_QM(utils.callinfo.bridgechannel, utils.callinfo.callerid, utils.agent.agentno, utils.callinfo.bridgeuniqueID, do_get_actionid());
        }

        /// <summary>
        /// The three redirect handlers move the bridged party, not the agent's own channel, to an
        /// extension and context at priority 1: in_fax in ext-fax, s in from-pstn, or a star plus
        /// the agent number in ext-local.
        /// </summary>
        private void tsm_tranfax_Click(object sender, EventArgs e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("转传真:{0}, {1}, {2}, {3}", utils.callinfo.bridgechannel, "in_fax", "ext-fax", 1));
            axLANRELIX1.CTI_Redirect(utils.callinfo.bridgechannel, "", "in_fax", "ext-fax", "1", do_get_actionid());
        }

        private void tsm_tranivr_Click(object sender, EventArgs e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("转语音:{0}, {1}, {2}, {3}", utils.callinfo.bridgechannel, "s", "from-pstn", 1));
            axLANRELIX1.CTI_Redirect(utils.callinfo.bridgechannel, "", "s", "from-pstn", "1", do_get_actionid());
        }

        private void tsm_voicemail_Click(object sender, EventArgs e)
        {
            axLANRELIX1.CTI_FileLog(4, String.Format("转留言:{0}, {1}, {2}, {3}", utils.callinfo.bridgechannel, "*" + utils.agent.agentno, "ext-local", 1));
            axLANRELIX1.CTI_Redirect(utils.callinfo.bridgechannel, "", "*" + utils.agent.agentno, "ext-local", "1", do_get_actionid());
        }

        /// <summary>
        /// Runs once closing has gone ahead: it closes formiax, then ends the thread's message loop
        /// and the application.
        /// </summary>
        private void Form_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            formiax.Close();
            Application.ExitThread();
            Application.Exit();
        }

        /// <summary>
        /// Decides what a close request does. With exitcode 0 and the tray option on, the window
        /// hides to the tray and the close is cancelled. With 1 the user must confirm, and with 9
        /// the shutdown is only logged. Every other path, including 0 without the tray option,
        /// falls through to the cleanup below.
        /// </summary>
        private void Form_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (exitcode == 0)
            {
                if (utils.basecfg.usetasktray)
                {
                    this.Hide();
                    // The window state is reset to Normal while hidden, so a later Show brings it
                    // back at normal size rather than minimized.
                    this.WindowState = FormWindowState.Normal;
                    notifyIcon1.Visible = true;
                    e.Cancel = true;
                    balloon_info("SmartAgent已最小化,未退出。", null);
                    return;
                }
            }
            else if (exitcode == 1)
            {
                // Any answer but Yes, including Cancel, aborts the close. exitcode goes back to 0,
                // so the next close is handled as a plain close.
                if (MessageBox.Show("您确认要退出" + utils.basecfg.ProductName + "程序吗?", "退出", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    exitcode = 0;
                    return;
                }
            }
            else if (exitcode == 9)
            {
                axLANRELIX1.CTI_FileLog(4, String.Format("系统关闭!"));

            }
            // Cleanup stops the four timers, calls do_devicesplit when configured, disposes the
            // tray icon, calls CTI_Free and FAX_Free, and closes the other open forms. Exceptions
            // are swallowed so they do not cancel the close.
            try
            {
                timer_cti.Stop();
                timer_talktime.Stop();
                timer_fax.Stop();
                timer_list.Stop();

                if (utils.basecfg.splitonexit) do_devicesplit();
                notifyIcon1.Dispose();
                axLANRELIX1.CTI_FileLog(3, String.Format("程序关闭。"));
                axLANRELIX1.CTI_Free();
                axLANRELIX1.FAX_Free();

                for (int i = 0; i < Application.OpenForms.Count; i++)
                {
                    Form frm = Application.OpenForms[i];
                    if (!frm.Equals(this))
                    {
                        frm.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Public so other code can trigger a dial. It fakes an Enter key press to reuse the phone
        /// number box's KeyDown handling.
        /// </summary>
        public void tsb_dial_Click(object sender, EventArgs e)
        {
            KeyEventArgs eh = new KeyEventArgs(Keys.Enter);
            tstb_phoneno_KeyDown(sender, eh);
        }

        /// <summary>
        /// Collapses the right-hand panel so the left one fills the form, and brings the main work
        /// tab forward.
        /// </summary>
        private void bt_maxmin_Click(object sender, EventArgs e)
        {
            splitContainer_main.Panel1Collapsed = false;
            splitContainer_main.Panel2Collapsed = true;
            tabControl_main.SelectTab(tabPage_mainwork);
        }

        private void tabControl_CTI_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the address box in step with the browser in the newly selected web tab. A browser
        /// with no URL yet leaves the box unchanged.
        /// </summary>
        private void tabControl_WEB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_WEB.TabPages.Count > 0)
            {
                WebBrowser WB = do_find_WebBrowser(this.tabControl_WEB, tabControl_WEB.SelectedIndex);
                if (WB != null && WB.Url != null)
                {
                    comboBox_url.Text = WB.Url.ToString();
                }
            }
        }

        /// <summary>
        /// The four layout items each set both split panels, the window state, the address and
        /// browser panels, and the maximize box. Only the default layout keeps the maximize box
        /// enabled.
        /// </summary>
        private void 默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel_addbar.Show();
            panel_browser.Show();
            this.WindowState = FormWindowState.Maximized;
            splitContainer_main.Panel1Collapsed = false;
            splitContainer_main.Panel2Collapsed = false;
            this.MaximizeBox = true;
        }

        private void 浏览器扩展ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer_main.Panel1Collapsed = false;
            splitContainer_main.Panel2Collapsed = true;
            this.WindowState = FormWindowState.Maximized;
            panel_addbar.Show();
            panel_browser.Show();
            this.MaximizeBox = false;
        }

        private void 右栏扩展ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer_main.Panel1Collapsed = true;
            splitContainer_main.Panel2Collapsed = false;
            this.WindowState = FormWindowState.Maximized;
            panel_addbar.Show();
            panel_browser.Show();
            this.MaximizeBox = false;
        }

        private void 精简模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer_main.Panel1Collapsed = false;
            splitContainer_main.Panel2Collapsed = false;
            this.WindowState = FormWindowState.Normal;
            panel_addbar.Hide();
            panel_browser.Hide();
            this.MaximizeBox = false;
            // Compact height is the menu, toolbar and status strip plus 10 pixels. For example, 24
            // + 25 + 22 + 10 gives a window 81 pixels high.
            this.Height = menuStrip_main.Height + toolStrip_CTI.Height + statusStrip1.Height+10;
        }

        /// <summary>
        /// Copies the shown caller ID into the dial box, unless the label still shows its no-call
        /// placeholder text.
        /// </summary>
        private void tsl_callerid_Click(object sender, EventArgs e)
        {
            if (tsl_callerid.Text != "无来电")
            {
                this.tstb_phoneno.Text = tsl_callerid.Text;
            }
        }

        /// <summary>
        /// Fakes an Enter press so navigation shares the address box's KeyDown code.
        /// </summary>
        private void bt_go_Click(object sender, EventArgs e)
        {
            KeyEventArgs eh = new KeyEventArgs(Keys.Enter);
            comboBox_url_KeyDown(sender, eh);
        }

        private void webNew_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            WebBrowser WB = (WebBrowser)sender;
            // The maximum is reset on every event from the value the browser reports, and the long
            // progress values are cast to int.
            toolStripProgressBar1.Maximum = (int)e.MaximumProgress;
            toolStripProgressBar1.Minimum = 0;
            // CurrentProgress is -1 once the page is complete, and may pass MaximumProgress.
            toolStripProgressBar1.Value = (int)Math.Max(0, Math.Min(e.CurrentProgress, e.MaximumProgress));
        }

        private void webNew_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            WebBrowser WB = (WebBrowser)sender;
        }

        private void webNew_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            WebBrowser WB = (WebBrowser)sender;
            // A new navigation shows the progress bar starting from zero; DocumentCompleted hides
            // it again.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Value = 0;
        }

        /// <summary>
        /// When a page finishes, script errors are routed to Window_Error and
        /// do_event_oncall_newpage gets the browser. The tab title becomes the page title cut to 10
        /// characters plus "...", so a 14-character title shows its first 10 characters and the
        /// dots.
        /// </summary>
        private void webNew_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser WB = (WebBrowser)sender;
            WB.Document.Window.Error += new HtmlElementErrorEventHandler(this.Window_Error);
            string s = WB.DocumentTitle;
                        
            do_event_oncall_newpage(WB);
            // The cast requires the browser to sit directly on a TabPage; any other parent throws
            // InvalidCastException.
            TabPage tpage = (TabPage)WB.Parent;
            if (s.Length > 10)
            {
                tpage.Text = s.Substring(0, 10) + "...";
            }
            else
            {
                tpage.Text = s;
            }
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Replaces pop-up windows with tabs. The URL opened is whatever the browser's status text
        /// holds at that moment. It opens in the mvb2000 tab control when the mvb main tab is
        /// selected, and in the web tab control otherwise. Setting Cancel suppresses the separate
        /// window.
        /// </summary>
        private void webNew_NewWindow(object sender, CancelEventArgs e)
        {
            try
            {

                WebBrowser WB = (WebBrowser)sender;
                string s = WB.StatusText;

                if (tabControl_main.TabPages[tabControl_main.SelectedIndex].Name == "tabPage_mainmvb")
                {
                    do_new_browser(tabControl_mvb2000, "正在载入...", s, null, null);
                }
                else
                {
                    do_new_browser(tabControl_WEB, "正在载入...", s, null, null);
                }
                e.Cancel = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Navigates to the address box text when Enter is pressed; any other key returns at once.
        /// </summary>
        private void comboBox_url_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                String s;
                if (e.KeyCode == Keys.Enter)
                {
                    s = this.comboBox_url.Text.Trim();
                    if (!s.StartsWith("http") && !s.StartsWith("file") && !s.StartsWith("ftp"))
                    {
                        s = "http://" + s + "/";
                    }
                    // Only a full scheme with "://" is written back into the box. Text such as
                    // "httpfoo" is navigated as typed, and the box is left unchanged.
                    if (s.StartsWith("http://") || s.StartsWith("https://") || s.StartsWith("ftp://") || s.StartsWith("file://"))
                    {
                        this.comboBox_url.Text = s;
                    }
                }
                else
                {
                    return;
                }

                TabControl t;
                // The target is the mvb2000 tab control on the mvb main tab, and the web tab
                // control on every other tab. The refresh, stop, close and new-tab handlers make
                // the same choice.
                if (tabControl_main.SelectedTab.Name == "tabPage_mainmvb")
                {
                    t = tabControl_mvb2000;
                }
                else if (tabControl_main.SelectedTab.Name == "tabPage_mainwork")
                {
                    t = tabControl_WEB;
                }
                else
                {
                    t = tabControl_WEB;
                }
                WebBrowser WB;
                // With no tabs, a new browser page is created for the URL; otherwise the selected
                // tab's browser is reused.
                if (t.TabPages.Count == 0)
                {
                    WB = do_new_browser(t, "正在载入", s, null, null);
                }
                else
                {
                    WB = do_find_WebBrowser(t, t.SelectedIndex);
                }
                if (WB != null)
                {
                    WB.Dock = DockStyle.Fill;
                    WB.Navigate(s);
                }
                // isnew becomes true when the URL is already in the history. The URL is added only
                // when no existing entry equals it.
                bool isnew = false;
                for (int i = 0; i < this.comboBox_url.Items.Count; i++)
                {
                    if (s.Equals((String)this.comboBox_url.Items[i]))
                    {
                        isnew = true;
                        break;
                    }
                }
                if (isnew == false)
                {
                    comboBox_url.Items.Add(s);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Reloads the selected browser in the target tab control and shows any exception to the
        /// user.
        /// </summary>
        private void bt_refresh_Click(object sender, EventArgs e)
        {
            TabControl t;
            if (tabControl_main.SelectedTab.Name == "tabPage_mainmvb")
            {
                t = tabControl_mvb2000;
            }
            else if (tabControl_main.SelectedTab.Name == "tabPage_mainwork")
            {
                t = tabControl_WEB;
            }
            else
            {
                t = tabControl_WEB;
            }
            try
            {
                if (t.TabCount > 0)
                {
                    WebBrowser WB = do_find_WebBrowser(t, t.SelectedIndex);
                    if (WB != null)
                    {
                        WB.Refresh();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Stops loading in the selected browser, with the same target choice and error display as
        /// refresh.
        /// </summary>
        private void bt_stop_Click(object sender, EventArgs e)
        {
            TabControl t;
            if (tabControl_main.SelectedTab.Name == "tabPage_mainmvb")
            {
                t = tabControl_mvb2000;
            }
            else if (tabControl_main.SelectedTab.Name == "tabPage_mainwork")
            {
                t = tabControl_WEB;
            }
            else
            {
                t = tabControl_WEB;
            }
            try
            {
                if (t.TabCount > 0)
                {
                    WebBrowser WB = do_find_WebBrowser(t, t.SelectedIndex);
                    if (WB != null)
                    {
                        WB.Stop();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Disposes the selected tab's browser, then the tab page itself; disposing the page also
        /// removes it from the tab control.
        /// </summary>
        private void bt_close_Click(object sender, EventArgs e)
        {
            TabControl t;
            if (tabControl_main.SelectedTab.Name == "tabPage_mainmvb")
            {
                t = tabControl_mvb2000;
            }
            else if (tabControl_main.SelectedTab.Name == "tabPage_mainwork")
            {
                t = tabControl_WEB;
            }
            else
            {
                t = tabControl_WEB;
            }
            if (t.TabPages.Count > 0)
            {
                if (t.TabCount > 0)
                {
                    WebBrowser WB = do_find_WebBrowser(t, t.SelectedIndex);
                    if (WB != null)
                    {
                        WB.Dispose();
                    }
                }
                t.SelectedTab.Dispose();
            }
        }

        /// <summary>
        /// Opens an about:blank page in a new tab of the target tab control.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {//新建标签
            TabControl t;
            if (tabControl_main.SelectedTab.Name == "tabPage_mainmvb")
            {
                t = tabControl_mvb2000;
            }
            else if (tabControl_main.SelectedTab.Name == "tabPage_mainwork")
            {
                t = tabControl_WEB;
            }
            else
            {
                t = tabControl_WEB;
            }
            do_new_browser(t, "空白网页", "about:blank", null, null);
        }

        /// <summary>
        /// Shows the properties dialog of the selected browser. Unlike the other browser handlers,
        /// it does nothing when neither the main work tab nor the mvb main tab is selected.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (tabControl_main.TabPages[tabControl_main.SelectedIndex].Name == "tabPage_mainwork")
            {
                if (tabControl_WEB.TabCount > 0)
                {
                    WebBrowser TWB = do_find_WebBrowser(this.tabControl_WEB, tabControl_WEB.SelectedIndex);
                    if (TWB != null)
                    {
                        try { TWB.ShowPropertiesDialog(); }
                        catch (NotImplementedException) { } // Mono's WebBrowser has no properties dialog
                    }
                }
            }
            else if (tabControl_main.TabPages[tabControl_main.SelectedIndex].Name == "tabPage_mainmvb")
            {
                if (tabControl_mvb2000.TabCount > 0)
                {
                    WebBrowser TWB = do_find_WebBrowser(this.tabControl_mvb2000, tabControl_mvb2000.SelectedIndex);
                    if (TWB != null)
                    {
                        try { TWB.ShowPropertiesDialog(); }
                        catch (NotImplementedException) { } // Mono's WebBrowser has no properties dialog
                    }
                }
            }


        }

        /// <summary>
        /// Lets other code fill in the phone number box without dialing.
        /// </summary>
        public void setDialPhoneNo(string s)
        {
            tstb_phoneno.Text = s;
        }
        
    }
}
