using System.Collections.Generic;
using System.Linq;

namespace AutoScale.Business.StationUI
{
    /// <summary>
    /// 微量秤: the scales' scheduling entries and work commands, shared by the alarm bookkeeping.
    /// </summary>
    public class MicroScale
    {
        public delegate void BatchCompleteEventArgs(string WorkOrderNo, int Batch);
        public static event BatchCompleteEventArgs BatchComplete;

        /// <summary>Index of each scale's entry in qScaleSchedulingModels.</summary>
        public static List<int> ScaleIndex = new List<int>();
        public static Queue<ScaleSchedulingModel> qScaleSchedulingModels = new Queue<ScaleSchedulingModel>();
        public static List<WorkCommandModel> listWorkCommandModels = new List<WorkCommandModel>();

        /// <summary>
        /// 同步下秤的數據到備用秤: copies the last entry's batch, weighing and empty-barrel state to
        /// the backup entry before it. With fewer than two entries there is no backup entry.
        /// </summary>
        public static void UpdateQueue()
        {
            if (qScaleSchedulingModels.Count < 2) return;
            ScaleSchedulingModel last = qScaleSchedulingModels.ElementAt(qScaleSchedulingModels.Count - 1);
            ScaleSchedulingModel backup = qScaleSchedulingModels.ElementAt(qScaleSchedulingModels.Count - 2);
            backup.CurrentBatch = last.CurrentBatch;
            backup.isWeighing = last.isWeighing;
            backup.isEmptyBarrel = last.isEmptyBarrel;
        }
    }
}
