using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace smartagent
{
    partial class UC_Extension
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Extension));
            this.panel_frame = new System.Windows.Forms.Panel();
            this.contextMenuStrip_device = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.呼叫ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.代接ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转接ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转传真ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转导航ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.三方ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.会议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.监听ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拆除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.未接ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_direct = new System.Windows.Forms.Label();
            this.label_unanswer = new System.Windows.Forms.Label();
            this.pictureBox_noanswer = new System.Windows.Forms.PictureBox();
            this.pictureBox_drag = new System.Windows.Forms.PictureBox();
            this.pictureBox_rec = new System.Windows.Forms.PictureBox();
            this.label_phone = new System.Windows.Forms.Label();
            this.label_description = new System.Windows.Forms.Label();
            this.label_ext = new System.Windows.Forms.Label();
            this.pb_status = new System.Windows.Forms.PictureBox();
            this.pictureBox_agnet = new System.Windows.Forms.PictureBox();
            this.label_device = new System.Windows.Forms.Label();
            this.label_info = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_frame.SuspendLayout();
            this.contextMenuStrip_device.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_noanswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_drag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_agnet)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_frame
            // 
            this.panel_frame.AllowDrop = true;
            this.panel_frame.BackColor = System.Drawing.Color.Gray;
            this.panel_frame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_frame.ContextMenuStrip = this.contextMenuStrip_device;
            this.panel_frame.Controls.Add(this.label_direct);
            this.panel_frame.Controls.Add(this.label_unanswer);
            this.panel_frame.Controls.Add(this.pictureBox_noanswer);
            this.panel_frame.Controls.Add(this.pictureBox_drag);
            this.panel_frame.Controls.Add(this.pictureBox_rec);
            this.panel_frame.Controls.Add(this.label_phone);
            this.panel_frame.Controls.Add(this.label_description);
            this.panel_frame.Controls.Add(this.label_ext);
            this.panel_frame.Controls.Add(this.pb_status);
            this.panel_frame.Controls.Add(this.pictureBox_agnet);
            this.panel_frame.Controls.Add(this.label_device);
            this.panel_frame.Controls.Add(this.label_info);
            this.panel_frame.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_frame.Location = new System.Drawing.Point(0, 0);
            this.panel_frame.Margin = new System.Windows.Forms.Padding(2);
            this.panel_frame.Name = "panel_frame";
            this.panel_frame.Size = new System.Drawing.Size(150, 150);
            this.panel_frame.TabIndex = 0;
            this.toolTip1.SetToolTip(this.panel_frame, "双击: 振铃时代接、通化时拆线、空闲时呼叫。\r\n右键: 弹出高级菜单。");
            this.panel_frame.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_frame_DragDrop);
            this.panel_frame.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_frame_DragEnter);
            this.panel_frame.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_frame_MouseDoubleClick);
            // 
            // contextMenuStrip_device
            // 
            this.contextMenuStrip_device.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.呼叫ToolStripMenuItem,
            this.代接ToolStripMenuItem,
            this.转接ToolStripMenuItem,
            this.转传真ToolStripMenuItem,
            this.转导航ToolStripMenuItem,
            this.三方ToolStripMenuItem,
            this.会议ToolStripMenuItem,
            this.监听ToolStripMenuItem,
            this.拆除ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.未接ToolStripMenuItem,
            this.信息ToolStripMenuItem});
            this.contextMenuStrip_device.Name = "contextMenuStrip1";
            this.contextMenuStrip_device.Size = new System.Drawing.Size(153, 312);
            // 
            // 呼叫ToolStripMenuItem
            // 
            this.呼叫ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.呼叫ToolStripMenuItem.Name = "呼叫ToolStripMenuItem";
            this.呼叫ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.呼叫ToolStripMenuItem.Text = "呼叫";
            this.呼叫ToolStripMenuItem.ToolTipText = "呼叫此对象";
            this.呼叫ToolStripMenuItem.Click += new System.EventHandler(this.呼叫ToolStripMenuItem_Click);
            // 
            // 代接ToolStripMenuItem
            // 
            this.代接ToolStripMenuItem.Name = "代接ToolStripMenuItem";
            this.代接ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.代接ToolStripMenuItem.Text = "代接";
            this.代接ToolStripMenuItem.ToolTipText = "代接次呼叫";
            this.代接ToolStripMenuItem.Click += new System.EventHandler(this.代接ToolStripMenuItem_Click);
            // 
            // 转接ToolStripMenuItem
            // 
            this.转接ToolStripMenuItem.Name = "转接ToolStripMenuItem";
            this.转接ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.转接ToolStripMenuItem.Text = "转接";
            this.转接ToolStripMenuItem.ToolTipText = "转接到其它分机或外线";
            this.转接ToolStripMenuItem.Click += new System.EventHandler(this.转接ToolStripMenuItem_Click);
            // 
            // 转传真ToolStripMenuItem
            // 
            this.转传真ToolStripMenuItem.Name = "转传真ToolStripMenuItem";
            this.转传真ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.转传真ToolStripMenuItem.Text = "转传真";
            this.转传真ToolStripMenuItem.ToolTipText = "转接到电子传真";
            this.转传真ToolStripMenuItem.Click += new System.EventHandler(this.转传真ToolStripMenuItem_Click);
            // 
            // 转导航ToolStripMenuItem
            // 
            this.转导航ToolStripMenuItem.Name = "转导航ToolStripMenuItem";
            this.转导航ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.转导航ToolStripMenuItem.Text = "转导航";
            this.转导航ToolStripMenuItem.ToolTipText = "转接到语音导航";
            this.转导航ToolStripMenuItem.Click += new System.EventHandler(this.转导航ToolStripMenuItem_Click);
            // 
            // 三方ToolStripMenuItem
            // 
            this.三方ToolStripMenuItem.Name = "三方ToolStripMenuItem";
            this.三方ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.三方ToolStripMenuItem.Text = "三方";
            this.三方ToolStripMenuItem.ToolTipText = "选择新的目标建立三方通话";
            this.三方ToolStripMenuItem.Click += new System.EventHandler(this.三方ToolStripMenuItem_Click);
            // 
            // 会议ToolStripMenuItem
            // 
            this.会议ToolStripMenuItem.Name = "会议ToolStripMenuItem";
            this.会议ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.会议ToolStripMenuItem.Text = "会议";
            this.会议ToolStripMenuItem.ToolTipText = "建立多方会议";
            this.会议ToolStripMenuItem.Click += new System.EventHandler(this.会议ToolStripMenuItem_Click);
            // 
            // 监听ToolStripMenuItem
            // 
            this.监听ToolStripMenuItem.Name = "监听ToolStripMenuItem";
            this.监听ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.监听ToolStripMenuItem.Text = "监听";
            this.监听ToolStripMenuItem.ToolTipText = "监听此通话";
            this.监听ToolStripMenuItem.Click += new System.EventHandler(this.监听ToolStripMenuItem_Click);
            // 
            // 拆除ToolStripMenuItem
            // 
            this.拆除ToolStripMenuItem.Name = "拆除ToolStripMenuItem";
            this.拆除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.拆除ToolStripMenuItem.Text = "拆除";
            this.拆除ToolStripMenuItem.ToolTipText = "强制拆线";
            this.拆除ToolStripMenuItem.Click += new System.EventHandler(this.拆除ToolStripMenuItem_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.ToolTipText = "复制通话号码";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.ToolTipText = "呼叫剪贴板的号码或与其建立三方通话（正在通话时）";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 未接ToolStripMenuItem
            // 
            this.未接ToolStripMenuItem.Name = "未接ToolStripMenuItem";
            this.未接ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.未接ToolStripMenuItem.Text = "记录";
            this.未接ToolStripMenuItem.ToolTipText = "查看7日内通话记录";
            this.未接ToolStripMenuItem.Click += new System.EventHandler(this.未接ToolStripMenuItem_Click);
            // 
            // 信息ToolStripMenuItem
            // 
            this.信息ToolStripMenuItem.Name = "信息ToolStripMenuItem";
            this.信息ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.信息ToolStripMenuItem.Text = "信息";
            this.信息ToolStripMenuItem.ToolTipText = "查看设备状态及详情";
            this.信息ToolStripMenuItem.Click += new System.EventHandler(this.信息ToolStripMenuItem_Click);
            // 
            // label_direct
            // 
            this.label_direct.BackColor = System.Drawing.Color.Transparent;
            this.label_direct.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_direct.ForeColor = System.Drawing.Color.White;
            this.label_direct.Image = ((System.Drawing.Image)(resources.GetObject("label_direct.Image")));
            this.label_direct.Location = new System.Drawing.Point(29, 126);
            this.label_direct.Name = "label_direct";
            this.label_direct.Size = new System.Drawing.Size(20, 20);
            this.label_direct.TabIndex = 0;
            this.label_direct.Text = "去";
            this.label_direct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label_direct, "来电/去电");
            // 
            // label_unanswer
            // 
            this.label_unanswer.BackColor = System.Drawing.Color.Transparent;
            this.label_unanswer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_unanswer.ForeColor = System.Drawing.Color.White;
            this.label_unanswer.Image = ((System.Drawing.Image)(resources.GetObject("label_unanswer.Image")));
            this.label_unanswer.Location = new System.Drawing.Point(8, 127);
            this.label_unanswer.Name = "label_unanswer";
            this.label_unanswer.Size = new System.Drawing.Size(15, 16);
            this.label_unanswer.TabIndex = 12;
            this.label_unanswer.Text = "9";
            this.toolTip1.SetToolTip(this.label_unanswer, "有未接电话,详情可查询平台报表");
            this.label_unanswer.Click += new System.EventHandler(this.label_unanswer_Click);
            this.label_unanswer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label_unanswer_MouseDoubleClick);
            // 
            // pictureBox_noanswer
            // 
            this.pictureBox_noanswer.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_noanswer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_noanswer.BackgroundImage")));
            this.pictureBox_noanswer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_noanswer.ErrorImage = null;
            this.pictureBox_noanswer.InitialImage = null;
            this.pictureBox_noanswer.Location = new System.Drawing.Point(3, 123);
            this.pictureBox_noanswer.Name = "pictureBox_noanswer";
            this.pictureBox_noanswer.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_noanswer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_noanswer.TabIndex = 11;
            this.pictureBox_noanswer.TabStop = false;
            // 
            // pictureBox_drag
            // 
            this.pictureBox_drag.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_drag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_drag.BackgroundImage")));
            this.pictureBox_drag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_drag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_drag.ErrorImage = null;
            this.pictureBox_drag.InitialImage = null;
            this.pictureBox_drag.Location = new System.Drawing.Point(120, 116);
            this.pictureBox_drag.Name = "pictureBox_drag";
            this.pictureBox_drag.Size = new System.Drawing.Size(24, 29);
            this.pictureBox_drag.TabIndex = 10;
            this.pictureBox_drag.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_drag, "拖动此处到其它目标,可实现呼叫(空闲时)、转接(通话时)");
            this.pictureBox_drag.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel_operate_DragDrop);
            this.pictureBox_drag.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_operate_DragEnter);
            this.pictureBox_drag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_operate_MouseDown);
            this.pictureBox_drag.MouseEnter += new System.EventHandler(this.panel_operate_MouseEnter);
            this.pictureBox_drag.MouseLeave += new System.EventHandler(this.panel_operate_MouseLeave);
            this.pictureBox_drag.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_operate_MouseMove);
            // 
            // pictureBox_rec
            // 
            this.pictureBox_rec.BackgroundImage = global::smartagent.Properties.Resources.enable;
            this.pictureBox_rec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_rec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_rec.ErrorImage = null;
            this.pictureBox_rec.InitialImage = null;
            this.pictureBox_rec.Location = new System.Drawing.Point(75, 8);
            this.pictureBox_rec.Name = "pictureBox_rec";
            this.pictureBox_rec.Size = new System.Drawing.Size(18, 16);
            this.pictureBox_rec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_rec.TabIndex = 9;
            this.pictureBox_rec.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_rec, "录音开启");
            this.pictureBox_rec.Visible = false;
            // 
            // label_phone
            // 
            this.label_phone.AllowDrop = true;
            this.label_phone.BackColor = System.Drawing.Color.Transparent;
            this.label_phone.ContextMenuStrip = this.contextMenuStrip_device;
            this.label_phone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_phone.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_phone.ForeColor = System.Drawing.Color.White;
            this.label_phone.Location = new System.Drawing.Point(3, 82);
            this.label_phone.Margin = new System.Windows.Forms.Padding(0);
            this.label_phone.Name = "label_phone";
            this.label_phone.Size = new System.Drawing.Size(142, 25);
            this.label_phone.TabIndex = 0;
            this.label_phone.Tag = "上次通话号码";
            this.label_phone.Text = "40000000000";
            this.label_phone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label_phone, "双击: 振铃时代接、通化时拆线、空闲时呼叫。\r\n右键: 弹出高级菜单。");
            this.label_phone.DragDrop += new System.Windows.Forms.DragEventHandler(this.label_phone_DragDrop);
            this.label_phone.DragEnter += new System.Windows.Forms.DragEventHandler(this.label_phone_DragEnter);
            this.label_phone.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label_phone_MouseDoubleClick);
            // 
            // label_description
            // 
            this.label_description.AllowDrop = true;
            this.label_description.ContextMenuStrip = this.contextMenuStrip_device;
            this.label_description.ForeColor = System.Drawing.Color.Black;
            this.label_description.Location = new System.Drawing.Point(6, 60);
            this.label_description.Margin = new System.Windows.Forms.Padding(0);
            this.label_description.Name = "label_description";
            this.label_description.Size = new System.Drawing.Size(137, 17);
            this.label_description.TabIndex = 5;
            this.label_description.Text = "人力资源分机号码";
            this.label_description.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label_description, "双击: 振铃时代接、通化时拆线、空闲时呼叫。\r\n右键: 弹出高级菜单。");
            this.label_description.DragDrop += new System.Windows.Forms.DragEventHandler(this.label_description_DragDrop);
            this.label_description.DragEnter += new System.Windows.Forms.DragEventHandler(this.label_description_DragEnter);
            this.label_description.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label_description_MouseDoubleClick);
            // 
            // label_ext
            // 
            this.label_ext.AllowDrop = true;
            this.label_ext.BackColor = System.Drawing.Color.Transparent;
            this.label_ext.ContextMenuStrip = this.contextMenuStrip_device;
            this.label_ext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_ext.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ext.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_ext.Location = new System.Drawing.Point(7, 29);
            this.label_ext.Margin = new System.Windows.Forms.Padding(0);
            this.label_ext.Name = "label_ext";
            this.label_ext.Size = new System.Drawing.Size(137, 29);
            this.label_ext.TabIndex = 0;
            this.label_ext.Tag = "分机号码";
            this.label_ext.Text = "8000000";
            this.label_ext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label_ext, "双击: 振铃时代接、通化时拆线、空闲时呼叫。\r\n右键: 弹出高级菜单。");
            this.label_ext.DragDrop += new System.Windows.Forms.DragEventHandler(this.label_ext_DragDrop);
            this.label_ext.DragEnter += new System.Windows.Forms.DragEventHandler(this.label_ext_DragEnter);
            this.label_ext.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label_ext_MouseDoubleClick);
            // 
            // pb_status
            // 
            this.pb_status.Location = new System.Drawing.Point(123, 8);
            this.pb_status.Name = "pb_status";
            this.pb_status.Size = new System.Drawing.Size(20, 14);
            this.pb_status.TabIndex = 4;
            this.pb_status.TabStop = false;
            // 
            // pictureBox_agnet
            // 
            this.pictureBox_agnet.ErrorImage = null;
            this.pictureBox_agnet.Image = global::smartagent.Properties.Resources.unpause;
            this.pictureBox_agnet.InitialImage = null;
            this.pictureBox_agnet.Location = new System.Drawing.Point(97, 4);
            this.pictureBox_agnet.Name = "pictureBox_agnet";
            this.pictureBox_agnet.Size = new System.Drawing.Size(22, 21);
            this.pictureBox_agnet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_agnet.TabIndex = 7;
            this.pictureBox_agnet.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_agnet, "正在进行坐席服务");
            this.pictureBox_agnet.Visible = false;
            // 
            // label_device
            // 
            this.label_device.BackColor = System.Drawing.Color.Transparent;
            this.label_device.ContextMenuStrip = this.contextMenuStrip_device;
            this.label_device.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_device.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device.ForeColor = System.Drawing.Color.Black;
            this.label_device.Location = new System.Drawing.Point(0, 4);
            this.label_device.Margin = new System.Windows.Forms.Padding(0);
            this.label_device.Name = "label_device";
            this.label_device.Size = new System.Drawing.Size(77, 23);
            this.label_device.TabIndex = 0;
            this.label_device.Tag = "";
            this.label_device.Text = "F700000";
            this.label_device.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_device.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label_device_MouseDoubleClick);
            // 
            // label_info
            // 
            this.label_info.AllowDrop = true;
            this.label_info.BackColor = System.Drawing.Color.Transparent;
            this.label_info.ContextMenuStrip = this.contextMenuStrip_device;
            this.label_info.Location = new System.Drawing.Point(16, 106);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(102, 16);
            this.label_info.TabIndex = 8;
            this.label_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_info.DragDrop += new System.Windows.Forms.DragEventHandler(this.label_info_DragDrop);
            this.label_info.DragEnter += new System.Windows.Forms.DragEventHandler(this.label_info_DragEnter);
            this.label_info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label_info_MouseDoubleClick);
            this.label_info.MouseEnter += new System.EventHandler(this.label_info_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UC_Extension
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_frame);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UC_Extension";
            this.Size = new System.Drawing.Size(155, 155);
            this.panel_frame.ResumeLayout(false);
            this.contextMenuStrip_device.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_noanswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_drag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_agnet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_frame;
        private System.Windows.Forms.Label label_phone;
        private System.Windows.Forms.PictureBox pb_status;
        private System.Windows.Forms.Label label_device;
        private System.Windows.Forms.Label label_ext;
        private System.Windows.Forms.Label label_description;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_device;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 拆除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 转接ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 代接ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 呼叫ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信息ToolStripMenuItem;
        private PictureBox pictureBox_agnet;
        private Label label_info;
        private PictureBox pictureBox_rec;
        private Timer timer1;
        private ToolStripMenuItem 转传真ToolStripMenuItem;
        private ToolStripMenuItem 转导航ToolStripMenuItem;
        private ToolStripMenuItem 监听ToolStripMenuItem;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private ToolStripMenuItem 三方ToolStripMenuItem;
        private ToolStripMenuItem 会议ToolStripMenuItem;
        private PictureBox pictureBox_drag;
        private PictureBox pictureBox_noanswer;
        private Label label_unanswer;
        private Label label_direct;
        private ToolStripMenuItem 未接ToolStripMenuItem;
     



    }
}
