namespace AutoScale.Model
{
    /// <summary>
    /// 报表查询条件: the date range ("yyyy-MM-dd HH:mm"), work order, formula and batch a report asks for.
    /// </summary>
    public class ReportsModel
    {
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string WorkOrderNo { get; set; }
        public string FormulaCode { get; set; }
        public int Batch { get; set; }
    }
}
