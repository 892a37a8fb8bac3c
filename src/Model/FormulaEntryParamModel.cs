namespace AutoScale.Model
{
    /// <summary>
    /// 配方明细及参数: one FormulaEntry row with its FormulaParam row (ParamID -1 when it has none);
    /// weights and parameters in kg.
    /// </summary>
    public class FormulaEntryParamModel
    {
        public string MFormulaGUID { get; set; }
        public string FormulaCode { get; set; }
        public string FormulaVersion { get; set; }
        public int EntryID { get; set; }
        public int ParamID { get; set; }
        public string MaterialNo { get; set; }
        public string BucketNo { get; set; }
        public decimal MaterialWeight { get; set; }
        public decimal Speed1 { get; set; }
        public decimal Speed2 { get; set; }
        public decimal Speed3 { get; set; }
        public decimal Inching { get; set; }
        public decimal DropDiff { get; set; }
        public decimal Tolerance { get; set; }
    }
}
