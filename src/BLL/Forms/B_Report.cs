using System;
using System.Data;
using AutoScale.DAL;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 报表查询: the rows of the menu's report screens, in a time range (both ends included), newest first.
    /// An empty filter text matches every row; otherwise the work order or material number must contain it.
    /// </summary>
    public class B_Report
    {
        DBHelper db = new DBHelper();

        /// <summary>称量记录 (manualOnly: only the manual weighings)</summary>
        public DataTable GetWeighingRecord(DateTime from, DateTime to, string workOrderNo, bool manualOnly)
        {
            return db.Query("select r.WorkOrderNo, r.Batch, r.MaterialNo, p.PartName, r.ChannelNo, r.WeighingValue, r.IsError, r.CreateTime"
                + " from WeighingRecord r left join Part p on p.PartNo=r.MaterialNo"
                + " where r.CreateTime between @p0 and @p1 and r.WorkOrderNo like concat('%',@p2,'%') and (@p3=0 or r.IsManual=1)"
                + " order by r.CreateTime desc, r.id desc", from, to, workOrderNo, manualOnly);
        }

        /// <summary>报警记录</summary>
        public DataTable GetAlarmLog(DateTime from, DateTime to)
        {
            return db.Query("select AlarmTime, AlarmCode, AlarmMsg, AlarmNote, AlarmGroup from AlarmLog"
                + " where AlarmTime between @p0 and @p1 order by AlarmTime desc, id desc", from, to);
        }

        /// <summary>料桶库存记录 (recordType 1 = stock in by scan, 2 = adjust)</summary>
        public DataTable GetBucketStockRecord(DateTime from, DateTime to, string materialNo, int recordType)
        {
            return db.Query("select s.BucketNo, s.PartNo, p.PartName, s.Barcode, s.Qty, s.StockBefore, s.StockAfter, s.op1, s.CreateTime"
                + " from BucketStockRecord s left join Part p on p.PartNo=s.PartNo"
                + " where s.RecordType=@p3 and s.CreateTime between @p0 and @p1 and ifnull(s.PartNo,'') like concat('%',@p2,'%')"
                + " order by s.CreateTime desc, s.id desc", from, to, materialNo, recordType);
        }

        /// <summary>批次条码: the finished batches that got a barcode</summary>
        public DataTable GetWeighingBarcode(DateTime from, DateTime to, string workOrderNo)
        {
            return db.Query("select WorkOrderNo, Batch, BatchWeight, Barcode, op1, CreateTime from WorkOrderBatch"
                + " where Barcode<>'' and CreateTime between @p0 and @p1 and WorkOrderNo like concat('%',@p2,'%')"
                + " order by CreateTime desc, id desc", from, to, workOrderNo);
        }

        /// <summary>物料消耗: weighed kg and number of weighings per material</summary>
        public DataTable GetMaterialConsumption(DateTime from, DateTime to, string materialNo)
        {
            return db.Query("select r.MaterialNo, p.PartName, sum(r.WeighingValue) WeighingValue, count(*) WeighingCount"
                + " from WeighingRecord r left join Part p on p.PartNo=r.MaterialNo"
                + " where r.CreateTime between @p0 and @p1 and r.MaterialNo like concat('%',@p2,'%')"
                + " group by r.MaterialNo, p.PartName order by r.MaterialNo", from, to, materialNo);
        }

        /// <summary>
        /// 工单成本分析: for the orders created in the range, each material of the order's formula:
        /// formula kg × finished batches, the kg weighed for the order, and weighed less formula.
        /// </summary>
        public DataTable GetWorkOrderCost(DateTime from, DateTime to, string workOrderNo)
        {
            return db.Query("select t.*, t.WeighingValue-t.FormulaWeight DiffWeight from ("
                + "select w.WorkOrderNo, w.FormulaCode, w.FinishBatchNum, e.MaterialNo, p.PartName, e.MaterialWeight*w.FinishBatchNum FormulaWeight,"
                + " (select ifnull(sum(r.WeighingValue),0) from WeighingRecord r where r.WorkOrderNo=w.WorkOrderNo and r.MaterialNo=e.MaterialNo) WeighingValue,"
                + " w.CreateTime, e.EntryID"
                + " from WorkOrder w join Formula f on f.FormulaCode=w.FormulaCode join FormulaEntry e on e.FormulaGUID=f.GUID"
                + " left join Part p on p.PartNo=e.MaterialNo"
                + " where w.CreateTime between @p0 and @p1 and w.WorkOrderNo like concat('%',@p2,'%')) t"
                + " order by t.CreateTime desc, t.WorkOrderNo, t.EntryID", from, to, workOrderNo);
        }
    }
}
