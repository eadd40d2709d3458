/*
 * Wraps a softphone ActiveX control in a user control with a number display, a twelve-key pad and
 * four action buttons. The host sets ConfigFileName and calls UC_Phone_Start, which loads the
 * settings, initialises the control and optionally registers. After that, the control's
 * StateEvents, Registration and Messages callbacks update regid, callno, callstate and the two
 * labels. Keypad, dial, hang-up and hide clicks, and keyboard keys forwarded through KeyDownEvent
 * and KeyUpEvent, all run through bt_Click. bt_Click dials, answers, hangs up or appends digits
 * according to callno and callstate, then reports the button to the host. Only one call is tracked
 * at a time.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using AxWeldaTro;

namespace UCSP
{
    /// <summary>
    /// Carries the remote number of an incoming ringing call to OnCalled handlers.
    /// </summary>
    public class OnCalledEventArgs : EventArgs
    {
        public string callerid;

        public OnCalledEventArgs(string callerid)
        {
            this.callerid = callerid;
        }
    }

    /// <summary>
    /// Carries the Tag of the pressed button: a key character, or Dial, HangUp, Hide or Move.
    /// </summary>
    public class OnButtonClickedEventArgs : EventArgs
    {
        public string buttonname;

        public OnButtonClickedEventArgs(string buttonname)
        {
            this.buttonname = buttonname;
        }
    }

    /// <summary>
    /// The IAX softphone: number display, keypad, dial/answer and hang-up, registration state,
    /// over the softphone control (AxDorteZa). Settings come from the iax2* keys of ConfigFileName.
    /// </summary>
    public class UC_Phone : UserControl
    {
        public delegate void OnCalledHandle(object sender, OnCalledEventArgs e);
        public delegate void OnButtonClickedHandle(object sender, OnButtonClickedEventArgs e);
        /// <summary>
        /// OnCalled is raised on every state event that reads as incoming ringing, before any
        /// auto-answer.
        /// </summary>
        public event OnCalledHandle OnCalled;
        public event OnButtonClickedHandle OnButtonClicked;

        // Call states as the control reports them in StateEvents.
        const int STATE_OUTGOING = 4, STATE_RINGING = 8, STATE_COMPLETE = 16;
        /// <summary>
        /// The one registration reply shown as success; any other reply shows the control's reply
        /// text instead.
        /// </summary>
        const int REGISTRATION_ACK = 18;

        /// <summary>
        /// Values set before UC_Phone_Start act as defaults. Each setting read there keeps the
        /// property's value when its key is absent or does not parse.
        /// </summary>
        public bool AutoAnswer { get; set; }
        public bool AutoBoot { get; set; }
        public bool AutoRegister { get; set; }
        public bool BusyCall { get; set; }
        public ListView CDRListView { get; set; }
        public string ConfigFileName { get; set; }
        public bool DSP_AAGC { get; set; }
        public bool DSP_AGC { get; set; }
        public bool DSP_CN { get; set; }
        public bool DSP_EC { get; set; }
        public bool DSP_NR { get; set; }
        public string HostName { get; set; }
        public int InputDevice { get; set; }
        public bool MicBoot { get; set; }
        public int MicVolume { get; set; }
        public bool Mute { get; set; }
        public int OutputDevice { get; set; }
        public string Password { get; set; }
        public string PhoneNumber { get; set; }
        public int RemotePort { get; set; }
        public bool RingBack { get; set; }
        public int RingDevice { get; set; }
        public int SpeakerVolume { get; set; }
        public bool UseOnLan { get; set; }
        public string UserID { get; set; }
        public bool WithAgent { get; set; }

        private AxDorteZa axDorteZa1;
        private Label lb_state;
        private Label lb_call;
        private TextBox tb_number;
        private Button bt_dial;
        private Button bt_hangup;
        private Button bt_hide;
        private Button bt_move;
        /// <summary>
        /// The twelve keypad buttons in layout order; key_button finds a key here by its Tag.
        /// </summary>
        private Button[] bt_keys = new Button[12];
        /// <summary>
        /// -1 means not registered. Otherwise it holds the id from RegisterEx, used to filter
        /// Registration events and to unregister.
        /// </summary>
        private int regid = -1;
        /// <summary>
        /// -1 means no call. Otherwise it holds the line number from the latest non-idle
        /// StateEvents, used for answering, hang-up and DTMF.
        /// </summary>
        private int callno = -1;
        /// <summary>
        /// STATE_* bit flags from that same event; reset to 0 when the tracked call goes idle.
        /// </summary>
        private int callstate;

        public UC_Phone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the iax2* settings, starts the softphone and registers when iax2autoregister is on.
        /// </summary>
        public void UC_Phone_Start()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = ConfigFileName;
            KeyValueConfigurationCollection cfg = new KeyValueConfigurationCollection();
            try
            {
                cfg = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
            }
            catch (ConfigurationErrorsException)
            {
                // A damaged settings file leaves every value at its default.
            }
            // Example: if iax2port holds "45x", TryParse fails and RemotePort keeps its earlier
            // value. If iax2ip holds " host ", HostName becomes "host".
            HostName = cfg_string(cfg, "iax2ip", HostName);
            RemotePort = cfg_int(cfg, "iax2port", RemotePort);
            UserID = cfg_string(cfg, "iax2user", UserID);
            Password = cfg_string(cfg, "iax2pass", Password);
            PhoneNumber = cfg_string(cfg, "iax2callerid", PhoneNumber);
            InputDevice = cfg_int(cfg, "iax2inputdevice", InputDevice);
            OutputDevice = cfg_int(cfg, "iax2outputdevice", OutputDevice);
            RingDevice = cfg_int(cfg, "iax2ringdevice", RingDevice);
            MicVolume = cfg_int(cfg, "iax2micvolume", MicVolume);
            SpeakerVolume = cfg_int(cfg, "iax2speakervolume", SpeakerVolume);
            RingBack = cfg_bool(cfg, "iax2ringback", RingBack);
            MicBoot = cfg_bool(cfg, "iax2micboost", MicBoot);
            AutoRegister = cfg_bool(cfg, "iax2autoregister", AutoRegister);

            // When AutoRegister is off, regid stays -1, so UnRegister then does nothing.
            axDorteZa1.InitIAX(1);
            if (AutoRegister)
            {
                lb_state.Text = "正在注册 " + UserID;
                // The returned id is kept so that axDorteZa1_Registration ignores replies for any
                // other registration, and so UnRegister can release this one.
                regid = axDorteZa1.RegisterEx(UserID, Password, HostName, RemotePort, 60);
            }
        }

        public void UnRegister()
        {
            // Does nothing when not registered, so repeated calls are harmless.
            if (regid >= 0)
            {
                axDorteZa1.UnRegisterEx(regid);
                regid = -1;
                lb_state.Text = "未注册";
            }
        }

        /// <summary>
        /// A key pressed on the keyboard lights its keypad button; released, it acts as a click.
        /// </summary>
        public KeyEventArgs KeyDownEvent
        {
            set
            {
                Button b = key_button(value);
                // Key down only changes the colour and the action waits for key up, so a held key
                // that repeats key-down events still acts once.
                if (b != null) b.BackColor = Color.LightSkyBlue;
            }
        }

        public KeyEventArgs KeyUpEvent
        {
            set
            {
                Button b = key_button(value);
                if (b != null)
                {
                    b.BackColor = SystemColors.Control;
                    // Passing the keypad button as sender makes a typed key behave like a clicked
                    // one, including the OnButtonClicked report.
                    bt_Click(b, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Enter is the dial key (KeyUpEvent): a keypad button holding the focus must not take it as a click.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning true consumes Enter; every other key goes to the default dialog-key
            // handling.
            return keyData == Keys.Enter || base.ProcessDialogKey(keyData);
        }

        private Button key_button(KeyEventArgs e)
        {
            string k = null;
            // Shift+8 gives "*" and Shift+3 gives "#"; any other shifted digit still maps to its
            // digit, so Shift+5 gives "5".
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                k = e.Shift && e.KeyCode == Keys.D8 ? "*" : e.Shift && e.KeyCode == Keys.D3 ? "#" : ((int)(e.KeyCode - Keys.D0)).ToString();
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                k = ((int)(e.KeyCode - Keys.NumPad0)).ToString();
            else if (e.KeyCode == Keys.Multiply)
                k = "*";
            else if (e.KeyCode == Keys.Enter)
                return bt_dial;
            else if (e.KeyCode == Keys.Escape)
                return bt_hangup;
            // Keys that map to nothing, such as letters, leave k null. Every keypad Tag is a
            // one-character string, so Find returns null and both setters skip the key.
            return Array.Find(bt_keys, b => (string)b.Tag == k);
        }

        private void bt_Click(object sender, EventArgs e)
        {
            string name = (string)((Button)sender).Tag;
            if (name == "Dial")
            {
                // With no call, Dial dials the displayed number if there is one. During a call it
                // only answers an incoming ringing call; for an outgoing or connected call it does
                // nothing beyond the OnButtonClicked report.
                if (callno < 0)
                {
                    if (tb_number.Text.Length > 0) axDorteZa1.Dial(tb_number.Text);
                }
                else if (is_incoming_ringing())
                {
                    axDorteZa1.AcceptCall(callno);
                }
            }
            else if (name == "HangUp")
            {
                if (callno >= 0)
                {
                    // HangUp takes no line argument, so the tracked call is made current first.
                    axDorteZa1.SelectLine(callno);
                    axDorteZa1.HangUp();
                }
                else
                {
                    // With no call, HangUp clears the display instead.
                    tb_number.Text = "";
                }
            }
            else if (name.Length == 1)
            {
                tb_number.AppendText(name);
                // Digits are always appended to the display but sent as DTMF only while the
                // tracked call has STATE_COMPLETE. For example, state 16 sends and state 8 does
                // not.
                if (callno >= 0 && (callstate & STATE_COMPLETE) != 0) axDorteZa1.SendDTMF(name);
            }
            // Every button that reaches this point is reported, including Hide, which this control
            // does not act on itself.
            if (OnButtonClicked != null) OnButtonClicked(this, new OnButtonClickedEventArgs(name));
        }

        /// <summary>
        /// The window is dragged while the button is held, so Move is raised on the press.
        /// </summary>
        private void bt_move_MouseDown(object sender, MouseEventArgs e)
        {
            // bt_move's Click handler is removed in InitializeComponent, so Move is reported only
            // from here, once per press.
            if (OnButtonClicked != null) OnButtonClicked(this, new OnButtonClickedEventArgs("Move"));
        }

        private bool is_incoming_ringing()
        {
            // Masks the three flags and requires exactly STATE_RINGING. State 8 counts as incoming
            // ringing, while 12 (ringing plus outgoing) and 24 (ringing plus complete) do not;
            // bits outside the three are ignored.
            return (callstate & (STATE_RINGING | STATE_OUTGOING | STATE_COMPLETE)) == STATE_RINGING;
        }

        private void axDorteZa1_StateEvents(object sender, _DDorteZaEvents_StateEventsEvent e)
        {
            if (e.state == 0)
            {
                // An idle state clears the tracked call only when it is for callno, so the end of
                // another line leaves the current call alone.
                if (e.callNo == callno)
                {
                    callno = -1;
                    callstate = 0;
                    lb_call.Text = "已挂断";
                    bt_dial.Text = "拨号";
                }
                return;
            }
            // Any non-idle state replaces the tracked call, even when it comes from another line,
            // so the most recently reported line wins.
            callno = e.callNo;
            callstate = e.state;
            if (is_incoming_ringing())
            {
                lb_call.Text = "来电 " + e.remoteNumber + " " + e.remoteName;
                // The caller's number stays in the display, so once the call ends, Dial calls that
                // number back.
                tb_number.Text = e.remoteNumber;
                bt_dial.Text = "接听";
                if (OnCalled != null) OnCalled(this, new OnCalledEventArgs(e.remoteNumber));
                // Auto-answer runs after OnCalled, so host handlers see the call before it is
                // accepted.
                if (AutoAnswer) axDorteZa1.AcceptCall(callno);
            }
            else if ((e.state & STATE_COMPLETE) != 0)
            {
                lb_call.Text = "通话中 " + e.remoteNumber;
                // Restores the dial caption that the ringing branch replaced.
                bt_dial.Text = "拨号";
            }
            else
            {
                lb_call.Text = "呼叫 " + e.remoteNumber;
            }
        }

        private void axDorteZa1_Registration(object sender, _DDorteZaEvents_RegistrationEvent e)
        {
            // Replies for any other id are ignored, including replies for an earlier registration
            // after UnRegister has set regid to -1.
            if (e.regID != regid) return;
            if (e.reply == REGISTRATION_ACK)
                lb_state.Text = "已注册 " + UserID;
            else
                lb_state.Text = "注册失败 " + e.replyText;
        }

        private void axDorteZa1_Messages(object sender, _DDorteZaEvents_MessagesEvent e)
        {
            lb_call.Text = e.message;
        }

        private static string cfg_string(KeyValueConfigurationCollection cfg, string key, string def)
        {
            // A present key is trimmed, and an empty value stays an empty string instead of
            // falling back to def.
            return cfg[key] != null ? cfg[key].Value.Trim() : def;
        }

        private static int cfg_int(KeyValueConfigurationCollection cfg, string key, int def)
        {
            int v;
            // A missing key or an unparsable value yields def, so a bad entry never throws.
            return cfg[key] != null && int.TryParse(cfg[key].Value, out v) ? v : def;
        }

        private static bool cfg_bool(KeyValueConfigurationCollection cfg, string key, bool def)
        {
            bool v;
            // bool.TryParse accepts only true or false, in any letter case, so "1" or "yes" falls
            // back to def.
            return cfg[key] != null && bool.TryParse(cfg[key].Value, out v) ? v : def;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The ActiveX control is not in Controls, so the base disposal of child controls
                // does not reach it; it is disposed explicitly here.
                axDorteZa1.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 50-pixel-high button that Tab skips, tags it for bt_Click and adds it to this
        /// control.
        /// </summary>
        private Button new_button(string text, string tag, int x, int y, int w)
        {
            Button b = new Button();
            b.Text = text;
            b.Tag = tag;
            b.Name = "bt_" + tag;
            b.Location = new Point(x, y);
            b.Size = new Size(w, 50);
            b.Font = new Font(b.Font.FontFamily, 14F);
            b.TabStop = false;
            b.Click += new EventHandler(bt_Click);
            Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Keypad key i goes in column i % 3 and row i / 3, spaced 93 pixels across and 56 down,
        /// starting at y 110. For example, key 10 ("0") lands at x 103, y 278. Dial and HangUp sit
        /// at y 340, and Hide and Move at y 400.
        /// </summary>
        private void InitializeComponent()
        {
            this.axDorteZa1 = new AxDorteZa();
            ((ISupportInitialize)(this.axDorteZa1)).BeginInit();
            this.SuspendLayout();
            this.lb_state = new Label();
            this.lb_state.Name = "lb_state";
            this.lb_state.Text = "未注册";
            this.lb_state.Location = new Point(10, 10);
            this.lb_state.Size = new Size(273, 22);
            this.tb_number = new TextBox();
            this.tb_number.Name = "tb_number";
            this.tb_number.ReadOnly = true;
            this.tb_number.TabStop = false;
            this.tb_number.Font = new Font(this.tb_number.Font.FontFamily, 18F);
            this.tb_number.Location = new Point(10, 36);
            this.tb_number.Size = new Size(273, 36);
            this.lb_call = new Label();
            this.lb_call.Name = "lb_call";
            this.lb_call.Location = new Point(10, 80);
            this.lb_call.Size = new Size(273, 22);
            this.Controls.Add(this.lb_state);
            this.Controls.Add(this.tb_number);
            this.Controls.Add(this.lb_call);
            string[] keys = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "*", "0", "#" };
            for (int i = 0; i < keys.Length; i++)
            {
                this.bt_keys[i] = new_button(keys[i], keys[i], 10 + (i % 3) * 93, 110 + (i / 3) * 56, 87);
            }
            this.bt_dial = new_button("拨号", "Dial", 10, 340, 133);
            this.bt_hangup = new_button("挂断", "HangUp", 150, 340, 133);
            this.bt_hide = new_button("隐藏", "Hide", 10, 400, 133);
            this.bt_move = new_button("移动", "Move", 150, 400, 133);
            this.bt_move.Click -= new EventHandler(bt_Click);
            this.bt_move.MouseDown += new MouseEventHandler(bt_move_MouseDown);
            // The control has no window of its own here: an AxHost cannot be placed in a shown
            // control tree under Mono, so it is initialised but not added to Controls.
            this.axDorteZa1.Name = "axDorteZa1";
            this.axDorteZa1.StateEvents += new _DDorteZaEvents_StateEventsEventHandler(this.axDorteZa1_StateEvents);
            this.axDorteZa1.Registration += new _DDorteZaEvents_RegistrationEventHandler(this.axDorteZa1_Registration);
            this.axDorteZa1.Messages += new _DDorteZaEvents_MessagesEventHandler(this.axDorteZa1_Messages);
            this.Name = "UC_Phone";
            this.Size = new Size(293, 537);
            ((ISupportInitialize)(this.axDorteZa1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
