/*
 * Checks Form_main's CTI login against the server in Env: a good login, failures for a bad port,
 * password or device, a damaged settings file, and reconnection driven by timer2_Tick. Login
 * reloads all settings before calling do_lanrelix_login with false. Each failure is judged both by
 * the return value or islogin and by the message it leaves in Ui.Messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// CTI login through Form_main's own code (do_lanrelix_login, timer2_Tick) against the
    /// stand-in server, with the program's CTI control replaced in-process.
    /// </summary>
    public class CtiTests
    {
        static bool Login(Form_main f)
        {
            utils.cfg_refresh("all");
            return (bool)Ui.Call(f, "do_lanrelix_login", false);
        }

        [Fact]
        public void LoginShowsTheDeviceIdleConnectedAndTheQueueWithItsMembers()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Ui.Track(new Form_main());
                    Assert.True(Login(f));
                    Assert.True(utils.cti.islogin);
                    // After login the status shows the interface and device, IAX2/8001, followed
                    // by 空闲 (idle). The connection indicator is given an image.
                    Assert.Equal("IAX2/8001  空闲", Ui.Field<ToolStripItem>(f, "tssl_status").Text);
                    Assert.NotNull(Ui.Field<ToolStripItem>(f, "tssl_mvb2000").Image);
                    // bindonboot bound the agent to the device on the server
                    Assert.Equal("1001", env.Server.Pbx.Devices["8001"].User);
                    // the queue status events fill the default queue's panel with its members
                    Assert.True(Ui.WaitFor(() => f.Controls.Find("agent_SIP/8002", true).Length > 0 && f.Controls.Find("agent_SIP/8003", true).Length > 0));
                }
            });
        }

        [Fact]
        public void UnreachableServerShowsTheInitFailure()
        {
            Ui.Run(() =>
            {
                // With ctiport set to 1 the CTI init fails. Only the start of the message is
                // matched.
                using (Env env = new Env(new Dictionary<string, string> { { "ctiport", "1" } }))
                {
                    Form_main f = Ui.Track(new Form_main());
                    Assert.False(Login(f));
                    Assert.Contains(Ui.Messages, m => m.StartsWith("初始化CTI接口失败:1"));
                }
            });
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env(new Dictionary<string, string> { { "ctipass", "wrong" } }))
                {
                    Form_main f = Ui.Track(new Form_main());
                    Assert.False(Login(f));
                    Assert.False(utils.cti.islogin);
                    Assert.Contains("登录CTI服务失败,请关闭程序重新登录!", Ui.Messages);
                }
            });
        }

        [Fact]
        public void UnknownDeviceStopsTheLogin()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env(new Dictionary<string, string> { { "deviceno", "9999" } }))
                {
                    Form_main f = Ui.Track(new Form_main());
                    Assert.False(Login(f));
                    Assert.Contains("查询设备9999的拨号接口失败!", Ui.Messages);
                    Assert.False(utils.cti.islogin);
                }
            });
        }

        [Fact]
        public void DamagedSettingsFileOpensTheWindowLoggedOut()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    // The settings file is overwritten with broken XML before the form is built.
                    // The window still opens, stays logged out and reports incomplete CTI
                    // settings.
                    File.WriteAllText(utils.cfgfile, "<configuration><appSettings><<");
                    Form_main f = Ui.Track(new Form_main());
                    f.Show();
                    Assert.True(f.Visible);
                    Assert.False(utils.cti.islogin);
                    Assert.Contains("CTI参数设置不完整!", Ui.Messages);
                }
            });
        }

        [Fact]
        public void PingTimerLogsInAgainWhenTheServerIsBack()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    Form_main f = Ui.Track(new Form_main());
                    Assert.True(Login(f));
                    // The fax login is done before the outage so that its return after
                    // reconnecting can be checked at the end.
                    Assert.True((bool)Ui.Call(f, "do_fax_login", false));
                    // The CTI side of the server is stopped here and restarted below through calls
                    // by name.
                    Ui.Call(env.Server, "StopCti");
                    // six failed pings: the relogin fails while the server is away
                    for (int i = 0; i < 6; i++) Ui.Call(f, "timer2_Tick", null, EventArgs.Empty);
                    Assert.False(utils.cti.islogin);
                    Ui.Call(env.Server, "StartCti");
                    // six ticks logged out: the next relogin succeeds
                    for (int i = 0; i < 6; i++) Ui.Call(f, "timer2_Tick", null, EventArgs.Empty);
                    Assert.True(utils.cti.islogin);
                    Assert.Equal("IAX2/8001  空闲", Ui.Field<ToolStripItem>(f, "tssl_status").Text);
                    // the fax session, freed with the old CTI session, is logged in again
                    env.Server.ReceiveFax("13900001111", "TSI", new byte[] { 1 });
                    Ui.Call(f, "refresh_fax_list");
                    Assert.Single(Ui.Field<ListView>(f, "lv_faxr").Items);
                }
            });
        }
    }
}
