using AutoScale.DAL;

namespace AutoScale.Forms
{
    /// <summary>
    /// MES 批次完成上传: hands a completed batch of this machine to the MES.
    /// </summary>
    public class Class1
    {
        /// <summary>
        /// Writes the batch (weight from WorkOrderBatch, 0 when it has no row; MachineID) to MES_BatchComplete,
        /// once: a batch already there is not written again.
        /// </summary>
        public void MicroScale_BatchComplete(string WorkOrderNo, int Batch)
        {
            object weight = new DBHelper().Scalar("select BatchWeight from WorkOrderBatch where WorkOrderNo=@p0 and Batch=@p1 order by id limit 1", WorkOrderNo, Batch);
            new DBHelper(DBHelper.MES).Execute("insert into MES_BatchComplete (WorkOrderNo, Batch, BatchWeight, MachineID) select @p0, @p1, @p2, @p3 from dual"
                + " where not exists (select 1 from MES_BatchComplete where WorkOrderNo=@p0 and Batch=@p1 and MachineID=@p3)",
                WorkOrderNo, Batch, weight ?? 0m, Common.Mtd.MachineID);
        }
    }
}
