/*
 * Collects a conference number and a list of phone numbers, then places one CTI originate per
 * number into that conference and closes with OK. The constructor decides whether the room number
 * is generated and editable or given and locked. The click handler checks both boxes before any
 * call is made. AxLANRELIX must be set before the button is pressed, since every call and log goes
 * through it, and the agent's number, context and caller id come from utils.agent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxDralaTro;

namespace smartagent
{
    /// <summary>
    /// New conference, or more members for an existing one: every typed number is called through
    /// the CTI control into the conference room (the dynamic meetme context, the room number as
    /// extension), as the extension board's conference button does.
    /// </summary>
    public class Form_meetme : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_conf;
        private System.Windows.Forms.TextBox tb_confnum;
        private System.Windows.Forms.Label label_numbers;
        private System.Windows.Forms.TextBox tb_numbers;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;

        /// <summary>
        /// The main form's CTI control, set by the caller before ShowDialog.
        /// </summary>
        public AxLANRELIX AxLANRELIX { get; set; }

        /// <summary>
        /// An empty confnum opens a new room with a free-to-change number in 2001..2999, the range
        /// the program uses for dynamic rooms.
        /// </summary>
        public Form_meetme(string confnum)
        {
            InitializeComponent();
            if (confnum == null || confnum.Length == 0)
            {
                this.Text = "新建会议";
                this.tb_confnum.Text = (new Random().Next(1, 1000) + 2000).ToString();
            }
            else
            {
                this.Text = "添加会议成员";
                this.tb_confnum.Text = confnum;
                // Locked so that members can only be added to the room the form was opened for.
                this.tb_confnum.ReadOnly = true;
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            string confnum = this.tb_confnum.Text.Trim();
            if (confnum.Length == 0)
            {
                MessageBox.Show("请输入会议号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any mix of line breaks, commas, semicolons and spaces separates numbers, and empty
            // pieces are dropped: "8001, 8002\r\n8003" yields three numbers. Duplicates are kept,
            // so each copy is called.
            string[] numbers = this.tb_numbers.Text.Split(new char[] { '\r', '\n', ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (numbers.Length == 0)
            {
                MessageBox.Show("请输入参会号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int totalcall = 0;
            foreach (string number in numbers)
            {
                // The agent's number fills both caller fields and the typed number is the callee,
                // in pipe-separated key=value pairs.
                string sextdata = string.Format("FIRSTEXTCALLER={0}|MVB_CALLER={0}|MVB_CALLEE={1}|MVB_DIRECT=OUT", utils.agent.agentno, number);
                string res = this.AxLANRELIX.CTI_Originate("Local/" + number + "@" + utils.agent.context, "custom-dynamicmeetme", confnum,
                    "1", 45000, utils.agent.outboundcallerid, sextdata, utils.agent.agentno, null, null, 1, this.AxLANRELIX.CTI_GetActionID("smartagent_"));
                // Logged for every attempt, before the result is checked.
                this.AxLANRELIX.CTI_FileLog(4, string.Format("会议呼叫:{0} ,{1} ,{2}", confnum, utils.agent.agentno, number));
                // A failed call only leaves it out of the count; the loop goes on, and the dialog
                // still closes with OK even if no call succeeded.
                if (this.AxLANRELIX.CTI_GetResSuccess(res) == 1)
                    totalcall++;
            }
            MessageBox.Show("已向会议" + confnum + "发起" + totalcall + "个号码的呼叫, 刷新会议列表可查看会议状态!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // Esc also lands here, because this button is the form's CancelButton.
            this.DialogResult = DialogResult.Cancel;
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

        /// <summary>
        /// Enter clicks the call button as the AcceptButton, except inside the numbers box, where
        /// AcceptsReturn makes it start a new line.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_conf = new System.Windows.Forms.Label();
            this.tb_confnum = new System.Windows.Forms.TextBox();
            this.label_numbers = new System.Windows.Forms.Label();
            this.tb_numbers = new System.Windows.Forms.TextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_conf
            // 
            this.label_conf.Location = new System.Drawing.Point(12, 22);
            this.label_conf.Name = "label_conf";
            this.label_conf.Size = new System.Drawing.Size(80, 20);
            this.label_conf.TabIndex = 0;
            this.label_conf.Text = "会议号码:";
            // 
            // tb_confnum
            // 
            this.tb_confnum.Location = new System.Drawing.Point(95, 19);
            this.tb_confnum.Name = "tb_confnum";
            this.tb_confnum.Size = new System.Drawing.Size(210, 25);
            this.tb_confnum.TabIndex = 1;
            // 
            // label_numbers
            // 
            this.label_numbers.Location = new System.Drawing.Point(12, 57);
            this.label_numbers.Name = "label_numbers";
            this.label_numbers.Size = new System.Drawing.Size(80, 20);
            this.label_numbers.TabIndex = 2;
            this.label_numbers.Text = "参会号码:";
            // 
            // tb_numbers
            // 
            this.tb_numbers.AcceptsReturn = true;
            this.tb_numbers.Location = new System.Drawing.Point(95, 54);
            this.tb_numbers.Multiline = true;
            this.tb_numbers.Name = "tb_numbers";
            this.tb_numbers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_numbers.Size = new System.Drawing.Size(210, 120);
            this.tb_numbers.TabIndex = 3;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(130, 190);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 28);
            this.bt_ok.TabIndex = 4;
            this.bt_ok.Text = "呼叫";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(230, 190);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 5;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Form_meetme
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(320, 230);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.tb_numbers);
            this.Controls.Add(this.label_numbers);
            this.Controls.Add(this.tb_confnum);
            this.Controls.Add(this.label_conf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_meetme";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建会议";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
