using System.Windows;
using System.Windows.Media;

namespace AutoScale
{
    /// <summary>
    /// 消息框: caption, message and OK; the alarm form shows the message in red.
    /// </summary>
    public partial class WMsgBox : Window
    {
        public WMsgBox(string caption, string message) : this(caption, message, false)
        {
        }

        public WMsgBox(string caption, string message, bool isAlarm)
        {
            InitializeComponent();
            Title = caption;
            tbMessage.Text = message;
            if (isAlarm) tbMessage.Foreground = Brushes.Red;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
