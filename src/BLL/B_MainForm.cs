using System;
using System.Data;
using AutoScale.BLL.Forms;
using AutoScale.DAL;
using AutoScale.Model;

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

        /// <summary>
        /// 条码及本机料桶: the barcode with the first of this machine's buckets holding its material (BucketNo null when none).
        /// </summary>
        private const string BarcodeBucket = "select m.MaterialNo, m.UnitBarcodeWeight, m.BarcodeState, m.ExpirationDate, b.BucketNo, b.Stock"
            + " from MaterialBarcode m left join Bucket b on b.PartNo=m.MaterialNo and b.MachineCode=@p0 where m.Barcode=@p1 order by b.BucketNo limit 1";

        /// <summary>
        /// 配方明细及参数 in grams (ParamID -1 when the entry has none).
        /// </summary>
        private const string EntryParam = "select e.EntryID, ifnull(p.ParamID,-1) ParamID, e.MaterialNo, e.BucketNo, e.MaterialWeight*1000 MaterialWeight,"
            + " ifnull(p.Speed1,0)*1000 Speed1, ifnull(p.Speed2,0)*1000 Speed2, ifnull(p.Speed3,0)*1000 Speed3, ifnull(p.Inching,0)*1000 Inching,"
            + " ifnull(p.DropDiff,0)*1000 DropDiff, ifnull(p.Tolerance,0)*1000 Tolerance from FormulaEntry e left join FormulaParam p on p.EntryID=e.EntryID";

        /// <summary>
        /// 测试数据库连接: opens the AutoScale connection; DatabaseConnectionOK tells whether it opened.
        /// </summary>
        public void TestDBConn()
        {
            try
            {
                new DBHelper().Scalar("select 1");
                Common.Mtd.DatabaseConnectionOK = true;
            }
            catch (Exception ex)
            {
                Common.Mtd.DatabaseConnectionOK = false;
                Common.Log.GetIns().WriteErrorLog(ex, Common.Log.LogType.DB);
            }
        }

        /// <summary>
        /// 未完成工单 in queue order (SortNo, then creation): WorkOrderNo, BatchNum (target batches), FormulaCode, OrderState.
        /// </summary>
        public DataTable GetWorkOrderList()
        {
            return new DBHelper().Query("select WorkOrderNo, TargetBatchNum BatchNum, FormulaCode, OrderState from WorkOrder where OrderState<>3 order by SortNo, CreateTime");
        }

        /// <summary>
        /// 可否插单: the first order of the list is the running one and a waiting order stands behind it.
        /// </summary>
        public bool CanJumpOrderQueue()
        {
            DataTable dt = GetWorkOrderList();
            if (dt.Rows.Count == 0 || dt.Rows[0]["OrderState"].ToString() != "2") return false;
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["OrderState"].ToString() == "1") return true;
            }
            return false;
        }

        /// <summary>
        /// 插单: the order gives way, the next waiting order behind it moves just before it; the order's JumpState is set.
        /// </summary>
        public void UpdateJumpState(string workOrderNo)
        {
            new DBHelper().Transaction(db =>
            {
                DataTable dt = db.Query("select SortNo, CreateTime from WorkOrder where WorkOrderNo=@p0", workOrderNo);
                if (dt.Rows.Count == 0) return;
                db.Execute("update WorkOrder set SortNo=@p0-1 where OrderState=1 and (SortNo>@p0 or (SortNo=@p0 and CreateTime>@p1)) order by SortNo, CreateTime limit 1",
                    dt.Rows[0]["SortNo"], dt.Rows[0]["CreateTime"]);
                db.Execute("update WorkOrder set JumpState=1 where WorkOrderNo=@p0", workOrderNo);
            });
        }

        /// <summary>
        /// 菜单权限: MenuName, LevelID.
        /// </summary>
        public DataTable GetMenuLevel()
        {
            return new DBHelper().Query("select MenuName, LevelID from MenuLevel");
        }

        /// <summary>
        /// 校验条码: 93 unknown; 91 already fed/used or expired; 92 its material is in no bucket of this machine;
        /// 94 that bucket's number (last two digits of BucketNo) is not 1..24; otherwise that bucket number.
        /// </summary>
        public int IsValidBarcode(string barcode)
        {
            return CheckBarcode(new DBHelper().Query(BarcodeBucket, Common.Mtd.MachineID, barcode));
        }

        private static int CheckBarcode(DataTable dt)
        {
            if (dt.Rows.Count == 0) return 93;
            DataRow dr = dt.Rows[0];
            if (Convert.ToInt32(dr["BarcodeState"]) != 0 || (dr["ExpirationDate"] != DBNull.Value && (DateTime)dr["ExpirationDate"] < DateTime.Today)) return 91;
            if (dr["BucketNo"] == DBNull.Value) return 92;
            string no = dr["BucketNo"].ToString();
            int bucket;
            if (!int.TryParse(no.Length > 2 ? no.Substring(no.Length - 2) : no, out bucket) || bucket < 1 || bucket > 24) return 94;
            return bucket;
        }

        /// <summary>
        /// 条码投料: a barcode that IsValidBarcode passes goes into its material's bucket of this machine (state 1, bucket,
        /// FeedinTime, op1); the bucket's stock grows by the unit weight, recorded as stock in (type 1). Any other changes nothing.
        /// </summary>
        public void AddBarcodeToBucket(MaterialBarcodeModel model)
        {
            new DBHelper().Transaction(db =>
            {
                DataTable dt = db.Query(BarcodeBucket + " for update", Common.Mtd.MachineID, model.Barcode);
                if (CheckBarcode(dt) > 90) return;
                DataRow dr = dt.Rows[0];
                decimal qty = Convert.ToDecimal(dr["UnitBarcodeWeight"]), before = Convert.ToDecimal(dr["Stock"]);
                db.Execute("update MaterialBarcode set BarcodeState=1, BucketNo=@p0, FeedinTime=now(), op1=@p1 where Barcode=@p2", dr["BucketNo"], model.op1, model.Barcode);
                db.Execute("update Bucket set Stock=@p0 where MachineCode=@p1 and BucketNo=@p2", before + qty, Common.Mtd.MachineID, dr["BucketNo"]);
                db.Execute("insert into BucketStockRecord (BucketNo, PartNo, RecordType, Qty, StockBefore, StockAfter, Barcode, op1) values (@p0, @p1, 1, @p2, @p3, @p4, @p5, @p6)",
                    dr["BucketNo"], dr["MaterialNo"], qty, before, before + qty, model.Barcode, model.op1);
            });
        }

        public void AddAlarmLog(AlarmModel alarm)
        {
            new B_Alarm().AddAlarm(alarm);
        }

        /// <summary>
        /// 配方明细及参数 of one formula for the manual choice, in grams: EntryID, ParamID (-1 = none), MaterialNo,
        /// BucketNo, MaterialWeight, Speed1, Speed2, Speed3, Inching, DropDiff, Tolerance.
        /// </summary>
        public DataTable GetFormulaEntryParam(string formulaGUID)
        {
            return new DBHelper().Query(EntryParam + " where e.FormulaGUID=@p0 order by e.EntryID", formulaGUID);
        }

        /// <summary>
        /// The entry (with params, in grams) of the work order's formula on the bucket whose number (last two digits) is bucketNo.
        /// </summary>
        public DataTable GetWorkOrderEntryParam(string workOrderNo, int bucketNo)
        {
            return new DBHelper().Query(EntryParam + " join Formula f on f.GUID=e.FormulaGUID join WorkOrder w on w.FormulaCode=f.FormulaCode"
                + " where w.WorkOrderNo=@p0 and cast(right(e.BucketNo, 2) as unsigned)=@p1 order by e.EntryID", workOrderNo, bucketNo);
        }

        /// <summary>
        /// 保存参数 (kg) of one entry; the entry gets a param row when it has none (ParamID -1).
        /// </summary>
        public void SaveFormulaParam(FormulaEntryParamModel pe)
        {
            if (pe.ParamID == -1)
                new DBHelper().Execute("insert into FormulaParam (EntryID, Speed1, Speed2, Speed3, Inching, DropDiff, Tolerance) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    pe.EntryID, pe.Speed1, pe.Speed2, pe.Speed3, pe.Inching, pe.DropDiff, pe.Tolerance);
            else
                new DBHelper().Execute("update FormulaParam set Speed1=@p0, Speed2=@p1, Speed3=@p2, Inching=@p3, DropDiff=@p4, Tolerance=@p5 where ParamID=@p6",
                    pe.Speed1, pe.Speed2, pe.Speed3, pe.Inching, pe.DropDiff, pe.Tolerance, pe.ParamID);
        }
    }
}
