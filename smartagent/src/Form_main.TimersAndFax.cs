/*
 * Handles the main window's toolbar, tray and tab events for a call-centre agent: manual dialling,
 * agent rebinding, blind, attended and three-way transfer, listening in, park and unpark, all sent
 * through the axLANRELIX1 CTI control, whose string replies are checked with CTI_GetResSuccess and
 * read with CTI_GetResResult. Target numbers come either from do_event_getdata or from a
 * Form_transfer dialog, read back through the shared utils.callref.str_val1 field. Two timers run
 * here: timer1 shows elapsed talk time and timer2 pings the CTI link and reconnects after repeated
 * failures. The fax tab lists received and sent faxes and lets the user view, delete and send
 * them, polling while the tab is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Permissions;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using AxDralaTro;

namespace smartagent
{
    public partial class Form_main : Form
    {

        /// <summary>
        /// Dials the number typed in the phone-number combo box when Enter is pressed. The text
        /// goes into the history list before the idle and empty checks, so a number is remembered
        /// even when the dial is then refused.
        /// </summary>
        private void tstb_phoneno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool isfind = false;
            string phoneno = "";
            string dialcmd = "";
            string callerid = "";
            if (e.KeyCode == Keys.Return)
            {
                // Only an exact, case-sensitive match counts as a duplicate, so the same number
                // with extra spaces is added again.
                for (int i = 0; i < tstb_phoneno.Items.Count; i++)
                {
                    if (tstb_phoneno.Text.Equals((string)tstb_phoneno.Items[i]))
                    {
                        isfind = true;
                        break;
                    }
                }
                if (isfind == false)
                {
                    tstb_phoneno.Items.Add(tstb_phoneno.Text);
                }
                // Outbound dialling is only allowed while the device state is idle; any other
                // state shows a warning and stops here.
                if (utils.callinfo.devicestate != (int)DeviceState.BS_IDEL)
                {
                    MessageBox.Show("设备未处于空闲状态!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                phoneno = tstb_phoneno.Text;
                if (phoneno.Trim().Length == 0)
                {
                    MessageBox.Show("您没有输入电话号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tstb_phoneno.Focus();
                    return;
                }

                callerid = utils.agent.outboundcallerid;
                this.Cursor = Cursors.AppStarting;

                // The variable string passes caller and callee to the dial plan as pipe-separated
                // pairs; for agent 8001 dialling 123 it becomes
                // "FIRSTEXTCALLER=8001|MVB_CALLER=8001|MVB_CALLEE=123|MVB_DIRECT=OUT".
                dialcmd = string.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT",
                    utils.agent.agentno, phoneno);

                // The originate call rings the agent's own dial interface first and uses a 45000
                // ms (45 s) timeout. The shown code does not read the reply string.
                string dialres = axLANRELIX1.CTI_Originate(
                    utils.agent.dialinterface,
                    utils.agent.context,
                    phoneno,
                    "1",
                    45000,
                    callerid,
                    dialcmd,
                    utils.agent.agentno,
                    null, null,0,do_get_actionid());

                // The AppStarting cursor set above also makes refresh_fax_list skip its work until
                // the cursor is restored here.
                this.Cursor = Cursors.Default;
                axLANRELIX1.CTI_FileLog(4, string.Format("手工拨号:{0} ,{1} ,{2}", phoneno,dialcmd, callerid));
            }
        }

        /// <summary>
        /// Rebinds this device to another agent number entered in a Form_transfer dialog, then
        /// saves the new number to the "agent" config section.
        /// </summary>
        private void tsb_bind_Click(object sender, System.EventArgs e)
        {
            // Cleared before the dialog opens, so closing the dialog without entering anything
            // leaves it empty and the method returns below.
            utils.callref.str_val1 = "";

            {
                Form_transfer f = new Form_transfer();

                // TopMost is dropped while the modal dialog is open so the dialog is not hidden
                // behind the main window, then restored.
                bool old_topvalue = this.TopMost;
                this.TopMost = false;

                f.set_info("请输入工号", "新工号");
                f.ShowDialog();

                this.TopMost = old_topvalue;
            }

            if (utils.callref.str_val1.Length == 0 || utils.callref.str_val1 == utils.agent.agentno) return;
            // Agents whose bindtype is "fixed" cannot be rebound, and rebinding to the number
            // already bound does nothing.
            if (utils.agent.bindtype != "fixed" && (utils.agent.binduser != utils.callref.str_val1))
            {


                // Any existing binding is split from the device first. If that fails, only an
                // error is shown and the new bind is still attempted.
                if (utils.agent.binduser != null && utils.agent.binduser.Length > 0
                    && (axLANRELIX1.CTI_GetResSuccess(axLANRELIX1.CTI_SplitUser(utils.agent.binduser, utils.agent.deviceno,do_get_actionid())) == 0)
                    )
                {
                     MessageBox.Show("更换工号时先分离工号失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }

                // On a successful bind, both binduser and agentno take the new number before
                // saving, so later dials and logs use it.
                if (axLANRELIX1.CTI_GetResSuccess(axLANRELIX1.CTI_BindUser(utils.callref.str_val1, utils.agent.deviceno,do_get_actionid())) == 1)
                {
                    utils.agent.binduser = utils.callref.str_val1;
                    utils.agent.agentno = utils.callref.str_val1;
                    utils.cfg_save("agent");
                    do_memberstatus_refresh();
                    axLANRELIX1.CTI_FileLog(3, string.Format("更换工号:{0} ,{1} ,{2}", utils.agent.agentno, utils.agent.deviceno,utils.agent.dialinterface));
                    MessageBox.Show("更换工号成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("更换工号失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }

        }

        /// <summary>
        /// Blind-transfers the bridged party to a number taken from event data or, if that is
        /// empty, from the transfer dialog.
        /// </summary>
        private void tsm_blindtran_Click(object sender, System.EventArgs e)
        {
            string dnstr;

            bool tmpui_topmiost = this.TopMost;
            this.TopMost = false;

            utils.callref.str_val1 = do_event_getdata("BlindTran");


            if (utils.callref.str_val1.Length == 0)
            {
                Form_transfer f = new Form_transfer();
                f.ShowDialog();
                this.TopMost = tmpui_topmiost;
            }

            dnstr = utils.callref.str_val1;
            if (dnstr != null && dnstr.Length == 0) return;

            // Redirects the bridged channel, not the agent's own channel, so the remote party is
            // sent to the target in the agent's context.
            string stran_res = axLANRELIX1.CTI_Redirect(utils.callinfo.bridgechannel, null, dnstr, utils.agent.context, "1", do_get_actionid());

            axLANRELIX1.CTI_FileLog(4, string.Format("转接通话:{0} ,{1} ,{2},{3}", utils.agent.agentno, utils.callinfo.bridgechannel,  dnstr,utils.agent.context));
            if (axLANRELIX1.CTI_GetResSuccess(stran_res) == 1)
            {
                MessageBox.Show("转接完成!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("转接失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Attended transfer: the target comes from event data or the dialog as in blind transfer,
        /// but the agent's own channel is used.
        /// </summary>
        private void tsm_attran_Click(object sender, EventArgs e)
        {
            string dnstr;

            bool tmpui_topmiost = this.TopMost;
            this.TopMost = false;

            utils.callref.str_val1 = do_event_getdata("AtxTran");
            if (utils.callref.str_val1.Length == 0)
            {
                Form_transfer f = new Form_transfer();
                f.ShowDialog();
                this.TopMost = tmpui_topmiost;
            }
            dnstr = utils.callref.str_val1;
            if (dnstr != null && dnstr.Length == 0) return;

            // A "#" is appended to the target before it is passed to CTI_Axfer, so target 8002 is
            // sent as "8002#".
            string stran_res = axLANRELIX1.CTI_Axfer( utils.callinfo.channel, dnstr + "#", utils.agent.context,do_get_actionid());

            axLANRELIX1.CTI_FileLog(4, (" 询问转接:" + utils.callinfo.channel + ", " + dnstr + ", " + utils.agent.context));
            if (axLANRELIX1.CTI_GetResSuccess(stran_res) == 1)
            {
                MessageBox.Show("转接完成!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("转接失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Starts a three-way call that adds a third party to the current call between the agent
        /// channel and the bridged channel.
        /// </summary>
        private void tsm_three_Click(object sender, EventArgs e)
        {
            string dnstr;
            bool tmpui_topmiost = this.TopMost;
            this.TopMost = false;

            utils.callref.str_val1 = do_event_getdata("TreeWay");
            if (utils.callref.str_val1.Length == 0)
            {
                Form_transfer f = new Form_transfer();
                f.ShowDialog();
                this.TopMost = tmpui_topmiost;
            }

            dnstr = utils.callref.str_val1;
            if (dnstr != null && dnstr.Length == 0) return;

            // Same pipe-separated variable format as manual dialling, plus MVB_FIRSTCALLER set to
            // the agent number.
            string dialcmd = "MVB_CALLER=" + utils.agent.agentno + "|MVB_CALLEE=" + dnstr + "|MVB_DIRECT=OUT" + "|MVB_FIRSTCALLER=" + utils.agent.agentno;

            // The new leg is a Local channel built from the target and context; target 8002 in
            // context "default" gives "Local/8002@default".
            string threecall_res = axLANRELIX1.CTI_ThreeWay(utils.callinfo.channel, utils.callinfo.bridgechannel, "Local/" + dnstr + "@" + utils.agent.context,
                1, dialcmd, utils.agent.outboundcallerid,do_get_actionid());


            axLANRELIX1.CTI_FileLog(4, string.Format("三方通话:{0} ,{1} ,{2},{3}", utils.agent.agentno, utils.agent.dialinterface,dnstr, dialcmd));

            if (axLANRELIX1.CTI_GetResSuccess(threecall_res) == 1)
            {
                MessageBox.Show("已发起三方通话呼叫!");

            }
            else
            {
                MessageBox.Show("建立三方通话成功失败,原因:" + axLANRELIX1.CTI_GetResResult(threecall_res, "Message"));

            }

        }





        /// <summary>
        /// Minimizing hides the window and shows the tray icon instead of leaving it on the
        /// taskbar.
        /// </summary>
        private void Form_main_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                this.notifyIcon1.Visible = true;
            }
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
           
        }

        private void splitContainer_agent_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Remembers the channel and unique ID of a new channel only when it belongs to this
        /// agent's dial interface. The prefix test ignores case: with interface "SIP/8001", channel
        /// "sip/8001-0000001a" matches, while "SIP/80011-..." does not, because the "-" must follow
        /// the interface.
        /// </summary>
        private void axLANRELIX1_OnNewchannel(object sender, _DMVBCTIEvents_OnNewchannelEvent e)
        {
            if (e.channel.ToUpper().StartsWith(utils.agent.dialinterface.ToUpper()+"-") )
            {
                utils.callinfo.channel = e.channel;
                utils.callinfo.uniqueID= e.Uniqueid;
            }
        }
     

        /// <summary>
        /// Opens the conference dialog modally and hands it this form's CTI control, so it uses the
        /// same connection.
        /// </summary>
        private void tsb_meetme_Click(object sender, EventArgs e)
        {
            Form_meetme formnew = new Form_meetme("");
            formnew.AxLANRELIX = this.axLANRELIX1;
            formnew.ShowDialog();
        }

        /// <summary>
        /// Listens in on another extension; the extension comes from event data or the dialog, as
        /// in the transfer handlers.
        /// </summary>
        private void tsb_spy_Click(object sender, EventArgs e)
        {
         
            string dnstr;

            bool tmpui_topmiost = this.TopMost;
            this.TopMost = false;

            utils.callref.str_val1 = do_event_getdata("Spy");
            if (utils.callref.str_val1.Length == 0)
            {
                Form_transfer f = new Form_transfer();
                f.ShowDialog();
                this.TopMost = tmpui_topmiost;
            }

            dnstr = utils.callref.str_val1;
            if (dnstr != null && dnstr.Length == 0) return;

            axLANRELIX1.CTI_FileLog(3, string.Format("监听:{0} ,{1} ,{2}", utils.agent.agentno, utils.agent.dialinterface, dnstr ));
           
            // The spy target is passed twice, once as the channel to spy on and once as a further
            // argument.
            string spy = axLANRELIX1.CTI_ChanSpy(utils.agent.dialinterface,
                dnstr, 1, "", dnstr, do_get_actionid());


            // Here failure is tested as a result of 0, while other handlers test for success as 1.
            if (axLANRELIX1.CTI_GetResSuccess(spy) == 0)
            {

                MessageBox.Show("监听" + dnstr + "失败,原因:" + axLANRELIX1.CTI_GetResResult(spy, "Message"));
            }
            else
            {
                // On success the agent is told to pick up the handset, since listening starts on
                // the agent's own interface.
                MessageBox.Show("请摘机!");

            }

        }
        


        /// <summary>
        /// A left click on the tray icon restores and shows the window, hides the icon and resets
        /// exitcode to 0.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
          
                this.WindowState = FormWindowState.Normal;
                this.Activate();
                this.notifyIcon1.Visible = false;
                exitcode = 0;
                this.Show();

            }
        }


        /// <summary>
        /// Tray context menu, dispatched by item name: show the window, open the about box, or
        /// exit.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "tsmi_display")
            {
                this.Show();
                this.Activate();
                this.notifyIcon1.Visible = false;
                exitcode = 0;
            }
            else if (e.ClickedItem.Name == "tsmi_about")
            {
                AboutBox about = new AboutBox();
                about.Show();
            }
            else if (e.ClickedItem.Name == "tsmi_exit")
            {
                // exitcode is set to 2 before Close, while the restore paths set it back to 0.
                exitcode = 2;
                // The tray icon is disposed before closing, and any exception thrown by Close is
                // swallowed.
                notifyIcon1.Dispose();
                try
                {
                    
                    this.Close();
                }
                catch (Exception)
                {                    
                }
            }
        }

        /// <summary>
        /// Hides the tray icon when the window is maximized and shows it when minimized; the normal
        /// state leaves it unchanged.
        /// </summary>
        private void Form_main_MinimumSizeChanged(object sender, EventArgs e)
        {

            if (this.WindowState == FormWindowState.Maximized)
            {
                this.notifyIcon1.Visible = false;
            }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                this.notifyIcon1.Visible = true;
            }

        }

        /// <summary>
        /// Updates the talk-time label from the absolute gap between now and
        /// utils.callinfo.answertime. If the call was answered at 10:00:00 and it is now 11:02:05,
        /// it shows "通话: 1时2分5秒". Whole days are not shown, because only Hours, Minutes and Seconds
        /// are used.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime dtime;
            TimeSpan ts;
            TimeSpan tm1, tm2;
            string timestr;
            dtime = System.DateTime.Now;

            tm1 = new TimeSpan(dtime.Ticks);
            tm2 = new TimeSpan(utils.callinfo.answertime.Ticks);
            TimeSpan tm3 = tm2.Subtract(tm1);
            // Duration() takes the absolute value, because answertime minus now is negative for a
            // call already in progress.
            ts = tm3.Duration();

            timestr = "通话: " + ts.Hours.ToString() + "时" + ts.Minutes.ToString() + "分" + ts.Seconds.ToString() + "秒";

            tssl_billtime.Text = timestr;
         
        }
        /// <summary>
        /// Waits while utils.ispinging is set, checking once per second. It returns false after 10
        /// checks (about 10 s) and true as soon as the flag clears.
        /// </summary>
        private bool do_wait_ping()
        {
            int timecount = 0;

            while (utils.ispinging)
            {
                Thread.Sleep(1000);
                timecount++;
                if (timecount == 10)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps the CTI connection alive. When logged in it pings and counts consecutive bad
        /// replies; when not logged in it counts ticks instead.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (utils.cti.islogin)
            {
                // utils.ispinging stays set only for the duration of the ping call; do_wait_ping
                // polls this flag.
                utils.ispinging = true;

                string ret = axLANRELIX1.CTI_Ping(do_get_actionid());
                utils.ispinging = false;
                {
                    // A reply counts as good if either the "Response" or the "Ping" field equals
                    // "Pong". Any good reply resets the failure count to 0.
                    if (axLANRELIX1.CTI_GetResResult(ret, "Response") != "Pong"
                        && axLANRELIX1.CTI_GetResResult(ret, "Ping") != "Pong"
                         )
                    {
                        pingfaied++;
                    }
                    else
                    { pingfaied = 0; }
                }
            }
            else
            {
              trycount ++;
            }
            // Six consecutive failed pings, or six ticks spent logged out, start a reconnect. Both
            // counters are reset first, so the next attempt needs another six ticks.
            if (pingfaied >= 6 || trycount >= 6)
            {
                pingfaied = 0;
                trycount = 0;
                this.balloon_warning("CTI连接已经断开，重新连接!");
                axLANRELIX1.CTI_FileLog(0, "CTI连接已经断开，重新连接.");
                // islogin is cleared and the connection display refreshed before logging in again,
                // so the UI shows the disconnected state during the attempt.
                utils.cti.islogin = false;
                do_cticonnect_refresh();
                if (do_lanrelix_login(true))
                {
                    this.balloon_info("重新建立CTI连接成功!");
                    axLANRELIX1.CTI_FileLog(3, "重新建立CTI连接成功.");
                    // The fax platform is logged in again only after a successful CTI reconnect,
                    // and only if fax use is enabled.
                    if (utils.fax.useit)
                    {
                        do_fax_login(true);
                    }
                }
                else
                {
                    this.balloon_warning("建立CTI连接失败,自动重连!");
                    axLANRELIX1.CTI_FileLog(0, "建立CTI连接失败,自动重连!");
                }
            }
        }

        /// <summary>
        /// Fills the about box with PBX facts pulled by key from two replies: version and limits
        /// from the settings reply, start time, current calls and reload time from the status
        /// reply.
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            string pbxsetstr;
            string pbxstatestr;
            string pbxvernum;
            string maxcallnum;
            string maxloadavg;
            string currcallnum;
            string starttime;
            string reloadtime;

            AboutBox f = new AboutBox();
            pbxsetstr = axLANRELIX1.CTI_PBXSettings(do_get_actionid());
            pbxstatestr = axLANRELIX1.CTI_PBXStatus(do_get_actionid());

            pbxvernum = axLANRELIX1.CTI_GetResResult(pbxsetstr, "PBXVersion");

            maxcallnum = axLANRELIX1.CTI_GetResResult(pbxsetstr, "MaxCalls");
            maxloadavg = axLANRELIX1.CTI_GetResResult(pbxsetstr, "MaxLoadAvg");

            starttime = axLANRELIX1.CTI_GetResResult(pbxstatestr, "StartupTime");
            currcallnum = axLANRELIX1.CTI_GetResResult(pbxstatestr, "CurrentCalls");
            reloadtime = axLANRELIX1.CTI_GetResResult(pbxstatestr, "ReloadTime");

            f.set_pbxinfo(pbxvernum, currcallnum, maxcallnum, starttime, reloadtime, maxloadavg);
            f.ShowDialog();
        }

        /// <summary>
        /// Switches behaviour by tab. The fax and conference tabs need admin mode, and only the fax
        /// tab starts the fax polling timer; every other branch stops it.
        /// </summary>
        private void tabControl_main_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tabControl_main.SelectedTab == tabPage_mainfax)
            {
                if (!utils.basecfg.isadmin)
                {

                    // Changing SelectedTab raises this event again for the main work tab, which
                    // falls to the final else branch and stops the fax timer there.
                    tabControl_main.SelectedTab = tabPage_mainwork;
                    MessageBox.Show("需要坐席班长模式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The URL panel is disabled while the fax tab is shown and enabled again on the
                // browser tab and the fallback branch.
                panel_url.Enabled = false;
                if (utils.fax.islogin)
                {

                    // The fax list is loaded at once, so the user does not wait for the first
                    // timer tick.
                    refresh_fax_list();
                    timer_fax.Start();
                }
            }
            else  if (tabControl_main.SelectedTab == tabPage_meetme)
            {
                // The timer is stopped before the admin check, so polling ends even when a
                // non-admin is sent back to the work tab.
                timer_fax.Stop();
                if (!utils.basecfg.isadmin)
                {

                    tabControl_main.SelectedTab = tabPage_mainwork;
                    MessageBox.Show("需要坐席班长模式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                {
                    do_meetme_refresh("");
                  
                }

            }
            else if (tabControl_main.SelectedTab == tabPage_sms)
            {
                treeView_sms.ExpandAll();

                timer_fax.Stop();
            }
            else if (tabControl_main.SelectedTab == tabPage_mainmvb)
            {
                treeViewmvb2000.ExpandAll();
                timer_fax.Stop();

                panel_url.Enabled = true;
            }
            else if (tabControl_main.SelectedTab == tabPage_contact)
            {
                // Global and then local contacts are loaded inside BeginUpdate/EndUpdate, so the
                // list redraws once.
                listView_users.BeginUpdate();
                utils.do_refresh_contactglobal(listView_users);
                utils.do_refresh_contactlocal(listView_users);
                listView_users.EndUpdate();
                timer_fax.Stop();
            }
            else
            {         
                timer_fax.Stop();
                panel_url.Enabled = true;
            }

        }

        /// <summary>
        /// Copies the selected browser tab's current URL into the address combo box; tabs without a
        /// browser or without a URL leave it unchanged.
        /// </summary>
        private void tabControl_mvb2000_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_mvb2000.TabPages.Count > 0)
            {
                WebBrowser brow = do_find_WebBrowser(tabControl_mvb2000, tabControl_mvb2000.SelectedIndex);
                if (brow != null && brow.Url != null)
                {
                    comboBox_url.Text = brow.Url.ToString();
                }
            }
        }

        /// <summary>
        /// On a platform configuration reload, only admin-mode agents get a log entry and a warning
        /// balloon.
        /// </summary>
        private void axLANRELIX1_OnReload(object sender, _DMVBCTIEvents_OnReloadEvent e)
        {
            if (utils.basecfg.isadmin)
            {
                this.axLANRELIX1.CTI_FileLog(3, "平台重载配置");
                string stitle = "平台重载配置";
                string smsg = "";
                this.balloon_warning(stitle, smsg);
            }
        }

        /// <summary>
        /// Unparks with both arguments null, so do_unpark takes the first entry of the park list.
        /// </summary>
        private void tsb_unpark_Click(object sender, EventArgs e)
        {

            do_unpark(null, null);
        }

        //取消驻留
        private void do_unpark(string parkexten,string callerid)
        {
            // Like manual dialling, unparking needs an idle device, because the parked call is
            // sent to the agent's dial interface.
            if (utils.callinfo.devicestate != (int)DeviceState.BS_IDEL)
            {
                MessageBox.Show("设备未处于空闲状态!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (parkexten == null)
            {
                // do_get_firstpark(1) supplies the park extension and do_get_firstpark(2) the
                // caller ID of the first parked call. A null or empty extension means nothing is
                // parked.
                parkexten = do_get_firstpark(1);
            }

            if (parkexten == null || parkexten.Length == 0)
            {
                MessageBox.Show("电话保持列表为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (callerid == null)
            {
                callerid = do_get_firstpark(2);
            }

            this.Cursor = Cursors.AppStarting;

            axLANRELIX1.CTI_UnPark( utils.agent.dialinterface, parkexten,callerid,do_get_actionid());
            this.Cursor = Cursors.Default;
            axLANRELIX1.CTI_FileLog(4, string.Format("取消驻留:{0} ,{1} ,{2}", parkexten, callerid,utils.agent.dialinterface));

        }

        private void tsmi_ctiabout_Click(object sender, EventArgs e)
        {
            this.axLANRELIX1.AboutBox();
        }

        /// <summary>
        /// Collapses the left panel so the work area fills the window. Panel2 is expanded before
        /// Panel1 is collapsed, and the container is hidden while the flags change.
        /// </summary>
        private void bt_maxmin2_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();

            splitContainer_main.Visible = false;
            splitContainer_main.Panel2Collapsed = false;
            splitContainer_main.Panel1Collapsed = true;
            splitContainer_main.Visible = true;

            tabControl_main.SelectTab(tabPage_mainwork);
            this.ResumeLayout();
        }

        /// <summary>
        /// Restores both split panels and returns to the main work tab.
        /// </summary>
        private void bt_default_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            splitContainer_main.Panel1Collapsed = false;
            splitContainer_main.Panel2Collapsed = false;
            tabControl_main.SelectTab(tabPage_mainwork);
            this.ResumeLayout();

        }

        private void 清除设置密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           

            // Writes the MD5 of the default password to the config store and to the in-memory
            // setting, so it takes effect now and after a restart.
            utils.config_setkey("password", utils.get_md5sum("123456"));
            utils.basecfg.password = utils.get_md5sum("123456");
            MessageBox.Show("已经设置为默认密码(123456)!");

        }

        /// <summary>
        /// Opens the partner dialog and then reloads the "resaler" config section, so changes made
        /// in the dialog are picked up.
        /// </summary>
        private void 合作伙伴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_resaler addr = new Form_resaler();
            addr.ShowDialog();

            utils.cfg_refresh("resaler");
        }


   
       
        /// <summary>
        /// Reloads both fax lists from the fax platform. Each list comes as newline-separated
        /// records with pipe-separated fields, and records with too few fields are skipped.
        /// </summary>
        private void refresh_fax_list()
        {
            char[] chojdg1 = { '\n' };
            char[] chojdg2 = { '|' };




            // A cursor other than Default is used as a busy flag: if another operation (or an
            // earlier refresh) has changed it, this call does nothing, so timer ticks do not
            // overlap a dial or another refresh.
            if (this.Cursor != Cursors.Default)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            if (utils.fax.islogin)
            {

                string test1 = axLANRELIX1.FAX_RecivedList();

                // At most 200 pieces are produced; any records past the 199th stay joined in the
                // last piece.
                string[] strlist = test1.Split(chojdg1, 200);

                lv_faxr.BeginUpdate();
                lv_faxr.Items.Clear();
                lv_faxr.Visible = false;

                for (int i = 0; i < strlist.Length; i++)
                {
                    string[] strfaxr = strlist[i].Split(chojdg2);
                    // A received record needs at least 10 fields. Fields 3, 8, 6, 4, 5, 2, 9 fill
                    // the columns in the order set in init_listview_faxr, so the file name (field
                    // 2) ends up in column 5, which the view and delete handlers read.
                    if (strfaxr.Length > 9)
                    {
                        ListViewItem na = new ListViewItem(new string[] {strfaxr[3],strfaxr[8],strfaxr[6],strfaxr[4],strfaxr[5]
                            ,strfaxr[2],strfaxr[9]});
                        // The shading uses the raw record index i, skipped records included: the
                        // 2nd, 4th, 6th record lines get a light yellow first cell.
                        if ((i + 1) % 2 == 0)
                        {
                            na.SubItems[0].BackColor = Color.LightYellow;
                        }

                        lv_faxr.Items.Add(na);
                    }
                    ;
                }

                lv_faxr.EndUpdate();
                lv_faxr.Visible = true;

                string test2 = axLANRELIX1.FAX_DoneList();
                string[] strlist2 = test2.Split(chojdg1, 200);
                lv_faxs.BeginUpdate();
                lv_faxs.Items.Clear();
                lv_faxr.Visible = false;
                for (int i = 0; i < strlist2.Length; i++)
                {
                    string[] strfaxs = strlist2[i].Split(chojdg2);
                    // A sent-fax record needs at least 22 fields; fields 2 to 13 and 16 to 21 are
                    // shown and fields 14 and 15 are not.
                    if (strfaxs.Length > 21)
                    {
                        ListViewItem na = new ListViewItem(new string[] {strfaxs[2],strfaxs[3],strfaxs[4],strfaxs[5],strfaxs[6]
                            ,strfaxs[7],strfaxs[8],strfaxs[9],strfaxs[10],strfaxs[11]
                            ,strfaxs[12],strfaxs[13],strfaxs[16],strfaxs[17],strfaxs[18]
                            ,strfaxs[19],strfaxs[20],strfaxs[21]
                        });
                        if ((i + 1) % 2 == 0)
                        {
                            na.SubItems[0].BackColor = Color.LightYellow;
                        }

                        lv_faxs.Items.Add(na);
                    }
                }
                lv_faxs.EndUpdate();
                lv_faxr.Visible = true;

            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets up the received-fax columns; their order must match the field order used in
        /// refresh_fax_list.
        /// </summary>
        private void init_listview_faxr()
        {
            init_listview_public(lv_faxr);
            lv_faxr.Columns.Add("接收时间", 160, HorizontalAlignment.Center);
            lv_faxr.Columns.Add("来电号码", 160, HorizontalAlignment.Center);
            lv_faxr.Columns.Add("页数", 60, HorizontalAlignment.Center);
            lv_faxr.Columns.Add("耗时", 100, HorizontalAlignment.Center);
            lv_faxr.Columns.Add("TSI", 160, HorizontalAlignment.Center);
            lv_faxr.Columns.Add("文件名", 160, HorizontalAlignment.Center);
            lv_faxr.Columns.Add("大小", 80, HorizontalAlignment.Center);

        }

        /// <summary>
        /// Sets up the sent-fax columns after the shared list view setup.
        /// </summary>
        private void init_listview_faxs()
        {
            init_listview_public(lv_faxs);
            lv_faxs.Columns.Add("通知邮件", 160, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("任务ID", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("任务状态", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("发送标识", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("号码", 100, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("页数", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("拨号次数", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("失败原因", 160, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("排队时间", 160, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("优先级", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("重试次数", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("通知类型", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("发送人", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("最大拨号次数", 160, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("总页数", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("耗时", 80, HorizontalAlignment.Center);
            lv_faxs.Columns.Add("通信标识", 80, HorizontalAlignment.Center);
        }




        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Polls the fax lists while timer_fax runs; the timer is started and stopped by the tab
        /// handler.
        /// </summary>
        private void timer_fax_Tick(object sender, EventArgs e)
        {
            if (utils.fax.islogin) refresh_fax_list();
        }

        /// <summary>
        /// Picks a fax file, asks for the destination number with the transfer dialog, then submits
        /// the job. FAX_Send returning 0 means it was accepted.
        /// </summary>
        private void bt_sendfax_Click(object sender, EventArgs e)
        {
            string destnumber = "";

            if (!utils.fax.islogin)
            {
                MessageBox.Show("未登录传真平台!");
                return;
            }


            openFileDialog1.Filter = "传真文件(*.tif)|*.tif|PDF文件(*.pdf)|*.pdf|PostScript文件(*.ps)|*.ps|所有文件(*.*)|*.*";
            openFileDialog1.DefaultExt = "tif";
            openFileDialog1.Title = "请选择要发送的传真文件";
            openFileDialog1.FileName = "";
            openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            // The dialog result is not checked; a cancelled dialog leaves FileName empty, because
            // it was cleared above, and nothing is sent.
            openFileDialog1.ShowDialog();

            string filename = openFileDialog1.FileName;
            if (filename.Length > 0)
            {

                Form_transfer f = new Form_transfer();
                f.set_info("请输入要发送的传真号码", "传真号码");
                utils.callref.str_val1 = "";
                bool tmpui_topmiost = this.TopMost;
                this.TopMost = false;
                f.ShowDialog();
                this.TopMost = tmpui_topmiost;

                // Cancel stops here; OK with an empty box reaches the message below.
                if (f.DialogResult != DialogResult.OK) return;

                destnumber = utils.callref.str_val1;
                if (destnumber.Length == 0)
                {
                    MessageBox.Show("必须输入一个传真号码!");
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                int bs = axLANRELIX1.FAX_Send(destnumber, filename, 0);
                this.Cursor = Cursors.Default;
                if (bs == 0)
                {
                    MessageBox.Show("传真任务已成功提交到平台!");
                }
                else
                {
                    MessageBox.Show("传真任务提交失败!");

                }


            }

        }

        /// <summary>
        /// Copies the selected received fax to the temp folder and opens it with the shell's
        /// default viewer. It also runs from the context menu with null arguments, since neither
        /// argument is read.
        /// </summary>
        private void lv_faxr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lv_faxr.SelectedItems.Count == 0) return;
            ListViewItem item = lv_faxr.SelectedItems[0];

            string filename = item.SubItems[5].Text;
            try
            {


                this.Cursor = Cursors.WaitCursor;
                string tmpdir = System.IO.Path.GetFullPath(System.IO.Path.GetTempPath());
                // Only the file-name part of the list entry is kept and joined to the temp folder.
                // If the resolved folder does not equal the temp folder (compared ignoring case
                // and trailing separators), the method returns without opening anything.
                string ftmppath = System.IO.Path.GetFullPath(System.IO.Path.Combine(tmpdir, System.IO.Path.GetFileName(filename)));
                string ftmpdir = System.IO.Path.GetDirectoryName(ftmppath);
                if (ftmpdir == null || !string.Equals(ftmpdir.TrimEnd(System.IO.Path.DirectorySeparatorChar),
                    tmpdir.TrimEnd(System.IO.Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                axLANRELIX1.FAX_GetFile(filename, ftmppath);
                System.Diagnostics.Process th1 = new Process();
                th1.StartInfo.FileName = ftmppath;
                th1.StartInfo.Arguments = "rundll32.exe " + System.Environment.SystemDirectory + "shimgvw.dll,ImageView_Fullscreen";
                // UseShellExecute opens the local copy with the program associated with its file
                // type. An exception from here is reported as a missing default fax viewer.
                th1.StartInfo.UseShellExecute = true;
                th1.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                th1.Start();
                th1.Close();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ee)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("打开传真浏览器错误,您没有设置默认的传真文件浏览器,详细信息:" + ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Shows the fax context menu on right-click at the mouse position, but only when at least
        /// one row is selected.
        /// </summary>
        private void lv_faxr_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (lv_faxr.SelectedItems.Count == 0)
                {
                    return;
                }
                Point p = new Point(e.X, e.Y);
                contextMenuStrip_fax.Show(lv_faxr, p);
            }
        }

        private void bt_refreshfax_Click(object sender, EventArgs e)
        {
            if (utils.fax.islogin) refresh_fax_list();
        }

        /// <summary>
        /// Handles the fax context menu by item name: view, delete or refresh. Nothing happens when
        /// no row is selected.
        /// </summary>
        private void contextMenuStrip_fax_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (lv_faxr.SelectedItems.Count == 0)
            {
                return;
            }

            int deletenum = 0;
            if (e.ClickedItem.Name == "tsmi_viewfax")
            {
                this.lv_faxr_MouseDoubleClick(null, null);
            }
            else if (e.ClickedItem.Name == "tsmi_deletefax")
            {
                int selnum = lv_faxr.SelectedItems.Count;
                if (selnum == 0) return;
                DialogResult ret = MessageBox.Show(string.Format("传真文件删除后不可恢复，确实要删除选择的 {0} 个文件吗?", selnum), "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (ret == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Each pass takes the first selected row and removes it at the end, so the
                    // next selected row moves to index 0. With 3 selected rows the loop runs 3
                    // times unless the user stops after a failure.
                    for (int i = 0; i < selnum; i++)
                    {
                        string filename = lv_faxr.SelectedItems[0].SubItems[5].Text;
                        if (axLANRELIX1.FAX_DeleteFile(filename) != 0)
                        {
                            // Choosing No stops the loop with the failed row kept. Choosing Yes
                            // goes on, and that row is still removed from the list and counted.
                            if (MessageBox.Show("删除传真文件" + filename + "失败，继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                            {
                                break;
                            }
                        }
                        lv_faxr.SelectedItems[0].Remove();
                        deletenum++;
                    }
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(string.Format("共删除 {0} 个传真文件!", deletenum), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            else if (e.ClickedItem.Name == "tsmi_refresh")
            {
                this.refresh_fax_list();
            }

        }

        /// <summary>
        /// Parks the current call for 300000 ms, which is the 5 minutes quoted in the message, and
        /// shows the park extension returned in the "ParkExt" field.
        /// </summary>
        private void tsb_park_Click(object sender, EventArgs e)
        {
            // The bridged channel is parked, and this call gets its action ID from
            // CTI_GetActionID("") instead of do_get_actionid.
            string parkresult = axLANRELIX1.CTI_Park(utils.callinfo.bridgechannel, utils.callinfo.channel,300000,axLANRELIX1.CTI_GetActionID(""));



            if (axLANRELIX1.CTI_GetResSuccess(parkresult) == 1)
            {

                string parkexten = axLANRELIX1.CTI_GetResResult(parkresult, "ParkExt");

                MessageBox.Show(string.Format("来电{0}保持到位置{1}，有效时间{2}分钟！", utils.callinfo.callerid, parkexten, 5),
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                axLANRELIX1.CTI_FileLog(4, string.Format("驻留:{0} ,{1} ,{2}", parkexten, utils.callinfo.callerid, utils.agent.dialinterface));

            }
            else
            {
                // On failure, the platform's "Message" field is shown as the reason.
                string sMsg = axLANRELIX1.CTI_GetResResult(parkresult, "Message");
                MessageBox.Show(string.Format("保持失败，原因：{0}！", sMsg), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }






    }
}
