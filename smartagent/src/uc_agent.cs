/*
 * A bordered WinForms tile for one queue member. The constructor builds the labels, keeps the
 * interface for get_agent and puts the queue and interface into the name's tooltip. After that,
 * each setter changes only its own label, so callers can push name, status, pause, membership and
 * caller updates in any order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// Agent tile in a queue's FlowLayoutPanel: the member's name and interface, its queue
    /// member status (0 unknown, 1 not in use, 2 in use, 3 busy, 4 invalid, 5 unavailable,
    /// 6 ringing, 7 ringing while in use, 8 on hold), pause, membership and the caller it talks
    /// to. Form_main finds tiles by their Name ("agent_" + member name).
    /// </summary>
    public class uc_agent : UserControl
    {
        private string queue;
        private string agent;
        private Label label_name;
        private Label label_status;
        private Label label_pause;
        private Label label_ship;
        private Label label_callerid;
        private ToolTip toolTip1;

        public uc_agent(string queue, string agent, string membername)
        {
            // This has to run before the assignments below, because the labels and tooltip stay
            // null until it creates them.
            InitializeComponent();
            this.queue = queue;
            this.agent = agent;
            this.label_name.Text = membername;
            this.toolTip1.SetToolTip(this.label_name, "队列:" + queue + "  接口:" + agent);
        }

        // The member's interface (Location), e.g. SIP/8001.
        public string get_agent()
        {
            return this.agent;
        }

        public void set_agent_name(string name)
        {
            this.label_name.Text = name;
        }

        public void set_agent_status(int status)
        {
            // Status also recolors the whole tile: 2, 3 and 8 share red, 6 and 7 orange, 4 and 5
            // gray, and 0 or any code outside 1 to 8 falls to the light-blue default.
            switch (status)
            {
                case 1:
                    this.label_status.Text = "空闲";
                    this.BackColor = Color.GreenYellow;
                    break;
                case 2:
                case 3:
                    this.label_status.Text = "使用";
                    this.BackColor = Color.Red;
                    break;
                case 6:
                case 7:
                    this.label_status.Text = "振铃";
                    this.BackColor = Color.Orange;
                    break;
                case 8:
                    this.label_status.Text = "保持";
                    this.BackColor = Color.Red;
                    break;
                case 4:
                case 5:
                    this.label_status.Text = "离线";
                    this.BackColor = Color.Gray;
                    break;
                default:
                    this.label_status.Text = "未知";
                    this.BackColor = Color.LightBlue;
                    break;
            }
        }

        public void set_agent_pause(int paused)
        {
            // Only exactly 1 counts as paused; 0 or any other value shows the second text.
            this.label_pause.Text = paused == 1 ? "示忙" : "示闲";
        }

        public void set_agent_ship(string membership)
        {
            // The comparison ignores case, so "Dynamic" matches; any other string counts as
            // static, and membership must not be null.
            this.label_ship.Text = membership.ToLower() == "dynamic" ? "动态" : "静态";
        }

        public void set_agent_callerid(string callerid)
        {
            this.label_callerid.Text = callerid;
        }

        /// <summary>
        /// The labels sit in three rows inside the 152 by 66 tile: the name at y 3, then status,
        /// pause and membership side by side at y 23, and the caller at y 43.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_name = new Label();
            this.label_status = new Label();
            this.label_pause = new Label();
            this.label_ship = new Label();
            this.label_callerid = new Label();
            this.toolTip1 = new ToolTip();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.Font = new Font(this.Font, FontStyle.Bold);
            this.label_name.Location = new Point(3, 3);
            this.label_name.Name = "label_name";
            this.label_name.Size = new Size(144, 18);
            // 
            // label_status
            // 
            this.label_status.Location = new Point(3, 23);
            this.label_status.Name = "label_status";
            this.label_status.Size = new Size(46, 18);
            // 
            // label_pause
            // 
            this.label_pause.Location = new Point(51, 23);
            this.label_pause.Name = "label_pause";
            this.label_pause.Size = new Size(46, 18);
            // 
            // label_ship
            // 
            this.label_ship.Location = new Point(99, 23);
            this.label_ship.Name = "label_ship";
            this.label_ship.Size = new Size(46, 18);
            // 
            // label_callerid
            // 
            this.label_callerid.Location = new Point(3, 43);
            this.label_callerid.Name = "label_callerid";
            this.label_callerid.Size = new Size(144, 18);
            // 
            // uc_agent
            // 
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.label_pause);
            this.Controls.Add(this.label_ship);
            this.Controls.Add(this.label_callerid);
            this.Margin = new Padding(3);
            this.Size = new Size(152, 66);
            this.ResumeLayout(false);
        }
    }
}
