using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// The contact tab (local contacts in localcontact.xml through utils, the extensions from the
    /// web service, call and SMS from the list) and the main window around the calls (tray, view
    /// modes, tool bar and address bar, about boxes, auto-start, the settings password, exit),
    /// through Form_main's own handlers against the stand-in.
    /// </summary>
    public class WindowTests
    {
        static Form_main Start()
        {
            // late events of an earlier test's window (static utils.callinfo) go first
            Ui.Pump(300);
            // The config is reread so the settings Env wrote are what the new window sees.
            utils.cfg_refresh("all");
            Form_main f = Ui.Track(new Form_main());
            f.Show();
            // logged in, and the softphone registered: the device idle
            Assert.True(Ui.WaitFor(() => utils.cti.islogin && utils.callinfo.devicestate == 0), "login");
            return f;
        }

        static void Click(Form_main f, string item)
        {
            Ui.Field<ToolStripItem>(f, item).PerformClick();
        }

        /// <summary>The contact tab, as the user opens it: the lists are refreshed.</summary>
        static void ContactTab(Form_main f)
        {
            Ui.Field<TabControl>(f, "tabControl_main").SelectedTab = Ui.Field<TabPage>(f, "tabPage_contact");
        }

        static List<ListViewItem> Group(Form_main f, string tag)
        {
            // Every item must sit in a group whose Tag is a string, or this throws.
            return Ui.Field<ListView>(f, "listView_users").Items.Cast<ListViewItem>().Where(i => (string)i.Group.Tag == tag).ToList();
        }

        /// <summary>Fills the next Form_Contactedit (null leaves a field) and saves it.</summary>
        static void Contact(string name, string phone)
        {
            Ui.Dialogs.Enqueue(d =>
            {
                if (name != null) Ui.Field<TextBox>(d, "tb_contactname").Text = name;
                if (phone != null) Ui.Field<TextBox>(d, "tb_phone").Text = phone;
                // The OK click is posted, not made here, so it runs from the dialog's own message
                // loop after this callback returns.
                d.BeginInvoke((Action)(() => Ui.Field<Button>(d, "bt_ok").PerformClick()));
            });
        }

        static void Select(Form_main f, string tag, string text)
        {
            // Every item's Selected is set, so any earlier selection is cleared and only the
            // matching item stays selected.
            foreach (ListViewItem i in Ui.Field<ListView>(f, "listView_users").Items) i.Selected = (string)i.Group.Tag == tag && i.Text == text;
        }

        static int Sessions(Env env)
        {
            // The count is read under the server's Sync lock, as the session list is also reached
            // from the server side.
            lock (env.Server.Sync) return Ui.Field<IList>(env.Server, "ctiSessions").Count;
        }

        /// <summary>
        /// Answers the next question box with Yes: a posted call, run by the box's own loop before
        /// Ui's watcher timer can close it, that looks again until the box is there.
        /// </summary>
        static void AnswerYes(Control owner)
        {
            int tries = 0;
            Action look = null;
            look = () =>
            {
                Form b = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && x.GetType().Name == "MessageBoxForm");
                // Setting DialogResult on a modal form closes it, and the box's caller gets Yes.
                if (b != null) b.DialogResult = DialogResult.Yes;
                else if (++tries < 1000) owner.BeginInvoke(look);
            };
            // The first look is posted before the click that opens the box, so it runs inside the
            // box's modal loop. After 1000 misses it stops posting itself.
            owner.BeginInvoke(look);
        }

        static void Tray(Form_main f, string item)
        {
            // The handler is called as the tray menu would call it on a click, with no sender.
            Ui.Call(f, "contextMenuStrip1_ItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Field<ToolStripItem>(f, item)));
        }

        // ---------------------------------------------------------------- contacts

        [Fact]
        public void TwoContactsAddedOneEditedOneDeletedSurviveARestart()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    ContactTab(f);
                    // The dialog is queued before the click because the click opens it modally and
                    // returns only once it is closed.
                    Contact("张三", "13800001111");
                    Click(f, "tsmi_add");
                    Contact("李四", "8003");
                    Click(f, "tsmi_add");
                    // Local names are listed with a leading space, in the order they were added.
                    Assert.Equal(new[] { " 张三", " 李四" }, Group(f, "local").Select(i => i.Text));

                    Select(f, "local", " 张三");
                    // A null phone leaves the number as it was, so the edited contact keeps
                    // 13800001111.
                    Contact("张三丰", null);
                    Click(f, "tsmi_edit");
                    Select(f, "local", " 李四");
                    Click(f, "tsmi_del");
                    // The edit and the delete show no message boxes.
                    Assert.Empty(Ui.Messages);

                    // the program exits and starts again: the new window reads the file
                    Tray(f, "tsmi_exit");
                    Form_main g = Start();
                    ContactTab(g);
                    ListViewItem kept = Assert.Single(Group(g, "local"));
                    Assert.Equal(" 张三丰", kept.Text);
                    Assert.Equal("13800001111", kept.SubItems[1].Text);
                    // the tab also lists the extensions from the web service, less the softphone's own
                    Assert.Equal(new[] { "8002", "8003", "8004" }, Group(g, "global").Select(i => i.SubItems[1].Text));
                }
            });
        }

        [Fact]
        public void CallAndSmsActOnTheSelectedContact()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    ContactTab(f);
                    utils.contact_add(new contact_struct { contactname = "王五", phone = "13900002222" });
                    utils.contact_add(new contact_struct { contactname = "赵六", phone = "8003" });
                    // contact_add writes the file only; the list shows the new contacts after a
                    // refresh.
                    Click(f, "tsmi_conrefresh");

                    string[] sms = new string[2];
                    Select(f, "local", " 王五");
                    Ui.Dialogs.Enqueue(d => { sms[0] = Ui.Field<TextBox>(d, "tb_phone").Text; d.Close(); });
                    Click(f, "tsmi_sms");
                    // only a mobile number is filled in
                    Select(f, "local", " 赵六");
                    Ui.Dialogs.Enqueue(d => { sms[1] = Ui.Field<TextBox>(d, "tb_phone").Text; d.Close(); });
                    Click(f, "tsmi_sms");
                    // 8003 is no mobile number, so the SMS box starts empty for 赵六.
                    Assert.Equal(new[] { "13900002222", "" }, sms);

                    // a double click puts the number in the number box; 呼叫 dials it
                    Ui.Call(f, "listView_users_MouseDoubleClick", null, null);
                    // The double click acts on 赵六, still selected from the SMS step.
                    Assert.Equal("8003", Ui.Field<ToolStripComboBox>(f, "tstb_phoneno").Text);
                    // The box is emptied first, so the next check shows that 呼叫 refilled it from
                    // the selection.
                    Ui.Field<ToolStripComboBox>(f, "tstb_phoneno").Text = "";
                    Click(f, "tsmi_call");
                    Assert.Equal("8003", Ui.Field<ToolStripComboBox>(f, "tstb_phoneno").Text);
                    Assert.True(Ui.WaitFor(() => Ui.Field<ToolStripItem>(f, "tssl_status").Text.EndsWith("振铃")));
                    // The softphone's own device 8001 is answered first. 8003 is then retried
                    // until the call has reached it.
                    Assert.True(env.Server.Pbx.DeviceAnswer("8001"));
                    Assert.True(Ui.WaitFor(() => env.Server.Pbx.DeviceAnswer("8003")));
                    // Once answered, the call info shows the far end 8003 as the caller.
                    Assert.True(Ui.WaitFor(() => utils.callinfo.isanswered && utils.callinfo.callerid == "8003"));

                    // the view items switch the list's view
                    Click(f, "tsmi_viewdetail");
                    Assert.Equal(View.Details, Ui.Field<ListView>(f, "listView_users").View);
                    Click(f, "tsmi_tile");
                    Assert.Equal(View.Tile, Ui.Field<ListView>(f, "listView_users").View);
                }
            });
        }

        [Fact]
        public void DeletingOrEditingWithNothingSelectedShowsTheMessage()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    // There is no Start, so nothing is listed or selected. Each click shows the
                    // message once.
                    Form_main f = Ui.Track(new Form_main());
                    Click(f, "tsmi_del");
                    Click(f, "tsmi_edit");
                    Assert.Equal(new[] { "请选择联系人!", "请选择联系人!" }, Ui.Messages);
                }
            });
        }

        [Fact]
        public void MissingOrBrokenContactFile()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    // missing: an empty list, deleting says there is no data, editing adds
                    Assert.Empty(utils.contact_list());
                    utils.contact_del("1");
                    Assert.Equal(new[] { "无本地联系人数据!" }, Ui.Messages);
                    // With no file, an edit adds the contact and returns true.
                    Assert.True(utils.contact_edit(new contact_struct { id = "1", contactname = "甲" }));
                    Assert.Equal("甲", Assert.Single(utils.contact_list()).contactname);

                    // broken: nothing is listed, an edit fails, an add starts the file again
                    File.WriteAllText(utils.contactcfgfile, "<Contacts><contact id=");
                    Assert.Empty(utils.contact_list());
                    Assert.False(utils.contact_edit(new contact_struct { id = "1", contactname = "乙" }));
                    // A successful add returns a non-empty id.
                    Assert.NotEqual("", utils.contact_add(new contact_struct { contactname = "丙" }));
                    Assert.Equal("丙", Assert.Single(utils.contact_list()).contactname);
                }
            });
        }

        // ---------------------------------------------------------------- window

        [Fact]
        public void MinimiseAndCloseHideToTheTrayAndTheTrayMenuShowsAboutAndExits()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    // minimised (Xvfb has no window manager to minimise a shown window, so before
                    // it is shown): hidden, the tray icon shown; its click brings the window
                    utils.cfg_refresh("all");
                    Form_main f = Ui.Track(new Form_main());
                    NotifyIcon tray = Ui.Field<NotifyIcon>(f, "notifyIcon1");
                    // The state is set before the window is shown, and the size handler is called
                    // directly because no event is raised.
                    f.WindowState = FormWindowState.Minimized;
                    Ui.Call(f, "Form_main_SizeChanged", f, EventArgs.Empty);
                    Assert.True(!f.Visible && tray.Visible);
                    Ui.Call(f, "notifyIcon1_MouseClick", tray, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Assert.True(f.Visible && !tray.Visible && f.WindowState == FormWindowState.Normal);
                    // Login is waited for only after the window has come back from the tray.
                    Assert.True(Ui.WaitFor(() => utils.cti.islogin), "login");

                    // the close box hides to the tray with a balloon
                    f.Close();
                    // The close is cancelled: the window is hidden but not disposed.
                    Assert.False(f.IsDisposed || f.Visible);
                    Assert.True(tray.Visible);
                    Assert.Equal("SmartAgent已最小化,未退出。", tray.BalloonTipText);
                    Tray(f, "tsmi_display");
                    Assert.True(f.Visible && !tray.Visible);
                    f.Close();
                    Ui.Call(f, "notifyIcon1_MouseClick", tray, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // Pumping first lets any late reload land before the pages are counted.
                    Ui.Pump(200);
                    Assert.Single(Ui.Field<TabControl>(f, "tabControl_WEB").TabPages);  // restored, not loaded again

                    Tray(f, "tsmi_about");
                    AboutBox about = Application.OpenForms.OfType<AboutBox>().Single();
                    Assert.Equal("关于 " + utils.basecfg.ProductName, about.Text);

                    Tray(f, "tsmi_exit");
                    // Exit from the tray menu disposes the window without a question, so no
                    // messages are shown.
                    Assert.True(f.IsDisposed);
                    Assert.Empty(Ui.Messages);
                    // The server frees the session on its own time, so the count is waited for.
                    Assert.True(Ui.WaitFor(() => Sessions(env) == 0));
                }
            });
        }

        [Fact]
        public void ExitAsksFirstThenSplitsTheAgentFreesTheSessionAndClosesThePhone()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    Form_iax phone = Ui.Field<Form_iax>(f, "formiax");
                    // While logged in, device 8001 is bound to agent 1001.
                    Assert.Equal("1001", env.Server.Pbx.Devices["8001"].User);
                    Assert.Equal(1, Sessions(env));
                    // not confirmed: the window stays
                    Click(f, "tsb_exit");
                    Assert.Equal(new[] { "您确认要退出" + utils.basecfg.ProductName + "程序吗?" }, Ui.Messages);
                    Assert.False(f.IsDisposed);
                    // exitcode stays 0 when the exit is not confirmed.
                    Assert.Equal(0, Ui.Field<int>(f, "exitcode"));

                    // This has to be set up before the click, because the click blocks in the
                    // question box until it closes.
                    AnswerYes(f);
                    Click(f, "退出ToolStripMenuItem");
                    Assert.True(f.IsDisposed);
                    Assert.True(phone.IsDisposed);
                    // Splitting the agent leaves the device with the user "none".
                    Assert.Equal("none", env.Server.Pbx.Devices["8001"].User);
                    Assert.True(Ui.WaitFor(() => Sessions(env) == 0));
                }
            });
        }

        [Fact]
        public void WithoutTheTrayTheCloseBoxExitsAndKeepsTheAgentBoundWithoutSplitOnExit()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env(new Dictionary<string, string> { { "usetasktray", "False" }, { "splitonexit", "False" } }))
                {
                    Form_main f = Start();
                    f.Close();
                    Assert.True(f.IsDisposed);
                    Assert.Empty(Ui.Messages);
                    // With splitonexit off, the device stays bound to 1001 after exit.
                    Assert.Equal("1001", env.Server.Pbx.Devices["8001"].User);
                    Assert.True(Ui.WaitFor(() => Sessions(env) == 0));
                }
            });
        }

        [Fact]
        public void ViewModesAndTheBarTogglesRememberedForTheNextStart()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    SplitContainer split = Ui.Field<SplitContainer>(f, "splitContainer_main");
                    Panel addbar = Ui.Field<Panel>(f, "panel_addbar");
                    Click(f, "精简模式ToolStripMenuItem");
                    Assert.False(addbar.Visible || Ui.Field<Panel>(f, "panel_browser").Visible);
                    // In compact mode the window's height is the menu, tool bar and status bar
                    // heights plus 10.
                    Assert.Equal(Ui.Field<MenuStrip>(f, "menuStrip_main").Height + Ui.Field<ToolStrip>(f, "toolStrip_CTI").Height + Ui.Field<StatusStrip>(f, "statusStrip1").Height + 10, f.Height);
                    Click(f, "右栏扩展ToolStripMenuItem");
                    // In right-pane mode the maximise box is off, and it comes back in the default
                    // mode.
                    Assert.True(split.Panel1Collapsed && !split.Panel2Collapsed && addbar.Visible && !f.MaximizeBox);
                    Click(f, "浏览器扩展ToolStripMenuItem");
                    Assert.True(!split.Panel1Collapsed && split.Panel2Collapsed);
                    Click(f, "默认ToolStripMenuItem");
                    Assert.True(!split.Panel1Collapsed && !split.Panel2Collapsed && f.MaximizeBox);
                    // The pane button gives the same layout as 右栏扩展.
                    Ui.Call(f, "bt_maxmin2_Click", null, EventArgs.Empty);
                    Assert.True(split.Panel1Collapsed && !split.Panel2Collapsed);
                    Ui.Call(f, "bt_default_Click", null, EventArgs.Empty);
                    Assert.True(!split.Panel1Collapsed && !split.Panel2Collapsed);

                    Click(f, "tsmi_toolbar");
                    Click(f, "地址栏ToolStripMenuItem");
                    Assert.False(Ui.Field<ToolStrip>(f, "toolStrip_CTI").Visible || addbar.Visible);
                    // The toggles are stored as "0" and "1" strings and read again by the next
                    // window.
                    Assert.Equal("0", utils.config_getkey("display_toolbar"));
                    Assert.Equal("0", utils.config_getkey("display_address"));
                    Tray(f, "tsmi_exit");

                    Form_main g = Start();
                    Assert.False(Ui.Field<ToolStrip>(g, "toolStrip_CTI").Visible || Ui.Field<Panel>(g, "panel_addbar").Visible);
                    // While the tool bar is hidden, its menu item offers to show it.
                    Assert.Equal("显示工具条", Ui.Field<ToolStripItem>(g, "tsmi_toolbar").Text);
                    Click(g, "地址栏ToolStripMenuItem");
                    Assert.True(Ui.Field<Panel>(g, "panel_addbar").Visible);
                    Assert.Equal("1", utils.config_getkey("display_address"));
                }
            });
        }

        [Fact]
        public void AboutBoxesShowTheResellerAndThePbxAndTheControlShowsItsOwn()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Start();
                    // 合作伙伴: the reseller's fields are saved and shown in the about box
                    Ui.Dialogs.Enqueue(d =>
                    {
                        Ui.Field<TextBox>(d, "tb_productname").Text = "坐席助手";
                        Ui.Field<TextBox>(d, "tb_company").Text = "代理公司";
                        d.BeginInvoke((Action)(() => Ui.Field<Button>(d, "button_save").PerformClick()));
                    });
                    Click(f, "合作伙伴ToolStripMenuItem");
                    // The reseller's fields are written to the config under keys like
                    // resaler_company.
                    Assert.Equal("代理公司", utils.config_getkey("resaler_company"));

                    string[] seen = null;
                    Ui.Dialogs.Enqueue(d =>
                    {
                        seen = new[] { d.Text, Ui.Field<Label>(d, "label_company").Text, Ui.Field<Label>(d, "label_version").Text, Ui.Field<Label>(d, "label_pbxversion").Text };
                        d.Close();
                    });
                    Click(f, "关于ToolStripMenuItem");
                    // The about box title uses the saved reseller product name.
                    Assert.Equal("关于 坐席助手", seen[0]);
                    Assert.Equal("代理公司", seen[1]);
                    Assert.Equal(utils.basecfg.ProductVersion, seen[2]);
                    // The PBX version comes from the server, so only its presence is checked.
                    Assert.NotEqual("", seen[3]);

                    Click(f, "tsmi_ctiabout");
                    // The control's about is a message box, not a form.
                    Assert.StartsWith("CTI 控件", Assert.Single(Ui.Messages));
                }
            });
        }

        [Fact]
        public void AutoStartGoesToTheRegistryAndThePasswordIsCleared()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env(new Dictionary<string, string> { { "runwithboot", "True" } }))
                {
                    Form_main f = Start();
                    // Auto-start is written to the machine-wide Run key under the value
                    // SmartAgent.
                    Microsoft.Win32.RegistryKey run = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    Assert.Equal(Application.ExecutablePath, run.GetValue("SmartAgent"));
                    utils.basecfg.runwithboot = false;
                    // do_autoboot is called directly after the flag is cleared, and it removes the
                    // value.
                    Ui.Call(f, "do_autoboot");
                    Assert.Null(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").GetValue("SmartAgent"));

                    Click(f, "清除设置密码ToolStripMenuItem");
                    // The password is stored as the md5 sum of the default, not as plain text.
                    Assert.Equal(utils.get_md5sum("123456"), utils.config_getkey("password"));
                    Assert.Contains("已经设置为默认密码(123456)!", Ui.Messages);
                }
            });
        }
    }
}
