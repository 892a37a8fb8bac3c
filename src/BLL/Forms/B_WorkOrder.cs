using System.Data;
using AutoScale.DAL;
using AutoScale.Model;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 工单业务: list, add, delete and finish work orders. OrderState 1 = waiting, 2 = running, 3 = finished.
    /// </summary>
    public class B_WorkOrder
    {
        /// <summary>
        /// 工单列表; only the unfinished ones (state 1 and 2) when onlyUnfinished.
        /// </summary>
        public DataTable GetWorkOrder(bool onlyUnfinished)
        {
            return new DBHelper().Query("select WorkOrderNo, FormulaCode, TargetBatchNum, FinishBatchNum, OrderState from WorkOrder"
                + (onlyUnfinished ? " where OrderState<>3" : "") + " order by OrderState, SortNo, CreateTime");
        }

        /// <summary>
        /// 可用配方: the formula codes a new order may take (only approved ones when Mtd.FormulaNeedVerify).
        /// </summary>
        public DataTable GetFormulaCode()
        {
            return new DBHelper().Query("select distinct FormulaCode from Formula"
                + (Common.Mtd.FormulaNeedVerify ? " where ReviewState=1" : "") + " order by FormulaCode");
        }

        public bool WorkOrderExists(string workOrderNo)
        {
            return (long)new DBHelper().Scalar("select count(*) from WorkOrder where WorkOrderNo=@p0", workOrderNo) > 0;
        }

        /// <summary>
        /// 配方可用: the formula exists, and is approved when Mtd.FormulaNeedVerify.
        /// </summary>
        public bool FormulaCanBeUsed(string formulaCode)
        {
            return (long)new DBHelper().Scalar("select count(*) from Formula where FormulaCode=@p0"
                + (Common.Mtd.FormulaNeedVerify ? " and ReviewState=1" : ""), formulaCode) > 0;
        }

        /// <summary>
        /// 新增工单: waiting (state 1), sorted after the last unfinished (running or waiting) order.
        /// </summary>
        public void AddWorkOrder(WorkOrderModel wo)
        {
            new DBHelper().Execute("insert into WorkOrder (WorkOrderNo, FormulaCode, TargetBatchNum, FinishBatchNum, OrderState, SortNo, FormDate) "
                + "select @p0, @p1, @p2, 0, 1, ifnull(max(SortNo), 0) + 1, now() from WorkOrder where OrderState<>3",
                wo.WorkOrderNo, wo.FormulaCode, wo.TargetBatchNum);
        }

        /// <summary>
        /// 删除工单: only a waiting order is deleted; false when the order is running, finished or gone.
        /// </summary>
        public bool DeleteWorkOrder(WorkOrderModel wo)
        {
            return new DBHelper().Execute("delete from WorkOrder where WorkOrderNo=@p0 and OrderState=1", wo.WorkOrderNo) > 0;
        }

        /// <summary>
        /// 结束工单: state 3, target = finished batches; false when the order is already finished or gone.
        /// </summary>
        public bool FinishWorkOrder(WorkOrderModel wo)
        {
            return new DBHelper().Execute("update WorkOrder set OrderState=3, TargetBatchNum=FinishBatchNum where WorkOrderNo=@p0 and OrderState<>3", wo.WorkOrderNo) > 0;
        }

        /// <summary>
        /// 修改目标批次 (the main window's End button: the batch in progress becomes the last one).
        /// </summary>
        public void UpdateWorkOrder(WorkOrderModel wo)
        {
            new DBHelper().Execute("update WorkOrder set TargetBatchNum=@p0 where WorkOrderNo=@p1", wo.TargetBatchNum, wo.WorkOrderNo);
        }
    }
}
