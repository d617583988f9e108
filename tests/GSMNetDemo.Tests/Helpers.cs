using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GSMNetDemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GSMNetDemo.Tests
{
    // The stand-in modem (stubs/modem/modem.py) on /dev/ttyUSB<n> for one test.
    sealed class Modem : IDisposable
    {
        /// <summary>
        /// The nearest ancestor of the build output that holds GSMNetDemo.slnx; the paths to the
        /// stub script and to Form1.cs are built from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        readonly Process process;
        readonly string link;

        public Modem(int n, string options = "")
        {
            link = "/dev/ttyUSB" + n;
            process = Process.Start(new ProcessStartInfo("python3", Root + "/stubs/modem/modem.py " + link + " " + options) { UseShellExecute = false });
            // Polls every 50 ms, for at most 100 × 50 ms = 5 s, until the device path exists, then
            // returns either way.
            for (int i = 0; i < 100 && !File.Exists(link); i++) Thread.Sleep(50);
        }

        public void Dispose()
        {
            // Sends the kill command's default signal, then waits for the process to exit, so it
            // is gone before the next test starts.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "GSMNetDemo.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    // Form1 shown as the program shows it, run from the build output where log/ is.
    sealed class Screen : IDisposable
    {
        public readonly Form1 Form;

        public Screen()
        {
            // Relative paths such as log/ and the AT_CMD.txt read by the form resolve against the
            // build output.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Form = new Form1();
            Form.Show();
            // Processes pending window messages from Show before a test reads any control.
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches nested controls too; a name that matches nothing makes the [0] index throw.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        public ToolStripItem Menu(string name)
        {
            ToolStripItemCollection items = Get<MenuStrip>("menuStrip").Items;
            // Looks among the top-level items first, then in the language drop-down.
            return items[name] ?? ((ToolStripMenuItem)items["language_MenuItem"]).DropDownItems[name];
        }

        // what the timer would call once a second
        public void Tick(string handler)
        {
            // Calls the private handler with a null sender, as a timer tick would call it but
            // without waiting for one.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty });
        }

        public string Rm(string key)
        {
            return ((System.Resources.ResourceManager)typeof(Form1).GetField("Rm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).GetString(key);
        }

        // picks the port in a port combo box and starts GSMNet on it
        public void Init(string port)
        {
            Get<ComboBox>("C_SelComMd").SelectedItem = port;
            Click("Init_button");
        }

        public static string Log(string name)
        {
            // A missing log reads as an empty string, so Contains checks fail rather than throw.
            return File.Exists("log/" + name) ? File.ReadAllText("log/" + name) : "";
        }

        public void Dispose()
        {
            // COMPort is static and outlives the form, so it is closed here before the next test
            // opens it.
            if (Form1.COMPort.IsOpen) Form1.COMPort.Close();
            Form.Dispose();
        }
    }
}
