/*
 * Drives Form1 through the Screen helper and, where a modem is needed, through a Modem process on
 * a /dev/ttyUSB path, then checks control texts, timer-driven status changes, the two language
 * resources and the files under log/. Timer handlers are called directly with Screen.Tick instead
 * of waiting for the timers. A Thread.Sleep comes first, so that the GSMNet worker thread has
 * polled the modem at least once. Tests that read a log delete it first, so the assertions see
 * only this run's lines. Runs are serialized in Helpers.cs because tests share the current
 * directory, the log files, the device paths and the static Form1.COMPort.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GSMNetDemo.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void Start_ShowsEnglishWindowWith7BitCodingAndReadsAtCommands()
        {
            using (Screen s = new Screen())
            {
                Assert.Equal("Init", s.Text("Init_button"));
                Assert.Equal("Not connected", s.Text("Net_Status"));
                Assert.Equal("7-bit", s.Text("SMS_coding_combox"));
                // Expects one ModemCmd entry per non-empty line of AT_CMD.txt, so a file with five
                // commands and a trailing blank line must give a count of 5.
                Assert.Equal(File.ReadAllLines("log/AT_CMD.txt").Count(l => l != ""), s.Form.ModemCmd.Count);
            }
        }

        [Fact]
        public void LanguageMenu_SwitchesControlTextsAndStatusStrings()
        {
            using (Screen s = new Screen())
            {
                // This item is not on the top-level menu, so Screen.Menu finds it in the
                // language_MenuItem drop-down.
                s.Menu("chines_MenuItem").PerformClick();
                Assert.Equal("AT 測試", s.Text("AT_button"));
                // Compares against Rm rather than a literal, so the test also proves that the
                // label was refreshed from the newly chosen culture; the next line then pins the
                // zh-TW text itself.
                Assert.Equal(s.Rm("Net_N/C"), s.Text("Net_Status"));
                Assert.Equal("未連線", s.Rm("Net_N/C"));
                s.Menu("english_MenuItem").PerformClick();
                Assert.Equal("AT test", s.Text("AT_button"));
                Assert.Equal("Not connected", s.Rm("Net_N/C"));
            }
        }

        [Fact]
        public void EveryStringForm1Reads_IsInBothLanguages()
        {
            // Reads the source text from the repository root and collects every literal key passed
            // as Rm.GetString("..."); keys built at run time or passed through a variable are not
            // matched.
            string code = File.ReadAllText(Modem.Root + "/src/GSMNetDemo_cs/Form1.cs");
            ResourceManager rm = new ResourceManager("GSMNetDemo.LanguageResource", typeof(Form1).Assembly);
            foreach (string culture in new[] { "", "zh-TW" })
            {
                // The empty name is the invariant (neutral) culture, and tryParents false stops a
                // key that exists only in the neutral set from counting for zh-TW.
                ResourceSet set = rm.GetResourceSet(new CultureInfo(culture), true, false);
                foreach (Match m in Regex.Matches(code, "Rm\\.GetString\\(\"([^\"]+)\"\\)"))
                    Assert.True(set.GetString(m.Groups[1].Value) != null, m.Groups[1].Value + " missing in '" + culture + "'");
            }
        }

        [Fact]
        public void VersionMenu_ShowsGSMNetVersionAndDate()
        {
            using (Screen s = new Screen())
            {
                string shown = null;
                // A Windows Forms timer ticks through the message loop. If the menu click opens
                // the dialog modally and blocks, the tick still runs inside the dialog's loop,
                // reads both labels and closes the dialog, which lets PerformClick return.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (o, e) =>
                {
                    Form dialog = Application.OpenForms.OfType<Version_Form>().FirstOrDefault();
                    // The first tick may come before the dialog exists; the closure then just
                    // waits 200 ms for the next tick.
                    if (dialog == null) return;
                    shown = dialog.Controls["Version_label"].Text + " " + dialog.Controls["Date_label"].Text;
                    closer.Stop();
                    dialog.Close();
                };
                closer.Start();
                s.Menu("Version_MenuItem").PerformClick();
                // The expected text is the GSMNet assembly version, a space, and the DLL's last
                // write time to the minute in yyyy/MM/dd HH:mm form.
                Assert.Equal("GSMNet " + typeof(GSMNet.GSM).Assembly.GetName().Version
                    + " " + File.GetLastWriteTime(typeof(GSMNet.GSM).Assembly.Location).ToString("yyyy/MM/dd HH:mm"), shown);
            }
        }

        [Fact]
        public void PortLists_ShowSerialPortsSortedByNumber()
        {
            // The modems are created with the higher number first, so a list that merely kept
            // creation order would fail the sort check below.
            using (new Modem(2))
            using (new Modem(1))
            using (Screen s = new Screen())
            {
                foreach (string box in new[] { "C_SelComMd", "C_SelComAT" })
                {
                    string[] ports = s.Get<ComboBox>(box).Items.Cast<string>().ToArray();
                    Assert.Contains("/dev/ttyUSB1", ports);
                    Assert.Contains("/dev/ttyUSB2", ports);
                    // Strips everything but digits, so /dev/ttyUSB2 becomes 2 and /dev/ttyUSB10
                    // becomes 10. The order is therefore numeric, where a string sort would put 10
                    // before 2.
                    int[] numbers = ports.Select(p => int.Parse(Regex.Replace(p, "[^0-9]", ""))).ToArray();
                    Assert.Equal(numbers.OrderBy(n => n), numbers);
                }
            }
        }

        [Fact]
        public void Init_OnPortWithoutModem_ShowsFailCode()
        {
            using (Screen s = new Screen())
            {
                // No modem is attached here, so code -1 (the port would not open) and code -2 (it
                // opened but ATE0 timed out) are both accepted.
                s.Init("/dev/ttyS0");
                Assert.Matches("^Modem init fail, code: -[12]$", s.Text("Modem_Status"));
            }
        }

        [Theory]
        [InlineData("--pin 0000", "Modem init success")]
        [InlineData("--pin 1234", "Modem init fail, code: -3")]
        public void Init_EntersSimPinAndShowsTheModemsAnswer(string pin, string status)
        {
            using (new Modem(1, pin))
            using (Screen s = new Screen())
            {
                s.Init("/dev/ttyUSB1");
                Assert.Equal(status, s.Text("Modem_Status"));
            }
        }

        [Fact]
        public void Poll_ShowsHomeRegistrationSignalAndBlinksLed()
        {
            using (new Modem(1, "--creg 1 --csq 17"))
            using (Screen s = new Screen())
            {
                s.Init("/dev/ttyUSB1");
                Assert.Equal("Modem init success", s.Text("Modem_Status"));
                // The worker pauses 300 ms between polls, so one second leaves time for an
                // AT+CREG? and AT+CSQ round before the handler reads GM_SYS_CheckReg and
                // GM_SYS_CheckSignal.
                Thread.Sleep(1000);
                s.Tick("timer1_Tick");
                Assert.Equal("Modem OK", s.Text("Modem_Status"));
                Assert.Equal("Registered, home network", s.Text("Singal_Status"));
                // The +CSQ rssi value is expected to be shown as the raw number.
                Assert.Equal("17", s.Text("Singal_Value"));
                Assert.Equal(System.Drawing.Color.Green, s.Get<Label>("Singal_led").BackColor);
                // A second tick must flip the LED from green to white, so the blink alternates
                // once per tick.
                s.Tick("timer1_Tick");
                Assert.Equal(System.Drawing.Color.White, s.Get<Label>("Singal_led").BackColor);
            }
        }

        [Theory]
        [InlineData(2, "Searching for a network")]
        [InlineData(3, "Registration denied")]
        [InlineData(5, "Registered, roaming")]
        [InlineData(0, "Not registered")]
        public void Poll_ShowsRegistrationWithLedOffUnlessRegistered(int stat, string text)
        {
            using (new Modem(1, "--creg " + stat))
            using (Screen s = new Screen())
            {
                s.Init("/dev/ttyUSB1");
                Thread.Sleep(1000);
                s.Tick("timer1_Tick");
                Assert.Equal(text, s.Text("Singal_Status"));
                Assert.Equal(System.Drawing.Color.DarkGray, s.Get<Label>("Singal_led").BackColor);
            }
        }

        [Fact]
        public void Receive_ShowsEachInboxMessageAndLogsIt()
        {
            string inbox = Path.GetFullPath("inbox.txt");
            // Each inbox line is the number, the coding, the timestamp and the text, separated by
            // tabs. The second line exercises the UCS2 path with non-ASCII text.
            File.WriteAllText(inbox, "+886912345678\t7bit\t26/12/10,09:30:00+32\tHello, world\n"
                + "0987654321\tucs2\t26/12/10,09:31:05+32\t你好，世界\n");
            File.Delete("log/Recv_SMSlog.txt");
            using (new Modem(1, "--inbox " + inbox))
            using (Screen s = new Screen())
            {
                s.Init("/dev/ttyUSB1");
                // Allows time for a poll to read both messages into the GSMNet queue before the
                // first tick.
                Thread.Sleep(1500);
                s.Tick("timer1_Tick");
                // Each tick is expected to show one message, in arrival order. Recv_Len counts
                // characters: "Hello, world" is 12, and "你好，世界" with its full-width comma is 5.
                Assert.Equal(new[] { "+886912345678", "26/12/10,09:30:00+32", "7Bits", "Hello, world", "12" },
                    new[] { "Recvphone_textBox", "Recv_time", "Recv_mode", "Recv_SMS_content", "Recv_Len" }.Select(s.Text));
                s.Tick("timer1_Tick");
                Assert.Equal(new[] { "0987654321", "UCS2", "你好，世界", "5" },
                    new[] { "Recvphone_textBox", "Recv_mode", "Recv_SMS_content", "Recv_Len" }.Select(s.Text));
                // Assert.Equal on the whole file means the log separates entries with CRLF and has
                // no line break after the last one.
                Assert.Equal("SMS received [time: 26/12/10,09:30:00+32] [phone: +886912345678] [content: Hello, world]\r\n"
                    + "SMS received [time: 26/12/10,09:31:05+32] [phone: 0987654321] [content: 你好，世界]", Screen.Log("Recv_SMSlog.txt"));
            }
        }

        [Fact]
        public void Send_Ucs2ToTwoNumbers_ReachesOutboxAndLogsEach()
        {
            string outbox = Path.GetFullPath("outbox.txt");
            File.Delete(outbox);
            File.Delete("log/SMSlog.txt");
            using (new Modem(1, "--outbox " + outbox))
            using (Screen s = new Screen())
            {
                s.Init("/dev/ttyUSB1");
                // Index 1 of the coding box is expected to be UCS2, which the outbox lines below
                // confirm as ucs2.
                s.Get<ComboBox>("SMS_coding_combox").SelectedIndex = 1;
                // Numbers separated by ';' are expected to be sent one at a time, each getting its
                // own outbox line and its own log entry numbered from 1.
                s.Get<TextBox>("Sendphone_textBox").Text = "0912345678;+886987654321";
                s.Get<TextBox>("Send_SMS_content").Text = "簡訊 test";
                s.Click("SendSMS_button");
                // Read straight after the click, so the handler is expected to finish both sends
                // before it returns.
                Assert.Equal("Send success", s.Text("Send_Status"));
                Assert.Equal(new[] { "0912345678\tucs2\t簡訊 test", "+886987654321\tucs2\t簡訊 test" }, File.ReadAllLines(outbox));
                string log = Screen.Log("SMSlog.txt");
                Assert.Contains("SMS 1 [phone: 0912345678]: sent", log);
                Assert.Contains("SMS 2 [phone: +886987654321]: sent", log);
            }
        }

        [Fact]
        public void Send_7BitToRefusedNumber_ShowsFailAndLogsCode()
        {
            File.Delete("log/SMSlog.txt");
            using (new Modem(1))
            using (Screen s = new Screen())
            {
                s.Init("/dev/ttyUSB1");
                s.Get<TextBox>("Sendphone_textBox").Text = "09-12";
                s.Get<TextBox>("Send_SMS_content").Text = "hello";
                s.Click("SendSMS_button");
                Assert.Equal("Send fail", s.Text("Send_Status"));
                // A rejected number should log the GSMNet code, here -3 for an ERROR answer, in
                // this exact format.
                Assert.Contains("SMS 1 [phone: 09-12]: send fail ([code: -3]).", Screen.Log("SMSlog.txt"));
            }
        }
        [Fact]
        public void AtTest_SendsEachCommandShowsAnswersAndClosesOnSecondClick()
        {
            File.Delete("log/ATlog.txt");
            using (new Modem(2))
            using (Screen s = new Screen())
            {
                // The AT test uses its own combo box and the static Form1.COMPort rather than
                // GSMNet, so no Init is needed.
                s.Get<ComboBox>("C_SelComAT").SelectedItem = "/dev/ttyUSB2";
                s.Click("AT_button");
                Assert.Equal("Close AT", s.Text("AT_button"));
                foreach (string shown in new[] { s.Text("textBox6"), Screen.Log("ATlog.txt") })
                {
                    // Each expected fragment must appear both on screen in textBox6 and in
                    // ATlog.txt.
                    Assert.Contains("\r\nATI\r\n", shown);
                    Assert.Contains("GSMNet stand-in modem", shown);
                    Assert.Contains("+CSQ: 20,99", shown);
                }
                s.Click("AT_button");
                Assert.Equal("AT test", s.Text("AT_button"));
                Assert.False(Form1.COMPort.IsOpen);
            }
        }

        [Fact]
        public void Network_AttachAndDetachFollowTheModem()
        {
            using (new Modem(2, "--creg 2"))
            using (Screen s = new Screen())
            {
                s.Get<ComboBox>("C_SelComAT").SelectedItem = "/dev/ttyUSB2";
                s.Click("AT_button");
                // Passing null as the target never matches the label, so all three ticks run; the
                // status must stay Not connected until the button is clicked.
                Assert.Equal("Not connected", NetAfterTicks(s, 3, null));
                s.Click("Net_Start_Btn");
                Assert.Equal("Connecting...", s.Text("Net_Status"));
                Assert.Equal("Connected", NetAfterTicks(s, 3, "Connected"));
                Assert.Equal("Disconnect", s.Text("Net_Start_Btn"));
                s.Click("Net_Start_Btn");
                Assert.Equal("Not connected", NetAfterTicks(s, 2, null));
                // Calls the public SendAndRecv directly to ask the modem whether it is still
                // attached, and expects the answer in textBox6 to report detached (+CGATT: 0).
                s.Form.SendAndRecv(new _CMD { Command = "AT+CGATT?", Response = "OK", TimeOut = 1000 });
                Assert.Contains("+CGATT: 0", s.Text("textBox6"));
                Assert.Equal("Connect", s.Text("Net_Start_Btn"));
            }
        }

        // ticks Net_timer up to the given times, or until the label reads until
        static string NetAfterTicks(Screen s, int ticks, string until)
        {
            // Stops early once the label equals the target. The total wait is at most ticks × 300
            // ms, for example 900 ms for three ticks.
            for (int i = 0; i < ticks && s.Text("Net_Status") != until; i++)
            {
                Thread.Sleep(300);
                s.Tick("Net_timer_Tick");
            }
            return s.Text("Net_Status");
        }
    }
}
