using System;
using AutoScale.DAL;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 数据库清理: deletes the records made before a date.
    /// </summary>
    public class B_DataBaseClean
    {
        /// <summary>
        /// Deletes, in one transaction, the weighing records, alarms, batches, stock records and used
        /// barcodes (state 2) made before the date; returns how many rows went.
        /// </summary>
        public int CleanDataBase(DateTime date)
        {
            int count = 0;
            new DBHelper().Transaction(db =>
            {
                count += db.Execute("delete from WeighingRecord where CreateTime<@p0", date);
                count += db.Execute("delete from AlarmLog where AlarmTime<@p0", date);
                count += db.Execute("delete from WorkOrderBatch where CreateTime<@p0", date);
                count += db.Execute("delete from BucketStockRecord where CreateTime<@p0", date);
                count += db.Execute("delete from MaterialBarcode where BarcodeState=2 and CreateTime<@p0", date);
            });
            return count;
        }
    }
}
