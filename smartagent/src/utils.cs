/*
 * Holds the softphone agent's shared settings and the helpers around them, all as static members
 * of one class. The static constructor makes the three file names absolute and fills every
 * settings struct with built-in defaults. cfg_refresh then overwrites those structs from the
 * appSettings of the mapped config file, and cfg_save writes them back one key at a time. Local
 * contacts live in a separate XML file that is loaded and saved whole on every call. Web helpers
 * build signed service URLs, fetch XML over HTTP and fill ListView groups. Registry helpers set
 * the browser emulation level and the autostart entry, and a few string and encoding converters
 * complete the class.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Configuration;
using System.Net;
using System.Security.Cryptography;
using System.Text;

using System.Collections.Generic;
using System.Collections.Specialized;
using Microsoft.Win32;
using System.Diagnostics;
using System.ComponentModel;

namespace smartagent
{
    /// <summary>
    /// Every member is static and the settings fields are shared by all callers. The static
    /// constructor runs before the first member is used, so the defaults and absolute paths are in
    /// place before anything reads basecfg, agent or the file names.
    /// </summary>
    public static class utils
    {
        #region functions about appsettings.ini

        /// <summary>
        /// Prefixes each stored file name with the executable's directory, so "smartagent.xml"
        /// becomes StartupPath + "\smartagent.xml". It appends to the current value, so a second
        /// call would prefix the directory again. For that reason it runs once, from the static
        /// constructor.
        /// </summary>
        public static void initConfigFile()
        {
            cfgfile = Application.StartupPath + "\\" + cfgfile;
            contactcfgfile = Application.StartupPath + "\\" + contactcfgfile;
            calllistcfgfile = Application.StartupPath + "\\" + calllistcfgfile;

        }

        /// <summary>
        /// Returns true when the major version is above 6, or when it is exactly 6 with minor 1.
        /// Tracing the condition: 6.0 gives false, 6.1 gives true, 6.2 gives false because major 6
        /// only passes with minor 1, and 10.0 gives true.
        /// </summary>
        public static bool getOSTypeGTXP()
        {
            Version os = System.Environment.OSVersion.Version;
            if(os.Major>6 || (os.Major==6 && os.Minor ==1))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Dumps the appSettings of the process's default configuration to the console. It does not
        /// read cfgfile. keys[i] and coll[i] come from the same collection, so they pair up by
        /// index.
        /// </summary>
        public static void ShowAppSettings()
        {
            string[] keys = ConfigurationManager.AppSettings.AllKeys;
            NameValueCollection coll = ConfigurationManager.AppSettings;
            for (int i = 0; i < coll.Count; i++)
            {
                System.Console.WriteLine("#{0} Name: {1} Value: {2}", i, keys[i], coll[i]);
            } 
        }

        /// <summary>
        /// Opens cfgfile as a mapped exe configuration on each call, so every key written is a full
        /// read and save of the file. Returns false only for ConfigurationErrorsException, after
        /// showing an error box. Any other exception passes to the caller. cfg_save relies on the
        /// boolean to stop at the first failed key.
        /// </summary>
        public static bool config_setkey(string Keyname, string Keyvalue)
        {
            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = cfgfile;
                Configuration execonfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                // Removing first means Add starts a new entry, so the key ends up holding only
                // Keyvalue. Remove on a key that is absent does nothing, so the first write of a
                // key works the same way.
                execonfig.AppSettings.Settings.Remove(Keyname);
                execonfig.AppSettings.Settings.Add(Keyname, Keyvalue);
                execonfig.Save();
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show("保存配置失败:" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the stored value with surrounding whitespace trimmed. It returns "" when the key
        /// is absent or when the file cannot be read; in the second case an error box is shown
        /// first. cfg_bool and cfg_int treat that "" as false and 0, so a missing key overrides the
        /// built-in default rather than keeping it.
        /// </summary>
        public static string config_getkey(string Keyname)
        {
            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = cfgfile;
                Configuration execonfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                if (execonfig.AppSettings.Settings[Keyname] != null)
                {
                    // Trimming lets hand-edited values such as " 5038 " still parse in cfg_int.
                    return execonfig.AppSettings.Settings[Keyname].Value.Trim();
                }
                else
                    return "";
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show("读取配置失败:" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return "";
        }

        /// <summary>
        /// Deletes the bare key and the numbered keys Keyname0 through Keyname(count-1), then saves
        /// once. For example, ("integratedurl", 20) removes integratedurl and integratedurl0 to
        /// integratedurl19. The result is true on both paths, including after the error box.
        /// </summary>
        public static bool config_clearkey(string Keyname, int count)
        {
            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = cfgfile;
                Configuration execonfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                execonfig.AppSettings.Settings.Remove(Keyname);

                // With count 0 the loop body never runs and only the bare key is removed.
                for (int i = 0; i < count; i++)
                {
                    string ss = Keyname + i.ToString();
                    execonfig.AppSettings.Settings.Remove(ss);

                }

                execonfig.Save();
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show("清除配置失败:" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }

        #endregion
        #region localcontact
        /// <summary>
        /// Appends one contact element to the Contacts root of contactcfgfile and saves the file.
        /// Returns the new element's id, or "" after showing the exception message. Any id already
        /// in the passed contact is ignored and a fresh one is generated.
        /// </summary>
        public static string contact_add(contact_struct contact)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode Contacts;
                if (File.Exists(contactcfgfile))
                {
                    // If the file exists but fails to load, the code creates a Contacts root in
                    // the document instead. The save below then writes that root with only the new
                    // contact in it.
                    try
                    {
                        doc.Load(contactcfgfile);
                        // When the file loads but has no Contacts root, SelectSingleNode returns
                        // null. The AppendChild call further down then throws, and the outer catch
                        // reports it and returns "".
                        Contacts = doc.SelectSingleNode("Contacts");
                    }
                    catch (Exception)
                    {
                        Contacts = doc.CreateElement("Contacts");
                        doc.AppendChild(Contacts);
                    }
                }
                else
                {
                    Contacts = doc.CreateElement("Contacts");
                    doc.AppendChild(Contacts);
                }

                DateTime currtime = System.DateTime.Now;
                // The id is the tick count of the current local time, in 100-nanosecond units,
                // written as a decimal string. contact_del, contact_edit and contact_get find a
                // contact by comparing this attribute.
                string id = currtime.Ticks.ToString();
                // "hh" is the 12-hour clock with no AM/PM marker, so 14:05:09 is written as
                // 02:05:09. contact_edit writes the same format.
                string update = currtime.ToString("yyyy-MM-dd hh:mm:ss");

                // The name is stored twice, as an attribute and as a child element. contact_list
                // and contact_get read only the id attribute and the child elements.
                XmlElement Contact = doc.CreateElement("contact");
                Contact.SetAttribute("id", id);
                Contact.SetAttribute("contactname", contact.contactname);
                Contact.SetAttribute("update", update);

                XmlElement Tag = doc.CreateElement("contactname");
                Tag.InnerText = contact.contactname;
                Contact.AppendChild(Tag);

                Tag = doc.CreateElement("gender");
                Tag.InnerText = contact.gender;
                Contact.AppendChild(Tag);

                Tag = doc.CreateElement("unitname");
                Tag.InnerText = contact.unitname;
                Contact.AppendChild(Tag);

                Tag = doc.CreateElement("addr");
                Tag.InnerText = contact.addr;
                Contact.AppendChild(Tag);

                Tag = doc.CreateElement("phone");
                Tag.InnerText = contact.phone;
                Contact.AppendChild(Tag);

                Tag = doc.CreateElement("email");
                Tag.InnerText = contact.email;
                Contact.AppendChild(Tag);

                Tag = doc.CreateElement("remark");
                Tag.InnerText = contact.remark;
                Contact.AppendChild(Tag);

                Contacts.AppendChild(Contact);

                // Save rewrites the whole file, so every existing contact is serialized again
                // together with the new one.
                doc.Save(contactcfgfile);

                return id;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message.ToString());
            }
            return "";
        }

        /// <summary>
        /// Loads the file, removes the first contact whose id attribute equals id, and saves. A
        /// missing file shows a notice and changes nothing. Any exception is swallowed silently and
        /// the save is skipped, so the file stays as it was.
        /// </summary>
        public static void contact_del(string id)
        {
            try
            {

                XmlDocument doc = new XmlDocument();
                if (File.Exists(contactcfgfile))
                {
                    doc.Load(contactcfgfile);
                    XmlNode contacts = doc.SelectSingleNode("Contacts");
                    // Without a Contacts root the method returns before saving.
                    if (contacts == null) return;
                    XmlNodeList retlist = contacts.ChildNodes;
                    foreach (XmlNode node in retlist)
                    {
                        // The cast requires every child of Contacts to be an element. A comment or
                        // text node there throws, and the silent catch ends the call with nothing
                        // deleted.
                        XmlElement element = (XmlElement)node;
                        if (element.GetAttribute("id") == id)
                        {
                            // RemoveAll clears the element's attributes and children before it is
                            // detached. break stops the loop right after the removal, so
                            // enumeration does not go on over the child list that just changed,
                            // and only the first match is removed.
                            element.RemoveAll();
                            element.ParentNode.RemoveChild(element);
                            break;
                        }
                    }
                    // The file is saved even when no id matched, which rewrites it unchanged.
                    doc.Save(contactcfgfile);
                }
                else
                {
                    MessageBox.Show("无本地联系人数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Updates an existing contact in place when the file exists and contact.id is non-empty.
        /// Otherwise it adds the contact as a new entry with a fresh id. Returns false only when an
        /// exception escapes the update path. An id that matches no element still saves the file
        /// and returns true.
        /// </summary>
        public static bool contact_edit(contact_struct contact)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode Contacts;
                DateTime currtime = System.DateTime.Now;
                string update = currtime.ToString("yyyy-MM-dd hh:mm:ss");
                // A null or empty id skips the update path entirely, so new contacts can be passed
                // here without an id.
                if (File.Exists(contactcfgfile) && contact.id != null && contact.id.Length > 0)
                {
                    doc.Load(contactcfgfile);
                    Contacts = doc.SelectSingleNode("Contacts");
                    if (Contacts == null)
                    {
                        // contact_add reloads the same file on its own, and this document is
                        // discarded. That file still has no Contacts root, so contact_add's append
                        // fails and returns "", and this branch then returns false.
                        string ret = contact_add(contact);
                        if (ret != null && ret.Length > 0) return true;
                        else return false;
                    }
                    XmlNodeList retlist = Contacts.ChildNodes;
                    foreach (XmlNode node in retlist)
                    {
                        XmlElement element = (XmlElement)node;
                        if (element.GetAttribute("id") == contact.id)
                        {
                            // The update attribute is refreshed and the name attribute is
                            // rewritten, so the attribute copy of the name stays in step with the
                            // child element.
                            element.SetAttribute("update", update);
                            element.SetAttribute("contactname", contact.contactname);
                            XmlNodeList keyvallist = element.ChildNodes;
                            foreach (XmlNode childnode in keyvallist)
                            {
                                XmlElement keyval = (XmlElement)childnode;
                                // Only child elements whose names appear here are rewritten.
                                // Unknown children are left as they are. A field whose child
                                // element is missing is not created, so that value is dropped for
                                // this contact.
                                switch (keyval.Name)
                                {
                                    case "contactname":
                                        keyval.InnerText = contact.contactname;
                                        break;
                                    case "gender":
                                        keyval.InnerText = contact.gender;
                                        break;
                                    case "unitname":
                                        keyval.InnerText = contact.unitname;
                                        break;
                                    case "email":
                                        keyval.InnerText = contact.email;
                                        break;
                                    case "addr":
                                        keyval.InnerText = contact.addr;
                                        break;
                                    case "phone":
                                        keyval.InnerText = contact.phone;
                                        break;
                                    case "remark":
                                        keyval.InnerText = contact.remark;
                                        break;

                                }
                            }
                            break;
                        }
                    }
                    doc.Save(contactcfgfile);
                }
                else
                {
                    // contact_add reports its own failure in a message box. Its return value is
                    // not checked, so this path returns true.
                    contact_add(contact);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads every contact element that has an id into a list. A missing file or missing root
        /// gives an empty list. An exception part-way through returns the contacts collected so
        /// far, without any message.
        /// </summary>
        public static List<contact_struct> contact_list()
        {
            List<contact_struct> retlist = new List<contact_struct>();
            if (File.Exists(contactcfgfile))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(contactcfgfile);
                    XmlNode Contacts = doc.SelectSingleNode("Contacts");
                    if (Contacts == null)
                        return retlist;
                    XmlNodeList conlist = Contacts.ChildNodes;
                    foreach (XmlNode node in conlist)
                    {
                        XmlElement element = (XmlElement)node;
                        XmlNodeList keyvallist = element.ChildNodes;
                        // GetAttribute returns "" for an absent attribute, so the length check is
                        // what skips elements without an id.
                        if (element.GetAttribute("id") == null || element.GetAttribute("id").Length == 0) continue;
                        // A field whose child element is absent keeps the value a new
                        // contact_struct has, since only matching names are copied.
                        contact_struct contact = new contact_struct();
                        contact.id = element.GetAttribute("id");
                        foreach (XmlNode childnode in keyvallist)
                        {
                            XmlElement keyval = (XmlElement)childnode;
                            switch (keyval.Name)
                            {
                                case "contactname":
                                    contact.contactname = keyval.InnerText;
                                    break;
                                case "gender":
                                    contact.gender = keyval.InnerText;
                                    break;
                                case "unitname":
                                    contact.unitname = keyval.InnerText;
                                    break;
                                case "email":
                                    contact.email = keyval.InnerText;
                                    break;
                                case "addr":
                                    contact.addr = keyval.InnerText;
                                    break;
                                case "phone":
                                    contact.phone = keyval.InnerText;
                                    break;
                                case "remark":
                                    contact.remark = keyval.InnerText;
                                    break;

                            }
                        }
                        retlist.Add(contact);
                    }
                }
                catch (Exception)
                {
                    return retlist;
                }
            }
            return retlist;
        }

        /// <summary>
        /// Looks up one contact by id. When the file, the root or the id is missing, or on any
        /// error, it returns a new contact_struct whose id was never assigned. Callers can tell a
        /// hit by checking whether id was set. Only the first element with a matching id is read.
        /// </summary>
        public static contact_struct contact_get(string id)
        {
            contact_struct retinfo = new contact_struct();

            if (File.Exists(contactcfgfile))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(contactcfgfile);
                    XmlNode Contacts = doc.SelectSingleNode("Contacts");
                    if (Contacts == null) return retinfo;
                    XmlNodeList conlist = Contacts.ChildNodes;
                    foreach (XmlNode node in conlist)
                    {
                        XmlElement element = (XmlElement)node;
                        // An empty id argument equals GetAttribute's "" for an element without an
                        // id attribute, so such an element would match.
                        if (element.GetAttribute("id") == id)
                        {
                            retinfo.id = id;
                            XmlNodeList keyvallist = element.ChildNodes;
                            foreach (XmlNode childnode in keyvallist)
                            {
                                XmlElement keyval = (XmlElement)childnode;
                                switch (keyval.Name)
                                {
                                    case "contactname":
                                        retinfo.contactname = keyval.InnerText;
                                        break;
                                    case "gender":
                                        retinfo.gender = keyval.InnerText;
                                        break;
                                    case "unitname":
                                        retinfo.unitname = keyval.InnerText;
                                        break;
                                    case "email":
                                        retinfo.email = keyval.InnerText;
                                        break;
                                    case "addr":
                                        retinfo.addr = keyval.InnerText;
                                        break;
                                    case "phone":
                                        retinfo.phone = keyval.InnerText;
                                        break;
                                    case "remark":
                                        retinfo.remark = keyval.InnerText;
                                        break;

                                }
                            }
                            break;
                        }

                    }

                }
                catch (Exception)
                {
                    return retinfo;
                }
            }
            return retinfo;
        }
        #endregion
        #region tool for usage

        /// <summary>
        /// Uses DateTime.ToString() with no format, so the text follows the current culture's
        /// general date and long time pattern.
        /// </summary>
        public static string get_currtime_s()
        {
            DateTime dt = System.DateTime.Now;

            return dt.ToString();
        }

        /// <summary>
        /// Returns 0 for null, empty, non-numeric or out-of-range input, because every exception
        /// from int.Parse is caught. A result of 0 therefore cannot be told apart from the input
        /// "0". convert_to_int behaves the same way.
        /// </summary>
        public static int get_int(string s)
        {
            try
            {
                return int.Parse(s);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the MD5 digest as 32 lowercase hex characters. Encoding.ASCII turns every
        /// non-ASCII character into '?' before hashing, so strings that differ only in such
        /// characters give the same digest.
        /// </summary>
        public static string get_md5sum(string str)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] md5data = md5.ComputeHash(Encoding.ASCII.GetBytes(str));
            string result = "";
            for (int i = 0; i < md5data.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, for example 10 becomes "0a" and 255
                // becomes "ff". The 16 digest bytes therefore give 32 characters.
                string md5hex = string.Format("{0:x2}", md5data[i]);
                result += md5hex;

            }
            // Clear releases the hash object's resources once the digest has been formatted.
            md5.Clear();
            return result;
        }

        /// <summary>
        /// Passes target to Process.Start, so the shell opens it with its associated program; a URL
        /// opens in the default handler. A Win32Exception is shown only when its ErrorCode equals
        /// the listed value, and other Win32Exception codes are dropped silently. Any other
        /// exception shows its message.
        /// </summary>
        public static void do_openbrowser(string target)
        {
            try
            {
                System.Diagnostics.Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message);
            }
        }

        /// <summary>
        /// Same contract as get_int: any parse failure, including null or overflow, yields 0.
        /// do_refresh_contactglobal relies on this when it maps extension status text to an icon.
        /// </summary>
        public static int convert_to_int(string str)
        {
            try
            {

                return int.Parse(str);
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Performs a GET with a 5000 ms timeout, decodes the body as gb2312 and parses it as XML.
        /// A network error, an error status (which makes GetResponse throw) or malformed XML shows
        /// a message and returns null, so callers must test for null. WebRequest.Create runs
        /// outside the try, so a malformed url throws to the caller instead.
        /// </summary>
        public static XmlDocument get_ctixml(string url)
        {
            XmlDocument doc = new XmlDocument();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // This flag lets an authenticated connection be reused by later requests instead of
            // being opened again for each call.
            request.UnsafeAuthenticatedConnectionSharing = true;
            request.Method = "GET";
            request.Timeout = 5000;
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // The body is always decoded as gb2312, whatever charset the response
                    // declares.
                    StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("gb2312"));
                    string xml = sr.ReadToEnd();
                    sr.Close();
                    doc.LoadXml(xml);
                    response.Close();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("调用webcti接口失败:" + ee.Message);
                doc = null;
            }
            return doc;


        }

        /// <summary>
        /// Same request as get_ctixml, but it returns the raw text without parsing and reports
        /// failure through the ref parameters instead of a message box. errcode is 0 and errmsg is
        /// "" on success, and errcode is 1 with the exception message on failure. An empty body and
        /// a failure both return "", so check errcode to tell them apart.
        /// </summary>
        public static string get_ctijson(string url,ref string errmsg,ref int errcode)
        {

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.UnsafeAuthenticatedConnectionSharing = true;
            request.Method = "GET";
            request.Timeout = 5000;
            string retjson = "";
            errcode = 0;
            errmsg = "";
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("gb2312"));
                    retjson = sr.ReadToEnd();
                    sr.Close();
                    response.Close();
                }
            }
            catch (Exception ee)
            {
                errmsg=ee.Message;
                errcode = 1;
                retjson="";
            }
            return retjson; 
        }


        /// <summary>
        /// Returns the Value of the first child of the node selected by the relative XPath feild.
        /// For &lt;extension&gt;7101&lt;/extension&gt; that text node gives "7101". A missing or
        /// empty element gives "". If the first child is an element rather than text, Value is
        /// null. Node must not be null; a null Node throws, and callers such as get_dnd_state turn
        /// that into their fallback result.
        /// </summary>
        public static string get_xmlvalue(XmlNode Node, string feild)
        {
            XmlNode node;
            node = Node.SelectSingleNode(feild);
            if (node == null || node.FirstChild == null)
            {
                return "";
            }
            return node.FirstChild.Value;
        }

        /// <summary>
        /// The key is the MD5 of webapi.webkey followed by today's local date in yyyy-MM-dd form.
        /// It therefore changes at local midnight, and with the default empty webkey only the date
        /// is hashed.
        /// </summary>
        public static string get_newwebkey()
        {
            return get_md5sum(webapi.webkey + DateTime.Now.ToString("yyyy-MM-dd"));
        }

        public static string get_webctibaseurl(string webcti)
        {
            return string.Format("{0}/webservice/{1}?webkey={2}", webapi.mvbhomepage, webcti, get_newwebkey());
        }

        /// <summary>
        /// Turns a numeric status string into a display label. Text that does not parse is treated
        /// as -1 and gets the same label as -1. The values 0 to 3 have their own labels, and every
        /// other number gets the default label.
        /// </summary>
        public static string get_sms_status(string st)
        {
            int status;
            try
            {
                status = int.Parse(st);
            }
            catch (Exception)
            {
                status = -1;
            }

            switch (status)
            {
                case -1:
                    return "失败";
                case 0:
                    return "新的";
                case 1:
                    return "处理中";
                case 2:
                    return "已发送";
                case 3:
                    return "重试";
                default:
                    return "未知";
            }
        }

        #endregion
        #region cfg veriable

        /// <summary>
        /// These hold relative names until the static constructor runs initConfigFile, which makes
        /// them absolute paths under the startup directory.
        /// </summary>
        public static string cfgfile = "smartagent.xml";
        public static string contactcfgfile = "localcontact.xml";
        public static string calllistcfgfile = "calllists.xml";

        /// <summary>
        /// These static structs are the in-memory settings, shared by the whole process. The *_init
        /// methods fill them with defaults, cfg_refresh loads them from cfgfile, and cfg_save
        /// persists them; any form that changes a field must call cfg_save for the change to
        /// survive a restart.
        /// </summary>
        public static base_struct basecfg;
        public static agent_struct agent;
        public static iax2_struct iax2;
        public static cti_struct cti;
        public static webapi_struct webapi;
        /// <summary>
        /// Holds a fixed 20 slots. Its Length drives the key clearing and the save and load loops.
        /// A url in slot i is stored under integratedurl + i, so slot positions are kept across a
        /// save and refresh.
        /// </summary>
        public static integrated_struct[] integrated = new integrated_struct[20];
        public static popurl_struct popurl1;
        public static popurl_struct popurl2;
        public static popscreen_struct popscreen;
        public static call_struct callinfo;
        public static ref_struct callref;

        public static resaler_struct resaler;
        public static fax_struct fax;
        public static bool ispinging = false;
        /// <summary>
        /// Stays null until setMainForm is called; getMainForm simply returns this reference.
        /// </summary>
        public static Form_main mainform = null;
        /// <summary>
        /// initConfigFile must run first so later file access uses absolute paths. The init calls
        /// only set defaults and do not read cfgfile; stored values are loaded when cfg_refresh is
        /// called.
        /// </summary>
        static utils()
        {
            initConfigFile();
            basecfg_init();
            agent_init(); iax2_init(); cti_init(); webapi_init();
            popurl_init1(); popurl_init2(); popscreen_init();
            callinfo_init(); callref_init();
            resaler_init(); fax_init();
        }

        public static void setMainForm(Form_main frm)
        {
            mainform = frm;
        }

        public static Form_main getMainForm()
        {
            return mainform;
        }

        /// <summary>
        /// lockboard, startboard and ie_ver are not assigned here. set_ie_ver reads the Length of
        /// ie_ver, so cfg_refresh (which fills ie_ver from get_ie_ver) should run before a cfg_save
        /// that includes the basecfg group.
        /// </summary>
        public static void basecfg_init()
        {
            basecfg.onscreendisplay = false;
            basecfg.runwithboot = true;
            basecfg.tasknotify = true;
            basecfg.usetasktray = true;
            basecfg.splitonexit = true;

            basecfg.minimalview = false;
            basecfg.menuview = true;
            basecfg.toolbarview = true;
            basecfg.bindonboot = true;
            basecfg.spyallow = true;
            basecfg.changeagentnoallow = true;
            basecfg.displayextinfo = true;
            basecfg.ontop = false;//默认不启动置顶
            basecfg.isadmin = false;
            basecfg.userloglevel = 0;
            basecfg.password = "admin";
            basecfg.parkno = "70";

            basecfg.ProductName = "SmartAgent";
            basecfg.ProductVersion = "1.1.1.0";
            basecfg.PhoneNo = "4000 000 000";
            basecfg.CompanyName = "示例通信有限公司";
            basecfg.WEB = "http://www.vendor.example";
            basecfg.defaultpage = "http://www.vendor.example";
        }

        /// <summary>
        /// Writes the groups selected by type; "all", "" and null select every group. Unrecognized
        /// text writes nothing and returns true. Each key is written by its own config_setkey call,
        /// which saves the file. The first failed write returns false at once, so keys written
        /// before it stay saved and the later ones are skipped.
        /// </summary>
        public static bool cfg_save(string type)
        {
            if (type == "basecfg" || type == "all" || type == "" || type == null)
            {
                if (!config_setkey("usetasktray", basecfg.usetasktray.ToString()))
                {
                    return false;
                }
                if (!config_setkey("runwithboot", basecfg.runwithboot.ToString()))
                {
                    return false;
                }
                if (!config_setkey("tasknotify", basecfg.tasknotify.ToString()))
                {
                    return false;
                }
                if (!config_setkey("onscreendisplay", basecfg.onscreendisplay.ToString()))
                {
                    return false;
                }
                if (!config_setkey("splitonexit", basecfg.splitonexit.ToString()))
                {
                    return false;
                }
                if (!config_setkey("minimalview", basecfg.minimalview.ToString()))
                {
                    return false;
                }
                if (!config_setkey("menuview", basecfg.menuview.ToString()))
                {
                    return false;
                }
                if (!config_setkey("toolbarview", basecfg.toolbarview.ToString()))
                {
                    return false;
                }
                if (!config_setkey("bindonboot", basecfg.bindonboot.ToString()))
                {
                    return false;
                }
                if (!config_setkey("spyallow", basecfg.spyallow.ToString()))
                {
                    return false;
                }
                if (!config_setkey("changeagentnoallow", basecfg.changeagentnoallow.ToString()))
                {
                    return false;
                }
                if (!config_setkey("displayextinfo", basecfg.displayextinfo.ToString()))
                {
                    return false;
                }
                if (!config_setkey("ontop", basecfg.ontop.ToString()))
                {
                    return false;
                }

                // An empty password is replaced by the MD5 of "123456" in memory and in the file,
                // so a saved basecfg never has an empty password key.
                if (basecfg.password == null || basecfg.password.Length == 0)
                {
                    basecfg.password = utils.get_md5sum("123456");
                }
                if (!config_setkey("password", basecfg.password))
                {
                    return false;
                }
                if (!config_setkey("parkno", basecfg.parkno))
                {
                    return false;
                }
                if (!config_setkey("isadmin", basecfg.isadmin.ToString()))
                {
                    return false;
                }
                if (!config_setkey("lockboard", basecfg.lockboard.ToString()))
                {
                    return false;
                }
                if (!config_setkey("startboard", basecfg.startboard.ToString()))
                {
                    return false;
                }
                if (!config_setkey("userloglevel", basecfg.userloglevel.ToString()))
                {
                    return false;
                }
                if (!config_setkey("defaultpage", basecfg.defaultpage.ToString()))
                {
                    return false;
                }
                
                // The results of set_ie_ver and set_autoboot are ignored. Registry failures
                // therefore do not make cfg_save return false.
                utils.set_ie_ver(basecfg.ie_ver);

                utils.set_autoboot();
            }

            if (type == "agent" || type == "all" || type == "" || type == null)
            {

                if (!config_setkey("agentno", agent.agentno))
                {
                    return false;
                }
                if (!config_setkey("deviceno", agent.deviceno))
                {
                    return false;
                }
                if (!config_setkey("queueno", agent.queueno))
                {
                    return false;
                }
                if (!config_setkey("dynamicbind", agent.dynamicbind.ToString()))
                {
                    return false;
                }
                if (!config_setkey("outboundcallerid", agent.outboundcallerid))
                {
                    return false;
                }
            }

            if (type == "iax2" || type == "all" || type == "" || type == null)
            {
                if (!config_setkey("iax2ip", iax2.ip))
                {
                    return false;
                }
                if (!config_setkey("iax2port", iax2.port.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2user", iax2.user))
                {
                    return false;
                }
                if (!config_setkey("iax2pass", iax2.pass))
                {
                    return false;
                }
                if (!config_setkey("iax2callerid", iax2.callerid))
                {
                    return false;
                }
                if (!config_setkey("iax2codec", iax2.codec.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2inputdevice", iax2.inputdevice.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2outputdevice", iax2.outputdevice.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2ringdevice", iax2.ringdevice.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2micvolume", iax2.micvolume.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2speakervolume", iax2.speakervolume.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2ringback", iax2.ringback.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2micboost", iax2.micboost.ToString()))
                {
                    return false;
                }
                if (!config_setkey("iax2autoregister", iax2.autoregister.ToString()))
                {
                    return false;
                }
            }

            if (type == "cti" || type == "all" || type == "" || type == null)
            {
                if (!config_setkey("ctifilter", cti.filter.ToString()))
                {
                    return false;
                }
                if (!config_setkey("ctiip", cti.ip))
                {
                    return false;
                }
                if (!config_setkey("ctiport", cti.port.ToString()))
                {
                    return false;
                }
                if (!config_setkey("ctiuser", cti.user))
                {
                    return false;
                }
                if (!config_setkey("ctipass", cti.pass))
                {
                    return false;
                }
                if (!config_setkey("ctilogfile", cti.ctilogfile))
                {
                    return false;
                }
                if (!config_setkey("ctiuserlogfile", cti.ctiuserlogfile))
                {
                    return false;
                }
                if (!config_setkey("ctiloglevel", cti.ctiloglevel.ToString()))
                {
                    return false;
                }

            }
            if (type == "webapi" || type == "all" || type == "" || type == null)
            {
                if (!config_setkey("webapiuseit", webapi.useit.ToString()))
                {
                    return false;
                }
                if (!config_setkey("webapiuser", webapi.user))
                {
                    return false;
                }
                if (!config_setkey("webapipass", webapi.pass))
                {
                    return false;
                }
                if (!config_setkey("webapiwebkey", webapi.webkey))
                {
                    return false;
                }
                if (!config_setkey("mvbhomepage", webapi.mvbhomepage))
                {
                    return false;
                }
            }

            if (type == "popscreen" || type == "all" || type == "" || type == null)
            {
                if (!config_setkey("popurl1url", popurl1.url))
                {
                    return false;
                }
                if (!config_setkey("popurl1title", popurl1.title))
                {
                    return false;
                }
                if (!config_setkey("popurl1poptype", popurl1.poptype))
                {
                    return false;
                }

                if (!config_setkey("popurl2url", popurl2.url))
                {
                    return false;
                }
                if (!config_setkey("popurl2title", popurl2.title))
                {
                    return false;
                }
                if (!config_setkey("popurl2poptype", popurl2.poptype))
                {
                    return false;
                }

                if (!config_setkey("popscreenextlen", popscreen.extlen.ToString()))
                {
                    return false;
                }
                if (!config_setkey("popscreenpopappl", popscreen.popappl))
                {
                    return false;
                }
                if (!config_setkey("popscreenpopextin", popscreen.popextin.ToString()))
                {
                    return false;
                }
                if (!config_setkey("popscreenpopextout", popscreen.popextout.ToString()))
                {
                    return false;
                }
                if (!config_setkey("popscreenpoppstnin", popscreen.poppstnin.ToString()))
                {
                    return false;
                }
                if (!config_setkey("popscreenpoppstnout", popscreen.poppstnout.ToString()))
                {
                    return false;
                }
            }
            if (type == "integrated" || type == "all" || type == "" || type == null)
            {

                // Clears all old numbered keys before writing, so a slot emptied in memory does
                // not leave its old url behind in the file.
                if (!config_clearkey("integratedurl", integrated.Length))
                {
                    return false;
                }
                if (!config_clearkey("integratedurlname", integrated.Length))
                {
                    return false;
                }

                // Only slots with a non-empty url are written, under the slot's own index. A url
                // only in slot 3 is stored as integratedurl3 and integratedurlname3.
                for (int i = 0; i < integrated.Length; i++)
                {
                    if (integrated[i].url != null && integrated[i].url.Length > 0)
                    {
                        if (!config_setkey("integratedurl" + i.ToString(), integrated[i].url))
                        {
                            return false;
                        }
                        if (!config_setkey("integratedurlname" + i.ToString(), integrated[i].urlname))
                        {
                            return false;
                        }
                    }
                }
            }
            if (type == "resaler" || type == "all" || type == "" || type == null)
            {

                if (!config_setkey("resaler_productname", resaler.productname))
                {
                    return false;
                }
                if (!config_setkey("resaler_productversion", resaler.productversion))
                {
                    return false;
                }
                if (!config_setkey("resaler_company", resaler.company))
                {
                    return false;
                }
                if (!config_setkey("resaler_web", resaler.web))
                {
                    return false;
                }
                if (!config_setkey("resaler_phoneno", resaler.phoneno))
                {
                    return false;
                }

                // When a resaler password was entered, its MD5 replaces basecfg.password and is
                // saved. The plain password is then cleared, so the next save does not hash the
                // stored value again. With "all", this block runs after the basecfg block, so this
                // hash is the value left in the file.
                if (resaler.password != null && resaler.password.Length != 0)
                {
                    basecfg.password = utils.get_md5sum(resaler.password);
                    if (!config_setkey("password", basecfg.password))
                    {
                        return false;
                    }
                    resaler.password = "";
                }
            }
            if (type == "fax" || type == "all" || type == "" || type == null)
            {

                if (!config_setkey("fax_port", fax.port.ToString()))
                {
                    return false;
                }
                if (!config_setkey("fax_user", fax.user))
                {
                    return false;
                }
                if (!config_setkey("fax_pass", fax.pass))
                {
                    return false;
                }
                if (!config_setkey("fax_useit", fax.useit.ToString()))
                {
                    return false;
                }
                if (!config_setkey("fax_loglevel", fax.loglevel.ToString()))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the selected groups with the same type selectors as cfg_save, and returns false
        /// after a generic error box if any read throws. Missing keys become "", false or 0 and
        /// replace the init defaults; a missing ctiport sets cti.port to 0. The cti and agent
        /// checks after the try run for every type, so cfg_refresh("fax") still fails when agentno
        /// is empty.
        /// </summary>
        public static bool cfg_refresh(string type)
        {
            try
            {
                if (type == "basecfg" || type == "all" || type == "" || type == null)
                {
                    basecfg.usetasktray = cfg_bool("usetasktray");
                    basecfg.runwithboot = cfg_bool("runwithboot"); ;
                    basecfg.tasknotify = cfg_bool("tasknotify");
                    basecfg.onscreendisplay = cfg_bool("onscreendisplay");
                    basecfg.splitonexit = cfg_bool("splitonexit");

                    basecfg.minimalview = cfg_bool("minimalview");
                    basecfg.menuview = cfg_bool("menuview");
                    basecfg.toolbarview = cfg_bool("toolbarview");
                    basecfg.bindonboot = cfg_bool("bindonboot");
                    basecfg.spyallow = cfg_bool("spyallow");
                    basecfg.changeagentnoallow = cfg_bool("changeagentnoallow");
                    basecfg.displayextinfo = cfg_bool("displayextinfo");
                    basecfg.ontop = cfg_bool("ontop");
                    basecfg.userloglevel = cfg_int("userloglevel");
                    basecfg.isadmin = cfg_bool("isadmin");
                    basecfg.lockboard = cfg_bool("lockboard");
                    basecfg.startboard = cfg_bool("startboard");

                    basecfg.password = config_getkey("password");
                    basecfg.parkno = config_getkey("parkno");
                    basecfg.defaultpage = config_getkey("defaultpage");
                    // The emulation level comes from the registry, not from cfgfile, so it
                    // reflects whatever set_ie_ver last wrote for this executable.
                    basecfg.ie_ver = utils.get_ie_ver();
                }
                if (type == "agent" || type == "all" || type == "" || type == null)
                {
                    agent.agentno = config_getkey("agentno");
                    agent.deviceno = config_getkey("deviceno");
                    agent.queueno = config_getkey("queueno");

                    agent.dynamicbind = cfg_bool("dynamicbind");


                    agent.outboundcallerid = config_getkey("outboundcallerid");

                }

                if (type == "iax2" || type == "all" || type == "" || type == null)
                {
                    iax2.ip = config_getkey("iax2ip");
                    iax2.port = cfg_int("iax2port");
                    iax2.user = config_getkey("iax2user");
                    iax2.pass = config_getkey("iax2pass");
                    iax2.callerid = config_getkey("iax2callerid");
                    iax2.codec = cfg_int("iax2codec");
                    iax2.inputdevice = cfg_int("iax2inputdevice");
                    iax2.outputdevice = cfg_int("iax2outputdevice");
                    iax2.ringdevice = cfg_int("iax2ringdevice");
                    iax2.micvolume = cfg_int("iax2micvolume");
                    iax2.speakervolume = cfg_int("iax2speakervolume");

                    iax2.ringback = cfg_bool("iax2ringback");
                    iax2.micboost = cfg_bool("iax2micboost");
                    iax2.autoregister = cfg_bool("iax2autoregister");

                }

                if (type == "cti" || type == "all" || type == "" || type == null)
                {
                    cti.filter = cfg_bool("ctifilter");
                    cti.ip = config_getkey("ctiip");
                    cti.port = cfg_int("ctiport");
                    cti.user = config_getkey("ctiuser");
                    cti.pass = config_getkey("ctipass");
                    cti.ctilogfile = config_getkey("ctilogfile");
                    cti.ctiuserlogfile = config_getkey("ctiuserlogfile");
                    cti.ctiloglevel = cfg_int("ctiloglevel");
                }
                if (type == "webapi" || type == "all" || type == "" || type == null)
                {
                    webapi.useit = cfg_bool("webapiuseit");
                    webapi.user = config_getkey("webapiuser");
                    webapi.pass = config_getkey("webapipass");
                    webapi.webkey = config_getkey("webapiwebkey");
                    webapi.mvbhomepage = config_getkey("mvbhomepage");
                }

                if (type == "popscreen" || type == "all" || type == "" || type == null)
                {
                    popurl1.url = config_getkey("popurl1url");
                    popurl1.title = config_getkey("popurl1title");
                    popurl1.poptype = config_getkey("popurl1poptype");

                    popurl2.url = config_getkey("popurl2url");
                    popurl2.title = config_getkey("popurl2title");
                    popurl2.poptype = config_getkey("popurl2poptype");

                    popscreen.extlen = cfg_int("popscreenextlen");
                    popscreen.popappl = config_getkey("popscreenpopappl");
                    popscreen.popextin = cfg_bool("popscreenpopextin");
                    popscreen.popextout = cfg_bool("popscreenpopextout");
                    popscreen.poppstnin = cfg_bool("popscreenpoppstnin");
                    popscreen.poppstnout = cfg_bool("popscreenpoppstnout");
                }

                if (type == "integrated" || type == "all" || type == "" || type == null)
                {
                    for (int i = 0; i < integrated.Length; i++)
                    {
                        // Every one of the 20 slots is loaded. A missing key gives "", so slots
                        // not in the file are emptied rather than left as they were.
                        string url = config_getkey("integratedurl" + i.ToString());
                        string urlname = config_getkey("integratedurlname" + i.ToString());
                        integrated[i].url = url;
                        integrated[i].urlname = urlname;
                    }
                }

                if (type == "resaler" || type == "all" || type == "" || type == null)
                {
                    resaler.productname = config_getkey("resaler_productname");
                    resaler.productversion = config_getkey("resaler_productversion");
                    resaler.company = config_getkey("resaler_company");
                    resaler.web = config_getkey("resaler_web");
                    resaler.phoneno = config_getkey("resaler_phoneno");
                }

                if (type == "fax" || type == "all" || type == "" || type == null)
                {
                    fax.port = cfg_int("fax_port");
                    fax.user = config_getkey("fax_user");
                    fax.pass = config_getkey("fax_pass");
                    fax.useit = cfg_bool("fax_useit");
                    fax.loglevel = cfg_int("fax_loglevel");

                }
            }
            catch (Exception)
            {
                MessageBox.Show("读取配置失败，请检查配置文件是否丢失或格式损坏!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A port of 0 covers both a missing ctiport and one that did not parse, since cfg_int
            // returns 0 in both cases.
            if (string.IsNullOrEmpty(cti.ip) || string.IsNullOrEmpty(cti.pass) || string.IsNullOrEmpty(cti.user) || string.IsNullOrEmpty(cti.pass) || cti.port == 0)
            {
                MessageBox.Show("CTI参数设置不完整!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Both checks run even when only another group was refreshed, because they test the
            // in-memory values.
            if (string.IsNullOrEmpty(agent.agentno) || string.IsNullOrEmpty(agent.deviceno))
            {
                MessageBox.Show("工号或设备号未设置!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false for a missing or empty key without any message. bool.Parse accepts "True"
        /// or "false" in any letter case, so the True/False text that cfg_save writes with
        /// bool.ToString reads back. Other text such as "1" or "yes" shows an error box and yields
        /// false.
        /// </summary>
        private static bool cfg_bool(string k)
        {
            string s = config_getkey(k);
            if (s == null || s.Length == 0) return false;
            try
            {
                return bool.Parse(s);
            }
            catch (System.FormatException)
            {
                MessageBox.Show(string.Format("转换布尔值失败'{0}'.", s), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Returns 0 for a missing or empty key. Non-numeric text shows an error box and yields 0.
        /// OverflowException is not caught here, so a value like "99999999999" propagates to
        /// cfg_refresh, which shows its generic error and returns false.
        /// </summary>
        private static int cfg_int(string k)
        {
            string s = config_getkey(k);
            if (s == null || s.Length == 0) return 0;
            try
            {
                return int.Parse(s);
            }
            catch (System.FormatException)
            {
                MessageBox.Show(string.Format("转换整数值失败'{0}'.", s), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }



        /// <summary>
        /// Clears agent identity and state. agentno and deviceno stay empty until cfg_refresh loads
        /// them, and the refresh fails its check while they are still empty.
        /// </summary>
        public static void agent_init()
        {
            agent.agentno = "";
            agent.deviceno = "";
            agent.dialinterface = "";
            agent.dynamicbind = false;
            agent.outboundcallerid = "";
            agent.queueno = "";
            agent.isadded = false;
            agent.ispaused = false;
            agent.isstatic = false;
            agent.isadded = false;
            agent.agentstatus = 0;
            agent.bindtype = "";
            agent.binduser = "";
        }

        /// <summary>
        /// Registration defaults for the iax2 group. cfg_refresh("iax2") replaces every loaded
        /// field, turning missing keys into "", 0 or false, so these values last only until a
        /// refresh; withagent and extconfigfile are not loaded there and keep what is set here.
        /// </summary>
        public static void iax2_init()
        {
            iax2.ip = "192.168.0.218";
            iax2.port = 4569;
            iax2.user = "7101";
            iax2.pass = "7101";
            iax2.callerid = "7101";
            iax2.micvolume = 500;
            iax2.speakervolume = 500;
            iax2.codec = 2;
            iax2.micboost = false;
            iax2.autoregister = true;
            iax2.ringback = true;
            iax2.inputdevice = -1;
            iax2.outputdevice = -1;
            iax2.ringdevice = -1;
            iax2.withagent = false;
            iax2.extconfigfile = "";

        }

        /// <summary>
        /// Connection defaults for the cti group. islogin is runtime state, not a saved key, so
        /// neither cfg_save nor cfg_refresh touches it.
        /// </summary>
        public static void cti_init()
        {
            cti.ip = "192.168.0.218";
            cti.port = 5038;
            cti.user = "tapi";
            cti.pass = "tapi";
            cti.ctilogfile = "";
            cti.ctiuserlogfile = "";
            cti.filter = true;
            cti.islogin = false;
            cti.ctiloglevel = 0;
        }

        /// <summary>
        /// webkey starts empty, so until a stored key is loaded get_newwebkey hashes only the date.
        /// </summary>
        public static void webapi_init()
        {
            webapi.user = "admin";
            webapi.pass = "123456";
            webapi.webkey = "";
            webapi.useit = false;
            webapi.mvbhomepage = "http://192.168.0.218";
        }


        /// <summary>
        /// popurl1 starts with an empty url; cfg_refresh("popscreen") loads its url, title and
        /// poptype together with popurl2 and popscreen.
        /// </summary>
        public static void popurl_init1()
        {
            popurl1.url = string.Empty;
            popurl1.title = "业务处理1";
            popurl1.poptype = "弹出标签";
        }

        public static void popurl_init2()
        {
            popurl2.url = string.Empty;
            popurl2.title = "业务处理2";
            popurl2.poptype = "弹出标签";
        }

        /// <summary>
        /// popscreen.extlen starts at 4; cfg_refresh sets it to 0 when popscreenextlen is missing
        /// from the file.
        /// </summary>
        public static void popscreen_init()
        {
            popscreen.extlen = 4;
            popscreen.popappl = string.Empty;
            popscreen.popextin = false;
            popscreen.popextout = false;
            popscreen.poppstnin = true;
            popscreen.poppstnout = true;
        }

        /// <summary>
        /// Resets the per-call fields. Both timestamps start at the current time, so a duration
        /// computed before a call is answered comes out close to zero.
        /// </summary>
        public static void callinfo_init()
        {
            callinfo.bridgechannel = "";
            callinfo.bridgeuniqueID = "";
            callinfo.callerid = "";
            callinfo.callidname = "";
            callinfo.calltime = DateTime.Now;
            callinfo.answertime = DateTime.Now;
            callinfo.calltype = 0;
            callinfo.channel = "";
            callinfo.devicestate = -1;
            callinfo.did = "";
            callinfo.lastcalltime = "";
            callinfo.uniqueID = "";
            callinfo.waittime = 0;
            callinfo.queueno = "";
            callinfo.isanswered = false;
        }

        /// <summary>
        /// Resets the three values of each type in callref to false, "" and 0.
        /// </summary>
        public static void callref_init()
        {
            callref.bool_val1 = false;
            callref.bool_val2 = false;
            callref.bool_val3 = false;
            callref.str_val1 = "";
            callref.str_val2 = "";
            callref.str_val3 = "";
            callref.int_val1 = 0;
            callref.int_val2 = 0;
            callref.int_val3 = 0;

        }

        /// <summary>
        /// resaler.password starts empty, which keeps cfg_save from replacing basecfg.password
        /// until a resaler password is actually entered.
        /// </summary>
        public static void resaler_init()
        {
            resaler.productname = "";
            resaler.productversion = "";
            resaler.company = "";
            resaler.productname = "";
            resaler.web = "";
            resaler.password = "";
        }

        /// <summary>
        /// Default fax port and login; useit false leaves fax disabled until the stored fax_useit
        /// says otherwise.
        /// </summary>
        public static void fax_init()
        {
            fax.port = 4559;
            fax.user = "fax";
            fax.pass = "fax";
            fax.useit = false;
            fax.islogin = false;
        }




        #endregion



        /// <summary>
        /// Rebuilds the "global" group of lv from the getallextensions.php service. The fetch
        /// happens first, so when the service fails or returns no row elements the list is left
        /// untouched. Items go into lv.Groups[0], so that group must be the one whose Tag is
        /// "global" for later refreshes to remove them. Any exception is swallowed, which can leave
        /// the group partly filled.
        /// </summary>
        public static void do_refresh_contactglobal(ListView lv)
        {
            try
            {
                string url = get_webctibaseurl("getallextensions.php");

                if (url == null || url.Length == 0) return;
                XmlDocument doc = get_ctixml(url);
                if (doc == null) return;
                XmlNodeList lists = doc.GetElementsByTagName("row");
                if (lists == null || lists.Count == 0) return;
                int totalcount = lv.Items.Count;

                // The loop walks backward so that removing an item does not shift the items still
                // to be visited. An item with no group has a null Group, which throws here and
                // ends the refresh silently.
                for (int i = totalcount; i > 0; i--)
                {

                    if (lv.Items[i - 1].Group.Tag != null && lv.Items[i - 1].Group.Tag.ToString() == "global")
                    {
                        lv.Items[i - 1].Remove();
                    }
                }


                for (int j = 0; j < lists.Count; j++)
                {
                    XmlNode xn = lists.Item(j);


                    string userno = get_xmlvalue(xn, "extension");
                    // The row for the user's own iax2 extension is skipped, so the user never
                    // appears in the list.
                    if (userno == iax2.user)
                    {
                        continue;
                    }
                    string cnname = get_xmlvalue(xn, "cnname");
                    string enname = get_xmlvalue(xn, "enname");

                    string device = get_xmlvalue(xn, "device");
                    string channel = get_xmlvalue(xn, "channel");
                    string context = get_xmlvalue(xn, "context");
                    string status = get_xmlvalue(xn, "status");
                    // An empty status stays -2 and gets the gray icon. Non-numeric text goes
                    // through convert_to_int as 0 and shows as idle, so "abc" gets globalcon.png.
                    // Values such as 3, 5 or 10 match none of the branches below and are added
                    // with no ImageKey.
                    int status_int = -2;


                    if (status == null || status.Length == 0)
                    {
                        status_int = -2;
                    }
                    else
                    {
                        status_int = utils.convert_to_int(status);
                    }

                    // Column one is the Chinese name with a leading space and column two the
                    // extension number. The item Tag holds the device, and SubItems[0] carries the
                    // name "ext_" + extension and the channel as its Tag, which lets an entry be
                    // found by its extension.
                    ListViewItem Item = new ListViewItem(new string[] { " " + cnname, userno }, null, lv.Groups[0]);


                    Item.Tag = device;

                    Item.ToolTipText = enname + "  " + userno;
                    //0 - Idle
                    //1 - Ringing
                    //2 - Ring+Inuse
                    //4 - Unavailable
                    //8 - On Hold
                    //9 - Ringinuse + Hold

                    if (status_int == 0)
                    {
                        Item.ImageKey = "globalcon.png";
                    }
                    else if (status_int == 1 || status_int == 2 || status_int == 8 || status_int == 9)
                    {
                        Item.ImageKey = "globalcon_red.png";
                    }
                    else if (status_int == 4 || status_int < 0)
                    {
                        Item.ImageKey = "globalcon_gray.png";
                    }
                    Item.SubItems[0].Name = "ext_" + userno;
                    Item.SubItems[0].Tag = channel;


                    lv.Items.Add(Item);

                    // DoEvents is called after each item is added so the window keeps repainting
                    // while a long extension list loads.
                    Application.DoEvents();

                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Expects the reply's first three row elements to hold CF, CFB and CFU, in that order, and
        /// returns them under the lowercase keys cf, cfb and cfu. With fewer rows, Item returns
        /// null, get_xmlvalue throws, and the dictionary comes back with only the entries added
        /// before that. A failed fetch returns an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> get_cf_state(string userno)
        {
            Dictionary<string, string> cf_state = new Dictionary<string, string>();
            string url = get_webctibaseurl("ctigetcf.php");
            url = url + "&extension=" + userno;
            if (url == null || url.Length == 0) return cf_state;
            try
            {
                XmlDocument doc = get_ctixml(url);
                if (doc == null) return cf_state;
                XmlNodeList ls = doc.GetElementsByTagName("row");


                XmlNode xn = ls.Item(0);
                cf_state.Add("cf", get_xmlvalue(xn, "CF"));

                xn = ls.Item(1);
                cf_state.Add("cfb", get_xmlvalue(xn, "CFB"));

                xn = ls.Item(2);
                cf_state.Add("cfu", get_xmlvalue(xn, "CFU"));

                return cf_state;
            }
            catch (Exception)
            {
                return cf_state;
            }
        }

        /// <summary>
        /// Returns true only when the first row's status text is exactly "1". A failed fetch, a
        /// reply with no rows or any exception gives false, so "off" and "unknown" look the same to
        /// the caller.
        /// </summary>
        public static bool get_dnd_state(string userno)
        {
            try
            {
                string url = get_webctibaseurl("ctigetdnd.php");
                url = url + "&extension=" + userno;

                if (url == null || url.Length == 0) return false;
                XmlDocument doc = get_ctixml(url);
                if (doc == null) return false;
                XmlNodeList ls = doc.GetElementsByTagName("row");
                XmlNode xn = ls.Item(0);
                string dnd_state = get_xmlvalue(xn, "status");
                if (dnd_state != null && dnd_state.Equals("1")) return true;
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the "local" group of lv from contact_list, putting items in lv.Groups[1].
        /// Unlike the global refresh this is not wrapped in try, so an item with a null Group
        /// throws to the caller. Removal runs backward for the same index reason as in the global
        /// refresh.
        /// </summary>
        public static void do_refresh_contactlocal(ListView lv)
        {

            List<contact_struct> conlist;
            conlist = contact_list();
            int totalcount = lv.Items.Count;

            for (int i = totalcount - 1; i >= 0; i--)
            {
                if (lv.Items[i].Group.Tag != null && lv.Items[i].Group.Tag.ToString() == "local")
                {
                    lv.Items[i].Remove();
                }
            }


            for (int i = 0; i < conlist.Count; i++)
            {
                contact_struct contact = (contact_struct)conlist[i];

                // The item Tag is the contact id from the XML file, and SubItems[0] is named
                // "local_" + id, which keeps local entries distinct from "ext_" entries.
                ListViewItem Item = new ListViewItem(new string[] { " " + contact.contactname, contact.phone }, null, lv.Groups[1]);
                Item.Tag = contact.id;
                Item.ImageKey = "localcon.png";
                Item.SubItems[0].Name = "local_" + contact.id;
                Item.SubItems[0].Tag = contact.unitname;
                Item.ToolTipText = contact.phone + "  " + contact.gender + "  " + contact.unitname;
                lv.Items.Add(Item);

            }
        }
        #region about windows
        /// <summary>
        /// Maps the label to a number and writes it as a DWORD under FEATURE_BROWSER_EMULATION in
        /// LocalMachine, named after the running module's file name; "IE9" stores 9000, and an
        /// unknown label stores 7000. An empty label returns true without writing. A null label
        /// throws before the try. Any failure, including a key that does not exist or opening for
        /// write without enough rights, returns false.
        /// </summary>
        public static bool set_ie_ver(string ie_ver_str)
        {
            RegistryKey currUserKey = Registry.LocalMachine;
            RegistryKey ie_key;
            string AppName = Process.GetCurrentProcess().MainModule.ModuleName;

            long ie_ver = 7000;
            // Returning here leaves any existing registry value unchanged.
            if (ie_ver_str.Length == 0) return true;
            switch (ie_ver_str)
            {
                case "IE11":
                    ie_ver = 11000;
                    break;
                case "IE10":
                    ie_ver = 10000;
                    break;
                case "IE9无HTML5":
                    ie_ver = 9999;
                    break;
                case "IE9":
                    ie_ver = 9000;
                    break;
                case "IE8无HTML5":
                    ie_ver = 8888;
                    break;
                case "IE8":
                    ie_ver = 8000;
                    break;
                case "IE7":
                    ie_ver = 7000;
                    break;
                default:
                    ie_ver = 7000;
                    break;
            }
            try
            {
                // get_os_isx64 decides whether the Wow6432Node path is used. Both paths lead to
                // the same value name.
                if (utils.get_os_isx64())
                {
                    ie_key = currUserKey.OpenSubKey("SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                }
                else
                {
                    ie_key = currUserKey.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                }
                ie_key.SetValue(AppName, ie_ver, RegistryValueKind.DWord);
                currUserKey.Close();
                return true;
            }
            catch (Exception)
            {

            }
            return false;
        }
        /// <summary>
        /// Reads the value set_ie_ver wrote and maps it back to its label, so set_ie_ver("IE10")
        /// followed by this call gives "IE10". A missing key or value makes the parse throw, ie_ver
        /// stays 7000, and the result is "IE7". Any number not in the table also maps to "IE7".
        /// </summary>
        public static string get_ie_ver()
        {
            RegistryKey currUserKey = Registry.LocalMachine;
            RegistryKey ie_key;
            long ie_ver = 7000;
            string ie_ver_str = "IE7";
            string AppName = Process.GetCurrentProcess().MainModule.ModuleName;


            try
            {
                if (utils.get_os_isx64())
                {
                    ie_key = currUserKey.OpenSubKey("SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                }
                else
                {
                    ie_key = currUserKey.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                }
                ie_ver = int.Parse(ie_key.GetValue(AppName).ToString());
                currUserKey.Close();
            }
            catch (Exception)
            {

            }
            switch (ie_ver)
            {
                case 7000:
                    ie_ver_str = "IE7";
                    break;
                case 8000:
                    ie_ver_str = "IE8";
                    break;
                case 8888:
                    ie_ver_str = "IE8无HTML5";
                    break;
                case 9000:
                    ie_ver_str = "IE9";
                    break;
                case 9999:
                    ie_ver_str = "IE9无HTML5";
                    break;
                case 10000:
                    ie_ver_str = "IE10";
                    break;
                case 11000:
                    ie_ver_str = "IE11";
                    break;
                default:
                    ie_ver_str = "IE7";
                    break;
            }

            return ie_ver_str;
        }

        /// <summary>
        /// The result depends only on whether opening the keys throws. If the first open succeeds,
        /// or returns null because the key is absent, the result is false. It is true only when the
        /// first open throws and the second one does not.
        /// </summary>
        public static bool get_os_isx64()
        {
            RegistryKey currUserKey = Registry.LocalMachine;


            bool isx64 = false;
            try
            {
                currUserKey.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                isx64 = false;
                currUserKey.Close();
            }
            catch (Exception)
            {
                try
                {
                    currUserKey.OpenSubKey("SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                    isx64 = true;
                    currUserKey.Close();
                }
                catch (Exception)
                {
                    isx64 = false;

                }
            }
            return isx64;
        }


        /// <summary>
        /// Maps true to 1 and false to 0, so values pass through int2bool and come back as they
        /// were.
        /// </summary>
        public static int bool2int(bool val)
        {
            if (val) return 1;
            return 0;
        }
        /// <summary>
        /// Only positive values count as true: 2 gives true, while 0 and -1 give false.
        /// </summary>
        public static bool int2bool(int val)
        {
            if (val > 0) return true;
            return false;
        }


        /// <summary>
        /// Keeps the "SmartAgent" value under the LocalMachine Run key in line with
        /// basecfg.runwithboot. When enabled, it writes the executable path only if the value is
        /// missing or differs. When disabled, it deletes the value if present. CreateSubKey opens
        /// the key for writing and creates it if needed; any failure returns false.
        /// </summary>
        public static bool set_autoboot()
        {

            string currapppath = Application.ExecutablePath;
            try
            {
                RegistryKey CurrUser = Registry.LocalMachine;
                RegistryKey runKey = CurrUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                object key;
                if (basecfg.runwithboot)
                {
                    key = runKey.GetValue("SmartAgent");
                    if (key == null || key.ToString() != currapppath) runKey.SetValue("SmartAgent", currapppath);
                }
                else
                {
                    key = runKey.GetValue("SmartAgent");
                    if (key != null) runKey.DeleteValue("SmartAgent");
                }
                CurrUser.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion


        /// <summary>
        /// Keeps only the ASCII digits 0 to 9 in their original order, so "(12) 34-5" gives "12345"
        /// and a leading '+' is dropped. Null or digit-free input returns "".
        /// </summary>
        public static string get_tel_number(string s)
        {
            string no = "";
            if (s == null) return no;
            s = s.Trim();
            for (int i = 0; i < s.Length; i++)
            {
                if ((s[i] >= '0') && (s[i] <= '9'))
                {
                    no += s[i].ToString();
                }
            }
            return no;
        }

        /// <summary>
        /// 两个时间相差的时间
        /// </summary>
        /// <param name="dt1">时间1</param>
        /// <param name="dt2">时间2</param>
        /// <param name="shortFormat">0 : 长格式时间（带单位），其他 : 短格式时间（冒号分隔）</param>
        /// <returns>相差的时间</returns>
        public static string getDiffTime(DateTime dt1, DateTime dt2, int shortFormat)
        {
            // Builds the text by concatenation; the day and hour parts are added only when they
            // are non-zero.
            string result = "";
            //TimeSpan的相减运用
            TimeSpan ts1 = new TimeSpan(dt1.Ticks);
            TimeSpan ts2 = new TimeSpan(dt2.Ticks);
            // Duration makes the difference positive, so the order of dt1 and dt2 does not matter.
            TimeSpan ts3 = ts1.Subtract(ts2).Duration();
            //将相减后的时间进行格式化显示
            if (shortFormat == 0)
            {
                // With a difference of 1 day, 0 hours, 5 minutes and 7 seconds, the hour part is
                // left out because it is zero. The result is the day count, then the minutes and
                // seconds, each followed by its unit.
                if (ts3.Days > 0)
                {
                    result = ts3.Days + "天";
                }
                if (ts3.Hours > 0)
                {

                    result = result + ts3.Hours + "小时";
                }
                result = result + ts3.Minutes + "分钟" + ts3.Seconds + "秒";
            }
            else
            {
                // Parts are not zero-padded and zero parts are dropped, so 1 day, 0 hours, 5
                // minutes and 7 seconds gives "1:5:7". That is the same shape as 1 hour, 5 minutes
                // and 7 seconds.
                if (ts3.Days > 0)
                {
                    result = ts3.Days + ":";
                }
                if (ts3.Hours > 0)
                {
                    result = result + ts3.Hours + ":";
                }
                // Minutes and seconds are always present, so a zero difference gives "0:0".
                result = result + ts3.Minutes + ":" + ts3.Seconds;
            }
            return result;
        }

        /// <summary>
        /// The input is already a .NET string, so it is encoded to gb2312 bytes, converted to UTF-8
        /// and decoded back. Characters gb2312 can represent come back unchanged. Characters it
        /// cannot represent are replaced by the encoding's fallback character during GetBytes.
        /// </summary>
        public static string gb2312_utf8(string text)
        {
            Encoding gb2312, utf8;
            gb2312 = Encoding.GetEncoding("gb2312");
            utf8 = Encoding.GetEncoding("utf-8");
            byte[] gb = gb2312.GetBytes(text);
            gb = Encoding.Convert(gb2312, utf8, gb);
            return utf8.GetString(gb);
        }

        /// <summary>
        /// Encodes as UTF-8, converts to gb2312 and decodes with gb2312. The result is the input
        /// text, with characters that gb2312 lacks replaced by the fallback character in the
        /// conversion step.
        /// </summary>
        public static string utf8_gb2312(string text)
        {
            Encoding gb2312, utf8;
            utf8 = Encoding.GetEncoding("utf-8");
            gb2312 = Encoding.GetEncoding("gb2312");
            byte[] utfBytes = utf8.GetBytes(text);
            utfBytes = Encoding.Convert(utf8, gb2312, utfBytes);
            return gb2312.GetString(utfBytes);
        }

        /// <summary>
        /// Despite the local name gb2312, this variable is UTF-16 (Encoding.Unicode). Both
        /// encodings cover all of Unicode, so a well-formed string comes back unchanged.
        /// </summary>
        public static string unicode_utf8(string text)
        {
            Encoding gb2312, utf8;
            utf8 = Encoding.GetEncoding("utf-8");
            gb2312 = Encoding.Unicode;
            byte[] unicodeBytes = gb2312.GetBytes(text);
            unicodeBytes = Encoding.Convert(gb2312, utf8, unicodeBytes);
            return utf8.GetString(unicodeBytes);
        }

        /// <summary>
        /// Same round trip as unicode_utf8 in the other direction; well-formed text is returned
        /// unchanged.
        /// </summary>
        public static string utf8_unicode(string text)
        {
            Encoding gb2312, utf8;
            utf8 = Encoding.GetEncoding("utf-8");
            gb2312 = Encoding.Unicode;
            byte[] unicodeBytes = utf8.GetBytes(text);
            unicodeBytes = Encoding.Convert(utf8, gb2312, unicodeBytes);
            return gb2312.GetString(unicodeBytes);
        }

        /// <summary>
        /// Encodes with gb2312 and decodes as UTF-16 after conversion. The result equals the input
        /// except for characters gb2312 cannot represent, which become the fallback character.
        /// </summary>
        public static string gb2312_unicode(string text)
        {
            Encoding gb2312, utf8;
            gb2312 = Encoding.GetEncoding("gb2312");
            utf8 = Encoding.Unicode;
            byte[] unicodeBytes = gb2312.GetBytes(text);
            unicodeBytes = Encoding.Convert(gb2312, utf8, unicodeBytes);
            return utf8.GetString(unicodeBytes);
        }

        /// <summary>
        /// Converts UTF-16 bytes to gb2312 and decodes them. As with utf8_gb2312, only characters
        /// outside gb2312 change.
        /// </summary>
        public static string unicode_gb2312(string text)
        {
            Encoding gb2312, utf8;
            utf8 = Encoding.Unicode;
            gb2312 = Encoding.GetEncoding("gb2312");
            byte[] byte1 = utf8.GetBytes(text);
            byte1 = Encoding.Convert(utf8, gb2312, byte1);
            return gb2312.GetString(byte1);
        }





    }
}
