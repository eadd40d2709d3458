/*
 * Lets the user edit the reseller fields held in utils.resaler and save them. The constructor
 * copies the stored values into the text boxes, except the password box, which starts empty. The
 * save handler trims every box back into utils.resaler and closes the dialog only when cfg_save
 * reports success, so after a failed save the dialog stays open with the typed values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// 合作伙伴: edits the reseller's product name, version, company, web site and phone
    /// (utils.resaler) and, optionally, a new settings password. 保存 writes them with
    /// cfg_save("resaler"), which also stores the password digest when one was typed; the caller
    /// reloads the reseller settings after the dialog closes.
    /// </summary>
    public class Form_resaler : Form
    {
        private TextBox tb_productname;
        private TextBox tb_productversion;
        private TextBox tb_company;
        private TextBox tb_web;
        private TextBox tb_phoneno;
        private TextBox tb_password;
        private Button button_save;
        private Button button_cancel;

        public Form_resaler()
        {
            // InitializeComponent has to run first, because it creates the text boxes that the
            // next lines fill.
            InitializeComponent();
            this.tb_productname.Text = utils.resaler.productname;
            this.tb_productversion.Text = utils.resaler.productversion;
            this.tb_company.Text = utils.resaler.company;
            this.tb_web.Text = utils.resaler.web;
            this.tb_phoneno.Text = utils.resaler.phoneno;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            utils.resaler.productname = this.tb_productname.Text.Trim();
            utils.resaler.productversion = this.tb_productversion.Text.Trim();
            utils.resaler.company = this.tb_company.Text.Trim();
            utils.resaler.web = this.tb_web.Text.Trim();
            utils.resaler.phoneno = this.tb_phoneno.Text.Trim();
            // The password is copied even when its box is left empty, so in that case
            // utils.resaler.password becomes an empty string.
            utils.resaler.password = this.tb_password.Text.Trim();
            // When cfg_save returns false, this handler returns without closing and shows no
            // message of its own.
            if (!utils.cfg_save("resaler"))
            {
                return;
            }
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Adds the caption of one row and returns its text box.
        private TextBox add_row(string caption, int row)
        {
            Label name = new Label();
            // Rows are 30 pixels apart, and each caption sits 3 pixels below its box. For example,
            // row 5 (the password) puts its box at y 162, so it ends at y 185, above the buttons
            // at y 195.
            name.Location = new Point(12, 15 + row * 30);
            name.Size = new Size(80, 20);
            name.Text = caption;
            this.Controls.Add(name);

            TextBox box = new TextBox();
            box.Location = new Point(95, 12 + row * 30);
            box.Size = new Size(250, 23);
            this.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Builds the controls in code: six rows through add_row, then the two buttons.
        /// AcceptButton and CancelButton bind Enter and Esc to save and cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.tb_productname = add_row("产品名称:", 0);
            this.tb_productversion = add_row("产品版本:", 1);
            this.tb_company = add_row("公司名称:", 2);
            this.tb_web = add_row("网址:", 3);
            this.tb_phoneno = add_row("电话:", 4);
            this.tb_password = add_row("设置密码:", 5);
            this.tb_password.PasswordChar = '*';
            // 
            // button_save
            // 
            this.button_save = new Button();
            this.button_save.Location = new Point(189, 195);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(75, 25);
            this.button_save.Text = "保存";
            this.button_save.Click += new EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel = new Button();
            this.button_cancel.Location = new Point(270, 195);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(75, 25);
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // Form_resaler
            // 
            this.AcceptButton = this.button_save;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(360, 232);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_resaler";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "合作伙伴";
            this.ResumeLayout(false);
        }
    }
}
