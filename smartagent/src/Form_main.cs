/*
 * Main window of the agent desktop. It drives the ActiveX control axLANRELIX1 to bind or unbind
 * the agent number and the phone device, to get action IDs and to log in to the fax service. It
 * also builds the ListView layouts and per-queue tab pages, and writes call-history rows. State is
 * shared through utils.agent, utils.callinfo, utils.fax and utils.basecfg, so these methods read
 * and update settings that other code also uses. The constructor needs InitializeComponent to run
 * before anything touches controls, and init_version to run before the tray text is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using smartagent.Properties;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Policy;
using AxDralaTro;

namespace smartagent
{
    [System.Runtime.InteropServices.ComVisibleAttribute(true)] 
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")] 
    public partial class Form_main : Form
    {
        /// <summary>
        /// Win32 InternetSetCookie from wininet. SetLastError is true, so after a false return
        /// Marshal.GetLastWin32Error gives the failure cause, and CharSet.Auto selects the
        /// wide-character entry point on Unicode Windows.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetSetCookie", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);
        
        /// <summary>
        /// Standard Windows message number sent to top-level windows when the user logs off or the
        /// system shuts down.
        /// </summary>
        private const int WM_QUERYENDSESSION = 0x0011;

        public Icon icon_on;//托盘空闲图标
        public Icon icon_off;//托盘忙时图标

        /// <summary>
        /// Together with pingfaied and trycount, this counter is set back to zero in the
        /// constructor.
        /// </summary>
        private int exitcode = 0;
        private int pingfaied = 0;
        private int trycount = 0;

        /// <summary>
        /// Starts empty and is reset to empty in the constructor.
        /// </summary>
        private string CookieHeader = "";

        /// <summary>
        /// Starts false and is set to false again in the constructor.
        /// </summary>
        private bool initerrornotify = false;

        private Form_iax formiax;
        private System.ComponentModel.IContainer components;
        private Panel panel_main;
        private Panel panel_foot;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip_CTI;
        private MenuStrip menuStrip_main;
        private Panel panel_content;
        private Panel panel_webtab;
        private Panel panel_ctitab;
        private TabControl tabControl_WEB;
        private Panel panel_body;
        private Panel panel_url;
        private Label label1;
        private NotifyIcon notifyIcon1;
        private ToolTip toolTip1;
        private Button bt_go;
        private Panel panel_urlbt;
        private ToolStripMenuItem 系统ToolStripMenuItem;
        private ToolStripMenuItem 工具ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 设置ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private ToolStripButton tsb_bind;
        private ToolStripButton tsb_add;
        private ToolStripButton tsb_remove;
        private ToolStripButton tsb_pause;
        private ToolStripButton tsb_unpause;
        private ToolStripMenuItem tsm_mvb2000;
        private ToolStripSplitButton tbs_transfer;
        private ToolStripMenuItem tsm_blindtran;
        private ToolStripMenuItem tsm_attran;
        private ToolStripMenuItem tsm_tranfax;
        private ToolStripMenuItem tsm_tranivr;
        private ImageList imageList_main;
        private ToolStripMenuItem tsm_voicemail;
        private ToolStripButton tsb_hangup;
        private ToolStripButton tsb_qm;
        private ToolStripButton tsb_spy;
        private ToolStripButton tsb_exit;
        private ToolStripButton tsb_dial;
        private ToolStripComboBox tstb_phoneno;
        private ToolStripLabel tsl_callerid;
        private ToolStripStatusLabel tssl_mvb2000;
        private ToolStripStatusLabel tssl_devicestatus;
        private ToolStripStatusLabel tssl_agenono;
        private ToolStripStatusLabel tssl_queueno;
        private ToolStripStatusLabel tssl_status;
        private ToolStripStatusLabel tssl_lastcall;
        private ToolStripStatusLabel tssl_billtime;
        private ToolStripMenuItem tsm_three;
        private ToolStripButton tsb_meetme;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem 默认ToolStripMenuItem;
        private ToolStripMenuItem 浏览器扩展ToolStripMenuItem;
        private ToolStripMenuItem 右栏扩展ToolStripMenuItem;
        private ToolStripMenuItem 精简模式ToolStripMenuItem;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ContextMenuStrip contextMenuStrip_tray;
        private ToolStripMenuItem tsmi_display;
        private ToolStripMenuItem tsmi_about;
        private ToolStripMenuItem tsmi_exit;
        private ToolStripStatusLabel tssl_voicemail;
        private Timer timer_cti;
        private TabControl tabControl_main;
        private TabPage tabPage_mainwork;
        private TabPage tabPage_mainmvb;
        private TabPage tabPage_mainfax;
        private TabControl tabControl_CTI;
        private TabPage tabPage_agent;
        /// <summary>
        /// ActiveX wrapper through which every CTI call (bind, split, action IDs) and fax call in
        /// this file is made.
        /// </summary>
        private AxLANRELIX axLANRELIX1;
        private SplitContainer splitContainer_agent;
        private TabPage tabPage_queueentry;
        private TabControl tab_queue;
        private TabPage tabPage_callhis;
        private ToolStripSeparator toolStripSeparator4;
        private TabControl tabControl_mvb2000;
        private Panel panel_browser;
        private Panel panel_addbar;
        private Panel panel_urllabel;
        private Panel panel_urlinput;
        private ComboBox comboBox_url;
        private SplitContainer splitContainer_main;
        private ToolStripButton tsb_park;
        private ToolStripButton tsb_unpark;
        private ToolStripMenuItem tsmi_ctiabout;
        private ToolStripMenuItem 合作伙伴ToolStripMenuItem;
        private ToolStripMenuItem 清除设置密码ToolStripMenuItem;
        private TabControl tabControl_fax;
        private TabPage tabPage_faxr;
        private TabPage tabPage_faxs;
        private TableLayoutPanel tableLayoutPanel1;
        private ListView lv_faxs;
        private ListView lv_faxr;
        private Timer timer_fax;
        private Timer timer_talktime;
        private OpenFileDialog openFileDialog1;
        private ContextMenuStrip contextMenuStrip_fax;
        private ToolStripMenuItem tsmi_refresh;
        private ToolStripMenuItem tsmi_viewfax;
        private ToolStripMenuItem tsmi_deletefax;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button bt_sendfax;
        private Button bt_refreshfax;
        private ToolStripMenuItem tsmi_toolbar;
        private TableLayoutPanel tableLayoutPanel_GUI;
        private SplitContainer splitContainer_mvb2000;
        private TreeView treeViewmvb2000;
        private TabPage tabPage_meetme;
        private SplitContainer splitContainer_meetme;
        private TreeView treeView_meetme;
        private ListView listView_meetme;
        private ContextMenuStrip contextMenuStrip_meetme;
        private ToolStripMenuItem tsmi_meetmenew;
        private ToolStripMenuItem tsmi_meetmerefresh;
        private ToolStripMenuItem tsmi_meetmeadd;
        private ToolStripMenuItem tsmi_meetmestop;
        private Panel panel_park;
        private TableLayoutPanel tableLayoutPanel2;
        private TabPage tabPage_talking;
        private ContextMenuStrip contextMenuStrip_talk;
        private ToolStripMenuItem tsmi_bldtran;
        private ToolStripMenuItem tsmi_atxtran;
        private ToolStripMenuItem tsmi_tranivr;
        private ToolStripMenuItem tsmi_spy;
        private ToolStripMenuItem tsmi_hangup;
        private ListView listView_talk;
        private ContextMenuStrip contextMenuStrip_meetmeadmin;
        private ToolStripMenuItem tsmi_kick;
        private ToolStripMenuItem tsmi_kickall;
        private ToolStripMenuItem tsmi_mute;
        private ToolStripMenuItem tsmi_unmute;
        private ToolStripMenuItem tsmi_muteall;
        private ToolStripMenuItem tsmi_unmuteall;
        private ToolStripMenuItem tsmi_lock;
        private ToolStripMenuItem tsmi_unlock;
        private ToolStripMenuItem tsmi_lockconf;
        private ToolStripMenuItem tsmi_unlockconf;
        private TabPage tabPage_sms;
        private SplitContainer splitContainer_sms;
        private TreeView treeView_sms;
        private ListView listView_sms;
        private TableLayoutPanel tableLayoutPanel_sms;
        private Panel panel1;
        private ContextMenuStrip contextMenuStrip_sms;
        private ToolStripMenuItem tsmi_smsreply;
        private ToolStripMenuItem tsmi_smstran;
        private ToolStripMenuItem tsmi_smsdial;
        private ToolStripMenuItem tsmi_smsdel;
        private ToolStripMenuItem tsmi_smsnew;
        private ContextMenuStrip contextMenuStrip_smsadmin;
        private ToolStripMenuItem tsmi_smsnewsend;
        private ToolStripMenuItem tsmi_smsrefresh;
        private TextBox tb_smscontent;
        private ListView listView_calllist;
        private ListView listView_parklist;
        private Timer timer_list;
        private ToolStripButton tsb_phone;
        private ToolStripMenuItem tsmi_help;
        private ToolStripMenuItem tsmi_update;
        private ImageList imageList_small;
        private ImageList imageList_large;
        private TabPage tabPage_contact;
        private ListView listView_users;
        private ContextMenuStrip contextMenuStrip_contact;
        private ToolStripMenuItem tsmi_call;
        private ToolStripMenuItem tsmi_sms;
        private ToolStripMenuItem tsmi_local;
        private ToolStripMenuItem tsmi_add;
        private ToolStripMenuItem tsmi_edit;
        private ToolStripMenuItem tsmi_del;
        private ToolStripMenuItem tsmi_view;
        private ToolStripMenuItem tsmi_viewdetail;
        private ToolStripMenuItem tsmi_viewlist;
        private ToolStripMenuItem tsmi_viewlarge;
        private ToolStripMenuItem tsmi_viewsmall;
        private ToolStripMenuItem tsmi_tile;
        private ToolStripMenuItem tsmi_conrefresh;
        private TabPage tabPage_operator;
        private ToolStripMenuItem 地址栏ToolStripMenuItem;
        private UC_Extens uC_Extens_main;

        public Form_main()
        {
            // Must come first, because the lines below use notifyIcon1 and the other controls,
            // which it creates.
            InitializeComponent();

            //设置版本信息
            init_version();

            //初始化图片信息

            System.Resources.ResourceManager im = Resources.ResourceManager;

            // Reads ProductName and ProductVersion, which init_version has just copied into
            // utils.basecfg, so the tray tooltip shows current values.
            notifyIcon1.Text = string.Format("欢迎使用{0}  版本: {1}", utils.basecfg.ProductName, utils.basecfg.ProductVersion);
            exitcode = 0;
            pingfaied = 0;
            trycount = 0;
            CookieHeader = "";
            initerrornotify = false;
        }
        /// <summary>
        /// Copies the assembly-level product version, product name and company name from
        /// Application into the shared utils.basecfg, where other code reads them.
        /// </summary>
        private void init_version()
        {
            //获取版本信息
            utils.basecfg.ProductVersion = Application.ProductVersion;
            utils.basecfg.ProductName = Application.ProductName;
            utils.basecfg.CompanyName = Application.CompanyName;
        }
        /// <summary>
        /// Loads the start page by putting about:blank into the address combo box and calling its
        /// KeyDown handler with a synthetic Enter key, which reuses the normal navigation path. Any
        /// exception is only shown to the user in a message box and then dropped.
        /// </summary>
        private void HomePage()
        {
            try
            {
                KeyEventArgs ea = new KeyEventArgs(Keys.Enter);
                object obj = new object() ;
                comboBox_url.Text = "about:blank";
                comboBox_url_KeyDown(obj,ea);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        //*************************************
        public string do_get_actionid()
        {
            // Each bind or split request asks the control for a fresh action ID with the prefix
            // "smartagent_" and passes it along with the request.
            return axLANRELIX1.CTI_GetActionID("smartagent_");
        }
        /// <summary>
        /// Unbinds the agent number from the device only when binding is not "fixed", dynamic
        /// binding is on, the bound user equals this agent and the bound user is not "none". For
        /// example, bindtype "dynamic", dynamicbind true, binduser "8001" and agentno "8001"
        /// trigger a split. It returns false only if a split was attempted and failed; when the
        /// conditions do not hold it does nothing and returns true.
        /// </summary>
        private bool do_devicesplit()
        {
            //非固定方式并且需要对工号设备进行绑定，设备和工号一致时进行解绑
            if ((utils.agent.bindtype != "fixed") && (utils.agent.dynamicbind && utils.agent.binduser ==utils.agent.agentno) && (utils.agent.binduser != "none"))
            { 
                // A CTI_GetResSuccess result of 0 counts as failure. On success
                // utils.agent.binduser is left as it was.
                if (axLANRELIX1.CTI_GetResSuccess(axLANRELIX1.CTI_SplitUser(utils.agent.binduser, utils.agent.deviceno, do_get_actionid())) == 0)
                {
                    MessageBox.Show("分离设备" + utils.agent.deviceno + "和工号" + utils.agent.binduser + "失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Binds this agent number to the device when binding is not "fixed", dynamic binding is on
        /// and the device is not already bound to this agent. It returns true when nothing is
        /// needed, or when the device ends up bound to agentno.
        /// </summary>
        private bool do_devicebind()
        {
            //非固定方式并且需要对工号设备进行绑定，设备和工号不一致时进行绑定
            if ((utils.agent.bindtype != "fixed") && ((utils.agent.dynamicbind && utils.agent.binduser != utils.agent.agentno)))
            {
                // With no current binding (empty or "none") it binds directly. Any other bound
                // user is split off first. A null binduser would throw here.
                if (utils.agent.binduser.Length == 0 || utils.agent.binduser == "none")
                {
                    if (axLANRELIX1.CTI_GetResSuccess(axLANRELIX1.CTI_BindUser(utils.agent.agentno, utils.agent.deviceno, do_get_actionid())) == 0)
                    {
                        MessageBox.Show("绑定设备" + utils.agent.deviceno + "和工号" + utils.agent.agentno + "失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                    else
                    {
                        // Recording the new binding makes a repeat call a no-op, because binduser
                        // now equals agentno and the outer condition fails.
                        utils.agent.binduser = utils.agent.agentno;
                    }
                }
                else
                {
                    //设备和工号不一致时，先将此时的一致解绑，再重新绑定
                    if (axLANRELIX1.CTI_GetResSuccess(axLANRELIX1.CTI_SplitUser(utils.agent.binduser, utils.agent.deviceno, do_get_actionid())) == 1)
                    {
                        if (axLANRELIX1.CTI_GetResSuccess(axLANRELIX1.CTI_BindUser(utils.agent.agentno, utils.agent.deviceno, do_get_actionid())) == 0)
                        {
                            MessageBox.Show("绑定设备" + utils.agent.deviceno + "和工号" + utils.agent.agentno + "失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                        else
                        {
                            utils.agent.binduser = utils.agent.agentno;
                        }
                    }
                    else
                    {
                        // When the old binding cannot be removed, the new bind is not attempted
                        // and binduser keeps its previous value.
                        MessageBox.Show("分离设备" + utils.agent.deviceno + "和工号" + utils.agent.binduser + "失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Appends one row to listView_calllist from the current utils.callinfo. Nothing is added
        /// when callerid is null or empty. Call types 1 to 4 map to inbound, outbound, internal
        /// inbound and internal outbound, and any other value maps to the generic internal label. A
        /// duration is filled in only for answered calls.
        /// </summary>
        private void do_call_list()
        {
            string calltimelong = "";
           
            if (utils.callinfo.callerid == null || utils.callinfo.callerid.Length == 0)
            {
                return;
            }
            string typename;
            if(utils.callinfo.calltype==1){
                typename="呼入";
            }
            else if (utils.callinfo.calltype==2){
                typename="呼出";
            }
            else if (utils.callinfo.calltype==3)
            {
                typename = "内线呼入";
            }
            else if (utils.callinfo.calltype==4){
                typename="内线呼出";
            }
            else {
                typename="内线";
            }

            string statusname;
            
            if (utils.callinfo.isanswered)
            {
                statusname = "已接";
                DateTime now = DateTime.Now;

                TimeSpan nowSpan = new TimeSpan(now.Ticks);
                TimeSpan answerSpan = new TimeSpan(utils.callinfo.answertime.Ticks);

                // answertime minus now is negative for a call answered in the past. Duration()
                // makes it positive: answered at 10:00:00 and listed at 10:02:05 gives -00:02:05,
                // then 00:02:05, which is written as "0时2分5秒".
                TimeSpan diffSpan = answerSpan.Subtract(nowSpan);

                TimeSpan timelong = diffSpan.Duration();
                calltimelong = timelong.Hours.ToString() + "时" + timelong.Minutes.ToString() + "分" + timelong.Seconds.ToString() + "秒";
            }
            else
            {
                statusname = "未接";
            }

            //新增队列记录
            ListView lsv = listView_calllist;
            // Cell order must match the columns made by create_calllist_view: time, number, type,
            // status, duration. The double-click handler depends on the number sitting at index 1.
            ListViewItem lvi = new ListViewItem(new[] { utils.callinfo.calltime.ToString("MM月dd日 HH时mm分ss秒"), utils.callinfo.callerid,typename,statusname,calltimelong });
            // The caller ID is also kept in the item Tag and in the first cell's Name and Tag, so
            // code can find the row by number without parsing text.
            lvi.Tag = utils.callinfo.callerid;
            if (lvi.SubItems[0] != null)
            {
                lvi.SubItems[0].Name = utils.callinfo.callerid;
                lvi.SubItems[0].Tag = utils.callinfo.callerid;
            }
            lsv.Items.Add(lvi);
        }
        /// <summary>
        /// true restarts timer_talktime with a one-second interval to time the talk, and false
        /// stops it.
        /// </summary>
        private void do_billtime_refresh(bool status)
        {
            if (status)
            {
                timer_talktime.Interval = 1000;
                timer_talktime.Start();
            }
            else
            {
                timer_talktime.Stop();
            }
        }
        /// <summary>
        /// Common look for every list here: grid lines, Details view, clickable headers and
        /// whole-row selection.
        /// </summary>
        private void init_listview_public(ListView lv_var)
        {
            lv_var.GridLines = true;
            lv_var.View = View.Details;
            lv_var.HeaderStyle = ColumnHeaderStyle.Clickable;
            lv_var.FullRowSelect = true;
        }
        private void do_listview_users_init()
        {
            ListView lsv = listView_users;
            toolTip1.SetToolTip(lsv, "点击右键操作");
            init_listview_public(lsv);
            lsv.Columns.Clear();
            lsv.Columns.Add("名称", 150, HorizontalAlignment.Left);
            lsv.Columns.Add("号码", 150, HorizontalAlignment.Left);
            // This overrides the Details view set by init_listview_public. The two columns are
            // only shown if the view is switched back to Details, because ListView draws columns
            // only in that view.
            listView_users.View = View.SmallIcon;
        }
        /// <summary>
        /// Copies the number column (index 1) of the focused row into the dial box. It does not
        /// dial by itself.
        /// </summary>
        private void listView_calllist_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView s = (ListView)sender;
            if (s.FocusedItem != null)
            {
                tstb_phoneno.Text = s.FocusedItem.SubItems[1].Text;
            }
        }
        private void listView_parklist_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView s = (ListView)sender;
            if (s.FocusedItem != null)
            {
                // Passes column 1 (position) and column 2 (number) of the focused row, following
                // the column order of create_parklist_view.
                do_unpark(s.FocusedItem.SubItems[1].Text, s.FocusedItem.SubItems[2].Text);
            }
        }
        /// <summary>
        /// Should run once. A second call would attach the double-click handler again, so it fires
        /// twice, and would append a second set of columns, because Columns is not cleared.
        /// </summary>
        private void create_calllist_view()
        {
            ListView lv = listView_calllist;
            lv.MouseDoubleClick += new MouseEventHandler(listView_calllist_MouseDoubleClick);
            toolTip1.SetToolTip(lv, "双击呼叫记录可进行拨号");
            init_listview_public(lv);

            lv.Columns.Add("时间", 180, HorizontalAlignment.Left);
            lv.Columns.Add("号码", 200, HorizontalAlignment.Left);
            lv.Columns.Add("类型", 100, HorizontalAlignment.Center);
            lv.Columns.Add("状态", 100, HorizontalAlignment.Center);
            lv.Columns.Add("时长", 180, HorizontalAlignment.Left);
            lv.BackColor = Color.White;
        }
        /// <summary>
        /// Should also run once, for the same reasons. listView_parklist_MouseDoubleClick relies on
        /// position being column 1 and number being column 2.
        /// </summary>
        private void create_parklist_view()
        {
            ListView lv = listView_parklist;
            lv.MouseDoubleClick += new MouseEventHandler(listView_parklist_MouseDoubleClick);
            toolTip1.SetToolTip(lv, "双击驻留记录取回呼叫，建立通话");
            init_listview_public(lv);

            lv.Columns.Add("时间", 120, HorizontalAlignment.Center);
            lv.Columns.Add("位置", 80, HorizontalAlignment.Center);
            lv.Columns.Add("号码", 160, HorizontalAlignment.Center);
            lv.Columns.Add("来源", 200, HorizontalAlignment.Center);
            lv.Columns.Add("对方", 200, HorizontalAlignment.Center);
            lv.Columns.Add("有效时间", 80, HorizontalAlignment.Center);
            lv.BackColor = Color.Snow;
        }
        /// <summary>
        /// Talk list with time, calling and called numbers, and both channels. It adds columns
        /// without clearing them first.
        /// </summary>
        private void create_talklist_view()
        {
            ListView lv = listView_talk;
            toolTip1.SetToolTip(lv, "点击右键操作");
            init_listview_public(lv);
            lv.Columns.Add("时间", 180, HorizontalAlignment.Left);
            lv.Columns.Add("主叫号码", 200, HorizontalAlignment.Left);
            lv.Columns.Add("被叫号码", 200, HorizontalAlignment.Left);
            lv.Columns.Add("主叫通道", 250, HorizontalAlignment.Left);
            lv.Columns.Add("被叫通道", 250, HorizontalAlignment.Left);
        }
        /// <summary>
        /// Conference member list. Like the talk list, it appends columns without clearing.
        /// </summary>
        private void create_meetmelist_view()
        {
            ListView lv = listView_meetme;
            toolTip1.SetToolTip(lv, "点击右键操作");
            init_listview_public(lv);
            lv.Columns.Add("编号", 100, HorizontalAlignment.Left);
            lv.Columns.Add("主叫号码", 200, HorizontalAlignment.Left);
            lv.Columns.Add("主叫名称", 200, HorizontalAlignment.Left);
            lv.Columns.Add("参会时间", 250, HorizontalAlignment.Left);
            lv.Columns.Add("状态", 150, HorizontalAlignment.Left);
            lv.Columns.Add("时长", 100, HorizontalAlignment.Left);
        }
        /// <summary>
        /// Received-SMS layout on listView_sms. It clears the columns first, so it and
        /// create_smslists_view can be called repeatedly to switch one list between the two
        /// layouts.
        /// </summary>
        private void create_smslistr_view()
        {
            ListView lv = listView_sms;
            toolTip1.SetToolTip(lv, "点击右键操作");
            init_listview_public(lv);
            lv.Columns.Clear();
            lv.Columns.Add("编号", 100, HorizontalAlignment.Left);
            lv.Columns.Add("时间", 200, HorizontalAlignment.Left);
            lv.Columns.Add("号码", 150, HorizontalAlignment.Left);
            lv.Columns.Add("内容", 450, HorizontalAlignment.Left);
        }
        /// <summary>
        /// Sent-SMS layout. It is the same as the received one plus a trailing status column.
        /// </summary>
        private void create_smslists_view()
        {
            ListView lv = listView_sms;
            toolTip1.SetToolTip(lv, "点击右键操作");
            init_listview_public(lv);
            lv.Columns.Clear();
            lv.Columns.Add("编号", 100, HorizontalAlignment.Left);
            lv.Columns.Add("时间", 200, HorizontalAlignment.Left);
            lv.Columns.Add("号码", 150, HorizontalAlignment.Left);
            lv.Columns.Add("内容", 450, HorizontalAlignment.Left);
            lv.Columns.Add("状态", 100, HorizontalAlignment.Left);
        }
        /// <summary>
        /// Returns the first entry of a comma-separated queue list: "600,601" gives "600", and
        /// "600" is returned unchanged. Split always yields at least one element, so the length
        /// check always passes; ",601" gives an empty string. A null queueno throws.
        /// </summary>
        private string get_default_queueno()
        {
            string defaultque = utils.agent.queueno;
            if (utils.agent.queueno.Contains(","))
            {
                string[] vqueue = utils.agent.queueno.Split(',');
                if (vqueue.Length > 0)
                {
                    defaultque = vqueue[0];
                }
            }
            return defaultque;
        }
        /// <summary>
        /// Builds the wait-display area for one queue: a FlowLayoutPanel on top and a waiting-call
        /// ListView below. The default queue reuses the designer's splitContainer_agent and gets no
        /// new tab. Any other queue gets its own SplitContainer inside a new tab in tab_queue; for
        /// example, queue "601" with default "600" adds the tab "  601队列 ".
        /// </summary>
        private void create_queue_tabpage(string ququename)
        {
            //TabPage
            // SplitContainer
            // Panel1
            //     flp_00000
            // Panel2
            //to create FlowPanel
            FlowLayoutPanel flp = new FlowLayoutPanel();
            // The names "flp_<queue>" and "queue_<queue>" let code find a queue's controls by name
            // later. Creating the same queue twice would give two controls with the same name.
            flp.Name = "flp_" + ququename;
            flp.Dock = DockStyle.Fill;
            flp.BackgroundImage = Resources.bg8;
            flp.BackgroundImageLayout = ImageLayout.Stretch;

            SplitContainer split;
            if (ququename == get_default_queueno())
            {
                split = splitContainer_agent;
            }
            else
            {
                split = new SplitContainer();
                split.Dock = DockStyle.Fill;
                split.Name = "split";
                // Keeps the upper panel, which holds the flow panel, at least 90 pixels tall in
                // new split containers.
                split.Panel1MinSize = 90;
                split.Orientation = Orientation.Horizontal;
            }

            //to create ListView
            ListView lsv = new ListView();
            init_listview_public(lsv);
            lsv.Columns.Add("位置", 50, HorizontalAlignment.Center);
            lsv.Columns.Add("号码", 160, HorizontalAlignment.Center);
            lsv.Columns.Add("等待", 80, HorizontalAlignment.Center);
            lsv.BackColor = Color.LightPink;
            lsv.Name = "queue_" + ququename;
            lsv.Dock = DockStyle.Fill;
            // The Tag repeats the Name, so the list can be recognised from either property.
            lsv.Tag = "queue_" + ququename;
            toolTip1.SetToolTip(lsv, ququename + " 队列排队列表");

            split.Panel1.Controls.Add(flp);
            split.Panel2.Controls.Add(lsv);
            if (ququename != get_default_queueno())
            {
                TabPage tabpage = new TabPage();
                tabpage.Tag = ququename;
                tabpage.Text = "  " + ququename + "队列 ";
                tabpage.Controls.Add(split);

                tab_queue.Controls.Add(tabpage);
            }
        }
        /// <summary>
        /// Logs in to the fax service through the ActiveX control and returns utils.fax.islogin.
        /// The host is the CTI server address, and the port, user, password and log level come from
        /// utils.fax. FAX_Login returning 0 is success; any other result shows a warning and leaves
        /// islogin false.
        /// </summary>
        private bool do_fax_login(bool isrelogin)
        {
            // Missing user or a zero port ends the call before islogin is reset, so islogin keeps
            // whatever value it had before.
            if (utils.fax.user.Length == 0 || utils.fax.port == 0)
            {
                MessageBox.Show("传真配置参数不完整!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
            utils.fax.islogin = false;
            if (isrelogin)
            {
                // On re-login the previous fax session is released before the control is set up
                // and FAX_Init runs again.
                axLANRELIX1.FAX_Free();
            }
            // Fax uses the same host as the CTI connection, and only the port differs.
            axLANRELIX1.FAX_HostName = utils.cti.ip;
            axLANRELIX1.FAX_Port = utils.fax.port;
            axLANRELIX1.FAX_TimeOut = 10;
            axLANRELIX1.FAX_DebugFile = "mvbfax.log";
            axLANRELIX1.FAX_DebugLevel = utils.fax.loglevel;
            axLANRELIX1.FAX_Init();
            if (axLANRELIX1.FAX_Login(utils.fax.user, utils.fax.pass) == 0)
            {
                utils.fax.islogin = true;
            }
            else
            {
                MessageBox.Show("登录传真服务失败，请检查用户名和密码是否与平台配置一致!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return utils.fax.islogin;
        }
    }    
}
