/*
 * Provides a WPF control with image buttons for switching the work order (ImgChaDan), ending it
 * (ImgEnd), reset and auto/manual toggling. When Mtd.CommType is 0, the switch and end clicks do
 * the work here: they pick the current work order and batch from one of several realtime value
 * holders, ask for confirmation and then update those holders. Any other CommType raises
 * FuntionButtonClick with a command string for the host to handle. Reset and auto/manual clicks
 * only raise their events. SetButtonStatus enables the three order buttons either from configured
 * level thresholds or from the authority service.
 */
using AutoScale.Business.Common.SystemClass;
using AutoScale.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using AutoScale.BLL;
using AutoScale.BLL.Forms;
using UserAuthorityManagementWinform.BLL;
using System.Configuration;
using Common;
namespace AutoScale.UserControls
{
    /// <summary>
    /// ucFuncButton.xaml 的交互逻辑
    /// </summary>
    public partial class ucFuncButton : UserControl
    {
        /// <summary>
        /// 点击停止按钮的事件
        /// </summary>
        /// <param name="obj"></param>
        public delegate void ClickEventArgs(object obj);
        /// <summary>
        /// Raised only when Mtd.CommType is not 0, with "WO_Switch" from the switch image or
        /// "WO_Ending" from the end image.
        /// </summary>
        public event ClickEventArgs FuntionButtonClick;
        /// <summary>
        /// Attached bool property that actually holds the AutoMode value; it defaults to false.
        /// </summary>
        public static readonly DependencyProperty GradeProperty =
        DependencyProperty.RegisterAttached("Grade", typeof(bool), typeof(ucFuncButton), new UIPropertyMetadata(false));
        /// <summary>
        /// When the registered AutoMode property changes, for example through a binding, this
        /// callback passes the new value to the CLR AutoMode setter so the image is refreshed.
        /// </summary>
        public static readonly DependencyProperty xAutoMode = DependencyProperty.Register("AutoMode", typeof(bool), typeof(ucFuncButton), new PropertyMetadata(false, delegate(DependencyObject p, DependencyPropertyChangedEventArgs args)
        {
            var control = (ucFuncButton)p;
            control.AutoMode = (bool)args.NewValue;
        }));
        public bool AutoMode
        {
            // Reads and writes GradeProperty, not xAutoMode, so the value set through the callback
            // ends up stored in the attached Grade property.
            get { return (bool)GetValue(GradeProperty); }
            set
            {
                SetValue(GradeProperty, value);
                try
                {
                    BitmapImage bm;
                    // true shows the AUTO image and tooltip, false shows the MANUAL ones; only
                    // ImgAM changes.
                    if (value)
                    {
                        this.ImgAM.ToolTip = "AUTO Mode";
                        bm = new BitmapImage(new Uri("../Images/Auto.png", UriKind.Relative));
                        this.ImgAM.Source = bm;
                    }
                    else
                    {
                        this.ImgAM.ToolTip = "MANUAL Mode";
                        bm = new BitmapImage(new Uri("../Images/MANUAL.png", UriKind.Relative));
                        this.ImgAM.Source = bm;
                    }
                }
                catch (Exception)
                {
                    
                    
                }
            }
        }
        public ucFuncButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the current work order out of the queue (jump) after checking that jumping is
        /// allowed, that a work order exists and that the user confirms.
        /// </summary>
        private void ImgChaDan_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // CommType 0 handles the switch here; any other value hands it to the host through
                // FuntionButtonClick.
                if (Mtd.CommType == 0)
                {
                    B_MainForm mainform = new B_MainForm();
                    // B_MainForm decides whether a jump is possible; if not, the W001 alarm is
                    // shown and nothing changes.
                    if (!mainform.CanJumpOrderQueue())
                    {
                        new WMsgBox("ALARM", Application.Current.FindResource("W001").ToString()).ShowDialog();
                        return;
                    }
                    string workOrderNo = RealTimeValue.CurrentWorkOrderNo;
                    int batch = RealTimeValue.CurrentBatch;
                    // Later checks override earlier ones. With FunctionType 0, MachineType 24 and
                    // OnLineManualScaleType 2, the order is first read from RealTimeValue, then
                    // replaced by RealTimeValueMS, and finally by RealTimeValue_2412.
                    if (Mtd.FunctionType == 1)
                    {
                        workOrderNo = SRealTimeValue.CurrentWorkOrderNo;
                        batch = SRealTimeValue.CurrentBatch;
                    }
                    if (Mtd.OnLineManualScaleType >= 2)
                    {
                        workOrderNo = RealTimeValueMS.CurrentWorkOrderNo;
                        batch = RealTimeValueMS.CurrentBatch;
                    }
                    if (Mtd.FunctionType == 0 && Mtd.MachineType == 24)
                    {
                        workOrderNo = RealTimeValue_2412.CurrentWorkOrderNo;
                        batch = RealTimeValue_2412.CurrentBatch;
                    }
                    // With no current work order there is nothing to switch, so the W002 alarm is
                    // shown and the method returns.
                    if (string.IsNullOrEmpty(workOrderNo))
                    {
                        new WMsgBox("ALARM", Application.Current.FindResource("W002").ToString()).ShowDialog();
                        return;
                    }
                    // Answering No leaves every value unchanged.
                    if (MessageBox.Show(Application.Current.FindResource("W003").ToString() + "?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return;
                    }
                    // The update target depends only on FunctionType, SRealTimeValue for 1 and
                    // RealTimeValue otherwise, so RealTimeValue_2412 is not updated directly even
                    // when it supplied the order. The false flag is the one place this differs
                    // from the end handler, which passes true.
                    if (Mtd.FunctionType == 1)
                    {
                        SRealTimeValue.UpdateWorkOrderBatch(workOrderNo, batch, false);
                    }
                    else
                    {
                        RealTimeValue.UpdateWorkOrderBatch(workOrderNo, batch, false);
                    }
                    // Manual-scale values are updated in addition to the main holder when
                    // OnLineManualScaleType is 2 or more.
                    if (Mtd.OnLineManualScaleType >= 2)
                    {
                        RealTimeValueMS.UpdateWorkOrderBatch(workOrderNo, batch, false);
                    }
                    // The same B_MainForm instance that allowed the jump records the jump state
                    // for this order number.
                    mainform.UpdateJumpState(workOrderNo);
                    new WMsgBox("Message", Application.Current.FindResource("W004").ToString()).ShowDialog();
                }
                else
                {
                    // Null check so the click does nothing if no host has subscribed.
                    if (this.FuntionButtonClick != null)
                        this.FuntionButtonClick("WO_Switch");
                }
            }
            catch (Exception err)
            {
                Log.GetIns().WriteErrorLog(err, Log.LogType.Full);
            }
        }

