/*
 * Runs the main window of a four-scale, two-buckets-per-scale weighing station. Window_Loaded
 * starts a clock, builds the scale control ct from the shared OPC settings, binds panels to ct's
 * notify objects, and hooks work-order events. The list refresh is called from several threads:
 * the first-load task, the MES poll task, the TCP handler, static business events and ct itself.
 * It reads the database on the calling thread and hands the six schedule rows to the grid's
 * dispatcher. Menu and function-button handlers route to ct or to modal forms. Closing is refused
 * while the machine runs, and unloading shuts the whole application down.
 */
using System;
using System.Windows;
using System.Threading.Tasks;
using AutoScale.UserControls;
using OPC.MicroScale.Business.CustomMachine;
using UserAuthorityManagementWinform.BLL;

namespace AutoScale
{
    /// <summary>
    /// M0804_1.xaml 的交互逻辑
    /// </summary>
    public partial class M0804_1 : Window
    {
        /// <summary>
        /// Scale control created in Window_Loaded; it stays null if loading fails before that
        /// point, which is why most handlers check it first.
        /// </summary>
        private CustomTemplate ct = null;
        private OPC.MicroScale.Business.SystemConfig.frm_SystemConfig frm_SystemConfig = null;
        private OPC.MicroScale.Business.SystemConfig.frm_FactoryConfig frm_FactoryConfig = null;
        /// <summary>
        /// Settings object passed to ct and to both config forms; the auth callbacks in
        /// Window_Loaded write the current user name into its OperatorID.
        /// </summary>
        private OPC.MicroScale.Business.Common.SystemManage.SystemClass.SystemSetting opcSystemSetting = null;

        /// <summary>
        /// Created only when Common.Mtd.MESExist is set; its GetMessage handler refreshes the
        /// work-order list when an Order message arrives.
        /// </summary>
        TcpTxRx.DR dr;

        public M0804_1()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ErrorMsg.FontColor = uc.CellFontColor.Red;

                // Starting colours for the six schedule rows; the first list refresh replaces them
                // for rows that have a known OrderState.
                WoSchedule1.TbColor = uc.WoScheduleColor.Finished;
                WoSchedule2.TbColor = uc.WoScheduleColor.Finished;
                WoSchedule3.TbColor = uc.WoScheduleColor.Running;
                WoSchedule4.TbColor = uc.WoScheduleColor.Waiting;
                WoSchedule5.TbColor = uc.WoScheduleColor.Waiting;
                WoSchedule6.TbColor = uc.WoScheduleColor.Waiting;
                WoSchedule6.TbStyle = uc.UserControlStyles.DownSide;

                LineNo.Text = "#" + Common.Mtd.MachineID;

                Menu1.MenuLoad();
                // 设置控件Button状态
                FunBtn.SetButtonStatus();              

                // Endless loop on a worker thread; each second it synchronously marshals to
                // GridTime's dispatcher, because the date and time text blocks may only be set on
                // the UI thread.
                Task clockTask = new Task(() =>
                {
                    while (true)
                    {
                        GridTime.Dispatcher.Invoke(new Action(() =>
                        {
                            DateTime NowTime = DateTime.Now;
                            EquipDate.Text = NowTime.ToString("yyyy/MM/dd");
                            EquipTime.Text = NowTime.ToString("HH:mm:ss");
                        }));
                        System.Threading.Thread.Sleep(1000);
                    }
                });
                clockTask.Start();

                //刷新界面工单工序进度
                AutoScale.BLL.B_MainForm.RefreshWorkOrder += new AutoScale.BLL.B_MainForm.ParamEventArgs(() =>
                {
                    // Raised through the static B_MainForm event, so any code that fires it
                    // reloads the whole schedule list in this window.
                    WorkOrderSechdule_Refresh();
                });
                AutoScale.BLL.B_MainForm.UpdateWorkOrderBatch += new AutoScale.BLL.B_MainForm.UpdateWorkOrderBatchEventArgs((string WorkOderNo, int Batch) =>
                {
                    // Forwards to the overload that calls ct.UpdateWorkOrderBatch with true for
                    // the given order and batch.
                    WorkOrderSechdule_Refresh(WorkOderNo, Batch);
                });

