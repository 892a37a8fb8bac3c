/*
 * Shows whether a manual scale is online by swapping one image, and carries a machine number
 * string. The online flag follows the same pattern as ucFuncButton.AutoMode: a registered
 * property's callback forwards to a CLR setter, which stores the value and picks the image.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace AutoScale.UserControls
{
    /// <summary>
    /// ucManualScaleLight.xaml 的交互逻辑
    /// </summary>
    public partial class ucManualScaleLight : UserControl
    {
        /// <summary>
        /// Attached bool that actually holds the SWSOnLine value; it defaults to false.
        /// </summary>
        public static readonly DependencyProperty GradeProperty1 =
        DependencyProperty.RegisterAttached("Grade1", typeof(bool), typeof(ucManualScaleLight), new UIPropertyMetadata(false));
        /// <summary>
        /// When the registered SWSOnLine property changes, this callback passes the value to the
        /// CLR setter, which refreshes imgSWS1.
        /// </summary>
        public static readonly DependencyProperty xSWS1OnLine = DependencyProperty.Register("SWSOnLine", typeof(bool), typeof(ucManualScaleLight), new PropertyMetadata(false, delegate(DependencyObject p, DependencyPropertyChangedEventArgs args)
        {
            var control = (ucManualScaleLight)p;
            control.SWSOnLine = (bool)args.NewValue;
        }));
        public bool SWSOnLine
        {
            // Reads GradeProperty1, not xSWS1OnLine, so the current state is whatever was last
            // written through the setter.
            get { return (bool)GetValue(GradeProperty1); }
            set
            {
                SetValue(GradeProperty1, value);
                try
                {
                    // true shows ManualButton4.png and false shows ManualButton3.png. A failure to
                    // load the image is swallowed, so the stored value still changes.
                    imgSWS1.Source = value ? new BitmapImage(new Uri("../Images/ManualButton4.png", UriKind.Relative)) : new BitmapImage(new Uri("../Images/ManualButton3.png", UriKind.Relative));
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Plain string property with no callback and a null default.
        /// </summary>
        public static readonly DependencyProperty xMachineNo = DependencyProperty.Register("MachineNo", typeof(string), typeof(ucManualScaleLight));
        public string MachineNo
        {
            get { return (string)GetValue(xMachineNo); }
            set { SetValue(xMachineNo, value); }
        }
        public ucManualScaleLight()
        {
            InitializeComponent();
        }
    }
}
