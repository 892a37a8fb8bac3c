using AutoScale.BLL;
using AutoScale.Business.PropertyUI;

namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 实时值: the current work order and batch of the machine, its alarms and its weighing state.
    /// </summary>
    public class RealTimeValue
    {
        public static string CurrentWorkOrderNo { get; set; }
        public static int CurrentBatch { get; set; }

        /// <summary>The one alarm object every AlarmNotify setter writes its texts through.</summary>
        public static AlarmNotify MachineAlarm { get; } = new AlarmNotify();
        public static RealTimeWeighingNotify RealTimeWeighing { get; } = new RealTimeWeighingNotify();

        /// <summary>
        /// Records the order and batch as current and raises B_MainForm.UpdateWorkOrderBatch, so the
        /// screen passes them to the scale. finish is true when the order is being ended; the caller
        /// has already saved its target batch count.
        /// </summary>
        public static void UpdateWorkOrderBatch(string workOrderNo, int batch, bool finish)
        {
            CurrentWorkOrderNo = workOrderNo;
            CurrentBatch = batch;
            B_MainForm.OnUpdateWorkOrderBatch(workOrderNo, batch);
        }
    }
}
