/*
 * Connects a serial barcode scanner to a controller at a bucket feeding station: each scanned code
 * is checked by the business layer, and a result code is written back to the controller. While the
 * control is loaded, a background loop reads the bucket-open points once a second. The read
 * callback keeps the count and number of open buckets in shared fields, which QueryBarcode uses to
 * choose the code. After a result is written, the write-complete callback waits up to eight
 * seconds, then clears the scan-complete and bucket-number points unless another result was
 * written first. Loaded must run before any scan, because it resolves the point groups and
 * protocol objects that every later step uses.
 */
#region 命名空间

using AutoScale.Business.Common.SystemClass;
using AutoScale.BLL;
using AutoScale.Model;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Common;
using System.ComponentModel;

#endregion

namespace AutoScale.UserControls
{
    /// <summary>
    /// ucBarcodeScan_2412.xaml 的交互逻辑
    /// </summary>
    public partial class ucBarcodeScan_2412 : UserControl
    {
        #region 委托类

        /// <summary>
        /// Signature of AfterFeedinTanks; it takes no arguments, so handlers learn only that a
        /// barcode was accepted and stored, not which one.
        /// </summary>
        public delegate void FeedinTanks();

        #endregion

        #region 实例化

        /// <summary>
        /// Holds the BarcodeScanComplete and BucketOpenNo points, which WriteScanData and the
        /// write-complete handler find by Title; it is null until Loaded runs, or if the
        /// configuration has no such group.
        /// </summary>
        private Group bucketsAndBarcodeGroup;
        /// <summary>
        /// Its devices' IO addresses are the points read on each poll; scan copies them into an
        /// array once per load.
        /// </summary>
        private Group isBucketOpenGroup;
        /// <summary>
        /// Reader used by the poll loop; its completion result rebuilds the open-bucket fields.
        /// </summary>
        private DeviceService.FatekProtocol fpBarcodeRead;
        /// <summary>
        /// Writes each scan result; its completion event drives the delayed reset of the result
        /// points.
        /// </summary>
        private DeviceService.FatekProtocol fpBarcodeWrite1;
        /// <summary>
        /// Writer used only for the delayed reset of the result points.
        /// </summary>
        private DeviceService.FatekProtocol fpBarcodeWrite2;
        /// <summary>
        /// Scanner port built by scan from the ScanBarcodeCOM setting and released in
        /// UserControl_Unloaded.
        /// </summary>
        private DeviceService.NetRs232 nrs;
        /// <summary>
        /// Resolved once, when the control is constructed; if no service is named MMicroScale2412
        /// this is null, and the first ds.listGroups access in UserControl_Loaded throws.
        /// </summary>
        private AutoScale.Business.Common.SystemClass.DeviceService ds = LoadDeviceXml.listDeviceServices.Where(g => "MMicroScale2412" == g.Name).FirstOrDefault();
        #endregion
        #region 公有变量

        /// <summary>
        /// Raised inside QueryBarcode or QueryBarcodeYSZ right after AddBarcodeToBucket and before
        /// the acceptance dialog; an exception from a handler propagates back to nrs_DataReceived.
        /// </summary>
        public event FeedinTanks AfterFeedinTanks;

        #endregion
        #region 私用变量

        /// <summary>
        /// Cleared by every WriteScanData call and set by the write-complete handler; while it
        /// stays true, the handler's eight-second wait runs to the end and the result points are
        /// reset.
        /// </summary>
        private bool WaitingScan = true;//等待扫描条码变量
        /// <summary>
        /// Bucket number from the last poll, 1 to 24, or 0 when none is open; with several open, it
        /// holds the last one enumerated.
        /// </summary>
        private int OpenedBucketNo = 0;//料斗开启编号
        /// <summary>
        /// Count of open buckets from the last poll; QueryBarcode rejects a scan with 96 when it is
        /// above 1.
        /// </summary>
        private int OpenedBucketQty = 0;//开启的料斗数量

        /// <summary>
        /// Loop condition of the polling worker; Unloaded sets it false, so the loop ends at its
        /// next check, about one sleep period later.
        /// </summary>
        private bool ReadBucketState = false;//料斗状态读取线程委托

