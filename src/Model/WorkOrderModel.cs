namespace AutoScale.Model
{
    /// <summary>
    /// 工单: one row of the WorkOrder table, as the work order screens and the End button pass it.
    /// </summary>
    public class WorkOrderModel
    {
        public string WorkOrderNo { get; set; }
        public string FormulaCode { get; set; }
        public int TargetBatchNum { get; set; }
    }
}
