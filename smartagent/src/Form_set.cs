/*
 * Settings dialog with five tabs: basic options, CTI and agent, screen pop, integrated login, and
 * fax. On load, every control is filled from the matching section of the shared static utils
 * configuration. Each tab's save handler validates required fields, copies the controls back into
 * its section, and persists that section with utils.cfg_save; when a button raised it, the form
 * then closes. Each apply handler calls the same save with a null sender, so the form stays open,
 * then calls utils.cfg_refresh. The integrated-functions list is edited only in the ListView until
 * it is saved from its own sub-tab. Both log-file pickers share one OpenFileDialog, whose Tag
 * tells the FileOk handler which text box to fill.
 */
using smartagent.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace smartagent
{
	/// <summary>
	/// Setting 的摘要说明。
	/// </summary>
	public class Form_set : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns toolTip1 and imageList1, which InitializeComponent creates with this container, so
		/// Dispose releases them with it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage_cti;
		private System.Windows.Forms.TabPage tabPage_pop;
		private System.Windows.Forms.TabPage tabPage_base;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox tb_ctipass;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tb_ctiuser;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tb_ctiip;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btcti_ok;
		private System.Windows.Forms.Button btcti_cancel;
		private System.Windows.Forms.CheckBox cbx_ctifilter;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox cbxcti_split;
		private System.Windows.Forms.TextBox tb_queue;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tb_agentdevice;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tb_agentuser;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TabPage tabPage_rpt;
		private System.Windows.Forms.Button btrpt_cancel;
		private System.Windows.Forms.Button btrpt_save;

		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.CheckBox cbx_pstnin;
		private System.Windows.Forms.TextBox tb_popappl;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tb_url1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox tb_url2;
		private System.Windows.Forms.ComboBox comboBox_url1;
		private System.Windows.Forms.ComboBox comboBox_url2;
		private System.Windows.Forms.CheckBox cbx_pstnout;
		private System.Windows.Forms.CheckBox cbx_extin;
		private System.Windows.Forms.CheckBox cbx_extout;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Accepts 0 to 15 (designer default 4); Form_set_Load assigns utils.popscreen.extlen to
		/// Value, which throws if the stored number is outside that range.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nud_extlen;
		private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.Button btpop_cancel;
    private System.Windows.Forms.Button btpop_save;
		private System.Windows.Forms.CheckBox cbx_autorun;
		private System.Windows.Forms.CheckBox cbx_tasktray;
		private System.Windows.Forms.CheckBox cbx_screendisplay;
		private System.Windows.Forms.CheckBox cbx_taskdisplay;
		private System.Windows.Forms.Button btbase_cancel;
		private System.Windows.Forms.Button btbase_save;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox tb_title2;
		private System.Windows.Forms.TextBox tb_title1;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox tb_ctiport;
		private System.Windows.Forms.CheckBox cbx_minimalview;
		private System.Windows.Forms.CheckBox cbx_displayextinfo;
		private System.Windows.Forms.CheckBox cbx_changeagentnoallow;
		private System.Windows.Forms.CheckBox cbx_spyallow;
		private System.Windows.Forms.CheckBox cbx_splitonexit;
		private System.Windows.Forms.CheckBox cbx_bindonboot;
		private System.Windows.Forms.CheckBox cbx_ontop;
		private System.Windows.Forms.TextBox tb_outboundcallerid;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button btbase_apply;
		private System.Windows.Forms.Button btcti_apply;
		private System.Windows.Forms.Button btpop_apply;
		private System.Windows.Forms.CheckBox cbx_isadmin;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cmb_userloglevel;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cmb_loglevel;
		/// <summary>
		/// Form_set_Load never fills this box, so it opens empty and btbase_save_Click treats a
		/// blank entry as "keep the stored password".
		/// </summary>
		private System.Windows.Forms.TextBox tb_password;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
    private System.Windows.Forms.TabControl tabControl_webapi;
		private System.Windows.Forms.TabPage tabPage_wepapi1;
		private System.Windows.Forms.TabPage tabPage_webapi2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox cbx_rpt;
		private System.Windows.Forms.TextBox tbrpt_pass;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tbrpt_user;
    private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbrpt_webkey;
    private System.Windows.Forms.Label label9;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// Column 0 holds the 1-based serial, column 1 the function name and column 2 the URL;
		/// bt_change_Click, the selection handler and do_save_webapi2 all index SubItems by these
		/// positions.
		/// </summary>
		private System.Windows.Forms.ListView listView_webapi;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TextBox tb_url;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox tb_funcname;
		private System.Windows.Forms.Label label23;
		/// <summary>
		/// Read-only; it is filled only from the selected row's serial, which bt_change_Click
		/// converts back to a list index.
		/// </summary>
		private System.Windows.Forms.TextBox tb_id;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button bt_change;
		private System.Windows.Forms.TextBox tb_mvbhomepage;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox tb_park;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TabPage tabPage_fax;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox tb_faxport;
		private System.Windows.Forms.ComboBox cmb_faxloglevel;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox tb_faxpass;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox tb_faxuser;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
		private System.Windows.Forms.Button btfax_cancel;
		private System.Windows.Forms.Button btfax_save;
		private System.Windows.Forms.CheckBox cbx_fax;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox tb_defaultpage;
		private System.Windows.Forms.ComboBox cmb_iever;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.CheckBox checkBox_board;
    private CheckBox checkBox_startboard;
    private Button bt_logfile;
    private TextBox tb_logfile;
    private Label label34;
    /// <summary>
    /// Shared by both log-file buttons; each sets Tag to "ctilog" or "userlog" before ShowDialog so
    /// openFileDialog1_FileOk knows which box receives the chosen path.
    /// </summary>
    private OpenFileDialog openFileDialog1;
    private Button bt_ctiuserlog;
    private TextBox tb_userlogfile;
    private Label label35;
		public Form_set()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components exists only after InitializeComponent; disposing it also disposes the
			// tooltip and image list registered with it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void groupBox5_Enter(object sender, EventArgs e)
		{
		}

    /// <summary>
    /// Shared look for the integrated list: details view with grid lines, clickable headers and
    /// whole-row selection.
    /// </summary>
    private void init_integrated_public(System.Windows.Forms.ListView lv_var)
    {
      //GridLines属性可使列表项四周显示网格
      lv_var.GridLines = true;
      //设置ListView控件显示模式
      lv_var.View = System.Windows.Forms.View.Details;
      //设置列标头样式
      lv_var.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Clickable;
      //获取或设置一个值，该值指示是否选定了控件中的整行以及是否突出显示了所有相关子项。
      lv_var.FullRowSelect = true;                             
    }

    /// <summary>
    /// Adds the three columns whose order the rest of the form relies on; calling it twice would
    /// append a second set, so it runs once per load.
    /// </summary>
    private void create_integrated_columns()
    {
      ListView lv_var;
      lv_var = listView_webapi;
      init_integrated_public(lv_var);
      //创建列标头
      lv_var.Columns.Add("序号", 60, HorizontalAlignment.Center);
      lv_var.Columns.Add("功能", 200, HorizontalAlignment.Left);
      lv_var.Columns.Add("平台URL", 400, HorizontalAlignment.Left);

      // Repeats the designer's colour and fill docking for this list.
      lv_var.BackColor = Color.LightBlue;
      lv_var.Dock = System.Windows.Forms.DockStyle.Fill;
    }
    /// <summary>
    /// 添加列表
    /// </summary>    
    private void do_load_integrated(int nums)
    {
      // create_integrated_columns applies these same settings again, so this call has no further
      // effect.
      init_integrated_public(listView_webapi);
      create_integrated_columns();
      string url, urlname;
      // nums is utils.integrated.Length, so list row i always mirrors utils.integrated[i];
      // do_save_webapi2 relies on that one-to-one mapping when writing back.
      for (int i = 0; i < nums; i++)
      {
        url = utils.integrated[i].url;
        urlname = utils.integrated[i].urlname;
        // Null entries in the configuration become empty cells, so saving skips those rows and the
        // array entries keep their values.
        if (url == null)
          url = "";
        if (urlname == null)
          urlname = "";
        ListViewItem lvi = new ListViewItem(new string[] { string.Format("{0}", i+1), urlname, url });
				// These tags and names are set for each row but are not read by any handler in
				// this form.
				lvi.Tag = string.Format("rowtag{0}", i);//设置tag根据自己的需要，这里设置了一个序列而已
        lvi.SubItems[0].Name = string.Format("subitemname{0}", i);
        lvi.SubItems[0].Tag = string.Format("subitemtag{0}", i);
        this.listView_webapi.Items.Add(lvi);
      }
    }
 
    /// <summary>
    /// Copies every configuration section into its controls; each tab's save handler later reads
    /// the same controls back.
    /// </summary>
    private void Form_set_Load(object sender, EventArgs e)
    {
      cbx_autorun.Checked = utils.basecfg.runwithboot;
      cbx_taskdisplay.Checked = utils.basecfg.tasknotify;
      cbx_tasktray.Checked = utils.basecfg.usetasktray;
      cbx_screendisplay.Checked = utils.basecfg.onscreendisplay;
      cbx_bindonboot.Checked = utils.basecfg.bindonboot;
      cbx_changeagentnoallow.Checked = utils.basecfg.changeagentnoallow;
      cbx_displayextinfo.Checked = utils.basecfg.displayextinfo;
      cbx_minimalview.Checked = utils.basecfg.minimalview;
      cbx_ontop.Checked = utils.basecfg.ontop;
      cbx_splitonexit.Checked = utils.basecfg.splitonexit;
      cbx_spyallow.Checked = utils.basecfg.spyallow;
      cmb_userloglevel.Text =utils.basecfg.userloglevel.ToString();
      cbx_isadmin.Checked= utils.basecfg.isadmin;
      checkBox_board.Checked = utils.basecfg.lockboard;
      this.checkBox_startboard.Checked = utils.basecfg.startboard;
      tb_park.Text = utils.basecfg.parkno;
      tb_defaultpage.Text = utils.basecfg.defaultpage;
      // cmb_iever is editable, so a stored value outside its list items still shows as text.
      cmb_iever.Text = utils.basecfg.ie_ver;

      tb_ctiip.Text = utils.cti.ip;
      // The port is shown as text and parsed back with int.Parse on save.
      tb_ctiport.Text = utils.cti.port.ToString();
      tb_ctiuser.Text = utils.cti.user;
      tb_ctipass.Text = utils.cti.pass;
      cbx_ctifilter.Checked = utils.cti.filter;
      // Log levels are numbers shown as text in editable combo boxes; the save handlers parse the
      // text and fall back on failure.
      cmb_loglevel.Text = utils.cti.ctiloglevel.ToString();
      tb_logfile.Text = utils.cti.ctilogfile;
      tb_userlogfile.Text = utils.cti.ctiuserlogfile;
      tb_outboundcallerid.Text = utils.agent.outboundcallerid;
      tb_agentuser.Text = utils.agent.agentno;
      tb_agentdevice.Text = utils.agent.deviceno;
      tb_queue.Text = utils.agent.queueno;
      cbxcti_split.Checked = utils.agent.dynamicbind;
      tb_url1.Text = utils.popurl1.url;
      comboBox_url1.Text = utils.popurl1.poptype;
      tb_url2.Text = utils.popurl2.url;
      tb_title1.Text = utils.popurl1.title;
      tb_title2.Text = utils.popurl2.title;
      comboBox_url2.Text = utils.popurl2.poptype;

      tb_popappl.Text =utils.popscreen.popappl;
      cbx_pstnin.Checked= utils.popscreen.poppstnin;
      cbx_pstnout.Checked = utils.popscreen.poppstnout;
      cbx_extin.Checked = utils.popscreen.popextin;
      cbx_extout.Checked = utils.popscreen.popextout;
      // Throws if extlen is outside 0..15 (see nud_extlen).
      nud_extlen.Value =  utils.popscreen.extlen ;
      // 更新集成参数
      tbrpt_user.Text = utils.webapi.user;
      tbrpt_pass.Text = utils.webapi.pass;
      tbrpt_webkey.Text = utils.webapi.webkey;
      tb_mvbhomepage.Text = utils.webapi.mvbhomepage;
      cbx_rpt.Checked = utils.webapi.useit;
      // Fills the integrated-functions list, one row per utils.integrated entry.
      do_load_integrated(utils.integrated.Length);
      //传真服务相关参数
      tb_faxpass.Text = utils.fax.pass;
      tb_faxuser.Text = utils.fax.user;
      tb_faxport.Text = utils.fax.port.ToString();
      // The fax log level round-trips as text; btfax_save_Click parses it back.
      cmb_faxloglevel.Text =utils.fax.loglevel.ToString();
      cbx_fax.Checked = utils.fax.useit;
    }
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Button btrpt_apply;
			System.Windows.Forms.Button btfax_apply;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_set));
			this.panel1 = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_base = new System.Windows.Forms.TabPage();
			this.cmb_iever = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.tb_defaultpage = new System.Windows.Forms.TextBox();
			this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.btbase_cancel = new System.Windows.Forms.Button();
			this.btbase_apply = new System.Windows.Forms.Button();
			this.btbase_save = new System.Windows.Forms.Button();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
      this.checkBox_startboard = new System.Windows.Forms.CheckBox();
			this.checkBox_board = new System.Windows.Forms.CheckBox();
			this.tb_park = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.tb_password = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.cbx_bindonboot = new System.Windows.Forms.CheckBox();
			this.cbx_isadmin = new System.Windows.Forms.CheckBox();
			this.cbx_splitonexit = new System.Windows.Forms.CheckBox();
			this.cbx_spyallow = new System.Windows.Forms.CheckBox();
			this.cbx_changeagentnoallow = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cbx_ontop = new System.Windows.Forms.CheckBox();
			this.cmb_userloglevel = new System.Windows.Forms.ComboBox();
			this.cbx_minimalview = new System.Windows.Forms.CheckBox();
			this.cbx_displayextinfo = new System.Windows.Forms.CheckBox();
			this.cbx_screendisplay = new System.Windows.Forms.CheckBox();
			this.cbx_taskdisplay = new System.Windows.Forms.CheckBox();
			this.cbx_tasktray = new System.Windows.Forms.CheckBox();
			this.cbx_autorun = new System.Windows.Forms.CheckBox();
			this.tabPage_cti = new System.Windows.Forms.TabPage();
      this.bt_ctiuserlog = new System.Windows.Forms.Button();
      this.tb_userlogfile = new System.Windows.Forms.TextBox();
      this.label35 = new System.Windows.Forms.Label();
      this.bt_logfile = new System.Windows.Forms.Button();
      this.tb_logfile = new System.Windows.Forms.TextBox();
      this.label34 = new System.Windows.Forms.Label();
      this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
      this.btcti_cancel = new System.Windows.Forms.Button();
      this.btcti_apply = new System.Windows.Forms.Button();
      this.btcti_ok = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tb_outboundcallerid = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cbxcti_split = new System.Windows.Forms.CheckBox();
			this.tb_queue = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tb_agentdevice = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tb_agentuser = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label21 = new System.Windows.Forms.Label();
			this.tb_ctiport = new System.Windows.Forms.TextBox();
			this.cmb_loglevel = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cbx_ctifilter = new System.Windows.Forms.CheckBox();
			this.tb_ctipass = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tb_ctiuser = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tb_ctiip = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage_pop = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.btpop_cancel = new System.Windows.Forms.Button();
			this.btpop_apply = new System.Windows.Forms.Button();
			this.btpop_save = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.tb_title2 = new System.Windows.Forms.TextBox();
			this.comboBox_url2 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.tb_url2 = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.cbx_pstnout = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cbx_extout = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tb_popappl = new System.Windows.Forms.TextBox();
			this.nud_extlen = new System.Windows.Forms.NumericUpDown();
			this.cbx_extin = new System.Windows.Forms.CheckBox();
			this.cbx_pstnin = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.tb_title1 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.comboBox_url1 = new System.Windows.Forms.ComboBox();
			this.tb_url1 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tabPage_rpt = new System.Windows.Forms.TabPage();
			this.tabControl_webapi = new System.Windows.Forms.TabControl();
			this.tabPage_wepapi1 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tb_mvbhomepage = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.cbx_rpt = new System.Windows.Forms.CheckBox();
			this.tbrpt_pass = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tbrpt_user = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbrpt_webkey = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tabPage_webapi2 = new System.Windows.Forms.TabPage();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.listView_webapi = new System.Windows.Forms.ListView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.bt_change = new System.Windows.Forms.Button();
			this.tb_id = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.tb_url = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.tb_funcname = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btrpt_cancel = new System.Windows.Forms.Button();
			btrpt_apply = new System.Windows.Forms.Button();
			this.btrpt_save = new System.Windows.Forms.Button();
			this.tabPage_fax = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
			this.btfax_cancel = new System.Windows.Forms.Button();
			btfax_apply = new System.Windows.Forms.Button();
			this.btfax_save = new System.Windows.Forms.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.cbx_fax = new System.Windows.Forms.CheckBox();
			this.label28 = new System.Windows.Forms.Label();
			this.tb_faxport = new System.Windows.Forms.TextBox();
			this.cmb_faxloglevel = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.tb_faxpass = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.tb_faxuser = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage_base.SuspendLayout();
			this.flowLayoutPanel5.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage_cti.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPage_pop.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_extlen)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.tabPage_rpt.SuspendLayout();
			this.tabControl_webapi.SuspendLayout();
			this.tabPage_wepapi1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPage_webapi2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.tabPage_fax.SuspendLayout();
			this.flowLayoutPanel6.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.SuspendLayout();
			// 
			// btrpt_apply
			// 
			btrpt_apply.Location = new System.Drawing.Point(506, 2);
			btrpt_apply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			btrpt_apply.Name = "btrpt_apply";
			btrpt_apply.Size = new System.Drawing.Size(75, 29);
			btrpt_apply.TabIndex = 22;
			btrpt_apply.Text = "应用";
			this.toolTip1.SetToolTip(btrpt_apply, "将保存的内容刷新到配置列表中");
			btrpt_apply.UseVisualStyleBackColor = true;
			btrpt_apply.Click += new System.EventHandler(this.btrpt_apply_Click);
			// 
			// btfax_apply
			// 
			btfax_apply.Location = new System.Drawing.Point(506, 2);
			btfax_apply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			btfax_apply.Name = "btfax_apply";
			btfax_apply.Size = new System.Drawing.Size(75, 28);
			btfax_apply.TabIndex = 22;
			btfax_apply.Text = "应用";
			this.toolTip1.SetToolTip(btfax_apply, "将保存的内容刷新到配置列表中");
			btfax_apply.UseVisualStyleBackColor = true;
			btfax_apply.Click += new System.EventHandler(this.btfax_apply_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tabControl1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(679, 626);
			this.panel1.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage_base);
			this.tabControl1.Controls.Add(this.tabPage_cti);
			this.tabControl1.Controls.Add(this.tabPage_pop);
			this.tabControl1.Controls.Add(this.tabPage_rpt);
			this.tabControl1.Controls.Add(this.tabPage_fax);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(679, 626);
			this.tabControl1.TabIndex = 0;
			this.toolTip1.SetToolTip(this.tabControl1, "将保存的内容刷新到配置列表中");
			// 
			// tabPage_base
			// 
			this.tabPage_base.BackgroundImage = global::smartagent.Properties.Resources.bg6;
			this.tabPage_base.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage_base.Controls.Add(this.cmb_iever);
			this.tabPage_base.Controls.Add(this.label33);
			this.tabPage_base.Controls.Add(this.label32);
			this.tabPage_base.Controls.Add(this.tb_defaultpage);
			this.tabPage_base.Controls.Add(this.flowLayoutPanel5);
			this.tabPage_base.Controls.Add(this.groupBox8);
			this.tabPage_base.Controls.Add(this.groupBox1);
			this.tabPage_base.Location = new System.Drawing.Point(4, 25);
			this.tabPage_base.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_base.Name = "tabPage_base";
			this.tabPage_base.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_base.Size = new System.Drawing.Size(671, 597);
			this.tabPage_base.TabIndex = 3;
			this.tabPage_base.Text = "基本参数";
			this.tabPage_base.UseVisualStyleBackColor = true;
			// 
			// cmb_iever
			// 
			this.cmb_iever.FormattingEnabled = true;
			this.cmb_iever.Items.AddRange(new object[] {
            "IE11",
            "IE10",
            "IE9无HTML5",
            "IE9",
            "IE8无HTML5",
            "IE8",
            "IE7"});
			this.cmb_iever.Location = new System.Drawing.Point(120, 505);
			this.cmb_iever.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmb_iever.Name = "cmb_iever";
			this.cmb_iever.Size = new System.Drawing.Size(235, 23);
			this.cmb_iever.TabIndex = 43;
			this.toolTip1.SetToolTip(this.cmb_iever, "IE内核版本(需操作系统支持),以管理员权限运行时方可修改。");
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(19, 510);
			this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(90, 15);
			this.label33.TabIndex = 42;
			this.label33.Text = "浏览器内核:";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(19, 464);
			this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(91, 15);
			this.label32.TabIndex = 41;
			this.label32.Text = "首页地址  :";
			// 
			// tb_defaultpage
			// 
			this.tb_defaultpage.Location = new System.Drawing.Point(120, 458);
			this.tb_defaultpage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tb_defaultpage.Name = "tb_defaultpage";
			this.tb_defaultpage.Size = new System.Drawing.Size(521, 25);
			this.tb_defaultpage.TabIndex = 40;
			// 
			// flowLayoutPanel5
			// 
			this.flowLayoutPanel5.Controls.Add(this.btbase_cancel);
			this.flowLayoutPanel5.Controls.Add(this.btbase_apply);
			this.flowLayoutPanel5.Controls.Add(this.btbase_save);
			this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 563);
			this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowLayoutPanel5.Name = "flowLayoutPanel5";
			this.flowLayoutPanel5.Size = new System.Drawing.Size(665, 32);
			this.flowLayoutPanel5.TabIndex = 39;
			// 
			// btbase_cancel
			// 
			this.btbase_cancel.Location = new System.Drawing.Point(587, 2);
			this.btbase_cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btbase_cancel.Name = "btbase_cancel";
			this.btbase_cancel.Size = new System.Drawing.Size(75, 28);
			this.btbase_cancel.TabIndex = 6;
			this.btbase_cancel.Text = "取消";
			this.btbase_cancel.UseVisualStyleBackColor = true;
			this.btbase_cancel.Click += new System.EventHandler(this.btbase_cancel_Click);
			// 
			// btbase_apply
			// 
			this.btbase_apply.Location = new System.Drawing.Point(506, 2);
			this.btbase_apply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btbase_apply.Name = "btbase_apply";
			this.btbase_apply.Size = new System.Drawing.Size(75, 28);
			this.btbase_apply.TabIndex = 7;
			this.btbase_apply.Text = "应用";
			this.btbase_apply.UseVisualStyleBackColor = true;
			this.btbase_apply.Click += new System.EventHandler(this.btbase_apply_Click);
			// 
			// btbase_save
			// 
			this.btbase_save.Location = new System.Drawing.Point(425, 2);
			this.btbase_save.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btbase_save.Name = "btbase_save";
			this.btbase_save.Size = new System.Drawing.Size(75, 28);
			this.btbase_save.TabIndex = 4;
			this.btbase_save.Text = "保存";
			this.toolTip1.SetToolTip(this.btbase_save, "将保存的内容刷新到配置列表中");
			this.btbase_save.UseVisualStyleBackColor = true;
			this.btbase_save.Click += new System.EventHandler(this.btbase_save_Click);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.checkBox_startboard);
			this.groupBox8.Controls.Add(this.checkBox_board);
			this.groupBox8.Controls.Add(this.tb_park);
			this.groupBox8.Controls.Add(this.label27);
			this.groupBox8.Controls.Add(this.tb_password);
			this.groupBox8.Controls.Add(this.label22);
			this.groupBox8.Controls.Add(this.cbx_bindonboot);
			this.groupBox8.Controls.Add(this.cbx_isadmin);
			this.groupBox8.Controls.Add(this.cbx_splitonexit);
			this.groupBox8.Controls.Add(this.cbx_spyallow);
			this.groupBox8.Controls.Add(this.cbx_changeagentnoallow);
			this.groupBox8.Location = new System.Drawing.Point(21, 211);
			this.groupBox8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox8.Size = new System.Drawing.Size(621, 230);
			this.groupBox8.TabIndex = 12;
			this.groupBox8.TabStop = false;
			// 
			// checkBox_startboard
			// 
			this.checkBox_startboard.AutoSize = true;
			this.checkBox_startboard.Location = new System.Drawing.Point(53, 134);
			this.checkBox_startboard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkBox_startboard.Name = "checkBox_startboard";
			this.checkBox_startboard.Size = new System.Drawing.Size(104, 19);
			this.checkBox_startboard.TabIndex = 19;
			this.checkBox_startboard.Text = "启用话务台";
			this.toolTip1.SetToolTip(this.checkBox_startboard, "只允许话务台浏览，不允许操作");
			this.checkBox_startboard.UseVisualStyleBackColor = true;
			this.checkBox_startboard.CheckedChanged += new System.EventHandler(this.checkBox_startboard_CheckedChanged);
			// 
			// checkBox_board
			// 
			this.checkBox_board.AutoSize = true;
			this.checkBox_board.Location = new System.Drawing.Point(53, 168);
			this.checkBox_board.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkBox_board.Name = "checkBox_board";
			this.checkBox_board.Size = new System.Drawing.Size(104, 19);
			this.checkBox_board.TabIndex = 18;
			this.checkBox_board.Text = "锁定话务台";
			this.toolTip1.SetToolTip(this.checkBox_board, "只允许话务台浏览，不允许操作");
			this.checkBox_board.UseVisualStyleBackColor = true;
			// 
			// tb_park
			// 
			this.tb_park.Location = new System.Drawing.Point(443, 128);
			this.tb_park.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_park.Name = "tb_park";
			this.tb_park.Size = new System.Drawing.Size(104, 25);
			this.tb_park.TabIndex = 17;
			this.tb_park.Text = "70";
			this.toolTip1.SetToolTip(this.tb_park, "驻留入口号码，默认70");
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(336, 133);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(99, 15);
			this.label27.TabIndex = 16;
			this.label27.Text = "驻 留 入 口:";
			// 
			// tb_password
			// 
			this.tb_password.Location = new System.Drawing.Point(443, 96);
			this.tb_password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_password.Name = "tb_password";
			this.tb_password.PasswordChar = '*';
			this.tb_password.Size = new System.Drawing.Size(104, 25);
			this.tb_password.TabIndex = 15;
			this.toolTip1.SetToolTip(this.tb_password, "配置保护密码");
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(332, 104);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(105, 15);
			this.label22.TabIndex = 14;
			this.label22.Text = "配置保护密码:";
			// 
			// cbx_bindonboot
			// 
			this.cbx_bindonboot.AutoSize = true;
			this.cbx_bindonboot.Location = new System.Drawing.Point(53, 25);
			this.cbx_bindonboot.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_bindonboot.Name = "cbx_bindonboot";
			this.cbx_bindonboot.Size = new System.Drawing.Size(134, 19);
			this.cbx_bindonboot.TabIndex = 4;
			this.cbx_bindonboot.Text = "运行时自动绑定";
			this.toolTip1.SetToolTip(this.cbx_bindonboot, "程序运行时自动绑定工号和设备");
			this.cbx_bindonboot.UseVisualStyleBackColor = true;
			// 
			// cbx_isadmin
			// 
			this.cbx_isadmin.AutoSize = true;
			this.cbx_isadmin.Location = new System.Drawing.Point(53, 100);
			this.cbx_isadmin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_isadmin.Name = "cbx_isadmin";
			this.cbx_isadmin.Size = new System.Drawing.Size(89, 19);
			this.cbx_isadmin.TabIndex = 11;
			this.cbx_isadmin.Text = "班长模式";
			this.toolTip1.SetToolTip(this.cbx_isadmin, "开启班长功能，允许管理其他坐席");
			this.cbx_isadmin.UseVisualStyleBackColor = true;
			// 
			// cbx_splitonexit
			// 
			this.cbx_splitonexit.AutoSize = true;
			this.cbx_splitonexit.Location = new System.Drawing.Point(336, 25);
			this.cbx_splitonexit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_splitonexit.Name = "cbx_splitonexit";
			this.cbx_splitonexit.Size = new System.Drawing.Size(164, 19);
			this.cbx_splitonexit.TabIndex = 5;
			this.cbx_splitonexit.Text = "关闭时解除绑定关系";
			this.toolTip1.SetToolTip(this.cbx_splitonexit, "关闭时解除绑定关系");
			this.cbx_splitonexit.UseVisualStyleBackColor = true;
			// 
			// cbx_spyallow
			// 
			this.cbx_spyallow.AutoSize = true;
			this.cbx_spyallow.Location = new System.Drawing.Point(53, 62);
			this.cbx_spyallow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_spyallow.Name = "cbx_spyallow";
			this.cbx_spyallow.Size = new System.Drawing.Size(119, 19);
			this.cbx_spyallow.TabIndex = 6;
			this.cbx_spyallow.Text = "允许监听强插";
			this.toolTip1.SetToolTip(this.cbx_spyallow, "允许监听强插");
			this.cbx_spyallow.UseVisualStyleBackColor = true;
			// 
			// cbx_changeagentnoallow
			// 
			this.cbx_changeagentnoallow.AutoSize = true;
			this.cbx_changeagentnoallow.Location = new System.Drawing.Point(336, 62);
			this.cbx_changeagentnoallow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_changeagentnoallow.Name = "cbx_changeagentnoallow";
			this.cbx_changeagentnoallow.Size = new System.Drawing.Size(119, 19);
			this.cbx_changeagentnoallow.TabIndex = 7;
			this.cbx_changeagentnoallow.Text = "允许更换工号";
			this.toolTip1.SetToolTip(this.cbx_changeagentnoallow, "允许更换工号");
			this.cbx_changeagentnoallow.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.cbx_ontop);
			this.groupBox1.Controls.Add(this.cmb_userloglevel);
			this.groupBox1.Controls.Add(this.cbx_minimalview);
			this.groupBox1.Controls.Add(this.cbx_displayextinfo);
			this.groupBox1.Controls.Add(this.cbx_screendisplay);
			this.groupBox1.Controls.Add(this.cbx_taskdisplay);
			this.groupBox1.Controls.Add(this.cbx_tasktray);
			this.groupBox1.Controls.Add(this.cbx_autorun);
			this.groupBox1.Location = new System.Drawing.Point(21, 6);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox1.Size = new System.Drawing.Size(621, 182);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(336, 148);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(75, 15);
			this.label20.TabIndex = 13;
			this.label20.Text = "日志等级:";
			// 
			// cbx_ontop
			// 
			this.cbx_ontop.AutoSize = true;
			this.cbx_ontop.Location = new System.Drawing.Point(339, 35);
			this.cbx_ontop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_ontop.Name = "cbx_ontop";
			this.cbx_ontop.Size = new System.Drawing.Size(104, 19);
			this.cbx_ontop.TabIndex = 10;
			this.cbx_ontop.Text = "总在最前面";
			this.toolTip1.SetToolTip(this.cbx_ontop, "总在最前面");
			this.cbx_ontop.UseVisualStyleBackColor = true;
			// 
			// cmb_userloglevel
			// 
			this.cmb_userloglevel.FormattingEnabled = true;
			this.cmb_userloglevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
			this.cmb_userloglevel.Location = new System.Drawing.Point(417, 145);
			this.cmb_userloglevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmb_userloglevel.Name = "cmb_userloglevel";
			this.cmb_userloglevel.Size = new System.Drawing.Size(55, 23);
			this.cmb_userloglevel.TabIndex = 11;
			// 
			// cbx_minimalview
			// 
			this.cbx_minimalview.AutoSize = true;
			this.cbx_minimalview.Location = new System.Drawing.Point(56, 148);
			this.cbx_minimalview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_minimalview.Name = "cbx_minimalview";
			this.cbx_minimalview.Size = new System.Drawing.Size(119, 19);
			this.cbx_minimalview.TabIndex = 9;
			this.cbx_minimalview.Text = "精简显示模式";
			this.toolTip1.SetToolTip(this.cbx_minimalview, "精简显示模式");
			this.cbx_minimalview.UseVisualStyleBackColor = true;
			// 
			// cbx_displayextinfo
			// 
			this.cbx_displayextinfo.AutoSize = true;
			this.cbx_displayextinfo.Location = new System.Drawing.Point(339, 111);
			this.cbx_displayextinfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_displayextinfo.Name = "cbx_displayextinfo";
			this.cbx_displayextinfo.Size = new System.Drawing.Size(119, 19);
			this.cbx_displayextinfo.TabIndex = 8;
			this.cbx_displayextinfo.Text = "显示扩展信息";
			this.toolTip1.SetToolTip(this.cbx_displayextinfo, "显示扩展信息");
			this.cbx_displayextinfo.UseVisualStyleBackColor = true;
			// 
			// cbx_screendisplay
			// 
			this.cbx_screendisplay.AutoSize = true;
			this.cbx_screendisplay.Location = new System.Drawing.Point(56, 111);
			this.cbx_screendisplay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_screendisplay.Name = "cbx_screendisplay";
			this.cbx_screendisplay.Size = new System.Drawing.Size(119, 19);
			this.cbx_screendisplay.TabIndex = 3;
			this.cbx_screendisplay.Text = "屏幕显示号码";
			this.toolTip1.SetToolTip(this.cbx_screendisplay, "弹屏时同时再屏幕显示号码");
			this.cbx_screendisplay.UseVisualStyleBackColor = true;
			// 
			// cbx_taskdisplay
			// 
			this.cbx_taskdisplay.AutoSize = true;
			this.cbx_taskdisplay.Checked = true;
			this.cbx_taskdisplay.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_taskdisplay.Location = new System.Drawing.Point(56, 76);
			this.cbx_taskdisplay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_taskdisplay.Name = "cbx_taskdisplay";
			this.cbx_taskdisplay.Size = new System.Drawing.Size(134, 19);
			this.cbx_taskdisplay.TabIndex = 2;
			this.cbx_taskdisplay.Text = "显示任务栏通知";
			this.toolTip1.SetToolTip(this.cbx_taskdisplay, "显示任务栏通知");
			this.cbx_taskdisplay.UseVisualStyleBackColor = true;
			// 
			// cbx_tasktray
			// 
			this.cbx_tasktray.AutoSize = true;
			this.cbx_tasktray.Checked = true;
			this.cbx_tasktray.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_tasktray.Location = new System.Drawing.Point(339, 76);
			this.cbx_tasktray.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_tasktray.Name = "cbx_tasktray";
			this.cbx_tasktray.Size = new System.Drawing.Size(149, 19);
			this.cbx_tasktray.TabIndex = 1;
			this.cbx_tasktray.Text = "驻留到任务栏图标";
			this.toolTip1.SetToolTip(this.cbx_tasktray, "点击最小化和关闭时驻留到任务栏图标");
			this.cbx_tasktray.UseVisualStyleBackColor = true;
			// 
			// cbx_autorun
			// 
			this.cbx_autorun.AutoSize = true;
			this.cbx_autorun.Checked = true;
			this.cbx_autorun.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_autorun.Location = new System.Drawing.Point(56, 35);
			this.cbx_autorun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_autorun.Name = "cbx_autorun";
			this.cbx_autorun.Size = new System.Drawing.Size(164, 19);
			this.cbx_autorun.TabIndex = 0;
			this.cbx_autorun.Text = "系统启动时自动运行";
			this.cbx_autorun.UseVisualStyleBackColor = true;
			// 
			// tabPage_cti
			// 
			this.tabPage_cti.BackgroundImage = global::smartagent.Properties.Resources.bg6;
			this.tabPage_cti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage_cti.Controls.Add(this.bt_ctiuserlog);
			this.tabPage_cti.Controls.Add(this.tb_userlogfile);
			this.tabPage_cti.Controls.Add(this.label35);
			this.tabPage_cti.Controls.Add(this.bt_logfile);
			this.tabPage_cti.Controls.Add(this.tb_logfile);
			this.tabPage_cti.Controls.Add(this.label34);
			this.tabPage_cti.Controls.Add(this.flowLayoutPanel4);
			this.tabPage_cti.Controls.Add(this.groupBox3);
			this.tabPage_cti.Controls.Add(this.groupBox2);
			this.tabPage_cti.Location = new System.Drawing.Point(4, 25);
			this.tabPage_cti.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_cti.Name = "tabPage_cti";
			this.tabPage_cti.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_cti.Size = new System.Drawing.Size(671, 597);
			this.tabPage_cti.TabIndex = 0;
			this.tabPage_cti.Text = "CTI设置";
			this.tabPage_cti.UseVisualStyleBackColor = true;
			// 
			// bt_ctiuserlog
			// 
			this.bt_ctiuserlog.Location = new System.Drawing.Point(616, 443);
			this.bt_ctiuserlog.Name = "bt_ctiuserlog";
			this.bt_ctiuserlog.Size = new System.Drawing.Size(39, 26);
			this.bt_ctiuserlog.TabIndex = 44;
			this.bt_ctiuserlog.Text = "...";
			this.bt_ctiuserlog.UseVisualStyleBackColor = true;
			this.bt_ctiuserlog.Click += new System.EventHandler(this.bt_ctiuserlog_Click);
			// 
			// tb_userlogfile
			// 
			this.tb_userlogfile.Location = new System.Drawing.Point(126, 446);
			this.tb_userlogfile.Name = "tb_userlogfile";
			this.tb_userlogfile.Size = new System.Drawing.Size(484, 25);
			this.tb_userlogfile.TabIndex = 43;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.BackColor = System.Drawing.Color.Transparent;
			this.label35.Location = new System.Drawing.Point(17, 450);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(105, 15);
			this.label35.TabIndex = 42;
			this.label35.Text = "运行日志文件:";
			// 
			// bt_logfile
			// 
			this.bt_logfile.Location = new System.Drawing.Point(616, 396);
			this.bt_logfile.Name = "bt_logfile";
			this.bt_logfile.Size = new System.Drawing.Size(39, 26);
			this.bt_logfile.TabIndex = 41;
			this.bt_logfile.Text = "...";
			this.bt_logfile.UseVisualStyleBackColor = true;
			this.bt_logfile.Click += new System.EventHandler(this.bt_logfile_Click);
			this.bt_logfile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_logfile_MouseUp);
			// 
			// tb_logfile
			// 
			this.tb_logfile.Location = new System.Drawing.Point(126, 399);
			this.tb_logfile.Name = "tb_logfile";
			this.tb_logfile.Size = new System.Drawing.Size(484, 25);
			this.tb_logfile.TabIndex = 40;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.BackColor = System.Drawing.Color.Transparent;
			this.label34.Location = new System.Drawing.Point(24, 403);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(99, 15);
			this.label34.TabIndex = 39;
			this.label34.Text = "CTI日志文件:";
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.Controls.Add(this.btcti_cancel);
			this.flowLayoutPanel4.Controls.Add(this.btcti_apply);
			this.flowLayoutPanel4.Controls.Add(this.btcti_ok);
			this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 559);
			this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Size = new System.Drawing.Size(665, 36);
			this.flowLayoutPanel4.TabIndex = 38;
			// 
			// btcti_cancel
			// 
			this.btcti_cancel.Location = new System.Drawing.Point(587, 2);
			this.btcti_cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btcti_cancel.Name = "btcti_cancel";
			this.btcti_cancel.Size = new System.Drawing.Size(75, 29);
			this.btcti_cancel.TabIndex = 18;
			this.btcti_cancel.Text = "取消";
			this.btcti_cancel.UseVisualStyleBackColor = true;
			this.btcti_cancel.Click += new System.EventHandler(this.btcti_cancel_Click);
			// 
			// btcti_apply
			// 
			this.btcti_apply.Location = new System.Drawing.Point(506, 2);
			this.btcti_apply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btcti_apply.Name = "btcti_apply";
			this.btcti_apply.Size = new System.Drawing.Size(75, 29);
			this.btcti_apply.TabIndex = 19;
			this.btcti_apply.Text = "应用";
			this.btcti_apply.UseVisualStyleBackColor = true;
			this.btcti_apply.Click += new System.EventHandler(this.btcti_apply_Click);
			// 
			// btcti_ok
			// 
			this.btcti_ok.Location = new System.Drawing.Point(425, 2);
			this.btcti_ok.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btcti_ok.Name = "btcti_ok";
			this.btcti_ok.Size = new System.Drawing.Size(75, 29);
			this.btcti_ok.TabIndex = 17;
			this.btcti_ok.Text = "保存";
			this.toolTip1.SetToolTip(this.btcti_ok, "将保存的内容刷新到配置列表中");
			this.btcti_ok.UseVisualStyleBackColor = true;
			this.btcti_ok.Click += new System.EventHandler(this.btcti_ok_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tb_outboundcallerid);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.cbxcti_split);
			this.groupBox3.Controls.Add(this.tb_queue);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.tb_agentdevice);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.tb_agentuser);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Location = new System.Drawing.Point(347, 38);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox3.Size = new System.Drawing.Size(309, 330);
			this.groupBox3.TabIndex = 13;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "坐席";
			// 
			// tb_outboundcallerid
			// 
			this.tb_outboundcallerid.Location = new System.Drawing.Point(113, 178);
			this.tb_outboundcallerid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_outboundcallerid.Name = "tb_outboundcallerid";
			this.tb_outboundcallerid.Size = new System.Drawing.Size(131, 25);
			this.tb_outboundcallerid.TabIndex = 18;
			this.tb_outboundcallerid.Text = "6001";
			this.toolTip1.SetToolTip(this.tb_outboundcallerid, "外呼时显示给被叫的号码，默认为工号");
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(33, 182);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(75, 15);
			this.label19.TabIndex = 17;
			this.label19.Text = "出局号码:";
			// 
			// cbxcti_split
			// 
			this.cbxcti_split.AutoSize = true;
			this.cbxcti_split.Location = new System.Drawing.Point(113, 258);
			this.cbxcti_split.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbxcti_split.Name = "cbxcti_split";
			this.cbxcti_split.Size = new System.Drawing.Size(119, 19);
			this.cbxcti_split.TabIndex = 16;
			this.cbxcti_split.Text = "动态绑定模式";
			this.toolTip1.SetToolTip(this.cbxcti_split, "启动和关闭时动态绑定工号与设备的关系");
			this.cbxcti_split.UseVisualStyleBackColor = true;
			// 
			// tb_queue
			// 
			this.tb_queue.Location = new System.Drawing.Point(113, 135);
			this.tb_queue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_queue.Name = "tb_queue";
			this.tb_queue.Size = new System.Drawing.Size(131, 25);
			this.tb_queue.TabIndex = 15;
			this.tb_queue.Text = "90";
			this.toolTip1.SetToolTip(this.tb_queue, "呼叫中心平台队列号码，逗号分隔支持多个");
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(33, 140);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 15);
			this.label4.TabIndex = 10;
			this.label4.Text = "队列号:";
			// 
			// tb_agentdevice
			// 
			this.tb_agentdevice.Location = new System.Drawing.Point(113, 90);
			this.tb_agentdevice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_agentdevice.Name = "tb_agentdevice";
			this.tb_agentdevice.Size = new System.Drawing.Size(131, 25);
			this.tb_agentdevice.TabIndex = 14;
			this.tb_agentdevice.Text = "6001";
			this.toolTip1.SetToolTip(this.tb_agentdevice, "不启用动态绑定时，与工号相同。");
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(33, 95);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 15);
			this.label5.TabIndex = 8;
			this.label5.Text = "设备号:";
			// 
			// tb_agentuser
			// 
			this.tb_agentuser.Location = new System.Drawing.Point(113, 48);
			this.tb_agentuser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_agentuser.Name = "tb_agentuser";
			this.tb_agentuser.Size = new System.Drawing.Size(131, 25);
			this.tb_agentuser.TabIndex = 13;
			this.tb_agentuser.Text = "6001";
			this.toolTip1.SetToolTip(this.tb_agentuser, "呼叫中心平台坐席工号");
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(33, 52);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(45, 15);
			this.label6.TabIndex = 6;
			this.label6.Text = "工号:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.tb_ctiport);
			this.groupBox2.Controls.Add(this.cmb_loglevel);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.cbx_ctifilter);
			this.groupBox2.Controls.Add(this.tb_ctipass);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.tb_ctiuser);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.tb_ctiip);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(20, 38);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox2.Size = new System.Drawing.Size(309, 330);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "平台";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(32, 216);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(75, 15);
			this.label21.TabIndex = 21;
			this.label21.Text = "日志等级:";
			// 
			// tb_ctiport
			// 
			this.tb_ctiport.Location = new System.Drawing.Point(113, 90);
			this.tb_ctiport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_ctiport.Name = "tb_ctiport";
			this.tb_ctiport.Size = new System.Drawing.Size(131, 25);
			this.tb_ctiport.TabIndex = 20;
			this.tb_ctiport.Text = "5038";
			this.toolTip1.SetToolTip(this.tb_ctiport, "呼叫中心平台CTI用户名称");
			// 
			// cmb_loglevel
			// 
			this.cmb_loglevel.FormattingEnabled = true;
			this.cmb_loglevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
			this.cmb_loglevel.Location = new System.Drawing.Point(113, 212);
			this.cmb_loglevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmb_loglevel.Name = "cmb_loglevel";
			this.cmb_loglevel.Size = new System.Drawing.Size(55, 23);
			this.cmb_loglevel.TabIndex = 20;
			this.toolTip1.SetToolTip(this.cmb_loglevel, "CTI日志输出级别");
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(33, 98);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(69, 15);
			this.label18.TabIndex = 13;
			this.label18.Text = "CTI端口:";
			// 
			// cbx_ctifilter
			// 
			this.cbx_ctifilter.AutoSize = true;
			this.cbx_ctifilter.Location = new System.Drawing.Point(113, 258);
			this.cbx_ctifilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_ctifilter.Name = "cbx_ctifilter";
			this.cbx_ctifilter.Size = new System.Drawing.Size(89, 19);
			this.cbx_ctifilter.TabIndex = 12;
			this.cbx_ctifilter.Text = "消息过滤";
			this.toolTip1.SetToolTip(this.cbx_ctifilter, "自动过滤与本坐席无关的消息,以降低平台负荷。坐席班长可以禁止此设置，以便监控或管理队列、坐席。");
			this.cbx_ctifilter.UseVisualStyleBackColor = true;
			// 
			// tb_ctipass
			// 
			this.tb_ctipass.Location = new System.Drawing.Point(113, 172);
			this.tb_ctipass.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_ctipass.Name = "tb_ctipass";
			this.tb_ctipass.Size = new System.Drawing.Size(131, 25);
			this.tb_ctipass.TabIndex = 11;
			this.tb_ctipass.Text = "tapi";
			this.toolTip1.SetToolTip(this.tb_ctipass, "呼叫中心平台CTI用户密码");
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(33, 178);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 15);
			this.label3.TabIndex = 10;
			this.label3.Text = "CTI密码:";
			// 
			// tb_ctiuser
			// 
			this.tb_ctiuser.Location = new System.Drawing.Point(113, 132);
			this.tb_ctiuser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_ctiuser.Name = "tb_ctiuser";
			this.tb_ctiuser.Size = new System.Drawing.Size(131, 25);
			this.tb_ctiuser.TabIndex = 9;
			this.tb_ctiuser.Text = "tapi";
			this.toolTip1.SetToolTip(this.tb_ctiuser, "呼叫中心平台CTI用户名称");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(33, 138);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 15);
			this.label2.TabIndex = 8;
			this.label2.Text = "CTI用户:";
			// 
			// tb_ctiip
			// 
			this.tb_ctiip.Location = new System.Drawing.Point(113, 48);
			this.tb_ctiip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_ctiip.Name = "tb_ctiip";
			this.tb_ctiip.Size = new System.Drawing.Size(131, 25);
			this.tb_ctiip.TabIndex = 7;
			this.tb_ctiip.Text = "192.168.0.218";
			this.toolTip1.SetToolTip(this.tb_ctiip, "呼叫中心平台IP地址");
			this.tb_ctiip.TextChanged += new System.EventHandler(this.tb_ctiip_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(33, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 15);
			this.label1.TabIndex = 6;
			this.label1.Text = "平台地址:";
			// 
			// tabPage_pop
			// 
			this.tabPage_pop.BackgroundImage = global::smartagent.Properties.Resources.bg6;
			this.tabPage_pop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage_pop.Controls.Add(this.flowLayoutPanel3);
			this.tabPage_pop.Controls.Add(this.groupBox7);
			this.tabPage_pop.Controls.Add(this.groupBox6);
			this.tabPage_pop.Controls.Add(this.groupBox5);
			this.tabPage_pop.Location = new System.Drawing.Point(4, 25);
			this.tabPage_pop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_pop.Name = "tabPage_pop";
			this.tabPage_pop.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_pop.Size = new System.Drawing.Size(671, 597);
			this.tabPage_pop.TabIndex = 1;
			this.tabPage_pop.Text = "弹屏设置";
			this.tabPage_pop.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Controls.Add(this.btpop_cancel);
			this.flowLayoutPanel3.Controls.Add(this.btpop_apply);
			this.flowLayoutPanel3.Controls.Add(this.btpop_save);
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 561);
			this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(665, 34);
			this.flowLayoutPanel3.TabIndex = 37;
			// 
			// btpop_cancel
			// 
			this.btpop_cancel.Location = new System.Drawing.Point(587, 2);
			this.btpop_cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btpop_cancel.Name = "btpop_cancel";
			this.btpop_cancel.Size = new System.Drawing.Size(75, 30);
			this.btpop_cancel.TabIndex = 19;
			this.btpop_cancel.Text = "取消";
			this.btpop_cancel.UseVisualStyleBackColor = true;
			this.btpop_cancel.Click += new System.EventHandler(this.btpop_cancel_Click);
			// 
			// btpop_apply
			// 
			this.btpop_apply.Location = new System.Drawing.Point(506, 2);
			this.btpop_apply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btpop_apply.Name = "btpop_apply";
			this.btpop_apply.Size = new System.Drawing.Size(75, 30);
			this.btpop_apply.TabIndex = 21;
			this.btpop_apply.Text = "应用";
			this.btpop_apply.UseVisualStyleBackColor = true;
			this.btpop_apply.Click += new System.EventHandler(this.btpop_apply_Click);
			// 
			// btpop_save
			// 
			this.btpop_save.Location = new System.Drawing.Point(425, 2);
			this.btpop_save.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btpop_save.Name = "btpop_save";
			this.btpop_save.Size = new System.Drawing.Size(75, 30);
			this.btpop_save.TabIndex = 17;
			this.btpop_save.Text = "保存";
			this.btpop_save.UseVisualStyleBackColor = true;
			this.btpop_save.Click += new System.EventHandler(this.btpop_save_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label16);
			this.groupBox7.Controls.Add(this.label17);
			this.groupBox7.Controls.Add(this.tb_title2);
			this.groupBox7.Controls.Add(this.comboBox_url2);
			this.groupBox7.Controls.Add(this.label11);
			this.groupBox7.Controls.Add(this.tb_url2);
			this.groupBox7.Location = new System.Drawing.Point(8, 150);
			this.groupBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox7.Size = new System.Drawing.Size(644, 108);
			this.groupBox7.TabIndex = 20;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "地址2";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(375, 72);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(75, 15);
			this.label16.TabIndex = 19;
			this.label16.Text = "触发方式:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(24, 72);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(45, 15);
			this.label17.TabIndex = 18;
			this.label17.Text = "名称:";
			// 
			// tb_title2
			// 
			this.tb_title2.Location = new System.Drawing.Point(75, 68);
			this.tb_title2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_title2.Name = "tb_title2";
			this.tb_title2.Size = new System.Drawing.Size(239, 25);
			this.tb_title2.TabIndex = 17;
			this.tb_title2.Text = "业务处理2";
			this.toolTip1.SetToolTip(this.tb_title2, "呼叫中心平台IP地址");
			// 
			// comboBox_url2
			// 
			this.comboBox_url2.FormattingEnabled = true;
			this.comboBox_url2.Items.AddRange(new object[] {
            "新建标签项",
            "按标题访问标签",
            "按索引访问标签",
            "弹出新窗口",
            "后台Get触发",
            "后台Post触发",
            "暂停"});
			this.comboBox_url2.Location = new System.Drawing.Point(456, 69);
			this.comboBox_url2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBox_url2.Name = "comboBox_url2";
			this.comboBox_url2.Size = new System.Drawing.Size(161, 23);
			this.comboBox_url2.TabIndex = 15;
			this.toolTip1.SetToolTip(this.comboBox_url2, "新建标签项       总是在新标签中打开弹屏页面\r\n按标题访问标签   按设定的标题查找标签，然后更新内容\r\n按索" +
        "引访问标签   查找第二个标签，然后更新内容\r\n弹出新窗口       打开新的浏览器\r\n后台Get触发      内部以G" +
        "et方式触发http请求\r\n后台Post触发     内部以Post方式触发http请求");
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(29, 32);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(39, 15);
			this.label11.TabIndex = 8;
			this.label11.Text = "URL:";
			// 
			// tb_url2
			// 
			this.tb_url2.Location = new System.Drawing.Point(75, 29);
			this.tb_url2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_url2.Name = "tb_url2";
			this.tb_url2.Size = new System.Drawing.Size(551, 25);
			this.tb_url2.TabIndex = 13;
			this.tb_url2.Text = " ";
			this.toolTip1.SetToolTip(this.tb_url2, resources.GetString("tb_url2.ToolTip"));
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.cbx_pstnout);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.cbx_extout);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.tb_popappl);
			this.groupBox6.Controls.Add(this.nud_extlen);
			this.groupBox6.Controls.Add(this.cbx_extin);
			this.groupBox6.Controls.Add(this.cbx_pstnin);
			this.groupBox6.Location = new System.Drawing.Point(8, 286);
			this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox6.Size = new System.Drawing.Size(644, 118);
			this.groupBox6.TabIndex = 16;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "选项";
			// 
			// cbx_pstnout
			// 
			this.cbx_pstnout.AutoSize = true;
			this.cbx_pstnout.Location = new System.Drawing.Point(311, 76);
			this.cbx_pstnout.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_pstnout.Name = "cbx_pstnout";
			this.cbx_pstnout.Size = new System.Drawing.Size(89, 19);
			this.cbx_pstnout.TabIndex = 18;
			this.cbx_pstnout.Text = "外线呼出";
			this.toolTip1.SetToolTip(this.cbx_pstnout, "外线呼出弹屏");
			this.cbx_pstnout.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(29, 79);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(75, 15);
			this.label13.TabIndex = 20;
			this.label13.Text = "分机长度:";
			// 
			// cbx_extout
			// 
			this.cbx_extout.AutoSize = true;
			this.cbx_extout.Location = new System.Drawing.Point(527, 76);
			this.cbx_extout.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_extout.Name = "cbx_extout";
			this.cbx_extout.Size = new System.Drawing.Size(89, 19);
			this.cbx_extout.TabIndex = 16;
			this.cbx_extout.Text = "分机呼出";
			this.toolTip1.SetToolTip(this.cbx_extout, "分机呼入弹屏");
			this.cbx_extout.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(29, 29);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(105, 15);
			this.label10.TabIndex = 10;
			this.label10.Text = "打开应用程序:";
			// 
			// tb_popappl
			// 
			this.tb_popappl.Location = new System.Drawing.Point(143, 22);
			this.tb_popappl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_popappl.Name = "tb_popappl";
			this.tb_popappl.Size = new System.Drawing.Size(475, 25);
			this.tb_popappl.TabIndex = 11;
			this.toolTip1.SetToolTip(this.tb_popappl, "当一个新的呼叫到达时，运行一个程序。");
			// 
			// nud_extlen
			// 
			this.nud_extlen.Location = new System.Drawing.Point(108, 74);
			this.nud_extlen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.nud_extlen.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.nud_extlen.Name = "nud_extlen";
			this.nud_extlen.Size = new System.Drawing.Size(44, 25);
			this.nud_extlen.TabIndex = 19;
			this.nud_extlen.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			// 
			// cbx_extin
			// 
			this.cbx_extin.AutoSize = true;
			this.cbx_extin.Location = new System.Drawing.Point(415, 76);
			this.cbx_extin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_extin.Name = "cbx_extin";
			this.cbx_extin.Size = new System.Drawing.Size(89, 19);
			this.cbx_extin.TabIndex = 17;
			this.cbx_extin.Text = "分机呼入";
			this.toolTip1.SetToolTip(this.cbx_extin, "分机呼入弹屏");
			this.cbx_extin.UseVisualStyleBackColor = true;
			this.cbx_extin.CheckedChanged += new System.EventHandler(this.cbx_extin_CheckedChanged);
			// 
			// cbx_pstnin
			// 
			this.cbx_pstnin.AutoSize = true;
			this.cbx_pstnin.Checked = true;
			this.cbx_pstnin.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_pstnin.Location = new System.Drawing.Point(205, 76);
			this.cbx_pstnin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_pstnin.Name = "cbx_pstnin";
			this.cbx_pstnin.Size = new System.Drawing.Size(89, 19);
			this.cbx_pstnin.TabIndex = 12;
			this.cbx_pstnin.Text = "外线呼入";
			this.toolTip1.SetToolTip(this.cbx_pstnin, "外线呼入弹屏");
			this.cbx_pstnin.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.tb_title1);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.comboBox_url1);
			this.groupBox5.Controls.Add(this.tb_url1);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Location = new System.Drawing.Point(8, 12);
			this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox5.Size = new System.Drawing.Size(644, 116);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "地址1";
			this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(375, 66);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(75, 15);
			this.label15.TabIndex = 17;
			this.label15.Text = "触发方式:";
			// 
			// tb_title1
			// 
			this.tb_title1.Location = new System.Drawing.Point(75, 66);
			this.tb_title1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_title1.Name = "tb_title1";
			this.tb_title1.Size = new System.Drawing.Size(239, 25);
			this.tb_title1.TabIndex = 16;
			this.tb_title1.Text = "业务处理1";
			this.toolTip1.SetToolTip(this.tb_title1, "呼叫中心平台IP地址");
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(24, 76);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(45, 15);
			this.label14.TabIndex = 15;
			this.label14.Text = "名称:";
			// 
			// comboBox_url1
			// 
			this.comboBox_url1.FormattingEnabled = true;
			this.comboBox_url1.Items.AddRange(new object[] {
            "新建标签项",
            "按标题访问标签",
            "按索引访问标签",
            "弹出新窗口",
            "后台Get触发",
            "后台Post触发",
            "暂停"});
			this.comboBox_url1.Location = new System.Drawing.Point(456, 62);
			this.comboBox_url1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBox_url1.Name = "comboBox_url1";
			this.comboBox_url1.Size = new System.Drawing.Size(161, 23);
			this.comboBox_url1.TabIndex = 14;
			this.toolTip1.SetToolTip(this.comboBox_url1, "请选择弹屏触发方式：\r\n新建标签项       总是在新标签中打开弹屏页面\r\n按标题访问标签   按设定的标题查" +
        "找标签，然后更新内容\r\n按索引访问标签   查找第一个标签，然后更新内容\r\n弹出新窗口       打开" +
        "新的浏览器\r\n后台Get触发      内部以Get方式触发http请求\r\n后台Post触发     内部以Post方式触发" +
        "http请求");
			// 
			// tb_url1
			// 
			this.tb_url1.Location = new System.Drawing.Point(75, 30);
			this.tb_url1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_url1.Name = "tb_url1";
			this.tb_url1.Size = new System.Drawing.Size(551, 25);
			this.tb_url1.TabIndex = 7;
			this.toolTip1.SetToolTip(this.tb_url1, resources.GetString("tb_url1.ToolTip"));
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(29, 32);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(39, 15);
			this.label12.TabIndex = 6;
			this.label12.Text = "URL:";
			// 
			// tabPage_rpt
			// 
			this.tabPage_rpt.BackgroundImage = global::smartagent.Properties.Resources.bg6;
			this.tabPage_rpt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage_rpt.Controls.Add(this.tabControl_webapi);
			this.tabPage_rpt.Controls.Add(this.flowLayoutPanel1);
			this.tabPage_rpt.Location = new System.Drawing.Point(4, 25);
			this.tabPage_rpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_rpt.Name = "tabPage_rpt";
			this.tabPage_rpt.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_rpt.Size = new System.Drawing.Size(671, 597);
			this.tabPage_rpt.TabIndex = 4;
			this.tabPage_rpt.Text = "集成登录";
			this.tabPage_rpt.UseVisualStyleBackColor = true;
			// 
			// tabControl_webapi
			// 
			this.tabControl_webapi.Controls.Add(this.tabPage_wepapi1);
			this.tabControl_webapi.Controls.Add(this.tabPage_webapi2);
			this.tabControl_webapi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_webapi.Location = new System.Drawing.Point(3, 2);
			this.tabControl_webapi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabControl_webapi.Name = "tabControl_webapi";
			this.tabControl_webapi.SelectedIndex = 0;
			this.tabControl_webapi.Size = new System.Drawing.Size(665, 555);
			this.tabControl_webapi.TabIndex = 24;
			// 
			// tabPage_wepapi1
			// 
			this.tabPage_wepapi1.Controls.Add(this.groupBox4);
			this.tabPage_wepapi1.Location = new System.Drawing.Point(4, 25);
			this.tabPage_wepapi1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_wepapi1.Name = "tabPage_wepapi1";
			this.tabPage_wepapi1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_wepapi1.Size = new System.Drawing.Size(657, 526);
			this.tabPage_wepapi1.TabIndex = 0;
			this.tabPage_wepapi1.Text = "集成参数";
			this.tabPage_wepapi1.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.tb_mvbhomepage);
			this.groupBox4.Controls.Add(this.label26);
			this.groupBox4.Controls.Add(this.cbx_rpt);
			this.groupBox4.Controls.Add(this.tbrpt_pass);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.tbrpt_user);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.tbrpt_webkey);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Location = new System.Drawing.Point(35, 32);
			this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox4.Size = new System.Drawing.Size(406, 275);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			// 
			// tb_mvbhomepage
			// 
			this.tb_mvbhomepage.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tb_mvbhomepage.Location = new System.Drawing.Point(127, 215);
			this.tb_mvbhomepage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_mvbhomepage.Name = "tb_mvbhomepage";
			this.tb_mvbhomepage.Size = new System.Drawing.Size(235, 25);
			this.tb_mvbhomepage.TabIndex = 14;
			this.toolTip1.SetToolTip(this.tb_mvbhomepage, "平台首页链接，如:http://192.168.0.218");
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(47, 220);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(75, 15);
			this.label26.TabIndex = 13;
			this.label26.Text = "平台首页:";
			// 
			// cbx_rpt
			// 
			this.cbx_rpt.AutoSize = true;
			this.cbx_rpt.Location = new System.Drawing.Point(127, 48);
			this.cbx_rpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_rpt.Name = "cbx_rpt";
			this.cbx_rpt.Size = new System.Drawing.Size(119, 19);
			this.cbx_rpt.TabIndex = 12;
			this.cbx_rpt.Text = "允许集成登录";
			this.toolTip1.SetToolTip(this.cbx_rpt, "是否启用集成登录功能");
			this.cbx_rpt.UseVisualStyleBackColor = true;
			// 
			// tbrpt_pass
			// 
			this.tbrpt_pass.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tbrpt_pass.Location = new System.Drawing.Point(127, 128);
			this.tbrpt_pass.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tbrpt_pass.Name = "tbrpt_pass";
			this.tbrpt_pass.Size = new System.Drawing.Size(235, 25);
			this.tbrpt_pass.TabIndex = 11;
			this.toolTip1.SetToolTip(this.tbrpt_pass, "可以登录平台的密码");
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(45, 135);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(75, 15);
			this.label7.TabIndex = 10;
			this.label7.Text = "平台密码:";
			// 
			// tbrpt_user
			// 
			this.tbrpt_user.Location = new System.Drawing.Point(127, 85);
			this.tbrpt_user.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tbrpt_user.Name = "tbrpt_user";
			this.tbrpt_user.Size = new System.Drawing.Size(235, 25);
			this.tbrpt_user.TabIndex = 9;
			this.toolTip1.SetToolTip(this.tbrpt_user, "可以登录平台的用户名");
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(47, 90);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(75, 15);
			this.label8.TabIndex = 8;
			this.label8.Text = "平台用户:";
			// 
			// tbrpt_webkey
			// 
			this.tbrpt_webkey.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tbrpt_webkey.Location = new System.Drawing.Point(127, 171);
			this.tbrpt_webkey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tbrpt_webkey.Name = "tbrpt_webkey";
			this.tbrpt_webkey.Size = new System.Drawing.Size(235, 25);
			this.tbrpt_webkey.TabIndex = 7;
			this.toolTip1.SetToolTip(this.tbrpt_webkey, "在平台基本设置中设定的安全参数“web密钥”");
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(47, 176);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(69, 15);
			this.label9.TabIndex = 6;
			this.label9.Text = "web密钥:";
			// 
			// tabPage_webapi2
			// 
			this.tabPage_webapi2.Controls.Add(this.splitContainer1);
			this.tabPage_webapi2.Location = new System.Drawing.Point(4, 25);
			this.tabPage_webapi2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_webapi2.Name = "tabPage_webapi2";
			this.tabPage_webapi2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_webapi2.Size = new System.Drawing.Size(657, 526);
			this.tabPage_webapi2.TabIndex = 1;
			this.tabPage_webapi2.Text = "集成功能";
			this.tabPage_webapi2.UseVisualStyleBackColor = true;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(3, 2);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.listView_webapi);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.bt_change);
			this.splitContainer1.Panel2.Controls.Add(this.tb_id);
			this.splitContainer1.Panel2.Controls.Add(this.label25);
			this.splitContainer1.Panel2.Controls.Add(this.tb_url);
			this.splitContainer1.Panel2.Controls.Add(this.label24);
			this.splitContainer1.Panel2.Controls.Add(this.tb_funcname);
			this.splitContainer1.Panel2.Controls.Add(this.label23);
			this.splitContainer1.Size = new System.Drawing.Size(651, 522);
			this.splitContainer1.SplitterDistance = 392;
			this.splitContainer1.TabIndex = 0;
			// 
			// listView_webapi
			// 
			this.listView_webapi.BackColor = System.Drawing.Color.LightBlue;
			this.listView_webapi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_webapi.GridLines = true;
			this.listView_webapi.LargeImageList = this.imageList1;
			this.listView_webapi.Location = new System.Drawing.Point(0, 0);
			this.listView_webapi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.listView_webapi.MultiSelect = false;
			this.listView_webapi.Name = "listView_webapi";
			this.listView_webapi.ShowGroups = false;
			this.listView_webapi.Size = new System.Drawing.Size(651, 392);
			this.listView_webapi.SmallImageList = this.imageList1;
			this.listView_webapi.StateImageList = this.imageList1;
			this.listView_webapi.TabIndex = 0;
			this.toolTip1.SetToolTip(this.listView_webapi, "点击记录进行修改");
			this.listView_webapi.UseCompatibleStateImageBehavior = false;
			this.listView_webapi.ItemActivate += new System.EventHandler(this.listView_webapi_ItemActivate);
			this.listView_webapi.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listView_webapi_ItemMouseHover);
			this.listView_webapi.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_webapi_ItemSelectionChanged);
			this.listView_webapi.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_webapi_MouseDoubleClick);
			this.listView_webapi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_webapi_MouseUp);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// The image stream is not in Form_set.resx: five blank images take the names below.
			for (int i = 0; i < 5; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
			this.imageList1.Images.SetKeyName(0, "qm.png");
			this.imageList1.Images.SetKeyName(1, "report.png");
			this.imageList1.Images.SetKeyName(2, "settings.png");
			this.imageList1.Images.SetKeyName(3, "system_run.png");
			this.imageList1.Images.SetKeyName(4, "tools.png");
			// 
			// bt_change
			// 
			this.bt_change.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bt_change.ImageKey = "tools.png";
			this.bt_change.ImageList = this.imageList1;
			this.bt_change.Location = new System.Drawing.Point(583, 18);
			this.bt_change.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.bt_change.Name = "bt_change";
			this.bt_change.Size = new System.Drawing.Size(75, 25);
			this.bt_change.TabIndex = 5;
			this.bt_change.Text = "修改";
			this.toolTip1.SetToolTip(this.bt_change, "确认修改，点击保存后生效");
			this.bt_change.UseVisualStyleBackColor = true;
			this.bt_change.Click += new System.EventHandler(this.bt_change_Click);
			// 
			// tb_id
			// 
			this.tb_id.Location = new System.Drawing.Point(103, 12);
			this.tb_id.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_id.MaxLength = 2;
			this.tb_id.Name = "tb_id";
			this.tb_id.ReadOnly = true;
			this.tb_id.Size = new System.Drawing.Size(45, 25);
			this.tb_id.TabIndex = 0;
			this.tb_id.TabStop = false;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(15, 18);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(53, 15);
			this.label25.TabIndex = 4;
			this.label25.Text = " 序号:";
			// 
			// tb_url
			// 
			this.tb_url.Location = new System.Drawing.Point(103, 59);
			this.tb_url.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_url.MaxLength = 512;
			this.tb_url.Name = "tb_url";
			this.tb_url.Size = new System.Drawing.Size(555, 25);
			this.tb_url.TabIndex = 3;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(15, 64);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(83, 15);
			this.label24.TabIndex = 2;
			this.label24.Text = " 平台地址:";
			// 
			// tb_funcname
			// 
			this.tb_funcname.Location = new System.Drawing.Point(239, 18);
			this.tb_funcname.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_funcname.MaxLength = 32;
			this.tb_funcname.Name = "tb_funcname";
			this.tb_funcname.Size = new System.Drawing.Size(308, 25);
			this.tb_funcname.TabIndex = 1;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(181, 22);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(53, 15);
			this.label23.TabIndex = 0;
			this.label23.Text = " 功能:";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.btrpt_cancel);
			this.flowLayoutPanel1.Controls.Add(btrpt_apply);
			this.flowLayoutPanel1.Controls.Add(this.btrpt_save);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 557);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(665, 38);
			this.flowLayoutPanel1.TabIndex = 23;
			// 
			// btrpt_cancel
			// 
			this.btrpt_cancel.Location = new System.Drawing.Point(587, 2);
			this.btrpt_cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btrpt_cancel.Name = "btrpt_cancel";
			this.btrpt_cancel.Size = new System.Drawing.Size(75, 29);
			this.btrpt_cancel.TabIndex = 6;
			this.btrpt_cancel.Text = "取消";
			this.btrpt_cancel.UseVisualStyleBackColor = true;
			this.btrpt_cancel.Click += new System.EventHandler(this.btrpt_cancel_Click);
			// 
			// btrpt_save
			// 
			this.btrpt_save.Location = new System.Drawing.Point(425, 2);
			this.btrpt_save.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btrpt_save.Name = "btrpt_save";
			this.btrpt_save.Size = new System.Drawing.Size(75, 29);
			this.btrpt_save.TabIndex = 4;
			this.btrpt_save.Text = "保存";
			this.btrpt_save.UseVisualStyleBackColor = true;
			this.btrpt_save.Click += new System.EventHandler(this.btrpt_save_Click);
			// 
			// tabPage_fax
			// 
			this.tabPage_fax.Controls.Add(this.flowLayoutPanel6);
			this.tabPage_fax.Controls.Add(this.groupBox9);
			this.tabPage_fax.Location = new System.Drawing.Point(4, 25);
			this.tabPage_fax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_fax.Name = "tabPage_fax";
			this.tabPage_fax.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage_fax.Size = new System.Drawing.Size(671, 597);
			this.tabPage_fax.TabIndex = 5;
			this.tabPage_fax.Text = "传真";
			this.tabPage_fax.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel6
			// 
			this.flowLayoutPanel6.Controls.Add(this.btfax_cancel);
			this.flowLayoutPanel6.Controls.Add(btfax_apply);
			this.flowLayoutPanel6.Controls.Add(this.btfax_save);
			this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 560);
			this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			this.flowLayoutPanel6.Size = new System.Drawing.Size(665, 35);
			this.flowLayoutPanel6.TabIndex = 24;
			// 
			// btfax_cancel
			// 
			this.btfax_cancel.Location = new System.Drawing.Point(587, 2);
			this.btfax_cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btfax_cancel.Name = "btfax_cancel";
			this.btfax_cancel.Size = new System.Drawing.Size(75, 28);
			this.btfax_cancel.TabIndex = 6;
			this.btfax_cancel.Text = "取消";
			this.btfax_cancel.UseVisualStyleBackColor = true;
			this.btfax_cancel.Click += new System.EventHandler(this.btfax_cancel_Click);
			// 
			// btfax_save
			// 
			this.btfax_save.Location = new System.Drawing.Point(425, 2);
			this.btfax_save.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btfax_save.Name = "btfax_save";
			this.btfax_save.Size = new System.Drawing.Size(75, 28);
			this.btfax_save.TabIndex = 4;
			this.btfax_save.Text = "保存";
			this.btfax_save.UseVisualStyleBackColor = true;
			this.btfax_save.Click += new System.EventHandler(this.btfax_save_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.cbx_fax);
			this.groupBox9.Controls.Add(this.label28);
			this.groupBox9.Controls.Add(this.tb_faxport);
			this.groupBox9.Controls.Add(this.cmb_faxloglevel);
			this.groupBox9.Controls.Add(this.label29);
			this.groupBox9.Controls.Add(this.tb_faxpass);
			this.groupBox9.Controls.Add(this.label30);
			this.groupBox9.Controls.Add(this.tb_faxuser);
			this.groupBox9.Controls.Add(this.label31);
			this.groupBox9.Location = new System.Drawing.Point(152, 42);
			this.groupBox9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupBox9.Size = new System.Drawing.Size(333, 311);
			this.groupBox9.TabIndex = 1;
			this.groupBox9.TabStop = false;
			// 
			// cbx_fax
			// 
			this.cbx_fax.AutoSize = true;
			this.cbx_fax.Location = new System.Drawing.Point(125, 35);
			this.cbx_fax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbx_fax.Name = "cbx_fax";
			this.cbx_fax.Size = new System.Drawing.Size(59, 19);
			this.cbx_fax.TabIndex = 22;
			this.cbx_fax.Text = "启用";
			this.toolTip1.SetToolTip(this.cbx_fax, "启用传真功能");
			this.cbx_fax.UseVisualStyleBackColor = true;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(45, 192);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(75, 15);
			this.label28.TabIndex = 21;
			this.label28.Text = "日志等级:";
			// 
			// tb_faxport
			// 
			this.tb_faxport.Location = new System.Drawing.Point(125, 71);
			this.tb_faxport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_faxport.Name = "tb_faxport";
			this.tb_faxport.Size = new System.Drawing.Size(131, 25);
			this.tb_faxport.TabIndex = 20;
			this.tb_faxport.Text = "4559";
			this.toolTip1.SetToolTip(this.tb_faxport, "呼叫中心平台FAX用户名称");
			// 
			// cmb_faxloglevel
			// 
			this.cmb_faxloglevel.FormattingEnabled = true;
			this.cmb_faxloglevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
			this.cmb_faxloglevel.Location = new System.Drawing.Point(125, 189);
			this.cmb_faxloglevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmb_faxloglevel.Name = "cmb_faxloglevel";
			this.cmb_faxloglevel.Size = new System.Drawing.Size(55, 23);
			this.cmb_faxloglevel.TabIndex = 20;
			this.cmb_faxloglevel.Text = "0";
			this.toolTip1.SetToolTip(this.cmb_faxloglevel, "FAX日志输出级别");
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(45, 74);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(75, 15);
			this.label29.TabIndex = 13;
			this.label29.Text = "传真端口:";
			// 
			// tb_faxpass
			// 
			this.tb_faxpass.Location = new System.Drawing.Point(125, 149);
			this.tb_faxpass.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_faxpass.Name = "tb_faxpass";
			this.tb_faxpass.Size = new System.Drawing.Size(131, 25);
			this.tb_faxpass.TabIndex = 11;
			this.tb_faxpass.Text = "fax";
			this.toolTip1.SetToolTip(this.tb_faxpass, "呼叫中心平台FAX用户密码");
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(45, 154);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(75, 15);
			this.label30.TabIndex = 10;
			this.label30.Text = "传真密码:";
			// 
			// tb_faxuser
			// 
			this.tb_faxuser.Location = new System.Drawing.Point(125, 109);
			this.tb_faxuser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tb_faxuser.Name = "tb_faxuser";
			this.tb_faxuser.Size = new System.Drawing.Size(131, 25);
			this.tb_faxuser.TabIndex = 9;
			this.tb_faxuser.Text = "fax";
			this.toolTip1.SetToolTip(this.tb_faxuser, "呼叫中心平台FAX用户名称");
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(45, 115);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(75, 15);
			this.label31.TabIndex = 8;
			this.label31.Text = "传真用户:";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "log";
			this.openFileDialog1.FileName = "cti.log";
			this.openFileDialog1.Filter = "CTI日志文件|*.log|所有文件|*.*";
			this.openFileDialog1.Title = "请选择CTI日志记录文件";
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
			// 
			// Form_set
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(679, 626);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_set";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "参数设置";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Form_set_Load);
			this.panel1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage_base.ResumeLayout(false);
			this.tabPage_base.PerformLayout();
			this.flowLayoutPanel5.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage_cti.ResumeLayout(false);
			this.tabPage_cti.PerformLayout();
			this.flowLayoutPanel4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPage_pop.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_extlen)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPage_rpt.ResumeLayout(false);
			this.tabControl_webapi.ResumeLayout(false);
			this.tabPage_wepapi1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPage_webapi2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.tabPage_fax.ResumeLayout(false);
			this.flowLayoutPanel6.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		private void tb_ctiip_TextChanged(object sender, EventArgs e)
		{
			string ip=tb_ctiip.Text;
			string myurl = tb_mvbhomepage.Text;
			// An empty homepage is seeded with a plain http URL on the new address.
			if (myurl.Length == 0)
			{
				tb_mvbhomepage.Text="http://"+ip;
				return;
			}
				string oldip = "";
				string prefix = "";
				if (myurl.StartsWith("https"))
				{
					oldip = myurl.Substring(8);
					prefix="https";
				}
				else if (myurl.StartsWith("http"))
				{
					oldip = myurl.Substring(7);
					prefix="http";
				}
				else
					return; //不能识别http
				if (oldip.Contains(":"))
				{
					string[] pa = oldip.Split(':');
					myurl = prefix+"://" + ip + ":" +pa[1];
				}
				else
					myurl = prefix+"://" + ip  ;
				tb_mvbhomepage.Text=myurl;

		}
    /// <summary>
    /// 平台参数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
		private void btbase_save_Click(object sender, System.EventArgs e)
		{
			// Writes the basic-tab controls into utils.basecfg in memory before persisting; a null
			// sender means the call came from btbase_apply_Click and the form must stay open.
			utils.basecfg.runwithboot=cbx_autorun.Checked ;
			utils.basecfg.tasknotify = cbx_taskdisplay.Checked;
			utils.basecfg.usetasktray = cbx_tasktray.Checked;
			utils.basecfg.onscreendisplay = cbx_screendisplay.Checked;
			utils.basecfg.isadmin = cbx_isadmin.Checked;
      utils.basecfg.lockboard = checkBox_board.Checked;
      utils.basecfg.startboard = checkBox_startboard.Checked;
			utils.basecfg.parkno = tb_park.Text;
			utils.basecfg.defaultpage = tb_defaultpage.Text;
		    utils.basecfg.ie_ver = cmb_iever.Text;
			// A blank or whitespace-only entry leaves the stored password unchanged. Otherwise the
			// untrimmed text is hashed with utils.get_md5sum, so leading or trailing spaces are
			// part of the hash.
			if (tb_password.Text.Trim().Length>0 )
              utils.basecfg.password = utils.get_md5sum(tb_password.Text);
			try
			{
				// The combo box accepts free text; anything int.Parse rejects, including an empty
				// box, stores level 0.
				utils.basecfg.userloglevel = int.Parse(cmb_userloglevel.Text);
			}
			catch (Exception )
			{
				utils.basecfg.userloglevel=0;
			}
			utils.basecfg.splitonexit = cbx_splitonexit.Checked ;
			utils.basecfg.minimalview=cbx_minimalview.Checked;
			utils.basecfg.bindonboot=cbx_bindonboot.Checked;
			utils.basecfg.spyallow=cbx_spyallow.Checked;
			utils.basecfg.changeagentnoallow=cbx_changeagentnoallow.Checked;
			utils.basecfg.displayextinfo=cbx_displayextinfo.Checked;
			utils.basecfg.ontop=cbx_ontop.Checked;
			// utils.basecfg has already been changed in memory whether or not the save succeeds.
			if (utils.cfg_save("basecfg") )
			{
				MessageBox.Show("保存成功!");
				if (sender != null)
				{
					//直接保存，未使用应用才关闭 窗口
					Close();
				}
			}
			else
				MessageBox.Show("保存失败!");

		}
    /// <summary>
    /// CTI和AGENT
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
		private void btcti_ok_Click(object sender, System.EventArgs e)
		{
			// Checks run in screen order and stop at the first failure. Fields assigned before
			// that point, such as utils.cti.ip, keep their new in-memory values without being
			// saved.
			int port=0;
			if(tb_ctiip.Text.Length==0)
			{
				MessageBox.Show("请输入平台地址!");
				tb_ctiip.Focus();
				return;
			}
			else
				utils.cti.ip = tb_ctiip.Text;
			try
			{
				// A non-numeric entry and "0" both end in the same port error. Negative numbers
				// are not rejected here.
				port=int.Parse(tb_ctiport.Text);
			}
			catch(Exception)
			{
				port=0;
			}
			if (port==0)
			{
				MessageBox.Show("请输入正确的平台端口!");
				tb_ctiport.Focus();
				return;
			}
			// The address is assigned a second time, now that the port has passed its check.
			utils.cti.ip = tb_ctiip.Text;
			if(tb_ctiuser.Text.Length==0)
			{
				MessageBox.Show("请输入CTI用户!");
				tb_ctiuser.Focus();
				return;
			}
			else
				utils.cti.user = tb_ctiuser.Text;
			if(tb_ctipass.Text.Length==0)
			{
				MessageBox.Show("请输入CTI密码!");
				tb_ctipass.Focus();
				return;
			}
			else
				utils.cti.pass = tb_ctipass.Text;
			utils.cti.filter = cbx_ctifilter.Checked ;
      utils.cti.ctilogfile = tb_logfile.Text;
      utils.cti.ctiuserlogfile = tb_userlogfile.Text;
			try
			{
				// An unparsable CTI log level is stored as 0 rather than stopping the save.
				utils.cti.ctiloglevel =int.Parse(cmb_loglevel.Text);
			}
			catch(Exception )
			{
				utils.cti.ctiloglevel=0;
			}
			if(tb_agentuser.Text.Length==0)
			{
				MessageBox.Show("请输入工号!");
				tb_agentuser.Focus();
				return;
			}
			else
				utils.agent.agentno = tb_agentuser.Text;
			if(tb_agentdevice.Text.Length==0)
			{
				MessageBox.Show("请输入设备号!");
				tb_agentdevice.Focus();
				return;
			}
			else
				utils.agent.deviceno = tb_agentdevice.Text;
			if(tb_queue.Text.Length==0)
			{
				MessageBox.Show("请输入队列号!");
				tb_queue.Focus();
				return;
			}
			else
				utils.agent.queueno = tb_queue.Text;
			utils.agent.dynamicbind=cbxcti_split.Checked;
			utils.agent.outboundcallerid=tb_outboundcallerid.Text;
			// The port is stored only after every field has passed its check.
			utils.cti.port =port;

			// Because of &&, the agent section is not saved when saving cti fails, and one failure
			// message covers both.
			if (utils.cfg_save("cti") &&  utils.cfg_save("agent"))
			{
				MessageBox.Show("保存成功!");
				if (sender != null)
				{
					//直接保存，未使用应用才关闭 窗口
					Close();
				}
			}
			else
				MessageBox.Show("保存失败!");

		}
    /// <summary>
    /// 弹屏
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
		private void btpop_save_Click(object sender, System.EventArgs e)
		{
			// Empty pop titles are reset to their default names, both on screen and in the stored
			// configuration.
			if (tb_title1.Text.Length==0)
				tb_title1.Text="业务处理1";
			if (tb_title2.Text.Length==0)
				tb_title2.Text="业务处理2";
			utils.popurl1.url = tb_url1.Text;
			utils.popurl1.title=tb_title1.Text;
			utils.popurl1.poptype = comboBox_url1.Text;
			utils.popurl2.url = tb_url2.Text;
			utils.popurl2.title=tb_title2.Text;
			utils.popurl2.poptype=comboBox_url2.Text ;

			utils.popscreen.popappl =tb_popappl.Text;
			try
			{
				// nud_extlen.Text is parsed rather than Value; if parsing fails, 4 is stored,
				// matching the designer default.
				utils.popscreen.extlen = int.Parse(nud_extlen.Text);
			}
			catch
			{
				utils.popscreen.extlen = 4;
			}
			utils.popscreen.poppstnin = cbx_pstnin.Checked;
			utils.popscreen.poppstnout = cbx_pstnout.Checked;
			utils.popscreen.popextin = cbx_extin.Checked;
			utils.popscreen.popextout = cbx_extout.Checked;
			// Only the "popscreen" section is named here, although utils.popurl1 and utils.popurl2
			// are updated above as well.
			if ( utils.cfg_save("popscreen"))
			{
				MessageBox.Show("保存成功!");
				if (sender != null)
				{
					//直接保存，未使用应用才关闭 窗口
					Close();
				}
			}
			else
				MessageBox.Show("保存失败!");

		}
    /// <summary>
    /// 集成参数
    /// </summary>
    private bool do_save_webapi1()
    {
			//更新集成参数
			// useit is stored after the checks. The four required-field checks apply only while integrated
			// login is enabled, so with it disabled empty values are stored as they are.
			if (tbrpt_user.Text.Length==0 && cbx_rpt.Checked)
			{
				// Each required-field message stops the save with false, which keeps
				// btrpt_save_Click from closing the form.
				MessageBox.Show("请输入平台用户名!");
				tbrpt_user.Focus();
				return false;
			}
			else
				utils.webapi.user = tbrpt_user.Text;
			if (tbrpt_pass.Text.Length==0 &&cbx_rpt.Checked)
			{
				MessageBox.Show("请输入平台密码!");
				tbrpt_pass.Focus();
				return false;
			}
			else
				utils.webapi.pass = tbrpt_pass.Text;
      if (tbrpt_webkey.Text.Length == 0 && cbx_rpt.Checked)
      {
        MessageBox.Show("请输入平台WEB密钥!");
        tbrpt_webkey.Focus();
        return false;
      }
      else
        utils.webapi.webkey = tbrpt_webkey.Text;

      if (tb_mvbhomepage.Text.Length == 0 && cbx_rpt.Checked)
      {
        MessageBox.Show("请输入平台首页地址!");
        tb_mvbhomepage.Focus();
        return false;
      }
      else
        utils.webapi.mvbhomepage = tb_mvbhomepage.Text;
      // Stored only after all checks pass, so a failed check never changes the enabled flag.
      utils.webapi.useit = cbx_rpt.Checked;

      if (utils.cfg_save("webapi")) 
			{
				MessageBox.Show("保存集成参数成功!");
      }
			else
				MessageBox.Show("保存集成参数失败!");
			// Returns true once the checks pass, whatever cfg_save returned, so the caller closes
			// the form after either message.
			return true;

    }
    /// <summary>
    /// 集成功能
    /// </summary>
    private void do_save_webapi2()
    {
      // Writes each list row back to the utils.integrated entry with the same index, then saves
      // the "integrated" section.
      string funcname, url;
      int vnum=0;
      for (int i = 0; i < listView_webapi.Items.Count; i++)
      {
        funcname = listView_webapi.Items[i].SubItems[1].Text.Trim();
        url = listView_webapi.Items[i].SubItems[2].Text.Trim();
        // A row missing either the name or the URL is skipped, and its utils.integrated entry
        // keeps its previous values. After Trim the texts are never null, so only the length tests
        // can skip a row.
        if (funcname!=null && funcname.Length!=0 && url!=null && url.Length!=0) {
          utils.integrated[i].urlname=funcname;
          utils.integrated[i].url=url;
          vnum++;
		     }
      }
      // When every row is blank, the success message is shown but cfg_save is not called.
      if (vnum==0) {
        MessageBox.Show("保存集成功能成功!",
                        "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
        return;
      }
      if (utils.cfg_save("integrated"))
      {
        MessageBox.Show("保存集成功能成功!",
                        "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
      }
      else
        MessageBox.Show("保存集成功能失败!",
                        "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
    }
    /// <summary>
    /// Saves only the sub-tab currently shown: the parameters page through do_save_webapi1, or the
    /// function list through do_save_webapi2.
    /// </summary>
    private void btrpt_save_Click(object sender, System.EventArgs e)
    {
      bool valid = true;
      // Matching is by the designer Name, including the spelling "tabPage_wepapi1", so renaming
      // either page breaks this dispatch.
      if (tabControl_webapi.TabPages[tabControl_webapi.SelectedIndex].Name == "tabPage_wepapi1")
      {
        valid = do_save_webapi1();
      }
      else if (tabControl_webapi.TabPages[tabControl_webapi.SelectedIndex].Name == "tabPage_webapi2")
      {
        // do_save_webapi2 returns nothing, so valid stays true and the form closes even after its
        // failure message.
        do_save_webapi2();
      }
      // The form stays open when do_save_webapi1 returned early on a missing field.
      if (sender != null && valid)
      {
        //直接保存，未使用应用才关闭 窗口
        Close();
      }
    }
		private void btbase_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cbx_extin_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Saves with a null sender so the form stays open, then refreshes basecfg. The refresh
		/// runs even if the save showed a failure message.
		/// </summary>
		private void btbase_apply_Click(object sender, EventArgs e)
		{
			this.btbase_save_Click(null, null);
			utils.cfg_refresh("basecfg");
		}

		private void btcti_apply_Click(object sender, EventArgs e)
		{
			// The refresh runs even when a check in btcti_ok_Click returned early.
			this.btcti_ok_Click(null,null);
			utils.cfg_refresh("cti");
			utils.cfg_refresh("agent");
		}

		private void btpop_apply_Click(object sender, EventArgs e)
		{
			this.btpop_save_Click(null,null);
			utils.cfg_refresh("popscreen");
		}

		private void btrpt_apply_Click(object sender, EventArgs e)
		{
			// Only the "integrated" section is refreshed, even when the parameters sub-tab was the
			// one saved.
			this.btrpt_save_Click(null,null);
			utils.cfg_refresh("integrated");
		}
		private void btiax2_apply_Click(object sender, EventArgs e)
		{
			utils.cfg_refresh("iax2");
		}

		private void btiax2_save_Click(object sender, EventArgs e)
		{
			utils.cfg_save("iax2");
		}

		private void btrpt_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btcti_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btpop_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void listView_webapi_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
		{

		}

		private void listView_webapi_ItemActivate(object sender, EventArgs e)
		{

		}

		private void listView_webapi_MouseUp(object sender, MouseEventArgs e)
		{

		}

		/// <summary>
		/// FocusedItem is used rather than e.Item, so the boxes follow the focused row. The serial
		/// goes into read-only tb_id, which bt_change_Click needs in order to find the row again.
		/// </summary>
		private void listView_webapi_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
      //选中行改变的时候发生
      if (this.listView_webapi.FocusedItem != null)
      {
        //选中项的第一个字段的值
        tb_id.Text = this.listView_webapi.FocusedItem.SubItems[0].Text;
        //选中项的第二个字段的值
        tb_funcname.Text = this.listView_webapi.FocusedItem.SubItems[1].Text;
        tb_url.Text = this.listView_webapi.FocusedItem.SubItems[2].Text;
      }
		}

    /// <summary>
    /// Copies the edited name and URL back into the list row only. utils.integrated changes when
    /// btrpt_save_Click runs with the function sub-tab selected.
    /// </summary>
    private void bt_change_Click(object sender, EventArgs e)
    {
      if (tb_funcname.Text == null || tb_funcname.Text.Length==0) 
      {
        tb_funcname.Focus();
        MessageBox.Show("请输入功能",
                        "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
        return;
      }
      if (tb_url.Text == null || tb_url.Text.Length == 0)
      {
        tb_url.Focus();
        MessageBox.Show("请输入平台地址",
                        "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
        return;
      }
      // tb_id is read-only and empty until a row has been selected, so this check requires a
      // selection first.
      if (tb_id.Text == null || tb_id.Text.Length == 0)
      {
        MessageBox.Show("请点击列表选择数据",
                        "提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
        return;
      }
      int index;
      // The serial is 1-based: "3" selects Items[2]. An unparsable serial falls back to the first
      // row.
      try { index = int.Parse(tb_id.Text) - 1; }
      catch { index = 0; }
      listView_webapi.Items[index].SubItems[1].Text = tb_funcname.Text;
      listView_webapi.Items[index].SubItems[2].Text = tb_url.Text;
    }

    private void listView_webapi_MouseDoubleClick(object sender, MouseEventArgs e)
    {

    }

		private void btfax_save_Click(object sender, EventArgs e)
		{
			int faxport=0;
			try
			{
				// As with the CTI port, non-numeric text and 0 both end in the port error;
				// utils.fax.port is set only after this check.
				faxport=int.Parse(tb_faxport.Text);
			}
			catch(Exception)
			{
				faxport=0;
			}
			if (faxport==0)
			{
				MessageBox.Show("请输入正确的传真端口!");
				tb_faxport.Focus();
				return;
			}
			utils.fax.port = faxport;

			if(tb_faxuser.Text.Length==0)
			{
				MessageBox.Show("请输入传真用户!");
				tb_faxuser.Focus();
				return;
			}
			else
				utils.fax.user = tb_faxuser.Text;

			// The fax password may be empty; only the user is required.
			utils.fax.pass = tb_faxpass.Text;
			try
			{
				// On a parse failure the exception text is shown, utils.fax.loglevel keeps its
				// previous value, and the save continues.
				utils.fax.loglevel = int.Parse(cmb_faxloglevel.Text);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			utils.fax.useit = cbx_fax.Checked;
			if (utils.cfg_save("fax"))
			{
				MessageBox.Show("保存成功!");
				if (sender != null)
				{
					//直接保存，未使用应用才关闭 窗口
					Close();
				}
			}
			else
				MessageBox.Show("保存失败!");
		}

		private void btfax_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btfax_apply_Click(object sender, EventArgs e)
		{
			// Null sender keeps the form open; the fax section is refreshed even if the save
			// stopped on a check.
			this.btfax_save_Click(null,null);
			utils.cfg_refresh("fax");
		}

    private void checkBox_startboard_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void bt_logfile_MouseUp(object sender, MouseEventArgs e)
    {
       
    }

    /// <summary>
    /// Marks the dialog for the CTI log box and starts it at the stored path, or "cti.log" when
    /// none is stored. utils.cti.ctilogfile must be non-null for the Length test.
    /// </summary>
    private void bt_logfile_Click(object sender, EventArgs e)
    {
      openFileDialog1.Tag="ctilog";
      openFileDialog1.Title = "请选择CTI日志记录文件";
      if (utils.cti.ctilogfile.Length>0)
        openFileDialog1.FileName = utils.cti.ctilogfile;
      else
        openFileDialog1.FileName = "cti.log";
      // The DialogResult is ignored; openFileDialog1_FileOk fills the text box only when a file is
      // confirmed.
      openFileDialog1.ShowDialog();
    }

    private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Any Tag other than "userlog" fills the CTI log box. The Tag must be set before ShowDialog,
      // or ToString on a null Tag throws.
      if (openFileDialog1.Tag.ToString().Equals("userlog"))
        tb_userlogfile.Text = openFileDialog1.FileName;
      else
        tb_logfile.Text = openFileDialog1.FileName;
    }

    /// <summary>
    /// Same pattern as bt_logfile_Click, but the Tag routes the result to the run-log box, with
    /// "smartagent.log" as the default name.
    /// </summary>
    private void bt_ctiuserlog_Click(object sender, EventArgs e)
    {
      openFileDialog1.Tag = "userlog";
      openFileDialog1.Title = "请选择运行日志记录文件";
      // utils.cti.ctiuserlogfile must be non-null here for the Length test.
      if (utils.cti.ctiuserlogfile.Length > 0)
        openFileDialog1.FileName = utils.cti.ctiuserlogfile;
      else
        openFileDialog1.FileName = "smartagent.log";
      openFileDialog1.ShowDialog();
    }

		
	}
}
