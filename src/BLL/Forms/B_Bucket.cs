using System;
using System.Data;
using AutoScale.DAL;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 料斗业务: this machine's buckets (Bucket.MachineCode = Mtd.MachineID), their material and
    /// parameters, and their stock in kg with a BucketStockRecord row for each change.
    /// </summary>
    public class B_Bucket
    {
        /// <summary>
        /// 本机料斗: bucket, material, material name, parameters and stock.
        /// </summary>
        public DataTable GetBuckets()
        {
            return new DBHelper().Query("select b.BucketNo, b.PartNo, p.PartName, b.Speed2, b.Speed3, b.Inching, b.DropDiff, b.Tolerance, b.Stock from Bucket b left join Part p on p.PartNo = b.PartNo where b.MachineCode=@p0 order by b.BucketNo", Common.Mtd.MachineID);
        }

        public bool IsPartExist(string partNo)
        {
            return Convert.ToInt32(new DBHelper().Scalar("select count(*) from Part where PartNo=@p0", partNo)) > 0;
        }

        /// <summary>
        /// 保存料斗配置: material (empty = none) and parameters of the given rows, in one transaction.
        /// </summary>
        public void SaveBuckets(DataTable dt)
        {
            new DBHelper().Transaction(db =>
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string partNo = dr["PartNo"].ToString().Trim();
                    db.Execute("update Bucket set PartNo=@p0, Speed2=@p1, Speed3=@p2, Inching=@p3, DropDiff=@p4, Tolerance=@p5 where MachineCode=@p6 and BucketNo=@p7",
                        partNo == string.Empty ? null : partNo, dr["Speed2"], dr["Speed3"], dr["Inching"], dr["DropDiff"], dr["Tolerance"], Common.Mtd.MachineID, dr["BucketNo"]);
                }
            });
        }

        /// <summary>
        /// 保存物料: the added rows become new materials, the changed rows get their new name, in one transaction.
        /// </summary>
        public void SaveParts(DataTable dt)
        {
            new DBHelper().Transaction(db =>
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Added)
                        db.Execute("insert into Part (PartNo, PartName) values (@p0, @p1)", dr["PartNo"].ToString().Trim(), dr["PartName"].ToString().Trim());
                    else
                        db.Execute("update Part set PartName=@p0 where PartNo=@p1", dr["PartName"].ToString().Trim(), dr["PartNo"]);
                }
            });
        }

        /// <summary>
        /// 料斗入库: stock grows by qty kg, stock-in record (type 1).
        /// </summary>
        public void AddStock(string bucketNo, decimal qty)
        {
            new DBHelper().Transaction(db => ChangeStock(db, bucketNo, qty, 1));
        }

        /// <summary>
        /// 料斗库存调整: stock is set to the counted kg, adjust record (type 2) with before and after.
        /// </summary>
        public void AdjustStock(string bucketNo, decimal stock)
        {
            new DBHelper().Transaction(db => ChangeStock(db, bucketNo, stock, 2));
        }

        /// <summary>
        /// Type 1 adds qty to the stock, type 2 sets the stock to qty; the record keeps the change as Qty.
        /// </summary>
        private void ChangeStock(DBHelper db, string bucketNo, decimal qty, int recordType)
        {
            DataTable dt = db.Query("select PartNo, Stock from Bucket where MachineCode=@p0 and BucketNo=@p1 for update", Common.Mtd.MachineID, bucketNo);
            decimal before = Convert.ToDecimal(dt.Rows[0]["Stock"]);
            decimal after = recordType == 2 ? qty : before + qty;
            db.Execute("update Bucket set Stock=@p0 where MachineCode=@p1 and BucketNo=@p2", after, Common.Mtd.MachineID, bucketNo);
            db.Execute("insert into BucketStockRecord (BucketNo, PartNo, RecordType, Qty, StockBefore, StockAfter, op1) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                bucketNo, dt.Rows[0]["PartNo"], recordType, after - before, before, after, Common.Mtd.UserName);
        }
    }
}
