using System.Windows.Controls;

namespace AutoScale.UserControls
{
    /// <summary>
    /// 工单排程表头: the column titles above the six schedule rows.
    /// </summary>
    public partial class ucWoScheduleHead : UserControl
    {
        public ucWoScheduleHead()
        {
            InitializeComponent();
        }
    }
}
