namespace smartagent
{
    partial class Form_main
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("分机", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("本地联系人", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("接收短信");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("发送短信");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("短信", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2 });
            this.axLANRELIX1 = new AxDralaTro.AxLANRELIX();
            this.menuStrip_main = new System.Windows.Forms.MenuStrip();
            this.系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除设置密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.浏览器扩展ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右栏扩展ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.精简模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_toolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.地址栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_mvb2000 = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_update = new System.Windows.Forms.ToolStripMenuItem();
            this.合作伙伴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ctiabout = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_CTI = new System.Windows.Forms.ToolStrip();
            this.tsb_phone = new System.Windows.Forms.ToolStripButton();
            this.tstb_phoneno = new System.Windows.Forms.ToolStripComboBox();
            this.tsb_dial = new System.Windows.Forms.ToolStripButton();
            this.tsb_hangup = new System.Windows.Forms.ToolStripButton();
            this.tbs_transfer = new System.Windows.Forms.ToolStripSplitButton();
            this.tsm_blindtran = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_attran = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_three = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_tranfax = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_tranivr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_voicemail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_park = new System.Windows.Forms.ToolStripButton();
            this.tsb_unpark = new System.Windows.Forms.ToolStripButton();
            this.tsb_qm = new System.Windows.Forms.ToolStripButton();
            this.tsb_spy = new System.Windows.Forms.ToolStripButton();
            this.tsb_meetme = new System.Windows.Forms.ToolStripButton();
            this.tsb_add = new System.Windows.Forms.ToolStripButton();
            this.tsb_remove = new System.Windows.Forms.ToolStripButton();
            this.tsb_pause = new System.Windows.Forms.ToolStripButton();
            this.tsb_unpause = new System.Windows.Forms.ToolStripButton();
            this.tsb_bind = new System.Windows.Forms.ToolStripButton();
            this.tsl_callerid = new System.Windows.Forms.ToolStripLabel();
            this.tsb_exit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssl_mvb2000 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_devicestatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_agenono = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_queueno = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_lastcall = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_billtime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_voicemail = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel_main = new System.Windows.Forms.Panel();
            this.panel_content = new System.Windows.Forms.Panel();
            this.panel_browser = new System.Windows.Forms.Panel();
            this.panel_body = new System.Windows.Forms.Panel();
            this.splitContainer_main = new System.Windows.Forms.SplitContainer();
            this.panel_webtab = new System.Windows.Forms.Panel();
            this.tabControl_main = new System.Windows.Forms.TabControl();
            this.tabPage_mainwork = new System.Windows.Forms.TabPage();
            this.tabControl_WEB = new System.Windows.Forms.TabControl();
            this.tabPage_mainmvb = new System.Windows.Forms.TabPage();
            this.splitContainer_mvb2000 = new System.Windows.Forms.SplitContainer();
            this.treeViewmvb2000 = new System.Windows.Forms.TreeView();
            this.tabControl_mvb2000 = new System.Windows.Forms.TabControl();
            this.tabPage_mainfax = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bt_sendfax = new System.Windows.Forms.Button();
            this.bt_refreshfax = new System.Windows.Forms.Button();
            this.tabControl_fax = new System.Windows.Forms.TabControl();
            this.tabPage_faxr = new System.Windows.Forms.TabPage();
            this.lv_faxr = new System.Windows.Forms.ListView();
            this.tabPage_faxs = new System.Windows.Forms.TabPage();
            this.lv_faxs = new System.Windows.Forms.ListView();
            this.tabPage_meetme = new System.Windows.Forms.TabPage();
            this.splitContainer_meetme = new System.Windows.Forms.SplitContainer();
            this.treeView_meetme = new System.Windows.Forms.TreeView();
            this.listView_meetme = new System.Windows.Forms.ListView();
            this.tabPage_sms = new System.Windows.Forms.TabPage();
            this.splitContainer_sms = new System.Windows.Forms.SplitContainer();
            this.treeView_sms = new System.Windows.Forms.TreeView();
            this.tableLayoutPanel_sms = new System.Windows.Forms.TableLayoutPanel();
            this.listView_sms = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tb_smscontent = new System.Windows.Forms.TextBox();
            this.tabPage_contact = new System.Windows.Forms.TabPage();
            this.listView_users = new System.Windows.Forms.ListView();
            this.tabPage_operator = new System.Windows.Forms.TabPage();
            this.uC_Extens_main = new smartagent.UC_Extens();
            this.panel_ctitab = new System.Windows.Forms.Panel();
            this.tabControl_CTI = new System.Windows.Forms.TabControl();
            this.tabPage_agent = new System.Windows.Forms.TabPage();
            this.splitContainer_agent = new System.Windows.Forms.SplitContainer();
            this.tabPage_queueentry = new System.Windows.Forms.TabPage();
            this.tab_queue = new System.Windows.Forms.TabControl();
            this.tabPage_callhis = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.listView_calllist = new System.Windows.Forms.ListView();
            this.panel_park = new System.Windows.Forms.Panel();
            this.listView_parklist = new System.Windows.Forms.ListView();
            this.tabPage_talking = new System.Windows.Forms.TabPage();
            this.listView_talk = new System.Windows.Forms.ListView();
            this.panel_addbar = new System.Windows.Forms.Panel();
            this.panel_url = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_GUI = new System.Windows.Forms.TableLayoutPanel();
            this.panel_urllabel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_urlinput = new System.Windows.Forms.Panel();
            this.comboBox_url = new System.Windows.Forms.ComboBox();
            this.panel_urlbt = new System.Windows.Forms.Panel();
            this.bt_go = new System.Windows.Forms.Button();
            this.panel_foot = new System.Windows.Forms.Panel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip_tray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_display = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_about = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_fax = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewfax = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_deletefax = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_meetme = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_meetmenew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_meetmeadd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_meetmestop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_lockconf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_unlockconf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_meetmerefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_meetmeadmin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_kick = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_kickall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_mute = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_unmute = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_muteall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_unmuteall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_lock = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_unlock = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_talk = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_bldtran = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_atxtran = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_tranivr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_spy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_hangup = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_sms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_smsreply = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_smstran = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_smsdial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_smsdel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_smsnew = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_smsadmin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_smsnewsend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_smsrefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_contact = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_call = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_sms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_local = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_del = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_view = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewdetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewlist = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewlarge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_viewsmall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_tile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_conrefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList_main = new System.Windows.Forms.ImageList(this.components);
            this.imageList_small = new System.Windows.Forms.ImageList(this.components);
            this.imageList_large = new System.Windows.Forms.ImageList(this.components);
            this.timer_cti = new System.Windows.Forms.Timer(this.components);
            this.timer_talktime = new System.Windows.Forms.Timer(this.components);
            this.timer_fax = new System.Windows.Forms.Timer(this.components);
            this.timer_list = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.axLANRELIX1)).BeginInit();
            this.menuStrip_main.SuspendLayout();
            this.toolStrip_CTI.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.panel_browser.SuspendLayout();
            this.panel_body.SuspendLayout();
            this.splitContainer_main.Panel1.SuspendLayout();
            this.splitContainer_main.Panel2.SuspendLayout();
            this.splitContainer_main.SuspendLayout();
            this.tabControl_main.SuspendLayout();
            this.tabControl_CTI.SuspendLayout();
            this.panel_addbar.SuspendLayout();
            this.tableLayoutPanel_GUI.SuspendLayout();
            this.tabPage_mainwork.SuspendLayout();
            this.tabPage_mainmvb.SuspendLayout();
            this.splitContainer_mvb2000.Panel1.SuspendLayout();
            this.splitContainer_mvb2000.Panel2.SuspendLayout();
            this.splitContainer_mvb2000.SuspendLayout();
            this.tabPage_mainfax.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabControl_fax.SuspendLayout();
            this.tabPage_faxr.SuspendLayout();
            this.tabPage_faxs.SuspendLayout();
            this.tabPage_meetme.SuspendLayout();
            this.splitContainer_meetme.Panel1.SuspendLayout();
            this.splitContainer_meetme.Panel2.SuspendLayout();
            this.splitContainer_meetme.SuspendLayout();
            this.tabPage_sms.SuspendLayout();
            this.splitContainer_sms.Panel1.SuspendLayout();
            this.splitContainer_sms.Panel2.SuspendLayout();
            this.splitContainer_sms.SuspendLayout();
            this.tableLayoutPanel_sms.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage_contact.SuspendLayout();
            this.tabPage_operator.SuspendLayout();
            this.panel_webtab.SuspendLayout();
            this.panel_ctitab.SuspendLayout();
            this.tabPage_agent.SuspendLayout();
            this.splitContainer_agent.SuspendLayout();
            this.tabPage_queueentry.SuspendLayout();
            this.tabPage_callhis.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel_park.SuspendLayout();
            this.tabPage_talking.SuspendLayout();
            this.panel_url.SuspendLayout();
            this.panel_urllabel.SuspendLayout();
            this.panel_urlinput.SuspendLayout();
            this.panel_urlbt.SuspendLayout();
            this.panel_foot.SuspendLayout();
            this.contextMenuStrip_tray.SuspendLayout();
            this.contextMenuStrip_fax.SuspendLayout();
            this.contextMenuStrip_meetme.SuspendLayout();
            this.contextMenuStrip_meetmeadmin.SuspendLayout();
            this.contextMenuStrip_talk.SuspendLayout();
            this.contextMenuStrip_sms.SuspendLayout();
            this.contextMenuStrip_smsadmin.SuspendLayout();
            this.contextMenuStrip_contact.SuspendLayout();
            this.SuspendLayout();
            // 
            // axLANRELIX1
            // (not added to any Controls collection: the CTI control works without a window)
            // 
            this.axLANRELIX1.Enabled = true;
            this.axLANRELIX1.Name = "axLANRELIX1";
            this.axLANRELIX1.OnAgentCalled += new AxDralaTro._DMVBCTIEvents_OnAgentCalledEventHandler(this.axLANRELIX1_OnAgentCalled);
            this.axLANRELIX1.OnDial += new AxDralaTro._DMVBCTIEvents_OnDialEventHandler(this.axLANRELIX1_OnDial);
            this.axLANRELIX1.OnHangup += new AxDralaTro._DMVBCTIEvents_OnHangupEventHandler(this.axLANRELIX1_OnHangup);
            this.axLANRELIX1.OnAgentComplete += new AxDralaTro._DMVBCTIEvents_OnAgentCompleteEventHandler(this.axLANRELIX1_OnAgentComplete);
            this.axLANRELIX1.OnAgentConnect += new AxDralaTro._DMVBCTIEvents_OnAgentConnectEventHandler(this.axLANRELIX1_OnAgentConnect);
            this.axLANRELIX1.OnAgentlogin += new AxDralaTro._DMVBCTIEvents_OnAgentloginEventHandler(this.axLANRELIX1_OnAgentlogin);
            this.axLANRELIX1.OnAgentlogoff += new AxDralaTro._DMVBCTIEvents_OnAgentlogoffEventHandler(this.axLANRELIX1_OnAgentlogoff);
            this.axLANRELIX1.OnAgents += new AxDralaTro._DMVBCTIEvents_OnAgentsEventHandler(this.axLANRELIX1_OnAgents);
            this.axLANRELIX1.OnExtensionStatus += new AxDralaTro._DMVBCTIEvents_OnExtensionStatusEventHandler(this.axLANRELIX1_OnExtensionStatus);
            this.axLANRELIX1.OnJoin += new AxDralaTro._DMVBCTIEvents_OnJoinEventHandler(this.axLANRELIX1_OnJoin);
            this.axLANRELIX1.OnLeave += new AxDralaTro._DMVBCTIEvents_OnLeaveEventHandler(this.axLANRELIX1_OnLeave);
            this.axLANRELIX1.OnLink += new AxDralaTro._DMVBCTIEvents_OnLinkEventHandler(this.axLANRELIX1_OnLink);
            this.axLANRELIX1.OnMessageWaiting += new AxDralaTro._DMVBCTIEvents_OnMessageWaitingEventHandler(this.axLANRELIX1_OnMessageWaiting);
            this.axLANRELIX1.OnOriginateSuccess += new AxDralaTro._DMVBCTIEvents_OnOriginateSuccessEventHandler(this.axLANRELIX1_OnOriginateSuccess);
            this.axLANRELIX1.OnOriginateFailure += new AxDralaTro._DMVBCTIEvents_OnOriginateFailureEventHandler(this.axLANRELIX1_OnOriginateFailure);
            this.axLANRELIX1.OnParkedCall += new AxDralaTro._DMVBCTIEvents_OnParkedCallEventHandler(this.axLANRELIX1_OnParkedCall);
            this.axLANRELIX1.OnParkedCallGiveUp += new AxDralaTro._DMVBCTIEvents_OnParkedCallGiveUpEventHandler(this.axLANRELIX1_OnParkedCallGiveUp);
            this.axLANRELIX1.OnParkedCallsComplete += new AxDralaTro._DMVBCTIEvents_OnParkedCallsCompleteEventHandler(this.axLANRELIX1_OnParkedCallsComplete);
            this.axLANRELIX1.OnParkedCallTimeOut += new AxDralaTro._DMVBCTIEvents_OnParkedCallTimeOutEventHandler(this.axLANRELIX1_OnParkedCallTimeOut);
            this.axLANRELIX1.OnQueueMemberAdded += new AxDralaTro._DMVBCTIEvents_OnQueueMemberAddedEventHandler(this.axLANRELIX1_OnQueueMemberAdded);
            this.axLANRELIX1.OnQueueMemberPaused += new AxDralaTro._DMVBCTIEvents_OnQueueMemberPausedEventHandler(this.axLANRELIX1_OnQueueMemberPaused);
            this.axLANRELIX1.OnQueueMemberRemoved += new AxDralaTro._DMVBCTIEvents_OnQueueMemberRemovedEventHandler(this.axLANRELIX1_OnQueueMemberRemoved);
            this.axLANRELIX1.OnQueueMemberStatus += new AxDralaTro._DMVBCTIEvents_OnQueueMemberStatusEventHandler(this.axLANRELIX1_OnQueueMemberStatus);
            this.axLANRELIX1.OnQueueParams += new AxDralaTro._DMVBCTIEvents_OnQueueParamsEventHandler(this.axLANRELIX1_OnQueueParams);
            this.axLANRELIX1.OnQueueMember += new AxDralaTro._DMVBCTIEvents_OnQueueMemberEventHandler(this.axLANRELIX1_OnQueueMember);
            this.axLANRELIX1.OnQueueEntry += new AxDralaTro._DMVBCTIEvents_OnQueueEntryEventHandler(this.axLANRELIX1_OnQueueEntry);
            this.axLANRELIX1.OnQueueStatusComplete += new AxDralaTro._DMVBCTIEvents_OnQueueStatusCompleteEventHandler(this.axLANRELIX1_OnQueueStatusComplete);
            this.axLANRELIX1.OnStatus += new AxDralaTro._DMVBCTIEvents_OnStatusEventHandler(this.axLANRELIX1_OnStatus);
            this.axLANRELIX1.OnShutdown += new AxDralaTro._DMVBCTIEvents_OnShutdownEventHandler(this.axLANRELIX1_OnShutdown);
            this.axLANRELIX1.OnShowChannel += new AxDralaTro._DMVBCTIEvents_OnShowChannelEventHandler(this.axLANRELIX1_OnShowChannel);
            this.axLANRELIX1.OnShowChannelsComplete += new AxDralaTro._DMVBCTIEvents_OnShowChannelsCompleteEventHandler(this.axLANRELIX1_OnShowChannelsComplete);
            this.axLANRELIX1.OnUnlink += new AxDralaTro._DMVBCTIEvents_OnUnlinkEventHandler(this.axLANRELIX1_OnUnlink);
            this.axLANRELIX1.OnUnParkedCall += new AxDralaTro._DMVBCTIEvents_OnUnParkedCallEventHandler(this.axLANRELIX1_OnUnParkedCall);
            this.axLANRELIX1.OnStatusComplete += new AxDralaTro._DMVBCTIEvents_OnStatusCompleteEventHandler(this.axLANRELIX1_OnStatusComplete);
            this.axLANRELIX1.OnUserEvent += new AxDralaTro._DMVBCTIEvents_OnUserEventEventHandler(this.axLANRELIX1_OnUserEvent);
            this.axLANRELIX1.OnHold += new AxDralaTro._DMVBCTIEvents_OnHoldEventHandler(this.axLANRELIX1_OnHold);
            this.axLANRELIX1.OnQueueCallerAbandon += new AxDralaTro._DMVBCTIEvents_OnQueueCallerAbandonEventHandler(this.axLANRELIX1_OnQueueCallerAbandon);
            this.axLANRELIX1.OnUnhold += new AxDralaTro._DMVBCTIEvents_OnUnholdEventHandler(this.axLANRELIX1_OnUnhold);
            this.axLANRELIX1.OnMusicOnHold += new AxDralaTro._DMVBCTIEvents_OnMusicOnHoldEventHandler(this.axLANRELIX1_OnMusicOnHold);
            this.axLANRELIX1.OnNewstate += new AxDralaTro._DMVBCTIEvents_OnNewstateEventHandler(this.axLANRELIX1_OnNewstate);
            this.axLANRELIX1.OnCdr += new AxDralaTro._DMVBCTIEvents_OnCdrEventHandler(this.axLANRELIX1_OnCdr);
            this.axLANRELIX1.OnAgentDump += new AxDralaTro._DMVBCTIEvents_OnAgentDumpEventHandler(this.axLANRELIX1_OnAgentDump);
            this.axLANRELIX1.OnAlarm += new AxDralaTro._DMVBCTIEvents_OnAlarmEventHandler(this.axLANRELIX1_OnAlarm);
            this.axLANRELIX1.OnAlarmClear += new AxDralaTro._DMVBCTIEvents_OnAlarmClearEventHandler(this.axLANRELIX1_OnAlarmClear);
            this.axLANRELIX1.OnNewchannel += new AxDralaTro._DMVBCTIEvents_OnNewchannelEventHandler(this.axLANRELIX1_OnNewchannel);
            this.axLANRELIX1.OnReload += new AxDralaTro._DMVBCTIEvents_OnReloadEventHandler(this.axLANRELIX1_OnReload);
            this.axLANRELIX1.OnMeetmeJoin += new AxDralaTro._DMVBCTIEvents_OnMeetmeJoinEventHandler(this.axLANRELIX1_OnMeetmeJoin);
            this.axLANRELIX1.OnMeetmeLeave += new AxDralaTro._DMVBCTIEvents_OnMeetmeLeaveEventHandler(this.axLANRELIX1_OnMeetmeLeave);
            this.axLANRELIX1.OnPeerStatus += new AxDralaTro._DMVBCTIEvents_OnPeerStatusEventHandler(this.axLANRELIX1_OnPeerStatus);
            // 
            // menuStrip_main
            // 
            this.menuStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统ToolStripMenuItem,
            this.工具ToolStripMenuItem,
            this.tsm_mvb2000,
            this.帮助ToolStripMenuItem});
            this.menuStrip_main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_main.Name = "menuStrip_main";
            this.menuStrip_main.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip_main.TabIndex = 0;
            this.menuStrip_main.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_main_ItemClicked);
            // 
            // 系统ToolStripMenuItem
            // 
            this.系统ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem,
            this.清除设置密码ToolStripMenuItem,
            this.toolStripSeparator4,
            this.退出ToolStripMenuItem});
            this.系统ToolStripMenuItem.Name = "系统ToolStripMenuItem";
            this.系统ToolStripMenuItem.Text = "系统";
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Text = "设置";
            this.设置ToolStripMenuItem.Click += new System.EventHandler(this.设置ToolStripMenuItem_Click);
            // 
            // 清除设置密码ToolStripMenuItem
            // 
            this.清除设置密码ToolStripMenuItem.Name = "清除设置密码ToolStripMenuItem";
            this.清除设置密码ToolStripMenuItem.Text = "清除设置密码";
            this.清除设置密码ToolStripMenuItem.Click += new System.EventHandler(this.清除设置密码ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 工具ToolStripMenuItem
            // 
            this.工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.tsmi_toolbar,
            this.地址栏ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.工具ToolStripMenuItem.Name = "工具ToolStripMenuItem";
            this.工具ToolStripMenuItem.Text = "工具";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.默认ToolStripMenuItem,
            this.浏览器扩展ToolStripMenuItem,
            this.右栏扩展ToolStripMenuItem,
            this.精简模式ToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "界面模式";
            // 
            // 默认ToolStripMenuItem
            // 
            this.默认ToolStripMenuItem.Name = "默认ToolStripMenuItem";
            this.默认ToolStripMenuItem.Text = "默认";
            this.默认ToolStripMenuItem.Click += new System.EventHandler(this.默认ToolStripMenuItem_Click);
            // 
            // 浏览器扩展ToolStripMenuItem
            // 
            this.浏览器扩展ToolStripMenuItem.Name = "浏览器扩展ToolStripMenuItem";
            this.浏览器扩展ToolStripMenuItem.Text = "浏览器扩展";
            this.浏览器扩展ToolStripMenuItem.Click += new System.EventHandler(this.浏览器扩展ToolStripMenuItem_Click);
            // 
            // 右栏扩展ToolStripMenuItem
            // 
            this.右栏扩展ToolStripMenuItem.Name = "右栏扩展ToolStripMenuItem";
            this.右栏扩展ToolStripMenuItem.Text = "右栏扩展";
            this.右栏扩展ToolStripMenuItem.Click += new System.EventHandler(this.右栏扩展ToolStripMenuItem_Click);
            // 
            // 精简模式ToolStripMenuItem
            // 
            this.精简模式ToolStripMenuItem.Name = "精简模式ToolStripMenuItem";
            this.精简模式ToolStripMenuItem.Text = "精简模式";
            this.精简模式ToolStripMenuItem.Click += new System.EventHandler(this.精简模式ToolStripMenuItem_Click);
            // 
            // tsmi_toolbar
            // 
            this.tsmi_toolbar.Name = "tsmi_toolbar";
            this.tsmi_toolbar.Text = "不显示工具条";
            this.tsmi_toolbar.Click += new System.EventHandler(this.工具条ToolStripMenuItem_Click);
            // 
            // 地址栏ToolStripMenuItem
            // 
            this.地址栏ToolStripMenuItem.Name = "地址栏ToolStripMenuItem";
            this.地址栏ToolStripMenuItem.Text = "不显示地址栏";
            this.地址栏ToolStripMenuItem.Click += new System.EventHandler(this.地址栏ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "新建标签";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "网页属性";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // The web tab handlers and the demo have no control of their own: they are menu items.
            this.工具ToolStripMenuItem.DropDownItems.Add("刷新", null, this.bt_refresh_Click).Name = "bt_refresh";
            this.工具ToolStripMenuItem.DropDownItems.Add("停止", null, this.bt_stop_Click).Name = "bt_stop";
            this.工具ToolStripMenuItem.DropDownItems.Add("关闭标签", null, this.bt_close_Click).Name = "bt_close";
            // 
            // tsm_mvb2000
            // 
            this.tsm_mvb2000.Name = "tsm_mvb2000";
            this.tsm_mvb2000.Text = "平台";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_help,
            this.tsmi_update,
            this.合作伙伴ToolStripMenuItem,
            this.tsmi_ctiabout,
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.DropDownItems.Add("接口演示", null, this.toolStripMenuItem_demo_Click).Name = "toolStripMenuItem_demo";
            // 
            // tsmi_help
            // 
            this.tsmi_help.Name = "tsmi_help";
            this.tsmi_help.Text = "使用手册";
            this.tsmi_help.Click += new System.EventHandler(this.tsmi_help_Click);
            // 
            // tsmi_update
            // 
            this.tsmi_update.Name = "tsmi_update";
            this.tsmi_update.Text = "在线更新";
            this.tsmi_update.Click += new System.EventHandler(this.tsmi_update_Click);
            // 
            // 合作伙伴ToolStripMenuItem
            // 
            this.合作伙伴ToolStripMenuItem.Name = "合作伙伴ToolStripMenuItem";
            this.合作伙伴ToolStripMenuItem.Text = "合作伙伴";
            this.合作伙伴ToolStripMenuItem.Click += new System.EventHandler(this.合作伙伴ToolStripMenuItem_Click);
            // 
            // tsmi_ctiabout
            // 
            this.tsmi_ctiabout.Name = "tsmi_ctiabout";
            this.tsmi_ctiabout.Text = "关于CTI控件";
            this.tsmi_ctiabout.Click += new System.EventHandler(this.tsmi_ctiabout_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // toolStrip_CTI
            // 
            this.toolStrip_CTI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_phone,
            this.tstb_phoneno,
            this.tsb_dial,
            this.tsb_hangup,
            this.tbs_transfer,
            this.tsb_park,
            this.tsb_unpark,
            this.tsb_qm,
            this.tsb_spy,
            this.tsb_meetme,
            this.tsb_add,
            this.tsb_remove,
            this.tsb_pause,
            this.tsb_unpause,
            this.tsb_bind,
            this.tsl_callerid,
            this.tsb_exit});
            this.toolStrip_CTI.Location = new System.Drawing.Point(0, 24);
            this.toolStrip_CTI.Name = "toolStrip_CTI";
            this.toolStrip_CTI.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip_CTI.TabIndex = 1;
            this.toolStrip_CTI.MouseEnter += new System.EventHandler(this.toolStrip_CTI_MouseEnter);
            // 
            // tsb_phone
            // 
            this.tsb_phone.Name = "tsb_phone";
            this.tsb_phone.Text = "软电话";
            this.tsb_phone.Click += new System.EventHandler(this.tsb_phone_Click);
            // 
            // tstb_phoneno
            // 
            this.tstb_phoneno.Name = "tstb_phoneno";
            this.tstb_phoneno.Size = new System.Drawing.Size(140, 25);
            this.tstb_phoneno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tstb_phoneno_KeyDown);
            // 
            // tsb_dial
            // 
            this.tsb_dial.Name = "tsb_dial";
            this.tsb_dial.Text = "拨号";
            this.tsb_dial.Click += new System.EventHandler(this.tsb_dial_Click);
            // 
            // tsb_hangup
            // 
            this.tsb_hangup.Name = "tsb_hangup";
            this.tsb_hangup.Text = "挂机";
            this.tsb_hangup.Click += new System.EventHandler(this.tsb_hangup_Click);
            // 
            // tbs_transfer
            // 
            this.tbs_transfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_blindtran,
            this.tsm_attran,
            this.tsm_three,
            this.tsm_tranfax,
            this.tsm_tranivr,
            this.tsm_voicemail});
            this.tbs_transfer.Name = "tbs_transfer";
            this.tbs_transfer.Text = "转接";
            this.tbs_transfer.ButtonClick += new System.EventHandler(this.tbs_transfer_ButtonClick);
            // 
            // tsm_blindtran
            // 
            this.tsm_blindtran.Name = "tsm_blindtran";
            this.tsm_blindtran.Text = "盲转";
            this.tsm_blindtran.Click += new System.EventHandler(this.tsm_blindtran_Click);
            // 
            // tsm_attran
            // 
            this.tsm_attran.Name = "tsm_attran";
            this.tsm_attran.Text = "询问转接";
            this.tsm_attran.Click += new System.EventHandler(this.tsm_attran_Click);
            // 
            // tsm_three
            // 
            this.tsm_three.Name = "tsm_three";
            this.tsm_three.Text = "三方通话";
            this.tsm_three.Click += new System.EventHandler(this.tsm_three_Click);
            // 
            // tsm_tranfax
            // 
            this.tsm_tranfax.Name = "tsm_tranfax";
            this.tsm_tranfax.Text = "转传真";
            this.tsm_tranfax.Click += new System.EventHandler(this.tsm_tranfax_Click);
            // 
            // tsm_tranivr
            // 
            this.tsm_tranivr.Name = "tsm_tranivr";
            this.tsm_tranivr.Text = "转语音导航";
            this.tsm_tranivr.Click += new System.EventHandler(this.tsm_tranivr_Click);
            // 
            // tsm_voicemail
            // 
            this.tsm_voicemail.Name = "tsm_voicemail";
            this.tsm_voicemail.Text = "转留言";
            this.tsm_voicemail.Click += new System.EventHandler(this.tsm_voicemail_Click);
            // 
            // tsb_park
            // 
            this.tsb_park.Name = "tsb_park";
            this.tsb_park.Text = "驻留";
            this.tsb_park.Click += new System.EventHandler(this.tsb_park_Click);
            // 
            // tsb_unpark
            // 
            this.tsb_unpark.Name = "tsb_unpark";
            this.tsb_unpark.Text = "取回";
            this.tsb_unpark.Visible = false;
            this.tsb_unpark.Click += new System.EventHandler(this.tsb_unpark_Click);
            // 
            // tsb_qm
            // 
            this.tsb_qm.Name = "tsb_qm";
            this.tsb_qm.Text = "服务评价";
            this.tsb_qm.Click += new System.EventHandler(this.tsb_qm_Click);
            // 
            // tsb_spy
            // 
            this.tsb_spy.Name = "tsb_spy";
            this.tsb_spy.Text = "监听";
            this.tsb_spy.Click += new System.EventHandler(this.tsb_spy_Click);
            // 
            // tsb_meetme
            // 
            this.tsb_meetme.Name = "tsb_meetme";
            this.tsb_meetme.Text = "会议";
            this.tsb_meetme.Click += new System.EventHandler(this.tsb_meetme_Click);
            // 
            // tsb_add
            // 
            this.tsb_add.Name = "tsb_add";
            this.tsb_add.Text = "上线";
            this.tsb_add.Click += new System.EventHandler(this.tsb_add_Click);
            // 
            // tsb_remove
            // 
            this.tsb_remove.Name = "tsb_remove";
            this.tsb_remove.Text = "下线";
            this.tsb_remove.Visible = false;
            this.tsb_remove.Click += new System.EventHandler(this.tsb_remove_Click);
            // 
            // tsb_pause
            // 
            this.tsb_pause.Name = "tsb_pause";
            this.tsb_pause.Text = "示忙";
            this.tsb_pause.Click += new System.EventHandler(this.tsb_pause_Click);
            // 
            // tsb_unpause
            // 
            this.tsb_unpause.Name = "tsb_unpause";
            this.tsb_unpause.Text = "示闲";
            this.tsb_unpause.Visible = false;
            this.tsb_unpause.Click += new System.EventHandler(this.tsb_unpause_Click);
            // 
            // tsb_bind
            // 
            this.tsb_bind.Name = "tsb_bind";
            this.tsb_bind.Text = "换工号";
            this.tsb_bind.Click += new System.EventHandler(this.tsb_bind_Click);
            // 
            // tsl_callerid
            // 
            this.tsl_callerid.ForeColor = System.Drawing.Color.Blue;
            this.tsl_callerid.Name = "tsl_callerid";
            this.tsl_callerid.Text = "无来电";
            this.tsl_callerid.Click += new System.EventHandler(this.tsl_callerid_Click);
            // 
            // tsb_exit
            // 
            this.tsb_exit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsb_exit.Name = "tsb_exit";
            this.tsb_exit.Text = "退出";
            this.tsb_exit.Click += new System.EventHandler(this.tsb_exit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_mvb2000,
            this.tssl_devicestatus,
            this.tssl_agenono,
            this.tssl_queueno,
            this.tssl_status,
            this.tssl_lastcall,
            this.tssl_billtime,
            this.tssl_voicemail,
            this.toolStripProgressBar1});
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 24);
            this.statusStrip1.TabIndex = 0;
            // 
            // tssl_mvb2000
            // 
            this.tssl_mvb2000.Name = "tssl_mvb2000";
            this.tssl_mvb2000.ToolTipText = "CTI服务器";
            // 
            // tssl_devicestatus
            // 
            this.tssl_devicestatus.Name = "tssl_devicestatus";
            this.tssl_devicestatus.ToolTipText = "设备";
            // 
            // tssl_agenono
            // 
            this.tssl_agenono.Name = "tssl_agenono";
            this.tssl_agenono.ToolTipText = "工号";
            // 
            // tssl_queueno
            // 
            this.tssl_queueno.Name = "tssl_queueno";
            this.tssl_queueno.ToolTipText = "队列";
            // 
            // tssl_status
            // 
            this.tssl_status.Name = "tssl_status";
            this.tssl_status.Text = "离线";
            this.tssl_status.ToolTipText = "设备状态";
            // 
            // tssl_lastcall
            // 
            this.tssl_lastcall.Name = "tssl_lastcall";
            this.tssl_lastcall.Text = "上次来电: ";
            // 
            // tssl_billtime
            // 
            this.tssl_billtime.Name = "tssl_billtime";
            this.tssl_billtime.Text = "通话时长";
            // 
            // tssl_voicemail
            // 
            this.tssl_voicemail.Name = "tssl_voicemail";
            this.tssl_voicemail.Text = "无新留言";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 18);
            this.toolStripProgressBar1.Visible = false;
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.panel_content);
            this.panel_main.Controls.Add(this.panel_foot);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 49);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(1000, 651);
            this.panel_main.TabIndex = 2;
            // 
            // panel_content
            // 
            this.panel_content.Controls.Add(this.panel_browser);
            this.panel_content.Controls.Add(this.panel_addbar);
            this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(1000, 627);
            this.panel_content.TabIndex = 0;
            // 
            // panel_browser
            // 
            this.panel_browser.Controls.Add(this.panel_body);
            this.panel_browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_browser.Name = "panel_browser";
            this.panel_browser.Size = new System.Drawing.Size(1000, 597);
            this.panel_browser.TabIndex = 1;
            // 
            // panel_body
            // 
            this.panel_body.Controls.Add(this.splitContainer_main);
            this.panel_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new System.Drawing.Size(1000, 597);
            this.panel_body.TabIndex = 0;
            // 
            // splitContainer_main
            // Panel1: the browser side (tabControl_main), Panel2: the right CTI column (tabControl_CTI).
            // 
            this.splitContainer_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_main.Name = "splitContainer_main";
            this.splitContainer_main.Panel1.Controls.Add(this.panel_webtab);
            this.splitContainer_main.Panel2.Controls.Add(this.panel_ctitab);
            this.splitContainer_main.Size = new System.Drawing.Size(1000, 597);
            this.splitContainer_main.SplitterDistance = 620;
            this.splitContainer_main.TabIndex = 0;
            // 
            // panel_webtab
            // 
            this.panel_webtab.Controls.Add(this.tabControl_main);
            this.panel_webtab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_webtab.Name = "panel_webtab";
            this.panel_webtab.Size = new System.Drawing.Size(620, 597);
            this.panel_webtab.TabIndex = 0;
            // 
            // tabControl_main
            // 
            this.tabControl_main.Controls.Add(this.tabPage_mainwork);
            this.tabControl_main.Controls.Add(this.tabPage_mainmvb);
            this.tabControl_main.Controls.Add(this.tabPage_mainfax);
            this.tabControl_main.Controls.Add(this.tabPage_meetme);
            this.tabControl_main.Controls.Add(this.tabPage_sms);
            this.tabControl_main.Controls.Add(this.tabPage_contact);
            this.tabControl_main.Controls.Add(this.tabPage_operator);
            this.tabControl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_main.Name = "tabControl_main";
            this.tabControl_main.Size = new System.Drawing.Size(620, 597);
            this.tabControl_main.SelectedIndex = 0;
            this.tabControl_main.TabIndex = 0;
            this.tabControl_main.SelectedIndexChanged += new System.EventHandler(this.tabControl_main_SelectedIndexChanged);
            // 
            // tabPage_mainwork
            // 
            this.tabPage_mainwork.Controls.Add(this.tabControl_WEB);
            this.tabPage_mainwork.Location = new System.Drawing.Point(4, 22);
            this.tabPage_mainwork.Name = "tabPage_mainwork";
            this.tabPage_mainwork.Size = new System.Drawing.Size(612, 571);
            this.tabPage_mainwork.Text = "工作台";
            this.tabPage_mainwork.UseVisualStyleBackColor = true;
            // 
            // tabControl_WEB
            // 
            this.tabControl_WEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_WEB.ImageList = this.imageList_main;
            this.tabControl_WEB.Name = "tabControl_WEB";
            this.tabControl_WEB.Size = new System.Drawing.Size(612, 571);
            this.tabControl_WEB.SelectedIndex = 0;
            this.tabControl_WEB.TabIndex = 0;
            this.tabControl_WEB.SelectedIndexChanged += new System.EventHandler(this.tabControl_WEB_SelectedIndexChanged);
            // 
            // tabPage_mainmvb
            // 
            this.tabPage_mainmvb.Controls.Add(this.splitContainer_mvb2000);
            this.tabPage_mainmvb.Location = new System.Drawing.Point(4, 22);
            this.tabPage_mainmvb.Name = "tabPage_mainmvb";
            this.tabPage_mainmvb.Size = new System.Drawing.Size(612, 571);
            this.tabPage_mainmvb.Text = "平台";
            this.tabPage_mainmvb.UseVisualStyleBackColor = true;
            // 
            // splitContainer_mvb2000
            // 
            this.splitContainer_mvb2000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_mvb2000.Name = "splitContainer_mvb2000";
            this.splitContainer_mvb2000.Panel1.Controls.Add(this.treeViewmvb2000);
            this.splitContainer_mvb2000.Panel2.Controls.Add(this.tabControl_mvb2000);
            this.splitContainer_mvb2000.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_mvb2000.Size = new System.Drawing.Size(612, 571);
            this.splitContainer_mvb2000.SplitterDistance = 160;
            this.splitContainer_mvb2000.TabIndex = 0;
            // 
            // treeViewmvb2000
            // 
            this.treeViewmvb2000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewmvb2000.Name = "treeViewmvb2000";
            this.treeViewmvb2000.Size = new System.Drawing.Size(160, 571);
            this.treeViewmvb2000.TabIndex = 0;
            this.treeViewmvb2000.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewmvb2000_AfterSelect);
            // 
            // tabControl_mvb2000
            // 
            this.tabControl_mvb2000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_mvb2000.ImageList = this.imageList_main;
            this.tabControl_mvb2000.Name = "tabControl_mvb2000";
            this.tabControl_mvb2000.Size = new System.Drawing.Size(448, 571);
            this.tabControl_mvb2000.SelectedIndex = 0;
            this.tabControl_mvb2000.TabIndex = 0;
            this.tabControl_mvb2000.SelectedIndexChanged += new System.EventHandler(this.tabControl_mvb2000_SelectedIndexChanged);
            // 
            // tabPage_mainfax
            // 
            this.tabPage_mainfax.Controls.Add(this.tableLayoutPanel1);
            this.tabPage_mainfax.Location = new System.Drawing.Point(4, 22);
            this.tabPage_mainfax.Name = "tabPage_mainfax";
            this.tabPage_mainfax.Size = new System.Drawing.Size(612, 571);
            this.tabPage_mainfax.Text = "传真";
            this.tabPage_mainfax.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl_fax, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(612, 571);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.bt_sendfax);
            this.flowLayoutPanel1.Controls.Add(this.bt_refreshfax);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(606, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // bt_sendfax
            // 
            this.bt_sendfax.Name = "bt_sendfax";
            this.bt_sendfax.Size = new System.Drawing.Size(90, 26);
            this.bt_sendfax.TabIndex = 0;
            this.bt_sendfax.Text = "发送传真";
            this.bt_sendfax.UseVisualStyleBackColor = true;
            this.bt_sendfax.Visible = false;
            this.bt_sendfax.Click += new System.EventHandler(this.bt_sendfax_Click);
            // 
            // bt_refreshfax
            // 
            this.bt_refreshfax.Name = "bt_refreshfax";
            this.bt_refreshfax.Size = new System.Drawing.Size(90, 26);
            this.bt_refreshfax.TabIndex = 1;
            this.bt_refreshfax.Text = "刷新";
            this.bt_refreshfax.UseVisualStyleBackColor = true;
            this.bt_refreshfax.Visible = false;
            this.bt_refreshfax.Click += new System.EventHandler(this.bt_refreshfax_Click);
            // 
            // tabControl_fax
            // 
            this.tabControl_fax.Controls.Add(this.tabPage_faxr);
            this.tabControl_fax.Controls.Add(this.tabPage_faxs);
            this.tabControl_fax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_fax.Name = "tabControl_fax";
            this.tabControl_fax.Size = new System.Drawing.Size(606, 529);
            this.tabControl_fax.SelectedIndex = 0;
            this.tabControl_fax.TabIndex = 1;
            // 
            // tabPage_faxr
            // 
            this.tabPage_faxr.Controls.Add(this.lv_faxr);
            this.tabPage_faxr.Location = new System.Drawing.Point(4, 22);
            this.tabPage_faxr.Name = "tabPage_faxr";
            this.tabPage_faxr.Size = new System.Drawing.Size(598, 503);
            this.tabPage_faxr.Text = "接收传真";
            this.tabPage_faxr.UseVisualStyleBackColor = true;
            // 
            // lv_faxr
            // 
            this.lv_faxr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_faxr.Name = "lv_faxr";
            this.lv_faxr.Size = new System.Drawing.Size(598, 503);
            this.lv_faxr.TabIndex = 0;
            this.lv_faxr.UseCompatibleStateImageBehavior = false;
            this.lv_faxr.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_faxr_ColumnClick);
            this.lv_faxr.SelectedIndexChanged += new System.EventHandler(this.lv_faxr_SelectedIndexChanged);
            this.lv_faxr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lv_faxr_MouseClick);
            this.lv_faxr.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_faxr_MouseDoubleClick);
            // 
            // tabPage_faxs
            // 
            this.tabPage_faxs.Controls.Add(this.lv_faxs);
            this.tabPage_faxs.Location = new System.Drawing.Point(4, 22);
            this.tabPage_faxs.Name = "tabPage_faxs";
            this.tabPage_faxs.Size = new System.Drawing.Size(598, 503);
            this.tabPage_faxs.Text = "发送传真";
            this.tabPage_faxs.UseVisualStyleBackColor = true;
            // 
            // lv_faxs
            // 
            this.lv_faxs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_faxs.Name = "lv_faxs";
            this.lv_faxs.Size = new System.Drawing.Size(598, 503);
            this.lv_faxs.TabIndex = 0;
            this.lv_faxs.UseCompatibleStateImageBehavior = false;
            this.lv_faxs.SelectedIndexChanged += new System.EventHandler(this.lv_faxs_SelectedIndexChanged);
            // 
            // tabPage_meetme
            // 
            this.tabPage_meetme.Controls.Add(this.splitContainer_meetme);
            this.tabPage_meetme.Location = new System.Drawing.Point(4, 22);
            this.tabPage_meetme.Name = "tabPage_meetme";
            this.tabPage_meetme.Size = new System.Drawing.Size(612, 571);
            this.tabPage_meetme.Text = "会议";
            this.tabPage_meetme.UseVisualStyleBackColor = true;
            // 
            // splitContainer_meetme
            // 
            this.splitContainer_meetme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_meetme.Name = "splitContainer_meetme";
            this.splitContainer_meetme.Panel1.Controls.Add(this.treeView_meetme);
            this.splitContainer_meetme.Panel2.Controls.Add(this.listView_meetme);
            this.splitContainer_meetme.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_meetme.Size = new System.Drawing.Size(612, 571);
            this.splitContainer_meetme.SplitterDistance = 200;
            this.splitContainer_meetme.TabIndex = 0;
            // 
            // treeView_meetme
            // 
            this.treeView_meetme.ContextMenuStrip = this.contextMenuStrip_meetme;
            this.treeView_meetme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_meetme.Name = "treeView_meetme";
            this.treeView_meetme.Size = new System.Drawing.Size(200, 571);
            this.treeView_meetme.ShowNodeToolTips = true;
            this.treeView_meetme.TabIndex = 0;
            this.treeView_meetme.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_meetme_AfterSelect);
            this.treeView_meetme.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeView_meetme_MouseClick);
            // 
            // listView_meetme
            // 
            this.listView_meetme.ContextMenuStrip = this.contextMenuStrip_meetmeadmin;
            this.listView_meetme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_meetme.Name = "listView_meetme";
            this.listView_meetme.Size = new System.Drawing.Size(408, 571);
            this.listView_meetme.TabIndex = 0;
            this.listView_meetme.UseCompatibleStateImageBehavior = false;
            // 
            // tabPage_sms
            // 
            this.tabPage_sms.Controls.Add(this.splitContainer_sms);
            this.tabPage_sms.Location = new System.Drawing.Point(4, 22);
            this.tabPage_sms.Name = "tabPage_sms";
            this.tabPage_sms.Size = new System.Drawing.Size(612, 571);
            this.tabPage_sms.Text = "短信";
            this.tabPage_sms.UseVisualStyleBackColor = true;
            // 
            // splitContainer_sms
            // 
            this.splitContainer_sms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_sms.Name = "splitContainer_sms";
            this.splitContainer_sms.Panel1.Controls.Add(this.treeView_sms);
            this.splitContainer_sms.Panel2.Controls.Add(this.tableLayoutPanel_sms);
            this.splitContainer_sms.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_sms.Size = new System.Drawing.Size(612, 571);
            this.splitContainer_sms.SplitterDistance = 160;
            this.splitContainer_sms.TabIndex = 0;
            // 
            // treeView_sms
            // 
            this.treeView_sms.ContextMenuStrip = this.contextMenuStrip_smsadmin;
            this.treeView_sms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_sms.Name = "treeView_sms";
            this.treeView_sms.Size = new System.Drawing.Size(160, 571);
            treeNode1.Name = "node_smsr";
            treeNode1.Tag = "r";
            treeNode1.Text = "接收短信";
            treeNode2.Name = "node_smss";
            treeNode2.Tag = "s";
            treeNode2.Text = "发送短信";
            treeNode3.Name = "node_root";
            treeNode3.Tag = "root";
            treeNode3.Text = "短信";
            this.treeView_sms.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.treeView_sms.TabIndex = 0;
            this.treeView_sms.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_sms_AfterSelect);
            // 
            // tableLayoutPanel_sms
            // 
            this.tableLayoutPanel_sms.ColumnCount = 1;
            this.tableLayoutPanel_sms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_sms.Controls.Add(this.listView_sms, 0, 0);
            this.tableLayoutPanel_sms.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel_sms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_sms.Name = "tableLayoutPanel_sms";
            this.tableLayoutPanel_sms.Size = new System.Drawing.Size(448, 571);
            this.tableLayoutPanel_sms.RowCount = 2;
            this.tableLayoutPanel_sms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel_sms.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel_sms.TabIndex = 0;
            // 
            // listView_sms
            // 
            this.listView_sms.ContextMenuStrip = this.contextMenuStrip_sms;
            this.listView_sms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_sms.Name = "listView_sms";
            this.listView_sms.Size = new System.Drawing.Size(442, 393);
            this.listView_sms.TabIndex = 0;
            this.listView_sms.UseCompatibleStateImageBehavior = false;
            this.listView_sms.SelectedIndexChanged += new System.EventHandler(this.listView_sms_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tb_smscontent);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 166);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // tb_smscontent
            // 
            this.tb_smscontent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_smscontent.Multiline = true;
            this.tb_smscontent.Name = "tb_smscontent";
            this.tb_smscontent.Size = new System.Drawing.Size(442, 166);
            this.tb_smscontent.ReadOnly = true;
            this.tb_smscontent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_smscontent.TabIndex = 0;
            // 
            // tabPage_contact
            // 
            this.tabPage_contact.Controls.Add(this.listView_users);
            this.tabPage_contact.Location = new System.Drawing.Point(4, 22);
            this.tabPage_contact.Name = "tabPage_contact";
            this.tabPage_contact.Size = new System.Drawing.Size(612, 571);
            this.tabPage_contact.Text = "联系人";
            this.tabPage_contact.UseVisualStyleBackColor = true;
            // 
            // listView_users
            // Groups[0] holds the extensions from the platform, Groups[1] the local contacts
            // (utils.do_refresh_contactglobal / do_refresh_contactlocal add to them by index and tell them by Tag).
            // 
            this.listView_users.ContextMenuStrip = this.contextMenuStrip_contact;
            this.listView_users.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "分机";
            listViewGroup1.Name = "listViewGroup_global";
            listViewGroup1.Tag = "global";
            listViewGroup2.Header = "本地联系人";
            listViewGroup2.Name = "listViewGroup_local";
            listViewGroup2.Tag = "local";
            this.listView_users.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.listView_users.LargeImageList = this.imageList_large;
            this.listView_users.Name = "listView_users";
            this.listView_users.Size = new System.Drawing.Size(612, 571);
            this.listView_users.ShowItemToolTips = true;
            this.listView_users.SmallImageList = this.imageList_small;
            this.listView_users.TabIndex = 0;
            this.listView_users.UseCompatibleStateImageBehavior = false;
            this.listView_users.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_users_MouseDoubleClick);
            // 
            // tabPage_operator
            // 
            this.tabPage_operator.Controls.Add(this.uC_Extens_main);
            this.tabPage_operator.Location = new System.Drawing.Point(4, 22);
            this.tabPage_operator.Name = "tabPage_operator";
            this.tabPage_operator.Size = new System.Drawing.Size(612, 571);
            this.tabPage_operator.Text = "话务台";
            this.tabPage_operator.UseVisualStyleBackColor = true;
            // 
            // uC_Extens_main
            // 
            this.uC_Extens_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Extens_main.Name = "uC_Extens_main";
            this.uC_Extens_main.Size = new System.Drawing.Size(612, 571);
            this.uC_Extens_main.TabIndex = 0;
            this.uC_Extens_main.Load += new System.EventHandler(this.uC_Extens_main_Load);
            // 
            // panel_ctitab
            // 
            this.panel_ctitab.Controls.Add(this.tabControl_CTI);
            this.panel_ctitab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ctitab.Name = "panel_ctitab";
            this.panel_ctitab.Size = new System.Drawing.Size(376, 597);
            this.panel_ctitab.TabIndex = 0;
            // 
            // tabControl_CTI
            // 
            this.tabControl_CTI.Controls.Add(this.tabPage_agent);
            this.tabControl_CTI.Controls.Add(this.tabPage_queueentry);
            this.tabControl_CTI.Controls.Add(this.tabPage_callhis);
            this.tabControl_CTI.Controls.Add(this.tabPage_talking);
            this.tabControl_CTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_CTI.Name = "tabControl_CTI";
            this.tabControl_CTI.Size = new System.Drawing.Size(376, 597);
            this.tabControl_CTI.SelectedIndex = 0;
            this.tabControl_CTI.TabIndex = 0;
            this.tabControl_CTI.SelectedIndexChanged += new System.EventHandler(this.tabControl_CTI_SelectedIndexChanged);
            // 
            // tabPage_agent
            // 
            this.tabPage_agent.Controls.Add(this.splitContainer_agent);
            this.tabPage_agent.Location = new System.Drawing.Point(4, 22);
            this.tabPage_agent.Name = "tabPage_agent";
            this.tabPage_agent.Size = new System.Drawing.Size(368, 571);
            this.tabPage_agent.Text = "坐席";
            this.tabPage_agent.UseVisualStyleBackColor = true;
            // 
            // splitContainer_agent
            // Holds the default queue: its agent panel (flp_) in Panel1 and its caller list (queue_) in Panel2,
            // both added by create_queue_tabpage.
            // 
            this.splitContainer_agent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_agent.Name = "splitContainer_agent";
            this.splitContainer_agent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_agent.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer_agent_Panel1_Paint);
            this.splitContainer_agent.Size = new System.Drawing.Size(368, 571);
            this.splitContainer_agent.Panel1MinSize = 90;
            this.splitContainer_agent.SplitterDistance = 300;
            this.splitContainer_agent.TabIndex = 0;
            // 
            // tabPage_queueentry
            // 
            this.tabPage_queueentry.Controls.Add(this.tab_queue);
            this.tabPage_queueentry.Location = new System.Drawing.Point(4, 22);
            this.tabPage_queueentry.Name = "tabPage_queueentry";
            this.tabPage_queueentry.Size = new System.Drawing.Size(368, 571);
            this.tabPage_queueentry.Text = "队列";
            this.tabPage_queueentry.UseVisualStyleBackColor = true;
            // 
            // tab_queue
            // 
            this.tab_queue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_queue.Name = "tab_queue";
            this.tab_queue.Size = new System.Drawing.Size(368, 571);
            this.tab_queue.SelectedIndex = 0;
            this.tab_queue.TabIndex = 0;
            // 
            // tabPage_callhis
            // 
            this.tabPage_callhis.Controls.Add(this.tableLayoutPanel2);
            this.tabPage_callhis.Location = new System.Drawing.Point(4, 22);
            this.tabPage_callhis.Name = "tabPage_callhis";
            this.tabPage_callhis.Size = new System.Drawing.Size(368, 571);
            this.tabPage_callhis.Text = "呼叫记录";
            this.tabPage_callhis.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.listView_calllist, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel_park, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Size = new System.Drawing.Size(368, 571);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // listView_calllist
            // 
            this.listView_calllist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_calllist.Name = "listView_calllist";
            this.listView_calllist.Size = new System.Drawing.Size(362, 336);
            this.listView_calllist.TabIndex = 0;
            this.listView_calllist.UseCompatibleStateImageBehavior = false;
            // 
            // panel_park
            // 
            this.panel_park.Controls.Add(this.listView_parklist);
            this.panel_park.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_park.Name = "panel_park";
            this.panel_park.Size = new System.Drawing.Size(362, 223);
            this.panel_park.TabIndex = 1;
            // 
            // listView_parklist
            // 
            this.listView_parklist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_parklist.Name = "listView_parklist";
            this.listView_parklist.Size = new System.Drawing.Size(362, 223);
            this.listView_parklist.TabIndex = 0;
            this.listView_parklist.UseCompatibleStateImageBehavior = false;
            // 
            // tabPage_talking
            // 
            this.tabPage_talking.Controls.Add(this.listView_talk);
            this.tabPage_talking.Location = new System.Drawing.Point(4, 22);
            this.tabPage_talking.Name = "tabPage_talking";
            this.tabPage_talking.Size = new System.Drawing.Size(368, 571);
            this.tabPage_talking.Text = "当前通话";
            this.tabPage_talking.UseVisualStyleBackColor = true;
            // 
            // listView_talk
            // 
            this.listView_talk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_talk.Name = "listView_talk";
            this.listView_talk.Size = new System.Drawing.Size(368, 571);
            this.listView_talk.TabIndex = 0;
            this.listView_talk.UseCompatibleStateImageBehavior = false;
            this.listView_talk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_talk_MouseClick);
            // 
            // panel_addbar
            // 
            this.panel_addbar.Controls.Add(this.panel_url);
            this.panel_addbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_addbar.Name = "panel_addbar";
            this.panel_addbar.Size = new System.Drawing.Size(1000, 30);
            this.panel_addbar.TabIndex = 0;
            // 
            // panel_url
            // 
            this.panel_url.Controls.Add(this.tableLayoutPanel_GUI);
            this.panel_url.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_url.Name = "panel_url";
            this.panel_url.Size = new System.Drawing.Size(1000, 30);
            this.panel_url.TabIndex = 0;
            // 
            // tableLayoutPanel_GUI
            // 
            this.tableLayoutPanel_GUI.ColumnCount = 3;
            this.tableLayoutPanel_GUI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel_GUI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GUI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel_GUI.Controls.Add(this.panel_urllabel, 0, 0);
            this.tableLayoutPanel_GUI.Controls.Add(this.panel_urlinput, 1, 0);
            this.tableLayoutPanel_GUI.Controls.Add(this.panel_urlbt, 2, 0);
            this.tableLayoutPanel_GUI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_GUI.Name = "tableLayoutPanel_GUI";
            this.tableLayoutPanel_GUI.RowCount = 1;
            this.tableLayoutPanel_GUI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GUI.TabIndex = 0;
            // 
            // panel_urllabel
            // 
            this.panel_urllabel.Controls.Add(this.label1);
            this.panel_urllabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_urllabel.Margin = new System.Windows.Forms.Padding(0);
            this.panel_urllabel.Name = "panel_urllabel";
            this.panel_urllabel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "地址:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_urlinput
            // 
            this.panel_urlinput.Controls.Add(this.comboBox_url);
            this.panel_urlinput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_urlinput.Margin = new System.Windows.Forms.Padding(0);
            this.panel_urlinput.Name = "panel_urlinput";
            this.panel_urlinput.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.panel_urlinput.TabIndex = 1;
            // 
            // comboBox_url
            // 
            this.comboBox_url.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_url.Name = "comboBox_url";
            this.comboBox_url.TabIndex = 0;
            this.comboBox_url.SelectedIndexChanged += new System.EventHandler(this.comboBox_url_SelectedIndexChanged_1);
            this.comboBox_url.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_url_KeyDown);
            // 
            // panel_urlbt
            // 
            this.panel_urlbt.Controls.Add(this.bt_go);
            this.panel_urlbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_urlbt.Margin = new System.Windows.Forms.Padding(0);
            this.panel_urlbt.Name = "panel_urlbt";
            this.panel_urlbt.Padding = new System.Windows.Forms.Padding(2);
            this.panel_urlbt.TabIndex = 2;
            // 
            // bt_go
            // 
            this.bt_go.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_go.Name = "bt_go";
            this.bt_go.TabIndex = 0;
            this.bt_go.Text = "转到";
            this.bt_go.UseVisualStyleBackColor = true;
            this.bt_go.Click += new System.EventHandler(this.bt_go_Click);
            // 
            // panel_foot
            // 
            this.panel_foot.Controls.Add(this.statusStrip1);
            this.panel_foot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_foot.Name = "panel_foot";
            this.panel_foot.Size = new System.Drawing.Size(1000, 24);
            this.panel_foot.TabIndex = 1;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip_tray;
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip_tray
            // 
            this.contextMenuStrip_tray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_display,
            this.tsmi_about,
            this.tsmi_exit});
            this.contextMenuStrip_tray.Name = "contextMenuStrip_tray";
            this.contextMenuStrip_tray.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_tray_Opening);
            this.contextMenuStrip_tray.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // tsmi_display
            // 
            this.tsmi_display.Name = "tsmi_display";
            this.tsmi_display.Text = "显示主窗口";
            this.tsmi_display.Click += new System.EventHandler(this.tsmi_display_Click);
            // 
            // tsmi_about
            // 
            this.tsmi_about.Name = "tsmi_about";
            this.tsmi_about.Text = "关于";
            // 
            // tsmi_exit
            // 
            this.tsmi_exit.Name = "tsmi_exit";
            this.tsmi_exit.Text = "退出";
            // 
            // contextMenuStrip_fax
            // 
            this.contextMenuStrip_fax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_refresh,
            this.tsmi_viewfax,
            this.tsmi_deletefax});
            this.contextMenuStrip_fax.Name = "contextMenuStrip_fax";
            this.contextMenuStrip_fax.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_fax_ItemClicked);
            // 
            // tsmi_refresh
            // 
            this.tsmi_refresh.Name = "tsmi_refresh";
            this.tsmi_refresh.Text = "刷新";
            // 
            // tsmi_viewfax
            // 
            this.tsmi_viewfax.Name = "tsmi_viewfax";
            this.tsmi_viewfax.Text = "查看传真";
            // 
            // tsmi_deletefax
            // 
            this.tsmi_deletefax.Name = "tsmi_deletefax";
            this.tsmi_deletefax.Text = "删除传真";
            // 
            // contextMenuStrip_meetme
            // 
            this.contextMenuStrip_meetme.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_meetmenew,
            this.tsmi_meetmeadd,
            this.tsmi_meetmestop,
            this.tsmi_lockconf,
            this.tsmi_unlockconf,
            this.tsmi_meetmerefresh});
            this.contextMenuStrip_meetme.Name = "contextMenuStrip_meetme";
            this.contextMenuStrip_meetme.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_meetme_ItemClicked);
            // 
            // tsmi_meetmenew
            // 
            this.tsmi_meetmenew.Name = "tsmi_meetmenew";
            this.tsmi_meetmenew.Text = "新建会议";
            // 
            // tsmi_meetmeadd
            // 
            this.tsmi_meetmeadd.Name = "tsmi_meetmeadd";
            this.tsmi_meetmeadd.Text = "增加成员";
            // 
            // tsmi_meetmestop
            // 
            this.tsmi_meetmestop.Name = "tsmi_meetmestop";
            this.tsmi_meetmestop.Text = "结束会议";
            this.tsmi_meetmestop.Click += new System.EventHandler(this.tsmi_meetmestop_Click);
            // 
            // tsmi_lockconf
            // 
            this.tsmi_lockconf.Name = "tsmi_lockconf";
            this.tsmi_lockconf.Text = "锁定会议室";
            // 
            // tsmi_unlockconf
            // 
            this.tsmi_unlockconf.Name = "tsmi_unlockconf";
            this.tsmi_unlockconf.Text = "解除锁定";
            // 
            // tsmi_meetmerefresh
            // 
            this.tsmi_meetmerefresh.Name = "tsmi_meetmerefresh";
            this.tsmi_meetmerefresh.Text = "刷新";
            this.tsmi_meetmerefresh.Click += new System.EventHandler(this.tsmi_meetmerefresh_Click);
            // 
            // contextMenuStrip_meetmeadmin
            // 
            this.contextMenuStrip_meetmeadmin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_kick,
            this.tsmi_kickall,
            this.tsmi_mute,
            this.tsmi_unmute,
            this.tsmi_muteall,
            this.tsmi_unmuteall,
            this.tsmi_lock,
            this.tsmi_unlock});
            this.contextMenuStrip_meetmeadmin.Name = "contextMenuStrip_meetmeadmin";
            this.contextMenuStrip_meetmeadmin.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_meetmeadmin_ItemClicked);
            // 
            // tsmi_kick
            // 
            this.tsmi_kick.Name = "tsmi_kick";
            this.tsmi_kick.Text = "踢出";
            // 
            // tsmi_kickall
            // 
            this.tsmi_kickall.Name = "tsmi_kickall";
            this.tsmi_kickall.Text = "全部踢出";
            this.tsmi_kickall.Click += new System.EventHandler(this.tsmi_kickall_Click);
            // 
            // tsmi_mute
            // 
            this.tsmi_mute.Name = "tsmi_mute";
            this.tsmi_mute.Text = "静音";
            // 
            // tsmi_unmute
            // 
            this.tsmi_unmute.Name = "tsmi_unmute";
            this.tsmi_unmute.Text = "取消静音";
            // 
            // tsmi_muteall
            // 
            this.tsmi_muteall.Name = "tsmi_muteall";
            this.tsmi_muteall.Text = "全部静音";
            // 
            // tsmi_unmuteall
            // 
            this.tsmi_unmuteall.Name = "tsmi_unmuteall";
            this.tsmi_unmuteall.Text = "全部取消静音";
            // 
            // tsmi_lock
            // 
            this.tsmi_lock.Name = "tsmi_lock";
            this.tsmi_lock.Text = "锁定会议室";
            // 
            // tsmi_unlock
            // 
            this.tsmi_unlock.Name = "tsmi_unlock";
            this.tsmi_unlock.Text = "解除锁定";
            // 
            // contextMenuStrip_talk
            // 
            this.contextMenuStrip_talk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_bldtran,
            this.tsmi_atxtran,
            this.tsmi_tranivr,
            this.tsmi_spy,
            this.tsmi_hangup});
            this.contextMenuStrip_talk.Name = "contextMenuStrip_talk";
            this.contextMenuStrip_talk.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_talk_ItemClicked);
            // 
            // tsmi_bldtran
            // 
            this.tsmi_bldtran.Name = "tsmi_bldtran";
            this.tsmi_bldtran.Text = "盲转";
            // 
            // tsmi_atxtran
            // 
            this.tsmi_atxtran.Name = "tsmi_atxtran";
            this.tsmi_atxtran.Text = "询问转接";
            // 
            // tsmi_tranivr
            // 
            this.tsmi_tranivr.Name = "tsmi_tranivr";
            this.tsmi_tranivr.Text = "转语音导航";
            // 
            // tsmi_spy
            // 
            this.tsmi_spy.Name = "tsmi_spy";
            this.tsmi_spy.Text = "监听";
            // 
            // tsmi_hangup
            // 
            this.tsmi_hangup.Name = "tsmi_hangup";
            this.tsmi_hangup.Text = "拆线";
            // 
            // contextMenuStrip_sms
            // 
            this.contextMenuStrip_sms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_smsreply,
            this.tsmi_smstran,
            this.tsmi_smsdial,
            this.tsmi_smsdel,
            this.tsmi_smsnew});
            this.contextMenuStrip_sms.Name = "contextMenuStrip_sms";
            this.contextMenuStrip_sms.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_sms_ItemClicked);
            // 
            // tsmi_smsreply
            // 
            this.tsmi_smsreply.Name = "tsmi_smsreply";
            this.tsmi_smsreply.Text = "回复";
            // 
            // tsmi_smstran
            // 
            this.tsmi_smstran.Name = "tsmi_smstran";
            this.tsmi_smstran.Text = "转发";
            // 
            // tsmi_smsdial
            // 
            this.tsmi_smsdial.Name = "tsmi_smsdial";
            this.tsmi_smsdial.Text = "回拨";
            // 
            // tsmi_smsdel
            // 
            this.tsmi_smsdel.Name = "tsmi_smsdel";
            this.tsmi_smsdel.Text = "删除";
            // 
            // tsmi_smsnew
            // 
            this.tsmi_smsnew.Name = "tsmi_smsnew";
            this.tsmi_smsnew.Text = "短信群发";
            // 
            // contextMenuStrip_smsadmin
            // 
            this.contextMenuStrip_smsadmin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_smsnewsend,
            this.tsmi_smsrefresh});
            this.contextMenuStrip_smsadmin.Name = "contextMenuStrip_smsadmin";
            this.contextMenuStrip_smsadmin.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_smsadmin_ItemClicked);
            // 
            // tsmi_smsnewsend
            // 
            this.tsmi_smsnewsend.Name = "tsmi_smsnewsend";
            this.tsmi_smsnewsend.Text = "新建短信";
            // 
            // tsmi_smsrefresh
            // 
            this.tsmi_smsrefresh.Name = "tsmi_smsrefresh";
            this.tsmi_smsrefresh.Text = "刷新";
            // 
            // contextMenuStrip_contact
            // 
            this.contextMenuStrip_contact.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_call,
            this.tsmi_sms,
            this.tsmi_local,
            this.tsmi_view,
            this.tsmi_conrefresh});
            this.contextMenuStrip_contact.Name = "contextMenuStrip_contact";
            // 
            // tsmi_call
            // 
            this.tsmi_call.Name = "tsmi_call";
            this.tsmi_call.Text = "呼叫";
            this.tsmi_call.Click += new System.EventHandler(this.tsmi_call_Click);
            // 
            // tsmi_sms
            // 
            this.tsmi_sms.Name = "tsmi_sms";
            this.tsmi_sms.Text = "短信";
            this.tsmi_sms.Click += new System.EventHandler(this.tsmi_sms_Click);
            // 
            // tsmi_local
            // 
            this.tsmi_local.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_add,
            this.tsmi_edit,
            this.tsmi_del});
            this.tsmi_local.Name = "tsmi_local";
            this.tsmi_local.Text = "本地联系人";
            // 
            // tsmi_add
            // 
            this.tsmi_add.Name = "tsmi_add";
            this.tsmi_add.Text = "增加";
            this.tsmi_add.Click += new System.EventHandler(this.tsmi_add_Click);
            // 
            // tsmi_edit
            // 
            this.tsmi_edit.Name = "tsmi_edit";
            this.tsmi_edit.Text = "修改";
            this.tsmi_edit.Click += new System.EventHandler(this.tsmi_edit_Click);
            // 
            // tsmi_del
            // 
            this.tsmi_del.Name = "tsmi_del";
            this.tsmi_del.Text = "删除";
            this.tsmi_del.Click += new System.EventHandler(this.tsmi_del_Click);
            // 
            // tsmi_view
            // 
            this.tsmi_view.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_viewdetail,
            this.tsmi_viewlist,
            this.tsmi_viewlarge,
            this.tsmi_viewsmall,
            this.tsmi_tile});
            this.tsmi_view.Name = "tsmi_view";
            this.tsmi_view.Text = "查看";
            // 
            // tsmi_viewdetail
            // 
            this.tsmi_viewdetail.Name = "tsmi_viewdetail";
            this.tsmi_viewdetail.Text = "详细信息";
            this.tsmi_viewdetail.Click += new System.EventHandler(this.tsmi_viewdetail_Click);
            // 
            // tsmi_viewlist
            // 
            this.tsmi_viewlist.Name = "tsmi_viewlist";
            this.tsmi_viewlist.Text = "列表";
            this.tsmi_viewlist.Click += new System.EventHandler(this.tsmi_viewlist_Click);
            // 
            // tsmi_viewlarge
            // 
            this.tsmi_viewlarge.Name = "tsmi_viewlarge";
            this.tsmi_viewlarge.Text = "大图标";
            this.tsmi_viewlarge.Click += new System.EventHandler(this.tsmi_viewlarge_Click);
            // 
            // tsmi_viewsmall
            // 
            this.tsmi_viewsmall.Name = "tsmi_viewsmall";
            this.tsmi_viewsmall.Text = "小图标";
            this.tsmi_viewsmall.Click += new System.EventHandler(this.tsmi_viewsmall_Click);
            // 
            // tsmi_tile
            // 
            this.tsmi_tile.Name = "tsmi_tile";
            this.tsmi_tile.Text = "平铺";
            this.tsmi_tile.Click += new System.EventHandler(this.tsmi_tile_Click);
            // 
            // tsmi_conrefresh
            // 
            this.tsmi_conrefresh.Name = "tsmi_conrefresh";
            this.tsmi_conrefresh.Text = "刷新";
            this.tsmi_conrefresh.Click += new System.EventHandler(this.tsmi_conrefresh_Click);
            // 
            // imageList_main
            // Web tabs are added with image index 0 (do_new_browser).
            // 
            this.imageList_main.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_main.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_main.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // imageList_small
            // Keys are the ImageKey values utils gives the contact items.
            // 
            this.imageList_small.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_small.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_small.Images.Add("globalcon.png", new System.Drawing.Bitmap(16, 16));
            this.imageList_small.Images.Add("globalcon_red.png", new System.Drawing.Bitmap(16, 16));
            this.imageList_small.Images.Add("globalcon_gray.png", new System.Drawing.Bitmap(16, 16));
            this.imageList_small.Images.Add("localcon.png", new System.Drawing.Bitmap(16, 16));
            // 
            // imageList_large
            // 
            this.imageList_large.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_large.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList_large.Images.Add("globalcon.png", new System.Drawing.Bitmap(32, 32));
            this.imageList_large.Images.Add("globalcon_red.png", new System.Drawing.Bitmap(32, 32));
            this.imageList_large.Images.Add("globalcon_gray.png", new System.Drawing.Bitmap(32, 32));
            this.imageList_large.Images.Add("localcon.png", new System.Drawing.Bitmap(32, 32));
            // 
            // timer_cti
            // CTI ping timer, started after login (do_lanrelix_login).
            // 
            this.timer_cti.Interval = 10000;
            this.timer_cti.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer_talktime
            // Talk-time display, started and stopped by do_billtime_refresh.
            // 
            this.timer_talktime.Interval = 1000;
            this.timer_talktime.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_fax
            // Fax list refresh while the fax tab is shown.
            // 
            this.timer_fax.Interval = 30000;
            this.timer_fax.Tick += new System.EventHandler(this.timer_fax_Tick);
            // 
            // timer_list
            // Waiting / parking / meetme seconds, one per tick.
            // 
            this.timer_list.Interval = 1000;
            this.timer_list.Tick += new System.EventHandler(this.timer_list_Tick);
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.toolStrip_CTI);
            this.Controls.Add(this.menuStrip_main);
            this.MainMenuStrip = this.menuStrip_main;
            this.Name = "Form_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SmartAgent";
            this.Load += new System.EventHandler(this.Form_main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_main_FormClosed);
            this.SizeChanged += new System.EventHandler(this.Form_main_SizeChanged);
            this.MinimumSizeChanged += new System.EventHandler(this.Form_main_MinimumSizeChanged);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form_main_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.axLANRELIX1)).EndInit();
            this.menuStrip_main.ResumeLayout(false);
            this.menuStrip_main.PerformLayout();
            this.toolStrip_CTI.ResumeLayout(false);
            this.toolStrip_CTI.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_main.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.panel_browser.ResumeLayout(false);
            this.panel_body.ResumeLayout(false);
            this.splitContainer_main.Panel1.ResumeLayout(false);
            this.splitContainer_main.Panel2.ResumeLayout(false);
            this.splitContainer_main.ResumeLayout(false);
            this.tabControl_main.ResumeLayout(false);
            this.tabControl_CTI.ResumeLayout(false);
            this.panel_addbar.ResumeLayout(false);
            this.tableLayoutPanel_GUI.ResumeLayout(false);
            this.tabPage_mainwork.ResumeLayout(false);
            this.tabPage_mainmvb.ResumeLayout(false);
            this.splitContainer_mvb2000.Panel1.ResumeLayout(false);
            this.splitContainer_mvb2000.Panel2.ResumeLayout(false);
            this.splitContainer_mvb2000.ResumeLayout(false);
            this.tabPage_mainfax.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tabControl_fax.ResumeLayout(false);
            this.tabPage_faxr.ResumeLayout(false);
            this.tabPage_faxs.ResumeLayout(false);
            this.tabPage_meetme.ResumeLayout(false);
            this.splitContainer_meetme.Panel1.ResumeLayout(false);
            this.splitContainer_meetme.Panel2.ResumeLayout(false);
            this.splitContainer_meetme.ResumeLayout(false);
            this.tabPage_sms.ResumeLayout(false);
            this.splitContainer_sms.Panel1.ResumeLayout(false);
            this.splitContainer_sms.Panel2.ResumeLayout(false);
            this.splitContainer_sms.ResumeLayout(false);
            this.tableLayoutPanel_sms.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage_contact.ResumeLayout(false);
            this.tabPage_operator.ResumeLayout(false);
            this.panel_webtab.ResumeLayout(false);
            this.panel_ctitab.ResumeLayout(false);
            this.tabPage_agent.ResumeLayout(false);
            this.splitContainer_agent.ResumeLayout(false);
            this.tabPage_queueentry.ResumeLayout(false);
            this.tabPage_callhis.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel_park.ResumeLayout(false);
            this.tabPage_talking.ResumeLayout(false);
            this.panel_url.ResumeLayout(false);
            this.panel_urllabel.ResumeLayout(false);
            this.panel_urlinput.ResumeLayout(false);
            this.panel_urlbt.ResumeLayout(false);
            this.panel_foot.ResumeLayout(false);
            this.contextMenuStrip_tray.ResumeLayout(false);
            this.contextMenuStrip_fax.ResumeLayout(false);
            this.contextMenuStrip_meetme.ResumeLayout(false);
            this.contextMenuStrip_meetmeadmin.ResumeLayout(false);
            this.contextMenuStrip_talk.ResumeLayout(false);
            this.contextMenuStrip_sms.ResumeLayout(false);
            this.contextMenuStrip_smsadmin.ResumeLayout(false);
            this.contextMenuStrip_contact.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
