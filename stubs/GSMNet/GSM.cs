// Stand-in for the modem maker's GSMNet library, which no registry serves: only what GSMNetDemo calls.
// It drives a GSM modem with AT commands (GSM 07.05/07.07, SMS in text mode) over a serial port,
// on a thread of its own. Port n is COMn on Windows, /dev/ttyUSBn elsewhere.
// Codes: 0 ok, -1 port not open or busy, -2 timed out, -3 refused by the modem, -7 still sending.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GSMNet
{
    /// <summary>
    /// 短信: mode 0 = 7-bit, 8 = UCS2
    /// </summary>
    public class Encode_Msg
    {
        public int mode;
        public string phoneNumber;
        public string msg;
        public string time;
    }

    public static class GSM
    {
        static SerialPort port;
        static Thread worker;
        static volatile bool running;
        static readonly object sync = new object();
        static readonly Queue<Encode_Msg> inbox = new Queue<Encode_Msg>();
        static Encode_Msg outgoing;
        static volatile int modemStatus = -1, reg, signal, cmdStatus;

        //打开串口, 输入PIN码并设置短信为文本模式
        public static int GM_SYS_InitModem(string pin, int portNumber)
        {
            Stop();
            string name = (Environment.OSVersion.Platform == PlatformID.Win32NT ? "COM" : "/dev/ttyUSB") + portNumber;
            port = new SerialPort(name, 115200, Parity.None, 8, StopBits.One);
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                port = null;
                return -1;
            }
            int code = Code(Command("ATE0", 1000));
            if (code == 0)
            {
                string pinState = Command("AT+CPIN?", 1000);
                code = Code(pinState);
                if (code == 0 && pinState.Contains("SIM PIN"))
                    code = Code(Command("AT+CPIN=\"" + pin + "\"", 5000));
            }
            foreach (string cmd in new[] { "AT+CMGF=1", "AT+CSCS=\"IRA\"", "AT+CSDH=1" })
            {
                if (code == 0) code = Code(Command(cmd, 1000));
            }
            if (code != 0)
            {
                Stop();
                return code;
            }
            modemStatus = 0;
            cmdStatus = 0;
            running = true;
            worker = new Thread(Run) { IsBackground = true };
            worker.Start();
            return 0;
        }

        public static int GM_SYS_CheckModemStatus()
        {
            return modemStatus;
        }

        //+CREG的stat: 0未注册, 1本地, 2搜索中, 3被拒绝, 5漫游
        public static int GM_SYS_CheckReg()
        {
            return reg;
        }

        //+CSQ的rssi
        public static int GM_SYS_CheckSignal()
        {
            return signal;
        }

        //取出一条新短信, 没有时返回0
        public static int GM_SMS_GetNewMsg(ref Encode_Msg msg)
        {
            lock (sync)
            {
                if (inbox.Count == 0) return 0;
                msg = inbox.Dequeue();
                return 1;
            }
        }

        //交给发送线程, 结果由GM_SYS_CheckCmdStatus取得
        public static int GM_SMS_SendMsg(Encode_Msg msg)
        {
            lock (sync)
            {
                if (!running || outgoing != null) return -1;
                outgoing = msg;
                cmdStatus = -7;
                return 0;
            }
        }

        public static int GM_SYS_CheckCmdStatus()
        {
            return cmdStatus;
        }

        static void Stop()
        {
            running = false;
            if (worker != null) worker.Join();
            worker = null;
            if (port != null) port.Close();
            port = null;
            modemStatus = -1;
            reg = 0;
            signal = 0;
            lock (sync)
            {
                inbox.Clear();
                outgoing = null;
            }
        }

        //发送线程: 有短信时发送, 否则查询注册、信号和未读短信
        static void Run()
        {
            while (running)
            {
                Encode_Msg msg;
                lock (sync) msg = outgoing;
                try
                {
                    if (msg != null) Send(msg);
                    else Poll();
                }
                catch (Exception)
                {
                    modemStatus = -1;
                }
                if (msg == null) Thread.Sleep(300);
            }
        }

        static void Poll()
        {
            string answer = Command("AT+CREG?", 1000);
            modemStatus = Code(answer);
            reg = Number(answer, @"\+CREG: \d+,(\d+)", 0);
            signal = Number(Command("AT+CSQ", 1000), @"\+CSQ: (\d+)", 99);
            answer = Command("AT+CMGL=\"REC UNREAD\"", 5000) ?? "";
            foreach (Match index in Regex.Matches(answer, @"\+CMGL: (\d+)"))
            {
                Read(index.Groups[1].Value);
            }
        }

        //+CMGR: <stat>,<oa>,[<alpha>],<scts>,<tooa>,<fo>,<pid>,<dcs>,... 下一行为内容
        static void Read(string index)
        {
            Match m = Regex.Match(Command("AT+CMGR=" + index, 5000) ?? "",
                "\\+CMGR: \"[^\"]*\",\"([^\"]*)\",[^,]*,\"([^\"]*)\",\\d+,\\d+,\\d+,(\\d+)[^\\n]*\\n(.*)\\r\\n\\r\\nOK", RegexOptions.Singleline);
            if (!m.Success) return;
            Encode_Msg msg = new Encode_Msg();
            msg.phoneNumber = m.Groups[1].Value;
            msg.time = m.Groups[2].Value;
            msg.mode = (int.Parse(m.Groups[3].Value) & 0x0C) == 8 ? 8 : 0;
            msg.msg = m.Groups[4].Value;
            if (msg.mode == 8)
            {
                byte[] bytes = new byte[msg.msg.Length / 2];
                for (int i = 0; i < bytes.Length; i++)
                    bytes[i] = Convert.ToByte(msg.msg.Substring(2 * i, 2), 16);
                msg.msg = Encoding.BigEndianUnicode.GetString(bytes);
            }
            lock (sync) inbox.Enqueue(msg);
            Command("AT+CMGD=" + index, 5000);
        }

        //文本模式发送: UCS2时内容以十六进制输入
        static void Send(Encode_Msg msg)
        {
            int code = Code(Command("AT+CSMP=17,167,0," + msg.mode, 1000));
            if (code == 0)
            {
                port.DiscardInBuffer();
                port.Write("AT+CMGS=\"" + msg.phoneNumber + "\"\r");
                code = Code(Answer(5000, "> "));
            }
            if (code == 0)
            {
                string text = msg.mode == 8 ? BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes(msg.msg)).Replace("-", "") : msg.msg;
                port.Write(text + "\x1a");
                code = Code(Answer(30000, "\r\nOK\r\n"));
            }
            lock (sync)
            {
                cmdStatus = code;
                outgoing = null;
            }
        }

        // 发送一条AT命令, 返回到最终结果为止的回应, 超时为null
        static string Command(string cmd, int timeout)
        {
            port.DiscardInBuffer();
            port.Write(cmd + "\r");
            return Answer(timeout, "\r\nOK\r\n");
        }

        static string Answer(int timeout, string end)
        {
            StringBuilder received = new StringBuilder();
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeout)
            {
                if (port.BytesToRead > 0) received.Append(port.ReadExisting());
                else Thread.Sleep(10);
                string s = received.ToString();
                if (s.EndsWith(end) || (s.Contains("ERROR") && s.EndsWith("\r\n"))) return s;
            }
            return null;
        }

        static int Code(string answer)
        {
            if (answer == null) return -2;
            return answer.Contains("ERROR") ? -3 : 0;
        }

        static int Number(string answer, string pattern, int none)
        {
            Match m = Regex.Match(answer ?? "", pattern);
            return m.Success ? int.Parse(m.Groups[1].Value) : none;
        }
    }
}
