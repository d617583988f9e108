/*
 * Fills the form's two labels from the assembly containing GSM: its version number and its file's
 * last-write time, each set only when its method is called.
 */
using System.IO;
using System.Windows.Forms;
using GSMNet;

namespace GSMNetDemo
{
    public partial class Version_Form : Form
    {
        public Version_Form()
        {
            InitializeComponent();
        }

        //显示GSMNet库的版本号
        public void ReadLib_Version()
        {
            Version_label.Text = "GSMNet " + typeof(GSM).Assembly.GetName().Version;
        }

        //显示GSMNet库文件的日期
        public void SetVersionDate()
        {
            // The time comes from the assembly file on disk, shown as year/month/day and 24-hour
            // time.
            Date_label.Text = File.GetLastWriteTime(typeof(GSM).Assembly.Location).ToString("yyyy/MM/dd HH:mm");
        }
    }
}
