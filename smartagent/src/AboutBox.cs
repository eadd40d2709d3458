/*
 * Builds the dialog in code: InitializeComponent creates caption and value labels in pairs through
 * add_row and keeps only the value labels in fields. The constructor then writes the product
 * values into them through resaler_or. OK, or Enter through AcceptButton, closes the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// About box: product name, version, company, phone and web site, with a reseller's value
    /// (utils.resaler, 合作伙伴) shown in place of the built-in one wherever it is set. The PBX
    /// part stays empty unless set_pbxinfo fills it before the box is shown.
    /// </summary>
    public class AboutBox : Form
    {
        private Label label_productname;
        private Label label_version;
        private Label label_company;
        private Label label_phoneno;
        private Label label_web;
        private Label label_pbxversion;
        private Label label_currcalls;
        private Label label_maxcalls;
        private Label label_starttime;
        private Label label_reloadtime;
        private Label label_maxloadavg;
        private Button button_ok;

        public AboutBox()
        {
            // Must run first, since it creates the labels written below.
            InitializeComponent();
            this.Text = "关于 " + resaler_or(utils.resaler.productname, utils.basecfg.ProductName);
            this.label_productname.Text = resaler_or(utils.resaler.productname, utils.basecfg.ProductName);
            this.label_version.Text = resaler_or(utils.resaler.productversion, utils.basecfg.ProductVersion);
            this.label_company.Text = resaler_or(utils.resaler.company, utils.basecfg.CompanyName);
            this.label_phoneno.Text = resaler_or(utils.resaler.phoneno, utils.basecfg.PhoneNo);
            this.label_web.Text = resaler_or(utils.resaler.web, utils.basecfg.WEB);
        }

        /// <summary>
        /// A null or empty reseller value counts as unset, e.g. productname "" falls back to
        /// basecfg.ProductName, while a single space is kept and shown.
        /// </summary>
        private static string resaler_or(string resalervalue, string basevalue)
        {
            if (resalervalue != null && resalervalue.Length > 0)
            {
                return resalervalue;
            }
            return basevalue;
        }

        /// <summary>
        /// Writes the six strings as given; a null argument leaves its label empty.
        /// </summary>
        public void set_pbxinfo(string pbxversion, string currcalls, string maxcalls, string starttime, string reloadtime, string maxloadavg)
        {
            this.label_pbxversion.Text = pbxversion;
            this.label_currcalls.Text = currcalls;
            this.label_maxcalls.Text = maxcalls;
            this.label_starttime.Text = starttime;
            this.label_reloadtime.Text = reloadtime;
            this.label_maxloadavg.Text = maxloadavg;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Adds the caption of one row and returns the label that holds its value.
        private Label add_row(string caption, int row)
        {
            Label name = new Label();
            // Rows are 24 pixels apart from y=12: row 4 sits at 108 and row 6 at 156, so the
            // unused row 5 leaves a gap before the PBX part, and row 11 at 276 ends above the OK
            // button at 306.
            name.Location = new Point(12, 12 + row * 24);
            name.Size = new Size(90, 20);
            name.Text = caption;
            this.Controls.Add(name);

            Label value = new Label();
            // Values start at x=105, just right of the 90-pixel caption that starts at x=12.
            value.Location = new Point(105, 12 + row * 24);
            value.Size = new Size(260, 20);
            this.Controls.Add(value);
            return value;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.label_productname = add_row("产品名称:", 0);
            this.label_version = add_row("版本:", 1);
            this.label_company = add_row("公司:", 2);
            this.label_phoneno = add_row("电话:", 3);
            this.label_web = add_row("网址:", 4);
            this.label_pbxversion = add_row("PBX版本:", 6);
            this.label_currcalls = add_row("当前通话数:", 7);
            this.label_maxcalls = add_row("最大通话数:", 8);
            this.label_starttime = add_row("启动时间:", 9);
            this.label_reloadtime = add_row("重载时间:", 10);
            this.label_maxloadavg = add_row("最大负载:", 11);
            // 
            // button_ok
            // 
            this.button_ok = new Button();
            this.button_ok.Location = new Point(290, 306);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new Size(75, 25);
            this.button_ok.Text = "确定";
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.button_ok;
            this.ClientSize = new Size(380, 340);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
