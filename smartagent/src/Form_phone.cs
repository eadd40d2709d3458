/*
 * Builds a small tool window holding the given caller text and places it against the bottom-right
 * corner of the primary screen's working area; its only action is closing itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// Incoming-call pop-up. The caller's text (province, city and number, as do_popupscreen
    /// joins them) is shown in the bottom-right corner of the screen until the user closes it.
    /// </summary>
    public class Form_phone : Form
    {
        private Label label_title;
        private Label label_caller;
        private Button button_close;

        public Form_phone(string callinfo)
        {
            InitializeComponent();
            this.label_caller.Text = callinfo;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Set after InitializeComponent so that Width and Height already include the set
            // ClientSize; the Manual start position keeps this Location.
            this.Location = new Point(area.Right - this.Width, area.Bottom - this.Height);
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label_title = new Label();
            this.label_caller = new Label();
            this.button_close = new Button();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.Location = new Point(12, 12);
            this.label_title.Name = "label_title";
            this.label_title.Size = new Size(256, 20);
            this.label_title.Text = "来电号码:";
            // 
            // label_caller
            // 
            this.label_caller.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.label_caller.ForeColor = Color.Red;
            this.label_caller.Location = new Point(12, 36);
            this.label_caller.Name = "label_caller";
            this.label_caller.Size = new Size(256, 48);
            // 
            // button_close
            // 
            this.button_close.Location = new Point(193, 90);
            this.button_close.Name = "button_close";
            this.button_close.Size = new Size(75, 25);
            this.button_close.Text = "关闭";
            this.button_close.Click += new EventHandler(this.button_close_Click);
            // 
            // Form_phone
            // 
            this.ClientSize = new Size(280, 125);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.label_caller);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_phone";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "来电提醒";
            this.ResumeLayout(false);
        }
    }
}
