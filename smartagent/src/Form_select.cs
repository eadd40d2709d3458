/*
 * Lets the user choose one of two values and, optionally, type a target, and hands both back
 * through utils.callref. The caller constructs the dialog, which clears the two values, then calls
 * set_msg to fill the labels and the two-item list, and then shows it. OK writes the chosen item
 * and the trimmed target and closes with DialogResult.OK. If set_msg is never called, the list
 * stays empty and OK returns an empty party.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    /// <summary>
    /// Picks one of the two parties of a live call and, when asked for, a target number. The
    /// party comes back in utils.callref.str_val1 and the target in str_val2; both are cleared
    /// first, so cancelling returns them empty.
    /// </summary>
    public class Form_select : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_obj;
        private System.Windows.Forms.ComboBox cb_obj;
        private System.Windows.Forms.Label label_target;
        private System.Windows.Forms.TextBox tb_target;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;

        public Form_select()
        {
            InitializeComponent();
            utils.callref.str_val1 = "";
            utils.callref.str_val2 = "";
        }

        /// <summary>
        /// An empty target label hides the target box; the two values fill the party list.
        /// </summary>
        public void set_msg(string title, string objlabel, string targetlabel, string val0, string val1)
        {
            this.Text = title;
            this.label_obj.Text = objlabel;
            this.label_target.Text = targetlabel;
            // Clearing first lets set_msg be called again without the list growing past two items.
            this.cb_obj.Items.Clear();
            this.cb_obj.Items.Add(val0);
            this.cb_obj.Items.Add(val1);
            // Index 0 is preselected, so OK returns val0 unless the user changes the choice.
            // Because the list is a DropDownList, cb_obj.Text is then one of the two values.
            this.cb_obj.SelectedIndex = 0;
            // targetlabel must not be null, because its Length is read. A hidden target box cannot
            // be typed into, so for a fresh dialog OK then returns an empty str_val2.
            this.label_target.Visible = targetlabel.Length > 0;
            this.tb_target.Visible = targetlabel.Length > 0;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // The party is taken untrimmed and the target trimmed. Both are written before Close,
            // so the caller can read them once ShowDialog returns.
            utils.callref.str_val1 = this.cb_obj.Text;
            utils.callref.str_val2 = this.tb_target.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing, so the values stay as the constructor cleared them.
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

        private void InitializeComponent()
        {
            this.label_obj = new System.Windows.Forms.Label();
            this.cb_obj = new System.Windows.Forms.ComboBox();
            this.label_target = new System.Windows.Forms.Label();
            this.tb_target = new System.Windows.Forms.TextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_obj
            // 
            this.label_obj.Location = new System.Drawing.Point(12, 22);
            this.label_obj.Name = "label_obj";
            this.label_obj.Size = new System.Drawing.Size(90, 20);
            this.label_obj.TabIndex = 0;
            this.label_obj.Text = "操作对象:";
            // 
            // cb_obj
            // 
            this.cb_obj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_obj.Location = new System.Drawing.Point(105, 19);
            this.cb_obj.Name = "cb_obj";
            this.cb_obj.Size = new System.Drawing.Size(200, 23);
            this.cb_obj.TabIndex = 1;
            // 
            // label_target
            // 
            this.label_target.Location = new System.Drawing.Point(12, 57);
            this.label_target.Name = "label_target";
            this.label_target.Size = new System.Drawing.Size(90, 20);
            this.label_target.TabIndex = 2;
            this.label_target.Text = "转接目标:";
            // 
            // tb_target
            // 
            this.tb_target.Location = new System.Drawing.Point(105, 54);
            this.tb_target.Name = "tb_target";
            this.tb_target.Size = new System.Drawing.Size(200, 25);
            this.tb_target.TabIndex = 3;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(130, 95);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 28);
            this.bt_ok.TabIndex = 4;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(230, 95);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 5;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Form_select
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(320, 135);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.tb_target);
            this.Controls.Add(this.label_target);
            this.Controls.Add(this.cb_obj);
            this.Controls.Add(this.label_obj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_select";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择操作对象";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
