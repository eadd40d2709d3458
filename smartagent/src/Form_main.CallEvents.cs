/*
 * Status-bar refresh helpers and handlers for events raised by the axLANRELIX1 CTI control, all
 * working on the shared state in utils.agent and utils.callinfo. Each handler first decides
 * whether an event belongs to this agent by comparing a channel, member or device name with the
 * agent's own values, mostly utils.agent.dialinterface. Only then does it update the current call
 * record, pop the screen and refresh the status strip; administrators also get other agents' tiles
 * updated. Queue, park and talk list views and agent tiles are kept in step whoever owns the
 * event, and many handlers pass the event on to uC_Extens_main.
 */
namespace smartagent
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form_main : Form
    {
        /// <summary>
        /// Turns utils.callinfo.devicestate into a label, a status colour and a dial-button image.
        /// Values are grouped in pairs or triples that share one look. A value matching no case,
        /// such as 3, leaves str empty and keeps the previous colour and image, so the label reads
        /// only the upper-cased interface followed by two spaces.
        /// </summary>
        private void do_devicestatus_refresh()
        {
            string str = "";
            switch (utils.callinfo.devicestate)
            {
                // -1 is also what cti_get_devicestate returns when the Status reply cannot be
                // parsed, so a failed query shows as this group.
                case -2:
                case -1:
                    str = "离线";
                    this.tssl_status.BackColor = Color.Gray;
                    this.tsb_dial.Image = Properties.Resources.phone_black;
                    break;

                case 0:
                    str = "空闲";
                    this.tssl_status.BackColor = Color.GreenYellow;
                    this.tsb_dial.Image = Properties.Resources.phone_green2;
                    break;

                case 1:
                case 2:
                case 0x10:
                    str = "使用";
                    this.tssl_status.BackColor = Color.Red;
                    this.tsb_dial.Image = Properties.Resources.phone_red;
                    break;

                case 4:
                    str = "未知";
                    this.tssl_status.BackColor = Color.Blue;
                    this.tsb_dial.Image = Properties.Resources.phone_blue2;
                    break;

                case 8:
                case 9:
                    str = "振铃";
                    this.tssl_status.BackColor = Color.Orange;
                    this.tsb_dial.Image = Properties.Resources.ring;
                    break;
            }
            this.tssl_status.Text = utils.agent.dialinterface.ToUpper() + "  " + str;
        }

        private void do_queue_refresh()
        {
            // A null queue or device number shows as an empty label rather than failing.
            this.tssl_queueno.Text = utils.agent.queueno ?? "";
        }


        private void do_device_refresh()
        {
            this.tssl_devicestatus.Text = utils.agent.deviceno ?? "";
        }

        /// <summary>
        /// Builds the agent label from agentno and three flags appended in a fixed order: added,
        /// then paused, then static. Each flag adds exactly one of its two words, so the label
        /// always has three parts after the number.
        /// </summary>
        private void do_memberstatus_refresh()
        {
            string str = utils.agent.agentno ?? "";
            if (utils.agent.isadded)
            {
                str += " 上线 ";
            }
            else
            {
                str += " 下线 ";
            }
            if (utils.agent.ispaused)
            {
                str += " 忙 ";
            }
            else
            {
                str += " 闲 ";
            }
            if (utils.agent.isstatic)
            {
                str += " 固定 ";
            }
            else
            {
                str += " 动态 ";
            }
            this.tssl_agenono.Text = str;
        }

        /// <summary>
        /// Shows the CTI server address and picks the connected or disconnected icon from
        /// utils.cti.islogin.
        /// </summary>
        private void do_cticonnect_refresh()
        {
            this.tssl_mvb2000.Text = utils.cti.ip;
            if (utils.cti.islogin)
            {
                this.tssl_mvb2000.Image = Properties.Resources.connected;
            }
            else
            {
                this.tssl_mvb2000.Image = Properties.Resources.disconnected;
            }
        }

        private void do_lastcall_refresh()
        {
            // lastcalltime is a preformatted string set by the call handlers, so its format
            // depends on which handler wrote it last.
            this.tssl_lastcall.Text = "上次来电: " + utils.callinfo.lastcalltime;
        }

        /// <summary>
        /// When news plus waitings is positive, the label, the tooltip and the balloon all show the
        /// waiting count. Otherwise fixed no-message texts are shown and no balloon appears.
        /// </summary>
        private void do_voicemail_refresh(int news, int waitings, int olds)
        {
            if ((news + waitings) > 0)
            {
                this.tssl_voicemail.Text = "留言: " + waitings.ToString();
                this.tssl_voicemail.ToolTipText = "有" + waitings.ToString() + "条留言";
                this.balloon_info("您有" + waitings.ToString() + "条新留言", "提示");
            }
            else
            {
                this.tssl_voicemail.Text = "无新留言";
                this.tssl_voicemail.ToolTipText = "有0条新留言";
            }
        }

        /// <summary>
        /// Reads one channel variable with a synchronous CTI_GetVar request tagged with a fresh
        /// action id. The value is used only if the reply's ActionID contains that id; a reply for
        /// another request yields "". Any value containing the text null is also turned into "".
        /// The method therefore returns "" rather than null.
        /// </summary>
        private string cti_getvar(string channel, string varname)
        {
            string str = this.do_get_actionid();
            string result = "";
            string data = "";
            string actionid;
            result = this.axLANRELIX1.CTI_GetVar(channel, varname, str);
            actionid = this.axLANRELIX1.CTI_GetResResult(result, "ActionID");
            if (actionid.Contains(str))
            {
                data = this.axLANRELIX1.CTI_GetResResult(result, "Value");
                if (data.Contains("null"))
                {
                    data = "";
                }
            }
            return data;
        }

        /// <summary>
        /// Asks the server for the extension state of utils.agent.deviceno in context from-internal
        /// and returns the parsed Status. If parsing fails the exception is swallowed and num stays
        /// -1. The result is logged in every case.
        /// </summary>
        private int cti_get_devicestate()
        {
            string result;
            string data = "";
            int num = -1;
            result = "";
            result = this.axLANRELIX1.CTI_ExtensionState(utils.agent.deviceno, "from-internal", this.do_get_actionid());
            data = this.axLANRELIX1.CTI_GetResResult(result, "Status");
            try
            {
                num = int.Parse(data);
                // For a ZAP interface, status 4 is reported as 0, so the device is treated the
                // same as state 0 by the status display.
                if ((num == 4) && utils.agent.dialinterface.ToUpper().StartsWith("ZAP"))
                {
                    num = 0;
                }
            }
            catch (Exception)
            {
            }
            this.axLANRELIX1.CTI_FileLog(4, string.Format("设备 {0} ({1}) 状态 {2}", utils.agent.deviceno, utils.agent.dialinterface, num.ToString()));
            return num;
        }

        /// <summary>
        /// Returns column i of the first parked call in listView_parklist, or null when the list is
        /// empty. Column 1 holds the park position and column 4 the parked channel, as filled in by
        /// OnParkedCall.
        /// </summary>
        private string do_get_firstpark(int i)
        {
            ListView view = this.listView_parklist;
            if (view.Items.Count > 0)
            {
                return view.Items[0].SubItems[i].Text;
            }
            return null;
        }

        /// <summary>
        /// A queue is ringing an agent. The case-insensitive prefix test on AgentCalled decides
        /// whether the agent is this user, e.g. dialinterface sip/801 matches SIP/801.
        /// </summary>
        private void axLANRELIX1_OnAgentCalled(object sender, AxDralaTro._DMVBCTIEvents_OnAgentCalledEvent e)
        {
            if (e.AgentCalled.ToUpper().StartsWith(utils.agent.dialinterface.ToUpper()))
            {
                // Brings the window to the front so the popped-up caller details are seen at once.
                base.Activate();
                base.Focus();
                this.axLANRELIX1.CTI_FileLog(4, string.Format("队列 {0} 来电:{1}", e.QueueName, e.Callerid));
                utils.callinfo.callerid = e.Callerid;
                utils.callinfo.callidname = e.CalleridName;
                utils.callinfo.channel = e.channel;
                utils.callinfo.uniqueID = e.Uniqueid;
                // The calling side becomes the bridge channel, and the caller's variables are read
                // from it below.
                utils.callinfo.bridgechannel = e.ChannelCalling;
                utils.callinfo.bridgeuniqueID = e.UniqueidCalling;
                utils.callinfo.queueno = e.QueueName;
                utils.callinfo.isanswered = false;
                // lastcalltime must be taken from calltime before calltime is overwritten on the
                // next line; it therefore keeps the time of the previous call.
                utils.callinfo.lastcalltime = utils.callinfo.calltime.ToString("MM月dd日 HH时mm分ss秒");
                utils.callinfo.calltime = DateTime.Now;
                utils.callinfo.calltype = 1;
                // DID, city and province are read from the caller's channel before the screen pop,
                // so do_popupscreen sees the new values.
                utils.callinfo.did = this.cti_getvar(utils.callinfo.bridgechannel, "DID");
                string city = this.cti_getvar(utils.callinfo.bridgechannel, "MVB_CITY");
                string provinc = this.cti_getvar(utils.callinfo.bridgechannel, "MVB_PROVINCE");
                this.tssl_billtime.Text = "通话时长";
                this.do_popupscreen(city, provinc);
                List<uc_agent> list = this.do_find_uc_agents("", e.AgentName);
                foreach (uc_agent agent in list)
                {
                    agent.set_agent_callerid(e.Callerid);
                }
            }
            else if (utils.basecfg.isadmin)
            {
                List<uc_agent> list2 = this.do_find_uc_agents("", e.AgentName);
                foreach (uc_agent agent2 in list2)
                {
                    agent2.set_agent_callerid(e.Callerid);
                }
            }
            // Passed to the extension panel whether or not the call was for this agent.
            this.uC_Extens_main.onAgentCalled(e);
        }

        /// <summary>
        /// Handles a dial between two channels. If the Source matches this agent's interface, the
        /// agent is placing the call; if only the Destination matches, the agent is being called.
        /// Both prefix tests are upper-cased on both sides.
        /// </summary>
        private void axLANRELIX1_OnDial(object sender, AxDralaTro._DMVBCTIEvents_OnDialEvent e)
        {
            string str = e.Source.ToUpper();
            string str2 = e.Destination.ToUpper();
            string dcalltype;
            string data = "";
            string city = "";
            string provinc = "";
            if (str.StartsWith(utils.agent.dialinterface.ToUpper()) || str2.StartsWith(utils.agent.dialinterface.ToUpper()))
            {
                base.Activate();
                base.Focus();
                if (str.StartsWith(utils.agent.dialinterface.ToUpper()))
                {
                    utils.callinfo.channel = e.Source;
                    utils.callinfo.uniqueID = e.SrcUniqueID;
                    utils.callinfo.bridgechannel = e.Destination;
                    utils.callinfo.bridgeuniqueID = e.DestUniqueID;
                    // MVB_CALLEE is preferred; DIAL_NUMBER is the fallback when it is empty.
                    data = this.cti_getvar(utils.callinfo.channel, "MVB_CALLEE");
                    if ((data == null) || (data.Length == 0))
                    {
                        data = this.cti_getvar(utils.callinfo.channel, "DIAL_NUMBER");
                    }
                    // The CDR(direct) variable sets the call type; OUT gives 2 and IN gives 1, and
                    // only these two read city and province.
                    dcalltype = this.cti_getvar(utils.callinfo.channel, "CDR(direct)");
                    utils.callinfo.callerid = data;
                    utils.callinfo.callidname = "";
                    if (dcalltype == "OUT")
                    {
                        utils.callinfo.calltype = 2;
                        city = this.cti_getvar(utils.callinfo.channel, "MVB_CITY");
                        provinc = this.cti_getvar(utils.callinfo.channel, "MVB_PROVINCE");
                    }
                    else if (dcalltype == "IN")
                    {
                        utils.callinfo.calltype = 1;
                        city = this.cti_getvar(utils.callinfo.channel, "MVB_CITY");
                        provinc = this.cti_getvar(utils.callinfo.channel, "MVB_PROVINCE");
                    }
                    else if (utils.callinfo.callerid.Length > utils.popscreen.extlen)
                    {
                        utils.callinfo.calltype = 2;
                    }
                    else
                    {
                        utils.callinfo.calltype = 4;
                    }
                }
                else
                {
                    // The agent is the destination, so the event's caller id is kept as is and the
                    // far end becomes the bridge channel.
                    utils.callinfo.callerid = e.Callerid;
                    utils.callinfo.callidname = e.CalleridName;
                    utils.callinfo.channel = e.Destination;
                    utils.callinfo.uniqueID = e.DestUniqueID;
                    utils.callinfo.bridgechannel = e.Source;
                    utils.callinfo.bridgeuniqueID = e.SrcUniqueID;
                    // Direction is read from the far end's channel here, not from the agent's own
                    // channel.
                    dcalltype = this.cti_getvar(utils.callinfo.bridgechannel, "CDR(direct)");
                    if (dcalltype == "OUT")
                    {
                        utils.callinfo.calltype = 2;
                        city = this.cti_getvar(utils.callinfo.bridgechannel, "MVB_CITY");
                        provinc = this.cti_getvar(utils.callinfo.bridgechannel, "MVB_PROVINCE");
                    }
                    else if (dcalltype == "IN")
                    {
                        utils.callinfo.calltype = 1;
                        city = this.cti_getvar(utils.callinfo.bridgechannel, "MVB_CITY");
                        provinc = this.cti_getvar(utils.callinfo.bridgechannel, "MVB_PROVINCE");
                    }
                    else if (utils.callinfo.callerid.Length > utils.popscreen.extlen)
                    {
                        utils.callinfo.calltype = 1;
                    }
                    else
                    {
                        utils.callinfo.calltype = 3;
                    }
                }
                // As in OnAgentCalled, the previous calltime becomes lastcalltime before the new
                // time is stored.
                utils.callinfo.lastcalltime = utils.callinfo.calltime.ToString("yyyy-MM-dd HH:mm:ss");
                utils.callinfo.calltime = DateTime.Now;
                utils.callinfo.did = this.cti_getvar(utils.callinfo.bridgechannel, "DID");
                // A direct dial has no queue, so any queue from an earlier call is cleared here.
                utils.callinfo.queueno = "";
                utils.callinfo.isanswered = false;
                this.tssl_billtime.Text = "通话时长";
                this.axLANRELIX1.CTI_FileLog(4, string.Format("收到Dial事件: 方向 {0} ,号码 {1}", dcalltype, e.Callerid));
                this.do_popupscreen(city, provinc);
                // Exceptions while updating this agent's tiles are shown in a message box rather
                // than ending the handler.
                try
                {
                    List<uc_agent> list = this.do_find_uc_agents("", utils.agent.agentno);
                    if (list != null)
                    {
                        foreach (uc_agent agent in list)
                        {
                            agent.set_agent_callerid(utils.callinfo.callerid);
                        }
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                }
            }
            else if (utils.basecfg.isadmin)
            {
                // In the admin path each tile's agent string is matched against Source (that agent
                // dials) or Destination (that agent is called). These matches are case-sensitive,
                // unlike the upper-cased test for the own agent.
                List<uc_agent> list2 = this.do_find_uc_agents("", "");
                foreach (uc_agent agent2 in list2)
                {
                    string str7 = agent2.get_agent();
                    if (e.Source.StartsWith(str7))
                    {
                        data = this.cti_getvar(e.Source, "MVB_CALLEE");
                        city = this.cti_getvar(e.Source, "MVB_CITY");
                        provinc = this.cti_getvar(e.Source, "MVB_PROVINCE");
                        if ((data == null) || (data.Length == 0))
                        {
                            data = this.cti_getvar(e.Source, "DIAL_NUMBER");
                        }
                        agent2.set_agent_callerid(data);
                    }
                    else if (e.Destination.StartsWith(str7))
                    {
                        data = e.Callerid;
                        agent2.set_agent_callerid(data);
                    }
                }
            }
            this.uC_Extens_main.onDial(e);
        }

        /// <summary>
        /// Handles a channel hangup. Park and talk rows are cleared for any matching channel, but
        /// the call record is reset only for this agent's channel. The trailing dash means SIP/801
        /// matches SIP/801-00a1 but not SIP/8012-00a1.
        /// </summary>
        private void axLANRELIX1_OnHangup(object sender, AxDralaTro._DMVBCTIEvents_OnHangupEvent e)
        {
            // Only the agent's own channel (as in OnNewchannel) ends the current call.
            bool own = e.channel.ToUpper().StartsWith(utils.agent.dialinterface.ToUpper() + "-");
            if (own)
            {
                // The call list and last-call label are refreshed before utils.callinfo is cleared
                // below, so they still see the ended call's data.
                this.do_call_list();
                this.do_lastcall_refresh();
            }
            this.axLANRELIX1.CTI_FileLog(4, string.Format("拆线事件: {0} ,原因 {1}({2})", e.channel, e.Cause, e.Cause_txt));
            ListView view = this.listView_parklist;
            // Park column 4 holds the parked channel. Only the first matching row is removed, and
            // the unpark button is hidden once the list is empty.
            for (int i = 0; i < view.Items.Count; i++)
            {
                if (view.Items[i].SubItems[4].Text == e.channel)
                {
                    this.balloon_warning(string.Format("驻留在位置 {0} 的电话 {1} 已经挂机，退出驻留列表。", view.Items[i].SubItems[1].Text, view.Items[i].SubItems[2].Text), null);
                    view.Items.RemoveAt(i);
                    if (view.Items.Count == 0)
                    {
                        this.tsb_unpark.Visible = false;
                        this.tsb_unpark.Enabled = false;
                    }
                    break;
                }
            }
            view = this.listView_talk;
            // A talk row matches if either of its two channels (columns 3 and 4) hung up; only the
            // first match is removed.
            for (int j = 0; j < view.Items.Count; j++)
            {
                if ((view.Items[j].SubItems[3].Text == e.channel) || (view.Items[j].SubItems[4].Text == e.channel))
                {
                    view.Items.RemoveAt(j);
                    break;
                }
            }
            if (own)
            {
                utils.callinfo.bridgechannel = "";
                utils.callinfo.bridgeuniqueID = "";
                utils.callinfo.callerid = "";
                utils.callinfo.callidname = "";
                // lastcalltime takes the ended call's start time before the rest of the record is
                // cleared. calltime itself is not cleared.
                utils.callinfo.lastcalltime = utils.callinfo.calltime.ToString("yyyy-MM-dd HH:mm:ss");
                utils.callinfo.channel = "";
                utils.callinfo.did = "";
                utils.callinfo.queueno = "";
                utils.callinfo.uniqueID = "";
                utils.callinfo.waittime = 0;
                utils.callinfo.isanswered = false;
            }
            this.uC_Extens_main.onHangup(e);
        }

        /// <summary>
        /// OnAgentComplete and OnAgentConnect both mark the call answered for an exact,
        /// case-insensitive member name match. They differ only in the flag passed to
        /// do_billtime_refresh: false here, true in OnAgentConnect.
        /// </summary>
        private void axLANRELIX1_OnAgentComplete(object sender, AxDralaTro._DMVBCTIEvents_OnAgentCompleteEvent e)
        {
            if (utils.agent.dialinterface.ToUpper() == e.MemberName.ToUpper())
            {
                utils.callinfo.isanswered = true;
                utils.callinfo.answertime = DateTime.Now;
                this.do_billtime_refresh(false);
            }
        }

        private void axLANRELIX1_OnAgentConnect(object sender, AxDralaTro._DMVBCTIEvents_OnAgentConnectEvent e)
        {
            if (utils.agent.dialinterface.ToUpper() == e.MemberName.ToUpper())
            {
                utils.callinfo.isanswered = true;
                utils.callinfo.answertime = DateTime.Now;
                this.do_billtime_refresh(true);
            }
        }

        private void axLANRELIX1_OnAgentlogin(object sender, AxDralaTro._DMVBCTIEvents_OnAgentloginEvent e)
        {
        }

        private void axLANRELIX1_OnAgentlogoff(object sender, AxDralaTro._DMVBCTIEvents_OnAgentlogoffEvent e)
        {
        }

        private void axLANRELIX1_OnAgents(object sender, AxDralaTro._DMVBCTIEvents_OnAgentsEvent e)
        {
        }

        /// <summary>
        /// Updates devicestate only for this agent's own device number. A Status that fails to
        /// parse is swallowed and leaves the previous devicestate in place, unlike
        /// cti_get_devicestate, which falls back to -1.
        /// </summary>
        private void axLANRELIX1_OnExtensionStatus(object sender, AxDralaTro._DMVBCTIEvents_OnExtensionStatusEvent e)
        {
            if (e.Exten == utils.agent.deviceno)
            {
                try
                {
                    utils.callinfo.devicestate = int.Parse(e.Status);
                    // Same ZAP rule as in cti_get_devicestate: an unavailable state on a ZAP
                    // interface is shown as 0.
                    if ((utils.callinfo.devicestate == (int)DeviceState.BS_UNAVAILABLE) && utils.agent.dialinterface.ToUpper().StartsWith("ZAP"))
                    {
                        utils.callinfo.devicestate = 0;
                    }
                }
                catch (Exception)
                {
                }
                this.axLANRELIX1.CTI_FileLog(4, string.Format("设备状态事件: {0}", utils.callinfo.devicestate.ToString()));
                // The toolbar, status label and state event are refreshed only after devicestate
                // is final.
                this.do_toolbar_status();
                this.do_devicestatus_refresh();
                this.do_event_onstate();
            }
            this.uC_Extens_main.onExtensionStatus(e);
        }

        /// <summary>
        /// Adds a waiting caller to the list named queue_ plus the queue number. The default
        /// queue's list sits in the agent split panel and other queues' lists under tab_queue.
        /// Nothing is added when no such list is found.
        /// </summary>
        private void axLANRELIX1_OnJoin(object sender, AxDralaTro._DMVBCTIEvents_OnJoinEvent e)
        {
            Control[] controls;
            if (e.Queue == this.get_default_queueno())
            {
                controls = this.splitContainer_agent.Panel2.Controls.Find("queue_" + e.Queue, true);
            }
            else
            {
                controls = this.tab_queue.Controls.Find("queue_" + e.Queue, true);
            }
            if (controls.Length > 0)
            {
                ListView view = (ListView) controls[0];
                // Columns are position, caller id and a starting count of "0". The channel is also
                // the item's Tag, and the unique id goes on the first subitem's Tag.
                ListViewItem item = new ListViewItem(new string[] { e.Position.ToString(), e.Callerid, "0" }) {
                    Tag = e.channel
                };
                // The channel is stored as the item's name so OnLeave can find this row with
                // Items.Find.
                item.Name = item.SubItems[0].Name = e.channel;
                item.SubItems[0].Tag = e.Uniqueid;
                view.Items.Add(item);
            }
            this.axLANRELIX1.CTI_FileLog(4, string.Format("呼叫进入队列事件: {0} , {1}", e.Callerid, e.Queue));
        }

        /// <summary>
        /// Removes the caller by channel, looking in the same two places as OnJoin.
        /// </summary>
        private void axLANRELIX1_OnLeave(object sender, AxDralaTro._DMVBCTIEvents_OnLeaveEvent e)
        {
            Control[] controls;
            if (e.Queue == this.get_default_queueno())
            {
                controls = this.splitContainer_agent.Panel2.Controls.Find("queue_" + e.Queue, true);
            }
            else
            {
                controls = this.tab_queue.Controls.Find("queue_" + e.Queue, true);
            }
            // As in OnJoin, a queue whose list is not shown here has nothing to remove.
            if (controls.Length > 0)
            {
                ListView control = (ListView) controls[0];
                // Items.Find matches on item Name, which OnJoin set to the channel; only the first
                // match is removed.
                ListViewItem[] items = control.Items.Find(e.channel, true);
                if (items.Length > 0)
                {
                    control.Items.Remove(items[0]);
                }
            }
            this.axLANRELIX1.CTI_FileLog(4, string.Format("呼叫离开队列事件: {0} , {1}", e.channel, e.Queue));
        }

        /// <summary>
        /// A link joins two channels. If the current call's channel starts with either one, the
        /// call counts as answered, billing time starts and the caller id label turns red.
        /// </summary>
        private void axLANRELIX1_OnLink(object sender, AxDralaTro._DMVBCTIEvents_OnLinkEvent e)
        {
            if (utils.callinfo.channel.StartsWith(e.Channel1) || utils.callinfo.channel.StartsWith(e.Channel2))
            {
                utils.callinfo.isanswered = true;
                utils.callinfo.answertime = DateTime.Now;
                this.do_billtime_refresh(true);
                this.tsl_callerid.ForeColor = Color.Red;
                this.axLANRELIX1.CTI_FileLog(4, string.Format("接通事件: {0} , {1}   {0} , {1}", new object[] { e.CallerID1, e.CallerID2, e.Channel1, e.Channel2 }));
            }
            // Every link with at least one channel is listed in listView_talk with time, both
            // caller ids and both channels. Columns 3 and 4 are what OnHangup matches to remove
            // the row.
            if (((e.Channel1 != null) || (e.Channel2 != null)) && ((e.Channel1.Length != 0) || (e.Channel2.Length != 0)))
            {
                ListViewItem item = new ListViewItem(new string[] { DateTime.Now.ToString("HH时mm分ss秒"), e.CallerID1, e.CallerID2, e.Channel1, e.Channel2 }) {
                    Tag = e.Channel1
                };
                item.SubItems[0].Name = e.CallerID1;
                item.SubItems[0].Tag = e.CallerID2;
                this.listView_talk.Items.Add(item);
                this.uC_Extens_main.onLink(e);
                this.axLANRELIX1.CTI_FileLog(4, string.Format("收到Link事件: 编号 {0} , {1} ,{2} ,{3} ,{4}", new object[] { e.id, e.CallerID1, e.CallerID2, e.Channel1, e.Channel2 }));
            }
        }

        /// <summary>
        /// Uses a prefix match on the mailbox, so agent number 801 also matches mailbox 8010.
        /// </summary>
        private void axLANRELIX1_OnMessageWaiting(object sender, AxDralaTro._DMVBCTIEvents_OnMessageWaitingEvent e)
        {
            if (e.Mailbox.StartsWith(utils.agent.agentno))
            {
                this.do_voicemail_refresh(e.New, e.Waiting, e.Old);
            }
        }

        private void axLANRELIX1_OnOriginateSuccess(object sender, AxDralaTro._DMVBCTIEvents_OnOriginateSuccessEvent e)
        {
        }

        private void axLANRELIX1_OnOriginateFailure(object sender, AxDralaTro._DMVBCTIEvents_OnOriginateFailureEvent e)
        {
            this.axLANRELIX1.CTI_FileLog(4, string.Format("收到OriginateFailure事件: 编号 {0} ,{1} ,{2},{3} ,{4} ,{5}", new object[] { e.id, e.channel, e.context, e.Exten, e.Reason, e.Uniqueid }));
        }

        /// <summary>
        /// Administrators see every parked call; other users see only calls parked from their own
        /// interface.
        /// </summary>
        private void axLANRELIX1_OnParkedCall(object sender, AxDralaTro._DMVBCTIEvents_OnParkedCallEvent e)
        {
            if (utils.basecfg.isadmin || e.From.ToUpper().StartsWith(utils.agent.dialinterface.ToUpper()))
            {
                ListView view = this.listView_parklist;
                // Columns are time, park position, caller id, parking channel, parked channel and
                // timeout. OnHangup matches column 4, and OnParkedCallGiveUp and
                // OnParkedCallTimeOut match column 1.
                ListViewItem item = new ListViewItem(new string[] { DateTime.Now.ToString("HH时mm分ss秒"), e.Exten, e.Callerid, e.From, e.channel, e.timeout.ToString() }) {
                    // The Tag and first-subitem fields hold utils.callinfo.callerid, the current
                    // call's id, not the parked call's e.Callerid.
                    Tag = utils.callinfo.callerid
                };
                item.SubItems[0].Name = utils.callinfo.callerid;
                item.SubItems[0].Tag = utils.callinfo.callerid;
                view.Items.Add(item);
                this.axLANRELIX1.CTI_FileLog(4, string.Format("收到Parked事件: 编号 {0} ,位置 {1} ,号码 {2}", e.id, e.Exten, e.Callerid));
            }
        }

        /// <summary>
        /// Removes the parked call whose park position (column 1) equals e.Exten, warns the user,
        /// and hides the unpark button when the list becomes empty.
        /// </summary>
        private void axLANRELIX1_OnParkedCallGiveUp(object sender, AxDralaTro._DMVBCTIEvents_OnParkedCallGiveUpEvent e)
        {
            ListView view = this.listView_parklist;
            for (int i = 0; i < view.Items.Count; i++)
            {
                if (view.Items[i].SubItems[1].Text == e.Exten)
                {
                    view.Items.RemoveAt(i);
                    if (view.Items.Count == 0)
                    {
                        this.tsb_unpark.Visible = false;
                        this.tsb_unpark.Enabled = false;
                    }
                    this.balloon_warning(string.Format("驻留在位置 {0} 的电话 {1} 已经挂机，退出驻留列表。", e.Exten, e.Callerid), null);
                    break;
                }
            }
        }

        private void axLANRELIX1_OnParkedCallsComplete(object sender, AxDralaTro._DMVBCTIEvents_OnParkedCallsCompleteEvent e)
        {
        }

        /// <summary>
        /// Same removal as OnParkedCallGiveUp, matched on mVB_Exten, with a timeout message instead
        /// of a hang-up message.
        /// </summary>
        private void axLANRELIX1_OnParkedCallTimeOut(object sender, AxDralaTro._DMVBCTIEvents_OnParkedCallTimeOutEvent e)
        {
            ListView view = this.listView_parklist;
            for (int i = 0; i < view.Items.Count; i++)
            {
                if (view.Items[i].SubItems[1].Text == e.mVB_Exten)
                {
                    view.Items.RemoveAt(i);
                    if (view.Items.Count == 0)
                    {
                        this.tsb_unpark.Visible = false;
                        this.tsb_unpark.Enabled = false;
                    }
                    this.balloon_warning(string.Format("驻留在位置 {0} 的电话 {1} 已经超时，退出驻留列表。", e.mVB_Exten, e.mVB_Callerid), null);
                    break;
                }
            }
        }

        /// <summary>
        /// For this agent in the default queue, the event's membership, pause and status become the
        /// agent's own state. A membership of dynamic (any case) means not static; any other value
        /// means static. Paused 1 means paused; any other value means not paused.
        /// </summary>
        private void axLANRELIX1_OnQueueMemberAdded(object sender, AxDralaTro._DMVBCTIEvents_OnQueueMemberAddedEvent e)
        {
            if ((e.Location.ToUpper() == utils.agent.dialinterface.ToUpper()) && (e.Queue == this.get_default_queueno()))
            {
                if (e.Membership.ToLower() == "dynamic")
                {
                    utils.agent.isstatic = false;
                }
                else
                {
                    utils.agent.isstatic = true;
                }
                utils.agent.isadded = true;
                if (e.Paused == 1)
                {
                    utils.agent.ispaused = true;
                }
                else
                {
                    utils.agent.ispaused = false;
                }
                utils.agent.agentstatus = e.Status;
                this.do_toolbar_status();
                this.axLANRELIX1.CTI_FileLog(4, string.Format("坐席 {0} 在队列 {1} 上线", e.MemberName, e.Queue));
                this.balloon_info(string.Format("坐席 {0} 在队列 {1} 上线", e.MemberName, e.Queue), "坐席状态");
            }
            // A tile named agent_ plus the member name is added when the queue's layout panel
            // exists. Unlike OnQueueMember, no existing tile is looked for first.
            FlowLayoutPanel panel = this.do_find_queuelayout(e.Queue, null);
            if (panel != null)
            {
                uc_agent item = new uc_agent(e.Queue, e.Location, e.MemberName);
                item.set_agent_status(e.Status);
                item.set_agent_pause(e.Paused);
                item.set_agent_ship(e.Membership);
                item.set_agent_name(e.MemberName);
                item.Name = "agent_" + e.MemberName;
                panel.Controls.Add(item);
            }
            this.uC_Extens_main.OnQueueMemberAdded(e);
        }

        /// <summary>
        /// Updates this agent's pause flag only for the default queue, and shows a busy or idle
        /// balloon.
        /// </summary>
        private void axLANRELIX1_OnQueueMemberPaused(object sender, AxDralaTro._DMVBCTIEvents_OnQueueMemberPausedEvent e)
        {
            if ((e.Location.ToUpper() == utils.agent.dialinterface.ToUpper()) && (e.Queue == this.get_default_queueno()))
            {
                if (e.Paused == 1)
                {
                    utils.agent.ispaused = true;
                }
                else
                {
                    utils.agent.ispaused = false;
                }
                this.do_toolbar_status();
                if (e.Paused == 1)
                {
                    this.balloon_info("坐席" + e.MemberName + "示忙。", "坐席状态");
                }
                else
                {
                    this.balloon_info("坐席" + e.MemberName + "示闲。", "坐席状态");
                }
                this.axLANRELIX1.CTI_FileLog(4, string.Format("坐席:{0} ,队列:{1}, 状态:{2}", e.MemberName, e.Queue, e.Paused));
            }
            List<uc_agent> list = null;
            // Tiles are updated only for administrators or for the agent's own location. Within
            // the found tiles, only those whose agent string equals Location exactly are changed.
            if (utils.basecfg.isadmin || (e.Location.ToUpper() == utils.agent.dialinterface.ToUpper()))
            {
                list = this.do_find_uc_agents(e.Queue, e.MemberName);
            }
            if (list != null)
            {
                foreach (uc_agent agent in list)
                {
                    if (agent.get_agent().Equals(e.Location))
                    {
                        agent.set_agent_pause(e.Paused);
                    }
                }
            }
        }

        /// <summary>
        /// When this agent leaves the default queue, its state is reset: not added, paused, not
        /// static and status 0. The toolbar is refreshed after the reset so it shows the new flags.
        /// </summary>
        private void axLANRELIX1_OnQueueMemberRemoved(object sender, AxDralaTro._DMVBCTIEvents_OnQueueMemberRemovedEvent e)
        {
            if ((e.Location.ToUpper() == utils.agent.dialinterface.ToUpper()) && (e.Queue == this.get_default_queueno()))
            {
                utils.agent.isadded = false;
                utils.agent.ispaused = true;
                utils.agent.isstatic = false;
                utils.agent.agentstatus = 0;
                this.axLANRELIX1.CTI_FileLog(4, string.Format("坐席 {0 }在队列 {1} 下线", e.MemberName, e.Queue));
                this.balloon_info(string.Format("坐席 {0} 在队列 {1} 下线", e.MemberName, e.Queue), "坐席状态");
                this.do_toolbar_status();
            }
            FlowLayoutPanel panel = this.do_find_queuelayout(e.Queue, null);
            if (panel != null)
            {
                // The tile is found by the name given when it was added and removed if present.
                Control[] controls = panel.Controls.Find("agent_" + e.MemberName, true);
                if (controls.Length > 0)
                {
                    panel.Controls.Remove(controls[0]);
                }
            }
            this.uC_Extens_main.OnQueueMemberRemoved(e);
        }

        /// <summary>
        /// Same own-agent update as OnQueueMember, using the mVB_ fields. Tiles for the member are
        /// only updated here, never created.
        /// </summary>
        private void axLANRELIX1_OnQueueMemberStatus(object sender, AxDralaTro._DMVBCTIEvents_OnQueueMemberStatusEvent e)
        {
            if ((e.mVB_Location.ToUpper() == utils.agent.dialinterface.ToUpper()) && (e.mVB_Queue == this.get_default_queueno()))
            {
                if (e.mVB_Membership.ToLower() == "dynamic")
                {
                    utils.agent.isstatic = false;
                }
                else
                {
                    utils.agent.isstatic = true;
                }
                utils.agent.isadded = true;
                if (e.mVB_Paused == 1)
                {
                    utils.agent.ispaused = true;
                }
                else
                {
                    utils.agent.ispaused = false;
                }
                utils.agent.agentstatus = e.mVB_Status;
                this.do_toolbar_status();
                this.axLANRELIX1.CTI_FileLog(4, string.Format("OnQueueMemberStatus:坐席 {0}, 队列 {1}, 状态 {2}, 类型 {3}", new object[] { e.mVB_MemberName, e.mVB_Queue, e.mVB_Paused, e.mVB_Membership }));
            }
            List<uc_agent> list = this.do_find_uc_agents(e.mVB_Queue, e.mVB_MemberName);
            foreach (uc_agent agent in list)
            {
                agent.set_agent_status(e.mVB_Status);
                agent.set_agent_pause(e.mVB_Paused);
                agent.set_agent_ship(e.mVB_Membership);
            }
        }

        private void axLANRELIX1_OnQueueParams(object sender, AxDralaTro._DMVBCTIEvents_OnQueueParamsEvent e)
        {
            // Called for each queue the server reports; the tab page it creates is where the
            // member handlers look for a queue's layout panel.
            this.create_queue_tabpage(e.Queue);
        }

        /// <summary>
        /// Reports one member of a queue. The own-agent state rules are the same as in
        /// OnQueueMemberAdded.
        /// </summary>
        private void axLANRELIX1_OnQueueMember(object sender, AxDralaTro._DMVBCTIEvents_OnQueueMemberEvent e)
        {
            if ((e.Location.ToUpper() == utils.agent.dialinterface.ToUpper()) && (e.Queue == this.get_default_queueno()))
            {
                if (e.Membership.ToLower() == "dynamic")
                {
                    utils.agent.isstatic = false;
                }
                else
                {
                    utils.agent.isstatic = true;
                }
                utils.agent.isadded = true;
                if (e.Paused == 1)
                {
                    utils.agent.ispaused = true;
                }
                else
                {
                    utils.agent.ispaused = false;
                }
                utils.agent.agentstatus = e.Status;
                this.do_toolbar_status();
                this.axLANRELIX1.CTI_FileLog(4, string.Format("OnQueueMember:坐席 {0}, 队列 {1}, 状态 {2}, 类型 {3}", new object[] { e.MemberName, e.Queue, e.Paused, e.Membership }));
            }
            FlowLayoutPanel panel = this.do_find_queuelayout(e.Queue, null);
            if (panel != null)
            {
                Control[] controls = panel.Controls.Find("agent_" + e.MemberName, true);
                // A tile is created only if none with this name exists yet, so a repeated report
                // does not add a second tile.
                if (controls.Length == 0)
                {
                    uc_agent item = new uc_agent(e.Queue, e.Location, e.MemberName);
                    item.set_agent_name(e.MemberName);
                    item.set_agent_pause(e.Paused);
                    item.set_agent_ship(e.Membership);
                    item.set_agent_status(e.Status);
                    item.Name = "agent_" + e.MemberName;
                    panel.Controls.Add(item);
                }
            }
            this.uC_Extens_main.OnQueueMember(e);
        }
    }
}