        /// <summary>
        /// Ends the current work order after the same source selection, empty check and
        /// confirmation that the switch handler uses.
        /// </summary>
        private void ImgEnd_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (Mtd.CommType == 0)
                {
                    string workOrderNo = RealTimeValue.CurrentWorkOrderNo;
                    int batch = RealTimeValue.CurrentBatch;
                    if (Mtd.FunctionType == 1)
                    {
                        workOrderNo = SRealTimeValue.CurrentWorkOrderNo;
                        batch = SRealTimeValue.CurrentBatch;
                    }
                    if (Mtd.OnLineManualScaleType >= 2)
                    {
                        workOrderNo = RealTimeValueMS.CurrentWorkOrderNo;
                        batch = RealTimeValueMS.CurrentBatch;
                    }
                    if (Mtd.FunctionType == 0 && Mtd.MachineType == 24)
                    {
                        workOrderNo = RealTimeValue_2412.CurrentWorkOrderNo;
                        batch = RealTimeValue_2412.CurrentBatch;
                    }
                    if (string.IsNullOrEmpty(workOrderNo))
                    {
                        new WMsgBox("ALARM", Application.Current.FindResource("W002").ToString()).ShowDialog();
                        return;
                    }
                    if (MessageBox.Show(Application.Current.FindResource("W003").ToString() + "?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return;
                    }
                    try
                    {
                        // The order is saved with TargetBatchNum set to the batch currently
                        // reached. For example, if the realtime batch is 3, the stored target
                        // becomes 3.
                        WorkOrderModel workorder = new WorkOrderModel();
                        workorder.WorkOrderNo = workOrderNo;
                        workorder.TargetBatchNum = batch;
                        B_WorkOrder workOrderbll = new B_WorkOrder();
                        workOrderbll.UpdateWorkOrder(workorder);
                        // Passes true to UpdateWorkOrderBatch, where the switch handler passes
                        // false.
                        if (Mtd.FunctionType == 1)
                        {
                            SRealTimeValue.UpdateWorkOrderBatch(workOrderNo, batch, true);
                        }
                        else
                        {
                            RealTimeValue.UpdateWorkOrderBatch(workOrderNo, batch, true);
                        }
                        if (Mtd.OnLineManualScaleType >= 2)
                        {
                            RealTimeValueMS.UpdateWorkOrderBatch(workOrderNo, batch, true);
                        }
                        // Refreshes the work order list only after the database and realtime
                        // updates succeed; a failure before this point is logged and the W004
                        // message is skipped.
                        B_MainForm.RefreshWorkOrderList();
                        new WMsgBox("Message", Application.Current.FindResource("W004").ToString()).ShowDialog();
                    }
                    catch (Exception err)
                    {
                        Log.GetIns().WriteErrorLog(err, Log.LogType.Full);
                    }
                }
                else
                {
                    // Outside CommType 0, ending is delegated to the host with "WO_Ending".
                    if (this.FuntionButtonClick != null)
                        this.FuntionButtonClick("WO_Ending");
                }
            }
            catch (Exception err)
            {
                Log.GetIns().WriteErrorLog(err, Log.LogType.Full);
            }
        }
        /// <summary>
        /// Parameterless delegate for the reset event; the reset image only raises ClickReset and
        /// does no work itself.
        /// </summary>
        public delegate void ParamEventArgs();
        public event ParamEventArgs ClickReset;
        private void ImgReset_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this.ClickReset != null)
                this.ClickReset();
        }

        private void ImgPause_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Enables the reset, switch and end images for the current user and has to be called again
        /// whenever the user changes.
        /// </summary>
        public void SetButtonStatus()
        {
            try
            {
                // With no authority-service user name, access is decided by level thresholds read
                // from app settings, and each threshold is also kept in the image's Tag.
                if (UserAuthorityManagementWinform.Common.Mtd.UserName == "")
                {
                    ImgReset.Tag = System.Configuration.ConfigurationManager.AppSettings["FunctionButton_FuGui"].ToString();
                    ImgChaDan.Tag = System.Configuration.ConfigurationManager.AppSettings["FunctionButton_ChaDan"].ToString();
                    ImgEnd.Tag = System.Configuration.ConfigurationManager.AppSettings["FunctionButton_ZhongZhi"].ToString();
                    // A button is enabled when its configured level is at most
                    // Common.Mtd.UserLevel. With a threshold of 3, level 2 disables it and levels
                    // 3 or 4 enable it.
                    ImgReset.IsEnabled = int.Parse(ImgReset.Tag.ToString()) <= Common.Mtd.UserLevel;
                    ImgChaDan.IsEnabled = int.Parse(ImgChaDan.Tag.ToString()) <= Common.Mtd.UserLevel;
                    ImgEnd.IsEnabled = int.Parse(ImgEnd.Tag.ToString()) <= Common.Mtd.UserLevel;
                }
                else
                {
                    // With a user name set, each button is governed by CheckAuth under module
                    // "M037" with the action names "Reset", "Switch" and "Finish".
                    UserAuthorityManagementWinform.BLL.B_Interface bll = new UserAuthorityManagementWinform.BLL.B_Interface();
                    ImgReset.IsEnabled = bll.CheckAuth("M037", "Reset");
                    ImgChaDan.IsEnabled = bll.CheckAuth("M037", "Switch");
                    ImgEnd.IsEnabled = bll.CheckAuth("M037", "Finish");
                }
            }
            catch (Exception ex)
            {
                // A missing setting (null ToString), a non-numeric threshold or a failing
                // authority call ends up here. Buttons already set keep their new state and the
                // rest keep their old one.
                MessageBox.Show(ex.Message);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
        public delegate void AutoManualEventArgs();
        public event AutoManualEventArgs AutoManualMode; 
        /// <summary>
        /// Only raises AutoManualMode; the image itself changes when the host sets AutoMode.
        /// </summary>
        private void ImgAM_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (AutoManualMode != null)
                {
                    AutoManualMode();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }
}
