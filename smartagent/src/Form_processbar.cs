/*
 * Shows a marquee progress bar under a message label and has no control box, so the window closes
 * only through stop or Close from code.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// Small modeless progress window shown while logging in and while the extension board loads.
    /// The caller sets the text with set_msg and closes it with stop (or Close).
    /// </summary>
    public class Form_processbar : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_msg;
        private System.Windows.Forms.ProgressBar progressBar1;

        public Form_processbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller often blocks right after this (CTI_Init), so the label is repainted at once.
        /// </summary>
        public void set_msg(string msg)
        {
            this.label_msg.Text = msg;
            // Refresh repaints the label synchronously instead of waiting for the message loop.
            this.label_msg.Refresh();
        }

        public void stop()
        {
            // A form shown modeless is disposed on Close, so this instance cannot be shown again
            // afterwards.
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
            this.label_msg = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label_msg
            // 
            this.label_msg.Location = new System.Drawing.Point(12, 15);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new System.Drawing.Size(376, 20);
            this.label_msg.TabIndex = 0;
            this.label_msg.Text = "请稍候...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 45);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(376, 20);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // Form_processbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 80);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label_msg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_processbar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在处理";
            this.ResumeLayout(false);
        }
    }
}
