/*
 * Edits one local contact in a fixed dialog: the constructor picks add or edit mode from the key
 * and, in edit mode, fills the fields from utils.contact_get, while the save button trims and
 * checks the input, builds a contact_struct and passes it to utils.contact_add or
 * utils.contact_edit. The dialog closes with DialogResult.OK only after a save succeeds, so the
 * caller can test the result before reloading. The cancel button or Esc closes it with Cancel, and
 * a failed save keeps it open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// Adds a local contact ("" as key) or edits the one with the given key; the contact is kept
    /// in localcontact.xml through utils.contact_add / contact_edit. The caller reloads the list
    /// afterwards.
    /// </summary>
    public class Form_Contactedit : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Key passed to the constructor; null or empty means add mode, and it is copied unchanged
        /// into contact.id on save.
        /// </summary>
        private string contactid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_contactname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_gender;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_phone;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_unitname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_addr;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_remark;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;

        public Form_Contactedit(string id)
        {
            InitializeComponent();
            contactid = id;
            // Both null and empty select add mode, which keeps the 新建联系人 title set in
            // InitializeComponent. The fields are filled after InitializeComponent because the
            // controls don't exist before it runs.
            if (id != null && id.Length > 0)
            {
                this.Text = "修改联系人";
                contact_struct contact = utils.contact_get(id);
                this.tb_contactname.Text = contact.contactname;
                this.cb_gender.Text = contact.gender;
                this.tb_phone.Text = contact.phone;
                this.tb_unitname.Text = contact.unitname;
                this.tb_addr.Text = contact.addr;
                this.tb_email.Text = contact.email;
                this.tb_remark.Text = contact.remark;
            }
        }

        /// <summary>
        /// Only the name is required, and a name of only whitespace counts as empty. Every field
        /// except gender is trimmed before saving.
        /// </summary>
        private void bt_ok_Click(object sender, EventArgs e)
        {
            if (this.tb_contactname.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入联系人姓名!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            contact_struct contact = new contact_struct();
            contact.id = contactid;
            contact.contactname = this.tb_contactname.Text.Trim();
            contact.gender = this.cb_gender.Text;
            contact.phone = this.tb_phone.Text.Trim();
            contact.unitname = this.tb_unitname.Text.Trim();
            contact.addr = this.tb_addr.Text.Trim();
            contact.email = this.tb_email.Text.Trim();
            contact.remark = this.tb_remark.Text.Trim();

            // contact_add reports its own failure and returns "".
            if (contactid == null || contactid.Length == 0)
            {
                if (utils.contact_add(contact).Length == 0)
                    return;
            }
            else if (!utils.contact_edit(contact))
            {
                MessageBox.Show("保存联系人失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after a successful save; every failure path returns earlier, so the
            // dialog stays open with the user's input.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton set below make Enter save and Esc cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tb_contactname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_gender = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_phone = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_unitname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_addr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_email = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_remark = new System.Windows.Forms.TextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "姓名:";
            // 
            // tb_contactname
            // 
            this.tb_contactname.Location = new System.Drawing.Point(85, 15);
            this.tb_contactname.Name = "tb_contactname";
            this.tb_contactname.Size = new System.Drawing.Size(260, 25);
            this.tb_contactname.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "性别:";
            // 
            // cb_gender
            // 
            this.cb_gender.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_gender.Location = new System.Drawing.Point(85, 50);
            this.cb_gender.Name = "cb_gender";
            this.cb_gender.Size = new System.Drawing.Size(100, 23);
            this.cb_gender.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "电话:";
            // 
            // tb_phone
            // 
            this.tb_phone.Location = new System.Drawing.Point(85, 85);
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new System.Drawing.Size(260, 25);
            this.tb_phone.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "单位:";
            // 
            // tb_unitname
            // 
            this.tb_unitname.Location = new System.Drawing.Point(85, 120);
            this.tb_unitname.Name = "tb_unitname";
            this.tb_unitname.Size = new System.Drawing.Size(260, 25);
            this.tb_unitname.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "地址:";
            // 
            // tb_addr
            // 
            this.tb_addr.Location = new System.Drawing.Point(85, 155);
            this.tb_addr.Name = "tb_addr";
            this.tb_addr.Size = new System.Drawing.Size(260, 25);
            this.tb_addr.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "邮箱:";
            // 
            // tb_email
            // 
            this.tb_email.Location = new System.Drawing.Point(85, 190);
            this.tb_email.Name = "tb_email";
            this.tb_email.Size = new System.Drawing.Size(260, 25);
            this.tb_email.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 228);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "备注:";
            // 
            // tb_remark
            // 
            this.tb_remark.Location = new System.Drawing.Point(85, 225);
            this.tb_remark.Multiline = true;
            this.tb_remark.Name = "tb_remark";
            this.tb_remark.Size = new System.Drawing.Size(260, 60);
            this.tb_remark.TabIndex = 13;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(170, 300);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 28);
            this.bt_ok.TabIndex = 14;
            this.bt_ok.Text = "保存";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(270, 300);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 15;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Form_Contactedit
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(360, 340);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.tb_remark);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb_email);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_addr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_unitname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_phone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_gender);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_contactname);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Contactedit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建联系人";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
