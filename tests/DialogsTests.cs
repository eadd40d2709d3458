using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace smartagent.Tests
{
    public class DialogsTests
    {
        /// <summary>Editing a contact opened by its key rewrites that contact in localcontact.xml.</summary>
        [Fact]
        public void Contactedit_saves_the_edited_contact_under_its_key()
        {
            Ui.Run(() =>
            {
                utils.contactcfgfile = Path.Combine(Path.GetTempPath(), "contacts-" + Guid.NewGuid().ToString("N") + ".xml");
                contact_struct c = new contact_struct();
                c.contactname = "张三";
                c.phone = "8001";
                string id = utils.contact_add(c);

                Form_Contactedit f = new Form_Contactedit(id);
                f.Show();
                f.Controls["tb_phone"].Text = "13800000000";
                ((Button)f.AcceptButton).PerformClick();

                contact_struct saved = utils.contact_get(id);
                Assert.Equal("张三", saved.contactname);
                Assert.Equal("13800000000", saved.phone);
                Assert.Single(utils.contact_list());
                File.Delete(utils.contactcfgfile);
            });
        }

        /// <summary>Sending hands number and text (gb2312) to sendsms.php; the platform lists it as sent.</summary>
        [Fact]
        public void Sms_send_reaches_the_platform_sent_list()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    utils.cfg_refresh("webapi");
                    Form_sms f = new Form_sms("新建短信", "13800000000", "您好，测试短信");
                    f.Show();
                    ((Button)f.AcceptButton).PerformClick();

                    Assert.Contains("短信已提交发送!", Ui.Messages);
                    XmlDocument sent = utils.get_ctixml(utils.get_webctibaseurl("getsendsms.php"));
                    bool found = false;
                    foreach (XmlNode row in sent.GetElementsByTagName("row"))
                    {
                        if (utils.get_xmlvalue(row, "dst") == "13800000000" && utils.get_xmlvalue(row, "msg") == "您好，测试短信")
                            found = true;
                    }
                    Assert.True(found);
                });
            }
        }
    }
}
