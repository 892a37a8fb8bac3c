using System;
using System.Threading;
using System.Windows.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 等待框: runs the work on a worker thread and stays up, modal, until it ends. A failure in the
    /// work is thrown again from the constructor once the box has closed.
    /// </summary>
    public partial class frmWaitingBox : Form
    {
        private readonly EventHandler work;
        private Exception failure;

        public frmWaitingBox(EventHandler work)
        {
            InitializeComponent();
            this.work = work;
            ShowDialog();
            if (failure != null) throw failure;
        }

        private void frmWaitingBox_Shown(object sender, EventArgs e)
        {
            new Thread(() =>
            {
                try
                {
                    work(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                BeginInvoke(new Action(Close));
            }) { IsBackground = true }.Start();
        }
    }
}