        #endregion

        #region 初始控件

        public ucBarcodeScan_2412()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗口事件

        /// <summary>
        /// Must run before any scan, because it creates the groups and protocol objects that scan,
        /// WriteScanData and both callbacks dereference; each load creates new protocol instances
        /// with new subscriptions.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Set before scan starts the worker, whose loop tests this flag.
            ReadBucketState = true;

            //读取配置文件组（料斗&条码扫描枪组别）
            bucketsAndBarcodeGroup = ds.listGroups.Where(d => "BucketsAndBarcode" == d.Name).FirstOrDefault();
            //读取料斗开关状态点位地址
            isBucketOpenGroup = ds.listGroups.Where(d => "IsBucketOpen" == d.Name).FirstOrDefault();

            #region 能连接PLC读取料斗开关状态

            // The completion handler is attached before scan starts polling, so the first read
            // result already has a handler.
            fpBarcodeRead = new DeviceService.FatekProtocol();
            fpBarcodeRead.ReadMixedDataComplete += fpBarcodeRead_ReadMixedDataComplete;

            fpBarcodeWrite1 = new DeviceService.FatekProtocol();
            fpBarcodeWrite1.WriteMixedDataComplete += fpBarcodeWrite1_WriteMixedDataComplete;

			//写条码扫描完成状态，以及开启料斗编号：1-24，用于写完后，自动复位该编号，避免出现写完编号后没有写复位动作，造成配方继续执行的问题
			fpBarcodeWrite2 = new DeviceService.FatekProtocol();

            #endregion

            #region 扫描枪

            // Opens the scanner and starts polling; when the setting has fewer than five fields it
            // returns early and neither happens.
            scan();

            #endregion
        }

        #endregion

        #region 方法

