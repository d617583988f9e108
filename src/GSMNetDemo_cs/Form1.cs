/*
 * Drives an SMS and AT-command test form for a serial modem, using two separate paths. The GSM
 * library path initializes the modem chosen in C_SelComMd, then timer1 polls its status, network
 * registration, signal and new messages every second, and SendSms hands outgoing texts to it. The
 * direct path opens the static COMPort on the port chosen in C_SelComAT, replays the commands read
 * from log/AT_CMD.txt through SendAndRecv, and lets Net_timer poll registration while the network
 * button writes attach commands. Both paths append their results to text files under log through
 * Log_file, and the language menu re-applies localized resources to the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using GSMNet;
using System.Linq;

namespace GSMNetDemo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static serial port used only by the AT test, Net_timer and the network button; the GSM
        /// library calls take a port number instead and do not use this object.
        /// </summary>
        public static SerialPort COMPort = new SerialPort();
        //行動網路燈號
        int LedStatus = 0;
        /// <summary>
        /// Last value returned by GM_SYS_CheckModemStatus, where 0 is shown as healthy and anything
        /// else is shown with its code appended.
        /// </summary>
        private int modemStatus;
        /// <summary>
        /// 接收訊息結构体
        /// </summary>
        Encode_Msg recMsg = new Encode_Msg();
        /// <summary>
        /// Overwritten on every timer1 poll that reports a new message, so the fields always
        /// describe the most recent message only.
        /// </summary>
        Encode_Msg readMsg = new Encode_Msg();

        /// <summary>
        /// Holds only the chunk from the latest ReadExisting call; SendAndRecv and Net_timer_Tick
        /// both overwrite it.
        /// </summary>
        public string RecvBuffer;  //AT命令接收缓冲区
        /// <summary>
        /// Restarted for each command in SendAndRecv and bounds its read loop by that command's
        /// TimeOut in milliseconds.
        /// </summary>
        public Stopwatch RecvTimer = new Stopwatch();  // 接收数据计时器
        /// <summary>
        /// Filled by Read_AT_CMD, which clears it first, so each load or AT test starts from the
        /// file's current contents.
        /// </summary>
        public List<_CMD> ModemCmd = new List<_CMD>();  // ModemAT命令行

        /// <summary>
        /// Lookups through Rm.GetString use the thread's CurrentUICulture at call time, so texts
        /// set after a language switch come out in the new language.
        /// </summary>
        ResourceManager Rm = new ResourceManager("GSMNetDemo.LanguageResource", System.Reflection.Assembly.GetExecutingAssembly());
        #region button
        public Form1()
        {
            Rm = new ResourceManager("GSMNetDemo.LanguageResource",System.Reflection.Assembly.GetExecutingAssembly());
            InitializeComponent();
        }
        //初始化串口参数
        private void PortInit()
        {
            // 115200 baud, no parity, 8 data bits and 1 stop bit; applied once at load, while
            // PortName is set later, just before the port is opened.
            COMPort.BaudRate = 115200;
            COMPort.Parity = Parity.None;
            COMPort.StopBits = StopBits.One;
            COMPort.DataBits = 8;
            // Affects only blocking reads; ReadExisting, the only read used here, returns at once
            // with whatever bytes are already buffered.
            COMPort.ReadTimeout = 1000;
        }


        /// <summary>
        /// Orders port names by their digits alone, so "COM3" against "COM10" gives 3 - 10 = -7 and
        /// COM3 comes first, where plain string order would put COM10 first. A name with no digits
        /// leaves an empty string, which makes Convert.ToInt32 throw.
        /// </summary>
        Comparison<string> comparer = delegate(string Name1, string Name2)
        {
            int i = Convert.ToInt32(Regex.Replace(Name1, "[^0-9]", ""));
            int j = Convert.ToInt32(Regex.Replace(Name2, "[^0-9]", ""));
            return i - j;
        };

        //端口排序
        private void PortSort(ComboBox PortComBox)
        {
            // Any exception, such as one from the comparer, is shown in a message box, and the
            // list may stay empty.
            try
            {
                // 先保存住索引以让排序後可以再指回原值
                string oriValue = "";
                // Saves the selection as text because clearing the items below discards the
                // selected index.
                if (PortComBox.SelectedIndex != -1) { oriValue = PortComBox.SelectedItem.ToString(); }

                PortComBox.Items.Clear();

                // 取得排序前值
                string[] oriPorts = SerialPort.GetPortNames();

                // 只针对COM port來進行排序
                List<string> ports = new List<string>(oriPorts);
                // Sorting runs on a copy of the system port list, which makes the numeric comparer
                // decide the display order.
                ports.Sort(comparer);

                PortComBox.Items.AddRange(ports.ToArray());
                // 回復排序前選定值
                PortComBox.SelectedItem = oriValue;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //使用GSM器件时下拉列表框
        private void C_SelComAT_DropDown(object sender, EventArgs e)
        {
            // The port list is rebuilt on every drop-down, so ports attached after start-up appear
            // without restarting.
            PortSort(C_SelComAT);
        }
        //使用GM器件时下拉列表框
        private void C_SelComMd_DropDown(object sender, EventArgs e)
        {
            PortSort(C_SelComMd);
        }
        //初始化时加载下拉列表框内容
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Index 0 makes SendSms use mode 0 until the user picks another coding.
            SMS_coding_combox.SelectedIndex = 0;
            // Loads the AT command list at start; the AT test reloads it again each time it opens
            // the port.
            Read_AT_CMD("log/AT_CMD.txt", ref ModemCmd);
            PortInit();
            PortSort(C_SelComAT);
            PortSort(C_SelComMd);

        }

        //按下初始化所选GSM串口按钮
        private void button1_Click(object sender, EventArgs e)
        {
            string sCOM = C_SelComMd.Text;       //选择所使用的串口
            // Keeps only the digits of the selected port name, so "COM12" becomes 12 and is passed
            // on as the port number.
            int comint = Convert.ToInt32(Regex.Replace(sCOM, "[^0-9]", ""));
            int initResult = GSM.GM_SYS_InitModem("0000", comint);

            // A result of 0 counts as success and starts timer1's once-a-second polling; any other
            // code is shown after the failure text.
            if (initResult == 0)
            {
                Modem_Status.Text = Rm.GetString("strModem_init_success");
                timer1.Enabled = true;
            }
            else
            {
                Modem_Status.Text = Rm.GetString("strModem_init_fail") + initResult;
            }



        }

        //每秒轮询器件获取通信信息
        private void timer1_Tick(object sender, EventArgs e)
        {
            modemStatus = GSM.GM_SYS_CheckModemStatus();
            if (modemStatus == 0)
            {
                //串口通信是否正常判斷
                Modem_Status.Text = Rm.GetString("strModem_success");
            }
            else
            {
                Modem_Status.Text = Rm.GetString("strModem_error") + modemStatus;
            }
            //信号是否正常接收判斷
            switch (GSM.GM_SYS_CheckReg())
            {
                // Only 1 sets LedStatus and only the default branch clears it, so results 2, 3 and
                // 5 keep the previous LED state; registered then searching keeps the LED blinking.
                case 1:
                    Singal_Status.Text = Rm.GetString("Reg_success");   //成功注冊网络
                    LedStatus = 1;
                    break;
                case 2:
                    Singal_Status.Text = Rm.GetString("Reg_try");       //正在搜索网络
                    break;
                case 3:
                    Singal_Status.Text = Rm.GetString("Reg_rejected");  //網络被拒絕
                    break;
                case 5:
                    Singal_Status.Text = Rm.GetString("Reg_Roaming");  //网络漫遊中
                    break;
                default:
                    Singal_Status.Text = Rm.GetString("Reg_notreg");
                    LedStatus = 0;
                    break;
            }
            //信号里面显示信息判斷
            int signalValue = GSM.GM_SYS_CheckSignal();
            Singal_Value.Text = signalValue.ToString();

            
            // With LedStatus 1 the colour flips between green and white on every one-second tick,
            // which makes the LED blink.
            if (LedStatus == 0)     // 未注冊成功
            {
                Singal_led.BackColor = Color.DarkGray;
            }
            else
            {
                if (Singal_led.BackColor == Color.Green)
                    Singal_led.BackColor = Color.White;
                else
                    Singal_led.BackColor = Color.Green;
            }
            //接收短信後信息处理及显示
            if (GSM.GM_SMS_GetNewMsg(ref recMsg) != 0)
            {
                // Mode 8 is shown as UCS2 and every other mode as 7Bits, matching the 0 or 8 that
                // SendSms picks from the coding box.
                if (recMsg.mode == 8) Recv_mode.Text = "UCS2";
                else Recv_mode.Text = "7Bits";
                Recvphone_textBox.Text = recMsg.phoneNumber;
                Recv_time.Text = recMsg.time;
                Recv_SMS_content.Text = recMsg.msg;
                Recv_Len.Text = recMsg.msg.Length.ToString();
                // Each received message is appended to log/Recv_SMSlog.txt, with the message text
                // enclosed by the localized label and a closing bracket.
                Log_file("log/Recv_SMSlog.txt", Rm.GetString("log_time")
                    + recMsg.time + Rm.GetString("log_phone")
                    + recMsg.phoneNumber + Rm.GetString("log_content")
                    + recMsg.msg + "]");
                //日志输出
            }

        }

        //发送短信
        private void button2_Click(object sender, EventArgs e)
        {
            //短信发送
            SendSms(Sendphone_textBox.Text, Send_SMS_content.Text);


        }
        //轮询器件进行发送短信,获取发送短信状态
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Repeats while the timer runs: 0 stops it after showing success, -7 blinks the status
            // between red and white, and -2 or any other code shows red but leaves the timer
            // running.
            int Send_result = GSM.GM_SYS_CheckCmdStatus();

            switch (Send_result)
            {
                case -2:
                    Send_Status.BackColor = Color.Red;
                    Send_Status.Text = "TimeOut";
                    break;
                case 0:
                    Send_Status.BackColor = Color.Green;
                    Send_Status.Text = Rm.GetString("Send_success");
                    timer2.Enabled = false;
                    break;
                case -7:
                    if (Send_Status.BackColor == Color.Red)
                        Send_Status.BackColor = Color.White;
                    else
                        Send_Status.BackColor = Color.Red;
                    Send_Status.Text = Rm.GetString("Send_Sending");
                    break;
                default:
                    Send_Status.BackColor = Color.Red;
                    Send_Status.Text = Rm.GetString("Send_error") + Send_result;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="_phoneNumber">手机号</param>
        /// <param name="_sendMessage">发送内容</param>
        /// <returns></returns>
        private bool SendSms(string _phoneNumber, string _sendMessage)
        {
            // Stays true only if every number was accepted and polled to success; a timeout,
            // failure code or exception sets it to false.
            bool isSucess = true;
            string logText = string.Empty;
            int sendResult, sendStatus;
            try
            {
                // Several recipients are separated by semicolons, so "0911;0922" gives two sends,
                // logged as number 1 and number 2. An empty part, as from a trailing semicolon, is
                // sent as an empty number.
                string[] strPhoneNumbers = _phoneNumber.Split(new char[] { ';' });
                for (int i = 0; i < strPhoneNumbers.Length; i++)
                {
                    Encode_Msg sendMsg = new Encode_Msg();
                    // Coding index 0 sends mode 0; any other index sends mode 8.
                    if (this.SMS_coding_combox.SelectedIndex == 0)
                        sendMsg.mode = 0;
                    else
                        sendMsg.mode = 8;

                    sendMsg.phoneNumber = strPhoneNumbers[i];
                    sendMsg.msg = _sendMessage;
                    sendResult = GSM.GM_SMS_SendMsg(sendMsg);
                    // Polling starts only when the library accepts the message with 0; any other
                    // result stops the whole loop, so later numbers are not sent.
                    if (sendResult == 0)
                    {
                        Log_file("log/SMSlog.txt", Rm.GetString("log_num") + (i + 1).ToString() + Rm.GetString("log_SendStart"));
                        Boolean ShowMessages = false;
                        // Polls the library every 100 ms on the UI thread until a final state
                        // arrives, so the form does not repaint while waiting. -7 logs a sending
                        // line and keeps waiting; 0, -2 and any other code set ShowMessages and
                        // end the wait.
                        while (true)
                        {
                            sendStatus = GSM.GM_SYS_CheckCmdStatus();
                            switch (sendStatus)
                            {
                                case -2:
                                    Log_file("log/SMSlog.txt", Rm.GetString("log_num") + (i + 1).ToString() + Rm.GetString("log_phone2") + sendMsg.phoneNumber + Rm.GetString("log_send"));
                                    Send_Status.BackColor = Color.LightCoral;
                                    Send_Status.Text = "TimeOut";
                                    ShowMessages = true;
                                    isSucess = false;
                                    break;
                                case 0:
                                    Log_file("log/SMSlog.txt", Rm.GetString("log_num") + (i + 1).ToString() + Rm.GetString("log_phone2") + sendMsg.phoneNumber + Rm.GetString("log_success"));
                                    Send_Status.BackColor = Color.LightGreen;
                                    Send_Status.Text = Rm.GetString("Send_success");
                                    ShowMessages = true;
                                    break;
                                case -7:
                                    Log_file("log/SMSlog.txt", Rm.GetString("log_num") + (i + 1).ToString() + Rm.GetString("log_phone2") + sendMsg.phoneNumber + Rm.GetString("log_send"));
                                    Send_Status.BackColor = Color.LightCoral;
                                    Send_Status.Text = Rm.GetString("Send_Sending");
                                    break;
                                default:
                                    Log_file("log/SMSlog.txt", Rm.GetString("log_num") + (i + 1).ToString() + Rm.GetString("log_phone2") + sendMsg.phoneNumber + Rm.GetString("log_Sendfail") + sendStatus + "]).");
                                    Send_Status.BackColor = Color.LightCoral;
                                    Send_Status.Text = Rm.GetString("Send_fail");
                                    ShowMessages = true;
                                    isSucess = false;
                                    break;
                            }
                            // This break leaves only the while loop; the switch break above cannot
                            // end it.
                            if (ShowMessages)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    else
                    {
                        isSucess = false;
                        break;
                    }
                    sendMsg = null;
                }
            }
            catch (System.Exception ex)
            {
                // An exception ends all remaining sends and is recorded in the SMS log and on the
                // console.
                isSucess = false;
                logText = "SendSms() Exception.\n" +
                    "Message:[" + ex.Message + "]\n" +
                    "StackTrace:[" + ex.StackTrace + "]";
                Log_file("log/SMSlog.txt", logText);
                Console.WriteLine(logText);
            }
            finally
            {
            }
            return isSucess;
        }

        //AT指令测试按钮
        private void AT_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The button caption acts as the state: the test text opens the port and replays
                // the command file, and the close text stops Net_timer and closes the port.
                if (AT_button.Text == Rm.GetString("AT_test"))
                {
                    // Closing first lets the same button reopen the port after a different entry
                    // is picked in C_SelComAT.
                    if (COMPort.IsOpen) COMPort.Close();
                    COMPort.PortName = C_SelComAT.Text;
                    COMPort.Open();
                    AT_button.Text = Rm.GetString("AT_close");
                    Net_timer.Enabled = true;
                    textBox6.Clear();
                    Read_AT_CMD("log/AT_CMD.txt", ref ModemCmd);    //读取log\\AT_CMD.txt文
                    // Commands run one after another with a 10 ms pause; the result of each is not
                    // checked, so an ERROR or timeout does not stop the rest.
                    foreach (_CMD MyCmd in ModemCmd)
                    {
                        System.Threading.Thread.Sleep(10);
                        SendAndRecv(MyCmd);
                    }
                }
                else if (AT_button.Text == Rm.GetString("AT_close"))
                {
                    Net_timer.Enabled = false;
                    COMPort.Close();
                    AT_button.Text = Rm.GetString("AT_test");
                }
            }
            catch (Exception)
            {
                // Any failure while opening, writing or reading ends up here with the same
                // port-not-open message.
                string ErrorString = Rm.GetString("Net_NotOpen");
                MessageBox.Show(ErrorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 发送AT命令并等待响应
        public _Res SendAndRecv(_CMD MyCmd)
        {
            try
            {
                // Dropping stale input keeps an earlier reply from being matched against this
                // command.
                COMPort.DiscardInBuffer();
                // WriteLine adds the port's NewLine after the CRLF already appended, so each
                // command ends with both.
                COMPort.WriteLine(MyCmd.Command + "\r\n");
                textBox6.AppendText("\r\n" + MyCmd.Command + "\r\n");
                Log_file("log/ATlog.txt", "\r\n" + MyCmd.Command + "\r\n");
                RecvTimer.Stop();
                RecvTimer.Reset();
                RecvTimer.Start();
                // Busy-polls with no sleep until TimeOut milliseconds pass; each chunk is echoed
                // to textBox6 and the AT log before being searched.
                while (RecvTimer.ElapsedMilliseconds < MyCmd.TimeOut)
                {
                    RecvBuffer = COMPort.ReadExisting();
                    textBox6.AppendText(RecvBuffer);
                    Log_file("log/ATlog.txt", RecvBuffer);
                    // The expected response is checked before "ERROR", so a chunk holding both is
                    // reported as OK.
                    if (RecvBuffer.IndexOf(MyCmd.Response) > 0)
                        return _Res.OK;
                    if (RecvBuffer.IndexOf("ERROR") > 0)
                        return _Res.ERROR;
                }
                // TIMEOUT means neither text was seen in any chunk within the command's time
                // limit.
                return _Res.TIMEOUT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return _Res.UNKNOW;
            }
        }

        //AT命令集填入集合内
        public void Read_AT_CMD(string File_Name, ref List<_CMD> ModemCmd)
        {
            // Clearing first means a missing file leaves the list empty, so a later AT test sends
            // nothing.
            ModemCmd.Clear();
            if (File.Exists(File_Name))
            {
                // The fields of an unassigned local can be set one by one only because _CMD is a
                // struct, so each Add stores its own copy and reusing cmd for the next line does
                // not change earlier entries.
                _CMD cmd;
                using (StreamReader CMD_File = new StreamReader(File_Name))
                {
                    // Every non-empty line becomes a command that expects "OK" within 1000 ms.
                    while ((cmd.Command = CMD_File.ReadLine()) != null)
                    {
                        cmd.Response = "OK";
                        cmd.TimeOut = 1000;
                        if (cmd.Command != "")
                            ModemCmd.Add(cmd);
                    }
                }
            }
            else
            {
                MessageBox.Show("Cannot find log\\AT_CMD.txt file");
            }
        }

        //读取AT指令次数监控记录日志
        private void Open_Log_Click(object sender, EventArgs e)
        {
            // 获取Startup所在路径
            string startupPath = System.Windows.Forms.Application.StartupPath;

            //設定text檔的預設開啓目錄爲release目錄下的log目錄
            string startPath = Path.Combine(startupPath, "log");

            //建立一個開啓檔案對話框
            OpenFileDialog op = new OpenFileDialog()
            {
                Title = "Open text file path",
                InitialDirectory = startPath,
                Filter = "Text Files (.txt)|*.txt|All Files (*.*)|*.*",
                FilterIndex = 1,
                Multiselect = true
            };
            //如果開啓成功則把檔案的內容呈現在TEXTBOX控制項中
            if (op.ShowDialog() == DialogResult.OK)
            {
                // Multiselect is on, but only the first chosen file is read and shown in textBox6.
                string file = op.FileName;
                textBox6.Text = System.IO.File.ReadAllText(file);
            }
        }
        //把内容写入指定的日志文件
        private void Log_file(String path, String Log_Write)
        {
            // The path is relative to the current directory, and its log folder must already exist
            // for either branch to open the file.
            if (!File.Exists(path))
            {
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.Write(Log_Write);
                }
            }
            else
            {
                // The line break is written before each added entry, so the file neither starts
                // nor ends with a blank line.
                using (StreamWriter sw = File.AppendText(path))
                {
                    sw.Write("\r\n");
                    sw.Write(Log_Write);
                }
            }
        }
        //使用GSM器件启动时每秒轮询器件注册状态
        private void Net_timer_Tick(object sender, EventArgs e)
        {
            // ReadExisting returns only bytes already received, so the reply to this query may be
            // picked up by a later tick.
            COMPort.WriteLine("AT+CREG?\r\n");
            RecvBuffer = COMPort.ReadExisting();
            // Either a registered CREG reply or an attached CGATT reply marks the network
            // connected.
            if (RecvBuffer.Contains("+CREG: 0,1") || RecvBuffer.Contains("+CGATT: 1"))
            {
                net_panel.BackColor = Color.SkyBlue;
                Net_Status.Text = Rm.GetString("Net_Connect");
                Net_Start_Btn.Text = Rm.GetString("Net_close");
            }
            else if (RecvBuffer.Contains("+CREG: 0,2") && Net_Status.Text != Rm.GetString("Net_wait"))
            {
                net_panel.BackColor = Color.DarkGray;
                Net_Status.Text = Rm.GetString("Net_N/C");
                Net_Start_Btn.Text = Rm.GetString("Net_open");
            }
            else if (RecvBuffer.Contains("+CREG: 0,0") || RecvBuffer.Contains("+CGATT: 0"))
            {
                net_panel.BackColor = Color.DarkGray;
                Net_Status.Text = Rm.GetString("Net_N/C");
                Net_Start_Btn.Text = Rm.GetString("Net_open");
            }
            else
                COMPort.WriteLine("AT+CGATT?\r\n");
        }

        //点击启动或关闭GSM指令
        private void Net_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The status label's text is the state: not connected runs the connect sequence,
                // connected detaches, and any other text, such as waiting, does nothing.
                if (Net_Status.Text == Rm.GetString("Net_N/C"))
                {
                    Net_Start_Btn.Text = Rm.GetString("Net_open");
                    if (!COMPort.IsOpen)
                    {
                        string ErrorString = Rm.GetString("Net_NotOpen");
                        string warning = "Error!";
                        MessageBox.Show(ErrorString, warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        Net_Status.Text = Rm.GetString("Net_wait");
                        Net_Start_Btn.Text = Rm.GetString("Net_close");
                        // Defines context 1 and requests attach, then sets the function level to 0
                        // and, after a 5 second pause that blocks the form, back to 1.
                        COMPort.WriteLine("AT+CGDCONT=1,\"IP\",\"INTERNET\"\r\n");
                        COMPort.WriteLine("AT+CGATT=1\r\n");
                        COMPort.WriteLine("AT+CFUN=0\r\n");
                        Thread.Sleep(5000);
                        COMPort.WriteLine("AT+CFUN=1\r\n");
                    }
                }
                else if (Net_Status.Text == Rm.GetString("Net_Connect"))
                {
                    Net_Start_Btn.Text = Rm.GetString("Net_open");
                    // Only the detach command is sent; the status label changes when Net_timer
                    // next reads a reply.
                    COMPort.WriteLine("AT+CGATT= 0\r\n");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region 示範語言切換
        //示範語言改變-使用線程
        private void Change_Language(string lang)
        {
            //Local Language settings
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-TW");
            // Replaces the culture set on the line above, so lang decides which resources are
            // loaded.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            // Reads the same resources InitializeComponent used, now for the new UI culture.
            ComponentResourceManager res = new ComponentResourceManager(typeof(Form1));
            ChangeLanguage(this, res);
        }

        //改變窗口中語言
        private void ChangeLanguage(Control ctrl, ComponentResourceManager res)
        {
            // Resources are looked up by each control's Name, so renaming a control separates it
            // from its localized text and layout.
            res.ApplyResources(ctrl, ctrl.Name, Thread.CurrentThread.CurrentUICulture);
            // Recurses through child controls so labels inside panels and group boxes are
            // localized too.
            foreach (Control subCtrl in ctrl.Controls)
            {
                ChangeLanguage(subCtrl, res);
            }
        }

        //应用樣式選擇選單中點擊中文的事件
        private void BtnChinese_Click(object sender, EventArgs e)
        {
            Change_Language("zh-TW");
        }

        //应用樣式選擇選單中點擊英語的事件
        private void BtnEnglish_Click(object sender, EventArgs e)
        {
            Change_Language("en-US");
        }
        #endregion

        //查看库文件版本号和日期
        private void Version_MenuItem_Click(object sender, EventArgs e)
        {
            Version_Form versionForm = new Version_Form();
            // Version data is read and the date set before the dialog is shown modally.
            versionForm.ReadLib_Version();
            versionForm.SetVersionDate();
            versionForm.ShowDialog();
        }
    }
}
