namespace AutoScale.BLL
{
    /// <summary>
    /// 主界面业务: the work order list and the events the main window listens to.
    /// </summary>
    public class B_MainForm
    {
        public delegate void ParamEventArgs();
        public delegate void UpdateWorkOrderBatchEventArgs(string WorkOrderNo, int Batch);

        /// <summary>Raised when the work order list must be read again.</summary>
        public static event ParamEventArgs RefreshWorkOrder;

        /// <summary>Raised when the current work order or batch changes, so the screen passes it to the scale.</summary>
        public static event UpdateWorkOrderBatchEventArgs UpdateWorkOrderBatch;

        public static void RefreshWorkOrderList()
        {
            RefreshWorkOrder?.Invoke();
        }

        public static void OnUpdateWorkOrderBatch(string workOrderNo, int batch)
        {
            UpdateWorkOrderBatch?.Invoke(workOrderNo, batch);
        }
    }
}
