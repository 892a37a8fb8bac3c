using AutoScale.BLL;

namespace AutoScale.Business.Common.SystemClass
{
    /// <summary>
    /// 实时值, 实验室配方秤 (FunctionType 1): the current work order and batch.
    /// </summary>
    public static class SRealTimeValue
    {
        public static string CurrentWorkOrderNo { get; set; }
        public static int CurrentBatch { get; set; }

        /// <summary>
        /// Records the order and batch as current and raises B_MainForm.UpdateWorkOrderBatch, as
        /// RealTimeValue.UpdateWorkOrderBatch does.
        /// </summary>
        public static void UpdateWorkOrderBatch(string workOrderNo, int batch, bool finish)
        {
            CurrentWorkOrderNo = workOrderNo;
            CurrentBatch = batch;
            B_MainForm.OnUpdateWorkOrderBatch(workOrderNo, batch);
        }
    }
}
