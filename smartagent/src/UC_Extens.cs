/*
 * A WinForms user control that loads the telephony devices from web CTI XML pages into
 * UC_Extension widgets, lays them out in a flow panel, and keeps them current from CTI events. Two
 * dictionaries are shared by every path: allDialLists maps a dial string to a device number, and
 * allDeviceLists maps a device number to its widget. Channel names in events are cut at the first
 * '-' and resolved through both maps in turn. init must run first, in the order devices, statuses,
 * then calls, because the later steps only update widgets already in the maps. Status codes drive
 * visibility filtering, the summary counts and the paging controls.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
	public class UC_Extens:UserControl
	{
		/// <summary>
		/// When false, every CTI handler here except the three queue-member handlers returns at
		/// once without touching any widget.
		/// </summary>
		public bool eventCatch = true;
		/// <summary>
		/// The five sum fields are zeroed and recounted over all devices on each countUceStatus
		/// call, so they only hold a snapshot from the last status change.
		/// </summary>
		public int sumIdle;
		public int sumOffline;
		public int sumUse;
		public int sumAgent;
		public int sumDynamic;

		private IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private FlowLayoutPanel flp_exts;
		private Panel panel1;
		private Label label1;
		private Button button_reset;
		private Label label3;
		private Label label4;
		private Timer timer_update;
		private ComboBox comboBox_pageno;
		private ComboBox comboBox_perpage;
		private ComboBox comboBox_color;
		private CheckBox checkBox_idle;
		private CheckBox checkBox_use;
		private CheckBox checkBox_offline;
		private TableLayoutPanel tableLayoutPanel2;
		private Panel panel2;
		private Panel panel3;
		private Panel panel4;
		private Panel panel5;
		private Label label_sum;
		private ToolTip toolTip1;
		private Label label_status;
		private TableLayoutPanel tableLayoutPanel3;
		private Label label_sum2;

		/// <summary>
		/// Keys compare without regard to case, so a channel prefix finds its dial whatever its
		/// casing.
		/// </summary>
		public Dictionary<string,string> allDialLists = new Dictionary<string,string>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// Device number to widget, compared with the default case-sensitive comparer. getDevices
		/// replaces this instance with a key-sorted copy, so other code must not hold on to the old
		/// reference.
		/// </summary>
		public Dictionary<string,UC_Extension> allDeviceLists = new Dictionary<string,UC_Extension>();
		
		/// <summary>
		/// Saved settings are read here. A flag that is neither "YES" nor "NO" leaves the designer
		/// default in place: idle and use checked, offline unchecked.
		/// </summary>
		public UC_Extens():base()
		{
			InitializeComponent();
			
			label_sum.Text = "";
			label_sum2.Text = "";
			
			//读取配置
			string colorplan = utils.config_getkey("operatorColorPlan");
			string perpage = utils.config_getkey("operatorPageCounts");
			string idle = utils.config_getkey("operatorIdleDisplay");
			string offline = utils.config_getkey("operatorOfflineDisplay");
			string use = utils.config_getkey("operatorUsedDisplay");
			// Setting Checked raises CheckedChanged, which writes the same flag back to the config
			// and walks the still-empty device map.
			if(idle.Equals("YES")){
				checkBox_idle.Checked = true;
			}else if(idle.Equals("NO")){
				checkBox_idle.Checked = false;
			}
			if(offline.Equals("YES")){
				checkBox_offline.Checked = true;
			}else if(offline.Equals("NO")){
				checkBox_offline.Checked = false;
			}
			if(use.Equals("YES")){
				checkBox_use.Checked = true;
			}else if(use.Equals("NO")){
				checkBox_use.Checked = false;
			}
			
			string index_perpage = utils.config_getkey("operatorIndexPerpage");
			string index_colorplan = utils.config_getkey("operatorIndexColorPlan");
			// Both indexes default to 0, the first entry of each combo box. The colour index is
			// parsed first, so if it fails the page-size index stays 0 even when it is valid.
			int iplan = 0;
			int iperpage = 0;
			try {
				iplan = int.Parse(index_colorplan);
				iperpage = int.Parse(index_perpage);
			} catch (Exception) {
				
			}
			// Setting SelectedIndex from code does not raise SelectionChangeCommitted, so no
			// redisplay or config write happens here. The colour plan reaches widgets only because
			// addExten reads comboBox_color.Text.
			if(iperpage <= this.comboBox_perpage.Items.Count){
				comboBox_perpage.SelectedIndex = iperpage;
			}
			if(iplan <= this.comboBox_color.Items.Count){
				comboBox_color.SelectedIndex = iplan;
			}	
		}
		
		//添加设备
		public UC_Extension addExten(string deviceno,string dial,string devicetype,string user,string cndescription,string context,string spectrunk,string charset)
		{
			// Returns the new widget, or null after showing a message if construction or
			// registration throws. A duplicate device number gets a widget that is returned but
			// never stored.
			UC_Extension uce = null;
			
			try {
				uce = new UC_Extension(deviceno,dial,devicetype,user,cndescription,context,spectrunk,charset);
				// Widgets start hidden and become visible only when updateDisplayByStatus sees a
				// status whose checkbox is checked.
				uce.Visible = false;
				uce.setColorPlan(this.comboBox_color.Text);
				
				// 向队列添加
				if (allDialLists.ContainsKey(dial.ToUpper()) == false) {
					// Dial keys are stored upper-cased and matched without regard to case by
					// getUceByChannel and getUceByDial. If two devices share a dial, the first one keeps
					// it.
					allDialLists.Add(dial.ToUpper(), deviceno);
				}
				
				// 向队列添加
				if (allDeviceLists.ContainsKey(deviceno) == false) {
					allDeviceLists.Add(deviceno, uce);
				}
			} catch (Exception ex) {
				// Because the catch returns null, callers such as getDevices ignore the result and
				// continue with the next row.
				MessageBox.Show("显示设备错误:"+ex.Message + "(" + ex.Source + ")");
				return null;
			}
			
			return uce;
		}
		
		// 批量显示设备
		public bool addExtens(Control[] extens)
		{
			// The "all" entry "全部" or an empty selection adds every widget. Otherwise only the
			// first perpage widgets are added, capped at the array length so 12 widgets with 20
			// per page adds all 12.
			int i = 0;
			if(comboBox_perpage.Text.Equals("全部") || comboBox_perpage.Text.Length == 0){
				flp_exts.Controls.AddRange(extens);
			}else{
				int perpage = int.Parse(this.comboBox_perpage.Text);
				if (perpage > extens.Length) {
					perpage = extens.Length;
				}
				for (i = 0; i < perpage; i++) {
					flp_exts.Controls.Add(extens[i]);
				}
			}
			
			fill_perpage();
			
			return true;
		}
		//根据设置显示
		public void fill_perpage()
		{
			// With no page size, the page list is emptied. DataSource is cleared first because
			// Items cannot be changed while a data source is bound.
			if(comboBox_perpage.Text.Length == 0 || comboBox_perpage.Text.Equals("全部")){
				comboBox_pageno.DataSource = null;
				comboBox_pageno.Items.Clear();
				return;
			}
			
			// The text is one of the numeric entries here, since the "all" entry returned above.
			int perpage = int.Parse(comboBox_perpage.Text);
			if(perpage == 0){
				return;
			}
			
			// Page count rounds up. For example, 45 devices at 20 per page gives 45/20 = 2.25, so
			// 3 pages.
			int pagecount = Convert.ToInt32(Math.Ceiling((float)allDeviceLists.Count / (float)perpage));
			List<PageNoItem> pagenos = new List<PageNoItem>();
			
			for (int i = 1; i <= pagecount; i++) {
				PageNoItem item = default(PageNoItem);
				item.page = i;
				item.display = string.Format("第{0}页",i);
				pagenos.Add(item);
			}
			
			// With no devices, pagecount is 0 and the page combo keeps its previous items. Setting
			// SelectedIndex to 0 here does not fire SelectionChangeCommitted.
			if(pagenos.Count > 0){
				comboBox_pageno.DataSource = null;
				comboBox_pageno.Items.Clear();
				comboBox_pageno.DataSource = pagenos;
				comboBox_pageno.DisplayMember = "display";
				comboBox_pageno.ValueMember = "page";
				comboBox_pageno.SelectedIndex = 0;
			}
		}
		//根据当前页面重新显示
		public void display_extens(int perpage,int pageno,bool resetpagelist)
		{
			// Pages are taken from the map's enumeration order, which getDevices builds sorted by
			// device number.
			Control[] extens = allDeviceLists.Values.ToArray();
			if(extens.Length == 0){
				return;
			}
			// Rebuilding the page list before the clear keeps the page combo in step with a new
			// page size.
			if(resetpagelist){
				fill_perpage();
			}
			
			flp_exts.Controls.Clear();
			// A page size of 0 means "all": every widget is added without paging.
			if(perpage == 0){
				flp_exts.Controls.AddRange(extens);
				return;
			}
			
			int i = 0;
			for (i = 0; i < perpage; i++) {
				// Page numbers start at 1. For example, 45 devices at 20 per page on page 3 gives
				// indexes 40 to 59, and only 40 to 44 exist, so 5 widgets are added.
				int displayIndex = perpage * (pageno - 1) + i;
				if(displayIndex < extens.Length){
					flp_exts.Controls.Add(extens[displayIndex]);	
				}
			}
		}
		//移除分机
		public bool removeExten()
		{
			return true;
		}
		//更新分机
		public bool updateExten(string exten,int extStatus,string callerID)
		{
			return true;
		}
		
		//根据通道获取对象
		public UC_Extension getUceByChannel(string channel)
		{
			// Example: "ABC-123" gives the prefix "ABC". A string with no '-', or one starting
			// with '-', is used whole.
			string channelPrefix = channel;
			
			if(channel.IndexOf('-') > 0){
				channelPrefix = channel.Substring(0,channel.IndexOf('-'));
			}
			String dialExten = "";
			
			// The lookup runs in two steps, prefix to device number to widget. It returns null if
			// either map lacks the key.
			if (allDialLists.ContainsKey(channelPrefix))
			{
				dialExten = allDialLists[channelPrefix];
				if (allDeviceLists.ContainsKey(dialExten)) {
					return allDeviceLists[dialExten];
				}
			}
			
			return null;
		}
		
		//根据拨号获取对象 
		public UC_Extension getUceByDial(string dial)
		{
			// Same two-step lookup as getUceByChannel, but the dial string is used as given with
			// no trimming at '-'.
			String dialExten = "";
			
			if (allDialLists.ContainsKey(dial))
			{
				dialExten = allDialLists[dial];
				if (allDeviceLists.ContainsKey(dialExten)) {
					return allDeviceLists[dialExten];
				}
			}
			return null;
		}
		
		//通道link
		public void onLink(AxDralaTro._DMVBCTIEvents_OnLinkEvent e)
		{
			// In onLink, channel 1 is counted as the calling side and channel 2 as the called
			// side.
			if(eventCatch == false){
				return;
			}
			
			string channel1 = e.Channel1;
			string channel2 = e.Channel2;
			string uniqueid1 = e.Uniqueid1;
			string uniqueid2 = e.Uniqueid2;
			string callerid1 = e.CallerID1;
			string callerid2 = e.CallerID2;
			
			// The calling side records the other party's caller ID and the link time, then starts
			// its talk timer.
			UC_Extension tel1 = getUceByChannel(channel1);
			if(tel1 != null){
				tel1.setLinkPhoneno(e.CallerID2);
				tel1.setLinkTime(DateTime.Now);
				tel1.channel = e.Channel1;
				tel1.linkChannel = e.Channel2;
				tel1.uniqueid = e.Uniqueid1;
				tel1.linkUniqueid = e.Uniqueid2;
				tel1.setSumCallOutAnswered(tel1.getSumCallOutAnswered() + 1);
				
				tel1.timerStart();
			}
			
			// The called side is counted as an answered incoming call.
			UC_Extension tel2 = getUceByChannel(channel2);
			if(tel2 != null){
				tel2.setLinkPhoneno(e.CallerID1);
				tel2.setLinkTime(DateTime.Now);
				tel2.channel = e.Channel2;
				tel2.linkChannel = e.Channel1;
				tel2.uniqueid = e.Uniqueid2;
				tel2.linkUniqueid = e.Uniqueid1;
				tel2.setSumCallInAnswered(tel2.getSumCallInAnswered() + 1);
				
				tel2.timerStart();
			}
		}
		
		//通道解link
		public void onUnLink(AxDralaTro._DMVBCTIEvents_OnUnlinkEvent e)
		{
			if(eventCatch == false){
				return;
			}
			string channel1 = e.mVB_Channel1;
			string channel2 = e.mVB_Channel2;
			
			// Each side found stamps its unlink time and stops its talk timer.
			UC_Extension tel1 = getUceByChannel(channel1);
			if(tel1 != null){
				tel1.setUnLinkTime(DateTime.Now);
				tel1.timerStop();
			}
			
			UC_Extension tel2 = getUceByChannel(channel2);
			if(tel2 != null){
				tel2.setUnLinkTime(DateTime.Now);
				tel2.timerStop();
			}
		}
		
		//通道状态
		public void onStatus(AxDralaTro._DMVBCTIEvents_OnStatusEvent e)
		{
			if(eventCatch == false){
				return;
			}
			
			string channel = e.channel;
			string chanLink = e.Link;
			string chanUniqueid = e.Uniqueid;
			string chanCallerid = e.Callerid;
			string chanCalleridname = e.CalleridName;
			
			// The reporting channel's own widget only gets its channel identifiers updated.
			UC_Extension uce = getUceByChannel(channel);
			
			if(uce != null){
				uce.channel = channel;
				uce.linkChannel = chanLink;
				uce.uniqueid = chanUniqueid;
			}
			
			// The widget on the linked channel shows this channel's caller ID and name as the
			// other party.
			UC_Extension uce2 = getUceByChannel(chanLink);
			
			if(uce2 != null){
				uce2.setLinkPhoneno(chanCallerid);
				uce2.setCallerName(chanCalleridname);
				uce2.channel = chanLink;
				uce2.linkChannel = channel;
				uce2.linkUniqueid = chanUniqueid;
			}
		}
		// 解除保持
		public void onUnhold(AxDralaTro._DMVBCTIEvents_OnUnholdEvent e)
		{
			if(eventCatch == false){
				return;
			}
			
			UC_Extension uce = getUceByChannel(e.channel);
			
			if(uce != null){
				uce.setHold(false);
			}
		}
		
		// 保持
		public void onHold(AxDralaTro._DMVBCTIEvents_OnHoldEvent e)
		{
			if(eventCatch == false){
				return;
			}
			// Hold and unhold only flip the hold flag of the widget found by channel prefix.
			UC_Extension uce = getUceByChannel(e.mvb_channel);
			
			if(uce != null){
				uce.setHold(true);
			}
		}
		
		// 分机状态
		public void onExtensionStatus(AxDralaTro._DMVBCTIEvents_OnExtensionStatusEvent e)
		{
			if(eventCatch == false){
				return;
			}
			
			// Events for device numbers not in the map are ignored. A non-numeric status raises a
			// format error that is reported in a message box.
			if(allDeviceLists.ContainsKey(e.Exten)){
					try {
						int nStatus = int.Parse(e.Status);
						allDeviceLists[e.Exten].setIntStatus(nStatus);
						updateDisplayByStatus(allDeviceLists[e.Exten]);
					} catch (Exception ex) {
						MessageBox.Show("处理设备状态错误:"+ex.Message + "(" + ex.Source + ")");
					}
			}
		}
		
		// 根据状态控制设备显示
		public void updateDisplayByStatus(UC_Extension uce)
		{
			// Status groups used here: 0 is idle; below 0 or 4 is offline; 1, 2, 8 and 9 are in
			// use. Any other code leaves visibility unchanged.
			if (uce.intStatus == 0) {
				//空闲
				if (checkBox_idle.Checked == true) {
					if (uce.Visible == false) {
						uce.Visible = true;
					}
				}else{
					if(uce.Visible == true){
						uce.Visible = false;
					}
				}
			}else{
				// Negative codes count as offline along with 4.
				if(uce.intStatus < 0 || uce.intStatus == 4){
					//离线
					if (checkBox_offline.Checked == true) {
						if (uce.Visible == false) {
							uce.Visible = true;
						}
					}else{
						if(uce.Visible == true){
							uce.Visible = false;
						}
					}
				}else{
					//使用
					if(uce.intStatus == 1 || uce.intStatus == 2 || uce.intStatus == 8 || uce.intStatus == 9 ){
						if (checkBox_use.Checked == true) {
							if (uce.Visible == false) {
								uce.Visible = true;
							}
						}else{
							if(uce.Visible == true){
								uce.Visible = false;
							}
						}
					}
				}
			}
			// The counts are recomputed over the whole map after every single status change.
			countUceStatus();
		}
		// 计算状态数
		public void countUceStatus()
		{
			// Devices whose status falls outside all three groups appear in no sum, so the total
			// shown can be less than the number of devices.
			sumIdle = 0;
			sumUse = 0;
			sumOffline = 0;
			sumAgent = 0;
			sumDynamic = 0;
			
			foreach (KeyValuePair<string, UC_Extension> entry in allDeviceLists) {
				int status = entry.Value.intStatus;
				if (status == 0) {
					//空闲
					sumIdle++;
				}else{
					// Offline: any negative code or 4.
					if(status < 0 || status == 4){
						//离线
						sumOffline++;
					}else{
						//使用
						if(status == 1 || status == 2 || status == 8 || status == 9 ){
							sumUse++;
						}
					}
				}
				
				//是否坐席
				if(entry.Value.getQueueLits().Count > 0){
					// A device counts as an agent when its queue list is not empty, whatever its
					// status.
					sumAgent++;
				}
				// Any device type other than "fixed" counts as dynamic.
				if (entry.Value.deviceType.Equals("fixed") == false) {
					sumDynamic++;
				}
			}
			
			// The total shown here adds only the three status groups.
			label_sum.Text = string.Format("空闲:{0}/使用:{1}/离线:{2}/总数:{3}",sumIdle,sumUse,sumOffline,sumIdle + sumUse + sumOffline);
			// The first figure is the full device count, taken from the map.
			label_sum2.Text = string.Format("固定设备:{0} 动态设备:{1} 其中坐席:{2}",allDeviceLists.Count ,sumDynamic, sumAgent);
		}
		
		// 获取通道指定变量
		public string get_channel_var(string channel,string variable)
		{
			// Requires this control to sit on a Form_main. Otherwise the cast or the null
			// ParentForm throws.
			Form_main f = (Form_main) this.ParentForm;
			AxDralaTro.AxLANRELIX cti = f.get_cti_instance();
			
			string result = "";
			
			// Each call makes one request through the CTI control, using a fresh action ID from
			// the main form.
			string actionid = cti.CTI_GetVar(channel,variable, f.do_get_actionid());
    
			// Returns "" unless the success flag for that action ID is 1. Callers read an empty
			// string as "not set".
			if (1 == cti.CTI_GetResSuccess (actionid)) {
				result = cti.CTI_GetResResult (actionid,"Value");
			}
			return result;
		}
		
		// 通断
		public void onDial(AxDralaTro._DMVBCTIEvents_OnDialEvent e)
		{
			if(eventCatch == false){
				return;
			}
			string callerid = e.Callerid;
			string calleridname = e.CalleridName;
			string destination = e.Destination;
			string destUniqueID = e.DestUniqueID;
			string source = e.Source;
			string srcUniqueID = e.SrcUniqueID;
			
			// The source channel's widget is treated as making an outgoing call: its outgoing
			// count goes up and its direction is set to "去".
			UC_Extension uce = getUceByChannel(source);
			if(uce != null){
				try {
					uce.channel = source;
					uce.linkChannel = destination;
					uce.uniqueid = srcUniqueID;
					uce.linkUniqueid = destUniqueID;
					uce.setSumCallOut(uce.getSumCallOut() + 1);
					uce.setDirect("去");
					
					// The called number comes from MVB_CALLEE, or from DIAL_NUMBER if that is
					// empty. This branch makes up to seven variable requests in turn.
					string dialee = get_channel_var(source,"MVB_CALLEE");
					if(dialee.Length == 0){
						dialee = get_channel_var(source,"DIAL_NUMBER");
					}
					uce.setLinkPhoneno(dialee);
					
					string ee_province = get_channel_var(source,"MVB_PROVINCE");
					string ee_city = get_channel_var(source,"MVB_CITY");
					string ee_simctype = get_channel_var(source,"MVB_SIMCARDTYPE");
					string ee_monitored = get_channel_var(source,"MONITORED");
					string ee_monitorfile = get_channel_var(source,"CALLFILENAME");
					
					// The recording file is kept only when MONITORED is exactly "true". Otherwise
					// it is cleared, so a previous call's file is not shown.
					if(ee_monitored.Equals("true")){
						uce.setmonitorFile(ee_monitorfile);
					}else{
						uce.setmonitorFile("");
					}
					uce.location = ee_province + ee_city + ee_simctype;
				} catch (Exception ex) {
					MessageBox.Show("处理拨号事件错误:"+ex.Message + "(" + ex.Source + ")");
				}
			}
			
			
			// The destination widget is treated as receiving the call: its incoming count goes up
			// and its direction is set to "来".
			UC_Extension uce1 = getUceByChannel(destination);
			if(uce1 != null){
				try {
					uce1.channel = destination;
					uce1.linkChannel = source;
					uce1.uniqueid = srcUniqueID;
					uce1.linkUniqueid = destUniqueID;
					
					uce1.setLinkPhoneno(callerid);
					uce1.setCallerName(calleridname);
					uce1.uniqueid = destUniqueID;
					uce1.linkUniqueid = srcUniqueID;
					
					
					uce1.setSumCallIn(uce1.getSumCallIn() + 1);
					uce1.setDirect("来");
					
					// DID is read from the source channel, not the destination.
					string did = get_channel_var(source,"DID");
					uce1.did = did;
				} catch (Exception ex) {
					MessageBox.Show("处理拨号事件错误:"+ex.Message + "(" + ex.Source + ")");
				}
			}
		}
		
		// PEER状态
		public void onPeerStatus(AxDralaTro._DMVBCTIEvents_OnPeerStatusEvent e)
		{
			if(eventCatch == false){
				return;
			}
			
			string vb_exten = e.Peer;
			string sb_status = e.PeerStatus;
			
			// Peers are matched by dial string, not by channel prefix.
			UC_Extension uce = getUceByDial(vb_exten);
			if(uce == null){
				return;
			}
			
			// Only moves between idle (0) and offline (4) are made. A peer in use keeps its status
			// on register or unregister events.
			if(sb_status.Equals("Registered")){
				if(uce.intStatus == 4){
					uce.setIntStatus(0);
				}
			}else if(sb_status.Equals("Unregistered")){
				if(uce.intStatus == 0){
					uce.setIntStatus(4);
				}
			}
		}
		// 座席被叫
		public void onAgentCalled(AxDralaTro._DMVBCTIEvents_OnAgentCalledEvent e)
		{
			if(eventCatch == false){
				return;
			}
			
			string callerid  = e.Callerid;
			string calleridname   = e.CalleridName;
			string chanCalled    = e.channel;
			string uniqueidCalled  = e.Uniqueid;
			string chanCalling  = e.ChannelCalling;
			string uniqueidCalling  = e.UniqueidCalling;
			string agentcalled  = e.AgentCalled;
			string queuename    = e.QueueName;
			
			// The calling channel's widget is marked as an outgoing call.
			UC_Extension uce1 = getUceByChannel(chanCalling);
			if(uce1 != null){
				uce1.channel = chanCalling;
				uce1.linkChannel = chanCalled;
				uce1.uniqueid = uniqueidCalling;
				uce1.linkUniqueid = uniqueidCalled;
				uce1.setDirect("去");
			}
			
			
			// The agent field is resolved like a channel name, so it is cut at '-' before the
			// lookup.
			UC_Extension uce2 = getUceByChannel(agentcalled);
			if(uce2 != null){
				uce2.channel = chanCalled;
				uce2.linkChannel = chanCalling;
				uce2.uniqueid = uniqueidCalled;
				uce2.linkUniqueid = uniqueidCalling;
				
				uce2.setLinkPhoneno(callerid);
				uce2.setCallerName(calleridname);
				
				uce2.setDirect("来");
				
				// The agent is added to the queue named in the event, and its queue call-in count
				// goes up. onHangup later uses that count for the unanswered figure.
				uce2.addQueueNum(queuename);
				
				uce2.setSumQueueCallIn(uce2.getSumQueueCallIn() + 1);
			}
		}
		// 队列成员加入
		public void OnQueueMemberAdded(AxDralaTro._DMVBCTIEvents_OnQueueMemberAddedEvent e)
		{
			// The member location is resolved like a channel. The member name is written as the
			// device's bound user.
			string mb_MemberName = e.MemberName;
			string mb_Location   = e.Location;
			string mb_Queue      = e.Queue;
			
			UC_Extension uce = getUceByChannel(mb_Location);
			
			if(uce != null){
				uce.addQueueNum(mb_Queue);
				uce.setUser(mb_MemberName);
			}
		}
		// 队列成员退出
		public void OnQueueMemberRemoved(AxDralaTro._DMVBCTIEvents_OnQueueMemberRemovedEvent e)
		{
			string mb_MemberName = e.MemberName;
			string mb_Location   = e.Location;
			string mb_Queue      = e.Queue;
			UC_Extension uce = getUceByChannel(mb_Location);
			
			if(uce != null){
				uce.removeQueueNum(mb_Queue);
			}
		}
		// 队列成员信息
		public void OnQueueMember(AxDralaTro._DMVBCTIEvents_OnQueueMemberEvent e)
		{
			// Adds the queue without changing the user, for members reported by a query rather
			// than a join.
			string mb_MemberName = e.MemberName;
			string mb_Location   = e.Location;
			string mb_Queue      = e.Queue;
			UC_Extension uce = getUceByChannel(mb_Location);
			
			if(uce != null){
				uce.addQueueNum(mb_Queue);
			}
		}
		
		// 挂断
		public void onHangup(AxDralaTro._DMVBCTIEvents_OnHangupEvent e)
		{
			if(eventCatch == false){
				return;
			}
			string channel = e.channel;
			// Hangup resets the device to idle (0), refreshes its visibility and counts, and
			// updates the unanswered count.
			UC_Extension uce1 = getUceByChannel(channel);
			if(uce1 != null){
				
				uce1.setUnLinkTime(DateTime.Now);
				// The epoch time is the "not set" value: when a link time exists but no unlink
				// time was stored, the current time is written straight to the field.
				if(uce1.linkTime != Convert.ToDateTime("1970-01-01 00:00:00") &&  uce1.unLinkTime == Convert.ToDateTime("1970-01-01 00:00:00")){
					uce1.unLinkTime = DateTime.Now;
				}
				
				uce1.setIntStatus(0);
				updateDisplayByStatus(uce1);
				// Unanswered = direct incoming + queue incoming - answered incoming. For example,
				// 5 + 3 - 6 = 2.
				uce1.setNoAnswerDispaly(uce1.sumCallIn + uce1.sumQueueCallIn - uce1.sumCallInAnswered);
			}
		}
		
		// 初始化数据
		public void init()
		{
			// The device panel stays hidden while widgets are created, and a top-most progress
			// form shows the current step.
			flp_exts.Hide();
			
			label_status.Text = "正在初始化数据";
			
			Form_processbar formp = new Form_processbar();
			formp.TopMost = true;
			formp.set_msg("正在获取设备数据");
			formp.Show();
			// The DoEvents calls let the progress form paint before each blocking request.
			Application.DoEvents();Application.DoEvents();
			//获取设备
			if(getDevices() == false){
				formp.Hide();
				formp.Close();
				return;
			}
			// Statuses are loaded only after devices, since rows for unknown devices are skipped.
			formp.set_msg("正在获取设备状态");
			Application.DoEvents();Application.DoEvents();
			//获取设备状态
			if(getExtensionStatus() == false){
				formp.Hide();
				formp.Close();
				return;
			}
			formp.set_msg("正在获取通话数据");
			Application.DoEvents();Application.DoEvents();
			//获取通话数据
			getCalls();
			formp.Hide();
			formp.Close();
			label_status.Text = "";
			
			// Every 15 s the timer refreshes the bound users of adhoc devices. Calling init again
			// restarts the timer.
			this.timer_update.Interval = 1000 * 15;
			timer_update.Start();
			
			flp_exts.Show();
			
		}
		
		// 获取设备
		bool getDevices()
		{
			// Non-admin users ask only for their own device through the appended parameter.
			string url = utils.get_webctibaseurl("getdevices.php");
			string extParam = "";
			if(utils.basecfg.isadmin == false){
				extParam = string.Format("&device={0}",utils.agent.deviceno);
			}
			
			url = url + extParam;
			this.Cursor = Cursors.WaitCursor;
			// A null document means the request failed. init then stops without loading statuses
			// or calls.
			XmlDocument doc = utils.get_ctixml(url);
			
			if(doc == null){
				return false;
			}
			
			// No rows is still success: the cursor is reset and no widgets are added.
			XmlNodeList rows = doc.GetElementsByTagName("row");
			if(rows == null || rows.Count == 0){
				this.Cursor = Cursors.Default;
				return true;
			}
			
			// DoEvents after each row keeps the UI responsive during long loads. Rows whose widget
			// fails to build are skipped.
			for (int i = 0; i < rows.Count; i++) {
				XmlNode row = rows.Item(i);
				string deviceno = utils.get_xmlvalue(row, "id");
				string dial = utils.get_xmlvalue(row, "dial");
				string devicetype = utils.get_xmlvalue(row, "devicetype");
				string user = utils.get_xmlvalue(row, "user");
				string cndescription = utils.get_xmlvalue(row, "cndescription");
				string context = utils.get_xmlvalue(row, "context");
				string spectrunk = utils.get_xmlvalue(row, "spectrunk");
				string charset = utils.get_xmlvalue(row, "callnamecharset");
				
				//自定义新增函数
				addExten(deviceno,dial,devicetype,user,cndescription,context,spectrunk,charset);
				Application.DoEvents();
			}
			//重新排序
			allDeviceLists = allDeviceLists.OrderBy(entry => entry.Key).ToDictionary(pair => pair.Key, pair => pair.Value);
			
			// The widgets are added in sorted order. addExtens shows only the first page and
			// builds the page list.
			UC_Extension[] lists = allDeviceLists.Values.ToArray();
			
			//追加
			addExtens(lists);
			
			this.Cursor = Cursors.Default;
			return true;
		}
		
		// 获取设备状态
		bool getExtensionStatus()
		{
			// Same request pattern as getDevices, with the filter parameter named "exten".
			string url = utils.get_webctibaseurl("getextensionstatus.php");
			string extParam = "";
			if(utils.basecfg.isadmin == false){
				extParam = string.Format("&exten={0}",utils.agent.deviceno);
			}
			url = url + extParam;
			this.Cursor = Cursors.WaitCursor;
			XmlDocument doc = utils.get_ctixml(url);
			
			if(doc == null){
				return false;
			}
			
			XmlNodeList rows = doc.GetElementsByTagName("row");
			if(rows == null || rows.Count == 0){
				this.Cursor = Cursors.Default;
				return true;
			}
			
			for (int i = 0; i < rows.Count; i++) {
				XmlNode row = rows.Item(i);
				string exten = utils.get_xmlvalue(row, "exten");
				string status = utils.get_xmlvalue(row, "status");
				
				// Each known device gets its parsed status and a visibility refresh. A bad status
				// shows a message and the loop goes on.
				if(allDeviceLists.ContainsKey(exten)){
					try {
						allDeviceLists[exten].setIntStatus(int.Parse(status));
						updateDisplayByStatus(allDeviceLists[exten]);
					} catch (Exception e) {
						MessageBox.Show("获取分机状态错误:"+e.Message + "(" + e.Source + ")");
					}
				}
				Application.DoEvents();
			}
			this.Cursor = Cursors.Default;
			return true;
		}
		
		// 获取通话数据
		bool getCalls()
		{
			// Calls are fetched for all users. Rows that match no local device are ignored below.
			string url = utils.get_webctibaseurl("getcalls.php");
			
			this.Cursor = Cursors.WaitCursor;
			XmlDocument doc = utils.get_ctixml(url);
			
			if(doc == null){
				return false;
			}
			
			XmlNodeList rows = doc.GetElementsByTagName("row");
			if(rows == null || rows.Count == 0){
				this.Cursor = Cursors.Default;
				return true;
			}
			
			for (int i = 0; i < rows.Count; i++) {
				XmlNode row = rows.Item(i);
				// Cleared calls and calls already hung up are skipped, so only live calls fill the
				// widgets.
				string clearflag = utils.get_xmlvalue(row, "clearflag");
				if(clearflag.Equals("1")){
					continue;
				}
				string callState = utils.get_xmlvalue(row, "callstate");
				if(callState.Equals("Hangup")){
					continue;
				}
				string srcchannel = utils.get_xmlvalue(row, "srcchannel");
				string dstchannel = utils.get_xmlvalue(row, "dstchannel");
				string srccallerid = utils.get_xmlvalue(row, "srccallerid");
				string srccalleridname = utils.get_xmlvalue(row, "srccalleridname");
				string dstcallerid = utils.get_xmlvalue(row, "dstcallerid");
				string dstcalleridname = utils.get_xmlvalue(row, "dstcalleridname");
				string srcuniqueid = utils.get_xmlvalue(row, "srcuniqueid");
				string dstuniqueid = utils.get_xmlvalue(row, "dstuniqueid");
				string linktime = utils.get_xmlvalue(row, "linktime");
				// Prefixes are cut at the first '-', the same rule as getUceByChannel.
				string srcchannelPrefix = srcchannel.IndexOf('-') > 0 ? srcchannel.Substring(0,srcchannel.IndexOf('-')) : srcchannel;
				string dstchannelPrefix = dstchannel.IndexOf('-') > 0 ? dstchannel.Substring(0,dstchannel.IndexOf('-')) : dstchannel;
				String dialExten = "";
				
				if(allDialLists.ContainsKey(srcchannelPrefix)){
					dialExten = allDialLists[srcchannelPrefix];
					
					if(allDeviceLists.ContainsKey(dialExten)){
						allDeviceLists[dialExten].setLinkPhoneno(dstcallerid);
						// The link time is set to the moment of loading, because only a call in
						// state "Link" is treated as connected.
						if(callState.Equals("Link")){
							allDeviceLists[dialExten].setLinkTime(DateTime.Now);
						}
						
						allDeviceLists[dialExten].channel = srcchannel;
						allDeviceLists[dialExten].linkChannel = dstchannel;
						allDeviceLists[dialExten].uniqueid = srcuniqueid;
						allDeviceLists[dialExten].linkUniqueid = dstuniqueid;
						allDeviceLists[dialExten].setCallerName(dstcalleridname );
						allDeviceLists[dialExten].setDirect("去");
					}
				}
				
				// The destination side is filled as an incoming call, with the source's caller ID
				// and name.
				if(allDialLists.ContainsKey(dstchannelPrefix)){
					dialExten = allDialLists[dstchannelPrefix];
					
					if(allDeviceLists.ContainsKey(dialExten)){
						allDeviceLists[dialExten].setLinkPhoneno(srccallerid);
						if(callState.Equals("Link")){
							allDeviceLists[dialExten].setLinkTime(DateTime.Now);
						}
						
						allDeviceLists[dialExten].channel = dstchannel;
						allDeviceLists[dialExten].linkChannel = srcchannel;
						allDeviceLists[dialExten].uniqueid =  dstuniqueid;
						allDeviceLists[dialExten].linkUniqueid = srcuniqueid;
						allDeviceLists[dialExten].setCallerName(srccalleridname );
						allDeviceLists[dialExten].setDirect("来");
						
						if(callState.Equals("Link")){
							allDeviceLists[dialExten].setLinkTime(DateTime.Now);
						}
					}
				}
				Application.DoEvents();
			}
			this.Cursor = Cursors.Default;
			return true;
		}
		
		// 重置
		void button_reset_Click(object sender, EventArgs e)
		{
			// Reset clears the panel and both maps before init rebuilds everything from the
			// server.
			flp_exts.Hide();
			flp_exts.Controls.Clear();
			allDialLists.Clear();
			allDeviceLists.Clear();
			init();
			flp_exts.Show();
		}
		
		// 离线 显示
		void checkBox_offline_CheckedChanged(object sender, EventArgs e)
		{
			// The offline checkbox shows or hides only widgets with a negative status or 4, then
			// saves the choice.
			CheckBox chk = (CheckBox)sender;
			flp_exts.Hide();
			foreach (KeyValuePair<string, UC_Extension> entry in allDeviceLists) {
				int intStatus = entry.Value.intStatus;
				if (intStatus < 0 || intStatus == 4) {
					if (chk.Checked == true) {
						entry.Value.Show();
					}else{
						entry.Value.Hide();
					}
				}
			}
			flp_exts.Show();
			utils.config_setkey("operatorOfflineDisplay",chk.Checked?"YES":"NO");
		}
		
		// 使用  显示
		void checkBox_use_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			flp_exts.Hide();
			foreach (KeyValuePair<string, UC_Extension> entry in allDeviceLists) {
				int intStatus = entry.Value.intStatus;
				// Any positive status other than 4 counts as in use here, a wider set than the 1,
				// 2, 8 and 9 used by updateDisplayByStatus.
				if (intStatus > 0 && intStatus != 4) {
					if (chk.Checked == true) {
						entry.Value.Show();
					}else{
						entry.Value.Hide();
					}
				}
			}
			flp_exts.Show();
			utils.config_setkey("operatorUsedDisplay",chk.Checked?"YES":"NO");
		}
		
		// 空闲  显示
		void checkBox_idle_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			flp_exts.Hide();
			foreach (KeyValuePair<string, UC_Extension> entry in allDeviceLists) {
				int intStatus = entry.Value.intStatus;
				// Only status 0 widgets are shown or hidden, then the choice is saved.
				if (intStatus == 0) {
					if (chk.Checked == true) {
						entry.Value.Show();
					}else{
						entry.Value.Hide();
					}
				}
			}
			flp_exts.Show();
			utils.config_setkey("operatorIdleDisplay",chk.Checked?"YES":"NO");
		}
		
		// 更新分机绑定号码
		public void updateDeviceUser()
		{
			Form_main f = (Form_main) this.ParentForm;
			AxDralaTro.AxLANRELIX cti = f.get_cti_instance();
			label_status.Text = "获取动态绑定号码";
			// Iterating over a ToList snapshot keeps the loop valid if the map is replaced or
			// cleared during DoEvents, for example by a reset click.
			foreach (KeyValuePair<string, UC_Extension> entry in allDeviceLists.ToList()) {
				// Only "adhoc" devices are queried. The user is updated only on a success flag of
				// 1, trimmed of whitespace.
				if(entry.Value.deviceType.Equals("adhoc")){
					string actionID = cti.CTI_GetDeviceUser(entry.Value.deviceNo,f.do_get_actionid());
					if(1== cti.CTI_GetResSuccess(actionID)){
						string user = cti.CTI_GetResResult(actionID,"Value");
						entry.Value.setUser(user.Trim());
					}
				}
				Application.DoEvents();
				Application.DoEvents();
			}
			
			label_status.Text = "";
		}
		
		// 更新分机绑定号码
		void timer_update_Tick(object sender, EventArgs e)
		{
			// Each tick queries every adhoc device on the UI thread, so the UI waits for each
			// request in turn.
			updateDeviceUser();
		}
		// 根据选择的页给出到分机显示用户
		void comboBox_pageno_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The "all" entry maps to 0, which display_extens reads as "show everything".
			string perpage = comboBox_perpage.Text;
			int iperpage = 0;
			if(perpage.Equals("全部")){
				iperpage = 0;
			}else{
				iperpage = int.Parse(perpage);
			}
			try {
				// A null or 0 selected value becomes page 1. This covers the designer's plain "1"
				// item, which has no bound value.
				int iPageno = Convert.ToInt32(comboBox_pageno.SelectedValue);
				if(iPageno == 0){
					iPageno = 1;
				}
				
				flp_exts.Hide();
				//直接在页面上显示
				display_extens(iperpage,iPageno,false);
				flp_exts.Show();
			} catch (Exception ex) {
				MessageBox.Show("显示指定页号错误:" + ex.Message + "(" + ex.Source + ex.StackTrace + ")");
			}
		}
		// 每页显示数量
		void comboBox_perpage_SelectionChangeCommitted(object sender, EventArgs e)
		{
			string perpage = comboBox_perpage.Text;
			// The index is saved before display, and paging restarts at page 1 with a rebuilt page
			// list.
			utils.config_setkey("operatorIndexPerpage",comboBox_perpage.SelectedIndex.ToString());
			int iperpage = 0;
			if(perpage.Equals("全部")){
				iperpage = 0;
			}else{
				iperpage = int.Parse(perpage);
			}
			// Hiding the panel while it is refilled avoids repeated relayouts for each widget
			// added.
			flp_exts.Hide();
			
			//直接在页面上显示
			display_extens(iperpage,1,true);
			
			flp_exts.Show();	
		}
		// 配色方案
		void comboBox_color_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The colour index is saved for the next start, and the plan is applied to every
			// existing widget.
			utils.config_setkey("operatorIndexColorPlan",comboBox_color.SelectedIndex.ToString());
			string cplan = comboBox_color.Text;
			foreach (KeyValuePair<string, UC_Extension> entry in allDeviceLists.ToList()) {
				entry.Value.setColorPlan(cplan);
				Application.DoEvents();
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			// Disposes the container-owned components, the timer and tooltip, when disposing is
			// true.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the layout: a top toolbar with the reset button, status checkboxes and paging and
		/// colour combos, the scrolling device flow panel in the middle, and a 28-pixel summary bar
		/// at the bottom.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.flp_exts = new FlowLayoutPanel();
			this.panel1 = new Panel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.panel2 = new Panel();
			this.button_reset = new Button();
			this.checkBox_idle = new CheckBox();
			this.checkBox_use = new CheckBox();
			this.checkBox_offline = new CheckBox();
			this.panel3 = new Panel();
			this.label1 = new Label();
			this.comboBox_color = new ComboBox();
			this.panel4 = new Panel();
			this.label3 = new Label();
			this.label4 = new Label();
			this.comboBox_perpage = new ComboBox();
			this.comboBox_pageno = new ComboBox();
			this.panel5 = new Panel();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.label_sum2 = new Label();
			this.label_sum = new Label();
			this.label_status = new Label();
			this.timer_update = new Timer(this.components);
			this.toolTip1 = new ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.flp_exts, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 2);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 7.918969F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 92.08103F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel1.Size = new Size(1042, 572);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// flp_exts
			// 
			this.flp_exts.AutoScroll = true;
			this.flp_exts.AutoSize = true;
			this.flp_exts.Dock = DockStyle.Fill;
			this.flp_exts.Location = new Point(3, 46);
			this.flp_exts.Name = "flp_exts";
			this.flp_exts.Size = new Size(1036, 494);
			this.flp_exts.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.WhiteSmoke;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.tableLayoutPanel2);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1036, 37);
			this.panel1.TabIndex = 1;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.27794F));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52.72206F));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 82F));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 235F));
			this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.panel3, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
			this.tableLayoutPanel2.Location = new Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new Size(1034, 35);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.button_reset);
			this.panel2.Controls.Add(this.checkBox_idle);
			this.panel2.Controls.Add(this.checkBox_use);
			this.panel2.Controls.Add(this.checkBox_offline);
			this.panel2.Dock = DockStyle.Left;
			this.panel2.Location = new Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(306, 29);
			this.panel2.TabIndex = 0;
			// 
			// button_reset
			// 
			this.button_reset.Anchor = AnchorStyles.None;
			this.button_reset.BackColor = Color.WhiteSmoke;
			this.button_reset.FlatStyle = FlatStyle.Flat;
			this.button_reset.ForeColor = Color.DimGray;
			this.button_reset.Location = new Point(6, 2);
			this.button_reset.Margin = new Padding(3, 0, 3, 0);
			this.button_reset.Name = "button_reset";
			this.button_reset.Size = new Size(56, 25);
			this.button_reset.TabIndex = 3;
			this.button_reset.Text = "重置";
			this.toolTip1.SetToolTip(this.button_reset, "重新获取初始数据");
			this.button_reset.UseVisualStyleBackColor = false;
			this.button_reset.Click += new EventHandler(this.button_reset_Click);
			// 
			// checkBox_idle
			// 
			this.checkBox_idle.Anchor = AnchorStyles.None;
			this.checkBox_idle.AutoSize = true;
			this.checkBox_idle.Checked = true;
			this.checkBox_idle.CheckState = CheckState.Checked;
			this.checkBox_idle.FlatStyle = FlatStyle.Flat;
			this.checkBox_idle.Location = new Point(79, 6);
			this.checkBox_idle.Margin = new Padding(3, 0, 3, 0);
			this.checkBox_idle.Name = "checkBox_idle";
			this.checkBox_idle.Size = new Size(55, 19);
			this.checkBox_idle.TabIndex = 12;
			this.checkBox_idle.Text = "空闲";
			this.toolTip1.SetToolTip(this.checkBox_idle, "包含空闲设备");
			this.checkBox_idle.UseVisualStyleBackColor = true;
			this.checkBox_idle.CheckedChanged += new EventHandler(this.checkBox_idle_CheckedChanged);
			// 
			// checkBox_use
			// 
			this.checkBox_use.Anchor = AnchorStyles.None;
			this.checkBox_use.AutoSize = true;
			this.checkBox_use.Checked = true;
			this.checkBox_use.CheckState = CheckState.Checked;
			this.checkBox_use.FlatStyle = FlatStyle.Flat;
			this.checkBox_use.Location = new Point(141, 6);
			this.checkBox_use.Margin = new Padding(3, 0, 3, 0);
			this.checkBox_use.Name = "checkBox_use";
			this.checkBox_use.Size = new Size(55, 19);
			this.checkBox_use.TabIndex = 11;
			this.checkBox_use.Text = "使用";
			this.toolTip1.SetToolTip(this.checkBox_use, "包含使用中设备");
			this.checkBox_use.UseVisualStyleBackColor = true;
			this.checkBox_use.CheckedChanged += new EventHandler(this.checkBox_use_CheckedChanged);
			// 
			// checkBox_offline
			// 
			this.checkBox_offline.Anchor = AnchorStyles.None;
			this.checkBox_offline.AutoSize = true;
			this.checkBox_offline.FlatStyle = FlatStyle.Flat;
			this.checkBox_offline.Location = new Point(202, 6);
			this.checkBox_offline.Margin = new Padding(3, 0, 3, 0);
			this.checkBox_offline.Name = "checkBox_offline";
			this.checkBox_offline.Size = new Size(55, 19);
			this.checkBox_offline.TabIndex = 10;
			this.checkBox_offline.Text = "离线";
			this.toolTip1.SetToolTip(this.checkBox_offline, "包含离线设备");
			this.checkBox_offline.UseVisualStyleBackColor = true;
			this.checkBox_offline.CheckedChanged += new EventHandler(this.checkBox_offline_CheckedChanged);
			// 
			// panel3
			// 
			this.panel3.Anchor = AnchorStyles.None;
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.comboBox_color);
			this.panel3.Location = new Point(805, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(222, 29);
			this.panel3.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.FlatStyle = FlatStyle.Flat;
			this.label1.Location = new Point(53, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(75, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "配色方案:";
			// 
			// comboBox_color
			// 
			this.comboBox_color.Anchor = AnchorStyles.None;
			this.comboBox_color.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_color.FlatStyle = FlatStyle.Flat;
			this.comboBox_color.FormattingEnabled = true;
			this.comboBox_color.ImeMode = ImeMode.Off;
			this.comboBox_color.Items.AddRange(new object[] {
				"默认",
				"简洁",
				"优雅",
				"华丽",
				"柔和",
				"稳重",
				"活泼",
				"可爱",
				"酷炫"});
			this.comboBox_color.Location = new Point(135, 3);
			this.comboBox_color.Margin = new Padding(3, 0, 3, 0);
			this.comboBox_color.Name = "comboBox_color";
			this.comboBox_color.Size = new Size(84, 23);
			this.comboBox_color.TabIndex = 9;
			this.toolTip1.SetToolTip(this.comboBox_color, "选择配色方案");
			this.comboBox_color.SelectionChangeCommitted += new EventHandler(this.comboBox_color_SelectionChangeCommitted);
			// 
			// panel4
			// 
			this.panel4.Anchor = AnchorStyles.None;
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.comboBox_perpage);
			this.panel4.Controls.Add(this.comboBox_pageno);
			this.panel4.Location = new Point(351, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(352, 29);
			this.panel4.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.None;
			this.label3.FlatStyle = FlatStyle.Flat;
			this.label3.Location = new Point(3, 8);
			this.label3.Name = "label3";
			this.label3.Size = new Size(75, 15);
			this.label3.TabIndex = 6;
			this.label3.Text = "每页数量:";
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.None;
			this.label4.AutoSize = true;
			this.label4.FlatStyle = FlatStyle.Flat;
			this.label4.Location = new Point(201, 8);
			this.label4.Name = "label4";
			this.label4.Size = new Size(45, 15);
			this.label4.TabIndex = 8;
			this.label4.Text = "显示:";
			// 
			// comboBox_perpage
			// 
			this.comboBox_perpage.Anchor = AnchorStyles.None;
			this.comboBox_perpage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_perpage.FlatStyle = FlatStyle.Flat;
			this.comboBox_perpage.FormattingEnabled = true;
			this.comboBox_perpage.ImeMode = ImeMode.Alpha;
			this.comboBox_perpage.Items.AddRange(new object[] {
				"全部",
				"10",
				"20",
				"30",
				"40",
				"50",
				"60",
				"70",
				"80",
				"90",
				"100",
				"150",
				"200",
				"300",
				"500"});
			this.comboBox_perpage.Location = new Point(92, 3);
			this.comboBox_perpage.Margin = new Padding(3, 0, 3, 0);
			this.comboBox_perpage.Name = "comboBox_perpage";
			this.comboBox_perpage.Size = new Size(88, 23);
			this.comboBox_perpage.TabIndex = 0;
			this.toolTip1.SetToolTip(this.comboBox_perpage, "选择每页显示对象数量,分页显示对象包含全部设备，\r\n按状态过滤设置对分页操作不起作用。每页分配的设\r\n备包含“空闲”、“使用”、“离线”。您可以点击\r\n状态选项控制设备是否显示出来。");
			this.comboBox_perpage.SelectionChangeCommitted += new EventHandler(this.comboBox_perpage_SelectionChangeCommitted);
			// 
			// comboBox_pageno
			// 
			this.comboBox_pageno.Anchor = AnchorStyles.None;
			this.comboBox_pageno.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_pageno.FlatStyle = FlatStyle.Flat;
			this.comboBox_pageno.FormattingEnabled = true;
			this.comboBox_pageno.ImeMode = ImeMode.Alpha;
			this.comboBox_pageno.Items.AddRange(new object[] {
				"1"});
			this.comboBox_pageno.Location = new Point(254, 3);
			this.comboBox_pageno.Margin = new Padding(3, 0, 3, 0);
			this.comboBox_pageno.Name = "comboBox_pageno";
			this.comboBox_pageno.Size = new Size(84, 23);
			this.comboBox_pageno.TabIndex = 0;
			this.toolTip1.SetToolTip(this.comboBox_pageno, "选择页号,按状态过滤设置对分页操作不起作用。\r\n每页分配的设备包含“空闲”、“使用”、“离线”。\r\n您可以点击状态选项控制设备是否显示出来。");
			this.comboBox_pageno.SelectionChangeCommitted += new EventHandler(this.comboBox_pageno_SelectionChangeCommitted);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.tableLayoutPanel3);
			this.panel5.Dock = DockStyle.Fill;
			this.panel5.Location = new Point(3, 546);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(1036, 23);
			this.panel5.TabIndex = 2;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = Color.LightBlue;
			this.tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
			this.tableLayoutPanel3.ColumnCount = 4;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 409F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 324F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.9434F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.0566F));
			this.tableLayoutPanel3.Controls.Add(this.label_sum2, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.label_sum, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.label_status, 3, 0);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Location = new Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new Size(1036, 23);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// label_sum2
			// 
			this.label_sum2.Dock = DockStyle.Fill;
			this.label_sum2.Location = new Point(416, 2);
			this.label_sum2.Name = "label_sum2";
			this.label_sum2.Size = new Size(318, 19);
			this.label_sum2.TabIndex = 2;
			this.label_sum2.Text = "0/0";
			this.label_sum2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label_sum
			// 
			this.label_sum.Anchor = AnchorStyles.Left;
			this.label_sum.Location = new Point(5, 2);
			this.label_sum.Name = "label_sum";
			this.label_sum.Size = new Size(381, 18);
			this.label_sum.TabIndex = 0;
			this.label_sum.Text = "0/0";
			this.label_sum.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label_status
			// 
			this.label_status.Anchor = AnchorStyles.Right;
			this.label_status.ForeColor = Color.DimGray;
			this.label_status.ImageAlign = ContentAlignment.MiddleRight;
			this.label_status.Location = new Point(893, 2);
			this.label_status.Name = "label_status";
			this.label_status.Size = new Size(138, 19);
			this.label_status.TabIndex = 1;
			this.label_status.Text = "正在初始化";
			this.label_status.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// timer_update
			// 
			this.timer_update.Tick += new EventHandler(this.timer_update_Tick);
			// 
			// UC_Extens
			// 
			this.AutoScaleDimensions = new SizeF(8F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "UC_Extens";
			this.Size = new Size(1042, 572);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
