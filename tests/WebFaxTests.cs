/*
 * Each test loads the settings Env provides, then runs one Form_main or utils path against
 * Env.Server and checks the result and any messages shown. Wrong credentials, a webkey or a fax
 * password, are set through Env's dictionary and must be refused with a message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace smartagent.Tests
{
    /// <summary>
    /// The platform's web services and fax server (stand-ins) through Form_main's and utils' own
    /// code, with the settings the program loads.
    /// </summary>
    public class WebFaxTests
    {
        [Fact]
        public void ReceivedSmsIsListedForTheAgent()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    utils.cfg_refresh("all");
                    // With isadmin off, only the SMS addressed to 1001 should be listed; the one
                    // to 1002 is filtered out.
                    utils.basecfg.isadmin = false;
                    env.Server.ReceiveSms("13900001111", "您好", "1001");
                    env.Server.ReceiveSms("13900002222", "别人的", "1002");
                    Form_main f = Ui.Track(new Form_main());
                    Ui.Call(f, "do_smsr_refresh");
                    ListView lv = Ui.Field<ListView>(f, "listView_sms");
                    // Assert.Single returns the only row. SubItems[2] holds the sender and
                    // SubItems[3] the text.
                    Assert.Equal("13900001111", Assert.Single(lv.Items.Cast<ListViewItem>()).SubItems[2].Text);
                    Assert.Equal("您好", lv.Items[0].SubItems[3].Text);
                }
            });
        }

        [Fact]
        public void WrongWebkeyIsRefused()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env(new System.Collections.Generic.Dictionary<string, string> { { "webapiwebkey", "other" } }))
                {
                    utils.cfg_refresh("all");
                    // With the wrong webkey, get_ctixml returns null and shows a message that
                    // names the status 403.
                    Assert.Null(utils.get_ctixml(utils.get_webctibaseurl("getdevices.php")));
                    Assert.Contains(Ui.Messages, m => m.StartsWith("调用webcti接口失败:") && m.Contains("403"));
                }
            });
        }

        [Fact]
        public void ExtensionBoardShowsTheRingingCall()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env())
                {
                    utils.cfg_refresh("all");
                    // The call rings 8002 before the form exists, so the board must read it from
                    // the current Pbx state.
                    env.Server.Pbx.IncomingCall("13900001111", "", "8002", "", "");
                    Form_main f = Ui.Track(new Form_main());
                    UC_Extens board = Ui.Field<UC_Extens>(f, "uC_Extens_main");
                    // init is expected to make one tile per Pbx device, keyed by device number.
                    board.init();
                    Assert.Equal(env.Server.Pbx.Devices.Count, board.allDeviceLists.Count);
                    UC_Extension tile = board.allDeviceLists["8002"];
                    Assert.Equal(8, tile.intStatus);
                    Assert.Equal("来", tile.direct);
                    Assert.Equal("13900001111", tile.linkPhoneno);
                    // The idle device 8001 has status 0.
                    Assert.Equal(0, board.allDeviceLists["8001"].intStatus);
                }
            });
        }

        [Fact]
        public void WrongFaxPasswordIsRefused()
        {
            Ui.Run(() =>
            {
                using (Env env = new Env(new System.Collections.Generic.Dictionary<string, string> { { "fax_pass", "wrong" } }))
                {
                    utils.cfg_refresh("all");
                    Form_main f = Ui.Track(new Form_main());
                    // do_fax_login is invoked with false and must return false when the password
                    // is wrong.
                    Assert.False((bool)Ui.Call(f, "do_fax_login", false));
                    Assert.Contains("登录传真服务失败，请检查用户名和密码是否与平台配置一致!", Ui.Messages);
                }
            });
        }
    }
}
