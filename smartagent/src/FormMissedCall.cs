/*
 * getMissedCalls refills the form for one agent: it sets the title, clears the list, reads the XML
 * through utils.get_ctixml and adds a three-column item per row, so it can be called again on the
 * same form. When that XML comes back null, the list stays empty and no message is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace smartagent
{
    /// <summary>
    /// Missed calls of one extension tile's agent, read from the platform's report web service
    /// getmissedcalls.php (&amp;user=agent number; one "row" a call with calldate, src and dst).
    /// </summary>
    public class FormMissedCall : Form
    {
        private ListView lv_missed;
        private ColumnHeader columnHeader_time;
        private ColumnHeader columnHeader_src;
        private ColumnHeader columnHeader_dst;
        private Button button_close;

        public FormMissedCall()
        {
            InitializeComponent();
        }

        public void getMissedCalls(string user)
        {
            this.Text = "未接来电 - " + user;
            this.lv_missed.Items.Clear();

            string url = utils.get_webctibaseurl("getmissedcalls.php") + "&user=" + user;
            XmlDocument doc = utils.get_ctixml(url);
            if (doc == null)
            {
                return;
            }

            // GetElementsByTagName finds row elements at any depth in document order, so items
            // follow the server's order.
            XmlNodeList rows = doc.GetElementsByTagName("row");
            for (int i = 0; i < rows.Count; i++)
            {
                XmlNode row = rows.Item(i);
                // Column order matches the headers: time, caller number, called number.
                this.lv_missed.Items.Add(new ListViewItem(new string[] {
                    utils.get_xmlvalue(row, "calldate"),
                    utils.get_xmlvalue(row, "src"),
                    utils.get_xmlvalue(row, "dst") }));
            }
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lv_missed = new ListView();
            this.columnHeader_time = new ColumnHeader();
            this.columnHeader_src = new ColumnHeader();
            this.columnHeader_dst = new ColumnHeader();
            this.button_close = new Button();
            this.SuspendLayout();
            // 
            // lv_missed
            // 
            this.lv_missed.Columns.AddRange(new ColumnHeader[] { this.columnHeader_time, this.columnHeader_src, this.columnHeader_dst });
            this.lv_missed.FullRowSelect = true;
            this.lv_missed.GridLines = true;
            this.lv_missed.Location = new Point(12, 12);
            this.lv_missed.Name = "lv_missed";
            this.lv_missed.Size = new Size(436, 300);
            this.lv_missed.View = View.Details;
            this.columnHeader_time.Text = "时间";
            this.columnHeader_time.Width = 160;
            this.columnHeader_src.Text = "主叫号码";
            this.columnHeader_src.Width = 130;
            this.columnHeader_dst.Text = "被叫号码";
            this.columnHeader_dst.Width = 130;
            // 
            // button_close
            // 
            this.button_close.Location = new Point(373, 320);
            this.button_close.Name = "button_close";
            this.button_close.Size = new Size(75, 25);
            this.button_close.Text = "关闭";
            this.button_close.Click += new EventHandler(this.button_close_Click);
            // 
            // FormMissedCall
            // 
            this.CancelButton = this.button_close;
            this.ClientSize = new Size(460, 355);
            this.Controls.Add(this.lv_missed);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormMissedCall";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "未接来电";
            this.ResumeLayout(false);
        }
    }
}
