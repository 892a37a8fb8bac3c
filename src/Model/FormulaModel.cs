namespace AutoScale.Model
{
    /// <summary>
    /// 配方: one row of Formula; MaterialTotalWeight in kg.
    /// </summary>
    public class FormulaModel
    {
        public string GUID { get; set; }
        public string FormulaCode { get; set; }
        public string FormulaName { get; set; }
        public string FormulaVersion { get; set; }
        public string MachineCode { get; set; }
        public decimal MaterialTotalWeight { get; set; }
    }
}
