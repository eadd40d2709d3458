/*
 * Shows a read-only name/value table for one extension tile. set_info fills it from the
 * UC_Extension's fields, call data and counters, then asks the CTI control for the device's bind
 * type and bound user. The list is empty until set_info runs; because set_info clears the list
 * first, calling it again refreshes the rows rather than adding to them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxDralaTro;

namespace smartagent
{
    /// <summary>
    /// 设备信息 of one extension tile: what the tile knows (device, dial, user, state, call and
    /// counters) plus the device's bind type and bound user read from the CTI server.
    /// </summary>
    public class Form_deviceinfo : Form
    {
        private ListView lv_info;
        private ColumnHeader columnHeader_name;
        private ColumnHeader columnHeader_value;
        private Button button_close;

        public Form_deviceinfo()
        {
            InitializeComponent();
        }

        public void set_info(UC_Extension uce, AxLANRELIX cti)
        {
            this.Text = "设备信息 - " + uce.deviceNo;
            this.lv_info.Items.Clear();
            add_info("设备号", uce.deviceNo);
            add_info("拨号串", uce.dial);
            add_info("设备类型", uce.deviceType);
            add_info("描述", uce.cnDescription);
            add_info("工号", uce.user);
            add_info("呼叫上下文", uce.context);
            add_info("指定中继", uce.specTrunk);
            add_info("状态", uce.strStatus);
            add_info("通道", uce.channel);
            add_info("对方通道", uce.linkChannel);
            add_info("对方号码", uce.linkPhoneno);
            add_info("对方归属地", uce.location);
            add_info("原被叫", uce.did);
            add_info("通话时长", uce.getTalkTime(1));
            add_info("服务队列", uce.getQueueNames());
            add_info("呼入数", uce.getSumCallIn().ToString());
            add_info("队列呼入数", uce.getSumQueueCallIn().ToString());
            add_info("呼入接听数", uce.getSumCallInAnswered().ToString());
            add_info("呼出数", uce.getSumCallOut().ToString());
            add_info("呼出接通数", uce.getSumCallOutAnswered().ToString());
            add_info("录音文件", uce.getmonitorFile());
            // Each of these two lookups is a separate request. It takes a new action ID with the
            // smartagent_ prefix, asks CTI_GetDeviceItem for one item of the device, and reads the
            // Value field from that result with CTI_GetResResult.
            add_info("绑定方式", cti.CTI_GetResResult(cti.CTI_GetDeviceItem(uce.deviceNo, "type", cti.CTI_GetActionID("smartagent_")), "Value"));
            add_info("绑定工号", cti.CTI_GetResResult(cti.CTI_GetDeviceItem(uce.deviceNo, "user", cti.CTI_GetActionID("smartagent_")), "Value"));
        }

        private void add_info(string name, string value)
        {
            // A null value becomes an empty cell, so every row still has both columns.
            this.lv_info.Items.Add(new ListViewItem(new string[] { name, value ?? "" }));
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lv_info = new ListView();
            this.columnHeader_name = new ColumnHeader();
            this.columnHeader_value = new ColumnHeader();
            this.button_close = new Button();
            this.SuspendLayout();
            // 
            // lv_info
            // 
            this.lv_info.Columns.AddRange(new ColumnHeader[] { this.columnHeader_name, this.columnHeader_value });
            this.lv_info.FullRowSelect = true;
            this.lv_info.GridLines = true;
            this.lv_info.Location = new Point(12, 12);
            this.lv_info.Name = "lv_info";
            this.lv_info.Size = new Size(376, 440);
            this.lv_info.View = View.Details;
            this.columnHeader_name.Text = "项目";
            this.columnHeader_name.Width = 110;
            this.columnHeader_value.Text = "内容";
            this.columnHeader_value.Width = 240;
            // 
            // button_close
            // 
            this.button_close.Location = new Point(313, 460);
            this.button_close.Name = "button_close";
            this.button_close.Size = new Size(75, 25);
            this.button_close.Text = "关闭";
            this.button_close.Click += new EventHandler(this.button_close_Click);
            // 
            // Form_deviceinfo
            // 
            this.CancelButton = this.button_close;
            this.ClientSize = new Size(400, 495);
            this.Controls.Add(this.lv_info);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_deviceinfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设备信息";
            this.ResumeLayout(false);
        }
    }
}
