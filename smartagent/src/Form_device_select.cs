/*
 * Lets an operator pick a target number, from a filterable device list or a contact combo box, and
 * act on the current call through Form_main's CTI control. The actions are blind transfer,
 * attended transfer, three-way call, or a conference of several numbers. Before any button is
 * used, callers must supply call state with setUce, the main form with setMainForm and rows with
 * setDeviceList, and setWorkstyle chooses which actions are enabled. Selecting a row copies its
 * number into comboBox_phone, and every action reads its target from that box's text. Each action
 * that passes the empty-target check logs through CTI_FileLog and closes the form.
 */
using AxDralaTro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// Bound into comboBox_phone. initComboList refers to these properties by the strings "display"
    /// and "phoneno", so their names must stay in step with those strings.
    /// </summary>
    public struct ContactItem
    {
        public string phoneno
        {
            get;
            set;
        }

        public string display
        {
            get;
            set;
        }
    }
    public class Form_device_select : Form
    {
        /// <summary>
        /// Call state read by the button handlers: channel, linkChannel, context, user, linkPhoneno
        /// and intStatus.
        /// </summary>
        private UC_Extension uce;
        /// <summary>
        /// Supplies the CTI control and a fresh action id for every CTI request.
        /// </summary>
        private Form_main form_main;
        /// <summary>
        /// Full row set kept so the search box can refilter from it. Each row needs at least four
        /// strings, and index 0 is the number.
        /// </summary>
        private List<string[]> deviceLists;
        private int workStyle;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lv_device;
        private System.Windows.Forms.ColumnHeader columnHeader_user;
        private System.Windows.Forms.ColumnHeader columnHeader_desc;
        private System.Windows.Forms.ColumnHeader columnHeader_device;
        private System.Windows.Forms.ColumnHeader columnHeader_dial;
        private System.Windows.Forms.Button button_tran;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.Button button_atxtran;
        private System.Windows.Forms.TextBox textBox_select;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBox_diaplay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_sanfang;
        private System.Windows.Forms.Button button_meetme;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_phone;

        public Form_device_select()
        {
            InitializeComponent();
            // Index 3 is the fourth designer item, the details entry, which matches the list
            // view's initial View.Details.
            this.comboBox_diaplay.SelectedIndex = 3;
            this.lv_device.MultiSelect = false;
            initComboList();
          
        }
        public void setDestination(string s)
        {
            this.comboBox_phone.Text = s;
        }

        /// <summary>
        /// Mode 0 allows both transfers and mode 1 only the three-way button. Any other value turns
        /// on multi-select and allows only the conference button, the one action that reads several
        /// selected rows.
        /// </summary>
        public void setWorkstyle(int i)
        {
            this.workStyle = i;
            if( this.workStyle == 0)
            {
                this.lv_device.MultiSelect = false;
                this.button_meetme.Enabled = false;
                this.button_sanfang.Enabled = false;
                this.button_tran.Enabled = true;
                this.button_atxtran.Enabled = true;
                return;
            }
            if(this.workStyle == 1)
            {
                this.lv_device.MultiSelect = false;
                this.button_meetme.Enabled = false;
                this.button_sanfang.Enabled = true;
                this.button_tran.Enabled = false;
                this.button_atxtran.Enabled = false;
                return;
            }
            this.lv_device.MultiSelect = true;
            this.button_meetme.Enabled = true;
            this.button_sanfang.Enabled = false;
            this.button_tran.Enabled = false;
            this.button_atxtran.Enabled = false;
        }
        /// <summary>
        /// Rebuilds the combo with a leading blank entry, then one entry per contact that shows the
        /// number and name but keeps the bare number as value; phone 8001 with name Sales shows
        /// "8001 Sales".
        /// </summary>
        public void initComboList()
        {
            List<contact_struct> list = utils.contact_list();
            List<ContactItem> list2 = new List<ContactItem>();

            ContactItem item = new ContactItem();
            item.phoneno = "";
            item.display = "";
            list2.Add(item);
            for (int i = 0; i < list.Count; i++)
            {
                ContactItem item2 = new ContactItem();
                item2.phoneno = list[i].phone;
                item2.display = list[i].phone + " " + list[i].contactname;
                list2.Add(item2);
            }
            if(list2.Count > 0)
            {
                // DataSource is cleared before Items.Clear because WinForms rejects changes to
                // Items while a data source is bound.
                this.comboBox_phone.DataSource = null;
                this.comboBox_phone.Items.Clear();
                this.comboBox_phone.DataSource = list2;
                this.comboBox_phone.DisplayMember = "display";
                this.comboBox_phone.ValueMember = "phoneno";
            }
             this.comboBox_phone.Text = "";

        }

        public void setUce(UC_Extension u)
        {
            this.uce = u;
        }
        public void setMainForm(Form_main f)
        {
            this.form_main = f;
        }
        /// <summary>
        /// Fills the view with the first four strings of each row; BeginUpdate and EndUpdate hold
        /// redrawing until all rows are added.
        /// </summary>
        public void setDeviceList(List<string[]> dl)
        {
            this.deviceLists = dl;
            this.lv_device.Items.Clear();
            this.lv_device.BeginUpdate();
            foreach (string[] nbuf in dl)
            {
                ListViewItem li = new ListViewItem(new String[]
				{
					nbuf[0],
					nbuf[1],
					nbuf[2],
					nbuf[3]
				});
                li.SubItems[0].Tag = nbuf[0];
                li.SubItems[0].Text = nbuf[0];
                this.lv_device.Items.Add(li);
            }
            this.lv_device.EndUpdate();
        }

        /// <summary>
        /// Blind transfer: redirects uce.linkChannel to the typed destination in uce.context, then
        /// logs and closes.
        /// </summary>
        private void button_tran_Click(object sender, EventArgs e)
        {
            string destination = this.comboBox_phone.Text;
            destination = destination.Trim();
            if (destination.Length == 0)
            {
                MessageBox.Show("请输入目标号码");
                return;
            }
            AxLANRELIX ccic = this.form_main.get_cti_instance();
            this.Cursor = Cursors.AppStarting;
            // srt only feeds the log line: the first selected row's number, or the typed
            // destination if nothing is selected. The redirect itself always uses destination.
            string srt = this.lv_device.SelectedItems.Count > 0 ? this.lv_device.SelectedItems[0].SubItems[0].Text : destination;
            ccic.CTI_Redirect(this.uce.linkChannel, "", destination, this.uce.context, "1", this.form_main.do_get_actionid());
            this.Cursor = Cursors.Arrow;
            ccic.CTI_FileLog(4, string.Format("话务台菜单转接:{0} ,{1} ,{2}", this.uce.user, this.uce.linkPhoneno, srt));
            this.Close();
        }

        /// <summary>
        /// Attended transfer: unlike button_tran it hands CTI_Axfer uce.channel rather than
        /// uce.linkChannel, and it logs the destination itself.
        /// </summary>
        private void button_atxtran_Click(object sender, EventArgs e)
        {
            string destination = this.comboBox_phone.Text;
            destination = destination.Trim();
            if (destination.Length == 0)
            {
                MessageBox.Show("请输入目标号码");
                return;
            }
            AxLANRELIX ccic = this.form_main.get_cti_instance();
            this.Cursor = Cursors.AppStarting;
            ccic.CTI_Axfer(this.uce.channel, destination, this.uce.context, this.form_main.do_get_actionid());
            this.Cursor = Cursors.Arrow;
            ccic.CTI_FileLog(4, string.Format("话务台菜单询问转接:{0} ,{1} ,{2}", this.uce.user, this.uce.linkPhoneno, destination));
            this.Close();
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps the chosen text to a ListView view, so these strings must match the designer items
        /// exactly; unmatched text leaves the view unchanged. The constructor's SelectedIndex
        /// assignment does not raise SelectionChangeCommitted.
        /// </summary>
        private void comboBox_diaplay_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.comboBox_diaplay.Text.Equals("大图标"))
            {
                this.lv_device.View = View.LargeIcon;
                return;
            }
            if (this.comboBox_diaplay.Text.Equals("小图标"))
            {
                this.lv_device.View = View.SmallIcon;
                return;
            }
            if (this.comboBox_diaplay.Text.Equals("列表"))
            {
                this.lv_device.View = View.List;
                return;
            }
            if (this.comboBox_diaplay.Text.Equals("平铺"))
            {
                this.lv_device.View = View.Tile;
                return;
            }
            if (this.comboBox_diaplay.Text.Equals("详情"))
            {
                this.lv_device.View = View.Details;
                return;
            }
        }

        /// <summary>
        /// Refilters from deviceLists, so setDeviceList must have run first. A row shows when its
        /// number contains the trimmed query, or when the query is empty: query "80" shows 8050 and
        /// 1801 and hides 8100.
        /// </summary>
        private void textBox_select_TextChanged(object sender, EventArgs e)
        {
            string query = this.textBox_select.Text.Trim();
            this.lv_device.Items.Clear();
            this.lv_device.BeginUpdate();
            foreach (string[] nbuf in this.deviceLists)
            {
                if (nbuf[0].Contains(query) || query.Length == 0)
                {
                    ListViewItem li = new ListViewItem(new String[]
				    {
					    nbuf[0],
					    nbuf[1],
					    nbuf[2],
					    nbuf[3]
				    });
                    li.SubItems[0].Tag = nbuf[0];
                    li.SubItems[0].Text = nbuf[0];
                    this.lv_device.Items.Add(li);
                }
            }
            this.lv_device.EndUpdate();
        }

        private void lv_device_ItemActivate(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only the first selected row reaches the target box, and clearing the selection keeps the
        /// previous text.
        /// </summary>
        private void lv_device_SelectedIndexChanged(object sender, EventArgs e)
        {
         
            if (this.lv_device.SelectedItems.Count > 0)
            {
                this.comboBox_phone.Text = this.lv_device.SelectedItems[0].SubItems[0].Text;
            }
        }

        /// <summary>
        /// Three-way call: both legs of the current call are moved into a random room in
        /// custom-dynamicmeetme, then destination is dialed into the same room.
        /// </summary>
        private void button_sanfang_Click(object sender, EventArgs e)
        {
            string destination = this.comboBox_phone.Text;
            destination = destination.Trim();
            if (destination.Length == 0)
            {
                MessageBox.Show("请输入目标号码");
                return;
            }
            Random rd = new Random();
            // Next(1, 1000) returns 1 to 999, so rooms run from 2001 to 2999; a draw of 457 gives
            // room 2457.
            int meetmeno = rd.Next(1, 1000) + 2000;
            AxLANRELIX ccic = this.form_main.get_cti_instance();
            ccic.CTI_Redirect(this.uce.channel, this.uce.linkChannel, meetmeno.ToString(), "custom-dynamicmeetme", "1", this.form_main.do_get_actionid());
            //发起向对方呼叫
            string sextdata = string.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT", utils.agent.agentno, destination);
            // Originates a Local channel to destination in the agent's context, aimed at the room
            // number in custom-dynamicmeetme. sextdata carries pipe-separated name=value pairs
            // naming the agent as caller and destination as callee.
            ccic.CTI_Originate("Local/" + destination + "@" + utils.agent.context, "custom-dynamicmeetme", meetmeno.ToString(),
                "1", 45000, utils.agent.outboundcallerid, sextdata, utils.agent.agentno, null, null, 1, this.form_main.do_get_actionid());
            
            ccic.CTI_FileLog(4, string.Format("话务台三方:{0} ,{1} ,{2}",utils.agent.agentno,sextdata,destination));
            MessageBox.Show("已对号码" +destination + "发起三方通话");
            this.Close();
        }

        /// <summary>
        /// Conference: the current call joins the room only when uce.intStatus is 1, then
        /// destination and every other selected row are dialed into it.
        /// </summary>
        private void button_meetme_Click(object sender, EventArgs e)
        {
            string destination = this.comboBox_phone.Text;
            destination = destination.Trim();
            if (destination.Length == 0)
            {
                MessageBox.Show("请输入目标号码");
                return;
            }
            Random rd = new Random();
            int meetmeno = rd.Next(1, 1000) + 2000;
            AxLANRELIX ccic = this.form_main.get_cti_instance();
            //发起向对方呼叫
            int totalcall = 0;
            if (this.uce.intStatus == 1)
            {
                ccic.CTI_Redirect(this.uce.channel, this.uce.linkChannel, meetmeno.ToString(), "custom-dynamicmeetme", "1", this.form_main.do_get_actionid());
                // The two redirected channels start the count, and the destination call below is
                // not added to totalcall.
                totalcall = 2;
            }
            string sextdata = string.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT", utils.agent.agentno, destination);
            ccic.CTI_Originate("Local/" + destination + "@" + utils.agent.context, "custom-dynamicmeetme", meetmeno.ToString(),
                    "1", 45000, utils.agent.outboundcallerid, sextdata, utils.agent.agentno, null, null, 1, this.form_main.do_get_actionid());
            ccic.CTI_FileLog(4, string.Format("话务台会议:{0} ,{1} ,{2}", utils.agent.agentno, sextdata, destination));
            int count = this.lv_device.SelectedItems.Count;
            for (int i = 0; i < count; i++)
            {
                string number = this.lv_device.SelectedItems[i].SubItems[0].Text;

                // Skips the row already dialed as destination, so a row that was copied into the
                // target box is not called twice.
                if (!number.Equals(destination))
                {
                    sextdata = string.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT", utils.agent.agentno, number);
                    ccic.CTI_Originate("Local/" + number + "@" + utils.agent.context, "custom-dynamicmeetme", meetmeno.ToString(),
                    "1", 45000, utils.agent.outboundcallerid, sextdata, utils.agent.agentno, null, null, 1, this.form_main.do_get_actionid());
                    ccic.CTI_FileLog(4, string.Format("话务台会议:{0} ,{1} ,{2}", utils.agent.agentno, sextdata, number));
                    totalcall++;
                    // The cap is tested only after counting, so totalcall stops at 16. With
                    // intStatus 1 and twenty other rows selected, 14 rows are dialed before the
                    // break.
                    if (totalcall == 16)
                    {
                        break;
                    }
                }
            }
            ccic.CTI_FileLog(4, string.Format("话务台三方:{0} ,{1} ,{2}", utils.agent.agentno, sextdata, destination));
            // With intStatus 1 and three selected rows, one of them the destination, this reports
            // 4.
            MessageBox.Show("共发起" + totalcall + "方会议, 您可以切换到会议管理标签查看会议状态!");
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lv_device = new System.Windows.Forms.ListView();
            this.columnHeader_user = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_desc = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_device = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_dial = new System.Windows.Forms.ColumnHeader();
            this.button_tran = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.button_atxtran = new System.Windows.Forms.Button();
            this.textBox_select = new System.Windows.Forms.TextBox();
            this.comboBox_diaplay = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_sanfang = new System.Windows.Forms.Button();
            this.button_meetme = new System.Windows.Forms.Button();
            this.comboBox_phone = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lv_device);
            this.panel1.Location = new System.Drawing.Point(12, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 422);
            this.panel1.TabIndex = 0;
            // 
            // lv_device
            // 
            this.lv_device.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lv_device.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_user,
            this.columnHeader_desc,
            this.columnHeader_device,
            this.columnHeader_dial});
            this.lv_device.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_device.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_device.FullRowSelect = true;
            this.lv_device.GridLines = true;
            this.lv_device.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.lv_device.Location = new System.Drawing.Point(0, 0);
            this.lv_device.Name = "lv_device";
            this.lv_device.Size = new System.Drawing.Size(620, 422);
            this.lv_device.TabIndex = 0;
            this.toolTip1.SetToolTip(this.lv_device, "点击选择您要操作的目标,按CTRL或SHIFT键加鼠标点击可以选择多个对象。");
            this.lv_device.UseCompatibleStateImageBehavior = false;
            this.lv_device.View = System.Windows.Forms.View.Details;
            this.lv_device.ItemActivate += new System.EventHandler(this.lv_device_ItemActivate);
            this.lv_device.SelectedIndexChanged += new System.EventHandler(this.lv_device_SelectedIndexChanged);
            // 
            // columnHeader_user
            // 
            this.columnHeader_user.Text = "号码";
            this.columnHeader_user.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_user.Width = 150;
            // 
            // columnHeader_desc
            // 
            this.columnHeader_desc.Text = "描述";
            this.columnHeader_desc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_desc.Width = 150;
            // 
            // columnHeader_device
            // 
            this.columnHeader_device.Text = "设备";
            this.columnHeader_device.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_device.Width = 120;
            // 
            // columnHeader_dial
            // 
            this.columnHeader_dial.Text = "接口";
            this.columnHeader_dial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_dial.Width = 120;
            // 
            // button_tran
            // 
            this.button_tran.AutoSize = true;
            this.button_tran.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_tran.Location = new System.Drawing.Point(553, 490);
            this.button_tran.Name = "button_tran";
            this.button_tran.Size = new System.Drawing.Size(75, 28);
            this.button_tran.TabIndex = 1;
            this.button_tran.Text = "转接";
            this.toolTip1.SetToolTip(this.button_tran, "转接到选择的号码");
            this.button_tran.UseVisualStyleBackColor = true;
            this.button_tran.Click += new System.EventHandler(this.button_tran_Click);
            // 
            // button_exit
            // 
            this.button_exit.AutoSize = true;
            this.button_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_exit.Location = new System.Drawing.Point(560, 11);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(70, 28);
            this.button_exit.TabIndex = 2;
            this.button_exit.Text = "取消";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_atxtran
            // 
            this.button_atxtran.AutoSize = true;
            this.button_atxtran.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_atxtran.Location = new System.Drawing.Point(462, 490);
            this.button_atxtran.Name = "button_atxtran";
            this.button_atxtran.Size = new System.Drawing.Size(79, 28);
            this.button_atxtran.TabIndex = 3;
            this.button_atxtran.Text = "询问转接";
            this.toolTip1.SetToolTip(this.button_atxtran, "转接到选择的号码，允许与被转接者交流");
            this.button_atxtran.UseVisualStyleBackColor = true;
            this.button_atxtran.Click += new System.EventHandler(this.button_atxtran_Click);
            // 
            // textBox_select
            // 
            this.textBox_select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_select.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox_select.Location = new System.Drawing.Point(204, 14);
            this.textBox_select.MaxLength = 15;
            this.textBox_select.Name = "textBox_select";
            this.textBox_select.Size = new System.Drawing.Size(108, 25);
            this.textBox_select.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_select, "输入您要筛选的部分号码");
            this.textBox_select.TextChanged += new System.EventHandler(this.textBox_select_TextChanged);
            // 
            // comboBox_diaplay
            // 
            this.comboBox_diaplay.BackColor = System.Drawing.Color.White;
            this.comboBox_diaplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_diaplay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_diaplay.FormattingEnabled = true;
            this.comboBox_diaplay.Items.AddRange(new object[] {
            "小图标",
            "大图标",
            "列表",
            "详情",
            "平铺"});
            this.comboBox_diaplay.Location = new System.Drawing.Point(55, 14);
            this.comboBox_diaplay.Name = "comboBox_diaplay";
            this.comboBox_diaplay.Size = new System.Drawing.Size(80, 23);
            this.comboBox_diaplay.TabIndex = 5;
            this.toolTip1.SetToolTip(this.comboBox_diaplay, "改变您的视图");
            this.comboBox_diaplay.SelectionChangeCommitted += new System.EventHandler(this.comboBox_diaplay_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "视图:";
            // 
            // button_sanfang
            // 
            this.button_sanfang.AutoSize = true;
            this.button_sanfang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_sanfang.Location = new System.Drawing.Point(369, 490);
            this.button_sanfang.Name = "button_sanfang";
            this.button_sanfang.Size = new System.Drawing.Size(75, 28);
            this.button_sanfang.TabIndex = 8;
            this.button_sanfang.Text = "三方";
            this.toolTip1.SetToolTip(this.button_sanfang, "与选择的号码发起三方通话");
            this.button_sanfang.UseVisualStyleBackColor = true;
            this.button_sanfang.Click += new System.EventHandler(this.button_sanfang_Click);
            // 
            // button_meetme
            // 
            this.button_meetme.AutoSize = true;
            this.button_meetme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_meetme.Location = new System.Drawing.Point(274, 490);
            this.button_meetme.Name = "button_meetme";
            this.button_meetme.Size = new System.Drawing.Size(75, 28);
            this.button_meetme.TabIndex = 9;
            this.button_meetme.Text = "会议";
            this.toolTip1.SetToolTip(this.button_meetme, "在列表选择多个号码发起会议。按CTRL或SHIFT键加鼠标点击可以选择多个对象。为保证会议效果，做多发起16方会议。");
            this.button_meetme.UseVisualStyleBackColor = true;
            this.button_meetme.Click += new System.EventHandler(this.button_meetme_Click);
            // 
            // comboBox_phone
            // 
            this.comboBox_phone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_phone.FormattingEnabled = true;
            this.comboBox_phone.Location = new System.Drawing.Point(56, 492);
            this.comboBox_phone.Name = "comboBox_phone";
            this.comboBox_phone.Size = new System.Drawing.Size(210, 23);
            this.comboBox_phone.TabIndex = 12;
            this.toolTip1.SetToolTip(this.comboBox_phone, "输入您要操作的目标号码，可以分机号码或外线号码。");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "查找:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 499);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "目标:";
            // 
            // Form_device_select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.CancelButton = this.button_exit;
            this.ClientSize = new System.Drawing.Size(639, 537);
            this.ControlBox = false;
            this.Controls.Add(this.comboBox_phone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_meetme);
            this.Controls.Add(this.button_sanfang);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_diaplay);
            this.Controls.Add(this.textBox_select);
            this.Controls.Add(this.button_atxtran);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.button_tran);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_device_select";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择操作目标";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
