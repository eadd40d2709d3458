/*
 * Asks for one value. On OK it returns the value trimmed in utils.callref.str_val1 with
 * DialogResult.OK; on cancel it returns DialogResult.Cancel and writes nothing. Callers call
 * set_info after construction and before showing the dialog; if they skip it, the default title
 * and label from InitializeComponent remain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// One-line input dialog: the target of a transfer, spy or three-way call, a new agent number,
    /// a fax number or the settings password. The typed text is handed back through
    /// utils.callref.str_val1; the callers clear it before showing the dialog, so cancelling
    /// leaves it empty.
    /// </summary>
    public class Form_transfer : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.TextBox tb_value;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;

        public Form_transfer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the title and the field name; a "密码" field hides what is typed.
        /// </summary>
        public void set_info(string title, string label)
        {
            this.Text = title;
            // The colon is added here, so callers pass the bare field name.
            this.label_info.Text = label + ":";
            // The match is exact, so any other label shows the typed text. Nothing resets
            // PasswordChar, so an instance set up for 密码 keeps masking even after set_info is
            // called again with another label.
            if (label == "密码")
                this.tb_value.PasswordChar = '*';
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // An empty entry still returns OK with an empty string, so the dialog result alone
            // does not tell whether anything was typed.
            utils.callref.str_val1 = this.tb_value.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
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
            this.label_info = new System.Windows.Forms.Label();
            this.tb_value = new System.Windows.Forms.TextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_info
            // 
            this.label_info.Location = new System.Drawing.Point(12, 22);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(90, 20);
            this.label_info.TabIndex = 0;
            this.label_info.Text = "目标号码:";
            // 
            // tb_value
            // 
            this.tb_value.Location = new System.Drawing.Point(105, 19);
            this.tb_value.Name = "tb_value";
            this.tb_value.Size = new System.Drawing.Size(200, 25);
            this.tb_value.TabIndex = 1;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(130, 60);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 28);
            this.bt_ok.TabIndex = 2;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(230, 60);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 3;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Form_transfer
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.tb_value);
            this.Controls.Add(this.label_info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_transfer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入目标号码";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
