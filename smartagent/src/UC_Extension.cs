/*
 * Shows one telephone device as a 155×155 tile and turns clicks, menu picks, drags and clipboard
 * pastes on it into CTI commands. Outside callers fill in the device and call data through the
 * setter methods, and call setColorPlan and setIntStatus. Those two methods set the status text,
 * icon, menu enablement and colours, which updateColors applies to the frame and labels. Every
 * action first checks the board lock and the current intStatus. It then gets the CTI instance and
 * a fresh action id from the parent Form_main. timer1 rewrites label_info with the running talk
 * time each second, but only after timerStart has been called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace smartagent
{
    public partial class UC_Extension : UserControl
    {
        //设备基本状态信息
        public string deviceNo;
        /// <summary>
        /// Dial string of this device. It is compared with utils.agent.dialinterface to block
        /// calling or picking up yourself, and compared with a dragged tile's dial to block
        /// dropping a tile on itself. setDial also turns it into the control's Name.
        /// </summary>
        public string dial;
        public string channel;
        /// <summary>
        /// Channel on the other side of the current call. Hang-up, transfer, fax and navigation
        /// redirects all act on this channel, not on channel.
        /// </summary>
        public string linkChannel;
        /// <summary>
        /// uniqueid and linkUniqueid are only written by outside code and emptied by clearCallData;
        /// nothing in this class reads them.
        /// </summary>
        public string uniqueid;
        public string linkUniqueid;
        /// <summary>
        /// The constructor sets this before setDeviceNo runs, which compares it with "fixed"; a
        /// null value here would make that call throw.
        /// </summary>
        public string deviceType;
        /// <summary>
        /// Number shown large in label_ext. It is the callee for calls placed to this tile, and the
        /// caller for calls placed from it by drag or paste.
        /// </summary>
        public string user;
        public string linkPhoneno;  //通话对方号码
        public string linkCallerName;
        /// <summary>
        /// Status code that drives every branch in this class: 0 idle, 1 in use, 2 busy, 4 offline,
        /// 8 ringing, 9 ringback; any other value is treated as unknown. Write it only through
        /// setIntStatus so that the icon, menu and colours stay in step.
        /// </summary>
        public int intStatus;
        /// <summary>
        /// Display text for intStatus, set only by setIntStatus.
        /// </summary>
        public string strStatus;
        public string cnDescription;
        /// <summary>
        /// Dial-plan context of this device. Used when this tile places a call, and as the redirect
        /// context when this tile is dragged onto another.
        /// </summary>
        public string context;
        public string specTrunk;
        /// <summary>
        /// 1970-01-01 00:00:00 is the "not set" value for both times. getTalkTime and setUnLinkTime
        /// compare against exactly that value, so any reset must use the same instant.
        /// </summary>
        public DateTime linkTime;
        public DateTime unLinkTime;
        public string direct = "";  //去/入 0 or 1
        /// <summary>
        /// Only held and reported through setHold/getHold; clearCallData resets it to false.
        /// </summary>
        private Boolean onHold;
        //数据统计部分
        private List<string> queueLits;
        /// <summary>
        /// Call counters are plain fields set and read through the setSum/getSum pairs; this class
        /// never increments them itself.
        /// </summary>
        public int sumCallOut;
        public int sumCallIn;
        public int sumQueueCallIn;  //排队呼入总量
        public int sumCallInAnswered;
        public int sumCallOutAnswered;
        public string location = "";  //该座席的IP地址
        private string monitorFile = "";  //被监听文件名,为空或为Exception时将表示未处于被监听中
        public string did = "";
        /// <summary>
        /// Formatted duration of the last finished call, set by setUnLinkTime. getTalkTime returns
        /// it while the device is idle.
        /// </summary>
        public string talkTime = "";
        public String charset = "gbk";  //传入设备的编码方式

        //各种状态下的颜色
        public color_struct color_idle;
        public color_struct color_ring;
        public color_struct color_ringing;
        public color_struct color_busy;
        public color_struct color_used;
        public color_struct color_offline;
        /// <summary>
        /// Used for any status not in updateColors' switch. setColorPlan always sets it to black
        /// background with white text, whatever plan name is given.
        /// </summary>
        public color_struct color_remove;


        /// <summary>
        /// Builds the tile for one device. It sets the status to nothing, so the tile shows the
        /// designer defaults until setColorPlan and setIntStatus are called.
        /// </summary>
        public UC_Extension(string deviceno, string dial, string devicetype, string user, string cndescription,
                            string context, string spectrunk, string charset)
        {
            // Must run first, because every setter below writes into labels that it creates.
            InitializeComponent();

            // Created before any queue can be added; addQueueNum and getQueueNames would throw on
            // a null list.
            queueLits = new List<string>();

            // deviceType must be assigned before setDeviceNo below, which reads it.
            this.deviceType = devicetype;
            this.context = context;
            this.specTrunk = spectrunk;

            // Both times start at the "not set" value so that getTalkTime returns "" for a call
            // with no link time.
            this.linkTime = Convert.ToDateTime("1970-01-01 00:00:00");
            this.unLinkTime = this.linkTime;

            // This name only survives when the dial string contains "@", because setDial a few
            // lines later replaces Name otherwise.
            this.Name = "D" + deviceno;  //控件的name不允许被纯数字开头

            // Hidden until setDirect receives a non-empty string.
            this.label_direct.Visible = false;

            this.charset = charset;

            // These setters keep each field and its label in step. setLinkPhoneno("") clears the
            // designer's placeholder phone number.
            this.setUser(user);
            this.setDial(dial);
            this.setDeviceNo(deviceno);
            this.setCnDescription(cndescription);
            this.setLinkPhoneno("");

            // All five call counters start at zero for a new tile.
            this.sumCallOut = 0;
            this.sumCallIn = 0;
            this.sumQueueCallIn = 0;
            this.sumCallInAnswered = 0;
            this.sumCallOutAnswered = 0;

            this.onHold = false;

            // The colour sets are created here but hold no plan colours until setColorPlan runs.
            this.color_idle = new color_struct();
            this.color_ring = new color_struct();
            this.color_ringing = new color_struct();
            this.color_used = new color_struct();
            this.color_offline = new color_struct();
            this.color_busy = new color_struct();
            this.color_remove = new color_struct();

            // The listen item is hidden outright for non-admin users. setIntStatus only toggles
            // its Enabled flag, so it stays hidden whatever the status.
            if (!utils.basecfg.isadmin)
            {
                this.监听ToolStripMenuItem.Visible = false;
            }

            // Hides the missed-call badge that the designer shows with a placeholder count.
            this.setNoAnswerDispaly(0);
        }

        //设置去电还是来电标签
        public void setDirect(string s)
        {
            // Keeps the label and the direct field equal. An empty string hides the badge, and any
            // other text, such as "去", shows it.
            this.label_direct.Text = s;
            this.direct = s;
            if (s.Length == 0)
            {
                this.label_direct.Visible = false;
            }
            else
            {
                this.label_direct.Visible = true;
            }
        }


        //启动计时器,一般为通话开始时启动,但如果客户端重启,则可能会隔很久就启动
        public void timerStart()
        {
            // Interval is reset to one second on each start, so timer1_Tick refreshes label_info
            // once per second.
            this.timer1.Interval = 1000;
            this.timer1.Start();

        }

        //停止计时器,挂机时
        public void timerStop()
        {
            // setIntStatus also stops the timer for every status except 1, so calling this is only
            // needed while the device is still in use.
            this.timer1.Stop();

        }

        //当有漏接的未处理电话时的显示
        public void setNoAnswerDispaly(int n)
        {
            // A zero or negative count hides both the badge picture and the number.
            if (n > 0)
            {
                this.toolTip1.SetToolTip(this.label_unanswer, "有" + n + "个未接电话,详情可查询平台报表。");
                // The tooltip keeps the real count while the label is capped at one digit: n = 12
                // gives the tooltip count 12 and the label "9".
                if (n > 9) n = 9;
                this.label_unanswer.Text = n.ToString();
                this.label_unanswer.Visible = true;
                this.pictureBox_noanswer.Visible = true;

            }
            else
            {
                // Resets the label to "0" so later reads of its text do not show an old count.
                this.label_unanswer.Text = "0";
                this.label_unanswer.Visible = false;
                this.pictureBox_noanswer.Visible = false;

            }
        }


        //重置此座席燃用的配色方案
        public void setColorPlan(String planname)
        {
            // The remove colours are fixed and set before any plan branch, so even an unrecognised
            // plan name leaves unknown-status tiles black.
            this.color_remove.backcolor = Color.Black; this.color_remove.othcolor = Color.White; this.color_remove.phonecolor = Color.White; this.color_remove.usercolor = Color.White;


            // Each plan is a separate if, not an else-if chain. An unrecognised name leaves the
            // other six colour sets unchanged, and the call still ends by reapplying updateColors
            // for the current intStatus.
            if (planname.Equals("默认") || planname.Equals("简洁"))
            {
                this.color_idle.backcolor = Color.LightSkyBlue; this.color_idle.phonecolor = Color.White; this.color_idle.usercolor = Color.DarkGreen; this.color_idle.othcolor = Color.DimGray;
                this.color_ring.backcolor = Color.Yellow; this.color_ring.othcolor = Color.DimGray; this.color_ring.phonecolor = Color.Red; this.color_ring.usercolor = Color.Black;
                this.color_ringing.backcolor = Color.YellowGreen; this.color_ringing.othcolor = Color.DimGray; this.color_ringing.phonecolor = Color.Red; this.color_ringing.usercolor = Color.Black;
                this.color_used.backcolor = Color.Red; this.color_used.othcolor = Color.DimGray; this.color_used.phonecolor = Color.White; this.color_used.usercolor = Color.Yellow;
                this.color_busy.backcolor = Color.Pink; this.color_busy.othcolor = Color.DimGray; this.color_busy.phonecolor = Color.White; this.color_busy.usercolor = Color.White;
                this.color_offline.backcolor = Color.DarkGray; this.color_offline.othcolor = Color.White; this.color_offline.phonecolor = Color.White; this.color_offline.usercolor = Color.White;

            }


            // Plans differ only in the values assigned; every branch fills the same six colour
            // sets with all four colours each.
            if (planname.Equals("优雅"))
            {
                this.color_idle.backcolor = Color.SeaGreen; this.color_idle.phonecolor = Color.White; this.color_idle.usercolor = Color.White; this.color_idle.othcolor = Color.LightGray;
                this.color_ring.backcolor = Color.DarkOliveGreen; this.color_ring.othcolor = Color.LightGray; this.color_ring.phonecolor = Color.White; this.color_ring.usercolor = Color.LightGray;
                this.color_ringing.backcolor = Color.DarkOliveGreen; this.color_ringing.othcolor = Color.LightGray; this.color_ringing.phonecolor = Color.White; this.color_ringing.usercolor = Color.LightGray;
                this.color_used.backcolor = Color.Purple; this.color_used.othcolor = Color.LightGray; this.color_used.phonecolor = Color.White; this.color_used.usercolor = Color.White;
                this.color_busy.backcolor = Color.Purple; this.color_busy.othcolor = Color.Black; this.color_busy.phonecolor = Color.White; this.color_busy.usercolor = Color.White;
                this.color_offline.backcolor = Color.DimGray; this.color_offline.othcolor = Color.LightGray; this.color_offline.phonecolor = Color.LightGray; this.color_offline.usercolor = Color.LightGray;
            }


            //华丽
            if (planname.Equals("华丽"))
            {
                this.color_idle.backcolor = Color.DarkSlateBlue; this.color_idle.phonecolor = Color.White; this.color_idle.usercolor = Color.White; this.color_idle.othcolor = Color.LightGray;
                this.color_ring.backcolor = Color.Yellow; this.color_ring.othcolor = Color.LightGray; this.color_ring.phonecolor = Color.Red; this.color_ring.usercolor = Color.LightGray;
                this.color_ringing.backcolor = Color.Red; this.color_ringing.othcolor = Color.LightGray; this.color_ringing.phonecolor = Color.Black; this.color_ringing.usercolor = Color.LightGray;
                this.color_used.backcolor = Color.Red; this.color_used.othcolor = Color.LightGray; this.color_used.phonecolor = Color.Black; this.color_used.usercolor = Color.LightGray;
                this.color_busy.backcolor = Color.Red; this.color_busy.othcolor = Color.LightGray; this.color_busy.phonecolor = Color.Black; this.color_busy.usercolor = Color.LightGray;
                this.color_offline.backcolor = Color.Maroon; this.color_offline.othcolor = Color.Gray; this.color_offline.phonecolor = Color.Gray; this.color_offline.usercolor = Color.Gray;
            }

            //柔和
            if (planname.Equals("柔和"))
            {
                this.color_idle.backcolor = Color.PaleGreen; this.color_idle.phonecolor = Color.MediumSlateBlue; this.color_idle.usercolor = Color.Black; this.color_idle.othcolor = Color.DimGray;
                this.color_ring.backcolor = Color.BlanchedAlmond; this.color_ring.othcolor = Color.DimGray; this.color_ring.phonecolor = Color.White; this.color_ring.usercolor = Color.WhiteSmoke;
                this.color_ringing.backcolor = Color.LightSteelBlue; this.color_ringing.othcolor = Color.DimGray; this.color_ringing.phonecolor = Color.Red; this.color_ringing.usercolor = Color.DimGray;
                this.color_used.backcolor = Color.MediumPurple; this.color_used.othcolor = Color.DimGray; this.color_used.phonecolor = Color.White; this.color_used.usercolor = Color.Black;
                this.color_busy.backcolor = Color.Purple; this.color_busy.othcolor = Color.DimGray; this.color_busy.phonecolor = Color.White; this.color_busy.usercolor = Color.White;
                this.color_offline.backcolor = Color.PaleTurquoise; this.color_offline.othcolor = Color.Gray; this.color_offline.phonecolor = Color.Gray; this.color_offline.usercolor = Color.Gray;
            }


            if (planname.Equals("活泼"))
            {
                this.color_idle.backcolor = Color.LimeGreen; this.color_idle.phonecolor = Color.White; this.color_idle.usercolor = Color.White; this.color_idle.othcolor = Color.DimGray;
                this.color_ring.backcolor = Color.Yellow; this.color_ring.othcolor = Color.DimGray; this.color_ring.phonecolor = Color.OrangeRed; this.color_ring.usercolor = Color.DimGray;
                this.color_ringing.backcolor = Color.Yellow; this.color_ringing.othcolor = Color.DimGray; this.color_ringing.phonecolor = Color.OrangeRed; this.color_ringing.usercolor = Color.DimGray;
                this.color_used.backcolor = Color.Coral; this.color_used.othcolor = Color.DimGray; this.color_used.phonecolor = Color.White; this.color_used.usercolor = Color.White;
                this.color_busy.backcolor = Color.Coral; this.color_busy.othcolor = Color.DimGray; this.color_busy.phonecolor = Color.White; this.color_busy.usercolor = Color.DimGray;
                this.color_offline.backcolor = Color.LightYellow; this.color_offline.othcolor = Color.LightGray; this.color_offline.phonecolor = Color.LightGray; this.color_offline.usercolor = Color.LightGray;
            }


            //稳重
            if (planname.Equals("稳重"))
            {
                this.color_idle.backcolor = Color.DarkGreen; this.color_idle.phonecolor = Color.White; this.color_idle.usercolor = Color.White; this.color_idle.othcolor = Color.LightGray;
                this.color_ring.backcolor = Color.DarkMagenta; this.color_ring.othcolor = Color.Black; this.color_ring.phonecolor = Color.White; this.color_ring.usercolor = Color.Black;
                this.color_ringing.backcolor = Color.DarkMagenta; this.color_ringing.othcolor = Color.Black; this.color_ringing.phonecolor = Color.White; this.color_ringing.usercolor = Color.Black;
                this.color_used.backcolor = Color.Goldenrod; this.color_used.othcolor = Color.Black; this.color_used.phonecolor = Color.White; this.color_used.usercolor = Color.Black;
                this.color_busy.backcolor = Color.Goldenrod; this.color_busy.othcolor = Color.Black; this.color_busy.phonecolor = Color.White; this.color_busy.usercolor = Color.Black;
                this.color_offline.backcolor = Color.DimGray; this.color_offline.othcolor = Color.DarkGray; this.color_offline.phonecolor = Color.DarkGray; this.color_offline.usercolor = Color.DarkGray;
            }



            if (planname.Equals("可爱"))
            {
                this.color_idle.backcolor = Color.PaleVioletRed; this.color_idle.phonecolor = Color.DarkRed; this.color_idle.usercolor = Color.White; this.color_idle.othcolor = Color.White;
                this.color_ring.backcolor = Color.Yellow; this.color_ring.othcolor = Color.DimGray; this.color_ring.phonecolor = Color.OrangeRed; this.color_ring.usercolor = Color.DimGray;
                this.color_ringing.backcolor = Color.Yellow; this.color_ringing.othcolor = Color.White; this.color_ringing.phonecolor = Color.OrangeRed; this.color_ringing.usercolor = Color.White;
                this.color_used.backcolor = Color.HotPink; this.color_used.othcolor = Color.White; this.color_used.phonecolor = Color.DarkRed; this.color_used.usercolor = Color.White;
                this.color_busy.backcolor = Color.Coral; this.color_busy.othcolor = Color.DimGray; this.color_busy.phonecolor = Color.White; this.color_busy.usercolor = Color.DimGray;
                this.color_offline.backcolor = Color.Gray; this.color_offline.othcolor = Color.LightGray; this.color_offline.phonecolor = Color.LightGray; this.color_offline.usercolor = Color.LightGray;
            }


            if (planname.Equals("酷炫"))
            {
                // After the plan branches, the method reapplies the colours for the current
                // status, so a plan change shows at once without waiting for a status update.
                this.color_idle.backcolor = Color.Black; this.color_idle.phonecolor = Color.White; this.color_idle.usercolor = Color.Chartreuse; this.color_idle.othcolor = Color.LightGray;
                this.color_ring.backcolor = Color.DimGray; this.color_ring.othcolor = Color.LightGray; this.color_ring.phonecolor = Color.White; this.color_ring.usercolor = Color.Chartreuse;
                this.color_ringing.backcolor = Color.DimGray; this.color_ringing.othcolor = Color.LightGray; this.color_ringing.phonecolor = Color.White; this.color_ringing.usercolor = Color.Chartreuse;
                this.color_used.backcolor = Color.White; this.color_used.othcolor = Color.DimGray; this.color_used.phonecolor = Color.Black; this.color_used.usercolor = Color.Black;
                this.color_busy.backcolor = Color.White; this.color_busy.othcolor = Color.LightGray; this.color_busy.phonecolor = Color.Black; this.color_busy.usercolor = Color.Black;
                this.color_offline.backcolor = Color.WhiteSmoke; this.color_offline.othcolor = Color.LightGray; this.color_offline.phonecolor = Color.LightGray; this.color_offline.usercolor = Color.LightGray;


            }

            //更新
            updateColors(this.intStatus);

        }


        //清除通话数据
        public void clearCallData()
        {
            // Resets every per-call field. Counters, queues, user and description are kept,
            // because they describe the device and not the call.
            this.did = "";
            this.channel = "";
            this.linkCallerName = "";
            this.linkChannel = "";
            // Goes through the setter so that label_phone is cleared along with the field.
            this.setLinkPhoneno("");
            // Back to the "not set" value, so getTalkTime returns "" until a new link time
            // arrives.
            this.linkTime = Convert.ToDateTime("1970-01-01 00:00:00");
            this.unLinkTime = this.linkTime;
            this.talkTime = "";
            // Clearing the monitor file through its setter also hides the recording icon.
            this.setHold(false);
            this.setmonitorFile("");
            this.linkUniqueid = "";
            this.uniqueid = "";
        }


        //设置换行后的享有对方的来电显示
        public void setCallerName(String callname)
        {
            // The check is case-sensitive and the name is taken only when "unknown" is absent.
            // Otherwise linkCallerName keeps its previous value rather than being emptied.
            if(!callname.Contains("unknown"))
            {
                String tname = this.convertCallnameEncoding(callname);
                // Checked again after decoding, because the decoded text may contain "unknown"
                // even when the raw text did not.
                if(tname.Contains("unknown"))
                {
                    tname = "";
                }

                // setIntStatus later uses this as the tooltip of label_phone (status 1) or
                // label_info (status 8 and 9).
                this.linkCallerName = tname;

            }

        }


        /// <summary>
        /// Decodes a caller name according to charset. Null or empty input returns "" before any
        /// decoder is called.
        /// </summary>
        public string convertCallnameEncoding(string callname)
        {
            if (callname == null || callname.Length == 0)
            {
                return "";
            }
            // "gbk" and "utf8" are the only values with their own branch; the match is exact and
            // case-sensitive.
            if (this.charset.Equals("gbk"))
            {
                return utils.gb2312_unicode(callname);
            }

            if (this.charset.Equals("utf8"))
            {
                return utils.utf8_unicode(callname);
            }

            // Any other charset value falls back to the same decoder as "gbk".
            return utils.gb2312_unicode(callname);

        }
        /// <summary>
        /// Stores the monitor file name and shows the recording icon whenever the value is
        /// non-empty, for example "a.wav" shows it and "" hides it.
        /// </summary>
        public void setmonitorFile(string monitor)
        {
            monitorFile = monitor;

            if (monitor.Length > 0)
            {
                this.updateRecDisplay(true);
            }
            else
            {
                this.updateRecDisplay(false);
            }

        }

        //被监听状态变化时,更新图标的显示
        public void updateRecDisplay(Boolean b)
        {
            // Only toggles visibility; the icon image itself comes from the designer.
            this.pictureBox_rec.Visible = b;
        }
        /// <summary>
        /// Returns exactly what setmonitorFile last stored, "" after clearCallData.
        /// </summary>
        public string getmonitorFile()
        {
            return monitorFile;
        }



        /// <summary>
        /// Only stores the flag; nothing in this class reads it except getHold.
        /// </summary>
        public void setHold(Boolean hold)
        {
            this.onHold = hold;
        }

        public Boolean getHold()
        {
            return onHold;
        }

        /// <summary>
        /// Plain setters and getters for the call counters, with no checks on the values.
        /// </summary>
        public void setSumCallOut(int i)
        {
            this.sumCallOut = i;
        }
        public void setSumCallIn(int i)
        {
            this.sumCallIn = i;
        }
        public void setSumQueueCallIn(int i)
        {
            this.sumQueueCallIn = i;
        }
        public void setSumCallInAnswered(int i)
        {
            this.sumCallInAnswered = i;
        }
        public void setSumCallOutAnswered(int i)
        {
            this.sumCallOutAnswered = i;
        }
        public int getSumCallOut()
        {
            return this.sumCallOut;
        }
        public int getSumCallIn()
        {
            return this.sumCallIn;
        }
        public int getSumQueueCallIn()
        {
            return this.sumQueueCallIn;
        }
        public int getSumCallInAnswered()
        {
            return this.sumCallInAnswered;
        }
        public int getSumCallOutAnswered()
        {
            return this.sumCallOutAnswered;
        }
        /// <summary>
        /// Returns the live list, not a copy. Adding or removing through it skips the icon and
        /// tooltip updates that addQueueNum and removeQueueNum perform.
        /// </summary>
        public List<string> getQueueLits()
        {
            return queueLits;
        }

        /// <summary>
        /// Stores the dial string and, when allowed, makes it the control's Name so the tile can be
        /// found by name.
        /// </summary>
        public void setDial(string dial)
        {
            this.dial = dial;

            //对象控件的name属性会自动过滤非法字符,如含有@的直接无法设置
            if (this.dial.Contains("@"))
            { return; }
            // Slashes become underscores, so "SIP/8001" gives the Name "SIP_8001". A dial
            // containing "@" returns early and leaves the earlier Name in place.
            this.Name = this.dial.Replace('/', '_');
        }

        /// <summary>
        /// label_ext always shows the user value.
        /// </summary>
        public void setUser(string user)
        {
            this.user = user;
            this.label_ext.Text = this.user;
        }

        /// <summary>
        /// Fixed devices get a " F" suffix in the label but not in the field: "8001" shows as "8001
        /// F" while deviceNo stays "8001".
        /// </summary>
        public void setDeviceNo(string deviceno)
        {
            this.deviceNo = deviceno;
            if (this.deviceType.Equals("fixed"))
            {
                this.label_device.Text = this.deviceNo + " F";
            }
            else
            {
                this.label_device.Text = this.deviceNo;
            }
        }



        /// <summary>
        /// Stores the other party's number and shows it in label_phone.
        /// </summary>
        public void setLinkPhoneno(string linkPhoneno)
        {
            // The check ignores case and matches substrings, so "NULL", "Unknown" or "123null" all
            // become "".
            if (linkPhoneno.ToLower().Contains("null") || linkPhoneno.ToLower().Contains("unknown"))
            {
                linkPhoneno = "";
            }

            this.linkPhoneno = linkPhoneno;
            this.label_phone.Text = this.linkPhoneno;

        }

        /// <summary>
        /// Keeps the description field and its label equal.
        /// </summary>
        public void setCnDescription(string cnDescription)
        {
            this.cnDescription = cnDescription;
            this.label_description.Text = this.cnDescription;

        }

        /// <summary>
        /// The caller sets this when a call connects; getTalkTime measures from it while the status
        /// is 1.
        /// </summary>
        public void setLinkTime(DateTime dt)
        {
            this.linkTime = dt;
        }

        /// <summary>
        /// Records the hang-up time and computes talkTime from the link time.
        /// </summary>
        public void setUnLinkTime(DateTime dt)
        {
            // If the call never got a link time, linkTime is set to the hang-up time, so the
            // computed duration is zero rather than measured from 1970.
            if (this.linkTime == Convert.ToDateTime("1970-01-01 00:00:00"))
            {
                this.linkTime = dt;
            }
            this.unLinkTime = dt;
            // Uses format 0 from utils.getDiffTime, unlike the 1 that timer1_Tick passes to
            // getTalkTime.
            this.talkTime = utils.getDiffTime(linkTime, unLinkTime, 0);
        }



        //获取通话时长,格式2/长格式1
        public string getTalkTime(int shortFormat)
        {
            // While in use, the value is recomputed against the current clock, so each timer tick
            // shows a longer duration.
            if (this.intStatus == 1)
            {
                // With no link time yet, an empty string is shown rather than a duration counted
                // from 1970.
                if (this.linkTime == Convert.ToDateTime("1970-01-01 00:00:00"))
                {
                    return "";
                }
                return utils.getDiffTime(this.linkTime, DateTime.Now, shortFormat);

            }
            else if (this.intStatus == 0)
            {
                // Idle shows the duration stored by setUnLinkTime, which is "" after
                // clearCallData.
                return this.talkTime;

            }
            else
            {
                // Ringing, busy, offline and unknown states show no time.
                return "";
            }
        }


        /// <summary>
        /// Picks the colour set for a status code and paints the frame and every label with it.
        /// </summary>
        public void updateColors(int st)
        {
            color_struct usecolor;
            switch (st)
            {
                case 0:
                    usecolor = this.color_idle;
                    break;
                case 1:
                    usecolor = this.color_used;
                    break;
                case 2:
                    usecolor = this.color_busy;
                    break;
                case 4:
                    usecolor = this.color_offline;
                    break;
                case 8:
                    usecolor = this.color_ring;
                    break;
                case 9:
                    usecolor = this.color_ringing;
                    break;

                // Codes 3, 5, 6, 7 and any value above 9 or below 0 fall here and use the remove
                // colours.
                default:
                    usecolor = this.color_remove;
                    break;
            }

            // The back colour goes to panel_frame, which covers the tile. The UserControl's own
            // back colour is only visible in the 5-pixel strip outside the 150×150 panel.
            this.panel_frame.BackColor = usecolor.backcolor;
            this.label_device.ForeColor = usecolor.othcolor;
            this.label_description.ForeColor = usecolor.othcolor;

            // label_ext takes the user colour, label_phone the phone colour, and the device,
            // description and info labels share the other colour.
            this.label_ext.ForeColor = usecolor.usercolor;
            this.label_info.ForeColor = usecolor.othcolor;
            this.label_phone.ForeColor = usecolor.phonecolor;

        }

        /// <summary>
        /// Sets the status, then its text, status icon, timer and context-menu enablement, and
        /// finally the colours. Each case sets all ten menu items that it manages.
        /// </summary>
        public void setIntStatus(int intStatus)
        {
            this.intStatus = intStatus;
            switch (this.intStatus)
            {
                // Idle allows only calling, pasting and conference.
                case 0:
                    this.strStatus = "空闲";
                    this.pb_status.Image = global::smartagent.Properties.Resources.Phone_onhook;
                    // Every status except 1 stops the timer. Status 1 does not start it;
                    // timerStart has to be called separately.
                    timer1.Stop();
                    this.监听ToolStripMenuItem.Enabled = false;
                    this.转接ToolStripMenuItem.Enabled = false;
                    this.拆除ToolStripMenuItem.Enabled = false;
                    this.代接ToolStripMenuItem.Enabled = false;
                    this.呼叫ToolStripMenuItem.Enabled = true;
                    this.转传真ToolStripMenuItem.Enabled = false;
                    this.转导航ToolStripMenuItem.Enabled = false;
                    this.粘贴ToolStripMenuItem.Enabled = true;
                    this.会议ToolStripMenuItem.Enabled = true;
                    this.三方ToolStripMenuItem.Enabled = false;
                    break;
                // In use enables everything except pickup.
                case 1:
                    this.panel_frame.BackColor = this.color_used.backcolor;
                    this.strStatus = "使用";
                    this.pb_status.Image = global::smartagent.Properties.Resources.Phone_talk;
                    // The caller name becomes label_phone's tooltip, so setCallerName should run
                    // before this for the name to appear.
                    this.toolTip1.SetToolTip(this.label_phone, this.linkCallerName);
                    this.监听ToolStripMenuItem.Enabled = true;
                    this.转接ToolStripMenuItem.Enabled = true;
                    this.拆除ToolStripMenuItem.Enabled = true;
                    this.代接ToolStripMenuItem.Enabled = false;
                    this.呼叫ToolStripMenuItem.Enabled = true;
                    this.转传真ToolStripMenuItem.Enabled = true;
                    this.转导航ToolStripMenuItem.Enabled = true;
                    this.粘贴ToolStripMenuItem.Enabled = true;
                    this.会议ToolStripMenuItem.Enabled = true;
                    this.三方ToolStripMenuItem.Enabled = true;
                    break;
                // Busy leaves only the listen item enabled.
                case 2:
                    this.panel_frame.BackColor = this.color_busy.backcolor;
                    this.strStatus = "正忙";
                    this.pb_status.Image = global::smartagent.Properties.Resources.Phone_talk;
                    timer1.Stop();
                    this.监听ToolStripMenuItem.Enabled = true;
                    this.转接ToolStripMenuItem.Enabled = false;
                    this.拆除ToolStripMenuItem.Enabled = false;
                    this.代接ToolStripMenuItem.Enabled = false;
                    this.呼叫ToolStripMenuItem.Enabled = false;
                    this.转传真ToolStripMenuItem.Enabled = false;
                    this.转导航ToolStripMenuItem.Enabled = false;
                    this.粘贴ToolStripMenuItem.Enabled = false;
                    this.会议ToolStripMenuItem.Enabled = false;
                    this.三方ToolStripMenuItem.Enabled = false;
                    break;

                // Offline clears the status icon and disables every managed item.
                case 4:
                    this.panel_frame.BackColor = this.color_offline.backcolor;
                    this.strStatus = "离线";
                    this.pb_status.Image = null;
                    timer1.Stop();
                    this.监听ToolStripMenuItem.Enabled = false;
                    this.转接ToolStripMenuItem.Enabled = false;
                    this.拆除ToolStripMenuItem.Enabled = false;
                    this.代接ToolStripMenuItem.Enabled = false;
                    this.呼叫ToolStripMenuItem.Enabled = false;
                    this.转传真ToolStripMenuItem.Enabled = false;
                    this.转导航ToolStripMenuItem.Enabled = false;
                    this.粘贴ToolStripMenuItem.Enabled = false;
                    this.会议ToolStripMenuItem.Enabled = false;
                    this.三方ToolStripMenuItem.Enabled = false;
                    break;
                // Ringing allows pickup, transfer, hang-up, fax and navigation. The caller name
                // goes on label_info rather than on label_phone.
                case 8:
                    this.panel_frame.BackColor = this.color_ring.backcolor;
                    this.strStatus = "振铃";
                    this.pb_status.Image = global::smartagent.Properties.Resources.Phone_ring2;
                    // label_info's tooltip keeps this name until a later status 8 or 9 replaces
                    // it; status 1 does not touch it.
                    this.toolTip1.SetToolTip(this.label_info, this.linkCallerName);
                    timer1.Stop();
                    this.监听ToolStripMenuItem.Enabled = false;
                    this.转接ToolStripMenuItem.Enabled = true;
                    this.拆除ToolStripMenuItem.Enabled = true;
                    this.代接ToolStripMenuItem.Enabled = true;
                    this.呼叫ToolStripMenuItem.Enabled = false;
                    this.转传真ToolStripMenuItem.Enabled = true;
                    this.转导航ToolStripMenuItem.Enabled = true;
                    this.粘贴ToolStripMenuItem.Enabled = false;
                    this.会议ToolStripMenuItem.Enabled = false;
                    this.三方ToolStripMenuItem.Enabled = false;
                    break;
                // Ringback allows only hang-up.
                case 9:
                    this.panel_frame.BackColor = this.color_ringing.backcolor;
                    this.strStatus = "回铃";
                    this.pb_status.Image = global::smartagent.Properties.Resources.Phone_ring1;
                    this.toolTip1.SetToolTip(this.label_info, this.linkCallerName);
                    timer1.Stop();
                    this.监听ToolStripMenuItem.Enabled = false;
                    this.转接ToolStripMenuItem.Enabled = false;
                    this.拆除ToolStripMenuItem.Enabled = true;
                    this.代接ToolStripMenuItem.Enabled = false;
                    this.呼叫ToolStripMenuItem.Enabled = false;
                    this.转传真ToolStripMenuItem.Enabled = false;
                    this.转导航ToolStripMenuItem.Enabled = false;
                    this.粘贴ToolStripMenuItem.Enabled = false;
                    this.会议ToolStripMenuItem.Enabled = false;
                    this.三方ToolStripMenuItem.Enabled = false;
                    break;
                // An unknown code disables everything and uses the remove colours.
                default:
                    this.panel_frame.BackColor = this.color_remove.backcolor;
                    this.strStatus = "未知";
                    this.pb_status.Image = null;
                    timer1.Stop();
                    this.监听ToolStripMenuItem.Enabled = false;
                    this.转接ToolStripMenuItem.Enabled = false;
                    this.拆除ToolStripMenuItem.Enabled = false;
                    this.代接ToolStripMenuItem.Enabled = false;
                    this.呼叫ToolStripMenuItem.Enabled = false;
                    this.转传真ToolStripMenuItem.Enabled = false;
                    this.转导航ToolStripMenuItem.Enabled = false;
                    this.粘贴ToolStripMenuItem.Enabled = false;
                    this.会议ToolStripMenuItem.Enabled = false;
                    this.三方ToolStripMenuItem.Enabled = false;
                    break;
            }

            // This repeats the back colour set in the case and adds the label colours. It must
            // come after the switch so that the colours match the stored code.
            this.updateColors(this.intStatus);
            // Forces an immediate repaint of the icon and frame instead of waiting for the message
            // loop.
            this.pb_status.Refresh();
            this.panel_frame.Refresh();

        }


        //获取坐席服务中的对列名字符串
        public string getQueueNames()
        {
            // Joins the queue names with commas in insertion order: ["A","B"] gives "A,B", and an
            // empty list gives "".
            string names = "";
            foreach (string s in queueLits)
            {
                if (names.Length == 0)
                {
                    names = s;
                }
                else
                {
                    names += "," + s;
                }

            }
            return names;
        }
        /// <summary>
        /// Adds a queue once, ignoring duplicates, and shows the agent icon with the joined names
        /// in its tooltip.
        /// </summary>
        public void addQueueNum(string q)
        {
            if (!queueLits.Contains(q))
            {
                queueLits.Add(q);
            }

            // The icon is shown even when the queue was already in the list; the tooltip is
            // rebuilt either way.
            this.pictureBox_agnet.Visible = true;
            this.toolTip1.SetToolTip(this.pictureBox_agnet, "在" + getQueueNames() + "队列服务");


        }

        /// <summary>
        /// Removes a queue if present; removing an absent name changes nothing in the list.
        /// </summary>
        public void removeQueueNum(string q)
        {

            if (queueLits.Contains(q))
            {
                queueLits.Remove(q);
            }
            // After adding "A" and "B" and removing "A", the tooltip reads "在B队列服务". Removing "B"
            // as well hides the icon.
            if (queueLits.Count > 0)
            {
                this.pictureBox_agnet.Visible = true;
                this.toolTip1.SetToolTip(this.pictureBox_agnet, "在" + getQueueNames() + "队列服务");
            }
            else
            {
                // The tooltip is cleared before the icon is hidden, so no stale queue list shows
                // up later.
                this.toolTip1.SetToolTip(this.pictureBox_agnet, "");
                this.pictureBox_agnet.Visible = false;
            }

        }

        /// <summary>
        /// Handles a left double-click anywhere on the tile: it dials when idle, picks up when
        /// ringing, and hangs up when in use or in ringback. Busy, offline and unknown states do
        /// nothing.
        /// </summary>
        public void do_cti_action()
        {

            // Each user action begins with this lock check and returns before touching the CTI
            // instance.
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }
            // The agent's outbound caller id, passed as the caller id when dialing this device.
            string dn = utils.agent.outboundcallerid;

            try
            {
                // The tile must sit on a Form_main. Any other parent makes the cast fail, and the
                // catch below shows that as a message box.
                Form_main pform = (Form_main)this.ParentForm;
                AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();


                // Calls this device from the agent's own interface. The self check blocks the case
                // where this tile is the agent's own phone.
                if (intStatus == 0)
                {//如果是空闲则表示拨打
                    //检测是否呼叫自己
                    if (dial.Equals(utils.agent.dialinterface))
                    {
                        MessageBox.Show("不能呼叫自己!");
                        return;
                    }

                    // The busy cursor is shown while CTI_Originate runs and reset afterwards.
                    this.Cursor = Cursors.AppStarting;
                    // Builds pipe-separated call variables. With agentno "100" and user "8001"
                    // this gives
                    // "FIRSTEXTCALLER=100|MVB_CALLER=100|MVB_CALLEE=8001|MVB_DIRECT=OUT".
                    String usepara = String.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT", utils.agent.agentno, user);

                    // Originates from the agent's dialinterface and context to this device's user,
                    // with a 45000 timeout. The argument before the action id is 0 here, where the
                    // 呼叫 menu path passes 1.
                    cti.CTI_Originate(utils.agent.dialinterface, utils.agent.context, user, "1", 45000, dn,
                        usepara, utils.agent.agentno, null, null, 0, pform.do_get_actionid());
                    this.Cursor = Cursors.Arrow;
                    // Each CTI action is followed by a level-4 file log line that names the
                    // parties involved.
                    cti.CTI_FileLog(4, string.Format("话务台拨号:{0} ,{1} ,{2}", user, usepara, dn));

                }
                else if (intStatus == 8)
                {
                    //发送代接请求
                    //检测是否代接自己
                    if (dial.Equals(utils.agent.dialinterface))
                    {
                        MessageBox.Show("不能代接自己!");
                        return;
                    }



                    // Picks up this ringing device onto the agent's interface, passing the
                    // caller's number.
                    cti.CTI_PickUp(utils.agent.dialinterface, user, linkPhoneno, pform.do_get_actionid());
                    cti.CTI_FileLog(4, string.Format("话务台代接:{0}", user));

                }


                else if (intStatus == 1 || intStatus == 9)
                {//发出拆线处理
                    // Hangs up the far-side channel, linkChannel, not this device's own channel.
                    // The same happens in ringback (9).
                    cti.CTI_Hangup(linkChannel, pform.do_get_actionid());
                    cti.CTI_FileLog(4, string.Format("话务台拆线:{0}", linkChannel));

                }

            }
            catch (Exception egeteway)
            {
                MessageBox.Show("处理双击事件错误:" + egeteway.Message + "(" + egeteway.Source + ")");
            }

        }

        #region //菜单操作区

        //设置菜单操作区信息
        private void panel_operate_MouseEnter(object sender, EventArgs e)
        {
            // The UserControl is 5 pixels larger than panel_frame, so this colour shows as a
            // border strip while the mouse is over the drag handle.
            this.BackColor = Color.DarkGray;

        }

        /// <summary>
        /// Restores the border to the white background set in the designer.
        /// </summary>
        private void panel_operate_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Menu version of dialing this device: same lock check and originate as the idle branch of
        /// do_cti_action, but with no self-call check.
        /// </summary>
        private void 呼叫ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }



            try
            {
                // Only an idle device can be called; in any other state a message box explains
                // why.
                if (intStatus == 0)
                {//如果是空闲则表示拨打
                    Form_main pform = (Form_main)this.ParentForm;
                    AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();
                    string dn = utils.agent.outboundcallerid;



                    this.Cursor = Cursors.AppStarting;
                    String usepara = String.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT", utils.agent.agentno, user);

                    // The same originate as do_cti_action, except that 1 is passed before the
                    // action id.
                    cti.CTI_Originate(utils.agent.dialinterface, utils.agent.context, user, "1", 45000, dn,
                        usepara, utils.agent.agentno, null, null, 1, pform.do_get_actionid());
                    this.Cursor = Cursors.Arrow;
                    cti.CTI_FileLog(4, string.Format("话务台拨号:{0} ,{1} ,{2}", user, usepara, dn));


                }
                else
                {

                    // Normally unreachable through the menu for statuses where setIntStatus
                    // disables this item, but status 1 keeps it enabled and lands here.
                    MessageBox.Show("设备不在空闲状态!");
                }

            }
            catch (Exception egeteway)
            {
                MessageBox.Show("处理菜单事件错误:" + egeteway.Message + "(" + egeteway.Source + ")");
            }




        }

        /// <summary>
        /// Menu hang-up of this device's far-side channel.
        /// </summary>
        private void 拆除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }

            try
            {
                // The same status test as the double-click hang-up: in use (1) or ringback (9).
                if (intStatus == 1 || intStatus == 9)
                {//发出拆线处理,包括正在播放中的
                    Form_main pform = (Form_main)this.ParentForm;
                    AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();


                    // The target is linkChannel, so hanging up an empty linkChannel after
                    // clearCallData passes "".
                    cti.CTI_Hangup(linkChannel, pform.do_get_actionid());
                    cti.CTI_FileLog(4, string.Format("话务台拆线:{0}", linkChannel));

                }
                else
                {

                    MessageBox.Show("设备不在使用状态!");
                }

            }
            catch (Exception egeteway)
            {
                MessageBox.Show("处理菜单事件错误:" + egeteway.Message + "(" + egeteway.Source + ")");
            }


        }

        /// <summary>
        /// Menu pickup of a ringing device onto the agent's interface.
        /// </summary>
        private void 代接ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }
            try
            {
                // Unlike do_cti_action, this path has no check against picking up your own device.
                if (intStatus == 8)
                {//如果处于振铃状态
                    Form_main pform = (Form_main)this.ParentForm;
                    AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();


                    // Same CTI call as the double-click pickup.
                    cti.CTI_PickUp(utils.agent.dialinterface, user, linkPhoneno, pform.do_get_actionid());

                    cti.CTI_FileLog(4, string.Format("话务台代接:{0}", user));

                }
                else
                {

                    MessageBox.Show("设备不在振铃状态!");
                }

            }
            catch (Exception egeteway)
            {
                MessageBox.Show("处理菜单事件错误:" + egeteway.Message + "(" + egeteway.Source + ")");
            }

        }

        #endregion




        /// <summary>
        /// Starts a drag from the handle picture with this whole control as the data. The drop
        /// target reads it back as a UC_Extension.
        /// </summary>
        private void panel_operate_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Busy, offline and unknown devices cannot be dragged.
                if (intStatus == 0 || intStatus == 1 || intStatus == 9 || intStatus == 8)
                {
                    // Blocks until the drop finishes or is cancelled; the target's
                    // panel_operate_DragDrop does the actual work.
                    this.DoDragDrop(this, DragDropEffects.All);
                }

            }

        }



        /// <summary>
        /// Opens a device-info window bound to this tile and the CTI instance. It has no lock or
        /// status check, since it only shows information.
        /// </summary>
        private void 信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_deviceinfo formDeviceInfo = new Form_deviceinfo();
            Form_main pform = (Form_main)this.ParentForm;
            AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();
            // set_info receives this control itself, not a copy of its fields.
            formDeviceInfo.set_info(this, cti);
            formDeviceInfo.Show();

        }

        /// <summary>
        /// Double-click handlers for each label and the frame all pass the left button to
        /// do_cti_action, so the whole tile reacts alike.
        /// </summary>
        private void label_ext_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                this.do_cti_action();
            }
        }

        private void label_description_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.do_cti_action();
            }
        }

        private void label_phone_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.do_cti_action();
            }
        }

        private void label_device_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.do_cti_action();
            }
        }

        private void label_info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.do_cti_action();
            }
        }

        private void panel_frame_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.do_cti_action();
            }
        }

        /// <summary>
        /// Decides whether a drop is allowed. Only an idle tile accepts drops: either another tile
        /// with a different dial, or plain text.
        /// </summary>
        private void panel_operate_DragEnter(object sender, DragEventArgs e)
        {
            // A tile that is not idle refuses every drop, whatever the data.
            if (this.intStatus != 0)
            {
                e.Effect = DragDropEffects.None;
                return;

            }

            // The dragged data is the source UC_Extension placed there by panel_operate_MouseDown.
            if (e.Data.GetDataPresent(typeof(UC_Extension)))
            {
                UC_Extension draguc = (UC_Extension)e.Data.GetData(typeof(UC_Extension));
                // Tiles are matched by dial string, so dragging a tile onto itself, or onto
                // another tile with the same dial, is refused.
                if (draguc.dial == this.dial)
                {//不允许来源与目标相同
                    e.Effect = DragDropEffects.None;
                    return;
                }

                e.Effect = DragDropEffects.All;
            }
            else if (e.Data.GetDataPresent("Text"))
            {
                // Text is accepted here without checking its content; panel_operate_DragDrop
                // extracts and checks the number.
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;

            }

        }

        /// <summary>
        /// Carries out a drop on this tile. A dragged idle tile calls this device, a dragged active
        /// tile has its call transferred here, and dropped text is dialled from this device.
        /// </summary>
        private void panel_operate_DragDrop(object sender, DragEventArgs e)
        {

            // Repeats the idle check from DragEnter, since the status can change between entering
            // and dropping.
            if (intStatus != 0)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // The lock is only checked at drop time; DragEnter still shows the drop as allowed
            // while the board is locked.
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }

            // Dropping a tile onto a tile: the source is the dragged control and the target is
            // this one.
            if (e.Data.GetDataPresent(typeof(UC_Extension)))
            {
                UC_Extension draguc = (UC_Extension)e.Data.GetData(typeof(UC_Extension));
                if (draguc.dial == this.dial)
                {//不允许来源与目标相同
                    return;
                }
                // The source's user number is used as the caller id when it places the call.
                string dn = draguc.user;

                try
                {
                    Form_main pform = (Form_main)this.ParentForm;
                    AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();

                    // An idle source calls this tile, using the source's dial and context, with
                    // this tile's user as callee.
                    if (draguc.intStatus == 0)
                    {
                        //如果被拖拽节点是空闲则表示拨打
                        this.Cursor = Cursors.AppStarting;

                        // This variant has no MVB_DIRECT part, unlike the double-click and menu
                        // dial strings.
                        String usepara = String.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}", draguc.user, user);
                        // The call is placed from the source's dial, not from the agent's
                        // interface.
                        cti.CTI_Originate(draguc.dial, draguc.context, user, "1", 45000, dn,
                            usepara, draguc.user, null, null, 1, pform.do_get_actionid());
                        this.Cursor = Cursors.Arrow;
                        cti.CTI_FileLog(4, string.Format("话务台拖放拨号:{0} ,{1} ,{2}", draguc.user, user, usepara));

                    }
                    else if (draguc.intStatus == 8 || draguc.intStatus == 1 || draguc.intStatus == 9)
                    {//如果被拖拽节点是振铃/回铃/通话中 则呼叫转接目标
                        this.Cursor = Cursors.AppStarting;
                        // Moves the source's far-side channel, linkChannel, to this tile's user in
                        // the source's context. For example, dragging an in-use 8001 onto idle
                        // 8002 transfers 8001's caller to 8002.
                        cti.CTI_Redirect(draguc.linkChannel, "", user, draguc.context, "1", pform.do_get_actionid());

                        this.Cursor = Cursors.Arrow;
                        cti.CTI_FileLog(4, string.Format("话务台拖放转接:{0} ,{1} ,{2}", draguc.user, draguc.linkPhoneno, user));
                    }

                }
                catch (Exception egeteway)
                {
                    MessageBox.Show("处理拖放事件错误:" + egeteway.Message + "(" + egeteway.Source + ")");
                }

            }
            else if (e.Data.GetDataPresent("Text"))
            {//处理拖入的文字
                // Text dropped from anywhere, such as another program, is reduced to a phone
                // number by utils.get_tel_number.
                string dn = (string)e.Data.GetData("Text");
                // If no number can be extracted, the length test below skips the call without any
                // message.
                dn = utils.get_tel_number(dn);

                // Blocks only the case where the text is the agent's own number and this tile is
                // the agent's own phone.
                if (dn.Equals(utils.agent.agentno) && this.dial.Equals(utils.agent.dialinterface))
                {
                    MessageBox.Show("不能呼叫自己!");
                    return;
                }


                // Any extracted number of one or more characters is dialled.
                if (dn.Length >= 1)
                {
                    Form_main pform = (Form_main)this.ParentForm;
                    AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();
                    this.Cursor = Cursors.AppStarting;
                    // This device is the caller and the dropped number is the callee.
                    String usepara = String.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}", this.user, dn);
                    // Originates from this tile's own dial and context, with an empty caller id.
                    cti.CTI_Originate(this.dial, this.context, dn, "1", 45000, "", usepara, this.user,
                        null, null, 1, pform.do_get_actionid());
                    this.Cursor = Cursors.Arrow;
                    cti.CTI_FileLog(4, string.Format("话务台拖放拨号:{0} ,{1} ,{2}", this.user, dn, usepara));


                }

            }
            else
            {
                // Neither tile data nor text: the drop is refused.
                e.Effect = DragDropEffects.None;
            }

        }

        /// <summary>
        /// Each label and the frame forward drag events to the same two handlers, so a drop
        /// anywhere on the tile behaves alike.
        /// </summary>
        private void label_ext_DragDrop(object sender, DragEventArgs e)
        {
            this.panel_operate_DragDrop(sender, e);
        }

        private void label_description_DragDrop(object sender, DragEventArgs e)
        {
            this.panel_operate_DragDrop(sender, e);
        }

        private void label_phone_DragDrop(object sender, DragEventArgs e)
        {
            this.panel_operate_DragDrop(sender, e);
        }

        private void label_info_DragDrop(object sender, DragEventArgs e)
        {
            this.panel_operate_DragDrop(sender, e);
        }

        private void panel_frame_DragDrop(object sender, DragEventArgs e)
        {
            this.panel_operate_DragDrop(sender, e);
        }

        private void panel_frame_DragEnter(object sender, DragEventArgs e)
        {
            this.panel_operate_DragEnter(sender, e);
        }

        private void label_ext_DragEnter(object sender, DragEventArgs e)
        {
            this.panel_operate_DragEnter(sender, e);
        }

        private void label_description_DragEnter(object sender, DragEventArgs e)
        {
            this.panel_operate_DragEnter(sender, e);
        }

        private void label_phone_DragEnter(object sender, DragEventArgs e)
        {
            this.panel_operate_DragEnter(sender, e);
        }

        private void label_info_DragEnter(object sender, DragEventArgs e)
        {
            this.panel_operate_DragEnter(sender, e);
        }

        private void panel_operate_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Does nothing; the drag itself begins in panel_operate_MouseDown.
        /// </summary>
        private void panel_operate_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing; label_info's tooltip is set by setIntStatus instead.
        /// </summary>
        private void label_info_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once per second while timer1 is started.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Shows the running duration while the status is 1. When the status changes,
            // setIntStatus stops the timer, so the last value shown stays on the label.
            this.label_info.Text = this.getTalkTime(1);
        }

        /// <summary>
        /// Sends the far-side channel to the "in_fax" extension in the "ext-fax" context. Allowed
        /// while in use (1) or ringing (8).
        /// </summary>
        private void 转传真ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }

            // Unlike most menu handlers, this one has no try/catch around the CTI calls.
            if (intStatus == 1 || intStatus == 8)
            {
                Form_main pform = (Form_main)this.ParentForm;
                AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();

                this.Cursor = Cursors.AppStarting;
                // The second argument, for a second channel, is empty, so only linkChannel is
                // moved.
                cti.CTI_Redirect(this.linkChannel, "", "in_fax", "ext-fax", "1",
                    pform.do_get_actionid());
                this.Cursor = Cursors.Arrow;
                cti.CTI_FileLog(4, string.Format("话务台菜单转接传真:{0} ,{1} ", user, this.linkPhoneno));

            }
            else
            {
                MessageBox.Show("设备不在通话状态!");
            }

        }

        /// <summary>
        /// Sends the far-side channel to extension "s" in the "from-pstn" context, with the same
        /// status rule as the fax item.
        /// </summary>
        private void 转导航ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }

            if (intStatus == 1 || intStatus == 8)
            {
                Form_main pform = (Form_main)this.ParentForm;
                AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();


                this.Cursor = Cursors.AppStarting;
                // Same single-channel redirect as the fax item; only the destination differs.
                cti.CTI_Redirect(this.linkChannel, "", "s", "from-pstn", "1",
                    pform.do_get_actionid());
                this.Cursor = Cursors.Arrow;
                cti.CTI_FileLog(4, string.Format("话务台菜单转接IVR:{0} ,{1} ", user, this.linkPhoneno));
            }
            else
            {
                MessageBox.Show("设备不在通话状态!");
            }


        }

        /// <summary>
        /// Opens the device picker to choose a transfer target for this tile's call.
        /// </summary>
        private void 转接ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }

            // Allowed while in use or ringing, which matches the states where setIntStatus enables
            // this item.
            if (intStatus == 1 || intStatus == 8)
            {
                Form_main pform = (Form_main)this.ParentForm;

                // The picker gets this tile, the main form and the device list from
                // pform.get_devices(0); it then takes over the rest of the action.
                Form_device_select fs = new Form_device_select();
                fs.setUce(this);
                fs.setMainForm(pform);
                fs.setDeviceList(pform.get_devices(0));
                // Work style 0 belongs to this transfer item; 三方 passes 1 and 会议 passes 2.
                fs.setWorkstyle(0);
                fs.Show();
            }
            else
            {
                MessageBox.Show("设备不在通话状态!");
            }

        }

        /// <summary>
        /// Starts listening in on this device's call from the agent's own phone. The item is only
        /// visible to admins, as set in the constructor.
        /// </summary>
        private void 监听ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }

            // Only an in-use device can be listened to.
            if (intStatus == 1)
            {
                Form_main pform = (Form_main)this.ParentForm;
                AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();
                // Spies on this device's user from the agent's dialinterface, with mode argument
                // 1.
                cti.CTI_ChanSpy(utils.agent.dialinterface, user, 1, "", user, pform.do_get_actionid());
                // The message tells the agent to pick up the handset and explains the 4/5/6 key
                // modes of the listen session.
                MessageBox.Show("摘机后开始监听" + user + "与" + linkPhoneno + "的通话,您可以在话机上按4/5/6键切换监听/耳语/插入模式,默认监听模式。");

            }
            else
            {
                MessageBox.Show("设备不在通话状态!");
            }

        }

        /// <summary>
        /// Copies the number currently shown in label_phone, which setLinkPhoneno keeps equal to
        /// linkPhoneno.
        /// </summary>
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty number is reported and nothing is copied.
            if (label_phone.Text.Length == 0)
            {
                MessageBox.Show("号码内容为空!");
                return;
            }

            try
            {
                // Clipboard access can throw, for example when another program holds the
                // clipboard; the catch shows the error.
                Clipboard.SetText(label_phone.Text);
                MessageBox.Show("已成功将号码" + label_phone.Text + "复制到剪贴板!");

            }
            catch (Exception cp)
            {
                MessageBox.Show(cp.Message + cp.StackTrace);

            }
        }

        /// <summary>
        /// Uses a number from the clipboard: dials it when idle, or pulls it into a three-way call
        /// when in use.
        /// </summary>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }


            try
            {
                IDataObject dataObject;

                // The outer try catches clipboard failures; the inner try catches CTI failures.
                dataObject = Clipboard.GetDataObject();
                if (dataObject.GetDataPresent(DataFormats.Text))
                {
                    // Presence is tested as Text but the data is read as UnicodeText.
                    string phone = (string)dataObject.GetData(DataFormats.UnicodeText);
                    phone = phone.Trim();
                    // Trimmed first, then reduced to a phone number; if nothing usable remains,
                    // the method stops with a message.
                    phone = utils.get_tel_number(phone);  //提取有效的电话号码内容
                    if (phone.Length == 0)
                    {
                        MessageBox.Show("有效号码内容为空!");
                        return;
                    }

                    try
                    {
                        // Idle: this device calls the pasted number from its own dial and context,
                        // with its user as caller id.
                        if (intStatus == 0)
                        {//如果是空闲则表示拨打
                            Form_main pform = (Form_main)this.ParentForm;
                            AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();

                            this.Cursor = Cursors.AppStarting;
                            // Dial variables for this device as caller and the pasted number as
                            // callee.
                            String usepara = String.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT", user, phone);

                            // The same originate pattern as the text drop, but with user as the
                            // caller id instead of "".
                            cti.CTI_Originate(this.dial, context, phone, "1", 45000, user,
                                usepara, user, null, null, 1, pform.do_get_actionid());
                            this.Cursor = Cursors.Arrow;
                            cti.CTI_FileLog(4, string.Format("话务台粘贴拨号:{0} ,{1} ,{2}", user, usepara, user));


                        }
                        else if (intStatus == 1)
                        {        //如果是使用中表示三方
                            //先生成一个会议号码
                            Random rd = new Random();
                            // Random conference room number: Next(1, 1000) yields 1–999, so n
                            // ranges from 2001 to 2999. A new Random is created on each paste.
                            int n = rd.Next(1, 1000) + 2000;
                            Form_main pform = (Form_main)this.ParentForm;
                            AxDralaTro.AxLANRELIX cti = pform.get_cti_instance();

                            // Moves both this device's channel and its far-side channel into room
                            // n in the "custom-dynamicmeetme" context.
                            cti.CTI_Redirect(this.channel, this.linkChannel, n.ToString(), "custom-dynamicmeetme", "1",
                                pform.do_get_actionid());

                            String usepara = String.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT", utils.agent.agentno, phone);

                            // Calls the pasted number through a Local channel into the same room.
                            // With number 5551234 and context "default", the channel is
                            // "Local/5551234@default".
                            cti.CTI_Originate("Local/" + phone + "@" + utils.agent.context, "custom-dynamicmeetme", n.ToString(), "1", 45000,
                                utils.agent.outboundcallerid, usepara,
                               utils.agent.agentno, null, null, 1, pform.do_get_actionid());

                            cti.CTI_FileLog(4, string.Format("话务台粘贴三方:{0} ,{1} ,{2}", utils.agent.agentno, usepara, phone));


                            MessageBox.Show("已对号码" + phone + "发起三方通话");

                        }
                        else
                        {
                            // Any status other than idle or in use is refused.
                            MessageBox.Show("设备状态无效!");
                        }

                    }
                    catch (Exception egeteway)
                    {
                        MessageBox.Show("处理粘贴事件错误:" + egeteway.Message + "(" + egeteway.Source + ")");
                    }


                }
                else
                    MessageBox.Show("剪贴板中数据不可转换为文本", "错误");


            }
            catch (Exception cp)
            {
                MessageBox.Show(cp.Message + cp.StackTrace);

            }
        }

        /// <summary>
        /// Opens the device picker in conference mode (2). It works in any status; the menu's
        /// Enabled flag is the only status gate.
        /// </summary>
        private void 会议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }

            Form_main pform = (Form_main)this.ParentForm;

            Form_device_select fs = new Form_device_select();
            fs.setUce(this);
            fs.setMainForm(pform);
            fs.setDeviceList(pform.get_devices(0));
            fs.setWorkstyle(2);
            // When idle, this tile's own user is passed as the destination.
            if (intStatus == 0)
            {
                fs.setDestination(this.user);
            }
            fs.Show();
        }

        /// <summary>
        /// Opens the device picker in three-way mode (1) for this tile; setIntStatus enables the
        /// item only while in use.
        /// </summary>
        private void 三方ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (utils.basecfg.lockboard)
            {//话务台处于锁定状态将不允许某些操作
                MessageBox.Show("话务台处于锁定状态,无法进行此操作!");
                return;
            }

            Form_main pform = (Form_main)this.ParentForm;

            Form_device_select fs = new Form_device_select();
            fs.setUce(this);
            fs.setMainForm(pform);
            fs.setDeviceList(pform.get_devices(0));
            fs.setWorkstyle(1);
            fs.Show();
        }

        /// <summary>
        /// Opens the missed-call list for this user and clears the badge at once, whatever the
        /// window does next.
        /// </summary>
        private void label_unanswer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FormMissedCall fm = new FormMissedCall();
            fm.getMissedCalls(this.user);
            fm.Show();
            // Resetting to 0 hides both the badge number and its picture.
            this.setNoAnswerDispaly(0);


        }

        /// <summary>
        /// Single clicks on the badge do nothing; only a double-click opens the list.
        /// </summary>
        private void label_unanswer_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The menu path to the missed-call list for this user; like the badge double-click, it
        /// clears the badge.
        /// </summary>
        private void 未接ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMissedCall fm = new FormMissedCall();
            fm.getMissedCalls(this.user);
            fm.Show();
            this.setNoAnswerDispaly(0);

        }




    }
}
