/*
 * Opens Form_set through Form_main's menu handler and works it from handlers queued on Ui.Dialogs,
 * each meant for the next modal form. Open queues one handler per password for the prompt, then
 * the test's own work, and then calls the handler. An exception thrown in queued work is stored in
 * failure and closes the form so the modal call can come back. Open then rethrows it with the
 * original kept as inner exception. Once the dialog is gone, tests compare the values utils holds,
 * the bytes of utils.cfgfile and the texts in Ui.Messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// The settings dialog (Form_set) opened from Form_main's 设置 menu, with the settings file in
    /// the test's temporary folder: each tab's save/apply/cancel, the settings password.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Carries an exception out of a modal loop back to Open, which clears it before each
        /// opening and rethrows it afterwards.
        /// </summary>
        static Exception failure;

        // Queues work to run on the next modal form once its modal loop runs, so the MessageBoxes
        // the work shows are answered like any other.
        static void Answer(Action<Form> work)
        {
            // BeginInvoke delays the work until the form's message loop runs, so message boxes the
            // work raises open as nested modal forms that later queued handlers answer. Closing
            // the form on an exception lets the modal call return, so Open can rethrow.
            Ui.Dialogs.Enqueue(d => d.BeginInvoke(new Action(() =>
            {
                try { work(d); }
                catch (Exception e) { failure = e; d.Close(); }
            })));
        }

        // Opens the settings as the 设置 menu item does; passwords answer the prompt first.
        static void Open(Form_main main, Action<Form> work, params string[] passwords)
        {
            failure = null;
            // Password answers are queued ahead of the work, so the prompt takes them first. With
            // no passwords, the work meets the first modal form, which has to be Form_set itself.
            foreach (string p in passwords)
                Answer(d => { C<TextBox>(d, "tb_value").Text = p; C<Button>(d, "bt_ok").PerformClick(); });
            Answer(work);
            // The call comes back only after the modal forms close, so each piece of work must
            // close the form or press a button that does.
            Ui.Call(main, "设置ToolStripMenuItem_Click", null, EventArgs.Empty);
            // Wrapping the exception raises the failure on the test's own path while the original
            // stays available as InnerException.
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// Also searches nested controls. Indexing [0] throws when no control has the name, so a
        /// renamed control fails the test at once.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        // Shows the tab as a user would, then presses its button.
        static void Press(Form f, string tab, string button)
        {
            C<TabControl>(f, "tabControl1").SelectedTab = C<TabPage>(f, tab);
            C<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// Initializes each settings section again and reloads everything from the file, so the
        /// values asserted afterwards are the ones read from disk, not the objects the dialog
        /// changed.
        /// </summary>
        static void Restart()
        {
            utils.basecfg_init(); utils.agent_init(); utils.cti_init(); utils.webapi_init(); utils.fax_init();
            Assert.True(utils.cfg_refresh("all"));
        }

        [Fact]
        public void EveryTabSavesWhatIsReadBackAfterReopeningAndRestarting()
        {
            Ui.Run(() =>
            {
                // ctiport starts as 1 and is replaced in the dialog by the server's real CTI port,
                // so the login at the end works only if that save took effect.
                using (Env env = new Env(new Dictionary<string, string> { { "ctiport", "1" } }))
                {
                    utils.cfg_refresh("all");
                    Form_main main = Ui.Track(new Form_main());
                    Open(main, d =>
                    {
                        C<TextBox>(d, "tb_park").Text = "71";
                        // Stored as the value utils.get_md5sum gives for secret, which is compared
                        // below.
                        C<TextBox>(d, "tb_password").Text = "secret";
                        Press(d, "tabPage_base", "btbase_apply");
                        C<TextBox>(d, "tb_ctiport").Text = env.Server.CtiPort.ToString();
                        Press(d, "tabPage_cti", "btcti_apply");
                        C<TextBox>(d, "tb_title1").Text = "工单";
                        Press(d, "tabPage_pop", "btpop_apply");
                        C<TextBox>(d, "tbrpt_user").Text = "agent1";
                        Press(d, "tabPage_rpt", "btrpt_apply");
                        ListView lv = C<ListView>(d, "listView_webapi");
                        // The web API list needs its second tab shown and its first row focused
                        // and selected before bt_change copies tb_funcname into that row.
                        C<TabControl>(d, "tabControl_webapi").SelectedTab = C<TabPage>(d, "tabPage_webapi2");
                        lv.Items[0].Focused = true;
                        lv.Items[0].Selected = true;
                        C<TextBox>(d, "tb_funcname").Text = "工单系统";
                        C<Button>(d, "bt_change").PerformClick();
                        // Applies the report tab again so that the renamed row is saved.
                        Press(d, "tabPage_rpt", "btrpt_apply");
                        C<TextBox>(d, "tb_faxuser").Text = "fax2";
                        // The fax tab saves through btfax_save rather than an apply button.
                        Press(d, "tabPage_fax", "btfax_save");
                    });
                    // These checks read utils while it still holds what the dialog set, before any
                    // reload.
                    Assert.Equal(utils.get_md5sum("secret"), utils.config_getkey("password"));
                    Assert.Equal("71", utils.basecfg.parkno);
                    Assert.Equal(env.Server.CtiPort, utils.cti.port);
                    Assert.Equal("工单", utils.config_getkey("popurl1title"));
                    Assert.Equal("agent1", utils.config_getkey("webapiuser"));
                    Assert.Equal("工单系统", utils.integrated[0].urlname);
                    Assert.Equal("fax2", utils.fax.user);

                    Restart();
                    string[] seen = null;
                    // Reopening now asks for the password secret set above. The work reads every
                    // edited box back and closes the dialog.
                    Open(main, d =>
                    {
                        C<TabControl>(d, "tabControl_webapi").SelectedTab = C<TabPage>(d, "tabPage_webapi2");
                        seen = new string[] { C<TextBox>(d, "tb_park").Text, C<TextBox>(d, "tb_ctiport").Text, C<TextBox>(d, "tb_title1").Text,
                            C<TextBox>(d, "tbrpt_user").Text, C<ListView>(d, "listView_webapi").Items[0].SubItems[1].Text, C<TextBox>(d, "tb_faxuser").Text };
                        d.Close();
                    }, "secret");
                    Assert.Equal(new string[] { "71", env.Server.CtiPort.ToString(), "工单", "agent1", "工单系统", "fax2" }, seen);
                    // The port saved earlier must be the one used for this login.
                    Assert.True((bool)Ui.Call(main, "do_lanrelix_login", false));
                }
            });
        }

        [Fact]
        public void TheStoredPasswordIsAskedForAWrongOneIsRefusedAndClearingItOpensTheDialog()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env(new Dictionary<string, string> { { "password", utils.get_md5sum("admin") } }))
                {
                    utils.cfg_refresh("all");
                    Form_main main = Ui.Track(new Form_main());
                    bool opened = false;
                    // a default digest opens the dialog directly
                    Open(main, d => { opened = d is Form_set; d.Close(); });
                    Assert.True(opened);

                    // Changing the stored digest and reloading only basecfg is enough for the next
                    // opening to show the password prompt.
                    env.Set("password", utils.get_md5sum("secret"));
                    utils.cfg_refresh("basecfg");
                    opened = false;
                    // The prompt is answered with wrong, so the refusal message is shown and the
                    // work never runs on a Form_set.
                    Open(main, d => { opened = true; d.Close(); }, "wrong");
                    Assert.Contains("对不起，您输入的密码不正确!", Ui.Messages);
                    Assert.False(opened);

                    // cleared: the default password at once, so the dialog opens directly
                    Ui.Dialogs.Clear();  // the refused try left its handler queued
                    // Runs the clear-password menu handler; the next opening queues no password
                    // answer, so its work must meet Form_set directly.
                    Ui.Call(main, "清除设置密码ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Open(main, d => { opened = d is Form_set; d.Close(); });
                    Assert.True(opened);
                }
            });
        }

        [Fact]
        public void CancelOnEachTabLeavesTheFileAsItWas()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    utils.cfg_refresh("all");
                    Form_main main = Ui.Track(new Form_main());
                    // Takes a byte copy of the settings file to compare after every tab has been
                    // cancelled.
                    byte[] before = File.ReadAllBytes(utils.cfgfile);
                    // Each row gives a tab, a text box on it and that tab's cancel button.
                    string[,] tabs = { { "tabPage_base", "tb_park", "btbase_cancel" }, { "tabPage_cti", "tb_ctiip", "btcti_cancel" },
                        { "tabPage_pop", "tb_title1", "btpop_cancel" }, { "tabPage_rpt", "tbrpt_user", "btrpt_cancel" }, { "tabPage_fax", "tb_faxuser", "btfax_cancel" } };
                    for (int i = 0; i < tabs.GetLength(0); i++)
                        Open(main, d => { C<TextBox>(d, tabs[i, 1]).Text = "changed"; Press(d, tabs[i, 0], tabs[i, 2]); });
                    Assert.Equal(before, File.ReadAllBytes(utils.cfgfile));
                    // tb_ctiip was changed to changed and then cancelled, so the address in memory
                    // must still be the loaded one.
                    Assert.Equal("127.0.0.1", utils.cti.ip);
                }
            });
        }

        [Fact]
        public void CheckedMistakesShowTheirMessagesAndSaveNothing()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    utils.cfg_refresh("all");
                    Form_main main = Ui.Track(new Form_main());
                    byte[] before = File.ReadAllBytes(utils.cfgfile);
                    Open(main, d =>
                    {
                        // An empty CTI port makes OK show 请输入正确的平台端口!.
                        C<TextBox>(d, "tb_ctiport").Text = "";
                        Press(d, "tabPage_cti", "btcti_ok");
                        // A fax port that is not a number makes save show 请输入正确的传真端口!.
                        C<TextBox>(d, "tb_faxport").Text = "abc";
                        Press(d, "tabPage_fax", "btfax_save");
                        C<TabControl>(d, "tabControl1").SelectedTab = C<TabPage>(d, "tabPage_rpt");
                        C<TabControl>(d, "tabControl_webapi").SelectedTab = C<TabPage>(d, "tabPage_webapi2");
                        C<TextBox>(d, "tb_funcname").Text = "工单系统";
                        C<TextBox>(d, "tb_url").Text = "http://127.0.0.1/x.php";
                        // No list row is selected here, unlike in the first test, so bt_change
                        // shows 请点击列表选择数据.
                        C<Button>(d, "bt_change").PerformClick();
                        // a missing field of the integrated login keeps the form open with its edits
                        C<TabControl>(d, "tabControl_webapi").SelectedTab = C<TabPage>(d, "tabPage_wepapi1");
                        // With cbx_rpt checked, an empty tbrpt_user makes save show 请输入平台用户名!, and
                        // the form is expected to stay open.
                        C<CheckBox>(d, "cbx_rpt").Checked = true;
                        C<TextBox>(d, "tbrpt_user").Text = "";
                        C<Button>(d, "btrpt_save").PerformClick();
                        Assert.True(d.Visible);
                        d.Close();
                    });
                    // The four messages come in the order of the presses above, and the file bytes
                    // show that none of them saved anything.
                    Assert.Equal(new[] { "请输入正确的平台端口!", "请输入正确的传真端口!", "请点击列表选择数据", "请输入平台用户名!" }, Ui.Messages.ToArray());
                    Assert.Equal(before, File.ReadAllBytes(utils.cfgfile));
                }
            });
        }

        [Fact]
        public void LogFilePickersFillTheirBoxesAndAreSaved()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    utils.cfg_refresh("all");
                    Form_main main = Ui.Track(new Form_main());
                    string ctilog = Path.Combine(env.Dir, "cti.log"), userlog = Path.Combine(env.Dir, "user.log");
                    // Both log files exist, empty, before they are picked.
                    File.WriteAllText(ctilog, "");
                    File.WriteAllText(userlog, "");
                    Open(main, d =>
                    {
                        C<TabControl>(d, "tabControl1").SelectedTab = C<TabPage>(d, "tabPage_cti");
                        // The answer for the file dialog has to be queued before the button opens
                        // that dialog.
                        Pick(Ui.Field<OpenFileDialog>(d, "openFileDialog1"), ctilog);
                        C<Button>(d, "bt_logfile").PerformClick();
                        Pick(Ui.Field<OpenFileDialog>(d, "openFileDialog1"), userlog);
                        C<Button>(d, "bt_ctiuserlog").PerformClick();
                        Press(d, "tabPage_cti", "btcti_ok");
                    });
                    // After OK, each picked path is stored under its own key.
                    Assert.Equal(ctilog, utils.config_getkey("ctilogfile"));
                    Assert.Equal(userlog, utils.config_getkey("ctiuserlogfile"));
                }
            });
        }

        // Answers the next file dialog (opened over the settings) by typing the path and pressing Open.
        // The dialog starts in the path's folder, as Mono's hangs on a remembered folder that is gone.
        static void Pick(OpenFileDialog dialog, string path)
        {
            dialog.InitialDirectory = Path.GetDirectoryName(path);
            // Declared first so the lambda can refer to itself when it puts itself back in the
            // queue.
            Action<Form> pick = null;
            pick = d =>
            {
                // If the handler meets Form_set instead of the file dialog, it queues itself again
                // and waits for the next modal form.
                if (d is Form_set) { Ui.Dialogs.Enqueue(pick); return; }
                // Reads FileDialog's private fileNameComboBox and openSaveButton by reflection, to
                // type the path and press the open button.
                System.Reflection.BindingFlags bf = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", bf).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", bf).GetValue(dialog)).PerformClick();
            };
            Ui.Dialogs.Enqueue(pick);
        }
    }
}
