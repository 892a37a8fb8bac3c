/*
 * Displays manual-scale weighing information: work order, batch, material, set weight, upper and
 * lower overweight limits and actual weight. Each value is a string dependency property, so it can
 * be the target of a data binding or be set from code. The control adds no logic beyond
 * InitializeComponent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace AutoScale.UserControls
{
    /// <summary>
    /// ucManualScaleInfo.xaml 的交互逻辑
    /// </summary>
    public partial class ucManualScaleInfo : UserControl
    {
        /// <summary>
        /// Registered with no metadata, so each property defaults to null and has no change
        /// callback. Values are stored as preformatted strings, not numbers.
        /// </summary>
        public static readonly DependencyProperty WorkOrderNoProperty=  DependencyProperty.Register("WorkOrderNo", typeof(String), typeof(ucManualScaleInfo));
        public static readonly DependencyProperty BatchProperty = DependencyProperty.Register("Batch", typeof(String), typeof(ucManualScaleInfo));
        public static readonly DependencyProperty MaterialNoProperty = DependencyProperty.Register("MaterialNo", typeof(String), typeof(ucManualScaleInfo));
        public static readonly DependencyProperty SetWeightProperty = DependencyProperty.Register("SetWeight", typeof(String), typeof(ucManualScaleInfo));
        public static readonly DependencyProperty OverweightUpProperty = DependencyProperty.Register("OverweightUp", typeof(String), typeof(ucManualScaleInfo));
        public static readonly DependencyProperty OverweightDownProperty = DependencyProperty.Register("OverweightDown", typeof(String), typeof(ucManualScaleInfo));
        public static readonly DependencyProperty ActualWeightProperty = DependencyProperty.Register("ActualWeight", typeof(String), typeof(ucManualScaleInfo));

        /// <summary>
        /// Wrappers only call GetValue and SetValue, because bindings set the dependency property
        /// directly and skip these accessors.
        /// </summary>
        public string WorkOrderNo
        {
            get { return (String)GetValue(WorkOrderNoProperty); }
            set { SetValue(WorkOrderNoProperty, value);}
        }
        public string Batch
        {
            get { return (String)GetValue(BatchProperty); }
            set { SetValue(BatchProperty, value); }
        }
        public string MaterialNo
        {
            get { return (String)GetValue(MaterialNoProperty); }
            set { SetValue(MaterialNoProperty, value); }
        }
        public string SetWeight
        {
            get { return (String)GetValue(SetWeightProperty); }
            set { SetValue(SetWeightProperty, value); }
        }
        public string OverweightUp
        {
            get { return (String)GetValue(OverweightUpProperty); }
            set { SetValue(OverweightUpProperty, value); }
        }
        public string OverweightDown
        {
            get { return (String)GetValue(OverweightDownProperty); }
            set { SetValue(OverweightDownProperty, value); }
        }
        public string ActualWeight
        {
            get { return (String)GetValue(ActualWeightProperty); }
            set { SetValue(ActualWeightProperty, value); }
        }

        public ucManualScaleInfo()
        {
            InitializeComponent();
        }
    }
}
