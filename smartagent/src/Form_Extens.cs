/*
 * Hosts one UC_Extens control docked to fill a 956 by 532 client area. InitializeComponent builds
 * the layout, and Dispose releases the components container when it is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    public class Form_Extens : Form
    {
        private System.ComponentModel.IContainer components;
        private UC_Extens uC_Extens_List;

        public Form_Extens()
        {
            InitializeComponent();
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
            this.uC_Extens_List = new UC_Extens();
            this.SuspendLayout();
            // 
            // uC_Extens_List
            // 
            this.uC_Extens_List.AutoSize = true;
            this.uC_Extens_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Extens_List.Location = new System.Drawing.Point(0, 0);
            this.uC_Extens_List.Name = "uC_Extens_List";
            this.uC_Extens_List.Size = new System.Drawing.Size(956, 532);
            this.uC_Extens_List.TabIndex = 0;
            // 
            // Form_Extens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 532);
            this.Controls.Add(this.uC_Extens_List);
            this.Name = "Form_Extens";
            this.Text = "Form_Extens";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
