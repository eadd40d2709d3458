/*
 * Connects the agent console to a CTI server through the axLANRELIX1 control and loads the agent's
 * device, caller ID and queue settings from it. It also drives the toolbar, the integrated web
 * menus, the embedded browser tabs and the screen-pop behaviour of the main form. Form_main_Load
 * builds the lists and menus, refreshes the configuration and then calls do_lanrelix_login(false);
 * a relogin first frees the control and clears the dynamic GUI. State is shared through the utils
 * settings: do_toolbar_status reads utils.cti.islogin and utils.callinfo.devicestate, and
 * do_popupscreen feeds the call fields through do_replace_url into do_popup_url. Integrated pages
 * get a form-encoded login body from do_get_loginpostdata, which do_integrated_login posts or
 * tsmi_Click passes to a browser tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Net;
using System.Security.Permissions;
using System.Diagnostics;


namespace smartagent
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Returns true only when init, challenge login, dial-interface lookup, the optional filter
        /// setup and the optional boot-time bind all succeed; every failure path stops the progress
        /// form and returns false. On a relogin no progress form is shown and no error dialog
        /// appears. On a first login, initerrornotify suppresses the dialogs once an init failure
        /// has already been reported.
        /// </summary>
        private bool do_lanrelix_login(bool isrelogin)
        {
            //cti log
            this.axLANRELIX1.CTI_DebugLevel = utils.cti.ctiloglevel;
            // An empty log file setting leaves the control's current file unchanged.
            if (utils.cti.ctilogfile.Length > 0)
            {
                this.axLANRELIX1.CTI_DebugFile = utils.cti.ctilogfile;
            }
            if (utils.cti.ctiuserlogfile.Length > 0)
            {
                this.axLANRELIX1.CTI_UserLogFile = utils.cti.ctiuserlogfile;
            }

            this.axLANRELIX1.CTI_UserLogLevel = utils.basecfg.userloglevel;
            //cti server address
            this.axLANRELIX1.CTI_HostName = utils.cti.ip;
            this.axLANRELIX1.CTI_Port = utils.cti.port;
            //cti thread type(0:auto thread,1:user thread)
            this.axLANRELIX1.CTI_ThreadType = 0;
            this.axLANRELIX1.CTI_DisableNewextenEvent = 1;//不自动处理newexten事件
            this.axLANRELIX1.CTI_Timeout = -1;
            // Only the phone number box, phone, dial, caller ID and exit items stay usable until
            // do_toolbar_status re-enables buttons at the end of a successful login.
            do_toolbar_disable();

            // On a relogin the CTI and FAX sessions are freed before CTI_Init. do_gui_reset also
            // clears the dynamic queue and agent panels and the call lists, so reloaded state does
            // not pile onto stale entries.
            if (isrelogin)
            {
                this.axLANRELIX1.CTI_Free();
                this.axLANRELIX1.FAX_Free();

                do_gui_reset();
            }

            // islogin stays false until the challenge login succeeds, so do_toolbar_status keeps
            // the toolbar disabled during the attempt.
            utils.cti.islogin = false;
            this.TopMost = false;

            string chall, crypstr;
            int ret;
            // The progress form is created on every call but only shown on a first login; every
            // return path calls p.stop().
            Form_processbar p = new Form_processbar();
            p.TopMost = true;

            // Exit is disabled while connecting and is enabled again before any return.
            this.tsb_exit.Enabled = false;

            if (!isrelogin)
            {
                p.set_msg("正在与 " + utils.cti.ip + " 建立CTI连接...");
                p.Show();
            }
            // Any positive result is treated as an init failure; zero or a negative value
            // continues the login.
            ret = this.axLANRELIX1.CTI_Init();
            if (ret > 0)
            {
                p.stop();
                this.timer_list.Stop();
                this.tsb_exit.Enabled = true;
                if (!isrelogin)//这里必须加相应判断，原因是网络连接断开对方平台不立即响应，会导致等待超时自动退出的现象出现
                {
                    if (initerrornotify == false)
                    {
                        MessageBox.Show("初始化CTI接口失败:" + ret.ToString() + ",请检查网络是否正常、配置参数是否正确、平台是否启动或关闭程序重新登录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // This is set after an init failure, so repeated init failures report only the
                // first one. A successful init clears it, so later failures in the same call still
                // show their dialog.
                initerrornotify = true;
                return false;
            }
            else
            {
                initerrornotify = false;
            }

            // Challenge-response: the Challenge field of the server's reply is joined with the
            // password, MD5-hashed by utils.get_md5sum, and sent as the key to CTI_Login.
            // CTI_GetResSuccess returning 0 means the login was refused.
            chall = this.axLANRELIX1.CTI_Challenge("MD5", do_get_actionid());
            crypstr = this.axLANRELIX1.CTI_GetResResult(chall, "Challenge");
            crypstr = utils.get_md5sum(crypstr + utils.cti.pass);
            ret = this.axLANRELIX1.CTI_GetResSuccess(this.axLANRELIX1.CTI_Login(utils.cti.user, utils.cti.pass, "MD5", crypstr, "", ""));
            if (ret == 0)
            {
                p.stop();
                this.timer_list.Stop();
                this.tsb_exit.Enabled = true;
                if (!isrelogin)
                {
                    if (initerrornotify == false)
                    {
                        MessageBox.Show("登录CTI服务失败,请关闭程序重新登录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return false;
            }

            utils.cti.islogin = true;

            // timer_cti starts with a 10 second interval only after a successful login.
            timer_cti.Interval = 10000;//可能一直未收到
            timer_cti.Start();

            this.tsb_exit.Enabled = true;

            do_cticonnect_refresh();

            this.axLANRELIX1.CTI_SendNewexten(0, do_get_actionid());

            // The device's "dial" item is upper-cased and reused for the filter and for the queue
            // status query. An empty value counts as a failed lookup and turns islogin back to
            // false.
            utils.agent.dialinterface = this.axLANRELIX1.CTI_GetResResult(this.axLANRELIX1.CTI_GetDeviceItem(utils.agent.deviceno, "dial", do_get_actionid()), "Value").ToUpper();
            if (utils.agent.dialinterface.Length == 0)
            {
                p.stop();
                if (!isrelogin)
                {
                    if (initerrornotify == false)
                    {
                        MessageBox.Show("查询设备" + utils.agent.deviceno + "的拨号接口失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                this.timer_list.Stop();
                utils.cti.islogin = false;
                return false;
            }

            if (utils.cti.filter == true)
            {
                // The filter is the dial interface, the default queue and the device number joined
                // by commas, e.g. "SIP/8001,600,8001" for interface SIP/8001, queue 600 and device
                // 8001.
                chall = this.axLANRELIX1.CTI_Filters(utils.agent.dialinterface.ToUpper() + "," + get_default_queueno() + "," + utils.agent.deviceno, do_get_actionid());
                if (this.axLANRELIX1.CTI_GetResSuccess(chall) == 0)
                {
                    p.stop();
                    if (!isrelogin)
                    {
                        if (initerrornotify == false)
                        {
                            MessageBox.Show("设置消息过滤失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    this.timer_list.Stop();
                    utils.cti.islogin = false;
                    return false;
                }
            }

            string outcid = "";
            // Outbound caller ID precedence is the configured value, then the server's
            // outboundcid, then the agent number. For example, with nothing configured and an
            // empty server value, agent 1001 dials out as "1001".
            outcid = this.axLANRELIX1.CTI_GetResResult(this.axLANRELIX1.CTI_GetUserItem(utils.agent.agentno, "outboundcid", do_get_actionid()), "Value").ToUpper();

            if (string.IsNullOrEmpty(utils.agent.outboundcallerid))
            {
                utils.agent.outboundcallerid = outcid;
            }
            if (string.IsNullOrEmpty(utils.agent.outboundcallerid))
            {
                utils.agent.outboundcallerid = utils.agent.agentno;
            }

            // context, type and user are stored as returned, without upper-casing;
            // do_toolbar_status compares bindtype with the exact string "fixed".
            utils.agent.context = this.axLANRELIX1.CTI_GetResResult(this.axLANRELIX1.CTI_GetDeviceItem(utils.agent.deviceno, "context", do_get_actionid()), "Value");

            utils.agent.bindtype = this.axLANRELIX1.CTI_GetResResult(this.axLANRELIX1.CTI_GetDeviceItem(utils.agent.deviceno, "type", do_get_actionid()), "Value");
            utils.agent.binduser = this.axLANRELIX1.CTI_GetResResult(this.axLANRELIX1.CTI_GetDeviceItem(utils.agent.deviceno, "user", do_get_actionid()), "Value");

            // Admins request the status of every queue, while agents only request their default
            // queue, and nothing at all when they have no default queue.
            if (utils.basecfg.isadmin)
            {
                this.axLANRELIX1.CTI_QueueStatus("", "", do_get_actionid());//管理员在每次登录时刷新全部队列
            }
            else
            {
                if (get_default_queueno().Length > 0)
                {
                    this.axLANRELIX1.CTI_QueueStatus(get_default_queueno(), utils.agent.dialinterface, do_get_actionid());//坐席员在每次登录时立刻刷新默认队列
                }
            }


            // The device state is read before do_devicestatus_refresh and do_toolbar_status so the
            // buttons match the current call state.
            utils.callinfo.devicestate = cti_get_devicestate();

            do_devicestatus_refresh();

            this.axLANRELIX1.CTI_ParkedCalls(do_get_actionid());

            if (utils.basecfg.isadmin)
            {
                this.axLANRELIX1.CTI_Status("", do_get_actionid());
            }

            // The boot-time bind runs only on a first login, and its failure aborts the whole
            // login.
            if (!isrelogin && utils.basecfg.bindonboot)
            {
                if (!do_devicebind())
                {
                    p.stop();
                    this.timer_list.Stop();
                    utils.cti.islogin = false;
                    return false;
                }
            }


            // Mailbox counts and the toolbar are refreshed last; timer_list is restarted only on
            // this success path, while the failure paths leave it stopped.
            do_mailcount_init();
            do_toolbar_status();

            p.stop();
            this.timer_list.Start();

            tsb_exit.Enabled = true;

            return true;
        }

        /// <summary>
        /// The NewMessages count goes to the first and middle arguments and OldMessages to the
        /// third.
        /// </summary>
        private void do_mailcount_init()
        {
            string ret;
            string ChannelExtenAll;

            // Both counts come from one mailbox query, read by field name and converted with
            // utils.convert_to_int.
            ret = this.axLANRELIX1.CTI_MailboxCount(utils.agent.agentno, do_get_actionid());
            ChannelExtenAll = this.axLANRELIX1.CTI_GetResResult(ret, "NewMessages");
            string ChannelExtenAll1 = this.axLANRELIX1.CTI_GetResResult(ret, "OldMessages");

            do_voicemail_refresh(
            utils.convert_to_int(ChannelExtenAll), utils.convert_to_int(ChannelExtenAll), utils.convert_to_int(ChannelExtenAll1)
            );
        }



        /// <summary>
        /// tsm_mvb2000 is visible only to admins, even when the web API is off. When it is off no
        /// items are added. Entries missing a name or a URL are skipped. Each added item carries
        /// its URL in Tag, and tsmi_Click uses the item's Text to find an existing tab.
        /// </summary>
        private void create_integrated_menu()
        {
            int i = 0;

            this.tsm_mvb2000.Visible = utils.basecfg.isadmin;

            if (utils.webapi.useit == false)
            {
                return;
            }

            for (i = 0; i < utils.integrated.Length; i++)
            {
                if (utils.integrated[i].urlname == null || utils.integrated[i].urlname.Length == 0)
                {
                    continue;
                }

                if (utils.integrated[i].url == null || utils.integrated[i].url.Length == 0)
                {
                    continue;
                }

                ToolStripItem ntsi = new ToolStripMenuItem();
                this.tsm_mvb2000.DropDownItems.Add(ntsi);
                // Names use the array index, so skipped entries leave gaps such as tsi_0 and
                // tsi_2.
                ntsi.Name = "tsi_" + i.ToString();
                ntsi.Text = utils.integrated[i].urlname;
                ntsi.Tag = utils.integrated[i].url;

                ntsi.Click += new System.EventHandler(this.tsmi_Click);
            }
        }

        /// <summary>
        /// Unlike the menu, the tree is filled regardless of utils.webapi.useit. Each call adds a
        /// further root node tagged "root", and each child node holds its URL in Tag.
        /// </summary>
        private void create_integrated_tree()
        {
            int i = 0;

            TreeNode tn = new TreeNode("平台");
            tn.Tag = "root";

            this.treeViewmvb2000.Nodes.Add(tn);
            TreeNode ret;

            for (i = 0; i < utils.integrated.Length; i++)
            {
                if (utils.integrated[i].urlname == null || utils.integrated[i].urlname.Length == 0)
                {
                    continue;
                }

                if (utils.integrated[i].url == null || utils.integrated[i].url.Length == 0)
                {
                    continue;
                }

                ret = new TreeNode(utils.integrated[i].urlname);
                ret.Tag = utils.integrated[i].url;
                tn.Nodes.Add(ret);
            }
        }

        /// <summary>
        /// The body has the form "frienduser=&lt;user&gt;&amp;friendpass=&lt;MD5 of
        /// pass&gt;&amp;webkey=&lt;key&gt;", encoded as ASCII bytes. The key comes from
        /// utils.get_newwebkey on every call, so each request carries a newly generated key.
        /// </summary>
        private byte[] do_get_loginpostdata()
        {
            string puser, ppass;
            string pkey;
            string pstr;
            byte[] bAccess;
            System.Text.ASCIIEncoding encoding;

            pstr = "";
            encoding = new System.Text.ASCIIEncoding();

            pkey = utils.get_newwebkey();
            puser = utils.webapi.user;
            ppass = utils.get_md5sum(utils.webapi.pass);

            pstr = "frienduser=" + puser;
            pstr += "&friendpass=" + ppass;
            pstr += "&webkey=" + pkey;

            bAccess = encoding.GetBytes(pstr);

            return bAccess;
        }

        /// <summary>
        /// Requires the web API to be enabled and the webkey, user and pass settings to be
        /// non-empty. It then POSTs the login body with a 10 second timeout, following redirects.
        /// It returns true when a response arrives without an exception; an HTTP error status
        /// raises a WebException in GetResponse and ends in the catch block. The response body is
        /// not read.
        /// </summary>
        private bool do_integrated_login(string theurl)
        {
            bool retvalue;
            HttpWebRequest hwrEn = null;
            Stream newStream = null;
            HttpWebResponse myResp = null;

            retvalue = false;

            if (utils.webapi.useit == false || utils.webapi.webkey.Length == 0 || utils.webapi.user.Length == 0 || utils.webapi.pass.Length == 0)
            {
                retvalue = false;
                MessageBox.Show("集成登录参数定义不完整!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return retvalue;
            }

            try
            {
                byte[] bAccess;

                bAccess = do_get_loginpostdata();
                hwrEn = (HttpWebRequest)HttpWebRequest.Create(theurl);
                hwrEn.Method = "POST";
                hwrEn.Timeout = 10000;
                hwrEn.ContentType = "application/x-www-form-urlencoded";
                hwrEn.AllowAutoRedirect = true;
                hwrEn.CookieContainer = new CookieContainer();
                // A fresh container is seeded from CookieHeader for this URL so the session
                // cookies of an earlier call are sent again.
                if (CookieHeader != null && CookieHeader.Length > 0)
                {
                    hwrEn.CookieContainer.SetCookies(new Uri(theurl), CookieHeader);
                }
                // ContentLength has to be set before GetRequestStream is called and the body is
                // written.
                hwrEn.ContentLength = bAccess.Length;

                newStream = hwrEn.GetRequestStream();
                newStream.Write(bAccess, 0, bAccess.Length);
                newStream.Close();

                myResp = (HttpWebResponse)hwrEn.GetResponse();

                // Cookies set by the server are saved in CookieHeader for the next integrated
                // login.
                CookieHeader = hwrEn.CookieContainer.GetCookieHeader(new Uri(theurl));
                retvalue = true;
            }
            catch (Exception eExc1)
            {
                MessageBox.Show("集成登录失败!" + "\r\n" + "URL:" + theurl + "\r\n" + eExc1.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                retvalue = false;
            }
            finally
            {
                try
                {
                    if (hwrEn != null)
                    {
                        // Closes what the request got; asking the request again would send it again
                        // or throw.
                        if (myResp != null) myResp.Close();
                        if (newStream != null) newStream.Close();
                        hwrEn = null;
                    }
                }
                catch (Exception eExc2)
                {
                    MessageBox.Show(eExc2.StackTrace.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return retvalue;
        }

        /// <summary>
        /// The sender is a menu item built by create_integrated_menu, whose Tag holds the URL. A
        /// tab in tabControl_mvb2000 whose Tag equals the item's Text is reused, and anything else
        /// opens a new tab. Both paths navigate with a freshly built login body as POST data, then
        /// show the main platform tab.
        /// </summary>
        private void tsmi_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi1;
            string url1;
            int curpage;
            string vHeaders;//要注意，POST请求必须设置一个标准的MIME头，用于描述消息内容，这里设置为"Content-Type: application/x-www-form-urlencoded\r\n"
            byte[] postData;
            tsmi1 = (ToolStripMenuItem)sender;
            curpage = -1;

            url1 = tsmi1.Tag.ToString();

            vHeaders = "Content-Type: application/x-www-form-urlencoded\r\n";
            postData = do_get_loginpostdata();

            if (this.tabControl_mvb2000.TabPages.Count > 0)
            {
                for (int i = 0; i < this.tabControl_mvb2000.TabPages.Count; i++)
                {
                    // do_new_browser stores the tab title in Tag, which is what this comparison
                    // matches.
                    if (this.tabControl_mvb2000.TabPages[i].Tag != null && this.tabControl_mvb2000.TabPages[i].Tag.ToString() == tsmi1.Text)
                    {
                        curpage = i;
                        this.tabControl_mvb2000.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (curpage == -1)
            {
                this.comboBox_url.Text = tsmi1.Tag.ToString();
                do_new_browser(this.tabControl_mvb2000, tsmi1.Text, url1, postData, vHeaders);
            }
            else
            {
                if (this.statusStrip1.Visible) { this.toolStripProgressBar1.Visible = true; }
                this.comboBox_url.Text = url1;
                // If the tab holds no browser control, only the address box changes.
                WebBrowser theWebBrowser = do_find_WebBrowser(this.tabControl_mvb2000, curpage);
                if (theWebBrowser != null)
                {
                    theWebBrowser.Navigate(url1, "", postData, vHeaders);
                }
                this.bt_go.Enabled = true;
            }

            this.tabControl_main.SelectTab(this.tabPage_mainmvb);
        }

        /// <summary>
        /// Disposes the dynamically built agent and queue controls and empties the call, park, talk
        /// and conference lists so a relogin can rebuild them. Controls.Find matches controls by
        /// Name and, with true, searches nested containers too.
        /// </summary>
        private void do_gui_reset()
        {
            Control[] cs;
            int i;

            cs = this.splitContainer_agent.Panel1.Controls.Find("flp_", true);
            if (cs != null)
            {
                for (i = 0; i < cs.Length; i++)
                {
                    cs[i].Dispose();
                }
            }

            // Walks backwards because disposing a control removes it from tab_queue.Controls and
            // shifts the later indexes.
            for (i = this.tab_queue.Controls.Count - 1; i >= 0; i--)
            {
                this.tab_queue.Controls[i].Dispose();
            }

            cs = this.splitContainer_agent.Panel2.Controls.Find("queue_", true);
            if (cs != null)
            {
                for (i = 0; i < cs.Length; i++)
                {
                    cs[i].Dispose();
                }
            }

            this.listView_meetme.Items.Clear();
            this.listView_calllist.Items.Clear();
            this.listView_talk.Items.Clear();
            this.listView_parklist.Items.Clear();
        }

        /// <summary>
        /// The order is: lists, then config refresh; if that succeeds, menus, queue and device
        /// refresh, view mode, CTI login, fax login and board init. If cfg_refresh fails, the login
        /// is skipped, but the toolbar, the address bar and the default page are still applied.
        /// </summary>
        private void Form_main_Load(object sender, EventArgs e)
        {
            formiax = new Form_iax();
            formiax.KeyPreview = true;
            formiax.StartPosition = FormStartPosition.Manual;
            // Places the IAX form at the top-right of the primary monitor, e.g. x = 1920 - 300 =
            // 1620 for a 300-pixel-wide form.
            formiax.Location = new Point(SystemInformation.PrimaryMonitorSize.Width - formiax.Width, 0);

            this.tsb_phone.Visible = true;//恢复机签或话机功能

            do_toolbar_disable();

            create_calllist_view();
            create_parklist_view();
            create_talklist_view();
            create_meetmelist_view();

            do_listview_users_init();

            if (utils.cfg_refresh("all"))
            {
                do_autoboot();
                create_integrated_menu();
                create_integrated_tree();

                do_queue_refresh();
                do_device_refresh();

                // A non-empty reseller company hides the update and help menu items.
                if (utils.resaler.company.Length > 0)
                {
                    this.tsmi_update.Visible = false;
                    this.tsmi_help.Visible = false;
                }

                if (utils.fax.useit)
                {
                    init_listview_faxr();
                    init_listview_faxs();

                    this.bt_sendfax.Visible = true;
                    this.bt_refreshfax.Visible = true;
                }

                // The menu click handlers are called directly with null sender and arguments to
                // apply the configured view.
                if (utils.basecfg.minimalview)
                {
                    精简模式ToolStripMenuItem_Click(null, null);
                }

                if (utils.basecfg.displayextinfo)
                {
                    默认ToolStripMenuItem_Click(null, null);
                }
                else
                {
                    浏览器扩展ToolStripMenuItem_Click(null, null);
                }

                this.Cursor = Cursors.WaitCursor;

                do_lanrelix_login(false);

                // The fax login is attempted only when the CTI login set islogin.
                if (utils.fax.useit && utils.cti.islogin)
                {
                    do_fax_login(false);
                }

                if (utils.basecfg.startboard)
                {
                    uC_Extens_main.init();
                }

                this.Cursor = Cursors.Default;
            }

            this.TopMost = utils.basecfg.ontop;
            this.Activate();

            formiax.TopMost = true;
            // Show followed at once by Hide creates the IAX window while leaving it hidden.
            formiax.Show();
            formiax.Hide();

            // Any stored value other than "0" shows the toolbar and writes "1" back to the config.
            if (utils.config_getkey("display_toolbar").Equals("0"))
            {
                this.tsmi_toolbar.Text = "显示工具条";
                this.toolStrip_CTI.Hide();
            }
            else
            {
               this.tsmi_toolbar.Text = "不显示工具条";
               this.toolStrip_CTI.Show();
               utils.config_setkey("display_toolbar", "1");
            }
       
            if (utils.config_getkey("display_address").Equals("0"))
            {
                this.地址栏ToolStripMenuItem.Text = "显示地址栏";
             
                this.panel_addbar.Visible = false;
            }
            else
            {
               this.地址栏ToolStripMenuItem.Text = "不显示地址栏";
                
               this.panel_addbar.Visible = true;
               utils.config_setkey("display_address", "1");
            }


            // A whitespace-only default page opens no tab; otherwise it opens in tabControl_WEB
            // with a plain GET.
            if (utils.basecfg.defaultpage.Trim().Length > 0)
            {
                do_new_browser(this.tabControl_WEB, "首页", utils.basecfg.defaultpage, null, null);
            }
        }

        /// <summary>
        /// Never enables anything, so it relies on do_toolbar_status to turn buttons back on.
        /// </summary>
        private void do_toolbar_disable()
        {
            string tsitemname;

            for (int i = 0; i < this.toolStrip_CTI.Items.Count; i++)
            {
                tsitemname = this.toolStrip_CTI.Items[i].Name;
                if (tsitemname != "tstb_phoneno" && tsitemname != "tsb_phone" && tsitemname != "tsb_exit" && tsitemname != "tsb_dial" && tsitemname != "tsl_callerid")
                {
                    this.toolStrip_CTI.Items[i].Enabled = false;
                }
            }
        }


        /// <summary>
        /// Derives flags from the device state. bnotalking means idle, bringing means BS_INUSE,
        /// bcallisnot means in use or ringing, and bbindispro means in use, ringing, offering or
        /// hold. For example, RINGING enables transfer and hangup and disables bind and tsb_qm.
        /// </summary>
        private void do_toolbar_status()
        {
            bool bsitdown;
            bool bnotalking;
            bool bbindispro;
            bool bcallisnot;
            bool bdynamicbind;
            bool bringing;

            bnotalking = false;
            bcallisnot = false;
            bbindispro = false;
            bringing = false;
            bdynamicbind = false;
            bsitdown = false;

            // When not logged in, the toolbar is only disabled, and the other flags are never
            // evaluated.
            if (utils.cti.islogin == false)
            {
                do_toolbar_disable();

                return;
            }

            if (utils.callinfo.devicestate == (int)DeviceState.BS_IDEL)
            {
                bnotalking = true;
            }

            if (utils.callinfo.devicestate == (int)DeviceState.BS_INUSE)
            {
                bringing = true;
            }

            if (utils.callinfo.devicestate == (int)DeviceState.BS_INUSE || utils.callinfo.devicestate == (int)DeviceState.BS_RINGING)
            {
                bcallisnot = true;
            }

            if (utils.callinfo.devicestate == (int)DeviceState.BS_INUSE || utils.callinfo.devicestate == (int)DeviceState.BS_RINGING || utils.callinfo.devicestate == (int)DeviceState.BS_OFFERING || utils.callinfo.devicestate == (int)DeviceState.BS_HOLD)
            {
                bbindispro = true;
            }

            if (utils.agent.isstatic == false)
            {
                bsitdown = true;
            }

            // Dynamic binding is allowed only when the agent is not in a queue, the bind type is
            // not "fixed", no call is active and dynamicbind is enabled.
            if (utils.agent.isadded || utils.agent.bindtype == "fixed" || bcallisnot || bbindispro || utils.agent.dynamicbind == false)
            {
                bdynamicbind = false;
            }
            else
            {
                bdynamicbind = true;
            }

            // For non-admins this method leaves the conference button unchanged.
            if (utils.basecfg.isadmin)
            {
                this.tsb_meetme.Enabled = bnotalking;
            }

            if (utils.basecfg.spyallow || utils.basecfg.isadmin)
            {
                this.tsb_spy.Enabled = bnotalking;
            }
            else
            {
                this.tsb_spy.Visible = false;
                this.tsb_spy.Enabled = false;
            }

            // During a call park is shown and unpark hidden. When idle, unpark is shown, and it is
            // enabled only if do_get_firstpark(1) returns a non-empty park id. In the offering and
            // hold states the park buttons keep their previous state.
            if (bcallisnot)
            {
                this.tsb_park.Visible = bcallisnot;
                this.tsb_park.Enabled = bcallisnot;
                this.tsb_unpark.Visible = !bcallisnot;
            }
            else
            {
                if (bnotalking)
                {
                    string firstparkid;

                    firstparkid = do_get_firstpark(1);
                    //如果有可取回保留通话，则置位"取回"按钮，否则
                    if (firstparkid != null && firstparkid.Length > 0)
                    {
                        this.tsb_park.Visible = false;
                        this.tsb_park.Enabled = false;
                        this.tsb_unpark.Visible = true;
                        this.tsb_unpark.Enabled = true;
                    }
                    else
                    {
                        this.tsb_park.Visible = false;
                        this.tsb_park.Enabled = false;
                        this.tsb_unpark.Visible = true;
                        this.tsb_unpark.Enabled = false;
                    }
                }
            }

            this.tbs_transfer.Enabled = bcallisnot;
            this.tsm_attran.Enabled = bcallisnot;
            this.tsm_blindtran.Enabled = bcallisnot;
            this.tsm_tranfax.Enabled = bcallisnot;
            this.tsm_tranivr.Enabled = bcallisnot;
            this.tsm_voicemail.Enabled = bcallisnot;
            this.tsm_three.Enabled = bcallisnot;
            this.tsb_qm.Enabled = bringing;

            if (utils.basecfg.changeagentnoallow)
            {
                this.tsb_bind.Enabled = bdynamicbind;
            }
            else
            {
                this.tsb_bind.Visible = false;
                this.tsb_bind.Enabled = false;
            }

            this.tsb_hangup.Enabled = bbindispro;

            // The queue buttons apply only to non-static agents with a default queue. Pause and
            // unpause toggle on ispaused, and add and remove toggle on isadded. While the agent is
            // not added, both pause buttons are disabled even if one is visible.
            if (bsitdown)
            {
                if (get_default_queueno().Length == 0)
                {
                    this.tsb_remove.Visible = false;
                    this.tsb_remove.Enabled = false;
                    this.tsb_add.Visible = false;
                    this.tsb_add.Enabled = false;
                    this.tsb_unpause.Visible = false;
                    this.tsb_unpause.Enabled = false;
                    this.tsb_pause.Visible = false;
                    this.tsb_pause.Enabled = false;
                }
                else
                {
                    if (utils.agent.ispaused)
                    {
                        this.tsb_unpause.Visible = true;
                        this.tsb_unpause.Enabled = true;
                        this.tsb_pause.Visible = false;
                        this.tsb_pause.Enabled = false;
                    }
                    else
                    {
                        this.tsb_pause.Visible = true;
                        this.tsb_pause.Enabled = true;
                        this.tsb_unpause.Visible = false;
                        this.tsb_unpause.Enabled = false;
                    }
                    if (utils.agent.isadded)
                    {
                        this.tsb_remove.Visible = true;
                        this.tsb_remove.Enabled = true;
                        this.tsb_add.Visible = false;
                        this.tsb_add.Enabled = false;
                    }
                    else
                    {
                        this.tsb_add.Visible = true;
                        this.tsb_add.Enabled = true;
                        this.tsb_remove.Visible = false;
                        this.tsb_remove.Enabled = false;
                        this.tsb_pause.Enabled = false;
                        this.tsb_unpause.Enabled = false;
                    }
                }
            }
            else
            {
                this.tsb_unpause.Visible = false;
                this.tsb_remove.Visible = false;
                this.tsb_pause.Visible = false;
                this.tsb_pause.Enabled = false;
                this.tsb_add.Visible = false;
                this.tsb_add.Enabled = false;
            }

            do_memberstatus_refresh();
        }

        /// <summary>
        /// When no title is given, the title becomes ProductName and ProductVersion joined by a
        /// space, and the tip is shown with the info icon.
        /// </summary>
        private void balloon_info(string str_msg, string str_title = null)
        {
            this.notifyIcon1.BalloonTipText = str_msg;

            if (str_title == null || str_title.Length == 0)
            {
                str_title = string.Format("{0} {1}", utils.basecfg.ProductName, utils.basecfg.ProductVersion);
                this.notifyIcon1.BalloonTipTitle = str_title;
            }

            this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            this.notifyIcon1.ShowBalloonTip(5);
        }

        /// <summary>
        /// Works like balloon_info but uses the warning icon and a timeout argument of 10.
        /// </summary>
        private void balloon_warning(string str_msg, string str_title = null)
        {
            this.notifyIcon1.BalloonTipText = str_msg;

            if (str_title == null || str_title.Length == 0)
            {
                str_title = string.Format("{0} {1}", utils.basecfg.ProductName, utils.basecfg.ProductVersion);
                this.notifyIcon1.BalloonTipTitle = str_title;
            }

            this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;

            this.notifyIcon1.ShowBalloonTip(10);
        }

        /// <summary>
        /// Returns the first control on the page whose Name starts with "smartbrowser", as
        /// do_new_browser names them. It returns null for an empty tab control, a negative index or
        /// a page without a browser, while an index past the last page makes the TabPages indexer
        /// throw.
        /// </summary>
        private WebBrowser do_find_WebBrowser(TabControl tabcontrol, int index)
        {
            if (tabcontrol.TabPages.Count == 0 || index < 0)
            {
                return null;
            }

            foreach (Control child in tabcontrol.TabPages[index].Controls)
            {
                if (child.Name.StartsWith("smartbrowser"))
                {
                    return (WebBrowser)child;
                }
            }

            return null;
        }

        /// <summary>
        /// Setting Handled to true stops the browser's default script error dialog.
        /// </summary>
        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Adds a tab whose text and Tag are the title, selects it, fills it with a WebBrowser and
        /// navigates it, optionally posting data with extra headers. It returns the browser, or
        /// null after showing the exception message.
        /// </summary>
        private WebBrowser do_new_browser(TabControl tabcontrol, string newtitle, string newUrl, byte[] postData, string vHeaders)
        {
            try
            {
                int currentpage = -1;

                tabcontrol.TabPages.Add("", newtitle, 0);

                currentpage = tabcontrol.TabPages.Count - 1;

                tabcontrol.TabPages[currentpage].Tag = newtitle;

                tabcontrol.SelectedIndex = currentpage;

                WebBrowser asmartBrowser = new WebBrowser();

                asmartBrowser.AllowWebBrowserDrop = false;
                asmartBrowser.WebBrowserShortcutsEnabled = false;

                // Page script can reach the public members of this form through window.external.
                asmartBrowser.ObjectForScripting = this;

                // The name uses the page count after adding, e.g. the third tab gets
                // "smartbrowser3".
                asmartBrowser.Name = string.Format("smartbrowser{0}", tabcontrol.TabPages.Count);
                tabcontrol.TabPages[currentpage].Controls.Add(asmartBrowser);

                asmartBrowser.Dock = DockStyle.Fill;

                if (this.statusStrip1.Visible) { this.toolStripProgressBar1.Visible = true; }

                this.comboBox_url.Text = newUrl;

                asmartBrowser.Tag = newtitle;

                asmartBrowser.Navigate(newUrl, "", postData, vHeaders);
                asmartBrowser.Navigated += new WebBrowserNavigatedEventHandler(webNew_Navigated);
                asmartBrowser.NewWindow += new CancelEventHandler(webNew_NewWindow);
                asmartBrowser.ProgressChanged += new WebBrowserProgressChangedEventHandler(webNew_ProgressChanged);
                asmartBrowser.Navigating += new WebBrowserNavigatingEventHandler(webNew_Navigating);
                asmartBrowser.ScriptErrorsSuppressed = false;
                asmartBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webNew_DocumentCompleted);

                return asmartBrowser;
            }
            catch (Exception eExc)
            {
                MessageBox.Show(eExc.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// An empty template becomes "about:blank". $CALLERIDNAME must be replaced before
        /// $CALLERID, otherwise it would turn into the caller ID followed by "NAME". For example,
        /// "p?n=$CALLERIDNAME&amp;c=$CALLERID" with name Bob and number 100 gives
        /// "p?n=Bob&amp;c=100".
        /// </summary>
        private string do_replace_url(string popurl1)
        {
            if (popurl1 == null || popurl1.Length == 0)
            {
                popurl1 = "about:blank";
            }

            popurl1 = popurl1.Replace("$CALLERIDNAME", do_escape_url_value(utils.callinfo.callidname));

            popurl1 = popurl1.Replace("$CALLERID", do_escape_url_value(utils.callinfo.callerid));

            popurl1 = popurl1.Replace("$DNID", do_escape_url_value(utils.callinfo.did));

            popurl1 = popurl1.Replace("$UNIQUEID", do_escape_url_value(utils.callinfo.bridgeuniqueID));

            // The time and the call type are inserted as formatted, without escaping; "hh" is a
            // 12-hour hour, so 14:05 appears as 02:05.
            popurl1 = popurl1.Replace("$TIME", utils.callinfo.calltime.ToString("yyyy-MM-dd hh:mm:ss"));

            popurl1 = popurl1.Replace("$CALLTYPE", utils.callinfo.calltype.ToString());

            return popurl1;
        }

        /// <summary>
        /// Null or empty values come back unchanged; String.Replace with a null replacement removes
        /// the placeholder.
        /// </summary>
        private static string do_escape_url_value(string value)
        {
            return string.IsNullOrEmpty(value) ? value : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Always switches to the work tab first, even when the URL is empty. The poptype string
        /// selects one of six actions: new tab, reuse tab by title, reuse tab by index, external
        /// browser, background GET or background POST. Any other value does nothing.
        /// </summary>
        private void do_popup_url(string popurl1, string poptype, string poptitle, int urlindex)
        {
            this.tabControl_main.SelectTab(this.tabPage_mainwork);

            if (popurl1 == null || popurl1.Length == 0)
            {
                return;
            }

            popurl1 = do_replace_url(popurl1);

            if (poptype == "新建标签项")
            {
                this.comboBox_url.Text = popurl1;
                WebBrowser browser1 = do_new_browser(this.tabControl_WEB, poptitle, popurl1, null, null);
                return;
            }

            if (poptype == "按标题访问标签")
            {
                int curpage = -1;

                if (tabControl_WEB.TabPages.Count > 0)
                {
                    for (int i = 0; i < tabControl_WEB.TabPages.Count; i++)
                    {
                        if (tabControl_WEB.TabPages[i].Tag != null && tabControl_WEB.TabPages[i].Tag.ToString() == poptitle)
                        {
                            curpage = i;
                            break;
                        }
                    }
                }

                if (curpage == -1)
                {
                    this.comboBox_url.Text = popurl1;
                    WebBrowser browser1 = do_new_browser(this.tabControl_WEB, poptitle, popurl1, null, null);
                }
                else
                {
                    if (this.statusStrip1.Visible) { this.toolStripProgressBar1.Visible = true; }

                    this.comboBox_url.Text = popurl1;

                    WebBrowser theWebBrowser = do_find_WebBrowser(this.tabControl_WEB, curpage);
                    if (theWebBrowser != null)
                    {
                        theWebBrowser.Navigate(popurl1);
                    }
                    this.bt_go.Enabled = true;
                }

                return;
            }

            if (poptype == "按索引访问标签")
            {
                // The index is reused only when it exists. With 2 tabs, index 1 re-navigates the
                // second tab and index 2 opens a new one.
                if ((tabControl_WEB.TabPages.Count - 1) >= urlindex)
                {
                    if (this.statusStrip1.Visible) { this.toolStripProgressBar1.Visible = true; }

                    this.comboBox_url.Text = popurl1;

                    WebBrowser theWebBrowser = do_find_WebBrowser(this.tabControl_WEB, urlindex);
                    if (theWebBrowser != null)
                    {
                        theWebBrowser.Navigate(popurl1);
                    }
                    this.bt_go.Enabled = true;
                }
                else
                {
                    WebBrowser browser1 = do_new_browser(this.tabControl_WEB, poptitle, popurl1, null, null);
                }

                return;
            }

            if (poptype == "弹出新窗口")
            {
                utils.do_openbrowser(popurl1);
                return;
            }

            if (poptype == "后台Get触发")
            {
                try
                {
                    HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(popurl1);
                    myRequest.Method = "GET";
                    // The response is disposed at once without reading it; only the request itself
                    // matters.
                    using (HttpWebResponse aa = (HttpWebResponse)myRequest.GetResponse())
                    {
                    }
                }
                catch (System.Exception ee)
                {
                    MessageBox.Show(ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (poptype == "后台Post触发")
            {
                try
                {
                    HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(popurl1);
                    string pstr = popurl1.Substring(popurl1.IndexOf("?") + 1);
                    System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                    byte[] bAccess = encoding.GetBytes(pstr);
                    myRequest.ContentLength = bAccess.Length;
                    myRequest.Method = "POST";
                    myRequest.ContentType = "application/x-www-form-urlencoded";

                    Stream newStream = myRequest.GetRequestStream();
                    newStream.Write(bAccess, 0, bAccess.Length);
                    newStream.Close();

                    System.IO.Stream stream1 = myRequest.GetResponse().GetResponseStream();
                    stream1.Close();
                }
                catch (System.Exception ee)
                {
                    MessageBox.Show(ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Called for a new call. It refreshes the toolbar, sets the caller ID icon (calltype 1
        /// income, 2 outgo, any other local), and shows the balloon and the on-screen form when
        /// configured. It then fires both configured popup URLs for call types 1 to 4 when that
        /// type's flag is set, calls do_event_oncall and starts the configured application.
        /// </summary>
        private void do_popupscreen(string city, string province)
        {
            do_toolbar_status();
            this.Activate();

            string msg;

            if (utils.callinfo.calltype == 1)
            {
                this.tsl_callerid.Image = global::smartagent.Properties.Resources.income;
                msg = "外线呼入:";
            }
            else if (utils.callinfo.calltype == 2)
            {
                this.tsl_callerid.Image = global::smartagent.Properties.Resources.outgo;
                msg = "外线呼出:";
            }
            else
            {
                this.tsl_callerid.Image = global::smartagent.Properties.Resources.local;
                msg = "内线通话:";
            }

            // The caller ID label text is updated only when task notification is on.
            if (utils.basecfg.tasknotify)
            {
                msg += utils.callinfo.callerid;

                if (utils.callinfo.did != null && utils.callinfo.did.Length > 0)
                {
                    msg += "  原被叫:" + utils.callinfo.did;
                }

                this.tsl_callerid.Text = utils.callinfo.callerid;
                balloon_info(msg, null);
            }

            if (utils.basecfg.onscreendisplay)
            {
                Form_phone newfrm = new Form_phone(province + city + " " + utils.callinfo.callerid);
                newfrm.TopMost = true;
                newfrm.Show();
            }

            if (utils.popscreen.poppstnin && utils.callinfo.calltype == 1)
            {
                // popurl1 targets tab index 0 and popurl2 tab index 1 when their poptype addresses
                // tabs by index.
                do_popup_url(utils.popurl1.url, utils.popurl1.poptype, utils.popurl1.title, 0);
                do_popup_url(utils.popurl2.url, utils.popurl2.poptype, utils.popurl2.title, 1);
            }

            if (utils.popscreen.poppstnout && utils.callinfo.calltype == 2)
            {
                do_popup_url(utils.popurl1.url, utils.popurl1.poptype, utils.popurl1.title, 0);
                do_popup_url(utils.popurl2.url, utils.popurl2.poptype, utils.popurl2.title, 1);
            }

            if (utils.popscreen.popextin && utils.callinfo.calltype == 3)
            {
                do_popup_url(utils.popurl1.url, utils.popurl1.poptype, utils.popurl1.title, 0);
                do_popup_url(utils.popurl2.url, utils.popurl2.poptype, utils.popurl2.title, 1);
            }

            if (utils.popscreen.popextout && utils.callinfo.calltype == 4)
            {
                do_popup_url(utils.popurl1.url, utils.popurl1.poptype, utils.popurl1.title, 0);
                do_popup_url(utils.popurl2.url, utils.popurl2.poptype, utils.popurl2.title, 1);
            }

            do_event_oncall();

            if (utils.popscreen.popappl != null && utils.popscreen.popappl.Length > 0)
            {
                Process.Start(utils.popscreen.popappl);
            }
        }
    }
}