                // First list load runs off the UI thread, so the database-failure box must be
                // marshalled to the application dispatcher; on failure the refresh is skipped
                // entirely.
                Task firstLoadTask = new Task(() => 
                {
                    if (!Common.Mtd.DatabaseConnectionOK)
                    {
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            new WMsgBox("ERROR", "Database connection failure").ShowDialog();
                        }));                        
                        return;
                    }
                    WorkOrderSechdule_Refresh();
                });
                firstLoadTask.Start();

                // Scale count, buckets per scale, BU_Code and MESExist are fixed here, while the
                // remaining values are copied from SysteSetting; this MESExist is separate from
                // the Common.Mtd.MESExist flag tested below.
                opcSystemSetting = new OPC.MicroScale.Business.Common.SystemManage.SystemClass.SystemSetting()
                {
                    ScaleNum = 4,
                    EachScaleBucketNum = 2,
                    BU_Code = "A1",
                    BucketLowGaugeValue = Business.Common.SystemClass.SysteSetting.BucketLowGaugeValue,
                    ContinuousProduction = Business.Common.SystemClass.SysteSetting.ContinuousProduction,
                    CreateBarcode = Business.Common.SystemClass.SysteSetting.CreateBarcode,
                    FoolProofing = Business.Common.SystemClass.SysteSetting.FoolProofing,
                    MachineID = Business.Common.SystemClass.SysteSetting.MachineID,
                    MESExist = false,
                    PrintBarcode = Business.Common.SystemClass.SysteSetting.PrintBarcode,
                    ScanBarcodeCOM = Business.Common.SystemClass.SysteSetting.ScanBarcodeCOM
                };

                // ct gets the OPC server, device service and both barcode printers from
                // OPCSystemSetting plus the settings built above; everything after this line
                // depends on it.
                ct = new AScaleForTwoBarrels(OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.OPCServer,
                                            OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.deviceService,
                                            OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.printBarcode,
                                            OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.printErrorBarcode,
                                            opcSystemSetting);
                ct.Margin = new Thickness(10);
                ct.MaterialStockChange += new OPC.MicroScale.Business.CustomMachine.CustomTemplate.MaterialStockChangeEventArgs(ct_MaterialStockChange);
                ct.WorkOrderStateChange += new OPC.MicroScale.Business.CustomMachine.CustomTemplate.WorkOrderStateChangeEventArgs(ct_WorkOrderStateChange);
                ct.FormualToChoose += new OPC.MicroScale.Business.CustomMachine.CustomTemplate.ButtonActionEventArgs(ct_FormualToChoose);
                ct.WorkOrderBatchChange += new OPC.MicroScale.Business.CustomMachine.CustomTemplate.WorkOrderBatchChangeEventArgs(ct_WorkOrderBatchChange);

                // Each panel's bindings follow one of ct's notify objects; Barcode and
                // ErrorBarcodeGrid both bind to BarcodeNotify.
                this.workOrderBatchGrid.DataContext = ct.MeasuringRealValue;
                ErrorMsg.DataContext = ct.Alarm;
                FunBtn.DataContext = ct.MachineParametersNotify;
                GBucketsArea.DataContext = ct.bucketRealValueNotify;
                Barcode.DataContext = ct.BarcodeNotify;
                ErrorBarcodeGrid.DataContext = ct.BarcodeNotify;

                // ct is also a visual element, so adding it to PLCStateGrid puts the machine view
                // in the window.
                PLCStateGrid.Children.Add(ct);

                if (Common.Mtd.MESExist)
                {
                    // Each completed batch creates a new uploader and passes on the work order
                    // number and batch number.
                    AutoScale.Business.StationUI.MicroScale.BatchComplete += new AutoScale.Business.StationUI.MicroScale.BatchCompleteEventArgs((string WorkOrderNo, int Batch) =>
                    {
                        AutoScale.Forms.Class1 mesUpload = new AutoScale.Forms.Class1();
                        mesUpload.MicroScale_BatchComplete(WorkOrderNo,Batch);
                    });

                    dr = new TcpTxRx.DR();
                    dr.GetMessage += (TcpTxRx.Function.MessageType mt) =>
                    {
                        if(mt == TcpTxRx.Function.MessageType.Order) 
                            WorkOrderSechdule_Refresh();
                    };

                    // Polls the list every 15 seconds for the life of the process; there is no
                    // stop condition.
                    Task pollTask = new Task(() =>
                    {
                        while (true)
                        {
                            // The sleep comes before the refresh, so the first poll happens 15
                            // seconds after load. The initial list is filled by firstLoadTask.
                            System.Threading.Thread.Sleep(1000 * 15);
                            WorkOrderSechdule_Refresh();
                        }
                    });
                    pollTask.Start();
                }


                //auth
                B_Interface auth = new B_Interface();
                // Both auth callbacks copy the logged-in user name into OperatorID, so forms
                // opened later receive the current operator through opcSystemSetting.
                auth.SetFormAuthCheckDelegentEvent((p) => {
                    opcSystemSetting.OperatorID = UserAuthorityManagementWinform.Common.Mtd.UserName;
                });
                auth.SetFormAuthInitDelegentEvent((p) => {
                    opcSystemSetting.OperatorID = UserAuthorityManagementWinform.Common.Mtd.UserName;
                });

            }
            catch (Exception ex)
            {
                // Any exception ends loading at that step, so handlers, bindings or ct may be
                // missing afterwards; it is only logged, and the window stays open.
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Updating);
            }
        }

        private void ct_WorkOrderBatchChange(string workOrderNo, int Batch)
        {
            // Stored in static RealTimeValue fields so other code can read the order and batch ct
            // is currently on.
            AutoScale.Business.Common.SystemClass.RealTimeValue.CurrentWorkOrderNo = workOrderNo;
            AutoScale.Business.Common.SystemClass.RealTimeValue.CurrentBatch = Batch;
        }

        /// <summary>
        /// The formula picked by hand is converted to the scale's detail model and written to the
        /// machine. Exceptions here are logged.
        /// </summary>
        void ct_FormualToChoose(object obj)
        {
            try
            {
                AutoScale.Forms.frm_ManualChooseFormula frm_ManualChooseFormula = new AutoScale.Forms.frm_ManualChooseFormula();
                frm_ManualChooseFormula.FormulaChoosed += new AutoScale.Forms.frm_ManualChooseFormula.PopEventArgs((AutoScale.Model.FormulaEntryParamModel fe) =>
                {
                    OPC.MicroScale.Business.CustomModel.FormulaDetailModel fd = new OPC.MicroScale.Business.CustomModel.FormulaDetailModel();
                    fd.ID = fe.ParamID;
                    fd.FormulaNo = fe.FormulaCode;
                    fd.BucketNo = fe.BucketNo;
                    fd.ConduitNo = fe.BucketNo;
                    fd.MaterialNo = fe.MaterialNo;
                    fd.SetValue = fe.MaterialWeight;
                    fd.Speed1 = fe.Speed1;
                    fd.Speed2 = fe.Speed2;
                    fd.Speed3 = fe.Speed3;
                    fd.Inch = fe.Inching;
                    fd.Drop = fe.DropDiff;
                    fd.Tolerance = fe.Tolerance;
                    // Takes the last two characters of BucketNo as a number, rounds up and stores
                    // it as an int; for example "B03" gives "03", then 3, and an empty BucketNo
                    // gives 0.
                    fd.ConduitSerialNo = Int32.Parse(string.IsNullOrEmpty(fd.BucketNo) ? "0" : Math.Ceiling(decimal.Parse(fd.BucketNo.Substring(fd.BucketNo.Length - 2))).ToString());

                    // The lambda runs later, when the dialog raises FormulaChoosed, so ct is
                    // checked again at that time.
                    if (ct != null)
                    {
                        ct.ONFormulaWrite(fd);
                    }
                });
                // Modal; FormulaChoosed fires while the dialog is open, and this method returns
                // only after it closes.
                frm_ManualChooseFormula.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Updating);
            }
        }

        void ct_WorkOrderStateChange(object obj)
        {
            // A work-order state change reported by ct reloads the schedule list from the
            // database.
            WorkOrderSechdule_Refresh();
        }

        void ct_MaterialStockChange(object obj)
        {
        }

        private void WorkOrderSechdule_Refresh(string WorkOrderNo,int Batch)
        {
            if (ct != null)
            {
                // The true flag matches WO_Ending, while WO_Switch passes false for the same call.
                ct.UpdateWorkOrderBatch(WorkOrderNo, Batch, true);
            }
        }

        private void WorkOrderSechdule_Refresh()
        {
            try
            {      
                // Checked on every call, so each poll during a database outage opens another error
                // box.
                if (!Common.Mtd.DatabaseConnectionOK)
                {
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        new WMsgBox("ERROR", "Database connection failure").ShowDialog();
                    }));
                    return;
                }

                AutoScale.BLL.B_MainForm B_MainForm = new AutoScale.BLL.B_MainForm();
                var dt = B_MainForm.GetWorkOrderList();
                // At most six rows are shown; for example, 9 orders show the first 6, and 4 orders
                // fill rows 1 to 4 while rows 5 and 6 stay blank.
                var shownCount = dt.Rows.Count > 6 ? 6 : dt.Rows.Count;

                // Invoke waits for the UI thread, so the caller (often a worker thread) blocks
                // until the grid is updated.
                this.GWoSchedule.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        int i = 0;
                        AutoScale.UserControls.ucWoSchedule woRow;
                        // All rows are blanked first so rows left over from a longer earlier list
                        // do not keep stale text.
                        for (; i < this.GWoSchedule.Children.Count; i++)
                        {
                            woRow = (AutoScale.UserControls.ucWoSchedule)this.GWoSchedule.Children[i];
                            woRow.C0Text = string.Empty;
                            woRow.C1Text = string.Empty;
                            woRow.C2Text = string.Empty;
                            woRow.C3Text = string.Empty;
                            woRow.BindData();
                        }

                        int padWidth = 0;
                        for (i = 0; i < shownCount; i++)
                        {
                            // Assumes the grid has at least shownCount children and that each of
                            // them is a ucWoSchedule.
                            woRow = (AutoScale.UserControls.ucWoSchedule)this.GWoSchedule.Children[i];
                            woRow.C0Text = (i + 1).ToString();
                            woRow.C1Text = dt.Rows[i]["WorkOrderNo"].ToString();
                            woRow.C2Text = dt.Rows[i]["BatchNum"].ToString();
                            woRow.C3Text = dt.Rows[i]["FormulaCode"].ToString();
                            // Work order and formula are padded to the longer of the two; for
                            // example "WO1234" and "F7" both become 6 characters wide, "F7"
                            // followed by four spaces.
                            padWidth = woRow.C1Text.Length > woRow.C3Text.Length ? woRow.C1Text.Length : woRow.C3Text.Length;
                            woRow.C1Text = woRow.C1Text.PadRight(padWidth, ' ');
                            woRow.C3Text = woRow.C3Text.PadRight(padWidth, ' ');
                            // "3" gives Finished, "2" Running and "1" Waiting; any other value
                            // keeps the row's colour from Window_Loaded or the previous refresh.
                            switch (dt.Rows[i]["OrderState"].ToString())
                            {
                                case "3":
                                    woRow.TbColor = uc.WoScheduleColor.Finished;
                                    break;
                                case "2":
                                    woRow.TbColor = uc.WoScheduleColor.Running;
                                    break;
                                case "1":
                                    woRow.TbColor = uc.WoScheduleColor.Waiting;
                                    break;
                            }
                            woRow.BindData();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged inside the dispatcher call, so a bad row or a failed cast stops
                        // filling the remaining rows without affecting the caller.
                        Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Lvl_1);
                    }
                }));
            }
            catch (Exception ex)
            {
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Lvl_1);
            }
        }

        private void Menu1_AfterMenuClick(string MenuCode)
        {
            // MenuCode comes from the menu control; unknown codes do nothing.
            switch (MenuCode)
            {
                case "MaterialAndBucket":
                    if (ct != null)
                    {
                        ct.GetMaterialBucket();
                    }
                    break;
                case "FactoryParaConf":
                    // A new config form is built on each click with the current opcSystemSetting
                    // and shown modally.
                    frm_FactoryConfig = new OPC.MicroScale.Business.SystemConfig.frm_FactoryConfig(OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.OPCServer,
                        OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.deviceService, opcSystemSetting);
                    frm_FactoryConfig.ShowDialog();
                    break;
                case "BucketStock":
                    if (ct != null)
                    {
                        ct.GetMaterialStock(false);                       
                    }
                    break;
                case "UserLogin":
                    // After a login through the menu, the function buttons are enabled or disabled
                    // again for the current user.
                    FunBtn.SetButtonStatus();
                    break;
                case "SystemConfig":
                    frm_SystemConfig = new OPC.MicroScale.Business.SystemConfig.frm_SystemConfig(OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.OPCServer,
                        OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.deviceService, opcSystemSetting);
                    frm_SystemConfig.ShowDialog();
                    break;
                default:
                    break;
            }
        }

        private void Menu1_ChangeLang(string MenuCode)
        {
            if (ct != null)
            {
                // The menu code is passed to ct unchanged as the language selector.
                ct.ChangeLanguage(MenuCode);
            }
        }

        private void FunBtn_ClickReset()
        {
            try
            {
                // Prompt and caption text come from application resources by key, so these keys
                // must exist or FindResource throws, and the catch below logs it.
                MessageBoxResult res = MessageBox.Show(Application.Current.FindResource("W005").ToString() + "?", Application.Current.FindResource("W006").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (res == MessageBoxResult.Yes)
                {
                    // The reset is sent only after the user confirms and only if ct is not in
                    // FatalErrorTakeOver; otherwise nothing happens.
                    if (ct != null && ct.runningState != OPC.MicroScale.Business.Common.SystemManage.SystemEnum.RunningState.FatalErrorTakeOver)
                    {
                        ct.PCControlReset();
                    }
                }                                    
            }
            catch (Exception ex)
            {
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Lvl_1);
            }
        }

        private void FunBtn_AutoManualMode()
        {
            // Same FatalErrorTakeOver guard as reset; toggling is ignored in that state.
            if (ct != null && ct.runningState != OPC.MicroScale.Business.Common.SystemManage.SystemEnum.RunningState.FatalErrorTakeOver)
            {
                ct.AutoManualMode();
            }
        }

        private void FunBtn_FuntionButtonClick(object obj)
        {
            try
            {
                string WorkOrderNo = string.Empty;
                int Batch = 0;

                // The button parameter's string value selects the action; only WO_Switch and
                // WO_Ending are handled.
                switch (obj.ToString())
                {
                    case "WO_Switch":
                        AutoScale.BLL.B_MainForm B_MainForm = new AutoScale.BLL.B_MainForm();
                        // Switching is refused unless the queue has a later order to jump to.
                        if (!B_MainForm.CanJumpOrderQueue())
                        {
                            new WMsgBox("ALARM", Application.Current.FindResource("W001").ToString()).ShowDialog();//没有后续批次
                            return;
                        }
                        else
                        {
                            // The order and batch to act on come from ct's current work order, not
                            // from the schedule list.
                            WorkOrderNo = ct.CurrentWorkOrder.WorkOrderNo;
                            Batch = ct.CurrentWorkOrder.CurrentBatch;
                            if (string.IsNullOrEmpty(WorkOrderNo))
                            {
                                new WMsgBox("ALARM", Application.Current.FindResource("W002").ToString()).ShowDialog();//请选择工单
                                return;
                            }

                            if (MessageBox.Show(Application.Current.FindResource("W003").ToString() + "?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) return;

                            // ct is updated with false first, then the jump state for that order
                            // is saved through B_MainForm.
                            ct.UpdateWorkOrderBatch(WorkOrderNo, Batch, false);
                            B_MainForm.UpdateJumpState(WorkOrderNo);

                            new WMsgBox("Message", Application.Current.FindResource("W004").ToString()).ShowDialog();
                        }
                        break;
                    case "WO_Ending":
                        WorkOrderNo = ct.CurrentWorkOrder.WorkOrderNo;
                        Batch = ct.CurrentWorkOrder.CurrentBatch;
                        if (string.IsNullOrEmpty(WorkOrderNo))
                        {
                            new WMsgBox("ALARM", Application.Current.FindResource("W002").ToString()).ShowDialog();//请选择工单
                            return;
                        }

                        if (MessageBox.Show(Application.Current.FindResource("W003").ToString() + "?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) return;

                        // Ending sets the order's target batch to the batch now running; for
                        // example, at batch 3 TargetBatchNum becomes 3, so no further batches
                        // remain.
                        AutoScale.Model.WorkOrderModel ChangeModel = new AutoScale.Model.WorkOrderModel();
                        ChangeModel.WorkOrderNo = WorkOrderNo;
                        ChangeModel.TargetBatchNum = Batch;
                        AutoScale.BLL.Forms.B_WorkOrder B_WorkOrder = new AutoScale.BLL.Forms.B_WorkOrder();
                        B_WorkOrder.UpdateWorkOrder(ChangeModel);

                        // ct is told the new batch with true, and then the static list refresh
                        // lets every subscriber reload.
                        ct.UpdateWorkOrderBatch(WorkOrderNo, Batch, true);
                        AutoScale.BLL.B_MainForm.RefreshWorkOrderList();

                        new WMsgBox("Message", Application.Current.FindResource("W004").ToString()).ShowDialog();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Updating);
            }
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            // Unloading this window ends the whole application, not just the window.
            Application.Current.Shutdown();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (ct != null)
                {
                    // Closing is blocked unless the machine is Stopped or in FatalError, and even
                    // then the user must confirm.
                    if (ct.MState != OPC.MicroScale.Business.Common.SystemManage.SystemEnum.RunningState.Stopped && ct.MState != OPC.MicroScale.Business.Common.SystemManage.SystemEnum.RunningState.FatalError)
                    {
                        MessageBox.Show(Application.Current.FindResource("W007").ToString());
                        e.Cancel = true;
                        return;
                    }

                    MessageBoxResult res = MessageBox.Show(Application.Current.FindResource("W008").ToString() + "?", Application.Current.FindResource("W006").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (res != MessageBoxResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The OPC server is disconnected only after both checks pass; when ct is null
                    // the window closes with no prompt and no disconnect.
                    OPC.MicroScale.Business.Common.SystemManage.SystemClass.OPCSystemSetting.DisConnectServer();
                }
            }
            catch (Exception ex)
            {
                // If any step here throws, the exception is logged and the close goes ahead unless
                // Cancel was already set.
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Updating);
            }
        }

        /// <summary>
        /// 界面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WindowRendered(object sender, EventArgs e)
        {
            try
            {
                // Points both auth callbacks at AuthCallback and starts the login once the window
                // has rendered.
                B_Interface auth = new B_Interface();
                auth.SetFormAuthCheckDelegentEvent(AuthCallback);
                auth.SetFormAuthInitDelegentEvent(AuthCallback);
                auth.Login();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, failures here are shown to the user as full exception
                // text, not logged.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// C层回调的委托
        /// </summary>
        /// <param name="p"></param>
        private void AuthCallback(string[] p)
        {
            try
            {
                // Called by the auth layer after a check or init, so button availability follows
                // the current user's rights.
                FunBtn.SetButtonStatus();
            }
            catch
            {
                // Rethrows unchanged, so exceptions reach whoever raised the callback.
                throw;
            }
        }

        private void ccBucket_ccClick(string BucketNO, string WorkOrderNO, object obj)
        {
            try
            {
                // BucketNO is parsed before WorkOrderNO is checked, so a non-numeric bucket number
                // throws and is logged even when no work order is given.
                if (string.IsNullOrWhiteSpace(BucketNO)) return;
                int iBucket = Int32.Parse(BucketNO);
                if (string.IsNullOrWhiteSpace(WorkOrderNO)) return;
                if (ct == null) return;

                AutoScale.Forms.frm_ModifyParameter frmMdfyPara = new AutoScale.Forms.frm_ModifyParameter(WorkOrderNO, iBucket);
                // After the parameter dialog saves, ct reloads that work order's parameters;
                // nothing is reloaded if the dialog closes without raising FinishUpdate.
                frmMdfyPara.FinishUpdate += new AutoScale.Forms.frm_ModifyParameter.ParamEventArgs(() =>
                {
                    ct.UpdateWorkOrderParameter(WorkOrderNO);
                });

                frmMdfyPara.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.Updating);
            }
        }
    }
}
