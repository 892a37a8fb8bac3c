using System;
using System.Data;
using AutoScale.DAL;
using AutoScale.Model;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 微磅批次报表: work orders with completed batches in a date range, their batches, and for one
    /// batch its weighing records, alarms, fed barcodes and the order's formula. Weights and formula parameters in
    /// grams (stored in kg) where the screen's columns say (g); the trace's weights stay in kg.
    /// A date range covers DateFrom up to the end of the DateTo minute. An order's formula is the
    /// newest Formula row of its FormulaCode.
    /// </summary>
    public class B_BatchReport
    {
        private const string InRange = "b.CreateTime >= @p0 and b.CreateTime < date_add(@p1, interval 1 minute)";

        /// <summary>Formula codes, with an empty first row for "any formula".</summary>
        public DataTable GetFormula()
        {
            return new DBHelper().Query("select '' as FormulaCode union select FormulaCode from Formula order by FormulaCode");
        }

        /// <summary>Orders with a batch completed in the range, filtered by order number and formula code when given.</summary>
        public DataTable GetWorkOrder(ReportsModel mod)
        {
            return new DBHelper().Query(
                "select w.WorkOrderNo, w.FormulaCode, f.FormulaName, w.FormDate, f.MaterialTotalWeight * 1000 as MaterialTotalWeight," +
                " f.MaterialTotalWeight * w.TargetBatchNum * 1000 as OrderWeight," +
                " (select sum(b.BatchWeight) * 1000 from WorkOrderBatch b where b.WorkOrderNo = w.WorkOrderNo and " + InRange + ") as BatchWeight," +
                " w.TargetBatchNum as OrderBatchNum, w.FinishBatchNum" +
                " from WorkOrder w left join Formula f on f.id = (select max(id) from Formula where FormulaCode = w.FormulaCode)" +
                " where exists (select 1 from WorkOrderBatch b where b.WorkOrderNo = w.WorkOrderNo and " + InRange + ")" +
                " and (@p2 = '' or w.WorkOrderNo = @p2) and (@p3 = '' or w.FormulaCode = @p3)" +
                " order by w.WorkOrderNo",
                mod.DateFrom, mod.DateTo, mod.WorkOrderNo ?? string.Empty, mod.FormulaCode ?? string.Empty);
        }

        /// <summary>The order's batches completed in the range.</summary>
        public DataTable GetCompletedBatch(ReportsModel mod)
        {
            return new DBHelper().Query(
                "select b.Batch, b.BatchWeight * 1000 as BatchWeight, b.Barcode, b.CreateTime, b.op1 from WorkOrderBatch b" +
                " where b.WorkOrderNo = @p2 and " + InRange + " order by b.Batch",
                mod.DateFrom, mod.DateTo, mod.WorkOrderNo);
        }

        public DataTable GetWeighingRecord(ReportsModel mod)
        {
            return new DBHelper().Query(
                "select w.MaterialNo, p.PartName, w.ChannelNo, w.WeighingValue * 1000 as WeighingValue, w.IsError" +
                " from WeighingRecord w left join Part p on p.PartNo = w.MaterialNo" +
                " where w.WorkOrderNo = @p0 and w.Batch = @p1 order by w.id",
                mod.WorkOrderNo, mod.Batch);
        }

        /// <summary>Alarms noted with the order number followed by the batch as four digits.</summary>
        public DataTable GetAlarmMsg(ReportsModel mod)
        {
            return new DBHelper().Query(
                "select AlarmTime, AlarmCode, AlarmMsg from AlarmLog where AlarmNote = @p0 order by AlarmTime, id",
                mod.WorkOrderNo + mod.Batch.ToString("0000"));
        }

        /// <summary>Each weighing of the batch (kg) with the barcode of its material fed last before it (feed-in operator and time).</summary>
        public DataTable GetTraceData(ReportsModel mod)
        {
            return new DBHelper().Query(
                "select w.MaterialNo, p.PartName, w.WeighingValue, m.Barcode, m.UnitBarcodeWeight, m.op1, m.FeedinTime as CreateTime, m.ExpirationDate" +
                " from WeighingRecord w left join Part p on p.PartNo = w.MaterialNo" +
                " left join MaterialBarcode m on m.MaterialNo = w.MaterialNo and m.FeedinTime =" +
                " (select max(FeedinTime) from MaterialBarcode where MaterialNo = w.MaterialNo and FeedinTime <= w.CreateTime)" +
                " where w.WorkOrderNo = @p0 and w.Batch = @p1 order by w.id",
                mod.WorkOrderNo, mod.Batch);
        }

        /// <summary>The entries of the order's formula with their parameters.</summary>
        public DataTable GetWorkOrderFormula(ReportsModel mod)
        {
            return new DBHelper().Query(
                "select e.BucketNo as ChannelNo, e.MaterialNo, p.PartName, e.MaterialWeight * 1000 as MaterialWeight, fp.Speed2 * 1000 as Speed2," +
                " fp.Speed3 * 1000 as Speed3, fp.Inching * 1000 as Inching, fp.DropDiff * 1000 as DropDiff, fp.Tolerance * 1000 as Tolerance" +
                " from WorkOrder w join Formula f on f.id = (select max(id) from Formula where FormulaCode = w.FormulaCode)" +
                " join FormulaEntry e on e.FormulaGUID = f.GUID left join Part p on p.PartNo = e.MaterialNo" +
                " left join FormulaParam fp on fp.EntryID = e.EntryID" +
                " where w.WorkOrderNo = @p0 order by e.EntryID",
                mod.WorkOrderNo);
        }

        /// <summary>Writes the table with its schema as XML; false when writing fails.</summary>
        public bool Export(string path, DataTable dt)
        {
            try
            {
                DataTable copy = dt.Copy();
                if (string.IsNullOrEmpty(copy.TableName)) copy.TableName = "Report";
                copy.WriteXml(path, XmlWriteMode.WriteSchema);
                return true;
            }
            catch (Exception ex)
            {
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.None);
                return false;
            }
        }
    }
}
