namespace GSMNetDemo
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Singal_led = new System.Windows.Forms.Label();
            this.Singal_Status = new System.Windows.Forms.Label();
            this.Singal_Value = new System.Windows.Forms.Label();
            this.Singal_name = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Modem_Status_label = new System.Windows.Forms.Label();
            this.Modem_port_label = new System.Windows.Forms.Label();
            this.Init_button = new System.Windows.Forms.Button();
            this.Modem_Status = new System.Windows.Forms.Label();
            this.C_SelComMd = new System.Windows.Forms.ComboBox();
            this.net_led = new System.Windows.Forms.Label();
            this.Net_label = new System.Windows.Forms.Label();
            this.SendSMS_group = new System.Windows.Forms.GroupBox();
            this.Send_Status = new System.Windows.Forms.Label();
            this.SendSMS_button = new System.Windows.Forms.Button();
            this.Send_SMS_content = new System.Windows.Forms.TextBox();
            this.SMS_content_label = new System.Windows.Forms.Label();
            this.SMS_coding_combox = new System.Windows.Forms.ComboBox();
            this.Send_mode = new System.Windows.Forms.Label();
            this.Sendphone_textBox = new System.Windows.Forms.TextBox();
            this.Send_phone = new System.Windows.Forms.Label();
            this.RecvSMS_group = new System.Windows.Forms.GroupBox();
            this.Recv_Len = new System.Windows.Forms.Label();
            this.Recv_Len_label = new System.Windows.Forms.Label();
            this.Recv_SMS_content = new System.Windows.Forms.TextBox();
            this.Recv_SMS_content_label = new System.Windows.Forms.Label();
            this.Recv_time = new System.Windows.Forms.Label();
            this.Recv_time_label = new System.Windows.Forms.Label();
            this.Recv_mode = new System.Windows.Forms.Label();
            this.Recv_mode_label = new System.Windows.Forms.Label();
            this.Recvphone_textBox = new System.Windows.Forms.TextBox();
            this.Recv_phone = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.AT_label = new System.Windows.Forms.Label();
            this.AT_button = new System.Windows.Forms.Button();
            this.Net_timer = new System.Windows.Forms.Timer(this.components);
            this.Net_Start_Btn = new System.Windows.Forms.Button();
            this.Net_Status = new System.Windows.Forms.Label();
            this.C_SelComAT = new System.Windows.Forms.ComboBox();
            this.net_panel = new System.Windows.Forms.Panel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.language_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.english_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chines_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Log_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Version_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SendSMS_group.SuspendLayout();
            this.RecvSMS_group.SuspendLayout();
            this.net_panel.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // Singal_led
            // 
            this.Singal_led.BackColor = System.Drawing.Color.DarkGray;
            this.Singal_led.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Singal_led, "Singal_led");
            this.Singal_led.Name = "Singal_led";
            // 
            // Singal_Status
            // 
            this.Singal_Status.AutoEllipsis = true;
            resources.ApplyResources(this.Singal_Status, "Singal_Status");
            this.Singal_Status.Name = "Singal_Status";
            // 
            // Singal_Value
            // 
            resources.ApplyResources(this.Singal_Value, "Singal_Value");
            this.Singal_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Singal_Value.Name = "Singal_Value";
            // 
            // Singal_name
            // 
            resources.ApplyResources(this.Singal_name, "Singal_name");
            this.Singal_name.Name = "Singal_name";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.Controls.Add(this.Singal_led);
            this.panel4.Controls.Add(this.Singal_name);
            this.panel4.Controls.Add(this.Singal_Value);
            this.panel4.Controls.Add(this.Singal_Status);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel5.Controls.Add(this.Modem_Status_label);
            this.panel5.Controls.Add(this.Modem_port_label);
            this.panel5.Controls.Add(this.Init_button);
            this.panel5.Controls.Add(this.Modem_Status);
            this.panel5.Controls.Add(this.C_SelComMd);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // Modem_Status_label
            // 
            resources.ApplyResources(this.Modem_Status_label, "Modem_Status_label");
            this.Modem_Status_label.BackColor = System.Drawing.Color.Transparent;
            this.Modem_Status_label.Name = "Modem_Status_label";
            // 
            // Modem_port_label
            // 
            resources.ApplyResources(this.Modem_port_label, "Modem_port_label");
            this.Modem_port_label.BackColor = System.Drawing.Color.Transparent;
            this.Modem_port_label.Name = "Modem_port_label";
            // 
            // Init_button
            // 
            resources.ApplyResources(this.Init_button, "Init_button");
            this.Init_button.Name = "Init_button";
            this.Init_button.UseVisualStyleBackColor = true;
            this.Init_button.Click += new System.EventHandler(this.button1_Click);
            // 
            // Modem_Status
            // 
            resources.ApplyResources(this.Modem_Status, "Modem_Status");
            this.Modem_Status.BackColor = System.Drawing.Color.Transparent;
            this.Modem_Status.Name = "Modem_Status";
            // 
            // C_SelComMd
            // 
            this.C_SelComMd.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.C_SelComMd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C_SelComMd.FormattingEnabled = true;
            resources.ApplyResources(this.C_SelComMd, "C_SelComMd");
            this.C_SelComMd.Name = "C_SelComMd";
            this.C_SelComMd.DropDown += new System.EventHandler(this.C_SelComMd_DropDown);
            // 
            // net_led
            // 
            this.net_led.BackColor = System.Drawing.Color.Transparent;
            this.net_led.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.net_led, "net_led");
            this.net_led.Name = "net_led";
            // 
            // Net_label
            // 
            resources.ApplyResources(this.Net_label, "Net_label");
            this.Net_label.ForeColor = System.Drawing.SystemColors.Desktop;
            this.Net_label.Name = "Net_label";
            // 
            // SendSMS_group
            // 
            this.SendSMS_group.Controls.Add(this.Send_Status);
            this.SendSMS_group.Controls.Add(this.SendSMS_button);
            this.SendSMS_group.Controls.Add(this.Send_SMS_content);
            this.SendSMS_group.Controls.Add(this.SMS_content_label);
            this.SendSMS_group.Controls.Add(this.SMS_coding_combox);
            this.SendSMS_group.Controls.Add(this.Send_mode);
            this.SendSMS_group.Controls.Add(this.Sendphone_textBox);
            this.SendSMS_group.Controls.Add(this.Send_phone);
            resources.ApplyResources(this.SendSMS_group, "SendSMS_group");
            this.SendSMS_group.Name = "SendSMS_group";
            this.SendSMS_group.TabStop = false;
            // 
            // Send_Status
            // 
            this.Send_Status.BackColor = System.Drawing.Color.LightCoral;
            resources.ApplyResources(this.Send_Status, "Send_Status");
            this.Send_Status.Name = "Send_Status";
            // 
            // SendSMS_button
            // 
            resources.ApplyResources(this.SendSMS_button, "SendSMS_button");
            this.SendSMS_button.Name = "SendSMS_button";
            this.SendSMS_button.UseVisualStyleBackColor = true;
            this.SendSMS_button.Click += new System.EventHandler(this.button2_Click);
            // 
            // Send_SMS_content
            // 
            resources.ApplyResources(this.Send_SMS_content, "Send_SMS_content");
            this.Send_SMS_content.Name = "Send_SMS_content";
            // 
            // SMS_content_label
            // 
            resources.ApplyResources(this.SMS_content_label, "SMS_content_label");
            this.SMS_content_label.Name = "SMS_content_label";
            // 
            // SMS_coding_combox
            // 
            this.SMS_coding_combox.BackColor = System.Drawing.SystemColors.Window;
            this.SMS_coding_combox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.SMS_coding_combox, "SMS_coding_combox");
            this.SMS_coding_combox.FormattingEnabled = true;
            this.SMS_coding_combox.Items.AddRange(new object[] {
            resources.GetString("SMS_coding_combox.Items"),
            resources.GetString("SMS_coding_combox.Items1")});
            this.SMS_coding_combox.Name = "SMS_coding_combox";
            // 
            // Send_mode
            // 
            resources.ApplyResources(this.Send_mode, "Send_mode");
            this.Send_mode.Name = "Send_mode";
            // 
            // Sendphone_textBox
            // 
            resources.ApplyResources(this.Sendphone_textBox, "Sendphone_textBox");
            this.Sendphone_textBox.Name = "Sendphone_textBox";
            // 
            // Send_phone
            // 
            resources.ApplyResources(this.Send_phone, "Send_phone");
            this.Send_phone.Name = "Send_phone";
            // 
            // RecvSMS_group
            // 
            this.RecvSMS_group.Controls.Add(this.Recv_Len);
            this.RecvSMS_group.Controls.Add(this.Recv_Len_label);
            this.RecvSMS_group.Controls.Add(this.Recv_SMS_content);
            this.RecvSMS_group.Controls.Add(this.Recv_SMS_content_label);
            this.RecvSMS_group.Controls.Add(this.Recv_time);
            this.RecvSMS_group.Controls.Add(this.Recv_time_label);
            this.RecvSMS_group.Controls.Add(this.Recv_mode);
            this.RecvSMS_group.Controls.Add(this.Recv_mode_label);
            this.RecvSMS_group.Controls.Add(this.Recvphone_textBox);
            this.RecvSMS_group.Controls.Add(this.Recv_phone);
            resources.ApplyResources(this.RecvSMS_group, "RecvSMS_group");
            this.RecvSMS_group.Name = "RecvSMS_group";
            this.RecvSMS_group.TabStop = false;
            // 
            // Recv_Len
            // 
            resources.ApplyResources(this.Recv_Len, "Recv_Len");
            this.Recv_Len.Name = "Recv_Len";
            // 
            // Recv_Len_label
            // 
            resources.ApplyResources(this.Recv_Len_label, "Recv_Len_label");
            this.Recv_Len_label.Name = "Recv_Len_label";
            // 
            // Recv_SMS_content
            // 
            resources.ApplyResources(this.Recv_SMS_content, "Recv_SMS_content");
            this.Recv_SMS_content.Name = "Recv_SMS_content";
            // 
            // Recv_SMS_content_label
            // 
            resources.ApplyResources(this.Recv_SMS_content_label, "Recv_SMS_content_label");
            this.Recv_SMS_content_label.Name = "Recv_SMS_content_label";
            // 
            // Recv_time
            // 
            resources.ApplyResources(this.Recv_time, "Recv_time");
            this.Recv_time.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Recv_time.Name = "Recv_time";
            // 
            // Recv_time_label
            // 
            resources.ApplyResources(this.Recv_time_label, "Recv_time_label");
            this.Recv_time_label.Name = "Recv_time_label";
            // 
            // Recv_mode
            // 
            resources.ApplyResources(this.Recv_mode, "Recv_mode");
            this.Recv_mode.Name = "Recv_mode";
            // 
            // Recv_mode_label
            // 
            resources.ApplyResources(this.Recv_mode_label, "Recv_mode_label");
            this.Recv_mode_label.Name = "Recv_mode_label";
            // 
            // Recvphone_textBox
            // 
            resources.ApplyResources(this.Recvphone_textBox, "Recvphone_textBox");
            this.Recvphone_textBox.Name = "Recvphone_textBox";
            // 
            // Recv_phone
            // 
            resources.ApplyResources(this.Recv_phone, "Recv_phone");
            this.Recv_phone.Name = "Recv_phone";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // textBox6
            // 
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // AT_label
            // 
            resources.ApplyResources(this.AT_label, "AT_label");
            this.AT_label.Name = "AT_label";
            // 
            // AT_button
            // 
            resources.ApplyResources(this.AT_button, "AT_button");
            this.AT_button.Name = "AT_button";
            this.AT_button.UseVisualStyleBackColor = true;
            this.AT_button.Click += new System.EventHandler(this.AT_button_Click);
            // 
            // Net_timer
            // 
            this.Net_timer.Interval = 1000;
            this.Net_timer.Tick += new System.EventHandler(this.Net_timer_Tick);
            // 
            // Net_Start_Btn
            // 
            this.Net_Start_Btn.BackColor = System.Drawing.SystemColors.ScrollBar;
            resources.ApplyResources(this.Net_Start_Btn, "Net_Start_Btn");
            this.Net_Start_Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Net_Start_Btn.Name = "Net_Start_Btn";
            this.Net_Start_Btn.UseVisualStyleBackColor = false;
            this.Net_Start_Btn.Click += new System.EventHandler(this.Net_button_Click);
            // 
            // Net_Status
            // 
            resources.ApplyResources(this.Net_Status, "Net_Status");
            this.Net_Status.BackColor = System.Drawing.Color.Transparent;
            this.Net_Status.ForeColor = System.Drawing.SystemColors.Desktop;
            this.Net_Status.Name = "Net_Status";
            // 
            // C_SelComAT
            // 
            this.C_SelComAT.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.C_SelComAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C_SelComAT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.C_SelComAT.FormattingEnabled = true;
            resources.ApplyResources(this.C_SelComAT, "C_SelComAT");
            this.C_SelComAT.Name = "C_SelComAT";
            this.C_SelComAT.DropDown += new System.EventHandler(this.C_SelComAT_DropDown);
            // 
            // net_panel
            // 
            this.net_panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.net_panel.Controls.Add(this.Net_label);
            this.net_panel.Controls.Add(this.net_led);
            resources.ApplyResources(this.net_panel, "net_panel");
            this.net_panel.Name = "net_panel";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.language_MenuItem,
            this.Log_MenuItem,
            this.Version_MenuItem});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Stretch = false;
            // 
            // language_MenuItem
            // 
            this.language_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.english_MenuItem,
            this.chines_MenuItem});
            this.language_MenuItem.Name = "language_MenuItem";
            resources.ApplyResources(this.language_MenuItem, "language_MenuItem");
            // 
            // english_MenuItem
            // 
            this.english_MenuItem.Name = "english_MenuItem";
            resources.ApplyResources(this.english_MenuItem, "english_MenuItem");
            this.english_MenuItem.Click += new System.EventHandler(this.BtnEnglish_Click);
            // 
            // chines_MenuItem
            // 
            this.chines_MenuItem.Name = "chines_MenuItem";
            resources.ApplyResources(this.chines_MenuItem, "chines_MenuItem");
            this.chines_MenuItem.Click += new System.EventHandler(this.BtnChinese_Click);
            // 
            // Log_MenuItem
            // 
            this.Log_MenuItem.Name = "Log_MenuItem";
            resources.ApplyResources(this.Log_MenuItem, "Log_MenuItem");
            this.Log_MenuItem.Click += new System.EventHandler(this.Open_Log_Click);
            // 
            // Version_MenuItem
            // 
            this.Version_MenuItem.Name = "Version_MenuItem";
            resources.ApplyResources(this.Version_MenuItem, "Version_MenuItem");
            this.Version_MenuItem.Click += new System.EventHandler(this.Version_MenuItem_Click);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.net_panel);
            this.Controls.Add(this.Net_Status);
            this.Controls.Add(this.C_SelComAT);
            this.Controls.Add(this.Net_Start_Btn);
            this.Controls.Add(this.AT_button);
            this.Controls.Add(this.AT_label);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.RecvSMS_group);
            this.Controls.Add(this.SendSMS_group);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.SendSMS_group.ResumeLayout(false);
            this.SendSMS_group.PerformLayout();
            this.RecvSMS_group.ResumeLayout(false);
            this.RecvSMS_group.PerformLayout();
            this.net_panel.ResumeLayout(false);
            this.net_panel.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Singal_led;
        private System.Windows.Forms.Label Singal_Status;
        private System.Windows.Forms.Label Singal_Value;
        private System.Windows.Forms.Label Singal_name;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Init_button;
        private System.Windows.Forms.Label Modem_port_label;
        private System.Windows.Forms.Label Modem_Status;
        private System.Windows.Forms.GroupBox SendSMS_group;
        private System.Windows.Forms.Label Send_Status;
        private System.Windows.Forms.Button SendSMS_button;
        private System.Windows.Forms.TextBox Send_SMS_content;
        private System.Windows.Forms.Label SMS_content_label;
        private System.Windows.Forms.ComboBox SMS_coding_combox;
        private System.Windows.Forms.Label Send_mode;
        private System.Windows.Forms.TextBox Sendphone_textBox;
        private System.Windows.Forms.Label Send_phone;
        private System.Windows.Forms.GroupBox RecvSMS_group;
        private System.Windows.Forms.Label Recv_Len;
        private System.Windows.Forms.Label Recv_Len_label;
        private System.Windows.Forms.TextBox Recv_SMS_content;
        private System.Windows.Forms.Label Recv_SMS_content_label;
        private System.Windows.Forms.Label Recv_time;
        private System.Windows.Forms.Label Recv_time_label;
        private System.Windows.Forms.Label Recv_mode;
        private System.Windows.Forms.Label Recv_mode_label;
        private System.Windows.Forms.TextBox Recvphone_textBox;
        private System.Windows.Forms.Label Recv_phone;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label AT_label;
        private System.Windows.Forms.Button AT_button;
        private System.Windows.Forms.Label net_led;
        private System.Windows.Forms.Label Net_label;
        private System.Windows.Forms.Timer Net_timer;
        private System.Windows.Forms.Button Net_Start_Btn;
        private System.Windows.Forms.Label Net_Status;
        private System.Windows.Forms.ComboBox C_SelComAT;
        private System.Windows.Forms.Panel net_panel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox C_SelComMd;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem language_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem english_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem chines_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Log_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Version_MenuItem;
        private System.Windows.Forms.Label Modem_Status_label;
    }
}
