/*
 * Fills one schedule row from its four text properties and its state and style values; setting the
 * properties alone changes nothing on screen until BindData is called.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace AutoScale.UserControls
{
    /// <summary>
    /// 工单排程行: one row of the schedule; BindData puts the texts and the state colour on it.
    /// </summary>
    public partial class ucWoSchedule : UserControl
    {
        public ucWoSchedule()
        {
            InitializeComponent();
        }

        public string C0Text { get; set; }
        public string C1Text { get; set; }
        public string C2Text { get; set; }
        public string C3Text { get; set; }
        public uc.WoScheduleColor TbColor { get; set; }
        public uc.UserControlStyles TbStyle { get; set; }

        public void BindData()
        {
            tb0.Text = C0Text;
            tb1.Text = C1Text;
            tb2.Text = C2Text;
            tb3.Text = C3Text;
            // Finished turns the texts gray, Running green, any other state black.
            Brush color = TbColor == uc.WoScheduleColor.Finished ? Brushes.Gray
                : TbColor == uc.WoScheduleColor.Running ? Brushes.Green : Brushes.Black;
            tb0.Foreground = tb1.Foreground = tb2.Foreground = tb3.Foreground = color;
            // Only a DownSide row gets a bottom edge; the other three sides are always 1.
            bdRow.BorderThickness = new Thickness(1, 1, 1, TbStyle == uc.UserControlStyles.DownSide ? 1 : 0);
        }
    }
}
