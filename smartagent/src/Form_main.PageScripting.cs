/*
 * Exposes call-control actions of the CTI control as public methods that return small codes or
 * JSON-like strings, and pushes call and state events into the web pages held in the tab controls
 * by invoking named script functions. Most actions first check utils.callinfo.devicestate, then
 * issue one CTI_* command with a fresh id from do_get_actionid, and judge the reply with
 * CTI_GetResSuccess. The usual codes are 0 for accepted, 1 for failed or bad input, and 2 for a
 * device in the wrong state. Agent data in utils.agent and call data in utils.callinfo are shared
 * with the rest of the form and read afresh on each call. The remaining handlers cover the
 * toolbar, transfer, hangup and spy on a selected talk row, fax list sorting, opening tree links
 * in browser tabs, and the meetme conference tree.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Web;

namespace smartagent
{
	public partial class Form_main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Logs the outcome of utils.set_autoboot. On success the message depends on
		/// basecfg.runwithboot, so the same call both enables and disables starting at boot.
		/// </summary>
		private void do_autoboot()
		{
			if ( utils.set_autoboot())
			{
				if (utils.basecfg.runwithboot) { axLANRELIX1.CTI_FileLog(4,"设置自动开机启动成功! "); }
				else
				{ axLANRELIX1.CTI_FileLog(4,"禁止自动开机启动成功! "); }
			}
			else
			{
				axLANRELIX1.CTI_FileLog(4,"设置自动开机启动失败! ");
			}
		}

		/// <summary>
		/// Calls a web CTI endpoint and wraps the reply as {"errcode":..,"errmsg":..,"result":..}.
		/// errcode and errmsg are the integer and header string that get_ctijson fills through its
		/// ref parameters. The result text is inserted as is, so it must already be valid JSON for
		/// the wrapper to parse.
		/// </summary>
		public string sma_DoWebcti(string webcti,string querystring)
		{
			// A new web key is requested before each request's URL is built.
			utils.get_newwebkey();
			string url=utils.get_webctibaseurl(webcti);
            // querystring is joined with '&' and not escaped, so it must already be URL-encoded
            // key=value pairs; base ...?a=1 with 'b=2' gives ...?a=1&b=2.
            url=url +"&"+ querystring;
            string cheader="";
            // json=2 is added only when the caller has not chosen a json mode itself; a
            // querystring carrying json=1 keeps that value.
            if (!url.Contains("json="))
            {
                url = url + "&json=2";
            }
			int iret=0;
            string ret = utils.get_ctijson(url, ref cheader, ref iret); ;

            string sret = "{\"errcode\":\"" + iret.ToString() + "\",\"errmsg\":\"" + cheader + "\",\"result\":" + ret + "}";
			return sret;
		}


		/// <summary>
		/// Places an outbound call from the agent's dial interface to PhoneNo. Returns 2 unless the
		/// device is idle, and 1 for a blank number, a number containing '|', or a rejected
		/// originate. Returns 0 when the CTI control reports success.
		/// </summary>
		public int sma_Dial(string PhoneNo)
		{
			if (utils.callinfo.devicestate != (int)DeviceState.BS_IDEL )
			{
				return 2;
			}
			if (PhoneNo.Trim().Length<=0)
			{
				return 1;
			}
			// '|' separates the channel variables in vstr below, so a number containing it would
			// split into extra variables.
			if (PhoneNo.IndexOf('|')>=0)
			{
				return 1;
			}

			string callerid=utils.agent.outboundcallerid;
			// The busy cursor is shown around the CTI_Originate call and reset before logging and
			// checking the result.
			Cursor=Cursors.AppStarting;
			// Channel variables are NAME=value pairs joined by '|'. For agent 8001 dialing 123
			// this gives FIRSTEXTCALLER=8001|MVB_CALLER=8001|MVB_CALLEE=123|MVB_DIRECT=OUT.
			string vstr="FIRSTEXTCALLER="+utils.agent.agentno+"|MVB_CALLER="+utils.agent.agentno+"|MVB_CALLEE="+PhoneNo+"|MVB_DIRECT=OUT";
			string retstr= axLANRELIX1.CTI_Originate(utils.agent.dialinterface ,utils.agent.context ,PhoneNo ,"1" ,45000 ,callerid,vstr,utils.agent.agentno,null,null
			,1 ,do_get_actionid());
			Cursor=Cursors.Default;
			// The number is logged trimmed, but the untrimmed PhoneNo is what was passed to
			// CTI_Originate and vstr.
			axLANRELIX1.CTI_FileLog(4,string.Format("sma_dial 拨号:{0} ,{1} ,{2}",PhoneNo.Trim(),vstr,callerid ));
			if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
			{
				return 0;
			}
			return 1;

		}

		/// <summary>
		/// Maps the numeric device state to one of failed, idle, used or ring. Any state not listed
		/// keeps the default failed. Offering, in use, hold and park all report used. Every call
		/// writes a log line, including the calls made from do_event_onstate.
		/// </summary>
		public string sma_getStatus()
		{
			string st = "failed";
			switch (utils.callinfo.devicestate)
			{
				case ((int)DeviceState.BS_INVALID):
					st = "failed";
					break;
				case ((int)DeviceState.BS_FAILED):
					st = "failed";
					break;
				case ((int)DeviceState.BS_IDEL):
					st = "idle";
					break;

				case ((int)DeviceState.BS_OFFERING):
				case ((int)DeviceState.BS_INUSE):
				case ((int)DeviceState.BS_HOLD):
				case ((int)DeviceState.BS_INPARK):
					st = "used";
					break;
				case ((int)DeviceState.BS_RINGING):
					st = "ring";
					break;
				case ((int)DeviceState.BS_UNAVAILABLE):
					// An unavailable device counts as idle when the dial interface starts with ZAP
					// in any letter case, e.g. 'Zap/1'; every other interface reports failed.
					if (utils.agent.dialinterface.ToUpper().StartsWith("ZAP"))
					{
						st = "idle";
					}
					else
					{
						st = "failed";
					}
					break;

			}
			axLANRELIX1.CTI_FileLog(4, string.Format("sma_get_status:{0}", st));
			return st;
		}
	
		/// <summary>
		/// Blind transfer: redirects utils.callinfo.bridgechannel to PhoneNo in the agent's
		/// context. It is allowed only while the device is offering, in use or ringing, and returns
		/// 2 otherwise.
		/// </summary>
		public int sma_bldTransfer(string PhoneNo)
		{
			if (utils.callinfo.devicestate != (int)DeviceState.BS_INUSE && utils.callinfo.devicestate !=(int)DeviceState.BS_OFFERING && utils.callinfo.devicestate != (int)DeviceState.BS_RINGING)
			{
				return 2;
			}
			// An empty number returns 0 without sending anything. A null number is not caught here
			// and is passed on to CTI_Redirect.
			if (PhoneNo!=null && PhoneNo.Length==0)
			{
				return 0;
			}

			string retstr= axLANRELIX1.CTI_Redirect(
                utils.callinfo.bridgechannel 
				,null
				,PhoneNo 
				,utils.agent.context 
				,"1"
				,do_get_actionid());
			axLANRELIX1.CTI_FileLog(4,string.Format("sma_bldtransfer 转接通话:{0} ,{1} ,{2},{3}",utils.agent.agentno,utils.callinfo.bridgechannel ,PhoneNo,utils.agent.context));
			if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
			{
				return 0;
			}
			return 1;

		}

		/// <summary>
		/// Attended transfer starts on the agent's own channel (callinfo.channel), not the bridged
		/// one. '#' is appended to the target number, and the same state check and empty-number
		/// shortcut apply as for blind transfer.
		/// </summary>
		public int sma_atxTransfer(string PhoneNo)
		{
			if (utils.callinfo.devicestate != (int)DeviceState.BS_INUSE && utils.callinfo.devicestate !=(int)DeviceState.BS_OFFERING && utils.callinfo.devicestate != (int)DeviceState.BS_RINGING)
			{
				return 2;
			}
			if (PhoneNo!=null && PhoneNo.Length==0)
			{
				return 0;
			}

			string retstr= axLANRELIX1.CTI_Axfer(
                utils.callinfo.channel 
				,PhoneNo+"#"
				,utils.agent.context 
				,do_get_actionid());
			axLANRELIX1.CTI_FileLog(4,string.Format(" sma_atxTransfer 询问转接:{0}, {1}, {2}",utils.callinfo.channel ,PhoneNo,utils.agent.context));
			if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
			{
				return 0;
			}
			return 1;

		}

		/// <summary>
		/// Redirects the bridged channel to extension in_fax in context ext-fax. It needs the same
		/// offering, in use or ringing state as the other transfers and takes no number.
		/// </summary>
		public int sma_faxTransfer(){
			if (utils.callinfo.devicestate != (int)DeviceState.BS_INUSE && utils.callinfo.devicestate !=(int)DeviceState.BS_OFFERING && utils.callinfo.devicestate != (int)DeviceState.BS_RINGING)
			{
				return 2;
			}

			string retstr= axLANRELIX1.CTI_Redirect(
                utils.callinfo.bridgechannel 
				,""
				,"in_fax" 
				,"ext-fax" 
				,"1"
				,do_get_actionid());
			axLANRELIX1.CTI_FileLog(4,string.Format(" sma_faxTransfer 转接:{0}, {1}, {2}",utils.callinfo.channel ,"fax",utils.agent.context));
			if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
			{
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Same pattern as sma_faxTransfer, but sends the bridged channel to extension s in context
		/// from-pstn.
		/// </summary>
		public int sma_ivrTransfer(){
			if (utils.callinfo.devicestate != (int)DeviceState.BS_INUSE && utils.callinfo.devicestate !=(int)DeviceState.BS_OFFERING && utils.callinfo.devicestate != (int)DeviceState.BS_RINGING)
			{
				return 2;
			}

			string retstr= axLANRELIX1.CTI_Redirect(
                utils.callinfo.bridgechannel 
				,""
				,"s" 
				,"from-pstn" 
				,"1"
				,do_get_actionid());
			axLANRELIX1.CTI_FileLog(4,string.Format(" sma_ivrTransfer 转接:{0}, {1}, {2}",utils.callinfo.channel ,"ivr",utils.agent.context));
			if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
			{
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Redirects the bridged channel to '*' plus the agent number in ext-local; agent 8001
		/// gives extension *8001.
		/// </summary>
		public int sma_vmTransfer(){
			if (utils.callinfo.devicestate != (int)DeviceState.BS_INUSE && utils.callinfo.devicestate !=(int)DeviceState.BS_OFFERING && utils.callinfo.devicestate != (int)DeviceState.BS_RINGING)
			{
				return 2;
			}

			string retstr= axLANRELIX1.CTI_Redirect(
                utils.callinfo.bridgechannel 
				,""
				,"*"+utils.agent.agentno 
				,"ext-local" 
				,"1"
				,do_get_actionid());
			axLANRELIX1.CTI_FileLog(4,string.Format(" sma_vmTransfer 转接:{0}, {1}, {2}",utils.callinfo.channel ,"vm",utils.agent.context));
			if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
			{
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Adds PhoneNo as a third party through a Local channel written as Local/number@context,
		/// e.g. Local/123@ctx for context ctx. It uses the same state check as the transfers and
		/// the same number checks and return codes as sma_Dial.
		/// </summary>
		public int sma_threeWay(string PhoneNo)
		{
			if (utils.callinfo.devicestate != (int)DeviceState.BS_INUSE && utils.callinfo.devicestate !=(int)DeviceState.BS_OFFERING && utils.callinfo.devicestate != (int)DeviceState.BS_RINGING)
			{
				return 2;
			}

			if (PhoneNo.Trim().Length<=0 )
			{
				return 1;
			}
			if (PhoneNo.IndexOf('|')>=0)
			{
				return 1;
			}

			// Uses the same '|' separated variable format as sma_Dial, which is why '|' in the
			// number is rejected above.
			string vstr="MVB_CALLER="+utils.agent.agentno+"|MVB_CALLEE="+PhoneNo+"|MVB_DIRECT=OUT|MVB_FIRSTCALLER="+utils.agent.agentno;

            string retstr = axLANRELIX1.CTI_ThreeWay(utils.callinfo.channel, utils.callinfo.bridgechannel, "Local/" + PhoneNo + "@" + utils.agent.context, 1, vstr, utils.agent.outboundcallerid, do_get_actionid());

            axLANRELIX1.CTI_FileLog(4, string.Format("sma_threeWay 三方通话:{0} ,{1} ,{2},{3}", utils.agent.agentno, utils.agent.dialinterface, PhoneNo, vstr));
			
			if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
			{
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Pauses the agent interface in every queue listed in utils.agent.queueno, a
		/// comma-separated list. The loop returns 1 at the first queue that fails, and queues
		/// earlier in the list stay paused. It returns 0 only when every request succeeds.
		/// </summary>
		public int sma_Pause(){
			string retstr="";
			// A single queue skips the split; a list such as '600,601' sends one CTI_QueuePause
			// per entry, in list order.
			if (utils.agent.queueno.Contains(","))
			{
				foreach (string stq in utils.agent.queueno.Split(','))
				{
                    retstr = axLANRELIX1.CTI_QueuePause(utils.agent.dialinterface, 1, stq, do_get_actionid());
                    if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1)
					{
						return 1;
					}
				}
				return 0;
			}
            retstr = axLANRELIX1.CTI_QueuePause(utils.agent.dialinterface, 1,utils.agent.queueno, do_get_actionid());
            if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1)
			{
				return 1;
			}

			return 0;
		}

		/// <summary>
		/// Mirror of sma_Pause with the pause flag set to 0, including the early return on the
		/// first failing queue.
		/// </summary>
		public int sma_Unpause(){
			string retstr="";
			if (utils.agent.queueno.Contains(","))
			{
				foreach (string stq in utils.agent.queueno.Split(','))
				{
                    retstr = axLANRELIX1.CTI_QueuePause(utils.agent.dialinterface, 0, stq, do_get_actionid());
                    if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1)
					{
						return 1;
					}
				}
				return 0;
			}
			retstr= axLANRELIX1.CTI_QueuePause(utils.agent.dialinterface,0,utils.agent.queueno,do_get_actionid());
			if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Hangs up the agent's own channel. There is no device-state check, so the CTI control's
		/// reply alone decides between 0 and 1.
		/// </summary>
		public int sma_Hangup()
		{
			string retstr="";
			retstr= axLANRELIX1.CTI_Hangup(utils.callinfo.channel,do_get_actionid());
			if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Adds the dial interface to each listed queue, passing 0 and 0 as the two extra
		/// arguments. It stops with 1 at the first failure, and earlier additions are left in
		/// place.
		/// </summary>
		public int sma_queueAdd(){
			string retstr="";
			if (utils.agent.queueno.Contains(","))
			{
				foreach (string stq in utils.agent.queueno.Split(','))
				{
                    retstr = axLANRELIX1.CTI_QueueAdd(stq, utils.agent.dialinterface, 0, 0, do_get_actionid());
                    if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1)
					{
						return 1;
					}
				}
				return 0;
			}
			retstr= axLANRELIX1.CTI_QueueAdd(utils.agent.queueno,utils.agent.dialinterface,0,0,do_get_actionid());
			if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1)
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Removes the dial interface from each listed queue, using the same comma handling and
		/// early-return rule as sma_queueAdd.
		/// </summary>
		public int sma_queueRemove(){
			string retstr="";
			if (utils.agent.queueno.Contains(","))
			{
				foreach (string stq in utils.agent.queueno.Split(','))
				{
                    retstr = axLANRELIX1.CTI_QueueRemove(stq, utils.agent.dialinterface, do_get_actionid());
                    if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1)
					{
						return 1;
					}
				}
				return 0;
			}
			retstr= axLANRELIX1.CTI_QueueRemove(utils.agent.queueno,utils.agent.dialinterface,do_get_actionid());
			if (axLANRELIX1.CTI_GetResSuccess(retstr) != 1 )
			{
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Rebinds the device to another agent number. Returns 1 for empty input or a failed unbind
		/// or bind, 2 when the number is unchanged or binding is not allowed, and 0 after a
		/// successful bind.
		/// </summary>
		public int sma_agentBind(string agentno){
			if (agentno==null || agentno.Length==0)
			{
				return 1;
			}
			if (agentno==utils.agent.agentno )
			{
				return 2; // 工号没有变化，不需要操作
			}
			
			// Binding is refused with 2 when bindtype is fixed, or when binduser already equals
			// the requested number even though agentno differs.
			if (utils.agent.bindtype != "fixed" && utils.agent.binduser != agentno)
			{
				// The current user is split from the device first; only a split reply of 0 aborts,
				// and then no new bind is attempted.
				if (utils.agent.binduser!=null && utils.agent.binduser.Length >0)
				{
                    if (axLANRELIX1.CTI_GetResSuccess(axLANRELIX1.CTI_SplitUser(utils.agent.binduser, utils.agent.deviceno, do_get_actionid())) == 0)
					{
						return 1;
					}
				}
				// On success the new number becomes both binduser and agentno, is saved to the
				// agent config section and the member status view is refreshed. Because of that
				// order, the log line shows the new number.
				if (axLANRELIX1.CTI_GetResSuccess(axLANRELIX1.CTI_BindUser(agentno,utils.agent.deviceno,do_get_actionid()))==1)
				{
					utils.agent.binduser = agentno;
					utils.agent.agentno =agentno;
					utils.cfg_save("agent");
					do_memberstatus_refresh();
                    axLANRELIX1.CTI_FileLog(3, string.Format("sma_agentBind 更换工号:{0} ,{1} ,{2}", utils.agent.agentno, utils.agent.deviceno, utils.agent.dialinterface));
					return 0;
				}
				return 1;
			}
			return 2; //工号不能绑定

		}

		/// <summary>
		/// Reads a channel variable from the bridged channel when calltype is 1 or 3, and from the
		/// agent's channel otherwise. The Value field of the reply is returned, and any value
		/// containing the text null becomes empty, e.g. 'null' returns ''.
		/// </summary>
		public string sma_getVar(string varname)
		{
			string retstr="";
			if (utils.callinfo.calltype==1 || utils.callinfo.calltype==3)
			{
				retstr= axLANRELIX1.CTI_GetVar(utils.callinfo.bridgechannel,varname ,do_get_actionid());
			}
			else
			{
				retstr= axLANRELIX1.CTI_GetVar(utils.callinfo.channel ,varname ,do_get_actionid());
			}
			string ret=axLANRELIX1.CTI_GetResResult(retstr,"Value");
			if (ret.Contains("null")){ret="";}
			return ret;
		}

		/// <summary>
		/// 1 shows the CTI toolbar and any other value hides it. Unlike the menu handler below,
		/// this neither saves display_toolbar nor changes the menu text.
		/// </summary>
		public void sma_setToolbar(int st){
			if (st==1)
			{
				toolStrip_CTI.Visible =true;
			}
			else
			{
				toolStrip_CTI.Visible =false;
			}
		}

		public string sma_getMD5(string str)
		{
			// Delegates to utils.get_md5sum; the digest's format is whatever that helper returns.
			return utils.get_md5sum(str);
		}

        // 返回json，脚本中解析
		public object sma_getCallInfo()
		{
			// Builds an object literal with unquoted keys, e.g. {channel:"SIP/8001-01",...}, from
			// nine call fields with every value quoted, calltype included. Values are inserted
			// without escaping, and the unquoted keys mean the page script has to evaluate the
			// text as a JavaScript literal rather than with strict JSON parsing.
			object[] vs={
							 utils.callinfo.channel			 
							,utils.callinfo.uniqueID			 
							,utils.callinfo.bridgechannel		 
							,utils.callinfo.bridgeuniqueID		 
							,utils.callinfo.callerid			 
							,utils.callinfo.callidname		 
							,utils.callinfo.calltype			 
							,utils.callinfo.did				 
							,utils.callinfo.queueno	
						};
			string retstr="{channel:\""+vs[0]
				+"\",uniqueid:\""+vs[1]
				+"\",bridgechannel:\""+vs[2]
				+"\",bridgeuniqueid:\""+vs[3]
				+"\",callerid:\""+vs[4]
				+"\",callidname:\""+vs[5]
				+"\",calltype:\""+vs[6]
				+"\",did:\""+vs[7]
				+"\",queueno:\""+vs[8]
				+"\"}";
			return retstr;
		}
		// 回调函数们(解决呼叫事件的方法在浏览器的页面还没有载入时，导致调用出错的情况)

		private void do_event_oncall_newpage(System.Windows.Forms.WebBrowser webbrowser){

				// Passes the same nine call fields, in the same order as sma_getCallInfo, as
				// separate arguments to sma_onCalledAfterLoad in one given browser. Unlike
				// do_event_oncall, a script error here is shown in a message box instead of being
				// logged.
				object[] vs={
								 utils.callinfo.channel			 
								,utils.callinfo.uniqueID			 
								,utils.callinfo.bridgechannel		 
								,utils.callinfo.bridgeuniqueID		 
								,utils.callinfo.callerid			 
								,utils.callinfo.callidname		 
								,utils.callinfo.calltype			 
								,utils.callinfo.did				 
								,utils.callinfo.queueno			 
							};
				try {
					webbrowser.Document.InvokeScript("sma_onCalledAfterLoad",vs);
					}
					catch(Exception e ) 
					{  
					   MessageBox.Show(e.Message);  
					}
				
				
				
		}

		// 向浏览器发送 呼叫事件
		private void do_event_oncall(){
			// Calls sma_onCalled in every tab of tabControl_WEB that holds a WebBrowser. A failing
			// page is logged at level 0, and the loop goes on to the next tab.
			object[] vs={
							 utils.callinfo.channel			 
							,utils.callinfo.uniqueID			 
							,utils.callinfo.bridgechannel		 
							,utils.callinfo.bridgeuniqueID		 
							,utils.callinfo.callerid			 
							,utils.callinfo.callidname		 
							,utils.callinfo.calltype			 
							,utils.callinfo.did				 
							,utils.callinfo.queueno			 
						};
			for (int i=0;i<tabControl_WEB.TabPages.Count ;i++ )
			{
				WebBrowser browser=do_find_WebBrowser(tabControl_WEB,i);
				if (browser!=null)
				{
					try{
						browser.Document.InvokeScript("sma_onCalled",vs);
					}
					catch(Exception e ) 
					{  
						axLANRELIX1.CTI_FileLog(0,e.Message);
					}
				}
			}
		}

		// 向浏览器发送 事件
		private void do_event_onstate(){
			
			// Sends the agent number, device number, dial interface and the sma_getStatus string
			// to sma_onState in every web tab, so each broadcast also writes one status log line.
			object[] vs={
							 utils.agent.agentno 
							,utils.agent.deviceno 
							,utils.agent.dialinterface 
							,sma_getStatus()
						};
			for (int i=0;i<tabControl_WEB.TabPages.Count ;i++ )
			{
				WebBrowser browser=do_find_WebBrowser(tabControl_WEB,i);
				if (browser!=null)
				{
					try{
						browser.Document.InvokeScript("sma_onState",vs);
					}
					catch(Exception e ) 
					{  
						axLANRELIX1.CTI_FileLog(0,e.Message);
					}
				}
			}
		}

		// 向浏览器获取信息

		private string do_event_getdata(string inputType){
			// Asks the selected web tab first, then every tab in order, including the selected one
			// again, for sma_onGetData(inputType). The first non-null reply is returned as text.
			// It returns '' at once if the selected tab has no browser, and '' when no page
			// answers.
			object[] vs={ inputType };
			WebBrowser browser=do_find_WebBrowser(tabControl_WEB,tabControl_WEB.SelectedIndex);
			if (browser==null)
			{
				return "";
			}
			
			try{
				object ot=browser.Document.InvokeScript("sma_onGetData",vs);
				if (ot!=null){
					return ot.ToString();
				}
			}
			catch(Exception e ) 
			{  
				axLANRELIX1.CTI_FileLog(0,e.Message);
			}
			for(int i=0;i<tabControl_WEB.TabPages.Count;i++ )
			{
				browser=do_find_WebBrowser(tabControl_WEB,i);
				if (browser !=null)
				{
					try{
						object ot=browser.Document.InvokeScript("sma_onGetData",vs);
						if (ot!=null){
							return ot.ToString();
						}
					}
					catch(Exception e ) 
					{  
						axLANRELIX1.CTI_FileLog(0,e.Message);
					}
				}
			}
			return "";
		}

		private void 工具条ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Toggles the toolbar, sets the menu text to the opposite action and stores
			// display_toolbar as '1' when shown or '0' when hidden.
			if (!toolStrip_CTI.Visible)
			{
				tsmi_toolbar.Text="不显示工具条";
				toolStrip_CTI.Visible=true;
				utils.config_setkey("display_toolbar","1");
			}
			else
			{
				toolStrip_CTI.Visible =false;
				tsmi_toolbar.Text="显示工具条";
				utils.config_setkey("display_toolbar","0");
			}
		}
		// 激活已经打开的窗口
		private bool do_find_form(string formname)
		{
			// Activates the first MDI child whose Name equals formname and returns true. It
			// returns false with nothing activated when no such child is open.
			bool find_flag=false;
			foreach (Form form in MdiChildren)  
			{
				if (form.Name==formname) 
				{
					form.Activate();
					find_flag=true;
					break;
				}
			}
			return find_flag;
		}

		

		private void toolStrip_CTI_MouseEnter(object sender, EventArgs e)
		{
			      toolStrip_CTI.Focus(); //1 获得焦点
		}

		private void tbs_transfer_ButtonClick(object sender, EventArgs e)
		{
			// The split button's main part runs tsm_attran_Click with null sender and args, so
			// that handler cannot rely on either.
			tsm_attran_Click(null,null);
		}

		private void lv_faxr_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void contextMenuStrip_tray_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void lv_faxr_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Each click flips the sort order between ascending and descending and moves the arrow
			// mark to the clicked header. On an unsorted list the first click sets Ascending and
			// appends the '▼' mark. A new lvSorter is installed and the list re-sorted.
			ListView lv=(ListView)sender;

			char c='▼';
			// PadLeft(4) gives three spaces before the arrow. The TrimEnd calls below strip arrows
			// and spaces, so repeated clicks never stack marks on any header.
			string updown=c.ToString().PadLeft(4,' ');
			c='▲';
			string downup=c.ToString().PadLeft(4,' ');
			string ssort=updown;
			string txt=lv.Columns[e.Column].Text ;
			if (lv_faxr.Sorting==SortOrder.Ascending)
			{
				ssort=updown;
				lv_faxr.Sorting=SortOrder.Descending;
			}
			else if (lv.Sorting==SortOrder.Descending)
			{
				ssort=downup;
				lv_faxr.Sorting=SortOrder.Ascending;
			}
			else
			{
				lv.Sorting =SortOrder.Ascending;
			}
			for(int i=0 ;i<lv.Columns.Count;i++)
			{
				lv.Columns[i].Text=lv.Columns[i].Text.TrimEnd(new char[]{'▼','▲',' '});
			}
			txt=txt.TrimEnd(new char[]{'▼','▲',' '})+ssort;
			lv.Columns[e.Column].Text =txt;

			// Columns whose header starts with 大小 or 页数 get an lvSorter with the third argument
			// true; all other columns get false.
			if (lv.Columns[e.Column].Text.StartsWith("大小") || lv.Columns[e.Column].Text.StartsWith("页数"))
			{
				lv.ListViewItemSorter =new lvSorter(e.Column,lv.Sorting,true);
			}
			else
			{
				lv.ListViewItemSorter =new lvSorter(e.Column,lv.Sorting,false);
			}
			lv.Sort();
		}

		private void treeViewmvb2000_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Opens the selected node's URL, held in its Tag, with login post data from
			// do_get_loginpostdata. A tab whose Tag equals the node text is selected and
			// re-navigated; otherwise a new browser tab is created. Nodes tagged root do nothing,
			// and any exception is swallowed.
			TreeView tv=(TreeView)sender;
			TreeNode node=tv.SelectedNode;
			if (node==null){return;}
			if(node.Tag.ToString().Equals("root")) {return;}

			int page_index=-1;
			string url=node.Tag.ToString();
			// This form-post content type goes in as an extra header, and WebBrowser.Navigate
			// expects each extra header line to end with CRLF.
			string postheaders="Content-Type: application/x-www-form-urlencoded\r\n";
			byte[] postdata=do_get_loginpostdata();

			try
			{
				if (tabControl_mvb2000.TabPages.Count>0)
				{
					for(int i=0;i<tabControl_mvb2000.TabPages.Count;i++)
					{
						if (tabControl_mvb2000.TabPages[i].Tag != null)
						{
							if ( tabControl_mvb2000.TabPages[i].Tag.ToString() == node.Text)
							{
								page_index=i;
								tabControl_mvb2000.SelectedIndex=i;
								break;
							}
						}
					}
				}
				if (page_index==-1)
				{
					comboBox_url.Text=node.Tag.ToString();
					do_new_browser(tabControl_mvb2000,node.Text,url,postdata,postheaders);
				}
				else
				{
					if (statusStrip1.Visible)
					{ toolStripProgressBar1.Visible=true; }
					comboBox_url.Text=url;
					WebBrowser wb=do_find_WebBrowser(tabControl_mvb2000,page_index);
					if (wb!=null)
					{
						wb.Navigate(url,"",postdata,postheaders);
					}
					bt_go.Enabled=true;
				}
			}
			catch (Exception)
			{
			}
		}


		private void contextMenuStrip_talk_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// In a talk row, columns 1 and 2 hold the two party numbers and columns 3 and 4 their
			// channels. The handler branches on the clicked item's Name, and nothing happens
			// without a selected row.
			ListView lv=listView_talk;
            if (lv == null || lv.SelectedItems.Count == 0) { return; }
			string i0=lv.SelectedItems[0].SubItems[1].Text;
			string i1=lv.SelectedItems[0].SubItems[2].Text;
			string chan0=lv.SelectedItems[0].SubItems[3].Text;
			string chan1=lv.SelectedItems[0].SubItems[4].Text;
			if (e.ClickedItem.Name=="tsmi_bldtran" || e.ClickedItem.Name=="tsmi_atxtran")
			{
				bool topmost_old=this.TopMost;
				// TopMost is turned off while the modal Form_select is open, so the dialog is not
				// kept behind this form, and restored after it closes.
				TopMost=false;
				Form_select f=new Form_select();
				f.set_msg("选择操作对象","操作对象:","转接目标:",i0,i1);
				f.ShowDialog();
				TopMost=topmost_old;

				// Form_select returns its choice through utils.callref: str_val1 is the chosen
				// party and str_val2 the target number. An empty value of either one cancels.
				string moc=utils.callref.str_val1;
				string tarno=utils.callref.str_val2;
				string tranchan="";
				string tochan="";
				if (moc!=null && moc.Length==0){return;}
				if (tarno!=null && tarno.Length==0){return;}
				
				// Choosing the first party makes its channel the one to redirect and the other
				// channel the one for attended transfer; choosing the second swaps them. A choice
				// matching neither leaves both channels empty.
				if (moc==i0){
					tranchan=chan0;
					tochan=chan1;}
				else if (moc==i1){
					tranchan=chan1;
					tochan=chan0;}

				string retstr="";
				// Attended transfer acts on tochan with '#' appended, as in sma_atxTransfer; blind
				// transfer redirects tranchan, as in sma_bldTransfer.
				if (e.ClickedItem.Name=="tsmi_atxtran")
				{
					retstr= axLANRELIX1.CTI_Axfer(  
						tochan 
						,tarno+"#"
						,utils.agent.context 						
						,do_get_actionid());
				}
				else{
					retstr= axLANRELIX1.CTI_Redirect(  
						tranchan
						,null
						,tarno 
						,utils.agent.context 
						,"1"
						,do_get_actionid());
					}
				axLANRELIX1.CTI_FileLog(4,string.Format("转接通话:{0} ,{1} ,{2}",tranchan,moc,tarno));
				if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
				{
					MessageBox.Show("转接完成!","提示",MessageBoxButtons.OK ,MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("转接失败!","提示",MessageBoxButtons.OK ,MessageBoxIcon.Error);
				}

			}
			if (e.ClickedItem.Name=="tsmi_tranivr")
			{
				// Sends the chosen party's channel to extension s in from-pstn, the same target as
				// sma_ivrTransfer. Only the party choice is needed, so the target field label is
				// left empty.
				bool topmost_old=this.TopMost;
				TopMost=false;
				Form_select f=new Form_select();
				f.set_msg("选择操作对象","操作对象:","",i0,i1);
				f.ShowDialog();
				TopMost=topmost_old;

				string moc=utils.callref.str_val1;
				string tarno=utils.callref.str_val2;
				string tranchan="";
				if (moc!=null && moc.Length==0){return;}
				
				if (moc==i0){tranchan=chan0;}
				if (moc==i1){tranchan=chan1;}

				string retstr="";

				retstr= axLANRELIX1.CTI_Redirect(  
					tranchan
					,""
					,"s" 
					,"from-pstn" 
					,"1"
					,do_get_actionid());
				axLANRELIX1.CTI_FileLog(4,string.Format("转语音:{0} ,{1} ,{2}",tranchan,moc,tarno));
				if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
				{
					MessageBox.Show("转接完成!","提示",MessageBoxButtons.OK ,MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("转接失败!","提示",MessageBoxButtons.OK ,MessageBoxIcon.Error);
				}

			}
			if (e.ClickedItem.Name=="tsmi_hangup")
			{
				// Hangs up the row's first channel when it is non-empty, and otherwise the second.
				// Nothing is sent when both are empty.
				string chan;
				if (chan0!=null && chan0.Length > 0)
				{ chan=chan0; }
				else if (chan1!=null && chan1.Length > 0)
				{ chan=chan1; }
				else{ return ;}
				string retstr="";
				retstr= axLANRELIX1.CTI_Hangup(chan
					,do_get_actionid());
				axLANRELIX1.CTI_FileLog(4,string.Format("拆线:{0} ,{1}",chan0,chan1));
				if (axLANRELIX1.CTI_GetResSuccess(retstr)==1)
				{
					MessageBox.Show("拆线完成!","提示",MessageBoxButtons.OK ,MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("拆线失败!","提示",MessageBoxButtons.OK ,MessageBoxIcon.Error);
				}
			}
			if (e.ClickedItem.Name=="tsmi_spy")
			{
				// Starts channel spying from the agent's dial interface on the chosen party, which
				// is passed for two of the arguments. On success a prompt is shown; on failure the
				// reply's Message field is shown.
				bool topmost_old=this.TopMost;
				TopMost=false;
				Form_select f=new Form_select();
				f.set_msg("选择操作对象","操作对象:","",i0,i1);
				f.ShowDialog();
				TopMost=topmost_old;

				string moc=utils.callref.str_val1;
				string tarno=utils.callref.str_val2;

				if (moc!=null && moc.Length==0){return;}
                axLANRELIX1.CTI_FileLog(3,string.Format("监听:{0} ,{1} ,{2}",utils.agent.agentno,utils.agent.dialinterface,moc));
				string retstr="";
				retstr= axLANRELIX1.CTI_ChanSpy(
                    utils.agent.dialinterface
					,moc
					,1
					,""
					,moc 
					,do_get_actionid());
                // Only a result of exactly 0 counts as failure here; any other result goes to the
                // success prompt.
                if (axLANRELIX1.CTI_GetResSuccess(retstr) == 0 )
				{
					MessageBox.Show("监听"+tarno+"失败,原因:"+
						axLANRELIX1.CTI_GetResResult(retstr,"Message"));
				}
				else
				{
					MessageBox.Show("请摘机!");
				}

			}

		}

		private void listView_talk_MouseClick(object sender, MouseEventArgs e)
		{
			// Only administrators get the talk context menu, and only on a right click while a row
			// is selected.
			if (!utils.basecfg.isadmin) { return ;}
			ListView lv=(ListView)sender;

			if (e.Button == MouseButtons.Right)
			{
				if (lv.SelectedItems.Count>0)
				{
					Point P=new Point(e.X,e.Y);  
					contextMenuStrip_talk.Show(lv,P);
				}
			}
		}

		//刷新节点 状态 : lock or unlock
		private void do_meetme_refresh_node(string confnum,string lockst)
		{
            {
                // Under the first root node, swaps the lock word in the text of each child whose
                // Tag equals confnum. Any lockst other than 'lock' is treated as unlock.
                foreach (TreeNode node in treeView_meetme.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString() == confnum)
                    {
                        if (lockst == "lock")
                        {
                            node.Text = node.Text.Replace("未锁定", "已锁定");
                        }
                        else
                        {
                            node.Text = node.Text.Replace("已锁定", "未锁定");
                        }
                    }
                }

                return;
            }
		}

        // 增加 meetme 会议室节点
        private void do_meetme_add(string confnum, string Creation, string Status)
        {

            // A room whose Tag already equals confnum is skipped, so repeated adds leave one node.
            // A new node has text confnum-Creation-Status, e.g. 8600, 10, ok gives '8600-10-ok',
            // with Tag confnum and Name meetme_confnum.
            if (treeView_meetme.Nodes.Count > 0)
            {
                foreach (TreeNode node in treeView_meetme.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString().Equals(confnum))
                    {
                        return;
                    }

                }

            }
            {
                TreeNode node2 = new TreeNode(String.Format("{0}-{1}-{2}", confnum, Creation, Status));
                node2.Tag = confnum;
                node2.Name = "meetme_" + confnum;

                treeView_meetme.Nodes[0].Nodes.Add(node2);
            }

        }

        //删除 meetme 会议室节点
        private void do_meetme_remove(string confnum)
        {
            if (treeView_meetme.Nodes.Count > 0)
            {
                // The member list is cleared first when the removed room is the selected node.
                // Then the first child with a matching Tag is removed, and break ends the foreach
                // right after Remove changes the collection being enumerated.
                if (treeView_meetme.SelectedNode != null && treeView_meetme.SelectedNode.Tag.ToString().Equals(confnum))
                {
                    listView_meetme.Items.Clear();
                }
                foreach (TreeNode node in treeView_meetme.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString().Equals(confnum))
                    {
                        node.Remove();
                        break;
                    }

                }
            }
        }
	}
}
