// Stand-in for the OPC micro-scale library and the OPC server through which it commands the
// weighing machine. It is a plain stand-in with no machine behind it: it holds the state the main
// window reads in fields (running state Stopped, the current work order, the last formula written),
// and the auto/manual mode (AUTO at start) in a notify object the function buttons bind to; it shows them as text.
using System.ComponentModel;
using System.Windows.Controls;
using AutoScale.Business.CustomModel;
using OPC.MicroScale.Business.Common.SystemManage.SystemClass;
using OPC.MicroScale.Business.Common.SystemManage.SystemEnum;
using OPC.MicroScale.Business.CustomModel;

namespace OPC.MicroScale.Business.Common.SystemManage.SystemEnum
{
    public enum RunningState { Stopped, Running, FatalError, FatalErrorTakeOver }
}

namespace OPC.MicroScale.Business.Common.SystemManage.SystemClass
{
    public static class OPCSystemSetting
    {
        public static object OPCServer;
        public static object deviceService;
        public static object printBarcode;
        public static object printErrorBarcode;

        public static void DisConnectServer()
        {
        }
    }

    public class SystemSetting
    {
        public int ScaleNum { get; set; }
        public int EachScaleBucketNum { get; set; }
        public string BU_Code { get; set; }
        public decimal BucketLowGaugeValue { get; set; }
        public bool ContinuousProduction { get; set; }
        public bool CreateBarcode { get; set; }
        public bool FoolProofing { get; set; }
        public string MachineID { get; set; }
        public bool MESExist { get; set; }
        public bool PrintBarcode { get; set; }
        public string ScanBarcodeCOM { get; set; }
        public string OperatorID { get; set; }
    }
}

namespace OPC.MicroScale.Business.CustomModel
{
    public class FormulaDetailModel
    {
        public int ID { get; set; }
        public string FormulaNo { get; set; }
        public string BucketNo { get; set; }
        public string ConduitNo { get; set; }
        public string MaterialNo { get; set; }
        public decimal SetValue { get; set; }
        public decimal Speed1 { get; set; }
        public decimal Speed2 { get; set; }
        public decimal Speed3 { get; set; }
        public decimal Inch { get; set; }
        public decimal Drop { get; set; }
        public decimal Tolerance { get; set; }
        public int ConduitSerialNo { get; set; }
    }

    /// <summary>The machine parameters the function buttons bind to: AutoMode, which AutoManualMode() flips.</summary>
    public class MachineParametersNotify : INotifyPropertyChanged
    {
        private bool autoMode = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool AutoMode
        {
            get { return autoMode; }
            set
            {
                autoMode = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AutoMode"));
            }
        }
    }
}

namespace OPC.MicroScale.Business.CustomMachine
{
    public class CustomTemplate : UserControl
    {
        public delegate void MaterialStockChangeEventArgs(object obj);
        public delegate void WorkOrderStateChangeEventArgs(object obj);
        public delegate void ButtonActionEventArgs(object obj);
        public delegate void WorkOrderBatchChangeEventArgs(string workOrderNo, int Batch);

        public event MaterialStockChangeEventArgs MaterialStockChange;
        public event WorkOrderStateChangeEventArgs WorkOrderStateChange;
        public event ButtonActionEventArgs FormualToChoose;
        public event WorkOrderBatchChangeEventArgs WorkOrderBatchChange;

        public object MeasuringRealValue { get; } = new object();
        public object Alarm { get; } = new object();
        public MachineParametersNotify MachineParametersNotify { get; } = new MachineParametersNotify();
        public object bucketRealValueNotify { get; } = new object();
        public object BarcodeNotify { get; } = new object();

        public RunningState runningState { get; private set; } = RunningState.Stopped;
        public RunningState MState { get { return runningState; } }
        public WorkOrderModel CurrentWorkOrder { get; } = new WorkOrderModel();
        private FormulaDetailModel lastFormula;

        protected readonly SystemSetting setting;
        private readonly TextBlock tbState = new TextBlock();

        public CustomTemplate(SystemSetting setting)
        {
            this.setting = setting;
            Content = tbState;
            ShowState();
        }

        public void GetMaterialBucket() { }

        public void GetMaterialStock(bool flag) { }

        public void ChangeLanguage(string language) { }

        public void PCControlReset() { runningState = RunningState.Stopped; ShowState(); }

        public void AutoManualMode() { MachineParametersNotify.AutoMode = !MachineParametersNotify.AutoMode; ShowState(); }

        public void UpdateWorkOrderBatch(string workOrderNo, int batch, bool flag)
        {
            CurrentWorkOrder.WorkOrderNo = workOrderNo;
            CurrentWorkOrder.CurrentBatch = batch;
            WorkOrderBatchChange?.Invoke(workOrderNo, batch);
            ShowState();
        }

        public void ONFormulaWrite(FormulaDetailModel fd) { lastFormula = fd; ShowState(); }

        public void UpdateWorkOrderParameter(string workOrderNo) { ShowState(); }

        private void ShowState()
        {
            tbState.Text = string.Format("OPC stand-in: {0}, {1}, order {2} batch {3}, formula {4}, operator {5}", runningState,
                MachineParametersNotify.AutoMode ? "AUTO" : "MANUAL", CurrentWorkOrder.WorkOrderNo, CurrentWorkOrder.CurrentBatch,
                lastFormula == null ? "" : lastFormula.FormulaNo, setting.OperatorID);
        }
    }

    public class AScaleForTwoBarrels : CustomTemplate
    {
        public AScaleForTwoBarrels(object opcServer, object deviceService, object printBarcode, object printErrorBarcode, SystemSetting setting)
            : base(setting)
        {
        }
    }
}

namespace OPC.MicroScale.Business.SystemConfig
{
    /// <summary>Plain form showing the setting it gets.</summary>
    public class frm_SystemConfig : System.Windows.Forms.Form
    {
        public frm_SystemConfig(object opcServer, object deviceService, SystemSetting setting)
        {
            Text = "System Config";
            Controls.Add(new System.Windows.Forms.PropertyGrid { Dock = System.Windows.Forms.DockStyle.Fill, SelectedObject = setting });
        }
    }

    /// <summary>Plain form showing the setting it gets.</summary>
    public class frm_FactoryConfig : System.Windows.Forms.Form
    {
        public frm_FactoryConfig(object opcServer, object deviceService, SystemSetting setting)
        {
            Text = "Factory Config";
            Controls.Add(new System.Windows.Forms.PropertyGrid { Dock = System.Windows.Forms.DockStyle.Fill, SelectedObject = setting });
        }
    }
}
