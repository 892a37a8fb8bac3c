using System.Windows.Controls;
using System.Windows.Media;

namespace AutoScale.UserControls
{
    /// <summary>
    /// 单格: shows the Text of its DataContext in the chosen colour.
    /// </summary>
    public partial class SingleCell1 : UserControl
    {
        private uc.CellFontColor fontColor;

        public SingleCell1()
        {
            InitializeComponent();
        }

        public uc.CellFontColor FontColor
        {
            get { return fontColor; }
            set
            {
                fontColor = value;
                tbText.Foreground = value == uc.CellFontColor.Red ? Brushes.Red : Brushes.Black;
            }
        }
    }
}