        /// <summary>
        /// Expects ScanBarcodeCOM as five comma-separated fields: a port name, an integer, a Parity
        /// value, another integer and a StopBits value, passed to NetRs232 in that order; for
        /// example, fields ending "…,0,…,1" select Parity.None and StopBits.One.
        /// </summary>
        private void scan()
        {
            try
            {
                #region 读取扫描枪配置参数

                List<string> logList = new List<string>();
                string[] strScan = SysteSetting.ScanBarcodeCOM.Split(',');

                // Fewer than five fields ends scan silently. A non-numeric field makes Int32.Parse
                // throw; the catch logs it, and polling also stays off.
                if (strScan.Count() < 5)
                    return;

                nrs = new DeviceService.NetRs232(strScan[0], Int32.Parse(strScan[1]), (Parity)Int32.Parse(strScan[2]), Int32.Parse(strScan[3]), (StopBits)Int32.Parse(strScan[4]));
                nrs.DataReceived += new DeviceService.NetWork.ReceiveEvent.StringDataReceivedHandler(nrs_DataReceived);
                // The result of Open is only logged; polling starts even when the port does not
                // open.
                bool opened = nrs.Open();
                logList.Add("条码扫描RS232端口开启结果:" + opened.ToString().ToUpper());

                Log.GetIns().WriteReadmeLog(logList, Log.LogType.COMM);

                #endregion

                #region 固定参数

                // The addresses are copied once, in group order, so each poll requests the same
                // point list; a null isBucketOpenGroup throws here and is logged, leaving polling
                // off.
                string[] _strIOAddressIsBucketOpen = new string[isBucketOpenGroup.listDevices.Count];
                int i = 0;
                foreach (Device d in isBucketOpenGroup.listDevices)
                {
                    _strIOAddressIsBucketOpen[i] = d.IO_Address;
                    i++;
                }

                #endregion

                #region 启动监控线程

                // The poll runs on a BackgroundWorker thread and stops only through
                // ReadBucketState.
                BackgroundWorker bucketPoller = new BackgroundWorker();

                bucketPoller.DoWork += delegate(object send, DoWorkEventArgs args)
                {
                    while (this.ReadBucketState)
                    {
                        //读取24料斗开关状态
						fpBarcodeRead.ReadMixedData(ds.IP, Int32.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.READ, _strIOAddressIsBucketOpen);

                        // One read request per second, so the open-bucket state that QueryBarcode
                        // sees can be about a second old.
                        Thread.Sleep(1000);
                    }
                };

                // Disposes the worker after the loop exits; an exception from ReadMixedData or
                // Int32.Parse(ds.Port) also ends the loop and arrives here as args.Error, after
                // which polling stays off until the next Loaded.
                bucketPoller.RunWorkerCompleted += delegate(object send, RunWorkerCompletedEventArgs args)
                {
                    bucketPoller.Dispose();
                };

                bucketPoller.RunWorkerAsync();

                #endregion
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.COMM);
            }
        }
        #endregion

        #region 条码扫描枪事件

        /// <summary>
        /// Scanner callback that runs QueryBarcode on the same thread; any failure QueryBarcode
        /// rethrows, including one from an AfterFeedinTanks handler, surfaces here as a message box
        /// plus an error log.
        /// </summary>
        private void nrs_DataReceived(object sender, string data)
        {
            try
            {
                List<string> logList = new List<string>();
                // The raw text is logged before validation, so rejected scans also appear in the
                // communication log.
                logList.Add(data);

                Log.GetIns().WriteReadmeLog(logList, Log.LogType.COMM);

                QueryBarcode(data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Log.GetIns().WriteErrorLog(ex, Log.LogType.COMM);
            }
        }

        #endregion

        #region 万能点位读取成功事件

        /// <summary>
        /// Each poll result replaces the open-bucket state. The count restarts at 0 and is rebuilt
        /// from the points whose value is "1"; M1111 to M1130 map to buckets 1 to 20, M1146 to
        /// M1149 map to buckets 21 to 24, and other keys are ignored. Example: M1112 = "1" and
        /// M1146 = "1" give OpenedBucketQty 2 and OpenedBucketNo set to whichever of 2 or 21 came
        /// last, which QueryBarcode turns into result 96.
        /// </summary>
        private void fpBarcodeRead_ReadMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                #region 判断是否有料斗开启及开启料斗数量

                // Only the count is restarted here; the number is overwritten by each match and
                // zeroed below when nothing is open.
                OpenedBucketQty = 0;
                foreach (KeyValuePair<string, string> kp in pointValue)
                {
                    switch (kp.Key)
                    {
                        case "M1111":
                            if (kp.Value == "1")
                            {
                                // This only ever sets the shared locking flag to true; any other
                                // value leaves the flag as it was.
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO1 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 1;
                            }
                            break;
                        case "M1112":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO2 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 2;
                            }
                            break;
                        case "M1113":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO3 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 3;
                            }
                            break;
                        case "M1114":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO4 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 4;
                            }
                            break;
                        case "M1115":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO5 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 5;
                            }
                            break;
                        case "M1116":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO6 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 6;
                            }
                            break;
                        case "M1117":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO7 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 7;
                            }
                            break;
                        case "M1118":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO8 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 8;
                            }
                            break;
                        case "M1119":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO9 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 9;
                            }
                            break;
                        case "M1120":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO10 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 10;
                            }
                            break;
                        case "M1121":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO11 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 11;
                            }
                            break;
                        case "M1122":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO12 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 12;
                            }
                            break;
                        case "M1123":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO13 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 13;
                            }
                            break;
                        case "M1124":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO14 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 14;
                            }
                            break;
                        case "M1125":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO15 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 15;
                            }
                            break;
                        case "M1126":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO16 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 16;
                            }
                            break;
                        case "M1127":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO17 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 17;
                            }
                            break;
                        case "M1128":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO18 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 18;
                            }
                            break;
                        case "M1129":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO19 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 19;
                            }
                            break;
                        case "M1130":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO20 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 20;
                            }
                            break;
                        // Buckets 21 to 24 come from the separate block M1146 to M1149, not from
                        // addresses following M1130.
                        case "M1146":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO21 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 21;
                            }
                            break;
                        case "M1147":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO22 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 22;
                            }
                            break;
                        case "M1148":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO23 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 23;
                            }
                            break;
                        case "M1149":
                            if (kp.Value == "1")
                            {
                                RealTimeValue_2412.RealTimeWeighing.BucketLocking_NO24 = true;
                                OpenedBucketQty++;
                                OpenedBucketNo = 24;
                            }
                            break;
                    }
                }
                // Keeps OpenedBucketNo at 0 whenever the last poll found no open bucket.
                if (OpenedBucketQty == 0)
                    OpenedBucketNo = 0;

                #endregion
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.COMM);
            }
        }

        #endregion

        #region 校验扫描条码

        /// <summary>
        /// This skips the open-bucket checks. Whatever IsValidBarcode returns, including 91 to 94,
        /// is written to the controller and shown as accepted; AddBarcodeToBucket records only a barcode that IsValidBarcode passes.
        /// </summary>
        public void QueryBarcodeYSZ(string data)
        {
            AlarmModel al = new AlarmModel();
            al.AlarmNote = data;
            al.AlarmGroup = "E3";

            try
            {
                // A new business object is created for each scan, and the same instance is used
                // for validation, storage and alarm logging.
                B_MainForm bll = new B_MainForm();
                //验证条码是否存在及料斗是否匹配
                int bucketNo = bll.IsValidBarcode(data);
                #region 写扫描完成信号
                //写扫描回信
                try
                {
                    // The result is written before the record and the dialog, so the controller
                    // has the code even while the modal dialog blocks this thread.
                    WriteScanData(bucketNo);
                    
                    #region 记录条码信息至数据库，便于后续生产工艺数据分析使用

                    MaterialBarcodeModel model = new MaterialBarcodeModel()
                    {
                        Barcode = data,//条码
                        op1 = UserAuthorityManagementWinform.Common.Mtd.UserName,//操作人
                    };

                    bll.AddBarcodeToBucket(model);
                    // Handlers run only after AddBarcodeToBucket has returned without throwing.
                    if (null != AfterFeedinTanks)
                        AfterFeedinTanks();

                    #endregion

                    // Dispatcher.Invoke runs the dialog on the UI thread and blocks the calling
                    // thread until the dialog closes.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        new WMsgBox(Application.Current.FindResource("W004").ToString(), data).ShowDialog();
                    }));
                }
                catch
                {
                    throw;
                }
                #endregion
                if (!string.IsNullOrEmpty(al.AlarmCode))
                    bll.AddAlarmLog(al);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 校验扫描条码

        /// <summary>
        /// Chooses the code written back to the controller. Codes 91 to 94 from IsValidBarcode are
        /// passed through as rejections; any other value is taken as the barcode's bucket number
        /// and compared with the last poll. That gives 96 when more than one bucket is open, 95
        /// when the single open bucket differs, and the bucket number itself when it matches or
        /// when none is open. Example: IsValidBarcode returns 7 and only M1117 read "1", so 7 is
        /// written and the barcode stored; with M1113 open instead, 95 is written.
        /// </summary>
        public void QueryBarcode(string data)
        {
            // AlarmCode stays empty unless a branch sets it; the check after the switch uses it to
            // decide whether an alarm row is added.
            AlarmModel al = new AlarmModel();
            al.AlarmNote = data;
            al.AlarmGroup = "E3";

            try
            {
                B_MainForm bll = new B_MainForm();
                //验证条码是否存在及料斗是否匹配
                int bucketNo = bll.IsValidBarcode(data);
                switch (bucketNo)
                {
                    //此条码禁用
                    case 91:
                        #region 写扫描完成信号

                        //写扫描回信
                        WriteScanData(bucketNo);
                        
                        // As in every branch, the code is written first, because Dispatcher.Invoke
                        // blocks this thread until the operator closes the dialog.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            new WMsgBox("ALARM", "91: " + Application.Current.FindResource("A080").ToString(), true).ShowDialog();
                            
                        }));

                        // AlarmMsg stores the resource key, not the translated text shown in the
                        // dialog.
                        al.AlarmCode = "91";
                        al.AlarmMsg = "A080";

                        #endregion
                        break;
                    //此条码对应的组分未在此处理站被任一料斗包含（禁止自动投料）
                    case 92:
                        #region 写扫描完成信号

                        //写扫描回信
                        WriteScanData(bucketNo);
                        
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            new WMsgBox("ALARM","92: " + Application.Current.FindResource("A081").ToString(), true).ShowDialog();
                        }));

                        al.AlarmCode = "92";
                        al.AlarmMsg = "A081";

                        #endregion
                        break;
                    //无此条码
                    case 93:
                        #region 写扫描完成信号

                        //写扫描回信
                        WriteScanData(bucketNo);
                        
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            new WMsgBox("ALARM","93: " + Application.Current.FindResource("A082").ToString(), true).ShowDialog();
                        }));

                        al.AlarmCode = "93";
                        al.AlarmMsg = "A082";

                        #endregion
                        break;
                    //与配置中料斗对应关系不匹配[料斗组16组，组分在任一料斗都算成功]
                    case 94:
                        #region 写扫描完成信号

                        //写扫描回信
                        WriteScanData(bucketNo);

                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            new WMsgBox("ALARM","94: " + Application.Current.FindResource("A083").ToString(), true).ShowDialog();
                        }));

                        al.AlarmCode = "94";
                        al.AlarmMsg = "A083";

                        #endregion
                        break;
                    default://无原料禁用/无组分未被包含 ，其次是料斗配置

                        #region 料斗锁定及同时开启2个料斗判定

                        // Three cases follow on the last poll's count: above 1, exactly 1, and 0;
                        // with 0, the bucket number is written without storing the barcode or
                        // showing a dialog.
                        if (OpenedBucketQty > 1)//此料斗被锁定且同一时间只能有一个料斗开启
                        {
                            #region 写扫描完成信号

                            //写扫描回信
                            WriteScanData(96);
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                new WMsgBox("ALARM", "96:" + Application.Current.FindResource("A089").ToString(), true).ShowDialog();
                            }));

                            #endregion
                        }
                        else if (OpenedBucketQty == 1)
                        {
                            // With one bucket open, only an exact match between the validated
                            // bucket number and the polled number is accepted.
                            if (bucketNo != OpenedBucketNo)
                            {
                                #region 写扫描完成信号

                                //写扫描回信
                                WriteScanData(95);

                                Application.Current.Dispatcher.Invoke(new Action(() =>
                                {
                                    new WMsgBox("ALARM","95: " + Application.Current.FindResource("A084").ToString(), true).ShowDialog();
                                }));

                                al.AlarmCode = "95";
                                al.AlarmMsg = "A084";

                                #endregion
                            }
                            else
                            {
                                #region 写扫描完成信号

                                //写扫描回信
                                WriteScanData(bucketNo);
                                
                                #region 记录条码信息至数据库，便于后续生产工艺数据分析使用

                                // op1 takes UserName as it stands when the scan is handled.
                                MaterialBarcodeModel model = new MaterialBarcodeModel()
                                {
                                    Barcode = data,//条码
                                    op1 = UserAuthorityManagementWinform.Common.Mtd.UserName,//操作人
                                };

                                // If this throws, the result code has already been written,
                                // AfterFeedinTanks is skipped, and the exception reaches
                                // nrs_DataReceived.
                                bll.AddBarcodeToBucket(model);
                                if (null != AfterFeedinTanks)
                                    AfterFeedinTanks();

                                #endregion

                                Application.Current.Dispatcher.Invoke(new Action(() =>
                                {
                                    new WMsgBox(Application.Current.FindResource("W004").ToString(), data).ShowDialog();
                                }));

                                #endregion
                            }
                        }
                        else
                        {
                            #region 写扫描完成信号

                            //写扫描回信
                            WriteScanData(bucketNo);

                            #endregion
                        }

                        #endregion

                        break;
                }
                //写入数据库日志
                if (!string.IsNullOrEmpty(al.AlarmCode))
                    bll.AddAlarmLog(al);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 写扫描完成信息

        /// <summary>
        /// Sends the result as two points in one write: BarcodeScanComplete set to "1", and
        /// BucketOpenNo set to resultCode converted by Convert10To16 with width 4. Both devices are
        /// found by Title; if either is missing, the null dereference is caught and logged, nothing
        /// is sent, and WaitingScan keeps its value.
        /// </summary>
        private void WriteScanData(int resultCode)
        {
            try
            {
                Device scanCompleteDevice = bucketsAndBarcodeGroup.listDevices.Where(p => "BarcodeScanComplete" == p.Title).FirstOrDefault();
                Device bucketOpenNoDevice = bucketsAndBarcodeGroup.listDevices.Where(p => "BucketOpenNo" == p.Title).FirstOrDefault();
                string[,] strWrite = new string[,] { { scanCompleteDevice.IO_Address, "1" }, { bucketOpenNoDevice.IO_Address, new Function().Convert10To16(resultCode, 4) } };

                fpBarcodeWrite1.WriteMixedData(ds.IP, Int32.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.WRITE, strWrite);
                // Clearing the flag ends any reset wait still running from an earlier write, so
                // that earlier reset is skipped and does not overwrite this result with 0.
                WaitingScan = false;//等待信号
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.COMM);
            }
        }

        #endregion

        #region 写扫描完成信号写功能

        /// <summary>
        /// Runs after fpBarcodeWrite1 finishes a result write. When the first entry's value is "0",
        /// it blocks this callback thread for up to eight seconds, checking WaitingScan each
        /// second. If no other result has been written by then, it sets both result points back to
        /// 0. Example: a result written at t = 0 with no further scan is cleared at about t = 8; a
        /// second scan at t = 3 ends the wait, and the reset for the first write is dropped.
        /// </summary>
        private void fpBarcodeWrite1_WriteMixedDataComplete(object sender, Dictionary<string, string> pointValue)
        {
            try
            {
                // First() throws on an empty dictionary; the catch logs it and no reset is sent.
                string key = pointValue.Keys.First();
                if (pointValue[key] == "0")
                {
                    WaitingScan = true;//等待信号
                    // Start followed by Wait makes this wait synchronous; the using block disposes
                    // the task after it has finished.
                    using (Task t = new Task(() =>
                    {
                        int s = 0;
                        while (s < 8 && WaitingScan)//等待8秒
                        {
                            Thread.Sleep(1000);
                            s++;
                        }
                    }))
                    {
                        t.Start();
                        t.Wait();
                    }

                    // Still true means no WriteScanData call ran during the wait.
                    if (WaitingScan)
                    {
                        //写条码扫描完成为0
						Device scanCompleteDevice = bucketsAndBarcodeGroup.listDevices.Where(p => "BarcodeScanComplete" == p.Title).FirstOrDefault();
						//写开启料斗的累计值为0
						Device bucketOpenNoDevice = bucketsAndBarcodeGroup.listDevices.Where(p => "BucketOpenNo" == p.Title).FirstOrDefault();

						//写条码扫描完成：0，开启料斗编号：0
						string[,] strWrite = new string[,] { { scanCompleteDevice.IO_Address, "0" }, { bucketOpenNoDevice.IO_Address, new Function().Convert10To16(0, 4) } };

                        // fpBarcodeWrite2 has no completion handler, so this reset does not start
                        // another wait.
                        fpBarcodeWrite2.WriteMixedData(ds.IP, Int32.Parse(ds.Port), ds.StationNo, DeviceService.CommandCode.WRITE, strWrite);
                    }

                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.COMM);
            }
        }

        #endregion

        #region 窗体卸载

        /// <summary>
        /// Stops the poll loop at its next check and detaches and closes the scanner, so no scan is
        /// handled while unloaded; the protocol objects stay until the next Loaded replaces them.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            ReadBucketState = false;
            // The scanner port is opened again by the next Loaded.
            if (nrs != null)
            {
                nrs.DataReceived -= nrs_DataReceived;
                nrs.Close();
                nrs = null;
            }
        }

        #endregion

    }
}
