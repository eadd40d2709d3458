/*
 * Each test starts Form_main through Start, then presses phone buttons by their bt_ names or sends
 * key events to Form_iax's handlers. It then waits until the phone's labels, the main window's
 * status strip and the Standin Pbx agree. Start unregisters device 8001 first, so any registration
 * seen later comes from the softphone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// The softphone window (Form_iax with UC_Phone) as Form_main joins it: created and registered
    /// in Form_main_Load from the iax2* settings, shown by tsb_phone and by incoming calls, working
    /// the agent's device IAX2/8001 on the stand-in while the main window follows its CTI events.
    /// </summary>
    public class SoftphoneTests
    {
        /// <summary>
        /// Shows the main form so that its load runs, then waits for utils.cti.islogin. The phone
        /// window is taken from the form's formiax field.
        /// </summary>
        static Form_main Start(Env env, out Form_iax phone)
        {
            Ui.Pump(300);
            // no phone at the agent's device until the softphone registers it
            env.Server.Pbx.Register("8001", false);
            utils.cfg_refresh("all");
            Form_main f = Ui.Track(new Form_main());
            f.Show();
            Assert.True(Ui.WaitFor(() => utils.cti.islogin), "login");
            phone = Ui.Field<Form_iax>(f, "formiax");
            return f;
        }

        /// <summary>
        /// Text of the first nested control with that name; throws when none exists.
        /// </summary>
        static string Text(Control c, string name)
        {
            return c.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// Buttons are named bt_ plus the key, such as bt_8, bt_Dial or bt_HangUp.
        /// </summary>
        static void Press(Form_iax phone, params string[] buttons)
        {
            foreach (string b in buttons) ((Button)phone.Controls.Find("bt_" + b, true)[0]).PerformClick();
        }

        /// <summary>
        /// Fires KeyDown and then KeyUp with the phone as sender, the same pair that a real key
        /// press produces.
        /// </summary>
        static void Key(Form_iax phone, Keys k)
        {
            Ui.Call(phone, "Form_iax_KeyDown", phone, new KeyEventArgs(k));
            Ui.Call(phone, "Form_iax_KeyUp", phone, new KeyEventArgs(k));
        }

        /// <summary>
        /// The strip text is the device interface, two spaces, then its state word.
        /// </summary>
        static string Status(Form_main f)
        {
            return Ui.Field<ToolStripItem>(f, "tssl_status").Text;
        }

        [Fact]
        public void ThePhoneButtonShowsTheRegisteredPhoneWhoseKeypadDialsFromTheAgentsDevice()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Standin.Pbx pbx = env.Server.Pbx;
                    List<string> events = new List<string>();
                    // Records each Pbx event as its name, channel and Digit joined by spaces, so
                    // the DTMF check can match on prefix and suffix. Reads of the list below take
                    // env.Server.Sync's lock.
                    pbx.Event += e => events.Add(e.Name + " " + e.Get("channel") + " " + e.Get("Digit"));
                    Form_iax phone;
                    Form_main f = Start(env, out phone);
                    // The phone exists after load but stays hidden until tsb_phone is clicked.
                    Assert.False(phone.Visible);
                    Ui.Field<ToolStripItem>(f, "tsb_phone").PerformClick();
                    Assert.True(phone.Visible);
                    Assert.True(Ui.WaitFor(() => Text(phone, "lb_state") == "已注册 8001" && Status(f) == "IAX2/8001  空闲"));

                    // The digit buttons fill in 8002 before Dial is pressed.
                    Press(phone, "8", "0", "0", "2", "Dial");
                    Assert.True(Ui.WaitFor(() => pbx.ExtensionState("8002") == 8 && Status(f) == "IAX2/8001  使用"));
                    // A channel named IAX2/8001-… shows that the call left from the agent's
                    // device.
                    lock (env.Server.Sync) Assert.Contains(events, e => e.StartsWith("Newchannel IAX2/8001-"));
                    Assert.True(pbx.DeviceAnswer("8002"));
                    Assert.True(Ui.WaitFor(() => Text(phone, "lb_call") == "通话中 8002"));
                    // keys pressed while talking go out as DTMF
                    Press(phone, "5");
                    Assert.True(Ui.WaitFor(() => { lock (env.Server.Sync) return events.Exists(e => e.StartsWith("DTMF IAX2/8001-") && e.EndsWith(" 5")); }));
                    Press(phone, "HangUp");
                    // After hang-up the Pbx has no channels left, and both the strip and the phone
                    // report the end of the call.
                    Assert.True(Ui.WaitFor(() => Status(f) == "IAX2/8001  空闲" && pbx.Channels.Count == 0 && Text(phone, "lb_call") == "已挂断"));
                }
            });
        }

        [Fact]
        public void ACallToTheDeviceShowsTheHiddenPhoneAndIsAnsweredAndHungUpThere()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_iax phone;
                    Form_main f = Start(env, out phone);
                    Ui.Field<ToolStripItem>(f, "tsb_phone").PerformClick();
                    // The phone is hidden only after 8001 is registered, so the incoming call
                    // reaches the softphone.
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.Devices["8001"].Registered));
                    Press(phone, "Hide");
                    Assert.False(phone.Visible);

                    Standin.Channel caller = env.Server.Pbx.IncomingCall("13800138000", "", "8001", "", "");
                    // The call label includes a trailing space after the caller number.
                    Assert.True(Ui.WaitFor(() => phone.Visible && Text(phone, "lb_call") == "来电 13800138000 " && Status(f) == "IAX2/8001  振铃"));
                    // Enter answers the ringing call; Escape below hangs it up.
                    Key(phone, Keys.Enter);
                    Assert.True(Ui.WaitFor(() => caller.Link != null && Status(f) == "IAX2/8001  使用"));
                    Key(phone, Keys.Escape);
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.Channels.Count == 0 && Status(f) == "IAX2/8001  空闲"));
                }
            });
        }

        [Fact]
        public void EnterDialsTheBoxsNumberWhicheverKeypadButtonHasTheFocus()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_iax phone;
                    Form_main f = Start(env, out phone);
                    Ui.Field<ToolStripItem>(f, "tsb_phone").PerformClick();
                    Assert.True(Ui.WaitFor(() => Text(phone, "lb_state") == "已注册 8001"));
                    Press(phone, "8");
                    // One button click and three key presses make up 8003, so the keypad and the
                    // keyboard feed the same box.
                    foreach (Keys k in new[] { Keys.D0, Keys.D0, Keys.D3 }) Key(phone, k);
                    // the clicked button keeps the focus; Enter goes to it before the form's KeyUp
                    Button eight = (Button)phone.Controls.Find("bt_8", true)[0];
                    eight.Focus();
                    // Sends the Win32 WM_KEYDOWN message for Enter through the focused button's
                    // preprocessing, as a real key press would.
                    Message m = Message.Create(eight.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                    eight.PreProcessMessage(ref m);
                    Key(phone, Keys.Enter);
                    // The call going to 8003 shows that Enter dialled the box's number; clicking
                    // bt_8 again would have made it 80038.
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.ExtensionState("8003") == 8 && Text(phone, "lb_call") == "呼叫 8003"));
                    Press(phone, "HangUp");
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.Channels.Count == 0 && Status(f) == "IAX2/8001  空闲"));
                }
            });
        }

        [Fact]
        public void AWrongPasswordIsAFailedRegistration()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env(new Dictionary<string, string> { { "iax2pass", "wrong" } }))
                {
                    Form_iax phone;
                    Form_main f = Start(env, out phone);
                    // A wrong iax2pass leaves the state label starting with 注册失败, the device
                    // unregistered and the strip showing 未知.
                    Assert.True(Ui.WaitFor(() => Text(phone, "lb_state").StartsWith("注册失败")));
                    Assert.False(env.Server.Pbx.Devices["8001"].Registered);
                    Assert.Equal("IAX2/8001  未知", Status(f));
                }
            });
        }
    }
}
