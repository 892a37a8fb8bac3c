using System;

namespace AutoScale.Model
{
    /// <summary>
    /// 原料条码: one barcode (add, delete, scan into a bucket) or the query of the barcode screen.
    /// </summary>
    public class MaterialBarcodeModel
    {
        public string Barcode { get; set; }
        public string MaterialNo { get; set; }
        /// <summary>单位条码重量 (kg)</summary>
        public decimal UnitBarcodeWeight { get; set; }
        public DateTime ExpirationDate { get; set; }
        /// <summary>操作人 (who scanned it into a bucket)</summary>
        public string op1 { get; set; }
        /// <summary>Only state 0 (not in a bucket).</summary>
        public bool OnlyShowNoUsed { get; set; }
        /// <summary>CreateTime between DateFrom2 and DateTo2.</summary>
        public bool QueryByDate { get; set; }
        public DateTime DateFrom2 { get; set; }
        public DateTime DateTo2 { get; set; }
    }
}
