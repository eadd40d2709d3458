/*
 * Handles the main form's contact-list and browser menu actions and exposes CTI data to a seat
 * softphone plugin. The contact menu deletes contacts from the local group, switches the view mode
 * of listView_users and reloads it through utils. Double-clicking a contact copies its number into
 * the dial box, and peer-status events from the ActiveX CTI control are passed to uC_Extens_main.
 * get_devices filters that control's allDeviceLists by status code. The address-bar toggle saves
 * its choice with utils.config_setkey.
 */
using System;
using System.Security;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Security.Principal;

using UCSP;
using System.Net.NetworkInformation;


namespace smartagent
{
    public partial class Form_main : Form
    {

        #region 联系人本地处理

        

        //删除联系人
        void tsmi_del_Click(object sender, EventArgs e)
        {
            // Only items whose group Tag is "local" and whose own Tag is set are deleted; other
            // selected items are skipped without notice.
            int cnt = listView_users.SelectedItems.Count;
            if(cnt >0){
              Cursor =Cursors.WaitCursor;
              // The loop runs backwards because each Remove shrinks SelectedItems. With three
              // items selected, it removes index 2, then 1, then 0, so lower indices stay valid.
              for (int k = cnt - 1; k >= 0; k--)
              {
                if (listView_users.SelectedItems[k].Group.Tag.ToString() == "local" && listView_users.SelectedItems[k].Tag != null)
                {
                    // The item's Tag is the key passed to utils.contact_del, so the stored contact
                    // is deleted before its list row.
                    utils.contact_del(listView_users.SelectedItems[k].Tag.ToString());
                    listView_users.SelectedItems[k].Remove();
                }
              }
                // The local group is reloaded once after the loop rather than after each delete.
                utils.do_refresh_contactlocal(listView_users);
                Cursor =Cursors.Default;
            }else{
                // With nothing selected, a prompt is shown and nothing changes.
                MessageBox.Show("请选择联系人!","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
        }

        //list detail large small tile
        void tsmi_viewdetail_Click(object sender, EventArgs e)
        {
            // Each of these handlers only switches listView_users to a different View mode; the
            // items are not reloaded.
            listView_users.View = View.Details;

        }

        void tsmi_viewlist_Click(object sender, EventArgs e)
        {
            listView_users.View = View.List;
        }

        void tsmi_viewlarge_Click(object sender, EventArgs e)
        {
            listView_users.View = View.LargeIcon;
        }

        void tsmi_viewsmall_Click(object sender, EventArgs e)
        {
            listView_users.View = View.SmallIcon;
        }
        
        void tsmi_conrefresh_Click(object sender, EventArgs e)
        {
            // The global contacts are reloaded first, then the local ones.
            utils.do_refresh_contactglobal(listView_users);
            utils.do_refresh_contactlocal(listView_users);
        }

        void tsmi_tile_Click(object sender, EventArgs e)
        {
            listView_users.View = View.Tile;
        }
        #endregion 

        #region 界面事件相关

        //双击联系人  填入号码
        void listView_users_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string phone="";
            if (listView_users.SelectedItems.Count > 0)
            {
                //仅获取选中的第一行
                phone = listView_users.SelectedItems[0].SubItems[1].Text;
                tstb_phoneno.Text = phone;
            }
        }




        //系统自带演示界面
        void toolStripMenuItem_demo_Click(object sender, EventArgs e)
        {

            TabControl tbc;
            // Only the mvb tab opens the demo in tabControl_mvb2000; the work tab and every other
            // tab use tabControl_WEB.
            switch (tabControl_main.SelectedTab.Name)
            {
                case "tabPage_mainmvb":
                    tbc = tabControl_mvb2000;
                    break;
                case "tabPage_mainwork":
                                        tbc = tabControl_WEB;

                    break;
                default:
                    tbc = tabControl_WEB;
                    break;
            }

            // The demo page is sademo.html in the application's startup folder, opened as a new
            // browser tab.
            do_new_browser
            (tbc, "接口演示代码", Application.StartupPath + @"/sademo.html", null, null);
        }




        void comboBox_url_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        void axLANRELIX1_OnPeerStatus(object sender, AxDralaTro._DMVBCTIEvents_OnPeerStatusEvent e)
        {
            // Status changes are forwarded so the extension control can update the device states
            // that get_devices reads.
            uC_Extens_main.onPeerStatus(e);
        }

        #endregion

        //交给席位软电话插件的接口 获得CTI实例
        public AxDralaTro.AxLANRELIX get_cti_instance()
        {
            // The form's own CTI control instance is returned, so the plugin and the form share
            // it.
            return this.axLANRELIX1;
        }

        //交给席位软电话插件的接口
        public List<string[]> get_devices(int st) {
            
            List<string[]> lst = new List<string[]>();
            foreach(KeyValuePair<string,UC_Extension> kvp in this.uC_Extens_main.allDeviceLists){
                // st 0 picks devices with intStatus 0, and st 1 picks those with 1, 8 or 9. For
                // example, a device with status 8 is included for st 1 but not for st 0. Any other
                // st returns an empty list.
                if(  (kvp.Value.intStatus == 0 && st == 0 ) 
                    || ( (kvp.Value.intStatus == 1 ||kvp.Value.intStatus == 8 || kvp.Value.intStatus == 9 )&& st == 1 )
                ){

                // Each entry is four strings in a fixed order: user, description, device number
                // and dial.
                string[] arrdev = new string[4];
                    arrdev[0] = kvp.Value.user;
                    arrdev[1] =kvp.Value.cnDescription;
                    arrdev[2] =kvp.Value.deviceNo;
                    arrdev[3] = kvp.Value.dial;
                    lst.Add(arrdev);
                }
            }
            return lst;
        }

        private void 地址栏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text is the toggle state: "显示地址栏" means the bar is hidden now. Each branch
            // flips the text and visibility and saves "1" or "0".
            if (this.地址栏ToolStripMenuItem.Text.Equals("显示地址栏"))
            {
                this.地址栏ToolStripMenuItem.Text = "不显示地址栏";

                
                this.panel_addbar.Visible = true;
                utils.config_setkey("display_address", "1");


            }
            else
            {
                this.地址栏ToolStripMenuItem.Text = "显示地址栏";
                this.panel_addbar.Visible = false;
                utils.config_setkey("display_address", "0");
               
            }
        }
        private void setControlDisplay(Control control, bool display)
        {
            // A control with no children returns at once. Only the descendants are shown or
            // hidden, never the control that is passed in.
            if (control.Controls.Count == 0) return;

            int i = 0;
            for (;i < control.Controls.Count;i++)
            {

                    Control c = control.Controls[i];
                    if (c.Controls.Count > 0)
                    {
                        // Recursion comes first, so a child's subtree is handled before the child
                        // itself.
                        this.setControlDisplay(c, display);
                    }
                    if (display)
                    {
                        c.Show();
                    }
                    else
                    {
                        c.Hide();
                    }
                }
            
        }

        private void uC_Extens_main_Load(object sender, EventArgs e)
        {

        }

        private void tsmi_meetmerefresh_Click(object sender, EventArgs e)
        {

        }

        private void tsmi_meetmestop_Click(object sender, EventArgs e)
        {

        }

        private void tsmi_kickall_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



    }
}
