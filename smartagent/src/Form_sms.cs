/*
 * Sends one SMS on behalf of the current agent through the platform web service. The constructor
 * fills the title, number and text, so one dialog serves new, reply and forward. The send handler
 * checks both fields, builds the request URL, fetches it with get_ctixml and closes with
 * DialogResult.OK only on success; on any other outcome the dialog stays open for another try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace smartagent
{
    /// <summary>
    /// New / reply / forward SMS. The message is handed to the platform's sendsms.php web
    /// service; the number and text go as gb2312 URL-encoded query parameters, and the answer row
    /// carries status 1 when the platform took the message.
    /// </summary>
    public class Form_sms : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_phone;
        private System.Windows.Forms.TextBox tb_phone;
        private System.Windows.Forms.Label label_content;
        private System.Windows.Forms.TextBox tb_content;
        private System.Windows.Forms.Button bt_send;
        private System.Windows.Forms.Button bt_cancel;

        public Form_sms(string title, string phone, string content)
        {
            InitializeComponent();
            this.Text = title;
            this.tb_phone.Text = phone;
            this.tb_content.Text = content;
        }

        private void bt_send_Click(object sender, EventArgs e)
        {
            string phone = this.tb_phone.Text.Trim();
            string content = this.tb_content.Text.Trim();
            // Both checks use trimmed text, so a number or message made only of spaces is rejected
            // as well.
            if (phone.Length == 0)
            {
                MessageBox.Show("请输入手机号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (content.Length == 0)
            {
                MessageBox.Show("请输入短信内容!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            string url = utils.get_webctibaseurl("sendsms.php");
            // The parameters are appended with a leading '&' to the base URL. Each GB2312
            // character in the number or text becomes two percent-escaped bytes. The agent number
            // is inserted as it stands.
            url += string.Format("&dst={0}&msg={1}&app_user={2}",
                HttpUtility.UrlEncode(phone, gb2312), HttpUtility.UrlEncode(content, gb2312), utils.agent.agentno);

            // get_ctixml returns the document directly, so the UI thread waits for the reply. The
            // wait cursor is reset before the null check, so a failed request does not leave it
            // showing.
            this.Cursor = Cursors.WaitCursor;
            XmlDocument doc = utils.get_ctixml(url);
            this.Cursor = Cursors.Default;
            // get_ctixml has already reported a failed request.
            if (doc == null)
                return;

            XmlNodeList rows = doc.GetElementsByTagName("row");
            // Only the first row is examined. No rows, or any status other than the string 1,
            // counts as a failure.
            if (rows.Count > 0 && utils.get_xmlvalue(rows.Item(0), "status") == "1")
            {
                MessageBox.Show("短信已提交发送!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult lets a caller that used ShowDialog tell a sent message from
                // a cancelled one.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("短信发送失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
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

        private void InitializeComponent()
        {
            this.label_phone = new System.Windows.Forms.Label();
            this.tb_phone = new System.Windows.Forms.TextBox();
            this.label_content = new System.Windows.Forms.Label();
            this.tb_content = new System.Windows.Forms.TextBox();
            this.bt_send = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_phone
            // 
            this.label_phone.Location = new System.Drawing.Point(12, 22);
            this.label_phone.Name = "label_phone";
            this.label_phone.Size = new System.Drawing.Size(80, 20);
            this.label_phone.TabIndex = 0;
            this.label_phone.Text = "手机号码:";
            // 
            // tb_phone
            // 
            this.tb_phone.Location = new System.Drawing.Point(95, 19);
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new System.Drawing.Size(290, 25);
            this.tb_phone.TabIndex = 1;
            // 
            // label_content
            // 
            this.label_content.Location = new System.Drawing.Point(12, 57);
            this.label_content.Name = "label_content";
            this.label_content.Size = new System.Drawing.Size(80, 20);
            this.label_content.TabIndex = 2;
            this.label_content.Text = "短信内容:";
            // 
            // tb_content
            // 
            this.tb_content.Location = new System.Drawing.Point(95, 54);
            this.tb_content.Multiline = true;
            this.tb_content.Name = "tb_content";
            this.tb_content.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_content.Size = new System.Drawing.Size(290, 120);
            this.tb_content.TabIndex = 3;
            // 
            // bt_send
            // 
            this.bt_send.Location = new System.Drawing.Point(210, 190);
            this.bt_send.Name = "bt_send";
            this.bt_send.Size = new System.Drawing.Size(75, 28);
            this.bt_send.TabIndex = 4;
            this.bt_send.Text = "发送";
            this.bt_send.UseVisualStyleBackColor = true;
            this.bt_send.Click += new System.EventHandler(this.bt_send_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(310, 190);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 5;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Form_sms
            // 
            this.AcceptButton = this.bt_send;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(400, 230);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_send);
            this.Controls.Add(this.tb_content);
            this.Controls.Add(this.label_content);
            this.Controls.Add(this.tb_phone);
            this.Controls.Add(this.label_phone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_sms";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建短信";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
