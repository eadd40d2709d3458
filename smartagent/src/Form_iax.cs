/*
 * Hosts a UC_Phone softphone control in a fixed-size borderless window. Load hands the control the
 * shared config file and starts it, and closing the form unregisters it. An incoming call shows
 * the window again, since the Hide button only hides it. Key events are forwarded to the control.
 * The window is dragged by the control through the system move command, or by tracking the mouse
 * if that call throws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    public class Form_iax : Form
    {
        public const int WM_SYSCOMMAND = 274; //命令变量
        public const int SC_MOVE = 61456;//移动变量值
        public const int HTCAPTION = 2;//移动变量值        
        private System.ComponentModel.IContainer components;
        private UCSP.UC_Phone uC_Phone1;
        //释放鼠标捕获
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        //向窗口发送消息
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(System.IntPtr hwnd, int wMsg, int wParam, int lParam);
        public Form_iax()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any mouse-down on the phone control starts a drag; the catch switches to manual tracking
        /// when the user32 calls cannot be made.
        /// </summary>
        private void uC_Phone1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
            ReleaseCapture();
            //移动窗体
            SendMessage(this.Handle, WM_SYSCOMMAND, 0xF012, 0);
            }
            catch (Exception) { do_move_bymouse(); }
        }

        /// <summary>
        /// Where user32 is missing (Mono), the window follows the mouse until the button is released.
        /// </summary>
        private void do_move_bymouse()
        {
            Point start = Control.MousePosition;
            Point loc = this.Location;
            // Moves the form by the mouse's travel since the press: with the form at (50,50), the
            // press at (100,100) and the mouse now at (130,90), it goes to (80,40). DoEvents keeps
            // the window repainting during the loop.
            while (Control.MouseButtons == MouseButtons.Left)
            {
                this.Location = new Point(loc.X + Control.MousePosition.X - start.X, loc.Y + Control.MousePosition.Y - start.Y);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private void uC_Phone1_OnButtonClicked(object sender, UCSP.OnButtonClickedEventArgs e)
        {
            if (e.buttonname.Equals("Hide"))
            {
                this.Hide();
            }
            else if (e.buttonname.Equals("Move"))
            {
                try
                {
                ReleaseCapture();
                //移动窗体
                SendMessage(this.Handle, WM_SYSCOMMAND, 0xF012, 0);
                }
                catch (Exception) { do_move_bymouse(); }
            }
        }

        private void Form_iax_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.uC_Phone1.UnRegister();
        }

        /// <summary>
        /// WithAgent and ConfigFileName are set before UC_Phone_Start so that the start uses them.
        /// </summary>
        private void Form_iax_Load(object sender, EventArgs e)
        {
            uC_Phone1.WithAgent = true;
            uC_Phone1.ConfigFileName = utils.cfgfile;
            uC_Phone1.UC_Phone_Start();
        }

        /// <summary>
        /// KeyPreview is on, so the form receives keys before its child controls and passes them on
        /// to the phone.
        /// </summary>
        private void Form_iax_KeyUp(object sender, KeyEventArgs e)
        {
            uC_Phone1.KeyUpEvent = e;
        }

        private void uC_Phone1_OnCalled(object sender, UCSP.OnCalledEventArgs e)
        {
            this.Visible = true;
            this.Show();//主窗体激活
        }

        private void Form_iax_KeyDown(object sender, KeyEventArgs e)
        {
            uC_Phone1.KeyDownEvent = e;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_iax));
            this.uC_Phone1 = new UCSP.UC_Phone();
            this.SuspendLayout();
            // 
            // uC_Phone1
            // 
            this.uC_Phone1.AllowDrop = true;
            this.uC_Phone1.AutoAnswer = false;
            this.uC_Phone1.AutoBoot = false;
            this.uC_Phone1.AutoRegister = true;
            this.uC_Phone1.AutoSize = true;
            this.uC_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.uC_Phone1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.uC_Phone1.BusyCall = false;
            this.uC_Phone1.CDRListView = null;
            this.uC_Phone1.ConfigFileName = "";
            this.uC_Phone1.DSP_AAGC = true;
            this.uC_Phone1.DSP_AGC = true;
            this.uC_Phone1.DSP_CN = true;
            this.uC_Phone1.DSP_EC = false;
            this.uC_Phone1.DSP_NR = true;
            this.uC_Phone1.HostName = "192.168.0.100";
            this.uC_Phone1.InputDevice = 2;
            this.uC_Phone1.Location = new System.Drawing.Point(0, -1);
            this.uC_Phone1.Margin = new System.Windows.Forms.Padding(0);
            this.uC_Phone1.MaximumSize = new System.Drawing.Size(293, 537);
            this.uC_Phone1.MicBoot = false;
            this.uC_Phone1.MicVolume = -1;
            this.uC_Phone1.MinimumSize = new System.Drawing.Size(293, 537);
            this.uC_Phone1.Mute = false;
            this.uC_Phone1.Name = "uC_Phone1";
            this.uC_Phone1.OutputDevice = 6;
            this.uC_Phone1.Password = "PASSWORD_PLACEHOLDER";
            this.uC_Phone1.PhoneNumber = "8050";
            this.uC_Phone1.RemotePort = 4569;
            this.uC_Phone1.RingBack = true;
            this.uC_Phone1.RingDevice = 6;
            this.uC_Phone1.Size = new System.Drawing.Size(293, 537);
            this.uC_Phone1.SpeakerVolume = -1;
            this.uC_Phone1.TabIndex = 9;
            this.uC_Phone1.UseOnLan = false;
            this.uC_Phone1.UserID = "8050";
            this.uC_Phone1.WithAgent = true;
            this.uC_Phone1.OnCalled += new UCSP.UC_Phone.OnCalledHandle(this.uC_Phone1_OnCalled);
            this.uC_Phone1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uC_Phone1_MouseDown);
            this.uC_Phone1.OnButtonClicked += new UCSP.UC_Phone.OnButtonClickedHandle(this.uC_Phone1_OnButtonClicked);
            // 
            // Form_iax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 537);
            this.Controls.Add(this.uC_Phone1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(295, 537);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(295, 537);
            this.Name = "Form_iax";
            this.ShowInTaskbar = false;
            this.Text = "SmartPhone 软电话";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.Form_iax_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_iax_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_iax_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_iax_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
